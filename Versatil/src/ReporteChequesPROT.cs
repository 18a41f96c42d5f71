using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Cheque (frmMostrarReportesPROT "cheque"): fecha, beneficiario, cantidad con numero y letra
    /// del cheque; solo el primer renglon.
    /// </summary>
    public partial class ReporteChequesPROT : Telerik.Reporting.Report
    {
        public ReporteChequesPROT(DataTable dtCheque)
        {
            InitializeComponent();
            if (dtCheque == null || dtCheque.Rows.Count == 0) { return; }
            DataRow r = dtCheque.Rows[0];
            htmlFecha.Value = Convert.ToDateTime(r["che_fecha"]).ToShortDateString();
            htmlPaguese.Value = r["che_nombre"].ToString();
            htmlCantidad.Value = Convert.ToDecimal(r["che_cantidad"]).ToString("$ ###,##0.00");
            htmlCantidadLetra.Value = r["che_cantidadletra"].ToString();
        }
    }
}
