/*
 * Builds and reads cash-drawer records for two tables: money entries (cortesxentradasdedinero) and
 * money withdrawals (cortesxretirosdedinero). Both sets share the same esd_* column layout. The
 * Insert and Delete builders return SQL text for the caller to run later, while the Update,
 * Siguiente and Leer methods run their statements right away through ClassC against the local
 * database or a given connection. Cancelling a record does not remove it: it stores who cancelled
 * it and why, and sets esd_status to 0. Every total and grouped report counts only rows with
 * esd_status = 1, so a cancelled amount drops out of every sum. Next-id and next-folio values come
 * from MAX + 1 queries, so a table with no rows yields 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null input returns null, and AppendFormat then writes null as
        /// an empty string, so the column ends up as ''.
        /// </summary>
        private static string TextoSqlSeguro(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns every column of the cortesretenciones rows whose corr_idticket matches. The
        /// ticket id is an int, so the text added to the query can only be digits and an optional
        /// minus sign.
        /// </summary>
        public DataTable LeerRetencionesPorIdTicket(int idticket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM cortesretenciones ";
            cadena += "WHERE corr_idticket = " + idticket.ToString();

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Turns each row of dtXe into one INSERT statement and joins them into a single script.
        /// Nothing is executed here; the caller decides when and where the text runs.
        /// </summary>
        public string InsertEntrada(DataTable dtXe)
        {
            // When ClassAb.DatatableWhithRows returns false, the method returns an empty string,
            // so a caller that joins scripts gets no statement for this table.
            if (!ClassAb.DatatableWhithRows(dtXe))
            {
                return string.Empty;
            }

            StringBuilder cadena = new StringBuilder();

            // Each row must have every esd_* column used below, or the indexer throws.
            // Convert.ToInt32, ToDecimal and ToDateTime throw on DBNull, so any null numeric or
            // date cell stops the whole script from being built.
            foreach (DataRow dw in dtXe.Rows)
            {
                int esd_id = Convert.ToInt32(dw["esd_id"]);
                int esd_idsucursal = Convert.ToInt32(dw["esd_idsucursal"]);
                int esd_idterminal = Convert.ToInt32(dw["esd_idterminal"]);
                int esd_folio = Convert.ToInt32(dw["esd_folio"]);
                int esd_idusuario = Convert.ToInt32(dw["esd_idusuario"]);
                // ToString on a DBNull cell gives an empty string, so null text columns are
                // written as ''.
                string esd_usuario = dw["esd_usuario"].ToString();
                int esd_idautoriza = Convert.ToInt32(dw["esd_idautoriza"]);
                string esd_autoriza = dw["esd_autoriza"].ToString();
                DateTime esd_fecha = Convert.ToDateTime(dw["esd_fecha"]);
                string esd_motivo = dw["esd_motivo"].ToString();
                int esd_idformapago = Convert.ToInt32(dw["esd_idformapago"]);
                string esd_formapago = dw["esd_formapago"].ToString();
                int esd_idmoneda = Convert.ToInt32(dw["esd_idmoneda"]);
                string esd_moneda = dw["esd_moneda"].ToString();
                string esd_tipocambio = dw["esd_tipocambio"].ToString();
                decimal esd_cantidad = Convert.ToDecimal(dw["esd_cantidad"]);
                decimal esd_cantidadm1 = Convert.ToDecimal(dw["esd_cantidadm1"]);
                string esd_detalle = dw["esd_detalle"].ToString();
                int esd_idusuariocancel = Convert.ToInt32(dw["esd_idusuariocancel"]);
                string esd_motivocancel = dw["esd_motivocancel"].ToString();
                int esd_idcortex = Convert.ToInt32(dw["esd_idcortex"]);
                int esd_idcortez = Convert.ToInt32(dw["esd_idcortez"]);
                int esd_status = Convert.ToInt32(dw["esd_status"]);

                // The arguments are passed in the same order as InsertEntradaBase declares its
                // parameters. Swapping two same-typed ints here would compile but write the values
                // into the wrong columns. AppendLine adds a line break after each statement's
                // closing ");".
                cadena.AppendLine(InsertEntradaBase(
                    esd_id,
                    esd_idsucursal,
                    esd_idterminal,
                    esd_folio,
                    esd_idusuario,
                    esd_usuario,
                    esd_idautoriza,
                    esd_autoriza,
                    esd_fecha,
                    esd_motivo,
                    esd_idformapago,
                    esd_formapago,
                    esd_idmoneda,
                    esd_moneda,
                    esd_tipocambio,
                    esd_cantidad,
                    esd_cantidadm1,
                    esd_detalle,
                    esd_idusuariocancel,
                    esd_motivocancel,
                    esd_idcortex,
                    esd_idcortez,
                    esd_status
                    ));
            }

            return cadena.ToString();
        }

        /// <summary>
        /// Builds one INSERT for cortesxentradasdedinero using the caller's explicit esd_id, which
        /// is typically taken from SiguienteEntradaLoc or SiguienteEntradaNube. The VALUES list
        /// must stay in the same order as the column list: 23 columns and 23 values.
        /// </summary>
        public string InsertEntradaBase(
            int identrada,
            int idsucursal,
            int idterminal,
            int folio,
            int idusuario,
            string usuario,
            int idautoriza,
            string autoriza,
            DateTime fecha,
            string motivo,
            int idforma,
            string forma,
            int idmoneda,
            string moneda,
            string tipocambio,
            decimal cantidad,
            decimal cantidadm1,
            string detallemonetario,
            int idusuariocancel,
            string motivocancel,
            int idcortex,
            int idcortez,
            int statuss)
        {
            StringBuilder cadena = new StringBuilder();

            // Each column name and each value goes on its own line. The layout only affects how
            // readable the script is; the SQL server ignores the line breaks.
            cadena.AppendLine("INSERT cortesxentradasdedinero (");
            cadena.AppendLine("esd_id, ");
            cadena.AppendLine("esd_idsucursal, ");
            cadena.AppendLine("esd_idterminal, ");
            cadena.AppendLine("esd_folio, ");
            cadena.AppendLine("esd_idusuario, ");
            cadena.AppendLine("esd_usuario, ");
            cadena.AppendLine("esd_idautoriza, ");
            cadena.AppendLine("esd_autoriza, ");
            cadena.AppendLine("esd_fecha, ");
            cadena.AppendLine("esd_motivo, ");
            cadena.AppendLine("esd_idformapago, ");
            cadena.AppendLine("esd_formapago, ");
            cadena.AppendLine("esd_idmoneda, ");
            cadena.AppendLine("esd_moneda, ");
            cadena.AppendLine("esd_tipocambio, ");
            cadena.AppendLine("esd_cantidad, ");
            cadena.AppendLine("esd_cantidadm1, ");
            cadena.AppendLine("esd_detalle, ");
            cadena.AppendLine("esd_idusuariocancel, ");
            cadena.AppendLine("esd_motivocancel, ");
            cadena.AppendLine("esd_idcortex, ");
            cadena.AppendLine("esd_idcortez, ");
            cadena.AppendLine("esd_status");

            // The text parameters go through TextoSqlSeguro and are wrapped in single quotes.
            // Numeric parameters are written unquoted. Every value line except the last ends with
            // a comma.
            cadena.AppendLine(") VALUES (");

            cadena.AppendFormat("{0},", identrada).AppendLine();
            cadena.AppendFormat("{0},", idsucursal).AppendLine();
            cadena.AppendFormat("{0},", idterminal).AppendLine();
            cadena.AppendFormat("{0},", folio).AppendLine();
            cadena.AppendFormat("{0},", idusuario).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(usuario)).AppendLine();
            cadena.AppendFormat("{0},", idautoriza).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(autoriza)).AppendLine();
            // The date is written as yyyy-MM-dd HH:mm:ss with a 24-hour clock, so 3:05 pm becomes
            // 15:05:00. Any fractional seconds are dropped.
            cadena.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(motivo)).AppendLine();
            cadena.AppendFormat("{0},", idforma).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(forma)).AppendLine();
            cadena.AppendFormat("{0},", idmoneda).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(moneda)).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(tipocambio)).AppendLine();
            // Decimal amounts are formatted by AppendFormat using the current culture's number
            // format and written without quotes.
            cadena.AppendFormat("{0},", cantidad).AppendLine();
            cadena.AppendFormat("{0},", cantidadm1).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(detallemonetario)).AppendLine();
            cadena.AppendFormat("{0},", idusuariocancel).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(motivocancel)).AppendLine();
            cadena.AppendFormat("{0},", idcortex).AppendLine();
            cadena.AppendFormat("{0},", idcortez).AppendLine();
            // esd_status is the last value and has no trailing comma, matching esd_status as the
            // last column without a comma.
            cadena.AppendFormat("{0}", statuss).AppendLine();

            // The statement ends with a semicolon, so several INSERTs joined by InsertEntrada can
            // run as one batch.
            cadena.AppendLine(");");

            return cadena.ToString();
        }

        /// <summary>
        /// Returns, without running it, a DELETE that removes every entry row for one branch,
        /// terminal and cut X. Unlike UpdateXentrada, this removes the rows themselves, cancelled
        /// ones included.
        /// </summary>
        public string DeleteEntrada(int idsucursal, int idterminal, int idcortex)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("DELETE FROM cortesxentradasdedinero ");
            cadena.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            cadena.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return cadena.ToString();
        }

        /// <summary>
        /// Cancels one entry by esd_id. It records the cancelling user and reason and sets
        /// esd_status to 0. From then on the sum queries, which all require esd_status = 1, leave
        /// the row out. The value returned is whatever ClassC.EjecutarComandoLocal reports.
        /// </summary>
        public bool UpdateXentrada(int IdEntrada, int IdUsuarioCancel, string MotivoCancel)
        {
            // Unlike the other builders, this statement uses SqlCommand parameters. MotivoCancel
            // is sent as a value and is never spliced into the SQL text, so it does not need quote
            // escaping.
            SqlCommand cmd = new SqlCommand(
                "UPDATE cortesxentradasdedinero SET " +
                "esd_idusuariocancel = @esd_idusuariocancel, " +
                "esd_motivocancel = @esd_motivocancel, " +
                "esd_status = 0 " +
                "WHERE esd_id = @esd_id");
            cmd.Parameters.AddWithValue("@esd_id", IdEntrada);
            cmd.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmd.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Reads next-id data from the database named by ClassAb.Cnube for one branch and terminal.
        /// The result has two rows: first the entries table's MAX(esd_id) + 1, with 1 when no rows
        /// match, and then ver_id from versatile.
        /// </summary>
        public DataTable SiguienteEntradaNube(int idsucursal, int idterminal)
        {
            // Whatever string ClassC.CondicionIf returns is placed as the function name in front
            // of (MAX(esd_id), 0) and (ver_id, 0), so that function decides how a null MAX or
            // ver_id is replaced.
            string IfNull = ClassC.CondicionIf();
            string cnube = ClassAb.Cnube;

            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * FROM ");
            cadena.AppendLine("(");
            // The constant col_x values (0 here and 1 in the second branch) keep the two rows
            // apart, so UNION does not merge them when the numbers happen to be equal. They also
            // drive the final ordering.
            cadena.AppendFormat("SELECT {0}(MAX(esd_id), 0) + 1 AS esd_id, 0 AS col_x FROM cortesxentradasdedinero WHERE esd_idsucursal = {1} AND esd_idterminal = {2}", IfNull, idsucursal, idterminal).AppendLine();
            cadena.AppendLine("UNION ");
            // The tic_id alias has no effect on the result. A UNION takes its column names from
            // the first SELECT, so both rows come back under esd_id.
            cadena.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", IfNull).AppendLine();
            cadena.AppendLine(") AS V ");
            // Sorting by col_x puts the counter row at index 0 and the versatile row at index 1,
            // so callers can read them by position.
            cadena.AppendLine("ORDER BY V.col_x ASC");

            // The query runs against the cnube connection string and not the local database, which
            // is why the SQL function name comes from CondicionIf here.
            return ClassC.LeerDataTable(cadena.ToString(), cnube);
        }

        /// <summary>
        /// Returns MAX(esd_id) + 1 over the whole local entries table, without filtering by branch
        /// or terminal. With ids 1 to 7 present it returns 8; with no rows ISNULL turns the null
        /// MAX into 0, so it returns 1.
        /// </summary>
        public int SiguienteEntradaLoc()
        {
            string cadena = "SELECT ISNULL(MAX(esd_id),0) + 1 AS esd_id FROM cortesxentradasdedinero;";
            return ClassC.LeerIntLocal(cadena);
        }

        /// <summary>
        /// Folios are numbered within one cut X. If cut 12 already has folios 1, 2 and 5, the next
        /// folio is 6. A cut with no entries starts at 1. Cancelled rows still count toward the
        /// MAX.
        /// </summary>
        public int SiguienteFolioEntrada(int idcortex)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine("SELECT ISNULL(MAX(esd_folio), 0) + 1 AS esd_folio ");
            cadena.AppendLine("FROM cortesxentradasdedinero ");
            cadena.AppendFormat("WHERE esd_idcortex = {0};", idcortex);

            return ClassC.LeerIntLocal(cadena.ToString());
        }

        /// <summary>
        /// Reads all columns of the entry with the given esd_id from the local database. The result
        /// is a table, which is empty when the id does not exist.
        /// </summary>
        public DataTable LeerEntradaXSingle(int IdEntrada)
        {
            string cadena = "SELECT * ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_id = " + IdEntrada.ToString();

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Same filter as DeleteEntrada (branch, terminal and cut X), but it reads the rows using
        /// the connection string c. This lets the same query run against either the local or the
        /// remote database.
        /// </summary>
        public DataTable LeerEntrada(int idsucursal, int idterminal, int idcortex, string c)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM cortesxentradasdedinero ");
            cadena.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            cadena.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return ClassC.LeerDataTable(cadena.ToString(), c);
        }

        /// <summary>
        /// Returns all entries, cancelled ones included, between the start of Inicio's day and
        /// 23:59:59 of Fin's day, oldest first. The time part of both arguments is ignored; for
        /// example, Inicio at 15:30 still starts the range at midnight.
        /// </summary>
        public DataTable LeerEntradaX(DateTime Inicio, DateTime Fin)
        {
            string cadena = "SELECT * ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            cadena += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            cadena += "ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Sums esd_cantidadm1 of the active entries of one cut X paid with the form of payment
        /// idfp. Together with LeerEntradaXOtros, which uses the same idfp, the two sums split the
        /// cut's active entries into that form and all other forms.
        /// </summary>
        public decimal LeerEntradaX(int idcortex, int idfp)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxentradasdedinero ";
            // Only active rows (esd_status = 1) are summed, so entries cancelled through
            // UpdateXentrada do not count. SUM over no rows yields SQL NULL, and
            // ClassC.LeerDecimalLocal decides what that becomes.
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_idcortex = " + idcortex.ToString();
            cadena += " AND esd_idformapago = " + idfp.ToString();

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Sums esd_cantidadm1 over every active entry of one cut X, whatever the form of payment.
        /// </summary>
        public decimal LeerEntradaXTotal(int idcortex)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_idcortex = " + idcortex.ToString();

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Sums active entries by calendar period. Anio always filters the year, and Mes narrows
        /// the sum to one month only when it is above 0. Mes = 3 gives that year's March; Mes = 0
        /// gives the whole year.
        /// </summary>
        public decimal LeerEntradaXTotal(int Anio, int Mes)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND YEAR(esd_fecha) = " + Anio.ToString();

            if (Mes > 0)
            {
                cadena += " AND MONTH(esd_fecha) = " + Mes.ToString();
            }

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Sums active entries from midnight of Inicio's date through 23:59:59 of Fin's date. If
        /// Fin falls before Inicio, BETWEEN matches nothing.
        /// </summary>
        public decimal LeerEntradaXTotal(DateTime Inicio, DateTime Fin)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Uses the warehouse receipt tables, not the cash tables. It totals the received quantity
        /// and cost of one article for one destination branch, joining almacenesentradas to its
        /// detail rows.
        /// </summary>
        public DataTable LeerEntradaP(int IdSucursal, int IdArticulo)
        {
            string cadena = "SELECT ";
            cadena += "alm_idsucursaldestino, ";
            cadena += "SUM(det_cantidadrecibida) AS det_cantidadrecibida, ";
            cadena += "det_descripcion, ";
            cadena += "SUM(det_costoimporte) AS det_costoimporte, ";
            cadena += "det_idarticulo ";
            cadena += "FROM almacenesentradas ";
            cadena += "INNER JOIN almacenesentradasdetalle ";
            // The join matches alm_id to det_id, so each detail row is attached to the header
            // whose alm_id equals its det_id.
            cadena += "ON alm_id = det_id ";
            cadena += "WHERE alm_idsucursaldestino = " + IdSucursal.ToString();
            cadena += " AND det_idarticulo = " + IdArticulo.ToString();
            // Grouping includes det_descripcion. If the same article appears with two different
            // descriptions, the result has two rows instead of one combined total.
            cadena += " GROUP BY ";
            cadena += " alm_idsucursaldestino, ";
            cadena += " det_descripcion, ";
            cadena += " det_idarticulo ";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Sums active entries of one cut X whose form of payment is anything except idfp. NOT IN
        /// with a single value works like &lt;&gt;. Because of that, rows where esd_idformapago is
        /// NULL match neither this query nor LeerEntradaX(idcortex, idfp).
        /// </summary>
        public decimal LeerEntradaXOtros(int idcortex, int idfp)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_idcortex = " + idcortex.ToString();
            cadena += " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Returns one row for each distinct combination of form-of-payment id, form-of-payment
        /// name and reason, with the summed active amount for one cut X. Two entries with the same
        /// form but different reasons stay on separate rows.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idcortex)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            cadena += "esd_idformapago, ";
            cadena += "esd_formapago, ";
            cadena += "esd_motivo ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_idcortex = " + idcortex.ToString();
            cadena += " GROUP BY ";
            cadena += " esd_idformapago, ";
            cadena += " esd_formapago, ";
            cadena += " esd_motivo ";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Same grouping as the per-cut overload but over a year, or over one month of it when Mes
        /// is above 0, following the same Mes rule as LeerEntradaXTotal(Anio, Mes).
        /// </summary>
        public DataTable LeerEntradaXMostrar(int Anio, int Mes)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            cadena += "esd_idformapago, ";
            cadena += "esd_formapago, ";
            cadena += "esd_motivo ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND YEAR(esd_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                cadena += " AND MONTH(esd_fecha) = " + Mes.ToString();
            }
            cadena += " GROUP BY ";
            cadena += " esd_idformapago, ";
            cadena += " esd_formapago, ";
            cadena += " esd_motivo ";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Same grouping as the other overloads, over the whole-day range from Inicio's date
        /// through Fin's date at 23:59:59.
        /// </summary>
        public DataTable LeerEntradaXMostrar(DateTime Inicio, DateTime Fin)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            cadena += "esd_idformapago, ";
            cadena += "esd_formapago, ";
            cadena += "esd_motivo ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            cadena += " GROUP BY ";
            cadena += " esd_idformapago, ";
            cadena += " esd_formapago, ";
            cadena += " esd_motivo ";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Lists every entry of a year, or of one month when Mes is above 0, oldest first. Unlike
        /// the sum methods it does not filter on esd_status, so cancelled rows are included.
        /// </summary>
        public DataTable LeerEntradaXPorMes(int Anio, int Mes)
        {
            string cadena = "SELECT * ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE YEAR(esd_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                cadena += " AND MONTH(esd_fecha) = " + Mes.ToString();
            }
            cadena += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Lists the entries of one cut X in folio order. Statuss picks the status: "0" returns
        /// only cancelled rows and "1" only active ones.
        /// </summary>
        public DataTable LeerEntradaXDeCorteX(int idcortex, string Statuss)
        {
            string cadena = "SELECT * ";
            cadena += "FROM cortesxentradasdedinero ";
            cadena += "WHERE esd_idcortex = " + idcortex.ToString();

            // Any other value, including null or an empty string, matches no case. In that case no
            // status filter is added and every row of the cut is returned.
            switch (Statuss)
            {
                case "0":
                    cadena += " AND esd_status = 0 ";
                    break;

                case "1":
                    cadena += " AND esd_status = 1 ";
                    break;
            }
            cadena += " ORDER BY esd_folio ASC";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Mirrors InsertEntrada for withdrawals: one INSERT per row of dtRet, joined into a script
        /// that is returned unexecuted. It returns an empty string when ClassAb.DatatableWhithRows
        /// is false. Null numeric or date cells make the Convert calls throw.
        /// </summary>
        public string InsertRetiro(DataTable dtRet)
        {
            if (!ClassAb.DatatableWhithRows(dtRet))
            {
                return string.Empty;
            }

            StringBuilder cadena = new StringBuilder();

            // Withdrawal rows are read with the same esd_* column names as entries, so a table
            // built for one layout fits the other.
            foreach (DataRow dw in dtRet.Rows)
            {
                int esd_id = Convert.ToInt32(dw["esd_id"]);
                int esd_idsucursal = Convert.ToInt32(dw["esd_idsucursal"]);
                int esd_idterminal = Convert.ToInt32(dw["esd_idterminal"]);
                int esd_folio = Convert.ToInt32(dw["esd_folio"]);
                int esd_idusuario = Convert.ToInt32(dw["esd_idusuario"]);
                string esd_usuario = dw["esd_usuario"].ToString();
                int esd_idautoriza = Convert.ToInt32(dw["esd_idautoriza"]);
                string esd_autoriza = dw["esd_autoriza"].ToString();
                DateTime esd_fecha = Convert.ToDateTime(dw["esd_fecha"]);
                string esd_motivo = dw["esd_motivo"].ToString();
                int esd_idformapago = Convert.ToInt32(dw["esd_idformapago"]);
                string esd_formapago = dw["esd_formapago"].ToString();
                int esd_idmoneda = Convert.ToInt32(dw["esd_idmoneda"]);
                string esd_moneda = dw["esd_moneda"].ToString();
                string esd_tipocambio = dw["esd_tipocambio"].ToString();
                decimal esd_cantidad = Convert.ToDecimal(dw["esd_cantidad"]);
                decimal esd_cantidadm1 = Convert.ToDecimal(dw["esd_cantidadm1"]);
                string esd_detalle = dw["esd_detalle"].ToString();
                int esd_idusuariocancel = Convert.ToInt32(dw["esd_idusuariocancel"]);
                string esd_motivocancel = dw["esd_motivocancel"].ToString();
                int esd_idcortex = Convert.ToInt32(dw["esd_idcortex"]);
                int esd_idcortez = Convert.ToInt32(dw["esd_idcortez"]);
                int esd_status = Convert.ToInt32(dw["esd_status"]);

                cadena.AppendLine(InsertRetiroBase(
                    esd_id,
                    esd_idsucursal,
                    esd_idterminal,
                    esd_folio,
                    esd_idusuario,
                    esd_usuario,
                    esd_idautoriza,
                    esd_autoriza,
                    esd_fecha,
                    esd_motivo,
                    esd_idformapago,
                    esd_formapago,
                    esd_idmoneda,
                    esd_moneda,
                    esd_tipocambio,
                    esd_cantidad,
                    esd_cantidadm1,
                    esd_detalle,
                    esd_idusuariocancel,
                    esd_motivocancel,
                    esd_idcortex,
                    esd_idcortez,
                    esd_status
                    ));
            }

            return cadena.ToString();
        }

        /// <summary>
        /// Builds one INSERT for cortesxretirosdedinero, with the same column order, quoting and
        /// date format as InsertEntradaBase. The VALUES list must keep the same order as the column
        /// list.
        /// </summary>
        public string InsertRetiroBase(
            int idretiro,
            int idsucursal,
            int idterminal,
            int folio,
            int idusuario,
            string usuario,
            int idautoriza,
            string autoriza,
            DateTime fecha,
            string motivo,
            int idforma,
            string forma,
            int idmoneda,
            string moneda,
            string tipocambio,
            decimal cantidad,
            decimal cantidadm1,
            string detallemonetario,
            int idusuariocancel,
            string motivocancel,
            int idcortex,
            int idcortez,
            int statuss)
        {
            StringBuilder cadena = new StringBuilder();

            // Only the target table differs from the entry version. A change to either column list
            // has to be made in both builders to keep the two tables in step.
            cadena.AppendLine("INSERT cortesxretirosdedinero (");
            cadena.AppendLine("esd_id, ");
            cadena.AppendLine("esd_idsucursal, ");
            cadena.AppendLine("esd_idterminal, ");
            cadena.AppendLine("esd_folio, ");
            cadena.AppendLine("esd_idusuario, ");
            cadena.AppendLine("esd_usuario, ");
            cadena.AppendLine("esd_idautoriza, ");
            cadena.AppendLine("esd_autoriza, ");
            cadena.AppendLine("esd_fecha, ");
            cadena.AppendLine("esd_motivo, ");
            cadena.AppendLine("esd_idformapago, ");
            cadena.AppendLine("esd_formapago, ");
            cadena.AppendLine("esd_idmoneda, ");
            cadena.AppendLine("esd_moneda, ");
            cadena.AppendLine("esd_tipocambio, ");
            cadena.AppendLine("esd_cantidad, ");
            cadena.AppendLine("esd_cantidadm1, ");
            cadena.AppendLine("esd_detalle, ");
            cadena.AppendLine("esd_idusuariocancel, ");
            cadena.AppendLine("esd_motivocancel, ");
            cadena.AppendLine("esd_idcortex, ");
            cadena.AppendLine("esd_idcortez, ");
            cadena.AppendLine("esd_status");

            cadena.AppendLine(") VALUES (");

            // The value lines keep the same layout as the entry version: quoted and escaped text,
            // unquoted numbers, and no comma after esd_status.
            cadena.AppendFormat("{0},", idretiro).AppendLine();
            cadena.AppendFormat("{0},", idsucursal).AppendLine();
            cadena.AppendFormat("{0},", idterminal).AppendLine();
            cadena.AppendFormat("{0},", folio).AppendLine();
            cadena.AppendFormat("{0},", idusuario).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(usuario)).AppendLine();
            cadena.AppendFormat("{0},", idautoriza).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(autoriza)).AppendLine();
            cadena.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(motivo)).AppendLine();
            cadena.AppendFormat("{0},", idforma).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(forma)).AppendLine();
            cadena.AppendFormat("{0},", idmoneda).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(moneda)).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(tipocambio)).AppendLine();
            cadena.AppendFormat("{0},", cantidad).AppendLine();
            cadena.AppendFormat("{0},", cantidadm1).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(detallemonetario)).AppendLine();
            cadena.AppendFormat("{0},", idusuariocancel).AppendLine();
            cadena.AppendFormat("'{0}',", TextoSqlSeguro(motivocancel)).AppendLine();
            cadena.AppendFormat("{0},", idcortex).AppendLine();
            cadena.AppendFormat("{0},", idcortez).AppendLine();
            cadena.AppendFormat("{0}", statuss).AppendLine();

            cadena.AppendLine(");");

            return cadena.ToString();
        }

        /// <summary>
        /// Despite the name, no row is deleted. It marks one withdrawal as cancelled by storing the
        /// user and reason and setting esd_status to 0, which removes it from every withdrawal
        /// total.
        /// </summary>
        public bool DeleteRetiroX(int IdRetiro, int IdUsuarioCancel, string MotivoCancel)
        {
            // As in UpdateXentrada, the values are sent as SqlCommand parameters, so the reason is
            // never placed directly into the SQL text.
            SqlCommand cmd = new SqlCommand(
                "UPDATE cortesxretirosdedinero SET " +
                "esd_idusuariocancel = @esd_idusuariocancel, " +
                "esd_motivocancel = @esd_motivocancel, " +
                "esd_status = 0 " +
                "WHERE esd_id = @esd_id");
            cmd.Parameters.AddWithValue("@esd_id", IdRetiro);
            cmd.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmd.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Returns, unexecuted, a DELETE that physically removes every withdrawal of one branch,
        /// terminal and cut X, whatever their status.
        /// </summary>
        public string DeleteRetiro(int idsucursal, int idterminal, int idcortex)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("DELETE FROM cortesxretirosdedinero ");
            cadena.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            cadena.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return cadena.ToString();
        }

        /// <summary>
        /// Counterpart of SiguienteEntradaNube for withdrawals. It returns two rows from the cnube
        /// database: first the withdrawal counter (MAX + 1, or 1 when empty), then versatile's
        /// ver_id.
        /// </summary>
        public DataTable SiguienteRetiroNube(int idsucursal, int idterminal)
        {
            string IfNull = ClassC.CondicionIf();
            string cnube = ClassAb.Cnube;

            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * FROM ");
            cadena.AppendLine("(");
            // col_x keeps the two rows apart under UNION and orders the counter row first. The
            // second SELECT's tic_id alias is ignored, and both values come back under esd_id.
            cadena.AppendFormat("SELECT {0}(MAX(esd_id), 0) + 1 AS esd_id, 0 AS col_x FROM cortesxretirosdedinero WHERE esd_idsucursal = {1} AND esd_idterminal = {2}", IfNull, idsucursal, idterminal).AppendLine();
            cadena.AppendLine("UNION ");
            cadena.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", IfNull).AppendLine();
            cadena.AppendLine(") AS V ");
            cadena.AppendLine("ORDER BY V.col_x ASC");

            return ClassC.LeerDataTable(cadena.ToString(), cnube);
        }

        /// <summary>
        /// Next local withdrawal id over the whole table, for all branches and terminals. It
        /// returns 1 when the table is empty.
        /// </summary>
        public int SiguienteRetiroLoc()
        {
            string cadena = "SELECT ISNULL(MAX(esd_id),0) + 1 AS esd_id FROM cortesxretirosdedinero;";
            return ClassC.LeerIntLocal(cadena);
        }

        /// <summary>
        /// Next withdrawal folio within one cut X, counted separately from entry folios. A cut with
        /// no withdrawals returns 1.
        /// </summary>
        public int SiguienteFolioRetiro(int idcortex)
        {
            StringBuilder cadena = new StringBuilder();
            cadena.AppendLine("SELECT ISNULL(MAX(esd_folio), 0) + 1 AS esd_folio ");
            cadena.AppendLine("FROM cortesxretirosdedinero ");
            cadena.AppendFormat("WHERE esd_idcortex = {0};", idcortex);

            return ClassC.LeerIntLocal(cadena.ToString());
        }

        /// <summary>
        /// Reads all columns of one withdrawal by esd_id. The returned table is empty when the id
        /// does not exist.
        /// </summary>
        public DataTable LeerRetiroSingle(int IdRetiro)
        {
            string cadena = "SELECT * ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_id = " + IdRetiro.ToString();

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Reads one cut's withdrawals for a branch and terminal through the connection string c.
        /// The filter matches DeleteRetiro, so both methods touch the same set of rows.
        /// </summary>
        public DataTable LeerRetiro(int idsucursal, int idterminal, int idcortex, string c)
        {
            StringBuilder cadena = new StringBuilder();

            cadena.AppendLine("SELECT * ");
            cadena.AppendLine("FROM cortesxretirosdedinero ");
            cadena.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            cadena.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            cadena.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return ClassC.LeerDataTable(cadena.ToString(), c);
        }

        /// <summary>
        /// All withdrawals, cancelled ones included, from midnight of Inicio's date through
        /// 23:59:59 of Fin's date, oldest first.
        /// </summary>
        public DataTable LeerRetiroX(DateTime Inicio, DateTime Fin)
        {
            string cadena = "SELECT * ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            cadena += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            cadena += "ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Active withdrawal total for one cut X and one form of payment. Paired with
        /// LeerRetiroXOtros, which takes the same idfp, it splits the cut's active total by form.
        /// </summary>
        public decimal LeerRetiroX(int idcortex, int idfp)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_idcortex = " + idcortex.ToString();
            cadena += " AND esd_idformapago = " + idfp.ToString();

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Total of all active withdrawals of one cut X. It only counts rows with esd_status = 1,
        /// like every other sum here.
        /// </summary>
        public decimal LeerRetiroXTotal(int idcortex)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_idcortex = " + idcortex.ToString();

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Active withdrawal total for a year, or for one month when Mes is above 0. Mes = 0 gives
        /// the whole year.
        /// </summary>
        public decimal LeerRetiroXTotal(int Anio, int Mes)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND YEAR(esd_fecha) = " + Anio.ToString();

            if (Mes > 0)
            {
                cadena += " AND MONTH(esd_fecha) = " + Mes.ToString();
            }

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Active withdrawal total over whole days, from Inicio's date through 23:59:59 of Fin's
        /// date.
        /// </summary>
        public decimal LeerRetiroXTotal(DateTime Inicio, DateTime Fin)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Active withdrawals of one cut X paid with any form other than idfp. Rows whose form is
        /// NULL are counted by neither this query nor LeerRetiroX(idcortex, idfp).
        /// </summary>
        public decimal LeerRetiroXOtros(int idcortex, int idfp)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_idcortex = " + idcortex.ToString();
            cadena += " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";

            return ClassC.LeerDecimalLocal(cadena);
        }

        /// <summary>
        /// Active withdrawals of one cut X, with amounts summed for each form-of-payment id, form
        /// name and reason.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idcortex)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            cadena += "esd_idformapago, ";
            cadena += "esd_formapago, ";
            cadena += "esd_motivo ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_idcortex = " + idcortex.ToString();
            cadena += " GROUP BY ";
            cadena += " esd_idformapago, ";
            cadena += " esd_formapago, ";
            cadena += " esd_motivo ";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Same grouping over a year, or over one month when Mes is above 0.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int Anio, int Mes)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            cadena += "esd_idformapago, ";
            cadena += "esd_formapago, ";
            cadena += "esd_motivo ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND YEAR(esd_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                cadena += " AND MONTH(esd_fecha) = " + Mes.ToString();
            }
            cadena += " GROUP BY ";
            cadena += " esd_idformapago, ";
            cadena += " esd_formapago, ";
            cadena += " esd_motivo ";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Same grouping over the whole-day range from Inicio's date through Fin's date at
        /// 23:59:59.
        /// </summary>
        public DataTable LeerRetiroXMostrar(DateTime Inicio, DateTime Fin)
        {
            string cadena = "SELECT ";
            cadena += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            cadena += "esd_idformapago, ";
            cadena += "esd_formapago, ";
            cadena += "esd_motivo ";
            cadena += "FROM cortesxretirosdedinero ";
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            cadena += " GROUP BY ";
            cadena += " esd_idformapago, ";
            cadena += " esd_formapago, ";
            cadena += " esd_motivo ";

            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Returns every column of the active withdrawals of one cut X. Cancelled rows are left
        /// out.
        /// </summary>
        public DataTable LeerRetiroXTodos(int idcortex)
        {
            string cadena = "SELECT * ";
            cadena += "FROM cortesxretirosdedinero ";
            // There is no ORDER BY, so the rows come back in whatever order the server chooses.
            // Unlike LeerEntradaXDeCorteX, they are not ordered by folio.
            cadena += "WHERE esd_status = 1 ";
            cadena += " AND esd_idcortex = " + idcortex.ToString();

            return ClassC.LeerTablaLocal(cadena);
        }

    }
}
