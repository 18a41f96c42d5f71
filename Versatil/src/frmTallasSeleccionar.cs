/*
 * Shows the sizes of one article as a paged grid of colored tiles and hands the one the user picks
 * back to the form that opened this dialog. When the form is shown, Inicializar loads article and
 * branch data, PreviewTalla reads the size rows into _dtv, and PreviewBase works out how many
 * tiles fit on a page and draws the first page. The paging arrows and the F1 filter redraw from
 * that shared table. Each drawn tile is recorded by its page position in _tallasd, which the arrow
 * keys walk to move a gray highlight and set _idtalla. Enter or a click writes the chosen id and a
 * true answer onto the owner form named by _Ventana, then closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmTallasSeleccionar : Form
    {
        /// <summary>
        /// Provides the Cnube value passed to the size query and the row check that PreviewBase
        /// runs before building pages.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region VARIABLES
        /// <summary>
        /// Index in _dtv of the first row on the current page, always a multiple of _paginatamano:
        /// 0 for page 1, 12 for page 2 when a page holds 12 tiles.
        /// </summary>
        private int _limiteinicio;
        /// <summary>
        /// Number of pages, rounded up so that a partial last page counts as a page.
        /// </summary>
        private int _paginatotales;
        /// <summary>
        /// Tiles per page, computed by PreviewBase as whole tile columns times whole tile rows that
        /// fit in flowV.
        /// </summary>
        private int _paginatamano;
        /// <summary>
        /// One-based number of the page on screen, shown with the total in lblPaginas.
        /// </summary>
        private int _paginaactual;
        /// <summary>
        /// Tile width in pixels; PreviewBase adds 6 to it for the margin between tiles when
        /// counting how many fit across.
        /// </summary>
        private int _btnbase;
        /// <summary>
        /// Tile height in pixels; likewise padded by 6 when counting how many rows fit.
        /// </summary>
        private int _btnaltura;
        /// <summary>
        /// Font size used for the text on every generated tile button.
        /// </summary>
        private float _btnletra;
        /// <summary>
        /// Id of the size that is highlighted or was clicked; Enter passes this value as it stands,
        /// so it stays 0 until some tile has been highlighted.
        /// </summary>
        private int _idtalla;
        /// <summary>
        /// One-based position of the highlighted tile on the current page, used as a key into
        /// _tallasd; each redraw resets it to 1.
        /// </summary>
        private int _posicionactuald;
        /// <summary>
        /// Status filter sent to the size query, toggled between 1 and 0 by SeleccionarActivas.
        /// </summary>
        private int _statuss;
        private int _idalmacenventa;
        /// <summary>
        /// Image shown in pbActivas while _statuss is 1 and cleared when the filter is switched
        /// off.
        /// </summary>
        private Image _imgcheck;

        /// <summary>
        /// Every size row for the article under the current filter; pages are windows over this
        /// table, so paging does not query again.
        /// </summary>
        private DataTable _dtv;
        /// <summary>
        /// Maps each page position, from 1 upward, to the name of that tile's button, with empty
        /// strings as padding up to position 12 so the arrow-key lookups always find a key.
        /// </summary>
        private Dictionary<int, string> _tallasd;

        /// <summary>
        /// Built in Inicializar; its IdSucursal selects the branch for the other local data
        /// objects.
        /// </summary>
        claseMireDor ClassO;
        claseSucursalesaLocal ClassSucLoc;
        claseArticulosaLocal ClassALoc;
        /// <summary>
        /// Read in MostrarTalla through TallasUsarClave.
        /// </summary>
        claseAmbArtLocal ClassAmbArtLoc;
        claseArtTallas ClassArtTall = new claseArtTallas();
        #endregion

        #region INICIO
        /// <summary>
        /// Only builds the controls; loading waits for the Shown event, by which time _IdArticulo
        /// and _Ventana have been set by the caller.
        /// </summary>
        public frmTallasSeleccionar()
        {
            InitializeComponent();
        }
        #endregion

        #region PROPIEDADES
        /// <summary>
        /// Article whose sizes are listed; it must be set before the form is shown, since
        /// Inicializar and PreviewTalla read it.
        /// </summary>
        public int _IdArticulo { get; set; }
        /// <summary>
        /// Name of the owner form type; SeleccionarTalla uses it to pick the cast through which the
        /// result is written back.
        /// </summary>
        public string _Ventana { get; set; }
        #endregion

        #region EVENTOS
        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused tile button or panel.
        /// </summary>
        private void frmTallasSeleccionar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Suppressing the key stops the focused control from handling Enter too, so
                    // the size is chosen only once.
                    e.SuppressKeyPress = true;
                    SeleccionarTalla(_idtalla);
                    break;

                case Keys.Escape:
                    // Closes without writing to the owner, so the owner's answer fields keep
                    // whatever values they held before.
                    Close();
                    break;

                case Keys.F1:
                    SeleccionarActivas();
                    break;

                case Keys.Left:
                    // The arrow keys are suppressed so focus does not jump between tile buttons;
                    // only the gray highlight moves.
                    e.SuppressKeyPress = true;
                    CambiarTallad("anterior");
                    break;

                case Keys.Right:
                    e.SuppressKeyPress = true;
                    CambiarTallad("siguiente");
                    break;

                case Keys.Up:
                    e.SuppressKeyPress = true;
                    CambiarTallad("arriba");
                    break;

                case Keys.Down:
                    e.SuppressKeyPress = true;
                    CambiarTallad("abajo");
                    break;
            }
        }
        private void frmTallasSeleccionar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void btnActivas_Click(object sender, EventArgs e)
        {
            SeleccionarActivas();
        }
        private void pbAnterior_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("anterior");
        }
        private void pbSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("siguiente");
        }
        private void btnV_Click(object sender, EventArgs e)
        {
            // Both handlers are attached to generated controls whose names are built as "btnV" or
            // "panV" followed by the size id, so removing the prefix gives the id back.
            Button btn = (Button)sender;
            _idtalla = Convert.ToInt32(btn.Name.Replace("btnV", string.Empty));
            SeleccionarTalla(_idtalla);
        }
        private void panV_Click(object sender, EventArgs e)
        {
            Panel pan = (Panel)sender;
            _idtalla = Convert.ToInt32(pan.Name.Replace("panV", string.Empty));
            SeleccionarTalla(_idtalla);
        }
        #endregion

        #region FUNCIONES GENERALES
        /// <summary>
        /// Runs once from Shown. It has to run first, because it sets the warehouse id, status
        /// filter and tile size that PreviewTalla and PreviewBase use.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);

            ClassSucLoc = new claseSucursalesaLocal(ClassO.IdSucursal);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
            ClassALoc = new claseArticulosaLocal(_IdArticulo, ClassO.IdSucursal, 1);

            lblArticuloPater.Text = ClassALoc.Nombre;

            // The sales warehouse of the branch becomes the warehouse argument for the size query.
            _idalmacenventa = ClassSucLoc.IdAlmacenVentas;

            // With the designer's flowV of 930 by 355, a 300 by 80 tile padded by 6 fits 930/306 =
            // 3 across and 355/86 = 4 down, which gives the 3 by 4 grid assumed by the arrow-key
            // moves.
            _btnbase = 300;
            _btnaltura = 80;
            _btnletra = 10;
            // Starts with the filter on, to match the checked image and the "ACTIVAS" text on
            // btnActivas.
            _statuss = 1;

            pbActivas.Image = _imgcheck;

            PreviewTalla();

            flowV.Focus();
        }
        /// <summary>
        /// The owner must be an instance of the form type named in _Ventana, because the result is
        /// written through an as-cast to that type. When _Ventana matches no case, the dialog
        /// closes without writing anything.
        /// </summary>
        private void SeleccionarTalla(int idtalla)
        {
            switch (_Ventana)
            {
                case "frmPV":
                    frmPV F0 = this.Owner as frmPV;
                    F0._IdTallaColor = idtalla;
                    F0._Respuesta = true;
                    break;

                case "frmPVBinario":
                    frmPVBinario F1 = this.Owner as frmPVBinario;
                    F1._IdTallaColor = idtalla;
                    F1._Respuesta = true;
                    break;

                case "frmPVRest1":
                    frmPVRest1 F2 = this.Owner as frmPVRest1;
                    F2._IdTallaColor = idtalla;
                    F2._Respuesta = true;
                    break;

                case "frmPVTouch":
                    frmPVTouch F3 = this.Owner as frmPVTouch;
                    F3._IdTallaColor = idtalla;
                    F3._Respuesta = true;
                    break;

                case "frmPVTouchVersatil":
                    frmPVTouchVersatil F4 = this.Owner as frmPVTouchVersatil;
                    F4._IdTallaColor = idtalla;
                    F4._Respuesta = true;
                    break;
                case "frmPVTouchDinamico":
                    frmPVTouchDinamico F5 = this.Owner as frmPVTouchDinamico;
                    F5._IdTallaColor = idtalla;
                    F5._Respuesta = true;
                    break;
                case "frmEditarCotizaciones":
                    frmEditarCotizaciones F6 = this.Owner as frmEditarCotizaciones;
                    F6._IdTallaColor = idtalla;
                    F6._Respuesta = true;
                    break;
            }

            Close();
        }
        /// <summary>
        /// Queries again with the current filter, then rebuilds the paging from page 1;
        /// SeleccionarActivas calls it on each toggle.
        /// </summary>
        private void PreviewTalla()
        {
            _dtv = ClassArtTall.LeerTallasArticulo(_IdArticulo,
                                                   _idalmacenventa,
                                                   _statuss,
                                                   false,
                                                   0,
                                                   0,
                                                   ClassAb.Cnube);

            PreviewBase();
        }
        /// <summary>
        /// Splits _dtv into pages and draws the first. When the row check fails, the panel is left
        /// empty and the paging fields, the label and _tallasd keep their previous values.
        /// </summary>
        private void PreviewBase()
        {
            flowV.Controls.Clear();

            bool valida1 = ClassAb.DatatableWhithRows(_dtv);

            if (!valida1)
            {
                return;
            }

            int Totalregistros1 = _dtv.Rows.Count;

            // The int operands make this integer division, so partial tiles are dropped: 930 / 306
            // gives 3.
            int medidahorizontal0 = Convert.ToInt32(flowV.Width / (_btnbase + 6));
            int medidavertical0 = Convert.ToInt32(flowV.Height / (_btnaltura + 6));

            _paginatamano = medidahorizontal0 * medidavertical0;
            bool valida2 = Totalregistros1 > _paginatamano;

            // When the rows need more than one page, flowV takes panCp's height before the rows
            // are recounted; with the designer's 349, 349 / 86 still gives 4 rows, so the page
            // stays at 12.
            if (valida2)
            {
                flowV.Height = panCp.Height;
                medidavertical0 = Convert.ToInt32(flowV.Height / (_btnaltura + 6));
                _paginatamano = medidahorizontal0 * medidavertical0;
            }

            // Ceiling division done by hand, for example 30 rows at 12 per page: 30 / 12 = 2, the
            // remainder is 6, so 3 pages.
            _paginatotales = Totalregistros1 / _paginatamano;

            if (Totalregistros1 % _paginatamano > 0)
            {
                _paginatotales++;
            }

            _paginaactual = 1;
            _limiteinicio = 0;

            lblPaginas.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString();

            MostrarTalla(_dtv, _limiteinicio);
        }
        /// <summary>
        /// Draws rows inicio to inicio + _paginatamano - 1 as tiles and rebuilds _tallasd for that
        /// page; each call starts the highlight over at position 1.
        /// </summary>
        private void MostrarTalla(DataTable dt, int inicio)
        {
            Cursor = Cursors.WaitCursor;

            _posicionactuald = 1;

            flowV.Controls.Clear();
            _tallasd = new Dictionary<int, string>();

            int mcc1 = 0;

            // On the last page this bound can run past the end of the table; the exception that
            // indexing raises there is what stops the loop.
            int final1 = inicio + (_paginatamano);

            // Any exception from a row, whether past the end, a failed conversion or a channel
            // value that Color.FromArgb rejects, ends the page at that row through the catch
            // below.
            for (int i = inicio; i < final1; i++)
            {
                try
                {
                    mcc1 = mcc1 + 1;
                    int idtalla1 = Convert.ToInt32(dt.Rows[i]["at_idtalla"]);
                    int idarticulo1 = Convert.ToInt32(dt.Rows[i]["at_idarticulo"]);
                    int idtallacat1 = Convert.ToInt32(dt.Rows[i]["at_idtallacat"]);
                    int idmaterialcat1 = Convert.ToInt32(dt.Rows[i]["at_idmaterialcat"]);
                    string codigoid1 = dt.Rows[i]["at_codigoid"].ToString();
                    string codigoclave1 = dt.Rows[i]["at_codigoclave"].ToString();
                    int tstatus1 = Convert.ToInt32(dt.Rows[i]["at_status"]);
                    string colornombre0 = dt.Rows[i]["catc_nombre"].ToString();
                    int ca0 = Convert.ToInt32(dt.Rows[i]["catc_a"]);
                    int cr0 = Convert.ToInt32(dt.Rows[i]["catc_r"]);
                    int cg0 = Convert.ToInt32(dt.Rows[i]["catc_g"]);
                    int cb0 = Convert.ToInt32(dt.Rows[i]["catc_b"]);
                    string tallanombre0 = dt.Rows[i]["catt_nombre"].ToString();
                    string tallaclave0 = dt.Rows[i]["catt_clave"].ToString();
                    string materialnombre0 = dt.Rows[i]["catm_nombre"].ToString();
                    string materialclave0 = dt.Rows[i]["catm_clave"].ToString();
                    decimal existencias1 = Convert.ToDecimal(dt.Rows[i]["aet_existencia"]);

                    bool valida1 = existencias1 != 0;

                    // A zero stock adds no line; otherwise the count is formatted with the current
                    // culture's separators, for example 1234.5 becomes "EXISTENCIA [ 1,234.5 ]"
                    // with comma grouping.
                    string sexit0 = valida1 ? "EXISTENCIA [ " + existencias1.ToString("###,##0.###") + " ]" : string.Empty;

                    string preview0 = (colornombre0 + " " + tallanombre0 + " " + materialnombre0).Trim();

                    // Built from the row's alpha, red, green and blue columns and used as the
                    // panel color behind the tile.
                    Color mcolor1 = Color.FromArgb(ca0, cr0, cg0, cb0);

                    string ncomposite0 = ClassAmbArtLoc.TallasUsarClave ? codigoclave1 : codigoid1;

                    string v = colornombre0 + System.Environment.NewLine;
                    v = v + tallanombre0 + System.Environment.NewLine;
                    v = v + materialnombre0;
                    // Trim drops the line breaks at either end when the color or material name is
                    // empty, so the text does not start or end with a blank line.
                    v = v.Trim();

                    if (valida1)
                    {
                        v = v + System.Environment.NewLine;
                        v = v + sexit0;
                    }

                    #region INICIALIZAR Y CREAR
                    #region CONTROLES
                    Panel pan1 = new Panel();
                    pan1.Name = "panV" + idtalla1.ToString();
                    // The panel is 300 wide but the button sits at x 50, so a 50 pixel strip of
                    // the row's color shows on the left, and clicking it reaches panV_Click.
                    pan1.Size = new Size(_btnbase, _btnaltura);
                    pan1.BorderStyle = BorderStyle.FixedSingle;
                    pan1.BackColor = mcolor1;

                    Button btn1 = new Button();
                    btn1.Size = new Size(250, 80);
                    btn1.Location = new Point(50, 0);
                    // The id is encoded in the name here; the click handlers and CambiarTallaBased
                    // read it back by removing the prefix.
                    btn1.Name = "btnV" + idtalla1.ToString();
                    btn1.FlatStyle = FlatStyle.Flat;
                    btn1.FlatAppearance.BorderSize = 0;
                    btn1.BackColor = Color.White;
                    btn1.TextAlign = ContentAlignment.MiddleCenter;
                    btn1.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                    btn1.Cursor = Cursors.Hand;
                    btn1.Text = v;
                    pan1.Click += panV_Click;
                    btn1.Click += btnV_Click;
                    pan1.Controls.Add(btn1);

                    flowV.Controls.Add(pan1);
                    #endregion

                    string izq1 = "btnV" + idtalla1.ToString();

                    // Positions are filled in drawing order from 1, so the non-empty entries are
                    // always 1 to n with no gaps, which is what the counting in CambiarTallad
                    // depends on.
                    _tallasd.Add(mcc1, izq1);
                    #endregion
                }
                catch (Exception)
                {
                    break;
                }
            }

            // Pads a short page with empty names up to position 12; for example, 5 tiles fill
            // positions 1 to 5 and 6 to 12 are added empty, so the fixed arrow-key lookups find
            // every key.
            bool valida3 = (12 - _tallasd.Count) > 0;

            if (valida3)
            {
                mcc1 = _tallasd.Count + 1;

                for (int i = mcc1; i < 13; i++)
                {
                    _tallasd.Add(i, string.Empty);
                }
            }

            // Highlights the first tile and sets _idtalla to it; on an empty page no entry is
            // filled, and nothing is highlighted.
            CambiarTallaBased(_posicionactuald);

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Moves one page and wraps at both ends: with 3 pages of 12, going back from page 1 shows
        /// page 3 starting at row (3 - 1) * 12 = 24, and going forward from page 3 returns to page
        /// 1 at row 0. It redraws even when the page does not change.
        /// </summary>
        private void BuscarPaginacion(string movimiento)
        {
            Cursor = Cursors.WaitCursor;

            switch (movimiento)
            {
                case "anterior":
                    if (_paginaactual > 1)
                    {
                        _paginaactual--;
                        _limiteinicio = _limiteinicio - _paginatamano;
                    }
                    else
                    {
                        _paginaactual = _paginatotales;
                        _limiteinicio = (_paginatotales - 1) * _paginatamano;
                    }

                    lblPaginas.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString();

                    break;

                case "siguiente":
                    if (_paginaactual < _paginatotales)
                    {
                        _paginaactual++;
                        _limiteinicio = _limiteinicio + _paginatamano;
                    }
                    else
                    {
                        _paginaactual = 1;
                        _limiteinicio = 0;
                    }

                    lblPaginas.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString();

                    break;
            }

            MostrarTalla(_dtv, _limiteinicio);

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Moves the highlight within the current page. Left and right step through the filled
        /// positions and wrap; up and down move within a column of the 3-wide grid, wrapping to the
        /// far end of the column and skipping empty cells.
        /// </summary>
        private void CambiarTallad(string movimiento)
        {
            // Before the first page has been drawn there is no map, so arrow keys are ignored.
            if (_tallasd == null)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            int total1 = 0;

            // Counts the filled positions; because filling starts at 1 with no gaps, this count is
            // also the highest filled position.
            foreach (KeyValuePair<int, string> row in _tallasd)
            {
                bool valida1 = row.Value.Trim().Length > 0;

                if (valida1)
                {
                    total1++;
                }
            }

            switch (movimiento)
            {
                case "anterior":
                    // Wraps from the first tile to the last filled one, for example from 1 to 7
                    // when 7 tiles are shown.
                    if (_posicionactuald == 1)
                    {
                        _posicionactuald = total1;
                    }
                    else
                    {
                        _posicionactuald--;
                    }
                    break;

                case "siguiente":
                    if (_posicionactuald == total1)
                    {
                        _posicionactuald = 1;
                    }
                    else
                    {
                        _posicionactuald++;
                    }
                    break;

                case "arriba":
                    // Positions 1 to 3 form the top row, 4 to 6 the second, 7 to 9 the third and
                    // 10 to 12 the bottom row. Going up from the top row jumps to the lowest
                    // filled cell in the same column, and if no cell below it is filled, the
                    // position stays where it is.
                    switch (_posicionactuald)
                    {
                        case 1:
                            if (_tallasd[10].Trim().Length > 0)
                            {
                                _posicionactuald = 10;
                            }
                            else if (_tallasd[7].Trim().Length > 0)
                            {
                                _posicionactuald = 7;
                            }
                            else if (_tallasd[4].Trim().Length > 0)
                            {
                                _posicionactuald = 4;
                            }
                            break;

                        case 2:
                            if (_tallasd[11].Trim().Length > 0)
                            {
                                _posicionactuald = 11;
                            }
                            else if (_tallasd[8].Trim().Length > 0)
                            {
                                _posicionactuald = 8;
                            }
                            else if (_tallasd[5].Trim().Length > 0)
                            {
                                _posicionactuald = 5;
                            }
                            break;

                        case 3:
                            if (_tallasd[12].Trim().Length > 0)
                            {
                                _posicionactuald = 12;
                            }
                            else if (_tallasd[9].Trim().Length > 0)
                            {
                                _posicionactuald = 9;
                            }
                            else if (_tallasd[6].Trim().Length > 0)
                            {
                                _posicionactuald = 6;
                            }
                            break;

                        // From the second row the only cell above is in the top row, and that row
                        // is filled whenever this one is.
                        case 4:
                            if (_tallasd[1].Trim().Length > 0)
                            {
                                _posicionactuald = 1;
                            }
                            break;

                        case 5:
                            if (_tallasd[2].Trim().Length > 0)
                            {
                                _posicionactuald = 2;
                            }
                            break;

                        case 6:
                            if (_tallasd[3].Trim().Length > 0)
                            {
                                _posicionactuald = 3;
                            }
                            break;

                        case 7:
                            if (_tallasd[4].Trim().Length > 0)
                            {
                                _posicionactuald = 4;
                            }
                            else if (_tallasd[1].Trim().Length > 0)
                            {
                                _posicionactuald = 1;
                            }
                            break;

                        case 8:
                            if (_tallasd[5].Trim().Length > 0)
                            {
                                _posicionactuald = 5;
                            }
                            else if (_tallasd[2].Trim().Length > 0)
                            {
                                _posicionactuald = 2;
                            }
                            break;

                        case 9:
                            if (_tallasd[6].Trim().Length > 0)
                            {
                                _posicionactuald = 6;
                            }
                            else if (_tallasd[3].Trim().Length > 0)
                            {
                                _posicionactuald = 3;
                            }
                            break;

                        case 10:
                            if (_tallasd[7].Trim().Length > 0)
                            {
                                _posicionactuald = 7;
                            }
                            else if (_tallasd[4].Trim().Length > 0)
                            {
                                _posicionactuald = 4;
                            }
                            else if (_tallasd[1].Trim().Length > 0)
                            {
                                _posicionactuald = 1;
                            }
                            break;

                        case 11:
                            if (_tallasd[8].Trim().Length > 0)
                            {
                                _posicionactuald = 8;
                            }
                            else if (_tallasd[5].Trim().Length > 0)
                            {
                                _posicionactuald = 5;
                            }
                            else if (_tallasd[2].Trim().Length > 0)
                            {
                                _posicionactuald = 2;
                            }
                            break;

                        case 12:
                            if (_tallasd[9].Trim().Length > 0)
                            {
                                _posicionactuald = 9;
                            }
                            else if (_tallasd[6].Trim().Length > 0)
                            {
                                _posicionactuald = 6;
                            }
                            else if (_tallasd[3].Trim().Length > 0)
                            {
                                _posicionactuald = 3;
                            }
                            break;
                    }
                    break;

                case "abajo":
                    // Mirrors the up moves: it goes to the next filled cell below, and from the
                    // bottom row it wraps to the highest filled cell in the same column.
                    switch (_posicionactuald)
                    {
                        case 1:
                            if (_tallasd[4].Trim().Length > 0)
                            {
                                _posicionactuald = 4;
                            }
                            else if (_tallasd[7].Trim().Length > 0)
                            {
                                _posicionactuald = 7;
                            }
                            else if (_tallasd[10].Trim().Length > 0)
                            {
                                _posicionactuald = 10;
                            }
                            break;

                        case 2:
                            if (_tallasd[5].Trim().Length > 0)
                            {
                                _posicionactuald = 5;
                            }
                            else if (_tallasd[8].Trim().Length > 0)
                            {
                                _posicionactuald = 8;
                            }
                            else if (_tallasd[11].Trim().Length > 0)
                            {
                                _posicionactuald = 11;
                            }
                            break;

                        case 3:
                            if (_tallasd[6].Trim().Length > 0)
                            {
                                _posicionactuald = 6;
                            }
                            else if (_tallasd[9].Trim().Length > 0)
                            {
                                _posicionactuald = 9;
                            }
                            else if (_tallasd[12].Trim().Length > 0)
                            {
                                _posicionactuald = 12;
                            }
                            break;

                        case 4:
                            if (_tallasd[7].Trim().Length > 0)
                            {
                                _posicionactuald = 7;
                            }
                            else if (_tallasd[10].Trim().Length > 0)
                            {
                                _posicionactuald = 10;
                            }
                            break;

                        case 5:
                            if (_tallasd[8].Trim().Length > 0)
                            {
                                _posicionactuald = 8;
                            }
                            else if (_tallasd[11].Trim().Length > 0)
                            {
                                _posicionactuald = 11;
                            }
                            break;

                        case 6:
                            if (_tallasd[9].Trim().Length > 0)
                            {
                                _posicionactuald = 9;
                            }
                            else if (_tallasd[12].Trim().Length > 0)
                            {
                                _posicionactuald = 12;
                            }
                            break;

                        // From the third row the only cell below is in the bottom row, so when
                        // that cell is empty the highlight stays put.
                        case 7:
                            if (_tallasd[10].Trim().Length > 0)
                            {
                                _posicionactuald = 10;
                            }
                            break;

                        case 8:
                            if (_tallasd[11].Trim().Length > 0)
                            {
                                _posicionactuald = 11;
                            }
                            break;

                        case 9:
                            if (_tallasd[12].Trim().Length > 0)
                            {
                                _posicionactuald = 12;
                            }
                            break;

                        case 10:
                            if (_tallasd[1].Trim().Length > 0)
                            {
                                _posicionactuald = 1;
                            }
                            else if (_tallasd[4].Trim().Length > 0)
                            {
                                _posicionactuald = 4;
                            }
                            else if (_tallasd[7].Trim().Length > 0)
                            {
                                _posicionactuald = 7;
                            }
                            break;

                        case 11:
                            if (_tallasd[2].Trim().Length > 0)
                            {
                                _posicionactuald = 2;
                            }
                            else if (_tallasd[5].Trim().Length > 0)
                            {
                                _posicionactuald = 5;
                            }
                            else if (_tallasd[8].Trim().Length > 0)
                            {
                                _posicionactuald = 8;
                            }
                            break;

                        case 12:
                            if (_tallasd[3].Trim().Length > 0)
                            {
                                _posicionactuald = 3;
                            }
                            else if (_tallasd[6].Trim().Length > 0)
                            {
                                _posicionactuald = 6;
                            }
                            else if (_tallasd[9].Trim().Length > 0)
                            {
                                _posicionactuald = 9;
                            }
                            break;
                    }
                    break;
            }

            CambiarTallaBased(_posicionactuald);

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Makes the tile at the given page position the current choice. An empty entry leaves
        /// _idtalla and the highlight unchanged.
        /// </summary>
        private void CambiarTallaBased(int posicion)
        {
            bool valida1 = _tallasd.Count > 0;

            if (valida1)
            {
                valida1 = _tallasd[posicion].Trim().Length > 0;
            }

            if (valida1)
            {
                // The id comes back from the button name stored in _tallasd, the same way the
                // click handlers read it.
                _idtalla = Convert.ToInt32(_tallasd[posicion].Replace("btnV", string.Empty));

                string pan = "panV" + _idtalla.ToString();
                string btn = "btnV" + _idtalla.ToString();

                // Resets every tile to white first, so only one tile is gray afterward. It finds
                // each button by turning the panel name "panV" plus id into "btnV" plus id.
                foreach (Control row in flowV.Controls)
                {
                    string izq1 = row.Name.Replace("panV", string.Empty);
                    string der1 = "btnV" + izq1;
                    row.Controls[der1].BackColor = Color.White;
                }

                // Stops at the matching panel, because tile names are unique within a page.
                foreach (Control row in flowV.Controls)
                {
                    if (row.Name == pan)
                    {
                        row.Controls[btn].BackColor = Color.LightGray;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Flips the status filter and reloads the table. The image and text are chosen from the
        /// old value before the flip, so turning the filter off clears the check and shows "NO
        /// ACTIVAS". The reload returns to page 1.
        /// </summary>
        private void SeleccionarActivas()
        {
            pbActivas.Image = _statuss == 1 ? null : _imgcheck;
            // The non-breaking space keeps "NO ACTIVAS" on one line in the narrow button.
            btnActivas.Text = _statuss == 1 ? "F1     NO\u00A0ACTIVAS" : "F1     ACTIVAS";
            _statuss = _statuss == 1 ? 0 : 1;

            PreviewTalla();
        }
        #endregion
    }
}
