/*
 * A WinForms screen that lists workshop vehicles, filled either from one customer's vehicles or
 * from a text search, where the user can create, edit, delete or pick one. The caller sets
 * _Seleccionar, _IdCliente and _Cliente before the form is shown, because Inicializar reads them
 * from the Shown event. Every list load goes through LlenarGrid, which replaces the grid rows from
 * a DataTable. The static claseTemporalv carries choices between forms: frmClientes writes a
 * customer to it, and SeleccionarUnidad writes the picked vehicle. A delete goes through
 * claseTallVeh and is then followed by a modal cloud-sync loader.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Vehicle list for a workshop. In select mode (_Seleccionar), Enter or double-click returns
    /// the chosen vehicle through claseTemporalv instead of opening the editor.
    /// </summary>
    public class frmClientesVehiculos : Form

    {
        /// <summary>
        /// Used here only for the row checks DatatableWhithRows in LlenarGrid and GridWhithRowsSel
        /// in BorrarUnidad.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Read at show time to reveal toolSeleccionar and retitle the form. It also decides, on
        /// every Enter and double-click, whether the row is returned to the caller or opened in the
        /// editor.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Above 0 at show time, the form loads that customer's vehicles. SeleccionarClientes sets
        /// it, any edit of the search text resets it to 0, and NuevaUnidad reloads with whatever
        /// value it holds.
        /// </summary>
        public int _IdCliente { get; set; }
        /// <summary>
        /// Text shown in lblCliente alongside _IdCliente. Every place that changes one also changes
        /// the other.
        /// </summary>
        public string _Cliente { get; set; }
        /// <summary>
        /// Set to false by Alerta before each dialog. It is read right after a question to learn
        /// the answer.
        /// </summary>
        public bool _Respuesta { get; set; }


        /// <summary>
        /// Used only by BorrarUnidad, to get a consecutive number and then delete.
        /// </summary>
        ZalviVan.claseTallerVehiculos ClassTallVeh;

        /// <summary>
        /// Runs the list queries. ModificarUnidad replaces it with an instance built for one
        /// vehicle id, and later list queries then run on that replacement.
        /// </summary>
        ZalviVan.claseTallerVehiculosLocal ClassTallVehLocal;

        public frmClientesVehiculos()
        {
            // Runs first so that the controls exist before anything else touches the form.
            InitializeComponent();
            ClassTallVeh = new claseTallerVehiculos();
            ClassTallVehLocal = new claseTallerVehiculosLocal();
        }

        #region EVENTOS

        private void frmClientesVehiculos_Load(object sender, EventArgs e)
        {
            // The form is moved and sized to slightly overshoot the primary working area on each
            // side, hiding the window border.
            this.Location = new Point(-10, 0);
            // The +20 width pairs with the -10 left offset so the form overshoots by 10 on each
            // side. For example, a 1920-wide working area gives a form 1940 wide, spanning x -10
            // to 1930.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Because KeyPreview is true, this receives Escape whichever control has focus, so Escape
        /// closes the form from the search box or the grid alike.
        /// </summary>
        private void frmClientesVehiculos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

            }

        }

        /// <summary>
        /// Inicializar runs on Shown rather than in the constructor, so the caller's properties,
        /// set after construction, are already in place and the window is visible when focus is
        /// given to txtBuscar.
        /// </summary>
        private void frmClientesVehiculos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarUnidad();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaUnidad();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarUnidad();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarUnidad();
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarClientes();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Exceptions from clearing or searching are caught and dropped, so typing never shows
            // an error and the grid keeps whatever rows it already had.
            try
            {
                // Any edit to the search text drops the chosen customer, so the list is no longer
                // tied to one owner. A later NuevaUnidad then reloads with _IdCliente 0.
                _IdCliente = 0;
                _Cliente = string.Empty;
                this.lblCliente.Text = "CLIENTE";
                dgvUnidades.Rows.Clear();
                // An automatic search starts only at two or more trimmed characters and asks for a
                // limited page (start 0, size 5). With one character or an empty box the grid just
                // stays cleared.
                if (txtBuscar.Text.Trim().Length > 1)
                {
                    BuscarUnidades(txtBuscar.Text.Trim(), true, 0, 5);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Escape is not handled here; the form-level handler takes it.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Ctrl+Enter runs the unlimited search. Plain Enter only selects, and only in
                    // select mode.
                    if (e.Control)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else
                    {
                        if (_Seleccionar)
                        {
                            SeleccionarUnidad();
                        }
                    }

                    break;
                case Keys.Down:
                    // Focus moves to the grid only when it has rows. The grid has TabStop false,
                    // so Down is the keyboard route into it.
                    if (dgvUnidades.RowCount > 0)
                    {
                        dgvUnidades.Focus();
                    }

                    break;

            }

        }

        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }
       

        /// <summary>
        /// In select mode a double-click returns the row; otherwise it opens the editor for it.
        /// </summary>
        private void dgvUnidades_DoubleClick(object sender, EventArgs e)
        {
            if (_Seleccionar)
            {
                SeleccionarUnidad();
            }
            else
            {
                ModificarUnidad();
            }
        }

        private void dgvUnidades_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key case below reads SelectedRows[0], so all of them run only when the grid
            // has rows.
            if (dgvUnidades.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        if (_Seleccionar)
                        {
                            SeleccionarUnidad();
                        }
                        else
                        {
                            // Marking the key handled keeps the grid from also moving to the next
                            // row, so the row index ModificarUnidad reads is the one the user
                            // pressed Enter on.
                            e.SuppressKeyPress = true;
                            ModificarUnidad();
                        }

                        break;
                    case Keys.Delete:
                        // BorrarUnidad still asks for confirmation, so Delete alone never removes
                        // a row.
                        e.SuppressKeyPress = true;
                        BorrarUnidad();
                        break;
                    case Keys.Up:
                        // At the first row, Up moves focus back to the search box. Together with
                        // Down on the box, this makes the box and grid behave as one list.
                        if (dgvUnidades.SelectedRows[0].Index == 0)
                        {
                            txtBuscar.Focus();
                        }
                        break;
                    case Keys.Down:
                        // Down on the last row also returns to the search box, not only Up on the
                        // first row.
                        if (dgvUnidades.SelectedRows[0].Index == (dgvUnidades.RowCount - 1))
                        {
                            txtBuscar.Focus();
                        }
                        break;

                }

            }
        }

        #endregion


        #region FUNCIONES

        private void Inicializar()
        {
            // The shared selection flag is reset on every show, so a stale true from an earlier
            // screen is not mistaken for a choice made here.
            claseTemporalv.Seleccionado = false;

            // The button starts hidden (set in InitializeComponent) and is shown only in select
            // mode.
            toolSeleccionar.Visible = _Seleccionar;
            if (_Seleccionar)
            {
                this.Text = "SELECCIONAR VEHICULO";
            }
           
            // A caller that sets _IdCliente above 0 opens the form already filtered to that
            // customer. Otherwise the grid starts empty until a search is made.
            if (_IdCliente > 0)
            {
                this.lblCliente.Text = _Cliente;
                CargarUnidades(_IdCliente);
            }

            txtBuscar.Focus();

        }

        /// <summary>
        /// The rows replace anything already in the grid, including earlier search results.
        /// </summary>
        private void CargarUnidades(int IdCliente)
        {
            DataTable dt = ClassTallVehLocal.LeerVehiculosDeCliente(IdCliente);
            LlenarGrid(dt);
        }

        /// <summary>
        /// The arguments pass through unchanged. The typing search sends (text, true, 0, 5) and the
        /// all-matches search sends (text, false, 0, 0).
        /// </summary>
        private void BuscarUnidades(string Letra, bool limite, int inicio, int tamanio)
        {
            DataTable dt = ClassTallVehLocal.BuscarVehiculos(Letra, limite, inicio, tamanio);
            LlenarGrid(dt);
        }

        private void BuscarTodasLasCoincidencias()
        {
            // Unlike the typing search, this accepts a single character and passes limite false
            // with start and size 0 to request every match.
            if (txtBuscar.Text.Trim().Length > 0)
            {
                // The query and the grid fill run synchronously on the UI thread, so the wait
                // cursor covers the whole call.
                this.Cursor = Cursors.WaitCursor;
                BuscarUnidades(txtBuscar.Text.Trim(), false, 0, 0);
                this.Cursor = Cursors.Default;
            }


        }

        /// <summary>
        /// Rows.Add below fills cells by position, so the field order must match the designer's
        /// column order: number, description, customer, last quote, observations.
        /// </summary>
        private void LlenarGrid(DataTable dtUnidades)
        {
            // Clearing first makes each call a full replacement. A table that fails
            // DatatableWhithRows leaves the grid empty.
            dgvUnidades.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dtUnidades))
            {

                foreach (DataRow MiRow in dtUnidades.Rows)
                {
                    // A last-quote year of 1900 or earlier means no quote, so the column is left
                    // blank. For example, 1900-01-01 shows as an empty cell.
                    DateTime dt = Convert.ToDateTime(MiRow["talu_ultimacotizacion"]);
                    // A later date is shown in the current culture's short date format, without
                    // the time.
                    string Fecha = dt.Year > 1900 ? dt.ToShortDateString() : string.Empty;
                    dgvUnidades.Rows.Add(MiRow["talu_id"],
                                        MiRow["talu_descripcion"],
                                        MiRow["talu_cliente"],
                                        Fecha,
                                        MiRow["talu_observaciones"]);
                }
            }
        }

        private void SeleccionarClientes()
        {
            // The caret is moved to the end so that typing after the dialog continues the search
            // text instead of replacing it.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;

            using (frmClientes frm = new frmClientes())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }

            // frmClientes reports its choice through claseTemporalv, so the grid reloads only when
            // that shared flag is true after the dialog closes.
            if (claseTemporalv.Seleccionado)
            {
                _IdCliente = claseTemporalv.IdCliente;
                _Cliente = claseTemporalv.Cliente;
                lblCliente.Text = claseTemporalv.Cliente;
                // The flag is consumed here, so a later check of claseTemporalv does not reuse
                // this customer choice.
                claseTemporalv.Seleccionado = false;
                // The search text is left as typed. The next edit of it drops this customer again
                // through txtBuscar_TextChanged.
                CargarUnidades(_IdCliente);
            }
        }

        /// <summary>
        /// Close is the only way out that reports a vehicle. After ShowDialog returns, a modal
        /// caller reads TallerIdVehiculo and TallerDescripcionVehiculo, but only when Seleccionado
        /// is true.
        /// </summary>
        private void SeleccionarUnidad()
        {
            // The shared flag is cleared first, so a caller sees Seleccionado true only when a row
            // was actually taken. With an empty grid, the form stays open.
            claseTemporalv.Seleccionado = false;
            if (dgvUnidades.RowCount > 0)
            {

                int Fila = dgvUnidades.SelectedRows[0].Index;

                // Cells are found by column Name, so renaming dgvcNumero or dgvcDescripcion in the
                // designer means updating these strings. dgvcNumero holds talu_id from LlenarGrid.
                claseTemporalv.TallerIdVehiculo = Convert.ToInt32(dgvUnidades.Rows[Fila].Cells["dgvcNumero"].Value);
                claseTemporalv.TallerDescripcionVehiculo = dgvUnidades.Rows[Fila].Cells["dgvcDescripcion"].Value.ToString();
                claseTemporalv.Seleccionado = true;

                Close();
            }


        }

        
        private void NuevaUnidad()
        {

            // The editor opens without IdUnidad here, whereas ModificarUnidad sets it before
            // ShowDialog.
            frmEditarClientesVehiculos frm = new frmEditarClientesVehiculos();
            frm.ShowDialog();
            // The whole list is reloaded for the current customer because the new vehicle's id is
            // not known here. With _IdCliente 0, this asks for customer 0.
            CargarUnidades(_IdCliente);

        }

        private void ModificarUnidad()
        {
            if (dgvUnidades.RowCount > 0)
            {

                // Fila is read before the modal editor opens and reused after it closes. This
                // relies on the grid not being reloaded in between.
                int Fila = dgvUnidades.SelectedRows[0].Index;
                int IdUnidad = Convert.ToInt32(dgvUnidades.Rows[Fila].Cells["dgvcNumero"].Value);
                frmEditarClientesVehiculos frm = new frmEditarClientesVehiculos();
                frm.IdUnidad = IdUnidad;
                frm.ShowDialog();

                // The row is refreshed from a fresh local read after the editor closes, whether or
                // not anything was saved. The last-quote column is not refreshed here.
                ClassTallVehLocal = new claseTallerVehiculosLocal(IdUnidad);

                dgvUnidades.Rows[Fila].Cells["dgvcDescripcion"].Value = ClassTallVehLocal.Descripcion;
                dgvUnidades.Rows[Fila].Cells["dgvcCliente"].Value = ClassTallVehLocal.Cliente;
                dgvUnidades.Rows[Fila].Cells["dgvcObservaciones"].Value = ClassTallVehLocal.Observaciones;


            }
            // Focus returns to the search box whether or not a row was edited.
            txtBuscar.Focus();
        }


        private void BorrarUnidad()
        {
            // Unlike the RowCount checks elsewhere, this guard goes through GridWhithRowsSel
            // before SelectedRows[0] is read.
            if (ClassAb.GridWhithRowsSel(dgvUnidades))
            {
                int Fila = dgvUnidades.SelectedRows[0].Index;
                int IdUnidad = Convert.ToInt32(dgvUnidades.Rows[Fila].Cells["dgvcNumero"].Value);

                // Alerta resets _Respuesta to false before the dialog opens, so _Respuesta is true
                // only if that dialog set it during this call.
                Alerta(TipoAlerta.Pregunta, "UNIDADES", "DESEA CONTINUAR ?");

                if (_Respuesta)
                {
                    // borrar
                    long Consecutivo = ClassTallVeh.SiguienteConsecutivo();
                    // Deletion runs in this order: the local delete takes a fresh consecutive
                    // number, then the cloud sync, and only then is the grid row removed. If a
                    // call throws, the row stays visible.
                    ClassTallVeh.DeleteVehiculo(Consecutivo, IdUnidad);
                    // The table name is passed to the loader as _InfoPorImportar.
                    SincronizarDB("VEHICULOS");
                    // Fila is still valid because nothing has reloaded the grid since it was read.
                    dgvUnidades.Rows.RemoveAt(Fila);

                    // This success message also resets _Respuesta to false, through Alerta.
                    Alerta(TipoAlerta.Exito, "UNIDADES", "UNIDAD BORRADA");

                }

            }
            txtBuscar.Focus();
        }

        /// <summary>
        /// Blocks until the message box closes. Callers that ask a question read _Respuesta
        /// immediately after this returns.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            _Respuesta = false;
            using (frmMessageBox frm = new frmMessageBox())
            {
                // Owning the message box keeps it tied to this form while it is modal. Ownership
                // is dropped before the box is disposed.
                AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmTallerVehiculos";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
        }

        /// <summary>
        /// Shown modally, so it returns only once the loader closes. The caller in this form passes
        /// "VEHICULOS".
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }

        }


        #endregion


        #region DISEÑADOR

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolSeleccionar;
        private ToolStripMenuItem toolNuevo;
        private ToolStripMenuItem toolModificar;
        private ToolStripMenuItem toolBorrar;
        private GroupBox groupBox2;
        private PictureBox pbTodaCoincidencia;
        /// <summary>
        /// Read-only, with MultiSelect false and FullRowSelect, so at most one whole row is
        /// selected; that is the row every SelectedRows[0] read refers to.
        /// </summary>
        private DataGridView dgvUnidades;
        private Label label5;
        private TextBox txtBuscar;
        /// <summary>
        /// The Name of each column is used as a string key by SeleccionarUnidad and
        /// ModificarUnidad. dgvcUltimaCotizacion is filled only by LlenarGrid.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcNumero;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcCliente;
        private DataGridViewTextBoxColumn dgvcUltimaCotizacion;
        private DataGridViewTextBoxColumn dgvcObservaciones;
        private GroupBox groupBox3;
        private Label lblCliente;
        private ToolStripMenuItem toolClientes;
        private ToolStripMenuItem toolSalir;

        /// <summary>
        /// Disposes designer components when disposing from code, then lets the base Form release
        /// the window.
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
        /// Builds the menu, the search box and the five-column grid, and wires every event handler
        /// used above. KeyPreview is true, so the form-level Escape works. toolSeleccionar starts
        /// hidden until Inicializar shows it. The grid has TabStop false, so Tab skips it and the
        /// Down key on txtBuscar is the way into it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEncabezadoFilas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNumero = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloDescripcion = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCliente = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloUltimaCotizacion = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloObservaciones = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientesVehiculos));
            this.menuStrip1 = new MenuStrip();
            this.toolSeleccionar = new ToolStripMenuItem();
            this.toolNuevo = new ToolStripMenuItem();
            this.toolModificar = new ToolStripMenuItem();
            this.toolBorrar = new ToolStripMenuItem();
            this.toolClientes = new ToolStripMenuItem();
            this.toolSalir = new ToolStripMenuItem();
            this.groupBox2 = new GroupBox();
            this.pbTodaCoincidencia = new PictureBox();
            this.dgvUnidades = new DataGridView();
            this.dgvcNumero = new DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new DataGridViewTextBoxColumn();
            this.dgvcCliente = new DataGridViewTextBoxColumn();
            this.dgvcUltimaCotizacion = new DataGridViewTextBoxColumn();
            this.dgvcObservaciones = new DataGridViewTextBoxColumn();
            this.label5 = new Label();
            this.txtBuscar = new TextBox();
            this.groupBox3 = new GroupBox();
            this.lblCliente = new Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodaCoincidencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnidades)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolSeleccionar,
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolClientes,
            this.toolSalir});
            this.menuStrip1.Location = new Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(319, 53);
            this.menuStrip1.TabIndex = 44;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolSeleccionar
            // 
            this.toolSeleccionar.Image = Versatil.Properties.Resources.seleccionar32;
            this.toolSeleccionar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSeleccionar.Name = "toolSeleccionar";
            this.toolSeleccionar.Size = new Size(90, 49);
            this.toolSeleccionar.Text = "SELECCIONAR";
            this.toolSeleccionar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSeleccionar.Visible = false;
            this.toolSeleccionar.Click += new EventHandler(this.toolSeleccionar_Click);
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new Size(57, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new EventHandler(this.toolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new Size(79, 49);
            this.toolModificar.Text = "MODIFICAR";
            this.toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new EventHandler(this.toolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new Size(62, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new EventHandler(this.toolBorrar_Click);
            // 
            // toolClientes
            // 
            this.toolClientes.Image = Versatil.Properties.Resources.cliente32;
            this.toolClientes.ImageScaling = ToolStripItemImageScaling.None;
            this.toolClientes.Name = "toolClientes";
            this.toolClientes.Size = new Size(66, 49);
            this.toolClientes.Text = "CLIENTES";
            this.toolClientes.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolClientes.Click += new EventHandler(this.toolClientes_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.pbTodaCoincidencia);
            this.groupBox2.Controls.Add(this.dgvUnidades);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtBuscar);
            this.groupBox2.Location = new Point(12, 121);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(960, 366);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            // 
            // pbTodaCoincidencia
            // 
            this.pbTodaCoincidencia.Cursor = Cursors.Hand;
            this.pbTodaCoincidencia.ErrorImage = null;
            this.pbTodaCoincidencia.Image = Versatil.Properties.Resources.buscar32;
            this.pbTodaCoincidencia.InitialImage = null;
            this.pbTodaCoincidencia.Location = new Point(528, 20);
            this.pbTodaCoincidencia.Name = "pbTodaCoincidencia";
            this.pbTodaCoincidencia.Size = new Size(32, 32);
            this.pbTodaCoincidencia.TabIndex = 94;
            this.pbTodaCoincidencia.TabStop = false;
            this.pbTodaCoincidencia.Click += new EventHandler(this.pbTodaCoincidencia_Click);
            // 
            // dgvUnidades
            // 
            this.dgvUnidades.AllowUserToAddRows = false;
            this.dgvUnidades.AllowUserToDeleteRows = false;
            this.dgvUnidades.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgvUnidades.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezado.ForeColor = SystemColors.WindowText;
            estiloEncabezado.Padding = new Padding(2);
            estiloEncabezado.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezado.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezado.WrapMode = DataGridViewTriState.False;
            this.dgvUnidades.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.dgvUnidades.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnidades.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcNumero,
            this.dgvcDescripcion,
            this.dgvcCliente,
            this.dgvcUltimaCotizacion,
            this.dgvcObservaciones});
            estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCeldas.BackColor = SystemColors.Window;
            estiloCeldas.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = SystemColors.ControlText;
            estiloCeldas.Padding = new Padding(2);
            estiloCeldas.SelectionBackColor = SystemColors.Highlight;
            estiloCeldas.SelectionForeColor = SystemColors.HighlightText;
            estiloCeldas.WrapMode = DataGridViewTriState.False;
            this.dgvUnidades.DefaultCellStyle = estiloCeldas;
            this.dgvUnidades.Location = new Point(6, 66);
            this.dgvUnidades.MultiSelect = false;
            this.dgvUnidades.Name = "dgvUnidades";
            this.dgvUnidades.ReadOnly = true;
            estiloEncabezadoFilas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadoFilas.BackColor = SystemColors.Control;
            estiloEncabezadoFilas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadoFilas.ForeColor = SystemColors.WindowText;
            estiloEncabezadoFilas.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadoFilas.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadoFilas.WrapMode = DataGridViewTriState.True;
            this.dgvUnidades.RowHeadersDefaultCellStyle = estiloEncabezadoFilas;
            this.dgvUnidades.RowHeadersVisible = false;
            this.dgvUnidades.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnidades.Size = new Size(948, 294);
            this.dgvUnidades.TabIndex = 5;
            this.dgvUnidades.TabStop = false;
            this.dgvUnidades.DoubleClick += new EventHandler(this.dgvUnidades_DoubleClick);
            this.dgvUnidades.KeyDown += new KeyEventHandler(this.dgvUnidades_KeyDown);
            // 
            // dgvcNumero
            // 
            this.dgvcNumero.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloNumero.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcNumero.DefaultCellStyle = estiloNumero;
            this.dgvcNumero.HeaderText = "NUMERO";
            this.dgvcNumero.Name = "dgvcNumero";
            this.dgvcNumero.ReadOnly = true;
            this.dgvcNumero.Width = 93;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloDescripcion.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcion.DefaultCellStyle = estiloDescripcion;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.Width = 117;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloCliente.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCliente.DefaultCellStyle = estiloCliente;
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.Width = 85;
            // 
            // dgvcUltimaCotizacion
            // 
            this.dgvcUltimaCotizacion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloUltimaCotizacion.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUltimaCotizacion.DefaultCellStyle = estiloUltimaCotizacion;
            this.dgvcUltimaCotizacion.HeaderText = "ULTIMA COTIZACION";
            this.dgvcUltimaCotizacion.Name = "dgvcUltimaCotizacion";
            this.dgvcUltimaCotizacion.ReadOnly = true;
            this.dgvcUltimaCotizacion.Width = 158;
            // 
            // dgvcObservaciones
            // 
            this.dgvcObservaciones.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            estiloObservaciones.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcObservaciones.DefaultCellStyle = estiloObservaciones;
            this.dgvcObservaciones.HeaderText = "OBSERVACIONES";
            this.dgvcObservaciones.Name = "dgvcObservaciones";
            this.dgvcObservaciones.ReadOnly = true;
            this.dgvcObservaciones.Width = 136;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(17, 29);
            this.label5.Name = "label5";
            this.label5.Size = new Size(48, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.BorderStyle = BorderStyle.FixedSingle;
            this.txtBuscar.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new Point(72, 19);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new Size(450, 33);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.TextChanged += new EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lblCliente);
            this.groupBox3.Location = new Point(12, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(960, 50);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = Color.Green;
            this.lblCliente.Location = new Point(12, 16);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new Size(84, 25);
            this.lblCliente.TabIndex = 19;
            this.lblCliente.Text = "CLIENTE";
            // 
            // frmClientesVehiculos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 510);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientesVehiculos";
            this.Text = "VEHICULOS";
            this.Load += new EventHandler(this.frmClientesVehiculos_Load);
            this.Shown += new EventHandler(this.frmClientesVehiculos_Shown);
            this.KeyDown += new KeyEventHandler(this.frmClientesVehiculos_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodaCoincidencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnidades)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
