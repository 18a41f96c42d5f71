/*
 * Creates a new variant of a parent article, or edits an existing one, together with the look of
 * its menu button, and saves it. The caller sets _IdArticuloPater and _IdVariante before the form
 * is shown. When the form is shown, Inicializar loads the parent article's name and then
 * CargarVariante fills the fields. The user picks the inventory article with F1, types the name,
 * quantity and net price, and styles the preview button btnMenu with a colour, caption, bold,
 * white text and an image. Each checkbox is a PictureBox whose Image being non-null means ticked.
 * GuardarVariante validates the input, builds one query string, sends it to the "nube" connection
 * through ClassC.LlamarSp, then starts a sync and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmEditarArticulosVariantes : Form
    {
        /// <summary>
        /// Used for the image work when saving: scaling the photo, reading the file into bytes and
        /// deleting the temporary JPEG afterwards.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Id of the parent article. The Shown handler reads it to load the header, and every write
        /// uses it, so it must be set before ShowDialog.
        /// </summary>
        public int _IdArticuloPater { get; set; }
        /// <summary>
        /// A value above 0 selects the edit branch in CargarVariante, GuardarVariante and
        /// BorrarImagen. A value of 0 means a new variant, and only then does the short name mirror
        /// the name.
        /// </summary>
        public int _IdVariante { get; set; }
        /// <summary>
        /// Inventory article linked to the variant. It stays 0 until it is loaded from an existing
        /// variant or picked with F1, and it is passed to the insert or update exactly as it
        /// stands.
        /// </summary>
        private int _idarticuloinv = 0;
        /// <summary>
        /// Holds the answer to a yes/no question. It is public, it is cleared before each question,
        /// and it is read after Alerta, which receives this form, returns.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Path of the photo chosen in this session. An empty value means no new photo. During a
        /// save it can be swapped for the path of the scaled temporary JPEG.
        /// </summary>
        private string RutaFotoTouch = "";
        /// <summary>
        /// Culture used to parse the quantity and the price. For example, "12.50" parses as 12.5.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// The tick image. Assigning it to a checkbox PictureBox marks the box as ticked, and null
        /// clears it.
        /// </summary>
        private Image _imgmarca;
        /// <summary>
        /// Helper objects. The ones created in the constructor are used by the save and validation
        /// paths. ClassO, ClassArtLoc and ClassArtVarLoc are created during loading because they
        /// need the ids.
        /// </summary>
        claseArticulosa ClassArt;
        claseArticulosVariantesa ClassArtVar;
        claseMireDor ClassO;
        claseArticulosVariantesaLocal ClassArtVarLoc;
        claseArticulosaLocal ClassArtLoc;
        claseAssortedv ClassAv;
        claseConexion ClassC;

        private IContainer components = null;
        private GroupBox groupBox2;
        private Label lblArticulo;
        private GroupBox groupBox1;
        private Label lblCodigoAlternoLabel;
        private TextBox txtCantidad;
        private Label label5;
        private TextBox txtArticulo;
        private Label label1;
        private TextBox txtPrecioNeto;
        private Label lblVenderConExistencia;
        private PictureBox pbActiva;
        private Label label2;
        private TextBox txtNombre;
        private Button btnMenu;
        private Label label38;
        private PictureBox pbImagen;
        private PictureBox pbMostrarNombre;
        private Label label37;
        private PictureBox pictureBox1;
        private TextBox txtNombreCorto;
        private Label label35;
        private PictureBox pbColor;
        private Label label31;
        private Label label34;
        private PictureBox pbDeshacer;
        private PictureBox pbLetraBold;
        private Label label32;
        private Label label33;
        private PictureBox pbLetraBlanca;
        private ColorDialog colorDialog1;
        private Panel panel4;
        private PictureBox pictureBox5;
        private Button btnArticuloInventario;
        private Panel panel1;
        private PictureBox pictureBox3;
        private Button btnGuardar;

        /// <summary>
        /// Only the helpers that need no ids are created here. ClassO and the local loaders wait
        /// for Inicializar, which runs once the caller has set the ids.
        /// </summary>
        public frmEditarArticulosVariantes()
        {
            InitializeComponent();
            _imgmarca = Properties.Resources.check32;
            ClassArt = new claseArticulosa();
            ClassArtVar = new claseArticulosVariantesa();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a text box has focus. Escape
        /// closes the form without saving.
        /// </summary>
        private void FrmEditarArticulosVariantes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is Page Down, which matches the "PD" on the save button.
                case Keys.Next:
                    GuardarVariante();
                    break;
                case Keys.F1:
                    SeleccionarArticulosInv();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Loading waits for Shown rather than the constructor, so ids set between construction and
        /// ShowDialog are already in place.
        /// </summary>
        private void FrmEditarArticulosVariantes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarVariante();
        }

        private void btnArticuloInventario_Click(object sender, EventArgs e)
        {
            SeleccionarArticulosInv();
        }

        private void PbActiva_Click(object sender, EventArgs e)
        {
            // Each checkbox toggles between the check image and null, and the rest of the form
            // reads the state from that.
            if (pbActiva.Image == null) { pbActiva.Image = _imgmarca; }
            else { pbActiva.Image = null; }
        }

        private void TxtNombre_TextChanged(object sender, EventArgs e)
        {
            // Only for a new variant, the short name mirrors the name as it is typed. When
            // editing, the two are kept independent.
            if (_IdVariante == 0) { txtNombreCorto.Text = txtNombre.Text; }
        }

        /// <summary>
        /// Enter moves through a fixed loop: article, name, quantity, price, short name, and back
        /// to name.
        /// </summary>
        private void TxtArticulo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombre.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The whole quantity is selected, so typing replaces it.
        /// </summary>
        private void TxtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCantidad.Focus();
                    txtCantidad.SelectionStart = txtCantidad.Text.Length;
                    txtCantidad.SelectAll();
                    break;
                default:
                    break;
            }
        }

        private void TxtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtPrecioNeto.Focus();
                    txtPrecioNeto.SelectionStart = txtPrecioNeto.Text.Length;
                    txtPrecioNeto.SelectAll();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Here the caret goes to the end of the short name with no selection, so typing appends to
        /// it.
        /// </summary>
        private void TxtPrecioNeto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombreCorto.Focus();
                    txtNombreCorto.SelectionStart = txtNombreCorto.Text.Length;
                    break;
                default:
                    break;
            }
        }

        private void TxtNombreCorto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombre.Focus();
                    txtNombre.SelectionStart = txtNombre.Text.Length;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Removes the button image. See BorrarImagen for what happens to a stored image.
        /// </summary>
        private void PbDeshacer_Click(object sender, EventArgs e)
        {
            BorrarImagen();
        }

        private void PbImagen_Click(object sender, EventArgs e)
        {
            SeleccionarFoto(1);
        }

        /// <summary>
        /// The colour chosen here becomes the button background, which GuardarVariante stores as
        /// its A, R, G and B parts. Cancelling the dialog leaves the colour as it was.
        /// </summary>
        private void PbColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnMenu.BackColor = this.colorDialog1.Color;
            }
        }

        /// <summary>
        /// Ticking copies the current short name into the caption, and unticking empties the
        /// caption. The tick is saved as mn.
        /// </summary>
        private void PbMostrarNombre_Click(object sender, EventArgs e)
        {
            if (pbMostrarNombre.Image == null)
            {
                pbMostrarNombre.Image = _imgmarca;
                btnMenu.Text = txtNombreCorto.Text;
            }
            else
            {
                pbMostrarNombre.Image = null;
                btnMenu.Text = string.Empty;
            }
        }

        /// <summary>
        /// The new Font copies the current font with only the given style, so Regular removes bold.
        /// The tick is saved as lb.
        /// </summary>
        private void PbLetraBold_Click(object sender, EventArgs e)
        {
            if (pbLetraBold.Image == null)
            {
                pbLetraBold.Image = _imgmarca;
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
            }
            else
            {
                pbLetraBold.Image = null;
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Unticking sets black rather than restoring an earlier colour. The tick is saved as lw.
        /// </summary>
        private void PbLetraBlanca_Click(object sender, EventArgs e)
        {
            if (pbLetraBlanca.Image == null)
            {
                pbLetraBlanca.Image = _imgmarca;
                btnMenu.ForeColor = Color.White;
            }
            else
            {
                pbLetraBlanca.Image = null;
                btnMenu.ForeColor = Color.Black;
            }
        }

        private void TxtNombreCorto_TextChanged(object sender, EventArgs e)
        {
            // The button caption follows the short name only while "show name" is ticked, matching
            // PbMostrarNombre_Click.
            if (pbMostrarNombre.Image != null) { btnMenu.Text = txtNombreCorto.Text; }
        }

        /// <summary>
        /// ClassO is created first because both loaders need its IdSucursal.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // The parent article is loaded for the header label before the variant itself is
            // loaded.
            ClassArtLoc = new claseArticulosaLocal(_IdArticuloPater, ClassO.IdSucursal, 1);
            lblArticulo.Text = ClassArtLoc.Nombre;          
            CargarVariante();
        }

        private void CargarVariante()
        {
            // A positive _IdVariante loads an existing variant. Zero starts a new one with Activa
            // and MostrarNombre ticked and both numbers set to "0".
            if (_IdVariante > 0)
            {
                Text = "MODIFICAR VARIANTE";
                ClassArtVarLoc = new claseArticulosVariantesaLocal(_IdVariante);
                _idarticuloinv = ClassArtVarLoc.IdArticuloInv;
                if (_idarticuloinv > 0) {
                    // ClassArtLoc is reused here and now holds the inventory item, not the parent
                    // article that was loaded in Inicializar.
                    ClassArtLoc = new claseArticulosaLocal(_idarticuloinv, ClassO.IdSucursal, 1);
                    txtArticulo.Text = ClassArtLoc.Nombre;
                }
                pbActiva.Image = ClassArtVarLoc.Activa == true ? _imgmarca : null;
                // Setting the name raises TxtNombre_TextChanged, but because _IdVariante is above
                // 0 the short name is not overwritten.
                txtNombre.Text = ClassArtVarLoc.Nombre;
                txtCantidad.Text = ClassArtVarLoc.CantidadInvStr;
                txtPrecioNeto.Text = ClassArtVarLoc.PrecioNetoStr;
                pbMostrarNombre.Image = ClassArtVarLoc.MostrarNombre == true ? _imgmarca : null;
                if (ClassArtVarLoc.LetraBold == true)
                {
                    pbLetraBold.Image = _imgmarca;
                    btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
                }
                if (ClassArtVarLoc.LetraWhite)
                {
                    pbLetraBlanca.Image = _imgmarca;
                    btnMenu.ForeColor = Color.White;
                }
                // If the stored image cannot be applied, the error is ignored and the button is
                // left without an image.
                try
                {
                    if (ClassArtVarLoc.Imagen != null)
                    {
                        this.btnMenu.Image = ClassArtVarLoc.Imagen;
                        this.btnMenu.ImageAlign = ContentAlignment.TopCenter;
                        this.btnMenu.TextAlign = ContentAlignment.BottomCenter;
                    }
                }
                catch (Exception) { }
                // Alpha is restored as well, so a stored alpha of 0 gives a fully transparent
                // button background.
                Color color = Color.FromArgb(ClassArtVarLoc.ColorA, ClassArtVarLoc.ColorR, ClassArtVarLoc.ColorG, ClassArtVarLoc.ColorB);
                btnMenu.BackColor = color;
                // The caption is set to the short name even when MostrarNombre is off. Setting
                // txtNombreCorto next raises its TextChanged handler, which sets the caption again
                // only when the box is ticked.
                btnMenu.Text = ClassArtVarLoc.NombreCorto;
                txtNombreCorto.Text = ClassArtVarLoc.NombreCorto;
            }
            else
            {
                // With MostrarNombre ticked for a new variant, typing "CAFE" into the name flows
                // to the short name and then to the button caption.
                pbActiva.Image = _imgmarca;
                pbMostrarNombre.Image = _imgmarca;
                txtCantidad.Text = "0";
                txtPrecioNeto.Text = "0";
            }
            // Both branches end with focus in the name field and the caret at its end.
            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }
        /// <summary>
        /// The method stops at the first failed validation or a declined confirmation. It then
        /// converts the form state to column values, adds the photo bytes if a photo was chosen,
        /// builds an update or an insert, and runs it as one stored-procedure call.
        /// </summary>
        private void GuardarVariante()
        {
            bool isRight = ValidarTodo();
            if (isRight == false) { return; }
            int idpater = 1;
            string nombre = txtNombre.Text.Trim();
            // Both fields are parsed with es-MX rules, matching ValidarCantidad and
            // ValidarPrecioNeto, so a value that passed validation parses the same way here.
            decimal cantidadinv = Convert.ToDecimal(txtCantidad.Text, mexico);
            decimal precioneto = Convert.ToDecimal(txtPrecioNeto.Text, mexico);
            // These strings use the current culture's formatting, not es-MX.
            string cantidadinvdb = cantidadinv.ToString();
            string precionetodb = precioneto.ToString();
            // A checkbox counts as ticked when its PictureBox holds an image, and it is stored as
            // 1 or 0.
            int activa = pbActiva.Image == null ? 0 : 1;
            // This starts as an empty array, not null. It stays empty when no photo was chosen. If
            // loading or scaling throws, a warning is shown and nothing is saved.
            byte[] img = new byte[0];
            if (RutaFotoTouch.Length > 0)
            {
                try
                {
                    System.Drawing.Image image2Convert = Image.FromFile(RutaFotoTouch);
                    // An image is scaled only when a side reaches 300 pixels or more. For example,
                    // 800x600 is scaled to fit 300x300, while 299x299 is kept as chosen. After
                    // scaling, RutaFotoTouch points to the JPEG written in the startup folder, not
                    // to the chosen file.
                    if (image2Convert.Width >= 300 || image2Convert.Height >= 300)
                    {
                        RutaFotoTouch = Application.StartupPath + "\\imgat.jpg";
                        using (var b = ClassAb.ImgScale(image2Convert, 300, 300))
                        {
                            b.Save(RutaFotoTouch, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    // If the photo was not scaled, the bytes come straight from the chosen file,
                    // so a 200x150 PNG is stored as that PNG.
                    img = ClassAb.FileToByteArray(RutaFotoTouch);
                }
                catch (Exception ex) { ClassAv.Alerta(TipoAlerta.ADVERTENCIA, "VARIANTES", ex.Message); return; }
            }
            string ncorto = txtNombreCorto.Text.Trim();
            // The A, R, G and B bytes (0-255) are stored separately. CargarVariante rebuilds the
            // colour from the same four fields.
            int ca = Convert.ToInt32(btnMenu.BackColor.A);
            int cr = Convert.ToInt32(btnMenu.BackColor.R);
            int cg = Convert.ToInt32(btnMenu.BackColor.G);
            int cb = Convert.ToInt32(btnMenu.BackColor.B);
            int mn = pbMostrarNombre.Image == null ? 0 : 1;
            int lb = pbLetraBold.Image == null ? 0 : 1;
            int lw = pbLetraBlanca.Image == null ? 0 : 1;
            // These fixed values are passed as they are to the write and protect steps.
            int sincro = 1;
            int idart = 1;
            string query = string.Empty;
            // The variable name carries the branch and terminal ids, so branch 2 and terminal 5
            // give "@sigposs2t5". The same name is declared first and then passed to the position
            // and insert steps, so they share one value inside the batch.
            string nomidentity = "@sigposs" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
            query += ClassC.VariableDeclarar(nomidentity, "INT");
            // A positive id means the variant already exists and is updated. Zero means it is
            // inserted at the next position under the parent article.
            if (_IdVariante > 0)
            {
                query += ClassArtVar.UpdateVarianteStr(_IdVariante, _IdArticuloPater, _idarticuloinv, _IdArticuloPater, idpater, nombre, cantidadinvdb, precionetodb, activa, ncorto, ca, cr, cg, cb, lb, lw, mn, sincro);
                // The image update is added only when new bytes exist, so editing without choosing
                // a photo keeps the stored image.
                if (img.Length > 0) { query += ClassArtVar.UpdateVarianteStr(_IdVariante, img); }
                query += ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, _IdArticuloPater);
            }
            else
            {
                // The position step must come before the insert, because the insert reads the
                // variable it fills.
                query += ClassArtVar.SiguientePosicionArtPaterStr(nomidentity, _IdArticuloPater);
                query += ClassArtVar.InsertVarianteStr(_IdArticuloPater.ToString(), _idarticuloinv, _IdArticuloPater, idpater, nombre, cantidadinvdb, precionetodb, activa, ncorto, ca, cr, cg, cb, lb, lw, mn, img, sincro, nomidentity, idart);
                query += ClassArt.ProtegerArticuloVariante(ClassO.IdSucursal, ClassO.IdTerminal, _IdArticuloPater, idart);
            }
            // The stored procedure name is also per branch and terminal, so branch 2 and terminal
            // 5 give "artvars2t5".
            string nomsp = "artvars" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
            // The whole batch goes to the "nube" connection in one call. It is built as a single
            // string so the declare, the writes and the protect step run together.
            isRight = ClassC.LlamarSp(nomsp, query, "nube");
            // On failure there is no local sync; a warning is shown and the form stays open.
            if (isRight)
            {
                // The sync and the success message run only after the cloud call returned true.
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                string msg = _IdVariante > 0 ? "VARIANTE MODIFICADA" : "VARIANTE INGRESADA";
                ClassAv.Alerta(TipoAlerta.Informacion, "VARIANTES", msg);
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.ADVERTENCIA, "VARIANTES", "VARIANTE NO GUARDADA");
                return;
            }
            // The temporary JPEG is deleted only on the success path, and only when the path still
            // points to it.
            if (RutaFotoTouch == Application.StartupPath + "\\imgat.jpg") { ClassAb.BorrarArchivo(RutaFotoTouch); }
            Close();
        }
        /// <summary>
        /// Opens the article list in selection mode. Its label uses non-breaking spaces, so it does
        /// not wrap at those spaces.
        /// </summary>
        private void SeleccionarArticulosInv()
        {
            using (frmArticulos f = new frmArticulos())
            {
                f._Seleccionar = true;
                f._SeleccionarStr = "ENVIAR\u00A0A\u00A0VARIANTE";
                f.ShowDialog();
            }
            // The choice is read from claseTemporalv after the dialog closes. Only the first
            // selected id is used, and the current item is kept when nothing was chosen.
            if (claseTemporalv.Seleccionado)
            {
                _idarticuloinv = claseTemporalv.ListaIdsArticulos[0];
                ClassArtLoc = new claseArticulosaLocal(_idarticuloinv, ClassO.IdSucursal, 1);
                txtArticulo.Text = ClassArtLoc.Nombre;
            }
            // Focus moves to the quantity whether or not an article was chosen.
            txtCantidad.Focus();
            txtCantidad.SelectionStart = txtCantidad.Text.Length;
        }

        /// <summary>
        /// For a new variant this only clears the preview and the pending photo. For an existing
        /// one it can also clear the stored image.
        /// </summary>
        private void BorrarImagen()
        {
            // The preview image is cleared before the question, so it stays cleared even when the
            // user answers no.
            RutaFotoTouch = string.Empty;
            btnMenu.Image = null;
            if (_IdVariante > 0)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.PreguntaSiNo, "VARIANTES", "DESEA BORRAR IMAGEN ?", this);
                if (_Respuesta)
                {
                    // For an existing variant the image is removed by writing an empty array
                    // through the same update used when saving.
                    byte[] img = new byte[0];
                    string query = string.Empty;
                    // Uses the same per-branch, per-terminal procedure name as GuardarVariante.
                    string nomsp = "artvars" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                    query += ClassArtVar.UpdateVarianteStr(_IdVariante, img);
                    query += ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, _IdArticuloPater);
                    bool isRight1 = ClassC.LlamarSp(nomsp, query, "nube");
                    if (isRight1)
                    {
                        ClassAv.SincronizarDB("importandonube", "ARTICULOS");
                        ClassAv.Alerta(TipoAlerta.Informacion, "VARIANTES", "VARIANTE MODIFICADA");
                    }
                }
            }
            txtNombre.Focus();
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }
        /// <summary>
        /// Numero chooses which image receives the file. Only 1, the menu button, is handled, and
        /// any other value does nothing.
        /// </summary>
        private void SeleccionarFoto(int Numero)
        {
            OpenFileDialog c = new OpenFileDialog();
            c.DefaultExt = "*.*";
            // "All" is listed first so any file can be picked. The extension check below then
            // decides whether it is accepted.
            c.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";
            DialogResult result = c.ShowDialog();
            if (result == DialogResult.OK)
            {
                string extension = System.IO.Path.GetExtension(c.FileName).ToUpper();
                // The extension is upper-cased first, so ".jpg" and ".JPG" are both accepted. Any
                // other extension gets a warning and leaves the current image as it is.
                if (extension == ".JPG" || extension == ".JPEG" || extension == ".BMP" || extension == ".PNG")
                {
                    switch (Numero)
                    {
                        case 1:
                            RutaFotoTouch = c.FileName;
                            // The preview is loaded from the file, and the path is kept so that
                            // GuardarVariante reads the same file again when saving.
                            btnMenu.Image = Image.FromFile(c.FileName);
                            this.btnMenu.ImageAlign = ContentAlignment.TopCenter;
                            this.btnMenu.TextAlign = ContentAlignment.BottomCenter;
                            break;
                        default:
                            break;
                    }
                }
                else { ClassAv.Alerta(TipoAlerta.ADVERTENCIA, "ARTICULOS", "FORMATO NO PERMITIDO"); }
            }
        }
        /// <summary>
        /// Returns true only when every field is valid, the cloud check passes and the user answers
        /// yes.
        /// </summary>
        private bool ValidarTodo()
        {
            // The checks run in order and stop at the first failure. The cloud check and the
            // confirmation question are reached only when every field is valid, so the user is
            // never asked to confirm bad input.
            bool isRight = ValidarNombre(); if (isRight) { isRight = ValidarNombreCorto(); };
            if (isRight) { isRight = ValidarCantidad(); };
            if (isRight) { isRight = ValidarPrecioNeto(); };
            if (isRight)
            {
                // The cloud state is stored in claseTemporalv as well as used here, so other code
                // sees the latest result.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                isRight = claseTemporalv.NubeActualizada;
            }
            if (isRight)
            {
                // _Respuesta is cleared before the question so an earlier "yes" cannot count as
                // the answer. The value is read after Alerta returns.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.PreguntaSiNo, "VARIANTES", "DESEA CONTINUAR ?", this);
                isRight = _Respuesta;
            }
            return isRight;
        }
        /// <summary>
        /// The text is trimmed before the check, so a name made only of spaces counts as empty. On
        /// failure, focus returns to the field with the caret at the end.
        /// </summary>
        private bool ValidarNombre()
        {
            bool isRight = true;
            string nombre = txtNombre.Text.Trim();
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.ADVERTENCIA, "VARIANTE", "INGRESAR NOMBRE");
                txtNombre.Focus();
                txtNombre.SelectionStart = txtNombre.Text.Length;
                isRight = false;
            }
            return isRight;
        }
        /// <summary>
        /// The same rule as the name: a blank or spaces-only short name is rejected, and focus
        /// returns to it.
        /// </summary>
        private bool ValidarNombreCorto()
        {
            bool isRight = true;
            string nombre = txtNombreCorto.Text.Trim();
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.ADVERTENCIA, "VARIANTE", "INGRESAR NOMBRE CORTO");
                txtNombreCorto.Focus();
                txtNombreCorto.SelectionStart = txtNombreCorto.Text.Length;
                isRight = false;
            }
            return isRight;
        }

        /// <summary>
        /// Traced cases: "abc" or an empty box throws FormatException and shows "INGRESAR SOLO
        /// NUMEROS". "-1" parses but shows "VALOR NO PERMITIDO". "0" passes.
        /// </summary>
        private bool ValidarCantidad()
        {
            bool isRight = true;
            string msj = "INGRESAR SOLO NUMEROS";
            try
            {
                decimal cantidad = Convert.ToDecimal(txtCantidad.Text, mexico);
                // Zero is accepted. Only negative values and text that is not a number are
                // rejected.
                if (cantidad < 0) { msj = "VALOR NO PERMITIDO"; isRight = false; }
            }
            catch (FormatException) { isRight = false; }
            if (!isRight)
            {
                ClassAv.Alerta(TipoAlerta.ADVERTENCIA, "CANTIDAD", msj);
                txtCantidad.Focus();
            }
            return isRight;
        }
        /// <summary>
        /// The same checks and messages as ValidarCantidad, applied to the price box, with "PRECIO
        /// NETO" as the alert title.
        /// </summary>
        private bool ValidarPrecioNeto()
        {
            bool isRight = true;
            string msj = "INGRESAR SOLO NUMEROS";
            try
            {
                decimal precio = Convert.ToDecimal(txtPrecioNeto.Text, mexico);
                // Same rule as the quantity: zero is accepted and negative values are rejected.
                if (precio < 0) { msj = "VALOR NO PERMITIDO"; isRight = false; }
            }
            catch (FormatException) { isRight = false; }
            if (!isRight)
            {
                ClassAv.Alerta(TipoAlerta.ADVERTENCIA, "PRECIO NETO", msj);
                txtPrecioNeto.Focus();
            }
            return isRight;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler used above. Each checkbox shows the empty-box
        /// resource as its BackgroundImage, and the tick image set later is drawn over it, so Image
        /// alone carries the state. The title starts as "NUEVA VARIANTE" and CargarVariante
        /// replaces it when editing. KeyPreview is set here, which the form-level key handler
        /// relies on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarArticulosVariantes));
            this.groupBox2 = new GroupBox();
            this.lblArticulo = new Label();
            this.groupBox1 = new GroupBox();
            this.btnMenu = new Button();
            this.label38 = new Label();
            this.pbImagen = new PictureBox();
            this.pbMostrarNombre = new PictureBox();
            this.label37 = new Label();
            this.pictureBox1 = new PictureBox();
            this.txtNombreCorto = new TextBox();
            this.label35 = new Label();
            this.pbColor = new PictureBox();
            this.label31 = new Label();
            this.label34 = new Label();
            this.pbDeshacer = new PictureBox();
            this.pbLetraBold = new PictureBox();
            this.label32 = new Label();
            this.label33 = new Label();
            this.pbLetraBlanca = new PictureBox();
            this.label2 = new Label();
            this.txtNombre = new TextBox();
            this.lblVenderConExistencia = new Label();
            this.pbActiva = new PictureBox();
            this.label1 = new Label();
            this.txtPrecioNeto = new TextBox();
            this.txtArticulo = new TextBox();
            this.lblCodigoAlternoLabel = new Label();
            this.txtCantidad = new TextBox();
            this.label5 = new Label();
            this.colorDialog1 = new ColorDialog();
            this.panel1 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnGuardar = new Button();
            this.panel4 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnArticuloInventario = new Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pbImagen)).BeginInit();
            ((ISupportInitialize)(this.pbMostrarNombre)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pbColor)).BeginInit();
            ((ISupportInitialize)(this.pbDeshacer)).BeginInit();
            ((ISupportInitialize)(this.pbLetraBold)).BeginInit();
            ((ISupportInitialize)(this.pbLetraBlanca)).BeginInit();
            ((ISupportInitialize)(this.pbActiva)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.lblArticulo);
            this.groupBox2.Location = new Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(960, 40);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // lblArticulo
            // 
            this.lblArticulo.AutoEllipsis = true;
            this.lblArticulo.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.ForeColor = Color.Green;
            this.lblArticulo.Location = new Point(6, 11);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new Size(948, 25);
            this.lblArticulo.TabIndex = 5;
            this.lblArticulo.Text = "ARTICULO";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.btnMenu);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.pbImagen);
            this.groupBox1.Controls.Add(this.pbMostrarNombre);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.txtNombreCorto);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.pbColor);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.pbDeshacer);
            this.groupBox1.Controls.Add(this.pbLetraBold);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.pbLetraBlanca);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Controls.Add(this.lblVenderConExistencia);
            this.groupBox1.Controls.Add(this.pbActiva);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtPrecioNeto);
            this.groupBox1.Controls.Add(this.txtArticulo);
            this.groupBox1.Controls.Add(this.lblCodigoAlternoLabel);
            this.groupBox1.Controls.Add(this.txtCantidad);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new Point(12, 111);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 458);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = Color.White;
            this.btnMenu.Cursor = Cursors.Hand;
            this.btnMenu.FlatStyle = FlatStyle.Flat;
            this.btnMenu.ImageAlign = ContentAlignment.TopCenter;
            this.btnMenu.Location = new Point(172, 251);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new Size(100, 70);
            this.btnMenu.TabIndex = 977;
            this.btnMenu.Text = "VERSATIL";
            this.btnMenu.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnMenu.UseVisualStyleBackColor = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new Point(515, 261);
            this.label38.Name = "label38";
            this.label38.Size = new Size(108, 13);
            this.label38.TabIndex = 976;
            this.label38.Text = "MOSTRAR NOMBRE";
            // 
            // pbImagen
            // 
            this.pbImagen.BackgroundImageLayout = ImageLayout.Center;
            this.pbImagen.Cursor = Cursors.Hand;
            this.pbImagen.ErrorImage = null;
            this.pbImagen.Image = Properties.Resources.imagendefault32;
            this.pbImagen.InitialImage = null;
            this.pbImagen.Location = new Point(298, 251);
            this.pbImagen.Name = "pbImagen";
            this.pbImagen.Size = new Size(32, 32);
            this.pbImagen.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImagen.TabIndex = 973;
            this.pbImagen.TabStop = false;
            this.pbImagen.Click += new EventHandler(this.PbImagen_Click);
            // 
            // pbMostrarNombre
            // 
            this.pbMostrarNombre.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarNombre.BackgroundImageLayout = ImageLayout.Center;
            this.pbMostrarNombre.Cursor = Cursors.Hand;
            this.pbMostrarNombre.ErrorImage = null;
            this.pbMostrarNombre.InitialImage = null;
            this.pbMostrarNombre.Location = new Point(477, 251);
            this.pbMostrarNombre.Name = "pbMostrarNombre";
            this.pbMostrarNombre.Size = new Size(32, 32);
            this.pbMostrarNombre.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbMostrarNombre.TabIndex = 975;
            this.pbMostrarNombre.TabStop = false;
            this.pbMostrarNombre.Click += new EventHandler(this.PbMostrarNombre_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new Point(336, 261);
            this.label37.Name = "label37";
            this.label37.Size = new Size(49, 13);
            this.label37.TabIndex = 974;
            this.label37.Text = "IMAGEN";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Properties.Resources.copiar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(298, 327);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 971;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // txtNombreCorto
            // 
            this.txtNombreCorto.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombreCorto.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreCorto.Location = new Point(172, 385);
            this.txtNombreCorto.Name = "txtNombreCorto";
            this.txtNombreCorto.Size = new Size(573, 33);
            this.txtNombreCorto.TabIndex = 962;
            this.txtNombreCorto.TextChanged += new EventHandler(this.TxtNombreCorto_TextChanged);
            this.txtNombreCorto.KeyDown += new KeyEventHandler(this.TxtNombreCorto_KeyDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new Point(336, 337);
            this.label35.Name = "label35";
            this.label35.Size = new Size(86, 13);
            this.label35.TabIndex = 972;
            this.label35.Text = "COPIAR COLOR";
            this.label35.Visible = false;
            // 
            // pbColor
            // 
            this.pbColor.BackgroundImageLayout = ImageLayout.Center;
            this.pbColor.Cursor = Cursors.Hand;
            this.pbColor.ErrorImage = null;
            this.pbColor.Image = Properties.Resources.color50;
            this.pbColor.InitialImage = null;
            this.pbColor.Location = new Point(298, 289);
            this.pbColor.Name = "pbColor";
            this.pbColor.Size = new Size(32, 32);
            this.pbColor.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbColor.TabIndex = 969;
            this.pbColor.TabStop = false;
            this.pbColor.Click += new EventHandler(this.PbColor_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new Point(169, 369);
            this.label31.Name = "label31";
            this.label31.Size = new Size(93, 13);
            this.label31.TabIndex = 963;
            this.label31.Text = "NOMBRE CORTO";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new Point(336, 299);
            this.label34.Name = "label34";
            this.label34.Size = new Size(44, 13);
            this.label34.TabIndex = 970;
            this.label34.Text = "COLOR";
            // 
            // pbDeshacer
            // 
            this.pbDeshacer.Cursor = Cursors.Hand;
            this.pbDeshacer.ErrorImage = null;
            this.pbDeshacer.Image = Properties.Resources.deshacer32;
            this.pbDeshacer.InitialImage = null;
            this.pbDeshacer.Location = new Point(134, 251);
            this.pbDeshacer.Name = "pbDeshacer";
            this.pbDeshacer.Size = new Size(32, 32);
            this.pbDeshacer.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbDeshacer.TabIndex = 968;
            this.pbDeshacer.TabStop = false;
            this.pbDeshacer.Click += new EventHandler(this.PbDeshacer_Click);
            // 
            // pbLetraBold
            // 
            this.pbLetraBold.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbLetraBold.BackgroundImageLayout = ImageLayout.Center;
            this.pbLetraBold.Cursor = Cursors.Hand;
            this.pbLetraBold.ErrorImage = null;
            this.pbLetraBold.InitialImage = null;
            this.pbLetraBold.Location = new Point(477, 289);
            this.pbLetraBold.Name = "pbLetraBold";
            this.pbLetraBold.Size = new Size(32, 32);
            this.pbLetraBold.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLetraBold.TabIndex = 964;
            this.pbLetraBold.TabStop = false;
            this.pbLetraBold.Click += new EventHandler(this.PbLetraBold_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new Point(515, 299);
            this.label32.Name = "label32";
            this.label32.Size = new Size(69, 13);
            this.label32.TabIndex = 965;
            this.label32.Text = "LETRA BOLD";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new Point(515, 337);
            this.label33.Name = "label33";
            this.label33.Size = new Size(81, 13);
            this.label33.TabIndex = 967;
            this.label33.Text = "LETRA BLANCA";
            // 
            // pbLetraBlanca
            // 
            this.pbLetraBlanca.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbLetraBlanca.BackgroundImageLayout = ImageLayout.Center;
            this.pbLetraBlanca.Cursor = Cursors.Hand;
            this.pbLetraBlanca.ErrorImage = null;
            this.pbLetraBlanca.InitialImage = null;
            this.pbLetraBlanca.Location = new Point(477, 327);
            this.pbLetraBlanca.Name = "pbLetraBlanca";
            this.pbLetraBlanca.Size = new Size(32, 32);
            this.pbLetraBlanca.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLetraBlanca.TabIndex = 966;
            this.pbLetraBlanca.TabStop = false;
            this.pbLetraBlanca.Click += new EventHandler(this.PbLetraBlanca_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(40, 74);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 132;
            this.label2.Text = "NOMBRE";
            // 
            // txtNombre
            // 
            this.txtNombre.BorderStyle = BorderStyle.FixedSingle;
            this.txtNombre.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.Location = new Point(40, 90);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new Size(605, 29);
            this.txtNombre.TabIndex = 131;
            this.txtNombre.TextChanged += new EventHandler(this.TxtNombre_TextChanged);
            this.txtNombre.KeyDown += new KeyEventHandler(this.TxtNombre_KeyDown);
            // 
            // lblVenderConExistencia
            // 
            this.lblVenderConExistencia.AutoSize = true;
            this.lblVenderConExistencia.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVenderConExistencia.Location = new Point(78, 34);
            this.lblVenderConExistencia.Name = "lblVenderConExistencia";
            this.lblVenderConExistencia.Size = new Size(119, 17);
            this.lblVenderConExistencia.TabIndex = 130;
            this.lblVenderConExistencia.Text = "ACTIVAR VARIANTE";
            // 
            // pbActiva
            // 
            this.pbActiva.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbActiva.BackgroundImageLayout = ImageLayout.Center;
            this.pbActiva.Cursor = Cursors.Hand;
            this.pbActiva.ErrorImage = null;
            this.pbActiva.InitialImage = null;
            this.pbActiva.Location = new Point(40, 26);
            this.pbActiva.Name = "pbActiva";
            this.pbActiva.Size = new Size(32, 32);
            this.pbActiva.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbActiva.TabIndex = 129;
            this.pbActiva.TabStop = false;
            this.pbActiva.Click += new EventHandler(this.PbActiva_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(651, 74);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "PRECIO NETO";
            // 
            // txtPrecioNeto
            // 
            this.txtPrecioNeto.BorderStyle = BorderStyle.FixedSingle;
            this.txtPrecioNeto.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecioNeto.Location = new Point(651, 90);
            this.txtPrecioNeto.Name = "txtPrecioNeto";
            this.txtPrecioNeto.Size = new Size(200, 29);
            this.txtPrecioNeto.TabIndex = 2;
            this.txtPrecioNeto.KeyDown += new KeyEventHandler(this.TxtPrecioNeto_KeyDown);
            // 
            // txtArticulo
            // 
            this.txtArticulo.BorderStyle = BorderStyle.FixedSingle;
            this.txtArticulo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtArticulo.Location = new Point(40, 143);
            this.txtArticulo.Name = "txtArticulo";
            this.txtArticulo.ReadOnly = true;
            this.txtArticulo.Size = new Size(605, 29);
            this.txtArticulo.TabIndex = 0;
            this.txtArticulo.KeyDown += new KeyEventHandler(this.TxtArticulo_KeyDown);
            // 
            // lblCodigoAlternoLabel
            // 
            this.lblCodigoAlternoLabel.AutoSize = true;
            this.lblCodigoAlternoLabel.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigoAlternoLabel.Location = new Point(651, 127);
            this.lblCodigoAlternoLabel.Name = "lblCodigoAlternoLabel";
            this.lblCodigoAlternoLabel.Size = new Size(217, 13);
            this.lblCodigoAlternoLabel.TabIndex = 8;
            this.lblCodigoAlternoLabel.Text = "CANTIDAD QUE SE RESTA DE INVENTARIO";
            // 
            // txtCantidad
            // 
            this.txtCantidad.BorderStyle = BorderStyle.FixedSingle;
            this.txtCantidad.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidad.Location = new Point(651, 143);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new Size(200, 29);
            this.txtCantidad.TabIndex = 1;
            this.txtCantidad.KeyDown += new KeyEventHandler(this.TxtCantidad_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(40, 127);
            this.label5.Name = "label5";
            this.label5.Size = new Size(164, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "ARTICULO RESTAR INVENTARIO";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 980;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Properties.Resources.guardar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox5);
            this.panel4.Controls.Add(this.btnArticuloInventario);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(149, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(180, 40);
            this.panel4.TabIndex = 982;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = Properties.Resources.productos32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnArticuloInventario
            // 
            this.btnArticuloInventario.Cursor = Cursors.Hand;
            this.btnArticuloInventario.FlatAppearance.BorderColor = Color.Gray;
            this.btnArticuloInventario.FlatAppearance.BorderSize = 0;
            this.btnArticuloInventario.FlatStyle = FlatStyle.Flat;
            this.btnArticuloInventario.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnArticuloInventario.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnArticuloInventario.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnArticuloInventario.Location = new Point(40, 0);
            this.btnArticuloInventario.Name = "btnArticuloInventario";
            this.btnArticuloInventario.Size = new Size(140, 40);
            this.btnArticuloInventario.TabIndex = 338;
            this.btnArticuloInventario.Text = "F1 ARTICULO\u00A0INVENTARIO";
            this.btnArticuloInventario.TextAlign = ContentAlignment.MiddleLeft;
            this.btnArticuloInventario.UseVisualStyleBackColor = true;
            this.btnArticuloInventario.Click += new EventHandler(this.btnArticuloInventario_Click);
            // 
            // frmEditarArticulosVariantes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 581);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarArticulosVariantes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NUEVA VARIANTE";
            this.Shown += new EventHandler(this.FrmEditarArticulosVariantes_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmEditarArticulosVariantes_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pbImagen)).EndInit();
            ((ISupportInitialize)(this.pbMostrarNombre)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pbColor)).EndInit();
            ((ISupportInitialize)(this.pbDeshacer)).EndInit();
            ((ISupportInitialize)(this.pbLetraBold)).EndInit();
            ((ISupportInitialize)(this.pbLetraBlanca)).EndInit();
            ((ISupportInitialize)(this.pbActiva)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
