/*
 * Sends the LeerModoProtegido read of articulosclasificacion1 rows to the cloud reader chosen by
 * claseTemporal.NubeAmazon: the NubeMy reader when it is true, the Nube reader otherwise.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;

namespace PelbeLix
{
    class claseArticulosCla1
    {
        claseArticulosCla1Nube ClassArtCla1 = new claseArticulosCla1Nube();
        claseArticulosCla1NubeMy ClassArtCla1My = new claseArticulosCla1NubeMy();

        public claseArticulosCla1() {
        }

        #region LEER_NUBE
        /// <summary>
        /// LEE LOS FILTROS 1 MODO PROTEGIDO
        /// </summary>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string Consecutivo) {
            // Consecutivo is passed through unparsed; each reader converts it itself and treats
            // unreadable text as 0.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtCla1My.LeerModoProtegido(Consecutivo);
            }
            else {
                Tabla = ClassArtCla1.LeerModoProtegido(Consecutivo);
            }
            return Tabla;
        }
        #endregion
    }
}
