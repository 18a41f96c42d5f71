/*
 * Builds and runs stored procedures on the cloud database that wipe sales data, invoice data, or
 * customer numbers, and reports success as a bool. Each public method checks
 * claseTemporal.NubeAmazon to pick one of two paths. The non-"My" path first drops the procedure
 * by name, then wraps a shared SQL body with InicioSql/FinSql, saves it with GuardarSpNube and
 * calls it with LlamarSpNube. The "My" path wraps the same body with InicioMy/FinMy and uses
 * GuardarSpNubeMy/LlamarSpNubeMy. On both paths each step runs only if the one before returned
 * true, so the first failure ends the chain and false comes back.
 */
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        #region Borrar Ventas
        /// <summary>
        /// Borrar las ventas de la nube
        /// </summary>
        public bool BorrarVentas(int idterminal)
        {
            // The initial false is always overwritten, because both branches assign a result.
            // Whatever the chosen helper returns is passed back unchanged.
            bool res = false;

            // The NubeAmazon flag alone decides the path: true uses the "My" helpers, false uses
            // the drop-then-save helpers. Both paths build the same DELETE body from
            // BorrarVentasNubeBase.
            if (claseTemporal.NubeAmazon)
            {
                res = BorrarVentasNubeMy(idterminal);
            }
            else
            {
                res = BorrarVentasNube(idterminal);
            }

            return res;
        }

        private bool BorrarVentasNube(int idterminal)
        {
            // The procedure is named delvennube on every call, so any earlier definition is
            // dropped before the new one is saved. If the drop returns false, nothing is built,
            // saved or called, and false is returned.
            bool res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS delvennube;");

            if (res)
            {
                StringBuilder sb = new StringBuilder();

                // The body has three parts: the opening text that InicioSql produces for the
                // procedure name, the DELETE statements, and the closing text from FinSql(""). The
                // order of the appends fixes the order of the statements inside the procedure.
                sb.Append(ClassC.InicioSql("delvennube"));

                // Only a strictly positive id gives per-terminal deletes. For example, 5 produces
                // statements ending in "= 5". An id of 0 or any negative value falls to the
                // overload without WHERE clauses and empties every listed table for all terminals.
                if (idterminal > 0)
                {
                    sb.Append(BorrarVentasNubeBase(idterminal));
                }
                else
                {
                    sb.Append(BorrarVentasNubeBase());
                }

                sb.Append(ClassC.FinSql(""));

                // Saving has to come first because the call runs the procedure by name. If the
                // save fails, the call is skipped and false is returned.
                res = ClassC.GuardarSpNube(sb.ToString());
                if (res)
                {
                    res = ClassC.LlamarSpNube("delvennube");
                }
            }
            return res;
        }
        /// <summary>
        /// This path builds the same body as BorrarVentasNube with the "My" wrappers and makes no
        /// DROP call itself. Saving and calling still run in sequence, and a failed save skips the
        /// call.
        /// </summary>
        private bool BorrarVentasNubeMy(int idterminal)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("delvennube"));

            if (idterminal > 0)
            {
                sb.Append(BorrarVentasNubeBase(idterminal));
            }
            else
            {
                sb.Append(BorrarVentasNubeBase());
            }

            sb.Append(ClassC.FinMy(""));

            bool res = ClassC.GuardarSpNubeMy(sb.ToString());
            if (res)
            {
                res = ClassC.LlamarSpNubeMy("delvennube");
            }
            return res;
        }

        /// <summary>
        /// Returns one unconditional DELETE per line, so running it removes every row from each
        /// table named. Each group covers a header table and its detail, tax, withholding, payment
        /// and related tables: tickets, the cp copies, cancelled tickets, returns, the three cortes
        /// families, the cortesx cash movements, cotizaciones, porcobrar and the monetary
        /// distribution tables. The statements run inside the procedure in the order appended here.
        /// </summary>
        private string BorrarVentasNubeBase()
        {
            StringBuilder sb = new StringBuilder();

            /*---------Ventas-----------*/
            sb.AppendLine("DELETE FROM articuloscardex;");

            // The ticket header and every table that hangs off it sit in one block, so a run
            // clears headers and their dependent rows together.
            sb.AppendLine("DELETE FROM tickets;");
            sb.AppendLine("DELETE FROM ticketsdetalle;");
            sb.AppendLine("DELETE FROM ticketsdetivasimpuestos;");
            sb.AppendLine("DELETE FROM ticketsivasimpuestos;");
            sb.AppendLine("DELETE FROM ticketsretenciones;");
            sb.AppendLine("DELETE FROM ticketsformasdepago;");
            sb.AppendLine("DELETE FROM ticketsformasdepagocambio;");
            sb.AppendLine("DELETE FROM ticketsformasdepagorecibida;");
            sb.AppendLine("DELETE FROM ticketspedimentos;");

            // The cp block repeats the ticket structure under separate table names and adds
            // ticketsdetcomisionescp, which has no counterpart in the block above. Both blocks are
            // cleared in the same run.
            sb.AppendLine("DELETE FROM ticketscp;");
            sb.AppendLine("DELETE FROM ticketsdetallecp;");
            sb.AppendLine("DELETE FROM ticketsdetivasimpuestoscp;");
            sb.AppendLine("DELETE FROM ticketsivasimpuestoscp;");
            sb.AppendLine("DELETE FROM ticketsretencionescp;");
            sb.AppendLine("DELETE FROM ticketsformasdepagocp;");
            sb.AppendLine("DELETE FROM ticketspedimentoscp;");
            sb.AppendLine("DELETE FROM ticketsdetcomisionescp;");

            sb.AppendLine("DELETE FROM abonoscreditospendientes;");
            sb.AppendLine("DELETE FROM abonoscreditospendienteshist;");

            sb.AppendLine("DELETE FROM ticketscancelados;");
            sb.AppendLine("DELETE FROM ticketscanceladosdetalle;");
            sb.AppendLine("DELETE FROM ticketscanceladosdetivasimpuestos;");
            sb.AppendLine("DELETE FROM ticketscanceladosivasimpuestos;");
            sb.AppendLine("DELETE FROM ticketscanceladosretenciones;");
            sb.AppendLine("DELETE FROM ticketscanceladosformasdepago;");

            sb.AppendLine("DELETE FROM tickets3dev;");
            sb.AppendLine("DELETE FROM tickets3devdetalle;");
            sb.AppendLine("DELETE FROM tickets3devdetivasimpuestos;");
            sb.AppendLine("DELETE FROM tickets3devivasimpuestos;");
            sb.AppendLine("DELETE FROM tickets3devretenciones;");
            sb.AppendLine("DELETE FROM tickets3devformasdepago;");
            sb.AppendLine("DELETE FROM tickets3devpedimentos;");

            // cortes, cortes1 and cortes2 each have the same six tables (main, comisiones,
            // formapago, ivasimpuestos, retenciones, servicios). A table added to one family needs
            // the same line in both this method and the per-terminal overload.
            sb.AppendLine("DELETE FROM cortes;");
            sb.AppendLine("DELETE FROM cortescomisiones;");
            sb.AppendLine("DELETE FROM cortesformapago;");
            sb.AppendLine("DELETE FROM cortesivasimpuestos;");
            sb.AppendLine("DELETE FROM cortesretenciones;");
            sb.AppendLine("DELETE FROM cortesservicios;");

            sb.AppendLine("DELETE FROM cortes1;");
            sb.AppendLine("DELETE FROM cortes1comisiones;");
            sb.AppendLine("DELETE FROM cortes1formapago;");
            sb.AppendLine("DELETE FROM cortes1ivasimpuestos;");
            sb.AppendLine("DELETE FROM cortes1retenciones;");
            sb.AppendLine("DELETE FROM cortes1servicios;");

            sb.AppendLine("DELETE FROM cortes2;");
            sb.AppendLine("DELETE FROM cortes2comisiones;");
            sb.AppendLine("DELETE FROM cortes2formapago;");
            sb.AppendLine("DELETE FROM cortes2ivasimpuestos;");
            sb.AppendLine("DELETE FROM cortes2retenciones;");
            sb.AppendLine("DELETE FROM cortes2servicios;");

            sb.AppendLine("DELETE FROM cortesz;");
            sb.AppendLine("DELETE FROM cortesx;");

            // Each cortesx cash-movement table is listed on its own line. A movement table that is
            // left out keeps its rows after a full wipe.
            sb.AppendLine("DELETE FROM cortesxaperturadecaja;");
            sb.AppendLine("DELETE FROM cortesxentradasdedinero;");
            sb.AppendLine("DELETE FROM cortesxretirosdedinero;");
            sb.AppendLine("DELETE FROM cortesxretirosdedineroboveda;");
            sb.AppendLine("DELETE FROM cortesxpagosaproveedores;");
            sb.AppendLine("DELETE FROM cortesxvalesaempleados;");
            sb.AppendLine("DELETE FROM cortesxenvases;");
            sb.AppendLine("DELETE FROM cortesxenvasesdetalle;");
            sb.AppendLine("DELETE FROM cortesxabonosacredito;");
            sb.AppendLine("DELETE FROM cortesxabonosapartado;");
            sb.AppendLine("DELETE FROM cortesxabonosdomicilio;");
            sb.AppendLine("DELETE FROM cortesxabonosfacturas;");
            sb.AppendLine("DELETE FROM cortesxservicioslibres;");

            // cotizaciones and porcobrar appear only in this unfiltered body. The per-terminal
            // overload has no statements for them, so a terminal-specific run leaves these tables
            // untouched.
            sb.AppendLine("DELETE FROM cotizaciones;");
            sb.AppendLine("DELETE FROM cotizacionesdetalle;");
            sb.AppendLine("DELETE FROM cotizacionesdetivasimpuestos;");
            sb.AppendLine("DELETE FROM cotizacionesivasimpuestos;");

            sb.AppendLine("DELETE FROM porcobrar;");
            sb.AppendLine("DELETE FROM porcobrarhistorial;");

            sb.AppendLine("DELETE FROM distribucionmonetariax;");
            sb.AppendLine("DELETE FROM distribucionmonetariaotrosx;");

            return sb.ToString();
        }
        /// <summary>
        /// The per-terminal variant filters each DELETE on that table's own terminal column, and
        /// the prefix changes from table to table (tic_, det_, corz_, esd_ and so on). Because
        /// idterminal is an int, the formatted value is plain digits. For example, 7 yields "DELETE
        /// FROM tickets WHERE tic_idterminal = 7;". The trailing AppendLine() puts each statement
        /// on its own line, as in the unfiltered body.
        /// </summary>
        private string BorrarVentasNubeBase(int idterminal)
        {
            StringBuilder sb = new StringBuilder();

            /*---------Ventas-----------*/
            sb.AppendFormat("DELETE FROM articuloscardex WHERE artc_idterminal = {0};", idterminal).AppendLine();

            sb.AppendFormat("DELETE FROM tickets WHERE tic_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsdetalle WHERE det_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsdetivasimpuestos WHERE ticdai_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsivasimpuestos WHERE tici_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsretenciones WHERE ticr_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsformasdepago WHERE ticf_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsformasdepagocambio WHERE tfc_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsformasdepagorecibida WHERE ticr_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketspedimentos WHERE ped_idterminal = {0};", idterminal).AppendLine();

            // The cp tables use the same column prefixes as the matching ticket tables (tic_,
            // det_, ticdai_ and so on), so the same column names filter both groups.
            sb.AppendFormat("DELETE FROM ticketscp WHERE tic_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsdetallecp WHERE det_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsdetivasimpuestoscp WHERE ticdai_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsivasimpuestoscp WHERE tici_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsretencionescp WHERE ticr_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsformasdepagocp WHERE ticf_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketspedimentoscp WHERE ped_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketsdetcomisionescp WHERE detc_idterminal = {0};", idterminal).AppendLine();

            sb.AppendFormat("DELETE FROM abonoscreditospendientes WHERE acp_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM abonoscreditospendienteshist WHERE acph_idterminal = {0};", idterminal).AppendLine();

            sb.AppendFormat("DELETE FROM ticketscancelados WHERE tic_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketscanceladosdetalle WHERE det_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketscanceladosdetivasimpuestos WHERE ticdai_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketscanceladosivasimpuestos WHERE tici_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketscanceladosretenciones WHERE ticr_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM ticketscanceladosformasdepago WHERE ticf_idterminal = {0};", idterminal).AppendLine();

            sb.AppendFormat("DELETE FROM tickets3dev WHERE tic_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM tickets3devdetalle WHERE det_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM tickets3devdetivasimpuestos WHERE ticdai_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM tickets3devivasimpuestos WHERE tici_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM tickets3devretenciones WHERE ticr_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM tickets3devformasdepago WHERE ticf_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM tickets3devpedimentos WHERE ped_idterminal = {0};", idterminal).AppendLine();

            // Every cortes family table is filtered on a column whose prefix follows its suffix:
            // corc_ for comisiones, corf_ for formapago, cori_ for ivasimpuestos, corr_ for
            // retenciones, cors_ for servicios. Any new table must use its own column name here,
            // or the generated procedure refers to a column that does not match.
            sb.AppendFormat("DELETE FROM cortes WHERE cor_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortescomisiones WHERE corc_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesformapago WHERE corf_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesivasimpuestos WHERE cori_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesretenciones WHERE corr_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesservicios WHERE cors_idterminal = {0};", idterminal).AppendLine();

            sb.AppendFormat("DELETE FROM cortes1 WHERE cor_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes1comisiones WHERE corc_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes1formapago WHERE corf_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes1ivasimpuestos WHERE cori_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes1retenciones WHERE corr_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes1servicios WHERE cors_idterminal = {0};", idterminal).AppendLine();

            sb.AppendFormat("DELETE FROM cortes2 WHERE cor_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes2comisiones WHERE corc_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes2formapago WHERE corf_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes2ivasimpuestos WHERE cori_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes2retenciones WHERE corr_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortes2servicios WHERE cors_idterminal = {0};", idterminal).AppendLine();

            sb.AppendFormat("DELETE FROM cortesz WHERE corz_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesx WHERE corx_idterminal = {0};", idterminal).AppendLine();

            // Most cortesx movement tables are filtered on an esd_ column. The exceptions are
            // apertura (ape_), envases detail (esdd_), the abono tables (acre_, aapa_, adom_,
            // acfd_) and servicios libres (sl_).
            sb.AppendFormat("DELETE FROM cortesxaperturadecaja WHERE ape_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxentradasdedinero WHERE esd_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxretirosdedinero WHERE esd_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxretirosdedineroboveda WHERE esd_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxpagosaproveedores WHERE esd_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxvalesaempleados WHERE esd_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxenvases WHERE esd_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxenvasesdetalle WHERE esdd_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxabonosacredito WHERE acre_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxabonosapartado WHERE aapa_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxabonosdomicilio WHERE adom_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxabonosfacturas WHERE acfd_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM cortesxservicioslibres WHERE sl_idterminal = {0};", idterminal).AppendLine();

            // Both distribution tables share the dis_idterminal column. They close the
            // per-terminal body, so nothing is returned for cotizaciones or porcobrar.
            sb.AppendFormat("DELETE FROM distribucionmonetariax WHERE dis_idterminal = {0};", idterminal).AppendLine();
            sb.AppendFormat("DELETE FROM distribucionmonetariaotrosx WHERE dis_idterminal = {0};", idterminal).AppendLine();

            return sb.ToString();
        }
        #endregion Borrar Ventas

        #region Borrar Facturas
        /// <summary>
        /// Borrar las facturas de la nube
        /// </summary>
        public bool BorrarFacturas()
        {
            // As with sales, false is only a placeholder. The NubeAmazon flag picks the helper and
            // its result is returned as is. No parameter is taken, so invoice data is always
            // cleared for every terminal.
            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = BorrarFacturasNubeMy();
            }
            else
            {
                res = BorrarFacturasNube();
            }

            return res;
        }
        private bool BorrarFacturasNube()
        {
            // The name delfacnube is reused on every run, so the old definition is dropped before
            // the new body is saved. A false result here skips the build, save and call.
            bool res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS delfacnube;");

            if (res)
            {
                StringBuilder sb = new StringBuilder();

                // The body comes from BorrarFacturasBase between the SQL opening and closing
                // wrappers, then is saved and called only if the save succeeds.
                sb.Append(ClassC.InicioSql("delfacnube"));
                sb.Append(BorrarFacturasBase());
                sb.Append(ClassC.FinSql(""));

                res = ClassC.GuardarSpNube(sb.ToString());
                if (res)
                {
                    res = ClassC.LlamarSpNube("delfacnube");
                }
            }
            return res;
        }
        /// <summary>
        /// This path builds the same invoice body with the "My" wrappers and has no separate drop
        /// step. The call runs only after a successful save.
        /// </summary>
        private bool BorrarFacturasNubeMy()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("delfacnube"));
            sb.Append(BorrarFacturasBase());
            sb.Append(ClassC.FinMy(""));

            bool res = ClassC.GuardarSpNubeMy(sb.ToString());
            if (res)
            {
                res = ClassC.LlamarSpNubeMy("delfacnube");
            }
            return res;
        }
        /// <summary>
        /// Returns unconditional DELETEs for the invoice, global invoice, credit note, payment and
        /// transfer tables, followed by one UPDATE. All of them run in this order inside a single
        /// procedure.
        /// </summary>
        private string BorrarFacturasBase()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DELETE FROM cfdisfacturas;");
            sb.AppendLine("DELETE FROM cfdisfacturasdetalle;");
            sb.AppendLine("DELETE FROM cfdisfacturasivasimpuestos;");
            sb.AppendLine("DELETE FROM cfdisfacturastraslados;");
            sb.AppendLine("DELETE FROM cfdisfacturasretenciones;");
            sb.AppendLine("DELETE FROM cfdisfacturaspedimentos;");

            sb.AppendLine("DELETE FROM cfdisglobal;");
            sb.AppendLine("DELETE FROM cfdisglobaldetalle;");

            sb.AppendLine("DELETE FROM cfdisnotasdecredito;");
            sb.AppendLine("DELETE FROM cfdisnotasdecreditodetalle;");
            sb.AppendLine("DELETE FROM cfdisnotasdecreditodetalleglobal;");
            sb.AppendLine("DELETE FROM cfdisnotasdecreditoivasimpuestos;");
            sb.AppendLine("DELETE FROM cfdisnotasdecreditopedimentos;");

            sb.AppendLine("DELETE FROM cfdispagos;");
            sb.AppendLine("DELETE FROM cfdispagosdetalle;");
            sb.AppendLine("DELETE FROM cfdispagostraslados;");
            sb.AppendLine("DELETE FROM cfdispagosretenciones;");

            sb.AppendLine("DELETE FROM cfdistraslados;");
            sb.AppendLine("DELETE FROM cfdistrasladosdetalle;");

            // The folio reset has no WHERE clause, so every row in cfdisfoliossucs gets cfd_folio
            // = 1. It comes after the deletes in the same procedure and runs whenever that
            // procedure runs.
            sb.AppendLine("UPDATE cfdisfoliossucs SET cfd_folio = 1;");

            return sb.ToString();
        }
        #endregion Borrar Facturas

        #region Borrar Numero Cliente
        /// <summary>
        /// Borrar el numero del cliente de la nube
        /// </summary>
        public bool BorrarNumeroCliente()
        {
            // Uses the same dispatch as the other two public methods. The chosen helper's bool is
            // returned directly.
            bool res = false;

            if (claseTemporal.NubeAmazon)
            {
                res = BorrarNumeroClienteNubeMy();
            }
            else
            {
                res = BorrarNumeroClienteNube();
            }

            return res;
        }
        private bool BorrarNumeroClienteNube()
        {
            // delnumctenube is dropped first so that it can be recreated under the same name. If
            // the drop fails, the method returns false before anything else is attempted.
            bool res = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS delnumctenube;");

            if (res)
            {
                StringBuilder sb = new StringBuilder();

                // The wrapped body holds a single UPDATE. It is saved, then called only when the
                // save reports success.
                sb.Append(ClassC.InicioSql("delnumctenube"));
                sb.Append(BorrarNumeroClienteBase());
                sb.Append(ClassC.FinSql(""));

                res = ClassC.GuardarSpNube(sb.ToString());
                if (res)
                {
                    res = ClassC.LlamarSpNube("delnumctenube");
                }
            }
            return res;
        }
        /// <summary>
        /// This path builds the same update with the "My" wrappers, saves it and calls it, with no
        /// drop step of its own.
        /// </summary>
        private bool BorrarNumeroClienteNubeMy()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("delnumctenube"));
            sb.Append(BorrarNumeroClienteBase());
            sb.Append(ClassC.FinMy(""));

            bool res = ClassC.GuardarSpNubeMy(sb.ToString());
            if (res)
            {
                res = ClassC.LlamarSpNubeMy("delnumctenube");
            }
            return res;
        }
        private string BorrarNumeroClienteBase()
        {
            StringBuilder sb = new StringBuilder();

            // With no WHERE clause, this blanks cli_numero on every row of clientes. The rows stay
            // in the table and only that column is emptied.
            sb.AppendLine("UPDATE clientes SET cli_numero = '';");

            return sb.ToString();
        }
        #endregion Borrar Numero Cliente
    }
}
