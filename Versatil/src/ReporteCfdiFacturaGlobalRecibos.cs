/*
 * Builds the list of receipts behind a global invoice: Recibos reads the invoice detail, fetches
 * each ticket and fills a typed table, then the private constructor passes that table to
 * RepListaSimple with the receipt count in the header and its sum as summary text. The terminal
 * configured through claseMireDor decides whether a ticket is read locally or remotely.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// The receipts a global invoice covers (frmCfdisFacturasGlobal, export "recibos"): the detail
    /// of the invoice (claseCfdiFacturaglobal.LeerDetalleRecibos) with each receipt read from this
    /// terminal's database when it is its own and from the cloud otherwise, and the total under the
    /// list.
    /// </summary>
    public class ReporteCfdiFacturaGlobalRecibos : RepListaSimple
    {
        private static readonly Columna[] Columnas =
        {
            new Columna("rec_recibo", "RECIBO", 3.0D),
            new Columna("rec_fecha", "FECHA", 3.4D, "{0:g}"),
            new Columna("rec_cliente", "CLIENTE", 6.8D),
            new Columna("rec_moneda", "MONEDA", 2.6D),
            new Columna("rec_total", "TOTAL", 3.0D, Importe, true),
        };

        /// <summary>
        /// Chains to the private constructor so the table is built once and then used for the
        /// header count, the rows and the total.
        /// </summary>
        public ReporteCfdiFacturaGlobalRecibos(int IdCfdi, int IdSucursal, int IdTerminal)
            : this(Recibos(IdCfdi, IdSucursal, IdTerminal), IdCfdi)
        {
        }

        private ReporteCfdiFacturaGlobalRecibos(DataTable recibos, int IdCfdi)
            : base("RECIBOS DE LA FACTURA GLOBAL", new[] { "FACTURA", IdCfdi.ToString(), "RECIBOS", recibos.Rows.Count.ToString() },
                  Columnas, recibos, "TOTAL: " + Total(recibos).ToString("N2"))
        {
        }

        private static DataTable Recibos(int IdCfdi, int IdSucursal, int IdTerminal)
        {
            // The decimal type of rec_total lets Total cast directly, and the DateTime type of
            // rec_fecha lets the "{0:g}" format apply.
            DataTable recibos = new DataTable();
            recibos.Columns.Add("rec_recibo", typeof(string));
            recibos.Columns.Add("rec_fecha", typeof(DateTime));
            recibos.Columns.Add("rec_cliente", typeof(string));
            recibos.Columns.Add("rec_moneda", typeof(string));
            recibos.Columns.Add("rec_total", typeof(decimal));

            ZalviVan.claseMireDor ClassO = new ZalviVan.claseMireDor(1);
            ZalviVan.claseCfdiFacturaglobal ClassFG = new ZalviVan.claseCfdiFacturaglobal();
            ZalviVan.claseTicketsa ClassTic = new ZalviVan.claseTicketsa();
            ZalviVan.claseTicketsaLocal ClassTicLoc = new ZalviVan.claseTicketsaLocal();
            foreach (DataRow det in ClassFG.LeerDetalleRecibos(IdCfdi, IdSucursal, IdTerminal).Rows)
            {
                int idsucursal = Convert.ToInt32(det["det_idsucursal"]);
                int idterminal = Convert.ToInt32(det["det_idterminal"]);
                int idticket = Convert.ToInt32(det["det_idticket"]);
                // A ticket from the configured terminal is read through the local class by ticket
                // id only; any other is read by branch, terminal and id.
                DataTable ticket = idterminal == ClassO.IdTerminal
                    ? ClassTicLoc.LeerTicketSingle(idticket)
                    : ClassTic.LeerTicketSingle(idsucursal, idterminal, idticket);
                foreach (DataRow dr in ticket.Rows)
                {
                    // The label joins number, letter, a space and the ticket id with group
                    // separators, so number 2, letter A and ticket 12345 give "2A 12,345"; every
                    // row the ticket read returns adds one receipt.
                    recibos.Rows.Add(dr["suct_numero"].ToString() + dr["suct_letra"].ToString() + " " + idticket.ToString("###,##0"),
                        Convert.ToDateTime(dr["tic_fecha"]), dr["tic_cliente"].ToString(), dr["tic_moneda"].ToString(), Decimal(dr, "tic_total"));
                }
            }
            return recibos;
        }

        private static decimal Total(DataTable recibos)
        {
            decimal total = 0;
            foreach (DataRow dr in recibos.Rows)
            {
                total += (decimal)dr["rec_total"];
            }
            return total;
        }
    }
}
