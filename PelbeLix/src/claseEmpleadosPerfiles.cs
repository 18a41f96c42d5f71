/*
 * Returns profile rows newer than a consecutivo, reading through claseEmpleadosPerfilesNubeMy when
 * claseTemporal.NubeAmazon is true and through claseEmpleadosPerfilesNube otherwise.
 */
using System.Data;

namespace PelbeLix
{
    class claseEmpleadosPerfiles
    {
        private claseEmpleadosPerfilesNube ClassEmplePerfi = new claseEmpleadosPerfilesNube();
        private claseEmpleadosPerfilesNubeMy ClassEmplePerfiMy = new claseEmpleadosPerfilesNubeMy();

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dt = ClassEmplePerfiMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassEmplePerfi.LeerModoProtegido(Consecutivo);
            }

            return dt;
        }
    }
}
