/*
 * Shows the stored price time slots in a grid and lets the user add, edit or delete them through
 * menu items, shortcut keys and grid gestures. CargarHorarios fills the grid from
 * ClassPrexHorLocal when the form is first shown. NuevoHorario and ModificarHorario open
 * frmEditarHorariosDePrecio as a modal dialog. After a new slot the whole grid is reloaded, while
 * after an edit only the edited row is refreshed. BorrarHorario asks for confirmation through
 * ClassAv, which writes the answer into _Respuesta, then deletes through ClassPrexHor, syncs and
 * removes the row.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Lists price time slots in a read-only grid. The hidden dgvcIdHorario column holds each row's
    /// slot id, which edit and delete read back.
    /// </summary>
    public class frmHorariosDePrecio : Form
    {
        /// <summary>
        /// Used only for the two guard checks: whether the loaded table has rows and whether the
        /// grid has a selected row.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Shown in a day cell when the slot does not apply on that day. It is loaded once in the
        /// constructor.
        /// </summary>
        private System.Drawing.Image _ImgBlanco;
        /// <summary>
        /// Shown in a day cell when the slot applies on that day.
        /// </summary>
        private System.Drawing.Image _ImgMarca;
        /// <summary>
        /// Shared scratch fields. Both CargarHorarios and ModificarHorario overwrite them before
        /// each row they fill.
        /// </summary>
        private System.Drawing.Image _ImgDom;
        private System.Drawing.Image _ImgLun;
        private System.Drawing.Image _ImgMar;
        private System.Drawing.Image _ImgMie;
        private System.Drawing.Image _ImgJue;
        private System.Drawing.Image _ImgVie;
        private System.Drawing.Image _ImgSab;
        /// <summary>
        /// Used only when deleting, both for the next consecutive and for the delete call itself.
        /// </summary>
        private ZalviVan.clasePreciosPorHorario ClassPrexHor;
        /// <summary>
        /// Reads the full slot list. After an edit it is replaced by an instance built from the
        /// edited slot's id, so from then on it holds that slot.
        /// </summary>
        private ZalviVan.clasePreciosPorHorarioLocal ClassPrexHorLocal;

        /// <summary>
        /// Shows every notice and question on this form and runs the sync after a delete.
        /// </summary>
        private claseAssortedv ClassAv;
        /// <summary>
        /// Public so the question dialog, which receives this form, can write the answer. Only
        /// BorrarHorario reads it.
        /// </summary>
        public bool _Respuesta { get; set; }

        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolNuevo;
        private System.Windows.Forms.ToolStripMenuItem toolModificar;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvHorarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFin;
        private System.Windows.Forms.DataGridViewImageColumn dgvcDomingo;
        private System.Windows.Forms.DataGridViewImageColumn dgvcLunes;
        private System.Windows.Forms.DataGridViewImageColumn dgvcMartes;
        private System.Windows.Forms.DataGridViewImageColumn dgvcMiercoles;
        private System.Windows.Forms.DataGridViewImageColumn dgvcJueves;
        private System.Windows.Forms.DataGridViewImageColumn dgvcViernes;
        private System.Windows.Forms.DataGridViewImageColumn dgvcSabado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdHorario;

        public frmHorariosDePrecio()
        {
            // The controls must exist before anything else runs. The images must be loaded before
            // Shown triggers the first load, which assigns them to cells.
            InitializeComponent();
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgMarca = Properties.Resources.check32;
            ClassPrexHor = new clasePreciosPorHorario();
            ClassPrexHorLocal = new clasePreciosPorHorarioLocal();
            ClassAv = new claseAssortedv();
        }

        private void frmHorariosDePrecio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview is on, so Escape reaches the form even while the grid has focus.
                case Keys.Escape: Close(); break;
            }
        }

        /// <summary>
        /// Shown fires only the first time the form is displayed, so the grid loads once the form
        /// is visible and not in the constructor.
        /// </summary>
        private void frmHorariosDePrecio_Shown(object sender, EventArgs e) { CargarHorarios(); }

        /// <summary>
        /// The menu items carry F1, F2 and F3 as shortcut keys, so those keys reach these handlers
        /// too. Double-clicking the grid works the same as F2.
        /// </summary>
        private void toolNuevo_Click(object sender, EventArgs e) { NuevoHorario(); }

        private void toolModificar_Click(object sender, EventArgs e) { ModificarHorario(); }

        private void toolBorrar_Click(object sender, EventArgs e) { BorrarHorario(); }

        private void dgvHorarios_DoubleClick(object sender, EventArgs e) { ModificarHorario(); }

        private void dgvHorarios_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter and Delete are handled here. All other keys keep their normal grid
            // behaviour.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key stops the grid moving to the next row on Enter.
                    // SelectedRows then still points at the row the user pressed Enter on.
                    e.SuppressKeyPress = true;
                    ModificarHorario();
                    break;
                case Keys.Delete:
                    // Delete is routed through BorrarHorario's checks and confirmation instead of
                    // any built-in grid handling.
                    e.SuppressKeyPress = true;
                    BorrarHorario();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds every grid row from the table returned by LeerHorarios, one grid row per data
        /// row and in table order.
        /// </summary>
        private void CargarHorarios()
        {
            // Cleared first so a reload after adding does not duplicate rows. If the table has no
            // rows, the grid stays empty.
            dgvHorarios.Rows.Clear();

            // The table must contain the horp_id, horp_nombre, horp_inicio, horp_fin and seven
            // day-flag columns read below.
            var t = ClassPrexHorLocal.LeerHorarios();
            var ft = ClassAb.DatatableWhithRows(t);
            if (ft == false) return;

            foreach (System.Data.DataRow r in t.Rows)
            {
                // A DBNull in this column or any converted column below makes Convert throw, which
                // stops the load with only the earlier rows filled.
                int hid = Convert.ToInt32(r["horp_id"]);
                string nom = r["horp_nombre"].ToString();
                // Only the time of day is shown, for example 2000-01-01 14:30 becomes "14:30:00".
                // Any date part is dropped.
                string ini = Convert.ToDateTime(r["horp_inicio"]).ToString("HH:mm:ss");
                string fin = Convert.ToDateTime(r["horp_fin"]).ToString("HH:mm:ss");
                // Each day flag becomes a bool, and that bool picks one of the two images below.
                bool dom = Convert.ToBoolean(r["horp_domingo"]);
                bool lun = Convert.ToBoolean(r["horp_lunes"]);
                bool mar = Convert.ToBoolean(r["horp_martes"]);
                bool mie = Convert.ToBoolean(r["horp_miercoles"]);
                bool jue = Convert.ToBoolean(r["horp_jueves"]);
                bool vie = Convert.ToBoolean(r["horp_viernes"]);
                bool sab = Convert.ToBoolean(r["horp_sabado"]);

                // These fields only hold one of two shared images. They are overwritten for every
                // row, so each cell points at _ImgMarca or _ImgBlanco.
                _ImgDom = dom ? _ImgMarca : _ImgBlanco;
                _ImgLun = lun ? _ImgMarca : _ImgBlanco;
                _ImgMar = mar ? _ImgMarca : _ImgBlanco;
                _ImgMie = mie ? _ImgMarca : _ImgBlanco;
                _ImgJue = jue ? _ImgMarca : _ImgBlanco;
                _ImgVie = vie ? _ImgMarca : _ImgBlanco;
                _ImgSab = sab ? _ImgMarca : _ImgBlanco;

                // AllowUserToAddRows is false, so there is no placeholder new row. RowCount - 1 is
                // therefore the row just added.
                dgvHorarios.Rows.Add(1);
                int ri = dgvHorarios.RowCount - 1;
                dgvHorarios.Rows[ri].Cells["dgvcNombre"].Value = nom;
                dgvHorarios.Rows[ri].Cells["dgvcInicio"].Value = ini;
                dgvHorarios.Rows[ri].Cells["dgvcFin"].Value = fin;
                dgvHorarios.Rows[ri].Cells["dgvcDomingo"].Value = _ImgDom;
                dgvHorarios.Rows[ri].Cells["dgvcLunes"].Value = _ImgLun;
                dgvHorarios.Rows[ri].Cells["dgvcMartes"].Value = _ImgMar;
                dgvHorarios.Rows[ri].Cells["dgvcMiercoles"].Value = _ImgMie;
                dgvHorarios.Rows[ri].Cells["dgvcJueves"].Value = _ImgJue;
                dgvHorarios.Rows[ri].Cells["dgvcViernes"].Value = _ImgVie;
                dgvHorarios.Rows[ri].Cells["dgvcSabado"].Value = _ImgSab;
                // The id lives in a hidden column. Edit and delete read it back to identify the
                // slot.
                dgvHorarios.Rows[ri].Cells["dgvcIdHorario"].Value = hid;
            }
        }

        private void NuevoHorario()
        {
            // No _IdHorario is set, so the dialog opens for a new slot. The using block disposes
            // it once ShowDialog returns.
            using (var f = new frmEditarHorariosDePrecio()) { f.ShowDialog(); }

            // A full reload is needed because the new slot's id and position are not known here.
            CargarHorarios();
        }

        /// <summary>
        /// Edits the selected slot in the dialog, then rereads it by id and rewrites that one grid
        /// row in place.
        /// </summary>
        private void ModificarHorario()
        {
            // With MultiSelect off and FullRowSelect on, at most one row is selected.
            // SelectedRows[0] is then that row.
            bool ft = ClassAb.GridWhithRowsSel(dgvHorarios, 0);
            if (ft == false) return;

            // The row index is captured before the dialog, because the same row is rewritten after
            // the dialog closes.
            int fr = dgvHorarios.SelectedRows[0].Index;
            int idh = Convert.ToInt32(dgvHorarios.Rows[fr].Cells["dgvcIdHorario"].Value);

            // Ids of 1 or below are refused, so the base slot can never be opened for editing.
            ft = idh > 1;
            if (ft == false)
            {
                ClassAv.Alerta(TipoAlerta.AVISO, "HORARIOS", "NO PUEDE MODIFICAR HORARIO BASE");
                return;
            }

            // _IdHorario is set before ShowDialog so the dialog opens the existing slot with that
            // id.
            using (var f = new frmEditarHorariosDePrecio()) { f._IdHorario = idh; f.ShowDialog(); }

            // The slot is reloaded by id after the dialog closes, whether or not it saved. Only
            // this row is rewritten, so the grid shows the stored values without a full reload and
            // the selection stays put.
            ClassPrexHorLocal = new clasePreciosPorHorarioLocal(idh);

            string nom = ClassPrexHorLocal.Nombre;
            // Uses the same HH:mm:ss format as CargarHorarios, so a refreshed row looks like a
            // freshly loaded one.
            string ini = Convert.ToDateTime(ClassPrexHorLocal.Inicio).ToString("HH:mm:ss");
            string fin = Convert.ToDateTime(ClassPrexHorLocal.Fin).ToString("HH:mm:ss");

            // The day images are chosen the same way as in CargarHorarios, using the reread flags.
            _ImgDom = ClassPrexHorLocal.Domingo ? _ImgMarca : _ImgBlanco;
            _ImgLun = ClassPrexHorLocal.Lunes ? _ImgMarca : _ImgBlanco;
            _ImgMar = ClassPrexHorLocal.Martes ? _ImgMarca : _ImgBlanco;
            _ImgMie = ClassPrexHorLocal.Miercoles ? _ImgMarca : _ImgBlanco;
            _ImgJue = ClassPrexHorLocal.Jueves ? _ImgMarca : _ImgBlanco;
            _ImgVie = ClassPrexHorLocal.Viernes ? _ImgMarca : _ImgBlanco;
            _ImgSab = ClassPrexHorLocal.Sabado ? _ImgMarca : _ImgBlanco;

            // The dialog was modal, so the grid could not change meanwhile and fr still names the
            // row that was edited.
            dgvHorarios.Rows[fr].Cells["dgvcNombre"].Value = nom;
            dgvHorarios.Rows[fr].Cells["dgvcInicio"].Value = ini;
            dgvHorarios.Rows[fr].Cells["dgvcFin"].Value = fin;
            dgvHorarios.Rows[fr].Cells["dgvcDomingo"].Value = _ImgDom;
            dgvHorarios.Rows[fr].Cells["dgvcLunes"].Value = _ImgLun;
            dgvHorarios.Rows[fr].Cells["dgvcMartes"].Value = _ImgMar;
            dgvHorarios.Rows[fr].Cells["dgvcMiercoles"].Value = _ImgMie;
            dgvHorarios.Rows[fr].Cells["dgvcJueves"].Value = _ImgJue;
            dgvHorarios.Rows[fr].Cells["dgvcViernes"].Value = _ImgVie;
            dgvHorarios.Rows[fr].Cells["dgvcSabado"].Value = _ImgSab;
            dgvHorarios.Rows[fr].Cells["dgvcIdHorario"].Value = idh;
        }

        /// <summary>
        /// Deletes the selected slot after a confirmation, then syncs and removes its row. Each
        /// refusal or failure shows a notice and leaves the grid untouched.
        /// </summary>
        private void BorrarHorario()
        {
            // With no selected row there is nothing to delete, so a notice is shown instead.
            bool ft = ClassAb.GridWhithRowsSel(dgvHorarios, 0);
            if (ft == false)
            {
                ClassAv.Alerta(TipoAlerta.AVISO, "HORARIOS", "NO HAY HORARIOS");
                return;
            }

            int fr = dgvHorarios.SelectedRows[0].Index;
            // The id comes from the hidden column, as in ModificarHorario.
            int hid = Convert.ToInt32(dgvHorarios.Rows[fr].Cells["dgvcIdHorario"].Value);

            // Only id 1 is refused here. Any other id, including 0, goes on to the confirmation
            // question.
            if (hid == 1)
            {
                ClassAv.Alerta(TipoAlerta.AVISO, "HORARIOS", "NO PUEDE BORRAR HORARIO BASE");
                return;
            }

            // Reset before asking, because the question dialog gets this form and sets _Respuesta.
            // A true left over from an earlier confirmation would otherwise delete without asking.
            _Respuesta = false;
            // Passing this form lets the question dialog set _Respuesta. The next line reads the
            // answer only after the dialog has returned.
            ClassAv.Alerta(TipoAlerta.PREGUNTA, "HORARIOS", "DESEA CONTINUAR ?", this);
            ft = _Respuesta; if (ft == false) return;

            // The consecutive is fetched before the delete and passed along with it. If the delete
            // fails, it has still been requested.
            long cons = ClassPrexHor.SiguienteConsecutivo();

            // A false result means nothing was deleted. The notice is shown and the grid row stays
            // in place.
            ft = ClassPrexHor.DeleteHorario(hid, cons);
            if (ft == false)
            {
                ClassAv.Alerta(TipoAlerta.AVISO, "HORARIOS", "HORARIO NO BORRADO");
                return;
            }

            // The cloud sync runs only after a successful delete. The row is removed after that,
            // so the grid never drops a slot that is still stored.
            ClassAv.SincronizarDB("importandonube", "HORARIOS DE PRECIO");

            // fr was captured before the dialogs. With MultiSelect off it is the single row whose
            // id was deleted.
            dgvHorarios.Rows.RemoveAt(fr);
            // The success notice comes last, after the row is already gone from the grid.
            ClassAv.Alerta(TipoAlerta.CORRECTO, "HORARIOS", "HORARIO BORRADO");
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not when the call comes from
            // finalization.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The settings the other methods depend on are
        /// set here: rows are read-only, only one full row can be selected, users cannot add or
        /// delete rows, the id column is hidden, F1 to F3 are menu shortcuts and KeyPreview is on.
        /// </summary>
        private void InitializeComponent()
        {
            var dgvsCenter = new System.Windows.Forms.DataGridViewCellStyle();
            var dgvsLeft = new System.Windows.Forms.DataGridViewCellStyle();
            var dgvsColumn1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dgvsColumn2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dgvsColumn3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dgvsColumn4 = new System.Windows.Forms.DataGridViewCellStyle();
            var dgvsColumn5 = new System.Windows.Forms.DataGridViewCellStyle();
            var Resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHorariosDePrecio));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
            toolModificar = new System.Windows.Forms.ToolStripMenuItem();
            toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            groupBox2 = new System.Windows.Forms.GroupBox();
            dgvHorarios = new System.Windows.Forms.DataGridView();
            dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvcDomingo = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcLunes = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcMartes = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcMiercoles = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcJueves = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcViernes = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcSabado = new System.Windows.Forms.DataGridViewImageColumn();
            dgvcIdHorario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            menuStrip1.SuspendLayout();
            groupBox2.SuspendLayout();
            System.ComponentModel.ISupportInitialize _dgvHorariosSI; _dgvHorariosSI = ((System.ComponentModel.ISupportInitialize)(dgvHorarios));
            _dgvHorariosSI.BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.Transparent;
            menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25f);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolNuevo,
            toolModificar,
            toolBorrar});
            menuStrip1.Location = new System.Drawing.Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(372, 53);
            menuStrip1.TabIndex = 45;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolNuevo
            // 
            toolNuevo.Image = Properties.Resources.nuevo32;
            toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolNuevo.Name = "toolNuevo";
            toolNuevo.ShortcutKeys = System.Windows.Forms.Keys.F1;
            toolNuevo.Size = new System.Drawing.Size(72, 49);
            toolNuevo.Text = "F1 NUEVO";
            toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolNuevo.Click += new System.EventHandler(toolNuevo_Click);
            // 
            // toolModificar
            // 
            toolModificar.Image = Properties.Resources.modificar32;
            toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolModificar.Name = "toolModificar";
            toolModificar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            toolModificar.Size = new System.Drawing.Size(94, 49);
            toolModificar.Text = "F2 MODIFICAR";
            toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolModificar.Click += new System.EventHandler(toolModificar_Click);
            // 
            // toolBorrar
            // 
            toolBorrar.Image = Properties.Resources.borrar32;
            toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolBorrar.Name = "toolBorrar";
            toolBorrar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            toolBorrar.Size = new System.Drawing.Size(78, 49);
            toolBorrar.Text = "F3 BORRAR";
            toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBorrar.Click += new System.EventHandler(toolBorrar_Click);
            // 
            // groupBox2
            // 
            groupBox2.Anchor =  System.Windows.Forms.AnchorStyles.Top |  System.Windows.Forms.AnchorStyles.Bottom |  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            groupBox2.Controls.Add(dgvHorarios);
            groupBox2.Location = new System.Drawing.Point(12, 65);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(760, 384);
            groupBox2.TabIndex = 46;
            groupBox2.TabStop = false;
            // 
            // dgvHorarios
            // 
            dgvHorarios.AllowUserToAddRows = false;
            dgvHorarios.AllowUserToDeleteRows = false;
            dgvHorarios.Anchor =  System.Windows.Forms.AnchorStyles.Top |  System.Windows.Forms.AnchorStyles.Bottom |  System.Windows.Forms.AnchorStyles.Left |  System.Windows.Forms.AnchorStyles.Right;
            dgvHorarios.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvsCenter.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvsCenter.BackColor = System.Drawing.SystemColors.Control;
            dgvsCenter.Font = new System.Drawing.Font("Segoe UI", 9.75f);
            dgvsCenter.ForeColor = System.Drawing.SystemColors.WindowText;
            dgvsCenter.Padding = new System.Windows.Forms.Padding(2);
            dgvsCenter.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvsCenter.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvsCenter.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvHorarios.ColumnHeadersDefaultCellStyle = dgvsCenter;
            dgvHorarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvHorarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dgvcNombre,
            dgvcInicio,
            dgvcFin,
            dgvcDomingo,
            dgvcLunes,
            dgvcMartes,
            dgvcMiercoles,
            dgvcJueves,
            dgvcViernes,
            dgvcSabado,
            dgvcIdHorario});
            dgvsLeft.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvsLeft.BackColor = System.Drawing.SystemColors.Window;
            dgvsLeft.Font = new System.Drawing.Font("Segoe UI", 14.25f);
            dgvsLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            dgvsLeft.Padding = new System.Windows.Forms.Padding(2);
            dgvsLeft.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvsLeft.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvsLeft.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvHorarios.DefaultCellStyle = dgvsLeft;
            dgvHorarios.Location = new System.Drawing.Point(6, 19);
            dgvHorarios.MultiSelect = false;
            dgvHorarios.Name = "dgvHorarios";
            dgvHorarios.ReadOnly = true;
            dgvsColumn1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvsColumn1.BackColor = System.Drawing.SystemColors.Control;
            dgvsColumn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            dgvsColumn1.ForeColor = System.Drawing.SystemColors.WindowText;
            dgvsColumn1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvsColumn1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvsColumn1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvHorarios.RowHeadersDefaultCellStyle = dgvsColumn1;
            dgvHorarios.RowHeadersVisible = false;
            dgvHorarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvHorarios.Size = new System.Drawing.Size(748, 359);
            dgvHorarios.TabIndex = 5;
            dgvHorarios.TabStop = false;
            dgvHorarios.DoubleClick += new System.EventHandler(dgvHorarios_DoubleClick);
            dgvHorarios.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvHorarios_KeyDown);
            // 
            // dgvcNombre
            // 
            dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dgvsColumn2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcNombre.DefaultCellStyle = dgvsColumn2;
            dgvcNombre.HeaderText = "NOMBRE";
            dgvcNombre.Name = "dgvcNombre";
            dgvcNombre.ReadOnly = true;
            dgvcNombre.Width = 91;
            // 
            // dgvcInicio
            // 
            dgvcInicio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dgvsColumn3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcInicio.DefaultCellStyle = dgvsColumn3;
            dgvcInicio.HeaderText = "INICIO";
            dgvcInicio.Name = "dgvcInicio";
            dgvcInicio.ReadOnly = true;
            dgvcInicio.Width = 74;
            // 
            // dgvcFin
            // 
            dgvcFin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dgvsColumn4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvcFin.DefaultCellStyle = dgvsColumn4;
            dgvcFin.HeaderText = "FIN";
            dgvcFin.Name = "dgvcFin";
            dgvcFin.ReadOnly = true;
            dgvcFin.Width = 56;
            // 
            // dgvcDomingo
            // 
            dgvcDomingo.HeaderText = "DOM";
            dgvcDomingo.Name = "dgvcDomingo";
            dgvcDomingo.ReadOnly = true;
            dgvcDomingo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcDomingo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcDomingo.Width = 50;
            // 
            // dgvcLunes
            // 
            dgvcLunes.HeaderText = "LUN";
            dgvcLunes.Name = "dgvcLunes";
            dgvcLunes.ReadOnly = true;
            dgvcLunes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcLunes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcLunes.Width = 50;
            // 
            // dgvcMartes
            // 
            dgvcMartes.HeaderText = "MAR";
            dgvcMartes.Name = "dgvcMartes";
            dgvcMartes.ReadOnly = true;
            dgvcMartes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcMartes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcMartes.Width = 50;
            // 
            // dgvcMiercoles
            // 
            dgvcMiercoles.HeaderText = "MIE";
            dgvcMiercoles.Name = "dgvcMiercoles";
            dgvcMiercoles.ReadOnly = true;
            dgvcMiercoles.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcMiercoles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcMiercoles.Width = 50;
            // 
            // dgvcJueves
            // 
            dgvcJueves.HeaderText = "JUE";
            dgvcJueves.Name = "dgvcJueves";
            dgvcJueves.ReadOnly = true;
            dgvcJueves.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcJueves.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcJueves.Width = 50;
            // 
            // dgvcViernes
            // 
            dgvcViernes.HeaderText = "VIE";
            dgvcViernes.Name = "dgvcViernes";
            dgvcViernes.ReadOnly = true;
            dgvcViernes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcViernes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcViernes.Width = 50;
            // 
            // dgvcSabado
            // 
            dgvcSabado.HeaderText = "SAB";
            dgvcSabado.Name = "dgvcSabado";
            dgvcSabado.ReadOnly = true;
            dgvcSabado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgvcSabado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dgvcSabado.Width = 50;
            // 
            // dgvcIdHorario
            // 
            dgvsColumn5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvsColumn5.Font = new System.Drawing.Font("Comic Sans MS", 14.25f);
            dgvcIdHorario.DefaultCellStyle = dgvsColumn5;
            dgvcIdHorario.HeaderText = "id horario";
            dgvcIdHorario.Name = "dgvcIdHorario";
            dgvcIdHorario.ReadOnly = true;
            dgvcIdHorario.Visible = false;
            dgvcIdHorario.Width = 150;
            // 
            // frmHorariosDePrecio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 461);
            Controls.Add(groupBox2);
            Controls.Add(menuStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)Resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmHorariosDePrecio";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "HORARIOS DE PRECIO";
            Shown += new System.EventHandler(frmHorariosDePrecio_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmHorariosDePrecio_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox2.ResumeLayout(false);
            _dgvHorariosSI.EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
