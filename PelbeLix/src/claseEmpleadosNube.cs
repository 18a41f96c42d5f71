/*
 * Builds SELECT statements on the empleados, empleadosdedos and empleadoshorarios tables and runs
 * each one through claseConexion.LeerTablaNube, returning the resulting table.
 */
using System.Data;

namespace PelbeLix
{
    class claseEmpleadosNube
    {
        private claseConexion ClassConexion = new claseConexion();

        public DataTable LeerModoProtegidoEmpleados(string consecutivo)
        {
            long valorConsecutivo = 0;
            // If the text is null or not a number, TryParse leaves 0, so the query returns every
            // employee with a consecutivo above 0; only the parsed number reaches the SQL.
            long.TryParse(consecutivo, out valorConsecutivo);

            string sql = "SELECT * ";
            sql = sql + "FROM empleados ";
            sql = sql + "WHERE empl_consecutivo > " + valorConsecutivo.ToString();
            return ClassConexion.LeerTablaNube(sql);
        }

        public DataTable LeerEmpleadosDedos(int idempleado)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM empleadosdedos ";
            sql = sql + "WHERE ded_idempleado = " + idempleado.ToString();
            return ClassConexion.LeerTablaNube(sql);
        }

        public DataTable LeerHorarioEmpleado(int idempleado)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM empleadoshorarios ";
            sql = sql + "WHERE hor_idempleado = " + idempleado.ToString();
            // Schedule rows come back sorted by hor_iddia.
            sql = sql + " ORDER BY hor_iddia ASC";
            return ClassConexion.LeerTablaNube(sql);
        }
    }
}
