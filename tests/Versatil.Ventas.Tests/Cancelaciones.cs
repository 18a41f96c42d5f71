using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// Cancelling a charged ticket and returning an item: the receipts list hands the
    /// ticket to the cancellation window (as frmTickets does), the sale window hands it the item
    /// on screen (Devolución); both record the movement and put the goods back in the stock
    /// waiting for the cloud sync.
    /// </summary>
    [Collection("Ventas")]
    public class Cancelaciones : IDisposable
    {
        readonly Entorno _e;
        // The returned goods are read in the terminal's pending stock before the background
        // upload (claseAssorted.RestarExistenciasBase) takes them to the cloud: the branch's
        // upload lock is held during each test, as a running upload holds it.
        public Cancelaciones(Entorno e) { _e = e; new claseSucursalesJalmeniaLocal().UpdateSucIniSubirArticulos(1, 1); }
        public void Dispose() { new claseSucursalesJalmeniaLocal().UpdateSucIniSubirArticulos(1, 0); }

        /// <summary>A cash sale of the codes at the touch window; the ticket's id.</summary>
        int VentaEnEfectivo(params string[] codigos)
        {
            int idticket = 0;
            _e.Abrir(Venta.AbrirVentana, pv =>
            {
                Venta.Listo(pv);
                foreach (string c in codigos) { Venta.Codigo(pv, c); }
                Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                Entorno.Llamar(pv, "AccionCodigo");
            },
            Entorno.Al<frmPVCobrar>(cobrar =>
            {
                Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                Entorno.Control<TextBox>(cobrar, "txtDisplay").Text = "1000.00";
                Entorno.Llamar(cobrar, "CobrarVenta", "NORMAL", true);
                idticket = Entorno.Campo<int>(cobrar, "_idrecibo");
            }));
            Assert.True(idticket > 0);
            return idticket;
        }

        /// <summary>
        /// The stock rows a cancellation or return with this folio wrote, dated as its record
        /// (both kinds write "DEVOLUCION" rows keyed by their own folio, of two separate series; a
        /// cancellation dates them as the ticket it cancels).
        /// </summary>
        DataTable Devueltos(int idticketcancel, object fecha) =>
            _e.Local("SELECT art_idarticulo, art_cantidad, art_restar FROM articulosinventariopendiente WHERE art_idsucursal = 1 AND art_idterminal = 1 AND art_movimiento = 'DEVOLUCION'"
                + " AND art_idticketcancel = " + idticketcancel + " AND art_fecha = '" + Convert.ToDateTime(fecha).ToString("yyyy-MM-dd HH:mm:ss") + "'");

        /// <summary>
        /// A ticket of two items on offer (10% off), cancelled with a refund: the cancellation keeps
        /// each line's discount figures, the amount of the line's unit discount as well as the unit
        /// discount.
        /// </summary>
        [Fact]
        public void CancelarTicketCobrado()
        {
            Assert.True(_e.EjecutarLocal("UPDATE zzsucursalespreciosarticulos SET spre_descuento = 10 WHERE spre_idarticulo = 1 AND spre_idsucursal = 1"));
            try { CancelarTicketCobradoConOferta(); }
            finally { _e.EjecutarLocal("UPDATE zzsucursalespreciosarticulos SET spre_descuento = 0 WHERE spre_idarticulo = 1 AND spre_idsucursal = 1"); }
        }

        void CancelarTicketCobradoConOferta()
        {
            DateTime desde = DateTime.Now.AddSeconds(-1);
            int idticket = VentaEnEfectivo("2*0001");
            DataRow t = _e.Local("SELECT * FROM tickets WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_id = " + idticket + " AND tic_fecha >= '" + desde.ToString("yyyy-MM-dd HH:mm:ss") + "'").Rows[0];

            var mensajes = _e.Abrir(() => new frmMenuCancelarTicket
            {
                _TipoTicket = t["tic_tipoticket"].ToString(),
                _TipoCancelacion = "cancelacionticket",
                _IdReciboSeleccionado = idticket,
                _IdSucursalSeleccionado = 1,
                _IdTerminalSeleccionado = 1,
                _NombreClienteMaster = t["tic_cliente"].ToString(),
                _IdClienteMaster = Convert.ToInt32(t["tic_idcliente"]),
                _IdDireccionMaster = Convert.ToInt32(t["tic_iddireccion"]),
                _IdVendedorMaster = Convert.ToInt32(t["tic_idvendedor"]),
                _Subtotal = t["tic_subtotal"].ToString(),
                _Iva = t["tic_iva"].ToString(),
                _Total = t["tic_total"].ToString(),
                _MontoAbonado = Convert.ToDecimal(t["tic_total"]),
                _IdMoneda = Convert.ToInt32(t["tic_idmoneda"]),
                _TipoCambio = Convert.ToDecimal(t["tic_tipocambio"])
            }, f =>
            {
                // The amount paid shown in the second currency too: pesos into dollars at the
                // ticket's rate with the dollar's operation (the seed's 17 pesos a dollar).
                decimal total = Convert.ToDecimal(t["tic_total"]);
                Assert.Equal((total / Convert.ToDecimal(t["tic_tipocambio"])).ToString("$ ###,##0.00") + " US$", Entorno.Control<Label>(f, "lblTotalM2importe").Text);
                // GUARDAR with no option chosen is refused; then the refund of the receipt.
                Entorno.Llamar(f, "btnGuardar_Click", null, EventArgs.Empty);
                Entorno.Llamar(f, "SeleccionarCancelacion", "REEMBOLSORECIBO");
                Entorno.Llamar(f, "CancelarTicket");
            });

            Assert.Equal("RECIBOS: SELECCIONAR UNA OPCION DE CANCELACION", mensajes.First());
            Assert.Contains("TICKETS: TICKET CANCELADO", mensajes);
            DataTable cancelado = _e.Local("SELECT * FROM ticketscancelados WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_idticket = " + idticket + " AND tic_fecha >= '" + desde.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            Assert.Single(cancelado.Rows);
            Assert.Equal(Convert.ToDecimal(t["tic_total"]), Convert.ToDecimal(cancelado.Rows[0]["tic_total"]));
            DataTable devuelto = Devueltos(Convert.ToInt32(cancelado.Rows[0]["tic_idcancelado"]), cancelado.Rows[0]["tic_fecha"]);
            Assert.Single(devuelto.Rows);
            Assert.Equal(2m, Convert.ToDecimal(devuelto.Rows[0]["art_cantidad"]));
            Assert.Equal(0, Convert.ToInt32(devuelto.Rows[0]["art_restar"]));

            string columnas = "det_descuentounitariom1, det_descuentoimporteunitariom1, det_descuentounitariom2, det_descuentoimporteunitariom2";
            DataRow vendido = _e.Local("SELECT " + columnas + " FROM ticketsdetalle WHERE det_idsucursal = 1 AND det_idterminal = 1 AND det_idticket = " + idticket).Rows[0];
            DataRow lineacancelada = _e.Local("SELECT " + columnas + " FROM ticketscanceladosdetalle WHERE det_idsucursal = 1 AND det_idterminal = 1 AND det_idcancelado = " + cancelado.Rows[0]["tic_idcancelado"]).Rows[0];
            // Two units: the line's discount amount is twice the unit discount.
            Assert.NotEqual(Convert.ToDecimal(vendido["det_descuentounitariom1"]), Convert.ToDecimal(vendido["det_descuentoimporteunitariom1"]));
            foreach (string c in columnas.Split(new[] { ", " }, StringSplitOptions.None))
            {
                Assert.Equal(Convert.ToDecimal(vendido[c]), Convert.ToDecimal(lineacancelada[c]));
            }
        }

        /// <summary>
        /// One item brought back: scanned at the sale window and returned with a refund (Devolución);
        /// the return is recorded with its amount and the item goes back to the stock.
        /// </summary>
        [Fact]
        public void DevolverUnArticulo()
        {
            DateTime desde = DateTime.Now.AddSeconds(-1);
            decimal total = 0;
            var mensajes = _e.Abrir(Venta.AbrirVentana, pv =>
            {
                Venta.Listo(pv);
                Venta.Codigo(pv, "0001");
                total = Entorno.Campo<decimal>(pv, "_totalm1");
                Entorno.Llamar(pv, "DevolucionArticulos");
                Assert.Equal(0, Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows.Count);
            },
            Entorno.Al<frmMenuCancelarTicket>(f =>
            {
                Entorno.Llamar(f, "SeleccionarCancelacion", "REEMBOLSOLIBRE");
                Entorno.Llamar(f, "CancelarTicket");
            }));

            Assert.Contains("ARTICULOS: ARTICULOS CANCELADOS", mensajes);
            DataTable devolucion = _e.Local("SELECT tic_id, tic_fecha, tic_total, tic_tipodevolucion, tic_reembolso FROM tickets3dev WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_fecha >= '" + desde.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            Assert.Single(devolucion.Rows);
            Assert.Equal("REEMBOLSOLIBRE", devolucion.Rows[0]["tic_tipodevolucion"].ToString());
            Assert.Equal(1, Convert.ToInt32(devolucion.Rows[0]["tic_reembolso"]));
            Assert.Equal(Math.Round(total, 2), Convert.ToDecimal(devolucion.Rows[0]["tic_total"]));
            DataTable devuelto = Devueltos(Convert.ToInt32(devolucion.Rows[0]["tic_id"]), devolucion.Rows[0]["tic_fecha"]);
            Assert.Single(devuelto.Rows);
            Assert.Equal(1m, Convert.ToDecimal(devuelto.Rows[0]["art_cantidad"]));
            Assert.Equal(0, Convert.ToInt32(devuelto.Rows[0]["art_restar"]));
        }

        /// <summary>
        /// A return of three days ago is found in DEVOLUCION DE ARTICULOS by the range icon while
        /// the search box, with an earlier search in it, still has the focus: the chosen dates are
        /// the ones searched.
        /// </summary>
        [Fact]
        public void UnRangoDeDevolucionesBuscaLasFechasElegidas()
        {
            int id = new Random().Next(700000, 800000);
            DateTime fecha = DateTime.Today.AddDays(-3).AddHours(10);
            Assert.True(_e.EjecutarLocal("INSERT INTO tickets3dev (tic_id, tic_idsucursal, tic_idterminal, tic_tipodevolucion, tic_numeroarticulos, tic_idcliente, tic_idusuario, tic_idvendedor, "
                + "tic_fecha, tic_subtotal, tic_descuento, tic_iva, tic_impuestos, tic_total, tic_idmoneda, tic_tipocambio, tic_reembolso) VALUES (" + id + ", 1, 1, 'REEMBOLSOLIBRE', 1, 1, 1, 1, '"
                + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "', '10.00', '0', '0', '0', '10.00', 1, '1', 1)"));

            string[] folios = null;
            _e.Abrir(() => new frmTicketsDevoluciones { _Ventana = "frmFrame" }, f =>
            {
                TextBox buscar = Entorno.Control<TextBox>(f, "txtBuscar");
                buscar.Focus();
                buscar.Text = "ZZ";
                Entorno.Control<DateTimePicker>(f, "dtpFechaInicio").Value = fecha.Date;
                Entorno.Control<DateTimePicker>(f, "dtpFechaFin").Value = fecha.Date;
                Assert.Same(buscar, f.ActiveControl);
                Entorno.Llamar(f, "pbRango_Click", null, EventArgs.Empty);
                folios = Entorno.Control<DataGridView>(f, "dgvTickets").Rows.Cast<DataGridViewRow>()
                    .Select(r => Convert.ToString(r.Cells["dgvcFolioDev"].Value)).ToArray();
            });
            Assert.Contains("1A " + id, folios);
        }
    }
}
