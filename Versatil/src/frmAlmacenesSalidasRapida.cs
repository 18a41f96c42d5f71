/*
 * Lists stock exits for browsing by search text, by year and month, or by a date range, and lets
 * the user create, edit, delete, export, email, reprint and comment on the selected exit through
 * modal dialogs. Each loader (BuscarSalidas, CargarMeses, CargarRango) fetches a DataTable from
 * ClassAlmSal and hands it to LlenarGrid, which fills dgvSalidas and then refreshes the detail
 * grid and the folio footer for the selected row. The hidden columns dgvcIdSalida, dgvcIdSucursal
 * and dgvcInventarioInt carry the keys that every action reads back from SelectedRows[0]. ClassO
 * is only assigned in Inicializar, run from Shown, so every action that reads it depends on that
 * having happened first. Several handlers check ActiveControl so that programmatic changes to the
 * search box, month combo or grid rows do not start a reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmAlmacenesSalidasRapida : Form
    {
        /// <summary>
        /// Helper used by every action to check that dgvSalidas has a selected row and that fetched
        /// tables have data before anything reads them.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// True while the detail panel is open; CargarDetalleSalida loads nothing while it is
        /// false, and it starts false, so details are only fetched after BtnDetalle_Click opens the
        /// panel.
        /// </summary>
        bool _Detalle = false;

        /// <summary>
        /// Detail rows cached by ValidarModificar and handed to the edit dialog in ModificarSalida,
        /// so ValidarModificar must run first.
        /// </summary>
        DataTable _dtDetalle;

        /// <summary>
        /// Answer of the last frmMessageBox question; Alerta sets it to false before each dialog,
        /// so it reads as "no" unless it is set to true while the dialog is open.
        /// </summary>
        public bool _Respuesta { get; set; }

        Image _ImgBlanco = Properties.Resources.blanco32;
        Image _ImgMarca = Properties.Resources.check32;
        Image _ImgArriba = Properties.Resources.arriba32;
        Image _ImgAbajo = Properties.Resources.abajo32;
        /// <summary>
        /// Holds the marker image for the row being written; LlenarGrid and ModificarSalida
        /// overwrite it with _ImgMarca or _ImgBlanco each time.
        /// </summary>
        Image _ImgInventario = Properties.Resources.inventarios32;

        /// <summary>
        /// Culture used when converting the contents and final quantity of detail rows to decimal,
        /// which only matters when those values arrive as text.
        /// </summary>
        CultureInfo mexico = CultureInfo.GetCultureInfo("es-MX");

        /// <summary>
        /// Stays null until Inicializar runs; its Permisos and IdSucursal are read by the
        /// permission checks and detail lookups.
        /// </summary>
        claseMireDor ClassO;
        /// <summary>
        /// Replaced with a per-record instance by ValidarModificar, ModificarSalida and
        /// ComentariosSalida, and later listing calls reuse whichever instance is current.
        /// </summary>
        claseAlmacenesSalidasRapida ClassAlmSal = new claseAlmacenesSalidasRapida();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        claseCatUmLocal ClassUmLoc = new claseCatUmLocal();
        claseImprimirTickets ClassImpri = new claseImprimirTickets();
        claseAssortedv ClassAv = new claseAssortedv();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        claseConexion ClassC = new claseConexion();        

        #region EVENTOS
        public frmAlmacenesSalidasRapida()
        {
            InitializeComponent();
        }

        private void frmAlmacenesSalidasRapida_Load(object sender, EventArgs e)
        {
            // Starts the window 10 px left of the screen edge and makes it 20 px wider and 10 px
            // taller than the primary working area, so it fills the screen while its border sits
            // just outside the visible area.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmAlmacenesSalidasRapida_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview is enabled on the form, so Escape closes it from any child control.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmAlmacenesSalidasRapida_Shown(object sender, EventArgs e)
        {
            // Runs after the form is first displayed, so the focus call inside Inicializar can
            // reach txtBuscar.
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaSalida();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarSalida();
        }

        private void toolEnviar_Click(object sender, EventArgs e)
        {
            EnviarSalida();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarSalida();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarSalida();
        }

        private void ToolImprimir_Click(object sender, EventArgs e)
        {
            ReimprimirSalida();
        }

        private void toolComentarios_Click(object sender, EventArgs e)
        {
            ComentariosSalida();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user searches; Clear() calls from CargarMeses and CargarRango
            // happen while another control is active and so do not start a search.
            if (ActiveControl == txtBuscar)
            {
                BuscarSalidas();
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter with non-blank text exports the currently selected exit instead of
                    // running a search.
                    if (txtBuscar.Text.Trim().Length > 0)
                    {
                        ExportarSalida();
                    }
                    break;

                case Keys.Down:
                    // Down moves into the result grid, but only when it has rows.
                    if (dgvSalidas.RowCount > 0)
                    {
                        dgvSalidas.Focus();
                    }
                    break;
            }
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbMeses)
            {
                // The year and month are read from the combos' ValueMember columns, not from their
                // positions.
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);

                CargarMeses(Anio, Mes);
            }
        }

        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter reloads the same month again even when the selection has not changed,
                // which SelectedIndexChanged alone would not do.
                case Keys.Return:
                    int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                    int Mes = Convert.ToInt32(cbMeses.SelectedValue);

                    CargarMeses(Anio, Mes);
                    break;
            }
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter walks from the start date to the end date, and Enter on the end date runs
                // the range query.
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;
            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarRango();
                    break;
            }
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        private void dgvSalidas_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void dgvSalidas_KeyDown(object sender, KeyEventArgs e)
        {
            // Every branch reads SelectedRows[0], so nothing is done on an empty grid.
            if (dgvSalidas.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        ExportarSalida();
                        // SuppressKeyPress keeps the grid's own Enter and Delete handling from
                        // running after the export or delete.
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.Delete:
                        BorrarSalida();
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.Up:
                        // Up on the first row or Down on the last row sends focus back to the
                        // search box instead of stopping at the grid edge.
                        if (dgvSalidas.SelectedRows[0].Index == 0)
                        {
                            txtBuscar.Focus();
                        }
                        break;

                    case Keys.Down:
                        if (dgvSalidas.SelectedRows[0].Index == dgvSalidas.RowCount - 1)
                        {
                            txtBuscar.Focus();
                        }
                        break;
                }
            }
        }

        private void dgvSalidas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only rows entered while the grid has focus reload the detail; rows entered during
            // programmatic filling or removal are ignored here.
            if (ActiveControl == dgvSalidas)
            {                
                // Selecting the entered row now makes SelectedRows, which both loaders read, point
                // at this row rather than the previous one.
                this.dgvSalidas.Rows[e.RowIndex].Selected = true;
                CargarDetalleSalida();
                CargarDetallePie();
            }
        }

        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // Closing the panel gives 206 px back to dgvSalidas and empties the detail grid, so no
            // stale rows remain for the next opening.
            if (_Detalle)
            {
                btnDetalle.Image = _ImgArriba;
                dgvSalidas.Height += 206;
                _Detalle = false;
                dgvDetalle.Rows.Clear();
            }
            else
            {
                // dgvSalidas sits in front of dgvDetalle (it is added to Controls earlier) and
                // covers it; shrinking it by 206 px, e.g. from 257 to 51, uncovers the detail grid
                // placed below its top.
                btnDetalle.Image = _ImgAbajo;
                dgvSalidas.Height -= 206;
                _Detalle = true;
                CargarDetalleSalida();
                CargarDetallePie();
            }
        }
        #endregion EVENTOS

        #region METODOS
        void Inicializar()
        {
            // Must run before any action, because the permission checks and branch lookups all
            // read ClassO.
            ClassO = new claseMireDor(1);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);

            txtBuscar.Focus();
            // The second quantity and unit columns are shown only when the branch settings report
            // InventarioBinario.
            dgvcCantidadDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUmDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;

            // Display and value members are set before DataSource so the binding uses these
            // columns from the start.
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;            

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();            
            // The month index is taken as the month number, e.g. April gives index 4, so index 0
            // is an entry ahead of the twelve months; with txtBuscar focused, the ActiveControl
            // guard keeps this assignment from loading any exits.
            cbMeses.SelectedIndex = DateTime.Now.Month;
        }

        void EnviarSalida()
        {
            // Focus returns to the search box with the caret at the end, so the user can keep
            // typing after the dialog closes.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;            

            if (!ClassAb.GridWhithRowsSel(dgvSalidas, 0))
            {
                return;
            }

            // Sending uses the same "cobrar" permission as the other editing actions.
            bool validar = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (!validar)
            {
                return;
            }

            int row = dgvSalidas.SelectedRows[0].Index;

            int idAlmSal = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value);
            int idSucursal = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSucursal"].Value);
        
            using (frmEnviarCorreos frm = new frmEnviarCorreos())
            {
                // The mode string and the two ids are the only data frmEnviarCorreos receives; it
                // loads the rest itself.
                frm.Enviar = "almacenessalidassingle";
                frm.IdSalida = idAlmSal;
                frm.IdSucursal = idSucursal;
                frm.ShowDialog();
            }
        }

        void ExportarSalida()
        {            
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;            

            if (!ClassAb.GridWhithRowsSel(dgvSalidas, 0))
            {
                return;
            }

            int row = dgvSalidas.SelectedRows[0].Index;

            int idAlmSal = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value);
            int idSucursal = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSucursal"].Value);

            // Header and lines are read up front so the export dialog receives ready tables, and
            // nothing opens unless ClassAb.DatatableWhithRows accepts both.
            DataTable dtMaster = ClassAlmSal.LeerSalida(idAlmSal);
            DataTable dtDetalle = ClassAlmSal.LeerSalidaDetalle(idAlmSal);

            bool validar = ClassAb.DatatableWhithRows(dtMaster, dtDetalle);
            if (!validar)
            {
                return;
            }

            using (frmExportar frm = new frmExportar())
            {
                frm.Mostrar = "almacenessalidassingle";
                frm.IdSalida = idAlmSal;
                frm.IdSucursal = idSucursal;
                frm.DtMaster = dtMaster;
                frm.DtDetalle = dtDetalle;
                frm.ShowDialog();
            }                        
        }   
        
        void ReimprimirSalida()
        {
            if (!ClassAb.GridWhithRowsSel(dgvSalidas, 0))
            {
                return;
            }

            // The wait cursor covers the print call and is set back to Default right after it
            // returns.
            this.Cursor = Cursors.WaitCursor;

            int row = dgvSalidas.SelectedRows[0].Index;
            int idSuc = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSucursal"].Value);
            int idAlmacensal = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value);
            
            ClassImpri.ImprimirTicketAlmacenSal(idSuc, idAlmacensal);

            this.Cursor = Cursors.Default;
        }


        void BuscarSalidas()
        {
            // Both grids and the date filters are reset on every keystroke, so the results only
            // ever reflect the current search text.
            dgvSalidas.Rows.Clear();
            dgvDetalle.Rows.Clear();

            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Fewer than two non-blank characters leaves the grid empty, e.g. "a" shows nothing
            // while "ab" queries ClassAlmSal.LeerSalidas.
            if (txtBuscar.Text.Trim().Length < 2)
            {
                return;
            }

            DataTable dtSalidas = ClassAlmSal.LeerSalidas(txtBuscar.Text.Trim());

            LlenarGrid(dtSalidas);
        }

        void CargarMeses(int Anio, int Mes)
        {
            this.Cursor = Cursors.WaitCursor;
            // Cleared while cbMeses is active, so the TextChanged guard does not start a text
            // search on top of this month query.
            txtBuscar.Clear();

            DataTable dtSalidas = ClassAlmSal.LeerSalidas(Anio, Mes);
            LlenarGrid(dtSalidas);

            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;

            this.Cursor = Cursors.Default;
            // Focus goes back to the month combo so the user can pick another month from the
            // keyboard.
            cbMeses.Focus();
        }

        void CargarRango()
        {
            this.Cursor = Cursors.WaitCursor;
            // Focus is moved to the end date before the search box is cleared and the month index
            // reset, so neither change passes the ActiveControl guards and starts another load.
            dtpFechaFin.Focus();            
            txtBuscar.Clear();
            // Index 0 is the entry ahead of the months, so the month combo no longer names a month
            // while a range is shown.
            cbMeses.SelectedIndex = 0;

            // Date strips the time part, so the query gets midnight of each picked day.
            DataTable dtSalidas = ClassAlmSal.LeerSalidas(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            LlenarGrid(dtSalidas);

            this.Cursor = Cursors.Default;
        }

        void LlenarGrid(DataTable dtSalidas)
        {
            // RowEnter is detached while rows are added so filling the grid does not load the
            // detail once per row; both exits below attach it again.
            dgvSalidas.RowEnter -= new DataGridViewCellEventHandler(dgvSalidas_RowEnter);
            dgvSalidas.Rows.Clear();

            bool validar = ClassAb.DatatableWhithRows(dtSalidas);
            if (!validar)
            {
                dgvSalidas.RowEnter += new DataGridViewCellEventHandler(dgvSalidas_RowEnter);
                return;
            }            

            foreach (DataRow dr in dtSalidas.Rows)
            {
                // datos principales
                int IdAlmSal = Convert.ToInt32(dr["alm_id"]);
                // The folio is the record id with thousands grouping, e.g. 1234 becomes "1,234"
                // under a culture that groups with commas, and 0 becomes "0".
                string Folio = IdAlmSal.ToString("###,##0");

                bool Inv = Convert.ToBoolean(dr["alm_inventario"]);
                // The same field is kept as an integer in the hidden dgvcInventarioInt column,
                // which ValidarInventario later converts back to bool.
                int InvInt = Convert.ToInt32(dr["alm_inventario"]);

                DateTime dtF = Convert.ToDateTime(dr["alm_fecha"]);
                string Fecha = dtF.ToString("g");

                DateTime dtFI = Convert.ToDateTime(dr["alm_fechainventario"]);

                int IdSucursal = Convert.ToInt32(dr["alm_idsucursal"]);                
                string SucNom = string.Empty;

                int IdTerminal = Convert.ToInt32(dr["alm_idterminal"]);
                string TermNom = string.Empty;
                
                string Usuario = dr["alm_nombreempleado"].ToString();

                string Comentarios = dr["alm_comentarios"].ToString();
                // datos principales

                _ImgInventario = Inv ? _ImgMarca : _ImgBlanco;
                // Dates with a year of 1900 or earlier show as a blank cell instead of a date.
                string FechaInv = dtFI.Year > 1900 ? dtFI.ToString("g") : string.Empty;

                // One row is added and then addressed as the last row, so cells are set by column
                // name on that index.
                dgvSalidas.Rows.Add(1);
                int row = dgvSalidas.RowCount - 1;

                dgvSalidas.Rows[row].Cells["dgvcInventario"].Value = _ImgInventario;
                dgvSalidas.Rows[row].Cells["dgvcFolio"].Value = Folio;
                dgvSalidas.Rows[row].Cells["dgvcFecha"].Value = Fecha;
                dgvSalidas.Rows[row].Cells["dgvcFechaInventario"].Value = FechaInv;
                dgvSalidas.Rows[row].Cells["dgvcSucursal"].Value = SucNom;
                dgvSalidas.Rows[row].Cells["dgvcUsuario"].Value = Usuario;
                dgvSalidas.Rows[row].Cells["dgvcComentarios"].Value = Comentarios;

                dgvSalidas.Rows[row].Cells["dgvcInventarioInt"].Value = InvInt;
                dgvSalidas.Rows[row].Cells["dgvcIdSucursal"].Value = IdSucursal;
                dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value = IdAlmSal;
            }

            dgvSalidas.RowEnter += new DataGridViewCellEventHandler(dgvSalidas_RowEnter);

            // Detail and footer are refreshed once, after the grid is complete, for whatever row
            // is selected at that point.
            CargarDetalleSalida();
            CargarDetallePie();
        }

        void CargarDetalleSalida()
        {
            // The grid is cleared before every check, so each early return below still leaves it
            // empty rather than showing the previous exit's lines.
            dgvDetalle.Rows.Clear();            

            if (!_Detalle)
            {
                return;
            }

            bool validar = ClassAb.GridWhithRowsSel(dgvSalidas, 0);
            if (!validar)
            {
                return;
            }

            int row = dgvSalidas.SelectedRows[0].Index;
            int IdSalida = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value);

            DataTable dtDetalle = ClassAlmSal.LeerSalidaDetalle(IdSalida);

            validar = ClassAb.DatatableWhithRows(dtDetalle);
            if (!validar)
            {
                return;
            }

            foreach (DataRow dr in dtDetalle.Rows)
            {
                decimal cantidad = Convert.ToDecimal(dr["det_cantidad"]);
                decimal cantidad2 = Convert.ToDecimal(dr["det_cantidad2"]);

                // This value is the line description and goes to the DESCRIPCION column; the
                // lowercase codigo further down holds the article code.
                string Codigo = dr["det_descripcion"].ToString();

                int IdUmc = Convert.ToInt32(dr["det_idumc"]);
                // Contents and final quantity are shown with up to three decimals, e.g. 2.5 gives
                // "2.5", 12 gives "12" and 1234.5678 gives "1,234.568".
                string contenido = Convert.ToDecimal(dr["det_contenido"], mexico).ToString("###,##0.###");
                
                int IdUmv = Convert.ToInt32(dr["det_idumv"]);
                string cantidadFinal = Convert.ToDecimal(dr["det_cantidadfinal"], mexico).ToString("###,##0.###");

                // Cost and amount always show two decimals, e.g. 3 gives "3.00".
                string costo = Convert.ToDecimal(dr["det_costo"]).ToString("###,##0.00");
                string importe = Convert.ToDecimal(dr["det_costoimporte"]).ToString("###,##0.00");

                string cOrigen = dr["det_nombrealmacenorigen"].ToString();
                string cDestino = dr["det_nombrealmacendestino"].ToString();

                int idArticulo = Convert.ToInt32(dr["det_idarticulo"]);
                // An article lookup is built for each line, scoped to the current branch, and
                // supplies the code, alternate code and second unit.
                ClassArtLoc = new claseArticulosaLocal(idArticulo, ClassO.IdSucursal, 1);
                string umVim2 = ClassArtLoc.UmVimpre2;

                // The same ClassUmLoc field is reused for the purchase unit and then the sale
                // unit, so each text is copied out before the next lookup.
                ClassUmLoc = new claseCatUmLocal(IdUmc);
                string umCompra = ClassUmLoc.Impresion;

                ClassUmLoc = new claseCatUmLocal(IdUmv);
                string umVenta = ClassUmLoc.Impresion;

                string codigo = ClassArtLoc.Codigo;                

                // When an alternate code exists it goes on the first line and the main code on the
                // second; the CODIGO column wraps, so both lines show.
                if (ClassArtLoc.CodigoAlterno.Trim().Length > 0)
                {
                    codigo = ClassArtLoc.CodigoAlterno + System.Environment.NewLine + ClassArtLoc.Codigo;
                }

                dgvDetalle.Rows.Add(1);
                row = dgvDetalle.RowCount - 1;
                dgvDetalle.Rows[row].Cells["dgvcCantidadDetalle"].Value = cantidad;
                dgvDetalle.Rows[row].Cells["dgvcUmCompra"].Value = umCompra;
                dgvDetalle.Rows[row].Cells["dgvcContenido"].Value = contenido;
                dgvDetalle.Rows[row].Cells["dgvcUmVenta"].Value = umVenta;
                dgvDetalle.Rows[row].Cells["dgvcCantidadFinal"].Value = cantidadFinal;
                dgvDetalle.Rows[row].Cells["dgvcCantidadDetalle2"].Value = cantidad2;
                dgvDetalle.Rows[row].Cells["dgvcUmDetalle2"].Value = umVim2;
                dgvDetalle.Rows[row].Cells["dgvcCodigoDetalle"].Value = codigo;
                dgvDetalle.Rows[row].Cells["dgvcDescripcionDetalle"].Value = Codigo;
                dgvDetalle.Rows[row].Cells["dgvcCostoDetalle"].Value = costo;                
                dgvDetalle.Rows[row].Cells["dgvcImporteDetalle"].Value = importe;
                dgvDetalle.Rows[row].Cells["dgvcAlmOrigenDet"].Value = cOrigen;
                dgvDetalle.Rows[row].Cells["dgvcAlmDestinoDet"].Value = cDestino;
            }
        }

        void CargarDetallePie()
        {
            // Cleared first, so the footer stays blank when no row is selected.
            lblSalida.Text = string.Empty;

            bool validar = ClassAb.GridWhithRowsSel(dgvSalidas, 0);
            if (!validar)
            {
                return;
            }

            int row = dgvSalidas.SelectedRows[0].Index;
            int IdSalida = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value);
            string Folio = IdSalida.ToString("###,##0");
            // Shows the same grouped folio format as the grid, e.g. "FOLIO | 1,234".
            lblSalida.Text = "FOLIO | " + Folio;
        }

        void NuevaSalida()
        {
            txtBuscar.Focus();

            bool validar = ValidarNueva();
            if (!validar)
            {
                return;
            }

            using (frmEditarAlmacenSalidasRapida frm = new frmEditarAlmacenSalidasRapida())
            {
                // The dialog is opened without an id, so it starts a new exit.
                frm.ShowDialog();
            }            
        }

        void ModificarSalida()
        {
            txtBuscar.Focus();

            // Besides checking, ValidarModificar loads ClassAlmSal and _dtDetalle for the selected
            // exit, which the dialog below depends on.
            bool validar = ValidarModificar();
            if (!validar)
            {
                return;
            }

            int row = dgvSalidas.SelectedRows[0].Index;
            int idSalida = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value);

            using (frmEditarAlmacenSalidasRapida frm = new frmEditarAlmacenSalidasRapida())
            {
                frm.IdSalida = idSalida;
                frm.dtDetalle = _dtDetalle;
                frm.ShowDialog();
            }           

            // The record is read again after the dialog closes and the row's cells are rewritten
            // from it; the folio and id cells are left as they were.
            ClassAlmSal = new claseAlmacenesSalidasRapida(idSalida);

            _ImgInventario = ClassAlmSal.Inventario ? _ImgMarca : _ImgBlanco;            
            // Here the inventory date uses the short date format, using the same 1900 cutoff for a
            // blank cell as LlenarGrid.
            string FechaInv = ClassAlmSal.FechaInventario.Year > 1900 ? ClassAlmSal.FechaInventario.ToShortDateString() : string.Empty;

            dgvSalidas.Rows[row].Cells["dgvcInventario"].Value = _ImgInventario;
            dgvSalidas.Rows[row].Cells["dgvcFecha"].Value = ClassAlmSal.Fecha.ToShortDateString();
            dgvSalidas.Rows[row].Cells["dgvcFechaInventario"].Value = FechaInv;
            dgvSalidas.Rows[row].Cells["dgvcSucursal"].Value = ClassAlmSal.Sucursal;
            dgvSalidas.Rows[row].Cells["dgvcUsuario"].Value = ClassAlmSal.Usuario;
            dgvSalidas.Rows[row].Cells["dgvcComentarios"].Value = ClassAlmSal.Comentarios;

            dgvSalidas.Rows[row].Cells["dgvcInventarioInt"].Value = ClassAlmSal.InventarioInt;
            dgvSalidas.Rows[row].Cells["dgvcIdSucursal"].Value = ClassAlmSal.IdSucursal;

            // Refreshes the lines of the edited exit when the detail panel is open.
            CargarDetalleSalida();
        }

        void BorrarSalida()
        {
            txtBuscar.Focus();

            bool validar = ValidarBorrar();
            if (!validar)
            {
                return;
            }
            
            this.Cursor = Cursors.WaitCursor;
            
            // The row index is read before deletion so the same row can be removed from the grid
            // afterwards.
            int row = dgvSalidas.SelectedRows[0].Index;
            int IdSalida = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value);

            // Header is deleted before its lines; the grid row is removed after both calls return.
            ClassAlmSal.BorrarSalida(IdSalida);
            ClassAlmSal.BorrarSalidaDetalle(IdSalida);

            this.Cursor = Cursors.Default;
            Alerta(TipoAlerta.Informativo, "SALIDAS", "SALIDA BORRADA");

            // RowEnter is detached so removing the row does not fire a detail load partway
            // through, then the detail is loaded once for the new selection.
            dgvSalidas.RowEnter -= new DataGridViewCellEventHandler(dgvSalidas_RowEnter);
            dgvSalidas.Rows.RemoveAt(row);
            dgvSalidas.RowEnter += new DataGridViewCellEventHandler(dgvSalidas_RowEnter);

            CargarDetalleSalida();
        }

        void ComentariosSalida()
        {
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;            

            if (!ClassAb.GridWhithRowsSel(dgvSalidas, 0))
            {
                return;
            }

            bool validar = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (!validar)
            {
                return;
            }            

            // The result of the cloud check is stored in the shared claseTemporalv.NubeActualizada
            // as well as used here to decide whether to continue.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            validar = claseTemporalv.NubeActualizada;
            if (!validar)
            {
                return;
            }

            int row = dgvSalidas.SelectedRows[0].Index;

            int IdAlmSal = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value);
            // The current comment text is passed in so the dialog opens with it.
            string cComentarios = dgvSalidas.Rows[row].Cells["dgvcComentarios"].Value.ToString();

            using (frmEditarComentarios frm = new frmEditarComentarios())
            {
                frm._Ventana = "almacenessalidas";
                frm._Id = IdAlmSal;
                frm._Comentarios = cComentarios;
                frm.ShowDialog();
            }

            // The comment shown in the grid is read back from the stored record, so it reflects
            // what was saved rather than what was typed.
            ClassAlmSal = new claseAlmacenesSalidasRapida(IdAlmSal);
            dgvSalidas.Rows[row].Cells["dgvcComentarios"].Value = ClassAlmSal.Comentarios;
        }

        #region VALIDAR

        /// <summary>
        /// New exits require the "cobrar" permission and a successful cloud check, in that order;
        /// no row needs to be selected.
        /// </summary>
        bool ValidarNueva()
        {
            bool validar = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (!validar)
            {
                return false;
            }
            
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            validar = claseTemporalv.NubeActualizada;
            if (!validar)
            {
                return false;
            }
            
            return validar;
        }

        /// <summary>
        /// Checks run from cheapest to costliest: selection, permission, inventory flag, cloud
        /// check, then record and line reads, so later reads only happen when earlier checks pass.
        /// </summary>
        bool ValidarModificar()
        {
            bool validar = ClassAb.GridWhithRowsSel(dgvSalidas, 0);
            if (!validar)
            {
                return false;
            }

            validar = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (!validar)
            {
                return false;
            }

            validar = ValidarInventario();
            if (!validar)
            {
                return false;
            }

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            validar = claseTemporalv.NubeActualizada;
            if (!validar)
            {
                return false;
            }            

            int row = dgvSalidas.SelectedRows[0].Index;
            int IdSalida = Convert.ToInt32(dgvSalidas.Rows[row].Cells["dgvcIdSalida"].Value);

            ClassAlmSal = new claseAlmacenesSalidasRapida(IdSalida);

            // An IdSalida of 0 or less from the lookup means the record was not found, so editing
            // stops.
            validar = ClassAlmSal.IdSalida > 0;
            if (!validar)
            {
                return false;
            }
            
            // Cached for ModificarSalida; an exit with no lines cannot be edited.
            _dtDetalle = ClassAlmSal.LeerSalidaDetalle(IdSalida);

            validar = ClassAb.DatatableWhithRows(_dtDetalle);
            if (!validar)
            {
                return false;
            }
            
            return validar;
        }

        bool ValidarBorrar()
        {
            bool validar = ClassAb.GridWhithRowsSel(dgvSalidas, 0);
            if (!validar)
            {
                return false;
            }

            validar = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            if (!validar)
            {
                return false;
            }

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            validar = claseTemporalv.NubeActualizada;
            if (!validar)
            {
                return false;
            }

            // The question dialog decides the outcome through _Respuesta, which Alerta sets to
            // false before showing it.
            Alerta(TipoAlerta.Pregunta, "ALMACENES SALIDAS", "DESEA CONTINUAR ?");
            validar = _Respuesta;
            if (!validar)
            {
                return false;
            }

            return validar;
        }

        bool ValidarInventario()
        {
            int row = dgvSalidas.SelectedRows[0].Index;
            // The hidden integer flag is converted back to bool, so any nonzero value, e.g. 1,
            // marks the exit as already inventoried and blocks editing.
            bool inventarioInt = Convert.ToBoolean(dgvSalidas.Rows[row].Cells["dgvcInventarioInt"].Value);

            bool validar = !inventarioInt;
            if (!validar)
            {
                Alerta(TipoAlerta.Advertencia, "ALMACEN SALIDAS", "SALIDA YA ESTA INVENTARIADA");
                return false;
            }

            return validar;
        }

        void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Reset before each dialog so an earlier "yes" cannot carry over into a later
            // question.
            _Respuesta = false;

            using (frmMessageBox frm = new frmMessageBox())
            {
                // The message box is owned by this form only while it is shown; the link is
                // removed before it is disposed.
                AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmAlmacenesSalidasRapida";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
        }

        #endregion VALIDAR

        #endregion METODOS
    }
}
