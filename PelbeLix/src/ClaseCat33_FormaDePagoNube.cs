/*
 * Reads cat33formadepago rows newer than a given consecutive mark from the cloud through
 * LeerTablaNube.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCat33_FormaDePagoNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseCat33_FormaDePagoNube() { }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            // An unparsable or empty mark leaves 0, so the query returns every row with
            // cat_consecutivo above 0.
            long.TryParse(Consecutivo, out ValorConsecutivo);

            string InstruccionSQL = "SELECT * ";
            InstruccionSQL += "FROM cat33formadepago ";
            InstruccionSQL += "WHERE cat_consecutivo > " + ValorConsecutivo.ToString();

            return ClassConexion.LeerTablaNube(InstruccionSQL);
        }
    }
}
