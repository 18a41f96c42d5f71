/*
 * Edits the pre-bill print layout of one branch, split into header, body and footer grids plus a
 * logo image. Inicializar runs once the form is shown: it fills the branch combo and calls
 * CargarInfo, which reloads all three grids and the stored logo, and a user change of branch
 * reloads them again. Each grid row holds a text, font family, size, unit, style, left margin and
 * column count; the editor dialog, the F6/F7 steppers and the blank-row command change these
 * values in memory only, and RefreshTextoSingle or the RefreshTexto* methods show each row's text
 * in its own font. GuardarFormatoPrecuenta replaces the branch's stored format with the grid rows,
 * saves the logo and runs two cloud syncs. ProbarImpresora draws the current grids, not the stored
 * format, on the branch's ticket printer through pd_PrintPage.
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
    public partial class frmFormatoPrecuenta : Form
    {
        /// <summary>
        /// Builds the data helpers before InitializeComponent. ClassO, ClassSucLoc and
        /// ClassImpreLoc stay null here and are only created by Inicializar, CargarSucursal and
        /// ProbarImpresora, so any code that uses them must run after those steps.
        /// </summary>
        public frmFormatoPrecuenta()
        {
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassSuc = new claseSucursalesa();
            ClassTic = new claseTicketsa();
            ClassTicLoc = new claseTicketsaLocal();
            ClassA = new claseAssorted();
            ClassDt = new ClaseAssortedDataTables();
            InitializeComponent();
        }

        /// <summary>
        /// Helper shared by many methods: grid row and selection checks, image scaling,
        /// file-to-bytes reading and the combo wheel handler. Being a field initializer, it exists
        /// before the constructor body runs.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Path of the logo picked in SeleccionarLogotipo, or empty after BorrarLogotipo.
        /// GuardarFormatoPrecuenta reads it and, for a large image, points it at the scaled copy it
        /// writes.
        /// </summary>
        string _RutaLogotipo;

        /// <summary>
        /// Created in Inicializar; supplies IdEmpresa to list the branches and IdSucursal to choose
        /// the branch selected at start.
        /// </summary>
        claseMireDor ClassO;
        claseSucursalesJalmeniaLocal ClassSucOLoc;
        claseSucursalesa ClassSuc;
        claseTicketsa ClassTic;
        /// <summary>
        /// Rebuilt on each test print for the branch in the combo; holds the printer name and the
        /// cut setting that ProbarImpresora uses.
        /// </summary>
        claseSucursalesImpresorasLocal ClassImpreLoc;
        claseTicketsaLocal ClassTicLoc;
        /// <summary>
        /// Replaced by CargarSucursal each time a branch loads. pd_PrintPage prints its
        /// LogotipoTicket, so a test print shows the stored logo and not one that was just picked
        /// but not saved.
        /// </summary>
        claseSucursalesaLocal ClassSucLoc;
        claseAssorted ClassA;
        ClaseAssortedDataTables ClassDt;

        #region const, prop

        /// <summary>
        /// Texto, Letra, Estilo and Unidades carry the values back from the frmEditarFormatoTickets
        /// dialog. This class only reads them after ShowDialog returns and never assigns them
        /// itself.
        /// </summary>
        public string Texto { get; set; }
        public string Letra { get; set; }
        public string Estilo { get; set; }
        public string Unidades { get; set; }
        /// <summary>
        /// When one of these flags is true after the dialog closes, the chosen font, style or unit
        /// is copied to every row of the current grid, not only to the new or edited row.
        /// </summary>
        public bool LetraTodo { get; set; }
        public bool EstiloTodo { get; set; }
        public bool UnidadesTodo { get; set; }
        /// <summary>
        /// Nuevo and Modificar set this to false before they open the editor and apply the dialog
        /// values only if it is true afterwards. A dialog that does not set it therefore leaves the
        /// grid unchanged, and a true value from an earlier dialog cannot carry over.
        /// </summary>
        public bool Seleccionado { get; set; }
        /// <summary>
        /// Read by ValidarTodo once the question alert has closed; nothing in this class assigns
        /// it.
        /// </summary>
        public bool Respuesta { get; set; }
        #endregion

        #region form and control

        /// <summary>
        /// Makes the window slightly larger than the primary working area and shifts it 10 px to
        /// the left. With a 1366x728 working area the window is 1386x738 at (-10, 0), so 10 px hang
        /// past each side edge and 10 px past the bottom.
        /// </summary>
        private void frmFormatoPrecuenta_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this sees keys before the focused control.
        /// Keys.Next is Page Down, which matches the "PD" label of the save item, because that item
        /// has no ShortcutKeys of its own; F1 to F8 reach their items through the menu shortcuts.
        /// </summary>
        private void frmFormatoPrecuenta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.Next:
                    GuardarFormatoPrecuenta();
                    break;
            }
        }

        /// <summary>
        /// Loading waits for Shown so the branch list and the grids are filled after the form is on
        /// screen. Inicializar also moves focus, and Focus only works on controls that are visible.
        /// </summary>
        private void frmFormatoPrecuenta_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarFormatoPrecuenta();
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

        /// <summary>
        /// true adds one step and false removes one from the selected size, margin or column cell;
        /// the limits are in SumarRestarValores.
        /// </summary>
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

        /// <summary>
        /// Reacts only while the combo has focus. Setting DataSource and SelectedValue in
        /// Inicializar raises this event while another control is active, and Inicializar calls
        /// CargarInfo itself, so the first load happens once and not for each change made by code.
        /// </summary>
        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbSucursales)
            {
                CargarInfo();
            }
        }

        /// <summary>
        /// Refreshes the label for the selection in the newly shown tab. The logo tab has no case
        /// in SetColumna, so the label stays empty there.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetColumna();
        }

        /// <summary>
        /// Works only when the grid has rows and acts on the row of the first selected cell.
        /// </summary>
        private void dgvEncabezado_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvEncabezado.RowCount > 0)
            {
                int i = dgvEncabezado.SelectedCells[0].RowIndex;
                switch (e.KeyCode)
                {
                    // Delete removes the row from the grid at once, with no prompt. Storage only
                    // changes when the format is saved.
                    case Keys.Delete:
                        dgvEncabezado.Rows.RemoveAt(i);
                        e.SuppressKeyPress = true;
                        break;

                    // Enter is swallowed so it does not move the current cell down a row.
                    case Keys.Return:
                        e.SuppressKeyPress = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Body rows come from the template in ResetCuerpo and no command here adds or removes
        /// them, so no keys are handled. Delete does nothing because the grid does not allow user
        /// deletes, and Enter keeps the grid's default behaviour.
        /// </summary>
        private void dgvCuerpo_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Same rules as the header grid: Delete removes the row of the first selected cell without
        /// a prompt, and Enter is swallowed.
        /// </summary>
        private void dgvPie_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvPie.RowCount > 0)
            {
                int i = dgvPie.SelectedCells[0].RowIndex;
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        dgvPie.Rows.RemoveAt(i);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.Return:
                        e.SuppressKeyPress = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Clicks on a header have a -1 index and only refresh the label. A click on a data cell
        /// makes that cell current before the label is updated.
        /// </summary>
        private void dgvEncabezado_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvEncabezado.CurrentCell = this.dgvEncabezado[e.ColumnIndex, e.RowIndex];
            SetColumna();
        }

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
        /// CellEnter also fires when code adds or removes rows or moves the current cell, and the
        /// ActiveControl check limits the work to user navigation. Clearing the selection and then
        /// selecting the entered cell keeps the selection on that cell, which SetColumna,
        /// SumarRestarValores and Modificar read through SelectedCells[0].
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
        /// Same selection handling as the header grid, for the body grid.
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
        /// Same selection handling as the header grid, for the footer grid.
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
        /// Opens the file picker. A picked image is only a preview until the format is saved.
        /// </summary>
        private void pbLogotipo_Click(object sender, EventArgs e)
        {
            SeleccionarLogotipo();
        }

        /// <summary>
        /// Clears the stored logo straight away, without waiting for a save.
        /// </summary>
        private void pbDeleteLogotipo_Click(object sender, EventArgs e)
        {
            BorrarLogotipo();
        }
        #endregion

        #region private sub
        /// <summary>
        /// Draws the current grid contents on one page in this order: the optional stored logo, the
        /// header rows, the body rows, a 20-unit gap and the footer rows. Every line starts at x =
        /// 0 and moves yStart down by the height of its own font.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float yStart = 0;
            float xPos = 0;
            Font fontPrint = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            bool si = ClassSucLoc.LogotipoTicket != null;
            if (si)
            {
                // Centres the logo in a 300-unit band. Width is an int, so the division truncates:
                // a 200-wide logo starts at 50, and a 201-wide one at 99 / 2 = 49.
                float x = (300 - ClassSucLoc.LogotipoTicket.Width) / 2;
                ev.Graphics.DrawImage(ClassSucLoc.LogotipoTicket, x, yStart);
                // The first text line starts 20 units below the bottom of the logo.
                yStart = yStart + ClassSucLoc.LogotipoTicket.Height + 20;
            }
            foreach (DataGridViewRow dr in dgvEncabezado.Rows)
            {
                string fontF = dr.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                float fonteS = float.Parse(dr.Cells["dgvcTamanioEnc"].Value.ToString());
                string fonteU = dr.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                string fonteY = dr.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                int m = Convert.ToInt32(dr.Cells["dgvcMargenEnc"].Value);
                // PadLeft(m) pads to a total length of m; it does not add m spaces. "TOTAL" with m
                // = 8 becomes "   TOTAL" with three spaces, and with m = 3 it is unchanged.
                string texto = dr.Cells["dgvcTextoEnc"].Value.ToString().Trim().PadLeft(m);
                // The style and unit strings are converted by the same ClassDt calls that
                // RefreshTextoSingle uses, so the printed fonts match the fonts shown in the grid.
                FontStyle fi = ClassDt.FontsStylev(fonteY);
                GraphicsUnit fu = ClassDt.FontsUnitsv(fonteU);
                // A new font is built for each row, because each row can have its own family,
                // size, style and unit.
                fontPrint = new Font(fontF, fonteS, fi, fu);
                ev.Graphics.DrawString(texto, fontPrint, Brushes.Black, xPos, yStart, new StringFormat());
                // The line height comes from GetHeight on this page's Graphics. A row with empty
                // text draws nothing but still moves down by its font height, which is how
                // RenglonVacio spacer rows make vertical space.
                yStart = yStart + fontPrint.GetHeight(ev.Graphics);
            }
            // Body rows print their TEXTO cell, the template text padded by the margin, and not
            // the area name.
            foreach (DataGridViewRow dr in dgvCuerpo.Rows)
            {
                string fontF = dr.Cells["dgvcLetraRC"].Value.ToString().Trim();
                float fonteS = float.Parse(dr.Cells["dgvcTamanioRC"].Value.ToString());
                string fonteU = dr.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                string fonteY = dr.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                int m = Convert.ToInt32(dr.Cells["dgvcMargenRC"].Value);
                string texto = dr.Cells["dgvcTextoRC"].Value.ToString().Trim().PadLeft(m);
                FontStyle fi = ClassDt.FontsStylev(fonteY);
                GraphicsUnit fu = ClassDt.FontsUnitsv(fonteU);
                fontPrint = new Font(fontF, fonteS, fi, fu);
                ev.Graphics.DrawString(texto, fontPrint, Brushes.Black, xPos, yStart, new StringFormat());
                yStart = yStart + fontPrint.GetHeight(ev.Graphics);
            }
            // Fixed 20-unit gap between the body and the footer.
            yStart = yStart + 20;
            foreach (DataGridViewRow dr in dgvPie.Rows)
            {
                string fontF = dr.Cells["dgvcLetraPie"].Value.ToString().Trim();
                float fonteS = float.Parse(dr.Cells["dgvcTamanioPie"].Value.ToString());
                string fonteU = dr.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                string fonteY = dr.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                int m = Convert.ToInt32(dr.Cells["dgvcMargenPie"].Value);
                string texto = dr.Cells["dgvcTextoPie"].Value.ToString().Trim().PadLeft(m);
                FontStyle fi = ClassDt.FontsStylev(fonteY);
                GraphicsUnit fu = ClassDt.FontsUnitsv(fonteU);
                fontPrint = new Font(fontF, fonteS, fi, fu);
                ev.Graphics.DrawString(texto, fontPrint, Brushes.Black, xPos, yStart, new StringFormat());
                yStart = yStart + fontPrint.GetHeight(ev.Graphics);
            }
            // The whole ticket fits on a single page; ProbarImpresora sets a paper height of 8000
            // to leave room for it.
            ev.HasMorePages = false;
        }

        /// <summary>
        /// Order matters here. ClassO must exist before its ids are read. DisplayMember and
        /// ValueMember are set before DataSource so the binding uses them. SelectedValue picks the
        /// default branch, and CargarInfo is then called directly because the change event ignores
        /// changes made by code.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // Starts with an empty label until a grid cell is entered or clicked.
            lblColumna.Text = string.Empty;
            lblColumna.Focus();
            DeshabilitarMouseWheel();
            //SEGMENTO SUCURSALES
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // Lists the branches of ClassO.IdEmpresa through the local branch class.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            CargarInfo();
            // Focus ends on the header grid, which is on the first tab, the one selected at start.
            dgvEncabezado.Focus();
        }

        /// <summary>
        /// Subscribes the shared ClassAb.combobox_MouseWheel handler to the combo. It is called
        /// once from Inicializar; a second call would add the handler a second time.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        /// <summary>
        /// Asks for confirmation, then replaces the whole stored format of the selected branch. It
        /// deletes the branch's format, inserts every row of the header, body and footer grids in
        /// that order, writes the logo when a path is set, and syncs. Nothing is written if
        /// ValidarTodo returns false.
        /// </summary>
        private void GuardarFormatoPrecuenta()
        {
            bool si = ValidarTodo();
            if (si)
            {
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                // One id is taken before the loops and a new one after each insert, so each row is
                // stored under the consecutive that was current when it was inserted.
                long id = ClassTic.SiguienteConsecutivoPrecuenta();
                // Deleting before inserting means rows removed from the grids also disappear from
                // storage; afterwards the stored format matches the grids row for row.
                ClassTic.DeleteFormatoPrecuenta(idsucursal);

                foreach (DataGridViewRow dr in dgvEncabezado.Rows)
                {
                    string texto = dr.Cells["dgvcTextoEnc"].Value.ToString().Trim();
                    string letra = dr.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                    string tamanio = dr.Cells["dgvcTamanioEnc"].Value.ToString().Trim();
                    string unidad = dr.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                    string estilo = dr.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                    string margen = dr.Cells["dgvcMargenEnc"].Value.ToString().Trim();
                    string columna = dr.Cells["dgvcColumnasEnc"].Value.ToString().Trim();
                    // Header text is centred on 40 characters before it is stored. The loaders
                    // trim it again, so the grid never shows these centring spaces.
                    texto = Centrar(texto);
                    ClassTic.InsertFormatoPrecuenta(id, idsucursal, texto, letra, tamanio, estilo, unidad, margen, columna, "encabezado");
                    id = ClassTic.SiguienteConsecutivoPrecuenta();
                }
                foreach (DataGridViewRow dr in dgvCuerpo.Rows)
                {
                    string area = dr.Cells["dgvcAreaRC"].Value.ToString().Trim();
                    string letra = dr.Cells["dgvcLetraRC"].Value.ToString().Trim();
                    string tamanio = dr.Cells["dgvcTamanioRC"].Value.ToString().Trim();
                    string unidad = dr.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                    string estilo = dr.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                    string margen = dr.Cells["dgvcMargenRC"].Value.ToString().Trim();
                    string columna = dr.Cells["dgvcColumnasRC"].Value.ToString().Trim();

                    // Body rows store the AREA value in the text field, not the TEXTO cell.
                    // ReciboCuerpo later finds the matching template row by comparing that stored
                    // text with each area.
                    ClassTic.InsertFormatoPrecuenta(id, idsucursal, area, letra, tamanio, estilo, unidad, margen, columna, "cuerpo");
                    id = ClassTic.SiguienteConsecutivoPrecuenta();
                }
                foreach (DataGridViewRow dr in dgvPie.Rows)
                {
                    string texto = dr.Cells["dgvcTextoPie"].Value.ToString().Trim();
                    string letra = dr.Cells["dgvcLetraPie"].Value.ToString().Trim();
                    string tamanio = dr.Cells["dgvcTamanioPie"].Value.ToString().Trim();
                    string unidad = dr.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                    string estilo = dr.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                    string margen = dr.Cells["dgvcMargenPie"].Value.ToString().Trim();
                    string columna = dr.Cells["dgvcColumnasPie"].Value.ToString().Trim();
                    // Footer text is centred on 40 characters as well, just like header text.
                    texto = Centrar(texto);
                    ClassTic.InsertFormatoPrecuenta(id, idsucursal, texto, letra, tamanio, estilo, unidad, margen, columna, "pie");
                    id = ClassTic.SiguienteConsecutivoPrecuenta();
                }
                // Starts empty. If loading or scaling the image throws, the catch below shows a
                // warning and the stored logo is not updated.
                byte[] bytes = new byte[0];
                // The logo block runs only when a path holds text. After BorrarLogotipo the path
                // is empty, so a later save leaves the cleared logo as it is.
                if (_RutaLogotipo.Length > 0)
                {
                    try
                    {
                        Image imagen = Image.FromFile(_RutaLogotipo);
                        // The image is kept as it is only if both sides are under 300. A 299x299
                        // image is kept; 300x100 or 800x200 images are scaled.
                        bool chico = imagen.Width < 300 && imagen.Height < 300;
                        if (!chico)
                        {
                            // The scaled copy goes to a fixed file in the startup folder,
                            // overwritten on each save, and the path now points to it so the bytes
                            // below are read from the copy.
                            _RutaLogotipo = Application.StartupPath + @"\imglogotipoticket.jpg";
                            using (Image image = ClassAb.ImgScale(imagen, 300, 300))
                            {
                                image.Save(_RutaLogotipo, ImageFormat.Jpeg);
                            }
                        }
                        bytes = ClassAb.FileToByteArray(_RutaLogotipo);
                        // The logo update gets its own consecutive from the branch class, separate
                        // from the format row ids.
                        long id_1 = ClassSuc.SiguienteConsecutivo();
                        ClassSuc.UpdateLogotipoTicket(id_1, idsucursal, bytes);
                    }
                    catch (Exception)
                    {
                        Alerta(TipoAlerta.Avertencia, "LOGOTIPO", "NO SE PUDO GUARDAR EL LOGOTIPO");
                    }
                    // The company sync runs whenever a path was set, even after the logo warning
                    // was shown.
                    SincronizarDB("EMPRESAS");
                }
                // After a confirmed save the format is synced, a saved alert is shown and the form
                // closes.
                SincronizarDB("FORMATO PRECUENTAS");
                Alerta(TipoAlerta.Guardado, "RECIBOS", "FORMATO MODIFICADO");
                Close();
            }
        }

        /// <summary>
        /// Fills the body grid from the ClassDt.FormatoPrecuentav template, one row per template
        /// entry, each keyed by its area. The grid is cleared first so that repeated branch loads
        /// do not duplicate rows. The first area cell is selected at the end.
        /// </summary>
        private void ResetCuerpo()
        {
            dgvCuerpo.Rows.Clear();
            DataTable dt = ClassDt.FormatoPrecuentav();
            foreach (DataRow dr in dt.Rows)
            {
                string area = dr["for_area"].ToString().Trim();
                string letra = dr["for_letra"].ToString().Trim();
                string tamanio = dr["for_tamanio"].ToString().Trim();
                string unidades = dr["for_unidades"].ToString().Trim();
                string estilo = dr["for_estilo"].ToString().Trim();
                string margen = dr["for_margenizq"].ToString().Trim();
                string columna = dr["for_columnas"].ToString().Trim();
                string texto = dr["for_texto"].ToString().Trim();
                dgvCuerpo.Rows.Add(1);
                int i = dgvCuerpo.RowCount - 1;
                dgvCuerpo.Rows[i].Cells["dgvcAreaRC"].Value = area;
                dgvCuerpo.Rows[i].Cells["dgvcLetraRC"].Value = letra;
                dgvCuerpo.Rows[i].Cells["dgvcTamanioRC"].Value = tamanio;
                dgvCuerpo.Rows[i].Cells["dgvcUnidadesRC"].Value = unidades;
                dgvCuerpo.Rows[i].Cells["dgvcEstiloRC"].Value = estilo;
                dgvCuerpo.Rows[i].Cells["dgvcMargenRC"].Value = margen;
                dgvCuerpo.Rows[i].Cells["dgvcColumnasRC"].Value = columna;
                dgvCuerpo.Rows[i].Cells["dgvcTextoRC"].Value = texto;
            }
            dgvCuerpo.ClearSelection();
            dgvCuerpo.Rows[0].Cells["dgvcAreaRC"].Selected = true;
        }

        /// <summary>
        /// Reloads all three sections and the logo for the branch in the combo, showing the wait
        /// cursor only around these calls.
        /// </summary>
        private void CargarInfo()
        {
            this.Cursor = Cursors.WaitCursor;
            int id = Convert.ToInt32(cbSucursales.SelectedValue);
            ReciboEncabezado(id);
            ReciboCuerpo(id);
            ReciboPie(id);
            CargarSucursal(id);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the header grid whether or not rows are stored, so a branch with no stored header
        /// shows an empty grid. Each loaded row gets its font and margin through
        /// RefreshTextoSingle, and the first text cell is selected only when rows exist.
        /// </summary>
        private void ReciboEncabezado(int idsucursal)
        {
            DataTable dt = ClassTicLoc.LeerFormatoPrecuenta(idsucursal, "encabezado");
            bool si = ClassAb.DatatableWhithRows(dt);
            dgvEncabezado.Rows.Clear();
            if (si)
            {
                foreach (DataRow r in dt.Rows)
                {
                    string texto = r["for_texto"].ToString().Trim();
                    string letra = r["for_letra"].ToString().Trim();
                    string tamanio = r["for_tamanio"].ToString().Trim();
                    string unidades = r["for_unidades"].ToString().Trim();
                    string estilo = r["for_estilo"].ToString().Trim();
                    string margen = r["for_margenizq"].ToString().Trim();
                    string columnas = r["for_columnas"].ToString().Trim();
                    dgvEncabezado.Rows.Add(1);
                    int i = dgvEncabezado.RowCount - 1;
                    dgvEncabezado.Rows[i].Cells["dgvcTextoEnc"].Value = texto;
                    dgvEncabezado.Rows[i].Cells["dgvcLetraEnc"].Value = letra;
                    dgvEncabezado.Rows[i].Cells["dgvcTamanioEnc"].Value = tamanio;
                    dgvEncabezado.Rows[i].Cells["dgvcUnidadesEnc"].Value = unidades;
                    dgvEncabezado.Rows[i].Cells["dgvcEstiloEnc"].Value = estilo;
                    dgvEncabezado.Rows[i].Cells["dgvcMargenEnc"].Value = margen;
                    dgvEncabezado.Rows[i].Cells["dgvcColumnasEnc"].Value = columnas;
                    RefreshTextoSingle("tpEncabezado", i);
                }
                dgvEncabezado.Focus();
                dgvEncabezado.ClearSelection();
                dgvEncabezado.Rows[0].Cells["dgvcTextoEnc"].Selected = true;
            }
        }

        /// <summary>
        /// Rebuilds the template rows first and then overlays the stored values. Unlike the header
        /// and footer loaders, these values are not trimmed, so the match compares the stored text
        /// as read with the trimmed template area.
        /// </summary>
        private void ReciboCuerpo(int idsucursal)
        {
            ResetCuerpo();
            DataTable dt = ClassTicLoc.LeerFormatoPrecuenta(idsucursal, "cuerpo");
            bool si = ClassAb.DatatableWhithRows(dt);
            if (si)
            {
                foreach (DataRow r in dt.Rows)
                {
                    string texto = r["for_texto"].ToString();
                    string letra = r["for_letra"].ToString();
                    string tamanio = r["for_tamanio"].ToString();
                    string unidades = r["for_unidades"].ToString();
                    string estilo = r["for_estilo"].ToString();
                    string margen = r["for_margenizq"].ToString();
                    string columnas = r["for_columnas"].ToString();
                    // rowidx starts at 0, so a stored row whose text matches no area updates the
                    // first body row.
                    int rowidx = 0;
                    foreach (DataGridViewRow d in dgvCuerpo.Rows)
                    {
                        string area = d.Cells["dgvcAreaRC"].Value.ToString();
                        if (texto == area)
                        {
                            rowidx = d.Index;
                            break;
                        }
                    }
                    // Only the format fields are copied. The area and TEXTO cells keep their
                    // template values.
                    dgvCuerpo.Rows[rowidx].Cells["dgvcLetraRC"].Value = letra;
                    dgvCuerpo.Rows[rowidx].Cells["dgvcTamanioRC"].Value = tamanio;
                    dgvCuerpo.Rows[rowidx].Cells["dgvcUnidadesRC"].Value = unidades;
                    dgvCuerpo.Rows[rowidx].Cells["dgvcEstiloRC"].Value = estilo;
                    dgvCuerpo.Rows[rowidx].Cells["dgvcMargenRC"].Value = margen;
                    dgvCuerpo.Rows[rowidx].Cells["dgvcColumnasRC"].Value = columnas;
                    RefreshTextoSingle("tpCuerpo", rowidx);
                }
                dgvCuerpo.ClearSelection();
                dgvCuerpo.Rows[0].Cells["dgvcAreaRC"].Selected = true;
            }
        }

        /// <summary>
        /// Same load as the header: the grid is cleared, rows are rendered one at a time, and the
        /// first text cell is selected when any rows exist.
        /// </summary>
        private void ReciboPie(int idsucursal)
        {
            DataTable dt = ClassTicLoc.LeerFormatoPrecuenta(idsucursal, "pie");
            bool si = ClassAb.DatatableWhithRows(dt);
            dgvPie.Rows.Clear();
            if (si)
            {
                foreach (DataRow r in dt.Rows)
                {
                    string texto = r["for_texto"].ToString().Trim();
                    string letra = r["for_letra"].ToString().Trim();
                    string tamanio = r["for_tamanio"].ToString().Trim();
                    string unidades = r["for_unidades"].ToString().Trim();
                    string estilo = r["for_estilo"].ToString().Trim();
                    string margen = r["for_margenizq"].ToString().Trim();
                    string columnas = r["for_columnas"].ToString().Trim();
                    dgvPie.Rows.Add(1);
                    int i = dgvPie.RowCount - 1;
                    dgvPie.Rows[i].Cells["dgvcTextoPie"].Value = texto;
                    dgvPie.Rows[i].Cells["dgvcLetraPie"].Value = letra;
                    dgvPie.Rows[i].Cells["dgvcTamanioPie"].Value = tamanio;
                    dgvPie.Rows[i].Cells["dgvcUnidadesPie"].Value = unidades;
                    dgvPie.Rows[i].Cells["dgvcEstiloPie"].Value = estilo;
                    dgvPie.Rows[i].Cells["dgvcMargenPie"].Value = margen;
                    dgvPie.Rows[i].Cells["dgvcColumnasPie"].Value = columnas;
                    RefreshTextoSingle("tpPie", i);
                }
                dgvPie.ClearSelection();
                dgvPie.Rows[0].Cells["dgvcTextoPie"].Selected = true;
            }
        }

        /// <summary>
        /// Replaces ClassSucLoc for this branch and previews its stored logo; with no logo the box
        /// shows only its background icon.
        /// </summary>
        private void CargarSucursal(int idsucursal)
        {
            ClassSucLoc = new claseSucursalesaLocal(idsucursal);
            pbLogotipo.Image = ClassSucLoc.LogotipoTicket;
        }

        /// <summary>
        /// Adds a row to the header or footer grid through the editor dialog. The new row takes the
        /// dialog's text, font, unit and style, plus default size 10, margin 0 and 40 columns. The
        /// body tab has no add.
        /// </summary>
        private void Nuevo()
        {
            Seleccionado = false;
            string tabname = tabControl1.SelectedTab.Name;
            switch (tabname)
            {
                case "tpEncabezado":
                    using (frmEditarFormatoTickets nuevo = new frmEditarFormatoTickets())
                    {
                        AddOwnedForm(nuevo); nuevo.Ventana = "precuentas"; nuevo.ShowDialog(); RemoveOwnedForm(nuevo);
                    }
                    if (Seleccionado)
                    {
                        dgvEncabezado.Rows.Add(1);
                        int i = dgvEncabezado.RowCount - 1;
                        dgvEncabezado.Rows[i].Cells["dgvcTextoEnc"].Value = Texto;
                        dgvEncabezado.Rows[i].Cells["dgvcLetraEnc"].Value = Letra;
                        dgvEncabezado.Rows[i].Cells["dgvcTamanioEnc"].Value = 10;
                        dgvEncabezado.Rows[i].Cells["dgvcUnidadesEnc"].Value = Unidades;
                        dgvEncabezado.Rows[i].Cells["dgvcEstiloEnc"].Value = Estilo;
                        dgvEncabezado.Rows[i].Cells["dgvcMargenEnc"].Value = 0;
                        dgvEncabezado.Rows[i].Cells["dgvcColumnasEnc"].Value = 40;
                        // These flags overwrite the value in every row, including rows that were
                        // added earlier.
                        if (LetraTodo)
                        {
                            foreach (DataGridViewRow dr in dgvEncabezado.Rows)
                            {
                                dr.Cells["dgvcLetraEnc"].Value = Letra;
                            }
                        }
                        if (EstiloTodo)
                        {
                            foreach (DataGridViewRow dr in dgvEncabezado.Rows)
                            {
                                dr.Cells["dgvcEstiloEnc"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo)
                        {
                            foreach (DataGridViewRow dr in dgvEncabezado.Rows)
                            {
                                dr.Cells["dgvcUnidadesEnc"].Value = Unidades;
                            }
                        }
                        // Refreshes the whole grid, because the flags above may have changed the
                        // font of any row.
                        RefreshTextoEncabezado();
                    }
                    break;

                // Body rows are fixed by the template, so there is nothing to add.
                case "tpCuerpo":
                    return;

                case "tpPie":
                    using (frmEditarFormatoTickets nuevo = new frmEditarFormatoTickets())
                    {
                        AddOwnedForm(nuevo); nuevo.Ventana = "precuentas"; nuevo.ShowDialog(); RemoveOwnedForm(nuevo);
                    }
                    if (Seleccionado)
                    {
                        dgvPie.Rows.Add(1);
                        int i = dgvPie.RowCount - 1;
                        dgvPie.Rows[i].Cells["dgvcTextoPie"].Value = Texto;
                        dgvPie.Rows[i].Cells["dgvcLetraPie"].Value = Letra;
                        dgvPie.Rows[i].Cells["dgvcTamanioPie"].Value = 10;
                        dgvPie.Rows[i].Cells["dgvcUnidadesPie"].Value = Unidades;
                        dgvPie.Rows[i].Cells["dgvcEstiloPie"].Value = Estilo;
                        dgvPie.Rows[i].Cells["dgvcMargenPie"].Value = 0;
                        dgvPie.Rows[i].Cells["dgvcColumnasPie"].Value = 40;
                        if (LetraTodo)
                        {
                            foreach (DataGridViewRow dr in dgvPie.Rows)
                            {
                                dr.Cells["dgvcLetraPie"].Value = Letra;
                            }
                        }
                        if (EstiloTodo)
                        {
                            foreach (DataGridViewRow dr in dgvPie.Rows)
                            {
                                dr.Cells["dgvcEstiloPie"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo)
                        {
                            foreach (DataGridViewRow dr in dgvPie.Rows)
                            {
                                dr.Cells["dgvcUnidadesPie"].Value = Unidades;
                            }
                        }
                        // Refreshes every footer row, because the flags may have changed any of
                        // them.
                        RefreshTextoPie();
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the editor filled from the row of the first selected cell in the current tab, and
        /// writes the edited values back when Seleccionado is true. Size, margin and columns are
        /// not touched here; they change only through SumarRestarValores.
        /// </summary>
        private void Modificar()
        {
            Seleccionado = false;
            string tabname = tabControl1.SelectedTab.Name;
            switch (tabname)
            {
                case "tpEncabezado":
                    // Returns without opening the editor when ClassAb.GridWhithCellsSel reports
                    // false for the grid.
                    bool si = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (!si)
                    {
                        return;
                    }
                    // The row is taken from the first selected cell, whatever its column.
                    int i = dgvEncabezado.SelectedCells[0].RowIndex;
                    string texto = dgvEncabezado.Rows[i].Cells["dgvcTextoEnc"].Value.ToString();
                    string letra = dgvEncabezado.Rows[i].Cells["dgvcLetraEnc"].Value.ToString();
                    string unidad = dgvEncabezado.Rows[i].Cells["dgvcUnidadesEnc"].Value.ToString();
                    string estilo = dgvEncabezado.Rows[i].Cells["dgvcEstiloEnc"].Value.ToString();
                    using (frmEditarFormatoTickets mod = new frmEditarFormatoTickets())
                    {
                        AddOwnedForm(mod);
                        mod.Texto = texto;
                        mod.Letra = letra;
                        mod.Unidades = unidad;
                        mod.Estilo = estilo;
                        mod.Modificar = true;
                        mod.Ventana = "precuentas";
                        mod.ShowDialog();
                        RemoveOwnedForm(mod);
                    }
                    if (Seleccionado)
                    {
                        dgvEncabezado.Rows[i].Cells["dgvcTextoEnc"].Value = Texto;
                        dgvEncabezado.Rows[i].Cells["dgvcLetraEnc"].Value = Letra;
                        dgvEncabezado.Rows[i].Cells["dgvcUnidadesEnc"].Value = Unidades;
                        dgvEncabezado.Rows[i].Cells["dgvcEstiloEnc"].Value = Estilo;
                        if (LetraTodo)
                        {
                            foreach (DataGridViewRow dr in dgvEncabezado.Rows)
                            {
                                dr.Cells["dgvcLetraEnc"].Value = Letra;
                            }
                        }
                        if (EstiloTodo)
                        {
                            foreach (DataGridViewRow dr in dgvEncabezado.Rows)
                            {
                                dr.Cells["dgvcEstiloEnc"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo)
                        {
                            foreach (DataGridViewRow dr in dgvEncabezado.Rows)
                            {
                                dr.Cells["dgvcUnidadesEnc"].Value = Unidades;
                            }
                        }
                        RefreshTextoEncabezado();
                    }
                    break;

                case "tpCuerpo":
                    bool si1 = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);
                    if (!si1)
                    {
                        return;
                    }
                    int irow = dgvCuerpo.SelectedCells[0].RowIndex;
                    string textoc = dgvCuerpo.Rows[irow].Cells["dgvcTextoRC"].Value.ToString();
                    string areac = dgvCuerpo.Rows[irow].Cells["dgvcAreaRC"].Value.ToString();
                    string letrac = dgvCuerpo.Rows[irow].Cells["dgvcLetraRC"].Value.ToString();
                    string unidadc = dgvCuerpo.Rows[irow].Cells["dgvcUnidadesRC"].Value.ToString();
                    string estiloc = dgvCuerpo.Rows[irow].Cells["dgvcEstiloRC"].Value.ToString();
                    using (frmEditarFormatoTickets mod = new frmEditarFormatoTickets())
                    {
                        AddOwnedForm(mod);
                        // The body edit also passes the area and sets Cuerpo on the dialog.
                        mod.Areaa = areac;
                        mod.Texto = textoc;
                        mod.Letra = letrac;
                        mod.Unidades = unidadc;
                        mod.Estilo = estiloc;
                        mod.Modificar = true;
                        mod.Cuerpo = true;
                        mod.Ventana = "precuentas";
                        mod.ShowDialog();
                        RemoveOwnedForm(mod);
                    }
                    if (Seleccionado)
                    {
                        // Only font, unit and style are written back for a body row; its area and
                        // TEXTO cells stay as they were, even if the dialog changed Texto.
                        dgvCuerpo.Rows[irow].Cells["dgvcLetraRC"].Value = Letra;
                        dgvCuerpo.Rows[irow].Cells["dgvcUnidadesRC"].Value = Unidades;
                        dgvCuerpo.Rows[irow].Cells["dgvcEstiloRC"].Value = Estilo;
                        if (LetraTodo)
                        {
                            foreach (DataGridViewRow dr in dgvCuerpo.Rows)
                            {
                                dr.Cells["dgvcLetraRC"].Value = Letra;
                            }
                        }
                        if (EstiloTodo)
                        {
                            foreach (DataGridViewRow dr in dgvCuerpo.Rows)
                            {
                                dr.Cells["dgvcEstiloRC"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo)
                        {
                            foreach (DataGridViewRow dr in dgvCuerpo.Rows)
                            {
                                dr.Cells["dgvcUnidadesRC"].Value = Unidades;
                            }
                        }
                        RefreshTextoCuerpo();
                    }
                    break;

                case "tpPie":
                    bool si3 = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (!si3)
                    {
                        return;
                    }
                    int i3 = dgvPie.SelectedCells[0].RowIndex;
                    string texto3 = dgvPie.Rows[i3].Cells["dgvcTextoPie"].Value.ToString();
                    string letra3 = dgvPie.Rows[i3].Cells["dgvcLetraPie"].Value.ToString();
                    string unidad3 = dgvPie.Rows[i3].Cells["dgvcUnidadesPie"].Value.ToString();
                    string estilo3 = dgvPie.Rows[i3].Cells["dgvcEstiloPie"].Value.ToString();
                    using (frmEditarFormatoTickets mod = new frmEditarFormatoTickets())
                    {
                        AddOwnedForm(mod);
                        mod.Texto = texto3;
                        mod.Letra = letra3;
                        mod.Unidades = unidad3;
                        mod.Estilo = estilo3;
                        mod.Modificar = true;
                        mod.Ventana = "precuentas";
                        mod.ShowDialog();
                        RemoveOwnedForm(mod);
                    }
                    if (Seleccionado)
                    {
                        dgvPie.Rows[i3].Cells["dgvcTextoPie"].Value = Texto;
                        dgvPie.Rows[i3].Cells["dgvcLetraPie"].Value = Letra;
                        dgvPie.Rows[i3].Cells["dgvcUnidadesPie"].Value = Unidades;
                        dgvPie.Rows[i3].Cells["dgvcEstiloPie"].Value = Estilo;
                        if (LetraTodo)
                        {
                            foreach (DataGridViewRow dr in dgvPie.Rows)
                            {
                                dr.Cells["dgvcLetraPie"].Value = Letra;
                            }
                        }
                        if (EstiloTodo)
                        {
                            foreach (DataGridViewRow dr in dgvPie.Rows)
                            {
                                dr.Cells["dgvcEstiloPie"].Value = Estilo;
                            }
                        }
                        if (UnidadesTodo)
                        {
                            foreach (DataGridViewRow dr in dgvPie.Rows)
                            {
                                dr.Cells["dgvcUnidadesPie"].Value = Unidades;
                            }
                        }
                        RefreshTextoPie();
                    }
                    break;
            }
        }

        /// <summary>
        /// Removes the selected header or footer row from the grid only; storage changes on the
        /// next save.
        /// </summary>
        private void Borrar()
        {
            string tabname = tabControl1.SelectedTab.Name;
            switch (tabname)
            {
                case "tpEncabezado":
                    bool si = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (si)
                    {
                        int i = dgvEncabezado.SelectedCells[0].RowIndex;
                        // CellEnter is detached while the row is removed, so the current-cell move
                        // caused by the removal does not run dgvEncabezado_CellEnter. It is
                        // attached again right after.
                        dgvEncabezado.CellEnter -= new DataGridViewCellEventHandler(dgvEncabezado_CellEnter);
                        dgvEncabezado.Rows.RemoveAt(i);
                        dgvEncabezado.CellEnter += new DataGridViewCellEventHandler(dgvEncabezado_CellEnter);
                    }
                    break;

                case "tpCuerpo":
                    // Body rows cannot be removed.
                    return;

                case "tpPie":
                    bool si1 = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (si1)
                    {
                        int i1 = dgvPie.SelectedCells[0].RowIndex;
                        // Same detach and reattach of CellEnter around the removal, for the footer
                        // grid.
                        dgvPie.CellEnter -= new DataGridViewCellEventHandler(dgvPie_CellEnter);
                        dgvPie.Rows.RemoveAt(i1);
                        dgvPie.CellEnter += new DataGridViewCellEventHandler(dgvPie_CellEnter);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the peripherals menu as a modal dialog and disposes it when closed.
        /// </summary>
        private void Perifericos()
        {
            using (frmMenuPerifericos menu = new frmMenuPerifericos())
            {
                menu.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the current grids as a test on the first ticket printer of the selected branch.
        /// Nothing happens when that printer name is blank.
        /// </summary>
        private void ProbarImpresora()
        {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(idsucursal);
            bool si = ClassImpreLoc.ImpresoraT1.Trim().Length > 0;
            if (si)
            {
                using (PrintDocument pd = new PrintDocument())
                {
                    pd.PrinterSettings.PrinterName = ClassImpreLoc.ImpresoraT1;
                    pd.DocumentName = "Versatil";
                    // PaperSize is in hundredths of an inch: 314 x 8000 gives a page 3.14 in wide
                    // and 80 in long. All four margins are zero.
                    pd.DefaultPageSettings.PaperSize = new PaperSize("MyPaper", 314, 8000);
                    pd.DefaultPageSettings.Margins.Bottom = 0;
                    pd.DefaultPageSettings.Margins.Top = 0;
                    pd.DefaultPageSettings.Margins.Left = 0;
                    pd.DefaultPageSettings.Margins.Right = 0;
                    // pd_PrintPage draws the page while Print runs.
                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                    pd.Print();
                }
                // After the document is sent, the ticket is cut using the branch's printer name
                // and its cut setting.
                ClassA.CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
            }
        }

        /// <summary>
        /// Appends a spacer row with empty text, Arial 10 Point Regular, margin 0 and 40 columns.
        /// These unit and style strings are converted later by ClassDt when the row is printed or
        /// refreshed. No refresh is called here, so the new cell keeps the grid's font until the
        /// next one.
        /// </summary>
        private void RenglonVacio()
        {
            string tabname = tabControl1.SelectedTab.Name;
            switch (tabname)
            {
                case "tpEncabezado":
                    // CellEnter is detached while the row is added and filled, so the handler does
                    // not run for that change.
                    dgvEncabezado.CellEnter -= new DataGridViewCellEventHandler(dgvEncabezado_CellEnter);
                    dgvEncabezado.Rows.Add(1);
                    int i = dgvEncabezado.RowCount - 1;
                    dgvEncabezado.Rows[i].Cells["dgvcTextoEnc"].Value = string.Empty;
                    dgvEncabezado.Rows[i].Cells["dgvcLetraEnc"].Value = "Arial";
                    dgvEncabezado.Rows[i].Cells["dgvcTamanioEnc"].Value = 10;
                    dgvEncabezado.Rows[i].Cells["dgvcUnidadesEnc"].Value = "Point";
                    dgvEncabezado.Rows[i].Cells["dgvcEstiloEnc"].Value = "Regular";
                    dgvEncabezado.Rows[i].Cells["dgvcMargenEnc"].Value = 0;
                    dgvEncabezado.Rows[i].Cells["dgvcColumnasEnc"].Value = 40;
                    dgvEncabezado.CellEnter += new DataGridViewCellEventHandler(dgvEncabezado_CellEnter);
                    break;

                case "tpCuerpo":
                    // Body rows are fixed, so no spacer can be added to them.
                    return;

                case "tpPie":
                    dgvPie.CellEnter -= new DataGridViewCellEventHandler(dgvPie_CellEnter);
                    dgvPie.Rows.Add(1);
                    int i3 = dgvPie.RowCount - 1;
                    dgvPie.Rows[i3].Cells["dgvcTextoPie"].Value = string.Empty;
                    dgvPie.Rows[i3].Cells["dgvcLetraPie"].Value = "Arial";
                    dgvPie.Rows[i3].Cells["dgvcTamanioPie"].Value = 10;
                    dgvPie.Rows[i3].Cells["dgvcUnidadesPie"].Value = "Point";
                    dgvPie.Rows[i3].Cells["dgvcEstiloPie"].Value = "Regular";
                    dgvPie.Rows[i3].Cells["dgvcMargenPie"].Value = 0;
                    dgvPie.Rows[i3].Cells["dgvcColumnasPie"].Value = 40;
                    dgvPie.CellEnter += new DataGridViewCellEventHandler(dgvPie_CellEnter);
                    break;
            }
        }

        /// <summary>
        /// Shows in the large label which adjustable column is selected in the current tab: TAMAÑO,
        /// MARGEN or COLUMNAS. For any other column the label is blank, and F6/F7 change nothing
        /// there.
        /// </summary>
        private void SetColumna()
        {
            lblColumna.Text = string.Empty;
            string tabname = tabControl1.SelectedTab.Name;
            switch (tabname)
            {
                case "tpEncabezado":
                    // SelectedCells[0] is read only after ClassAb confirms rows and a selection
                    // exist. Any exception inside is ignored, which leaves the label empty.
                    bool si = ClassAb.GridWhithRows(dgvEncabezado, 0);
                    if (si)
                    {
                        si = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    }
                    if (si)
                    {
                        try
                        {
                            int i = dgvEncabezado.SelectedCells[0].ColumnIndex;
                            string name = dgvEncabezado.Columns[i].Name;
                            switch (name)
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
                        catch (Exception) { }
                    }
                    break;

                case "tpCuerpo":
                    si = ClassAb.GridWhithRows(dgvCuerpo, 0);
                    if (si)
                    {
                        si = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);
                    }
                    if (si)
                    {
                        try
                        {
                            int i = dgvCuerpo.SelectedCells[0].ColumnIndex;
                            string name = dgvCuerpo.Columns[i].Name;
                            switch (name)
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
                        catch (Exception) { }
                    }
                    break;

                case "tpPie":
                    si = ClassAb.GridWhithRows(dgvPie, 0);
                    if (si)
                    {
                        si = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    }
                    if (si)
                    {
                        try
                        {
                            int i = dgvPie.SelectedCells[0].ColumnIndex;
                            string name = dgvPie.Columns[i].Name;
                            switch (name)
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
                        catch (Exception) { }
                    }
                    break;
            }
        }

        /// <summary>
        /// Steps the selected size, margin or column cell of the current tab up or down by one,
        /// then refreshes that row. Nothing happens when ClassAb.GridWhithCellsSel reports no
        /// selection.
        /// </summary>
        private void SumarRestarValores(bool sumar)
        {
            string tabname = tabControl1.SelectedTab.Name;
            switch (tabname)
            {
                case "tpEncabezado":
                    bool si = ClassAb.GridWhithCellsSel(dgvEncabezado, 0);
                    if (!si)
                    {
                        return;
                    }
                    int i = dgvEncabezado.SelectedCells[0].ColumnIndex;
                    int row = dgvEncabezado.SelectedCells[0].RowIndex;
                    string name = dgvEncabezado.Columns[i].Name;
                    switch (name)
                    {
                        case "dgvcTamanioEnc":
                            // Size goes up by 1 and goes down only while it is above 1: 2 becomes
                            // 1, and 1 stays 1. There is no upper limit.
                            float c = float.Parse(dgvEncabezado.Rows[row].Cells["dgvcTamanioEnc"].Value.ToString());
                            if (sumar)
                            {
                                c++;
                            }
                            else
                            {
                                if (c > 1)
                                {
                                    c--;
                                }
                            }
                            dgvEncabezado.Rows[row].Cells["dgvcTamanioEnc"].Value = c;
                            break;
                        case "dgvcMargenEnc":
                            // Margin goes down only while it is at least 1, so it stops at 0: 1
                            // becomes 0, and 0 stays 0.
                            int m = Convert.ToInt32(dgvEncabezado.Rows[row].Cells["dgvcMargenEnc"].Value);
                            if (sumar)
                            {
                                m++;
                            }
                            else
                            {
                                if (m >= 1)
                                {
                                    m--;
                                }
                            }
                            dgvEncabezado.Rows[row].Cells["dgvcMargenEnc"].Value = m;
                            break;
                        case "dgvcColumnasEnc":
                            // Columns go down only while they are above 20: 21 becomes 20, and 20
                            // stays 20. There is no upper limit.
                            int c1 = Convert.ToInt32(dgvEncabezado.Rows[row].Cells["dgvcColumnasEnc"].Value);
                            if (sumar)
                            {
                                c1++;
                            }
                            else
                            {
                                if (c1 > 20)
                                {
                                    c1--;
                                }
                            }
                            dgvEncabezado.Rows[row].Cells["dgvcColumnasEnc"].Value = c1;
                            break;
                    }
                    // The row is refreshed even when another column was selected; that only
                    // renders it again with the same values.
                    RefreshTextoSingle(tabname, row);
                    break;

                case "tpCuerpo":
                    // Body rows follow the same limits: size at least 1, margin at least 0,
                    // columns at least 20.
                    si = ClassAb.GridWhithCellsSel(dgvCuerpo, 0);
                    if (!si)
                    {
                        return;
                    }
                    int i1 = dgvCuerpo.SelectedCells[0].ColumnIndex;
                    int row1 = dgvCuerpo.SelectedCells[0].RowIndex;
                    string name1 = dgvCuerpo.Columns[i1].Name;
                    switch (name1)
                    {
                        case "dgvcTamanioRC":
                            float c2 = float.Parse(dgvCuerpo.Rows[row1].Cells["dgvcTamanioRC"].Value.ToString());
                            if (sumar)
                            {
                                c2++;
                            }
                            else
                            {
                                if (c2 > 1)
                                {
                                    c2--;
                                }
                            }
                            dgvCuerpo.Rows[row1].Cells["dgvcTamanioRC"].Value = c2;
                            break;
                        case "dgvcMargenRC":
                            int m = Convert.ToInt32(dgvCuerpo.Rows[row1].Cells["dgvcMargenRC"].Value);
                            if (sumar)
                            {
                                m++;
                            }
                            else
                            {
                                if (m >= 1)
                                {
                                    m--;
                                }
                            }
                            dgvCuerpo.Rows[row1].Cells["dgvcMargenRC"].Value = m;
                            break;
                        case "dgvcColumnasRC":
                            int c3 = Convert.ToInt32(dgvCuerpo.Rows[row1].Cells["dgvcColumnasRC"].Value);
                            if (sumar)
                            {
                                c3++;
                            }
                            else
                            {
                                if (c3 > 20)
                                {
                                    c3--;
                                }
                            }
                            dgvCuerpo.Rows[row1].Cells["dgvcColumnasRC"].Value = c3;
                            break;
                    }
                    RefreshTextoSingle(tabname, row1);
                    break;

                case "tpPie":
                    // Footer rows follow the same limits: size at least 1, margin at least 0,
                    // columns at least 20.
                    si = ClassAb.GridWhithCellsSel(dgvPie, 0);
                    if (!si)
                    {
                        return;
                    }
                    int i2 = dgvPie.SelectedCells[0].ColumnIndex;
                    int row2 = dgvPie.SelectedCells[0].RowIndex;
                    string name2 = dgvPie.Columns[i2].Name;
                    switch (name2)
                    {
                        case "dgvcTamanioPie":
                            float c4 = float.Parse(dgvPie.Rows[row2].Cells["dgvcTamanioPie"].Value.ToString());
                            if (sumar)
                            {
                                c4++;
                            }
                            else
                            {
                                if (c4 > 1)
                                {
                                    c4--;
                                }
                            }
                            dgvPie.Rows[row2].Cells["dgvcTamanioPie"].Value = c4;
                            break;
                        case "dgvcMargenPie":
                            int m = Convert.ToInt32(dgvPie.Rows[row2].Cells["dgvcMargenPie"].Value);
                            if (sumar)
                            {
                                m++;
                            }
                            else
                            {
                                if (m >= 1)
                                {
                                    m--;
                                }
                            }
                            dgvPie.Rows[row2].Cells["dgvcMargenPie"].Value = m;
                            break;
                        case "dgvcColumnasPie":
                            int c5 = Convert.ToInt32(dgvPie.Rows[row2].Cells["dgvcColumnasPie"].Value);
                            if (sumar)
                            {
                                c5++;
                            }
                            else
                            {
                                if (c5 > 20)
                                {
                                    c5--;
                                }
                            }
                            dgvPie.Rows[row2].Cells["dgvcColumnasPie"].Value = c5;
                            break;
                    }
                    RefreshTextoSingle(tabname, row2);
                    break;
            }
        }

        /// <summary>
        /// Renders one row of the grid named by the tab name. It trims the text, pads it to the
        /// margin length and sets the cell's font so the grid previews how the row prints. Because
        /// the text is trimmed first, repeated refreshes do not add spaces: "  TOTAL" with margin 8
        /// becomes "TOTAL" and then "   TOTAL".
        /// </summary>
        private void RefreshTextoSingle(string grid, int renglon)
        {
            switch (grid)
            {
                case "tpEncabezado":
                    string textoE = dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value.ToString().Trim();
                    string letraE = dgvEncabezado.Rows[renglon].Cells["dgvcLetraEnc"].Value.ToString().Trim();
                    float tamanioE = float.Parse(dgvEncabezado.Rows[renglon].Cells["dgvcTamanioEnc"].Value.ToString());
                    string unidadE = dgvEncabezado.Rows[renglon].Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                    string estiloE = dgvEncabezado.Rows[renglon].Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                    int margenE = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcMargenEnc"].Value);
                    int columE = Convert.ToInt32(dgvEncabezado.Rows[renglon].Cells["dgvcColumnasEnc"].Value);
                    FontStyle fiE = ClassDt.FontsStylev(estiloE);
                    GraphicsUnit fuE = ClassDt.FontsUnitsv(unidadE);
                    // Built from the same values and conversions that pd_PrintPage uses for this
                    // row.
                    Font fonE = new Font(letraE, tamanioE, fiE, fuE);
                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Value = textoE.PadLeft(margenE);
                    dgvEncabezado.Rows[renglon].Cells["dgvcTextoEnc"].Style.Font = fonE;
                    break;

                case "tpCuerpo":
                    string textoC = dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value.ToString().Trim();
                    string letraC = dgvCuerpo.Rows[renglon].Cells["dgvcLetraRC"].Value.ToString().Trim();
                    float tamanioC = float.Parse(dgvCuerpo.Rows[renglon].Cells["dgvcTamanioRC"].Value.ToString());
                    string unidadC = dgvCuerpo.Rows[renglon].Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                    string estiloC = dgvCuerpo.Rows[renglon].Cells["dgvcEstiloRC"].Value.ToString().Trim();
                    int margenC = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcMargenRC"].Value);
                    int columC = Convert.ToInt32(dgvCuerpo.Rows[renglon].Cells["dgvcColumnasRC"].Value);
                    FontStyle fiC = ClassDt.FontsStylev(estiloC);
                    GraphicsUnit fuC = ClassDt.FontsUnitsv(unidadC);
                    Font fonC = new Font(letraC, tamanioC, fiC, fuC);
                    dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Value = textoC.PadLeft(margenC);
                    dgvCuerpo.Rows[renglon].Cells["dgvcTextoRC"].Style.Font = fonC;
                    break;

                case "tpPie":
                    string textoP = dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value.ToString().Trim();
                    string letraP = dgvPie.Rows[renglon].Cells["dgvcLetraPie"].Value.ToString().Trim();
                    float tamanioP = float.Parse(dgvPie.Rows[renglon].Cells["dgvcTamanioPie"].Value.ToString());
                    string unidadP = dgvPie.Rows[renglon].Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                    string estiloP = dgvPie.Rows[renglon].Cells["dgvcEstiloPie"].Value.ToString().Trim();
                    int margenP = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcMargenPie"].Value);
                    int columP = Convert.ToInt32(dgvPie.Rows[renglon].Cells["dgvcColumnasPie"].Value);
                    FontStyle fiP = ClassDt.FontsStylev(estiloP);
                    GraphicsUnit fuP = ClassDt.FontsUnitsv(unidadP);
                    Font fonP = new Font(letraP, tamanioP, fiP, fuP);
                    dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Value = textoP.PadLeft(margenP);
                    dgvPie.Rows[renglon].Cells["dgvcTextoPie"].Style.Font = fonP;
                    break;
            }
        }

        /// <summary>
        /// Same rendering as RefreshTextoSingle, applied to every header row; used after the editor
        /// because the flags may have changed any row.
        /// </summary>
        private void RefreshTextoEncabezado()
        {
            foreach (DataGridViewRow dr in dgvEncabezado.Rows)
            {
                string texto = dr.Cells["dgvcTextoEnc"].Value.ToString().Trim();
                string letra = dr.Cells["dgvcLetraEnc"].Value.ToString().Trim();
                float tamanio = float.Parse(dr.Cells["dgvcTamanioEnc"].Value.ToString());
                string unidad = dr.Cells["dgvcUnidadesEnc"].Value.ToString().Trim();
                string estilo = dr.Cells["dgvcEstiloEnc"].Value.ToString().Trim();
                int m = Convert.ToInt32(dr.Cells["dgvcMargenEnc"].Value);
                FontStyle fi = ClassDt.FontsStylev(estilo);
                GraphicsUnit fu = ClassDt.FontsUnitsv(unidad);
                Font fon = new Font(letra, tamanio, fi, fu);
                dr.Cells["dgvcTextoEnc"].Value = texto.PadLeft(m);
                dr.Cells["dgvcTextoEnc"].Style.Font = fon;
            }
        }

        /// <summary>
        /// Same rendering for every footer row.
        /// </summary>
        private void RefreshTextoPie()
        {
            foreach (DataGridViewRow dr in dgvPie.Rows)
            {
                string texto = dr.Cells["dgvcTextoPie"].Value.ToString().Trim();
                string letra = dr.Cells["dgvcLetraPie"].Value.ToString().Trim();
                float tamanio = float.Parse(dr.Cells["dgvcTamanioPie"].Value.ToString());
                string unidad = dr.Cells["dgvcUnidadesPie"].Value.ToString().Trim();
                string estilo = dr.Cells["dgvcEstiloPie"].Value.ToString().Trim();
                int m = Convert.ToInt32(dr.Cells["dgvcMargenPie"].Value);
                FontStyle fi = ClassDt.FontsStylev(estilo);
                GraphicsUnit fu = ClassDt.FontsUnitsv(unidad);
                Font fon = new Font(letra, tamanio, fi, fu);
                dr.Cells["dgvcTextoPie"].Value = texto.PadLeft(m);
                dr.Cells["dgvcTextoPie"].Style.Font = fon;
            }
        }

        /// <summary>
        /// Same rendering for every body row; Modificar calls it after editing a body row.
        /// </summary>
        private void RefreshTextoCuerpo()
        {
            foreach (DataGridViewRow dr in dgvCuerpo.Rows)
            {
                string texto = dr.Cells["dgvcTextoRC"].Value.ToString().Trim();
                string letra = dr.Cells["dgvcLetraRC"].Value.ToString().Trim();
                float tamanio = float.Parse(dr.Cells["dgvcTamanioRC"].Value.ToString());
                string unidad = dr.Cells["dgvcUnidadesRC"].Value.ToString().Trim();
                string estilo = dr.Cells["dgvcEstiloRC"].Value.ToString().Trim();
                int m = Convert.ToInt32(dr.Cells["dgvcMargenRC"].Value);
                FontStyle fi = ClassDt.FontsStylev(estilo);
                GraphicsUnit fu = ClassDt.FontsUnitsv(unidad);
                Font fon = new Font(letra, tamanio, fi, fu);
                dr.Cells["dgvcTextoRC"].Value = texto.PadLeft(m);
                dr.Cells["dgvcTextoRC"].Style.Font = fon;
            }
        }

        /// <summary>
        /// Left-pads a line to centre it on 40 characters, using integer division. "GRACIAS" has 7
        /// characters, so (40 - 7) / 2 = 16 spaces. Text of 39 or more characters gives 0 or less,
        /// so the loop does not run and the text comes back unchanged.
        /// </summary>
        private string Centrar(string renglon)
        {
            string espacios = string.Empty;
            int numesp = Convert.ToInt32((40 - renglon.Length) / 2);
            for (int i = 0; i < numesp; i++)
            {
                espacios = espacios + " ";
            }
            return espacios + renglon;
        }

        /// <summary>
        /// Lets the user pick a logo file. Only the path and the preview change here; the image is
        /// stored by GuardarFormatoPrecuenta. Cancelling the dialog changes nothing.
        /// </summary>
        private void SeleccionarLogotipo()
        {
            OpenFileDialog o = new OpenFileDialog();
            o.DefaultExt = "*.*";
            o.Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG";
            DialogResult rs = o.ShowDialog();
            if (rs == DialogResult.OK)
            {
                // The extension is upper-cased, so the check ignores case. Files picked through
                // the "All" filter with any other extension are rejected below.
                string extension = Path.GetExtension(o.FileName).ToUpper();
                switch (extension)
                {
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        _RutaLogotipo = o.FileName;
                        pbLogotipo.Image = Image.FromFile(o.FileName);
                        break;

                    default:
                        Alerta(TipoAlerta.Avertencia, "LOGOTIPO", "FORMATO NO PERMITIDO");
                        break;
                }
            }
        }

        /// <summary>
        /// Clears the logo at once: it empties the path and the preview, stores an empty byte array
        /// as the branch logo under a new consecutive, syncs the company data and shows an alert.
        /// It asks for no confirmation and does not need a save.
        /// </summary>
        private void BorrarLogotipo()
        {
            _RutaLogotipo = string.Empty;
            pbLogotipo.Image = null;
            byte[] bytes = new byte[0];
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            long id = ClassSuc.SiguienteConsecutivo();
            ClassSuc.UpdateLogotipoTicket(id, idsucursal, bytes);
            SincronizarDB("EMPRESAS");
            Alerta(TipoAlerta.Guardado, "RECIBOS", "LOGOTIPO BORRADO");
        }

        #endregion

        #region procedimientos

        #region validar

        /// <summary>
        /// Only asks the user to confirm; it checks no grid values. The answer is the Respuesta
        /// property, read after the modal alert closes.
        /// </summary>
        private bool ValidarTodo()
        {
            Alerta(TipoAlerta.Pregunta, "FORMATOS", "DESEA CONTINUAR ?");
            bool res = Respuesta;
            return res;
        }

        #endregion

        #region botones y alertas

        /// <summary>
        /// Shows frmMessageBox as a modal dialog owned by this form. The call blocks until it
        /// closes, and the owner link is removed afterwards.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            using (frmMessageBox alert = new frmMessageBox())
            {
                AddOwnedForm(alert);
                alert._Tipo = tipo;
                alert._Titulo = Titulo;
                alert._Mensaje = Mensaje;
                alert._Ventana = "frmFormatoPrecuenta";
                alert.ShowDialog();
                RemoveOwnedForm(alert);
            }
        }

        /// <summary>
        /// Runs the cloud import named by importando in a modal loader and blocks until the loader
        /// closes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader load = new frmLoader())
            {
                load._Mensaje = "IMPORTANDO NUBE";
                load._Trabajo = "importandonube";
                load._InfoPorImportar = importando;
                load._MostrarAlerta = true;
                load.ShowDialog();
            }
        }
        #endregion

        #endregion
    }
}
