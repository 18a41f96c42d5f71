/*
 * Builds and runs SQL for three kinds of records tied to a corte X: vales to employees in
 * cortesxvalesaempleados, envases stored as a master row in cortesxenvases plus detail lines in
 * cortesxenvasesdetalle linked through esdd_idmaster, and reads of cortesxpagosaproveedores. The
 * Insert and Delete builders only return SQL text, one statement per row ending in a semicolon, so
 * a caller can join several results into one batch and run it. The one method that writes directly
 * is the vale cancel, which sends a parameterized SqlCommand through ClassC.EjecutarComandoLocal.
 * Every read puts its filter values straight into the query text and hands it to
 * ClassC.LeerTablaLocal, LeerIntLocal or LeerDecimalLocal, or to ClassC.LeerDataTable with a
 * caller-given second argument. Next ids and folios are computed as MAX plus one, either on the
 * local tables or on the store named by ClassAb.Cnube. The vale sums count only esd_status = 1,
 * and cancelling writes 0, so a cancelled vale drops out of every total.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Text;
using ZalviVan;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        /// <summary>
        /// Returns every column of cortesxpagosaproveedores for the year Anio. When Mes is above
        /// zero, only that month is returned; Mes 0 or any negative value keeps the whole year.
        /// Rows come back oldest first by esd_fecha.
        /// </summary>
        public DataTable LeerPagoaProveedorXPorMes(int Anio, int Mes)
        {
            string lsqlCommand = "SELECT * ";
            lsqlCommand += "FROM cortesxpagosaproveedores ";
            lsqlCommand += "WHERE YEAR(esd_fecha) = " + Anio;
            if (Mes > 0)
                lsqlCommand += " AND MONTH(esd_fecha) = " + Mes;
            lsqlCommand += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Lists the pagos of one corte X ordered by folio. Statuss "0" or "1" adds a matching
        /// esd_status filter. Any other value, including null or empty, matches neither case and
        /// returns rows of every status.
        /// </summary>
        public DataTable LeerPagosaProveedoXDeCorteX(int idcortex, string Statuss)
        {
            string lsqlCommand = "SELECT * ";
            lsqlCommand += "FROM cortesxpagosaproveedores ";
            lsqlCommand += "WHERE esd_idcortex = " + idcortex;

            switch (Statuss)
            {
                case "0":
                    lsqlCommand += " AND esd_status = 0 ";
                    break;
                case "1":
                    lsqlCommand += " AND esd_status = 1 ";
                    break;
            }

            lsqlCommand += " ORDER BY esd_folio ASC";

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Regresa los sqlcommand para guardar ValeaEmpleado a tabla de "cortesxvalesaempleados" en Local
        /// </summary>
        public string InsertValeEmpleado(DataTable dtV)
        {
            // When ClassAb.DatatableWhithRows reports false for dtV, no SQL is built and
            // string.Empty is returned, so appending the result to a batch adds nothing.
            if (!ClassAb.DatatableWhithRows(dtV))
                return string.Empty;

            var ssql = new StringBuilder();

            // Each row becomes one INSERT from InsertValeEmpleadoBase, each followed by a line
            // break, in row order: ten rows give ten statements. Numeric and date columns go
            // through Convert, so a DBNull in any of them throws and nothing is returned. Text
            // columns read through ToString turn DBNull into an empty string.
            foreach (DataRow lddr in dtV.Rows)
            {
                int _idvale = Convert.ToInt32(lddr["esd_id"]);
                int _idsucursal = Convert.ToInt32(lddr["esd_idsucursal"]);
                int _idterminal = Convert.ToInt32(lddr["esd_idterminal"]);
                int _folio = Convert.ToInt32(lddr["esd_folio"]);
                int _idusuario = Convert.ToInt32(lddr["esd_idusuario"]);
                string _usuario = lddr["esd_usuario"].ToString();
                int _idautoriza = Convert.ToInt32(lddr["esd_idautoriza"]);
                string _autoriza = lddr["esd_autoriza"].ToString();
                DateTime _fecha = Convert.ToDateTime(lddr["esd_fecha"]);
                int _idempleado = Convert.ToInt32(lddr["esd_idempleado"]);
                string _empleado = lddr["esd_empleado"].ToString();
                string _motivo = lddr["esd_motivo"].ToString();
                int _idformapago = Convert.ToInt32(lddr["esd_idformapago"]);
                string _formapago = lddr["esd_formapago"].ToString();
                int _idmoneda = Convert.ToInt32(lddr["esd_idmoneda"]);
                string _moneda = lddr["esd_moneda"].ToString();
                // esd_tipocambio is read as text, not as a number, and is written back quoted like
                // the other strings.
                string _tipocambio = lddr["esd_tipocambio"].ToString();
                decimal _cantidad = Convert.ToDecimal(lddr["esd_cantidad"]);
                decimal _cantidadm1 = Convert.ToDecimal(lddr["esd_cantidadm1"]);
                int _idusuariocancel = Convert.ToInt32(lddr["esd_idusuariocancel"]);
                string _motivocancel = lddr["esd_motivocancel"].ToString();
                int _idcortex = Convert.ToInt32(lddr["esd_idcortex"]);
                int _idcortez = Convert.ToInt32(lddr["esd_idcortez"]);
                int _statuss = Convert.ToInt32(lddr["esd_status"]);

                ssql.AppendLine(InsertValeEmpleadoBase(_idvale, _idsucursal, _idterminal, _folio, _idusuario, _usuario,
                    _idautoriza, _autoriza, _fecha, _idempleado, _empleado, _motivo, _idformapago, _formapago,
                    _idmoneda, _moneda, _tipocambio, _cantidad, _cantidadm1, _idusuariocancel, _motivocancel,
                    _idcortex, _idcortez, _statuss));
            }

            return ssql.ToString();
        }

        /// <summary>
        /// Builds one INSERT into cortesxvalesaempleados with esd_id set explicitly, so the id has
        /// to be chosen before this call, for example from SiguienteValeaEmpleadoLoc or
        /// SiguienteValeaEmpleadoNube. The column list and the VALUES list are paired only by
        /// position, so adding, removing or reordering a column means changing both lists the same
        /// way.
        /// </summary>
        public string InsertValeEmpleadoBase(int idvale, int idsucursal, int idterminal, int folio,
            int idusuario, string usuario, int idautoriza, string autoriza, DateTime fecha, int idempleado,
            string empleado, string motivo, int idformapago, string formapago,
            int idmoneda, string moneda, string tipocambio, decimal cantidad, decimal cantidadm1,
            int idusuariocancel, string motivocancel, int idcortex, int idcortez, int statuss)
        {
            var ssql = new StringBuilder();

            ssql.AppendLine("INSERT cortesxvalesaempleados (");
            ssql.AppendLine("esd_id, ");
            ssql.AppendLine("esd_idsucursal, ");
            ssql.AppendLine("esd_idterminal, ");
            ssql.AppendLine("esd_folio, ");
            ssql.AppendLine("esd_idusuario, ");
            ssql.AppendLine("esd_usuario, ");
            ssql.AppendLine("esd_idautoriza, ");
            ssql.AppendLine("esd_autoriza, ");
            ssql.AppendLine("esd_fecha, ");
            ssql.AppendLine("esd_idempleado, ");
            ssql.AppendLine("esd_empleado, ");
            ssql.AppendLine("esd_motivo, ");
            ssql.AppendLine("esd_idformapago, ");
            ssql.AppendLine("esd_formapago, ");
            ssql.AppendLine("esd_idmoneda, ");
            ssql.AppendLine("esd_moneda, ");
            ssql.AppendLine("esd_tipocambio, ");
            ssql.AppendLine("esd_cantidad, ");
            ssql.AppendLine("esd_cantidadm1, ");
            ssql.AppendLine("esd_idusuariocancel, ");
            ssql.AppendLine("esd_motivocancel, ");
            ssql.AppendLine("esd_idcortex, ");
            ssql.AppendLine("esd_idcortez, ");
            ssql.AppendLine("esd_status");
            // Values follow the column order above. Numbers are written bare, and text passes
            // through EscaparTexto and is then wrapped in single quotes.
            ssql.AppendLine(") VALUES (");
            ssql.AppendFormat("{0},", idvale).AppendLine();
            ssql.AppendFormat("{0},", idsucursal).AppendLine();
            ssql.AppendFormat("{0},", idterminal).AppendLine();
            ssql.AppendFormat("{0},", folio).AppendLine();
            ssql.AppendFormat("{0},", idusuario).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(usuario)).AppendLine();
            ssql.AppendFormat("{0},", idautoriza).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(autoriza)).AppendLine();
            // The date is written as yyyy-MM-dd HH:mm:ss, so any fraction of a second in fecha is
            // not stored.
            ssql.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            ssql.AppendFormat("{0},", idempleado).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(empleado)).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(motivo)).AppendLine();
            ssql.AppendFormat("{0},", idformapago).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(formapago)).AppendLine();
            ssql.AppendFormat("{0},", idmoneda).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(moneda)).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(tipocambio)).AppendLine();
            ssql.AppendFormat("{0},", cantidad).AppendLine();
            ssql.AppendFormat("{0},", cantidadm1).AppendLine();
            ssql.AppendFormat("{0},", idusuariocancel).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(motivocancel)).AppendLine();
            ssql.AppendFormat("{0},", idcortex).AppendLine();
            ssql.AppendFormat("{0},", idcortez).AppendLine();
            // The last value has no trailing comma. The closing line ends the statement with a
            // semicolon, so results from several calls can be concatenated into one batch.
            ssql.AppendFormat("{0}", statuss).AppendLine();
            ssql.AppendLine(");");

            return ssql.ToString();
        }

        /// <summary>
        /// Se actualiza status y se cancela vale
        /// </summary>
        public bool DeleteValeaEmpleadoX(int IdVale, int IdUsuarioCancel, string MotivoCancel)
        {
            // Cancels a vale in place instead of removing the row. It records who cancelled it and
            // why and sets esd_status to 0, which removes the vale from every sum in this class
            // because those count only esd_status = 1. The command is created without a
            // connection, and the bool returned is whatever ClassC.EjecutarComandoLocal reports.
            SqlCommand lMysqlCommand = new SqlCommand("UPDATE cortesxvalesaempleados SET " +
            "esd_idusuariocancel = @esd_idusuariocancel, " +
            "esd_motivocancel = @esd_motivocancel, " +
            "esd_status = 0 " +
            "WHERE esd_id = @esd_id");

            // The values are sent as parameters, so MotivoCancel is never spliced into the SQL
            // text.
            lMysqlCommand.Parameters.AddWithValue("@esd_id", IdVale);
            lMysqlCommand.Parameters.AddWithValue("@esd_idusuariocancel", IdUsuarioCancel);
            lMysqlCommand.Parameters.AddWithValue("@esd_motivocancel", MotivoCancel);

            return ClassC.EjecutarComandoLocal(lMysqlCommand);
        }

        /// <summary>
        /// Eliminar valeaempleado
        /// </summary>
        public string DeleteValeEmpleado(int idsucursal, int idterminal, int idcortex)
        {
            // Returns, without running it, a DELETE for every vale of one sucursal, terminal and
            // corte X. Its WHERE uses the same three keys as LeerValeEmpleado, so it removes
            // exactly the rows that method reads for the same arguments.
            var ssql = new StringBuilder();
            ssql.AppendLine("DELETE FROM cortesxvalesaempleados ");
            ssql.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            ssql.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            ssql.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return ssql.ToString();
        }

        /// <summary>
        /// Siguiente de ValeaEmpleado desde Nube
        /// </summary>
        public DataTable SiguienteValeaEmpleadoNube(int idsucursal, int idterminal)
        {
            // The text from ClassC.CondicionIf is placed in front of (MAX(esd_id), 0) and (ver_id,
            // 0). The query runs against ClassAb.Cnube rather than through the local readers.
            string lsqlif = ClassC.CondicionIf();
            string lscnube = ClassAb.Cnube;

            var ssql = new StringBuilder();
            ssql.AppendLine("SELECT * FROM ");
            ssql.AppendLine("(");
            // This first branch gives the next id per sucursal and terminal: an existing
            // MAX(esd_id) of 57 yields 58.
            ssql.AppendFormat("SELECT {0}(MAX(esd_id), 0) + 1 AS esd_id, 0 AS col_x FROM cortesxvalesaempleados WHERE esd_idsucursal = {1} AND esd_idterminal = {2}", lsqlif, idsucursal, idterminal).AppendLine();
            // col_x 0 and 1 keep the two branches distinct, so UNION cannot merge them even when
            // the numbers are equal. The outer ORDER BY puts the next id first.
            ssql.AppendLine("UNION ");
            // Result column names come from the first SELECT, so the ver_id value also appears
            // under esd_id despite its tic_id alias. versatile contributes one row for each row it
            // holds.
            ssql.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", lsqlif).AppendLine();
            ssql.AppendLine(") AS V ");
            ssql.AppendLine("ORDER BY V.col_x ASC");

            // The caller reads the row with col_x 0 for the next id and any rows after it for
            // ver_id.
            return ClassC.LeerDataTable(ssql.ToString(), lscnube);
        }

        /// <summary>
        /// Siguiente de ValeaEmpleado desde Local
        /// </summary>
        public int SiguienteValeaEmpleadoLoc()
        {
            // Gives the next id across the whole local table, not per sucursal or terminal: a MAX
            // of 41 gives 42, and an empty table gives ISNULL(NULL, 0) + 1 = 1.
            string lsqlCommand = "SELECT ISNULL(MAX(esd_id),0) + 1 AS esd_id FROM cortesxvalesaempleados;";

            return ClassC.LeerIntLocal(lsqlCommand);
        }

        /// <summary>
        /// Siguiente de folio de vale a empleado local
        /// </summary>
        public int SiguienteFolioValeaEmpleado(int idcortex)
        {
            var ssql = new StringBuilder();
            // Folios restart for each corte X: if corte 7 already holds folios 1 to 3 the next is
            // 4, and a corte with no vales starts at 1.
            ssql.AppendLine("SELECT ISNULL(MAX(esd_folio), 0) + 1 AS esd_folio ");
            ssql.AppendLine("FROM cortesxvalesaempleados ");
            ssql.AppendFormat("WHERE esd_idcortex = {0};", idcortex);

            return ClassC.LeerIntLocal(ssql.ToString());
        }

        /// <summary>
        /// Leer cortesxvalesaempleados
        /// </summary>
        public DataTable LeerValeEmpleado(int idsucursal, int idterminal, int idcortex, string c)
        {
            // Uses the same filter as DeleteValeEmpleado. c is passed unchanged to
            // ClassC.LeerDataTable along with the query.
            var ssql = new StringBuilder();
            ssql.AppendLine("SELECT * ");
            ssql.AppendLine("FROM cortesxvalesaempleados ");
            ssql.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            ssql.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            ssql.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return ClassC.LeerDataTable(ssql.ToString(), c);
        }

        /// <summary>
        /// Leer cortesxvalesaempleados
        /// </summary>
        public DataTable LeerValeEmpleadoXSingle(int idvale)
        {
            // Reads all columns of the vale whose esd_id equals idvale, whatever its status.
            string lsqlCommand = "SELECT * ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_id = " + idvale;

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Inicio is cut to its date, so the range starts at midnight, and Fin is extended to
        /// 23:59:59 of its day; giving the same day for both covers that whole day. Any time of day
        /// carried by either argument is ignored. Rows come back oldest first. This overload
        /// returns a table, while the (int, int) overload with the same name returns a decimal sum.
        /// </summary>
        public DataTable LeerValeaEmpleadoX(DateTime Inicio, DateTime Fin)
        {
            string lsqlCommand = "SELECT * ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            lsqlCommand += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            lsqlCommand += "ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Suma de vales de empleado
        /// </summary>
        public decimal LeerValeaEmpleadoX(int idcortex, int idfp)
        {
            // Sums esd_cantidadm1 of status 1 vales in one corte X for one forma de pago. If no
            // row matches, SUM yields NULL, and the decimal returned is whatever
            // ClassC.LeerDecimalLocal makes of it.
            string lsqlCommand = "SELECT ";
            lsqlCommand += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_status = 1 ";
            lsqlCommand += " AND esd_idcortex = " + idcortex;
            lsqlCommand += " AND esd_idformapago = " + idfp;

            return ClassC.LeerDecimalLocal(lsqlCommand);
        }

        /// <summary>
        /// Adds up all formas de pago together for one corte X, counting status 1 rows only.
        /// </summary>
        public decimal LeerValeaEmpleadoXTotal(int idcortex)
        {
            string lsqlCommand = "SELECT ";
            lsqlCommand += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_status = 1 ";
            lsqlCommand += " AND esd_idcortex = " + idcortex;

            return ClassC.LeerDecimalLocal(lsqlCommand);
        }

        /// <summary>
        /// Gives the status 1 total for a year, or for one month of it when Mes is above zero; Mes
        /// 0 sums the whole year.
        /// </summary>
        public decimal LeerValeaEmpleadoXTotal(int Anio, int Mes)
        {
            string lsqlCommand = "SELECT ";
            lsqlCommand += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_status = 1 ";
            lsqlCommand += " AND YEAR(esd_fecha) = " + Anio;
            if (Mes > 0)
                lsqlCommand += " AND MONTH(esd_fecha) = " + Mes;

            return ClassC.LeerDecimalLocal(lsqlCommand);
        }

        /// <summary>
        /// Uses the same day bounds as the DateTime overload of LeerValeaEmpleadoX: from midnight
        /// of Inicio through 23:59:59 of Fin, status 1 only.
        /// </summary>
        public decimal LeerValeaEmpleadoXTotal(DateTime Inicio, DateTime Fin)
        {
            string lsqlCommand = "SELECT ";
            lsqlCommand += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_status = 1 ";
            lsqlCommand += " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            lsqlCommand += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return ClassC.LeerDecimalLocal(lsqlCommand);
        }

        /// <summary>
        /// Suma de vales de empleado excluyendo una forma de pago en especifico
        /// </summary>
        public decimal LeerValeaEmpleadoXOtros(int idcortex, int idfp)
        {
            // NOT IN with a single idfp acts as "not equal". With 300 in vales of forma idfp and
            // 120 in other formas, this returns 120, LeerValeaEmpleadoX returns 300, and
            // LeerValeaEmpleadoXTotal returns 420. Rows with a NULL esd_idformapago fall out of
            // both filtered sums.
            string lsqlCommand = "SELECT ";
            lsqlCommand += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_status = 1 ";
            lsqlCommand += " AND esd_idcortex = " + idcortex;
            lsqlCommand += " AND esd_idformapago NOT IN(" + idfp + ")";

            return ClassC.LeerDecimalLocal(lsqlCommand);
        }

        /// <summary>
        /// Suma de vales de empleado
        /// </summary>
        public DataTable LeerValeaEmpleadoXMostrar(int idcortex)
        {
            // Groups the status 1 vales of a corte X by forma de pago, employee and motivo, and
            // sums esd_cantidadm1 in each group. Two vales of 100 and 50 to the same employee with
            // the same forma and motivo come back as one row of 150, while a different motivo
            // makes a separate row. There is no ORDER BY, so row order is left to the database.
            string lsqlCommand = "SELECT ";
            lsqlCommand += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            lsqlCommand += "esd_idformapago, ";
            lsqlCommand += "esd_formapago, ";
            lsqlCommand += "esd_empleado, ";
            lsqlCommand += "esd_motivo ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_status = 1 ";
            lsqlCommand += " AND esd_idcortex = " + idcortex;
            lsqlCommand += " GROUP BY ";
            lsqlCommand += " esd_idformapago, ";
            lsqlCommand += " esd_formapago, ";
            lsqlCommand += " esd_empleado, ";
            lsqlCommand += " esd_motivo ";

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Applies the same grouping to a year, or to one month of it when Mes is above zero; Mes 0
        /// keeps the whole year.
        /// </summary>
        public DataTable LeerValeaEmpleadoXMostrar(int Anio, int Mes)
        {
            string lsqlCommand = "SELECT ";
            lsqlCommand += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            lsqlCommand += "esd_idformapago, ";
            lsqlCommand += "esd_formapago, ";
            lsqlCommand += "esd_empleado, ";
            lsqlCommand += "esd_motivo ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_status = 1 ";
            lsqlCommand += " AND YEAR(esd_fecha) = " + Anio;
            if (Mes > 0)
                lsqlCommand += " AND MONTH(esd_fecha) = " + Mes;
            lsqlCommand += " GROUP BY ";
            lsqlCommand += " esd_idformapago, ";
            lsqlCommand += " esd_formapago, ";
            lsqlCommand += " esd_empleado, ";
            lsqlCommand += " esd_motivo ";

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Applies the same grouping over the day range from midnight of Inicio to 23:59:59 of Fin.
        /// </summary>
        public DataTable LeerValeaEmpleadoXMostrar(DateTime Inicio, DateTime Fin)
        {
            string lsqlCommand = "SELECT ";
            lsqlCommand += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            lsqlCommand += "esd_idformapago, ";
            lsqlCommand += "esd_formapago, ";
            lsqlCommand += "esd_empleado, ";
            lsqlCommand += "esd_motivo ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_status = 1 ";
            lsqlCommand += " AND esd_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            lsqlCommand += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            lsqlCommand += " GROUP BY ";
            lsqlCommand += " esd_idformapago, ";
            lsqlCommand += " esd_formapago, ";
            lsqlCommand += " esd_empleado, ";
            lsqlCommand += " esd_motivo ";

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Lee vales de empleados de un año o mes
        /// </summary>
        public DataTable LeerValeaEmpleadoXPorMes(int Anio, int Mes)
        {
            // Returns vales of every status for Anio, and only for that month when Mes is above
            // zero, oldest first. Unlike the sums, cancelled rows are included.
            string lsqlCommand = "SELECT * ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE YEAR(esd_fecha) = " + Anio;
            if (Mes > 0)
                lsqlCommand += " AND MONTH(esd_fecha) = " + Mes;
            lsqlCommand += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Lee los vales que tiene un corte X
        /// </summary>
        public DataTable LeerValesEmpleadoXDeCorteX(int idcortex, string Statuss)
        {
            // Uses the same status switch as LeerPagosaProveedoXDeCorteX: "0" or "1" filters, and
            // anything else returns all statuses, ordered by folio.
            string lsqlCommand = "SELECT * ";
            lsqlCommand += "FROM cortesxvalesaempleados ";
            lsqlCommand += "WHERE esd_idcortex = " + idcortex;

            switch (Statuss)
            {
                case "0":
                    lsqlCommand += " AND esd_status = 0 ";
                    break;
                case "1":
                    lsqlCommand += " AND esd_status = 1 ";
                    break;
            }

            lsqlCommand += " ORDER BY esd_folio ASC";

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Regresa los sqlcommand para guardar Envases a Local
        /// </summary>
        public string InsertEnvase(DataTable dtE)
        {
            // Mirrors InsertValeEmpleado for cortesxenvases: an empty string for a table without
            // rows, otherwise one INSERT per row. Envase master rows carry no amount; quantities
            // and importes are kept in cortesxenvasesdetalle.
            if (!ClassAb.DatatableWhithRows(dtE))
                return string.Empty;

            var ssql = new StringBuilder();

            // A DBNull in any column read through Convert throws before any text is returned, and
            // text columns become empty strings.
            foreach (DataRow lddr in dtE.Rows)
            {
                int _idenvase = Convert.ToInt32(lddr["esd_id"]);
                int _idsucursal = Convert.ToInt32(lddr["esd_idsucursal"]);
                int _idterminal = Convert.ToInt32(lddr["esd_idterminal"]);
                int _folio = Convert.ToInt32(lddr["esd_folio"]);
                DateTime _fecha = Convert.ToDateTime(lddr["esd_fecha"]);
                string _motivo = lddr["esd_motivo"].ToString();
                int _idusuario = Convert.ToInt32(lddr["esd_idusuario"]);
                string _usuario = lddr["esd_usuario"].ToString();
                int _idmoneda = Convert.ToInt32(lddr["esd_idmoneda"]);
                string _moneda = lddr["esd_moneda"].ToString();
                string _tipocambio = lddr["esd_tipocambio"].ToString();
                int _idusuariocancel = Convert.ToInt32(lddr["esd_idusuariocancel"]);
                string _motivocancel = lddr["esd_motivocancel"].ToString();
                int _idcortex = Convert.ToInt32(lddr["esd_idcortex"]);
                int _idcortez = Convert.ToInt32(lddr["esd_idcortez"]);
                int _statuss = Convert.ToInt32(lddr["esd_status"]);

                ssql.AppendLine(InsertEnvaseBase(_idenvase, _idsucursal, _idterminal, _folio, _fecha, _motivo,
                    _idusuario, _usuario, _idmoneda, _moneda, _tipocambio, _idusuariocancel, _motivocancel,
                    _idcortex, _idcortez, _statuss));
            }

            return ssql.ToString();
        }

        /// <summary>
        /// Builds one INSERT for cortesxenvases with esd_id set explicitly. Detail lines point back
        /// to this id through esdd_idmaster, so the master id must match the esdd_idmaster written
        /// on its lines. Columns and values are paired by position.
        /// </summary>
        public string InsertEnvaseBase(int idenvase, int idsucursal, int idterminal, int folio, DateTime fecha,
            string motivo, int idusuario, string usuario, int idmoneda, string moneda, string tipocambio,
            int idusuariocancel, string motivocancel, int idcortex, int idcortez, int statuss)
        {
            var ssql = new StringBuilder();

            ssql.AppendLine("INSERT cortesxenvases (");
            ssql.AppendLine("esd_id, ");
            ssql.AppendLine("esd_idsucursal, ");
            ssql.AppendLine("esd_idterminal, ");
            ssql.AppendLine("esd_folio, ");
            ssql.AppendLine("esd_fecha, ");
            ssql.AppendLine("esd_motivo, ");
            ssql.AppendLine("esd_idusuario, ");
            ssql.AppendLine("esd_usuario, ");
            ssql.AppendLine("esd_idmoneda, ");
            ssql.AppendLine("esd_moneda, ");
            ssql.AppendLine("esd_tipocambio, ");
            ssql.AppendLine("esd_idusuariocancel, ");
            ssql.AppendLine("esd_motivocancel, ");
            ssql.AppendLine("esd_idcortex, ");
            ssql.AppendLine("esd_idcortez, ");
            ssql.AppendLine("esd_status");
            ssql.AppendLine(") VALUES (");
            ssql.AppendFormat("{0},", idenvase).AppendLine();
            ssql.AppendFormat("{0},", idsucursal).AppendLine();
            ssql.AppendFormat("{0},", idterminal).AppendLine();
            ssql.AppendFormat("{0},", folio).AppendLine();
            // The date is stored with whole seconds only.
            ssql.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(motivo)).AppendLine();
            ssql.AppendFormat("{0},", idusuario).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(usuario)).AppendLine();
            ssql.AppendFormat("{0},", idmoneda).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(moneda)).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(tipocambio)).AppendLine();
            ssql.AppendFormat("{0},", idusuariocancel).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(motivocancel)).AppendLine();
            ssql.AppendFormat("{0},", idcortex).AppendLine();
            ssql.AppendFormat("{0},", idcortez).AppendLine();
            ssql.AppendFormat("{0}", statuss).AppendLine();
            ssql.AppendLine(");");

            return ssql.ToString();
        }

        /// <summary>
        /// Eliminar el master de Envases
        /// </summary>
        public string DeleteEnvase(int idsucursal, int idterminal, int idcortex)
        {
            // Touches only the master table. Detail lines for the same sucursal, terminal and
            // corte X are removed by the separate statement from DeleteEnvaseDetalle.
            var ssql = new StringBuilder();
            ssql.AppendLine("DELETE FROM cortesxenvases ");
            ssql.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            ssql.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            ssql.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return ssql.ToString();
        }

        /// <summary>
        /// Siguiente de Envases desde Nube
        /// </summary>
        public DataTable SiguienteEnvaseNube(int idsucursal, int idterminal)
        {
            // Runs the same two-branch query as SiguienteValeaEmpleadoNube against cortesxenvases.
            // The col_x 0 row holds the next id for this sucursal and terminal, and the col_x 1
            // rows carry ver_id under the esd_id column name.
            string lsqlif = ClassC.CondicionIf();
            string lscnube = ClassAb.Cnube;

            var ssql = new StringBuilder();
            ssql.AppendLine("SELECT * FROM ");
            ssql.AppendLine("(");
            ssql.AppendFormat("SELECT {0}(MAX(esd_id), 0) + 1 AS esd_id, 0 AS col_x FROM cortesxenvases WHERE esd_idsucursal = {1} AND esd_idterminal = {2}", lsqlif, idsucursal, idterminal).AppendLine();
            ssql.AppendLine("UNION ");
            ssql.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", lsqlif).AppendLine();
            ssql.AppendLine(") AS V ");
            ssql.AppendLine("ORDER BY V.col_x ASC");

            return ClassC.LeerDataTable(ssql.ToString(), lscnube);
        }

        /// <summary>
        /// Siguiente de Envases desde Local
        /// </summary>
        public int SiguienteEnvaseLoc()
        {
            // Gives the next envase id across the whole local table: a MAX of 9 gives 10, and an
            // empty table gives 1.
            string lsqlCommand = "SELECT ISNULL(MAX(esd_id),0) + 1 AS esd_id FROM cortesxenvases;";

            return ClassC.LeerIntLocal(lsqlCommand);
        }

        /// <summary>
        /// Siguiente de folio de envases
        /// </summary>
        public int SiguienteFolioEnvase(int idcortex)
        {
            var ssql = new StringBuilder();
            // Envase folios restart for each corte X, and a corte without envases starts at 1.
            ssql.AppendLine("SELECT ISNULL(MAX(esd_folio), 0) + 1 AS esd_folio ");
            ssql.AppendLine("FROM cortesxenvases ");
            ssql.AppendFormat("WHERE esd_idcortex = {0};", idcortex);

            return ClassC.LeerIntLocal(ssql.ToString());
        }

        /// <summary>
        /// Leer cortesxenvases
        /// </summary>
        public DataTable LeerEnvase(int idsucursal, int idterminal, int idcortex, string c)
        {
            // Uses the same keys as DeleteEnvase. c is passed unchanged to ClassC.LeerDataTable.
            var ssql = new StringBuilder();
            ssql.AppendLine("SELECT * ");
            ssql.AppendLine("FROM cortesxenvases ");
            ssql.AppendFormat("WHERE esd_idsucursal = {0} ", idsucursal).AppendLine();
            ssql.AppendFormat("AND esd_idterminal = {0} ", idterminal).AppendLine();
            ssql.AppendFormat("AND esd_idcortex = {0};", idcortex).AppendLine();

            return ClassC.LeerDataTable(ssql.ToString(), c);
        }

        /// <summary>
        /// Regresa los sqlcommand para guardar masterdetalle de envases a tabla de cortesxenvasesdetalle en Local
        /// </summary>
        public string InsertEnvaseDetalle(DataTable dtEd)
        {
            // Detail columns use the esdd_ prefix, and esdd_idmaster ties each line to the esd_id
            // of its envase master.
            if (!ClassAb.DatatableWhithRows(dtEd))
                return string.Empty;

            var ssql = new StringBuilder();

            // Builds one INSERT per detail line. esdd_cantidad is read as an integer and both
            // importes as decimals. A DBNull in any of those throws.
            foreach (DataRow lddr in dtEd.Rows)
            {
                int _idmaster = Convert.ToInt32(lddr["esdd_idmaster"]);
                int _idsucursal = Convert.ToInt32(lddr["esdd_idsucursal"]);
                int _idterminal = Convert.ToInt32(lddr["esdd_idterminal"]);
                DateTime _fecha = Convert.ToDateTime(lddr["esdd_fecha"]);
                string _motivo = lddr["esdd_motivo"].ToString();
                int _cantidad = Convert.ToInt32(lddr["esdd_cantidad"]);
                int _idarticulo = Convert.ToInt32(lddr["esdd_idarticulo"]);
                string _articulo = lddr["esdd_articulo"].ToString();
                int _idusuario = Convert.ToInt32(lddr["esdd_idusuario"]);
                string _usuario = lddr["esdd_usuario"].ToString();
                int _idmoneda = Convert.ToInt32(lddr["esdd_idmoneda"]);
                string _moneda = lddr["esdd_moneda"].ToString();
                string _tipocambio = lddr["esdd_tipocambio"].ToString();
                decimal _importe = Convert.ToDecimal(lddr["esdd_importe"]);
                decimal _importem1 = Convert.ToDecimal(lddr["esdd_importem1"]);
                int _idcortex = Convert.ToInt32(lddr["esdd_idcortex"]);
                int _idcortez = Convert.ToInt32(lddr["esdd_idcortez"]);

                ssql.AppendLine(InsertEnvaseDetalleBase(_idmaster, _idsucursal, _idterminal, _fecha, _motivo, _cantidad,
                    _idarticulo, _articulo, _idusuario, _usuario, _idmoneda, _moneda, _tipocambio, _importe, _importem1,
                    _idcortex, _idcortez));
            }

            return ssql.ToString();
        }

        /// <summary>
        /// The detail table gets no id of its own here; each line is identified only by
        /// esdd_idmaster and its values. Columns and values are paired by position, ending with
        /// esdd_idcortez.
        /// </summary>
        public string InsertEnvaseDetalleBase(int idmaster, int idsucursal, int idterminal, DateTime fecha, string motivo, int cantidad,
            int idarticulo, string articulo, int idusuario, string usuario, int idmoneda, string moneda, string tipocambio,
            decimal importe, decimal importem1, int idcortex, int idcortez)
        {
            var ssql = new StringBuilder();

            ssql.AppendLine("INSERT cortesxenvasesdetalle (");
            ssql.AppendLine("esdd_idmaster, ");
            ssql.AppendLine("esdd_idsucursal, ");
            ssql.AppendLine("esdd_idterminal, ");
            ssql.AppendLine("esdd_fecha, ");
            ssql.AppendLine("esdd_motivo, ");
            ssql.AppendLine("esdd_cantidad, ");
            ssql.AppendLine("esdd_idarticulo, ");
            ssql.AppendLine("esdd_articulo, ");
            ssql.AppendLine("esdd_idusuario, ");
            ssql.AppendLine("esdd_usuario, ");
            ssql.AppendLine("esdd_idmoneda, ");
            ssql.AppendLine("esdd_moneda, ");
            ssql.AppendLine("esdd_tipocambio, ");
            ssql.AppendLine("esdd_importe, ");
            ssql.AppendLine("esdd_importem1, ");
            ssql.AppendLine("esdd_idcortex, ");
            ssql.AppendLine("esdd_idcortez");
            ssql.AppendLine(") VALUES (");
            ssql.AppendFormat("{0},", idmaster).AppendLine();
            ssql.AppendFormat("{0},", idsucursal).AppendLine();
            ssql.AppendFormat("{0},", idterminal).AppendLine();
            // Seconds precision, matching the master row's date format.
            ssql.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(motivo)).AppendLine();
            ssql.AppendFormat("{0},", cantidad).AppendLine();
            ssql.AppendFormat("{0},", idarticulo).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(articulo)).AppendLine();
            ssql.AppendFormat("{0},", idusuario).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(usuario)).AppendLine();
            ssql.AppendFormat("{0},", idmoneda).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(moneda)).AppendLine();
            ssql.AppendFormat("'{0}',", EscaparTexto(tipocambio)).AppendLine();
            ssql.AppendFormat("{0},", importe).AppendLine();
            ssql.AppendFormat("{0},", importem1).AppendLine();
            ssql.AppendFormat("{0},", idcortex).AppendLine();
            ssql.AppendFormat("{0}", idcortez).AppendLine();
            ssql.AppendLine(");");

            return ssql.ToString();
        }

        /// <summary>
        /// Eliminar el detalle de Envases
        /// </summary>
        public string DeleteEnvaseDetalle(int idsucursal, int idterminal, int idcortex)
        {
            // Removes detail lines by the same sucursal, terminal and corte X keys as
            // DeleteEnvase, without looking at esdd_idmaster.
            var ssql = new StringBuilder();
            ssql.AppendLine("DELETE FROM cortesxenvasesdetalle ");
            ssql.AppendFormat("WHERE esdd_idsucursal = {0} ", idsucursal).AppendLine();
            ssql.AppendFormat("AND esdd_idterminal = {0} ", idterminal).AppendLine();
            ssql.AppendFormat("AND esdd_idcortex = {0};", idcortex).AppendLine();

            return ssql.ToString();
        }

        /// <summary>
        /// Returns every detail line of one envase master, all columns.
        /// </summary>
        public DataTable LeerEnvaseDetalle(int IdMaster)
        {
            string lsqlCommand = "SELECT * ";
            lsqlCommand += "FROM cortesxenvasesdetalle ";
            lsqlCommand += "WHERE esdd_idmaster = " + IdMaster;

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Leer cortesxenvasesdetalle
        /// </summary>
        public DataTable LeerEnvaseDetalle(int idsucursal, int idterminal, int idcortex, string c)
        {
            // Uses the same keys as DeleteEnvaseDetalle. c is passed unchanged to
            // ClassC.LeerDataTable.
            var ssql = new StringBuilder();
            ssql.AppendLine("SELECT * ");
            ssql.AppendLine("FROM cortesxenvasesdetalle ");
            ssql.AppendFormat("WHERE esdd_idsucursal = {0} ", idsucursal).AppendLine();
            ssql.AppendFormat("AND esdd_idterminal = {0} ", idterminal).AppendLine();
            ssql.AppendFormat("AND esdd_idcortex = {0};", idcortex).AppendLine();

            return ClassC.LeerDataTable(ssql.ToString(), c);
        }

        /// <summary>
        /// Leer Detalle de Envases de un corte X
        /// </summary>
        public DataTable LeerEnvasesDetalleForm(int IdMaster)
        {
            // IdMaster is compared with esd_idcortex, so this lists every envase of a corte X
            // joined with its lines. The INNER JOIN repeats the master columns for each line, so
            // an envase with three lines gives three rows, and it drops envases that have no
            // lines.
            string lsqlCommand = "SELECT ";
            lsqlCommand += "esd_id, ";
            lsqlCommand += "esd_idsucursal, ";
            lsqlCommand += "esd_idterminal, ";
            lsqlCommand += "esd_folio, ";
            lsqlCommand += "esd_fecha, ";
            lsqlCommand += "esd_motivo, ";
            lsqlCommand += "esdd_cantidad, ";
            lsqlCommand += "esdd_articulo, ";
            lsqlCommand += "esdd_importem1 ";
            lsqlCommand += "FROM cortesxenvases ";
            lsqlCommand += "INNER JOIN cortesxenvasesdetalle ";
            lsqlCommand += "ON esd_id = esdd_idmaster ";
            lsqlCommand += "WHERE esd_idcortex = " + IdMaster;

            return ClassC.LeerTablaLocal(lsqlCommand);
        }

        /// <summary>
        /// Obtener datos para lista
        /// </summary>
        public DataTable LeerEnvasesDetLista(int IdMaster)
        {
            // Collapses the lines of one envase master by article, fecha, usuario, motivo and
            // terminal, summing cantidad and importem1. Two lines of 2 and 3 of the same article
            // with the same fecha, usuario, motivo and terminal give one row of 5. Lines whose
            // fecha differs, even by a second, stay in separate rows.
            string lsqlCommand = "SELECT ";
            lsqlCommand += "SUM(esdd_cantidad) AS esdd_cantidad, ";
            lsqlCommand += "SUM(esdd_importem1) AS esdd_importem1, ";
            lsqlCommand += "esdd_articulo, ";
            lsqlCommand += "esdd_fecha, ";
            lsqlCommand += "esdd_usuario, ";
            lsqlCommand += "esdd_motivo, ";
            lsqlCommand += "esdd_idterminal ";
            lsqlCommand += "FROM cortesxenvasesdetalle ";
            lsqlCommand += "WHERE esdd_idmaster = " + IdMaster;
            lsqlCommand += " GROUP BY ";
            lsqlCommand += " esdd_articulo, ";
            lsqlCommand += " esdd_fecha, ";
            lsqlCommand += " esdd_usuario, ";
            lsqlCommand += " esdd_motivo, ";
            lsqlCommand += " esdd_idterminal ";

            return ClassC.LeerTablaLocal(lsqlCommand);
        }
    }
}
