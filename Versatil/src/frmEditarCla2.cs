/*
 * Lets the user create or edit one second-level classification under a first-level one, including
 * how its touch-menu button looks. The caller sets _IdCla1, _Cla1 and _IdCla2 before showing the
 * form. Shown runs Inicializar, which loads settings and, when _IdCla2 is above zero, fills the
 * fields from the stored record through CargarFiltro2. btnMenu over panMenu is a live preview, and
 * each picture box used as a checkbox keeps its state in Image: null is off, _imgcheck is on.
 * GuardarFiltro2 validates, builds one text batch of statements with helper classes, sends it
 * through ClassC.LlamarSp to "nube", then syncs and closes.
 */
using System;
using System.Windows.Forms;
using ZalviVan;
using System.Data;
using System.Drawing;
using System.Text;
using System.Collections.Generic;

namespace Versatil
{
    public partial class frmEditarCla2 : Form
    {
        /// <summary>
        /// Used to read the chosen image file into bytes, to check that a DataTable has rows, and
        /// to check that the margin parses as a decimal of at least zero.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region INICIO

        #region ATRIBUTOS

        // PROPIEDAD PUBLICA DE TIPO ENTERO
        public int _IdCla1 { get; set; }

        // PROPIEDAD PUBLICA DE TIPO CADENA
        public string _Cla1 { get; set; }

        // PROPIEDAD PUBLICA DE TIPO ENTERO
        public int _IdCla2 { get; set; }

        // ATRIBUTO PRIVADO DE TIPO ENTERO
        private int _idsuco = 0;

        // ATRIBUTO PRIVADO DE TIPO ENTERO
        private int _idtero = 0;

        // PROPIEDAD PUBLICA DE TIPO BOOLEANO
        public bool _Respuesta { get; set; }

        // ATRIBUTO PRIVADO DE TIPO CADENA
        private string _rutaimagen = string.Empty;

        // ATRIBUTO PRIVADO DE TIPO ENTERO
        private int _idclaveobjimp = 0;

        // ATRIBUTO PRIVADO DE TIPO IMAGE
        private Image _imgcheck = Properties.Resources.check32;

        // INSTANCIAS DE CLASES
        ZalviVan.claseMireDor ClassO = null;
        /// <summary>
        /// These helpers only return statement text, which GuardarFiltro2 appends to one
        /// StringBuilder before a single LlamarSp call.
        /// </summary>
        ZalviVan.claseArticulosa ClassArt = new ZalviVan.claseArticulosa();
        ZalviVan.claseArticulosTouch ClassArtT = new ZalviVan.claseArticulosTouch();
        ZalviVan.claseArticulosCla2 ClassCla2 = new ZalviVan.claseArticulosCla2();
        ZalviVan.claseEscalasDePrecioa ClassEscPre = new ZalviVan.claseEscalasDePrecioa();
        ZalviVan.claseImpuestos ClassImpu = new ZalviVan.claseImpuestos();
        /// <summary>
        /// Reassigned twice in Inicializar, first for level 1 and then level 2. After that it holds
        /// level 2, whose Nombre is used for the titles and every alert.
        /// </summary>
        ZalviVan.claseArticulosClasificacionesLocal ClassClaLoc = null;
        /// <summary>
        /// Created only in CargarFiltro2 when editing. UpdateArtTouchCla2 reads it, and it is
        /// reached only on the update branch, so it is never null there.
        /// </summary>
        ZalviVan.claseArticulosCla2Local ClassCla2Loc = null;
        ZalviVan.claseEscalasDePrecioaLocal ClassEscPreLoc = new ZalviVan.claseEscalasDePrecioaLocal();
        ZalviVan.claseSucursalesaLocal ClassSucLoc = new ZalviVan.claseSucursalesaLocal();
        /// <summary>
        /// Replaced on each CargarObjetoDeImpuesto call, so it always matches _idclaveobjimp.
        /// </summary>
        ZalviVan.claseCatObjetoImpuestoLocal ClassCatObjImpLoc = null;
        claseAssortedv ClassAv = new claseAssortedv();
        ZalviVan.ClaseAssortedDataTables ClassDt = new ZalviVan.ClaseAssortedDataTables();
        ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();

        #endregion

        #region CONSTRUCTOR

        // CONSTRUCTOR DE LA CLASE
        public frmEditarCla2()
        {
            // Only builds controls. Data loads in Shown, so properties the caller sets after
            // construction are in place by then.
            InitializeComponent();
        }
        #endregion

        #endregion

        #region EVENTOS

        // EVENTO KEY DOWN EN EL FORMULARIO
        private void frmEditarCla2_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form whichever control has focus. PageDown
            // saves and Escape closes without saving.
            switch (e.KeyCode)
            {
                case Keys.PageDown:
                    GuardarFiltro2();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;

            }        
        }

        // EVENTO AL APARECER EL FORMULARIO
        private void frmEditarCla2_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        // EVENTO CLICK EN EL BOTON
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarFiltro2();
        }

        // EVENTO CLICK EN EL BOTON
        private void btnFactores_Click(object sender, EventArgs e)
        {
        }

        // EVENTO DEL CLICK EN EL BOTON
        private void btnComisiones_Click(object sender, EventArgs e)
        {
        }

        // EVENTO DEL CLICK EN EL BOTON
        private void btnRedondeos_Click(object sender, EventArgs e)
        {
        }

        // EVENTO DEL CLICK EN EL BOTON
        private void btnDiversos_Click(object sender, EventArgs e)
        {
        }

        // EVENTO DEL TEXT CHANGED EN EL TEXTBOX
        private void txtNombreFiltro_TextChanged(object sender, EventArgs e)
        {
            // Assigning the short name fires its own TextChanged, which also renames the preview
            // button while the name is shown.
            lblCla2Master.Text = txtNombreFiltro.Text;
            txtNombreCortoEscribiendo.Text = txtNombreFiltro.Text;
        }

        // EVENTO DEL KEY DOWN EN EL TEXTBOX
        private void txtNombreFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter moves focus from the name to the receipt letter and then to the
                    // margin.
                    txtCaracterRecibo.Focus();
                    break;
            }
        }

        // EVENTO DEL KEY DOWN EN EL TEXTBOX
        private void txtCaracterRecibo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtMargenUtilidad.Focus();
                    break;
            }
        }

        // EVENTO CLICK EN EL CONTROL
        private void txtClaveObjetoDeImpuesto_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSat();
        }

        // EVENTO CLICK EN EL CONTROL
        private void pbClaveObjetoDeImpuesto_Click(object sender, EventArgs e)
        {
            SeleccionarClaveSat();
        }

        // EVENTO CLICK EN EL CONTROL
        private void pbDeshacer_Click(object sender, EventArgs e)
        {
            // Puts the touch preview back to defaults: name shown, no image, regular black text on
            // white. Clearing _rutaimagen means the next save reads an empty path instead of the
            // file picked earlier.
            _rutaimagen = string.Empty;
            btnMenu.Visible = true;
            pbMostrarNombre.Image = _imgcheck;
            panMenu.BackgroundImage = null;
            pbLetraBold.Image = null;
            pbLetraBlanca.Image = null;
            btnMenu.BackColor = Color.White;
            btnMenu.ForeColor = Color.Black;
            btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);
        }

        // EVENTO CLICK EN EL CONTROL
        private void pbImagen_Click(object sender, EventArgs e)
        {
            SeleccionarFoto();
        }

        // EVENTO CLICK EN EL CONTROL
        private void pbColor_Click(object sender, EventArgs e)
        {
            // Cancel keeps the current color. The chosen color is saved later as separate A, R, G,
            // B values.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnMenu.BackColor = colorDialog1.Color;
            }
        }

        // EVENTO CLICK EN EL CONTROL
        private void pbCopiarDe_Click(object sender, EventArgs e)
        {
        }

        // EVENTO CLICK EN EL CONTROL
        private void pbMostrarNombre_Click(object sender, EventArgs e)
        {
            // Toggles show-name. Hiding only hides btnMenu. Showing copies the short name again,
            // because the text changed handler does not update the button while it is hidden.
            if (pbMostrarNombre.Image == null)
            {
                pbMostrarNombre.Image = _imgcheck;
                btnMenu.Visible = true;
                btnMenu.Text = txtNombreCortoEscribiendo.Text;
            }
            else
            {
                pbMostrarNombre.Image = null;
                btnMenu.Visible = false;
            }
        }

        // EVENTO CLICK EN EL CONTROL
        private void pbLetraBold_Click(object sender, EventArgs e)
        {
            if (pbLetraBold.Image == null)
            {
                pbLetraBold.Image = _imgcheck;
                // new Font(font, style) keeps family and size and replaces the whole style, so
                // bold and regular simply swap.
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
            }
            else
            {
                pbLetraBold.Image = null;
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Regular);
            }
        }

        // EVENTO CLICK EN EL CONTROL
        private void pbLetraBlanca_Click(object sender, EventArgs e)
        {
            if (pbLetraBlanca.Image == null)
            {
                pbLetraBlanca.Image = _imgcheck;
                // Switches the preview text between white and black; saved as the letrablanca
                // flag.
                btnMenu.ForeColor = Color.White;
            }
            else
            {
                pbLetraBlanca.Image = null;
                btnMenu.ForeColor = Color.Black;
            }
        }

        // EVENTO TEXT CHANGED EN EL CONTROL
        private void txtNombreCortoEscribiendo_TextChanged(object sender, EventArgs e)
        {
            // Keeps the button text in step with typing only while the name is shown.
            if (pbMostrarNombre.Image != null)
            {
                btnMenu.Text = txtNombreCortoEscribiendo.Text;
            }
        }

        // EVENTO CLICK EN EL CONTROL
        private void pbModificarFormatoTouch_Click(object sender, EventArgs e)
        {
            // Toggle read by UpdateArtTouchCla2. The box is made visible only when editing, so on
            // a new record it stays unchecked.
            pbModificarFormatoTouch.Image = pbModificarFormatoTouch.Image == null ? _imgcheck : null;
        }

        #endregion

        #region MÉTODOS

        // METODO PARA INICIALIZAR VARIABLES GLOBALES
        private void Inicializar()
        {
            // Supplies the branch and terminal ids used as suffixes in generated names, and the
            // touch button width, height and font size.
            ClassO = new ZalviVan.claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            // Cla1
            ClassClaLoc = new ZalviVan.claseArticulosClasificacionesLocal(1);
            // Header reads "<level-1 label> | <_Cla1>".
            lblCla1.Text = ClassClaLoc.Nombre + " | " + _Cla1;

            // Cla2
            ClassClaLoc = new ZalviVan.claseArticulosClasificacionesLocal(2);
            // Title for a new record. CargarFiltro2 replaces it with "MODIFICAR ..." when editing.
            this.Text = "NUEVO " + ClassClaLoc.Nombre;
            tpClasificacion.Text = ClassClaLoc.Nombre;

            btnMenu.Visible = true;
            pbMostrarNombre.Image = _imgcheck;

            panFactores.Visible = false;
            panComisiones.Visible = false;
            panRedondeos.Visible = false;
            panDiversos.Visible = false;

            // DisplayMember and ValueMember are set before DataSource so binding picks them up,
            // and group 1 is then preselected.
            cbGrupoRestaurant.DisplayMember = "gru_nombre";
            cbGrupoRestaurant.ValueMember = "gru_id";
            cbGrupoRestaurant.DataSource = ClassDt.GrupoRestaurant();
            cbGrupoRestaurant.SelectedValue = 1;

            // panMenu gets the same size and sits at the same spot as btnMenu, so the image under
            // the button matches its size.
            btnMenu.Width = ClassO.MenuTouchBase;
            btnMenu.Height = ClassO.MenuTouchAltura;
            btnMenu.Font = new Font("Segoe UI", ClassO.MenuTouchLetraTamano, FontStyle.Regular);

            panMenu.Width = ClassO.MenuTouchBase;
            panMenu.Height = ClassO.MenuTouchAltura;

            // A new record starts with tax-object id 2. CargarFiltro2 overwrites it with the
            // stored id when editing.
            CargarObjetoDeImpuesto(2);
            CargarFiltro2();

            txtNombreFiltro.Focus();
            // Caret goes to the end of any loaded name.
            txtNombreFiltro.SelectionStart = txtNombreFiltro.Text.Length;
        }

        // METODO PARA CARGAR FILTRO 2
        private void CargarFiltro2()
        {
            // Zero or negative ids mean a new record, so the fields keep their defaults.
            bool valor = _IdCla2 > 0 ? true : false;
            if (!valor)
                return;

            // Titulo
            this.Text = "MODIFICAR " + ClassClaLoc.Nombre;

            ClassCla2Loc = new ZalviVan.claseArticulosCla2Local(_IdCla2);

            // Shows the option to push the touch format to the articles, only used by the update
            // path.
            pbModificarFormatoTouch.Visible = true;
            lblModificarFormatoTouch.Visible = true;

            // Margen utilidad
            txtMargenUtilidad.Text = ClassCla2Loc.MargenUtilidadstr;

            // Fires txtNombreFiltro_TextChanged, which copies the name into the header and the
            // short-name box. The stored short name is set at the end to replace that copy.
            txtNombreFiltro.Text = ClassCla2Loc.Nombre;

            cbGrupoRestaurant.SelectedValue = ClassCla2Loc.GrupoRestaurant;

            txtCaracterRecibo.Text = ClassCla2Loc.CaracterRecibo;

            CargarObjetoDeImpuesto(ClassCla2Loc.IdObjetoImpuesto);

            // Start from hidden and turn on only when the record says so, undoing the default set
            // in Inicializar.
            btnMenu.Visible = false;
            pbMostrarNombre.Image = null;
            if (ClassCla2Loc.MostrarNombre)
            {
                btnMenu.Visible = true;
                pbMostrarNombre.Image = _imgcheck;
            }

            // Letra bold
            if (ClassCla2Loc.LetraBold)
            {
                // Only turned on here, because the preview begins regular and black.
                pbLetraBold.Image = _imgcheck;
                btnMenu.Font = new Font(btnMenu.Font, FontStyle.Bold);
            }

            // Letra white
            if (ClassCla2Loc.LetraWhite)
            {
                pbLetraBlanca.Image = _imgcheck;
                btnMenu.ForeColor = Color.White;
            }

            // Imagen
            try
            {
                // Any exception while reading or assigning the stored image is ignored, and
                // panMenu then has no background image.
                if (ClassCla2Loc.Imagen != null)
                {
                    panMenu.BackgroundImage = ClassCla2Loc.Imagen;
                    panMenu.BackgroundImageLayout = ImageLayout.Stretch;
                }
            }
            catch (Exception)
            {
            }

            // Color
            Color colorseleccionado = Color.FromArgb(ClassCla2Loc.ColorA, ClassCla2Loc.ColorR, ClassCla2Loc.ColorG, ClassCla2Loc.ColorB);
            // Rebuilt from the stored ARGB values; for example 255, 0, 128, 0 gives an opaque
            // green preview.
            btnMenu.BackColor = colorseleccionado;

            // Must come after the name is set at 1215, or the copied long name would replace the
            // stored short name.
            txtNombreCortoEscribiendo.Text = ClassCla2Loc.NombreCorto;
        }
    /// <summary>
    /// Guarda los datos del Cla2
    /// </summary>
        private void GuardarFiltro2()
        {
            // Covers the field checks and the yes/no question. Nothing is built unless all of them
            // pass.
            bool estatus = ValidarTodo();
            if (!estatus)
                return;

            // Recolectar datos
            string nombre = txtNombreFiltro.Text.Trim();
            // The value comes from gru_id; with nothing selected Convert.ToInt32(null) gives 0.
            int grurest = Convert.ToInt32(cbGrupoRestaurant.SelectedValue);
            string caracter = txtCaracterRecibo.Text.Trim();

            // Fixed values sent only on insert; the update call has no parameters for them.
            string descuento = "0";
            int aplicadescuento = 1;

            // Recolectar parametros para guardar imagen
            byte[] imagen = ClassAb.FileToByteArray(this._rutaimagen);
            // Not trimmed, unlike the name and receipt letter.
            string nombrecorto = txtNombreCortoEscribiendo.Text;
            // Each color channel is 0 to 255.
            int colora = Convert.ToInt32(btnMenu.BackColor.A);
            int colorr = Convert.ToInt32(btnMenu.BackColor.R);
            int colorg = Convert.ToInt32(btnMenu.BackColor.G);
            int colorb = Convert.ToInt32(btnMenu.BackColor.B);
            int posicion = 1;
            // The preview checkbox states become 0/1 flags.
            int mostrarnombre = pbMostrarNombre.Image == null ? 0 : 1;
            int letrabold = pbLetraBold.Image == null ? 0 : 1;
            int letrablanca = pbLetraBlanca.Image == null ? 0 : 1;
            int estatusgrid = 1;

            // Already checked as a decimal of at least zero by ValidarMargenUtilidad; sent as
            // text.
            string margenx = txtMargenUtilidad.Text.Trim();

            // Valores adicionales
            string extra0 = "0";
            string extra1 = "1";
            string extra2 = "1";
            string extra3 = "1";
            int extra4 = 1;
            int extra5 = 1;

            // Consecutivo
            StringBuilder cons = new StringBuilder();
            // Names carry branch and terminal, so ids 3 and 7 give "@conses3t7".
            string conses = "@conses" + _idsuco.ToString() + "t" + _idtero.ToString();
            cons.AppendLine(ClassC.VariableDeclarar(conses, "BIGINT"));
            // The counter variable is declared and filled first, because the insert and every
            // price-scale row use it.
            cons.AppendLine(ClassCla2.SiguienteConsecutivo(conses));

            // Guardar
            if (_IdCla2 == 0)
            {
                // id
                string idcla2s = "@idcla2s" + _idsuco.ToString() + "t" + _idtero.ToString();
                cons.AppendLine(ClassC.VariableDeclarar(idcla2s, "INT"));
                // The new id and the next position within _IdCla1 are computed inside the batch.
                cons.AppendLine(ClassCla2.SiguienteIdCla2(idcla2s));

                string posis = "@posis" + _idsuco.ToString() + "t" + _idtero.ToString();
                cons.AppendLine(ClassC.VariableDeclarar(posis, "INT"));
                cons.AppendLine(ClassCla2.SiguientePosicion(posis, _IdCla1));

                // Gets both the posis variable and the literal posicion 1.
                cons.AppendLine(ClassCla2.InsertCla2(conses, idcla2s, _IdCla1, nombre, descuento,
                                                    aplicadescuento, caracter, nombrecorto, colora, colorr,
                                                    colorg, colorb, letrabold, letrablanca, mostrarnombre, imagen,
                                                    estatusgrid, posis, posicion, grurest, _idclaveobjimp, margenx,
                                                    extra0, extra1, extra2, extra3, extra4, extra5));

                // Must come after the insert because these rows use the idcla2s variable. Each
                // returns an empty string when there is nothing to add.
                cons.AppendLine(GuardarEscalasPrecioCla2(idcla2s, _IdCla1, conses));
                cons.AppendLine(GuardarIvasImpuestosCla2(idcla2s));
            }
            else
            {
                // The update does not touch the image, which is replaced below only when a file
                // gave bytes.
                cons.AppendLine(ClassCla2.UpdateCla2(conses, _IdCla2, nombre, caracter, grurest, _idclaveobjimp, margenx,
                    nombrecorto, colora, colorr, colorg, colorb, letrabold, letrablanca, mostrarnombre, estatusgrid));

                // With no new file, the stored image stays.
                if (imagen != null && imagen.Length > 0)
                {
                    cons.AppendLine(ClassCla2.UpdateCla2Imagen(_IdCla2, imagen));
                }

                // Adds text only when the touch-format box is checked.
                cons.AppendLine(UpdateArtTouchCla2(_IdCla2, colora, colorr, colorg, colorb, letrabold, letrablanca, mostrarnombre));
            }

            // Creando id
            string um = _IdCla2 == 0 ? "CLASIFICACION NO INGRESADA" : "CLASIFICACION NO MODIFICADA";
            string ww = _IdCla2 == 0 ? "CLASIFICACION INGRESADA" : "CLASIFICACION MODIFICADA";
            // The batch name gets the same branch and terminal suffix as the variables.
            string sp1 = "artcla2sps" + _idsuco.ToString() + "t" + _idtero.ToString();

            // Ejecutar instrucciones
            estatus = ClassC.LlamarSp(sp1, cons.ToString(), "nube");
            // On failure an alert shows and the form stays open with its data, and no sync runs.
            if (!estatus)
            {
                ClassAv.Alerta(TipoAlerta.ATENCION, ClassClaLoc.Nombre, um);
                return;
            }

            // Sincronizar
            ClassAv.SincronizarDB("importandonube", "NUBE");

            // Alertar
            ClassAv.Alerta(TipoAlerta.CORRECTO, ClassClaLoc.Nombre, ww);
            // Closes only after a successful run and sync.
            this.Close();
        }

        // METODO PARA GUARDAR ESCALAS DE PRECIO
        private string GuardarEscalasPrecioCla2(string idcla2, int idcla1, string consecutivo)
        {
            // The scales come from the parent first-level classification, so the new record gets
            // one row per scale with that row's ideal margin.
            DataTable dt = ClassEscPreLoc.LeerEscalasFiltro1(idcla1);
            bool estatus = ClassAb.DatatableWhithRows(dt);
            if (!estatus)
                return string.Empty;

            StringBuilder cons = new StringBuilder();

            foreach (DataRow row in dt.Rows)
            {
                string idescala = Convert.ToString(row["escf_idescala"]);
                string margenideal = Convert.ToString(row["escf_margenideal"]);
                int estatusfila = 1;

                // The counter is moved on before each row, so every scale row gets its own value.
                cons.AppendLine(ClassEscPre.SiguienteConsecutivoCla2(consecutivo));
                cons.AppendLine(ClassEscPre.InsertEscalaCla2(consecutivo, idescala, idcla2, margenideal, estatusfila));
            }

            return cons.ToString();
        }

        // METODO PARA GUARDAR IMPUESTOS DEL CLA2
        private string GuardarIvasImpuestosCla2(string idcla2)
        {
            // Each branch from ListaSucursalesTodas gets one row with fixed tax id 2; an empty
            // list adds nothing.
            int idiva = 2;
            List<int> ids = ClassSucLoc.ListaSucursalesTodas();

            StringBuilder cons = new StringBuilder();

            foreach (int x in ids)
            {
                cons.AppendLine(ClassImpu.InsertCla2Impuestos(idcla2, x, idiva));
            }

            return cons.ToString();
        }

        // METODO PARA ACTUALIZAR ARTICULOS TOUCH
        private string UpdateArtTouchCla2(int idcla2, int colora, int colorr, int colorg, int colorb, int letrabold, int letrablanca, int mostrarnombre)
        {
            // Without the checkbox the update leaves the articles as they are.
            bool estatus = pbModificarFormatoTouch.Image != null;
            if (!estatus)
                return string.Empty;

            StringBuilder cons = new StringBuilder();

            // Articulos
            cons.AppendLine(ClassArtT.UpdateArticuloDeCla2Str(idcla2, colora, colorr, colorg, colorb, letrabold, letrablanca, mostrarnombre));

            // Proteger
            DataTable dt = ClassCla2Loc.LeerIdsArticulos(_IdCla2);
            // The article ids of this classification are passed with branch and terminal to
            // ProtegerArticulos.
            cons.AppendLine(ClassArt.ProtegerArticulos(_idsuco, _idtero, dt));

            return cons.ToString();
        }

        // METODO PARA VALIDAR NOMBRE
        private bool ValidarNombre()
        {
            // A name that is empty or only spaces is rejected and focus goes back to it.
            bool estatus = txtNombreFiltro.Text.Trim().Length > 0;
            if (!estatus)
            {
                ClassAv.Alerta(TipoAlerta.ATENCION, "CLASIFICACION","INGRESAR NOMBRE");
                txtNombreFiltro.Focus();
                return false;
            }
            return estatus;
        }

        // METODO PARA VALIDAR CARACTER EN RECIBO
        private bool ValidarCaracterRecibo()
        {
            // Zero or one character after trimming passes, so an empty letter is allowed and "AB"
            // is not.
            bool estatus = txtCaracterRecibo.Text.Trim().Length <= 1;
            if (!estatus)
            {
                ClassAv.Alerta(TipoAlerta.ATENCION, "LETRA EN RECIBO", "INGRESAR SOLO UNA LETRA");
                txtCaracterRecibo.Focus();
                return false;
            }
            return estatus;
        }

        // METODO PARA VALIDAR MARGEN DE UTILIDAD
        private bool ValidarMargenUtilidad()
        {
            // Fails on text that is not a decimal or is below zero, such as "-1".
            bool estatus = ClassAb.DecimalGreaterEqual(txtMargenUtilidad.Text, 0);
            if (!estatus)
            {
                ClassAv.Alerta(TipoAlerta.ATENCION, "MARGEN UTILIDAD","VALOR NO PERMITIDO");
                txtMargenUtilidad.Focus();
                return false;
            }
            return estatus;
        }

        // METODO PARA VALIDAR TODO
        private bool ValidarTodo()
        {
            // Order is name, receipt letter, margin, and the first failure stops the rest.
            bool estatus = ValidarNombre();
            if (!estatus)
                return false;

            estatus = ValidarCaracterRecibo();
            if (!estatus)
                return false;

            estatus = ValidarMargenUtilidad();
            if (!estatus)
                return false;

            // Save goes on only if _Respuesta is true after Alerta returns with this form. It is
            // reset to false first so an earlier answer is not reused.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.PREGUNTA, ClassClaLoc.Nombre, "DESEA CONTINUAR ?", this);

            estatus = _Respuesta;
            return estatus;
        }
       
        // METODO PARA SELECCIONAR CLAVE SAT
        private void SeleccionarClaveSat()
        {
            // Modal catalog; the pick comes back through the static claseTemporalv after the
            // dialog closes.
            using (frmCatCfdis frm = new frmCatCfdis())
            {
                frm._Catalogo = "objetodeimpuesto";
                frm.ShowDialog();
            }

            // Closing the catalog without a pick keeps the current key.
            bool estatus = claseTemporalv.Seleccionado;
            if (!estatus)
                return;

            CargarObjetoDeImpuesto(claseTemporalv.IdClave);

            txtClaveObjetoDeImpuesto.Focus();
            txtClaveObjetoDeImpuesto.SelectionStart = txtClaveObjetoDeImpuesto.Text.Length;
        }

        // METODO PARA CARGAR OBJETO DE IMPUESTO
        private void CargarObjetoDeImpuesto(int idclave)
        {
            // Stored for both save paths, and the box shows "<key> | <description>".
            _idclaveobjimp = idclave;
            ClassCatObjImpLoc = new ZalviVan.claseCatObjetoImpuestoLocal(_idclaveobjimp);
            txtClaveObjetoDeImpuesto.Text = ClassCatObjImpLoc.Clave + " | " + ClassCatObjImpLoc.Descripcion;
        }

        // METODO PARA SELECCIONAR FOTO
        private void SeleccionarFoto()
        {
            // Starts on the JPG filter, with "*.jpg" in the file name box.
            OpenFileDialog opf = new OpenFileDialog();
            opf.DefaultExt = "*.jpg";
            opf.FileName = "*.jpg";
            opf.Filter = "JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.bmp)|*.bmp|PNG (*.PNG)|*.PNG";

            DialogResult result = opf.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Only the path is kept, and the bytes are read from it at save time, so the file
                // must still be there then.
                _rutaimagen = opf.FileName;
                panMenu.BackgroundImage = Image.FromFile(opf.FileName);
                panMenu.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        #endregion
    }
}
