using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Recibo de pago de un contrato (frmMostrarReportesPROT "pagos", despues de abonar): el
    /// contrato, el cliente, el importe del pago, los pagos hechos, la fecha del ultimo pago y el
    /// saldo que queda.
    /// </summary>
    public partial class ReportePagoPROT : Telerik.Reporting.Report
    {
        public ReportePagoPROT(string NombreEmpresa, DataTable dtContrato)
        {
            InitializeComponent();
            htmlEmpresa.Value = "<b>" + NombreEmpresa + "</b>";
            if (dtContrato == null || dtContrato.Rows.Count == 0) { return; }
            DataRow r = dtContrato.Rows[0];
            htmlContrato.Value = r["con_contrato"].ToString();
            htmlFolio.Value = r["con_folio"].ToString();
            htmlCliente.Value = r["con_clavecliente"].ToString() + " " + r["con_nombrecliente"].ToString();
            htmlVehiculo.Value = r["con_marca"].ToString() + " " + r["con_modelo"].ToString() + " " + r["con_color"].ToString() + " " + r["con_placas"].ToString();
            htmlImportePago.Value = Convert.ToDecimal(r["con_detanto"]).ToString("$ ###,##0.00");
            htmlPagos.Value = r["con_pagoshechos"].ToString() + " DE " + r["con_cuantospagos"].ToString();
            htmlFechaPago.Value = r["con_fechaultimopago"] == DBNull.Value ? string.Empty : Convert.ToDateTime(r["con_fechaultimopago"]).ToShortDateString();
            htmlSaldo.Value = Convert.ToDecimal(r["con_saldo"]).ToString("$ ###,##0.00");
        }
    }
}
