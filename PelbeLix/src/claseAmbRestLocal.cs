/*
 * Writes and reads rows of the local zzambienterestaurant table through claseConexion's local
 * methods. InsertAmbiente adds one row from twelve values, DeleteAmbiente removes rows by
 * amb_idsucursal, and LeerUltimaImportacion reads the highest amb_consecutivo as a string. Insert
 * and delete are parameterized and return the bool from EjecutarComandoLocal.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbRestLocal
    {
        /// <summary>
        /// Each instance gets its own claseConexion, and all three methods go through it.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Columns and @ placeholders are paired by position in the INSERT, so a new column needs
        /// an entry at the same spot in both lists plus an AddWithValue with the identical name.
        /// Consecutivo is a long, so its parameter is inferred as bigint; the other eleven
        /// arguments are ints.
        /// </summary>
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, int IdArticuloServicio,
            int IdArticuloEnvios, int IdArticuloCargos, int idarticuloconsumo,
            int comanderocantar, int comanderomostrarprecio, int comanderomostrartotalm1,
            int comanderomostrartotalm2, int mostrarinfoprecuentaenrecibo, int servercantar)
        {
            string cadena = "";
            cadena += "INSERT zzambienterestaurant ";
            cadena += "(amb_consecutivo, ";
            cadena += "amb_idsucursal, ";
            cadena += "amb_idarticuloservicio, ";
            cadena += "amb_idarticuloenvios, ";
            cadena += "amb_idarticulocargos, ";
            cadena += "amb_idarticuloconsumo, ";
            cadena += "amb_comanderocantar, ";
            cadena += "amb_comanderomostrarprecio, ";
            cadena += "amb_comanderomostrartotalm1, ";
            cadena += "amb_comanderomostrartotalm2, ";
            cadena += "amb_mostrarinfoprecuentaenrecibo, ";
            cadena += "amb_servercantar) ";

            cadena += "VALUES ";
            cadena += "(@amb_consecutivo, ";
            cadena += "@amb_idsucursal, ";
            cadena += "@amb_idarticuloservicio, ";
            cadena += "@amb_idarticuloenvios, ";
            cadena += "@amb_idarticulocargos, ";
            cadena += "@amb_idarticuloconsumo, ";
            cadena += "@amb_comanderocantar, ";
            cadena += "@amb_comanderomostrarprecio, ";
            cadena += "@amb_comanderomostrartotalm1, ";
            cadena += "@amb_comanderomostrartotalm2, ";
            cadena += "@amb_mostrarinfoprecuentaenrecibo, ";
            cadena += "@amb_servercantar); ";

            // SqlClient binds parameters by name, so the order of the AddWithValue calls doesn't
            // matter. A placeholder with no parameter of the same name makes the statement fail.
            SqlCommand cmd = new SqlCommand(cadena);
            cmd.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@amb_idarticuloservicio", IdArticuloServicio);
            cmd.Parameters.AddWithValue("@amb_idarticuloenvios", IdArticuloEnvios);
            cmd.Parameters.AddWithValue("@amb_idarticulocargos", IdArticuloCargos);
            cmd.Parameters.AddWithValue("@amb_idarticuloconsumo", idarticuloconsumo);
            cmd.Parameters.AddWithValue("@amb_comanderocantar", comanderocantar);
            cmd.Parameters.AddWithValue("@amb_comanderomostrarprecio", comanderomostrarprecio);
            cmd.Parameters.AddWithValue("@amb_comanderomostrartotalm1", comanderomostrartotalm1);
            cmd.Parameters.AddWithValue("@amb_comanderomostrartotalm2", comanderomostrartotalm2);
            cmd.Parameters.AddWithValue("@amb_mostrarinfoprecuentaenrecibo", mostrarinfoprecuentaenrecibo);
            cmd.Parameters.AddWithValue("@amb_servercantar", servercantar);
            
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Removes every row whose amb_idsucursal equals IdSucursal, however many there are. A
        /// DELETE that matches nothing still runs without error at the SQL level.
        /// </summary>
        public bool DeleteAmbiente(int IdSucursal)
        {
            string cadena = "";
            cadena += "DELETE FROM zzambienterestaurant ";
            cadena += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand cmd = new SqlCommand(cadena);
            cmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// MAX over an empty table yields NULL here, because there is no ISNULL. The string from
        /// LeerStringLocal fits the string parameter of the LeerModoProtegido readers.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string cadena = "";
            cadena += "SELECT ";
            cadena += "MAX(amb_consecutivo) AS amb_consecutivo ";
            cadena += "FROM zzambienterestaurant ";
            return ClassC.LeerStringLocal(cadena, true);
        }
    }
}
