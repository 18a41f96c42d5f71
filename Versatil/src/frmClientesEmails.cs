/*
 * Lists one customer's email addresses in a grid and lets the user add, edit, delete them or
 * choose the favourite. The caller sets _IdCliente and _NombreCliente, and on Shown the grid is
 * filled from ClassCteCorLoc's local data. Adding and editing open frmEditarClientesEmails as a
 * dialog and then reload the grid. Deleting and setting the favourite run a cloud check, build one
 * script string and send it through ClassC.LlamarSp. Only if that call succeeds is the grid
 * changed in place and a "CLIENTES" import run through frmLoader. ClassO is created in
 * Inicializar, so these two actions depend on Shown having run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmClientesEmails : Form
    {
        /// <summary>
        /// Used only in SetFavorito, where GridWhithRowsSel on the grid decides whether the cloud
        /// check and the update go ahead.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Both images are loaded once in the constructor. CargarCorreos and SetFavorito assign
        /// these same instances to the favourite cells.
        /// </summary>
        private Image _ImgBlanco;
        private Image _ImgMarca;
        /// <summary>
        /// Scratch value set for each row in CargarCorreos; it holds no state between calls.
        /// </summary>
        private Image _Img;

        /// <summary>
        /// Passed to the edit form, to the local read and to every update script, so it must be set
        /// before the form is shown.
        /// </summary>
        public int _IdCliente { get; set; }
        public string _NombreCliente { get; set; }

        /// <summary>
        /// Stays null until Inicializar runs. BorrarCorreo, SetFavorito and ValidarBorrarCorreo
        /// read IdSucursal, IdTerminal or Permisos from it.
        /// </summary>
        private claseMireDor ClassO;
        private claseClientesa ClassCtes;
        private claseClientesCorreosLocal ClassCteCorLoc;
        private claseAssortedv ClassAv;
        private claseConexion ClassC;

        private IContainer components;

        private DataGridView dgvCorreos;
        private DataGridViewImageColumn dgvcFavorito;
        private DataGridViewTextBoxColumn dgvcCorreo;
        private DataGridViewTextBoxColumn dgvcFavoritoInt;
        private DataGridViewTextBoxColumn dgvcIdCorreo;
        private GroupBox groupBox1;
        private Label lblCliente;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolFavorito;
        private ToolStripMenuItem toolNuevo;
        private ToolStripMenuItem toolModificar;
        private ToolStripMenuItem toolBorrar;
        private ToolStripMenuItem toolSalir;

        /// <summary>
        /// Holds the answer to the most recent question alert. ValidarBorrarCorreo reads it right
        /// after Alerta returns.
        /// </summary>
        public bool _Respuesta { get; set; }


        /// <summary>
        /// All helper objects except ClassO are created here, so the form can be built before the
        /// customer fields are set.
        /// </summary>
        public frmClientesEmails()
        {
            InitializeComponent();
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgMarca = Properties.Resources.check32;
            ClassCtes = new claseClientesa();
            ClassCteCorLoc = new claseClientesCorreosLocal();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape closes the form even while the grid
        /// has focus.
        /// </summary>
        private void frmClientesEmails_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// The data loads on Shown rather than in the constructor, so _IdCliente and _NombreCliente
        /// set by the caller are already in place.
        /// </summary>
        private void frmClientesEmails_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void ToolNuevo_Click(object sender, EventArgs e)
        {
            NuevoCorreo();
        }

        private void ToolModificar_Click(object sender, EventArgs e)
        {
            ModificarCorreo();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarCorreo();
        }

        private void ToolFavorita_Click(object sender, EventArgs e)
        {
            SetFavorito();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DgvCorreos_DoubleClick(object sender, EventArgs e)
        {
            ModificarCorreo();
        }

        private void dgvCorreos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // SuppressKeyPress stops the grid's own Enter and Delete handling, so the key only
                // opens the edit form or starts the delete.
                case Keys.Return:
                    ModificarCorreo();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Delete:
                    BorrarCorreo();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        /// <summary>
        /// ClassO is created again each time the form is shown. It must exist before any delete or
        /// favourite action builds its branch and terminal names.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);

            lblCliente.Text = _NombreCliente;

            CargarCorreos();
        }

        /// <summary>
        /// Rebuilds the grid from the local copy of the customer's addresses. Rows.Clear comes
        /// first so that reloading after an edit never duplicates rows.
        /// </summary>
        private void CargarCorreos()
        {
            DataTable dt;

            // The columns are read by name: clie_id, clie_favorito and clie_correoelectronico. An
            // empty table leaves the grid empty.
            dt = ClassCteCorLoc.LeerCorreosElectronicos(_IdCliente);

            dgvCorreos.Rows.Clear();

            foreach (DataRow row in dt.Rows)
            {
                var idCorreo = Convert.ToInt32(row["clie_id"]);
                var favorito = Convert.ToInt32(row["clie_favorito"]);
                var correo = row["clie_correoelectronico"].ToString();

                _Img = _ImgBlanco;
                // Only a stored value of exactly 1 shows the favourite mark; any other value shows
                // the blank image.
                if (favorito == 1)
                {
                    _Img = _ImgMarca;
                }

                // AllowUserToAddRows is false, so the added row is always the last one. With two
                // rows already present, RowCount becomes 3 and r is 2.
                dgvCorreos.Rows.Add(1);
                int r = dgvCorreos.RowCount - 1;
                dgvCorreos.Rows[r].Cells["dgvcFavorito"].Value = _Img;
                dgvCorreos.Rows[r].Cells["dgvcCorreo"].Value = correo;
                // The hidden columns keep the favourite flag and the address id, which the delete
                // check and the save calls read back from the selected row.
                dgvCorreos.Rows[r].Cells["dgvcFavoritoInt"].Value = favorito;
                dgvCorreos.Rows[r].Cells["dgvcIdCorreo"].Value = idCorreo;
            }
            // Focus goes back to the grid, so Enter and Delete reach dgvCorreos_KeyDown straight
            // away.
            dgvCorreos.Focus();
        }

        private void NuevoCorreo()
        {
            bool bRes = false;

            // The result of the cloud check is stored in claseTemporalv as well as used here. The
            // edit form opens only when the check returns true.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            bRes = claseTemporalv.NubeActualizada;

            if (bRes)
            {
                // No _IdCorreo is set here, unlike in ModificarCorreo; that is the only difference
                // between the two ways the dialog is opened.
                frmEditarClientesEmails f = new frmEditarClientesEmails();
                f._IdCliente = _IdCliente;
                f.ShowDialog();
                // The list is reloaded after the dialog closes, whether or not anything was saved.
                CargarCorreos();
            }
        }

        private void ModificarCorreo()
        {
            bool Perm = false;
            // The cloud is checked only when the grid has rows.
            if (dgvCorreos.RowCount > 0)
            {
                Perm = true;
            }

            if (Perm)
            {
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                Perm = claseTemporalv.NubeActualizada;
            }



            if (Perm)
            {
                // The grid has MultiSelect off and FullRowSelect on, so at most one row is
                // selected, and its hidden id cell picks the address to edit.
                DataGridViewRow row = dgvCorreos.SelectedRows[0];
                var index = row.Index;
                var idcorreo = Convert.ToInt32(dgvCorreos.Rows[index].Cells["dgvcIdCorreo"].Value);

                frmEditarClientesEmails f = new frmEditarClientesEmails();
                // The edit form gets both the address id and the customer id.
                f._IdCorreo = idcorreo;
                f._IdCliente = _IdCliente;
                f.ShowDialog();
                CargarCorreos();
            }
        }

        /// <summary>
        /// ValidarBorrarCorreo returns false without sending anything when any check fails or the
        /// user declines. The row id is read again here from the selected row.
        /// </summary>
        private void BorrarCorreo()
        {
            // Seguridad *******************

            bool bRes = ValidarBorrarCorreo();

            // Borrar *******************
            if (bRes)
            {
                DataGridViewRow row = dgvCorreos.SelectedRows[0];
                var irow = row.Index;
                var idcorreo = Convert.ToInt32(dgvCorreos.Rows[irow].Cells["dgvcIdCorreo"].Value);

                // Both names carry the branch and terminal ids, so branch 2, terminal 5 gives
                // "@cteconses2t5" and "cteemails2t5".
                string cteconses = "@cteconses" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                string cteemails = "cteemails" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

                // The script is built in order: declare the variable, take the next consecutive
                // into it, stamp the customer with it, then delete the address. All of it goes to
                // the cloud in one LlamarSp call.
                string str = ClassC.VariableDeclarar(cteconses, "BIGINT");
                str = str + ClassCtes.SiguienteConsecutivo(cteconses);
                str = str + ClassCtes.UpdateClienteStr(cteconses, _IdCliente);

                str = str + ClassCteCorLoc.DeleteCorreoElectronicoCom(idcorreo);

                // The same bRes carries the LlamarSp result. A failed call leaves the grid and the
                // local data untouched.
                bRes = ClassC.LlamarSp(cteemails, str, "nube");
            }

            // The row leaves the grid only after the cloud call succeeds, then the customer data
            // is synced back.
            if (bRes)
            {
                DataGridViewRow row = dgvCorreos.SelectedRows[0];
                var irow = row.Index;
                // Only the deleted row is removed. The grid is not reloaded, so the other rows
                // keep their order and selection state.
                dgvCorreos.Rows.RemoveAt(irow);

                SincronizarDB("CLIENTES");

                Alerta(TipoAlerta.Correcto, "CORREOS", "CORREO BORRADO");
            }
        }

        /// <summary>
        /// Follows the same sequence as BorrarCorreo, with a selected-row check in place of the
        /// permission and favourite checks. It sends two favourite updates instead of the delete.
        /// </summary>
        private void SetFavorito()
        {
            bool bRes = ClassAb.GridWhithRowsSel(dgvCorreos);

            if (bRes)
            {
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                bRes = claseTemporalv.NubeActualizada;
            }

            if (bRes)
            {
                DataGridViewRow row = dgvCorreos.SelectedRows[0];
                var index = row.Index;
                var idcorreo = Convert.ToInt32(dgvCorreos.Rows[index].Cells["dgvcIdCorreo"].Value);

                string cteconses = "@cteconses" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                // These names are built in the same way as in BorrarCorreo, so both actions use
                // the same variable and call name for a given branch and terminal.
                string cteemails = "cteemails" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

                string str = ClassC.VariableDeclarar(cteconses, "BIGINT");
                str = str + ClassCtes.SiguienteConsecutivo(cteconses);
                str = str + ClassCtes.UpdateClienteStr(cteconses, _IdCliente);

                // The customer's favourite flags are cleared before the chosen address is set to
                // 1. The other order would clear the new favourite too.
                str = str + ClassCteCorLoc.Updatefavorito(_IdCliente);
                str = str + ClassCteCorLoc.Updatefavorito(idcorreo, 1);

                bRes = ClassC.LlamarSp(cteemails, str, "nube");
            }

            // The grid follows the same rule as the cloud: every row is cleared first, then the
            // selected row is marked, so exactly one row ends up with the mark.
            if (bRes)
            {
                DataGridViewRow row = dgvCorreos.SelectedRows[0];
                // The index is taken before the loop, because the loop resets every row, the
                // selected one included.
                int index = row.Index;
                foreach (DataGridViewRow r in dgvCorreos.Rows)
                {
                    r.Cells["dgvcFavorito"].Value = _ImgBlanco;
                    r.Cells["dgvcFavoritoInt"].Value = 0;
                }
                dgvCorreos.Rows[index].Cells["dgvcFavorito"].Value = _ImgMarca;
                dgvCorreos.Rows[index].Cells["dgvcFavoritoInt"].Value = 1;

                SincronizarDB("CLIENTES");

                dgvCorreos.Focus();
            }
        }

        /// <summary>
        /// The checks run in order, and each one runs only if the ones before it passed:
        /// permission, cloud state, a non-empty grid, not the favourite, then the user's
        /// confirmation. A false result means nothing was sent.
        /// </summary>
        private bool ValidarBorrarCorreo()
        {
            // The first gate is the "modificarclientes" entry in ClassO.Permisos. Without it, no
            // later check and no cloud call runs.
            bool bRes = ClassAv.Permisos(ClassO.Permisos, "modificarclientes");

            if (bRes)
            {
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                bRes = claseTemporalv.NubeActualizada;
            }

            if (bRes)
            {
                if (dgvCorreos.RowCount == 0)
                {
                    Alerta(TipoAlerta.Advertencia, "CORREOS", "SELECCIONAR CORREO");
                    bRes = false;
                }
            }

            if (bRes)
            {
                // The favourite can't be deleted while other addresses remain. When it is the only
                // address, it may be deleted.
                if (dgvCorreos.RowCount > 1)
                {
                    DataGridViewRow row = dgvCorreos.SelectedRows[0];
                    int index = row.Index;
                    // Convert.ToBoolean turns the hidden integer into a flag: 1 gives true and 0
                    // gives false. Any nonzero value would also count as the favourite here.
                    bool favorito = Convert.ToBoolean(dgvCorreos.Rows[index].Cells["dgvcFavoritoInt"].Value);
                    if (favorito)
                    {
                        Alerta(TipoAlerta.Advertencia, "CORREOS", "NO PUEDE BORRAR FAVORITO");
                        bRes = false;
                    }
                }
            }

            if (bRes)
            {
                // The answer is read from _Respuesta, which Alerta sets to false before it shows
                // the box.
                Alerta(TipoAlerta.Pregunta, "CORREOS", "DESEA CONTINUAR ?");
                bRes = _Respuesta;
            }

            return bRes;
        }

        void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // The reset keeps an answer left over from an earlier question from counting as a yes
            // to this one.
            _Respuesta = false;
            // The box is disposed when the using block ends, after ShowDialog returns and
            // ownership has been removed.
            using (var f = new frmMessageBox())
            {
                // Owning the box lets it reach this form while it is open. Ownership is removed
                // again before the box is disposed.
                AddOwnedForm(f);
                f._Tipo = tipo;
                f._Titulo = Titulo;
                f._Mensaje = Mensaje;
                f._Ventana = "frmClientesEmails";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
        }

        /// <summary>
        /// Shows frmLoader modally with the "importandonube" job. It returns only when the loader
        /// closes, so callers keep going after the import. Both callers pass "CLIENTES".
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (var f = new frmLoader())
            {
                f._Mensaje = "IMPORTANDO NUBE";
                f._Trabajo = "importandonube";
                f._InfoPorImportar = importando;
                f._MostrarAlerta = true;
                f.ShowDialog();
            }
        }


        #region build
        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from a finalizer.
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
        /// The column Name values set here are the strings that CargarCorreos, BorrarCorreo,
        /// SetFavorito and ValidarBorrarCorreo use to look up cells, so renaming a column breaks
        /// those lookups. The grid is read-only and single-select with full-row selection. The
        /// favourite flag and the id live in hidden columns, and KeyPreview lets the form handle
        /// Escape.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientesEmails));
            this.dgvCorreos = new System.Windows.Forms.DataGridView();
            this.dgvcFavorito = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcCorreo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFavoritoInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCorreo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolFavorito = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorreos)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCorreos
            // 
            this.dgvCorreos.AllowUserToAddRows = false;
            this.dgvCorreos.AllowUserToDeleteRows = false;
            this.dgvCorreos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dgvCorreos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCorreos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCorreos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCorreos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFavorito,
            this.dgvcCorreo,
            this.dgvcFavoritoInt,
            this.dgvcIdCorreo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCorreos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCorreos.Location = new System.Drawing.Point(12, 121);
            this.dgvCorreos.MultiSelect = false;
            this.dgvCorreos.Name = "dgvCorreos";
            this.dgvCorreos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCorreos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCorreos.RowHeadersVisible = false;
            this.dgvCorreos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCorreos.Size = new System.Drawing.Size(760, 328);
            this.dgvCorreos.TabIndex = 1;
            this.dgvCorreos.DoubleClick += new System.EventHandler(this.DgvCorreos_DoubleClick);
            this.dgvCorreos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvCorreos_KeyDown);
            // 
            // dgvcFavorito
            // 
            this.dgvcFavorito.HeaderText = "FAVORITO";
            this.dgvcFavorito.Name = "dgvcFavorito";
            this.dgvcFavorito.ReadOnly = true;
            // 
            // dgvcCorreo
            // 
            this.dgvcCorreo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCorreo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCorreo.HeaderText = "CORREOS";
            this.dgvcCorreo.Name = "dgvcCorreo";
            this.dgvcCorreo.ReadOnly = true;
            this.dgvcCorreo.Width = 95;
            // 
            // dgvcFavoritoInt
            // 
            this.dgvcFavoritoInt.HeaderText = "favorito int";
            this.dgvcFavoritoInt.Name = "dgvcFavoritoInt";
            this.dgvcFavoritoInt.ReadOnly = true;
            this.dgvcFavoritoInt.Visible = false;
            // 
            // dgvcIdCorreo
            // 
            this.dgvcIdCorreo.HeaderText = "id correo";
            this.dgvcIdCorreo.Name = "dgvcIdCorreo";
            this.dgvcIdCorreo.ReadOnly = true;
            this.dgvcIdCorreo.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.lblCliente);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 50);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.Green;
            this.lblCliente.Location = new System.Drawing.Point(9, 14);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(84, 25);
            this.lblCliente.TabIndex = 7;
            this.lblCliente.Text = "CLIENTE";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolFavorito,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(9, 9);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(323, 53);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolNuevo
            // 
            this.toolNuevo.Image = global::Versatil.Properties.Resources.nuevo32;
            this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolNuevo.Name = "toolNuevo";
            this.toolNuevo.Size = new System.Drawing.Size(57, 49);
            this.toolNuevo.Text = "NUEVO";
            this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNuevo.Click += new System.EventHandler(this.ToolNuevo_Click);
            // 
            // toolModificar
            // 
            this.toolModificar.Image = global::Versatil.Properties.Resources.modificar32;
            this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolModificar.Name = "toolModificar";
            this.toolModificar.Size = new System.Drawing.Size(79, 49);
            this.toolModificar.Text = "MODIFICAR";
            this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolModificar.Click += new System.EventHandler(this.ToolModificar_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Size = new System.Drawing.Size(62, 49);
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolFavorito
            // 
            this.toolFavorito.Image = global::Versatil.Properties.Resources.favorito32;
            this.toolFavorito.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFavorito.Name = "toolFavorito";
            this.toolFavorito.Size = new System.Drawing.Size(70, 49);
            this.toolFavorito.Text = "FAVORITO";
            this.toolFavorito.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFavorito.Click += new System.EventHandler(this.ToolFavorita_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.toolSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Size = new System.Drawing.Size(47, 49);
            this.toolSalir.Text = "SALIR";
            this.toolSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalir.Click += new System.EventHandler(this.ToolSalir_Click);
            // 
            // frmClientesEmails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvCorreos);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientesEmails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CORREOS DEL CLIENTE";
            this.Shown += new System.EventHandler(this.frmClientesEmails_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClientesEmails_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorreos)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
