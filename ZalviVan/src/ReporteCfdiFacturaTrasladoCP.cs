/*
 * Declares a Telerik Reporting report as a partial class whose state is a set of private fields,
 * one for each report item or data component: three sections, many plain and HTML text boxes, two
 * picture boxes, one panel, eight tables and five ObjectDataSource components. The only behavior
 * here is the public parameterless constructor, which calls InitializeComponent and then returns.
 * Every one of these fields is null until something assigns it, and nothing in this file assigns
 * one. Any code that styles, binds, fills or hides an item must therefore run after that call.
 * Because the class is partial, other declarations of it may add members, and those members can
 * read these private fields.
 */
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using Telerik.Reporting.Processing;
using ZalviVan;

namespace ZalviVan {
    /// <summary>
    /// Summary description for ReporteCfdiFacturaTrasladoCP.
    /// </summary>
    public partial class ReporteCfdiFacturaTrasladoCP : Telerik.Reporting.Report {
        /// <summary>
        /// A PageHeaderSection is rendered at the top of each page, and a PageFooterSection at the
        /// bottom of each page. A DetailSection is rendered once for each record of the report's
        /// own data source. Items placed in a header or footer therefore repeat on every page,
        /// while items in the detail repeat once per record.
        /// </summary>
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// An HtmlTextBox renders its value as a limited subset of HTML, so markup characters in
        /// the value are interpreted rather than printed as they stand. A plain TextBox prints its
        /// value as text.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        /// <summary>
        /// A PictureBox displays an image given to it through its Value. Two are declared,
        /// pictureBox1 and pbCBB, and this file sets no image on either.
        /// </summary>
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.PictureBox pbCBB;
        /// <summary>
        /// A Table repeats its rows once for each record of the data source given to its DataSource
        /// property. A TextBox used as a table cell serves as the template for every row, so
        /// changing that field changes all rows, not one.
        /// </summary>
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox1;
        /// <summary>
        /// An ObjectDataSource refers to an object, a type or a method that Telerik reads when the
        /// report is processed, not when the field is declared. Only five are declared
        /// (odsMercancias, odsCfdisRelacionados, odsOrigen, odsDestino, odsFigurasTransporte)
        /// against eight tables. So not every table can have a source of its own among these
        /// fields.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource odsMercancias;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.TextBox txtEmail;
        private Telerik.Reporting.TextBox txtTelefono;
        private Telerik.Reporting.TextBox txtRFCEmpresa;
        private Telerik.Reporting.TextBox txtRazonSocial;
        private Telerik.Reporting.TextBox txtNombreEmpresa;
        private Telerik.Reporting.TextBox textBox43;
        /// <summary>
        /// txtSelloCfdi, txtSelloSat and txtCadenaOriginal alternate in declaration order with
        /// textBox43, textBox44 and textBox45. Declaration order has no effect on output. Placement
        /// comes from each item's Location, and drawing order comes from the order in which items
        /// are added to their parent's Items collection.
        /// </summary>
        private Telerik.Reporting.TextBox txtSelloCfdi;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox txtSelloSat;
        private Telerik.Reporting.TextBox textBox45;
        private Telerik.Reporting.TextBox txtCadenaOriginal;
        private Telerik.Reporting.TextBox txtRegimenFiscal;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.TextBox txtEmisor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox txtLugarExpedicion;
        /// <summary>
        /// A Panel is a container. Items added to its Items collection are positioned relative to
        /// the panel, and they move and hide along with it.
        /// </summary>
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        /// <summary>
        /// tableRelacionados and odsCfdisRelacionados share a name stem, but nothing here connects
        /// them. Any binding between them exists only where the table's DataSource is assigned.
        /// </summary>
        private Telerik.Reporting.Table tableRelacionados;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.ObjectDataSource odsCfdisRelacionados;
        private Telerik.Reporting.TextBox txtComentarios;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.TextBox txtFolioFiscal;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlTextBox18;
        private Telerik.Reporting.HtmlTextBox htmlTextBox19;
        private Telerik.Reporting.HtmlTextBox htmlTextBox20;
        /// <summary>
        /// A TextBox value can be literal text or an expression starting with "=". An expression is
        /// evaluated against the current data context when the report is processed, so the same
        /// item can show different values in different rows or pages. Assigning a literal value in
        /// code replaces any expression the item held.
        /// </summary>
        private Telerik.Reporting.TextBox txtTrasladoInternacional;
        private Telerik.Reporting.TextBox txtTotalDistancia;
        private Telerik.Reporting.TextBox txtTotalPesoBrutoMercancias;
        private Telerik.Reporting.TextBox txtNumeroMercancias;
        private Telerik.Reporting.TextBox txtCargoPorTasacion;
        private Telerik.Reporting.HtmlTextBox htmlTextBox21;
        private Telerik.Reporting.TextBox txtIdCcp;
        private Telerik.Reporting.TextBox txtPermisoSct;
        private Telerik.Reporting.TextBox txtNumPermisoSct;
        /// <summary>
        /// Each of the eight tables keeps its own columns, rows and data source. Two tables show
        /// the same records only when each is given the same source, and a table with no source
        /// renders no data rows.
        /// </summary>
        private Telerik.Reporting.Table tbOrigen;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.ObjectDataSource odsOrigen;
        private Telerik.Reporting.Table tbDestino;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox22;
        private Telerik.Reporting.ObjectDataSource odsDestino;
        private Telerik.Reporting.Table tbUbicacionOrigen;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.HtmlTextBox htmlTextBox23;
        private Telerik.Reporting.HtmlTextBox htmlTextBox24;
        private Telerik.Reporting.HtmlTextBox htmlTextBox25;
        private Telerik.Reporting.HtmlTextBox htmlTextBox26;
        private Telerik.Reporting.HtmlTextBox htmlTextBox27;
        private Telerik.Reporting.HtmlTextBox htmlTextBox28;
        private Telerik.Reporting.HtmlTextBox htmlTextBox29;
        private Telerik.Reporting.HtmlTextBox htmlTextBox30;
        private Telerik.Reporting.HtmlTextBox htmlTextBox31;
        private Telerik.Reporting.HtmlTextBox htmlTextBox32;
        private Telerik.Reporting.HtmlTextBox htmlTextBox33;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.Table tbUbicacionDestino;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.HtmlTextBox htmlTextBox44;
        private Telerik.Reporting.HtmlTextBox htmlTextBox43;
        private Telerik.Reporting.HtmlTextBox htmlTextBox42;
        private Telerik.Reporting.HtmlTextBox htmlTextBox41;
        private Telerik.Reporting.HtmlTextBox htmlTextBox40;
        private Telerik.Reporting.HtmlTextBox htmlTextBox39;
        private Telerik.Reporting.HtmlTextBox htmlTextBox38;
        private Telerik.Reporting.HtmlTextBox htmlTextBox37;
        private Telerik.Reporting.HtmlTextBox htmlTextBox36;
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        private Telerik.Reporting.HtmlTextBox htmlTextBox34;
        private Telerik.Reporting.HtmlTextBox htmlTextBox45;
        private Telerik.Reporting.TextBox txtConfiguracionV;
        private Telerik.Reporting.HtmlTextBox htmlTextBox46;
        private Telerik.Reporting.HtmlTextBox htmlTextBox47;
        private Telerik.Reporting.HtmlTextBox htmlTextBox48;
        private Telerik.Reporting.HtmlTextBox htmlTextBox49;
        private Telerik.Reporting.TextBox txtPlacasV;
        private Telerik.Reporting.TextBox txtAnioV;
        private Telerik.Reporting.TextBox txtPesoV;
        private Telerik.Reporting.HtmlTextBox htmlTextBox54;
        private Telerik.Reporting.TextBox txtSubtipoR;
        private Telerik.Reporting.HtmlTextBox htmlTextBox53;
        private Telerik.Reporting.HtmlTextBox htmlTextBox52;
        private Telerik.Reporting.TextBox txtPlacasR;
        private Telerik.Reporting.HtmlTextBox htmlTextBox55;
        private Telerik.Reporting.TextBox txtNombreAseguradora;
        private Telerik.Reporting.HtmlTextBox htmlTextBox50;
        private Telerik.Reporting.TextBox txtPrimaSeguro;
        private Telerik.Reporting.Table tbFigurasTransporte;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.HtmlTextBox htmlTextBox51;
        private Telerik.Reporting.ObjectDataSource odsFigurasTransporte;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.HtmlTextBox htmlTextBox56;
        private Telerik.Reporting.HtmlTextBox htmlTextBox57;
        private Telerik.Reporting.HtmlTextBox htmlTextBox58;
        private Telerik.Reporting.HtmlTextBox htmlTextBox59;
        private Telerik.Reporting.HtmlTextBox htmlTextBox64;
        private Telerik.Reporting.Table tbFigurasTransporteDomicilios;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.TextBox textBox41;
        private Telerik.Reporting.TextBox textBox42;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox textBox48;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox textBox50;
        private Telerik.Reporting.HtmlTextBox htmlTextBox70;
        private Telerik.Reporting.HtmlTextBox htmlTextBox69;
        private Telerik.Reporting.HtmlTextBox htmlTextBox68;
        private Telerik.Reporting.HtmlTextBox htmlTextBox67;
        private Telerik.Reporting.HtmlTextBox htmlTextBox66;
        private Telerik.Reporting.HtmlTextBox htmlTextBox65;
        private Telerik.Reporting.HtmlTextBox htmlTextBox63;
        private Telerik.Reporting.HtmlTextBox htmlTextBox62;
        private Telerik.Reporting.HtmlTextBox htmlTextBox61;
        private Telerik.Reporting.HtmlTextBox htmlTextBox60;
        private Telerik.Reporting.HtmlTextBox htmlTextBox71;
        private Telerik.Reporting.HtmlTextBox htmlTextBox72;
        private Telerik.Reporting.HtmlTextBox htmlTextBox73;
        private Telerik.Reporting.HtmlTextBox htmlTextBox76;
        private Telerik.Reporting.HtmlTextBox htmlTextBox75;
        private Telerik.Reporting.HtmlTextBox htmlTextBox74;
        private Telerik.Reporting.TextBox textBox51;
        private Telerik.Reporting.TextBox textBox52;
        /// <summary>
        /// txtComentariosLabel and txtRelacionadosLabel are separate items from txtComentarios and
        /// tableRelacionados. Visible applies only to the item it is set on, so hiding a value or
        /// table leaves its label showing unless the label is hidden as well.
        /// </summary>
        private Telerik.Reporting.TextBox txtComentariosLabel;
        private Telerik.Reporting.TextBox txtRelacionadosLabel;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.TextBox textBox53;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox77;
        private Telerik.Reporting.TextBox txtEntradaSalida;
        private Telerik.Reporting.HtmlTextBox htmlTextBox78;
        private Telerik.Reporting.TextBox txtPaisOrigenDestino;
        private Telerik.Reporting.HtmlTextBox htmlTextBox79;
        private Telerik.Reporting.TextBox txtViaEntradaSalida;
        private Telerik.Reporting.HtmlTextBox htmlTextBox80;
        private Telerik.Reporting.TextBox txtRegimenAduanero;
        /// <summary>
        /// A TextBox that receives a DateTime formats it through its Format property and the
        /// culture in effect for the report. The printed form of txtFechaEmision and
        /// txtFechaTimbrado therefore depends on both settings, not on the value alone.
        /// </summary>
        private Telerik.Reporting.TextBox txtFechaEmision;
        private Telerik.Reporting.TextBox txtFechaTimbrado;
        private Telerik.Reporting.TextBox txtCerSat;
        private Telerik.Reporting.TextBox txtCerEmisor;
        private Telerik.Reporting.TextBox txtUso;
        private Telerik.Reporting.TextBox txtMoneda;
        /// <summary>
        /// textBox54 through textBox60 close the field list. Adding an item takes two steps:
        /// declare a field here, and add the item to a section's or container's Items collection. A
        /// declared item that is never added to a parent is never rendered.
        /// </summary>
        private Telerik.Reporting.TextBox textBox54;
        private Telerik.Reporting.TextBox textBox55;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox textBox57;
        private Telerik.Reporting.TextBox textBox58;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox60;

        /// <summary>
        /// Report sources that create a report from its type name, as well as the designer, use
        /// this public parameterless constructor. Adding required parameters would stop them from
        /// creating the report. Any new setup code that reads the item fields belongs after
        /// InitializeComponent, because the fields are null before anything assigns them.
        /// </summary>
        public ReporteCfdiFacturaTrasladoCP() {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
    }
}
