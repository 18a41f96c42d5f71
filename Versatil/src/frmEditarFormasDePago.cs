/*
 * Creates or edits one payment method. A positive _IdForma loads the stored record when the form
 * is shown; a value of 0 starts a blank form. Saving validates the fields in order, asks for
 * confirmation and scales any newly chosen icon. It then inserts or updates the record, syncs the
 * "FORMAS DE PAGO" table and closes the form. The charge article is chosen through the
 * frmArticulos selector and read back from claseTemporalv. Removing an icon writes to the database
 * at once, outside of Save.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Edits a single payment method. _IdForma 0 creates a new record; a positive value loads and
    /// updates that record.
    /// </summary>
    public class frmEditarFormasDePago : Form
    {
        /// <summary>
        /// Helper used to parse the cargo text (Dec0), scale the icon (ImgScale) and read the icon
        /// file into bytes (FileToByteArray).
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        // ---------- Variables ----------
        private int _idarticulocargos;
        /// <summary>
        /// Empty means no new icon was chosen in this session. SeleccionarIcono sets it,
        /// GuardarForma may replace it with the scaled copy's path, and BorrarIcono clears it.
        /// </summary>
        private string RutaImagen = string.Empty;
        private System.Globalization.CultureInfo mexico;
        /// <summary>
        /// Built in Inicializar, not in the constructor. Both CargarForma and SeleccionarArticulos
        /// read its IdSucursal, so neither may run before Shown.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Created once in the constructor. It supplies consecutive numbers and performs every
        /// insert and update on this screen.
        /// </summary>
        private claseCatFormaDePago ClassCatForPag;
        /// <summary>
        /// Rebuilt each time an article id is loaded or picked. It is used only to fill the
        /// read-only article text box.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc;
        /// <summary>
        /// Created only when an existing record is loaded. It stays null for a new one.
        /// </summary>
        private claseCatFormaDePagoLocal ClassCatForPagLoc;
        private claseAssortedv ClassAv;

        // ---------- Controles ----------
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolGuardar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDescripcionInterna;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescripcionSAT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtClave;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbDeleteForma;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pbFormaPago;
        private System.Windows.Forms.TextBox txtCargo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtArtCargos;
        private System.Windows.Forms.ToolStripMenuItem toolArticuloCargo;
        private System.Windows.Forms.PictureBox pbBorrarArticulo;

        // ---------- Parámetros ----------
        public int _IdForma { get; set; }
        public string _Clave { get; set; } = string.Empty;
        public string _DescripcionSat { get; set; } = string.Empty;
        public string _DescripcionInterna { get; set; } = string.Empty;
        /// <summary>
        /// Answer to the save confirmation. ValidarTodo sets it to false before asking and goes on
        /// only if it is true after the alert returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Only the catalog and alert helpers are created here. ClassO and the record data wait for
        /// Shown, after the caller has set _IdForma.
        /// </summary>
        public frmEditarFormasDePago()
        {
            mexico = new System.Globalization.CultureInfo("es-MX");
            ClassCatForPag = new claseCatFormaDePago();
            ClassAv = new claseAssortedv();
            InitializeComponent();
        }

        // ---------- Eventos ----------
        private void frmEditarFormasDePago_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from any control.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Loading runs on Shown instead of in the constructor, so the caller can set _IdForma and
        /// the other parameters after construction and before the form appears.
        /// </summary>
        private void frmEditarFormasDePago_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// The menu button and Enter in the cargo box both reach GuardarForma, so both go through
        /// the same validation and confirmation.
        /// </summary>
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarForma();
        }

        private void ToolArticuloCargo_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter only moves focus here. Saving from the keyboard happens only in the cargo
                // box.
                case Keys.Return:
                    txtDescripcionSAT.Focus();
                    break;
            }
        }

        private void txtDescripcionSAT_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtDescripcionInterna.Focus();
                    break;
            }
        }

        private void txtDescripcionInterna_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCargo.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter in the last field saves, ending the Enter chain clave, SAT, interna, cargo.
        /// </summary>
        private void TxtCargo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    GuardarForma();
                    break;
            }
        }

        private void pbFormaPago_Click(object sender, EventArgs e)
        {
            SeleccionarIcono();
        }

        private void pbDeleteForma_Click(object sender, EventArgs e)
        {
            BorrarIcono();
        }

        /// <summary>
        /// txtArtCargos is read-only, so clicking it is the second way to open the article
        /// selector, besides the menu item.
        /// </summary>
        private void TxtArtCargos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void PbBorrarArticulo_Click(object sender, EventArgs e)
        {
            BorrarArticuloCargo();
        }

        // ---------- Lógica ----------
        private void Inicializar()
        {
            // This must run before CargarForma, which reads ClassO.IdSucursal to look up the
            // charge article.
            ClassO = new claseMireDor(1);
            CargarForma();
            // The caret is placed after any loaded clave, so typing in edit mode adds to the
            // existing text.
            txtClave.SelectionStart = txtClave.Text.Length;
            txtClave.Focus();
        }

        private void GuardarForma()
        {
            // ValidarTodo also covers the confirmation, so a declined confirmation returns here
            // the same way a missing field does.
            bool ok = ValidarTodo();
            if (!ok) return;

            string clave = txtClave.Text.Trim();
            string sat = txtDescripcionSAT.Text.Trim();
            string interna = txtDescripcionInterna.Text.Trim();
            // The cargo is parsed with the same Dec0 call ValidarCargo uses, so the value that
            // passed validation is the value saved.
            decimal capa = ClassAb.Dec0(txtCargo.Text);

            // These flags are written with fixed values for every record created from this screen.
            int FechaTraspaso = 0;
            int GeneraCxC = 0;
            int GeneraACuenta = 0;
            int CancelaCxC = 0;
            int NoValidarEnVentas = 1;

            // One consecutive number is taken before branching and passed to both the insert and
            // the update calls.
            long folio = ClassCatForPag.SiguienteConsecutivo();

            // Imagen (si hay)
            byte[] sArchivo = new byte[0];
            // With no new icon, sArchivo stays an empty array. An insert then stores no image, and
            // an update leaves the stored one alone.
            if (!string.IsNullOrWhiteSpace(RutaImagen))
            {
                try
                {
                    // The using block releases the user's file once its pixels have been read or
                    // scaled.
                    using (Image original = Image.FromFile(RutaImagen))
                    {
                        // Normaliza a 50x50 si es igual o mayor
                        if (original.Width >= 50 || original.Height >= 50)
                        {
                            // The scaled copy replaces RutaImagen, so the cleanup at the end of
                            // the method can find and delete it. An image is scaled if either side
                            // is 50 or more, so 40x60 is scaled and 49x49 is stored as-is from the
                            // user's file.
                            RutaImagen = System.IO.Path.Combine(Application.StartupPath, "imga1.jpg");
                            // The target is 50x50, the same size as pbFormaPago in the designer.
                            // An 800x600 picture, for example, is reduced before it is stored.
                            using (Image scaled = ClassAb.ImgScale(original, 50, 50))
                            {
                                scaled.Save(RutaImagen, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                        }
                        // For an image under 50 on both sides, RutaImagen still holds the user's
                        // path, so the original file's bytes are stored without re-encoding.
                        sArchivo = ClassAb.FileToByteArray(RutaImagen);
                    }
                }
                catch
                {
                    // Ignorar error de lectura/escala; el registro se guarda sin imagen
                }
            }

            // Zero means a new record. Only the insert writes the icon together with the rest of
            // the data; the update writes the icon in a separate call.
            if (_IdForma == 0)
            {
                // The article id sent here is whatever _idarticulocargos holds, or 0 if no article
                // was chosen.
                ClassCatForPag.InsertFormaDePago(
                    folio, clave, sat, interna, capa,
                    _idarticulocargos, sArchivo,
                    FechaTraspaso, GeneraCxC, GeneraACuenta, CancelaCxC, NoValidarEnVentas);

                // Syncing runs after the local write, so the cloud receives the saved row.
                ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                ClassAv.Alerta(TipoAlerta.Exito, "FORMAS DE PAGO", "FORMA INGRESADA");
                // Close does not leave this method. The cleanup of the scaled copy below still
                // runs after either branch.
                Close();
            }
            else
            {
                // This call carries no image, so the icon is written only by the conditional call
                // below.
                ClassCatForPag.UpdateFormaDePago(folio, _IdForma, clave, sat, interna, capa, _idarticulocargos);

                if (sArchivo.Length > 0) // (vacío conserva el icono guardado)
                {
                    ClassCatForPag.UpdateFormaImagen(folio, _IdForma, sArchivo);
                }

                ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                ClassAv.Alerta(TipoAlerta.Exito, "FORMAS DE PAGO", "FORMA MODIFICADA");
                Close();
            }

            // Limpieza del archivo auxiliar si se escaló
            try
            {
                // Only the scaled copy's name is matched, so a file the user picked is not removed
                // by this step.
                if (File.Exists(RutaImagen) && RutaImagen.Contains("imga1.jpg"))
                    File.Delete(RutaImagen);
            }
            catch { /* no bloquear */ }
        }

        private void CargarForma()
        {
            txtCargo.Text = "0";

            // A new record keeps the cargo at "0" and leaves the other fields empty.
            if (_IdForma <= 0) return;

            // Reads the stored record for _IdForma, and its values are copied into the controls
            // below.
            ClassCatForPagLoc = new claseCatFormaDePagoLocal(_IdForma);

            txtClave.Text = ClassCatForPagLoc.Clave;
            txtDescripcionSAT.Text = ClassCatForPagLoc.DescripcionSat;
            txtDescripcionInterna.Text = ClassCatForPagLoc.DescripcionInterna;
            txtCargo.Text = ClassCatForPagLoc.Cargostr;
            // Only the picture box receives the stored icon, while RutaImagen stays empty. Saving
            // without choosing a new file therefore sends no image, and the update branch keeps
            // the stored one.
            pbFormaPago.Image = ClassCatForPagLoc.Imagen;
            // The article id is kept in a field so that saving sends it even if the user never
            // opens the selector.
            _idarticulocargos = ClassCatForPagLoc.IdArticuloCargo;

            ClassArtLoc = new claseArticulosaLocal(_idarticulocargos, ClassO.IdSucursal, 1);
            // The display is "Codigo | Nombre", the same format SeleccionarArticulos builds. For
            // example, code A1 and name COMISION show as "A1 | COMISION".
            string cargosart = ClassArtLoc.Codigo + " | " + ClassArtLoc.Nombre;
            txtArtCargos.Text = cargosart;
        }

        private void SeleccionarIcono()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "*.*";
            ofd.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";

            DialogResult result = ofd.ShowDialog();
            // A cancelled dialog leaves both the previous path and the displayed icon unchanged.
            if (result != DialogResult.OK) return;

            // The extension is upper-cased so that a file chosen under the "All" filter is still
            // accepted only as JPG, JPEG, BMP or PNG.
            string sExtension = Path.GetExtension(ofd.FileName).ToUpper();
            switch (sExtension)
            {
                case ".JPG":
                case ".JPEG":
                case ".BMP":
                case ".PNG":
                    RutaImagen = ofd.FileName;
                    // The original path is kept so that saving can scale and store the file.
                    // Image.FromFile holds the file open while the image is in use.
                    pbFormaPago.Image = Image.FromFile(ofd.FileName);
                    break;
                default:
                    // A rejected extension leaves RutaImagen unchanged, so an earlier valid choice
                    // is still the one saved.
                    ClassAv.Alerta(TipoAlerta.Advertencia, "FORMAS DE PAGO", "FORMATO NO PERMITIDO");
                    break;
            }
        }

        private void BorrarIcono()
        {
            // This has no effect on a new record. For an existing one, the icon is cleared in the
            // database and synced at once, without waiting for Save.
            if (_IdForma <= 0) return;

            RutaImagen = string.Empty;
            pbFormaPago.Image = null;

            // Each icon write takes its own consecutive number, just as GuardarForma does before
            // its insert or update.
            long folio = ClassCatForPag.SiguienteConsecutivo();
            byte[] sArchivo = new byte[0];

            ClassCatForPag.UpdateFormaImagen(folio, _IdForma, sArchivo);
            ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
            ClassAv.Alerta(TipoAlerta.Exito, "FORMAS DE PAGO", "ICONO BORRADO");
        }

        private void SeleccionarArticulos()
        {
            // The selector is disposed when the using block ends. Its result survives only through
            // claseTemporalv.
            using (frmArticulos frm = new frmArticulos())
            {
                frm._Seleccionar = true;
                // Non-breaking spaces keep this caption on one line in the selector.
                frm._SeleccionarStr = "ENVIAR\u00A0A\u00A0FORMAS";
                frm.ShowDialog();
            }

            // The selection is read from shared static state after the dialog closes. When several
            // articles are picked, only the first one is used.
            if (claseTemporalv.Seleccionado)
            {
                int idArticulo = claseTemporalv.ListaIdsArticulos[0];
                _idarticulocargos = idArticulo;

                ClassArtLoc = new claseArticulosaLocal(_idarticulocargos, ClassO.IdSucursal, 1);
                string cargosart = ClassArtLoc.Codigo + " | " + ClassArtLoc.Nombre;
                txtArtCargos.Text = cargosart;
            }

            // Focus returns to the clave field whether or not an article was picked.
            txtClave.Focus();
        }

        private void BorrarArticuloCargo()
        {
            // Zero means no article. A positive cargo then fails validation until a new article is
            // chosen.
            _idarticulocargos = 0;
            // Only the field and the display are cleared. The stored record keeps its old article
            // until the next save sends 0.
            txtArtCargos.Clear();
        }

        private bool ValidarTodo()
        {
            // Checks run in field order and stop at the first failure, which leaves focus on the
            // field that needs input. The confirmation is only asked once every field is valid.
            if (!ValidarClave()) return false;
            if (!ValidarDescripcionSat()) return false;
            if (!ValidarDescripcionInterna()) return false;
            if (!ValidarCargo()) return false;

            // Confirmación final
            _Respuesta = false;
            // This is the only alert given the form itself, and the code that follows reads
            // _Respuesta after it returns.
            ClassAv.Alerta(TipoAlerta.Info, "FORMAS DE PAGO", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) return false;

            return true;
        }

        private bool ValidarClave()
        {
            // Trim makes whitespace count as empty, so a clave of "   " fails and "A " passes as
            // "A".
            bool res = txtClave.Text.Trim().Length > 0;
            if (!res)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FORMAS DE PAGO", "INGRESAR CLAVE");
                txtClave.Focus();
            }
            return res;
        }

        private bool ValidarDescripcionSat()
        {
            // Uses the same trimmed-length rule as the clave. The saved value is trimmed in
            // GuardarForma as well.
            bool res = txtDescripcionSAT.Text.Trim().Length > 0;
            if (!res)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FORMAS DE PAGO", "INGRESAR DESCRIPCION SAT");
                txtDescripcionSAT.Focus();
            }
            return res;
        }

        private bool ValidarDescripcionInterna()
        {
            bool res = txtDescripcionInterna.Text.Trim().Length > 0;
            if (!res)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FORMAS DE PAGO", "INGRESAR DESCRIPCION INTERNA");
                txtDescripcionInterna.Focus();
            }
            return res;
        }

        private bool ValidarCargo()
        {
            bool res = true;
            // Text "5" gives 5 and needs an article, while "0" gives 0 and passes at once. A
            // negative result also passes without an article.
            decimal cargo = ClassAb.Dec0(txtCargo.Text);
            bool vcargo = cargo > 0M;
            // A charge of zero or less needs no article. Only a positive percentage requires
            // _idarticulocargos to be set.
            if (!vcargo) return true; // sin cargo no obliga

            res = _idarticulocargos > 0;
            if (!res)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CARGO", "SELECCIONAR ARTICULO");
                txtCargo.Focus();
            }
            return res;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it was created. The base form
            // then releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and attaches every handler above, including Shown, which starts
        /// loading. pbFormaPago is 50x50 with StretchImage, matching the size icons are scaled to.
        /// txtArtCargos is read-only, so its text changes only through the selector or the delete
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarFormasDePago));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolArticuloCargo = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbBorrarArticulo = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtArtCargos = new System.Windows.Forms.TextBox();
            this.txtCargo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbDeleteForma = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pbFormaPago = new System.Windows.Forms.PictureBox();
            this.txtDescripcionInterna = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescripcionSAT = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteForma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormaPago)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolGuardar,
            this.toolArticuloCargo});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(310, 53);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new System.Drawing.Size(71, 49);
            this.toolGuardar.Text = "GUARDAR";
            this.toolGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // toolArticuloCargo
            // 
            this.toolArticuloCargo.Image = global::Versatil.Properties.Resources.productos32;
            this.toolArticuloCargo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolArticuloCargo.Name = "toolArticuloCargo";
            this.toolArticuloCargo.Size = new System.Drawing.Size(111, 49);
            this.toolArticuloCargo.Text = "ARTICULO CARGO";
            this.toolArticuloCargo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolArticuloCargo.Click += new System.EventHandler(this.ToolArticuloCargo_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.groupBox1.Controls.Add(this.pbBorrarArticulo);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtArtCargos);
            this.groupBox1.Controls.Add(this.txtCargo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.pbDeleteForma);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pbFormaPago);
            this.groupBox1.Controls.Add(this.txtDescripcionInterna);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtDescripcionSAT);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtClave);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 384);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // pbBorrarArticulo
            // 
            this.pbBorrarArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBorrarArticulo.ErrorImage = null;
            this.pbBorrarArticulo.Image = global::Versatil.Properties.Resources.borrar32;
            this.pbBorrarArticulo.InitialImage = null;
            this.pbBorrarArticulo.Location = new System.Drawing.Point(587, 293);
            this.pbBorrarArticulo.Name = "pbBorrarArticulo";
            this.pbBorrarArticulo.Size = new System.Drawing.Size(32, 32);
            this.pbBorrarArticulo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBorrarArticulo.TabIndex = 284;
            this.pbBorrarArticulo.TabStop = false;
            this.pbBorrarArticulo.Click += new System.EventHandler(this.PbBorrarArticulo_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(58, 276);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(356, 17);
            this.label21.TabIndex = 283;
            this.label21.Text = "ARTICULO PARA APLICAR EL CARGO A FORMAS DE PAGO";
            // 
            // txtArtCargos
            // 
            this.txtArtCargos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtArtCargos.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArtCargos.Location = new System.Drawing.Point(58, 296);
            this.txtArtCargos.Name = "txtArtCargos";
            this.txtArtCargos.ReadOnly = true;
            this.txtArtCargos.Size = new System.Drawing.Size(500, 29);
            this.txtArtCargos.TabIndex = 282;
            this.txtArtCargos.Click += new System.EventHandler(this.TxtArtCargos_Click);
            // 
            // txtCargo
            // 
            this.txtCargo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCargo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCargo.Location = new System.Drawing.Point(58, 215);
            this.txtCargo.Name = "txtCargo";
            this.txtCargo.Size = new System.Drawing.Size(150, 33);
            this.txtCargo.TabIndex = 95;
            this.txtCargo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCargo_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(58, 199);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 96;
            this.label3.Text = "APLICAR CARGO %";
            // 
            // pbDeleteForma
            // 
            this.pbDeleteForma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteForma.ErrorImage = null;
            this.pbDeleteForma.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbDeleteForma.InitialImage = null;
            this.pbDeleteForma.Location = new System.Drawing.Point(643, 59);
            this.pbDeleteForma.Name = "pbDeleteForma";
            this.pbDeleteForma.Size = new System.Drawing.Size(32, 32);
            this.pbDeleteForma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDeleteForma.TabIndex = 94;
            this.pbDeleteForma.TabStop = false;
            this.pbDeleteForma.Click += new System.EventHandler(this.pbDeleteForma_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(591, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 93;
            this.label10.Text = "ICONO";
            // 
            // pbFormaPago
            // 
            this.pbFormaPago.BackgroundImage = global::Versatil.Properties.Resources.imagendefault32;
            this.pbFormaPago.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbFormaPago.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFormaPago.ErrorImage = null;
            this.pbFormaPago.InitialImage = null;
            this.pbFormaPago.Location = new System.Drawing.Point(587, 59);
            this.pbFormaPago.Name = "pbFormaPago";
            this.pbFormaPago.Size = new System.Drawing.Size(50, 50);
            this.pbFormaPago.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFormaPago.TabIndex = 92;
            this.pbFormaPago.TabStop = false;
            this.pbFormaPago.Click += new System.EventHandler(this.pbFormaPago_Click);
            // 
            // txtDescripcionInterna
            // 
            this.txtDescripcionInterna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescripcionInterna.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcionInterna.Location = new System.Drawing.Point(58, 163);
            this.txtDescripcionInterna.Name = "txtDescripcionInterna";
            this.txtDescripcionInterna.Size = new System.Drawing.Size(500, 33);
            this.txtDescripcionInterna.TabIndex = 2;
            this.txtDescripcionInterna.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcionInterna_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(58, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "DESCRIPCION INTERNA";
            // 
            // txtDescripcionSAT
            // 
            this.txtDescripcionSAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescripcionSAT.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcionSAT.Location = new System.Drawing.Point(58, 111);
            this.txtDescripcionSAT.Name = "txtDescripcionSAT";
            this.txtDescripcionSAT.Size = new System.Drawing.Size(500, 33);
            this.txtDescripcionSAT.TabIndex = 1;
            this.txtDescripcionSAT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcionSAT_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(58, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "DESCRIPCION SAT";
            // 
            // txtClave
            // 
            this.txtClave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClave.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClave.Location = new System.Drawing.Point(58, 59);
            this.txtClave.Name = "txtClave";
            this.txtClave.Size = new System.Drawing.Size(500, 33);
            this.txtClave.TabIndex = 0;
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(58, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "CLAVE";
            // 
            // frmEditarFormasDePago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarFormasDePago";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FORMAS DE PAGO";
            this.Shown += new System.EventHandler(this.frmEditarFormasDePago_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarFormasDePago_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorrarArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteForma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFormaPago)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
