/*
 * Builds the time-clock report: the user picks a branch, a single day or a date range, and an
 * optional list of employees, then exports. On first display the branch list is loaded and the
 * form is reset. Export checks the cloud state, fixes the dates from the radio pictures, runs two
 * queries with the chosen employees, and hands both tables to the export window only when both
 * have rows. The picture showing the check image is the only record of whether "dia" or "rango" is
 * active.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ZalviVan;

namespace Versatil
{
    public partial class frmSetRepChecador : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private DateTime _fechainicio;
        private DateTime _fechafin;
        private Image _ImgCheck = Properties.Resources.check32;

        /// <summary>
        /// Holds the query helpers for both report tables used on export.
        /// </summary>
        private claseRelojChecador ClassChecador = new claseRelojChecador();
        private claseMireDor ClassO;
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();

        public frmSetRepChecador()
        {
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            _ImgCheck = Properties.Resources.check32;

            ClassChecador = new claseRelojChecador();
            ClassO = new claseMireDor();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassAb = new claseAssortedBase();
            ClassC = new claseConexion();

            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so this runs before child controls; Keys.Next is Page Down and exports
        /// like F1. F1–F5 arrive through the menu shortcuts.
        /// </summary>
        private void frmSetRepChecador_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    ExportarReporte();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Runs on Shown, not in the constructor, so the branch query and reset happen once the
        /// form is visible.
        /// </summary>
        private void frmSetRepChecador_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarReporte();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirReporte();
        }

        private void toolUsuarios_Click(object sender, EventArgs e)
        {
            SeleccionarUsuario();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarUsuario();
        }

        private void toolLimpiar_Click(object sender, EventArgs e)
        {
            Deshacer();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbDia_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("dia");
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            SeleccionarRadFecha("rango");
        }

        // FUNCIONES
        private void Inicializar()
        {
            // ClassO is replaced here, and Deshacer reads its IdSucursal, so this line must stay
            // ahead of the Deshacer call.
            ClassO = new claseMireDor(1);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // Display and value members are set before the data source so binding uses them from
            // the start.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
            Deshacer();
            DeshabilitarMouseWheel();

        }

        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);

        }

        /// <summary>
        /// Clears the chosen employees, puts the branch back to the user's own and both dates to
        /// now, and selects single-day mode.
        /// </summary>
        private void Deshacer()
        {
            dgvUsuarios.Rows.Clear();

            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
            dtpInicio.Value = DateTime.Now;
            dtpFin.Value = DateTime.Now;
            SeleccionarRadFecha("dia");
            dtpInicio.Focus();
        }

        private void SeleccionarUsuario()
        {
            // Shows the user list modally and reads the pick from claseTemporalv's static values
            // once it closes; cells go in column order, name then id. The same employee can be
            // added twice; ListaUsuarios removes the repeats.
            frmUsuarios frmAe = new frmUsuarios();
            frmAe._Seleccionar = true;
            frmAe.ShowDialog();
            if (claseTemporalv.Seleccionado == true)
            {
                dgvUsuarios.Rows.Add(claseTemporalv.Empleado, claseTemporalv.IdEmpleado);
            }
        }

        private void BorrarUsuario()
        {
            bool hayfilasel = ClassAb.GridWhithRowsSel(dgvUsuarios, 0);
            if (hayfilasel == true)
            {
                // MultiSelect is off, so the first selected row is the only one.
                int Fila = dgvUsuarios.SelectedRows[0].Index;
                dgvUsuarios.Rows.RemoveAt(Fila);
            }
        }

        private void ExportarReporte()
        {
            DataTable dtRep = new DataTable();
            DataTable dtRepHr = new DataTable();
            // If this check fails the flag stays false and nothing is exported, with no alert from
            // this method.
            bool nubeactualizada = ClassC.NubeActualizadaAll(true);
            if (nubeactualizada == true)
            {
                Cursor = Cursors.WaitCursor;
                SetFechas();
                dtRep = DataChecador();
                dtRepHr = DataChecadorHoras();
                bool ReporteConRegistros = ClassAb.DatatableWhithRows(dtRep);
                bool ReporteHrConRegistros = ClassAb.DatatableWhithRows(dtRepHr);
                // The flag is reused: export goes ahead only when both the detail table and the
                // hours table have rows.
                nubeactualizada = (ReporteConRegistros && ReporteHrConRegistros);
                // The cursor is restored before the alert so the warning does not show a wait
                // cursor.
                Cursor = Cursors.Default;
                if (!nubeactualizada) { ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION"); }
            }
            if (nubeactualizada)
            {
                string suc = cbSucursales.Text;
                string mostrar = "relojchecador";
                using (frmExportar frm = new frmExportar())
                {
                    frm.Mostrar = mostrar;
                    frm.FechaInicio = _fechainicio;
                    frm.FechaFin = _fechafin;
                    frm.DtReporte = dtRep;
                    frm.DtReporteHrs = dtRepHr;
                    frm.Sucursal = suc;
                    frm.ShowDialog();
                }
            }
        }

        private DataTable DataChecador()
        {
            // Branch id from the combo's bound value; a missing selection converts to 0.
            int local = Convert.ToInt32(cbSucursales.SelectedValue);
            string Empleados = ListaUsuarios();
            return ClassChecador.LeerRepEmpleados(local, _fechainicio, _fechafin, Empleados);
        }

        private DataTable DataChecadorHoras()
        {
            int local = Convert.ToInt32(cbSucursales.SelectedValue);
            string Empleados = ListaUsuarios();
            return ClassChecador.LeerRepEmpleadosHrs(_fechainicio, _fechafin, Empleados);
        }

        private void ImprimirReporte()
        {
            Cursor = Cursors.WaitCursor;
            int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            string sucursal = cbSucursales.Text;
            string Empleados = ListaUsuarios();
            SetFechas();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the distinct employee ids as comma-separated text, or an empty string when there
        /// are none.
        /// </summary>
        private string ListaUsuarios()
        {
            string ListEmp = string.Empty;
            List<int> listEmpid = new List<int>();
            bool filasExist = ClassAb.GridWhithRowsSel(dgvUsuarios,0);
            if(filasExist)
            {
                foreach (DataGridViewRow Registro in dgvUsuarios.Rows)
                {
                    // A null cell value converts to 0.
                    int IdEmpleado = Convert.ToInt32(Registro.Cells["dgvcIdUsuario"].Value);
                    if (!listEmpid.Contains(IdEmpleado))
                    {
                        listEmpid.Add(IdEmpleado);
                    }
                }
            }
            if (listEmpid.Count > 0)
            {
                // A leading "0" seeds the string so every id can be added with its comma; e.g. ids
                // 5 and 7 give "0,5,7".
                ListEmp = "0";
                foreach (int numero in listEmpid)
                {
                    ListEmp += ("," + numero.ToString());
                }
            }
            // Drops the "0," seed: "0,5,7" becomes "5,7". With no ids the string is empty and is
            // returned as is.
            if (ListEmp.Length > 1)
            {
                ListEmp = ListEmp.Substring(2);
            }
            return ListEmp;
        }

        private void SeleccionarRadFecha(string fecharep)
        {
            // Both pictures are cleared and the end date hidden first, so exactly one mode is
            // checked after a known name; an unknown name leaves neither checked.
            pbDia.Image = null;
            pbRango.Image = null;
            lblFin.Visible = false;
            dtpFin.Visible = false;
            switch (fecharep)
            {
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
            string SeleccionFecha = string.Empty;
            // Mode is read back from the picture image: a checked "dia" means single day, anything
            // else, including neither checked, means range.
            if (pbDia.Image != null)
            {
                SeleccionFecha = "dia";
            }
            else
            {
                SeleccionFecha = "rango";
            }
            _fechainicio = DateTime.Now;
            _fechafin = DateTime.Now;
            switch (SeleccionFecha)
            {
                case "dia":
                    // In single-day mode both bounds take the start picker's value, time of day
                    // included, and the hidden end picker is ignored.
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpInicio.Value;
                    break;
                case "rango":
                    _fechainicio = dtpInicio.Value;
                    _fechafin = dtpFin.Value;
                    break;
            }
        }
    }
}
