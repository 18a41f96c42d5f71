using System;

namespace ZalviVan
{
    /// <summary>
    /// Builds the statements that copy employee permissions into the local zz mirror table. The
    /// importers join them into one batch with the other employee statements.
    /// </summary>
    public class claseEmpleadosPermisosLocal
    {
        public claseEmpleadosPermisosLocal()
        { }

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
