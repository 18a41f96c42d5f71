/*
 * Lets the user edit, preview, test-print and store the billing receipt layout of each sucursal:
 * header and footer lines, a body built from fixed template areas, and a logo. Each of the three
 * grids holds one row per printed line, with its font, size, unit, style, left margin and column
 * count. Loading a sucursal fills the grids through ClassTicLoc, and every edit reapplies the
 * row's font and margin padding to its text cell, so the grid previews the printout. Menu commands
 * and function keys pick their grid from the selected tab's Name, and SetColumna keeps a label
 * naming the value F6 and F7 will step. Saving replaces the stored rows with fresh consecutive
 * ids, can store a scaled logo, runs frmLoader synchronization and then closes; ProbarImpresora
 * prints the current grids through pd_PrintPage.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmFormatoFacturacion : Form
    {
        /// <summary>
        /// Builds the helpers used for sucursal lists, format reads and writes, paper cutting and
        /// font conversion, all before InitializeComponent. ClassO, ClassSucLoc and ClassImpreLoc
        /// are left null here. They are created later, in Inicializar, CargarSucursal and
        /// ProbarImpresora, so any code that uses them must run after those.
        /// </summary>
        public frmFormatoFacturacion()
        {
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();
            ClassSuc = new ZalviVan.claseSucursalesa();
            ClassTic = new ZalviVan.claseTicketsa();
            ClassTicLoc = new ZalviVan.claseTicketsaLocal();
            ClassA = new ZalviVan.claseAssorted();
            ClassDt = new ZalviVan.ClaseAssortedDataTables();
            InitializeComponent();
        }

        /// <summary>
        /// Created by a field initializer, so it exists before the constructor body runs. It
        /// supplies the grid and table checks, the combo wheel handler, image scaling and file
        /// reading used throughout the form.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Path of a logo picked in this session. SeleccionarLogotipo sets it and the delete
        /// picture box empties it. GuardarFormatoTicket redirects it to a scaled copy when the
        /// image is 300 or more in either dimension. A non-empty value is the only thing that makes
        /// saving write a logo.
        /// </summary>
        string _RutaLogotipo;

        /// <summary>
        /// Created in Inicializar with argument 1. Its IdEmpresa selects which sucursales fill the
        /// combo, and its IdSucursal becomes the initial selection.
        /// </summary>
        ZalviVan.claseMireDor ClassO;
        ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc;
        ZalviVan.claseSucursalesa ClassSuc;
        ZalviVan.claseTicketsa ClassTic;
        /// <summary>
        /// Rebuilt on every ProbarImpresora call for the sucursal selected at that moment, so each
        /// test reads that sucursal's printer settings.
        /// </summary>
        ZalviVan.claseSucursalesImpresorasLocal ClassImpreLoc;
        ZalviVan.claseTicketsaLocal ClassTicLoc;
        /// <summary>
        /// Rebuilt by CargarSucursal whenever a sucursal loads. pd_PrintPage draws its Logotipo, so
        /// a test print shows the logo as loaded for the sucursal, not an unsaved image shown only
        /// in pbLogotipo.
        /// </summary>
        ZalviVan.claseSucursalesaLocal ClassSucLoc;
        ZalviVan.claseAssorted ClassA;
        ZalviVan.ClaseAssortedDataTables ClassDt;

        public string Texto { get; set; }
        public string Letra { get; set; }
        public string Estilo { get; set; }
        public string Unidades { get; set; }
        public bool LetraTodo { get; set; }
        public bool EstiloTodo { get; set; }
        public bool UnidadesTodo { get; set; }
        /// <summary>
        /// Reset to false before each editor dialog. This class never sets it to true, so the value
        /// read afterwards is whatever was written from outside while the dialog was open. While it
        /// is false, the grids stay as they were.
        /// </summary>
        public bool Seleccionado { get; set; }
        /// <summary>
        /// Answer to the confirmation in ValidarTodo. Like Seleccionado, this class only reads it;
        /// the value must be written from outside while the question dialog is open.
        /// </summary>
        public bool Respuesta { get; set; }

        /// <summary>
        /// Places the form 10 pixels left of the screen edge and makes it 20 wider and 10 taller
        /// than the primary working area. For a 1920 by 1040 working area the form sits at x = -10
        /// and measures 1940 by 1050. MaximizeBox is off in the designer, so this sizing stands in
        /// for maximizing.
        /// </summary>
        private void frmFormatoFacturacion_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even while a grid has
        /// focus. Escape closes without saving. Keys.Next is the Page Down key, and it saves with
        /// the same confirmation as the save menu item. The F1 to F8 commands come from the menu
        /// items' ShortcutKeys, not from this switch.
        /// </summary>
        private void frmFormatoFacturacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    GuardarFormatoTicket();
                    break;
            }
        }

        /// <summary>
        /// Loading runs on Shown rather than Load, so the form has its final size and is already on
        /// screen while sucursales and formats are read.
        /// </summary>
        private void frmFormatoFacturacion_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarFormatoTicket();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            Nuevo();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        private void toolPerifericos_Click(object sender, EventArgs e)
        {
            Perifericos();
        }

        private void toolProbarImpresora_Click(object sender, EventArgs e)
        {
            ProbarImpresora();
        }

        private void toolSumar_Click(object sender, EventArgs e)
        {
            SumarRestarValores(true);
        }

        private void toolRestar_Click(object sender, EventArgs e)
        {
            SumarRestarValores(false);
        }

        private void toolRenglonVacio_Click(object sender, EventArgs e)
        {
            RenglonVacio();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The combo raises this event on any value change, including changes made from code.
        /// Reloading only while the combo is the active control ties reloads to the user's choice.
        /// Inicializar calls CargarInfo itself after binding the combo.
        /// </summary>
        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbSucursales) {
                CargarInfo();
            }
        }

        /// <summary>
        /// Switching tabs changes which grid the commands act on, so the label is recomputed for
        /// the newly shown grid's selection.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetColumna();
        }

        /// <summary>
        /// Delete removes the row of the selected cell at once, without confirmation. The removal
        /// reaches storage only when the format is saved. Enter is suppressed so it does not move
        /// the selection down a row. Empty grids are skipped by the RowCount check.
        /// </summary>
        private void dgvEncabezado_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvEncabezado.RowCount > 0) {
                // The row comes from the first selected cell. MultiSelect is off and CellEnter
                // keeps a single cell selected, so this is the row the user is on.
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
        /// The body grid handles no keys: its rows are the fixed template areas from ResetCuerpo
        /// and are never added or removed by the user.
        /// </summary>
        private void dgvCuerpo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Footer counterpart of dgvEncabezado_KeyDown: Delete drops the selected row immediately
        /// and Enter is swallowed.
        /// </summary>
        private void dgvPie_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvPie.RowCount > 0) {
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
        /// Clicks on column headers arrive with an index of -1 and are not made current. A click on
        /// a real cell makes it the current cell, and then the label is refreshed for that cell's
        /// column.
        /// </summary>
        private void dgvEncabezado_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvEncabezado.CurrentCell = this.dgvEncabezado[e.ColumnIndex, e.RowIndex];
            SetColumna();
        }

        /// <summary>
        /// Body grid version of the click handling, so the label follows the clicked column on the
        /// CUERPO tab as well.
        /// </summary>
        private void dgvCuerpo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvCuerpo.CurrentCell = this.dgvCuerpo[e.ColumnIndex, e.RowIndex];
            SetColumna();
        }

        private void dgvPie_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvPie.CurrentCell = this.dgvPie[e.ColumnIndex, e.RowIndex];
            SetColumna();
        }

        /// <summary>
        /// Acts only while the grid itself has focus, so cell changes raised while rows are loaded
        /// or added from code do not move the selection. It leaves exactly the entered cell
        /// selected, because Modificar, Borrar and SumarRestarValores all act on SelectedCells[0].
        /// </summary>
        private void dgvEncabezado_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ActiveControl == dgvEncabezado)
            {
                this.dgvEncabezado.ClearSelection(); this.dgvEncabezado[e.ColumnIndex, e.RowIndex].Selected = true;
                SetColumna();
            }
        }

        /// <summary>
        /// Same single-cell selection rule for the body grid, again limited to when the grid has
        /// focus.
        /// </summary>
        private void dgvCuerpo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ActiveControl == dgvCuerpo)
            {
                this.dgvCuerpo.ClearSelection(); this.dgvCuerpo[e.ColumnIndex, e.RowIndex].Selected = true;
                SetColumna();
            }
        }

        /// <summary>
        /// Same single-cell selection rule for the footer grid.
        /// </summary>
        private void dgvPie_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ActiveControl == dgvPie)
            {
                this.dgvPie.ClearSelection(); this.dgvPie[e.ColumnIndex, e.RowIndex].Selected = true;
                SetColumna();
            }
        }

        /// <summary>
        /// The chosen image is only previewed and remembered as a path; nothing is stored until
        /// GuardarFormatoTicket runs.
        /// </summary>
        private void pbLogotipo_Click(object sender, EventArgs e)
        {
            SeleccionarLogotipo();
        }

        /// <summary>
        /// Clears only the preview and the pending path. With an empty path, GuardarFormatoTicket
        /// skips its logo block, so this action writes nothing about the logo when the form is
        /// saved.
        /// </summary>
        private void pbDeleteLogotipo_Click(object sender, EventArgs e)
        {
            _RutaLogotipo = string.Empty;
            pbLogotipo.Image = null;
        }

        /// <summary>
        /// Draws the whole test ticket on one page: an optional logo, then header, body and footer
        /// rows in grid order, each in the font described by its own cells. x stays at 0 and y only
        /// grows, so lines stack from the top of the paper.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float x = 0;
            float y = 0;

            Font printFont = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);

            bool hasLogotipo;

            // The logo comes from ClassSucLoc, loaded by CargarSucursal, not from the picture box,
            // so a newly picked but unsaved logo does not print.
            hasLogotipo = ClassSucLoc.Logotipo != null;

            if (hasLogotipo) {

                int measure;

                // Centers the logo across 300 page units. A 200-wide image gives (300 - 200) / 2 =
                // 50. Integer division drops any half unit, and an image wider than 300 gets a
                // negative offset.
                measure = (300 - ClassSucLoc.Logotipo.Width) / 2;

                ev.Graphics.DrawImage(ClassSucLoc.Logotipo, measure, y);

                // Leaves a 20 unit gap between the bottom of the logo and the first header line.
                y += ClassSucLoc.Logotipo.Height + 20;
            }

            foreach (DataGridViewRow renglon in dgvEncabezado.Rows) {

                string txtLetra;
                float txtTamanio;
                string txtUnidades;
                string txtEstilo;
                int txtMargenIzqEnc;
                string txtTexto;
                FontStyle fontstyle;
                GraphicsUnit fontUnit;

                // Every cell is read through Value.ToString, so each row needs all of its cells
                // filled, as Nuevo, RenglonVacio and the loaders leave them.
                txtLetra = renglon.Cells["dgvcLetraEnc"].Value.ToString().Trim();

                txtTamanio = float.Parse(renglon.Cells["dgvcTamanioEnc"].Value.ToString());

                txtUnidades = renglon.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();

                txtEstilo = renglon.Cells["dgvcEstiloEnc"].Value.ToString().Trim();

                txtMargenIzqEnc = Convert.ToInt32(renglon.Cells["dgvcMargenEnc"].Value);

                // PadLeft takes a total width, not a count of spaces. "ABC" with margin 5 becomes
                // two spaces plus ABC, and text already 5 or more characters long gets no padding.
                txtTexto = renglon.Cells["dgvcTextoEnc"].Value.ToString().Trim().PadLeft(txtMargenIzqEnc);

                fontstyle = ClassDt.FontsStylev(txtEstilo);

                fontUnit = ClassDt.FontsUnitsv(txtUnidades);

                // Each row gets its own Font, built from the family name, size, and the style and
                // unit strings that ClassDt converts.
                printFont = new Font(txtLetra, txtTamanio, fontstyle, fontUnit);

                ev.Graphics.DrawString(txtTexto, printFont, Brushes.Black, x, y, new StringFormat());

                // Moves down by this font's line height on the printer Graphics, so larger sizes
                // take more vertical space.
                y += printFont.GetHeight(ev.Graphics);
            }

            foreach (DataGridViewRow renglon in dgvCuerpo.Rows) {

                string txtLetra;
                float txtTamanio;
                string txtUnidades;
                string txtEstilo;
                int txtMargenIzqEnc;
                string txtTexto;
                FontStyle fontstyle;
                GraphicsUnit fontUnit;

                // Body rows print the template text held in dgvcTextoRC with the row's font
                // settings. The area name in dgvcAreaRC is not printed.
                txtLetra = renglon.Cells["dgvcLetraRC"].Value.ToString().Trim();

                txtTamanio = float.Parse(renglon.Cells["dgvcTamanioRC"].Value.ToString());

                txtUnidades = renglon.Cells["dgvcUnidadesRC"].Value.ToString().Trim();

                txtEstilo = renglon.Cells["dgvcEstiloRC"].Value.ToString().Trim();

                txtMargenIzqEnc = Convert.ToInt32(renglon.Cells["dgvcMargenRC"].Value);

                txtTexto = renglon.Cells["dgvcTextoRC"].Value.ToString().Trim().PadLeft(txtMargenIzqEnc);

                fontstyle = ClassDt.FontsStylev(txtEstilo);

                fontUnit = ClassDt.FontsUnitsv(txtUnidades);

                printFont = new Font(txtLetra, txtTamanio, fontstyle, fontUnit);

                ev.Graphics.DrawString(txtTexto, printFont, Brushes.Black, x, y, new StringFormat());

                y += printFont.GetHeight(ev.Graphics);
            }

            // This extra 20 unit gap appears only between body and footer. Header and body follow
            // each other directly.
            y += 20;

            foreach (DataGridViewRow renglon in dgvPie.Rows) {

                string txtLetra;
                float txtTamanio;
                string txtUnidades;
                string txtEstilo;
                int txtMargenIzqEnc;
                string txtTexto;
                FontStyle fontstyle;
                GraphicsUnit fontUnit;

                txtLetra = renglon.Cells["dgvcLetraPie"].Value.ToString().Trim();

                txtTamanio = float.Parse(renglon.Cells["dgvcTamanioPie"].Value.ToString());

                txtUnidades = renglon.Cells["dgvcUnidadesPie"].Value.ToString().Trim();

                txtEstilo = renglon.Cells["dgvcEstiloPie"].Value.ToString().Trim();

                txtMargenIzqEnc = Convert.ToInt32(renglon.Cells["dgvcMargenPie"].Value);

                txtTexto = renglon.Cells["dgvcTextoPie"].Value.ToString().Trim().PadLeft(txtMargenIzqEnc);

                fontstyle = ClassDt.FontsStylev(txtEstilo);

                fontUnit = ClassDt.FontsUnitsv(txtUnidades);

                printFont = new Font(txtLetra, txtTamanio, fontstyle, fontUnit);

                ev.Graphics.DrawString(txtTexto, printFont, Brushes.Black, x, y, new StringFormat());

                y += printFont.GetHeight(ev.Graphics);
            }

            // Only one page is ever produced. The paper set up in ProbarImpresora is long enough
            // to hold the whole ticket.
            ev.HasMorePages = false;
        }

        /// <summary>
        /// One-time setup after the form is shown. It creates ClassO, empties the label, hooks the
        /// combo's wheel handler, binds the combo to the company's sucursales with the current one
        /// selected, loads that sucursal, and leaves focus on the header grid.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new ZalviVan.claseMireDor(1);

            lblColumna.Text = string.Empty;

            lblColumna.Focus();

            DeshabilitarMouseWheel();

            // DisplayMember and ValueMember are set before DataSource, so binding uses suc_nombre
            // as the text and suc_id as SelectedValue, which CargarInfo converts to the integer
            // id.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            cbSucursales.SelectedValue = ClassO.IdSucursal;

            // Called explicitly because the SelectedValueChanged handler loads only when the combo
            // is the active control.
            CargarInfo();

            dgvEncabezado.Focus();
        }

        /// <summary>
        /// Attaches ClassAb.combobox_MouseWheel to the combo's MouseWheel event; that shared
        /// handler decides what wheel input does. It is called once from Inicializar, because every
        /// call would add another subscription.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            this.cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        /// <summary>
        /// Replaces the stored format of the selected sucursal with the grids' current contents.
        /// After confirmation it deletes the old rows, inserts header, body and footer rows in
        /// display order, optionally stores a logo, synchronizes, reports success and closes. If
        /// the confirmation is declined, nothing is written and the form stays open.
        /// </summary>
        private void GuardarFormatoTicket()
        {
            bool respuesta = ValidarTodo();
            if (respuesta) {

                // The target sucursal is the one shown in the combo at save time, which is also
                // the one whose formats were last loaded.
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                // Each insert uses the id fetched just before it, and a new id is fetched after
                // it. Rows therefore get successive ids from ClassTic in the order written, header
                // first and footer last.
                long idconsecutivo = ClassTic.SiguienteConsecutivoFacturacion();

                // Deleting first makes the save a full replacement: lines removed from a grid
                // disappear from storage, and saving twice does not duplicate lines.
                ClassTic.DeleteFormatoFacturacion(idsucursal);

                foreach (DataGridViewRow renglon in dgvEncabezado.Rows) {

                    string txtTexto;
                    string txtLetra;
                    string txtTamanio;
                    string txtUnidades;
                    string txtEstilo;
                    string txtMargenIzq;
                    string txtColumnas;

                    // Trimming strips the margin padding that RefreshTextoSingle added for
                    // display. The margin itself is stored in its own column.
                    txtTexto = renglon.Cells["dgvcTextoEnc"].Value.ToString().Trim();
                    txtLetra = renglon.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                    txtTamanio = renglon.Cells["dgvcTamanioEnc"].Value.ToString().Trim();
                    txtUnidades = renglon.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                    txtEstilo = renglon.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                    txtMargenIzq = renglon.Cells["dgvcMargenEnc"].Value.ToString().Trim();
                    txtColumnas = renglon.Cells["dgvcColumnasEnc"].Value.ToString().Trim();

                    // Header and footer text is stored centered for 40 characters.
                    // ReciboEncabezado and ReciboPie trim it when reading it back, so repeated
                    // saves do not keep adding spaces.
                    txtTexto = Centrar(txtTexto);

                    // The last argument tags the section. The loaders read rows back with the same
                    // three tags: "encabezado", "cuerpo" and "pie".
                    ClassTic.InsertFormatoFacturacion(idconsecutivo, idsucursal, txtTexto, txtLetra, txtTamanio, txtEstilo, txtUnidades, txtMargenIzq, txtColumnas, "encabezado");

                    idconsecutivo = ClassTic.SiguienteConsecutivoFacturacion();
                }

                foreach (DataGridViewRow renglon in dgvCuerpo.Rows) {

                    string txtTexto;
                    string txtLetra;
                    string txtTamanio;
                    string txtUnidades;
                    string txtEstilo;
                    string txtMargenIzq;
                    string txtColumnas;

                    // For body rows the area name, not dgvcTextoRC, is stored as the text.
                    // ReciboCuerpo matches saved rows to template rows by this value, and the
                    // body's display text always comes from the template.
                    txtTexto = renglon.Cells["dgvcAreaRC"].Value.ToString().Trim();
                    txtLetra = renglon.Cells["dgvcLetraRC"].Value.ToString().Trim();
                    txtTamanio = renglon.Cells["dgvcTamanioRC"].Value.ToString().Trim();
                    txtUnidades = renglon.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                    txtEstilo = renglon.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                    txtMargenIzq = renglon.Cells["dgvcMargenRC"].Value.ToString().Trim();
                    txtColumnas = renglon.Cells["dgvcColumnasRC"].Value.ToString().Trim();

                    ClassTic.InsertFormatoFacturacion(idconsecutivo, idsucursal, txtTexto, txtLetra, txtTamanio, txtEstilo, txtUnidades, txtMargenIzq, txtColumnas, "cuerpo");

                    idconsecutivo = ClassTic.SiguienteConsecutivoFacturacion();
                }

                foreach (DataGridViewRow renglon in dgvPie.Rows) {

                    string txtTexto;
                    string txtLetra;
                    string txtTamanio;
                    string txtUnidades;
                    string txtEstilo;
                    string txtMargenIzq;
                    string txtColumnas;

                    txtTexto = renglon.Cells["dgvcTextoPie"].Value.ToString().Trim();
                    txtLetra = renglon.Cells["dgvcLetraPie"].Value.ToString().Trim();
                    txtTamanio = renglon.Cells["dgvcTamanioPie"].Value.ToString().Trim();
                    txtUnidades = renglon.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                    txtEstilo = renglon.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                    txtMargenIzq = renglon.Cells["dgvcMargenPie"].Value.ToString().Trim();
                    txtColumnas = renglon.Cells["dgvcColumnasPie"].Value.ToString().Trim();

                    txtTexto = Centrar(txtTexto);

                    ClassTic.InsertFormatoFacturacion(idconsecutivo, idsucursal, txtTexto, txtLetra, txtTamanio, txtEstilo, txtUnidades, txtMargenIzq, txtColumnas, "pie");

                    idconsecutivo = ClassTic.SiguienteConsecutivoFacturacion();
                }

                byte[] logotipoRuta;

                // A zero-length array means there is no logo to store, and it stays that way if
                // any step in the try block throws.
                logotipoRuta = new byte[0];

                // Only a logo picked in this session is written. An empty path leaves whatever
                // logo is already stored in place.
                if (_RutaLogotipo.Length > 0) {
                    try {
                        // IMAGEN ORIGINAL.

                        Image _imaLogotipo = Image.FromFile(_RutaLogotipo);

                        // Images 300 or more wide or tall go through ClassAb.ImgScale with 300 by
                        // 300 limits and are saved as JPEG in the application folder. The path is
                        // then redirected there, so the stored bytes come from the scaled copy.
                        // Smaller images are stored as the bytes of the original file.
                        if ((_imaLogotipo.Width >= 300) || (_imaLogotipo.Height >= 300)) {

                            _RutaLogotipo = Application.StartupPath + "\\" + "imglogotipoticket.jpg";

                            using (Image _imaNueva = ClassAb.ImgScale(_imaLogotipo, 300, 300)) {
                                _imaNueva.Save(_RutaLogotipo, ImageFormat.Jpeg);
                            }
                        }

                        // If loading, scaling or reading throws, an alert is shown and
                        // logotipoRuta stays a zero-length array, so the stored logo is kept.
                        logotipoRuta = ClassAb.FileToByteArray(_RutaLogotipo);
                    } catch (Exception) {
                        Alerta(ZalviVan.TipoAlerta.Advertencia, "LOGOTIPO", "NO SE PUDO GUARDAR EL LOGOTIPO");
                    };

                    // The logo gets its own id from ClassSuc, is written against the sucursal, and
                    // is synchronized under EMPRESAS, separately from the format rows.
                    if (logotipoRuta.Length > 0) {
                        long idguardarlogotipo;

                        idguardarlogotipo = ClassSuc.SiguienteConsecutivo();

                        ClassSuc.UpdateLogotipo(idguardarlogotipo, idsucursal, logotipoRuta);

                        SincronizarDB("EMPRESAS");
                    }
                }

                // Synchronizes the format rows once all of them are written. It runs whether or
                // not a logo was stored.
                SincronizarDB("FORMATO FACTURACION");

                Alerta(ZalviVan.TipoAlerta.Exito, "RECIBOS", "FORMATO MODIFICADO");

                // The form closes after the success alert, so further edits need the form
                // reopened, which reloads the stored format.
                Close();
            }
        }

        /// <summary>
        /// Refills the body grid from ClassDt.FormatoReciboFacturacionv, one row per area with its
        /// default text and font settings, then selects the first area cell. The final Rows[0]
        /// access needs the template to contain at least one row.
        /// </summary>
        private void ResetCuerpo()
        {
            dgvCuerpo.Rows.Clear();

            // The template defines which body areas exist. Saved body rows only restyle these rows
            // and never add new ones.
            DataTable table = ClassDt.FormatoReciboFacturacionv();

            foreach (DataRow data in table.Rows) {

                string txtArea;
                string txtLetra;
                string txtTamanio;
                string txtUnidades;
                string txtEstilo;
                string txtMargenIzq;
                string txtColumnas;
                string txtTexto;

                txtArea = data["for_area"].ToString().Trim();
                txtLetra = data["for_letra"].ToString().Trim();
                txtTamanio = data["for_tamanio"].ToString().Trim();
                txtUnidades = data["for_unidades"].ToString().Trim();
                txtEstilo = data["for_estilo"].ToString().Trim();
                txtMargenIzq = data["for_margenizq"].ToString().Trim();
                txtColumnas = data["for_columnas"].ToString().Trim();
                txtTexto = data["for_texto"].ToString().Trim();

                // Rows.Add(1) appends one empty row. Its index is RowCount - 1 because
                // AllowUserToAddRows is off, so no placeholder row follows it.
                dgvCuerpo.Rows.Add(1);

                int nRow;

                nRow = dgvCuerpo.RowCount - 1;

                dgvCuerpo.Rows[nRow].Cells["dgvcAreaRC"].Value = txtArea;
                dgvCuerpo.Rows[nRow].Cells["dgvcLetraRC"].Value = txtLetra;
                dgvCuerpo.Rows[nRow].Cells["dgvcTamanioRC"].Value = txtTamanio;
                dgvCuerpo.Rows[nRow].Cells["dgvcUnidadesRC"].Value = txtUnidades;
                dgvCuerpo.Rows[nRow].Cells["dgvcEstiloRC"].Value = txtEstilo;
                dgvCuerpo.Rows[nRow].Cells["dgvcMargenRC"].Value = txtMargenIzq;
                dgvCuerpo.Rows[nRow].Cells["dgvcColumnasRC"].Value = txtColumnas;
                dgvCuerpo.Rows[nRow].Cells["dgvcTextoRC"].Value = txtTexto;
            }

            dgvCuerpo.ClearSelection();
            dgvCuerpo.Rows[0].Cells["dgvcAreaRC"].Selected = true;
        }

        /// <summary>
        /// Loads everything for the sucursal chosen in the combo: the three grids from the saved
        /// formats, then the sucursal record with its logo. The wait cursor covers these reads.
        /// </summary>
        private void CargarInfo()
        {
            this.Cursor = Cursors.WaitCursor;

            // SelectedValue is the bound suc_id, and the same integer id is passed to all four
            // loaders so they stay on one sucursal.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);

            ReciboEncabezado(idsucursal);

            ReciboCuerpo(idsucursal);

            ReciboPie(idsucursal);

            CargarSucursal(idsucursal);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Replaces the header grid with the rows saved for the sucursal under the "encabezado"
        /// tag, in the order the table returns them.
        /// </summary>
        private void ReciboEncabezado(int idsucursal)
        {
            // Rows come back as text columns named for_*, the same fields GuardarFormatoTicket
            // writes.
            DataTable ta = ClassTicLoc.LeerFormatoFacturacion(idsucursal, "encabezado");

            bool hasRows;

            hasRows = ClassAb.DatatableWhithRows(ta);

            // Cleared before the row check, so a sucursal with no saved header shows an empty grid
            // rather than the previous sucursal's lines.
            dgvEncabezado.Rows.Clear();

            if (hasRows) {
                foreach (DataRow data in ta.Rows) {

                    string txtTexto;
                    string txtLetra;
                    string txtTamanio;
                    string txtUnidades;
                    string txtEstilo;
                    string txtMargenIzq;
                    string txtColumnas;

                    txtTexto = data["for_texto"].ToString().Trim();
                    txtLetra = data["for_letra"].ToString().Trim();
                    txtTamanio = data["for_tamanio"].ToString().Trim();
                    txtUnidades = data["for_unidades"].ToString().Trim();
                    txtEstilo = data["for_estilo"].ToString().Trim();
                    txtMargenIzq = data["for_margenizq"].ToString().Trim();
                    txtColumnas = data["for_columnas"].ToString().Trim();

                    dgvEncabezado.Rows.Add(1);

                    int nRow;

                    nRow = dgvEncabezado.RowCount - 1;

                    dgvEncabezado.Rows[nRow].Cells["dgvcTextoEnc"].Value = txtTexto;
                    dgvEncabezado.Rows[nRow].Cells["dgvcLetraEnc"].Value = txtLetra;
                    dgvEncabezado.Rows[nRow].Cells["dgvcTamanioEnc"].Value = txtTamanio;
                    dgvEncabezado.Rows[nRow].Cells["dgvcUnidadesEnc"].Value = txtUnidades;
                    dgvEncabezado.Rows[nRow].Cells["dgvcEstiloEnc"].Value = txtEstilo;
                    dgvEncabezado.Rows[nRow].Cells["dgvcMargenEnc"].Value = txtMargenIzq;
                    dgvEncabezado.Rows[nRow].Cells["dgvcColumnasEnc"].Value = txtColumnas;

                    // Applies the row's font to its text cell and pads the text by its margin, so
                    // the grid shows each line close to how it prints.
                    RefreshTextoSingle(tpEncabezado.Name, nRow);
                }

                // The first text cell is selected so the label and the F6 and F7 commands have a
                // cell to act on. This runs only when rows exist, since Rows[0] is read.
                dgvEncabezado.Focus();

                dgvEncabezado.ClearSelection();
                dgvEncabezado.Rows[0].Cells["dgvcTextoEnc"].Selected = true;
            }
        }

        /// <summary>
        /// Rebuilds the body from the template, then copies saved font, size, units, style, margin
        /// and columns onto the template row whose area equals the saved text. The template's
        /// display text is kept, because only the settings columns are written.
        /// </summary>
        private void ReciboCuerpo(int idsucursal)
        {
            ResetCuerpo();

            // ResetCuerpo runs before the read, so a sucursal with no saved body still shows every
            // template area with its defaults.
            DataTable ta = ClassTicLoc.LeerFormatoFacturacion(idsucursal, "cuerpo");

            bool hasRows;

            hasRows = ClassAb.DatatableWhithRows(ta);

            if (hasRows) {
                foreach (DataRow data in ta.Rows) {

                    string txtArea;
                    string txtLetra;
                    string txtTamanio;
                    string txtUnidades;
                    string txtEstilo;
                    string txtMargenIzq;
                    string txtColumnas;

                    // These values are not trimmed, so the saved text must equal the template area
                    // name exactly. GuardarFormatoTicket saves the trimmed area name, and
                    // ResetCuerpo fills trimmed names.
                    txtArea = data["for_texto"].ToString();
                    txtLetra = data["for_letra"].ToString();
                    txtTamanio = data["for_tamanio"].ToString();
                    txtUnidades = data["for_unidades"].ToString();
                    txtEstilo = data["for_estilo"].ToString();
                    txtMargenIzq = data["for_margenizq"].ToString();
                    txtColumnas = data["for_columnas"].ToString();

                    int nRow = 0;

                    foreach (DataGridViewRow renglon in dgvCuerpo.Rows) {

                        string txtAreaDGV;

                        txtAreaDGV = renglon.Cells["dgvcAreaRC"].Value.ToString();

                        if (txtArea == txtAreaDGV) {
                            nRow = renglon.Index;
                            break;
                        }
                    }

                    dgvCuerpo.Rows[nRow].Cells["dgvcLetraRC"].Value = txtLetra;
                    dgvCuerpo.Rows[nRow].Cells["dgvcTamanioRC"].Value = txtTamanio;
                    dgvCuerpo.Rows[nRow].Cells["dgvcUnidadesRC"].Value = txtUnidades;
                    dgvCuerpo.Rows[nRow].Cells["dgvcEstiloRC"].Value = txtEstilo;
                    dgvCuerpo.Rows[nRow].Cells["dgvcMargenRC"].Value = txtMargenIzq;
                    dgvCuerpo.Rows[nRow].Cells["dgvcColumnasRC"].Value = txtColumnas;

                    // Only the matched row is refreshed, since it is the only row whose font
                    // settings changed in this pass.
                    RefreshTextoSingle(tpCuerpo.Name, nRow);
                }

                // Reselects the first area cell after the overlay, as ResetCuerpo did.
                dgvCuerpo.ClearSelection();
                dgvCuerpo.Rows[0].Cells["dgvcAreaRC"].Selected = true;
            }
        }

        /// <summary>
        /// Footer counterpart of ReciboEncabezado under the "pie" tag. It clears first, so an empty
        /// result leaves an empty grid, and unlike the header loader it does not move focus.
        /// </summary>
        private void ReciboPie(int idsucursal)
        {
            DataTable ta = ClassTicLoc.LeerFormatoFacturacion(idsucursal, "pie");

            bool hasRows;

            hasRows = ClassAb.DatatableWhithRows(ta);

            dgvPie.Rows.Clear();

            if (hasRows) {
                foreach (DataRow data in ta.Rows) {

                    string txtTexto;
                    string txtLetra;
                    string txtTamanio;
                    string txtUnidades;
                    string txtEstilo;
                    string txtMargenIzq;
                    string txtColumnas;

                    txtTexto = data["for_texto"].ToString().Trim();
                    txtLetra = data["for_letra"].ToString().Trim();
                    txtTamanio = data["for_tamanio"].ToString().Trim();
                    txtUnidades = data["for_unidades"].ToString().Trim();
                    txtEstilo = data["for_estilo"].ToString().Trim();
                    txtMargenIzq = data["for_margenizq"].ToString().Trim();
                    txtColumnas = data["for_columnas"].ToString().Trim();

                    dgvPie.Rows.Add(1);

                    int nRow;

                    nRow = dgvPie.RowCount - 1;

                    dgvPie.Rows[nRow].Cells["dgvcTextoPie"].Value = txtTexto;
                    dgvPie.Rows[nRow].Cells["dgvcLetraPie"].Value = txtLetra;
                    dgvPie.Rows[nRow].Cells["dgvcTamanioPie"].Value = txtTamanio;
                    dgvPie.Rows[nRow].Cells["dgvcUnidadesPie"].Value = txtUnidades;
                    dgvPie.Rows[nRow].Cells["dgvcEstiloPie"].Value = txtEstilo;
                    dgvPie.Rows[nRow].Cells["dgvcMargenPie"].Value = txtMargenIzq;
                    dgvPie.Rows[nRow].Cells["dgvcColumnasPie"].Value = txtColumnas;

                    RefreshTextoSingle(tpPie.Name, nRow);
                }

                dgvPie.ClearSelection();
                dgvPie.Rows[0].Cells["dgvcTextoPie"].Selected = true;
            }
        }

        /// <summary>
        /// Replaces ClassSucLoc with the record of the given sucursal and shows its stored logo. A
        /// null Logotipo leaves the picture box showing only its designer background image.
        /// </summary>
        private void CargarSucursal(int idsucursal)
        {
            ClassSucLoc = new ZalviVan.claseSucursalesaLocal(idsucursal);

            this.pbLogotipo.Image = ClassSucLoc.Logotipo;
        }

        /// <summary>
        /// Adds a line to the header or footer grid of the selected tab through the editor dialog.
        /// On the body tab it does nothing, because body lines are the template areas.
        /// </summary>
        private void Nuevo()
        {
            Seleccionado = false;
            string txtTabName;

            // Every command switches on tab page Names set in the designer, so renaming a tab page
            // silently disables the commands for it.
            txtTabName = tabControl1.SelectedTab.Name;

            switch (txtTabName) {
                case "tpEncabezado":
                    // While open, the dialog is registered as owned by this form, and Ventana
                    // tells it which screen it is serving. Its result comes back through this
                    // form's public properties.
                    using (frmEditarFormatoTickets frm = new frmEditarFormatoTickets()) {
                        AddOwnedForm(frm);
                        frm.Ventana = "facturacion";
                        frm.ShowDialog();
                        RemoveOwnedForm(frm);
                    }
                    if (Seleccionado) {

                        dgvEncabezado.Rows.Add(1);

                        int nRow;

                        nRow = dgvEncabezado.RowCount - 1;

                        dgvEncabezado.Rows[nRow].Cells["dgvcTextoEnc"].Value = Texto;
                        dgvEncabezado.Rows[nRow].Cells["dgvcLetraEnc"].Value = Letra;
                        // New lines start at size 10, margin 0 and 40 columns. Only the text,
                        // font, units and style come from the dialog.
                        dgvEncabezado.Rows[nRow].Cells["dgvcTamanioEnc"].Value = 10;
                        dgvEncabezado.Rows[nRow].Cells["dgvcUnidadesEnc"].Value = Unidades;
                        dgvEncabezado.Rows[nRow].Cells["dgvcEstiloEnc"].Value = Estilo;
                        dgvEncabezado.Rows[nRow].Cells["dgvcMargenEnc"].Value = 0;
                        dgvEncabezado.Rows[nRow].Cells["dgvcColumnasEnc"].Value = 40;

                        // With LetraTodo set, the chosen font overwrites every header row,
                        // including the new one. EstiloTodo and UnidadesTodo do the same for style
                        // and units.
                        if (LetraTodo) {
                            foreach (DataGridViewRow renglon in dgvEncabezado.Rows) {
                                renglon.Cells["dgvcLetraEnc"].Value = Letra;
                            }
                        }

                        if (EstiloTodo) {
                            foreach (DataGridViewRow renglon in dgvEncabezado.Rows) {
                                renglon.Cells["dgvcEstiloEnc"].Value = Estilo;
                            }
                        }

                        if (UnidadesTodo) {
                            foreach (DataGridViewRow renglon in dgvEncabezado.Rows) {
                                renglon.Cells["dgvcUnidadesEnc"].Value = Unidades;
                            }
                        }

                        RefreshTextoEncabezado();
                    }
                    break;
                case "tpCuerpo":
                    break;
                case "tpPie":
                    using (frmEditarFormatoTickets frm = new frmEditarFormatoTickets()) {
                        AddOwnedForm(frm);
                        frm.Ventana = "facturacion";
                        frm.ShowDialog();
                        RemoveOwnedForm(frm);
                    }
                    // Footer branch follows the same steps and defaults as the header branch
                    // above.
                    if (Seleccionado) {
                        dgvPie.Rows.Add(1);

                        int nRow;

                        nRow = dgvPie.RowCount - 1;

                        dgvPie.Rows[nRow].Cells["dgvcTextoPie"].Value = Texto;
                        dgvPie.Rows[nRow].Cells["dgvcLetraPie"].Value = Letra;
                        dgvPie.Rows[nRow].Cells["dgvcTamanioPie"].Value = 10;
                        dgvPie.Rows[nRow].Cells["dgvcUnidadesPie"].Value = Unidades;
                        dgvPie.Rows[nRow].Cells["dgvcEstiloPie"].Value = Estilo;
                        dgvPie.Rows[nRow].Cells["dgvcMargenPie"].Value = 0;
                        dgvPie.Rows[nRow].Cells["dgvcColumnasPie"].Value = 40;

                        if (LetraTodo) {
                            foreach (DataGridViewRow renglon in dgvPie.Rows) {
                                renglon.Cells["dgvcLetraPie"].Value = Letra;
                            }
                        }

                        if (EstiloTodo) {
                            foreach (DataGridViewRow renglon in dgvPie.Rows) {
                                renglon.Cells["dgvcEstiloPie"].Value = Estilo;
                            }
                        }

                        if (UnidadesTodo) {
                            foreach (DataGridViewRow renglon in dgvPie.Rows) {
                                renglon.Cells["dgvcUnidadesPie"].Value = Unidades;
                            }
                        }

                        RefreshTextoPie();
                    }
                    break;
            }
        }

        /// <summary>
        /// Edits the selected row of the active grid through the same dialog, pre-filled with the
        /// row's text, font, units and style and with Modificar set. Size, margin and columns are
        /// never touched here; SumarRestarValores steps them.
        /// </summary>
        private void Modificar()
        {
            Seleccionado = false;
            string txtTabName;

            txtTabName = tabControl1.SelectedTab.Name;

            switch (txtTabName) {
                case "tpEncabezado":

                    bool hasCells;

                    // ClassAb.GridWhithCellsSel gates the SelectedCells[0] read below, so with no
                    // selection the command does nothing.
                    hasCells = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);

                    if (hasCells) {

                        int renglon;
                        string txtTexto;
                        string txtLetra;
                        string txtUnidades;
                        string txtEstilo;

                        // The row edited is that of the selected cell. The dialog result is
                        // written back to this same row index after the dialog closes.
                        renglon = dgvEncabezado.SelectedCells[0].RowIndex;

                        txtTexto = dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value.ToString();
                        txtLetra = dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value.ToString();
                        txtUnidades = dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value.ToString();
                        txtEstilo = dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value.ToString();

                        using (frmEditarFormatoTickets frm = new frmEditarFormatoTickets()) {
                            AddOwnedForm(frm);
                            frm.Texto = txtTexto;
                            frm.Letra = txtLetra;
                            frm.Unidades = txtUnidades;
                            frm.Estilo = txtEstilo;
                            frm.Modificar = true;
                            frm.Ventana = "facturacion";
                            frm.ShowDialog();
                            RemoveOwnedForm(frm);
                        }

                        if (Seleccionado) {
                            dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value = Texto;
                            dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value = Letra;
                            dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value = Unidades;
                            dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value = Estilo;

                            if (LetraTodo) {
                                foreach (DataGridViewRow rowIva in dgvEncabezado.Rows) {
                                    rowIva.Cells["dgvcLetraEnc"].Value = Letra;
                                }
                            }

                            if (EstiloTodo) {
                                foreach (DataGridViewRow rowIva in dgvEncabezado.Rows) {
                                    rowIva.Cells["dgvcEstiloEnc"].Value = Estilo;
                                }
                            }

                            if (UnidadesTodo) {
                                foreach (DataGridViewRow rowIva in dgvEncabezado.Rows) {
                                    rowIva.Cells["dgvcUnidadesEnc"].Value = Unidades;
                                }
                            }

                            RefreshTextoEncabezado();
                        }
                    }
                    break;
                case "tpCuerpo":

                    bool hasCellsIvaEdit;

                    hasCellsIvaEdit = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);

                    if (hasCellsIvaEdit) {

                        int renglon;
                        string txtTexto;
                        string txtArea;
                        string txtLetra;
                        string txtUnidades;
                        string txtEstilo;

                        // The body row is chosen the same way, from the single selected cell kept
                        // by dgvCuerpo_CellEnter.
                        renglon = dgvCuerpo.SelectedCells[0].RowIndex;

                        txtTexto = dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value.ToString();
                        txtArea = dgvCuerpo.Rows[renglon].Cells["dgvcAreaRC"].Value.ToString();
                        txtLetra = dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value.ToString();
                        txtUnidades = dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value.ToString();
                        txtEstilo = dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value.ToString();

                        using (frmEditarFormatoTickets frm = new frmEditarFormatoTickets()) {
                            AddOwnedForm(frm);
                            // For the body, the area name is passed too and Cuerpo is set. On
                            // return only font, units and style are written back, so the template
                            // text and area stay unchanged.
                            frm.Areaa = txtArea;
                            frm.Texto = txtTexto;
                            frm.Letra = txtLetra;
                            frm.Unidades = txtUnidades;
                            frm.Estilo = txtEstilo;
                            frm.Modificar = true;
                            frm.Cuerpo = true;
                            frm.Ventana = "facturacion";
                            frm.ShowDialog();
                            RemoveOwnedForm(frm);
                        }

                        if (Seleccionado) {
                            dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value = Letra;
                            dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value = Unidades;
                            dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value = Estilo;

                            if (LetraTodo) {
                                foreach (DataGridViewRow rowIvasCuerpo in dgvCuerpo.Rows) {
                                    rowIvasCuerpo.Cells["dgvcLetraRC"].Value = Letra;
                                }
                            }

                            if (EstiloTodo) {
                                foreach (DataGridViewRow rowIvasCuerpo in dgvCuerpo.Rows) {
                                    rowIvasCuerpo.Cells["dgvcEstiloRC"].Value = Estilo;
                                }
                            }

                            if (UnidadesTodo) {
                                foreach (DataGridViewRow rowIvasCuerpo in dgvCuerpo.Rows) {
                                    rowIvasCuerpo.Cells["dgvcUnidadesRC"].Value = Unidades;
                                }
                            }

                            RefreshTextoCuerpo();
                        }
                    }
                    break;
                case "tpPie":

                    bool hasCellsTotales;

                    hasCellsTotales = ClassAb.GridWhithCellsSel(dgvPie, 0);

                    if (hasCellsTotales) {

                        int renglon;
                        string txtTexto;
                        string txtLetra;
                        string txtUnidades;
                        string txtEstilo;

                        renglon = dgvPie.SelectedCells[0].RowIndex;

                        txtTexto = dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value.ToString();
                        txtLetra = dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value.ToString();
                        txtUnidades = dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value.ToString();
                        txtEstilo = dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value.ToString();

                        using (frmEditarFormatoTickets frm = new frmEditarFormatoTickets()) {
                            AddOwnedForm(frm);
                            frm.Texto = txtTexto;
                            frm.Letra = txtLetra;
                            frm.Unidades = txtUnidades;
                            frm.Estilo = txtEstilo;
                            frm.Modificar = true;
                            frm.Ventana = "facturacion";
                            frm.ShowDialog();
                            RemoveOwnedForm(frm);
                        }

                        if (Seleccionado) {
                            dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value = Texto;
                            dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value = Letra;
                            dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value = Unidades;
                            dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value = Estilo;

                            if (LetraTodo) {
                                foreach (DataGridViewRow rowIvasTotales in dgvPie.Rows) {
                                    rowIvasTotales.Cells["dgvcLetraPie"].Value = Letra;
                                }
                            }

                            if (EstiloTodo) {
                                foreach (DataGridViewRow rowIvasTotales in dgvPie.Rows) {
                                    rowIvasTotales.Cells["dgvcEstiloPie"].Value = Estilo;
                                }
                            }

                            if (UnidadesTodo) {
                                foreach (DataGridViewRow rowIvasTotales in dgvPie.Rows) {
                                    rowIvasTotales.Cells["dgvcUnidadesPie"].Value = Unidades;
                                }
                            }

                            RefreshTextoPie();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Removes the selected header or footer line; body lines cannot be removed. There is no
        /// confirmation, and storage changes only when the format is saved.
        /// </summary>
        private void Borrar()
        {
            string txtTabName;

            txtTabName = tabControl1.SelectedTab.Name;

            switch (txtTabName) {
                case "tpEncabezado":

                    bool hasCellsEnc;

                    hasCellsEnc = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);

                    if (hasCellsEnc) {
                        int renglon;

                        renglon = dgvEncabezado.SelectedCells[0].RowIndex;

                        // Removing a row moves the current cell and can raise CellEnter. The
                        // handler is detached for the removal and reattached straight after, so
                        // dgvEncabezado_CellEnter does not run while rows shift.
                        dgvEncabezado.CellEnter -= new DataGridViewCellEventHandler(this.dgvEncabezado_CellEnter);
                        dgvEncabezado.Rows.RemoveAt(renglon);
                        dgvEncabezado.CellEnter += new DataGridViewCellEventHandler(this.dgvEncabezado_CellEnter);
                    }
                    break;
                case "tpCuerpo":
                    break;
                case "tpPie":

                    bool hasCellsPie;

                    hasCellsPie = ClassAb.GridWhithCellsSel(dgvPie, 0);

                    if (hasCellsPie) {
                        int renglon;

                        renglon = dgvPie.SelectedCells[0].RowIndex;

                        // Same detach and reattach around the footer row removal.
                        dgvPie.CellEnter -= new DataGridViewCellEventHandler(this.dgvPie_CellEnter);
                        dgvPie.Rows.RemoveAt(renglon);
                        dgvPie.CellEnter += new DataGridViewCellEventHandler(this.dgvPie_CellEnter);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the peripherals menu modally. Nothing here reloads afterwards, but ProbarImpresora
        /// reads the printer settings fresh on every call.
        /// </summary>
        private void Perifericos()
        {
            using (frmMenuPerifericos frm = new frmMenuPerifericos()) {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Test-prints the grids as they are now, unsaved edits included, on the printer named by
        /// ImpresoraT1 for the selected sucursal.
        /// </summary>
        private void ProbarImpresora()
        {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);

            ClassImpreLoc = new ZalviVan.claseSucursalesImpresorasLocal(idsucursal);

            bool hasImpresora;
            // A blank printer name means nothing is printed and no cut is sent.
            hasImpresora = ClassImpreLoc.ImpresoraT1.Trim().Length > 0;

            if (hasImpresora) {
                using (PrintDocument pd = new PrintDocument()) {
                    pd.PrinterSettings.PrinterName = ClassImpreLoc.ImpresoraT1;
                    pd.DocumentName = "Versatil";
                    // PaperSize uses hundredths of an inch, so this page is 3.14 inches wide and
                    // 80 inches long. With zero margins, pd_PrintPage draws from the paper's
                    // top-left corner.
                    pd.DefaultPageSettings.PaperSize = new PaperSize("MyPaper", 314, 8000);
                    pd.DefaultPageSettings.Margins.Bottom = 0;
                    pd.DefaultPageSettings.Margins.Top = 0;
                    pd.DefaultPageSettings.Margins.Left = 0;
                    pd.DefaultPageSettings.Margins.Right = 0;
                    pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                    // Print is synchronous: pd_PrintPage has drawn the single page before the cut
                    // command below is sent.
                    pd.Print();
                }

                // The printer name and CortarT1 are both passed on; whether and how the paper is
                // cut is decided inside ClassA.CortarTicket.
                ClassA.CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
            }
        }

        /// <summary>
        /// Appends a blank spacer line to the header or footer with default settings: Arial, size
        /// 10, Point units, Regular style, margin 0 and 40 columns. Every cell is filled, so
        /// printing, saving and refreshing, which read all cells through Value.ToString, can handle
        /// the row.
        /// </summary>
        private void RenglonVacio()
        {
            string txtTabName;

            txtTabName = tabControl1.SelectedTab.Name;

            switch (txtTabName) {
                case "tpEncabezado":
                    // CellEnter is detached while the row is added and filled, as in Borrar, so
                    // the entry handler does not fire on a half-filled row.
                    dgvEncabezado.CellEnter -= new DataGridViewCellEventHandler(this.dgvEncabezado_CellEnter);
                    dgvEncabezado.Rows.Add(1);
                    int nRow = dgvEncabezado.RowCount - 1;
                    dgvEncabezado.Rows[nRow].Cells["dgvcTextoEnc"].Value = string.Empty;
                    dgvEncabezado.Rows[nRow].Cells["dgvcLetraEnc"].Value = "Arial";
                    dgvEncabezado.Rows[nRow].Cells["dgvcTamanioEnc"].Value = 10;
                    dgvEncabezado.Rows[nRow].Cells["dgvcUnidadesEnc"].Value = "Point";
                    dgvEncabezado.Rows[nRow].Cells["dgvcEstiloEnc"].Value = "Regular";
                    dgvEncabezado.Rows[nRow].Cells["dgvcMargenEnc"].Value = 0;
                    dgvEncabezado.Rows[nRow].Cells["dgvcColumnasEnc"].Value = 40;
                    dgvEncabezado.CellEnter += new DataGridViewCellEventHandler(this.dgvEncabezado_CellEnter);
                    break;
                case "tpCuerpo":
                    break;
                case "tpPie":
                    dgvPie.CellEnter -= new DataGridViewCellEventHandler(this.dgvPie_CellEnter);
                    dgvPie.Rows.Add(1);
                    int nRowIvasTotales = dgvPie.RowCount - 1;
                    dgvPie.Rows[nRowIvasTotales].Cells["dgvcTextoPie"].Value = string.Empty;
                    dgvPie.Rows[nRowIvasTotales].Cells["dgvcLetraPie"].Value = "Arial";
                    dgvPie.Rows[nRowIvasTotales].Cells["dgvcTamanioPie"].Value = 10;
                    dgvPie.Rows[nRowIvasTotales].Cells["dgvcUnidadesPie"].Value = "Point";
                    dgvPie.Rows[nRowIvasTotales].Cells["dgvcEstiloPie"].Value = "Regular";
                    dgvPie.Rows[nRowIvasTotales].Cells["dgvcMargenPie"].Value = 0;
                    dgvPie.Rows[nRowIvasTotales].Cells["dgvcColumnasPie"].Value = 40;
                    dgvPie.CellEnter += new DataGridViewCellEventHandler(this.dgvPie_CellEnter);
                    break;
            }
        }

        /// <summary>
        /// Shows in lblColumna which adjustable value the selected cell holds: TAMAÑO, MARGEN or
        /// COLUMNAS, the three columns SumarRestarValores changes. Any other column, no selection
        /// or an exception leaves the label empty.
        /// </summary>
        private void SetColumna()
        {
            lblColumna.Text = string.Empty;

            string txtTabName;

            txtTabName = tabControl1.SelectedTab.Name;

            switch (txtTabName) {
                case "tpEncabezado":

                    bool hasCellsEnc;

                    hasCellsEnc = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);

                    if (hasCellsEnc) {

                        // Any exception while reading the selection is swallowed, and the label
                        // keeps the empty text set at the top.
                        try {
                            int nColum = dgvEncabezado.SelectedCells[0].ColumnIndex;

                            string txtColum = dgvEncabezado.Columns[nColum].Name;

                            switch (txtColum) {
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
                                    lblColumna.Text = string.Empty;
                                    break;
                            }
                        } catch (Exception) {

                        }
                    }


                    break;
                case "tpCuerpo":

                    bool hasCellsIvaEdit;

                    hasCellsIvaEdit = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);

                    if (hasCellsIvaEdit) {
                        try {
                            int nColum = dgvCuerpo.SelectedCells[0].ColumnIndex;

                            string txtColum = dgvCuerpo.Columns[nColum].Name;

                            switch (txtColum) {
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
                                    lblColumna.Text = string.Empty;
                                    break;
                            }
                        } catch (Exception) {

                        }
                    }


                    break;
                case "tpPie":

                    bool hasCellsTotales;

                    hasCellsTotales = ClassAb.GridWhithCellsSel(dgvPie, 0);

                    if (hasCellsTotales) {
                        try {
                            int nColum = dgvPie.SelectedCells[0].ColumnIndex;

                            string txtColum = dgvPie.Columns[nColum].Name;

                            switch (txtColum) {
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
                                    lblColumna.Text = string.Empty;
                                    break;
                            }
                        } catch (Exception) {

                        }
                    }


                    break;
            }
        }

        /// <summary>
        /// Steps the selected cell's size, margin or column count by one, adding when sumar is true
        /// and subtracting when it is false, then refreshes that row. A selected cell in any other
        /// column changes nothing, but its row is still refreshed.
        /// </summary>
        private void SumarRestarValores(bool sumar)
        {
            string txtTabName;

            txtTabName = tabControl1.SelectedTab.Name;

            switch (txtTabName) {
                case "tpEncabezado":

                    bool hasCellsEnc;

                    hasCellsEnc = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);

                    if (hasCellsEnc) {

                        int nColumn;

                        int nRow;

                        string txtColum;

                        // Both the column and the row come from the single selected cell. The
                        // column's Name, not its index, decides which value is stepped.
                        nColumn = dgvEncabezado.SelectedCells[0].ColumnIndex;

                        nRow = dgvEncabezado.SelectedCells[0].RowIndex;

                        txtColum = dgvEncabezado.Columns[nColumn].Name;

                        switch (txtColum) {
                            case "dgvcTamanioEnc":

                                float nTamanio;
                                // Size is parsed from the cell text and written back as a float.
                                // It decreases only while above 1, so starting from 10 it goes
                                // down to 1 and stops.
                                nTamanio = float.Parse(dgvEncabezado.Rows[nRow].Cells["dgvcTamanioEnc"].Value.ToString());
                                if (sumar) {
                                    nTamanio += 1;
                                } else {
                                    if (nTamanio > 1) {
                                        nTamanio -= 1;
                                    }
                                }
                                dgvEncabezado.Rows[nRow].Cells["dgvcTamanioEnc"].Value = nTamanio;
                                break;

                            case "dgvcMargenEnc":

                                int nMargen;
                                // Margin never goes below 0: 1 becomes 0, and 0 stays 0. Adding
                                // has no upper limit.
                                nMargen = Convert.ToInt32(dgvEncabezado.Rows[nRow].Cells["dgvcMargenEnc"].Value);
                                if (sumar) {
                                    nMargen += 1;
                                } else {
                                    if (nMargen >= 1) {
                                        nMargen -= 1;
                                    }
                                }
                                dgvEncabezado.Rows[nRow].Cells["dgvcMargenEnc"].Value = nMargen;
                                break;

                            case "dgvcColumnasEnc":

                                int nColumnas;
                                nColumnas = Convert.ToInt32(dgvEncabezado.Rows[nRow].Cells["dgvcColumnasEnc"].Value);
                                if (sumar) {
                                    nColumnas += 1;
                                } else {
                                    // Column count stops at 20 when decreasing: 21 becomes 20, and
                                    // 20 stays 20. Adding has no limit.
                                    if (nColumnas > 20) {
                                        nColumnas -= 1;
                                    }
                                }
                                dgvEncabezado.Rows[nRow].Cells["dgvcColumnasEnc"].Value = nColumnas;
                                break;
                        }

                        // txtTabName is the tab page Name, which is also the case label
                        // RefreshTextoSingle switches on.
                        RefreshTextoSingle(txtTabName, nRow);
                    }
                    break;
                case "tpCuerpo":

                    bool hasCellsIvaEdit;

                    hasCellsIvaEdit = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);

                    if (hasCellsIvaEdit) {

                        int nColumn;

                        int nRow;

                        string txtColum;

                        // Body grid branch with the same limits: size above 1, margin at least 0,
                        // columns at least 20.
                        nColumn = dgvCuerpo.SelectedCells[0].ColumnIndex;

                        nRow = dgvCuerpo.SelectedCells[0].RowIndex;

                        txtColum = dgvCuerpo.Columns[nColumn].Name;

                        switch (txtColum) {
                            case "dgvcTamanioRC":

                                float nTamanio;
                                nTamanio = float.Parse(dgvCuerpo.Rows[nRow].Cells["dgvcTamanioRC"].Value.ToString());
                                if (sumar) {
                                    nTamanio += 1;
                                } else {
                                    if (nTamanio > 1) {
                                        nTamanio -= 1;
                                    }
                                }
                                dgvCuerpo.Rows[nRow].Cells["dgvcTamanioRC"].Value = nTamanio;
                                break;

                            case "dgvcMargenRC":

                                int nMargen;
                                nMargen = Convert.ToInt32(dgvCuerpo.Rows[nRow].Cells["dgvcMargenRC"].Value);
                                if (sumar) {
                                    nMargen += 1;
                                } else {
                                    if (nMargen >= 1) {
                                        nMargen -= 1;
                                    }
                                }
                                dgvCuerpo.Rows[nRow].Cells["dgvcMargenRC"].Value = nMargen;
                                break;

                            case "dgvcColumnasRC":

                                int nColumnas;
                                nColumnas = Convert.ToInt32(dgvCuerpo.Rows[nRow].Cells["dgvcColumnasRC"].Value);
                                if (sumar) {
                                    nColumnas += 1;
                                } else {
                                    if (nColumnas > 20) {
                                        nColumnas -= 1;
                                    }
                                }
                                dgvCuerpo.Rows[nRow].Cells["dgvcColumnasRC"].Value = nColumnas;
                                break;
                        }

                        RefreshTextoSingle(txtTabName, nRow);

                    }
                    break;
                case "tpPie":

                    bool hasCellsTotales;

                    hasCellsTotales = ClassAb.GridWhithCellsSel(dgvPie, 0);

                    if (hasCellsTotales) {

                        int nColumn;
                        int nRow;
                        string txtColum;

                        // Footer grid branch with the same limits as the header and body.
                        nColumn = dgvPie.SelectedCells[0].ColumnIndex;

                        nRow = dgvPie.SelectedCells[0].RowIndex;

                        txtColum = dgvPie.Columns[nColumn].Name;

                        switch (txtColum) {
                            case "dgvcTamanioPie":

                                float nTamanio;
                                nTamanio = float.Parse(dgvPie.Rows[nRow].Cells["dgvcTamanioPie"].Value.ToString());
                                if (sumar) {
                                    nTamanio += 1;
                                } else {
                                    if (nTamanio > 1) {
                                        nTamanio -= 1;
                                    }
                                }
                                dgvPie.Rows[nRow].Cells["dgvcTamanioPie"].Value = nTamanio;
                                break;

                            case "dgvcMargenPie":

                                int nMargen;
                                nMargen = Convert.ToInt32(dgvPie.Rows[nRow].Cells["dgvcMargenPie"].Value);
                                if (sumar) {
                                    nMargen += 1;
                                } else {
                                    if (nMargen >= 1) {
                                        nMargen -= 1;
                                    }
                                }
                                dgvPie.Rows[nRow].Cells["dgvcMargenPie"].Value = nMargen;
                                break;

                            case "dgvcColumnasPie":

                                int nColumnas;
                                nColumnas = Convert.ToInt32(dgvPie.Rows[nRow].Cells["dgvcColumnasPie"].Value);
                                if (sumar) {
                                    nColumnas += 1;
                                } else {
                                    if (nColumnas > 20) {
                                        nColumnas -= 1;
                                    }
                                }
                                dgvPie.Rows[nRow].Cells["dgvcColumnasPie"].Value = nColumnas;
                                break;
                        }

                        RefreshTextoSingle(txtTabName, nRow);
                    }
                    break;
            }
        }

        /// <summary>
        /// Re-renders one row's text cell. It trims the text, pads it to the margin width, and sets
        /// the cell's font from the row's family, size, style and unit. grid must be one of the
        /// three tab page Names; any other value does nothing.
        /// </summary>
        private void RefreshTextoSingle(string grid, int renglon)
        {
            switch (grid) {
                case "tpEncabezado":

                    string txtTextoEnc;
                    string txtLetraEnc;
                    float nTamanioEnc;
                    string txtUnidadesEnc;
                    string txtEstiloEnc;
                    int nMargenIzqEnc;
                    int nMargenDerEnc;
                    FontStyle fontstyleEnc;
                    GraphicsUnit fontUnitEnc;
                    Font printFontEnc;

                    // Trimming first keeps repeated refreshes from stacking spaces. "TOTAL" with
                    // margin 8 shows as three spaces plus TOTAL however many times it is
                    // refreshed.
                    txtTextoEnc = dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value.ToString().Trim();
                    txtLetraEnc = dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value.ToString().Trim();
                    nTamanioEnc = float.Parse(dgvEncabezado.Rows[renglon].Cells["dgvcTamanioEnc"].Value.ToString());
                    txtUnidadesEnc = dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                    txtEstiloEnc = dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                    nMargenIzqEnc = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcMargenEnc"].Value);
                    nMargenDerEnc = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcColumnasEnc"].Value);

                    fontstyleEnc = ClassDt.FontsStylev(txtEstiloEnc);
                    fontUnitEnc = ClassDt.FontsUnitsv(txtUnidadesEnc);

                    printFontEnc = new Font(txtLetraEnc, nTamanioEnc, fontstyleEnc, fontUnitEnc);

                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value = txtTextoEnc.PadLeft(nMargenIzqEnc);
                    // The cell's own Style.Font shows the text in its print font. AutoSizeRowsMode
                    // AllCells, set in the designer, lets the row grow for larger sizes.
                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Style.Font = printFontEnc;
                    break;
                case "tpCuerpo":

                    string txtTextoRC;
                    string txtLetraRC;
                    float nTamanioRC;
                    string txtUnidadesRC;
                    string txtEstiloRC;
                    int nMargenIzqRC;
                    int nMargenDerRC;
                    FontStyle fontstyleRC;
                    GraphicsUnit fontUnitRC;
                    Font printFontRC;

                    txtTextoRC = dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value.ToString().Trim();
                    txtLetraRC = dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value.ToString().Trim();
                    nTamanioRC = float.Parse(dgvCuerpo.Rows[renglon].Cells["dgvcTamanioRC"].Value.ToString());
                    txtUnidadesRC = dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                    txtEstiloRC = dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value.ToString().Trim();
                    nMargenIzqRC = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcMargenRC"].Value);
                    nMargenDerRC = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcColumnasRC"].Value);

                    fontstyleRC = ClassDt.FontsStylev(txtEstiloRC);
                    fontUnitRC = ClassDt.FontsUnitsv(txtUnidadesRC);

                    printFontRC = new Font(txtLetraRC, nTamanioRC, fontstyleRC, fontUnitRC);

                    // Body text is padded and styled the same way, so the body preview matches
                    // what pd_PrintPage draws from dgvcTextoRC.
                    dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value = txtTextoRC.PadLeft(nMargenIzqRC);
                    dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Style.Font = printFontRC;
                    break;
                case "tpPie":

                    string txtTextoPie;
                    string txtLetraPie;
                    float nTamanioPie;
                    string txtUnidadesPie;
                    string txtEstiloPie;
                    int nMargenIzqPie;
                    int nMargenDerPie;
                    FontStyle fontstylePie;
                    GraphicsUnit fontUnitPie;
                    Font printFontPie;

                    txtTextoPie = dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value.ToString().Trim();
                    txtLetraPie = dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value.ToString().Trim();
                    nTamanioPie = float.Parse(dgvPie.Rows[renglon].Cells["dgvcTamanioPie"].Value.ToString());
                    txtUnidadesPie = dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                    txtEstiloPie = dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value.ToString().Trim();
                    nMargenIzqPie = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcMargenPie"].Value);
                    nMargenDerPie = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcColumnasPie"].Value);

                    fontstylePie = ClassDt.FontsStylev(txtEstiloPie);
                    fontUnitPie = ClassDt.FontsUnitsv(txtUnidadesPie);

                    printFontPie = new Font(txtLetraPie, nTamanioPie, fontstylePie, fontUnitPie);

                    dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value = txtTextoPie.PadLeft(nMargenIzqPie);
                    dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Style.Font = printFontPie;
                    break;
            }
        }

        /// <summary>
        /// Applies the RefreshTextoSingle trim, pad and font step to every header row. Nuevo and
        /// Modificar call it after edits that may touch all rows.
        /// </summary>
        private void RefreshTextoEncabezado()
        {
            foreach (DataGridViewRow renglon in dgvEncabezado.Rows) {

                string txtTexto;
                string txtLetra;
                float nTamanio;
                string txtUnidades;
                string txtEstilo;
                int nMargenIzq;
                FontStyle fontstyle;
                GraphicsUnit fontUnit;
                Font printFont;

                txtTexto = renglon.Cells["dgvcTextoEnc"].Value.ToString().Trim();
                txtLetra = renglon.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                nTamanio = float.Parse(renglon.Cells["dgvcTamanioEnc"].Value.ToString());
                txtUnidades = renglon.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                txtEstilo = renglon.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                nMargenIzq = Convert.ToInt32(renglon.Cells["dgvcMargenEnc"].Value);

                fontstyle = ClassDt.FontsStylev(txtEstilo);
                fontUnit = ClassDt.FontsUnitsv(txtUnidades);

                printFont = new Font(txtLetra, nTamanio, fontstyle, fontUnit);

                // The value written back is the padded text, and the next refresh or save trims it
                // again.
                renglon.Cells["dgvcTextoEnc"].Value = txtTexto.PadLeft(nMargenIzq);
                renglon.Cells["dgvcTextoEnc"].Style.Font = printFont;
            }
        }

        /// <summary>
        /// Footer counterpart of RefreshTextoEncabezado, called after footer edits.
        /// </summary>
        private void RefreshTextoPie()
        {
            foreach (DataGridViewRow renglon in dgvPie.Rows) {

                string txtTexto;
                string txtLetra;
                float nTamanio;
                string txtUnidades;
                string txtEstilo;
                int nMargenIzq;
                FontStyle fontstyle;
                GraphicsUnit fontUnit;
                Font printFont;

                txtTexto = renglon.Cells["dgvcTextoPie"].Value.ToString().Trim();
                txtLetra = renglon.Cells["dgvcLetraPie"].Value.ToString().Trim();
                nTamanio = float.Parse(renglon.Cells["dgvcTamanioPie"].Value.ToString());
                txtUnidades = renglon.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                txtEstilo = renglon.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                nMargenIzq = Convert.ToInt32(renglon.Cells["dgvcMargenPie"].Value);

                fontstyle = ClassDt.FontsStylev(txtEstilo);
                fontUnit = ClassDt.FontsUnitsv(txtUnidades);

                printFont = new Font(txtLetra, nTamanio, fontstyle, fontUnit);

                renglon.Cells["dgvcTextoPie"].Value = txtTexto.PadLeft(nMargenIzq);
                renglon.Cells["dgvcTextoPie"].Style.Font = printFont;
            }
        }

        /// <summary>
        /// Body counterpart, called after body edits where LetraTodo, EstiloTodo or UnidadesTodo
        /// may have changed every row.
        /// </summary>
        private void RefreshTextoCuerpo()
        {
            foreach (DataGridViewRow renglon in dgvCuerpo.Rows) {

                string txtTexto;
                string txtLetra;
                float nTamanio;
                string txtUnidades;
                string txtEstilo;
                int nMargenIzq;
                FontStyle fontstyle;
                GraphicsUnit fontUnit;
                Font printFont;

                txtTexto = renglon.Cells["dgvcTextoRC"].Value.ToString().Trim();
                txtLetra = renglon.Cells["dgvcLetraRC"].Value.ToString().Trim();
                nTamanio = float.Parse(renglon.Cells["dgvcTamanioRC"].Value.ToString());
                txtUnidades = renglon.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                txtEstilo = renglon.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                nMargenIzq = Convert.ToInt32(renglon.Cells["dgvcMargenRC"].Value);

                fontstyle = ClassDt.FontsStylev(txtEstilo);
                fontUnit = ClassDt.FontsUnitsv(txtUnidades);

                printFont = new Font(txtLetra, nTamanio, fontstyle, fontUnit);

                renglon.Cells["dgvcTextoRC"].Value = txtTexto.PadLeft(nMargenIzq);
                renglon.Cells["dgvcTextoRC"].Style.Font = printFont;
            }
        }

        /// <summary>
        /// Prefixes enough spaces to center the text in 40 characters. "FACTURA" (7 characters)
        /// gets (40 - 7) / 2 = 16 spaces, with integer division dropping the half. Text of 39
        /// characters or more gets no padding, because the count is 0 or negative and the loop does
        /// not run.
        /// </summary>
        private string Centrar(string renglon)
        {
            string spacio = string.Empty;
            int nSpacio = Convert.ToInt32((40 - renglon.Length) / 2);

            for (int i = 0; i < nSpacio; i++)
                spacio += " ";

            return spacio + renglon;
        }

        /// <summary>
        /// Lets the user pick an image file, and cancelling changes nothing. The extension is
        /// compared after ToUpper, so .jpg and .Png count the same. Only .JPG, .JPEG, .BMP and .PNG
        /// become the pending logo. Any other file, which the All filter allows, gets an
        /// informational alert and leaves the previous choice in place.
        /// </summary>
        private void SeleccionarLogotipo()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = "*.*";
            openFileDialog1.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";

            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK) {

                string ext;

                ext = Path.GetExtension(openFileDialog1.FileName).ToUpper();

                switch (ext) {
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        _RutaLogotipo = openFileDialog1.FileName;
                        pbLogotipo.Image = Image.FromFile(openFileDialog1.FileName);
                        break;
                    default:
                        Alerta(ZalviVan.TipoAlerta.Informacion, "LOGOTIPO", "FORMATO NO PERMITIDO");
                        break;
                }
            }
        }

        /// <summary>
        /// The only check before saving is a yes/no question. Its answer is read from Respuesta
        /// after the modal dialog closes.
        /// </summary>
        private bool ValidarTodo()
        {
            Alerta(ZalviVan.TipoAlerta.Pregunta, "FORMATOS", "DESEA CONTINUAR ?");
            return Respuesta;
        }

        /// <summary>
        /// Shows frmMessageBox modally as a form owned by this one, tagged with this form's name
        /// through _Ventana. Callers continue only after the user dismisses it.
        /// </summary>
        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            using (frmMessageBox frm = new frmMessageBox()) {
                AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmFormatoFacturacion";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
        }

        /// <summary>
        /// Runs frmLoader modally with the "importandonube" job for the named data set, so the
        /// caller waits until it finishes. _MostrarAlerta is set to true on the loader.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader frm = new frmLoader()) {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
    }
}
