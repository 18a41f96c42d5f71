/*
 * Reads fixed-discount scales from the cloud database through claseConexion.LeerTablaNube.
 * LeerModoProtegidoEscala returns header rows whose consecutive number is above a given value, and
 * LeerEscalaDetalle returns the detail rows of one scale. Each method only builds SELECT text and
 * hands it over.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseEscalasDescuentoFijaNube
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseEscalasDescuentoFijaNube()
        {
        }
        //-----
        public DataTable LeerModoProtegidoEscala(string consecutivo)
        {
            long numConsecutivo;
            // TryParse leaves 0 when the text is null, empty or not a whole number. For example,
            // "abc" gives numConsecutivo = 0, so the query returns every row with edf_consecutivo
            // above 0.
            long.TryParse(consecutivo, out numConsecutivo);
            //
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM escalasdescuentofija ";
            sqlcommand = sqlcommand + "WHERE edf_consecutivo > " + numConsecutivo;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
        //-----
        public DataTable LeerEscalaDetalle(int idescala)
        {
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM escalasdescuentofijadetalle ";
            // The id is an int, so it is written into the text as plain digits; 12 gives "WHERE
            // edfd_idescala = 12".
            sqlcommand = sqlcommand + "WHERE edfd_idescala = " + idescala;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
    }
}
