/*
 * Lets a cashier edit the opening of a register cut: the float in the main currency, the float in
 * the second currency and the exchange rate. When the form is shown, Inicializar loads the origin
 * settings and the currency labels. It then fills the fields from the opening row of _IdCorteX, or
 * from defaults when there is none, applies the rate permission and checks the cloud state. The
 * save button, Page Down and Enter in the rate box all run GuardarApertura, which validates, asks
 * for confirmation, writes the X cut opening, the rate, the origin floats and the recalculated
 * temporary tickets, may update the cloud currency record, starts a sync and closes. Two values
 * are shared across calls: claseTemporalv.NubeActualizada, written by ValidarNube and read on
 * save, and _Respuesta, written by the confirmation dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using Versatil.Properties;

namespace Versatil
{
    /// <summary>
    /// _IdCorteX is read only when the form is shown, so it has to be set before then. Left unset,
    /// it is 0 and is looked up as such.
    /// </summary>
    public class frmEditarAperturaCaja : Form
    {
        /// <summary>
        /// Helper used here for the row check, the decimal checks on the floats and the currency
        /// conversion on save.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region VARIABLES DE INICIALIZACION

        /// <summary>
        /// Ids of the main and second currency, filled by CargarMonedas. _idm2 is also the id whose
        /// rate is updated on save.
        /// </summary>
        private int _idm1;
        private int _idm2;
        /// <summary>
        /// Only the reference matters: the tick state is read by comparing pbSoloM1.Image with
        /// null, so any non-null image counts as ticked.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;
        /// <summary>
        /// Used only to parse the rate on save. This culture treats the comma as a group separator,
        /// so "1,234.5000" parses as 1234.5.
        /// </summary>
        private System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");

        /// <summary>
        /// Created in Inicializar rather than here, so it is null until the form is shown and is
        /// rebuilt on every showing.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Gives the current Z cut number when the default path has no opening row to read.
        /// </summary>
        private claseMireDorFolios ClassOf = new claseMireDorFolios();
        private claseSucursalesJalmeniaLocal ClassSucLoc;
        private claseSucursalesTerminalesLocal ClassTerLoc;
        private claseMonedas ClassM = new claseMonedas();
        private claseCortesZLocal ClassCzLoc = new claseCortesZLocal();
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        /// <summary>
        /// Both currency instances start empty and are used only to read the currency ids.
        /// CargarMonedas then replaces them with instances built from those ids.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private claseEmpleadosLocal ClassEmpleLoc;
        /// <summary>
        /// Its temporary tickets are recalculated on save with the new rate.
        /// </summary>
        private claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();
        private claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Used only by ValidarNube for the cloud check.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        #endregion

        #region CONTROLES

        private IContainer components;
        private GroupBox groupBox1;
        private PictureBox pbMoneda2;
        private PictureBox pbMoneda1;
        private TextBox txtFondoM2;
        private Label lblFondoM2;
        private TextBox txtFondoM1;
        private Label lblFondoM1;
        private TextBox txtTipoCambio;
        private Label lblTipoCambio;
        private TextBox txtCaja;
        private Label label5;
        private TextBox txtSucursal;
        private Label label4;
        private TextBox txtUsuario;
        private Label label1;
        private TextBox txtCorteX;
        private Label label8;
        private TextBox txtCorteZ;
        private Label label7;
        private TextBox txtFecha;
        private Label label2;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private PictureBox pbNube;
        private PictureBox pbSoloM1;
        private Label lblSoloM1;

        #endregion

        #region PROPIEDADES PUBLICAS

        /// <summary>
        /// Id of the X cut whose opening is loaded. Saving does not use it, because the cut numbers
        /// are looked up again.
        /// </summary>
        public int _IdCorteX { get; set; }
        /// <summary>
        /// Written by the confirmation dialog, which receives this form, and read by ValidarTodo
        /// right after the dialog returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        #endregion

        /// <summary>
        /// Nothing is loaded here. All data loading waits for the Shown event.
        /// </summary>
        public frmEditarAperturaCaja()
        {
            InitializeComponent();
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form whichever box has
        /// focus.
        /// </summary>
        private void FrmEditarAperturaCaja_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                // Keys.Next is Page Down, matching the "PD" shown on the save button.
                case Keys.Next:
                    GuardarApertura();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This runs on Shown rather than Load, so the focus and selection calls act on a visible
        /// form.
        /// </summary>
        private void FrmEditarAperturaCaja_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// The button, Page Down and Enter in the rate box share one path, so validation and
        /// confirmation always run before a save.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarApertura();
        }

        private void TxtFondoM1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves through the main float, then the second float, then the rate, and
                // saves from the rate box.
                case Keys.Enter:

                    txtFondoM2.Focus();
                    txtFondoM2.SelectionStart = txtFondoM2.Text.Length;
                    txtFondoM2.SelectAll();

                    break;
                default:
                    break;
            }
        }

        private void TxtFondoM2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:

                    txtTipoCambio.Focus();
                    txtTipoCambio.SelectionStart = txtTipoCambio.Text.Length;
                    txtTipoCambio.SelectAll();

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Enter here saves directly, so the rate box is the last stop of the Enter chain.
        /// </summary>
        private void TxtTipoCambio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:

                    GuardarApertura();

                    break;

                default:
                    break;
            }
        }

        #region "TIPO CAMBIO"

        private void pbSoloM1_Click(object sender, EventArgs e)
        {
            // The image toggles between the check mark and null. The second-currency fields stay
            // visible only while the box is unticked.
            pbSoloM1.Image = pbSoloM1.Image == null ? _imgcheck : null;

            bool visiblee = pbSoloM1.Image == null ? true : false;

            CargarJalmeniaM1Base(visiblee);
        }

        #endregion

        #region PROCEDIMIENTOS PRIVADOS

        /// <summary>
        /// The order matters: CargarMonedas must run before CargarApertura because the fallback
        /// path reads the exchange rate from ClassM2Loc. All focus handling in CargarApertura
        /// happens last.
        /// </summary>
        private void Inicializar()
        {
            // Built first because CargarJalmeniaM1, the default path of CargarApertura and
            // CargarPerfilUsuario all read from it.
            ClassO = new claseMireDor(1);

            CargarJalmeniaM1();
            CargarMonedas();
            CargarApertura();
            CargarPerfilUsuario();
            // Runs last, so the cloud flag it stores reflects the moment the form was shown, not
            // the moment of saving.
            ValidarNube();
        }

        #region "TIPO CAMBIO"

        private void CargarJalmeniaM1()
        {
            // The same rule as the click handler: when SoloM1 is set, the second-currency float
            // and the rate are hidden.
            pbSoloM1.Image = ClassO.SoloM1 ? _imgcheck : null;

            bool visiblee = ClassO.SoloM1 ? false : true;

            CargarJalmeniaM1Base(visiblee);
        }

        /// <summary>
        /// This single switch covers all second-currency and rate controls. Hidden boxes keep their
        /// text, and ValidarTodo still checks them on save.
        /// </summary>
        private void CargarJalmeniaM1Base(bool visiblee)
        {
            pbMoneda2.Visible = visiblee;
            lblFondoM2.Visible = visiblee;
            txtFondoM2.Visible = visiblee;

            lblTipoCambio.Visible = visiblee;
            txtTipoCambio.Visible = visiblee;
        }

        #endregion

        /// <summary>
        /// The ids are read through the initial instances, which are then replaced. Later reads of
        /// Operacion and TipoCambioStr, and the rate update, therefore act on the loaded
        /// currencies.
        /// </summary>
        private void CargarMonedas()
        {
            _idm1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(_idm1);

            lblFondoM1.Text = "FONDO " + ClassM1Loc.Descripcion;
            pbMoneda1.Image = ClassM1Loc.Icono;

            // For example, a Descripcion of "PESO" with a Simbolo of "$" gives "SOLO USAR MONEDA
            // PESO ( $ )".
            lblSoloM1.Text = "SOLO USAR MONEDA " + ClassM1Loc.Descripcion + " ( " + ClassM1Loc.Simbolo + " )";

            _idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(_idm2);

            lblFondoM2.Text = "FONDO " + ClassM2Loc.Descripcion;
            pbMoneda2.Image = ClassM2Loc.Icono;
        }

        private void CargarApertura()
        {
            DataTable dt = ClassCxLoc.LeerApertura(_IdCorteX);
            // Only the first row is read. Extra rows for the same cut are ignored.
            bool ok = ClassAb.DatatableWhithRows(dt);

            // When no opening row exists for _IdCorteX, the screen falls back to the origin's
            // defaults and the current time.
            if (ok == true)
            {
                // Convert throws on DBNull for these columns, so a row with an empty field stops
                // the load.
                int sucursal = Convert.ToInt32(dt.Rows[0]["ape_idsucursal"]);
                int terminal = Convert.ToInt32(dt.Rows[0]["ape_idterminal"]);
                int corte_z = Convert.ToInt32(dt.Rows[0]["ape_idcortez"]);
                int corte_x = Convert.ToInt32(dt.Rows[0]["ape_idcortex"]);
                int cajero = Convert.ToInt32(dt.Rows[0]["ape_idcajeroinicio"]);

                DateTime horainicio = Convert.ToDateTime(dt.Rows[0]["ape_horainicio"]);

                bool nubeV = Convert.ToBoolean(dt.Rows[0]["ape_nubestatus"]);

                decimal fondom1 = Convert.ToDecimal(dt.Rows[0]["ape_fondom1"]);
                decimal fondom2 = Convert.ToDecimal(dt.Rows[0]["ape_fondom2"]);
                decimal tipocambio = Convert.ToDecimal(dt.Rows[0]["ape_tipocambio"]);

                ClassEmpleLoc = new claseEmpleadosLocal(cajero);
                ClassSucLoc = new claseSucursalesJalmeniaLocal(sucursal);
                ClassTerLoc = new claseSucursalesTerminalesLocal(terminal);

                // Shown with group separators and two decimals. For example, 1234.5 becomes
                // "1,234.50", which is why the rate check strips commas.
                txtFondoM1.Text = fondom1.ToString("###,##0.00");
                txtFondoM2.Text = fondom2.ToString("###,##0.00");
                txtTipoCambio.Text = tipocambio.ToString("###,##0.0000");

                // The "g" format uses the current culture's short date and short time.
                txtFecha.Text = horainicio.ToString("g");

                txtUsuario.Text = ClassEmpleLoc.IdUsuario.ToString() + " | " + ClassEmpleLoc.Nombre;
                txtSucursal.Text = ClassSucLoc.Nombre;
                // The register is shown as its number followed by its letter. For example, 3 and
                // "B" give "3B".
                txtCaja.Text = ClassTerLoc.Numero.ToString() + ClassTerLoc.Letra;

                // Group separators keep large cut numbers readable. For example, 12345 becomes
                // "12,345".
                txtCorteZ.Text = corte_z.ToString("###,##0");
                txtCorteX.Text = corte_x.ToString("###,##0");
            }
            else
                CargarAperturaDefault();

            // The main-currency float gets focus with its text selected, so typing replaces it.
            txtFondoM1.Focus();
            txtFondoM1.SelectionStart = txtFondoM1.Text.Length;
            txtFondoM1.SelectAll();
        }

        /// <summary>
        /// Everything comes from the origin settings and the second currency loaded by
        /// CargarMonedas. The date is the current time, not a stored opening time.
        /// </summary>
        private void CargarAperturaDefault()
        {
            ClassEmpleLoc = new claseEmpleadosLocal(ClassO.IdUsuario);
            ClassSucLoc = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal);
            ClassTerLoc = new claseSucursalesTerminalesLocal(ClassO.IdTerminal);

            DateTime horainicio = DateTime.Now;

            txtFondoM1.Text = ClassO.FondoM1Str;
            txtFondoM2.Text = ClassO.FondoM2Str;
            txtTipoCambio.Text = ClassM2Loc.TipoCambioStr;

            txtFecha.Text = horainicio.ToString("g");

            txtUsuario.Text = ClassEmpleLoc.IdUsuario.ToString() + " | " + ClassEmpleLoc.Nombre;
            txtSucursal.Text = ClassSucLoc.Nombre;
            txtCaja.Text = ClassTerLoc.Numero.ToString() + ClassTerLoc.Letra;

            // Both numbers start at 0 and stay 0 when no Z cut row is found for the current
            // number.
            int corte_z = 0;
            int corte_x = 0;
            // The Z cut number shown stays 0 when the current Z cut is closed. The open X cut is
            // still looked up with that value.
            int corte_z_actual = ClassOf.ActualCorteZ(1);
            DataTable dtbl = ClassCzLoc.LeerCorteZSingle(corte_z_actual);
            bool ok = ClassAb.DatatableWhithRows(dtbl);

            if (ok == true)
            {
                bool cerrado = Convert.ToBoolean(dtbl.Rows[0]["corz_cerrado"]);

                if (cerrado == false)
                {
                    corte_z = Convert.ToInt32(dtbl.Rows[0]["corz_id"]);
                }

                corte_x = ClassCxLoc.CorteXIdAbierto(corte_z);
            }

            txtCorteZ.Text = corte_z.ToString("###,##0");
            txtCorteX.Text = corte_x.ToString("###,##0");

            txtFondoM1.Focus();
            txtFondoM1.SelectionStart = txtFondoM1.Text.Length;
            txtFondoM1.SelectAll();
        }

        /// <summary>
        /// Of the writes below, only the result of UpdateAperturaX decides whether the later steps
        /// run. They then follow one after another in the order shown.
        /// </summary>
        private void GuardarApertura()
        {
            bool ok = ValidarTodo();

            if (ok == false)
                return;

            // Stored without group separators. For example, 17.5 becomes "17.5000", which is the
            // text passed to UpdateAperturaX and UpdateTipoCambio.
            decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
            string tipocambiostr = tipocambio.ToString("##0.0000");

            // The Z and X cut numbers are looked up again at save time. The row updated below is
            // the one returned here, not the one loaded through _IdCorteX.
            int corte_z = ClassCzLoc.NumeroCorteZ(ClassO.IdUsuario, ClassO.Usuario);
            int corte_x = ClassCxLoc.NumeroCorteX(corte_z, ClassO.IdUsuario, ClassO.Usuario);

            decimal fondom2 = Convert.ToDecimal(txtFondoM2.Text);

            // The floats are passed as the trimmed text in the boxes. A loaded value such as
            // "1,234.50" therefore keeps its group separator in these strings.
            string fondom1str = txtFondoM1.Text.Trim();
            string fondom2str = txtFondoM2.Text.Trim();

            // The second-currency float is converted into the main currency using the main
            // currency's Operacion and the entered rate, and it is saved alongside the raw
            // amounts.
            decimal fondom2_m1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, fondom2, tipocambio);
            // For example, with a conversion result of 612.5, the text passed on is produced by
            // the default decimal ToString, with no format string.
            string fondom2_m1str = fondom2_m1.ToString();

            // If this update reports failure, the method returns before the rate, the origin fund
            // or the temporary tickets are touched, so nothing else changes.
            ok = ClassCxLoc.UpdateAperturaX(corte_x, fondom1str, fondom2str, tipocambiostr, fondom2_m1str);

            if (ok == false)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "APERTURA", "INFORMACION NO MODIFICADA");
                return;
            }

            // Reached only after the X cut update succeeds, so the stored rate changes only
            // together with the opening.
            ClassM2Loc.UpdateTipoCambio(_idm2, tipocambiostr);

            // A non-null image means the "only main currency" box is ticked, which is saved as 1.
            int m1v = pbSoloM1.Image == null ? 0 : 1;
            // The floats are parsed again from the boxes for the origin update, which takes
            // decimals rather than text.
            decimal fondom1 = Convert.ToDecimal(txtFondoM1.Text.Trim());
            fondom2 = Convert.ToDecimal(txtFondoM2.Text.Trim());

            ClassO.UpdateJalmeniaM1Fondo(1, m1v, fondom1, fondom2);

            // Temporary tickets are recalculated with the new rate after it has been stored.
            ClassTicTempLoc.CalcularTipoCambioAll(tipocambio, ClassM2Loc.Operacion);

            // This flag was set by ValidarNube when the form was shown. The cloud currency record
            // is only updated when that check succeeded.
            bool nube_act = claseTemporalv.NubeActualizada;

            if (nube_act == true)
            {
                // The next sequence number is fetched immediately before the cloud update that
                // uses it.
                long consecutivo = ClassM.SiguienteConsecutivo();

                ok = ClassM.UpdateMoneda(consecutivo, _idm2, tipocambiostr);
            }

            // The sync runs whether or not the cloud check succeeded, and the form closes right
            // after.
            ClassAv.SincronizarDB("importandonube", "NUBE");

            Close();
        }

        /// <summary>
        /// This runs after CargarApertura, so the rate box is already filled. Disabling the box
        /// keeps that value, and it is still validated and saved.
        /// </summary>
        private void CargarPerfilUsuario()
        {
            // The rate box can be edited only with the "editartipocambio" permission, which
            // defaults to false.
            bool cambiotipocambio = ClassAv.Permisos(ClassO.Permisos, "editartipocambio", false);
            txtTipoCambio.Enabled = cambiotipocambio;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure. Each failing validator shows its
        /// own alert and moves focus to its box. Confirmation is asked only when all three pass.
        /// </summary>
        private bool ValidarTodo()
        {
            bool ok = ValidarFondoMX();

            if (ok == true)
                ok = ValidarFondoUS();

            if (ok == true)
                ok = ValidarTipoCambio();

            if (ok)
            {
                // Cleared before asking so that a question dismissed without an answer counts as
                // "no". The dialog receives this form and reports the choice back through
                // _Respuesta, which is read right after it returns.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "APERTURA", "DESEA CONTINUAR ?", this);

                ok = _Respuesta;
            }

            return ok;
        }

        /// <summary>
        /// Two checks, one after the other, with the same message: first that the text converts to
        /// a decimal, then that it is not below zero.
        /// </summary>
        private bool ValidarFondoMX()
        {
            bool ok = ClassAb.DecimalConvertible(txtFondoM1.Text.Trim());

            if (ok == false)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "FONDO DE CAJA", "FONDO NO PERMITIDO");
                txtFondoM1.Focus();
                txtFondoM1.SelectionStart = txtFondoM1.Text.Length;

                return false;
            }

            // Zero is an accepted float. Only values that are not numbers, or are below zero, are
            // rejected.
            ok = ClassAb.DecimalGreaterEqual(txtFondoM1.Text.Trim(), decimal.Zero);

            if (ok == false)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "FONDO DE CAJA", "FONDO NO PERMITIDO");
                txtFondoM1.Focus();
                txtFondoM1.SelectionStart = txtFondoM1.Text.Length;

                return false;
            }

            return ok;
        }

        /// <summary>
        /// This runs even when the second-currency box is hidden. Its designer default text is "0",
        /// which passes both checks.
        /// </summary>
        private bool ValidarFondoUS()
        {
            bool ok = ClassAb.DecimalConvertible(txtFondoM2.Text.Trim());

            if (ok == false)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "FONDO DE CAJA", "FONDO NO PERMITIDO");
                txtFondoM2.Focus();
                txtFondoM2.SelectionStart = txtFondoM2.Text.Length;

                return false;
            }

            // The same rule applies to the second-currency float: zero is accepted and negatives
            // are refused.
            ok = ClassAb.DecimalGreaterEqual(txtFondoM2.Text.Trim(), decimal.Zero);

            if (ok == false)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "FONDO DE CAJA", "FONDO NO PERMITIDO");
                txtFondoM2.Focus();
                txtFondoM2.SelectionStart = txtFondoM2.Text.Length;

                return false;
            }

            return ok;
        }

        /// <summary>
        /// The rate is parsed with the current culture after the commas are removed. This is a
        /// different path from the save, which parses with the es-MX culture.
        /// </summary>
        private bool ValidarTipoCambio()
        {
            bool r = true;
            string mensaje = "INGRESAR SOLO NUMEROS";

            try
            {
                // The displayed rate carries group separators from the "###,##0.0000" format, so
                // commas are stripped before parsing. For example, "1,234.5000" parses as 1234.5.
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text.Replace(",", String.Empty));

                // Zero and negative rates are rejected with their own message. A parse failure
                // keeps the default "numbers only" message.
                if (tipocambio <= 0)
                {
                    r = false;
                    mensaje = "TIPO CAMBIO NO PERMITIDO";
                }
            }
            catch (FormatException)
            {
                r = false;
            }
            finally
            {
                // The single alert lives in finally so that both the non-positive case and the
                // FormatException case show it and refocus the box.
                if (r == false)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "TIPO DE CAMBIO", mensaje);
                    txtTipoCambio.Focus();
                    txtTipoCambio.SelectionStart = txtTipoCambio.Text.Length;
                }
            }

            return r;
        }

        private void ValidarNube()
        {
            // The result is stored in shared state so that GuardarApertura can decide on the cloud
            // currency update. A failed check only swaps the cloud icon.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(false);

            if (claseTemporalv.NubeActualizada == false)
            {
                pbNube.Image = Resources.nubetormenta32;
            }
        }

        #endregion

        #region DISEÑADOR

        /// <summary>
        /// InitializeComponent never assigns components, so the null check skips its disposal, and
        /// base.Dispose releases the controls.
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
        /// Builds the controls and wires the Shown event, the form and text box KeyDown handlers
        /// and the two click handlers. KeyPreview is set to true, and the cloud icon starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarAperturaCaja));
            this.groupBox1 = new GroupBox();
            this.pbSoloM1 = new PictureBox();
            this.lblSoloM1 = new Label();
            this.txtFecha = new TextBox();
            this.label2 = new Label();
            this.txtCorteX = new TextBox();
            this.label8 = new Label();
            this.txtCorteZ = new TextBox();
            this.label7 = new Label();
            this.txtCaja = new TextBox();
            this.label5 = new Label();
            this.txtSucursal = new TextBox();
            this.label4 = new Label();
            this.txtUsuario = new TextBox();
            this.label1 = new Label();
            this.txtTipoCambio = new TextBox();
            this.lblTipoCambio = new Label();
            this.pbMoneda2 = new PictureBox();
            this.pbMoneda1 = new PictureBox();
            this.txtFondoM2 = new TextBox();
            this.lblFondoM2 = new Label();
            this.txtFondoM1 = new TextBox();
            this.lblFondoM1 = new Label();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.pbNube = new PictureBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pbSoloM1)).BeginInit();
            ((ISupportInitialize)(this.pbMoneda2)).BeginInit();
            ((ISupportInitialize)(this.pbMoneda1)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pbNube)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.pbSoloM1);
            this.groupBox1.Controls.Add(this.lblSoloM1);
            this.groupBox1.Controls.Add(this.txtFecha);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCorteX);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtCorteZ);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtCaja);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtSucursal);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtUsuario);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTipoCambio);
            this.groupBox1.Controls.Add(this.lblTipoCambio);
            this.groupBox1.Controls.Add(this.pbMoneda2);
            this.groupBox1.Controls.Add(this.pbMoneda1);
            this.groupBox1.Controls.Add(this.txtFondoM2);
            this.groupBox1.Controls.Add(this.lblFondoM2);
            this.groupBox1.Controls.Add(this.txtFondoM1);
            this.groupBox1.Controls.Add(this.lblFondoM1);
            this.groupBox1.Location = new Point(12, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(760, 340);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // pbSoloM1
            // 
            this.pbSoloM1.BackgroundImage = Resources.checkvacio32;
            this.pbSoloM1.BackgroundImageLayout = ImageLayout.Center;
            this.pbSoloM1.Cursor = Cursors.Hand;
            this.pbSoloM1.ErrorImage = null;
            this.pbSoloM1.InitialImage = null;
            this.pbSoloM1.Location = new Point(286, 129);
            this.pbSoloM1.Name = "pbSoloM1";
            this.pbSoloM1.Size = new Size(32, 32);
            this.pbSoloM1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbSoloM1.TabIndex = 265;
            this.pbSoloM1.TabStop = false;
            this.pbSoloM1.Click += new EventHandler(this.pbSoloM1_Click);
            // 
            // lblSoloM1
            // 
            this.lblSoloM1.AutoSize = true;
            this.lblSoloM1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSoloM1.Location = new Point(324, 137);
            this.lblSoloM1.Name = "lblSoloM1";
            this.lblSoloM1.Size = new Size(160, 17);
            this.lblSoloM1.TabIndex = 266;
            this.lblSoloM1.Text = "SOLO USAR MONEDA M1";
            // 
            // txtFecha
            // 
            this.txtFecha.BorderStyle = BorderStyle.FixedSingle;
            this.txtFecha.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFecha.Location = new Point(16, 129);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new Size(256, 33);
            this.txtFecha.TabIndex = 260;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(16, 113);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 13);
            this.label2.TabIndex = 261;
            this.label2.Text = "FECHA";
            // 
            // txtCorteX
            // 
            this.txtCorteX.BorderStyle = BorderStyle.FixedSingle;
            this.txtCorteX.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCorteX.Location = new Point(540, 285);
            this.txtCorteX.Name = "txtCorteX";
            this.txtCorteX.ReadOnly = true;
            this.txtCorteX.Size = new Size(200, 33);
            this.txtCorteX.TabIndex = 258;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(540, 269);
            this.label8.Name = "label8";
            this.label8.Size = new Size(50, 13);
            this.label8.TabIndex = 259;
            this.label8.Text = "CORTE X";
            // 
            // txtCorteZ
            // 
            this.txtCorteZ.BorderStyle = BorderStyle.FixedSingle;
            this.txtCorteZ.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCorteZ.Location = new Point(278, 285);
            this.txtCorteZ.Name = "txtCorteZ";
            this.txtCorteZ.ReadOnly = true;
            this.txtCorteZ.Size = new Size(256, 33);
            this.txtCorteZ.TabIndex = 256;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(278, 269);
            this.label7.Name = "label7";
            this.label7.Size = new Size(50, 13);
            this.label7.TabIndex = 257;
            this.label7.Text = "CORTE Z";
            // 
            // txtCaja
            // 
            this.txtCaja.BorderStyle = BorderStyle.FixedSingle;
            this.txtCaja.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCaja.Location = new Point(16, 285);
            this.txtCaja.Name = "txtCaja";
            this.txtCaja.ReadOnly = true;
            this.txtCaja.Size = new Size(256, 33);
            this.txtCaja.TabIndex = 252;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(16, 269);
            this.label5.Name = "label5";
            this.label5.Size = new Size(33, 13);
            this.label5.TabIndex = 253;
            this.label5.Text = "CAJA";
            // 
            // txtSucursal
            // 
            this.txtSucursal.BorderStyle = BorderStyle.FixedSingle;
            this.txtSucursal.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSucursal.Location = new Point(16, 233);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.ReadOnly = true;
            this.txtSucursal.Size = new Size(724, 33);
            this.txtSucursal.TabIndex = 250;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(16, 217);
            this.label4.Name = "label4";
            this.label4.Size = new Size(61, 13);
            this.label4.TabIndex = 251;
            this.label4.Text = "SUCURSAL";
            // 
            // txtUsuario
            // 
            this.txtUsuario.BorderStyle = BorderStyle.FixedSingle;
            this.txtUsuario.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtUsuario.Location = new Point(16, 181);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new Size(724, 33);
            this.txtUsuario.TabIndex = 246;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(16, 165);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 247;
            this.label1.Text = "USUARIO";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.BorderStyle = BorderStyle.FixedSingle;
            this.txtTipoCambio.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoCambio.Location = new Point(540, 51);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Size = new Size(200, 33);
            this.txtTipoCambio.TabIndex = 244;
            this.txtTipoCambio.KeyDown += new KeyEventHandler(this.TxtTipoCambio_KeyDown);
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.AutoSize = true;
            this.lblTipoCambio.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoCambio.Location = new Point(540, 35);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Size = new Size(93, 13);
            this.lblTipoCambio.TabIndex = 245;
            this.lblTipoCambio.Text = "TIPO DE CAMBIO";
            // 
            // pbMoneda2
            // 
            this.pbMoneda2.Cursor = Cursors.Hand;
            this.pbMoneda2.ErrorImage = null;
            this.pbMoneda2.Image = Resources.flagusaa32;
            this.pbMoneda2.InitialImage = null;
            this.pbMoneda2.Location = new Point(278, 42);
            this.pbMoneda2.Name = "pbMoneda2";
            this.pbMoneda2.Size = new Size(50, 50);
            this.pbMoneda2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbMoneda2.TabIndex = 243;
            this.pbMoneda2.TabStop = false;
            // 
            // pbMoneda1
            // 
            this.pbMoneda1.Cursor = Cursors.Hand;
            this.pbMoneda1.ErrorImage = null;
            this.pbMoneda1.Image = Resources.flagmexico32;
            this.pbMoneda1.InitialImage = null;
            this.pbMoneda1.Location = new Point(16, 42);
            this.pbMoneda1.Name = "pbMoneda1";
            this.pbMoneda1.Size = new Size(50, 50);
            this.pbMoneda1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbMoneda1.TabIndex = 242;
            this.pbMoneda1.TabStop = false;
            // 
            // txtFondoM2
            // 
            this.txtFondoM2.BorderStyle = BorderStyle.FixedSingle;
            this.txtFondoM2.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFondoM2.Location = new Point(334, 51);
            this.txtFondoM2.Name = "txtFondoM2";
            this.txtFondoM2.Size = new Size(200, 33);
            this.txtFondoM2.TabIndex = 11;
            this.txtFondoM2.Text = "0";
            this.txtFondoM2.KeyDown += new KeyEventHandler(this.TxtFondoM2_KeyDown);
            // 
            // lblFondoM2
            // 
            this.lblFondoM2.AutoSize = true;
            this.lblFondoM2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFondoM2.Location = new Point(331, 35);
            this.lblFondoM2.Name = "lblFondoM2";
            this.lblFondoM2.Size = new Size(66, 13);
            this.lblFondoM2.TabIndex = 14;
            this.lblFondoM2.Text = "FONDO M2";
            // 
            // txtFondoM1
            // 
            this.txtFondoM1.BorderStyle = BorderStyle.FixedSingle;
            this.txtFondoM1.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFondoM1.Location = new Point(72, 51);
            this.txtFondoM1.Name = "txtFondoM1";
            this.txtFondoM1.Size = new Size(200, 33);
            this.txtFondoM1.TabIndex = 10;
            this.txtFondoM1.Text = "0";
            this.txtFondoM1.KeyDown += new KeyEventHandler(this.TxtFondoM1_KeyDown);
            // 
            // lblFondoM1
            // 
            this.lblFondoM1.AutoSize = true;
            this.lblFondoM1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFondoM1.Location = new Point(69, 35);
            this.lblFondoM1.Name = "lblFondoM1";
            this.lblFondoM1.Size = new Size(66, 13);
            this.lblFondoM1.TabIndex = 13;
            this.lblFondoM1.Text = "FONDO M1";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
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
            // pbNube
            // 
            this.pbNube.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbNube.Cursor = Cursors.Hand;
            this.pbNube.ErrorImage = null;
            this.pbNube.Image = Resources.nubeimportar40;
            this.pbNube.InitialImage = null;
            this.pbNube.Location = new Point(732, 12);
            this.pbNube.Name = "pbNube";
            this.pbNube.Size = new Size(40, 40);
            this.pbNube.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbNube.TabIndex = 344;
            this.pbNube.TabStop = false;
            this.pbNube.Visible = false;
            // 
            // frmEditarAperturaCaja
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 411);
            this.Controls.Add(this.pbNube);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarAperturaCaja";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "APERTURA DE CAJA";
            this.Shown += new EventHandler(this.FrmEditarAperturaCaja_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmEditarAperturaCaja_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pbSoloM1)).EndInit();
            ((ISupportInitialize)(this.pbMoneda2)).EndInit();
            ((ISupportInitialize)(this.pbMoneda1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pbNube)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
