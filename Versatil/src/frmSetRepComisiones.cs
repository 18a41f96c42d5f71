/*
 * Builds a per-day commission table for the classifications that carry a sales commission, over
 * the chosen period and the branches marked in a grid, and opens it in frmExportar. The choices
 * live in the controls themselves: the period mode is whichever of three picture boxes shows the
 * check image, and each branch row holds a 0/1 cell that ListaSucursales, NombresSucursales and
 * MarcarSucursales read. Inicializar runs once when the form is shown, loads years, months and
 * branches, then calls Deshacer, which resets to month mode with only the terminal's branch
 * marked. ExportarReporte checks the branches, fixes the period with SetFechas, and only then
 * builds the table with LeerComisiones.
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
    /// Reporte de comisiones por venta (REPORTES > COMISIONES): la venta de cada dia del periodo
    /// de cada familia 2 que tiene comision de venta, en las sucursales marcadas, con la comision
    /// que le toca. Se muestra con frmExportar ("comisiones").
    /// </summary>
    public partial class frmSetRepComisiones : Form
    {
        /// <summary>
        /// Used only to check that the built table has rows before it is shown.
        /// </summary>
        claseAssortedBase ClassAb;
        /// <summary>
        /// The period fields are filled by SetFechas at each export and read by LeerComisiones and
        /// the report title, so their constructor values never reach a report.
        /// </summary>
        private string _filtrofecha;
        private int _anio;
        private int _mes;
        private DateTime _fechainicio;
        private DateTime _fechafin;
        /// <summary>
        /// The check image doubles as selection state: a picture box counts as chosen when its
        /// Image is not null, and branch rows show it beside their 0/1 cell.
        /// </summary>
        private Image _ImgCheck;
        private Image _ImgBlanco;
        /// <summary>
        /// Replaced in Inicializar by claseMireDor(1); its IdSucursal decides the default branch,
        /// whether sales are read locally and the branch handed to frmExportar.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseArticulosCla2Local ClassCla2Loc;
        /// <summary>
        /// ClassCx and ClassCxLoc offer the same sales read, and LeerComisiones picks one of them
        /// per export.
        /// </summary>
        private claseCortesX ClassCx;
        private claseCortesXLocal ClassCxLoc;
        private claseAssortedv ClassAv;
        private ClaseAssortedDataTables ClassDt;

        public frmSetRepComisiones()
        {
            _filtrofecha = string.Empty;
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            _ImgCheck = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassCla2Loc = new claseArticulosCla2Local();
            ClassCx = new claseCortesX();
            ClassCxLoc = new claseCortesXLocal();
            ClassAb = new claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        #region <<              Eventos                 >>

        /// <summary>
        /// Escape closes the form and Page Down (Keys.Next) exports, the same as the toolbar
        /// button.
        /// </summary>
        private void frmSetRepComisiones_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Loading happens here, once, when the form is first displayed, not in the constructor.
        /// </summary>
        private void frmSetRepComisiones_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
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
        /// Changing the year or month switches the mode back to month, so a picked month is not
        /// ignored by an active day or range mode.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            SeleccionarRadFecha("mes");
        }

        private void pbTodasLasSucursales_Click(object sender, EventArgs e)
        {
            SeleccionarTodasSucursalesPb();
        }

        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Setting CurrentCell moves the selection to the clicked row before MarcarSucursales
            // reads SelectedRows[0]; a header click (index -1) skips this and toggles whichever
            // row is already selected.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursales();
        }

        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Space toggles the selected branch row exactly as a click does.
                case Keys.Space:
                    MarcarSucursales();
                    break;
            }
        }

        #endregion <<           Eventos                 >>

        #region <<              Metodos                 >>

        private void Inicializar()
        {
            // The terminal's branch record is loaded here, replacing the constructor's instance
            // before any branch id is read.
            ClassO = new claseMireDor(1);

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month is chosen by position using the current month number, while SetFechas
            // reads it back through SelectedValue (mes_id).
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Branches must be loaded before Deshacer, which marks the terminal's own row.
            CargarSucursales();
            Deshacer();
        }

        private void Deshacer()
        {
            // Clearing every row first matters because SeleccionarSucursalJalmenia only marks and
            // never unmarks.
            DesSeleccionarTodasSucursales();
            SeleccionarSucursalJalmenia();
            // Both pickers go to today and the mode to month, so the month combo values drive the
            // next export until another mode is picked.
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            SeleccionarRadFecha("mes");
            tabControl1.SelectedIndex = 0;
            dtpInicio.Focus();
        }

        private void ExportarReporte()
        {
            // Nothing is read until at least one branch is marked; the alert ends the export.
            List<int> sucursales = ListaSucursales();
            if (sucursales.Count == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "SELECCIONAR SUCURSAL");
                return;
            }
            // SetFechas must run before LeerComisiones, which loops from _fechainicio to
            // _fechafin.
            SetFechas();

            // The wait cursor covers the whole read, which makes one sales query per day and
            // classification.
            Cursor = Cursors.WaitCursor;
            DataTable dt = LeerComisiones(sucursales);
            Cursor = Cursors.Default;

            bool correcto = ClassAb.DatatableWhithRows(dt);
            if (!correcto)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                return;
            }

            using (var frm = new frmExportar())
            {
                frm.Mostrar = "comisiones";
                frm.IdSucursal = ClassO.IdSucursal;
                frm.DtReporte = dt;
                // The title joins the marked branch names with ", " and appends both period ends
                // in dd/MM/yyyy form separated by AL.
                frm.Sucursal = NombresSucursales() + "   " + _fechainicio.ToString("dd/MM/yyyy") + " AL " + _fechafin.ToString("dd/MM/yyyy");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// One row per day and second classification with sales and a sales commission. The sale
        /// is the day's sum of the cut lines of that classification (LeerRepComVenVenta, the
        /// terminal's own database when only this branch is asked for); a percentage commission
        /// (type 2) is that share of the sale, a per-unit one (type 1) is shown as its rate.
        /// </summary>
        private DataTable LeerComisiones(List<int> sucursales)
        {
            // com_tipo holds "%" or "POR UNIDAD", and com_porcentaje holds the classification's
            // ComisionVenta rate whatever its type.
            DataTable dt = new DataTable();
            dt.Columns.Add("com_fecha", typeof(DateTime));
            dt.Columns.Add("com_cla2", typeof(string));
            dt.Columns.Add("com_venta", typeof(decimal));
            dt.Columns.Add("com_tipo", typeof(string));
            dt.Columns.Add("com_porcentaje", typeof(decimal));
            dt.Columns.Add("com_comision", typeof(decimal));

            // The branch ids go to the query as one comma-separated string; ids 3 and 7 become
            // "3,7".
            string listasucs = string.Join(",", sucursales);
            // Local reads are used only when exactly one branch is marked and it is the terminal's
            // own; any other set, even one that includes it, goes through ClassCx.
            bool local = sucursales.Count == 1 && sucursales[0] == ClassO.IdSucursal;

            List<claseArticulosCla2Local> clasificaciones = new List<claseArticulosCla2Local>();
            List<int> ids = new List<int>();
            // Each id is loaded into its own claseArticulosCla2Local, and those with a
            // ComisionVenta of zero or less are left out; ids is filled in the same order, so
            // ids[i] belongs to clasificaciones[i].
            foreach (int idcla2 in ClassCla2Loc.ListaCla2VivosActivos())
            {
                claseArticulosCla2Local cla2 = new claseArticulosCla2Local(idcla2);
                if (cla2.ComisionVenta > 0)
                {
                    clasificaciones.Add(cla2);
                    ids.Add(idcla2);
                }
            }

            // Both ends are cut to the date and included: the 1st to the 31st gives 31 days, and
            // with 4 classifications that is 124 sales reads. An end before the start yields no
            // rows.
            for (DateTime dia = _fechainicio.Date; dia <= _fechafin.Date; dia = dia.AddDays(1))
            {
                for (int i = 0; i < clasificaciones.Count; i++)
                {
                    claseArticulosCla2Local cla2 = clasificaciones[i];
                    decimal venta = local
                        ? ClassCxLoc.LeerRepComVenVenta(ids[i], listasucs, dia.Year, dia.Month, dia.Day)
                        : ClassCx.LeerRepComVenVenta(ids[i], listasucs, dia.Year, dia.Month, dia.Day);
                    // A day without sales for a classification produces no row.
                    if (venta == 0)
                    {
                        continue;
                    }
                    bool porciento = cla2.ComisionTipo == 2;
                    // With type 2 and a rate of 3, a sale of 1500 gives Math.Round(1500 * 3 / 100,
                    // 2) = 45.00; any other type gets a commission of 0.
                    decimal comision = porciento ? Math.Round(venta * cla2.ComisionVenta / 100, 2) : 0;
                    dt.Rows.Add(dia, cla2.Nombre, venta, porciento ? "%" : "POR UNIDAD", cla2.ComisionVenta, comision);
                }
            }
            return dt;
        }

        /// <summary>
        /// Clears all three marks and hides the end picker, then checks only the requested mode, so
        /// the end date is visible only in range mode; an unknown name leaves no mode checked.
        /// </summary>
        private void SeleccionarRadFecha(string fecharep)
        {
            pbDia.Image = null;
            pbRango.Image = null;
            pbRadMes.Image = null;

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

        /// <summary>
        /// The period as a first and last day: the month (the whole year for TODOS), the day or
        /// the range.
        /// </summary>
        private void SetFechas()
        {
            // Everything is reset first, so a mode that sets only some values leaves the rest at
            // zero or now.
            _anio = 0;
            _mes = 0;
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;

            string sel = string.Empty;
            // The mode is read back from whichever picture box holds an image, checked as month,
            // day, then range; if none does, the filter stays empty and the period is just now.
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
            switch (_filtrofecha)
            {
                case "mes":
                    _anio = Convert.ToInt32(cbAnio.SelectedValue);
                    _mes = Convert.ToInt32(cbMeses.SelectedValue);
                    // A month id of 0 means the whole year, from the 1st of January to the 31st of
                    // December; month 2 gives the 1st of February up to the day before the 1st of
                    // March.
                    _fechainicio = new DateTime(_anio, _mes > 0 ? _mes : 1, 1);
                    _fechafin = _mes > 0 ? _fechainicio.AddMonths(1).AddDays(-1) : new DateTime(_anio, 12, 31);
                    break;
                case "dia":
                    // Day and range keep the pickers' time of day, but LeerComisiones uses only
                    // the date part.
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpInicio.Value;
                    break;
                case "rango":
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpFin.Value;
                    break;
            }
        }

        /// <summary>
        /// Each branch row starts with a blank image, a 0 flag, its name and its id in
        /// dgvcIdSucursal, which the id and name lists read back.
        /// </summary>
        private void CargarSucursales()
        {
            dgvSucursales.Rows.Clear();
            var dt = ClassSucOLoc.LeerSucursales();
            foreach (DataRow dr in dt.Rows)
            {
                var Id = Convert.ToInt32(dr["suc_id"]);
                var Nombre = dr["suc_nombre"].ToString();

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
            // Unmarking always clears the all-branches check; marking sets it only when every row
            // is now marked, for example the third of three rows.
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

        /// <summary>
        /// Toggles on the all-branches check: when it is off every row is marked, when it is on
        /// every row is unmarked.
        /// </summary>
        private void SeleccionarTodasSucursalesPb()
        {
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

        /// <summary>
        /// Marks only the first row whose id matches the terminal's branch and clears the
        /// all-branches check; other rows stay as they are, and if no id matches nothing is marked.
        /// </summary>
        private void SeleccionarSucursalJalmenia()
        {
            pbTodasLasSucursales.Image = null;
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                var Id = Convert.ToInt32(dgvRow.Cells["dgvcIdSucursal"].Value);
                if (Id == ClassO.IdSucursal)
                {
                    dgvRow.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                    dgvRow.Cells["dgvcSelSucInt"].Value = 1;
                    break;
                }
            }
        }

        /// <summary>
        /// Unmarks every row but leaves the all-branches check alone; each caller clears it itself.
        /// </summary>
        private void DesSeleccionarTodasSucursales()
        {
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                dgvRow.Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvRow.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        /// <summary>
        /// Reads the 0/1 cell of each row in grid order, and the result decides whether an export
        /// runs and which branches it covers.
        /// </summary>
        private List<int> ListaSucursales()
        {
            List<int> Ids = new List<int>();
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                if (Convert.ToBoolean(dgvRow.Cells["dgvcSelSucInt"].Value))
                {
                    Ids.Add(Convert.ToInt32(dgvRow.Cells["dgvcIdSucursal"].Value));
                }
            }
            return Ids;
        }

        /// <summary>
        /// Names come in the same order as ListaSucursales and are joined with ", " for the title.
        /// </summary>
        private string NombresSucursales()
        {
            List<string> nombres = new List<string>();
            foreach (DataGridViewRow dgvRow in dgvSucursales.Rows)
            {
                if (Convert.ToBoolean(dgvRow.Cells["dgvcSelSucInt"].Value))
                {
                    nombres.Add(dgvRow.Cells["dgvcSucursales"].Value.ToString());
                }
            }
            return string.Join(", ", nombres);
        }

        #endregion <<            Metodos                 >>
    }
}
