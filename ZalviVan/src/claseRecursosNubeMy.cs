/*
 * Performs the same resource operations as the SQL Server cloud class against a recursos table,
 * but with MySqlCommand objects and claseConexion's NubeMy methods. Writes stamp the caller's
 * rec_consecutivo, and deletion only sets rec_status to 0. SiguienteConsecutivo returns the
 * current maximum plus one. LeerModoProtegido returns the rows whose consecutivo exceeds a given
 * value.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseRecursosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();
        public claseRecursosNubeMy() { }
        /// <summary>
        /// rec_id is left out of the insert, so the table supplies it. Status comes from the
        /// caller.
        /// </summary>
        public bool InsertRecurso(long consecutivo, string Nombre, int IdTipo, int Statuss)
        {
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(
                "INSERT recursos " +
                "(rec_consecutivo, " +
                "rec_nombre, " +
                "rec_idtiporecurso, " +
                "rec_status) " +
            "VALUES " +
                "(@rec_consecutivo, " +
                "@rec_nombre, " +
                "@rec_idtiporecurso, " +
                "@rec_status)");
            sqlCmd.Parameters.AddWithValue("@rec_consecutivo", consecutivo);
            sqlCmd.Parameters.AddWithValue("@rec_nombre", Nombre);
            sqlCmd.Parameters.AddWithValue("@rec_idtiporecurso", IdTipo);
            sqlCmd.Parameters.AddWithValue("@rec_status", Statuss);
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Updates the name, type and consecutivo of the row matching rec_id; rec_status is
        /// unchanged.
        /// </summary>
        public bool UpdateRecurso(long consecutivo, int IdRecurso, string Nombre, int IdTipo)
        {
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(
                "UPDATE recursos SET " +
                "rec_consecutivo = @rec_consecutivo, " +
                "rec_nombre = @rec_nombre, " +
                "rec_idtiporecurso = @rec_idtiporecurso " +
                "WHERE rec_id = @rec_id");
            // The MySQL parameters are matched by name, so the order in which they are added does
            // not have to follow the SQL text.
            sqlCmd.Parameters.AddWithValue("@rec_consecutivo", consecutivo);
            sqlCmd.Parameters.AddWithValue("@rec_id", IdRecurso);
            sqlCmd.Parameters.AddWithValue("@rec_nombre", Nombre);
            sqlCmd.Parameters.AddWithValue("@rec_idtiporecurso", IdTipo);
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// The row is kept, with rec_status 0 and a new consecutivo, so the status change shows up
        /// as a newer row.
        /// </summary>
        public bool DeleteRecurso(long consecutivo, int IdRecurso)
        {
            MySql.Data.MySqlClient.MySqlCommand sqlCmd = new MySql.Data.MySqlClient.MySqlCommand(
                "UPDATE recursos SET " +
                "rec_consecutivo = @rec_consecutivo, " +
                "rec_status = 0 " +
                "WHERE rec_id = @rec_id");
            sqlCmd.Parameters.AddWithValue("@rec_consecutivo", consecutivo);
            sqlCmd.Parameters.AddWithValue("@rec_id", IdRecurso);
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Returns the largest rec_consecutivo plus one; a maximum of 12 gives 13.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string sql = "SELECT ";
            sql += "MAX(rec_consecutivo) AS rec_consecutivo ";
            sql += "FROM recursos ";
            return (ClassConexion.LeerLongNubeMy(sql) + 1);
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            decimal valorConsecutivo;
            // The parse result is ignored; unparseable input leaves 0, which selects every row
            // with a positive consecutivo.
            decimal.TryParse(Consecutivo, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valorConsecutivo);
            string sql = "SELECT * ";
            sql += "FROM recursos ";
            // The invariant-culture text of the parsed decimal is compared strictly, so a row
            // equal to the given value is excluded.
            sql += "WHERE rec_consecutivo > " + valorConsecutivo.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
