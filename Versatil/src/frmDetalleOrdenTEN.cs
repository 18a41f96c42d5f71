/*
 * Shows and edits the line items of one order or budget in a grid, recomputes subtotal, taxes and
 * total after every change, and writes the lines back to storage. When the form is first shown,
 * Inicializar reads the order's tax flag, loads the two currencies and fills the grid from the
 * stored detail rows. Toolbar buttons append default article rows, while edit, delete, Enter and
 * double-click act on the selected row. Every change to rows, the tax flag or the currency ends in
 * CalcularTotales, which rebuilds the total fields that GuardarOrden later saves. _IdOrden must be
 * set before the form is shown, because loading, the tax toggle and saving all key on it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmDetalleOrdenTEN : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables       
        /// <summary>
        /// Running totals, rebuilt from zero by each CalcularTotales call. GuardarOrden saves
        /// whatever the last call left here, so these values are only current after a
        /// recalculation.
        /// </summary>
        private decimal _SubTotalOrden = decimal.Zero;
        private decimal _IvaOrden = decimal.Zero;
        private decimal _TotalOrden = decimal.Zero;
        private string _TotalLetra = string.Empty;

        /// <summary>
        /// _MonedaMaster is true while the first currency is active. CambiarMonedasTerminar flips
        /// it and sets _IdMoneda, _Moneda and _TipoCambio at the same time, so all four fields
        /// describe the same currency.
        /// </summary>
        private bool _MonedaMaster = false;
        private int _IdMoneda = 0;
        private string _Moneda = string.Empty;
        private decimal _TipoCambio = decimal.Zero;

        /// <summary>
        /// Mirrors the order's stored tax flag. When it is false, CalcularTotales still works out
        /// taxes for each row but drops them at the end.
        /// </summary>
        private bool _coniva = false;

        /// <summary>
        /// Order key used by every read and write. It must be assigned before the form is shown,
        /// because the Shown handler loads data with it straight away.
        /// </summary>
        public int _IdOrden { get; set; }
        public string _QuienLlama { get; set; }
        /// <summary>
        /// GuardarOrden sets this to false before its confirmation prompt and saves only if it
        /// reads true once the prompt returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        private System.Drawing.Image _imgcheck;
        private System.Drawing.Image _imgblanco;

        /// <summary>
        /// Culture used to parse the quantity, cost and margin cells when a row is opened for
        /// editing.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-Mx");

        claseMireDor ClassO;
        claseNorriDor ClassTaller = new claseNorriDor();
        claseImpuestos ClassImpu = new claseImpuestos();
        claseImpuestosRetenciones ClassRet = new claseImpuestosRetenciones();
        claseArticulosaLocal ClassArtLoc;
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmDetalleOrdenTEN() => InitializeComponent();

        #region Eventos
        private void frmDetalleOrdenTEN_Load(object sender, EventArgs e)
        {
            // Fills the primary screen's working area, which is the screen minus the taskbar, and
            // overrides the size set by the designer.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            // The same form serves budgets; for that caller value only the caption changes.
            if (_QuienLlama == "presupuesto")
            {
                this.Text = "DETALLE DEL PRESUPUESTO";
            }
        }
        private void frmDetalleOrdenTEN_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even while the grid has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
            }
        }
        /// <summary>
        /// Data loading runs on Shown rather than Load, so it happens after the form is first
        /// displayed.
        /// </summary>
        private void frmDetalleOrdenTEN_Shown(object sender, EventArgs e) => Inicializar();
        private void toolGuardar_Click(object sender, EventArgs e) => GuardarOrden();
        private void toolPieza_Click(object sender, EventArgs e)
        {
            // The argument picks which default article this button inserts; the four buttons pass
            // 1 to 4. The new row fills all 13 grid columns in designer order: quantity 1, unit
            // key, a fixed description, four empty flag cells, zero display and raw amounts, zero
            // unit price, then the article's cost, margin and id.
            int Id = ClassTaller.LeerIdArtPredeterminado(1);
            ClassArtLoc = new claseArticulosaLocal(Id, 1, 1);

            dgvDetalle.Rows.Add(1,
                                ClassArtLoc.UmVclave,
                                "PIEZA",
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                0,
                                0,
                                0,
                                ClassArtLoc.CostoUnidadM1,
                                ClassArtLoc.Margen,
                                Id);
        } 
        private void toolServicio_Click(object sender, EventArgs e)
        {
            // Same row layout as the part button, using default article 2 and a service
            // description.
            int Id = ClassTaller.LeerIdArtPredeterminado(2);
            ClassArtLoc = new claseArticulosaLocal(Id, 1, 1);

            dgvDetalle.Rows.Add(1,
                                ClassArtLoc.UmVclave,
                                "SERVICIO",
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                0,
                                0,
                                0,
                                ClassArtLoc.CostoUnidadM1,
                                ClassArtLoc.Margen,
                                Id);
        }
        private void ToolPiezaBratador_Click(object sender, EventArgs e)
        {
            // Differs from the plain part button only in passing 3 for the default article; the
            // description is the same.
            int Id = ClassTaller.LeerIdArtPredeterminado(3);
            ClassArtLoc = new claseArticulosaLocal(Id, 1, 1);

            dgvDetalle.Rows.Add(1,
                                ClassArtLoc.UmVclave,
                                "PIEZA",
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                0,
                                0,
                                0,
                                ClassArtLoc.CostoUnidadM1,
                                ClassArtLoc.Margen,
                                Id);
        }
        private void ToolServicioBratador_Click(object sender, EventArgs e)
        {
            // Passes 4 for the default article; otherwise the row matches the plain service row.
            int Id = ClassTaller.LeerIdArtPredeterminado(4);
            ClassArtLoc = new claseArticulosaLocal(Id, 1, 1);

            dgvDetalle.Rows.Add(1,
                                ClassArtLoc.UmVclave,
                                "SERVICIO",
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                string.Empty,
                                0,
                                0,
                                0,
                                ClassArtLoc.CostoUnidadM1,
                                ClassArtLoc.Margen,
                                Id);
        }
        private void toolModificar_Click(object sender, EventArgs e) => EditarDetalle();       
        private void toolBorrar_Click(object sender, EventArgs e) => QuitarDetalle();
        private void toolSalir_Click(object sender, EventArgs e) => Close();
        private void dgvDetalle_DoubleClick(object sender, EventArgs e) => EditarDetalle();
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys act only when the grid has rows, so Enter or Delete on an empty grid does
            // nothing.
            if (dgvDetalle.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        EditarDetalle();
                        // Suppressing the key stops the grid from also moving the current cell
                        // down a row.
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Delete:
                        QuitarDetalle();
                        break;                    
                }
            }
        }
        private void pbMoneda_Click(object sender, EventArgs e) => CambiarMonedas();
        private void pbIva_Click(object sender, EventArgs e)
        {
            // The check image doubles as the flag state: no image means tax is off. Each click
            // writes the new flag to storage at once, separately from saving the detail, and then
            // recomputes the totals.
            if (pbIva.Image == null)
            {
                pbIva.Image = _imgcheck;
                _coniva = true;

                ClassTaller.UpdateConIva(_IdOrden, 1);
            }
            else
            {
                pbIva.Image = null;
                _coniva = false;

                ClassTaller.UpdateConIva(_IdOrden, 0);
            }

            CalcularTotales();
        }
        #endregion

        #region Metodos y Funciones
        private void Inicializar()
        {
            // Built here so that its IdSucursal can be passed to the edit dialog.
            ClassO = new claseMireDor(1);

            // Assumes the order exists; an empty table would make Rows[0] throw.
            DataTable tblOrden = ClassTaller.LeerOrden(_IdOrden);
            _coniva = Convert.ToBoolean(tblOrden.Rows[0]["ord_coniva"]);

            if (_coniva)
            {
                pbIva.Image = _imgcheck;
            }

            // Order matters here. The first currency is made active and _MonedaMaster is set to
            // true before CargarDetalle runs, because CargarDetalle may toggle to the second
            // currency based on the stored rows.
            CargarMonedas();
            _MonedaMaster = true;
            _IdMoneda = ClassM1Loc.IdMoneda;
            _Moneda = ClassM1Loc.Descripcion;
            pbMoneda.Image = ClassM1Loc.Icono;
            lblMoneda.Text = ClassM1Loc.Descripcion;
            CargarDetalle();
            dgvDetalle.Focus();
        }
        private void CargarDetalle()
        {
            DataTable tblDetalle = ClassTaller.LeerDetalleOrden(_IdOrden);

            if (tblDetalle.Rows.Count > 0)
            {
                // Only the first stored row's currency is checked. If it is not the first
                // currency, a single toggle switches the form to the second currency before the
                // rows are shown.
                int Moneda = Convert.ToInt32(tblDetalle.Rows[0]["det_monedanacional"]);

                if (Moneda != ClassM1Loc.IdMoneda)
                {
                    CambiarMonedasTerminar();                    
                }
            }
          
            // Clears the grid so that a repeated load does not duplicate lines.
            dgvDetalle.Rows.Clear();

            foreach (DataRow dr in tblDetalle.Rows)
            {
                int IdArticulo = Convert.ToInt32(dr["det_idarticulo"]);
                ClassArtLoc = new claseArticulosaLocal(IdArticulo, 1, 1);

                // The quantity shows at most three decimals and drops trailing zeros, so 2.500
                // becomes "2.5" and 3 becomes "3". The amount keeps two decimals, so 1234.5
                // becomes "1234.50". The raw stored amount also goes into the hidden unformatted
                // column.
                string Cantidad = Convert.ToDecimal(dr["det_cantidad"]).ToString("##0.###");
                string Importe = Convert.ToDecimal(dr["det_importe"]).ToString("##0.00");

                dgvDetalle.Rows.Add(Cantidad,
                                    ClassArtLoc.UmVclave,
                                    dr["det_descripcion"],
                                    dr["det_trabajoextra"],
                                    dr["det_manoobra"],
                                    dr["det_pintura"],
                                    dr["det_repuesto"],
                                    Importe,
                                    dr["det_importe"],
                                    dr["det_preciounitario"],
                                    Convert.ToDecimal(dr["det_costom1"]),
                                    Convert.ToDecimal(dr["det_margen"]),
                                    IdArticulo);
            }

            // Totals are recomputed from the grid rows, not read from storage.
            CalcularTotales();
        }
        private void QuitarDetalle()
        {
            bool rows = ClassAb.GridWhithRows(dgvDetalle, 0);

            if (rows)
            {
                // Removes the selected row; MultiSelect is off, so at most one row is selected.
                dgvDetalle.Rows.RemoveAt(dgvDetalle.SelectedRows[0].Index);
                CalcularTotales();
            }
        }
        private void EditarDetalle()
        {
            bool rows = ClassAb.GridWhithRows(dgvDetalle, 0);

            if (rows)
            {
                // The index is kept so that the same row can be updated after the modal dialog
                // closes.
                int Row = dgvDetalle.SelectedRows[0].Index;

                int IdArticulo = Convert.ToInt32(dgvDetalle.Rows[Row].Cells["dgvcIdArticulo"].Value);
                decimal _Cantidad = Convert.ToDecimal(dgvDetalle.Rows[Row].Cells["dgvcCantidad"].Value, mexico);
                string _Descripcion = dgvDetalle.Rows[Row].Cells["dgvcDescripcion"].Value.ToString();
                // A flag cell holds "X" when set; any other text, including an empty string, reads
                // as false.
                bool _Trabajoextra = (dgvDetalle.Rows[Row].Cells["dgvcTrabajoExtra"].Value.ToString() == "X");
                bool _Manoobra = (dgvDetalle.Rows[Row].Cells["dgvcManoObra"].Value.ToString() == "X");
                bool _Pintura = (dgvDetalle.Rows[Row].Cells["dgvcPintura"].Value.ToString() == "X");
                bool _Repuesto = (dgvDetalle.Rows[Row].Cells["dgvcRepuesto"].Value.ToString() == "X");
                string _Precio = dgvDetalle.Rows[Row].Cells["dgvcPrecioUnitario"].Value.ToString();
                decimal _Costo = Convert.ToDecimal(dgvDetalle.Rows[Row].Cells["dgvcCostom1"].Value, mexico);
                decimal _Margen = Convert.ToDecimal(dgvDetalle.Rows[Row].Cells["dgvcMargen"].Value, mexico);

                // The dialog is modal. Its results come back through the static claseTemporalv
                // fields rather than through frm, which is disposed at the end of the using block.
                using (frmEditarArticuloTEN frm = new frmEditarArticuloTEN())
                {
                    frm.Cantidad = _Cantidad;
                    frm.Cantidad2 = 1;
                    frm.Descripcion = _Descripcion;
                    frm.PrecioUnitario = _Precio;
                    frm.Costo = _Costo;
                    frm.Margen = _Margen;
                    frm.Moneda = _Moneda;
                    frm.TipoCambio = _TipoCambio.ToString();
                    frm.Trabajoextra = _Trabajoextra;
                    frm.Manoobra = _Manoobra;
                    frm.Pintura = _Pintura;
                    frm.Repuesto = _Repuesto;
                    frm.IdSucursal = ClassO.IdSucursal;
                    frm.IdArticulo = IdArticulo;
                    frm.ShowDialog();
                }

                // Edited values are copied back only when IngresarDetalle is set. Both amounts are
                // zeroed and then rebuilt by CalcularTotales from the new quantity and price; the
                // cost and the article id are left unchanged.
                if (claseTemporalv.IngresarDetalle)
                {
                    // This format adds a group separator, so 1234.5 shows as "1,234.5" in a
                    // culture that groups with commas.
                    dgvDetalle.Rows[Row].Cells["dgvcCantidad"].Value = Convert.ToDecimal(claseTemporalv.Cantidad).ToString("###,##0.###");
                    dgvDetalle.Rows[Row].Cells["dgvcDescripcion"].Value = claseTemporalv.Descripcion;
                    dgvDetalle.Rows[Row].Cells["dgvcTrabajoExtra"].Value = claseTemporalv.TrabajoExtra;
                    dgvDetalle.Rows[Row].Cells["dgvcManoObra"].Value = claseTemporalv.ManoDeObra;
                    dgvDetalle.Rows[Row].Cells["dgvcPintura"].Value = claseTemporalv.Pintura;
                    dgvDetalle.Rows[Row].Cells["dgvcRepuesto"].Value = claseTemporalv.Repuesto;
                    dgvDetalle.Rows[Row].Cells["dgvcImporte"].Value = decimal.Zero;
                    dgvDetalle.Rows[Row].Cells["dgvcImporteSinFormato"].Value = decimal.Zero;
                    dgvDetalle.Rows[Row].Cells["dgvcPrecioUnitario"].Value = claseTemporalv.Precio;
                    dgvDetalle.Rows[Row].Cells["dgvcMargen"].Value = claseTemporalv.Margen;

                    CalcularTotales();
                }
            }
        }
        private void CalcularTotales()
        {
            // Every run starts from zero and resets the display, so with no rows the fields stay
            // at "0.00" and the amount-in-words box stays empty.
            _SubTotalOrden = decimal.Zero;
            _IvaOrden = decimal.Zero;
            _TotalOrden = decimal.Zero;
            _TotalLetra = string.Empty;

            txtSubtotal.Text = "0.00";
            txtIva.Text = "0.00";
            txtTotal.Text = "0.00";
            txtTotalLetra.Clear();

            bool rows = ClassAb.GridWhithRowsSel(dgvDetalle, 0);

            if (rows)
            {
                foreach (DataGridViewRow dgvr in dgvDetalle.Rows)
                {
                    int IdArticulo = Convert.ToInt32(dgvr.Cells["dgvcIdArticulo"].Value);
                    DataTable tblImpuestos = ClassImpu.LeerArticulosImpuestos(IdArticulo, 1);

                    decimal Cantidad = Convert.ToDecimal(dgvr.Cells["dgvcCantidad"].Value);
                    decimal PrecioUnitario = Convert.ToDecimal(dgvr.Cells["dgvcPrecioUnitario"].Value);
                    // The line amount is quantity times unit price, rounded to cents with
                    // decimal's default banker's rounding. For example, 3 × 33.333 = 99.999 gives
                    // 100.00, and a midpoint such as 0.125 rounds to 0.12.
                    decimal ImporteSF = Math.Round(Cantidad * PrecioUnitario, 2);
                    decimal Ieps = decimal.Zero;
                    decimal TotImportesAvanzados = decimal.Zero;
                    decimal ImpConAvanzado = decimal.Zero;
                    
                    dgvr.Cells["dgvcImporte"].Value = ImporteSF.ToString("###,##0.00");
                    dgvr.Cells["dgvcImporteSinFormato"].Value = ImporteSF;

                    // The first pass looks for an IEPS rate (key "003") and builds the amount
                    // including that tax; if several such rows exist, the last one wins. For
                    // example, an amount of 100 at 8% gives Ieps = 108.
                    foreach (DataRow dr in tblImpuestos.Rows)
                    {
                        string Clave = dr["imp_clavesat"].ToString();
                        decimal TasaIcP = (decimal.One + Convert.ToDecimal(dr["imp_tasa"]) / 100);

                        if (Clave == "003")
                        {
                            Ieps = Math.Round((ImporteSF * TasaIcP), 6);
                        }
                    }
                                       

                    // The second pass charges IVA on the IEPS-inclusive base when there is one,
                    // otherwise on the plain amount, and charges IEPS itself on the plain amount.
                    foreach (DataRow dr in tblImpuestos.Rows)
                    {
                        decimal Tasa = (Convert.ToDecimal(dr["imp_tasa"]) / 100);
                        string Clave = dr["imp_clavesat"].ToString();

                        decimal ImpCon = decimal.Zero;

                        switch (Clave)
                        {
                            case "001":
                            case "002": // IVA

                                if (Ieps > decimal.Zero)
                                {
                                    ImpCon = Math.Round((Ieps * Tasa), 2);
                                    TotImportesAvanzados += Math.Round((Ieps * Tasa), 2);
                                }
                                else
                                {
                                    ImpCon = Math.Round((ImporteSF * Tasa), 2);
                                    TotImportesAvanzados += Math.Round((ImporteSF * Tasa), 2);
                                }

                                break;
                            case "003": // IEPS

                                ImpCon = Math.Round((ImporteSF * Tasa), 2);
                                ImpConAvanzado += Math.Round((ImporteSF * Tasa), 2);

                                break;
                        }
                    }

                    // Example: an amount of 100 with 8% IEPS and 16% IVA gives IVA = 108 × 0.16 =
                    // 17.28 and IEPS = 8.00, so the row total is 125.28. That adds 100 to the
                    // subtotal and 25.28 to the tax. Without IEPS, 100 at 16% gives a tax of
                    // 16.00.
                    decimal ImporteIvaM1 = ImporteSF + TotImportesAvanzados + ImpConAvanzado;

                    _SubTotalOrden += ImporteSF;

                    _IvaOrden += TotImportesAvanzados;
                    _IvaOrden += ImpConAvanzado;

                    _TotalOrden += ImporteIvaM1;
                }

                // Without tax, the total falls back to the subtotal after the loop and the per-row
                // tax amounts are discarded.
                if (!_coniva)
                {
                    _TotalOrden = _SubTotalOrden;
                    _IvaOrden = decimal.Zero;
                    txtIva.Text = "0.00";
                }

                txtSubtotal.Text = _SubTotalOrden.ToString("###,##0.00");
                txtIva.Text = _IvaOrden.ToString("###,##0.00");
                txtTotal.Text = _TotalOrden.ToString("###,##0.00");

                // The amount is written in words only for a positive total. The currency wording
                // follows the active currency, chosen by comparing _IdMoneda with the first
                // currency's id.
                if (_TotalOrden > decimal.Zero)
                {
                    if (_IdMoneda == ClassM1Loc.IdMoneda)
                    {
                        _TotalLetra = "SON: " + ClassAb.NumeroALetras(_TotalOrden.ToString(), ClassM1Loc.Descripcion, ClassM1Loc.Simbolo);
                    }
                    else
                    {
                        _TotalLetra = "SON: " + ClassAb.NumeroALetras(_TotalOrden.ToString(), ClassM2Loc.Descripcion, ClassM2Loc.Simbolo);
                    }

                    txtTotalLetra.Text = _TotalLetra;
                }
            }
        }
        private void CargarMonedas()
        {
            // Reloads both currency objects from their stored ids and resets the exchange rate to
            // 1.
            int IdMonedaUno = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(IdMonedaUno);

            int IdMonedaDos = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(IdMonedaDos);

            _TipoCambio = decimal.One;
        }
        private void CambiarMonedas()
        {
            // The wait cursor stays on through both the toggle and the recalculation.
            Cursor = Cursors.WaitCursor;
            CambiarMonedasTerminar();
            CalcularTotales();
            Cursor = Cursors.Default;
        }
        private void CambiarMonedasTerminar()
        {
            // The toggle changes which currency labels the totals, which id is saved and which
            // rate is passed to the editor. CalcularTotales does not read _TipoCambio, so the grid
            // amounts themselves do not change here.
            if (_MonedaMaster)
            {
                _MonedaMaster = false;
                _IdMoneda = ClassM2Loc.IdMoneda;
                _Moneda = ClassM2Loc.Descripcion;
                _TipoCambio = ClassM2Loc.TipoCambio;
                pbMoneda.Image = ClassM2Loc.Icono;
                lblMoneda.Text = ClassM2Loc.Descripcion;
            }
            else
            {
                _MonedaMaster = true;
                _IdMoneda = ClassM1Loc.IdMoneda;
                _Moneda = ClassM1Loc.Descripcion;
                // The first currency always runs at a rate of 1.
                _TipoCambio = decimal.One;
                pbMoneda.Image = ClassM1Loc.Icono;
                lblMoneda.Text = ClassM1Loc.Descripcion;
            }
        }
        private void GuardarOrden()
        {
            bool rows = ClassAb.GridWhithRowsSel(dgvDetalle, 0);

            if (rows)
            {
                // Cleared first so that a true value left over from an earlier prompt cannot skip
                // the confirmation.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ORDENES", "DESEA CONTINUAR ?", this);

                if (_Respuesta)
                {
                    // Saving replaces the whole detail. All stored rows for the order are deleted,
                    // then each grid row is inserted in grid order with the active currency id and
                    // Inventariable fixed at 1.
                    ClassTaller.DeleteDetalleOrden(_IdOrden);

                    foreach (DataGridViewRow dgvr in dgvDetalle.Rows)
                    {
                        int IdArticulo = Convert.ToInt32(dgvr.Cells["dgvcIdArticulo"].Value);
                        decimal Cantidad = Convert.ToDecimal(dgvr.Cells["dgvcCantidad"].Value);
                        string Descripcion = dgvr.Cells["dgvcDescripcion"].Value.ToString();
                        string TrabajoExtra = dgvr.Cells["dgvcTrabajoExtra"].Value.ToString();
                        string ManoDeObra = dgvr.Cells["dgvcManoObra"].Value.ToString();
                        string Pintura = dgvr.Cells["dgvcPintura"].Value.ToString();
                        string Repuesto = dgvr.Cells["dgvcRepuesto"].Value.ToString();
                        decimal PrecioUnitario = Convert.ToDecimal(dgvr.Cells["dgvcPrecioUnitario"].Value);
                        // Uses the hidden raw amount column, not the formatted display text.
                        decimal Importe = Convert.ToDecimal(dgvr.Cells["dgvcImporteSinFormato"].Value);
                        decimal CostoM1 = Convert.ToDecimal(dgvr.Cells["dgvcCostom1"].Value);
                        decimal Margen = Convert.ToDecimal(dgvr.Cells["dgvcMargen"].Value);
                        int Inventariable = 1;

                        ClassTaller.InsertDetalleOrden(_IdOrden,
                                                        IdArticulo,
                                                        Cantidad,
                                                        Descripcion,
                                                        TrabajoExtra,
                                                        ManoDeObra,
                                                        Pintura,
                                                        Repuesto,
                                                        PrecioUnitario,
                                                        Importe,
                                                        CostoM1,
                                                        Margen,
                                                        Inventariable,
                                                        _IdMoneda);
                    }

                    ClassAv.Alerta(TipoAlerta.MsgInformacion, "ORDENES", "DETALLE INGRESADO");

                    // The totals come from the last CalcularTotales run; the second amount
                    // argument is always zero here.
                    ClassTaller.UpdateOrdenTotal(_IdOrden,
                                                _SubTotalOrden,
                                                decimal.Zero,
                                                _IvaOrden,
                                                _TotalOrden,
                                                _TotalLetra);
                }
            }
            else
            {
                // Reached when the grid check fails; nothing is deleted or written.
                ClassAv.Alerta(TipoAlerta.MsgAdvertencia, "ORDENES", "INGRESAR DETALLE");
            }
        }
        #endregion
    }
}
