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
