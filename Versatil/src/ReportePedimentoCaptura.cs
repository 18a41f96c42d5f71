/*
 * Builds the report for one capture record. The parameterized constructor runs the designer
 * layout, loads the record by id, copies its header values into the page-header text boxes, then
 * hands its detail rows to the table's data source.
 */
namespace Versatil
{
    /// <summary>
    /// Summary description for ReportePedimentoCaptura.
    /// </summary>
    public partial class ReportePedimentoCaptura : Telerik.Reporting.Report
	{
        public ReportePedimentoCaptura()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
        public ReportePedimentoCaptura(int IdPedimentoCaptura)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // The alternate-code column header comes from a settings object built with 1; the
            // designer leaves it empty.
            ZalviVan.claseArticulosCamposLocal CamposArticulos = new ZalviVan.claseArticulosCamposLocal(1);
            htmlCodigoAlterno.Value = CamposArticulos.Codigoalternonombre;
            
            ZalviVan.clasePedimentosCapturas o = new ZalviVan.clasePedimentosCapturas(IdPedimentoCaptura);

            txtFolio.Value = IdPedimentoCaptura.ToString();
            txtPedimento.Value = o.Pedimento;
            txtUnidades.Value = o.TotalUnidades;
            txtFechaPedimento.Value = o.FechaPedimento.ToShortDateString();
            txtFechaCaptura.Value = o.FechaCaptura.ToShortDateString();
            // Years up to 1900 count as unset, so a default DateTime (year 1) leaves the box
            // blank.
            if (o.FechaInventario.Year > 1900)
            {
                txtFechaInventario.Value = o.FechaInventario.ToShortDateString();
            }
            txtAlmacen.Value = o.Almacen;
            txtUsuario.Value = o.Usuario;
            txtObservaciones.Value = o.Comentarios;

            // Rows must expose the pedd_* columns that the data source's calculated fields read.
            objectDataSource1.DataSource = o.LeerPedimentoCapturaDetalle(IdPedimentoCaptura);
        }
    }
}
