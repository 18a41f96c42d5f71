/*
 * Edits a single scale label definition: the label's name, its initial digits, and the start,
 * length and decimals of the code, value and seller fields, plus an active flag. When the form is
 * shown it fills the value-type list and then, if IdEtiqueta is set, loads the stored local record
 * into the controls. Saving runs every validator in a fixed order, asks for confirmation and
 * fetches the next consecutive from the server. It then updates the record when IdEtiqueta is
 * above zero and inserts one otherwise, syncs the data and closes. Clone mode resets IdEtiqueta to
 * zero after loading, so the same save path inserts a copy.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.Reporting.Processing;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarBasculasEtiquetas : Form
    {
        /// <summary>
        /// Id of the label being edited. Zero means a new label, and any value above zero makes
        /// CargarEtiquetas load it and GuardarEtiquetas update it instead of inserting.
        /// </summary>
        public int IdEtiqueta { get; set; } = 0;
        /// <summary>
        /// Set by the caller before the form is shown. When true, the loaded record is kept but
        /// IdEtiqueta is cleared, so saving inserts a new label.
        /// </summary>
        public bool ClonarEtiqueta { get; set; } = false;
        /// <summary>
        /// Reset to false by every Alerta call and read by ValidarEtiqueta1 right after the
        /// confirmation question. Saving goes ahead only if it is true once that dialog closes.
        /// </summary>
        public bool Respuesta { get; set; } = false;
        /// <summary>
        /// Image that marks the label as active. The active state is kept only as whether
        /// pbActiva.Image is this image or null; the empty check box is just the background.
        /// </summary>
        Image _ImgCheck = Versatil.Properties.Resources.check32;

        private claseBasculasEtiquetasServer ClassEtiquetasServer = new claseBasculasEtiquetasServer();
        private claseBasculasEtiquetasLocal ClassEtiquetasLocal = new claseBasculasEtiquetasLocal();

        private claseAssorted ClassAssorted = new claseAssorted();

        public frmEditarBasculasEtiquetas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. PageDown
        /// (Keys.Next) saves and Escape closes, matching the "PD" and "ESC" captions on the menu.
        /// </summary>
        private void frmEditarBasculasEtiquetas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next: GuardarEtiquetas(); break;
                case Keys.Escape: this.Close(); break;
            }
        }

        /// <summary>
        /// Loading waits for Shown rather than the constructor, so that the controls exist and the
        /// caller has already set IdEtiqueta and ClonarEtiqueta.
        /// </summary>
        private void frmEditarBasculasEtiquetas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarEtiquetas();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles the active flag by swapping the foreground image between the check image and
        /// null. GuardarEtiquetas later turns a non-null image into 1 and null into 0.
        /// </summary>
        private void pbActiva_Click(object sender, EventArgs e)
        {
            if (pbActiva.Image == null)
            {
                pbActiva.Image = _ImgCheck;
            }
            else
            {
                pbActiva.Image = null;
            }
        }

        /// <summary>
        /// Renames the three value captions after the chosen type. For example, picking PRECIO
        /// shows "INICIO PRECIO", "LONGITUD PRECIO" and "DECIMALES PRECIO". It also fires while
        /// CargarTiposDeValor binds the list and selects the default.
        /// </summary>
        private void CbTipoValor1_SelectedValueChanged(object sender, EventArgs e)
        {
            lblTipoValor1.Text = "INICIO " + cbTipoValor1.Text;
            lblLongitudTipoValor1.Text = "LONGITUD " + cbTipoValor1.Text;
            lblDecimalesTipoValor1.Text = "DECIMALES " + cbTipoValor1.Text;
        }

        /// <summary>
        /// The Enter handlers form a loop: description, initial digits, code start, code length,
        /// seller start, seller length, value type, value start, value length, decimals, and back
        /// to the description.
        /// </summary>
        private void txtDescripcion1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: txtEtiquetaInicio1.Focus(); break;
            }
        }

        private void txtEtiquetaInicio1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: txtInicioCodigo1.Focus(); break;
            }
        }

        private void txtInicioCodigo1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: txtLongitudCodigo1.Focus(); break;
            }
        }

        private void txtLongitudCodigo1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: txtInicioVendedor1.Focus(); break;
            }
        }

        private void txtInicioVendedor1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: txtLongitudVendedor1.Focus(); break;
            }
        }

        private void txtLongitudVendedor1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: cbTipoValor1.Focus(); break;
            }
        }

        private void cbTipoValor1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: txtInicioValor1.Focus(); break;
            }
        }

        private void txtInicioValor1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: txtLongitudValor1.Focus(); break;
            }
        }

        private void txtLongitudValor1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: txtDecimalesValor1.Focus(); break;
            }
        }

        private void txtDecimalesValor1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: txtDescripcion1.Focus(); break;
            }
        }

        /// <summary>
        /// The value types must be loaded first, because CargarEtiquetas selects the stored type by
        /// its display text in the combo.
        /// </summary>
        private void Inicializar()
        {
            CargarTiposDeValor();
            CargarEtiquetas();
            txtDescripcion1.Focus();
        }

        /// <summary>
        /// Builds an in-memory table of the only two value types, PESO with id 1 and PRECIO with id
        /// 2, and binds it to the combo. The ids must stay in line with the switch in
        /// GuardarEtiquetas, which turns the selected id back into the stored text.
        /// </summary>
        private void CargarTiposDeValor()
        {
            DataTable dtTiposDeValor = new DataTable();
            dtTiposDeValor.Columns.Add("val_id", typeof(int));
            dtTiposDeValor.Columns.Add("val_descripcion", typeof(string));

            dtTiposDeValor.Rows.Add(1, "PESO");
            dtTiposDeValor.Rows.Add(2, "PRECIO");

            cbTipoValor1.DisplayMember = "val_descripcion";
            cbTipoValor1.ValueMember = "val_id";
            cbTipoValor1.DataSource = dtTiposDeValor;

            // Defaults to PESO. For an existing label this is overwritten when CargarEtiquetas
            // sets the combo text.
            cbTipoValor1.SelectedValue = 1;
        }

        private void CargarEtiquetas()
        {
            // With no id, the controls keep their designer defaults: "ETIQUETA 1" as the name and
            // "0" in every numeric field.
            if (IdEtiqueta > 0)
            {
                // Replaces the empty instance with one built from the stored id. Its properties
                // then fill each control, with numbers converted to text.
                ClassEtiquetasLocal = new claseBasculasEtiquetasLocal(IdEtiqueta);

                if (ClassEtiquetasLocal.Activa == true)
                {
                    pbActiva.Image = _ImgCheck;
                }

                txtDescripcion1.Text = ClassEtiquetasLocal.Descripcion;
                txtEtiquetaInicio1.Text = ClassEtiquetasLocal.DigitosIniciales;
                txtInicioCodigo1.Text = ClassEtiquetasLocal.CodigoInicio.ToString();
                txtLongitudCodigo1.Text = ClassEtiquetasLocal.CodigoLongitud.ToString();
                // Because the combo is a DropDownList, setting Text selects the item whose display
                // text matches the stored type, such as "PRECIO". The stored type is therefore
                // expected to be one of the two loaded names.
                cbTipoValor1.Text = ClassEtiquetasLocal.Valortipo;
                txtInicioValor1.Text = ClassEtiquetasLocal.ValorInicio.ToString();
                txtLongitudValor1.Text = ClassEtiquetasLocal.ValorLongitud.ToString();
                txtDecimalesValor1.Text = ClassEtiquetasLocal.ValorDecimales.ToString();
                txtInicioVendedor1.Text = ClassEtiquetasLocal.VendedorInicio.ToString();
                txtLongitudVendedor1.Text = ClassEtiquetasLocal.VendedorLongitud.ToString();
            }

            // Clone mode runs after loading, so every field of the source label is kept except the
            // name. Clearing IdEtiqueta sends the later save down the insert branch.
            if (ClonarEtiqueta == true)
            {
                this.Text = "CLONAR ETIQUETA";
                IdEtiqueta = 0;
                txtDescripcion1.Clear();
            }
            else
            {
                this.Text = "MODIFICAR ETIQUETA";
            }

            txtDescripcion1.Focus();
            // Puts the caret after any loaded text, so typing appends to the name rather than
            // replacing it.
            txtDescripcion1.SelectionStart = txtDescripcion1.Text.Length;
        }

        /// <summary>
        /// Every Convert.ToInt32 call below relies on ValidarEtiqueta1 having already accepted the
        /// same text. If validation fails or the user does not confirm, nothing is saved and the
        /// form stays open.
        /// </summary>
        private void GuardarEtiquetas()
        {
            bool _Resultado = ValidarEtiqueta1();
            if (_Resultado == true)
            {
                string _Descripcion1 = txtDescripcion1.Text;
                string _Etiqueta1 = txtEtiquetaInicio1.Text;
                int _InicioCodigo1 = Convert.ToInt32(txtInicioCodigo1.Text);
                int _LongitudCodigo1 = Convert.ToInt32(txtLongitudCodigo1.Text);

                string _ValorTipo1 = String.Empty;
                // The stored type text comes from the selected id, not from the combo's text. For
                // example, id 2 gives "PRECIO", and an id outside 1 and 2 would leave an empty
                // string.
                int _val_id = Convert.ToInt32(cbTipoValor1.SelectedValue);
                switch (_val_id)
                {
                    case 1: _ValorTipo1 = "PESO"; break;
                    case 2: _ValorTipo1 = "PRECIO"; break;
                }

                int _InicioValor1 = Convert.ToInt32(txtInicioValor1.Text);
                int _LongitudValor1 = Convert.ToInt32(txtLongitudValor1.Text);
                int _DecimalesValor1 = Convert.ToInt32(txtDecimalesValor1.Text);
                int _InicioVendedor1 = Convert.ToInt32(txtInicioVendedor1.Text);
                int _LongitudVendedor1 = Convert.ToInt32(txtLongitudVendedor1.Text);

                int _Activa1 = 0;
                if (pbActiva.Image != null)
                {
                    _Activa1 = 1;
                }

                // The next consecutive is requested on both paths and passed to both the update
                // and the insert calls.
                long _eti_consecutivo = ClassEtiquetasServer.SiguienteConsecutivo();

                if (IdEtiqueta > 0)
                {
                    _Resultado = ClassEtiquetasServer.UpdateEtiqueta(_eti_consecutivo, IdEtiqueta, _Descripcion1, _Etiqueta1, _InicioCodigo1, _LongitudCodigo1, _InicioValor1, _LongitudValor1, _DecimalesValor1, _ValorTipo1, _InicioVendedor1, _LongitudVendedor1, _Activa1);

                    if (_Resultado == true)
                    {
                        // Only a successful server write triggers the sync, the information alert
                        // and closing. If the write returns false, the form stays open with the
                        // user's input intact.
                        SincronizarDB("SERVIDOR");
                        Alerta(TipoAlerta.Informacion, "ETIQUETAS", "ETIQUETA MODIFICADA");
                        this.Close();
                    }
                }
                else
                {
                    _Resultado = ClassEtiquetasServer.InsertEtiqueta(_eti_consecutivo, _Descripcion1, _Etiqueta1, _InicioCodigo1, _LongitudCodigo1, _InicioValor1, _LongitudValor1, _DecimalesValor1, _ValorTipo1, _InicioVendedor1, _LongitudVendedor1, _Activa1);

                    if (_Resultado == true)
                    {
                        SincronizarDB("SERVIDOR");
                        Alerta(TipoAlerta.Informacion, "ETIQUETAS", "ETIQUETA INGRESADA");
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Rejects names that are blank after trimming, so "   " fails. Unlike the numeric checks,
        /// it leaves focus where it is.
        /// </summary>
        private bool ValidarDescripcion1()
        {
            bool _Resultado = true;
            if (txtDescripcion1.Text.Trim().Length == 0)
            {
                Alerta(TipoAlerta.Advertencia, "ETIQUETAS", "INGRESAR DESCRIPCION 1");
                _Resultado = false;
            }
            return _Resultado;
        }

        private bool ValidarDigitosIniciales1()
        {
            bool _Resultado = true;
            if (txtEtiquetaInicio1.Text.Trim().Length == 0)
            {
                Alerta(TipoAlerta.Advertencia, "ETIQUETAS", "INGRESAR DIGITOS INICIALES 1");
                _Resultado = false;
            }
            return _Resultado;
        }

        /// <summary>
        /// The numeric validators all follow one pattern. The text must parse as an int and be zero
        /// or greater, otherwise a warning is shown and focus moves to the field. For example, "12"
        /// passes, while "-3" and "abc" fail, and so does an empty box because it raises
        /// FormatException.
        /// </summary>
        private bool ValidarCodigoInicio1()
        {
            bool _Resultado = true;
            try
            {
                int _InicioCodigo1 = Convert.ToInt32(txtInicioCodigo1.Text);
                if (_InicioCodigo1 < 0)
                {
                    _Resultado = false;
                }
            }
            catch (FormatException fe)
            {
                _Resultado = false;
            }

            if (_Resultado == false)
            {
                Alerta(TipoAlerta.Advertencia, "ETIQUETAS", "INGRESAR INICIO CODIGO 1");
                txtInicioCodigo1.Focus();
            }
            return _Resultado;
        }

        private bool ValidarCodigoLongitud1()
        {
            bool _Resultado = true;
            try
            {
                int _LongitudCodigo1 = Convert.ToInt32(txtLongitudCodigo1.Text);
                if (_LongitudCodigo1 < 0)
                {
                    _Resultado = false;
                }
            }
            catch (FormatException fe)
            {
                _Resultado = false;
            }

            if (_Resultado == false)
            {
                Alerta(TipoAlerta.Advertencia, "ETIQUETAS", "INGRESAR LONGITUD CODIGO 1");
                txtLongitudCodigo1.Focus();
            }
            return _Resultado;
        }

        private bool ValidarValorInicio1()
        {
            bool _Resultado = true;
            try
            {
                int _InicioValor1 = Convert.ToInt32(txtInicioValor1.Text);
                if (_InicioValor1 < 0)
                {
                    _Resultado = false;
                }
            }
            catch (FormatException fe)
            {
                _Resultado = false;
            }

            if (_Resultado == false)
            {
                Alerta(TipoAlerta.Advertencia, "ETIQUETAS", "INGRESAR INICIO VALOR 1");
                txtInicioValor1.Focus();
            }
            return _Resultado;
        }

        private bool ValidarValorLongitud1()
        {
            bool _Resultado = true;
            try
            {
                int _LongitudValor1 = Convert.ToInt32(txtLongitudValor1.Text);
                if (_LongitudValor1 < 0)
                {
                    _Resultado = false;
                }
            }
            catch (FormatException fe)
            {
                _Resultado = false;
            }

            if (_Resultado == false)
            {
                Alerta(TipoAlerta.Advertencia, "ETIQUETAS", "INGRESAR LONGITUD VALOR 1");
                txtLongitudValor1.Focus();
            }
            return _Resultado;
        }

        private bool ValidarDecimales1()
        {
            bool _Resultado = true;
            try
            {
                int _DecimalesValor1 = Convert.ToInt32(txtDecimalesValor1.Text);
                if (_DecimalesValor1 < 0)
                {
                    _Resultado = false;
                }
            }
            catch (FormatException fe)
            {
                _Resultado = false;
            }

            if (_Resultado == false)
            {
                Alerta(TipoAlerta.Advertencia, "ETIQUETAS", "INGRESAR DECIMALES 1");
                txtDecimalesValor1.Focus();
            }
            return _Resultado;
        }

        private bool ValidarVendedorInicio1()
        {
            bool _Resultado = true;
            try
            {
                int _InicioVendedor1 = Convert.ToInt32(txtInicioVendedor1.Text);
                if (_InicioVendedor1 < 0)
                {
                    _Resultado = false;
                }
            }
            catch (FormatException fe)
            {
                _Resultado = false;
            }

            if (_Resultado == false)
            {
                Alerta(TipoAlerta.Advertencia, "ETIQUETAS", "INGRESAR INICIO VENDEDOR 1");
                txtInicioVendedor1.Focus();
            }
            return _Resultado;
        }

        private bool ValidarVendedorLongitud1()
        {
            bool _Resultado = true;
            try
            {
                int _LongitudVendedor1 = Convert.ToInt32(txtLongitudVendedor1.Text);

                if (_LongitudVendedor1 < 0)
                {
                    _Resultado = false;
                }
            }
            catch (FormatException fe)
            {
                _Resultado = false;
            }

            if (_Resultado == false)
            {
                Alerta(TipoAlerta.Advertencia, "ETIQUETAS", "INGRESAR LONGITUD VENDEDOR 1");
                txtLongitudVendedor1.Focus();
            }
            return _Resultado;
        }

        /// <summary>
        /// Each check runs only if the previous one passed, so the user sees at most one warning
        /// per attempt, for the first bad field in this order. The seller fields are checked before
        /// the value fields, not in screen order.
        /// </summary>
        private bool ValidarEtiqueta1()
        {
            bool _Resultado = ValidarDescripcion1();

            if (_Resultado == true)
            {
                _Resultado = ValidarDigitosIniciales1();
            }

            if (_Resultado == true)
            {
                _Resultado = ValidarCodigoInicio1();
            }

            if (_Resultado == true)
            {
                _Resultado = ValidarCodigoLongitud1();
            }

            if (_Resultado == true)
            {
                _Resultado = ValidarVendedorInicio1();
            }

            if (_Resultado == true)
            {
                _Resultado = ValidarVendedorLongitud1();
            }

            if (_Resultado == true)
            {
                _Resultado = ValidarValorInicio1();
            }

            if (_Resultado == true)
            {
                _Resultado = ValidarValorLongitud1();
            }

            if (_Resultado == true)
            {
                _Resultado = ValidarDecimales1();
            }

            if (_Resultado == true)
            {
                // The confirmation uses the same dialog as the warnings. Its answer comes back
                // only through Respuesta, which Alerta has just reset to false.
                Alerta(TipoAlerta.Pregunta, "ETIQUETAS", "DESEA CONTINUAR ?");
                _Resultado = Respuesta;
            }

            return _Resultado;
        }

        /// <summary>
        /// Shows the shared message dialog modally as a form owned by this one, so the call blocks
        /// until the user closes it. The using block disposes the dialog afterwards. Respuesta is
        /// cleared first, so a stale answer from an earlier dialog is never reused.
        /// </summary>
        void Alerta(TipoAlerta tipo, String Titulo, String Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox _Alerta = new frmMessageBox())
            {
                this.AddOwnedForm(_Alerta);
                _Alerta._Tipo = tipo;
                _Alerta._Titulo = Titulo;
                _Alerta._Mensaje = Mensaje;
                _Alerta._Ventana = "frmEditarBasculasEtiquetas";
                _Alerta.ShowDialog();
                this.RemoveOwnedForm(_Alerta);
            }
        }

        /// <summary>
        /// Runs the loader dialog modally with a fixed job name and the given source, here always
        /// "SERVIDOR". It blocks until the loader closes, so the success alert appears only after
        /// the sync window has closed.
        /// </summary>
        void SincronizarDB(String importando)
        {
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
