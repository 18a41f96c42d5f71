using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Fachada de los ambientes de articulos en nube: lee de MySQL cuando claseTemporal.NubeAmazon,
    /// si no de SQL Server.
    /// </summary>
    public class claseAmbArt
    {
        claseAmbArtNube ClassAmbArt = new claseAmbArtNube();
        claseAmbArtNubeMy ClassAmbArtMy = new claseAmbArtNubeMy();

        public claseAmbArt() { }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            if (claseTemporal.NubeAmazon)
            {
                return ClassAmbArtMy.LeerModoProtegido(Consecutivo);
            }
            return ClassAmbArt.LeerModoProtegido(Consecutivo);
        }
    }
}
