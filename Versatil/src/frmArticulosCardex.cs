/*
 * Shows a paged kardex of article movements in a grid, filtered by year, month, movement type and
 * free text, and by a single article when IdArticulo is above zero. Inicializar runs once the form
 * is shown: it fills the filter combos, marks every column name as visible and runs the first
 * search. BuscarCardex gets the matching row count and adjust sum, goes back to the first page and
 * calls LlenarPagina, which fetches one page of up to 50 rows starting at _LimiteInicio. The
 * paging buttons only move _LimiteInicio and refill the grid, so they reuse the current filters
 * without counting again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Kardex de artículos: los movimientos guardados en articuloscardex (altas, cambios de precio
    /// y costo, ventas, compras, inventarios, ajustes...) por año, mes, movimiento y texto; con
    /// IdArticulo solo los de ese artículo. Las columnas visibles las elige
    /// frmSeleccionarTerminalesArtCardex (Columnas).
    /// </summary>
    public partial class frmArticulosCardex : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// With the default 0, the queries get 0 as the article argument and the window title is
        /// left as designed; set it and Articulo before the form is shown.
        /// </summary>
        public int IdArticulo { get; set; } = 0;
        public string Articulo { get; set; } = string.Empty;
        /// <summary>
        /// Names of the columns to show, as frmSeleccionarTerminalesArtCardex lists them.
        /// </summary>
        public List<string> Columnas { get; set; } = new List<string>();
        /// <summary>
        /// Offset of the first row on the shown page; it stays a multiple of _PaginaTamano because
        /// it only moves by that step or resets to 0.
        /// </summary>
        private int _LimiteInicio = 0;
        private int _PaginaTamano = 50;
        /// <summary>
        /// Rows matching the last search; it drives the page count and stops Siguiente past the
        /// end.
        /// </summary>
        private int _Registros = 0;
        /// <summary>
        /// Column of the kardex table shown under each name of the column chooser.
        /// </summary>
        private readonly Dictionary<string, string> _Campos = new Dictionary<string, string>
        {
            { "MOVIMIENTO", "artc_movimiento" }, { "FECHA", "artc_fecha" }, { "SUCURSAL", "artc_sucursal" },
            { "TERMINAL", "artc_terminal" }, { "CODIGO", "artc_codigo" }, { "CODIGO ALTERNO", "artc_codigoalterno" },
            { "ARTICULO", "artc_articulo" }, { "UM COMPRA", "artc_umc" }, { "CONTENIDO", "artc_contenido" },
            { "UM VENTA", "artc_umv" }, { "CLAVE SAT", "artc_clavesat" }, { "COSTO", "artc_costo" },
            { "MARGEN", "artc_margen" }, { "PRECIO", "artc_precio" }, { "MONEDA", "artc_moneda" },
            { "MARCA", "artc_marca" }, { "FAMILIA", "artc_cla1" }, { "DEPARTAMENTO", "artc_cla2" },
            { "EXISTENCIA ANT", "artc_existenciaanterior" }, { "AJUSTE", "artc_existenciaajuste" }, { "EXISTENCIA NUEVA", "artc_existenciafinal" },
            { "COMPRA UMC", "artc_compraumc" }, { "COMPRA CONTENIDO", "artc_compracontenido" }, { "COMPRA UMV", "artc_compraumv" },
            { "COMPRA MONEDA", "artc_compramoneda" }, { "COMPRA COSTO", "artc_compracosto" }, { "COMPRA COSTO ANT", "artc_compracostoant" },
            { "VENTA PRECIO", "artc_ventaprecio" }, { "VENTA PRECIO ANT", "artc_ventaprecioant" }, { "ESCALA", "artc_escala" },
            { "ESCALA PRECIO", "artc_escalaprecio" }, { "CLIENTE", "artc_cliente" }, { "USUARIO", "artc_usuario" },
            { "RECIBO", "artc_ticket" }, { "RECIBO CANCELADO", "artc_ticketcancel" }, { "FACTURA", "artc_factura" },
            { "NOTA CREDITO", "artc_notacredito" }, { "COTIZACION", "artc_idcotizacion" }, { "COMPRA", "artc_idcompra" },
            { "TRASPASO SALIDA", "artc_idtraspasosalida" }, { "TRASPASO ENTRADA", "artc_idtraspasoentrada" }
        };
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Created only in Inicializar; BuscarCardex and LlenarPagina read its IdSucursal, so they
        /// must not run before the form has been shown.
        /// </summary>
        private claseMireDor ClassO;
        private claseArticulosa ClassArt = new claseArticulosa();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        #endregion

        public frmArticulosCardex()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosCardex_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmArticulosCardex_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    BuscarCardex();
                    break;
                case Keys.F2:
                    SeleccionarColumnas();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            BuscarCardex();
        }

        private void btnColumnas_Click(object sender, EventArgs e)
        {
            SeleccionarColumnas();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BuscarCardex();
            }
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            // On the first page nothing happens; Math.Max keeps the offset from going below zero.
            if (_LimiteInicio == 0) { return; }
            _LimiteInicio = Math.Max(0, _LimiteInicio - _PaginaTamano);
            LlenarPagina();
        }

        private void btnSiguiente_Click(object sender, EventArgs e)
        {
            // Example with 120 rows: at offset 50, 50 + 50 < 120 moves to 100; at offset 100, 100
            // + 50 >= 120, so the last page stays.
            if (_LimiteInicio + _PaginaTamano >= _Registros) { return; }
            _LimiteInicio += _PaginaTamano;
            LlenarPagina();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            if (IdArticulo > 0)
            {
                Text = "KARDEX | " + Articulo;
            }
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // Preselects by value, so the current year and month are chosen only if the lists hold
            // items whose id equals them.
            cbAnio.SelectedValue = DateTime.Now.Year;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            cbMeses.SelectedValue = DateTime.Now.Month;
            cbMovimientos.DisplayMember = "mov_nombre";
            cbMovimientos.ValueMember = "mov_id";
            cbMovimientos.DataSource = ClassDt.ListaMovsCardexArticulos();
            // Starts on the movement entry whose mov_id is 0.
            cbMovimientos.SelectedValue = 0;
            // Every chooser name is appended, so the grid always opens with all columns visible,
            // whatever Columnas held before.
            foreach (string nombre in _Campos.Keys)
            {
                Columnas.Add(nombre);
            }
            MostrarColumnas();
            BuscarCardex();
        }

        private void SeleccionarColumnas()
        {
            using (frmSeleccionarTerminalesArtCardex f = new frmSeleccionarTerminalesArtCardex())
            {
                f._Seleccion = "columnas";
                AddOwnedForm(f);
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            // Visibility is applied again after the dialog closes, so whatever Columnas holds then
            // takes effect.
            MostrarColumnas();
        }

        private void MostrarColumnas()
        {
            foreach (DataGridViewColumn col in dgvCardex.Columns)
            {
                // Matching is by header text, so each grid header must equal a key of _Campos
                // exactly.
                col.Visible = Columnas.Contains(col.HeaderText);
            }
        }

        private void BuscarCardex()
        {
            Cursor = Cursors.WaitCursor;
            // A new search always goes back to the first page.
            _LimiteInicio = 0;
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            int idmovimiento = Convert.ToInt32(cbMovimientos.SelectedValue);
            string letra = txtBuscar.Text.Trim();
            // Count and adjust sum take the same filters as the page query, so the label totals
            // cover every matching row, not just the shown page.
            _Registros = ClassArt.BuscarCardexContarRegistros(ClassO.IdSucursal, 0, idmovimiento, IdArticulo, anio, mes, letra);
            decimal ajustes = ClassArt.BuscarCardexSumarAjustes(ClassO.IdSucursal, 0, idmovimiento, IdArticulo, anio, mes, letra);
            lblTotales.Text = _Registros.ToString("###,##0") + " registros | ajuste " + ClassAb.DecimalToStr(ajustes, 3);
            LlenarPagina();
            Cursor = Cursors.Default;
        }

        private void LlenarPagina()
        {
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            int idmovimiento = Convert.ToInt32(cbMovimientos.SelectedValue);
            // The filters match those used for the totals in BuscarCardex; _LimiteInicio and
            // _PaginaTamano select the page.
            DataTable dt = ClassArt.BuscarCardex(ClassO.IdSucursal, 0, idmovimiento, IdArticulo, anio, mes, txtBuscar.Text.Trim(), true, _LimiteInicio, _PaginaTamano);
            // Clearing first keeps rows from the previous page out of the new one.
            dgvCardex.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int r = dgvCardex.Rows.Add();
                    foreach (DataGridViewColumn col in dgvCardex.Columns)
                    {
                        // Every grid column is filled, hidden ones included; a header missing from
                        // _Campos throws KeyNotFoundException, and the DataTable must contain each
                        // mapped column.
                        string campo = _Campos[col.HeaderText];
                        object valor = dr[campo];
                        // Dates are written day first with 24-hour time; decimals go through
                        // DecimalToStr with 3, as in the totals label; other values are stored as
                        // returned.
                        if (campo == "artc_fecha")
                        {
                            valor = Convert.ToDateTime(valor).ToString("dd/MM/yyyy HH:mm:ss");
                        }
                        else if (valor is decimal)
                        {
                            valor = ClassAb.DecimalToStr((decimal)valor, 3);
                        }
                        dgvCardex.Rows[r].Cells[col.Index].Value = valor;
                    }
                }
            }
            // Rounds up: 120 rows gives 2 + 1 = 3 pages, 100 rows gives exactly 2; with 0 rows the
            // box reads "1 | 0 pag".
            int paginas = _Registros / _PaginaTamano + (_Registros % _PaginaTamano > 0 ? 1 : 0);
            // Offset 100 is page 100 / 50 + 1 = 3.
            txtPaginacion.Text = (_LimiteInicio / _PaginaTamano + 1).ToString() + " | " + paginas.ToString() + " pag";
        }
        #endregion
    }
}
