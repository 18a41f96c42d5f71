using System.Data;

namespace Versatil
{
    /// <summary>
    /// Pagares de un contrato (frmMostrarReportesPROT "pagares"): un pagare por renglon de la
    /// tabla que prepara PrepararPagares, con la empresa, el numero de pagare, el importe, el
    /// cliente con su domicilio, el vehiculo y la fecha de vencimiento.
    /// </summary>
    public partial class ReportePagaresPROT : Telerik.Reporting.Report
    {
        public ReportePagaresPROT(DataTable dtPagares)
        {
            InitializeComponent();
            objectDataSource1.DataSource = dtPagares;
        }
    }
}
