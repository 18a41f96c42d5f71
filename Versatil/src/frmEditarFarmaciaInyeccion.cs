/*
 * A Windows Forms dialog for entering a new injection service or editing an existing one: patient
 * name, age, sex, age group, breakfast, priority, reasons, symptoms, chronic conditions and six
 * quantities. Each clickable picture box counts as selected when its Image holds the shared check
 * image and as cleared when Image is null, so the boxes themselves carry most of the state. The
 * Cargar* helpers mark one picture box in a group and store the chosen code in a private field.
 * When the form is shown, Inicializar sets defaults and, for an id above zero, loads the record
 * from classFarmacia. Saving runs the validators in order, asks for confirmation, checks the SQL
 * connection, reads the picture boxes back into 0/1 flags and then inserts or updates through
 * classFarmacia before closing.
 */
using DPUruNet;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;


namespace Versatil
{
    public partial class frmEditarFarmaciaInyeccion : Form
    {
        /// <summary>
        /// Helper whose Int32GreaterEqual and Int32GreaterThan calls decide whether the age and
        /// quantity boxes hold acceptable numbers.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Sex code set by CargarGenero: 1 marks the HOMBRE box, 2 marks the MUJER box. Sent
        /// unchanged to InsertInyeccion/UpdateInyeccion.
        /// </summary>
        private int _genero;
        /// <summary>
        /// Age-group code set by CargarPersona: 1 INFANTIL, 2 ADULTO, 3 TERCERA EDAD.
        /// </summary>
        private int _generotipo;
        /// <summary>
        /// Priority code set by CargarPrioridad: 1 URGENTE, 2 NORMAL.
        /// </summary>
        private int _prioridad;
        /// <summary>
        /// Priority text saved alongside the code. Only codes 1 and 2 change it, so any other code
        /// leaves the earlier text in place.
        /// </summary>
        private string _prioridadcomentarios;
        /// <summary>
        /// The breakfast, allergy, diabetes and hypertension fields below all use 1 for SI and 2
        /// for NO, as set by their Cargar* helpers.
        /// </summary>
        private int _desayuno;
        private int _alergias;
        private int _diabetes;
        /// <summary>
        /// Fallback for the saved diabetes-control value when neither control box is marked.
        /// Nothing in this class assigns it, so it keeps the int default of 0.
        /// </summary>
        private int _diabetescontrol;
        private int _hipertension;
        /// <summary>
        /// Fallback for the hypertension-control value, used the same way as _diabetescontrol and
        /// likewise left at 0.
        /// </summary>
        private int _hipertensioncontrol;

        /// <summary>
        /// Replaced by an instance built from IdInyeccion when an existing record loads. For a new
        /// record the constructor's default instance supplies the next ids and performs the insert.
        /// </summary>
        ZalviVan.classFarmacia ClassFarma;
        /// <summary>
        /// Used only for the connection check that is the last step of ValidarCampos.
        /// </summary>
        ZalviVan.claseConexion ClassConexion;

        /// <summary>
        /// The single check image shared by every picture box. A box counts as selected exactly
        /// when its Image is set to this value, and saving tests only Image != null.
        /// </summary>
        Image _imgmarca;

        /// <summary>
        /// Zero or less means a new service. A positive value makes CargarInyeccion load that
        /// record and makes GuardarInyeccion update it instead of inserting.
        /// </summary>
        public int IdInyeccion { get; set; }
        /// <summary>
        /// When true, Inicializar hides the save panel, so the form can only be viewed and closed.
        /// </summary>
        public bool MostrarServicio { get; set; }
        /// <summary>
        /// Set to false by Alerta before each dialog opens. ValidarCampos reads it after the
        /// confirmation dialog closes to decide whether to continue.
        /// </summary>
        public bool Respuesta { get; set; }
        public frmEditarFarmaciaInyeccion()
        {
            InitializeComponent();
            // Loaded once here and reused for every mark. The designer gives each box an empty
            // background image, and this image is drawn over it.
            _imgmarca = Properties.Resources.check32;
            ClassFarma = new ZalviVan.classFarmacia();
            ClassConexion = new ZalviVan.claseConexion();
        }

        private void frmEditarFarmaciaInyeccion_Load(object sender, EventArgs e)
        {
            // Offsets the window 10 px to the left and widens it by 20 px and heightens it by 10
            // px beyond the primary screen's working area. For a 1920x1040 working area the form
            // is placed at (-10, 0) with size 1940x1050.
            this.Location = new System.Drawing.Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Runs before child controls see the key because the designer sets KeyPreview. Escape
        /// closes the form from any field, and no other key is handled.
        /// </summary>
        private void frmEditarFarmaciaInyeccion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Initialisation runs on Shown rather than in the constructor or Load, so the controls
        /// exist and txtNombre can take focus.
        /// </summary>
        private void frmEditarFarmaciaInyeccion_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Saving, validation and closing all happen inside GuardarInyeccion. A failed validation
        /// leaves the form open with focus on the offending box.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarInyeccion();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Each radio-style handler passes its fixed option code to the group's Cargar* helper,
        /// which clears the sibling boxes. Clicking an already-marked box keeps it marked.
        /// </summary>
        private void pbRadHombre_Click(object sender, EventArgs e)
        {
            CargarGenero(1);
        }

        private void pbRadMujer_Click(object sender, EventArgs e)
        {
            CargarGenero(2);
        }

        private void pbRadInfantil_Click(object sender, EventArgs e)
        {
            CargarPersona(1);
        }

        private void pbRadAdulto_Click(object sender, EventArgs e)
        {
            CargarPersona(2);
        }

        private void pbRadTerceraEdad_Click(object sender, EventArgs e)
        {
            CargarPersona(3);
        }

        private void pbRadDesayunoSi_Click(object sender, EventArgs e)
        {
            CargarDesayuno(1);
        }

        private void pbRadDesayunoNo_Click(object sender, EventArgs e)
        {
            CargarDesayuno(2);
        }

        private void pbRadPrioUrgente_Click(object sender, EventArgs e)
        {
            CargarPrioridad(1);
        }

        private void pbRadPrioNormal_Click(object sender, EventArgs e)
        {
            CargarPrioridad(2);
        }

        private void pbRadAlergiasSi_Click(object sender, EventArgs e)
        {
            CargarAlergias(1);
        }

        private void pbRadAlergiasNo_Click(object sender, EventArgs e)
        {
            CargarAlergias(2);
        }

        private void pbRadDiabetesSi_Click(object sender, EventArgs e)
        {
            CargarDiabetes(1);
        }

        private void pbRadDiabetesNo_Click(object sender, EventArgs e)
        {
            CargarDiabetes(2);
        }

        /// <summary>
        /// Diabetes-control boxes toggle on their own and are not cleared by each other, so both SI
        /// and NO can be marked at once. GuardarInyeccion resolves that case in favour of NO.
        /// </summary>
        private void pbRadDiabetesControlSi_Click(object sender, EventArgs e)
        {
            if (pbRadDiabetesControlSi.Image == null)
            {
                pbRadDiabetesControlSi.Image = _imgmarca;
            }
            else
            {
                pbRadDiabetesControlSi.Image = null;
            }
        }

        private void pbRadDiabetesControlNo_Click(object sender, EventArgs e)
        {
            if (pbRadDiabetesControlNo.Image == null)
            {
                pbRadDiabetesControlNo.Image = _imgmarca;
            }
            else
            {
                pbRadDiabetesControlNo.Image = null;
            }
        }

        private void pbRadHipertensionSi_Click(object sender, EventArgs e)
        {
            CargarHipertension(1);
        }

        private void pbRadHipertensionNo_Click(object sender, EventArgs e)
        {
            CargarHipertension(2);
        }

        /// <summary>
        /// Hypertension-control boxes toggle independently in the same way as the diabetes-control
        /// ones.
        /// </summary>
        private void pbRadHipertensionControlSi_Click(object sender, EventArgs e)
        {
            if (pbRadHipertensionControlSi.Image == null)
            {
                pbRadHipertensionControlSi.Image = _imgmarca;
            }
            else
            {
                pbRadHipertensionControlSi.Image = null;
            }
        }

        private void pbRadHipertensionControlNo_Click(object sender, EventArgs e)
        {
            if (pbRadHipertensionControlNo.Image == null)
            {
                pbRadHipertensionControlNo.Image = _imgmarca;
            }
            else
            {
                pbRadHipertensionControlNo.Image = null;
            }
        }

        /// <summary>
        /// Each reason and symptom box flips its Image between the check image and null on each
        /// click. The image state alone records the choice until GuardarInyeccion turns it into a
        /// 0/1 flag.
        /// </summary>
        private void pbQueGripa_Click(object sender, EventArgs e)
        {
            if (pbQueGripa.Image == null)
            {
                pbQueGripa.Image = _imgmarca;
            }
            else
            {
                pbQueGripa.Image = null;
            }
        }

        private void pbQueVitamina_Click(object sender, EventArgs e)
        {
            if (pbQueVitamina.Image == null)
            {
                pbQueVitamina.Image = _imgmarca;
            }
            else
            {
                pbQueVitamina.Image = null;
            }
        }

        private void pbQueMigrana_Click(object sender, EventArgs e)
        {
            if (pbQueMigrana.Image == null)
            {
                pbQueMigrana.Image = _imgmarca;
            }
            else
            {
                pbQueMigrana.Image = null;
            }
        }

        private void pbQueColitis_Click(object sender, EventArgs e)
        {
            if (pbQueColitis.Image == null)
            {
                pbQueColitis.Image = _imgmarca;
            }
            else
            {
                pbQueColitis.Image = null;
            }
        }

        private void pbQueRotavirus_Click(object sender, EventArgs e)
        {
            if (pbQueRotavirus.Image == null)
            {
                pbQueRotavirus.Image = _imgmarca;
            }
            else
            {
                pbQueRotavirus.Image = null;
            }
        }

        private void pbQueDisminorrea_Click(object sender, EventArgs e)
        {
            if (pbQueDisminorrea.Image == null)
            {
                pbQueDisminorrea.Image = _imgmarca;
            }
            else
            {
                pbQueDisminorrea.Image = null;
            }
        }

        private void pbQueDesintoxicacion_Click(object sender, EventArgs e)
        {
            if (pbQueDesintoxicacion.Image == null)
            {
                pbQueDesintoxicacion.Image = _imgmarca;
            }
            else
            {
                pbQueDesintoxicacion.Image = null;
            }
        }

        private void pbQueCovid_Click(object sender, EventArgs e)
        {
            if (pbQueCovid.Image == null)
            {
                pbQueCovid.Image = _imgmarca;
            }
            else
            {
                pbQueCovid.Image = null;
            }
        }

        private void pbQueInfeccionEstomacal_Click(object sender, EventArgs e)
        {
            if (pbQueInfeccionEstomacal.Image == null)
            {
                pbQueInfeccionEstomacal.Image = _imgmarca;
            }
            else
            {
                pbQueInfeccionEstomacal.Image = null;
            }
        }

        private void pbQueInfeccionUrinaria_Click(object sender, EventArgs e)
        {
            if (pbQueInfeccionUrinaria.Image == null)
            {
                pbQueInfeccionUrinaria.Image = _imgmarca;
            }
            else
            {
                pbQueInfeccionUrinaria.Image = null;
            }
        }

        private void pbQueOtro_Click(object sender, EventArgs e)
        {
            if (pbQueOtro.Image == null)
            {
                pbQueOtro.Image = _imgmarca;
            }
            else
            {
                pbQueOtro.Image = null;
            }
        }

        /// <summary>
        /// Symptom toggles follow the same image-as-state rule as the reason toggles above.
        /// </summary>
        private void pbSintTos_Click(object sender, EventArgs e)
        {
            if (pbSintTos.Image == null)
            {
                pbSintTos.Image = _imgmarca;
            }
            else
            {
                pbSintTos.Image = null;
            }
        }

        private void pbSintFlemas_Click(object sender, EventArgs e)
        {
            if (pbSintFlemas.Image == null)
            {
                pbSintFlemas.Image = _imgmarca;
            }
            else
            {
                pbSintFlemas.Image = null;
            }
        }

        private void pbSintCongestion_Click(object sender, EventArgs e)
        {
            if (pbSintCongestion.Image == null)
            {
                pbSintCongestion.Image = _imgmarca;
            }
            else
            {
                pbSintCongestion.Image = null;
            }
        }

        private void pbSintTemperatura_Click(object sender, EventArgs e)
        {
            if (pbSintTemperatura.Image == null)
            {
                pbSintTemperatura.Image = _imgmarca;
            }
            else
            {
                pbSintTemperatura.Image = null;
            }
        }

        private void pbSintInflamacion_Click(object sender, EventArgs e)
        {
            if (pbSintInflamacion.Image == null)
            {
                pbSintInflamacion.Image = _imgmarca;
            }
            else
            {
                pbSintInflamacion.Image = null;
            }
        }

        private void pbSintAlergia_Click(object sender, EventArgs e)
        {
            if (pbSintAlergia.Image == null)
            {
                pbSintAlergia.Image = _imgmarca;
            }
            else
            {
                pbSintAlergia.Image = null;
            }
        }

        private void pbSintDolorMuscular_Click(object sender, EventArgs e)
        {
            if (pbSintDolorMuscular.Image == null)
            {
                pbSintDolorMuscular.Image = _imgmarca;
            }
            else
            {
                pbSintDolorMuscular.Image = null;
            }
        }

        private void pbSintDolorCabeza_Click(object sender, EventArgs e)
        {
            if (pbSintDolorCabeza.Image == null)
            {
                pbSintDolorCabeza.Image = _imgmarca;
            }
            else
            {
                pbSintDolorCabeza.Image = null;
            }
        }

        private void pbSintDolorOido_Click(object sender, EventArgs e)
        {
            if (pbSintDolorOido.Image == null)
            {
                pbSintDolorOido.Image = _imgmarca;
            }
            else
            {
                pbSintDolorOido.Image = null;
            }
        }

        private void pbSintNauseas_Click(object sender, EventArgs e)
        {
            if (pbSintNauseas.Image == null)
            {
                pbSintNauseas.Image = _imgmarca;
            }
            else
            {
                pbSintNauseas.Image = null;
            }
        }

        private void pbSintVomito_Click(object sender, EventArgs e)
        {
            if (pbSintVomito.Image == null)
            {
                pbSintVomito.Image = _imgmarca;
            }
            else
            {
                pbSintVomito.Image = null;
            }
        }

        private void pbSintDiarrea_Click(object sender, EventArgs e)
        {
            if (pbSintDiarrea.Image == null)
            {
                pbSintDiarrea.Image = _imgmarca;
            }
            else
            {
                pbSintDiarrea.Image = null;
            }
        }

        private void pbSintCiatica_Click(object sender, EventArgs e)
        {
            if (pbSintCiatica.Image == null)
            {
                pbSintCiatica.Image = _imgmarca;
            }
            else
            {
                pbSintCiatica.Image = null;
            }
        }

        private void pbSintGastritis_Click(object sender, EventArgs e)
        {
            if (pbSintGastritis.Image == null)
            {
                pbSintGastritis.Image = _imgmarca;
            }
            else
            {
                pbSintGastritis.Image = null;
            }
        }

        private void pbSintOtro_Click(object sender, EventArgs e)
        {
            if (pbSintOtro.Image == null)
            {
                pbSintOtro.Image = _imgmarca;
            }
            else
            {
                pbSintOtro.Image = null;
            }
        }


        /// <summary>
        /// Defaults are applied first so a new record starts as HOMBRE, ADULTO, breakfast SI,
        /// priority NORMAL and NO for allergies, diabetes and hypertension. CargarInyeccion then
        /// overwrites them for an existing record. The control boxes get no default and start
        /// unmarked.
        /// </summary>
        private void Inicializar()
        {
            CargarGenero(1);
            CargarPersona(2);
            CargarDesayuno(1);
            CargarPrioridad(2);
            CargarAlergias(2);
            CargarDiabetes(2);
            CargarHipertension(2);

            // Must follow the defaults. Reversing the order would overwrite a loaded record with
            // default values.
            CargarInyeccion();

            panGuardar.Visible = !MostrarServicio;
            txtNombre.Focus();
            // Puts the caret after any loaded name instead of selecting the whole text.
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        /// <summary>
        /// Does nothing for IdInyeccion of zero or less, so a new service keeps the defaults and
        /// the constructor's classFarmacia instance.
        /// </summary>
        private void CargarInyeccion()
        {
            if (IdInyeccion > 0)
            {
                // Replaces the shared instance with one built for this id. A later UpdateInyeccion
                // therefore goes through an object tied to the loaded record.
                ClassFarma = new ZalviVan.classFarmacia(IdInyeccion);

                txtNombre.Text = ClassFarma.Nombre;

                // A stored age of 0 is shown as an empty box, which GuardarInyeccion turns back
                // into 0.
                txtEdad.Text = ClassFarma.Edad != 0 ? ClassFarma.Edad.ToString() : string.Empty;
                // A stored code outside a group's cases clears every box in the group but is still
                // copied into the field, so it is saved back unchanged unless the user picks an
                // option.
                CargarGenero(ClassFarma.Genero);
                CargarPersona(ClassFarma.GeneroTipo);
                CargarDesayuno(ClassFarma.Desayuno);
                CargarPrioridad(ClassFarma.Prioridad);

                // Each stored boolean becomes the check image or null, restoring the toggle state
                // that GuardarInyeccion reads back.
                pbQueGripa.Image = ClassFarma.GripaQue ? _imgmarca : null;
                pbQueVitamina.Image = ClassFarma.VitaminaQue ? _imgmarca : null;
                pbQueMigrana.Image = ClassFarma.MigranaQue ? _imgmarca : null;
                pbQueColitis.Image = ClassFarma.ColitisQue ? _imgmarca : null;
                pbQueDesintoxicacion.Image = ClassFarma.DesintoxicacionQue ? _imgmarca : null;
                pbQueInfeccionEstomacal.Image = ClassFarma.InfeccionEstomacalQue ? _imgmarca : null;
                pbQueInfeccionUrinaria.Image = ClassFarma.IneccionUrinariaQue ? _imgmarca : null;
                pbQueRotavirus.Image = ClassFarma.RotavirusQue ? _imgmarca : null;
                pbQueDisminorrea.Image = ClassFarma.DisminorreaQue ? _imgmarca : null;
                pbQueCovid.Image = ClassFarma.CovidQue ? _imgmarca : null;
                pbQueOtro.Image = ClassFarma.OtroQue ? _imgmarca : null;
                txtDeQueComentarios.Text = ClassFarma.ComentariosQue;

                pbSintTos.Image = ClassFarma.TosSint ? _imgmarca : null;
                pbSintFlemas.Image = ClassFarma.FlemaSint ? _imgmarca : null;
                pbSintCongestion.Image = ClassFarma.CongestionSint ? _imgmarca : null;
                pbSintTemperatura.Image = ClassFarma.TemperaturaSint ? _imgmarca : null;
                pbSintInflamacion.Image = ClassFarma.InflamacionSint ? _imgmarca : null;
                pbSintAlergia.Image = ClassFarma.AlergiaestornudoSint ? _imgmarca : null;
                pbSintDolorMuscular.Image = ClassFarma.DolormuscularSint ? _imgmarca : null;
                pbSintDolorCabeza.Image = ClassFarma.DolorcabezaSint ? _imgmarca : null;
                pbSintDolorOido.Image = ClassFarma.DoloroidoSint ? _imgmarca : null;
                pbSintNauseas.Image = ClassFarma.NauseaSint ? _imgmarca : null;
                pbSintVomito.Image = ClassFarma.VomitoSint ? _imgmarca : null;
                pbSintDiarrea.Image = ClassFarma.DiarreaSint ? _imgmarca : null;
                pbSintCiatica.Image = ClassFarma.CiaticaSint ? _imgmarca : null;
                pbSintGastritis.Image = ClassFarma.GastritisSint ? _imgmarca : null;
                pbSintOtro.Image = ClassFarma.OtroSint ? _imgmarca : null;

                CargarAlergias(ClassFarma.Alergias);
                CargarDiabetes(ClassFarma.Diabetes);
                // The control values only set the picture boxes. The _diabetescontrol and
                // _hipertensioncontrol fields stay untouched.
                CargarDiabetesControl(ClassFarma.DiabetesControl);
                CargarHipertension(ClassFarma.Hipertension);
                CargarHipertensionControl(ClassFarma.HipertensionControl);

                // Quantities of zero or below appear as empty boxes. For example, SoloAplicacion 0
                // shows "" and is saved back as 0, while 3 shows "3".
                txtCantidadSoloAplicacion.Text = ClassFarma.SoloAplicacion > 0 ? ClassFarma.SoloAplicacion.ToString() : string.Empty;
                txtCantidadAqui.Text = ClassFarma.ParaAqui > 0 ? ClassFarma.ParaAqui.ToString() : string.Empty;
                txtCantidadLlevarLista.Text = ClassFarma.ParaLlevarLista > 0 ? ClassFarma.ParaLlevarLista.ToString() : string.Empty;
                txtCantidadLlevarAparte.Text = ClassFarma.ParaLlevarAparte > 0 ? ClassFarma.ParaLlevarAparte.ToString() : string.Empty;
                txtCantidadEeuu.Text = ClassFarma.ParaEeuu > 0 ? ClassFarma.ParaEeuu.ToString() : string.Empty;
                txtCantidadDormir.Text = ClassFarma.ParaDormir > 0 ? ClassFarma.ParaDormir.ToString() : string.Empty;

            }
        }

        /// <summary>
        /// Nothing is written unless every check in ValidarCampos passes, including the user's
        /// confirmation and the connection test.
        /// </summary>
        private void GuardarInyeccion()
        {
            bool Valido = ValidarCampos();
            if (Valido)
            {
                string Nombre = txtNombre.Text.Trim();
                // Only the trimmed age text is converted. ValidarEdad has already run on the same
                // trimmed text.
                int Edad = txtEdad.Text.Trim().Length > 0 ? Convert.ToInt32(txtEdad.Text.Trim()) : 0;
                // Each reason box becomes 1 when it holds any image and 0 when it is empty.
                int Gripa = pbQueGripa.Image == null ? 0 : 1;
                int Vitamina = pbQueVitamina.Image == null ? 0 : 1;
                int Migrana = pbQueMigrana.Image == null ? 0 : 1;
                int Colitis = pbQueColitis.Image == null ? 0 : 1;
                int Desintoxicacion = pbQueDesintoxicacion.Image == null ? 0 : 1;
                int InfeccionEstomacal = pbQueInfeccionEstomacal.Image == null ? 0 : 1;
                int InfeccionUrinaria = pbQueInfeccionUrinaria.Image == null ? 0 : 1;
                int Rotavirus = pbQueRotavirus.Image == null ? 0 : 1;
                int Disminorrea = pbQueDisminorrea.Image == null ? 0 : 1;
                int Covid = pbQueCovid.Image == null ? 0 : 1;
                int Otro = pbQueOtro.Image == null ? 0 : 1;
                string OtroComentarios = txtDeQueComentarios.Text.Trim();

                int Tos = pbSintTos.Image == null ? 0 : 1;
                int Flema = pbSintFlemas.Image == null ? 0 : 1;
                int Congestion = pbSintCongestion.Image == null ? 0 : 1;
                int Temperatura = pbSintTemperatura.Image == null ? 0 : 1;
                int Inflamacion = pbSintInflamacion.Image == null ? 0 : 1;
                int Alergia = pbSintAlergia.Image == null ? 0 : 1;
                int DolorMuscular = pbSintDolorMuscular.Image == null ? 0 : 1;
                int DolorCabeza = pbSintDolorCabeza.Image == null ? 0 : 1;
                int DolorOido = pbSintDolorOido.Image == null ? 0 : 1;
                int Nausea = pbSintNauseas.Image == null ? 0 : 1;
                int Vomito = pbSintVomito.Image == null ? 0 : 1;
                int Diarrea = pbSintDiarrea.Image == null ? 0 : 1;
                int Ciatica = pbSintCiatica.Image == null ? 0 : 1;
                int Gastritis = pbSintGastritis.Image == null ? 0 : 1;
                int SintOtro = pbSintOtro.Image == null ? 0 : 1;

                // Resolves the two independent boxes into one code. SI alone gives 1, NO alone
                // gives 2, both give 2 because the second line runs last, and neither gives the
                // field value, which is 0.
                int DiabetesControl = pbRadDiabetesControlSi.Image != null ? 1 : _diabetescontrol;
                DiabetesControl = pbRadDiabetesControlNo.Image != null ? 2 : DiabetesControl;

                // Same resolution as diabetes control: NO wins over SI, and the fallback is
                // _hipertensioncontrol.
                int HipertensionControl = pbRadHipertensionControlSi.Image != null ? 1 : _hipertensioncontrol;
                HipertensionControl = pbRadHipertensionControlNo.Image != null ? 2 : HipertensionControl;

                // The untrimmed text, without single quotes, is converted here. Convert.ToInt32 accepts leading and
                // trailing whitespace, so " 3 " still gives 3. An empty box is stored as 0, which
                // the validators never accept as typed input.
                int AplicacionSolo = txtCantidadSoloAplicacion.Text.Trim().Length > 0 ? Convert.ToInt32(txtCantidadSoloAplicacion.Text.Replace("'", string.Empty)) : 0;
                int Aqui = txtCantidadAqui.Text.Trim().Length > 0 ? Convert.ToInt32(txtCantidadAqui.Text.Replace("'", string.Empty)) : 0;
                int LlevarAparte = txtCantidadLlevarAparte.Text.Trim().Length > 0 ? Convert.ToInt32(txtCantidadLlevarAparte.Text.Replace("'", string.Empty)) : 0;
                int LlevarLista = txtCantidadLlevarLista.Text.Trim().Length > 0 ? Convert.ToInt32(txtCantidadLlevarLista.Text.Replace("'", string.Empty)) : 0;
                int Eeuu = txtCantidadEeuu.Text.Trim().Length > 0 ? Convert.ToInt32(txtCantidadEeuu.Text.Replace("'", string.Empty)) : 0;
                int Dormir = txtCantidadDormir.Text.Trim().Length > 0 ? Convert.ToInt32(txtCantidadDormir.Text.Replace("'", string.Empty)) : 0;
                // Passed only to InsertInyeccion and always 0. UpdateInyeccion takes no such
                // argument.
                int Anticipado = 0;

                // Zero means a new record. A negative IdInyeccion also reaches the update branch,
                // because CargarInyeccion skips loading it but this test only matches 0.
                if (IdInyeccion == 0)
                {
                    // This local hides the IdInyeccion property inside the block. The property
                    // stays 0, and the new id and consecutive number are taken from classFarmacia
                    // just before the insert.
                    int IdInyeccion = ClassFarma.SiguienteInyeccion();
                    int Consecutivo = ClassFarma.SiguienteConsecutivo();
                    ClassFarma.InsertInyeccion(IdInyeccion, Consecutivo, Nombre, _genero, _generotipo, Edad, _prioridad, _prioridadcomentarios, _desayuno,
                        Gripa, Vitamina, Migrana, Colitis, Desintoxicacion, InfeccionEstomacal, InfeccionUrinaria, Rotavirus, Disminorrea, Covid, Otro, OtroComentarios,
                        Tos, Flema, Congestion, Temperatura, Inflamacion, Alergia, DolorMuscular, DolorCabeza, DolorOido, Nausea, Vomito, Diarrea, Ciatica, Gastritis, SintOtro,
                        _alergias, _diabetes, DiabetesControl, _hipertension, HipertensionControl,
                        AplicacionSolo, Aqui, LlevarAparte, LlevarLista, Eeuu, Dormir, Anticipado);
                    // The confirmation dialog blocks until dismissed, and the form closes only
                    // after it returns.
                    Alerta(ZalviVan.TipoAlerta.Informacion, "SERVICIO", "SERVICIO INGRESADO");
                    Close();
                }
                else
                {
                    // The update reuses the loaded id and sends no consecutive number, so that
                    // value is not changed from this form.
                    ClassFarma.UpdateInyeccion(IdInyeccion, Nombre, _genero, _generotipo, Edad, _prioridad, _prioridadcomentarios, _desayuno,
                        Gripa, Vitamina, Migrana, Colitis, Desintoxicacion, InfeccionEstomacal, InfeccionUrinaria, Rotavirus, Disminorrea, Covid, Otro, OtroComentarios,
                        Tos, Flema, Congestion, Temperatura, Inflamacion, Alergia, DolorMuscular, DolorCabeza, DolorOido, Nausea, Vomito, Diarrea, Ciatica, Gastritis, SintOtro,
                        _alergias, _diabetes, DiabetesControl, _hipertension, HipertensionControl,
                        AplicacionSolo, Aqui, LlevarAparte, LlevarLista, Eeuu, Dormir);
                    Alerta(ZalviVan.TipoAlerta.Informacion, "SERVICIO", "SERVICIO MODIFICADO");
                    Close();
                }
            }
        }

        /// <summary>
        /// Clears both boxes before storing the code and marking one. A code other than 1 or 2
        /// leaves both unmarked while _genero still holds it.
        /// </summary>
        private void CargarGenero(int opcion)
        {
            pbRadHombre.Image = null;
            pbRadMujer.Image = null;
            _genero = opcion;
            switch (opcion)
            {
                case 1:
                    pbRadHombre.Image = _imgmarca;
                    break;
                case 2:
                    pbRadMujer.Image = _imgmarca;
                    break;
            }
        }

        /// <summary>
        /// Same pattern with three boxes. Codes 1 to 3 each mark one box, and any other code marks
        /// none.
        /// </summary>
        private void CargarPersona(int opcion)
        {
            pbRadInfantil.Image = null;
            pbRadAdulto.Image = null;
            pbRadTerceraEdad.Image = null;
            _generotipo = opcion;
            switch (opcion)
            {
                case 1:
                    pbRadInfantil.Image = _imgmarca;
                    break;
                case 2:
                    pbRadAdulto.Image = _imgmarca;
                    break;
                case 3:
                    pbRadTerceraEdad.Image = _imgmarca;
                    break;
            }
        }

        private void CargarDesayuno(int opcion)
        {
            pbRadDesayunoSi.Image = null;
            pbRadDesayunoNo.Image = null;
            _desayuno = opcion;
            switch (opcion)
            {
                case 1:
                    pbRadDesayunoSi.Image = _imgmarca;
                    break;
                case 2:
                    pbRadDesayunoNo.Image = _imgmarca;
                    break;
            }
        }

        /// <summary>
        /// Along with the code, stores the priority text that is saved beside it. For example, 1
        /// marks URGENTE and sets "URGENTE".
        /// </summary>
        private void CargarPrioridad(int opcion)
        {
            pbRadPrioUrgente.Image = null;
            pbRadPrioNormal.Image = null;
            _prioridad = opcion;
            switch (opcion)
            {
                case 1:
                    pbRadPrioUrgente.Image = _imgmarca;
                    _prioridadcomentarios = "URGENTE";
                    break;
                case 2:
                    pbRadPrioNormal.Image = _imgmarca;
                    _prioridadcomentarios = "NORMAL";
                    break;
            }
        }

        private void CargarAlergias(int opcion)
        {
            pbRadAlergiasSi.Image = null;
            pbRadAlergiasNo.Image = null;
            _alergias = opcion;
            switch (opcion)
            {
                case 1:
                    pbRadAlergiasSi.Image = _imgmarca;
                    break;
                case 2:
                    pbRadAlergiasNo.Image = _imgmarca;
                    break;
            }
        }

        private void CargarDiabetes(int opcion)
        {
            pbRadDiabetesSi.Image = null;
            pbRadDiabetesNo.Image = null;
            _diabetes = opcion;
            switch (opcion)
            {
                case 1:
                    pbRadDiabetesSi.Image = _imgmarca;
                    break;
                case 2:
                    pbRadDiabetesNo.Image = _imgmarca;
                    break;
            }
        }

        /// <summary>
        /// Unlike the other Cargar* helpers, this one stores no field. Only the images record the
        /// choice, and GuardarInyeccion reads them back.
        /// </summary>
        private void CargarDiabetesControl(int opcion)
        {
            pbRadDiabetesControlSi.Image = null;
            pbRadDiabetesControlNo.Image = null;
            switch (opcion)
            {
                case 1:
                    pbRadDiabetesControlSi.Image = _imgmarca;
                    break;
                case 2:
                    pbRadDiabetesControlNo.Image = _imgmarca;
                    break;
            }
        }

        private void CargarHipertension(int opcion)
        {
            pbRadHipertensionSi.Image = null;
            pbRadHipertensionNo.Image = null;
            _hipertension = opcion;
            switch (opcion)
            {
                case 1:
                    pbRadHipertensionSi.Image = _imgmarca;
                    break;
                case 2:
                    pbRadHipertensionNo.Image = _imgmarca;
                    break;
            }
        }
        /// <summary>
        /// Also image-only. A code other than 1 or 2 leaves both hypertension-control boxes
        /// unmarked.
        /// </summary>
        private void CargarHipertensionControl(int opcion)
        {
            pbRadHipertensionControlSi.Image = null;
            pbRadHipertensionControlNo.Image = null;
            switch (opcion)
            {
                case 1:
                    pbRadHipertensionControlSi.Image = _imgmarca;
                    break;
                case 2:
                    pbRadHipertensionControlNo.Image = _imgmarca;
                    break;
            }
        }

        /// <summary>
        /// Each step runs only if all earlier ones passed, so the user sees at most one warning.
        /// The first failing box receives focus.
        /// </summary>
        private bool ValidarCampos()
        {
            bool Valido = ValidarNombre();
            if (Valido) Valido = ValidarEdad();
            if (Valido) Valido = ValidarSoloAplicacion();
            if (Valido) Valido = ValidarAqui();
            if (Valido) Valido = ValidarLlevarLista();
            if (Valido) Valido = ValidarLlevarAparte();
            if (Valido) Valido = ValidarEeuu();
            if (Valido) Valido = ValidarDormir();
            if (Valido)
            {
                // Alerta resets Respuesta to false before opening the dialog. Closing it without
                // an affirmative answer therefore stops the save.
                Alerta(ZalviVan.TipoAlerta.Pregunta, "SERVICIOS", "DESEA CONTINUAR ?");
                Valido = Respuesta;
            }
            // The connection test runs last, after the user has confirmed, and its result becomes
            // the method's return value.
            if (Valido) Valido = ClassConexion.ValidConnectionSql("servodb", "SERVER", true);
            return Valido;
        }

        private bool ValidarNombre()
        {
            bool Valido = true;
            // Emptiness is judged after trimming and removing single quotes, so a name made only
            // of spaces and quotes is rejected. GuardarInyeccion saves only the trimmed text and
            // does not strip quotes.
            string Texto = txtNombre.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (Texto.Length == 0)
            {
                Alerta(ZalviVan.TipoAlerta.Precaucion, "NOMBRE", "INGRESAR NOMBRE");
                Valido = false;
                txtNombre.Focus();
            }
            return Valido;
        }

        private bool ValidarEdad()
        {
            bool Valido = true;
            // An empty age is accepted and saved as 0. Only non-empty text is passed to
            // ClassAb.Int32GreaterEqual with bound 0.
            bool Validacion = txtEdad.Text.Trim().Length > 0;
            if (Validacion)
            {
                // Unlike the quantity checks, single quotes are not removed here, so this text is
                // exactly what GuardarInyeccion later converts.
                Valido = ClassAb.Int32GreaterEqual(txtEdad.Text.Trim(), 0);
                if (Valido == false)
                {
                    Alerta(ZalviVan.TipoAlerta.Precaucion, "EDAD", "INGRESAR SOLO NUMEROS");
                    txtEdad.Focus();
                }
            }
            return Valido;
        }

        private bool ValidarSoloAplicacion()
        {
            bool Valido = true;
            // Trimmed, uppercased and quote-stripped text goes to ClassAb.Int32GreaterThan with
            // bound 0. An empty box skips the check and becomes 0 when saved.
            string Texto = txtCantidadSoloAplicacion.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (Texto.Length > 0)
            {
                Valido = ClassAb.Int32GreaterThan(Texto, 0);
                if (Valido == false)
                {
                    Alerta(ZalviVan.TipoAlerta.Precaucion, "CANTIDAD SOLO APLICACION", "INGRESAR CANTIDAD");
                    Valido = false;
                    txtCantidadSoloAplicacion.Focus();
                }

            }
            return Valido;
        }

        private bool ValidarAqui()
        {
            bool Valido = true;
            // Same rule as the other quantity checks: blank is allowed, and non-blank text must
            // pass Int32GreaterThan(text, 0).
            string Texto = txtCantidadAqui.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (Texto.Length > 0)
            {
                Valido = ClassAb.Int32GreaterThan(Texto, 0);
                if (Valido == false)
                {
                    Alerta(ZalviVan.TipoAlerta.Precaucion, "CANTIDAD AQUI", "INGRESAR CANTIDAD");
                    Valido = false;
                    txtCantidadAqui.Focus();
                }

            }
            return Valido;
        }

        private bool ValidarLlevarLista()
        {
            bool Valido = true;
            // Quote removal here matches the Replace in GuardarInyeccion, so the validated text
            // and the converted text agree on quotes.
            string Texto = txtCantidadLlevarLista.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (Texto.Length > 0)
            {
                Valido = ClassAb.Int32GreaterThan(Texto, 0);
                if (Valido == false)
                {
                    Alerta(ZalviVan.TipoAlerta.Precaucion, "CANTIDAD LLEVAR LISTA", "INGRESAR CANTIDAD");
                    Valido = false;
                    txtCantidadLlevarLista.Focus();
                }

            }
            return Valido;
        }

        private bool ValidarLlevarAparte()
        {
            bool Valido = true;
            // Validated with the same greater-than-zero rule. Each quantity check shows its own
            // title so the warning names the box that failed.
            string Texto = txtCantidadLlevarAparte.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (Texto.Length > 0)
            {
                Valido = ClassAb.Int32GreaterThan(Texto, 0);
                if (Valido == false)
                {
                    Alerta(ZalviVan.TipoAlerta.Precaucion, "CANTIDAD LLEVAR APARTE", "INGRESAR CANTIDAD");
                    Valido = false;
                    txtCantidadLlevarAparte.Focus();
                }

            }
            return Valido;
        }

        private bool ValidarEeuu()
        {
            bool Valido = true;
            // Follows the same blank-or-valid rule as the other quantity checks.
            string Texto = txtCantidadEeuu.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (Texto.Length > 0)
            {
                Valido = ClassAb.Int32GreaterThan(Texto, 0);
                if (Valido == false)
                {
                    Alerta(ZalviVan.TipoAlerta.Precaucion, "CANTIDAD EEUU", "INGRESAR CANTIDAD");
                    Valido = false;
                    txtCantidadEeuu.Focus();
                }

            }
            return Valido;
        }

        private bool ValidarDormir()
        {
            bool Valido = true;
            // Last quantity check. Passing it leads on to the confirmation dialog in
            // ValidarCampos.
            string Texto = txtCantidadDormir.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (Texto.Length > 0)
            {
                Valido = ClassAb.Int32GreaterThan(Texto, 0);
                if (Valido == false)
                {
                    Alerta(ZalviVan.TipoAlerta.Precaucion, "CANTIDAD DORMIR", "INGRESAR CANTIDAD");
                    Valido = false;
                    txtCantidadDormir.Focus();
                }

            }
            return Valido;
        }

        /// <summary>
        /// Shows a modal frmMessageBox of the given type. Every caller, including plain warnings,
        /// resets Respuesta to false first.
        /// </summary>
        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox fMessageBox = new frmMessageBox())
            {
                // The dialog is owned by this form while it is open and released afterwards. The
                // using block disposes it once ShowDialog returns.
                this.AddOwnedForm(fMessageBox);
                fMessageBox._Tipo = tipo;
                fMessageBox._Titulo = Titulo;
                fMessageBox._Mensaje = Mensaje;
                fMessageBox._Ventana = "frmEditarFarmaciaInyeccion";
                fMessageBox.ShowDialog();
                this.RemoveOwnedForm(fMessageBox);
            }
        }
    }
}
