/*
 * Builds the touch-screen selection grids of the sale form: buttons or image panels for two
 * category levels, for articles and for variants in flowArticulos, and for extras in flowA and
 * flowB. Inicializar fills the configuration objects and the layout fields (_btnbase, _btnaltura,
 * _btnletra) that every grid reads. Each Preview…Base method loads or takes a DataTable, works out
 * how many cells fit in the target panel, resets to page one and calls its Mostrar… method, which
 * draws one page. Categories, articles and variants share one set of paging fields (_paginatamano,
 * _paginatotales, _paginaactual, _limiteinicio) and _dtclas, and BuscarPaginacionClas moves
 * through them. Extras use a separate set ending in "e", so extra paging does not disturb the main
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Text.Json;
using System.Data;
using DPUruNet;
using Gma.QrCodeNet.Encoding;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouch : Form
    {

        
      
        /// <summary>
        /// Returns the screen to its starting state: all three grids are emptied, the temporary
        /// ticket table for this branch and terminal is reset, and the initial work menu is
        /// restored.
        /// </summary>
        private void pbInicio_Click(object sender, EventArgs e)
        {
            LimpiarFlow(flowArticulos);
            LimpiarFlow(flowA);
            LimpiarFlow(flowB);
            ClassTicTempVdSingle.ResetTablaTemp(_idsuco, _idtero);
            SetMenuDeTrabajoInicial();
        }

        /// <summary>
        /// The article is added first, and only then is the menu set back to its initial state.
        /// </summary>
        private void pbAgregarArticulo_Click(object sender, EventArgs e)
        {
            AgregarArticulo();
            SetMenuDeTrabajoInicial();
        }

        /// <summary>
        /// Each of these handlers only forwards to one method, so the behaviour lives in
        /// ShowClientes, ShowVendedor, SeleccionarVendedor and BorrarVendedor.
        /// </summary>
        private void pbClientes_Click(object sender, EventArgs e)
        {
            ShowClientes();
        }

        private void pbVendedores_Click(object sender, EventArgs e)
        {
            ShowVendedor();
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            SeleccionarVendedor();
        }

        private void btnBorrarVendedor_Click(object sender, EventArgs e)
        {
            BorrarVendedor();
        }
        /// <summary>
        /// Loads everything the form needs before a sale. Most objects take _idsuco or _idtero, so
        /// those two ids are read from ClassO first. The remaining calls set up the client, seller,
        /// branch, cash opening, currencies and totals in the order shown, and end by focusing the
        /// code input.
        /// </summary>
        private void Inicializar()
        {
            // The ticket comment is cleared first so a new session does not carry over text from
            // an earlier ticket.
            claseTemporalv.ComentariosDeTicket = String.Empty;
            // ClassO is built first because the branch, terminal, company and user ids that the
            // following constructors and calls use are all read from it.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassEmpreLoc = new claseEmpresasLocal(ClassO.IdEmpresa);
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(_idsuco);
            ClassSucLoc = new claseSucursalesaLocal(_idsuco);
            ClassTLoc = new claseSucursalesTerminalesLocal(_idtero);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(_idsuco);
            ClassAmbCxLoc = new claseAmbCorXLocal(_idsuco);
            ClassAmbVenLoc = new claseAmbVenLocal(_idsuco);
            ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
            // The price scale object is built with scale 1, and its id and name become the working
            // price scale below.
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(1);
            // Button width, height and font size for every touch grid come from here, and the
            // paging math in each Preview…Base method depends on the first two.
            _btnbase = ClassO.MenuTouchBase;
            _btnaltura = ClassO.MenuTouchAltura;
            _btnletra = ClassO.MenuTouchLetraTamano;
            _idescalaprecio = ClassEscPreLoc.IdEscala;
            _escalaprecio = ClassEscPreLoc.Nombre;
            _idalmacenventa = ClassSucLoc.IdAlmacenVentas;
            _idalmacenespecial = ClassSucLoc.IdAlmacenEspecial;
            _idbascula = ClassBasLoc.BasculaActiva();
            _licenciafull = ClassV.LicenciaFull();
            // The cloud icon shows the import image when the shared flag says data is up to date,
            // and the storm image otherwise.
            pbNube.Image = claseTemporalv.NubeActualizada ? _imgnubeimportar : _imgnubetormenta;
            // All temporary tables for this branch and terminal are reset after _idsuco and
            // _idtero are known, and before any client, seller or totals are loaded.
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);

            CargarVentaInfoExtra();
            CargarPublicoGeneral();
            ShowClientesBase();
            CargarVendedor(ClassO.IdUsuario);

            CargarNombreSucursal();
            CargarAmbienteDeTrabajo();
            SetComedor("paracomedor");
            PedirAperturaDeCaja();
            // Currencies are loaded, the working currency is chosen and the main currency is
            // matched before CalcularTotales runs, so totals are computed with the currency
            // already set.
            CargarMonedas();
            MonedaDeTrabajo();
            CasarMonedaPrincipal();
            CalcularTotales();
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Loads the first-level categories, passing false and the "posicion" argument, into
        /// _dtclas, then shows them through the shared category paging.
        /// </summary>
        private void PreviewCla1()
        {

            _dtclas = ClassC1Loc.LeerCla1Touch(false, "posicion");
            PreviewClaBase();
        }

        /// <summary>
        /// Loads every second-level category into _dtclas for display.
        /// </summary>
        private void PreviewCla2()
        {
            _dtclas = ClassC2Loc.LeerCla2Touch();
            PreviewClaBase();
        }

        /// <summary>
        /// Overload that loads only the second-level categories under the first-level category
        /// idcla1.
        /// </summary>
        private void PreviewCla2(int idcla1)
        {
            _dtclas = ClassC2Loc.LeerCla2DeCla1Touch(idcla1);
            PreviewClaBase();
        }

        /// <summary>
        /// Prepares paging for the category table in _dtclas and draws its first page. When the
        /// table has no rows, the grid is left empty and the paging fields keep their previous
        /// values.
        /// </summary>
        private void PreviewClaBase()
        {
            LimpiarFlow(flowArticulos);
            bool result = ClassAb.DatatableWhithRows(_dtclas);
            if (!result)
            {
                return;
            }

            // Integer division gives how many cells fit, with 6 pixels added to each button for
            // spacing. For example, a panel 800 wide with a base of 100 gives 800 / 106 = 7
            // columns, and a panel 500 high with a height of 80 gives 500 / 86 = 5 rows.
            int columnas = Convert.ToInt32(flowArticulos.Width / (_btnbase + 6));
            int filas = Convert.ToInt32(flowArticulos.Height / (_btnaltura + 6));
            // Two cells are held back for the previous and next buttons. In the example, 7 × 5 − 2
            // = 33 items per page.
            _paginatamano = (columnas * filas) - 2;
            int cantidad = _dtclas.Rows.Count;
            // This is a ceiling division. With 70 rows and 33 per page, 70 / 33 = 2 with a
            // remainder of 4, so there are 3 pages.
            _paginatotales = cantidad / _paginatamano;
            if (_dtclas.Rows.Count % _paginatamano > 0)
            {
                _paginatotales++;
            }
            _paginaactual = 1;
            _limiteinicio = 0;
            // The navigation buttons are drawn only when the rows do not fit on one page.
            bool mostrarpagianas = cantidad > _paginatamano;
            MostrarCla(_dtclas, _limiteinicio, mostrarpagianas);
        }

        /// <summary>
        /// Draws the rows of dtv from index inicio, up to one page in size, into flowArticulos.
        /// Both navigation buttons are placed before the items.
        /// </summary>
        private void MostrarCla(DataTable dtv, int inicio, bool mostrarpaginas)
        {
            this.Cursor = Cursors.WaitCursor;
            LimpiarFlow(flowArticulos);
            AnteriorClas(mostrarpaginas);
            SiguienteClas(mostrarpaginas);

            int limite = inicio + _paginatamano;
            // The loop runs a full page length even on the last page. When x passes the last row,
            // Rows[x] throws, and the catch ends the loop. Any other conversion error on a row
            // also stops the page at that row.
            for (int x = inicio; x < limite; x++)
            {
                try
                {
                    int fil_id;
                    string fil_nombrecorto;
                    int fil_a;
                    int fil_r;
                    int fil_g;
                    int fil_b;
                    bool fil_bold;
                    bool fil_white;
                    bool fil_vernombre;
                    bool fil_imagenstretch;
                    fil_id = Convert.ToInt32(dtv.Rows[x]["fil_id"]);
                    fil_nombrecorto = dtv.Rows[x]["fil_nombrecorto"].ToString();
                    fil_a = Convert.ToInt32(dtv.Rows[x]["fil_a"]);
                    fil_r = Convert.ToInt32(dtv.Rows[x]["fil_r"]);
                    fil_g = Convert.ToInt32(dtv.Rows[x]["fil_g"]);
                    fil_b = Convert.ToInt32(dtv.Rows[x]["fil_b"]);
                    fil_bold = Convert.ToBoolean(dtv.Rows[x]["fil_bold"]);
                    fil_white = Convert.ToBoolean(dtv.Rows[x]["fil_white"]);
                    fil_vernombre = Convert.ToBoolean(dtv.Rows[x]["fil_vernombre"]);
                    fil_imagenstretch = Convert.ToBoolean(dtv.Rows[x]["fil_imagenstretch"]);

                    // A row that shows its name becomes a text button. Otherwise the row's stored
                    // image is drawn on a clickable panel.
                    if (fil_vernombre)
                    {
                        Button btn = new Button();
                        btn.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        // The row id is appended to the control Name. Categories and articles both
                        // use the "btnV" and "panV" prefixes and the same click handlers.
                        btn.Name = "btnV" + fil_id.ToString();
                        btn.Text = fil_nombrecorto;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        // The button colour is built from four stored alpha, red, green and blue
                        // channels. Color.FromArgb throws for any value outside 0–255, and that
                        // ends the page through the catch below.
                        btn.BackColor = Color.FromArgb(fil_a, fil_r, fil_g, fil_b);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                        btn.Cursor = Cursors.Hand;
                        if (fil_white) { btn.ForeColor = Color.White; }
                        // When bold is set, the regular font set a few lines above is replaced by
                        // a bold font of the same size.
                        if (fil_bold) { btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold); }
                        btn.Click += btnV_Click;
                        flowArticulos.Controls.Add(btn);
                    }
                    else
                    {
                        // The image bytes are read from the fil_imagen column, converted to an
                        // Image and stretched over the whole panel.
                        byte[] bimg = ClassAb.ColumnToByteArray(dtv.Rows[x], "fil_imagen");
                        Image img = ClassAb.ByteArrayToImage(bimg);
                        Panel pan = new Panel();
                        pan.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        pan.Name = "panV" + fil_id.ToString();
                        pan.Cursor = Cursors.Hand;
                        pan.BackgroundImage = img;
                        pan.BackgroundImageLayout = ImageLayout.Stretch;
                        pan.Click += panV_Click;
                        flowArticulos.Controls.Add(pan);
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the articles for the register touch screen with the arguments false, 0 and 0, and
        /// shows them with the shared paging.
        /// </summary>
        private void PreviewArt()
        {
            _dtclas = ClassArtTouLoc.LeerArticulosTouchRegistradora(false, 0, 0);
            PreviewArtBase();
        }

        /// <summary>
        /// Overload that loads only the articles under the second-level category idcla2.
        /// </summary>
        private void PreviewArt(int idcla2)
        {
            _dtclas = ClassArtTouLoc.LeerArticulosTouchCla2(idcla2, false);
            PreviewArtBase();
        }

        /// <summary>
        /// Uses the same cell and page calculation as PreviewClaBase and writes to the same shared
        /// paging fields, then draws the first page of articles.
        /// </summary>
        private void PreviewArtBase()
        {
            LimpiarFlow(flowArticulos);
            bool result = ClassAb.DatatableWhithRows(_dtclas);
            if (!result)
            {
                return;
            }

            int columnas = Convert.ToInt32(flowArticulos.Width / (_btnbase + 6));
            int filas = Convert.ToInt32(flowArticulos.Height / (_btnaltura + 6));
            _paginatamano = (columnas * filas) - 2;
            int cantidad = _dtclas.Rows.Count;
            _paginatotales = cantidad / _paginatamano;
            if (_dtclas.Rows.Count % _paginatamano > 0)
            {
                _paginatotales++;
            }
            _paginaactual = 1;
            _limiteinicio = 0;
            bool mostrarpagianas = cantidad > _paginatamano;
            MostrarArt(_dtclas, _limiteinicio, mostrarpagianas);
        }

        /// <summary>
        /// Draws one page of articles in the same way categories are drawn, reading the artt_
        /// columns instead of fil_. The end-of-table break and the control naming rules are the
        /// same.
        /// </summary>
        private void MostrarArt(DataTable dtArticulos, int inicio, bool mostrarpaginas)
        {
            this.Cursor = Cursors.WaitCursor;
            LimpiarFlow(flowArticulos);
            AnteriorClas(mostrarpaginas);
            SiguienteClas(mostrarpaginas);

            int limite = inicio + _paginatamano;
            for (int x = inicio; x < limite; x++)
            {
                try
                {
                    int artt_id;
                    string artt_nombrecorto;
                    int artt_a;
                    int artt_r;
                    int artt_g;
                    int artt_b;
                    bool artt_bold;
                    bool artt_white;
                    bool artt_vernombre;
                    bool artt_imagenstretch;
                    artt_id = Convert.ToInt32(dtArticulos.Rows[x]["artt_id"]);
                    artt_nombrecorto = dtArticulos.Rows[x]["artt_nombrecorto"].ToString();
                    artt_a = Convert.ToInt32(dtArticulos.Rows[x]["artt_a"]);
                    artt_r = Convert.ToInt32(dtArticulos.Rows[x]["artt_r"]);
                    artt_g = Convert.ToInt32(dtArticulos.Rows[x]["artt_g"]);
                    artt_b = Convert.ToInt32(dtArticulos.Rows[x]["artt_b"]);
                    artt_bold = Convert.ToBoolean(dtArticulos.Rows[x]["artt_bold"]);
                    artt_white = Convert.ToBoolean(dtArticulos.Rows[x]["artt_white"]);
                    artt_vernombre = Convert.ToBoolean(dtArticulos.Rows[x]["artt_vernombre"]);
                    artt_imagenstretch = Convert.ToBoolean(dtArticulos.Rows[x]["artt_imagenstretch"]);

                    if (artt_vernombre)
                    {
                        Button btn = new Button();
                        btn.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        btn.Name = "btnV" + artt_id.ToString();
                        btn.Text = artt_nombrecorto;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        btn.BackColor = Color.FromArgb(artt_a, artt_r, artt_g, artt_b);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                        btn.Cursor = Cursors.Hand;
                        if (artt_white) { btn.ForeColor = Color.White; }
                        if (artt_bold) { btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold); }
                        btn.Click += btnV_Click;
                        flowArticulos.Controls.Add(btn);
                    }
                    else
                    {
                        byte[] bimg = ClassAb.ColumnToByteArray(dtArticulos.Rows[x], "artt_imagen");
                        Image img = ClassAb.ByteArrayToImage(bimg);
                        Panel pan = new Panel();
                        pan.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        pan.Name = "panV" + artt_id.ToString();
                        pan.Cursor = Cursors.Hand;
                        pan.BackgroundImage = img;
                        pan.BackgroundImageLayout = ImageLayout.Stretch;
                        pan.Click += panV_Click;
                        flowArticulos.Controls.Add(pan);
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the next pending variant menu for the article. _listamenus works like a queue: its
        /// first id is taken and removed, so each call moves on to the next menu. When the list is
        /// empty, the method returns and the grid is left as it is.
        /// </summary>
        private void PreviewVariantes(int idarticulo)
        {

            bool result = _listamenus.Count > 0;
            if (!result)
            {
                return;
            }

            _idmenuvariante = _listamenus.FirstOrDefault();
            _listamenus.Remove(_idmenuvariante);
            // The variant rows of that menu for idarticulo, read with the argument 1, become the
            // shared _dtclas, so the main paging also moves through variants.
            _dtclas = ClassArtVm.LeerDet(_idmenuvariante, idarticulo, 1);
            PreviewVariantesBase();
        }

        /// <summary>
        /// Uses the same paging setup as categories and articles, but draws through
        /// MostrarVariantes, which adds the menu title.
        /// </summary>
        private void PreviewVariantesBase()
        {
            LimpiarFlow(flowArticulos);
            bool result = ClassAb.DatatableWhithRows(_dtclas);
            if (!result)
            {
                return;
            }

            int columnas = Convert.ToInt32(flowArticulos.Width / (_btnbase + 6));
            int filas = Convert.ToInt32(flowArticulos.Height / (_btnaltura + 6));
            _paginatamano = (columnas * filas) - 2;
            int cantidad = _dtclas.Rows.Count;
            _paginatotales = cantidad / _paginatamano;
            if (_dtclas.Rows.Count % _paginatamano > 0)
            {
                _paginatotales++;
            }
            _paginaactual = 1;
            _limiteinicio = 0;
            bool mostrarpagianas = cantidad > _paginatamano;
            MostrarVariantes(_dtclas, _limiteinicio, mostrarpagianas);
        }

        /// <summary>
        /// Draws one page of variants of the menu _idmenuvariante. The title label is added first,
        /// then the navigation buttons, then the items.
        /// </summary>
        private void MostrarVariantes(DataTable dt, int inicio, bool mostrarpaginas)
        {
            this.Cursor = Cursors.WaitCursor;
            LimpiarFlow(flowArticulos);

            NombreMenuVariante(_idmenuvariante);
            AnteriorClas(mostrarpaginas);
            SiguienteClas(mostrarpaginas);

            int limite = inicio + _paginatamano;
            for (int x = inicio; x < limite; x++)
            {
                try
                {
                    int avd_id;
                    string avd_nombrecorto;
                    int avd_a;
                    int avd_r;
                    int avd_g;
                    int avd_b;
                    bool avd_bold;
                    bool avd_white;
                    bool avd_vernombre;
                    bool avd_imagenstretch;
                    decimal avdp_precio;
                    avd_id = Convert.ToInt32(dt.Rows[x]["avd_id"]);
                    avd_nombrecorto = dt.Rows[x]["avd_nombrecorto"].ToString();
                    avd_a = Convert.ToInt32(dt.Rows[x]["avd_a"]);
                    avd_r = Convert.ToInt32(dt.Rows[x]["avd_r"]);
                    avd_g = Convert.ToInt32(dt.Rows[x]["avd_g"]);
                    avd_b = Convert.ToInt32(dt.Rows[x]["avd_b"]);
                    avd_bold = Convert.ToBoolean(dt.Rows[x]["avd_bold"]);
                    avd_white = Convert.ToBoolean(dt.Rows[x]["avd_white"]);
                    avd_vernombre = Convert.ToBoolean(dt.Rows[x]["avd_vernombre"]);
                    avd_imagenstretch = Convert.ToBoolean(dt.Rows[x]["avd_imagenstretch"]);
                    // A price is read for each variant and only affects the text of the name
                    // buttons.
                    avdp_precio = Convert.ToDecimal(dt.Rows[x]["avdp_precio"]);

                    if (avd_vernombre)
                    {
                        // A price of 1234.5 is shown as "$ 1,234.50" with the current culture's
                        // separators. A price of zero or below shows only the short name.
                        string prec = avdp_precio.ToString("$ ###,##0.00");
                        string presen = avdp_precio > decimal.Zero ? avd_nombrecorto + Environment.NewLine + prec : avd_nombrecorto;
                        Button btn = new Button();
                        btn.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        // Variants use their own "btnVariante" and "panVariante" name prefixes and
                        // their own click handlers, apart from categories and articles.
                        btn.Name = "btnVariante" + avd_id.ToString();
                        btn.Text = presen;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        btn.BackColor = Color.FromArgb(avd_a, avd_r, avd_g, avd_b);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                        btn.Cursor = Cursors.Hand;
                        if (avd_white) { btn.ForeColor = Color.White; }
                        if (avd_bold) { btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold); }
                        btn.Click += btnVariante_Click;
                        flowArticulos.Controls.Add(btn);
                    }
                    else
                    {
                        byte[] bimg = ClassAb.ColumnToByteArray(dt.Rows[x], "avd_imagen");
                        Image img = ClassAb.ByteArrayToImage(bimg);
                        Panel pan = new Panel();
                        pan.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        pan.Name = "panVariante" + avd_id.ToString();
                        pan.Cursor = Cursors.Hand;
                        pan.BackgroundImage = img;
                        pan.BackgroundImageLayout = ImageLayout.Stretch;
                        pan.Click += panVariante_Click;
                        flowArticulos.Controls.Add(pan);
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds a title label to the top of flowArticulos with the variant menu's title, found in
        /// _dtmenus by avdm_id.
        /// </summary>
        private void NombreMenuVariante(int idmenuvariante)
        {
            DataRow[] filas = _dtmenus.Select("avdm_id = " + idmenuvariante.ToString());
            // The first matching row is used, so the id is expected to exist in _dtmenus.
            string nombre = filas[0]["avdm_titulo"].ToString();
            // The label is the panel width minus 20 pixels and 30 high, and its anchor keeps it
            // stretched from left to right.
            int ancho = flowArticulos.Width - 20;
            Label lab = new Label();
            lab.Size = new System.Drawing.Size(ancho, 30);
            lab.Location = new System.Drawing.Point(0, 00);
            lab.Font = new Font("Segoe UI", 14, FontStyle.Bold);
            lab.Text = nombre;
            lab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lab.Cursor = Cursors.Hand;
            flowArticulos.Controls.Add(lab);
        }
        /// <summary>
        /// Adds the previous-page button, showing the left arrow and the text "current | total". It
        /// does nothing when paging is not shown.
        /// </summary>
        private void AnteriorClas(bool mostrarpaginas)
        {
            if (!mostrarpaginas)
            {
                return;
            }

            // Non-breaking spaces keep "2 | 3" on one line at the bottom of the small button.
            string nombre = _paginaactual.ToString() + "\u00A0|\u00A0" + _paginatotales.ToString();
            Button btn = new Button();
            btn.Size = new System.Drawing.Size(_btnbase, _btnaltura);
            btn.Name = "btnAnterior";
            btn.Text = nombre;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgizquierda;
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += btnAnterior_Click;
            flowArticulos.Controls.Add(btn);
        }

        /// <summary>
        /// Mirror of AnteriorClas with the right arrow and the next-page handler. It shows the same
        /// page text so both buttons carry the page number.
        /// </summary>
        private void SiguienteClas(bool mostrarpaginas)
        {
            if (!mostrarpaginas)
            {
                return;
            }

            string nombre = _paginaactual.ToString() + "\u00A0|\u00A0" + _paginatotales.ToString();
            Button btn = new Button();
            btn.Size = new System.Drawing.Size(_btnbase, _btnaltura);
            btn.Name = "btnSiguiente";
            btn.Text = nombre;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgderecha;
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += btnSiguiente_Click;
            flowArticulos.Controls.Add(btn);
        }

        /// <summary>
        /// Moves the shared page position for categories, articles or variants and redraws. Paging
        /// wraps around in both directions, and any other value for movimiento redraws the current
        /// page.
        /// </summary>
        private void BuscarPaginacionClas(string movimiento)
        {
            // Focus goes back to the code box so scanner or keyboard input keeps working after a
            // touch.
            txtCodigo.Focus();
            this.Cursor = Cursors.WaitCursor;

            switch (movimiento)
            {
                case "anterior":
                    if (_paginaactual > 1)
                    {
                        _paginaactual = _paginaactual - 1;
                        _limiteinicio -= _paginatamano;
                    }
                    else
                    {
                        // Going back from page 1 jumps to the last page. With 3 pages of 33 items,
                        // the start becomes (3 − 1) × 33 = 66.
                        _paginaactual = _paginatotales;
                        _limiteinicio = (_paginatotales - 1) * _paginatamano;
                    }
                    break;
                case "siguiente":
                    if (_paginaactual < _paginatotales)
                    {
                        _paginaactual = _paginaactual + 1;
                        _limiteinicio += _paginatamano;
                    }
                    else
                    {
                        // Going forward from the last page returns to page 1 at row 0.
                        _paginaactual = 1;
                        _limiteinicio = 0;
                    }
                    break;

                default:

                    break;
            }

            // _menuv chooses which drawer to use. Paging is always shown here because a page
            // change only happens when the buttons exist. No redraw happens for any other value of
            // _menuv.
            switch (_menuv)
            {
                case "cla1v":
                case "cla2v":
                    MostrarCla(_dtclas, _limiteinicio, true);
                    break;
                case "articulosv":
                    MostrarArt(_dtclas, _limiteinicio, true);
                    break;
                case "variantesv":
                    MostrarVariantes(_dtclas, _limiteinicio, true);
                    break;
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the extras of the article into _dtextras and shows them in whichever side panels
        /// are set to show extras.
        /// </summary>
        private void PreviewExtras(int idarticulo)
        {

            _dtextras = ClassArtVextra.LeerVariantesArt(idarticulo);
            PreviewExtrasBase();
        }

        /// <summary>
        /// flowA and flowB each show extras only when the work setting for that panel is "EXTRAS".
        /// Each panel is emptied before its extras are drawn.
        /// </summary>
        private void PreviewExtrasBase()
        {
            bool esextra = ClassAmbVenLoc.TouchFlowA == "EXTRAS";
            if (esextra)
            {
                LimpiarFlow(flowA);
                PreviewExtrasFlowABase();
            }
            // When both panels show extras, flowB runs second and overwrites the shared extra
            // paging fields with its own size.
            esextra = ClassAmbVenLoc.TouchFlowB == "EXTRAS";
            if (esextra)
            {
                LimpiarFlow(flowB);
                PreviewExtrasFlowBBase();
            }
        }

        /// <summary>
        /// Redraws the extras at the current _limiteinicioe without recomputing page size or
        /// totals. Paging is always shown, so this is used after an extras page change.
        /// </summary>
        private void PreviewExtrasBasePag()
        {
            bool esextra = ClassAmbVenLoc.TouchFlowA == "EXTRAS";
            if (esextra)
            {
                LimpiarFlow(flowA);
                bool mostrarpagianas = true;
                MostrarExtrasFlowA(_dtextras, _limiteinicioe, mostrarpagianas);
            }
            esextra = ClassAmbVenLoc.TouchFlowB == "EXTRAS";
            if (esextra)
            {
                LimpiarFlow(flowB);
                bool mostrarpagianas = true;
                MostrarExtrasFlowB(_dtextras, _limiteinicioe, mostrarpagianas);
            }
        }

        /// <summary>
        /// Same page calculation as the main grid but based on flowA's size, and stored in the
        /// separate extra paging fields so the main grid's page is left untouched.
        /// </summary>
        private void PreviewExtrasFlowABase()
        {
            bool result = ClassAb.DatatableWhithRows(_dtextras);
            if (!result)
            {
                return;
            }

            int columnas = Convert.ToInt32(flowA.Width / (_btnbase + 6));
            int filas = Convert.ToInt32(flowA.Height / (_btnaltura + 6));
            // For example, flowA 424 wide and 258 high with 100 × 80 buttons gives 4 columns, 3
            // rows and 4 × 3 − 2 = 10 extras per page.
            _paginatamanoe = (columnas * filas) - 2;
            int cantidad = _dtextras.Rows.Count;
            _paginatotalese = cantidad / _paginatamanoe;
            if (_dtextras.Rows.Count % _paginatamanoe > 0)
            {
                _paginatotalese++;
            }
            _paginaactuale = 1;
            _limiteinicioe = 0;
            bool mostrarpagianas = cantidad > _paginatamanoe;
            MostrarExtrasFlowA(_dtextras, _limiteinicioe, mostrarpagianas);
        }


        /// <summary>
        /// Draws one page of extras in flowA. The NombreExtraA header and the previous button come
        /// first, the items follow, and the next button is added last.
        /// </summary>
        private void MostrarExtrasFlowA(DataTable dt, int inicio, bool mostrarpaginas)
        {
            this.Cursor = Cursors.WaitCursor;

            NombreExtraA();
            AnteriorExtraA(mostrarpaginas);

            int limite = inicio + _paginatamanoe;
            for (int x = inicio; x < limite; x++)
            {
                try
                {
                    int ave_idarticuloinsumo;
                    string artt_nombrecorto;
                    int artt_a;
                    int artt_r;
                    int artt_g;
                    int artt_b;
                    bool artt_bold;
                    bool artt_white;
                    bool artt_vernombre;
                    bool artt_imagenstretch;
                    decimal avep_precio;
                    // Buttons are keyed by the input article id of the extra, not by a row id. The
                    // colour, name and image come from that article's artt_ columns.
                    ave_idarticuloinsumo = Convert.ToInt32(dt.Rows[x]["ave_idarticuloinsumo"]);
                    artt_nombrecorto = dt.Rows[x]["artt_nombrecorto"].ToString();
                    artt_a = Convert.ToInt32(dt.Rows[x]["artt_a"]);
                    artt_r = Convert.ToInt32(dt.Rows[x]["artt_r"]);
                    artt_g = Convert.ToInt32(dt.Rows[x]["artt_g"]);
                    artt_b = Convert.ToInt32(dt.Rows[x]["artt_b"]);
                    artt_bold = Convert.ToBoolean(dt.Rows[x]["artt_bold"]);
                    artt_white = Convert.ToBoolean(dt.Rows[x]["artt_white"]);
                    artt_vernombre = Convert.ToBoolean(dt.Rows[x]["artt_vernombre"]);
                    artt_imagenstretch = Convert.ToBoolean(dt.Rows[x]["artt_imagenstretch"]);
                    avep_precio = Convert.ToDecimal(dt.Rows[x]["avep_precio"]);

                    if (artt_vernombre)
                    {
                        string prec = avep_precio.ToString("$ ###,##0.00");
                        // As with variants, the price is shown on a second line only when it is
                        // above zero.
                        string presen = avep_precio > decimal.Zero ? artt_nombrecorto + Environment.NewLine + prec : artt_nombrecorto;
                        Button btn = new Button();
                        btn.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        // The "btnA" and "panA" prefixes tie these controls to flowA's handlers.
                        // flowB uses "btnB" and "panB".
                        btn.Name = "btnA" + ave_idarticuloinsumo.ToString();
                        btn.Text = presen;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        btn.BackColor = Color.FromArgb(artt_a, artt_r, artt_g, artt_b);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                        btn.Cursor = Cursors.Hand;
                        if (artt_white) { btn.ForeColor = Color.White; }
                        if (artt_bold) { btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold); }
                        btn.Click += btnA_Click;
                        flowA.Controls.Add(btn);
                    }
                    else
                    {
                        byte[] bimg = ClassAb.ColumnToByteArray(dt.Rows[x], "artt_imagen");
                        Image img = ClassAb.ByteArrayToImage(bimg);
                        Panel pan = new Panel();
                        pan.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        pan.Name = "panA" + ave_idarticuloinsumo.ToString();
                        pan.Cursor = Cursors.Hand;
                        pan.BackgroundImage = img;
                        pan.BackgroundImageLayout = ImageLayout.Stretch;
                        pan.Click += panA_Click;
                        flowA.Controls.Add(pan);
                    }
                }
                catch (Exception)
                {
                    // The loop ends when it runs past the table or meets a row that fails
                    // conversion. The next button is still added afterwards.
                    break;
                }
            }
            // The next button is added after the items, so it follows the last extra on the page.
            SiguienteExtraA(mostrarpaginas);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same as the flowA setup but measured from flowB. It uses the same extra paging fields,
        /// so the last panel set up decides the page size.
        /// </summary>
        private void PreviewExtrasFlowBBase()
        {
            bool result = ClassAb.DatatableWhithRows(_dtextras);
            if (!result)
            {
                return;
            }

            int columnas = Convert.ToInt32(flowB.Width / (_btnbase + 6));
            int filas = Convert.ToInt32(flowB.Height / (_btnaltura + 6));
            // If flowB differs in size from flowA, this value replaces the one computed for flowA.
            _paginatamanoe = (columnas * filas) - 2;
            int cantidad = _dtextras.Rows.Count;
            _paginatotalese = cantidad / _paginatamanoe;
            if (_dtextras.Rows.Count % _paginatamanoe > 0)
            {
                _paginatotalese++;
            }
            _paginaactuale = 1;
            _limiteinicioe = 0;
            bool mostrarpagianas = cantidad > _paginatamanoe;
            MostrarExtrasFlowB(_dtextras, _limiteinicioe, mostrarpagianas);
        }

        /// <summary>
        /// Draws one page of extras in flowB with its own header, navigation buttons and click
        /// handlers. The layout and the end-of-table handling match MostrarExtrasFlowA.
        /// </summary>
        private void MostrarExtrasFlowB(DataTable dt, int inicio, bool mostrarpaginas)
        {
            this.Cursor = Cursors.WaitCursor;

            NombreExtraB();
            AnteriorExtraB(mostrarpaginas);

            int limite = inicio + _paginatamanoe;
            for (int x = inicio; x < limite; x++)
            {
                try
                {
                    int ave_idarticuloinsumo;
                    string artt_nombrecorto;
                    int artt_a;
                    int artt_r;
                    int artt_g;
                    int artt_b;
                    bool artt_bold;
                    bool artt_white;
                    bool artt_vernombre;
                    bool artt_imagenstretch;
                    decimal avep_precio;
                    ave_idarticuloinsumo = Convert.ToInt32(dt.Rows[x]["ave_idarticuloinsumo"]);
                    artt_nombrecorto = dt.Rows[x]["artt_nombrecorto"].ToString();
                    artt_a = Convert.ToInt32(dt.Rows[x]["artt_a"]);
                    artt_r = Convert.ToInt32(dt.Rows[x]["artt_r"]);
                    artt_g = Convert.ToInt32(dt.Rows[x]["artt_g"]);
                    artt_b = Convert.ToInt32(dt.Rows[x]["artt_b"]);
                    artt_bold = Convert.ToBoolean(dt.Rows[x]["artt_bold"]);
                    artt_white = Convert.ToBoolean(dt.Rows[x]["artt_white"]);
                    artt_vernombre = Convert.ToBoolean(dt.Rows[x]["artt_vernombre"]);
                    artt_imagenstretch = Convert.ToBoolean(dt.Rows[x]["artt_imagenstretch"]);
                    avep_precio = Convert.ToDecimal(dt.Rows[x]["avep_precio"]);

                    if (artt_vernombre)
                    {
                        string prec = avep_precio.ToString("$ ###,##0.00");
                        string presen = avep_precio > decimal.Zero ? artt_nombrecorto + Environment.NewLine + prec : artt_nombrecorto;
                        Button btn = new Button();
                        btn.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        btn.Name = "btnB" + ave_idarticuloinsumo.ToString();
                        btn.Text = presen;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        btn.BackColor = Color.FromArgb(artt_a, artt_r, artt_g, artt_b);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                        btn.Cursor = Cursors.Hand;
                        if (artt_white) { btn.ForeColor = Color.White; }
                        if (artt_bold) { btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold); }
                        btn.Click += btnB_Click;
                        flowB.Controls.Add(btn);
                    }
                    else
                    {
                        byte[] bimg = ClassAb.ColumnToByteArray(dt.Rows[x], "artt_imagen");
                        Image img = ClassAb.ByteArrayToImage(bimg);
                        Panel pan = new Panel();
                        pan.Size = new System.Drawing.Size(_btnbase, _btnaltura);
                        pan.Name = "panB" + ave_idarticuloinsumo.ToString();
                        pan.Cursor = Cursors.Hand;
                        pan.BackgroundImage = img;
                        pan.BackgroundImageLayout = ImageLayout.Stretch;
                        pan.Click += panB_Click;
                        flowB.Controls.Add(pan);
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }
            SiguienteExtraB(mostrarpaginas);
            this.Cursor = Cursors.Default;
        }
    }
}
