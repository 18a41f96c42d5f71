/*
 * Reads the local ticketsdetalletemporal table that holds the lines of the ticket being built. Two
 * grouped queries merge repeated lines of the same article into one row: they sum the quantities
 * and keep the smallest id, position and subposition, so the merged row sorts where the article
 * first appeared. Another method turns the pending ticket and terminal ids found in the detail
 * into a list. The "next" queries work out the next id, position or subposition from the current
 * maximum. Nothing is reserved, so each value only changes after the caller inserts a row that
 * uses it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseTicketsTemporal
    {
        #region Funciones ct detalle

        /// <summary>
        /// Lee ticketsdetalletemporal agrupado por articulo
        /// </summary>
        public DataTable LeerCTicketDetAgrupadoBinario()
        {
            // Rows merge only when every non-aggregated column is equal, so a different discount,
            // price scale or promo flag keeps the same article on separate rows. Example: article
            // 5 added twice, with quantities 2 and 3 at positions 4 and 7, gives one row with
            // quantity 5 and position 4. Both cantidad columns and both importe amounts are
            // summed, while unit prices and costs are returned as they are stored.
            return ClassC.LeerTablaLocal(@"SELECT 
                MIN(ctd_idtemp) AS ctd_idtemp,
                MIN(ctd_posicion) AS ctd_posicion,
                MIN(ctd_subposicion) AS ctd_subposicion,
                SUM(ctd_cantidad) AS ctd_cantidad,
                SUM(ctd_cantidad2) AS ctd_cantidad2,
                SUM(ctd_importem1) AS ctd_importem1,
                SUM(ctd_importem2) AS ctd_importem2,
                ctd_idarticulo,
                ctd_codigo,
                ctd_codigoalterno,
                ctd_descripcion,
                ctd_descuentoporciento,
                ctd_costom1,
                ctd_margen,
                ctd_idarticulo,
                ctd_artprecio,
                ctd_preciom1,
                ctd_preciom2,
                ctd_artumvimpre,
                ctd_artumvimpre2,
                ctd_artumvclave,
                ctd_artclavesat,
                ctd_artidmarca,
                ctd_artmarca,
                ctd_artidcla1,
                ctd_artidcla2,
                ctd_artidcla3,
                ctd_idticketpendiente,
                ctd_idticketpendienteterminal,
                ctd_idescalaprecio,
                ctd_escalaprecio,
                ctd_esenvase,
                ctd_promo
            FROM ticketsdetalletemporal 
            GROUP BY 
                ctd_idarticulo,
                ctd_codigo,
                ctd_codigoalterno,
                ctd_descripcion,
                ctd_descuentoporciento,
                ctd_costom1,
                ctd_margen,
                ctd_idarticulo,
                ctd_artprecio,
                ctd_preciom1,
                ctd_preciom2,
                ctd_artumvimpre,
                ctd_artumvimpre2,
                ctd_artumvclave,
                ctd_artclavesat,
                ctd_artidmarca,
                ctd_artmarca,
                ctd_artidcla1,
                ctd_artidcla2,
                ctd_artidcla3,
                ctd_idticketpendiente,
                ctd_idticketpendienteterminal,
                ctd_idescalaprecio,
                ctd_escalaprecio,
                ctd_esenvase,
                ctd_promo
            ORDER BY ctd_posicion ASC, ctd_subposicion ASC;");
        }

        /// <summary>
        /// Lee detalle filtrado por codigo ingresado / productcode
        /// </summary>
        public DataTable LeerCTicketDetCodigoIngresado(string codigoingresado)
         => ClassC.LeerTablaLocal($@"SELECT *
        FROM ticketsdetalletemporal 
        WHERE ctd_codigoingresado = '{codigoingresado?.Replace("'", "''")}'");

        /// <summary>
        /// Lee ticketsdetalletemporal agrupado MAYOREO
        /// </summary>
        public DataTable LeerCTicketDetAgrupadoMayoreo()
        {
            // This query is built with a StringBuilder. AppendLine ends each fragment with a
            // newline, which keeps every keyword and column apart in the final SQL.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("MIN(ctd_idtemp) AS ctd_idtemp,");
            sb.AppendLine("MIN(ctd_posicion) AS ctd_posicion,");
            sb.AppendLine("MIN(ctd_subposicion) AS ctd_subposicion,");
            // Beside both quantities it sums the sale and special quantities, but it returns no
            // importe amounts at all. Any total the caller needs has to come from the prices.
            sb.AppendLine("SUM(ctd_cantidad) AS ctd_cantidad,");
            sb.AppendLine("SUM(ctd_cantidad2) AS ctd_cantidad2,");
            sb.AppendLine("SUM(ctd_cantidadventa) AS ctd_cantidadventa,");
            sb.AppendLine("SUM(ctd_cantidadespecial) AS ctd_cantidadespecial,");
            sb.AppendLine("ctd_idarticulo,");
            sb.AppendLine("ctd_codigo,");
            sb.AppendLine("ctd_codigoalterno,");
            // It also groups by entered code, warehouses, variant ids and the cobrar column. The
            // same article taken from another warehouse or as another variant therefore stays on
            // its own row.
            sb.AppendLine("ctd_codigoingresado,");
            sb.AppendLine("ctd_descripcion,");
            sb.AppendLine("ctd_descuentoporciento,");
            sb.AppendLine("ctd_costom1,");
            sb.AppendLine("ctd_margen,");
            sb.AppendLine("ctd_idarticulo,");
            sb.AppendLine("ctd_artprecio,");
            sb.AppendLine("ctd_artumvimpre,");
            sb.AppendLine("ctd_artumvimpre2,");
            sb.AppendLine("ctd_artumvclave,");
            sb.AppendLine("ctd_artclavesat,");
            sb.AppendLine("ctd_artidmarca,");
            sb.AppendLine("ctd_artmarca,");
            sb.AppendLine("ctd_artidcla1,");
            sb.AppendLine("ctd_cla1,");
            sb.AppendLine("ctd_artidcla2,");
            sb.AppendLine("ctd_cla2,");
            sb.AppendLine("ctd_artidcla3,");
            sb.AppendLine("ctd_m2,");
            sb.AppendLine("ctd_tipocambio,");
            sb.AppendLine("ctd_idticketpendiente,");
            sb.AppendLine("ctd_idticketpendienteterminal,");
            sb.AppendLine("ctd_idescalaprecio,");
            sb.AppendLine("ctd_escalaprecio,");
            sb.AppendLine("ctd_concargo,");
            sb.AppendLine("ctd_pesado,");
            sb.AppendLine("ctd_lotes,");
            sb.AppendLine("ctd_recetamedica,");
            sb.AppendLine("ctd_idtalla,");
            sb.AppendLine("ctd_idobjetoimpuesto,");
            sb.AppendLine("ctd_esenvase,");
            sb.AppendLine("ctd_promo,");
            sb.AppendLine("ctd_idalmacenventa,");
            sb.AppendLine("ctd_idalmacenespecial,");
            sb.AppendLine("ctd_idvariante,");
            sb.AppendLine("ctd_idvarianteconsin,");
            sb.AppendLine("ctd_varidarticulopater,");
            sb.AppendLine("ctd_varidarticuloinv,");
            sb.AppendLine("ctd_varidarticuloimpuestos,");
            // The last column in the select list has no trailing comma before FROM. Adding a
            // column after it means moving the comma as well.
            sb.AppendLine("ctd_cobrar ");
            sb.AppendLine("FROM ticketsdetalletemporal ");
            sb.AppendLine("GROUP BY ");
            sb.AppendLine("ctd_idarticulo,");
            sb.AppendLine("ctd_codigo,");
            sb.AppendLine("ctd_codigoalterno,");
            sb.AppendLine("ctd_codigoingresado,");
            sb.AppendLine("ctd_descripcion,");
            sb.AppendLine("ctd_descuentoporciento,");
            sb.AppendLine("ctd_costom1,");
            sb.AppendLine("ctd_margen,");
            sb.AppendLine("ctd_idarticulo,");
            sb.AppendLine("ctd_artprecio,");
            sb.AppendLine("ctd_artumvimpre,");
            sb.AppendLine("ctd_artumvimpre2,");
            sb.AppendLine("ctd_artumvclave,");
            sb.AppendLine("ctd_artclavesat,");
            sb.AppendLine("ctd_artidmarca,");
            sb.AppendLine("ctd_artmarca,");
            sb.AppendLine("ctd_artidcla1,");
            sb.AppendLine("ctd_cla1,");
            sb.AppendLine("ctd_artidcla2,");
            sb.AppendLine("ctd_cla2,");
            sb.AppendLine("ctd_artidcla3,");
            sb.AppendLine("ctd_m2,");
            sb.AppendLine("ctd_tipocambio,");
            sb.AppendLine("ctd_idticketpendiente,");
            sb.AppendLine("ctd_idticketpendienteterminal,");
            sb.AppendLine("ctd_idescalaprecio,");
            sb.AppendLine("ctd_escalaprecio,");
            sb.AppendLine("ctd_concargo,");
            sb.AppendLine("ctd_pesado,");
            sb.AppendLine("ctd_lotes,");
            sb.AppendLine("ctd_recetamedica,");
            sb.AppendLine("ctd_idtalla,");
            sb.AppendLine("ctd_idobjetoimpuesto,");
            sb.AppendLine("ctd_esenvase,");
            sb.AppendLine("ctd_promo,");
            sb.AppendLine("ctd_idalmacenventa,");
            sb.AppendLine("ctd_idalmacenespecial,");
            sb.AppendLine("ctd_idvariante,");
            sb.AppendLine("ctd_idvarianteconsin,");
            sb.AppendLine("ctd_varidarticulopater,");
            sb.AppendLine("ctd_varidarticuloinv,");
            sb.AppendLine("ctd_varidarticuloimpuestos,");
            // The GROUP BY list has to keep naming every non-aggregated column of the select list.
            // A column added to one list and not the other makes the query invalid.
            sb.AppendLine("ctd_cobrar");
            // The rows are ordered by the MIN position and subposition. A line with subpositions
            // comes right after the first main line of its group.
            sb.AppendLine("ORDER BY ctd_posicion ASC, ctd_subposicion ASC;");

            string consulta = sb.ToString();
            return ClassC.LeerTablaLocal(consulta);
        }
        #endregion

        #region Recibos pendientes

        /// <summary>
        /// Lista recibos pendientes asociados con el ticket temporal
        /// </summary>
        public List<modRecibosPendientesSeleccionados> ListaTicketsPendientes()
        {
            List<modRecibosPendientesSeleccionados> salida = new();
            // The rows returned here must contain the columns ctd_idticketpendiente and
            // ctd_idticketpendienteterminal, because both are read below.
            DataTable dt = LeerCTicketDetTicketPendiente();

            // When the check reports no rows, the method returns an empty list, never null, so
            // callers can iterate without checking.
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return salida;
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Convert.ToInt32 throws on DBNull. A row without a pending ticket id stops
                    // the whole listing instead of being skipped.
                    int idticketpendiente = Convert.ToInt32(dr["ctd_idticketpendiente"]);
                    int idticketpendienteterminal = Convert.ToInt32(dr["ctd_idticketpendienteterminal"]);
                    // Each row adds one pair of ticket id and terminal id. A pair found on several
                    // rows is added once for every row.
                    salida.Add(new(idticketpendiente, idticketpendienteterminal));
                }
                return salida;
            }
        }
        #endregion

        #region Siguientes

        /// <summary>
        /// Sigiente ctd_idtemp
        /// </summary>
        public int LeerSiguienteIdTempTicDet()
        {
            StringBuilder sb = new();

            sb.AppendLine("SELECT ");
            // ISNULL turns the NULL that MAX gives on an empty table into 0, so the first id is 1.
            // Gaps are not reused: with ids 1, 2 and 5 the result is 6.
            sb.AppendLine("ISNULL(MAX(ctd_idtemp), 0) + 1 ");
            sb.AppendLine("FROM ticketsdetalletemporal;");

            return ClassC.LeerIntLocal(sb.ToString());
        }

        /// <summary>
        /// Siguiente posicion
        /// </summary>
        public int LeerSiguientePosiTicDet()
        {
            StringBuilder sb = new();

            sb.AppendLine("SELECT ");
            // Same rule for main positions: an empty ticket gives 1, and highest position 3 gives
            // 4. A position taken by a deleted line is not filled again.
            sb.AppendLine("ISNULL(MAX(ctd_posicion), 0) + 1 ");
            sb.AppendLine("FROM ticketsdetalletemporal;");

            return ClassC.LeerIntLocal(sb.ToString());
        }

        /// <summary>
        /// Siguiente subposicion para detalle que tiene subdetalle
        /// </summary>
        public int LeerSiguienteSubPosiTicDet(int posicion)
        {
            StringBuilder sb = new();

            sb.AppendLine("SELECT ");
            // The maximum only counts rows in the given position, so each main line numbers its
            // own subdetails. Example: position 3 with subpositions 0 and 1 gives 2, and a
            // position with no rows gives 1.
            sb.AppendLine("ISNULL(MAX(ctd_subposicion), 0) + 1 ");
            sb.AppendLine("FROM ticketsdetalletemporal ");
            // posicion is an int, so only digits go into the SQL text.
            sb.AppendLine($"WHERE ctd_posicion = {posicion};");

            return ClassC.LeerIntLocal(sb.ToString());
        }

        /// <summary>
        /// Obtiene la ultima posición del item
        /// </summary>
        public int LeerUltimaPosiTicDet()
        {
            StringBuilder sb = new();

            sb.AppendLine("SELECT ");
            // Unlike LeerSiguientePosiTicDet it adds nothing. An empty table returns 0, which
            // callers can read as "no lines yet", and otherwise the value is the highest position
            // in use.
            sb.AppendLine("ISNULL(MAX(ctd_posicion), 0) ");
            sb.AppendLine("FROM ticketsdetalletemporal;");

            return ClassC.LeerIntLocal(sb.ToString());
        }
        #endregion
    }
}
