/*
 * Dispatches tax reads to one of two cloud readers according to the static flag
 * claseTemporal.NubeAmazon. True selects claseImpuestosNubeMy and false selects
 * claseImpuestosNube. Each of the three methods has the same branch shape, and the arguments pass
 * through untouched.
 */
using System.Windows.Forms;
using System.Data;

namespace PelbeLix
{
    class claseImpuestos
    {
        claseImpuestosNube ClassImpu = new claseImpuestosNube();
        claseImpuestosNubeMy ClassImpuMy = new claseImpuestosNubeMy();
        //-----
        public claseImpuestos()
        {
        }
        //-----
        public DataTable LeerCla2Impuestos(int idcla2)
        {
            DataTable DatosTablaImpu = new DataTable();
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // The id goes unchanged to the selected reader, which returns the
                // articulosclasificacion2impuestos rows with that fil_idfiltros2.
                DatosTablaImpu = ClassImpuMy.LeerCla2Impuestos(idcla2);
            }
            else{
                DatosTablaImpu = ClassImpu.LeerCla2Impuestos(idcla2);
            }
            //
            return DatosTablaImpu;
        }
        //-----
        public DataTable LeerArticulosImpuestosTabla(int IdArticulo)
        {
            DataTable DatosTablaImpu = new DataTable();
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // The call is not filtered by branch, so the rows for this article in every branch
                // come back.
                DatosTablaImpu = ClassImpuMy.LeerArticulosImpuestosTabla(IdArticulo);
            }else {
                DatosTablaImpu = ClassImpu.LeerArticulosImpuestosTabla(IdArticulo);
            }
            //
            return DatosTablaImpu;
        }
        //-----
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable DatosTablaImpu = new DataTable();
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // The consecutive number stays a string here and is parsed only inside the chosen
                // reader, where bad input becomes 0.
                DatosTablaImpu = ClassImpuMy.LeerModoProtegido(Consecutivo);
            }else{
                DatosTablaImpu = ClassImpu.LeerModoProtegido(Consecutivo);
            }
            //
            return DatosTablaImpu;
        }
    }
}
