/*
 * Reads the empleadosperfiles rows whose per_consecutivo is greater than the given text parsed as
 * a number, using 0 when it does not parse, through LeerTablaNubeMy.
 */
using System.Data;

namespace PelbeLix
{
    class claseEmpleadosPerfilesNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valorConsecutivo = 0;
            long.TryParse(Consecutivo, out valorConsecutivo);

            string sql = "SELECT * ";
            sql = sql + "FROM empleadosperfiles ";
            sql = sql + "WHERE per_consecutivo > " + valorConsecutivo.ToString();
            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
