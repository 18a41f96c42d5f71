/*
 * Lists article records (date, user, quantity, article text and price) read through
 * claseArticulosRemovidosLocal for a chosen branch and terminal, filtered either by year and month
 * or by a start-to-end date range. Two picture boxes act as a receipts-or-accounts switch. At
 * Shown, Inicializar loads the startup branch and terminal, fills the combos, checks the receipts
 * box and runs a range query. CargarMeses and CargarRango read the filters, choose local or cloud
 * data and the receipt or account query, then pass the DataTable to LlenarGrids, which rebuilds
 * dgvDetalle. Every filter or switch change empties the grid until a query runs again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmArticulosRemovidos : Form
    {
        /// <summary>
        /// Supplies the shared combo mouse-wheel handler, the Clocal and Cnube data-source markers,
        /// and the row check used before filling the grid.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb;
        /*****************************************************/
        private int _idsuco;
        /// <summary>
        /// Startup terminal id, copied in Inicializar; a query reads local data only when the
        /// selected terminal equals it.
        /// </summary>
        private int _idtero;
        /// <summary>
        /// Marker image for the receipts and accounts boxes: a box showing it counts as checked,
        /// and a null Image counts as unchecked.
        /// </summary>
        private Image _imgcheck;
        /*****************************************************/
        private ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// Source of the branch list shown in cbSucursales, read with the company id from ClassO.
        /// </summary>
        private ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc;
        /// <summary>
        /// Source of each branch's terminal list for cbTerminales.
        /// </summary>
        private ZalviVan.claseSucursalesTerminalesLocal ClassTerLoc;
        /// <summary>
        /// Replaced with a branch-specific instance whenever the branch changes, so column
        /// visibility follows the selected branch.
        /// </summary>
        private ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
        /// <summary>
        /// Rows come from here through LeerArticuloRecibo or LeerArticuloCuenta, picked by whether
        /// pbRecibos currently shows the check image.
        /// </summary>
        private ZalviVan.claseArticulosRemovidosLocal ClassArtRemLoc;
        /// <summary>
        /// Provides the year and month tables bound to cbAnio and cbMeses.
        /// </summary>
        private ZalviVan.ClaseAssortedDataTables ClassDt;
        /*****************************************************/
        public frmArticulosRemovidos()
        {
            // Zero until Inicializar runs at Shown, so nothing may compare against _idtero before
            // then.
            _idsuco = 0;
            _idtero = 0;
            _imgcheck = Properties.Resources.check32;
            /**************************************************/
            ClassO = new ZalviVan.claseMireDor();
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();
            ClassTerLoc = new ZalviVan.claseSucursalesTerminalesLocal();
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal();
            ClassArtRemLoc = new ZalviVan.claseArticulosRemovidosLocal();
            ClassAb = new ZalviVan.claseAssortedBase();
            ClassDt = new ZalviVan.ClaseAssortedDataTables();
            /**************************************************/
            InitializeComponent();
            /*************************************************/
        }
        /*****************************************************/
        private void frmArticulosRemovidos_Load(object sender, EventArgs e)
        {
            // Offsets and oversizing by a few pixels past the primary screen's working area so the
            // form fills it without a visible border.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /*****************************************************/
        private void frmArticulosRemovidos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview is on, so Escape closes the form even when a child control has focus.
                case Keys.Escape: Close(); break;
            }
        }
        /*****************************************************/
        private void frmArticulosRemovidos_Shown(object sender, EventArgs e)
        {
            // Setup runs after the form is first displayed, so the first query happens with the
            // form already on screen.
            Inicializar();
        }
        /*****************************************************/        
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Any change to a filter clears the grid so rows from an older query are never shown
            // under new criteria.
            dgvDetalle.Rows.Clear();
            // si es responsabilidad del objeto que recibe el evento
            if (ActiveControl == cbSucursales)
            {
                // The ActiveControl test above skips this reload while Inicializar binds and
                // selects the branch, since Inicializar loads the ambiente and terminals itself.
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                /************************************/
                CargarAmbiente(idsucursal);
                // Passing false selects terminal id 0 after a branch change instead of the startup
                // terminal.
                CargarTerminales(false);
            }
        }
        /*****************************************************/
        private void cbTerminales_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvDetalle.Rows.Clear();
        }
        /*****************************************************/
        private void cbAnio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Year and month changes only clear the grid; the monthly query runs when pbMes is
            // clicked.
            dgvDetalle.Rows.Clear();
        }
        /*****************************************************/
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvDetalle.Rows.Clear();
        }
        /*****************************************************/
        private void pbMes_Click(object sender, EventArgs e)
        {
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            // Convert.ToInt32 turns a null SelectedValue into 0, so with no month selected mes is
            // 0.
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            // cargar
            CargarMeses(anio, mes);
        }
        /*****************************************************/
        private void dtpFechaInicio_ValueChanged(object sender, EventArgs e)
        {
            dgvDetalle.Rows.Clear();
        }
        /*****************************************************/
        private void dtpFechaFin_ValueChanged(object sender, EventArgs e)
        {
            dgvDetalle.Rows.Clear();
        }
        /*****************************************************/
        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter in the start date moves on to the end date; Enter there starts the range
                // query.
                case Keys.Return: dtpFechaFin.Focus(); break;
            }
        }
        /*****************************************************/
        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: CargarRango(); break;
            }
        }
        /*****************************************************/
        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }
        /*****************************************************/
        private void pbRecibos_Click(object sender, EventArgs e)
        {
            dgvDetalle.Rows.Clear();
            /***********************************************/
            pbRecibos.Image = pbRecibos.Image == null ? _imgcheck : null;
            pbCuentas.Image = pbRecibos.Image == null ? _imgcheck : null;
        }
        /*****************************************************/
        private void pbCuentas_Click(object sender, EventArgs e)
        {
            dgvDetalle.Rows.Clear();
            /***********************************************/
            pbCuentas.Image = pbCuentas.Image == null ? _imgcheck : null;
            // Mirror of pbRecibos_Click with the roles swapped, keeping the two boxes opposite.
            pbRecibos.Image = pbCuentas.Image == null ? _imgcheck : null;
        }
        /*****************************************************/
        private void Inicializar()
        {
            // Rebuilt here with argument 1 at Shown time, replacing the instance from the
            // constructor; the startup branch and terminal are copied out so local-versus-cloud
            // checks can compare against them later.
            ClassO = new ZalviVan.claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            /********************************************/
            DeshabilitarMouseWheel();
            /*******************************************/
            CargarAmbiente(ClassO.IdSucursal);
            /*******************************************/
            dgvcUM.Visible = false;
            /*******************************************/
            cbAnio.DisplayMember = "anio_nombre";
            // DisplayMember and ValueMember are set before DataSource so the binding uses these
            // columns right away.
            cbAnio.ValueMember = "anio_id";
            // SelectedValue is matched by Equals against anio_id values, so the current year is
            // selected only if it is stored with the same type as that column.
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            /*******************************************/
            cbAnio.SelectedValue = DateTime.Now.Year;
            /*******************************************/
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            // The month number is used as an index, so in March index 3 is selected and its mes_id
            // becomes the value read by pbMes_Click.
            cbMeses.DataSource = ClassDt.ListaMeses();
            /*******************************************/
            cbMeses.SelectedIndex = DateTime.Now.Month;
            /*******************************************/
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // The branch is then selected with a string, so a match needs suc_id to hold strings;
            // the ActiveControl guard keeps this programmatic change from reloading terminals.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            /*****************************************************/
            cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
            /******************************************/
            CargarTerminales(true);
            /*********************************************/
            pbRecibos.Image = _imgcheck;
            /*********************************************/
            CargarRango();
        }
        /*****************************************************/
        private void CargarTerminales(bool cargarorigo)
        {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // The terminal list is read for the branch now shown in cbSucursales, so the branch
            // must be selected before this runs.
            DataTable table = ClassTerLoc.LeerTerminalesFormateadas(idsucursal, true);
            // With cargarorigo true the startup terminal is preselected; otherwise 0 (TODAS). The
            // list's ids are UInt32.
            int idterminal = cargarorigo ? ClassO.IdTerminal : 0;
            /*****************************************/
            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = table;
            // The cast matters because a boxed Int32 never equals a UInt32, and without it no
            // terminal would be selected.
            cbTerminales.SelectedValue = (uint)idterminal;
        }
        /*****************************************************/
        private void DeshabilitarMouseWheel()
        {
            // Each combo gets ClassAb.combobox_MouseWheel so scrolling over a closed list goes
            // through that handler.
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTerminales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAnio.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMeses.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }
        /*****************************************************/
        private void CargarAmbiente(int idsucursal)
        {
            // A new instance is built per branch id instead of updating the existing one.
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(idsucursal);
            /**************************************************/
            dgvcCantidadDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUMDet2.Visible = ClassAmbArtLoc.InventarioBinario;
        }
        /*****************************************************/
        private void CargarMeses(int Anio, int Mes)
        {
            // The wait cursor is restored at the end, after the grid is filled.
            Cursor = Cursors.WaitCursor;
            DataTable dtDetalle = new DataTable();
            /***********************************************/
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Same rule as in CargarRango: the startup terminal reads local data, every other
            // terminal reads cloud data.
            string tipodatos = idterminal == _idtero ? ClassAb.Clocal : ClassAb.Cnube;
            /*********************************************/
            bool recibos = pbRecibos.Image != null;
            /***********************************************/
            if (recibos)
            {
                // Receipts query with the year and month overload; the range query uses the same
                // method with two dates.
                dtDetalle = ClassArtRemLoc.LeerArticuloRecibo(idsucursal, idterminal, Anio, Mes, tipodatos);
            }
            else
            {
                // Accounts query, used whenever pbRecibos has no image.
                dtDetalle = ClassArtRemLoc.LeerArticuloCuenta(idsucursal, idterminal, Anio, Mes, tipodatos);
            }
            /***********************************************/
            LlenarGrids(dtDetalle);
            /*********************************************/
            Cursor = Cursors.Default;
        }
        /*****************************************************/
        private void CargarRango()
        {
            // Both range paths, the pbRango button and Enter in dtpFechaFin, come through here, as
            // does the first load from Inicializar.
            Cursor = Cursors.WaitCursor;
            /*********************************************/
            dtpFechaFin.Focus();
            /*********************************************/
            DataTable dtDetalle = new DataTable();
            /***********************************************/
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Terminal id 0 is the all-terminals entry picked after a branch change, and it always
            // differs from _idtero unless that is also 0.
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Local storage is read only when the chosen terminal is the one loaded at startup
            // into _idtero; any other terminal, including id 0, is read from the cloud.
            string tipodatos = idterminal == _idtero ? ClassAb.Clocal : ClassAb.Cnube;
            /*********************************************/
            bool recibos = pbRecibos.Image != null;
            /***********************************************/
            if (recibos)
            {
                // Only the Date part of each picker is passed, so any time of day is dropped from
                // both ends.
                dtDetalle = ClassArtRemLoc.LeerArticuloRecibo(idsucursal, idterminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, tipodatos);
            }
            else
            {
                // Same date range and data source as the receipts call, just the accounts query.
                dtDetalle = ClassArtRemLoc.LeerArticuloCuenta(idsucursal, idterminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, tipodatos);
            }
            /***********************************************/
            LlenarGrids(dtDetalle);
            /***********************************************/
            Cursor = Cursors.Default;
        }
        /*****************************************************/
        private void LlenarGrids(DataTable dtDetalle)
        {
            // Clearing before the row check means an empty result shows an empty grid.
            dgvDetalle.Rows.Clear();
            /**************************************************/
            bool rows = ClassAb.DatatableWhithRows(dtDetalle);
            // An empty or missing result leaves the grid cleared, not filled with old rows.
            if (!rows) return;
            /**************************************************/
            foreach (DataRow dr in dtDetalle.Rows)
            {
                // "g" is the current culture's short date with short time.
                string sfecha = Convert.ToDateTime(dr["artr_fecha"]).ToString("g");
                // Fields are read by column name, so the query result must hold artr_fecha,
                // artr_usuario, artr_cantidad, artr_articulo and artr_precio.
                string susuario = dr["artr_usuario"].ToString();
                // Up to three decimals with no trailing zeros: 1234.5 shows as 1,234.5 and 2 as 2.
                string scantidad = Convert.ToDecimal(dr["artr_cantidad"]).ToString("###,##0.###");
                string sdescripcion = dr["artr_articulo"].ToString();
                // Always two decimals: 1234.5 shows as 1,234.50.
                string sprecio = Convert.ToDecimal(dr["artr_precio"]).ToString("###,##0.00");
                /**********************************************************************************/
                dgvDetalle.Rows.Add(1);
                int fila = dgvDetalle.RowCount - 1;
                // Cells are set by column name, so reordering columns in the designer does not
                // break the fill.
                dgvDetalle.Rows[fila].Cells["dgvcFecha"].Value = sfecha;
                dgvDetalle.Rows[fila].Cells["dgvcUsuario"].Value = susuario;
                dgvDetalle.Rows[fila].Cells["dgvcCantidad"].Value = scantidad;
                // The unit and second-quantity cells are always blank here, whether or not their
                // columns are visible.
                dgvDetalle.Rows[fila].Cells["dgvcUM"].Value = string.Empty;
                dgvDetalle.Rows[fila].Cells["dgvcCantidadDet2"].Value = string.Empty;
                dgvDetalle.Rows[fila].Cells["dgvcUMDet2"].Value = string.Empty;
                dgvDetalle.Rows[fila].Cells["dgvcDescripcion"].Value = sdescripcion;
                // Price is stored as formatted text, so any sorting on this column compares
                // strings, not numbers.
                dgvDetalle.Rows[fila].Cells["dgvcPrecio"].Value = sprecio;
            }
        }
        /******************************************************/
    }
}
