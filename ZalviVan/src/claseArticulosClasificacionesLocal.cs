/*
 * Works on the local classification table zzarticulosclasificaciones through claseConexion's
 * local-database methods. Inserts and deletes run at once as parameterized SqlCommands, and reads
 * build SELECT text and return DataTables. The int constructor uses LeerClasificacion to fill
 * Nombre and Visible for one classification. LeerUltimaImportacion returns the highest stored
 * consecutive as text.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosClasificacionesLocal
    {
        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseArticulosClasificacionesLocal()
        {

        }

        public claseArticulosClasificacionesLocal(int idcla)
        {
            // When DatatableWhithRows rejects the table, Nombre keeps its empty default and
            // Visible stays false; otherwise only the first row is read.
            DataTable test = LeerClasificacion(idcla);
            if (ClassAb.DatatableWhithRows(test))
            {
                Nombre = test.Rows[0]["fil_nombre"].ToString();
                // Convert.ToBoolean accepts a bit or a numeric value here: a numeric 0 gives false
                // and any other number gives true.
                Visible = Convert.ToBoolean(test.Rows[0]["fil_visible"]);
            }
        }

        public bool InsertClasificacion(long Consecutivo, int IdFiltro, string Nombre, int Visiblee, int Statuss)
        {
            SqlCommand cmd = new SqlCommand("INSERT zzarticulosclasificaciones " +
                "(fil_consecutivo, " +
                "fil_id, " +
                "fil_nombre, " +
                "fil_visible, " +
                "fil_status) " +
                "VALUES " +
                "(@fil_consecutivo, " +
                "@fil_id, " +
                "@fil_nombre, " +
                "@fil_visible, " +
                "@fil_status)");
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@fil_id", IdFiltro);
            cmd.Parameters.AddWithValue("@fil_nombre", Nombre);
            cmd.Parameters.AddWithValue("@fil_visible", Visiblee);
            cmd.Parameters.AddWithValue("@fil_status", Statuss);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Removes every row whose fil_id matches; an id that is not present changes nothing.
        /// </summary>
        public bool DeleteClasificacion(int IdClasificacion)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM " +
                "zzarticulosclasificaciones " +
                "WHERE fil_id = @fil_id");
            cmd.Parameters.AddWithValue("@fil_id", IdClasificacion);

            return ClassC.EjecutarComandoLocal(cmd);
        }

        public DataTable LeerClasificaciones()
        {
            string query = "SELECT * ";
            query += "FROM zzarticulosclasificaciones ";
            query += "ORDER BY fil_id ASC";

            return ClassC.LeerTablaLocal(query);
        }

        public DataTable LeerClasificacion(int IdFiltro)
        {
            string query = "SELECT * ";
            query += "FROM zzarticulosclasificaciones ";
            query += "WHERE fil_id = " + IdFiltro;

            return ClassC.LeerTablaLocal(query);
        }

        public string LeerUltimaImportacion()
        {
            string query = "SELECT ";
            // MAX returns a single row even on an empty table, holding NULL there; what text that
            // becomes depends on LeerStringLocal. The string form matches what the cloud
            // LeerModoProtegido methods take and parse.
            query += "MAX(fil_consecutivo) AS fil_consecutivo ";
            query += "FROM zzarticulosclasificaciones ";

            return ClassC.LeerStringLocal(query, true);
        }

        /// <summary>
        /// Set by the int constructor from fil_nombre; it stays empty unless that lookup succeeds
        /// or a caller assigns it.
        /// </summary>
        public string Nombre { get; set; } = string.Empty;

        public bool Visible { get; set; }

    }
}
