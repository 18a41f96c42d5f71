/*
 * Issues the same three queries as claseEmpleadosNube but runs each through
 * claseConexion.LeerTablaNubeMy, so the SQL text must also stay valid for that connection's
 * engine.
 */
using System.Data;

namespace PelbeLix
{
    class claseEmpleadosNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();

        public DataTable LeerModoProtegidoEmpleados(string consecutivo)
        {
            long valorConsecutivo = 0;
            // Unparsable or null text gives 0, so every row with a consecutivo above 0 is
            // returned; only the parsed number is placed in the SQL.
            long.TryParse(consecutivo, out valorConsecutivo);

            string sql = "SELECT * ";
            sql = sql + "FROM empleados ";
            sql = sql + "WHERE empl_consecutivo > " + valorConsecutivo.ToString();
            return ClassConexion.LeerTablaNubeMy(sql);
        }

        public DataTable LeerEmpleadosDedos(int idempleado)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM empleadosdedos ";
            sql = sql + "WHERE ded_idempleado = " + idempleado.ToString();
            return ClassConexion.LeerTablaNubeMy(sql);
        }

        public DataTable LeerHorarioEmpleado(int idempleado)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM empleadoshorarios ";
            sql = sql + "WHERE hor_idempleado = " + idempleado.ToString();
            sql = sql + " ORDER BY hor_iddia ASC";
            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
