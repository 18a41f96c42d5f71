/*
 * Keeps the current search text and a paging window (a start offset and a page size of 50) in
 * fields that both a new search and page moves change. Every path ends in CargarPagina, which asks
 * ClassComp for one page and rebuilds the grid and the range label. Enter or the search button
 * resets the window to the first page, while Page Up, Page Down and the arrow buttons shift it by
 * one page size. Escape or the exit button closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Articulos comprados (REPORTES > ARTICULOS COMPRADOS): busca en el detalle de las compras los
    /// renglones cuyo articulo o proveedor contienen el texto, y los muestra por paginas.
    /// </summary>
    public partial class frmArticulosComprados : Form
    {
        claseAssortedBase ClassAb;
        private int _LimiteInicio;
        private int _PaginaTamano;
        /// <summary>
        /// Set only when a new search runs, so paging keeps using the text from the last search,
        /// not whatever is typed now.
        /// </summary>
        private string _Buscar;
        private clasePorPagar ClassComp;
        private claseAssortedv ClassAv;

        public frmArticulosComprados()
        {
            _LimiteInicio = 0;
            _PaginaTamano = 50;
            _Buscar = string.Empty;
            ClassComp = new clasePorPagar();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        private void frmArticulosComprados_Load(object sender, EventArgs e)
        {
            // Starting at x = -10 with a width 20 px wider than the working area leaves 10 px past
            // each side of the screen.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmArticulosComprados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is the same key as Page Down.
                case Keys.Next:
                    BuscarPaginacion("siguiente");
                    break;
                case Keys.PageUp:
                    BuscarPaginacion("anterior");
                    break;
            }
        }

        private void frmArticulosComprados_Shown(object sender, EventArgs e)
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
            // CargarPagina has already cleared the grid and the label by the time this returns
            // false, so an empty result leaves an empty screen under the alert.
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
                    if (_LimiteInicio == 0)
                    {
                        return;
                    }
                    // Math.Max keeps the offset at zero or above; for example, 50 - 50 gives 0,
                    // the first page.
                    _LimiteInicio = Math.Max(0, _LimiteInicio - _PaginaTamano);
                    CargarPagina();
                    break;
                case "siguiente":
                    // A short page must be the last one. With 37 rows shown there is nothing
                    // further, so the offset stays as it is.
                    if (dgvArticulos.RowCount < _PaginaTamano)
                    {
                        return;
                    }
                    _LimiteInicio += _PaginaTamano;
                    // A full last page can't be told from a middle page. For example, with exactly
                    // 100 rows the move from 50 to 100 returns nothing and clears the grid, so the
                    // offset goes back to 50 and that page is queried again.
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
            // The true argument and the offset and size decide which rows come back; the query
            // itself lives in clasePorPagar.
            DataTable dt = ClassComp.BuscaDetalleCompras(_Buscar, true, _LimiteInicio, _PaginaTamano);
            Cursor = Cursors.Default;

            // The grid is cleared before the row check, so the previous page never stays on screen
            // when the new page is empty.
            dgvArticulos.Rows.Clear();
            bool correcto = ClassAb.DatatableWhithRows(dt);
            if (!correcto)
            {
                lblPagina.Text = string.Empty;
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Quantity and cost that are null show as blank, not zero. The date uses the
                // current culture's short date and time, and quantity keeps three decimals where
                // cost keeps two.
                dgvArticulos.Rows.Add(
                    Convert.ToDateTime(dr["cxpd_fecha"]).ToString("g"),
                    dr["cxpd_cantidad"] == DBNull.Value ? string.Empty : Convert.ToDecimal(dr["cxpd_cantidad"]).ToString("###,##0.000"),
                    dr["cxpd_umventa"].ToString(),
                    dr["cxpd_codigo"].ToString(),
                    dr["cxpd_codigoalterno"].ToString(),
                    dr["cxpd_nombre"].ToString(),
                    dr["cxpd_costo"] == DBNull.Value ? string.Empty : Convert.ToDecimal(dr["cxpd_costo"]).ToString("###,##0.00"),
                    dr["prov_nombre"].ToString());
            }
            // Shows a 1-based range of rows; for example, offset 50 with 20 rows shows "51 - 70".
            lblPagina.Text = (_LimiteInicio + 1).ToString("###,##0") + " - " + (_LimiteInicio + dt.Rows.Count).ToString("###,##0");
            return true;
        }

        #endregion <<            Metodos                 >>
    }
}
