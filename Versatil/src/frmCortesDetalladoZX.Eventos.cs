/*
 * Shows the details of one X or Z cut, or of a period cut ("p"), and wires the form's buttons and
 * filter controls to the routines that fill its grids. When the form is first shown, Inicializar
 * fills the branch, terminal, year and month combos according to _TipoCorte, resolves the two
 * currencies, loads the cut header into dgvCortes through CargarCorte and sets the shared button
 * icon through CargarIconos. Cut rows come from the online reader classes when the selected branch
 * or terminal differs from the one held by ClassO, and from the local reader classes otherwise.
 * Any change of month or date range clears dgvTotales and dgvDetalles, and SeleccionarRad records
 * the chosen filter mode in _PorMes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using System.Resources;

namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        private string _TipoInformacion = string.Empty;
        /// <summary>
        /// True while the month filter is selected and false for the date range; only
        /// SeleccionarRad changes it, and it always resets it to false first.
        /// </summary>
        private bool _PorMes = false;
        /// <summary>
        /// Start time of the cut loaded by CargarCorte; when several rows are read, each row
        /// overwrites it, so the last row's value remains.
        /// </summary>
        private DateTime _fechacorte;

        /// <summary>
        /// _ImgBlanco and _ImgMarca mark an open or closed cut and the selected filter radio;
        /// _ImgX, _ImgZ and _ImgP are the per-type icons CargarIconos copies into _ImgCorte, and
        /// _Img is per-row scratch in CargarCorte.
        /// </summary>
        private Image _ImgBlanco = null;
        private Image _ImgMarca = null;
        private Image _Img = null;
        private Image _ImgX = null;
        private Image _ImgZ = null;
        private Image _ImgP = null;
        private Image _ImgCorte = null;

        /// <summary>
        /// Built in Inicializar with the argument 1; its IdEmpresa, IdSucursal, IdTerminal and
        /// BloquearSeleccionarTerminal values drive the combos, the online or local choice and
        /// which combos stay enabled.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Recreated whenever the user picks a branch, so it always follows _IdSucursalCorte.
        /// </summary>
        private claseAmbCorXLocal ClassAmbCxLoc;
        /// <summary>
        /// The online readers ClassCx and ClassCz take branch, terminal and cut ids, while the
        /// local readers ClassCxLoc and ClassCzLoc take only the cut id; CargarCorte picks one pair
        /// per call.
        /// </summary>
        private claseCortesX ClassCx = new claseCortesX();
        private claseCortesZ ClassCz = new claseCortesZ();
        private claseTicketsa ClassTic = new claseTicketsa();
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        private claseCortesZLocal ClassCzLoc = new claseCortesZLocal();
        private claseImprimirCortes ClassImprimirCorte = new claseImprimirCortes();
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        private claseSucursalesTerminalesLocal ClassTLoc = new claseSucursalesTerminalesLocal();
        private claseArticulosaLocal ClassArtLoc;
        private claseCatFormaDePagoLocal ClassForPagLoc;
        /// <summary>
        /// Built in Inicializar for classifications 1 and 2; their Nombre values become the
        /// captions of the classification buttons.
        /// </summary>
        private claseArticulosClasificacionesLocal ClassArtCla1Loc;
        private claseArticulosClasificacionesLocal ClassArtCla2Loc;
        private claseArticulosCla1Local ClassCla1Loc;
        private claseArticulosCla2Local ClassCla2Loc;
        /// <summary>
        /// These first instances only look up the currency ids; Inicializar then replaces each with
        /// an instance built for that id.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

        private IContainer components;
        private GroupBox gbMaster;
        private DataGridView dgvCortes;
        private GroupBox groupBox1;
        private DataGridView dgvTotales;
        private DataGridViewImageColumn dgvcCerradoimg;
        private DataGridViewTextBoxColumn dgvcCorte;
        private DataGridViewTextBoxColumn dgvcFechaInicio;
        private DataGridViewTextBoxColumn dgvcFechaCierre;
        private DataGridViewTextBoxColumn dgvcUsuarioInicio;
        private DataGridViewTextBoxColumn dgvcUsuarioCierre;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridViewTextBoxColumn dgvcIdTerminal;
        private DataGridViewTextBoxColumn dgvcCerradoint;
        private GroupBox groupBox2;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnTotales;
        private Button btnArticulos;
        private Button btnCla1;
        private Button btnCla2;
        private Button btnCla1Impuestos;
        private Button btnCla2Impuestos;
        private Button btnClientes;
        private Button btnVendedores;
        private Button btnCajeros;
        private Button btnFormasDePago;
        private Button btnResumenDiario;
        private Button btnDetalles;
        private Label label1;
        private DateTimePicker dtpInicio;
        private Label label2;
        private DateTimePicker dtpFin;
        private DataGridView dgvDetalles;
        private ComboBox cbMeses;
        private Label label11;
        private PictureBox pbRadMes;
        private PictureBox pbRadFecha;
        private DataGridViewTextBoxColumn dgvc1;
        private DataGridViewTextBoxColumn dgvc2;
        private DataGridViewTextBoxColumn dgvc3;
        private DataGridViewTextBoxColumn dgvc4;
        private DataGridViewTextBoxColumn dgvc5;
        private DataGridViewTextBoxColumn dgvc6;
        private DataGridViewTextBoxColumn dgvcCliente;
        private DataGridViewTextBoxColumn dgvcTicket;
        private DataGridViewTextBoxColumn dgvcPagado;
        private DataGridViewTextBoxColumn dgvcAdeudo;
        private DataGridViewTextBoxColumn dgvcTarjetaCheque;
        private DataGridViewTextBoxColumn dgvcEntradas;
        private DataGridViewTextBoxColumn dgvcCantidadEntrada;
        private DataGridViewTextBoxColumn dgvcRetiros;
        private DataGridViewTextBoxColumn dgvcCantidadRetiro;
        private DataGridViewTextBoxColumn dgvcMotivoDevolucion;
        private DataGridViewTextBoxColumn dgvcCantidadDevolucion;
        private Label lblSucursal;
        private ComboBox cbSucursales;
        private Label lblTerminal;
        private ComboBox cbTerminales;
        private Button btnArticulosCla2;
        private Button btnArticulosUtilidad;
        private ComboBox cbAnio;
        private Label label5;
        private Panel panel13;
        private PictureBox pictureBox13;
        private Button btnEnviar;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnExportar;
        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnImprimir;

        /// <summary>
        /// Caller inputs, which Inicializar reads once when the form is shown, so they must be set
        /// before the form is displayed; _TipoCorte is "x", "z" or "p", and any other value leaves
        /// the title, branch list and header grid unset.
        /// </summary>
        public int _IdSucursalCorte { get; set; } = 0;

        public int _IdTerminalCorte { get; set; } = 0;

        public int _IdCorte { get; set; } = 0;

        public string _TipoCorte { get; set; } = string.Empty;

        public bool _Respuesta { get; set; }

        /// <summary>
        /// Places the form 10 pixels left of the screen edge and makes it 20 pixels wider and 10
        /// pixels taller than the working area, so its frame edges fall past the screen edges.
        /// </summary>
        private void frmCortesDetalladoZX_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmCortesDetalladoZX_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Setup runs here rather than in Load, so it happens once, when the form first becomes
        /// visible.
        /// </summary>
        private void frmCortesDetalladoZX_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            EnviarCorte();
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            ExportarCorte();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ImprimirCortes();
        }

        /// <summary>
        /// Setting DataSource or SelectedValue from code also raises this event; checking
        /// ActiveControl limits the reaction to a choice the user made on the combo itself.
        /// </summary>
        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbSucursales)
            {
                _IdSucursalCorte = Convert.ToInt32(cbSucursales.SelectedValue);

                ClassAmbCxLoc = new claseAmbCorXLocal(_IdSucursalCorte);

                // false makes CargarTerminales select the "TODAS" entry (id 0) for the new branch
                // instead of the terminal held by ClassO.
                CargarTerminales(false);
            }
        }

        private void cbTerminales_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void PbRadMes_Click(object sender, EventArgs e)
        {
            SeleccionarRad("mes");
        }

        private void PbRadFecha_Click(object sender, EventArgs e)
        {
            SeleccionarRad("fecha");
        }

        /// <summary>
        /// The grids are cleared on every change, including ones made from code in Inicializar, but
        /// the month radio is only marked when the user changed the combo.
        /// </summary>
        private void CbMeses_SelectedValueChanged(object sender, EventArgs e)
        {
            dgvTotales.Rows.Clear();
            dgvDetalles.Rows.Clear();

            if (this.ActiveControl == cbMeses)
            {
                SeleccionarRad("mes");
            }
        }

        /// <summary>
        /// Same rule as the month combo: results are cleared for any change, and the date-range
        /// radio is marked only for a user edit.
        /// </summary>
        private void DtpInicio_ValueChanged(object sender, EventArgs e)
        {
            dgvTotales.Rows.Clear();
            dgvDetalles.Rows.Clear();

            if (this.ActiveControl == dtpInicio)
            {
                SeleccionarRad("fecha");
            }
        }

        private void DtpFin_ValueChanged(object sender, EventArgs e)
        {
            dgvTotales.Rows.Clear();
            dgvDetalles.Rows.Clear();

            if (this.ActiveControl == dtpFin)
            {
                SeleccionarRad("fecha");
            }
        }

        private void BtnTotales_Click(object sender, EventArgs e)
        {
            MostrarTotales();
        }

        private void BtnArticulos_Click(object sender, EventArgs e)
        {
            MostrarArticulos();
        }

        private void BtnArticulosCla2_Click(object sender, EventArgs e)
        {
            MostrarArticulosPorCla2();
        }

        private void BtnArticulosUtilidad_Click(object sender, EventArgs e)
        {
            MostrarArticulosUtilidad();
        }

        private void BtnCla1_Click(object sender, EventArgs e)
        {
            MostrarCla1();
        }

        private void BtnCla2_Click(object sender, EventArgs e)
        {
            MostrarCla2();
        }

        private void BtnCla1Impuestos_Click(object sender, EventArgs e)
        {
            MostrarCla1Impuestos();
        }

        private void BtnCla2Impuestos_Click(object sender, EventArgs e)
        {
            MostrarCla2Impuestos();
        }

        private void BtnClientes_Click(object sender, EventArgs e)
        {
            MostrarClientes();
        }

        private void BtnVendedores_Click(object sender, EventArgs e)
        {
            MostrarVendedores();
        }

        private void BtnCajeros_Click(object sender, EventArgs e)
        {
            MostrarCajeros();
        }

        private void BtnFormasDePago_Click(object sender, EventArgs e)
        {
            MostrarFormasPago();
        }

        private void BtnResumenDiario_Click(object sender, EventArgs e)
        {
            MostrarResumenDiario();
        }

        private void BtnDetalles_Click(object sender, EventArgs e)
        {
            MostrarDetalles();
        }

        /// <summary>
        /// Builds the form's state in a fixed order: combos first, because CargarCorte reads the
        /// branch and terminal from cbSucursales and cbTerminales, then the cut header, then the
        /// icons, and finally the lock on branch and terminal selection.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            ClassAmbCxLoc = new claseAmbCorXLocal(_IdSucursalCorte);
            ClassArtCla1Loc = new claseArticulosClasificacionesLocal(1);
            ClassArtCla2Loc = new claseArticulosClasificacionesLocal(2);

            switch (_TipoCorte)
            {
                case "x":
                    this.Text = "CORTE X DETALLES";
                    cbSucursales.DisplayMember = "suc_nombre";
                    cbSucursales.ValueMember = "suc_id";
                    cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
                    // The branch is selected by int here, while the terminal line below casts to
                    // uint because the suct_id column of the terminal list is typed uint and a
                    // boxed int 5 does not equal a boxed uint 5 when the ComboBox matches values.
                    cbSucursales.SelectedValue = _IdSucursalCorte;
                    CargarTerminales();
                    cbTerminales.SelectedValue = (uint)_IdTerminalCorte;
                    // X and Z cuts hide the branch and terminal combos, but the combos keep their
                    // selected values, which CargarCorte still reads.
                    OcultarCombos();
                    break;
                case "z":
                    this.Text = "CORTE Z DETALLES";
                    cbSucursales.DisplayMember = "suc_nombre";
                    cbSucursales.ValueMember = "suc_id";
                    cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
                    cbSucursales.SelectedValue = _IdSucursalCorte;
                    CargarTerminales();
                    cbTerminales.SelectedValue = (uint)_IdTerminalCorte;
                    OcultarCombos();
                    break;
                // A period cut hides the header grid, shows the profit button and starts from the
                // branch held by ClassO.
                case "p":
                    this.Text = "CORTE PERIODO DETALLES";
                    dgvCortes.Visible = false;
                    cbSucursales.Enabled = true;
                    cbTerminales.Enabled = true;
                    btnArticulosUtilidad.Visible = true;
                    _IdSucursalCorte = ClassO.IdSucursal;
                    _IdTerminalCorte = ClassO.IdSucursal;
                    cbSucursales.DisplayMember = "suc_nombre";
                    cbSucursales.ValueMember = "suc_id";
                    cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
                    // Selected as a string here, unlike the int used for X and Z; the match
                    // depends on the type of suc_id in the list LeerSucursalesFormateadas returns.
                    cbSucursales.SelectedValue = _IdSucursalCorte.ToString();
                    // true makes CargarTerminales select ClassO.IdTerminal instead of "TODAS".
                    CargarTerminales(true);
                    break;
                default:
                    break;
            }

            btnCla1.Text = ClassArtCla1Loc.Nombre;
            btnCla1Impuestos.Text = ClassArtCla1Loc.Nombre + " IMPUESTOS";

            btnCla2.Text = ClassArtCla2Loc.Nombre;
            btnCla2Impuestos.Text = ClassArtCla2Loc.Nombre + " IMPUESTOS";

            btnArticulosCla2.Text = "ARTICULOS " + ClassArtCla2Loc.Nombre;

            dgvTotales.Dock = DockStyle.Fill;
            dgvDetalles.Dock = DockStyle.Fill;

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // The year list is matched by value against the current year as an int.
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // Selects by position, not by value: in March, Month is 3, which selects index 3, the
            // fourth entry of ListaMeses.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            // Month filtering is the default mode; this call also clears both result grids.
            SeleccionarRad("mes");

            // Each currency id is read first and then used to build the instance that replaces the
            // lookup one.
            int MonUnoID = ClassM1Loc.LeerMonedaUnoId(); 
            ClassM1Loc= new claseMonedasLocal(MonUnoID);

            int MonDosID = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(MonDosID);

            CargarCorte();
            CargarIconos();

            // Runs after the type switch, so BloquearSeleccionarTerminal overrides the enabling
            // done for period cuts; hidden X and Z combos stay hidden either way.
            cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;

            DeshabilitarMouseWheel();
        }

        /// <summary>
        /// Each call adds another subscription of ClassAb.combobox_MouseWheel to both combos, which
        /// is why it is called once, at the end of Inicializar.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTerminales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        private void OcultarCombos()
        {
            lblSucursal.Visible = false;
            cbSucursales.Visible = false;
            lblTerminal.Visible = false;
            cbTerminales.Visible = false;
        }

        /// <summary>
        /// Chooses the data source by comparing the selected branch and terminal with ClassO: with
        /// ClassO at branch 2, terminal 1 and the combos at 2 and 3, the terminal differs, so the
        /// online reader is used; with 2 and 1 the local one is used. Period cuts match neither
        /// case and leave dgvCortes untouched.
        /// </summary>
        private void CargarCorte()
        {
            int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int IdTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            bool Consultaonline = false;

            if (IdSucursal != ClassO.IdSucursal || IdTerminal != ClassO.IdTerminal)
            {                
                Consultaonline = true;                
            }

            switch (_TipoCorte)
            {
                case "x":
                    {
                        DataTable dt_corte_x = new DataTable();

                        dgvcCorte.HeaderText = "CORTE X";

                        if (Consultaonline)                        
                            dt_corte_x = ClassCx.LeerCorteXSingle(IdSucursal, IdTerminal, _IdCorte);
                        else 
                            dt_corte_x = ClassCxLoc.LeerCorteXSingle(_IdCorte);

                        dgvCortes.Rows.Clear();

                        // The reader returns the single cut by id, but every row it returns is
                        // appended.
                        foreach (DataRow dr_corte_x in dt_corte_x.Rows)
                        {
                            var id = Convert.ToInt32(dr_corte_x["corx_id"]);
                            var suc = Convert.ToInt32(dr_corte_x["corx_idsucursal"]);
                            var ter = Convert.ToInt32(dr_corte_x["corx_idterminal"]);
                            // The closed flag is read twice: as an int for the hidden
                            // dgvcCerradoint column and as a bool for the icon, where any nonzero
                            // value counts as closed.
                            var cerrado = Convert.ToInt32(dr_corte_x["corx_cerrado"]);
                            var isCerrado = Convert.ToBoolean(dr_corte_x["corx_cerrado"]);
                            var usuInicio = dr_corte_x["corx_cajeroinicio"].ToString();
                            var usuCierre = dr_corte_x["corx_cajerofin"].ToString();

                            _fechacorte = Convert.ToDateTime(dr_corte_x["corx_horainicio"]);
                            var fechaini = _fechacorte.ToString("dd MMMM yyyy").ToUpper();
                            // The close time must hold a date value, because a DBNull would make
                            // Convert.ToDateTime throw.
                            var fechacierre = Convert.ToDateTime(dr_corte_x["corx_horafin"]);
                            var fechafin = string.Empty;


                            _Img = _ImgBlanco;
                            if (isCerrado) { _Img = _ImgMarca; }
                            // A close date in the year 1900 or earlier counts as not closed and
                            // leaves the close column blank; for example, 1900-01-01 shows
                            // nothing.
                            if (fechacierre.Year > 1900) { fechafin = fechacierre.ToString("dd MMMM yyyy").ToUpper(); }

                            // One row is appended and then filled cell by cell through the last
                            // row index.
                            dgvCortes.Rows.Add(1);
                            int n = dgvCortes.RowCount - 1;
                            dgvCortes.Rows[n].Cells["dgvcCerradoimg"].Value = _Img;
                            dgvCortes.Rows[n].Cells["dgvcCorte"].Value = id;
                            dgvCortes.Rows[n].Cells["dgvcFechaInicio"].Value = fechaini;
                            dgvCortes.Rows[n].Cells["dgvcFechaCierre"].Value = fechafin;
                            dgvCortes.Rows[n].Cells["dgvcUsuarioInicio"].Value = usuInicio;
                            dgvCortes.Rows[n].Cells["dgvcUsuarioCierre"].Value = usuCierre;
                            dgvCortes.Rows[n].Cells["dgvcIdSucursal"].Value = suc;
                            dgvCortes.Rows[n].Cells["dgvcIdTerminal"].Value = ter;
                            dgvCortes.Rows[n].Cells["dgvcCerradoint"].Value = cerrado;
                        }
                    }
                    break;
                // Same steps as the X case, using the corz_ columns and the Z readers.
                case "z":
                    {
                        DataTable dt_corte_z = new DataTable();

                        dgvcCorte.HeaderText = "CORTE Z";

                        if (Consultaonline)
                        {                            
                                dt_corte_z = ClassCz.LeerCorteZSingle(IdSucursal, IdTerminal, _IdCorte);                                
                        }
                        else
                        {
                                dt_corte_z = ClassCzLoc.LeerCorteZSingle(_IdCorte); 
                        }

                        dgvCortes.Rows.Clear();

                        foreach (DataRow dr_corte_z in dt_corte_z.Rows)
                        {
                            var id = Convert.ToInt32(dr_corte_z["corz_id"]);
                            var suc = Convert.ToInt32(dr_corte_z["corz_idsucursal"]);
                            var ter = Convert.ToInt32(dr_corte_z["corz_idterminal"]);
                            var cerrado = Convert.ToInt32(dr_corte_z["corz_cerrado"]);
                            var isCerrado = Convert.ToBoolean(dr_corte_z["corz_cerrado"]);
                            var usuInicio = dr_corte_z["corz_cajeroinicio"].ToString();
                            var usuCierre = dr_corte_z["corz_cajerofin"].ToString();

                            _fechacorte = Convert.ToDateTime(dr_corte_z["corz_horainicio"]);
                            var fechaini = _fechacorte.ToString("dd MMMM yyyy").ToUpper();
                            var fechacierre = Convert.ToDateTime(dr_corte_z["corz_horafin"]);
                            var fechafin = string.Empty;


                            _Img = _ImgBlanco;
                            if (isCerrado) { _Img = _ImgMarca; }
                            if (fechacierre.Year > 1900) { fechafin = fechacierre.ToString("dd MMMM yyyy").ToUpper(); }

                            dgvCortes.Rows.Add(1);
                            int n = dgvCortes.RowCount - 1;
                            dgvCortes.Rows[n].Cells["dgvcCerradoimg"].Value = _Img;
                            dgvCortes.Rows[n].Cells["dgvcCorte"].Value = id;
                            dgvCortes.Rows[n].Cells["dgvcFechaInicio"].Value = fechaini;
                            dgvCortes.Rows[n].Cells["dgvcFechaCierre"].Value = fechafin;
                            dgvCortes.Rows[n].Cells["dgvcUsuarioInicio"].Value = usuInicio;
                            dgvCortes.Rows[n].Cells["dgvcUsuarioCierre"].Value = usuCierre;
                            dgvCortes.Rows[n].Cells["dgvcIdSucursal"].Value = suc;
                            dgvCortes.Rows[n].Cells["dgvcIdTerminal"].Value = ter;
                            dgvCortes.Rows[n].Cells["dgvcCerradoint"].Value = cerrado;
                        }
                    }
                    break;
                default:
                    break;
            }

            // Clears the grid's initial selection; when no cell is selected, SelectedCells[0]
            // throws, and the empty catch absorbs it.
            try
            {
                dgvCortes.SelectedCells[0].Selected = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Chooses the shared icon by cut type and moves focus to the first control a user needs:
        /// the totals button for X and Z, the month combo for period cuts. For any other type,
        /// _ImgCorte keeps its previous value.
        /// </summary>
        private void CargarIconos()
        {
            switch (_TipoCorte)
            {
                case "x":
                    _ImgCorte = _ImgX;
                    btnTotales.Focus();
                    break;
                case "z":
                    _ImgCorte = _ImgZ;
                    btnTotales.Focus();
                    break;
                case "p":
                    _ImgCorte = _ImgP;
                    cbMeses.Focus();
                    break;
                default:
                    break;
            }
            btnTotales.Image = _ImgCorte;
            btnArticulos.Image = _ImgCorte;
            btnArticulosCla2.Image = _ImgCorte;
            btnArticulosUtilidad.Image = _ImgCorte;
            btnCla1.Image = _ImgCorte;
            btnCla2.Image = _ImgCorte;
            btnCla1Impuestos.Image = _ImgCorte;
            btnCla2Impuestos.Image = _ImgCorte;
            btnClientes.Image = _ImgCorte;
            btnVendedores.Image = _ImgCorte;
            btnCajeros.Image = _ImgCorte;
            btnFormasDePago.Image = _ImgCorte;
            btnResumenDiario.Image = _ImgCorte;
            btnDetalles.Image = _ImgCorte;
        }

        /// <summary>
        /// Builds a fresh list whose first row is id 0 "TODAS", followed by one row per terminal of
        /// the selected branch, described as number plus letter: number 2 with letter "B" becomes
        /// "2B".
        /// </summary>
        private void CargarTerminales(bool cargarorigo)
        {
            int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);

            DataTable dt_terminales = ClassTLoc.LeerTerminales(IdSucursal);
            DataTable dt_ter_todas = new DataTable();
            // suct_id is typed uint, so every SelectedValue set on this combo must also be a uint
            // to match.
            dt_ter_todas.Columns.Add("suct_id", typeof(uint));
            dt_ter_todas.Columns.Add("suct_descripcion", typeof(string));
            dt_ter_todas.Rows.Add(0, "TODAS");

            foreach (DataRow dr_terminales in dt_terminales.Rows)
            {
                var id = Convert.ToInt32(dr_terminales["suct_id"]);
                var numero = Convert.ToInt32(dr_terminales["suct_numero"]);
                var letra = dr_terminales["suct_letra"].ToString();

                dt_ter_todas.Rows.Add(id, numero.ToString() + letra);
            }

            int ter = 0;

            // When cargarorigo is true, ClassO.IdTerminal is selected; otherwise 0, the "TODAS"
            // row.
            if (cargarorigo) { ter = ClassO.IdTerminal; }

            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            // Replacing the DataSource also raises cbTerminales' SelectedValueChanged, whose
            // handler does nothing.
            cbTerminales.DataSource = dt_ter_todas;
            cbTerminales.SelectedValue = (uint)ter;
        }

        /// <summary>
        /// Acts as a two-option radio group drawn with images: both marks and _PorMes are reset and
        /// the result grids cleared, then only the chosen option is marked. "mes" sets _PorMes to
        /// true, "fecha" leaves it false, and any other value leaves both radios unmarked.
        /// </summary>
        private void SeleccionarRad(string Opcion)
        {
            pbRadMes.Image = null;
            pbRadFecha.Image = null;
            _PorMes = false;

            dgvTotales.Rows.Clear();
            dgvDetalles.Rows.Clear();

            switch (Opcion)
            {
                case "mes":
                    pbRadMes.Image = _ImgMarca;
                    _PorMes = true;
                    break;
                case "fecha":
                    pbRadFecha.Image = _ImgMarca;
                    break;
                default:
                    break;
            }

        }
    }
}
