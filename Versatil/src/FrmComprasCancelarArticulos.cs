/*
 * Lets the user pick, line by line, quantities to return from one purchase, then records the
 * return and lowers stock. Loading runs CargarCompra, which fills dgvCompras and then calls
 * CargarDetalle to fill dgvDetalle from the first grid's selected row. Each chosen quantity lives
 * in the hidden dgvcCantidadPorCancelarSinFormato cell, and every later pass treats a row as
 * chosen only when that cell is above zero. Saving updates each chosen detail and its stock, then
 * sums totals with tax, inserts a return header and then its detail rows. The header comes first
 * because the detail rows need its id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ZalviVan;
using System.Drawing;

namespace Versatil
{
    public partial class frmComprasCancelarArticulos : Form
    {
        /// <summary>
        /// Scratch image for the row CargarCompra is adding; it is reassigned for every row.
        /// </summary>
        Image _Img;
        /// <summary>
        /// Set from each purchase row in CargarCompra and later passed to the tax lookup, so with
        /// several rows the last one wins.
        /// </summary>
        int _IdSucursal = 0;
        /// <summary>
        /// Blank image shown for an unmarked line; the check image below marks a line with a
        /// quantity to return.
        /// </summary>
        Image _ImgBlanco = Properties.Resources.blanco32;
        Image _ImgMarca = Properties.Resources.check32;
        /// <summary>
        /// Must be set before the form is shown, because loading reads the purchase by this id; a
        /// value of 0 is passed to LeerCompras unchanged.
        /// </summary>
        public int IdCompra { get; set; } = 0;
        /// <summary>
        /// Overwritten for each returned product in the totals pass; it holds that product's rates
        /// as percentages.
        /// </summary>
        List<decimal> _TasasIvaImpuesto = new List<decimal>();
        /// <summary>
        /// Used for reading at load; TerminarCancelacion replaces it with an instance built from
        /// IdCompra, and its IdAlmacen then selects the warehouse whose stock is changed.
        /// </summary>
        ZalviVan.clasePorPagar ClassCompras = new ZalviVan.clasePorPagar();
        ZalviVan.claseImpuestos ClassImpuestos = new ZalviVan.claseImpuestos();
        ZalviVan.claseAlmacenesa ClassAlmacenes = new ZalviVan.claseAlmacenesa();
        /// <summary>
        /// Alerta resets this to false before each dialog, and ValidarSeleccionados reads it
        /// afterwards as the user's answer to the confirmation, so it stays false unless something
        /// sets it while the dialog is open.
        /// </summary>
        public bool Respuesta { get; set; } = false;

        public frmComprasCancelarArticulos()
        {
            InitializeComponent();
        }

        private void frmComprasCancelarArticulos_Load(object sender, EventArgs e)
        {
            // Moves the window 10 pixels past the left edge and makes it 20 wider and 10 taller
            // than the primary screen's working area, so its borders fall outside the screen.
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while a grid has focus.
        /// </summary>
        private void frmComprasCancelarArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Data loads only once the form is first displayed, so IdCompra set after construction is
        /// already in place.
        /// </summary>
        private void frmComprasCancelarArticulos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            TerminarCancelacion();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarDetalle();
        }

        private void toolDeshacer_Click(object sender, EventArgs e)
        {
            // Returns the selected line to its unmarked state; writing "0" to the hidden quantity
            // cell takes it out of every save pass and out of ValidarSeleccionados.
            if (dgvDetalle.RowCount > 0)
            {
                int index = dgvDetalle.SelectedCells[0].RowIndex;

                dgvDetalle.Rows[index].Cells["dgvcImagen"].Value = _ImgBlanco;
                dgvDetalle.Rows[index].Cells["dgvcCantidadPorCancelar"].Value = string.Empty;
                dgvDetalle.Rows[index].Cells["dgvcCantidadPorCancelarSinFormato"].Value = "0";
                dgvDetalle.Rows[index].Cells["dgvcMotivoDetalle"].Value = string.Empty;
                dgvDetalle.Rows[index].Cells["dgvObservacionesDetalle"].Value = string.Empty;
            }
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvDetalle_DoubleClick(object sender, EventArgs e)
        {
            ModificarDetalle();
        }

        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ModificarDetalle();
                    // Stops the grid's own Enter handling from moving the selection to the next
                    // row, so the edited row stays selected.
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void Inicializar()
        {
            CargarCompra();
            dgvDetalle.Focus();
        }

        /// <summary>
        /// Opens the per-line dialog only when ValidarCantidadCancelados accepts the selected row,
        /// so lines whose whole quantity is already returned are skipped.
        /// </summary>
        private void ModificarDetalle()
        {
            if (ValidarCantidadCancelados())
            {
                int index = dgvDetalle.SelectedCells[0].RowIndex;
                int idDetalle = Convert.ToInt32(dgvDetalle.Rows[index].Cells["dgvcIdDetalle"].Value);
                decimal cantSurtido = Convert.ToDecimal(dgvDetalle.Rows[index].Cells["dgvcCantidadSurtido"].Value);
                decimal cantCancelado = Convert.ToDecimal(dgvDetalle.Rows[index].Cells["dgvcCanceladoBandera"].Value);
                // What may still be returned: for example, 10 received minus 2.5 already returned
                // gives 7.5, shown as "7.500", while a whole result such as 8 is shown as "8".
                // Zero or less stays "0".
                decimal dispinible = cantSurtido - cantCancelado;
                string disponible = "0";
                if (dispinible > decimal.Zero)
                {
                    decimal mod = dispinible % 1;

                    if (mod > decimal.Zero)
                    {
                        disponible = dispinible.ToString("0.000");
                    }
                    else
                    {
                        disponible = dispinible.ToString("0");
                    }
                }

                // Fills the dialog with the line's current values, so reopening a marked line
                // shows what was entered earlier.
                frmPedirInfoCancelarArticulo frm = new frmPedirInfoCancelarArticulo();
                frm.Articulo = dgvDetalle.Rows[index].Cells["dgvcNombre"].Value.ToString();
                frm.Disponible = disponible;
                frm.CantidadPorCancelar = dgvDetalle.Rows[index].Cells["dgvcCantidadPorCancelar"].Value.ToString();
                frm.Motivo = dgvDetalle.Rows[index].Cells["dgvcMotivoDetalle"].Value.ToString();
                frm.Observaciones = dgvDetalle.Rows[index].Cells["dgvObservacionesDetalle"].Value.ToString();
                frm.ShowDialog();

                // After the dialog closes, a value other than "0" in claseTemporalv.Almacen is
                // taken as the new quantity and applied with the reason and observations. Both the
                // shown and hidden quantity cells get the same string, which later goes through
                // Convert.ToDecimal.
                if (claseTemporalv.Almacen != "0")
                {
                    dgvDetalle.Rows[index].Cells["dgvcImagen"].Value = _ImgMarca;
                    dgvDetalle.Rows[index].Cells["dgvcCantidadPorCancelar"].Value = claseTemporalv.Almacen;
                    dgvDetalle.Rows[index].Cells["dgvcCantidadPorCancelarSinFormato"].Value = claseTemporalv.Almacen;
                    dgvDetalle.Rows[index].Cells["dgvcMotivoDetalle"].Value = claseTemporalv.DescripcionMotivo;
                    dgvDetalle.Rows[index].Cells["dgvObservacionesDetalle"].Value = claseTemporalv.ObservacionInventario;

                }
            }
            dgvDetalle.Focus();
        }

        /// <summary>
        /// Does nothing unless at least one line is marked and the user confirms. Each of the three
        /// passes below walks the whole grid and repeats the quantity above zero filter.
        /// </summary>
        private void TerminarCancelacion()
        {
            if (ValidarSeleccionados())
            {
                //1) Mandar a cancelar los detalles
                //2) Mover las existencias
                ClassCompras = new ZalviVan.clasePorPagar(IdCompra);
                // First pass: updates each marked purchase detail and moves stock before any
                // totals or return records are written.
                foreach (DataGridViewRow item in dgvDetalle.Rows)
                {
                    decimal cantCancelado = Convert.ToDecimal(item.Cells["dgvcCantidadPorCancelarSinFormato"].Value);
                    if (cantCancelado > decimal.Zero)
                    {
                        int idDetalle = Convert.ToInt32(item.Cells["dgvcIdDetalle"].Value);
                        int idProducto = Convert.ToInt32(item.Cells["dgvcIdProductoDetalle"].Value);
                        string motivo = item.Cells["dgvcMotivoDetalle"].Value.ToString();
                        string observaciones = item.Cells["dgvObservacionesDetalle"].Value.ToString();

						ClassCompras.UpdateDetalle(idDetalle, cantCancelado, motivo, observaciones);
                        // Passes the negated quantity, so returning 3 units sends -3 to the
                        // warehouse read from ClassCompras.
                        ClassAlmacenes.UpdateExistencia(idProducto, ClassCompras.IdAlmacen, cantCancelado * -1, 0);

                    }
                }

                //3)Calcular totales finales y crear compra cancelada
                decimal subtotal = 0;
                decimal iva = 0;
                decimal total = 0;
                decimal _CantidadCancelada, _Precio, _ImporteArticuloCancelado, _IvaArticuloCancelado;
                // Second pass: builds the header totals from each line's cost and the sum of its
                // tax rates.
                foreach (DataGridViewRow item in dgvDetalle.Rows)
                {
                    decimal cantCancelado = Convert.ToDecimal(item.Cells["dgvcCantidadPorCancelarSinFormato"].Value);
                    if (cantCancelado > decimal.Zero)
                    {
                        int idProduct = Convert.ToInt32(item.Cells["dgvcIdProductoDetalle"].Value);
                        // Rates are loaded per product for the branch taken from the purchase, so
                        // lines with different products can carry different rates.
                        _TasasIvaImpuesto = ClassImpuestos.CargarIvasImpuestosDelArticulo(idProduct, _IdSucursal);

                        decimal x = 0;
                        foreach (decimal tasa in _TasasIvaImpuesto)
                        {
                            x += tasa;
                        }

                        // For example, rates 16 and 8 give x = 24 and a factor of 0.24. With 2
                        // units at 10.555, the amount rounds to 21.11, tax 5.0664 rounds to 5.07,
                        // and 26.18 is added to total.
                        decimal total_porcentaje = x / 100;

                        _CantidadCancelada = cantCancelado;
                        _Precio = Convert.ToDecimal(item.Cells["dgvcPrecioCoste"].Value);
                        // Math.Round with two digits uses round to even at a midpoint, and each
                        // line is rounded before it is summed.
                        _ImporteArticuloCancelado = Math.Round(_CantidadCancelada * _Precio, 2);
                        _IvaArticuloCancelado = Math.Round(_ImporteArticuloCancelado * total_porcentaje, 2);

                        subtotal = subtotal + _ImporteArticuloCancelado;
                        iva = iva + _IvaArticuloCancelado;
                        total = total + _ImporteArticuloCancelado + _IvaArticuloCancelado;
                    }
                }

                //4)Crear registro principal de compra cancelada
                int folio = Convert.ToInt32(dgvCompras.Rows[0].Cells["dgvcFolio"].Value);
                // The header data comes from the first dgvCompras row, which CargarCompra filled
                // from the purchase being returned. The return date comes from the date picker
                // without its time part.
                string serie = dgvCompras.Rows[0].Cells["dgvcDocSerie"].Value.ToString();
                string docFolio = dgvCompras.Rows[0].Cells["dgvcDocFolio"].Value.ToString();
                DateTime fechaOrg = Convert.ToDateTime(dgvCompras.Rows[0].Cells["dgvcFecha"].Value);
                int idProveedor = Convert.ToInt32(dgvCompras.Rows[0].Cells["dgvcIdProveedor"].Value);
                string proveedor = dgvCompras.Rows[0].Cells["dgvcProveedor"].Value.ToString();

                ClassCompras.InsertCompraDevolucion(folio, serie, docFolio, fechaOrg, idProveedor, proveedor, dtpFechaDevolucion.Value.Date, subtotal, iva, total);

                int idCompraDevolucion = 0;
                // Must follow InsertCompraDevolucion, because it reads the id of the return header
                // just inserted, and the detail rows below are linked to that id.
                idCompraDevolucion = ClassCompras.UltimaCompraDevolucionIngresada();

                //5)Crear detalle de compra cancelada
                foreach (DataGridViewRow item in dgvDetalle.Rows)
                {
                    // Third pass: writes one return detail per marked line, with the quantity
                    // passed as its text form.
                    decimal cantCancelado = Convert.ToDecimal(item.Cells["dgvcCantidadPorCancelarSinFormato"].Value);
                    if (cantCancelado > decimal.Zero)
                    {
                        decimal costo = Convert.ToDecimal(item.Cells["dgvcPrecioCoste"].Value);
                        // Here the amount is quantity times cost without rounding, while the
                        // header totals above used rounded amounts.
                        decimal importe = cantCancelado * costo;
                        int idProducto = Convert.ToInt32(item.Cells["dgvcIdProductoDetalle"].Value);
                        string codigo = item.Cells["dgvcCodigo"].Value.ToString();
                        string nombre = item.Cells["dgvcNombre"].Value.ToString();
                        string motivo = item.Cells["dgvcMotivoDetalle"].Value.ToString();
                        string observaciones = item.Cells["dgvObservacionesDetalle"].Value.ToString();

                        ClassCompras.InsertDetalleCompraDevolucion(idCompraDevolucion, idProducto, cantCancelado.ToString(), codigo, nombre, costo, importe, motivo, observaciones);

                    }
                }
                //6)Terminar
                Alerta(TipoAlerta.Exito, "COMPRAS", "ARTICULOS CANCELADOS");
                // Opens the export form for the new return id before this form closes.
                var frmInfoArticulos = new frmExportar { Mostrar = "comprasdevoluciones", IdDevolucionCompra = idCompraDevolucion };
                frmInfoArticulos.ShowDialog();
                this.Close();
            }
        }


        /// <summary>
        /// Clears and refills the purchase grid from LeerCompras, then loads the details. The shown
        /// purchase id goes into dgvcFolio, which later selects the details and is sent as the
        /// folio.
        /// </summary>
        private void CargarCompra()
        {
            dgvCompras.Rows.Clear();

            DataTable dt = ClassCompras.LeerCompras(IdCompra);
            foreach (DataRow row in dt.Rows)
            {
                _IdSucursal = Convert.ToInt32(row["cxp_idsucursal"]);
                int inventariado = Convert.ToInt32(row["cxp_inventariado"]);
                _Img = _ImgBlanco;
                if (inventariado == 1)
                {
                    _Img = _ImgMarca;
                }

                // Values follow the grid's column order. The visible document column joins series
                // and folio with a space, while the hidden series, folio and supplier id columns
                // keep the raw values for the return header.
                dgvCompras.Rows.Add(_Img, row["cxp_id"],
                    Convert.ToDateTime(row["cxp_fecha"]).ToShortDateString(),
                    row["cxp_serie"].ToString() + " " + row["cxp_folio"].ToString(),
                    row["prov_nombre"],
                    Convert.ToDecimal(row["cxp_saldo"]).ToString("$ ###,##0.00"),
                    Convert.ToDecimal(row["cxp_totalcargos"]).ToString("$ ###,##0.00"),
                    Convert.ToDateTime(row["cxp_fechavencimiento"]).ToShortDateString(),
                    row["cxp_observaciones"],
                    row["cxp_saldo"],
                    inventariado,
                    row["cxp_serie"],
                    row["cxp_folio"],
                    row["cxp_idproveedor"]);
            }

            CargarDetalle();
        }

        /// <summary>
        /// Fills the detail grid for the purchase selected in dgvCompras. With no purchase rows the
        /// grid is just left empty, and any exception while loading ends the fill early.
        /// </summary>
        private void CargarDetalle()
        {
            try
            {
                dgvDetalle.Rows.Clear();
                if (dgvCompras.RowCount > 0)
                {
                    int folio = Convert.ToInt32(dgvCompras.SelectedRows[0].Cells["dgvcFolio"].Value);

                    DataTable dt = ClassCompras.LeerDetalleCompraAll(folio);
                    foreach (DataRow item in dt.Rows)
                    {
                        // Quantities with a fraction show three decimals and whole ones show none:
                        // 4 shows "4" and 1.25 shows "1.250". A zero returned quantity shows
                        // blank, while a zero received quantity shows "0".
                        decimal cantidad = Convert.ToDecimal(item["cxpd_cantidad"]);
                        decimal cancelado = Convert.ToDecimal(item["cxpd_cancelados"]);
                        string cant = "0";
                        string cance = string.Empty;
                        if (cancelado > decimal.Zero)
                        {
                            decimal modc = cancelado % 1;
                            if (modc > decimal.Zero)
                            {
                                cance = cancelado.ToString("0.000");
                            }
                            else
                            {
                                cance = cancelado.ToString("0");
                            }
                        }
                        if (cantidad > decimal.Zero)
                        {
                            decimal mod = cantidad % 1;

                            if (mod > decimal.Zero)
                            {
                                cant = cantidad.ToString("0.000");
                            }
                            else
                            {
                                cant = cantidad.ToString("0");
                            }
                        }

                        // In column order the values are image, empty to-return text, received,
                        // cost to two decimals, code, name, returned text, empty reason and
                        // observations, then raw returned, "0" to-return, detail id and product
                        // id. The raw returned value feeds the checks in ValidarCantidadCancelados
                        // and ModificarDetalle.
                        dgvDetalle.Rows.Add(_ImgBlanco, string.Empty, cant, Convert.ToDecimal(item["cxpd_costo"]).ToString("##0.00"), item["cxpd_codigo"], item["cxpd_nombre"], cance, string.Empty, string.Empty,
                            item["cxpd_cancelados"], "0", item["cxpd_id"], item["cxpd_idarticulo"]);
                        // Lines that already have returns are shaded in four columns so they stand
                        // apart from untouched lines.
                        if (cancelado > decimal.Zero)
                        {
                            int row = dgvDetalle.RowCount - 1;
                            dgvDetalle.Rows[row].Cells["dgvcNombre"].Style.BackColor = Color.LightGray;
                            dgvDetalle.Rows[row].Cells["dgvcCancelado"].Style.BackColor = Color.LightGray;
                            dgvDetalle.Rows[row].Cells["dgvcMotivoDetalle"].Style.BackColor = Color.LightGray;
                            dgvDetalle.Rows[row].Cells["dgvObservacionesDetalle"].Style.BackColor = Color.LightGray;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stops at the first marked line. With none, it shows an information alert and returns
        /// false. Otherwise it shows the confirmation and returns Respuesta, so closing the dialog
        /// without an answer counts as no.
        /// </summary>
        private bool ValidarSeleccionados()
        {
            bool resultado = false;

            foreach (DataGridViewRow item in dgvDetalle.Rows)
            {
                decimal cantCancelado = Convert.ToDecimal(item.Cells["dgvcCantidadPorCancelarSinFormato"].Value);
                if (cantCancelado > decimal.Zero)
                {
                    resultado = true;
                    break;
                }
            }

            if (resultado == false)
            {
                Alerta(TipoAlerta.Informacion, "COMPRAS", "SELECCIONAR ARTICULOS");
                dgvDetalle.Focus();
            }


            if (resultado == true)
            {
                Alerta(TipoAlerta.Advertencia, "COMPRAS", "DESEA CONTINUAR ?");
                resultado = Respuesta;
            }

            return resultado;
        }

        /// <summary>
        /// True only when the grid has rows and the selected line is not fully returned. The
        /// selected cell's row is used because the grid selects single cells.
        /// </summary>
        private bool ValidarCantidadCancelados()
        {
            bool resultado = false;
            if (dgvDetalle.RowCount > 0)//si hay seleccionado algo
            {
                resultado = true;
                int index = dgvDetalle.SelectedCells[0].RowIndex;
                decimal cantSurtido = Convert.ToDecimal(dgvDetalle.Rows[index].Cells["dgvcCantidadSurtido"].Value);
                decimal cantCancelado = Convert.ToDecimal(dgvDetalle.Rows[index].Cells["dgvcCanceladoBandera"].Value);

                // Compares the raw received and returned values; when they are equal, nothing is
                // left to return and the line is refused.
                if (cantSurtido == cantCancelado)
                {
                    Alerta(TipoAlerta.Informacion, "COMPRAS", "ARTICULO CANCELADO");
                    resultado = false;
                    dgvDetalle.Focus();
                }
            }

            return resultado;
        }
        /// <summary>
        /// Shows the modal message box as an owned form of this one and removes the ownership
        /// afterwards. The using block disposes the box once it closes. Respuesta is reset to false
        /// first so an earlier answer cannot carry over.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (var frmAler = new frmMessageBox())
            {
                AddOwnedForm(frmAler);
                frmAler._Tipo = tipo;
                frmAler._Titulo = Titulo;
                frmAler._Mensaje = Mensaje;
                frmAler._Ventana = "frmComprasCancelarArticulos";
                frmAler.ShowDialog();
                RemoveOwnedForm(frmAler);
            }
        }
    }
}
