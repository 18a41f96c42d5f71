/*
 * Lets the user choose articles for a purchase order. Articles are listed in dgvArticulos from a
 * text search, a filter, a classification, a supplier or a brand, and the suppliers of the current
 * article appear in dgvProveedores. Each listing path ends in LlenarGrid, which fills the article
 * grid and then reloads the supplier grid and the old-sale notice for the selected row. Marking a
 * supplier row stores the mark through ClassArt and refreshes the counter, and SELECCIONAR closes
 * the form with claseTemporalv.Seleccionado set when the counter is not zero. Choices move between
 * this form and its dialogs through the static claseTemporalv values, which Inicializar resets
 * when the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using ZalviVan;

namespace Versatil
{
    //******************************************************************
    public partial class frmArticulosParaPedido : Form
    {
        /// <summary>
        /// Supplies the row checks (DatatableWhithRows, GridWhithRows, GridWhithRowsSel) that
        /// LlenarGrid, CargarProveedores, ValidarClasificacion and BorrarArticulo run before
        /// reading a table or a grid.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        public frmArticulosParaPedido()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Public. CargarArticulosDeProveedor clears it before the proveedores dialog opens and
        /// reads only its first entry after the dialog closes.
        /// </summary>
        public List<Int32> _ListaProveedoresInt { get; set; } = new List<Int32>();
        /// <summary>
        /// Reset to empty together with _ListaProveedoresInt each time the proveedores dialog is
        /// opened.
        /// </summary>
        public String _ListaProveedoresStr { get; set; }
        /// <summary>
        /// Must be set by the caller before the form is shown. Inicializar passes it to
        /// claseAmbArtLocal, and the search, filter, classification and supplier queries take it
        /// together with IdAlmacen.
        /// </summary>
        public int IdSucursal { get; set; }
        public int IdAlmacen { get; set; }
        /// <summary>
        /// Cleared at the start of each Alerta call. BorrarArticulo reads it right after its
        /// confirmation dialog closes and deletes only when it is true.
        /// </summary>
        public bool Respuesta { get; set; }
        /// <summary>
        /// The two images for a supplier row's mark: blank for unmarked and the check for marked.
        /// The check image also serves as the "on" state of pbBuscar.
        /// </summary>
        private Image _ImgBlanco = Properties.Resources.blanco32;
        private Image _ImgMarca = Properties.Resources.check32;
        /// <summary>
        /// Scratch holder that CargarProveedores overwrites for each supplier row before adding it.
        /// </summary>
        private Image _Img;
        /// <summary>
        /// Remember the last classification and supplier used to list articles. QuitarFiltros sets
        /// all three back to 0.
        /// </summary>
        private int _IdFiltro1, _IdFiltro2, _IdProveedor;
        /// <summary>
        /// Created only in Inicializar, which runs on Shown. ClassO.Permisos, IdSucursal and
        /// IdTerminal are therefore available only after the form has been shown.
        /// </summary>
        private ZalviVan.claseMireDor ClassO;
        private ZalviVan.claseArticulosa ClassArt = new ZalviVan.claseArticulosa();
        private ZalviVan.claseArticulosTouch ClassArtTou = new ZalviVan.claseArticulosTouch();
        private ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
        private ZalviVan.claseArticulosCla1Local ClassArtCla1Loc = new ZalviVan.claseArticulosCla1Local();
        /// <summary>
        /// Rebuilt in Inicializar with IdSucursal. Its OcultarPaquetes value is passed to the brand
        /// listing in CargarArticulosDeMarca.
        /// </summary>
        private ZalviVan.claseAmbArtLocal ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();
        //********************************************************************
        private void frmArticulosParaPedido_Load(object sender, EventArgs e)
        {
            // Moves the form 10 pixels past the left edge and makes it 20 wider and 10 taller than
            // the primary screen's working area, so it covers the work area with its borders
            // pushed off screen.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        //********************************************************************
        private void frmArticulosParaPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form first and closes it even while a grid
            // or the search box has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }
        //********************************************************************
        private void frmArticulosParaPedido_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the shared state and ClassO are set up once the
            // form is visible, after the caller has set IdSucursal.
            Inicializar();
        }
        //********************************************************************
        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }
        //********************************************************************
        private void toolMarcar_Click(object sender, EventArgs e)
        {
            MarcarArticulo();
        }
        //********************************************************************
        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoArticulo();
        }
        //********************************************************************
        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarArticulo();
        }
        //********************************************************************
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarArticulo();
        }
        //********************************************************************
        private void toolProveedor_Click(object sender, EventArgs e)
        {
            CargarArticulosDeProveedor();
        }
        //********************************************************************
        private void toolClasificacion_Click(object sender, EventArgs e)
        {
            CargarClasificacion();
        }
        //********************************************************************
        private void toolMarcas_Click(object sender, EventArgs e)
        {
            FiltrarPorMarca();
        }
        //********************************************************************
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        //********************************************************************
        private void pbBuscar_Click(object sender, EventArgs e)
        {
            // Toggles search-while-typing: a null Image means off, and the check image means on.
            // The designer's empty-check BackgroundImage shows through while the toggle is off.
            if (pbBuscar.Image == null)
            {
                pbBuscar.Image = _ImgMarca;
            }
            else
            {
                pbBuscar.Image = null;
            }
        }
        //********************************************************************
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Any exception from clearing, counting or searching is swallowed, so a failed search
            // just leaves the grids empty.
            try
            {
                // The counter is reloaded from the stored marks, which are kept until the next
                // Inicializar.
                dgvArticulos.Rows.Clear();
                dgvProveedores.Rows.Clear();
                // The "###,##0" format gives "0" for a count of zero, and SeleccionarArticulos
                // compares against exactly that text. A count of 1234 shows as "1,234" (the
                // separator depends on the culture).
                txtContador.Text = ClassArt.ContarArticulosDePedido().ToString("###,##0");

                // Searching while typing needs the search toggle set and at least two non-blank
                // characters; the grids are still cleared and the counter reloaded on every keystroke.
                if (pbBuscar.Image != null & txtBuscar.Text.Trim().Length > 1)
                {
                    BuscarArticulos(txtBuscar.Text.Trim());
                }
            }
            catch (Exception)
            {
                
            }
        }
        //********************************************************************
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Pressing Space in an empty box turns the type-to-search toggle on but never off.
                // The space still reaches the box, but it trims away, so it starts no search.
                case Keys.Space:
                    if (txtBuscar.Text.Trim().Length == 0)
                    {
                        pbBuscar.Image = _ImgMarca;
                    }
                    break;
                // Down moves focus to the article grid only when it has rows. RowEnter then
                // reloads the supplier panel, because it checks for focus.
                case Keys.Down:
                    if (dgvArticulos.RowCount > 0)
                    {
                        dgvArticulos.Focus();
                    }
                    break;
                // Ctrl+Enter runs the full search. A plain Enter runs the limited search whenever
                // at least two non-blank characters are typed, even with the toggle off.
                case Keys.Enter:
                    if (e.Control)
                    {
                       BuscarTodasLasCoincidencias();
                    }
                    else
                    {
                        if (txtBuscar.Text.Trim().Length > 1)
                        {
                            BuscarArticulos(txtBuscar.Text.Trim());
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        //********************************************************************
        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }
        //********************************************************************
        private void pbDeshacer_Click(object sender, EventArgs e)
        {
            QuitarFiltros();
        }
        //********************************************************************
        private void cbFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltrarArticulos();
        }
        //********************************************************************
        private void dgvArticulos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Reloads the supplier grid and the old-sale notice only when the article grid has
            // focus, so row changes made while it lacks focus do nothing here. LlenarGrid reloads
            // both panels itself after filling.
            if (this.ActiveControl == dgvArticulos)
            {
                CargarProveedores();
                CargarArticuloMuerto();
            }
        }
        //********************************************************************
        private void dgvArticulos_DoubleClick(object sender, EventArgs e)
        {
            // MarcarArticulo always works on the selected row of dgvProveedores. So
            // double-clicking an article toggles the mark of the supplier row currently selected
            // below it.
            MarcarArticulo();
        }
        //********************************************************************
        private void dgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarArticulo();
                    break;
                default:
                    break;
            }
        }
        //********************************************************************
        private void dgvProveedores_DoubleClick(object sender, EventArgs e)
        {
            MarcarArticulo();
        }
        //********************************************************************
        private void dgvProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarArticulo();
                    break;
                default:
                    break;
            }
        }
        //********************************************************************
        private void Inicializar()
        {
            // Clears the static values that the classification and other dialogs leave behind. A
            // stale IdCla1, IdCla2 or Seleccionado from an earlier window would otherwise be read
            // as a new choice.
            claseTemporalv.IdCla1 = 0;
            claseTemporalv.IdCla2 = 0;
            claseTemporalv.IdArticulo = 0;
            claseTemporalv.Seleccionado = false;

            ClassO = new ZalviVan.claseMireDor(1);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(IdSucursal);
            cbFiltro.SelectedIndex = 0;
            ClassArt.BorrarArticulosSeleccionadosDePedido();
        }
        //********************************************************************
        private void QuitarFiltros()
        {
            // Clearing the search box raises TextChanged when it held text. That empties both
            // grids and reloads the counter, so the form is left blank and ready for typing.
            _IdFiltro1 = 0;
            _IdFiltro2 = 0;
            _IdProveedor = 0;
            txtBuscar.Clear();
            txtBuscar.Focus();
        }
        //********************************************************************
        private void BuscarArticulos(String Letra) // LISTO [pedidos]
        {
            DataTable dtArticulos;
            // Differs from BuscarTodasLasCoincidencias only in its last three arguments (true, 0,
            // 5 here versus false, 0, 0). Both callers pass at least two non-blank characters.
            dtArticulos = ClassArt.BuscarArticulosParaPedidos(Letra, IdSucursal, IdAlmacen, true, 0, 5);
            LlenarGrid(dtArticulos);
        }
        //********************************************************************
        private void BuscarTodasLasCoincidencias() // LISTO [pedidos]
        {
            // Accepts a single character, unlike the type-ahead and plain Enter paths. It shows a
            // wait cursor because this is the unrestricted query.
            if (txtBuscar.Text.Trim().Length > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtArticulos;
                dtArticulos = ClassArt.BuscarArticulosParaPedidos(txtBuscar.Text.Trim(), IdSucursal, IdAlmacen, false, 0, 0);
                LlenarGrid(dtArticulos);
                this.Cursor = Cursors.Default;
            }
        }
        //********************************************************************
        private Boolean ValidarClasificacion() // LISTO [pedidos]
        {
            // No filter rows means no classifications exist yet. In that case the user is told to
            // enter filters, and false stops both the classification listing and new-article
            // creation.
            DataTable dtFiltros = ClassArtCla1Loc.LeerFiltros("nombre");
            Boolean Existe = ClassAb.DatatableWhithRows(dtFiltros);
            if (Existe == false)
            {
                Alerta(ZalviVan.TipoAlerta.Info, "ARTICULOS", "INGRESAR FILTROS");
            }
            return Existe;
        }
        //********************************************************************
        private void CargarClasificacion() // LISTO [pedidos]
        {
            // Opens the selector with level 1 shown. Success is read back from
            // claseTemporalv.IdCla1, and IdCla2 is passed on as it comes back, possibly 0.
            Boolean Existe = ValidarClasificacion();
            if (Existe)
            {
                //seleccionar cla1 y cla2
                using (frmArticulosClasificacionesSeleccionar f = new frmArticulosClasificacionesSeleccionar())
                {
                    f._MostrarCla1 = true;
                    f.ShowDialog();
                }

                //si los filtros se seleccionaron
                Existe = claseTemporalv.IdCla1 > 0;
                if (Existe)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Keeps the chosen classification ids, which QuitarFiltros later sets back to
                    // 0.
                    _IdFiltro1 = claseTemporalv.IdCla1;
                    _IdFiltro2 = claseTemporalv.IdCla2;
                    DataTable dt = ClassArt.LeerArticulosFiltradosParaPedidos(IdSucursal, IdAlmacen, _IdFiltro1, _IdFiltro2);
                    LlenarGrid(dt);
                    this.Cursor = Cursors.Default;
                }
            }
        }
        //********************************************************************
        private void CargarArticulosDeProveedor() // LISTO [pedidos]
        {
            // Clears the list so that an entry left from an earlier choice can't be picked up
            // after this dialog.
            _ListaProveedoresInt.Clear();
            _ListaProveedoresStr = String.Empty;

            using (frmProveedores f = new frmProveedores())
            {
                // The dialog is owned by this form for as long as it is open, and ownership is
                // released after it closes.
                AddOwnedForm(f);
                f._Seleccionar = true;
                f._Ventana = "frmArticulosParaPedido";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            // The list is read only when claseTemporalv.Seleccionado is true after the dialog. The
            // cleared list must then hold at least one id for index 0 to exist.
            if (claseTemporalv.Seleccionado)
            {
                this.Cursor = Cursors.WaitCursor;
                // Only the first supplier id is used, even if the list holds several.
                _IdProveedor = _ListaProveedoresInt[0];
                DataTable dtArticulos = ClassArt.LeerArticulosDeProveedorParaPedidos(_IdProveedor, IdSucursal, IdAlmacen);
                LlenarGrid(dtArticulos);
                this.Cursor = Cursors.Default;
            }

            // Cleared in every case. SeleccionarArticulos uses the same flag when it closes the
            // form, so a supplier pick must not leave it true.
            claseTemporalv.Seleccionado = false;
        }
        //********************************************************************
        private void FiltrarArticulos() // LISTO [pedidos]
        {
            // Loads only when the user changed the combo. Changes made from code, as in
            // Inicializar, are skipped.
            if (this.ActiveControl == cbFiltro)
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtArticulos;
                // Sends the visible item text, such as "EXISTENCIA CERO", not its index. Renaming
                // an item in the designer changes what the query receives.
                dtArticulos = ClassArt.FiltroParaPedidos(cbFiltro.Text, IdSucursal, IdAlmacen);
                LlenarGrid(dtArticulos);
                this.Cursor = Cursors.Default;
            }
        }
        //********************************************************************
        private void FiltrarPorMarca() // LISTO [pedidos]
        {
            // Clearing the search first empties both grids through TextChanged. The grid is
            // refilled only if a brand id above zero is in claseTemporalv when the dialog closes.
            txtBuscar.Clear();
            using (frmMarcas f = new frmMarcas())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }
            CargarArticulosDeMarca();
        }
        //********************************************************************
        private void CargarArticulosDeMarca() // LISTO [pedidos]
        {
            this.Cursor = Cursors.WaitCursor;
            // claseTemporalv.IdMarca is not reset in this form, so whatever brand id it holds
            // after the dialog, above zero, is listed.
            Boolean Existe = claseTemporalv.IdMarca > 0;
            if (Existe)
            {
                // Takes the branch from ClassO rather than the IdSucursal property, with the fixed
                // argument 1 and the OcultarPaquetes setting loaded in Inicializar.
                DataTable dtArticulos = ClassArtLoc.LeerArticulosDeMarca(claseTemporalv.IdMarca, ClassO.IdSucursal, 1, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
                LlenarGrid(dtArticulos);
            }
            this.Cursor = Cursors.Default;
        }
        //********************************************************************
        private void LlenarGrid(DataTable dtArticulos) // LISTO [pedidos]
        {
            // Every listing path comes through here. The grid is emptied even when the new table
            // is null or has no rows, and the supplier and old-sale panels are then reloaded, so
            // they clear too.
            dgvArticulos.Rows.Clear();

            bool existe = ClassAb.DatatableWhithRows(dtArticulos);
            if (existe)
            {
                foreach (DataRow r in dtArticulos.Rows)
                {
                    // Each listed column must exist and hold a value. Convert throws on DBNull,
                    // and nothing in this method catches it, so the exception goes to whatever
                    // caller started the listing.
                    int art_id = Convert.ToInt32(r["art_id"]);
                    decimal exi_existencia = Convert.ToDecimal(r["exi_existencia"]);
                    decimal exi_minimo = Convert.ToDecimal(r["exi_minimo"]);
                    decimal exi_maximo = Convert.ToDecimal(r["exi_maximo"]);
                    decimal art_factor = Convert.ToDecimal(r["art_factor"]);
                    decimal spre_precio = Convert.ToDecimal(r["spre_precio"]);
                    DateTime exi_ultimaventa = Convert.ToDateTime(r["exi_ultimaventa"]);
                    String art_codigo = r["art_codigo"].ToString();
                    String art_nombre = r["art_nombre"].ToString();
                    String umc_descripcion = r["umc_descripcion"].ToString();
                    String um_descripcion = r["um_descripcion"].ToString();
                    String mon_descripcion = r["mon_descripcion"].ToString();

                    //limpiar Strings [*.000] => [*.0]
                    String exi_existenciaS = String.Empty;
                    String exi_minimoS = String.Empty;
                    String exi_maximoS = String.Empty;
                    String exi_sugerido = String.Empty;
                    String art_factorS = String.Empty;
                    String DolarS = String.Empty;

                    //calculo sugerido
                    Decimal iSugerido = 0;
                    // Suggested quantity. Negative stock orders the full maximum (stock -2, max 10
                    // gives 10). Stock between 0 and the maximum tops up (3 of 10 gives 7). Stock
                    // above the maximum leaves 0, which is later shown as an empty cell.
                    if (exi_existencia < 0)
                    {
                        iSugerido = (exi_maximo);
                    }
                    else if ((exi_existencia) >= 0 && (exi_existencia) <= exi_maximo)
                    {
                        iSugerido = (exi_maximo - exi_existencia);
                    }

                    //validar si moneda es dolar
                    if (mon_descripcion == "DOLAR")
                    {
                        DolarS = "DOLAR";
                    }

                    //limpiar Strings => [0.000] => [0.0]
                    exi_existenciaS = exi_existencia.ToString("0");
                    // Whole amounts print with no decimals and fractional ones with three (4 gives
                    // "4", 2.5 gives "2.500"). The check runs only for positive values, so
                    // negative fractions keep the whole-number format.
                    if (exi_existencia > 0)
                    {
                        Decimal ex = exi_existencia % 1;
                        if (ex > 0)
                        {
                            exi_existenciaS = exi_existencia.ToString("0.000");
                        }
                    }

                    exi_minimoS = exi_minimo.ToString("0");
                    if (exi_minimo > 0)
                    {
                        Decimal ex = exi_minimo % 1;
                        if (ex > 0)
                        {
                            exi_minimoS = exi_minimo.ToString("0.000");
                        }
                    }

                    exi_maximoS = exi_maximo.ToString("0");
                    if (exi_maximo > 0)
                    {
                        Decimal ex = exi_maximo % 1;
                        if (ex > 0)
                        {
                            exi_maximoS = exi_maximo.ToString("0.000");
                        }
                    }

                    // A suggestion of 0 stays an empty string rather than "0".
                    if (iSugerido > 0)
                    {
                        decimal parteDecimal = iSugerido % 1; // Obtiene la parte decimal del número
                        if (parteDecimal > 0)
                        {
                            exi_sugerido = iSugerido.ToString("0.000");
                        }
                        else
                        {
                            exi_sugerido = iSugerido.ToString("0");
                        }
                    }

                    // A factor of zero or less leaves the text empty, so the unit reads like "CAJA
                    // []".
                    if (art_factor > 0)
                    {
                        Decimal ex = art_factor % 1;
                        if (ex > 0)
                        {
                            art_factorS = art_factor.ToString("0.000");
                        }
                        else
                        {
                            art_factorS = art_factor.ToString("0");
                        }
                    }
                    //****************************************************

                    //string dgvcUnidad
                    String dgvcUnidad;
                    dgvcUnidad = umc_descripcion;
                    // When the purchase and sale units differ, the cell shows both on two lines
                    // with the factor. For example "CAJA" and "PIEZA" with factor 12 give "CAJA
                    // [12]" above "PIEZA". Rows size themselves to fit through AllCells.
                    if (umc_descripcion != um_descripcion)
                    {
                        dgvcUnidad = umc_descripcion + " [" + art_factorS + "]" + Environment.NewLine + um_descripcion;
                    }

                    // Zero stock blanks the suggested, stock and min/max cells. Negative or
                    // positive stock shows all three.
                    if (exi_existencia == 0)
                    {
                        // Values follow the designer's column order. The hidden last two cells
                        // carry the last-sale date as short-date text and the article id that the
                        // other methods read back.
                        dgvArticulos.Rows.Add("", "", "", art_codigo, art_nombre, Convert.ToDecimal(spre_precio).ToString("$ ###,##0.00"), dgvcUnidad, DolarS, exi_ultimaventa.ToShortDateString(), art_id);
                    }
                    else
                    {
                        dgvArticulos.Rows.Add(exi_sugerido, exi_existenciaS, exi_minimoS + " / " + exi_maximoS, art_codigo, art_nombre, Convert.ToDecimal(spre_precio).ToString("$ ###,##0.00"), dgvcUnidad, DolarS, exi_ultimaventa.ToShortDateString(), art_id);
                    }

                    //pintar si la fecha es vieja
                    TimeSpan tsUltimaVenta = DateTime.Now.Date - exi_ultimaventa;
                    int ws = tsUltimaVenta.Days;
                    // Whole days between today's midnight and the last sale. A sale 30 days back
                    // at midnight counts as 30 and is painted. The same day at a later hour gives
                    // 29, because Days truncates.
                    if (ws >= 30)
                    {
                        // RowCount - 1 is the row just added, because AllowUserToAddRows is off
                        // and no placeholder row sits at the end.
                        dgvArticulos.Rows[dgvArticulos.RowCount - 1].Cells["dgvcExistencia"].Style.BackColor = Color.Orange;
                    }
                    //pintar si moneda es dolar
                    if (mon_descripcion == "DOLAR")
                    {
                        dgvArticulos.Rows[dgvArticulos.RowCount - 1].Cells["dgvcMoneda"].Style.BackColor = Color.Green;
                    }
                }
            }
            //cargar proveedores
            CargarProveedores();
            //CARGAR CONTADOR ULTIMAVENTA
            CargarArticuloMuerto();
        }
        //********************************************************************
        private void CargarProveedores() // LISTO [pedidos]
        {
            // Any failure while reading or converting supplier rows is swallowed. The grid keeps
            // whatever rows were added before the error.
            try
            {
                dgvProveedores.Rows.Clear();
                int _id = 0;

                DataTable dtProveedores = new DataTable();
                // Uses the row of the first selected cell in the article grid. The article id
                // comes from its hidden dgvcId cell.
                bool bHayArticulos = ClassAb.GridWhithRows(dgvArticulos, 0);
                if (bHayArticulos)
                {
                    int r = dgvArticulos.SelectedCells[0].RowIndex;
                    _id = Convert.ToInt32(dgvArticulos.Rows[r].Cells["dgvcId"].Value);
                    dtProveedores = ClassArt.LeerProveedoresDeArticuloParaPedidos(_id);
                    // The same flag is reused, so an article without supplier rows also leaves the
                    // grid empty.
                    bHayArticulos = ClassAb.DatatableWhithRows(dtProveedores);
                }

                if (bHayArticulos)
                {
                    foreach (DataRow r in dtProveedores.Rows)
                    {
                        String _idproveedor = r["prov_id"].ToString();
                        String _proveedor = r["prov_nombre"].ToString();

                        String _codigo = r["artp_codigo"].ToString();
                        String _nombre = r["artp_nombre"].ToString();

                        Decimal _costopresentacion = Convert.ToDecimal(r["artp_costopresentacion"]);

                        Decimal _costounidad = Convert.ToDecimal(r["artp_costounidad"]);

                        String unidadPresentacion = r["umc_descripcion"].ToString();
                        Decimal _factor = 0;
                        // A null factor is treated as 0, which prints as "0" in the unit text.
                        if (r["artp_factor"] == DBNull.Value) { }
                        else
                        {
                            _factor = Convert.ToDecimal(r["artp_factor"]);
                        }
                        
                        String unidadMedida = r["um_descripcion"].ToString();

                        String _moneda = r["mon_descripcion"].ToString();
                        Decimal _tipodecambio = Convert.ToDecimal(r["artp_tipocambio"]);
                        DateTime _ultimacompra = Convert.ToDateTime(r["artp_ultimacompra"]);
                        // The mark is kept twice per row: as the image shown and as 0/1 in the
                        // hidden dgvcSeleccionInt column. MarcarArticulo reads the mark back from
                        // the hidden column.
                        bool _seleccionado = Convert.ToBoolean(r["artp_seleccionado"]);
                        int _seleccionadoInt = 0;
                        _Img = _ImgBlanco;
                        if (_seleccionado)
                        {
                            _Img = _ImgMarca;
                            _seleccionadoInt = 1;
                        }

                        //LIMPIAR STRINGS
                        String _DolarS = String.Empty;
                        String _VentaTC = String.Empty;
                        // The exchange rate is shown only for DOLAR rows. Other currencies leave
                        // the TC cell empty.
                        if (_moneda == "DOLAR")
                        {
                            _DolarS = "DOLAR";
                            _VentaTC = _tipodecambio.ToString();
                        }

                        String _factorS = _factor.ToString("0");
                        if (_factor > 0)
                        {
                            Decimal fa = _factor % 1;
                            if (fa > 0)
                            {
                                _factorS = _factor.ToString("0.000");
                            }
                        }

                        String _unidadFactura;
                        _unidadFactura = unidadPresentacion;
                        if (unidadPresentacion != unidadMedida)
                        {
                            _unidadFactura = unidadPresentacion + " [" + _factorS + "]" + Environment.NewLine + unidadMedida;
                        }

                        String _ultimacompraS;
                        _ultimacompraS = String.Empty;
                        // Dates in year 1900 or earlier are shown as an empty cell, not as a date.
                        if (_ultimacompra.Year > 1900)
                        {
                            _ultimacompraS = _ultimacompra.ToShortDateString();
                        }

                        String _costo;
                        _costo = _costopresentacion.ToString("$ ###,##0.000");
                        //region de calcular si la moneda es dolar o peso
                        //al calcular vuelve a regresar como DOLAR si es en dolar
                        //asi que lo vuelvo a redondear otra vez

                        if (_costopresentacion != _costounidad)
                        {
                            // A second cost line is added only for PESOS rows, or for DOLAR rows
                            // whose unit cost still differs after conversion. Any other currency
                            // text shows the presentation cost alone.
                            bool bHayDiferenciaEnCosto = false;

                            switch (_moneda)
                            {
                                case "PESOS":
                                    bHayDiferenciaEnCosto = true;
                                    break;
                                case "DOLAR":
                                    // Converts the unit cost into the presentation's currency
                                    // before comparing. A unit cost of 200 at a rate of 20 gives
                                    // 10.000, so a presentation cost of 10 adds no second line. A
                                    // rate of 0 would throw, and the catch above would absorb it.
                                    _costounidad = Math.Round(_costounidad / _tipodecambio, 3);
                                    if (_costopresentacion != _costounidad)
                                    {
                                        bHayDiferenciaEnCosto = true;
                                    }
                                    break;
                            }

                            if (bHayDiferenciaEnCosto)
                            {
                                // The unit cost goes on a second line of the same cell, in the
                                // same three-decimal money format.
                                _costo += Environment.NewLine;
                                _costo += _costounidad.ToString("$ ###,##0.000");
                            }
                        }
                        //******************************************************************
                        dgvProveedores.Rows.Add(_Img, _costo, _proveedor, _ultimacompraS, _unidadFactura, _DolarS, _VentaTC, _idproveedor, _id, _seleccionadoInt);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        //********************************************************************
        private void CargarArticuloMuerto() // LISTO [pedidos]
        {
            // The notice is cleared before any checks, so an empty grid or a recent sale leaves it
            // blank.
            txtArticuloMuerto.Clear();
            txtArticuloMuerto.BackColor = SystemColors.Window;
            lblUltimaVenta.Text = String.Empty;
            if (dgvArticulos.RowCount > 0)
            {
                try
                {
                    // Parses the hidden short-date text that LlenarGrid wrote. Writing and parsing
                    // use the same current culture, so the date reads back as it was written.
                    int r = dgvArticulos.SelectedCells[0].RowIndex;
                    DateTime _UltimaVenta = Convert.ToDateTime(dgvArticulos.Rows[r].Cells["dgvcUltimaVenta"].Value);

                    TimeSpan tsUltimaVenta = DateTime.Now.Date - _UltimaVenta;
                    int ws = tsUltimaVenta.Days;
                    // Same 30-day rule as the orange stock cell. A sale 45 days back shows the
                    // date followed by "[45 días]".
                    if (ws >= 30)
                    {
                        txtArticuloMuerto.Text = "ULTIMA VENTA:";
                        txtArticuloMuerto.BackColor = Color.Orange;
                        lblUltimaVenta.Text = _UltimaVenta.ToShortDateString() + " [" + ws.ToString("###,##0") + " días]";
                    }
                }
                catch (Exception)
                {

                }
            }
        }
        //********************************************************************
        private void SeleccionarArticulos() //Listo [pedidos]
        {
            // Closes only when at least one mark is counted. The flag set here is what the opener
            // can check after the form closes.
            if (txtContador.Text != "0")
            {
                claseTemporalv.Seleccionado = true;
                Close();
            }
        }
        //********************************************************************
        private void MarcarArticulo() //Listo [pedidos]
        {
            // Toggles the selected supplier row. The stored mark is first set to 0, then set to 1
            // only if the row was unmarked before, so a marked row ends unmarked and an unmarked
            // one ends marked.
            if(dgvProveedores.RowCount > 0)
            {
                int r = dgvProveedores.SelectedCells[0].RowIndex;
                // Reads the hidden 0/1 column rather than the image. Convert.ToBoolean turns 1
                // into true.
                bool _Marcado = Convert.ToBoolean(dgvProveedores.Rows[r].Cells["dgvcSeleccionInt"].Value);
                int _idproveedor = Convert.ToInt32(dgvProveedores.Rows[r].Cells["dgvcIdProveedor"].Value);
                int _id = Convert.ToInt32(dgvProveedores.Rows[r].Cells["dgvcIdArticulo"].Value);

                dgvProveedores.Rows[r].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvProveedores.Rows[r].Cells["dgvcSeleccionInt"].Value = 0;
                ClassArt.SeleccionarArticulosDePedido(_id, _idproveedor, 0);

                if (_Marcado == false)
                {
                    dgvProveedores.Rows[r].Cells["dgvcSeleccionImg"].Value = _ImgMarca;
                    dgvProveedores.Rows[r].Cells["dgvcSeleccionInt"].Value = 1;
                    ClassArt.SeleccionarArticulosDePedido(_id, _idproveedor, 1);
                }

                // The counter is recounted from stored marks rather than kept locally, so it also
                // counts marks on articles not currently listed.
                txtContador.Text = ClassArt.ContarArticulosDePedido().ToString("###,##0");
            }
        }
        //********************************************************************
        private void NuevoArticulo() //Listo [pedidos]
        {
            // Three gates in order: the "ingresarproductos" permission, at least one
            // classification, and then a level-2 classification picked in the selector, read from
            // IdCla2.
            bool exito = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos");
            if (exito)
            {
                exito = ValidarClasificacion();
            }
            
            if (exito)
            {
                using (frmArticulosClasificacionesSeleccionar f = new frmArticulosClasificacionesSeleccionar())
                {
                    f._MostrarCla1 = false;
                    f.ShowDialog();
                }

                exito = claseTemporalv.IdCla2 > 0;
                if (exito)
                {
                    // Opened without an article id. The selector is what leaves the chosen
                    // classification in claseTemporalv.
                    using (frmEditarArticulos f = new frmEditarArticulos())
                    {
                        f.ShowDialog();
                    }

                    txtBuscar.Clear();
                    txtBuscar.Focus();
                    // Clears the remembered filters as well as the search, leaving both grids
                    // empty.
                    QuitarFiltros();
                }
            }
        }
        //********************************************************************
        private void ModificarArticulo() //Listo [pedidos]
        {
            // Runs only when articles are listed and the "modificarproductos" permission holds.
            // Focus goes back to the search box either way.
            if (dgvArticulos.RowCount > 0)
            {
                if (ClassAv.Permisos(ClassO.Permisos, "modificarproductos"))
                {
                    int r = dgvArticulos.SelectedCells[0].RowIndex;
                    Int32 _Id = Convert.ToInt32(dgvArticulos.Rows[r].Cells["dgvcId"].Value);
                    // Opened with the id from the selected row's hidden dgvcId cell.
                    frmEditarArticulos f = new frmEditarArticulos();
                    f._IdArticulo = _Id;
                    f.ShowDialog();

                    // Re-reads the edited article after the dialog closes. This replaces
                    // ClassArtLoc, the same instance CargarArticulosDeMarca uses.
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(_Id, ClassO.IdSucursal, 1);
                    String _umc = ClassArtLoc.UmC;
                    String _um = ClassArtLoc.UmV;
                    Decimal _costomoneda1 = ClassArtLoc.CostoCompraM1;
                    Decimal _costounidadm1 = ClassArtLoc.CostoUnidadM1;
                    String _dolar = String.Empty;
                    if (ClassArtLoc.Moneda == "DOLAR")
                    {
                        _dolar = "DOLAR";
                    }

                    // The same rule as LlenarGrid: whole contents print with no decimals and
                    // fractional ones with three, such as 0.5 giving "0.500".
                    String _contenido = ClassArtLoc.Contenido.ToString("0");
                    Decimal decimales = ClassArtLoc.Contenido % 1; // Obtiene la parte decimal del número
                    if (decimales > 0)
                    {
                        _contenido = ClassArtLoc.Contenido.ToString("0.000");
                    }

                    String _unidad = _umc;
                    if (_umc != _um)
                    {
                        _unidad = _umc + " [" + _contenido + "]" + Environment.NewLine + _um;
                    }

                    String _margen = ClassArtLoc.Margen.ToString("0");
                    if (ClassArtLoc.Margen > 0)
                    {
                        Decimal parteDecimal = ClassArtLoc.Margen % 1; // Obtiene la parte decimal del número
                        if (parteDecimal > 0)
                        {
                            _margen = ClassArtLoc.Margen.ToString("0.0000");
                        }
                    }

                    // Only the code, name, unit, currency and price cells of the row are
                    // rewritten. Stock, suggestion and min/max keep the values from the last
                    // listing.
                    dgvArticulos.Rows[r].Cells["dgvcCodigo"].Value = ClassArtLoc.Codigo;
                    dgvArticulos.Rows[r].Cells["dgvcNombre"].Value = ClassArtLoc.Nombre;
                    dgvArticulos.Rows[r].Cells["dgvcUnidad"].Value = _unidad;
                    dgvArticulos.Rows[r].Cells["dgvcMoneda"].Value = _dolar;
                    dgvArticulos.Rows[r].Cells["dgvcPrecio"].Value = ClassArtLoc.PrecioM1.ToString("$ ###,##0.00");
                    // The colour is reset first, so a row that stopped being DOLAR loses its
                    // green.
                    dgvArticulos.Rows[r].Cells["dgvcMoneda"].Style.BackColor = SystemColors.Window;
                    if (ClassArtLoc.Moneda == "DOLAR")
                    {
                        dgvArticulos.Rows[r].Cells["dgvcMoneda"].Style.BackColor = Color.Green;
                    }

                    CargarProveedores();
                    // Clears the classification ids that the edit may have left in the shared
                    // state.
                    claseTemporalv.IdCla1 = 0;
                    claseTemporalv.IdCla2 = 0;
                    txtBuscar.Clear();
                    txtBuscar.Focus();
                }
            }
            txtBuscar.Focus();
        }
        //********************************************************************
        private void BorrarArticulo() // LISTO [pedidos]
        {
            // Three gates in order: a selected article row, the "borrarproductos" permission, and
            // a yes in the confirmation dialog, read through Respuesta.
            bool exito = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (exito)
            {
                exito = ClassAv.Permisos(ClassO.Permisos, "borrarproductos");
            }

            if (exito)
            {
                Alerta(ZalviVan.TipoAlerta.Pregunta, "ARTICULOS", "DESEA CONTINUAR ?");
                exito = Respuesta;
            }

            if (exito)
            {
                int r = dgvArticulos.SelectedCells[0].RowIndex;
                int _artid = Convert.ToInt32(dgvArticulos.Rows[r].Cells["dgvcId"].Value);
                // The article is set to status 0 and protected in one script sent to a procedure
                // named per branch and terminal.
                String sql = ClassArt.ArticuloStatusStr(_artid, 0) + ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, _artid);

                // The procedure name is built from branch and terminal, so branch 2 and terminal 5
                // give "artppps2t5". The script goes to the "nube" connection.
                exito = ClassC.LlamarSp("artppps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString(), sql, "nube");
                if (exito)
                {
                    // The row is removed, and the data synced, only after the call reports
                    // success. On failure the grid is left unchanged.
                    dgvArticulos.Rows.RemoveAt(r);
                    // Opens the loader to import the ARTICULOS data after the delete.
                    SincronizarDB("ARTICULOS");
                    Alerta(ZalviVan.TipoAlerta.Info, "ARTICULOS", "ARTICULO BORRADO");
                }
            }
            txtBuscar.Focus();
        }
        //********************************************************************
        private void Alerta(ZalviVan.TipoAlerta tipo, String Titulo, String Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox f = new frmMessageBox())
            {
                // The message form is owned by this one while it is shown modally. Ownership is
                // released after it closes.
                AddOwnedForm(f);
                f._Tipo = tipo;
                f._Titulo = Titulo;
                f._Mensaje = Mensaje;
                f._Ventana = "frmArticulosParaPedido";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
        }
        //********************************************************************
        private void SincronizarDB(String importando) // LISTO [pedidos]
        {
            // The loader runs modally, so the caller waits for the import to finish before it
            // continues.
            using (frmLoader f = new frmLoader())
            {
                f._Mensaje = "IMPORTANDO NUBE";
                f._Trabajo = "importandonube";
                f._InfoPorImportar = importando;
                f._MostrarAlerta = true;
                f.ShowDialog();
            }
        }
        //********************************************************************
    }
    //******************************************************************
}
