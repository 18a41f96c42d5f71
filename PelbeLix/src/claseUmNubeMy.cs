/*
 * Reads, through claseConexion.LeerTablaNubeMy, every cloud unidadesdemedida row whose
 * um_consecutivo is above the given value. A null or unparsable value becomes 0, so rows above 0
 * are read.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseUmNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseUmNubeMy()
        {
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            long.TryParse(Consecutivo, out ValorConsecutivo);
            string SqlCommand;
            SqlCommand = "SELECT * ";
            SqlCommand = SqlCommand + "FROM unidadesdemedida ";
            SqlCommand = SqlCommand + "WHERE um_consecutivo > " + ValorConsecutivo;
            return ClassConexion.LeerTablaNubeMy(SqlCommand);
        }
    }
}
