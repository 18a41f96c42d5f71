/*
 * Shows the branch's stock adjustments for a chosen year and month in a master grid, with the
 * selected adjustment's lines in a detail grid. _Seleccionar switches modes. In manage mode, new
 * and modify are available and Enter or double-click opens the export. In pick mode, Enter or
 * double-click writes the adjustment's id to claseTemporalv and closes. Inicializar runs on Shown:
 * it resets those shared results, builds ClassO and ClassAmbArtLoc, fills both combos and calls
 * ListaAjustes. ListaAjustes fills the master grid and then calls CargarDetalle, which also runs
 * on every selection change. New and modify check NubeActualizadaNube first and reload the list
 * after their dialog closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ajustes de existencias de la nube ("TERMINAR AJUSTE"): lista por año y mes, alta y cambio
    /// con frmEditarAlmacenesAjustes, impresión (frmExportar "almacenesajustes"). Con _Seleccionar
    /// devuelve el ajuste elegido en claseTemporalv.IdInventario con Seleccionado en true.
    /// </summary>
    public partial class frmAlmacenesAjustes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Must be set before the form is shown, because Inicializar reads it to choose which
        /// buttons are visible.
        /// </summary>
        public bool _Seleccionar { get; set; } = false;
        /// <summary>
        /// Passed to Convert.ToDecimal in CargarDetalle, so text quantities are parsed with the
        /// es-MX number format whatever the machine's culture.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        #endregion
        #region Clases Referenciadas
        private claseMireDor ClassO;
        private claseInventarios ClassInv = new claseInventarios();
        /// <summary>
        /// Built in Inicializar from ClassO.IdSucursal, so it can only exist after ClassO does.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc;
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmAlmacenesAjustes()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmAlmacenesAjustes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmAlmacenesAjustes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    // F1 and F2 are ignored in pick mode, while F3 export works in both modes.
                    // Escape closes without a choice, leaving Seleccionado false as Inicializar
                    // set it.
                    if (!_Seleccionar) { NuevoAjuste(); }
                    break;
                case Keys.F2:
                    if (!_Seleccionar) { ModificarAjuste(); }
                    break;
                case Keys.F3:
                    ExportarAjuste();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarAjuste();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoAjuste();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarAjuste();
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            ExportarAjuste();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbAnio_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ListaAjustes();
        }

        private void cbMeses_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ListaAjustes();
        }

        private void dgvMaster_SelectionChanged(object sender, EventArgs e)
        {
            // Can also fire while ListaAjustes clears and refills the grid. CargarDetalle always
            // clears the detail first and returns when the master selection check fails.
            CargarDetalle();
        }

        private void dgvMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Keeps the grid from moving down a row before the selected row is read.
                e.SuppressKeyPress = true;
                if (_Seleccionar) { SeleccionarAjuste(); } else { ExportarAjuste(); }
            }
        }

        private void dgvMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_Seleccionar) { SeleccionarAjuste(); } else { ExportarAjuste(); }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // Cleared on every opening, so a pick from an earlier opening is not read as this one
            // when the form closes with Escape.
            claseTemporalv.IdInventario = 0;
            claseTemporalv.Seleccionado = false;
            ClassO = new claseMireDor(1);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
            // The second quantity and unit columns are shown only when InventarioBinario is true.
            dgvcAjuste2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUm2.Visible = ClassAmbArtLoc.InventarioBinario;
            btnSeleccionar.Visible = _Seleccionar;
            btnNuevo.Visible = !_Seleccionar;
            btnModificar.Visible = !_Seleccionar;

            // DisplayMember and ValueMember are set before DataSource, so the binding uses those
            // columns from the start. ListaAjustes is called explicitly at the end because
            // SelectionChangeCommitted fires only on user changes, not on these assignments.
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            cbMeses.SelectedValue = DateTime.Now.Month;
            ListaAjustes();
        }

        private void ListaAjustes()
        {
            Cursor = Cursors.WaitCursor;
            dgvMaster.Rows.Clear();
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            DataTable dt = ClassInv.LeerAjustes(ClassO.IdSucursal, anio, mes, false, 0, 0);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow item in dt.Rows)
                {
                    int almaju_id = Convert.ToInt32(item["almaju_id"]);
                    // The folio uses "###,###": 1234 shows as "1,234" with the current culture's
                    // separator, and 0 shows as an empty string. The raw id goes into the hidden
                    // last column, which every action reads. Inventariado 1 becomes "SI" and any
                    // other value "NO", and ModificarAjuste compares against that text.
                    dgvMaster.Rows.Add(almaju_id.ToString("###,###"), item["almaju_tipoajuste"].ToString().ToUpper(),
                        Convert.ToDateTime(item["almaju_fecha"]).ToString("g"), item["prov_nombre"].ToString(), item["empl_nombre"].ToString(),
                        item["alm_nombre"].ToString(), item["almaju_serie"].ToString(), item["almaju_folio"].ToString(),
                        Convert.ToInt32(item["almaju_inventariado"]) == 1 ? "SI" : "NO", almaju_id);
                }
            }
            Cursor = Cursors.Default;
            // Refreshes the detail after the master grid is rebuilt, since the selected row may
            // have changed or the grid may be empty.
            CargarDetalle();
        }

        private void CargarDetalle()
        {
            dgvDetalle.Rows.Clear();
            if (!ClassAb.GridWhithRowsSel(dgvMaster, 0)) { return; }
            int idajuste = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["dgvcIdAjuste"].Value);
            DataTable dt = ClassInv.LeerAjusteDetalleResumen(idajuste);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow item in dt.Rows)
                {
                    // Both quantities are formatted by DecimalToStr with 3 as its second argument.
                    // The second pair fills the columns that Inicializar may have hidden.
                    dgvDetalle.Rows.Add(item["det_codigo"].ToString(), item["art_nombre"].ToString(),
                        ClassAb.DecimalToStr(Convert.ToDecimal(item["det_cantidad"], mexico), 3), item["um_impresion"].ToString(),
                        ClassAb.DecimalToStr(Convert.ToDecimal(item["det_cantidad2"], mexico), 3), item["um_impresion2"].ToString());
                }
            }
        }

        private void NuevoAjuste()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarAlmacenesAjustes f = new frmEditarAlmacenesAjustes())
            {
                // New and modify both open the editor with _Ventana "nube"; only ModificarAjuste
                // sets _IdAjuste.
                f._Ventana = "nube";
                f.ShowDialog();
            }
            // The dialog result is ignored, so the list reloads even on cancel.
            ListaAjustes();
        }

        private void ModificarAjuste()
        {
            if (!ClassAb.GridWhithRowsSel(dgvMaster, 0)) { return; }
            // An inventoried adjustment is already in the stock; saving it again would add it twice.
            if (Convert.ToString(dgvMaster.SelectedRows[0].Cells["dgvcInventariado"].Value) == "SI") { ClassAv.Alerta(TipoAlerta.Aviso, "AJUSTES", "AJUSTE INVENTARIADO", this); return; }
            // The cloud check comes after the inventoried check, so an adjustment that is already
            // inventoried triggers no call.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarAlmacenesAjustes f = new frmEditarAlmacenesAjustes())
            {
                f._IdAjuste = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["dgvcIdAjuste"].Value);
                f._Ventana = "nube";
                f.ShowDialog();
            }
            ListaAjustes();
        }

        private void ExportarAjuste()
        {
            if (!ClassAb.GridWhithRowsSel(dgvMaster, 0)) { return; }
            using (frmExportar f = new frmExportar())
            {
                f.Mostrar = "almacenesajustes";
                // The export receives the id from the hidden column and the current branch.
                f.IdAlmacenAjuste = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["dgvcIdAjuste"].Value);
                f.IdSucursal = ClassO.IdSucursal;
                f.ShowDialog();
            }
        }

        private void SeleccionarAjuste()
        {
            if (!ClassAb.GridWhithRowsSel(dgvMaster, 0)) { return; }
            // Written to the shared claseTemporalv before Close, so the caller can read it once
            // its dialog returns.
            claseTemporalv.IdInventario = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["dgvcIdAjuste"].Value);
            claseTemporalv.Seleccionado = true;
            Close();
        }
        #endregion
    }
}
