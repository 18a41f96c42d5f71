/*
 * Searches articles and fills the form's article grid, then loads detail and info panels for the
 * selected row. Search methods choose a query, keep the result in _dttemporal, work out the page
 * count and a paging mode in _paginar, and hand rows to LlenarGrid. BuscarPaginacion later replays
 * the query named by _paginar with a moved offset. LlenarGrid rebuilds every row, then calls
 * CargarInfo and CargarExistenciasAuto; CargarInfo fills only the info tab selected in tcInfo.
 * CargarDetalle and CargarDetalleComboGrupoReceta replace the shared ClassArtLoc field with an
 * instance for a single article, so later calls through ClassArtLoc use that instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmArticulos : Form
    {
        /// <summary>
        /// Runs up to three searches in turn, each only when the one before returned no rows: exact
        /// match, then the general search capped at RenglonesDefault rows, then a lookup by extra
        /// article codes. The exact search is skipped whenever the text contains "++". Paging
        /// fields are set only when some tier found rows; with no rows the grid is left as it was.
        /// </summary>
        private void BuscarArticulos(string cadenastr)
        {
            DataTable dt = new DataTable();
            bool EliminarCeroInicialEnCodigo = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
            // The text is passed through StringQuitarCeroInicial with the
            // EliminarCeroInicialEnCodigo setting before any query, so every tier searches the
            // same normalized string.
            cadenastr = ClassAb.StringQuitarCeroInicial(cadenastr, EliminarCeroInicialEnCodigo);
            bool _estconsignacod = false;
            bool _hayregistros = false;
            bool one = cadenastr.Contains("++");
            if (!one)
            {
                dt = ClassArtLoc.BuscarArticulosExacto(cadenastr, ClassO.IdSucursal, _idhorarioactual, ClassArtCampLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes);
            _hayregistros = ClassAb.DatatableWhithRows(dt);
            }
            if (!_hayregistros)
            {
                dt = ClassArtLoc.BuscarArticulos(cadenastr, ClassO.IdSucursal, _idhorarioactual, ClassArtCampLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes, ClassAmbArtLoc.TipoBusqueda, true, 0, ClassAmbArtLoc.RenglonesDefault);
                _hayregistros = ClassAb.DatatableWhithRows(dt);
            }
            if (!_hayregistros)
            {
                string idslist = ClassArtLoc.LeerIdArticulosCodigoExtraLista(cadenastr);
                dt = ClassArtLoc.LeerArticulos(idslist, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, true, 0, ClassAmbArtLoc.RenglonesDefault);
                _hayregistros = ClassAb.DatatableWhithRows(dt);
                // Records that the rows came from the extra-code tier; only that case opens the
                // information panel below.
                _estconsignacod = _hayregistros;
            }
            if (_hayregistros)
            {
                _dttemporal = dt;
                // Integer division plus one extra page for any remainder gives a ceiling: 45 rows
                // with a page size of 20 give 45 / 20 = 2, and 45 % 20 = 5 > 0 raises it to 3
                // pages.
                _paginatotales = dt.Rows.Count / _paginatamano;
                if (dt.Rows.Count % _paginatamano > 0)
                {
                    _paginatotales++;
                }
                _paginaactual = 1;
                _limiteinicio = 0;
                // The counter starts at "1 | 1" and is rewritten with the selected row and total
                // by CargarDetalle.
                txtContador.Text = "1 | 1";
                txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";
                LlenarGrid(dt);
                // The non-short-circuit & evaluates both flags; the panel is opened with
                // MostrarInformacion(2) only when it is hidden and the match came from extra
                // codes.
                if (!_mostrarinformacion & _estconsignacod)
                {
                    MostrarInformacion(2);
                }
            }
        }

        /// <summary>
        /// Does the general search with no row cap and sets _paginar to "todaslascoincidencias" so
        /// BuscarPaginacion can repeat it page by page. Empty text, after trimming and zero
        /// removal, does nothing.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            string cadenastr = txtBuscar.Text.Trim();
            bool EliminarCeroInicialEnCodigo = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
            cadenastr = ClassAb.StringQuitarCeroInicial(cadenastr, EliminarCeroInicialEnCodigo);
            bool one = cadenastr.Length > 0;
            if (one)
            {
                this.Cursor = Cursors.WaitCursor;
                ResetBusqueda();
                _paginar = "todaslascoincidencias";
                // This call passes false, 0, 0; its rows are kept in _dttemporal and only set the
                // page count.
                DataTable dt = ClassArtLoc.BuscarArticulos(cadenastr, ClassO.IdSucursal, _idhorarioactual, ClassArtCampLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes, ClassAmbArtLoc.TipoBusqueda, false, 0, 0);
                one = ClassAb.DatatableWhithRows(dt);
                if (one)
                {
                    _dttemporal = dt;
                    _paginatotales = dt.Rows.Count / _paginatamano;
                    if (dt.Rows.Count % _paginatamano > 0)
                    {
                        _paginatotales++;
                    }
                    _paginaactual = 1;
                    _limiteinicio = 0;
                    txtContador.Text = "1 | 1";
                    txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";
                    // The rows shown come from a second call that passes true, the offset 0 and
                    // _paginatamano, so the grid holds the first page, not the whole result.
                    dt = ClassArtLoc.BuscarArticulos(cadenastr, ClassO.IdSucursal, _idhorarioactual, ClassArtCampLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes, ClassAmbArtLoc.TipoBusqueda, true, _limiteinicio, _paginatamano);
                    LlenarGrid(dt);
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Searches by extra article codes and sets _paginar to "codigos". Like
        /// BuscarTodasLasCoincidencias, it counts pages from an unpaged read and fills the grid
        /// from a paged read of the same id list.
        /// </summary>
        private void BuscarCodigos()
        {
            string cadenastr = txtBuscar.Text.Trim();
            bool EliminarCeroInicialEnCodigo = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
            cadenastr = ClassAb.StringQuitarCeroInicial(cadenastr, EliminarCeroInicialEnCodigo);
            bool one = cadenastr.Length > 0;
            if (one)
            {
                this.Cursor = Cursors.WaitCursor;
                ResetBusqueda();
                _paginar = "codigos";
                string idslist = ClassArtLoc.LeerIdArticulosCodigoExtraLista(cadenastr);
                DataTable dt = ClassArtLoc.LeerArticulos(idslist, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
                one = ClassAb.DatatableWhithRows(dt);
                if (one)
                {
                    _dttemporal = dt;
                    _paginatotales = dt.Rows.Count / _paginatamano;
                    if (dt.Rows.Count % _paginatamano > 0)
                    {
                        _paginatotales++;
                    }
                    _paginaactual = 1;
                    _limiteinicio = 0;
                    // Unlike the other searches, txtContador is not reset here.
                    txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";
                    dt = ClassArtLoc.LeerArticulos(idslist, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
                    LlenarGrid(dt);
                    // A code search that found rows always opens the information panel if it is
                    // hidden.
                    if (!_mostrarinformacion)
                    {
                        MostrarInformacion(2);
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves one page back or forward and re-reads that page with the query named in _paginar.
        /// An empty _paginar means no paged search is active and nothing happens. Any Movimiento
        /// other than "anterior" or "siguiente" changes nothing and no query runs.
        /// </summary>
        private void BuscarPaginacion(string Movimiento)
        {
            txtBuscar.Focus();
            txtContador.Clear();
            if (_paginar.Length > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                bool _buscar = false;
                DataTable dt = new DataTable();
                // The current search box text is read again, so changing the text between pages
                // changes which rows the "todaslascoincidencias" and "codigos" modes return.
                string cadenastr = txtBuscar.Text.Trim();
                bool EliminarCeroInicialEnCodigo = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
                cadenastr = ClassAb.StringQuitarCeroInicial(cadenastr, EliminarCeroInicialEnCodigo);
                switch (Movimiento)
                {
                    case "anterior":
                        {
                            if (_paginaactual > 1)
                            {
                                _buscar = true;
                                _paginaactual--;
                                // The offset moves by one page size: on page 3 with size 20 the
                                // offset 40 becomes 20 for page 2.
                                _limiteinicio = _limiteinicio - _paginatamano;
                                txtContador.Text = "1 | 1";
                                txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";
                                // The page mark image is cleared; LlenarGrid sets it again if
                                // every row on the new page is marked.
                                pbMarcarPagina.Image = null;
                            }
                            break;
                        }
                    case "siguiente":
                        {
                            // The upper bound is _paginatotales, so on the last page "siguiente"
                            // leaves the offset and grid unchanged.
                            if (_paginaactual < _paginatotales)
                            {
                                _buscar = true;
                                _paginaactual++;
                                _limiteinicio = _limiteinicio + _paginatamano;
                                txtContador.Text = "1 | 1";
                                txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";
                                pbMarcarPagina.Image = null;
                            }
                            break;
                        }
                }
                if (_buscar)
                {
                    // Each mode passes _limiteinicio and _paginatamano as the page window;
                    // "marca", "proveedor", "clasificacion" and "marcados" read the filter fields
                    // _idmarca, _idproveedor, _idcla1, _idcla2 and _cla2posicion as they stand.
                    switch (_paginar)
                    {
                        case "todaslascoincidencias":
                            dt = ClassArtLoc.BuscarArticulos(cadenastr, ClassO.IdSucursal, _idhorarioactual, ClassArtCampLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes, ClassAmbArtLoc.TipoBusqueda, true, _limiteinicio, _paginatamano);
                            break;
                        case "codigos":
                            // The id list is rebuilt from the current text on every page change,
                            // not cached.
                            string idslist = ClassArtLoc.LeerIdArticulosCodigoExtraLista(cadenastr);
                            dt = ClassArtLoc.LeerArticulos(idslist, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
                            break;
                        case "marca":
                            dt = ClassArtLoc.LeerArticulosDeMarca(_idmarca, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
                            break;
                        case "proveedor":
                            dt = ClassArtLoc.LeerArticulosDeProveedor(_idproveedor, ClassO.IdSucursal, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
                            break;
                        case "clasificacion":
                            dt = ClassArtLoc.LeerArticulosFiltrados(_idcla1, _idcla2, _cla2posicion, false, ClassM2Loc.IdMoneda, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
                            break;
                        case "marcados":
                            dt = ClassArtLoc.BuscarArticulosMarcados(ClassO.IdSucursal, 1, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
                            break;
                    }
                    LlenarGrid(dt);
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the frmTeclado dialog and, when claseTemporalv.Seleccionado is set after it
        /// closes, puts the first entry of claseTemporalv.Teclado into the search box with the
        /// caret at the end.
        /// </summary>
        private void BuscarTouch()
        {
            frmTeclado d = new frmTeclado();
            d._Titulo = "BUSCAR ARTICULO";
            d.ShowDialog();
            if (claseTemporalv.Seleccionado)
            {
                this.txtBuscar.Focus();
                this.txtBuscar.SelectAll();
                this.txtBuscar.Text = claseTemporalv.Teclado[0];
                this.txtBuscar.SelectionStart = this.txtBuscar.Text.Length;
            }
        }

        /// <summary>
        /// Resets search state on every call, then searches only when pbBuscar has an image and the
        /// trimmed text is not empty; &amp; evaluates both sides.
        /// </summary>
        private void BuscarTextChanged()
        {
            ResetBusqueda();
            if (pbBuscar.Image != null & txtBuscar.Text.Trim().Length > 0)
            {
                string cadenastr = txtBuscar.Text.Trim();
                bool EliminarCeroInicialEnCodigo = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
                cadenastr = ClassAb.StringQuitarCeroInicial(cadenastr, EliminarCeroInicialEnCodigo);
                BuscarArticulos(cadenastr);
            }
            else
            { //promocion
                // When an frmImagenVenta window is open it is closed and reopened with IdArticulo
                // 0, so it no longer shows an article.
                var fr = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
                if (fr != null)
                {
                    fr.Close();
                    frmImagenVenta m = new frmImagenVenta();
                    m.IdArticulo = 0;
                    m.Show();
                }
            }
            txtBuscar.Focus();
        }

        /// <summary>
        /// Lets the user pick a special filter in frmArticulosFiltrosEspeciales and lists the
        /// articles of that filter. It does not set _paginar or the page counters, and reads all
        /// rows in one unpaged call (false, 0, 0).
        /// </summary>
        private void BuscarMatriz()
        {
            ResetBusqueda();
            DataTable dt = new DataTable();
            using (frmArticulosFiltrosEspeciales m = new frmArticulosFiltrosEspeciales())
            {
                m.Seleccionar = true;
                m.ShowDialog();
            }
            // The wait cursor is set after the dialog closes, so it covers only the queries.
            this.Cursor = Cursors.WaitCursor;
            bool one = claseTemporalv.Seleccionado;
            if (one)
            {
                // claseTemporalv.IdFiltroEspecial, written while the dialog ran, selects the list
                // of article ids.
                string idslist = ClassMatLoc.LeerListaArticulosDetalle(claseTemporalv.IdFiltroEspecial);
                dt = ClassArtLoc.BuscarArticulosMatriz(ClassO.IdSucursal, _idhorarioactual, idslist, false, 0, 0);
                one = ClassAb.DatatableWhithRows(dt);
            }
            if (one)
            {
                LlenarGrid(dt);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the article grid from dt, one grid row per data row, with cells set by position
        /// 0 to 15, so the column order of dgvArticulos must match these indexes. When dt has no
        /// rows the grid is left empty and the method returns before the RowEnter handler is
        /// attached again.
        /// </summary>
        private void LlenarGrid(DataTable dt)
        {
            // RowEnter is detached while rows are cleared and added so DgvArticulos_RowEnter does
            // not run for each row; it is attached again at the end.
            this.dgvArticulos.RowEnter -= new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvArticulos_RowEnter);
            this.dgvArticulos.Rows.Clear();
            bool marcados = true;
            bool one = ClassAb.DatatableWhithRows(dt);
            if (!one)
            {
                return;
            }
            this.dgvArticulos.SuspendLayout();
            this.dgvArticulos.RowHeadersVisible = false;
            int Renglones = dt.Rows.Count;
            // Rows are built into an array and added with a single AddRange between SuspendLayout
            // and ResumeLayout.
            DataGridViewRow[] ryr = new DataGridViewRow[Renglones];
            for (int i = 0; i < Renglones; i++)
            {
                int artid = Convert.ToInt32(dt.Rows[i]["art_id"]);
                string artcodigo = dt.Rows[i]["art_codigo"].ToString();
                string artcodigoalt = dt.Rows[i]["art_codigoalterno"].ToString();
                string artnombre = dt.Rows[i]["art_nombre"].ToString();
                string umcdescripcion = dt.Rows[i]["umc_descripcion"].ToString();
                string artfactor = Convert.ToDecimal(dt.Rows[i]["art_factor"]).ToString("0.###");
                string umdescripcion = dt.Rows[i]["um_descripcion"].ToString();
                int artidmoneda = Convert.ToInt32(dt.Rows[i]["art_idmoneda"]);
                string mondescripcion = dt.Rows[i]["mon_descripcion"].ToString();
                string art_catclaveprodserv = dt.Rows[i]["art_catclaveprodserv"].ToString();
                int artidmarca = Convert.ToInt32(dt.Rows[i]["art_idmarca"]);
                string marnombre = dt.Rows[i]["mar_nombre"].ToString();
                string artgrupomargen = Convert.ToDecimal(dt.Rows[i]["spre_margen"]).ToString("###,##0.######");
                decimal artgrupotipocambio = Convert.ToDecimal(dt.Rows[i]["spre_tipocambio"]);
                decimal artgrupocostopresentacion = Convert.ToDecimal(dt.Rows[i]["spre_costopresentacion"]);
                decimal artgrupocostounidad = Convert.ToDecimal(dt.Rows[i]["spre_costounidad"]);
                string preciomenudeo = Convert.ToDecimal(dt.Rows[i]["spre_preciom1"]).ToString("###,##0.00");
                string artgrupoprecio0 = Convert.ToDecimal(dt.Rows[i]["spre_precio"]).ToString("###,##0.00");
                bool artgrupomarcado = Convert.ToBoolean(dt.Rows[i]["spre_marcado"]);
                bool art_paquete = Convert.ToBoolean(dt.Rows[i]["art_paquete"]);
                bool art_combo = Convert.ToBoolean(dt.Rows[i]["art_combo"]);
                bool art_combogrupo = Convert.ToBoolean(dt.Rows[i]["art_combogrupo"]);
                bool art_comboreceta = Convert.ToBoolean(dt.Rows[i]["art_comboreceta"]);
                string artfoto = string.Empty;
                // The second price is blanked when its formatted text equals the retail price, so
                // only a differing price shows.
                artgrupoprecio0 = artgrupoprecio0 == preciomenudeo ? string.Empty : artgrupoprecio0;
                // An article priced in the currency ClassM2Loc.IdMoneda shows
                // ClassM2Loc.Descripcion instead of the row's currency text.
                mondescripcion = artidmoneda == ClassM2Loc.IdMoneda ? ClassM2Loc.Descripcion : mondescripcion;
                // A brand id of 1 and a catalog key equal to the literal below are shown as empty
                // cells.
                marnombre = artidmarca == 1 ? string.Empty : marnombre;
                art_catclaveprodserv = art_catclaveprodserv == "01010101" ? string.Empty : art_catclaveprodserv;
                Image artgrupoimg = artgrupomarcado ? _imgmarca : _imgblanco;
                int artgrupoorden = artgrupomarcado ? 1 : 0;
                // marcados stays true only while every row so far is marked; one unmarked row
                // makes it false for the rest of the loop.
                marcados = !artgrupomarcado ? false : marcados;
                _img = _imgblanco;
                // Later assignments win, so the icon priority is recipe, then group combo, then
                // combo, then package, then blank.
                _img = art_paquete ? _imgpaquete : _img;
                _img = art_combo ? _imgcombo : _img;
                _img = art_combogrupo ? _imgcombogrupo : _img;
                _img = art_comboreceta ? _imgcomboreceta : _img;
                string gvart = umcdescripcion;
                // With differing units the cell shows the presentation with its factor over the
                // base unit, e.g. "CAJA [12]" then "PZA"; packages reverse the two lines.
                if (umcdescripcion != umdescripcion)
                {
                    gvart = umcdescripcion + " [" + artfactor + "]" + Environment.NewLine + umdescripcion;
                }
                if (art_paquete)
                {
                    gvart = umdescripcion + Environment.NewLine + umcdescripcion + " [" + artfactor + "]";
                }
                // Presentation cost, plus the unit cost on a second line when the two differ.
                string gvum = artgrupocostopresentacion.ToString("###,##0.######");
                if (artgrupocostopresentacion != artgrupocostounidad)
                {
                    gvum += Environment.NewLine;
                    gvum += artgrupocostounidad.ToString("###,##0.######");
                }
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dgvArticulos);
                row.Cells[0].Value = artgrupoimg;//grupo
                row.Cells[1].Value = _img;
                row.Cells[2].Value = artfoto;//foto
                row.Cells[3].Value = artcodigo;//codigo
                row.Cells[4].Value = artcodigoalt;//alterno
                row.Cells[5].Value = art_catclaveprodserv;//catalogos
                row.Cells[6].Value = artnombre;//nombre
                row.Cells[7].Value = preciomenudeo;//preciomenudeo
                row.Cells[8].Value = artgrupoprecio0;//precio
                row.Cells[9].Value = gvart;//cia
                row.Cells[10].Value = marnombre;//marca
                row.Cells[11].Value = gvum;//costo
                row.Cells[12].Value = mondescripcion;//moneda
                row.Cells[13].Value = artgrupomargen + "%";//margen
                row.Cells[14].Value = artgrupoorden;//gorden
                row.Cells[15].Value = artid;//id
                ryr[i] = row;
            }
            dgvArticulos.Rows.AddRange(ryr);
            dgvArticulos.ResumeLayout();
            dgvArticulos.Focus();
            // The page mark icon shows only when every row on the page is marked.
            pbMarcarPagina.Image = marcados ? _imgmarca : null;
            // Info tabs and automatic stock are loaded after all rows exist, since both read from
            // the filled grid.
            CargarInfo();
            CargarExistenciasAuto();
            this.dgvArticulos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvArticulos_RowEnter);
        }

        /// <summary>
        /// Toggles the detail footer when _on is set: collapsing swaps the icon and clears the
        /// footer, expanding loads the detail of the selected row and refreshes the info tab.
        /// </summary>
        private void MostrarDetalle()
        {
            if (_on)
            {
                if (_mostrardetalle)
                {
                    pbDetalle.Image = _imgarriba;
                    _mostrardetalle = false;
                    LimpiarPie();
                }
                else
                {
                    pbDetalle.Image = _imgabajo;
                    _mostrardetalle = true;
                    CargarDetalle();
                    CargarInfo();
                }
            }
        }

        /// <summary>
        /// Clears the footer, updates the position counters for the selected row and, only when
        /// _mostrardetalle is set, loads taxes, classifications, photo and last sale and purchase
        /// for that article. Returns early when no row is selected.
        /// </summary>
        private void CargarDetalle()
        {
            LimpiarPie();
            bool one = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (!one)
            {
                return;
            }
            int index = dgvArticulos.SelectedRows[0].Index;
            // Position text uses a one-based row number: index 4 in a grid of 120 rows gives "5 |
            // 120 art".
            string detalleinfo = (index + 1).ToString("###,##0") + " | ";
            detalleinfo = detalleinfo + dgvArticulos.RowCount.ToString("###,##0") + " art";
            txtContador.Text = detalleinfo;
            txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";
            one = _mostrardetalle;
            if (!one)
            {
                return;
            }
            int artid = Convert.ToInt32(dgvArticulos.Rows[index].Cells["dgvcId"].Value);
            string artnombre = dgvArticulos.Rows[index].Cells["dgvcNombre"].Value.ToString();
            string imp = string.Empty;
            DataTable dtimp = ClassImpueLoc.LeerArticulosImpuestos(artid, ClassO.IdSucursal);
            // Each tax rate is appended with a trailing space, e.g. rates 16 and 0 give "[IVAS:
            // 16% 0% ]".
            imp = "[IVAS: ";
            foreach (DataRow r in dtimp.Rows)
            {
                string tasa = Convert.ToDecimal(r["imp_tasa"]).ToString("0.##");
                imp = imp + tasa + "% ";
            }
            imp += "]";
            // Replaces the shared ClassArtLoc field with an instance for this article, and the two
            // classification fields with instances for its IdCla1 and IdCla2.
            ClassArtLoc = new claseArticulosaLocal(artid, ClassO.IdSucursal, 1);
            ClassCla1Loc = new claseArticulosCla1Local(ClassArtLoc.IdCla1);
            ClassCla2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);
            Image pro3id = ClassArtLoc.LeerArticuloFoto1(artid);
            // When the article has no photo, the _imgagua image is shown instead.
            pbProducto.Image = pro3id != null ? pro3id : _imgagua;
            //promocion
            var fr = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();
            // An open frmImagenVenta window is closed and reopened for this article so it follows
            // the selection.
            if (fr != null)
            {
                fr.Close();
                frmImagenVenta m = new frmImagenVenta();
                m.IdArticulo = artid;
                m.Show();
            }
            lblArticulo.Text = ClassCla1Loc.Nombre + " | " + ClassCla2Loc.Nombre + " || " + artnombre;
            lblImpuestos.Text = imp;
            CargarUltimaVentaCompra(artid);
        }

        /// <summary>
        /// Clears all five info grids, then loads only the one for the selected tcInfo tab, and
        /// only when _on and _mostrarinformacion are set and a row is selected; tab indexes outside
        /// 0 to 4 leave every grid empty.
        /// </summary>
        private void CargarInfo()
        {
            dgvExistencias.Rows.Clear();
            dgvProveedores.Rows.Clear();
            dgvCodigos.Rows.Clear();
            dgvComboGrupoReceta.Rows.Clear();
            dgvUbicaciones.Rows.Clear();
            if (!_on)
            {
                return;
            }
            if (!_mostrarinformacion)
            {
                return;
            }
            bool one = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (!one)
            {
                return;
            }
            int index = dgvArticulos.SelectedRows[0].Index;
            switch (tcInfo.SelectedIndex)
            {
                case 0:
                    CargarExistencias(index);
                    break;
                case 1:
                    CargarProveedores(index);
                    break;
                case 2:
                    CargarCodigos(index);
                    break;
                case 3:
                    CargarDetalleComboGrupoReceta(index);
                    break;
                case 4:
                    CargarUbicaciones(index);
                    break;
            }
        }

        /// <summary>
        /// Lists stock by warehouse for the article in grid row r, then an ORDENES row for unsent
        /// order quantity and a TOTAL row. Requires the "artverexistencia" permission. Units and
        /// factor come from the first data row and are used for every warehouse.
        /// </summary>
        private void CargarExistencias(int r)
        {

            bool one = ClassAv.Permisos(ClassO.Permisos, "artverexistencia", false);
            if (!one)
            {
                return;
            }
            int artid = Convert.ToInt32(dgvArticulos.Rows[r].Cells["dgvcId"].Value);
            DataTable dt = ClassAlma.LeerExistencias(artid);
            one = ClassAb.DatatableWhithRows(dt);
            if (!one)
            {
                return;
            }
            decimal totalart1 = 0;
            string tott1 = string.Empty;
            decimal totalart2 = 0;
            string tott2 = string.Empty;
            string umc = dt.Rows[0]["umc_impresion"].ToString();
            string um = dt.Rows[0]["um_impresion"].ToString();
            string um2 = dt.Rows[0]["um_impresion2"].ToString();
            decimal art_factor = Convert.ToDecimal(dt.Rows[0]["art_factor"]);
            foreach (DataRow DR in dt.Rows)
            {
                string alm_nombre = DR["alm_nombre"].ToString();
                decimal art1cantidad = Convert.ToDecimal(DR["exi_existencia"]);
                decimal art2cantidad = Convert.ToDecimal(DR["exi_existencia2"]);
                tott1 = string.Empty;
                tott2 = string.Empty;
                // Only positive quantities count toward the total, so negative stock is shown in
                // its row but not summed.
                if (art1cantidad > 0)
                {
                    totalart1 = totalart1 + art1cantidad;
                }
                // A zero quantity leaves the cell empty.
                if (art1cantidad != 0)
                {
                    tott1 = art1cantidad.ToString("0.###");
                    if (umc.ToUpper() == um.ToUpper())
                    {
                        tott1 = tott1 + " [" + umc + "]";
                    }
                    else
                    {
                        // When presentation and base units differ the quantity is split into whole
                        // presentations and leftover units: 30 with a factor of 12 gives 2 [umc]
                        // and 6 [um].
                        decimal tottart1grupos = Math.Truncate(art1cantidad / art_factor);
                        decimal tottart1unidades = art1cantidad % art_factor;
                        tottart1unidades = ClassAb.DecTruncate(tottart1unidades, 3);
                        tott1 = tottart1grupos.ToString("###,##0") + " [" + umc + "]" + Environment.NewLine;
                        tott1 = tott1 + tottart1unidades.ToString("###,##0.###") + " [" + um + "]";
                    }
                }
                if (art2cantidad > 0)
                {
                    totalart2 = totalart2 + art2cantidad;
                }
                if (art2cantidad != 0)
                {
                    tott2 = art2cantidad.ToString("0.###") + " [" + um2 + "]";
                }
                dgvExistencias.Rows.Add(tott1, tott2, alm_nombre);
            }
            // Quantity on unsent orders is added to the first total whatever its sign and gets its
            // own row, split the same way as warehouse quantities.
            decimal totartord = ClassOrd.LeerCantidadArticuloNoEnviados(artid);
            if (totartord != 0)
            {
                tott1 = totartord.ToString("0.###");
                totalart1 = totalart1 + totartord;
                if (umc.ToUpper() == um.ToUpper())
                {
                    tott1 = tott1 + " [" + umc + "]";
                }
                else
                {
                    decimal tottart1grupos = Math.Truncate(totartord / art_factor);
                    decimal tottart1unidades = totartord % art_factor;
                    tottart1unidades = ClassAb.DecTruncate(tottart1unidades, 3);
                    tott1 = tottart1grupos.ToString("###,##0") + " [" + umc + "]" + Environment.NewLine;
                    tott1 = tott1 + tottart1unidades.ToString("###,##0.###") + " [" + um + "]";
                }
                dgvExistencias.Rows.Add(tott1, "ORDENES");
            }
            //TOTALES
            string totart1 = string.Empty;
            // Totals print without decimals unless there is a fraction: 40 shows "40", 40.5 shows
            // "40.5". The total is always labeled with the base unit um, never split into
            // presentations.
            if (totalart1 > 0)
            {
                tott1 = totalart1.ToString("###,##0");
                if (totalart1 % 1 > 0)
                {
                    tott1 = totalart1.ToString("###,##0.###");
                }
                totart1 = tott1 + " [" + um + "]";
            }
            string totart2 = string.Empty;
            if (totalart2 > 0)
            {
                tott2 = totalart2.ToString("###,##0");
                if (totalart2 % 1 > 0)
                {
                    tott2 = totalart2.ToString("###,##0.###");
                }
                totart2 = tott2 + " [" + um2 + "]";
            }
            // A blank row separates the warehouse rows from the TOTAL row.
            dgvExistencias.Rows.Add(string.Empty, string.Empty, string.Empty);
            dgvExistencias.Rows.Add(totart1, totart2, "TOTAL");
        }

        /// <summary>
        /// Writes current stock from the sales warehouse (ClassSucLoc.IdAlmacenVentas) into the
        /// dgvcExistenciaArt cell of every grid row. It runs only with the "artverexistencia"
        /// permission, rows in the grid and the MostrarExistenciaAutomatico setting. One query
        /// covers all ids from GridIds, and each grid row then takes its own match.
        /// </summary>
        private void CargarExistenciasAuto()
        {
            bool one = ClassAv.Permisos(ClassO.Permisos, "artverexistencia", false);
            if (!one)
            {
                return;
            }
            one = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (!one)
            {
                return;
            }
            one = ClassAmbArtLoc.MostrarExistenciaAutomatico;
            if (!one)
            {
                return;
            }
            string artids = GridIds();
            one = artids.Trim().Length > 0;
            if (!one)
            {
                return;
            }
            DataTable dt = ClassAlma.LeerExistenciasAuto(artids, ClassSucLoc.IdAlmacenVentas);
            one = ClassAb.DatatableWhithRows(dt);
            if (!one)
            {
                return;
            }
            foreach (DataGridViewRow DGVRow in dgvArticulos.Rows)
            {
                int artid = Convert.ToInt32(DGVRow.Cells["dgvcId"].Value);
                one = artid > 0;
                if (!one)
                {
                    continue;
                }
                // Rows are matched with DataTable.Select on exi_idarticulo; only the first match
                // is used, and grid rows with no match keep their previous cell value.
                var rows = dt.Select("exi_idarticulo = " + artid.ToString());
                one = rows.Length > 0;
                if (!one)
                {
                    continue;
                }
                string existart = string.Empty;
                string existum1 = string.Empty;
                decimal art1cantidad = Convert.ToDecimal(rows[0]["exi_existencia"]);
                one = art1cantidad != 0;
                if (one)
                {
                    // A zero quantity leaves both parts empty, so the cell is set to a single
                    // space.
                    existart = art1cantidad.ToString("###,###0.###");
                    existum1 = rows[0]["um_impresion"].ToString();
                }
                DGVRow.Cells["dgvcExistenciaArt"].Value = existart + " " + existum1;
            }
        }

        /// <summary>
        /// Same lookup as CargarExistenciasAuto for one article, writing into grid row r; r must be
        /// the index of the row holding idarticulo, since the id is not checked against the row.
        /// </summary>
        private void CargarExistenciasModificar(int idarticulo, int r)
        {
            bool one = ClassAv.Permisos(ClassO.Permisos, "artverexistencia", false);
            if (!one)
            {
                return;
            }
            one = ClassAmbArtLoc.MostrarExistenciaAutomatico;
            if (!one)
            {
                return;
            }
            DataTable dt = ClassAlma.LeerExistenciasAuto(idarticulo, ClassSucLoc.IdAlmacenVentas);
            one = ClassAb.DatatableWhithRows(dt);
            if (!one)
            {
                return;
            }
            string existart = string.Empty;
            string existum1 = string.Empty;
            decimal art1cantidad = Convert.ToDecimal(dt.Rows[0]["exi_existencia"]);
            one = art1cantidad != 0;
            if (one)
            {
                existart = art1cantidad.ToString("###,###0.###");
                existum1 = dt.Rows[0]["um_impresion"].ToString();
            }
            dgvArticulos.Rows[r].Cells["dgvcExistenciaArt"].Value = existart + " " + existum1;
        }

        /// <summary>
        /// Builds a comma list of the grid's article ids with a leading "0", e.g. ids 5 and 9 give
        /// "0,5,9". With no rows the list is only "0", whose length is 1, so an empty string is
        /// returned.
        /// </summary>
        private string GridIds()
        {
            string ids = "0";
            foreach (DataGridViewRow DGVRow in dgvArticulos.Rows)
            {
                ids = ids + "," + Convert.ToInt32(DGVRow.Cells["dgvcId"].Value).ToString();
            }
            return ids.Trim().Length > 2 ? ids : string.Empty;
        }

        /// <summary>
        /// Lists the suppliers of the article in grid row renglon with last purchase date, cost,
        /// currency, units and supplier name.
        /// </summary>
        private void CargarProveedores(int renglon)
        {
            int artid = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcId"].Value);
            DataTable dt = ClassArtProvLoc.LeerArticulosProveedores(artid);
            bool one = ClassAb.DatatableWhithRows(dt);
            if (!one)
            {
                return;
            }
            foreach (DataRow DR in dt.Rows)
            {
                string provnombre = DR["prov_nombre"].ToString();
                decimal artpcosto1 = Convert.ToDecimal(DR["artp_costopresentacion"]);
                decimal artpcosto2 = Convert.ToDecimal(DR["artp_costounidad"]);
                string umc = DR["umc_descripcion"].ToString();
                decimal artpfactor = Convert.ToDecimal(DR["artp_factor"]);
                string um = DR["um_descripcion"].ToString();
                string mon = DR["mon_descripcion"].ToString();
                decimal monct = Convert.ToDecimal(DR["artp_tipocambio"]);
                DateTime artpultcom = Convert.ToDateTime(DR["artp_ultimacompra"]);
                string factorumstr = artpfactor.ToString("0.###");
                string umstr = umc;
                // The unit text gets the factor and base unit when the units differ or the factor
                // is not 1: "CAJA", factor 12, "PZA" gives "CAJA [12]" then "PZA".
                if (umc != um || artpfactor != 1)
                {
                    umstr = umc + " [" + factorumstr + "]" + Environment.NewLine + um;//umstr
                }
                // A last purchase date in year 1900 or earlier is shown as empty.
                string artpultcom2 = artpultcom.Year > 1900 ? artpultcom.ToShortDateString() : string.Empty;
                string gvcostoart = artpcosto1.ToString("###,##0.######");
                if (artpcosto1 != artpcosto2)
                {
                    gvcostoart += Environment.NewLine;
                    gvcostoart += artpcosto2.ToString("###,##0.######");
                }
                dgvProveedores.Rows.Add(artpultcom2, gvcostoart, mon, umstr, provnombre);
            }
        }

        /// <summary>
        /// Lists each extra code of the article in grid row renglon as one row of dgvCodigos.
        /// </summary>
        private void CargarCodigos(int renglon)
        {
            int artid = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcId"].Value);
            DataTable dt = ClassArtLoc.LeerArticuloCodigos(artid);
            bool one = ClassAb.DatatableWhithRows(dt);
            if (!one)
            {
                return;
            }
            foreach (DataRow DR in dt.Rows)
            {
                string artccodigo = DR["artc_codigo"].ToString();
                dgvCodigos.Rows.Add(artccodigo);
            }
        }

        /// <summary>
        /// Loads the components of a combo, group combo or recipe article and labels the panel with
        /// the kind found. The flags are checked in that order, so only the first true one is used.
        /// An article with none of them keeps the label "DETALLE" and an empty grid. Like
        /// CargarDetalle, it replaces the shared ClassArtLoc field.
        /// </summary>
        private void CargarDetalleComboGrupoReceta(int renglon)
        {
            DataTable rDt = new DataTable();
            lblComboGrupoReceta.Text = "DETALLE";
            int artid = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcId"].Value);
            ClassArtLoc = new claseArticulosaLocal(artid, ClassO.IdSucursal, 1);
            if (ClassArtLoc.Combo)
            {
                lblComboGrupoReceta.Text = "DETALLE COMBO";
                rDt = ClassArtCombLoc.LeerComboArts(artid);
            }
            else if (ClassArtLoc.ComboGrupo)
            {
                lblComboGrupoReceta.Text = "DETALLE GRUPO";
                rDt = ClassArtCombLoc.LeerComboGrupoArts(artid);
            }
            else if (ClassArtLoc.ComboReceta)
            {
                lblComboGrupoReceta.Text = "DETALLE RECETA";
                rDt = ClassArtCombLoc.LeerComboRecetaArts(artid);
            }
            bool one = ClassAb.DatatableWhithRows(rDt);
            if (!one)
            {
                return;
            }
            foreach (DataRow D in rDt.Rows)
            {
                decimal comp_canti = Convert.ToDecimal(D["com_cantidad"]);
                string artc_nombre = D["art_nombre"].ToString();
                string artc_codigo = D["art_codigo"].ToString();
                string artc_codi2 = D["art_codigoalterno"].ToString();
                dgvComboGrupoReceta.Rows.Add(comp_canti.ToString("###,##0.###"), artc_codigo, artc_codi2, artc_nombre);
            }
        }

        /// <summary>
        /// Reads the article's locations and lists them formatted as one row per warehouse, with
        /// the warehouse name and its locations text.
        /// </summary>
        private void CargarUbicaciones(int r)
        {
            int artid = Convert.ToInt32(dgvArticulos.Rows[r].Cells["dgvcId"].Value);
            DataTable dti = ClassArtUbi.LeerUbicacionesLocal(artid);
            // Only the table returned by LeerUbicacionesLocalFormat is read below, through its
            // almacen and ubicaciones columns.
            DataTable dt = ClassArtUbi.LeerUbicacionesLocalFormat(dti);
            bool one = ClassAb.DatatableWhithRows(dt);
            if (!one)
            {
                return;
            }
            foreach (DataRow DR in dt.Rows)
            {
                string alm = DR["almacen"].ToString();
                string ubi = DR["ubicaciones"].ToString();
                dgvUbicaciones.Rows.Add(alm, ubi);
            }
        }
    }
}
