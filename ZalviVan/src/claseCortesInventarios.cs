/*
 * Sends each inventory cut operation to one of two database backends. When
 * claseTemporal.NubeAmazon is true the call goes to the MySQL-based claseCortesInventariosNubeMy;
 * otherwise it goes to the SQL Server-based claseCortesInventariosNube. The flag is read on every
 * call, so changing it between calls sends later calls to the other backend without creating a new
 * object.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseCortesInventarios
    {
        /// <summary>
        /// Both backends are created along with this object, even though each call uses only one of
        /// them.
        /// </summary>
        private claseCortesInventariosNube ClassCorInv = new claseCortesInventariosNube();
        private claseCortesInventariosNubeMy ClassCorInvMy = new claseCortesInventariosNubeMy();

        public claseCortesInventarios()
        {

        }

        public bool InsertCorte(int IdSucursal, DateTime Fecha, int IdArticulo, string Articulo, string UM, decimal Inicial, decimal Entrada, decimal Salida, decimal Venta, decimal Final)
        {
            bool r = false;

            // Both branches assign r, so the caller always gets the chosen backend's own result.
            // The initial false is never returned as it stands.
            if (claseTemporal.NubeAmazon)
            {
                r = ClassCorInvMy.InsertCorte(IdSucursal, Fecha, IdArticulo, Articulo, UM, Inicial, Entrada, Salida, Venta, Final);
            }
            else
            {
                r = ClassCorInv.InsertCorte(IdSucursal, Fecha, IdArticulo, Articulo, UM, Inicial, Entrada, Salida, Venta, Final);
            }
            return r;
        }

        public bool UpdateCorteVenta(int IdSucursal, DateTime Fecha, decimal Venta)
        {
            bool r = false;

            if (claseTemporal.NubeAmazon)
            {
                r = ClassCorInvMy.UpdateCorteVenta(IdSucursal, Fecha, Venta);
            }
            else
            {
                r = ClassCorInv.UpdateCorteVenta(IdSucursal, Fecha, Venta);
            }
            return r;
        }

        public DataTable LeerCorteVenta(int IdSucursal, DateTime Fecha, string ListaArticulos)
        {
            // This empty table is always replaced by the table the chosen backend returns.
            DataTable r = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                r = ClassCorInvMy.LeerCorteVenta(IdSucursal, Fecha, ListaArticulos);
            }
            else
            {
                r = ClassCorInv.LeerCorteVenta(IdSucursal, Fecha, ListaArticulos);
            }
            return r;
        }
    }
}
