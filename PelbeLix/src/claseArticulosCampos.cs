/*
 * Reads the whole articuloscampos table from the cloud. It uses the NubeMy reader when
 * claseTemporal.NubeAmazon is true and claseArticulosCamposNube otherwise.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;

namespace PelbeLix
{
    class claseArticulosCampos
    {
        claseArticulosCamposNube ClassArtCamp = new claseArticulosCamposNube();
        claseArticulosCamposNubeMy ClassArtCampMy = new claseArticulosCamposNubeMy();

        public claseArticulosCampos() {
        }

        #region LEER NUBE
        /// <summary>
        /// There is no filter or argument, so each call returns the complete table from the backend
        /// chosen at that moment.
        /// </summary>
        public DataTable LeerCamposTabla() {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtCampMy.LeerCamposTabla();
            } else {
                Tabla = ClassArtCamp.LeerCamposTabla();
            }
            return Tabla;
        }
        #endregion
    }
}
