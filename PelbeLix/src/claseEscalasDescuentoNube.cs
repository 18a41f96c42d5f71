/*
 * Reads discount-scale rows from the cloud table escalasdescuento through
 * claseConexion.LeerTablaNube, keeping only rows whose edes_consecutivo is above the given value.
 */
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseEscalasDescuentoNube
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseEscalasDescuentoNube()
        {
        }
        //-----
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            long numConsecutivo;
            // When the text is not a whole number, TryParse sets 0. For example, an empty string
            // gives "edes_consecutivo > 0", which returns every positive row.
            long.TryParse(Consecutivo, out numConsecutivo);
            //
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM escalasdescuento ";
            sqlcommand = sqlcommand + "WHERE edes_consecutivo > " + numConsecutivo;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
    }
}
