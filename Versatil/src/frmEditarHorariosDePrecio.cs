/*
 * Creates or edits a price schedule with a name, a start and end time, and the weekdays it applies
 * to. On Shown, CargarHorario fills the controls from the stored record, or sets a default of
 * 00:00 to 23:59. PageDown or the save button runs GuardarHorario, which validates, then inserts
 * or updates. It syncs and closes only on success.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta o cambio de un horario de precio: nombre, hora de inicio y fin, y días en que aplica.
    /// _IdHorario 0 es un horario nuevo.
    /// </summary>
    public partial class frmEditarHorariosDePrecio : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Must be set before Shown, because it decides both the title and whether GuardarHorario
        /// inserts or updates.
        /// </summary>
        public int _IdHorario { get; set; } = 0;
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        private clasePreciosPorHorario ClassPrexHor = new clasePreciosPorHorario();
        private clasePreciosPorHorarioLocal ClassPrexHorLocal = new clasePreciosPorHorarioLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmEditarHorariosDePrecio()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmEditarHorariosDePrecio_Shown(object sender, EventArgs e)
        {
            CargarHorario();
        }

        private void frmEditarHorariosDePrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarHorario();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarHorario();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void CargarHorario()
        {
            if (_IdHorario > 0)
            {
                Text = "MODIFICAR HORARIO";
                // Replaces the field with an instance built from the id, whose properties then
                // fill the controls.
                ClassPrexHorLocal = new clasePreciosPorHorarioLocal(_IdHorario);
                txtNombre.Text = ClassPrexHorLocal.Nombre;
                // Only the time of day of the stored values is kept, moved onto today, so the
                // pickers compare times alone.
                dtpInicio.Value = DateTime.Today.Add(ClassPrexHorLocal.Inicio.TimeOfDay);
                dtpFin.Value = DateTime.Today.Add(ClassPrexHorLocal.Fin.TimeOfDay);
                chkDomingo.Checked = ClassPrexHorLocal.Domingo;
                chkLunes.Checked = ClassPrexHorLocal.Lunes;
                chkMartes.Checked = ClassPrexHorLocal.Martes;
                chkMiercoles.Checked = ClassPrexHorLocal.Miercoles;
                chkJueves.Checked = ClassPrexHorLocal.Jueves;
                chkViernes.Checked = ClassPrexHorLocal.Viernes;
                chkSabado.Checked = ClassPrexHorLocal.Sabado;
            }
            else
            {
                dtpInicio.Value = DateTime.Today;
                // The default of 00:00 to 23:59 passes the end-after-start rule, so a new schedule
                // needs only a name and days.
                dtpFin.Value = DateTime.Today.AddHours(23).AddMinutes(59);
            }
            txtNombre.Focus();
        }

        private bool ValidarHorario()
        {
            if (txtNombre.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "HORARIOS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            // Times are compared within one day. A range crossing midnight, such as 22:00 to
            // 02:00, is rejected, and so is an end equal to the start.
            if (dtpFin.Value.TimeOfDay <= dtpInicio.Value.TimeOfDay)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "HORARIOS", "LA HORA FINAL DEBE SER MAYOR A LA INICIAL");
                dtpFin.Focus();
                return false;
            }
            bool algundia = chkDomingo.Checked || chkLunes.Checked || chkMartes.Checked || chkMiercoles.Checked
                || chkJueves.Checked || chkViernes.Checked || chkSabado.Checked;
            if (!algundia)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "HORARIOS", "SELECCIONAR DIAS");
                return false;
            }
            // The last check is the result of NubeActualizadaNube, which is also stored in
            // claseTemporalv.NubeActualizada. This method raises no alert of its own when that
            // result is false.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            return claseTemporalv.NubeActualizada;
        }

        private void GuardarHorario()
        {
            if (!ValidarHorario()) { return; }
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            DateTime inicio = dtpInicio.Value;
            DateTime fin = dtpFin.Value;
            // The consecutive number is fetched before either branch, so both the insert and the
            // update receive one.
            long consecutivo = ClassPrexHor.SiguienteConsecutivo();
            bool exito;
            if (_IdHorario == 0)
            {
                exito = ClassPrexHor.InsertHorario(consecutivo, nombre, inicio, fin, Dia(chkDomingo), Dia(chkLunes), Dia(chkMartes),
                    Dia(chkMiercoles), Dia(chkJueves), Dia(chkViernes), Dia(chkSabado), 1);
            }
            else
            {
                exito = ClassPrexHor.UpdateHorario(consecutivo, _IdHorario, nombre, inicio, fin, Dia(chkDomingo), Dia(chkLunes), Dia(chkMartes),
                    Dia(chkMiercoles), Dia(chkJueves), Dia(chkViernes), Dia(chkSabado));
            }
            // On failure the form stays open with the entered data, so the save can be tried
            // again.
            if (exito)
            {
                ClassAv.SincronizarDB("importandonube", "HORARIOS DE PRECIO");
                ClassAv.Alerta(TipoAlerta.Correcto, "HORARIOS", _IdHorario == 0 ? "HORARIO INGRESADO" : "HORARIO MODIFICADO");
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "HORARIOS", "HORARIO NO GUARDADO");
            }
        }

        /// <summary>
        /// Maps a checkbox to the 1 or 0 day flag that InsertHorario and UpdateHorario take.
        /// </summary>
        private static int Dia(CheckBox chk)
        {
            return chk.Checked ? 1 : 0;
        }
        #endregion
    }
}
