/*
 * Delegates the protected-mode read for a consecutive to claseProveedoresNubeMy when
 * claseTemporal.NubeAmazon is true, or to claseProveedoresNube otherwise. The DataTable created
 * first is only replaced by the chosen result.
 */
using System.Data;

namespace PelbeLix
{
    class claseProveedores
    {
        //Variables de Clases
        claseProveedoresNube ClassProv = new claseProveedoresNube();
        claseProveedoresNubeMy ClassProvMy = new claseProveedoresNubeMy();

        //Metodos
        //Leer para modo protegido - apartir del Ultimo Consecutivo registrado
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassProvMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassProv.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }
    }
}
