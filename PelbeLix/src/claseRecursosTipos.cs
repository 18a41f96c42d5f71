/*
 * Chooses the cloud source for resource-type rows. When claseTemporal.NubeAmazon is true the query
 * goes to claseRecursosTiposNubeMy, otherwise to claseRecursosTiposNube. The table that helper
 * returns is passed back unchanged, and both helpers are created with each instance.
 */
using System.Data;

namespace PelbeLix
{
    class claseRecursosTipos
    {

        claseRecursosTiposNube ClassRecuTip = new claseRecursosTiposNube();
        claseRecursosTiposNubeMy ClassRecuTipMy = new claseRecursosTiposNubeMy();


        public claseRecursosTipos()
        {
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Tabla = ClassRecuTipMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Tabla = ClassRecuTip.LeerModoProtegido(Consecutivo);
            }

            return Tabla;
        }


    }
}
