/*
 * Reads client address rows from one of two remote sources. The choice follows the static flag
 * claseTemporal.NubeAmazon on every call.
 */
using System;
using System.Data;

namespace PelbeLix
{
    class claseClientesDirecciones
    {
        claseClientesDireccionesNube ClassCteDir = new claseClientesDireccionesNube();
        claseClientesDireccionesNubeMy ClassCteDirMy = new claseClientesDireccionesNubeMy();        
        
        public claseClientesDirecciones()
        {
        }

        public DataTable LeerDirecciones(String clientes)
        {
            DataTable DtCteDir = new DataTable();

            // If the flag is true, the request goes to the LeerTablaNubeMy reader; otherwise it
            // goes to the LeerTablaNube one.
            if (claseTemporal.NubeAmazon)
            {
                DtCteDir = ClassCteDirMy.LeerDirecciones(clientes);
            }
            else
            {
                DtCteDir = ClassCteDir.LeerDirecciones(clientes);
            }
            return DtCteDir;
        }
    }
}
