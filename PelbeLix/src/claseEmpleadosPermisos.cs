/*
 * Reads one employee's permission rows, using the ...NubeMy reader when claseTemporal.NubeAmazon
 * is true and the ...Nube reader otherwise. The flag is checked on every call, and the chosen
 * reader's table is returned as is.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpleadosPermisos
    {
        claseEmpleadosPermisosNube ClassEmplePer =
            new claseEmpleadosPermisosNube();
        claseEmpleadosPermisosNubeMy ClassEmplePerMy =
            new claseEmpleadosPermisosNubeMy();

        public claseEmpleadosPermisos()
        { }


        public DataTable LeerPermisos(int IdEmpleado)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno = ClassEmplePerMy.LeerPermisos(IdEmpleado);
            }
            else
            {
                TablaRetorno = ClassEmplePer.LeerPermisos(IdEmpleado);
            }

            return TablaRetorno;
        }
    }
}
