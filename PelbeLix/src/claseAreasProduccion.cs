/*
 * Sends the read of areasdeproduccion rows to one of two cloud readers, chosen by the static flag
 * claseTemporal.NubeAmazon each time the method is called.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;

namespace PelbeLix
{
    class claseAreasProduccion
    {
        claseAreasProduccionNube ClassAreProd = new claseAreasProduccionNube();
        claseAreasProduccionNubeMy ClassAreProdMy = new claseAreasProduccionNubeMy();

        public claseAreasProduccion() {
        }

        /// <summary>
        /// The flag is read at call time, not at construction, so changing it between calls
        /// switches the backend; both branches overwrite the empty table.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo) {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassAreProdMy.LeerModoProtegido(Consecutivo);
            }
            else {
                Tabla = ClassAreProd.LeerModoProtegido(Consecutivo);
            }
            return Tabla;
        }
    }
}
