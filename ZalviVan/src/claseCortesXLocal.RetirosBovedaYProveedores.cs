/*
 * Reads and writes two local tables of cash movements tied to a cut. The vault withdrawals live in
 * cortesxretirosdedineroboveda and the supplier payments in cortesxpagosaproveedores, and one
 * reader also covers cortesxretirosdedinero. The insert and DELETE builders only return SQL text,
 * so the caller must run that batch; the cancel, next-id and read methods run at once through
 * ClassC. Cancelling keeps the row and sets esd_status to 0, and every sum and "Mostrar" query
 * counts only esd_status = 1, so cancelled rows leave the totals but stay visible to the
 * unfiltered readers. New ids and folios are MAX + 1, read either locally or through the cloud
 * connection ClassAb.Cnube.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        #region Cortez
        #region Cortez_Retiro

        /// <summary>
        /// Lists the rows of cortesxretirosdedinero, not the vault table, for one cut, ordered by
        /// folio. A Statuss of "0" keeps only esd_status 0 rows and "1" keeps only esd_status 1
        /// rows. Any other string, including null, matches no case and returns every status.
        /// </summary>
        public DataTable LeerRetiroXDeCorteX(int idcortex, string Statuss)
        {
            string sqlSelect;

            sqlSelect = "SELECT * ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedinero ";
            sqlSelect = sqlSelect + "WHERE esd_idcortex = " + idcortex.ToString();

            switch (Statuss)
            {
                case "0":
                    sqlSelect = sqlSelect + " AND esd_status = 0 ";
                    break;
                case "1":
                    sqlSelect = sqlSelect + " AND esd_status = 1 ";
                    break;
            }

            // The ORDER BY is appended after the optional status filter, so the SQL stays valid
            // whichever switch case ran or if none did.
            sqlSelect = sqlSelect + " ORDER BY esd_folio ASC";

            return ClassC.LeerTablaLocal(sqlSelect);

        }
        #endregion
        #endregion
        #region Retiros de Boveda

        #region RetirosDeBoveda

        /// <summary>
        /// Turns each row of dtRetBov into one INSERT for cortesxretirosdedineroboveda and returns
        /// them joined by line breaks, without executing anything. When ClassAb.DatatableWhithRows
        /// rejects the table, the result is an empty string, which adds nothing if appended to a
        /// larger batch. Columns are read by name, so the table must carry every esd_ column read
        /// below.
        /// </summary>
        public string InsertRetiroBoveda(DataTable dtRetBov)
        {
            if (!ClassAb.DatatableWhithRows(dtRetBov)) { return string.Empty; }

            StringBuilder sbSentencias = new StringBuilder();


            for (int i = 0; i < dtRetBov.Rows.Count; i++)
            {
                DataRow dtRow = dtRetBov.Rows[i];

                // Numeric and date columns go through Convert, which throws InvalidCastException
                // on DBNull, so each of them must hold a value. Text columns use ToString, which
                // turns DBNull into an empty string.
                int idretiro = Convert.ToInt32(dtRow["esd_id"]);
                int idsucursal = Convert.ToInt32(dtRow["esd_idsucursal"]);
                int idterminal = Convert.ToInt32(dtRow["esd_idterminal"]);
                int folio = Convert.ToInt32(dtRow["esd_folio"]);
                int idusuario = Convert.ToInt32(dtRow["esd_idusuario"]);
                string usuario = dtRow["esd_usuario"].ToString();
                int idautoriza = Convert.ToInt32(dtRow["esd_idautoriza"]);
                string autoriza = dtRow["esd_autoriza"].ToString();
                DateTime fecha = Convert.ToDateTime(dtRow["esd_fecha"]);
                string motivo = dtRow["esd_motivo"].ToString();
                int idforma = Convert.ToInt32(dtRow["esd_idformapago"]);
                string forma = dtRow["esd_formapago"].ToString();
                int idmoneda = Convert.ToInt32(dtRow["esd_idmoneda"]);
                string moneda = dtRow["esd_moneda"].ToString();
                // esd_tipocambio is read as text, so the insert writes it quoted rather than as a
                // bare number.
                string tipocambio = dtRow["esd_tipocambio"].ToString();
                decimal cantidad = Convert.ToDecimal(dtRow["esd_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(dtRow["esd_cantidadm1"]);
                string detallemonetario = dtRow["esd_detalle"].ToString();
                int idusuariocancel = Convert.ToInt32(dtRow["esd_idusuariocancel"]);
                string motivocancel = dtRow["esd_motivocancel"].ToString();
                int idcortex = Convert.ToInt32(dtRow["esd_idcortex"]);
                int idcortez = Convert.ToInt32(dtRow["esd_idcortez"]);
                int statuss = Convert.ToInt32(dtRow["esd_status"]);

                // Each statement already ends in ");", and AppendLine adds a break after it, so
                // the batch reads as one complete INSERT per row in table order.
                sbSentencias.AppendLine(InsertRetiroBovedaBase(idretiro, idsucursal, idterminal,
                   folio, idusuario, usuario, idautoriza,
                   autoriza, fecha, motivo, idforma, forma,
                   idmoneda, moneda, tipocambio, cantidad, cantidadm1,
                   detallemonetario, idusuariocancel, motivocancel,
                   idcortex, idcortez, statuss));
            }

            //Regresar la o las sentencias.
            return sbSentencias.ToString();
        }
        /// <summary>
        /// Builds a single INSERT for cortesxretirosdedineroboveda from explicit values. The column
        /// list and the VALUES list both hold 23 entries in the same order. Adding or moving a
        /// column means editing both lists at the same position, or values land in the wrong
        /// columns.
        /// </summary>
        public string InsertRetiroBovedaBase(int idretiro, int idsucursal, int idterminal,
            int folio, int idusuario, string usuario, int idautoriza,
            string autoriza, DateTime fecha, string motivo, int idforma, string forma,
            int idmoneda, string moneda, string tipocambio, decimal cantidad, decimal cantidadm1,
            string detallemonetario, int idusuariocancel, string motivocancel,
            int idcortex, int idcortez, int statuss)

        {
            StringBuilder sbSentencaInsert = new StringBuilder();
            //Base de Sentencia
            sbSentencaInsert.AppendLine("INSERT cortesxretirosdedineroboveda (");
            sbSentencaInsert.AppendLine("esd_id, ");
            sbSentencaInsert.AppendLine("esd_idsucursal, ");
            sbSentencaInsert.AppendLine("esd_idterminal, ");
            sbSentencaInsert.AppendLine("esd_folio, ");
            sbSentencaInsert.AppendLine("esd_idusuario, ");
            sbSentencaInsert.AppendLine("esd_usuario, ");
            sbSentencaInsert.AppendLine("esd_idautoriza, ");
            sbSentencaInsert.AppendLine("esd_autoriza, ");
            sbSentencaInsert.AppendLine("esd_fecha, ");
            sbSentencaInsert.AppendLine("esd_motivo, ");
            sbSentencaInsert.AppendLine("esd_idformapago, ");
            sbSentencaInsert.AppendLine("esd_formapago, ");
            sbSentencaInsert.AppendLine("esd_idmoneda, ");
            sbSentencaInsert.AppendLine("esd_moneda, ");
            sbSentencaInsert.AppendLine("esd_tipocambio, ");
            sbSentencaInsert.AppendLine("esd_cantidad, ");
            sbSentencaInsert.AppendLine("esd_cantidadm1, ");
            sbSentencaInsert.AppendLine("esd_detalle, ");
            sbSentencaInsert.AppendLine("esd_idusuariocancel, ");
            sbSentencaInsert.AppendLine("esd_motivocancel, ");
            sbSentencaInsert.AppendLine("esd_idcortex, ");
            sbSentencaInsert.AppendLine("esd_idcortez, ");
            // The last column has no trailing comma because it closes the column list.
            sbSentencaInsert.AppendLine("esd_status");
            sbSentencaInsert.AppendLine(") VALUES (");
            //Valores
            sbSentencaInsert.AppendFormat("{0},", idretiro).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idsucursal).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idterminal).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", folio).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idusuario).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(usuario)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idautoriza).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(autoriza)).AppendLine();
            // The date is written as yyyy-MM-dd HH:mm:ss on a 24-hour clock, which keeps the time
            // to the second and drops any fraction.
            sbSentencaInsert.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(motivo)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idforma).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(forma)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idmoneda).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(moneda)).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(tipocambio)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", cantidad).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", cantidadm1).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(detallemonetario)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idusuariocancel).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(motivocancel)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idcortex).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idcortez).AppendLine();
            // The final value carries no comma, matching esd_status as the last column.
            sbSentencaInsert.AppendFormat("{0}", statuss).AppendLine();
            sbSentencaInsert.AppendLine(");");
            //Regresar la sentencia.
            return sbSentencaInsert.ToString();
        }

        /// <summary>
        /// Doubles every single quote so the text can sit between quotes in the built SQL; for
        /// example it's becomes it''s. Null is returned as null instead of throwing on Replace.
        /// </summary>
        private static string EscaparComillasSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Cancels one vault withdrawal by esd_id without removing it. It records who cancelled it
        /// and why, and sets esd_status to 0, so the status-1 sums and lists below skip it. Values
        /// travel as SqlCommand parameters, the command runs immediately through
        /// ClassC.EjecutarComandoLocal, and that call's bool is returned unchanged.
        /// </summary>
        public bool DeleteRetiroBovedaX(int IdRetiro, int IdUsuarioCancel, string MotivoCancel)
        {
            SqlCommand cmdUpdate = new SqlCommand(
                "UPDATE cortesxretirosdedineroboveda SET " +
                "esd_idusuariocancel = @esd_idusuariocancel, " +
                "esd_motivocancel = @esd_motivocancel, " +
                "esd_status = 0 " +
                "WHERE esd_id = @esd_id" );

            // SqlClient binds these by name, so each name must match an @ name in the command
            // text; the order of the AddWithValue calls does not matter.
            cmdUpdate.Parameters.AddWithValue("@esd_id", IdRetiro);
            cmdUpdate.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmdUpdate.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);

            return ClassC.EjecutarComandoLocal(cmdUpdate);
        }
        /// <summary>
        /// Returns, without executing, a DELETE of every vault withdrawal of one branch, terminal
        /// and cut, whatever its esd_status. The text ends in a semicolon, so it can be
        /// concatenated with the batch from InsertRetiroBoveda.
        /// </summary>
        public string DeleteRetiroBoveda(int idsucursal,
            int idterminal, int idcortex)
        {
            StringBuilder sbDeleteRetiro = new StringBuilder();

            sbDeleteRetiro.AppendLine("DELETE FROM cortesxretirosdedineroboveda ");
            sbDeleteRetiro.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            sbDeleteRetiro.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            sbDeleteRetiro.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return sbDeleteRetiro.ToString();
        }
        /// <summary>
        /// Asks the cloud connection ClassAb.Cnube for two values in one query and returns them as
        /// rows of one table. The col_x 0 row is the next esd_id for this branch and terminal: MAX
        /// + 1, or 1 when the pair has no rows, so a highest id of 41 gives 42. The col_x 1 row
        /// carries ver_id from versatile.
        /// </summary>
        public DataTable SiguienteRetiroBovedaNube(int idsucursal, int idterminal)
        {
            // The name returned by ClassC.CondicionIf is placed in front of "(MAX(esd_id), 0)" and
            // "(ver_id, 0)", so it must be a function taking a value and a fallback of 0.
            string condicion = ClassC.CondicionIf();
            string con = ClassAb.Cnube;

            StringBuilder sbID = new StringBuilder();

            sbID.AppendLine("SELECT * FROM " );
            sbID.AppendLine("(");
            // Only this first SELECT is filtered by branch and terminal; ver_id is read from
            // versatile with no WHERE.
            sbID.AppendFormat("SELECT {0}(MAX(esd_id), 0) + 1 AS esd_id, 0 AS col_x FROM cortesxretirosdedineroboveda WHERE esd_idsucursal = {1} AND esd_idterminal = {2}", condicion, idsucursal, idterminal).AppendLine();
            sbID.AppendLine("UNION ");
            // A UNION takes column names from its first SELECT, so the alias tic_id is ignored and
            // both values come back under esd_id. The differing col_x values keep UNION from
            // merging the two rows even when the numbers are equal.
            sbID.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", condicion).AppendLine();
            sbID.AppendLine(") AS V "); 
            // Sorting by col_x puts the next-id row first, so row 0 holds the id and any later
            // rows hold ver_id.
            sbID.AppendLine("ORDER BY V.col_x ASC");

            return ClassC.LeerDataTable(sbID.ToString(),con);
        }
        /// <summary>
        /// Gives the next esd_id over the whole local vault table, not per branch or terminal.
        /// ISNULL turns the MAX of an empty table into 0, so the result is 1 for no rows and 8 when
        /// the highest id is 7.
        /// </summary>
        public int SiguienteRetiroBovedaLoc()
        {
            string sqlSelect = "SELECT ISNULL(MAX(esd_id),0) + 1 AS esd_id FROM cortesxretirosdedineroboveda;";


            return ClassC.LeerIntLocal(sqlSelect);
        }
        /// <summary>
        /// Gives the next folio within one cut only, so folios start again at 1 for each
        /// esd_idcortex; a cut whose highest folio is 3 yields 4.
        /// </summary>
        public int SiguienteFolioRetiroBoveda(int idcortex)
        {
            StringBuilder sbID = new StringBuilder();

            sbID.AppendLine("SELECT ISNULL(MAX(esd_folio), 0) + 1 AS esd_folio ");
            sbID.AppendLine("FROM cortesxretirosdedineroboveda ");
            sbID.AppendFormat("WHERE esd_idcortex = {0};",idcortex);


            return ClassC.LeerIntLocal(sbID.ToString());
        }
        /// <summary>
        /// Reads every vault withdrawal of one branch, terminal and cut, cancelled ones included.
        /// It runs on whatever connection string the caller passes in sqlCon rather than the local
        /// default.
        /// </summary>
        public DataTable LeerRetiroBoveda(int idsucursal,int idterminal, int idcortex, string sqlCon)
        {
            StringBuilder sbDetalleExtracciones = new StringBuilder();

            sbDetalleExtracciones.AppendLine("SELECT * ");
            sbDetalleExtracciones.AppendLine("FROM cortesxretirosdedineroboveda ");
            sbDetalleExtracciones.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            sbDetalleExtracciones.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            sbDetalleExtracciones.AppendFormat("AND esd_idcortex = {0};",idcortex).AppendLine();

            return ClassC.LeerDataTable(sbDetalleExtracciones.ToString(), sqlCon);
        }
        #endregion

        #region CORTE X
        /// <summary>
        /// Reads one vault withdrawal by esd_id, whatever its esd_status.
        /// </summary>
        public DataTable LeerRetiroBovedaXSingle(int IdRetiro)
        {
            string sqlSelect;

            sqlSelect = "SELECT * ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_id = " + IdRetiro.ToString();

            return ClassC.LeerTablaLocal(sqlSelect);
        }
        /// <summary>
        /// Lists vault withdrawals of every status within a date range, ordered by date. Only the
        /// date part of each argument is used: Inicio counts from the start of its day and Fin up
        /// to 23:59:59 of its day, so the same day passed twice returns that whole day.
        /// </summary>
        public DataTable LeerRetiroBovedaX(DateTime Inicio, DateTime Fin)
        {
            string sqlSelect;

            sqlSelect = "SELECT * ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            // The end bound is the date text with " 23:59:59" appended, so the comparison runs on
            // a full timestamp and rows from late in the last day still fall inside.
            sqlSelect = sqlSelect + "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sqlSelect = sqlSelect + "ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaLocal(sqlSelect);

        }
        /// <summary>
        /// Sums esd_cantidadm1 of status-1 withdrawals for one cut and one payment form id, so rows
        /// cancelled by DeleteRetiroBovedaX are left out.
        /// </summary>
        public decimal LeerRetiroBovedaX(int idcortex, int idfp)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_idcortex = " + idcortex.ToString();
            sqlSelect = sqlSelect + " AND esd_idformapago = " + idfp.ToString();

            return ClassC.LeerDecimalLocal(sqlSelect);
        }
        /// <summary>
        /// Gives the same status-1 sum as the previous method, but over every payment form of the
        /// cut.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idcortex)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_idcortex = " + idcortex.ToString();
            
            return ClassC.LeerDecimalLocal(sqlSelect);

        }
        /// <summary>
        /// Gives the status-1 total for a year. A Mes from 1 to 12 narrows it to that month, while
        /// 0 or any negative value skips the month filter and sums the whole year.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int Anio, int Mes)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            // YEAR and MONTH are applied to esd_fecha in each row, so the filter covers the
            // calendar year or month whatever the time of day.
            sqlSelect = sqlSelect + " AND YEAR(esd_fecha) = " + Anio.ToString();

            if (Mes > 0)
            {
                sqlSelect = sqlSelect + " AND MONTH(esd_fecha) = " + Mes.ToString();
            }
            return ClassC.LeerDecimalLocal(sqlSelect);

        }
        /// <summary>
        /// Gives the status-1 total over a whole-day range, from the start of Inicio's day to
        /// 23:59:59 of Fin's day.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(DateTime Inicio, DateTime Fin)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sqlSelect = sqlSelect + " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return ClassC.LeerDecimalLocal(sqlSelect);

        }
        /// <summary>
        /// Sums status-1 amounts of the cut for every payment form except idfp, the counterpart of
        /// the per-form sum above.
        /// </summary>
        public decimal LeerRetiroBovedaXOtros(int idcortex, int idfp)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_idcortex = " + idcortex.ToString();
            // NOT IN holds just one value here, so it acts as "not equal to idfp".
            sqlSelect = sqlSelect + " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";

            return ClassC.LeerDecimalLocal(sqlSelect);
        }
        /// <summary>
        /// Returns one row per status-1 withdrawal of the cut, with amount, payment form and
        /// reason. Nothing is grouped, so two withdrawals with the same reason appear as two rows.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idcortex)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "esd_cantidadm1, ";
            sqlSelect = sqlSelect + "esd_idformapago, ";
            sqlSelect = sqlSelect + "esd_formapago, ";
            sqlSelect = sqlSelect + "esd_motivo ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_idcortex = " + idcortex.ToString();

            return ClassC.LeerTablaLocal(sqlSelect);
        }
        /// <summary>
        /// Returns the same ungrouped detail rows for a year, narrowed to one month when Mes &gt;
        /// 0.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int Anio, int Mes)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "esd_cantidadm1, ";
            sqlSelect = sqlSelect + "esd_idformapago, ";
            sqlSelect = sqlSelect + "esd_formapago, ";
            sqlSelect = sqlSelect + "esd_motivo ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND YEAR(esd_fecha) = " + Anio.ToString();

            if (Mes > 0)
            {
                sqlSelect = sqlSelect + " AND MONTH(esd_fecha) = " + Mes.ToString();
            }
            return ClassC.LeerTablaLocal(sqlSelect);
        }
        /// <summary>
        /// Returns the same ungrouped detail rows over the whole-day range from Inicio to Fin.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(DateTime Inicio, DateTime Fin)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "esd_cantidadm1, ";
            sqlSelect = sqlSelect + "esd_idformapago, ";
            sqlSelect = sqlSelect + "esd_formapago, ";
            sqlSelect = sqlSelect + "esd_motivo ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sqlSelect = sqlSelect + " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return ClassC.LeerTablaLocal(sqlSelect);
        }
        #endregion


        #region Mensualidad

        /// <summary>
        /// Lists every vault withdrawal of a year, or of one month when Mes &gt; 0, ordered by
        /// date. Unlike the sums, it keeps rows with esd_status 0.
        /// </summary>
        public DataTable LeerRetiroBovedaXPorMes(int Anio, int Mes)
        {
            string sqlSelect;

            sqlSelect = "SELECT * ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE YEAR(esd_fecha) = " + Anio.ToString();

            if (Mes > 0)
            {
                sqlSelect = sqlSelect + " AND MONTH(esd_fecha) = " + Mes.ToString();
            }

            sqlSelect = sqlSelect + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaLocal(sqlSelect);
        }
        #endregion
        #endregion
        #region Pagos a Proveedores

        #region Retiros
        /// <summary>
        /// Applies the same filter rules as LeerRetiroXDeCorteX, but on the vault table. "0" or "1"
        /// restricts esd_status, and any other value returns all rows of the cut, ordered by folio.
        /// </summary>
        public DataTable LeerRetiroBovedaXDeCorteX(int idcortex, string Statuss)
        {
            string sqlSelect;

            sqlSelect = "SELECT * ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_idcortex = " + idcortex.ToString();

            switch (Statuss)
            {
                case "0":
                    sqlSelect = sqlSelect + " AND esd_status = 0 ";
                    break;
                case "1":
                    sqlSelect = sqlSelect + " AND esd_status = 1 ";
                    break;
            }

            sqlSelect = sqlSelect + " ORDER BY esd_folio ASC";

            return ClassC.LeerTablaLocal(sqlSelect);

        }

        /// <summary>
        /// Lists all vault withdrawals of a cut, of every status, ordered by folio. It gives the
        /// same rows as LeerRetiroBovedaXDeCorteX called with a Statuss other than "0" or "1".
        /// </summary>
        public DataTable LeerRetiroBovedaXTodos(int idcortex)
        {
            string sqlSelect;

            sqlSelect = "SELECT * ";
            sqlSelect = sqlSelect + "FROM cortesxretirosdedineroboveda ";
            sqlSelect = sqlSelect + "WHERE esd_idcortex = " + idcortex.ToString();

            sqlSelect = sqlSelect + " ORDER BY esd_folio ASC";

            return ClassC.LeerTablaLocal(sqlSelect);

        }

        #endregion
        #endregion
        #region Pagos a Proveedores

        /// <summary>
        /// Builds one INSERT per row for supplier payments, joined and returned as text in the same
        /// way as InsertRetiroBoveda. It returns an empty string when DatatableWhithRows rejects
        /// the table. Each row must also carry esd_idproveedor and esd_proveedor, while esd_detalle
        /// is not read here.
        /// </summary>
        public string InsertPagoProveedor(DataTable dtP)
        {
            if (!ClassAb.DatatableWhithRows(dtP)) { return string.Empty; }

            StringBuilder sbSentencias = new StringBuilder();


            for (int i = 0; i < dtP.Rows.Count; i++)
            {
                DataRow dtRow = dtP.Rows[i];

                // Numeric and date columns throw on DBNull through Convert, and text columns read
                // through ToString become empty strings.
                int idpago = Convert.ToInt32(dtRow["esd_id"]);
                int idsucursal = Convert.ToInt32(dtRow["esd_idsucursal"]);
                int idterminal = Convert.ToInt32(dtRow["esd_idterminal"]);
                int folio = Convert.ToInt32(dtRow["esd_folio"]);
                int idusuario = Convert.ToInt32(dtRow["esd_idusuario"]);
                string usuario = dtRow["esd_usuario"].ToString();
                int idautoriza = Convert.ToInt32(dtRow["esd_idautoriza"]);
                string autoriza = dtRow["esd_autoriza"].ToString();
                DateTime fecha = Convert.ToDateTime(dtRow["esd_fecha"]);
                int idproveedor = Convert.ToInt32(dtRow["esd_idproveedor"]);
                string proveedor = dtRow["esd_proveedor"].ToString();
                string motivo = dtRow["esd_motivo"].ToString();
                int idforma = Convert.ToInt32(dtRow["esd_idformapago"]);
                string forma = dtRow["esd_formapago"].ToString();
                int idmoneda = Convert.ToInt32(dtRow["esd_idmoneda"]);
                string moneda = dtRow["esd_moneda"].ToString();
                string tipocambio = dtRow["esd_tipocambio"].ToString();
                decimal cantidad = Convert.ToDecimal(dtRow["esd_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(dtRow["esd_cantidadm1"]);
                int idusuariocancel = Convert.ToInt32(dtRow["esd_idusuariocancel"]);
                string motivocancel = dtRow["esd_motivocancel"].ToString();
                int idcortex = Convert.ToInt32(dtRow["esd_idcortex"]);
                int idcortez = Convert.ToInt32(dtRow["esd_idcortez"]);
                int statuss = Convert.ToInt32(dtRow["esd_status"]);

                sbSentencias.AppendLine(InsertPagoProveedorBase(idpago, idsucursal, idterminal,
                   folio, idusuario, usuario, idautoriza,
                   autoriza, fecha, idproveedor, proveedor, motivo, idforma, forma,
                   idmoneda, moneda, tipocambio, cantidad, cantidadm1,
                   idusuariocancel, motivocancel,
                   idcortex, idcortez, statuss));
            }

            //Regresar la o las sentencias.
            return sbSentencias.ToString();
        }
        /// <summary>
        /// Builds one INSERT for cortesxpagosaproveedores with 24 columns and 24 values in matching
        /// order. The supplier id and name sit right after esd_fecha in both lists, so positions
        /// from there on differ from the vault insert, and any change must be made at the same
        /// position in both lists.
        /// </summary>
        public string InsertPagoProveedorBase(int idpago, int idsucursal , int idterminal,
             int folio, int idusuario, string usuario, int idautoriza,
             string autoriza, DateTime fecha, int idproveedor, string proveedor, string motivo,
             int idformapagop,
             string formapago, int idmoneda, string moneda,
             string tipocambio, decimal cantidad, decimal cantidadm1,
             int idusuariocancel, string motivocancel,
             int idcortex, int idcortez, int statuss)

        {
            StringBuilder sbSentencaInsert = new StringBuilder();
            //Base de Sentencia
            sbSentencaInsert.AppendLine("INSERT cortesxpagosaproveedores (");
            sbSentencaInsert.AppendLine("esd_id, ");
            sbSentencaInsert.AppendLine("esd_idsucursal, ");
            sbSentencaInsert.AppendLine("esd_idterminal, ");
            sbSentencaInsert.AppendLine("esd_folio, ");
            sbSentencaInsert.AppendLine("esd_idusuario, ");
            sbSentencaInsert.AppendLine("esd_usuario, ");
            sbSentencaInsert.AppendLine("esd_idautoriza, ");
            sbSentencaInsert.AppendLine("esd_autoriza, ");
            sbSentencaInsert.AppendLine("esd_fecha, ");
            sbSentencaInsert.AppendLine("esd_idproveedor, ");
            sbSentencaInsert.AppendLine("esd_proveedor, ");
            sbSentencaInsert.AppendLine("esd_motivo, ");
            sbSentencaInsert.AppendLine("esd_idformapago, ");
            sbSentencaInsert.AppendLine("esd_formapago, ");
            sbSentencaInsert.AppendLine("esd_idmoneda, ");
            sbSentencaInsert.AppendLine("esd_moneda, ");
            sbSentencaInsert.AppendLine("esd_tipocambio, ");
            sbSentencaInsert.AppendLine("esd_cantidad, ");
            sbSentencaInsert.AppendLine("esd_cantidadm1, ");
            sbSentencaInsert.AppendLine("esd_idusuariocancel, ");
            sbSentencaInsert.AppendLine("esd_motivocancel, ");
            sbSentencaInsert.AppendLine("esd_idcortex, ");
            sbSentencaInsert.AppendLine("esd_idcortez, ");
            sbSentencaInsert.AppendLine("esd_status");
            sbSentencaInsert.AppendLine(") VALUES (");
            //Valores
            sbSentencaInsert.AppendFormat("{0},", idpago).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idsucursal).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idterminal).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", folio).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idusuario).AppendLine();
            // Text values are quoted with their quotes doubled by EscaparComillasSql, and a null
            // text argument is written as '', as in the vault insert.
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(usuario)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idautoriza).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(autoriza)).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idproveedor).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(proveedor)).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(motivo)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idformapagop).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(formapago)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idmoneda).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(moneda)).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(tipocambio)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", cantidad).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", cantidadm1).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idusuariocancel).AppendLine();
            sbSentencaInsert.AppendFormat("'{0}',", EscaparComillasSql(motivocancel)).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idcortex).AppendLine();
            sbSentencaInsert.AppendFormat("{0},", idcortez).AppendLine();
            // The final value has no comma and closes the list opened after esd_status.
            sbSentencaInsert.AppendFormat("{0}", statuss).AppendLine();
            sbSentencaInsert.AppendLine(");");
            //Regresar la sentencia.
            return sbSentencaInsert.ToString();
        }

        /// <summary>
        /// Cancels one supplier payment in place. It records who cancelled it and why, and sets
        /// esd_status to 0, so the status-1 sums and groupings below leave it out. It runs at once
        /// through ClassC.EjecutarComandoLocal with named SqlCommand parameters and returns that
        /// call's bool.
        /// </summary>
        public bool DeletePagoaProveedorX(int IdPago, 
            int IdUsuarioCancel, string MotivoCancel)
        {
            SqlCommand cmdUpdate = new SqlCommand(
                "UPDATE cortesxpagosaproveedores SET " +
                "esd_idusuariocancel = @esd_idusuariocancel, " +
                "esd_motivocancel = @esd_motivocancel, " +
                "esd_status = 0 " +
                "WHERE esd_id = @esd_id");

            cmdUpdate.Parameters.AddWithValue("@esd_id", IdPago);
            cmdUpdate.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            cmdUpdate.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);

            return ClassC.EjecutarComandoLocal(cmdUpdate);
        }
        /// <summary>
        /// Returns, without running it, a DELETE of every supplier payment of one branch, terminal
        /// and cut, whatever its esd_status. The text ends in a semicolon, ready to join a batch.
        /// </summary>
        public string DeletePagoProveedor(int idsucursal,
            int idterminal, int idcortex)
        {
            StringBuilder sbDeleteRetiro = new StringBuilder();

            sbDeleteRetiro.AppendLine("DELETE FROM cortesxpagosaproveedores ");
            sbDeleteRetiro.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            sbDeleteRetiro.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            sbDeleteRetiro.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return sbDeleteRetiro.ToString();
        }
        /// <summary>
        /// Gives the cloud-side next id for supplier payments, built the same way as the vault
        /// version. The col_x 0 row holds MAX(esd_id) + 1 for the branch and terminal, or 1 when
        /// there are none, and the col_x 1 row holds ver_id from versatile. Both come back under
        /// the column esd_id, sorted so the id comes first.
        /// </summary>
        public DataTable SiguientePagoaProveedorNube(int idsucursal, int idterminal)
        {

            string condicion = ClassC.CondicionIf();
            string con = ClassAb.Cnube;

            StringBuilder sbID = new StringBuilder();


            sbID.AppendLine("SELECT * FROM ");
            sbID.AppendLine("(");
            // Only this SELECT is filtered by branch and terminal; the versatile SELECT reads
            // ver_id with no WHERE.
            sbID.AppendFormat("SELECT {0}(MAX(esd_id), 0) + 1 AS esd_id, 0 AS col_x FROM cortesxpagosaproveedores WHERE esd_idsucursal = {1} AND esd_idterminal = {2}", condicion, idsucursal, idterminal).AppendLine();
            sbID.AppendLine("UNION ");
            sbID.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", condicion).AppendLine();
            sbID.AppendLine(") AS V ");
            sbID.AppendLine("ORDER BY V.col_x ASC");

            return ClassC.LeerDataTable(sbID.ToString(), con);
        }
        /// <summary>
        /// Gives the next local esd_id across every supplier payment regardless of branch or
        /// terminal; an empty table gives 1.
        /// </summary>
        public int SiguientePagoaProveedorLoc()
        {
            string sqlSelect = "SELECT ISNULL(MAX(esd_id),0) + 1 AS esd_id FROM cortesxpagosaproveedores;";


            return ClassC.LeerIntLocal(sqlSelect);
        }
        /// <summary>
        /// Gives the next folio within one cut for supplier payments, counted apart from vault
        /// withdrawal folios; a cut with folios up to 5 yields 6.
        /// </summary>
        public int SiguienteFolioPagoaProveedor(int idcortex)
        {
            StringBuilder sbID = new StringBuilder();

            sbID.AppendLine("SELECT ISNULL(MAX(esd_folio), 0) + 1 AS esd_folio ");
            sbID.AppendLine("FROM cortesxpagosaproveedores ");
            sbID.AppendFormat("WHERE esd_idcortex = {0};", idcortex);


            return ClassC.LeerIntLocal(sbID.ToString());

        }
        /// <summary>
        /// Reads all supplier payments of one branch, terminal and cut, of every status, through
        /// the connection string the caller passes.
        /// </summary>
        public DataTable LeerPagoProveedor(int idsucursal, int idterminal, int idcortex, string sqlCon)
        {
            StringBuilder sbDetallePagoProv = new StringBuilder();

            sbDetallePagoProv.AppendLine("SELECT * ");
            sbDetallePagoProv.AppendLine("FROM cortesxpagosaproveedores ");
            sbDetallePagoProv.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            sbDetallePagoProv.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            sbDetallePagoProv.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return ClassC.LeerDataTable(sbDetallePagoProv.ToString(), sqlCon);
        }


        
        #region CORTE X
        /// <summary>
        /// Reads one supplier payment by esd_id, whatever its esd_status.
        /// </summary>
        public DataTable LeerPagoaProveedorXSingle(int IdPago)
        {
            string sqlSelect;

            sqlSelect = "SELECT * ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_id = " + IdPago.ToString();

            return ClassC.LeerTablaLocal(sqlSelect);
        }
        /// <summary>
        /// Lists supplier payments of every status from the start of Inicio's day to 23:59:59 of
        /// Fin's day, ordered by date.
        /// </summary>
        public DataTable LeerPagoaProveedorX(DateTime Inicio, DateTime Fin)
        {
            string sqlSelect;

            sqlSelect = "SELECT * ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sqlSelect = sqlSelect + "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sqlSelect = sqlSelect + "ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaLocal(sqlSelect);

        }
        /// <summary>
        /// Sums esd_cantidadm1 of status-1 supplier payments for one cut and one payment form id.
        /// </summary>
        public decimal LeerPagoaProveedorX(int idcortex, int idfp)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_idcortex = " + idcortex.ToString();
            sqlSelect = sqlSelect + " AND esd_idformapago = " + idfp.ToString();

            return ClassC.LeerDecimalLocal(sqlSelect);
        }
        /// <summary>
        /// Gives the status-1 supplier payment sum for the whole cut, across all payment forms.
        /// </summary>
        public decimal LeerPagoaProveedorXTotal(int idcortex)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_idcortex = " + idcortex.ToString();

            return ClassC.LeerDecimalLocal(sqlSelect);

        }
        /// <summary>
        /// Gives the status-1 supplier payment total for a year, narrowed to one month only when
        /// Mes &gt; 0.
        /// </summary>
        public decimal LeerPagoaProveedorXTotal(int Anio, int Mes)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND YEAR(esd_fecha) = " + Anio.ToString();

            if (Mes > 0)
            {
                sqlSelect = sqlSelect + " AND MONTH(esd_fecha) = " + Mes.ToString();
            }
            return ClassC.LeerDecimalLocal(sqlSelect);

        }
        /// <summary>
        /// Gives the status-1 supplier payment total over the whole-day range from Inicio to Fin.
        /// </summary>
        public decimal LeerPagoaProveedorXTotal(DateTime Inicio, DateTime Fin)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sqlSelect = sqlSelect + " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return ClassC.LeerDecimalLocal(sqlSelect);

        }
        /// <summary>
        /// Sums status-1 supplier payments of the cut for every payment form except idfp.
        /// </summary>
        public decimal LeerPagoaProveedorXOtros(int idcortex, int idfp)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_idcortex = " + idcortex.ToString();
            sqlSelect = sqlSelect + " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";

            return ClassC.LeerDecimalLocal(sqlSelect);
        }
        /// <summary>
        /// Unlike the vault version, this groups rows. Status-1 payments of the cut that share
        /// payment form, supplier and reason collapse into one row with a summed amount, so
        /// payments of 100 and 50 with the same three values come back as one row of 150.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(int idcortex)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            // Each column selected beside the SUM must also appear in the GROUP BY below; a column
            // added to one list needs adding to the other.
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sqlSelect = sqlSelect + "esd_idformapago, ";
            sqlSelect = sqlSelect + "esd_formapago, ";
            sqlSelect = sqlSelect + "esd_proveedor, ";
            sqlSelect = sqlSelect + "esd_motivo ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_idcortex = " + idcortex.ToString();
            sqlSelect = sqlSelect + " GROUP BY ";
            sqlSelect = sqlSelect + " esd_idformapago, ";
            sqlSelect = sqlSelect + " esd_formapago,  ";
            sqlSelect = sqlSelect + " esd_proveedor, ";
            sqlSelect = sqlSelect + " esd_motivo ";

            return ClassC.LeerTablaLocal(sqlSelect);
        }
        /// <summary>
        /// Applies the same grouping for a year, or for one month when Mes &gt; 0.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(int Anio, int Mes)
        {

            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sqlSelect = sqlSelect + "esd_idformapago, ";
            sqlSelect = sqlSelect + "esd_formapago, ";
            sqlSelect = sqlSelect + "esd_proveedor, ";
            sqlSelect = sqlSelect + "esd_motivo ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND YEAR(esd_fecha) = " + Anio.ToString();

            if (Mes > 0)
            {
                sqlSelect = sqlSelect + " AND MONTH(esd_fecha) = " + Mes.ToString();
            }
            // GROUP BY is appended after the optional month filter because it must follow the
            // whole WHERE clause.
            sqlSelect = sqlSelect + " GROUP BY ";
            sqlSelect = sqlSelect + " esd_idformapago, ";
            sqlSelect = sqlSelect + " esd_formapago,  ";
            sqlSelect = sqlSelect + " esd_proveedor, ";
            sqlSelect = sqlSelect + " esd_motivo ";

            return ClassC.LeerTablaLocal(sqlSelect);
        }
        /// <summary>
        /// Applies the same grouping by payment form, supplier and reason over the whole-day range
        /// from Inicio to Fin.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(DateTime Inicio, DateTime Fin)
        {
            string sqlSelect;

            sqlSelect = "SELECT ";
            sqlSelect = sqlSelect + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sqlSelect = sqlSelect + "esd_idformapago, ";
            sqlSelect = sqlSelect + "esd_formapago, ";
            sqlSelect = sqlSelect + "esd_proveedor, ";
            sqlSelect = sqlSelect + "esd_motivo ";
            sqlSelect = sqlSelect + "FROM cortesxpagosaproveedores ";
            sqlSelect = sqlSelect + "WHERE esd_status = 1 ";
            sqlSelect = sqlSelect + " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sqlSelect = sqlSelect + " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sqlSelect = sqlSelect + " GROUP BY ";
            sqlSelect = sqlSelect + " esd_idformapago, ";
            sqlSelect = sqlSelect + " esd_formapago,  ";
            sqlSelect = sqlSelect + " esd_proveedor, ";
            sqlSelect = sqlSelect + " esd_motivo ";
            return ClassC.LeerTablaLocal(sqlSelect);
        }
        #endregion



        #endregion

    }
}
