/*
 * Routes the purchase settings operations to one of two backends: the MySQL class when
 * claseTemporal.NubeAmazon is true, otherwise the SQL Server class. Each method forwards its
 * arguments unchanged and returns the backend's result, so both backends must keep the same
 * signatures and argument order.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseAmbCompras
    {
        #region Variables
        /// <summary>
        /// Both backends are created with every instance, whichever one the flag ends up selecting.
        /// </summary>
        claseAmbComprasNube ClassAmb = new claseAmbComprasNube();
        claseAmbComprasNubeMy ClassAmbMy = new claseAmbComprasNubeMy();
        #endregion

        #region Metodos
        public bool UpdateAmbiente(long consecutivo, int idsucursal,
                                   int preguntarinventariar, int bloquearactualizarcosto,
                                   int actualizarcosto, int mostrarivas, 
                                   int idiva, int cargarmargencla2)
        {
            bool resp = false;
            // The flag is read on every call, not once at construction, so changing it sends later
            // calls to the other database.
            if (claseTemporal.NubeAmazon)
            {
                // The arguments are all ints after the consecutive number and travel by position,
                // so a swapped pair would not be caught by the compiler; keep both calls
                // identical.
                resp = ClassAmbMy.UpdateAmbiente(consecutivo, idsucursal,
                                              preguntarinventariar, bloquearactualizarcosto,
                                              actualizarcosto
                                              ,mostrarivas, idiva, cargarmargencla2);
            }
            else
            {
                resp = ClassAmb.UpdateAmbiente(consecutivo, idsucursal,
                                            preguntarinventariar, bloquearactualizarcosto,
                                            actualizarcosto
                                            ,mostrarivas, idiva, cargarmargencla2);
            }
            return resp;
        }

        public long SiguienteConsecutivo()
        {
            long consecutivo = 0;
            if (claseTemporal.NubeAmazon)
            {
                consecutivo = ClassAmbMy.SiguienteConsecutivo();
            }
            else
            {
                consecutivo = ClassAmb.SiguienteConsecutivo();
            }
            return consecutivo;
        }
        #region Modo Protegido
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable DatosHoy = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                DatosHoy = ClassAmbMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                DatosHoy = ClassAmb.LeerModoProtegido(Consecutivo);
            }
            return DatosHoy;
        }
        #endregion
        #endregion
    }
}
