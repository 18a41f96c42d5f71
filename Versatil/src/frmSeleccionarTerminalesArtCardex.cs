/*
 * Lets the user choose which columns an item movement report shows. Each choice is a grid row with
 * a check or blank image, a label and a hidden 0/1 cell that holds the real state. The caller sets
 * _Seleccion and shows the form with a frmArticulosCardex owner. On Shown, Inicializar binds the
 * movement combo (and, in "sucursales" mode, the branch and terminal combos), builds the rows and
 * marks every one. The user then toggles rows one at a time, marks or clears them all, or picks a
 * movement type whose preset clears everything and marks a fixed set of labels found by their
 * text. Confirming with F1 or Enter checks that at least one row is marked, assigns the marked
 * labels in grid order to the owner's Columnas and closes the form.
 */
namespace Versatil;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Telerik.Reporting;
using ZalviVan;

/// <summary>
/// Callers must set _Seleccion before the form is shown, because Inicializar reads it only once,
/// from the Shown event. Later changes only affect SeleccionarInfo.
/// </summary>
public class frmSeleccionarTerminalesArtCardex : Form
{
    /// <summary>
    /// Used only by MarcarArticulo, whose GridWhithRowsSel call on dgvArticulos decides whether a
    /// toggle happens at all.
    /// </summary>
    claseAssortedBase ClassAb = new claseAssortedBase();
    /// <summary>
    /// The two images are paired with the hidden state. Every method that writes a row sets
    /// _imgmarcar together with 1 and _imgblanco together with 0, so the picture and the number
    /// always agree.
    /// </summary>
    private Image _imgmarcar;
    private Image _imgblanco;
    private IContainer components;
    /// <summary>
    /// Inicializar and SeleccionarInfo compare it with case-sensitive string switches. With a value
    /// that matches neither, the form still lists and marks columns, but F1 or Enter never hands
    /// anything to the owner or closes the form, because SeleccionarInfo has no default branch.
    /// </summary>
    public string _Seleccion { get; set; }
    /// <summary>
    /// Created fresh in Inicializar rather than in the constructor. Only its IdEmpresa and
    /// IdSucursal are read, and only in "sucursales" mode, to fill and preselect the branch combo.
    /// </summary>
    private claseMireDor ClassO;
    /// <summary>
    /// Supplies the raw terminal rows, read in CargarTerminales each time the terminal list is
    /// rebuilt.
    /// </summary>
    private claseSucursalesTerminalesLocal ClassTerLoc;
    /// <summary>
    /// Supplies the branch list, bound once in Inicializar.
    /// </summary>
    private claseSucursalesJalmeniaLocal ClassSucOLoc;
    /// <summary>
    /// Supplies the movement-type list, whose mov_id values choose the presets in
    /// MarcarColumnasDelMovimiento.
    /// </summary>
    private ClaseAssortedDataTables ClassDt;
    private MenuStrip menuStrip2;
    private ToolStripMenuItem toolSeleccionar;
    private ToolStripMenuItem toolSalir;
    private GroupBox groupBox1;
    private ComboBox cbMovimientos;
    private Label lblMovimiento;
    private Label lblTerminal;
    private ComboBox cbTerminales;
    private ComboBox cbSucursales;
    private Label lblSucursal;
    /// <summary>
    /// The grid is read-only, has no new-row placeholder and allows only single full-row selection.
    /// The RowCount - 1 and SelectedRows[0] reads elsewhere depend on these settings.
    /// </summary>
    private DataGridView dgvArticulos;
    private ToolStripMenuItem toolMarcar;
    private ToolStripMenuItem toolMarcarTodo;
    private ToolStripMenuItem toolDesMarcarTodo;
    /// <summary>
    /// Column index 0, the only column whose click toggles a mark. Its cells hold one of the two
    /// images, never text.
    /// </summary>
    private DataGridViewImageColumn dgvcMostrar;
    /// <summary>
    /// Holds each row's label, which is the text returned to the owner and the text LeerRenglon
    /// matches.
    /// </summary>
    private DataGridViewTextBoxColumn dgvcInformacion;
    /// <summary>
    /// Hidden column holding 0 or 1. Convert.ToBoolean reads it as the true marked state.
    /// </summary>
    private DataGridViewTextBoxColumn dgvcMostrarInt;
    private ToolStripMenuItem toolArticulo;
    
    /// <summary>
    /// Only creates the controls, loads the two mark images and builds the data helpers. Nothing is
    /// bound or queried until Shown, so _Seleccion can still be set after construction.
    /// </summary>
    public frmSeleccionarTerminalesArtCardex()
    {
        InitializeComponent();
        _imgmarcar = Versatil.Properties.Resources.check32;
        _imgblanco = Versatil.Properties.Resources.blanco32;
        ClassTerLoc = new claseSucursalesTerminalesLocal();
        ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        ClassDt = new ClaseAssortedDataTables();
    }

    /// <summary>
    /// Runs before Shown, so the form is already at its final size when Inicializar fills the grid.
    /// </summary>
    private void frmSeleccionarTerminalesArtCardex_Load(object sender, EventArgs e)
    {
        Location = new Point(-10, 0);
        // The form is placed 10 pixels left of the screen and made 20 wider and 10 taller than the
        // working area, so its borders fall just outside the visible screen.
        this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
        this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
    }

    /// <summary>
    /// KeyPreview is on, so Escape closes the form from any focused control.
    /// </summary>
    private void frmSeleccionarTerminalesArtCardex_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Escape:
                Close();
                break;
        }
    }

    /// <summary>
    /// WinForms raises Shown only the first time the form is displayed, so the combos and the grid
    /// are built once for each instance.
    /// </summary>
    private void frmSeleccionarTerminalesArtCardex_Shown(object sender, EventArgs e)
    {
        Inicializar();
    }

    /// <summary>
    /// F1 is this item's shortcut. Enter on the movement combo reaches the same SeleccionarInfo.
    /// </summary>
    private void toolSeleccionar_Click(object sender, EventArgs e)
    {
        SeleccionarInfo();
    }

    private void toolMarcar_Click(object sender, EventArgs e)
    {
        MarcarArticulo();
    }

    /// <summary>
    /// F3 and F4 set every row at once and ignore the chosen movement, so afterwards the combo can
    /// show a preset that no longer matches the marks.
    /// </summary>
    private void toolMarcarTodo_Click(object sender, EventArgs e)
    {
        MarcarTodo(true);
    }

    private void toolDesMarcarTodo_Click(object sender, EventArgs e)
    {
        MarcarTodo(false);
    }

    /// <summary>
    /// F5 changes only the item-description rows, so it can refine a preset chosen just before.
    /// </summary>
    private void toolArticulo_Click(object sender, EventArgs e)
    {
        MarcarArticuloNombre();
    }

    /// <summary>
    /// This item has no ShortcutKeys. Escape reaches Close through the form's KeyDown handler,
    /// which KeyPreview lets run before the focused control.
    /// </summary>
    private void toolSalir_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
    {
        // SelectedValueChanged also fires while Inicializar binds DataSource and sets
        // SelectedValue. The ActiveControl check lets only a change made by the user reload the
        // terminals.
        if (ActiveControl == cbSucursales)
        {
            CargarTerminales();
        }
    }

    /// <summary>
    /// Enter moves from branch to terminal to movement, and Enter on the movement combo confirms
    /// the selection.
    /// </summary>
    private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Enter:
                cbTerminales.Focus();
                break;
        }
    }

    private void cbTerminales_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Enter:
                cbMovimientos.Focus();
                break;
        }
    }

    private void cbMovimientos_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Enter:
                SeleccionarInfo();
                break;
        }
    }

    private void cbMovimientos_SelectedValueChanged(object sender, EventArgs e)
    {
        // Same guard as for branches. Without it, setting SelectedValue = 0 in Inicializar would
        // run the preset code during setup.
        if (ActiveControl == cbMovimientos)
        {
            MarcarColumnasDelMovimiento();
        }
    }

    /// <summary>
    /// Only a click on the image column, index 0, toggles the mark. Clicking the label just selects
    /// the row.
    /// </summary>
    private void dgvArticulos_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Under FullRowSelect, setting CurrentCell selects the clicked row, so MarcarArticulo,
        // which reads SelectedRows[0], acts on the row just clicked. Header clicks carry index -1
        // and skip this step.
        if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvArticulos.CurrentCell = this.dgvArticulos[e.ColumnIndex, e.RowIndex];
        if (e.ColumnIndex == 0)
        {
            MarcarArticulo();
        }
    }

    private void dgvArticulos_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            // Space toggles the selected row, matching F2.
            case Keys.Space:
                MarcarArticulo();
                break;
        }
    }

    /// <summary>
    /// Runs from Shown rather than Load, so the form, its Owner and its controls already exist when
    /// the combos are bound. _Seleccion must be "sucursales" or "columnas". With any other value
    /// the branch and terminal controls stay visible and unbound.
    /// </summary>
    private void Inicializar()
    {
        // Rebuilt each time Inicializar runs, before the branch combo reads its IdEmpresa and
        // IdSucursal.
        ClassO = new claseMireDor(1);

        lblMovimiento.Focus();
        switch (_Seleccion)
        {
            case "sucursales":
                cbTerminales.Focus();
                // DisplayMember and ValueMember are set before DataSource, so the combo shows
                // names and returns ids as soon as it is bound.
                cbSucursales.DisplayMember = "suc_nombre";
                cbSucursales.ValueMember = "suc_id";
                // The branch combo is bound before CargarTerminales, because that method reads
                // cbSucursales.SelectedValue to choose which terminals to load.
                cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
                // Preselects the branch named by ClassO.IdSucursal, passed as text. The terminals
                // loaded next belong to whatever branch this leaves selected.
                cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
                CargarTerminales();
                break;
            case "columnas":
                lblMovimiento.Focus();
                // In this mode the branch and terminal combos stay unbound, and the "columnas"
                // branch of SeleccionarInfo reads neither of them.
                lblSucursal.Visible = false;
                cbSucursales.Visible = false;
                lblTerminal.Visible = false;
                cbTerminales.Visible = false;
                break;
        }
        // The movement list is bound in both modes, after the mode-specific setup.
        cbMovimientos.DisplayMember = "mov_nombre";
        cbMovimientos.ValueMember = "mov_id";
        cbMovimientos.DataSource = ClassDt.ListaMovsCardexArticulos();
        // 0 is the "all columns" preset in MarcarColumnasDelMovimiento. MarcarTodo(true) below
        // marks every row directly, because the ActiveControl guard keeps the preset from running
        // during setup.
        cbMovimientos.SelectedValue = 0;
        // CargarColumnas must come before MarcarTodo, because MarcarTodo only touches rows that
        // already exist. On an empty grid it would mark nothing, and ValidarColumnas would later
        // return false.
        CargarColumnas();
        MarcarTodo(true);

        // Focus is set again after loading, since binding the combos and filling the grid can move
        // it away from the control set earlier.
        switch (_Seleccion)
        {
            case "sucursales":
                cbTerminales.Focus();
                break;
            case "columnas":
                cbMovimientos.Focus();
                break;
        }
    }

    /// <summary>
    /// Leaves only when at least one column is marked. It hands the marked labels to the owning
    /// frmArticulosCardex, so the form must be shown with that owner for the cast to succeed.
    /// </summary>
    private void SeleccionarInfo()
    {
        // Checked before anything is handed to the owner.
        bool seleccion = ValidarColumnas();
        if (seleccion)
        {
            // With no default branch, a _Seleccion outside the two cases leaves the form open even
            // when rows are marked.
            switch (_Seleccion)
            {
                case "sucursales":
                    int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                    int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
                    int idMovimiento = Convert.ToInt32(cbMovimientos.SelectedValue);
                    frmArticulosCardex frmac = Owner as frmArticulosCardex;
                    // The list order follows the grid rows, not the order in which the user marked
                    // them.
                    frmac.Columnas = LeerColumnas();
                    // Columnas is assigned before Close, so the owner already has the list by the
                    // time this form goes away.
                    Close();
                    break;
                case "columnas":
                    frmArticulosCardex frma = Owner as frmArticulosCardex;
                    // This path reads no combo and hands over only the marked labels.
                    frma.Columnas = LeerColumnas();
                    Close();
                    break;
            }
        }
        // On failure focus goes back to the first selector so the user can fix the choice. Nothing
        // is returned to the owner.
        if (!seleccion)
        {
            cbSucursales.Focus();
        }
    }

    /// <summary>
    /// Rebuilds the terminal list for the chosen branch and puts a "TODAS" entry with id 0 first,
    /// so 0 means every terminal. Each other entry shows the number with its letter appended, e.g.
    /// number 3 with letter "A" shows as "3A".
    /// </summary>
    private void CargarTerminales()
    {
        // When no branch is selected, SelectedValue is null and Convert.ToInt32(null) gives 0, so
        // terminals are then requested for branch id 0.
        int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
        DataTable dt = ClassTerLoc.LeerTerminales(idSucursal);

        // A new table is built instead of binding dt directly, so the "TODAS" row can go first and
        // each entry can show a composed description.
        DataTable dts = new DataTable();
        dts.Columns.Add("suct_id", typeof(uint));
        dts.Columns.Add("suct_descripcion", typeof(string));

        dts.Rows.Add(new object[] { 0, "TODAS" });
        foreach (DataRow dr in dt.Rows)
        {
            int idTer = Convert.ToInt32(dr["suct_id"]);
            int caja = Convert.ToInt32(dr["suct_numero"]);
            string letra = dr["suct_letra"].ToString();
            // Because letra is a string, caja + letra is string concatenation; for example, 12 and
            // "B" give "12B".
            dts.Rows.Add(new object[] { idTer, caja + letra });
        }

        // As with the branch combo, the member names are set before DataSource.
        cbTerminales.DisplayMember = "suct_descripcion";
        cbTerminales.ValueMember = "suct_id";
        cbTerminales.DataSource = dts;
        // Selecting 0 picks the "TODAS" row, so changing branch always resets the terminal choice
        // to all terminals.
        cbTerminales.SelectedValue = 0;
    }

    /// <summary>
    /// Rebuilds the list of report columns, one row per column. The label text in dgvcInformacion
    /// is both what LeerColumnas hands back to the report screen and the key the Marcar* presets
    /// look up through LeerRenglon, so renaming a label here means renaming it in every preset too.
    /// Rows are added in report order, and LeerColumnas returns them in that order.
    /// </summary>
    private void CargarColumnas()
    {
        // Clearing first means a second call rebuilds the 41 rows instead of adding copies, and
        // every mark goes back to 0 in the process.
        int row = 0;
        dgvArticulos.Rows.Clear();

        #region BASE

        // Rows.Add(1) appends one empty row. AllowUserToAddRows is false, so there is no
        // placeholder row at the end and RowCount - 1 is the index of the row just added.
        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "MOVIMIENTO";
        // The hidden dgvcMostrarInt cell holds the real state, 0 or 1. The image in dgvcMostrar
        // only shows it, and ValidarColumnas and LeerColumnas read the number, so both cells must
        // always be set together.
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "FECHA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "SUCURSAL";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "TERMINAL";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "CODIGO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "CODIGO ALTERNO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "ARTICULO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "UM COMPRA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "CONTENIDO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "UM VENTA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "CLAVE SAT";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "COSTO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "MARGEN";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "PRECIO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "MONEDA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "MARCA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "FAMILIA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "DEPARTAMENTO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion

        #region INVENTARIO

        // MarcarInventario marks these three rows for movement 14.
        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "EXISTENCIA ANT";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "AJUSTE";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "EXISTENCIA NUEVA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion

        #region COMPRA

        // Purchase-detail rows. Their labels all begin with "COMPRA " and differ from the single
        // "COMPRA" row further down. LeerRenglon matches whole labels, so each name reaches only
        // its own row.
        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "COMPRA UMC";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "COMPRA CONTENIDO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "COMPRA UMV";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "COMPRA MONEDA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "COMPRA COSTO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "COMPRA COSTO ANT";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion

        #region VENTA

        // "VENTA PRECIO" and "VENTA PRECIO ANT" belong to the price-change preset. "ESCALA",
        // "ESCALA PRECIO", "CLIENTE" and "RECIBO" belong to MarcarVenta, and "USUARIO" belongs to
        // the base set.
        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "VENTA PRECIO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "VENTA PRECIO ANT";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "ESCALA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "ESCALA PRECIO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "CLIENTE";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "USUARIO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "RECIBO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion

        #region DEVOLUCION

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "RECIBO CANCELADO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion

        #region FACTURA

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "FACTURA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion

        #region NOTA DE CREDITO

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "NOTA CREDITO";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion

        #region COTIZACION

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "COTIZACION";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion

        #region COMPRA

        // No preset marks this "COMPRA" row. It is marked only by hand, by F3 or by movement 0.
        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "COMPRA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion

        #region TRASPASO

        // Here the exit row comes before the entry row, while the movement ids give 15 to entry
        // and 16 to exit.
        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "TRASPASO SALIDA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        dgvArticulos.Rows.Add(1);
        row = dgvArticulos.RowCount - 1;
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcInformacion"].Value = "TRASPASO ENTRADA";
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        #endregion
    }

    /// <summary>
    /// Toggles the mark on the selected row. MultiSelect is off and selection is by full row, so
    /// SelectedRows[0] is the only selected row. Nothing changes when no row is selected.
    /// </summary>
    private void MarcarArticulo()
    {
        bool renglonseleccionado = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
        if (renglonseleccionado)
        {
            int row = dgvArticulos.SelectedRows[0].Index;
            // The hidden cell holds 0 or 1, so Convert.ToBoolean turns 1 into true, which means
            // the row is currently marked.
            bool mostrar = Convert.ToBoolean(dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value);
            int mostrarint = 1;
            Image mostrarimg = _imgmarcar;
            // For example, a row holding 1 gets 0 and the blank image, and a row holding 0 gets 1
            // and the check.
            if (mostrar)
            {
                mostrarint = 0;
                mostrarimg = _imgblanco;
            }
            else
            {
                mostrarint = 1;
                mostrarimg = _imgmarcar;
            }
            dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = mostrarimg;
            dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = mostrarint;
        }
    }

    /// <summary>
    /// Sets every row to the same state, updating the image and the hidden 0/1 cell together.
    /// </summary>
    private void MarcarTodo(bool marcado)
    {
        // For example, MarcarTodo(false) leaves every row at 0, so ValidarColumnas returns false
        // until something is marked again.
        int mostrarint = 0;
        Image mostrarimg = _imgblanco;
        if (marcado)
        {
            mostrarint = 1;
            mostrarimg = _imgmarcar;
        }
        else
        {
            mostrarint = 0;
            mostrarimg = _imgblanco;
        }
        foreach (DataGridViewRow dr in dgvArticulos.Rows)
        {
            dr.Cells["dgvcMostrar"].Value = mostrarimg;
            dr.Cells["dgvcMostrarInt"].Value = mostrarint;
        }
    }

    /// <summary>
    /// Returns the index of the first row whose label, upper-cased, equals info exactly, so callers
    /// must pass upper-case text. When no row matches it returns 0, so a misspelt label marks or
    /// clears the "MOVIMIENTO" row rather than failing.
    /// </summary>
    private int LeerRenglon(string info)
    {
        // 0 is also the index of "MOVIMIENTO", the first row CargarColumnas adds, so "not found"
        // and "found in row 0" give the same result.
        int renglon = 0;
        // Each call scans from the top and stops at the first match, so a preset of n labels costs
        // n scans of the 41 rows. If labels were duplicated, a lookup would always reach the
        // earliest row.
        foreach (DataGridViewRow dr in dgvArticulos.Rows)
        {
            // Value.ToString() needs every label cell to be filled, which CargarColumnas ensures.
            // The labels are already upper-case, so ToUpper leaves them unchanged and only the
            // caller's text has to match.
            string infos = dr.Cells["dgvcInformacion"].Value.ToString().ToUpper();
            if (infos == info)
            {
                renglon = dr.Index;
                break;
            }
        }
        return renglon;
    }

    /// <summary>
    /// Returns the labels exactly as stored, one for each marked row, in grid order. The list is
    /// empty when nothing is marked, but SeleccionarInfo only calls this after ValidarColumnas
    /// succeeds.
    /// </summary>
    private List<string> LeerColumnas()
    {
        List<string> li = new List<string>();
        foreach (DataGridViewRow dr in dgvArticulos.Rows)
        {
            // Any nonzero value counts as marked, although the code only ever stores 0 or 1.
            bool mostrar = Convert.ToBoolean(dr.Cells["dgvcMostrarInt"].Value);
            if (mostrar)
            {
                string infos = dr.Cells["dgvcInformacion"].Value.ToString();
                li.Add(infos);
            }
        }
        return li;
    }

    /// <summary>
    /// True as soon as any row is marked. An empty grid, or one with no marks, gives false.
    /// </summary>
    private bool ValidarColumnas()
    {
        bool seleccionado = false;
        foreach (DataGridViewRow dr in dgvArticulos.Rows)
        {
            // seleccionado is overwritten for each row and the loop stops at the first true. For
            // example, states 0, 0, 1, 0 stop at the third row and return true.
            seleccionado = Convert.ToBoolean(dr.Cells["dgvcMostrarInt"].Value);
            if (seleccionado)
            {
                break;
            }
        }
        return seleccionado;
    }

    /// <summary>
    /// Applies the column preset for the movement type picked in cbMovimientos. Clearing every row
    /// first keeps marks from an earlier preset from adding up. Movement 0 marks everything, and an
    /// id not listed below leaves every row cleared.
    /// </summary>
    private void MarcarColumnasDelMovimiento()
    {
        MarcarTodo(false);
        // mov_id comes back boxed from the bound list, and Convert.ToInt32 turns it into the int
        // that the switch below tests.
        int movimiento = Convert.ToInt32(cbMovimientos.SelectedValue);
        switch (movimiento)
        {
            case 0:
                MarcarTodo(true);
                break;
            // Movements 1 to 3 get only the base columns. 4 and 6 share the price-change preset,
            // and 5 and 7 share the cost-change preset.
            case 1:
                MarcarArticuloBase();
                break;
            case 2:
                MarcarArticuloBase();
                break;
            case 3:
                MarcarArticuloBase();
                break;
            case 4:
                MarcarArticuloBase();
                MarcarAumentoDisminucionPrecio();
                break;
            case 5:
                MarcarArticuloBase();
                MarcarAumentoDisminucionCosto();
                break;
            case 6:
                MarcarArticuloBase();
                MarcarAumentoDisminucionPrecio();
                break;
            case 7:
                MarcarArticuloBase();
                MarcarAumentoDisminucionCosto();
                break;
            // From 8 to 16, each movement adds one specific preset on top of the base set. For
            // example, movement 9 gives the 19 base rows plus 5 purchase rows, 24 marks in all.
            case 8:
                MarcarArticuloBase();
                MarcarVenta();
                break;
            case 9:
                MarcarArticuloBase();
                MarcarCompra();
                break;
            case 10:
                MarcarArticuloBase();
                MarcarDevolucion();
                break;
            case 11:
                MarcarArticuloBase();
                MarcarCotizacion();
                break;
            case 12:
                MarcarArticuloBase();
                MarcarFactura();
                break;
            case 13:
                MarcarArticuloBase();
                MarcarNotaCredito();
                break;
            case 14:
                MarcarArticuloBase();
                MarcarInventario();
                break;
            case 15:
                MarcarArticuloBase();
                MarcarTraspasoEntrada();
                break;
            case 16:
                MarcarArticuloBase();
                MarcarTraspasoSalida();
                break;
        }
    }

    /// <summary>
    /// The base set shared by every movement except 0. It also marks "USUARIO", which
    /// CargarColumnas lists among the sale rows, and it leaves "CLAVE SAT" and the other
    /// identification columns marked.
    /// </summary>
    private void MarcarArticuloBase()
    {
        // Marks 19 rows: all 18 rows of the BASE region plus "USUARIO". Each block looks the label
        // up and then writes the check image and 1 together.
        int row = LeerRenglon("MOVIMIENTO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("FECHA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("SUCURSAL");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("TERMINAL");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("ARTICULO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("CODIGO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("CODIGO ALTERNO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("UM COMPRA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("CONTENIDO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("UM VENTA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("CLAVE SAT");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("COSTO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("MARGEN");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("PRECIO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("MONEDA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("MARCA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("FAMILIA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("DEPARTAMENTO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("USUARIO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Bound to F5. It keeps "ARTICULO" marked and clears the other item-identification and price
    /// columns. Rows outside this list keep whatever state they had.
    /// </summary>
    private void MarcarArticuloNombre()
    {
        // Touches 14 rows: it clears 13 and marks "ARTICULO", and leaves "MOVIMIENTO", "FECHA",
        // "SUCURSAL", "TERMINAL" and every later row as they were. For example, F5 after movement
        // 8 leaves MOVIMIENTO, FECHA, SUCURSAL, TERMINAL, ARTICULO, USUARIO, ESCALA, ESCALA
        // PRECIO, CLIENTE and RECIBO marked.
        int row = LeerRenglon("CODIGO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("CODIGO ALTERNO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("ARTICULO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("UM COMPRA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("CONTENIDO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("UM VENTA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("CLAVE SAT");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("COSTO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("MARGEN");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("PRECIO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("MONEDA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("MARCA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("FAMILIA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;

        row = LeerRenglon("DEPARTAMENTO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgblanco;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 0;
    }

    /// <summary>
    /// Stock adjustment preset for movement 14: previous stock, adjustment and new stock.
    /// </summary>
    private void MarcarInventario()
    {
        int row = LeerRenglon("EXISTENCIA ANT");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("AJUSTE");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("EXISTENCIA NUEVA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Purchase preset for movement 9. "COMPRA COSTO ANT" is not included; only the cost-change
    /// preset marks it.
    /// </summary>
    private void MarcarCompra()
    {
        int row = LeerRenglon("COMPRA UMC");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("COMPRA CONTENIDO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("COMPRA UMV");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("COMPRA MONEDA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("COMPRA COSTO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Sale preset for movement 8. It does not mark the price-change columns.
    /// </summary>
    private void MarcarVenta()
    {
        int row = LeerRenglon("ESCALA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("ESCALA PRECIO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("CLIENTE");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("RECIBO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Adds the new and previous sale price, for movements 4 and 6.
    /// </summary>
    private void MarcarAumentoDisminucionPrecio()
    {
        // Adds only the two sale-price rows. The base set already includes "PRECIO", so movements
        // 4 and 6 show 21 rows.
        int row = LeerRenglon("VENTA PRECIO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("VENTA PRECIO ANT");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Adds the new and previous cost, for movements 5 and 7.
    /// </summary>
    private void MarcarAumentoDisminucionCosto()
    {
        // MarcarCompra also marks "COMPRA COSTO". Writing the same values twice changes nothing,
        // so presets can overlap freely.
        int row = LeerRenglon("COMPRA COSTO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;

        row = LeerRenglon("COMPRA COSTO ANT");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Used for movement 10. With the base set, that movement shows 20 rows.
    /// </summary>
    private void MarcarDevolucion()
    {
        int row = LeerRenglon("RECIBO CANCELADO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Used for movement 11. With the base set, it marks 20 rows.
    /// </summary>
    private void MarcarCotizacion()
    {
        int row = LeerRenglon("COTIZACION");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Used for movement 12, on top of the base set.
    /// </summary>
    private void MarcarFactura()
    {
        int row = LeerRenglon("FACTURA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Used for movement 13, on top of the base set.
    /// </summary>
    private void MarcarNotaCredito()
    {
        int row = LeerRenglon("NOTA CREDITO");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Used for movement 16, not 15. The entry preset below serves 15.
    /// </summary>
    private void MarcarTraspasoSalida()
    {
        int row = LeerRenglon("TRASPASO SALIDA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    /// <summary>
    /// Used for movement 15, on top of the base set.
    /// </summary>
    private void MarcarTraspasoEntrada()
    {
        int row = LeerRenglon("TRASPASO ENTRADA");
        dgvArticulos.Rows[row].Cells["dgvcMostrar"].Value = _imgmarcar;
        dgvArticulos.Rows[row].Cells["dgvcMostrarInt"].Value = 1;
    }

    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // disposing is true only for an explicit Dispose call, not during finalization. Only then
        // is the designer container released, before the base form disposes its child controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    /// <summary>
    /// Builds the controls and wires every event handler above. The code relies on these settings:
    /// the F1 to F5 shortcuts on the menu items, KeyPreview so the form sees Escape first, a
    /// read-only grid without a new-row placeholder, single full-row selection, and a hidden
    /// dgvcMostrarInt. Changing them would break the RowCount - 1 and SelectedRows[0] reads or the
    /// key bindings.
    /// </summary>
    private void InitializeComponent()
    {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Versatil.frmSeleccionarTerminalesArtCardex));
            menuStrip2 = new MenuStrip();
            toolSeleccionar = new ToolStripMenuItem();
            toolMarcar = new ToolStripMenuItem();
            toolMarcarTodo = new ToolStripMenuItem();
            toolDesMarcarTodo = new ToolStripMenuItem();
            toolArticulo = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            groupBox1 = new GroupBox();
            cbMovimientos = new ComboBox();
            lblMovimiento = new Label();
            lblTerminal = new Label();
            cbTerminales = new ComboBox();
            cbSucursales = new ComboBox();
            lblSucursal = new Label();
            dgvArticulos = new DataGridView();
            dgvcMostrar = new DataGridViewImageColumn();
            dgvcInformacion = new DataGridViewTextBoxColumn();
            dgvcMostrarInt = new DataGridViewTextBoxColumn();
            menuStrip2.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvArticulos).BeginInit();
            SuspendLayout();
            // 
            // menuStrip2
            // 
            menuStrip2.BackColor = Color.Transparent;
            menuStrip2.Dock = DockStyle.None;
            menuStrip2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            menuStrip2.Items.AddRange(new ToolStripItem[] { toolSeleccionar, toolMarcar, toolMarcarTodo, toolDesMarcarTodo, toolArticulo, toolSalir });
            menuStrip2.Location = new Point(9, 9);
            menuStrip2.Name = "menuStrip2";
            menuStrip2.Size = new Size(593, 53);
            menuStrip2.TabIndex = 55;
            menuStrip2.Text = "menuStrip2";
            // 
            // toolSeleccionar
            // 
            toolSeleccionar.Image = Properties.Resources.seleccionar32;
            toolSeleccionar.ImageScaling = ToolStripItemImageScaling.None;
            toolSeleccionar.Name = "toolSeleccionar";
            toolSeleccionar.ShortcutKeys = Keys.F1;
            toolSeleccionar.Size = new Size(105, 49);
            toolSeleccionar.Text = "F1 SELECCIONAR";
            toolSeleccionar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSeleccionar.Click += toolSeleccionar_Click;
            // 
            // toolMarcar
            // 
            toolMarcar.Image = Properties.Resources.check32;
            toolMarcar.ImageScaling = ToolStripItemImageScaling.None;
            toolMarcar.Name = "toolMarcar";
            toolMarcar.ShortcutKeys = Keys.F2;
            toolMarcar.Size = new Size(79, 49);
            toolMarcar.Text = "F2 MARCAR";
            toolMarcar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolMarcar.Click += toolMarcar_Click;
            // 
            // toolMarcarTodo
            // 
            toolMarcarTodo.Image = Properties.Resources.checklleno32;
            toolMarcarTodo.ImageScaling = ToolStripItemImageScaling.None;
            toolMarcarTodo.Name = "toolMarcarTodo";
            toolMarcarTodo.ShortcutKeys = Keys.F3;
            toolMarcarTodo.Size = new Size(113, 49);
            toolMarcarTodo.Text = "F3 MARCAR TODO";
            toolMarcarTodo.TextImageRelation = TextImageRelation.ImageAboveText;
            toolMarcarTodo.Click += toolMarcarTodo_Click;
            // 
            // toolDesMarcarTodo
            // 
            toolDesMarcarTodo.Image = Properties.Resources.checkvacio32;
            toolDesMarcarTodo.ImageScaling = ToolStripItemImageScaling.None;
            toolDesMarcarTodo.Name = "toolDesMarcarTodo";
            toolDesMarcarTodo.ShortcutKeys = Keys.F4;
            toolDesMarcarTodo.Size = new Size(133, 49);
            toolDesMarcarTodo.Text = "F4 DESMARCAR TODO";
            toolDesMarcarTodo.TextImageRelation = TextImageRelation.ImageAboveText;
            toolDesMarcarTodo.Click += toolDesMarcarTodo_Click;
            // 
            // toolArticulo
            // 
            toolArticulo.Image = Properties.Resources.productos32;
            toolArticulo.ImageScaling = ToolStripItemImageScaling.None;
            toolArticulo.Name = "toolArticulo";
            toolArticulo.ShortcutKeys = Keys.F5;
            toolArticulo.Size = new Size(86, 49);
            toolArticulo.Text = "F5 ARTICULO";
            toolArticulo.TextImageRelation = TextImageRelation.ImageAboveText;
            toolArticulo.Click += toolArticulo_Click;
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(69, 49);
            toolSalir.Text = "ESC SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += toolSalir_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top;
            groupBox1.Controls.Add(cbMovimientos);
            groupBox1.Controls.Add(lblMovimiento);
            groupBox1.Controls.Add(lblTerminal);
            groupBox1.Controls.Add(cbTerminales);
            groupBox1.Controls.Add(cbSucursales);
            groupBox1.Controls.Add(lblSucursal);
            groupBox1.Location = new Point(12, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(960, 70);
            groupBox1.TabIndex = 56;
            groupBox1.TabStop = false;
            // 
            // cbMovimientos
            // 
            cbMovimientos.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMovimientos.FlatStyle = FlatStyle.Flat;
            cbMovimientos.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbMovimientos.FormattingEnabled = true;
            cbMovimientos.Location = new Point(569, 31);
            cbMovimientos.Name = "cbMovimientos";
            cbMovimientos.Size = new Size(385, 29);
            cbMovimientos.TabIndex = 186;
            cbMovimientos.SelectedValueChanged += cbMovimientos_SelectedValueChanged;
            cbMovimientos.KeyDown += cbMovimientos_KeyDown;
            // 
            // lblMovimiento
            // 
            lblMovimiento.AutoSize = true;
            lblMovimiento.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMovimiento.Location = new Point(569, 15);
            lblMovimiento.Name = "lblMovimiento";
            lblMovimiento.Size = new Size(77, 13);
            lblMovimiento.TabIndex = 185;
            lblMovimiento.Text = "MOVIMIENTO";
            // 
            // lblTerminal
            // 
            lblTerminal.AutoSize = true;
            lblTerminal.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTerminal.Location = new Point(397, 15);
            lblTerminal.Name = "lblTerminal";
            lblTerminal.Size = new Size(59, 13);
            lblTerminal.TabIndex = 184;
            lblTerminal.Text = "TERMINAL";
            // 
            // cbTerminales
            // 
            cbTerminales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTerminales.FlatStyle = FlatStyle.Flat;
            cbTerminales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbTerminales.FormattingEnabled = true;
            cbTerminales.Location = new Point(397, 31);
            cbTerminales.Name = "cbTerminales";
            cbTerminales.Size = new Size(129, 29);
            cbTerminales.TabIndex = 183;
            cbTerminales.KeyDown += cbTerminales_KeyDown;
            // 
            // cbSucursales
            // 
            cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSucursales.FlatStyle = FlatStyle.Flat;
            cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbSucursales.FormattingEnabled = true;
            cbSucursales.Location = new Point(6, 31);
            cbSucursales.Name = "cbSucursales";
            cbSucursales.Size = new Size(385, 29);
            cbSucursales.TabIndex = 182;
            cbSucursales.SelectedValueChanged += cbSucursales_SelectedValueChanged;
            cbSucursales.KeyDown += cbSucursales_KeyDown;
            // 
            // lblSucursal
            // 
            lblSucursal.AutoSize = true;
            lblSucursal.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSucursal.Location = new Point(6, 15);
            lblSucursal.Name = "lblSucursal";
            lblSucursal.Size = new Size(61, 13);
            lblSucursal.TabIndex = 181;
            lblSucursal.Text = "SUCURSAL";
            // 
            // dgvArticulos
            // 
            dgvArticulos.AllowUserToAddRows = false;
            dgvArticulos.AllowUserToDeleteRows = false;
            dgvArticulos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            dgvArticulos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvArticulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvArticulos.Columns.AddRange(new DataGridViewColumn[] { dgvcMostrar, dgvcInformacion, dgvcMostrarInt });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            dgvArticulos.Location = new Point(12, 141);
            dgvArticulos.MultiSelect = false;
            dgvArticulos.Name = "dgvArticulos";
            dgvArticulos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvArticulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvArticulos.RowHeadersVisible = false;
            dgvArticulos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvArticulos.Size = new Size(960, 426);
            dgvArticulos.TabIndex = 57;
            dgvArticulos.TabStop = false;
            dgvArticulos.CellClick += dgvArticulos_CellClick;
            dgvArticulos.KeyDown += dgvArticulos_KeyDown;
            // 
            // dgvcMostrar
            // 
            dgvcMostrar.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvcMostrar.HeaderText = "";
            dgvcMostrar.MinimumWidth = 50;
            dgvcMostrar.Name = "dgvcMostrar";
            dgvcMostrar.ReadOnly = true;
            dgvcMostrar.Resizable = DataGridViewTriState.True;
            dgvcMostrar.Width = 50;
            // 
            // dgvcInformacion
            // 
            dgvcInformacion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcInformacion.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcInformacion.HeaderText = "MOSTRAR INFORMACION";
            dgvcInformacion.MinimumWidth = 60;
            dgvcInformacion.Name = "dgvcInformacion";
            dgvcInformacion.ReadOnly = true;
            dgvcInformacion.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcInformacion.Width = 170;
            // 
            // dgvcMostrarInt
            // 
            dgvcMostrarInt.HeaderText = "mostrar int";
            dgvcMostrarInt.Name = "dgvcMostrarInt";
            dgvcMostrarInt.ReadOnly = true;
            dgvcMostrarInt.Visible = false;
            // 
            // frmSeleccionarTerminalesArtCardex
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 579);
            Controls.Add(dgvArticulos);
            Controls.Add(groupBox1);
            Controls.Add(menuStrip2);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSeleccionarTerminalesArtCardex";
            Text = "CARDEX SELECCIONAR TERMINALES";
            Load += frmSeleccionarTerminalesArtCardex_Load;
            Shown += frmSeleccionarTerminalesArtCardex_Shown;
            KeyDown += frmSeleccionarTerminalesArtCardex_KeyDown;
            menuStrip2.ResumeLayout(false);
            menuStrip2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvArticulos).EndInit();
            ResumeLayout(false);
            PerformLayout();

    }
}
