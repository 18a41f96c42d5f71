/*
 * Reads from the SQL Server cloud every category row whose catp_consecutivo is above Consecutivo;
 * the value is appended unquoted, so it must be numeric text, and the query applies no ordering or
 * row cap.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosPlantillasCategoriasNube
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosPlantillasCategoriasNube()
        {

        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulosfiltroscategorias ";
            strsql = strsql + "WHERE catp_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(strsql);
        }
    }
}
