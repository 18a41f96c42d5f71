/*
 * Edits the detail lines of a quotation held in a temporary ticket store and redraws the grid and
 * totals from it. CalcularTotalesInicio rebuilds the grid, accumulates every tax and withholding
 * amount in both currencies, and picks which currency to show from _idmonedaventa.
 * ModificarCantidadMaster is the entry point for a quantity change: ModificarCantidadBase opens a
 * calculator or scale dialog and stores the new quantity, then SetOferta, SetCortesia and
 * CalcularTotalRenglon recompute the line before Totales refreshes the display. SetPrecio and
 * SetPrecioModificado rewrite a line's price and margin in both currencies. Dialog results come
 * back through the shared fields _Respuesta, _CalcCantidad and _CalcPrecio, so each dialog must
 * close before those fields are read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
namespace Versatil
{
    public partial class frmEditarCotizaciones : Form
    {
        /// <summary>
        /// Rebuilds the detail grid from the temporary ticket store and recomputes all running
        /// totals. Every per-currency accumulator is zeroed first because the loop below only adds
        /// to them, so calling this twice without the reset would double every total.
        /// </summary>
        private void CalcularTotalesInicio()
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
            // Lines carrying a charge are reset one by one, by their ctd_idtemp, before the detail
            // is read, so the sums below see them in their reset state.
            DataTable d = ClassTicTempLoc.LeerCTicketDetConCargo();
            bool b = ClassAb.DatatableWhithRows(d);
            if (b == true)
            {
                foreach (DataRow row in d.Rows)
                {
                    int idtemp = Convert.ToInt32(row["ctd_idtemp"]);
                    ClassTicTempLoc.ResetCTicketDetConCargo(idtemp);
                }
            }
            // RowEnter is detached while the DataSource is replaced, because rebinding moves the
            // current row and would otherwise fire dgvDetalle_RowEnter for each row entered; it is
            // re-attached at the end of the method.
            this.dgvDetalle.RowEnter -= new DataGridViewCellEventHandler(this.dgvDetalle_RowEnter);
            // dt is a fresh, empty table with the grid's column layout; each detail row is
            // appended to it in the same column order as the object array added below.
            DataTable dt = ClassAd.ResetTablaPvArts();
            DataTable dttemp = ClassTicTempLoc.LeerCTicketDet();
            b = ClassAb.DatatableWhithRows(dttemp);
            if (b == true)
            {
                // Each line contributes its unit amount, discount, IVA, IEPS and the three
                // withholdings in both currency 1 (m1) and currency 2 (m2) to the form-level
                // accumulators, regardless of which currency is displayed.
                foreach (DataRow row in dttemp.Rows)
                {
                    _subtotalm1 = _subtotalm1 + Convert.ToDecimal(row["ctd_importeunitariom1"]);
                    _descuentoimporteunitariom1 = _descuentoimporteunitariom1 + Convert.ToDecimal(row["ctd_descuentoimporteunitariom1"]);
                    _ivam1 = _ivam1 + Convert.ToDecimal(row["ctd_ivasm1"]);
                    _impuestosm1 = _impuestosm1 + Convert.ToDecimal(row["ctd_iepsm1"]);
                    _retisrm1 = _retisrm1 + Convert.ToDecimal(row["ctd_retisrm1"]);
                    _retivam1 = _retivam1 + Convert.ToDecimal(row["ctd_retivam1"]);
                    _retiepm1 = _retiepm1 + Convert.ToDecimal(row["ctd_retiepm1"]);
                    _subtotalm2 = _subtotalm2 + Convert.ToDecimal(row["ctd_importeunitariom2"]);
                    _descuentoimporteunitariom2 = _descuentoimporteunitariom2 + Convert.ToDecimal(row["ctd_descuentoimporteunitariom2"]);
                    _ivam2 = _ivam2 + Convert.ToDecimal(row["ctd_ivasm2"]);
                    _impuestosm2 = _impuestosm2 + Convert.ToDecimal(row["ctd_iepsm2"]);
                    _retisrm2 = _retisrm2 + Convert.ToDecimal(row["ctd_retisrm2"]);
                    _retivam2 = _retivam2 + Convert.ToDecimal(row["ctd_retivam2"]);
                    _retiepm2 = _retiepm2 + Convert.ToDecimal(row["ctd_retiepm2"]);
                    int idarticulo = Convert.ToInt32(row["ctd_idarticulo"]);
                    decimal preciom1 = Convert.ToDecimal(row["ctd_precioplanom1"]);
                    decimal precioespecialm1 = Convert.ToDecimal(row["ctd_preciom1"]);
                    decimal totalm1 = Convert.ToDecimal(row["ctd_importem1"]);
                    decimal preciom2 = Convert.ToDecimal(row["ctd_precioplanom2"]);
                    decimal precioespecialm2 = Convert.ToDecimal(row["ctd_preciom2"]);
                    decimal totalm2 = Convert.ToDecimal(row["ctd_importem2"]);
                    int idtemp = Convert.ToInt32(row["ctd_idtemp"]);
                    int posicion = Convert.ToInt32(row["ctd_posicion"]);
                    int subposicion = Convert.ToInt32(row["ctd_subposicion"]);
                    string barras = row["ctd_codigo"].ToString();
                    decimal cantidad = Convert.ToDecimal(row["ctd_cantidad"]);
                    decimal cantidad2 = Convert.ToDecimal(row["ctd_cantidad2"]);
                    string desart = row["ctd_descripcion"].ToString();
                    decimal descporciento = Convert.ToDecimal(row["ctd_descuentoporciento"]);
                    string desesc = row["ctd_escalaprecio"].ToString();
                    bool cobrar = Convert.ToBoolean(row["ctd_cobrar"]);
                    int lotes = Convert.ToInt32(row["ctd_lotes"]);
                    int recetamedica = Convert.ToInt32(row["ctd_recetamedica"]);
                    int tallaid = Convert.ToInt32(row["ctd_idtalla"]);
                    string cantidadstr = cantidad.ToString("##0.000000");
                    string cantidad2str = cantidad.ToString("##0.000000");
                    // When the sale currency is currency 2, the m2 price, special price and line
                    // amount are displayed; in every other case the m1 values are used, even
                    // though the variable names end in m1.
                    decimal precioplanopuertom1 = (_idmonedaventa == ClassM2Loc.IdMoneda) ? preciom2 : preciom1;
                    decimal precioplunomuertoespecialm1 = (_idmonedaventa == ClassM2Loc.IdMoneda) ? precioespecialm2 : precioespecialm1;
                    decimal totaltotrenglonm1 = (_idmonedaventa == ClassM2Loc.IdMoneda) ? totalm2 : totalm1;
                    // A line whose displayed list price is zero or negative shows no barcode and
                    // no price, so such lines appear as text-only rows in the grid.
                    barras = (precioplanopuertom1 > 0) ? barras : string.Empty;
                    string preciostr = (precioplanopuertom1 > 0) ? precioplanopuertom1.ToString("###,##0.00") : string.Empty;
                    // Zero values are turned into empty strings rather than "0.00"; for example a
                    // 15 percent discount shows as "15%", while 0 shows as a blank cell.
                    string con_descstr = (descporciento > 0) ? descporciento.ToString() + "%" : string.Empty;
                    string totalstr = (precioplunomuertoespecialm1 > 0) ? precioplunomuertoespecialm1.ToString("###,##0.00") : string.Empty;
                    string totalrenglonstr = (totaltotrenglonm1 > 0) ? totaltotrenglonm1.ToString("###,##0.00") : string.Empty;
                    // cantidadrealstr and cantidad2realstr are the 3-decimal display values, while
                    // cantidadstr and cantidad2str above keep six decimals for the hidden columns.
                    string cantidadrealstr = ClassAb.DecimalToStr(cantidad, 3);
                    string cantidad2realstr = ClassAb.DecimalToStr(cantidad2, 3);
                    // The price scale text is shown only for lines marked to be charged; other
                    // lines show it blank.
                    desesc = (cobrar) ? desesc : string.Empty;
                    string tallalabel = string.Empty;
                    // A size is appended to the description only when the line has a size id and
                    // that id resolves to an existing size record; the second check guards against
                    // an id that no longer exists.
                    Boolean b2 = tallaid > 0;
                    if (b2 == true)
                    {
                        ClassArtTall = new claseArtTallas(tallaid, ClassAb.Clocal);
                        b2 = ClassArtTall.IdTalla > 0;
                    }
                    if (b2 == true)
                    {
                        // The size code shown is either the size's key or its id, chosen by the
                        // TallasUsarClave setting, and it goes on a new line after the article
                        // description.
                        string tallaclave = (ClassAmbArtLoc.TallasUsarClave) ? ClassArtTall.CodigoClave : ClassArtTall.CodigoId;
                        string tallaladesc = Environment.NewLine + tallaclave + " | " + ClassArtTall.TallaLabel;
                        desart = desart + tallaladesc;
                    }
                    string pedimentos = string.Empty;
                    // Each customs record linked to the line adds one text line with its number,
                    // customs office and date in short date format.
                    DataTable dtpedim = ClassTicTempLoc.LeerCTicketDetPed(idtemp);
                    b2 = ClassAb.DatatableWhithRows(dtpedim);
                    if (b2 == true)
                    {
                        foreach (DataRow row2 in dtpedim.Rows)
                        {
                            int idartped = Convert.ToInt32(row2["ped_idartped"]);
                            DataTable dtartpedim = ClassArtPedim.LeerArticulosPedimento(idartped);
                            // Assumes the customs-article lookup returns at least one row; an
                            // empty table makes Rows[0] throw an IndexOutOfRangeException.
                            int idpedimento = Convert.ToInt32(dtartpedim.Rows[0]["artp_idpedimento"]);
                            ClasPedim = new clasePedimentosa(idpedimento);
                            string numpedimento = ClasPedim.NumeroPedimento;
                            pedimentos = pedimentos + Environment.NewLine + "Pedimento: " + numpedimento + " Aduana: " + ClasPedim.Aduana + " Fecha: " + ClasPedim.Fecha.ToString("d");
                        }
                        b2 = pedimentos.Length > 0;
                        if (b2 == true)
                        {
                            desart = desart + pedimentos;
                        }
                    }
                    // The object order must match the columns of the table from ResetTablaPvArts:
                    // display texts first, then the hidden keys idtemp, posicion, subposicion,
                    // lotes, recetamedica, tallaid and idarticulo, which later methods read back
                    // by column name.
                    dt.Rows.Add(new object[] { barras, cantidadrealstr, cantidad2realstr, desart, preciostr, con_descstr, totalstr, totalrenglonstr, desesc, tallalabel, cantidadstr, cantidad2str, idtemp, posicion, subposicion, lotes, recetamedica, tallaid, idarticulo });
                }
            }
            dgvDetalle.DataSource = dt;
            // Total is subtotal plus IVA plus IEPS minus the three withholdings; for example
            // subtotal 100.00, IVA 16.00, IEPS 0 and withholdings 0 give 116.00. Discount sums are
            // not part of this formula.
            _totalm1 = (_subtotalm1 + _ivam1 + _impuestosm1 - _retisrm1 - _retivam1 - _retiepm1);
            _totalm2 = (_subtotalm2 + _ivam2 + _impuestosm2 - _retisrm2 - _retivam2 - _retiepm2);
            // lblTotalM1 always holds the sale-currency total and lblTotalM2 the other currency
            // with its symbol, so the label names refer to position, not to a fixed currency.
            bool esmoneda1 = _idmonedaventa == ClassM1Loc.IdMoneda;
            lblTotalM1.Text = (esmoneda1) ? _totalm1.ToString("###,##0.00") : _totalm2.ToString("###,##0.00");
            lblTotalM2.Text = (esmoneda1) ? _totalm2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo : _totalm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
            // The _...mm fields copy whichever currency is being sold in, so later code can read
            // one set of values without checking the currency again.
            _subtotalmm = (esmoneda1) ? _subtotalm1 : _subtotalm2;
            _ivamm = (esmoneda1) ? _ivam1 : _ivam2;
            _impuestosmm = (esmoneda1) ? _impuestosm1 : _impuestosm2;
            _retisrmm = (esmoneda1) ? _retisrm1 : _retisrm2;
            _retivamm = (esmoneda1) ? _retivam1 : _retivam2;
            _retiepmm = (esmoneda1) ? _retiepm1 : _retiepm2;
            _totalmm = (esmoneda1) ? _totalm1 : _totalm2;
            Boolean b3 = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (b3 == true)
            {
                // The discount and subtotal columns are shown only when the summed currency 1
                // discount is greater than zero; this only runs when the grid has rows.
                dgvDetalle.Columns["dgvcDescuento"].Visible = _descuentoimporteunitariom1 > 0;
                dgvDetalle.Columns["dgvcSubtotal"].Visible = _descuentoimporteunitariom1 > 0;
                ResaltarLotes();
            }
            // Re-attaching the handler here pairs with the detach above; returning early between
            // them would leave the grid without its RowEnter behaviour.
            dgvDetalle.RowEnter += new DataGridViewCellEventHandler(this.dgvDetalle_RowEnter);
            txtCodigo.Focus();
        }
        /// <summary>
        /// Draws check or blank images in the lots and prescription columns from the hidden integer
        /// columns of each grid row. Does nothing when lot handling is off, so the image columns
        /// keep whatever value they had.
        /// </summary>
        private void ResaltarLotes()
        {
            bool haylotes = ClassAmbVenLoc.ActivarLotes;
            if (haylotes == false)
            {
                return;
            }
            foreach (DataGridViewRow row in this.dgvDetalle.Rows)
            {
                // The hidden columns hold the ctd_lotes and ctd_recetamedica integers;
                // Convert.ToBoolean maps 0 to false and any other value to true.
                bool checklotes = Convert.ToBoolean(row.Cells["dgvcLotesInt"].Value);
                bool checkreceta = Convert.ToBoolean(row.Cells["dgvcRecetamedicaInt"].Value);
                Image imglotes = (checklotes) ? _imgcheck : _imgblanco;
                Image imgreceta = (checkreceta) ? _imgcheck : _imgblanco;
                row.Cells["dgvcLotesImg"].Value = imglotes;
                row.Cells["dgvcRecetaMedicaImg"].Value = imgreceta;
            }
        }
        /// <summary>
        /// Lets the user enter a new exchange rate, with 4 decimals, through the calculator, only
        /// while a cash register opening is valid.
        /// </summary>
        private void ModificarTipoCambio()
        {
            bool b = ValidarAperturaCaja();
            if (b == false)
            {
                return;
            }
            // The calculator is owned by this form for the time it is shown modally, and ownership
            // is removed before the using block disposes it.
            using (frmCalculadora fcal = new frmCalculadora())
            {
                AddOwnedForm(fcal);
                fcal._Ventana = "frmEditarCotizaciones";
                fcal._Titulo = "TIPO DE CAMBIO";
                fcal._Decimales = 4;
                fcal._IdCorteX = _idcortex;
                fcal.ShowDialog();
                RemoveOwnedForm(fcal);
            }
            // Once the dialog closes, the current Z cut and its open X cut are read again, and the
            // opening data is refreshed, so the form's ids follow whatever state the dialog left.
            this._idcortez = ClassOf.ActualCorteZ(1);
            this._idcortex = ClassCxLoc.CorteXIdAbierto(_idcortez);
            this.RefreshAperturaDeCaja();
        }
        /// <summary>
        /// Changes the quantity of the selected grid line and then reapplies the offer, courtesy
        /// and line totals in that order. SetOferta reads ctd_cantidad from the store, so the
        /// quantity has to be saved first for the offer amounts to use it.
        /// </summary>
        private void ModificarCantidadMaster()
        {
            // Nothing happens unless at least one cell is selected; the row of the first selected
            // cell is the line edited.
            bool b = ClassAb.GridWhithCellsSel(this.dgvDetalle, 0);
            if (b == false)
            {
                return;
            }
            int row = dgvDetalle.SelectedCells[0].RowIndex;
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[row].Cells["dgvcIdTemp"].Value);
            string unidadmed = dgvDetalle.Rows[row].Cells["dgvcCantidad"].Value.ToString();
            int id = Convert.ToInt32(dgvDetalle.Rows[row].Cells["dgvcIdArticulo"].Value);
            // A blank quantity cell marks a line without a quantity, which is left unchanged.
            b = unidadmed.Trim().Length > 0;
            if (b == false)
            {
                return;
            }
            // The remaining steps run only when the user confirmed a dialog and the quantity
            // update succeeded; a cancelled dialog leaves the line as it was.
            b = this.ModificarCantidadBase(idtemp);
            if (b == false)
            {
                return;
            }
            this.SetOferta(idtemp);
            this.SetCortesia(id, idtemp);
            // The line total is recomputed after offer and courtesy are set, with the store,
            // terminal, tax-withholding setting of the customer, currency 2 operation and the
            // promotions flag.
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            this.Totales(row);
        }
        /// <summary>
        /// Chooses the dialog that fits the article, returns false when the line is missing or the
        /// dialog is cancelled, and otherwise returns the result of the store update. Combos and
        /// packages use the plain calculator preset with the current quantity; articles with the
        /// "pesado" attribute use the weighing calculator; all others use the plain calculator
        /// preset with 1.
        /// </summary>
        private bool ModificarCantidadBase(int idtemp)
        {
            DataTable dtart = ClassTicTempLoc.LeerCTicketDet(idtemp);
            Boolean b = ClassAb.DatatableWhithRows(dtart);
            if (b == false)
            {
                return false;
            }
            int id = Convert.ToInt32(dtart.Rows[0]["ctd_idarticulo"]);
            string descr = dtart.Rows[0]["ctd_descripcion"].ToString();
            // The stored quantity is converted with the mexico format provider held by the form.
            decimal cantidad = Convert.ToDecimal(dtart.Rows[0]["ctd_cantidad"], mexico);
            ClassArtLoc = new claseArticulosaLocal(id, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(id);
            // Fractional sales allow three decimals in the calculator; without the
            // "venderfracciones" attribute only whole quantities can be entered.
            int decimales = ClassAtriLoc.Atributos.Contains("venderfracciones") ? 3 : 0;
            // The non-short-circuit | reads both Combo and Paquete; either one sends the line
            // through the plain calculator with its current quantity.
            b = ClassArtLoc.Combo | ClassArtLoc.Paquete;
            if (b == true)
            {
                // _Respuesta is cleared before each dialog so a true left over from an earlier
                // dialog cannot be mistaken for a confirmation; only a dialog that sets it to true
                // lets the new _CalcCantidad be applied.
                this._Respuesta = false;
                using (frmCalculadora fcant = new frmCalculadora())
                {
                    AddOwnedForm(fcant);
                    fcant._Ventana = "frmEditarCotizaciones";
                    fcant._Titulo = "CANTIDAD";
                    fcant._Decimales = decimales;
                    fcant._Cantidad = cantidad;
                    fcant.ShowDialog();
                    RemoveOwnedForm(fcant);
                }
                b = this._Respuesta;
                if (b == false)
                {
                    return false;
                }
                b = this.SetCantidad1(id, idtemp, _CalcCantidad);
            }
            else
            {
                b = ClassAtriLoc.Atributos.Contains("pesado");
                if (b == true)
                {
                    this._Respuesta = false;
                    using (frmCalculadoraPeso fcp = new frmCalculadoraPeso())
                    {
                        AddOwnedForm(fcp);
                        fcp._Ventana = "frmEditarCotizaciones";
                        fcp._IdArticulo = id;
                        fcp._Articulo = descr;
                        fcp._Cantidad = cantidad;
                        // The weighing dialog receives the currency 1 price, both currencies' ids,
                        // operations and symbols and the scale reading modes, and returns both a
                        // weight in _CalcCantidad and a price in _CalcPrecio.
                        fcp._Precio = ClassArtLoc.PrecioM1;
                        fcp._IdMonedaVenta = _idmonedaventa;
                        fcp._IdMonedaPrecioAbierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                        fcp._IdM1 = ClassM1Loc.IdMoneda;
                        fcp._M1operacion = ClassM1Loc.Operacion;
                        fcp._M1simbolo = ClassM1Loc.Simbolo;
                        fcp._IdM2 = ClassM2Loc.IdMoneda;
                        fcp._M2operacion = ClassM2Loc.Operacion;
                        fcp._M2simbolo = ClassM2Loc.Simbolo;
                        fcp._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
                        fcp._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
                        fcp.ShowDialog();
                        RemoveOwnedForm(fcp);
                    }
                    b = this._Respuesta;
                    if (b == false)
                    {
                        return false;
                    }
                    // A weighed line updates its margin along with its quantity, because the price
                    // coming back from the scale dialog can differ from the stored one.
                    b = this.SetPesado(id, idtemp, _CalcCantidad, _CalcPrecio);
                }
                else
                {
                    this._Respuesta = false;
                    using (frmCalculadora fcant = new frmCalculadora())
                    {
                        AddOwnedForm(fcant);
                        fcant._Ventana = "frmEditarCotizaciones";
                        fcant._Titulo = "CANTIDAD";
                        fcant._Cantidad = 1;
                        fcant._Decimales = decimales;
                        fcant.ShowDialog();
                        RemoveOwnedForm(fcant);
                    }
                    b = this._Respuesta;
                    if (b == false)
                    {
                        return false;
                    }
                    b = this.SetCantidad1(id, idtemp, _CalcCantidad);
                }
            }
            return b;
        }
        /// <summary>
        /// Stores a new quantity and rescales every discount amount of the line to it. Each
        /// per-unit discount is multiplied by the new quantity and rounded to two decimals; for
        /// example a quantity of 3 and a unit discount of 12.347 give 37.041, stored as 37.04.
        /// </summary>
        private bool SetCantidad1(int idarticulo, int idtemp, decimal cantidad)
        {
            DataTable dttemp = ClassTicTempLoc.LeerCTicketDet(idtemp);
            Boolean b = ClassAb.DatatableWhithRows(dttemp);
            if (b == false)
            {
                return false;
            }
            decimal cantidadsep = 0;
            decimal cantidadsep2 = 0;
            // GetSepararEspecial splits the quantity into two parts that are saved together with
            // it; its rule is defined elsewhere in the class.
            GetSepararEspecial(idarticulo, cantidad, out cantidadsep, out cantidadsep2);
            decimal descuento = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuento"]);
            decimal descuento_unitariom1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentounitario"]);
            decimal descuento_m1m1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentom1"]);
            decimal descuento_unitario_m1m1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentounitariom1"]);
            decimal descuento_m2m1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentom2"]);
            decimal descuento_unitario_m2m1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentounitariom2"]);
            decimal descuento_importem1 = Math.Round(cantidad * descuento, 2);
            decimal descuento_importe_unitariom1 = Math.Round(cantidad * descuento_unitariom1, 2);
            decimal descuento_importem1m1 = Math.Round(cantidad * descuento_m1m1, 2);
            decimal descuento_importe_unitariom1m1 = Math.Round(cantidad * descuento_unitario_m1m1, 2);
            decimal descuento_importem2m1 = Math.Round(cantidad * descuento_m2m1, 2);
            decimal descuento_importe_unitariom2m1 = Math.Round(cantidad * descuento_unitario_m2m1, 2);
            b = ClassTicTempLoc.UpdateCTicketDetCantidad1(idtemp, cantidad, cantidadsep, cantidadsep2, descuento_importem1, descuento_importe_unitariom1, descuento_importem1m1, descuento_importe_unitariom1m1, descuento_importem2m1, descuento_importe_unitariom2m1);
            return b;
        }
        /// <summary>
        /// Sets a manually entered price on a line and rewrites its amounts and margin in both
        /// currencies. Returns false for a price below 1, a missing line, a line without taxes, or
        /// a cost of zero; a sale currency that is neither currency 1 nor currency 2 leaves the
        /// cost at 0 and so also returns false.
        /// </summary>
        private bool SetPrecio(int idtemp, int idmoneda, decimal precioingresado)
        {
            bool b = precioingresado >= 1;
            if (b == false)
            {
                return false;
            }
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
            b = ClassAb.DatatableWhithRows(dt);
            if (b == false)
            {
                return false;
            }
            string impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable imp = ClassImpueLoc.LeerImpuestosPorIds(impuestos);
            b = ClassAb.DatatableWhithRows(imp);
            if (b == false)
            {
                return false;
            }
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"]);
            decimal descuento = Convert.ToDecimal(dt.Rows[0]["ctd_descuentoporciento"]);
            decimal m1unitario = 0;
            decimal importe_m1 = 0;
            decimal m2unitario = 0;
            decimal importe_m2 = 0;
            decimal costotemp = 0;
            // The entered price is first brought into the sale currency when it was typed in the
            // other one; the sale-currency unit becomes that price and the other currency's unit
            // is converted from it with _tipocambioventa. For example a quantity of 2 at 58.50
            // gives a sale-currency amount of 117.00.
            bool esm1 = _idmonedaventa == ClassM1Loc.IdMoneda;
            if (esm1 == true)
            {
                costotemp = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    precioingresado = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, precioingresado, _tipocambioventa);
                }
                m1unitario = precioingresado;
                importe_m1 = Math.Round(cantidad * precioingresado, 2);
                m2unitario = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, m1unitario, this._tipocambioventa);
                importe_m2 = Math.Round(cantidad * m2unitario, 2);
            }
            bool esm2 = _idmonedaventa == ClassM2Loc.IdMoneda;
            if (esm2 == true)
            {
                costotemp = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);
                if (idmoneda == ClassM1Loc.IdMoneda)
                {
                    precioingresado = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precioingresado, _tipocambioventa);
                }
                m2unitario = precioingresado;
                importe_m2 = Math.Round(cantidad * precioingresado, 2);
                m1unitario = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, m2unitario, this._tipocambioventa);
                importe_m1 = Math.Round(cantidad * m1unitario, 2);
            }
            // importem1 is the amount in the sale currency, using the price after any conversion
            // above.
            decimal importem1 = Math.Round(cantidad * precioingresado, 2);
            b = costotemp > 0;
            if (b == false)
            {
                return false;
            }
            // A line with a percentage discount has its margin searched so that the price derived
            // from cost and margin meets the discounted price; a line without one gets its margin
            // from the price directly.
            bool conoferta = descuento > 0;
            if (conoferta == true)
            {
                decimal traslado = 0;
                decimal retenido = 0;
                ClassAb.GetTrasladoTasa(imp, ref traslado, ref retenido);
                // precioespecialcondescuento is the discount amount and precioespecialsondesucento
                // the price after it; for example 200.00 at 15 percent gives 30.00 and 170.00.
                decimal precioespecialcondescuento = Math.Round(precioingresado * (descuento / 100), 2);
                decimal precioespecialsondesucento = Math.Round(precioingresado - precioespecialcondescuento, 2);
                // GetMargen gives a first margin; the loops below then move it in steps of
                // 0.000001 until GetPrecio no longer lands on the far side of the discounted
                // price. Each loop stops at the first margin that crosses or meets the target, so
                // the result is within one step of it.
                decimal margenpor = ClassAb.GetMargen(precioespecialsondesucento, costotemp, traslado, retenido);
                decimal precioordenado = ClassAb.GetPrecio(costotemp, margenpor, descuento, imp);
                if (precioordenado > precioespecialsondesucento)
                {
                    bool b2 = true;
                    margenpor = margenpor - 0.000001M;
                    do
                    {
                        precioordenado = ClassAb.GetPrecio(costotemp, margenpor, descuento, imp);
                        b2 = precioordenado > precioespecialsondesucento;
                        margenpor = b2 ? (margenpor - 0.000001M) : margenpor;

                    } while (b2);
                }
                else if (precioordenado < precioespecialsondesucento)
                {
                    bool b3 = true;
                    margenpor = margenpor + 0.000001M;
                    do
                    {
                        precioordenado = ClassAb.GetPrecio(costotemp, margenpor, descuento, imp);
                        b3 = precioordenado < precioespecialsondesucento;
                        margenpor = b3 ? (margenpor + 0.000001M) : margenpor;

                    } while (b3);
                }
                // Each block derives a unit discount, a second unit through GetUnitario with the
                // transferred and withheld tax rates, and two amounts of quantity times unit
                // rounded to two decimals, for the three sets of discount columns stored below.
                decimal m1unitariodescuentom1 = precioespecialcondescuento;
                decimal m2unitariodescuentom1 = ClassAb.GetUnitario(m1unitariodescuentom1, traslado, retenido, 2);
                decimal importem1descuentom1 = Math.Round(cantidad * m1unitariodescuentom1, 2);
                decimal importem2descuentom1 = Math.Round(cantidad * m2unitariodescuentom1, 2);
                decimal m1unitariodescuentom1m1 = precioespecialcondescuento;
                decimal m2unitariodescuentom1m1 = ClassAb.GetUnitario(m1unitariodescuentom1, traslado, retenido, 2);
                decimal importem1descuentom1m1 = Math.Round(cantidad * m1unitariodescuentom1, 2);
                decimal importem2descuentom1m1 = Math.Round(cantidad * m2unitariodescuentom1m1, 2);
                decimal m2unitariodescuentom2m1 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precioespecialcondescuento, _tipocambioventa);
                decimal m1unitariodescuentom2m1 = ClassAb.GetUnitario(m2unitariodescuentom2m1, traslado, retenido, 2);
                decimal importem1descuentom2m1 = Math.Round(cantidad * m2unitariodescuentom2m1, 2);
                decimal importem2descuentom2m1 = Math.Round(cantidad * m1unitariodescuentom2m1, 2);
                b = ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp,
                                                                    margenpor,
                                                                    descuento,
                                                                    m1unitariodescuentom1,
                                                                    m2unitariodescuentom1,
                                                                    importem1descuentom1,
                                                                    importem2descuentom1,
                                                                    m1unitariodescuentom1m1,
                                                                    m2unitariodescuentom1m1,
                                                                    importem1descuentom1m1,
                                                                    importem2descuentom1m1,
                                                                    m2unitariodescuentom2m1,
                                                                    m1unitariodescuentom2m1,
                                                                    importem1descuentom2m1,
                                                                    importem2descuentom2m1,
                                                                    precioingresado,
                                                                    importem1,
                                                                    m1unitario,
                                                                    importe_m1,
                                                                    m2unitario,
                                                                    importe_m2);
            }
            // Without a discount only the margin, the entered price and the converted units and
            // amounts are stored.
            if (!conoferta)
            {
                decimal margen = ClassAb.GetMargen(precioingresado, costotemp, imp);
                b = ClassTicTempLoc.UpdateCTicketDetMargen(idtemp,
                                                           margen,
                                                           precioingresado,
                                                           importem1,
                                                           m1unitario,
                                                           importe_m1,
                                                           m2unitario,
                                                           importe_m2);
            }
            return b;
        }
        /// <summary>
        /// Like SetPrecio, with the same checks and currency conversion, but writes the new price
        /// and margin only for lines without a percentage discount. For a discounted line nothing
        /// is written and the method returns true, since b still holds the result of the cost
        /// check.
        /// </summary>
        private bool SetPrecioModificado(int idtemp, int idmoneda, decimal precioingresado)
        {
            bool b = precioingresado >= 1;
            if (b == false)
            {
                return false;
            }
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
            b = ClassAb.DatatableWhithRows(dt);
            if (b == false)
            {
                return false;
            }
            string impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable imp = ClassImpueLoc.LeerImpuestosPorIds(impuestos);
            b = ClassAb.DatatableWhithRows(imp);
            if (b == false)
            {
                return false;
            }

            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["ctd_cantidad"]);
            decimal descuento = Convert.ToDecimal(dt.Rows[0]["ctd_descuentoporciento"]);
            decimal m1unitario = 0;
            decimal importe_m1 = 0;
            decimal m2unitario = 0;
            decimal importe_m2 = 0;
            decimal costotemp = 0;
            bool esm1 = _idmonedaventa == ClassM1Loc.IdMoneda;
            if (esm1 == true)
            {
                costotemp = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    precioingresado = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, precioingresado, _tipocambioventa);
                }
                m1unitario = precioingresado;
                importe_m1 = Math.Round(cantidad * precioingresado, 2);
                m2unitario = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, m1unitario, this._tipocambioventa);
                importe_m2 = Math.Round(cantidad * m2unitario, 2);
            }
            bool esm2 = _idmonedaventa == ClassM2Loc.IdMoneda;
            if (esm2 == true)
            {
                costotemp = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);
                if (idmoneda == ClassM1Loc.IdMoneda)
                {
                    precioingresado = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precioingresado, _tipocambioventa);
                }
                m2unitario = precioingresado;
                importe_m2 = Math.Round(cantidad * precioingresado, 2);
                m1unitario = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, m2unitario, this._tipocambioventa);
                importe_m1 = Math.Round(cantidad * m1unitario, 2);
            }
            decimal importem1 = Math.Round(cantidad * precioingresado, 2);
            b = costotemp > 0;
            if (b == false)
            {
                return false;
            }
            bool conoferta = descuento > 0;
            if (!conoferta)
            {
                decimal margen = ClassAb.GetMargen(precioingresado, costotemp, imp);
                b = ClassTicTempLoc.UpdateCTicketDetMargen(idtemp,
                                                           margen,
                                                           precioingresado,
                                                           importem1,
                                                           m1unitario,
                                                           importe_m1,
                                                           m2unitario,
                                                           importe_m2);
            }
            return b;
        }
        /// <summary>
        /// Saves a weighed quantity together with the margin derived from the price returned by the
        /// scale dialog. Returns false when the line has no tax list, its taxes cannot be read, its
        /// cost is not positive, or the line no longer exists.
        /// </summary>
        private bool SetPesado(int idarticulo, int idtemp, decimal cantidad, decimal precio)
        {
            // The quantity passed to GetSepararEspecial is _CalcCantidad rounded to three
            // decimals, while the stored quantity and discount amounts use the cantidad argument.
            decimal cantidadrenglon = Math.Round(_CalcCantidad, 3);
            string impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            // A tax list of "0" means the line has no taxes, and the line is not updated.
            bool b = impuestos != "0";
            if (b == false)
            {
                return false;
            }
            DataTable imp = ClassImpueLoc.LeerImpuestosPorIds(impuestos);
            b = ClassAb.DatatableWhithRows(imp);
            if (b == false)
            {
                return false;
            }
            decimal costotemp = 0;
            bool esm1 = _idmonedaventa == ClassM1Loc.IdMoneda;
            if (esm1 == true)
            {
                costotemp = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
            }
            bool esm2 = _idmonedaventa == ClassM2Loc.IdMoneda;
            if (esm2 == true)
            {
                costotemp = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);
            }
            b = costotemp > 0;
            if (b == false)
            {
                return false;
            }
            // The margin comes from the price from the dialog, the sale-currency cost and the
            // line's taxes.
            decimal margen = ClassAb.GetMargen(precio, costotemp, imp);
            decimal cantidadsep1 = 0;
            decimal cantidadsep2 = 0;
            GetSepararEspecial(idarticulo, cantidadrenglon, out cantidadsep1, out cantidadsep2);
            DataTable dttemp = ClassTicTempLoc.LeerCTicketDet(idtemp);
            b = ClassAb.DatatableWhithRows(dttemp);
            if (b == false)
            {
                return false;
            }
            decimal descuento = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuento"]);
            decimal descuento_unitariom1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentounitario"]);
            decimal descuento_m1m1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentom1"]);
            decimal descuento_unitario_m1m1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentounitariom1"]);
            decimal descuento_m2m1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentom2"]);
            decimal descuento_unitario_m2m1 = Convert.ToDecimal(dttemp.Rows[0]["ctd_descuentounitariom2"]);
            // Discount amounts are rescaled to the new quantity exactly as in SetCantidad1,
            // rounding each product to two decimals.
            decimal descuento_importem1 = Math.Round(cantidad * descuento, 2);
            decimal descuento_importe_unitariom1 = Math.Round(cantidad * descuento_unitariom1, 2);
            decimal descuento_importem1m1 = Math.Round(cantidad * descuento_m1m1, 2);
            decimal descuento_importe_unitariom1m1 = Math.Round(cantidad * descuento_unitario_m1m1, 2);
            decimal descuento_importem2m1 = Math.Round(cantidad * descuento_m2m1, 2);
            decimal descuento_importe_unitariom2m1 = Math.Round(cantidad * descuento_unitario_m2m1, 2);
            b = ClassTicTempLoc.UpdateCTicketDetMargenyCantidad(idtemp,
                                                                margen,
                                                                cantidad,
                                                                cantidadsep1,
                                                                cantidadsep2,
                                                                descuento_importem1,
                                                                descuento_importe_unitariom1,
                                                                descuento_importem1m1,
                                                                descuento_importe_unitariom1m1,
                                                                descuento_importem2m1,
                                                                descuento_importe_unitariom2m1);
            return b;
        }
        /// <summary>
        /// Reapplies the article's own discount to a line after its quantity changes, using the
        /// article's current price and cost rather than the values stored on the line. Returns
        /// without changes when the line is missing, the article has no id or no discount, or the
        /// line has no taxes.
        /// </summary>
        private void SetOferta(int idtemp)
        {
            DataTable tcd = ClassTicTempLoc.LeerCTicketDet(idtemp);
            Boolean b = ClassAb.DatatableWhithRows(tcd);
            if (b == false)
            {
                return;
            }
            int id = Convert.ToInt32(tcd.Rows[0]["ctd_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(tcd.Rows[0]["ctd_cantidad"]);
            // ClassArtLoc is a shared form field; loading the article here replaces whatever
            // article another method loaded before.
            ClassArtLoc = new claseArticulosaLocal(id, _idsuco, 1);
            decimal preciom1s1 = ClassArtLoc.PrecioM1;
            decimal costom1s1 = ClassArtLoc.CostoUnidadM1;
            decimal porcdesc = ClassArtLoc.Descuento;
            b = ClassArtLoc.IdArticulo > 0 && porcdesc > 0;
            if (b == false)
            {
                return;
            }
            decimal preciom1s2 = 0;
            // PrecioPorHorario returns in preciom1s2 the price that applies at the current time,
            // starting from the article's base currency 1 price; the discount is computed on that
            // price.
            ClassA.PrecioPorHorario(id, _idsuco, preciom1s1, out preciom1s2);
            string impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            b = impuestos != "0";
            if (b == false)
            {
                return;
            }
            DataTable imp = ClassImpueLoc.LeerImpuestosPorIds(impuestos);
            b = ClassAb.DatatableWhithRows(imp);
            if (b == false)
            {
                return;
            }
            decimal traslado = 0;
            decimal retenido = 0;
            ClassAb.GetTrasladoTasa(imp, ref traslado, ref retenido);
            // For example a scheduled price of 80.00 and a 10 percent discount give a discount of
            // 8.00 and a discounted price of 72.00, the target for the margin search below.
            decimal precioespecialcondescuento = Math.Round(preciom1s2 * (porcdesc / 100), 2);
            decimal precioespecialsondesucento = Math.Round(preciom1s2 - precioespecialcondescuento, 2);
            // Same search as in SetPrecio: start from GetMargen, then move the margin in steps of
            // 0.000001 until GetPrecio with the article's cost no longer lands on the far side of
            // the discounted price.
            decimal margenpor = ClassAb.GetMargen(precioespecialsondesucento, costom1s1, traslado, retenido);
            decimal precioordenado = ClassAb.GetPrecio(costom1s1, margenpor, porcdesc, imp);
            if (precioordenado > precioespecialsondesucento)
            {
                bool b2 = true;
                margenpor = margenpor - 0.000001M;
                do
                {
                    precioordenado = ClassAb.GetPrecio(costom1s1, margenpor, porcdesc, imp);
                    b2 = precioordenado > precioespecialsondesucento;
                    margenpor = b2 ? (margenpor - 0.000001M) : margenpor;
                } while (b2);
            }
            else if (precioordenado < precioespecialsondesucento)
            {
                bool b3 = true;
                margenpor = margenpor + 0.000001M;
                do
                {
                    precioordenado = ClassAb.GetPrecio(costom1s1, margenpor, porcdesc, imp);
                    b3 = precioordenado < precioespecialsondesucento;
                    margenpor = b3 ? (margenpor + 0.000001M) : margenpor;
                } while (b3);
            }
            decimal m1unitariodescuentom1 = precioespecialcondescuento;
            decimal m2unitariodescuentom1 = ClassAb.GetUnitario(m1unitariodescuentom1, traslado, retenido, 2);
            decimal importem1descuentom1 = Math.Round(cantidad * m1unitariodescuentom1, 2);
            decimal importem2descuentom1 = Math.Round(cantidad * m2unitariodescuentom1, 2);
            decimal m1unitariodescuentom1m1 = precioespecialcondescuento;
            decimal m2unitariodescuentom1m1 = ClassAb.GetUnitario(m1unitariodescuentom1, traslado, retenido, 2);
            decimal importem1descuentom1m1 = Math.Round(cantidad * m1unitariodescuentom1, 2);
            decimal importem2descuentom1m1 = Math.Round(cantidad * m2unitariodescuentom1m1, 2);
            decimal m2unitariodescuentom2m1 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precioespecialcondescuento, this._tipocambioventa);
            decimal m1unitariodescuentom2m1 = ClassAb.GetUnitario(m2unitariodescuentom2m1, traslado, retenido, 2);
            decimal importem1descuentom2m1 = Math.Round(cantidad * m2unitariodescuentom2m1, 2);
            decimal importem2descuentom2m1 = Math.Round(cantidad * m1unitariodescuentom2m1, 2);
            // The result of the update is not checked, so a failed write leaves the line with its
            // earlier offer values and the caller continues.
            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp,
                                                               margenpor,
                                                               porcdesc,
                                                               m1unitariodescuentom1,
                                                               m2unitariodescuentom1,
                                                               importem1descuentom1,
                                                               importem2descuentom1,
                                                               m1unitariodescuentom1m1,
                                                               m2unitariodescuentom1m1,
                                                               importem1descuentom1m1,
                                                               importem2descuentom1m1,
                                                               m2unitariodescuentom2m1,
                                                               m1unitariodescuentom2m1,
                                                               importem1descuentom2m1,
                                                               importem2descuentom2m1);
        }
        /// <summary>
        /// Applies the courtesy treatment through SetCortesiaBase only when the article's
        /// attributes include "cortesia". Loading the attributes replaces the shared ClassAtriLoc
        /// field.
        /// </summary>
        private void SetCortesia(int idarticulo, int idtemp)
        {
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            bool b = ClassAtriLoc.Atributos.Contains("cortesia");
            if (b == true)
            {
                SetCortesiaBase(idtemp);
            }
        }
    }
}
