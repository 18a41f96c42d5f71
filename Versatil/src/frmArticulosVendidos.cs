/*
 * Searches sold items by a text and shows the results in the grid one page at a time. Buscar
 * stores the trimmed text and resets the offset, and BuscarPaginacion moves the offset by one
 * page. Both then call CargarPagina, which asks ClassArtLoc for rows using the saved text, the
 * offset and the page size. It rebuilds the grid and the range label from those rows. The saved
 * text and the offset are form state shared by all three methods, so a new search has to go
 * through Buscar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Articulos vendidos (REPORTES > ARTICULOS VENDIDOS): busca en los recibos de esta terminal
    /// los renglones cuyo codigo, codigo alterno, descripcion o cliente contienen el texto, y los
    /// muestra por paginas.
    /// </summary>
    public partial class frmArticulosVendidos : Form
    {
        claseAssortedBase ClassAb;
        /// <summary>
        /// Offset of the first row on the shown page, counted from 0. Only Buscar resets it, and
        /// BuscarPaginacion moves it in steps of _PaginaTamano.
        /// </summary>
        private int _LimiteInicio;
        /// <summary>
        /// Rows per page. The query limit and the last-page test in BuscarPaginacion both use it.
        /// </summary>
        private int _PaginaTamano;
        /// <summary>
        /// Search text saved by the last Buscar, so paging reuses it even if txtBuscar has been
        /// edited since.
        /// </summary>
        private string _Buscar;
        private claseArticulosaLocal ClassArtLoc;
        private claseAssortedv ClassAv;

        public frmArticulosVendidos()
        {
            _LimiteInicio = 0;
            _PaginaTamano = 50;
            _Buscar = string.Empty;
            ClassArtLoc = new claseArticulosaLocal();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        private void frmArticulosVendidos_Load(object sender, EventArgs e)
        {
            // Starting 10 pixels left of the screen and adding 20 to the width pushes the frame 10
            // pixels past each side edge. Adding 10 to the height pushes it 10 pixels past the
            // bottom of the working area.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmArticulosVendidos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is the PageDown key.
                case Keys.Next:
                    BuscarPaginacion("siguiente");
                    break;
                case Keys.PageUp:
                    BuscarPaginacion("anterior");
                    break;
            }
        }

        private void frmArticulosVendidos_Shown(object sender, EventArgs e)
        {
            txtBuscar.Focus();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    Buscar();
                    break;
            }
        }

        private void toolBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void toolAnterior_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("anterior");
        }

        private void toolSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("siguiente");
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion <<           Eventos                 >>

        #region <<              Metodos                 >>

        /// <summary>
        /// A new search starts at the first page.
        /// </summary>
        private void Buscar()
        {
            _Buscar = txtBuscar.Text.Trim();
            _LimiteInicio = 0;
            // The warning appears only for a new search that finds nothing. Paging never shows it.
            if (!CargarPagina())
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
            }
        }

        /// <summary>
        /// Moves one page; past the last page or before the first nothing changes.
        /// </summary>
        private void BuscarPaginacion(string direccion)
        {
            switch (direccion)
            {
                case "anterior":
                    // Already on the first page, so the grid is left as it is and nothing is
                    // reloaded.
                    if (_LimiteInicio == 0)
                    {
                        return;
                    }
                    _LimiteInicio = Math.Max(0, _LimiteInicio - _PaginaTamano);
                    CargarPagina();
                    break;
                case "siguiente":
                    // A page with fewer than 50 rows is taken as the last page. When a search has
                    // exactly 50 rows, the next page is still tried.
                    if (dgvArticulos.RowCount < _PaginaTamano)
                    {
                        return;
                    }
                    _LimiteInicio += _PaginaTamano;
                    // If the next page is empty, the offset steps back and the previous page is
                    // loaded again. For example, offset 50 with 50 rows tries offset 100, gets
                    // nothing, and reloads offset 50.
                    if (!CargarPagina())
                    {
                        _LimiteInicio -= _PaginaTamano;
                        CargarPagina();
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills the grid with the current page; false when the page has no rows.
        /// </summary>
        private bool CargarPagina()
        {
            Cursor = Cursors.WaitCursor;
            DataTable dt = ClassArtLoc.BuscarArticulosVendidos(_Buscar, true, _LimiteInicio, _PaginaTamano);
            Cursor = Cursors.Default;

            // The grid is cleared before the result is checked, so an empty page leaves the grid
            // blank until the caller reloads.
            dgvArticulos.Rows.Clear();
            bool correcto = ClassAb.DatatableWhithRows(dt);
            if (!correcto)
            {
                lblPagina.Text = string.Empty;
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Null quantity, price or amount cells are shown as blank. Quantity gets three
                // decimals and money gets two, so 1234.5 becomes 1,234.500 and 1,234.50 with the
                // current culture's separators.
                dgvArticulos.Rows.Add(
                    Convert.ToDateTime(dr["tic_fecha"]).ToString("g"),
                    dr["det_cantidad"] == DBNull.Value ? string.Empty : Convert.ToDecimal(dr["det_cantidad"]).ToString("###,##0.000"),
                    dr["det_unidaddemedida"].ToString(),
                    dr["det_codigo"].ToString(),
                    dr["det_codigoalterno"].ToString(),
                    dr["det_descripcion"].ToString(),
                    dr["det_precio"] == DBNull.Value ? string.Empty : Convert.ToDecimal(dr["det_precio"]).ToString("###,##0.00"),
                    dr["det_importe"] == DBNull.Value ? string.Empty : Convert.ToDecimal(dr["det_importe"]).ToString("###,##0.00"),
                    dr["cli_nombre"].ToString());
            }
            // Shows the 1-based range of the visible rows. For example, offset 100 with 37 rows
            // gives "101 - 137".
            lblPagina.Text = (_LimiteInicio + 1).ToString("###,##0") + " - " + (_LimiteInicio + dt.Rows.Count).ToString("###,##0");
            return true;
        }

        #endregion <<            Metodos                 >>
    }
}
