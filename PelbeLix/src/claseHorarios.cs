/*
 * Picks the cloud reader for schedule rows. When the static flag claseTemporal.NubeAmazon is true,
 * LeerModoProtegido goes to claseHorariosNubeMy; otherwise it goes to claseHorariosNube. The
 * DataTable from whichever branch runs is returned.
 */
using System.Windows.Forms;
using System.Data;

namespace PelbeLix
{
    class claseHorarios
    {
        claseHorariosNube ClassHor = new claseHorariosNube();
        claseHorariosNubeMy ClassHorMy = new claseHorariosNubeMy();
        //-----
        public claseHorarios()
        {
        }
        //-----
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable DatosTablaHor = new DataTable();
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // The flag is read on every call, so changing claseTemporal.NubeAmazon takes
                // effect on the next read without recreating this object.
                DatosTablaHor = ClassHorMy.LeerModoProtegido(Consecutivo);
            }else{
                DatosTablaHor = ClassHor.LeerModoProtegido(Consecutivo);
            }
            return DatosTablaHor;
        }
    }
}
