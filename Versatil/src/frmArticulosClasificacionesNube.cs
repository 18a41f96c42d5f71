/*
 * Shows the article classifications in a grid and a set of toggle picture boxes that choose which
 * article fields are visible, then saves the field choices. When the form is shown, Inicializar
 * rebuilds ClassOr with 1, fills the grid from LeerClasificaciones, and ticks the boxes from field
 * record 1. A box counts as ticked when its Image is non-null; the empty-check look comes from its
 * BackgroundImage. Editing a row opens frmEditarArticulosClasificacion modally and then rereads
 * that one row. GUARDAR asks for confirmation through Alerta and Respuesta, sends an update
 * through ClassCon.LlamarSp with "nube", then runs a frmLoader import, alerts and closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZalviVan;

namespace Versatil
{
    public partial class frmArticulosClasificacionesNube : Form
    {
        /// <summary>
        /// Scratch image reused for each row while the grid is filled.
        /// </summary>
        private Image _Img;
        private Image _ImgBlanco = Properties.Resources.blanco32;
        private Image _ImgMarca = Properties.Resources.check32;
        /// <summary>
        /// Replaced in Inicializar with claseMireDor(1); GuardarCampos reads IdSucursal and
        /// IdTerminal from whatever instance is here at save time.
        /// </summary>
        private claseMireDor ClassOr = new claseMireDor();
        private claseArticulosCampos ClassArtCampos = new claseArticulosCampos();
        private claseArticulosClasificacionesLocal ClassClasificacion = new claseArticulosClasificacionesLocal();
        private claseArticulosCamposLocal ClassArtCamposLocal = new claseArticulosCamposLocal();
        private claseConexion ClassCon = new claseConexion();
        /// <summary>
        /// Alerta clears this before every dialog and ValidarTodo reads it right after; nothing in
        /// this class sets it to true.
        /// </summary>
        public bool Respuesta { get; set; } = false;

        public frmArticulosClasificacionesNube()
        {
            InitializeComponent();
        }

        private void frmArticulosClasificacionesNube_Load(object sender, EventArgs e)
        {
            // The window starts 10 px left of the screen and is 20 px wider than the working area,
            // so it overhangs both sides by 10 px. For example, a 1920 px working area gives a
            // width of 1940 spanning x = -10 to 1930.
            Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmArticulosClasificacionesNube_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees these keys before the focused
            // control does. Escape closes the form; Page Down (Keys.Next) is caught and ignored.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    break;
            }
        }

        private void frmArticulosClasificacionesNube_Shown(object sender, EventArgs e)
        {
            // Loading runs only after the form is displayed, which is after Load has resized it.
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarCampos();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarGrid();
        }

        private void toolVisible_Click(object sender, EventArgs e)
        {
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbCodigo_Click(object sender, EventArgs e)
        {
            // The picture box acts as a checkbox: a null Image is unticked and _ImgMarca is
            // ticked. GuardarCampos turns these states into 0 and 1; the other toggle handlers
            // below follow the same rule.
            if (pbCodigo.Image == null)
            {
                pbCodigo.Image = _ImgMarca;
            }
            else
            {
                pbCodigo.Image = null;
            }
        }

        private void pbCodigoAlterno_Click(object sender, EventArgs e)
        {
            if (pbCodigoAlterno.Image == null)
            {
                pbCodigoAlterno.Image = _ImgMarca;
            }
            else
            {
                pbCodigoAlterno.Image = null;
            }
        }

        private void pbMarca_Click(object sender, EventArgs e)
        {
            if (pbMarca.Image == null)
            {
                pbMarca.Image = _ImgMarca;
            }
            else
            {
                pbMarca.Image = null;
            }
        }

        private void pbPrecio_Click(object sender, EventArgs e)
        {
            if (pbPrecio.Image == null)
            {
                pbPrecio.Image = _ImgMarca;
            }
            else
            {
                pbPrecio.Image = null;
            }
        }

        private void pbUnidad_Click(object sender, EventArgs e)
        {
            if (pbUnidad.Image == null)
            {
                pbUnidad.Image = _ImgMarca;
            }
            else
            {
                pbUnidad.Image = null;
            }
        }

        private void pbCosto_Click(object sender, EventArgs e)
        {
            if (pbCosto.Image == null)
            {
                pbCosto.Image = _ImgMarca;
            }
            else
            {
                pbCosto.Image = null;
            }
        }

        private void pbMoneda_Click(object sender, EventArgs e)
        {
            if (pbMoneda.Image == null)
            {
                pbMoneda.Image = _ImgMarca;
            }
            else
            {
                pbMoneda.Image = null;
            }
        }

        private void pbMargen_Click(object sender, EventArgs e)
        {
            if (pbMargen.Image == null)
            {
                pbMargen.Image = _ImgMarca;
            }
            else
            {
                pbMargen.Image = null;
            }
        }

        private void dgvClasificacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarClasificacion();
        }

        private void dgvClasificacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key stops the grid from moving the selection to the next
                    // row, so the row that opens is the one the user pressed Enter on.
                    e.SuppressKeyPress = true;
                    ModificarClasificacion();
                    break;
            }
        }

        private void Inicializar()
        {
            // ClassOr must be replaced before anything saves, because the table name in
            // GuardarCampos comes from it.
            ClassOr = new claseMireDor(1);
            CargarClasificacion();
            CargarCampos();
        }

        // CARGAR CLASIFICACION
        private void CargarClasificacion()
        {
            var Dt = ClassClasificacion.LeerClasificaciones();
            dgvClasificacion.Rows.Clear();
            foreach (System.Data.DataRow Row in Dt.Rows)
            {
                // A fil_visible of 1 shows the check image; any other value shows the blank image.
                var Visible = Convert.ToInt32(Row["fil_visible"]);
                _Img = Visible == 1 ? _ImgMarca : _ImgBlanco;

                // Values go in the designer's column order: dgvcId, dgvcVisible, dgvcNombre.
                dgvClasificacion.Rows.Add(new object[] { Row["fil_id"], _Img, Row["fil_nombre"] });
            }

            dgvClasificacion.Focus();
        }

        private void ModificarClasificacion()
        {
            // Guards the empty grid; MultiSelect is off and FullRowSelect is on, so
            // SelectedRows[0] is the one highlighted row.
            if (dgvClasificacion.RowCount > 0)
            {
                var Line = dgvClasificacion.SelectedRows[0].Index;
                var Id = Convert.ToInt32(dgvClasificacion.Rows[Line].Cells["dgvcId"].Value);
                var frm = new frmEditarArticulosClasificacion();
                frm.IdClasificacion = Id;
                frm.ShowDialog();
                // The row is reread by Id after the dialog closes, whatever happened inside it.
                // This replaces the shared field, which only matters because CargarClasificacion
                // runs solely from Inicializar, before any edit.
                ClassClasificacion = new claseArticulosClasificacionesLocal(Id);
                dgvClasificacion.Rows[Line].Cells["dgvcNombre"].Value = ClassClasificacion.Nombre;
                // Sets the blank image first and overwrites it only when the reread record is
                // visible, so the cell always ends up with exactly one of the two images.
                dgvClasificacion.Rows[Line].Cells["dgvcVisible"].Value = _ImgBlanco;
                if (ClassClasificacion.Visible)
                {
                    dgvClasificacion.Rows[Line].Cells["dgvcVisible"].Value = _ImgMarca;
                }
            }
        }

        private void ModificarGrid()
        {
            var selectedTab = tabControl1.SelectedIndex;

            // Only the first tab (CLASIFICACION) reacts; on the CAMPOS tab MODIFICAR does nothing.
            switch (selectedTab)
            {
                case 0:
                    ModificarClasificacion();
                    break;
            }
        }
        // CARGAR CLASIFICACION

        // ARTICULOS CAMPOS
        private void CargarCampos()
        {
            // Loads field record 1, the same record number GuardarCampos writes. Flags are only
            // ever ticked here, never cleared. This works because the boxes start with a null
            // Image and the method runs once.
            ClassArtCamposLocal = new claseArticulosCamposLocal(1);
            if (ClassArtCamposLocal.Nombrevisiblebool)
            {
                pbNombre.Image = _ImgMarca;
            }
            if (ClassArtCamposLocal.Codigovisiblebool)
            {
                pbCodigo.Image = _ImgMarca;
            }
            if (ClassArtCamposLocal.Codigoalternovisiblebool)
            {
                pbCodigoAlterno.Image = _ImgMarca;
            }
            txtCodigoAlterno.Text = ClassArtCamposLocal.Codigoalternonombre;
            // Puts the caret after the loaded text instead of selecting all of it.
            txtCodigoAlterno.SelectionStart = txtCodigoAlterno.Text.Length;
            txtCodigoAlterno.Focus();
            if (ClassArtCamposLocal.Marcavisiblebool)
            {
                pbMarca.Image = _ImgMarca;
            }
            if (ClassArtCamposLocal.Preciovisiblebool)
            {
                pbPrecio.Image = _ImgMarca;
            }
            if (ClassArtCamposLocal.Unidadvisiblebool)
            {
                pbUnidad.Image = _ImgMarca;
            }
            if (ClassArtCamposLocal.Costovisiblebool)
            {
                pbCosto.Image = _ImgMarca;
            }
            if (ClassArtCamposLocal.Monedavisiblebool)
            {
                pbMoneda.Image = _ImgMarca;
            }
            if (ClassArtCamposLocal.Margenvisiblebool)
            {
                pbMargen.Image = _ImgMarca;
            }
        }

        private void GuardarCampos()
        {
            bool bl = ValidarTodo();
            if (bl == true)
            {
                // pbNombre has no click handler, so its value is always whatever CargarCampos
                // loaded.
                int Nom = pbNombre.Image == null ? 0 : 1;
                int Cod = pbCodigo.Image == null ? 0 : 1;
                int Codalt = pbCodigoAlterno.Image == null ? 0 : 1;
                string Codaltnom = txtCodigoAlterno.Text.Trim();
                int Mar = pbMarca.Image == null ? 0 : 1;
                int Pre = pbPrecio.Image == null ? 0 : 1;
                int Uni = pbUnidad.Image == null ? 0 : 1;
                int Cos = pbCosto.Image == null ? 0 : 1;
                int Mon = pbMoneda.Image == null ? 0 : 1;
                int Mrg = pbMargen.Image == null ? 0 : 1;

                // The table name joins the branch and terminal ids from ClassOr; for example,
                // branch 2 and terminal 5 give "artcamps2t5".
                string DB = "artcamps" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                // Arguments follow UpdateCamposStr's parameter order, not the read order above:
                // code flags come before Nom, which is sixth.
                string query = ClassArtCampos.UpdateCamposStr(1, Cod, Codalt, Codaltnom, Mar, Nom, Pre, Uni, Cos, Mon, Mrg);

                // If the call returns false, nothing is shown and the form stays open with the
                // user's choices.
                bl = ClassCon.LlamarSp(DB, query, "nube");
                if (bl)
                {
                    // The import runs before the success message, and the form closes only after
                    // both modal dialogs are dismissed.
                    SincronizarDB("CLASIFICACIONES");
                    Alerta(TipoAlerta.BotonOk, "ARTICULOS", "INFORMACION MODIFICADA");
                    Close();
                }
            }
        }

        private bool ValidarTodo()
        {
            // Respuesta is read only after the modal dialog closes; a cancelled or closed dialog
            // leaves it false and nothing is saved.
            Alerta(TipoAlerta.CancelarAceptar, "CLASIFICACIONES", "DESEA CONTINUAR ?");
            bool bl = Respuesta;
            return bl;
        }

        // ARTICULOS CAMPOS

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (var frm = new frmMessageBox())
            {
                // The message box becomes owned by this form while it is shown, and is detached
                // before the using block disposes it.
                AddOwnedForm(frm);
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                frm._Ventana = "frmArticulosClasificacionesNube";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
        }

        private void SincronizarDB(string importando)
        {
            using (var frm = new frmLoader())
            {
                frm._Mensaje = "IMPORTANDO NUBE";
                frm._Trabajo = "importandonube";
                // Passes the name of the section to import; CLASIFICACIONES is the only value used
                // in this form.
                frm._InfoPorImportar = importando;
                frm._MostrarAlerta = true;
                frm.ShowDialog();
            }
        }
    }
}
