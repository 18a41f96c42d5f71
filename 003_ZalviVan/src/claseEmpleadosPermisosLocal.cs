using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Builds the statements that copy employee permissions into the local zz mirror table. The
    /// importers join them into one batch with the other employee statements.
    /// </summary>
    public class claseEmpleadosPermisosLocal
    {
        claseConexion ClassC = new claseConexion();

        public claseEmpleadosPermisosLocal()
        { }

        /// <summary>
        /// The employee's local permissions joined with commas, the form kept in jalmenia
        /// (ori_permisos) and searched by claseAssortedv.Permisos.
        /// </summary>
        public string ListaPermisosStr(int idempleado)
        {
            SqlCommand cmd = new SqlCommand("SELECT per_permiso FROM zzempleadospermisos " +
                "WHERE per_idempleado = @per_idempleado ORDER BY per_permiso;");
            cmd.Parameters.AddWithValue("@per_idempleado", idempleado);
            DataTable dt = ClassC.LeerTablaLocal(cmd);
            List<string> permisos = new List<string>();
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    permisos.Add(row["per_permiso"].ToString());
                }
            }
            return string.Join(",", permisos);
        }

        /// <summary>
        /// One permission per statement, so an employee with several permissions needs one call
        /// each.
        /// </summary>
        public string InsertPermisos(int idempleado, string permiso)
        {
            string InsertCommand = "INSERT zzempleadospermisos " +
                "(per_idempleado, " +
                "per_permiso) " +
                "VALUES " +
                "(" +
                "{0}," +
                "'{1}'" +
                ");" +
                Environment.NewLine;

            // Quotes are doubled so the permission stays inside its literal.
            return string.Format(InsertCommand, idempleado, (permiso ?? string.Empty).Replace("'", "''"));
        }

        /// <summary>
        /// Clears all local permissions of the employee so a following reinsert does not duplicate
        /// rows.
        /// </summary>
        public string DeletePermisos(int idempleado)
        {
            string MyPostCommand = "DELETE FROM zzempleadospermisos " +
                "WHERE per_idempleado = {0};" +
                Environment.NewLine;

            return string.Format(MyPostCommand, idempleado);
        }
    }
}
