/*
 * Windows Forms screen that lists supplier orders, searched by free-text folio, by month or by
 * date range, and shows the lines of the selected order in a second grid below the list. The month
 * and range searches can be narrowed to one supplier. Every search ends in CargarPedido, which
 * refills the order grid and then calls CargarDetalle and CargarDetallePie, and both of those read
 * the folio from the selected order row. The month combo box and order grid handlers check
 * ActiveControl, so index or row changes made from code do not start a second load. New, edit and
 * export open modal forms; delete reads the answer from _Respuesta after the question dialog
 * returns. The chosen order and the supplier choice travel through the static claseTemporalv
 * fields, which are reset before and after use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Order list for suppliers. The result of picking an order goes back to the caller through the
    /// static claseTemporalv.Seleccionado and claseTemporalv.IdPedido, not through this form.
    /// </summary>
    public class frmPedidosAProveedor : Form
    {
        /// <summary>
        /// Its GridWhithRows, GridWhithRowsSel and DatatableWhithRows checks guard the grid and
        /// table reads below, and each caller returns early when a check fails.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Only builds the controls; the first data load waits for the Shown event.
        /// </summary>
        public frmPedidosAProveedor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Supplier filter for the month and range searches. Zero means all suppliers;
        /// QuitarFiltros resets it to zero.
        /// </summary>
        private int _IdProveedor;
        /// <summary>
        /// SeleccionarProveedor empties this list before the supplier picker opens and, when a
        /// selection is reported, takes element 0 as the filter.
        /// </summary>
        public List<int> _ListaProveedoresInt { get; set; } = new List<int>();
        /// <summary>
        /// Cleared together with _ListaProveedoresInt before the supplier picker opens.
        /// </summary>
        public string _ListaProveedoresStr { get; set; }
        /// <summary>
        /// Set by the caller before showing the form. It only controls whether the select menu item
        /// is visible.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Filled in by the question dialog in BorrarPedido. It is reset to false before asking, so
        /// closing the dialog without answering counts as "no".
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// True while the detail grid is expanded. It starts false, so the first click on the
        /// detail button shrinks the order grid.
        /// </summary>
        private bool _Detalle;
        /// <summary>
        /// Swapped onto the detail button by BtnDetalle_Click: _ImgArriba while collapsed,
        /// _ImgAbajo while expanded.
        /// </summary>
        private Image _ImgArriba = Properties.Resources.arriba32;
        private Image _ImgAbajo = Properties.Resources.abajo32;

        private readonly CultureInfo mexico;
        /// <summary>
        /// Created in Inicializar with the argument 1. Only its IdSucursal is read, to build the
        /// branch-specific ClassAmbArtLoc.
        /// </summary>
        private claseMireDor ClassOr;
        /// <summary>
        /// Serves the three LeerPedido overloads, LeerDetallePedido and both delete calls.
        /// </summary>
        private clasePedidosProveedores ClassPedProve = new clasePedidosProveedores();
        /// <summary>
        /// Starts as a default instance and is replaced in Inicializar by one built for the current
        /// branch.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Supplies the month list bound to cbMeses.
        /// </summary>
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

        #region control_general

        private void frmPedidosAProveedor_Load(object sender, EventArgs e)
        {
            // The form is shifted 10 pixels left and made 20 wider and 10 taller than the working
            // area, so its border falls outside the screen edges.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// F1 to F5 reach the menu items through their ShortcutKeys, so only Page Down and Escape
        /// are handled here. Page Down runs SeleccionarPedido even when the select item is hidden
        /// because _Seleccionar is false.
        /// </summary>
        private void frmPedidosAProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down. KeyPreview is true, so this works whichever control has
                // focus.
                case Keys.Next:
                    SeleccionarPedido();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmPedidosAProveedor_Shown(object sender, EventArgs e)
        {
            // Runs in Shown rather than Load so the Focus calls act on a visible form.
            Inicializar();
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarPedido();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoPedido();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarPedido();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarPedido();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarPedido();
        }

        private void toolProveedor_Click(object sender, EventArgs e)
        {
            SeleccionarProveedor();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion control_general

        #region control_pedidos

        /// <summary>
        /// Folio search: passes the trimmed text to the string overload of LeerPedido and ignores
        /// _IdProveedor and the dates. Any exception from the lookup or the grid fill ends the
        /// handler without a message.
        /// </summary>
        private void txtFolio_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change to the text clears both grids and the other filters first, so the
                // folio search never mixes with month or range results.
                dgvPedidos.Rows.Clear();
                dgvDetalle.Rows.Clear();
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                // Focus moves back to the text box before SelectedIndex changes, so cbMeses is not
                // the active control and its handler skips a month load.
                txtFolio.Focus();
                cbMeses.SelectedIndex = 0;
                // The header label reads BUSCAR while folio results are listed; QuitarFiltros sets
                // it back to PROVEEDOR.
                lblNombreProveedor.Text = "BUSCAR";
                // Searches only when the trimmed text has more than one character. "7" clears the
                // grids, "17" searches.
                if (txtFolio.Text.Trim().Length > 1)
                {
                    DataTable dtPedido = ClassPedProve.LeerPedido(txtFolio.Text.Trim());
                    CargarPedido(dtPedido);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter on the folio box moves to the month list, where Enter loads that month. Enter on
        /// the start date moves to the end date, where Enter runs the range search.
        /// </summary>
        private void txtFolio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbMeses.Focus();
                    break;
            }
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to the user's own changes. Code elsewhere sets SelectedIndex to 0
            // without triggering a month reload.
            if (ActiveControl == cbMeses)
            {
                // SelectedValue comes from the mes_id member bound in Inicializar, so the month
                // number is taken from the list data, not from the index.
                CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
            }
        }

        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter reloads the month even when the index has not changed, which
                    // SelectedIndexChanged would not do.
                    CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
                    break;
            }
        }

        private void pbMeses_Click(object sender, EventArgs e)
        {
            CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;
            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarRango();
                    break;
            }
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        private void dgvPedidos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the detail reload while rows are added from code, because the grid does not
            // have focus then.
            if (ActiveControl == dgvPedidos)
            {
                // The entering row is marked selected before it is read, because CargarDetalle and
                // CargarDetallePie read SelectedRows[0] and the selection may not have moved yet
                // when RowEnter fires.
                this.dgvPedidos.Rows[e.RowIndex].Selected = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        /// <summary>
        /// The order grid starts 356 high at y 171, so it ends at 527, where the 200-high detail
        /// grid at y 327 also ends, and the order grid covers it. Shrinking by 206 leaves a
        /// 150-high grid ending at 321, just above the detail grid.
        /// </summary>
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // Both branches must use the same 206 pixel offset, or each toggle would leave the
            // order grid a different height.
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                dgvPedidos.Height += 206;
                _Detalle = false;
                dgvDetalle.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _ImgAbajo;
                dgvPedidos.Height -= 206;
                _Detalle = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }


        #endregion control_pedidos

        private void Inicializar()
        {
            // The shared selection state is cleared on open, so a value left over from an earlier
            // use of this form is never read.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdPedido = 0;
            ClassOr = new claseMireDor(1);
            // Rebuilds ClassAmbArtLoc for this branch before its InventarioBinario flag is read
            // just below.
            ClassAmbArtLoc = new claseAmbArtLocal(ClassOr.IdSucursal);
            // The second quantity, balance and unit columns are shown only when the branch uses
            // InventarioBinario.
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcSaldo2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUnidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            // _Seleccionar must be set before the form is shown, because it is read only here.
            toolSeleccionar.Visible = _Seleccionar;

            dtpFechaInicio.Focus();
            // DisplayMember and ValueMember are set before DataSource. The combo box is not the
            // active control while DataSource and SelectedIndex change, so those changes start no
            // load, and the single CargarMeses call below does the first one.
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();

            // Assumes the list from ListaMeses has month n at index n, with index 0 being the
            // entry the other filters reset to.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            CargarMeses(DateTime.Now.Month);
            cbMeses.Focus();
        }

        private void SeleccionarProveedor()
        {
            // Because the filter is cleared first, a cancelled picker leaves it at zero (all
            // suppliers) without reloading, so the grid keeps the previous results until the next
            // search.
            _IdProveedor = 0;
            // The picker adds the chosen ids to the emptied list.
            _ListaProveedoresInt.Clear();
            _ListaProveedoresStr = string.Empty;
            using (frmProveedores frm = new frmProveedores())
            {
                // The picker is owned by this form while open, so it stays above it.
                // RemoveOwnedForm runs before the using block disposes the picker.
                AddOwnedForm(frm);
                frm._Seleccionar = true;
                frm._Ventana = "frmPedidos";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }

            // Only the first entry of _ListaProveedoresInt is used as the filter, even when
            // several suppliers were listed.
            if (claseTemporalv.Seleccionado)
            {
                _IdProveedor = _ListaProveedoresInt[0];
                // Month index 0 and today's dates are set so the new supplier filter starts from a
                // neutral month search.
                cbMeses.SelectedIndex = 0;
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                // This runs after _IdProveedor is set, so the reload already filters by the new
                // supplier.
                CargarMeses(Convert.ToInt32(cbMeses.SelectedValue));
            }
            // Reset after reading, so the next dialog starts without a stale selection.
            claseTemporalv.Seleccionado = false;
        }

        /// <summary>
        /// Puts the screen back to the state Inicializar leaves: no supplier, today's dates, the
        /// current month selected and loaded.
        /// </summary>
        private void QuitarFiltros()
        {
            _IdProveedor = 0;
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            // Focus goes to the end date before SelectedIndex changes, so the combo box handler
            // does not load the month a second time.
            dtpFechaFin.Focus();
            cbMeses.SelectedIndex = DateTime.Now.Month;
            lblNombreProveedor.Text = "PROVEEDOR";
            CargarMeses(DateTime.Now.Month);
        }

        /// <summary>
        /// The month overload of LeerPedido takes the month first and the supplier second, both
        /// int, so swapping them still compiles. The range overload instead takes the supplier
        /// first.
        /// </summary>
        private void CargarMeses(int Mes)
        {
            Cursor = Cursors.WaitCursor;
            DataTable dtPedido = ClassPedProve.LeerPedido(Mes, _IdProveedor);
            CargarPedido(dtPedido);
            // Month searches put both date pickers back on today. The pickers show the date range
            // only after a range search.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;

            Cursor = Cursors.Default;
            cbMeses.Focus();
        }

        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            dtpFechaFin.Focus();

            // Setting the index from code does not reload, because the combo box is not the active
            // control here.
            cbMeses.SelectedIndex = 0;

            // Only the date part of each picker is passed, so the time of day never narrows the
            // range.
            DataTable dtPedido = ClassPedProve.LeerPedido(_IdProveedor, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            CargarPedido(dtPedido);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rows.Add fills cells by position, so the ten values must follow the column order of the
        /// Columns.AddRange call in InitializeComponent, ending with the hidden supplier id.
        /// </summary>
        private void CargarPedido(DataTable dtPedido)
        {
            dgvPedidos.Rows.Clear();
            bool Datos = ClassAb.DatatableWhithRows(dtPedido);
            if (Datos)
            {
                foreach (DataRow Fila in dtPedido.Rows)
                {
                    // Subtotal and total are always formatted, so zero shows 0.00. IVA and tax
                    // show blank when zero or negative, because only a value above zero is
                    // formatted.
                    decimal iva = Convert.ToDecimal(Fila["ped_iva"]);
                    decimal impuesto = Convert.ToDecimal(Fila["ped_impuesto"]);
                    // Zero tax shows as a blank cell instead of "0.00". The format puts 1234.5 as
                    // "1,234.50", using the separators of the current culture.
                    string cIva = iva > 0 ? iva.ToString("###,##0.00") : string.Empty;
                    string cImpuesto = impuesto > 0 ? impuesto.ToString("###,##0.00") : string.Empty;

                    // The date is cut to the culture's short date, so the time stored with the
                    // order is not shown.
                    dgvPedidos.Rows.Add(
                        Fila["ped_id"],
                        Convert.ToDateTime(Fila["ped_fecha"]).ToShortDateString(),
                        Fila["ped_nombreproveedor"],
                        Convert.ToDecimal(Fila["ped_subtotal"]).ToString("###,##0.00"),
                        cIva,
                        cImpuesto,
                        Convert.ToDecimal(Fila["ped_total"]).ToString("###,##0.00"),
                        Fila["ped_usuario"],
                        Fila["ped_observaciones"],
                        Fila["ped_idproveedor"]);
                }
            }
            // Runs even when there are no rows, so the detail grid and footer are cleared together
            // with the list.
            CargarDetalle();
            CargarDetallePie();
        }

        /// <summary>
        /// The detail grid is cleared first, so an empty order list or an order with no lines
        /// leaves it empty.
        /// </summary>
        private void CargarDetalle()
        {
            dgvDetalle.Rows.Clear();
            bool Datos = ClassAb.GridWhithRows(dgvPedidos, 0);
            if (Datos == false)
            {
                return;
            }

            // Reads the first selected row; the grid has MultiSelect off and FullRowSelect on.
            int Fila = dgvPedidos.SelectedRows[0].Index;
            // The folio is read back from the grid cell, not kept in a field, so it matches
            // whatever row is selected at call time.
            int _Folio = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcFolio"].Value);

            DataTable dtDetalle = ClassPedProve.LeerDetallePedido(_Folio);
            Datos = ClassAb.DatatableWhithRows(dtDetalle);
            if (Datos == false)
            {
                return;
            }
            foreach (DataRow Fila2 in dtDetalle.Rows)
            {
                int idArticulo = Convert.ToInt32(Fila2["pedd_idarticulo"]);
                decimal cantidad = Convert.ToDecimal(Fila2["pedd_cantidad"]);
                decimal saldo = Convert.ToDecimal(Fila2["pedd_saldo"]);
                decimal cantidad2 = Convert.ToDecimal(Fila2["pedd_cantidad2"]);
                decimal saldo2 = Convert.ToDecimal(Fila2["pedd_saldo2"]);
                decimal costo = Convert.ToDecimal(Fila2["pedd_costo"]);
                string sIva = Fila2["pedd_iva"].ToString();
                string sImpuesto = Fila2["pedd_impuesto"].ToString();
                string sImporte = Fila2["pedd_importe"].ToString();
                string codigo = Fila2["pedd_codigo"].ToString();
                string nombre = Fila2["pedd_articulo"].ToString();
                string umedida = Fila2["pedd_unidaddemedida"].ToString();
                string umedida2 = Fila2["pedd_unidaddemedida2"].ToString();
                // Every detail row gets the PESOS label.
                string moneda = "PESOS";

                // Quantities show as whole numbers unless they have a fraction: 5 shows "5" and
                // 2.5 shows "2.500". Balances use "0.###", so 2.5 shows "2.5".
                string sCantidad2 = cantidad.ToString("0");
                string sSaldo2 = saldo.ToString("0.###");
                string sCantidad1 = cantidad2.ToString("0");
                string sSaldo1 = saldo2.ToString("0.###");

                // Only positive quantities get three decimals. A negative fractional value keeps
                // the rounded "0" format, so -1.5 shows "-2".
                if (cantidad > 0)
                {
                    decimal modulo = cantidad % 1;
                    if (modulo > 0)
                    {
                        sCantidad2 = cantidad.ToString("0.000");
                    }
                }
                if (cantidad2 > 0)
                {
                    decimal modulo = cantidad2 % 1;
                    if (modulo > 0)
                    {
                        sCantidad1 = cantidad2.ToString("0.000");
                    }
                }

                // Thirteen values go in column order. pedd_cantidad fills the first column,
                // CANTIDAD, and pedd_cantidad2 fills the fourth, CANTIDAD 2, which Inicializar
                // hides unless InventarioBinario is set. Costo uses the same format as the order
                // totals, while IVA, tax and amount go in as the row's own text.
                dgvDetalle.Rows.Add(sCantidad2, sSaldo2, umedida, sCantidad1, sSaldo1, umedida2, costo.ToString("###,##0.00"), sIva, sImpuesto, sImporte, codigo, nombre, moneda);

                if (moneda == "DOLAR")
                {
                    dgvDetalle.Rows[dgvDetalle.RowCount - 1].Cells["dgvcMoneda"].Style.BackColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// The footer shows folio and supplier of the selected order, e.g. 17 | supplier name. It
        /// is blanked first, so it stays empty when the order grid has no rows.
        /// </summary>
        private void CargarDetallePie()
        {
            lblPedido.Text = string.Empty;
            bool Datos = ClassAb.GridWhithRows(dgvPedidos, 0);
            if (Datos == false)
            {
                return;
            }
            int Fila = dgvPedidos.SelectedRows[0].Index;
            string folio = dgvPedidos.Rows[Fila].Cells["dgvcFolio"].Value.ToString();
            string nombreProveedor = dgvPedidos.Rows[Fila].Cells["dgvcProveedor"].Value.ToString();

            lblPedido.Text = folio + " | " + nombreProveedor;
        }

        private void SeleccionarPedido()
        {
            // Cleared first, so closing the form by returning early here still reports that
            // nothing was selected.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdPedido = 0;

            // Selecting, editing and exporting check with GridWhithRowsSel, while the detail
            // loaders and BorrarPedido check with GridWhithRows.
            bool Datos = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
            if (Datos == false)
            {
                return;
            }
            int Fila = dgvPedidos.SelectedRows[0].Index;
            int _Folio = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcFolio"].Value, mexico);
            claseTemporalv.IdPedido = _Folio;
            claseTemporalv.Seleccionado = true;
            // Closing right after setting the static values is what hands the order to the screen
            // that opened this form.
            Close();
        }

        /// <summary>
        /// Opens the editor without IdPedido; ModificarPedido opens the same form with IdPedido set
        /// to the selected folio.
        /// </summary>
        private void NuevoPedido()
        {
            using (frmEditarPedidos frm = new frmEditarPedidos())
            {
                frm.ShowDialog();
            }
            // After a new order, the list goes back to the current month with no supplier filter,
            // so the new order can appear.
            QuitarFiltros();
        }

        private void ModificarPedido()
        {
            bool Datos = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
            if (Datos == false)
            {
                return;
            }

            // Fila is read before the editor opens and reused after it closes to update the same
            // row.
            int Fila = dgvPedidos.SelectedRows[0].Index;
            int _Folio = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcFolio"].Value, mexico);

            using (frmEditarPedidos frm = new frmEditarPedidos())
            {
                frm.IdPedido = _Folio;
                frm.ShowDialog();
            }

            // The order is read again after editing and only this row is updated, so the list
            // keeps its position and selection. From here on, ClassPedProve holds the instance
            // loaded for this folio.
            ClassPedProve = new clasePedidosProveedores(_Folio);
            string cIva = ClassPedProve.Iva > 0 ? ClassPedProve.Iva.ToString("###,##0.00") : string.Empty;
            string cImpuesto = ClassPedProve.Impuesto > 0 ? ClassPedProve.Impuesto.ToString("###,##0.00") : string.Empty;

            // The folio, user and hidden supplier id cells keep the values from the last search.
            // The other cells are refreshed from the reloaded order with the same formats
            // CargarPedido uses.
            dgvPedidos.Rows[Fila].Cells["dgvcFecha"].Value = ClassPedProve.Fecha.ToShortDateString();
            dgvPedidos.Rows[Fila].Cells["dgvcProveedor"].Value = ClassPedProve.NombreProveedor;
            dgvPedidos.Rows[Fila].Cells["dgvcSubtotal"].Value = ClassPedProve.SubTotal.ToString("###,##0.00");
            dgvPedidos.Rows[Fila].Cells["dgvcIva"].Value = cIva;
            dgvPedidos.Rows[Fila].Cells["dgvcImpuesto"].Value = cImpuesto;
            dgvPedidos.Rows[Fila].Cells["dgvcTotal"].Value = ClassPedProve.Total.ToString("###,##0.00");
            dgvPedidos.Rows[Fila].Cells["dgvcObservaciones"].Value = ClassPedProve.Observaciones;
            CargarDetalle();
            CargarDetallePie();
            dgvPedidos.Focus();
        }

        private void BorrarPedido()
        {
            // The grid gets focus first, so any RowEnter raised while the row is removed passes
            // the ActiveControl check in dgvPedidos_RowEnter.
            dgvPedidos.Focus();
            bool Datos = ClassAb.GridWhithRows(dgvPedidos, 0);
            if (Datos == false)
            {
                return;
            }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PEDIDOS", "DESEA CONTINUAR ?", this);
            Datos = _Respuesta;
            if (!Datos)
            {
                return;
            }

            int Fila = dgvPedidos.SelectedRows[0].Index;
            int _Folio = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcFolio"].Value);

            // The header is deleted before its lines. The grid row is removed only after both
            // deletes return.
            ClassPedProve.DeletePedido(_Folio);
            ClassPedProve.DeleteDetallePedido(_Folio);
            ClassAv.Alerta(TipoAlerta.Ejec_Exitosa, "PEDIDOS", "PEDIDO BORRADO");
            // Fila was read before the removal. The detail reload after it uses whatever row the
            // grid selects next.
            dgvPedidos.Rows.RemoveAt(Fila);
            CargarDetalle();
            CargarDetallePie();
        }

        /// <summary>
        /// Reads the folio from the selected row the way ModificarPedido does and passes it as
        /// IdPedido to the export form. Nothing in this list changes afterwards.
        /// </summary>
        private void ExportarPedido()
        {
            bool Datos = ClassAb.GridWhithRowsSel(dgvPedidos, 0);
            if (Datos == false)
            {
                return;
            }
            int Fila = dgvPedidos.SelectedRows[0].Index;
            int _Folio = Convert.ToInt32(dgvPedidos.Rows[Fila].Cells["dgvcFolio"].Value);

            using (frmExportar frm = new frmExportar())
            {
                // "pedidosingle" tells the export form to export only the order given in IdPedido.
                frm.Mostrar = "pedidosingle";
                frm.IdPedido = _Folio;
                frm.ShowDialog();
            }
        }

        #region designer

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolNuevo;
        private ToolStripMenuItem toolModificar;
        private ToolStripMenuItem toolBorrar;
        private ToolStripMenuItem toolExportar;
        private ToolStripMenuItem toolProveedor;
        private GroupBox groupBox3;
        private TextBox txtFolio;
        private Label label7;
        private PictureBox pbRango;
        private DateTimePicker dtpFechaFin;
        private PictureBox pbMeses;
        private DateTimePicker dtpFechaInicio;
        private Label label2;
        private ComboBox cbMeses;
        private Label label3;
        private Label label4;
        private Label lblNombreProveedor;
        /// <summary>
        /// Added to Controls before dgvDetalle, so it is drawn in front where the two grids
        /// overlap.
        /// </summary>
        private DataGridView dgvPedidos;
        private DataGridView dgvDetalle;
        private ToolStripMenuItem toolSalir;
        private Button btnDetalle;
        private Label lblPedido;
        private ToolStripMenuItem toolSeleccionar;
        /// <summary>
        /// Looked up by the name dgvcFolio in every method that reads the selected order's folio.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcFolio;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcProveedor;
        private DataGridViewTextBoxColumn dgvcSubtotal;
        private DataGridViewTextBoxColumn dgvcIva;
        private DataGridViewTextBoxColumn dgvcImpuesto;
        private DataGridViewTextBoxColumn dgvcTotal;
        private DataGridViewTextBoxColumn dgvcUsuario;
        private DataGridViewTextBoxColumn dgvcObservaciones;
        /// <summary>
        /// Hidden column that receives ped_idproveedor as the last value added in CargarPedido.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdProveedor;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcSaldo;
        private DataGridViewTextBoxColumn dgvcUnidad;
        private DataGridViewTextBoxColumn dgvcCantidad2;
        private DataGridViewTextBoxColumn dgvcSaldo2;
        private DataGridViewTextBoxColumn dgvcUnidad2;
        private DataGridViewTextBoxColumn dgvcCosto;
        private DataGridViewTextBoxColumn dgvcIvaDetalle;
        private DataGridViewTextBoxColumn dgvcImpuestoDetalle;
        private DataGridViewTextBoxColumn dgvcImporte;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcMoneda;

        /// <summary>
        /// Disposes the designer container, if there is one, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of each Columns.AddRange call here sets the positional order that CargarPedido
        /// and CargarDetalle depend on. The order grid uses FullRowSelect with MultiSelect off, and
        /// the detail grid uses CellSelect.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPedidosAProveedor));
            menuStrip1 = new MenuStrip();
            toolSeleccionar = new ToolStripMenuItem();
            toolNuevo = new ToolStripMenuItem();
            toolModificar = new ToolStripMenuItem();
            toolBorrar = new ToolStripMenuItem();
            toolExportar = new ToolStripMenuItem();
            toolProveedor = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            groupBox3 = new GroupBox();
            txtFolio = new TextBox();
            label7 = new Label();
            pbRango = new PictureBox();
            dtpFechaFin = new DateTimePicker();
            pbMeses = new PictureBox();
            dtpFechaInicio = new DateTimePicker();
            label2 = new Label();
            cbMeses = new ComboBox();
            label3 = new Label();
            label4 = new Label();
            lblNombreProveedor = new Label();
            dgvPedidos = new DataGridView();
            dgvcFolio = new DataGridViewTextBoxColumn();
            dgvcFecha = new DataGridViewTextBoxColumn();
            dgvcProveedor = new DataGridViewTextBoxColumn();
            dgvcSubtotal = new DataGridViewTextBoxColumn();
            dgvcIva = new DataGridViewTextBoxColumn();
            dgvcImpuesto = new DataGridViewTextBoxColumn();
            dgvcTotal = new DataGridViewTextBoxColumn();
            dgvcUsuario = new DataGridViewTextBoxColumn();
            dgvcObservaciones = new DataGridViewTextBoxColumn();
            dgvcIdProveedor = new DataGridViewTextBoxColumn();
            dgvDetalle = new DataGridView();
            dgvcCantidad = new DataGridViewTextBoxColumn();
            dgvcSaldo = new DataGridViewTextBoxColumn();
            dgvcUnidad = new DataGridViewTextBoxColumn();
            dgvcCantidad2 = new DataGridViewTextBoxColumn();
            dgvcSaldo2 = new DataGridViewTextBoxColumn();
            dgvcUnidad2 = new DataGridViewTextBoxColumn();
            dgvcCosto = new DataGridViewTextBoxColumn();
            dgvcIvaDetalle = new DataGridViewTextBoxColumn();
            dgvcImpuestoDetalle = new DataGridViewTextBoxColumn();
            dgvcImporte = new DataGridViewTextBoxColumn();
            dgvcCodigo = new DataGridViewTextBoxColumn();
            dgvcNombre = new DataGridViewTextBoxColumn();
            dgvcMoneda = new DataGridViewTextBoxColumn();
            lblPedido = new Label();
            btnDetalle = new Button();
            menuStrip1.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)pbRango).BeginInit();
            ((ISupportInitialize)pbMeses).BeginInit();
            ((ISupportInitialize)dgvPedidos).BeginInit();
            ((ISupportInitialize)dgvDetalle).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.Transparent;
            menuStrip1.Dock = DockStyle.None;
            menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new ToolStripItem[] { toolSeleccionar, toolNuevo, toolModificar, toolBorrar, toolExportar, toolProveedor, toolSalir });
            menuStrip1.Location = new Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(518, 53);
            menuStrip1.TabIndex = 7;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionar
            // 
            toolSeleccionar.Image = Properties.Resources.seleccionar32;
            toolSeleccionar.ImageScaling = ToolStripItemImageScaling.None;
            toolSeleccionar.Name = "toolSeleccionar";
            toolSeleccionar.Size = new Size(107, 49);
            toolSeleccionar.Text = "PD SELECCIONAR";
            toolSeleccionar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSeleccionar.Visible = false;
            toolSeleccionar.Click += new EventHandler(toolSeleccionar_Click);
            // 
            // toolNuevo
            // 
            toolNuevo.Image = Properties.Resources.nuevo32;
            toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
            toolNuevo.Name = "toolNuevo";
            toolNuevo.ShortcutKeys = Keys.F1;
            toolNuevo.Size = new Size(72, 49);
            toolNuevo.Text = "F1 NUEVO";
            toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            toolNuevo.Click += new EventHandler(toolNuevo_Click);
            // 
            // toolModificar
            // 
            toolModificar.Image = Properties.Resources.modificar32;
            toolModificar.ImageScaling = ToolStripItemImageScaling.None;
            toolModificar.Name = "toolModificar";
            toolModificar.ShortcutKeys = Keys.F2;
            toolModificar.Size = new Size(94, 49);
            toolModificar.Text = "F2 MODIFICAR";
            toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolModificar.Click += new EventHandler(toolModificar_Click);
            // 
            // toolBorrar
            // 
            toolBorrar.Image = Properties.Resources.borrar32;
            toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
            toolBorrar.Name = "toolBorrar";
            toolBorrar.ShortcutKeys = Keys.F3;
            toolBorrar.Size = new Size(78, 49);
            toolBorrar.Text = "F3 BORRAR";
            toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolBorrar.Click += new EventHandler(toolBorrar_Click);
            // 
            // toolExportar
            // 
            toolExportar.Image = Properties.Resources.exportar32;
            toolExportar.ImageScaling = ToolStripItemImageScaling.None;
            toolExportar.Name = "toolExportar";
            toolExportar.ShortcutKeys = Keys.F4;
            toolExportar.Size = new Size(86, 49);
            toolExportar.Text = "F4 EXPORTAR";
            toolExportar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolExportar.Click += new EventHandler(toolExportar_Click);
            // 
            // toolProveedor
            // 
            toolProveedor.Image = Properties.Resources.proveedor32;
            toolProveedor.ImageScaling = ToolStripItemImageScaling.None;
            toolProveedor.Name = "toolProveedor";
            toolProveedor.ShortcutKeys = Keys.F5;
            toolProveedor.Size = new Size(111, 49);
            toolProveedor.Text = "F5 PROVEEDORES";
            toolProveedor.TextImageRelation = TextImageRelation.ImageAboveText;
            toolProveedor.Click += new EventHandler(toolProveedor_Click);
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(69, 49);
            toolSalir.Text = "ESC SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += new EventHandler(ToolSalir_Click);
            // 
            // groupBox3
            // 
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox3.Controls.Add(txtFolio);
            groupBox3.Controls.Add(label7);
            groupBox3.Controls.Add(pbRango);
            groupBox3.Controls.Add(dtpFechaFin);
            groupBox3.Controls.Add(pbMeses);
            groupBox3.Controls.Add(dtpFechaInicio);
            groupBox3.Controls.Add(label2);
            groupBox3.Controls.Add(cbMeses);
            groupBox3.Controls.Add(label3);
            groupBox3.Controls.Add(label4);
            groupBox3.Controls.Add(lblNombreProveedor);
            groupBox3.Location = new Point(12, 65);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(976, 100);
            groupBox3.TabIndex = 8;
            groupBox3.TabStop = false;
            // 
            // txtFolio
            // 
            txtFolio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtFolio.Location = new Point(27, 61);
            txtFolio.Name = "txtFolio";
            txtFolio.Size = new Size(150, 29);
            txtFolio.TabIndex = 0;
            txtFolio.TextChanged += new EventHandler(txtFolio_TextChanged);
            txtFolio.KeyDown += new KeyEventHandler(txtFolio_KeyDown);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(27, 45);
            label7.Name = "label7";
            label7.Size = new Size(49, 13);
            label7.TabIndex = 11;
            label7.Text = "BUSCAR";
            // 
            // pbRango
            // 
            pbRango.Cursor = Cursors.Hand;
            pbRango.ErrorImage = null;
            pbRango.Image = Properties.Resources.buscar32;
            pbRango.InitialImage = null;
            pbRango.Location = new Point(922, 58);
            pbRango.Name = "pbRango";
            pbRango.Size = new Size(32, 32);
            pbRango.TabIndex = 21;
            pbRango.TabStop = false;
            pbRango.Click += new EventHandler(pbRango_Click);
            // 
            // dtpFechaFin
            // 
            dtpFechaFin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFechaFin.Format = DateTimePickerFormat.Short;
            dtpFechaFin.Location = new Point(746, 61);
            dtpFechaFin.Name = "dtpFechaFin";
            dtpFechaFin.Size = new Size(170, 29);
            dtpFechaFin.TabIndex = 3;
            dtpFechaFin.KeyDown += new KeyEventHandler(dtpFechaFin_KeyDown);
            // 
            // pbMeses
            // 
            pbMeses.Cursor = Cursors.Hand;
            pbMeses.ErrorImage = null;
            pbMeses.Image = Properties.Resources.buscar32;
            pbMeses.InitialImage = null;
            pbMeses.Location = new Point(460, 58);
            pbMeses.Name = "pbMeses";
            pbMeses.Size = new Size(32, 32);
            pbMeses.TabIndex = 20;
            pbMeses.TabStop = false;
            pbMeses.Click += new EventHandler(pbMeses_Click);
            // 
            // dtpFechaInicio
            // 
            dtpFechaInicio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFechaInicio.Format = DateTimePickerFormat.Short;
            dtpFechaInicio.Location = new Point(570, 61);
            dtpFechaInicio.Name = "dtpFechaInicio";
            dtpFechaInicio.Size = new Size(170, 29);
            dtpFechaInicio.TabIndex = 2;
            dtpFechaInicio.KeyDown += new KeyEventHandler(dtpFechaInicio_KeyDown);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(567, 45);
            label2.Name = "label2";
            label2.Size = new Size(40, 13);
            label2.TabIndex = 13;
            label2.Text = "INICIO";
            // 
            // cbMeses
            // 
            cbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMeses.FlatStyle = FlatStyle.Flat;
            cbMeses.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbMeses.FormattingEnabled = true;
            cbMeses.Location = new Point(254, 61);
            cbMeses.Name = "cbMeses";
            cbMeses.Size = new Size(200, 29);
            cbMeses.TabIndex = 1;
            cbMeses.SelectedIndexChanged += new EventHandler(cbMeses_SelectedIndexChanged);
            cbMeses.KeyDown += new KeyEventHandler(cbMeses_KeyDown);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(743, 45);
            label3.Name = "label3";
            label3.Size = new Size(24, 13);
            label3.TabIndex = 14;
            label3.Text = "FIN";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(251, 45);
            label4.Name = "label4";
            label4.Size = new Size(29, 13);
            label4.TabIndex = 12;
            label4.Text = "MES";
            // 
            // lblNombreProveedor
            // 
            lblNombreProveedor.AutoSize = true;
            lblNombreProveedor.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNombreProveedor.ForeColor = Color.Green;
            lblNombreProveedor.Location = new Point(26, 10);
            lblNombreProveedor.Name = "lblNombreProveedor";
            lblNombreProveedor.Size = new Size(121, 25);
            lblNombreProveedor.TabIndex = 10;
            lblNombreProveedor.Text = "PROVEEDOR";
            // 
            // dgvPedidos
            // 
            dgvPedidos.AllowUserToAddRows = false;
            dgvPedidos.AllowUserToDeleteRows = false;
            dgvPedidos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvPedidos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvPedidos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvPedidos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPedidos.Columns.AddRange(new DataGridViewColumn[] { dgvcFolio, dgvcFecha, dgvcProveedor, dgvcSubtotal, dgvcIva, dgvcImpuesto, dgvcTotal, dgvcUsuario, dgvcObservaciones, dgvcIdProveedor });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvPedidos.DefaultCellStyle = dataGridViewCellStyle2;
            dgvPedidos.Location = new Point(12, 171);
            dgvPedidos.MultiSelect = false;
            dgvPedidos.Name = "dgvPedidos";
            dgvPedidos.ReadOnly = true;
            dgvPedidos.RowHeadersVisible = false;
            dgvPedidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPedidos.Size = new Size(976, 356);
            dgvPedidos.TabIndex = 4;
            dgvPedidos.RowEnter += new DataGridViewCellEventHandler(dgvPedidos_RowEnter);
            // 
            // dgvcFolio
            // 
            dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcFolio.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcFolio.HeaderText = "FOLIO";
            dgvcFolio.MinimumWidth = 100;
            dgvcFolio.Name = "dgvcFolio";
            dgvcFolio.ReadOnly = true;
            dgvcFolio.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcFecha
            // 
            dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcFecha.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcFecha.HeaderText = "FECHA";
            dgvcFecha.Name = "dgvcFecha";
            dgvcFecha.ReadOnly = true;
            dgvcFecha.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFecha.Width = 56;
            // 
            // dgvcProveedor
            // 
            dgvcProveedor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcProveedor.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcProveedor.HeaderText = "PROVEEDOR";
            dgvcProveedor.Name = "dgvcProveedor";
            dgvcProveedor.ReadOnly = true;
            dgvcProveedor.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcProveedor.Width = 92;
            // 
            // dgvcSubtotal
            // 
            dgvcSubtotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcSubtotal.HeaderText = "SUBTOTAL";
            dgvcSubtotal.Name = "dgvcSubtotal";
            dgvcSubtotal.ReadOnly = true;
            dgvcSubtotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSubtotal.Width = 75;
            // 
            // dgvcIva
            // 
            dgvcIva.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcIva.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcIva.HeaderText = "IVA";
            dgvcIva.Name = "dgvcIva";
            dgvcIva.ReadOnly = true;
            dgvcIva.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcIva.Width = 36;
            // 
            // dgvcImpuesto
            // 
            dgvcImpuesto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcImpuesto.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcImpuesto.HeaderText = "IMPUESTO";
            dgvcImpuesto.Name = "dgvcImpuesto";
            dgvcImpuesto.ReadOnly = true;
            dgvcImpuesto.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcImpuesto.Width = 79;
            // 
            // dgvcTotal
            // 
            dgvcTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcTotal.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcTotal.HeaderText = "TOTAL";
            dgvcTotal.Name = "dgvcTotal";
            dgvcTotal.ReadOnly = true;
            dgvcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcTotal.Width = 53;
            // 
            // dgvcUsuario
            // 
            dgvcUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcUsuario.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcUsuario.HeaderText = "USUARIO";
            dgvcUsuario.Name = "dgvcUsuario";
            dgvcUsuario.ReadOnly = true;
            dgvcUsuario.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUsuario.Width = 72;
            // 
            // dgvcObservaciones
            // 
            dgvcObservaciones.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcObservaciones.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcObservaciones.HeaderText = "OBSERVACIONES";
            dgvcObservaciones.Name = "dgvcObservaciones";
            dgvcObservaciones.ReadOnly = true;
            dgvcObservaciones.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcObservaciones.Width = 117;
            // 
            // dgvcIdProveedor
            // 
            dgvcIdProveedor.HeaderText = "id proveedor";
            dgvcIdProveedor.Name = "dgvcIdProveedor";
            dgvcIdProveedor.ReadOnly = true;
            dgvcIdProveedor.Visible = false;
            // 
            // dgvDetalle
            // 
            dgvDetalle.AllowUserToAddRows = false;
            dgvDetalle.AllowUserToDeleteRows = false;
            dgvDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = SystemColors.Control;
            dataGridViewCellStyle12.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.Padding = new Padding(2);
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDetalle.Columns.AddRange(new DataGridViewColumn[] { dgvcCantidad, dgvcSaldo, dgvcUnidad, dgvcCantidad2, dgvcSaldo2, dgvcUnidad2, dgvcCosto, dgvcIvaDetalle, dgvcImpuestoDetalle, dgvcImporte, dgvcCodigo, dgvcNombre, dgvcMoneda });
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = SystemColors.Window;
            dataGridViewCellStyle13.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle13.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle13.Padding = new Padding(2);
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            dgvDetalle.DefaultCellStyle = dataGridViewCellStyle13;
            dgvDetalle.Location = new Point(12, 327);
            dgvDetalle.MultiSelect = false;
            dgvDetalle.Name = "dgvDetalle";
            dgvDetalle.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Control;
            dataGridViewCellStyle14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            dgvDetalle.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dgvDetalle.RowHeadersVisible = false;
            dgvDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvDetalle.Size = new Size(976, 200);
            dgvDetalle.TabIndex = 18;
            // 
            // dgvcCantidad
            // 
            dgvcCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle15;
            dgvcCantidad.HeaderText = "CANTIDAD";
            dgvcCantidad.MinimumWidth = 100;
            dgvcCantidad.Name = "dgvcCantidad";
            dgvcCantidad.ReadOnly = true;
            dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcSaldo
            // 
            dgvcSaldo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle16;
            dgvcSaldo.HeaderText = "SALDO";
            dgvcSaldo.Name = "dgvcSaldo";
            dgvcSaldo.ReadOnly = true;
            dgvcSaldo.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSaldo.Width = 58;
            // 
            // dgvcUnidad
            // 
            dgvcUnidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            dgvcUnidad.DefaultCellStyle = dataGridViewCellStyle17;
            dgvcUnidad.HeaderText = "UM";
            dgvcUnidad.Name = "dgvcUnidad";
            dgvcUnidad.ReadOnly = true;
            dgvcUnidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUnidad.Width = 39;
            // 
            // dgvcCantidad2
            // 
            dgvcCantidad2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = Color.Lavender;
            dgvcCantidad2.DefaultCellStyle = dataGridViewCellStyle18;
            dgvcCantidad2.HeaderText = "CANTIDAD 2";
            dgvcCantidad2.Name = "dgvcCantidad2";
            dgvcCantidad2.ReadOnly = true;
            dgvcCantidad2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCantidad2.Width = 91;
            // 
            // dgvcSaldo2
            // 
            dgvcSaldo2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = Color.Lavender;
            dgvcSaldo2.DefaultCellStyle = dataGridViewCellStyle19;
            dgvcSaldo2.HeaderText = "SALDO 2";
            dgvcSaldo2.Name = "dgvcSaldo2";
            dgvcSaldo2.ReadOnly = true;
            dgvcSaldo2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSaldo2.Width = 69;
            // 
            // dgvcUnidad2
            // 
            dgvcUnidad2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = Color.Lavender;
            dgvcUnidad2.DefaultCellStyle = dataGridViewCellStyle20;
            dgvcUnidad2.HeaderText = "UM 2";
            dgvcUnidad2.Name = "dgvcUnidad2";
            dgvcUnidad2.ReadOnly = true;
            dgvcUnidad2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUnidad2.Width = 50;
            // 
            // dgvcCosto
            // 
            dgvcCosto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcCosto.DefaultCellStyle = dataGridViewCellStyle21;
            dgvcCosto.HeaderText = "COSTO";
            dgvcCosto.Name = "dgvcCosto";
            dgvcCosto.ReadOnly = true;
            dgvcCosto.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCosto.Width = 59;
            // 
            // dgvcIvaDetalle
            // 
            dgvcIvaDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcIvaDetalle.DefaultCellStyle = dataGridViewCellStyle22;
            dgvcIvaDetalle.HeaderText = "IVA";
            dgvcIvaDetalle.Name = "dgvcIvaDetalle";
            dgvcIvaDetalle.ReadOnly = true;
            dgvcIvaDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcIvaDetalle.Width = 36;
            // 
            // dgvcImpuestoDetalle
            // 
            dgvcImpuestoDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcImpuestoDetalle.DefaultCellStyle = dataGridViewCellStyle23;
            dgvcImpuestoDetalle.HeaderText = "IMPUESTO";
            dgvcImpuestoDetalle.Name = "dgvcImpuestoDetalle";
            dgvcImpuestoDetalle.ReadOnly = true;
            dgvcImpuestoDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcImpuestoDetalle.Width = 79;
            // 
            // dgvcImporte
            // 
            dgvcImporte.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcImporte.DefaultCellStyle = dataGridViewCellStyle24;
            dgvcImporte.HeaderText = "IMPORTE";
            dgvcImporte.Name = "dgvcImporte";
            dgvcImporte.ReadOnly = true;
            dgvcImporte.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcImporte.Width = 71;
            // 
            // dgvcCodigo
            // 
            dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle25;
            dgvcCodigo.HeaderText = "CODIGO";
            dgvcCodigo.Name = "dgvcCodigo";
            dgvcCodigo.ReadOnly = true;
            dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigo.Width = 67;
            // 
            // dgvcNombre
            // 
            dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombre.DefaultCellStyle = dataGridViewCellStyle26;
            dgvcNombre.HeaderText = "NOMBRE";
            dgvcNombre.Name = "dgvcNombre";
            dgvcNombre.ReadOnly = true;
            dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcNombre.Width = 72;
            // 
            // dgvcMoneda
            // 
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle27;
            dgvcMoneda.HeaderText = "MONEDA";
            dgvcMoneda.Name = "dgvcMoneda";
            dgvcMoneda.ReadOnly = true;
            dgvcMoneda.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // lblPedido
            // 
            lblPedido.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblPedido.AutoSize = true;
            lblPedido.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPedido.ForeColor = Color.Green;
            lblPedido.Location = new Point(109, 537);
            lblPedido.Name = "lblPedido";
            lblPedido.Size = new Size(81, 25);
            lblPedido.TabIndex = 139;
            lblPedido.Text = "PEDIDO";
            // 
            // btnDetalle
            // 
            btnDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDetalle.FlatStyle = FlatStyle.Flat;
            btnDetalle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetalle.Image = Properties.Resources.arriba25;
            btnDetalle.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetalle.Location = new Point(12, 533);
            btnDetalle.Name = "btnDetalle";
            btnDetalle.Size = new Size(91, 32);
            btnDetalle.TabIndex = 140;
            btnDetalle.Text = "DETALLE";
            btnDetalle.TextAlign = ContentAlignment.MiddleRight;
            btnDetalle.UseVisualStyleBackColor = true;
            btnDetalle.Click += new EventHandler(BtnDetalle_Click);
            // 
            // frmPedidosAProveedor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 577);
            Controls.Add(dgvPedidos);
            Controls.Add(btnDetalle);
            Controls.Add(lblPedido);
            Controls.Add(groupBox3);
            Controls.Add(menuStrip1);
            Controls.Add(dgvDetalle);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPedidosAProveedor";
            ShowInTaskbar = false;
            Text = "PEDIDOS";
            Load += new EventHandler(frmPedidosAProveedor_Load);
            Shown += new EventHandler(frmPedidosAProveedor_Shown);
            KeyDown += new KeyEventHandler(frmPedidosAProveedor_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)pbRango).EndInit();
            ((ISupportInitialize)pbMeses).EndInit();
            ((ISupportInitialize)dgvPedidos).EndInit();
            ((ISupportInitialize)dgvDetalle).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion designer
    }
}
