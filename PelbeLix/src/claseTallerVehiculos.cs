/*
 * Forwards LeerModoProtegido to claseTallerVehiculosNubeMy when claseTemporal.NubeAmazon is true
 * and to claseTallerVehiculosNube otherwise. Consecutivo is passed unchanged and their DataTable
 * is returned; both helpers are created with each instance.
 */
using System.Data;

namespace PelbeLix
{
    internal class claseTallerVehiculos
    {
        claseTallerVehiculosNube ClassTallVeh = new claseTallerVehiculosNube();
        claseTallerVehiculosNubeMy ClassTallVehMy = new claseTallerVehiculosNubeMy();

        //constructores
        public claseTallerVehiculos()
        {
        }

        //metodos de la clase
         public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable regreso = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                regreso = ClassTallVehMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                regreso = ClassTallVeh.LeerModoProtegido(Consecutivo);
            }

            return regreso;
        }
    }
}
