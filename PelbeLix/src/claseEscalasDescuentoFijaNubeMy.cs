/*
 * Builds the same fixed-discount scale queries as claseEscalasDescuentoFijaNube, but passes them
 * to claseConexion.LeerTablaNubeMy instead of LeerTablaNube. The SQL text is the same for both
 * readers.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseEscalasDescuentoFijaNubeMy
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseEscalasDescuentoFijaNubeMy()
        {
        }
        //-----
        public DataTable LeerModoProtegidoEscala(string consecutivo)
        {
            long numConsecutivo;
            // When the text is null, empty or not numeric, TryParse leaves 0, so the filter
            // becomes "edf_consecutivo > 0" and returns every row above 0.
            long.TryParse(consecutivo, out numConsecutivo);
            //
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM escalasdescuentofija ";
            sqlcommand = sqlcommand + "WHERE edf_consecutivo > " + numConsecutivo;
            //
            return ClassConexion.LeerTablaNubeMy(sqlcommand);
        }
        //-----
        public DataTable LeerEscalaDetalle(int idescala)
        {
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM escalasdescuentofijadetalle ";
            // The int id goes into the text as digits. No parameter object is involved, because
            // LeerTablaNubeMy takes a plain string.
            sqlcommand = sqlcommand + "WHERE edfd_idescala = " + idescala;
            //
            return ClassConexion.LeerTablaNubeMy(sqlcommand);
        }
    }
}
