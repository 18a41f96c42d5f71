using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// SQL templates for insert, update, delete and read against a generic table. The Str methods
    /// return text and the Bool methods run it on the given connection.
    /// </summary>
    internal class claseAi
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();

        public claseAi() { }

        /// <summary>
        /// Concatena una instrucción sql para insertar datos.
        /// </summary>
        /// <param name="intv">Dato variable de la tabla 1.</param>
        /// <param name="stringv">Dato variable de la tabla 2.</param>
        /// <param name="datetimev">Dato variable de la tabla 3.</param>
        /// <param name="decimalv">Dato variable de la tabla 4.</param>
        public string InsertStr(int intv, string stringv, DateTime datetimev, decimal decimalv)
        {
            StringBuilder sqlc = new StringBuilder();

            sqlc.AppendLine("INSERT datatable (");
            sqlc.AppendLine("dt_int,");
            sqlc.AppendLine("dt_string,");
            sqlc.AppendLine("dt_datetime,");
            sqlc.AppendLine("dt_decimal");
            sqlc.AppendLine(") VALUES (");
            sqlc.AppendFormat("{0},", intv).AppendLine();
            // Text is escaped before it goes between quotes. A null string formats as empty,
            // giving ''.
            sqlc.AppendFormat("'{0}',", Escapar(stringv)).AppendLine();
            // This format matches MySQL's DATETIME literal, e.g. 2023-01-05 14:30:00, and is
            // independent of the day/month order of the current culture.
            sqlc.AppendFormat("'{0}',", datetimev.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // The decimal has no quotes, so it is written as a number literal.
            sqlc.AppendFormat(CultureInfo.InvariantCulture, "{0}", decimalv).AppendLine();
            sqlc.AppendLine(");");

            return sqlc.ToString();
        }

        /// <summary>
        /// Concatena una instruccion para insertar multiples registros.
        /// </summary>
        /// <param name="idajuste">ID del ajuste.</param>
        /// <param name="dtdetalle">Detalles del ajuste.</param>
        public string InsertStrLoop(string idajuste, DataTable dtdetalle)
        {
            // One INSERT per detail row, concatenated into one script. An empty table gives an
            // empty string. The idajuste parameter is not used in the text.
            StringBuilder sqlc = new StringBuilder();
            foreach (DataRow item in dtdetalle.Rows)
            {
                // Each row needs the columns dt_int, dt_string, dt_datetime and dt_decimal. A
                // DBNull in the int, datetime or decimal column makes the conversion throw.
                int idtemp = Convert.ToInt32(item["dt_int"]);
                string cantidad = item["dt_string"].ToString();
                DateTime idarticulo = Convert.ToDateTime(item["dt_datetime"]);
                decimal existencias = Convert.ToDecimal(item["dt_decimal"]);
                sqlc.AppendLine("INSERT datatable (");
                sqlc.AppendLine("dt_int,");
                sqlc.AppendLine("dt_string,");
                sqlc.AppendLine("dt_datetime,");
                sqlc.AppendLine("dt_decimal");
                sqlc.AppendLine(") VALUES (");
                sqlc.AppendFormat("{0},", idtemp).AppendLine();
                sqlc.AppendFormat("'{0}',", Escapar(cantidad)).AppendLine();
                sqlc.AppendFormat("'{0}',", idarticulo.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
                sqlc.AppendFormat(CultureInfo.InvariantCulture, "{0}", existencias).AppendLine();
                sqlc.AppendLine(");");
            }

            return sqlc.ToString();
        }

        /// <summary>
        /// Concatena una instrucción sql para insertar datos y los ejecuta.
        /// </summary>
        /// <param name="intv">Dato variable de la tabla 1.</param>
        /// <param name="stringv">Dato variable de la tabla 2.</param>
        /// <param name="datetimev">Dato variable de la tabla 3.</param>
        /// <param name="decimalv">Dato variable de la tabla 4.</param>
        /// <param name="cn">Conexión a la base de datos</param>
        public bool InsertBool(int intv, string stringv, DateTime datetimev, decimal decimalv, string cn)
        {
            StringBuilder sqlc = new StringBuilder();

            sqlc.AppendLine("INSERT datatable (");
            sqlc.AppendLine("dt_int,");
            sqlc.AppendLine("dt_string,");
            sqlc.AppendLine("dt_datetime,");
            sqlc.AppendLine("dt_decimal");
            sqlc.AppendLine(") VALUES (");
            sqlc.AppendFormat("{0},", intv).AppendLine();
            sqlc.AppendFormat("'{0}',", Escapar(stringv)).AppendLine();
            sqlc.AppendFormat("'{0}',", datetimev.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sqlc.AppendFormat(CultureInfo.InvariantCulture, "{0}", decimalv).AppendLine();
            sqlc.AppendLine(");");

            return ClassC.EjecutarNonQuery(sqlc.ToString(), cn);
        }


        /// <summary>
        /// Concatena una instrucción sql para actualizar datos.
        /// </summary>
        /// <param name="intv">Dato variable de la tabla 1.</param>
        /// <param name="stringv">Dato variable de la tabla 2.</param>
        /// <param name="datetimev">Dato variable de la tabla 3.</param>
        /// <param name="decimalv">Dato variable de la tabla 4.</param>
        public string UpdateStr(int intv, string stringv, DateTime datetimev, decimal decimalv)
        {
            StringBuilder sqlc = new StringBuilder();

            // dt_int is the row key in the WHERE clause and is never changed by the SET list.
            sqlc.AppendLine("UPDATE datatable SET ");
            sqlc.AppendFormat("dt_string = '{0}', ", Escapar(stringv)).AppendLine();
            sqlc.AppendFormat("dt_datetime = '{0}',", datetimev.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sqlc.AppendFormat(CultureInfo.InvariantCulture, "dt_decimal = {0} ", decimalv).AppendLine();
            sqlc.AppendFormat("WHERE dt_int = {0};", intv).AppendLine();

            return sqlc.ToString();
        }

        /// <summary>
        /// Concatena una instrucción sql para actualizar datos y los ejecuta.
        /// </summary>
        /// <param name="intv">Dato variable de la tabla 1.</param>
        /// <param name="stringv">Dato variable de la tabla 2.</param>
        /// <param name="datetimev">Dato variable de la tabla 3.</param>
        /// <param name="decimalv">Dato variable de la tabla 4.</param>
        /// <param name="cn">Conexión a la base de datos</param>
        public bool UpdateBool(int intv, string stringv, DateTime datetimev, decimal decimalv, string cn)
        {
            StringBuilder sqlc = new StringBuilder();

            sqlc.AppendLine("UPDATE datatable SET ");
            sqlc.AppendFormat("dt_string = '{0}', ", Escapar(stringv)).AppendLine();
            sqlc.AppendFormat("dt_datetime = '{0}', ", datetimev.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sqlc.AppendFormat(CultureInfo.InvariantCulture, "dt_decimal = {0} ", decimalv).AppendLine();
            sqlc.AppendFormat("WHERE dt_int = {0} ", intv).AppendLine();

            return ClassC.EjecutarNonQuery(sqlc.ToString(), cn);
        }

        /// <summary>
        /// Borra una tabla
        /// </summary>
        /// <param name="cn">Conexion a db</param>
        public bool BorrarBoolAll(string cn)
        {
            StringBuilder sqlb = new StringBuilder();

            // No WHERE clause: every row of the table is removed.
            sqlb.AppendLine("DELETE FROM datatable;");

            return ClassC.EjecutarNonQuery(sqlb.ToString(), cn);
        }

        /// <summary>
        /// Concatena una instrucción sql para borrar datos y los ejecuta.
        /// </summary>
        /// <param name="intv">Dato variable.</param>
        /// <param name="cn">Conexión a la base de datos</param>
        public bool BorrarBool(int intv, string cn)
        {
            StringBuilder sqld = new StringBuilder();

            sqld.AppendLine("DELETE FROM datatable ");
            sqld.AppendFormat("WHERE dt_int = {0} ", intv).AppendLine();

            return ClassC.EjecutarNonQuery(sqld.ToString(), cn);
        }

        /// <summary>
        /// Concatena una instrucción sql para leer datos.
        /// </summary>
        /// <param name="intv">Dato variable.</param>
        public string LeerStr(int intv)
        {
            StringBuilder sqll = new StringBuilder();

            // The INNER JOIN drops rows of tablea that have no matching tb_int, so a key present
            // only in tablea returns nothing.
            sqll.AppendLine("SELECT ");
            sqll.AppendLine("ta_int, ");
            sqll.AppendLine("ta_string, ");
            sqll.AppendLine("ta_datetime, ");
            sqll.AppendLine("ta_decimal, ");
            sqll.AppendLine("tb_int ");
            sqll.AppendLine("FROM tablea ");
            sqll.AppendLine("INNER JOIN tableb ");
            sqll.AppendLine("ON ta_int = tb_int ");
            sqll.AppendFormat("WHERE ta_int = {0} ", intv).AppendLine();

            return sqll.ToString();
        }

        public DataTable LeerDatatableAll(string cn)
        {
            StringBuilder sqll = new StringBuilder();

            sqll.AppendLine("SELECT ");
            sqll.AppendLine("ta_int, ");
            sqll.AppendLine("ta_string, ");
            sqll.AppendLine("ta_datetime, ");
            sqll.AppendLine("ta_decimal, ");
            sqll.AppendLine("tb_int ");
            sqll.AppendLine("FROM tablea ");
            sqll.AppendLine("INNER JOIN tableb ");
            sqll.AppendLine("ON ta_int = tb_int ");

            return ClassC.LeerDataTable(sqll.ToString(), cn);
        }

        /// <summary>
        /// Concatena una instrucción sql para leer datos y los ejecuta.
        /// </summary>
        /// <param name="intv">Dato variable.</param>
        /// <param name="cn">Conexión a la base de datos</param>
        public DataTable LeerDatatable(int intv, string cn)
        {
            StringBuilder sqll = new StringBuilder();

            sqll.AppendLine("SELECT ");
            sqll.AppendLine("ta_int, ");
            sqll.AppendLine("ta_string, ");
            sqll.AppendLine("ta_datetime, ");
            sqll.AppendLine("ta_decimal, ");
            sqll.AppendLine("tb_int ");
            sqll.AppendLine("FROM tablea ");
            sqll.AppendLine("INNER JOIN tableb ");
            sqll.AppendLine("ON ta_int = tb_int ");
            sqll.AppendFormat("WHERE ta_int = {0} ", intv).AppendLine();

            return ClassC.LeerDataTable(sqll.ToString(), cn);
        }

        /// <summary>
        /// Buscar en ajuste y obtener temporales
        /// </summary>
        public DataTable LeerAjusteDetTemp(int idtemp)
        {
            // Reads through the local connection, not the cloud one.
            string SqlB = "SELECT * ";
            SqlB += "FROM almacenesajustesdetalletemp ";
            SqlB += "WHERE det_idtemp = " + idtemp.ToString();
            return ClassC.LeerTablaLocal(SqlB);
        }

        private string Escapar(string valor)
        {
            // Null is passed through unchanged and is never sent to EscapeString.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }
    }
}
