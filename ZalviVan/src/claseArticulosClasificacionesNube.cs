/*
 * Runs classification statements on the SQL Server cloud database through claseConexion's Nube
 * methods. It offers a parameterized update, a next-consecutive lookup and a read of the rows
 * whose consecutive is above a given value.
 */
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosClasificacionesNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosClasificacionesNube()
        {

        }

        public bool UpdateClasificacion(long Consecutivo, int IdFiltro, string Nombre, int Visibilidad)
        {
            SqlCommand cmd = new SqlCommand("UPDATE articulosclasificaciones SET " +
                "fil_consecutivo = @fil_consecutivo, " +
                "fil_nombre = @fil_nombre, " +
                "fil_visible = @fil_visible " +
                "WHERE fil_id = @fil_id");
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@fil_id", IdFiltro);
            cmd.Parameters.AddWithValue("@fil_nombre", Nombre);
            cmd.Parameters.AddWithValue("@fil_visible", Visibilidad);

            return ClassConexion.EjecutarComandoNube(cmd);
        }

        public long SiguienteConsecutivo()
        {
            string query = "SELECT ";
            query += "MAX(fil_consecutivo) AS fil_consecutivo ";
            query += "FROM articulosclasificaciones ";

            // The +1 is added in C# to whatever LeerLongNube returns for the maximum, so a maximum
            // of 41 gives 42.
            return ClassConexion.LeerLongNube(query) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long desde;
            // An unparsable Consecutivo leaves desde at 0, so every row with a positive
            // consecutive is returned; "20" returns consecutives 21 and up.
            long.TryParse(Consecutivo, out desde);

            string query = "SELECT * ";
            query += "FROM articulosclasificaciones ";
            query += "WHERE fil_consecutivo > " + desde;

            return ClassConexion.LeerTablaNube(query);
        }


    }
}
