/*
 * Updates and reads the ambientealmacenes table through claseConexion's SQL Server methods, using
 * SqlCommand and ISNULL. UpdateAmbiente rewrites one branch's row with named parameters and never
 * adds a row, so a branch without a row stays without one. SiguienteConsecutivo computes the next
 * consecutivo inside the query, and LeerModoProtegido returns the rows whose consecutivo is above
 * a given one.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ZalviVan
{
   public class claseAmbAlmacenNube 
   {
      private claseConexion ClassC = new claseConexion();

      public claseAmbAlmacenNube()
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

            SqlCommand comando = new SqlCommand(queryStr.ToString());
            comando.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@amb_pivalidarexistenciaendestino", pivalidarexistenciaendestino);
            comando.Parameters.AddWithValue("@amb_tepreguntarinventariar", tepreguntarinventariar);
            comando.Parameters.AddWithValue("@amb_tspreguntarinventariar", tspreguntarinventariar);

            return ClassC.EjecutarComandoNube(comando);
      }

      public long SiguienteConsecutivo()
      {
            string queryStr = "SELECT ";
            // With ISNULL and the +1 inside the query, an empty table gives 0 + 1 = 1 and a
            // maximum of 41 gives 42.
            queryStr += "ISNULL(MAX(amb_consecutivo),0) + 1 AS amb_consecutivo ";
            queryStr += "FROM ambientealmacenes ";

            return ClassC.LeerLongNube(queryStr);
      }

      public DataTable LeerModoProtegido(string consecutivo)
      {
            long valorConsecutivo;
            // The TryParse result is not checked. Text that does not parse, including null, leaves
            // valorConsecutivo at 0, so every row with a positive consecutivo comes back.
            long.TryParse(consecutivo, out valorConsecutivo);

            string queryStr = "SELECT * ";
            queryStr += "FROM ambientealmacenes ";
            queryStr += "WHERE amb_consecutivo > " + valorConsecutivo.ToString();

            return ClassC.LeerTablaNube(queryStr);
      }
   }
}
