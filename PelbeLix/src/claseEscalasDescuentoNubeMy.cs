/*
 * Runs the same escalasdescuento query as claseEscalasDescuentoNube, but through
 * claseConexion.LeerTablaNubeMy, so the SQL text must suit both readers.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseEscalasDescuentoNubeMy
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseEscalasDescuentoNubeMy()
        {
        }
        //-----
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            long numConsecutivo;
            // Non-numeric or null input parses to 0, which widens the filter to every row with
            // edes_consecutivo above 0.
            long.TryParse(Consecutivo, out numConsecutivo);
            //
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM escalasdescuento ";
            sqlcommand = sqlcommand + "WHERE edes_consecutivo > " + numConsecutivo;
            //
            return ClassConexion.LeerTablaNubeMy(sqlcommand);
        }
    }
}
