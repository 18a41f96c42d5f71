/*
 * Performs the same classification operations as the SQL Server cloud class, but sends them to the
 * MySQL cloud database with MySqlCommand and the NubeMy methods of claseConexion.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosClasificacionesNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosClasificacionesNubeMy()
        {

        }

        public bool UpdateClasificacion(long Consecutivo, int IdFiltro, string Nombre, int Visibilidad)
        {
            // Finds the row by fil_id and overwrites its consecutive, name and visibility
            // together. The name travels as a parameter and is not written into the SQL text.
            string query = "UPDATE articulosclasificaciones SET " +
            "fil_consecutivo = @fil_consecutivo, " +
            "fil_nombre = @fil_nombre, " +
            "fil_visible = @fil_visible " +
            "WHERE fil_id = @fil_id";

            MySqlCommand cmd = new MySqlCommand(query);
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@fil_id", IdFiltro);
            cmd.Parameters.AddWithValue("@fil_nombre", Nombre);
            cmd.Parameters.AddWithValue("@fil_visible", Visibilidad);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        public long SiguienteConsecutivo()
        {
            string query = "SELECT ";
            query += "MAX(fil_consecutivo) AS fil_consecutivo ";
            query += "FROM articulosclasificaciones ";

            // There is no IFNULL in this query; the +1 is applied in C# to the value that
            // LeerLongNubeMy returns for the maximum.
            return ClassConexion.LeerLongNubeMy(query) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long desde;
            // desde stays 0 when parsing fails, so for example "abc" reads every row with a
            // consecutive above 0.
            long.TryParse(Consecutivo, out desde);

            string query = "SELECT * ";
            query += "FROM articulosclasificaciones ";
            query += "WHERE fil_consecutivo > " + desde;

            return ClassConexion.LeerTablaNubeMy(query);
        }
    }
}
