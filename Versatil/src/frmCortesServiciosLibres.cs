/*
 * Lists the X cuts (cortes X) for a chosen year and month or a date range in the upper grid, and
 * the free services recorded under the selected cut in the lower grid. When the form is shown,
 * Inicializar reads the branch and terminal, loads currencies and fills the year and month combos,
 * then CargarMeses calls LlenarGrid, which calls CargarServicios. Entering a row in the cuts grid
 * reloads the services. Hidden grid columns carry the cut, branch, terminal and service ids that
 * ServicioImporte and BorrarServicio read back from the selected rows. Both actions reset the
 * public _Respuesta to false, open a dialog and stop unless the dialog has set it to true;
 * ServicioImporte also inserts the value of _ServicioRest.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmCortesServiciosLibres : Form
    {
        /// <summary>
        /// Supplies the guards used throughout: whether a grid has a selected row and whether a
        /// DataTable has rows.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Branch and terminal of this station, set in Inicializar; new services are inserted with
        /// these, while listing and deleting use the ids stored in the selected cut row.
        /// </summary>
        private int _idsuco;
        private int _idtero;
        /// <summary>
        /// Left null, so open cuts show an empty image cell and only closed cuts show the check
        /// mark.
        /// </summary>
        private Image _ImgBlanco = null;
        private Image _ImgMarca = Properties.Resources.check32;
        private Image _Img;

        /// <summary>
        /// Built in Inicializar, which must run before anything reads _idsuco or _idtero.
        /// </summary>
        private claseMireDor ClassO;
        private claseMireDorFolios ClassOf = new claseMireDorFolios();
        /// <summary>
        /// Needs the branch id, so it is built in Inicializar once _idsuco is known; it supplies
        /// the printer and drawer settings used after an insert.
        /// </summary>
        private claseSucursalesImpresorasLocal ClassImpreLoc;
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        private claseCatFormaDePagoLocal ClassForLoc = new claseCatFormaDePagoLocal();
        /// <summary>
        /// Both are replaced in CargarMonedas; the first supplies the currency id and the second
        /// the exchange rate stored with each new service.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private claseAssorted ClassA = new claseAssorted();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        private decimal servicioRest = 0.0m;
        /// <summary>
        /// Amount written by the insert in ServicioImporte; nothing in this class assigns it.
        /// </summary>
        public decimal _ServicioRest { get => servicioRest; set => servicioRest = value; }
        /// <summary>
        /// Inserted as is, so it stays 0 unless set from outside the class.
        /// </summary>
        public int _IdFormaPagoRest { get; set; } = 0;

        public int _IdVendedor { get; set; } = 0;

        public bool _Respuesta { get; set; } = false;

        public frmCortesServiciosLibres()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stretches the form past the working area, e.g. a 1920-pixel-wide area gives Width 1940
        /// at x = -10, hiding 10 pixels of frame on each side.
        /// </summary>
        private void frmCortesServiciosLibres_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape closes the form whichever child control has
        /// focus.
        /// </summary>
        private void frmCortesServiciosLibres_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Runs the setup on Shown rather than Load, because the Focus calls inside it take effect
        /// only on visible controls.
        /// </summary>
        private void frmCortesServiciosLibres_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnServicioImportee_Click(object sender, EventArgs e)
        {
            ServicioImporte();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarServicio();
        }

        /// <summary>
        /// Reacts only when the user is on the combo, so the SelectedIndex changes made in
        /// Inicializar and CargarRango do not trigger a second reload.
        /// </summary>
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbMeses)
            {
                int intAnio = Convert.ToInt32(cbAnio.SelectedValue);
                int intMes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(intAnio, intMes);
            }
        }

        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    int intAnio = Convert.ToInt32(cbAnio.SelectedValue);
                    int intMes = Convert.ToInt32(cbMeses.SelectedValue);
                    CargarMeses(intAnio, intMes);
                    break;
            }
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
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

        /// <summary>
        /// RowEnter also fires while LlenarGrid adds rows and before the selection moves; the focus
        /// guard skips those cases, and the row is selected first because CargarServicios reads
        /// SelectedRows.
        /// </summary>
        private void DgvCortesX_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (ActiveControl != dgvCortesX)
                return;

            this.dgvCortesX.Rows[e.RowIndex].Selected = true;
            CargarServicios();
        }

        /// <summary>
        /// Order matters: ClassO must supply the branch before the printer settings are built, and
        /// the year combo must hold the current year before the months load.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassImpreLoc = new claseSucursalesImpresorasLocal(_idsuco);
            dtpFechaInicio.Focus();
            CargarMonedas();
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The month number is used as the index, so March selects index 3; the list is read as
            // having an entry at index 0 ahead of the months, which CargarRango selects.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            CargarMeses(DateTime.Now.Year, DateTime.Now.Month);
            cbMeses.Focus();
        }

        /// <summary>
        /// Adds a free service to the selected cut if it is still open, using the amount from the
        /// calculator dialog, then opens the cash drawer and refreshes the services grid.
        /// </summary>
        private void ServicioImporte()
        {
            if (!ClassAb.GridWhithRowsSel(dgvCortesX, 0))
                return;

            int inde = dgvCortesX.SelectedRows[0].Index;
            int cx = Convert.ToInt32(dgvCortesX.Rows[inde].Cells["dgvcCx"].Value);
            int cz = Convert.ToInt32(dgvCortesX.Rows[inde].Cells["dgvcCz"].Value);
            bool cer = Convert.ToBoolean(dgvCortesX.Rows[inde].Cells["dgvcCerradoXint"].Value);
            if (cer)
            {
                ClassAv.Alerta(TipoAlerta.ERROR, "CORTE X", "CORTE X ESTA CERRADO");
                return;
            }

            _Respuesta = false;
            using (frmCalculadoraServicio frm = new frmCalculadoraServicio())
            {
                AddOwnedForm(frm);
                frm._Ventana = "frmCortesServiciosLibres";
                frm._Titulo = "SERVICIO IMPORTE";
                frm._Decimales = 2;
                frm._Cantidad = 0.00m;
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            if (!_Respuesta)
                return;

            DateTime fecha = DateTime.Now;
            // The service id comes from a global counter, while the folio is numbered within cut
            // cx.
            int idServicio = ClassOf.SiguienteServicioLibre(1);
            int foliogn = ClassCxLoc.SiguienteFolioServicioLibre(cx);
            int Idvendedor = _IdVendedor;
            int idFormaPago = _IdFormaPagoRest;
            int idMoneda1 = ClassM1Loc.IdMoneda;
            decimal tipoC1 = ClassM2Loc.TipoCambio;
            int usua_cajero = 0;
            // Status 1 is what CargarServicios later reads as true, i.e. ACTIVO.
            int status = 1;
            // The insert and the counter update are sent together in one text batch, so they go in
            // through a single call.
            StringBuilder sbInsert = new StringBuilder();
            //INSERT
            sbInsert.AppendLine(ClassCxLoc.InsertCxServicioLibreBase(idServicio, _idsuco, _idtero, cx, cz, Idvendedor, idFormaPago, fecha, foliogn, idMoneda1, tipoC1, _ServicioRest, usua_cajero, status));
            sbInsert.AppendLine(ClassOf.UpdateServicioLibre(1));
            // The procedure name is built from branch and terminal, e.g. branch 2 and terminal 5
            // give "serlibsps2t5".
            string sp = "serlibsps" + _idsuco.ToString() + "t" + _idtero.ToString();
            bool isok = ClassC.LlamarSp(sp, sbInsert.ToString(), "local");
            if (!isok)
            {
                ClassAv.Alerta(TipoAlerta.ERROR, "SERVICIOS", "SERVICIO NO INGRESADO");
                return;
            }

            // Reached only after a successful insert, so the drawer stays shut when the write
            // fails.
            ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
            ClassAv.Alerta(TipoAlerta.EXITO, "SERVICIOS", "SERVICIO INGRESADO");
            CargarServicios();
        }

        /// <summary>
        /// Deletes the selected service of the selected open cut after a confirmation; branch,
        /// terminal and cut come from the cut row, not from this station's own ids.
        /// </summary>
        private void BorrarServicio()
        {
            if (!ClassAb.GridWhithRowsSel(dgvCortesX, 0))
                return;

            int inde = dgvCortesX.SelectedRows[0].Index;
            int cx = Convert.ToInt32(dgvCortesX.Rows[inde].Cells["dgvcCx"].Value);
            int idsuco = Convert.ToInt32(dgvCortesX.Rows[inde].Cells["dgvcIdSucursalX"].Value);
            int idtero = Convert.ToInt32(dgvCortesX.Rows[inde].Cells["dgvcIdTerminalX"].Value);
            bool cer = Convert.ToBoolean(dgvCortesX.Rows[inde].Cells["dgvcCerradoXint"].Value);
            if (cer)
            {
                ClassAv.Alerta(TipoAlerta.ERROR, "CORTE X", "CORTE X ESTA CERRADO");
                return;
            }

            if (!ClassAb.GridWhithRowsSel(dgvServicios, 0))
                return;

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.PREGUNTA, "SERVICIOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta)
                return;

            // inde is reused, now as the row index in the services grid.
            inde = dgvServicios.SelectedRows[0].Index;
            int id = Convert.ToInt32(dgvServicios.Rows[inde].Cells["dgvcIdServicio"].Value);
            bool isok = ClassCxLoc.DeleteCxServicioLibreLocal(idsuco, idtero, cx, id);
            if (!isok)
            {
                ClassAv.Alerta(TipoAlerta.ERROR, "SERVICIOS", "SERVICIO NO BORRADO");
                return;
            }

            CargarServicios();
            ClassAv.Alerta(TipoAlerta.EXITO, "SERVICIOS", "SERVICIO BORRADO");
        }

        /// <summary>
        /// The first two instances serve only to read the configured currency ids; each is then
        /// replaced by an instance loaded for that id.
        /// </summary>
        private void CargarMonedas()
        {
            int m1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(m1);
            int m2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(m2);
        }

        /// <summary>
        /// Loads the cuts of one month; when the month has none, it falls back to the current cut X
        /// alone, so the grid is not left empty in that case.
        /// </summary>
        private void CargarMeses(int Anio, int Mes)
        {
            Cursor = Cursors.WaitCursor;
            DataTable dtCortesX = ClassCxLoc.LeerCortesX(Anio, Mes);
            if (!ClassAb.DatatableWhithRows(dtCortesX))
            {
                int index = ClassOf.ActualCorteX(1);
                dtCortesX = ClassCxLoc.LeerCorteXSingle(index);
            }
            LlenarGrid(dtCortesX);
            // Date pickers go back to today after every month load.
            dtpFechaInicio.Value = DateTime.Now;
            dtpFechaFin.Value = DateTime.Now;
            Cursor = Cursors.Default;
            cbMeses.Focus();
        }

        /// <summary>
        /// Loads the cuts between two dates; Date drops the time part, so both ends are whole days.
        /// Index 0 is then selected in the month combo, which does not reload because the combo is
        /// not active.
        /// </summary>
        private void CargarRango()
        {
            Cursor = Cursors.WaitCursor;
            DataTable dtCortesX = ClassCxLoc.LeerCortesX(dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);
            LlenarGrid(dtCortesX);
            Cursor = Cursors.Default;
            cbMeses.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the cuts grid from the table; an empty or missing table leaves it cleared and
        /// returns before services are reloaded.
        /// </summary>
        private void LlenarGrid(DataTable dtCortesX)
        {
            dgvCortesX.Rows.Clear();
            if (!ClassAb.DatatableWhithRows(dtCortesX))
                return;

            Cursor = Cursors.WaitCursor;
            foreach (DataRow dr in dtCortesX.Rows)
            {
                int id = Convert.ToInt32(dr["corx_id"]);
                int cz = Convert.ToInt32(dr["corx_idcortez"]);
                int idsuco = Convert.ToInt32(dr["corx_idsucursal"]);
                int idtero = Convert.ToInt32(dr["corx_idterminal"]);
                // The raw integer is kept in the hidden column and read back with
                // Convert.ToBoolean, so any nonzero value counts as closed.
                int cer = Convert.ToInt32(dr["corx_cerrado"]);
                bool cerrado = Convert.ToBoolean(dr["corx_cerrado"]);
                string fi = Convert.ToDateTime(dr["corx_horainicio"]).ToShortDateString() + " " + Convert.ToDateTime(dr["corx_horainicio"]).ToShortTimeString();
                DateTime ff = Convert.ToDateTime(dr["corx_horafin"]);
                string usareini = dr["corx_cajeroinicio"].ToString();
                string usarefin = dr["corx_cajerofin"].ToString();
                // A closing time in 1900 or earlier is shown as blank, e.g. 1900-01-01 gives an
                // empty cell.
                string fif = ff.Year > 1900 ? ff.ToString("g") : string.Empty;
                _Img = cerrado ? _ImgMarca : _ImgBlanco;
                dgvCortesX.Rows.Add(1);
                int indr = dgvCortesX.RowCount - 1;
                dgvCortesX.Rows[indr].Cells["dgvcCerradoXimg"].Value = _Img;
                // Shown with grouping, e.g. 12345 appears as "12,345" under a culture using
                // commas; the raw id goes to the hidden column.
                dgvCortesX.Rows[indr].Cells["dgvcCorteXshow"].Value = id.ToString("###,##0");
                dgvCortesX.Rows[indr].Cells["dgvcFechaInicioX"].Value = fi;
                dgvCortesX.Rows[indr].Cells["dgvcFechaCierreX"].Value = fif;
                dgvCortesX.Rows[indr].Cells["dgvcUsuarioInicioX"].Value = usareini;
                dgvCortesX.Rows[indr].Cells["dgvcUsuarioCierreX"].Value = usarefin;
                dgvCortesX.Rows[indr].Cells["dgvcCx"].Value = id;
                dgvCortesX.Rows[indr].Cells["dgvcCz"].Value = cz;
                dgvCortesX.Rows[indr].Cells["dgvcIdSucursalX"].Value = idsuco;
                dgvCortesX.Rows[indr].Cells["dgvcIdTerminalX"].Value = idtero;
                dgvCortesX.Rows[indr].Cells["dgvcCerradoXint"].Value = cer;
            }
            // Fills the services grid for whichever cut row is selected once all rows are added.
            CargarServicios();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the services first, so it shows nothing when no cut is selected or the cut has no
        /// services.
        /// </summary>
        private void CargarServicios()
        {
            dgvServicios.Rows.Clear();
            if (!ClassAb.GridWhithRowsSel(dgvCortesX, 0))
                return;

            int inde = dgvCortesX.SelectedRows[0].Index;
            int cx = Convert.ToInt32(dgvCortesX.Rows[inde].Cells["dgvcCx"].Value);
            int idsuco = Convert.ToInt32(dgvCortesX.Rows[inde].Cells["dgvcIdSucursalX"].Value);
            int idtero = Convert.ToInt32(dgvCortesX.Rows[inde].Cells["dgvcIdTerminalX"].Value);

            DataTable dtServicios = ClassCxLoc.LeerCortesServicioLibreLista(idsuco, idtero, cx, ClassAb.Clocal);
            if (!ClassAb.DatatableWhithRows(dtServicios))
                return;

            foreach (DataRow dr in dtServicios.Rows)
            {
                int id = Convert.ToInt32(dr["sl_id"]);
                int folio = Convert.ToInt32(dr["sl_folio"]);
                string status = Convert.ToBoolean(dr["sl_status"]) ? "ACTIVO" : "CANCELADO";
                DateTime fecha = Convert.ToDateTime(dr["sl_fecha"]);
                string fechas = fecha.ToString("g");
                // Formats the amount with a currency sign, e.g. 1234.5 gives "$ 1,234.50" under a
                // culture using commas.
                string total = Convert.ToDecimal(dr["sl_importem1"]).ToString("$ ###,##0.00");
                string cajero = dr["empl_nombrecorto"].ToString();
                string formadepago = dr["cat_descripcioninterna"].ToString();
                dgvServicios.Rows.Add(1);
                inde = dgvServicios.RowCount - 1;
                dgvServicios.Rows[inde].Cells["dgvcFolioSer"].Value = folio;
                dgvServicios.Rows[inde].Cells["dgvcFechaSer"].Value = fechas;
                dgvServicios.Rows[inde].Cells["dgvcTotalSer"].Value = total;
                dgvServicios.Rows[inde].Cells["dgvcFormaSer"].Value = formadepago;
                dgvServicios.Rows[inde].Cells["dgvcUsuarioSer"].Value = cajero;
                dgvServicios.Rows[inde].Cells["dgvcIdSucursalSer"].Value = idsuco;
                dgvServicios.Rows[inde].Cells["dgvcIdTerminalSer"].Value = idtero;
                dgvServicios.Rows[inde].Cells["dgvcIdServicio"].Value = id;
            }
        }

    }
}
