/*
 * Issues SqlClient commands against the cloud recursos table through claseConexion's Nube methods.
 * Insert, update and delete each store the caller's rec_consecutivo; delete only sets rec_status
 * to 0. SiguienteConsecutivo gives the next number as the current maximum plus one, and
 * LeerModoProtegido returns the rows whose consecutivo is above a given value. Together these let
 * a reader fetch only the rows changed since a known consecutivo.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseRecursosNube
    {
        claseConexion ClassConexion = new claseConexion();
        public claseRecursosNube() { }
        /// <summary>
        /// rec_id is not in the column list, so the table assigns it.
        /// </summary>
        public bool InsertRecurso(long consecutivo, string Nombre, int IdTipo, int Statuss)
        {
            System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(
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
            return ClassConexion.EjecutarComandoNube(sqlCmd);
        }

        /// <summary>
        /// Changes the name and type of one resource by rec_id and stamps the new consecutivo.
        /// rec_status is left as it was.
        /// </summary>
        public bool UpdateRecurso(long consecutivo, int IdRecurso, string Nombre, int IdTipo)
        {
            System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(
                "UPDATE recursos SET " +
                "rec_consecutivo = @rec_consecutivo, " +
                "rec_nombre = @rec_nombre, " +
                "rec_idtiporecurso = @rec_idtiporecurso " +
                "WHERE rec_id = @rec_id");
            sqlCmd.Parameters.AddWithValue("@rec_consecutivo", consecutivo);
            sqlCmd.Parameters.AddWithValue("@rec_id", IdRecurso);
            sqlCmd.Parameters.AddWithValue("@rec_nombre", Nombre);
            sqlCmd.Parameters.AddWithValue("@rec_idtiporecurso", IdTipo);
            return ClassConexion.EjecutarComandoNube(sqlCmd);
        }

        /// <summary>
        /// Soft delete: the row remains with rec_status 0, and its consecutivo is raised so readers
        /// of newer rows see the change.
        /// </summary>
        public bool DeleteRecurso(long consecutivo, int IdRecurso)
        {
            System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(
                "UPDATE recursos SET " +
                "rec_consecutivo = @rec_consecutivo, " +
                "rec_status = 0 " +
                "WHERE rec_id = @rec_id");
            sqlCmd.Parameters.AddWithValue("@rec_consecutivo", consecutivo);
            sqlCmd.Parameters.AddWithValue("@rec_id", IdRecurso);
            return ClassConexion.EjecutarComandoNube(sqlCmd);
        }

        /// <summary>
        /// Maximum rec_consecutivo plus one; a maximum of 7 gives 8.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string sql = "SELECT ";
            sql += "MAX(rec_consecutivo) AS rec_consecutivo ";
            sql += "FROM recursos ";
            return (ClassConexion.LeerLongNube(sql) + 1);
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            decimal valorConsecutivo;
            // If parsing fails, the value stays 0 and every row with a positive consecutivo is
            // returned.
            decimal.TryParse(Consecutivo, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valorConsecutivo);
            string sql = "SELECT * ";
            sql += "FROM recursos ";
            // Only the parsed decimal, written with invariant formatting, is placed in the SQL. It
            // is compared with a strict greater-than.
            sql += "WHERE rec_consecutivo > " + valorConsecutivo.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return ClassConexion.LeerTablaNube(sql);
        }
    }
}
