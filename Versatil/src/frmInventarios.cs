/*
 * Lists the branch's inventories for a chosen month in pages of 50 rows, and starts the flows that
 * create or print them. Shown calls Inicializar, which builds the month list and fills the grid
 * through ListaInventarios; month changes, the paging buttons and the end of a new inventory all
 * reload the grid the same way. NuevoInventario passes data between its two dialogs through the
 * static claseTemporalv, so the first dialog must close before those values are read. Printing
 * sends the selected row's id to frmExportar, with the report key chosen by the button or F-key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Inventarios físicos de la sucursal por mes: levantar uno nuevo (frmPedirInfoInventario y
    /// frmEditarInventario) e imprimir los ya aplicados (frmExportar "inventarios").
    /// </summary>
    public partial class frmInventarios : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Row offset of the current page, sent as the start of the query; only ever 0 or a
        /// multiple of _PaginaTamano, and reset to 0 when the month changes.
        /// </summary>
        private int _LimiteInicio = 0;
        /// <summary>
        /// Rows per page; btnSiguiente_Click also uses it to decide whether the page shown is full.
        /// </summary>
        private int _PaginaTamano = 50;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseInventarios ClassInv = new claseInventarios();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmInventarios()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmInventarios_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmInventarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoInventario();
                    break;
                case Keys.F2:
                    ImprimirInventario("inventarios");
                    break;
                case Keys.F3:
                    ImprimirInventario("inventariosconclasificacion");
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoInventario();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ImprimirInventario("inventarios");
        }

        private void btnImprimirClasificacion_Click(object sender, EventArgs e)
        {
            ImprimirInventario("inventariosconclasificacion");
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbMes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A new month starts from the first page, so an offset from the old month cannot land
            // past the new month's rows.
            _LimiteInicio = 0;
            ListaInventarios();
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            // On the first page there is nothing to go back to; below, Math.Max keeps the offset
            // from going under 0, e.g. 50 - 50 = 0.
            if (_LimiteInicio == 0) { return; }
            _LimiteInicio = Math.Max(0, _LimiteInicio - _PaginaTamano);
            ListaInventarios();
        }

        private void btnSiguiente_Click(object sender, EventArgs e)
        {
            // A page with fewer than 50 rows is taken as the last one, so the offset only moves
            // after a full page: 0 becomes 50 when 50 rows are shown, and stays 0 when 37 are.
            // When the last page holds exactly 50 rows, the next click loads an empty page.
            if (dgvInventarios.RowCount < _PaginaTamano) { return; }
            _LimiteInicio += _PaginaTamano;
            ListaInventarios();
        }

        private void dgvInventarios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ImprimirInventario("inventarios");
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            cbMes.Items.Clear();
            cbMes.Items.AddRange(new object[] { "TODO EL AÑO", "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO",
                "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" });
            // Months 1 to 12 land on that month's name because index 0 is the whole year, e.g.
            // March gives 3, MARZO. Setting SelectedIndex in code doesn't raise
            // SelectionChangeCommitted, so the grid is filled explicitly next.
            cbMes.SelectedIndex = DateTime.Now.Month;
            ListaInventarios();
        }

        private void ListaInventarios()
        {
            Cursor = Cursors.WaitCursor;
            // Cleared first so an empty result leaves an empty grid rather than the previous page.
            dgvInventarios.Rows.Clear();
            // Index 0 is the whole year; LeerInventarios drops the month filter for 0.
            DataTable dt = ClassInv.LeerInventarios(ClassO.IdSucursal, cbMes.SelectedIndex, true, _LimiteInicio, _PaginaTamano);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Values are added by position, so their order must match the grid's columns:
                    // id into FOLIO, date, warehouse, reason, user, positive and negative
                    // adjustments at two decimals, then observations.
                    dgvInventarios.Rows.Add(Convert.ToInt32(dr["inv_id"]), Convert.ToDateTime(dr["inv_fecha"]).ToString("dd/MM/yyyy HH:mm"),
                        dr["inv_almacen"].ToString(), dr["inv_motivo"].ToString(), dr["inv_nombreusuario"].ToString(),
                        ClassAb.DecimalToStr(Convert.ToDecimal(dr["inv_ajustepositivo"]), 2),
                        ClassAb.DecimalToStr(Convert.ToDecimal(dr["inv_ajustenegativo"]), 2), dr["inv_observaciones"].ToString());
                }
            }
            Cursor = Cursors.Default;
        }

        private void NuevoInventario()
        {
            // The result is also kept in claseTemporalv for other forms; when it is false, no
            // dialog opens.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmPedirInfoInventario f = new frmPedirInfoInventario())
            {
                f.ShowDialog();
            }
            // claseTemporalv is read only after the info dialog has closed; if ContinuarInventario
            // is false, the editor is never shown.
            if (!claseTemporalv.ContinuarInventario) { return; }
            using (frmEditarInventario f = new frmEditarInventario())
            {
                // This flow matches the one in frmInventariosPre except for this flag, which is
                // false here and true there; the other fields copy what is in claseTemporalv after
                // the info dialog.
                f._PreInventario = false;
                f._IdSucursal = claseTemporalv.IdSucursal;
                f._NombreSucursal = claseTemporalv.Sucursal;
                f._IdAlmacen = claseTemporalv.IdAlmacen;
                f._NombreAlmacen = claseTemporalv.Almacen;
                f._IdMotivo = claseTemporalv.IdMotivo;
                f._DescripcionMotivo = claseTemporalv.DescripcionMotivo;
                f._FechaInventario = claseTemporalv.FechaInventario;
                f._ObservacionInventario = claseTemporalv.ObservacionInventario;
                f.ShowDialog();
            }
            // Reloaded at the current page offset so a newly saved inventory can appear.
            ListaInventarios();
        }

        private void ImprimirInventario(string reporte)
        {
            // Nothing is printed unless the grid check passes; the id is then read from the FOLIO
            // column of the one selected row.
            if (!ClassAb.GridWhithRowsSel(dgvInventarios, 0)) { return; }
            int fila = dgvInventarios.SelectedRows[0].Index;
            using (frmExportar f = new frmExportar())
            {
                f.Mostrar = reporte;
                f.IdInventario = Convert.ToInt32(dgvInventarios.Rows[fila].Cells["dgvcIdInventario"].Value);
                // The branch comes from ClassO, the same value used to list the rows.
                f.IdSucursal = ClassO.IdSucursal;
                f.ShowDialog();
            }
        }
        #endregion
    }
}
