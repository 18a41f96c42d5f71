/*
 * Reads template headers and lines from the SQL Server cloud through LeerTablaNube, each returning
 * the rows whose own consecutivo column is above Consecutivo. The two methods compare different
 * columns, pla_consecutivo and plad_consecutivo, so each needs the high-water mark of its own
 * table.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosPlantillasaNube
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosPlantillasaNube()
        {

        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulosfiltros ";
            strsql = strsql + "WHERE pla_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(strsql);
        }

        public DataTable LeerModoProtegidoDetalle(string Consecutivo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulosfiltrosdetalle ";
            strsql = strsql + "WHERE plad_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(strsql);
        }
    }
}
