/*
 * Pushes a branch's restaurant settings row to the SQL Server cloud table ambienterestaurant and
 * reads that table back by sequence number. UpdateAmbiente overwrites the row matched by branch
 * id, including its amb_consecutivo, with whatever number it is given, which SiguienteConsecutivo
 * can supply. LeerModoProtegido returns the rows numbered above a given value. All three methods
 * go through the one claseConexion instance each object creates.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbRestNube
    {
        claseConexion ClassC = new claseConexion();

        public claseAmbRestNube()
        {

        }

        /// <summary>
        /// Every setting column plus amb_consecutivo is rewritten on each call. Rows are matched
        /// only by amb_idsucursal, so when the branch has no row nothing is inserted. The bool
        /// returned is whatever EjecutarComandoNube reports.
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
            SqlCommand Comando = new SqlCommand("UPDATE ambienterestaurant SET " +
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

            // The names added here must match the @ placeholders in the command text exactly.
            // SqlClient binds them by name, so the order they are added in does not matter.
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

            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Reads the highest amb_consecutivo across all branches and adds one, so a maximum of 41
        /// gives 42. Nothing is written here: the number only becomes the new maximum once
        /// UpdateAmbiente stores it.
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            string Str = "SELECT ";
            Str += "MAX(amb_consecutivo) AS amb_consecutivo ";
            Str += "FROM ambienterestaurant ";

            return ClassC.LeerLongNube(Str) + 1;
        }


        /// <summary>
        /// Returns rows numbered strictly above the given value, so "15" yields rows 16 and up. If
        /// the text does not parse, TryParse leaves Valor at 0 and every row with a positive number
        /// comes back.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long Valor;
            long.TryParse(Consecutivo, out Valor);

            string Str = "SELECT * ";
            Str += "FROM ambienterestaurant ";
            Str += "WHERE amb_consecutivo > " + Valor;

            return ClassC.LeerTablaNube(Str);

        }


    }
}
