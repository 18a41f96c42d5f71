/*
 * Builds a landscape Telerik report of receivable accounts with each account's history under it.
 * The constructor calls InitializeComponent first, because that creates the boxes and the data
 * source it then fills. It writes the header texts from its arguments. It then flattens every
 * account row, plus the history rows read for that account's id, into one nine-column DataTable
 * and gives it to objectDataSource1. The table cells read calculated fields such as Cargo and
 * Saldo, which map onto the det_ columns, so names must match in both places.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// The home-delivery accounts on screen with the movements of each one under it.
    /// </summary>
    public class ReporteAdomiciliosListasDetalle : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtVendedor;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtFechas;
        private Telerik.Reporting.TextBox lblEnc3;
        private Telerik.Reporting.TextBox txtImpreso;
        private Telerik.Reporting.TextBox lblEnc4;
        private Telerik.Reporting.TextBox txtSaldos;
        private Telerik.Reporting.TextBox lblCol1;
        private Telerik.Reporting.TextBox lblCol2;
        private Telerik.Reporting.TextBox lblCol3;
        private Telerik.Reporting.TextBox lblCol4;
        private Telerik.Reporting.TextBox lblCol5;
        private Telerik.Reporting.TextBox lblCol6;
        private Telerik.Reporting.TextBox lblCol7;
        private Telerik.Reporting.TextBox lblCol8;
        private Telerik.Reporting.TextBox lblCol9;
        private Telerik.Reporting.TextBox txtCelda1;
        private Telerik.Reporting.TextBox txtCelda2;
        private Telerik.Reporting.TextBox txtCelda3;
        private Telerik.Reporting.TextBox txtCelda4;
        private Telerik.Reporting.TextBox txtCelda5;
        private Telerik.Reporting.TextBox txtCelda6;
        private Telerik.Reporting.TextBox txtCelda7;
        private Telerik.Reporting.TextBox txtCelda8;
        private Telerik.Reporting.TextBox txtCelda9;
        private Telerik.Reporting.Table table1;
        /// <summary>
        /// Holds no data until the second constructor assigns the flattened table to it.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// This constructor is for the designer and leaves every data box empty.
        /// </summary>
        public ReporteAdomiciliosListasDetalle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each account of DtCxC (xco_ columns) is printed on one line with its totals, followed by
        /// the lines of its history (charges and payments, zero amounts left blank).
        /// </summary>
        public ReporteAdomiciliosListasDetalle(DataTable DtCxC, int IdVendedor, string NombreVendedor, string Fechas, DateTime FechaInicio, DateTime FechaFin)
        {
            InitializeComponent();

            txtVendedor.Value = IdVendedor > 0 ? NombreVendedor : "TODOS";
            // An empty Fechas prints "TODAS" and leaves both dates unused; otherwise "X" gives "X
            // DEL <start> AL <end>" in short date form.
            txtFechas.Value = string.IsNullOrEmpty(Fechas) ? "TODAS" : Fechas + " DEL " + FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString();
            txtImpreso.Value = DateTime.Now.ToString("g");
            txtSaldos.Value = ReportePorCobrarListas.SaldosPorMoneda(DtCxC);

            // One instance serves every history read in the loop below.
            ZalviVan.clasePorCobrarDomicilio clase = new ZalviVan.clasePorCobrarDomicilio();
            // Rows.Add below fills columns by position, so this column order must match its
            // argument order. Amounts are strings because they are formatted before binding.
            DataTable detalle = new DataTable();
            detalle.Columns.Add("det_folio", typeof(string));
            detalle.Columns.Add("det_documento", typeof(string));
            detalle.Columns.Add("det_fecha", typeof(DateTime));
            detalle.Columns.Add("det_cliente", typeof(string));
            detalle.Columns.Add("det_moneda", typeof(string));
            detalle.Columns.Add("det_movimiento", typeof(string));
            detalle.Columns.Add("det_cargo", typeof(string));
            detalle.Columns.Add("det_abono", typeof(string));
            detalle.Columns.Add("det_saldo", typeof(string));
            foreach (DataRow cuenta in DtCxC.Rows)
            {
                // A null or non-numeric xco_id throws here and stops the whole report.
                long IdPorCobrar = Convert.ToInt64(cuenta["xco_id"]);
                // The account line shows its id as the folio and its due date, prefixed "VENCE",
                // in the movement column.
                detalle.Rows.Add(IdPorCobrar.ToString(), cuenta["xco_idticket"].ToString(), Convert.ToDateTime(cuenta["xco_fecha"]),
                    cuenta["xco_nombrecliente"].ToString(), cuenta["xco_moneda"].ToString(), "VENCE " + Convert.ToDateTime(cuenta["xco_fechavencimiento"]).ToShortDateString(),
                    Importe(cuenta["xco_totalcargos"]), Importe(cuenta["xco_abonos"]), Convert.ToDecimal(cuenta["xco_saldo"]).ToString("###,##0.00"));
                // One history query runs per account, so each account's movements follow it
                // directly, in the order returned.
                foreach (DataRow movimiento in clase.LeerPorCobrarHistorial(IdPorCobrar).Rows)
                {
                    // Folio, document, client and currency stay blank, so these lines read as
                    // belonging to the account above.
                    detalle.Rows.Add(string.Empty, string.Empty, Convert.ToDateTime(movimiento["xcoh_fecha"]), string.Empty, string.Empty,
                        movimiento["xcoh_referencia"].ToString(), Importe(movimiento["xcoh_cargo"]), Importe(movimiento["xcoh_abono"]),
                        Convert.ToDecimal(movimiento["xcoh_saldo"]).ToString("###,##0.00"));
                }
            }
            objectDataSource1.DataSource = detalle;
        }

        /// <summary>
        /// An amount with thousands and two decimals; zero prints blank.
        /// </summary>
        private static string Importe(object valor)
        {
            // For example, 1234.5 gives "1,234.50" with the current culture's separators, 0.5
            // gives "0.50" and 0 gives an empty string.
            decimal importe = Convert.ToDecimal(valor);
            return importe != 0 ? importe.ToString("###,##0.00") : string.Empty;
        }

        /// <summary>
        /// The header column labels at 3.7 cm share x positions and widths with the table columns,
        /// for example FOLIO at 0–1.5 and RECIBO at 1.5–4.0, so resizing one needs the other moved.
        /// The widths add up to the 25.5 cm report width.
        /// </summary>
        private void InitializeComponent()
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            txtTitulo = new Telerik.Reporting.TextBox();
            lblEnc1 = new Telerik.Reporting.TextBox();
            txtVendedor = new Telerik.Reporting.TextBox();
            lblEnc2 = new Telerik.Reporting.TextBox();
            txtFechas = new Telerik.Reporting.TextBox();
            lblEnc3 = new Telerik.Reporting.TextBox();
            txtImpreso = new Telerik.Reporting.TextBox();
            lblEnc4 = new Telerik.Reporting.TextBox();
            txtSaldos = new Telerik.Reporting.TextBox();
            lblCol1 = new Telerik.Reporting.TextBox();
            lblCol2 = new Telerik.Reporting.TextBox();
            lblCol3 = new Telerik.Reporting.TextBox();
            lblCol4 = new Telerik.Reporting.TextBox();
            lblCol5 = new Telerik.Reporting.TextBox();
            lblCol6 = new Telerik.Reporting.TextBox();
            lblCol7 = new Telerik.Reporting.TextBox();
            lblCol8 = new Telerik.Reporting.TextBox();
            lblCol9 = new Telerik.Reporting.TextBox();
            txtCelda1 = new Telerik.Reporting.TextBox();
            txtCelda2 = new Telerik.Reporting.TextBox();
            txtCelda3 = new Telerik.Reporting.TextBox();
            txtCelda4 = new Telerik.Reporting.TextBox();
            txtCelda5 = new Telerik.Reporting.TextBox();
            txtCelda6 = new Telerik.Reporting.TextBox();
            txtCelda7 = new Telerik.Reporting.TextBox();
            txtCelda8 = new Telerik.Reporting.TextBox();
            txtCelda9 = new Telerik.Reporting.TextBox();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            txtPagina = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            pageHeaderSection1.Height = Unit.Cm(4.4D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                txtTitulo, lblEnc1, txtVendedor, lblEnc2, txtFechas, lblEnc3, txtImpreso, lblEnc4, txtSaldos, lblCol1, lblCol2, lblCol3, lblCol4, lblCol5, lblCol6, lblCol7, lblCol8, lblCol9});
            pageHeaderSection1.Name = "pageHeaderSection1";
            //
            // detail
            //
            detail.Height = Unit.Cm(0.8D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                table1});
            detail.Name = "detail";
            //
            // pageFooterSection1
            //
            pageFooterSection1.Height = Unit.Cm(0.6D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] { txtPagina });
            pageFooterSection1.Name = "pageFooterSection1";
            //
            // txtTitulo
            //
            txtTitulo.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(0.0D));
            txtTitulo.Name = "txtTitulo";
            txtTitulo.Size = new SizeU(Unit.Cm(25.5D), Unit.Cm(0.8D));
            txtTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            txtTitulo.Style.Font.Bold = true;
            txtTitulo.Style.Font.Size = Unit.Point(12.0D);
            txtTitulo.Style.TextAlign = HorizontalAlign.Center;
            txtTitulo.Style.VerticalAlign = VerticalAlign.Middle;
            txtTitulo.Value = "A DOMICILIO DETALLE";
            //
            // lblEnc1
            //
            lblEnc1.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(1.0D));
            lblEnc1.Name = "lblEnc1";
            lblEnc1.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc1.Style.Font.Bold = true;
            lblEnc1.Style.Font.Size = Unit.Point(8.0D);
            lblEnc1.Style.TextAlign = HorizontalAlign.Right;
            lblEnc1.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc1.Value = "VENDEDOR";
            //
            // txtVendedor
            //
            txtVendedor.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.0D));
            txtVendedor.Name = "txtVendedor";
            txtVendedor.Size = new SizeU(Unit.Cm(22.3D), Unit.Cm(0.6D));
            txtVendedor.Style.Font.Bold = false;
            txtVendedor.Style.Font.Size = Unit.Point(8.0D);
            txtVendedor.Style.TextAlign = HorizontalAlign.Left;
            txtVendedor.Style.VerticalAlign = VerticalAlign.Middle;
            txtVendedor.Value = "";
            //
            // lblEnc2
            //
            lblEnc2.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(1.6D));
            lblEnc2.Name = "lblEnc2";
            lblEnc2.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc2.Style.Font.Bold = true;
            lblEnc2.Style.Font.Size = Unit.Point(8.0D);
            lblEnc2.Style.TextAlign = HorizontalAlign.Right;
            lblEnc2.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc2.Value = "FECHAS";
            //
            // txtFechas
            //
            txtFechas.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.6D));
            txtFechas.Name = "txtFechas";
            txtFechas.Size = new SizeU(Unit.Cm(22.3D), Unit.Cm(0.6D));
            txtFechas.Style.Font.Bold = false;
            txtFechas.Style.Font.Size = Unit.Point(8.0D);
            txtFechas.Style.TextAlign = HorizontalAlign.Left;
            txtFechas.Style.VerticalAlign = VerticalAlign.Middle;
            txtFechas.Value = "";
            //
            // lblEnc3
            //
            lblEnc3.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(2.2D));
            lblEnc3.Name = "lblEnc3";
            lblEnc3.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc3.Style.Font.Bold = true;
            lblEnc3.Style.Font.Size = Unit.Point(8.0D);
            lblEnc3.Style.TextAlign = HorizontalAlign.Right;
            lblEnc3.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc3.Value = "IMPRESO";
            //
            // txtImpreso
            //
            txtImpreso.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.2D));
            txtImpreso.Name = "txtImpreso";
            txtImpreso.Size = new SizeU(Unit.Cm(22.3D), Unit.Cm(0.6D));
            txtImpreso.Style.Font.Bold = false;
            txtImpreso.Style.Font.Size = Unit.Point(8.0D);
            txtImpreso.Style.TextAlign = HorizontalAlign.Left;
            txtImpreso.Style.VerticalAlign = VerticalAlign.Middle;
            txtImpreso.Value = "";
            //
            // lblEnc4
            //
            lblEnc4.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(2.8D));
            lblEnc4.Name = "lblEnc4";
            lblEnc4.Size = new SizeU(Unit.Cm(3.2D), Unit.Cm(0.6D));
            lblEnc4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblEnc4.Style.Font.Bold = true;
            lblEnc4.Style.Font.Size = Unit.Point(8.0D);
            lblEnc4.Style.TextAlign = HorizontalAlign.Right;
            lblEnc4.Style.VerticalAlign = VerticalAlign.Middle;
            lblEnc4.Value = "SALDO";
            //
            // txtSaldos
            //
            txtSaldos.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.8D));
            txtSaldos.Name = "txtSaldos";
            txtSaldos.Size = new SizeU(Unit.Cm(22.3D), Unit.Cm(0.6D));
            txtSaldos.Style.Font.Bold = false;
            txtSaldos.Style.Font.Size = Unit.Point(8.0D);
            txtSaldos.Style.TextAlign = HorizontalAlign.Left;
            txtSaldos.Style.VerticalAlign = VerticalAlign.Middle;
            txtSaldos.Value = "";
            //
            // lblCol1
            //
            lblCol1.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(3.7D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8.0D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "FOLIO";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(1.5D), Unit.Cm(3.7D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8.0D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "RECIBO";
            //
            // lblCol3
            //
            lblCol3.Location = new PointU(Unit.Cm(4.0D), Unit.Cm(3.7D));
            lblCol3.Name = "lblCol3";
            lblCol3.Size = new SizeU(Unit.Cm(2.0D), Unit.Cm(0.6D));
            lblCol3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol3.Style.Font.Bold = true;
            lblCol3.Style.Font.Size = Unit.Point(8.0D);
            lblCol3.Style.TextAlign = HorizontalAlign.Center;
            lblCol3.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol3.Value = "FECHA";
            //
            // lblCol4
            //
            lblCol4.Location = new PointU(Unit.Cm(6.0D), Unit.Cm(3.7D));
            lblCol4.Name = "lblCol4";
            lblCol4.Size = new SizeU(Unit.Cm(5.5D), Unit.Cm(0.6D));
            lblCol4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol4.Style.Font.Bold = true;
            lblCol4.Style.Font.Size = Unit.Point(8.0D);
            lblCol4.Style.TextAlign = HorizontalAlign.Center;
            lblCol4.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol4.Value = "CLIENTE";
            //
            // lblCol5
            //
            lblCol5.Location = new PointU(Unit.Cm(11.5D), Unit.Cm(3.7D));
            lblCol5.Name = "lblCol5";
            lblCol5.Size = new SizeU(Unit.Cm(2.0D), Unit.Cm(0.6D));
            lblCol5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol5.Style.Font.Bold = true;
            lblCol5.Style.Font.Size = Unit.Point(8.0D);
            lblCol5.Style.TextAlign = HorizontalAlign.Center;
            lblCol5.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol5.Value = "MONEDA";
            //
            // lblCol6
            //
            lblCol6.Location = new PointU(Unit.Cm(13.5D), Unit.Cm(3.7D));
            lblCol6.Name = "lblCol6";
            lblCol6.Size = new SizeU(Unit.Cm(5.0D), Unit.Cm(0.6D));
            lblCol6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol6.Style.Font.Bold = true;
            lblCol6.Style.Font.Size = Unit.Point(8.0D);
            lblCol6.Style.TextAlign = HorizontalAlign.Center;
            lblCol6.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol6.Value = "MOVIMIENTO";
            //
            // lblCol7
            //
            lblCol7.Location = new PointU(Unit.Cm(18.5D), Unit.Cm(3.7D));
            lblCol7.Name = "lblCol7";
            lblCol7.Size = new SizeU(Unit.Cm(2.3D), Unit.Cm(0.6D));
            lblCol7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol7.Style.Font.Bold = true;
            lblCol7.Style.Font.Size = Unit.Point(8.0D);
            lblCol7.Style.TextAlign = HorizontalAlign.Center;
            lblCol7.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol7.Value = "CARGO";
            //
            // lblCol8
            //
            lblCol8.Location = new PointU(Unit.Cm(20.8D), Unit.Cm(3.7D));
            lblCol8.Name = "lblCol8";
            lblCol8.Size = new SizeU(Unit.Cm(2.3D), Unit.Cm(0.6D));
            lblCol8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol8.Style.Font.Bold = true;
            lblCol8.Style.Font.Size = Unit.Point(8.0D);
            lblCol8.Style.TextAlign = HorizontalAlign.Center;
            lblCol8.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol8.Value = "ABONO";
            //
            // lblCol9
            //
            lblCol9.Location = new PointU(Unit.Cm(23.1D), Unit.Cm(3.7D));
            lblCol9.Name = "lblCol9";
            lblCol9.Size = new SizeU(Unit.Cm(2.4D), Unit.Cm(0.6D));
            lblCol9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol9.Style.Font.Bold = true;
            lblCol9.Style.Font.Size = Unit.Point(8.0D);
            lblCol9.Style.TextAlign = HorizontalAlign.Center;
            lblCol9.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol9.Value = "SALDO";
            //
            // txtCelda1
            //
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.5D));
            txtCelda1.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda1.Style.Font.Bold = false;
            txtCelda1.Style.Font.Size = Unit.Point(7D);
            txtCelda1.Style.TextAlign = HorizontalAlign.Left;
            txtCelda1.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda1.Value = "= Fields.Folio";
            //
            // txtCelda2
            //
            txtCelda2.Name = "txtCelda2";
            txtCelda2.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
            txtCelda2.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda2.Style.Font.Bold = false;
            txtCelda2.Style.Font.Size = Unit.Point(7D);
            txtCelda2.Style.TextAlign = HorizontalAlign.Left;
            txtCelda2.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda2.Value = "= Fields.Documento";
            //
            // txtCelda3
            //
            txtCelda3.Format = "{0:d}";
            txtCelda3.Name = "txtCelda3";
            txtCelda3.Size = new SizeU(Unit.Cm(2.0D), Unit.Cm(0.5D));
            txtCelda3.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda3.Style.Font.Bold = false;
            txtCelda3.Style.Font.Size = Unit.Point(7D);
            txtCelda3.Style.TextAlign = HorizontalAlign.Center;
            txtCelda3.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda3.Value = "= Fields.Fecha";
            //
            // txtCelda4
            //
            txtCelda4.Name = "txtCelda4";
            txtCelda4.Size = new SizeU(Unit.Cm(5.5D), Unit.Cm(0.5D));
            txtCelda4.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda4.Style.Font.Bold = false;
            txtCelda4.Style.Font.Size = Unit.Point(7D);
            txtCelda4.Style.TextAlign = HorizontalAlign.Left;
            txtCelda4.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda4.Value = "= Fields.Cliente";
            //
            // txtCelda5
            //
            txtCelda5.Name = "txtCelda5";
            txtCelda5.Size = new SizeU(Unit.Cm(2.0D), Unit.Cm(0.5D));
            txtCelda5.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda5.Style.Font.Bold = false;
            txtCelda5.Style.Font.Size = Unit.Point(7D);
            txtCelda5.Style.TextAlign = HorizontalAlign.Left;
            txtCelda5.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda5.Value = "= Fields.Moneda";
            //
            // txtCelda6
            //
            txtCelda6.Name = "txtCelda6";
            txtCelda6.Size = new SizeU(Unit.Cm(5.0D), Unit.Cm(0.5D));
            txtCelda6.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda6.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda6.Style.Font.Bold = false;
            txtCelda6.Style.Font.Size = Unit.Point(7D);
            txtCelda6.Style.TextAlign = HorizontalAlign.Left;
            txtCelda6.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda6.Value = "= Fields.Movimiento";
            //
            // txtCelda7
            //
            txtCelda7.Name = "txtCelda7";
            txtCelda7.Size = new SizeU(Unit.Cm(2.3D), Unit.Cm(0.5D));
            txtCelda7.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda7.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda7.Style.Font.Bold = false;
            txtCelda7.Style.Font.Size = Unit.Point(7D);
            txtCelda7.Style.TextAlign = HorizontalAlign.Right;
            txtCelda7.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda7.Value = "= Fields.Cargo";
            //
            // txtCelda8
            //
            txtCelda8.Name = "txtCelda8";
            txtCelda8.Size = new SizeU(Unit.Cm(2.3D), Unit.Cm(0.5D));
            txtCelda8.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda8.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda8.Style.Font.Bold = false;
            txtCelda8.Style.Font.Size = Unit.Point(7D);
            txtCelda8.Style.TextAlign = HorizontalAlign.Right;
            txtCelda8.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda8.Value = "= Fields.Abono";
            //
            // txtCelda9
            //
            txtCelda9.Name = "txtCelda9";
            txtCelda9.Size = new SizeU(Unit.Cm(2.4D), Unit.Cm(0.5D));
            txtCelda9.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda9.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda9.Style.Font.Bold = false;
            txtCelda9.Style.Font.Size = Unit.Point(7D);
            txtCelda9.Style.TextAlign = HorizontalAlign.Right;
            txtCelda9.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda9.Value = "= Fields.Saldo";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.0D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(5.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.0D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(5.0D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.3D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.3D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.4D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5D)));
            table1.Body.SetCellContent(0, 0, txtCelda1);
            table1.Body.SetCellContent(0, 1, txtCelda2);
            table1.Body.SetCellContent(0, 2, txtCelda3);
            table1.Body.SetCellContent(0, 3, txtCelda4);
            table1.Body.SetCellContent(0, 4, txtCelda5);
            table1.Body.SetCellContent(0, 5, txtCelda6);
            table1.Body.SetCellContent(0, 6, txtCelda7);
            table1.Body.SetCellContent(0, 7, txtCelda8);
            table1.Body.SetCellContent(0, 8, txtCelda9);
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column1" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column2" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column3" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column4" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column5" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column6" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column7" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column8" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column9" });
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {txtCelda1, txtCelda2, txtCelda3, txtCelda4, txtCelda5, txtCelda6, txtCelda7, txtCelda8, txtCelda9});
            table1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            table1.Name = "table1";
            Telerik.Reporting.TableGroup grupoDetalle = new Telerik.Reporting.TableGroup();
            grupoDetalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            grupoDetalle.Name = "DetailGroup";
            table1.RowGroups.Add(grupoDetalle);
            table1.Size = new SizeU(Unit.Cm(25.5D), Unit.Cm(0.5D));
            //
            // objectDataSource1
            //
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Folio", typeof(string), "=Fields.det_folio"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Documento", typeof(string), "=Fields.det_documento"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Fecha", typeof(DateTime), "=Fields.det_fecha"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cliente", typeof(string), "=Fields.det_cliente"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Moneda", typeof(string), "=Fields.det_moneda"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Movimiento", typeof(string), "=Fields.det_movimiento"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cargo", typeof(string), "=Fields.det_cargo"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Abono", typeof(string), "=Fields.det_abono"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Saldo", typeof(string), "=Fields.det_saldo"));
            objectDataSource1.Name = "objectDataSource1";
            //
            // txtPagina
            //
            txtPagina.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            txtPagina.Name = "txtPagina";
            txtPagina.Size = new SizeU(Unit.Cm(25.5D), Unit.Cm(0.5D));
            txtPagina.Style.Font.Bold = false;
            txtPagina.Style.Font.Size = Unit.Point(7D);
            txtPagina.Style.TextAlign = HorizontalAlign.Right;
            txtPagina.Style.VerticalAlign = VerticalAlign.Middle;
            txtPagina.Value = "PAGINA {PageNumber} DE {PageCount}";
            //
            // ReporteAdomiciliosListasDetalle
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "ReporteAdomiciliosListasDetalle";
            PageSettings.Landscape = true;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(25.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
