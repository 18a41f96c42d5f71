/*
 * Builds MySQL aggregate queries over the tax and payment-method cut tables and hands the finished
 * SQL text to ClassC.LeerTablaNubeMy, LeerDecimalNubeMy or LeerIntNubeMy, returning whatever
 * DataTable, decimal or int those readers give back. Most report methods come as overloads that
 * scope rows in one of three ways: by a cut id (idcortex), by a year with an optional month, or by
 * an inclusive range of days from inicio to fin. Optional filters follow one shared rule: a
 * terminal id, and in some methods the branch id, narrow the query only when greater than zero. No
 * method here stores anything between calls, so they can be called in any order. The one helper,
 * FiltrarListaIdsTickets, rewrites a comma list of ticket ids so LeerImpuestosXTotal2 can place it
 * inside an IN clause.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace ZalviVan
{
	/// <summary>
	/// Clase para el manejo de los cortes de información de MySql con la versión 2025.05
	/// </summary>
	public partial class claseCortesXNubeMy
    {
        /// <summary>
        /// Leer los impuestos agrupados por Impuesto
        /// para cortesivasimpuestos
        /// </summary>
        public DataTable LeerImpuestosXTotal2(
            int idsucursal,
            int idterminal,
            int idcortex,
            string idtickets)
        {
            // Returns one row per tax id and name, with four sums taken only over the cut's rows
            // for the given branch whose ticket id appears in idtickets. LeerImpuestosXTotalii
            // runs the same query without the ticket restriction.
            string Consulta = "SELECT ";
            Consulta += "cori_idimpuesto, ";
            Consulta += "cori_impuesto, ";
            Consulta += "SUM(cori_basem1) AS cori_basem1, ";
            Consulta += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Consulta += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Consulta += "SUM(cori_totalm1) AS cori_totalm1 ";
            Consulta += "FROM cortesivasimpuestos ";
            Consulta += "WHERE cori_idcortex = " + idcortex.ToString();
            Consulta += " AND cori_idsucursal = " + idsucursal.ToString();
            // The caller's list is not inserted as given; FiltrarListaIdsTickets rebuilds it from
            // the parts that parse as numbers. For example, "'12', 7,abc" becomes IN(12,7). A list
            // with no numeric part, such as "a,b", becomes IN(NULL).
            Consulta += " AND cori_idticket IN(" + FiltrarListaIdsTickets(idtickets) + ") ";
            // The terminal filter is added only for positive ids. With idterminal = 0, or any
            // negative value, the sums cover every terminal of the branch within the cut. The same
            // rule applies to idterminal in every method of this class.
            if (idterminal > 0)
            {
                Consulta += " AND cori_idterminal = " + idterminal.ToString();
            }
            // The grouping uses both the tax id and its name. If one cori_idimpuesto was stored
            // under two different cori_impuesto texts, it comes back as two separate rows.
            Consulta += " GROUP BY ";
            Consulta += " cori_idimpuesto, ";
            Consulta += " cori_impuesto ";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Deja en la lista de tickets solo identificadores numéricos
        /// </summary>
        private static string FiltrarListaIdsTickets(string idtickets)
        {
            // A null or empty list also returns "NULL", so the caller builds "IN(NULL)" and the
            // query returns no rows instead of failing on "IN()".
            if (string.IsNullOrEmpty(idtickets))
            {
                return "NULL";
            }

            // Walks the comma-separated parts and keeps only those that parse as a 64-bit integer.
            // It then rejoins them with commas and no spaces.
            StringBuilder lista = new StringBuilder();
            // A trailing or doubled comma produces an empty part. That part fails the parse and is
            // dropped, so "5,,6," yields "5,6".
            foreach (string parte in idtickets.Split(','))
            {
                long id;
                // Trims in three steps: whitespace, then single quotes, then whitespace again, so
                // " ' 7 ' " ends as "7". TryParse with its default style also accepts a leading
                // sign, so "-3" is kept. Values outside the long range fail and are skipped.
                if (long.TryParse(parte.Trim().Trim('\'').Trim(), out id))
                {
                    // A comma is written only before the second and later kept ids. Rejected parts
                    // therefore leave no gaps: "1,x,2" becomes "1,2". Duplicate ids are kept as
                    // they come.
                    if (lista.Length > 0)
                    {
                        lista.Append(",");
                    }
                    // The parsed number is written back in place of the original text. Leading
                    // zeros and a plus sign disappear this way: "007" becomes "7" and "+5" becomes
                    // "5".
                    lista.Append(id.ToString());
                }
            }

            // If the input had text but no part parsed, the builder is still empty. The method
            // then falls back to the same "NULL" result as for an empty input.
            return lista.Length > 0 ? lista.ToString() : "NULL";
        }

        /// <summary>
        /// Leer los impuestos agrupados por Impuesto
        /// para cortesivasimpuestos
        /// </summary>
        public DataTable LeerImpuestosXTotalii(
            int idsucursal,
            int idterminal,
            int idcortex)
        {
            // Same grouping and four sums as LeerImpuestosXTotal2, but over every ticket of the
            // cut for the branch, optionally narrowed to one terminal.
            string Consulta = "SELECT ";
            Consulta += "cori_idimpuesto, ";
            Consulta += "cori_impuesto, ";
            Consulta += "SUM(cori_basem1) AS cori_basem1, ";
            Consulta += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            Consulta += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Consulta += "SUM(cori_totalm1) AS cori_totalm1 ";
            Consulta += "FROM cortesivasimpuestos ";
            Consulta += "WHERE cori_idcortex = " + idcortex.ToString();
            Consulta += " AND cori_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Consulta += " AND cori_idterminal = " + idterminal.ToString();
            }
            Consulta += " GROUP BY ";
            Consulta += " cori_idimpuesto, ";
            Consulta += " cori_impuesto ";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer los impuestos agrupados
        /// para cortes1ivasimpuestos
        /// </summary>
        public DataTable LeerImpuestosCRxTotalii(
            int idsucursal,
            int idterminal,
            int idcortex,
            int reembolso)
        {
            // Reads cortes1ivasimpuestos and returns three sums per tax. Unlike the
            // cortesivasimpuestos queries, it has no cori_baseacumuladom1 column.
            string Consulta = "SELECT ";
            Consulta += "cori_idimpuesto, ";
            Consulta += "cori_impuesto, ";
            Consulta += "SUM(cori_basem1) AS cori_basem1, ";
            Consulta += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            Consulta += "SUM(cori_totalm1) AS cori_totalm1 ";
            Consulta += "FROM cortes1ivasimpuestos ";
            Consulta += "WHERE cori_idcortex = " + idcortex.ToString();
            Consulta += " AND cori_idsucursal = " + idsucursal.ToString();
            // The reembolso filter is always applied, even when reembolso is 0. Unlike idterminal,
            // 0 is not treated as "all": it matches only rows whose cori_reembolso is 0.
            Consulta += " AND cori_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                Consulta += " AND cori_idterminal = " + idterminal.ToString();
            }
            Consulta += " GROUP BY ";
            Consulta += " cori_idimpuesto, ";
            Consulta += " cori_impuesto ";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

		/// <summary>
		/// Leer los impuestos agrupados
		/// para cortes2ivasimpuestos
		/// </summary>
		public DataTable LeerImpuestosDAxTotalii(
			int idsucursal,
			int idterminal,
			int idcortex,
			int reembolso)
		{
			// Same query shape as LeerImpuestosCRxTotalii, but it reads cortes2ivasimpuestos. The
			// reembolso value is likewise always matched exactly.
			string Consulta = "SELECT ";
			Consulta += "cori_idimpuesto, ";
			Consulta += "cori_impuesto, ";
			Consulta += "SUM(cori_basem1) AS cori_basem1, ";
			Consulta += "SUM(cori_trasladom1) AS cori_trasladom1, ";
			Consulta += "SUM(cori_totalm1) AS cori_totalm1 ";
			Consulta += "FROM cortes2ivasimpuestos ";
			Consulta += "WHERE cori_idcortex = " + idcortex.ToString();
            Consulta += " AND cori_idsucursal = " + idsucursal.ToString();
            Consulta += " AND cori_reembolso = " + reembolso.ToString();
			if (idterminal > 0)
			{
				Consulta += " AND cori_idterminal = " + idterminal.ToString();
			}
			Consulta += " GROUP BY ";
			Consulta += " cori_idimpuesto, ";
			Consulta += " cori_impuesto ";

			return ClassC.LeerTablaNubeMy(Consulta);
		}

		/// <summary>
		/// Leer las formas de pago por concepto
		/// para cortesformapago
		/// </summary>
		public decimal LeerFormaPagoX(
			int idsucursal,
            int idterminal,
			int idcortex,
			int IdFormaPago)
        {
            // Sums corf_cantidadm1 for a single payment method within one cut and branch. When no
            // row matches, MySQL's SUM yields NULL. The decimal returned in that case is whatever
            // ClassC.LeerDecimalNubeMy produces for NULL.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            Consulta += "WHERE corf_idcortex = " + idcortex.ToString();
            Consulta += " AND corf_idformapago = " + IdFormaPago.ToString();
			Consulta += " AND corf_idsucursal = " + idsucursal.ToString();

			if (idterminal > 0)
			{
				Consulta += " AND corf_idterminal = " + idterminal.ToString();
			}

			return ClassC.LeerDecimalNubeMy(Consulta);
        }

        /// <summary>
        /// Leer la sumatoria de total por
        /// forma de pago para cortes de dias anteriores
        /// </summary>
        public decimal LeerFormaPagoX(
            int idsucursal,
            int idterminal,
            int anio,
            int mes,
            int IdFormaPago)
        {
            // Same single total, scoped by calendar year instead of cut id. It therefore adds up
            // rows from every cut of the branch that fall in that year.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            Consulta += "WHERE corf_idformapago = " + IdFormaPago.ToString();
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            Consulta += " AND YEAR(corf_fecha) = " + anio.ToString();

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }
            // The month is optional. For example, mes = 3 adds MONTH(corf_fecha) = 3, while mes =
            // 0 leaves the whole year in the sum.
            if (mes > 0)
            {
                Consulta += " AND MONTH(corf_fecha) = " + mes.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Consulta);
        }

        /// <summary>
        /// Leer la sumatoria de total por
        /// forma de pago para cortes ii
        /// </summary>
        public decimal LeerFormaPagoX(
            int idsucursal,
            int idterminal,
            DateTime inicio,
            DateTime fin,
            int IdFormaPago)
        {
            // Same total over a range of days. DATE() drops the time of day, so both ends are
            // whole days and inclusive. Passing the same day as inicio and fin covers that entire
            // day; an inicio later than fin matches no row.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            Consulta += "WHERE corf_idformapago = " + IdFormaPago.ToString();
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            // The "yyyy-MM-dd" format writes only the date part of inicio and fin. Any time of day
            // on those parameters has no effect on the result.
            Consulta += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// muestra el detalle de los pagos para los rangos de fechas
        /// para la clase cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXFP(
            int idsucursal,
            int idterminal,
            int Anio,
            int Mes,
            int idfp)
        {
            // Returns one detail row per positive payment line of the chosen method, ticket and
            // client. Rows are limited to tickets with tic_status = 1 and to the given year, with
            // an optional month.
            string Consulta = "SELECT ";
            // Because the WHERE clause already keeps only amounts above zero, this IF always
            // yields 1. Summing corf_conteo over the returned rows therefore gives the number of
            // payments.
            Consulta += "IF(corf_cantidadm1 > 0, 1, 0) AS corf_conteo, ";
            // The terminal label joins the letter and number columns with no separator. For
            // example, letra "A" and numero 3 give "A3".
            Consulta += "CONCAT(suct_letra, suct_numero) AS ter_terminal, ";
            Consulta += "corf_fecha, ";
            Consulta += "corf_cantidadm1, ";
            Consulta += "tic_clientenumero, ";
            Consulta += "cli_nombre ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN tickets ";
            // The ticket is matched on both its id and its terminal. A payment line only pairs
            // with the ticket that has the same id on the same terminal.
            Consulta += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            Consulta += "INNER JOIN clientes ";
            Consulta += "ON tic_idcliente = cli_id ";
            // This inner join keeps only payment rows whose terminal id has a row in
            // sucursalesterminales. Payments without such a row are left out of the detail.
            Consulta += "INNER JOIN sucursalesterminales ";
            Consulta += "ON corf_idterminal = suct_id ";
            Consulta += "WHERE corf_cantidadm1 > 0 ";
            Consulta += " AND tic_status = 1 ";
            Consulta += " AND corf_idformapago = " + idfp.ToString();
            Consulta += " AND YEAR(corf_fecha) = " + Anio.ToString();
            // Here the branch filter is optional too: idsucursal = 0 lists payments from all
            // branches. LeerFormaPagoX and the other cut queries always filter by branch.
            if (idsucursal > 0)
                Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            if (Mes > 0)
            {
                Consulta += " AND MONTH(corf_fecha) = " + Mes.ToString();
            }

            // Rows come back sorted alphabetically by client name, and chronologically within each
            // client.
            Consulta += " ORDER BY ";
            Consulta += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// muestra el detalle de los pagos para los rangos de fechas
        /// para la clase cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXFPtotal(
            int idsucursal,
            int idterminal,
            int Anio,
            int Mes,
            int idfp)
        {
            // Because there is no GROUP BY, the query returns exactly one row even when nothing
            // matches. In that case corf_conteo is 0 and corf_cantidadm1 is NULL.
            string Consulta = "SELECT ";
            // COUNT and SUM run over the same joined and filtered rows as the detail, giving the
            // count and total in a single row. Like the detail it keeps tic_status = 1; it has no
            // terminal-table join.
            Consulta += "COUNT(corf_cantidadm1) AS corf_conteo, ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN tickets ";
            Consulta += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            Consulta += "INNER JOIN clientes ";
            Consulta += "ON tic_idcliente = cli_id ";
            Consulta += "WHERE corf_cantidadm1 > 0 ";
            Consulta += " AND tic_status = 1 ";
            Consulta += " AND corf_idformapago = " + idfp.ToString();
            Consulta += " AND YEAR(corf_fecha) = " + Anio.ToString();
            if (idsucursal > 0)
                Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            if (Mes > 0)
            {
                Consulta += " AND MONTH(corf_fecha) = " + Mes.ToString();
            }

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// muestra el detalle de los pagos para los rangos de fechas
        /// para la clase cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXFP(
            int idsucursal,
            int idterminal,
            DateTime inicio,
            DateTime fin,
            int idfp)
        {
            // Date-range form of the detail list. DATE() compares whole days, both inclusive, and
            // there is no month parameter.
            string Consulta = "SELECT ";
            Consulta += "IF(corf_cantidadm1 > 0, 1, 0) AS corf_conteo, ";
            Consulta += "CONCAT(suct_letra, suct_numero) AS ter_terminal, ";
            Consulta += "corf_fecha, ";
            Consulta += "corf_cantidadm1, ";
            Consulta += "tic_clientenumero, ";
            Consulta += "cli_nombre ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN tickets ";
            Consulta += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            Consulta += "INNER JOIN clientes ";
            Consulta += "ON tic_idcliente = cli_id ";
            Consulta += "INNER JOIN sucursalesterminales ";
            Consulta += "ON corf_idterminal = suct_id ";
            Consulta += "WHERE corf_cantidadm1 > 0 ";
            Consulta += " AND tic_status = 1 ";
            Consulta += " AND corf_idformapago = " + idfp.ToString();
            // Only the calendar day of inicio and fin reaches the SQL, so a range from a day to
            // the same day returns that whole day's payments.
            Consulta += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0)
                Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Consulta += " AND corf_idterminal = " + idterminal.ToString();

            Consulta += " ORDER BY ";
            Consulta += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// muestra el detalle de los pagos para los rangos de fechas
        /// para la clase cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXFPtotal(
            int idsucursal,
            int idterminal,
            DateTime inicio,
            DateTime fin,
            int idfp)
        {
            // Date-range counterpart of the year/month total. Its count and sum cover the same
            // whole-day, inclusive rows as the date-range LeerFormaPagoXFP, apart from the
            // terminal join.
            string Consulta = "SELECT ";
            Consulta += "COUNT(corf_cantidadm1) AS corf_conteo, ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN tickets ";
            Consulta += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            Consulta += "INNER JOIN clientes ";
            Consulta += "ON tic_idcliente = cli_id ";
            Consulta += "WHERE corf_cantidadm1 > 0 ";
            Consulta += " AND tic_status = 1 ";
            Consulta += " AND corf_idformapago = " + idfp.ToString();
            Consulta += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0)
                Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Consulta += " AND corf_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// muestra el detalle de los pagos para los rangos de fechas con 
        /// el # de cliente agrupado
        /// para la clase cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXFPGroupCteNumero(
            int idsucursal,
            int idterminal,
            int Anio,
            int Mes,
            int idfp)
        {
            // Collapses the year/month detail into one row per client number and name. Each row
            // holds that client's payment count, amount total and latest payment time.
            string Consulta = "SELECT ";
            // IF returns 0 or 1 and never NULL, and COUNT counts every non-NULL value. This column
            // is therefore the number of payment rows per client, not a sum of the flags.
            Consulta += "COUNT(IF(corf_cantidadm1 > 0, 1, 0)) AS corf_conteo, ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            // MAX picks each client's most recent payment time within the filtered rows.
            Consulta += "MAX(corf_fecha) AS corf_fecha, ";
            // An empty ter_terminal column gives this grouped table the same column names as
            // LeerFormaPagoXFP. A single terminal label does not fit a row that merges several
            // terminals.
            Consulta += "'' AS ter_terminal, ";
            Consulta += "tic_clientenumero, ";
            Consulta += "cli_nombre ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN tickets ";
            Consulta += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            Consulta += "INNER JOIN clientes ";
            Consulta += "ON tic_idcliente = cli_id ";
            Consulta += "WHERE corf_cantidadm1 > 0 ";
            Consulta += " AND tic_status = 1 ";
            Consulta += " AND corf_idformapago = " + idfp.ToString();
            Consulta += " AND YEAR(corf_fecha) = " + Anio.ToString();
            if (idsucursal > 0)
                Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            if (Mes > 0)
            {
                Consulta += " AND MONTH(corf_fecha) = " + Mes.ToString();
            }

            // Rows are split on the pair of values. The same cli_nombre appearing with two
            // different tic_clientenumero values yields two rows.
            Consulta += " GROUP BY ";
            Consulta += " tic_clientenumero, ";
            Consulta += " cli_nombre ";

            Consulta += " ORDER BY ";
            Consulta += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// muestra el detalle de los pagos para los rangos de fechas con 
        /// el # de cliente agrupado
        /// para la clase cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXFPGroupCteNumero(
            int idsucursal,
            int idterminal,
            DateTime inicio,
            DateTime fin,
            int idfp)
        {
            // Date-range form of the per-client grouping. Days are compared through DATE() and
            // both ends are inclusive.
            string Consulta = "SELECT ";
            Consulta += "COUNT(IF(corf_cantidadm1 > 0, 1, 0)) AS corf_conteo, ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "MAX(corf_fecha) AS corf_fecha, ";
            Consulta += "'' AS ter_terminal, ";
            Consulta += "tic_clientenumero, ";
            Consulta += "cli_nombre ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN tickets ";
            Consulta += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            Consulta += "INNER JOIN clientes ";
            Consulta += "ON tic_idcliente = cli_id ";
            Consulta += "WHERE corf_cantidadm1 > 0 ";
            Consulta += " AND tic_status = 1 ";
            Consulta += " AND corf_idformapago = " + idfp.ToString();
            Consulta += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0)
                Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Consulta += " AND corf_idterminal = " + idterminal.ToString();

            Consulta += " GROUP BY ";
            Consulta += " tic_clientenumero, ";
            Consulta += " cli_nombre ";

            Consulta += " ORDER BY ";
            Consulta += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaNubeMy(Consulta);
        } 
        /// <summary>
        /// Leer las formas de pago por concepto
        /// muestra el detalle de los pagos para los rangos de fechas con 
        /// el # de cliente
		/// para contar el total de registros
        /// para la clase cortesformapago
        /// </summary>
        public int LeerFormaPagoXFPGroupCteNumeroContar(
            int idsucursal,
            DateTime inicio,
            DateTime fin,
            int idfp,
            int idcliente)
        {
            // Counts one client's payment rows for a method between two timestamps. The client is
            // selected through tic_idcliente.
            string Consulta = "SELECT ";
            Consulta += "COUNT(corf_cantidadm1) AS corf_conteo ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN tickets ";
            Consulta += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            Consulta += "INNER JOIN clientes ";
            Consulta += "ON tic_idcliente = cli_id ";
            // Unlike the other XFP queries, this one does not filter on tic_status. Tickets of any
            // status are counted.
            Consulta += "WHERE corf_cantidadm1 > 0 ";
            Consulta += " AND corf_idformapago = " + idfp.ToString();
            // These bounds compare full timestamps, not days. For example, a fin at 00:00:00 keeps
            // only rows up to the first second of that day, and later rows on the same day are
            // excluded.
            Consulta += " AND corf_fecha >= '" + inicio.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            Consulta += " AND corf_fecha <= '" + fin.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            if (idsucursal > 0)
                Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            // The client filter is always added. Grouping still splits the count by
            // tic_clientenumero and cli_nombre, so a client whose tickets carry two numbers
            // produces two rows. The int returned is whatever ClassC.LeerIntNubeMy reads from that
            // result.
            Consulta += " AND tic_idcliente = " + idcliente.ToString();
            Consulta += " GROUP BY ";
            Consulta += " tic_clientenumero, ";
            Consulta += " cli_nombre ";

            return ClassC.LeerIntNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// muestra en el reporte solo las necesarias
        /// para la clase cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(
            int idsucursal,
            int idterminal,
            int idcortex,
            int IdFormaPago)
        {
            // Lists one payment method's totals within a cut, split by currency. Each row holds
            // sums of both corf_cantidad and corf_cantidadm1, plus the method and currency
            // descriptions.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidad) AS corf_cantidad, ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "corf_idformapago, ";
            Consulta += "corf_idmoneda, ";
            Consulta += "cat_descripcioninterna, ";
            Consulta += "mon_descripcion ";
            Consulta += "FROM cortesformapago ";
            // Both joins are inner joins. Payment rows whose method id has no cat33formadepago
            // row, or whose currency id has no monedas row, drop out of the sums.
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON corf_idformapago = cat_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON corf_idmoneda = mon_id ";
            Consulta += " WHERE corf_idcortex = " + idcortex.ToString();
            Consulta += " AND corf_idformapago = " + IdFormaPago.ToString();
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            // Grouping by currency means a method paid in two currencies returns two rows.
            Consulta += " GROUP BY ";
            Consulta += " corf_idmoneda, ";
            Consulta += " mon_descripcion, ";
            Consulta += " corf_idformapago, ";
            Consulta += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// para cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(
            int idsucursal,
            int idterminal,
            int anio,
            int mes,
            int IdFormaPago)
        {
            // Same per-currency breakdown by year, with an optional month. It has no cut filter,
            // so every cut of the branch in that period is included.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidad) AS corf_cantidad, ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "corf_idformapago, ";
            Consulta += "corf_idmoneda, ";
            Consulta += "cat_descripcioninterna, ";
            Consulta += "mon_descripcion ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON corf_idformapago = cat_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON corf_idmoneda = mon_id ";
            Consulta += " WHERE corf_idformapago = " + IdFormaPago.ToString();
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            Consulta += " AND YEAR(corf_fecha) = " + anio.ToString();

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                Consulta += " AND MONTH(corf_fecha) = " + mes.ToString();
            }

            Consulta += " GROUP BY ";
            Consulta += " corf_idmoneda, ";
            Consulta += " mon_descripcion, ";
            Consulta += " corf_idformapago, ";
            Consulta += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// para cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(
            int idsucursal,
            int idterminal,
            DateTime inicio,
            DateTime fin,
            int IdFormaPago)
        {
            // Same per-currency breakdown over an inclusive range of whole days.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidad) AS corf_cantidad, ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "corf_idformapago, ";
            Consulta += "corf_idmoneda, ";
            Consulta += "cat_descripcioninterna, ";
            Consulta += "mon_descripcion ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON corf_idformapago = cat_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON corf_idmoneda = mon_id ";
            Consulta += " WHERE corf_idformapago = " + IdFormaPago.ToString();
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            Consulta += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            Consulta += " GROUP BY ";
            Consulta += " corf_idmoneda, ";
            Consulta += " mon_descripcion, ";
            Consulta += " corf_idformapago, ";
            Consulta += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// muestra en el reporte solo las necesarias
        /// para la clase cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(
            int idsucursal,
            int idterminal,
            int idcortex)
        {
            // Returns one row per payment method found in the cut, with its total. Currencies are
            // not separated and no method id is excluded.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "corf_idformapago, ";
            Consulta += "cat_descripcioninterna ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON corf_idformapago = cat_id ";
            Consulta += " WHERE corf_idcortex = " + idcortex.ToString();
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }
            Consulta += " GROUP BY ";
            Consulta += " corf_idformapago, ";
            Consulta += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// para cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(
            int idsucursal,
            int idterminal,
            int anio,
            int mes)
        {
            // Year/month form of the per-method totals. mes = 0 keeps the whole year.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "corf_idformapago, ";
            Consulta += "cat_descripcioninterna ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON corf_idformapago = cat_id ";
            Consulta += " WHERE YEAR(corf_fecha) = " + anio.ToString();
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                Consulta += " AND MONTH(corf_fecha) = " + mes.ToString();
            }

            Consulta += " GROUP BY ";
            Consulta += " corf_idformapago, ";
            Consulta += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(Consulta);
        }


        /// <summary>
        /// Leer las formas de pago por concepto
        /// para cortesformapago
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(
            int idsucursal,
            int idterminal,
            DateTime inicio,
            DateTime fin)
        {
            // Date-range form of the per-method totals. Days are compared through DATE(), and both
            // inclusive.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "corf_idformapago, ";
            Consulta += "cat_descripcioninterna ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON corf_idformapago = cat_id ";
            Consulta += " WHERE DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            Consulta += " GROUP BY ";
            Consulta += " corf_idformapago, ";
            Consulta += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(Consulta);
        }


        /// <summary>
        /// Leer las formas de pago por concepto
        /// sumatoria de todas menos las de la lista
        /// </summary>
        public decimal LeerFormaPagoXOtros(
            int idsucursal,
            int idterminal,
            int idcortex,
            int IdFormaPago)
        {
            // Sums every payment of the cut except the chosen method and the seven fixed ids
            // listed in the NOT IN.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            Consulta += "WHERE corf_idcortex = " + idcortex.ToString();
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            // For example, IdFormaPago = 1 produces NOT IN(1,9001,...,9007). Rows whose
            // corf_idformapago is NULL also fall out, because NOT IN over NULL is not true in SQL.
            Consulta += " AND corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007)";

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// sumatoria de todas menos las de la lista
        /// </summary>
        public decimal LeerFormaPagoXOtros(
            int idsucursal,
            int idterminal,
            int anio,
            int mes,
            int IdFormaPago)
        {
            // Year/month form of the "all other methods" total, using the same exclusion list.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            Consulta += "WHERE corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            Consulta += " AND YEAR(corf_fecha) = " + anio.ToString();

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                Consulta += " AND MONTH(corf_fecha) = " + mes.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// sumatoria de todas menos las de la lista
        /// </summary>
        public decimal LeerFormaPagoXOtros(
            int idsucursal,
            int idterminal,
            DateTime inicio,
            DateTime fin,
            int IdFormaPago)
        {
            // Date-range form of the "all other methods" total. It covers whole days, both
            // inclusive.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            Consulta += "WHERE corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            Consulta += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// sumatoria de todas menos las de la lista
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(
            int idsucursal,
            int idterminal,
            int idcortex,
            int IdFormaPago)
        {
            // Breaks the "all other methods" total down by method and currency. Unlike
            // LeerFormaPagoXMostrar, it returns only the corf_cantidadm1 sum and no corf_cantidad
            // column.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "corf_idformapago, ";
            Consulta += "corf_idmoneda, ";
            Consulta += "cat_descripcioninterna, ";
            Consulta += "mon_descripcion ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON corf_idformapago = cat_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON corf_idmoneda = mon_id ";
            Consulta += " WHERE corf_idcortex = " + idcortex.ToString();
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            Consulta += " AND corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            // One row per method and currency pair. The inner joins above drop rows with no
            // catalog or currency match.
            Consulta += " GROUP BY ";
            Consulta += " corf_idformapago, ";
            Consulta += " cat_descripcioninterna, ";
            Consulta += " corf_idmoneda, ";
            Consulta += " mon_descripcion";

            return ClassC.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Leer las formas de pago por concepto
        /// sumatoria de todas menos las de la lista
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(
            int idsucursal,
            int idterminal,
            int anio,
            int mes,
            int IdFormaPago)
        {
            // Year/month form of the "other methods" breakdown. mes = 0 keeps the whole year.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "corf_idformapago, ";
            Consulta += "corf_idmoneda, ";
            Consulta += "cat_descripcioninterna, ";
            Consulta += "mon_descripcion ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON corf_idformapago = cat_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON corf_idmoneda = mon_id ";
            Consulta += " WHERE corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            Consulta += " AND YEAR(corf_fecha) = " + anio.ToString();

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                Consulta += " AND MONTH(corf_fecha) = " + mes.ToString();
            }

            Consulta += " GROUP BY ";
            Consulta += " corf_idformapago, ";
            Consulta += " cat_descripcioninterna, ";
            Consulta += " corf_idmoneda, ";
            Consulta += " mon_descripcion";

            return ClassC.LeerTablaNubeMy(Consulta);
        }

        /// <summary>
        /// Leer las formas de pago por concepto
        /// sumatoria de todas menos las de la lista,
        /// agrupadas por forma de pago
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(
            int idsucursal,
            int idterminal,
            DateTime inicio,
            DateTime fin,
            int IdFormaPago)
        {
            // Date-range form of the "other methods" breakdown, using the same exclusion list and
            // whole-day inclusive bounds.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            Consulta += "corf_idformapago, ";
            Consulta += "corf_idmoneda, ";
            Consulta += "cat_descripcioninterna, ";
            Consulta += "mon_descripcion ";
            Consulta += "FROM cortesformapago ";
            Consulta += "INNER JOIN cat33formadepago ";
            Consulta += "ON corf_idformapago = cat_id ";
            Consulta += "INNER JOIN monedas ";
            Consulta += "ON corf_idmoneda = mon_id ";
            Consulta += " WHERE corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            Consulta += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            Consulta += " GROUP BY ";
            Consulta += " corf_idformapago, ";
            Consulta += " cat_descripcioninterna, ";
            Consulta += " corf_idmoneda, ";
            Consulta += " mon_descripcion";

            return ClassC.LeerTablaNubeMy(Consulta);

        }

        /// <summary>
        /// Sumatoria de formas de pago contado para obtener
        /// el neto de cuanto había en la caja antes de periodo
        /// en cortesformapago
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(
            int idsucursal,
            int idterminal,
            int idcortex)
        {
            // Sums the positive payment amounts of a cut for the branch. The seven fixed method
            // ids are excluded, but no single chosen method is.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            // Only amounts above zero are summed, so negative rows never reduce the total.
            Consulta += "WHERE corf_cantidadm1 > 0 ";
            Consulta += " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
			Consulta += " AND corf_idcortex = " + idcortex.ToString();
			Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            // The value read back is passed through Math.Abs. Any negative number the reader
            // returns therefore comes back as its positive magnitude.
            return Math.Abs(ClassC.LeerDecimalNubeMy(Consulta));
        }

        /// <summary>
        /// Sumatoria de formas de pago contado para obtener
        /// el neto de cuanto había en la caja antes de periodo
        /// en cortesformapago
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(
            int idsucursal,
            int idterminal,
            int anio,
            int mes)
        {
            // Year/month form of the positive-only total, without a cut filter, using the same
            // exclusions and the final Math.Abs.
            string Consulta = "SELECT ";
            Consulta += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            Consulta += "FROM cortesformapago ";
            Consulta += "WHERE corf_cantidadm1 > 0 ";
            Consulta += " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)";
            Consulta += " AND corf_idsucursal = " + idsucursal.ToString();
            Consulta += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                Consulta += " AND corf_idterminal = " + idterminal.ToString();
            }

            // The month filter is added only for mes > 0. For example, mes = 0 sums the whole
            // year.
            if (mes > 0)
            {
                Consulta += " AND MONTH(corf_fecha) = " + mes.ToString();
            }

            return Math.Abs(ClassC.LeerDecimalNubeMy(Consulta));
        }

    }
}
