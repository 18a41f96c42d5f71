/*
 * Inserts, updates and reads per-branch global settings in the cloud SQL Server table
 * ambienteglobal through claseConexion. InsertAmbiente writes all five columns, and UpdateAmbiente
 * rewrites three of them for one branch. SiguienteConsecutivo returns the highest amb_consecutivo
 * plus one. LeerModoProtegido returns the rows above a given amb_consecutivo. claseAmbGlobNubeMy
 * offers the same methods for MySQL.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbGlobNube
    {
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Constructor.
        /// </summary>
        public claseAmbGlobNube() { }

        /// <summary>
        /// Insertar en la base de datos un ambiente inicial.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="Tablero"></param>
        /// <param name="BuscarActualizaciones"></param>
        /// <param name="Statuss"></param>
        /// <returns>true: si se inserto correctamente</returns>
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones, int Statuss)
        {
            // SQL Server accepts INSERT without INTO. Nothing here checks for an existing row for
            // the branch, so whether a second insert for the same amb_idsucursal fails depends on
            // the table's keys.
            SqlCommand sqlcmd = new SqlCommand("INSERT ambienteglobal " +
                                                        "(amb_consecutivo, " +
                                                        "amb_idsucursal, " +
                                                        "amb_mostrarventanatablero, " +
                                                        "amb_buscaractualizaciones, " +
                                                        "amb_status) " +
                                                        "VALUES " +
                                                        "(@amb_consecutivo, " +
                                                        "@amb_idsucursal, " +
                                                        "@amb_mostrarventanatablero, " +
                                                        "@amb_buscaractualizaciones, " +
                                                        "@amb_status)");
            // Parameters bind by name, and AddWithValue sends the long as bigint and the ints as
            // int.
            sqlcmd.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            sqlcmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            sqlcmd.Parameters.AddWithValue("@amb_mostrarventanatablero", Tablero);
            sqlcmd.Parameters.AddWithValue("@amb_buscaractualizaciones", BuscarActualizaciones);
            sqlcmd.Parameters.AddWithValue("@amb_status", Statuss);
            return ClassConexion.EjecutarComandoNube(sqlcmd);
        }


        /// <summary>
        /// Actualizar en la base de datos un ambiente global.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="Tablero"></param>
        /// <param name="BuscarActualizaciones"></param>
        /// <returns>true: si se actualizo correctamente</returns>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int Tablero, int BuscarActualizaciones)
        {
            // Only amb_consecutivo and the two flags change. amb_status keeps its stored value,
            // and amb_idsucursal only selects the row.
            SqlCommand sqlcmd = new SqlCommand("UPDATE ambienteglobal SET " +
                                "amb_consecutivo = @amb_consecutivo, " +
                                "amb_mostrarventanatablero = @amb_mostrarventanatablero, " +
                                "amb_buscaractualizaciones = @amb_buscaractualizaciones " +
                                "WHERE amb_idsucursal = @amb_idsucursal");
            sqlcmd.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            sqlcmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            sqlcmd.Parameters.AddWithValue("@amb_mostrarventanatablero", Tablero);
            sqlcmd.Parameters.AddWithValue("@amb_buscaractualizaciones", BuscarActualizaciones);
            return ClassConexion.EjecutarComandoNube(sqlcmd);
        }


        /// <summary>
        /// Trae el siguiente registro del consecutivo de la tabla.
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivo()
        {
            string strsql = "SELECT ";
            // Here MAX is not wrapped in ISNULL, and the +1 is added in C#: a highest value of 9
            // gives 10. For an empty table MAX is NULL, so the result depends on what LeerLongNube
            // returns for NULL.
            strsql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            strsql += "FROM ambienteglobal ";
            return ClassConexion.LeerLongNube(strsql) + 1;
        }


        /// <summary>
        /// Obtiene las filas para insertar o eliminar registros.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivo;
            // TryParse leaves consecutivo at 0 for null or unparsable text, which selects every
            // row above 0. For "17" the filter is amb_consecutivo > 17.
            long.TryParse(Consecutivo, out consecutivo);
            string strsql = "SELECT * ";
            strsql += "FROM ambienteglobal ";
            // Only the re-formatted long, digits and a sign, is put into the SQL text.
            strsql += "WHERE amb_consecutivo > " + consecutivo.ToString();
            return ClassConexion.LeerTablaNube(strsql);
        }
    }
}
