/*
 * Forwards each ambiente-pedimento operation to one of two backends, chosen on every call by the
 * static flag claseTemporal.NubeAmazon: claseAmbPedimNubeMy when it is true, claseAmbPedimNube
 * when it is false. Both backends are built with the instance. The flag is read anew on each call,
 * so changing it between calls moves the next operation to the other backend. Results are returned
 * exactly as the chosen backend gives them.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbPedim
    {
        //Propiedades
        //Instancias
        private claseAmbPedimNube ClassAmbPedim = new claseAmbPedimNube();
        /// <summary>
        /// Both backend objects live as long as this instance, and on a given call only the one the
        /// flag selects does any work.
        /// </summary>
        private claseAmbPedimNubeMy ClassAmbPedimMy = new claseAmbPedimNubeMy();

        //Constructores
        public claseAmbPedim()
        {
        }

        #region Metodos

        //Método de actualizar Ambiente con nube Amazon
        public bool InsertAmbiente(long Consecutivo, int IdSucursal,
                                    int AnioInicial, int Statuss)
        {
            bool bande = false;
            if (claseTemporal.NubeAmazon)
            {
                bande = ClassAmbPedimMy.InsertAmbiente(Consecutivo, IdSucursal, AnioInicial, Statuss);
            }
            else
            {
                bande = ClassAmbPedim.InsertAmbiente(Consecutivo, IdSucursal, AnioInicial, Statuss);
            }
            return bande;
        }

        //UPDATE Ambiente con nube Amazon
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int AnioInicial)
        {
            bool bande = false;
            if (claseTemporal.NubeAmazon)
            {
                bande = ClassAmbPedimMy.UpdateAmbiente(Consecutivo, IdSucursal, AnioInicial);
            }
            else
            {
                bande = ClassAmbPedim.UpdateAmbiente(Consecutivo, IdSucursal, AnioInicial);
            }
            return bande;
        }

        //OBTENER siguiente Consecutivo con nube Amazon
        public long SiguienteConsecutivo()
        {
            long valor = 0;
            if (claseTemporal.NubeAmazon)
            {
                valor = ClassAmbPedimMy.SiguienteConsecutivo();
            }
            else
            {
                valor = ClassAmbPedim.SiguienteConsecutivo();
            }
            return valor;
        }

        //Leer si activó modo protegido con nube Amazon
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // One branch always replaces this empty table, so the caller gets whatever the chosen
            // backend returns, null included.
            DataTable tabla = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAmbPedimMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                tabla = ClassAmbPedim.LeerModoProtegido(Consecutivo);
            }
            return tabla;
        }

        #endregion
    }
}
