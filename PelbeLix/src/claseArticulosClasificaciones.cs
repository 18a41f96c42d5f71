/*
 * Routes the read of articulosclasificaciones rows above a consecutivo to one of two helpers.
 * claseTemporal.NubeAmazon picks the helper on each call: true uses
 * claseArticulosClasificacionesNubeMy, false uses claseArticulosClasificacionesNube.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosClasificaciones
    {
        claseArticulosClasificacionesNube ClassArtClasif = new claseArticulosClasificacionesNube();
        claseArticulosClasificacionesNubeMy ClassArtClasifMy = new claseArticulosClasificacionesNubeMy();

        public claseArticulosClasificaciones()
        {

        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Tabla = new DataTable();
            // The static flag is read per call, so changing it between calls switches the source
            // without creating a new instance.
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtClasifMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Tabla = ClassArtClasif.LeerModoProtegido(Consecutivo);
            }
            return Tabla;
        }
    }
}
