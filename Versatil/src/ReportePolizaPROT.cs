/*
 * Fills a Telerik report with one check record. The layout comes from the designer-built
 * InitializeComponent and has two identical blocks, one above the other. The data constructor
 * copies fields from the first row of a DataTable into both blocks.
 */
namespace Versatil
{
    using System;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    
    public partial class ReportePolizaPROT : Telerik.Reporting.Report
    {
        public ReportePolizaPROT()
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();
    }

        /// <summary>
        /// InitializeComponent must run first, because the text boxes are null until it creates
        /// them. Only row 0 is read: an empty table throws and extra rows are ignored.
        /// </summary>
        public ReportePolizaPROT(System.Data.DataTable dtPoliza)
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();

            htmlFolioCheque.Value = dtPoliza.Rows[0]["che_folio"].ToString();
            htmlFecha.Value = Convert.ToDateTime(dtPoliza.Rows[0]["che_fecha"]).ToShortDateString();
            txtPaguesea.Value = dtPoliza.Rows[0]["che_nombre"].ToString();
            // The format gives two decimals and a group separator. For example, 1234.5 prints "$
            // 1,234.50" and 0.5 prints "$ 0.50"; the separators follow the current culture.
            htmlCantidad.Value = Convert.ToDecimal(dtPoliza.Rows[0]["che_cantidad"]).ToString("$ ###,##0.00");
            htmlCantidadLetra.Value = dtPoliza.Rows[0]["che_cantidadletra"].ToString();
            htmlBanco.Value = dtPoliza.Rows[0]["che_banco"].ToString();
            htmlFactura.Value = dtPoliza.Rows[0]["che_factura"].ToString();
            htmlObservacion.Value = dtPoliza.Rows[0]["che_observacion"].ToString();
            htmlConcepto.Value = dtPoliza.Rows[0]["che_concepto"].ToString();

            // The lower block repeats the same values, so both copies match.
            htmlFolioCheque2.Value = dtPoliza.Rows[0]["che_folio"].ToString();
            htmlFecha2.Value = Convert.ToDateTime(dtPoliza.Rows[0]["che_fecha"]).ToShortDateString();
            txtPaguesea2.Value = dtPoliza.Rows[0]["che_nombre"].ToString();
            htmlCantidad2.Value = Convert.ToDecimal(dtPoliza.Rows[0]["che_cantidad"]).ToString("$ ###,##0.00");
            htmlCantidadLetra2.Value = dtPoliza.Rows[0]["che_cantidadletra"].ToString();
            htmlBanco2.Value = dtPoliza.Rows[0]["che_banco"].ToString();
            htmlFactura2.Value = dtPoliza.Rows[0]["che_factura"].ToString();
            htmlObservacion2.Value = dtPoliza.Rows[0]["che_observacion"].ToString();
            htmlConcepto2.Value = dtPoliza.Rows[0]["che_concepto"].ToString();
        
        }
    }
}
