/*
 * MySQL counterpart of the warehouse-settings back end: the same three operations on
 * ambientealmacenes, sent as MySqlCommand objects through claseConexion's NubeMy methods.
 * UpdateAmbiente only rewrites an existing branch row, SiguienteConsecutivo returns the next
 * number, and LeerModoProtegido returns rows past a given consecutivo.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbAlmacenNubeMy
    {
        private claseConexion ClassC = new claseConexion();

        public claseAmbAlmacenNubeMy()
        {

        }

        public bool UpdateAmbiente(long consecutivo, int idsucursal, int pivalidarexistenciaendestino, int tepreguntarinventariar, int tspreguntarinventariar)
        {
            StringBuilder queryStr = new StringBuilder();
            queryStr.Append("UPDATE ambientealmacenes SET ");
            queryStr.Append("amb_consecutivo = @amb_consecutivo, ");
            queryStr.Append("amb_pivalidarexistenciaendestino = @amb_pivalidarexistenciaendestino, ");
            queryStr.Append("amb_tepreguntarinventariar = @amb_tepreguntarinventariar,");
            queryStr.Append("amb_tspreguntarinventariar = @amb_tspreguntarinventariar ");
            queryStr.Append("WHERE amb_idsucursal = @amb_idsucursal");

            // The MySQL provider matches the @-prefixed names just as SqlClient does, so the SQL
            // text is identical to the SqlCommand version.
            MySqlCommand comando = new MySqlCommand(queryStr.ToString());
            comando.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@amb_pivalidarexistenciaendestino", pivalidarexistenciaendestino);
            comando.Parameters.AddWithValue("@amb_tepreguntarinventariar", tepreguntarinventariar);
            comando.Parameters.AddWithValue("@amb_tspreguntarinventariar", tspreguntarinventariar);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        public long SiguienteConsecutivo()
        {
            string queryStr = "SELECT ";
            // IFNULL is MySQL's two-argument null check: an empty table yields 1, and a maximum of
            // 7 yields 8.
            queryStr += "IFNULL(MAX(amb_consecutivo),0) + 1 AS amb_consecutivo ";
            queryStr += "FROM ambientealmacenes ";

            return ClassC.LeerLongNubeMy(queryStr);
        }

        public DataTable LeerModoProtegido(string consecutivo)
        {
            long valorConsecutivo;
            // A string that fails to parse leaves 0, so the filter becomes amb_consecutivo > 0.
            long.TryParse(consecutivo, out valorConsecutivo);

            string queryStr = "SELECT * ";
            queryStr += "FROM ambientealmacenes ";
            queryStr += "WHERE amb_consecutivo > " + valorConsecutivo.ToString();

            return ClassC.LeerTablaNubeMy(queryStr);
        }
    }
}
