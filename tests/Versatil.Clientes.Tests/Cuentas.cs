/*
 * Writes accounts straight into the account tables without opening a window, so the other tests
 * start from a known sale. Each method uses client 1, the first currency, and the user, branch and
 * terminal of claseMireDor(1). It adds a VENTA history line with the sale amount as charge and
 * balance, then returns the new account id. Credit accounts go as one SQL batch through a
 * stored-procedure call, while layaways and deliveries use their classes' own inserts. Any failed
 * write fails the calling test through Assert.
 */
using System;
using System.Text;
using Xunit;
using ZalviVan;

namespace Versatil.Clientes.Tests
{
    /// <summary>
    /// The accounts a sale leaves behind, written with the calls the POS checkout makes
    /// (frmPVCobrar, payment forms CREDITO, APARTADO and DOMICILIO): the account with the sale
    /// amount as charge and balance, and its first history line "VENTA". Client 1 of the seed
    /// data, first currency.
    /// </summary>
    public static class Cuentas
    {
        /// <summary>
        /// This one fixed date is sent in the date arguments that do not take the sale's own dates.
        /// </summary>
        static readonly DateTime Nunca = new DateTime(1900, 1, 1);

        /// <summary>
        /// Finds the id of currency one and loads that currency; every account copies its id,
        /// description and exchange rate.
        /// </summary>
        static claseMonedasLocal MonedaUno()
        {
            claseMonedasLocal m = new claseMonedasLocal();
            return new claseMonedasLocal(m.LeerMonedaUnoId());
        }

        /// <summary>
        /// cargo is the sale amount and the due date is fecha plus diascredito days: today − 33
        /// with 30 days gives a date three days ago.
        /// </summary>
        public static long Credito(decimal cargo, DateTime fecha, int diascredito)
        {
            claseMireDor o = new claseMireDor(1);
            claseSucursalesaLocal suc = new claseSucursalesaLocal(o.IdSucursal);
            claseMonedasLocal m1 = MonedaUno();
            clasePorCobrarc pc = new clasePorCobrarc();
            claseConexion cc = new claseConexion();
            // The SQL variable name is specific to the branch and terminal. It holds the id
            // SiguienteId fills in, so the account and its history line share that id.
            string v = "@idpcs" + o.IdSucursal + "t" + o.IdTerminal;
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(cc.VariableDeclarar(v, "BIGINT"));
            sql.AppendLine(pc.SiguienteId(v));
            sql.AppendLine(pc.InsertPorCobrar(v, 0, o.IdSucursal, o.IdTerminal, "0", suc.NombreComercial, "1A", 0, 0, 0, string.Empty,
                0, 0, 0, string.Empty, "tickets", m1.IdMoneda, m1.Descripcion, m1.TipoCambioStr, fecha, Nunca, diascredito,
                fecha.AddDays(diascredito), 0, 0, "1", "PUBLICO EN GENERAL", string.Empty, string.Empty, string.Empty, 0, "VENDEDOR",
                o.IdUsuario, o.Usuario, 0, "SELECCIONAR", cargo, 0, cargo, 0));
            sql.AppendLine(pc.InsertPorCobrarHistorial(v, "1", fecha, "VENTA", cargo, 0, cargo, cargo, "EFECTIVO", string.Empty,
                m1.IdMoneda, m1.Descripcion, m1.TipoCambioStr, o.IdUsuario, o.Usuario, "1", "PUBLICO EN GENERAL", 0, string.Empty, string.Empty));
            // The whole batch runs as one call against the cloud database; the call's name is
            // again specific to the branch and terminal.
            Assert.True(cc.LlamarSp("xcocreds" + o.IdSucursal + "t" + o.IdTerminal, sql.ToString(), "nube"));
            // The new account is taken to be the one with the highest id, so no other account may
            // be written between the insert and this read.
            return Convert.ToInt64(cc.LeerTablaNubeMy("SELECT MAX(xco_id) AS id FROM porcobrar").Rows[0]["id"]);
        }

        /// <summary>
        /// Same layout for a layaway, whose due date is diasapartado days after fecha.
        /// </summary>
        public static long Apartado(decimal cargo, DateTime fecha, int diasapartado)
        {
            claseMireDor o = new claseMireDor(1);
            claseSucursalesaLocal suc = new claseSucursalesaLocal(o.IdSucursal);
            claseMonedasLocal m1 = MonedaUno();
            clasePorCobrarApartado pc = new clasePorCobrarApartado();
            Assert.True(pc.InsertPorCobrar(o.IdSucursal, suc.NombreComercial, o.IdTerminal, 0, m1.IdMoneda, m1.Descripcion, m1.TipoCambioStr,
                fecha, diasapartado, fecha.AddDays(diasapartado), 0, 0, 1, "PUBLICO EN GENERAL", string.Empty, string.Empty, string.Empty,
                0, "VENDEDOR", 0, "SELECCIONAR", cargo, 0, cargo, 0, Nunca, 0));
            // The class reports the id it just inserted, and the history line needs that id.
            long id = pc.UltimoPorCobrarIngresado();
            Assert.True(pc.InsertPorCobrarHistorial(id, 1, fecha, "VENTA", cargo, 0, cargo, cargo, "EFECTIVO", string.Empty,
                m1.IdMoneda, m1.Descripcion, m1.TipoCambioStr, o.IdUsuario, o.Usuario, 1, "PUBLICO EN GENERAL", 0, string.Empty, string.Empty));
            return id;
        }

        /// <summary>
        /// A delivery account has no term: zero days, with the due date equal to the sale date.
        /// </summary>
        public static long Domicilio(decimal cargo, DateTime fecha)
        {
            claseMireDor o = new claseMireDor(1);
            claseSucursalesaLocal suc = new claseSucursalesaLocal(o.IdSucursal);
            claseMonedasLocal m1 = MonedaUno();
            clasePorCobrarDomicilio pc = new clasePorCobrarDomicilio();
            Assert.True(pc.InsertPorCobrar(o.IdSucursal, suc.NombreComercial, o.IdTerminal, 0, m1.IdMoneda, m1.Descripcion, m1.TipoCambioStr,
                fecha, 0, fecha, 0, 0, 1, "PUBLICO EN GENERAL", string.Empty, string.Empty, string.Empty, 0, "VENDEDOR", 0,
                "SELECCIONAR", cargo, 0, cargo, 0));
            long id = pc.UltimoPorCobrarIngresado();
            Assert.True(pc.InsertPorCobrarHistorial(id, 1, fecha, "VENTA", cargo, 0, cargo, cargo, "EFECTIVO", string.Empty,
                m1.IdMoneda, m1.Descripcion, m1.TipoCambioStr, o.IdUsuario, o.Usuario, 1, "PUBLICO EN GENERAL", 0, string.Empty, string.Empty));
            return id;
        }
    }
}
