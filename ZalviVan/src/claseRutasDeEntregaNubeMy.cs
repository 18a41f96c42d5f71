/*
 * Performs the same route operations as the SQL Server cloud class, but against MySQL, using
 * MySqlCommand and claseConexion's NubeMy methods. claseRutasDeEntrega picks this class when
 * claseTemporal.NubeAmazon is true. Inserts omit rut_id and updates change everything except
 * status. The two-argument DeleteRuta marks a row with status 0 and a new consecutivo, so
 * LeerModoProtegido can return it as changed. There is also a one-argument DeleteRuta that removes
 * the row outright.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseRutasDeEntregaNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();

        public claseRutasDeEntregaNubeMy()
        {

        }

        /// <summary>
        /// The @ placeholders are matched to parameters by name, so the order of the AddWithValue
        /// calls does not have to follow the column order.
        /// </summary>
        public bool InsertRuta(long consecutivo, string nombre, string observaciones, int colora, int colorr, int colorg, int colorb
            , int statuss)
        {
            string Comando = "INSERT rutasdeentrega ";
            Comando += "(rut_consecutivo, ";
            Comando += "rut_nombre, ";
            Comando += "rut_observaciones, ";
            Comando += "rut_a, ";
            Comando += "rut_r, ";
            Comando += "rut_g, ";
            Comando += "rut_b, ";
            Comando += "rut_status) ";
            Comando += "VALUES ";
            Comando += "(@rut_consecutivo, ";
            Comando += "@rut_nombre, ";
            Comando += "@rut_observaciones, ";
            Comando += "@rut_a, ";
            Comando += "@rut_r, ";
            Comando += "@rut_g, ";
            Comando += "@rut_b, ";
            Comando += "@rut_status)";

            MySqlCommand Cmd = new MySqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@rut_consecutivo", consecutivo);
            Cmd.Parameters.AddWithValue("@rut_nombre", nombre);
            Cmd.Parameters.AddWithValue("@rut_observaciones", observaciones);
            Cmd.Parameters.AddWithValue("@rut_a", colora);
            Cmd.Parameters.AddWithValue("@rut_r", colorr);
            Cmd.Parameters.AddWithValue("@rut_g", colorg);
            Cmd.Parameters.AddWithValue("@rut_b", colorb);
            Cmd.Parameters.AddWithValue("@rut_status", statuss);

            return ClassConexion.EjecutarComandoNubeMy(Cmd);
        }

        /// <summary>
        /// Rewrites every field except rut_status. The new consecutivo puts the edited row among
        /// those that later LeerModoProtegido calls return.
        /// </summary>
        public bool UpdateRuta(int idruta, long consecutivo, string nombre, string observaciones, int colora, int colorr, int colorg, int colorb)
        {
            string Comando = "UPDATE rutasdeentrega SET ";
            Comando += "rut_consecutivo = @rut_consecutivo, ";
            Comando += "rut_nombre = @rut_nombre, ";
            Comando += "rut_observaciones = @rut_observaciones, ";
            Comando += "rut_a = @rut_a, ";
            Comando += "rut_r = @rut_r, ";
            Comando += "rut_g = @rut_g, ";
            Comando += "rut_b = @rut_b ";
            Comando += "WHERE rut_id = @rut_id";

            MySqlCommand Cmd = new MySqlCommand( Comando);
            Cmd.Parameters.AddWithValue("@rut_id", idruta);
            Cmd.Parameters.AddWithValue("@rut_consecutivo", consecutivo);
            Cmd.Parameters.AddWithValue("@rut_nombre", nombre);
            Cmd.Parameters.AddWithValue("@rut_observaciones", observaciones);
            Cmd.Parameters.AddWithValue("@rut_a", colora);
            Cmd.Parameters.AddWithValue("@rut_r", colorr);
            Cmd.Parameters.AddWithValue("@rut_g", colorg);
            Cmd.Parameters.AddWithValue("@rut_b", colorb);

            return ClassConexion.EjecutarComandoNubeMy(Cmd);
        }

        /// <summary>
        /// Keeps the row but sets rut_status to 0 and stamps the new consecutivo, so readers that
        /// ask for changes after an older value receive the deletion.
        /// </summary>
        public bool DeleteRuta(long consecutivo, int idruta)
        {
            string Comando = "UPDATE rutasdeentrega SET ";
            Comando += "rut_consecutivo = @rut_consecutivo, ";
            Comando += "rut_status = 0 ";
            Comando += "WHERE rut_id = @rut_id";
            MySqlCommand Cmd = new MySqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@rut_id", idruta);
            Cmd.Parameters.AddWithValue("@rut_consecutivo", consecutivo);
            return ClassConexion.EjecutarComandoNubeMy(Cmd);
        }

        /// <summary>
        /// Deletes the row with no consecutivo recorded, so LeerModoProtegido can no longer return
        /// anything for this route. The dispatcher in claseRutasDeEntrega calls the two-argument
        /// overload instead.
        /// </summary>
        public bool DeleteRuta(int idruta)
        {
            string Comando = "DELETE FROM rutasdeentrega ";
            Comando += "WHERE rut_id = @rut_id";

            MySqlCommand Cmd = new MySqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@rut_id", idruta);

            return ClassConexion.EjecutarComandoNubeMy(Cmd);
        }

        /// <summary>
        /// Returns the current maximum plus one; a stored maximum of 7 gives 8. The first number on
        /// an empty table depends on what LeerLongNubeMy returns for a NULL maximum.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Comando = "SELECT ";
            Comando += "MAX(rut_consecutivo) AS rut_consecutivo ";
            Comando += "FROM rutasdeentrega ";
            long Cantidad = ClassConexion.LeerLongNubeMy(Comando);
            Cantidad++;
            return Cantidad;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // A string that fails to parse leaves Valor at 0, so every row with a consecutivo
            // above 0 is returned. Only that parsed number is placed into the SQL text.
            long.TryParse(Consecutivo, out long Valor);
            string Comando = "SELECT * ";
            Comando += "FROM rutasdeentrega ";
            Comando += "WHERE rut_consecutivo > " + Valor.ToString();
            return ClassConexion.LeerTablaNubeMy(Comando);
        }
    }
}
