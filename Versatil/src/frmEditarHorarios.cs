/*
 * A dialog that creates or edits one schedule entry: a name plus a start and an end time of day.
 * When shown, a positive IdHorario loads the stored entry into the fields. Saving, from the menu
 * or the PageDown key, validates the fields and asks for confirmation, then inserts or updates
 * through claseHorarios. It then runs a modal cloud import of "HORARIOS", shows a notice and
 * closes. Every message goes through Alerta, which also resets the shared Respuesta flag that the
 * confirmation step reads.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarHorarios : Form
    {
        claseHorarios ClassHorarios = new claseHorarios();
        /// <summary>
        /// Replaced in CargarHorario by an instance built from IdHorario, so its values match the
        /// entry being edited.
        /// </summary>
        claseHorariosLocal ClassHorariosLocal = new claseHorariosLocal();
        claseAssorted ClassAssorted = new claseAssorted();

        /// <summary>
        /// Set by the caller before showing the form; zero or less means a new entry and any
        /// positive value means edit that id.
        /// </summary>
        public int IdHorario { get; set; } = 0;
        /// <summary>
        /// Alerta resets this to false before each dialog, so the confirmation passes only if it
        /// becomes true while that dialog is open.
        /// </summary>
        public bool Respuesta { get; set; } = false;

        public frmEditarHorarios()
        {
            InitializeComponent();
        }

        private void frmEditarHorarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                // Keys.Next is PageDown, a keyboard shortcut for the save menu item; KeyPreview
                // lets the form see it from any control.
                case Keys.Next:
                    GuardarHorario();
                    break;
            }
        }

        private void frmEditarHorarios_Shown(object sender, EventArgs e)
        {
            CargarHorario();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarHorario();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves focus in a loop: name, then start, then end, then back to name.
                case Keys.Enter:
                    dtpInicio.Focus();
                    break;
            }
        }

        private void dtpInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    dtpFin.Focus();
                    break;
            }
        }

        private void dtpFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtNombre.Focus();
                    break;
            }
        }

        private void CargarHorario()
        {
            // New entries keep the designer title and the pickers' default values.
            if(IdHorario > 0)
            {
                this.Text = "MODIFICAR HORARIO";

                ClassHorariosLocal = new claseHorariosLocal(IdHorario);

                txtNombre.Text = ClassHorariosLocal.Nombre;
                // Puts the caret after the loaded name instead of selecting it.
                txtNombre.SelectionStart = txtNombre.Text.Length;
                txtNombre.Focus();

                dtpInicio.Value = ClassHorariosLocal.Inicio;
                dtpFin.Value = ClassHorariosLocal.Fin;
            }
        }

        private void GuardarHorario()
        {
            // True here means the name is filled in, the end follows the start and the user
            // confirmed, so the save goes ahead.
            bool paso = ValidarTodo();

            if(paso == true)
            {
                // CARGAR VALORES --------------------------------------------
                long IdHorarioNuevo = ClassHorarios.SiguienteConsecutivo();
                string Nombre = txtNombre.Text.Trim();
                // Formatting to "HH:mm:ss" and parsing back drops the picker's date, so the value
                // gets the current date with the chosen time; for example 08:30 picked on any day
                // becomes today at 08:30:00.
                DateTime Inicio = Convert.ToDateTime(dtpInicio.Value.ToString("HH:mm:ss"));
                DateTime Fin = Convert.ToDateTime(dtpFin.Value.ToString("HH:mm:ss"));
                // Only used when inserting.
                int Multiple = 1;
                // -----------------------------------------------------------

                // INSERTAR O MODIFICAR ----------------------------------------
                if (IdHorario > 0)
                {
                    ClassHorarios.UpdateHorario(IdHorarioNuevo, IdHorario, Nombre, Inicio, Fin);

                    SincronizarDB("HORARIOS");

                    Alerta(TipoAlerta.Exclamacion, "HORARIOS", "HORARIO MODIFICADO");

                    this.Close();
                }
                else
                {
                    ClassHorarios.InsertHorario(IdHorarioNuevo, Nombre, Inicio, Fin, Multiple);

                    SincronizarDB("HORARIOS");

                    Alerta(TipoAlerta.Exclamacion, "HORARIOS", "HORARIO INGRESADO");

                    this.Close();
               }
            }
        }

        private bool ValidarNombre()
        {
            // Whitespace-only names count as empty.
            bool paso = txtNombre.Text.Trim().Length > 0;

            if (paso == false)
            {
                Alerta(TipoAlerta.Error, "HORARIOS", "INGRESAR NOMBRE");
            }

            return paso;
        }

        private bool ValidarFin()
        {
            bool Error = true;

            TimeSpan inicio = dtpInicio.Value.TimeOfDay;
            TimeSpan fin = dtpFin.Value.TimeOfDay;

            // Compares only times of day, so the range must not cross midnight; 22:00 to 06:00
            // fails, and so do equal times.
            if (inicio >= fin)
            {
                Alerta(TipoAlerta.Error, "HORARIOS", "FIN DEBE SER MAYOR QUE INICIO");
                Error = false;
            }

            // True means the range is valid.
            return Error;
        }

        private bool ValidarTodo()
        {
            // The && skips ValidarFin when the name is empty, so at most one error message is
            // shown.
            bool paso = ValidarNombre() && ValidarFin();

            if (paso == true)
            {
                Alerta(TipoAlerta.Advertencia, "HORARIOS", "DESEA CONTINUAR ?");

                paso = Respuesta;
            }

            return paso;
        }

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;

            using (frmMessageBox frm = new frmMessageBox())
            {
                // Owning the message form ties it to this window while it is open; ownership is
                // dropped before the form is disposed.
                this.AddOwnedForm(frm);

                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmEditarHorarios";
                frm.ShowDialog();

                this.RemoveOwnedForm(frm);
            }
        }

        private void SincronizarDB(string importando)
        {
            // Blocks until the loader finishes importing the given table name.
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
    }
}
