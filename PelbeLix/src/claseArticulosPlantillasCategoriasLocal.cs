/*
 * Maintains the local category table zzarticulosfiltroscategorias with parameterized commands run
 * through EjecutarComandoLocal, and each method returns that call's bool. LeerUltimaImportacion
 * gives the highest catp_consecutivo stored locally. That value fits the Consecutivo argument of
 * the cloud LeerModoProtegido readers, which return only rows above it. Deleting an id before
 * inserting it keeps one local row per catp_id.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosPlantillasCategoriasLocal
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosPlantillasCategoriasLocal()
        {

        }

        /// <summary>
        /// Stores Consecutivo with the row, so the next LeerUltimaImportacion takes this row into
        /// account.
        /// </summary>
        public bool InsertCategoria(long Consecutivo, int IdCategoria, string Descripcion, int Statuss)
        {
            string strsql = "INSERT zzarticulosfiltroscategorias ";
            strsql = strsql + "(catp_consecutivo, ";
            strsql = strsql + "catp_id, ";
            strsql = strsql + "catp_descripcion, ";
            strsql = strsql + "catp_status) ";
            strsql = strsql + "VALUES ";
            strsql = strsql + "(@catp_consecutivo, ";
            strsql = strsql + "@catp_id, ";
            strsql = strsql + "@catp_descripcion, ";
            strsql = strsql + "@catp_status)";
            SqlCommand cmd = new SqlCommand(strsql);
            cmd.Parameters.AddWithValue("@catp_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@catp_id", IdCategoria);
            cmd.Parameters.AddWithValue("@catp_descripcion", Descripcion);
            cmd.Parameters.AddWithValue("@catp_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Removes every local row with this catp_id, whatever its consecutivo.
        /// </summary>
        public bool DeleteCategoria(int IdCategoria)
        {
            string strsql = "DELETE FROM zzarticulosfiltroscategorias ";
            strsql = strsql + "WHERE catp_id = @catp_id";
            SqlCommand cmd = new SqlCommand(strsql);
            cmd.Parameters.AddWithValue("@catp_id", IdCategoria);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        public string LeerUltimaImportacion()
        {
            string strsql = "SELECT ";
            strsql = strsql + "MAX(catp_consecutivo) AS catp_consecutivo ";
            strsql = strsql + "FROM zzarticulosfiltroscategorias ";
            return ClassConexion.LeerStringLocal(strsql, true);
        }
    }
}
