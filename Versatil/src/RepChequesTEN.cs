using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Cheque del taller (frmMostrarReportesTEN "chequenorridor"): la fecha, el beneficiario, la
    /// cantidad con numero y letra del cheque leido por LeerCheques; solo el primer renglon.
    /// </summary>
    public partial class RepChequesTEN : Telerik.Reporting.Report
    {
        public RepChequesTEN(DataTable dtCheques)
        {
            InitializeComponent();
            if (dtCheques == null || dtCheques.Rows.Count == 0) { return; }
            DataRow r = dtCheques.Rows[0];
            htmlFecha.Value = Convert.ToDateTime(r["che_fecha"]).ToShortDateString();
            htmlPaguese.Value = r["che_nombre"].ToString();
            htmlCantidad.Value = Convert.ToDecimal(r["che_cantidad"]).ToString("$ ###,##0.00");
            htmlCantidadLetra.Value = r["che_cantidadletra"].ToString();
        }
    }
}
