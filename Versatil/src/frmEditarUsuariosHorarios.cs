using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Horas de un dia del horario de un empleado: entrada, inicio y fin de comida y salida. Al
    /// aceptar devuelve los valores en claseTemporalv (EntradaValue, SalidaValue,
    /// ComidaInicioValue, ComidaFinValue) con claseTemporalv.Seleccionado.
    /// </summary>
    public partial class frmEditarUsuariosHorarios : Form
    {
        #region Propiedades
        public string DiaValue { get; set; } = string.Empty;
        public string EntradaValue { get; set; } = string.Empty;
        public string SalidaValue { get; set; } = string.Empty;
        public string ComidaInicioValue { get; set; } = string.Empty;
        public string ComidaFinValue { get; set; } = string.Empty;
        #endregion
        #region Clases Referenciadas
        claseEmpleadosLocal ClassEmplLocal = new claseEmpleadosLocal();
        #endregion

        public frmEditarUsuariosHorarios()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmEditarUsuariosHorarios_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmEditarUsuariosHorarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    Aceptar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            claseTemporalv.Seleccionado = false;
            lblDia.Text = DiaValue.ToUpper();
            // Each combo gets its own hours table so that choosing in one does not move the others.
            CargarHoras(cbEntrada, EntradaValue);
            CargarHoras(cbComidaInicio, ComidaInicioValue);
            CargarHoras(cbComidaFin, ComidaFinValue);
            CargarHoras(cbSalida, SalidaValue);
            cbEntrada.Focus();
        }

        private void CargarHoras(ComboBox cb, string valor)
        {
            cb.DisplayMember = "hor_hora";
            cb.ValueMember = "hor_id";
            cb.DataSource = ClassEmplLocal.CargarHoras();
            cb.SelectedValue = valor;
        }

        private void Aceptar()
        {
            string entrada = Convert.ToString(cbEntrada.SelectedValue);
            string salida = Convert.ToString(cbSalida.SelectedValue);
            string comidaInicio = Convert.ToString(cbComidaInicio.SelectedValue);
            string comidaFin = Convert.ToString(cbComidaFin.SelectedValue);
            claseTemporalv.EntradaValue = entrada;
            claseTemporalv.SalidaValue = salida;
            claseTemporalv.ComidaInicioValue = comidaInicio;
            claseTemporalv.ComidaFinValue = comidaFin;
            claseTemporalv.Seleccionado = true;
            Close();
        }
        #endregion
    }
}
