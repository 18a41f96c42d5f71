/*
 * Loads one currency by IdMoneda when the form is shown, fills the fields, and on save validates,
 * sends two updates to the cloud, runs a MONEDAS import and closes. Escape closes the form and
 * PageDown saves. ValidarTodo returns whatever _Respuesta holds after the confirmation alert,
 * which receives this form. It is reset to false first, so it stays false unless something changes
 * it during that call.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Modifica una moneda (desde frmMonedasNube): simbolo, clave SAT, decimales, operacion con
    /// que se convierte (MULTIPLICACION o DIVISION) y tipo de cambio. Se guarda en la nube y se
    /// importa con MONEDAS.
    /// </summary>
    public partial class frmEditarMoneda : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMonedas ClassMon = new claseMonedas();
        claseMonedasLocal ClassMonLoc;
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Must be set before the form is shown, because the Shown handler loads the record with
        /// it.
        /// </summary>
        public int IdMoneda { get; set; }
        public bool _Respuesta { get; set; }

        public frmEditarMoneda()
        {
            InitializeComponent();
        }

        private void frmEditarMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    GuardarMoneda();
                    break;
            }
        }

        private void frmEditarMoneda_Shown(object sender, EventArgs e)
        {
            cbOperacion.Items.AddRange(new object[] { "MULTIPLICACION", "DIVISION" });
            ClassMonLoc = new claseMonedasLocal(IdMoneda);
            lblDescripcion.Text = ClassMonLoc.Descripcion;
            txtSimbolo.Text = ClassMonLoc.Simbolo;
            txtClaveSat.Text = ClassMonLoc.ClaveSat;
            txtDecimales.Text = ClassMonLoc.DecimalesStr;
            cbOperacion.Text = ClassMonLoc.Operacion;
            // Prints up to six decimals with a dot and no trailing zeros, so 17.250000 shows as
            // 17.25. The invariant culture matches the parsing on save.
            txtTipoCambio.Text = ClassMonLoc.TipoCambio.ToString("0.######", CultureInfo.InvariantCulture);
            txtTipoCambio.Focus();
            txtTipoCambio.SelectAll();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarMoneda();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GuardarMoneda()
        {
            if (!ValidarTodo()) { return; }
            string simbolo = txtSimbolo.Text.Trim();
            string clavesat = txtClaveSat.Text.Trim();
            // This conversion cannot fail here, because ValidarTodo has already parsed the value
            // and checked that it is between 2 and 8.
            int decimales = Convert.ToInt32(txtDecimales.Text.Trim());
            decimal tipocambio = decimal.Parse(txtTipoCambio.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
            // Each update gets its own consecutive number, so a new one is fetched before the
            // second update.
            long consecutivo = ClassMon.SiguienteConsecutivo();
            ClassMon.UpdateMoneda(consecutivo, IdMoneda, simbolo, clavesat, decimales, cbOperacion.Text);
            consecutivo = ClassMon.SiguienteConsecutivo();
            // The exchange rate goes in a separate update, as an invariant-culture string.
            ClassMon.UpdateMoneda(consecutivo, IdMoneda, tipocambio.ToString(CultureInfo.InvariantCulture));
            // Pulls MONEDAS back from the cloud so the local copy reflects both updates.
            ClassAv.SincronizarDB("importandonube", "MONEDAS");
            ClassAv.Alerta(TipoAlerta.Informacion, "MONEDAS", "MONEDA MODIFICADA");
            Close();
        }

        private bool ValidarTodo()
        {
            if (txtSimbolo.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "MONEDAS", "INGRESAR SIMBOLO");
                txtSimbolo.Focus();
                return false;
            }
            int decimales;
            // De 2 a 8 decimales, como documenta claseMonedas.
            if (!int.TryParse(txtDecimales.Text.Trim(), out decimales) || decimales < 2 || decimales > 8)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "MONEDAS", "DECIMALES DE 2 A 8");
                txtDecimales.Focus();
                return false;
            }
            if (cbOperacion.SelectedIndex < 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "MONEDAS", "SELECCIONAR OPERACION");
                cbOperacion.Focus();
                return false;
            }
            decimal tipocambio;
            // Zero and negative rates are rejected, along with text that does not parse in the
            // invariant culture.
            if (!decimal.TryParse(txtTipoCambio.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out tipocambio) || tipocambio <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "MONEDAS", "TIPO DE CAMBIO INVALIDO");
                txtTipoCambio.Focus();
                return false;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "MONEDAS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }
    }
}
