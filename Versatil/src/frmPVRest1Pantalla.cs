/*
 * Runs a full-screen production monitor that lists detail rows for the configured production areas
 * and lets staff mark and terminate them. On Shown, Inicializar reads the area ids and font sizes.
 * ActualizarInformacion then fetches articles, keeps those whose area appears in _areasproduccion,
 * and passes the matching detail rows to RefreshGrid. RefreshGrid inserts separator rows between
 * comandas and hands a sorted copy to DataRowsToGrid. Marks live in the hidden dgvcSeleccionadoint
 * column, which MarcarArticulo and MarcarArticulos set and TerminarDetalle reads before
 * terminating rows and reloading. A timer tick runs the background worker, whose ProgressChanged
 * handler recounts on the UI thread and updates only the btnPendientes badge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Production screen that lists pending items for the production areas in _areasproduccion. A
    /// timer refreshes the pending count, and F1–F6, PageDown, Delete and Escape drive the list.
    /// </summary>
    public class frmPVRest1Pantalla : Form
    {
        /// <summary>
        /// Shared helper whose DatatableWhithRows, GridWhithCellsSel and GridWhithRows guard the
        /// table and grid reads in this form, and whose ResetTablaRestMonitor supplies the table
        /// layout that RefreshGrid fills.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region DECLARACION DE VARIABLES UNIVERSALES

        /// <summary>
        /// Area ids as one string of digit runs separated by any non-digit characters. Inicializar
        /// sets it, and AreaConfigurada reads it on every area check.
        /// </summary>
        string _areasproduccion;
        public bool _Respuesta { get; set; } = false;

        /// <summary>
        /// True after F6 last marked every row. MarcarArticulos reads it to choose between marking
        /// and clearing, and MarcarArticulo resets it when a row is unmarked.
        /// </summary>
        bool _marcados;
        /// <summary>
        /// Images placed in the visible mark column. The hidden dgvcSeleccionadoint column carries
        /// the same state as 0 or 1, and that column is the one the termination code reads.
        /// </summary>
        Image _imgblanco, _imgmarca;
        /// <summary>
        /// Cloud icons chosen by claseTemporalv.NubeActualizada in Inicializar and HacerNube.
        /// </summary>
        readonly Image _imgnubeimportar, _imgnubetormenta;
        /// <summary>
        /// Working copy of the grid rows, separators included. Inicializar must create it before
        /// the first refresh, because RefreshGrid clears and refills it rather than creating it.
        /// </summary>
        DataTable _dtdettemp;
        /// <summary>
        /// Culture passed to the Convert calls that read ids and comandas from data rows and grid
        /// cells.
        /// </summary>
        System.Globalization.CultureInfo mexico;
        /// <summary>
        /// Source of the area list and of the font-size strings. Inicializar replaces this instance
        /// before any of them are read.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        claseRestCuentas ClassRestC = new claseRestCuentas();
        ClaseArtAreaProduccion ClassArtAreaProd = new ClaseArtAreaProduccion();
        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        private IContainer components;
        private Panel panMaster;
        private Timer timer1;
        private BackgroundWorker backgroundWorker1;
        private DataGridView dgvArticulos;
        private DataGridViewImageColumn dgvcSeleccionado;
        private DataGridViewTextBoxColumn dgvcFolioCuenta;
        private DataGridViewTextBoxColumn dgvcComanda;
        private DataGridViewTextBoxColumn dgvcMesa;
        private DataGridViewTextBoxColumn dgvcMesero;
        private DataGridViewTextBoxColumn dgvcMinutos;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcSeleccionadoint;
        private DataGridViewTextBoxColumn dgvcIdCuenta;
        private DataGridViewTextBoxColumn dgvcIdTemporal;
        private DataGridViewTextBoxColumn dgvcIdMesero;
        private PictureBox pbClose;
        private PictureBox pictureBox1;
        private Button btnPendientes;
        private PictureBox pbNube;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnDetSeleccionarr;
        private Panel panel1;
        private PictureBox pictureBox3;
        private Button btnActualizarr;
        private Panel panel3;
        private PictureBox pictureBox4;
        private Button btnDetInicioo;
        private Panel panel4;
        private PictureBox pictureBox5;
        private Button btnDetAnteriorr;
        private Panel panel5;
        private PictureBox pictureBox6;
        private Button btnDetSiguientee;
        private Panel panel6;
        private PictureBox pictureBox7;
        private Button btnDetFinn;
        private Panel panel7;
        private PictureBox pictureBox8;
        private Button btnBorrar;
        private Panel panel8;
        private PictureBox pictureBox9;
        private Button btnDetSeleccionarTodoo;
        #endregion
        #region DECLARACION DE EVENTOS

        public frmPVRest1Pantalla()
        {
            InitializeComponent();
        }
        private void frmPVRest1Pantalla_Load(object sender, EventArgs e)
        {
            // The form is shifted 10 px to the left and made 20 px wider and 10 px taller than the
            // working area, so it overhangs the screen edges.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Keystrokes aimed at child controls arrive here because KeyPreview is set in
        /// InitializeComponent. Each key calls the same method as its on-screen button, and keys
        /// not listed are ignored.
        /// </summary>
        private void frmPVRest1Pantalla_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    TerminarDetalle();
                    break;
                case Keys.PageDown:
                    ActualizarInformacion();
                    break;
                case Keys.F1:
                    MarcarArticulo();
                    break;
                case Keys.F2:
                    NavegarDetalle("inicio");
                    break;
                case Keys.F3:
                    NavegarDetalle("anterior");
                    break;
                case Keys.F4:
                    NavegarDetalle("siguiente");
                    break;
                case Keys.F5:
                    NavegarDetalle("fin");
                    break;
                case Keys.F6:
                    MarcarArticulos();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmPVRest1Pantalla_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbNube_Click(object sender, EventArgs e)
        {
            HacerNube();
        }

        /// <summary>
        /// Setting CurrentCell first makes the clicked cell the selected one, which MarcarArticulo
        /// then reads through SelectedCells. A header click has RowIndex -1 and leaves the
        /// selection alone. On the header of column 0 it still reaches MarcarArticulo, which then
        /// acts on the row already selected.
        /// </summary>
        private void dgvArticulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvArticulos.CurrentCell = this.dgvArticulos[e.ColumnIndex, e.RowIndex];
            // Only the image column in position 0 toggles a mark. Clicks on other columns only
            // move the selection.
            if (e.ColumnIndex != 0) { return; }

            MarcarArticulo();
        }

        private void btnActualizarr_Click(object sender, EventArgs e)
        {
            ActualizarInformacion();
        }
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            TerminarDetalle();
        }
        private void btnDetSeleccionarr_Click(object sender, EventArgs e)
        {
            MarcarArticulo();
        }
        private void btnDetInicioo_Click(object sender, EventArgs e)
        {
            NavegarDetalle("inicio");
        }
        private void btnDetAnteriorr_Click(object sender, EventArgs e)
        {
            NavegarDetalle("anterior");
        }
        private void btnDetSiguientee_Click(object sender, EventArgs e)
        {
            NavegarDetalle("siguiente");
        }
        private void btnDetFinn_Click(object sender, EventArgs e)
        {
            NavegarDetalle("fin");
        }
        private void btnDetSeleccionarTodoo_Click(object sender, EventArgs e)
        {
            MarcarArticulos();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork only reports progress. The real work runs in ProgressChanged, which is raised
            // on the UI thread, so it can read dgvArticulos and change btnPendientes without
            // cross-thread access.
            backgroundWorker1.ReportProgress(100);
        }
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // When no article belongs to the configured areas, the method returns early and the
            // badge keeps whatever the last full refresh set.
            string afectados = ListaArticulosPendientes();
            if (afectados.Length <= 0) { return; }

            string comandas = ComandasEnMonitor();
            // The count depends on the grid as well, because ComandasEnMonitor reads the comandas
            // from the rows currently shown. When no cell is selected, an empty string is passed
            // instead.
            DataTable dt = ClassRestC.LeerCuentaDetalleMonitorPendientesComandas(afectados, comandas);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                btnPendientes.Text = "LIBRE";
                btnPendientes.BackColor = Color.MediumSeaGreen;
            }
            else
            {
                // The badge shows the number of rows the query returned, so three rows give "3
                // PENDIENTES".
                btnPendientes.Text = dt.Rows.Count + " PENDIENTES";
                btnPendientes.BackColor = Color.Firebrick;
            }
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is still busy, so a tick that arrives during
            // a pass is skipped instead of queued.
            if (backgroundWorker1.IsBusy) { return; }

            backgroundWorker1.RunWorkerAsync();
        }
        #endregion

        #region FUNCIONES Y PROCEDIMIENTOS

        /// <summary>
        /// Order matters here. ClassO must be replaced before _areasproduccion and SetTamanioLetra
        /// read it. _dtdettemp must exist before ActualizarInformacion reaches RefreshGrid, which
        /// clears it.
        /// </summary>
        private void Inicializar()
        {
            //objetos
            ClassO = new claseMireDor(1);

            //propiedades
            claseTemporalv.ComentariosDeTicket = string.Empty;
            // Area filtering depends on this configuration value. It is read once here, so later
            // changes are not picked up until the form is shown again.
            _areasproduccion = ClassO.MonitorRestAreas;

            //tamaño de letra seccion detalle
            SetTamanioLetra();

            //tabla interna del detalle
            _dtdettemp = ClassAb.ResetTablaRestMonitor();

            //validacion de cambios arriba
            pbNube.Image = claseTemporalv.NubeActualizada ? _imgnubeimportar : _imgnubetormenta;

            // Focus is set on a button before loading, so keys reach the form through KeyPreview
            // rather than being handled by the grid.
            btnDetInicioo.Focus();
            ActualizarInformacion();
        }
        private void HacerNube()
        {
            ClassAv.SeleccionarMenuNube();
            // The icon is re-read after the cloud menu closes, so it shows any change the menu
            // made.
            pbNube.Image = claseTemporalv.NubeActualizada ? _imgnubeimportar : _imgnubetormenta;
        }
        #region CONTROLES ARMADOS

        /// <summary>
        /// Builds a comma-separated list of distinct comanda numbers from every grid row.
        /// Separators are included, since they carry their group's comanda.
        /// </summary>
        private string ComandasEnMonitor()
        {
            string ids = "0";
            List<int> comandas = new List<int>();

            // When no cell is selected, an empty string is returned instead of a list of comandas.
            if(!ClassAb.GridWhithCellsSel(dgvArticulos, 0)) { return string.Empty; }
            
            foreach (DataGridViewRow fila in dgvArticulos.Rows)
            {
                int dato;
                try
                {
                    dato = Convert.ToInt32(fila.Cells["dgvcComanda"].Value, mexico);
                    // Contains on the list keeps each comanda once, so the rows of one comanda and
                    // its separator add a single entry.
                    if(!comandas.Contains(dato))
                    {
                        comandas.Add(dato);
                        ids = ids + "," + dato.ToString();
                    }
                }
                catch (Exception) { }
            }
            // For comandas 5, 7 and 5 the string grows to "0,5,7", and Substring(2) leaves "5,7".
            // If nothing converted, "0" has length 1 and is returned unchanged.
            ids = ids.Length > 1 ? ids.Substring(2) : "0";
            return ids;
        }
        /// <summary>
        /// This repeats the area filtering from ActualizarInformacion for the timer's count. An
        /// article is appended once for each matching area row, so the same id can appear more than
        /// once.
        /// </summary>
        private string ListaArticulosPendientes()
        {
            DateTime ahora = DateTime.Now;

            DataTable dt = ClassRestC.LeerCuentaDetalleMonitorArts(ahora);
            if (!ClassAb.DatatableWhithRows(dt)) { return string.Empty; }

            string articulos = string.Empty;
            foreach (DataRow fila in dt.Rows)
            {
                int idart = Convert.ToInt32(fila["cued_idarticulo"]);
                // Area rows are read once per article, so a table of n articles costs n further
                // reads on every timer pass.
                DataTable dtareas = ClassArtAreaProd.LeerAreas(idart, ClassAb.Clocal);
                if (!ClassAb.DatatableWhithRows(dtareas)) { continue; }

                foreach (DataRow lin in dtareas.Rows)
                {
                    string area = Convert.ToString(lin["aap_idarea"]);
                    // The area id is tested against the ids listed in the configured area string.
                    if (!AreaConfigurada(area)) { continue; }

                    articulos = articulos + "," + idart.ToString();
                }
            }
            // Each id is appended with a leading comma, as in ",12,15,12", and Substring(1) drops
            // the first comma to give "12,15,12". An empty string means no article matched.
            articulos = articulos.Length > 0 ? articulos.Substring(1) : string.Empty;
            return articulos;
        }
        /// <summary>
        /// An id matches only as an exact token. With "1,3;10" the separators are ',' and ';', the
        /// parts are "1", "3" and "10", and "3" matches while "03" and "0" do not. A string of
        /// digits only gives an empty separator array, which Split treats as whitespace, so the
        /// whole string is one id.
        /// </summary>
        private bool AreaConfigurada(string area)
        {
            char[] separadores = _areasproduccion.Where(c => !char.IsDigit(c)).Distinct().ToArray();
            return _areasproduccion.Split(separadores, StringSplitOptions.RemoveEmptyEntries).Contains(area);
        }
        private void SeleccionarRenglonGrid(int Renglon)
        {
            try
            {
                // Any failure is swallowed, for example an index outside the current rows after
                // the grid changes.
                dgvArticulos.ClearSelection();
                // Scrolling first puts the target row at the top of the visible area, then its
                // description cell is selected. Index 0 on an empty grid throws and lands in the
                // catch.
                dgvArticulos.FirstDisplayedScrollingRowIndex = Renglon;
                dgvArticulos.Rows[Renglon].Cells["dgvcDescripcion"].Selected = true;
            }
            catch (Exception) { }
        }
        #endregion

        /// <summary>
        /// This rebuilds the whole grid from the data source. It clears the grid and resets the
        /// badge to LIBRE first, so an early return leaves an empty list showing free.
        /// </summary>
        private void ActualizarInformacion()
        {
            dgvArticulos.Rows.Clear();
            btnPendientes.Text = "LIBRE";
            btnPendientes.BackColor = Color.MediumSeaGreen;

            // A single timestamp is used for both reads, so the article list and the detail query
            // refer to the same moment.
            DateTime ahora = DateTime.Now;

            // This is the first of two reads. This overload takes only the time and returns
            // article ids. The second read takes the filtered id list with the same time and
            // returns the detail rows.
            DataTable dt = ClassRestC.LeerCuentaDetalleMonitorArts(ahora);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }

            string articulos = string.Empty;
            foreach (DataRow fila in dt.Rows)
            {
                int idart = Convert.ToInt32(fila["cued_idarticulo"]);
                // Reassigning dt does not disturb the outer loop, because foreach took its
                // enumerator from the original table first. From here on dt holds area rows, and
                // the detail read reassigns it again.
                dt = ClassArtAreaProd.LeerAreas(idart, ClassAb.Clocal);
                if (!ClassAb.DatatableWhithRows(dt)) { continue; }

                foreach (DataRow lin in dt.Rows)
                {
                    string area = Convert.ToString(lin["aap_idarea"]);
                    if (!AreaConfigurada(area)) { continue; }

                    // An article in two configured areas is appended twice, as in ",12,12", and
                    // the duplicate id reaches the detail query.
                    articulos = articulos + "," + idart.ToString();
                }
            }
            // The list is built with a leading comma, which is stripped only when at least one
            // article matched.
            if (articulos.Length <= 0) { return; }
            articulos = articulos.Substring(1);

            // RefreshGrid reads cue_id, cue_folio, cue_referencia, cue_idmesero, cued_comanda,
            // cued_idtemporal, cued_idarticulo, cued_fecha, cued_cantidad and cued_descripcion
            // from these rows.
            dt = ClassRestC.LeerCuentaDetalleMonitorArts(articulos, ahora);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }

            // The count includes every row the query returns. Separator rows are added afterwards
            // and are not counted.
            btnPendientes.Text = dt.Rows.Count + " PENDIENTES";
            btnPendientes.BackColor = Color.Firebrick;

            RefreshGrid(dt);
            // After every rebuild, the first row is selected and scrolled into view.
            SeleccionarRenglonGrid(0);
        }
        /// <summary>
        /// Works in three passes. It builds a temporary table with separator rows, copies it into
        /// _dtdettemp, then selects the rows with a comanda above zero, ordered by comanda, for
        /// DataRowsToGrid.
        /// </summary>
        private void RefreshGrid(DataTable dtDetalle)
        {
            this.Cursor = Cursors.WaitCursor;
            //limpiar tabla temporal
            DataTable dt = ClassAb.ResetTablaRestMonitor();

            //añadir filas a la tabla temporal
            int n = 1, comandaant = -1;
            foreach (DataRow fila in dtDetalle.Rows)
            {
                // Comanda, idtemporal and idarticulo are converted with the mexico culture, the
                // same way the row values that follow are converted.
                int comanda = Convert.ToInt32(fila["cued_comanda"], mexico);
                int idtemporal = Convert.ToInt32(fila["cued_idtemporal"], mexico);
                int idarticulo = Convert.ToInt32(fila["cued_idarticulo"], mexico);
                // Preparation time and waiter name are looked up per row, once for each detail
                // line.
                int tiempopreparacion = ClassArtLoc.LeerTiempoPreparacion(idarticulo);
                int idempleado = Convert.ToInt32(fila["cue_idmesero"], mexico);
                string mesero = ClassEmpleLoc.LeerEmpleadosNombreCorto(idempleado);

                // Starting from the second source row, a separator row is added whenever the
                // comanda changes. No separator goes before the first group. The separator has
                // cue_id 0, folio 0, idmesero 0 and an empty description, but it keeps the
                // comanda, date and idtemporal so it sorts with its group.
                if (n > 1)
                {
                    // For comandas 3, 3 and 5, the rows come out as 3, 3, separator(5), 5. The
                    // separator is added while reading the first row of comanda 5, just before
                    // that row.
                    if (comandaant != comanda)
                    {
                        // The values are positional, so they must follow the column order of the
                        // table ResetTablaRestMonitor returns. The copy loop below reads them back
                        // by name.
                        dt.Rows.Add(
                            0,
                            0,
                            comanda,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            string.Empty,
                            Convert.ToDateTime(fila["cued_fecha"]),
                            idtemporal,
                            0,
                            0
                            );
                    }
                }
                // A quantity of zero or less is shown as an empty cell. Separator rows also carry
                // an empty quantity.
                decimal cantidad1 = ClassAb.Dec0(fila, "cued_cantidad");
                string cantidad = cantidad1 > 0 ? cantidad1.ToString() : string.Empty;

                // The minutes slot is left empty. DataRowsToGrid computes minutes from cued_fecha
                // at display time, so the value is fresh on each rebuild.
                dt.Rows.Add(
                Convert.ToUInt64(fila["cue_id"], mexico),
                        Convert.ToUInt32(fila["cue_folio"], mexico),
                        Convert.ToUInt32(fila["cued_comanda"], mexico),
                        fila["cue_referencia"],
                        mesero,
                        string.Empty,
                        cantidad,
                        fila["cued_descripcion"],
                        Convert.ToDateTime(fila["cued_fecha"]),
                        Convert.ToInt32(fila["cued_idtemporal"], mexico),
                        Convert.ToInt32(fila["cue_idmesero"], mexico),
                        tiempopreparacion
                        );
                // The previous comanda is remembered so the next row can detect a group change.
                comandaant = comanda;
                n++;
            }
            //refrescar tabla interna
            _dtdettemp.Rows.Clear();
            // _dtdettemp is cleared and refilled, not replaced, so it keeps the columns it was
            // created with in Inicializar.
            foreach (DataRow fila in dt.Rows)
            {
                _dtdettemp.Rows.Add(
                Convert.ToUInt64(fila["cue_id"], mexico),
                        Convert.ToUInt32(fila["cue_folio"], mexico),
                        Convert.ToUInt32(fila["cued_comanda"], mexico),
                        fila["cue_referencia"],
                        fila["cue_mesero"],
                        fila["cued_minutos"],
                        fila["cued_cantidad"],
                        fila["cued_descripcion"],
                        fila["cued_fecha"],
                        Convert.ToInt32(fila["cued_idtemporal"], mexico),
                        Convert.ToInt32(fila["cue_idmesero"], mexico),
                        Convert.ToInt32(fila["cued_tiempopreparacion"], mexico)
                        );
            }
            //refrescar grid con tabla temporal
            DataRow[] renglones = _dtdettemp.Select("cued_comanda > 0", "cued_comanda ASC");
            // Only rows with a comanda above zero reach the grid, ordered by comanda alone. Within
            // one comanda, the order is whatever Select produces.
            DataRowsToGrid(renglones);
            this.Cursor = Cursors.Default;
        }
        private void DataRowsToGrid(DataRow[] Renglones)
        {
            // The grid is always rebuilt from the array alone, so marks set before the call are
            // lost.
            dgvArticulos.Rows.Clear();

            // The row font size comes from a configuration string and is parsed with the current
            // culture. A value that does not parse throws here.
            float tlt = float.Parse(ClassO.LetraMoniRowstr);

            foreach (DataRow renglon in Renglones)
            {
                int numfol = Convert.ToInt32(renglon["cue_folio"]);
                int numcom = Convert.ToInt32(renglon["cued_comanda"]);
                string mesa = renglon["cue_referencia"].ToString();
                string mesero = renglon["cue_mesero"].ToString();
                string cantidad = renglon["cued_cantidad"].ToString();
                string descripcion = renglon["cued_descripcion"].ToString();
                DateTime fecha = Convert.ToDateTime(renglon["cued_fecha"]);
                int idcuenta = Convert.ToInt32(renglon["cue_id"]);
                int idtemporal = Convert.ToInt32(renglon["cued_idtemporal"]);
                int idmesero = Convert.ToInt32(renglon["cue_idmesero"]);

                // A fecha later than now gives a negative delta and so negative minutes. Those
                // never reach a positive preparation time and are never highlighted.
                DateTime ahora = DateTime.Now;
                TimeSpan delta = ahora - fecha;
                // Minutes are truncated toward zero. For example, 14 min 50 s shows as 14. With a
                // preparation time of 15, the cell turns red only once 15 whole minutes have
                // passed.
                int minutos = (int)delta.TotalMinutes;
                int tpart = Convert.ToInt32(renglon["cued_tiempopreparacion"]);

                // Rows.Add(1) appends one empty row. RowCount - 1 is that row only because
                // AllowUserToAddRows is false, so no placeholder row follows it.
                dgvArticulos.Rows.Add(1);
                int row = dgvArticulos.RowCount - 1;
                dgvArticulos.Rows[row].Cells["dgvcSeleccionado"].Value = _imgblanco;
                dgvArticulos.Rows[row].Cells["dgvcFolioCuenta"].Value = numfol;
                dgvArticulos.Rows[row].Cells["dgvcComanda"].Value = numcom;
                dgvArticulos.Rows[row].Cells["dgvcMesa"].Value = mesa;
                dgvArticulos.Rows[row].Cells["dgvcMesero"].Value = mesero;
                dgvArticulos.Rows[row].Cells["dgvcMinutos"].Value = string.Empty;
                dgvArticulos.Rows[row].Cells["dgvcCantidad"].Value = cantidad;
                dgvArticulos.Rows[row].Cells["dgvcDescripcion"].Value = descripcion;
                dgvArticulos.Rows[row].Cells["dgvcFecha"].Value = fecha;
                // The hidden int column starts at 0 on every rebuild. TerminarDetalle and
                // ValidarSeleccionados read marks from this column, not from the image.
                dgvArticulos.Rows[row].Cells["dgvcSeleccionadoint"].Value = 0;
                dgvArticulos.Rows[row].Cells["dgvcIdCuenta"].Value = idcuenta;
                dgvArticulos.Rows[row].Cells["dgvcIdTemporal"].Value = idtemporal;
                dgvArticulos.Rows[row].Cells["dgvcIdMesero"].Value = idmesero;
                // An empty description marks a separator row. It is drawn in 2-point gray on gray
                // with no padding, so it appears as a thin divider between comandas.
                if (descripcion.Length == 0)
                {
                    dgvArticulos.Rows[row].DefaultCellStyle.BackColor = Color.DarkGray;
                    dgvArticulos.Rows[row].DefaultCellStyle.ForeColor = Color.DarkGray;
                    dgvArticulos.Rows[row].DefaultCellStyle.Font = new Font("Segoe UI", (float)2);
                    dgvArticulos.Rows[row].DefaultCellStyle.Padding = new Padding(0, 0, 0, 0);
                }
                else
                {
                    // Rows with a description take the configured size tlt, so a setting of 12
                    // gives 12-point Segoe UI.
                    dgvArticulos.Rows[row].DefaultCellStyle.Font = new Font("Segoe UI", (float)tlt);
                }

                // An article whose preparation time is zero or less shows no minutes at all and is
                // never highlighted.
                if (tpart > 0)
                {
                    dgvArticulos.Rows[row].Cells["dgvcMinutos"].Value = minutos;
                    if (minutos >= tpart)
                        dgvArticulos.Rows[row].Cells["dgvcMinutos"].Style.BackColor = Color.Firebrick;
                }
            }
        }

        /// <summary>
        /// Three gates run in order through algo. A selected cell must exist, at least one valid
        /// marked row must exist, and the question must be answered yes. A gate that fails skips
        /// everything after it.
        /// </summary>
        private void TerminarDetalle()
        {
            //validar para que no haya registros no seleccionados
            int n = 0;
            bool algo = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if(algo)
            {
                // n is the number shown in the question, so two marked articles plus a marked
                // separator give 2.
                n = ValidarSeleccionados();
                algo = n > 0;
                if (!algo)
                {
                    // When rows exist but none is validly marked, the warning is shown and algo
                    // stays false, so no question is asked and nothing is terminated.
                    ClassAv.Alerta(TipoAlerta.Exclama, "ARTICULOS", "SELECCIONAR ARTICULOS");
                }
            }
            //preguntar si quiere borrar renglones seleccionados
            if (algo)
            {
                //preguntar
                string msgn = "DESEA TERMINAR [ " + n.ToString() + " ] ARTICULOS ?";
                // _Respuesta is cleared before the question is asked, so a dialog closed without
                // an answer leaves it false. The form is passed to Alerta so the answer can be
                // written back through this public property.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", msgn, this);
                algo = _Respuesta;
            }
            //borrar seleccionados
            if (algo)
            {
                // Each marked row is sent with its hidden cuenta id and idtemporal, one call per
                // row in grid order.
                foreach (DataGridViewRow  lin in dgvArticulos.Rows)
                {
                    // The hidden column holds 0 or 1, and Convert.ToBoolean turns 1 into true.
                    bool isSeleccionado = Convert.ToBoolean(lin.Cells["dgvcSeleccionadoint"].Value);
                    if(isSeleccionado)
                    {
                        int idcuenta = Convert.ToInt32(lin.Cells["dgvcIdCuenta"].Value);
                        int idtemporal = Convert.ToInt32(lin.Cells["dgvcIdTemporal"].Value);
                        ClassRestC.TerminarCuentaDetalleRenglon(idcuenta,idtemporal);
                    }
                }
            }
            // The list is reloaded only after a confirmed termination, so rows that were just
            // closed drop out and all marks are reset.
            if (algo)
            {
                ActualizarInformacion();
            }
        }
        /// <summary>
        /// Only rows that are marked and have an idmesero greater than zero are counted, so
        /// separator rows (idmesero 0) never add to the total shown in the confirmation message.
        /// </summary>
        private int ValidarSeleccionados()
        {
            int n = 0;
            foreach (DataGridViewRow lin in dgvArticulos.Rows)
            {
                int seleccionado = Convert.ToInt32(lin.Cells["dgvcSeleccionadoint"].Value);
                int idmesero = Convert.ToInt32(lin.Cells["dgvcIdMesero"].Value);
                if (seleccionado > 0 && idmesero > 0)
                {
                    n++;
                }
            }
            return n;
        }

        /// <summary>
        /// Moves the selection by the named step. An unknown step leaves row at 0, the same as
        /// "inicio". With five rows, "anterior" from row 0 gives row 4, and "siguiente" from row 4
        /// gives row 0.
        /// </summary>
        private void NavegarDetalle(string Movimiento)
        {
            bool algo = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (algo)
            {
                int row = 0;
                switch (Movimiento)
                {
                    case "inicio":
                        row = 0;
                        break;
                    case "anterior":
                        // This relies on a selected cell existing. GridWhithRows checks only for
                        // rows.
                        int renglonact = dgvArticulos.SelectedCells[0].RowIndex;
                        // Moving back from the first row wraps around to the last row.
                        row = renglonact == 0 ? dgvArticulos.RowCount - 1 : renglonact - 1;
                        break;
                    case "siguiente":
                        // As with "anterior", SelectedCells[0] is taken as the current position.
                        int rwactual = dgvArticulos.SelectedCells[0].RowIndex;
                        int lastr = dgvArticulos.RowCount - 1;
                        // Moving forward from the last row wraps around to the first row.
                        row = rwactual == lastr ? 0 : rwactual + 1;
                        break;
                    case "fin":
                        row = dgvArticulos.RowCount - 1;
                        break;

                }
                SeleccionarRenglonGrid(row);
            }
        }
        /// <summary>
        /// The header font size comes from a configuration string parsed with the current culture.
        /// A value that fails to parse throws during Inicializar, before the list is loaded.
        /// </summary>
        private void SetTamanioLetra()
        {
            float tlc = float.Parse(ClassO.LetraMoniColstr);
            dgvArticulos.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", (float)tlc);
        }

        /// <summary>
        /// Toggles the mark on the row of the selected cell and keeps the image and the hidden 0/1
        /// column in step. With no selected cell it does nothing.
        /// </summary>
        private void MarcarArticulo()
        {
            if(!ClassAb.GridWhithCellsSel(dgvArticulos,0)) { return; }

            // Only SelectedCells[0] decides the row, even when CellSelect mode leaves several
            // cells selected.
            int rw = dgvArticulos.SelectedCells[0].RowIndex;
            bool marcado = Convert.ToBoolean(dgvArticulos.Rows[rw].Cells["dgvcSeleccionadoint"].Value);
            if (marcado )
            {
                // Unmarking a single row clears _marcados, so the next F6 marks everything instead
                // of clearing it.
                _marcados = false;
                dgvArticulos.Rows[rw].Cells["dgvcSeleccionado"].Value = _imgblanco;
                dgvArticulos.Rows[rw].Cells["dgvcSeleccionadoint"].Value = 0;
            }
            else
            {
                dgvArticulos.Rows[rw].Cells["dgvcSeleccionado"].Value = _imgmarca;
                dgvArticulos.Rows[rw].Cells["dgvcSeleccionadoint"].Value = 1;
            }

        }
        private void MarcarArticulos()
        {
            // A selected cell is required even though every row changes, so an empty grid or one
            // without a selection is left alone.
            if (!ClassAb.GridWhithCellsSel(dgvArticulos, 0)) { return; }

            // F6 flips between marking all rows and clearing all rows, based on _marcados rather
            // than on the rows' actual state.
            if (_marcados)
            {
                foreach (DataGridViewRow r in dgvArticulos.Rows)
                {
                    r.Cells["dgvcSeleccionado"].Value = _imgblanco;
                    r.Cells["dgvcSeleccionadoint"].Value = 0;
                }
            }
            else
            {
                foreach (DataGridViewRow r in dgvArticulos.Rows)
                {
                    r.Cells["dgvcSeleccionado"].Value = _imgmarca;
                    r.Cells["dgvcSeleccionadoint"].Value = 1;
                }
            }
            // The flag is flipped after the loop, so it describes the state the rows were just put
            // in.
            _marcados = !_marcados;
        }
        /// <summary>
        /// Disposes the designer container, which owns timer1. Child controls are disposed by the
        /// base Form through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls, and code elsewhere depends on several settings here. Column Name
        /// values are the keys used in Cells[...]. The image column must stay at index 0 for the
        /// CellClick test. KeyPreview routes keys to the KeyDown handler, and WorkerReportsProgress
        /// must stay true for ReportProgress in DoWork. AllowUserToAddRows false keeps RowCount - 1
        /// on the last real row. Cell style objects are bound to columns by the assignments, not by
        /// their variable names.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvcFolioCuentaDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvcComandaDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvcMesaDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvcMesaNombreDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvcMesaTelefonoDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvcMeseroDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvcMinutosDefaultCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmPVRest1Pantalla));
            timer1 = new Timer(components);
            backgroundWorker1 = new BackgroundWorker();
            dgvArticulos = new DataGridView();
            dgvcSeleccionado = new DataGridViewImageColumn();
            dgvcFolioCuenta = new DataGridViewTextBoxColumn();
            dgvcComanda = new DataGridViewTextBoxColumn();
            dgvcMesa = new DataGridViewTextBoxColumn();
            dgvcMesero = new DataGridViewTextBoxColumn();
            dgvcMinutos = new DataGridViewTextBoxColumn();
            dgvcCantidad = new DataGridViewTextBoxColumn();
            dgvcDescripcion = new DataGridViewTextBoxColumn();
            dgvcFecha = new DataGridViewTextBoxColumn();
            dgvcSeleccionadoint = new DataGridViewTextBoxColumn();
            dgvcIdCuenta = new DataGridViewTextBoxColumn();
            dgvcIdTemporal = new DataGridViewTextBoxColumn();
            dgvcIdMesero = new DataGridViewTextBoxColumn();
            panMaster = new Panel();
            pbClose = new PictureBox();
            pictureBox1 = new PictureBox();
            btnPendientes = new Button();
            pbNube = new PictureBox();
            panel2 = new Panel();
            pictureBox2 = new PictureBox();
            btnDetSeleccionarr = new Button();
            panel1 = new Panel();
            pictureBox3 = new PictureBox();
            btnActualizarr = new Button();
            panel3 = new Panel();
            pictureBox4 = new PictureBox();
            btnDetInicioo = new Button();
            panel4 = new Panel();
            pictureBox5 = new PictureBox();
            btnDetAnteriorr = new Button();
            panel5 = new Panel();
            pictureBox6 = new PictureBox();
            btnDetSiguientee = new Button();
            panel6 = new Panel();
            pictureBox7 = new PictureBox();
            btnDetFinn = new Button();
            panel7 = new Panel();
            pictureBox8 = new PictureBox();
            btnBorrar = new Button();
            panel8 = new Panel();
            pictureBox9 = new PictureBox();
            btnDetSeleccionarTodoo = new Button();
            ((ISupportInitialize)dgvArticulos).BeginInit();
            ((ISupportInitialize)pbClose).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pbNube).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox3).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            panel4.SuspendLayout();
            ((ISupportInitialize)pictureBox5).BeginInit();
            panel5.SuspendLayout();
            ((ISupportInitialize)pictureBox6).BeginInit();
            panel6.SuspendLayout();
            ((ISupportInitialize)pictureBox7).BeginInit();
            panel7.SuspendLayout();
            ((ISupportInitialize)pictureBox8).BeginInit();
            panel8.SuspendLayout();
            ((ISupportInitialize)pictureBox9).BeginInit();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // 
            // dgvArticulos
            // 
            dgvArticulos.AllowUserToAddRows = false;
            dgvArticulos.AllowUserToDeleteRows = false;
            dgvArticulos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvArticulos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.Padding = new Padding(2);
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dgvArticulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvArticulos.Columns.AddRange(new DataGridViewColumn[] { dgvcSeleccionado, dgvcFolioCuenta, dgvcComanda, dgvcMesa, dgvcMesero, dgvcMinutos, dgvcCantidad, dgvcDescripcion, dgvcFecha, dgvcSeleccionadoint, dgvcIdCuenta, dgvcIdTemporal, dgvcIdMesero });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            dgvArticulos.Location = new Point(12, 187);
            dgvArticulos.Name = "dgvArticulos";
            dgvArticulos.ReadOnly = true;
            dgvArticulos.RowHeadersVisible = false;
            dgvArticulos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvArticulos.Size = new Size(960, 299);
            dgvArticulos.TabIndex = 338;
            dgvArticulos.CellClick += new DataGridViewCellEventHandler(dgvArticulos_CellClick);
            // 
            // dgvcSeleccionado
            // 
            dgvcSeleccionado.HeaderText = "";
            dgvcSeleccionado.Name = "dgvcSeleccionado";
            dgvcSeleccionado.ReadOnly = true;
            dgvcSeleccionado.Width = 40;
            // 
            // dgvcFolioCuenta
            // 
            dgvcFolioCuenta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcFolioCuentaDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcFolioCuentaDefaultCellStyle.ForeColor = SystemColors.ControlText;
            dgvcFolioCuentaDefaultCellStyle.Padding = new Padding(2);
            dgvcFolioCuentaDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvcFolioCuentaDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgvcFolioCuenta.DefaultCellStyle = dgvcFolioCuentaDefaultCellStyle;
            dgvcFolioCuenta.HeaderText = "CUENTA";
            dgvcFolioCuenta.Name = "dgvcFolioCuenta";
            dgvcFolioCuenta.ReadOnly = true;
            dgvcFolioCuenta.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcFolioCuenta.Visible = false;
            // 
            // dgvcComanda
            // 
            dgvcComanda.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcComandaDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcComandaDefaultCellStyle.ForeColor = SystemColors.ControlText;
            dgvcComandaDefaultCellStyle.Padding = new Padding(2);
            dgvcComandaDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvcComandaDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgvcComanda.DefaultCellStyle = dgvcComandaDefaultCellStyle;
            dgvcComanda.HeaderText = "COMANDA";
            dgvcComanda.Name = "dgvcComanda";
            dgvcComanda.ReadOnly = true;
            dgvcComanda.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcComanda.Width = 71;
            // 
            // dgvcMesa
            // 
            dgvcMesa.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcMesaDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMesaDefaultCellStyle.ForeColor = SystemColors.ControlText;
            dgvcMesaDefaultCellStyle.Padding = new Padding(2);
            dgvcMesaDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvcMesaDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgvcMesa.DefaultCellStyle = dgvcMesaDefaultCellStyle;
            dgvcMesa.HeaderText = "MESA";
            dgvcMesa.Name = "dgvcMesa";
            dgvcMesa.ReadOnly = true;
            dgvcMesa.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMesa.Width = 47;
            // 
            // dgvcMesero
            // 
            dgvcMesero.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcMesaNombreDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcMesaNombreDefaultCellStyle.ForeColor = SystemColors.ControlText;
            dgvcMesaNombreDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvcMesaNombreDefaultCellStyle.SelectionForeColor = SystemColors.ActiveCaptionText;
            dgvcMesero.DefaultCellStyle = dgvcMesaNombreDefaultCellStyle;
            dgvcMesero.HeaderText = "MESERO";
            dgvcMesero.Name = "dgvcMesero";
            dgvcMesero.ReadOnly = true;
            dgvcMesero.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMesero.Width = 63;
            // 
            // dgvcMinutos
            // 
            dgvcMinutos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcMesaTelefonoDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMesaTelefonoDefaultCellStyle.ForeColor = SystemColors.ControlText;
            dgvcMesaTelefonoDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvcMesaTelefonoDefaultCellStyle.SelectionForeColor = SystemColors.ActiveCaptionText;
            dgvcMinutos.DefaultCellStyle = dgvcMesaTelefonoDefaultCellStyle;
            dgvcMinutos.HeaderText = "MINUTOS";
            dgvcMinutos.Name = "dgvcMinutos";
            dgvcMinutos.ReadOnly = true;
            dgvcMinutos.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMinutos.Width = 67;
            // 
            // dgvcCantidad
            // 
            dgvcCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcMeseroDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMeseroDefaultCellStyle.ForeColor = SystemColors.ControlText;
            dgvcMeseroDefaultCellStyle.Padding = new Padding(2);
            dgvcMeseroDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvcMeseroDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgvcCantidad.DefaultCellStyle = dgvcMeseroDefaultCellStyle;
            dgvcCantidad.HeaderText = "CANTIDAD";
            dgvcCantidad.Name = "dgvcCantidad";
            dgvcCantidad.ReadOnly = true;
            dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCantidad.Width = 72;
            // 
            // dgvcDescripcion
            // 
            dgvcDescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcMinutosDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcMinutosDefaultCellStyle.BackColor = Color.FromArgb(192, 192, 255);
            dgvcMinutosDefaultCellStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dgvcMinutosDefaultCellStyle.ForeColor = SystemColors.ControlText;
            dgvcMinutosDefaultCellStyle.Padding = new Padding(2);
            dgvcMinutosDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvcMinutosDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgvcDescripcion.DefaultCellStyle = dgvcMinutosDefaultCellStyle;
            dgvcDescripcion.HeaderText = "DESCRIPCION";
            dgvcDescripcion.Name = "dgvcDescripcion";
            dgvcDescripcion.ReadOnly = true;
            dgvcDescripcion.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcDescripcion.Width = 90;
            // 
            // dgvcFecha
            // 
            dgvcFecha.HeaderText = "fecha";
            dgvcFecha.Name = "dgvcFecha";
            dgvcFecha.ReadOnly = true;
            dgvcFecha.Visible = false;
            // 
            // dgvcSeleccionadoint
            // 
            dgvcSeleccionadoint.HeaderText = "seleccionado int";
            dgvcSeleccionadoint.Name = "dgvcSeleccionadoint";
            dgvcSeleccionadoint.ReadOnly = true;
            dgvcSeleccionadoint.Visible = false;
            // 
            // dgvcIdCuenta
            // 
            dgvcIdCuenta.HeaderText = "id cuenta";
            dgvcIdCuenta.Name = "dgvcIdCuenta";
            dgvcIdCuenta.ReadOnly = true;
            dgvcIdCuenta.Visible = false;
            // 
            // dgvcIdTemporal
            // 
            dgvcIdTemporal.HeaderText = "id temp";
            dgvcIdTemporal.Name = "dgvcIdTemporal";
            dgvcIdTemporal.ReadOnly = true;
            dgvcIdTemporal.Visible = false;
            // 
            // dgvcIdMesero
            // 
            dgvcIdMesero.HeaderText = "id mesero";
            dgvcIdMesero.Name = "dgvcIdMesero";
            dgvcIdMesero.ReadOnly = true;
            dgvcIdMesero.Visible = false;
            // 
            // panMaster
            // 
            panMaster.BackgroundImage = Properties.Resources.VersatilLogo45;
            panMaster.BackgroundImageLayout = ImageLayout.Center;
            panMaster.Cursor = Cursors.Hand;
            panMaster.Location = new Point(12, 12);
            panMaster.Name = "panMaster";
            panMaster.Size = new Size(300, 45);
            panMaster.TabIndex = 326;
            // 
            // pbClose
            // 
            pbClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbClose.Cursor = Cursors.Hand;
            pbClose.ErrorImage = null;
            pbClose.Image = Properties.Resources.cerrar32;
            pbClose.InitialImage = null;
            pbClose.Location = new Point(932, 12);
            pbClose.Name = "pbClose";
            pbClose.Size = new Size(40, 40);
            pbClose.SizeMode = PictureBoxSizeMode.CenterImage;
            pbClose.TabIndex = 342;
            pbClose.TabStop = false;
            pbClose.Click += new EventHandler(pbClose_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.BarraCabecera50;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(12, 59);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(960, 10);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 406;
            pictureBox1.TabStop = false;
            // 
            // btnPendientes
            // 
            btnPendientes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnPendientes.BackColor = Color.MediumSeaGreen;
            btnPendientes.Cursor = Cursors.Hand;
            btnPendientes.FlatAppearance.BorderSize = 0;
            btnPendientes.FlatStyle = FlatStyle.Flat;
            btnPendientes.Font = new Font("Segoe UI Semibold", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPendientes.ForeColor = Color.White;
            btnPendientes.Location = new Point(12, 75);
            btnPendientes.Name = "btnPendientes";
            btnPendientes.Size = new Size(960, 59);
            btnPendientes.TabIndex = 407;
            btnPendientes.Text = "LIBRE";
            btnPendientes.UseVisualStyleBackColor = false;
            // 
            // pbNube
            // 
            pbNube.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbNube.Cursor = Cursors.Hand;
            pbNube.ErrorImage = null;
            pbNube.Image = Properties.Resources.nubeimportar32;
            pbNube.InitialImage = null;
            pbNube.Location = new Point(886, 12);
            pbNube.Name = "pbNube";
            pbNube.Size = new Size(40, 40);
            pbNube.SizeMode = PictureBoxSizeMode.CenterImage;
            pbNube.TabIndex = 416;
            pbNube.TabStop = false;
            pbNube.Click += pbNube_Click;
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(btnDetSeleccionarr);
            panel2.ForeColor = Color.Gray;
            panel2.Location = new Point(149, 492);
            panel2.Name = "panel2";
            panel2.Size = new Size(130, 40);
            panel2.TabIndex = 418;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.check32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnDetSeleccionarr
            // 
            btnDetSeleccionarr.Cursor = Cursors.Hand;
            btnDetSeleccionarr.FlatAppearance.BorderColor = Color.Gray;
            btnDetSeleccionarr.FlatAppearance.BorderSize = 0;
            btnDetSeleccionarr.FlatStyle = FlatStyle.Flat;
            btnDetSeleccionarr.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetSeleccionarr.ForeColor = Color.FromArgb(64, 64, 64);
            btnDetSeleccionarr.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetSeleccionarr.Location = new Point(40, 0);
            btnDetSeleccionarr.Name = "btnDetSeleccionarr";
            btnDetSeleccionarr.Size = new Size(90, 40);
            btnDetSeleccionarr.TabIndex = 338;
            btnDetSeleccionarr.Text = "F1 SELECCIONAR";
            btnDetSeleccionarr.TextAlign = ContentAlignment.MiddleLeft;
            btnDetSeleccionarr.UseVisualStyleBackColor = true;
            btnDetSeleccionarr.Click += new EventHandler(btnDetSeleccionarr_Click);
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox3);
            panel1.Controls.Add(btnActualizarr);
            panel1.ForeColor = Color.Gray;
            panel1.Location = new Point(12, 492);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 40);
            panel1.TabIndex = 417;
            // 
            // pictureBox3
            // 
            pictureBox3.ErrorImage = null;
            pictureBox3.Image = Properties.Resources.actualizar32;
            pictureBox3.InitialImage = null;
            pictureBox3.Location = new Point(0, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(40, 40);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 338;
            pictureBox3.TabStop = false;
            // 
            // btnActualizarr
            // 
            btnActualizarr.Cursor = Cursors.Hand;
            btnActualizarr.FlatAppearance.BorderColor = Color.Gray;
            btnActualizarr.FlatAppearance.BorderSize = 0;
            btnActualizarr.FlatStyle = FlatStyle.Flat;
            btnActualizarr.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnActualizarr.ForeColor = Color.FromArgb(64, 64, 64);
            btnActualizarr.ImageAlign = ContentAlignment.MiddleLeft;
            btnActualizarr.Location = new Point(40, 0);
            btnActualizarr.Name = "btnActualizarr";
            btnActualizarr.Size = new Size(90, 40);
            btnActualizarr.TabIndex = 338;
            btnActualizarr.Text = "PD ACTUALIZAR";
            btnActualizarr.TextAlign = ContentAlignment.MiddleLeft;
            btnActualizarr.UseVisualStyleBackColor = true;
            btnActualizarr.Click += new EventHandler(btnActualizarr_Click);
            // 
            // panel3
            // 
            panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox4);
            panel3.Controls.Add(btnDetInicioo);
            panel3.ForeColor = Color.Gray;
            panel3.Location = new Point(286, 492);
            panel3.Name = "panel3";
            panel3.Size = new Size(130, 40);
            panel3.TabIndex = 419;
            // 
            // pictureBox4
            // 
            pictureBox4.ErrorImage = null;
            pictureBox4.Image = Properties.Resources.arribainicio32;
            pictureBox4.InitialImage = null;
            pictureBox4.Location = new Point(0, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(40, 40);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 338;
            pictureBox4.TabStop = false;
            // 
            // btnDetInicioo
            // 
            btnDetInicioo.Cursor = Cursors.Hand;
            btnDetInicioo.FlatAppearance.BorderColor = Color.Gray;
            btnDetInicioo.FlatAppearance.BorderSize = 0;
            btnDetInicioo.FlatStyle = FlatStyle.Flat;
            btnDetInicioo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetInicioo.ForeColor = Color.FromArgb(64, 64, 64);
            btnDetInicioo.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetInicioo.Location = new Point(40, 0);
            btnDetInicioo.Name = "btnDetInicioo";
            btnDetInicioo.Size = new Size(90, 40);
            btnDetInicioo.TabIndex = 338;
            btnDetInicioo.Text = "F2           INICIO";
            btnDetInicioo.TextAlign = ContentAlignment.MiddleLeft;
            btnDetInicioo.UseVisualStyleBackColor = true;
            btnDetInicioo.Click += new EventHandler(btnDetInicioo_Click);
            // 
            // panel4
            // 
            panel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(pictureBox5);
            panel4.Controls.Add(btnDetAnteriorr);
            panel4.ForeColor = Color.Gray;
            panel4.Location = new Point(423, 492);
            panel4.Name = "panel4";
            panel4.Size = new Size(130, 40);
            panel4.TabIndex = 420;
            // 
            // pictureBox5
            // 
            pictureBox5.ErrorImage = null;
            pictureBox5.Image = Properties.Resources.arriba32;
            pictureBox5.InitialImage = null;
            pictureBox5.Location = new Point(0, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(40, 40);
            pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox5.TabIndex = 338;
            pictureBox5.TabStop = false;
            // 
            // btnDetAnteriorr
            // 
            btnDetAnteriorr.Cursor = Cursors.Hand;
            btnDetAnteriorr.FlatAppearance.BorderColor = Color.Gray;
            btnDetAnteriorr.FlatAppearance.BorderSize = 0;
            btnDetAnteriorr.FlatStyle = FlatStyle.Flat;
            btnDetAnteriorr.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetAnteriorr.ForeColor = Color.FromArgb(64, 64, 64);
            btnDetAnteriorr.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetAnteriorr.Location = new Point(40, 0);
            btnDetAnteriorr.Name = "btnDetAnteriorr";
            btnDetAnteriorr.Size = new Size(90, 40);
            btnDetAnteriorr.TabIndex = 338;
            btnDetAnteriorr.Text = "F3    ANTERIOR";
            btnDetAnteriorr.TextAlign = ContentAlignment.MiddleLeft;
            btnDetAnteriorr.UseVisualStyleBackColor = true;
            btnDetAnteriorr.Click += new EventHandler(btnDetAnteriorr_Click);
            // 
            // panel5
            // 
            panel5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(pictureBox6);
            panel5.Controls.Add(btnDetSiguientee);
            panel5.ForeColor = Color.Gray;
            panel5.Location = new Point(560, 492);
            panel5.Name = "panel5";
            panel5.Size = new Size(130, 40);
            panel5.TabIndex = 421;
            // 
            // pictureBox6
            // 
            pictureBox6.ErrorImage = null;
            pictureBox6.Image = Properties.Resources.abajo32;
            pictureBox6.InitialImage = null;
            pictureBox6.Location = new Point(0, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(40, 40);
            pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox6.TabIndex = 338;
            pictureBox6.TabStop = false;
            // 
            // btnDetSiguientee
            // 
            btnDetSiguientee.Cursor = Cursors.Hand;
            btnDetSiguientee.FlatAppearance.BorderColor = Color.Gray;
            btnDetSiguientee.FlatAppearance.BorderSize = 0;
            btnDetSiguientee.FlatStyle = FlatStyle.Flat;
            btnDetSiguientee.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetSiguientee.ForeColor = Color.FromArgb(64, 64, 64);
            btnDetSiguientee.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetSiguientee.Location = new Point(40, 0);
            btnDetSiguientee.Name = "btnDetSiguientee";
            btnDetSiguientee.Size = new Size(90, 40);
            btnDetSiguientee.TabIndex = 338;
            btnDetSiguientee.Text = "F4    SIGUIENTE";
            btnDetSiguientee.TextAlign = ContentAlignment.MiddleLeft;
            btnDetSiguientee.UseVisualStyleBackColor = true;
            btnDetSiguientee.Click += new EventHandler(btnDetSiguientee_Click);
            // 
            // panel6
            // 
            panel6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(pictureBox7);
            panel6.Controls.Add(btnDetFinn);
            panel6.ForeColor = Color.Gray;
            panel6.Location = new Point(697, 492);
            panel6.Name = "panel6";
            panel6.Size = new Size(130, 40);
            panel6.TabIndex = 422;
            // 
            // pictureBox7
            // 
            pictureBox7.ErrorImage = null;
            pictureBox7.Image = Properties.Resources.abajoultimo32;
            pictureBox7.InitialImage = null;
            pictureBox7.Location = new Point(0, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(40, 40);
            pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox7.TabIndex = 338;
            pictureBox7.TabStop = false;
            // 
            // btnDetFinn
            // 
            btnDetFinn.Cursor = Cursors.Hand;
            btnDetFinn.FlatAppearance.BorderColor = Color.Gray;
            btnDetFinn.FlatAppearance.BorderSize = 0;
            btnDetFinn.FlatStyle = FlatStyle.Flat;
            btnDetFinn.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetFinn.ForeColor = Color.FromArgb(64, 64, 64);
            btnDetFinn.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetFinn.Location = new Point(40, 0);
            btnDetFinn.Name = "btnDetFinn";
            btnDetFinn.Size = new Size(90, 40);
            btnDetFinn.TabIndex = 338;
            btnDetFinn.Text = "F5            FINAL";
            btnDetFinn.TextAlign = ContentAlignment.MiddleLeft;
            btnDetFinn.UseVisualStyleBackColor = true;
            btnDetFinn.Click += new EventHandler(btnDetFinn_Click);
            // 
            // panel7
            // 
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(pictureBox8);
            panel7.Controls.Add(btnBorrar);
            panel7.ForeColor = Color.Gray;
            panel7.Location = new Point(12, 140);
            panel7.Name = "panel7";
            panel7.Size = new Size(130, 40);
            panel7.TabIndex = 423;
            // 
            // pictureBox8
            // 
            pictureBox8.ErrorImage = null;
            pictureBox8.Image = Properties.Resources.borrar32;
            pictureBox8.InitialImage = null;
            pictureBox8.Location = new Point(0, 0);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(40, 40);
            pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox8.TabIndex = 338;
            pictureBox8.TabStop = false;
            // 
            // btnBorrar
            // 
            btnBorrar.Cursor = Cursors.Hand;
            btnBorrar.FlatAppearance.BorderColor = Color.Gray;
            btnBorrar.FlatAppearance.BorderSize = 0;
            btnBorrar.FlatStyle = FlatStyle.Flat;
            btnBorrar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBorrar.ForeColor = Color.FromArgb(64, 64, 64);
            btnBorrar.ImageAlign = ContentAlignment.MiddleLeft;
            btnBorrar.Location = new Point(40, 0);
            btnBorrar.Name = "btnBorrar";
            btnBorrar.Size = new Size(90, 40);
            btnBorrar.TabIndex = 338;
            btnBorrar.Text = "DEL     BORRAR";
            btnBorrar.TextAlign = ContentAlignment.MiddleLeft;
            btnBorrar.UseVisualStyleBackColor = true;
            btnBorrar.Click += new EventHandler(btnBorrar_Click);
            // 
            // panel8
            // 
            panel8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Controls.Add(pictureBox9);
            panel8.Controls.Add(btnDetSeleccionarTodoo);
            panel8.ForeColor = Color.Gray;
            panel8.Location = new Point(834, 492);
            panel8.Name = "panel8";
            panel8.Size = new Size(135, 40);
            panel8.TabIndex = 424;
            // 
            // pictureBox9
            // 
            pictureBox9.ErrorImage = null;
            pictureBox9.Image = Properties.Resources.refresh32;
            pictureBox9.InitialImage = null;
            pictureBox9.Location = new Point(0, 0);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(40, 40);
            pictureBox9.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox9.TabIndex = 338;
            pictureBox9.TabStop = false;
            // 
            // btnDetSeleccionarTodoo
            // 
            btnDetSeleccionarTodoo.Cursor = Cursors.Hand;
            btnDetSeleccionarTodoo.FlatAppearance.BorderColor = Color.Gray;
            btnDetSeleccionarTodoo.FlatAppearance.BorderSize = 0;
            btnDetSeleccionarTodoo.FlatStyle = FlatStyle.Flat;
            btnDetSeleccionarTodoo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetSeleccionarTodoo.ForeColor = Color.FromArgb(64, 64, 64);
            btnDetSeleccionarTodoo.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetSeleccionarTodoo.Location = new Point(40, 0);
            btnDetSeleccionarTodoo.Name = "btnDetSeleccionarTodoo";
            btnDetSeleccionarTodoo.Size = new Size(95, 40);
            btnDetSeleccionarTodoo.TabIndex = 338;
            btnDetSeleccionarTodoo.Text = "F6 MARCAR\u00A0TODO";
            btnDetSeleccionarTodoo.TextAlign = ContentAlignment.MiddleLeft;
            btnDetSeleccionarTodoo.UseVisualStyleBackColor = true;
            btnDetSeleccionarTodoo.Click += new EventHandler(btnDetSeleccionarTodoo_Click);
            // 
            // frmPVRest1Pantalla
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(984, 544);
            ControlBox = false;
            Controls.Add(panel8);
            Controls.Add(panel7);
            Controls.Add(panel6);
            Controls.Add(panel5);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(pbNube);
            Controls.Add(btnPendientes);
            Controls.Add(pictureBox1);
            Controls.Add(pbClose);
            Controls.Add(dgvArticulos);
            Controls.Add(panMaster);
            ForeColor = Color.White;
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPVRest1Pantalla";
            Text = "PANTALLA DE PRODUCCION";
            Load += new EventHandler(frmPVRest1Pantalla_Load);
            Shown += new EventHandler(frmPVRest1Pantalla_Shown);
            KeyDown += new KeyEventHandler(frmPVRest1Pantalla_KeyDown);
            ((ISupportInitialize)dgvArticulos).EndInit();
            ((ISupportInitialize)pbClose).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pbNube).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox3).EndInit();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            panel4.ResumeLayout(false);
            ((ISupportInitialize)pictureBox5).EndInit();
            panel5.ResumeLayout(false);
            ((ISupportInitialize)pictureBox6).EndInit();
            panel6.ResumeLayout(false);
            ((ISupportInitialize)pictureBox7).EndInit();
            panel7.ResumeLayout(false);
            ((ISupportInitialize)pictureBox8).EndInit();
            panel8.ResumeLayout(false);
            ((ISupportInitialize)pictureBox9).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
