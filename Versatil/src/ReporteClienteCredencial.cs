/*
 * Prints a client card on a letter page: the id constructor reads the client, the configured
 * terminal's branch, the favourite email and the favourite address from local classes, fills the
 * header boxes and builds a two-column table of contact details. InitializeComponent must run
 * first because it creates every box filled afterwards.
 */
using System;
using System.Data;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// A client's card: number, name, RFC, photo and the branch that issues it, with the
    /// contact details of the client record listed under them.
    /// </summary>
    public class ReporteClienteCredencial : Telerik.Reporting.Report
    {
        private Telerik.Reporting.TextBox txtTitulo;
        private Telerik.Reporting.TextBox lblEnc1;
        private Telerik.Reporting.TextBox txtNumero;
        private Telerik.Reporting.TextBox lblEnc2;
        private Telerik.Reporting.TextBox txtNombre;
        private Telerik.Reporting.TextBox lblEnc3;
        private Telerik.Reporting.TextBox txtRfc;
        private Telerik.Reporting.TextBox lblEnc4;
        private Telerik.Reporting.TextBox txtSucursal;
        private Telerik.Reporting.TextBox lblCol1;
        private Telerik.Reporting.TextBox lblCol2;
        private Telerik.Reporting.TextBox txtCelda1;
        private Telerik.Reporting.TextBox txtCelda2;
        private Telerik.Reporting.PictureBox pbFoto;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.TextBox txtPagina;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;

        /// <summary>
        /// This constructor is for the designer and leaves every data box empty.
        /// </summary>
        public ReporteClienteCredencial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The client's number, name and RFC with the branch that issues the card, the photo, and
        /// the contact details of the client record listed under them.
        /// </summary>
        public ReporteClienteCredencial(int IdCliente)
        {
            InitializeComponent();

            ZalviVan.claseClientesaLocal cliente = new ZalviVan.claseClientesaLocal(IdCliente);
            ZalviVan.claseMireDor ClassO = new ZalviVan.claseMireDor(1);
            // The branch comes from the configured terminal, not from the client record.
            ZalviVan.claseSucursalesaLocal sucursal = new ZalviVan.claseSucursalesaLocal(ClassO.IdSucursal);
            ZalviVan.claseClientesCorreosLocal correos = new ZalviVan.claseClientesCorreosLocal();
            ZalviVan.claseClientesDireccionesLocal direcciones = new ZalviVan.claseClientesDireccionesLocal();
            // The address shown is the one LeerIdFavorita returns for the client.
            ZalviVan.claseClientesDireccionesLocal direccion = new ZalviVan.claseClientesDireccionesLocal(direcciones.LeerIdFavorita(IdCliente));

            // An empty Numero falls back to the id, so client 57 without a number prints "57".
            txtNumero.Value = cliente.Numero.Length > 0 ? cliente.Numero : IdCliente.ToString();
            txtNombre.Value = cliente.Nombre;
            txtRfc.Value = cliente.Rfc;
            txtSucursal.Value = sucursal.NombreComercial;
            pbFoto.Value = cliente.Foto;

            DataTable datos = new DataTable();
            datos.Columns.Add("cre_dato", typeof(string));
            datos.Columns.Add("cre_valor", typeof(string));
            datos.Rows.Add("CONTACTO", cliente.Contacto);
            // Trim drops the joining space when one phone is empty: an empty Telefono and Celular
            // 555 give "555".
            datos.Rows.Add("TELEFONO", (cliente.Telefono + " " + cliente.Celular).Trim());
            datos.Rows.Add("CORREO", correos.LeerCorreoFavoritoCuenta(IdCliente));
            // Only the street part is trimmed; the commas are always added, so an empty colony,
            // municipality or state still leaves its separator.
            datos.Rows.Add("DIRECCION", (direccion.Calle + " " + direccion.Numext + " " + direccion.Numint).Trim() + ", " + direccion.Colonia + ", " + direccion.Municipio + ", " + direccion.Estado + " " + direccion.CP);
            datos.Rows.Add("CLIENTE DESDE", cliente.FechaAlta.ToShortDateString());
            objectDataSource1.DataSource = datos;
        }

        /// <summary>
        /// Column titles sit in the page header so they repeat on each page; table1 has one body
        /// row, repeated per data row through a detail group with a null grouping, and its cells
        /// read Dato and Valor, which the calculated fields map from cre_dato and cre_valor.
        /// </summary>
        private void InitializeComponent()
        {
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            detail = new Telerik.Reporting.DetailSection();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            txtTitulo = new Telerik.Reporting.TextBox();
            lblEnc1 = new Telerik.Reporting.TextBox();
            txtNumero = new Telerik.Reporting.TextBox();
            lblEnc2 = new Telerik.Reporting.TextBox();
            txtNombre = new Telerik.Reporting.TextBox();
            lblEnc3 = new Telerik.Reporting.TextBox();
            txtRfc = new Telerik.Reporting.TextBox();
            lblEnc4 = new Telerik.Reporting.TextBox();
            txtSucursal = new Telerik.Reporting.TextBox();
            lblCol1 = new Telerik.Reporting.TextBox();
            lblCol2 = new Telerik.Reporting.TextBox();
            txtCelda1 = new Telerik.Reporting.TextBox();
            txtCelda2 = new Telerik.Reporting.TextBox();
            pbFoto = new Telerik.Reporting.PictureBox();
            table1 = new Telerik.Reporting.Table();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            txtPagina = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            pageHeaderSection1.Height = Unit.Cm(5.4D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                txtTitulo, lblEnc1, txtNumero, lblEnc2, txtNombre, lblEnc3, txtRfc, lblEnc4, txtSucursal, lblCol1, lblCol2, pbFoto});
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
            txtTitulo.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.8D));
            txtTitulo.Style.BackgroundColor = System.Drawing.Color.LightGray;
            txtTitulo.Style.Font.Bold = true;
            txtTitulo.Style.Font.Size = Unit.Point(12.0D);
            txtTitulo.Style.TextAlign = HorizontalAlign.Center;
            txtTitulo.Style.VerticalAlign = VerticalAlign.Middle;
            txtTitulo.Value = "CREDENCIAL DE CLIENTE";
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
            lblEnc1.Value = "NUMERO";
            //
            // txtNumero
            //
            txtNumero.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.0D));
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new SizeU(Unit.Cm(12.3D), Unit.Cm(0.6D));
            txtNumero.Style.Font.Bold = false;
            txtNumero.Style.Font.Size = Unit.Point(8.0D);
            txtNumero.Style.TextAlign = HorizontalAlign.Left;
            txtNumero.Style.VerticalAlign = VerticalAlign.Middle;
            txtNumero.Value = "";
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
            lblEnc2.Value = "NOMBRE";
            //
            // txtNombre
            //
            txtNombre.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(1.6D));
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new SizeU(Unit.Cm(12.3D), Unit.Cm(0.6D));
            txtNombre.Style.Font.Bold = false;
            txtNombre.Style.Font.Size = Unit.Point(8.0D);
            txtNombre.Style.TextAlign = HorizontalAlign.Left;
            txtNombre.Style.VerticalAlign = VerticalAlign.Middle;
            txtNombre.Value = "";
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
            lblEnc3.Value = "RFC";
            //
            // txtRfc
            //
            txtRfc.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.2D));
            txtRfc.Name = "txtRfc";
            txtRfc.Size = new SizeU(Unit.Cm(12.3D), Unit.Cm(0.6D));
            txtRfc.Style.Font.Bold = false;
            txtRfc.Style.Font.Size = Unit.Point(8.0D);
            txtRfc.Style.TextAlign = HorizontalAlign.Left;
            txtRfc.Style.VerticalAlign = VerticalAlign.Middle;
            txtRfc.Value = "";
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
            lblEnc4.Value = "SUCURSAL";
            //
            // txtSucursal
            //
            txtSucursal.Location = new PointU(Unit.Cm(3.2D), Unit.Cm(2.8D));
            txtSucursal.Name = "txtSucursal";
            txtSucursal.Size = new SizeU(Unit.Cm(12.3D), Unit.Cm(0.6D));
            txtSucursal.Style.Font.Bold = false;
            txtSucursal.Style.Font.Size = Unit.Point(8.0D);
            txtSucursal.Style.TextAlign = HorizontalAlign.Left;
            txtSucursal.Style.VerticalAlign = VerticalAlign.Middle;
            txtSucursal.Value = "";
            //
            // pbFoto
            //
            pbFoto.Location = new PointU(Unit.Cm(15.9D), Unit.Cm(1.0D));
            pbFoto.Name = "pbFoto";
            pbFoto.Size = new SizeU(Unit.Cm(3.4D), Unit.Cm(3.4D));
            pbFoto.Sizing = ImageSizeMode.ScaleProportional;
            //
            // lblCol1
            //
            lblCol1.Location = new PointU(Unit.Cm(0.0D), Unit.Cm(4.7D));
            lblCol1.Name = "lblCol1";
            lblCol1.Size = new SizeU(Unit.Cm(4.0D), Unit.Cm(0.6D));
            lblCol1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol1.Style.Font.Bold = true;
            lblCol1.Style.Font.Size = Unit.Point(8.0D);
            lblCol1.Style.TextAlign = HorizontalAlign.Center;
            lblCol1.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol1.Value = "DATO";
            //
            // lblCol2
            //
            lblCol2.Location = new PointU(Unit.Cm(4.0D), Unit.Cm(4.7D));
            lblCol2.Name = "lblCol2";
            lblCol2.Size = new SizeU(Unit.Cm(11.5D), Unit.Cm(0.6D));
            lblCol2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            lblCol2.Style.Font.Bold = true;
            lblCol2.Style.Font.Size = Unit.Point(8.0D);
            lblCol2.Style.TextAlign = HorizontalAlign.Center;
            lblCol2.Style.VerticalAlign = VerticalAlign.Middle;
            lblCol2.Value = "VALOR";
            //
            // txtCelda1
            //
            txtCelda1.Name = "txtCelda1";
            txtCelda1.Size = new SizeU(Unit.Cm(4.0D), Unit.Cm(0.5D));
            txtCelda1.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda1.Style.Font.Bold = false;
            txtCelda1.Style.Font.Size = Unit.Point(7D);
            txtCelda1.Style.TextAlign = HorizontalAlign.Left;
            txtCelda1.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda1.Value = "= Fields.Dato";
            //
            // txtCelda2
            //
            txtCelda2.Name = "txtCelda2";
            txtCelda2.Size = new SizeU(Unit.Cm(11.5D), Unit.Cm(0.5D));
            txtCelda2.Style.BorderStyle.Bottom = BorderType.Dashed;
            txtCelda2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            txtCelda2.Style.Font.Bold = false;
            txtCelda2.Style.Font.Size = Unit.Point(7D);
            txtCelda2.Style.TextAlign = HorizontalAlign.Left;
            txtCelda2.Style.VerticalAlign = VerticalAlign.Middle;
            txtCelda2.Value = "= Fields.Valor";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(4.0D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(11.5D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.5D)));
            table1.Body.SetCellContent(0, 0, txtCelda1);
            table1.Body.SetCellContent(0, 1, txtCelda2);
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column1" });
            table1.ColumnGroups.Add(new Telerik.Reporting.TableGroup() { Name = "Column2" });
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {txtCelda1, txtCelda2});
            table1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            table1.Name = "table1";
            Telerik.Reporting.TableGroup grupoDetalle = new Telerik.Reporting.TableGroup();
            grupoDetalle.Groupings.Add(new Telerik.Reporting.Grouping(null));
            grupoDetalle.Name = "DetailGroup";
            table1.RowGroups.Add(grupoDetalle);
            table1.Size = new SizeU(Unit.Cm(15.5D), Unit.Cm(0.5D));
            //
            // objectDataSource1
            //
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Dato", typeof(string), "=Fields.cre_dato"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Valor", typeof(string), "=Fields.cre_valor"));
            objectDataSource1.Name = "objectDataSource1";
            //
            // txtPagina
            //
            txtPagina.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            txtPagina.Name = "txtPagina";
            txtPagina.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.5D));
            txtPagina.Style.Font.Bold = false;
            txtPagina.Style.Font.Size = Unit.Point(7D);
            txtPagina.Style.TextAlign = HorizontalAlign.Right;
            txtPagina.Style.VerticalAlign = VerticalAlign.Middle;
            txtPagina.Value = "PAGINA {PageNumber} DE {PageCount}";
            //
            // ReporteClienteCredencial
            //
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] { pageHeaderSection1, detail, pageFooterSection1 });
            Name = "ReporteClienteCredencial";
            PageSettings.Landscape = false;
            PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Width = Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
