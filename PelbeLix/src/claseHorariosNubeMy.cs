/*
 * Same horarios query as claseHorariosNube, sent through claseConexion.LeerTablaNubeMy instead of
 * LeerTablaNube.
 */
using System.Windows.Forms;
using System.Data;

namespace PelbeLix
{
    class claseHorariosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseHorariosNubeMy()
        {
        }
        //-----
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long numConsecutivo;
            // A failed parse leaves 0, which makes the filter "hor_consecutivo > 0".
            long.TryParse(Consecutivo, out numConsecutivo);
            //
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM horarios ";
            sqlcommand = sqlcommand + "WHERE hor_consecutivo > " + numConsecutivo;
            //
            return ClassConexion.LeerTablaNubeMy(sqlcommand);
        }
    }
}
