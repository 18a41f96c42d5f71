/*
 * Writes and reads routes in the SQL Server cloud database through claseConexion's Nube methods.
 * Every change carries a rut_consecutivo from the caller. LeerModoProtegido returns the rows whose
 * consecutivo is above a given value, so rows inserted, edited or deleted with a higher
 * consecutivo are the ones it returns. SiguienteConsecutivo supplies the next number as the
 * current maximum plus one.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseRutasDeEntregaNube
    {
        private claseConexion ClassConexion = new claseConexion();

        public claseRutasDeEntregaNube()
        {

        }

        /// <summary>
        /// rut_id is not in the column list and is never written here.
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
            Comando += "@rut_status) ";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@rut_consecutivo", consecutivo);
            Cmd.Parameters.AddWithValue("@rut_nombre", nombre);
            Cmd.Parameters.AddWithValue("@rut_observaciones", observaciones);
            Cmd.Parameters.AddWithValue("@rut_a", colora);
            Cmd.Parameters.AddWithValue("@rut_r", colorr);
            Cmd.Parameters.AddWithValue("@rut_g", colorg);
            Cmd.Parameters.AddWithValue("@rut_b", colorb);
            Cmd.Parameters.AddWithValue("@rut_status", statuss);

            return ClassConexion.EjecutarComandoNube(Cmd);
        }

        /// <summary>
        /// Rewrites every field except rut_status, so an update never brings back or hides a route.
        /// The new consecutivo makes the changed row show up in later LeerModoProtegido reads.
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

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@rut_id", idruta);
            Cmd.Parameters.AddWithValue("@rut_consecutivo", consecutivo);
            Cmd.Parameters.AddWithValue("@rut_nombre", nombre);
            Cmd.Parameters.AddWithValue("@rut_observaciones", observaciones);
            Cmd.Parameters.AddWithValue("@rut_a", colora);
            Cmd.Parameters.AddWithValue("@rut_r", colorr);
            Cmd.Parameters.AddWithValue("@rut_g", colorg);
            Cmd.Parameters.AddWithValue("@rut_b", colorb);

            return ClassConexion.EjecutarComandoNube(Cmd);
        }

        /// <summary>
        /// The row stays but rut_status becomes 0, which excludes it from queries that filter on
        /// status 1, such as the local lists. The new consecutivo lets LeerModoProtegido return the
        /// deleted row as a change.
        /// </summary>
        public bool DeleteRuta(long consecutivo, int idruta)
        {
            string Comando = "UPDATE rutasdeentrega SET ";
            Comando += "rut_consecutivo = @rut_consecutivo, ";
            Comando += "rut_status = 0 ";
            Comando += "WHERE rut_id = @rut_id";

            SqlCommand Cmd = new SqlCommand(Comando);
            Cmd.Parameters.AddWithValue("@rut_id", idruta);
            Cmd.Parameters.AddWithValue("@rut_consecutivo", consecutivo);

            return ClassConexion.EjecutarComandoNube(Cmd);
        }

        /// <summary>
        /// If the highest stored value is 41 this returns 42. What LeerLongNube returns for an
        /// empty table decides the first number handed out.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Comando = "SELECT ";
            Comando += "MAX(rut_consecutivo) AS rut_consecutivo ";
            Comando += "FROM rutasdeentrega ";
            long Cantidad = ClassConexion.LeerLongNube(Comando);
            Cantidad++;

            return Cantidad;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Text that does not parse leaves Valor at 0, so the query then returns every row with
            // a consecutivo above 0; with "15", it returns rows above 15.
            long.TryParse(Consecutivo, out long Valor);
            string Comando = "SELECT * ";
            Comando += "FROM rutasdeentrega ";
            // Only the parsed number goes into the SQL text, never the raw string.
            Comando += "WHERE rut_consecutivo > " + Valor.ToString();
            return ClassConexion.LeerTablaNube(Comando);
        }
    }
}
