/*
 * Reads an employee's permissions by employee id. On each call it uses
 * claseEmpleadosPermisosNubeMy when claseTemporal.NubeAmazon is true and
 * claseEmpleadosPermisosNube otherwise.
 */
using System.Data;

namespace ZalviVan
{
    public class claseEmpleadosPermisos
    {
        private claseEmpleadosPermisosNube ClassEmplPer = new claseEmpleadosPermisosNube();
        private claseEmpleadosPermisosNubeMy ClassEmplPerMy = new claseEmpleadosPermisosNubeMy();
        public claseEmpleadosPermisos()
        {
        }
        // Metodos para la Nube
        public DataTable LeerPermisos(int idempleado)
        {
            DataTable rslt = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                rslt = ClassEmplPerMy.LeerPermisos(idempleado);
            }
            else
            {
                rslt = ClassEmplPer.LeerPermisos(idempleado);
            }
            return rslt;
        }
    }
}
