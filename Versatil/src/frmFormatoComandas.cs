/*
 * Edits, per branch, the layout of the order slip in three sections: header, body and footer, each
 * in its own read-only grid on a tab. When the form is first shown, Inicializar binds the branch
 * combo and calls CargarInfo, which refills all three grids from the stored rows. Changing the
 * branch later repeats CargarInfo. Menu items and function keys add, edit, delete or blank header
 * and footer rows through an edit dialog, whose answer comes back through the public underscore
 * properties, and F6/F7 step the numeric cells; after each change the affected text cells are
 * redrawn with their row's font and margin. Saving asks for confirmation, calls the branch delete,
 * reinserts every row in section order, then syncs and closes, while the test print draws the
 * current grids on the branch's first ticket printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmFormatoComandas : Form
    {
        /// <summary>
        /// Builds the data helpers before InitializeComponent creates the controls. ClassO and
        /// ClassImpreLoc are not created here: Inicializar and ProbarImpresora build them later, so
        /// any code that reads them must run after those methods.
        /// </summary>
        public frmFormatoComandas()
        {
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassTic = new claseTicketsa();
            ClassTicLoc = new claseTicketsaLocal();
            ClassA = new claseAssorted();
            ClassAv = new claseAssortedv();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the selected-cell check, the DataTable row check and the combo wheel handler
        /// used across the form. As a field initializer it already exists when the constructor body
        /// runs.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        #region "PROPIEDADES"

        /// <summary>
        /// Text returned by the edit dialog. After a confirmed dialog, Nuevo and Modificar copy it
        /// into the header or footer text cell. It is not cleared before a dialog opens, so only
        /// _Seleccionado shows whether it belongs to the last dialog.
        /// </summary>
        public string _Texto
        {
            get; set;
        }

        /// <summary>
        /// Font family name from the dialog. The refresh and print code passes it to new Font as
        /// the family.
        /// </summary>
        public string _Letra
        {
            get; set;
        }

        /// <summary>
        /// Style name from the dialog. It reaches FontStyle only through ClassDt.FontsStylev, so it
        /// must be a name that method understands.
        /// </summary>
        public string _Estilo
        {
            get; set;
        }

        /// <summary>
        /// Unit name from the dialog, turned into a GraphicsUnit by ClassDt.FontsUnitsv when the
        /// row is refreshed or printed.
        /// </summary>
        public string _Unidades
        {
            get; set;
        }

        /// <summary>
        /// When true after a confirmed dialog, _Letra is copied to every row of the grid on the
        /// current tab, not only the added or edited row.
        /// </summary>
        public bool _LetraTodo
        {
            get; set;
        }

        /// <summary>
        /// Same as _LetraTodo, for the style column of the current tab's grid.
        /// </summary>
        public bool _EstiloTodo
        {
            get; set;
        }

        /// <summary>
        /// Same as _LetraTodo, for the units column of the current tab's grid.
        /// </summary>
        public bool _UnidadesTodo
        {
            get; set;
        }

        /// <summary>
        /// Gate for applying dialog results. Nuevo and Modificar set it to false before showing the
        /// dialog and read it once the dialog closes. Only a true value lets the underscore
        /// properties reach the grid.
        /// </summary>
        public bool _Seleccionado
        {
            get; set;
        }

        /// <summary>
        /// Answer to the save question. ValidarTodo sets it to false, shows the alert and returns
        /// whatever value it holds once the alert call has returned.
        /// </summary>
        public bool _Respuesta
        {
            get; set;
        }

        #endregion
        
        /// <summary>
        /// Created in Inicializar with argument 1. It supplies IdEmpresa for the branch list and
        /// IdSucursal for the preselected branch. It stays null until the form has been shown.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Source of the branch list bound to cbSucursales.
        /// </summary>
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        /// <summary>
        /// Write side of the layout: next sequence number, delete by branch and insert per row, all
        /// used only by GuardarFormatoTicket.
        /// </summary>
        private claseTicketsa ClassTic;
        /// <summary>
        /// Rebuilt on every test print for the branch selected at that moment. It provides
        /// ImpresoraT1 and CortarT1.
        /// </summary>
        private claseSucursalesImpresorasLocal ClassImpreLoc;
        /// <summary>
        /// Read side of the layout. LeerFormatoComanda is called with the branch id and one of the
        /// section names "encabezado", "cuerpo" or "pie".
        /// </summary>
        private claseTicketsaLocal ClassTicLoc;
        /// <summary>
        /// Used only to send the cut after the test print.
        /// </summary>
        private claseAssorted ClassA;
        /// <summary>
        /// Shows the alerts (information and the save question) and runs the sync after saving.
        /// </summary>
        private claseAssortedv ClassAv;
        /// <summary>
        /// Converts style and unit names into FontStyle and GraphicsUnit, and provides the body
        /// template through FormatoComandav.
        /// </summary>
        private ClaseAssortedDataTables ClassDt;
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolGuardar;
        /// <summary>
        /// Header lines in print and save order, one grid row per printed line.
        /// </summary>
        private DataGridView dgvEncabezado;
        /// <summary>
        /// Footer lines in print and save order, printed after the body and an extra 20-unit gap.
        /// </summary>
        private DataGridView dgvPie;
        /// <summary>
        /// Branch selector. Its SelectedValue is the suc_id that every load, save and test print
        /// reads at the moment it runs.
        /// </summary>
        private ComboBox cbSucursales;
        private Label label3;
        private GroupBox groupBox3;
        private GroupBox groupBox1;
        private TabControl tabControl1;
        private TabPage tpEncabezado;
        private TabPage tpCuerpo;
        private TabPage tpPie;
        private ToolStripMenuItem toolPerifericos;
        private ToolStripMenuItem toolProbarImpresora;
        /// <summary>
        /// Body rows, exactly one per template area. The user can restyle them but never add or
        /// remove them.
        /// </summary>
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
        /// Shows which column F6/F7 will change. Inicializar also uses it as a focus target.
        /// </summary>
        private Label lblColumna;
        private ToolStripMenuItem toolRestar;
        /// <summary>
        /// Every method reads cells by column name, not by index, so renaming a column means
        /// renaming every string lookup on the form.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcTextoEnc;
        private DataGridViewTextBoxColumn dgvcLetraEnc;
        private DataGridViewTextBoxColumn dgvcTamanioEnc;
        private DataGridViewTextBoxColumn dgvcUnidadesEnc;
        private DataGridViewTextBoxColumn dgvcEstiloEnc;
        private DataGridViewTextBoxColumn dgvcMargenEnc;
        private DataGridViewTextBoxColumn dgvcColumnasEnc;
        private ToolStripMenuItem toolRenglonVacio;
        /// <summary>
        /// Area key of a body row. Saving writes it where header and footer rows write their text.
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
        /// Line-break count, present only in the body. It is the only body value saved as an int.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcSaltoRC;

        /// <summary>
        /// Only sizes and places the window. Loading waits for Shown, when the controls are
        /// visible, so the Focus calls in Inicializar can take effect.
        /// </summary>
        private void frmFormatoTickets_Load(object sender, EventArgs e)
        {

            // The window is placed slightly off-screen to the left and made 20 units wider and 10
            // taller than the working area, so it fills the screen edge to edge.
            Location = new Point(-10, 0);
            Width = (Screen.PrimaryScreen.WorkingArea.Width + 20);
            Height = (Screen.PrimaryScreen.WorkingArea.Height + 10);

        }

        /// <summary>
        /// Escape closes without saving. Grid edits exist only in memory until GuardarFormatoTicket
        /// writes them, so closing this way drops them.
        /// </summary>
        private void frmFormatoTickets_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {

                case Keys.Escape:
                    Close();
                    break;

                // Keys.Next is Page Down. It saves the layout, as the save menu does. The form
                // receives it because KeyPreview is on.
                case Keys.Next:
                    GuardarFormatoTicket();
                    break;

            }

        }

        /// <summary>
        /// Shown fires once, on first display, so the branch binding and first load run a single
        /// time per form instance.
        /// </summary>
        private void frmFormatoTickets_Shown(object sender, EventArgs e)
        {

            Inicializar();

        }

        /// <summary>
        /// Same save path as Page Down in the form key handler.
        /// </summary>
        private void toolGuardar_Click(object sender, EventArgs e)
        {

            GuardarFormatoTicket();

        }

        /// <summary>
        /// F1, through the menu shortcut.
        /// </summary>
        private void toolNuevo_Click(object sender, EventArgs e)
        {

            Nuevo();

        }

        /// <summary>
        /// F2, through the menu shortcut.
        /// </summary>
        private void toolModificar_Click(object sender, EventArgs e)
        {

            Modificar();

        }

        /// <summary>
        /// F3. Acts on the selected row of the visible tab.
        /// </summary>
        private void toolBorrar_Click(object sender, EventArgs e)
        {

            Borrar();

        }

        /// <summary>
        /// F4.
        /// </summary>
        private void toolPerifericos_Click(object sender, EventArgs e)
        {

            Perifericos();

        }

        /// <summary>
        /// F5. Prints what is in the grids now, not what is stored.
        /// </summary>
        private void toolProbarImpresora_Click(object sender, EventArgs e)
        {

            ProbarImpresora();

        }

        /// <summary>
        /// F6 raises the selected value and F7 lowers it. Both go through one method, with the flag
        /// giving the direction.
        /// </summary>
        private void toolSumar_Click(object sender, EventArgs e)
        {

            SumarRestarValores(true);

        }

        /// <summary>
        /// F7, the lowering direction of the same method.
        /// </summary>
        private void toolRestar_Click(object sender, EventArgs e)
        {

            SumarRestarValores(false);

        }

        /// <summary>
        /// F8 appends a blank, default-styled line to the header or footer.
        /// </summary>
        private void toolRenglonVacio_Click(object sender, EventArgs e)
        {

            RenglonVacio();

        }

        /// <summary>
        /// Setting DataSource and SelectedValue in Inicializar also raises this event. The
        /// ActiveControl check limits reloading to changes the user makes while the combo has
        /// focus.
        /// </summary>
        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {

            // Inicializar moves focus to lblColumna before binding the combo, so the binding-time
            // events fail this test.
            bool respuesta = ActiveControl == cbSucursales;
            if (!respuesta) return;

            CargarInfo();

        }

        /// <summary>
        /// Each tab has its own grid and selection, so the label is recalculated from the grid of
        /// the newly selected tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            SetColumna();

        }

        /// <summary>
        /// Delete removes the row directly with RemoveAt, without going through Borrar.
        /// </summary>
        private void dgvEncabezado_KeyDown(object sender, KeyEventArgs e)
        {

            // Delete removes the selected header row directly, and Return is suppressed so the key
            // does not move the selection to the next row.
            bool respuesta = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
            if (!respuesta) return;

            // MultiSelect is false in InitializeComponent, so SelectedCells holds at most one cell
            // and index 0 is the selection.
            int renglon = dgvEncabezado.SelectedCells[0].RowIndex;

            switch(e.KeyCode)
            {

                case Keys.Delete:
                    dgvEncabezado.Rows.RemoveAt(renglon);
                    e.SuppressKeyPress = true;
                    break;

                // Return is swallowed so it does not move down a row in this read-only grid.
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    break;

            }

        }

        /// <summary>
        /// Body grid keys get no handling. Its rows are fixed by the template, so Delete has
        /// nothing to act on.
        /// </summary>
        private void dgvCuerpo_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Same key rules as the header grid: Delete removes the selected footer row, and Return is
        /// swallowed.
        /// </summary>
        private void dgvPie_KeyDown(object sender, KeyEventArgs e)
        {

            bool respuesta = ClassAb.GridWhithCellsSel(dgvPie, 0);
            if (!respuesta) return;

            // The selection is a single cell, so its RowIndex identifies the row to remove.
            int renglon = dgvPie.SelectedCells[0].RowIndex;

            switch (e.KeyCode)
            {

                case Keys.Delete:
                    dgvPie.Rows.RemoveAt(renglon);
                    e.SuppressKeyPress = true;
                    break;

                case Keys.Return:
                    e.SuppressKeyPress = true;
                    break;

            }

        }

        /// <summary>
        /// A click on a data cell makes it current, which moves the keyboard position there.
        /// Header-row or header-column clicks report -1 and skip that step, but SetColumna still
        /// runs so the label matches the selection.
        /// </summary>
        private void dgvEncabezado_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvEncabezado.CurrentCell = this.dgvEncabezado[e.ColumnIndex, e.RowIndex];

            SetColumna();

        }

        /// <summary>
        /// Same click handling for the body grid.
        /// </summary>
        private void dgvCuerpo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvCuerpo.CurrentCell = this.dgvCuerpo[e.ColumnIndex, e.RowIndex];

            SetColumna();

        }

        /// <summary>
        /// Same click handling for the footer grid.
        /// </summary>
        private void dgvPie_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvPie.CurrentCell = this.dgvPie[e.ColumnIndex, e.RowIndex];

            SetColumna();

        }

        /// <summary>
        /// CellEnter also fires when code changes rows or selection. The ActiveControl check
        /// updates the label only while the user is in this grid.
        /// </summary>
        private void dgvEncabezado_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            // The selection is reset to the single entered cell, so SelectedCells[0], which
            // Modificar, Borrar and SumarRestarValores read, matches the current cell.
            if (ActiveControl == dgvEncabezado)
            {

                this.dgvEncabezado.ClearSelection(); this.dgvEncabezado[e.ColumnIndex, e.RowIndex].Selected = true;
                SetColumna();

            }

        }

        /// <summary>
        /// Same rule for the body grid, applied only while it is the active control.
        /// </summary>
        private void dgvCuerpo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (ActiveControl == dgvCuerpo)
            {

                this.dgvCuerpo.ClearSelection(); this.dgvCuerpo[e.ColumnIndex, e.RowIndex].Selected = true;
                SetColumna();

            }

        }

        /// <summary>
        /// Same rule for the footer grid, applied only while it is the active control.
        /// </summary>
        private void dgvPie_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (ActiveControl == dgvPie)
            {

                this.dgvPie.ClearSelection(); this.dgvPie[e.ColumnIndex, e.RowIndex].Selected = true;
                SetColumna();

            }

        }

        /// <summary>
        /// Draws the test slip in three blocks: header, body and footer, each row on its own line.
        /// Every row uses its own font, built from the font name, size, style and unit in the grid.
        /// A row's height, measured on the printer's Graphics, sets where the next row starts.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {

            // posx stays 0 for every line, while posy is the top of the next line and only grows.
            float posx = 0;
            float posy = 0;

            // Each row replaces this font, so it is used only as a starting value.
            Font _font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);

            //////////////////////////////////////////////////////////////// Encabezado
            foreach (DataGridViewRow drw in dgvEncabezado.Rows)
            {

                // Every cell is read with Value.ToString(), so each row must have all of its cells
                // filled. Nuevo, RenglonVacio and the Recibo loaders fill all of them.
                string letra = drw.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                float tamaño = float.Parse(drw.Cells["dgvcTamanioEnc"].Value.ToString());
                string unidad = drw.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                string estilo = drw.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                int margen = Convert.ToInt32(drw.Cells["dgvcMargenEnc"].Value);
                // PadLeft pads to a total length of margen characters. Example: "HOLA" with margin
                // 8 becomes four spaces plus "HOLA". A text already 8 or more characters long is
                // left unchanged.
                string texto = drw.Cells["dgvcTextoEnc"].Value.ToString().Trim().PadLeft(margen);

                // The preview refresh methods use the same two conversions, so the grid preview
                // and the printed slip map names the same way.
                FontStyle estiloo = ClassDt.FontsStylev(estilo);
                GraphicsUnit unidadd = ClassDt.FontsUnitsv(unidad);

                _font = new Font(letra, tamaño, estiloo, unidadd);
                // Every line starts at x = 0, so horizontal placement comes only from the leading
                // spaces in the text.
                ev.Graphics.DrawString(texto, _font, System.Drawing.Brushes.Black, posx, posy, new System.Drawing.StringFormat());
                // The height is measured on the printer Graphics, so line spacing follows each
                // row's own font. A larger size pushes every later row further down.
                posy += _font.GetHeight(ev.Graphics );

            }

            //////////////////////////////////////////////////////////////// Cuerpo
            foreach (DataGridViewRow drw in dgvCuerpo.Rows)
            {

                // Body rows are drawn right after the last header row, with no gap.
                string letra = drw.Cells["dgvcLetraRC"].Value.ToString().Trim();
                float tamaño = float.Parse(drw.Cells["dgvcTamanioRC"].Value.ToString());
                string unidad = drw.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                string estilo = drw.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                int margen = Convert.ToInt32(drw.Cells["dgvcMargenRC"].Value);
                // Body rows print their text column. The text is whatever the template or the edit
                // dialog put there, not the area name.
                string texto = drw.Cells["dgvcTextoRC"].Value.ToString().Trim().PadLeft(margen);

                FontStyle estiloo = ClassDt.FontsStylev(estilo);
                GraphicsUnit unidadd = ClassDt.FontsUnitsv(unidad);

                _font = new Font(letra, tamaño, estiloo, unidadd);
                // Same drawing call as the header, starting at x = 0 and the current posy.
                ev.Graphics.DrawString(texto, _font, System.Drawing.Brushes.Black, posx, posy, new System.Drawing.StringFormat());
                posy += _font.GetHeight(ev.Graphics);

            }

            // Leaves an extra 20 units of vertical space between the body and the footer.
            posy += 20;

            //////////////////////////////////////////////////////////////// Pie
            foreach (DataGridViewRow drw in dgvPie.Rows)
            {

                // Footer rows follow the 20-unit gap, each with its own font and margin.
                string letra = drw.Cells["dgvcLetraPie"].Value.ToString().Trim();
                float tamaño = float.Parse(drw.Cells["dgvcTamanioPie"].Value.ToString());
                string unidad = drw.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                string estilo = drw.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                int margen = Convert.ToInt32(drw.Cells["dgvcMargenPie"].Value);
                string texto = drw.Cells["dgvcTextoPie"].Value.ToString().Trim().PadLeft(margen);

                FontStyle estiloo = ClassDt.FontsStylev(estilo);
                GraphicsUnit unidadd = ClassDt.FontsUnitsv(unidad);

                // The font is rebuilt per row from that row's cells.
                _font = new Font(letra, tamaño, estiloo, unidadd);
                ev.Graphics.DrawString(texto, _font, System.Drawing.Brushes.Black, posx, posy, new System.Drawing.StringFormat());
                posy += _font.GetHeight(ev.Graphics);

            }

            // The whole slip goes on one page. The 8000-unit paper height set in ProbarImpresora
            // gives it room.
            ev.HasMorePages = false;

        }

        /// <summary>
        /// Order of the setup steps: ClassO, focus on the label, combo binding, body template, then
        /// CargarInfo, and last the header focus. Focusing a grid before loading would let its
        /// CellEnter handler act on rows that are still being filled.
        /// </summary>
        private void Inicializar()
        {

            // The branch list and the default branch both come from this object, so it must be
            // built before the combo is bound.
            ClassO = new claseMireDor(1);

            // The designer gives the label the text "TAMAÑO", so it is cleared until a real
            // selection sets it.
            lblColumna.Text = string.Empty;

            // Focus is parked on the label so that the combo and grid events, which check
            // ActiveControl, ignore the changes made during setup.
            lblColumna.Focus();

            // Called once per Shown, so the wheel handler is attached only once.
            DeshabilitarMouseWheel();

            // DisplayMember and ValueMember are set before DataSource, so the list binds with the
            // right columns from the start.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            // Preselects the branch held in ClassO. CargarInfo below reads this value.
            cbSucursales.SelectedValue = ClassO.IdSucursal;

            // Fills the body template before any stored layout is applied on top of it.
            ResetCuerpo();
            // Loads all three sections for the branch just preselected in the combo.
            CargarInfo();

            // Ends on the header grid, which is on tab index 0, the tab selected at start.
            dgvEncabezado.Focus();

        }

        /// <summary>
        /// Attaches the shared wheel handler so scrolling over the branch combo does not change the
        /// branch by accident.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {

            // The handler is subscribed with +=. A second call would attach it twice, so this
            // method must run only from Inicializar.
            cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;

        }

        /// <summary>
        /// Replaces the whole saved layout of the selected branch. The branch's rows are deleted
        /// first, then every header, body and footer row is inserted again in grid order. Section
        /// order is header, then body, then footer. The stored sequence number follows that order,
        /// so reordering the loops changes the order of the saved rows.
        /// </summary>
        private void GuardarFormatoTicket()
        {

            //////////////// Validar

            bool respuesta = ValidarTodo();
            // A "no" answer returns here, before the sequence number is read or anything is
            // deleted.
            if (!respuesta) return;

            //////////////// Guardar

            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // A fresh sequence number is read before the first insert, and again after every
            // insert. That way each inserted row carries its own value.
            long consecutivo = ClassTic.SiguienteConsecutivoComanda();

            // The delete runs only after the confirmation in ValidarTodo. Answering no leaves the
            // stored layout untouched.
            ClassTic.DeleteFormatoComanda(idsucursal);

            ///////////////////////////////////////// ENCABEZADO

            foreach (DataGridViewRow drw in dgvEncabezado.Rows)
            { 

                // Trim removes the margin padding that RefreshTextoSingle added for display. The
                // margin is saved in its own column, so it is not lost.
                string texto = drw.Cells["dgvcTextoEnc"].Value.ToString().Trim();
                string letra = drw.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                // Size, margin and columns go to the insert as the strings shown in the grid. Only
                // salto is passed as an int.
                string tamaño = drw.Cells["dgvcTamanioEnc"].Value.ToString().Trim();
                string unidad = drw.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                string estilo = drw.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                string margen = drw.Cells["dgvcMargenEnc"].Value.ToString().Trim();
                string columnas = drw.Cells["dgvcColumnasEnc"].Value.ToString().Trim();
                // Header and footer rows have no line-break setting, so they are always stored
                // with 0.
                int salto = 0;

                // Header and footer text is stored already centred to 40 characters. On reload,
                // the leading spaces come back with it, until the text is trimmed.
                texto = Centrar(texto);
                // The argument order is sequence, branch, text, font, size, style, unit, margin,
                // columns, break, section. Style comes before unit here, the reverse of the grid
                // column order, so the two must not be swapped when editing this call.
                ClassTic.InsertFormatoComanda(consecutivo, idsucursal, texto, letra, tamaño, estilo, unidad, margen, columnas, salto, "encabezado");
                // Example: if the first read gave N, the first header row is saved with N. The
                // value read here goes to the next row, whether that is a header, body or footer
                // row.
                consecutivo = ClassTic.SiguienteConsecutivoComanda();

            }

            ///////////////////////////////////////// CUERPO

            foreach (DataGridViewRow drw in dgvCuerpo.Rows)
            {

                // Body rows store the area name where header and footer rows store their text.
                // ReciboCuerpo depends on this: it matches the stored text against the area column
                // to find the row to update.
                string area = drw.Cells["dgvcAreaRC"].Value.ToString().Trim();
                // The area cell is read and saved, not the text cell. The body text shown in the
                // grid comes from the template and is not saved.
                string letra = drw.Cells["dgvcLetraRC"].Value.ToString().Trim();
                string tamaño = drw.Cells["dgvcTamanioRC"].Value.ToString().Trim();
                string unidad = drw.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                string estilo = drw.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                string margen = drw.Cells["dgvcMargenRC"].Value.ToString().Trim();
                string columnas = drw.Cells["dgvcColumnasRC"].Value.ToString().Trim();
                // Only body rows carry a line-break count. It must parse as an integer or the save
                // stops partway, after the delete has already run.
                int salto = Convert.ToInt32(drw.Cells["dgvcSaltoRC"].Value.ToString().Trim());

                // The section strings "encabezado", "cuerpo" and "pie" passed here must stay equal
                // to the ones the Recibo methods pass to LeerFormatoComanda.
                ClassTic.InsertFormatoComanda(consecutivo, idsucursal, area, letra, tamaño, estilo, unidad, margen, columnas, salto, "cuerpo");
                consecutivo = ClassTic.SiguienteConsecutivoComanda();

            }

            ///////////////////////////////////////// PIE

            foreach (DataGridViewRow drw in dgvPie.Rows)
            {

                // Footer rows follow the same steps as header rows: trim, centre, insert with
                // salto 0.
                string texto = drw.Cells["dgvcTextoPie"].Value.ToString().Trim();
                string letra = drw.Cells["dgvcLetraPie"].Value.ToString().Trim();
                string tamaño = drw.Cells["dgvcTamanioPie"].Value.ToString().Trim();
                string unidad = drw.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                string estilo = drw.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                string margen = drw.Cells["dgvcMargenPie"].Value.ToString().Trim();
                string columnas = drw.Cells["dgvcColumnasPie"].Value.ToString().Trim();
                // Footer rows have no break column, so 0 is always stored.
                int salto = 0;

                // Example: a 20-character footer line is stored with (40 - 20) / 2 = 10 leading
                // spaces.
                texto = Centrar(texto);
                ClassTic.InsertFormatoComanda(consecutivo, idsucursal, texto, letra, tamaño, estilo, unidad, margen, columnas, salto, "pie");
                // A new sequence number is read after each footer insert as well, keeping the
                // one-number-per-row rule to the last row.
                consecutivo = ClassTic.SiguienteConsecutivoComanda();

            }

            // Runs only after every row is written, so the sync picks up the complete new layout.
            ClassAv.SincronizarDB("importandonube", "FORMATO COMANDAS");

            // Shown only after the sync call returns, and just before the form closes.
            ClassAv.Alerta(TipoAlerta.Informacion, "COMANDAS", "FORMATO MODIFICADO");
            // The form closes after a successful save. Any further edits need the screen to be
            // reopened.
            Close();

        }

        /// <summary>
        /// Rebuilds the body grid from the fixed template returned by FormatoComandav, one row per
        /// area. Body rows are never added or removed by the user, so this template decides which
        /// areas exist. The code that follows selects Rows[0], so it assumes the template has at
        /// least one row.
        /// </summary>
        private void ResetCuerpo()
        {

            // Clearing first keeps exactly one row per template row, even when called repeatedly,
            // as happens on every branch change through ReciboCuerpo.
            dgvCuerpo.Rows.Clear();

            // The template decides both which body rows exist and their starting values.
            DataTable dt = ClassDt.FormatoComandav();
            foreach (DataRow drw in dt.Rows)
            {

                // Values are trimmed and kept as strings. Size, margin and break are parsed later
                // by the refresh, step and print code.
                string area = drw["for_area"].ToString().Trim();
                string letra = drw["for_letra"].ToString().Trim();
                string tamaño = drw["for_tamanio"].ToString().Trim();
                string unidad = drw["for_unidades"].ToString().Trim();
                string estilo = drw["for_estilo"].ToString().Trim();
                string margen = drw["for_margenizq"].ToString().Trim();
                string columnas = drw["for_columnas"].ToString().Trim();
                string texto = drw["for_texto"].ToString().Trim();
                string salto = drw["for_salto"].ToString().Trim();

                // Adds a single row and then addresses it as the last index. The same
                // add-then-fill pattern is used in every grid on this form.
                dgvCuerpo.Rows.Add(1);
                // RowCount includes every row because AllowUserToAddRows is false, so RowCount - 1
                // is the row just added.
                int rw = dgvCuerpo.RowCount - 1;
                dgvCuerpo.Rows[rw].Cells["dgvcAreaRC"].Value = area;
                dgvCuerpo.Rows[rw].Cells["dgvcLetraRC"].Value = letra;
                dgvCuerpo.Rows[rw].Cells["dgvcTamanioRC"].Value = tamaño;
                dgvCuerpo.Rows[rw].Cells["dgvcUnidadesRC"].Value = unidad;
                dgvCuerpo.Rows[rw].Cells["dgvcEstiloRC"].Value = estilo;
                dgvCuerpo.Rows[rw].Cells["dgvcMargenRC"].Value = margen;
                dgvCuerpo.Rows[rw].Cells["dgvcColumnasRC"].Value = columnas;
                dgvCuerpo.Rows[rw].Cells["dgvcTextoRC"].Value = texto;
                dgvCuerpo.Rows[rw].Cells["dgvcSaltoRC"].Value = salto;

            }

            // The first area cell is selected so that F2 and F6/F7 always have a body row to act
            // on.
            dgvCuerpo.ClearSelection();
            // Selects a cell without making the grid active, so the CellEnter handler does not run
            // here.
            dgvCuerpo.Rows[0].Cells["dgvcAreaRC"].Selected = true;

        }

        /// <summary>
        /// Reloads all three sections for the branch currently chosen in the combo. It must run
        /// after the combo's SelectedValue is set.
        /// </summary>
        private void CargarInfo()
        {

            // The wait cursor covers the three reads. It goes back to Default only after the
            // footer has loaded.
            Cursor = Cursors.WaitCursor;

            // Reads the suc_id bound as ValueMember. The value is read once here and passed to all
            // three loaders, so they all use the same branch.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);

            /////////////////////////////////////////////// Encabezado

            ReciboEncabezado(idsucursal);

            /////////////////////////////////////////////// Cuerpo

            ReciboCuerpo(idsucursal);

            /////////////////////////////////////////////// Pie

            ReciboPie(idsucursal);

            Cursor = Cursors.Default;

        }

        /// <summary>
        /// An empty stored header leaves the grid empty. The early return also skips the final row
        /// selection, which would fail on an empty grid.
        /// </summary>
        private void ReciboEncabezado(int idsucursal)
        {

            // The grid is cleared before the read, so a branch without header rows shows an empty
            // grid instead of the previous branch's lines.
            dgvEncabezado.Rows.Clear();

            // The grid takes the rows in the order they appear in the table. That order is also
            // the print order and the next save order.
            DataTable dt = ClassTicLoc.LeerFormatoComanda(idsucursal, "encabezado");

            // With no rows, the method returns before any Focus or selection.
            bool rows = ClassAb.DatatableWhithRows(dt);
            if (!rows) return;

            foreach (DataRow drw in dt.Rows)
            {

                // Trim strips the centring spaces added at save time, and RefreshTextoSingle then
                // pads only by the margin. Saving again re-centres the trimmed text, so repeated
                // saves do not pile up spaces.
                string texto = drw["for_texto"].ToString().Trim();
                string letra= drw["for_letra"].ToString().Trim();
                string tamaño = drw["for_tamanio"].ToString().Trim();
                string unidad = drw["for_unidades"].ToString().Trim();
                string estilo = drw["for_estilo"].ToString().Trim();
                string margen = drw["for_margenizq"].ToString().Trim();
                string columnas = drw["for_columnas"].ToString().Trim();

                // Add-then-fill, as in ResetCuerpo, with the new row addressed as RowCount - 1.
                dgvEncabezado.Rows.Add(1);
                int rw = dgvEncabezado.RowCount - 1;
                dgvEncabezado.Rows[rw].Cells["dgvcTextoEnc"].Value = texto;
                dgvEncabezado.Rows[rw].Cells["dgvcLetraEnc"].Value = letra;
                dgvEncabezado.Rows[rw].Cells["dgvcTamanioEnc"].Value = tamaño;
                dgvEncabezado.Rows[rw].Cells["dgvcUnidadesEnc"].Value = unidad;
                dgvEncabezado.Rows[rw].Cells["dgvcEstiloEnc"].Value = estilo;
                dgvEncabezado.Rows[rw].Cells["dgvcMargenEnc"].Value = margen;
                dgvEncabezado.Rows[rw].Cells["dgvcColumnasEnc"].Value = columnas;

                // Applies the row's font to the text cell and pads it to the margin, so the grid
                // previews the printed look.
                RefreshTextoSingle("tpEncabezado", rw);

            }

            // Focus moves to the header grid so its key handlers and CellEnter updates are active
            // after a load.
            dgvEncabezado.Focus();
            dgvEncabezado.ClearSelection();
            // Reached only when at least one row was loaded, so Rows[0] exists.
            dgvEncabezado.Rows[0].Cells["dgvcTextoEnc"].Selected = true;

        }

        /// <summary>
        /// Starts from the template so that every area appears, even those never saved. Stored
        /// values then overwrite the matching template row.
        /// </summary>
        private void ReciboCuerpo(int idsucursal)
        {

            // The body is rebuilt from the template on every load, which drops any restyling done
            // for the previous branch.
            ResetCuerpo();

            // Reads the body rows of this branch. The stored text is compared with the area cell
            // of each template row.
            DataTable dt = ClassTicLoc.LeerFormatoComanda(idsucursal, "cuerpo");

            bool rows = ClassAb.DatatableWhithRows(dt);
            // With no stored body rows, the template values and the selection made by ResetCuerpo
            // stay as they are.
            if (!rows) return;

            foreach (DataRow drw in dt.Rows)
            {

                // These values are not trimmed, unlike the header and footer loaders. The area
                // match below compares the raw stored text against the area cell.
                string texto = drw["for_texto"].ToString();
                string letra = drw["for_letra"].ToString();
                string tamaño = drw["for_tamanio"].ToString();
                string unidad = drw["for_unidades"].ToString();
                string estilo = drw["for_estilo"].ToString();
                string margen = drw["for_margenizq"].ToString();
                string columnas = drw["for_columnas"].ToString();
                string salto = drw["for_salto"].ToString();
                // If no area matches the stored text, renglon stays 0. In that case the stored
                // values land on the first template row.
                int renglon = 0;

                // Linear search over the template rows. The first area equal to the stored text
                // wins, so a duplicated area name always maps to its first row.
                foreach(DataGridViewRow drwx in dgvCuerpo.Rows)
                {

                    string area = drwx.Cells["dgvcAreaRC"].Value.ToString();

                    // The comparison is exact and case-sensitive. "abc" and "ABC" do not match,
                    // and neither do strings that differ only in surrounding spaces.
                    if (texto == area)
                    {

                        renglon = drwx.Index;
                        break;

                    }

                }

                // The area and text columns are left as the template set them. Only the formatting
                // columns take the stored values.
                dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value = letra;
                dgvCuerpo.Rows[renglon].Cells["dgvcTamanioRC"].Value = tamaño;
                dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value = unidad;
                dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value = estilo;
                dgvCuerpo.Rows[renglon].Cells["dgvcMargenRC"].Value = margen;
                dgvCuerpo.Rows[renglon].Cells["dgvcColumnasRC"].Value = columnas;
                dgvCuerpo.Rows[renglon].Cells["dgvcSaltoRC"].Value = salto;

                // Redraws only the row just updated, with its new font and margin.
                RefreshTextoSingle("tpCuerpo", renglon);

            }

            dgvCuerpo.ClearSelection();
            // The early return skips this when nothing was stored. ResetCuerpo has already made
            // the same selection in that case.
            dgvCuerpo.Rows[0].Cells["dgvcAreaRC"].Selected = true;

        }

        /// <summary>
        /// Same rules as ReciboEncabezado, applied to the footer grid.
        /// </summary>
        private void ReciboPie(int idsucursal)
        {

            // Cleared first, like the header grid, so a branch without footer rows shows none.
            dgvPie.Rows.Clear();

            DataTable dt = ClassTicLoc.LeerFormatoComanda(idsucursal, "pie");

            bool rows = ClassAb.DatatableWhithRows(dt);
            // With no rows, the method returns before Rows[0] is selected.
            if (!rows) return;

            foreach (DataRow drw in dt.Rows)
            {

                // Trimmed so the stored centring spaces are dropped before the margin padding is
                // applied.
                string texto = drw["for_texto"].ToString().Trim();
                string letra = drw["for_letra"].ToString().Trim();
                string tamaño = drw["for_tamanio"].ToString().Trim();
                string unidad = drw["for_unidades"].ToString().Trim();
                string estilo = drw["for_estilo"].ToString().Trim();
                string margen = drw["for_margenizq"].ToString().Trim();
                string columnas = drw["for_columnas"].ToString().Trim();

                dgvPie.Rows.Add(1);
                int rw = dgvPie.RowCount - 1;
                dgvPie.Rows[rw].Cells["dgvcTextoPie"].Value = texto;
                dgvPie.Rows[rw].Cells["dgvcLetraPie"].Value = letra;
                dgvPie.Rows[rw].Cells["dgvcTamanioPie"].Value = tamaño;
                dgvPie.Rows[rw].Cells["dgvcUnidadesPie"].Value = unidad;
                dgvPie.Rows[rw].Cells["dgvcEstiloPie"].Value = estilo;
                dgvPie.Rows[rw].Cells["dgvcMargenPie"].Value = margen;
                dgvPie.Rows[rw].Cells["dgvcColumnasPie"].Value = columnas;

                // Each footer row gets its own font and margin padding as it is loaded.
                RefreshTextoSingle("tpPie", rw);

            }

            dgvPie.ClearSelection();
            // Reached only with at least one footer row, so Rows[0] exists.
            dgvPie.Rows[0].Cells["dgvcTextoPie"].Selected = true;

        }

        /// <summary>
        /// Adds a header or footer line from the edit dialog. New lines always start at size 10,
        /// margin 0 and 40 columns, whatever the dialog returns. Only text, font, unit and style
        /// come from the dialog.
        /// </summary>
        private void Nuevo()
        {

            _Seleccionado = false;

            // Dispatch uses the tab page Name, so the page names must match the case labels here
            // and in every other switch on the form.
            string nombre = tabControl1.SelectedTab.Name;

            switch (nombre)
            {

                case "tpEncabezado":

                    // ShowDialog blocks until the dialog closes, so the underscore properties are
                    // read only after it is done, and the using block disposes it afterwards.
                    using (frmEditarFormatoTickets f = new frmEditarFormatoTickets())
                    {

                        AddOwnedForm(f);
                        f.Ventana = "comandas";

                        f.ShowDialog();

                        // The owner link is removed before the dialog is disposed.
                        RemoveOwnedForm(f);

                    }

                    // _Seleccionado is cleared at the start of Nuevo, so only a confirmation in
                    // this dialog can make it true here.
                    if (_Seleccionado)
                    {

                        dgvEncabezado.Rows.Add(1);
                        int rw = dgvEncabezado.RowCount - 1;
                        dgvEncabezado.Rows[rw].Cells["dgvcTextoEnc"].Value = _Texto;
                        dgvEncabezado.Rows[rw].Cells["dgvcLetraEnc"].Value = _Letra;
                        // Size 10, margin 0 and 40 columns are written as ints. The refresh, step
                        // and print code all parse them from ToString(), so numbers and strings
                        // work alike.
                        dgvEncabezado.Rows[rw].Cells["dgvcTamanioEnc"].Value = 10;
                        dgvEncabezado.Rows[rw].Cells["dgvcUnidadesEnc"].Value = _Unidades;
                        dgvEncabezado.Rows[rw].Cells["dgvcEstiloEnc"].Value = _Estilo;
                        dgvEncabezado.Rows[rw].Cells["dgvcMargenEnc"].Value = 0;
                        dgvEncabezado.Rows[rw].Cells["dgvcColumnasEnc"].Value = 40;

                        // The "apply to all" loops run after the new row is added, so it is
                        // included, although it already holds these values.
                        if (_LetraTodo)
                        {

                            foreach (DataGridViewRow drw in dgvEncabezado.Rows)
                            {

                                drw.Cells["dgvcLetraEnc"].Value = _Letra;

                            }

                        }

                        if (_EstiloTodo)
                        {

                            foreach (DataGridViewRow drw in dgvEncabezado.Rows)
                            {

                                drw.Cells["dgvcEstiloEnc"].Value = _Estilo;

                            }

                        }

                        if (_UnidadesTodo)
                        {

                            foreach (DataGridViewRow drw in dgvEncabezado.Rows)
                            {

                                drw.Cells["dgvcUnidadesEnc"].Value = _Unidades;

                            }

                        }

                        // Refreshes every header row, which also gives the new row its font and
                        // padding.
                        RefreshTextoEncabezado();

                    }

                    break;

                // The body has one row per template area, so no new body row is added here.
                case "tpCuerpo":

                    break;

                case "tpPie":

                    using (frmEditarFormatoTickets f = new frmEditarFormatoTickets())
                    {

                        AddOwnedForm(f);
                        f.Ventana = "comandas";

                        f.ShowDialog();

                        RemoveOwnedForm(f);

                    }

                    if (_Seleccionado)
                    {

                        // Footer counterpart of the header add, with the same fixed size, margin
                        // and column defaults.
                        dgvPie.Rows.Add(1);
                        int rw = dgvPie.RowCount - 1;
                        dgvPie.Rows[rw].Cells["dgvcTextoPie"].Value = _Texto;
                        dgvPie.Rows[rw].Cells["dgvcLetraPie"].Value = _Letra;
                        dgvPie.Rows[rw].Cells["dgvcTamanioPie"].Value = 10;
                        dgvPie.Rows[rw].Cells["dgvcUnidadesPie"].Value = _Unidades;
                        dgvPie.Rows[rw].Cells["dgvcEstiloPie"].Value = _Estilo;
                        dgvPie.Rows[rw].Cells["dgvcMargenPie"].Value = 0;
                        dgvPie.Rows[rw].Cells["dgvcColumnasPie"].Value = 40;

                        // The flags apply only to the footer grid, the grid of the tab in use.
                        if (_LetraTodo)
                        {

                            foreach (DataGridViewRow drw in dgvPie.Rows)
                            {

                                drw.Cells["dgvcLetraPie"].Value = _Letra;

                            }

                        }

                        if (_EstiloTodo)
                        {

                            foreach (DataGridViewRow drw in dgvPie.Rows)
                            {

                                drw.Cells["dgvcEstiloPie"].Value = _Estilo;

                            }

                        }

                        if (_UnidadesTodo)
                        {

                            foreach (DataGridViewRow drw in dgvPie.Rows)
                            {

                                drw.Cells["dgvcUnidadesPie"].Value = _Unidades;

                            }

                        }

                        // Redraws every footer row, the new one and any changed by the flags.
                        RefreshTextoPie();

                    }

                    break;

            }

        }

        /// <summary>
        /// Opens the edit dialog on the selected row of the current tab. The dialog's answer is
        /// read back from the public properties. _Seleccionado is cleared first, so a result left
        /// over from an earlier dialog is not applied when this dialog is cancelled.
        /// </summary>
        private void Modificar()
        {

            _Seleccionado = false;

            string nombre = tabControl1.SelectedTab.Name;

            // Defaults for the values sent to the dialog. Each case overwrites them from the
            // selected row.
            int renglon = 0;
            string texto = string.Empty;
            string letra = string.Empty;
            string unidad = string.Empty;
            string estilo = string.Empty;
            string area = string.Empty;

            switch (nombre)
            {

                case "tpEncabezado":

                    // Without a selected cell the method returns and no dialog is shown.
                    bool respuesta = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (!respuesta) return;

                    renglon = dgvEncabezado.SelectedCells[0].RowIndex;
                    // The text is read as displayed, margin padding included, so the dialog
                    // receives it padded. Example: "AB" with margin 6 goes out as four spaces plus
                    // "AB". Whatever comes back is trimmed and padded to 6 again by
                    // RefreshTextoEncabezado.
                    texto = dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value.ToString();
                    letra = dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value.ToString();
                    unidad = dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value.ToString();
                    estilo = dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value.ToString();

                    using (frmEditarFormatoTickets f = new frmEditarFormatoTickets())
                    {
                        AddOwnedForm(f);
                        f.Texto = texto;
                        f.Letra = letra;
                        f.Unidades = unidad;
                        f.Estilo = estilo;
                        // Tells the dialog it is editing an existing line, unlike Nuevo, which
                        // leaves this unset.
                        f.Modificar = true;
                        f.Ventana = "comandas";

                        f.ShowDialog();

                        RemoveOwnedForm(f);

                    }

                    if (_Seleccionado)
                    {

                        // All four dialog values replace the row's cells. Size, margin and columns
                        // are not touched by the dialog and keep their values.
                        dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value = _Texto;
                        dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value = _Letra;
                        dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value = _Unidades;
                        dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value = _Estilo;

                        // The "apply to all" flags copy the chosen value onto every row of the
                        // same section only. The other two grids are not changed.
                        if (_LetraTodo)
                        {

                            foreach (DataGridViewRow drw in dgvEncabezado.Rows)
                            {

                                drw.Cells["dgvcLetraEnc"].Value = _Letra;

                            }

                        }

                        if (_EstiloTodo)
                        {

                            foreach (DataGridViewRow drw in dgvEncabezado.Rows)
                            {

                                drw.Cells["dgvcEstiloEnc"].Value = _Estilo;

                            }

                        }

                        if (_UnidadesTodo)
                        {

                            foreach (DataGridViewRow drw in dgvEncabezado.Rows)
                            {

                                drw.Cells["dgvcUnidadesEnc"].Value = _Unidades;

                            }

                        }

                        // The whole section is refreshed, because the "apply to all" options may
                        // have changed rows other than the edited one.
                        RefreshTextoEncabezado();

                    }

                    break;

                case "tpCuerpo":

                    // Same selection guard for the body grid. A body row is always selected after
                    // a load, through ResetCuerpo or ReciboCuerpo.
                    bool respuestat = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);
                    if (!respuestat) return;

                    renglon = dgvCuerpo.SelectedCells[0].RowIndex;
                    texto = dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value.ToString();
                    // The area is sent along with the text so the dialog has the row's key.
                    // Neither is written back.
                    area = dgvCuerpo.Rows[renglon].Cells["dgvcAreaRC"].Value.ToString();
                    letra = dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value.ToString();
                    unidad = dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value.ToString();
                    estilo = dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value.ToString();

                    using (frmEditarFormatoTickets f = new frmEditarFormatoTickets())
                    {
                        AddOwnedForm(f);
                        f.Areaa = area;
                        f.Texto = texto;
                        f.Letra = letra;
                        f.Unidades = unidad;
                        f.Estilo = estilo;
                        f.Modificar = true;
                        // Marks the dialog as editing a body row. Only font, unit and style are
                        // used from its answer.
                        f.Cuerpo = true;
                        f.Ventana = "comandas";

                        f.ShowDialog();

                        RemoveOwnedForm(f);

                    }

                    // For body rows, only font, unit and style are written back. Area and text
                    // stay as they are, because each row is tied to its area.
                    if (_Seleccionado)
                    {

                        dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value = _Letra;
                        dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value = _Unidades;
                        dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value = _Estilo;

                        if (_LetraTodo)
                        {

                            foreach (DataGridViewRow drw in dgvCuerpo.Rows)
                            {

                                drw.Cells["dgvcLetraRC"].Value = _Letra;

                            }

                        }

                        if (_EstiloTodo)
                        {

                            foreach (DataGridViewRow drw in dgvCuerpo.Rows)
                            {

                                drw.Cells["dgvcEstiloRC"].Value = _Estilo;

                            }

                        }

                        if (_UnidadesTodo)
                        {

                            foreach (DataGridViewRow drw in dgvCuerpo.Rows)
                            {

                                drw.Cells["dgvcUnidadesRC"].Value = _Unidades;

                            }

                        }

                        // A full body refresh, because the flags may have changed every body row.
                        RefreshTextoCuerpo();

                    }

                    break;

                case "tpPie":

                    bool respuestaa = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (!respuestaa) return;

                    // Footer edit follows the header steps: read the selected row, show the
                    // dialog, write the four values back.
                    renglon = dgvPie.SelectedCells[0].RowIndex;
                    texto = dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value.ToString();
                    letra = dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value.ToString();
                    unidad = dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value.ToString();
                    estilo = dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value.ToString();

                    using (frmEditarFormatoTickets f = new frmEditarFormatoTickets())
                    {
                        AddOwnedForm(f);
                        f.Texto = texto;
                        f.Letra = letra;
                        f.Unidades = unidad;
                        f.Estilo = estilo;
                        f.Modificar = true;
                        f.Ventana = "comandas";

                        f.ShowDialog();

                        RemoveOwnedForm(f);
                        
                    }

                    if (_Seleccionado)
                    {

                        // The returned text replaces the padded display text. RefreshTextoPie then
                        // trims and pads it again by the row margin.
                        dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value = _Texto;
                        dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value = _Letra;
                        dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value = _Unidades;
                        dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value = _Estilo;

                        if (_LetraTodo)
                        {

                            foreach (DataGridViewRow drw in dgvPie.Rows)
                            {

                                drw.Cells["dgvcLetraPie"].Value = _Letra;

                            }

                        }

                        if (_EstiloTodo)
                        {

                            foreach (DataGridViewRow drw in dgvPie.Rows)
                            {

                                drw.Cells["dgvcEstiloPie"].Value = _Estilo;

                            }

                        }

                        if (_UnidadesTodo)
                        {

                            foreach (DataGridViewRow drw in dgvPie.Rows)
                            {

                                drw.Cells["dgvcUnidadesPie"].Value = _Unidades;

                            }

                        }

                        // Redraws all footer rows so rows changed by the flags show their new
                        // font.
                        RefreshTextoPie();

                    }

                    break;

            }

        }

        /// <summary>
        /// Removes the selected row of the visible tab from the grid only. The stored layout
        /// changes only when the user saves.
        /// </summary>
        private void Borrar()
        {

            string nombre = tabControl1.SelectedTab.Name;

            int renglon = 0;

            switch (nombre)
            {

                case "tpEncabezado":

                    bool respuesta = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    // With nothing selected, no row is removed.
                    if (!respuesta) return;

                    renglon = dgvEncabezado.SelectedCells[0].RowIndex;
                    // CellEnter is detached around RemoveAt because removing a row moves the
                    // current cell and raises CellEnter. It is attached again right after, so the
                    // handler is never subscribed twice.
                    dgvEncabezado.CellEnter -= dgvEncabezado_CellEnter;
                    dgvEncabezado.Rows.RemoveAt(renglon);
                    dgvEncabezado.CellEnter += dgvEncabezado_CellEnter;

                    break;

                // Body rows come from the fixed template, so they are never deleted here.
                case "tpCuerpo":

                    break;

                case "tpPie":

                    bool respuestat = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (!respuestat) return;

                    renglon = dgvPie.SelectedCells[0].RowIndex;
                    // Same detach-remove-attach order as the header case, for the footer grid.
                    dgvPie.CellEnter -= dgvPie_CellEnter;
                    dgvPie.Rows.RemoveAt(renglon);
                    dgvPie.CellEnter += dgvPie_CellEnter;

                    break;

            }

        }

        /// <summary>
        /// Opens the peripherals menu modally. Nothing is read back from it, and the printer
        /// settings are read again on each test print.
        /// </summary>
        private void Perifericos()
        {

            using (frmMenuPerifericos f = new frmMenuPerifericos())
            {

                f.ShowDialog();

            }

        }

        /// <summary>
        /// Prints a test slip on the branch's first ticket printer and then sends the cut. If the
        /// branch has no printer name set, the method returns without printing or warning.
        /// </summary>
        private void ProbarImpresora()
        {

            // Uses the branch selected now, which may differ from the one whose layout was last
            // loaded.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);

            // A new instance on each call, so printer changes made through F4 take effect on the
            // next test.
            ClassImpreLoc = new claseSucursalesImpresorasLocal(idsucursal);

            // The name is trimmed only for this check. PrinterSettings receives it untrimmed.
            bool respuesta = ClassImpreLoc.ImpresoraT1.Trim().Length > 0;
            if (!respuesta) return;

            using (System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument())
            {
                // The test slip goes to printer T1 only.
                pd.PrinterSettings.PrinterName = ClassImpreLoc.ImpresoraT1;
                pd.DocumentName = "Versatil";
                // PaperSize takes hundredths of an inch, so this paper is 3.14 inches wide and 80
                // inches tall. That height keeps any realistic slip on one page.
                pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("MyPaper", 314, 8000);
                // All margins are zero because pd_PrintPage draws from (0, 0) and handles
                // indentation itself, with leading spaces.
                pd.DefaultPageSettings.Margins.Bottom = 0;
                pd.DefaultPageSettings.Margins.Top = 0;
                pd.DefaultPageSettings.Margins.Left = 0;
                pd.DefaultPageSettings.Margins.Right = 0;
                // The handler is attached to a document that lives only inside this using block,
                // so it is never attached twice.
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
                // pd_PrintPage runs once, because it sets HasMorePages to false.
                pd.Print();
            }

            // The cut is sent after the using block ends and the print job has been handed off, so
            // it follows the slip.
            ClassA.CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);

        }

        private void RenglonVacio()
        {

            // Tab dispatch by page name, as in Nuevo and Borrar.
            string nombre = tabControl1.SelectedTab.Name;

            switch (nombre)
            {

                case "tpEncabezado":

                    // CellEnter is detached while the new row is added and filled, so the handler
                    // cannot run on a row with unset cells.
                    dgvEncabezado.CellEnter -= dgvEncabezado_CellEnter;
                    dgvEncabezado.Rows.Add(1);
                    // RowCount - 1 is the row just added, because user-added rows are disabled.
                    int rw = dgvEncabezado.RowCount - 1;
                    // An empty row uses the same defaults as a new line: Arial, size 10 in points,
                    // Regular style, margin 0 and 40 columns. The text is empty.
                    dgvEncabezado.Rows[rw].Cells["dgvcTextoEnc"].Value = string.Empty;
                    dgvEncabezado.Rows[rw].Cells["dgvcLetraEnc"].Value = "Arial";
                    dgvEncabezado.Rows[rw].Cells["dgvcTamanioEnc"].Value = 10;
                    dgvEncabezado.Rows[rw].Cells["dgvcUnidadesEnc"].Value = "Point";
                    dgvEncabezado.Rows[rw].Cells["dgvcEstiloEnc"].Value = "Regular";
                    dgvEncabezado.Rows[rw].Cells["dgvcMargenEnc"].Value = 0;
                    dgvEncabezado.Rows[rw].Cells["dgvcColumnasEnc"].Value = 40;
                    // No refresh runs, so the new row's text cell keeps the grid's default font
                    // until a later refresh.
                    dgvEncabezado.CellEnter += dgvEncabezado_CellEnter;

                    break;

                // The body grid holds exactly one row per template area, so blank rows are not
                // added to it.
                case "tpCuerpo":

                    break;

                case "tpPie":

                    dgvPie.CellEnter -= dgvPie_CellEnter;
                    dgvPie.Rows.Add(1);
                    // rw is declared in the header case. All switch sections share one scope, so
                    // the footer case assigns the same variable instead of declaring a new one.
                    rw = dgvPie.RowCount - 1;
                    dgvPie.Rows[rw].Cells["dgvcTextoPie"].Value = string.Empty;
                    dgvPie.Rows[rw].Cells["dgvcLetraPie"].Value = "Arial";
                    dgvPie.Rows[rw].Cells["dgvcTamanioPie"].Value = 10;
                    dgvPie.Rows[rw].Cells["dgvcUnidadesPie"].Value = "Point";
                    dgvPie.Rows[rw].Cells["dgvcEstiloPie"].Value = "Regular";
                    dgvPie.Rows[rw].Cells["dgvcMargenPie"].Value = 0;
                    dgvPie.Rows[rw].Cells["dgvcColumnasPie"].Value = 40;
                    // Re-attached after all seven cells are filled, so CellEnter never sees the
                    // blank row half set.
                    dgvPie.CellEnter += dgvPie_CellEnter;

                    break;

            }

        }

        /// <summary>
        /// Shows in lblColumna which column F6 and F7 will step: size, margin or columns. Any other
        /// column clears the label. Line-break cells in the body leave it empty, although F6 and F7
        /// still change them.
        /// </summary>
        private void SetColumna()
        {

            // Cleared first, so an empty selection or a failed read leaves no stale column name.
            lblColumna.Text = string.Empty;

            // The grid is chosen by the selected tab, so the label always describes the grid the
            // user sees.
            string nombre = tabControl1.SelectedTab.Name;

            switch (nombre)
            {

                case "tpEncabezado":

                    // Returns with the label already cleared when the header grid has no selected
                    // cell.
                    bool respuest = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (!respuest) return;

                    // An exception while reading the selection leaves the label empty, as set at
                    // the top of the method.
                    try
                    {

                        // The label follows the first selected cell, the only one with MultiSelect
                        // off.
                        int columna = dgvEncabezado.SelectedCells[0].ColumnIndex;
                        string nombrec = dgvEncabezado.Columns[columna].Name;

                        // The names match the columns SumarRestarValores handles, so the label
                        // predicts what F6/F7 will change.
                        switch (nombrec)
                        {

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

                    }
                    catch (Exception)
                    {
                    }

                    break;

                case "tpCuerpo":

                    // Body grid guard: with no selection the label stays empty.
                    bool respuestac = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);
                    if (!respuestac) return;

                    try
                    {

                        // The break column has no case here and falls to the default, although the
                        // step method does handle it.
                        int columna = dgvCuerpo.SelectedCells[0].ColumnIndex;
                        string nombrec = dgvCuerpo.Columns[columna].Name;

                        switch (nombrec)
                        {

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

                    }
                    catch (Exception)
                    {
                    }

                    break;

                case "tpPie":

                    // Footer grid guard.
                    bool respuestat = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (!respuestat) return;

                    try
                    {

                        // Same column lookup as the header case, on the footer grid.
                        int columna = dgvPie.SelectedCells[0].ColumnIndex;
                        string nombrec = dgvPie.Columns[columna].Name;

                        switch (nombrec)
                        {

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

                    }
                    catch (Exception)
                    {
                    }

                    break;

            }

        }

        /// <summary>
        /// F6 and F7 step the selected numeric cell by 1. The lower bounds differ per column: size
        /// stays at 1 or more, margin at 0 or more, columns at 20 or more, and line break stops
        /// decreasing at 1. Example: columns at 20 stay 20 on decrease, and at 21 go to 20. A line
        /// break of 0 is left at 0. Cells in other columns are left unchanged, but the row is still
        /// refreshed.
        /// </summary>
        private void SumarRestarValores(bool sumar)
        {

            // The tab picks the grid, and the selected column then picks the value to step.
            string nombre = tabControl1.SelectedTab.Name;

            int columna;
            int renglon;
            string nombrec;

            switch (nombre)
            {

                case "tpEncabezado":

                    // With no selected cell, nothing changes and no refresh runs.
                    bool respuest = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (!respuest) return;

                    // Column and row come from the single selected cell.
                    columna = dgvEncabezado.SelectedCells[0].ColumnIndex;
                    renglon = dgvEncabezado.SelectedCells[0].RowIndex;
                    nombrec = dgvEncabezado.Columns[columna].Name;

                    // The other columns (text, font, unit, style) have no case and are left
                    // unchanged.
                    switch (nombrec)
                    {

                        case "dgvcTamanioEnc":
                            // The size is parsed as a float, so a fractional size such as 9.5
                            // steps to 10.5 or 8.5.
                            float tamano = float.Parse(dgvEncabezado.Rows[renglon].Cells["dgvcTamanioEnc"].Value.ToString());

                            if (sumar)
                            {

                                // Increase has no upper bound for any column.
                                tamano += 1;

                            }
                            else
                            {

                                // Example: 2 goes down to 1, and 1 stays at 1.
                                if (tamano > 1)
                                {

                                    tamano -= 1;

                                }

                            }

                            dgvEncabezado.Rows[renglon].Cells["dgvcTamanioEnc"].Value = tamano;

                            break;

                        case "dgvcMargenEnc":
                            // Convert.ToInt32 accepts either an int set by code or a numeric
                            // string from a load, so the cell type does not matter.
                            int margen = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcMargenEnc"].Value);

                            if (sumar)
                            {

                                margen += 1;

                            }
                            else
                            {

                                // Using >= 1 lets the margin reach 0 but never go negative.
                                // PadLeft would throw on a negative width.
                                if (margen >= 1)
                                {

                                    margen -= 1;

                                }

                            }

                            // The new int goes back into the cell. Saving later turns it into a
                            // string with ToString().
                            dgvEncabezado.Rows[renglon].Cells["dgvcMargenEnc"].Value = margen;

                            break;

                        case "dgvcColumnasEnc":
                            int columnas = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcColumnasEnc"].Value);

                            if (sumar)
                            {

                                columnas += 1;

                            }
                            else
                            {

                                // Example: 21 goes to 20, and 20 stays at 20.
                                if (columnas > 20)
                                {

                                    columnas -= 1;

                                }

                            }

                            // Columns are saved but do not change the preview or the test print.
                            dgvEncabezado.Rows[renglon].Cells["dgvcColumnasEnc"].Value = columnas;

                            break;

                    }

                    // Re-pads the text and rebuilds the font, so the grid shows the new value at
                    // once.
                    RefreshTextoSingle(nombre, renglon);

                    break;

                case "tpCuerpo":

                    bool respuestac = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);
                    if (!respuestac) return;

                    columna = dgvCuerpo.SelectedCells[0].ColumnIndex;
                    renglon = dgvCuerpo.SelectedCells[0].RowIndex;
                    nombrec = dgvCuerpo.Columns[columna].Name;

                    switch (nombrec)
                    {

                        case "dgvcTamanioRC":
                            // Body size follows the same rule as the header: float parse, step by
                            // 1, no decrease below the bound.
                            float tamano = float.Parse(dgvCuerpo.Rows[renglon].Cells["dgvcTamanioRC"].Value.ToString());

                            if (sumar)
                            {

                                tamano += 1;

                            }
                            else
                            {

                                if (tamano > 1)
                                {

                                    tamano -= 1;

                                }

                            }

                            dgvCuerpo.Rows[renglon].Cells["dgvcTamanioRC"].Value = tamano;

                            break;

                        case "dgvcMargenRC":
                            // Body margin can reach 0 but never go negative, as in the header.
                            int margen = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcMargenRC"].Value);

                            if (sumar)
                            {

                                margen += 1;

                            }
                            else
                            {

                                if (margen >= 1)
                                {

                                    margen -= 1;

                                }

                            }

                            dgvCuerpo.Rows[renglon].Cells["dgvcMargenRC"].Value = margen;

                            break;

                        case "dgvcColumnasRC":
                            // Body columns stop decreasing at 20, as in the header.
                            int columnas = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcColumnasRC"].Value);

                            if (sumar)
                            {

                                columnas += 1;

                            }
                            else
                            {

                                if (columnas > 20)
                                {

                                    columnas -= 1;

                                }

                            }

                            dgvCuerpo.Rows[renglon].Cells["dgvcColumnasRC"].Value = columnas;

                            break;

                        // Only the body has a break column, so only this case has it.
                        case "dgvcSaltoRC":
                            int salto = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcSaltoRC"].Value);

                            if (sumar)
                            {

                                salto += 1;

                            }
                            else
                            {

                                // Example: 3 goes to 2, and 1 stays at 1.
                                if (salto > 1)
                                {

                                    salto -= 1;

                                }

                            }

                            // Saving parses this value as an int, so it must stay a whole number.
                            dgvCuerpo.Rows[renglon].Cells["dgvcSaltoRC"].Value = salto;

                            break;

                    }
                    
                    // The body refresh pads the text column with the new margin.
                    RefreshTextoSingle(nombre, renglon);

                    break;

                case "tpPie":

                    bool respuestat = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (!respuestat) return;

                    columna = dgvPie.SelectedCells[0].ColumnIndex;
                    renglon = dgvPie.SelectedCells[0].RowIndex;
                    nombrec = dgvPie.Columns[columna].Name;

                    switch (nombrec)
                    {

                        // Footer size follows the same float step and lower bound as the header.
                        case "dgvcTamanioPie":
                            float tamano = float.Parse(dgvPie.Rows[renglon].Cells["dgvcTamanioPie"].Value.ToString());

                            if (sumar)
                            {

                                tamano += 1;

                            }
                            else
                            {

                                if (tamano > 1)
                                {

                                    tamano -= 1;

                                }

                            }

                            dgvPie.Rows[renglon].Cells["dgvcTamanioPie"].Value = tamano;

                            break;

                        case "dgvcMargenPie":
                            // Footer margin, bounded below at 0.
                            int margen = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcMargenPie"].Value);

                            if (sumar)
                            {

                                margen += 1;

                            }
                            else
                            {

                                if (margen >= 1)
                                {

                                    margen -= 1;

                                }

                            }

                            dgvPie.Rows[renglon].Cells["dgvcMargenPie"].Value = margen;

                            break;

                        case "dgvcColumnasPie":
                            // Footer columns, bounded below at 20.
                            int columnas = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcColumnasPie"].Value);

                            if (sumar)
                            {

                                columnas += 1;

                            }
                            else
                            {

                                if (columnas > 20)
                                {

                                    columnas -= 1;

                                }

                            }

                            dgvPie.Rows[renglon].Cells["dgvcColumnasPie"].Value = columnas;

                            break;

                    }

                    // Redraws only the stepped footer row.
                    RefreshTextoSingle(nombre, renglon);

                    break;

            }

        }

        /// <summary>
        /// Trims the text before padding, so running this again with the same margin gives the same
        /// cell value. It does not add more spaces each time. The column count is read here but
        /// does not affect the preview.
        /// </summary>
        private void RefreshTextoSingle(string grid, int renglon)
        {

            // The grid is chosen by tab page name, the same strings the tab switches use.
            switch(grid)
            {

                case "tpEncabezado":

                    // The text is trimmed before padding, and font name, unit and style are
                    // trimmed before conversion.
                    string texto = dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value.ToString().Trim();
                    string letra = dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value.ToString().Trim();
                    // Size is parsed as a float, so fractional sizes from storage or from stepping
                    // are accepted.
                    float tamaño = float.Parse(dgvEncabezado.Rows[renglon].Cells["dgvcTamanioEnc"].Value.ToString());
                    string unidad = dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                    string estilo = dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                    int margen = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcMargenEnc"].Value);
                    int columna = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcColumnasEnc"].Value);

                    FontStyle estiloo = ClassDt.FontsStylev(estilo);
                    GraphicsUnit unidadd = ClassDt.FontsUnitsv(unidad);

                    // A new Font is built for the cell style on each refresh from the row's own
                    // four values.
                    Font fuente = new Font(letra, tamaño, estiloo, unidadd);
                    // Padding is applied on display only. Saving trims the text again before
                    // storing it.
                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value = texto.PadLeft(margen);
                    // The font is set on this cell only. AutoSizeRowsMode is AllCells, so the row
                    // height grows to fit a large font.
                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Style.Font = fuente;

                    break;

                case "tpCuerpo":

                    // Body rows take their font from the same four cells, and the text column
                    // holds the template text.
                    string texto2 = dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value.ToString().Trim();
                    string letra2 = dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value.ToString().Trim();
                    float tamaño2 = float.Parse(dgvCuerpo.Rows[renglon].Cells["dgvcTamanioRC"].Value.ToString());
                    string unidad2 = dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                    string estilo2 = dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value.ToString().Trim();
                    int margen2 = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcMargenRC"].Value);
                    int columna2 = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcColumnasRC"].Value);

                    FontStyle estiloo2 = ClassDt.FontsStylev(estilo2);
                    GraphicsUnit unidadd2 = ClassDt.FontsUnitsv(unidad2);

                    Font fuente2 = new Font(letra2, tamaño2, estiloo2, unidadd2);
                    // The text column, not the area column, is padded and restyled.
                    dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value = texto2.PadLeft(margen2);
                    dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Style.Font = fuente2;

                    break;

                case "tpPie":

                    // Footer version of the same refresh.
                    string texto3 = dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value.ToString().Trim();
                    string letra3 = dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value.ToString().Trim();
                    float tamaño3 = float.Parse(dgvPie.Rows[renglon].Cells["dgvcTamanioPie"].Value.ToString());
                    string unidad3 = dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                    string estilo3 = dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value.ToString().Trim();
                    int margen3 = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcMargenPie"].Value);
                    int columna3 = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcColumnasPie"].Value);

                    FontStyle estiloo3 = ClassDt.FontsStylev(estilo3);
                    GraphicsUnit unidadd3 = ClassDt.FontsUnitsv(unidad3);

                    Font fuente3 = new Font(letra3, tamaño3, estiloo3, unidadd3);
                    // The padding width is the footer row's own margin.
                    dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value = texto3.PadLeft(margen3);
                    dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Style.Font = fuente3;

                    break;

            }

        }

        /// <summary>
        /// Refreshes every header row. It is needed after "apply to all", which changes font cells
        /// across the grid.
        /// </summary>
        private void RefreshTextoEncabezado()
        {

            // Applies the same trim, font and padding steps as RefreshTextoSingle to each header
            // row, each with its own margin.
            foreach (DataGridViewRow drw in dgvEncabezado.Rows)
            {

                string texto = drw.Cells["dgvcTextoEnc"].Value.ToString().Trim();
                string letra = drw.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                float tamaño = float.Parse(drw.Cells["dgvcTamanioEnc"].Value.ToString());
                string unidad = drw.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                string estilo = drw.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                int margen = Convert.ToInt32(drw.Cells["dgvcMargenEnc"].Value);

                FontStyle estiloo = ClassDt.FontsStylev(estilo);
                GraphicsUnit unidadd = ClassDt.FontsUnitsv(unidad);

                Font fuente = new Font(letra, tamaño, estiloo, unidadd);
                drw.Cells["dgvcTextoEnc"].Value = texto.PadLeft(margen);
                drw.Cells["dgvcTextoEnc"].Style.Font = fuente;

            }

        }

        /// <summary>
        /// Full footer refresh, used after Nuevo and Modificar on the footer tab.
        /// </summary>
        private void RefreshTextoPie()
        {

            foreach (DataGridViewRow drw in dgvPie.Rows)
            {

                string texto = drw.Cells["dgvcTextoPie"].Value.ToString().Trim();
                string letra = drw.Cells["dgvcLetraPie"].Value.ToString().Trim();
                float tamaño = float.Parse(drw.Cells["dgvcTamanioPie"].Value.ToString());
                string unidad = drw.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                string estilo = drw.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                int margen = Convert.ToInt32(drw.Cells["dgvcMargenPie"].Value);

                FontStyle estiloo = ClassDt.FontsStylev(estilo);
                GraphicsUnit unidadd = ClassDt.FontsUnitsv(unidad);

                Font fuente = new Font(letra, tamaño, estiloo, unidadd);
                drw.Cells["dgvcTextoPie"].Value = texto.PadLeft(margen);
                drw.Cells["dgvcTextoPie"].Style.Font = fuente;

            }

        }

        /// <summary>
        /// Full body refresh, used after Modificar on the body tab. Each row keeps its template
        /// text, padded by its own margin.
        /// </summary>
        private void RefreshTextoCuerpo()
        {

            foreach (DataGridViewRow drw in dgvCuerpo.Rows)
            {

                string texto = drw.Cells["dgvcTextoRC"].Value.ToString().Trim();
                string letra = drw.Cells["dgvcLetraRC"].Value.ToString().Trim();
                float tamaño = float.Parse(drw.Cells["dgvcTamanioRC"].Value.ToString());
                string unidad = drw.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                string estilo = drw.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                int margen = Convert.ToInt32(drw.Cells["dgvcMargenRC"].Value);

                FontStyle estiloo = ClassDt.FontsStylev(estilo);
                GraphicsUnit unidadd = ClassDt.FontsUnitsv(unidad);

                Font fuente = new Font(letra, tamaño, estiloo, unidadd);
                drw.Cells["dgvcTextoRC"].Value = texto.PadLeft(margen);
                drw.Cells["dgvcTextoRC"].Style.Font = fuente;

            }

        }

        /// <summary>
        /// Left-pads a line so it sits centred on a 40-character line. Example: a 10-character text
        /// gets (40 - 10) / 2 = 15 leading spaces. A text of 39 characters gets 0 spaces, because
        /// integer division already drops the remainder. A text longer than 40 gives a negative
        /// count, so the loop never runs and the text comes back unchanged.
        /// </summary>
        private string Centrar(string renglon)
        {

            // Holds the leading spaces, built one at a time.
            string resultado = string.Empty;

            // Stays 0 when the count cannot be computed, and then no spaces are added.
            int contador = 0;

            try
            {

                // The subtraction and division are both integer, so the conversion only passes the
                // value through. If the count fails to compute, it stays 0 and the text is
                // returned without padding.
                contador = Convert.ToInt32((40 - renglon.Length) / 2);

            }
            catch (Exception)
            {
            }

            // Example: a 2-character text gets (40 - 2) / 2 = 19 spaces.
            for (int i = 0; i < contador; i++)
            {

                resultado += " ";

            }

            // The text itself is returned unchanged after the spaces, and it is never cut to fit
            // 40 characters.
            return resultado + renglon;

        }

        /// <summary>
        /// Asks for confirmation before saving. _Respuesta is reset to false first, so only a yes
        /// given in this alert, shown with this form as owner, lets the save go on.
        /// </summary>
        private bool ValidarTodo()
        {

            // Reset so that an answer from an earlier call cannot approve this save.
            _Respuesta = false;

            // The answer must be in _Respuesta by the time Alerta returns, because it is read on
            // the next line.
            ClassAv.Alerta(TipoAlerta.Pregunta, "FORMATOS", "DESEA CONTINUAR ?", this);

            bool respuesta = _Respuesta;

            return respuesta;

        }

        /// <summary>
        /// Disposes the designer container when disposing is true. base.Dispose then releases the
        /// form and its controls.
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
        /// Builds the controls: three read-only, single-cell-select grids with user add and delete
        /// turned off, menu items bound to F1–F8, and KeyPreview on the form. The CellClick,
        /// CellEnter, KeyDown and SelectedValueChanged handlers wired here are the ones the
        /// ActiveControl checks rely on. Tabs are added header, footer, body, so the footer tab
        /// appears before the body tab.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFormatoComandas));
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
            this.groupBox2 = new GroupBox();
            this.lblColumna = new Label();
            this.dgvcAreaRC = new DataGridViewTextBoxColumn();
            this.dgvcTextoRC = new DataGridViewTextBoxColumn();
            this.dgvcLetraRC = new DataGridViewTextBoxColumn();
            this.dgvcTamanioRC = new DataGridViewTextBoxColumn();
            this.dgvcUnidadesRC = new DataGridViewTextBoxColumn();
            this.dgvcEstiloRC = new DataGridViewTextBoxColumn();
            this.dgvcMargenRC = new DataGridViewTextBoxColumn();
            this.dgvcColumnasRC = new DataGridViewTextBoxColumn();
            this.dgvcSaltoRC = new DataGridViewTextBoxColumn();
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
            this.toolRenglonVacio});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(844, 53);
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
            // dgvEncabezado
            // 
            this.dgvEncabezado.AllowUserToAddRows = false;
            this.dgvEncabezado.AllowUserToDeleteRows = false;
            this.dgvEncabezado.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dgvEncabezado.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvEncabezado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEncabezado.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEncabezado.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcTextoEnc,
            this.dgvcLetraEnc,
            this.dgvcTamanioEnc,
            this.dgvcUnidadesEnc,
            this.dgvcEstiloEnc,
            this.dgvcMargenEnc,
            this.dgvcColumnasEnc});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvEncabezado.DefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Padding = new Padding(2);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvcTextoEnc.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcTextoEnc.HeaderText = "TEXTO";
            this.dgvcTextoEnc.Name = "dgvcTextoEnc";
            this.dgvcTextoEnc.ReadOnly = true;
            this.dgvcTextoEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTextoEnc.Width = 500;
            // 
            // dgvcLetraEnc
            // 
            this.dgvcLetraEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcLetraEnc.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcLetraEnc.HeaderText = "LETRA";
            this.dgvcLetraEnc.Name = "dgvcLetraEnc";
            this.dgvcLetraEnc.ReadOnly = true;
            this.dgvcLetraEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcLetraEnc.Width = 54;
            // 
            // dgvcTamanioEnc
            // 
            this.dgvcTamanioEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTamanioEnc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcTamanioEnc.HeaderText = "TAMAÑO";
            this.dgvcTamanioEnc.Name = "dgvcTamanioEnc";
            this.dgvcTamanioEnc.ReadOnly = true;
            this.dgvcTamanioEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTamanioEnc.Width = 72;
            // 
            // dgvcUnidadesEnc
            // 
            this.dgvcUnidadesEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadesEnc.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcUnidadesEnc.HeaderText = "UNIDADES";
            this.dgvcUnidadesEnc.Name = "dgvcUnidadesEnc";
            this.dgvcUnidadesEnc.ReadOnly = true;
            this.dgvcUnidadesEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadesEnc.Width = 80;
            // 
            // dgvcEstiloEnc
            // 
            this.dgvcEstiloEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstiloEnc.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcEstiloEnc.HeaderText = "ESTILO";
            this.dgvcEstiloEnc.Name = "dgvcEstiloEnc";
            this.dgvcEstiloEnc.ReadOnly = true;
            this.dgvcEstiloEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstiloEnc.Width = 58;
            // 
            // dgvcMargenEnc
            // 
            this.dgvcMargenEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMargenEnc.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcMargenEnc.HeaderText = "MARGEN";
            this.dgvcMargenEnc.Name = "dgvcMargenEnc";
            this.dgvcMargenEnc.ReadOnly = true;
            this.dgvcMargenEnc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMargenEnc.Width = 72;
            // 
            // dgvcColumnasEnc
            // 
            this.dgvcColumnasEnc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcColumnasEnc.DefaultCellStyle = dataGridViewCellStyle9;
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
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.Padding = new Padding(2);
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvPie.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPie.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPie.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcTextoPie,
            this.dgvcLetraPie,
            this.dgvcTamanioPie,
            this.dgvcUnidadesPie,
            this.dgvcEstiloPie,
            this.dgvcMargenPie,
            this.dgvcColumnasPie});
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.Padding = new Padding(2);
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.dgvPie.DefaultCellStyle = dataGridViewCellStyle11;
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
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Padding = new Padding(2);
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            this.dgvcTextoPie.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcTextoPie.HeaderText = "TEXTO";
            this.dgvcTextoPie.Name = "dgvcTextoPie";
            this.dgvcTextoPie.ReadOnly = true;
            this.dgvcTextoPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTextoPie.Width = 500;
            // 
            // dgvcLetraPie
            // 
            this.dgvcLetraPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcLetraPie.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcLetraPie.HeaderText = "LETRA";
            this.dgvcLetraPie.Name = "dgvcLetraPie";
            this.dgvcLetraPie.ReadOnly = true;
            this.dgvcLetraPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcLetraPie.Width = 54;
            // 
            // dgvcTamanioPie
            // 
            this.dgvcTamanioPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTamanioPie.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcTamanioPie.HeaderText = "TAMAÑO";
            this.dgvcTamanioPie.Name = "dgvcTamanioPie";
            this.dgvcTamanioPie.ReadOnly = true;
            this.dgvcTamanioPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTamanioPie.Width = 72;
            // 
            // dgvcUnidadesPie
            // 
            this.dgvcUnidadesPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadesPie.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcUnidadesPie.HeaderText = "UNIDADES";
            this.dgvcUnidadesPie.Name = "dgvcUnidadesPie";
            this.dgvcUnidadesPie.ReadOnly = true;
            this.dgvcUnidadesPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadesPie.Width = 80;
            // 
            // dgvcEstiloPie
            // 
            this.dgvcEstiloPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstiloPie.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcEstiloPie.HeaderText = "ESTILO";
            this.dgvcEstiloPie.Name = "dgvcEstiloPie";
            this.dgvcEstiloPie.ReadOnly = true;
            this.dgvcEstiloPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstiloPie.Width = 58;
            // 
            // dgvcMargenPie
            // 
            this.dgvcMargenPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMargenPie.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcMargenPie.HeaderText = "MARGEN";
            this.dgvcMargenPie.Name = "dgvcMargenPie";
            this.dgvcMargenPie.ReadOnly = true;
            this.dgvcMargenPie.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMargenPie.Width = 72;
            // 
            // dgvcColumnasPie
            // 
            this.dgvcColumnasPie.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcColumnasPie.DefaultCellStyle = dataGridViewCellStyle18;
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
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = SystemColors.Control;
            dataGridViewCellStyle19.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle19.Padding = new Padding(2);
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
            this.dgvCuerpo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvCuerpo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCuerpo.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcAreaRC,
            this.dgvcTextoRC,
            this.dgvcLetraRC,
            this.dgvcTamanioRC,
            this.dgvcUnidadesRC,
            this.dgvcEstiloRC,
            this.dgvcMargenRC,
            this.dgvcColumnasRC,
            this.dgvcSaltoRC});
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = SystemColors.Window;
            dataGridViewCellStyle20.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle20.Padding = new Padding(2);
            dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            this.dgvCuerpo.DefaultCellStyle = dataGridViewCellStyle20;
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
            // dgvcAreaRC
            // 
            this.dgvcAreaRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.Padding = new Padding(2);
            this.dgvcAreaRC.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcAreaRC.HeaderText = "AREA";
            this.dgvcAreaRC.MinimumWidth = 100;
            this.dgvcAreaRC.Name = "dgvcAreaRC";
            this.dgvcAreaRC.ReadOnly = true;
            this.dgvcAreaRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTextoRC
            // 
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.WrapMode = DataGridViewTriState.False;
            this.dgvcTextoRC.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcTextoRC.HeaderText = "TEXTO";
            this.dgvcTextoRC.Name = "dgvcTextoRC";
            this.dgvcTextoRC.ReadOnly = true;
            this.dgvcTextoRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTextoRC.Width = 500;
            // 
            // dgvcLetraRC
            // 
            this.dgvcLetraRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcLetraRC.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcLetraRC.HeaderText = "LETRA";
            this.dgvcLetraRC.Name = "dgvcLetraRC";
            this.dgvcLetraRC.ReadOnly = true;
            this.dgvcLetraRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcLetraRC.Width = 54;
            // 
            // dgvcTamanioRC
            // 
            this.dgvcTamanioRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcTamanioRC.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcTamanioRC.HeaderText = "TAMAÑO";
            this.dgvcTamanioRC.Name = "dgvcTamanioRC";
            this.dgvcTamanioRC.ReadOnly = true;
            this.dgvcTamanioRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTamanioRC.Width = 72;
            // 
            // dgvcUnidadesRC
            // 
            this.dgvcUnidadesRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUnidadesRC.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcUnidadesRC.HeaderText = "UNIDADES";
            this.dgvcUnidadesRC.Name = "dgvcUnidadesRC";
            this.dgvcUnidadesRC.ReadOnly = true;
            this.dgvcUnidadesRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUnidadesRC.Width = 80;
            // 
            // dgvcEstiloRC
            // 
            this.dgvcEstiloRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcEstiloRC.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcEstiloRC.HeaderText = "ESTILO";
            this.dgvcEstiloRC.Name = "dgvcEstiloRC";
            this.dgvcEstiloRC.ReadOnly = true;
            this.dgvcEstiloRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcEstiloRC.Width = 58;
            // 
            // dgvcMargenRC
            // 
            this.dgvcMargenRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMargenRC.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvcMargenRC.HeaderText = "MARGEN";
            this.dgvcMargenRC.Name = "dgvcMargenRC";
            this.dgvcMargenRC.ReadOnly = true;
            this.dgvcMargenRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMargenRC.Width = 72;
            // 
            // dgvcColumnasRC
            // 
            this.dgvcColumnasRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcColumnasRC.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcColumnasRC.HeaderText = "COLUMNAS";
            this.dgvcColumnasRC.Name = "dgvcColumnasRC";
            this.dgvcColumnasRC.ReadOnly = true;
            this.dgvcColumnasRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcColumnasRC.Width = 88;
            // 
            // dgvcSaltoRC
            // 
            this.dgvcSaltoRC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSaltoRC.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcSaltoRC.HeaderText = "SALTO";
            this.dgvcSaltoRC.Name = "dgvcSaltoRC";
            this.dgvcSaltoRC.ReadOnly = true;
            this.dgvcSaltoRC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaltoRC.Width = 54;
            // 
            // frmFormatoComandas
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
            this.Name = "frmFormatoComandas";
            this.ShowInTaskbar = false;
            this.Text = "FORMATO COMANDAS";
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
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
