/*
 * Drives the point-of-sale windows end to end through the shared Entorno fixture. Each test writes
 * the terminal's ori_ventanaventa setting, and sometimes branch, article or combo rows, then opens
 * the main frame with Abrir and calls MostrarVentas. It finds the sale window by its form Name and
 * waits for its start, then feeds codes and keypad input while the handlers given to Abrir answer
 * the dialogs that open. Once Abrir returns, assertions read local tables and the collected
 * messages. Each finally block puts the setting back to "TOUCH" and undoes its row changes, so
 * later tests in the collection start from the same data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalviVan;

namespace Versatil.Ventas.Tests
{
    /// <summary>
    /// The other sale windows: the main menu's MostrarVentas opens the one the terminal's
    /// window setting names (once PUNTO DE VENTA's licence check has passed); codes 0001 and 0002
    /// (weighed) are rung up and charged in cash behind the charge window's own check; the ticket
    /// is kept in pesos, at the rung-up total, in the open shift.
    /// </summary>
    [Collection("Ventas")]
    public class VentanasDeVenta
    {
        /// <summary>
        /// Collection fixture shared by every test here; it supplies the terminal setting, local
        /// queries and statements, and the window-driving helpers.
        /// </summary>
        readonly Entorno _e;
        /// <summary>
        /// xUnit passes the "Ventas" collection's fixture instance in through this constructor.
        /// </summary>
        public VentanasDeVenta(Entorno e) { _e = e; }

        /// <summary>
        /// Each case pairs the value written to ori_ventanaventa with the form Name MostrarVentas
        /// must open; the Single lookup below throws if no open form, or more than one, has that
        /// name.
        /// </summary>
        [Theory]
        [InlineData("NORMAL", "frmPV")]
        [InlineData("EXISTENCIA BINARIA", "frmPVBinario")]
        [InlineData("TOUCH VERSATIL", "frmPVTouchVersatil")]
        [InlineData("TOUCH DINAMICO", "frmPVTouchDinamico")]
        public void VentanaDeLaTerminalCobraDosArticulos(string ventana, string nombre)
        {
            // Read from the sale window's _totalm1 just before charging, after the extra line is
            // taken off, so it covers one 0001 and one 0002.
            decimal total = 0;
            // Set by the charge handler from _idrecibo; if the charge never ran it stays 0, no
            // ticket row matches, and the count assertion reports the messages and errors.
            int idticket = 0;
            // Taken before anything is rung up and used as the lower bound on the removal and
            // drawer-opening dates, so rows from earlier runs are not counted.
            DateTime desde = DateTime.Now;
            System.Collections.Generic.List<string> mensajes;
            // Written before the frame opens so MostrarVentas reads it; the finally restores
            // "TOUCH", the window TecladoYCalculadoraDePeso expects without setting it.
            _e.Terminal("ori_ventanaventa", ventana);
            try
            {
                // The scale stays at 1.25 for the whole sale; the weighed 0002 line takes that
                // weight, as the expected total shows.
                using (new Bascula(1.25m))
                {
                    // Abrir builds the frame from the factory and runs the body, and the Al
                    // handlers answer the side menu and the charge window; the list it returns is
                    // checked at the end.
                    mensajes = _e.Abrir(() => new frmFrame { _Ventana = "frmFrameRadix" }, frame =>
                    {
                        Entorno.Llamar(frame, "MostrarVentas");
                        // The using disposes the sale window when the body ends, after the charge
                        // and the drawer opening.
                        using (Form pv = Application.OpenForms.Cast<Form>().Single(f => f.Name == nombre))
                        {
                            // Codes are entered only after the window has a nonzero _idsuco and
                            // its background worker is no longer busy.
                            Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                            Control totales = Entorno.Control<Control>(pv, "gbTotal");
                            // Both edges are screen coordinates: the totals box's client area must
                            // end at or above the window's bottom edge, so it is not cut off.
                            Assert.True(totales.RectangleToScreen(totales.ClientRectangle).Bottom <= pv.Bounds.Bottom, "the totals box lies below the window");
                            TextBox codigo = Entorno.Control<TextBox>(pv, "txtCodigo");
                            // 0001, weighed 0002, 0001 again, then an empty code; just before the
                            // empty code the last line (the second 0001) is taken off.
                            foreach (string c in new[] { "0001", "0002", "0001", "" })
                            {
                                // Removal comes before reading the total: 100 × 1.16 = 116.00 for
                                // the piece plus 1.25 × 80 × 1.16 = 116.00 for the weighed line
                                // gives 232.00.
                                if (c == "") { Quitar(pv); total = Entorno.Campo<decimal>(pv, "_totalm1"); }
                                codigo.Text = c;
                                // Enter with an empty code box charges: the charge window opens.
                                Entorno.Llamar(pv, "AccionCodigo");
                            }
                            // ABRIR GAVETA of the side menu opens the drawer outside a sale.
                            Entorno.Llamar(pv, "SeleccionarMenuDiversos");
                        }
                    },
                    Entorno.Al<frmMenuDiversosPV>(menu => Entorno.Llamar(menu, "SeleccionarMenu", "abrirgaveta")),
                    Entorno.Al<frmPVCobrar>(cobrar =>
                    {
                        // The display is typed into only after _listaformaspinpad is set, that is,
                        // once the charge window has finished starting.
                        Entorno.Esperar(() => Entorno.Campo<System.Collections.Generic.List<int>>(cobrar, "_listaformaspinpad") != null, "the charge window's start");
                        // 1000.00 tendered in cash against the 232.00 total.
                        Entorno.Control<TextBox>(cobrar, "txtDisplay").Text = "1000.00";
                        // The receipt id is read from _idrecibo right after CobrarVenta returns.
                        Entorno.Llamar(cobrar, "CobrarVenta", "NORMAL", true);
                        idticket = Entorno.Campo<int>(cobrar, "_idrecibo");
                    }));
                }
            }
            finally { _e.Terminal("ori_ventanaventa", "TOUCH"); }

            // Price 100 + 16% VAT for the piece, 1.25 kg at 80 + 16% VAT for the weighed one.
            Assert.Equal(Math.Round(100m * 1.16m + 1.25m * 80m * 1.16m, 2), Math.Round(total, 2));
            // Looks up the charged ticket for branch 1, terminal 1 and the id read from the charge
            // window.
            DataTable tic = _e.Local("SELECT tic_total, tic_idmoneda, tic_idcortex FROM tickets WHERE tic_idsucursal = 1 AND tic_idterminal = 1 AND tic_id = " + idticket);
            // On failure, the message carries the window messages and Entorno.Errores so the cause
            // can be seen.
            Assert.True(tic.Rows.Count == 1, "ticket " + idticket + "; messages: " + string.Join(" | ", mensajes) + "; errors: " + string.Join(" || ", Entorno.Errores));
            // The stored total must equal the rung-up total rounded to two places, 232.00.
            Assert.Equal(Math.Round(total, 2), Convert.ToDecimal(tic.Rows[0]["tic_total"]));
            Assert.Equal(new claseMonedasLocal().LeerMonedaUnoId(), Convert.ToInt32(tic.Rows[0]["tic_idmoneda"]));
            // The ticket belongs to the X shift currently open for terminal 1.
            Assert.Equal(new claseMireDorFolios().ActualCorteX(1), Convert.ToInt32(tic.Rows[0]["tic_idcortex"]));
            // The line taken off (the second 0001) and the drawer opening are recorded.
            DataTable quitado = _e.Local("SELECT artr_idarticulo, artr_cantidad FROM articulosremovidosrecibos WHERE artr_idsucursal = 1 AND artr_idterminal = 1 AND artr_fecha >= '" + desde.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'");
            // Single fails unless exactly one line was removed since desde; it must be 0001's
            // article, with quantity 1.
            Assert.Equal(new claseArticulosaLocal().LeerIdArticuloPorCodigo("0001"), Convert.ToInt32(quitado.Rows.Cast<DataRow>().Single()["artr_idarticulo"]));
            Assert.Equal(1m, Convert.ToDecimal(quitado.Rows[0]["artr_cantidad"]));
            // Exactly one drawer opening is recorded in the ticket's shift since desde, from the
            // side menu's abrirgaveta.
            Assert.Single(_e.Local("SELECT ape_idcortex FROM cortesxaperturadecajon WHERE ape_idsucursal = 1 AND ape_idterminal = 1 AND ape_idcortex = " + Convert.ToInt32(tic.Rows[0]["tic_idcortex"]) + " AND ape_fecha >= '" + desde.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'").Rows);
            // The main menu's own start asks for a trial key and finds no trial database.
            Assert.Equal(new[] { "VERSATIL DATABASE: NO HAY CONEXION" }, mensajes);
        }

        /// <summary>
        /// The terminal's own window (TOUCH): CANTIDAD of a line through the number keypad (0 refused
        /// with its message, 3 taken); the weighed code with the scale at 0 opens the weighed-article
        /// calculator, where the terminal reads by hand, and the typed weight is taken. CANTIDAD then,
        /// with no click on a line, changes the line just rung up: the weighed one, in its calculator.
        /// </summary>
        [Fact]
        public void TecladoYCalculadoraDePeso()
        {
            // Read after both CANTIDAD changes, so it reflects quantity 3 and weight 2.
            decimal total = 0;
            System.Collections.Generic.List<string> mensajes;
            // Records each calculator opening in order, so the assertion checks both which dialogs
            // opened and the weight each one started with.
            System.Collections.Generic.List<string> calculadoras = new System.Collections.Generic.List<string>();
            // With the scale at 0 no weight can be read, so ringing up 0002 opens the
            // weighed-article calculator.
            using (new Bascula(0m))
            {
                mensajes = _e.Abrir(() => new frmFrame { _Ventana = "frmFrameRadix" }, frame =>
                {
                    Entorno.Llamar(frame, "MostrarVentas");
                    using (Form pv = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmPVTouch"))
                    {
                        Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                        TextBox codigo = Entorno.Control<TextBox>(pv, "txtCodigo");
                        codigo.Text = "0001";
                        Entorno.Llamar(pv, "AccionCodigo");
                        // CANTIDAD on the 0001 line opens the number keypad, where 0 is refused
                        // and 3 is taken.
                        Entorno.Control<Button>(pv, "btnCantidad").PerformClick();
                        codigo.Text = "0002";
                        Entorno.Llamar(pv, "AccionCodigo");
                        // No line was clicked, so CANTIDAD acts on the line just rung up, the
                        // weighed 0002, and opens its calculator instead of the keypad.
                        Entorno.Control<Button>(pv, "btnCantidad").PerformClick();
                        // Read while the window is still open, before the using disposes it.
                        total = Entorno.Campo<decimal>(pv, "_totalm1");
                    }
                },
                Entorno.Al<frmCalculadora>(teclado =>
                {
                    calculadoras.Add("CANTIDAD");
                    // 0 then Enter raises "CANTIDAD NO PERMITIDA"; 3 then Enter sets the quantity.
                    // Both happen in one opening, since "CANTIDAD" is recorded once.
                    foreach (string tecla in new[] { "btn0", "btnEnter", "btn3", "btnEnter" })
                    {
                        Entorno.Control<Button>(teclado, tecla).PerformClick();
                    }
                }, 2, t => Entorno.Control<Label>(t, "lblTitulo").Text == "CANTIDAD"),
                Entorno.Al<frmCalculadoraPeso>(peso =>
                {
                    // Invariant culture keeps "." as the decimal mark: the first opening starts at
                    // 1.00, the second at the 1.25 typed before.
                    calculadoras.Add("PESO " + peso._Cantidad.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                    TextBox cantidad = Entorno.Control<TextBox>(peso, "txtCantidad");
                    peso.ActiveControl = cantidad;
                    // The first opening, on ringing up 0002, gets 1.25; the second, from CANTIDAD,
                    // gets 2, the weight the total uses.
                    cantidad.Text = calculadoras.Count(c => c.StartsWith("PESO")) == 1 ? "1.25" : "2";
                    Entorno.Control<Button>(peso, "btnGuardar").PerformClick();
                }, 2, p => Entorno.Control<Label>(p, "lblTitulo").Text.StartsWith("KILO")));
            }

            Assert.Equal(new[] { "CANTIDAD", "PESO 1.00", "PESO 1.25" }, calculadoras);
            // 3 × 100 × 1.16 = 348.00 plus 2 × 80 × 1.16 = 185.60 gives 533.60.
            Assert.Equal(Math.Round(3 * 100m * 1.16m + 2m * 80m * 1.16m, 2), Math.Round(total, 2));
            // The start's connection message comes first, then the refusal of quantity 0.
            Assert.Equal(new[] { "VERSATIL DATABASE: NO HAY CONEXION", "CANTIDAD: CANTIDAD NO PERMITIDA" }, mensajes);
        }

        /// <summary>
        /// The touch Versatil window's variants of a line (IngresarDetalleVariantes, with the lines its
        /// picker hands over): the variant taken from the weighed article 0002 is marked weighed,
        /// and the one taken from 0001, once 0001 is handled by lots, is marked for lots.
        /// </summary>
        [Fact]
        public void VariantesMarcanPesadoYLotesDeSuArticulo()
        {
            // Article ids looked up by code; they are used for the attribute, the variant lines
            // and the expected rows.
            int idpieza = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0001");
            int idgranel = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0002");
            DataTable variantes = null;
            _e.Terminal("ori_ventanaventa", "TOUCH VERSATIL");
            try
            {
                _e.Abrir(() => new frmFrame { _Ventana = "frmFrameRadix" }, frame =>
                {
                    Entorno.Llamar(frame, "MostrarVentas");
                    using (Form pv = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmPVTouchVersatil"))
                    {
                        Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                        Entorno.Control<TextBox>(pv, "txtCodigo").Text = "0001";
                        Entorno.Llamar(pv, "AccionCodigo");
                        // Position of the first grid row, the 0001 line just rung up; it is passed
                        // to IngresarDetalleVariantes and used to find the variant rows.
                        int posicion = Convert.ToInt32(Entorno.Control<DataGridView>(pv, "dgvDetalle").Rows[0].Cells["dgvcPosicion"].Value);
                        // The lots attribute is added after 0001 is rung up but before the
                        // variants are entered; the finally deletes it.
                        Assert.True(_e.EjecutarLocal(new claseArticulosAtributosLocal().InsertAtributosStr(idpieza, 3, "lotes")));
                        // The shared list the variant picker hands over is cleared and filled with
                        // two lines, so no earlier contents reach IngresarDetalleVariantes.
                        var lista = (System.Collections.Generic.List<claseRestVariantesDetalle>)Entorno.Temporal("ListaRestVariantes");
                        lista.Clear();
                        // The fourth argument, idgranel here and idpieza below, is what the
                        // assertion finds in ctd_varidarticuloinv.
                        lista.Add(new claseRestVariantesDetalle(0, 1, idpieza, idgranel, 0, "1", "CON GRANEL", "1", 0.25m, "0", "0", "10.00", 1));
                        lista.Add(new claseRestVariantesDetalle(0, 2, idpieza, idpieza, 0, "1", "CON PIEZA", "1", 1m, "0", "0", "10.00", 1));
                        Entorno.Llamar(pv, "IngresarDetalleVariantes", posicion);
                        // Variant rows are the subpositions above 1 under the line's position,
                        // ordered so the line added first comes first.
                        variantes = _e.Local("SELECT ctd_varidarticuloinv, ctd_pesado, ctd_lotes FROM ticketsdetalletemporal WHERE ctd_posicion = " + posicion + " AND ctd_subposicion > 1 ORDER BY ctd_subposicion");
                    }
                });
            }
            finally
            {
                _e.Terminal("ori_ventanaventa", "TOUCH");
                _e.EjecutarLocal("DELETE FROM zzarticulosatributos WHERE arta_idarticulo = " + idpieza + " AND arta_atributo = 'lotes'");
            }

            // Each row reads "article pesado lotes": the variant from 0002 is "id 1 0" and the one
            // from 0001 is "id 0 1".
            Assert.Equal(new[] { idgranel + " 1 0", idpieza + " 0 1" }, variantes.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());
        }

        /// <summary>
        /// The touch Versatil window of a branch whose special warehouse (not invoiced) is not its
        /// sales warehouse: 0001 rung up carries the branch's special warehouse; with the sale in
        /// the second currency (as a recalled dollar ticket switches it), 0001 made an open price
        /// and given 170.00 pesos on the price keypad keeps 170.00 pesos (10 dollars at 17).
        /// </summary>
        [Fact]
        public void VersatilAlmacenEspecialYPrecioAbiertoEnDolares()
        {
            int idpieza = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0001");
            DataTable linea = null;
            _e.Terminal("ori_ventanaventa", "TOUCH VERSATIL");
            try
            {
                // Branch 1's special warehouse becomes 2 for this test; the finally sets it back
                // to 1.
                Assert.True(_e.EjecutarLocal("UPDATE zzsucursales SET suc_idalmacennofacturado = 2 WHERE suc_id = 1"));
                // With the open-price attribute, changing 0001's price asks for it on the number
                // keypad.
                Assert.True(_e.EjecutarLocal(new claseArticulosAtributosLocal().InsertAtributosStr(idpieza, 3, "precioabierto")));
                _e.Abrir(() => new frmFrame { _Ventana = "frmFrameRadix" }, frame =>
                {
                    Entorno.Llamar(frame, "MostrarVentas");
                    using (Form pv = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmPVTouchVersatil"))
                    {
                        Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                        Entorno.Control<TextBox>(pv, "txtCodigo").Text = "0001";
                        Entorno.Llamar(pv, "AccionCodigo");
                        // The sale switches to the second currency before the price change, so the
                        // typed pesos must be converted.
                        Entorno.Llamar(pv, "CambiarMonedasTerminar");
                        DataGridView detalle = Entorno.Control<DataGridView>(pv, "dgvDetalle");
                        // ModificarPrecioMaster acts on the current cell, so the first row's price
                        // cell is selected first.
                        detalle.CurrentCell = detalle.Rows[0].Cells["dgvcPrecio"];
                        Entorno.Llamar(pv, "ModificarPrecioMaster");
                        // The line is read by the temporary id shown in the grid's dgvcIdTemp
                        // cell.
                        linea = _e.Local("SELECT ctd_idalmacenespecial, ctd_precioplanom1 FROM ticketsdetalletemporal WHERE ctd_idtemp = " + detalle.Rows[0].Cells["dgvcIdTemp"].Value);
                    }
                },
                Entorno.Al<frmCalculadora>(teclado =>
                {
                    // The keypad answer is 170, entered with Enter.
                    Entorno.Control<TextBox>(teclado, "txtDisplay").Text = "170";
                    Entorno.Control<Button>(teclado, "btnEnter").PerformClick();
                }));
            }
            finally
            {
                _e.Terminal("ori_ventanaventa", "TOUCH");
                _e.EjecutarLocal("UPDATE zzsucursales SET suc_idalmacennofacturado = 1 WHERE suc_id = 1");
                _e.EjecutarLocal("DELETE FROM zzarticulosatributos WHERE arta_idarticulo = " + idpieza + " AND arta_atributo = 'precioabierto'");
            }

            // The rung-up line carries warehouse 2, the branch's special warehouse.
            Assert.Equal(2, Convert.ToInt32(linea.Rows[0]["ctd_idalmacenespecial"]));
            // The range allows for rounding in the trip 170 pesos → 10 dollars at 17 → 170 pesos.
            Assert.InRange(Convert.ToDecimal(linea.Rows[0]["ctd_precioplanom1"]), 169.99m, 170.01m);
        }

        /// <summary>
        /// An open price typed (170.00 pesos) on a sale switched to dollars, for an article on offer
        /// (10% off), in the touch Versatil and touch dynamic windows: the discount is stored in
        /// each currency (1.00 US$, 17.00 pesos at 17).
        /// </summary>
        [Theory]
        [InlineData("TOUCH VERSATIL", "frmPVTouchVersatil")]
        [InlineData("TOUCH DINAMICO", "frmPVTouchDinamico")]
        public void PrecioAbiertoConOfertaEnDolaresGuardaElDescuentoEnCadaMoneda(string ventana, string nombre)
        {
            int idpieza = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0001");
            // Statement template: {0} is 10 to put the article on offer and 0 in the finally to
            // clear it.
            string oferta = "UPDATE zzsucursalespreciosarticulos SET spre_descuento = {0} WHERE spre_idsucursal = 1 AND spre_idarticulo = " + idpieza;
            DataTable linea = null;
            _e.Terminal("ori_ventanaventa", ventana);
            try
            {
                Assert.True(_e.EjecutarLocal(string.Format(oferta, 10)));
                Assert.True(_e.EjecutarLocal(new claseArticulosAtributosLocal().InsertAtributosStr(idpieza, 3, "precioabierto")));
                _e.Abrir(() => new frmFrame { _Ventana = "frmFrameRadix" }, frame =>
                {
                    Entorno.Llamar(frame, "MostrarVentas");
                    using (Form pv = Application.OpenForms.Cast<Form>().Single(f => f.Name == nombre))
                    {
                        Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                        Entorno.Control<TextBox>(pv, "txtCodigo").Text = "0001";
                        Entorno.Llamar(pv, "AccionCodigo");
                        Entorno.Llamar(pv, "CambiarMonedasTerminar");
                        // The highest temporary id is taken as the 0001 line just rung up.
                        int idtemp = Convert.ToInt32(_e.Local("SELECT MAX(ctd_idtemp) FROM ticketsdetalletemporal").Rows[0][0]);
                        Entorno.Llamar(pv, "ModificarPrecioBase", idtemp, false);
                        // Columns come back in this order, which the assertion's expected array
                        // follows.
                        linea = _e.Local("SELECT ctd_descuento, ctd_descuentom2, ctd_descuentom1 FROM ticketsdetalletemporal WHERE ctd_idtemp = " + idtemp);
                    }
                },
                Entorno.Al<frmCalculadora>(teclado =>
                {
                    // 170 pesos typed as the open price, entered with Enter.
                    Entorno.Control<TextBox>(teclado, "txtDisplay").Text = "170";
                    Entorno.Control<Button>(teclado, "btnEnter").PerformClick();
                }));
            }
            finally
            {
                _e.Terminal("ori_ventanaventa", "TOUCH");
                _e.EjecutarLocal(string.Format(oferta, 0));
                _e.EjecutarLocal("DELETE FROM zzarticulosatributos WHERE arta_idarticulo = " + idpieza + " AND arta_atributo = 'precioabierto'");
            }

            // 10% of 170 pesos is 17.00 pesos, which is 1.00 at 17; ctd_descuento and
            // ctd_descuentom2 hold 1, and ctd_descuentom1 holds 17.
            Assert.Equal(new[] { 1m, 1m, 17m }, linea.Rows[0].ItemArray.Select(Convert.ToDecimal).ToArray());
        }

        /// <summary>
        /// The touch dynamic window rings up a combo group (0001) whose component (0002) is sold
        /// by sizes and colours: the size picker opens for the component.
        /// </summary>
        [Fact]
        public void DinamicoPideTallaDelComponenteDelCombo()
        {
            int idpieza = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0001");
            int idgranel = new claseArticulosaLocal().LeerIdArticuloPorCodigo("0002");
            System.Collections.Generic.List<int> tallas = new System.Collections.Generic.List<int>();
            _e.Terminal("ori_ventanaventa", "TOUCH DINAMICO");
            try
            {
                // 0001 becomes a combo group, 0002 is added as its component, and 0002 is marked
                // as sold by sizes and colours; the finally undoes all three.
                Assert.True(_e.EjecutarLocal("UPDATE zzarticulos SET art_combogrupo = 1 WHERE art_id = " + idpieza));
                Assert.True(_e.EjecutarLocal(new claseArticulosCombosLocal().InsertComboGrupo(idpieza, idgranel, "1")));
                Assert.True(_e.EjecutarLocal(new claseArticulosAtributosLocal().InsertAtributosStr(idgranel, 4, "tallasycolores")));
                _e.Abrir(() => new frmFrame { _Ventana = "frmFrameRadix" }, frame =>
                {
                    Entorno.Llamar(frame, "MostrarVentas");
                    using (Form pv = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmPVTouchDinamico"))
                    {
                        Entorno.Esperar(() => Entorno.Campo<int>(pv, "_idsuco") > 0 && !Entorno.Campo<System.ComponentModel.BackgroundWorker>(pv, "backgroundWorker1").IsBusy, "the sale window's start");
                        Entorno.Control<TextBox>(pv, "txtCodigo").Text = "0001";
                        Entorno.Llamar(pv, "AccionCodigo");
                    }
                },
                Entorno.Al<frmTallasSeleccionar>(talla => tallas.Add(talla._IdArticulo)));
            }
            finally
            {
                _e.Terminal("ori_ventanaventa", "TOUCH");
                _e.EjecutarLocal("UPDATE zzarticulos SET art_combogrupo = 0 WHERE art_id = " + idpieza);
                _e.EjecutarLocal(new claseArticulosCombosLocal().DeleteComboGrupo(idpieza));
                _e.EjecutarLocal("DELETE FROM zzarticulosatributos WHERE arta_idarticulo = " + idgranel + " AND arta_atributo = 'tallasycolores'");
            }

            // The size picker opened exactly once, and for the component 0002.
            Assert.Equal(new[] { idgranel }, tallas);
        }

        /// <summary>Takes the last line off, as its delete button (touch dynamic) or the Delete key does.</summary>
        static void Quitar(Form pv)
        {
            // The touch dynamic window lists lines as controls in flowArticulos instead of a grid;
            // the last control is the last line, and its pbBorrar box is passed as sender to the
            // click handler.
            if (pv is frmPVTouchDinamico)
            {
                Control linea = Entorno.Control<FlowLayoutPanel>(pv, "flowArticulos").Controls.Cast<Control>().Last();
                Entorno.Llamar(pv, "pbBorrar_Click", linea.Controls.Cast<Control>().Single(c => c.Name.StartsWith("pbBorrar")), EventArgs.Empty);
                return;
            }
            DataGridView detalle = Entorno.Control<DataGridView>(pv, "dgvDetalle");
            // In the grid windows, the last row's code cell is made current first, because
            // BorrarDetalle acts on the current row.
            detalle.CurrentCell = detalle.Rows[detalle.Rows.Count - 1].Cells["dgvcCodigo"];
            Entorno.Llamar(pv, "BorrarDetalle");
        }
    }
}
