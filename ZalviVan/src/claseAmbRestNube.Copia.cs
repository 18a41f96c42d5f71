/*
 * Writes and reads ambienterestaurant on the SQL Server side, using SqlCommand objects and
 * claseConexion's Nube methods. UpdateAmbiente overwrites every settings column of the branch's
 * existing rows in one statement keyed on amb_idsucursal. It inserts nothing, so the branch must
 * already have a row. SiguienteConsecutivo adds 1 in C# to the stored maximum consecutivo, and
 * LeerModoProtegido returns the rows whose consecutivo is above a given value.
 */
using System.Data;
using System.Data.SqlClient;


namespace ZalviVan
{
    public class claseAmbRestNube
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseAmbRestNube()
        {
        }

        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int IdArticuloServicio,
                                   int IdArticuloEnvios, int IdArticuloCargos, int idarticuloconsumo,
                                   int comanderocantar, int comanderomostrarprecio,
                                   int comanderomostrartotalm1, int comanderomostrartotalm2,
                                   int mostrarinfoprecuentaenrecibo, int servercantar)
        {
            // Eleven columns are set, consecutivo included. amb_idsucursal appears only in WHERE,
            // so a branch's id never changes here.
            string queryStr = "UPDATE ambienterestaurant SET " +
                              "amb_consecutivo = @amb_consecutivo, " +
                              "amb_idarticuloservicio = @amb_idarticuloservicio, " +
                              "amb_idarticuloenvios = @amb_idarticuloenvios, " +
                              "amb_idarticulocargos = @amb_idarticulocargos, " +
                              "amb_idarticuloconsumo = @amb_idarticuloconsumo, " +
                              "amb_comanderocantar = @amb_comanderocantar, " +
                              "amb_comanderomostrarprecio = @amb_comanderomostrarprecio, " +
                              "amb_comanderomostrartotalm1 = @amb_comanderomostrartotalm1, " +
                              "amb_comanderomostrartotalm2 = @amb_comanderomostrartotalm2, " +
                              "amb_mostrarinfoprecuentaenrecibo = @amb_mostrarinfoprecuentaenrecibo, " +
                              "amb_servercantar = @amb_servercantar " +
                              "WHERE amb_idsucursal= @amb_idsucursal";

            SqlCommand comando = new SqlCommand(queryStr);

            // SqlClient matches parameters by name, so the order of these calls does not matter,
            // but each name must appear exactly as written in the SQL text.
            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_idarticuloservicio", IdArticuloServicio);
            comando.Parameters.AddWithValue("@amb_idarticuloenvios", IdArticuloEnvios);
            comando.Parameters.AddWithValue("@amb_idarticulocargos", IdArticuloCargos);
            comando.Parameters.AddWithValue("@amb_idarticuloconsumo", idarticuloconsumo);
            // The six flag values are sent as int parameters, one per column, in the form the
            // caller passed them.
            comando.Parameters.AddWithValue("@amb_comanderocantar", comanderocantar);
            comando.Parameters.AddWithValue("@amb_comanderomostrarprecio", comanderomostrarprecio);
            comando.Parameters.AddWithValue("@amb_comanderomostrartotalm1", comanderomostrartotalm1);
            comando.Parameters.AddWithValue("@amb_comanderomostrartotalm2", comanderomostrartotalm2);
            comando.Parameters.AddWithValue("@amb_mostrarinfoprecuentaenrecibo", mostrarinfoprecuentaenrecibo);
            comando.Parameters.AddWithValue("@amb_servercantar", servercantar);

            return ClassConexion.EjecutarComandoNube(comando);
        }

        public long SiguienteConsecutivo()
        {
            string queryStr = "SELECT ";
            // There is no ISNULL; a maximum of 14 becomes 15 after the C# +1.
            queryStr += "MAX(amb_consecutivo) AS amb_consecutivo ";
            queryStr += "FROM ambienterestaurant ";

            return ClassConexion.LeerLongNube(queryStr) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valorConsecutivo;
            // Null or unparseable text leaves valorConsecutivo at 0, so the filter becomes
            // amb_consecutivo > 0 and every positive consecutivo is returned.
            long.TryParse(Consecutivo, out valorConsecutivo);

            string queryStr = "SELECT * ";
            queryStr += "FROM ambienterestaurant ";
            queryStr += "WHERE amb_consecutivo > " + valorConsecutivo.ToString();

            return ClassConexion.LeerTablaNube(queryStr);
        }
    }
}
