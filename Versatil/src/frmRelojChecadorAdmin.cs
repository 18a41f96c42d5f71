/*
 * Lets an administrator list, add and delete time-clock checks, for one chosen employee or for all
 * of them when _IdEmpleado is 0. Checks can be listed by search text, by month, by date range or
 * by week. Every table returned by claseRelojChecador's LeerEmpleados goes through LlenarGrids,
 * which rebuilds the grid grouped by day and stores each check's time in its row's Tag for
 * BorrarRegistro. The handlers share _IdEmpleado, the month combo, the date pickers and the search
 * box. Several steps move focus or detach a handler first, because the combo and search handlers
 * act only when their own control is the active one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
    public partial class frmRelojChecadorAdmin : Form {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private int _IdEmpleado = 0;
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Image for the row being added in LlenarGrids, set again for each data row to the entry
        /// or exit arrow.
        /// </summary>
        private Image _Img = null;
        /// <summary>
        /// _ImgBlanco fills the day separator rows, and _ImgMarca marks which week button was used.
        /// </summary>
        private Image _ImgBlanco = Properties.Resources.blanco32;
        private Image _ImgEntrada = Properties.Resources.arrowentrada32;
        private Image _ImgSalida = Properties.Resources.arrowsalida32;
        private Image _ImgMarca = Properties.Resources.check32;
        // llamar a la clase
        private claseRelojChecador ClassChecador = null;
        private ClaseAssortedDataTables ClassDt = null;
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Answer to the delete question: BorrarRegistro resets it to false, passes this form to
        /// the alert and then reads it back.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmRelojChecadorAdmin() {
            InitializeComponent();
            ClassChecador = new claseRelojChecador();
            ClassAb = new claseAssortedBase();
            ClassDt = new ClaseAssortedDataTables();
        }

        #region ** eventos

        private void frmRelojChecadorAdmin_Load(object sender, EventArgs e)
        {
            // posición de la forma
            this.Location = new Point(-10, 0);
            // The form starts 10 px left of the screen and is 20 px wider than the working area,
            // so it overhangs each side by 10 px; it is also 10 px taller.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while a child control has focus.
        /// </summary>
        private void frmRelojChecadorAdmin_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Loading waits for Shown, so the first query runs once the form is on screen.
        /// </summary>
        private void frmRelojChecadorAdmin_Shown(object sender, EventArgs e) {
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e) {
            NuevoRegistro();
        }

        private void toolBorrar_Click(object sender, EventArgs e) {
            BorrarRegistro();
        }

        private void toolEmpleados_Click(object sender, EventArgs e) {
            SeleccionarEmpleado();
        }

        private void ToolSalir_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void pbSemanaActual_Click(object sender, EventArgs e) {
            SeleccionarSemanas("actual");
        }

        private void pbSemanaAnterior_Click(object sender, EventArgs e) {
            SeleccionarSemanas("anterior");
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e) {
            // Only typing starts a live search. Text changed by code while another control is
            // active does not, so the filters are not reset.
            if (this.ActiveControl == txtBuscar) BuscarEmpleados();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    // Ctrl+Enter runs the unlimited search; plain Enter does nothing here.
                    if (e.Control) BuscarTodasLasCoincidencias();
                    break;
                case Keys.Down:
                    if (dgvEmpleados.RowCount > 0) dgvEmpleados.Focus();
                    break;
                default:
                    break;
            }
        }

        private void pbBuscar_Click(object sender, EventArgs e) {
            BuscarTodasLasCoincidencias();
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e) {
            // The guard skips index changes made by code, as in Inicializar or CargarRango, which
            // would otherwise reload the month.
            if (this.ActiveControl == cbMeses) CargarMeses(Convert.ToInt32(cbMeses.SelectedValue), _IdEmpleado);
        }

        private void cbMeses_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    CargarMeses(Convert.ToInt32(cbMeses.SelectedValue), _IdEmpleado);
                    break;
                default:
                    break;
            }
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;
                default:
                    break;
            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    CargarRango();
                    break;
                default:
                    break;
            }
        }

        private void pbRango_Click(object sender, EventArgs e) {
            CargarRango();
        }

        private void dgvEmpleados_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Delete:
                    BorrarRegistro();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region ** metodos

        private void Inicializar() {
            txtBuscar.Focus();
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month number is used as the index (March selects index 3), which leaves index 0
            // for the entry CargarRango picks. txtBuscar has focus, so this change does not load
            // the month. The first listing is today's range.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            CargarRango();
        }

        /// <summary>
        /// Opens the user list modally in selection mode and reads the choice from claseTemporalv.
        /// When one is chosen, the pickers reset to today and the current month is loaded for that
        /// employee. Focus then returns to the search box with the caret at the end.
        /// </summary>
        private void SeleccionarEmpleado() {
            frmUsuarios frm = new frmUsuarios();
            frm._Seleccionar = true;
            frm.ShowDialog();
            if (claseTemporalv.Seleccionado) {
                _IdEmpleado = claseTemporalv.IdEmpleado;
                lblNombreEmpleado.Text = claseTemporalv.Empleado;
                cbMeses.SelectedIndex = DateTime.Now.Month;
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                CargarMeses(DateTime.Now.Month, _IdEmpleado);
            } 
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// A check of the employee chosen with EMPLEADOS (chosen here when there is none), now: an
        /// entry, or after his open entry an exit with the minutes since it, as the time clock
        /// registers it. The month of that employee is shown again.
        /// </summary>
        private void NuevoRegistro() {
            if (_IdEmpleado == 0) SeleccionarEmpleado();
            if (_IdEmpleado == 0) return;
            DateTime ahora = DateTime.Now;
            bool entradaAbierta = ClassChecador.LeerUltimoTipoRegistro(_IdEmpleado);
            int minutos = 0;
            if (entradaAbierta) {
                DateTime entrada = Convert.ToDateTime(ClassChecador.LeerUltimoRegistro(_IdEmpleado).Rows[0]["che_fecha"]);
                // Whole minutes, truncated and never negative: an entry at 08:15:30 with now at
                // 17:40:10 gives 564.67, stored as 564.
                minutos = Math.Max(0, (int)(ahora - entrada).TotalMinutes);
            }
            // Type 1 is written for an entry and 0 for an exit, matching LlenarGrids, where a true
            // che_tipo shows ENTRADA.
            if (!ClassChecador.InsertReloj(_IdEmpleado, lblNombreEmpleado.Text, ahora, entradaAbierta ? 0 : 1, minutos)) {
                ClassAv.Alerta(TipoAlerta.Error, "RELOJ CHECADOR", "REGISTRO NO GUARDADO");
                return;
            }
            // The listing switches to the current month for this employee, even if a range or a
            // week was shown.
            CargarMeses(DateTime.Now.Month, _IdEmpleado);
        }

        /// <summary>
        /// Deletes the check of the selected row (its employee and its time, kept in the row's Tag).
        /// </summary>
        private void BorrarRegistro() {
            // Separator rows have no Tag, so they end here without a question, as does an empty
            // selection.
            if (!ClassAb.GridWhithRowsSel(dgvEmpleados) || !(dgvEmpleados.SelectedRows[0].Tag is DateTime)) return;
            DataGridViewRow row = dgvEmpleados.SelectedRows[0];
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "RELOJ CHECADOR", "DESEA BORRAR EL REGISTRO ?", this);
            if (!_Respuesta) return;
            if (ClassChecador.DeleteReloj(Convert.ToInt32(row.Cells["dgvcIdEmpleado"].Value), (DateTime)row.Tag)) {
                // Only this row is removed and the grid is not reloaded, so the day's separator
                // row stays after its last check goes.
                dgvEmpleados.Rows.Remove(row);
            } else {
                ClassAv.Alerta(TipoAlerta.Error, "RELOJ CHECADOR", "REGISTRO NO BORRADO");
            }
        }

        /// <summary>
        /// Live search. It first resets the employee, the dates and the month to their defaults. It
        /// queries only when the trimmed text has at least two characters, passing true and 5 where
        /// BuscarTodasLasCoincidencias passes false and 0. An exception ends the search silently.
        /// </summary>
        private void BuscarEmpleados() {
            try {
                pbSemanaActual.Image = null;
                pbSemanaAnterior.Image = null;
                dgvEmpleados.Rows.Clear();
                _IdEmpleado = 0;
                lblNombreEmpleado.Text = "TODOS";
                dtpFechaInicio.Value = DateTime.Now;
                dtpFechaFin.Value = DateTime.Now;
                cbMeses.SelectedIndex = DateTime.Now.Month;
                if (txtBuscar.Text.Trim().Length > 1) {
                    int IdMes = Convert.ToInt32(cbMeses.SelectedValue);
                    DataTable dtEmpleados = ClassChecador.LeerEmpleados(txtBuscar.Text.Trim(), IdMes, true, 0, 5);
                    LlenarGrids(dtEmpleados);
                }
            } catch (Exception) {

            }
        }

        private void BuscarTodasLasCoincidencias() {
            // Runs for any non-blank text, one character included, using the month selected in the
            // combo.
            if (txtBuscar.Text.Trim().Length > 0) {
                this.Cursor = Cursors.WaitCursor;
                int IdMes = Convert.ToInt32(cbMeses.SelectedValue);
                DataTable dtEmpleados = ClassChecador.LeerEmpleados(txtBuscar.Text.Trim(), IdMes, false, 0, 0);
                LlenarGrids(dtEmpleados);
                this.Cursor = Cursors.Default;
            }
        }

        private void CargarMeses(int Mes, int IdEmpleado) {
            this.Cursor = Cursors.WaitCursor;
            // The handler is detached while clearing. Otherwise BuscarEmpleados could run and
            // reset _IdEmpleado to 0 before the query below.
            txtBuscar.TextChanged -= txtBuscar_TextChanged;
            txtBuscar.Clear();
            txtBuscar.TextChanged += txtBuscar_TextChanged;
            DataTable dtEmpleados = ClassChecador.LeerEmpleados(Mes, IdEmpleado);
            LlenarGrids(dtEmpleados);
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            this.Cursor = Cursors.Default;
        }

        private void CargarRango() {
            this.Cursor = Cursors.WaitCursor;
            // Focus moves to the end picker before the search box is cleared and the combo is set
            // to index 0, so neither handler starts its own search or month load.
            dtpFechaFin.Focus();
            txtBuscar.Clear();
            cbMeses.SelectedIndex = 0;
            // Both ends are passed as dates with no time of day.
            DataTable dtEmpleados = ClassChecador.LeerEmpleados(_IdEmpleado, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            LlenarGrids(dtEmpleados);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid from the rows in their given order. A blank separator row goes before
        /// each check whose DayOfYear differs from the previous row's. Because diadelyear starts at
        /// -1, the first check always gets one, and that separator is removed after the loop. For
        /// example, checks on Monday 08:00, Monday 17:00 and Tuesday 08:00 show as those two Monday
        /// rows, a blank, then Tuesday.
        /// </summary>
        private void LlenarGrids(DataTable dtEmpleados) {
            DateTime Fecha = new DateTime();
            string Tipo = string.Empty;
            bool EnOSal = false;
            string Nombre_Dia = string.Empty;
            Color colorentrada = Color.White;
            int diadelyear = -1;

            dgvEmpleados.Rows.Clear();
            bool ok = ClassAb.DatatableWhithRows(dtEmpleados);
            if (ok) {
                foreach (DataRow row in dtEmpleados.Rows) {
                    Fecha = Convert.ToDateTime(row["che_fecha"]);
                    Nombre_Dia = NombreDeDia(Fecha);
                    EnOSal = Convert.ToBoolean(row["che_tipo"]);
                    Tipo = "SALIDA";
                    _Img = _ImgSalida;
                    colorentrada = Color.White;
                    if (EnOSal) {
                        Tipo = "ENTRADA";
                        _Img = _ImgEntrada;
                        colorentrada = Color.FromArgb(226, 239, 218);
                    }

                    if (Fecha.DayOfYear != diadelyear) {
                        dgvEmpleados.Rows.Add(_ImgBlanco, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                    }
                    diadelyear = Fecha.DayOfYear;
                    dgvEmpleados.Rows.Add(_Img, Fecha.ToShortTimeString(), Nombre_Dia, Fecha.ToShortDateString(), row["che_idempleado"], row["che_nombreempleado"], Tipo);
                    // para el color color.fromargb(226,239,218)
                    dgvEmpleados.Rows[dgvEmpleados.RowCount - 1].Cells["dgvcHora"].Style.BackColor = colorentrada;
                    // The check's full time goes in the Tag. BorrarRegistro needs it to find the
                    // record and uses its absence to skip separators.
                    dgvEmpleados.Rows[dgvEmpleados.RowCount - 1].Tag = Fecha;
                }
            }
            // When the grid has rows, the first one is always the leading separator, so it is
            // dropped.
            ok = ClassAb.GridWhithRowsSel(dgvEmpleados, 0);
            if (ok) {
                dgvEmpleados.Rows.RemoveAt(0);
                dgvEmpleados.Rows[dgvEmpleados.RowCount - 1].Selected = false;
            }
        }

        /// <summary>
        /// Returns to the defaults: all employees, the current month, today in both pickers and no
        /// week mark. It then loads that month.
        /// </summary>
        private void QuitarFiltros() {
            pbSemanaActual.Image = null;
            pbSemanaAnterior.Image = null;
            dgvEmpleados.Rows.Clear();
            txtBuscar.Clear();
            _IdEmpleado = 0;
            lblNombreEmpleado.Text = "TODOS";
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            dtpFechaFin.Focus();
            cbMeses.SelectedIndex = DateTime.Now.Month;
            CargarMeses(DateTime.Now.Month, _IdEmpleado);
        }

        /// <summary>
        /// Spanish day names taken from DayOfWeek, independent of any culture setting. The default
        /// branch is never reached, because the seven cases cover every value.
        /// </summary>
        private string NombreDeDia(DateTime Fecha) {
            string Nombre = string.Empty;
            switch (Fecha.DayOfWeek) {
                case DayOfWeek.Sunday:
                    Nombre = "Domingo";
                    break;
                case DayOfWeek.Monday:
                    Nombre = "Lunes";
                    break;
                case DayOfWeek.Tuesday:
                    Nombre = "Martes";
                    break;
                case DayOfWeek.Wednesday:
                    Nombre = "Miércoles";
                    break;
                case DayOfWeek.Thursday:
                    Nombre = "Jueves";
                    break;
                case DayOfWeek.Friday:
                    Nombre = "Viernes";
                    break;
                case DayOfWeek.Saturday:
                    Nombre = "Sábado";
                    break;
                default:
                    break;
            }
            return Nombre;
        }

        private void SeleccionarSemanas(string semana) {
            // QuitarFiltros runs first and clears the chosen employee, so the week is read with
            // _IdEmpleado 0. Its month listing is then replaced by the week's checks.
            QuitarFiltros();
            DataTable dtEmpleados = new DataTable();
            switch (semana) {
                case "actual":
                    pbSemanaActual.Image = _ImgMarca;
                    int num = ClassChecador.LeerNumeroSemana(DateTime.Now);
                    dtEmpleados = ClassChecador.LeerEmpleados(_IdEmpleado, DateTime.Now.Year, num);
                    break;
                case "anterior":
                    // The previous week comes from the date seven days back, together with that
                    // date's own year. A day in early January gives a day in late December, so the
                    // previous year is passed.
                    DateTime dia = DateTime.Now.AddDays(-7);
                    pbSemanaAnterior.Image = _ImgMarca;
                    int prev = ClassChecador.LeerNumeroSemana(dia);
                    dtEmpleados = ClassChecador.LeerEmpleados(_IdEmpleado, dia.Year, prev);
                    break;
                // Any other text leaves the empty table, so the grid ends up cleared.
                default:
                    break;
            }
            LlenarGrids(dtEmpleados);
        }

        #endregion
    }
}
