/*
 * Sends branch-area operations (insert, update, delete, next consecutive and protected read) to
 * one of two backend objects that are created together with the facade. claseTemporal.NubeAmazon
 * is checked on every call, so a change to that static flag applies from the next operation
 * onward. Arguments are forwarded in the same order, and results come back unchanged.
 */
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Fachada de las areas de sucursal en nube: MySQL cuando claseTemporal.NubeAmazon, si no SQL
    /// Server.
    /// </summary>
    public class claseAreasSucursala
    {
        claseAreasSucursalaNube ClassAre = new claseAreasSucursalaNube();
        claseAreasSucursalaNubeMy ClassAreMy = new claseAreasSucursalaNubeMy();

        public claseAreasSucursala() { }

        /// <summary>
        /// activa and statuss are two ints that are forwarded in this order. The compiler cannot
        /// catch a call site that swaps them.
        /// </summary>
        public bool InsertArea(long consecutivo, string nombre, int activa, int statuss)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAreMy.InsertArea(consecutivo, nombre, activa, statuss);
            }
            return ClassAre.InsertArea(consecutivo, nombre, activa, statuss);
        }

        public bool UpdateArea(long consecutivo, int idarea, string nombre, int activa)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAreMy.UpdateArea(consecutivo, idarea, nombre, activa);
            }
            return ClassAre.UpdateArea(consecutivo, idarea, nombre, activa);
        }

        /// <summary>
        /// Deletion takes a consecutive as well as the area id, so the backend receives a numbering
        /// value together with the row to remove.
        /// </summary>
        public bool DeleteArea(long consecutivo, int idarea)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAreMy.DeleteArea(consecutivo, idarea);
            }
            return ClassAre.DeleteArea(consecutivo, idarea);
        }

        public long SiguienteConsecutivo()
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAreMy.SiguienteConsecutivo();
            }
            return ClassAre.SiguienteConsecutivo();
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAreMy.LeerModoProtegido(Consecutivo);
            }
            return ClassAre.LeerModoProtegido(Consecutivo);
        }
    }
}
