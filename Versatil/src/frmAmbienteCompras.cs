/*
 * Lets the user pick a branch, shows that branch's stored purchasing settings and saves the edited
 * values. On Shown, Inicializar binds the branch combo, fills the IVA grid from the tax table and
 * calls CargarAmbiente. CargarAmbiente sets three on/off picture boxes, marks one IVA row and sets
 * two three-way picture-box groups, whose values are kept in _radinventariar and _radactualizar.
 * Saving can start from the button or from PageDown. It runs ValidarTodo, which needs a marked IVA
 * row and then a confirmation answer returned through _Respuesta. It then reads each on/off state
 * from a picture box's Image, finds the marked grid row, gets the next consecutive id, calls
 * UpdateAmbiente, runs a sync and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Per-branch purchasing settings window. It loads a branch's stored settings into picture-box
    /// checkboxes, pseudo radio buttons and a single-choice IVA grid, and saves them only after
    /// validation and confirmation.
    /// </summary>
    public class frmAmbienteCompras : Form
    {
        private GroupBox groupBox2;
        private ComboBox cbSucursales;
        private Label lblSucursal;
        private GroupBox groupBox1;
        private PictureBox pbBloquearActualizarCosto;
        private Label label4;
        private PictureBox pbMostrarIvas;
        private Label label6;
        /// <summary>
        /// Lists traslado taxes only. The hidden dgvcSeleccionIntIva column holds 1 on the marked
        /// row and 0 elsewhere, and validation and saving read that column, not the image column.
        /// </summary>
        private DataGridView dgvIvas;
        private DataGridViewImageColumn dgvcSeleccionImgIva;
        private DataGridViewTextBoxColumn dgvcIdIva;
        private DataGridViewTextBoxColumn dgvcDescripcionIva;
        private DataGridViewTextBoxColumn dgvTasaIva;
        private DataGridViewTextBoxColumn dgvcTasaSinFormatoIva;
        private DataGridViewTextBoxColumn dgvcSeleccionIntIva;
        private Label label7;
        private Label label10;
        private PictureBox pbRadActualizarCostoPrecio;
        private Label label1;
        private Label label23;
        private PictureBox pbRadActualizarCostos;
        private PictureBox pbRadNoActualizar;
        private Label label2;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;

        /// <summary>
        /// Answer of the confirmation prompt, read by ValidarTodo.
        /// </summary>
        public bool _Respuesta { get; set; } = false;

        /// <summary>
        /// Current pseudo radio choices (0, 1 or 2), kept here because the picture boxes hold no
        /// value.
        /// </summary>
        private int _radactualizar = 0;
        /// <summary>
        /// Inventory choice: 0 no inventory, 1 ask, 2 always, matching the labels beside the three
        /// picture boxes from top to bottom.
        /// </summary>
        private int _radinventariar = 0;

        /// <summary>
        /// A grid cell or picture box counts as on when it shows this check image. Unmarked grid
        /// cells get the blank image instead, while picture boxes use null.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;
        private Image _imgblanco = Properties.Resources.blanco32;

        /// <summary>
        /// Inicializar replaces this instance with one built with argument 1, and that instance's
        /// IdSucursal picks the branch shown first.
        /// </summary>
        ZalviVan.claseMireDor ClassO = new ZalviVan.claseMireDor();
        /// <summary>
        /// Used only by GuardarAmbiente, for SiguienteConsecutivo and UpdateAmbiente.
        /// </summary>
        ZalviVan.claseAmbCompras ClassAmbComp = new ZalviVan.claseAmbCompras();
        /// <summary>
        /// Recreated for each branch in CargarAmbiente. Its flags, IdIva and the two three-way
        /// values set the controls.
        /// </summary>
        ZalviVan.claseAmbComprasLocal ClassAmbCompLoc = new ZalviVan.claseAmbComprasLocal();
        /// <summary>
        /// Supplies the tax table that CargarImpuestos reads.
        /// </summary>
        ZalviVan.claseImpuestosLocal ClassImpueLoc = new ZalviVan.claseImpuestosLocal();

        /// <summary>
        /// Used for every alert and confirmation prompt and for the SincronizarDB call after a
        /// save.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Supplies the branch table bound to cbSucursales. Its suc_id column is the value and
        /// suc_nombre is the text shown.
        /// </summary>
        ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();
        private Label label5;
        private Label label8;
        private PictureBox pbRadSiempreInventariar;
        private Label label9;
        private Label label11;
        private PictureBox pbRadPreguntarInventariar;
        private PictureBox pbRadNoInventariar;
        private PictureBox pbCargarMargenCla2;
        private Label label3;

        private IContainer components = null;

        public frmAmbienteCompras()
        {
            // Only builds controls and wires events. No settings are read until the Shown event.
            InitializeComponent();
        }

        private void frmAmbienteCompras_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form and keeps no unsaved changes.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // KeyPreview is on, so PageDown saves from any control, matching the "PD" on the
                // button.
                case Keys.PageDown:
                    GuardarAmbiente();
                    break;
            }
        }

        /// <summary>
        /// Loading runs on Shown, after the window is visible, not in the constructor.
        /// </summary>
        private void frmAmbienteCompras_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAmbiente();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Binding the data source and setting SelectedValue in Inicializar also raise this
            // event. Only a change made while the combo has focus reloads the branch settings.
            if (ActiveControl == cbSucursales)
            {
                // SelectedValue holds the suc_id of the chosen branch because ValueMember is set
                // to that column in Inicializar.
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                CargarAmbiente(IdSucursal);
            }
        }

        /// <summary>
        /// Toggles between the check image and null; the null state is what counts as off when
        /// saving.
        /// </summary>
        private void pbBloquearActualizarCosto_Click(object sender, EventArgs e)
        {
            pbBloquearActualizarCosto.Image = pbBloquearActualizarCosto.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// Same null-or-check toggle as pbBloquearActualizarCosto_Click.
        /// </summary>
        private void pbMostrarIvas_Click(object sender, EventArgs e)
        {
            pbMostrarIvas.Image = pbMostrarIvas.Image == null ? _imgcheck : null;
        }

        private void pbCargarMargenCla2_Click(object sender, EventArgs e)
        {
            pbCargarMargenCla2.Image = pbCargarMargenCla2.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// The three inventory boxes map to 0, 1 and 2 from top to bottom, and
        /// SeleccionarInventariar keeps the chosen value.
        /// </summary>
        private void pbRadNoInventariar_Click(object sender, EventArgs e)
        {
            SeleccionarInventariar(0);
        }

        private void pbRadPreguntarInventariar_Click(object sender, EventArgs e)
        {
            SeleccionarInventariar(1);
        }

        private void pbRadSiempreInventariar_Click(object sender, EventArgs e)
        {
            SeleccionarInventariar(2);
        }

        /// <summary>
        /// The update boxes also map to 0, 1 and 2 from top to bottom, and SeleccionarActualizar
        /// keeps the value.
        /// </summary>
        private void pbRadNoActualizar_Click(object sender, EventArgs e)
        {
            SeleccionarActualizar(0);
        }

        private void pbRadActualizarCostos_Click(object sender, EventArgs e)
        {
            SeleccionarActualizar(1);
        }

        private void pbRadActualizarCostoPrecio_Click(object sender, EventArgs e)
        {
            SeleccionarActualizar(2);
        }

        /// <summary>
        /// Toggles the selected row, the same as Space and a single cell click.
        /// </summary>
        private void dgvIvas_DoubleClick(object sender, EventArgs e)
        {
            MarcarIvas();
        }

        private void dgvIvas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    // Suppressed so the grid does not also handle the space itself.
                    e.SuppressKeyPress = true;
                    MarcarIvas();
                    break;
            }
        }

        #region Funciones
        /// <summary>
        /// Order matters: CargarImpuestos must fill the grid before MarcarIvasBase and
        /// CargarAmbiente touch its rows. MarcarIvasBase(0) indexes row 0, so at least one traslado
        /// tax must be loaded.
        /// </summary>
        private void Inicializar()
        {
            // le adjudica valores por defecto
            ClassO = new ZalviVan.claseMireDor(1);

            lblSucursal.Focus();

            // Display and value members are set before DataSource so the binding uses them at
            // once. SelectedValue then picks the starting branch by its suc_id.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales();
            cbSucursales.SelectedValue = ClassO.IdSucursal;

            // carga ivas
            CargarImpuestos();
            // demarca iva por de default
            MarcarIvasBase(0);

            // carga ambiente compras local
            CargarAmbiente(ClassO.IdSucursal);
        }

        /// <summary>
        /// carga los datos de la tabla IMPUESTOS
        /// </summary>
        private void CargarImpuestos()
        {
            // Each row supplies imp_tipo, imp_id, imp_descripcion and imp_tasa.
            DataTable dt = ClassImpueLoc.LeerImpuestos();

            // Cleared first so a second load does not duplicate rows.
            dgvIvas.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                int id_tipo = Convert.ToInt32(row["imp_tipo"]);

                // Only type 1 (traslado) taxes enter the grid, so grid row indexes do not match
                // DataTable row indexes.
                switch (id_tipo)
                {
                    case 1: // Traslado
                        // Rows.Add takes the values in column order, so these six arguments must
                        // follow the AddRange order in InitializeComponent. Every row starts
                        // unmarked, with the blank image and 0.
                        dgvIvas.Rows.Add(
                            _imgblanco,                     // dgvcSeleccionImgIva
                            row["imp_id"],                  // dgvcIdIva
                            row["imp_descripcion"],         // dgvcDescripcionIva 
                            row["imp_tasa"].ToString() + "%",   // dgvTasaIva
                            row["imp_tasa"],                // dgvcTasaSinFormatoIva
                            0);                             // dgvcSeleccionIntIva
                        break;
                    // Type 2 and any other type are skipped, so they cannot be chosen as the
                    // default IVA.
                    case 2: // Retencion
                        break;
                }
            }

            dgvIvas.Focus();
        }

        /// <summary>
        /// selecciona el renglon actualmente activo
        /// </summary>
        private void MarcarIvas()
        {
            // With FullRowSelect and MultiSelect off there is at most one selected row. An empty
            // grid has none, and the index then fails.
            int renglon = dgvIvas.SelectedRows[0].Index;
            // Example: with rows A, B and C and B marked, choosing C marks only C, and choosing B
            // again leaves no row marked.
            MarcarIvasBase(renglon);
        }

        /// <summary>
        /// coloca la imagen en la columna seleccionada
        /// </summary>
        /// <param name="renglon"></param>
        private void MarcarIvasBase(int renglon)
        {
            // Read the row's mark before the purge below clears it. Clicking a marked row
            // therefore clears every mark and leaves no IVA selected, while clicking an unmarked
            // row marks only that one, so at most one row is ever marked.
            bool bump = Convert.ToBoolean(dgvIvas.Rows[renglon].Cells["dgvcSeleccionIntIva"].Value);

            // purga el dgv
            foreach (DataGridViewRow row in dgvIvas.Rows)
            {
                row.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                row.Cells["dgvcSeleccionIntIva"].Value = 0;
            }

            // Worked case: B is marked and C is picked. bump is false, the purge blanks every row,
            // then C gets the check and 1. If B is picked instead, bump is true, and nothing is
            // set after the purge.
            if (!bump)
            {
                dgvIvas.Rows[renglon].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[renglon].Cells["dgvcSeleccionIntIva"].Value = 1;
            }
        }

        /// <summary>
        /// marca iva segun el ambiente
        /// </summary>
        private void MarcarIvasAmb(int idiva)
        {
            // reseteo globla
            foreach (DataGridViewRow row in dgvIvas.Rows)
            {
                row.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                row.Cells["dgvcSeleccionIntIva"].Value = 0;
            }

            // Stops at the first matching id, so if ids repeat only the first such row is marked.
            foreach (DataGridViewRow row in dgvIvas.Rows)
            {
                // Compares the imp_id value that CargarImpuestos placed in the row with the
                // branch's stored IdIva.
                int id = Convert.ToInt32(row.Cells["dgvcIdIva"].Value);

                if (idiva == id)
                {
                    row.Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                    row.Cells["dgvcSeleccionIntIva"].Value = 1;
                    break;
                }
            }
        }

        /// <summary>
        /// carga ambiente compras
        /// </summary>
        /// <param name="idsucursal"></param>
        private void CargarAmbiente(int idsucursal)
        {
            // Replaced on every branch change so the flags below come from that branch's stored
            // settings.
            ClassAmbCompLoc = new ZalviVan.claseAmbComprasLocal(idsucursal);

            // pasa valores de la clase
            pbBloquearActualizarCosto.Image = ClassAmbCompLoc.BloquearActualizarCosto ? _imgcheck : null;
            pbMostrarIvas.Image = ClassAmbCompLoc.MostrarIvas ? _imgcheck : null;
            pbCargarMargenCla2.Image = ClassAmbCompLoc.CargarMargenCla2 ? _imgcheck : null;

            // MarcarIvasAmb clears every mark first, so the branch's stored IVA decides the
            // selection. If that id matches no row, nothing stays marked and ValidarIvas blocks
            // the save until the user picks one.
            MarcarIvasAmb(ClassAmbCompLoc.IdIva);

            // podemos marcar todo del radio
            SeleccionarInventariar(ClassAmbCompLoc.PreguntarInventariar);
            SeleccionarActualizar(ClassAmbCompLoc.ActualizarCosto);
        }

        /// <summary>
        /// guarda el ambiente
        /// </summary>
        private void GuardarAmbiente()
        {
            // ValidarTodo shows its own warning or prompt, so a false result needs no further
            // message here.
            bool validado = ValidarTodo();

            // Nothing is written when no IVA is marked or the user declines.
            if (!validado)
                return;

            // Settings are saved for the branch showing in the combo, not for the one loaded at
            // start.
            int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);

            // A checkbox is on when Image holds the check picture and off when Image is null. The
            // empty box shown is only the BackgroundImage.
            int bloquearactualizarcosto = pbBloquearActualizarCosto.Image == null ? 0 : 1;
            int mostrarivas = pbMostrarIvas.Image == null ? 0 : 1;
            int margenencla2 = pbCargarMargenCla2.Image == null ? 0 : 1;

            // IVA
            int idiva = 0;
            foreach (DataGridViewRow row in dgvIvas.Rows)
            {
                bool bump = Convert.ToBoolean(row.Cells["dgvcSeleccionIntIva"].Value);
                // The id is taken before the break so the marked row's id is kept. ValidarTodo has
                // already required a marked row, so the loop always stops on it.
                idiva = Convert.ToInt32(row.Cells["dgvcIdIva"].Value);

                if (bump)
                    break;
            }

            // obtiene nuevo id_siguiente
            long idsiguiente = ClassAmbComp.SiguienteConsecutivo();

            // inserta registro
            ClassAmbComp.UpdateAmbiente(idsiguiente, IdSucursal, _radinventariar, bloquearactualizarcosto, _radactualizar, mostrarivas, idiva, margenencla2);

            // leer más recientes ambiente compras
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");

            // mensaje de éxito
            ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");

            // cierra ventana actual
            this.Close();
        }

        /// <summary>
        /// selecciona condicion del boton radio
        /// </summary>
        /// <param name="opcion"></param>
        private void SeleccionarInventariar(int opcion)
        {
            // The stored value is what GuardarAmbiente saves. Only 0, 1 and 2 light a picture box;
            // any other value leaves all three blank but is still kept.
            _radinventariar = opcion;
            // All three boxes are blanked first, so at most one shows the check afterwards.
            pbRadNoInventariar.Image = null;
            pbRadPreguntarInventariar.Image = null;
            pbRadSiempreInventariar.Image = null;

            switch (opcion)
            {
                case 0:
                    pbRadNoInventariar.Image = _imgcheck;
                    break;
                case 1:
                    pbRadPreguntarInventariar.Image = _imgcheck;
                    break;
                case 2:
                    pbRadSiempreInventariar.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// selecciona el radio seleccionado
        /// </summary>
        /// <param name="opcion"></param>
        private void SeleccionarActualizar(int opcion)
        {
            // Same rule as SeleccionarInventariar: 0 no update, 1 cost, 2 cost and public price.
            _radactualizar = opcion;
            // Blanks all three boxes before setting the chosen one. A value read from storage
            // outside 0 to 2 stays in _radactualizar and is saved unless the user clicks a box.
            pbRadNoActualizar.Image = null;
            pbRadActualizarCostos.Image = null;
            pbRadActualizarCostoPrecio.Image = null;

            switch (opcion)
            {
                case 0:
                    pbRadNoActualizar.Image = _imgcheck;
                    break;
                case 1:
                    pbRadActualizarCostos.Image = _imgcheck;
                    break;
                case 2:
                    pbRadActualizarCostoPrecio.Image = _imgcheck;
                    break;
            }
        }
        #endregion

        #region Validacion
        /// <summary>
        /// Returns true as soon as any row holds 1 in the hidden selection column. Otherwise it
        /// warns and moves focus to the grid so the user can pick a row.
        /// </summary>
        private bool ValidarIvas()
        {
            bool cb = false;
            foreach (DataGridViewRow row in dgvIvas.Rows)
            {
                bool bump = Convert.ToBoolean(row.Cells["dgvcSeleccionIntIva"].Value);
                int id = Convert.ToInt32(row.Cells["dgvcIdIva"].Value);

                if (bump)
                {
                    cb = true;
                    break;
                }
            }

            if (!cb)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Advertencia, "IVAS", "SELECCIONAR IVA");
                dgvIvas.Focus();
            }

            return cb;
        }

        /// <summary>
        /// The IVA check runs first, so the confirmation prompt appears only when a row is marked.
        /// </summary>
        private bool ValidarTodo()
        {
            bool cb = false;
            cb = ValidarIvas();

            if (cb)
            {
                // Reset before the prompt so an answer left from an earlier save cannot carry
                // over. The prompt gets this form, and its result is read back from _Respuesta.
                _Respuesta = false;

                // _Respuesta is read as soon as Alerta returns, so the answer must be set on this
                // form by then. If it is never set, the reset above stops the save.
                ClassAv.Alerta(ZalviVan.TipoAlerta.Confirmacion, "AMBIENTE", "DESEA CONTINUAR ?", this);

                cb = _Respuesta;
            }

            return cb;
        }
        #endregion

        private void dgvIvas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1, so CurrentCell moves only for a real cell. On this
            // full-row-select grid, moving the current cell also selects its row, so MarcarIvas
            // reads the clicked row from SelectedRows.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvIvas.CurrentCell = this.dgvIvas[e.ColumnIndex, e.RowIndex];
            MarcarIvas();
        }

        /// <summary>
        /// Disposes components only on an explicit Dispose, not from a finalizer, then lets Form
        /// release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates, places and wires every control the handlers above use. Check and radio boxes
        /// get an empty BackgroundImage, so only their Image property carries the on state.
        /// KeyPreview is set so the form's KeyDown sees Escape and PageDown first. The grid is
        /// read-only, single-select and full-row, which MarcarIvas relies on.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAmbienteCompras));
            this.groupBox2 = new GroupBox();
            this.cbSucursales = new ComboBox();
            this.lblSucursal = new Label();
            this.groupBox1 = new GroupBox();
            this.label5 = new Label();
            this.label8 = new Label();
            this.pbRadSiempreInventariar = new PictureBox();
            this.label9 = new Label();
            this.label11 = new Label();
            this.pbRadPreguntarInventariar = new PictureBox();
            this.pbRadNoInventariar = new PictureBox();
            this.label2 = new Label();
            this.label10 = new Label();
            this.pbRadActualizarCostoPrecio = new PictureBox();
            this.label1 = new Label();
            this.label23 = new Label();
            this.pbRadActualizarCostos = new PictureBox();
            this.pbRadNoActualizar = new PictureBox();
            this.label7 = new Label();
            this.dgvIvas = new DataGridView();
            this.dgvcSeleccionImgIva = new DataGridViewImageColumn();
            this.dgvcIdIva = new DataGridViewTextBoxColumn();
            this.dgvcDescripcionIva = new DataGridViewTextBoxColumn();
            this.dgvTasaIva = new DataGridViewTextBoxColumn();
            this.dgvcTasaSinFormatoIva = new DataGridViewTextBoxColumn();
            this.dgvcSeleccionIntIva = new DataGridViewTextBoxColumn();
            this.pbMostrarIvas = new PictureBox();
            this.label6 = new Label();
            this.pbBloquearActualizarCosto = new PictureBox();
            this.label4 = new Label();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.pbCargarMargenCla2 = new PictureBox();
            this.label3 = new Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pbRadSiempreInventariar)).BeginInit();
            ((ISupportInitialize)(this.pbRadPreguntarInventariar)).BeginInit();
            ((ISupportInitialize)(this.pbRadNoInventariar)).BeginInit();
            ((ISupportInitialize)(this.pbRadActualizarCostoPrecio)).BeginInit();
            ((ISupportInitialize)(this.pbRadActualizarCostos)).BeginInit();
            ((ISupportInitialize)(this.pbRadNoActualizar)).BeginInit();
            ((ISupportInitialize)(this.dgvIvas)).BeginInit();
            ((ISupportInitialize)(this.pbMostrarIvas)).BeginInit();
            ((ISupportInitialize)(this.pbBloquearActualizarCosto)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pbCargarMargenCla2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.cbSucursales);
            this.groupBox2.Controls.Add(this.lblSucursal);
            this.groupBox2.Location = new Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(960, 70);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = FlatStyle.Flat;
            this.cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Location = new Point(14, 32);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new Size(400, 29);
            this.cbSucursales.TabIndex = 124;
            this.cbSucursales.SelectedValueChanged += new EventHandler(this.cbSucursales_SelectedValueChanged);
            // 
            // lblSucursal
            // 
            this.lblSucursal.AutoSize = true;
            this.lblSucursal.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSucursal.Location = new Point(14, 16);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new Size(61, 13);
            this.lblSucursal.TabIndex = 123;
            this.lblSucursal.Text = "SUCURSAL";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.pbCargarMargenCla2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.pbRadSiempreInventariar);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.pbRadPreguntarInventariar);
            this.groupBox1.Controls.Add(this.pbRadNoInventariar);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pbRadActualizarCostoPrecio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.pbRadActualizarCostos);
            this.groupBox1.Controls.Add(this.pbRadNoActualizar);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dgvIvas);
            this.groupBox1.Controls.Add(this.pbMostrarIvas);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.pbBloquearActualizarCosto);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new Point(12, 141);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(960, 408);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(14, 30);
            this.label5.Name = "label5";
            this.label5.Size = new Size(175, 17);
            this.label5.TabIndex = 1007;
            this.label5.Text = "INVENTARIAR AL GUARDAR";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(52, 136);
            this.label8.Name = "label8";
            this.label8.Size = new Size(121, 13);
            this.label8.TabIndex = 1005;
            this.label8.Text = "SIEMPRE INVENTARIAR";
            // 
            // pbRadSiempreInventariar
            // 
            this.pbRadSiempreInventariar.BackgroundImage = Properties.Resources.rad32;
            this.pbRadSiempreInventariar.Cursor = Cursors.Hand;
            this.pbRadSiempreInventariar.ErrorImage = null;
            this.pbRadSiempreInventariar.InitialImage = null;
            this.pbRadSiempreInventariar.Location = new Point(14, 126);
            this.pbRadSiempreInventariar.Name = "pbRadSiempreInventariar";
            this.pbRadSiempreInventariar.Size = new Size(32, 32);
            this.pbRadSiempreInventariar.TabIndex = 1006;
            this.pbRadSiempreInventariar.TabStop = false;
            this.pbRadSiempreInventariar.Click += new EventHandler(this.pbRadSiempreInventariar_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(52, 98);
            this.label9.Name = "label9";
            this.label9.Size = new Size(68, 13);
            this.label9.TabIndex = 1003;
            this.label9.Text = "PREGUNTAR";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(52, 60);
            this.label11.Name = "label11";
            this.label11.Size = new Size(94, 13);
            this.label11.TabIndex = 1001;
            this.label11.Text = "NO INVENTARIAR";
            // 
            // pbRadPreguntarInventariar
            // 
            this.pbRadPreguntarInventariar.BackgroundImage = Properties.Resources.rad32;
            this.pbRadPreguntarInventariar.Cursor = Cursors.Hand;
            this.pbRadPreguntarInventariar.ErrorImage = null;
            this.pbRadPreguntarInventariar.InitialImage = null;
            this.pbRadPreguntarInventariar.Location = new Point(14, 88);
            this.pbRadPreguntarInventariar.Name = "pbRadPreguntarInventariar";
            this.pbRadPreguntarInventariar.Size = new Size(32, 32);
            this.pbRadPreguntarInventariar.TabIndex = 1004;
            this.pbRadPreguntarInventariar.TabStop = false;
            this.pbRadPreguntarInventariar.Click += new EventHandler(this.pbRadPreguntarInventariar_Click);
            // 
            // pbRadNoInventariar
            // 
            this.pbRadNoInventariar.BackgroundImage = Properties.Resources.rad32;
            this.pbRadNoInventariar.Cursor = Cursors.Hand;
            this.pbRadNoInventariar.ErrorImage = null;
            this.pbRadNoInventariar.InitialImage = null;
            this.pbRadNoInventariar.Location = new Point(14, 50);
            this.pbRadNoInventariar.Name = "pbRadNoInventariar";
            this.pbRadNoInventariar.Size = new Size(32, 32);
            this.pbRadNoInventariar.TabIndex = 1002;
            this.pbRadNoInventariar.TabStop = false;
            this.pbRadNoInventariar.Click += new EventHandler(this.pbRadNoInventariar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(14, 179);
            this.label2.Name = "label2";
            this.label2.Size = new Size(191, 17);
            this.label2.TabIndex = 1000;
            this.label2.Text = "ACTUALIZAR COSTO Y PRECIO";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(52, 285);
            this.label10.Name = "label10";
            this.label10.Size = new Size(139, 13);
            this.label10.TabIndex = 998;
            this.label10.Text = "COSTO Y PRECIO PUBLICO";
            // 
            // pbRadActualizarCostoPrecio
            // 
            this.pbRadActualizarCostoPrecio.BackgroundImage = Properties.Resources.rad32;
            this.pbRadActualizarCostoPrecio.Cursor = Cursors.Hand;
            this.pbRadActualizarCostoPrecio.ErrorImage = null;
            this.pbRadActualizarCostoPrecio.InitialImage = null;
            this.pbRadActualizarCostoPrecio.Location = new Point(14, 275);
            this.pbRadActualizarCostoPrecio.Name = "pbRadActualizarCostoPrecio";
            this.pbRadActualizarCostoPrecio.Size = new Size(32, 32);
            this.pbRadActualizarCostoPrecio.TabIndex = 999;
            this.pbRadActualizarCostoPrecio.TabStop = false;
            this.pbRadActualizarCostoPrecio.Click += new EventHandler(this.pbRadActualizarCostoPrecio_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(52, 247);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 13);
            this.label1.TabIndex = 996;
            this.label1.Text = "COSTO";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new Point(52, 209);
            this.label23.Name = "label23";
            this.label23.Size = new Size(89, 13);
            this.label23.TabIndex = 994;
            this.label23.Text = "NO ACTUALIZAR";
            // 
            // pbRadActualizarCostos
            // 
            this.pbRadActualizarCostos.BackgroundImage = Properties.Resources.rad32;
            this.pbRadActualizarCostos.Cursor = Cursors.Hand;
            this.pbRadActualizarCostos.ErrorImage = null;
            this.pbRadActualizarCostos.InitialImage = null;
            this.pbRadActualizarCostos.Location = new Point(14, 237);
            this.pbRadActualizarCostos.Name = "pbRadActualizarCostos";
            this.pbRadActualizarCostos.Size = new Size(32, 32);
            this.pbRadActualizarCostos.TabIndex = 997;
            this.pbRadActualizarCostos.TabStop = false;
            this.pbRadActualizarCostos.Click += new EventHandler(this.pbRadActualizarCostos_Click);
            // 
            // pbRadNoActualizar
            // 
            this.pbRadNoActualizar.BackgroundImage = Properties.Resources.rad32;
            this.pbRadNoActualizar.Cursor = Cursors.Hand;
            this.pbRadNoActualizar.ErrorImage = null;
            this.pbRadNoActualizar.InitialImage = null;
            this.pbRadNoActualizar.Location = new Point(14, 199);
            this.pbRadNoActualizar.Name = "pbRadNoActualizar";
            this.pbRadNoActualizar.Size = new Size(32, 32);
            this.pbRadNoActualizar.TabIndex = 995;
            this.pbRadNoActualizar.TabStop = false;
            this.pbRadNoActualizar.Click += new EventHandler(this.pbRadNoActualizar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(640, 27);
            this.label7.Name = "label7";
            this.label7.Size = new Size(147, 17);
            this.label7.TabIndex = 263;
            this.label7.Text = "IVA PREDETERMINADO";
            // 
            // dgvIvas
            // 
            this.dgvIvas.AllowUserToAddRows = false;
            this.dgvIvas.AllowUserToDeleteRows = false;
            this.dgvIvas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvIvas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIvas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIvas.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcSeleccionImgIva,
            this.dgvcIdIva,
            this.dgvcDescripcionIva,
            this.dgvTasaIva,
            this.dgvcTasaSinFormatoIva,
            this.dgvcSeleccionIntIva});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvIvas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvIvas.Location = new Point(643, 50);
            this.dgvIvas.MultiSelect = false;
            this.dgvIvas.Name = "dgvIvas";
            this.dgvIvas.ReadOnly = true;
            this.dgvIvas.RowHeadersVisible = false;
            this.dgvIvas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvIvas.Size = new Size(300, 257);
            this.dgvIvas.TabIndex = 262;
            this.dgvIvas.CellClick += new DataGridViewCellEventHandler(this.dgvIvas_CellClick);
            this.dgvIvas.DoubleClick += new EventHandler(this.dgvIvas_DoubleClick);
            this.dgvIvas.KeyDown += new KeyEventHandler(this.dgvIvas_KeyDown);
            // 
            // dgvcSeleccionImgIva
            // 
            this.dgvcSeleccionImgIva.HeaderText = "";
            this.dgvcSeleccionImgIva.Name = "dgvcSeleccionImgIva";
            this.dgvcSeleccionImgIva.ReadOnly = true;
            this.dgvcSeleccionImgIva.Width = 50;
            // 
            // dgvcIdIva
            // 
            this.dgvcIdIva.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Padding = new Padding(2);
            this.dgvcIdIva.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcIdIva.HeaderText = "CLAVE";
            this.dgvcIdIva.Name = "dgvcIdIva";
            this.dgvcIdIva.ReadOnly = true;
            this.dgvcIdIva.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcIdIva.Width = 54;
            // 
            // dgvcDescripcionIva
            // 
            this.dgvcDescripcionIva.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDescripcionIva.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDescripcionIva.HeaderText = "IVAS";
            this.dgvcDescripcionIva.Name = "dgvcDescripcionIva";
            this.dgvcDescripcionIva.ReadOnly = true;
            this.dgvcDescripcionIva.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcionIva.Width = 43;
            // 
            // dgvTasaIva
            // 
            this.dgvTasaIva.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvTasaIva.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTasaIva.HeaderText = "TASA";
            this.dgvTasaIva.Name = "dgvTasaIva";
            this.dgvTasaIva.ReadOnly = true;
            this.dgvTasaIva.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvTasaIva.Width = 47;
            // 
            // dgvcTasaSinFormatoIva
            // 
            this.dgvcTasaSinFormatoIva.HeaderText = "tasa sin formato";
            this.dgvcTasaSinFormatoIva.Name = "dgvcTasaSinFormatoIva";
            this.dgvcTasaSinFormatoIva.ReadOnly = true;
            this.dgvcTasaSinFormatoIva.Visible = false;
            // 
            // dgvcSeleccionIntIva
            // 
            this.dgvcSeleccionIntIva.HeaderText = "seleccion UInt32";
            this.dgvcSeleccionIntIva.Name = "dgvcSeleccionIntIva";
            this.dgvcSeleccionIntIva.ReadOnly = true;
            this.dgvcSeleccionIntIva.Resizable = DataGridViewTriState.True;
            this.dgvcSeleccionIntIva.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSeleccionIntIva.Visible = false;
            // 
            // pbMostrarIvas
            // 
            this.pbMostrarIvas.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbMostrarIvas.BackgroundImageLayout = ImageLayout.Center;
            this.pbMostrarIvas.Cursor = Cursors.Hand;
            this.pbMostrarIvas.ErrorImage = null;
            this.pbMostrarIvas.InitialImage = null;
            this.pbMostrarIvas.Location = new Point(292, 50);
            this.pbMostrarIvas.Name = "pbMostrarIvas";
            this.pbMostrarIvas.Size = new Size(32, 32);
            this.pbMostrarIvas.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbMostrarIvas.TabIndex = 261;
            this.pbMostrarIvas.TabStop = false;
            this.pbMostrarIvas.Click += new EventHandler(this.pbMostrarIvas_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(330, 58);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 17);
            this.label6.TabIndex = 260;
            this.label6.Text = "MOSTRAR IVAS";
            // 
            // pbBloquearActualizarCosto
            // 
            this.pbBloquearActualizarCosto.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbBloquearActualizarCosto.BackgroundImageLayout = ImageLayout.Center;
            this.pbBloquearActualizarCosto.Cursor = Cursors.Hand;
            this.pbBloquearActualizarCosto.ErrorImage = null;
            this.pbBloquearActualizarCosto.InitialImage = null;
            this.pbBloquearActualizarCosto.Location = new Point(14, 337);
            this.pbBloquearActualizarCosto.Name = "pbBloquearActualizarCosto";
            this.pbBloquearActualizarCosto.Size = new Size(32, 32);
            this.pbBloquearActualizarCosto.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbBloquearActualizarCosto.TabIndex = 257;
            this.pbBloquearActualizarCosto.TabStop = false;
            this.pbBloquearActualizarCosto.Click += new EventHandler(this.pbBloquearActualizarCosto_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(52, 345);
            this.label4.Name = "label4";
            this.label4.Size = new Size(201, 17);
            this.label4.TabIndex = 256;
            this.label4.Text = "BLOQUEAR ACTUALIZAR COSTO";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 343;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // pbCargarMargenCla2
            // 
            this.pbCargarMargenCla2.BackgroundImage = Properties.Resources.checkvacio32;
            this.pbCargarMargenCla2.BackgroundImageLayout = ImageLayout.Center;
            this.pbCargarMargenCla2.Cursor = Cursors.Hand;
            this.pbCargarMargenCla2.ErrorImage = null;
            this.pbCargarMargenCla2.InitialImage = null;
            this.pbCargarMargenCla2.Location = new Point(292, 88);
            this.pbCargarMargenCla2.Name = "pbCargarMargenCla2";
            this.pbCargarMargenCla2.Size = new Size(32, 32);
            this.pbCargarMargenCla2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbCargarMargenCla2.TabIndex = 1009;
            this.pbCargarMargenCla2.TabStop = false;
            this.pbCargarMargenCla2.Click += new EventHandler(this.pbCargarMargenCla2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(330, 96);
            this.label3.Name = "label3";
            this.label3.Size = new Size(242, 17);
            this.label3.TabIndex = 1008;
            this.label3.Text = "CARGAR MARGEN DE DEPARTAMENTO";
            // 
            // frmAmbienteCompras
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAmbienteCompras";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AMBIENTE COMPRAS";
            this.Shown += new EventHandler(this.frmAmbienteCompras_Shown);
            this.KeyDown += new KeyEventHandler(this.frmAmbienteCompras_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pbRadSiempreInventariar)).EndInit();
            ((ISupportInitialize)(this.pbRadPreguntarInventariar)).EndInit();
            ((ISupportInitialize)(this.pbRadNoInventariar)).EndInit();
            ((ISupportInitialize)(this.pbRadActualizarCostoPrecio)).EndInit();
            ((ISupportInitialize)(this.pbRadActualizarCostos)).EndInit();
            ((ISupportInitialize)(this.pbRadNoActualizar)).EndInit();
            ((ISupportInitialize)(this.dgvIvas)).EndInit();
            ((ISupportInitialize)(this.pbMostrarIvas)).EndInit();
            ((ISupportInitialize)(this.pbBloquearActualizarCosto)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pbCargarMargenCla2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
