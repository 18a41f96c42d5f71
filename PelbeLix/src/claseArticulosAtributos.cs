/*
 * Returns an article's attribute rows from the cloud and picks the reader on each call from
 * claseTemporal.NubeAmazon: claseArticulosAtributosNubeMy when it is true,
 * claseArticulosAtributosNube when it is false. Both readers are created with the instance and
 * reused for every call.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;

namespace PelbeLix
{
    class claseArticulosAtributos
    {
        claseArticulosAtributosNube ClassArtAtri = new claseArticulosAtributosNube();
        claseArticulosAtributosNubeMy ClassArtAtriMy = new claseArticulosAtributosNubeMy();

        public claseArticulosAtributos() {
        }

         #region LEER NUBE  
        /// <summary>
        /// LEE los atributos del articulo
        /// </summary>
        /// <param name="idarticulo">recibe parametros</param>
        /// <returns>la tabla de atributos</returns> 

        public DataTable LeerAtributosTabla(int idarticulo) {
            // This empty table is only a placeholder; whichever branch runs replaces it with that
            // reader's result.
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon) {
                Tabla = ClassArtAtriMy.LeerAtributosTabla(idarticulo);
            }
            else {
                Tabla = ClassArtAtri.LeerAtributosTabla(idarticulo);
            }
            return Tabla;
        }
        #endregion                      
    }
}
