/*
 * Adds or edits one client vehicle record and its photo. On Shown, Inicializar and CargarUnidad
 * fill the fields from a record loaded by IdUnidad. GuardarUnidad validates, takes a consecutive,
 * then updates or inserts, runs a cloud import through frmLoader and reports through
 * frmMessageBox. Several methods share _IdCliente and _NombreCliente (from the loaded unit or the
 * client picker, sent with every save), RutaFoto (set by the photo click, cleared by the delete
 * icon, redirected during save) and Respuesta (reset by Alerta, read after a question). Enter
 * walks the fields in a fixed chain, Escape closes and Page Down saves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Screen for adding or editing one client vehicle. IdUnidad above zero means an existing unit
    /// is edited. Zero means a new unit is inserted on save.
    /// </summary>
    public class frmEditarClientesVehiculos : Form
    {
        /// <summary>
        /// Used only inside GuardarUnidad, to scale the chosen photo and to read the photo file
        /// into a byte array.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Zero until a unit is loaded or a client is picked. ValidarCliente blocks every save
        /// while it is zero, and both insert and update send it.
        /// </summary>
        private int _IdCliente;
        /// <summary>
        /// Set to empty in the constructor, so on a new unit Inicializar replaces the designer text
        /// "CLIENTE" in lblCliente with an empty label until a client is picked.
        /// </summary>
        private string _NombreCliente;

        /// <summary>
        /// Null on a fresh form. GuardarUnidad treats null and empty alike and then skips all photo
        /// handling.
        /// </summary>
        private string RutaFoto;

        /// <summary>
        /// Does all the writing: the consecutive, the insert and both forms of update.
        /// </summary>
        private claseTallerVehiculos ClassTallVeh;
        /// <summary>
        /// The constructor's instance is only read after CargarUnidad replaces it with one built
        /// from IdUnidad, and that happens only when IdUnidad is above zero.
        /// </summary>
        private claseTallerVehiculosLocal ClassTallVehLocal;

        public frmEditarClientesVehiculos()
        {
            InitializeComponent();
            // An empty string rather than null, so Inicializar always has text to put into
            // lblCliente.
            _NombreCliente = string.Empty;
            ClassTallVeh = new claseTallerVehiculos();
            ClassTallVehLocal = new claseTallerVehiculosLocal();
        }

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        private GroupBox groupBox1;
        private PictureBox pbDeleteLogo;
        private Label label10;
        private PictureBox pbCliente;
        private TextBox txtDescripcion;
        private Label label5;
        private TextBox txtMarca;
        private Label label26;
        private TextBox txtMotor;
        private TextBox txtPlacas;
        private Label label2;
        private TextBox txtAnio;
        private TextBox txtObservaciones;
        private Label label14;
        private Label label24;
        private Label label15;
        private TextBox txtCilindros;
        private Label label21;
        private Label lblObservaciones;
        private TextBox txtModelo;
        private TextBox txtSerie;
        private TextBox txtTransmision;
        private Label label1;
        private Label label3;
        private TextBox txtColor;
        private Label label4;
        private GroupBox groupBox3;
        private Label lblCliente;
        private ToolStripMenuItem toolClientes;
        private TextBox txtDescripcionReporte;
        private Label label7;
        private Label label8;
        private TextBox txtPuertas;
        private TextBox txtTraccion;
        private Label label9;
        private TextBox txtNoInventario;
        private Label label12;
        private TextBox txtNoEconomico;
        private Label label11;
        private TextBox txtOficialia;
        private Label label16;
        private TextBox txtNoUnidad;
        private Label label13;
        private ToolStripMenuItem toolSalir;

        /// <summary>
        /// Must be set before the form is shown, because CargarUnidad reads it on Shown.
        /// GuardarUnidad and BorrarFoto read it again to choose between update and insert.
        /// </summary>
        public int IdUnidad { get; set; }

        /// <summary>
        /// This is read right after a question Alerta. It is false unless the message box changed
        /// it while it was open.
        /// </summary>
        public bool Respuesta { get; set; }

        private void frmEditarClientesVehiculos_Load(object sender, EventArgs e)
        {
            // Starts 10 pixels left of the screen and is 20 wider than the working area, so 10
            // pixels spill over each side.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            // Ten pixels taller than the working area, so the bottom border falls off screen.
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmEditarClientesVehiculos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        // Closes without asking, so unsaved edits are dropped. A photo already
                        // wiped through the delete icon stays wiped, because that write has
                        // already happened.
                        Close();
                        break;
                    }
                // Keys.Next is Page Down. KeyPreview is on, so this works from any field.
                case Keys.Next:
                    {
                        // Same path as the GUARDAR menu, so validation and the confirmation
                        // question still run.
                        GuardarUnidad();
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs on Shown rather than Load so the Focus calls in CargarUnidad hit a visible form.
        /// </summary>
        private void frmEditarClientesVehiculos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarUnidad();
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarClientes();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbCliente_Click(object sender, EventArgs e)
        {
            var openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = "*.jpg";
            openFileDialog1.FileName = "*.jpg";
            // Three filter entries. The dialog opens on the first one, so only JPG files are
            // listed until the user picks another filter.
            openFileDialog1.Filter = "JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.bmp)|*.bmp|PNG (*.PNG)|*.PNG";
            var result = openFileDialog1.ShowDialog();

            // Only the path is kept here. The file is read again and shrunk at save time.
            if (result == DialogResult.OK)
            {
                RutaFoto = openFileDialog1.FileName;
                pbCliente.Image = Image.FromFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// For an existing unit the stored photo is wiped and synced at once, with no confirmation
        /// and without waiting for GUARDAR. For a new unit only the screen and the path are
        /// cleared.
        /// </summary>
        private void pbDeleteLogo_Click(object sender, EventArgs e)
        {
            RutaFoto = string.Empty;
            pbCliente.Image = null;
            // Because RutaFoto is cleared first, a later GUARDAR sends an empty photo array. On
            // update that skips the photo call, so the photo wiped here stays empty.
            BorrarFoto();
        }

        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Starts the Enter chain. txtMarca has TabStop off, so Tab from here skips it and
                // Enter is the only key that moves to it.
                case Keys.Return:
                    {
                        txtMarca.Focus();
                        break;
                    }
            }
        }

        /// <summary>
        /// Each field's Enter moves to the next field in a fixed chain that ends at
        /// txtDescripcionReporte. The chain differs from the TabIndex order.
        /// </summary>
        private void txtMarca_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtModelo.Focus();
                        break;
                    }
            }
        }

        private void txtModelo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtAnio.Focus();
                        break;
                    }
            }
        }

        private void txtAnio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtPuertas.Focus();
                        break;
                    }
            }
        }

        private void txtPuertas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtMotor.Focus();
                        break;
                    }
            }
        }

        private void txtMotor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtCilindros.Focus();
                        break;
                    }
            }
        }

        private void txtCilindros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtPlacas.Focus();
                        break;
                    }
            }
        }

        private void txtPlacas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtSerie.Focus();
                        break;
                    }
            }
        }

        private void txtSerie_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtColor.Focus();
                        break;
                    }
            }
        }

        private void txtColor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        // Here the chain and the Tab order part. Tab from Color (TabIndex 9) goes
                        // to Observaciones (10), while Enter goes to Transmision (11).
                        txtTransmision.Focus();
                        break;
                    }
            }
        }

        private void txtTransmision_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtTraccion.Focus();
                        break;
                    }
            }
        }

        private void txtTraccion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtNoEconomico.Focus();
                        break;
                    }
            }
        }

        private void txtNoEconomico_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtNoInventario.Focus();
                        break;
                    }
            }
        }

        private void txtNoInventario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        // Tab from NoInventario (TabIndex 14) goes to DescripcionReporte (15),
                        // because NoUnidad and Oficialia carry TabIndex 92 and 94. Enter visits
                        // those two first.
                        txtNoUnidad.Focus();
                        break;
                    }
            }
        }

        private void txtNoUnidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtOficialia.Focus();
                        break;
                    }
            }
        }

        private void txtOficialia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtObservaciones.Focus();
                        break;
                    }
            }
        }

        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        // Last link. txtDescripcionReporte has no KeyDown handler of its own, but
                        // Page Down there still saves through the form-level handler.
                        txtDescripcionReporte.Focus();
                        break;
                    }
            }
        }

        private void Inicializar()
        {
            // On an existing unit CargarUnidad overwrites this label straight away with the stored
            // client name.
            lblCliente.Text = _NombreCliente;
            CargarUnidad();
        }

        private void CargarUnidad()
        {
            // With no IdUnidad the fields stay blank and the title stays NUEVA UNIDAD.
            if (IdUnidad > 0)
            {
                Text = "MODIFICAR UNIDAD";
                // Every value shown below comes from this freshly loaded instance, not from the
                // one made in the constructor.
                ClassTallVehLocal = new claseTallerVehiculosLocal(IdUnidad);
                // The client comes from the stored unit, which overrides whatever _NombreCliente
                // held when Inicializar ran.
                _IdCliente = ClassTallVehLocal.Idcliente;
                _NombreCliente = ClassTallVehLocal.Cliente;
                lblCliente.Text = ClassTallVehLocal.Cliente;
                txtDescripcion.Text = ClassTallVehLocal.Descripcion;
                txtDescripcionReporte.Text = ClassTallVehLocal.Descripcionreporte;
                txtMarca.Text = ClassTallVehLocal.Marca;
                txtModelo.Text = ClassTallVehLocal.Modelo;
                txtPuertas.Text = ClassTallVehLocal.Puertas;
                txtAnio.Text = ClassTallVehLocal.Anio;
                txtMotor.Text = ClassTallVehLocal.Motor;
                txtCilindros.Text = ClassTallVehLocal.Cilindros;
                txtPlacas.Text = ClassTallVehLocal.Placas;
                txtSerie.Text = ClassTallVehLocal.Serie;
                txtColor.Text = ClassTallVehLocal.Color;
                txtTransmision.Text = ClassTallVehLocal.Transmision;
                txtTraccion.Text = ClassTallVehLocal.Traccion;
                txtNoEconomico.Text = ClassTallVehLocal.Noeconomico;
                txtNoInventario.Text = ClassTallVehLocal.Noinventario;
                txtNoUnidad.Text = ClassTallVehLocal.Nounidad;
                txtOficialia.Text = ClassTallVehLocal.Oficialia;
                txtObservaciones.Text = ClassTallVehLocal.Observaciones;
                // A photo that fails to load is ignored so the rest of the record still shows.
                try
                {
                    pbCliente.Image = ClassTallVehLocal.Foto;
                }
                catch (Exception) { }
            }

            // Puts the caret after any loaded text so typing appends rather than replaces.
            txtDescripcion.Focus();
            txtDescripcion.SelectionStart = txtDescripcion.Text.Length;
        }

        private void GuardarUnidad()
        {
            // If any check fails or the question is not answered yes, nothing is written and the
            // form stays open with its edits.
            if (ValidarTodo())
            {
                // One consecutive is taken per save and passed to both update calls, so the data
                // and the photo updates share the same clave.
                var clave = ClassTallVeh.SiguienteConsecutivo();
                // Each field is trimmed, so a field holding only spaces is stored as empty.
                // Leading and trailing spaces never reach storage.
                var descripcion = txtDescripcion.Text.Trim();
                var descripcionReporte = txtDescripcionReporte.Text.Trim();
                var marca = txtMarca.Text.Trim();
                var modelo = txtModelo.Text.Trim();
                var puertas = txtPuertas.Text.Trim();
                var anio = txtAnio.Text.Trim();
                var motor = txtMotor.Text.Trim();
                var cilindros = txtCilindros.Text.Trim();
                var placas = txtPlacas.Text.Trim();
                var serie = txtSerie.Text.Trim();
                var color = txtColor.Text.Trim();
                var transmision = txtTransmision.Text.Trim();
                var traccion = txtTraccion.Text.Trim();
                var noEconomico = txtNoEconomico.Text.Trim();
                var noInventario = txtNoInventario.Text.Trim();
                var noUnidad = txtNoUnidad.Text.Trim();
                var oficialia = txtOficialia.Text.Trim();
                var observaciones = txtObservaciones.Text.Trim();
                // Insert always sends 1900-01-01 as factura. This screen has no field for it.
                var factura = new DateTime(1900, 1, 1);
                // An empty array stands for "no photo". On insert it is stored as is. On update it
                // only means the photo call is skipped.
                var foto = new byte[] { };


                // RutaFoto is empty on a new form, after the delete icon, or when no file was
                // picked. In those cases foto stays the empty array.
                if (!string.IsNullOrEmpty(RutaFoto))
                {
                    try
                    {
                        var imgpic = Image.FromFile(RutaFoto);

                        // The photo is scaled only when either side is 300 or more. A 299x299
                        // image is stored as picked, while a 300x10 one goes through ImgScale with
                        // a 300x300 limit.
                        if (imgpic.Width >= 300 || imgpic.Height >= 300)
                        {
                            // From here RutaFoto points at the scaled copy in the startup folder.
                            // The File.Delete after saving then removes that copy.
                            RutaFoto = Application.StartupPath + "\\imguni.jpg";
                            using (var img8 = ClassAb.ImgScale(imgpic, 300, 300))
                            {
                                // The copy always goes to the same file name in the startup
                                // folder, so each save overwrites the previous copy. The user's
                                // original file is never changed.
                                img8.Save(RutaFoto, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                        }

                        // Any failure while reading or scaling is swallowed. The unit is still
                        // saved, just with the empty photo array.
                        foto = ClassAb.FileToByteArray(RutaFoto);
                    }
                    catch (Exception) { }
                }

                // The branch is chosen by IdUnidad alone. A loaded unit is updated, and zero or
                // below inserts a new record.
                if (IdUnidad > 0)
                {
                    // The update carries no factura argument, and the photo is not part of this
                    // call.
                    ClassTallVeh.UpdateVehiculo(clave, IdUnidad, descripcion, descripcionReporte, marca, modelo, puertas, anio, motor, cilindros, placas, serie, color, transmision, traccion, noEconomico, noInventario, noUnidad, oficialia, _IdCliente, _NombreCliente, observaciones);
                    // The photo goes in its own update, so editing a unit without choosing a new
                    // picture keeps the stored photo.
                    if (foto != null && foto.Length > 0)
                    {
                        ClassTallVeh.UpdateVehiculo(clave, IdUnidad, foto);
                    }
                    // Sync runs before the success message, so the alert only appears once the
                    // loader has closed.
                    SincronizarDB("VEHICULOS");
                    Alerta(TipoAlerta.Correcto, "UNIDADES", "UNIDAD MODIFICADA");
                    Close();
                }
                else
                {
                    // The only call that passes factura and the photo together with the data. An
                    // empty foto array is sent as is.
                    ClassTallVeh.InsertVehiculo(clave, descripcion, descripcionReporte, marca, modelo, puertas, anio, motor, cilindros, placas, serie, color, transmision, traccion, noEconomico, noInventario, noUnidad, oficialia, _IdCliente, _NombreCliente, factura, foto, observaciones, 1);
                    SincronizarDB("VEHICULOS");
                    Alerta(TipoAlerta.Correcto, "UNIDADES", "UNIDAD INGRESADA");
                    Close();
                }

                // This runs after Close(), since Close does not end the method. Delete failures,
                // such as a missing or locked file, are ignored.
                try
                {
                    // Because RutaFoto was redirected to this path whenever the photo was scaled,
                    // only the scaled copy is removed here, never the picked file.
                    File.Delete(Application.StartupPath + "\\imguni.jpg");
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Writes an empty photo array for the current unit. It does nothing while the unit is new,
        /// because there is no record yet.
        /// </summary>
        private void BorrarFoto()
        {
            if (IdUnidad > 0)
            {
                // Takes its own consecutive, separate from the one any later GUARDAR will take.
                var clave = ClassTallVeh.SiguienteConsecutivo();
                var foto = new byte[] { };
                ClassTallVeh.UpdateVehiculo(clave, IdUnidad, foto);
                SincronizarDB("VEHICULOS");
                // Shown after the loader closes, like the messages in GuardarUnidad.
                Alerta(TipoAlerta.Correcto, "UNIDADES", "UNIDAD MODIFICADA");
            }
        }

        private void SeleccionarClientes()
        {
            var frmClientes = new frmClientes();
            frmClientes._Seleccionar = true;
            // ShowDialog blocks until the picker closes, so claseTemporalv is read only after the
            // user has finished there.
            frmClientes.ShowDialog();

            // The picker reports through claseTemporalv rather than a return value. If nothing was
            // selected, the current client stays.
            if (claseTemporalv.Seleccionado)
            {
                // On an existing unit this replaces the client CargarUnidad loaded. The next save
                // sends the new client id and name.
                _IdCliente = claseTemporalv.IdCliente;
                _NombreCliente = claseTemporalv.Cliente;
                lblCliente.Text = claseTemporalv.Cliente;
            }

            // Returns the caret to the end of the description, the same way CargarUnidad leaves
            // it.
            txtDescripcion.Focus();
            txtDescripcion.SelectionStart = txtDescripcion.Text.Length;
        }

        /// <summary>
        /// Checks run in order: client, then description, then the confirmation question. The first
        /// failure stops the rest, so the question only appears when both fields are valid.
        /// </summary>
        private bool ValidarTodo()
        {
            // Each check shows its own message and returns false on failure, and the `if` guards
            // keep later checks from running.
            var control = ValidarCliente();
            if (control) control = ValidarDescripcion();
            if (control)
            {
                Alerta(TipoAlerta.Preguntar, "UNIDADES", "DESEA CONTINUAR ?");
                // Respuesta was reset to false inside Alerta, so closing the question without a
                // yes leaves control false and cancels the save.
                control = Respuesta;
            }

            return control;
        }

        private bool ValidarCliente()
        {
            var control = true;
            // A client id of zero means no client has been chosen yet, through the picker or from
            // the loaded unit.
            if (_IdCliente == 0)
            {
                Alerta(TipoAlerta.Incorrecto, "UNIDADES", "INGRESAR CLIENTE");
                // Focus goes to the description box, since the client has no text field and is
                // chosen through the CLIENTES menu.
                txtDescripcion.Focus();
                control = false;
            }
            return control;
        }

        private bool ValidarDescripcion()
        {
            var control = true;
            // Only whitespace counts as empty because the text is trimmed first.
            if (txtDescripcion.Text.Trim().Length == 0)
            {
                Alerta(TipoAlerta.Incorrecto, "UNIDADES", "INGRESAR DESCRIPCION");
                txtDescripcion.Focus();
                control = false;
            }
            return control;
        }

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Respuesta is reset before every dialog, so only a yes given inside this dialog can
            // make a save go ahead.
            Respuesta = false;

            using (var f = new frmMessageBox())
            {
                // Owning the box keeps it above this full-screen form. It is released again before
                // being disposed.
                AddOwnedForm(f);
                f._Tipo = tipo;
                f._Titulo = Titulo;
                f._Mensaje = Mensaje;
                f._Ventana = "frmEditarTallerUnidades";
                // Blocks until the box closes, so Respuesta is settled by the time Alerta returns.
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
        }

        /// <summary>
        /// Shows a modal loader that imports the named table from the cloud. The caller waits until
        /// it closes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (var f = new frmLoader())
            {
                f._Mensaje = "IMPORTANDO NUBE";
                f._Trabajo = "importandonube";
                // Each call in this form passes "VEHICULOS".
                f._InfoPorImportar = importando;
                f._MostrarAlerta = true;
                f.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler. KeyPreview set here lets the form's KeyDown
        /// see Escape and Page Down from any field. The title "NUEVA UNIDAD" set here is what
        /// CargarUnidad replaces for an existing unit.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmEditarClientesVehiculos));
            this.menuStrip1 = new MenuStrip();
            this.toolGuardar = new ToolStripMenuItem();
            this.toolClientes = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.groupBox1 = new GroupBox();
            this.txtOficialia = new TextBox();
            this.label16 = new Label();
            this.txtNoUnidad = new TextBox();
            this.label13 = new Label();
            this.txtNoInventario = new TextBox();
            this.label12 = new Label();
            this.txtNoEconomico = new TextBox();
            this.label11 = new Label();
            this.txtTraccion = new TextBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.txtPuertas = new TextBox();
            this.txtDescripcionReporte = new TextBox();
            this.label7 = new Label();
            this.txtSerie = new TextBox();
            this.txtTransmision = new TextBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.txtColor = new TextBox();
            this.label4 = new Label();
            this.pbDeleteLogo = new PictureBox();
            this.label10 = new Label();
            this.pbCliente = new PictureBox();
            this.txtDescripcion = new TextBox();
            this.label5 = new Label();
            this.txtMarca = new TextBox();
            this.label26 = new Label();
            this.txtMotor = new TextBox();
            this.txtPlacas = new TextBox();
            this.label2 = new Label();
            this.txtAnio = new TextBox();
            this.txtObservaciones = new TextBox();
            this.label14 = new Label();
            this.label24 = new Label();
            this.label15 = new Label();
            this.txtCilindros = new TextBox();
            this.label21 = new Label();
            this.lblObservaciones = new Label();
            this.txtModelo = new TextBox();
            this.groupBox3 = new GroupBox();
            this.lblCliente = new Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pbDeleteLogo)).BeginInit();
            ((ISupportInitialize)(this.pbCliente)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolGuardar,
            this.toolClientes,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(192, 53);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new Size(71, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new EventHandler(this.toolGuardar_Click);
            // 
            // toolClientes
            // 
            this.toolClientes.Image = Properties.Resources.cliente32;
            this.toolClientes.ImageScaling = ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.Size = new Size(66, 49);
            this.toolClientes.Text = "CLIENTES";
            this.toolClientes.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new EventHandler(this.toolClientes_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = Properties.Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.txtOficialia);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtNoUnidad);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtNoInventario);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtNoEconomico);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtTraccion);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtPuertas);
            this.groupBox1.Controls.Add(this.txtDescripcionReporte);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtSerie);
            this.groupBox1.Controls.Add(this.txtTransmision);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtColor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.pbDeleteLogo);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pbCliente);
            this.groupBox1.Controls.Add(this.txtDescripcion);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtMarca);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.txtMotor);
            this.groupBox1.Controls.Add(this.txtPlacas);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtAnio);
            this.groupBox1.Controls.Add(this.txtObservaciones);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtCilindros);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.lblObservaciones);
            this.groupBox1.Controls.Add(this.txtModelo);
            this.groupBox1.Location = new Point(12, 121);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 482);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // txtOficialia
            // 
            this.txtOficialia.BorderStyle = BorderStyle.FixedSingle;
            this.txtOficialia.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOficialia.Location = new Point(501, 187);
            this.txtOficialia.Name = "txtOficialia";
            this.txtOficialia.Size = new Size(200, 29);
            this.txtOficialia.TabIndex = 94;
            this.txtOficialia.KeyDown += new KeyEventHandler(this.txtOficialia_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(501, 171);
            this.label16.Name = "label16";
            this.label16.Size = new Size(57, 13);
            this.label16.TabIndex = 95;
            this.label16.Text = "OFICIALIA";
            // 
            // txtNoUnidad
            // 
            this.txtNoUnidad.BorderStyle = BorderStyle.FixedSingle;
            this.txtNoUnidad.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoUnidad.Location = new Point(501, 139);
            this.txtNoUnidad.Name = "txtNoUnidad";
            this.txtNoUnidad.Size = new Size(200, 29);
            this.txtNoUnidad.TabIndex = 92;
            this.txtNoUnidad.KeyDown += new KeyEventHandler(this.txtNoUnidad_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(501, 123);
            this.label13.Name = "label13";
            this.label13.Size = new Size(70, 13);
            this.label13.TabIndex = 93;
            this.label13.Text = "No. UNIDAD";
            // 
            // txtNoInventario
            // 
            this.txtNoInventario.BorderStyle = BorderStyle.FixedSingle;
            this.txtNoInventario.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoInventario.Location = new Point(501, 91);
            this.txtNoInventario.Name = "txtNoInventario";
            this.txtNoInventario.Size = new Size(200, 29);
            this.txtNoInventario.TabIndex = 14;
            this.txtNoInventario.KeyDown += new KeyEventHandler(this.txtNoInventario_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(501, 75);
            this.label12.Name = "label12";
            this.label12.Size = new Size(91, 13);
            this.label12.TabIndex = 35;
            this.label12.Text = "No. INVENTARIO";
            // 
            // txtNoEconomico
            // 
            this.txtNoEconomico.BorderStyle = BorderStyle.FixedSingle;
            this.txtNoEconomico.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoEconomico.Location = new Point(501, 43);
            this.txtNoEconomico.Name = "txtNoEconomico";
            this.txtNoEconomico.Size = new Size(200, 29);
            this.txtNoEconomico.TabIndex = 13;
            this.txtNoEconomico.KeyDown += new KeyEventHandler(this.txtNoEconomico_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(501, 27);
            this.label11.Name = "label11";
            this.label11.Size = new Size(96, 13);
            this.label11.TabIndex = 34;
            this.label11.Text = "No. ECONOMICO";
            // 
            // txtTraccion
            // 
            this.txtTraccion.BorderStyle = BorderStyle.FixedSingle;
            this.txtTraccion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTraccion.Location = new Point(245, 283);
            this.txtTraccion.Name = "txtTraccion";
            this.txtTraccion.Size = new Size(250, 29);
            this.txtTraccion.TabIndex = 12;
            this.txtTraccion.KeyDown += new KeyEventHandler(this.txtTraccion_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(245, 267);
            this.label9.Name = "label9";
            this.label9.Size = new Size(61, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "TRACCION";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(39, 219);
            this.label8.Name = "label8";
            this.label8.Size = new Size(52, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "PUERTAS";
            // 
            // txtPuertas
            // 
            this.txtPuertas.BorderStyle = BorderStyle.FixedSingle;
            this.txtPuertas.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPuertas.Location = new Point(39, 235);
            this.txtPuertas.Name = "txtPuertas";
            this.txtPuertas.Size = new Size(200, 29);
            this.txtPuertas.TabIndex = 4;
            this.txtPuertas.KeyDown += new KeyEventHandler(this.txtPuertas_KeyDown);
            // 
            // txtDescripcionReporte
            // 
            this.txtDescripcionReporte.BorderStyle = BorderStyle.FixedSingle;
            this.txtDescripcionReporte.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcionReporte.Location = new Point(39, 379);
            this.txtDescripcionReporte.Multiline = true;
            this.txtDescripcionReporte.Name = "txtDescripcionReporte";
            this.txtDescripcionReporte.Size = new Size(662, 78);
            this.txtDescripcionReporte.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(39, 363);
            this.label7.Name = "label7";
            this.label7.Size = new Size(127, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "DESCRIPCION REPORTE";
            // 
            // txtSerie
            // 
            this.txtSerie.BorderStyle = BorderStyle.FixedSingle;
            this.txtSerie.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.Location = new Point(245, 139);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new Size(250, 29);
            this.txtSerie.TabIndex = 8;
            this.txtSerie.KeyDown += new KeyEventHandler(this.txtSerie_KeyDown);
            // 
            // txtTransmision
            // 
            this.txtTransmision.BorderStyle = BorderStyle.FixedSingle;
            this.txtTransmision.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTransmision.Location = new Point(245, 235);
            this.txtTransmision.Name = "txtTransmision";
            this.txtTransmision.Size = new Size(250, 29);
            this.txtTransmision.TabIndex = 11;
            this.txtTransmision.KeyDown += new KeyEventHandler(this.txtTransmision_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(245, 219);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "TRANSMISION";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(245, 123);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "SERIE";
            // 
            // txtColor
            // 
            this.txtColor.BorderStyle = BorderStyle.FixedSingle;
            this.txtColor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtColor.Location = new Point(245, 187);
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new Size(250, 29);
            this.txtColor.TabIndex = 9;
            this.txtColor.KeyDown += new KeyEventHandler(this.txtColor_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(245, 171);
            this.label4.Name = "label4";
            this.label4.Size = new Size(44, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "COLOR";
            // 
            // pbDeleteLogo
            // 
            this.pbDeleteLogo.Cursor = Cursors.Hand;
            this.pbDeleteLogo.ErrorImage = null;
            this.pbDeleteLogo.Image = Properties.Resources.deshacer32;
            this.pbDeleteLogo.InitialImage = null;
            this.pbDeleteLogo.Location = new Point(904, 43);
            this.pbDeleteLogo.Name = "pbDeleteLogo";
            this.pbDeleteLogo.Size = new Size(32, 32);
            this.pbDeleteLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbDeleteLogo.TabIndex = 91;
            this.pbDeleteLogo.TabStop = false;
            this.pbDeleteLogo.Click += new EventHandler(this.pbDeleteLogo_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(805, 198);
            this.label10.Name = "label10";
            this.label10.Size = new Size(36, 13);
            this.label10.TabIndex = 36;
            this.label10.Text = "FOTO";
            // 
            // pbCliente
            // 
            this.pbCliente.BackgroundImage = Properties.Resources.imagendefault32;
            this.pbCliente.BackgroundImageLayout = ImageLayout.Center;
            this.pbCliente.BorderStyle = BorderStyle.FixedSingle;
            this.pbCliente.Cursor = Cursors.Hand;
            this.pbCliente.ErrorImage = null;
            this.pbCliente.InitialImage = null;
            this.pbCliente.Location = new Point(748, 43);
            this.pbCliente.Name = "pbCliente";
            this.pbCliente.Size = new Size(150, 150);
            this.pbCliente.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbCliente.TabIndex = 8;
            this.pbCliente.TabStop = false;
            this.pbCliente.Click += new EventHandler(this.pbCliente_Click);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.BorderStyle = BorderStyle.FixedSingle;
            this.txtDescripcion.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcion.Location = new Point(39, 43);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new Size(200, 29);
            this.txtDescripcion.TabIndex = 0;
            this.txtDescripcion.KeyDown += new KeyEventHandler(this.txtDescripcion_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(39, 27);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "DESCRIPCION";
            // 
            // txtMarca
            // 
            this.txtMarca.BorderStyle = BorderStyle.FixedSingle;
            this.txtMarca.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMarca.Location = new Point(39, 91);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new Size(200, 29);
            this.txtMarca.TabIndex = 1;
            this.txtMarca.TabStop = false;
            this.txtMarca.KeyDown += new KeyEventHandler(this.txtMarca_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new Point(39, 75);
            this.label26.Name = "label26";
            this.label26.Size = new Size(45, 13);
            this.label26.TabIndex = 21;
            this.label26.Text = "MARCA";
            // 
            // txtMotor
            // 
            this.txtMotor.BorderStyle = BorderStyle.FixedSingle;
            this.txtMotor.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMotor.Location = new Point(39, 283);
            this.txtMotor.Name = "txtMotor";
            this.txtMotor.Size = new Size(200, 29);
            this.txtMotor.TabIndex = 5;
            this.txtMotor.KeyDown += new KeyEventHandler(this.txtMotor_KeyDown);
            // 
            // txtPlacas
            // 
            this.txtPlacas.BorderStyle = BorderStyle.FixedSingle;
            this.txtPlacas.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPlacas.Location = new Point(245, 91);
            this.txtPlacas.Name = "txtPlacas";
            this.txtPlacas.Size = new Size(250, 29);
            this.txtPlacas.TabIndex = 7;
            this.txtPlacas.KeyDown += new KeyEventHandler(this.txtPlacas_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(39, 123);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "MODELO";
            // 
            // txtAnio
            // 
            this.txtAnio.BorderStyle = BorderStyle.FixedSingle;
            this.txtAnio.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAnio.Location = new Point(39, 187);
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new Size(200, 29);
            this.txtAnio.TabIndex = 3;
            this.txtAnio.KeyDown += new KeyEventHandler(this.txtAnio_KeyDown);
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.BorderStyle = BorderStyle.FixedSingle;
            this.txtObservaciones.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtObservaciones.Location = new Point(39, 331);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new Size(663, 29);
            this.txtObservaciones.TabIndex = 10;
            this.txtObservaciones.KeyDown += new KeyEventHandler(this.txtObservaciones_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(39, 171);
            this.label14.Name = "label14";
            this.label14.Size = new Size(31, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "AÑO";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(245, 75);
            this.label24.Name = "label24";
            this.label24.Size = new Size(45, 13);
            this.label24.TabIndex = 27;
            this.label24.Text = "PLACAS";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(39, 267);
            this.label15.Name = "label15";
            this.label15.Size = new Size(47, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "MOTOR";
            // 
            // txtCilindros
            // 
            this.txtCilindros.BorderStyle = BorderStyle.FixedSingle;
            this.txtCilindros.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCilindros.Location = new Point(245, 43);
            this.txtCilindros.Name = "txtCilindros";
            this.txtCilindros.Size = new Size(250, 29);
            this.txtCilindros.TabIndex = 6;
            this.txtCilindros.KeyDown += new KeyEventHandler(this.txtCilindros_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(245, 27);
            this.label21.Name = "label21";
            this.label21.Size = new Size(63, 13);
            this.label21.TabIndex = 26;
            this.label21.Text = "CILINDROS";
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.Location = new Point(39, 315);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new Size(93, 13);
            this.lblObservaciones.TabIndex = 30;
            this.lblObservaciones.Text = "OBSERVACIONES";
            // 
            // txtModelo
            // 
            this.txtModelo.BorderStyle = BorderStyle.FixedSingle;
            this.txtModelo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo.Location = new Point(39, 139);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new Size(200, 29);
            this.txtModelo.TabIndex = 2;
            this.txtModelo.KeyDown += new KeyEventHandler(this.txtModelo_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.lblCliente);
            this.groupBox3.Location = new Point(12, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(960, 50);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = Color.Green;
            this.lblCliente.Location = new Point(13, 16);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new Size(84, 25);
            this.lblCliente.TabIndex = 18;
            this.lblCliente.Text = "CLIENTE";
            // 
            // frmEditarClientesVehiculos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 615);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarClientesVehiculos";
            this.Text = "NUEVA UNIDAD";
            this.Load += new EventHandler(this.frmEditarClientesVehiculos_Load);
            this.Shown += new EventHandler(this.frmEditarClientesVehiculos_Shown);
            this.KeyDown += new KeyEventHandler(this.frmEditarClientesVehiculos_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pbDeleteLogo)).EndInit();
            ((ISupportInitialize)(this.pbCliente)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
