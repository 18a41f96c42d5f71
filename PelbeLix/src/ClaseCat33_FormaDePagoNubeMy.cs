/*
 * Reads cat33formadepago rows newer than a given consecutive mark through LeerTablaNubeMy, the
 * connection used when NubeAmazon is set.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCat33_FormaDePagoNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseCat33_FormaDePagoNubeMy() { }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            // If parsing fails, the value stays 0. For example, "x" becomes WHERE cat_consecutivo
            // > 0.
            long.TryParse(Consecutivo, out ValorConsecutivo);

            string InstruccionSQL = "SELECT * ";
            InstruccionSQL += "FROM cat33formadepago ";
            InstruccionSQL += "WHERE cat_consecutivo > " + ValorConsecutivo.ToString();

            return ClassConexion.LeerTablaNubeMy(InstruccionSQL);
        }
    }
}
