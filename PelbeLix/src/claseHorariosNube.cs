/*
 * Reads rows from the cloud table horarios whose hor_consecutivo is above the given number,
 * through claseConexion.LeerTablaNube.
 */
using System.Windows.Forms;
using System.Data;

namespace PelbeLix
{
    class claseHorariosNube
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseHorariosNube()
        {
        }
        //-----
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long numConsecutivo;
            // Null or non-numeric text parses to 0, so the query returns every row above 0.
            long.TryParse(Consecutivo, out numConsecutivo);
            //
            string sqlcommand;
            sqlcommand = "SELECT * ";
            sqlcommand = sqlcommand + "FROM horarios ";
            sqlcommand = sqlcommand + "WHERE hor_consecutivo > " + numConsecutivo;
            //
            return ClassConexion.LeerTablaNube(sqlcommand);
        }
    }
}
