/*
 * Chooses the cloud source for resource rows. When claseTemporal.NubeAmazon is true the query goes
 * to claseRecursosNubeMy, otherwise to claseRecursosNube. The chosen helper's table is returned
 * unchanged, and both helpers are built with each instance.
 */
using System.Data;

namespace PelbeLix
{
    class claseRecursos
    {

        claseRecursosNube ClassRecu = new claseRecursosNube();
        claseRecursosNubeMy ClassRecuMy = new claseRecursosNubeMy();


        public claseRecursos()
        {
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Tabla = ClassRecuMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Tabla = ClassRecu.LeerModoProtegido(Consecutivo);
            }

            return Tabla;
        }


    }
}
