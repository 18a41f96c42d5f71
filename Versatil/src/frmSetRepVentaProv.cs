/*
 * Builds the suppliers' sales report. The user marks one report, one or more branches and a period
 * (month, single day or date range), picks suppliers through a dialog, then exports with a key or
 * a toolbar button. The choices live in the controls themselves: each grid row holds a check image
 * plus a hidden 0/1 flag, and the chosen period is whichever picture box holds the check image.
 * ExportarReporte reads these back through ListaSucursales, SetFechas and ReporteSeleccionado,
 * turns the suppliers into a deduplicated article list, queries the sales and hands the table to
 * frmExportar. Inicializar must run first (on Shown), because Deshacer marks report row 0 and the
 * branch taken from ClassO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Reporte de ventas por proveedor (REPORTES > VENTAS PROVEEDORES): lo vendido en el periodo,
    /// en las sucursales marcadas, de los articulos de los proveedores escogidos en frmProveedores
    /// (que los regresa por _ListaProveedoresInt). Se muestra con frmExportar
    /// ("repventaprovlistaarticulos").
    /// </summary>
    public partial class frmSetRepVentaProv : Form
    {
        claseAssortedBase ClassAb;
        /// <summary>
        /// Holds "mes", "dia", "rango" or empty; only SetFechas sets it, from the period picture
        /// box that holds the check image.
        /// </summary>
        private string _filtrofecha;
        /// <summary>
        /// Year and month for the month filter; both stay 0 for the other periods.
        /// </summary>
        private int _anio;
        private int _mes;
        /// <summary>
        /// For "dia" both dates take the start picker's value; in month mode they stay at the
        /// moment SetFechas ran.
        /// </summary>
        private DateTime _fechainicio;
        private DateTime _fechafin;
        /// <summary>
        /// These two images are the marked and unmarked state in every selection grid and picture
        /// box; the code reads a picture box's state by comparing its Image to null.
        /// </summary>
        private Image _ImgCheck;
        private Image _ImgBlanco;
        /// <summary>
        /// Its IdSucursal decides which branch is marked by default and is passed to frmExportar;
        /// Inicializar replaces the instance built in the constructor.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseArticulosProveedoresLocal ClassArtProvLoc;
        private claseCortesX ClassCx;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        /// <summary>
        /// Public so the supplier dialog can append to it; SeleccionarProveedores then deduplicates
        /// it, and ExportarReporte refuses to run while it is empty.
        /// </summary>
        public List<int> _ListaProveedoresInt { get; set; }

        public frmSetRepVentaProv()
        {
            _filtrofecha = string.Empty;
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            _ImgCheck = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            _ListaProveedoresInt = new List<int>();
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassArtProvLoc = new claseArticulosProveedoresLocal();
            ClassCx = new claseCortesX();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        /// <summary>
        /// Escape closes the form; Keys.Next (Page Down) exports with the current choices.
        /// </summary>
        private void frmSetRepVentaProv_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    ExportarReporte();
                    break;
            }
        }

        private void frmSetRepVentaProv_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }

        private void toolProveedores_Click(object sender, EventArgs e)
        {
            SeleccionarProveedores();
        }

        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            Deshacer();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbRadMes_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void pbDia_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("dia");
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("rango");
        }

        /// <summary>
        /// Changing the year or month moves the period option back to month, so the picked values
        /// are the ones used; this also fires while Inicializar binds the data sources.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void dgvReportes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked row is e.RowIndex; under Mono SelectedRows still holds the row selected
            // before the click.
            if (e.RowIndex >= 0) { SeleccionarReportes(e.RowIndex); }
        }

        private void dgvReportes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarReporte();
                    break;
            }
        }

        private void pbTodasLasSucursales_Click(object sender, EventArgs e)
        {
            SeleccionarTodasSucursalesPb();
        }

        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moves the current cell to the clicked row before MarcarSucursales reads
            // SelectedRows[0]; a header click (index -1) skips the move and toggles whichever row
            // is already selected.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursales();
        }

        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarSucursales();
                    break;
            }
        }

        #endregion <<           Eventos                 >>

        #region <<              Metodos                 >>

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            // Binding DataSource raises SelectedValueChanged and so calls
            // SeleccionarRadFecha("mes"); Deshacer resets the period afterward anyway.
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // Chosen by position: the current month number is used as the index into the month
            // list, not as a mes_id value.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Both grids must be filled before Deshacer, which marks report row 0 (out of range on
            // an empty list) and searches the branch rows.
            CargarReportes();
            CargarSucursales();
            Deshacer();
        }

        private void Deshacer()
        {
            SeleccionarReportes(0);
            DesSeleccionarTodasSucursales();
            // Every branch is unmarked first because SeleccionarSucursalJalmenia only marks and
            // never clears.
            SeleccionarSucursalJalmenia();
            // Drops the chosen suppliers, so ExportarReporte stops with an alert until new ones
            // are picked.
            _ListaProveedoresInt = new List<int>();
            dgvProveedores.Rows.Clear();
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            SeleccionarRadFecha("mes");
            tabControl1.SelectedIndex = 0;
            dtpInicio.Focus();
        }

        /// <summary>
        /// frmProveedores adds the chosen suppliers to _ListaProveedoresInt of its owner.
        /// </summary>
        private void SeleccionarProveedores()
        {
            using (frmProveedores frm = new frmProveedores())
            {
                AddOwnedForm(frm);
                frm._Seleccionar = true;
                frm._Ventana = "frmSetRepVentaProv";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            // The list is not emptied before the dialog, so new choices add to earlier ones. The
            // grid is rebuilt from the whole list, keeping first occurrences in order: [5, 3, 5]
            // gives rows for 5 and 3, and the list becomes [5, 3]. Each row loads the supplier's
            // name by id.
            dgvProveedores.Rows.Clear();
            List<int> sinrepetir = new List<int>();
            foreach (int idproveedor in _ListaProveedoresInt)
            {
                if (sinrepetir.Contains(idproveedor))
                {
                    continue;
                }
                sinrepetir.Add(idproveedor);
                claseProveedoresLocal proveedor = new claseProveedoresLocal(idproveedor);
                dgvProveedores.Rows.Add(proveedor.Nombre, idproveedor);
            }
            _ListaProveedoresInt = sinrepetir;
            // Switches to the suppliers tab only when at least one supplier is chosen; an empty
            // result leaves the tab as it is.
            if (sinrepetir.Count > 0)
            {
                tabControl1.SelectedTab = tpProveedores;
            }
        }

        private void ExportarReporte()
        {
            // Branches are checked first, then suppliers; each failure shows an alert and stops
            // before any query.
            List<int> sucursales = ListaSucursales();
            if (sucursales.Count == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "SELECCIONAR SUCURSAL");
                return;
            }
            if (_ListaProveedoresInt.Count == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "SELECCIONAR PROVEEDOR");
                return;
            }
            SetFechas();

            // The suppliers' articles; a supplier with none gives an empty report, not every
            // article.
            List<string> articulos = new List<string>();
            foreach (int idproveedor in _ListaProveedoresInt)
            {
                foreach (DataRow dr in ClassArtProvLoc.LeerArticulosDeProveedor(idproveedor).Rows)
                {
                    string idart = dr["artp_idarticulo"].ToString();
                    // Keeps each article id once even when two suppliers share it; order follows
                    // the suppliers, then their rows.
                    if (!articulos.Contains(idart))
                    {
                        articulos.Add(idart);
                    }
                }
            }

            DataTable dt = new DataTable();
            if (articulos.Count > 0)
            {
                Cursor = Cursors.WaitCursor;
                // The first argument is true only in month mode; ids are sent as comma-joined
                // text, so branches 1 and 4 become "1,4".
                dt = ClassCx.LeerRepProvArticulos(_filtrofecha == "mes", _anio, _mes, _fechainicio, _fechafin,
                    string.Join(",", sucursales), string.Join(",", articulos));
                Cursor = Cursors.Default;
            }

            // An empty article list and a query with no rows both end here with the same alert.
            bool correcto = ClassAb.DatatableWhithRows(dt);
            if (!correcto)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                return;
            }

            // Only "repventaprovlistaarticulos" opens a window; any other or empty report name
            // ends without a message.
            switch (ReporteSeleccionado())
            {
                case "repventaprovlistaarticulos":
                    using (var frm = new frmExportar())
                    {
                        frm.Mostrar = "repventaprovlistaarticulos";
                        // The branch of ClassO, not the branches marked for the query.
                        frm.IdSucursal = ClassO.IdSucursal;
                        frm.NombreReporte = "VENTAS POR PROVEEDOR";
                        frm.DtReporteVenta = dt;
                        frm.MesDiaRango = _filtrofecha;
                        frm.Anio = _anio;
                        // The month combo's text is sent whatever period was chosen.
                        frm.MesNombre = cbMeses.Text;
                        frm.FechaInicio = _fechainicio;
                        frm.FechaFin = _fechafin;
                        frm.ShowDialog();
                    }
                    break;
            }
        }

        private void SeleccionarRadFecha(string fecharep)
        {
            // All three marks are cleared first so that exactly one ends up checked; an unknown
            // value leaves none, which SetFechas then reads as an empty filter.
            pbDia.Image = null;
            pbRango.Image = null;
            pbRadMes.Image = null;

            // The end-date picker is shown only for "rango".
            lblFin.Visible = false;
            dtpFin.Visible = false;

            switch (fecharep)
            {
                case "mes":
                    pbRadMes.Image = _ImgCheck;
                    break;
                case "dia":
                    pbDia.Image = _ImgCheck;
                    break;
                case "rango":
                    pbRango.Image = _ImgCheck;
                    lblFin.Visible = true;
                    dtpFin.Visible = true;
                    break;
            }
        }

        private void SetFechas()
        {
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;

            string sel = string.Empty;
            // Reads the option back from the image set by SeleccionarRadFecha, checking month,
            // then day, then range.
            if (pbRadMes.Image != null)
            {
                sel = "mes";
            }
            else if (pbDia.Image != null)
            {
                sel = "dia";
            }
            else if (pbRango.Image != null)
            {
                sel = "rango";
            }
            _filtrofecha = sel;
            // With no option checked, _filtrofecha is empty, and the zero year and month and the
            // current dates set above are passed on.
            switch (_filtrofecha)
            {
                case "mes":
                    _anio = Convert.ToInt32(cbAnio.SelectedValue);
                    _mes = Convert.ToInt32(cbMeses.SelectedValue);
                    break;
                case "dia":
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpInicio.Value;
                    break;
                case "rango":
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpFin.Value;
                    break;
            }
        }

        private void CargarReportes()
        {
            dgvReportes.Rows.Clear();
            DataTable dt = ClassDt.RepVentaProveedores();
            foreach (DataRow dr in dt.Rows)
            {
                // Columns: image, visible name, a hidden 0/1 flag mirroring the image, and the
                // hidden internal name that ReporteSeleccionado returns.
                dgvReportes.Rows.Add(1);
                int renglon = dgvReportes.RowCount - 1;
                dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgBlanco;
                dgvReportes.Rows[renglon].Cells["dgvcReportes"].Value = dr["rep_nombre"].ToString();
                dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 0;
                dgvReportes.Rows[renglon].Cells["dgvcIdReporte"].Value = dr["rep_nombreinterno"].ToString();
            }
        }

        private void MarcarReporte()
        {
            // Needs a selected row; SelectedRows[0] throws when there is none.
            SeleccionarReportes(dgvReportes.SelectedRows[0].Index);
        }

        private void SeleccionarReportes(int renglon)
        {
            // Single choice: every row is cleared before the given row is marked, so at most one
            // flag is 1; an out-of-range index throws after the clearing.
            foreach (DataGridViewRow dr in dgvReportes.Rows)
            {
                dr.Cells["dgvcRepSelImg"].Value = _ImgBlanco;
                dr.Cells["dgvcRepSelInt"].Value = 0;
            }
            dgvReportes.Rows[renglon].Cells["dgvcRepSelImg"].Value = _ImgCheck;
            dgvReportes.Rows[renglon].Cells["dgvcRepSelInt"].Value = 1;
        }

        /// <summary>
        /// The internal name of the marked report.
        /// </summary>
        private string ReporteSeleccionado()
        {
            foreach (DataGridViewRow dr in dgvReportes.Rows)
            {
                // Returns the name of the first row whose flag is 1, or empty when no row is
                // marked.
                if (Convert.ToBoolean(dr.Cells["dgvcRepSelInt"].Value))
                {
                    return dr.Cells["dgvcIdReporte"].Value.ToString();
                }
            }
            return string.Empty;
        }

        private void CargarSucursales()
        {
            dgvSucursales.Rows.Clear();
            var dt = ClassSucOLoc.LeerSucursales();
            foreach (DataRow dr in dt.Rows)
            {
                var Id = Convert.ToInt32(dr["suc_id"]);
                var Nombre = dr["suc_nombre"].ToString();

                // Same layout as the report grid, with the branch id in the hidden last column.
                dgvSucursales.Rows.Add(1);
                var rng = dgvSucursales.RowCount - 1;
                dgvSucursales.Rows[rng].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvSucursales.Rows[rng].Cells["dgvcSucursales"].Value = Nombre;
                dgvSucursales.Rows[rng].Cells["dgvcSelSucInt"].Value = 0;
                dgvSucursales.Rows[rng].Cells["dgvcIdSucursal"].Value = Id;
            }
        }

        private void MarcarSucursales()
        {
            var I = dgvSucursales.SelectedRows[0].Index;
            var Seleccionado = Convert.ToBoolean(dgvSucursales.Rows[I].Cells["dgvcSelSucInt"].Value);
            if (Seleccionado)
            {
                dgvSucursales.Rows[I].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvSucursales.Rows[I].Cells["dgvcSelSucInt"].Value = 0;
                pbTodasLasSucursales.Image = null;
            }
            else
            {
                dgvSucursales.Rows[I].Cells["dgvcSelSucImg"].Value = _ImgCheck;
                dgvSucursales.Rows[I].Cells["dgvcSelSucInt"].Value = 1;

                // Counts marked rows after this one is set. With 3 branches and 2 already marked,
                // the count reaches 3 and the all-branches box gets checked; unmarking any row
                // always clears that box.
                var marcados = 0;
                foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
                {
                    if (Convert.ToBoolean(dgvRow.Cells["dgvcSelSucInt"].Value))
                    {
                        marcados++;
                    }
                }
                if (marcados == dgvSucursales.RowCount)
                {
                    pbTodasLasSucursales.Image = _ImgCheck;
                }
            }
        }

        private void SeleccionarTodasSucursalesPb()
        {
            // The box's image is the toggle state: while it is empty a click marks every row,
            // while checked a click unmarks them all.
            if (pbTodasLasSucursales.Image == null)
            {
                pbTodasLasSucursales.Image = _ImgCheck;
                foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
                {
                    dgvRow.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                    dgvRow.Cells["dgvcSelSucInt"].Value = 1;
                }
            }
            else
            {
                pbTodasLasSucursales.Image = null;
                DesSeleccionarTodasSucursales();
            }
        }

        private void SeleccionarSucursalJalmenia()
        {
            // Clears the all-branches mark even when this leaves every row marked.
            pbTodasLasSucursales.Image = null;
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                var Id = Convert.ToInt32(dgvRow.Cells["dgvcIdSucursal"].Value);
                // Stops at the first row whose id matches ClassO's branch; with no match nothing
                // is marked.
                if (Id == ClassO.IdSucursal)
                {
                    dgvRow.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                    dgvRow.Cells["dgvcSelSucInt"].Value = 1;
                    break;
                }
            }
        }

        private void DesSeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                dgvRow.Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvRow.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        private List<int> ListaSucursales()
        {
            List<int> Ids = new List<int>();
            // Ids come in grid order and feed the query's comma list; an empty result blocks the
            // export.
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                if (Convert.ToBoolean(dgvRow.Cells["dgvcSelSucInt"].Value))
                {
                    Ids.Add(Convert.ToInt32(dgvRow.Cells["dgvcIdSucursal"].Value));
                }
            }
            return Ids;
        }

        #endregion <<            Metodos                 >>
    }
}
