/*
 * Sends LeerModoProtegidoClientes to ClassCteMy when claseTemporal.NubeAmazon is true, else to
 * ClassCte, passing Consecutivo, inicio and tamanio through and returning that DataTable
 * unchanged.
 */
using System.Data;
using ZalviVan;

namespace ZalviVan
{
    public partial class claseClientesa
    {
        public DataTable LeerModoProtegidoClientes(string Consecutivo, int inicio, int tamanio)
        {
            DataTable Dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Dt = ClassCteMy.LeerModoProtegidoClientes(Consecutivo, inicio, tamanio);
            }
            else
            {
                Dt = ClassCte.LeerModoProtegidoClientes(Consecutivo, inicio, tamanio);
            }
            return Dt;
        }
    }
}
