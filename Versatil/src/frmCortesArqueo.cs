/*
 * Counts the cash in two currencies and the amounts of other payment forms for one X corte,
 * compares them with the expected balances, and then closes that corte. Shown runs Inicializar,
 * which loads the branch, terminal, payment-form, currency and expected-total state that every
 * later step reads. Each count box and each grid edit recalculates the counted totals and signed
 * differences into shared fields such as _efectivoingresado and _diferenciapesos. CerrarCorteX
 * validates the count and asks for confirmation. It then sends the corte update and the
 * distribution built by GuardarDistribucion in one stored-procedure call, books automatic vault
 * withdrawals from the same boxes and grids, prints, mails and syncs. The caller sets the public
 * ids and flags before the form is shown and can read claseTemporalv.CorteCerrado afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Expected totals are read through _IdSucursalX and _IdTerminalX. The close writes under
    /// _idsuco and _idtero, which Inicializar reads from ClassO, so both pairs should refer to the
    /// same branch and terminal.
    /// </summary>
    public class frmCortesArqueo : Form
    {
        /// <summary>
        /// Shared helper used here for zero-default parsing (Int32v0, Dec0), grid and table row
        /// checks, currency conversion and the Clocal connection argument passed to local reads.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region CONTROLES INICIALIZACION
        /// <summary>
        /// The corte being counted. It labels the form, filters every expected-total read, numbers
        /// the withdrawal folios and keys the saved corte, distribution and withdrawal rows.
        /// </summary>
        public int _IdCorteX { get; set; }
        /// <summary>
        /// Only passed through. The distribution inserts and every automatic withdrawal carry it
        /// next to _IdCorteX.
        /// </summary>
        public int _IdCorteZ { get; set; }
        /// <summary>
        /// Used for the cloud reads in RefreshTotales, the summary and printed totals, and the mail
        /// header and body.
        /// </summary>
        public int _IdSucursalX { get; set; }
        /// <summary>
        /// Appears only in calls together with _IdSucursalX and _IdCorteX.
        /// </summary>
        public int _IdTerminalX { get; set; }
        /// <summary>
        /// When true, RefreshTotales reads through ClassCx with branch, terminal and corte. When
        /// false, it reads through ClassCxLoc with the corte only. The flag is also forwarded to
        /// the report builders.
        /// </summary>
        public Boolean _Nube { get; set; }
        /// <summary>
        /// Read once in Inicializar. When false, the RESUMEN box stays empty until Retiros rebuilds
        /// it.
        /// </summary>
        public Boolean _VerTotales { get; set; }
        /// <summary>
        /// Public so the question dialog, which receives this form, can write the answer back.
        /// BorrarForma and ValidarCerrarCorteX clear it before asking and read it after the dialog
        /// returns.
        /// </summary>
        public Boolean _Respuesta { get; set; }
        #endregion
        #region FIELDS
        /// <summary>
        /// Branch and terminal ids taken from ClassO in Inicializar. They go into the save queries,
        /// the distribution deletes and the stored-procedure names.
        /// </summary>
        int _idsuco;
        int _idtero;
        /// <summary>
        /// Terminal number followed by its letter, for example 4 and "B" give "4B". It is stored
        /// with the cash distribution row.
        /// </summary>
        string _terminal;
        /// <summary>
        /// Expected cash in the first currency, income minus withdrawals. Only RefreshTotales
        /// assigns it.
        /// </summary>
        decimal _efectivocorte;
        /// <summary>
        /// Counted cash in the first currency. It is rewritten on every recount by
        /// CalcularTotalesEfectivo and saved by GuardarDistribucion.
        /// </summary>
        decimal _efectivoingresado;
        /// <summary>
        /// Counted minus expected cash, signed and rounded to 2 decimals. _diferenciadolar is that
        /// amount divided by _tipocambio.
        /// </summary>
        decimal _diferenciapesos;
        decimal _diferenciadolar;
        /// <summary>
        /// Other-form counterparts of the cash fields. RefreshTotales sets _otroscorte, and
        /// CalcularTotalesOtros sets the counted total and both differences.
        /// </summary>
        decimal _otroscorte;
        decimal _otrosingresado;
        decimal _diferenciaotrospesos;
        decimal _diferenciaotrosdolar;
        /// <summary>
        /// The second currency's rate, read once in CargarMonedas. It drives every conversion and
        /// difference and is stored as text with each distribution row.
        /// </summary>
        decimal _tipocambio;
        /// <summary>
        /// Catalog ids of the first and second currency. Each one tags the saved other-form rows
        /// and withdrawals of its currency.
        /// </summary>
        int _idm1;
        int _idm2;
        /// <summary>
        /// Holds the DateTime default until CerrarCorteX assigns it. The four withdrawal methods
        /// read it, so they only make sense after that assignment.
        /// </summary>
        DateTime _fechacierre;
        /// <summary>
        /// Replaced in Inicializar by a fresh instance. It supplies the branch, terminal, user id,
        /// user name and the permission data checked throughout the form.
        /// </summary>
        claseMireDor ClassO = new claseMireDor(1);
        /// <summary>
        /// Gives the next vault-withdrawal id and the script that advances that counter, both
        /// called with argument 1.
        /// </summary>
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        /// <summary>
        /// These three stay null until Inicializar builds them from the branch and terminal ids, so
        /// nothing that reads them can run before Shown.
        /// </summary>
        claseAmbCorXLocal ClassAmbCxLoc;
        claseSucursalesaLocal ClassSucLoc;
        claseSucursalesTerminalesLocal ClassSucTLoc;
        /// <summary>
        /// Reads the branch's ticket format, which is handed to the count printout.
        /// </summary>
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        /// <summary>
        /// ClassCxLoc serves the local reads, the save and delete scripts and the folios. ClassCx
        /// is used only for the cloud reads in RefreshTotales.
        /// </summary>
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseCortesX ClassCx = new claseCortesX();
        /// <summary>
        /// The initial instances are used only to look up the currency ids. CargarMonedas replaces
        /// both with instances loaded for those ids.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        /// <summary>
        /// First fills the combo. Formas and the cash withdrawal methods later replace it with the
        /// form they need, so its contents depend on the last of those calls.
        /// </summary>
        claseCatFormaDePagoLocal ClassFormasLoc = new claseCatFormaDePagoLocal();
        /// <summary>
        /// Reads the mail recipients registered under a key.
        /// </summary>
        claseCorreosMonitoresLocal ClassCorrMonLoc = new claseCorreosMonitoresLocal();
        /// <summary>
        /// ClassImprimir sends printouts. ClassImprimir80mm returns text blocks that fill the
        /// summary tab and the mail body.
        /// </summary>
        claseImprimirCortes ClassImprimir = new claseImprimirCortes();
        claseImprimir80mmCortes ClassImprimir80mm = new claseImprimir80mmCortes();
        /// <summary>
        /// Provides permission checks, alerts and the cloud sync call.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Runs a built script through LlamarSp under a named procedure and reports success as a
        /// Boolean.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region CONTROLES SCREEN
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtMN1000;
        private System.Windows.Forms.TextBox txtMN20;
        private System.Windows.Forms.TextBox txtMN50;
        private System.Windows.Forms.TextBox txtMN100;
        private System.Windows.Forms.TextBox txtMN200;
        private System.Windows.Forms.TextBox txtMN500;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtMorrallaPesos;
        private System.Windows.Forms.TextBox txtMN10;
        private System.Windows.Forms.TabControl tabEfectivo;
        private System.Windows.Forms.TabPage tpPesos;
        private System.Windows.Forms.TabPage tpDolar;
        private System.Windows.Forms.Label lblMN1000;
        private System.Windows.Forms.Label lblMorrallaPesos;
        private System.Windows.Forms.Label lblMN10;
        private System.Windows.Forms.Label lblMN20;
        private System.Windows.Forms.Label lblMN50;
        private System.Windows.Forms.Label lblMN100;
        private System.Windows.Forms.Label lblMN200;
        private System.Windows.Forms.Label lblMN500;
        private System.Windows.Forms.Label lblMorrallaDolar;
        private System.Windows.Forms.Label lblUS1;
        private System.Windows.Forms.Label lblUS2;
        private System.Windows.Forms.Label lblUS5;
        private System.Windows.Forms.Label lblUS10;
        private System.Windows.Forms.Label lblUS20;
        private System.Windows.Forms.Label lblUS50;
        private System.Windows.Forms.Label lblUS100;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtMorrallaDolar;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtUS1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtUS2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtUS20;
        private System.Windows.Forms.TextBox txtUS5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtUS50;
        private System.Windows.Forms.TextBox txtUS10;
        private System.Windows.Forms.TextBox txtUS100;
        private System.Windows.Forms.Label lblPesosTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDolarTotal;
        private System.Windows.Forms.Label lblTipoCambio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDolarTotalMN;
        private System.Windows.Forms.GroupBox gbEfectivo;
        private System.Windows.Forms.Label lblTotalIingresado;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblCorteX;
        private System.Windows.Forms.Label lblDiferenciaNombre;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDiferencia;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblEfectivoCorte;
        private System.Windows.Forms.GroupBox gbOtros;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblOtrosCorte;
        private System.Windows.Forms.Label lblDiferenciaOtros;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblDiferenciaNombreOtros;
        private System.Windows.Forms.Label lblTotalIingresadoOtros;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TabControl tabOtros;
        private System.Windows.Forms.TabPage tpOtrosPesos;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTotalOP;
        private System.Windows.Forms.DataGridView dgvOtrosPesos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFormaM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadFormaM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdFormaM1;
        private System.Windows.Forms.TabPage tpOtrosDolar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDolarTotalOtrosMN;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblTotalOD;
        private System.Windows.Forms.DataGridView dgvOtrosDolar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFormaM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadFormaM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdFormaM2;
        private System.Windows.Forms.ComboBox cbFormaPago;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabMaster;
        private System.Windows.Forms.TabPage tpResumen;
        private System.Windows.Forms.TabPage tpArqueo;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtCorteTotales;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnBorrarForma;
        private Panel panel14;
        private PictureBox pictureBox14;
        private Button btnIncluirForma;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnRetiros;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnCerrarCorte;
        #endregion
        /// <summary>
        /// Only the controls are built here. Everything that needs data waits for Inicializar on
        /// Shown.
        /// </summary>
        public frmCortesArqueo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The form is stretched a little past the working area on every side. The offsets hide the
        /// window border.
        /// </summary>
        private void FrmCortesArqueo_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);
            // Example: a working area of 1366 by 728 gives a form of 1386 by 738 placed at x =
            // -10.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// Form shortcuts work because KeyPreview is on: Page Down closes the corte, Insert adds a
        /// payment form, Escape closes without saving.
        /// </summary>
        private void FrmCortesArqueo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key.
                case Keys.Next:
                    CerrarCorteX();
                    break;
                case Keys.Insert:
                    // Insert adds the combo's current form to whichever other-forms tab is open.
                    Formas();
                    break;
                case Keys.Escape:
                    // Escape skips every close step, so CorteCerrado keeps the false that
                    // Inicializar set.
                    this.Close();
                    break;
            }
        }
        private void FrmCortesArqueo_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void btnCerrarCorte_Click(object sender, EventArgs e)
        {
            // Same path as Page Down. Validation and the confirmation question happen inside
            // CerrarCorteX.
            CerrarCorteX();
        }
        private void btnRetiros_Click(object sender, EventArgs e)
        {
            // After the chosen dialog closes, Retiros reloads the expected totals and
            // recalculates.
            Retiros();
        }
        /// <summary>
        /// Each tab puts focus on its largest denomination so counting can start straight away.
        /// </summary>
        private void tabContadorEfectivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabEfectivo.SelectedIndex)
            {
                case 0:
                    txtMN1000.Focus();
                    break;
                case 1:
                    txtUS100.Focus();
                    break;
            }
        }
        private void btnIncluirForma_Click(object sender, EventArgs e)
        {
            // Same as the Insert shortcut.
            Formas();
        }
        private void btnBorrarForma_Click(object sender, EventArgs e)
        {
            // The confirmation question is asked inside BorrarForma.
            BorrarForma();
        }
        private void dgvOtrosPesos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Both grids disallow user row deletion, so Delete goes through BorrarForma and
                // its question. BorrarForma picks the grid from tabOtros.SelectedIndex, not from
                // the sender.
                case Keys.Delete:
                    BorrarForma();
                    break;
            }
        }
        private void dgvOtrosDolar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    BorrarForma();
                    break;
            }
        }
        private void dgvOtrosPesos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Totals change only when an edit ends, so a value still being typed is not counted
            // yet.
            CalcularTotalesOtros();
        }
        private void dgvOtrosDolar_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalcularTotalesOtros();
        }
        private void dgvOtrosPesos_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Shows the line value only for a positive count; zero, blank or unparsable text leaves
        /// just "=". The running total is recalculated in every case.
        /// </summary>
        private void txtMN1000_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            // Reset first, so clearing the box or typing a letter removes the old line value.
            lblMN1000.Text = "=";
            try
            {
                // Convert.ToInt32 throws on blank or non-numeric text, and the empty catch leaves
                // the "=" just set.
                cantidad = Convert.ToInt32(txtMN1000.Text);
                if (cantidad > 0)
                {
                    // The face value times the count, padded to 14 characters so the amounts line
                    // up in the fixed-width font. Example: 4 gives "4,000.00" right-aligned.
                    lblMN1000.Text = "=$" + (1000 * cantidad).ToString("###,##0.00").PadLeft(14);
                }
            }
            catch (Exception)
            {
            }
            // Placed outside the try, so the totals update even when this box did not parse.
            CalcularTotalesEfectivo();
        }
        private void txtMN500_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblMN500.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtMN500.Text);
                if (cantidad > 0)
                {
                    // Example: 7 gives 3,500.00.
                    lblMN500.Text = "=$" + (500 * cantidad).ToString("###,##0.00").PadLeft(14);
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtMN200_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblMN200.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtMN200.Text);
                if (cantidad > 0)
                {
                    // Example: 12 gives 2,400.00.
                    lblMN200.Text = "=$" + (200 * cantidad).ToString("###,##0.00").PadLeft(14);
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtMN100_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblMN100.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtMN100.Text);
                if (cantidad > 0)
                {
                    // Example: 25 gives 2,500.00.
                    lblMN100.Text = "=$" + (100 * cantidad).ToString("###,##0.00").PadLeft(14);
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtMN50_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblMN50.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtMN50.Text);
                if (cantidad > 0)
                {
                    // Example: 9 gives 450.00.
                    lblMN50.Text = "=$" + (50 * cantidad).ToString("###,##0.00").PadLeft(14);
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtMN20_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblMN20.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtMN20.Text);
                if (cantidad > 0)
                {
                    // Example: 15 gives 300.00.
                    lblMN20.Text = "=$" + (20 * cantidad).ToString("###,##0.00").PadLeft(14);
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtMN10_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblMN10.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtMN10.Text);
                if (cantidad > 0)
                {
                    // Example: 6 gives 60.00.
                    lblMN10.Text = "=$" + (10 * cantidad).ToString("###,##0.00").PadLeft(14);
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        /// <summary>
        /// Loose change accepts decimals, unlike the note boxes.
        /// </summary>
        private void txtMorrallaPesos_TextChanged(object sender, EventArgs e)
        {
            decimal m = 0;
            lblMorrallaPesos.Text = "=";
            try
            {
                // Parsed as a decimal in the current culture, so 37.50 shows as 37.50. A zero or
                // negative amount leaves just "=".
                m = Convert.ToDecimal(txtMorrallaPesos.Text);
                if (m > 0)
                {
                    lblMorrallaPesos.Text = "=$" + m.ToString("###,##0.00").PadLeft(14);
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        /// <summary>
        /// Second-currency lines add that currency's symbol so they are not mistaken for
        /// first-currency amounts.
        /// </summary>
        private void txtUS100_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblUS100.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtUS100.Text);
                if (cantidad > 0)
                {
                    // Example: 3 gives 300.00, then a space and the second currency's symbol from
                    // the instance CargarMonedas loaded.
                    lblUS100.Text = "=$" + (100 * cantidad).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtUS50_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblUS50.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtUS50.Text);
                if (cantidad > 0)
                {
                    // Example: 4 gives 200.00.
                    lblUS50.Text = "=$" + (50 * cantidad).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtUS20_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblUS20.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtUS20.Text);
                if (cantidad > 0)
                {
                    // Example: 11 gives 220.00.
                    lblUS20.Text = "=$" + (20 * cantidad).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtUS10_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblUS10.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtUS10.Text);
                if (cantidad > 0)
                {
                    // Example: 5 gives 50.00.
                    lblUS10.Text = "=$" + (10 * cantidad).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtUS5_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblUS5.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtUS5.Text);
                if (cantidad > 0)
                {
                    // Example: 13 gives 65.00.
                    lblUS5.Text = "=$" + (5 * cantidad).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtUS2_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblUS2.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtUS2.Text);
                if (cantidad > 0)
                {
                    // Example: 9 gives 18.00.
                    lblUS2.Text = "=$" + (2 * cantidad).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtUS1_TextChanged(object sender, EventArgs e)
        {
            int cantidad = 0;
            lblUS1.Text = "=";
            try
            {
                cantidad = Convert.ToInt32(txtUS1.Text);
                if (cantidad > 0)
                {
                    // The face value is 1, so the count is the amount: 8 gives 8.00.
                    lblUS1.Text = "=$" + (cantidad).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        private void txtMorrallaDolar_TextChanged(object sender, EventArgs e)
        {
            lblMorrallaDolar.Text = "=";
            try
            {
                decimal morralla = Convert.ToDecimal(txtMorrallaDolar.Text);
                if (morralla > 0)
                {
                    // Loose change in the second currency is an amount, shown with that currency's
                    // symbol.
                    lblMorrallaDolar.Text = "=$" + morralla.ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
                }
            }
            catch (Exception)
            {
            }
            CalcularTotalesEfectivo();
        }
        /// <summary>
        /// Enter moves down the denominations from largest to smallest. The last box switches to
        /// the other currency tab, which then focuses its first box.
        /// </summary>
        private void txtMN1000_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus. The key is not marked handled, and the form's own KeyDown
            // has no Enter case.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtMN500.Focus();
                    break;
            }
        }
        private void txtMN500_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtMN200.Focus();
                    break;
            }
        }
        private void txtMN200_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtMN100.Focus();
                    break;
            }
        }
        private void txtMN100_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtMN50.Focus();
                    break;
            }
        }
        private void txtMN50_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtMN20.Focus();
                    break;
            }
        }
        private void txtMN20_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtMN10.Focus();
                    break;
            }
        }
        private void txtMN10_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // After the smallest note, Enter goes to the loose-change box, whose handler
                    // switches tabs.
                    txtMorrallaPesos.Focus();
                    break;
            }
        }
        /// <summary>
        /// Moving to tab 1 raises SelectedIndexChanged, and that handler puts focus on the largest
        /// second-currency note.
        /// </summary>
        private void txtMorrallaPesos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tabEfectivo.SelectedIndex = 1;
                    break;
            }
        }
        private void txtUS100_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // The second-currency chain follows the same pattern: 100, 50, 20, 10, 5, 2,
                    // 1, then loose change.
                    txtUS50.Focus();
                    break;
            }
        }
        private void txtUS50_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtUS20.Focus();
                    break;
            }
        }
        private void txtUS20_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtUS10.Focus();
                    break;
            }
        }
        private void txtUS10_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtUS5.Focus();
                    break;
            }
        }
        private void txtUS5_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtUS2.Focus();
                    break;
            }
        }
        private void txtUS2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtUS1.Focus();
                    break;
            }
        }
        private void txtUS1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtMorrallaDolar.Focus();
                    break;
            }
        }
        /// <summary>
        /// The second-currency tab returns to the first, so Enter cycles through both counts.
        /// </summary>
        private void txtMorrallaDolar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    tabEfectivo.SelectedIndex = 0;
                    break;
            }
        }
        /// <summary>
        /// Runs on Shown, not in the constructor, so the caller has already set the public ids and
        /// flags. The sequence must stay: branch and terminal context, then payment forms, then
        /// currencies, then totals.
        /// </summary>
        private void Inicializar()
        {
            // Cleared before anything that can fail, so a caller that reads it after an early
            // Escape sees false.
            claseTemporalv.CorteCerrado = false;
            // A fresh ClassO is read, so branch, terminal, user and permissions reflect the moment
            // the form opens.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // Branch, terminal and corte settings load from the ids just read. ClassAmbCxLoc
            // supplies the arqueo form id and every print, mail and float switch used later.
            ClassSucLoc = new claseSucursalesaLocal(_idsuco);
            ClassSucTLoc = new claseSucursalesTerminalesLocal(_idtero);
            ClassAmbCxLoc = new claseAmbCorXLocal(_idsuco);
            _terminal = ClassSucTLoc.Numero.ToString() + ClassSucTLoc.Letra;
            // Example: corte 58 shows "CORTE X 58".
            lblCorteX.Text = "CORTE X " + _IdCorteX.ToString();
            // DisplayMember and ValueMember are set before DataSource. The bound rows then show
            // the internal description, and SelectedValue yields cat_id, which Formas converts to
            // int.
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            // The list holds the payment forms allowed for counting, excluding the one used for
            // the cash count.
            cbFormaPago.DataSource = ClassFormasLoc.LeerFormasDePagoVentasFormateadasArqueo(ClassAmbCxLoc.IdFormaPagoArqueo);
            // The list is assumed to have at least one entry. SelectedIndex 0 throws on an empty
            // list.
            cbFormaPago.SelectedIndex = 0;
            // Currencies must load before RefreshTotales, because the labels there use the first
            // currency's symbol.
            CargarMonedas();
            RefreshTotales();
            // The grids are still empty here, so the counted other-form total is 0. The difference
            // is then minus _otroscorte, which shows as FALTA whenever the expected other-form
            // balance is positive.
            CalcularTotalesOtros();
            // The same 40 and false go to BodyTotales in Retiros and EnviarCorreo, so the summary
            // text is built the same way each time.
            int wPapel = 40;
            Boolean wDetalle = false;
            if (_VerTotales)
            {
                // Uses the public ids and "x" as the corte type. When _VerTotales is false, the
                // RESUMEN box stays empty.
                txtCorteTotales.Text = ClassImprimir80mm.BodyTotales(_IdSucursalX, _IdTerminalX, _IdCorteX, "x", wPapel, _Nube, wDetalle);
            }
        }
        /// <summary>
        /// Loads both currencies and the exchange rate. Every conversion and difference on the form
        /// uses the rate read here once; a rate changed later is not picked up while the form is
        /// open.
        /// </summary>
        private void CargarMonedas()
        {
            // LeerMonedaUnoId is called on the placeholder instance, and its result loads the real
            // one. The same two steps follow for the second currency.
            _idm1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(_idm1);
            _idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(_idm2);
            // The rate belongs to the second currency. With MULTIPLICACION, a second-currency
            // amount times this rate gives its first-currency value.
            _tipocambio = ClassM2Loc.TipoCambio;
            // Example: 17.5 shows "TC 17.50".
            lblTipoCambio.Text = "TC " + _tipocambio.ToString("##0.00");
        }
        /// <summary>
        /// Builds the two expected balances that the counts are compared against. The cash block
        /// reads movements of the arqueo form id. The other block reads the Otros variants with the
        /// same id. Each block adds six income totals and subtracts four outflow totals.
        /// </summary>
        private void RefreshTotales()
        {
            #region EFECTIVO
            decimal efectivov1 = 0;
            decimal efectivoentradas1 = 0;
            decimal efectivoacreditos1 = 0;
            decimal efectivoaapartados1 = 0;
            decimal efectivoadomicilios1 = 0;
            decimal efectivoafacturas1 = 0;
            decimal tventaefectivocorte = 0;
            decimal efectivoretiros1 = 0;
            decimal efectivoretirosboveda1 = 0;
            decimal efectivopagosaproveedores1 = 0;
            decimal efectivovalesaempleados1 = 0;
            decimal tretirosefectivos = 0;
            // _Nube chooses where the totals are read from. The cloud reader needs branch,
            // terminal and corte ids, while the local reader needs only the corte id.
            if (_Nube)
            {
                // Every cash reader is filtered by IdFormaPagoArqueo, the form that the cash count
                // stands for.
                efectivov1 = ClassCx.LeerFormaPagoX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoentradas1 = ClassCx.LeerEntradaX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoacreditos1 = ClassCx.LeerAbonoCreditoX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoaapartados1 = ClassCx.LeerAbonoApartadoX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoadomicilios1 = ClassCx.LeerAbonoDomicilioX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoafacturas1 = ClassCx.LeerAbonoFacturaX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                // Six income readers are summed: the form's sales, the entries and the four abono
                // totals.
                tventaefectivocorte = efectivov1 + efectivoentradas1 + efectivoacreditos1 + efectivoaapartados1 + efectivoadomicilios1 + efectivoafacturas1;
                // When SumarFondoAVenta is set, the opening float in both currencies (the second
                // one already converted to the first) counts as expected cash. The count then has
                // to include the float as well. The "otros" block never adds the float.
                if (ClassAmbCxLoc.SumarFondoAVenta)
                {
                    tventaefectivocorte += ClassCx.LeerAperturaM1X(_IdSucursalX, _IdTerminalX, _IdCorteX);
                    tventaefectivocorte += ClassCx.LeerAperturaM2toM1X(_IdSucursalX, _IdTerminalX, _IdCorteX);
                }
                efectivoretiros1 = ClassCx.LeerRetiroX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoretirosboveda1 = ClassCx.LeerRetiroBovedaX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivopagosaproveedores1 = ClassCx.LeerPagoaProveedorX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivovalesaempleados1 = ClassCx.LeerValeaEmpleadoX(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                // Four outflows are summed: withdrawals, vault withdrawals, supplier payments and
                // employee vouchers.
                tretirosefectivos = efectivoretiros1 + efectivoretirosboveda1 + efectivopagosaproveedores1 + efectivovalesaempleados1;
            }
            else
            {
                // The local branch matches the cloud one call for call, keyed only by the corte
                // id.
                efectivov1 = ClassCxLoc.LeerFormaPagoX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoentradas1 = ClassCxLoc.LeerEntradaX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoacreditos1 = ClassCxLoc.LeerAbonoCreditoX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoaapartados1 = ClassCxLoc.LeerAbonoApartadoX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoadomicilios1 = ClassCxLoc.LeerAbonoDomicilioX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoafacturas1 = ClassCxLoc.LeerAbonoFacturaX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                tventaefectivocorte = efectivov1 + efectivoentradas1 + efectivoacreditos1 + efectivoaapartados1 + efectivoadomicilios1 + efectivoafacturas1;
                if (ClassAmbCxLoc.SumarFondoAVenta)
                {
                    // The two floats are read into locals first. The result is the same as in the
                    // cloud branch.
                    decimal fondom1 = ClassCxLoc.LeerAperturaM1X(_IdCorteX);
                    decimal fondom2 = ClassCxLoc.LeerAperturaM2toM1X(_IdCorteX);
                    tventaefectivocorte += fondom1;
                    tventaefectivocorte += fondom2;
                }
                efectivoretiros1 = ClassCxLoc.LeerRetiroX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivoretirosboveda1 = ClassCxLoc.LeerRetiroBovedaX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivopagosaproveedores1 = ClassCxLoc.LeerPagoaProveedorX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                efectivovalesaempleados1 = ClassCxLoc.LeerValeaEmpleadoX(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                tretirosefectivos = efectivoretiros1 + efectivoretirosboveda1 + efectivopagosaproveedores1 + efectivovalesaempleados1;
            }
            #endregion
            #region OTROS
            decimal otrosv1 = 0;
            decimal otrosentradas1 = 0;
            decimal otrosacreditos1 = 0;
            decimal otrosaapartados1 = 0;
            decimal otrosadomicilios1 = 0;
            decimal otrosafacturas1 = 0;
            decimal tventaotroscorte = 0;
            decimal otrosretiros1 = 0;
            decimal otrosretirosboveda1 = 0;
            decimal otrospagosaproveedores1 = 0;
            decimal otrosvalesaempleados1 = 0;
            decimal tretirosotros = 0;
            // The Otros block makes the same cloud-or-local choice with the same ten reads, but
            // has no float step.
            if (_Nube)
            {
                otrosv1 = ClassCx.LeerFormaPagoXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosentradas1 = ClassCx.LeerEntradaXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosacreditos1 = ClassCx.LeerAbonoCreditoXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosaapartados1 = ClassCx.LeerAbonoApartadoXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosadomicilios1 = ClassCx.LeerAbonoDomicilioXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosafacturas1 = ClassCx.LeerAbonoFacturaXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                tventaotroscorte = otrosv1 + otrosentradas1 + otrosacreditos1 + otrosaapartados1 + otrosadomicilios1 + otrosafacturas1;
                otrosretiros1 = ClassCx.LeerRetiroXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosretirosboveda1 = ClassCx.LeerRetiroBovedaXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrospagosaproveedores1 = ClassCx.LeerPagoaProveedorXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosvalesaempleados1 = ClassCx.LeerValeaEmpleadoXOtros(_IdSucursalX, _IdTerminalX, _IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                tretirosotros = otrosretiros1 + otrosretirosboveda1 + otrospagosaproveedores1 + otrosvalesaempleados1;
            }
            else
            {
                otrosv1 = ClassCxLoc.LeerFormaPagoXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosentradas1 = ClassCxLoc.LeerEntradaXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosacreditos1 = ClassCxLoc.LeerAbonoCreditoXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosaapartados1 = ClassCxLoc.LeerAbonoApartadoXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosadomicilios1 = ClassCxLoc.LeerAbonoDomicilioXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosafacturas1 = ClassCxLoc.LeerAbonoFacturaXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                tventaotroscorte = otrosv1 + otrosentradas1 + otrosacreditos1 + otrosaapartados1 + otrosadomicilios1 + otrosafacturas1;
                otrosretiros1 = ClassCxLoc.LeerRetiroXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosretirosboveda1 = ClassCxLoc.LeerRetiroBovedaXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrospagosaproveedores1 = ClassCxLoc.LeerPagoaProveedorXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                otrosvalesaempleados1 = ClassCxLoc.LeerValeaEmpleadoXOtros(_IdCorteX, ClassAmbCxLoc.IdFormaPagoArqueo);
                tretirosotros = otrosretiros1 + otrosretirosboveda1 + otrospagosaproveedores1 + otrosvalesaempleados1;
            }
            #endregion
            // The expected balance for each group is income minus withdrawals. Example: sales
            // 10,000 plus entries 500, minus withdrawals 2,000, gives 8,500.
            _efectivocorte = tventaefectivocorte - tretirosefectivos;
            // Example: other-form income 3,200 and other-form outflows 700 give 2,500.
            _otroscorte = tventaotroscorte - tretirosotros;
            // Without the "vertotalesdeventa" permission the expected totals are hidden. The
            // fields are still filled and are still used for the differences and the saved
            // distribution.
            Boolean wVerTotales = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa", false);
            // Both group boxes hold more than the expected totals. Hiding them also hides the
            // counted totals and the SOBRA or FALTA lines inside them.
            gbEfectivo.Visible = wVerTotales;
            gbOtros.Visible = wVerTotales;
            if (!wVerTotales)
            {

            }
            else
            {
                lblEfectivoCorte.Text = "=$" + _efectivocorte.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo;
                lblOtrosCorte.Text = "=$" + _otroscorte.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo;
            }
        }
        /// <summary>
        /// Recomputes the cash count from every box on each keystroke. A box that does not parse
        /// adds nothing instead of raising an error, so partial input still shows a running total.
        /// </summary>
        private void CalcularTotalesEfectivo()
        {
            #region PESOS
            decimal efectivopesostotaldouble = 0;
            decimal efectivopesostotal = 0;
            // cantidad is reused for every box. A failed conversion throws before the add, so a
            // value left over from the previous box is never added again.
            int cantidad = 0;
            try
            {
                cantidad = Convert.ToInt32(txtMN1000.Text);
                // The decimal literal keeps the product in decimal, so count times face value
                // never overflows int. Example: 3 notes of 1,000 add 3,000.
                efectivopesostotaldouble += cantidad * 1000m;
                efectivopesostotal += cantidad * 1000m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtMN500.Text);
                efectivopesostotaldouble += cantidad * 500m;
                efectivopesostotal += cantidad * 500m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtMN200.Text);
                efectivopesostotaldouble += cantidad * 200m;
                efectivopesostotal += cantidad * 200m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtMN100.Text);
                efectivopesostotaldouble += cantidad * 100m;
                efectivopesostotal += cantidad * 100m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtMN50.Text);
                efectivopesostotaldouble += cantidad * 50m;
                efectivopesostotal += cantidad * 50m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtMN20.Text);
                efectivopesostotaldouble += cantidad * 20m;
                efectivopesostotal += cantidad * 20m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtMN10.Text);
                efectivopesostotaldouble += cantidad * 10m;
                efectivopesostotal += cantidad * 10m;
            }
            catch (Exception)
            {
            }
            try
            {
                // Loose change is an amount, not a piece count, so it is added as entered.
                efectivopesostotaldouble += Convert.ToDecimal(txtMorrallaPesos.Text);
                efectivopesostotal += Convert.ToDecimal(txtMorrallaPesos.Text);
            }
            catch (Exception)
            {
            }
            // Example: 3 of 1,000, 2 of 500 and 12.50 in loose change show 4,012.50 with the first
            // currency's symbol.
            lblPesosTotal.Text = "=$" + efectivopesostotal.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo;
            #endregion
            #region DOLAR
            // efectivodolartotal stays in second-currency units, and efectivodolartotalmn holds
            // its first-currency value.
            decimal efectivodolartotal = 0;
            decimal efectivodolartotalmn = 0;
            try
            {
                cantidad = Convert.ToInt32(txtUS100.Text);
                efectivodolartotal += cantidad * 100m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtUS50.Text);
                efectivodolartotal += cantidad * 50m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtUS20.Text);
                efectivodolartotal += cantidad * 20m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtUS10.Text);
                efectivodolartotal += cantidad * 10m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtUS5.Text);
                efectivodolartotal += cantidad * 5m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtUS2.Text);
                efectivodolartotal += cantidad * 2m;
            }
            catch (Exception)
            {
            }
            try
            {
                cantidad = Convert.ToInt32(txtUS1.Text);
                efectivodolartotal += cantidad * 1m;
            }
            catch (Exception)
            {
            }
            try
            {
                // Second-currency loose change is added as entered, just like the first
                // currency's.
                efectivodolartotal += Convert.ToDecimal(txtMorrallaDolar.Text);
            }
            catch (Exception)
            {
            }
            // The conversion direction comes from the first currency's Operacion setting. Example
            // with 120 in the second currency: MULTIPLICACION at rate 17.50 gives 2,100.00, and
            // DIVISION at rate 0.05 gives 2,400.00. Any other value leaves the converted amount at
            // 0.
            switch (ClassM1Loc.Operacion)
            {
                case "DIVISION":
                    efectivodolartotalmn = Math.Round(efectivodolartotal / _tipocambio, 2);
                    break;
                case "MULTIPLICACION":
                    efectivodolartotalmn = Math.Round(efectivodolartotal * _tipocambio, 2);
                    break;
            }
            // The second-currency total keeps its own symbol. The converted line below uses the
            // first currency's symbol.
            lblDolarTotal.Text = "=$" + efectivodolartotal.ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
            lblDolarTotalMN.Text = "=$" + efectivodolartotalmn.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo;
            #endregion
            // The counted total is kept in the first currency: first-currency cash plus the
            // converted second-currency cash. Example: 4,000 in pesos plus 2,100.00 converted
            // gives 6,100.00.
            _efectivoingresado = efectivopesostotal + efectivodolartotalmn;
            lblTotalIingresado.Text = "=$" + _efectivoingresado.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo;
            // Positive means more money counted than expected (SOBRA), negative means short
            // (FALTA), and exactly zero leaves the neutral "DIFERENCIA" label with no amount.
            _diferenciapesos = Math.Round(_efectivoingresado - _efectivocorte, 2);
            // The difference is also shown in the second currency by always dividing by the rate,
            // whatever Operacion says. Example: ingresado 5,000, corte 4,800, rate 17.50 gives
            // 200.00 and 11.43.
            _diferenciadolar = Math.Round(_diferenciapesos / _tipocambio, 2);
            // The labels are reset on every pass, so a difference that returns to exactly 0 goes
            // back to the neutral text.
            lblDiferenciaNombre.Text = "DIFERENCIA";
            lblDiferencia.Text = "=$";
            if (_diferenciapesos > 0)
            {
                lblDiferenciaNombre.Text = "SOBRA";
                lblDiferencia.Text = "=$" + Math.Abs(_diferenciapesos).ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo + " (" + Math.Abs(_diferenciadolar).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo + ")";
            }
            if (_diferenciapesos < 0)
            {
                // Both branches print absolute values. The sign is carried only by the SOBRA or
                // FALTA caption.
                lblDiferenciaNombre.Text = "FALTA";
                lblDiferencia.Text = "=$" + Math.Abs(_diferenciapesos).ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo + " (" + Math.Abs(_diferenciadolar).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo + ")";
            }
        }
        /// <summary>
        /// Sums the amount column of both other-form grids. Cells that cannot be converted count as
        /// 0 in the totals, and the close validation rejects them later.
        /// </summary>
        private void CalcularTotalesOtros()
        {
            #region PESOS
            decimal otrospesostotaldouble = 0;
            decimal otrospesostotal = 0;
            // Rows hold amounts, not piece counts, so each cell is added as it stands.
            if (dgvOtrosPesos.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dgvOtrosPesos.Rows)
                {
                    decimal importe = 0;
                    try
                    {
                        // Convert.ToDecimal accepts the integer 0 that Formas places as well as
                        // typed numeric text. Anything else falls into the catch and adds 0.
                        importe = Convert.ToDecimal(dr.Cells["dgvcCantidadFormaM1"].Value);
                    }
                    catch (Exception)
                    {
                    }
                    otrospesostotaldouble += importe;
                    otrospesostotal += importe;
                }
            }
            // Example: two rows of 1,200 and 350.50 give 1,550.50.
            lblTotalOP.Text = "=$" + otrospesostotal.ToString("###,##0.00").PadLeft(14) + " MN";
            #endregion
            #region DOLAR
            decimal otrosdolartotal = 0;
            decimal otrosdolartotalmn = 0;
            if (dgvOtrosDolar.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dgvOtrosDolar.Rows)
                {
                    decimal importe = 0;
                    try
                    {
                        importe = Convert.ToDecimal(dr.Cells["dgvcCantidadFormaM2"].Value);
                    }
                    catch (Exception)
                    {
                    }
                    // Second-currency amounts are summed in their own units before any conversion.
                    otrosdolartotal += importe;
                }
            }
            // Uses the same conversion rule as the cash count, so both comparisons use the same
            // rate and direction.
            switch (ClassM1Loc.Operacion)
            {
                case "DIVISION":
                    otrosdolartotalmn = Math.Round(otrosdolartotal / _tipocambio, 2);
                    break;
                case "MULTIPLICACION":
                    otrosdolartotalmn = Math.Round(otrosdolartotal * _tipocambio, 2);
                    break;
            }
            lblTotalOD.Text = "=$" + otrosdolartotal.ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo;
            lblDolarTotalOtrosMN.Text = "=$" + otrosdolartotalmn.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo;
            #endregion
            // Other payment forms are compared on their own against _otroscorte, separately from
            // cash.
            _otrosingresado = otrospesostotal + otrosdolartotalmn;
            // Example: 1,550.50 plus 100 in the second currency at MULTIPLICACION 17.50 (1,750.00)
            // gives 3,300.50.
            lblTotalIingresadoOtros.Text = "=$" + _otrosingresado.ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo;
            _diferenciaotrospesos = Math.Round(_otrosingresado - _otroscorte, 2);
            // Same division rule as _diferenciadolar, so an other-forms difference of 350.00 at
            // rate 17.50 shows 20.00.
            _diferenciaotrosdolar = Math.Round(_diferenciaotrospesos / _tipocambio, 2);
            lblDiferenciaNombreOtros.Text = "DIFERENCIA";
            lblDiferenciaOtros.Text = "=$";
            if (_diferenciaotrospesos > 0)
            {
                lblDiferenciaNombreOtros.Text = "SOBRA";
                lblDiferenciaOtros.Text = "=$" + Math.Abs(_diferenciaotrospesos).ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo + " (" + Math.Abs(_diferenciaotrosdolar).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo + ")";
            }
            if (_diferenciaotrospesos < 0)
            {
                lblDiferenciaNombreOtros.Text = "FALTA";
                lblDiferenciaOtros.Text = "=$" + Math.Abs(_diferenciaotrospesos).ToString("###,##0.00").PadLeft(14) + " " + ClassM1Loc.Simbolo + " (" + Math.Abs(_diferenciaotrosdolar).ToString("###,##0.00").PadLeft(14) + " " + ClassM2Loc.Simbolo + ")";
            }
        }
        /// <summary>
        /// Adds a row for the chosen payment form to the grid of the active tab, with amount 0 and
        /// the catalog id in the hidden column. The same form can be added more than once.
        /// </summary>
        private void Formas()
        {
            // SelectedValue is cat_id because of the ValueMember set in Inicializar.
            int idfp = Convert.ToInt32(cbFormaPago.SelectedValue);
            // This replaces the shared catalog object, so later reads of ClassFormasLoc see this
            // form until it is replaced again.
            ClassFormasLoc = new claseCatFormaDePagoLocal(idfp);
            switch (tabOtros.SelectedIndex)
            {
                case 0:
                    // Values follow the column order: description, amount 0, hidden id. Adding the
                    // same form twice gives two rows, and each becomes its own saved row and
                    // withdrawal.
                    dgvOtrosPesos.Rows.Add(ClassFormasLoc.DescripcionInterna, 0, idfp);
                    // Focus moves to the grid so the amount can be typed at once. No total changes
                    // until that cell's edit ends, since a 0 row adds nothing.
                    dgvOtrosPesos.Focus();
                    break;
                case 1:
                    dgvOtrosDolar.Rows.Add(ClassFormasLoc.DescripcionInterna, 0, idfp);
                    dgvOtrosDolar.Focus();
                    break;
            }
        }
        private void BorrarForma()
        {
            // The active tab of tabOtros picks the grid, whichever control raised the request.
            int x = tabOtros.SelectedIndex;
            switch (x)
            {
                case 0:
                    // Nothing is asked or deleted when the grid has no rows.
                    Boolean w = ClassAb.GridWhithRows(dgvOtrosPesos, 0);
                    if (!w)
                    {
                        break;
                    }
                    // _Respuesta is set by the confirmation dialog. It is reset so that a stale
                    // "yes" from an earlier question cannot confirm this deletion.
                    _Respuesta = false;
                    // The form is passed to the dialog, and that is how _Respuesta on this form
                    // gets set.
                    ClassAv.Alerta(TipoAlerta.Question, "CORTES", "BORRAR FORMA PAGO ?", this);
                    if (!_Respuesta)
                    {
                        break;
                    }
                    // The deleted row is the one holding the first selected cell. Selection is
                    // cell-based in both grids.
                    int fila = dgvOtrosPesos.SelectedCells[0].RowIndex;
                    dgvOtrosPesos.Rows.RemoveAt(fila);
                    // Totals are recalculated at once because removing a row changes the counted
                    // other forms.
                    CalcularTotalesOtros();
                    break;
                case 1:
                    // The second-currency case repeats the same guard, question and removal.
                    Boolean d = ClassAb.GridWhithRows(dgvOtrosDolar, 0);
                    if (!d)
                    {
                        break;
                    }
                    _Respuesta = false;
                    ClassAv.Alerta(TipoAlerta.Question, "CORTES", "BORRAR FORMA PAGO ?", this);
                    if (!_Respuesta)
                    {
                        break;
                    }
                    // As in the first grid, the row of the first selected cell is the one removed.
                    int col = dgvOtrosDolar.SelectedCells[0].RowIndex;
                    dgvOtrosDolar.Rows.RemoveAt(col);
                    CalcularTotalesOtros();
                    break;
            }
        }
        /// <summary>
        /// Closes the X corte. The steps run in order: validate, save the corte and the count in
        /// one call, book the vault withdrawals, print, mail, then sync. It returns early without
        /// changes if validation fails or the save call fails.
        /// </summary>
        private void CerrarCorteX()
        {
            #region VALIDACIONES
            // The false result also covers a user who answers no to the final question, because
            // that question is part of the validation.
            Boolean w = ValidarCerrarCorteX();
            if (!w)
            {
                return;
            }
            #endregion
            #region ACTUALIZAR CORTE X
            this.Cursor = Cursors.WaitCursor;
            // A single close time is captured here and reused for the corte update and every
            // automatic withdrawal, so they all carry the same timestamp.
            _fechacierre = DateTime.Now;
            // These reads use _idsuco, _idtero and ClassAb.Clocal, so the saved figures come from
            // the local store whatever _Nube says.
            decimal cbase = ClassCxLoc.LeerFormaPagoXTotal(_idsuco, _idtero, _IdCorteX, ClassAb.Clocal);
            decimal cvarios = ClassCxLoc.LeerCRxTotal(_idsuco, _idtero, _IdCorteX, 0, ClassAb.Clocal);
            decimal cgiros = ClassCxLoc.LeerCRxTotal(_idsuco, _idtero, _IdCorteX, 1, ClassAb.Clocal);
            decimal cdvarios = ClassCxLoc.LeerDAxTotal(_idsuco, _idtero, _IdCorteX, 0, ClassAb.Clocal);
            decimal cdgiros = ClassCxLoc.LeerDAxTotal(_idsuco, _idtero, _IdCorteX, 1, ClassAb.Clocal);
            // Giro totals, both the CR and the DA sums read with type 1, are taken out of the base
            // before saving. Example: base 10,000, cgiros 1,500, cdgiros 500 gives a saved base of
            // 8,000. The "varios" totals (type 0) stay in the base and are stored only as their
            // own columns.
            cbase = cbase - cgiros - cdgiros;
            // One builder gathers both scripts so they reach the database in a single LlamarSp
            // call.
            StringBuilder sb = new StringBuilder();
            // The corte X update and the distribution script go into one text and one
            // stored-procedure call. They succeed or fail together, and nothing below runs if the
            // call reports failure.
            sb.AppendLine(ClassCxLoc.UpdateCorteXbase(_idsuco, _idtero, _IdCorteX, ClassO.IdUsuario, ClassO.Usuario, _fechacierre, cbase, cvarios, cgiros, cdvarios, cdgiros, 0, ClassAb.Clocal));
            // GuardarDistribucion deletes any earlier distribution rows for this corte before
            // inserting, so closing again replaces the count instead of adding a second copy.
            sb.AppendLine(GuardarDistribucion());
            // The procedure name is built from the branch and terminal ids, for example branch 3
            // and terminal 7 give "updatecxs3t7".
            string nombrespdb = "updatecxs" + _idsuco.ToString() + "t" + _idtero.ToString();
            // Runs against the "local" connection. The upload to the cloud happens only at the
            // end, through SincronizarDB.
            w = ClassC.LlamarSp(nombrespdb, sb.ToString(), "local");
            if (!w)
            {
                // The cursor is restored before the alert. The form stays open with the count
                // intact, so closing can be tried again.
                this.Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Exclamation, "CORTES", "CORTE X NO CERRADO");
                return;
            }
            #endregion
            #region RETIROS EN AUTOMATICO
            // The automatic withdrawals run only after the corte update has succeeded. The order
            // is cash in both currencies first, then other forms in both currencies. Their results
            // are not checked before printing.
            RetirarEfectivoM1();
            RetirarEfectivoM2();
            RetiraraFormasM1();
            RetiraraFormasM2();
            #endregion
            #region IMPRESIONES
            // The reports read the rows just saved, so the printed and mailed count reflects what
            // is stored in the database rather than the screen.
            DataTable dtcx = ClassCxLoc.LeerCorteXSingle(_idsuco, _idtero, _IdCorteX, ClassAb.Clocal);
            DataTable dtefectivo = ClassCxLoc.LeerDistribucionEfectivoX(_idsuco, _idtero, _IdCorteX, ClassAb.Clocal);
            DataTable dtdocumentos = ClassCxLoc.LeerDistribucionOtrosX(_idsuco, _idtero, _IdCorteX, ClassAb.Clocal);
            // The ticket format is read per branch and handed to the count printout.
            DataTable dtftm = ClassTicLoc.LeerFormatoTicket(_idsuco);
            // iss is passed as true to both print calls.
            Boolean iss = true;
            // Printing totals needs its own permission. Without it the permission check returns
            // false, the default passed here.
            Boolean wImprimirTotales = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);
            Boolean wImprimirHora = ClassAmbCxLoc.Imprimirhora;
            // Each printout has its own switch in the corte settings. With both switches off,
            // nothing prints.
            if (ClassAmbCxLoc.Imprimircortex)
            {
                ClassImprimir.ImprimirTotalesCorteX(_IdSucursalX, _IdTerminalX, _IdCorteX, _Nube, iss, wImprimirTotales);
            }
            if (ClassAmbCxLoc.Imprimirconteoingresado)
            {
                // The count printout receives the freshly read tables, not the form's controls.
                ClassImprimir.ImprimirConteoIngresadoCx(iss, wImprimirTotales, wImprimirHora, dtcx, dtefectivo, dtdocumentos, dtftm);
            }
            // Mail runs after printing. It catches its own errors, so a mail failure never stops
            // the close.
            EnviarCorreo(dtcx, dtefectivo, dtdocumentos);
            #endregion
            #region IMPACTAR NUBE
            // Sales are uploaded only after the local close, withdrawals and reports are done.
            ClassAv.SincronizarDB("importandonube", "SUBIR VENTAS");
            #endregion
            this.Cursor = Cursors.Default;
            ClassAv.Alerta(TipoAlerta.Correcto, "CORTES", "CORTE X CERRADO");
            // Callers can read this flag to learn that the corte was closed. Initializar resets it
            // to false on every open.
            claseTemporalv.CorteCerrado = true;
            this.Cursor = Cursors.Default;
            // The form closes only on the success path. Every early return leaves it open.
            this.Close();
        }
        /// <summary>
        /// Opens the withdrawals menu, then the form chosen there. ModuloVenta is cleared before
        /// the menu so that an unchanged empty value means nothing was chosen.
        /// </summary>
        private void Retiros()
        {
            claseTemporalv.ModuloVenta = string.Empty;
            // The menu is disposed before its choice is read. The choice lives in claseTemporalv,
            // not in the menu.
            using (frmMenuCortesRetiros frm = new frmMenuCortesRetiros())
            {
                frm.ShowDialog();
            }
            // Each known value opens one dialog modally. An unknown non-empty value opens nothing
            // but still triggers the refresh below.
            switch (claseTemporalv.ModuloVenta)
            {
                case "cortesentradas":
                    // Entries and both kinds of withdrawal need the "cobrar" permission. Supplier
                    // payments and employee vouchers open without a check.
                    if (ClassAv.Permisos(ClassO.Permisos, "cobrar"))
                    {
                        // When the permission check fails, no dialog opens, but the refresh below
                        // still runs because ModuloVenta is not empty.
                        using (frmCortesEntradas frm = new frmCortesEntradas())
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;
                case "cortesretiros":
                    if (ClassAv.Permisos(ClassO.Permisos, "cobrar"))
                    {
                        using (frmCortesRetiros frm = new frmCortesRetiros())
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;
                case "cortesretirosboveda":
                    if (ClassAv.Permisos(ClassO.Permisos, "cobrar"))
                    {
                        using (frmCortesRetirosBoveda frm = new frmCortesRetirosBoveda())
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;
                case "cortespagoproveedor":
                    using (frmCortesPagosaProveedor frm = new frmCortesPagosaProveedor())
                    {
                        frm.ShowDialog();
                    }
                    break;
                case "cortesvaleempleado":
                    using (frmCortesValesaEmpleados frm = new frmCortesValesaEmpleados())
                    {
                        frm.ShowDialog();
                    }
                    break;
            }
            // After any choice the summary and both expected totals are reloaded and the
            // differences recalculated, because a new movement changes what the count should
            // match.
            if (claseTemporalv.ModuloVenta.Length > 0)
            {
                #region ACTUALIZAR CORTE X
                this.Cursor = Cursors.WaitCursor;
                int wPapel = 40;
                Boolean wDetalle = false;
                // The summary is rebuilt here even when _VerTotales was false at open.
                txtCorteTotales.Text = ClassImprimir80mm.BodyTotales(_IdSucursalX, _IdTerminalX, _IdCorteX, "x", wPapel, _Nube, wDetalle);
                // RefreshTotales must come before the two recalculations, which read
                // _efectivocorte and _otroscorte.
                RefreshTotales();
                CalcularTotalesEfectivo();
                CalcularTotalesOtros();
                this.Cursor = Cursors.Default;
                #endregion
            }
        }
        /// <summary>
        /// Returns true only when the permission, the cash check, the other-forms check and the
        /// confirmation all pass.
        /// </summary>
        private Boolean ValidarCerrarCorteX()
        {
            // The permission is checked first. The cash and other-form checks run only if the
            // previous check passed, so only the first problem is reported.
            Boolean w = ClassAv.Permisos(ClassO.Permisos, "cortesxprocesar");
            if (w)
            {
                w = ValidarEfectivoX();
            }
            if (w)
            {
                w = ValidarOtrosX();
            }
            // The confirmation dialog sets _Respuesta on this form. It is cleared first so that
            // closing the dialog without answering counts as "no".
            if (w)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Question, "CORTES", "DESEA CONTINUAR ?", this);
                w = _Respuesta;
            }
            return w;
        }
        /// <summary>
        /// Every denomination box must convert to an integer and each loose-change box to a
        /// decimal. An empty box fails here. On the first failure it switches to the right tab,
        /// selects that box and stops checking.
        /// </summary>
        private Boolean ValidarEfectivoX()
        {
            // r turns false at the first box that fails, and every later block is skipped by its
            // if (r) guard.
            Boolean r = true;
            string mensaje = string.Empty;
            try
            {
                // The parsed value is discarded. Only whether Convert throws matters, so blank
                // text and decimals such as 2.5 both fail.
                int x = Convert.ToInt32(txtMN1000.Text);
            }
            catch (Exception)
            {
                mensaje = "Validar Efectivo Pesos: 1,000";
                r = false;
                // The tab is switched first so that the failing box's page is the one on screen.
                tabEfectivo.SelectedIndex = 0;
                txtMN1000.SelectAll();
            }
            if (r)
            {
                try
                {
                    int x = Convert.ToInt32(txtMN500.Text);
                }
                catch (Exception)
                {
                    mensaje = "Validar Efectivo Pesos: 500";
                    r = false;
                    tabEfectivo.SelectedIndex = 0;
                    txtMN500.SelectAll();
                }
            }
            if (r)
            {
                try
                {
                    int x = Convert.ToInt32(txtMN200.Text);
                }
                catch (Exception)
                {
                    mensaje = "Validar Efectivo Pesos: 200";
                    r = false;
                    tabEfectivo.SelectedIndex = 0;
                    txtMN200.SelectAll();
                }
            }
            if (r)
            {
                try
                {
                    int x = Convert.ToInt32(txtMN100.Text);
                }
                catch (Exception)
                {
                    mensaje = "Validar Efectivo Pesos: 100";
                    r = false;
                    tabEfectivo.SelectedIndex = 0;
                    txtMN100.SelectAll();
                }
            }
            if (r)
            {
                try
                {
                    int x = Convert.ToInt32(txtMN50.Text);
                }
                catch (Exception)
                {
                    mensaje = "Validar Efectivo Pesos: 50";
                    r = false;
                    tabEfectivo.SelectedIndex = 0;
                    txtMN50.SelectAll();
                }
            }
            if (r)
            {
                try
                {
                    int x = Convert.ToInt32(txtMN20.Text);
                }
                catch (Exception)
                {
                    mensaje = "Validar Efectivo Pesos: 20";
                    r = false;
                    tabEfectivo.SelectedIndex = 0;
                    txtMN20.SelectAll();
                }
            }
            if (r)
            {
                try
                {
                    int x = Convert.ToInt32(txtMN10.Text);
                }
                catch (Exception)
                {
                    mensaje = "Validar Efectivo Pesos: 10";
                    r = false;
                    tabEfectivo.SelectedIndex = 0;
                    txtMN10.SelectAll();
                }
            }
            if (r)
            {
                try
                {
                    // Loose change only has to parse as a decimal, so 12.75 passes here.
                    decimal x = Convert.ToDecimal(txtMorrallaPesos.Text);
                }
                catch (Exception)
                {
                    mensaje = "Validar Morralla Pesos";
                    r = false;
                    tabEfectivo.SelectedIndex = 0;
                    txtMorrallaPesos.SelectAll();
                }
            }
            #region DOLAR 
            // The second-currency boxes are checked only when all first-currency boxes passed.
            if (r)
            {
                try
                {
                    int x = Convert.ToInt32(txtUS100.Text);
                }
                catch (Exception)
                {
                    mensaje = "Validar Efectivo Dólar: 100";
                    r = false;
                    tabEfectivo.SelectedIndex = 1;
                    txtUS100.SelectAll();
                }
                if (r)
                {
                    try
                    {
                        int x = Convert.ToInt32(txtUS50.Text);
                    }
                    catch (Exception)
                    {
                        mensaje = "Validar Efectivo Dólar: 50";
                        r = false;
                        tabEfectivo.SelectedIndex = 1;
                        txtUS50.SelectAll();
                    }
                }
                if (r)
                {
                    try
                    {
                        int x = Convert.ToInt32(txtUS20.Text);
                    }
                    catch (Exception)
                    {
                        mensaje = "Validar Efectivo Dólar: 20";
                        r = false;
                        tabEfectivo.SelectedIndex = 1;
                        txtUS20.SelectAll();
                    }
                }
                if (r)
                {
                    try
                    {
                        int x = Convert.ToInt32(txtUS10.Text);
                    }
                    catch (Exception)
                    {
                        mensaje = "Validar Efectivo Dólar: 10";
                        r = false;
                        tabEfectivo.SelectedIndex = 1;
                        txtUS10.SelectAll();
                    }
                }
                if (r)
                {
                    try
                    {
                        int x = Convert.ToInt32(txtUS5.Text);
                    }
                    catch (Exception)
                    {
                        mensaje = "Validar Efectivo Dólar: 5";
                        r = false;
                        tabEfectivo.SelectedIndex = 1;
                        txtUS5.SelectAll();
                    }
                }
                if (r)
                {
                    try
                    {
                        int x = Convert.ToInt32(txtUS2.Text);
                    }
                    catch (Exception)
                    {
                        mensaje = "Validar Efectivo Dólar: 2";
                        r = false;
                        tabEfectivo.SelectedIndex = 1;
                        txtUS2.SelectAll();
                    }
                }
                if (r)
                {
                    try
                    {
                        int x = Convert.ToInt32(txtUS1.Text);
                    }
                    catch (Exception)
                    {
                        mensaje = "Validar Efectivo Dólar: 1";
                        r = false;
                        tabEfectivo.SelectedIndex = 1;
                        txtUS1.SelectAll();
                    }
                }
                if (r)
                {
                    try
                    {
                        decimal x = Convert.ToDecimal(txtMorrallaDolar.Text);
                    }
                    catch (Exception)
                    {
                        mensaje = "Validar Morralla Dólar";
                        r = false;
                        tabEfectivo.SelectedIndex = 1;
                        txtMorrallaDolar.SelectAll();
                    }
                }
            }
            #endregion
            if (!r)
            {
                // Only the message of the first failure is shown.
                ClassAv.Alerta(TipoAlerta.Exclamation, "EFECTIVO", mensaje);
            }
            return r;

        }
        private Boolean ValidarOtrosX()
        {
            Boolean r = true;
            string mensaje = string.Empty;
            // Pending cell edits are committed first, so a value still being typed is included in
            // the check.
            dgvOtrosPesos.EndEdit();
            dgvOtrosDolar.EndEdit();
            #region PESOS
            if (dgvOtrosPesos.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dgvOtrosPesos.Rows)
                {
                    try
                    {
                        // The amount is converted only to test it. Text that Convert.ToDecimal
                        // rejects stops the loop at that row.
                        decimal x = Convert.ToDecimal(dr.Cells["dgvcCantidadFormaM1"].Value);
                    }
                    catch (Exception)
                    {
                        r = false;
                        // The form name is shown so the cashier can find the bad row. The check
                        // stops at the first row that fails.
                        mensaje = "Validar Otros Pesos: " + dr.Cells["dgvcFormaM1"].Value.ToString();
                        tabOtros.SelectedIndex = 0;
                        break;
                    }
                }
            }
            #endregion
            #region DOLAR
            // The second grid is checked only when the first one passed.
            if (r)
            {
                if (dgvOtrosDolar.RowCount > 0)
                {
                    foreach (DataGridViewRow dr in dgvOtrosDolar.Rows)
                    {
                        try
                        {
                            decimal x = Convert.ToDecimal(dr.Cells["dgvcCantidadFormaM2"].Value);
                        }
                        catch (Exception)
                        {
                            r = false;
                            mensaje = "Validar Otros Dólar: " + dr.Cells["dgvcFormaM2"].Value.ToString();
                            tabOtros.SelectedIndex = 1;
                            break;
                        }
                    }
                }
            }
            #endregion
            if (!r)
            {
                ClassAv.Alerta(TipoAlerta.Exclamation, "OTROS", mensaje);
            }
            return r;
        }
        private void RetirarEfectivoM1()
        {
            // The amount is recalculated from the boxes instead of reusing _efectivoingresado, and
            // it stays in first-currency units without the second-currency cash.
            decimal retiro = 0;
            decimal variable = 0;
            try
            {
                // Counts are read with Convert.ToDecimal here. ValidarEfectivoX has already
                // required each one to be an integer.
                variable = Convert.ToDecimal(txtMN1000.Text);
                // Example: 3 notes of 1,000 add 3,000.
                retiro += variable * 1000;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtMN500.Text);
                retiro += variable * 500;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtMN200.Text);
                retiro += variable * 200;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtMN100.Text);
                retiro += variable * 100;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtMN50.Text);
                retiro += variable * 50;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtMN20.Text);
                retiro += variable * 20;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtMN10.Text);
                retiro += variable * 10;
            }
            catch (Exception)
            {
            }
            try
            {
                retiro += Convert.ToDecimal(txtMorrallaPesos.Text);
            }
            catch (Exception)
            {
            }
            // Nothing is booked when the counted cash is zero or less, so an empty count adds no
            // vault withdrawal.
            if (retiro <= 0)
            {
                return;
            }
            // Every automatic cash withdrawal is booked under payment form id 1, and its
            // description comes from that catalog entry.
            ClassFormasLoc = new claseCatFormaDePagoLocal(1);
            // Each booking takes the next withdrawal id and the next per-corte folio. The
            // following UpdateRetiroBoveda advances the id counter in the same procedure call, so
            // the bookings must run one after another.
            int idr = ClassOf.SiguienteRetiroBoveda(1);
            int fol = ClassCxLoc.SiguienteFolioRetiroBoveda(_IdCorteX);
            // The "RUTINA FINAL" prefix marks withdrawals generated automatically when the corte
            // is closed.
            string kplc = "RUTINA FINAL " + ClassM1Loc.Descripcion;
            int idfp1 = 1;
            string fp1 = ClassFormasLoc.DescripcionInterna;
            // The first currency is booked with rate "1", so both amounts are the same counted
            // total.
            string tc1 = "1";
            decimal imp1 = retiro;
            decimal imp2 = retiro;
            string pass = string.Empty;
            StringBuilder sb = new StringBuilder();
            // The row carries the close time, the user, the first currency and both corte ids,
            // with imp1 equal to imp2.
            sb.AppendLine(ClassCxLoc.InsertRetiroBovedaBase(idr, _idsuco, _idtero, fol, ClassO.IdUsuario, ClassO.Usuario, 1, "autoriza", _fechacierre, kplc, idfp1, fp1, _idm1, ClassM1Loc.Descripcion, tc1, imp1, imp2, pass, ClassO.IdUsuario, string.Empty, _IdCorteX, _IdCorteZ, 1));
            // The counter update is sent in the same procedure call as the insert, so the reserved
            // id is consumed only with its row.
            sb.AppendLine(ClassOf.UpdateRetiroBoveda(1));
            Boolean iss;
            // Example: branch 3 and terminal 7 give "esdsps3t7". Each withdrawal runs as its own
            // call under this name.
            string nombrespdb = "esdsps" + _idsuco.ToString() + "t" + _idtero.ToString();
            iss = ClassC.LlamarSp(nombrespdb, sb.ToString(), "local");
        }
        private void RetirarEfectivoM2()
        {
            // Same shape as the first-currency method, but over the second-currency boxes and in
            // that currency's units.
            decimal retiro = 0;
            decimal variable = 0;
            try
            {
                variable = Convert.ToDecimal(txtUS100.Text);
                // Example: 4 notes of 100 add 400.
                retiro += variable * 100;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtUS50.Text);
                retiro += variable * 50;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtUS20.Text);
                retiro += variable * 20;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtUS10.Text);
                retiro += variable * 10;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtUS5.Text);
                retiro += variable * 5;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtUS2.Text);
                retiro += variable * 2;
            }
            catch (Exception)
            {
            }
            try
            {
                variable = Convert.ToDecimal(txtUS1.Text);
                retiro += variable * 1;
            }
            catch (Exception)
            {
            }
            try
            {
                retiro += Convert.ToDecimal(txtMorrallaDolar.Text);
            }
            catch (Exception)
            {
            }
            // A sum of zero or less books nothing.
            if (retiro <= 0)
            {
                return;
            }
            ClassFormasLoc = new claseCatFormaDePagoLocal(1);
            int idr = ClassOf.SiguienteRetiroBoveda(1);
            int fol = ClassCxLoc.SiguienteFolioRetiroBoveda(_IdCorteX);
            // The description uses the second currency's description.
            string kplc = "RUTINA FINAL " + ClassM2Loc.Descripcion;
            int idfp1 = 1;
            string fp1 = ClassFormasLoc.DescripcionInterna;
            // The rate is stored as the text form the currency object supplies, not _tipocambio
            // formatted here.
            string tc1 = ClassM2Loc.TipoCambioStr;
            decimal imp1 = retiro;
            // The second currency keeps its own amount in imp1, and imp2 is the first-currency
            // equivalent converted with the current rate and the same Operacion rule.
            decimal imp2 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, imp1, ClassM2Loc.TipoCambio);
            string pass = string.Empty;
            StringBuilder sb = new StringBuilder();
            // The row is tagged with _idm2 and the second currency's description. imp1 is the
            // counted amount and imp2 is its first-currency conversion.
            sb.AppendLine(ClassCxLoc.InsertRetiroBovedaBase(idr, _idsuco, _idtero, fol, ClassO.IdUsuario, ClassO.Usuario, 1, "autoriza", _fechacierre, kplc, idfp1, fp1, _idm2, ClassM2Loc.Descripcion, tc1, imp1, imp2, pass, ClassO.IdUsuario, string.Empty, _IdCorteX, _IdCorteZ, 1));
            sb.AppendLine(ClassOf.UpdateRetiroBoveda(1));
            Boolean iss;
            string nombrespdb = "esdsps" + _idsuco.ToString() + "t" + _idtero.ToString();
            iss = ClassC.LlamarSp(nombrespdb, sb.ToString(), "local");
        }
        private void RetiraraFormasM1()
        {
            // With no rows there is nothing to book.
            Boolean iss = ClassAb.GridWhithRows(dgvOtrosPesos, 0);
            if (!iss)
            {
                return;
            }
            foreach (DataGridViewRow dr in dgvOtrosPesos.Rows)
            {
                // The hidden id column, filled by Formas, gives each row its own payment form id
                // instead of the id 1 used for cash.
                int idfp1 = Convert.ToInt32(dr.Cells["dgvcIdFormaM1"].Value);
                string fp1 = dr.Cells["dgvcFormaM1"].Value.ToString();
                // This reads the cell directly with no fallback. ValidarOtrosX has already checked
                // that every amount cell converts to decimal.
                decimal imp1 = Convert.ToDecimal(dr.Cells["dgvcCantidadFormaM1"].Value);
                // Rows whose amount is zero or negative are skipped, so only forms with an actual
                // amount become withdrawals.
                iss = imp1 > 0;
                if (iss)
                {
                    int idr = ClassOf.SiguienteRetiroBoveda(1);
                    int fol = ClassCxLoc.SiguienteFolioRetiroBoveda(_IdCorteX);
                    // The description is the fixed prefix followed by the form's name from the
                    // grid.
                    string kplc = "RUTINA FINAL " + fp1;
                    // First-currency forms use rate "1" and the same amount twice, as the cash
                    // booking does.
                    string tc1 = "1";
                    decimal imp2 = imp1;
                    string pass = string.Empty;
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(ClassCxLoc.InsertRetiroBovedaBase(idr, _idsuco, _idtero, fol, ClassO.IdUsuario, ClassO.Usuario, 1, "autoriza", _fechacierre, kplc, idfp1, fp1, _idm1, ClassM1Loc.Descripcion, tc1, imp1, imp2, pass, ClassO.IdUsuario, string.Empty, _IdCorteX, _IdCorteZ, 1));
                    sb.AppendLine(ClassOf.UpdateRetiroBoveda(1));
                    string nombrespdb = "esdsps" + _idsuco.ToString() + "t" + _idtero.ToString();
                    // One call per row, so each row takes its own id and folio. iss is reused for
                    // both the amount test and the call result.
                    iss = ClassC.LlamarSp(nombrespdb, sb.ToString(), "local");
                }
            }
        }
        private void RetiraraFormasM2()
        {
            Boolean iss = ClassAb.GridWhithRows(dgvOtrosDolar, 0);
            if (!iss)
            {
                return;
            }
            foreach (DataGridViewRow dr in dgvOtrosDolar.Rows)
            {
                int idfp1 = Convert.ToInt32(dr.Cells["dgvcIdFormaM2"].Value);
                string fp1 = dr.Cells["dgvcFormaM2"].Value.ToString();
                // The amount cell is read directly, relying on ValidarOtrosX as in the first grid.
                decimal imp1 = Convert.ToDecimal(dr.Cells["dgvcCantidadFormaM2"].Value);
                iss = imp1 > 0;
                if (iss)
                {
                    int idr = ClassOf.SiguienteRetiroBoveda(1);
                    int fol = ClassCxLoc.SiguienteFolioRetiroBoveda(_IdCorteX);
                    string kplc = "RUTINA FINAL " + fp1;
                    // Second-currency forms store the currency's rate text, matching the
                    // second-currency cash booking.
                    string tc1 = ClassM2Loc.TipoCambioStr;
                    // Second-currency form amounts are converted just like the second-currency
                    // cash, using that currency's rate and the first currency's Operacion.
                    decimal imp2 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, imp1, ClassM2Loc.TipoCambio);
                    string pass = string.Empty;
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(ClassCxLoc.InsertRetiroBovedaBase(idr, _idsuco, _idtero, fol, ClassO.IdUsuario, ClassO.Usuario, 1, "autoriza", _fechacierre, kplc, idfp1, fp1, _idm2, ClassM2Loc.Descripcion, tc1, imp1, imp2, pass, ClassO.IdUsuario, string.Empty, _IdCorteX, _IdCorteZ, 1));
                    sb.AppendLine(ClassOf.UpdateRetiroBoveda(1));
                    string nombrespdb = "esdsps" + _idsuco.ToString() + "t" + _idtero.ToString();
                    iss = ClassC.LlamarSp(nombrespdb, sb.ToString(), "local");
                }
            }
        }
        /// <summary>
        /// Builds the SQL text that replaces this corte's saved count: one cash row and one row per
        /// other payment form. It only returns text; the caller executes it together with the corte
        /// update.
        /// </summary>
        private string GuardarDistribucion()
        {
            // Only the text is assembled here. Nothing runs until CerrarCorteX sends it.
            StringBuilder sb = new StringBuilder();
            #region BLOQUE EXCLUSIVO PARA INFORME
            // Blank or unparsable boxes are read through the zero-default helpers here, unlike the
            // Convert calls elsewhere in the form.
            int mn1000 = ClassAb.Int32v0(txtMN1000.Text);
            int mn500 = ClassAb.Int32v0(txtMN500.Text);
            int mn200 = ClassAb.Int32v0(txtMN200.Text);
            int mn100 = ClassAb.Int32v0(txtMN100.Text);
            int mn50 = ClassAb.Int32v0(txtMN50.Text);
            int mn20 = ClassAb.Int32v0(txtMN20.Text);
            int mn10 = ClassAb.Int32v0(txtMN10.Text);
            decimal mpesos = ClassAb.Dec0(txtMorrallaPesos.Text);
            int us100 = ClassAb.Int32v0(txtUS100.Text);
            int us50 = ClassAb.Int32v0(txtUS50.Text);
            int us20 = ClassAb.Int32v0(txtUS20.Text);
            int us10 = ClassAb.Int32v0(txtUS10.Text);
            int us5 = ClassAb.Int32v0(txtUS5.Text);
            int us2 = ClassAb.Int32v0(txtUS2.Text);
            int us1 = ClassAb.Int32v0(txtUS1.Text);
            decimal mdolar = ClassAb.Dec0(txtMorrallaDolar.Text);
            // This adds piece counts, not money, plus the two loose-change amounts. It only
            // decides whether anything was entered at all. Example: two 500 notes and nothing else
            // give td = 2, so the cash row is written. An all-zero count writes no cash row but
            // still clears the old one.
            decimal td = mn1000 + mn500 + mn200 + mn100 + mn50 + mn20 + mn10 + mpesos + us100 + us50 + us20 + us10 + us5 + us2 + us1 + mdolar;
            // Both deletes are always written first, so the inserts that follow replace the old
            // rows instead of adding to them.
            sb.AppendLine(ClassCxLoc.DeleteDistribucionEfectivoX(_idsuco, _idtero, _IdCorteX));
            sb.AppendLine(ClassCxLoc.DeleteDistribucionOtrosX(_idsuco, _idtero, _IdCorteX));
            Boolean iss = td > 0;
            if (iss)
            {
                // Differences are stored as absolute values, so the sign (SOBRA or FALTA) is not
                // kept in these columns. The exchange rate is passed as text in the current
                // culture format.
                sb.AppendLine(ClassCxLoc.InsertDistribucionEfectivoXbase(_idsuco, _idtero, _IdCorteX, _IdCorteZ, _terminal,
                    mn1000, mn500, mn200, mn100, mn50, mn20, mn10, mpesos, us100, us50, us20, us10, us5, us2, us1, mdolar, _tipocambio.ToString(),
                    _efectivocorte, _efectivoingresado, Math.Abs(_diferenciapesos), Math.Abs(_diferenciadolar),
                    _otroscorte, _otrosingresado, Math.Abs(_diferenciaotrospesos), Math.Abs(_diferenciaotrosdolar)));
            }
            // Each grid row becomes its own distribution row, and the amount is passed as the raw
            // cell text. ValidarOtrosX must have accepted every cell before this point.
            iss = ClassAb.GridWhithRows(dgvOtrosPesos, 0);
            // Rows are written in grid order, one insert per row.
            if (iss)
            {
                foreach (DataGridViewRow dr in dgvOtrosPesos.Rows)
                {
                    // The description comes from the grid cell, not from the catalog.
                    string descripcion = dr.Cells["dgvcFormaM1"].Value.ToString();
                    string importe = dr.Cells["dgvcCantidadFormaM1"].Value.ToString();
                    // First-currency rows get _idm1. The current rate text is stored on every row,
                    // whatever its currency.
                    sb.AppendLine(ClassCxLoc.InsertDistribucionOtrosXbase(_idsuco, _idtero, _IdCorteX, _IdCorteZ, descripcion, importe, _idm1, _tipocambio.ToString()));
                }
            }
            iss = ClassAb.GridWhithRows(dgvOtrosDolar, 0);
            if (iss)
            {
                foreach (DataGridViewRow dr in dgvOtrosDolar.Rows)
                {
                    string descripcion = dr.Cells["dgvcFormaM2"].Value.ToString();
                    string importe = dr.Cells["dgvcCantidadFormaM2"].Value.ToString();
                    // Second-currency rows are tagged with _idm2, and the amount stays in that
                    // currency's units as typed.
                    sb.AppendLine(ClassCxLoc.InsertDistribucionOtrosXbase(_idsuco, _idtero, _IdCorteX, _IdCorteZ, descripcion, importe, _idm2, _tipocambio.ToString()));
                }
            }
            #endregion
            return sb.ToString();
        }
        /// <summary>
        /// Mails a plain-text summary to the addresses registered for "cortesdecaja". Any error is
        /// swallowed, so the corte close continues whatever happens here.
        /// </summary>
        private void EnviarCorreo(DataTable dtcx, DataTable dtefectivo, DataTable dtdocumentos)
        {
            #region VALIDACIONES
            try
            {
                // loe will hold the recipient rows.
                DataTable loe = new DataTable();
                // Sending is switched off by the corte setting. Missing account data, no
                // recipients or an unread corte each stop the send with an alert.
                Boolean iss = ClassAmbCxLoc.Enviarcortex;
                if (!iss)
                {
                    return;
                }
                // ValidarCuentaCorreo shows its own alert before it returns false.
                iss = ValidarCuentaCorreo();
                if (!iss)
                {
                    return;
                }
                // Recipients are read under the key "cortesdecaja". An empty table shows an alert
                // and stops the send.
                loe = ClassCorrMonLoc.LeerCorreos("cortesdecaja");
                iss = ClassAb.DatatableWhithRows(loe);
                if (!iss)
                {
                    ClassAv.Alerta(TipoAlerta.Exclamation, "CORREOS", "NO HAY CORREOS PARA REPORTAR CORTES");
                    return;
                }
                // dtcx is the corte row read after the save. Without it, no mail is built.
                iss = ClassAb.DatatableWhithRows(dtcx);
                if (!iss)
                {
                    ClassAv.Alerta(TipoAlerta.Exclamation, "CORREOS", "CORTE X NO LEIDO");
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                string body = string.Empty;
                string br = Environment.NewLine;
                int wPapel = 40;
                Boolean wDetalle = false;
                Boolean wImprimirHora = ClassAmbCxLoc.Imprimirhora;
                MailMessage me = new MailMessage();
                // The sender is the branch's configured account, shown with the branch's trade
                // name.
                me.From = new MailAddress(ClassSucLoc.CuentaCorreo, ClassSucLoc.NombreComercial);
                foreach (DataRow dr in loe.Rows)
                {
                    // Addresses are trimmed and lower-cased before being added, so stray spaces in
                    // the stored value are removed.
                    string destino = dr["cor_cuenta"].ToString().Trim().ToLower();
                    // Each row adds one address. MailAddressCollection.Add throws on a malformed
                    // address, and the outer catch absorbs that.
                    me.To.Add(destino);
                }
                // The subject uses the time of sending, not _fechacierre.
                me.Subject = ClassSucLoc.NombreComercial + " CORTE DE CAJA " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                // Built once and reused by the totals section and the per-article section.
                string encabezado = ClassImprimir80mm.EncabezadoCorte(_IdSucursalX, _IdTerminalX, _IdCorteX, "x", wPapel, _Nube, 0);
                // Three optional sections are joined in a fixed order, each controlled by its own
                // setting. The totals and per-article sections each repeat the header; the count
                // section does not.
                if (ClassAmbCxLoc.Enviarresumentotal)
                {
                    body += encabezado;
                    body += ClassImprimir80mm.BodyTotales(_IdSucursalX, _IdTerminalX, _IdCorteX, "x", wPapel, _Nube, wDetalle);
                    // Each section ends with two blank lines and two rows of equals signs.
                    body = body + br + br;
                    body = body + "==============================" + br;
                    body = body + "==============================" + br;
                }
                if (ClassAmbCxLoc.Enviarconteoingresado)
                {
                    body += ClassImprimir80mm.BodyDistribucionCorteX(dtcx, dtefectivo, dtdocumentos, wImprimirHora, wPapel);
                    body = body + br + br;
                    body = body + "===================================" + br;
                    body = body + "===================================" + br;
                }
                if (ClassAmbCxLoc.Enviarvendidoxarticulo)
                {
                    body += encabezado;
                    body += ClassImprimir80mm.BodyListaArticulosPorCla2(_IdSucursalX, _IdTerminalX, _IdCorteX, "x", wPapel, _Nube);
                    body = body + br + br;
                    body = body + "===============================" + br;
                    body = body + "===============================" + br;
                }
                me.Body = body;
                me.IsBodyHtml = false;
                me.Priority = MailPriority.High;
                // UTF-8 for subject and body keeps accented text intact.
                me.SubjectEncoding = System.Text.Encoding.UTF8;
                me.BodyEncoding = System.Text.Encoding.UTF8;
                SmtpClient smtp = new SmtpClient();
                smtp.Host = ClassSucLoc.ServidorCorreo;
                smtp.Port = ClassSucLoc.PuertoCorreoint;
                // With authentication off, the current Windows user's network credentials are used
                // instead of the branch account.
                if (ClassSucLoc.AutenticacionCorreo)
                {
                    smtp.Credentials = new NetworkCredential(ClassSucLoc.CuentaCorreo, ClassSucLoc.PassCorreo);
                }
                else
                {
                    smtp.Credentials = CredentialCache.DefaultNetworkCredentials;
                }
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                // SSL follows the branch setting.
                smtp.EnableSsl = ClassSucLoc.SslCorreo;
                #region ENVIAR CORREO
                // The loader form performs the send. The outcome is reported back through
                // claseTemporalv.Seleccionado.
                using (frmLoaderEnviarCorreo frm = new frmLoaderEnviarCorreo())
                {
                    // The message and the client are handed to the loader, which sends while it is
                    // shown modally.
                    frm.Correo = me;
                    frm.SMTP = smtp;
                    frm.Mensaje = "CORREOS...";
                    frm.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    ClassAv.Alerta(TipoAlerta.Correcto, "CORREOS", "CORREO ENVIADO");
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Exclamation, "CORREOS", "CORREO NO ENVIADO");
                }
                #endregion
                // Both objects are disposed after the loader closes.
                me.Dispose();
                smtp.Dispose();
            }
            catch (Exception)
            {
            }
            #endregion
        }
        /// <summary>
        /// All four branch mail settings must be non-blank. The first missing one is reported and
        /// the rest are not checked.
        /// </summary>
        private Boolean ValidarCuentaCorreo()
        {
            // Each setting is trimmed, so a value of only spaces counts as missing.
            Boolean r = ClassSucLoc.CuentaCorreo.Trim().Length > 0;
            if (!r)
            {
                ClassAv.Alerta(TipoAlerta.Exclamation, "CORREO DE SUCURSAL", "CORREO NO CONFIGURADO");
                return false;
            }
            r = ClassSucLoc.ServidorCorreo.Trim().Length > 0;
            if (!r)
            {
                ClassAv.Alerta(TipoAlerta.Exclamation, "CORREO DE SUCURSAL", "SERVIDOR NO CONFIGURADO");
                return false;
            }
            // This checks the port as text. The numeric port used for sending is read from a
            // different property.
            r = ClassSucLoc.PuertoCorreo.Trim().Length > 0;
            if (!r)
            {
                ClassAv.Alerta(TipoAlerta.Exclamation, "CORREO DE SUCURSAL", "PUERTO NO CONFIGURADO");
                return false;
            }
            r = ClassSucLoc.PassCorreo.Trim().Length > 0;
            if (!r)
            {
                ClassAv.Alerta(TipoAlerta.Exclamation, "CORREO DE SUCURSAL", "CONTRASEÑA NO CONFIGURADA");
                return false;
            }
            // Reached only when all four checks passed, so r is true here.
            return r;
        }
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region INITIALIZECOMPONENT
        /// <summary>
        /// Builds every control. The count boxes get "0" before their TextChanged handlers are
        /// attached, so no recalculation runs during construction. KeyPreview is on for the form
        /// shortcuts. Both grids disallow user-added rows, so rows appear only through Formas.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCortesArqueo));
            this.tabEfectivo = new System.Windows.Forms.TabControl();
            this.tpPesos = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPesosTotal = new System.Windows.Forms.Label();
            this.lblMorrallaPesos = new System.Windows.Forms.Label();
            this.lblMN10 = new System.Windows.Forms.Label();
            this.lblMN20 = new System.Windows.Forms.Label();
            this.lblMN50 = new System.Windows.Forms.Label();
            this.lblMN100 = new System.Windows.Forms.Label();
            this.lblMN200 = new System.Windows.Forms.Label();
            this.lblMN500 = new System.Windows.Forms.Label();
            this.lblMN1000 = new System.Windows.Forms.Label();
            this.txtMN1000 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtMN20 = new System.Windows.Forms.TextBox();
            this.txtMorrallaPesos = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtMN50 = new System.Windows.Forms.TextBox();
            this.txtMN10 = new System.Windows.Forms.TextBox();
            this.txtMN500 = new System.Windows.Forms.TextBox();
            this.txtMN100 = new System.Windows.Forms.TextBox();
            this.txtMN200 = new System.Windows.Forms.TextBox();
            this.tpDolar = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDolarTotalMN = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDolarTotal = new System.Windows.Forms.Label();
            this.lblMorrallaDolar = new System.Windows.Forms.Label();
            this.lblUS1 = new System.Windows.Forms.Label();
            this.lblUS2 = new System.Windows.Forms.Label();
            this.lblUS5 = new System.Windows.Forms.Label();
            this.lblUS10 = new System.Windows.Forms.Label();
            this.lblUS20 = new System.Windows.Forms.Label();
            this.lblUS50 = new System.Windows.Forms.Label();
            this.lblUS100 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtMorrallaDolar = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtUS1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtUS2 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtUS20 = new System.Windows.Forms.TextBox();
            this.txtUS5 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtUS50 = new System.Windows.Forms.TextBox();
            this.txtUS10 = new System.Windows.Forms.TextBox();
            this.txtUS100 = new System.Windows.Forms.TextBox();
            this.lblTipoCambio = new System.Windows.Forms.Label();
            this.tabOtros = new System.Windows.Forms.TabControl();
            this.tpOtrosPesos = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTotalOP = new System.Windows.Forms.Label();
            this.dgvOtrosPesos = new System.Windows.Forms.DataGridView();
            this.dgvcFormaM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadFormaM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdFormaM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpOtrosDolar = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDolarTotalOtrosMN = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblTotalOD = new System.Windows.Forms.Label();
            this.dgvOtrosDolar = new System.Windows.Forms.DataGridView();
            this.dgvcFormaM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadFormaM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdFormaM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbEfectivo = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblEfectivoCorte = new System.Windows.Forms.Label();
            this.lblDiferencia = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDiferenciaNombre = new System.Windows.Forms.Label();
            this.lblTotalIingresado = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblCorteX = new System.Windows.Forms.Label();
            this.gbOtros = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblOtrosCorte = new System.Windows.Forms.Label();
            this.lblDiferenciaOtros = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblDiferenciaNombreOtros = new System.Windows.Forms.Label();
            this.lblTotalIingresadoOtros = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbFormaPago = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabMaster = new System.Windows.Forms.TabControl();
            this.tpResumen = new System.Windows.Forms.TabPage();
            this.txtCorteTotales = new System.Windows.Forms.TextBox();
            this.tpArqueo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnBorrarForma = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnIncluirForma = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnRetiros = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnCerrarCorte = new System.Windows.Forms.Button();
            this.tabEfectivo.SuspendLayout();
            this.tpPesos.SuspendLayout();
            this.tpDolar.SuspendLayout();
            this.tabOtros.SuspendLayout();
            this.tpOtrosPesos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtrosPesos)).BeginInit();
            this.tpOtrosDolar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtrosDolar)).BeginInit();
            this.gbEfectivo.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gbOtros.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabMaster.SuspendLayout();
            this.tpResumen.SuspendLayout();
            this.tpArqueo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // tabEfectivo
            // 
            this.tabEfectivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tabEfectivo.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabEfectivo.ImageList = new System.Windows.Forms.ImageList();
            this.tabEfectivo.Controls.Add(this.tpPesos);
            this.tabEfectivo.Controls.Add(this.tpDolar);
            this.tabEfectivo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabEfectivo.Location = new System.Drawing.Point(6, 6);
            this.tabEfectivo.Name = "tabEfectivo";
            this.tabEfectivo.SelectedIndex = 0;
            this.tabEfectivo.Size = new System.Drawing.Size(478, 366);
            this.tabEfectivo.TabIndex = 0;
            this.tabEfectivo.SelectedIndexChanged += new System.EventHandler(this.tabContadorEfectivo_SelectedIndexChanged);
            // 
            // tpPesos
            // 
            this.tpPesos.Controls.Add(this.label1);
            this.tpPesos.Controls.Add(this.lblPesosTotal);
            this.tpPesos.Controls.Add(this.lblMorrallaPesos);
            this.tpPesos.Controls.Add(this.lblMN10);
            this.tpPesos.Controls.Add(this.lblMN20);
            this.tpPesos.Controls.Add(this.lblMN50);
            this.tpPesos.Controls.Add(this.lblMN100);
            this.tpPesos.Controls.Add(this.lblMN200);
            this.tpPesos.Controls.Add(this.lblMN500);
            this.tpPesos.Controls.Add(this.lblMN1000);
            this.tpPesos.Controls.Add(this.txtMN1000);
            this.tpPesos.Controls.Add(this.label48);
            this.tpPesos.Controls.Add(this.label60);
            this.tpPesos.Controls.Add(this.label46);
            this.tpPesos.Controls.Add(this.label58);
            this.tpPesos.Controls.Add(this.label44);
            this.tpPesos.Controls.Add(this.label42);
            this.tpPesos.Controls.Add(this.label40);
            this.tpPesos.Controls.Add(this.txtMN20);
            this.tpPesos.Controls.Add(this.txtMorrallaPesos);
            this.tpPesos.Controls.Add(this.label38);
            this.tpPesos.Controls.Add(this.txtMN50);
            this.tpPesos.Controls.Add(this.txtMN10);
            this.tpPesos.Controls.Add(this.txtMN500);
            this.tpPesos.Controls.Add(this.txtMN100);
            this.tpPesos.Controls.Add(this.txtMN200);
            this.tpPesos.ImageKey = "impuestos32.png";
            this.tpPesos.Location = new System.Drawing.Point(4, 29);
            this.tpPesos.Name = "tpPesos";
            this.tpPesos.Padding = new System.Windows.Forms.Padding(3);
            this.tpPesos.Size = new System.Drawing.Size(470, 333);
            this.tpPesos.TabIndex = 0;
            this.tpPesos.Text = "EFECTIVO PESOS";
            this.tpPesos.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(132, 276);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 17);
            this.label1.TabIndex = 65;
            this.label1.Text = "PESOS";
            // 
            // lblPesosTotal
            // 
            this.lblPesosTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblPesosTotal.AutoSize = true;
            this.lblPesosTotal.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesosTotal.Location = new System.Drawing.Point(185, 280);
            this.lblPesosTotal.Name = "lblPesosTotal";
            this.lblPesosTotal.Size = new System.Drawing.Size(15, 13);
            this.lblPesosTotal.TabIndex = 64;
            this.lblPesosTotal.Text = "=";
            // 
            // lblMorrallaPesos
            // 
            this.lblMorrallaPesos.AutoSize = true;
            this.lblMorrallaPesos.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMorrallaPesos.Location = new System.Drawing.Point(191, 238);
            this.lblMorrallaPesos.Name = "lblMorrallaPesos";
            this.lblMorrallaPesos.Size = new System.Drawing.Size(15, 13);
            this.lblMorrallaPesos.TabIndex = 57;
            this.lblMorrallaPesos.Text = "=";
            // 
            // lblMN10
            // 
            this.lblMN10.AutoSize = true;
            this.lblMN10.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMN10.Location = new System.Drawing.Point(191, 207);
            this.lblMN10.Name = "lblMN10";
            this.lblMN10.Size = new System.Drawing.Size(15, 13);
            this.lblMN10.TabIndex = 56;
            this.lblMN10.Text = "=";
            // 
            // lblMN20
            // 
            this.lblMN20.AutoSize = true;
            this.lblMN20.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMN20.Location = new System.Drawing.Point(191, 176);
            this.lblMN20.Name = "lblMN20";
            this.lblMN20.Size = new System.Drawing.Size(15, 13);
            this.lblMN20.TabIndex = 55;
            this.lblMN20.Text = "=";
            // 
            // lblMN50
            // 
            this.lblMN50.AutoSize = true;
            this.lblMN50.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMN50.Location = new System.Drawing.Point(191, 145);
            this.lblMN50.Name = "lblMN50";
            this.lblMN50.Size = new System.Drawing.Size(15, 13);
            this.lblMN50.TabIndex = 54;
            this.lblMN50.Text = "=";
            // 
            // lblMN100
            // 
            this.lblMN100.AutoSize = true;
            this.lblMN100.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMN100.Location = new System.Drawing.Point(191, 114);
            this.lblMN100.Name = "lblMN100";
            this.lblMN100.Size = new System.Drawing.Size(15, 13);
            this.lblMN100.TabIndex = 53;
            this.lblMN100.Text = "=";
            // 
            // lblMN200
            // 
            this.lblMN200.AutoSize = true;
            this.lblMN200.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMN200.Location = new System.Drawing.Point(191, 83);
            this.lblMN200.Name = "lblMN200";
            this.lblMN200.Size = new System.Drawing.Size(15, 13);
            this.lblMN200.TabIndex = 52;
            this.lblMN200.Text = "=";
            // 
            // lblMN500
            // 
            this.lblMN500.AutoSize = true;
            this.lblMN500.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMN500.Location = new System.Drawing.Point(191, 52);
            this.lblMN500.Name = "lblMN500";
            this.lblMN500.Size = new System.Drawing.Size(15, 13);
            this.lblMN500.TabIndex = 51;
            this.lblMN500.Text = "=";
            // 
            // lblMN1000
            // 
            this.lblMN1000.AutoSize = true;
            this.lblMN1000.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMN1000.Location = new System.Drawing.Point(191, 21);
            this.lblMN1000.Name = "lblMN1000";
            this.lblMN1000.Size = new System.Drawing.Size(15, 13);
            this.lblMN1000.TabIndex = 50;
            this.lblMN1000.Text = "=";
            // 
            // txtMN1000
            // 
            this.txtMN1000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMN1000.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMN1000.Location = new System.Drawing.Point(85, 9);
            this.txtMN1000.Name = "txtMN1000";
            this.txtMN1000.Size = new System.Drawing.Size(100, 25);
            this.txtMN1000.TabIndex = 22;
            this.txtMN1000.Text = "0";
            this.txtMN1000.TextChanged += new System.EventHandler(this.txtMN1000_TextChanged);
            this.txtMN1000.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMN1000_KeyDown);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(30, 17);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(49, 17);
            this.label48.TabIndex = 16;
            this.label48.Text = "1,000 x";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(47, 203);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(32, 17);
            this.label60.TabIndex = 34;
            this.label60.Text = "10 x";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(40, 48);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 17);
            this.label46.TabIndex = 17;
            this.label46.Text = "500 x";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(5, 234);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(74, 17);
            this.label58.TabIndex = 35;
            this.label58.Text = "MORRALLA";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(40, 79);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 17);
            this.label44.TabIndex = 18;
            this.label44.Text = "200 x";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(40, 110);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(39, 17);
            this.label42.TabIndex = 19;
            this.label42.Text = "100 x";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(47, 141);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(32, 17);
            this.label40.TabIndex = 20;
            this.label40.Text = "50 x";
            // 
            // txtMN20
            // 
            this.txtMN20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMN20.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMN20.Location = new System.Drawing.Point(85, 164);
            this.txtMN20.Name = "txtMN20";
            this.txtMN20.Size = new System.Drawing.Size(100, 25);
            this.txtMN20.TabIndex = 27;
            this.txtMN20.Text = "0";
            this.txtMN20.TextChanged += new System.EventHandler(this.txtMN20_TextChanged);
            this.txtMN20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMN20_KeyDown);
            // 
            // txtMorrallaPesos
            // 
            this.txtMorrallaPesos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMorrallaPesos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMorrallaPesos.Location = new System.Drawing.Point(85, 226);
            this.txtMorrallaPesos.Name = "txtMorrallaPesos";
            this.txtMorrallaPesos.Size = new System.Drawing.Size(100, 25);
            this.txtMorrallaPesos.TabIndex = 43;
            this.txtMorrallaPesos.Text = "0";
            this.txtMorrallaPesos.TextChanged += new System.EventHandler(this.txtMorrallaPesos_TextChanged);
            this.txtMorrallaPesos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMorrallaPesos_KeyDown);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(47, 172);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(32, 17);
            this.label38.TabIndex = 21;
            this.label38.Text = "20 x";
            // 
            // txtMN50
            // 
            this.txtMN50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMN50.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMN50.Location = new System.Drawing.Point(85, 133);
            this.txtMN50.Name = "txtMN50";
            this.txtMN50.Size = new System.Drawing.Size(100, 25);
            this.txtMN50.TabIndex = 26;
            this.txtMN50.Text = "0";
            this.txtMN50.TextChanged += new System.EventHandler(this.txtMN50_TextChanged);
            this.txtMN50.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMN50_KeyDown);
            // 
            // txtMN10
            // 
            this.txtMN10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMN10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMN10.Location = new System.Drawing.Point(85, 195);
            this.txtMN10.Name = "txtMN10";
            this.txtMN10.Size = new System.Drawing.Size(100, 25);
            this.txtMN10.TabIndex = 42;
            this.txtMN10.Text = "0";
            this.txtMN10.TextChanged += new System.EventHandler(this.txtMN10_TextChanged);
            this.txtMN10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMN10_KeyDown);
            // 
            // txtMN500
            // 
            this.txtMN500.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMN500.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMN500.Location = new System.Drawing.Point(85, 40);
            this.txtMN500.Name = "txtMN500";
            this.txtMN500.Size = new System.Drawing.Size(100, 25);
            this.txtMN500.TabIndex = 23;
            this.txtMN500.Text = "0";
            this.txtMN500.TextChanged += new System.EventHandler(this.txtMN500_TextChanged);
            this.txtMN500.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMN500_KeyDown);
            // 
            // txtMN100
            // 
            this.txtMN100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMN100.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMN100.Location = new System.Drawing.Point(85, 102);
            this.txtMN100.Name = "txtMN100";
            this.txtMN100.Size = new System.Drawing.Size(100, 25);
            this.txtMN100.TabIndex = 25;
            this.txtMN100.Text = "0";
            this.txtMN100.TextChanged += new System.EventHandler(this.txtMN100_TextChanged);
            this.txtMN100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMN100_KeyDown);
            // 
            // txtMN200
            // 
            this.txtMN200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMN200.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMN200.Location = new System.Drawing.Point(85, 71);
            this.txtMN200.Name = "txtMN200";
            this.txtMN200.Size = new System.Drawing.Size(100, 25);
            this.txtMN200.TabIndex = 24;
            this.txtMN200.Text = "0";
            this.txtMN200.TextChanged += new System.EventHandler(this.txtMN200_TextChanged);
            this.txtMN200.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMN200_KeyDown);
            // 
            // tpDolar
            // 
            this.tpDolar.Controls.Add(this.label3);
            this.tpDolar.Controls.Add(this.lblDolarTotalMN);
            this.tpDolar.Controls.Add(this.label2);
            this.tpDolar.Controls.Add(this.lblDolarTotal);
            this.tpDolar.Controls.Add(this.lblMorrallaDolar);
            this.tpDolar.Controls.Add(this.lblUS1);
            this.tpDolar.Controls.Add(this.lblUS2);
            this.tpDolar.Controls.Add(this.lblUS5);
            this.tpDolar.Controls.Add(this.lblUS10);
            this.tpDolar.Controls.Add(this.lblUS20);
            this.tpDolar.Controls.Add(this.lblUS50);
            this.tpDolar.Controls.Add(this.lblUS100);
            this.tpDolar.Controls.Add(this.label18);
            this.tpDolar.Controls.Add(this.txtMorrallaDolar);
            this.tpDolar.Controls.Add(this.label20);
            this.tpDolar.Controls.Add(this.txtUS1);
            this.tpDolar.Controls.Add(this.label22);
            this.tpDolar.Controls.Add(this.label23);
            this.tpDolar.Controls.Add(this.txtUS2);
            this.tpDolar.Controls.Add(this.label24);
            this.tpDolar.Controls.Add(this.label25);
            this.tpDolar.Controls.Add(this.txtUS20);
            this.tpDolar.Controls.Add(this.txtUS5);
            this.tpDolar.Controls.Add(this.label26);
            this.tpDolar.Controls.Add(this.label27);
            this.tpDolar.Controls.Add(this.txtUS50);
            this.tpDolar.Controls.Add(this.txtUS10);
            this.tpDolar.Controls.Add(this.txtUS100);
            this.tpDolar.ImageKey = "impuestos32.png";
            this.tpDolar.Location = new System.Drawing.Point(4, 29);
            this.tpDolar.Name = "tpDolar";
            this.tpDolar.Padding = new System.Windows.Forms.Padding(3);
            this.tpDolar.Size = new System.Drawing.Size(470, 333);
            this.tpDolar.TabIndex = 1;
            this.tpDolar.Text = "EFECTIVO DOLAR";
            this.tpDolar.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(97, 297);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 17);
            this.label3.TabIndex = 110;
            this.label3.Text = "DOLAR * TC";
            // 
            // lblDolarTotalMN
            // 
            this.lblDolarTotalMN.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblDolarTotalMN.AutoSize = true;
            this.lblDolarTotalMN.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDolarTotalMN.Location = new System.Drawing.Point(185, 301);
            this.lblDolarTotalMN.Name = "lblDolarTotalMN";
            this.lblDolarTotalMN.Size = new System.Drawing.Size(15, 13);
            this.lblDolarTotalMN.TabIndex = 109;
            this.lblDolarTotalMN.Text = "=";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(127, 276);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 17);
            this.label2.TabIndex = 107;
            this.label2.Text = "DOLAR";
            // 
            // lblDolarTotal
            // 
            this.lblDolarTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblDolarTotal.AutoSize = true;
            this.lblDolarTotal.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDolarTotal.Location = new System.Drawing.Point(185, 280);
            this.lblDolarTotal.Name = "lblDolarTotal";
            this.lblDolarTotal.Size = new System.Drawing.Size(15, 13);
            this.lblDolarTotal.TabIndex = 106;
            this.lblDolarTotal.Text = "=";
            // 
            // lblMorrallaDolar
            // 
            this.lblMorrallaDolar.AutoSize = true;
            this.lblMorrallaDolar.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMorrallaDolar.Location = new System.Drawing.Point(191, 238);
            this.lblMorrallaDolar.Name = "lblMorrallaDolar";
            this.lblMorrallaDolar.Size = new System.Drawing.Size(15, 13);
            this.lblMorrallaDolar.TabIndex = 102;
            this.lblMorrallaDolar.Text = "=";
            // 
            // lblUS1
            // 
            this.lblUS1.AutoSize = true;
            this.lblUS1.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUS1.Location = new System.Drawing.Point(191, 207);
            this.lblUS1.Name = "lblUS1";
            this.lblUS1.Size = new System.Drawing.Size(15, 13);
            this.lblUS1.TabIndex = 101;
            this.lblUS1.Text = "=";
            // 
            // lblUS2
            // 
            this.lblUS2.AutoSize = true;
            this.lblUS2.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUS2.Location = new System.Drawing.Point(191, 176);
            this.lblUS2.Name = "lblUS2";
            this.lblUS2.Size = new System.Drawing.Size(15, 13);
            this.lblUS2.TabIndex = 100;
            this.lblUS2.Text = "=";
            // 
            // lblUS5
            // 
            this.lblUS5.AutoSize = true;
            this.lblUS5.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUS5.Location = new System.Drawing.Point(191, 145);
            this.lblUS5.Name = "lblUS5";
            this.lblUS5.Size = new System.Drawing.Size(15, 13);
            this.lblUS5.TabIndex = 99;
            this.lblUS5.Text = "=";
            // 
            // lblUS10
            // 
            this.lblUS10.AutoSize = true;
            this.lblUS10.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUS10.Location = new System.Drawing.Point(191, 114);
            this.lblUS10.Name = "lblUS10";
            this.lblUS10.Size = new System.Drawing.Size(15, 13);
            this.lblUS10.TabIndex = 98;
            this.lblUS10.Text = "=";
            // 
            // lblUS20
            // 
            this.lblUS20.AutoSize = true;
            this.lblUS20.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUS20.Location = new System.Drawing.Point(191, 83);
            this.lblUS20.Name = "lblUS20";
            this.lblUS20.Size = new System.Drawing.Size(15, 13);
            this.lblUS20.TabIndex = 97;
            this.lblUS20.Text = "=";
            // 
            // lblUS50
            // 
            this.lblUS50.AutoSize = true;
            this.lblUS50.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUS50.Location = new System.Drawing.Point(191, 52);
            this.lblUS50.Name = "lblUS50";
            this.lblUS50.Size = new System.Drawing.Size(15, 13);
            this.lblUS50.TabIndex = 96;
            this.lblUS50.Text = "=";
            // 
            // lblUS100
            // 
            this.lblUS100.AutoSize = true;
            this.lblUS100.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUS100.Location = new System.Drawing.Point(191, 21);
            this.lblUS100.Name = "lblUS100";
            this.lblUS100.Size = new System.Drawing.Size(15, 13);
            this.lblUS100.TabIndex = 95;
            this.lblUS100.Text = "=";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(47, 110);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 17);
            this.label18.TabIndex = 76;
            this.label18.Text = "10 x";
            // 
            // txtMorrallaDolar
            // 
            this.txtMorrallaDolar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMorrallaDolar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMorrallaDolar.Location = new System.Drawing.Point(85, 226);
            this.txtMorrallaDolar.Name = "txtMorrallaDolar";
            this.txtMorrallaDolar.Size = new System.Drawing.Size(100, 25);
            this.txtMorrallaDolar.TabIndex = 88;
            this.txtMorrallaDolar.Text = "0";
            this.txtMorrallaDolar.TextChanged += new System.EventHandler(this.txtMorrallaDolar_TextChanged);
            this.txtMorrallaDolar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMorrallaDolar_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(54, 141);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(25, 17);
            this.label20.TabIndex = 77;
            this.label20.Text = "5 x";
            // 
            // txtUS1
            // 
            this.txtUS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUS1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUS1.Location = new System.Drawing.Point(85, 195);
            this.txtUS1.Name = "txtUS1";
            this.txtUS1.Size = new System.Drawing.Size(100, 25);
            this.txtUS1.TabIndex = 87;
            this.txtUS1.Text = "0";
            this.txtUS1.TextChanged += new System.EventHandler(this.txtUS1_TextChanged);
            this.txtUS1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUS1_KeyDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(54, 172);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 17);
            this.label22.TabIndex = 78;
            this.label22.Text = "2 x";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(40, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(39, 17);
            this.label23.TabIndex = 67;
            this.label23.Text = "100 x";
            // 
            // txtUS2
            // 
            this.txtUS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUS2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUS2.Location = new System.Drawing.Point(85, 164);
            this.txtUS2.Name = "txtUS2";
            this.txtUS2.Size = new System.Drawing.Size(100, 25);
            this.txtUS2.TabIndex = 86;
            this.txtUS2.Text = "0";
            this.txtUS2.TextChanged += new System.EventHandler(this.txtUS2_TextChanged);
            this.txtUS2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUS2_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(54, 203);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(25, 17);
            this.label24.TabIndex = 79;
            this.label24.Text = "1 x";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(47, 48);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 17);
            this.label25.TabIndex = 68;
            this.label25.Text = "50 x";
            // 
            // txtUS20
            // 
            this.txtUS20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUS20.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUS20.Location = new System.Drawing.Point(85, 71);
            this.txtUS20.Name = "txtUS20";
            this.txtUS20.Size = new System.Drawing.Size(100, 25);
            this.txtUS20.TabIndex = 75;
            this.txtUS20.Text = "0";
            this.txtUS20.TextChanged += new System.EventHandler(this.txtUS20_TextChanged);
            this.txtUS20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUS20_KeyDown);
            // 
            // txtUS5
            // 
            this.txtUS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUS5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUS5.Location = new System.Drawing.Point(85, 133);
            this.txtUS5.Name = "txtUS5";
            this.txtUS5.Size = new System.Drawing.Size(100, 25);
            this.txtUS5.TabIndex = 85;
            this.txtUS5.Text = "0";
            this.txtUS5.TextChanged += new System.EventHandler(this.txtUS5_TextChanged);
            this.txtUS5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUS5_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(5, 234);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 17);
            this.label26.TabIndex = 80;
            this.label26.Text = "MORRALLA";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(47, 79);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 17);
            this.label27.TabIndex = 69;
            this.label27.Text = "20 x";
            // 
            // txtUS50
            // 
            this.txtUS50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUS50.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUS50.Location = new System.Drawing.Point(85, 40);
            this.txtUS50.Name = "txtUS50";
            this.txtUS50.Size = new System.Drawing.Size(100, 25);
            this.txtUS50.TabIndex = 74;
            this.txtUS50.Text = "0";
            this.txtUS50.TextChanged += new System.EventHandler(this.txtUS50_TextChanged);
            this.txtUS50.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUS50_KeyDown);
            // 
            // txtUS10
            // 
            this.txtUS10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUS10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUS10.Location = new System.Drawing.Point(85, 102);
            this.txtUS10.Name = "txtUS10";
            this.txtUS10.Size = new System.Drawing.Size(100, 25);
            this.txtUS10.TabIndex = 84;
            this.txtUS10.Text = "0";
            this.txtUS10.TextChanged += new System.EventHandler(this.txtUS10_TextChanged);
            this.txtUS10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUS10_KeyDown);
            // 
            // txtUS100
            // 
            this.txtUS100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUS100.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUS100.Location = new System.Drawing.Point(85, 9);
            this.txtUS100.Name = "txtUS100";
            this.txtUS100.Size = new System.Drawing.Size(100, 25);
            this.txtUS100.TabIndex = 73;
            this.txtUS100.Text = "0";
            this.txtUS100.TextChanged += new System.EventHandler(this.txtUS100_TextChanged);
            this.txtUS100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUS100_KeyDown);
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.AutoSize = true;
            this.lblTipoCambio.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoCambio.Location = new System.Drawing.Point(5, 12);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Size = new System.Drawing.Size(28, 21);
            this.lblTipoCambio.TabIndex = 108;
            this.lblTipoCambio.Text = "TC";
            // 
            // tabOtros
            // 
            this.tabOtros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tabOtros.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabOtros.ImageList = new System.Windows.Forms.ImageList();
            this.tabOtros.Controls.Add(this.tpOtrosPesos);
            this.tabOtros.Controls.Add(this.tpOtrosDolar);
            this.tabOtros.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabOtros.Location = new System.Drawing.Point(490, 137);
            this.tabOtros.Name = "tabOtros";
            this.tabOtros.SelectedIndex = 0;
            this.tabOtros.Size = new System.Drawing.Size(450, 231);
            this.tabOtros.TabIndex = 2;
            // 
            // tpOtrosPesos
            // 
            this.tpOtrosPesos.Controls.Add(this.label6);
            this.tpOtrosPesos.Controls.Add(this.lblTotalOP);
            this.tpOtrosPesos.Controls.Add(this.dgvOtrosPesos);
            this.tpOtrosPesos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpOtrosPesos.ImageKey = "metodopago32.png";
            this.tpOtrosPesos.Location = new System.Drawing.Point(4, 29);
            this.tpOtrosPesos.Name = "tpOtrosPesos";
            this.tpOtrosPesos.Padding = new System.Windows.Forms.Padding(3);
            this.tpOtrosPesos.Size = new System.Drawing.Size(442, 198);
            this.tpOtrosPesos.TabIndex = 0;
            this.tpOtrosPesos.Text = "OTROS PESOS";
            this.tpOtrosPesos.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(118, 267);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 17);
            this.label6.TabIndex = 67;
            this.label6.Text = "PESOS";
            // 
            // lblTotalOP
            // 
            this.lblTotalOP.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTotalOP.AutoSize = true;
            this.lblTotalOP.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalOP.Location = new System.Drawing.Point(171, 271);
            this.lblTotalOP.Name = "lblTotalOP";
            this.lblTotalOP.Size = new System.Drawing.Size(15, 13);
            this.lblTotalOP.TabIndex = 66;
            this.lblTotalOP.Text = "=";
            // 
            // dgvOtrosPesos
            // 
            this.dgvOtrosPesos.AllowUserToAddRows = false;
            this.dgvOtrosPesos.AllowUserToDeleteRows = false;
            this.dgvOtrosPesos.AllowUserToResizeColumns = false;
            this.dgvOtrosPesos.AllowUserToResizeRows = false;
            this.dgvOtrosPesos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOtrosPesos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOtrosPesos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOtrosPesos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOtrosPesos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFormaM1,
            this.dgvcCantidadFormaM1,
            this.dgvcIdFormaM1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOtrosPesos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOtrosPesos.Location = new System.Drawing.Point(6, 6);
            this.dgvOtrosPesos.Name = "dgvOtrosPesos";
            this.dgvOtrosPesos.RowHeadersVisible = false;
            this.dgvOtrosPesos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOtrosPesos.Size = new System.Drawing.Size(430, 186);
            this.dgvOtrosPesos.TabIndex = 0;
            this.dgvOtrosPesos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtrosPesos_CellClick);
            this.dgvOtrosPesos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtrosPesos_CellEndEdit);
            this.dgvOtrosPesos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOtrosPesos_KeyDown);
            // 
            // dgvcFormaM1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcFormaM1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFormaM1.HeaderText = "FORMA";
            this.dgvcFormaM1.Name = "dgvcFormaM1";
            this.dgvcFormaM1.ReadOnly = true;
            this.dgvcFormaM1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFormaM1.Width = 250;
            // 
            // dgvcCantidadFormaM1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcCantidadFormaM1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCantidadFormaM1.HeaderText = "CANTIDAD";
            this.dgvcCantidadFormaM1.Name = "dgvcCantidadFormaM1";
            this.dgvcCantidadFormaM1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadFormaM1.Width = 170;
            // 
            // dgvcIdFormaM1
            // 
            this.dgvcIdFormaM1.HeaderText = "id forma";
            this.dgvcIdFormaM1.Name = "dgvcIdFormaM1";
            this.dgvcIdFormaM1.Visible = false;
            // 
            // tpOtrosDolar
            // 
            this.tpOtrosDolar.Controls.Add(this.label9);
            this.tpOtrosDolar.Controls.Add(this.lblDolarTotalOtrosMN);
            this.tpOtrosDolar.Controls.Add(this.label16);
            this.tpOtrosDolar.Controls.Add(this.lblTotalOD);
            this.tpOtrosDolar.Controls.Add(this.dgvOtrosDolar);
            this.tpOtrosDolar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpOtrosDolar.ImageKey = "impuestos32.png";
            this.tpOtrosDolar.Location = new System.Drawing.Point(4, 29);
            this.tpOtrosDolar.Name = "tpOtrosDolar";
            this.tpOtrosDolar.Padding = new System.Windows.Forms.Padding(3);
            this.tpOtrosDolar.Size = new System.Drawing.Size(442, 198);
            this.tpOtrosDolar.TabIndex = 1;
            this.tpOtrosDolar.Text = "OTROS DOLAR";
            this.tpOtrosDolar.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(96, 220);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 17);
            this.label9.TabIndex = 114;
            this.label9.Text = "DOLAR * TC";
            // 
            // lblDolarTotalOtrosMN
            // 
            this.lblDolarTotalOtrosMN.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblDolarTotalOtrosMN.AutoSize = true;
            this.lblDolarTotalOtrosMN.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDolarTotalOtrosMN.Location = new System.Drawing.Point(184, 224);
            this.lblDolarTotalOtrosMN.Name = "lblDolarTotalOtrosMN";
            this.lblDolarTotalOtrosMN.Size = new System.Drawing.Size(15, 13);
            this.lblDolarTotalOtrosMN.TabIndex = 113;
            this.lblDolarTotalOtrosMN.Text = "=";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(126, 199);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 17);
            this.label16.TabIndex = 112;
            this.label16.Text = "DOLAR";
            // 
            // lblTotalOD
            // 
            this.lblTotalOD.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTotalOD.AutoSize = true;
            this.lblTotalOD.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalOD.Location = new System.Drawing.Point(184, 203);
            this.lblTotalOD.Name = "lblTotalOD";
            this.lblTotalOD.Size = new System.Drawing.Size(15, 13);
            this.lblTotalOD.TabIndex = 111;
            this.lblTotalOD.Text = "=";
            // 
            // dgvOtrosDolar
            // 
            this.dgvOtrosDolar.AllowUserToAddRows = false;
            this.dgvOtrosDolar.AllowUserToDeleteRows = false;
            this.dgvOtrosDolar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOtrosDolar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOtrosDolar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvOtrosDolar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOtrosDolar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFormaM2,
            this.dgvcCantidadFormaM2,
            this.dgvcIdFormaM2});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOtrosDolar.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOtrosDolar.Location = new System.Drawing.Point(6, 6);
            this.dgvOtrosDolar.Name = "dgvOtrosDolar";
            this.dgvOtrosDolar.RowHeadersVisible = false;
            this.dgvOtrosDolar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOtrosDolar.Size = new System.Drawing.Size(430, 188);
            this.dgvOtrosDolar.TabIndex = 1;
            this.dgvOtrosDolar.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOtrosDolar_CellEndEdit);
            this.dgvOtrosDolar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOtrosDolar_KeyDown);
            // 
            // dgvcFormaM2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcFormaM2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcFormaM2.HeaderText = "FORMA";
            this.dgvcFormaM2.Name = "dgvcFormaM2";
            this.dgvcFormaM2.ReadOnly = true;
            this.dgvcFormaM2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFormaM2.Width = 250;
            // 
            // dgvcCantidadFormaM2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcCantidadFormaM2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcCantidadFormaM2.HeaderText = "CANTIDAD";
            this.dgvcCantidadFormaM2.Name = "dgvcCantidadFormaM2";
            this.dgvcCantidadFormaM2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadFormaM2.Width = 170;
            // 
            // dgvcIdFormaM2
            // 
            this.dgvcIdFormaM2.HeaderText = "id forma";
            this.dgvcIdFormaM2.Name = "dgvcIdFormaM2";
            this.dgvcIdFormaM2.Visible = false;
            // 
            // gbEfectivo
            // 
            this.gbEfectivo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.gbEfectivo.Controls.Add(this.label7);
            this.gbEfectivo.Controls.Add(this.lblEfectivoCorte);
            this.gbEfectivo.Controls.Add(this.lblDiferencia);
            this.gbEfectivo.Controls.Add(this.label5);
            this.gbEfectivo.Controls.Add(this.lblDiferenciaNombre);
            this.gbEfectivo.Controls.Add(this.lblTotalIingresado);
            this.gbEfectivo.Location = new System.Drawing.Point(6, 380);
            this.gbEfectivo.Name = "gbEfectivo";
            this.gbEfectivo.Size = new System.Drawing.Size(474, 100);
            this.gbEfectivo.TabIndex = 10;
            this.gbEfectivo.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(37, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 17);
            this.label7.TabIndex = 115;
            this.label7.Text = "INGRESADO";
            // 
            // lblEfectivoCorte
            // 
            this.lblEfectivoCorte.AutoSize = true;
            this.lblEfectivoCorte.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEfectivoCorte.Location = new System.Drawing.Point(125, 24);
            this.lblEfectivoCorte.Name = "lblEfectivoCorte";
            this.lblEfectivoCorte.Size = new System.Drawing.Size(15, 13);
            this.lblEfectivoCorte.TabIndex = 114;
            this.lblEfectivoCorte.Text = "=";
            // 
            // lblDiferencia
            // 
            this.lblDiferencia.AutoSize = true;
            this.lblDiferencia.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferencia.Location = new System.Drawing.Point(125, 73);
            this.lblDiferencia.Name = "lblDiferencia";
            this.lblDiferencia.Size = new System.Drawing.Size(15, 13);
            this.lblDiferencia.TabIndex = 113;
            this.lblDiferencia.Text = "=";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 17);
            this.label5.TabIndex = 112;
            this.label5.Text = "EFECTIVO CORTE";
            // 
            // lblDiferenciaNombre
            // 
            this.lblDiferenciaNombre.AutoSize = true;
            this.lblDiferenciaNombre.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenciaNombre.Location = new System.Drawing.Point(37, 69);
            this.lblDiferenciaNombre.Name = "lblDiferenciaNombre";
            this.lblDiferenciaNombre.Size = new System.Drawing.Size(82, 17);
            this.lblDiferenciaNombre.TabIndex = 111;
            this.lblDiferenciaNombre.Text = "DIFERENCIA";
            // 
            // lblTotalIingresado
            // 
            this.lblTotalIingresado.AutoSize = true;
            this.lblTotalIingresado.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalIingresado.Location = new System.Drawing.Point(125, 48);
            this.lblTotalIingresado.Name = "lblTotalIingresado";
            this.lblTotalIingresado.Size = new System.Drawing.Size(15, 13);
            this.lblTotalIingresado.TabIndex = 111;
            this.lblTotalIingresado.Text = "=";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox4.Controls.Add(this.lblCorteX);
            this.groupBox4.Location = new System.Drawing.Point(12, 65);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(754, 40);
            this.groupBox4.TabIndex = 112;
            this.groupBox4.TabStop = false;
            // 
            // lblCorteX
            // 
            this.lblCorteX.AutoSize = true;
            this.lblCorteX.ForeColor = System.Drawing.Color.Green;
            this.lblCorteX.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorteX.Location = new System.Drawing.Point(4, 10);
            this.lblCorteX.Name = "lblCorteX";
            this.lblCorteX.Size = new System.Drawing.Size(87, 25);
            this.lblCorteX.TabIndex = 111;
            this.lblCorteX.Text = "CORTE X";
            // 
            // gbOtros
            // 
            this.gbOtros.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.gbOtros.Controls.Add(this.label8);
            this.gbOtros.Controls.Add(this.lblOtrosCorte);
            this.gbOtros.Controls.Add(this.lblDiferenciaOtros);
            this.gbOtros.Controls.Add(this.label13);
            this.gbOtros.Controls.Add(this.lblDiferenciaNombreOtros);
            this.gbOtros.Controls.Add(this.lblTotalIingresadoOtros);
            this.gbOtros.Location = new System.Drawing.Point(490, 380);
            this.gbOtros.Name = "gbOtros";
            this.gbOtros.Size = new System.Drawing.Size(450, 100);
            this.gbOtros.TabIndex = 115;
            this.gbOtros.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(21, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 17);
            this.label8.TabIndex = 115;
            this.label8.Text = "INGRESADO";
            // 
            // lblOtrosCorte
            // 
            this.lblOtrosCorte.AutoSize = true;
            this.lblOtrosCorte.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtrosCorte.Location = new System.Drawing.Point(109, 24);
            this.lblOtrosCorte.Name = "lblOtrosCorte";
            this.lblOtrosCorte.Size = new System.Drawing.Size(15, 13);
            this.lblOtrosCorte.TabIndex = 114;
            this.lblOtrosCorte.Text = "=";
            // 
            // lblDiferenciaOtros
            // 
            this.lblDiferenciaOtros.AutoSize = true;
            this.lblDiferenciaOtros.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenciaOtros.Location = new System.Drawing.Point(109, 73);
            this.lblDiferenciaOtros.Name = "lblDiferenciaOtros";
            this.lblDiferenciaOtros.Size = new System.Drawing.Size(15, 13);
            this.lblDiferenciaOtros.TabIndex = 113;
            this.lblDiferenciaOtros.Text = "=";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(7, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 17);
            this.label13.TabIndex = 112;
            this.label13.Text = "OTROS CORTE";
            // 
            // lblDiferenciaNombreOtros
            // 
            this.lblDiferenciaNombreOtros.AutoSize = true;
            this.lblDiferenciaNombreOtros.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenciaNombreOtros.Location = new System.Drawing.Point(21, 69);
            this.lblDiferenciaNombreOtros.Name = "lblDiferenciaNombreOtros";
            this.lblDiferenciaNombreOtros.Size = new System.Drawing.Size(82, 17);
            this.lblDiferenciaNombreOtros.TabIndex = 111;
            this.lblDiferenciaNombreOtros.Text = "DIFERENCIA";
            // 
            // lblTotalIingresadoOtros
            // 
            this.lblTotalIingresadoOtros.AutoSize = true;
            this.lblTotalIingresadoOtros.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalIingresadoOtros.Location = new System.Drawing.Point(109, 48);
            this.lblTotalIingresadoOtros.Name = "lblTotalIingresadoOtros";
            this.lblTotalIingresadoOtros.Size = new System.Drawing.Size(15, 13);
            this.lblTotalIingresadoOtros.TabIndex = 111;
            this.lblTotalIingresadoOtros.Text = "=";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox5.Controls.Add(this.lblTipoCambio);
            this.groupBox5.Location = new System.Drawing.Point(772, 65);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 40);
            this.groupBox5.TabIndex = 116;
            this.groupBox5.TabStop = false;
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPago.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbFormaPago.Location = new System.Drawing.Point(490, 23);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(446, 33);
            this.cbFormaPago.TabIndex = 234;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(490, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 233;
            this.label4.Text = "FORMAS DE PAGO";
            // 
            // tabMaster
            // 
            this.tabMaster.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMaster.Controls.Add(this.tpResumen);
            this.tabMaster.Controls.Add(this.tpArqueo);
            this.tabMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMaster.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabMaster.Location = new System.Drawing.Point(3, 16);
            this.tabMaster.Name = "tabMaster";
            this.tabMaster.SelectedIndex = 0;
            this.tabMaster.Size = new System.Drawing.Size(954, 519);
            this.tabMaster.TabIndex = 236;
            // 
            // tpResumen
            // 
            this.tpResumen.Controls.Add(this.txtCorteTotales);
            this.tpResumen.Location = new System.Drawing.Point(4, 29);
            this.tpResumen.Name = "tpResumen";
            this.tpResumen.Padding = new System.Windows.Forms.Padding(3);
            this.tpResumen.Size = new System.Drawing.Size(946, 486);
            this.tpResumen.TabIndex = 0;
            this.tpResumen.Text = "RESUMEN";
            this.tpResumen.UseVisualStyleBackColor = true;
            // 
            // txtCorteTotales
            // 
            this.txtCorteTotales.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.txtCorteTotales.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCorteTotales.Location = new System.Drawing.Point(223, 20);
            this.txtCorteTotales.Multiline = true;
            this.txtCorteTotales.Name = "txtCorteTotales";
            this.txtCorteTotales.ReadOnly = true;
            this.txtCorteTotales.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCorteTotales.Size = new System.Drawing.Size(500, 447);
            this.txtCorteTotales.TabIndex = 1;
            // 
            // tpArqueo
            // 
            this.tpArqueo.Controls.Add(this.panel1);
            this.tpArqueo.Controls.Add(this.panel14);
            this.tpArqueo.Controls.Add(this.tabOtros);
            this.tpArqueo.Controls.Add(this.tabEfectivo);
            this.tpArqueo.Controls.Add(this.gbOtros);
            this.tpArqueo.Controls.Add(this.gbEfectivo);
            this.tpArqueo.Controls.Add(this.cbFormaPago);
            this.tpArqueo.Controls.Add(this.label4);
            this.tpArqueo.Location = new System.Drawing.Point(4, 29);
            this.tpArqueo.Name = "tpArqueo";
            this.tpArqueo.Padding = new System.Windows.Forms.Padding(3);
            this.tpArqueo.Size = new System.Drawing.Size(946, 486);
            this.tpArqueo.TabIndex = 1;
            this.tpArqueo.Text = "ARQUEO";
            this.tpArqueo.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnBorrarForma);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(627, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 358;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnBorrarForma
            // 
            this.btnBorrarForma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarForma.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarForma.FlatAppearance.BorderSize = 0;
            this.btnBorrarForma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarForma.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarForma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarForma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarForma.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarForma.Name = "btnBorrarForma";
            this.btnBorrarForma.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarForma.TabIndex = 338;
            this.btnBorrarForma.Text = "BORRAR FORMA";
            this.btnBorrarForma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarForma.UseVisualStyleBackColor = true;
            this.btnBorrarForma.Click += new System.EventHandler(this.btnBorrarForma_Click);
            // 
            // panel14
            // 
            this.panel14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.pictureBox14);
            this.panel14.Controls.Add(this.btnIncluirForma);
            this.panel14.ForeColor = System.Drawing.Color.Gray;
            this.panel14.Location = new System.Drawing.Point(490, 62);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(130, 40);
            this.panel14.TabIndex = 357;
            // 
            // pictureBox14
            // 
            this.pictureBox14.ErrorImage = null;
            this.pictureBox14.Image = global::Versatil.Properties.Resources.abajo32;
            this.pictureBox14.InitialImage = null;
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabIndex = 338;
            this.pictureBox14.TabStop = false;
            // 
            // btnIncluirForma
            // 
            this.btnIncluirForma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIncluirForma.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnIncluirForma.FlatAppearance.BorderSize = 0;
            this.btnIncluirForma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIncluirForma.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncluirForma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnIncluirForma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIncluirForma.Location = new System.Drawing.Point(40, 0);
            this.btnIncluirForma.Name = "btnIncluirForma";
            this.btnIncluirForma.Size = new System.Drawing.Size(90, 40);
            this.btnIncluirForma.TabIndex = 338;
            this.btnIncluirForma.Text = "INCLUIR FORMA";
            this.btnIncluirForma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIncluirForma.UseVisualStyleBackColor = true;
            this.btnIncluirForma.Click += new System.EventHandler(this.btnIncluirForma_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox7.Controls.Add(this.tabMaster);
            this.groupBox7.Location = new System.Drawing.Point(12, 111);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(960, 538);
            this.groupBox7.TabIndex = 237;
            this.groupBox7.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnRetiros);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(159, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 360;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.retiros32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnRetiros
            // 
            this.btnRetiros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRetiros.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRetiros.FlatAppearance.BorderSize = 0;
            this.btnRetiros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetiros.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRetiros.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRetiros.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetiros.Location = new System.Drawing.Point(40, 0);
            this.btnRetiros.Name = "btnRetiros";
            this.btnRetiros.Size = new System.Drawing.Size(90, 40);
            this.btnRetiros.TabIndex = 338;
            this.btnRetiros.Text = "RETIROS";
            this.btnRetiros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRetiros.UseVisualStyleBackColor = true;
            this.btnRetiros.Click += new System.EventHandler(this.btnRetiros_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnCerrarCorte);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(140, 40);
            this.panel3.TabIndex = 359;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Versatil.Properties.Resources.x32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnCerrarCorte
            // 
            this.btnCerrarCorte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCerrarCorte.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCerrarCorte.FlatAppearance.BorderSize = 0;
            this.btnCerrarCorte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCerrarCorte.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCerrarCorte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCerrarCorte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrarCorte.Location = new System.Drawing.Point(40, 0);
            this.btnCerrarCorte.Name = "btnCerrarCorte";
            this.btnCerrarCorte.Size = new System.Drawing.Size(100, 40);
            this.btnCerrarCorte.TabIndex = 338;
            this.btnCerrarCorte.Text = "CERRAR CORTE";
            this.btnCerrarCorte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCerrarCorte.UseVisualStyleBackColor = true;
            this.btnCerrarCorte.Click += new System.EventHandler(this.btnCerrarCorte_Click);
            // 
            // frmCortesArqueo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCortesArqueo";
            this.ShowInTaskbar = false;
            this.Text = "CORTE X";
            this.Load += new System.EventHandler(this.FrmCortesArqueo_Load);
            this.Shown += new System.EventHandler(this.FrmCortesArqueo_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCortesArqueo_KeyDown);
            this.tabEfectivo.ResumeLayout(false);
            this.tpPesos.ResumeLayout(false);
            this.tpPesos.PerformLayout();
            this.tpDolar.ResumeLayout(false);
            this.tpDolar.PerformLayout();
            this.tabOtros.ResumeLayout(false);
            this.tpOtrosPesos.ResumeLayout(false);
            this.tpOtrosPesos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtrosPesos)).EndInit();
            this.tpOtrosDolar.ResumeLayout(false);
            this.tpOtrosDolar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOtrosDolar)).EndInit();
            this.gbEfectivo.ResumeLayout(false);
            this.gbEfectivo.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbOtros.ResumeLayout(false);
            this.gbOtros.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabMaster.ResumeLayout(false);
            this.tpResumen.ResumeLayout(false);
            this.tpResumen.PerformLayout();
            this.tpArqueo.ResumeLayout(false);
            this.tpArqueo.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
