/*
 * Builds, without running it, an UPDATE that stamps a pedimento row with a new consecutivo and
 * adds cantidad to its available amount. For example, 10 available plus -3 leaves 7, and running
 * the text twice adds the amount twice.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosPedimentos
    {
        public claseArticulosPedimentos()
        {

        }

        public string UpdatePedimentoDisponibleStr(long consecutivo, int idarticulopedimento, decimal cantidad)
        {
            string strsql = "UPDATE articulospedimentos SET ";
            strsql = strsql + "artp_consecutivo = {0}, ";
            strsql = strsql + "artp_disponible = artp_disponible + {1} ";
            strsql = strsql + "WHERE artp_id = {2};";
            return string.Format(strsql, consecutivo, cantidad, idarticulopedimento);
        }
    }
}
