/*
 * Does the same work as the SQL Server version but against the MySQL cloud database, through
 * MySqlCommand and the ...NubeMy methods of claseConexion. UpdateAmbiente rewrites the branch's
 * ambienterestaurant row together with its amb_consecutivo. SiguienteConsecutivo proposes the next
 * number, and LeerModoProtegido returns the rows numbered above a given value. The table and
 * column names are the same on both backends.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbRestNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public claseAmbRestNubeMy()
        {

        }

        /// <summary>
        /// All settings and the sequence number are overwritten for the row whose amb_idsucursal
        /// matches. If that branch has no row, the update touches nothing and no row is created.
        /// The result is the bool from EjecutarComandoNubeMy.
        /// </summary>
        public bool UpdateAmbiente(Int64 Consecutivo, int IdSucursal,
          int IdArticuloServicio, int IdArticuloEnvios, int IdArticuloCargos, int idarticuloconsumo,
            int comanderocantar
            , int comanderomostrarprecio
            , int comanderomostrartotalm1
            , int comanderomostrartotalm2
            , int mostrarinfoprecuentaenrecibo
            , int servercantar)
        {
            MySqlCommand Comando = new MySqlCommand("UPDATE ambienterestaurant SET " +
                "amb_consecutivo = @amb_consecutivo, " +
                "amb_idarticuloservicio = @amb_idarticuloservicio, " +
                "amb_idarticuloenvios = @amb_idarticuloenvios, " +
                "amb_idarticulocargos = @amb_idarticulocargos, " +
                "amb_idarticuloconsumo = @amb_idarticuloconsumo, " +
                "amb_comanderocantar= @amb_comanderocantar" +
                 ", amb_comanderomostrarprecio = @amb_comanderomostrarprecio" +
                 ", amb_comanderomostrartotalm1 = @amb_comanderomostrartotalm1" +
                 ", amb_comanderomostrartotalm2 = @amb_comanderomostrartotalm2" +
                 ", amb_mostrarinfoprecuentaenrecibo = @amb_mostrarinfoprecuentaenrecibo" +
                 ", amb_servercantar = @amb_servercantar " +

                "WHERE amb_idsucursal = @amb_idsucursal");

            // MySqlCommand binds these by name, so each name must match its placeholder in the
            // command text character for character.
            Comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@amb_idarticuloservicio", IdArticuloServicio);
            Comando.Parameters.AddWithValue("@amb_idarticuloenvios", IdArticuloEnvios);
            Comando.Parameters.AddWithValue("@amb_idarticulocargos", IdArticuloCargos);
            Comando.Parameters.AddWithValue("@amb_idarticuloconsumo", idarticuloconsumo);
            Comando.Parameters.AddWithValue("@amb_comanderocantar", comanderocantar);
            Comando.Parameters.AddWithValue("@amb_comanderomostrarprecio", comanderomostrarprecio);
            Comando.Parameters.AddWithValue("@amb_comanderomostrartotalm1", comanderomostrartotalm1);
            Comando.Parameters.AddWithValue("@amb_comanderomostrartotalm2", comanderomostrartotalm2);
            Comando.Parameters.AddWithValue("@amb_mostrarinfoprecuentaenrecibo", mostrarinfoprecuentaenrecibo);
            Comando.Parameters.AddWithValue("@amb_servercantar", servercantar);


            return ClassC.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Highest stored number plus one across the whole table, not per branch: a maximum of 99
        /// gives 100. Calling this alone changes nothing in the database.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string Str = "SELECT ";
            Str += "MAX(amb_consecutivo) AS amb_consecutivo ";
            Str += "FROM ambienterestaurant ";

            return ClassC.LeerLongNubeMy(Str) + 1;
        }

        /// <summary>
        /// A string that does not parse leaves Valor at 0, so every row numbered above 0 is
        /// returned. "30" returns rows 31 and up.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long Valor;
            long.TryParse(Consecutivo, out Valor);

            string Str = "SELECT * ";
            Str += "FROM ambienterestaurant ";
            Str += "WHERE amb_consecutivo > " + Valor;

            return ClassC.LeerTablaNubeMy(Str);
        }

    }
}
