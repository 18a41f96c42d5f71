/*
 * MySQL counterpart of the ambienterestaurant back end: the same UPDATE and SELECT text and
 * parameter names, sent as MySqlCommand objects through claseConexion's NubeMy methods.
 * UpdateAmbiente rewrites eleven columns of the branch's existing rows and adds none.
 * SiguienteConsecutivo returns the stored maximum plus one, and LeerModoProtegido returns rows
 * with a higher consecutivo than the one given.
 */
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbRestNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseAmbRestNubeMy()
        {
        }

        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int IdArticuloServicio,
                                   int IdArticuloEnvios, int IdArticuloCargos, int idarticuloconsumo,
                                   int comanderocantar, int comanderomostrarprecio,
                                   int comanderomostrartotalm1, int comanderomostrartotalm2,
                                   int mostrarinfoprecuentaenrecibo, int servercantar)
        {
            // The WHERE clause uses amb_idsucursal alone, so every row of that branch receives the
            // same eleven values.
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

            // The command carries only the SQL text and its parameters when it is handed to
            // EjecutarComandoNubeMy.
            MySqlCommand comando = new MySqlCommand(queryStr);

            // MySqlCommand also matches parameters by name, so the order of these calls may differ
            // from their order in the SQL text.
            comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@amb_idarticuloservicio", IdArticuloServicio);
            comando.Parameters.AddWithValue("@amb_idarticuloenvios", IdArticuloEnvios);
            comando.Parameters.AddWithValue("@amb_idarticulocargos", IdArticuloCargos);
            comando.Parameters.AddWithValue("@amb_idarticuloconsumo", idarticuloconsumo);
            // The flag values are bound as the ints passed in, with no check for 0 or 1 here.
            comando.Parameters.AddWithValue("@amb_comanderocantar", comanderocantar);
            comando.Parameters.AddWithValue("@amb_comanderomostrarprecio", comanderomostrarprecio);
            comando.Parameters.AddWithValue("@amb_comanderomostrartotalm1", comanderomostrartotalm1);
            comando.Parameters.AddWithValue("@amb_comanderomostrartotalm2", comanderomostrartotalm2);
            comando.Parameters.AddWithValue("@amb_mostrarinfoprecuentaenrecibo", mostrarinfoprecuentaenrecibo);
            comando.Parameters.AddWithValue("@amb_servercantar", servercantar);

            return ClassConexion.EjecutarComandoNubeMy(comando);
        }

        public long SiguienteConsecutivo()
        {
            string queryStr = "SELECT ";
            // There is no IFNULL here; with a maximum of 30, the C# +1 returns 31.
            queryStr += "MAX(amb_consecutivo) AS amb_consecutivo ";
            queryStr += "FROM ambienterestaurant ";

            return ClassConexion.LeerLongNubeMy(queryStr) + 1;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valorConsecutivo;
            // A TryParse failure leaves 0: "7" selects rows above 7, and "x" selects every row
            // above 0.
            long.TryParse(Consecutivo, out valorConsecutivo);

            string queryStr = "SELECT * ";
            queryStr += "FROM ambienterestaurant ";
            queryStr += "WHERE amb_consecutivo > " + valorConsecutivo.ToString();

            return ClassConexion.LeerTablaNubeMy(queryStr);
        }
    }
}
