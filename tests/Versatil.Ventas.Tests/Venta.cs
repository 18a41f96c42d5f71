using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// Ringing up and charging a sale at the touch sale window, opened as the main menu's
    /// PUNTO DE VENTA opens it for the terminal's window (TOUCH) once its licence check has passed.
    /// The charge window's own licence check refuses every charge without a key, so the charge
    /// starts behind it: at the steps CobrarVentaMaster takes once the check passes.
    /// </summary>
    [Collection("Ventas")]
    public class Venta
    {
        readonly Entorno _e;
        public Venta(Entorno e) { _e = e; }

        /// <summary>The touch sale window, once its background worker has run Inicializar.</summary>
        public static frmPVTouch AbrirVentana() => new frmPVTouch { _Ventana = "frmFrameRadix" };

        public static void Listo(frmPVTouch pv) =>
            Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");

        /// <summary>Scans (types and enters) a code in the code box.</summary>
        public static void Codigo(frmPVTouch pv, string codigo)
        {
            Entorno.Control<TextBox>(pv, "txtCodigo").Text = codigo;
            Entorno.Llamar(pv, "AccionCodigo");
        }

        /// <summary>
        /// One article by its code and one by weight from the scale; charged with part in cash
        /// (less than the total: taken as a payment, the sale stays open) and the rest by card on
        /// the PIN pad. The ticket, its lines, its two payments and the stock taken out are in the
        /// local database, the PIN pad was asked for the rest of the amount, and the ticket was
        /// printed to the PDF queue.
        /// </summary>
        [Fact]
        public void CodigoYPesoCobradosEnEfectivoYTarjeta()
        {
            int idpieza = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0001");
            int idgranel = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0002");
            Assert.True(idpieza > 0 && idgranel > 0, "seed articles 0001 and 0002");
            decimal total = 0, restante = 0;
            int idticket = 0;
            DateTime desde = Impresora.Ahora();

            using (Bascula bascula = new Bascula(1.25m))
            using (PinPad pinpad = new PinPad(_e))
            {
                var mensajes = _e.Abrir(AbrirVentana, pv =>
                {
                    Listo(pv);
                    Codigo(pv, "0001");
                    Codigo(pv, "0002");
                    DataGridView detalle = Entorno.Control<DataGridView>(pv, "dgvDetalle");
                    Assert.Equal(2, detalle.Rows.Count);
                    Assert.Equal(1, bascula.Lecturas);
                    total = Entorno.Campo<decimal>(pv, "_totalm1");
                    Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                    // Enter with an empty code box charges: the charge window opens.
                    Entorno.Llamar(pv, "AccionCodigo");
                    Assert.Equal(0, Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows.Count);
                },
                Entorno.Al<frmPVCobrar>(cobrar =>
                {
                    Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                    TextBox display = Entorno.Control<TextBox>(cobrar, "txtDisplay");
                    display.Text = "100.00";
                    Entorno.Llamar(cobrar, "CobrarVenta", "NORMAL", true);
                    Assert.True(cobrar.Visible);
                    restante = cobrar._TotalInternoM1;
                    // The card: the payment form picked (frmPVCobrarFormaPago sets it), the rest on the display.
                    cobrar._FormaPagoId = 4;
                    display.Text = restante.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    Entorno.Llamar(cobrar, "CobrarVentaPinPad", 0, "NORMAL", 0m);
                    idticket = Entorno.Campo<int>(cobrar, "_idrecibo");
                }));

                Assert.Empty(mensajes);
                // Price 100 + 16% VAT for the piece, 1.25 kg at 80 + 16% VAT for the weighed one.
                Assert.Equal(Math.Round(100m * 1.16m + 1.25m * 80m * 1.16m, 2), Math.Round(total, 2));
                Assert.Equal(total - 100m, restante);

                DataTable tic = _e.Local("SELECT * FROM tickets WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_id = " + idticket + " AND tic_fecha >= '" + desde.ToString("yyyy-MM-dd HH:mm:ss") + "'");
                Assert.True(tic.Rows.Count == 1, "tickets: " + tic.Rows.Count + "; messages: " + string.Join(" | ", mensajes) + "; errors: " + string.Join(" | ", Entorno.Errores));
                DataRow t = tic.Rows[0];
                Assert.Equal(Math.Round(total, 2), Convert.ToDecimal(t["tic_total"]));
                Assert.Equal(new claseMireDorFolios().ActualCorteZ(1), Convert.ToInt32(t["tic_idcortez"]));

                DataTable det = _e.Local("SELECT det_idarticulo, det_cantidad, det_importe FROM ticketsdetalle WHERE det_idsucursal = 1 AND det_idterminal = 1 AND det_idticket = " + idticket + " AND det_idarticulo IN (" + idpieza + ", " + idgranel + ") ORDER BY det_posicion");
                Assert.Equal(2, det.Rows.Count);
                Assert.Equal(idpieza, Convert.ToInt32(det.Rows[0]["det_idarticulo"]));
                Assert.Equal(1m, Convert.ToDecimal(det.Rows[0]["det_cantidad"]));
                Assert.Equal(idgranel, Convert.ToInt32(det.Rows[1]["det_idarticulo"]));
                Assert.Equal(1.25m, Convert.ToDecimal(det.Rows[1]["det_cantidad"]));

                DataTable pagos = _e.Local("SELECT ticf_idformapago, ticf_cantidadm1 FROM ticketsformasdepago WHERE ticf_idsucursal = 1 AND ticf_idterminal = 1 AND ticf_idticket = " + idticket);
                Assert.Equal(100m, pagos.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["ticf_idformapago"]) == 1).Sum(r => Convert.ToDecimal(r["ticf_cantidadm1"])));
                Assert.Equal(restante, pagos.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["ticf_idformapago"]) == 4).Sum(r => Convert.ToDecimal(r["ticf_cantidadm1"])));

                // The stock taken out waits in the terminal for the cloud sync (claseAssorted.RestarExistenciasBase).
                DataTable salidas = _e.Local("SELECT art_idarticulo, art_cantidad, art_restar, art_idalmacen FROM articulosinventariopendiente WHERE art_idsucursal = 1 AND art_idterminal = 1 AND art_movimiento = 'VENTA' AND art_idticket = " + idticket + " AND art_fecha >= '" + desde.ToString("yyyy-MM-dd HH:mm:ss") + "' ORDER BY art_idtemp");
                Assert.Equal(new[] { idpieza, idgranel }, salidas.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["art_idarticulo"])).ToArray());
                Assert.Equal(new[] { 1m, 1.25m }, salidas.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["art_cantidad"])).ToArray());
                Assert.All(salidas.Rows.Cast<DataRow>(), r => Assert.Equal(1, Convert.ToInt32(r["art_restar"])));

                // The PIN pad was asked for the rest, with the terminal and receipt as reference, and approved it.
                string[] pago = pinpad.Transaccion("1A" + idticket + " ");
                Assert.NotNull(pago);
                Assert.Equal(restante.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), pago[2]);
                Assert.Equal("2", pago[4]);
            }

            // The drawer kick (two raw jobs) and the ticket, with its folio (terminal and receipt)
            // and, below it, the total in words.
            string impreso = string.Join("\n", Impresora.Textos(desde, 3));
            Assert.Contains("1A" + idticket, impreso);
            Assert.Contains("DOSCIENTOS TREINTA Y DOS", System.Text.RegularExpressions.Regex.Replace(impreso.Substring(impreso.IndexOf("1A" + idticket)), @"\s+", " "));
        }

        /// <summary>
        /// The charge window's licence check: with no licence key, charging opens the About window
        /// and charges nothing; the sale stays on screen.
        /// </summary>
        [Fact]
        public void SinLicenciaLaVentaNoSeCobra()
        {
            Assert.False(new claseVersatile().VersatileLicencia());
            bool acercade = false;
            int idrecibo = -1;
            _e.Abrir(AbrirVentana, pv =>
            {
                Listo(pv);
                Codigo(pv, "0001");
                Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                Entorno.Llamar(pv, "AccionCodigo");
                Assert.Equal(1, Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows.Count);
            },
            Entorno.Al<frmPVCobrar>(cobrar =>
            {
                Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                Entorno.Control<TextBox>(cobrar, "txtDisplay").Text = "1000.00";
                Entorno.Llamar(cobrar, "CobrarVentaMaster", -1, "NORMAL", 0m);
                idrecibo = Entorno.Campo<int>(cobrar, "_idrecibo");
            }),
            Entorno.Al<frmAcercaDe>(acerca => acercade = true));

            Assert.True(acercade);
            Assert.Equal(0, idrecibo);
        }

        /// <summary>
        /// An open price typed in dollars on a peso sale: the line keeps the price and its amount
        /// both in pesos (10 US$ at 17 gives 170.00 for one piece).
        /// </summary>
        [Fact]
        public void PrecioAbiertoEnOtraMonedaGuardaElImporteEnLaMonedaDeVenta()
        {
            DataTable linea = null;
            _e.Abrir(AbrirVentana, pv =>
            {
                Listo(pv);
                Codigo(pv, "0001");
                DataGridView detalle = Entorno.Control<DataGridView>(pv, "dgvDetalle");
                int idtemp = Convert.ToInt32(detalle.Rows[0].Cells["dgvcIdTemp"].Value);
                Assert.True((bool)Entorno.Llamar(pv, "SetPrecio", idtemp, 2, 10m));
                linea = _e.Local("SELECT ctd_precioplano, ctd_importeplano FROM ticketsdetalletemporal WHERE ctd_idtemp = " + idtemp);
            });

            Assert.Equal(170m, Convert.ToDecimal(linea.Rows[0]["ctd_precioplano"]));
            Assert.Equal(170m, Convert.ToDecimal(linea.Rows[0]["ctd_importeplano"]));
        }

        /// <summary>
        /// An open price typed in dollars on a sale switched to dollars: the line's peso price and
        /// amount are the dollar price at the rate (10 US$ at 17 gives 170.00 for one piece).
        /// </summary>
        [Fact]
        public void PrecioAbiertoEnUnaVentaEnDolaresGuardaElPrecioEnPesos()
        {
            DataTable linea = null;
            _e.Abrir(AbrirVentana, pv =>
            {
                Listo(pv);
                Codigo(pv, "0001");
                Entorno.Llamar(pv, "CambiarMonedasTerminar");
                int idtemp = Convert.ToInt32(Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows[0].Cells["dgvcIdTemp"].Value);
                Assert.True((bool)Entorno.Llamar(pv, "SetPrecio", idtemp, 2, 10m));
                linea = _e.Local("SELECT ctd_precioplanom2, ctd_precioplanom1, ctd_importeplanom1 FROM ticketsdetalletemporal WHERE ctd_idtemp = " + idtemp);
            });

            Assert.Equal(new[] { 10m, 170m, 170m }, linea.Rows[0].ItemArray.Select(Convert.ToDecimal).ToArray());
        }

        /// <summary>
        /// An open price typed in dollars on a sale switched to dollars, for an article on offer
        /// (10% off): the discount is stored in each currency (1.00 US$, 17.00 pesos at 17).
        /// </summary>
        [Fact]
        public void PrecioAbiertoConOfertaEnUnaVentaEnDolaresGuardaElDescuentoEnCadaMoneda()
        {
            int idpieza = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0001");
            string oferta = "UPDATE zzsucursalespreciosarticulos SET spre_descuento = {0} WHERE spre_idsucursal = 1 AND spre_idarticulo = " + idpieza;
            DataTable linea = null;
            try
            {
                Assert.True(_e.EjecutarLocal(string.Format(oferta, 10)));
                _e.Abrir(AbrirVentana, pv =>
                {
                    Listo(pv);
                    Codigo(pv, "0001");
                    Entorno.Llamar(pv, "CambiarMonedasTerminar");
                    int idtemp = Convert.ToInt32(Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows[0].Cells["dgvcIdTemp"].Value);
                    Assert.True((bool)Entorno.Llamar(pv, "SetPrecio", idtemp, 2, 10m));
                    linea = _e.Local("SELECT ctd_descuento, ctd_descuentom2, ctd_descuentom1 FROM ticketsdetalletemporal WHERE ctd_idtemp = " + idtemp);
                });
            }
            finally
            {
                _e.EjecutarLocal(string.Format(oferta, 0));
            }

            Assert.Equal(new[] { 1m, 1m, 17m }, linea.Rows[0].ItemArray.Select(Convert.ToDecimal).ToArray());
        }

        /// <summary>
        /// An offer put on an article whose line is already in the sale: recalculating every line
        /// at the sale's exchange rate (as choosing a customer does) stores the offer's price
        /// (116.00 less 10%: 104.40) and, as the discount, the 11.60 taken off.
        /// </summary>
        [Fact]
        public void OfertaRecalculadaAlTipoDeCambioGuardaElPrecioConDescuento()
        {
            int idpieza = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0001");
            string oferta = "UPDATE zzsucursalespreciosarticulos SET spre_descuento = {0} WHERE spre_idsucursal = 1 AND spre_idarticulo = " + idpieza;
            DataTable linea = null;
            try
            {
                _e.Abrir(AbrirVentana, pv =>
                {
                    Listo(pv);
                    Codigo(pv, "0001");
                    int idtemp = Convert.ToInt32(Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows[0].Cells["dgvcIdTemp"].Value);
                    Assert.True(_e.EjecutarLocal(string.Format(oferta, 10)));
                    Entorno.Campo<claseTicketsTemporal>(pv, "ClassTicTempLoc").CalcularTotalRenglonAll(Entorno.Campo<int>(pv, "_idsuco"), Entorno.Campo<int>(pv, "_idtero"),
                        false, Entorno.Campo<claseMonedasLocal>(pv, "ClassM2Loc").Operacion, Entorno.Campo<decimal>(pv, "_tipocambioventa"));
                    linea = _e.Local("SELECT ctd_precio, ctd_importe, ctd_descuento FROM ticketsdetalletemporal WHERE ctd_idtemp = " + idtemp);
                });
            }
            finally
            {
                _e.EjecutarLocal(string.Format(oferta, 0));
            }

            Assert.Equal(new[] { 104.40m, 104.40m, 11.60m }, linea.Rows[0].ItemArray.Select(Convert.ToDecimal).ToArray());
        }

        /// <summary>
        /// A layaway (APARTADO) ticket takes no stock out when charged: its pending stock row
        /// carries quantity 0, where a normal ticket carries the line's quantity.
        /// </summary>
        [Fact]
        public void UnApartadoNoSacaExistencia()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "ctd_artprecio", "ctd_escalaprecio", "ctd_preciom1", "ctd_preciom2", "ctd_descripcion", "ctd_artumvimpre2" })
                dt.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "ctd_idescalaprecio", "ctd_idarticulo", "ctd_idalmacenventa", "ctd_idalmacenespecial" })
                dt.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "ctd_cantidad", "ctd_cantidad2", "ctd_cantidadventa", "ctd_cantidadespecial" })
                dt.Columns.Add(c, typeof(decimal));
            DataRow r = dt.NewRow();
            r["ctd_artprecio"] = "116"; r["ctd_escalaprecio"] = "PUBLICO"; r["ctd_preciom1"] = "116"; r["ctd_preciom2"] = "116";
            r["ctd_descripcion"] = "PIEZA"; r["ctd_artumvimpre2"] = "PZA";
            r["ctd_idescalaprecio"] = 1; r["ctd_idarticulo"] = 1; r["ctd_idalmacenventa"] = 1; r["ctd_idalmacenespecial"] = 1;
            r["ctd_cantidad"] = 3.5m; r["ctd_cantidad2"] = 0m; r["ctd_cantidadventa"] = 3.5m; r["ctd_cantidadespecial"] = 0m;
            dt.Rows.Add(r);

            claseArticulosaLocal art = new claseArticulosaLocal();
            string normal = art.InsertArticuloInventarioPendienteEnCobrar(1, 1, 1, 1, false, DateTime.Now, 8, "VENTA", 1, dt, "NORMAL", false);
            string apartado = art.InsertArticuloInventarioPendienteEnCobrar(1, 1, 1, 1, false, DateTime.Now, 8, "VENTA", 1, dt, "APARTADO", false);
            Assert.Contains("'3.5'", normal);
            Assert.DoesNotContain("'3.5'", apartado);
            Assert.Contains("'0'", apartado);
        }

        /// <summary>
        /// ABRIR GAVETA of the touch windows' second side menu, for a user without the cash-drawer
        /// permission: refused with the permission message, as in the first menu, and no drawer
        /// opening is recorded.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SinPermisoElSegundoMenuNoAbreLaGaveta(bool dinamico)
        {
            DateTime desde = DateTime.Now;
            string permisos = new claseEmpleadosPermisosLocal().ListaPermisosStr(1);
            System.Collections.Generic.List<string> mensajes;
            _e.Terminal("ori_permisos", permisos.Replace("abrircajondedinero", string.Empty));
            try
            {
                mensajes = _e.Abrir<Form>(() => dinamico ? (Form)new frmPVTouchDinamico { _Ventana = "frmFrameRadix" } : AbrirVentana(), pv =>
                {
                    Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                    Entorno.Llamar(pv, "SeleccionarMenuDiversos2");
                },
                Entorno.Al<frmMenuDiversosPV>(menu => Entorno.Llamar(menu, "SeleccionarMenu", "abrirgaveta")));
            }
            finally { _e.Terminal("ori_permisos", permisos); }

            Assert.Equal(new[] { "PERMISOS: USUARIO NO TIENE PERMISO" }, mensajes);
            Assert.Empty(_e.Local("SELECT ape_idcortex FROM cortesxaperturadecajon WHERE ape_idsucursal = 1 AND ape_idterminal = 1 AND ape_fecha >= '" + desde.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'").Rows);
        }

        /// <summary>
        /// A sale charged on credit (F3 CREDITO) to a customer with credit, picked by number in the
        /// sale window: the receivable written to the cloud names the terminal, 1A, as the ticket does.
        /// </summary>
        [Fact]
        public void VentaACreditoNombraLaTerminalEnLaCuentaPorCobrar()
        {
            int idcliente = 1 + Convert.ToInt32(_e.Local("SELECT MAX(cli_id) FROM zzclientes").Rows[0][0]);
            Assert.True(_e.EjecutarLocal("INSERT INTO zzclientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_rfc, cli_razon, cli_regimen, cli_cp, cli_idformapago, cli_idmetodopago, cli_idusocfdi, cli_fechaalta, cli_idempresa, cli_status, cli_credito, cli_limitecreditom1, cli_limitecreditom2, cli_diascredito) VALUES (" +
                idcliente + ", " + idcliente + ", '" + idcliente + "', 'CLIENTE A CREDITO', 'XAXX010101000', 'CLIENTE A CREDITO', '616', '06000', 1, 1, 9, '2026-01-01 00:00:00', 1, 1, 1, 10000, 10000, 30);" +
                "INSERT INTO zzclientesdirecciones (clid_id, clid_idcliente, clid_nombredireccion, clid_rfc, clid_razonsocial, clid_cp, clid_favorita, clid_facturar, clid_status) VALUES (" +
                idcliente + ", " + idcliente + ", 'PRINCIPAL', 'XAXX010101000', 'CLIENTE A CREDITO', '06000', 1, 1, 1);"));
            int idticket = 0;
            System.Collections.Generic.List<string> mensajes;
            try
            {
                mensajes = _e.Abrir(AbrirVentana, pv =>
                {
                    Listo(pv);
                    Entorno.Control<TextBox>(pv, "txtNumero").Text = idcliente.ToString();
                    Entorno.Llamar(pv, "SeleccionarClienteNumero");
                    Codigo(pv, "0001");
                    Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                    Entorno.Llamar(pv, "AccionCodigo");
                },
                Entorno.Al<frmPVCobrar>(cobrar =>
                {
                    Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                    // The steps of F3 CREDITO (AplicarCredito) once the licence check has passed.
                    Assert.True((bool)Entorno.Llamar(cobrar, "ValidarCreditoCliente"));
                    Entorno.Llamar(cobrar, "CobrarVenta", "CREDITO", true);
                    idticket = Entorno.Campo<int>(cobrar, "_idrecibo");
                }));
            }
            finally { _e.EjecutarLocal("DELETE FROM zzclientesdirecciones WHERE clid_id = " + idcliente + "; DELETE FROM zzclientes WHERE cli_id = " + idcliente + ";"); }

            DataTable cuenta = new claseConexion().LeerTablaNubeMy("SELECT xco_terminal, xco_idcliente FROM porcobrar WHERE xco_idticket = " + idticket + " AND xco_idticketsuc = 1 AND xco_idticketter = 1");
            Assert.True(cuenta.Rows.Count == 1, "receivables of ticket " + idticket + ": " + cuenta.Rows.Count + "; messages: " + string.Join(" | ", mensajes) + "; errors: " + string.Join(" || ", Entorno.Errores));
            Assert.Equal(idcliente.ToString(), cuenta.Rows[0]["xco_idcliente"].ToString());
            Assert.Equal("1A", cuenta.Rows[0]["xco_terminal"].ToString());
        }

        /// <summary>
        /// A sale charged on credit with the amount received switched to dollars (the currency
        /// button of the charge window): what is recorded as received is the total in dollars
        /// (17 pieces, 1,972.00 at 17: 116.00 US$), not the peso total taken as dollars.
        /// </summary>
        [Fact]
        public void VentaACreditoEnDolaresRecibeElTotalEnDolares()
        {
            int idcliente = 1 + Convert.ToInt32(_e.Local("SELECT MAX(cli_id) FROM zzclientes").Rows[0][0]);
            Assert.True(_e.EjecutarLocal("INSERT INTO zzclientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_rfc, cli_razon, cli_regimen, cli_cp, cli_idformapago, cli_idmetodopago, cli_idusocfdi, cli_fechaalta, cli_idempresa, cli_status, cli_credito, cli_limitecreditom1, cli_limitecreditom2, cli_diascredito) VALUES (" +
                idcliente + ", " + idcliente + ", '" + idcliente + "', 'CLIENTE A CREDITO', 'XAXX010101000', 'CLIENTE A CREDITO', '616', '06000', 1, 1, 9, '2026-01-01 00:00:00', 1, 1, 1, 1000000, 1000000, 30);" +
                "INSERT INTO zzclientesdirecciones (clid_id, clid_idcliente, clid_nombredireccion, clid_rfc, clid_razonsocial, clid_cp, clid_favorita, clid_facturar, clid_status) VALUES (" +
                idcliente + ", " + idcliente + ", 'PRINCIPAL', 'XAXX010101000', 'CLIENTE A CREDITO', '06000', 1, 1, 1);"));
            int idticket = 0;
            decimal totalm2 = 0;
            try
            {
                _e.Abrir(AbrirVentana, pv =>
                {
                    Listo(pv);
                    Entorno.Control<TextBox>(pv, "txtNumero").Text = idcliente.ToString();
                    Entorno.Llamar(pv, "SeleccionarClienteNumero");
                    Codigo(pv, "17*0001");
                    Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                    Entorno.Llamar(pv, "AccionCodigo");
                },
                Entorno.Al<frmPVCobrar>(cobrar =>
                {
                    Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                    Entorno.Llamar(cobrar, "SeleccionarMoneda");
                    Assert.True((bool)Entorno.Llamar(cobrar, "ValidarCreditoCliente"));
                    Entorno.Llamar(cobrar, "CobrarVenta", "CREDITO", true);
                    idticket = Entorno.Campo<int>(cobrar, "_idrecibo");
                    totalm2 = cobrar._TotalInternoM2;
                }));
            }
            finally { _e.EjecutarLocal("DELETE FROM zzclientesdirecciones WHERE clid_id = " + idcliente + "; DELETE FROM zzclientes WHERE cli_id = " + idcliente + ";"); }

            DataTable recibido = _e.Local("SELECT ticr_idmoneda, ticr_cantidad FROM ticketsformasdepagorecibida WHERE ticr_idsucursal = 1 AND ticr_idterminal = 1 AND ticr_idticket = " + idticket);
            Assert.Equal(1, recibido.Rows.Count);
            Assert.Equal(2, Convert.ToInt32(recibido.Rows[0]["ticr_idmoneda"]));
            Assert.Equal(116m, totalm2);
            Assert.Equal(totalm2, Convert.ToDecimal(recibido.Rows[0]["ticr_cantidad"]));
        }

        /// <summary>
        /// A sale left as pending credit (F10 CREDITO PENDIENTE) with the amount received switched
        /// to dollars: the credit ticket sent to the cloud records as received the total in dollars
        /// (116.00 US$ for 17 pieces, 1,972.00 at 17), not the peso total taken as dollars.
        /// </summary>
        [Fact]
        public void CreditoPendienteEnDolaresRecibeElTotalEnDolares()
        {
            int idcliente = 1 + Convert.ToInt32(_e.Local("SELECT MAX(cli_id) FROM zzclientes").Rows[0][0]);
            Assert.True(_e.EjecutarLocal("INSERT INTO zzclientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_rfc, cli_razon, cli_regimen, cli_cp, cli_idformapago, cli_idmetodopago, cli_idusocfdi, cli_fechaalta, cli_idempresa, cli_status, cli_credito, cli_limitecreditom1, cli_limitecreditom2, cli_diascredito) VALUES (" +
                idcliente + ", " + idcliente + ", '" + idcliente + "', 'CLIENTE A CREDITO', 'XAXX010101000', 'CLIENTE A CREDITO', '616', '06000', 1, 1, 9, '2026-01-01 00:00:00', 1, 1, 1, 1000000, 1000000, 30);" +
                "INSERT INTO zzclientesdirecciones (clid_id, clid_idcliente, clid_nombredireccion, clid_rfc, clid_razonsocial, clid_cp, clid_favorita, clid_facturar, clid_status) VALUES (" +
                idcliente + ", " + idcliente + ", 'PRINCIPAL', 'XAXX010101000', 'CLIENTE A CREDITO', '06000', 1, 1, 1);"));
            // The credit ticket is printed from the cloud, where it is read with its customer.
            claseConexion cc = new claseConexion();
            string nube = new claseAssortedBase().Cnube;
            Assert.True(cc.EjecutarNonQuery("INSERT INTO clientes (cli_id, cli_numero, cli_nombre, cli_credito) VALUES (" + idcliente + ", '" + idcliente + "', 'CLIENTE A CREDITO', 1);", nube));
            int idticketcp = new claseTicketsa().SiguienteTicketcp(1, 1);
            // Other tickets' received amounts may carry the same number: only the rows this sale adds count.
            string recibidas = "SELECT COUNT(*), COALESCE(SUM(ticr_cantidad), 0) FROM ticketsformasdepagorecibida WHERE ticr_idsucursal = 1 AND ticr_idterminal = 1 AND ticr_idformapago = 9001 AND ticr_idmoneda = 2 AND ticr_idticket = " + idticketcp;
            DataRow antes = cc.LeerTablaNubeMy(recibidas).Rows[0];
            decimal totalm2 = 0;
            System.Collections.Generic.List<string> mensajes;
            try
            {
                mensajes = _e.Abrir(AbrirVentana, pv =>
                {
                    Listo(pv);
                    Entorno.Control<TextBox>(pv, "txtNumero").Text = idcliente.ToString();
                    Entorno.Llamar(pv, "SeleccionarClienteNumero");
                    Codigo(pv, "17*0001");
                    Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                    Entorno.Llamar(pv, "AccionCodigo");
                },
                Entorno.Al<frmPVCobrar>(cobrar =>
                {
                    Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                    Entorno.Llamar(cobrar, "SeleccionarMoneda");
                    totalm2 = Math.Round(cobrar._TotalInternoM2, 2);
                    Entorno.Llamar(cobrar, "AplicarCreditoPendiente");
                }));
            }
            finally
            {
                cc.EjecutarNonQuery("DELETE FROM clientes WHERE cli_id = " + idcliente + ";", nube);
                _e.EjecutarLocal("DELETE FROM zzclientesdirecciones WHERE clid_id = " + idcliente + "; DELETE FROM zzclientes WHERE cli_id = " + idcliente + ";");
            }

            DataRow despues = cc.LeerTablaNubeMy(recibidas).Rows[0];
            Assert.True(Convert.ToInt32(despues[0]) == Convert.ToInt32(antes[0]) + 1, "received rows of credit ticket " + idticketcp + "; messages: " + string.Join(" | ", mensajes) + "; errors: " + string.Join(" || ", Entorno.Errores));
            Assert.Equal(116m, totalm2);
            Assert.Equal(totalm2, Convert.ToDecimal(despues[1]) - Convert.ToDecimal(antes[1]));
        }

        /// <summary>
        /// A voucher (F9 BOLETO) worth 100.00 pesos taken on a sale of 1,972.00 with the amount
        /// received switched to dollars: 1,872.00 pesos are left to pay, not 100.00 US$ taken off.
        /// </summary>
        [Fact]
        public void BoletoConElRecibidoEnDolaresPagaSuValorEnPesos()
        {
            object valor = _e.Local("SELECT amb_valorcteboleto FROM zzambienteventas WHERE amb_idsucursal = 1").Rows[0][0];
            decimal restante = 0;
            try
            {
                Assert.True(_e.EjecutarLocal("UPDATE zzambienteventas SET amb_valorcteboleto = 100 WHERE amb_idsucursal = 1"));
                _e.Abrir(AbrirVentana, pv =>
                {
                    Listo(pv);
                    Codigo(pv, "17*0001");
                    Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                    Entorno.Llamar(pv, "AccionCodigo");
                },
                Entorno.Al<frmPVCobrar>(cobrar =>
                {
                    Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                    Entorno.Llamar(cobrar, "SeleccionarMoneda");
                    Entorno.Llamar(cobrar, "AplicarBoletoM1");
                    restante = cobrar._TotalInternoM1;
                }));
            }
            finally { _e.EjecutarLocal("UPDATE zzambienteventas SET amb_valorcteboleto = " + Convert.ToDecimal(valor).ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE amb_idsucursal = 1"); }

            Assert.Equal(1872m, restante);
        }

        /// <summary>
        /// A customer's balance in favour (F6 SALDO A FAVOR) of 100.00 pesos taken on a sale of
        /// 1,972.00 with the amount received switched to dollars: 1,872.00 pesos are left to pay,
        /// not 100.00 US$ taken off.
        /// </summary>
        [Fact]
        public void SaldoAFavorConElRecibidoEnDolaresPagaSuValorEnPesos()
        {
            int idcliente = 1 + Convert.ToInt32(_e.Local("SELECT MAX(cli_id) FROM zzclientes").Rows[0][0]);
            Assert.True(_e.EjecutarLocal("INSERT INTO zzclientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_rfc, cli_razon, cli_regimen, cli_cp, cli_idformapago, cli_idmetodopago, cli_idusocfdi, cli_fechaalta, cli_idempresa, cli_status) VALUES (" +
                idcliente + ", " + idcliente + ", '" + idcliente + "', 'CLIENTE CON SALDO', 'XAXX010101000', 'CLIENTE CON SALDO', '616', '06000', 1, 1, 9, '2026-01-01 00:00:00', 1, 1);" +
                "INSERT INTO zzclientesdirecciones (clid_id, clid_idcliente, clid_nombredireccion, clid_rfc, clid_razonsocial, clid_cp, clid_favorita, clid_facturar, clid_status) VALUES (" +
                idcliente + ", " + idcliente + ", 'PRINCIPAL', 'XAXX010101000', 'CLIENTE CON SALDO', '06000', 1, 1, 1);"));
            // The balance is read from the cloud.
            claseConexion cc = new claseConexion();
            string nube = new claseAssortedBase().Cnube;
            int iddireccion = 1 + Convert.ToInt32(cc.LeerTablaNubeMy("SELECT COALESCE(MAX(clid_id), 0) FROM clientesdirecciones").Rows[0][0]);
            Assert.True(cc.EjecutarNonQuery("INSERT INTO clientes (cli_id, cli_numero, cli_nombre, cli_status, cli_saldoafavor) VALUES (" + idcliente + ", '" + idcliente + "', 'CLIENTE CON SALDO', 1, 100);" +
                "INSERT INTO clientesdirecciones (clid_id, clid_idcliente, clid_favorita, clid_status) VALUES (" + iddireccion + ", " + idcliente + ", 1, 1);", nube));
            decimal restante = 0;
            try
            {
                _e.Abrir(AbrirVentana, pv =>
                {
                    Listo(pv);
                    Entorno.Control<TextBox>(pv, "txtNumero").Text = idcliente.ToString();
                    Entorno.Llamar(pv, "SeleccionarClienteNumero");
                    Codigo(pv, "17*0001");
                    Entorno.Control<TextBox>(pv, "txtCodigo").Clear();
                    Entorno.Llamar(pv, "AccionCodigo");
                },
                Entorno.Al<frmPVCobrar>(cobrar =>
                {
                    Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                    Entorno.Llamar(cobrar, "SeleccionarMoneda");
                    Entorno.Llamar(cobrar, "AplicarSaldoaFavorM1");
                    restante = cobrar._TotalInternoM1;
                }));
            }
            finally
            {
                cc.EjecutarNonQuery("DELETE FROM clientesdirecciones WHERE clid_id = " + iddireccion + "; DELETE FROM clientes WHERE cli_id = " + idcliente + ";", nube);
                _e.EjecutarLocal("DELETE FROM zzclientesdirecciones WHERE clid_id = " + idcliente + "; DELETE FROM zzclientes WHERE cli_id = " + idcliente + ";");
            }

            Assert.Equal(1872m, restante);
        }

        /// <summary>
        /// A template (PLANTILLAS) of a customer with credit who owes 250.00 more, picked in a sale
        /// begun with the general public: its line is added and the sale shows that customer's
        /// balance and limit, as picking the customer does.
        /// </summary>
        [Fact]
        public void PlantillaDeUnClienteConCreditoMuestraSuSaldo()
        {
            int idpieza = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0001");
            int idcliente = 1 + Convert.ToInt32(_e.Local("SELECT MAX(cli_id) FROM zzclientes").Rows[0][0]);
            int idplantilla = 1 + Convert.ToInt32(_e.Local("SELECT COALESCE(MAX(pla_id), 0) FROM zzarticulosfiltros").Rows[0][0]);
            Assert.True(_e.EjecutarLocal("INSERT INTO zzclientes (cli_id, cli_consecutivo, cli_numero, cli_nombre, cli_rfc, cli_razon, cli_regimen, cli_cp, cli_idformapago, cli_idmetodopago, cli_idusocfdi, cli_fechaalta, cli_idempresa, cli_status, cli_credito, cli_limitecreditom1, cli_limitecreditom2, cli_diascredito) VALUES (" +
                idcliente + ", " + idcliente + ", '" + idcliente + "', 'CLIENTE DE PLANTILLA', 'XAXX010101000', 'CLIENTE DE PLANTILLA', '616', '06000', 1, 1, 9, '2026-01-01 00:00:00', 1, 1, 1, 10000, 10000, 30);" +
                "INSERT INTO zzclientesdirecciones (clid_id, clid_idcliente, clid_nombredireccion, clid_rfc, clid_razonsocial, clid_cp, clid_favorita, clid_facturar, clid_status) VALUES (" +
                idcliente + ", " + idcliente + ", 'PRINCIPAL', 'XAXX010101000', 'CLIENTE DE PLANTILLA', '06000', 1, 1, 1);" +
                "INSERT INTO zzarticulosfiltros (pla_consecutivo, pla_id, pla_idcliente, pla_nombrecliente, pla_descripcionplantilla, pla_status) VALUES (" +
                idplantilla + ", " + idplantilla + ", " + idcliente + ", 'CLIENTE DE PLANTILLA', 'PLANTILLA " + idplantilla + "', 1);" +
                "INSERT INTO zzarticulosfiltrosdetalle (plad_consecutivo, plad_idplantilla, plad_nombrearticulo, plad_cantidad, plad_costom1, plad_margen, plad_idarticulo) VALUES (" +
                idplantilla + ", " + idplantilla + ", 'PIEZA', '1', '50', '100', " + idpieza + ");"));
            claseConexion cc = new claseConexion();
            string nube = new claseAssortedBase().Cnube;
            // The cloud may keep receivables of an earlier customer with this number.
            decimal debe = 250m + new clasePorCobrarc().SaldoPorCobrar(idcliente, 1);
            Assert.True(cc.EjecutarNonQuery("INSERT INTO porcobrar (xco_id, xco_idcliente, xco_idmoneda, xco_totalcargos, xco_saldo) VALUES (" + idcliente + ", " + idcliente + ", 1, 250, 250);", nube));
            int lineas = 0;
            string saldo = null;
            try
            {
                _e.Abrir(AbrirVentana, pv =>
                {
                    Listo(pv);
                    Entorno.Llamar(pv, "SeleccionarPlantillas");
                    lineas = Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows.Count;
                    TextBox txtsaldo = Entorno.Control<TextBox>(pv, "txtSaldoCredito");
                    saldo = txtsaldo.Visible ? txtsaldo.Text : string.Empty;
                },
                Entorno.Al<frmArticulosPlantillas>(lista =>
                {
                    DataGridView plantillas = Entorno.Control<DataGridView>(lista, "dgvPlantillas");
                    plantillas.ClearSelection();
                    plantillas.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["dgvcIdPlantilla"].Value) == idplantilla).Selected = true;
                    Entorno.Llamar(lista, "SeleccionarPlantilla");
                }, 1, lista => Entorno.Control<DataGridView>(lista, "dgvPlantillas").Rows.Count > 0));
            }
            finally
            {
                cc.EjecutarNonQuery("DELETE FROM porcobrar WHERE xco_id = " + idcliente + " AND xco_idcliente = " + idcliente + ";", nube);
                _e.EjecutarLocal("DELETE FROM zzarticulosfiltrosdetalle WHERE plad_idplantilla = " + idplantilla + "; DELETE FROM zzarticulosfiltros WHERE pla_id = " + idplantilla + ";" +
                    "DELETE FROM zzclientesdirecciones WHERE clid_id = " + idcliente + "; DELETE FROM zzclientes WHERE cli_id = " + idcliente + ";");
            }

            Assert.Equal(1, lineas);
            Assert.Equal("SALDO CREDITO " + debe.ToString("###,##0.00") + " $ LIMITE 10,000.00", saldo);
        }

        /// <summary>Taking a line off with no cell of the detail selected takes nothing off.</summary>
        [Fact]
        public void QuitarSinCeldaSeleccionadaNoQuitaNada()
        {
            _e.Abrir(AbrirVentana, pv =>
            {
                Listo(pv);
                Codigo(pv, "0001");
                DataGridView detalle = Entorno.Control<DataGridView>(pv, "dgvDetalle");
                detalle.ClearSelection();
                Entorno.Llamar(pv, "BorrarDetalle");
                Assert.Equal(1, detalle.Rows.Count);
            });
        }
    }
}
