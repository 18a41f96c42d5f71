/*
 * Writes and reads unit-of-measure rows in the unidadesdemedida table, running every statement
 * through the claseConexion "NubeMy" methods. Every write stamps um_consecutivo with a number the
 * caller passes in, and SiguienteConsecutivo yields the current maximum plus one, so the expected
 * order is to fetch that number first and then hand it to the insert, update or delete.
 * LeerModoProtegido returns the rows whose stamp is above a given value, so a caller holding the
 * highest stamp it has seen gets only rows written after it. Deletion is a status change, so
 * deleted rows still come back from that read.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseCatUmNubeMy
    {
        /// <summary>
        /// Each instance creates its own connection helper, and every method below runs its SQL
        /// through it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseCatUmNubeMy()
        {

        }
        /// <summary>
        /// Values are bound as named parameters rather than spliced into the SQL text. um_id is not
        /// written here. The bool is whatever EjecutarComandoNubeMy reports for the command.
        /// </summary>
        public bool InsertUnidad(long consecutivo,
                                    string Descripcion,
                                    string Impresion,
                                    string ClaveSat,
                                    string DescripcionSat,
                                    Int32 Favorita,
                                    Int32 Statuss)
        {
            string sqlQuery;
            sqlQuery = "INSERT unidadesdemedida ";
            sqlQuery += "(um_consecutivo, ";
            sqlQuery += "um_descripcion, ";
            sqlQuery += "um_impresion, ";
            sqlQuery += "um_clavesat, ";
            sqlQuery += "um_descripcionsat, ";
            sqlQuery += "um_favorita, ";
            sqlQuery += "um_status) ";
            sqlQuery += "VALUES ";
            sqlQuery += "(@um_consecutivo, ";
            sqlQuery += "@um_descripcion, ";
            sqlQuery += "@um_impresion, ";
            sqlQuery += "@um_clavesat, ";
            sqlQuery += "@um_descripcionsat, ";
            sqlQuery += "@um_favorita, ";
            sqlQuery += "@um_status) ";

            // The command is created without a connection and handed as-is to
            // EjecutarComandoNubeMy, which runs it.
            MySqlCommand cmd = new MySqlCommand(sqlQuery);
            cmd.Parameters.AddWithValue("@um_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@um_descripcion", Descripcion);
            cmd.Parameters.AddWithValue("@um_impresion", Impresion);
            cmd.Parameters.AddWithValue("@um_clavesat", ClaveSat);
            cmd.Parameters.AddWithValue("@um_descripcionsat", DescripcionSat);
            cmd.Parameters.AddWithValue("@um_favorita", Favorita);
            cmd.Parameters.AddWithValue("@um_status", Statuss);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Matches on um_id and rewrites the text fields and the stamp. um_favorita and um_status
        /// are left as they are.
        /// </summary>
        public bool UpdateUnidad(long consecutivo,
                                    Int32 IdUnidad,
                                    string Descripcion,
                                    string Impresion,
                                    string ClaveSat,
                                    string DescripcionSat)
        {
            string sqlQuery;
            sqlQuery = "UPDATE unidadesdemedida SET ";
            sqlQuery += "um_consecutivo = @um_consecutivo, ";
            sqlQuery += "um_descripcion = @um_descripcion, ";
            sqlQuery += "um_impresion = @um_impresion, ";
            sqlQuery += "um_clavesat = @um_clavesat,  ";
            sqlQuery += "um_descripcionsat = @um_descripcionsat ";
            sqlQuery += "WHERE um_id = @um_id";

            MySqlCommand cmd = new MySqlCommand(sqlQuery);

            // The parameters are added in a different order from the placeholders in the SQL,
            // which works because they are bound by name.
            cmd.Parameters.AddWithValue("@um_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@um_id", IdUnidad);
            cmd.Parameters.AddWithValue("@um_descripcion", Descripcion);
            cmd.Parameters.AddWithValue("@um_impresion", Impresion);
            cmd.Parameters.AddWithValue("@um_clavesat", ClaveSat);
            cmd.Parameters.AddWithValue("@um_descripcionsat", DescripcionSat);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Changes the flag only on the row with the given id. Other rows keep whatever um_favorita
        /// they had.
        /// </summary>
        public bool UpdateUnidadFavorita(long consecutivo,
                                            Int32 IdUnidad,
                                            Int32 Favorita)
        {
            string sqlQuery;
            sqlQuery = "UPDATE unidadesdemedida SET ";
            sqlQuery += "um_consecutivo = @um_consecutivo, ";
            sqlQuery += "um_favorita = @um_favorita ";
            sqlQuery += "WHERE um_id = @um_id";

            MySqlCommand cmd = new MySqlCommand(sqlQuery);

            cmd.Parameters.AddWithValue("@um_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@um_id", IdUnidad);
            cmd.Parameters.AddWithValue("@um_favorita", Favorita);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// A soft delete: the row stays, with um_status set to 0 and a new stamp. Because
        /// LeerIdUnidadFavorita filters on um_status = 1, a deleted row is no longer returned as
        /// the favorite.
        /// </summary>
        public bool DeleteUnidad(long consecutivo, Int32 IdUnidad)
        {
            string sqlQuery;
            sqlQuery = "UPDATE unidadesdemedida SET ";
            sqlQuery += "um_consecutivo = @um_consecutivo, ";
            sqlQuery += "um_status = 0 ";
            sqlQuery += "WHERE um_id = @um_id";

            MySqlCommand cmd = new MySqlCommand(sqlQuery);

            cmd.Parameters.AddWithValue("@um_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@um_id", IdUnidad);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// If the highest stored stamp is 41, this returns 42. Nothing is reserved, so two calls
        /// with no write between them return the same number.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string sqlQuery;
            sqlQuery = "SELECT ";
            sqlQuery += "MAX(um_consecutivo) AS um_consecutivo ";
            sqlQuery += "FROM unidadesdemedida ";

            return ClassConexion.LeerLongNubeMy(sqlQuery) + 1;
        }
        /// <summary>
        /// Only active rows flagged as favorite qualify. The query has no ORDER BY, so when several
        /// rows match, it does not fix which id comes back.
        /// </summary>
        public Int32 LeerIdUnidadFavorita()
        {
            string sqlQuery;
            sqlQuery = "SELECT ";
            sqlQuery += "um_id ";
            sqlQuery += "FROM unidadesdemedida ";
            sqlQuery += "WHERE um_status = 1 ";
            sqlQuery += " AND um_favorita = 1 ";

            return ClassConexion.LeerIntNubeMy(sqlQuery);
        }
        /// <summary>
        /// If the text does not parse, TryParse leaves the value at 0 and the filter becomes
        /// um_consecutivo &gt; 0. The input "15" gives "&gt; 15". Only the parsed long reaches the
        /// SQL text, and there is no status filter, so rows with um_status 0 are included.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string sqlQuery;
            sqlQuery = "SELECT * ";
            sqlQuery += "FROM unidadesdemedida ";
            sqlQuery += "WHERE um_consecutivo > " + ValorConsecutivo.ToString();

            return ClassConexion.LeerTablaNubeMy(sqlQuery);
        }
    }
}
