/*
 * MySQL counterpart of the SQL Server template reader, sending the same two queries through
 * LeerTablaNubeMy. Headers are filtered on pla_consecutivo and lines on plad_consecutivo.
 * Consecutivo is appended unquoted and must be numeric text, and neither query orders or caps its
 * rows.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosPlantillasaNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosPlantillasaNubeMy()
        {

        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulosfiltros ";
            strsql = strsql + "WHERE pla_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(strsql);
        }

        public DataTable LeerModoProtegidoDetalle(string Consecutivo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulosfiltrosdetalle ";
            strsql = strsql + "WHERE plad_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(strsql);
        }
    }
}
