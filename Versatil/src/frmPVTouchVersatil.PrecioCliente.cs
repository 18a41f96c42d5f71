/*
 * Handles the touch sales screen's work on the current ticket: customer pricing, returns,
 * containers, checkout, the cash-count balance, the article image window, quotes and customer
 * orders. Pricing reads the customer into ClassCteLoc and loads each article into ClassArtLoc. It
 * writes a margin and price-scale name per line to the temporary ticket detail through
 * ClassTicTempLoc, then recalculates that line's total. Modal dialogs report back through static
 * flags on claseTemporalv, such as VentaCobrada, Seleccionado and the selected ids, which are read
 * after ShowDialog returns. Password and yes/no prompts report through the form field _Respuesta,
 * which is cleared before each prompt and read right after it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouchVersatil : Form
    {
        #region PrecioCliente

        /// <summary>
        /// Sets the margin of every grid line from the current customer's pricing scheme. The first
        /// scheme present wins, in this order: fixed-price scale, fixed-discount scale,
        /// percentage-discount scale, price scale. A target price is turned back into a margin with
        /// ClassAb.GetMargen, using unit cost and the article's taxes. Every line is updated, even
        /// when no scheme applies: it then gets the article's own margin and the form's default
        /// scale, so this also undoes earlier customer pricing.
        /// </summary>
        private void PrecioClienteVenta()
        {
            // An empty grid returns before the wait cursor is set, so the cursor is not left busy.
            bool response = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (!response) { return; }

            Cursor = Cursors.WaitCursor;

            // ClassCteLoc stays assigned to the form after this call. PrecioClienteResetVenta and
            // the other recalculations read RetenerImpuestos from it without reloading it.
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            // An id counts as present only when it is greater than 1, so 0 and 1 both mean the
            // customer has no such scale. The four flags are computed once, before the loop.
            bool existefija = ClassCteLoc.IdEscalaFija > 1;
            bool existedescuentafija = ClassCteLoc.IdEscalaDescuentoFija > 1;
            bool existedescuento = ClassCteLoc.IdEscalaDescuento > 1;
            bool existe = ClassCteLoc.IdEscala > 1;
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(row.Cells[dgvcIdArticulo.Name].Value);
                int idtemporal = Convert.ToInt32(row.Cells[dgvcIdTemp.Name].Value);

                // The article is loaded with price id 1. PrecioClienteVentaDT uses a per-article
                // id instead.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                decimal CostoM1 = ClassArtLoc.CostoUnidadM1;

                // The article's tax table goes to GetMargen so the computed margin accounts for
                // taxes on the price.
                DataTable dtImp = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);

                // These defaults are used unchanged when no branch applies or when a branch finds
                // no usable price.
                decimal margen = ClassArtLoc.Margen;
                int idescala = _idescalaprecio;
                string escala = _escalaprecio;
                if (existefija)
                {
                    // A fixed price of 0 or less is not used; the article's own margin is kept
                    // instead.
                    decimal PreVenta = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, _idsuco, idarticulo);
                    idescala = _idescalaprecio;
                    escala = _escalaprecio;
                    if (PreVenta > 0) { margen = ClassAb.GetMargen(PreVenta, CostoM1, dtImp); }
                    else { margen = ClassArtLoc.Margen; }
                }
                else if (existedescuentafija)
                {
                    // Only the first row of this detail table is used. With no rows, the defaults
                    // stay and the line is still updated after the branches.
                    DataTable dtEsFija = ClassEscDescFijLoc.LeerEscalaDetalle(ClassCteLoc.IdEscalaDescuentoFija, _idsuco, idarticulo);
                    response = ClassAb.DatatableWhithRows(dtEsFija);
                    if (response)
                    {
                        // With tipo IMPORTE the amount is subtracted: list price 120 with amount
                        // 25 gives 95. With PORCIENTO it is a percentage: 120 at 15 gives 18.00
                        // off, so 102. Any other tipo leaves PreVenta at 0, which falls back to
                        // the article's margin.
                        string tipo = dtEsFija.Rows[0]["edfd_tipo"].ToString();
                        decimal descuento = Convert.ToDecimal(dtEsFija.Rows[0]["edfd_cantidad"]);
                        decimal PreVenta = 0;
                        switch (tipo)
                        {
                            case "IMPORTE":
                                PreVenta = ClassArtLoc.PrecioM1 - descuento;
                                break;
                            case "PORCIENTO":
                                decimal descp = descuento / 100;
                                // The discount is rounded to 2 decimals before subtracting. For
                                // example, 33.33 at 10 percent is 3.333, rounded to 3.33, giving
                                // 30.00.
                                decimal des = Math.Round((ClassArtLoc.PrecioM1 * descp), 2);
                                PreVenta = ClassArtLoc.PrecioM1 - des;
                                break;
                        }
                        idescala = _idescalaprecio;
                        escala = _escalaprecio;
                        if (PreVenta > 0) { margen = ClassAb.GetMargen(PreVenta, CostoM1, dtImp); }
                        else { margen = ClassArtLoc.Margen; }
                    }
                }
                else if (existedescuento)
                {
                    // One percentage from the customer's discount scale applies to every article.
                    // The scale object is rebuilt on each row.
                    ClassEscDescLoc = new claseEscalasDescuentoaLocal(ClassCteLoc.IdEscalaDescuento);
                    decimal descp = ClassEscDescLoc.Descuento / 100;
                    decimal des = Math.Round((ClassArtLoc.PrecioM1 * descp), 2);
                    decimal PreVenta = ClassArtLoc.PrecioM1 - des;
                    idescala = _idescalaprecio;
                    escala = _escalaprecio;
                    // This branch accepts a price of exactly 0, such as a 100 percent discount.
                    // The two branches above need a price above 0.
                    if (PreVenta >= 0) { margen = ClassAb.GetMargen(PreVenta, CostoM1, dtImp); }
                    else { margen = ClassArtLoc.Margen; }
                }
                else if (existe)
                {
                    // Here the margin comes straight from the scale's entry for the article. This
                    // is the only branch that replaces the scale id and name, and the only one
                    // that writes the scale name into the visible grid cell.
                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(ClassCteLoc.IdEscala);
                    margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, ClassCteLoc.IdEscala, _idsuco);
                    idescala = ClassCteLoc.IdEscala;
                    escala = ClassEscPreLoc.Nombre;
                    row.Cells[dgvcEscala.Name].Value = ClassEscPreLoc.Nombre;
                }

                // The margin and scale are stored first. The total for the same idtemporal is
                // recalculated after, with the customer's tax-withholding setting and the
                // second-currency operation.
                ClassTicTempLoc.UpdateCTicketDetEscala(idtemporal, margen, idescala, escala);
                ClassTicTempLoc.CalcularTotalRenglon(idtemporal, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Puts every grid line back on the article's own margin (price id 1) and the form's
        /// default scale, then recalculates each total. It does not reload the customer, so
        /// ClassCteLoc must already be set when this runs.
        /// </summary>
        private void PrecioClienteResetVenta()
        {
            Cursor = Cursors.WaitCursor;

            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(row.Cells[dgvcIdArticulo.Name].Value);
                int idtemporal = Convert.ToInt32(row.Cells[dgvcIdTemp.Name].Value);

                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                ClassTicTempLoc.UpdateCTicketDetEscala(idtemporal, ClassArtLoc.Margen, _idescalaprecio, _escalaprecio);
                ClassTicTempLoc.CalcularTotalRenglon(idtemporal, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            }

            Cursor = Cursors.Default;
        }

        //Desde temporal
        private void PrecioClienteVentaDT()
        {
            // Does customer pricing from the temporary detail table rather than the grid, and only
            // when ClassAmbVenLoc.AutoCargarPrecioCte is on. Unlike PrecioClienteVenta, a line is
            // written only when a scheme yields a usable price. Other lines keep whatever margin
            // they already had and are never reset to defaults.
            bool response = ClassAmbVenLoc.AutoCargarPrecioCte;
            if (!response) { return; }
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            bool existefija = ClassCteLoc.IdEscalaFija > 1;
            bool existedescuentafija = ClassCteLoc.IdEscalaDescuentoFija > 1;
            bool existedescuento = ClassCteLoc.IdEscalaDescuento > 1;
            bool existe = ClassCteLoc.IdEscala > 1;

            // A customer with none of the four pricing schemes returns here and leaves
            // the lines unchanged.
            response = existefija || existedescuentafija || existedescuento || existe;
            if (!response) { return; }

            // An empty detail table returns before the wait cursor is set.
            DataTable dt = ClassTicTempLoc.LeerCTicketDet();
            response = ClassAb.DatatableWhithRows(dt);
            if (!response) { return; }

            Cursor = Cursors.WaitCursor;
            foreach (DataRow row1 in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(row1["ctd_idarticulo"]);
                int idtemporal = Convert.ToInt32(row1["ctd_idtemp"]);
                // The price id comes from ClassA.PrecioPorHorarioId for each article. The list
                // price and margin loaded below follow that id rather than a fixed 1.
                int idprecio = ClassA.PrecioPorHorarioId(idarticulo, _idsuco);

                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, idprecio);
                decimal CostoM1 = ClassArtLoc.CostoUnidadM1;
                DataTable dtImp = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
                decimal margen = ClassArtLoc.Margen;
                int idescala = _idescalaprecio;
                string escala = _escalaprecio;
                if (existefija)
                {
                    decimal PreVenta = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, _idsuco, idarticulo);
                    idescala = _idescalaprecio;
                    escala = _escalaprecio;
                    // A non-positive fixed price skips both the update and the recalculation, so
                    // the line stays as it was.
                    if (PreVenta > 0)
                    {
                        margen = ClassAb.GetMargen(PreVenta, CostoM1, dtImp);
                        ClassTicTempLoc.UpdateCTicketDetEscala(idtemporal, margen, idescala, escala);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemporal, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                    }
                }
                else if (existedescuentafija)
                {
                    DataTable dtEsFija = ClassEscDescFijLoc.LeerEscalaDetalle(ClassCteLoc.IdEscalaDescuentoFija, _idsuco, idarticulo);
                    response = ClassAb.DatatableWhithRows(dtEsFija);
                    // An article with no entry in the fixed-discount scale is skipped and left
                    // untouched.
                    if (!response) { continue; }
                    string tipo = dtEsFija.Rows[0]["edfd_tipo"].ToString();
                    decimal descuento = Convert.ToDecimal(dtEsFija.Rows[0]["edfd_cantidad"]);
                    decimal PreVenta = 0;
                    // An unrecognised tipo leaves PreVenta at 0, so the check below leaves the
                    // line untouched.
                    switch (tipo)
                    {
                        case "IMPORTE":
                            PreVenta = ClassArtLoc.PrecioM1 - descuento;
                            break;
                        case "PORCIENTO":
                            decimal descp = descuento / 100;
                            decimal des = Math.Round((ClassArtLoc.PrecioM1 * descp), 2);
                            PreVenta = ClassArtLoc.PrecioM1 - des;
                            break;
                    }
                    idescala = _idescalaprecio;
                    escala = _escalaprecio;
                    if (PreVenta > 0)
                    {
                        margen = ClassAb.GetMargen(PreVenta, CostoM1, dtImp);
                        ClassTicTempLoc.UpdateCTicketDetEscala(idtemporal, margen, idescala, escala);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemporal, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                    }
                }
                else if (existedescuento)
                {
                    ClassEscDescLoc = new claseEscalasDescuentoaLocal(ClassCteLoc.IdEscalaDescuento);
                    decimal descp = ClassEscDescLoc.Descuento / 100;
                    decimal des = Math.Round((ClassArtLoc.PrecioM1 * descp), 2);
                    decimal PreVenta = ClassArtLoc.PrecioM1 - des;
                    idescala = _idescalaprecio;
                    escala = _escalaprecio;
                    // As in PrecioClienteVenta, a price of exactly 0 still counts in this branch.
                    if (PreVenta >= 0)
                    {
                        margen = ClassAb.GetMargen(PreVenta, CostoM1, dtImp);
                        ClassTicTempLoc.UpdateCTicketDetEscala(idtemporal, margen, idescala, escala);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemporal, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                    }
                }
                else if (existe)
                {
                    // The price-scale branch always writes, with the scale's id and name for the
                    // line.
                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(ClassCteLoc.IdEscala);
                    margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, ClassCteLoc.IdEscala, _idsuco);
                    idescala = ClassCteLoc.IdEscala;
                    escala = ClassEscPreLoc.Nombre;
                    ClassTicTempLoc.UpdateCTicketDetEscala(idtemporal, margen, idescala, escala);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemporal, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                }
            }
            Cursor = Cursors.Default;
        }

        #endregion

        #region Devolucion

        /// <summary>
        /// Opens the cancellation menu for a free-form return after four gates pass in order: a
        /// selected grid cell, an open cash drawer, the "devoluciondearticulos" permission or a
        /// password prompt, and a yes/no confirmation. Any gate that fails returns without showing
        /// the dialog.
        /// </summary>
        private void DevolucionArticulos()
        {
            bool response = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (!response) { return; }

            response = ValidarAperturaCaja();
            if (!response) { return; }

            response = ClassAv.Permisos(ClassO.Permisos, "devoluciondearticulos");
            if (!response)
            {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "devoluciondearticulos";
                string accion = "buscarpermiso";
                bool bloquearventana = false;

                // _Respuesta is read back after Autenticar, so it is cleared first. A true left
                // over from an earlier prompt cannot authorise this one.
                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                response = _Respuesta;
                if (!response) { return; }
            }

            // Same clear-then-read pattern for the confirmation prompt.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "DEVOLUCION", "DESEA CONTINUAR ?", this);
            response = _Respuesta;
            if (!response) { return; }

            using (frmMenuCancelarTicket f = new frmMenuCancelarTicket())
            {
                f._TipoTicket = "NORMAL";
                f._TipoCancelacion = "cancelacionlibre";
                // Receipt id 0 is passed together with the "cancelacionlibre" mode and the
                // "NORMAL" ticket type.
                f._IdReciboSeleccionado = 0;
                f._IdClienteMaster = _idcliente;
                f._NombreClienteMaster = _cliente;
                f._IdVendedorMaster = _IdVendedor;
                f._NombreVendedorMaster = _Vendedor;
                // The subtotal, VAT, taxes and total are passed as culture-formatted strings from
                // ToString(). The amount paid gets the decimal total directly.
                f._Subtotal = _subtotalmm.ToString();
                f._Iva = _ivamm.ToString();
                f._Impuestos = _impuestosmm.ToString();
                f._Total = _totalmm.ToString();
                f._MontoAbonado = _totalmm;
                f._IdMoneda = _idmonedaventa;
                f._Moneda = _monedaventa;
                f._TipoCambio = _tipocambioventa;
                f.ShowDialog();
            }
            // The sale is reset with whatever VentaCobrada the dialog left. The flag is then
            // cleared so the next operation starts false.
            ResetVentas(claseTemporalv.VentaCobrada);
            FocusNumeroCodigo();
            claseTemporalv.VentaCobrada = false;
        }

        #endregion

        #region Envases

        /// <summary>
        /// Shows the container picker. When the dialog leaves claseTemporalv.Seleccionado set, it
        /// adds the chosen article from claseTemporalv.IdArticulo.
        /// </summary>
        private void SeleccionarEnvases()
        {
            using (frmSeleccionarEnvases f = new frmSeleccionarEnvases())
            {
                f.ShowDialog();
            }

            bool response = claseTemporalv.Seleccionado;
            if (!response) { return; }

            decimal cantidad = 1;
            // All three prompt flags are false, so the item is added with no price, quantity or
            // weight prompt.
            bool pedirprecio = false;
            bool pedircantidad = false;
            bool validarpesado = false;
            int idarticulo = claseTemporalv.IdArticulo;
            int idtalla = 0;

            // Adds one unit of the chosen container as if it had been scanned. Size id 0 is passed,
            // so the line has no size.
            ArticuloEncontradoX(cantidad, idarticulo, idtalla, pedirprecio, pedircantidad, validarpesado);
        }

        #endregion

        #region Cobro

        /// <summary>
        /// Runs the checkout. Each check runs only if the previous one passed: rows present, drawer
        /// open, Z-cut date, customer, cash-count balance, stock, quantities and prices. Then the
        /// M1 total must not exceed 999,999,999. Only if all pass is the payment dialog shown. The
        /// outcome is read from claseTemporalv.VentaCobrada after it closes.
        /// </summary>
        private void MostrarCobroVersatil()
        {
            bool response = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (response) { response = ValidarAperturaCaja(); }
            if (response) { response = ValidarFechaCorteZ(); }
            if (response) { response = ValidarCliente(); }
            if (response) { response = ValidarAcumuladoArqueo(); }
            if (response) { response = ValidarExistencias(); }
            if (response) { response = ValidarCantidadesPrecios(); }
            // A total of 1,000,000,000 fails this check, and this method shows no alert for it.
            if (response) { response = _totalm1 <= 999999999m; }

            if (response)
            {
                // Cleared before the dialog so only the payment dialog can mark the sale as
                // collected.
                claseTemporalv.VentaCobrada = false;
                // The trimmed text in the customer box goes in as a label, separately from the
                // stored customer name and id.
                string customerlabel = txtCliente.Text.Trim();
                // KeyPreview and the form are both turned off while the dialog is open and back on
                // after it closes, so keystrokes do not reach this form's handlers.
                KeyPreview = false;
                this.Enabled = false;
                using (frmPVCobrar f = new frmPVCobrar())
                {
                    // The payment dialog is owned by this form while the form is disabled, and
                    // released before the using block ends.
                    AddOwnedForm(f);
                    f._IdClienteMaster = _idcliente;
                    f._ClienteMaster = _cliente;
                    f._ClienteEtiqueta = customerlabel;
                    f._IdDireccionMaster = _iddireccion;
                    f._IdVendedorMaster = _IdVendedor;
                    f._NombreVendedorMaster = _Vendedor;
                    f._IdMonedaTicket = _idmonedaventa;
                    f._Moneda = _monedaventa;
                    f._IdCorteZ = _idcz;
                    f._IdCorteX = _idcx;
                    f._Comentarios = claseTemporalv.ComentariosDeTicket;
                    f._FechaVenta = DateTime.Now;
                    f._Ventana = "frmPVTouchVersatil";
                    f._TipoComensal = _MenuComedor;
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }
                KeyPreview = true;
                this.Enabled = true;
            }
            // Focus goes back to the code field whether or not the checks passed.
            FocusNumeroCodigo();

            response = claseTemporalv.VentaCobrada;
            if (response)
            {
                // After a collected sale the screen is reset, the change is shown, and then the
                // optional login lock runs.
                ResetVentas(response);
                MostrarCambio();
                BloquearVentana();

                bool nubeon = ClassO.NubeOn;
                bool sync = ClassO.SincronizarVentasEnNube;
                bool rest = ClassO.RestarVentasDelInventario;
                bool syncvt = ClassO.SincronizarReciboAlCobrarlo;
                bool actualizada = claseTemporalv.NubeActualizada;
                // Tickets are re-uploaded only when all four hold: the cloud is on, sales sync is
                // enabled, claseTemporalv.NubeActualizada is set, and sync-on-collect is enabled.
                if (nubeon && sync && actualizada)
                {
                    if (syncvt) { ClassA.ResubirTicketsAsync(_idsuco, _idtero); }
                }
                // Stock is subtracted only when the cloud is on, inventory subtraction is enabled,
                // NubeActualizada is set, and sync-on-collect is enabled.
                if(nubeon && rest && actualizada)
                {
                    if(syncvt) { ClassA.RestarExistenciasAsync(); }
                }
            }
            else
            {
                // When the sale was not collected, the temporary detail's balances are updated
                // instead and the ticket stays open.
                ClassTicTempLoc.UpdateCTicketDetSaldos();
            }

            // Cleared at the end, so a later reader of the flag does not see this sale's result.
            claseTemporalv.VentaCobrada = false;
        }

        /// <summary>
        /// Runs only when ClassAmbVenLoc.BloquearConLogin is on. It shows a locking password prompt
        /// with no permission and the "cambiarusuario" action. On success it reloads ClassO with
        /// claseMireDor(1), then the branch name and the seller for ClassO.IdUsuario. On failure it
        /// returns and leaves the current user loaded.
        /// </summary>
        private void BloquearVentana()
        {
            bool response = ClassAmbVenLoc.BloquearConLogin;
            if (!response) { return; }

            string titulo = "INGRESAR CONTRASEÑA";
            string permiso = string.Empty;
            string accion = "cambiarusuario";
            bool bloquearventana = true;

            _Respuesta = false;
            ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
            response = _Respuesta;

            if (!response) { return; }

            ClassO = new claseMireDor(1);
            CargarNombreSucursal();
            CargarVendedor(ClassO.IdUsuario);
        }

        /// <summary>
        /// Returns the net amount of the cash-count payment form within the current X cut (_idcx):
        /// six inflow kinds minus four outflow kinds. For example, inflows 500 + 200 + 0 + 0 + 0 +
        /// 100 = 800 and outflows 300 + 0 + 50 + 0 = 350 give 450. The result can be negative when
        /// outflows are larger.
        /// </summary>
        private decimal FormaArqueoAcumulado()
        {
            decimal entcor = ClassCxLoc.LeerFormaPagoX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal entcaja = ClassCxLoc.LeerEntradaX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal abocr = ClassCxLoc.LeerAbonoCreditoX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal aboap = ClassCxLoc.LeerAbonoApartadoX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal abodom = ClassCxLoc.LeerAbonoDomicilioX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal aboven = ClassCxLoc.LeerAbonoFacturaX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal ingre = entcor + entcaja + abocr + aboap + abodom + aboven;

            decimal reticaja = ClassCxLoc.LeerRetiroX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal retibov = ClassCxLoc.LeerRetiroBovedaX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal pagcxp = ClassCxLoc.LeerPagoaProveedorX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal vale = ClassCxLoc.LeerValeaEmpleadoX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal egre = reticaja + retibov + pagcxp + vale;

            return ingre - egre;
        }

        #endregion

        #region Imagenes

        /// <summary>
        /// If an image window is open, it is closed and a new one opens for idarticulo, whatever
        /// imagenprincipal is. If none is open, one opens only when imagenprincipal is true. The
        /// window is found by its Name property, and SingleOrDefault expects at most one form with
        /// that name.
        /// </summary>
        private void ResetImagenes(int idarticulo, bool imagenprincipal)
        {
            Form f = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            if (f != null)
            {
                f.Close();
                frmImagenVenta frm = new frmImagenVenta();
                frm.IdArticulo = idarticulo;
                frm.Show();
            }
            else
            {
                if (imagenprincipal)
                {
                    frmImagenVenta frm = new frmImagenVenta();
                    frm.IdArticulo = idarticulo;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Closes the image window if one is open; otherwise does nothing.
        /// </summary>
        private void CerrarImagenes()
        {
            Form f = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            f?.Close();
        }

        #endregion

        #region Cotizar

        /// <summary>
        /// Shows the quote dialog with the current customer, seller and totals. It runs only when
        /// ValidarCotizarVenta passes. After the dialog, claseTemporalv.VentaCobrada decides
        /// whether the quote is reset. The flag is not cleared here.
        /// </summary>
        private void CotizarVenta()
        {
            bool response = ValidarCotizarVenta();
            if (response)
            {
                using (frmCotizar f = new frmCotizar())
                {
                    f._IdCliente = _idcliente;
                    f._Cliente = _cliente;
                    f._IdDireccion = _iddireccion;
                    f._IdEmpleado = _IdVendedor;
                    f._Empleado = _Vendedor;
                    f._Subtotal = _subtotalmm;
                    f._Iva = _ivamm;
                    f._Impuestos = _impuestosmm;
                    f._Total = _totalmm;
                    f._TotalM1 = _totalm1;
                    f._TotalM2 = _totalm2;
                    f._IdMoneda = _idmonedaventa;
                    f._Moneda = _monedaventa;
                    f._TipoCambio = _tipocambioventa;
                    f.ShowDialog();
                }
                response = claseTemporalv.VentaCobrada;
            }
            if (response) { ResetearCotizacion(); }
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Loads a saved quote into the ticket. The cloud-updated check runs first, and its result
        /// is also stored in claseTemporalv.NubeActualizada, which checkout reads later. Then a
        /// quote is picked, and its header, detail and tax rows are read by quote id and branch id.
        /// All three tables must have rows before the customer, address and lines are loaded.
        /// </summary>
        private void SeleccionarCotizacion()
        {

            // The tables start empty so they are never null when a step is skipped.
            DataTable dtCoti = new DataTable();
            DataTable dtDetalle = new DataTable();
            DataTable dtImpuestos = new DataTable();
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);

            bool response = claseTemporalv.NubeActualizada;

            if (response)
            {
                using (frmCotizaciones f = new frmCotizaciones())
                {
                    f._Seleccionar = true;
                    f.ShowDialog();
                }
                // A selection counts only if the dialog set Seleccionado and left a quote id above
                // 0.
                response = claseTemporalv.Seleccionado && claseTemporalv.IdCotizacion > 0;
            }

            if (response)
            {
                dtCoti = ClassCot.LeerCotizaciones(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
                dtDetalle = ClassCot.LeerCotizacionDetalle(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
                dtImpuestos = ClassCot.LeerCotizacionDetImp(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
                response = ClassAb.DatatableWhithRows(dtCoti, dtDetalle, dtImpuestos);
            }

            if (response)
            {
                // Only the first header row supplies the customer and address.
                DataRow row = dtCoti.Rows[0];
                _idcliente = Convert.ToInt32(row["cot_idcliente"]);
                _cliente = row["cot_nombrecliente"].ToString();
                _iddireccion = Convert.ToInt32(row["cot_iddireccion"]);

                // Chachita para poder arreglar los pedidos pasados, cambiar idcliente = 0 por num 1 y cambiar nombre cliente
                if (_idcliente == 0)
                {
                    // Only in this branch is ClassCteLoc reloaded here. The address is the new
                    // customer's favourite rather than the quote's.
                    _idcliente = 1;
                    ClassCteLoc = new claseClientesaLocal(_idcliente);
                    _cliente = ClassCteLoc.Nombre;
                    _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
                }

                ValidarExisteCliente(_idcliente);
                CargarDireccion(_iddireccion);
                txtCliente.Text = _cliente;
                // The lines are inserted after the customer and address are set on the form.
                IngresarDetalleCotizacion(dtDetalle, dtImpuestos);
                CargarClienteInfoExtra();
            }
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Rebuilds each quote line as a new temporary ticket line. Codes, units, brand,
        /// classifications, list price and attributes come from the current article data.
        /// Quantities, cost, discounts, margin and description come from the quote. Each line's
        /// taxes are set, the line is inserted, courtesy is applied, and its total is recalculated.
        /// Totales(-1) runs once after the loop.
        /// </summary>
        private void IngresarDetalleCotizacion(DataTable dtDetalle, DataTable dtImpuestos)
        {
            foreach (DataRow row in dtDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(row["cotd_idarticulo"]);
                int idprecio = Convert.ToInt32(row["cotd_idescalaprecio"]);
                int idsuco = Convert.ToInt32(row["cotd_idsucursal"]);
                ValidarExisteArticulo(idarticulo);

                // The article is loaded for the branch stored on the quote line, not _idsuco, with
                // price id 1. The scale name comes from the quote line's scale id.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idprecio);
                int idcotizacion = Convert.ToInt32(row["cotd_idcotizacion"]);
                int cottd_idsucursal = idsuco;
                int cottd_idescalaprecio = idprecio;
                int cottd_idarticulo = idarticulo;
                string cottd_escala = ClassEscPreLoc.Nombre;
                string cottd_codigo = ClassArtLoc.Codigo;
                string cottd_codigo_alterno = ClassArtLoc.CodigoAlterno;
                // The barcode field is filled with the article's main code, the same value as
                // cottd_codigo.
                string cottd_codigo_barras = ClassArtLoc.Codigo;
                int cottd_envase = ClassArtLoc.EnvaseInt;
                decimal cottd_preciodelistam1 = ClassArtLoc.PrecioM1;
                string cottd_clave_umed = ClassArtLoc.UmVimpre;
                string cottd_clave_umed2 = ClassArtLoc.UmVimpre2;
                string cottd_clave_um = ClassArtLoc.UmVclave;
                string cottd_clave_prod_serv = ClassArtLoc.CatClaveProdServ;
                int cottd_idmarca_producto = ClassArtLoc.IdMarca;
                string cottd_marca = ClassArtLoc.Marca;
                int cottd_idcla1 = ClassArtLoc.IdCla1;
                string cottd_cla1 = ClassArtLoc.Cla1;
                int cottd_idcla2 = ClassArtLoc.IdCla2;
                string cottd_cla2 = ClassArtLoc.Cla2;
                int cottd_idcla3 = ClassArtLoc.IdCla3;
                int cottd_idobjetoimp = ClassArtLoc.IdObjetoImpuesto;
                // When the article is not sold in the second currency, the currency id is 0 and
                // the sale's exchange rate is used.
                int cottd_idmoneda = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal cottd_tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string cottd_op = ClassM2Loc.Operacion;
                // Quantities, cost, discount percent and margin are parsed with the mexico
                // culture. The discount amount fields go through ClassAb.Dec0 on their text.
                decimal cottd_cantidad = Convert.ToDecimal(row["cotd_cantidad"], mexico);
                decimal cottd_cantidadalterna = Convert.ToDecimal(row["cotd_cantidad2"], mexico);
                decimal cottd_costoarticulom1 = Convert.ToDecimal(row["cotd_costom1"], mexico);
                decimal cottd_descuentoporciento = Convert.ToDecimal(row["cotd_descuentoporciento"], mexico);
                // The sale-price argument takes the quote's stored margin, matching how the
                // pricing methods store margins.
                decimal cottd_precioventa = Convert.ToDecimal(row["cotd_margen"], mexico);
                string cottd_descripcion = row["cotd_descripcion"].ToString();
                decimal cottd_descuento = ClassAb.Dec0(row["cotd_descuento"].ToString());
                decimal cottd_descuentounitario = ClassAb.Dec0(row["cotd_descuentounitario"].ToString());
                decimal cottd_descuentoimporte = ClassAb.Dec0(row["cotd_descuentoimporte"].ToString());
                decimal cottd_descuentoimporteunitario = ClassAb.Dec0(row["cotd_descuentoimporteunitario"].ToString());
                decimal cottd_descuentom1 = ClassAb.Dec0(row["cotd_descuentom1"].ToString());
                decimal cottd_descuentounitariom1 = ClassAb.Dec0(row["cotd_descuentounitariom1"].ToString());
                decimal cottd_descuentoimportem1 = ClassAb.Dec0(row["cotd_descuentoimportem1"].ToString());
                decimal cottd_descuentoimporteunitariom1 = ClassAb.Dec0(row["cotd_descuentoimporteunitariom1"].ToString());
                decimal cottd_descuentom2 = ClassAb.Dec0(row["cotd_descuentom2"].ToString());
                decimal cottd_descuentounitariom2 = ClassAb.Dec0(row["cotd_descuentounitariom2"].ToString());
                decimal cottd_descuentoimportem2 = ClassAb.Dec0(row["cotd_descuentoimportem2"].ToString());
                decimal cottd_descuentoimporteunitariom2 = ClassAb.Dec0(row["cotd_descuentoimporteunitariom2"].ToString());
                int cottd_tipopreciomayoreo = Convert.ToInt32(row["cotd_tipopreciomayoreo"]);
                int cottd_salida = 0;
                // Each flag is 1 when the article's attribute list contains that keyword,
                // otherwise 0.
                int cottd_pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int cottd_lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int cottd_recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int cottd_counterlotes = 0;
                int cottd_counterpedido = 0;
                int cottd_counteralternopedido = 0;
                int cottd_counter = 0;
                int cottd_counteralterno = 0;
                decimal cottd_separarpza = 0;
                decimal cottd_separarm1 = 0;
                // The special split values are computed from the article and the quoted quantity.
                GetSepararEspecial(cottd_idarticulo, cottd_cantidad, out cottd_separarpza, out cottd_separarm1);

                // The new id is read before inserting. It is used both as the line id and as the
                // temp id, and it is also passed to the tax setup, which runs first.
                int idtemporal = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int cottd_idtemp = idtemporal;
                //Presentacion venta
                int cottd_tipoiep = 01;
                int cottd_idpresentacionventa = 0;
                int cottd_docmodificado = 0;
                int cottd_serieperiodo = 0;
                int cottd_numperiodo = 0;
                int cottd_procesoespecial = 0;
                int cottd_factorpresentacion = 1;
                //Posicion
                int cottd_posicion = Convert.ToInt32(row["cotd_idtemp"]);
                SetImpuestosPosicionCoti(idtemporal, cottd_posicion, dtImpuestos);

                ClassTicTempLoc.IngresarDetalleTempDesc(idtemporal, cottd_idtemp, cottd_tipoiep, cottd_idpresentacionventa, cottd_docmodificado, cottd_serieperiodo, 
                    cottd_numperiodo, cottd_procesoespecial, cottd_factorpresentacion,
                    cottd_codigo, cottd_codigo_alterno, cottd_codigo_barras, cottd_descripcion, cottd_cantidad, cottd_cantidadalterna, cottd_idarticulo,
                    cottd_preciodelistam1, cottd_clave_umed, cottd_clave_umed2, cottd_clave_um, cottd_clave_prod_serv, cottd_idmarca_producto,
                    cottd_marca, cottd_idcla1, cottd_cla1, cottd_idcla2, cottd_cla2, cottd_idcla3, cottd_costoarticulom1, cottd_precioventa,
                    cottd_descuentoporciento, cottd_idmoneda, cottd_tipocambio, cottd_op, cottd_descuento,
                    cottd_descuentounitario, cottd_descuentoimporte, cottd_descuentoimporteunitario, cottd_descuentom1,
                    cottd_descuentounitariom1, cottd_descuentoimportem1, cottd_descuentoimporteunitariom1, cottd_descuentom2,
                    cottd_descuentounitariom2, cottd_descuentoimportem2, cottd_descuentoimporteunitariom2, cottd_counter,
                    cottd_counteralterno, cottd_idescalaprecio, cottd_escala, cottd_salida, cottd_envase,
                    cottd_pesado, cottd_counterpedido, cottd_counteralternopedido, cottd_lotes, cottd_recetamedica,
                    cottd_counterlotes, cottd_idobjetoimp, _idalmacenventa, _idalmacenespecial, cottd_separarpza, cottd_separarm1, cottd_tipopreciomayoreo);

                // Courtesy runs after the insert and before the recalculation.
                SetCortesia(cottd_idarticulo, idtemporal);
                // This recalculation also passes ActivarPromociones. The calls in the pricing
                // methods do not.
                ClassTicTempLoc.CalcularTotalRenglon(idtemporal, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos,
                    ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

            }

            Totales(-1);
        }

        /// <summary>
        /// Returns true only when the customer is valid, a grid cell is selected, and the "nubedb"
        /// SQL connection check passes, in that order. A missing selection shows a warning. Later
        /// checks are skipped once one fails.
        /// </summary>
        private bool ValidarCotizarVenta()
        {
            bool response = ValidarCliente();
            if (response)
            {
                response = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
                if (!response)
                {
                    ClassAv.Alerta(TipoAlerta.Adverdencia, "COTIZAR", "SELECCIONAR ARTICULOS");
                }
            }
            if (response) { response = ClassC.ValidConnectionSql("nubedb", "NUBE", true); }

            return response;
        }

        #endregion

        #region Pedidos

        /// <summary>
        /// Loads a customer order into the ticket after the "nubedb" master connection check and
        /// the order picker. The order must have a customer id above 0 and detail rows. Otherwise
        /// the "PEDIDO NO LEIDO" warning is shown, but only when an order was actually picked.
        /// Focus always returns to the code field.
        /// </summary>
        private void SeleccionarPedidoDeCte()
        {
            bool response = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);
            if (response)
            {
                using (frmPedidosDeClientes f = new frmPedidosDeClientes())
                {
                    f.Seleccionar = true;
                    f.ShowDialog();
                }
                response = claseTemporalv.Seleccionado && claseTemporalv.IdPedido > 0;
            }
            if (response)
            {
                // The detail is read with the same order id that built the order object.
                clasePedidosClientes ClassP = new clasePedidosClientes(claseTemporalv.IdPedido);
                DataTable dt = ClassP.LeerDetallePedido(claseTemporalv.IdPedido);

                response = ClassP.IdCliente > 0 && ClassAb.DatatableWhithRows(dt);

                if (response)
                {
                    _idcliente = ClassP.IdCliente;
                    _cliente = ClassP.Cliente;

                    // Unlike the quote path, the customer is always reloaded here. The address is
                    // the customer's favourite, not one read from the order.
                    ClassCteLoc = new claseClientesaLocal(_idcliente);
                    _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);

                    ValidarExisteCliente(_idcliente);
                    CargarDireccion(_iddireccion);
                    txtCliente.Text = _cliente;
                    IngresarDetallePedido(dt);
                    CargarClienteInfoExtra();
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Adverdencia, "PEDIDOS", "PEDIDO NO LEIDO");
                }
            }
            FocusNumeroCodigo();
        }

        #endregion

    }
}
