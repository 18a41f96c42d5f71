/*
 * Keeps the local zzunidadesdemedida table through claseConexion's local methods. InsertUnidad
 * adds a row that carries its um_consecutivo, DeleteUnidad removes rows by um_id, and
 * LeerUltimaImportacion returns the highest um_consecutivo stored. That string has the same form
 * as the Consecutivo taken by the cloud readers claseUmNube and claseUmNubeMy, which return only
 * rows above it.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseUmLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseUmLocal()
        {
        }

        /// <summary>
        /// metodo para insertar unidades
        /// </summary>
        public bool InsertUnidad(long Consecutivo, int IdUnidad, string Descripcion, string Impresion, string ClaveSat, string DescripcionSat, int Favorita, int Statuss)
        {
            // All eight values go in as named parameters rather than joined text, so quotes in
            // descriptions are stored as written. The column list, the @ names and the
            // AddWithValue calls must stay matched one to one.
            string query = "INSERT zzunidadesdemedida ";
            query = query + "(um_consecutivo, ";
            query = query + "um_id, ";
            query = query + "um_descripcion, ";
            query = query + "um_impresion, ";
            query = query + "um_clavesat, ";
            query = query + "um_descripcionsat, ";
            query = query + "um_favorita, ";
            query = query + "um_status) ";
            query = query + "VALUES ";
            query = query + "(@um_consecutivo, ";
            query = query + "@um_id, ";
            query = query + "@um_descripcion, ";
            query = query + "@um_impresion, ";
            query = query + "@um_clavesat, ";
            query = query + "@um_descripcionsat, ";
            query = query + "@um_favorita, ";
            query = query + "@um_status)";
            // The command carries no connection of its own. It is handed to EjecutarComandoLocal,
            // and that method's bool is returned unchanged.
            SqlCommand myCommand = new SqlCommand(query);
            myCommand.Parameters.AddWithValue("@um_consecutivo", Consecutivo);
            myCommand.Parameters.AddWithValue("@um_id", IdUnidad);
            myCommand.Parameters.AddWithValue("@um_descripcion", Descripcion);
            myCommand.Parameters.AddWithValue("@um_impresion", Impresion);
            myCommand.Parameters.AddWithValue("@um_clavesat", ClaveSat);
            myCommand.Parameters.AddWithValue("@um_descripcionsat", DescripcionSat);
            myCommand.Parameters.AddWithValue("@um_favorita", Favorita);
            myCommand.Parameters.AddWithValue("@um_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(myCommand);
        }

        /// <summary>
        /// metodo para eliminar unidades
        /// </summary>
        public bool DeleteUnidad(int IdUnidad)
        {
            // Every local row with this um_id is removed, so duplicate ids all go at once, and an
            // id with no rows deletes nothing.
            string query = "DELETE FROM zzunidadesdemedida ";
            query = query + "WHERE um_id = @um_id";
            SqlCommand myCommand = new SqlCommand(query);
            myCommand.Parameters.AddWithValue("@um_id", IdUnidad);
            return ClassConexion.EjecutarComandoLocal(myCommand);
        }

        /// <summary>
        /// metodo para sincronizacion
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SqlCommand;
            SqlCommand = "SELECT ";
            // On an empty table MAX gives a single NULL rather than no row, so the string that
            // comes back then depends on LeerStringLocal. If that string is not numeric, the cloud
            // readers' TryParse falls back to 0.
            SqlCommand = SqlCommand + "MAX(um_consecutivo) AS um_consecutivo ";
            SqlCommand = SqlCommand + "FROM zzunidadesdemedida ";
            return ClassConexion.LeerStringLocal(SqlCommand, true);
        }
    }
}
