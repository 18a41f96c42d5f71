/*
 * Collects how much of an article to cancel, a reason and remarks, and hands them back through the
 * static claseTemporalv. The caller fills the five properties before showing the form, and Shown
 * copies them into the controls after loading the reasons list. Enter moves from quantity to
 * reason to remarks and then saves. Saving checks the quantity and, if it passes, writes the
 * results to claseTemporalv and closes. Escape or SALIR closes without writing anything.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPedirInfoCancelarArticulo : Form
    {
        public frmPedirInfoCancelarArticulo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both quantity boxes are parsed with Mexican Spanish number rules, so "1,234.5" reads as
        /// 1234.5.
        /// </summary>
        CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");

        claseMotivosLocal ClassMotivos = new claseMotivosLocal();

        #region propiedad
        /// <summary>
        /// These are inputs only, copied into the controls on Shown; the form never writes back to
        /// them.
        /// </summary>
        public string Articulo { get; set; } = string.Empty;
        public string Disponible { get; set; } = string.Empty;
        public string CantidadPorCancelar { get; set; } = string.Empty;
        public string Motivo { get; set; } = string.Empty;
        public string Observaciones { get; set; } = string.Empty;
        #endregion propiedades

        //se ejecuta por cada que se presiona tecla
        private void frmPedirInfoCancelarArticulo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmPedirInfoCancelarArticulo_Shown(object sender, EventArgs e)
        {
            // Reset first so that closing without a valid save leaves the caller reading "0"
            // instead of a value from an earlier use.
            claseTemporalv.Almacen = "0"; ;
            CargarMotivos();
            lblArticulo.Text = Articulo;
            txtSurtido.Text = Disponible;
            txtCantidad.Text = CantidadPorCancelar;
            // Runs after CargarMotivos so the text is matched against the loaded reasons rather
            // than the designer's placeholder items.
            cbMotivo.Text = Motivo;
            txtObservaciones.Text = Observaciones;
            // Asegurar que el cursor se coloque al final del texto
            txtCantidad.SelectionStart = txtCantidad.Text.Length;
            txtCantidad.Focus();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarCantidad();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbMotivo.Focus();
                    break;
            }
        }

        private void cbMotivo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtObservaciones.Focus();
                    break;
            }
        }

        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    GuardarCantidad();
                    break;
            }
        }

        private void CargarMotivos()
        {
            cbMotivo.DisplayMember = "mot_descripcion";
            cbMotivo.ValueMember = "mot_id";
            // Binding a DataSource replaces the items added in the designer; SelectedValue 0 then
            // picks the entry whose mot_id is 0, if there is one.
            cbMotivo.DataSource = ClassMotivos.LeerMCCParaFiltro();
            cbMotivo.SelectedValue = 0;
        }

        private bool ValidarCantidad()
        {
            bool ok = true;
            try
            {
                // "abc" and "" throw FormatException, and "-1" parses but is negative; all three
                // lead to the same warning.
                decimal cantidad = Convert.ToDecimal(txtCantidad.Text, mexico);
                if (cantidad < 0)
                {
                    ok = false;
                }
            }
            catch (FormatException)
            {
                ok = false;
            }

            if (!ok)
            {
                Alerta(TipoAlerta.Advertencia, "COMPRAS", "INGRESAR SOLO NUMEROS");
            }

            return ok;
        }

        private bool ValidarCantidadPorCancelar()
        {
            bool ok = false;

            ok = ValidarCantidad();

            if (ok)
            {
                decimal cantidadDisponible = Convert.ToDecimal(txtSurtido.Text, mexico);
                decimal cantidadCancelar = Convert.ToDecimal(txtCantidad.Text, mexico);

                // With 5 available, 5 passes and 6 is rejected; equal amounts are allowed.
                if (cantidadCancelar > cantidadDisponible)
                {
                    Alerta(TipoAlerta.Advertencia, "COMPRAS", "CANTIDAD NO PERMITIDA");
                    ok = false;
                    txtCantidad.Focus();
                }
            }

            return ok;
        }

        private void GuardarCantidad()
        {           
            if (ValidarCantidadPorCancelar())
            {
                //guardar info en clase temporal
                claseTemporalv.Almacen = Convert.ToDecimal(txtCantidad.Text, mexico).ToString();
                claseTemporalv.DescripcionMotivo = cbMotivo.Text;
                claseTemporalv.ObservacionInventario = txtObservaciones.Text.Trim();
                Close();
            }
        }

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // The message form is shown modally and owned by this form only while it is open, then
            // disposed by the using block.
            using (var fr = new frmMessageBox())
            {
                AddOwnedForm(fr);

                fr._Tipo = tipo;
                fr._Titulo = Titulo;
                fr._Mensaje = Mensaje;
                fr.ShowDialog();

                RemoveOwnedForm(fr);
            };
        }
    }
}
