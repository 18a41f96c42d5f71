/*
 * Lays out a Letter-size vehicle delivery form with Telerik Reporting and fills it when
 * constructed. The constructor first runs InitializeComponent to create and position the header
 * and detail items. It then loads the branch logo and the customer's favorite address and phones
 * through ZalviVan classes, and copies order and vehicle fields from the supplied table. Caption
 * boxes keep their fixed designer text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    public class RepEntregaTEN : Telerik.Reporting.Report
    {
        private PageHeaderSection pageHeaderSection1;
        private DetailSection detail;
        private Telerik.Reporting.PictureBox pbLogotipo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        private Telerik.Reporting.HtmlTextBox htmlNumero;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlNombre;
        private Telerik.Reporting.HtmlTextBox htmlSucursal;
        private Telerik.Reporting.HtmlTextBox htmlDireccionCliente;
        private Telerik.Reporting.HtmlTextBox htmlCiudad;
        private Telerik.Reporting.HtmlTextBox htmlEstado;
        private Telerik.Reporting.HtmlTextBox htmlMarca;
        private Telerik.Reporting.HtmlTextBox htmlModelo;
        private Telerik.Reporting.HtmlTextBox htmlColor;
        private Telerik.Reporting.HtmlTextBox htmlPlacas;
        private Telerik.Reporting.HtmlTextBox htmlSerie;
        private Telerik.Reporting.HtmlTextBox htmlTipo;
        private Telerik.Reporting.HtmlTextBox htmlTelefonoCliente;
        private Telerik.Reporting.HtmlTextBox htmlTextBox18;
        private Telerik.Reporting.HtmlTextBox htmlRadio;
        private Telerik.Reporting.Panel panel2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox26;
        private Telerik.Reporting.HtmlTextBox htmlTextBox27;
        private Telerik.Reporting.HtmlTextBox htmlTextBox28;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlTrabajoAutorizado;
        private Telerik.Reporting.HtmlTextBox htmlTextBox33;
        private Telerik.Reporting.HtmlTextBox htmlTextBox32;
        private Telerik.Reporting.HtmlTextBox htmlTextBox31;
        private Telerik.Reporting.HtmlTextBox htmlTextBox30;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;

        /// <summary>
        /// IdCliente drives the address and phone lookups, but the name and branch shown come from
        /// dtOrden, so both must refer to the same customer for the form to agree.
        /// </summary>
        public RepEntregaTEN(int IdCliente, System.Data.DataTable dtOrden)
        {
            // Must stay first, because the fields assigned below are null until this creates them.
            this.InitializeComponent();

            // The branch whose logo is shown comes from the IdSucursal of this object, built with
            // 1.
            ZalviVan.claseMireDor cMireDor = new ZalviVan.claseMireDor(1);
            ZalviVan.claseSucursalesaLocal cSucursal = new ZalviVan.claseSucursalesaLocal(cMireDor.IdSucursal);
            // Any exception while setting the logo is swallowed, so the report still renders with
            // an empty picture box.
            try
            {
                pbLogotipo.Value = cSucursal.Logotipo;
            }
            catch (Exception) { }

            ZalviVan.claseClientesaLocal cCliente = new ZalviVan.claseClientesaLocal(IdCliente);

            // Takes two steps: an instance without an id finds the favorite address id, then a
            // second instance is loaded with that id.
            ZalviVan.claseClientesDireccionesLocal cDir = new ZalviVan.claseClientesDireccionesLocal();
            int IdDireccionFavorita = cDir.LeerIdFavorita(IdCliente);
            cDir = new ZalviVan.claseClientesDireccionesLocal(IdDireccionFavorita);
            // Joined with single spaces and no trimming, so an empty interior number leaves a
            // double space, e.g. "Main 12  Centro".
            htmlDireccionCliente.Value = cDir.Calle + " " + cDir.Numext + " " + cDir.Numint + " " + cDir.Colonia;
            htmlCiudad.Value = cDir.Municipio;
            htmlEstado.Value = cDir.Estado;
            htmlTelefonoCliente.Value = cCliente.Telefono + " " + cCliente.Celular;

            // Each row overwrites the same boxes, so with several rows the last row's values show;
            // with no rows the boxes keep their empty designer values.
            foreach (System.Data.DataRow row in dtOrden.Rows)
            {
                htmlNombre.Value = row["ord_nombrecliente"].ToString();
                htmlSucursal.Value = row["ord_sucursalcliente"].ToString();
                // Series and id are joined with a space, e.g. series "A" and id 105 give "A 105".
                htmlNumero.Value = row["ord_seriedeorden"].ToString() + " " + row["ord_id"].ToString();
                // Printed in the current culture's short date format; a value Convert.ToDateTime
                // cannot convert throws out of the constructor.
                htmlFecha.Value = Convert.ToDateTime(row["ord_entregado"]).ToShortDateString();

                htmlMarca.Value = row["ord_marca"].ToString();
                htmlModelo.Value = row["ord_modelo"].ToString();
                htmlColor.Value = row["ord_color"].ToString();
                htmlPlacas.Value = row["ord_placas"].ToString();
                htmlSerie.Value = row["ord_numeroserie"].ToString();
                htmlTipo.Value = row["ord_tipo"].ToString();

                htmlTrabajoAutorizado.Value = row["ord_trabajoautorizado"].ToString();
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Sizes are in centimetres, and the 19.5 cm body fits Letter paper (21.59 cm) less the 1
        /// cm left and right margins. A style rule gives every text item 2 pt of left and right
        /// padding.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.Drawing.StyleRule styleRule2 = new Telerik.Reporting.Drawing.StyleRule();
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            pbLogotipo = new Telerik.Reporting.PictureBox();
            htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            htmlFecha = new Telerik.Reporting.HtmlTextBox();
            htmlNumero = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            detail = new Telerik.Reporting.DetailSection();
            htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            htmlNombre = new Telerik.Reporting.HtmlTextBox();
            htmlSucursal = new Telerik.Reporting.HtmlTextBox();
            htmlDireccionCliente = new Telerik.Reporting.HtmlTextBox();
            htmlCiudad = new Telerik.Reporting.HtmlTextBox();
            htmlEstado = new Telerik.Reporting.HtmlTextBox();
            htmlMarca = new Telerik.Reporting.HtmlTextBox();
            htmlModelo = new Telerik.Reporting.HtmlTextBox();
            htmlColor = new Telerik.Reporting.HtmlTextBox();
            htmlPlacas = new Telerik.Reporting.HtmlTextBox();
            htmlSerie = new Telerik.Reporting.HtmlTextBox();
            htmlTipo = new Telerik.Reporting.HtmlTextBox();
            htmlTelefonoCliente = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox18 = new Telerik.Reporting.HtmlTextBox();
            htmlRadio = new Telerik.Reporting.HtmlTextBox();
            panel2 = new Telerik.Reporting.Panel();
            htmlTextBox26 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox27 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox28 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            htmlTrabajoAutorizado = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox33 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox32 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox31 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox30 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(3.5D);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pbLogotipo,
            this.htmlTextBox1,
            this.htmlFecha,
            this.htmlNumero,
            this.htmlTextBox3,
            this.htmlTextBox4});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            this.pageHeaderSection1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            // 
            // pbLogotipo
            // 
            this.pbLogotipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.pbLogotipo.MimeType = "";
            this.pbLogotipo.Name = "pbLogotipo";
            this.pbLogotipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(3D));
            this.pbLogotipo.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pbLogotipo.Value = "";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.5D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.999898433685303D), Telerik.Reporting.Drawing.Unit.Cm(0.6000000834465027D));
            this.htmlTextBox1.Style.Font.Bold = true;
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(18D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "ENTREGA DE VEHICULO";
            // 
            // htmlFecha
            // 
            this.htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.092100143432617D), Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D));
            this.htmlFecha.Name = "htmlFecha";
            this.htmlFecha.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.407797336578369D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            this.htmlFecha.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlFecha.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlFecha.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlFecha.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFecha.Value = "";
            // 
            // htmlNumero
            // 
            this.htmlNumero.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.092100143432617D), Telerik.Reporting.Drawing.Unit.Cm(1.2999999523162842D));
            this.htmlNumero.Name = "htmlNumero";
            this.htmlNumero.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.407797336578369D), Telerik.Reporting.Drawing.Unit.Cm(0.6000000834465027D));
            this.htmlNumero.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlNumero.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlNumero.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlNumero.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlNumero.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlNumero.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlNumero.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlNumero.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlNumero.Style.Font.Bold = true;
            this.htmlNumero.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlNumero.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNumero.Value = "";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.192000389099121D), Telerik.Reporting.Drawing.Unit.Cm(1.2999999523162842D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.899899959564209D), Telerik.Reporting.Drawing.Unit.Cm(0.6000000834465027D));
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "ORDEN No.";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.591900825500488D), Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "Fecha Entrega";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(10.5D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox5,
            this.htmlTextBox6,
            this.htmlTextBox7,
            this.htmlTextBox8,
            this.htmlTextBox9,
            this.htmlTextBox10,
            this.htmlTextBox11,
            this.htmlTextBox12,
            this.htmlTextBox13,
            this.htmlTextBox14,
            this.htmlTextBox15,
            this.htmlTextBox16,
            this.htmlNombre,
            this.htmlSucursal,
            this.htmlDireccionCliente,
            this.htmlCiudad,
            this.htmlEstado,
            this.htmlMarca,
            this.htmlModelo,
            this.htmlColor,
            this.htmlPlacas,
            this.htmlSerie,
            this.htmlTipo,
            this.htmlTelefonoCliente,
            this.htmlTextBox18,
            this.htmlRadio,
            this.panel2,
            this.htmlTextBox2,
            this.htmlTrabajoAutorizado,
            this.htmlTextBox33,
            this.htmlTextBox32,
            this.htmlTextBox31,
            this.htmlTextBox30});
            this.detail.Name = "detail";
            this.detail.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.09999994933605194D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "NOMBRE DE CLIENTE";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.600200355052948D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "SUCURSAL";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.100400686264038D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.200000047683716D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "DIRECCION";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.6006011962890625D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7000000476837158D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "CIUDAD";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.500000476837158D), Telerik.Reporting.Drawing.Unit.Cm(1.6006011962890625D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "ESTADO";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.699899673461914D), Telerik.Reporting.Drawing.Unit.Cm(2.100801467895508D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.399999976158142D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "NEXTEL";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.0000009536743164D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7000000476837158D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "MARCA";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.5002012252807617D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7000000476837158D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox12.Style.Font.Bold = true;
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox12.Value = "MODELO";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.000401496887207D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7000000476837158D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox13.Style.Font.Bold = true;
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "COLOR";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.700399398803711D), Telerik.Reporting.Drawing.Unit.Cm(4.000401496887207D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox14.Style.Font.Bold = true;
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "TIPO";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.700399398803711D), Telerik.Reporting.Drawing.Unit.Cm(3.5002012252807617D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox15.Style.Font.Bold = true;
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox15.Value = "SERIE";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.700399398803711D), Telerik.Reporting.Drawing.Unit.Cm(3.0000009536743164D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7999999523162842D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox16.Style.Font.Bold = true;
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox16.Value = "PLACAS";
            // 
            // htmlNombre
            // 
            this.htmlNombre.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.000200271606445D), Telerik.Reporting.Drawing.Unit.Cm(0.09999994933605194D));
            this.htmlNombre.Name = "htmlNombre";
            this.htmlNombre.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.485748291015625D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlNombre.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlNombre.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlNombre.Value = "";
            // 
            // htmlSucursal
            // 
            this.htmlSucursal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.200200319290161D), Telerik.Reporting.Drawing.Unit.Cm(0.600200355052948D));
            this.htmlSucursal.Name = "htmlSucursal";
            this.htmlSucursal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.21053123474121D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlSucursal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlSucursal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlSucursal.Value = "";
            // 
            // htmlDireccionCliente
            // 
            this.htmlDireccionCliente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.200200319290161D), Telerik.Reporting.Drawing.Unit.Cm(1.100400686264038D));
            this.htmlDireccionCliente.Name = "htmlDireccionCliente";
            this.htmlDireccionCliente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(16.895742416381836D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDireccionCliente.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlDireccionCliente.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDireccionCliente.Value = "";
            // 
            // htmlCiudad
            // 
            this.htmlCiudad.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.700199842453003D), Telerik.Reporting.Drawing.Unit.Cm(1.6006011962890625D));
            this.htmlCiudad.Name = "htmlCiudad";
            this.htmlCiudad.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.799600124359131D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlCiudad.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlCiudad.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlCiudad.Value = "";
            // 
            // htmlEstado
            // 
            this.htmlEstado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.300826072692871D), Telerik.Reporting.Drawing.Unit.Cm(1.6006011962890625D));
            this.htmlEstado.Name = "htmlEstado";
            this.htmlEstado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.199073791503906D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlEstado.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlEstado.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlEstado.Value = "";
            // 
            // htmlMarca
            // 
            this.htmlMarca.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.700199842453003D), Telerik.Reporting.Drawing.Unit.Cm(3.0000009536743164D));
            this.htmlMarca.Name = "htmlMarca";
            this.htmlMarca.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlMarca.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlMarca.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlMarca.Value = "";
            // 
            // htmlModelo
            // 
            this.htmlModelo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.700199842453003D), Telerik.Reporting.Drawing.Unit.Cm(3.5002012252807617D));
            this.htmlModelo.Name = "htmlModelo";
            this.htmlModelo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlModelo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlModelo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlModelo.Value = "";
            // 
            // htmlColor
            // 
            this.htmlColor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.700199842453003D), Telerik.Reporting.Drawing.Unit.Cm(4.000401496887207D));
            this.htmlColor.Name = "htmlColor";
            this.htmlColor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlColor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlColor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlColor.Value = "";
            // 
            // htmlPlacas
            // 
            this.htmlPlacas.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.50059986114502D), Telerik.Reporting.Drawing.Unit.Cm(3.0000009536743164D));
            this.htmlPlacas.Name = "htmlPlacas";
            this.htmlPlacas.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlPlacas.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlPlacas.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlPlacas.Value = "";
            // 
            // htmlSerie
            // 
            this.htmlSerie.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.500600814819336D), Telerik.Reporting.Drawing.Unit.Cm(3.5002012252807617D));
            this.htmlSerie.Name = "htmlSerie";
            this.htmlSerie.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlSerie.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlSerie.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlSerie.Value = "";
            // 
            // htmlTipo
            // 
            this.htmlTipo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.500602722167969D), Telerik.Reporting.Drawing.Unit.Cm(4.000401496887207D));
            this.htmlTipo.Name = "htmlTipo";
            this.htmlTipo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTipo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTipo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTipo.Value = "";
            // 
            // htmlTelefonoCliente
            // 
            this.htmlTelefonoCliente.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.3002002239227295D), Telerik.Reporting.Drawing.Unit.Cm(2.100801467895508D));
            this.htmlTelefonoCliente.Name = "htmlTelefonoCliente";
            this.htmlTelefonoCliente.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.39949893951416D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTelefonoCliente.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTelefonoCliente.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTelefonoCliente.Value = "";
            // 
            // htmlTextBox18
            // 
            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.100801467895508D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.299999952316284D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox18.Style.Font.Bold = true;
            this.htmlTextBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox18.Value = "TELEFONOS";
            // 
            // htmlRadio
            // 
            this.htmlRadio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.099997520446777D), Telerik.Reporting.Drawing.Unit.Cm(2.100801467895508D));
            this.htmlRadio.Name = "htmlRadio";
            this.htmlRadio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.399898052215576D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlRadio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlRadio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlRadio.Value = "";
            // 
            // panel2
            // 
            this.panel2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox26,
            this.htmlTextBox27,
            this.htmlTextBox28,
            this.htmlTextBox17});
            this.panel2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6.299999713897705D));
            this.panel2.Name = "panel2";
            this.panel2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.489999771118164D), Telerik.Reporting.Drawing.Unit.Cm(1.850000023841858D));
            this.panel2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.panel2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.panel2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.panel2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.panel2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.panel2.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.panel2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.panel2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            // 
            // htmlTextBox26
            // 
            this.htmlTextBox26.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.09999954700469971D));
            this.htmlTextBox26.Name = "htmlTextBox26";
            this.htmlTextBox26.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.464479446411133D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox26.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox26.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox26.Value = "POR MEDIO DEL PRESENTE DOCUMENTO, RECIBO Y ACEPTO QUE EL VEHICULO SE ENCUENTRA RE" +
    "PARADO A MI ENTERA SATISFACCION";
            // 
            // htmlTextBox27
            // 
            this.htmlTextBox27.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5001996159553528D));
            this.htmlTextBox27.Name = "htmlTextBox27";
            this.htmlTextBox27.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.464479446411133D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox27.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox27.Value = "Y QUE EL TRABAJO FUE REALIZADO COMO SE ACORDO EN LA ORDEN DE TRABAJO. LIBERO ADEM" +
    "AS A TALLER DE CARROCERIA Y";
            // 
            // htmlTextBox28
            // 
            this.htmlTextBox28.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.9003996253013611D));
            this.htmlTextBox28.Name = "htmlTextBox28";
            this.htmlTextBox28.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.464479446411133D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox28.Value = "PINTURA \"AZTECA\" Y/O JORGE RAMIREZ ORTIZ DE CUALQUIER RECLAMACION PRESENTE Y" +
    " POSTERIOR ANTE CUALQUIER";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.3005996942520142D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.464479446411133D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox17.Value = "AUTORIDAD.";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(5.200000762939453D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.699999809265137D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.htmlTextBox2.Style.Font.Bold = true;
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "DESCRIPCION DEL TRABAJO AUTORIZADO";
            // 
            // htmlTrabajoAutorizado
            // 
            this.htmlTrabajoAutorizado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(5.600200653076172D));
            this.htmlTrabajoAutorizado.Name = "htmlTrabajoAutorizado";
            this.htmlTrabajoAutorizado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.48584747314453D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTrabajoAutorizado.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.htmlTrabajoAutorizado.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTrabajoAutorizado.Value = "";
            // 
            // htmlTextBox33
            // 
            this.htmlTextBox33.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.09999942779541D), Telerik.Reporting.Drawing.Unit.Cm(9.700000762939453D));
            this.htmlTextBox33.Name = "htmlTextBox33";
            this.htmlTextBox33.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.02333402633667D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox33.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox33.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox33.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox33.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox33.Value = "NOMBRE Y FIRMA DE QUIEN ENTREGA";
            // 
            // htmlTextBox32
            // 
            this.htmlTextBox32.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.699999809265137D), Telerik.Reporting.Drawing.Unit.Cm(8.399999618530273D));
            this.htmlTextBox32.Name = "htmlTextBox32";
            this.htmlTextBox32.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox32.Style.Font.Bold = true;
            this.htmlTextBox32.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox32.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox32.Value = "ENTREGO";
            // 
            // htmlTextBox31
            // 
            this.htmlTextBox31.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.016249895095825D), Telerik.Reporting.Drawing.Unit.Cm(8.399999618530273D));
            this.htmlTextBox31.Name = "htmlTextBox31";
            this.htmlTextBox31.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.6999999284744263D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox31.Style.Font.Bold = true;
            this.htmlTextBox31.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox31.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox31.Value = "RECIBI";
            // 
            // htmlTextBox30
            // 
            this.htmlTextBox30.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.4022916555404663D), Telerik.Reporting.Drawing.Unit.Cm(9.700000762939453D));
            this.htmlTextBox30.Name = "htmlTextBox30";
            this.htmlTextBox30.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.000000476837158D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox30.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox30.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox30.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox30.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox30.Value = "FIRMA DEL CLIENTE";
            // 
            // RepEntregaTEN
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail});
            this.Name = "ReporteEntrega";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Left = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Right = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.Margins.Top = Telerik.Reporting.Drawing.Unit.Cm(1D);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule2.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule2.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Point(2D);
            styleRule2.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Point(2D);
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule2});
            this.UnitOfMeasure = Telerik.Reporting.Drawing.UnitType.Cm;
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
