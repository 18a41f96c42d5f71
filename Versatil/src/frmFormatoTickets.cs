#define TRACE
namespace Versatil {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using ZalviVan;
    
    /// <summary>
    /// Receipt layout editor for one branch at a time, with three grids: header (encabezado), body
    /// (cuerpo) and footer (pie). Header and footer rows are free text. Body rows are a fixed set
    /// of named areas whose font settings alone can be edited. The branch logo is kept apart on the
    /// logo tab.
    /// </summary>
    public class frmFormatoTickets : Form {
        /// <summary>
        /// Creates the data helpers before InitializeComponent builds the controls. ClassO,
        /// ClassImpreLoc and ClassSucLoc are left unset here. Inicializar, ProbarImpresora and
        /// CargarSucursal create them, so code that reads them must run after those calls.
        /// </summary>
        public frmFormatoTickets()
        {
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassSuc = new claseSucursalesa();
            ClassTic = new claseTicketsa();
            ClassTicLoc = new claseTicketsaLocal();
            ClassA = new claseAssorted();
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the GridWhithCellsSel and DatatableWhithRows checks used before rows or
        /// selections are indexed. It also supplies the combo's MouseWheel handler and the
        /// FileToByteArray call used for the logo.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        
        /// <summary>
        /// Set in Inicializar. Only IdEmpresa and IdSucursal are read from it, to fill the branch
        /// combo and preselect a branch.
        /// </summary>
        private claseMireDor ClassO;
        
        /// <summary>
        /// Provides the branch list bound to the combo. It is read once, in Inicializar, for the
        /// company id taken from ClassO.
        /// </summary>
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        
        private claseSucursalesa ClassSuc;
        
        /// <summary>
        /// Used only by GuardarFormatoTicket: for the correlative numbers, the branch-wide delete,
        /// and one insert per grid row.
        /// </summary>
        private claseTicketsa ClassTic;
        
        /// <summary>
        /// Rebuilt for the combo's branch on each ProbarImpresora call. ImpresoraT1 names the
        /// printer, and it is passed to CortarTicket together with CortarT1.
        /// </summary>
        private claseSucursalesImpresorasLocal ClassImpreLoc;
        
        /// <summary>
        /// Reads the stored rows for one branch and one zone, "encabezado", "cuerpo" or "pie". The
        /// three loaders use it.
        /// </summary>
        private claseTicketsaLocal ClassTicLoc;
        
        /// <summary>
        /// Replaced by CargarSucursal on every branch load. pd_PrintPage reads its LogotipoTicket,
        /// so a test print uses the logo as it was last loaded, not a file picked afterwards in
        /// BuscarLogoRecibo.
        /// </summary>
        private claseSucursalesaLocal ClassSucLoc;
        
        /// <summary>
        /// Used only for the cut command sent after a test print.
        /// </summary>
        private claseAssorted ClassA;
        
        /// <summary>
        /// Shows the informative, critical and question alerts, and runs the sync call once a save
        /// has finished inserting.
        /// </summary>
        private claseAssortedv ClassAv = new claseAssortedv();
        
        /// <summary>
        /// Turns the style and unit strings into FontStyle and GraphicsUnit values for every
        /// preview and print. It also supplies the default body table that ResetCuerpo loads.
        /// </summary>
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        
        /// <summary>
        /// Text read after the edit dialog closes. Nuevo and Modificar copy it into the header or
        /// footer text cell when Seleccionado is true. A body edit does not write it back.
        /// </summary>
        public string Texto { get; set; }
        
        /// <summary>
        /// Font family name read after the dialog. With LetraTodo set, it is written to every row
        /// of the grid being edited, not just the new or selected row.
        /// </summary>
        public string Letra { get; set; }
        
        /// <summary>
        /// Style name read after the dialog. Each refresh and each test print passes it through
        /// ClassDt.FontsStylev.
        /// </summary>
        public string Estilo { get; set; }
        
        /// <summary>
        /// Unit name read after the dialog. Each refresh and each test print passes it through
        /// ClassDt.FontsUnitsv before building a Font.
        /// </summary>
        public string Unidades { get; set; }
        
        /// <summary>
        /// When true after the dialog, Letra replaces the font name on every row of the active
        /// grid, including the row just added or edited.
        /// </summary>
        public bool LetraTodo { get; set; }
        
        /// <summary>
        /// Same as LetraTodo, applied to the style column of every row in the active grid.
        /// </summary>
        public bool EstiloTodo { get; set; }
        
        /// <summary>
        /// Same as LetraTodo, applied to the units column of every row in the active grid.
        /// </summary>
        public bool UnidadesTodo { get; set; }
        
        /// <summary>
        /// Nuevo and Modificar set this to false before opening the dialog. Only a true value read
        /// afterwards lets them change the grid.
        /// </summary>
        public bool Seleccionado { get; set; }
        
        /// <summary>
        /// Read by ValidarTodo right after the confirmation prompt. It is reset to false first, so
        /// a prompt that leaves it untouched counts as a refusal.
        /// </summary>
        public bool _Respuesta { get; set; }
        
        /// <summary>
        /// The form is placed at -10 and made 20 wider and 10 taller than the primary working area,
        /// so it fills the screen past its own borders.
        /// </summary>
        private void frmFormatoTickets_Load(object sender, EventArgs e) {
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        
        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus. PageDown
        /// saves, which is why the save button reads "PD".
        /// </summary>
        private void frmFormatoTickets_KeyDown(object sender, KeyEventArgs e) {
            // KeyDown is the only path to save and exit by keyboard, because the save and exit
            // menu items have no ShortcutKeys. Escape closes at once, so unsaved grid changes are
            // dropped.
            switch (e.KeyCode) {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.PageDown:
                    // PageDown runs the same confirmation prompt as the menu item, so pressing it
                    // can still end with nothing written.
                    GuardarFormatoTicket();
                    break;
            }
        }
        
        /// <summary>
        /// Loading runs on Shown rather than Load, so the form is already visible while the data is
        /// read.
        /// </summary>
        private void frmFormatoTickets_Shown(object sender, EventArgs e) {
            Inicializar();
        }
        
        private void toolGuardar_Click(object sender, EventArgs e) {
            GuardarFormatoTicket();
        }
        
        private void toolNuevo_Click(object sender, EventArgs e) {
            Nuevo();
        }
        
        private void toolModificar_Click(object sender, EventArgs e) {
            Modificar();
        }
        
        private void toolBorrar_Click(object sender, EventArgs e) {
            Borrar();
        }
        
        private void toolPerifericos_Click(object sender, EventArgs e) {
            Perifericos();
        }
        
        private void toolProbarImpresora_Click(object sender, EventArgs e) {
            ProbarImpresora();
        }
        
        private void toolSumar_Click(object sender, EventArgs e) {
            // F6 and F7 call one shared method, and the boolean picks increase or decrease for the
            // selected numeric cell.
            SumarRestarValores(true);
        }
        
        private void toolRestar_Click(object sender, EventArgs e) {
            SumarRestarValores(false);
        }
        
        private void toolRenglonVacio_Click(object sender, EventArgs e) {
            RenglonVacio();
        }
        
        private void ToolSalir_Click(object sender, EventArgs e) {
            Close();
        }
        
        /// <summary>
        /// Only a change made by the user reloads the grids. Setting DataSource and SelectedValue
        /// in Inicializar also raises this event, but the combo is not active then, and Inicializar
        /// calls CargarInfo itself afterwards.
        /// </summary>
        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e) {
            if ((this.ActiveControl == cbSucursales)) {
                CargarInfo();
            }
        }
        
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            // Switching tabs reads the selected cell of the grid now shown, so the label names
            // that grid's column rather than the previous one.
            SetColumna();
        }
        
        /// <summary>
        /// Delete removes the selected header row at once, with no confirmation. Enter is swallowed
        /// so the grid does not move the selection down a row.
        /// </summary>
        private void dgvEncabezado_KeyDown(object sender, KeyEventArgs e) {
            // The selection check comes before SelectedCells[0] is read, so a keypress on an empty
            // grid does nothing at all.
            bool rowisselected = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
            if (rowisselected) {
                int renglon = dgvEncabezado.SelectedCells[0].RowIndex;
                switch (e.KeyCode) {
                    case Keys.Delete:
                        dgvEncabezado.Rows.RemoveAt(renglon);
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Enter:
                        e.SuppressKeyPress = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// The body grid handles no keys, because its rows are fixed areas that must not be
        /// deleted.
        /// </summary>
        private void dgvCuerpo_KeyDown(object sender, KeyEventArgs e) {
        }
        
        /// <summary>
        /// Same rules as the header grid: Delete removes the selected footer row with no prompt,
        /// and Enter is swallowed.
        /// </summary>
        private void dgvPie_KeyDown(object sender, KeyEventArgs e) {
            bool rowisselected = ClassAb.GridWhithCellsSel(dgvPie, 0);
            if (rowisselected) {
                int renglon = dgvPie.SelectedCells[0].RowIndex;
                switch (e.KeyCode) {
                    case Keys.Delete:
                        dgvPie.Rows.RemoveAt(renglon);
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Enter:
                        e.SuppressKeyPress = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Clicks on a column header give RowIndex -1. They skip the CurrentCell step, but
        /// SetColumna still runs and reads whatever cell is selected.
        /// </summary>
        private void dgvEncabezado_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvEncabezado.CurrentCell = this.dgvEncabezado[e.ColumnIndex, e.RowIndex];
            SetColumna();
        }
        
        /// <summary>
        /// Same as the header handler, for body cells.
        /// </summary>
        private void dgvCuerpo_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvCuerpo.CurrentCell = this.dgvCuerpo[e.ColumnIndex, e.RowIndex];
            SetColumna();
        }
        
        /// <summary>
        /// Same as the header handler, for footer cells.
        /// </summary>
        private void dgvPie_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvPie.CurrentCell = this.dgvPie[e.ColumnIndex, e.RowIndex];
            SetColumna();
        }
        
        /// <summary>
        /// SetColumna runs only when the grid has focus. CellEnter also fires when rows are added,
        /// removed or selected in code, and those cases are not meant to update the label.
        /// </summary>
        private void dgvEncabezado_CellEnter(object sender, DataGridViewCellEventArgs e) {
            if ((this.ActiveControl == dgvEncabezado)) {
                // ClearSelection followed by selecting the entered cell keeps one selected cell.
                // The menu actions read that cell as SelectedCells[0].
                this.dgvEncabezado.ClearSelection(); this.dgvEncabezado[e.ColumnIndex, e.RowIndex].Selected = true;
                SetColumna();
            }
        }
        
        private void dgvCuerpo_CellEnter(object sender, DataGridViewCellEventArgs e) {
            if ((this.ActiveControl == dgvCuerpo)) {
                this.dgvCuerpo.ClearSelection(); this.dgvCuerpo[e.ColumnIndex, e.RowIndex].Selected = true;
                SetColumna();
            }
        }
        
        private void dgvPie_CellEnter(object sender, DataGridViewCellEventArgs e) {
            if ((this.ActiveControl == dgvPie)) {
                this.dgvPie.ClearSelection(); this.dgvPie[e.ColumnIndex, e.RowIndex].Selected = true;
                SetColumna();
            }
        }
        
        private void pbLogotipoRecibo_Click(object sender, EventArgs e) {
            BuscarLogoRecibo();
        }
        
        private void pbDeleteLogotipoRecibo_Click(object sender, EventArgs e) {
            BorrarLogotipoRecibo();
        }
        
        /// <summary>
        /// Draws the whole test receipt on a single page: the logo, then the header, body and
        /// footer rows in grid order. Each row advances yPos by its own font's line height, so rows
        /// in larger sizes take more vertical space.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev) {
            // x stays 0 for every row. The only horizontal placement comes from the spaces that
            // PadLeft adds.
            float x = 0;
            float yPos = 0;
            // printFont is replaced by each row's own font before any text is drawn, so this Arial
            // 10 font never reaches the page.
            Font printFont = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            // With no logo set, the text starts at the very top of the page.
            bool LogotipoTicketIsSet = ClassSucLoc.LogotipoTicket != null;
            if (LogotipoTicketIsSet) {
                // Centres the logo in a 300-unit band. For example, a logo 200 wide starts at
                // (300-200)/2 = 50. A logo wider than 300 gets a negative x and is cut off on the
                // left.
                float xLogo = ((300 - ClassSucLoc.LogotipoTicket.Width)
                            / 2);
                ev.Graphics.DrawImage(ClassSucLoc.LogotipoTicket, xLogo, yPos);
                // Leaves a 20-unit gap between the logo and the first header line.
                yPos = (yPos + (ClassSucLoc.LogotipoTicket.Height + 20));
            }
            foreach (DataGridViewRow rg in dgvEncabezado.Rows) {
                // The cell text is trimmed and then padded back to the margin width. PadLeft sets
                // a total width, not a count of spaces: "HOLA" with margin 6 prints as two spaces
                // then "HOLA", and a margin no larger than the text length adds nothing.
                string letra = rg.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                // float.Parse uses the current culture. Size cells filled from the database are
                // strings, while those filled by F6/F7 are floats turned back into strings, so
                // both follow the same culture.
                float tamano = float.Parse(rg.Cells["dgvcTamanioEnc"].Value.ToString());
                string unidades = rg.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                string estilo = rg.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                // Convert.ToInt32 accepts both forms a margin can take: the string loaded from
                // storage and the int written by F6/F7, Nuevo or RenglonVacio.
                int margen = Convert.ToInt32(rg.Cells["dgvcMargenEnc"].Value);
                string texto = rg.Cells["dgvcTextoEnc"].Value.ToString().Trim().PadLeft(margen);
                // A new Font is built for every row from its family, size, style and units, so
                // rows in one zone can each print differently.
                FontStyle FontEstilo = ClassDt.FontsStylev(estilo);
                GraphicsUnit FontUnidades = ClassDt.FontsUnitsv(unidades);
                printFont = new Font(letra, tamano, FontEstilo, FontUnidades);
                // A default StringFormat draws left-aligned from (x, yPos) with no wrapping width,
                // so long text runs past the paper edge rather than wrapping.
                ev.Graphics.DrawString(texto, printFont, Brushes.Black, x, yPos, new StringFormat());
                // GetHeight on the page Graphics returns the line spacing in page units. For
                // example, a row at size 20 moves yPos about twice as far as a row at size 10 in
                // the same family.
                yPos = (yPos + printFont.GetHeight(ev.Graphics));
            }
            // Body rows print their text cell, whose default comes from for_texto in ResetCuerpo.
            // The area name in dgvcAreaRC is never printed.
            foreach (DataGridViewRow rg in dgvCuerpo.Rows) {
                string letra = rg.Cells["dgvcLetraRC"].Value.ToString().Trim();
                float tamano = float.Parse(rg.Cells["dgvcTamanioRC"].Value.ToString());
                string unidades = rg.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                string estilo = rg.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                int margen = Convert.ToInt32(rg.Cells["dgvcMargenRC"].Value);
                string texto = rg.Cells["dgvcTextoRC"].Value.ToString().Trim().PadLeft(margen);
                FontStyle FontEstilo = ClassDt.FontsStylev(estilo);
                GraphicsUnit FontUnidades = ClassDt.FontsUnitsv(unidades);
                printFont = new Font(letra, tamano, FontEstilo, FontUnidades);
                ev.Graphics.DrawString(texto, printFont, Brushes.Black, x, yPos, new StringFormat());
                yPos = (yPos + printFont.GetHeight(ev.Graphics));
            }
            // A fixed 20-unit gap separates the body from the footer. There is no gap between the
            // header and the body.
            yPos = (yPos + 20);
            // Footer rows follow the same steps as the header rows, starting 20 units below the
            // last body row.
            foreach (DataGridViewRow rg in dgvPie.Rows) {
                string letra = rg.Cells["dgvcLetraPie"].Value.ToString().Trim();
                float tamano = float.Parse(rg.Cells["dgvcTamanioPie"].Value.ToString());
                string unidades = rg.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                string estilo = rg.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                int margen = Convert.ToInt32(rg.Cells["dgvcMargenPie"].Value);
                string texto = rg.Cells["dgvcTextoPie"].Value.ToString().Trim().PadLeft(margen);
                FontStyle FontEstilo = ClassDt.FontsStylev(estilo);
                GraphicsUnit FontUnidades = ClassDt.FontsUnitsv(unidades);
                printFont = new Font(letra, tamano, FontEstilo, FontUnidades);
                ev.Graphics.DrawString(texto, printFont, Brushes.Black, x, yPos, new StringFormat());
                yPos = (yPos + printFont.GetHeight(ev.Graphics));
            }
            // Everything is drawn on one page. The 8000-high paper set in ProbarImpresora leaves
            // room for a long receipt.
            ev.HasMorePages = false;
        }
        
        /// <summary>
        /// Builds the branch list for the company and selects the current branch. The body grid is
        /// reset to its default areas before CargarInfo, so ReciboCuerpo always has rows to match
        /// stored settings against.
        /// </summary>
        private void Inicializar() {
            // Built anew on every call. IdEmpresa filters the branch list and IdSucursal picks the
            // preselected branch.
            ClassO = new claseMireDor(1);
            lblColumna.Text = "";
            // Focus goes to the label first, so no grid is active while the grids are being filled
            // and their CellEnter handlers stay quiet.
            lblColumna.Focus();
            // Runs once, from Shown, and attaches ClassAb.combobox_MouseWheel to the combo's
            // MouseWheel event.
            DeshabilitarMouseWheel();
            // DisplayMember and ValueMember are set before DataSource, so the binding shows
            // suc_nombre and yields suc_id from the start. Every Convert.ToInt32(SelectedValue) in
            // the form relies on this.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            // This assignment raises SelectedValueChanged, but CargarInfo is skipped there because
            // the combo is not the active control.
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            ResetCuerpo();
            CargarInfo();
            // Focus ends on the header grid, so its CellEnter handler, which checks ActiveControl,
            // responds to the first keyboard move.
            dgvEncabezado.Focus();
        }
        
        /// <summary>
        /// Subscribes one handler to the combo's MouseWheel. Calling this a second time would
        /// subscribe it twice.
        /// </summary>
        private void DeshabilitarMouseWheel() {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }
        
        /// <summary>
        /// Saving replaces the branch's whole stored layout. All rows for the branch are deleted
        /// and then every row of the three grids is inserted again, in grid order and with the zone
        /// name. Nothing is written if the user declines the prompt.
        /// </summary>
        private void GuardarFormatoTicket() {
            // The prompt comes before anything else. Declining returns before a number is taken or
            // a row is deleted.
            bool Validado = ValidarTodo();
            if ((Validado == false)) {
                return;
            }
            // SelectedValue holds the suc_id bound in Inicializar, so the save goes to the branch
            // shown in the combo, which may differ from ClassO.IdSucursal.
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // A correlative number is taken before the first insert and a fresh one after each
            // insert. Every row therefore gets its own number, and the numbers rise in header,
            // body, footer order, which keeps the row order on reload.
            long fCorrelativo = ClassTic.SiguienteConsecutivoRecibo();
            // Deleting first means that rows removed in the grid do not remain in storage.
            ClassTic.DeleteFormatoTicket(idSucursal);
            // GUARDANDO ENCABEZADO 
            foreach (DataGridViewRow rg in dgvEncabezado.Rows) {
                // CAMPOS DEL FORMATO //
                string texto = rg.Cells["dgvcTextoEnc"].Value.ToString().Trim();
                // The text read above is trimmed, which removes the margin padding
                // RefreshTextoSingle wrote into the cell. Centrar then adds its own spaces, and
                // ReciboEncabezado trims them off again on the next load.
                string letra = rg.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                string tamano = rg.Cells["dgvcTamanioEnc"].Value.ToString().Trim();
                string unidades = rg.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                string estilo = rg.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                string margen = rg.Cells["dgvcMargenEnc"].Value.ToString().Trim();
                // Every value is stored as the trimmed string of the cell. Size and margin go out
                // as text whether the cell held a loaded string or a number written by the editing
                // methods.
                string columnas = rg.Cells["dgvcColumnasEnc"].Value.ToString().Trim();
                // CENTRAR TEXTO //
                texto = Centrar(texto);
                // EFECTUAR INSERT //
                ClassTic.InsertFormatoTicket(fCorrelativo, // correlativo recibo //
                                        idSucursal,  // id sucursal //
                                        texto,  // texto encabezado //
                                        letra,
                                        tamano,
                                        estilo,
                                        unidades,
                                        margen,
                                        columnas,
                                        "encabezado"); // ZONA //
                // Drawing the next number right after the insert keeps a fresh value ready for the
                // following row, including the first body row and the first footer row.
                fCorrelativo = ClassTic.SiguienteConsecutivoRecibo();
            }
            // GUARDANDO CUERPO //
            foreach (DataGridViewRow rg in dgvCuerpo.Rows) {
                // CAMPOS DEL FORMATO //
                string area = rg.Cells["dgvcAreaRC"].Value.ToString().Trim();
                // Body rows store the area name in the text field, not the preview text.
                // ReciboCuerpo matches that stored text against the area names to put the settings
                // back on the right row.
                string tipoletra = rg.Cells["dgvcLetraRC"].Value.ToString().Trim();
                string tamanioletra = rg.Cells["dgvcTamanioRC"].Value.ToString().Trim();
                string unidadesletra = rg.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                string estiloletra = rg.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                string margenizq = rg.Cells["dgvcMargenRC"].Value.ToString().Trim();
                string columnas = rg.Cells["dgvcColumnasRC"].Value.ToString().Trim();
                // No Centrar is applied to body rows. This keeps the stored text equal to the
                // grid's area name, so the reload match still finds it.
                ClassTic.InsertFormatoTicket(fCorrelativo, // correlativo recibo //
                                        idSucursal,  // id sucursal //
                                        area,  // area = nombreCampo //
                                        tipoletra,  // Tipo Letra //
                                        tamanioletra,  // Tamaño letra //
                                        estiloletra,  // Estilo letra //
                                        unidadesletra,  // unidades de medida f. //
                                        margenizq,  // Margen //
                                        columnas,  // Columnas //
                                        "cuerpo"); // ZONA //
                fCorrelativo = ClassTic.SiguienteConsecutivoRecibo();
            }
            // GUARDANDO PIE //
            foreach (DataGridViewRow rg in dgvPie.Rows) {
                // CAMPOS DEL FORMATO //
                string texto = rg.Cells["dgvcTextoPie"].Value.ToString().Trim();
                // Footer rows are read, centred and inserted exactly like header rows, with the
                // zone "pie".
                string letra = rg.Cells["dgvcLetraPie"].Value.ToString().Trim();
                string tamano = rg.Cells["dgvcTamanioPie"].Value.ToString().Trim();
                string unidades = rg.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                string estilo = rg.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                string margen = rg.Cells["dgvcMargenPie"].Value.ToString().Trim();
                string columnas = rg.Cells["dgvcColumnasPie"].Value.ToString().Trim();
                // CENTRAR TEXTO //
                texto = Centrar(texto);
                // EFECTUAR INSERT //
                ClassTic.InsertFormatoTicket(fCorrelativo, // correlativo recibo //
                                        idSucursal,  // id sucursal //
                                        texto,  // texto pie //
                                        letra,  // Tipo Letra //
                                        tamano,  // Tamaño letra //
                                        estilo,  // Estilo letra //
                                        unidades,  // unidades de medida f. //
                                        margen,  // Margen //
                                        columnas,  // Columnas //
                                        "pie"); // ZONA //
                fCorrelativo = ClassTic.SiguienteConsecutivoRecibo();
            }
            // Synchronisation runs once, after every insert is done, then the form closes, so a
            // save always ends the editing session.
            ClassAv.SincronizarDB("importandonube", "FORMATO RECIBOS");
            // The confirmation alert runs after the sync call returns, and only then does the form
            // close.
            ClassAv.Alerta(TipoAlerta.Informativo, "RECIBOS", "FORMATO MODIFICADO");
            Close();
        }
        
        /// <summary>
        /// Accepts only .JPG, .JPEG, .BMP and .PNG, checked by extension in any letter case. The
        /// "All" filter lets other files be picked, and they are rejected with an alert.
        /// </summary>
        private void BuscarLogoRecibo() {
            // Buscar Logotipo //
            OpenFileDialog f2 = new OpenFileDialog();
            f2.DefaultExt = "*.*";
            // FilterIndex starts at 1, the "All" entry, so every file is listed until the user
            // picks another filter.
            f2.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";
            DialogResult Resp_nombre = f2.ShowDialog();
            if ((Resp_nombre == DialogResult.OK)) {
                // ToUpper makes the check ignore letter case, so "logo.png" gives ".PNG". A file
                // name with no extension gives an empty string and falls to the default case.
                string extension = Path.GetExtension(f2.FileName).ToUpper();
                switch (extension) {
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        // Mostrar Imagen //
                        string rutalogo = f2.FileName;
                        // The preview updates before the logo is stored, so it shows the new image
                        // even if storing does not complete.
                        pbLogotipoRecibo.Image = Image.FromFile(f2.FileName);
                        // Guardar Logo //
                        GuardarLogoRecibo(rutalogo);
                        break;
                    default:
                        // A rejected file leaves both the preview and the stored logo unchanged.
                        ClassAv.Alerta(TipoAlerta.Critico, "LOGOTIPO", "FORMATO NO PERMITIDO");
                        break;
                }
            }
        }
        
        /// <summary>
        /// Hands the image bytes to the loader form, which performs the update for the branch
        /// chosen in the combo. claseTemporalv.Seleccionado is cleared first and read afterwards,
        /// so the success alert appears only when the loader sets it during this call.
        /// </summary>
        private void GuardarLogoRecibo(string rutalogo) {
            // The stored logo is the byte array FileToByteArray returns for this path, with 250
            // passed as its second argument. This same call is also reached from
            // BorrarLogotipoRecibo with an empty path.
            byte[] image = ClassAb.FileToByteArray(rutalogo, 250);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            claseTemporalv.Seleccionado = false;
            // The loader form is disposed when the using block ends. The outcome is then read from
            // claseTemporalv, not from the form.
            using (frmLoaderSucursal fr = new frmLoaderSucursal()) {
                fr.Accion = "modificarlogoticket";
                fr.IdSucursalPorModificar = idSucursal;
                fr.FotoByteLogoTicket = image;
                fr.Mensaje = "SUCURSALES...";
                fr.ShowDialog();
            }
            bool seleccionado = claseTemporalv.Seleccionado;
            // When the flag stays false, the method ends without any alert, and the preview keeps
            // the image it was already given.
            if (seleccionado) {
                ClassAv.Alerta(TipoAlerta.Informativo, "SUCURSALES", "LOGO MODIFICADO");
            }
        }
        
        /// <summary>
        /// Removing the logo goes through the same path as setting one, with an empty file path.
        /// The preview is cleared before the stored logo is updated.
        /// </summary>
        private void BorrarLogotipoRecibo() {
            string rutalogo = "";
            pbLogotipoRecibo.Image = null;
            GuardarLogoRecibo(rutalogo);
        }
        
        /// <summary>
        /// Fills the body grid with the default areas and their default font settings, replacing
        /// any rows already there. Selecting row 0 at the end assumes the default table has at
        /// least one row.
        /// </summary>
        private void ResetCuerpo() {
            // Clearing first means repeated calls, from Inicializar and again from ReciboCuerpo,
            // never leave two sets of areas.
            dgvCuerpo.Rows.Clear();
            DataTable r = ClassDt.FormatoRecibov();
            foreach (DataRow row in r.Rows) {
                string area = row["for_area"].ToString().Trim();
                string letra = row["for_letra"].ToString().Trim();
                string tamano = row["for_tamanio"].ToString().Trim();
                string unidades = row["for_unidades"].ToString().Trim();
                string estilo = row["for_estilo"].ToString().Trim();
                string margen = row["for_margenizq"].ToString().Trim();
                string columnas = row["for_columnas"].ToString().Trim();
                // The default text for an area comes from for_texto. This is the text the preview
                // and the test print show for that area.
                string texto = row["for_texto"].ToString().Trim();
                // Rows.Add(1) appends one empty row. Its index is RowCount - 1 because
                // AllowUserToAddRows is false, so there is no new-row placeholder after it.
                dgvCuerpo.Rows.Add(1);
                int renglon = (dgvCuerpo.RowCount - 1);
                dgvCuerpo.Rows[renglon].Cells["dgvcAreaRC"].Value = area;
                dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value = letra;
                dgvCuerpo.Rows[renglon].Cells["dgvcTamanioRC"].Value = tamano;
                dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value = unidades;
                dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value = estilo;
                dgvCuerpo.Rows[renglon].Cells["dgvcMargenRC"].Value = margen;
                dgvCuerpo.Rows[renglon].Cells["dgvcColumnasRC"].Value = columnas;
                dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value = texto;
            }
            // No preview font is set here. A body row gets its own cell font only when
            // ReciboCuerpo finds stored settings for it, or when a later edit refreshes it.
            dgvCuerpo.ClearSelection();
            dgvCuerpo.Rows[0].Cells["dgvcAreaRC"].Selected = true;
        }
        
        /// <summary>
        /// Reloads header, body, footer and logo for the branch in the combo. Each grid is cleared
        /// first, so switching branches never mixes rows from two branches.
        /// </summary>
        private void CargarInfo() {
            this.Cursor = Cursors.WaitCursor;
            // All four loaders get the same branch id, read once from the combo here.
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            ReciboEncabezado(idSucursal);
            ReciboCuerpo(idSucursal);
            ReciboPie(idSucursal);
            // The logo load comes last. It also replaces ClassSucLoc, which pd_PrintPage reads for
            // the logo at the top of a test print.
            CargarSucursal(idSucursal);
            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Rows arrive in the order the store returns them, and each row gets its preview font and
        /// margin padding at once. An empty result leaves the grid empty with nothing selected.
        /// </summary>
        private void ReciboEncabezado(int idsucursal) {
            // Clearing first means switching branches never leaves header rows from the previous
            // branch.
            dgvEncabezado.Rows.Clear();
            DataTable r = ClassTicLoc.LeerFormatoTicket(idsucursal, // ID Sucursal //
             "encabezado"); // ZONA
            bool TieneRows = ClassAb.DatatableWhithRows(r);
            if (TieneRows) {
                foreach (DataRow rw in r.Rows) {
                    string texto = rw["for_texto"].ToString().Trim();
                    string letra = rw["for_letra"].ToString().Trim();
                    string tamano = rw["for_tamanio"].ToString().Trim();
                    string unidades = rw["for_unidades"].ToString().Trim();
                    string estilo = rw["for_estilo"].ToString().Trim();
                    string margen = rw["for_margenizq"].ToString().Trim();
                    string columnas = rw["for_columnas"].ToString().Trim();
                    // Each row is added and all of its cells are filled before RefreshTextoSingle,
                    // because the refresh parses every cell of that row.
                    dgvEncabezado.Rows.Add(1);
                    int renglon = (dgvEncabezado.RowCount - 1);
                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value = texto;
                    dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value = letra;
                    dgvEncabezado.Rows[renglon].Cells["dgvcTamanioEnc"].Value = tamano;
                    dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value = unidades;
                    dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value = estilo;
                    dgvEncabezado.Rows[renglon].Cells["dgvcMargenEnc"].Value = margen;
                    dgvEncabezado.Rows[renglon].Cells["dgvcColumnasEnc"].Value = columnas;
                    RefreshTextoSingle("tpEncabezado", renglon);
                }
                dgvEncabezado.Focus();
                // Selection is set only when rows exist. The other handlers check for a selected
                // cell before indexing SelectedCells[0].
                dgvEncabezado.ClearSelection();
                dgvEncabezado.Rows[0].Cells["dgvcTextoEnc"].Selected = true;
            }
        }
        
        /// <summary>
        /// The body starts from the defaults, and stored rows overwrite only the font fields of the
        /// matching area. Areas with nothing stored keep their defaults, and the area name and text
        /// cells are never replaced.
        /// </summary>
        private void ReciboCuerpo(int idsucursal) {
            // ResetCuerpo clears and refills the grid, so no body setting from a previously loaded
            // branch survives the switch.
            ResetCuerpo();
            DataTable r = ClassTicLoc.LeerFormatoTicket(idsucursal, // ID Sucursal //
             "cuerpo"); // ZONA
            bool TieneRows = ClassAb.DatatableWhithRows(r);
            if (TieneRows) {
                foreach (DataRow rw in r.Rows) {
                    // These values are not trimmed, unlike in the header and footer loaders, so
                    // the stored text must equal the area name exactly for the match below.
                    string texto = rw["for_texto"].ToString();
                    string letra = rw["for_letra"].ToString();
                    string tamano = rw["for_tamanio"].ToString();
                    string unidades = rw["for_unidades"].ToString();
                    string estilo = rw["for_estilo"].ToString();
                    string margen = rw["for_margenizq"].ToString();
                    string columnas = rw["for_columnas"].ToString();
                    // When no area matches the stored text, renglon stays 0 and the values land on
                    // the first body row.
                    int renglon = 0;
                    // The loop stops at the first match. If two default rows had the same area
                    // name, only the first would receive stored settings.
                    foreach (DataGridViewRow rgw in dgvCuerpo.Rows) {
                        string area = rgw.Cells["dgvcAreaRC"].Value.ToString();
                        if ((texto == area)) {
                            renglon = rgw.Index;
                            break;
                        }
                    }
                    dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value = letra;
                    dgvCuerpo.Rows[renglon].Cells["dgvcTamanioRC"].Value = tamano;
                    dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value = unidades;
                    dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value = estilo;
                    dgvCuerpo.Rows[renglon].Cells["dgvcMargenRC"].Value = margen;
                    dgvCuerpo.Rows[renglon].Cells["dgvcColumnasRC"].Value = columnas;
                    // The refresh trims the area's default text, pads it to the stored margin and
                    // applies the stored font to the cell.
                    RefreshTextoSingle("tpCuerpo", renglon);
                }
                // Only reached when stored rows exist. Otherwise the selection set by ResetCuerpo
                // stays on row 0.
                dgvCuerpo.ClearSelection();
                dgvCuerpo.Rows[0].Cells["dgvcAreaRC"].Selected = true;
            }
        }
        
        /// <summary>
        /// Same steps as ReciboEncabezado for the "pie" zone, except that focus is not moved to the
        /// footer grid.
        /// </summary>
        private void ReciboPie(int idsucursal) {
            dgvPie.Rows.Clear();
            DataTable r = ClassTicLoc.LeerFormatoTicket(idsucursal, // ID Sucursal //
             "pie"); // ZONA
            bool TieneRows = ClassAb.DatatableWhithRows(r);
            if (TieneRows) {
                foreach (DataRow rw in r.Rows) {
                    string texto = rw["for_texto"].ToString().Trim();
                    string letra = rw["for_letra"].ToString().Trim();
                    string tamano = rw["for_tamanio"].ToString().Trim();
                    string unidades = rw["for_unidades"].ToString().Trim();
                    string estilo = rw["for_estilo"].ToString().Trim();
                    string margen = rw["for_margenizq"].ToString().Trim();
                    string columnas = rw["for_columnas"].ToString().Trim();
                    dgvPie.Rows.Add(1);
                    int renglon = (dgvPie.RowCount - 1);
                    dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value = texto;
                    dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value = letra;
                    dgvPie.Rows[renglon].Cells["dgvcTamanioPie"].Value = tamano;
                    dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value = unidades;
                    dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value = estilo;
                    dgvPie.Rows[renglon].Cells["dgvcMargenPie"].Value = margen;
                    dgvPie.Rows[renglon].Cells["dgvcColumnasPie"].Value = columnas;
                    RefreshTextoSingle("tpPie", renglon);
                }
                dgvPie.ClearSelection();
                dgvPie.Rows[0].Cells["dgvcTextoPie"].Selected = true;
            }
        }
        
        /// <summary>
        /// Builds the branch object for the id and shows its LogotipoTicket. A null logo leaves the
        /// picture box showing only its background image.
        /// </summary>
        private void CargarSucursal(int idsucursal) {
            ClassSucLoc = new claseSucursalesaLocal(idsucursal);
            pbLogotipoRecibo.Image = ClassSucLoc.LogotipoTicket;
        }
        
        /// <summary>
        /// Adds a header or footer row from the edit dialog, with default size 10, margin 0 and 40
        /// columns. Body rows cannot be added, because the body tab returns without doing anything.
        /// </summary>
        private void Nuevo() {
            Seleccionado = false;
            #region Encabezado //
            // Each region has its own switch on the same tab name. A matching case returns, so
            // later switches run only for tabs the earlier ones did not handle. On the logo tab no
            // case matches and nothing happens.
            string tab = tabControl1.SelectedTab.Name;
            switch (tab) {
                case "tpEncabezado":
                    using (frmEditarFormatoTickets fe = new frmEditarFormatoTickets()) {
                        // AddOwnedForm makes this form the dialog's owner while it is open.
                        // RemoveOwnedForm drops that link before the using block disposes the
                        // dialog.
                        this.AddOwnedForm(fe);
                        // Only Ventana is set, so the dialog starts with no text or font from any
                        // existing row.
                        fe.Ventana = "recibos";
                        fe.ShowDialog();
                        this.RemoveOwnedForm(fe);
                    }
                    // Seleccionado is cleared at the start of Nuevo, so a row is added only when
                    // this dialog sets it.
                    if (Seleccionado) {
                        dgvEncabezado.Rows.Add(1);
                        int renglon = (dgvEncabezado.RowCount - 1);
                        dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value = Texto;
                        dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value = Letra;
                        // Size 10 is stored as an int, while loaded sizes are strings. float.Parse
                        // reads either one through ToString, so both kinds of row refresh and
                        // print alike.
                        dgvEncabezado.Rows[renglon].Cells["dgvcTamanioEnc"].Value = 10;
                        dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value = Unidades;
                        dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value = Estilo;
                        dgvEncabezado.Rows[renglon].Cells["dgvcMargenEnc"].Value = 0;
                        dgvEncabezado.Rows[renglon].Cells["dgvcColumnasEnc"].Value = 40;
                        if (LetraTodo) {
                            foreach (DataGridViewRow rg in dgvEncabezado.Rows) {
                                rg.Cells["dgvcLetraEnc"].Value = Letra;
                            }
                        }
                        if (EstiloTodo) {
                            foreach (DataGridViewRow rg in dgvEncabezado.Rows) {
                                rg.Cells["dgvcEstiloEnc"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo) {
                            foreach (DataGridViewRow rg in dgvEncabezado.Rows) {
                                rg.Cells["dgvcUnidadesEnc"].Value = Unidades;
                            }
                        }
                        // The full refresh also gives the new row its preview font and its margin
                        // padding, which are not set when the row is added.
                        RefreshTextoEncabezado();
                    }
                    return;
                #endregion
            }
            #region Pie //
            switch (tab) {
                case "tpPie":
                    using (frmEditarFormatoTickets fe = new frmEditarFormatoTickets()) {
                        this.AddOwnedForm(fe);
                        fe.Ventana = "recibos";
                        fe.ShowDialog();
                        this.RemoveOwnedForm(fe);
                    }
                    if (Seleccionado) {
                        dgvPie.Rows.Add(1);
                        int renglon = (dgvPie.RowCount - 1);
                        dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value = Texto;
                        dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value = Letra;
                        dgvPie.Rows[renglon].Cells["dgvcTamanioPie"].Value = 10;
                        dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value = Unidades;
                        dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value = Estilo;
                        dgvPie.Rows[renglon].Cells["dgvcMargenPie"].Value = 0;
                        dgvPie.Rows[renglon].Cells["dgvcColumnasPie"].Value = 40;
                        if (LetraTodo) {
                            foreach (DataGridViewRow rg in dgvPie.Rows) {
                                rg.Cells["dgvcLetraPie"].Value = Letra;
                            }
                        }
                        if (EstiloTodo) {
                            foreach (DataGridViewRow rg in dgvPie.Rows) {
                                rg.Cells["dgvcEstiloPie"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo) {
                            foreach (DataGridViewRow rg in dgvPie.Rows) {
                                rg.Cells["dgvcUnidadesPie"].Value = Unidades;
                            }
                        }
                        RefreshTextoPie();
                    }
                    return;
            }
            #endregion
            #region Cuerpo //
            switch (tab) {
                case "tpCuerpo":
                    return;
            }
            #endregion
        }
        
        /// <summary>
        /// Edits the selected row through the same dialog. Size, margin and columns are not passed
        /// to it, so only text, font, style and units can change. Seleccionado is cleared first, so
        /// a dialog that does not set it changes nothing.
        /// </summary>
        private void Modificar() {
            Seleccionado = false;
            #region Encabezado //
            string tab = tabControl1.SelectedTab.Name;
            switch (tab) {
                case "tpEncabezado":
                    // Without a selected cell, the case breaks before the dialog opens, so nothing
                    // is changed.
                    bool enc1 = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (!enc1) {
                        break;
                    }
                    // The row comes from the selected cell, whatever column that cell is in.
                    int renglon1 = dgvEncabezado.SelectedCells[0].RowIndex;
                    // The text is read without Trim, so the margin padding left by the last
                    // refresh reaches the dialog as part of the text.
                    string txt1 = dgvEncabezado.Rows[renglon1].Cells["dgvcTextoEnc"].Value.ToString();
                    string ltr1 = dgvEncabezado.Rows[renglon1].Cells["dgvcLetraEnc"].Value.ToString();
                    string unt1 = dgvEncabezado.Rows[renglon1].Cells["dgvcUnidadesEnc"].Value.ToString();
                    string est1 = dgvEncabezado.Rows[renglon1].Cells["dgvcEstiloEnc"].Value.ToString();
                    using (frmEditarFormatoTickets fe = new frmEditarFormatoTickets()) {
                        this.AddOwnedForm(fe);
                        fe.Texto = txt1;
                        fe.Letra = ltr1;
                        fe.Unidades = unt1;
                        fe.Estilo = est1;
                        fe.Modificar = true;
                        fe.Ventana = "recibos";
                        fe.ShowDialog();
                        this.RemoveOwnedForm(fe);
                    }
                    if (Seleccionado) {
                        // RefreshTextoEncabezado after these writes trims whatever text came back
                        // and pads it to the row's margin again.
                        dgvEncabezado.Rows[renglon1].Cells["dgvcTextoEnc"].Value = Texto;
                        dgvEncabezado.Rows[renglon1].Cells["dgvcLetraEnc"].Value = Letra;
                        dgvEncabezado.Rows[renglon1].Cells["dgvcUnidadesEnc"].Value = Unidades;
                        dgvEncabezado.Rows[renglon1].Cells["dgvcEstiloEnc"].Value = Estilo;
                        if (LetraTodo) {
                            foreach (DataGridViewRow rgw in dgvEncabezado.Rows) {
                                rgw.Cells["dgvcLetraEnc"].Value = Letra;
                            }
                        }
                        if (EstiloTodo) {
                            foreach (DataGridViewRow rgw in dgvEncabezado.Rows) {
                                rgw.Cells["dgvcEstiloEnc"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo) {
                            foreach (DataGridViewRow rgw in dgvEncabezado.Rows) {
                                rgw.Cells["dgvcUnidadesEnc"].Value = Unidades;
                            }
                        }
                        RefreshTextoEncabezado();
                    }
                    break;
                #endregion
                #region Cuerpo //
                case "tpCuerpo":
                    bool cue1 = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);
                    if (!cue1) {
                        break;
                    }
                    int renglon2 = dgvCuerpo.SelectedCells[0].RowIndex;
                    string txt2 = dgvCuerpo.Rows[renglon2].Cells["dgvcTextoRC"].Value.ToString();
                    string are2 = dgvCuerpo.Rows[renglon2].Cells["dgvcAreaRC"].Value.ToString();
                    string ltr2 = dgvCuerpo.Rows[renglon2].Cells["dgvcLetraRC"].Value.ToString();
                    string unt2 = dgvCuerpo.Rows[renglon2].Cells["dgvcUnidadesRC"].Value.ToString();
                    string est2 = dgvCuerpo.Rows[renglon2].Cells["dgvcEstiloRC"].Value.ToString();
                    using (frmEditarFormatoTickets fe = new frmEditarFormatoTickets()) {
                        this.AddOwnedForm(fe);
                        // Areaa and Cuerpo are set only for body rows. Header and footer edits
                        // leave them at the dialog's own values.
                        fe.Areaa = are2;
                        fe.Texto = txt2;
                        fe.Letra = ltr2;
                        fe.Unidades = unt2;
                        fe.Estilo = est2;
                        fe.Modificar = true;
                        fe.Cuerpo = true;
                        fe.Ventana = "recibos";
                        fe.ShowDialog();
                        this.RemoveOwnedForm(fe);
                    }
                    if (Seleccionado) {
                        // For the body, the text and the area are not written back, only the font
                        // fields.
                        dgvCuerpo.Rows[renglon2].Cells["dgvcLetraRC"].Value = Letra;
                        dgvCuerpo.Rows[renglon2].Cells["dgvcUnidadesRC"].Value = Unidades;
                        dgvCuerpo.Rows[renglon2].Cells["dgvcEstiloRC"].Value = Estilo;
                        if (LetraTodo) {
                            foreach (DataGridViewRow rgw in dgvCuerpo.Rows) {
                                rgw.Cells["dgvcLetraRC"].Value = Letra;
                            }
                        }
                        if (EstiloTodo) {
                            foreach (DataGridViewRow rgw in dgvCuerpo.Rows) {
                                rgw.Cells["dgvcEstiloRC"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo) {
                            foreach (DataGridViewRow rgw in dgvCuerpo.Rows) {
                                rgw.Cells["dgvcUnidadesRC"].Value = Unidades;
                            }
                        }
                        RefreshTextoCuerpo();
                    }
                    break;
                #endregion
                #region Pie //
                case "tpPie":
                    bool pie1 = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (!pie1) {
                        break;
                    }
                    // Footer editing mirrors header editing: text, font, units and style are
                    // written back when Seleccionado is true.
                    int renglon3 = dgvPie.SelectedCells[0].RowIndex;
                    string txt3 = dgvPie.Rows[renglon3].Cells["dgvcTextoPie"].Value.ToString();
                    string ltr3 = dgvPie.Rows[renglon3].Cells["dgvcLetraPie"].Value.ToString();
                    string unt3 = dgvPie.Rows[renglon3].Cells["dgvcUnidadesPie"].Value.ToString();
                    string est3 = dgvPie.Rows[renglon3].Cells["dgvcEstiloPie"].Value.ToString();
                    using (frmEditarFormatoTickets fe = new frmEditarFormatoTickets()) {
                        this.AddOwnedForm(fe);
                        fe.Texto = txt3;
                        fe.Letra = ltr3;
                        fe.Unidades = unt3;
                        fe.Estilo = est3;
                        fe.Modificar = true;
                        fe.Ventana = "recibos";
                        fe.ShowDialog();
                        this.RemoveOwnedForm(fe);
                    }
                    if (Seleccionado) {
                        // The returned text replaces the cell, and RefreshTextoPie below pads it
                        // to the row's margin again.
                        dgvPie.Rows[renglon3].Cells["dgvcTextoPie"].Value = Texto;
                        dgvPie.Rows[renglon3].Cells["dgvcLetraPie"].Value = Letra;
                        dgvPie.Rows[renglon3].Cells["dgvcUnidadesPie"].Value = Unidades;
                        dgvPie.Rows[renglon3].Cells["dgvcEstiloPie"].Value = Estilo;
                        if (LetraTodo) {
                            foreach (DataGridViewRow rgw in dgvPie.Rows) {
                                rgw.Cells["dgvcLetraPie"].Value = Letra;
                            }
                        }
                        if (EstiloTodo) {
                            foreach (DataGridViewRow rgw in dgvPie.Rows) {
                                rgw.Cells["dgvcEstiloPie"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo) {
                            foreach (DataGridViewRow rgw in dgvPie.Rows) {
                                rgw.Cells["dgvcUnidadesPie"].Value = Unidades;
                            }
                        }
                        RefreshTextoPie();
                    }
                    break;
            }
            #endregion
        }
        
        /// <summary>
        /// Removes the selected header or footer row. CellEnter is unhooked around RemoveAt because
        /// the removal moves the current cell, and SetColumna must not run on a grid that is
        /// changing.
        /// </summary>
        private void Borrar() {
            #region Encabezado //
            string tab = tabControl1.SelectedTab.Name;
            switch (tab) {
                case "tpEncabezado":
                    // Nothing is removed when no cell is selected. The method still returns, so no
                    // other tab is handled.
                    bool enc1 = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (enc1) {
                        int renglon1 = dgvEncabezado.SelectedCells[0].RowIndex;
                        dgvEncabezado.CellEnter -= dgvEncabezado_CellEnter;
                        dgvEncabezado.Rows.RemoveAt(renglon1);
                        dgvEncabezado.CellEnter += dgvEncabezado_CellEnter;
                    }
                    return;
                #endregion
                #region Pie //
                case "tpPie":
                    bool pie1 = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (pie1) {
                        int renglon2 = dgvPie.SelectedCells[0].RowIndex;
                        dgvPie.CellEnter -= dgvPie_CellEnter;
                        dgvPie.Rows.RemoveAt(renglon2);
                        dgvPie.CellEnter += dgvPie_CellEnter;
                    }
                    return;
                #endregion
                #region Cuerpo //
                case "tpCuerpo":
                    return;
                #endregion
            }
        }
        
        /// <summary>
        /// Opens the peripherals setup, from which the printer tested by ProbarImpresora is
        /// configured.
        /// </summary>
        private void Perifericos() {
            using (frmMenuPerifericos fa = new frmMenuPerifericos()) {
                fa.ShowDialog();
            }
        }
        
        /// <summary>
        /// Prints the current, unsaved grid contents to the branch's ticket printer, then sends the
        /// cut. When no printer name is set, nothing is printed or cut.
        /// </summary>
        private void ProbarImpresora() {
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Printer settings are read again for the selected branch on every test.
            ClassImpreLoc = new claseSucursalesImpresorasLocal(idSucursal);
            // Trim().Length > 0 treats a printer name made only of spaces as unset.
            bool EstaSetTicket = ClassImpreLoc.ImpresoraT1.Trim().Length > 0;
            if (EstaSetTicket) {
                using (PrintDocument pd = new PrintDocument()) {
                    // PrinterName picks the device by name. pd_PrintPage does the drawing once
                    // Print starts.
                    pd.PrinterSettings.PrinterName = ClassImpreLoc.ImpresoraT1;
                    pd.DocumentName = "Versatil";
                    // PaperSize is in hundredths of an inch, so this is 3.14 in wide and 80 in
                    // long. The length lets one page hold the whole receipt.
                    pd.DefaultPageSettings.PaperSize = new PaperSize("MyPaper", 314, 8000);
                    // Zero margins make the drawing origin the paper edge, which the logo centring
                    // in pd_PrintPage depends on.
                    pd.DefaultPageSettings.Margins.Bottom = 0;
                    pd.DefaultPageSettings.Margins.Top = 0;
                    pd.DefaultPageSettings.Margins.Left = 0;
                    pd.DefaultPageSettings.Margins.Right = 0;
                    // The handler is attached to this PrintDocument alone, which the using block
                    // disposes, so repeated tests never stack handlers.
                    pd.PrintPage += pd_PrintPage;
                    // The cut command is sent only after Print has returned and the using block
                    // has disposed the document.
                    pd.Print();
                }
                //CORTAR TICKET //
                ClassA.CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
            }
        }
        
        /// <summary>
        /// Appends a blank spacer line with fixed defaults: Arial, 10 Point, Regular, margin 0, 40
        /// columns. These string values must be ones that FontsStylev and FontsUnitsv accept, since
        /// every refresh and print passes them through those calls. CellEnter is unhooked while the
        /// row is added and filled.
        /// </summary>
        private void RenglonVacio() {
            string tab = tabControl1.SelectedTab.Name;
            #region Encabezado //
            switch (tab) {
                case "tpEncabezado":
                    dgvEncabezado.CellEnter -= dgvEncabezado_CellEnter;
                    dgvEncabezado.Rows.Add(1);
                    int renglon = (dgvEncabezado.RowCount - 1);
                    // An empty text still takes a line. In pd_PrintPage it advances yPos by one
                    // Arial 10 line height, which is what makes it a spacer.
                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value = "";
                    dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value = "Arial";
                    // No RefreshTextoSingle runs here, so the new row keeps the grid's default
                    // cell font until a later full refresh or an F6/F7 press on that row.
                    dgvEncabezado.Rows[renglon].Cells["dgvcTamanioEnc"].Value = 10;
                    dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value = "Point";
                    dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value = "Regular";
                    dgvEncabezado.Rows[renglon].Cells["dgvcMargenEnc"].Value = 0;
                    dgvEncabezado.Rows[renglon].Cells["dgvcColumnasEnc"].Value = 40;
                    dgvEncabezado.CellEnter += dgvEncabezado_CellEnter;
                    break;
                #endregion
                #region Cuerpo //
                case "tpCuerpo":
                    return;
                #endregion
                #region Pie //
                case "tpPie":
                    dgvPie.CellEnter -= dgvPie_CellEnter;
                    dgvPie.Rows.Add(1);
                    int renglon3 = (dgvPie.RowCount - 1);
                    dgvPie.Rows[renglon3].Cells["dgvcTextoPie"].Value = "";
                    dgvPie.Rows[renglon3].Cells["dgvcLetraPie"].Value = "Arial";
                    dgvPie.Rows[renglon3].Cells["dgvcTamanioPie"].Value = 10;
                    dgvPie.Rows[renglon3].Cells["dgvcUnidadesPie"].Value = "Point";
                    dgvPie.Rows[renglon3].Cells["dgvcEstiloPie"].Value = "Regular";
                    dgvPie.Rows[renglon3].Cells["dgvcMargenPie"].Value = 0;
                    dgvPie.Rows[renglon3].Cells["dgvcColumnasPie"].Value = 40;
                    dgvPie.CellEnter += dgvPie_CellEnter;
                    break;
            }
            #endregion
        }
        
        /// <summary>
        /// Shows which numeric column is selected (size, margin or columns), so the user can see
        /// what F6/F7 will change. Any other column clears the label.
        /// </summary>
        private void SetColumna() {
            // The label is cleared first, so every early exit below leaves it blank.
            lblColumna.Text = String.Empty;
            string tab = tabControl1.SelectedTab.Name;
            #region Encabezado //
            switch (tab) {
                case "tpEncabezado":
                    bool enc1 = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (!enc1) {
                        break;
                    }
                    // Any error while reading the selection is ignored, and the label stays empty.
                    try {
                        int vColumna = dgvEncabezado.SelectedCells[0].ColumnIndex;
                        string columna = dgvEncabezado.Columns[vColumna].Name;
                        // Only the three numeric columns get a label. They are the only columns
                        // SumarRestarValores changes.
                        switch (columna) {
                            case "dgvcTamanioEnc":
                                lblColumna.Text = "TAMAÑO";
                                break;
                            case "dgvcMargenEnc":
                                lblColumna.Text = "MARGEN";
                                break;
                            case "dgvcColumnasEnc":
                                lblColumna.Text = "COLUMNAS";
                                break;
                            default:
                                lblColumna.Text = String.Empty;
                                break;
                        }
                    }
                    catch (Exception) {
                    }
                    break;
                #endregion
                #region Cuerpo //
                case "tpCuerpo":
                    bool cue1 = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);
                    if (!cue1) {
                        // The body case returns where the others break. With nothing after the
                        // switch, the effect is the same.
                        return;
                    }
                    try {
                        int vColumna = dgvCuerpo.SelectedCells[0].ColumnIndex;
                        string columna = dgvCuerpo.Columns[vColumna].Name;
                        switch (columna) {
                            case "dgvcTamanioRC":
                                lblColumna.Text = "TAMAÑO";
                                break;
                            case "dgvcMargenRC":
                                lblColumna.Text = "MARGEN";
                                break;
                            case "dgvcColumnasRC":
                                lblColumna.Text = "COLUMNAS";
                                break;
                            default:
                                lblColumna.Text = String.Empty;
                                break;
                        }
                    }
                    catch (Exception) {
                    }
                    break;
                #endregion
                #region Pie //
                case "tpPie":
                    bool pie1 = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (!pie1) {
                        break;
                    }
                    try {
                        int vColumna = dgvPie.SelectedCells[0].ColumnIndex;
                        string columna = dgvPie.Columns[vColumna].Name;
                        switch (columna) {
                            case "dgvcTamanioPie":
                                lblColumna.Text = "TAMAÑO";
                                break;
                            case "dgvcMargenPie":
                                lblColumna.Text = "MARGEN";
                                break;
                            case "dgvcColumnasPie":
                                lblColumna.Text = "COLUMNAS";
                                break;
                            default:
                                lblColumna.Text = String.Empty;
                                break;
                        }
                    }
                    catch (Exception) {
                    }
                    break;
            }
            #endregion
        }
        
        /// <summary>
        /// F6/F7 step the selected numeric cell by 1. Lower limits: size stays at least 1 (a size
        /// of 1 does not go down), margin stays at least 0, and columns stay at least 20. There is
        /// no upper limit. Other columns are left alone, but the row is still refreshed.
        /// </summary>
        private void SumarRestarValores(bool sumar) {
            string tab = tabControl1.SelectedTab.Name;
            #region Encabezado
            switch (tab) {
                case "tpEncabezado":
                    bool enc1 = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (!enc1) {
                        return;
                    }
                    // Column and row come from the same selected cell, so the step applies to the
                    // cell the user is on.
                    int columna1 = dgvEncabezado.SelectedCells[0].ColumnIndex;
                    int renglon1 = dgvEncabezado.SelectedCells[0].RowIndex;
                    string nombrecolumna1 = dgvEncabezado.Columns[columna1].Name;
                    switch (nombrecolumna1) {
                        // TAMAÑO //
                        case "dgvcTamanioEnc":
                            // A size written back by this method is a float, and float.Parse on
                            // the next press reads it again through ToString.
                            float tama = float.Parse(dgvEncabezado.Rows[renglon1].Cells["dgvcTamanioEnc"].Value.ToString());
                            if (sumar) {
                                // For example, size 10 becomes 11 with F6 and 9 with F7. Only
                                // values above 1 are reduced, so 1 stays 1, while 1.5 goes down to
                                // 0.5.
                                tama = (tama + 1);
                            }
                            else {
                                if ((tama > 1)) {
                                    tama = (tama - 1);
                                }
                            }
                            dgvEncabezado.Rows[renglon1].Cells["dgvcTamanioEnc"].Value = tama;
                            break;
                        // MARGEN //
                        case "dgvcMargenEnc":
                            int marg1 = Convert.ToInt32(dgvEncabezado.Rows[renglon1].Cells["dgvcMargenEnc"].Value);
                            if (sumar) {
                                marg1 = (marg1 + 1);
                            }
                            else {
                                // A margin of 1 goes to 0, and a margin of 0 stays 0, so padding
                                // never turns negative.
                                if ((marg1 >= 1)) {
                                    marg1 = (marg1 - 1);
                                }
                            }
                            dgvEncabezado.Rows[renglon1].Cells["dgvcMargenEnc"].Value = marg1;
                            break;
                        // COLUMNAS //
                        case "dgvcColumnasEnc":
                            int colu = Convert.ToInt32(dgvEncabezado.Rows[renglon1].Cells["dgvcColumnasEnc"].Value);
                            if (sumar) {
                                colu = (colu + 1);
                            }
                            else {
                                // Columns at 21 go down to 20, and 20 stays 20. F6 has no upper
                                // bound.
                                if ((colu > 20)) {
                                    colu = (colu - 1);
                                }
                            }
                            dgvEncabezado.Rows[renglon1].Cells["dgvcColumnasEnc"].Value = colu;
                            break;
                    }
                    // Applies the new size or margin to the row's preview: a new font and the text
                    // padded to the new margin.
                    RefreshTextoSingle(tab, renglon1);
                    return;
                #endregion
                #region Cuerpo
                case "tpCuerpo":
                    bool cue1 = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);
                    if (!cue1) {
                        return;
                    }
                    // Body cells step the same way and within the same limits as header cells.
                    int columna2 = dgvCuerpo.SelectedCells[0].ColumnIndex;
                    int renglon2 = dgvCuerpo.SelectedCells[0].RowIndex;
                    string nombrecolumna2 = dgvCuerpo.Columns[columna2].Name;
                    switch (nombrecolumna2) {
                        // TAMAÑO //
                        case "dgvcTamanioRC":
                            float tama2 = float.Parse(dgvCuerpo.Rows[renglon2].Cells["dgvcTamanioRC"].Value.ToString());
                            if (sumar) {
                                tama2 = (tama2 + 1);
                            }
                            else {
                                if ((tama2 > 1)) {
                                    tama2 = (tama2 - 1);
                                }
                            }
                            dgvCuerpo.Rows[renglon2].Cells["dgvcTamanioRC"].Value = tama2;
                            break;
                        // MARGEN //
                        case "dgvcMargenRC":
                            int marg2 = Convert.ToInt32(dgvCuerpo.Rows[renglon2].Cells["dgvcMargenRC"].Value);
                            if (sumar) {
                                marg2 = (marg2 + 1);
                            }
                            else {
                                if ((marg2 >= 1)) {
                                    marg2 = (marg2 - 1);
                                }
                            }
                            dgvCuerpo.Rows[renglon2].Cells["dgvcMargenRC"].Value = marg2;
                            break;
                        // COLUMNAS //
                        case "dgvcColumnasRC":
                            int colu2 = Convert.ToInt32(dgvCuerpo.Rows[renglon2].Cells["dgvcColumnasRC"].Value);
                            if (sumar) {
                                colu2 = (colu2 + 1);
                            }
                            else {
                                if ((colu2 > 20)) {
                                    colu2 = (colu2 - 1);
                                }
                            }
                            dgvCuerpo.Rows[renglon2].Cells["dgvcColumnasRC"].Value = colu2;
                            break;
                    }
                    RefreshTextoSingle(tab, renglon2);
                    return;
                #endregion
                #region Pie
                case "tpPie":
                    bool pie1 = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (!pie1) {
                        return;
                    }
                    // Footer cells step the same way and within the same limits as header cells.
                    int columna3 = dgvPie.SelectedCells[0].ColumnIndex;
                    int renglon3 = dgvPie.SelectedCells[0].RowIndex;
                    string nombrecolumna3 = dgvPie.Columns[columna3].Name;
                    switch (nombrecolumna3) {
                        // TAMAÑO //
                        case "dgvcTamanioPie":
                            float tama3 = float.Parse(dgvPie.Rows[renglon3].Cells["dgvcTamanioPie"].Value.ToString());
                            if (sumar) {
                                tama3 = (tama3 + 1);
                            }
                            else {
                                if ((tama3 > 1)) {
                                    tama3 = (tama3 - 1);
                                }
                            }
                            dgvPie.Rows[renglon3].Cells["dgvcTamanioPie"].Value = tama3;
                            break;
                        // MARGEN //
                        case "dgvcMargenPie":
                            int marg3 = Convert.ToInt32(dgvPie.Rows[renglon3].Cells["dgvcMargenPie"].Value);
                            if (sumar) {
                                marg3 = (marg3 + 1);
                            }
                            else {
                                if ((marg3 >= 1)) {
                                    marg3 = (marg3 - 1);
                                }
                            }
                            dgvPie.Rows[renglon3].Cells["dgvcMargenPie"].Value = marg3;
                            break;
                        // COLUMNAS //
                        case "dgvcColumnasPie":
                            int colu3 = Convert.ToInt32(dgvPie.Rows[renglon3].Cells["dgvcColumnasPie"].Value);
                            if (sumar) {
                                colu3 = (colu3 + 1);
                            }
                            else {
                                if ((colu3 > 20)) {
                                    colu3 = (colu3 - 1);
                                }
                            }
                            dgvPie.Rows[renglon3].Cells["dgvcColumnasPie"].Value = colu3;
                            break;
                    }
                    RefreshTextoSingle(tab, renglon3);
                    break;
            }
            #endregion
        }
        
        /// <summary>
        /// Rebuilds one row's preview. The text is trimmed and padded to the margin width, and the
        /// cell font is set from the row's own font settings. The grid is picked by tab name, so
        /// the tab names must stay "tpEncabezado", "tpCuerpo" and "tpPie".
        /// </summary>
        private void RefreshTextoSingle(string grid, int renglon) {
            switch (grid) {
                case "tpEncabezado":
                    string tge1 = dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value.ToString().Trim();
                    string ltr1 = dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value.ToString().Trim();
                    float tam1 = float.Parse(dgvEncabezado.Rows[renglon].Cells["dgvcTamanioEnc"].Value.ToString());
                    string unt1 = dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                    string est1 = dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                    int mrg1 = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcMargenEnc"].Value);
                    int clm1 = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcColumnasEnc"].Value);
                    FontStyle vEstilo1 = ClassDt.FontsStylev(est1);
                    GraphicsUnit vUnidades1 = ClassDt.FontsUnitsv(unt1);
                    // The Font is built from the stored family name as written. If that family is
                    // not installed, GDI+ falls back to a default family.
                    Font vFuente1 = new Font(ltr1, tam1, vEstilo1, vUnidades1);
                    // The padding is written into the cell value itself. Trim on the next refresh
                    // or save removes it, so padding never builds up.
                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value = tge1.PadLeft(mrg1);
                    // Style.Font changes only how this cell looks in the grid. The printed font is
                    // rebuilt from the cell values in pd_PrintPage.
                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Style.Font = vFuente1;
                    break;
                case "tpCuerpo":
                    // For body rows, the padded value is the area's default text, not its name.
                    string tge2 = dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value.ToString().Trim();
                    string ltr2 = dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value.ToString().Trim();
                    float tam2 = float.Parse(dgvCuerpo.Rows[renglon].Cells["dgvcTamanioRC"].Value.ToString());
                    string unt2 = dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                    string est2 = dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value.ToString().Trim();
                    int mrg2 = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcMargenRC"].Value);
                    int clm2 = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcColumnasRC"].Value);
                    FontStyle vEstilo2 = ClassDt.FontsStylev(est2);
                    GraphicsUnit vUnidades2 = ClassDt.FontsUnitsv(unt2);
                    Font vFuente2 = new Font(ltr2, tam2, vEstilo2, vUnidades2);
                    dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value = tge2.PadLeft(mrg2);
                    dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Style.Font = vFuente2;
                    break;
                case "tpPie":
                    string tge3 = dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value.ToString().Trim();
                    string ltr3 = dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value.ToString().Trim();
                    float tam3 = float.Parse(dgvPie.Rows[renglon].Cells["dgvcTamanioPie"].Value.ToString());
                    string unt3 = dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                    string est3 = dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value.ToString().Trim();
                    int mrg3 = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcMargenPie"].Value);
                    int clm3 = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcColumnasPie"].Value);
                    FontStyle vEstilo3 = ClassDt.FontsStylev(est3);
                    GraphicsUnit vUnidades3 = ClassDt.FontsUnitsv(unt3);
                    Font vFuente3 = new Font(ltr3, tam3, vEstilo3, vUnidades3);
                    dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value = tge3.PadLeft(mrg3);
                    dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Style.Font = vFuente3;
                    break;
            }
        }
        
        /// <summary>
        /// Full-grid versions of RefreshTextoSingle, used after an edit that may have applied one
        /// setting to every row.
        /// </summary>
        private void RefreshTextoEncabezado() {
            foreach (DataGridViewRow rg in dgvEncabezado.Rows) {
                string texto = rg.Cells["dgvcTextoEnc"].Value.ToString().Trim();
                string letra = rg.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                float tamano = float.Parse(rg.Cells["dgvcTamanioEnc"].Value.ToString());
                string unidades = rg.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                string estilo = rg.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                int margen = Convert.ToInt32(rg.Cells["dgvcMargenEnc"].Value);
                FontStyle vEstilo = ClassDt.FontsStylev(estilo);
                GraphicsUnit vUnidades = ClassDt.FontsUnitsv(unidades);
                Font vFuente = new Font(letra, tamano, vEstilo, vUnidades);
                // For example, "GRACIAS" (7 characters) with margin 10 becomes three spaces
                // followed by "GRACIAS".
                rg.Cells["dgvcTextoEnc"].Value = texto.PadLeft(margen);
                rg.Cells["dgvcTextoEnc"].Style.Font = vFuente;
            }
        }
        
        /// <summary>
        /// Same steps as the header version, applied to every footer row.
        /// </summary>
        private void RefreshTextoPie() {
            foreach (DataGridViewRow rg in dgvPie.Rows) {
                string texto = rg.Cells["dgvcTextoPie"].Value.ToString().Trim();
                string letra = rg.Cells["dgvcLetraPie"].Value.ToString().Trim();
                float tamano = float.Parse(rg.Cells["dgvcTamanioPie"].Value.ToString());
                string unidades = rg.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                string estilo = rg.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                int margen = Convert.ToInt32(rg.Cells["dgvcMargenPie"].Value);
                FontStyle vEstilo = ClassDt.FontsStylev(estilo);
                GraphicsUnit vUnidades = ClassDt.FontsUnitsv(unidades);
                Font vFuente = new Font(letra, tamano, vEstilo, vUnidades);
                rg.Cells["dgvcTextoPie"].Value = texto.PadLeft(margen);
                rg.Cells["dgvcTextoPie"].Style.Font = vFuente;
            }
        }
        
        /// <summary>
        /// Called after a body edit. Text cells hold the default area text, so only the padding and
        /// the font change.
        /// </summary>
        private void RefreshTextoCuerpo() {
            foreach (DataGridViewRow rg in dgvCuerpo.Rows) {
                string texto = rg.Cells["dgvcTextoRC"].Value.ToString().Trim();
                string letra = rg.Cells["dgvcLetraRC"].Value.ToString().Trim();
                float tamano = float.Parse(rg.Cells["dgvcTamanioRC"].Value.ToString());
                string unidades = rg.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                string estilo = rg.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                int margen = Convert.ToInt32(rg.Cells["dgvcMargenRC"].Value);
                FontStyle vEstilo = ClassDt.FontsStylev(estilo);
                GraphicsUnit vUnidades = ClassDt.FontsUnitsv(unidades);
                Font vFuente = new Font(letra, tamano, vEstilo, vUnidades);
                rg.Cells["dgvcTextoRC"].Value = texto.PadLeft(margen);
                rg.Cells["dgvcTextoRC"].Style.Font = vFuente;
            }
        }
        
        /// <summary>
        /// Left-pads the text to centre it on a 40-character line, using integer division. For
        /// example, "TOTAL" (5 characters) gets (40-5)/2 = 17 spaces. Text of 40 characters or more
        /// gives zero or a negative count, so no spaces are added.
        /// </summary>
        private string Centrar(string renglon) {
            string espacios = "";
            // 40 CANTIDAD POR LINEA //
            int resta = 0;
            try {
                // A null argument throws inside the try, which leaves resta at 0, and the method
                // then returns an empty string.
                resta = Convert.ToInt32(((40 - renglon.Length)
                            / 2));
            }
            catch (Exception) {
            }
            // For an empty string, (40-0)/2 = 20 spaces are returned, so a blank header or footer
            // line is saved as 20 spaces.
            for (int i = 0; (i < resta); i++) {
                espacios = (espacios + " ");
            }
            return (espacios + renglon);
        }
        
        /// <summary>
        /// Asks for confirmation with this form as the owner. The answer is whatever _Respuesta
        /// holds once the prompt returns.
        /// </summary>
        private bool ValidarTodo() {
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "FORMATOS", "DESEA CONTINUAR ?", this);
            bool resp = _Respuesta;
            return resp;
        }
        
        /// <summary>
        /// Disposes the designer container when called with disposing set to true, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        /// <summary>
        /// Read-only, with single-cell selection and no user-added rows. Every change reaches it
        /// through the menu actions or the Delete key.
        /// </summary>
        private DataGridView dgvEncabezado;
        private DataGridView dgvPie;
        /// <summary>
        /// DropDownList style, so only branches from the bound list can be chosen. Free text cannot
        /// be typed.
        /// </summary>
        private ComboBox cbSucursales;
        private Label label3;
        private GroupBox groupBox3;
        private ToolStripMenuItem toolSalir;
        private GroupBox groupBox1;
        /// <summary>
        /// Tabs are matched by Name in every switch, so renaming a tab page would stop those
        /// actions from finding it.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tpEncabezado;
        private TabPage tpCuerpo;
        private TabPage tpPie;
        private ToolStripMenuItem toolPerifericos;
        private ToolStripMenuItem toolProbarImpresora;
        private DataGridView dgvCuerpo;
        private ToolStripMenuItem toolModificar;
        private ToolStripMenuItem toolNuevo;
        private ToolStripMenuItem toolBorrar;
        private DataGridViewTextBoxColumn dgvcTextoPie;
        private DataGridViewTextBoxColumn dgvcLetraPie;
        private DataGridViewTextBoxColumn dgvcTamanioPie;
        private DataGridViewTextBoxColumn dgvcUnidadesPie;
        private DataGridViewTextBoxColumn dgvcEstiloPie;
        private DataGridViewTextBoxColumn dgvcMargenPie;
        private DataGridViewTextBoxColumn dgvcColumnasPie;
        private ToolStripMenuItem toolSumar;
        private GroupBox groupBox2;
        /// <summary>
        /// The designer text is TAMAÑO. Inicializar clears it before the form is used.
        /// </summary>
        private Label lblColumna;
        private ToolStripMenuItem toolRestar;
        private DataGridViewTextBoxColumn dgvcTextoEnc;
        private DataGridViewTextBoxColumn dgvcLetraEnc;
        private DataGridViewTextBoxColumn dgvcTamanioEnc;
        private DataGridViewTextBoxColumn dgvcUnidadesEnc;
        private DataGridViewTextBoxColumn dgvcEstiloEnc;
        private DataGridViewTextBoxColumn dgvcMargenEnc;
        private DataGridViewTextBoxColumn dgvcColumnasEnc;
        /// <summary>
        /// This tab has no grid. Nuevo, Modificar, Borrar, RenglonVacio, SumarRestarValores and
        /// SetColumna find no case for it and do nothing.
        /// </summary>
        private TabPage tpLogotipo;
        private Label label40;
        private PictureBox pbDeleteLogotipoRecibo;
        /// <summary>
        /// Shown at 300 by 200 with StretchImage, so the preview is scaled. The test print draws
        /// the logo at its own size.
        /// </summary>
        private PictureBox pbLogotipoRecibo;
        private ToolStripMenuItem toolRenglonVacio;
        /// <summary>
        /// Area names are the key ReciboCuerpo uses to place stored body settings back on their
        /// rows.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcAreaRC;
        private DataGridViewTextBoxColumn dgvcTextoRC;
        private DataGridViewTextBoxColumn dgvcLetraRC;
        private DataGridViewTextBoxColumn dgvcTamanioRC;
        private DataGridViewTextBoxColumn dgvcUnidadesRC;
        private DataGridViewTextBoxColumn dgvcEstiloRC;
        private DataGridViewTextBoxColumn dgvcMargenRC;
        private DataGridViewTextBoxColumn dgvcColumnasRC;
        
        /// <summary>
        /// Builds the menu, branch combo, four tabs and three grids. Every grid column is read-only
        /// and not sortable, and the column Names set here are the keys for every Cells lookup in
        /// the form. Menu items carry F1 to F8 shortcuts, while save and exit depend on KeyPreview
        /// and the form's KeyDown handler.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle estiloEncabezadoTitulos = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEncabezadoCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTextoEnc = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLetraEnc = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTamanioEnc = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloUnidadesEnc = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEstiloEnc = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloMargenEnc = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloColumnasEnc = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPieTitulos = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPieCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTextoPie = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLetraPie = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTamanioPie = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloUnidadesPie = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEstiloPie = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloMargenPie = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloColumnasPie = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCuerpoTitulos = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCuerpoCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloAreaRC = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTextoRC = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLetraRC = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTamanioRC = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloUnidadesRC = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEstiloRC = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloMargenRC = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloColumnasRC = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFormatoTickets));
            this.menuStrip1 = new MenuStrip();
            this.toolGuardar = new ToolStripMenuItem();
            this.toolNuevo = new ToolStripMenuItem();
            this.toolModificar = new ToolStripMenuItem();
            this.toolBorrar = new ToolStripMenuItem();
            this.toolPerifericos = new ToolStripMenuItem();
            this.toolProbarImpresora = new ToolStripMenuItem();
            this.toolSumar = new ToolStripMenuItem();
            this.toolRestar = new ToolStripMenuItem();
            this.toolRenglonVacio = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.dgvEncabezado = new DataGridView();
            this.dgvcTextoEnc = new DataGridViewTextBoxColumn();
            this.dgvcLetraEnc = new DataGridViewTextBoxColumn();
            this.dgvcTamanioEnc = new DataGridViewTextBoxColumn();
            this.dgvcUnidadesEnc = new DataGridViewTextBoxColumn();
            this.dgvcEstiloEnc = new DataGridViewTextBoxColumn();
            this.dgvcMargenEnc = new DataGridViewTextBoxColumn();
            this.dgvcColumnasEnc = new DataGridViewTextBoxColumn();
            this.dgvPie = new DataGridView();
            this.dgvcTextoPie = new DataGridViewTextBoxColumn();
            this.dgvcLetraPie = new DataGridViewTextBoxColumn();
            this.dgvcTamanioPie = new DataGridViewTextBoxColumn();
            this.dgvcUnidadesPie = new DataGridViewTextBoxColumn();
            this.dgvcEstiloPie = new DataGridViewTextBoxColumn();
            this.dgvcMargenPie = new DataGridViewTextBoxColumn();
            this.dgvcColumnasPie = new DataGridViewTextBoxColumn();
            this.cbSucursales = new ComboBox();
            this.label3 = new Label();
            this.groupBox3 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.tabControl1 = new TabControl();
            this.tpEncabezado = new TabPage();
            this.tpPie = new TabPage();
            this.tpCuerpo = new TabPage();
            this.dgvCuerpo = new DataGridView();
            this.dgvcAreaRC = new DataGridViewTextBoxColumn();
            this.dgvcTextoRC = new DataGridViewTextBoxColumn();
            this.dgvcLetraRC = new DataGridViewTextBoxColumn();
            this.dgvcTamanioRC = new DataGridViewTextBoxColumn();
            this.dgvcUnidadesRC = new DataGridViewTextBoxColumn();
            this.dgvcEstiloRC = new DataGridViewTextBoxColumn();
            this.dgvcMargenRC = new DataGridViewTextBoxColumn();
            this.dgvcColumnasRC = new DataGridViewTextBoxColumn();
            this.tpLogotipo = new TabPage();
            this.label40 = new Label();
            this.pbDeleteLogotipoRecibo = new PictureBox();
            this.pbLogotipoRecibo = new PictureBox();
            this.groupBox2 = new GroupBox();
            this.lblColumna = new Label();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgvEncabezado)).BeginInit();
            ((ISupportInitialize)(this.dgvPie)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpEncabezado.SuspendLayout();
            this.tpPie.SuspendLayout();
            this.tpCuerpo.SuspendLayout();
            ((ISupportInitialize)(this.dgvCuerpo)).BeginInit();
            this.tpLogotipo.SuspendLayout();
            ((ISupportInitialize)(this.pbDeleteLogotipoRecibo)).BeginInit();
            ((ISupportInitialize)(this.pbLogotipoRecibo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolGuardar,
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolPerifericos,
            this.toolProbarImpresora,
            this.toolSumar,
            this.toolRestar,
            this.toolRenglonVacio,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(913, 53);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolGuardar
            // 
            this.toolGuardar.Image = global::Versatil.Properties.Resources.guardar32;
            this.toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolGuardar.Name = "toolGuardar";
            this.toolGuardar.Size = new Size(88, 49);
            this.toolGuardar.Text = "PD GUARDAR";
            this.toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolGuardar.Click += new EventHandler(this.toolGuardar_Click);
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.ShortcutKeys = Keys.F1;
            this.toolNuevo.Size = new Size(72, 49);
            this.toolNuevo.Text = "F1 NUEVO";
            this.toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.ShortcutKeys = Keys.F2;
            this.toolModificar.Size = new Size(94, 49);
            this.toolModificar.Text = "F2 MODIFICAR";
            this.toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.ShortcutKeys = Keys.F3;
            this.toolBorrar.Size = new Size(78, 49);
            this.toolBorrar.Text = "F3 BORRAR";
            this.toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new EventHandler(this.toolBorrar_Click);
            // 
            // toolPerifericos
            // 
            this.toolPerifericos.Image = global::Versatil.Properties.Resources.perifericos32;
            this.toolPerifericos.ImageScaling = ToolStripItemImageScaling.None;
            this.toolPerifericos.Name = "toolPerifericos";
            this.toolPerifericos.ShortcutKeys = Keys.F4;
            this.toolPerifericos.Size = new Size(100, 49);
            this.toolPerifericos.Text = "F4 PERIFERICOS";
            this.toolPerifericos.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPerifericos.Click += new EventHandler(this.toolPerifericos_Click);
            // 
            // toolProbarImpresora
            // 
            this.toolProbarImpresora.Image = global::Versatil.Properties.Resources.imprimir32;
            this.toolProbarImpresora.ImageScaling = ToolStripItemImageScaling.None;
            this.toolProbarImpresora.Name = "toolProbarImpresora";
            this.toolProbarImpresora.ShortcutKeys = Keys.F5;
            this.toolProbarImpresora.Size = new Size(141, 49);
            this.toolProbarImpresora.Text = "F5 PROBAR IMPRESORA";
            this.toolProbarImpresora.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolProbarImpresora.Click += new EventHandler(this.toolProbarImpresora_Click);
            // 
            // toolSumar
            // 
            this.toolSumar.Image = global::Versatil.Properties.Resources.mas32;
            this.toolSumar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSumar.Name = "toolSumar";
            this.toolSumar.ShortcutKeys = Keys.F6;
            this.toolSumar.Size = new Size(72, 49);
            this.toolSumar.Text = "F6 SUMAR";
            this.toolSumar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSumar.Click += new EventHandler(this.toolSumar_Click);
            // 
            // toolRestar
            // 
            this.toolRestar.Image = global::Versatil.Properties.Resources.menos32;
            this.toolRestar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolRestar.Name = "toolRestar";
            this.toolRestar.ShortcutKeys = Keys.F7;
            this.toolRestar.Size = new Size(71, 49);
            this.toolRestar.Text = "F7 RESTAR";
            this.toolRestar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolRestar.Click += new EventHandler(this.toolRestar_Click);
            // 
            // toolRenglonVacio
            // 
            this.toolRenglonVacio.Image = global::Versatil.Properties.Resources.abajo32;
            this.toolRenglonVacio.ImageScaling = ToolStripItemImageScaling.None;
            this.toolRenglonVacio.Name = "toolRenglonVacio";
            this.toolRenglonVacio.ShortcutKeys = Keys.F8;
            this.toolRenglonVacio.Size = new Size(120, 49);
            this.toolRenglonVacio.Text = "F8 RENGLON VACIO";
            this.toolRenglonVacio.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolRenglonVacio.Click += new EventHandler(this.toolRenglonVacio_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(69, 49);
            this.toolSalir.Text = "ESC SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
            // 
            // dgvEncabezado
            // 
            this.dgvEncabezado.AllowUserToAddRows = false;
            this.dgvEncabezado.AllowUserToDeleteRows = false;
            this.dgvEncabezado.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dgvEncabezado.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezadoTitulos.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezadoTitulos.BackColor = SystemColors.Control;
            estiloEncabezadoTitulos.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadoTitulos.ForeColor = SystemColors.WindowText;
            estiloEncabezadoTitulos.Padding = new Padding(2);
            estiloEncabezadoTitulos.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadoTitulos.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadoTitulos.WrapMode = DataGridViewTriState.False;
            this.dgvEncabezado.ColumnHeadersDefaultCellStyle = estiloEncabezadoTitulos;
            this.dgvEncabezado.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEncabezado.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcTextoEnc,
            this.dgvcLetraEnc,
            this.dgvcTamanioEnc,
            this.dgvcUnidadesEnc,
            this.dgvcEstiloEnc,
            this.dgvcMargenEnc,
            this.dgvcColumnasEnc});
            estiloEncabezadoCeldas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadoCeldas.BackColor = SystemColors.Window;
            estiloEncabezadoCeldas.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadoCeldas.ForeColor = SystemColors.ControlText;
            estiloEncabezadoCeldas.Padding = new Padding(2);
            estiloEncabezadoCeldas.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadoCeldas.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadoCeldas.WrapMode = DataGridViewTriState.False;
            this.dgvEncabezado.DefaultCellStyle = estiloEncabezadoCeldas;
            this.dgvEncabezado.Location = new Point(6, 6);
            this.dgvEncabezado.MultiSelect = false;
            this.dgvEncabezado.Name = "dgvEncabezado";
            this.dgvEncabezado.ReadOnly = true;
            this.dgvEncabezado.RowHeadersVisible = false;
            this.dgvEncabezado.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvEncabezado.Size = new Size(934, 331);
            this.dgvEncabezado.TabIndex = 0;
            this.dgvEncabezado.TabStop = false;
            this.dgvEncabezado.CellClick += new DataGridViewCellEventHandler(this.dgvEncabezado_CellClick);
            this.dgvEncabezado.CellEnter += new DataGridViewCellEventHandler(this.dgvEncabezado_CellEnter);
            this.dgvEncabezado.KeyDown += new KeyEventHandler(this.dgvEncabezado_KeyDown);
            // 
            // dgvcTextoEnc
            // 
            estiloTextoEnc.Padding = new Padding(2);
            estiloTextoEnc.WrapMode = DataGridViewTriState.False;
            this.dgvcTextoEnc.DefaultCellStyle = estiloTextoEnc;
            this.dgvcTextoEnc.HeaderText = "TEXTO";
            this.dgvcTextoEnc.Name = "dgvcTextoEnc";
            this.dgvcTextoEnc.ReadOnly = true;
            this.dgvcTextoEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTextoEnc.Width = 500;
            // 
            // dgvcLetraEnc
            // 
            this.dgvcLetraEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloLetraEnc.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcLetraEnc.DefaultCellStyle = estiloLetraEnc;
            this.dgvcLetraEnc.HeaderText = "LETRA";
            this.dgvcLetraEnc.Name = "dgvcLetraEnc";
            this.dgvcLetraEnc.ReadOnly = true;
            this.dgvcLetraEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcLetraEnc.Width = 54;
            // 
            // dgvcTamanioEnc
            // 
            this.dgvcTamanioEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloTamanioEnc.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTamanioEnc.DefaultCellStyle = estiloTamanioEnc;
            this.dgvcTamanioEnc.HeaderText = "TAMAÑO";
            this.dgvcTamanioEnc.Name = "dgvcTamanioEnc";
            this.dgvcTamanioEnc.ReadOnly = true;
            this.dgvcTamanioEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTamanioEnc.Width = 72;
            // 
            // dgvcUnidadesEnc
            // 
            this.dgvcUnidadesEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloUnidadesEnc.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadesEnc.DefaultCellStyle = estiloUnidadesEnc;
            this.dgvcUnidadesEnc.HeaderText = "UNIDADES";
            this.dgvcUnidadesEnc.Name = "dgvcUnidadesEnc";
            this.dgvcUnidadesEnc.ReadOnly = true;
            this.dgvcUnidadesEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadesEnc.Width = 80;
            // 
            // dgvcEstiloEnc
            // 
            this.dgvcEstiloEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloEstiloEnc.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstiloEnc.DefaultCellStyle = estiloEstiloEnc;
            this.dgvcEstiloEnc.HeaderText = "ESTILO";
            this.dgvcEstiloEnc.Name = "dgvcEstiloEnc";
            this.dgvcEstiloEnc.ReadOnly = true;
            this.dgvcEstiloEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstiloEnc.Width = 58;
            // 
            // dgvcMargenEnc
            // 
            this.dgvcMargenEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloMargenEnc.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMargenEnc.DefaultCellStyle = estiloMargenEnc;
            this.dgvcMargenEnc.HeaderText = "MARGEN";
            this.dgvcMargenEnc.Name = "dgvcMargenEnc";
            this.dgvcMargenEnc.ReadOnly = true;
            this.dgvcMargenEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMargenEnc.Width = 72;
            // 
            // dgvcColumnasEnc
            // 
            this.dgvcColumnasEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloColumnasEnc.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcColumnasEnc.DefaultCellStyle = estiloColumnasEnc;
            this.dgvcColumnasEnc.HeaderText = "COLUMNAS";
            this.dgvcColumnasEnc.Name = "dgvcColumnasEnc";
            this.dgvcColumnasEnc.ReadOnly = true;
            this.dgvcColumnasEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcColumnasEnc.Width = 88;
            // 
            // dgvPie
            // 
            this.dgvPie.AllowUserToAddRows = false;
            this.dgvPie.AllowUserToDeleteRows = false;
            this.dgvPie.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dgvPie.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloPieTitulos.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloPieTitulos.BackColor = SystemColors.Control;
            estiloPieTitulos.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloPieTitulos.ForeColor = SystemColors.WindowText;
            estiloPieTitulos.Padding = new Padding(2);
            estiloPieTitulos.SelectionBackColor = SystemColors.Highlight;
            estiloPieTitulos.SelectionForeColor = SystemColors.HighlightText;
            estiloPieTitulos.WrapMode = DataGridViewTriState.False;
            this.dgvPie.ColumnHeadersDefaultCellStyle = estiloPieTitulos;
            this.dgvPie.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPie.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcTextoPie,
            this.dgvcLetraPie,
            this.dgvcTamanioPie,
            this.dgvcUnidadesPie,
            this.dgvcEstiloPie,
            this.dgvcMargenPie,
            this.dgvcColumnasPie});
            estiloPieCeldas.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloPieCeldas.BackColor = SystemColors.Window;
            estiloPieCeldas.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloPieCeldas.ForeColor = SystemColors.ControlText;
            estiloPieCeldas.Padding = new Padding(2);
            estiloPieCeldas.SelectionBackColor = SystemColors.Highlight;
            estiloPieCeldas.SelectionForeColor = SystemColors.HighlightText;
            estiloPieCeldas.WrapMode = DataGridViewTriState.False;
            this.dgvPie.DefaultCellStyle = estiloPieCeldas;
            this.dgvPie.Location = new Point(6, 6);
            this.dgvPie.MultiSelect = false;
            this.dgvPie.Name = "dgvPie";
            this.dgvPie.ReadOnly = true;
            this.dgvPie.RowHeadersVisible = false;
            this.dgvPie.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvPie.Size = new Size(937, 334);
            this.dgvPie.TabIndex = 1;
            this.dgvPie.TabStop = false;
            this.dgvPie.CellClick += new DataGridViewCellEventHandler(this.dgvPie_CellClick);
            this.dgvPie.CellEnter += new DataGridViewCellEventHandler(this.dgvPie_CellEnter);
            this.dgvPie.KeyDown += new KeyEventHandler(this.dgvPie_KeyDown);
            // 
            // dgvcTextoPie
            // 
            estiloTextoPie.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloTextoPie.Padding = new Padding(2);
            estiloTextoPie.WrapMode = DataGridViewTriState.False;
            this.dgvcTextoPie.DefaultCellStyle = estiloTextoPie;
            this.dgvcTextoPie.HeaderText = "TEXTO";
            this.dgvcTextoPie.Name = "dgvcTextoPie";
            this.dgvcTextoPie.ReadOnly = true;
            this.dgvcTextoPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTextoPie.Width = 500;
            // 
            // dgvcLetraPie
            // 
            this.dgvcLetraPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloLetraPie.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcLetraPie.DefaultCellStyle = estiloLetraPie;
            this.dgvcLetraPie.HeaderText = "LETRA";
            this.dgvcLetraPie.Name = "dgvcLetraPie";
            this.dgvcLetraPie.ReadOnly = true;
            this.dgvcLetraPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcLetraPie.Width = 54;
            // 
            // dgvcTamanioPie
            // 
            this.dgvcTamanioPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloTamanioPie.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTamanioPie.DefaultCellStyle = estiloTamanioPie;
            this.dgvcTamanioPie.HeaderText = "TAMAÑO";
            this.dgvcTamanioPie.Name = "dgvcTamanioPie";
            this.dgvcTamanioPie.ReadOnly = true;
            this.dgvcTamanioPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTamanioPie.Width = 72;
            // 
            // dgvcUnidadesPie
            // 
            this.dgvcUnidadesPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloUnidadesPie.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadesPie.DefaultCellStyle = estiloUnidadesPie;
            this.dgvcUnidadesPie.HeaderText = "UNIDADES";
            this.dgvcUnidadesPie.Name = "dgvcUnidadesPie";
            this.dgvcUnidadesPie.ReadOnly = true;
            this.dgvcUnidadesPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadesPie.Width = 80;
            // 
            // dgvcEstiloPie
            // 
            this.dgvcEstiloPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloEstiloPie.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstiloPie.DefaultCellStyle = estiloEstiloPie;
            this.dgvcEstiloPie.HeaderText = "ESTILO";
            this.dgvcEstiloPie.Name = "dgvcEstiloPie";
            this.dgvcEstiloPie.ReadOnly = true;
            this.dgvcEstiloPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstiloPie.Width = 58;
            // 
            // dgvcMargenPie
            // 
            this.dgvcMargenPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloMargenPie.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMargenPie.DefaultCellStyle = estiloMargenPie;
            this.dgvcMargenPie.HeaderText = "MARGEN";
            this.dgvcMargenPie.Name = "dgvcMargenPie";
            this.dgvcMargenPie.ReadOnly = true;
            this.dgvcMargenPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMargenPie.Width = 72;
            // 
            // dgvcColumnasPie
            // 
            this.dgvcColumnasPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloColumnasPie.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcColumnasPie.DefaultCellStyle = estiloColumnasPie;
            this.dgvcColumnasPie.HeaderText = "COLUMNAS";
            this.dgvcColumnasPie.Name = "dgvcColumnasPie";
            this.dgvcColumnasPie.ReadOnly = true;
            this.dgvcColumnasPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcColumnasPie.Width = 88;
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = FlatStyle.Flat;
            this.cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new Point(16, 37);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new Size(400, 29);
            this.cbSucursales.TabIndex = 99;
            this.cbSucursales.SelectedValueChanged += new EventHandler(this.CbSucursales_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(16, 21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(61, 13);
            this.label3.TabIndex = 98;
            this.label3.Text = "SUCURSAL";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.cbSucursales);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new Point(218, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(754, 80);
            this.groupBox3.TabIndex = 100;
            this.groupBox3.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Location = new Point(12, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 398);
            this.groupBox1.TabIndex = 101;
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tabControl1.Appearance = TabAppearance.FlatButtons;
            // Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
            this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
            this.tabControl1.Controls.Add(this.tpEncabezado);
            this.tabControl1.Controls.Add(this.tpPie);
            this.tabControl1.Controls.Add(this.tpCuerpo);
            this.tabControl1.Controls.Add(this.tpLogotipo);
            this.tabControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(954, 376);
            this.tabControl1.TabIndex = 19;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpEncabezado
            // 
            this.tpEncabezado.Controls.Add(this.dgvEncabezado);
            this.tpEncabezado.ImageKey = "productos32.png";
            this.tpEncabezado.Location = new Point(4, 29);
            this.tpEncabezado.Name = "tpEncabezado";
            this.tpEncabezado.Padding = new Padding(3);
            this.tpEncabezado.Size = new Size(946, 343);
            this.tpEncabezado.TabIndex = 0;
            this.tpEncabezado.Text = "ENCABEZADO";
            this.tpEncabezado.UseVisualStyleBackColor = true;
            // 
            // tpPie
            // 
            this.tpPie.Controls.Add(this.dgvPie);
            this.tpPie.Location = new Point(4, 29);
            this.tpPie.Name = "tpPie";
            this.tpPie.Size = new Size(946, 343);
            this.tpPie.TabIndex = 7;
            this.tpPie.Text = "PIE";
            this.tpPie.UseVisualStyleBackColor = true;
            // 
            // tpCuerpo
            // 
            this.tpCuerpo.Controls.Add(this.dgvCuerpo);
            this.tpCuerpo.ImageKey = "iva32.png";
            this.tpCuerpo.Location = new Point(4, 29);
            this.tpCuerpo.Name = "tpCuerpo";
            this.tpCuerpo.Size = new Size(946, 343);
            this.tpCuerpo.TabIndex = 6;
            this.tpCuerpo.Text = "CUERPO";
            this.tpCuerpo.UseVisualStyleBackColor = true;
            // 
            // dgvCuerpo
            // 
            this.dgvCuerpo.AllowUserToAddRows = false;
            this.dgvCuerpo.AllowUserToDeleteRows = false;
            this.dgvCuerpo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.dgvCuerpo.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloCuerpoTitulos.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCuerpoTitulos.BackColor = SystemColors.Control;
            estiloCuerpoTitulos.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCuerpoTitulos.ForeColor = SystemColors.WindowText;
            estiloCuerpoTitulos.Padding = new Padding(2);
            estiloCuerpoTitulos.SelectionBackColor = SystemColors.Highlight;
            estiloCuerpoTitulos.SelectionForeColor = SystemColors.HighlightText;
            estiloCuerpoTitulos.WrapMode = DataGridViewTriState.False;
            this.dgvCuerpo.ColumnHeadersDefaultCellStyle = estiloCuerpoTitulos;
            this.dgvCuerpo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCuerpo.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcAreaRC,
            this.dgvcTextoRC,
            this.dgvcLetraRC,
            this.dgvcTamanioRC,
            this.dgvcUnidadesRC,
            this.dgvcEstiloRC,
            this.dgvcMargenRC,
            this.dgvcColumnasRC});
            estiloCuerpoCeldas.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCuerpoCeldas.BackColor = SystemColors.Window;
            estiloCuerpoCeldas.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCuerpoCeldas.ForeColor = SystemColors.ControlText;
            estiloCuerpoCeldas.Padding = new Padding(2);
            estiloCuerpoCeldas.SelectionBackColor = SystemColors.Highlight;
            estiloCuerpoCeldas.SelectionForeColor = SystemColors.HighlightText;
            estiloCuerpoCeldas.WrapMode = DataGridViewTriState.False;
            this.dgvCuerpo.DefaultCellStyle = estiloCuerpoCeldas;
            this.dgvCuerpo.Location = new Point(6, 6);
            this.dgvCuerpo.MultiSelect = false;
            this.dgvCuerpo.Name = "dgvCuerpo";
            this.dgvCuerpo.ReadOnly = true;
            this.dgvCuerpo.RowHeadersVisible = false;
            this.dgvCuerpo.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvCuerpo.Size = new Size(934, 331);
            this.dgvCuerpo.TabIndex = 1;
            this.dgvCuerpo.TabStop = false;
            this.dgvCuerpo.CellClick += new DataGridViewCellEventHandler(this.dgvCuerpo_CellClick);
            this.dgvCuerpo.CellEnter += new DataGridViewCellEventHandler(this.dgvCuerpo_CellEnter);
            this.dgvCuerpo.KeyDown += new KeyEventHandler(this.dgvCuerpo_KeyDown);
            // 
            // dgvcAreaRC
            // 
            this.dgvcAreaRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloAreaRC.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloAreaRC.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            estiloAreaRC.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            estiloAreaRC.Padding = new Padding(2);
            this.dgvcAreaRC.DefaultCellStyle = estiloAreaRC;
            this.dgvcAreaRC.HeaderText = "AREA";
            this.dgvcAreaRC.MinimumWidth = 100;
            this.dgvcAreaRC.Name = "dgvcAreaRC";
            this.dgvcAreaRC.ReadOnly = true;
            this.dgvcAreaRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTextoRC
            // 
            estiloTextoRC.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloTextoRC.WrapMode = DataGridViewTriState.False;
            this.dgvcTextoRC.DefaultCellStyle = estiloTextoRC;
            this.dgvcTextoRC.HeaderText = "TEXTO";
            this.dgvcTextoRC.Name = "dgvcTextoRC";
            this.dgvcTextoRC.ReadOnly = true;
            this.dgvcTextoRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTextoRC.Width = 500;
            // 
            // dgvcLetraRC
            // 
            this.dgvcLetraRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloLetraRC.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcLetraRC.DefaultCellStyle = estiloLetraRC;
            this.dgvcLetraRC.HeaderText = "LETRA";
            this.dgvcLetraRC.Name = "dgvcLetraRC";
            this.dgvcLetraRC.ReadOnly = true;
            this.dgvcLetraRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcLetraRC.Width = 54;
            // 
            // dgvcTamanioRC
            // 
            this.dgvcTamanioRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloTamanioRC.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTamanioRC.DefaultCellStyle = estiloTamanioRC;
            this.dgvcTamanioRC.HeaderText = "TAMAÑO";
            this.dgvcTamanioRC.Name = "dgvcTamanioRC";
            this.dgvcTamanioRC.ReadOnly = true;
            this.dgvcTamanioRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTamanioRC.Width = 72;
            // 
            // dgvcUnidadesRC
            // 
            this.dgvcUnidadesRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloUnidadesRC.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadesRC.DefaultCellStyle = estiloUnidadesRC;
            this.dgvcUnidadesRC.HeaderText = "UNIDADES";
            this.dgvcUnidadesRC.Name = "dgvcUnidadesRC";
            this.dgvcUnidadesRC.ReadOnly = true;
            this.dgvcUnidadesRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadesRC.Width = 80;
            // 
            // dgvcEstiloRC
            // 
            this.dgvcEstiloRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloEstiloRC.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstiloRC.DefaultCellStyle = estiloEstiloRC;
            this.dgvcEstiloRC.HeaderText = "ESTILO";
            this.dgvcEstiloRC.Name = "dgvcEstiloRC";
            this.dgvcEstiloRC.ReadOnly = true;
            this.dgvcEstiloRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstiloRC.Width = 58;
            // 
            // dgvcMargenRC
            // 
            this.dgvcMargenRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloMargenRC.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMargenRC.DefaultCellStyle = estiloMargenRC;
            this.dgvcMargenRC.HeaderText = "MARGEN";
            this.dgvcMargenRC.Name = "dgvcMargenRC";
            this.dgvcMargenRC.ReadOnly = true;
            this.dgvcMargenRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMargenRC.Width = 72;
            // 
            // dgvcColumnasRC
            // 
            this.dgvcColumnasRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloColumnasRC.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcColumnasRC.DefaultCellStyle = estiloColumnasRC;
            this.dgvcColumnasRC.HeaderText = "COLUMNAS";
            this.dgvcColumnasRC.Name = "dgvcColumnasRC";
            this.dgvcColumnasRC.ReadOnly = true;
            this.dgvcColumnasRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcColumnasRC.Width = 88;
            // 
            // tpLogotipo
            // 
            this.tpLogotipo.Controls.Add(this.label40);
            this.tpLogotipo.Controls.Add(this.pbDeleteLogotipoRecibo);
            this.tpLogotipo.Controls.Add(this.pbLogotipoRecibo);
            this.tpLogotipo.Location = new Point(4, 29);
            this.tpLogotipo.Name = "tpLogotipo";
            this.tpLogotipo.Size = new Size(946, 343);
            this.tpLogotipo.TabIndex = 8;
            this.tpLogotipo.Text = "LOGOTIPO";
            this.tpLogotipo.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.Anchor = AnchorStyles.Top;
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new Point(387, 262);
            this.label40.Name = "label40";
            this.label40.Size = new Size(141, 21);
            this.label40.TabIndex = 305;
            this.label40.Text = "LOGOTIPO RECIBO";
            // 
            // pbDeleteLogotipoRecibo
            // 
            this.pbDeleteLogotipoRecibo.Anchor = AnchorStyles.Top;
            this.pbDeleteLogotipoRecibo.Cursor = Cursors.Hand;
            this.pbDeleteLogotipoRecibo.ErrorImage = null;
            this.pbDeleteLogotipoRecibo.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pbDeleteLogotipoRecibo.InitialImage = null;
            this.pbDeleteLogotipoRecibo.Location = new Point(610, 59);
            this.pbDeleteLogotipoRecibo.Name = "pbDeleteLogotipoRecibo";
            this.pbDeleteLogotipoRecibo.Size = new Size(32, 32);
            this.pbDeleteLogotipoRecibo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbDeleteLogotipoRecibo.TabIndex = 306;
            this.pbDeleteLogotipoRecibo.TabStop = false;
            this.pbDeleteLogotipoRecibo.Click += new EventHandler(this.pbDeleteLogotipoRecibo_Click);
            // 
            // pbLogotipoRecibo
            // 
            this.pbLogotipoRecibo.Anchor = AnchorStyles.Top;
            this.pbLogotipoRecibo.BackgroundImage = global::Versatil.Properties.Resources.imagendefault32;
            this.pbLogotipoRecibo.BackgroundImageLayout = ImageLayout.Center;
            this.pbLogotipoRecibo.BorderStyle = BorderStyle.FixedSingle;
            this.pbLogotipoRecibo.Cursor = Cursors.Hand;
            this.pbLogotipoRecibo.ErrorImage = null;
            this.pbLogotipoRecibo.InitialImage = null;
            this.pbLogotipoRecibo.Location = new Point(304, 59);
            this.pbLogotipoRecibo.Name = "pbLogotipoRecibo";
            this.pbLogotipoRecibo.Size = new Size(300, 200);
            this.pbLogotipoRecibo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLogotipoRecibo.TabIndex = 304;
            this.pbLogotipoRecibo.TabStop = false;
            this.pbLogotipoRecibo.Click += new EventHandler(this.pbLogotipoRecibo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblColumna);
            this.groupBox2.Location = new Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(200, 80);
            this.groupBox2.TabIndex = 101;
            this.groupBox2.TabStop = false;
            // 
            // lblColumna
            // 
            this.lblColumna.Font = new Font("Segoe UI Semibold", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblColumna.ForeColor = Color.Green;
            this.lblColumna.Location = new Point(6, 24);
            this.lblColumna.Name = "lblColumna";
            this.lblColumna.Size = new Size(188, 40);
            this.lblColumna.TabIndex = 132;
            this.lblColumna.Text = "TAMAÑO";
            this.lblColumna.TextAlign = ContentAlignment.TopCenter;
            // 
            // frmFormatoTickets
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormatoTickets";
            this.ShowInTaskbar = false;
            this.Text = "FORMATO DE RECIBOS";
            this.Load += new EventHandler(this.frmFormatoTickets_Load);
            this.Shown += new EventHandler(this.frmFormatoTickets_Shown);
            this.KeyDown += new KeyEventHandler(this.frmFormatoTickets_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.dgvEncabezado)).EndInit();
            ((ISupportInitialize)(this.dgvPie)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpEncabezado.ResumeLayout(false);
            this.tpPie.ResumeLayout(false);
            this.tpCuerpo.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvCuerpo)).EndInit();
            this.tpLogotipo.ResumeLayout(false);
            this.tpLogotipo.PerformLayout();
            ((ISupportInitialize)(this.pbDeleteLogotipoRecibo)).EndInit();
            ((ISupportInitialize)(this.pbLogotipoRecibo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
