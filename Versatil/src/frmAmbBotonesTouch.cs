/*
 * Lets the user set the width, height and font size of the touch-menu buttons for four groups
 * (families, departments, articles and variants), preview each group on a sample button, and save
 * all of them as one record. On Load, the four font-size combos are bound to a size table. On
 * Shown, the settings object is created, wheel events on the combos are routed to a shared
 * handler, the stored values are copied into the controls and every preview is redrawn. Editing a
 * base or height box, or picking a size in a combo, redraws only that group's sample button.
 * Saving, by button or by PageDown, runs eight range checks in a fixed order and asks for
 * confirmation. It then writes all twelve values and closes the form only when the update reports
 * success.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmAmbBotonesTouch : Form
    {
        /// <summary>
        /// Shared helper used here to turn the box text into an int for the preview, to make the
        /// lower and upper range checks, and as the combo wheel handler.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Holds the stored settings and performs the update. It stays null until Inicializar runs
        /// on Shown, so CargarAmbiente and GuardarAmbiente must not run before that.
        /// </summary>
        claseMireDorTouch ClassOt;
        /// <summary>
        /// Supplies the font-size table that each of the four combos is bound to.
        /// </summary>
        ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        /// <summary>
        /// Shows the warning, information and confirmation alerts used by the save path.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Answer of the confirmation prompt in ValidarGuardar. The save goes ahead only if this is
        /// true after the prompt returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAmbBotonesTouch()
        {
            InitializeComponent();
        }

        #region FORMS
        /// <summary>
        /// Runs before Shown, so the combos already have their data source when CargarAmbiente
        /// assigns SelectedValue.
        /// </summary>
        private void frmAmbBotonesTouch_Load(object sender, EventArgs e)
        {
            InicializarLoad();
        }

        private void frmAmbBotonesTouch_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Next is the same key as PageDown, and it saves through the same checks as the
            // button. Escape closes the form without saving.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarAmbiente();
                    break;
                case Keys.Escape:
                    {
                        Close();
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs after Load, once the form is visible. This is where the settings object is created
        /// and the stored values are loaded.
        /// </summary>
        private void frmAmbBotonesTouch_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion

        #region BOTONES
        /// <summary>
        /// Same entry point as the PageDown key.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAmbiente();
        }
        #endregion

        #region VALUECHANGED
        /// <summary>
        /// The text boxes have no focus guard, so each keystroke, and each Text assignment in
        /// CargarAmbiente, redraws the family sample button.
        /// </summary>
        private void txtCla1Base_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioCla1();
        }
        private void txtCla1Altura_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioCla1();
        }
        /// <summary>
        /// The ActiveControl guard skips changes made in code, such as binding the data source in
        /// InicializarLoad or setting SelectedValue in CargarAmbiente. Only a pick made while the
        /// combo has focus redraws here, and CargarAmbiente redraws every preview itself
        /// afterwards.
        /// </summary>
        private void cbCla1Letra_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != cbCla1Letra)
            {
                return;
            }
            MostrarTamanioCla1();
        }
        private void txtCla2Base_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioCla2();
        }
        private void txtCla2Altura_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioCla2();
        }
        /// <summary>
        /// Same guard as for cbCla1Letra: only a pick made while this combo has focus redraws the
        /// department sample.
        /// </summary>
        private void cbCla2Letra_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != cbCla2Letra)
            {
                return;
            }
            MostrarTamanioCla2();
        }
        private void txtArtBase_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioArt();
        }
        private void txtArtAltura_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioArt();
        }
        /// <summary>
        /// Same guard as for cbCla1Letra, applied to the article sample.
        /// </summary>
        private void cbArtLetra_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != cbArtLetra)
            {
                return;
            }
            MostrarTamanioArt();
        }
        private void txtVarBase_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioVar();
        }
        private void txtVarAltura_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioVar();
        }
        /// <summary>
        /// Same guard as for cbCla1Letra, applied to the variant sample.
        /// </summary>
        private void cbVarLetra_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl != cbVarLetra)
            {
                return;
            }
            MostrarTamanioVar();
        }
        #endregion

        #region FUNCIONES
        private void Inicializar()
        {
            // The object created here, with the argument 1, is the one both the load and the save
            // paths read, including the id of the record to update.
            ClassOt = new claseMireDorTouch(1);

            // Wheel events on each combo are sent to the shared handler in ClassAb.
            DeshabilitarMouseWheel();
            CargarAmbiente();
            // Focus starts on the first box of the first tab, after the values are in place.
            txtCla1Base.Focus();
        }
        private void InicializarLoad()
        {
            // The display text (tl_nombre) is what the preview parses as the font size. The value
            // (tl_id) is what GuardarAmbiente saves.
            cbCla1Letra.DisplayMember = "tl_nombre";
            cbCla1Letra.ValueMember = "tl_id";
            cbCla1Letra.DataSource = ClassAd.TamanoLetraTouch();

            cbCla2Letra.DisplayMember = "tl_nombre";
            cbCla2Letra.ValueMember = "tl_id";
            cbCla2Letra.DataSource = ClassAd.TamanoLetraTouch();

            cbArtLetra.DisplayMember = "tl_nombre";
            cbArtLetra.ValueMember = "tl_id";
            cbArtLetra.DataSource = ClassAd.TamanoLetraTouch();

            cbVarLetra.DisplayMember = "tl_nombre";
            cbVarLetra.ValueMember = "tl_id";
            cbVarLetra.DataSource = ClassAd.TamanoLetraTouch();
        }
        private void DeshabilitarMouseWheel()
        {
            cbCla1Letra.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbCla2Letra.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbArtLetra.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbVarLetra.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }
        /// <summary>
        /// Copies the stored values into the controls. Setting each Text already fires the
        /// TextChanged redraw. The SelectedValue assignments are skipped by the ActiveControl
        /// guard, so the four explicit redraws at the end are what apply the stored font sizes to
        /// the samples.
        /// </summary>
        private void CargarAmbiente()
        {
            //CLASIFICACION 1
            txtCla1Base.Text = ClassOt.Cla1BaseStr;
            txtCla1Altura.Text = ClassOt.Cla1AlturaStr;
            cbCla1Letra.SelectedValue = ClassOt.Cla1LetraTamano;
            //CLASIFICACION 2
            txtCla2Base.Text = ClassOt.Cla2BaseStr;
            txtCla2Altura.Text = ClassOt.Cla2AlturaStr;
            cbCla2Letra.SelectedValue = ClassOt.Cla2LetraTamano;
            //ARTICULO
            txtArtBase.Text = ClassOt.ArtBaseStr;
            txtArtAltura.Text = ClassOt.ArtAlturaStr;
            cbArtLetra.SelectedValue = ClassOt.ArtLetraTamano;
            //VARIANTES
            txtVarBase.Text = ClassOt.VarBaseStr;
            txtVarAltura.Text = ClassOt.VarAlturaStr;
            cbVarLetra.SelectedValue = ClassOt.VarLetraTamano;

            MostrarTamanioCla1();
            MostrarTamanioCla2();
            MostrarTamanioArt();
            MostrarTamanioVar();
        }

        /// <summary>
        /// Resizes the sample button to the typed base and height and takes its font size from the
        /// combo's display text. For example, base 120, height 80 and a combo showing 12 give a 120
        /// by 80 button in Segoe UI 12. No range check is made here, so values outside the save
        /// limits are still drawn.
        /// </summary>
        private void MostrarTamanioCla1()
        {
            int Base = ClassAb.Int32v1(txtCla1Base.Text);
            int Altura = ClassAb.Int32v1(txtCla1Altura.Text);
            btnCla1.Width = Base;
            btnCla1.Height = Altura;
            btnCla1.Font = new System.Drawing.Font("Segoe UI", float.Parse(cbCla1Letra.Text));
        }

        /// <summary>
        /// Same as MostrarTamanioCla1, for the department box, combo and sample button.
        /// </summary>
        private void MostrarTamanioCla2()
        {
            int Base = ClassAb.Int32v1(txtCla2Base.Text);
            int Altura = ClassAb.Int32v1(txtCla2Altura.Text);
            btnCla2.Width = Base;
            btnCla2.Height = Altura;
            btnCla2.Font = new System.Drawing.Font("Segoe UI", float.Parse(cbCla2Letra.Text));
        }
        /// <summary>
        /// Same as MostrarTamanioCla1, for the article box, combo and sample button.
        /// </summary>
        private void MostrarTamanioArt()
        {
            int Base = ClassAb.Int32v1(txtArtBase.Text);
            int Altura = ClassAb.Int32v1(txtArtAltura.Text);
            btnArt.Width = Base;
            btnArt.Height = Altura;
            btnArt.Font = new System.Drawing.Font("Segoe UI", float.Parse(cbArtLetra.Text));
        }
        /// <summary>
        /// Same as MostrarTamanioCla1, for the variant box, combo and sample button.
        /// </summary>
        private void MostrarTamanioVar()
        {
            int Base = ClassAb.Int32v1(txtVarBase.Text);
            int Altura = ClassAb.Int32v1(txtVarAltura.Text);
            btnVar.Width = Base;
            btnVar.Height = Altura;
            btnVar.Font = new System.Drawing.Font("Segoe UI", float.Parse(cbVarLetra.Text));
        }

        private void GuardarAmbiente()
        {
            // Nothing is read or sent unless every range check and the confirmation pass.
            if (!ValidarGuardar())
            {
                return;
            }

            // The id comes from the settings object created in Inicializar, so the update targets
            // the record whose values were loaded.
            int Id = ClassOt.IdJalmenia;
            int Cla1Base = Convert.ToInt32(txtCla1Base.Text);
            int Cla1Altura = Convert.ToInt32(txtCla1Altura.Text);
            // The combo's SelectedValue (tl_id) is saved, not the point size shown in its text.
            int Cla1TLetra = Convert.ToInt32(cbCla1Letra.SelectedValue);
            int Cla2Base = Convert.ToInt32(txtCla2Base.Text);
            int Cla2Altura = Convert.ToInt32(txtCla2Altura.Text);
            int Cla2TLetra = Convert.ToInt32(cbCla2Letra.SelectedValue);
            int ArtBase = Convert.ToInt32(txtArtBase.Text);
            int ArtAltura = Convert.ToInt32(txtArtAltura.Text);
            int ArtTLetra = Convert.ToInt32(cbArtLetra.SelectedValue);
            int VarBase = Convert.ToInt32(txtVarBase.Text);
            int VarAltura = Convert.ToInt32(txtVarAltura.Text);
            int VarTLetra = Convert.ToInt32(cbVarLetra.SelectedValue);

            // All twelve values go in one call, grouped as family, department, article and
            // variant. Each group is passed as base, height and font id.
            bool Retorno = ClassOt.UpdateJalmenia(Id, Cla1Base, Cla1Altura, Cla1TLetra,
                                                   Cla2Base, Cla2Altura, Cla2TLetra,
                                                   ArtBase, ArtAltura, ArtTLetra,
                                                   VarBase, VarAltura, VarTLetra);

            // On failure the form stays open with the user's values, so the save can be retried.
            // Only success closes it.
            if (!Retorno)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE NO MODIFICADO");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");
                Close();
            }
        }
        /// <summary>
        /// Returns true only when all eight range checks pass and the user confirms.
        /// </summary>
        private bool ValidarGuardar()
        {
            // The checks run in tab order and stop at the first failure, so at most one warning is
            // shown and focus lands on that box.
            if (!ValidarCla1Base())
            {
                return false;
            }
            if (!ValidarCla1Altura())
            {
                return false;
            }
            if (!ValidarCla2Base())
            {
                return false;
            }
            if (!ValidarCla2Altura())
            {
                return false;
            }
            if (!ValidarArtBase())
            {
                return false;
            }
            if (!ValidarArtAltura())
            {
                return false;
            }
            if (!ValidarVarBase())
            {
                return false;
            }
            if (!ValidarVarAltura())
            {
                return false;
            }

            // Reset before the prompt so that a true left from an earlier attempt cannot count as
            // a yes. The form is passed as the prompt's last argument, and saving continues only
            // if _Respuesta is true afterwards.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
            if (!this._Respuesta)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the base against 50 and then against 300, and both failures show the same
        /// message. For example, 320 passes the lower check and fails the upper one, while 40 fails
        /// the lower check first.
        /// </summary>
        private bool ValidarCla1Base()
        {
            if (!ClassAb.Int32GreaterEqual(txtCla1Base.Text, 50))
            {
                string mensaje = "BASE NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 300px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtCla1Base.Focus();
                return false;
            }
            if (!ClassAb.Int32LowerEqual(txtCla1Base.Text, 300))
            {
                string mensaje = "BASE NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 300px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtCla1Base.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Height is checked against 50 and 200, a lower ceiling than the 300 used for base. For
        /// example, 250 fails the upper check and 30 fails the lower one.
        /// </summary>
        private bool ValidarCla1Altura()
        {
            if (!ClassAb.Int32GreaterEqual(txtCla1Altura.Text, 50))
            {
                string mensaje = "ALTURA NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 200px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtCla1Altura.Focus();
                return false;
            }
            if (!ClassAb.Int32LowerEqual(txtCla1Altura.Text, 200))
            {
                string mensaje = "ALTURA NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 200px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtCla1Altura.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same 50 and 300 limits as ValidarCla1Base, for the department base box.
        /// </summary>
        private bool ValidarCla2Base()
        {
            if (!ClassAb.Int32GreaterEqual(txtCla2Base.Text, 50))
            {
                string mensaje = "BASE NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 300px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtCla2Base.Focus();
                return false;
            }
            if (!ClassAb.Int32LowerEqual(txtCla2Base.Text, 300))
            {
                string mensaje = "BASE NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 300px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtCla2Base.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same 50 and 200 limits as ValidarCla1Altura, for the department height box.
        /// </summary>
        private bool ValidarCla2Altura()
        {
            if (!ClassAb.Int32GreaterEqual(txtCla2Altura.Text, 50))
            {
                string mensaje = "ALTURA NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 200px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtCla2Altura.Focus();
                return false;
            }
            if (!ClassAb.Int32LowerEqual(txtCla2Altura.Text, 200))
            {
                string mensaje = "ALTURA NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 200px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtCla2Altura.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same 50 and 300 limits as ValidarCla1Base, for the article base box.
        /// </summary>
        private bool ValidarArtBase()
        {
            if (!ClassAb.Int32GreaterEqual(txtArtBase.Text, 50))
            {
                string mensaje = "BASE NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 300px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtArtBase.Focus();
                return false;
            }
            if (!ClassAb.Int32LowerEqual(txtArtBase.Text, 300))
            {
                string mensaje = "BASE NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 300px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtArtBase.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same 50 and 200 limits as ValidarCla1Altura, for the article height box.
        /// </summary>
        private bool ValidarArtAltura()
        {
            if (!ClassAb.Int32GreaterEqual(txtArtAltura.Text, 50))
            {
                string mensaje = "ALTURA NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 200px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtArtAltura.Focus();
                return false;
            }
            if (!ClassAb.Int32LowerEqual(txtArtAltura.Text, 200))
            {
                string mensaje = "ALTURA NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 200px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtArtAltura.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same 50 and 300 limits as ValidarCla1Base, for the variant base box.
        /// </summary>
        private bool ValidarVarBase()
        {
            if (!ClassAb.Int32GreaterEqual(txtVarBase.Text, 50))
            {
                string mensaje = "BASE NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 300px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtVarBase.Focus();
                return false;
            }
            if (!ClassAb.Int32LowerEqual(txtVarBase.Text, 300))
            {
                string mensaje = "BASE NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 300px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtVarBase.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same 50 and 200 limits as ValidarCla1Altura, for the variant height box. This is the
        /// last check before the confirmation prompt.
        /// </summary>
        private bool ValidarVarAltura()
        {
            if (!ClassAb.Int32GreaterEqual(txtVarAltura.Text, 50))
            {
                string mensaje = "ALTURA NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 200px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtVarAltura.Focus();
                return false;
            }
            if (!ClassAb.Int32LowerEqual(txtVarAltura.Text, 200))
            {
                string mensaje = "ALTURA NO PERMITIDA" + Environment.NewLine +
                    "MIN: 50px MAX: 200px";
                ClassAv.Alerta(TipoAlerta.Advertencia, "MENU TOUCH", mensaje);
                txtVarAltura.Focus();
                return false;
            }
            return true;
        }
        #endregion
    }
}
