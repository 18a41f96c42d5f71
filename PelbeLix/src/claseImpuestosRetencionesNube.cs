/*
 * Works directly on the cloud withholding tables. Its writes are parameterized SqlCommand objects
 * run through claseConexion.EjecutarComandoNube, and its reads are SELECT text run through
 * LeerTablaNube. It covers inserting and deleting article-withholding links, and reading them by
 * article, by branch, joined to active withholdings, or newer than a consecutive number.
 * claseImpuestosRetenciones calls it when claseTemporal.NubeAmazon is false.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseImpuestosRetencionesNube
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseImpuestosRetencionesNube()
        {
        }
        //-----
        public bool InsertArticuloRetencion(int IdArticulo, int IdSucursal, int IdRetencion)
        {
            string sqlcommand;
            // This is T-SQL without INTO, writing one link of article, branch and withholding.
            sqlcommand = "INSERT articulosretenciones ";
            sqlcommand += "(artr_idarticulo, ";
            sqlcommand += "artr_idsucursal, ";
            sqlcommand += "artr_idretencion) ";
            sqlcommand += "VALUES ";
            sqlcommand += "(@artr_idarticulo, ";
            sqlcommand += "@artr_idsucursal, ";
            sqlcommand += "@artr_idretencion)";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            // The three ints are sent as int parameters, bound by their @ names rather than by
            // position.
            cmd.Parameters.AddWithValue("@artr_idarticulo", IdArticulo);
            cmd.Parameters.AddWithValue("@artr_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@artr_idretencion", IdRetencion);
            //
            return ClassConexion.EjecutarComandoNube(cmd);
        }
        //-----
        public bool DeleteArticuloRetenciones(int IdArticulo, int IdSucursal)
        {
            string sqlcommand;
            sqlcommand = "DELETE FROM articulosretenciones ";
            sqlcommand += "WHERE artr_idarticulo = @artr_idarticulo ";
            // The text has a double space before AND, which SQL ignores. Both conditions must
            // match, so only the given branch's rows for the article are deleted.
            sqlcommand += " AND artr_idsucursal = @artr_idsucursal ";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            cmd.Parameters.AddWithValue("@artr_idarticulo", IdArticulo);
            cmd.Parameters.AddWithValue("@artr_idsucursal", IdSucursal);
            //
            return ClassConexion.EjecutarComandoNube(cmd);
        }
        //-----
        public bool DeleteArticuloRetencionesArt(int IdArticulo)
        {
            string sqlcommand;
            sqlcommand = "DELETE FROM articulosretenciones ";
            // Only the article is matched, so the delete covers its links in every branch.
            sqlcommand += "WHERE artr_idarticulo = @artr_idarticulo ";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            cmd.Parameters.AddWithValue("@artr_idarticulo", IdArticulo);
            //
            return ClassConexion.EjecutarComandoNube(cmd);
        }
        //-----
        public DataTable LeerArticulosRetencionesTabla(int idarticulo)
        {
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM articulosretenciones ";
            // The int is written into the text as digits. SELECT * returns the full link rows for
            // all branches.
            sqlcommand = sqlcommand + "WHERE artr_idarticulo = " + idarticulo;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
        //-----
        public DataTable LeerArticulosRetencionesDeArticulo(int IdArticulo)
        {
            string sqlcommand;
            sqlcommand = "SELECT ";
            sqlcommand = sqlcommand + "artr_idretencion, ";
            sqlcommand = sqlcommand + "impr_clavesat, ";
            sqlcommand = sqlcommand + "impr_tasaocuota, ";
            sqlcommand = sqlcommand + "impr_tipofactor, ";
            sqlcommand = sqlcommand + "impr_tasa, ";
            sqlcommand = sqlcommand + "impr_descripcion ";
            sqlcommand = sqlcommand + "FROM articulosretenciones ";
            // The INNER JOIN keeps only links whose artr_idretencion has a matching impr_id.
            sqlcommand = sqlcommand + "INNER JOIN impuestosretenciones ";
            sqlcommand = sqlcommand + "ON artr_idretencion = impr_id ";
            // Withholdings with an impr_status other than 1 are left out.
            sqlcommand = sqlcommand + "WHERE impr_status = 1 ";
            // There is no branch filter and the branch column is not selected. An article linked
            // to withholding 2 in branches 1 and 3 therefore yields two rows that look the same.
            sqlcommand = sqlcommand + " AND artr_idarticulo = " + IdArticulo;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
        //-----
        public DataTable LeerArticulosRetencionesDeSucursal(int IdSucursal)
        {
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM articulosretenciones ";
            // Returns all link rows for the branch, for any article.
            sqlcommand = sqlcommand + "WHERE artr_idsucursal = " + IdSucursal;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
        //-----
        public DataTable LeerModoProtegidoImpRet(string Consecutivo)
        {
            long numConsecutivo;
            // TryParse leaves 0 on null or non-numeric input, so the query then returns every
            // withholding with impr_consecutivo above 0.
            long.TryParse(Consecutivo, out numConsecutivo);
            //
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM impuestosretenciones ";
            sqlcommand = sqlcommand + "WHERE impr_consecutivo > " + numConsecutivo;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
    }
}
