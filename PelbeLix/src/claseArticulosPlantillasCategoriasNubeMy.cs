/*
 * MySQL counterpart of the SQL Server category reader: the same query text run through
 * LeerTablaNubeMy, with Consecutivo appended unquoted as numeric text and no ordering or row cap.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosPlantillasCategoriasNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosPlantillasCategoriasNubeMy()
        {

        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulosfiltroscategorias ";
            strsql = strsql + "WHERE catp_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(strsql);
        }
    }
}
