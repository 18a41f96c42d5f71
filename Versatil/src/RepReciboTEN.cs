/*
 * Copies one receipt row's columns into the report's HTML text boxes, as text or as formatted date
 * and currency.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Recibo provisional del taller (frmMostrarReportesTEN "recibonorridor"): sin datos es el
    /// formato en blanco; con la tabla de LeerRecibos llena el primer recibo.
    /// </summary>
    public partial class RepReciboTEN : Telerik.Reporting.Report
    {
        public RepReciboTEN()
        {
            InitializeComponent();
        }

        public RepReciboTEN(DataTable dtRecibos)
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates the text boxes. A null or
            // empty table returns here and keeps the designer values.
            if (dtRecibos == null || dtRecibos.Rows.Count == 0) { return; }
            // Any rows after the first are ignored.
            DataRow r = dtRecibos.Rows[0];
            htmlFolio.Value = r["rec_folio"].ToString();
            // A DBNull or non-date value throws here and stops the report from being built.
            htmlFecha.Value = Convert.ToDateTime(r["rec_fecha"]).ToShortDateString();
            htmlCliente.Value = r["rec_nombrecliente"].ToString();
            // For example, 1234.5 shows as "$ 1,234.50" (separators depend on the current
            // culture). A DBNull value throws.
            htmlCantidad.Value = Convert.ToDecimal(r["rec_cantidad"]).ToString("$ ###,##0.00");
            htmlCantidadLetra.Value = r["rec_cantidadletra"].ToString();
            htmlConcepto.Value = r["rec_concepto"].ToString();
            htmlMarca.Value = r["rec_marca"].ToString();
            htmlModelo.Value = r["rec_modelo"].ToString();
            htmlColor.Value = r["rec_color"].ToString();
            htmlPlacas.Value = r["rec_placas"].ToString();
            htmlSerie.Value = r["rec_numerodeserie"].ToString();
            htmlEconomico.Value = r["rec_numeroeconomico"].ToString();
            htmlTipo.Value = r["rec_tipo"].ToString();
            htmlPlanta.Value = r["rec_planta"].ToString();
            htmlKms.Value = r["rec_kmsrecorridos"].ToString();
        }
    }
}
