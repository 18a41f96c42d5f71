/*
 * Writes and reads the cloud units-of-measure table, unidadesdemedida, through claseConexion's
 * Nube methods. Every write (insert, edit, favorite change and delete) also sets um_consecutivo to
 * the value the caller passes. SiguienteConsecutivo returns one above the current maximum, and
 * LeerModoProtegido returns only rows stamped above a given value. Deleting is a status change, so
 * deleted units still appear in that read, with um_status 0.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseCatUmNube
    {
        private readonly claseConexion ClassConexion = new claseConexion();

        public claseCatUmNube()
        {
        }

        #region ALTAS-BAJAS-CAMBIOS

        /// <summary>
        /// um_id is left out of the column list, so the database supplies it. Favorita and Statuss
        /// are stored as given.
        /// </summary>
        public bool InsertUnidad(long consecutivo, string Descripcion, string Impresion, string ClaveSat, string DescripcionSat, int Favorita, int Statuss)
        {
            SqlCommand Comando = new SqlCommand("INSERT unidadesdemedida " +
                "(um_consecutivo, " +
                "um_descripcion, " +
                "um_impresion, " +
                "um_clavesat, " +
                "um_descripcionsat, " +
                "um_favorita, " +
                "um_status) " +
                "VALUES " +
                "(@um_consecutivo, " +
                "@um_descripcion, " +
                "@um_impresion, " +
                "@um_clavesat, " +
                "@um_descripcionsat, " +
                "@um_favorita, " +
                "@um_status) ");

            Comando.Parameters.AddWithValue("@um_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@um_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@um_impresion", Impresion);
            Comando.Parameters.AddWithValue("@um_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@um_descripcionsat", DescripcionSat);
            Comando.Parameters.AddWithValue("@um_favorita", Favorita);
            Comando.Parameters.AddWithValue("@um_status", Statuss);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Favorita and um_status are left unchanged; only the text fields and the stamp are
        /// rewritten.
        /// </summary>
        public bool UpdateUnidad(long consecutivo, int IdUnidad, string Descripcion, string Impresion, string ClaveSat, string DescripcionSat)
        {
            SqlCommand Comando = new SqlCommand("UPDATE unidadesdemedida SET " +
               "um_consecutivo = @um_consecutivo, " +
               "um_descripcion = @um_descripcion, " +
               "um_impresion = @um_impresion, " +
               "um_clavesat = @um_clavesat,  " +
               "um_descripcionsat = @um_descripcionsat " +
               "WHERE um_id = @um_id");

            Comando.Parameters.AddWithValue("@um_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@um_id", IdUnidad);
            Comando.Parameters.AddWithValue("@um_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@um_impresion", Impresion);
            Comando.Parameters.AddWithValue("@um_clavesat", ClaveSat);
            Comando.Parameters.AddWithValue("@um_descripcionsat", DescripcionSat);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Only this unit's flag is written. Other units marked favorite are not cleared here.
        /// </summary>
        public bool UpdateUnidadFavorita(long consecutivo, int IdUnidad, int Favorita)
        {
            SqlCommand Comando = new SqlCommand("UPDATE unidadesdemedida SET " +
               "um_consecutivo = @um_consecutivo, " +
               "um_favorita = @um_favorita " +
               "WHERE um_id = @um_id");

            Comando.Parameters.AddWithValue("@um_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@um_id", IdUnidad);
            Comando.Parameters.AddWithValue("@um_favorita", Favorita);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Performs a soft delete. The row stays, um_status becomes 0 so status-filtered reads skip
        /// it, and the new consecutivo marks it as changed.
        /// </summary>
        public bool DeleteUnidad(long consecutivo, int IdUnidad)
        {
            SqlCommand Comando = new SqlCommand("UPDATE unidadesdemedida SET " +
               "um_consecutivo = @um_consecutivo, " +
               "um_status = 0 " +
               "WHERE um_id = @um_id");

            Comando.Parameters.AddWithValue("@um_consecutivo", consecutivo);
            Comando.Parameters.AddWithValue("@um_id", IdUnidad);

            return ClassConexion.EjecutarComandoNube(Comando);
        }

        #endregion

        #region VALORES AGREGADOS

        public long SiguienteConsecutivo()
        {
            string Query = "SELECT ";
            Query += "MAX(um_consecutivo) AS um_consecutivo ";
            Query += "FROM unidadesdemedida ";


            // For example, with 41 as the highest stored stamp this returns 42. Inactive rows
            // count too, since MAX has no status filter.
            return ClassConexion.LeerLongNube(Query) + 1;
        }

        public int LeerIdUnidadFavorita()
        {
            string Query = "SELECT ";
            Query += "um_id ";
            Query += "FROM unidadesdemedida ";
            Query += "WHERE um_status = 1 ";
            // Deleted units are excluded by the status filter even if their favorite flag is still
            // 1.
            Query += " AND um_favorita = 1 ";

            return ClassConexion.LeerIntNube(Query);
        }

        #endregion

        #region Lectura Datos

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string Query = "SELECT * " +
                "FROM unidadesdemedida " +
                "WHERE um_consecutivo > '" + (Consecutivo ?? string.Empty).Replace("'", "''") + "'";

            return ClassConexion.LeerTablaNube(Query);
        }

        #endregion
    }
}
