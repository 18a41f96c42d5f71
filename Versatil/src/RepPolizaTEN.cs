/*
 * Fills a printed report from one data row; the layout holds two identical copies of the same
 * fields, one in the top half of a letter page and one in the lower half. The parameterless
 * constructor only builds the layout with empty values, while the DataTable constructor builds it
 * and then writes each column into both copies.
 */
using System;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Summary description for RepPolizaTEN.
    /// </summary>
    public partial class RepPolizaTEN : Telerik.Reporting.Report
    {
        public RepPolizaTEN()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Only row 0 is read, so an empty table or a missing column throws; a DBNull in the date
        /// or amount column makes the conversion throw, while in text columns it prints as empty.
        /// </summary>
        public RepPolizaTEN(System.Data.DataTable dtPoliza)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // InitializeComponent must run first because it creates the boxes assigned here.
            this.htmlFolioCheque.Value = dtPoliza.Rows[0]["che_folio"].ToString();
            this.htmlFecha.Value = Convert.ToDateTime(dtPoliza.Rows[0]["che_fecha"]).ToShortDateString();
            this.txtPaguesea.Value = dtPoliza.Rows[0]["che_nombre"].ToString();
            // For example, 1234.5 prints as "$ 1,234.50" and 0 as "$ 0.00"; the separators follow
            // the current culture.
            this.htmlCantidad.Value = Convert.ToDecimal(dtPoliza.Rows[0]["che_cantidad"]).ToString("$ ###,##0.00");
            this.htmlCantidadLetra.Value = dtPoliza.Rows[0]["che_cantidadletra"].ToString();
            this.htmlBanco.Value = dtPoliza.Rows[0]["che_banco"].ToString();
            this.htmlFactura.Value = dtPoliza.Rows[0]["che_factura"].ToString();
            this.htmlObservacion.Value = dtPoliza.Rows[0]["che_observacion"].ToString();
            this.htmlConcepto.Value = dtPoliza.Rows[0]["che_concepto"].ToString();


            // Repeats the same values for the lower copy so both halves print identical data.
            this.htmlFolioCheque2.Value = dtPoliza.Rows[0]["che_folio"].ToString();
            this.htmlFecha2.Value = Convert.ToDateTime(dtPoliza.Rows[0]["che_fecha"]).ToShortDateString();
            this.txtPaguesea2.Value = dtPoliza.Rows[0]["che_nombre"].ToString();
            this.htmlCantidad2.Value = Convert.ToDecimal(dtPoliza.Rows[0]["che_cantidad"]).ToString("$ ###,##0.00");
            this.htmlCantidadLetra2.Value = dtPoliza.Rows[0]["che_cantidadletra"].ToString();
            this.htmlBanco2.Value = dtPoliza.Rows[0]["che_banco"].ToString();
            this.htmlFactura2.Value = dtPoliza.Rows[0]["che_factura"].ToString();
            this.htmlObservacion2.Value = dtPoliza.Rows[0]["che_observacion"].ToString();
            this.htmlConcepto2.Value = dtPoliza.Rows[0]["che_concepto"].ToString();
        }
    }
}
