/*
 * Prints Z-cut reports by building the ticket text once and sending it to a printer once per copy.
 * Five methods join EncabezadoCorte with one body builder, all called with the cut type "z", then
 * send the text with MandarImprimirGeneric and cut with CortarTicket after each copy. The totals
 * method builds its text with ImprimirTotalesCorteZVersatilbase and prints it through a Telerik
 * Reporting report on the named printer instead.
 */
namespace ZalviVan
{
    public partial class claseImprimir80mmCortes
    {
        public void ImprimirCajerosZVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteZ, int Copias, int padleftt, bool Nube, bool permisoimprimirtotales)
        {
            // The header and body are joined into one string before the loop, so every copy prints
            // exactly the same text and the data is fetched only once.
            string ticket = EncabezadoCorte(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube, 0);
            ticket += BodyCajeros(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube);

            // With Copias at zero or below the loop body never runs and nothing reaches the
            // printer.
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, ticket);
                // An empty ComandosCortar skips cutting; otherwise the cut is sent after each
                // copy, not only after the last one.
                if (ComandosCortar.Length > 0) CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// Follows the same build-once, print-per-copy path as the cashier report, only swapping in
        /// BodyCla2 for the body.
        /// </summary>
        public void ImprimirCla2CorteZVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteZ, int Copias, int padleftt, bool Nube)
        {
            string ticket = EncabezadoCorte(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube, 0);
            ticket += BodyCla2(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube);

            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, ticket);
                if (ComandosCortar.Length > 0) CortarTicket(Impresora, ComandosCortar);
            }
        }

        public void ImprimirImpuestosCorteZVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteZ, int Copias, int padleftt, bool Nube)
        {
            string ticket = EncabezadoCorte(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube, 0);
            ticket += BodyImpuestos(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube);

            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, ticket);
                if (ComandosCortar.Length > 0) CortarTicket(Impresora, ComandosCortar);
            }
        }

        public void ImprimirPagosAProveedoresZVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteZ, int Copias, int padleftt, bool Nube)
        {
            string ticket = EncabezadoCorte(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube, 0);
            ticket += BodyPagoAProveedores(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube);

            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, ticket);
                if (ComandosCortar.Length > 0) CortarTicket(Impresora, ComandosCortar);
            }
        }

        public void ImprimirValesAEmpleadosZVersatil(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int IdCorteZ, int Copias, int padleftt, bool Nube)
        {
            string ticket = EncabezadoCorte(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube, 0);
            ticket += BodyValesAEmpleados(idsucursal, idterminal, IdCorteZ, "z", padleftt, Nube);

            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, ticket);
                if (ComandosCortar.Length > 0) CortarTicket(Impresora, ComandosCortar);
            }
        }

        /// <summary>
        /// The report text comes from ImprimirTotalesCorteZVersatilbase, and primeraimpresion and
        /// permisoimprimirtotales are only passed on to it, so they shape the content, not how it
        /// is printed.
        /// </summary>
        public void ImprimirTotalesCorteZW(string Impresora, string ComandosCortar, int idsucursal, int idterminal, int idcortez, int copias, int padleftt, bool nube, bool primeraimpresion, bool permisoimprimirtotales)
        {
            string ticket = ImprimirTotalesCorteZVersatilbase(idsucursal, idterminal, idcortez, padleftt, nube, primeraimpresion, permisoimprimirtotales);

            for (int conta = 0; conta < copias; conta++)
            {
                // Each copy is printed inside its own try block, so an exception in one copy is
                // discarded and the loop goes on to the next copy without telling the caller.
                try
                {
                    System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
                    printerSettings.PrinterName = Impresora;
                    // StandardPrintController prints without showing a print status dialog.
                    System.Drawing.Printing.PrintController printController = new System.Drawing.Printing.StandardPrintController();
                    Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
                    reportProcessor.PrintController = printController;

                    Telerik.Reporting.InstanceReportSource instanceReportSource = new Telerik.Reporting.InstanceReportSource();
                    // The report gets an empty string and the built ticket text; a new report
                    // instance is made for every copy.
                    instanceReportSource.ReportDocument = new ReporteTicketCorteG80mm(string.Empty, ticket);
                    reportProcessor.PrintReport(instanceReportSource, printerSettings);
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
