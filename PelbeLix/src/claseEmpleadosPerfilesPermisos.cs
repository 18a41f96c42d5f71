/*
 * Reads one profile's permission rows from whichever backend the static flag
 * claseTemporal.NubeAmazon selects on each call. The ...NubeMy reader is used when the flag is
 * true and the ...Nube reader otherwise. Both readers are created with this object, and the chosen
 * reader's table is returned unchanged.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpleadosPerfilesPermisos
    {
        claseEmpleadosPerfilesPermisosNube ClassEmplPerfiPer =
            new claseEmpleadosPerfilesPermisosNube();
        claseEmpleadosPerfilesPermisosNubeMy ClassEmplPerfiPerMy =
            new claseEmpleadosPerfilesPermisosNubeMy();

        public claseEmpleadosPerfilesPermisos()
        { }


        public DataTable LeerPermisos(int IdPerfil)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno = ClassEmplPerfiPerMy.LeerPermisos(IdPerfil);
            }
            else
            {
                TablaRetorno = ClassEmplPerfiPer.LeerPermisos(IdPerfil);
            }

            return TablaRetorno;
        }
    }
}
