/*
 * Works on the cloud MySQL tables that link articles to withholding taxes. The insert and the two
 * deletes build parameterized MySqlCommands and return the bool from
 * claseConexion.EjecutarComandoNubeMy. The readers concatenate their filters and run them through
 * LeerTablaNubeMy. Because the insert adds rows without looking for existing ones, an article's
 * set in one branch is replaced by DeleteArticuloRetenciones followed by one
 * InsertArticuloRetencion per withholding.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseImpuestosRetencionesNubeMy
    {
        //Variables de Clases
        claseConexion ClassConexion = new claseConexion();

        //Constructor clase
        public claseImpuestosRetencionesNubeMy()
        {
        }

        //Metodos
        //Insert
        public bool InsertArticuloRetencion(int IdArticulo, int IdSucursal, int IdRetencion)
        {
            string Query = "INSERT articulosretenciones ";
            Query += "(artr_idarticulo, ";
            Query += "artr_idsucursal, ";
            Query += "artr_idretencion) ";
            Query += "VALUES ";
            Query += "(@artr_idarticulo, ";
            Query += "@artr_idsucursal, ";
            Query += "@artr_idretencion)";

            MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand(Query);
            myCommand.Parameters.AddWithValue("@artr_idarticulo", IdArticulo);
            myCommand.Parameters.AddWithValue("@artr_idsucursal", IdSucursal);
            myCommand.Parameters.AddWithValue("@artr_idretencion", IdRetencion);

            return ClassConexion.EjecutarComandoNubeMy(myCommand);
        }

        //Delete
        public bool DeleteArticuloRetenciones(int IdArticulo, int IdSucursal)
        {
            string Query = "DELETE FROM articulosretenciones ";
            Query += "WHERE artr_idarticulo = @artr_idarticulo ";
            Query += " AND artr_idsucursal = @artr_idsucursal ";

            MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand(Query);
            myCommand.Parameters.AddWithValue("@artr_idarticulo", IdArticulo);
            myCommand.Parameters.AddWithValue("@artr_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNubeMy(myCommand);
        }
        public bool DeleteArticuloRetencionesArt(int IdArticulo)
        {
            string Query = "DELETE FROM articulosretenciones ";
            Query += "WHERE artr_idarticulo = @artr_idarticulo ";

            MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand(Query);
            myCommand.Parameters.AddWithValue("@artr_idarticulo", IdArticulo); 
            
            return ClassConexion.EjecutarComandoNubeMy(myCommand);
        }

        //Lecturas
        public DataTable LeerArticulosRetencionesTabla(int idarticulo)
        {
            // Returns the raw link rows of one article across all branches, without the
            // withholding details.
            string Query = "SELECT * ";
            Query += "FROM articulosretenciones ";
            Query += "WHERE artr_idarticulo = " + idarticulo;

            return ClassConexion.LeerTablaNubeMy(Query);
        }
        public DataTable LeerArticulosRetencionesDeArticulo(int IdArticulo)
        {
            // The INNER JOIN drops links whose artr_idretencion has no matching impr_id, and
            // impr_status = 1 keeps only withholdings with that status. An article linked to two
            // withholdings, one of them with status 0, returns one row.
            string Query = "SELECT ";
            Query += "artr_idretencion, ";
            Query += "impr_clavesat, ";
            Query += "impr_tasaocuota, ";
            Query += "impr_tipofactor, ";
            Query += "impr_tasa, ";
            Query += "impr_descripcion ";
            Query += "FROM articulosretenciones ";
            Query += "INNER JOIN impuestosretenciones ";
            Query += "ON artr_idretencion = impr_id ";
            Query += "WHERE impr_status = 1 ";
            Query += " AND artr_idarticulo = " + IdArticulo;

            return ClassConexion.LeerTablaNubeMy(Query);
        }
        public DataTable LeerArticulosRetencionesDeSucursal(int IdSucursal)
        {
            // Every link of one branch, for all articles.
            string Query = "SELECT * ";
            Query += "FROM articulosretenciones ";
            Query += "WHERE artr_idsucursal = " + IdSucursal;

            return ClassConexion.LeerTablaNubeMy(Query);
        }
        //Modo protegido
        public DataTable LeerModoProtegidoImpRet(string Consecutivo)
        {
            // Reads withholding definitions themselves, not article links, newer than the given
            // consecutive.
            string Query = "SELECT * ";
            Query += "FROM impuestosretenciones ";
            // Consecutivo is escaped and quoted as a string literal; MySQL compares it numerically
            // against the column.
            Query += "WHERE impr_consecutivo > '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Consecutivo) + "'";

            return ClassConexion.LeerTablaNubeMy(Query);
        }
    }
}
