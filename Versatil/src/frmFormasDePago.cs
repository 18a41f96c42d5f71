/*
 * Shows the payment-method catalog in a grid stretched over the screen and lets the user add,
 * edit, delete and flag its entries. On Shown, CargarFormas reads the local catalog table and
 * fills dgvMetodos, keeping each flag both as a check image and as a hidden 0/1 cell that the
 * toggle methods read instead of querying again. Adding and editing open frmEditarFormasDePago
 * modally and then rebuild the grid. Delete and the favorite, sale and CFDI toggles write through
 * claseCatFormaDePago with a fresh SiguienteConsecutivo value, call SincronizarDB, and patch the
 * grid cells in place. Pin pad toggles instead write through the local catalog class with no
 * sequence number and no sync.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using Versatil.Properties;

namespace Versatil
{
    public partial class frmFormasDePago : Form
    {
        /// <summary>
        /// Loads the two flag images and the three helper objects; the grid itself is filled later,
        /// on Shown, and these two images are what every flag cell holds.
        /// </summary>
        public frmFormasDePago()
        {
            _imgblanco = Resources.blanco32;
            _imgmarca = Resources.check32;
            ClassCatForPag = new claseCatFormaDePago();
            ClassCatForPagLoc = new claseCatFormaDePagoLocal();
            ClassAv = new claseAssortedv();
            InitializeComponent();
        }

        /// <summary>
        /// Helper used for the selection check that guards each row action and for turning the
        /// cat_imagen column into an Image.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Shown in a flag cell whose value is not 1; the decision logic never looks at images,
        /// only at the hidden int cells.
        /// </summary>
        private Image _imgblanco;
        /// <summary>
        /// Shown in a flag cell whose value is 1.
        /// </summary>
        private Image _imgmarca;

        /// <summary>
        /// Catalog writer used for every change that first takes a SiguienteConsecutivo number and
        /// is then followed by SincronizarDB.
        /// </summary>
        private claseCatFormaDePago ClassCatForPag;
        /// <summary>
        /// Local catalog: source of the rows shown in the grid and the only target of pin pad
        /// writes.
        /// </summary>
        private claseCatFormaDePagoLocal ClassCatForPagLoc;
        /// <summary>
        /// Shows the alerts and the confirmation prompt, and runs SincronizarDB after catalog
        /// writes.
        /// </summary>
        private claseAssortedv ClassAv;

        /// <summary>
        /// BorrarForma sets this to false just before the confirmation prompt, which receives this
        /// form, and reads it right after; the delete goes ahead only if it is true by then.
        /// </summary>
        public bool _Respuesta { get; set; }

        private void frmFormasDePago_Load(object sender, EventArgs e)
        {
            // Moves the form 10 px past the left edge and widens it by 20, so it overhangs both
            // sides by 10 px and the bottom by 10; for a 1920x1040 working area the form is
            // 1940x1050 at (-10, 0).
            Location = new Point(-10, 0);
            Width  = Screen.PrimaryScreen.WorkingArea.Width  + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmFormasDePago_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form; no other key is handled at form level.
            switch(e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmFormasDePago_Shown(object sender, EventArgs e)
        {
            // Loading waits for Shown so the form is already on screen while the catalog is read
            // and the grid is filled.
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaForma();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarForma();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarForma();
        }

        private void toolFavorito_Click(object sender, EventArgs e)
        {
            SetFavoritoMenu();
        }

        private void toolVenta_Click(object sender, EventArgs e)
        {
            SetActivoVentaMenu();
        }

        private void toolCfdis_Click(object sender, EventArgs e)
        {
            SetActivoCfdiMenu();
        }

        private void ToolPinPad_Click(object sender, EventArgs e)
        {
            SetActivoPinPadMenu();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvMetodos_DoubleClick(object sender, EventArgs e)
        {
            // Double-click takes the same edit path as Enter in the grid.
            ModificarForma();
        }

        private void dgvMetodos_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key keeps the grid from handling Enter itself, so the edit
                    // uses the row the key was pressed on.
                    e.SuppressKeyPress = true;
                    ModificarForma();
                    break;
                case Keys.Delete:
                    // Suppressed so the grid does not act on Delete on its own; BorrarForma
                    // decides, after the favorite check and the prompt.
                    e.SuppressKeyPress = true;
                    BorrarForma();
                    break;
                // Space is left unsuppressed; SetMarcas toggles whichever flag column holds the
                // selected cell and ignores other columns.
                case Keys.Space:
                    SetMarcas();
                    break;
            }
        }

        private void Inicializar()
        {
            // Focus is set before loading so keyboard actions reach the grid as soon as it has
            // rows.
            dgvMetodos.Focus();
            CargarFormas();
        }

        private void CargarFormas()
        {
            DataTable dt = ClassCatForPagLoc.LeerFormaDePago();

            // The grid is rebuilt from scratch on each call, which is how edits and new entries
            // show up after the dialog closes.
            dgvMetodos.Rows.Clear();

            foreach(DataRow row in dt.Rows)
            {
                // Convert.ToInt32 and Convert.ToDecimal throw on a DBNull column, so any null in
                // these columns stops the load at that row.
                int     IdForma   = Convert.ToInt32(row["cat_id"]);
                string  Clave     = row["cat_clave"].ToString();
                string  DesSat    = row["cat_descripcionsat"].ToString();
                string  DesInter  = row["cat_descripcioninterna"].ToString();
                decimal Cargo     = Convert.ToDecimal(row["cat_cargo"]);
                int     Favorito  = Convert.ToInt32(row["cat_favorito"]);
                int     Venta     = Convert.ToInt32(row["cat_activoenventa"]);
                int     Cfdi      = Convert.ToInt32(row["cat_activoencfdi"]);
                int     PinPad    = Convert.ToInt32(row["cat_pinpad"]);

                // A positive charge shows with two decimals and a percent sign, e.g. 3.5 becomes
                // "3.50%"; zero or negative shows an empty cell.
                string SCargo = (Cargo > 0) ? Cargo.ToString("0.00") + "%" : string.Empty;

                byte[] ImgBuffer = ClassAb.ColumnToByteArray(row, "cat_imagen");
                Image imagen = ClassAb.ByteArrayToImage(ImgBuffer);

                // Only a value of exactly 1 shows the check image; 0, 2 or any other value shows
                // the blank image.
                Image ImgFav  = Favorito == 1 ? _imgmarca : _imgblanco;
                Image ImgVent = Venta    == 1 ? _imgmarca : _imgblanco;
                Image ImgCfdi = Cfdi     == 1 ? _imgmarca : _imgblanco;
                Image ImgPPad = PinPad   == 1 ? _imgmarca : _imgblanco;

                // One empty row is added, and the row at RowCount - 1 is then filled cell by cell
                // by column name.
                dgvMetodos.Rows.Add(1);

                int RowCount = dgvMetodos.RowCount - 1;

                dgvMetodos.Rows[RowCount].Cells["dgvcImagen"].Value              = _imgblanco;
                dgvMetodos.Rows[RowCount].Cells["dgvcClave"].Value               = Clave;
                dgvMetodos.Rows[RowCount].Cells["dgvcDescripcionSat"].Value      = DesSat;
                dgvMetodos.Rows[RowCount].Cells["dgvcDescripcionInterna"].Value  = DesInter;
                dgvMetodos.Rows[RowCount].Cells["dgvcCargo"].Value               = SCargo;
                dgvMetodos.Rows[RowCount].Cells["dgvcFavoritoIMG"].Value         = ImgFav;
                dgvMetodos.Rows[RowCount].Cells["dgvcActivoVentaIMG"].Value      = ImgVent;
                dgvMetodos.Rows[RowCount].Cells["dgvcActivoCfdiIMG"].Value       = ImgCfdi;
                dgvMetodos.Rows[RowCount].Cells["dgvcPinPadIMG"].Value           = ImgPPad;
                // These hidden ints mirror the flag images; the toggle methods read them to decide
                // the next state and keep both in step when they change.
                dgvMetodos.Rows[RowCount].Cells["dgvcVentaint"].Value            = Venta;
                dgvMetodos.Rows[RowCount].Cells["dgvcCFDIint"].Value             = Cfdi;
                dgvMetodos.Rows[RowCount].Cells["dgvcPinPadInt"].Value           = PinPad;
                dgvMetodos.Rows[RowCount].Cells["dgvcFavoritoint"].Value         = Favorito;
                // The catalog id stored here is the key every later write on this row sends to the
                // catalog classes.
                dgvMetodos.Rows[RowCount].Cells["dgvcIdForma"].Value             = IdForma;                      
            }
        }

        private void NuevaForma()
        {
            using(frmEditarFormasDePago frmFormaPago = new frmEditarFormasDePago())
            {
                // Modal: the code below runs only after the dialog closes, and the using block
                // disposes it then.
                frmFormaPago.ShowDialog();
            }

            // The grid is reloaded whether or not anything was saved, then focus returns to it.
            CargarFormas();
            dgvMetodos.Focus();
        }

        private void ModificarForma()
        {
            // Every row action below reads SelectedCells[0] only when this check returns true.
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if(Cell)
            {
                // With several cells selected, only the first selected cell's row is used.
                int RowIndex = dgvMetodos.SelectedCells[0].RowIndex;
                int    IdForma   = Convert.ToInt32( dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].     Value);
                string Clave     =                  dgvMetodos.Rows[RowIndex].Cells["dgvcClave"].        Value.ToString();
                string DesSat    =                  dgvMetodos.Rows[RowIndex].Cells["dgvcDescripcionSat"].   Value.ToString();
                string DesInt    =                  dgvMetodos.Rows[RowIndex].Cells["dgvcDescripcionInterna"]. Value.ToString();
                
                // The id plus the three text fields are handed to the editor; the id tells it
                // which record is being edited.
                using(frmEditarFormasDePago frmFormaPago = new frmEditarFormasDePago())
                {
                    frmFormaPago._IdForma          = IdForma;
                    frmFormaPago._Clave            = Clave;
                    frmFormaPago._DescripcionSat   = DesSat;
                    frmFormaPago._DescripcionInterna = DesInt;
                    frmFormaPago.ShowDialog();
                }

                // Rebuilding the grid picks up whatever the editor saved, and can change row order
                // and selection.
                CargarFormas();
                dgvMetodos.Focus();
            }
        }

        private void BorrarForma()
        {
            // False when no cell is selected or the selected row is the favorite, so neither case
            // reaches the prompt.
            if(ValidarFavorito())
            {
                // Reset first so a true left over from an earlier prompt cannot carry into this
                // delete.
                _Respuesta = false;

                ClassAv.Alerta(TipoAlerta.Pregunta, "FORMAS DE PAGO", "DESEA CONTINUAR ?", this); 

                if(_Respuesta)
                {
                    // The row is read again here; it is the same row ValidarFavorito checked,
                    // since nothing changes the selection in between.
                    int RowIndex = dgvMetodos.SelectedCells[0].RowIndex;
                    int    IdForma   = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].Value);

                    // A new sequence number is drawn right before each catalog write, and this
                    // delete uses one.
                    long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                        ClassCatForPag.DeleteFormaDePago(Consecutivo, IdForma);
                        ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                        // The row is removed from the grid directly instead of reloading the
                        // catalog.
                        dgvMetodos.Rows.RemoveAt(RowIndex);
                }
            }

            dgvMetodos.Focus();
        }

        private void SetMarcas()
        {
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if(Cell)
            {
                int ColumnIndex = dgvMetodos.SelectedCells[0].ColumnIndex;
                // Column 5 goes to the favorite handler, 6 to sale, 7 to CFDI and 8 to pin pad;
                // each handler checks its own index again.
                switch(ColumnIndex)
                {
                    case 5:
                        SetFavorito();
                        break;
                    case 6:
                        SetActivoVenta();
                        break;
                    case 7:
                        SetActivoCfdi();
                        break;
                    case 8:
                        SetActivoPinPad();
                        break;
                }
            }
        }

        private void SetFavorito()
        {
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if(Cell)
            {
                int RowIndex    = dgvMetodos.SelectedCells[0].RowIndex;
                int ColumnIndex = dgvMetodos.SelectedCells[0].ColumnIndex;

                // Acts only when the selected cell is in column 5, so a call from another column
                // changes nothing.
                if(ColumnIndex == 5)
                {
                    // The current favorite is cleared first, under its own sequence number, so the
                    // catalog never holds two favorites once the new one is set.
                    long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                        int FavoritoId = ClassCatForPag.LeerFormaFavoritaId();
                             ClassCatForPag.QuitarFavorito(Consecutivo, FavoritoId);

                    // A second number is drawn for setting the new favorite.
                    Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                    int IdForma = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].Value);
                        ClassCatForPag.UpdateFavorito(Consecutivo, IdForma);

                    // Every row is cleared before the selected one is marked, keeping exactly one
                    // check in the favorite column.
                    foreach(DataGridViewRow row in dgvMetodos.Rows)
                    {
                        row.Cells["dgvcFavoritoIMG"].Value = _imgblanco;
                        row.Cells["dgvcFavoritoint"].Value = 0;
                    }

                    dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoIMG"].Value = _imgmarca;
                    dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoint"].Value = 1;
                    
                        // The new favorite is also forced active for sale and for CFDI; this is
                        // why the toggles below refuse to change flags on the favorite row.
                        ClassCatForPag.UpdateActivoVenta(Consecutivo, IdForma, 1);
                        dgvMetodos.Rows[RowIndex].Cells["dgvcActivoVentaIMG"].Value = _imgmarca;
                        dgvMetodos.Rows[RowIndex].Cells["dgvcVentaint"].Value       = 1;
                                    
                        ClassCatForPag.UpdateActivoCfdi(Consecutivo, IdForma, 1);
                        dgvMetodos.Rows[RowIndex].Cells["dgvcActivoCfdiIMG"].Value = _imgmarca;
                        dgvMetodos.Rows[RowIndex].Cells["dgvcCFDIint"].Value       = 1;

                        // One sync runs after all three writes of this change.
                        ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                }
            }

            dgvMetodos.Focus();
        }

        private void SetActivoVenta()
        {
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if(Cell)
            {
                int RowIndex    = dgvMetodos.SelectedCells[0].RowIndex;
                int ColumnIndex = dgvMetodos.SelectedCells[0].ColumnIndex;

                // Acts only when the selected cell is in column 6.
                if(ColumnIndex == 6)
                {
                    int IdForma  = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].Value);
                    int Activa   = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcVentaint"].Value);
                    // Convert.ToBoolean maps the stored 0 to false and 1 to true, so this is true
                    // only on the favorite row.
                    bool Favorita = Convert.ToBoolean(dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoint"].Value);

                    if(Favorita)
                        ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "PRIMERO CAMBIAR FAVORITO");
                    else if(Activa == 0)
                        {
                            // Flag was 0: write 1 under a fresh sequence number, mark the cells,
                            // then sync.
                            long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                            ClassCatForPag.UpdateActivoVenta(Consecutivo, IdForma, 1);
                            dgvMetodos.Rows[RowIndex].Cells["dgvcActivoVentaIMG"].Value = _imgmarca;
                            dgvMetodos.Rows[RowIndex].Cells["dgvcVentaint"].Value = 1;
                            ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                        }
                        else
                        {
                            // Flag was nonzero: write 0, clear the cells, then sync; e.g. a stored
                            // 1 becomes 0 and the blank image.
                            long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                            ClassCatForPag.UpdateActivoVenta(Consecutivo, IdForma, 0);
                            dgvMetodos.Rows[RowIndex].Cells["dgvcActivoVentaIMG"].Value = _imgblanco;
                            dgvMetodos.Rows[RowIndex].Cells["dgvcVentaint"].Value = 0;
                            ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                        }
                }
            }

            dgvMetodos.Focus();
        }

        private void SetActivoCfdi()
        {
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if(Cell)
            {
                int RowIndex    = dgvMetodos.SelectedCells[0].RowIndex;
                int ColumnIndex = dgvMetodos.SelectedCells[0].ColumnIndex;

                // Acts only when the selected cell is in column 7; it follows the same rules as
                // the sale toggle.
                if(ColumnIndex == 7)
                {
                    int IdForma  = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].Value);
                    int Activa   = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcCFDIint"].Value);
                    bool Favorita = Convert.ToBoolean(dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoint"].Value);

                    if(Favorita)
                        ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "PRIMERO CAMBIAR FAVORITO");
                    else if(Activa == 0)
                        {
                            long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                            ClassCatForPag.UpdateActivoCfdi(Consecutivo, IdForma, 1);
                            dgvMetodos.Rows[RowIndex].Cells["dgvcActivoCfdiIMG"].Value = _imgmarca;
                            dgvMetodos.Rows[RowIndex].Cells["dgvcCFDIint"].Value = 1;
                            ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                        }
                        else
                        {
                            long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                            ClassCatForPag.UpdateActivoCfdi(Consecutivo, IdForma, 0);
                            dgvMetodos.Rows[RowIndex].Cells["dgvcActivoCfdiIMG"].Value = _imgblanco;
                            dgvMetodos.Rows[RowIndex].Cells["dgvcCFDIint"].Value = 0;
                            ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                        }
                }
            }

            dgvMetodos.Focus();
        }

        private void SetActivoPinPad()
        {
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if(Cell)
            {
                int RowIndex    = dgvMetodos.SelectedCells[0].RowIndex;
                int ColumnIndex = dgvMetodos.SelectedCells[0].ColumnIndex;

                // Acts only when the selected cell is in column 8; the favorite row is refused
                // here too.
                if(ColumnIndex == 8)
                {
                    int IdForma   = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].Value);
                    int Activa    = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadInt"].Value);
                    bool Favorita = Convert.ToBoolean(dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoint"].Value);

                    if(Favorita)
                        ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "PRIMERO CAMBIAR FAVORITO");
                    else if(Activa == 0)
                        {
                            // Pin pad changes go to the local catalog only, with no sequence
                            // number and no SincronizarDB call.
                            ClassCatForPagLoc.UpdateActivoPinPad(IdForma, 1);
                            dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadIMG"].Value = _imgmarca;
                            dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadInt"].Value = 1;
                        }
                        else
                        {
                            ClassCatForPagLoc.UpdateActivoPinPad(IdForma, 0);
                            dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadIMG"].Value = _imgblanco;
                            dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadInt"].Value = 0;
                        }
                }
            }

            dgvMetodos.Focus();
        }

        private void SetFavoritoMenu()
        {
            // Toolbar form of SetFavorito: same steps, but it works from any selected column, not
            // only column 5.
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if (Cell)
            {
                int RowIndex = dgvMetodos.SelectedCells[0].RowIndex;

                // Old favorite cleared first, under its own sequence number, then the new one is
                // set under a second.
                long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                    int FavoritoId = ClassCatForPag.LeerFormaFavoritaId();
                    ClassCatForPag.QuitarFavorito(Consecutivo, FavoritoId);

                Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                int IdForma = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].Value);
                    ClassCatForPag.UpdateFavorito(Consecutivo, IdForma);

                foreach(DataGridViewRow row in dgvMetodos.Rows)
                {
                    row.Cells["dgvcFavoritoIMG"].Value = _imgblanco;
                    row.Cells["dgvcFavoritoint"].Value = 0;
                }

                dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoIMG"].Value = _imgmarca;
                dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoint"].Value = 1;

                    // As in SetFavorito, the new favorite is forced active for sale and CFDI.
                    ClassCatForPag.UpdateActivoVenta(Consecutivo, IdForma, 1);
                    dgvMetodos.Rows[RowIndex].Cells["dgvcActivoVentaIMG"].Value = _imgmarca; 
                    dgvMetodos.Rows[RowIndex].Cells["dgvcVentaint"].Value       = 1;
                                
                    ClassCatForPag.UpdateActivoCfdi(Consecutivo, IdForma, 1);
                    dgvMetodos.Rows[RowIndex].Cells["dgvcActivoCfdiIMG"].Value = _imgmarca;
                    dgvMetodos.Rows[RowIndex].Cells["dgvcCFDIint"].Value       = 1;

                    ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
            }

            dgvMetodos.Focus();
        }

        private void SetActivoVentaMenu()
        {
            // Toolbar form of the sale toggle: no column check, so any selected cell's row is
            // toggled.
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if (Cell)
            {
                int RowIndex = dgvMetodos.SelectedCells[0].RowIndex;

                int IdForma  = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].Value);
                int Activa   = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcVentaint"].Value);
                bool Favorita = Convert.ToBoolean(dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoint"].Value);

                // The favorite's sale flag stays fixed; the user has to move the favorite first.
                if (Favorita)
                    ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "PRIMERO CAMBIAR FAVORITO");
                else if (Activa == 0)
                {
                    long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                    ClassCatForPag.UpdateActivoVenta(Consecutivo, IdForma, 1);
                    dgvMetodos.Rows[RowIndex].Cells["dgvcActivoVentaIMG"].Value = _imgmarca;
                    dgvMetodos.Rows[RowIndex].Cells["dgvcVentaint"].Value = 1;
                    ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                }
                else
                {
                    long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                    ClassCatForPag.UpdateActivoVenta(Consecutivo, IdForma, 0);
                    dgvMetodos.Rows[RowIndex].Cells["dgvcActivoVentaIMG"].Value = _imgblanco;
                    dgvMetodos.Rows[RowIndex].Cells["dgvcVentaint"].Value = 0;
                    ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                }
            }

            dgvMetodos.Focus();
        }

        private void SetActivoCfdiMenu()
        {
            // Toolbar form of the CFDI toggle, with no column check.
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if (Cell)
            {
                int RowIndex = dgvMetodos.SelectedCells[0].RowIndex;

                int IdForma  = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].Value);
                int Activa   = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcCFDIint"].Value);
                bool Favorita = Convert.ToBoolean(dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoint"].Value);

                if (Favorita)
                    ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "PRIMERO CAMBIAR FAVORITO");
                else if (Activa == 0)
                {
                    long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                    ClassCatForPag.UpdateActivoCfdi(Consecutivo, IdForma, 1);
                    dgvMetodos.Rows[RowIndex].Cells["dgvcActivoCfdiIMG"].Value = _imgmarca;
                    dgvMetodos.Rows[RowIndex].Cells["dgvcCFDIint"].Value = 1;
                    ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                }
                else
                {
                    long Consecutivo = ClassCatForPag.SiguienteConsecutivo();
                    ClassCatForPag.UpdateActivoCfdi(Consecutivo, IdForma, 0);
                    dgvMetodos.Rows[RowIndex].Cells["dgvcActivoCfdiIMG"].Value = _imgblanco;
                    dgvMetodos.Rows[RowIndex].Cells["dgvcCFDIint"].Value = 0;
                    ClassAv.SincronizarDB("importandonube", "FORMAS DE PAGO");
                }
            }

            dgvMetodos.Focus();
        }

        private void SetActivoPinPadMenu()
        {
            // Toolbar form of the pin pad toggle; as with the grid version, only the local catalog
            // is written and no sync runs.
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if (Cell)
            {
                int RowIndex    = dgvMetodos.SelectedCells[0].RowIndex;

                int IdForma   = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcIdForma"].Value);
                int Activa    = Convert.ToInt32(dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadInt"].Value);
                bool Favorita = Convert.ToBoolean(dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoint"].Value);

                if(Favorita)
                    ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "PRIMERO CAMBIAR FAVORITO");
                else if(Activa == 0)
                    {
                        ClassCatForPagLoc.UpdateActivoPinPad(IdForma, 1);
                        dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadIMG"].Value = _imgmarca;
                        dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadInt"].Value = 1;
                    }
                    else
                    {
                        ClassCatForPagLoc.UpdateActivoPinPad(IdForma, 0);
                        dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadIMG"].Value = _imgblanco;
                        dgvMetodos.Rows[RowIndex].Cells["dgvcPinPadInt"].Value = 0;
                    }
            }

            dgvMetodos.Focus();
        }

        private bool ValidarFavorito()
        {
            // Gate for BorrarForma: true only when a cell is selected and its row is not the
            // favorite.
            bool Cell = ClassAb.GridWhithCellsSel(dgvMetodos, 0);

            if(Cell)
            {
                int RowIndex   = dgvMetodos.SelectedCells[0].RowIndex;
                bool Favorita  = Convert.ToBoolean(dgvMetodos.Rows[RowIndex].Cells["dgvcFavoritoint"].Value);

                if (Favorita)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "NO PUEDE BORRAR FAVORITO");
                    // Turning the result false here is what stops the delete, after the error
                    // alert has been shown.
                    Cell = false;
                }                  
            }

            // With no cell selected this returns false without any alert.
            return Cell;
        }
    }
}
