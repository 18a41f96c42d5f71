/*
 * Edits the article lines of one promotion and lets the user choose which branches receive them.
 * Shown runs Inicializar, which loads the article lines for the start branch into dgvArticulos,
 * fills dgvSucursales and marks that branch. Edits stay in the grid's hidden percentage column
 * until GuardarPromocion; adding and deleting articles send their own batches straight away. Each
 * write builds one SQL batch: declare a variable, fetch the next promotion consecutive, add the
 * detail statements, then update the promotion header. The batch runs through ClassCon.LlamarSp
 * against "nube", and on success the PROMOCIONES table is synchronized locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace Versatil
{
    public partial class frmEditarPromocionesArticulos : Form
    {
        /// <summary>
        /// Its grid checks gate editing, deleting, saving and price display.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        string _tipopromocion;
        /// <summary>
        /// Set by the caller before showing the form; Inicializar, the edit dialog and every SQL
        /// fragment use this id.
        /// </summary>
        public int _IdPromocion { get; set; }
        public string _Promocion { get; set; }
        /// <summary>
        /// Start branch: its article lines are loaded and priced, its row is pre-marked, and new
        /// articles are inserted only for it.
        /// </summary>
        public int _IdSucursal { get; set; }
        public string _Sucursal { get; set; }
        /// <summary>
        /// Read after the edit dialog closes, together with _Seleccionado, as the new percentage
        /// for the edited row.
        /// </summary>
        public decimal _Porciento { get; set; }
        public decimal _Precio { get; set; }
        /// <summary>
        /// Reset to false before the edit dialog opens; the edited row changes only if it is true
        /// once the dialog returns.
        /// </summary>
        public bool _Seleccionado { get; set; }
        /// <summary>
        /// Reset to false before each confirmation alert that receives this form and read
        /// afterwards, so the answer counts as no unless set to true during the alert.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Check mark and blank images used in dgvSucursales and for the all-branches picture box.
        /// </summary>
        Image _imgmarca;
        Image _imgblanco;

        #region Control y display de escritura en el label para la moneda mexicana Cultura * México * Pesos Mexicanos
        System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");
        #endregion

        #region instanciar clases
        /// <summary>
        /// Assigned only in Inicializar, so the variable and procedure names built from its
        /// IdSucursal and IdTerminal need Shown to have run.
        /// </summary>
        ZalviVan.claseMireDor ClassOr;
        ZalviVan.claseSucursalesJalmeniaLocal ClassSucOrLoc;
        /// <summary>
        /// Builds the SQL fragments for the promotion header and detail rows; each fragment is
        /// appended to one batch string.
        /// </summary>
        ZalviVan.claseArticulosa ClassArt;
        /// <summary>
        /// Reads local data; MostrarPrecios replaces this field with a new instance per article.
        /// </summary>
        ZalviVan.claseArticulosaLocal ClassArtLoc;
        claseAssortedv ClassAssv;
        ZalviVan.claseConexion ClassCon;
        #endregion

        /// <summary>
        /// ClassOr is not created here; that waits until Shown.
        /// </summary>
        public frmEditarPromocionesArticulos()
        {
            InitializeComponent();
            _imgmarca = Properties.Resources.check32;
            _imgblanco = Properties.Resources.blanco32;
            ClassSucOrLoc = new ZalviVan.claseSucursalesJalmeniaLocal();
            ClassArt = new ZalviVan.claseArticulosa();
            ClassArtLoc = new ZalviVan.claseArticulosaLocal();
            ClassAssv = new claseAssortedv();
            ClassCon = new ZalviVan.claseConexion();
        }

        #region load
        private void frmEditarPromocionesArticulos_Load(object sender, EventArgs e)
        {
            // Shifts the form 10 pixels left and adds 20 to the width and 10 to the height, so a
            // 1920x1040 working area gives 1940x1050.
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        #endregion

        #region key down
        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while a grid has focus; Next is
        /// the Page Down key shown as PD on the save button.
        /// </summary>
        private void frmEditarPromocionesArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    {
                        GuardarPromocion();
                        break;
                    }
                case Keys.F1:
                    {
                        ModificarArticulos();
                        break;
                    }
                case Keys.F2:
                    {
                        BorrarDetalle();
                        break;
                    }
                case Keys.F3:
                    {
                        SeleccionarArticulos();
                        break;
                    }
                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
            }
        }
        #endregion

        #region shown
        private void frmEditarPromocionesArticulos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        #endregion

        #region botones
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarPromocion();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarArticulos();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region controles doble click
        private void dgvArticulos_DoubleClick(object sender, EventArgs e)
        {
            ModificarArticulos();
        }
        #endregion

        #region controles key down
        /// <summary>
        /// Only Delete and Enter are handled here; SuppressKeyPress stops the grid from also acting
        /// on them, such as Enter moving to the next row.
        /// </summary>
        private void dgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        BorrarDetalle();
                        e.SuppressKeyPress = true;
                        break;
                    }
                case Keys.Enter:
                    {
                        ModificarArticulos();
                        e.SuppressKeyPress = true;
                        break;
                    }
            }
        }
        #endregion

        #region controles click
        private void pbTodasLasSucursales_Click(object sender, EventArgs e)
        {
            MarcarTodo();
        }

        private void dgvSucursales_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moves the selection to the clicked row before toggling, because MarcarSucursal acts
            // on the selected row; on a header click the selection stays and the already selected
            // row is toggled.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvSucursales.CurrentCell = this.dgvSucursales[e.ColumnIndex, e.RowIndex];
            MarcarSucursal();
        }

        private void dgvSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    {
                        MarcarSucursal();
                        break;
                    }
            }
        }
        #endregion

        #region metodos main
        /// <summary>
        /// Detail loads before branches, and the start branch is marked only after
        /// CargarSucursales, since that method clears the grid and unmarks every row.
        /// </summary>
        private void Inicializar()
        {

            ClassOr = new ZalviVan.claseMireDor(1);

            lblSucursal.Text = _Sucursal;
            lblPromocion.Text = _Promocion;

            CargarDetalle(_IdSucursal);
            CargarSucursales();

            MarcarSucursal(_IdSucursal);

            lblSucursal.Focus();
        }

        /// <summary>
        /// Saves only after ValidarTodo passes (articles present, at least one branch marked, user
        /// confirmed).
        /// </summary>
        private void GuardarPromocion()
        {
            bool respuesta = ValidarTodo();

            if (respuesta)
            {
                List<int> ListaSuc = ListaSucursales();

                string sentencia = string.Empty;
                // With IdSucursal 2 and IdTerminal 5 this gives "@conseproms2t5" and, below, the
                // procedure name "promos2t5".
                string conseproms = "@conseproms" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                sentencia += ClassCon.VariableDeclarar(conseproms, "BIGINT");
                sentencia += ClassArt.SiguienteConsecutivoPromo(conseproms);

                // Sends one update per marked branch per article row, so 3 branches and 4 articles
                // give 12 UpdatePromocionDetalle fragments, each using the percentage held in the
                // hidden column.
                foreach (int suc in ListaSuc)
                {
                    foreach (DataGridViewRow row in dgvArticulos.Rows)
                    {
                        int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                        decimal porcientosf = Convert.ToDecimal(row.Cells["dgvcPorcientoSF"].Value);
                        sentencia += ClassArt.UpdatePromocionDetalle(_IdPromocion.ToString(), suc, idarticulo, porcientosf);
                    }
                }

                // The header update comes last and receives the consecutive variable filled at the
                // top of the batch.
                sentencia += ClassArt.UpdatePromocion(_IdPromocion.ToString(), conseproms);

                string nombreSp = "promos" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                respuesta = ClassCon.LlamarSp(nombreSp, sentencia, "nube");

                // On failure the form stays open with its edits so the user can retry.
                if (respuesta)
                {
                    ClassAssv.SincronizarDB("importandonube", "PROMOCIONES");
                    ClassAssv.Alerta(ZalviVan.TipoAlerta.Output, "PROMOCIONES", "PROMOCION MODIFICADA");
                    Close();
                }
                else
                {
                    ClassAssv.Alerta(ZalviVan.TipoAlerta.Advertencia, "PROMOCIONES", "PROMOCION NO MODIFICADA");
                }
            }
        }

        /// <summary>
        /// Changes only the grid; nothing is written to the database until GuardarPromocion.
        /// </summary>
        private void ModificarArticulos()
        {
            bool respuesta = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (respuesta)
            {
                // Takes the first selected row; MultiSelect is off in the grid, so this is the
                // only one.
                int idrow = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[idrow].Cells["dgvcIdArticulo"].Value);
                string articulo = dgvArticulos.Rows[idrow].Cells["dgvcArticulo"].Value.ToString();
                string porciento = dgvArticulos.Rows[idrow].Cells["dgvcPorcientoSF"].Value.ToString();

                _Seleccionado = false;
                using (frmEditarPromocionesDetalle f = new frmEditarPromocionesDetalle())
                {
                    this.AddOwnedForm(f);

                    f.IdPromocion = _IdPromocion;
                    f.Promocion = _Promocion;
                    f.IdSucursal = _IdSucursal;
                    f.Sucursal = _Sucursal;
                    f.IdArticulo = idarticulo;
                    f.Articulo = articulo;
                    f.Porciento = porciento;
                    f.ShowDialog();

                    this.AddOwnedForm(f);
                }

                if (_Seleccionado)
                {
                    // The visible column shows the formatted text ("12.5 %"), while the hidden
                    // column keeps the decimal that saving and pricing read.
                    dgvArticulos.Rows[idrow].Cells["dgvcPorciento"].Value = _Porciento.ToString("###,##0.######") + " %";
                    dgvArticulos.Rows[idrow].Cells["dgvcPorcientoSF"].Value = _Porciento;

                    // Recomputes the price of every row, not just the edited one.
                    MostrarPrecios();
                }
            }
            dgvArticulos.Focus();
        }

        private void SeleccionarArticulos()
        {
            using (frmArticulos f = new frmArticulos())
            {
                f._Seleccionar = true;
                // The words are joined with non-breaking spaces, so no line break can fall between
                // them.
                f._SeleccionarStr = "ENVIAR\u00A0A\u00A0PROMOCION";
                f.ShowDialog();
            }

            // The picker's result is read from static members of claseTemporalv after it closes,
            // not from the dialog.
            bool respuesta = claseTemporalv.Seleccionado;

            if (respuesta)
            {
                string sentencia = string.Empty;
                string conseproms = "@conseproms" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                sentencia += ClassCon.VariableDeclarar(conseproms, "BIGINT");
                sentencia += ClassArt.SiguienteConsecutivoPromo(conseproms);

                // Each picked article is inserted with 0 percent, and only for _IdSucursal, not
                // for the marked branches.
                foreach (int idarticulo in claseTemporalv.ListaIdsArticulos)
                {
                    sentencia += ClassArt.InsertPromocionDetalle(_IdPromocion.ToString(), _IdSucursal, idarticulo, 0);
                }

                sentencia += ClassArt.UpdatePromocion(_IdPromocion.ToString(), conseproms);
                string nombreSp = "promos" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                respuesta = ClassCon.LlamarSp(nombreSp, sentencia, "nube");

                if (respuesta)
                {
                    // Synchronization runs before CargarDetalle, which reads through the local
                    // class, so the grid is reloaded after the local copy is updated.
                    ClassAssv.SincronizarDB("importandonube", "PROMOCIONES");
                    CargarDetalle(_IdSucursal);
                }
            }
            dgvArticulos.Focus();
        }

        private void BorrarDetalle()
        {
            bool respuesta = ValidarBorrarDetalle();
            if (respuesta)
            {
                // ValidarBorrarDetalle has passed, so a row is selected.
                int idrow = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[idrow].Cells["dgvcIdArticulo"].Value);

                string sentencia = string.Empty;
                string conseproms = "@conseproms" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                sentencia += ClassCon.VariableDeclarar(conseproms, "BIGINT");
                sentencia += ClassArt.SiguienteConsecutivoPromo(conseproms);

                // The delete fragment receives only the promotion and article ids, with no branch
                // id.
                sentencia += ClassArt.DeletePromocionDetalle(_IdPromocion.ToString(), idarticulo);
                sentencia += ClassArt.UpdatePromocion(_IdPromocion.ToString(), conseproms);
                string nombreSp = "promos" + ClassOr.IdSucursal.ToString() + "t" + ClassOr.IdTerminal.ToString();
                respuesta = ClassCon.LlamarSp(nombreSp, sentencia, "nube");

                // The grid row is removed only after the batch succeeds, so a failed call leaves
                // the row in place.
                if (respuesta)
                {
                    dgvArticulos.Rows.RemoveAt(idrow);
                    ClassAssv.SincronizarDB("importandonube", "PROMOCIONES");
                }
            }
            dgvArticulos.Focus();
        }

        /// <summary>
        /// Rebuilds the grid from local data for one branch and then fills in the prices.
        /// </summary>
        private void CargarDetalle(int idsucursal)
        {
            DataTable dt = ClassArtLoc.LeerPromocionDetalle(_IdPromocion, idsucursal);
            LlenarGrid(dt);

            MostrarPrecios();
        }

        private void LlenarGrid(DataTable dt)
        {
            // Clearing first makes each load replace the rows instead of appending to them.
            dgvArticulos.Rows.Clear();

            bool respuesta = ClassAb.DatatableWhithRows(dt);
            if (respuesta)
            {
                foreach (DataRow r in dt.Rows)
                {
                    int idarticulo = Convert.ToInt32(r["artpd_idarticulo"]);
                    string articulo = r["art_nombre"].ToString();
                    decimal s = Convert.ToDecimal(r["artpd_porciento"]);
                    // The pattern keeps up to six decimals and drops trailing zeros: 12.5 becomes
                    // "12.5 %" and 1234 becomes "1,234 %".
                    string porciento = s.ToString("###,##0.######") + " %";
                    // Price stays blank here; MostrarPrecios fills it.
                    string precio = string.Empty;


                    dgvArticulos.Rows.Add(1);
                    int row = dgvArticulos.RowCount - 1;
                    dgvArticulos.Rows[row].Cells["dgvcPorciento"].Value = porciento;
                    dgvArticulos.Rows[row].Cells["dgvcPrecio"].Value = precio;
                    dgvArticulos.Rows[row].Cells["dgvcArticulo"].Value = articulo;
                    dgvArticulos.Rows[row].Cells["dgvcPorcientoSF"].Value = s;
                    dgvArticulos.Rows[row].Cells["dgvcIdArticulo"].Value = idarticulo;
                }
            }
        }

        /// <summary>
        /// Runs only when ClassAb.GridWhithRowsSel returns true for dgvArticulos; when it runs, it
        /// prices every row, not just the selected one.
        /// </summary>
        private void MostrarPrecios()
        {
            bool respuesta = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (respuesta)
            {
                this.Cursor = Cursors.WaitCursor;

                foreach (DataGridViewRow row in dgvArticulos.Rows)
                {
                    int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                    // The grid holds whole percentages, so 12.5 becomes 0.125 here.
                    decimal porciento = (Convert.ToDecimal(row.Cells["dgvcPorcientoSF"].Value)) / 100;

                    // Prices always use _IdSucursal, whichever branches are marked.
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _IdSucursal, 1);
                    // With PrecioM1 150.00 and 0.125, the discount is 18.75 and the shown price "$
                    // 131.25"; Math.Round uses banker's rounding at the midpoint.
                    decimal descuento = Math.Round((ClassArtLoc.PrecioM1 * porciento), 2);
                    decimal p = ClassArtLoc.PrecioM1 - descuento;
                    row.Cells["dgvcPrecio"].Value = p.ToString("$ ###,##0.00");
                }

                this.Cursor = Cursors.Default;
            }
            dgvArticulos.Focus();
        }
        #endregion

        #region metodos sucursales
        /// <summary>
        /// The Image property is the toggle state: null at start (the designer sets only
        /// BackgroundImage), so the first click marks all rows and the next unmarks them.
        /// </summary>
        private void MarcarTodo()
        {
            if (pbTodasLasSucursales.Image == null)
            {
                pbTodasLasSucursales.Image = _imgmarca;
                MarcarTodasSucursales();
            }
            else
            {
                pbTodasLasSucursales.Image = null;
                DesMarcarTodasSucursales();
            }
        }

        /// <summary>
        /// Every row starts unmarked: blank image and a 0 in the hidden flag column.
        /// </summary>
        private void CargarSucursales()
        {
            dgvSucursales.Rows.Clear();
            DataTable dt = ClassSucOrLoc.LeerSucursales();
            foreach (DataRow r in dt.Rows)
            {
                int idsucursal = Convert.ToInt32(r["suc_id"]);
                string sucursal = r["suc_nombre"].ToString();

                dgvSucursales.Rows.Add(1);
                int row = dgvSucursales.RowCount - 1;
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgblanco;
                dgvSucursales.Rows[row].Cells["dgvcSucursales"].Value = sucursal;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 0;
                dgvSucursales.Rows[row].Cells["dgvcIdSucursal"].Value = idsucursal;
            }
        }

        /// <summary>
        /// Toggles the selected row; needs at least one selected row. The hidden 0/1 column is the
        /// state, and the image only reflects it.
        /// </summary>
        private void MarcarSucursal()
        {
            int row = dgvSucursales.SelectedRows[0].Index;
            bool seleccion = Convert.ToBoolean(dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value);
            if (seleccion)
            {
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgblanco;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 0;
            }
            else
            {
                dgvSucursales.Rows[row].Cells["dgvcSelSucImg"].Value = _imgmarca;
                dgvSucursales.Rows[row].Cells["dgvcSelSucInt"].Value = 1;
            }
        }

        private void MarcarTodasSucursales()
        {
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                row.Cells["dgvcSelSucImg"].Value = _imgmarca;
                row.Cells["dgvcSelSucInt"].Value = 1;
            }
        }

        /// <summary>
        /// Marks only the first matching row; if no id matches, nothing is marked.
        /// </summary>
        private void MarcarSucursal(int idsucursal)
        {
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                int id = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                if (id == idsucursal)
                {
                    row.Cells["dgvcSelSucImg"].Value = _imgmarca;
                    row.Cells["dgvcSelSucInt"].Value = 1;
                    break;
                }
            }
        }

        private void DesMarcarTodasSucursales()
        {
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                row.Cells["dgvcSelSucImg"].Value = _imgblanco;
                row.Cells["dgvcSelSucInt"].Value = 0;
            }
        }

        /// <summary>
        /// Returns marked branch ids in grid order; ListaSucursalesStr does the same as strings.
        /// </summary>
        private List<int> ListaSucursales()
        {
            List<int> ListaSucursales = new List<int>();
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                bool seleccion = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);
                int idsucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                if (seleccion)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            return ListaSucursales;
        }

        private List<string> ListaSucursalesStr()
        {
            List<string> ListaSucursales = new List<string>();
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                bool seleccion = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);
                string idsucursal = row.Cells["dgvcIdSucursal"].Value.ToString();
                if (seleccion)
                {
                    ListaSucursales.Add(idsucursal);
                }
            }
            return ListaSucursales;
        }

        /// <summary>
        /// Starts with "0", so marked rows 3 and 7 give "0,3,7" and no marked row gives "0".
        /// </summary>
        private string ListaSucursalesCadena()
        {
            string cadena = "0";
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                bool seleccion = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);
                int idsucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                if (seleccion)
                {
                    cadena = cadena + "," + idsucursal.ToString();
                }
            }
            return cadena;
        }

        /// <summary>
        /// Returns the first marked row; if none is marked, the last row's values remain, and an
        /// empty grid gives 0 and an empty string.
        /// </summary>
        private void SucursalSingle(out int idsucursal, out string sucursal)
        {
            int id = 0;
            string str = string.Empty;
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                id = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                str = row.Cells["dgvcSucursales"].Value.ToString();
                bool seleccion = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);

                if (seleccion)
                {
                    break;
                }
            }

            idsucursal = id;
            sucursal = str;
        }
        #endregion

        #region validaciones
        private bool ValidarBorrarDetalle()
        {
            bool continuar = ClassAb.GridWhithRowsSel(dgvArticulos, 0);

            if (continuar)
            {
                _Respuesta = false;
                ClassAssv.Alerta(ZalviVan.TipoAlerta.Pregunta, "BORRAR ARTICULO", "DESEA CONTINUAR ?", this);
                continuar = _Respuesta;
            }

            return continuar;
        }

        private bool ValidarTodo()
        {
            // Uses GridWhithRows, not the selection check: saving needs rows but no selected row.
            bool continuar = ClassAb.GridWhithRows(dgvArticulos, 0);

            if (continuar)
            {
                continuar = ValidarSucursales();
            }

            if (continuar)
            {
                _Respuesta = false;
                ClassAssv.Alerta(ZalviVan.TipoAlerta.Pregunta, "PROMOCIONES", "DESEA CONTINUAR ?", this);
                continuar = _Respuesta;
            }

            return continuar;
        }

        /// <summary>
        /// Stops at the first marked row; with none marked it warns and returns false, which stops
        /// ValidarTodo before the confirmation.
        /// </summary>
        private bool ValidarSucursales()
        {
            bool continuar = false;
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                continuar = Convert.ToBoolean(row.Cells["dgvcSelSucInt"].Value);

                if (continuar)
                {
                    break;
                }
            }

            if (!continuar)
            {
                ClassAssv.Alerta(ZalviVan.TipoAlerta.Advertencia, "SUCURSALES", "SELECCIONAR SUCURSAL");
            }

            return continuar;
        }
        #endregion
    }
}
