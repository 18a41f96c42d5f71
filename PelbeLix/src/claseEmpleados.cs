/*
 * Reads employee-related tables from one of two cloud stores. Each method checks
 * claseTemporal.NubeAmazon on every call. When the flag is true it forwards its argument to
 * claseEmpleadosNubeMy, otherwise to claseEmpleadosNube, and returns that table unchanged.
 */
using System.Data;

namespace PelbeLix
{
    class claseEmpleados
    {
        /// <summary>
        /// Both readers are built with the object, so changing the flag between calls takes effect
        /// at once without rebuilding anything.
        /// </summary>
        private claseEmpleadosNube ClassEmple = new claseEmpleadosNube();
        private claseEmpleadosNubeMy ClassEmpleMy = new claseEmpleadosNubeMy();

        public DataTable LeerModoProtegidoEmpleados(string consecutivo)
        {
            // This empty table is always replaced by one of the two branches.
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassEmpleMy.LeerModoProtegidoEmpleados(consecutivo);
            }
            else
            {
                dt = ClassEmple.LeerModoProtegidoEmpleados(consecutivo);
            }

            return dt;
        }

        public DataTable LeerEmpleadosDedos(int idempleado)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassEmpleMy.LeerEmpleadosDedos(idempleado);
            }
            else
            {
                dt = ClassEmple.LeerEmpleadosDedos(idempleado);
            }

            return dt;
        }

        public DataTable LeerHorarioEmpleado(int idempleado)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassEmpleMy.LeerHorarioEmpleado(idempleado);
            }
            else
            {
                dt = ClassEmple.LeerHorarioEmpleado(idempleado);
            }

            return dt;
        }
    }
}
