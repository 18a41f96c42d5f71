/*
 * Reads tax data from the cloud through claseConexion.LeerTablaNube: classification-tax links,
 * article-tax links, and tax rows newer than a consecutive number. Every query is plain SELECT *
 * text with an int or long value appended.
 */
using System.Windows.Forms;
using System.Data;

namespace PelbeLix
{
    class claseImpuestosNube
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseImpuestosNube()
        {
        }
        //-----
        public DataTable LeerCla2Impuestos(int idcla2)
        {
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM articulosclasificacion2impuestos ";
            // All branches' links for this classification are returned, because the query has no
            // fil_idsucursal filter.
            sqlcommand = sqlcommand + "WHERE fil_idfiltros2 = " + idcla2;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
        //-----
        public DataTable LeerArticulosImpuestosTabla(int IdArticulo)
        {
            string sqlCommand;
            sqlCommand = "SELECT * ";
            sqlCommand = sqlCommand + "FROM articulosimpuestos ";
            // The query is filtered by article only, so one row comes back per branch-tax link of
            // that article.
            sqlCommand = sqlCommand + "WHERE arti_idarticulo = " + IdArticulo;
            //
            return ClassConexion.LeerTablaNube(sqlCommand);
        }
        //-----
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long numConsecutivo;
            // Input that fails to parse becomes 0, so the query returns every tax with
            // imp_consecutivo above 0.
            long.TryParse(Consecutivo, out numConsecutivo);
            //
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM impuestos ";
            sqlcommand = sqlcommand + "WHERE imp_consecutivo > " + numConsecutivo;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
    }
}
