/*
 * Lays out a one-page cancellation receipt as fixed label and value pairs. The data constructor
 * fills the value boxes from its arguments, from the first row of dtCfdi and from the cancellation
 * reason looked up by id. The header shows a fixed title.
 */
using System;
using System.Data;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Cancellation receipt of a CFDI: the document (tipocfdi: factura, facturaglobal,
    /// notacredito, pago or traslado) as dtCfdi's first row gives it (cfd_* columns), the receipt
    /// date and the SAT's signature of the receipt, the reason, the substitute UUID and the user's
    /// comments.
    /// </summary>
    public partial class ReporteAcuseCancelacion : Telerik.Reporting.Report
    {
        /// <summary>
        /// Leaves every value box empty.
        /// </summary>
        public ReporteAcuseCancelacion()
        {
            InitializeComponent();
        }

        public ReporteAcuseCancelacion(string tipocfdi, string selloacuse, string fechaacuse, int idmotivocancelacion, string uuidsustitucion,
            string comentarioscancelacion, DataTable dtCfdi)
        {
            InitializeComponent();

            claseAssortedBase ClassAb = new claseAssortedBase();
            claseCatMotivoCancelacion motivo = new claseCatMotivoCancelacion(idmotivocancelacion);
            // row is null when the row check on dtCfdi fails. That same row is then passed to
            // every StringDataRow call below.
            DataRow row = ClassAb.DatatableWhithRows(dtCfdi) ? dtCfdi.Rows[0] : null;

            // The switch is case-sensitive and only maps the five lower-case keys. Any other value
            // is printed upper-cased as it was given, so "Pago" prints as "PAGO" rather than
            // "COMPLEMENTO DE PAGO".
            string documento = tipocfdi.ToUpper();
            switch (tipocfdi)
            {
                case "factura": documento = "FACTURA"; break;
                case "facturaglobal": documento = "FACTURA GLOBAL"; break;
                case "notacredito": documento = "NOTA DE CREDITO"; break;
                case "pago": documento = "COMPLEMENTO DE PAGO"; break;
                case "traslado": documento = "FACTURA DE TRASLADO"; break;
            }
            txtDocumento.Value = documento;
            txtEmisor.Value = ClassAb.StringDataRow(row, "cfd_razonsocialempresa");
            txtRfcEmisor.Value = ClassAb.StringDataRow(row, "cfd_rfcempresa");
            txtReceptor.Value = ClassAb.StringDataRow(row, "cfd_razonsocialcliente");
            txtRfcReceptor.Value = ClassAb.StringDataRow(row, "cfd_rfccliente");
            // Serie and folio are joined by a single space, so an empty serie leaves a leading
            // space.
            txtFolio.Value = ClassAb.StringDataRow(row, "cfd_serie") + " " + ClassAb.StringDataRow(row, "cfd_folio");
            txtUuid.Value = ClassAb.StringDataRow(row, "cfd_uuidnumero");
            txtTotal.Value = ClassAb.StringDataRow(row, "cfd_total");
            txtFechaAcuse.Value = fechaacuse;
            // Prints the reason as its Clave and Descripcion separated by " | ".
            txtMotivo.Value = motivo.Clave + " | " + motivo.Descripcion;
            txtUuidSustitucion.Value = uuidsustitucion;
            txtComentarios.Value = comentarioscancelacion;
            txtSello.Value = selloacuse;
        }

        /// <summary>
        /// Each label sits at x 0 with a width of 4.5 cm, and its value box sits at x 4.6 with a
        /// width of 14.4 cm, so both end at the 19 cm report width. Rows start 0.7 cm apart.
        /// Comentarios is 1.2 cm tall, so the seal row starts at 9.0 instead of 8.4. The seal box
        /// is 2.4 cm tall and ends at 11.4, inside the 12 cm detail section.
        /// </summary>
        private void InitializeComponent()
        {
            lbl0 = new Telerik.Reporting.TextBox();
            txtDocumento = new Telerik.Reporting.TextBox();
            lbl1 = new Telerik.Reporting.TextBox();
            txtEmisor = new Telerik.Reporting.TextBox();
            lbl2 = new Telerik.Reporting.TextBox();
            txtRfcEmisor = new Telerik.Reporting.TextBox();
            lbl3 = new Telerik.Reporting.TextBox();
            txtReceptor = new Telerik.Reporting.TextBox();
            lbl4 = new Telerik.Reporting.TextBox();
            txtRfcReceptor = new Telerik.Reporting.TextBox();
            lbl5 = new Telerik.Reporting.TextBox();
            txtFolio = new Telerik.Reporting.TextBox();
            lbl6 = new Telerik.Reporting.TextBox();
            txtUuid = new Telerik.Reporting.TextBox();
            lbl7 = new Telerik.Reporting.TextBox();
            txtTotal = new Telerik.Reporting.TextBox();
            lbl8 = new Telerik.Reporting.TextBox();
            txtFechaAcuse = new Telerik.Reporting.TextBox();
            lbl9 = new Telerik.Reporting.TextBox();
            txtMotivo = new Telerik.Reporting.TextBox();
            lbl10 = new Telerik.Reporting.TextBox();
            txtUuidSustitucion = new Telerik.Reporting.TextBox();
            lbl11 = new Telerik.Reporting.TextBox();
            txtComentarios = new Telerik.Reporting.TextBox();
            lbl12 = new Telerik.Reporting.TextBox();
            txtSello = new Telerik.Reporting.TextBox();
            htmlTitulo = new Telerik.Reporting.HtmlTextBox();
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(1.2D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            htmlTitulo});
            pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // htmlTitulo
            // 
            htmlTitulo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            htmlTitulo.Name = "htmlTitulo";
            htmlTitulo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            htmlTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTitulo.Style.Font.Bold = true;
            htmlTitulo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            htmlTitulo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTitulo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTitulo.Value = "ACUSE DE CANCELACION";
            // 
            // detail
            // 
            detail.Height = Telerik.Reporting.Drawing.Unit.Cm(12.0D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            lbl0,
            txtDocumento,
            lbl1,
            txtEmisor,
            lbl2,
            txtRfcEmisor,
            lbl3,
            txtReceptor,
            lbl4,
            txtRfcReceptor,
            lbl5,
            txtFolio,
            lbl6,
            txtUuid,
            lbl7,
            txtTotal,
            lbl8,
            txtFechaAcuse,
            lbl9,
            txtMotivo,
            lbl10,
            txtUuidSustitucion,
            lbl11,
            txtComentarios,
            lbl12,
            txtSello});
            detail.Name = "detail";
            // 
            // lbl0
            // 
            lbl0.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            lbl0.Name = "lbl0";
            lbl0.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl0.Style.Font.Bold = true;
            lbl0.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl0.Value = "DOCUMENTO";
            // 
            // txtDocumento
            // 
            txtDocumento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.0D));
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtDocumento.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtDocumento.Value = "";
            // 
            // lbl1
            // 
            lbl1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            lbl1.Name = "lbl1";
            lbl1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl1.Style.Font.Bold = true;
            lbl1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl1.Value = "EMISOR";
            // 
            // txtEmisor
            // 
            txtEmisor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.7D));
            txtEmisor.Name = "txtEmisor";
            txtEmisor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtEmisor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtEmisor.Value = "";
            // 
            // lbl2
            // 
            lbl2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            lbl2.Name = "lbl2";
            lbl2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl2.Style.Font.Bold = true;
            lbl2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl2.Value = "RFC EMISOR";
            // 
            // txtRfcEmisor
            // 
            txtRfcEmisor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            txtRfcEmisor.Name = "txtRfcEmisor";
            txtRfcEmisor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtRfcEmisor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtRfcEmisor.Value = "";
            // 
            // lbl3
            // 
            lbl3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.1D));
            lbl3.Name = "lbl3";
            lbl3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl3.Style.Font.Bold = true;
            lbl3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl3.Value = "RECEPTOR";
            // 
            // txtReceptor
            // 
            txtReceptor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(2.1D));
            txtReceptor.Name = "txtReceptor";
            txtReceptor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtReceptor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtReceptor.Value = "";
            // 
            // lbl4
            // 
            lbl4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.8D));
            lbl4.Name = "lbl4";
            lbl4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl4.Style.Font.Bold = true;
            lbl4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl4.Value = "RFC RECEPTOR";
            // 
            // txtRfcReceptor
            // 
            txtRfcReceptor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(2.8D));
            txtRfcReceptor.Name = "txtRfcReceptor";
            txtRfcReceptor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtRfcReceptor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtRfcReceptor.Value = "";
            // 
            // lbl5
            // 
            lbl5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.5D));
            lbl5.Name = "lbl5";
            lbl5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl5.Style.Font.Bold = true;
            lbl5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl5.Value = "SERIE Y FOLIO";
            // 
            // txtFolio
            // 
            txtFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(3.5D));
            txtFolio.Name = "txtFolio";
            txtFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtFolio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtFolio.Value = "";
            // 
            // lbl6
            // 
            lbl6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.2D));
            lbl6.Name = "lbl6";
            lbl6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl6.Style.Font.Bold = true;
            lbl6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl6.Value = "FOLIO FISCAL (UUID)";
            // 
            // txtUuid
            // 
            txtUuid.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(4.2D));
            txtUuid.Name = "txtUuid";
            txtUuid.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtUuid.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtUuid.Value = "";
            // 
            // lbl7
            // 
            lbl7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.9D));
            lbl7.Name = "lbl7";
            lbl7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl7.Style.Font.Bold = true;
            lbl7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl7.Value = "TOTAL";
            // 
            // txtTotal
            // 
            txtTotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(4.9D));
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtTotal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtTotal.Value = "";
            // 
            // lbl8
            // 
            lbl8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(5.6D));
            lbl8.Name = "lbl8";
            lbl8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl8.Style.Font.Bold = true;
            lbl8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl8.Value = "FECHA DE CANCELACION";
            // 
            // txtFechaAcuse
            // 
            txtFechaAcuse.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(5.6D));
            txtFechaAcuse.Name = "txtFechaAcuse";
            txtFechaAcuse.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtFechaAcuse.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtFechaAcuse.Value = "";
            // 
            // lbl9
            // 
            lbl9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6.3D));
            lbl9.Name = "lbl9";
            lbl9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl9.Style.Font.Bold = true;
            lbl9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl9.Value = "MOTIVO";
            // 
            // txtMotivo
            // 
            txtMotivo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(6.3D));
            txtMotivo.Name = "txtMotivo";
            txtMotivo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtMotivo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtMotivo.Value = "";
            // 
            // lbl10
            // 
            lbl10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(7.0D));
            lbl10.Name = "lbl10";
            lbl10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl10.Style.Font.Bold = true;
            lbl10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl10.Value = "UUID QUE SUSTITUYE";
            // 
            // txtUuidSustitucion
            // 
            txtUuidSustitucion.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(7.0D));
            txtUuidSustitucion.Name = "txtUuidSustitucion";
            txtUuidSustitucion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtUuidSustitucion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtUuidSustitucion.Value = "";
            // 
            // lbl11
            // 
            lbl11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(7.7D));
            lbl11.Name = "lbl11";
            lbl11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl11.Style.Font.Bold = true;
            lbl11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl11.Value = "COMENTARIOS";
            // 
            // txtComentarios
            // 
            txtComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(7.7D));
            txtComentarios.Name = "txtComentarios";
            txtComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(1.2D));
            txtComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtComentarios.Value = "";
            // 
            // lbl12
            // 
            lbl12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(9.0D));
            lbl12.Name = "lbl12";
            lbl12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            lbl12.Style.Font.Bold = true;
            lbl12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            lbl12.Value = "SELLO DEL SAT";
            // 
            // txtSello
            // 
            txtSello.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(9.0D));
            txtSello.Name = "txtSello";
            txtSello.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.4D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            txtSello.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtSello.Value = "";
            // 
            // ReporteAcuseCancelacion
            // 
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            pageHeaderSection1,
            detail});
            Name = "ReporteAcuseCancelacion";
            PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1.3D), Telerik.Reporting.Drawing.Unit.Cm(1.3D), Telerik.Reporting.Drawing.Unit.Cm(1.3D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Telerik.Reporting.Drawing.Unit.Cm(19D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Each lblN shares its row with the value box declared after it, in the order they are
        /// placed in the detail section.
        /// </summary>
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.HtmlTextBox htmlTitulo;
        private Telerik.Reporting.TextBox lbl0;
        private Telerik.Reporting.TextBox txtDocumento;
        private Telerik.Reporting.TextBox lbl1;
        private Telerik.Reporting.TextBox txtEmisor;
        private Telerik.Reporting.TextBox lbl2;
        private Telerik.Reporting.TextBox txtRfcEmisor;
        private Telerik.Reporting.TextBox lbl3;
        private Telerik.Reporting.TextBox txtReceptor;
        private Telerik.Reporting.TextBox lbl4;
        private Telerik.Reporting.TextBox txtRfcReceptor;
        private Telerik.Reporting.TextBox lbl5;
        private Telerik.Reporting.TextBox txtFolio;
        private Telerik.Reporting.TextBox lbl6;
        private Telerik.Reporting.TextBox txtUuid;
        private Telerik.Reporting.TextBox lbl7;
        private Telerik.Reporting.TextBox txtTotal;
        private Telerik.Reporting.TextBox lbl8;
        private Telerik.Reporting.TextBox txtFechaAcuse;
        private Telerik.Reporting.TextBox lbl9;
        private Telerik.Reporting.TextBox txtMotivo;
        private Telerik.Reporting.TextBox lbl10;
        private Telerik.Reporting.TextBox txtUuidSustitucion;
        private Telerik.Reporting.TextBox lbl11;
        private Telerik.Reporting.TextBox txtComentarios;
        private Telerik.Reporting.TextBox lbl12;
        private Telerik.Reporting.TextBox txtSello;
    }
}
