/*
 * Lists pre inventories for a chosen month and prints them, or, when _Seleccionar is set, lets the
 * caller pick one. Shown runs Inicializar, which clears the pick in claseTemporalv, swaps the
 * select and new buttons, builds the month list and fills the grid through ListaInventarios. A
 * caller that set _Seleccionar reads claseTemporalv.Seleccionado and IdInventario after the form
 * closes. A new pre inventory goes through the same info and editor dialogs as in frmInventarios,
 * also sharing data through claseTemporalv. Unlike frmInventarios, the list is read in one call,
 * with no paging and no branch argument.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Pre inventarios (conteos guardados sin aplicar) por mes: levantar uno nuevo, imprimirlo
    /// (frmExportar "preinventarios") y, con _Seleccionar, elegir uno para cargarlo en un
    /// inventario (claseTemporalv.IdInventario y Seleccionado).
    /// </summary>
    public partial class frmInventariosPre : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Must be set before the form is shown, since Inicializar reads it on Shown to choose
        /// which buttons appear, and Enter and double-click use it to choose between selecting and
        /// printing.
        /// </summary>
        public bool _Seleccionar { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseInventarios ClassInv = new claseInventarios();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmInventariosPre()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmInventariosPre_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmInventariosPre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter only acts in selection mode. Keys reach this handler before the focused
                // control because the designer sets KeyPreview.
                case Keys.Return:
                    if (_Seleccionar) { SeleccionarInventario(); }
                    break;
                case Keys.F1:
                    NuevoInventario();
                    break;
                case Keys.F2:
                    ImprimirInventario("preinventarios");
                    break;
                case Keys.F3:
                    ImprimirInventario("preinventariosconclasificacion");
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            // No _Seleccionar check here, because the button is visible only in selection mode.
            SeleccionarInventario();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoInventario();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ImprimirInventario("preinventarios");
        }

        private void btnImprimirClasificacion_Click(object sender, EventArgs e)
        {
            ImprimirInventario("preinventariosconclasificacion");
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbMes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // There is no offset to reset, because the whole month is read again.
            ListaInventarios();
        }

        private void dgvInventarios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // In selection mode a double-click picks the row and closes the form; otherwise it
            // prints the plain report.
            if (_Seleccionar) { SeleccionarInventario(); } else { ImprimirInventario("preinventarios"); }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // Cleared each time the form is shown so a caller never reads a pick from an earlier
            // use; if the form closes without a selection, they stay false and 0.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdInventario = 0;
            // Selection mode shows ENTER SELECCIONAR and hides F1 NUEVO; normal mode does the
            // reverse.
            btnSeleccionar.Visible = _Seleccionar;
            btnNuevo.Visible = !_Seleccionar;
            cbMes.Items.Clear();
            cbMes.Items.AddRange(new object[] { "TODO EL AÑO", "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO",
                "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" });
            // Months 1 to 12 map to their names because index 0 is the whole year, e.g. October
            // gives 10, OCTUBRE. SelectionChangeCommitted fires only on user changes, so the list
            // is loaded explicitly.
            cbMes.SelectedIndex = DateTime.Now.Month;
            ListaInventarios();
        }

        private void ListaInventarios()
        {
            Cursor = Cursors.WaitCursor;
            // Cleared first so an empty result shows an empty grid rather than the last list.
            dgvInventarios.Rows.Clear();
            // Index 0 is the whole year; LeerPreInventarios drops the month filter for 0.
            DataTable dt = ClassInv.LeerPreInventarios(cbMes.SelectedIndex);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Values by position must follow the designer's column order; the id goes into
                    // FOLIO, which selection and printing read back.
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
            if (!claseTemporalv.ContinuarInventario) { return; }
            using (frmEditarInventario f = new frmEditarInventario())
            {
                // true is the only difference from frmInventarios; the remaining fields copy what
                // is in claseTemporalv, and they are set only after the info dialog has closed.
                f._PreInventario = true;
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
            // Reloaded so the saved pre inventory can appear in the list.
            ListaInventarios();
        }

        private void SeleccionarInventario()
        {
            if (!ClassAb.GridWhithRowsSel(dgvInventarios, 0)) { return; }
            int fila = dgvInventarios.SelectedRows[0].Index;
            // The id and the flag are written before Close so they are in place when the caller
            // resumes; Seleccionado tells the caller that IdInventario holds a pick and not the 0
            // set in Inicializar.
            claseTemporalv.IdInventario = Convert.ToInt32(dgvInventarios.Rows[fila].Cells["dgvcIdInventario"].Value);
            claseTemporalv.Seleccionado = true;
            Close();
        }

        private void ImprimirInventario(string reporte)
        {
            // Nothing is printed unless the grid check passes; the id then comes from the FOLIO
            // column of the selected row.
            if (!ClassAb.GridWhithRowsSel(dgvInventarios, 0)) { return; }
            int fila = dgvInventarios.SelectedRows[0].Index;
            using (frmExportar f = new frmExportar())
            {
                f.Mostrar = reporte;
                f.IdInventario = Convert.ToInt32(dgvInventarios.Rows[fila].Cells["dgvcIdInventario"].Value);
                // The report gets the branch from ClassO, even though the list itself was read
                // without one.
                f.IdSucursal = ClassO.IdSucursal;
                f.ShowDialog();
            }
        }
        #endregion
    }
}
