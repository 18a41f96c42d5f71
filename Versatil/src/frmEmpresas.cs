/*
 * Lists companies in a grid and lets the user search, create, edit and delete them. Every list or
 * search goes through the local company object and ends in LlenarGrid, which clears the grid and
 * refills it with each row's name and its id in a hidden column. Creating or editing opens
 * frmEditarEmpresas as a modal dialog. Editing and deleting act on the single selected row and
 * read the id from that hidden column. Each of these actions first checks its connections, and
 * deletion also waits for a yes from a prompt before calling the cloud company object and syncing.
 * On Shown, Inicializar sets the connection parameters and loads the full list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil;

public class frmEmpresas : Form
{
    public frmEmpresas()
    {
        // These are created before InitializeComponent, so they exist before any control event can
        // fire. ClassAb is set by its field initializer instead.
        ClassEmpre = new ZalviVan.claseEmpresas();
        ClassEmpreLoc = new ZalviVan.claseEmpresasLocal();
        ClassAv = new claseAssortedv();
        ClassC = new ZalviVan.claseConexion();
        InitializeComponent();
    }

    ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
    private ZalviVan.claseEmpresas ClassEmpre;
    /// <summary>
    /// This object is replaced in ModificarEmpresa after each edit, so later list and search calls
    /// go through the instance built for the last edited id.
    /// </summary>
    private ZalviVan.claseEmpresasLocal ClassEmpreLoc;
    private claseAssortedv ClassAv;
    private ZalviVan.claseConexion ClassC;
    private IContainer components;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem toolNuevo;
    private ToolStripMenuItem toolModificar;
    private ToolStripMenuItem toolBorrar;
    private GroupBox groupBox2;
    private DataGridView dgvEmpresas;
    private Label label5;
    private TextBox txtBuscar;
    private PictureBox pbTodaCoincidencia;
    private DataGridViewTextBoxColumn dgvcNombre;
    private DataGridViewTextBoxColumn dgvcIdEmpresa;
    private ToolStripMenuItem toolLista;
    private ToolStripMenuItem toolSalir;
    /// <summary>
    /// Public and reset to false by BorrarEmpresa just before the prompt, which is given this form.
    /// Deletion reads it only after the prompt returns.
    /// </summary>
    public bool _Respuesta { get; set; }

    private void FrmEmpresas_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is true, so Escape closes the form even while the search box or grid has
        // focus.
        switch (e.KeyCode)
        {
            case Keys.Escape:
                Close();
                break;
        }
    }

    private void FrmEmpresas_Shown(object sender, EventArgs e)
    {
        // Runs on Shown, so the cloud and local connection setup happens after the window is
        // visible.
        Inicializar();
    }

    private void toolNuevo_Click(object sender, EventArgs e)
    {
        NuevaEmpresa();
    }

    private void toolModificar_Click(object sender, EventArgs e)
    {
        ModificarEmpresa();
    }

    private void toolBorrar_Click(object sender, EventArgs e)
    {
        BorrarEmpresa();
    }

    private void ToolLista_Click(object sender, EventArgs e)
    {
        CargarEmpresas();
    }

    private void ToolSalir_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void txtBuscar_TextChanged(object sender, EventArgs e)
    {
        try
        {
            dgvEmpresas.Rows.Clear();
            // Every edit clears the grid first, so a box trimmed to 0 or 1 characters leaves it
            // empty. The search only runs from 2 characters up, and any exception is ignored so
            // typing never raises an error.
            if (txtBuscar.Text.Trim().Length > 1) BuscarEmpresas(txtBuscar.Text.Trim());
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The grid has TabStop false, so the Down arrow here is the keyboard way into the results.
    /// </summary>
    private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                // Ctrl+Enter runs the full-match search. Enter in an empty box opens a new
                // company, and otherwise edits the selected row.
                if (e.Control)
                    BuscarTodasLasCoincidencias();
                else if (txtBuscar.Text.Trim().Length == 0)
                    NuevaEmpresa();
                else
                    ModificarEmpresa();

                break;
            case Keys.Down:
                // Focus moves only when there are results, so the cursor never lands in an empty
                // grid.
                if (dgvEmpresas.RowCount > 0) dgvEmpresas.Focus();

                break;
        }
    }

    private void pbTodaCoincidencia_Click(object sender, EventArgs e)
    {
        BuscarTodasLasCoincidencias();
    }

    private void DgvEmpresas_DoubleClick(object sender, EventArgs e)
    {
        ModificarEmpresa();
    }

    /// <summary>
    /// Works with txtBuscar_KeyDown, so arrows move between the box and the grid without the mouse.
    /// </summary>
    private void DgvEmpresas_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Return:
                ModificarEmpresa();
                // Without this, Enter also moves the grid selection down one row after the edit
                // dialog closes.
                e.SuppressKeyPress = true;
                break;
            case Keys.Up:
                // Up on the first row or Down on the last row sends focus back to the search box
                // instead of stopping at the edge.
                if (dgvEmpresas.SelectedRows.Count > 0 && dgvEmpresas.SelectedRows[0].Index == 0) txtBuscar.Focus();

                break;
            case Keys.Down:
                if (dgvEmpresas.SelectedRows.Count > 0 && dgvEmpresas.SelectedRows[0].Index == dgvEmpresas.RowCount - 1) txtBuscar.Focus();

                break;
        }
    }

    /// <summary>
    /// Both connection parameter calls run before the first load, and the same ClassC instance is
    /// used later by the connection checks.
    /// </summary>
    private void Inicializar()
    {
        // Resets the shared temporary selection state before the list loads.
        claseTemporalv.IdMarca = 0;
        claseTemporalv.Seleccionado = false;
        ClassC.SetParametrosJalmeniaLocalRadix();
        ClassC.SetParametrosJalmeniaNube();
        CargarEmpresas();
    }

    /// <summary>
    /// Used on first show, by the LISTA item and after creating a company. It ignores any text left
    /// in the search box.
    /// </summary>
    private void CargarEmpresas()
    {
        var dtEmpresas = ClassEmpreLoc.ListaEmpresas();
        LlenarGrid(dtEmpresas);
        txtBuscar.Focus();
    }

    private void BuscarEmpresas(string Letra)
    {
        // Runs on each edit with 2 or more trimmed characters. For example, typing "ab" runs it
        // with "ab", and "a" only clears the grid.
        var dtEmpresas = ClassEmpreLoc.BuscarEmpresas(Letra, true, 0, 5);
        LlenarGrid(dtEmpresas);
    }

    private void BuscarTodasLasCoincidencias()
    {
        // Ctrl+Enter or the picture click with an empty box does nothing.
        if (!(txtBuscar.Text.Trim().Length > 0)) return;

        Cursor = Cursors.WaitCursor;
        // Same call as the incremental search, with different remaining arguments. It runs only
        // when asked for, so the wait cursor covers what may be a slower query.
        var dtEmpresas = ClassEmpreLoc.BuscarEmpresas(txtBuscar.Text.Trim(), false, 0, 0);
        LlenarGrid(dtEmpresas);
        Cursor = Cursors.Default;
    }

    private void LlenarGrid(DataTable dtEmpresas)
    {
        dgvEmpresas.Rows.Clear();
        // When the helper reports no rows, the grid is left empty from the Clear above.
        if (!ClassAb.DatatableWhithRows(dtEmpresas)) return;

        foreach (DataRow row in dtEmpresas.Rows)
        {
            // Expects the columns emp_id and emp_nombre. The id goes to the hidden column, where
            // edit and delete later read it.
            var cveEmpresa = Convert.ToInt32(row["emp_id"]);
            var nomEmpresa = row["emp_nombre"].ToString();
            dgvEmpresas.Rows.Add(1);
            // AllowUserToAddRows is false, so there is no placeholder row and RowCount - 1 is
            // always the row just added.
            var r = dgvEmpresas.RowCount - 1;
            dgvEmpresas.Rows[r].Cells["dgvcNombre"].Value = nomEmpresa;
            dgvEmpresas.Rows[r].Cells["dgvcIdEmpresa"].Value = cveEmpresa;
        }
    }

    private void NuevaEmpresa()
    {
        // Creating a company needs both the cloud and the local connection, while editing and
        // deleting check only the cloud.
        if (!ClassC.ValidConnectionMaster("origonubedb", "NUBE JALMENIA", true)) return;

        if (!ClassC.ValidConnectionSql("origolocaldb", "LOCAL JALMENIA", true)) return;

        // No IdEmpresa is set here, unlike in ModificarEmpresa. The list is then reloaded whether
        // or not the dialog saved anything.
        using (var frm = new frmEditarEmpresas()) frm.ShowDialog();

        CargarEmpresas();
    }

    private void ModificarEmpresa()
    {
        // Returns when the grid has no selected row, so SelectedRows[0] below is safe to index.
        if (!ClassAb.GridWhithRowsSel(dgvEmpresas, 0)) return;

        if (!ClassC.ValidConnectionMaster("origonubedb", "NUBE JALMENIA", true)) return;

        // MultiSelect is false, so SelectedRows[0] is the only selected row.
        var Row = dgvEmpresas.SelectedRows[0].Index;
        // The id comes from the hidden column filled by LlenarGrid, not from the visible name.
        var cveEmpresa = Convert.ToInt32(dgvEmpresas.Rows[Row].Cells["dgvcIdEmpresa"].Value);
        var nomEmpresa = dgvEmpresas.Rows[Row].Cells["dgvcNombre"].Value.ToString();

        using (var frm = new frmEditarEmpresas
               {
                   IdEmpresa = cveEmpresa,
                   NombreEmpresa = nomEmpresa
               })
        {
            frm.ShowDialog();
        }

        // Replaces the field with an instance built for this id, and later list and search calls
        // go through it. The name is reread after the dialog, so the row shows what was saved, or
        // the old name if nothing changed.
        ClassEmpreLoc = new ZalviVan.claseEmpresasLocal(cveEmpresa);
        dgvEmpresas.Rows[Row].Cells["dgvcNombre"].Value = ClassEmpreLoc._Nombre;
        txtBuscar.Focus();
    }

    private void BorrarEmpresa()
    {
        // Same guards and order as ModificarEmpresa: first a selected row, then the cloud
        // connection.
        if (!ClassAb.GridWhithRowsSel(dgvEmpresas, 0)) return;

        if (!ClassC.ValidConnectionMaster("origonubedb", "NUBE JALMENIA", true)) return;

        // Reset before asking, so an earlier answer cannot carry over. Deletion goes ahead only if
        // the flag is true once the prompt returns.
        _Respuesta = false;
        ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "EMPRESAS", "DESEA CONTINUAR ?", this);

        if (!_Respuesta) return;

        // The index is read after the modal prompt closes. Selection can't change while the prompt
        // is open.
        var Row = dgvEmpresas.SelectedRows[0].Index;
        var cveEmpresa = Convert.ToInt32(dgvEmpresas.Rows[Row].Cells["dgvcIdEmpresa"].Value);
        // The value from SiguienteConsecutivo is fetched right before the delete and passed as its
        // first argument.
        var rowsAffected = ClassEmpre.SiguienteConsecutivo();
        ClassEmpre.DeleteEmpresa(rowsAffected, cveEmpresa);
        // The grid row is removed only after DeleteEmpresa returns without throwing, and the cloud
        // sync runs after that.
        dgvEmpresas.Rows.RemoveAt(Row);
        ClassAv.SincronizarDB("importandonube", "EMPRESAS");
        ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "EMPRESAS", "EMPRESA BORRADA");
        txtBuscar.Focus();
    }

    /// <summary>
    /// Disposes designer components, then the base form and its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, these settings support the code above: the grid is read-only, single-row and
    /// full-row select, and the id column is hidden. KeyPreview is on, and the handlers are wired
    /// to their controls here.
    /// </summary>
    private void InitializeComponent()
    {
        var dataGridViewCellStyle1 = new DataGridViewCellStyle();
        var dataGridViewCellStyle2 = new DataGridViewCellStyle();
        var dataGridViewCellStyle3 = new DataGridViewCellStyle();
        var dataGridViewCellStyle4 = new DataGridViewCellStyle();
        var componentResourceManager = new ComponentResourceManager(typeof(frmEmpresas));
        menuStrip1 = new MenuStrip();
        toolNuevo = new ToolStripMenuItem();
        toolModificar = new ToolStripMenuItem();
        toolBorrar = new ToolStripMenuItem();
        toolLista = new ToolStripMenuItem();
        toolSalir = new ToolStripMenuItem();
        groupBox2 = new GroupBox();
        pbTodaCoincidencia = new PictureBox();
        dgvEmpresas = new DataGridView();
        dgvcNombre = new DataGridViewTextBoxColumn();
        dgvcIdEmpresa = new DataGridViewTextBoxColumn();
        label5 = new Label();
        txtBuscar = new TextBox();
        menuStrip1.SuspendLayout();
        groupBox2.SuspendLayout();
        ((ISupportInitialize)pbTodaCoincidencia).BeginInit();
        ((ISupportInitialize)dgvEmpresas).BeginInit();
        SuspendLayout();
        menuStrip1.BackColor = Color.Transparent;
        menuStrip1.Dock = DockStyle.None;
        menuStrip1.Font = new Font("Segoe UI", 8.25F);
        menuStrip1.Items.AddRange(new ToolStripItem[]
            { toolNuevo, toolModificar, toolBorrar, toolLista, toolSalir });
        menuStrip1.Location = new Point(9, 9);
        menuStrip1.Name = "menuStrip1";
        menuStrip1.Size = new Size(298, 53);
        menuStrip1.TabIndex = 47;
        menuStrip1.Text = "menuStrip1";
        toolNuevo.Image = Versatil.Properties.Resources.nuevo32;
        toolNuevo.ImageScaling = ToolStripItemImageScaling.None;
        toolNuevo.Name = "toolNuevo";
        toolNuevo.Size = new Size(57, 49);
        toolNuevo.Text = "NUEVO";
        toolNuevo.TextImageRelation = TextImageRelation.ImageAboveText;
        toolNuevo.Click += toolNuevo_Click;
        toolModificar.Image = Versatil.Properties.Resources.modificar32;
        toolModificar.ImageScaling = ToolStripItemImageScaling.None;
        toolModificar.Name = "toolModificar";
        toolModificar.Size = new Size(79, 49);
        toolModificar.Text = "MODIFICAR";
        toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
        toolModificar.Click += toolModificar_Click;
        toolBorrar.Image = Versatil.Properties.Resources.borrar32;
        toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
        toolBorrar.Name = "toolBorrar";
        toolBorrar.Size = new Size(63, 49);
        toolBorrar.Text = "BORRAR";
        toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
        toolBorrar.Click += toolBorrar_Click;
        toolLista.Image = Versatil.Properties.Resources.lista32;
        toolLista.ImageScaling = ToolStripItemImageScaling.None;
        toolLista.Name = "toolLista";
        toolLista.Size = new Size(44, 49);
        toolLista.Text = "LISTA";
        toolLista.TextImageRelation = TextImageRelation.ImageAboveText;
        toolLista.Click += ToolLista_Click;
        toolSalir.Image = Versatil.Properties.Resources.salir32;
        toolSalir.ImageScaling = ToolStripItemImageScaling.None;
        toolSalir.Name = "toolSalir";
        toolSalir.Size = new Size(47, 49);
        toolSalir.Text = "SALIR";
        toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
        toolSalir.Click += ToolSalir_Click;
        groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        groupBox2.Controls.Add(pbTodaCoincidencia);
        groupBox2.Controls.Add(dgvEmpresas);
        groupBox2.Controls.Add(label5);
        groupBox2.Controls.Add(txtBuscar);
        groupBox2.Location = new Point(12, 65);
        groupBox2.Name = "groupBox2";
        groupBox2.Size = new Size(760, 284);
        groupBox2.TabIndex = 48;
        groupBox2.TabStop = false;
        pbTodaCoincidencia.Cursor = Cursors.Hand;
        pbTodaCoincidencia.ErrorImage = null;
        pbTodaCoincidencia.Image = Versatil.Properties.Resources.abajo32;
        pbTodaCoincidencia.InitialImage = null;
        pbTodaCoincidencia.Location = new Point(528, 19);
        pbTodaCoincidencia.Name = "pbTodaCoincidencia";
        pbTodaCoincidencia.Size = new Size(32, 32);
        pbTodaCoincidencia.TabIndex = 22;
        pbTodaCoincidencia.TabStop = false;
        pbTodaCoincidencia.Click += pbTodaCoincidencia_Click;
        dgvEmpresas.AllowUserToAddRows = false;
        dgvEmpresas.AllowUserToDeleteRows = false;
        dgvEmpresas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dgvEmpresas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle1.BackColor = SystemColors.Control;
        dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F);
        dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle1.Padding = new Padding(2);
        dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
        dgvEmpresas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        dgvEmpresas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgvEmpresas.Columns.AddRange(new DataGridViewColumn[] { dgvcNombre, dgvcIdEmpresa });
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle2.BackColor = SystemColors.Window;
        dataGridViewCellStyle2.Font = new Font("Segoe UI", 14.25F);
        dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle2.Padding = new Padding(2);
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        dgvEmpresas.DefaultCellStyle = dataGridViewCellStyle2;
        dgvEmpresas.Location = new Point(6, 66);
        dgvEmpresas.MultiSelect = false;
        dgvEmpresas.Name = "dgvEmpresas";
        dgvEmpresas.ReadOnly = true;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = SystemColors.Control;
        dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        dgvEmpresas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        dgvEmpresas.RowHeadersVisible = false;
        dgvEmpresas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvEmpresas.Size = new Size(748, 212);
        dgvEmpresas.TabIndex = 5;
        dgvEmpresas.TabStop = false;
        dgvEmpresas.DoubleClick += DgvEmpresas_DoubleClick;
        dgvEmpresas.KeyDown += DgvEmpresas_KeyDown;
        dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dgvcNombre.DefaultCellStyle = dataGridViewCellStyle4;
        dgvcNombre.HeaderText = "NOMBRE";
        dgvcNombre.Name = "dgvcNombre";
        dgvcNombre.ReadOnly = true;
        dgvcNombre.Width = 91;
        dgvcIdEmpresa.HeaderText = "id empresa";
        dgvcIdEmpresa.Name = "dgvcIdEmpresa";
        dgvcIdEmpresa.ReadOnly = true;
        dgvcIdEmpresa.Visible = false;
        label5.AutoSize = true;
        label5.Font = new Font("Segoe UI", 8.25F);
        label5.Location = new Point(14, 29);
        label5.Name = "label5";
        label5.Size = new Size(49, 13);
        label5.TabIndex = 4;
        label5.Text = "BUSCAR";
        txtBuscar.BorderStyle = BorderStyle.FixedSingle;
        txtBuscar.Font = new Font("Segoe UI", 14.25F);
        txtBuscar.Location = new Point(72, 19);
        txtBuscar.Name = "txtBuscar";
        txtBuscar.Size = new Size(450, 33);
        txtBuscar.TabIndex = 0;
        txtBuscar.TextChanged += txtBuscar_TextChanged;
        txtBuscar.KeyDown += txtBuscar_KeyDown;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(784, 361);
        Controls.Add(groupBox2);
        Controls.Add(menuStrip1);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmEmpresas";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "EMPRESAS";
        Shown += FrmEmpresas_Shown;
        KeyDown += FrmEmpresas_KeyDown;
        menuStrip1.ResumeLayout(false);
        menuStrip1.PerformLayout();
        groupBox2.ResumeLayout(false);
        groupBox2.PerformLayout();
        ((ISupportInitialize)pbTodaCoincidencia).EndInit();
        ((ISupportInitialize)dgvEmpresas).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
