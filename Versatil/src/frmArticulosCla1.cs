/*
 * Lists the first-level article classifications (families) in a grid and lets the user create,
 * edit, delete, activate, reorder and drill into them. Inicializar runs on Shown; it creates
 * ClassO and then fills the grid through CargarCla1 or CargarSistema, which both pass their table
 * to LlenarGrid. The _desistema flag selects which list is read, and it is also passed to
 * LeerCla1Touch so the button preview matches that list. Delete and activate build a batch of SQL
 * text and send it with LlamarSp before syncing. Every action reads ClassO, so none of them may
 * run before Inicializar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmArticulosCla1 : Form
    {
        /// <summary>
        /// Helper for the row checks on tables and grids, and for converting image bytes. It is
        /// created at field initialisation, so it exists before the constructor body runs.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        private string _cla1nombre;
        /// <summary>
        /// True while the preview panel is showing. It starts false, so no preview is built until
        /// the touch button is first pressed.
        /// </summary>
        private bool _touch;
        /// <summary>
        /// False for the normal list and true after CargarSistema has shown the LeerCla3 list.
        /// Reorder, edit, delete and activate pass it to LeerCla1Touch.
        /// </summary>
        private bool _desistema;

        /// <summary>
        /// These two images are loaded once in the constructor and shared by every row. _img is
        /// only a scratch value for the row being filled.
        /// </summary>
        private Image _imgblanco;
        private Image _imgmarca;
        private Image _img;

        /// <summary>
        /// Created in Inicializar, not in the constructor, so it stays null until the form is
        /// shown. Its Permisos, IdSucursal and IdTerminal values feed the permission checks and the
        /// batch names.
        /// </summary>
        private claseMireDor ClassO;
        private claseArticulosCla1 ClassCla1;
        private claseEscalasDePrecioa ClassEscPre;
        private claseEscalasDePrecioaLocal ClassEscPreLoc;
        /// <summary>
        /// Inicializar assigns this twice, first for level 1 and then for level 2, so afterwards it
        /// holds level 2.
        /// </summary>
        private claseArticulosClasificacionesLocal ClassClasLoc;
        /// <summary>
        /// ModificarCla1 replaces this with an instance built from an id. Later LeerFiltros and
        /// LeerCla1Touch calls run on that replacement.
        /// </summary>
        private claseArticulosCla1Local ClassCla1Loc;
        private claseArticulosCla2Local ClassCla2Loc;
        private claseConexion ClassC;
        private claseAssortedv ClassAv;

        /// <summary>
        /// ClassO and ClassClasLoc are not created here. They wait for Inicializar.
        /// </summary>
        public frmArticulosCla1()
        {
            InitializeComponent();
            _imgblanco = Properties.Resources.blanco32;
            _imgmarca = Properties.Resources.check32;
            ClassCla1 = new claseArticulosCla1();
            ClassEscPre = new claseEscalasDePrecioa();
            ClassEscPreLoc = new claseEscalasDePrecioaLocal();
            ClassCla1Loc = new claseArticulosCla1Local();
            ClassCla2Loc = new claseArticulosCla2Local();
            ClassC = new claseConexion();
            ClassAv = new claseAssortedv();
        }

        /// <summary>
        /// BorrarCla1 passes this form to Alerta and reads this property after the question closes.
        /// The property is public, so code outside the form can set it.
        /// </summary>
        public bool _Respuesta { get; set; }

        #region EVENTOS
        private void frmArticulosCla1_Load(object sender, EventArgs e)
        {
            // The form starts 10 px left of the screen and is 20 px wider and 10 px taller than
            // the working area, so its border sits off-screen.
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmArticulosCla1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape is caught at form level because KeyPreview is on, so it closes the form
                // from any focused control.
                case Keys.Escape: this.Close(); break;
            }
        }

        /// <summary>
        /// Data is loaded in Shown, after the window has first been displayed, not in Load.
        /// </summary>
        private void frmArticulosCla1_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoCla1();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarCla1();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarCla1();
        }

        private void btnActivar_Click(object sender, EventArgs e)
        {
            ActivarCla1();
        }

        private void btnClas_Click(object sender, EventArgs e)
        {
            MostrarFiltros2();
        }

        private void btnSistema_Click(object sender, EventArgs e)
        {
            CargarSistema();
        }

        private void btnEscalasDePrecio_Click(object sender, EventArgs e)
        {
            EscalasFiltro1();
        }

        private void btnTouch_Click(object sender, EventArgs e)
        {
            MostrarBotonesTouch();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvFiltro1_DoubleClick(object sender, EventArgs e)
        {
            ModificarCla1();
        }

        private void dgvFiltro1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key stops the grid from acting on it too, for example moving
                    // the selection down on Enter.
                    e.SuppressKeyPress = true;
                    ModificarCla1();
                    break;
                case Keys.Space:
                    e.SuppressKeyPress = true;
                    ActivarCla1();
                    break;
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarCla1();
                    break;
            }
        }

        /// <summary>
        /// ReOrdenarMenus runs after every click, even when the selected row was at the edge and
        /// MoverRenglon changed nothing. The positions are then saved again unchanged.
        /// </summary>
        private void pbMoverArriba_Click(object sender, EventArgs e)
        {
            MoverRenglon("arriba");
            ReOrdenarMenus();
        }

        private void pbMoverAbajo_Click(object sender, EventArgs e)
        {
            MoverRenglon("abajo");
            ReOrdenarMenus();
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Every toolbar action relies on ClassO, which is set here.
        /// </summary>
        private void Inicializar()
        {
            // Classification 1 names this screen and its name column. Classification 2 labels the
            // F5 button that opens its sub-level.
            ClassO = new claseMireDor(1);

            ClassClasLoc = new claseArticulosClasificacionesLocal(1);
            this.Text = ClassClasLoc.Nombre;
            dgvcNombre.HeaderText = ClassClasLoc.Nombre;
            _cla1nombre = ClassClasLoc.Nombre;
            ClassClasLoc = new claseArticulosClasificacionesLocal(2);
            btnClas.Text = "F5     " + ClassClasLoc.Nombre;

            // Clearing removes the designer sample button before any preview is built.
            flowMenus.Controls.Clear();
            CargarCla1();
        }

        private void CargarCla1()
        {
            // A normal reload always leaves the screen out of system mode, whatever state it was
            // in.
            _desistema = false;

            // The grid list is read with "nombre". Every preview read elsewhere passes "posicion".
            DataTable dt = ClassCla1Loc.LeerFiltros("nombre");

            LlenarGrid(dt);
            // Here the preview reuses the grid's own table instead of a separate LeerCla1Touch
            // read.
            if (_touch)
            {
                PreviewMenus(dt);
            }
        }

        private void CargarSistema()
        {
            // CargarClaBase reads the flag before it is flipped. When _desistema is false,
            // LeerCla3 is shown and the flag becomes true; the next press shows LeerFiltros and
            // the flag becomes false again. Each press therefore alternates between the two lists.
            DataTable dt = CargarClaBase();

            LlenarGrid(dt);
            _desistema = !_desistema;
            if (_touch)
            {
                PreviewMenus(dt);
            }
        }

        /// <summary>
        /// This only chooses the source table. The caller flips _desistema after the grid is
        /// filled.
        /// </summary>
        private DataTable CargarClaBase()
        {
            // Both branches replace this empty table, so it is never what gets returned.
            DataTable dt = new DataTable();
            if (_desistema)
            {
                dt = ClassCla1Loc.LeerFiltros("nombre");
            }
            else
            {
                dt = ClassCla1Loc.LeerCla3();
            }

            return dt;
        }

        /// <summary>
        /// Expects the columns fil_id, fil_nombre and fil_activoenventa in every row.
        /// Convert.ToInt32 throws on a DBNull value in fil_id or fil_activoenventa.
        /// </summary>
        private void LlenarGrid(DataTable dt)
        {
            dgvFiltro1.Rows.Clear();

            // The grid is cleared first, so an empty result leaves an empty list rather than stale
            // rows.
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }

            dgvFiltro1.SuspendLayout();

            dgvFiltro1.RowHeadersVisible = false;

            int filas = dt.Rows.Count;
            // The array has exactly one slot per source row, so AddRange receives every row.
            DataGridViewRow[] idgr = new DataGridViewRow[filas];
            for (int i = 0; i < filas; i++)
            {
                // Cell indexes 0 to 3 follow the designer column order: image, name, active flag,
                // id. Reordering the columns would break this mapping.
                int id = Convert.ToInt32(dt.Rows[i]["fil_id"]);
                string fil = dt.Rows[i]["fil_nombre"].ToString();
                int fila = Convert.ToInt32(dt.Rows[i]["fil_activoenventa"]); ;

                // 1 shows the check mark image. Any other value shows the blank image.
                _img = fila == 1 ? _imgmarca : _imgblanco;

                DataGridViewRow ridg = new DataGridViewRow();
                ridg.CreateCells(dgvFiltro1);
                ridg.Cells[0].Value = _img;
                ridg.Cells[1].Value = fil;
                ridg.Cells[2].Value = fila;
                ridg.Cells[3].Value = id;

                idgr[i] = ridg;
            }
            // The rows are added in one batch while layout is suspended, which avoids a redraw for
            // each row.
            dgvFiltro1.Rows.AddRange(idgr);

            dgvFiltro1.ResumeLayout();
            // Focus goes back to the grid so that Enter, Space and Delete reach dgvFiltro1_KeyDown
            // without a click first.
            dgvFiltro1.Focus();
        }

        private void MostrarBotonesTouch()
        {
            this.Cursor = Cursors.WaitCursor;
            // The width is chosen from _touch before it is flipped. Turning the preview on narrows
            // the list to 500, so the preview group box at x = 518 shows. Turning it off widens
            // the list back to the toolbar width, which covers the preview.
            gbCla1.Width = _touch ? gbCla1.Width = flowMenu.Width : gbCla1.Width = 500;
            _touch = !_touch;
            if (_touch)
            {
                // When the preview is turned on, it is read fresh by "posicion" for the current
                // mode instead of from the grid rows.
                DataTable dtmenu = ClassCla1Loc.LeerCla1Touch(_desistema, "posicion");
                PreviewMenus(dtmenu);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// No selection is needed for a new family. Only the "ingresarfamilias" permission is
        /// checked.
        /// </summary>
        private void NuevoCla1()
        {
            bool isvalido = ClassAv.Permisos(ClassO.Permisos, "ingresarfamilias");
            if (!isvalido)
            {
                return;
            }

            // The list is reloaded after the editor closes whether or not anything was saved, and
            // the reload resets system mode.
            using (frmEditarArticulosCla1 frm = new frmEditarArticulosCla1())
            {
                frm.ShowDialog();
            }
            CargarCla1();
        }

        /// <summary>
        /// The selection check comes before the permission check, so an empty grid returns without
        /// asking for permission.
        /// </summary>
        private void ModificarCla1()
        {
            bool tieneRows = ClassAb.GridWhithRowsSel(dgvFiltro1, 0);
            if (!tieneRows)
            {
                return;
            }

            bool isvalido = ClassAv.Permisos(ClassO.Permisos, "modificarfamilias");
            if (!isvalido)
            {
                return;
            }

            // The row index is captured before the dialog and reused after it. Nothing in this
            // method reloads the grid in between, so the index still points at the edited row.
            int fila = dgvFiltro1.SelectedRows[0].Index;
            int id = Convert.ToInt32(dgvFiltro1.Rows[fila].Cells["dgvcIdCla1"].Value);
            using (frmEditarArticulosCla1 frm = new frmEditarArticulosCla1())
            {
                frm._IdCla = id;
                frm.ShowDialog();
            }

            // After the editor closes, the family is reloaded by id and only its row is refreshed.
            // This keeps the row's position and the current selection.
            ClassCla1Loc = new claseArticulosCla1Local(id);
            _img = ClassCla1Loc.ActivoEnVenta ? _imgmarca : _imgblanco;
            dgvFiltro1.Rows[fila].Cells["dgvcActivo"].Value = _img;
            dgvFiltro1.Rows[fila].Cells["dgvcActivoInt"].Value = ClassCla1Loc.ActivoEnVenta ? 1 : 0;
            dgvFiltro1.Rows[fila].Cells["dgvcNombre"].Value = ClassCla1Loc.Nombre;

            // The preview panel is rebuilt here whether touch mode is on or off.
            DataTable dt2 = ClassCla1Loc.LeerCla1Touch(_desistema, "posicion");
            PreviewMenus(dt2);

            dgvFiltro1.Focus();
        }

        /// <summary>
        /// Needs a selected row, the "borrarfamilias" permission, no linked articles or sub-levels,
        /// an inactive state and a "yes" answer, in that order.
        /// </summary>
        private void BorrarCla1()
        {
            bool tieneRows = ClassAb.GridWhithRowsSel(dgvFiltro1, 0);
            if (!tieneRows)
            {
                return;
            }

            bool isvalido = ClassAv.Permisos(ClassO.Permisos, "borrarfamilias");
            if (!isvalido)
            {
                return;
            }

            int fila = dgvFiltro1.SelectedRows[0].Index;
            int id = Convert.ToInt32(dgvFiltro1.Rows[fila].Cells["dgvcIdCla1"].Value);
            // Read before any check runs. 0 means inactive, as set by LlenarGrid or ActivarCla1.
            int fila_activoint = Convert.ToInt32(dgvFiltro1.Rows[fila].Cells["dgvcActivoInt"].Value);

            // The checks run in this order: no articles, no departments, not active, then
            // confirmation. The first check that fails shows its own message and stops the delete.
            isvalido = ValidarBorrarArticulos(id);
            if (!isvalido)
            {
                return;
            }

            isvalido = ValidarBorrarCla2(id);
            if (!isvalido)
            {
                return;
            }

            // The hidden column holds 1 for an active family and 0 for an inactive one, so only an
            // inactive family can be deleted.
            isvalido = fila_activoint == 0;
            if (!isvalido)
            {
                ClassAv.Alerta(TipoAlerta.ninguno, _cla1nombre, "FAMILIA ACTIVA NO SE BORRA");
                return;
            }

            // When there are no linked price scales, the result is replaced by an empty table, so
            // the loop below runs zero times and the family is deleted alone.
            DataTable dt0 = ClassEscPreLoc.LeerEscalasCla1Todo(id);
            isvalido = ClassAb.DatatableWhithRows(dt0);
            if (!isvalido)
            {
                dt0 = new DataTable();
            }

            // _Respuesta is reset before the question dialog and read back afterwards, so closing
            // the dialog without answering counts as "no".
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.pregunta, _cla1nombre, "DESEA CONTINUAR ?", this);
            isvalido = _Respuesta;
            if (!isvalido)
            {
                return;
            }
            // The variable name includes the branch and terminal ids, for example "@cla1conses2t5"
            // for branch 2, terminal 5. The stored-procedure name below follows the same pattern.
            string consecutivo = "@cla1conses" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string sql = string.Empty;
            // The batch begins by declaring the per-terminal variable. The consecutive statements
            // that follow assign into it.
            sql += ClassC.VariableDeclarar(consecutivo, "BIGINT");
            // The consecutive is taken before the delete, and again before each price-scale
            // delete, so every statement in the batch gets its own consecutive value.
            sql += ClassCla1.SiguienteConsecutivoStr(consecutivo);
            sql += ClassCla1.DeleteCla1(consecutivo, id);

            // Each price scale linked to the family is removed in the same batch as the family
            // itself.
            foreach (DataRow row in dt0.Rows)
            {
                int idescala = Convert.ToInt32(row["escf_idescala"]);
                sql += ClassEscPre.SiguienteConsecutivoCla1Str(consecutivo);
                sql += ClassEscPre.DeleteEscalaDeCla1Str(idescala, id, consecutivo);
            }

            // For branch 2 and terminal 5 this gives "delcla1s2t5", the same suffix as the
            // variable name.
            string sp = "delcla1s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The grid row is removed only after the batch call succeeds. If the call fails, the
            // list is left unchanged.
            isvalido = ClassC.LlamarSp(sp, sql, "nube");
            if (!isvalido)
            {
                return;
            }

            // Uses the index captured before the dialogs. The grid has not been reloaded since, so
            // it is still the selected family's row.
            dgvFiltro1.Rows.RemoveAt(fila);

            // A delete syncs with "NUBE", while ActivarCla1 syncs with "FAMILIAS".
            ClassAv.SincronizarDB("importandonube", "NUBE");
            ClassAv.Alerta(TipoAlerta.operacion, _cla1nombre, "CLASIFICACION BORRADA");

            DataTable dt2 = ClassCla1Loc.LeerCla1Touch(_desistema, "posicion");
            PreviewMenus(dt2);

            dgvFiltro1.Focus();
        }

        /// <summary>
        /// Toggles the selected family between active and inactive. The grid cells change first,
        /// and then the update batch is sent.
        /// </summary>
        private void ActivarCla1()
        {
            bool tieneRows = ClassAb.GridWhithRowsSel(dgvFiltro1, 0);
            if (!tieneRows)
            {
                return;
            }

            int fila = dgvFiltro1.SelectedRows[0].Index;
            int id = Convert.ToInt32(dgvFiltro1.Rows[fila].Cells["dgvcIdCla1"].Value);
            // The current state comes from the hidden 0/1 column. The new state is its opposite,
            // and the grid shows it right away.
            bool activo = Convert.ToBoolean(dgvFiltro1.Rows[fila].Cells["dgvcActivoInt"].Value);
            // The batch is built like the one in BorrarCla1: a per-terminal variable is declared,
            // a consecutive is taken, then the update is added.
            string consecutivo = "@cla1conses" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string sql = string.Empty;
            sql += ClassC.VariableDeclarar(consecutivo, "BIGINT");
            sql += ClassCla1.SiguienteConsecutivoStr(consecutivo);
            if (activo)
            {
                dgvFiltro1.Rows[fila].Cells["dgvcActivo"].Value = _imgblanco;
                dgvFiltro1.Rows[fila].Cells["dgvcActivoInt"].Value = 0;
                sql += ClassCla1.UpdateCla1Activar(consecutivo, id, 0);
            }
            else
            {
                dgvFiltro1.Rows[fila].Cells["dgvcActivo"].Value = _imgmarca;
                dgvFiltro1.Rows[fila].Cells["dgvcActivoInt"].Value = 1;
                sql += ClassCla1.UpdateCla1Activar(consecutivo, id, 1);
            }

            // For branch 2 and terminal 5 this gives "actcla1s2t5".
            string sp = "actcla1s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            bool isvalido = ClassC.LlamarSp(sp, sql, "nube");
            if (!isvalido)
            {
                return;
            }
            ClassAv.SincronizarDB("importandonube", "FAMILIAS");

            DataTable dt2 = ClassCla1Loc.LeerCla1Touch(_desistema, "posicion");
            PreviewMenus(dt2);
        }

        /// <summary>
        /// Opens the price-scale editor for the selected family, passing its id and name. Nothing
        /// on this screen is reloaded afterwards.
        /// </summary>
        private void EscalasFiltro1()
        {
            // This checks only that the grid has rows, not the selection check the other actions
            // use.
            if (dgvFiltro1.RowCount > 0)
            {
                bool isvalido = ClassAv.Permisos(ClassO.Permisos, "modificarfamilias");
                if (isvalido)
                {
                    int fila = dgvFiltro1.SelectedRows[0].Index;
                    int id = Convert.ToInt32(dgvFiltro1.Rows[fila].Cells["dgvcIdCla1"].Value);
                    string nom = dgvFiltro1.Rows[fila].Cells["dgvcNombre"].Value.ToString();
                    var ESC = new frmEscalasDePrecioCla1();
                    ESC.IdCla1 = id;
                    ESC.Cla1 = nom;
                    ESC.ShowDialog();
                }
            }
            // Runs whether or not the editor opened, so the grid keeps focus.
            dgvFiltro1.Focus();
        }

        /// <summary>
        /// Returns false after showing the alert when any article row is found for the family, and
        /// true when the read has no rows.
        /// </summary>
        private bool ValidarBorrarArticulos(int idcla1)
        {
            bool isvalido = true;

            DataTable dt = ClassCla1Loc.LeerIdsArticulos(idcla1);
            isvalido = ClassAb.DatatableWhithRows(dt);
            if (isvalido)
            {
                string msj = "PRIMERO BORRAR ARTICULOS";
                ClassAv.Alerta(TipoAlerta.ninguno, _cla1nombre, msj);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false after showing the alert when the family still has level-2 rows, and true
        /// when it has none.
        /// </summary>
        private bool ValidarBorrarCla2(int idcla1)
        {
            bool isvalido = true;

            DataTable dt = ClassCla2Loc.LeerCla2DeCla1(idcla1);
            isvalido = ClassAb.DatatableWhithRows(dt);
            if (isvalido)
            {
                string msj = "PRIMERO BORRAR DEPARTAMENTOS";
                ClassAv.Alerta(TipoAlerta.ninguno, _cla1nombre, msj);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens the level-2 screen scoped to the selected family's id and name. When no row is
        /// selected, nothing happens.
        /// </summary>
        private void MostrarFiltros2()
        {
            bool tieneRows = ClassAb.GridWhithRowsSel(dgvFiltro1, 0);
            if (tieneRows)
            {
                int fila = dgvFiltro1.SelectedRows[0].Index;
                int id = Convert.ToInt32(dgvFiltro1.Rows[fila].Cells["dgvcIdCla1"].Value);
                string nom = dgvFiltro1.Rows[fila].Cells["dgvcNombre"].Value.ToString();
                using (frmArticulosCla2 frm = new frmArticulosCla2())
                {
                    frm._IdCla1 = id;
                    frm._Cla1 = nom;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Swaps the selected row with its neighbour in direction "arriba" (up) or "abajo" (down)
        /// by rebuilding the whole grid. Any other direction leaves isvalido false and changes
        /// nothing.
        /// </summary>
        private void MoverRenglon(string direccion)
        {
            // The second argument is 1 here, not 0 as elsewhere, so this check runs under a
            // different rule from the other actions.
            bool isvalido = ClassAb.GridWhithRowsSel(dgvFiltro1, 1);
            if (!isvalido)
            {
                return;
            }

            isvalido = false;
            int crowi = dgvFiltro1.SelectedRows[0].Index;
            int trows = dgvFiltro1.RowCount;
            // r is the count of leading rows copied back unchanged, nci is the first row copied
            // after the swapped pair, and npi is where the moved row ends up. Moving up from index
            // 3 gives r = 2, nci = 4, npi = 2.
            int r = 0;
            int nci = 0;
            int npi = 0;
            DataGridViewRow row1 = new DataGridViewRow();
            DataGridViewRow row2 = new DataGridViewRow();

            switch (direccion)
            {
                case "arriba":
                    // The first row cannot move up. In that case isvalido stays false and the grid
                    // is left untouched.
                    if (crowi != 0)
                    {
                        row1 = dgvFiltro1.Rows[crowi];
                        row2 = dgvFiltro1.Rows[crowi - 1];
                        r = crowi - 1;
                        nci = crowi + 1;
                        npi = crowi - 1;
                        isvalido = true;
                    }
                    break;
                case "abajo":
                    // Moving down from index 3 gives r = 3, nci = 5, npi = 4. Rows 0-2 are copied
                    // back, then old row 4, then old row 3. The last row cannot move down.
                    if (crowi != trows - 1)
                    {
                        row1 = dgvFiltro1.Rows[crowi + 1];
                        row2 = dgvFiltro1.Rows[crowi];
                        r = crowi;
                        nci = crowi + 2;
                        npi = crowi + 1;
                        isvalido = true;
                    }
                    break;
            }

            if (isvalido)
            {
                // This throwaway grid holds a copy of every row. Its column names must match the
                // ones read from dgvFiltro1 below.
                DataGridView dtg = new DataGridView();
                dtg.Columns.Add("dgvcActivo", string.Empty);
                dtg.Columns.Add("dgvcNombre", string.Empty);
                dtg.Columns.Add("dgvcActivoInt", string.Empty);
                dtg.Columns.Add("dgvcIdCla1", string.Empty);

                for (int i = 0; i < trows; i++)
                {
                    // The copy reads cells by column name. The image value in dgvcActivo is
                    // carried across as it is.
                    dtg.Rows.Add(dgvFiltro1.Rows[i].Cells["dgvcActivo"].Value,
                        dgvFiltro1.Rows[i].Cells["dgvcNombre"].Value,
                        dgvFiltro1.Rows[i].Cells["dgvcActivoInt"].Value,
                        dgvFiltro1.Rows[i].Cells["dgvcIdCla1"].Value);
                }

                dgvFiltro1.Rows.Clear();

                // Copies the rows above the swapped pair back in their old order.
                for (int i = 0; i < r; i++)
                {
                    dgvFiltro1.Rows.Add(dtg.Rows[i].Cells["dgvcActivo"].Value,
                        dtg.Rows[i].Cells["dgvcNombre"].Value,
                        dtg.Rows[i].Cells["dgvcActivoInt"].Value,
                        dtg.Rows[i].Cells["dgvcIdCla1"].Value);
                }

                // row1 and row2 are the original row objects. Once Clear has detached them they
                // can be added again, and they keep their cell values, including the image.
                dgvFiltro1.Rows.Add(row1);
                dgvFiltro1.Rows.Add(row2);

                // Copies every row after the swapped pair. When the pair is at the end, nci equals
                // trows and this loop adds nothing.
                for (int i = nci; i < trows; i++)
                {
                    dgvFiltro1.Rows.Add(dtg.Rows[i].Cells["dgvcActivo"].Value,
                        dtg.Rows[i].Cells["dgvcNombre"].Value,
                        dtg.Rows[i].Cells["dgvcActivoInt"].Value,
                        dtg.Rows[i].Cells["dgvcIdCla1"].Value);
                }
                // Reselects the moved row at its new index, so repeated clicks keep moving the
                // same family.
                dgvFiltro1.Rows[npi].Selected = true;
            }
        }

        /// <summary>
        /// Sends the family ids in their on-screen order and then refreshes the preview.
        /// </summary>
        private void ReOrdenarMenus()
        {
            // The ids are collected in the grid's current top-to-bottom order, and that order
            // becomes the new position of each button. Duplicate ids are skipped, so each family
            // is sent only once.
            List<int> id_cla1s = new List<int>();
            for (int i = 0; i < dgvFiltro1.RowCount; i++)
            {
                int idcla1 = Convert.ToInt32(dgvFiltro1.Rows[i].Cells["dgvcIdCla1"].Value);
                bool existe = id_cla1s.Contains(idcla1);
                if (existe)
                {
                    continue;
                }
                id_cla1s.Add(idcla1);
            }

            // The loader dialog saves the positions. The preview is then read again by "posicion"
            // so it matches what was stored.
            using (frmLoaderPosiciones frm = new frmLoaderPosiciones())
            {
                // The loader receives the ordered id list and an on-screen message. Its From value
                // is set to "cla1".
                frm.From = "cla1";
                frm.IdCla1s = id_cla1s;
                frm.Mensaje = "POSICIONES...";
                frm.ShowDialog();
            }
            DataTable dt2 = ClassCla1Loc.LeerCla1Touch(_desistema, "posicion");
            PreviewMenus(dt2);
        }

        /// <summary>
        /// Builds one flat 100 by 70 button per row, in the table's order. No Click handler is
        /// attached to them.
        /// </summary>
        private void PreviewMenus(DataTable dt)
        {
            // Clearing also removes the designer sample button, so only real families are shown.
            flowMenus.Controls.Clear();

            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }

            foreach (DataRow row in dt.Rows)
            {
                int id = Convert.ToInt32(row["fil_id"]);
                string nom = row["fil_nombre"].ToString();
                // These four values form the button colour further down.
                int a = Convert.ToInt32(row["fil_a"]);
                int r = Convert.ToInt32(row["fil_r"]);
                int g = Convert.ToInt32(row["fil_g"]);
                int b = Convert.ToInt32(row["fil_b"]);
                bool bold = Convert.ToBoolean(row["fil_bold"]);
                bool white = Convert.ToBoolean(row["fil_white"]);
                bool textocolor = Convert.ToBoolean(row["fil_vernombre"]);
                bool stretch = Convert.ToBoolean(row["fil_imagenstretch"]);
                // Bytes from fil_imagen go through ByteArrayToImage. When the result is null, the
                // button stays text-only.
                byte[] img = ClassAb.ColumnToByteArray(row, "fil_imagen");
                Image im = ClassAb.ByteArrayToImage(img);

                Button b1 = new Button();
                b1.Size = new Size(100, 70);
                // Naming each button "btn" plus the id keeps names unique, because ids are
                // distinct per family.
                b1.Name = "btn" + id.ToString();
                b1.FlatStyle = FlatStyle.Flat;
                // The colour is built from the stored alpha, red, green and blue values. Each must
                // be between 0 and 255 or FromArgb throws.
                b1.BackColor = Color.FromArgb(a, r, g, b);
                b1.TextAlign = ContentAlignment.MiddleCenter;
                // Regular 8 pt is the default. It is replaced only when the name is shown and bold
                // is set.
                b1.Font = new Font("Segoe UI", 8f, FontStyle.Regular);
                b1.Cursor = Cursors.Hand;
                // With an image, the image sits at the top and the text at the bottom. Without
                // one, the text stays centred.
                if (im != null)
                {
                    b1.Image = im;
                    b1.ImageAlign = ContentAlignment.TopCenter;
                    b1.TextAlign = ContentAlignment.BottomCenter;
                    b1.TextImageRelation = TextImageRelation.ImageAboveText;
                }

                // White text and bold only apply when the name is shown. A button without its name
                // ignores both settings.
                if (textocolor)
                {
                    b1.Text = nom;
                    if (white)
                    {
                        b1.ForeColor = Color.White;
                    }
                    if (bold)
                    {
                        b1.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
                    }
                }
                flowMenus.Controls.Add(b1);
            }
        }

        #endregion

        #region DISEÑO

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container together with the form.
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
        /// Several values here are relied on by code above: gbCla1 starts 960 wide and groupBox1
        /// sits at x = 518 behind it, and the grid's column names are read by name. MultiSelect is
        /// false, so SelectedRows[0] is the only selected row.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticulosCla1));
            this.gbCla1 = new GroupBox();
            this.pbMoverAbajo = new PictureBox();
            this.pbMoverArriba = new PictureBox();
            this.dgvFiltro1 = new DataGridView();
            this.dgvcActivo = new DataGridViewImageColumn();
            this.dgvcNombre = new DataGridViewTextBoxColumn();
            this.dgvcActivoInt = new DataGridViewTextBoxColumn();
            this.dgvcIdCla1 = new DataGridViewTextBoxColumn();
            this.groupBox1 = new GroupBox();
            this.flowMenus = new FlowLayoutPanel();
            this.btnMenu = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnNuevo = new Button();
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnModificar = new Button();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.btnBorrar = new Button();
            this.panel5 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnActivar = new Button();
            this.panel6 = new Panel();
            this.pictureBox6 = new PictureBox();
            this.btnClas = new Button();
            this.panel7 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.btnSistema = new Button();
            this.panel8 = new Panel();
            this.pictureBox8 = new PictureBox();
            this.btnEscalasDePrecio = new Button();
            this.panel9 = new Panel();
            this.pictureBox9 = new PictureBox();
            this.btnTouch = new Button();
            this.flowMenu = new FlowLayoutPanel();
            this.gbCla1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiltro1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flowMenus.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.flowMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCla1
            // 
            this.gbCla1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gbCla1.Controls.Add(this.pbMoverAbajo);
            this.gbCla1.Controls.Add(this.pbMoverArriba);
            this.gbCla1.Controls.Add(this.dgvFiltro1);
            this.gbCla1.Location = new Point(12, 108);
            this.gbCla1.Name = "gbCla1";
            this.gbCla1.Size = new Size(960, 374);
            this.gbCla1.TabIndex = 49;
            this.gbCla1.TabStop = false;
            // 
            // pbMoverAbajo
            // 
            this.pbMoverAbajo.Cursor = Cursors.Hand;
            this.pbMoverAbajo.ErrorImage = null;
            this.pbMoverAbajo.Image = Properties.Resources.abajo32;
            this.pbMoverAbajo.InitialImage = null;
            this.pbMoverAbajo.Location = new Point(6, 57);
            this.pbMoverAbajo.Name = "pbMoverAbajo";
            this.pbMoverAbajo.Size = new Size(32, 32);
            this.pbMoverAbajo.TabIndex = 60;
            this.pbMoverAbajo.TabStop = false;
            this.pbMoverAbajo.Visible = false;
            this.pbMoverAbajo.Click += new EventHandler(this.pbMoverAbajo_Click);
            // 
            // pbMoverArriba
            // 
            this.pbMoverArriba.Cursor = Cursors.Hand;
            this.pbMoverArriba.ErrorImage = null;
            this.pbMoverArriba.Image = Properties.Resources.arriba32;
            this.pbMoverArriba.InitialImage = null;
            this.pbMoverArriba.Location = new Point(6, 19);
            this.pbMoverArriba.Name = "pbMoverArriba";
            this.pbMoverArriba.Size = new Size(32, 32);
            this.pbMoverArriba.TabIndex = 59;
            this.pbMoverArriba.TabStop = false;
            this.pbMoverArriba.Visible = false;
            this.pbMoverArriba.Click += new EventHandler(this.pbMoverArriba_Click);
            // 
            // dgvFiltro1
            // 
            this.dgvFiltro1.AllowUserToAddRows = false;
            this.dgvFiltro1.AllowUserToDeleteRows = false;
            this.dgvFiltro1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvFiltro1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvFiltro1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFiltro1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFiltro1.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcActivo,
            this.dgvcNombre,
            this.dgvcActivoInt,
            this.dgvcIdCla1});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvFiltro1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFiltro1.Location = new Point(44, 19);
            this.dgvFiltro1.MultiSelect = false;
            this.dgvFiltro1.Name = "dgvFiltro1";
            this.dgvFiltro1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvFiltro1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFiltro1.RowHeadersVisible = false;
            this.dgvFiltro1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFiltro1.Size = new Size(910, 349);
            this.dgvFiltro1.TabIndex = 5;
            this.dgvFiltro1.TabStop = false;
            this.dgvFiltro1.DoubleClick += new EventHandler(this.dgvFiltro1_DoubleClick);
            this.dgvFiltro1.KeyDown += new KeyEventHandler(this.dgvFiltro1_KeyDown);
            // 
            // dgvcActivo
            // 
            this.dgvcActivo.HeaderText = "ACTIVO";
            this.dgvcActivo.Name = "dgvcActivo";
            this.dgvcActivo.ReadOnly = true;
            this.dgvcActivo.Width = 70;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombre.Width = 72;
            // 
            // dgvcActivoInt
            // 
            this.dgvcActivoInt.HeaderText = "activo int";
            this.dgvcActivoInt.Name = "dgvcActivoInt";
            this.dgvcActivoInt.ReadOnly = true;
            this.dgvcActivoInt.Visible = false;
            // 
            // dgvcIdCla1
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new Font("Comic Sans MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvcIdCla1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcIdCla1.HeaderText = "id cla1";
            this.dgvcIdCla1.Name = "dgvcIdCla1";
            this.dgvcIdCla1.ReadOnly = true;
            this.dgvcIdCla1.Visible = false;
            this.dgvcIdCla1.Width = 150;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.flowMenus);
            this.groupBox1.Location = new Point(518, 108);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(454, 374);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            // 
            // flowMenus
            // 
            this.flowMenus.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.flowMenus.AutoScroll = true;
            this.flowMenus.Controls.Add(this.btnMenu);
            this.flowMenus.Location = new Point(6, 19);
            this.flowMenus.Name = "flowMenus";
            this.flowMenus.Size = new Size(442, 349);
            this.flowMenus.TabIndex = 56;
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = Color.White;
            this.btnMenu.Cursor = Cursors.Hand;
            this.btnMenu.FlatStyle = FlatStyle.Flat;
            this.btnMenu.ImageAlign = ContentAlignment.TopCenter;
            this.btnMenu.Location = new Point(3, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new Size(100, 70);
            this.btnMenu.TabIndex = 961;
            this.btnMenu.Text = "VERSATIL";
            this.btnMenu.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnMenu.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnNuevo);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Properties.Resources.nuevo32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Cursor = Cursors.Hand;
            this.btnNuevo.FlatAppearance.BorderColor = Color.Gray;
            this.btnNuevo.FlatAppearance.BorderSize = 0;
            this.btnNuevo.FlatStyle = FlatStyle.Flat;
            this.btnNuevo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnNuevo.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNuevo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNuevo.Location = new Point(40, 0);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new Size(90, 40);
            this.btnNuevo.TabIndex = 338;
            this.btnNuevo.Text = "F1         NUEVO";
            this.btnNuevo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new EventHandler(this.btnNuevo_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnModificar);
            this.panel3.ForeColor = Color.Gray;
            this.panel3.Location = new Point(139, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(130, 40);
            this.panel3.TabIndex = 344;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Properties.Resources.modificar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = Cursors.Hand;
            this.btnModificar.FlatAppearance.BorderColor = Color.Gray;
            this.btnModificar.FlatAppearance.BorderSize = 0;
            this.btnModificar.FlatStyle = FlatStyle.Flat;
            this.btnModificar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnModificar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnModificar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.Location = new Point(40, 0);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new Size(90, 40);
            this.btnModificar.TabIndex = 338;
            this.btnModificar.Text = "F2  MODIFICAR";
            this.btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new EventHandler(this.btnModificar_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnBorrar);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(275, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(130, 40);
            this.panel4.TabIndex = 345;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = Properties.Resources.borrar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnBorrar
            // 
            this.btnBorrar.Cursor = Cursors.Hand;
            this.btnBorrar.FlatAppearance.BorderColor = Color.Gray;
            this.btnBorrar.FlatAppearance.BorderSize = 0;
            this.btnBorrar.FlatStyle = FlatStyle.Flat;
            this.btnBorrar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBorrar.Location = new Point(40, 0);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new Size(90, 40);
            this.btnBorrar.TabIndex = 338;
            this.btnBorrar.Text = "F3       BORRAR";
            this.btnBorrar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new EventHandler(this.btnBorrar_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnActivar);
            this.panel5.ForeColor = Color.Gray;
            this.panel5.Location = new Point(411, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(130, 40);
            this.panel5.TabIndex = 346;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = Properties.Resources.check32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnActivar
            // 
            this.btnActivar.Cursor = Cursors.Hand;
            this.btnActivar.FlatAppearance.BorderColor = Color.Gray;
            this.btnActivar.FlatAppearance.BorderSize = 0;
            this.btnActivar.FlatStyle = FlatStyle.Flat;
            this.btnActivar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnActivar.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnActivar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnActivar.Location = new Point(40, 0);
            this.btnActivar.Name = "btnActivar";
            this.btnActivar.Size = new Size(90, 40);
            this.btnActivar.TabIndex = 338;
            this.btnActivar.Text = "F4        ACTIVAR";
            this.btnActivar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnActivar.UseVisualStyleBackColor = true;
            this.btnActivar.Click += new EventHandler(this.btnActivar_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnClas);
            this.panel6.ForeColor = Color.Gray;
            this.panel6.Location = new Point(547, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(160, 40);
            this.panel6.TabIndex = 347;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = Properties.Resources.articulosclasificar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(40, 40);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnClas
            // 
            this.btnClas.Cursor = Cursors.Hand;
            this.btnClas.FlatAppearance.BorderColor = Color.Gray;
            this.btnClas.FlatAppearance.BorderSize = 0;
            this.btnClas.FlatStyle = FlatStyle.Flat;
            this.btnClas.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClas.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClas.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClas.Location = new Point(40, 0);
            this.btnClas.Name = "btnClas";
            this.btnClas.Size = new Size(120, 40);
            this.btnClas.TabIndex = 338;
            this.btnClas.Text = "F5                       CLAS";
            this.btnClas.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClas.UseVisualStyleBackColor = true;
            this.btnClas.Click += new EventHandler(this.btnClas_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnSistema);
            this.panel7.ForeColor = Color.Gray;
            this.panel7.Location = new Point(713, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(130, 40);
            this.panel7.TabIndex = 348;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = Properties.Resources.configuracion32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnSistema
            // 
            this.btnSistema.Cursor = Cursors.Hand;
            this.btnSistema.FlatAppearance.BorderColor = Color.Gray;
            this.btnSistema.FlatAppearance.BorderSize = 0;
            this.btnSistema.FlatStyle = FlatStyle.Flat;
            this.btnSistema.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSistema.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSistema.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSistema.Location = new Point(40, 0);
            this.btnSistema.Name = "btnSistema";
            this.btnSistema.Size = new Size(90, 40);
            this.btnSistema.TabIndex = 338;
            this.btnSistema.Text = "F6       SISTEMA";
            this.btnSistema.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSistema.UseVisualStyleBackColor = true;
            this.btnSistema.Click += new EventHandler(this.btnSistema_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Controls.Add(this.btnEscalasDePrecio);
            this.panel8.ForeColor = Color.Gray;
            this.panel8.Location = new Point(3, 49);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(160, 40);
            this.panel8.TabIndex = 349;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = Properties.Resources.escalasdeprecio32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(40, 40);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnEscalasDePrecio
            // 
            this.btnEscalasDePrecio.Cursor = Cursors.Hand;
            this.btnEscalasDePrecio.FlatAppearance.BorderColor = Color.Gray;
            this.btnEscalasDePrecio.FlatAppearance.BorderSize = 0;
            this.btnEscalasDePrecio.FlatStyle = FlatStyle.Flat;
            this.btnEscalasDePrecio.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnEscalasDePrecio.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEscalasDePrecio.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEscalasDePrecio.Location = new Point(40, 0);
            this.btnEscalasDePrecio.Name = "btnEscalasDePrecio";
            this.btnEscalasDePrecio.Size = new Size(120, 40);
            this.btnEscalasDePrecio.TabIndex = 338;
            this.btnEscalasDePrecio.Text = "F7 ESCALAS\u00A0DE\u00A0PRECIO";
            this.btnEscalasDePrecio.TextAlign = ContentAlignment.MiddleLeft;
            this.btnEscalasDePrecio.UseVisualStyleBackColor = true;
            this.btnEscalasDePrecio.Click += new EventHandler(this.btnEscalasDePrecio_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pictureBox9);
            this.panel9.Controls.Add(this.btnTouch);
            this.panel9.ForeColor = Color.Gray;
            this.panel9.Location = new Point(169, 49);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(130, 40);
            this.panel9.TabIndex = 350;
            // 
            // pictureBox9
            // 
            this.pictureBox9.ErrorImage = null;
            this.pictureBox9.Image = Properties.Resources.touch32;
            this.pictureBox9.InitialImage = null;
            this.pictureBox9.Location = new Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(40, 40);
            this.pictureBox9.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 338;
            this.pictureBox9.TabStop = false;
            // 
            // btnTouch
            // 
            this.btnTouch.Cursor = Cursors.Hand;
            this.btnTouch.FlatAppearance.BorderColor = Color.Gray;
            this.btnTouch.FlatAppearance.BorderSize = 0;
            this.btnTouch.FlatStyle = FlatStyle.Flat;
            this.btnTouch.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTouch.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTouch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTouch.Location = new Point(40, 0);
            this.btnTouch.Name = "btnTouch";
            this.btnTouch.Size = new Size(90, 40);
            this.btnTouch.TabIndex = 338;
            this.btnTouch.Text = "F8          TOUCH";
            this.btnTouch.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTouch.UseVisualStyleBackColor = true;
            this.btnTouch.Click += new EventHandler(this.btnTouch_Click);
            // 
            // flowMenu
            // 
            this.flowMenu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.flowMenu.Controls.Add(this.panel1);
            this.flowMenu.Controls.Add(this.panel3);
            this.flowMenu.Controls.Add(this.panel4);
            this.flowMenu.Controls.Add(this.panel5);
            this.flowMenu.Controls.Add(this.panel6);
            this.flowMenu.Controls.Add(this.panel7);
            this.flowMenu.Controls.Add(this.panel8);
            this.flowMenu.Controls.Add(this.panel9);
            this.flowMenu.Location = new Point(12, 12);
            this.flowMenu.Name = "flowMenu";
            this.flowMenu.Size = new Size(960, 90);
            this.flowMenu.TabIndex = 352;
            // 
            // frmArticulosCla1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 494);
            this.Controls.Add(this.flowMenu);
            this.Controls.Add(this.gbCla1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosCla1";
            this.Text = "FILTRO 1";
            this.Load += new EventHandler(this.frmArticulosCla1_Load);
            this.Shown += new EventHandler(this.frmArticulosCla1_Shown);
            this.KeyDown += new KeyEventHandler(this.frmArticulosCla1_KeyDown);
            this.gbCla1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoverArriba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFiltro1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.flowMenus.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.flowMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupBox gbCla1;
        /// <summary>
        /// The four columns of this grid are read by index in LlenarGrid and by name everywhere
        /// else.
        /// </summary>
        private DataGridView dgvFiltro1;
        private PictureBox pbMoverAbajo;
        private PictureBox pbMoverArriba;
        private GroupBox groupBox1;
        /// <summary>
        /// PreviewMenus clears and refills this panel, so its designer content is replaced on the
        /// first load.
        /// </summary>
        private FlowLayoutPanel flowMenus;
        private Button btnMenu;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnNuevo;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnModificar;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnBorrar;
        private Panel panel5;
        private PictureBox pictureBox5;
        private Button btnActivar;
        private Panel panel6;
        private PictureBox pictureBox6;
        private Button btnClas;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnSistema;
        private Panel panel8;
        private PictureBox pictureBox8;
        private Button btnEscalasDePrecio;
        private Panel panel9;
        private PictureBox pictureBox9;
        private Button btnTouch;
        /// <summary>
        /// The toolbar panel. Its width is what gbCla1 returns to when touch mode is turned off.
        /// </summary>
        private FlowLayoutPanel flowMenu;
        private DataGridViewImageColumn dgvcActivo;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcActivoInt;
        private DataGridViewTextBoxColumn dgvcIdCla1;

        #endregion

    }
}
