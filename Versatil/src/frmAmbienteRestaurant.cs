/*
 * Edits the restaurant settings of one branch, plus a set of shared monitor, touch-menu and logo
 * settings, and saves them. When the form is shown, Inicializar fills the branch list, the
 * production-area grid, the currency labels and the connection grid. CargarAmbiente then loads the
 * chosen branch's articles and flags, and CargarMonitor applies the shared settings held by
 * ClassO. On/off options live in the controls themselves: a PictureBox counts as checked when its
 * Image is not null, and a grid row counts as checked when its hidden dgvcMostrarInt cell is 1.
 * Saving validates the inputs and asks for confirmation. It then writes the branch record through
 * ClassAmbRest, requests a sync, writes the shared settings in GuardarJalmenia and closes the
 * form.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using ZalviVan;

namespace Versatil
{
    public partial class frmAmbienteRestaurant : Form
    {
        public frmAmbienteRestaurant()
        {
            // Culture used to parse every number typed into the text boxes, so the values are read
            // the same way whatever the machine's regional settings are.
            mexico = new CultureInfo("es-MX");
            // Loaded once. _imgcheck is the marker put on checked PictureBoxes and grid cells;
            // _imgblanco fills unchecked grid cells.
            _imgcheck = Properties.Resources.check32;
            _imgblanco = Properties.Resources.blanco32;
            ClassAmbRest = new claseAmbRest();
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassArProdLoc = new claseAreasProduccionaLocal();
            ClassCr = new claseConexionRest();
            ClassAv = new claseAssortedv();
            // CargarMonedas asks them for the ids of currencies one and two before replacing them.
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            InitializeComponent();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Article ids chosen for the branch. 0 means none, which is what the clear buttons set and
        /// what UpdateAmbiente then receives.
        /// </summary>
        private int _idarticuloservicio, _idarticuloenvios, _idarticulocargos, _idarticuloconsumo;
        /// <summary>
        /// Logo path saved by GuardarJalmenia. It comes from ClassO on load, from the file dialog
        /// when a valid format is picked, or is emptied by the delete button.
        /// </summary>
        private string _rutalogotipo;        
        /// <summary>
        /// Set only through SeleccionarRad.
        /// </summary>
        private string _logotipolayout;
        private readonly Image _imgblanco, _imgcheck;
        /// <summary>
        /// Answer to a yes/no question. Callers set it to false, call ClassAv.Alerta with this
        /// form, and then read it, so the step goes ahead only if it is true by the time Alerta
        /// returns.
        /// </summary>
        public bool _Respuesta { get; set; }
        readonly CultureInfo mexico;
        /// <summary>
        /// Null until Inicializar runs; CargarMonitor and GuardarJalmenia both read it.
        /// </summary>
        claseMireDor ClassO;
        readonly claseAmbRest ClassAmbRest;
        readonly claseSucursalesJalmeniaLocal ClassSucOLoc;
        /// <summary>
        /// Reused for every article lookup, so it holds whichever article was looked up last.
        /// </summary>
        claseArticulosaLocal ClassALoc;
        /// <summary>
        /// Replaced each time CargarAmbiente loads a branch.
        /// </summary>
        claseAmbRestLocal ClassAmbRestLoc;
        readonly claseAreasProduccionaLocal ClassArProdLoc;
        claseMonedasLocal ClassM1Loc, ClassM2Loc;
        readonly claseConexionRest ClassCr;
        readonly claseAssortedv ClassAv;

        private void FrmAmbienteRestaurant_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work whatever control has focus. Keys.Next (Page
            // Down) saves, and Escape closes without saving.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarAmbiente();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void FrmAmbienteRestaurant_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAmbiente();
        }

        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only a change the user makes in the combo reloads the branch. Changes raised while
            // the list is bound in Inicializar are skipped, because focus is elsewhere at that
            // moment.
            if (ActiveControl == cbSucursales)
            {
                // SelectedValue is the suc_id column of the bound table.
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                CargarAmbiente(idsucursal);
            }
        }

        /// <summary>
        /// Each option toggles between _imgcheck and null; GuardarAmbiente turns that into 1 or 0.
        /// </summary>
        private void pbMostrarPrecuentaEnRecibo_Click(object sender, EventArgs e)
        {
            pbMostrarPrecuentaEnRecibo.Image = pbMostrarPrecuentaEnRecibo.Image == null ? this._imgcheck : null;
        }

        private void pbComCantarComandas_Click(object sender, EventArgs e)
        {
            pbComCantarComandas.Image = pbComCantarComandas.Image == null ? this._imgcheck : null;
        }

        private void pbComMostrarPrecios_Click(object sender, EventArgs e)
        {
            pbComMostrarPrecios.Image = pbComMostrarPrecios.Image == null ? this._imgcheck : null;
        }

        private void pbComMostrarM1_Click(object sender, EventArgs e)
        {
            pbComMostrarM1.Image = pbComMostrarM1.Image == null ? this._imgcheck : null;
        }

        private void pbComMostrarM2_Click(object sender, EventArgs e)
        {
            pbComMostrarM2.Image = pbComMostrarM2.Image == null ? this._imgcheck : null;
        }

        private void pbSerCantarComandas_Click(object sender, EventArgs e)
        {
            pbSerCantarComandas.Image = pbSerCantarComandas.Image == null ? this._imgcheck : null;
        }

        private void TxtServicios_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos("servicio");
        }

        private void TxtEnvios_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos("envio");
        }

        private void TxtCargos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos("cargo");
        }

        private void PbBorrarServicio_Click(object sender, EventArgs e)
        {
            // Clearing stores 0, and 0 is saved unless another article is picked first.
            _idarticuloservicio = 0;
            txtServicios.Clear();
        }

        private void PbBorrarEnvio_Click(object sender, EventArgs e)
        {
            _idarticuloenvios = 0;
            txtEnvios.Clear();
        }

        private void PbBorrarCargo_Click(object sender, EventArgs e)
        {
            _idarticulocargos = 0;
            txtCargos.Clear();
        }

        private void pbBorrarConsumo_Click(object sender, EventArgs e)
        {
            _idarticuloconsumo = 0;
            txtConsumo.Clear();
        }

        private void PbServicio_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos("servicio");
        }

        private void PbEnvios_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos("envio");
        }

        private void PbCargos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos("cargo");
        }

        private void pbConsumo_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos("consumo");
        }

        private void cbSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves from the branch combo to the column font box, then to the row font
                // box, and back to the combo, even though those boxes sit on another tab.
                case Keys.Return:
                    txtLetraCol.Focus();
                    break;
            }
        }

        private void txtLetraCol_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtLetraRow.Focus();
                    break;
            }
        }

        private void txtLetraRow_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbSucursales.Focus();
                    break;
            }
        }

        private void dgvAreasProduccion_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1. For data cells, making the clicked cell current
            // selects its row (FullRowSelect), which MarcarArea then reads through
            // SelectedRows[0].
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvAreasProduccion.CurrentCell = this.dgvAreasProduccion[e.ColumnIndex, e.RowIndex];
            // Column 0 is the MOSTRAR image column.
            if (e.ColumnIndex == 0)
            {
                MarcarArea();
            }
        }

        private void txtMenuTouchBase_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioBotonMenu();
        }

        private void txtMenuTouchAltura_TextChanged(object sender, EventArgs e)
        {
            MostrarTamanioBotonMenu();
        }

        private void cbMenuTouchLetra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips changes made from code, such as CargarMonitor setting the combo's text.
            // CargarMonitor sizes the preview button itself.
            if (ActiveControl == cbMenuTouchLetra)
            {
                MostrarTamanioBotonMenu();
            }
        }

        private void pbDeleteLogo_Click(object sender, EventArgs e)
        {
            // An empty path is what GuardarJalmenia saves when no logo is chosen.
            _rutalogotipo = string.Empty;
            pbLogotipo.Image = null;
        }

        private void pbLogotipo_Click(object sender, EventArgs e)
        {
            // Local object to access OpenFileDialog
            OpenFileDialog fd = new OpenFileDialog
            {
                // Set file filters, use semicolumn to add more than one file type selection
                DefaultExt = "*.*",
                Filter = "All|*.*|JPG(*.JPG,*.JPEG)|*.JPG|Bitmap(*.BMP)|*.BMP|PNG (*.PNG)|*.PNG"
            };
            // Display file dialog
            var dialogResult = fd.ShowDialog();
            // If Ok selected, then
            if (dialogResult == DialogResult.OK)
            {
                // Create new string to test file extension
                string ext = Path.GetExtension(fd.FileName).ToUpper();
                // Test file exention
                switch (ext)
                {
                    // The extension is upper-cased, so ".jpg" matches too. The "All" filter lets
                    // any file through, so this switch is the only format check.
                    case ".JPG":
                    case ".JPEG":
                    case ".BMP":
                    case ".PNG":
                        // The path is stored only for accepted formats.
                        _rutalogotipo = fd.FileName;

                        // Assign filename to picture box to display image
                        pbLogotipo.Image = Image.FromFile(fd.FileName);
                        break;
                    default:
                        // A rejected file leaves the previous logo and path in place.
                        ClassAv.Alerta(TipoAlerta.Peligro, "LOGOTIPO", "FORMATO NO PERMITIDO");
                        break;
                }
            }
        }

        private void radCenter_Click(object sender, EventArgs e)
        {
            SeleccionarRad("center");
        }

        private void radStretch_Click(object sender, EventArgs e)
        {
            SeleccionarRad("stretch");
        }

        private void btnNuevoCon_Click(object sender, EventArgs e)
        {
            NuevaConexion();
        }

        private void btnBorrarCon_Click(object sender, EventArgs e)
        {
            BorrarConexion();
        }

        private void Inicializar()
        {
            // Settings are read with key 1. GuardarJalmenia writes back with the same 1, so both
            // places must change together.
            ClassO = new claseMireDor(1);
            // Focus sits on btnGuardar while the branch list is bound below, so
            // CbSucursales_SelectedValueChanged ignores the binding; the branch is loaded
            // explicitly further down.
            btnGuardar.Focus();

            // CARGAR SUCURSALES ( SELECCIONAR AMBIENTE )
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // The binding replaces the three fixed items the designer put in the combo.
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            cbSucursales.Focus();

            DeshabilitarMouseWheel();
            // The area rows must exist before CargarAmbiente, because CargarMonitor marks the
            // saved areas by matching existing rows.
            IniciarAreasProduccion();
            // A default only; CargarMonitor replaces it with the saved layout.
            SeleccionarRad("center");
            CargarAmbiente(ClassO.IdSucursal);
            CargarMonedas();
            CargarConexiones();
        }

        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMenuTouchLetra.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        private void CargarMonedas()
        {
            // c1
            int idmoneda1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmoneda1);

            // c2
            int idmoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idmoneda2);

            // The labels show each currency's description after "MOSTRAR TOTAL ".
            lblM1.Text = "MOSTRAR TOTAL " + ClassM1Loc.Descripcion;
            lblM2.Text = "MOSTRAR TOTAL " + ClassM2Loc.Descripcion;
        }

        private void CargarAmbiente(int idsucursal)
        {
            // Only the values read here depend on idsucursal. The monitor, menu and logo values
            // come from ClassO, which is not rebuilt when the branch changes.
            ClassAmbRestLoc = new claseAmbRestLocal(idsucursal);
            _idarticuloservicio = ClassAmbRestLoc.IdArticuloServicio;
            _idarticuloenvios = ClassAmbRestLoc.IdArticuloEnvios;
            _idarticulocargos = ClassAmbRestLoc.IdArticuloCargos;
            _idarticuloconsumo = ClassAmbRestLoc.IdArticuloConsumo;
            pbComCantarComandas.Image = ClassAmbRestLoc.ComanderoCantar ? this._imgcheck : null;
            pbComMostrarPrecios.Image = ClassAmbRestLoc.ComanderoMostrarPrecio ? this._imgcheck : null;
            pbComMostrarM1.Image = ClassAmbRestLoc.ComanderoMostrarM1 ? this._imgcheck : null;
            pbComMostrarM2.Image = ClassAmbRestLoc.ComanderoMostrarM2 ? this._imgcheck : null;
            pbSerCantarComandas.Image = ClassAmbRestLoc.ServerCantar ? this._imgcheck : null;
            pbMostrarPrecuentaEnRecibo.Image = ClassAmbRestLoc.MostrarPrecuentaEnRecibo ? this._imgcheck : null;
            pbServicio.Focus();

            ClassALoc = new claseArticulosaLocal(_idarticuloservicio, idsucursal, 1);
            // The text box shows "code | name", for example "X | Y".
            txtServicios.Text = ClassALoc.Codigo + " | " + ClassALoc.Nombre;

            ClassALoc = new claseArticulosaLocal(_idarticuloenvios, idsucursal, 1);
            txtEnvios.Text = ClassALoc.Codigo + " | " + ClassALoc.Nombre;

            ClassALoc = new claseArticulosaLocal(_idarticulocargos, idsucursal, 1);
            txtCargos.Text = ClassALoc.Codigo + " | " + ClassALoc.Nombre;

            ClassALoc = new claseArticulosaLocal(_idarticuloconsumo, idsucursal, 1);
            txtConsumo.Text = ClassALoc.Codigo + " | " + ClassALoc.Nombre;

            // Reapplies the saved monitor settings, which discards unsaved area clicks whenever
            // the branch is changed.
            CargarMonitor();
            pbServicio.Focus();
        }

        private void CargarMonitor()
        {
            // Every row is reset first, so only the ids in the saved list end up checked.
            foreach (DataGridViewRow rg in dgvAreasProduccion.Rows)
            {
                // image
                int irg = rg.Index;
                dgvAreasProduccion.Rows[irg].Cells["dgvcMostrar"].Value = _imgblanco;
                dgvAreasProduccion.Rows[irg].Cells["dgvcMostrarInt"].Value = 0;
            }
            txtLetraCol.Text = ClassO.LetraMoniColstr;
            txtLetraRow.Text = ClassO.LetraMoniRowstr;
            // The letter size is set before the base and height boxes. Their TextChanged handlers
            // call MostrarTamanioBotonMenu, which parses this combo's text.
            cbMenuTouchLetra.Text = ClassO.MenuTouchLetraTamano.ToString("##0.##");
            txtMenuTouchBase.Text = ClassO.MenuTouchBasestr;
            txtMenuTouchAltura.Text = ClassO.MenuTouchAlturastr;
            btnMenuTouch.Width = ClassO.MenuTouchBase;
            btnMenuTouch.Height = ClassO.MenuTouchAltura;
            btnMenuTouch.Font = new Font("Segoe UI", float.Parse(ClassO.MenuTouchLetraTamanostr));
            // MonitorRestAreas is a comma-separated list of area ids. GuardarJalmenia writes it with
            // a leading "0", so areas 3 and 7 are stored as "0,3,7". The "0" marks no row unless
            // an area really has id 0.
            string[] strArrAreas = ClassO.MonitorRestAreas.Split(',');

            foreach (string s1 in strArrAreas)
            {
                // Every piece of the list must be an integer.
                int idarea = Convert.ToInt32(s1);
                // Each saved id is compared with every row; an id with no matching row checks
                // nothing.
                foreach (DataGridViewRow rg in dgvAreasProduccion.Rows)
                {
                    // image
                    int irg = rg.Index;
                    int irgarea = Convert.ToInt32(rg.Cells["dgvcIdArea"].Value);
                    if (idarea == irgarea)
                    {
                        dgvAreasProduccion.Rows[irg].Cells["dgvcMostrar"].Value = _imgcheck;
                        dgvAreasProduccion.Rows[irg].Cells["dgvcMostrarInt"].Value = 1;
                    }
                }
            }

            // LOGOTIPO
            _rutalogotipo = ClassO.ImagenLogin;
            // An empty or unreadable path throws here; the error is ignored, and the picture keeps
            // whatever image it had.
            try
            {
                pbLogotipo.Image = Image.FromFile(_rutalogotipo);
            }
            catch (Exception)
            {
                // ignored
            }
            // The saved layout string is stored as-is, even if it is neither "center" nor
            // "stretch".
            SeleccionarRad(ClassO.ImagenLoginLayout);

        }

        private void MostrarTamanioBotonMenu()
        {
            // A box that is not a number falls back to 1. For example, base "120" with height
            // "abc" gives a 120×1 preview.
            int menubase = 1;
            try
            {
                menubase = Convert.ToInt32(txtMenuTouchBase.Text, mexico);
            }
            catch (FormatException)
            {
                // ignored
            }

            int menualtura = 1;
            try
            {
                menualtura = Convert.ToInt32(txtMenuTouchAltura.Text, mexico);
            }
            catch (FormatException)
            {
                // ignored
            }

            btnMenuTouch.Width = menubase;
            btnMenuTouch.Height = menualtura;
            // Parsed with the current culture; the combo only lists whole numbers.
            btnMenuTouch.Font = new Font("Segoe UI", float.Parse(cbMenuTouchLetra.Text));
        }

        private void IniciarAreasProduccion()
        {
            // Cleared first so that repeated calls do not duplicate rows.
            dgvAreasProduccion.Rows.Clear();
            DataTable dt = ClassArProdLoc.ListaAreas();
            // An empty table leaves the grid empty.
            bool wr = ClassAb.DatatableWhithRows(dt);
            if (wr)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int idarea = Convert.ToInt32(dr["are_id"]);
                    string descarea = dr["are_nombre"].ToString();
                    dgvAreasProduccion.Rows.Add(1);
                    // AllowUserToAddRows is off, so there is no placeholder new row, and RowCount
                    // - 1 is the row just added.
                    int nuevafila = dgvAreasProduccion.RowCount - 1;
                    dgvAreasProduccion.Rows[nuevafila].Cells["dgvcMostrar"].Value = _imgblanco;
                    dgvAreasProduccion.Rows[nuevafila].Cells["dgvcAreas"].Value = descarea;
                    dgvAreasProduccion.Rows[nuevafila].Cells["dgvcMostrarInt"].Value = 0;
                    dgvAreasProduccion.Rows[nuevafila].Cells["dgvcIdArea"].Value = idarea;
                }
            }
        }

        private void CargarConexiones()
        {
            // Cleared and rebuilt in the order the DataTable returns; the columns cannot be
            // sorted.
            dgvConexiones.Rows.Clear();

            DataTable dt = ClassCr.LeerConexiones();
            bool wr = ClassAb.DatatableWhithRows(dt);
            if (wr)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int idconexion = Convert.ToInt32(dr["con_id"]);
                    string connombre = dr["con_nombre"].ToString();
                    string condb = dr["con_db"].ToString();
                    int conprioridad = Convert.ToInt32(dr["con_prioridad"]);
                    dgvConexiones.Rows.Add(1);
                    int nuevafila = dgvConexiones.RowCount - 1;
                    dgvConexiones.Rows[nuevafila].Cells["dgvcPrioridad"].Value = conprioridad;
                    dgvConexiones.Rows[nuevafila].Cells["dgvcNombre"].Value = connombre;
                    dgvConexiones.Rows[nuevafila].Cells["dgvcDb"].Value = condb;
                    dgvConexiones.Rows[nuevafila].Cells["dgvcIdConexion"].Value = idconexion;
                }
            }
        }

        private void NuevaConexion()
        {
            using (frmEditarDbConexionRest f = new frmEditarDbConexionRest())
            {
                f.ShowDialog();
            }
            // Reloaded whatever the dialog's result, so any connection it added appears.
            CargarConexiones();
        }

        private void BorrarConexion()
        {
            int irgconexion = 0;
            // Three steps, each running only if the one before succeeded: a row is selected, the
            // user confirms, and the delete returns true.
            bool r = ClassAb.GridWhithRowsSel(dgvConexiones, 0);
            if (r)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "CONEXIONES", "DESEA CONTINUAR ?", this);
                r = _Respuesta;
            }
            if (r)
            {
                // obtener id
                irgconexion = dgvConexiones.SelectedRows[0].Index;
                int idconexion = Convert.ToInt32(dgvConexiones.Rows[irgconexion].Cells["dgvcIdConexion"].Value);
                r = ClassCr.DeleteConexion(idconexion);
            }
            if (r)
            {
                // Removed from the grid directly instead of reloading the list.
                dgvConexiones.Rows.RemoveAt(irgconexion);
                ClassAv.Alerta(TipoAlerta.Exitoso, "CONEXIONES", "CONEXION BORRADA");
            }
        }

        private void GuardarAmbiente()
        {
            // validar
            bool validarguardar = ValidarGuardar();
            // False when any check fails or the user declines; nothing is written then.
            if (validarguardar)
            {
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                // The id passed to UpdateAmbiente is whatever SiguienteConsecutivo returns.
                long idambiente = ClassAmbRest.SiguienteConsecutivo();
                // Checked options become 1 and unchecked become 0, following the null-image rule.
                int comcantar = pbComCantarComandas.Image == null ? 0 : 1;
                int commostrarprecio = pbComMostrarPrecios.Image == null ? 0 : 1;
                int commostrarm1 = pbComMostrarM1.Image == null ? 0 : 1;
                int commostrarm2 = pbComMostrarM2.Image == null ? 0 : 1;
                int mostrarecuenta = pbMostrarPrecuentaEnRecibo.Image == null ? 0 : 1;
                int sercantarc = pbSerCantarComandas.Image == null ? 0 : 1;

                // actualizar datos
                ClassAmbRest.UpdateAmbiente(idambiente, idsucursal, _idarticuloservicio, _idarticuloenvios, _idarticulocargos, _idarticuloconsumo, comcantar, commostrarprecio, commostrarm1, commostrarm2, mostrarecuenta, sercantarc);

                // Sincronizar
                ClassAv.SincronizarDB("importandonube", "AMBIENTES");

                GuardarJalmenia();
                ClassAv.Alerta(TipoAlerta.Exitoso, "AMBIENTE", "AMBIENTE MODIFICADO");
                // The form closes only after a successful save; on a failed check it stays open
                // with focus on the bad field.
                Close();
            }
        }

        private void GuardarJalmenia()
        {
            // These boxes passed ValidarGuardar, so the conversions below get numbers. mtl is not
            // validated, but the combo only lists whole numbers.
            decimal lc = Convert.ToDecimal(txtLetraCol.Text, mexico);
            decimal lr = Convert.ToDecimal(txtLetraRow.Text, mexico);
            // With no area checked, the saved list is just "0".
            string areasmostrar = "0";
            int mtb = Convert.ToInt32(txtMenuTouchBase.Text, mexico);
            int mta = Convert.ToInt32(txtMenuTouchAltura.Text, mexico);
            int mtl = Convert.ToInt32(cbMenuTouchLetra.Text, mexico);

            foreach (DataGridViewRow rg in dgvAreasProduccion.Rows)
            {
                int idarea = Convert.ToInt32(rg.Cells["dgvcIdArea"].Value);
                int mostrarint = Convert.ToInt32(rg.Cells["dgvcMostrarInt"].Value);
                if (mostrarint == 1)
                {
                    areasmostrar = areasmostrar + "," + idarea;
                }
            }
            // The layout saved is the last string given to SeleccionarRad.
            ClassO.UpdateRestaurant(1, lc, lr, areasmostrar, mtb, mta, mtl, _rutalogotipo, _logotipolayout);
        }

        private void SeleccionarArticulos(string Textt)
        {
            using (frmArticulos f = new frmArticulos())
            {
                // Opens the article list in selection mode. The label text joins its words with
                // non-breaking spaces (char 160).
                f._Seleccionar = true;
                f._SeleccionarStr = "ENVIAR" + Convert.ToChar(160) + "A" + Convert.ToChar(160) + "AMBIENTE";
                f.ShowDialog();
            }
            // The choice comes back through the static claseTemporalv, not through the dialog.
            if (claseTemporalv.Seleccionado)
            {
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                // Only the first selected id is used, even if several were chosen.
                int idarticulo = claseTemporalv.ListaIdsArticulos[0];
                ClassALoc = new claseArticulosaLocal(idarticulo, idsucursal, 1);
                // The string passed in picks which article slot is filled; any other string fills
                // none of them.
                switch (Textt)
                {
                    case "servicio":
                        _idarticuloservicio = idarticulo;
                        txtServicios.Text = ClassALoc.Codigo + " | " + ClassALoc.Nombre;
                        break;
                    case "envio":
                        _idarticuloenvios = idarticulo;
                        txtEnvios.Text = ClassALoc.Codigo + " | " + ClassALoc.Nombre;
                        break;
                    case "cargo":
                        _idarticulocargos = idarticulo;
                        txtCargos.Text = ClassALoc.Codigo + " | " + ClassALoc.Nombre;
                        break;
                    case "consumo":
                        _idarticuloconsumo = idarticulo;
                        txtConsumo.Text = ClassALoc.Codigo + " | " + ClassALoc.Nombre;
                        break;
                }
            }
            cbSucursales.Focus();
        }

        private void MarcarArea()
        {
            bool r = ClassAb.GridWhithRowsSel(dgvAreasProduccion, 0);
            if (r)
            {
                int irg = dgvAreasProduccion.SelectedRows[0].Index;
                // Toggle: the row is first set to unchecked, then set to checked only if it was
                // unchecked before. A row holding 1 ends at 0, and a row holding 0 ends at 1.
                bool swmotrar = Convert.ToBoolean(dgvAreasProduccion.Rows[irg].Cells["dgvcMostrarInt"].Value);
                dgvAreasProduccion.Rows[irg].Cells["dgvcMostrar"].Value = _imgblanco;
                dgvAreasProduccion.Rows[irg].Cells["dgvcMostrarInt"].Value = 0;
                if (!swmotrar)
                {
                    dgvAreasProduccion.Rows[irg].Cells["dgvcMostrar"].Value = _imgcheck;
                    dgvAreasProduccion.Rows[irg].Cells["dgvcMostrarInt"].Value = 1;
                }

            }


        }

        private void SeleccionarRad(string seleccion)
        {
            // The layout is stored before the switch, so any string passed in is what GuardarJalmenia
            // saves.
            _logotipolayout = seleccion;
            // Both marks are cleared, then at most one is set. Any other string leaves both radios
            // unmarked.
            radCenter.Image = null;
            radStretch.Image = null;
            switch (seleccion)
            {
                case "center":
                    radCenter.Image = this._imgcheck;
                    break;
                case "stretch":
                    radStretch.Image = this._imgcheck;
                    break;
            }
        }

        private bool ValidarGuardar()
        {
            // The checks run in order and stop at the first failure, so only one warning is shown
            // and focus goes to that field.
            bool r = ValidarLetraCol();
            if (r)
            {
                r = ValidarLetraRow();
            }
            if (r)
            {
                r = ValidarMenuBase();
            }
            if (r)
            {
                r = ValidarMenuAltura();
            }
            if (r)
            {
                // The confirmation is asked only after every field passes.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
                r = _Respuesta;
            }
            return r;
        }

        private bool ValidarLetraCol()
        {
            // Rejects empty text, text that is not a number, and values not above 0.
            bool r = ClassAb.DecimalGreaterThan(txtLetraCol.Text, 0);
            if (!r)
            {
                ClassAv.Alerta(TipoAlerta.Peligro, "LETRA COLUMNA", "INGRESAR SOLO NUMEROS");
                txtLetraCol.Focus();
            }
            return r;
        }

        private bool ValidarLetraRow()
        {
            bool r = ClassAb.DecimalGreaterThan(txtLetraRow.Text, 0);
            if (!r)
            {
                ClassAv.Alerta(TipoAlerta.Peligro, "LETRA RENGLON", "INGRESAR SOLO NUMEROS");
                txtLetraRow.Focus();
            }
            return r;
        }

        private bool ValidarMenuBase()
        {
            // Inclusive range of 50 to 300. For example, 300 passes and 301 fails.
            bool r = ClassAb.Int32GreaterEqual(txtMenuTouchBase.Text, 50);
            if (r)
            {
                r = ClassAb.Int32LowerEqual(txtMenuTouchBase.Text, 300);
            }
            if (!r)
            {
                const string mensaje = "BASE NO PERMITIDA" + "\r\n" +
                                       "MIN: 50px" +
                                       " MAX: 300px";
                ClassAv.Alerta(TipoAlerta.Peligro, "MENU TOUCH", mensaje);
                txtMenuTouchBase.Focus();
            }
            return r;
        }

        private bool ValidarMenuAltura()
        {
            // Inclusive range of 50 to 200, so the height limit is lower than the base limit.
            bool r = ClassAb.Int32GreaterEqual(txtMenuTouchAltura.Text, 50);
            if (r)
            {
                r = ClassAb.Int32LowerEqual(txtMenuTouchAltura.Text, 200);
            }
            if (!r)
            {
                const string mensaje = "ALTURA NO PERMITIDA" + "\r\n" +
                                       "MIN: 50px" +
                                       " MAX: 200px";
                ClassAv.Alerta(TipoAlerta.Peligro, "MENU TOUCH", mensaje);
                txtMenuTouchAltura.Focus();
            }
            return r;
        }
    }
}
