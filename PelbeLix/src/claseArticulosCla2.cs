/*
 * Picks the cloud reader for articulosclasificacion2 rows on each call: claseArticulosCla2NubeMy
 * when claseTemporal.NubeAmazon is true, claseArticulosCla2Nube otherwise.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;

namespace PelbeLix
{
    class claseArticulosCla2
    {
        claseArticulosCla2Nube ClassArtCla2 = new claseArticulosCla2Nube();
        claseArticulosCla2NubeMy ClassArtCla2My = new claseArticulosCla2NubeMy();

        public claseArticulosCla2() {
        }

        #region LEER_NUBE
        /// <summary>
        /// LEE LOS FILTROS 2 MODO PROTEGIDO
        /// </summary>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string Consecutivo) {
            // Both readers receive the same unparsed Consecutivo and build the same
            // fil_consecutivo > n query, so the result differs only in which connection reads it.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtCla2My.LeerModoProtegido(Consecutivo);
            }
            else {
                Tabla = ClassArtCla2.LeerModoProtegido(Consecutivo);
            }
            return Tabla;
        }
        #endregion
    }
}
