/*
 * Lets the user edit the cost, margin and price of one article for a branch and price schedule,
 * then submit the change. Once the form is shown, a short background pause leads to Inicializar.
 * Inicializar builds the shared helper objects, fills the lists, and loads the article with its
 * stored price. After that, text-box and combo handlers react only to the control the user is
 * editing. They cascade through the PreCalcular, Calcular and Validar methods, which keep the
 * selected-currency boxes and the M1 boxes in step through the exchange rate. Saving validates
 * everything, may round the price, and hands every value to frmLoaderArtEditar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulosPrecio : Form
    {
        /// <summary>
        /// Helper whose members (Decimal0, DecimalConvertible, ConvertirMoneda, GetTrasladoTasa,
        /// TruncateObsalin and others) are called by every validation and calculation in this form.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Every Convert.ToDecimal of box text in this form passes this culture, so parsing does
        /// not follow the machine's culture.
        /// </summary>
        System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");
        /// <summary>
        /// Mark image. For pbMismoPrecio and pbVenderEnM2, a non-null Image means on and null means
        /// off. In the grid, this image only mirrors the hidden integer column, which is what the
        /// code reads.
        /// </summary>
        Image _ImgCheck = Versatil.Properties.Resources.checkvacio32;
        /// <summary>
        /// Image placed in grid rows whose branch is unmarked; the hidden flag of those rows is 0.
        /// </summary>
        Image _ImgBlanco = Versatil.Properties.Resources.blanco32;        

        /// <summary>
        /// Created in PreInicializar, not in the constructor. Its IdSucursal, IdTerminal and
        /// IdEmpresa choose the branch, terminal and company for lookups and for saving.
        /// </summary>
        ZalviVan.claseMireDor ClassOr;
        ZalviVan.claseArticulosaLocal ClassArtLoc;
        ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
        ZalviVan.claseImpuestosLocal ClassImpueLoc;
        /// <summary>
        /// Reassigned by SeleccionarMonedaArt, SeleccionarUmCompra and SeleccionarUmVenta to
        /// whichever unit they are labelling, so its content depends on which of them ran last.
        /// PreInicializar uses the constructor's instance to read the unit lists.
        /// </summary>
        ZalviVan.claseCatUmLocal ClassUM;
        ZalviVan.claseSucursalesaLocal ClassSucLocal;
        ZalviVan.claseSucursalesJalmeniaLocal ClassSucJalmeniaLoc;
        ZalviVan.claseSucursalesTerminalesLocal ClassTerLoc;
        ZalviVan.clasePreciosPorHorarioLocal ClassHorPreLoc;
        /// <summary>
        /// M1 and M2 are rebuilt in CargarMonedas from LeerMonedaUnoId and LeerMonedaDosId. The
        /// calculations compare cbMoneda's id with their IdMoneda and use their Operacion to
        /// convert in each direction.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc;
        ZalviVan.claseMonedasLocal ClassM2Loc;
        /// <summary>
        /// Scratch instance rebuilt from cbMoneda's id in the unit-label methods, only to read the
        /// selected currency's symbol.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassMTemp;
        ZalviVan.claseAssorted ClassAss;
        ZalviVan.ClaseAssortedDataTables ClassDt;
        ZalviVan.claseConexion ClassCon;

        public bool Nuevo { get; set; }
        /// <summary>
        /// Set by the caller before the form is shown. CargarArticulo, the branch and schedule
        /// reloads, and saving all use it. LeerPrecioArticulo does nothing unless it is above zero.
        /// </summary>
        public int IdArticulo { get; set; }
        /// <summary>
        /// Alerta clears it before every dialog, and ValidarCampos reads it after the confirmation
        /// question. For the save to continue it must be true when that dialog closes.
        /// </summary>
        public bool Respuesta { get; set; }

        /// <summary>
        /// Creates the helpers that need no context. ClassOr, ClassSucJalmeniaLoc, ClassTerLoc and
        /// ClassAmbArtLoc stay unset until PreInicializar, so every method that reads them depends
        /// on Inicializar having run.
        /// </summary>
        public frmEditarArticulosPrecio()
        {
            InitializeComponent();
            ClassArtLoc = new ZalviVan.claseArticulosaLocal();
            ClassImpueLoc = new ZalviVan.claseImpuestosLocal();
            ClassUM = new ZalviVan.claseCatUmLocal();
            ClassSucLocal = new ZalviVan.claseSucursalesaLocal();
            ClassHorPreLoc = new ZalviVan.clasePreciosPorHorarioLocal();
            ClassM1Loc = new ZalviVan.claseMonedasLocal();
            ClassM2Loc = new ZalviVan.claseMonedasLocal();
            ClassMTemp = new ZalviVan.claseMonedasLocal();
            ClassAss = new ZalviVan.claseAssorted();
            ClassDt = new ZalviVan.ClaseAssortedDataTables();
            ClassCon = new ZalviVan.claseConexion();
        }

        #region METODOS OBLIGATORIOS

        /// <summary>
        /// Places the form 10 px left of the screen edge and makes it 20 px wider and 10 px taller
        /// than the primary working area, so the window slightly overhangs that area.
        /// </summary>
        private void frmEditarArticulosPrecio_Load(object sender, EventArgs e)
        {
            this.Location = new System.Drawing.Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Receives keys before the focused control because the designer sets KeyPreview. Escape
        /// closes without saving, and Page Down (Keys.Next) runs the same save as btnGuardar.
        /// </summary>
        private void frmEditarArticulosPrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.Next:
                    GuardarArticulo();
                    break;
            }
        }

        /// <summary>
        /// Loading is deferred here. The worker only sleeps, and its completion handler calls
        /// Inicializar, so the form is already on screen before lists and article data are read.
        /// </summary>
        private void frmEditarArticulosPrecio_Shown(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarArticulo();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The ActiveControl check lets only a user's change run SeleccionarSucursal. Values set in
        /// code while another control has focus do not reload prices. The other combo and text
        /// handlers below use the same guard, so writes made by the calculation methods do not
        /// start a new recalculation.
        /// </summary>
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbSucursales)
            {
                SeleccionarSucursal();
            }
        }

        private void cbHorario_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbHorario)
            {
                SeleccionarHorario();
            }
        }

        /// <summary>
        /// Only TipoPrecio 1 recalculates here: a new content changes the unit cost, and
        /// CalcularPrecioMC(true) rewrites the price from the current margin. Empty text is
        /// skipped, so clearing the box before typing does not run validation.
        /// </summary>
        private void txtContenido_TextChanged(object sender, EventArgs e)
        {
            bool cancalcular = this.ActiveControl == txtContenido && txtContenido.Text.Trim().Length > 0;

            if (cancalcular)
            {
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        CalcularPrecioMC(true);
                        break;

                    case 2:
                        break;

                    case 3:
                        break;
                }
            }
        }

        /// <summary>
        /// Handles typing in txtCostoCompra. PreCalcularCostosMC first validates and refreshes the
        /// derived unit and M1 costs. Its result gates the rest, so invalid input stops here.
        /// </summary>
        private void txtCostoPresentacion_TextChanged(object sender, EventArgs e)
        {
            bool precomparar = this.ActiveControl == txtCostoCompra && txtCostoCompra.Text.Trim().Length > 0;

            if (precomparar)
            {
                precomparar = PreCalcularCostosMC();
            }

            if (precomparar)
            {
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        bool setprecio = true;
                        //------------------------------ SI NO HAY MARGEN 0 ACOMODA EL MARGEN AUMENTANDO O DISMINUYENDO EL PRECIO
                        //-------------------------------------------------
                        if (!ClassAmbArtLoc.RespetarMargenAlCambiarCosto)
                        {
                            CalcularMargenMC();
                            setprecio = false;
                        }                                                

                        // With RespetarMargenAlCambiarCosto off, CalcularMargenMC keeps the typed
                        // price and derives a new margin from the new cost, and setprecio false
                        // stops CalcularPrecioMC from overwriting that price. With it on, the
                        // margin stays and the price is rebuilt from it.
                        CalcularPrecioMC(setprecio);
                        break;

                    case 2:
                        break;

                    case 3:
                        break;
                }
            }
        }

        /// <summary>
        /// Same flow as the txtCostoCompra handler, but for the M1 cost box. It uses the M1
        /// pre-calculation, margin and price methods, which also write the converted cost and price
        /// back into the selected-currency boxes.
        /// </summary>
        private void txtCostoCompraM1_TextChanged(object sender, EventArgs e)
        {
            bool precomparar = this.ActiveControl == txtCostoCompraM1 && txtCostoCompraM1.Text.Trim().Length > 0;

            if (precomparar)
            {
                precomparar = PreCalcularCostoM1();
            }

            if (precomparar)
            {
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        bool setprecio = true;
                        //------------------------------ SI NO HAY MARGEN 0 ACOMODA EL MARGEN AUMENTANDO O DISMINUYENDO EL PRECIO
                        //-------------------------------------------------
                        if (!ClassAmbArtLoc.RespetarMargenAlCambiarCosto)
                        {
                            CalcularMargenM1();
                            setprecio = false;
                        }

                        CalcularPrecioM1(setprecio);
                        break;

                    case 2:
                        break;

                    case 3:
                        break;
                }
            }
        }

        /// <summary>
        /// A typed margin drives the price: CalcularPrecioMC(true) rewrites txtPrecio from cost and
        /// margin. This handler does not look at TipoPrecio.
        /// </summary>
        private void txtMargen_TextChanged(object sender, EventArgs e)
        {
            bool cancalcular = this.ActiveControl == txtMargen && txtMargen.Text.Trim().Length > 0;

            if (cancalcular)
            {
                CalcularPrecioMC(true);
            }
        }

        /// <summary>
        /// A typed price drives the margin through RefreshPrecio. It derives the margin first, then
        /// refreshes the dependent boxes without touching txtPrecio.
        /// </summary>
        private void txtPrecio_TextChanged(object sender, EventArgs e)
        {
            bool cancalcular = this.ActiveControl == txtPrecio && txtPrecio.Text.Trim().Length > 0;

            if (cancalcular)
            {
                RefreshPrecio();
            }
        }

        /// <summary>
        /// For TipoPrecio 1 the M1 price drives the margin. CalcularMargenM1 derives it, then
        /// CalcularPrecioM1(false) leaves txtPrecioM1 as typed and rewrites txtCostoCompra and
        /// txtPrecio in the selected currency.
        /// </summary>
        private void txtPrecioM1_TextChanged(object sender, EventArgs e)
        {
            bool cancalcular = this.ActiveControl == txtPrecioM1 && txtPrecioM1.Text.Trim().Length > 0;

            if (cancalcular)
            {
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        CalcularMargenM1();
                        CalcularPrecioM1(false);
                        break;

                    case 2:
                        break;

                    case 3:
                        break;
                }
            }
        }

        /// <summary>
        /// Selecting all text on click lets a typed value replace the old one. The other click
        /// handlers below follow the same pattern.
        /// </summary>
        private void txtCostoCompra_Click(object sender, EventArgs e)
        {
            txtCostoCompra.SelectionStart = txtCostoCompra.Text.Length;
            txtCostoCompra.SelectAll();
        }

        private void txtCostoCompraM1_Click(object sender, EventArgs e)
        {
            txtCostoCompraM1.SelectionStart = txtCostoCompraM1.Text.Length;
            txtCostoCompraM1.SelectAll();
        }

        private void txtMargen_Click(object sender, EventArgs e)
        {
            txtMargen.SelectionStart = txtMargen.Text.Length;
            txtMargen.SelectAll();
        }

        private void txtPrecio_Click(object sender, EventArgs e)
        {
            txtPrecio.SelectionStart = txtPrecio.Text.Length;
            txtPrecio.SelectAll();
        }

        private void txtPrecioM1_Click(object sender, EventArgs e)
        {
            txtPrecioM1.SelectionStart = txtPrecioM1.Text.Length;
            txtPrecioM1.SelectAll();
        }

        /// <summary>
        /// A typed future price is copied into txtPrecioFuturoM1 by CalcularPrecioNuevoMC,
        /// converted when the currency is M2.
        /// </summary>
        private void txtPrecioNuevo_TextChanged(object sender, EventArgs e)
        {
            bool cancalcular = this.ActiveControl == txtPrecioFuturo && txtPrecioFuturo.Text.Trim().Length > 0;

            if (cancalcular)
            {
                CalcularPrecioNuevoMC();
            }
        }

        /// <summary>
        /// Reverse direction: the M1 future price is converted back into txtPrecioFuturo.
        /// </summary>
        private void txtPrecioNuevoM1_TextChanged(object sender, EventArgs e)
        {
            bool cancalcular = this.ActiveControl == txtPrecioFuturoM1 && txtPrecioFuturoM1.Text.Trim().Length > 0;

            if (cancalcular)
            {
                CalcularPrecioNuevoM1();
            }
        }

        private void txtPrecioNuevo_Click(object sender, EventArgs e)
        {
            txtPrecioFuturo.SelectionStart = txtPrecioFuturo.Text.Length;
            txtPrecioFuturo.SelectAll();
        }

        private void txtPrecioNuevoM1_Click(object sender, EventArgs e)
        {
            txtPrecioFuturoM1.SelectionStart = txtPrecioFuturoM1.Text.Length;
            txtPrecioFuturoM1.SelectAll();
        }

        /// <summary>
        /// Relabels the cost boxes with the chosen purchase unit; no amounts are recalculated.
        /// </summary>
        private void cbUmCompra_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbUmCompra)
            {
                SeleccionarUmCompra();                
            }
        }

        /// <summary>
        /// Relabels the price and future-price boxes with the chosen sale unit; amounts stay as
        /// they are.
        /// </summary>
        private void cbUmVenta_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbUmVenta)
            {
                SeleccionarUmVenta();
            }
        }

        /// <summary>
        /// A user's currency change switches labels and M1 box visibility and, for TipoPrecio 1,
        /// recomputes prices through SeleccionarMoneda(true).
        /// </summary>
        private void cbMoneda_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbMoneda)
            {
                SeleccionarMoneda(true);                
            }
        }

        /// <summary>
        /// Unlike the other text handlers, there is no empty-text check here. The validations
        /// inside CalcularPrecioMC and CalcularPrecioNuevoMC decide whether anything is written.
        /// </summary>
        private void txtTipoCambio_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == txtTipoCambio)
            {
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        CalcularPrecioMC(true);                        
                        CalcularPrecioNuevoMC();
                        break;

                    case 2:
                        break;

                    case 3:
                        break;
                }
            }
        }

        /// <summary>
        /// The on/off state is whether Image is null, and GuardarArticulo sends 1 or 0 from that
        /// test. The background image set in the designer stays either way.
        /// </summary>
        private void pbVenderEnM2_Click(object sender, EventArgs e)
        {
            //--------------------------
            if (pbVenderEnM2.Image == null)
            {
                pbVenderEnM2.Image = _ImgCheck;
            }
            else
            {
                pbVenderEnM2.Image = null;
            }
        }

        /// <summary>
        /// Header clicks give index -1 and do not move the current cell. On a cell click, making it
        /// current selects its row (full-row mode, no multiselect), which MarcarSucursalesPrecios
        /// then reads through SelectedRows[0].
        /// </summary>
        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursalesPrecios();
        }
        
        /// <summary>
        /// Toggles every branch at once through SeleccionarSucursalesPrecios.
        /// </summary>
        private void pbMismoPrecio_Click(object sender, EventArgs e)
        {
            //----------------------
            SeleccionarSucursalesPrecios();            
        }        

        /// <summary>
        /// Pause only; nothing is produced, and the completion handler ignores the result.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, here the UI thread from the
        /// Shown handler, so Inicializar can touch controls directly.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Enter moves focus in a fixed order: branch, schedule, cost, margin, price, then back to
        /// cost.
        /// </summary>
        private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbHorario.Focus();
                    break;
            }
        }

        private void cbHorario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtCostoCompra.Focus();
                    txtCostoCompra.SelectionStart = txtCostoCompra.Text.Length;
                    txtCostoCompra.SelectAll();
                    break;
            }
        }

        private void txtCostoPresentacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtMargen.Focus();
                    txtMargen.SelectionStart = txtMargen.Text.Length;
                    txtMargen.SelectAll();
                    break;
            }
        }

        private void txtMargen_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPrecio.Focus();
                    txtPrecio.SelectionStart = txtPrecio.Text.Length;
                    txtPrecio.SelectAll();
                    break;
            }
        }

        /// <summary>
        /// Enter on the price returns to the cost box, closing the loop that starts at
        /// txtCostoCompra.
        /// </summary>
        private void txtPrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtCostoCompra.Focus();
                    break;
            }
        }

        /// <summary>
        /// cbUmCompra, txtContenido and cbUmVenta form a second Enter chain that ends at
        /// txtCostoCompra.
        /// </summary>
        private void cbUmCompra_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtContenido.Focus();
                    txtContenido.SelectionStart = txtContenido.Text.Length;
                    txtContenido.SelectAll();
                    break;
            }
        }

        private void txtContenido_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbUmVenta.Focus();
                    break;
            }
        }

        private void cbUmVenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtCostoCompra.Focus();
                    break;
            }
        }

        /// <summary>
        /// cbMoneda leads to the rate box, and Enter there goes on to the cost box.
        /// </summary>
        private void cbMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtTipoCambio.Focus();
                    txtTipoCambio.SelectionStart = txtTipoCambio.Text.Length;
                    txtTipoCambio.SelectAll();
                    break;
            }
        }

        private void txtTipoCambio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtCostoCompra.Focus();
                    break;
            }
        }

        #endregion        

        /// <summary>
        /// Runs once, after the form is shown. PreInicializar must create the helpers, fill the
        /// combos and select the current branch before CargarArticulo reads cbSucursales and the
        /// article. The unit labels are refreshed only after the article's units are selected.
        /// Focus ends on the price with its text selected.
        /// </summary>
        private void Inicializar()
        {
            lblNombreMaster.Focus();
            DeshabilitarMouseWheel();

            // Passing true also sets the formula label for the configured TipoPrecio.
            PreInicializar(true);
            //------------------
            cbUmVenta.Focus();
            //------------------            
            CargarArticulo(IdArticulo);
            //--------------------------------------
            SeleccionarUmCompra();                        
            // Labels only: the cost and price captions are rebuilt for the units CargarArticulo
            // just selected.
            SeleccionarUmVenta();

            // With focus here, the next keystroke in the price box passes the ActiveControl check
            // and goes through RefreshPrecio.
            txtPrecio.Focus();            
            txtPrecio.SelectionStart = txtPrecio.Text.Length;
            txtPrecio.SelectAll();
        }

        /// <summary>
        /// Resets the form to defaults. It builds the context helpers, fills the unit, rounding,
        /// branch, schedule and currency lists, and marks every branch in the grid. primeravez only
        /// controls the formula label and, for TipoPrecio 3, hiding the margin.
        /// </summary>
        private void PreInicializar(bool primeravez)
        {                                    
            #region CLASES PRINCIPALES
            // ClassOr must exist before the next three lines, which take its branch and terminal
            // ids. ClassAmbArtLoc supplies the TipoPrecio and RespetarMargenAlCambiarCosto values
            // read by the handlers.
            ClassOr = new ZalviVan.claseMireDor(1);
            ClassSucJalmeniaLoc = new ZalviVan.claseSucursalesJalmeniaLocal(ClassOr.IdSucursal);

            ClassTerLoc = new ZalviVan.claseSucursalesTerminalesLocal(ClassOr.IdTerminal);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(ClassOr.IdSucursal);
            #endregion            
            //--------------------------
            tabControl1.SelectedIndex = 0;
            //--------------------------
            lblNombreMaster.Text = "ARTICULO";

            txtContenido.Text = "1";

            // Read before binding. If above zero, it overrides the first-row default in all three
            // unit combos.
            int idfavoritaum = ClassUM.LeerIdUnidadFavorita();

            cbUmCompra.DisplayMember = "um_descripcion";
            cbUmCompra.ValueMember = "um_id";
            cbUmCompra.DataSource = ClassUM.LeerUnidadesFormateadas();
            // Setting index 0 needs the unit list to have at least one row.
            cbUmCompra.SelectedIndex = 0;

            cbUmVenta.DisplayMember = "um_descripcion";
            cbUmVenta.ValueMember = "um_id";
            cbUmVenta.DataSource = ClassUM.LeerUnidadesFormateadas();
            cbUmVenta.SelectedIndex = 0;

            cbUmVenta2.DisplayMember = "um_descripcion";
            cbUmVenta2.ValueMember = "um_id";
            cbUmVenta2.DataSource = ClassUM.LeerUnidadesFormateadas();
            cbUmVenta2.SelectedIndex = 0;

            if (idfavoritaum > 0)
            {
                // The unit lists hold their ids as text (as in frmEditarArticulos).
                cbUmCompra.SelectedValue = idfavoritaum.ToString();
                cbUmVenta.SelectedValue = idfavoritaum.ToString();
                cbUmVenta2.SelectedValue = idfavoritaum.ToString();
            }

            // Only TipoPrecio values 1 to 3 change the label; any other value keeps the designer
            // text.
            if (primeravez)
            {
                switch (ClassAmbArtLoc.TipoPrecio)
                {
                    case 1:
                        lblTipoPrecio.Text = "PRECIO = COSTO * MARGEN * IMPUESTOS";
                        break;

                    case 2:
                        lblTipoPrecio.Text = "PRECIO = COSTO / (1 - MARGEN) * IMPUESTOS";
                        break;

                    case 3:
                        lblTipoPrecio.Text = "PRECIO = COSTO * FACTORES * IMPUESTOS";
                        // Type 3 hides the margin box and its label. ValidarCampos and
                        // GuardarArticulo still read txtMargen.
                        lblMargen.Visible = false;
                        txtMargen.Visible = false;
                        break;
                }
            }

            cbTipoRedondeo.DisplayMember = "tip_nombre";
            cbTipoRedondeo.ValueMember = "tip_id";
            cbTipoRedondeo.DataSource = ClassDt.TipoRedondeoAltas();
            // Rounding type 1 takes GuardarArticulo's no-rounding path. CargarArticulo later
            // replaces it with the article's stored type.
            cbTipoRedondeo.SelectedValue = 1;

            #region HORARIOS            
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucJalmeniaLoc.LeerSucursales(ClassOr.IdEmpresa);
            // Defaults the branch combo to ClassOr's branch. CargarArticulo reads this value to
            // load the article, so it must be set first.
            cbSucursales.SelectedValue = ClassOr.IdSucursal;

            cbHorario.DisplayMember = "horp_nombre";
            cbHorario.ValueMember = "horp_id";
            cbHorario.DataSource = ClassHorPreLoc.LeerHorarios();
            // Schedule 1 matches the schedule CargarArticulo passes to LeerPrecioArticulo.
            cbHorario.SelectedValue = 1;
            #endregion                       
                        
            // Starts with "same price in all branches" on, matching the grid rows below, which all
            // start marked.
            pbMismoPrecio.Image = _ImgCheck;
            //-------------------------------------------------------------
            dgvSucursales.Rows.Clear();
            // The grid uses the LeerSucursales overload with no argument, while cbSucursales uses
            // the one given ClassOr.IdEmpresa. Each row starts marked: image _ImgCheck, hidden
            // flag 1 and the branch id.
            DataTable sucursal = ClassSucJalmeniaLoc.LeerSucursales();

            foreach (DataRow fila in sucursal.Rows)
            {
                int idsucursal = Convert.ToInt32(fila["suc_id"]);
                string entidad = fila["suc_nombre"].ToString();

                // Rows.Add(1) appends one row. Its index is RowCount - 1 because
                // AllowUserToAddRows is off, so there is no trailing new-row placeholder.
                dgvSucursales.Rows.Add(1);

                int fil = dgvSucursales.RowCount - 1;
                dgvSucursales.Rows[fil].Cells["dgvcSelSucImg"].Value = _ImgCheck;
                dgvSucursales.Rows[fil].Cells["dgvcSucursales"].Value = entidad;
                dgvSucursales.Rows[fil].Cells["dgvcSelSucInt"].Value = 1;
                dgvSucursales.Rows[fil].Cells["dgvcIdSucursal"].Value = idsucursal;                
            }

            // CargarMonedas must run before SeleccionarMoneda, which compares cbMoneda with
            // ClassM1Loc and ClassM2Loc. Passing false skips price recalculation while the boxes
            // still hold defaults.
            CargarMonedas();
            SeleccionarMoneda(calcularprecio: false);
        }        

        /// <summary>
        /// Subscribes ClassAb.combobox_MouseWheel to six combos; cbTipoRedondeo is not among them.
        /// Each call adds another subscription, and Inicializar calls this once.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbHorario.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);

            cbUmCompra.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbUmVenta.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbUmVenta2.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);

            cbMoneda.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        /// <summary>
        /// Loads one article for the branch in cbSucursales: name, id, units, content, currency,
        /// rounding type, flags and branch marks. It then loads its price for schedule 1 and
        /// refreshes the margin. Unit ids are selected as text, as in PreInicializar.
        /// </summary>
        private void CargarArticulo(int idarticulo)
        {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, idsucursal, 1);

            lblNombreMaster.Text = ClassArtLoc.Nombre;
            lblArtId.Text = "ID " + idarticulo.ToString();

            // "0.###" drops trailing zeros and keeps at most three decimals: 12.5 stays 12.5,
            // 3.14159 becomes 3.142, and 6 stays 6.
            string contenido = ClassArtLoc.Contenido.ToString("0.###");            

            cbTipoRedondeo.SelectedValue = ClassArtLoc.IdRedondeo;
            cbUmCompra.SelectedValue = ClassArtLoc.IdUmC.ToString();
            txtContenido.Text = contenido;
            cbUmVenta.SelectedValue = ClassArtLoc.IdUmV.ToString();
            cbUmVenta2.SelectedValue = ClassArtLoc.IdUmV2.ToString();

            cbMoneda.SelectedValue = ClassArtLoc.IdMoneda.ToString();                                                
            // Currency labels and M1 box visibility follow the article's currency before its
            // prices are read.
            SeleccionarMonedaArt();
            pbVenderEnM2.Image = ClassArtLoc.VenderEnM2 ? _ImgCheck : null;

            //-------------ES VARIABLE [ MISMO PRECIO ] TODAS LAS SUCURSALES Y [ PRECIO ]
            if (ClassArtLoc.MismoPrecio)
            {
                // A same-price article marks every branch; otherwise only the current branch
                // (ClassOr.IdSucursal) is marked.
                pbMismoPrecio.Image = _ImgCheck;
                SeleccionarTodasSucursalesPrecios();
            }
            else
            {
                pbMismoPrecio.Image = null;
                SeleccionarSucursalJalmeniaPrecios();
            }
            //----------------
            LeerPrecioArticulo(idarticulo, idsucursal, 1);
            // RefreshPrecio derives the margin from the loaded price and refreshes costs and taxes
            // without rewriting that price.
            RefreshPrecio();
        }        

        /// <summary>
        /// Saves through frmLoaderArtEditar. ValidarCampos must pass, including the user's
        /// confirmation. The price may then be rounded up to the chosen step, and the margin is
        /// recomputed from the rounded price. Every box is read back as a number and handed to the
        /// loader dialog.
        /// </summary>
        private void GuardarArticulo()
        {
            bool ok = ValidarCampos();

            if (ok)
            {
                // claseTemporalv.Seleccionado is cleared and the first tab shown before any value
                // is read.
                claseTemporalv.Seleccionado = false;
                tabControl1.SelectedIndex = 0;

                #region REDONDEO DEL PRECIO
                //1 = SIN REDONDEO
                //2 = REDONDEO A DECIMAL .1                    
                //3 = REDONDEO A DECIMAL .5                
                //4 = REDONDEO A DECIMAL 1.0
                //5 = REDONDEO AL ZERO INFERIOR            
                int idtiporedondeo = Convert.ToInt32(cbTipoRedondeo.SelectedValue);
                // Rounding acts on txtPrecio when the selected currency is M1 and on txtPrecioM1
                // otherwise.
                int idm = Convert.ToInt32(cbMoneda.SelectedValue);
                bool redondear = false;
                
                // Only types 2, 3 and 4 set a step. Types 1 and 5 leave the step at zero, so the
                // price is not changed.
                if (idtiporedondeo > 1)
                {
                    decimal aredondear = 0m;
                    
                    switch (idtiporedondeo)
                    {
                        case 1: //SIN REDONDEO
                            break;

                        case 2: //REDONDEO A DECIMAL .1
                            aredondear = 0.1m;
                            break;

                        case 3: //REDONDEO A DECIMAL .5
                            aredondear = 0.5m;
                            break;

                        case 4: //REDONDEO A DECIMAL 1.0
                            aredondear = 1m;
                            break;

                        case 5: //AL ZERO INFERIOR
                            break;
                    }

                    decimal preciotoredondear = 0m;
                    redondear = aredondear > 0m;

                    if (redondear)
                    {
                        decimal precioborrador = 0m;

                        if (idm == ClassM1Loc.IdMoneda)
                        {
                            precioborrador = Convert.ToDecimal(txtPrecio.Text.Trim(), mexico);
                        }
                        else
                        {
                            precioborrador = Convert.ToDecimal(txtPrecioM1.Text.Trim(), mexico);
                        }

                        // The remainder decides the move up to the next multiple of the step. With
                        // 12.34 and step 0.5: 12.34 % 0.5 = 0.34, 12.34 - 0.34 = 12.00, plus 0.5
                        // gives 12.50. With step 0.1: remainder 0.04, result 12.40. An exact
                        // multiple such as 12.50 leaves remainder 0 and no change.
                        decimal precioentero = precioborrador % aredondear;

                        if (precioentero > 0m)
                        {
                            decimal precioentero2 = precioborrador - precioentero;
                            preciotoredondear = precioentero2 + aredondear;
                        }
                    }

                    // preciotoredondear stays 0 when no step applies or the price is already a
                    // multiple, so only a real change leads to the rewrite below.
                    redondear = preciotoredondear > 0m;

                    if (redondear)
                    {
                        if (idm == ClassM1Loc.IdMoneda)
                        {
                            // After the price is rewritten, CalcularMargenMC derives the margin
                            // that yields it and CalcularPrecioMC(false) refreshes costs and
                            // taxes, so the saved margin matches the rounded price. Only
                            // TipoPrecio 1 is recalculated.
                            txtPrecio.Text = preciotoredondear.ToString();

                            switch (ClassAmbArtLoc.TipoPrecio)
                            {
                                case 1:
                                    CalcularMargenMC();
                                    CalcularPrecioMC(false);
                                    break;

                                case 2:
                                    break;

                                case 3:
                                    break;
                            }
                        }
                        else
                        {
                            txtPrecioM1.Text = preciotoredondear.ToString();

                            switch (ClassAmbArtLoc.TipoPrecio)
                            {
                                case 1:                                    
                                    CalcularMargenM1();
                                    CalcularPrecioM1(false);
                                    break;

                                case 2:
                                    break;

                                case 3:
                                    break;
                            }
                        }
                    }
                }
                #endregion

                // The consecutive is always sent as "0" in this price edit.
                string artconsecutivo = "0";                

                int idhorario = Convert.ToInt32(cbHorario.SelectedValue);
                int idumc = Convert.ToInt32(cbUmCompra.SelectedValue);
                string contenido = txtContenido.Text.Trim();
                int idumv = Convert.ToInt32(cbUmVenta.SelectedValue);
                int idumv2 = Convert.ToInt32(cbUmVenta2.SelectedValue);                

                string tipocambio = txtTipoCambio.Text.Trim();

                decimal costoc = Convert.ToDecimal(txtCostoCompra.Text.Trim(), mexico);
                // costou comes from the lbltCostoUnidad label, whose text the calculations and
                // LeerPrecioArticulo keep current.
                decimal costou = Convert.ToDecimal(lbltCostoUnidad.Text, mexico);
                decimal precio = Convert.ToDecimal(txtPrecio.Text.Trim(), mexico);
                decimal margen = Convert.ToDecimal(txtMargen.Text.Trim(), mexico);

                decimal costoc_m1 = Convert.ToDecimal(txtCostoCompraM1.Text.Trim(), mexico);
                decimal costou_m1 = Convert.ToDecimal(txtCostoUnidadM1.Text.Trim(), mexico);
                decimal precio_m1 = Convert.ToDecimal(txtPrecioM1.Text, mexico);                                
                //-----------------
                string preciof = Convert.ToDecimal(txtPrecioFuturo.Text, mexico).ToString();                
                // Future prices are parsed and turned back into strings with decimal's default
                // format, so group separators are dropped. For example, 1,234.50 is sent as
                // 1234.50 under a dot-decimal culture.
                string preciof_m1 = Convert.ToDecimal(txtPrecioFuturoM1.Text, mexico).ToString();                
                //-------------
                int mismoprecio;
                // Both flags come from whether the picture box shows an image: null sends 0,
                // anything else sends 1.
                if (pbMismoPrecio.Image == null) mismoprecio = 0; else mismoprecio = 1;
                //-------------
                int vm2;
                if (pbVenderEnM2.Image == null) vm2 = 0; else vm2 = 1;
                //--------------------------------------------                
                using (frmLoaderArtEditar fl = new frmLoaderArtEditar())
                {
                    // The loader receives the action "modificarprecio" and, through its fields
                    // before ShowDialog, everything it needs. That includes M1 and M2 ids and
                    // descriptions, the selected currency and rate, amounts in both currencies,
                    // schedule, rounding type and the branch list.
                    fl._Accion = "modificarprecio";
                    fl._IdSucursal = ClassOr.IdSucursal;
                    fl._IdTerminal = ClassOr.IdTerminal;
                    fl._Sucursal = ClassSucJalmeniaLoc.Nombre;
                    fl._Terminal = ClassTerLoc.Numero.ToString() + " " + ClassTerLoc.Letra;
                    //-------------
                    fl._IdArticulo = IdArticulo;
                    fl._ArtConsecutivo = artconsecutivo;
                    fl._IdCla2 = ClassArtLoc.IdCla2;
                    //--------------
                    fl._IdUmCompra = idumc;
                    fl._Contenido = contenido;
                    fl._IdUmVenta = idumv;
                    fl._IdUmVenta2 = idumv2;
                    fl._IdM1 = ClassM1Loc.IdMoneda;
                    fl._M1 = ClassM1Loc.Descripcion;
                    fl._IdM2 = ClassM2Loc.IdMoneda;
                    fl._M2 = ClassM2Loc.Descripcion;
                    fl._IdMsel = idm;
                    fl._TipoCambioSel = tipocambio;
                    fl._MismoPrecioSucursal = mismoprecio;
                    fl._CostoCompra = costoc;
                    fl._CostoUnidad = costou;
                    fl._Precio =precio;
                    fl._Margen = margen;
                    fl._CostoCompraM1 = costoc_m1;
                    fl._CostoUnidadM1 = costou_m1;
                    fl._PrecioM1 = precio_m1;
                    fl._PrecioNuevo = preciof;
                    fl._PrecioNuevoM1 = preciof_m1;
                    fl._IdHorario = idhorario;
                    fl._VenderEnM2 = vm2;
                    fl._IdRedondeo = idtiporedondeo;
                    // Ids of the marked grid rows, in grid order.
                    fl._ListaSucursalesPrecios = ListaSucursalesPrecios();
                    //---------                    
                    fl._Mensaje = "MODIFICAR ARTICULO";
                    fl.ShowDialog();
                }

                // Closes once the loader dialog returns, without checking any result from it.
                this.Close();
                //-----------------
            }
        }

        /// <summary>
        /// Reads the ids of M1 and M2, rebuilds both currency objects from them, and binds cbMoneda
        /// with M1 selected. Ids are selected as text.
        /// </summary>
        private void CargarMonedas()
        {
            int idmoneda1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(idmoneda1);
            //---------------
            int idmoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(idmoneda2);
            //-----------------            
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            cbMoneda.SelectedValue = idmoneda1.ToString();
            // The rate box starts at M1's rate. SeleccionarMonedaArt later swaps in M2's rate when
            // another currency is selected.
            txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;

            lblSinIva.Text = "SIN IVA E IMPUESTO " + ClassM1Loc.Simbolo;
            lblCostoUnidad.Text = "COSTO / CONTENIDO " + ClassM1Loc.Simbolo;
            // The "sell in" checkbox is captioned with M2's description.
            lblVenderEnM2.Text = "VENDER EN " + ClassM2Loc.Descripcion;
        }

        /// <summary>
        /// Switches the form to cbMoneda's currency. Labels and M1 boxes are handled first; then,
        /// for TipoPrecio 1 with calcularprecio true, the price and future price are recomputed,
        /// and the cost label is refreshed. Exceptions in that part are swallowed, and focus always
        /// ends on the rate box.
        /// </summary>
        private void SeleccionarMoneda(bool calcularprecio)
        {
            SeleccionarMonedaArt();

            try
            {
                if (calcularprecio)
                {
                    switch (ClassAmbArtLoc.TipoPrecio)
                    {
                        case 1:
                            // setprecio true rebuilds the price from cost and margin, replacing
                            // what the box held.
                            CalcularPrecioMC(setprecio: true);                            
                            CalcularPrecioNuevoMC();
                            break;

                        case 2:
                            break;

                        case 3:
                            break;
                    }
                }

                SeleccionarUmCompra();
            }
            catch (Exception) { }

            txtTipoCambio.Focus();
        }

        /// <summary>
        /// Hides all nine M1 controls and shows them again only when the selected currency is not
        /// M1. With M1 the rate is M1's and read-only. With any other currency the rate is M2's and
        /// editable, and the symbols and icons are M2's. Cost labels use the purchase unit and
        /// price labels the sale unit.
        /// </summary>
        private void SeleccionarMonedaArt()
        {
            try
            {
                int idm = Convert.ToInt32(cbMoneda.SelectedValue);
                int idumc = Convert.ToInt32(cbUmCompra.SelectedValue);
                int idumv = Convert.ToInt32(cbUmVenta.SelectedValue);

                //------------- M2
                ClassUM = new ZalviVan.claseCatUmLocal(idumc);

                //------------
                lblCostoCompraM1.Text = "COSTO UNITARIO " + ClassUM.Impresion + " " + ClassM1Loc.Simbolo;

                lblCostoCompraM1.Visible = false;
                lblPrecioVentaM1.Visible = false;
                txtCostoCompraM1.Visible = false;
                txtPrecioM1.Visible = false;
                pbCompraM1.Visible = false;
                pbPrecioM1.Visible = false;
                pbPrecioFuturoM1.Visible = false;
                lblPrecioFuturoM1.Visible = false;
                txtPrecioFuturoM1.Visible = false;

                // Comparing with ClassM1Loc.IdMoneda decides both the label currency and whether
                // the M1 boxes are shown.
                if (idm == ClassM1Loc.IdMoneda)
                {
                    txtTipoCambio.Text = ClassM1Loc.TipoCambioStr;
                    txtTipoCambio.ReadOnly = true;

                    lblCostoCompra.Text = "COSTO UNITARIO " + ClassUM.Impresion + " " + ClassM1Loc.Simbolo;
                    lblCostoEntreContenido.Text = "COSTO / CONTENIDO " + ClassM1Loc.Simbolo;

                    pbCompra.Image = ClassM1Loc.Icono;
                    pbPrecio.Image = ClassM1Loc.Icono;
                    pbPrecioFuturo.Image = ClassM1Loc.Icono;

                    //--------- UMV tiene mas prioridad que UMC para definir el PRECIO
                    ClassUM = new ZalviVan.claseCatUmLocal(idumv);

                    lblPrecioVenta.Text = "PRECIO " + ClassUM.Impresion + " " + ClassM1Loc.Simbolo;
                    lblPrecioFuturo.Text = "PRECIO FUTURO " + ClassUM.Impresion + " " + ClassM1Loc.Simbolo;
                }
                else
                {
                    // Any currency other than M1 is handled as M2 here. The rate box takes M2's
                    // stored rate, replacing what it held.
                    txtTipoCambio.Text = ClassM2Loc.TipoCambioStr;
                    txtTipoCambio.ReadOnly = false;

                    lblCostoCompra.Text = "COSTO UNITARIO " + ClassUM.Impresion + " " + ClassM2Loc.Simbolo;
                    lblCostoEntreContenido.Text = "COSTO / CONTENIDO " + ClassM2Loc.Simbolo;

                    pbCompra.Image = ClassM2Loc.Icono;
                    pbPrecio.Image = ClassM2Loc.Icono;
                    pbPrecioFuturo.Image = ClassM2Loc.Icono;

                    //--------- UMV tiene mas prioridad que UMC para definir el PRECIO
                    ClassUM = new ZalviVan.claseCatUmLocal(idumv);

                    lblPrecioVenta.Text = "PRECIO " + ClassUM.Impresion + " " + ClassM2Loc.Simbolo;
                    lblPrecioFuturo.Text = "PRECIO FUTURO " + ClassUM.Impresion + " " + ClassM2Loc.Simbolo;
                    //---------------------------
                    lblCostoCompraM1.Visible = true;
                    lblPrecioVentaM1.Visible = true;
                    txtCostoCompraM1.Visible = true;
                    txtPrecioM1.Visible = true;
                    pbCompraM1.Visible = true;
                    pbPrecioM1.Visible = true;
                    pbPrecioFuturoM1.Visible = true;
                    lblPrecioFuturoM1.Visible = true;
                    txtPrecioFuturoM1.Visible = true;
                }

                // ClassUM holds the sale unit at this point, so the M1 price labels carry it on
                // both paths.
                lblPrecioVentaM1.Text = "PRECIO " + ClassUM.Impresion + " " + ClassM1Loc.Simbolo;
                pbCompraM1.Image = ClassM1Loc.Icono;
                pbPrecioM1.Image = ClassM1Loc.Icono;

                lblPrecioFuturoM1.Text = "PRECIO FUTURO " + ClassUM.Impresion + " " + ClassM1Loc.Simbolo;
                pbPrecioFuturoM1.Image = ClassM1Loc.Icono;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Changing branch reloads the stored price row for article, branch and schedule, then
        /// reapplies the currency with recalculation. SeleccionarHorario does the same for a
        /// schedule change.
        /// </summary>
        private void SeleccionarSucursal()
        {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idhorario = Convert.ToInt32(cbHorario.SelectedValue);

            LeerPrecioArticulo(IdArticulo, idsucursal, idhorario);
            SeleccionarMoneda(calcularprecio: true);
        }

        private void SeleccionarHorario()
        {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idhorario = Convert.ToInt32(cbHorario.SelectedValue);

            LeerPrecioArticulo(IdArticulo, idsucursal, idhorario);
            SeleccionarMoneda(calcularprecio: true);
        }

        /// <summary>
        /// Labels only. The cost box gets the purchase unit with the selected currency's symbol,
        /// and the M1 cost box the same unit with M1's symbol.
        /// </summary>
        private void SeleccionarUmCompra()
        {
            try
            {
                //1. UNIDAD DE COMPRA
                int idumc = Convert.ToInt32(cbUmCompra.SelectedValue);
                ClassUM = new ZalviVan.claseCatUmLocal(idumc);
                //---------------
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                ClassMTemp = new ZalviVan.claseMonedasLocal(idmoneda);

                //-----------------
                lblCostoCompra.Text = "COSTO UNITARIO " + ClassUM.Impresion + " " + ClassMTemp.Simbolo;
                //----------
                lblCostoCompraM1.Text = "COSTO UNITARIO " + ClassUM.Impresion + " " + ClassM1Loc.Simbolo;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same for the sale unit on the price and future-price labels, in the selected currency
        /// and in M1.
        /// </summary>
        private void SeleccionarUmVenta()
        {
            try
            {
                //1. UNIDAD DE VENTA
                int idumv = Convert.ToInt32(cbUmVenta.SelectedValue);
                ClassUM = new ZalviVan.claseCatUmLocal(idumv);
                //---------------
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                ClassMTemp = new ZalviVan.claseMonedasLocal(idmoneda);

                //-----------------
                lblPrecioVenta.Text = "PRECIO " + ClassUM.Impresion + " " + ClassMTemp.Simbolo;
                //----------
                lblPrecioVentaM1.Text = "PRECIO " + ClassUM.Impresion + " " + ClassM1Loc.Simbolo;
                //--------------
                lblPrecioFuturo.Text = "PRECIO FUTURO " + ClassUM.Impresion + " " + ClassMTemp.Simbolo;
                //----------
                lblPrecioFuturoM1.Text = "PRECIO FUTURO " + ClassUM.Impresion + " " + ClassM1Loc.Simbolo;
            }
            catch (Exception) { }
        }

        #region VALIDACIONES

        /// <summary>
        /// The content must be above zero. It is the divisor (or, for Paquete articles, the
        /// multiplier) in every unit-cost calculation.
        /// </summary>
        private bool ValidarContenido(bool mostraralerta)
        {            
            decimal contenido = ClassAb.Decimal0(txtContenido.Text);
            //-------------            
            bool ok = contenido > 0;

            // Calculation paths call these checks with false, so a bad value just stops the
            // recalculation silently. ValidarCampos calls them with true, which shows the alert
            // and refocuses the box.
            if (!ok & mostraralerta)
            {
                Alerta("alert", "CONTENIDO", "VALOR NO PERMITIDO");
                txtContenido.Focus();
            }

            return ok;
        }

        /// <summary>
        /// Rates below 1 are refused: 0.5 fails and 1 passes.
        /// </summary>
        private bool ValidarTipoCambio(bool mostraralerta)
        {
            decimal tipocambio = ClassAb.Decimal0(txtTipoCambio.Text);
            //-------------            
            bool ok = tipocambio >= 1m;

            if (!ok & mostraralerta)
            {
                Alerta("alert", "TIPO DE CAMBIO", "VALOR NO PERMITIDO");
                txtTipoCambio.Focus();
            }

            return ok;
        }

        /// <summary>
        /// The alert title includes the purchase unit's text from cbUmCompra.
        /// </summary>
        private bool ValidarCostoPresentacion(bool mostraralerta)
        {
            decimal costo = ClassAb.Decimal0(txtCostoCompra.Text);                        
            //-------------            
            bool ok = costo > 0m;

            if (!ok & mostraralerta)
            {
                string titulo = "COSTO UNITARIO " + cbUmCompra.Text;

                Alerta("alert", titulo, "VALOR NO PERMITIDO");
                txtCostoCompra.Focus();
            }

            return ok;
        }

        private bool ValidarCostoPresentacionM1(bool mostraralerta)
        {
            decimal costo = ClassAb.Decimal0(txtCostoCompraM1.Text);            
            //-------------            
            bool ok = costo > 0m;

            if (!ok & mostraralerta)
            {
                string titulo = "COSTO UNITARIO " + cbUmCompra.Text;

                Alerta("alert", titulo, "VALOR NO PERMITIDO");
                txtCostoCompraM1.Focus();
            }

            return ok;
        }

        /// <summary>
        /// Always alerts on failure. It checks txtCostoUnidadM1, which is read-only, so its value
        /// comes from the calculations.
        /// </summary>
        private bool ValidarCostoUnidadM1()
        {
            decimal costo = ClassAb.Decimal0(txtCostoUnidadM1.Text);            
            //-------------            
            bool ok = costo > 0m;

            if (!ok)
            {
                string titulo = "COSTO UNITARIO " + cbUmVenta.Text;

                Alerta("alert", titulo, "INGRESAR SOLO NUMEROS");
                txtCostoUnidadM1.Focus();
            }

            return ok;
        }

        /// <summary>
        /// Two tests: the text must convert to a decimal, and that value's default string form must
        /// be shorter than 14 characters. A margin shown as 1234567.000000 (14 characters) fails
        /// with the "modify cost" message, while 123456.000000 passes. A minus sign counts toward
        /// the length.
        /// </summary>
        private bool ValidarMargen(bool mostraralerta)
        {
            string msj = String.Empty;

            bool ok = ClassAb.DecimalConvertible(txtMargen.Text);

            if (!ok)
            {
                msj = "MARGEN NO PERMITIDO";
            }
            //-------------------------------------
            if (ok)
            {
                decimal margen = ClassAb.Decimal0(txtMargen.Text);
                string strentero = margen.ToString();                
                ok = strentero.Length < 14;

                if (!ok)
                {
                    msj = "MARGEN NO PERMITIDO" + Environment.NewLine + "MODIFICAR COSTO";
                }
            }

            if (!ok & mostraralerta)
            {
                Alerta("alert", "MARGEN", msj);                
                txtMargen.Focus();
            }

            return ok;
        }

        /// <summary>
        /// The price must be above zero and have at most two digits after the dot: 34.80 and 35
        /// pass, 34.805 fails.
        /// </summary>
        private bool ValidarPrecio(bool mostraralerta)
        {
            string msj = String.Empty;
            
            decimal precio = ClassAb.Decimal0(txtPrecio.Text);
            //-------------            
            bool ok = precio > 0m;

            if (!ok)
            {
                msj = "PRECIO NO PERMITIDO";
            }

            if (ok)
            {
                // VALIDA 2 DECIMALES PARA LIMITAR SIEMPRE
                char[] charSeparator = new char[] { '.' };
                // Only '.' splits, so thousands commas before the dot do not affect the digit
                // count.
                string[] result = txtPrecio.Text.Trim().Split(charSeparator);

                bool decimales = result.Length > 1;

                if (decimales)
                {
                    ok = result[1].Length <= 2;

                    if (!ok)
                    {
                        msj = "SOLO 2 DECIMALES EN PRECIO";
                    }
                }
            }

            if (!ok & mostraralerta)
            {
                Alerta("alert", "PRECIO", msj);
                txtPrecio.Focus();
            }

            return ok;
        }

        /// <summary>
        /// Same rules as ValidarPrecio, applied to the M1 price box.
        /// </summary>
        private bool ValidarPrecioM1(bool mostraralerta)
        {
            string msj = String.Empty;

            decimal precio = ClassAb.Decimal0(txtPrecioM1.Text);
            //-------------            
            bool ok = precio > 0m;

            if (!ok)
            {
                msj = "PRECIO NO PERMITIDO";
            }

            if (ok)
            {
                // VALIDA 2 DECIMALES PARA LIMITAR SIEMPRE
                char[] charSeparator = new char[] { '.' };
                string[] result = txtPrecioM1.Text.Trim().Split(charSeparator);

                bool decimales = result.Length > 1;

                if (decimales)
                {
                    ok = result[1].Length <= 2;

                    if (!ok)
                    {
                        msj = "SOLO 2 DECIMALES EN PRECIO";
                    }
                }
            }

            if (!ok & mostraralerta)
            {
                Alerta("alert", "PRECIO", msj);                
                txtPrecioM1.Focus();
            }

            return ok;
        }

        /// <summary>
        /// Passes when ClassAb.DecimalGreaterThan accepts the future price against -1, and alerts
        /// on failure.
        /// </summary>
        private bool ValidarPrecioNuevo()
        {            
            //-------------            
            bool ok = ClassAb.DecimalGreaterThan(txtPrecioFuturo.Text, -1m);

            if (!ok)
            {
                Alerta("alert", "PRECIO NUEVO", "PRECIO NO PERMITIDO");
                txtPrecioFuturo.Focus();
            }

            return ok;
        }

        private bool ValidarPrecioNuevoM1()
        {            
            //-------------            
            bool ok = ClassAb.DecimalGreaterThan(txtPrecioFuturoM1.Text, -1m);

            if (!ok)
            {
                Alerta("alert", "PRECIO NUEVO ", "PRECIO NO PERMITIDO");
                txtPrecioFuturoM1.Focus();
            }

            return ok;
        }

        /// <summary>
        /// Checks the rate silently first, then the future price with its own alert.
        /// </summary>
        private bool ValidarTipoPrecioNuevo()
        {
            bool ok = ValidarTipoCambio(false);

            if (ok)
            {
                ok = ValidarPrecioNuevo();
            }

            return ok;
        }

        private bool ValidarTipoPrecioNuevoM1()
        {
            bool ok = ValidarTipoCambio(false);

            if (ok)
            {
                ok = ValidarPrecioNuevoM1();
            }

            return ok;
        }

        /// <summary>
        /// Silent checks used before deriving a margin. Content, rate, both costs and both prices
        /// must pass, stopping at the first failure.
        /// </summary>
        private bool ValidarContenidoTipoCostoPrecio()
        {
            bool ok = ValidarContenido(false);

            if (ok)
            {
                ok = ValidarTipoCambio(false);
            }

            if (ok)
            {
                ok = ValidarCostoPresentacion(false);
            }

            if (ok)
            {
                ok = ValidarCostoPresentacionM1(false);
            }
            //----------------
            if (ok)
            {
                ok = ValidarPrecio(false);
            }

            if (ok)
            {
                ok = ValidarPrecioM1(false);
            }
            //------------
            return ok;
        }

        /// <summary>
        /// Silent checks for the selected-currency cost pre-calculation; the M1 variant below
        /// checks the M1 cost instead.
        /// </summary>
        private bool ValidarPreCalcularCostos()
        {
            bool ok = ValidarContenido(false);

            if (ok)
            {
                ok = ValidarTipoCambio(false);
            }

            if (ok)
            {
                ok = ValidarCostoPresentacion(false);
            }

            return ok;
        }

        private bool ValidarPreCalcularCostosM1()
        {
            bool ok = ValidarContenido(false);

            if (ok)
            {
                ok = ValidarTipoCambio(false);
            }

            if (ok)
            {
                ok = ValidarCostoPresentacionM1(false);
            }

            return ok;
        }

        /// <summary>
        /// Used before building a price from a margin in either currency; it adds the margin check
        /// to the cost checks.
        /// </summary>
        private bool ValidarContenidoTipoCostoMargen()
        {
            bool ok = ValidarContenido(false);

            if (ok)
            {
                ok = ValidarTipoCambio(false);
            }

            if (ok)
            {
                ok = ValidarCostoPresentacion(false);
            }
            //------------------
            if (ok)
            {
                ok = ValidarCostoPresentacionM1(false);
            }
            //------------------
            if (ok)
            {
                ok = ValidarMargen(false);
            }
            
            return ok;
        }

        private bool ValidarContenidoTipoCosto()
        {
            bool ok = ValidarContenido(false);

            if (ok)
            {
                ok = ValidarTipoCambio(false);
            }

            if (ok)
            {
                ok = ValidarCostoPresentacion(false);
            }
            //---------------
            if (ok)
            {
                ok = ValidarCostoPresentacionM1(false);
            }

            return ok;
        }

        /// <summary>
        /// Save-time validation in a fixed order, each step showing its own alert and stopping at
        /// the first failure. The order is: content, rate, costs, M1 unit cost, margin, price, M1
        /// price for non-M1 currencies, branch marks, future prices, non-empty branch list, combo
        /// ids, the two external checks, then the user's confirmation.
        /// </summary>
        private bool ValidarCampos()
        {
            bool ok = ValidarContenido(mostraralerta: true);
            
            if (ok)
            {
                ok = ValidarTipoCambio(mostraralerta: true);
            }

            if (ok)
            {
                ok = ValidarCostoPresentacion(mostraralerta: true);
            }

            if (ok)
            {
                ok = ValidarCostoPresentacionM1(mostraralerta: true);
            }

            if (ok)
            {
                ok = ValidarCostoUnidadM1();
            }

            if (ok)
            {
                ok = ValidarMargen(mostraralerta: true);
            }
            //------------------
            if (ok)
            {
                ok = ValidarPrecio(mostraralerta: true);
            }

            // The M1 price box is visible only for a non-M1 currency, so it is checked only then.
            if (ok && Convert.ToInt32(cbMoneda.SelectedValue) != ClassM1Loc.IdMoneda)
            {
                ok = ValidarPrecioM1(mostraralerta: true);
            }

            if (ok)
            {
                ok = ValidarSucursalesPrecios();
            }
            
            if (ok)
            {
                ok = ValidarPrecioNuevo();
            }
            
            if (ok)
            {
                ok = ValidarPrecioNuevoM1();
            }
            //-------------------
            if (ok)
            {
                // For an article with a positive id, the marked branch list must not be empty.
                if (IdArticulo > 0)
                {
                    List<int> lista = ListaSucursalesPrecios();
                    
                    if (lista.Count == 0)
                    {
                        Alerta("alert", "ARTICULOS", "SELECCIONAR SUCURSAL");
                        ok = false;
                    }
                }
            }
            
            if (ok)
            {
                ok = ValidarIdsCampos();
            }

            #region VALIDAR CLOUD ACTUALIZADA Y DATABASE            
            // Both external checks receive true. NubeActualizadaNube must pass before
            // ValidarImportarDatabasesAutomaticoZZ runs, and the latter's result is also stored in
            // claseTemporalv.NubeActualizada.
            if (ok)
            {
                ok = ClassCon.NubeActualizadaNube(true);
            }

            if (ok)
            {
                ok = ClassAss.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);

                claseTemporalv.NubeActualizada = ok;
            }
            #endregion
                        
            if (ok)
            {
                // The answer comes back through Respuesta, which Alerta resets to false first. The
                // save stops unless Respuesta is true when the dialog closes.
                Alerta("question", "ARTICULOS", "DESEA CONTINUAR ?");
                ok = Respuesta;
            }

            return ok;
        }

        /// <summary>
        /// Each id starts at -2 and is replaced only if its combo value converts. A failed
        /// conversion keeps -2, and a null value converts to 0; both fail the "at least 1" tests.
        /// The tests run in order: schedule, purchase unit, sale unit, second sale unit, currency.
        /// </summary>
        private bool ValidarIdsCampos()
        {
            // SON -2 PARA QUE SALGA --- ERROR: 
            int idhorario = -2;
            int idumc = -2;
            int idumv = -2;
            int idumv2 = -2;
            int idmoneda = -2;

            // Each conversion has its own try, so one failure does not skip the others.
            try { idhorario = Convert.ToInt32(cbHorario.SelectedValue); } catch (Exception) { }            
            try { idumc = Convert.ToInt32(cbUmCompra.SelectedValue); } catch (Exception) { }
            try { idumv = Convert.ToInt32(cbUmVenta.SelectedValue); } catch (Exception) { }
            try { idumv2 = Convert.ToInt32(cbUmVenta2.SelectedValue); } catch (Exception) { }
            try { idmoneda = Convert.ToInt32(cbMoneda.SelectedValue); } catch (Exception) { }

            //------------------
            string msj = String.Empty;

            bool ok = idhorario >= 1;
            if (!ok)
            {
                msj = "VALIDAR HORARIO";
            }

            if (ok)
            {
                ok = idumc >= 1;
                if (!ok)
                {
                    msj = "VALIDAR UM COMPRA";
                }
            }

            if (ok)
            {
                ok = idumv >= 1;
                if (!ok)
                {
                    msj = "VALIDAR UM VENTA";
                }
            }

            if (ok)
            {
                ok = idumv2 >= 1;
                if (!ok)
                {
                    msj = "VALIDAR UM VENTA 2";
                }
            }

            if (ok)
            {
                ok = idmoneda >= 1;
                if (!ok)
                {
                    msj = "VALIDAR MONEDA";
                }
            }

            if (!ok)
            {
                Alerta("alert", "ARTICULOS", msj);
            }

            return ok;
        }

        #endregion

        #region PRE CALCULOS

        /// <summary>
        /// Fills the derived cost boxes when the selected-currency cost changes. The M1 boxes first
        /// copy these values. If the currency is M2, they are replaced by the cost converted with
        /// M1's Operacion and the rate. Returns the validation result so the caller can stop.
        /// </summary>
        private bool PreCalcularCostosMC()
        {
            bool ok = ValidarPreCalcularCostos();

            if (ok)
            {
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);                
                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);                
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);                
                decimal costopresentacion = Convert.ToDecimal(txtCostoCompra.Text, mexico);

                // Unit cost is cost / content, rounded to 6 places, or cost × content for a
                // Paquete article. Cost 100 with content 4 gives 25.000000, or 400.000000 for a
                // Paquete article.
                decimal costounidad = Math.Round(costopresentacion / contenido, 6);
                
                if (ClassArtLoc.Paquete)
                {
                    costounidad = Math.Round(costopresentacion * contenido, 6);
                }

                txtCostoCompraM1.Text = costopresentacion.ToString("###,##0.000000");
                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");

                // Only M2 triggers the conversion; otherwise the M1 boxes keep the unconverted
                // copy.
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    costopresentacion = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, costopresentacion, tipocambio);

                    costounidad = Math.Round(costopresentacion / contenido, 6);
                    
                    if (ClassArtLoc.Paquete)
                    {
                        costounidad = Math.Round(costopresentacion * contenido, 6);
                    }

                    txtCostoCompraM1.Text = costopresentacion.ToString("###,##0.000000");
                    txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");
                }
            }

            return ok;
        }

        /// <summary>
        /// Builds the price from cost, margin and the tax rows of the article's IdCla2 in the
        /// selected branch. A first pass in the selected currency fills costs, tax summaries, the
        /// pre-tax price and txtPrecioM1, and also txtPrecio when setprecio is true. If the
        /// currency is M2, a second pass converts the cost to M1 and repeats, overwriting the M1
        /// boxes and the tax and pre-tax displays.
        /// </summary>
        private void CalcularPrecioMC(bool setprecio)
        {
            bool ok = ValidarContenidoTipoCostoMargen();

            if (ok)
            {
                int idcla2 = ClassArtLoc.IdCla2;
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                DataTable impuestos = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);


                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);

                decimal costopresentacion = Convert.ToDecimal(txtCostoCompra.Text, mexico);
                decimal costounidad = Math.Round(costopresentacion / contenido, 6);

                if (ClassArtLoc.Paquete)
                {
                    costounidad = Math.Round(costopresentacion * contenido, 6);
                }

                txtCostoCompraM1.Text = costopresentacion.ToString("###,##0.000000");
                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");
                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");

                // The margin box holds a percentage: 20 becomes the factor 1.2, so unit cost 25
                // gives precioreal 30.000000.
                decimal margen = 1 + (Convert.ToDecimal(txtMargen.Text, mexico) / 100);
                decimal precioreal = Math.Round(costounidad * margen, 6);

                decimal ivatasa = 0;
                decimal iepstasa = 0;
                string templistaivas = String.Empty;
                string templistaimpuestos = String.Empty;
                decimal precsiniva = 0;

                // First loop: each row with code 003 sets precsiniva to precioreal × (1 +
                // rate/100), and when there are several such rows the last one wins.
                foreach (DataRow r in impuestos.Rows)
                {
                    string tipo = r["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(r["imp_tasa"]);
                    if (tipo == "003") { decimal temp = 1 + (tasa / 100); precsiniva = Math.Round(precioreal * temp, 6); }
                }

                // Second loop: codes 001 and 002 add rate × precsiniva, or rate × precioreal when
                // precsiniva stayed 0, rounded to cents. Code 003 adds rate × precioreal. With 002
                // at 16 and 003 at 8 on precioreal 30: precsiniva is 32.4, the 001/002 total is
                // 5.18 and the 003 total is 2.40.
                foreach (DataRow r in impuestos.Rows)
                {                    
                    string tipo = r["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(r["imp_tasa"]);
                    string tasastr = tasa.ToString("##0.######") + "%";
                    decimal tasanormal = tasa / 100;
                    
                    switch (tipo)
                    {
                        case "001":
                        case "002":
                            if (precsiniva > 0)
                            {
                                ivatasa += Math.Round(precsiniva * tasanormal, 2);
                            }
                            else
                            {
                                ivatasa += Math.Round(precioreal * tasanormal, 2);
                            }
                            // Each matching row replaces the summary text, so the box shows the
                            // last row's rate with the running total.
                            templistaivas = tasastr + " | " + ivatasa.ToString("###,##0.00");
                            break;

                        case "003":
                            iepstasa += Math.Round(precioreal * tasanormal, 2);
                            templistaimpuestos = tasastr + " | " + iepstasa.ToString("###,##0.00");
                            break;
                    }
                }

                decimal precioprevisto1 = Math.Round(precioreal, 2);
                txtIvas.Text = templistaivas;
                txtImpuestos.Text = templistaimpuestos;
                txtPrecioSinIva.Text = precioreal.ToString("###,##0.000000");

                // The final price is the pre-tax price rounded to cents plus both tax totals:
                // 30.00 + 5.18 + 2.40 = 37.58, or 30.00 + 4.80 = 34.80 with only the 16 rate.
                decimal precioprevisto2 = precioprevisto1 + ivatasa + iepstasa;
                txtPrecioM1.Text = precioprevisto2.ToString("###,##0.00");

                // txtPrecioM1 is always written, and setprecio governs only txtPrecio. This lets
                // callers that just derived the margin from the typed price keep that price.
                if (setprecio)
                {
                    txtPrecio.Text = precioprevisto2.ToString("###,##0.00");
                }

                // Second pass for M2 only; the margin factor and the tax table carry over
                // unchanged.
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    costopresentacion = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, costopresentacion, tipocambio);

                    costounidad = Math.Round(costopresentacion / contenido, 6);
                    
                    if (ClassArtLoc.Paquete)
                    {
                        costounidad = Math.Round(costopresentacion * contenido, 6);
                    }

                    txtCostoCompraM1.Text = costopresentacion.ToString("###,##0.000000");
                    txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");

                    precioreal = Math.Round(costounidad * margen, 6);
                    
                    ivatasa = 0m;
                    iepstasa = 0m;
                    templistaivas = String.Empty;
                    templistaimpuestos = String.Empty;
                    precsiniva = 0m;

                    foreach (DataRow r in impuestos.Rows)
                    {
                        string tipo = r["imp_clavesat"].ToString();
                        decimal tasa = Convert.ToDecimal(r["imp_tasa"]);
                        if (tipo == "003") { decimal temp = 1 + (tasa / 100); precsiniva = Math.Round(precioreal * temp, 6); }
                    }

                    foreach (DataRow r in impuestos.Rows)
                    {
                        string tipo = r["imp_clavesat"].ToString();
                        decimal tasa = Convert.ToDecimal(r["imp_tasa"]);
                        string tasastr = tasa.ToString("##0.######") + "%";
                        decimal tasanormal = tasa / 100;
                        
                        switch (tipo)
                        {
                            case "001":
                            case "002":
                                if (precsiniva > 0)
                                {
                                    ivatasa += Math.Round(precsiniva * tasanormal, 2);
                                }
                                else
                                {
                                    ivatasa += Math.Round(precioreal * tasanormal, 2);
                                }
                                templistaivas = tasastr + " | " + ivatasa.ToString("###,##0.00");
                                break;

                            case "003":
                                iepstasa += Math.Round(precioreal * tasanormal, 2);
                                templistaimpuestos = tasastr + " | " + iepstasa.ToString("###,##0.00");
                                break;
                        }
                    }

                    precioprevisto1 = Math.Round(precioreal, 2);
                    txtIvas.Text = templistaivas;
                    txtImpuestos.Text = templistaimpuestos;
                    txtPrecioSinIva.Text = precioreal.ToString("###,##0.000000");

                    precioprevisto2 = precioprevisto1 + ivatasa + iepstasa;
                    txtPrecioM1.Text = precioprevisto2.ToString("###,##0.00");
                }
            }
        }

        /// <summary>
        /// Derives the margin that makes the typed txtPrecio come out of the current cost. The tax
        /// factors from ClassAb.GetTrasladoTasa are divided out of the price, and the result is
        /// divided by the unit cost. (ratio - 1) × 100 then goes through ClassAb.TruncateObsalin at
        /// 6 places. It also refreshes the unit-cost boxes and, from txtPrecioM1, the pre-tax
        /// display.
        /// </summary>
        private void CalcularMargenMC()
        {
            bool ok = ValidarContenidoTipoCostoPrecio();

            if (ok)
            {
                int idcla2 = ClassArtLoc.IdCla2;
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                DataTable impuestos = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);

                decimal rivatasa = 0m;
                decimal riepstasa = 0m;
                //-------------------------
                ClassAb.GetTrasladoTasa(impuestos, ref rivatasa, ref riepstasa);
                //--------------------------------

                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                // Rate and content are parsed here; validation above has already required content
                // above zero and rate of at least 1.
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costopresentacion = Convert.ToDecimal(txtCostoCompra.Text, mexico);
                decimal costounidad = Math.Round(costopresentacion / contenido, 6);

                if (ClassArtLoc.Paquete)
                {
                    costounidad = Math.Round(costopresentacion * contenido, 6);
                }

                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");

                // The M1 unit cost is the selected-currency unit cost, converted with M1's
                // Operacion only when the currency is M2.
                decimal preciounidad1 = costounidad;
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    preciounidad1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, costounidad, tipocambio);
                }
                txtCostoUnidadM1.Text = preciounidad1.ToString("###,##0.000000");

                decimal precio = Convert.ToDecimal(txtPrecio.Text, mexico);
                decimal temp2 = 0m;
                decimal temp3 = 0m;
                decimal margenreal = 0m;

                // CALCULO TEC III
                if (riepstasa > 1)
                {
                    // Example with rivatasa 1.16 and riepstasa not above 1: 34.80 / 1.16 = 30,
                    // then 30 / unit cost 25 = 1.2, and (1.2 - 1) × 100 = 20. That is the margin
                    // CalcularPrecioMC used to build 34.80.
                    temp2 = precio / rivatasa;
                    temp3 = temp2 / riepstasa;
                    margenreal = temp3 / costounidad;
                    margenreal = ClassAb.TruncateObsalin((margenreal - 1m) * 100m, 6);
                }                
                else
                {
                    temp2 = precio / rivatasa;                    
                    margenreal = temp2 / costounidad;
                    margenreal = ClassAb.TruncateObsalin((margenreal - 1m) * 100m, 6);
                }

                txtMargen.Text = margenreal.ToString("###,##0.000000");

                // The pre-tax display is taken from txtPrecioM1 with the same divisors, so it
                // reflects the M1 price.
                decimal preciounidad2 = Convert.ToDecimal(txtPrecioM1.Text, mexico);
                if (riepstasa > 1)
                {
                    temp2 = preciounidad2 / rivatasa;
                    temp3 = temp2 / riepstasa;
                    preciounidad2 = temp3;
                }
                else
                {
                    temp2 = preciounidad2 / rivatasa;
                    preciounidad2 = temp2;
                }

                txtPrecioSinIva.Text = preciounidad2.ToString("###,##0.000000");
            }
        }

        /// <summary>
        /// Counterpart of PreCalcularCostosMC for edits in txtCostoCompraM1. The M1 unit cost is
        /// set from that box, then the cost is converted with M2's Operacion and written to
        /// txtCostoCompra and lbltCostoUnidad. The conversion runs whatever the selected currency
        /// is.
        /// </summary>
        private bool PreCalcularCostoM1()
        {
            bool ok = ValidarPreCalcularCostosM1();

            if (ok)
            {                
                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal costopresentacion = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
                decimal costounidad = Math.Round(costopresentacion / contenido, 6);

                if (ClassArtLoc.Paquete)
                {
                    costounidad = Math.Round(costopresentacion * contenido, 6);
                }

                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");

                // Throughout this form, M2's Operacion converts M1 amounts into the
                // selected-currency boxes, and M1's Operacion converts the other way.
                costopresentacion = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costopresentacion, tipocambio);
                txtCostoCompra.Text = costopresentacion.ToString("###,##0.000000");

                costounidad = Math.Round(costopresentacion / contenido, 6);

                if (ClassArtLoc.Paquete)
                {
                    costounidad = Math.Round(costopresentacion * contenido, 6);
                }

                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");                                                
            }

            return ok;
        }

        /// <summary>
        /// Builds the M1 price from the M1 cost and margin, with the same tax passes as
        /// CalcularPrecioMC. setprecio governs only txtPrecioM1. The cost is then converted with
        /// M2's Operacion, and a second pass always rewrites txtCostoCompra, lbltCostoUnidad and
        /// txtPrecio. The tax and pre-tax displays keep the M1 figures.
        /// </summary>
        private void CalcularPrecioM1(bool setprecio)
        {
            bool ok = ValidarContenidoTipoCostoMargen();

            if (ok)
            {
                int idcla2 = ClassArtLoc.IdCla2;
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                //---------------
                DataTable impuestos = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);
                //------------------------

                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);

                decimal costopresentacion = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
                decimal costounidad = Math.Round(costopresentacion / contenido, 6);

                if (ClassArtLoc.Paquete)
                {
                    costounidad = Math.Round(costopresentacion * contenido, 6);
                }

                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");

                decimal margen = 1 + (Convert.ToDecimal(txtMargen.Text, mexico) / 100);
                decimal precioreal = Math.Round(costounidad * margen, 6);

                decimal ivatasa = 0;
                decimal iepstasa = 0;
                string templistaivas = String.Empty;
                string templistaimpuestos = String.Empty;
                decimal precsiniva = 0;

                foreach (DataRow r in impuestos.Rows)
                {
                    string tipo = r["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(r["imp_tasa"]);
                    if (tipo == "003") { decimal temp = 1 + (tasa / 100); precsiniva = Math.Round(precioreal * temp, 6); }
                }

                foreach (DataRow r in impuestos.Rows)
                {
                    string tipo = r["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(r["imp_tasa"]);
                    string tasastr = tasa.ToString("##0.######") + "%";
                    decimal tasanormal = tasa / 100;

                    switch (tipo)
                    {
                        case "001":
                        case "002":
                            if (precsiniva > 0)
                            {
                                ivatasa += Math.Round(precsiniva * tasanormal, 2);
                            }
                            else
                            {
                                ivatasa += Math.Round(precioreal * tasanormal, 2);
                            }
                            templistaivas = tasastr + " | " + ivatasa.ToString("###,##0.00");
                            break;

                        case "003":
                            iepstasa += Math.Round(precioreal * tasanormal, 2);
                            templistaimpuestos = tasastr + " | " + iepstasa.ToString("###,##0.00");
                            break;
                    }
                }

                decimal precioprevisto1 = Math.Round(precioreal, 2);
                txtIvas.Text = templistaivas;
                txtImpuestos.Text = templistaimpuestos;
                txtPrecioSinIva.Text = precioreal.ToString("###,##0.000000");

                decimal precioprevisto2 = precioprevisto1 + ivatasa + iepstasa;

                if (setprecio)
                {
                    txtPrecioM1.Text = precioprevisto2.ToString("###,##0.00");
                }
                //----------------------
                costopresentacion = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costopresentacion, tipocambio);
                // The converted cost replaces txtCostoCompra. Because txtCostoCompra is not the
                // active control here, its TextChanged handler does not recalculate.
                txtCostoCompra.Text = costopresentacion.ToString("###,##0.000000");

                costounidad = Math.Round(costopresentacion / contenido, 6);
                if (ClassArtLoc.Paquete)
                {
                    costounidad = Math.Round(costopresentacion * contenido, 6);
                }
                lbltCostoUnidad.Text = costounidad.ToString("###,##0.000000");

                precioreal = Math.Round(costounidad * margen, 6);

                ivatasa = 0;
                iepstasa = 0;
                templistaivas = String.Empty;
                templistaimpuestos = String.Empty;
                precsiniva = 0;
                //------------------------                            
                foreach (DataRow r in impuestos.Rows)
                {
                    string tipo = r["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(r["imp_tasa"]);
                    if (tipo == "003") { decimal temp = 1 + (tasa / 100); precsiniva = Math.Round(precioreal * temp, 6); }
                }

                foreach (DataRow r in impuestos.Rows)
                {
                    string tipo = r["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(r["imp_tasa"]);
                    string tasastr = tasa.ToString("##0.######") + "%";
                    decimal tasanormal = tasa / 100;

                    switch (tipo)
                    {
                        case "001":
                        case "002":
                            if (precsiniva > 0)
                            {
                                ivatasa += Math.Round(precsiniva * tasanormal, 2);
                            }
                            else
                            {
                                ivatasa += Math.Round(precioreal * tasanormal, 2);
                            }
                            templistaivas = tasastr + " | " + ivatasa.ToString("###,##0.00");
                            break;

                        case "003":
                            iepstasa += Math.Round(precioreal * tasanormal, 2);
                            templistaimpuestos = tasastr + " | " + iepstasa.ToString("###,##0.00");
                            break;
                    }
                }
                //----------------------------
                precioprevisto1 = Math.Round(precioreal, 2);
                precioprevisto2 = precioprevisto1 + ivatasa + iepstasa;
                // txtPrecio is rewritten every time, so an M1 edit always moves the
                // selected-currency price too.
                txtPrecio.Text = precioprevisto2.ToString("###,##0.00");
            }
        }

        /// <summary>
        /// Derives the margin from the typed txtPrecioM1 and the M1 unit cost, using the same tax
        /// division as CalcularMargenMC. The pre-tax display takes the de-taxed M1 price.
        /// </summary>
        private void CalcularMargenM1()
        {
            bool ok = ValidarContenidoTipoCostoPrecio();

            if (ok)
            {                
                int idcla2 = ClassArtLoc.IdCla2;
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                DataTable impuestos = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);

                decimal rivatasa = 0m;
                decimal riepstasa = 0m;
                //-------------------------
                ClassAb.GetTrasladoTasa(impuestos, ref rivatasa, ref riepstasa);
                //--------------------------------

                decimal contenido = Convert.ToDecimal(txtContenido.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);

                decimal costopresentacion = Convert.ToDecimal(txtCostoCompraM1.Text, mexico);
                decimal costounidad = Math.Round(costopresentacion / contenido, 6);

                if (ClassArtLoc.Paquete)
                {
                    costounidad = Math.Round(costopresentacion * contenido, 6);
                }

                txtCostoUnidadM1.Text = costounidad.ToString("###,##0.000000");

                decimal precio = Convert.ToDecimal(txtPrecioM1.Text, mexico);
                decimal temp2 = 0m;
                decimal temp3 = 0m;
                decimal margenreal = 0m;
                decimal preciounidad2 = 0m;

                // CALCULO TEC III
                if (riepstasa > 1)
                {
                    // Same arithmetic as CalcularMargenMC; preciounidad2 keeps the de-taxed price
                    // for txtPrecioSinIva.
                    temp2 = precio / rivatasa;
                    temp3 = temp2 / riepstasa;
                    margenreal = temp3 / costounidad;
                    margenreal = ClassAb.TruncateObsalin((margenreal - 1m) * 100m, 6);
                    preciounidad2 = temp3;
                }
                else
                {
                    temp2 = precio / rivatasa;
                    margenreal = temp2 / costounidad;
                    margenreal = ClassAb.TruncateObsalin((margenreal - 1m) * 100m, 6);
                    preciounidad2 = temp2;
                }

                txtMargen.Text = margenreal.ToString("###,##0.000000");                
                txtPrecioSinIva.Text = preciounidad2.ToString("###,##0.000000");
            }
        }

        #endregion

        #region CALCULOS DE PRECIO NUEVO

        /// <summary>
        /// Copies the future price into the M1 box to two decimals. If the currency is M2, it then
        /// replaces that with the value converted by M1's Operacion. Under M1, 99.5 appears as
        /// 99.50 in the M1 box.
        /// </summary>
        private void CalcularPrecioNuevoMC()
        {
            bool ok = ValidarTipoPrecioNuevo();

            if (ok)
            {
                int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);
                decimal precionuevo = Convert.ToDecimal(txtPrecioFuturo.Text, mexico);

                txtPrecioFuturoM1.Text = precionuevo.ToString("###,##0.00");

                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    decimal precionuevom1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, precionuevo, tipocambio);
                    txtPrecioFuturoM1.Text = precionuevom1.ToString("###,##0.00");
                }
            }
        }

        /// <summary>
        /// Converts the M1 future price with M2's Operacion and writes it to txtPrecioFuturo with
        /// two decimals.
        /// </summary>
        private void CalcularPrecioNuevoM1()
        {
            bool ok = ValidarTipoPrecioNuevoM1();

            if (ok)
            {
                decimal precionuevom1 = Convert.ToDecimal(txtPrecioFuturoM1.Text, mexico);
                decimal tipocambio = Convert.ToDecimal(txtTipoCambio.Text, mexico);

                precionuevom1 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, precionuevom1, tipocambio);
                
                txtPrecioFuturo.Text = precionuevom1.ToString("###,##0.00");
            }
        }

        #endregion        

        /// <summary>
        /// Reads the stored price row for article, branch and schedule into the boxes. When no row
        /// comes back, the defaults are written instead: rate 1 and zero for every amount. So a
        /// branch with no stored price does not keep the previous branch's figures.
        /// </summary>
        private void LeerPrecioArticulo(int idarticulo, int idsucursal, int idhorario)
        {
            // The guard tests the IdArticulo property; the idarticulo argument is used only for
            // the lookup.
            bool ok = IdArticulo > 0;

            if (ok)
            {
                decimal factor1 = 0;
                decimal factor2 = 0;
                //----------------
                string tipocambio = "1";
                string costopresentacion = "0";
                string costounidad = "0";
                //-------------
                string costopresentacionm1 = "0";
                string costounidadm1 = "0";
                string margen = "0";
                //-------------
                string precio = "0";
                string preciom1 = "0";
                string preciofuturo = "0";
                string preciofuturom1 = "0";
                //-------------                
                string preciofuturosiniva = "0";
                //-------------
                string facturaf1 = String.Empty;
                string facturaf2 = String.Empty;
                string facturaf3 = String.Empty;
                string facturaf4 = String.Empty;
                //--------------------
                string porcientoespecial = "0";

                //---------- TABLE PRECIOS
                DataTable dt = ClassSucLocal.LeerPrecioArticulo(idarticulo, idsucursal, idhorario);
                // Only the first returned row is read.
                ok = ClassAb.DatatableWhithRows(dt);

                if (ok)
                {
                    // The pre-tax display is recomputed as stored M1 unit cost × (1 + margin/100),
                    // to 6 places: 25 and 20 give 30.000000.
                    factor1 = Convert.ToDecimal(dt.Rows[0]["spre_costounidadm1"]);
                    factor2 = 1 + (Convert.ToDecimal(dt.Rows[0]["spre_margen"]) / 100);
                    //-------
                    tipocambio = dt.Rows[0]["spre_tipocambio"].ToString();
                    costopresentacion = dt.Rows[0]["spre_costopresentacion"].ToString();
                    costounidad = dt.Rows[0]["spre_costounidad"].ToString();
                    //---------
                    costopresentacionm1 = dt.Rows[0]["spre_costopresentacionm1"].ToString();
                    costounidadm1 = dt.Rows[0]["spre_costounidadm1"].ToString();
                    margen = dt.Rows[0]["spre_margen"].ToString();
                    //--------
                    precio = dt.Rows[0]["spre_precio"].ToString();
                    preciom1 = dt.Rows[0]["spre_preciom1"].ToString();
                    //--------- PRECIO NUEVO
                    preciofuturo = dt.Rows[0]["spre_precionuevo"].ToString();
                    preciofuturom1 = dt.Rows[0]["spre_precionuevom1"].ToString();
                    //-------------
                    preciofuturosiniva = Math.Round(factor1 * factor2, 6).ToString("0.000000");
                    //--------------
                    facturaf1 = dt.Rows[0]["spre_factor1"].ToString();
                    facturaf2 = dt.Rows[0]["spre_factor2"].ToString();
                    facturaf3 = dt.Rows[0]["spre_factor3"].ToString();
                    facturaf4 = dt.Rows[0]["spre_factor4"].ToString();
                    //---------------
                    porcientoespecial = dt.Rows[0]["spre_porcientoespecial"].ToString();
                }

                // Values are written as the stored text, without reformatting, and no
                // recalculation follows here; the callers run it afterwards. The combo or form
                // code that triggered the reload holds focus, so these writes do not pass the text
                // boxes' ActiveControl checks.
                txtTipoCambio.Text = tipocambio;                 
                txtCostoCompra.Text = costopresentacion;                 
                lbltCostoUnidad.Text = costounidad;                

                txtCostoCompraM1.Text = costopresentacionm1;
                txtCostoUnidadM1.Text = costounidadm1;                
                txtMargen.Text = margen;                

                txtPrecioSinIva.Text = preciofuturosiniva;                
                txtPrecio.Text = precio;                
                txtPrecioM1.Text = preciom1;                

                txtPrecioFuturo.Text = preciofuturo;                
                txtPrecioFuturoM1.Text = preciofuturom1;                                
            }
        }        

        /// <summary>
        /// Toggles the selected row's mark, read from its hidden integer column. Unmarking always
        /// clears the same-price check. Marking sets it again only when every row is marked, for
        /// example the third of three rows after the other two.
        /// </summary>
        private void MarcarSucursalesPrecios()
        {
            // Reads the single selected row; in full-row, single-select mode this is the row
            // CellClick just made current.
            int fila = dgvSucursales.SelectedRows[0].Index;
            bool ok = Convert.ToBoolean(dgvSucursales.Rows[fila].Cells["dgvcSelSucInt"].Value);

            if (ok)
            {   //QUITAR
                dgvSucursales.Rows[fila].Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                dgvSucursales.Rows[fila].Cells["dgvcSelSucInt"].Value = 0;
                //----------
                pbMismoPrecio.Image = null;
            }
            else
            {   //AGREGAR
                dgvSucursales.Rows[fila].Cells["dgvcSelSucImg"].Value = _ImgCheck;
                dgvSucursales.Rows[fila].Cells["dgvcSelSucInt"].Value = 1;
                //--------
                int contador = 0;
                foreach (DataGridViewRow r in dgvSucursales.Rows)
                {
                    ok = Convert.ToBoolean(r.Cells["dgvcSelSucInt"].Value);

                    if (ok)
                    {
                        contador++;
                    }
                }

                // All rows are counted again, so the check appears only when every branch is
                // marked.
                if (contador == dgvSucursales.RowCount)
                {
                    pbMismoPrecio.Image = _ImgCheck;
                }
            }
        }

        /// <summary>
        /// The same-price check toggles every row: on marks all branches, and off unmarks all of
        /// them, including the current one.
        /// </summary>
        private void SeleccionarSucursalesPrecios()
        {
            if (pbMismoPrecio.Image == null)
            {
                pbMismoPrecio.Image = _ImgCheck;

                SeleccionarTodasSucursalesPrecios();
            }
            else
            {
                pbMismoPrecio.Image = null;

                DesSeleccionarTodasSucursalesPrecios();
            }
        }

        private void SeleccionarTodasSucursalesPrecios()
        {
            foreach (DataGridViewRow fila in dgvSucursales.Rows)
            {
                fila.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                fila.Cells["dgvcSelSucInt"].Value = 1;
            }
        }

        /// <summary>
        /// Clears every mark, then marks only the row whose id equals ClassOr.IdSucursal, stopping
        /// at the first match. If no row has that id, nothing stays marked.
        /// </summary>
        private void SeleccionarSucursalJalmeniaPrecios()
        {
            //------------------------------------
            DesSeleccionarTodasSucursalesPrecios();
            //------------------------------------

            foreach (DataGridViewRow fila in dgvSucursales.Rows)
            {
                int idsucursal = Convert.ToInt32(fila.Cells["dgvcIdSucursal"].Value);

                if (idsucursal == ClassOr.IdSucursal)
                {
                    fila.Cells["dgvcSelSucImg"].Value = _ImgCheck;
                    fila.Cells["dgvcSelSucInt"].Value = 1;

                    break;
                }
            }
        }

        private void DesSeleccionarTodasSucursalesPrecios()
        {
            foreach (DataGridViewRow fila in dgvSucursales.Rows)
            {
                fila.Cells["dgvcSelSucImg"].Value = _ImgBlanco;
                fila.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        /// <summary>
        /// Builds the branch ids sent to the loader from rows whose hidden flag is 1; the image
        /// column is not consulted.
        /// </summary>
        private List<int> ListaSucursalesPrecios()
        {
            List<int> listasucursales = new List<int>();

            foreach (DataGridViewRow fila in dgvSucursales.Rows)
            {
                bool ok = Convert.ToBoolean(fila.Cells["dgvcSelSucInt"].Value);
                int idsucursal = Convert.ToInt32(fila.Cells["dgvcIdSucursal"].Value);

                if (ok)
                {
                    listasucursales.Add(idsucursal);
                }
            }

            return listasucursales;
        }

        /// <summary>
        /// Passes as soon as one row is marked. An empty grid, or a grid with every row unmarked,
        /// shows the alert and fails.
        /// </summary>
        private bool ValidarSucursalesPrecios()
        {
            bool ok = false;
            
            foreach (DataGridViewRow fila in dgvSucursales.Rows)
            {
                ok = Convert.ToBoolean(fila.Cells["dgvcSelSucInt"].Value);

                if (ok)
                {
                    break;
                }
            }

            if (!ok)
            {
                Alerta("alert", "PRECIOS", "SELECCIONAR SUCURSAL");
            }

            return ok;
        }

        /// <summary>
        /// For TipoPrecio 1 the typed price is kept: the margin is derived from it, then
        /// CalcularPrecioMC(false) refreshes costs, taxes and txtPrecioM1 from that margin. Other
        /// types change nothing.
        /// </summary>
        private void RefreshPrecio()
        {
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    CalcularMargenMC();
                    CalcularPrecioMC(setprecio: false);
                    break;

                case 2:
                    break;

                case 3:
                    break;
            }
        }

        #region ALERTA        

        /// <summary>
        /// Shows frmMessageBox modally as a form owned by this one, with the given kind, title and
        /// message, and this form's name as _Ventana. Respuesta is reset first, so a question's
        /// answer is read from Respuesta after this returns.
        /// </summary>
        private void Alerta(string Tipo, string Titulo, string Mensaje)
        {
            this.Respuesta = false;

            using (frmMessageBox MessageBox = new frmMessageBox())
            {
                this.AddOwnedForm(MessageBox);
                MessageBox._Tipo = Tipo;
                MessageBox._Titulo = Titulo;
                MessageBox._Mensaje = Mensaje;
                MessageBox._Ventana = "frmEditarArticulosPrecio";
                MessageBox.ShowDialog();
                this.RemoveOwnedForm(MessageBox);
            }
        }

        #endregion
    }
}
