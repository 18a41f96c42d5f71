/*
 * Manages the lines of the ticket being sold on the point-of-sale form: it lowers or removes a
 * line, clones it, changes its quantity or price, and applies offer and courtesy pricing. Each
 * change is first written to the temporary ticket detail store through ClassTicTempLoc, by line id
 * (idtemp) read from the dgvDetalle grid. Then CalcularTotalRenglon recomputes that line. Totales
 * reapplies wholesale prices and promotions. Last, CalcularTotales rebuilds the grid from the
 * stored rows and adds up both currencies' totals into the form's fields. Dialogs hand their
 * results back through _Respuesta or claseTemporalv.Seleccionado and claseTemporalv.Teclado, which
 * callers read right after ShowDialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

// Clase parcial del formulario de Punto de Venta.
namespace Versatil
{
    public partial class frmPVTouch : Form
    {
        #region Detalle de ventas.
        /// <summary>
        /// Handles the minus key on the selected ticket line, and does nothing when
        /// GridWhithCellsSel reports no selection. The ClassAmbVenLoc.TeclaMenos setting picks the
        /// action: 1 takes one unit off through Restar, 2 deletes the whole line and clears the
        /// code box, and any other value does nothing.
        /// </summary>
        private void TeclaMenos()
        {
            bool renglon = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (!renglon) return;
            switch (ClassAmbVenLoc.TeclaMenos)
            {
                case 1:
                    Restar();
                    break;
                case 2:
                    BorrarDetalle();
                    txtCodigo.Clear();
                    break;
            }
        }

        /// <summary>
        /// Takes one unit off the selected line, or removes the line when its quantity is 1 or
        /// less. The user needs the "quitararticuloscapturados" permission, or else must pass an
        /// administrator authentication for it.
        /// </summary>
        private void Restar()
        {
            // COMPROBAR QUE HAY RENGLONES SELECCIONADOS.
            bool renglon = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (renglon)
            {
                // COMPROBAR QUE EL USUARIO TIENE PERMISOS PARA QUITAR PARTIDAS DEL TICKET.
                renglon = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");
                if (!renglon) // PEDIR AUTENTIFICACIÓN.
                {
                    const string titulo = "ADMINISTRADOR";
                    const string permiso = "quitararticuloscapturados";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    // After Autenticar returns, renglon takes whatever _Respuesta holds. It is
                    // cleared first so that a true left over from an earlier dialog cannot grant
                    // the permission.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    renglon = _Respuesta;
                }
            }

            // SI EL USUARIO TIENE PERMISOS O SE AUTENTIFICÓ, CONTINUAR.
            if (renglon)
            {
                // Only the first selected cell's row is used, even if cells in several rows are
                // selected.
                int renact = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[renact].Cells["dgvcIdTemp"].Value);
                int idarticulo = Convert.ToInt32(dgvDetalle.Rows[renact].Cells["dgvcIdArticulo"].Value);
                decimal Cantidad = Convert.ToDecimal(dgvDetalle.Rows[renact].Cells["dgvcCantidad"].Value);
                decimal Cantidad2 = Convert.ToDecimal(dgvDetalle.Rows[renact].Cells["dgvcCantidad2"].Value);

                bool renmax = false;
                // A quantity above 1 is lowered, for example 3 becomes 2. Exactly 1, or a fraction
                // such as 0.75, falls to the else branch and removes the line, so the quantity
                // never drops to zero or below here.
                if (Cantidad > 1)
                {
                    decimal cant = Cantidad - 1;
                    // The "###,##0.###" format keeps up to three decimals and drops trailing
                    // zeros. For example, 2 gives "2", 1234.5 gives "1,234.5" and 0.5 gives "0.5",
                    // with separators taken from the current culture.
                    string cant1 = cant.ToString("###,##0.###");

                    // The second quantity is lowered by one as well, whatever its own value. Both
                    // new values are written to the grid and to the store.
                    decimal cant2 = Cantidad2 - 1;
                    string cant22 = cant2.ToString("###,##0.###");

                    dgvDetalle.Rows[renact].Cells["dgvcCantidad"].Value = cant1;
                    dgvDetalle.Rows[renact].Cells["dgvcCantidad2"].Value = cant22;

                    // GetSepararEspecial splits the new quantity into two out values for this
                    // article, and they are stored together with the quantity.
                    decimal canttemp = 0, cantrecettemp = 0; GetSepararEspecial(idarticulo, cant, out canttemp, out cantrecettemp);
                    ClassTicTempLoc.UpdateCTicketDetCantidad(idtemp, cant1, cant22, canttemp, cantrecettemp);
                    // Recomputes this line's amounts from the new quantity. This must happen
                    // before promotions and totals are recalculated, since both read the stored
                    // line.
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }
                else
                {
                    // Notes whether the removed row was the last one. This has to be read before
                    // RemoveAt, because RowCount drops by one afterwards.
                    renmax = renact == dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows.RemoveAt(renact);
                    // The row is removed from the grid first and then its stored line and related
                    // temporary rows are reset, so the grid and the store agree again before
                    // totals are rebuilt.
                    ClassTicTempLoc.ResetTablasTempDetImpRetPed(idtemp, _idsuco, _idtero);
                    CerrarImagenes();
                }

                // Promotions are reapplied on both paths, because a lower quantity or a removed
                // line can change which promotions apply to the rest of the ticket.
                ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos,
                    _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
                // CalcularTotales rebinds the grid to a new table, which loses the selection, so a
                // row is selected again below.
                CalcularTotales();
                renglon = ClassAb.GridWhithRows(dgvDetalle, 0);
                if (renglon)
                {
                    // Cantidad still holds the value from before the change. A value above 1 means
                    // the row was kept, so the same index is still valid.
                    if (Cantidad > 1)
                    {
                        SeleccionarRenglon(renact);
                    }
                    else
                    {
                        // The row at renact is gone. The index and whether it was the last row are
                        // passed on so a remaining row can be selected.
                        SeleccionarRenglon(renmax, renact);
                    }
                }
                else
                {
                    // When the ticket has no lines left, the pending state is reset and the table
                    // selection is cleared.
                    ResetPendiente();
                    // QUITAR SELECCIÓN DE MESA
                    SetComedor("paracomedor");
                }
            }
        }

        /// <summary>
        /// Offers the packages in dtPaquetes for an article and adds one unit of the chosen one. If
        /// the table has no rows, no dialog opens and nothing is added. The item that gets added is
        /// _IdPaquete, not idarticulo, so the dialog's choice must already be in that field when
        /// _Respuesta is true.
        /// </summary>
        private void MostrarListaPaquetes(int idarticulo, DataTable dtPaquetes)
        {
            bool rx = ClassAb.DatatableWhithRows(dtPaquetes);
            if (rx)
            {
                // Seleccionar artículo
                _Respuesta = false;
                // The dialog is owned by this form while it is shown modally and is disposed by
                // the using block. _Respuesta is cleared beforehand so that closing without a
                // choice adds nothing.
                using (frmArticulosPaquetesSel f = new frmArticulosPaquetesSel())
                {
                    AddOwnedForm(f);
                    f._IdArticulo = idarticulo;
                    f._DtPaquetes = dtPaquetes;
                    f._Ventana = "frmPVTouch";
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }
                rx = _Respuesta;
            }
            // Si se seleccionó, continuar.
            if (rx)
            {
                // A package is always added with quantity 1. The open-price and ask-for-quantity
                // settings are passed on, so later prompts can still change it.
                const decimal Cantidad = 1;
                int Form = 0; // ovtenerformulapromos
                IngresarDetalleNormalUno(_IdPaquete, Form,
                    ClassAmbVenLoc.PedirPrecioAbierto, ClassAmbVenLoc.PedirCantidadAlBuscar, Cantidad);
                // Passing -1 makes Totales select a row without giving an index. Stock is then
                // checked again and the code box is cleared for the next scan.
                Totales(-1);
                CargarExistencias("validar");
                txtCodigo.Clear();
                txtCodigo.Focus();
            }
        }

        /// <summary>
        /// Duplicates the selected line by passing its stored line id and article id to
        /// IngresarDetalleClonado. Does nothing when no cell is selected.
        /// </summary>
        private void ClonarArticulo()
        {
            bool r = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (r)
            {
                int renact = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[renact].Cells["dgvcIdTemp"].Value);
                int idarticulo = Convert.ToInt32(dgvDetalle.Rows[renact].Cells["dgvcIdArticulo"].Value);

                // INGRESAR ARTÍCULO.
                IngresarDetalleClonado(idtemp, idarticulo);
            }
        }

        /// <summary>
        /// Refreshes the whole ticket after a line change, in a fixed order: wholesale prices, then
        /// promotions, then CalcularTotales, which reads the stored rows those two steps update.
        /// Then a row is selected again and the photo and details are reloaded. renglon is the grid
        /// row to select again; -1 or any negative value selects a row without an index.
        /// </summary>
        private void Totales(int renglon)
        {
            ClassTicTempLoc.SetPreciosMayoreo(ClassAmbVenLoc.ActivarPreciosMayoreo, ClassCteLoc.RetenerImpuestos, 
                _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);

            ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos,
                _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
            CalcularTotales();
            if (renglon > -1)
            {
                SeleccionarRenglon(renglon);
            }
            else
            {
                SeleccionarRenglon();
            }
            CargarDetalleFotoFamDep();
            ResetPendienteGuardar();
        }

        /// <summary>
        /// Rebuilds dgvDetalle from the stored ticket lines and adds up every amount in both
        /// currencies into the form's total fields. Each accumulator is set back to zero first, so
        /// calling this again does not count lines twice.
        /// </summary>
        private void CalcularTotales()
        {
            _subtotalm1 = 0;
            _descuentoimporteunitariom1 = 0;
            _ivam1 = 0;
            _impuestosm1 = 0;
            _retisrm1 = 0;
            _retivam1 = 0;
            _retiepm1 = 0;
            _totalm1 = 0;
            _subtotalm2 = 0;
            _descuentoimporteunitariom2 = 0;
            _ivam2 = 0;
            _impuestosm2 = 0;
            _retisrm2 = 0;
            _retivam2 = 0;
            _retiepm2 = 0;
            _totalm2 = 0;
            // The RowEnter handler is detached while the DataSource is replaced, so that binding
            // the new table does not fire it for every row. It is attached again near the end.
            dgvDetalle.RowEnter -= dgvDetalle_RowEnter;
            // Starts from a fresh empty table. With no stored lines the grid is bound to that
            // empty table and every total stays 0.
            DataTable dtTickDet = ClassAd.ResetTablaPvArts();
            DataTable dtDatos = ClassTicTempLoc.LeerCTicketDet();
            bool rx = ClassAb.DatatableWhithRows(dtDatos);
            if (rx)
            {
                foreach (DataRow row in dtDatos.Rows)
                {
                    // The subtotal adds the line's unit-based amount. Taxes and retentions are
                    // kept in separate sums and combined into the total later.
                    _subtotalm1 += Convert.ToDecimal(row["ctd_importeunitariom1"]);
                    _descuentoimporteunitariom1 += Convert.ToDecimal(row["ctd_descuentoimporteunitariom1"]);
                    _ivam1 += Convert.ToDecimal(row["ctd_ivasm1"]);
                    _impuestosm1 += Convert.ToDecimal(row["ctd_iepsm1"]);
                    _retisrm1 += Convert.ToDecimal(row["ctd_retisrm1"]);
                    _retivam1 += Convert.ToDecimal(row["ctd_retivam1"]);
                    _retiepm1 += Convert.ToDecimal(row["ctd_retiepm1"]);
                    _subtotalm2 += Convert.ToDecimal(row["ctd_importeunitariom2"]);
                    _descuentoimporteunitariom2 += Convert.ToDecimal(row["ctd_descuentoimporteunitariom2"]);
                    _ivam2 += Convert.ToDecimal(row["ctd_ivasm2"]);
                    _impuestosm2 += Convert.ToDecimal(row["ctd_iepsm2"]);
                    _retisrm2 += Convert.ToDecimal(row["ctd_retisrm2"]);
                    _retivam2 += Convert.ToDecimal(row["ctd_retivam2"]);
                    _retiepm2 += Convert.ToDecimal(row["ctd_retiepm2"]);

                    int idart = Convert.ToInt32(row["ctd_idarticulo"]);
                    decimal precioplanom1 = Convert.ToDecimal(row["ctd_precioplanom1"]);
                    decimal preciom1 = Convert.ToDecimal(row["ctd_preciom1"]);
                    decimal importem1 = Convert.ToDecimal(row["ctd_importem1"]);
                    decimal precioplanom2 = Convert.ToDecimal(row["ctd_precioplanom2"]);
                    decimal preciom2 = Convert.ToDecimal(row["ctd_preciom2"]);
                    decimal importem2 = Convert.ToDecimal(row["ctd_importem2"]);
                    int idtemp = Convert.ToInt32(row["ctd_idtemp"]);
                    int posicion = Convert.ToInt32(row["ctd_posicion"]);
                    int subposicion = Convert.ToInt32(row["ctd_subposicion"]);
                    string codigo = row["ctd_codigo"].ToString();
                    decimal cantidad = Convert.ToDecimal(row["ctd_cantidad"]);
                    decimal cantidad2 = Convert.ToDecimal(row["ctd_cantidad2"]);
                    string descripcion = row["ctd_descripcion"].ToString();
                    decimal descuento = Convert.ToDecimal(row["ctd_descuentoporciento"]);
                    string escalaprecio = row["ctd_escalaprecio"].ToString();
                    bool rcobrar = Convert.ToBoolean(row["ctd_cobrar"]);
                    int rlotes = Convert.ToInt32(row["ctd_lotes"]);
                    int rrecetamedica = Convert.ToInt32(row["ctd_recetamedica"]);
                    int talla = Convert.ToInt32(row["ctd_idtalla"]);

                    // Hidden copies of the quantity use six decimals, for example 2.5 gives
                    // "2.500000".
                    string rhide_cantidad = cantidad.ToString("##0.000000"), 
                        rhide_cantidad2 = cantidad.ToString("##0.000000");
                    // When the sale currency is the second currency, its price, suggested price
                    // and amount are shown. Otherwise the first currency's values are shown.
                    decimal precio = _idmonedaventa == ClassM2Loc.IdMoneda ? precioplanom2 : precioplanom1;
                    decimal presuge = _idmonedaventa == ClassM2Loc.IdMoneda ? preciom2 : preciom1;
                    decimal subtot = _idmonedaventa == ClassM2Loc.IdMoneda ? importem2 : importem1;

                    // Lines whose ctd_cobrar flag is false show a blank code and price scale.
                    codigo = rcobrar ? codigo : string.Empty;
                    // Zero or negative amounts are shown blank rather than as 0.00. For example,
                    // 1234.5 gives "1,234.50" and 0 gives "".
                    string aprecio = precio > 0 ? precio.ToString("###,##0.00") : string.Empty;
                    // The discount is shown as a percent in its default number format, for example
                    // 10 gives "10%".
                    string adescto = descuento > 0 ? descuento.ToString() + "%" : string.Empty;
                    string apresuge = presuge > 0 ? presuge.ToString("###,##0.00") : string.Empty;
                    string asubtot = subtot > 0 ? subtot.ToString("###,##0.00") : string.Empty;
                    // A quantity of zero or less is shown blank, while the second quantity is
                    // always shown. ModificarCantidadMaster skips lines whose quantity cell is
                    // blank.
                    string acantidad = cantidad > 0 ?
                        ClassAb.DecimalToStr(cantidad, 3) : string.Empty;
                    string acantidad2 = ClassAb.DecimalToStr(cantidad2, 3);
                    escalaprecio = rcobrar ? escalaprecio : string.Empty;

                    // For a line with a size, the size code and label are added under the
                    // description as "code | label". The code is the size key or its id, depending
                    // on the TallasUsarClave setting.
                    if (talla > 0)
                    {
                        ClassArtTall = new claseArtTallas(talla, ClassAb.Clocal);
                        if (ClassArtTall.IdTalla > 0)
                        {
                            string XCODIGO = ClassAmbArtLoc.TallasUsarClave ? ClassArtTall.CodigoClave : ClassArtTall.CodigoId;
                            string XNUEVO = Environment.NewLine + XCODIGO + " | " + ClassArtTall.TallaLabel;
                            descripcion += XNUEVO;
                        }
                    }

                    string PedimentoAduana = string.Empty;
                    // Every customs entry linked to the line adds one line "Pedimento: n Aduana: x
                    // Fecha: d" to the description. The date uses the short date format.
                    DataTable DTPedimentos = ClassTicTempLoc.LeerCTicketDetPed(idtemp);
                    rx = ClassAb.DatatableWhithRows(DTPedimentos);
                    if (rx)
                    {
                        foreach (DataRow roww in DTPedimentos.Rows)
                        {
                            int IdArtPed = Convert.ToInt32(roww["ped_idartped"]);
                            DataTable DTArtPed = ClassArtPedim.LeerArticulosPedimento(IdArtPed);
                            // Only the first row returned for the linked article entry is read to
                            // find its customs record.
                            int IdPedimento = Convert.ToInt32(DTArtPed.Rows[0]["artp_idpedimento"]);
                            ClasPedim = new clasePedimentosa(IdPedimento);
                            string pedimento = ClasPedim.NumeroPedimento;
                            // Pedimento, Aduana, Fecha
                            string linea = Environment.NewLine + "Pedimento: " + pedimento +
                                " Aduana: " + ClasPedim.Aduana + " Fecha: " + ClasPedim.Fecha.ToString("d");
                            PedimentoAduana += linea;
                        }
                        rx = PedimentoAduana.Length > 0;
                        if (rx)
                        {
                            descripcion += PedimentoAduana;
                        }
                    }
                    // Rows.Add is positional, so the values must keep the column order of the
                    // table ResetTablaPvArts returns: first the display strings, then the hidden
                    // quantities, the ids, the flags, the size and the article id.
                    dtTickDet.Rows.Add(codigo, acantidad, acantidad2, descripcion, aprecio, adescto, 
                        apresuge, asubtot, escalaprecio, string.Empty, rhide_cantidad, rhide_cantidad2,
                        idtemp, posicion, subposicion, rlotes, rrecetamedica, talla, idart);
                }
            }
            dgvDetalle.DataSource = dtTickDet;
            // The discount and subtotal columns are shown only when the first currency's discount
            // sum is above zero. This holds even when the sale is in the second currency.
            dgvDetalle.Columns["dgvcDescuento"].Visible = _descuentoimporteunitariom1 > 0;
            dgvDetalle.Columns["dgvcSubtotal"].Visible = _descuentoimporteunitariom1 > 0;

            // The total is the subtotal plus VAT and other taxes, minus the three retentions. For
            // example, 100 + 16 + 0 - 10 - 0.67 - 0 = 105.33.
            _totalm1 = _subtotalm1 + _ivam1 + _impuestosm1 - _retisrm1 - _retivam1 - _retiepm1;
            _totalm2 = _subtotalm2 + _ivam2 + _impuestosm2 - _retisrm2 - _retivam2 - _retiepm2;

            // Mostrar en la pantalla.
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                // With a first-currency sale, the main label shows the first currency's total and
                // the second label shows the second currency's total with its symbol. The _...mm
                // fields copy the sale currency's figures for code that works in the sale
                // currency.
                lblTotalM1.Text = _totalm1.ToString("###,##0.00");
                lblTotalM2.Text = _totalm2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                _subtotalmm = _subtotalm1;
                _ivamm = _ivam1;
                _impuestosmm = _impuestosm1;
                _retisrmm = _retisrm1;
                _retivamm = _retivam1;
                _retiepmm = _retiepm1;
                _totalmm = _totalm1;
            }
            else
            {
                // Any sale currency other than the first currency takes this branch: the labels
                // are swapped and the _...mm fields get the second currency's figures.
                lblTotalM1.Text = _totalm2.ToString("###,##0.00");
                lblTotalM2.Text = _totalm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                _subtotalmm = _subtotalm2;
                _ivamm = _ivam2;
                _impuestosmm = _impuestosm2;
                _retisrmm = _retisrm2;
                _retivamm = _retivam2;
                _retiepmm = _retiepm2;
                _totalmm = _totalm2;
            }
            // Attached again only here, after the new DataSource and totals are in place.
            dgvDetalle.RowEnter += dgvDetalle_RowEnter;
            FocusCodigo();
        }

        /// <summary>
        /// Lets the user enter a new exchange rate with four decimals, and only while
        /// ValidarAperturaCaja succeeds. The dialog's result is not read here.
        /// </summary>
        private void ModificarTipoCambio()
        {
            bool r = ValidarAperturaCaja();
            if (!r) return;
            using (frmCalculadora f = new frmCalculadora())
            {
                AddOwnedForm(f);
                f._Ventana = "frmPVTouch";
                f._Titulo = "TIPO DE CAMBIO";
                f._Decimales = 4;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            // The current Z cut id must be read first, because the open X cut is looked up by it.
            // The cash-opening display is refreshed afterwards.
            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
            RefreshAperturaDeCaja();
        }

        /// <summary>
        /// Changes the quantity of the selected line. Lines whose quantity cell is blank are
        /// skipped, which covers lines with zero quantity as they are shown. The line is
        /// recalculated and the ticket refreshed whether or not a new quantity was accepted.
        /// </summary>
        private void ModificarCantidadMaster()
        {
            FocusCodigo();
            bool renglon = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (!renglon) return;
            int renact = dgvDetalle.SelectedCells[0].RowIndex;
            string cantidad = dgvDetalle.Rows[renact].Cells["dgvcCantidad"].Value.ToString();
            renglon = cantidad.Trim().Length > 0;
            if (!renglon) return;
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[renact].Cells["dgvcIdTemp"].Value);
            ModificarCantidadBase(idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(renact);
        }

        /// <summary>
        /// Asks for a new quantity for stored line idtemp and writes it, choosing the dialog from
        /// the article. Weighed articles get the weighing calculator, which starts from the current
        /// quantity. All others get the plain calculator, which starts from 1. Returns true only
        /// when the dialog set claseTemporalv.Seleccionado.
        /// </summary>
        private bool ModificarCantidadBase(int idtemp)
        {
            bool rx = false;
            DataTable DtTickDet = ClassTicTempLoc.LeerCTicketDet(idtemp);
            int idarticulo = Convert.ToInt32(DtTickDet.Rows[0]["ctd_idarticulo"]);
            string descripcion = DtTickDet.Rows[0]["ctd_descripcion"].ToString();
            // Parsed with the mexico culture, so the stored decimal text is read the same way
            // whatever the machine's culture.
            decimal cantidad = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_cantidad"], mexico);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            // Articles with the "venderfracciones" attribute allow three decimals and all others
            // whole numbers. For example, 1.5 can be entered only when decita is 3.
            int decita = ClassAtriLoc.Atributos.Contains("venderfracciones") ? 3 : 0;
            // Combo and package articles are checked before the "pesado" attribute, so a combo or
            // package marked as weighed still gets the plain calculator.
            if ((ClassArtLoc.Combo == true) || (ClassArtLoc.Paquete == true))
            {
                using (frmCalculadora f = new frmCalculadora())
                {
                    f._Titulo = "CANTIDAD";
                    f._Cantidad = 1;
                    f._Decimales = decita;
                    f.ShowDialog();
                }
                rx = claseTemporalv.Seleccionado;
                if (rx)
                {
                    SetCantidad1(idarticulo, idtemp);
                }
            }
            else if (ClassAtriLoc.Atributos.Contains("pesado") == true)
            {
                int idmonedaopera = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                // The flag icon follows the open-price currency setting, not the sale currency.
                System.Drawing.Image Imagen = idmonedaopera == ClassM2Loc.IdMoneda ? ClassM2Loc.Icono : ClassM1Loc.Icono;
                using (frmCalculadoraPeso f = new frmCalculadoraPeso())
                {
                    f._IdArticulo = idarticulo;
                    f._Articulo = descripcion;
                    f._Cantidad = cantidad;
                    // The weighing dialog always receives the article's first-currency price. The
                    // currency ids, operations and symbols let it work in either currency.
                    f._Precio = ClassArtLoc.PrecioM1;
                    f._Bandera = Imagen;
                    f._MostrarBandera = true;
                    f._IdMonedaVenta = _idmonedaventa;
                    f._IdMonedaPrecioAbierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                    f._IdM1 = ClassM1Loc.IdMoneda;
                    f._M1operacion = ClassM1Loc.Operacion;
                    f._M1simbolo = ClassM1Loc.Simbolo;
                    f._IdM2 = ClassM2Loc.IdMoneda;
                    f._M2operacion = ClassM2Loc.Operacion;
                    f._M2simbolo = ClassM2Loc.Simbolo;
                    f._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
                    f._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
                    f.ShowDialog();
                }
                rx = claseTemporalv.Seleccionado;
                if (rx)
                {
                    SetPesado(idarticulo, idtemp);
                }
            }
            else
            {
                using (frmCalculadora f = new frmCalculadora())
                {
                    f._Titulo = "CANTIDAD";
                    f._Cantidad = 1;
                    f._Decimales = decita;
                    f.ShowDialog();
                }
                rx = claseTemporalv.Seleccionado;
                if (rx)
                {
                    SetCantidad1(idarticulo, idtemp);
                }
            }
            return rx;
        }
        #endregion Detalle de ventas.

        #region Precios y ofertas.
        /// <summary>
        /// Reads the accepted quantity from claseTemporalv.Teclado[0] with the mexico culture, for
        /// example "2.5" gives 2.5. It is stored together with the two values GetSepararEspecial
        /// derives from it.
        /// </summary>
        private void SetCantidad1(int idarticulo, int idtemp)
        {
            decimal cantidad = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
            decimal canttemp = 0, cantrecettemp = 0; GetSepararEspecial(idarticulo, cantidad, out canttemp, out cantrecettemp);
            ClassTicTempLoc.UpdateCTicketDetCantidad1(idtemp, cantidad, canttemp, cantrecettemp);
        }

        /// <summary>
        /// Sets a new unit price on stored line idtemp from a price given in currency idmoneda, and
        /// recomputes the margin. Returns false without writing when the price is below 0.5, the
        /// line or its taxes are missing, or the cost is zero or less. Otherwise returns the store
        /// update's result.
        /// </summary>
        private bool SetPrecio(int idtemp, int idmoneda, decimal precioingresado)
        {
            // For example, 0.49 is rejected and 0.50 is accepted.
            bool rx = precioingresado >= 0.5M;
            if (!rx) return false;

            DataTable DtTickDet = ClassTicTempLoc.LeerCTicketDet(idtemp);
            rx = ClassAb.DatatableWhithRows(DtTickDet);
            if (!rx) return false;

            string impuestolista = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtImpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestolista);
            rx = ClassAb.DatatableWhithRows(dtImpuestos);
            if (!rx) return false;

            decimal cant = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_cantidad"]);
            decimal descuento = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_descuentoporciento"]);

            decimal imppreciounitariom1 = 0, importem1 = 0, precioplanom2 = 0,
                importeplanom2 = 0, costom1 = 0;

            // Only the branch for the sale currency runs. If the sale currency is neither
            // currency, costom1 stays 0 and the method returns false below.
            bool rxm1 = _idmonedaventa == ClassM1Loc.IdMoneda;
            if (rxm1)
            {
                costom1 = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    // A price given in the other currency is converted into the sale currency
                    // first. From here on, precioingresado is always in the sale currency.
                    precioingresado = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, precioingresado,
                        _tipocambioventa);
                }
                imppreciounitariom1 = precioingresado;
                // Each currency's amount is the quantity times its own unit price, rounded to two
                // decimals. For example, 2 × 10.555 = 21.11.
                importem1 = Math.Round(cant * precioingresado, 2);
                precioplanom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, imppreciounitariom1,
                    _tipocambioventa);
                importeplanom2 = Math.Round(cant * precioplanom2, 2);
            }
            bool rxm2 = _idmonedaventa == ClassM2Loc.IdMoneda;
            if (rxm2)
            {
                costom1 = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);
                if (idmoneda == ClassM1Loc.IdMoneda)
                {
                    precioingresado = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precioingresado,
                        _tipocambioventa);
                }
                precioplanom2 = precioingresado;
                importeplanom2 = Math.Round(cant * precioingresado, 2);
                imppreciounitariom1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, precioplanom2,
                    _tipocambioventa);
                importem1 = Math.Round(cant * imppreciounitariom1, 2);
            }

            // Example: quantity 3 at 12.345 gives 37.04. This amount is worked out from the price
            // once it is in the sale currency.
            decimal imp = Math.Round(cant * precioingresado, 2);

            // Checked only after the conversions, so a line with no positive cost is left as it
            // was.
            if (costom1 <= 0)
            {
                return false;
            }
            if (descuento > 0)
            {
                // SOLO DESCUENTO UNITARIO.
                decimal tasa, retiva;
                tasa = retiva = 0;
                ClassAb.GetTrasladoTasa(dtImpuestos, ref tasa, ref retiva);

                // For example, a price of 100 with a 15 percent discount gives a discount of 15.00
                // and a unit price of 85.00.
                decimal descuentounitariom1 = Math.Round(precioingresado * (descuento / 100), 2);
                decimal preciounitariom1 = Math.Round(precioingresado - descuentounitariom1, 2);
                decimal margenm1 = ClassAb.GetMargen(preciounitariom1, costom1, tasa, retiva);
                decimal precioplanom1_ = ClassAb.GetPrecio(costom1, margenm1, descuento, dtImpuestos);

                // The margin is moved in steps of 0.000001 until GetPrecio reaches the discounted
                // unit price. Going down, it stops at the first margin whose price is no longer
                // above the target. Going up, it stops at the first margin whose price is no
                // longer below it. Each step calls GetPrecio once.
                if (precioplanom1_ > preciounitariom1)
                {
                    bool SIGA = true;
                    margenm1 -= decimal.One / 1000000;
                    do
                    {
                        precioplanom1_ = ClassAb.GetPrecio(costom1, margenm1, descuento, dtImpuestos);
                        SIGA = precioplanom1_ > preciounitariom1;
                        margenm1 -= SIGA ? decimal.One / 1000000 : 0;
                    } while (SIGA);
                }
                else if (precioplanom1_ < preciounitariom1)
                {
                    bool SIGA = true;
                    margenm1 += decimal.One / 1000000;
                    do
                    {
                        precioplanom1_ = ClassAb.GetPrecio(costom1, margenm1, descuento, dtImpuestos);
                        SIGA = precioplanom1_ < preciounitariom1;
                        margenm1 += SIGA ? decimal.One / 1000000 : 0;
                    } while (SIGA);
                }
                // These are per-unit discount amounts, not prices. GetUnitario turns each one into
                // its tax-adjusted unit value using tasa and retiva, and each is multiplied by the
                // quantity and rounded to two decimals.
                decimal dprecio = descuentounitariom1;
                decimal dpreciounitario = ClassAb.GetUnitario(dprecio, tasa, retiva, 2);
                decimal dimporte = Math.Round(cant * dprecio, 2);
                decimal dimporteunitario = Math.Round(cant * dpreciounitario, 2);

                // The discount is in the sale currency; on a sale in the second currency the first
                // currency's discount is converted from it.
                decimal dpreciom1 = rxm2 ? ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, descuentounitariom1,
                    _tipocambioventa) : descuentounitariom1;
                decimal dpreciounitariom1 = ClassAb.GetUnitario(dpreciom1, tasa, retiva, 2);
                decimal dimportem1 = Math.Round(cant * dpreciom1, 2);
                decimal dimporteunitariom1 = Math.Round(cant * dpreciounitariom1, 2);

                // The second currency's discount is the sale-currency discount when the sale is in
                // the second currency, and is converted from the first currency otherwise.
                decimal dpreciom2 = rxm2 ? descuentounitariom1 : ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, descuentounitariom1,
                    _tipocambioventa);
                decimal dpreciounitariom2 = ClassAb.GetUnitario(dpreciom2, tasa, retiva, 2);
                decimal dimportem2 = Math.Round(cant * dpreciom2, 2);
                decimal dimporteunitariom2 = Math.Round(cant * dpreciounitariom2, 2);

                rx = ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp, margenm1, descuento,
                    dprecio, dpreciounitario, dimporte, dimporteunitario, dpreciom1,
                    dpreciounitariom1, dimportem1, dimporteunitariom1, dpreciom2, dpreciounitariom2, dimportem2,
                    dimporteunitariom2, precioingresado, imp, imppreciounitariom1, importem1, precioplanom2, importeplanom2);
            }
            // Without a discount, the margin comes straight from the entered price and the line's
            // tax table, and no search is needed.
            if (descuento <= 0)
            {
                // NO HAY DESCUENTO unitario.
                decimal margenm1 = ClassAb.GetMargen(precioingresado, costom1, dtImpuestos);
                rx = ClassTicTempLoc.UpdateCTicketDetMargen(idtemp, margenm1, precioingresado, imp, 
                    imppreciounitariom1, importem1, precioplanom2, importeplanom2);
            }
            return rx;
        }

        /// <summary>
        /// Stores a weighed quantity together with the price entered for it.
        /// claseTemporalv.Teclado[0] must hold "quantity|price", for example "1.250|89.90" gives
        /// 1.25 and 89.90, both parsed with the mexico culture. The margin is computed from that
        /// price and the line's cost in the sale currency.
        /// </summary>
        private void SetPesado(int idarticulo, int idtemp)
        {
            char[] param = { '|' };
            string[] arrayvalores = claseTemporalv.Teclado[0].Split(param);
            decimal cantidad = Convert.ToDecimal(arrayvalores[0], mexico);
            decimal precioingresado = Convert.ToDecimal(arrayvalores[1], mexico);

            string impuestolista = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtImpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestolista);

            decimal costom1 = 0;
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                costom1 = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
            }
            else
            {
                costom1 = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);
            }
            decimal margenm1 = ClassAb.GetMargen(precioingresado, costom1, dtImpuestos);

            decimal canttemp = 0, cantrecettemp = 0; GetSepararEspecial(idarticulo, cantidad, out canttemp, out cantrecettemp);
            ClassTicTempLoc.UpdateCTicketDetMargenyCantidad(idtemp, margenm1, cantidad, canttemp, cantrecettemp);
        }

        /// <summary>
        /// Applies the article's configured discount to stored line idtemp. It returns without
        /// writing when the line is missing, the article id is not positive or the discount is zero
        /// or less.
        /// </summary>
        private void SetOferta(int idtemp)
        {
            DataTable DtTickDet = ClassTicTempLoc.LeerCTicketDet(idtemp);
            bool rx = ClassAb.DatatableWhithRows(DtTickDet);
            if (!rx) return;

            int idarticulo = Convert.ToInt32(DtTickDet.Rows[0]["ctd_idarticulo"]);
            decimal cant = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_cantidad"]);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            decimal precioplanom1, importeplanom1, costom1, imppreciounitariom1, importem1,
                precioplanom1tempo, precioplanom1porc, descuento, precioplanom1tempo60,
                precioplanom2, imppreciounitariom2, importem2;

            precioplanom1 = ClassArtLoc.PrecioM1;
            costom1 = ClassArtLoc.CostoUnidadM1;
            descuento = ClassArtLoc.Descuento;

            if ((ClassArtLoc.IdArticulo <= 0) || (descuento <= 0))
            {
                return;
            }

            // Starts from PrecioM1, and PrecioPorHorario supplies the base price used below
            // through its out value.
            precioplanom1tempo = 0; ClassA.PrecioPorHorario(idarticulo, _idsuco, precioplanom1, out precioplanom1tempo);

            string anterior = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtImpuestos = ClassImpueLoc.LeerImpuestosPorIds(anterior);
            decimal tasa, retiva;
            tasa = retiva = 0;
            ClassAb.GetTrasladoTasa(dtImpuestos, ref tasa, ref retiva);

            // For example, a base of 200 with a 10 percent discount gives a discount amount of
            // 20.00 and a discounted price of 180.00.
            precioplanom1porc = Math.Round(precioplanom1tempo * (descuento / 100), 2);
            
            precioplanom1tempo60 = Math.Round(precioplanom1tempo - precioplanom1porc, 2); // YA ESTÁ EL DESCUENTO.
            decimal margenm1 = ClassAb.GetMargen(precioplanom1tempo60, costom1, tasa, retiva);
            decimal precioplanom1_ = ClassAb.GetPrecio(costom1, margenm1, descuento, dtImpuestos);
            
            // The same 0.000001-step margin search as in SetPrecio, here aimed at the discounted
            // base price.
            if (precioplanom1_ > precioplanom1tempo60)
            {
                bool SIGA = true;
                margenm1 -= decimal.One / 1000000;
                do
                {
                    precioplanom1_ = ClassAb.GetPrecio(costom1, margenm1, descuento, dtImpuestos);
                    SIGA = precioplanom1_ > precioplanom1tempo60;
                    margenm1 -= SIGA ? decimal.One / 1000000 : 0;
                } while (SIGA);
            }
            else if (precioplanom1_ < precioplanom1tempo60)
            {
                bool SIGA = true;
                margenm1 += decimal.One / 1000000;
                do
                {
                    precioplanom1_ = ClassAb.GetPrecio(costom1, margenm1, descuento, dtImpuestos);
                    SIGA = precioplanom1_ < precioplanom1tempo60;
                    margenm1 += SIGA ? decimal.One / 1000000 : 0;
                } while (SIGA);
            }
            // The first-currency values stored are the discount amount and its GetUnitario value,
            // each multiplied by the quantity and rounded to two decimals.
            imppreciounitariom1 = precioplanom1porc;
            precioplanom1 = ClassAb.GetUnitario(imppreciounitariom1, tasa, retiva, 2);
            
            importem1 = Math.Round(cant * imppreciounitariom1, 2);
            importeplanom1 = Math.Round(cant * precioplanom1, 2);

            imppreciounitariom2 = precioplanom1porc;
            decimal precio22m1tem = ClassAb.GetUnitario(imppreciounitariom2, tasa, retiva, 2);
            importem2 = Math.Round(cant * imppreciounitariom2, 2);
            decimal importe22m1tem = Math.Round(cant * precio22m1tem, 2);

            // The second currency's values come from converting the discount amount at the sale
            // exchange rate.
            precioplanom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precioplanom1porc,
                _tipocambioventa);
            decimal precio22m2tem = ClassAb.GetUnitario(precioplanom2, tasa, retiva, 2);
            decimal importem22 = Math.Round(cant * precioplanom2, 2);
            decimal importe22m2tem = Math.Round(cant * precio22m2tem, 2);

            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp, margenm1, descuento,
                imppreciounitariom1, precioplanom1, importem1, importeplanom1,
                imppreciounitariom2, precio22m1tem, importem2, importe22m1tem,
                precioplanom2, precio22m2tem, importem22, importe22m2tem);
        }

        /// <summary>
        /// Makes the line a courtesy item only when the article has the "cortesia" attribute.
        /// Otherwise it does nothing.
        /// </summary>
        private void SetCortesia(int idarticulo, int idtemp)
        {
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            bool rcortesia = ClassAtriLoc.Atributos.Contains("cortesia");
            if (!rcortesia) return;
            SetCortesiaBase(idtemp);
        }

        /// <summary>
        /// Marks stored line idtemp as a courtesy item by writing margin -100 and discount 100. The
        /// twelve price and amount fields are read from the row and passed back in the same order,
        /// so only the margin and discount change. The quantity is read but not used.
        /// </summary>
        private void SetCortesiaBase(int idtemp)
        {
            DataTable DtTickDet = ClassTicTempLoc.LeerCTicketDet(idtemp);
            bool rx = ClassAb.DatatableWhithRows(DtTickDet);
            if (!rx) return;

            decimal cantidad = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_cantidad"]),
                preciamos = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_precio"]),
                preciamosunit = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_preciounitario"]),
                importemos = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_importe"]),
                importemosunit = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_importeunitario"]),
                prem1 = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_preciom1"]),
                prem1un = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_preciounitariom1"]),
                impm1 = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_importem1"]),
                impm1un = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_importeunitariom1"]),
                prem2 = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_preciom2"]),
                prem2un = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_preciounitariom2"]),
                impm2 = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_importem2"]),
                impm2un = Convert.ToDecimal(DtTickDet.Rows[0]["ctd_importeunitariom2"]);

            decimal margen = -100, descuento = 100,
                precioplanom1 = preciamos, precioplanom1tem = preciamosunit, importem1 = importemos, importem1tem = importemosunit,
                precioplanom2 = prem1, precioplanom2tem = prem1un, importem2 = impm1, importem2tem = impm1un,
                precioplanom22 = prem2, precioplanom22tem = prem2un, importem22 = impm2, importem22tem = impm2un;

            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp,
                margen, descuento, precioplanom1, precioplanom1tem, importem1, importem1tem,
                precioplanom2, precioplanom2tem, importem2, importem2tem,
                precioplanom22, precioplanom22tem, importem22, importem22tem);
        }

        /// <summary>
        /// Changes the selected line's price through ModificarPrecioBase, then recalculates that
        /// line and refreshes the ticket, keeping the same row selected. Does nothing when no cell
        /// is selected.
        /// </summary>
        private void ModificarPrecioMaster()
        {
            bool r = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (!r) return;
            int renact = dgvDetalle.SelectedCells[0].RowIndex;
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[renact].Cells["dgvcIdTemp"].Value);
            ModificarPrecioBase(idtemp, true);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(renact);
        }
        #endregion Precios y ofertas.
    }
}
