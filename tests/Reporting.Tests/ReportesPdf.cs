/*
 * Renders a payment CFDI report to PDF with Telerik's ReportProcessor, turns the PDF back into
 * page text with the pdftotext command-line tool, and checks what the reader sees on the page.
 * Pago assembles the report from the in-memory tables built by CfdiPago, Domicilios and
 * DocumentosPagados, plus tax tables from ClaseAssortedDataTables. Paginas writes the rendered
 * bytes to a temporary file and calls Ejecutar to run pdftotext, and the test checks the resulting
 * text with EnOrden. Because the page is read back from real PDF output, the check covers layout
 * order and number formatting, not just data binding.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Xunit;
using ZalviVan;

namespace Reporting.Tests
{
    /// <summary>
    /// The PDF path of the reports (ReportProcessor.RenderReport("PDF", ...), as the CFDI classes
    /// save their PDFs), read back with poppler's pdftotext.
    /// </summary>
    public class ReportesPdf
    {
        /// <summary>Renders the report as the CFDI classes do and returns the text of each page.</summary>
        internal static string[] Paginas(Report reporte)
        {
            var source = new InstanceReportSource();
            source.ReportDocument = reporte;
            RenderingResult result = new ReportProcessor().RenderReport("PDF", source, new Hashtable());
            // A new Guid in the "N" format (32 hex digits, no hyphens) gives each render its own
            // file name, so tests running at the same time never overwrite each other's PDF.
            string pdf = Path.Combine(Path.GetTempPath(), "reporting-test-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(pdf, result.DocumentBytes);
            try
            {
                // With "-layout" the text keeps its columns, and the trailing "-" sends the text
                // to standard output, which Ejecutar returns.
                string texto = Ejecutar("pdftotext", "-layout \"" + pdf + "\" -");
                // pdftotext ends each page with a form feed, so "p1\fp2\f" splits into three
                // pieces and Take(3 - 1) keeps the two real pages. Output with no form feed splits
                // into a single piece, and Math.Max(1, 0) still keeps that piece.
                return texto.Split('\f').Take(Math.Max(1, texto.Split('\f').Length - 1)).ToArray();
            }
            finally
            {
                // The finally block removes the temporary PDF even when pdftotext or an assertion
                // fails.
                File.Delete(pdf);
            }
        }

        internal static string Ejecutar(string programa, string argumentos)
        {
            var psi = new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                // Standard output is read to the end before WaitForExit; a process can block on a
                // full output pipe and then never exit. Standard error is not redirected.
                string salida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // A non-zero exit code fails the test here, so callers only ever receive output
                // from a run that succeeded.
                Assert.Equal(0, p.ExitCode);
                return salida;
            }
        }

        /// <summary>Asserts that the texts appear in this order in the page text.</summary>
        internal static void EnOrden(string texto, params string[] partes)
        {
            int desde = 0;
            foreach (string parte in partes)
            {
                // The search starts where the previous match ended and compares ordinally. A part
                // that must appear twice, such as "2,002.00" after "2,001.00", has to be listed
                // twice.
                int i = texto.IndexOf(parte, desde, StringComparison.Ordinal);
                Assert.True(i >= 0, "'" + parte + "' missing (after position " + desde + ") in:\n" + texto);
                desde = i + parte.Length;
            }
        }

        /// <summary>The payment CFDI header row (LeerConceptosCfdiPagoM) with the columns the report reads.</summary>
        static DataTable CfdiPago()
        {
            // Every header column is a string except the two dates and the amount. The report
            // formats the amount, so 1500.5m is expected as "$ 1,500.50".
            DataTable dt = new DataTable();
            foreach (string c in new[] { "cfd_serie", "cfd_folio", "cfd_rfcempresa", "cfd_regimenfiscalempresa", "cfd_regimenfiscalempresaclave",
                "cfd_nombreempresa", "cfd_razonsocialempresa", "cfd_telefonoempresa", "cfd_emailempresa", "cfd_rfccliente", "cfd_razonsocialcliente",
                "cfd_regimenfiscalclienteclave", "cfd_regimenfiscalcliente", "cfd_certificadoemisor", "cfd_comentarios", "cfd_formapagop",
                "cfd_formapagopclave", "cfd_monedap", "cfd_monedapclave", "cfd_tipocadenapago", "cfd_tipocadenapagoclave", "cfd_numerooperacion",
                "cfd_tipocambiop", "cfd_rfcemisorctaord", "cfd_nombancoordext", "cfd_ctaordenante", "cfd_rfcemisorctaben", "cfd_ctabeneficiario",
                "cfd_cadenapago", "cfd_sellopago" })
            {
                dt.Columns.Add(c, typeof(string));
            }
            dt.Columns.Add("cfd_fechaemision", typeof(DateTime));
            dt.Columns.Add("cfd_fechapago", typeof(DateTime));
            dt.Columns.Add("cfd_monto", typeof(decimal));
            DataRow r = dt.NewRow();
            r["cfd_serie"] = "CP"; r["cfd_folio"] = "1207";
            r["cfd_rfcempresa"] = "EKU9003173C9"; r["cfd_regimenfiscalempresaclave"] = "601"; r["cfd_regimenfiscalempresa"] = "General de Ley Personas Morales";
            r["cfd_nombreempresa"] = "FERRETERIA LA ESCUADRA"; r["cfd_razonsocialempresa"] = "ESCUADRA SA DE CV"; r["cfd_telefonoempresa"] = "6141234567"; r["cfd_emailempresa"] = "ventas@escuadra.mx";
            r["cfd_rfccliente"] = "XAXX010101000"; r["cfd_razonsocialcliente"] = "CONSTRUCTORA DEL NORTE"; r["cfd_regimenfiscalclienteclave"] = "616"; r["cfd_regimenfiscalcliente"] = "Sin obligaciones fiscales";
            r["cfd_certificadoemisor"] = "30001000000500003416"; r["cfd_comentarios"] = "PAGO DE FACTURAS DE MARZO";
            r["cfd_formapagopclave"] = "03"; r["cfd_formapagop"] = "Transferencia"; r["cfd_monedapclave"] = "MXN"; r["cfd_monedap"] = "Peso Mexicano";
            // The bank and payment-chain fields are empty strings rather than DBNull, so the row
            // has a value in every column the report reads.
            r["cfd_tipocadenapago"] = ""; r["cfd_tipocadenapagoclave"] = ""; r["cfd_numerooperacion"] = "OP-5521"; r["cfd_tipocambiop"] = "1";
            r["cfd_rfcemisorctaord"] = ""; r["cfd_nombancoordext"] = ""; r["cfd_ctaordenante"] = ""; r["cfd_rfcemisorctaben"] = ""; r["cfd_ctabeneficiario"] = "";
            r["cfd_cadenapago"] = ""; r["cfd_sellopago"] = "";
            r["cfd_fechaemision"] = new DateTime(2024, 3, 28, 10, 15, 0);
            r["cfd_fechapago"] = new DateTime(2024, 3, 27, 9, 0, 0);
            r["cfd_monto"] = 1500.5m;
            dt.Rows.Add(r);
            return dt;
        }

        static DataTable Domicilios()
        {
            // The schema comes from ClaseAssortedDataTables, so the address columns match what the
            // application itself builds.
            DataTable dt = new ClaseAssortedDataTables().CfdisCpDomicilios();
            DataRow r = dt.NewRow();
            // Every string column starts as "" and every other column as DBNull before the few
            // address fields are set; street "AV. JUAREZ" and number "100" are expected to render
            // together as "AV. JUAREZ 100".
            foreach (DataColumn c in dt.Columns) r[c] = c.DataType == typeof(string) ? (object)"" : DBNull.Value;
            r["cfdd_calleexpedicion"] = "AV. JUAREZ"; r["cfdd_numextexpedicion"] = "100"; r["cfdd_cpexpedicion"] = "31000";
            r["cfdd_callefacturar"] = "CALLE 5"; r["cfdd_cpfacturar"] = "31100";
            dt.Rows.Add(r);
            return dt;
        }

        /// <summary>The paid documents (LeerConceptosCfdiPagoDet) with the columns the report binds.</summary>
        static DataTable DocumentosPagados(int filas)
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "det_seriecfdipadre", "det_foliocfdipadre", "det_uuidcfdipadre", "det_monedaclavecfdipadre", "det_metodopagoclavecfdipadre", "det_tipocambiocfdipadre", "det_parcialidad" })
            {
                dt.Columns.Add(c, typeof(string));
            }
            dt.Columns.Add("det_saldoanterior", typeof(decimal));
            dt.Columns.Add("det_importepagado", typeof(decimal));
            dt.Columns.Add("det_saldoinsoluto", typeof(decimal));
            for (int i = 1; i <= filas; i++)
            {
                // Values go in column order: seven strings, then three decimals. For i = 1 the row
                // reads "A", "501", "UUID-001", a previous balance of 2001, 1234.5 paid and 765.5
                // outstanding, which is 2001 − 1234.5. Passing filas = 0 gives an empty table.
                dt.Rows.Add("A", (500 + i).ToString(), "UUID-" + i.ToString("000"), "MXN", "PPD", "1", "1", 2000m + i, 1234.5m, 765.5m + i);
            }
            return dt;
        }

        static RepCfdiFacturaPago Pago(DataTable documentos)
        {
            var tablas = new ClaseAssortedDataTables();
            DataTable trasladosDocs = tablas.CfdisCpTrasladosDocs();
            // Values are positional in the column order of the table ClaseAssortedDataTables
            // builds. The amount 170.28 is the base 1064.22 times 0.16 (170.2752), rounded to two
            // decimals.
            trasladosDocs.Rows.Add(7, 1, 1, "A", "501", 1064.22m, 170.28m, "002", "0.160000", "Tasa");
            DataTable trasladosTotal = tablas.CfdisCpTrasladosTotal();
            trasladosTotal.Rows.Add(1064.22m, 170.28m, "002", "0.160000", "Tasa");
            string sello = "SELLOCFDI0123456789ABCDEFGH";
            // The retention tables come back empty from ClaseAssortedDataTables. The
            // related-documents table has four string columns added by name and no rows.
            return new RepCfdiFacturaPago("2024-03-28T10:16:02", "5FB2822E-396D-4725-8521-CDC4BDD20CCF", "00001000000504465028", "SELLOSAT987654321", sello,
                "||1.1|5FB2822E|2024-03-28T10:16:02||", null, CfdiPago(), Domicilios(), documentos, trasladosDocs, trasladosTotal,
                tablas.CfdisCpRetencionesDocs(), tablas.CfdisCpRetencionesTotal(), new DataTable { Columns = { "cfdr_folio", "cfdr_uuid", "cfdr_tiporelacion", "cfdr_tiporelacionclave" } });
        }

        [Fact]
        public void PagoCfdi_PdfLlevaLosDatosEnElOrdenDeLaHoja()
        {
            // Two paid documents are rendered, and the assertion that follows requires everything
            // to fit on one page.
            string[] paginas = Paginas(Pago(DocumentosPagados(2)));

            Assert.Single(paginas);
            string t = paginas[0];
            // Header, then issuer and receiver, the payment, the paid documents (calculated fields
            // and their {0:N2} format), the taxes and the fiscal data, top to bottom.
            EnOrden(t, "FERRETERIA LA ESCUADRA", "PAGO v2.0", "CP 1207", new DateTime(2024, 3, 28).ToString("dd MMMM yyyy").ToUpper(),
                "EMISOR", "AV. JUAREZ 100", "CONSTRUCTORA DEL NORTE",
                "INFORMACION DEL PAGO", "2024-03-27T09:00:00", "03 | Transferencia", "$ 1,500.50", "OP-5521",
                "DOCUMENTOS RELACIONADOS AL PAGO", "A 501", "UUID-001", "2,001.00", "1,234.50", "766.50",
                "A 502", "UUID-002", "2,002.00", "767.50",
                "IMPUESTOS TRASLADADOS POR DOCUMENTO", "1,064.22", "170.28",
                "5FB2822E-396D-4725-8521-CDC4BDD20CCF", "PAGO DE FACTURAS DE MARZO", "SELLO DIGITAL DEL CFDI");
            // The bank panel has no payer RFC, so it stays hidden; the withheld taxes too.
            Assert.DoesNotContain("DATOS BANCARIOS", t);
            Assert.DoesNotContain("IMPUESTOS RETENIDOS", t);
            // No field of the rendered page may contain the text "#ERROR".
            Assert.DoesNotContain("#ERROR", t);
        }
    }
}
