/*
 * Lets the user edit an employee's weekly schedule in a grid and save it. When the form is shown,
 * the employee's name and rows are loaded from claseEmpleadosLocal, and the four hour combo boxes
 * are filled with the hour list. Those combos are never edited directly: ModificarHorario uses
 * them to turn the hour ids returned by the edit dialog into display text. Each grid row keeps
 * that display text next to hidden id and flag columns, and only the hidden columns are read back
 * as values. On save, the employee's stored schedule is deleted, every grid row is inserted again,
 * and a cloud import is run through frmLoader.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmUsuariosHorarios : Form
    {
        /// <summary>
        /// Scratch images for the row being built in CargarHorarioDeUsuario; they are reset to the
        /// blank image for each row.
        /// </summary>
        private Image _ImgAgenda;
        private Image _ImgDescanso;
        /// <summary>
        /// The same two Image instances are placed into every agenda and rest cell, so no per-row
        /// images are created.
        /// </summary>
        private Image _ImgBlanco = Versatil.Properties.Resources.blanco32;
        private Image _ImgMarca = Versatil.Properties.Resources.check32;
        /// <summary>
        /// ClassEmpl writes the schedule; ClassEmplLocal reads the employee, the hour list and the
        /// stored schedule.
        /// </summary>
        private claseEmpleados ClassEmpl = new claseEmpleados();
        private claseEmpleadosLocal ClassEmplLocal = new claseEmpleadosLocal();

        /// <summary>
        /// Must be set by the caller before the form is shown, because Inicializar reads it from
        /// the Shown event.
        /// </summary>
        public int IdUsuario { get; set; } = 0;
        /// <summary>
        /// Holds the answer of the last Alerta dialog; ValidarTodo reads it right after the prompt
        /// closes.
        /// </summary>
        public bool Respuesta { get; set; } = false;

        public frmUsuariosHorarios()
        {
            InitializeComponent();
        }

        private void FrmUsuariosHorarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Page Down is matched here but does nothing.
                case Keys.Next:
                    break;
            }
        }

        /// <summary>
        /// Loading runs on Shown rather than in the constructor so that IdUsuario, assigned after
        /// construction, is already set.
        /// </summary>
        private void FrmUsuariosHorarios_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void ToolGuardar_Click(object sender, EventArgs e)
        {
            GuardarHorario();
        }

        private void ToolModificar_Click(object sender, EventArgs e)
        {
            ModificarHorario();
        }

        private void ToolMostrar_Click(object sender, EventArgs e)
        {
            MostrarAgenda();
        }

        private void ToolDescanso_Click(object sender, EventArgs e)
        {
            SetDiaDescanso();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DgvHorarios_DoubleClick(object sender, EventArgs e)
        {
            ModificarHorario();
        }

        /// <summary>
        /// Suppressing Enter stops the grid's default move to the next row, so the edit opens for
        /// the row the user pressed Enter on.
        /// </summary>
        private void DgvHorarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    ModificarHorario();
                    break;
            }
        }

        private void Inicializar()
        {
            // Replaces the field's default instance with one built for this user; lblEmpleado and
            // the schedule both come from it.
            ClassEmplLocal = new claseEmpleadosLocal(IdUsuario);
            lblEmpleado.Text = ClassEmplLocal.Nombre;

            // Each combo gets its own CargarHoras table. If they shared one source they would
            // share a currency position, and setting SelectedValue on one combo would move all
            // four.
            cbEntrada.DataSource = ClassEmplLocal.CargarHoras();
            cbEntrada.DisplayMember = "hor_hora";
            cbEntrada.ValueMember = "hor_id";

            cbSalida.DataSource = ClassEmplLocal.CargarHoras();
            cbSalida.DisplayMember = "hor_hora";
            cbSalida.ValueMember = "hor_id";

            cbComidaInicio.DataSource = ClassEmplLocal.CargarHoras();
            cbComidaInicio.DisplayMember = "hor_hora";
            cbComidaInicio.ValueMember = "hor_id";

            cbComidaFin.DataSource = ClassEmplLocal.CargarHoras();
            cbComidaFin.DisplayMember = "hor_hora";
            cbComidaFin.ValueMember = "hor_id";

            // Runs last so the combos are already bound when the grid is filled and edited.
            CargarHorarioDeUsuario();
        }

        private void GuardarHorario()
        {
            // Nothing is deleted unless the grid has rows and the user confirms the prompt.
            if (ValidarTodo())
            {
                // Deleting first and then inserting every row replaces the whole schedule, so
                // saving twice does not duplicate days.
                ClassEmpl.DeleteHorario(IdUsuario);

                foreach (DataGridViewRow row in dgvHorarios.Rows)
                {
                    // Values are read from all 15 grid columns; CargarHorarioDeUsuario and
                    // ModificarHorario are what fill them.
                    int HorarioIdDia = Convert.ToInt32(row.Cells["dgvcIdDia"].Value);
                    string HorarioDia = row.Cells["dgvcDia"].Value.ToString();
                    string HorarioEntrada = row.Cells["dgvcEntrada"].Value.ToString();
                    string HorarioSalida = row.Cells["dgvcSalida"].Value.ToString();
                    string HorarioComidaInicio = row.Cells["dgvcComidaInicio"].Value.ToString();
                    string HorarioComidaFin = row.Cells["dgvcComidaFin"].Value.ToString();
                    string HorarioDiaValue = row.Cells["dgvcDiaValue"].Value.ToString();
                    string HorarioEntradaValue = row.Cells["dgvcEntradaValue"].Value.ToString();
                    string HorarioSalidaValue = row.Cells["dgvcSalidaValue"].Value.ToString();
                    string HorarioComidaInicioValue = row.Cells["dgvcComidaInicioValue"].Value.ToString();
                    string HorarioComidaFinValue = row.Cells["dgvcComidaFinValue"].Value.ToString();
                    int HorarioDIaAgendaInt = Convert.ToInt32(row.Cells["dgvcAgendaint"].Value);
                    int HorarioDescansoInt = Convert.ToInt32(row.Cells["dgvcDescansoint"].Value);

                    // Argument order differs from the grid's column order: entrada, comida inicio,
                    // comida fin, salida, then the matching ids, then rest before agenda. Keep
                    // this order if the signature changes.
                    ClassEmpl.InsertHorario(
                        IdUsuario,
                        HorarioIdDia,
                        HorarioDia,
                        HorarioDiaValue,
                        HorarioEntrada,
                        HorarioComidaInicio,
                        HorarioComidaFin,
                        HorarioSalida,
                        HorarioEntradaValue,
                        HorarioComidaInicioValue,
                        HorarioComidaFinValue,
                        HorarioSalidaValue,
                        HorarioDescansoInt,
                        HorarioDIaAgendaInt
                    );
                }

                // The employee's consecutive is raised, as every employee write does, so the
                // import that runs after all the inserts brings the complete new schedule.
                ClassEmpl.ProtegerEmpleado(IdUsuario, ClassEmpl.SiguienteConsecutivo());
                SincronizarDB("EMPLEADOS");

                Alerta(TipoAlerta.Success, "EMPLEADOS", "HORARIO MODIFICADO");

                // The form closes only after a successful save; a cancelled prompt leaves it open
                // with the edits still in place.
                Close();
            }
        }

        private void ModificarHorario()
        {
            if (dgvHorarios.RowCount > 0)
            {
                // With MultiSelect off and full-row selection, SelectedRows[0] is the single
                // highlighted row; the RowCount check keeps this from running on an empty grid.
                int rowIndex = dgvHorarios.SelectedRows[0].Index;

                // The dialog is given the stored ids, not the display text, so it can preselect
                // the current hours.
                string Dia = dgvHorarios.Rows[rowIndex].Cells["dgvcDiaValue"].Value.ToString();
                string Entrada = dgvHorarios.Rows[rowIndex].Cells["dgvcEntradaValue"].Value.ToString();
                string Salida = dgvHorarios.Rows[rowIndex].Cells["dgvcSalidaValue"].Value.ToString();
                string ComidaInicio = dgvHorarios.Rows[rowIndex].Cells["dgvcComidaInicioValue"].Value.ToString();
                string ComidaFin = dgvHorarios.Rows[rowIndex].Cells["dgvcComidaFinValue"].Value.ToString();

                frmEditarUsuariosHorarios miTabla = new frmEditarUsuariosHorarios();
                miTabla.DiaValue = Dia;
                miTabla.EntradaValue = Entrada;
                miTabla.SalidaValue = Salida;
                miTabla.ComidaInicioValue = ComidaInicio;
                miTabla.ComidaFinValue = ComidaFin;
                miTabla.ShowDialog();

                // The dialog's result comes back through the shared claseTemporalv, not through
                // miTabla. When Seleccionado is false, the row is left unchanged.
                if (claseTemporalv.Seleccionado)
                {
                    // Setting SelectedValue to an hor_id makes the combo's Text the matching
                    // hor_hora. For example, an EntradaValue equal to some row's hor_id makes
                    // cbEntrada.Text that row's hour label. This gives the display string without
                    // querying the database.
                    cbEntrada.SelectedValue = claseTemporalv.EntradaValue;
                    cbSalida.SelectedValue = claseTemporalv.SalidaValue;
                    cbComidaInicio.SelectedValue = claseTemporalv.ComidaInicioValue;
                    cbComidaFin.SelectedValue = claseTemporalv.ComidaFinValue;

                    string HorarioEntrada = cbEntrada.Text;
                    string HorarioSalida = cbSalida.Text;
                    string HorarioComidaInicio = cbComidaInicio.Text;
                    string HorarioComidaFin = cbComidaFin.Text;

                    // Display and id columns are updated together, so the text the user sees and
                    // what GuardarHorario saves stay in step.
                    dgvHorarios.Rows[rowIndex].Cells["dgvcEntrada"].Value = HorarioEntrada;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcSalida"].Value = HorarioSalida;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcComidaInicio"].Value = HorarioComidaInicio;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcComidaFin"].Value = HorarioComidaFin;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcEntradaValue"].Value = claseTemporalv.EntradaValue;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcSalidaValue"].Value = claseTemporalv.SalidaValue;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcComidaInicioValue"].Value = claseTemporalv.ComidaInicioValue;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcComidaFinValue"].Value = claseTemporalv.ComidaFinValue;
                }
            }
        }

        /// <summary>
        /// The hidden int column is the flag that gets saved, and the image only shows it. A value
        /// of 1 becomes 0 with a blank image; any other value becomes 1 with a check mark.
        /// </summary>
        private void MostrarAgenda()
        {
            if (dgvHorarios.RowCount > 0)
            {
                int rowIndex = dgvHorarios.SelectedRows[0].Index;
                int valorAgenda = Convert.ToInt32(dgvHorarios.Rows[rowIndex].Cells["dgvcAgendaint"].Value);
                if (valorAgenda == 1)
                {
                    dgvHorarios.Rows[rowIndex].Cells["dgvcAgenda"].Value = _ImgBlanco;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcAgendaint"].Value = 0;
                }
                else
                {
                    dgvHorarios.Rows[rowIndex].Cells["dgvcAgenda"].Value = _ImgMarca;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcAgendaint"].Value = 1;
                }
            }
        }

        /// <summary>
        /// Same toggle as MostrarAgenda, but on the rest-day columns.
        /// </summary>
        private void SetDiaDescanso()
        {
            if (dgvHorarios.RowCount > 0)
            {
                int rowIndex = dgvHorarios.SelectedRows[0].Index;
                int valorDescanso = Convert.ToInt32(dgvHorarios.Rows[rowIndex].Cells["dgvcDescansoint"].Value);
                if (valorDescanso == 1)
                {
                    dgvHorarios.Rows[rowIndex].Cells["dgvcDescanso"].Value = _ImgBlanco;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcDescansoint"].Value = 0;
                }
                else
                {
                    dgvHorarios.Rows[rowIndex].Cells["dgvcDescanso"].Value = _ImgMarca;
                    dgvHorarios.Rows[rowIndex].Cells["dgvcDescansoint"].Value = 1;
                }
            }
        }

        private void CargarHorarioDeUsuario()
        {
            DataTable dt = ClassEmplLocal.LeerHorarioEmpleado(IdUsuario);

            // Clearing first means calling this again reloads the grid instead of appending a
            // second copy of the week.
            dgvHorarios.Rows.Clear();

            foreach (DataRow row in dt.Rows)
            {
                string HorarioDia = row["hor_dia"].ToString();
                // A null in these int fields would make Convert.ToInt32 return 0, which shows as
                // unchecked.
                int HorarioAgenda = Convert.ToInt32(row["hor_mostrarenagenda"]);
                int HorarioDescanso = Convert.ToInt32(row["hor_descanso"]);
                string HorarioEntrada = row["hor_entrada"].ToString();
                string HorarioSalida = row["hor_salida"].ToString();
                string HorarioComidaInicio = row["hor_comidainicio"].ToString();
                string HorarioComidaFin = row["hor_comidafin"].ToString();
                int HorarioIddia = Convert.ToInt32(row["hor_iddia"]);
                string HorarioDiaValue = row["hor_diavalue"].ToString();
                string HorarioEntradaValue = row["hor_entradavalue"].ToString();
                string HorarioSalidaValue = row["hor_salidavalue"].ToString();
                string HorarioComidaInicioValue = row["hor_comidainiciovalue"].ToString();
                string HorarioComidaFinValue = row["hor_comidafinvalue"].ToString();

                _ImgAgenda = _ImgBlanco;
                _ImgDescanso = _ImgBlanco;

                if (HorarioAgenda == 1)
                {
                    _ImgAgenda = _ImgMarca;
                }

                if (HorarioDescanso == 1)
                {
                    _ImgDescanso = _ImgMarca;
                }

                dgvHorarios.Rows.Add();
                // Because AllowUserToAddRows is false, there is no trailing new-row placeholder,
                // so the row just added is the last index.
                int rowIndex = dgvHorarios.RowCount - 1;
                // Every one of the 15 columns is filled here, which GuardarHorario relies on when
                // it calls ToString on each cell.
                dgvHorarios.Rows[rowIndex].Cells["dgvcDia"].Value = HorarioDia;
                dgvHorarios.Rows[rowIndex].Cells["dgvcAgenda"].Value = _ImgAgenda;
                dgvHorarios.Rows[rowIndex].Cells["dgvcDescanso"].Value = _ImgDescanso;
                dgvHorarios.Rows[rowIndex].Cells["dgvcEntrada"].Value = HorarioEntrada;
                dgvHorarios.Rows[rowIndex].Cells["dgvcSalida"].Value = HorarioSalida;
                dgvHorarios.Rows[rowIndex].Cells["dgvcComidaInicio"].Value = HorarioComidaInicio;
                dgvHorarios.Rows[rowIndex].Cells["dgvcComidaFin"].Value = HorarioComidaFin;
                dgvHorarios.Rows[rowIndex].Cells["dgvcIdDia"].Value = HorarioIddia;
                dgvHorarios.Rows[rowIndex].Cells["dgvcDiaValue"].Value = HorarioDiaValue;
                dgvHorarios.Rows[rowIndex].Cells["dgvcEntradaValue"].Value = HorarioEntradaValue;
                dgvHorarios.Rows[rowIndex].Cells["dgvcSalidaValue"].Value = HorarioSalidaValue;
                dgvHorarios.Rows[rowIndex].Cells["dgvcComidaInicioValue"].Value = HorarioComidaInicioValue;
                dgvHorarios.Rows[rowIndex].Cells["dgvcComidaFinValue"].Value = HorarioComidaFinValue;
                dgvHorarios.Rows[rowIndex].Cells["dgvcAgendaint"].Value = HorarioAgenda;
                dgvHorarios.Rows[rowIndex].Cells["dgvcDescansoint"].Value = HorarioDescanso;
            }
        }

        private bool ValidarTodo()
        {
            bool CampoCorrecto = true;
            // An empty grid fails without showing the prompt, so the user is not asked to confirm
            // a save that would only delete the schedule.
            if (dgvHorarios.RowCount == 0)
            {
                CampoCorrecto = false;
            }

            if (CampoCorrecto)
            {
                Alerta(TipoAlerta.StartStop, "HORARIOS", "DESEA CONTINUAR ?");
                CampoCorrecto = Respuesta;
            }

            return CampoCorrecto;
        }

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Respuesta is cleared before each dialog, so an answer left from an earlier alert
            // cannot be read as this one's.
            Respuesta = false;
            using (frmMessageBox alerta = new frmMessageBox())
            {
                // The alert is added as an owned form while it is shown and removed before it is
                // disposed.
                AddOwnedForm(alerta);
                alerta._Tipo = tipo;
                alerta._Titulo = Titulo;
                alerta._Mensaje = Mensaje;
                alerta._Ventana = "frmUsuariosHorarios";
                alerta.ShowDialog();
                RemoveOwnedForm(alerta);
            }
        }

        private void SincronizarDB(string importando)
        {
            // Shown as a modal dialog, so the import finishes before GuardarHorario shows its
            // success alert and closes; the argument tells the loader which section to import.
            using (frmLoader loader = new frmLoader())
            {
                loader._Mensaje = "IMPORTANDO NUBE";
                loader._Trabajo = "importandonube";
                loader._InfoPorImportar = importando;
                loader._MostrarAlerta = true;
                loader.ShowDialog();
            }
        }
    }
}
