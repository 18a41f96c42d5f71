/*
 * Partial of the articles form that marks articles for the current branch, acts on them and
 * filters the grid by provider, brand or classification. Marks live in storage through
 * ClassSucLoc, and the grid cells dgvcSeleccionImg/dgvcSeleccionInt are updated alongside so the
 * screen matches without a reload. The edit, label and select actions use the stored marked set
 * when it has rows and otherwise fall back to the selected grid row. Filters keep the unpaged
 * result in _dttemporal, compute the page count from _paginatamano, then load only the first page.
 * Most actions first check _on, and dialog results come back through claseTemporalv.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmArticulos : System.Windows.Forms.Form
    {

        /// <summary>
        /// Fills the footer labels with the date, elapsed days and counterpart of the article's
        /// last sale and last purchase in the current branch.
        /// </summary>
        private void CargarUltimaVentaCompra(int idarticulo)
        {
            // Labels are reset before the setting check, so turning the footer off still clears
            // text left from a previously shown article.
            lblUltimaVenta.Text = "ULTIMA VENTA: ";
            lblUltimaCompra.Text = "ULTIMA COMPRA: ";
            bool i = ClassAmbArtLoc.MostrarInformacionPie;
            if (!i) { return; }

            int idsucursal = ClassO.IdSucursal;

            // 1900-01-01 is a sentinel for "no movement"; the Year > 1900 tests below decide
            // whether a label is filled.
            DateTime fechaventa = new DateTime(1900, 01, 01, 0, 0, 0);
            DateTime fechacompra = new DateTime(1900, 01, 01, 0, 0, 0);
            string cliente = string.Empty;
            string proveedor = string.Empty;

            DataTable dtventa = ClassSuc.LeerUltimaVenta(idarticulo, idsucursal, 1);
            // Only the first row of each result is read; an empty or missing table leaves the
            // sentinel date and an empty name.
            i = ClassAb.DatatableWhithRows(dtventa);
            if (i)
            {
                fechaventa = Convert.ToDateTime(dtventa.Rows[0]["spre_ultimaventa"]);
                cliente = dtventa.Rows[0]["cli_nombre"].ToString();
            }

            DataTable dtcompra = ClassSuc.LeerUltimaCompra(idarticulo, idsucursal, 1);
            i = ClassAb.DatatableWhithRows(dtcompra);
            if (i)
            {
                fechacompra = Convert.ToDateTime(dtcompra.Rows[0]["spre_ultimacompra"]);
                proveedor = dtcompra.Rows[0]["prov_nombre"].ToString();
            }

            bool h = fechaventa.Year > 1900;
            // Both sides are cut to Date so the time of day does not change the count; a sale
            // three days ago shows " [3 días]", and a count of 1234 shows as "1,234".
            TimeSpan rangoventa = DateTime.Now.Date - fechaventa.Date;

            bool cp = fechacompra.Year > 1900;
            TimeSpan rangocompra = DateTime.Now.Date - fechacompra.Date;

            if (h) { lblUltimaVenta.Text = "ULTIMA VENTA: " + fechaventa.ToShortDateString() + " [" + rangoventa.Days.ToString("###,##0") + " días] | " + cliente; }
            if (cp) { lblUltimaCompra.Text = "ULTIMA COMPRA: " + fechacompra.ToShortDateString() + " [" + rangocompra.Days.ToString("###,##0") + " días] | " + proveedor; }

        }

        /// <summary>
        /// Returns true only when at least one first-level classification exists; otherwise it
        /// warns the user and returns false, which stops new-article and classification filtering.
        /// </summary>
        private bool ValidarClasificaciones()
        {
            DataTable dt = ClassCla1Loc.LeerFiltros("nombre");
            bool i = ClassAb.DatatableWhithRows(dt);
            if (!i) { ClassAv.Alerta(ZalviVan.TipoAlerta.Aviso, "ARTICULOS", "INGRESAR CLASIFICACIONES"); }
            return i;
        }

        /// <summary>
        /// Returns a selection to the calling form through claseTemporalv and closes this form only
        /// when something was chosen.
        /// </summary>
        private void SeleccionarArticulo()
        {
            // Results are cleared first so a caller that reads them after an aborted selection
            // sees an empty list and Seleccionado false.
            claseTemporalv.ListaIdsArticulos.Clear();
            claseTemporalv.Seleccionado = false;
            claseTemporalv.CodigoBuscadoArticulo = string.Empty;
            if (_on)
            {
                claseTemporalv.CodigoBuscadoArticulo = txtBuscar.Text.Trim();

                // All marked articles take priority over the grid row: if any exist, every marked
                // id is returned.
                DataTable dtmarcados = ClassArtLoc.BuscarArticulosMarcados(ClassO.IdSucursal, 1, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
                bool i = ClassAb.DatatableWhithRows(dtmarcados);
                if (i)
                {
                    foreach (DataRow rdr in dtmarcados.Rows)
                    {
                        int idarticulo = Convert.ToInt32(rdr["art_id"]);
                        claseTemporalv.ListaIdsArticulos.Add(idarticulo);
                    }

                    claseTemporalv.Seleccionado = true;
                    this.Close();
                }
                else
                {
                    // With nothing marked, only the single selected row is returned; if no row is
                    // selected the form stays open.
                    i = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
                    if (i)
                    {
                        int r = dgvArticulos.SelectedRows[0].Index;
                        int idarticulo = Convert.ToInt32(dgvArticulos.Rows[r].Cells["dgvcId"].Value);
                        claseTemporalv.ListaIdsArticulos.Add(idarticulo);
                        claseTemporalv.Seleccionado = true;
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the mark of the selected row, stores it, updates the "whole page marked"
        /// indicator and refreshes the marked count.
        /// </summary>
        private void MarcarArticulo()
        {
            bool i = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (!i) { return; }

            int row = dgvArticulos.SelectedRows[0].Index;
            int idarticulo = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcId"].Value);
            // Reads the previous state before the cell is overwritten; this value decides which
            // way the toggle goes.
            bool seleccion = Convert.ToBoolean(dgvArticulos.Rows[row].Cells["dgvcSeleccionInt"].Value);
            bool marcarpagina = true;

            // The row is first set to unmarked, and the branch below overrides it only when it was
            // unmarked before, so a marked row ends unmarked and vice versa.
            dgvArticulos.Rows[row].Cells["dgvcSeleccionImg"].Value = _imgblanco;
            dgvArticulos.Rows[row].Cells["dgvcSeleccionInt"].Value = 0;

            if (!seleccion)
            {
                dgvArticulos.Rows[row].Cells["dgvcSeleccionImg"].Value = _imgmarca;
                dgvArticulos.Rows[row].Cells["dgvcSeleccionInt"].Value = 1;
                ClassSucLoc.MarcarArticulo(idarticulo, ClassO.IdSucursal, 1, 1);
            }
            else
            {
                ClassSucLoc.MarcarArticulo(idarticulo, ClassO.IdSucursal, 1, 0);
            }

            // The page indicator stays on only if every grid row is marked; the scan stops at the
            // first unmarked row.
            foreach (DataGridViewRow rdr in dgvArticulos.Rows)
            {
                bool esmarcado = Convert.ToBoolean(rdr.Cells["dgvcSeleccionInt"].Value);
                if (!esmarcado) { marcarpagina = false; break; }
            }

            pbMarcarPagina.Image = marcarpagina ? _imgmarca : null;
            MostrarMarcados();
        }

        /// <summary>
        /// Marks every row on the current grid page, both on screen and in storage, with a single
        /// bulk call.
        /// </summary>
        private void MarcarPagina()
        {
            bool i = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (i)
            {
                List<int> ids = new List<int>();
                foreach (DataGridViewRow rdr in dgvArticulos.Rows)
                {
                    int idarticulo = Convert.ToInt32(rdr.Cells["dgvcId"].Value);
                    rdr.Cells["dgvcSeleccionImg"].Value = _imgmarca;
                    rdr.Cells["dgvcSeleccionInt"].Value = 1;
                    ids.Add(idarticulo);
                }

                // Builds a comma list by prefixing "0" and then stripping "0,": ids 5 and 9 give
                // "0,5,9" and then "5,9"; with no ids the string stays "0" (length 1) and is sent
                // as is.
                string idsm = "0";
                foreach (int idarticulo in ids) { idsm = idsm + "," + idarticulo.ToString(); }
                if (idsm.Length > 2) { idsm = idsm.Substring(2); }
                ClassSucLoc.MarcarArticulos(1, idsm, ClassO.IdSucursal, 1);

                MostrarMarcados();
            }
        }

        /// <summary>
        /// Mirror of MarcarPagina that clears the marks of the rows on the current page and stores
        /// them with flag 0.
        /// </summary>
        private void DesMarcarPagina()
        {
            bool i = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (i)
            {
                List<int> ids = new List<int>();
                foreach (DataGridViewRow rdr in dgvArticulos.Rows)
                {
                    int idarticulo = Convert.ToInt32(rdr.Cells["dgvcId"].Value);
                    rdr.Cells["dgvcSeleccionImg"].Value = _imgblanco;
                    rdr.Cells["dgvcSeleccionInt"].Value = 0;
                    ids.Add(idarticulo);
                }

                string idsm = "0";
                foreach (int idarticulo in ids) { idsm = idsm + "," + idarticulo.ToString(); }
                if (idsm.Length > 2) { idsm = idsm.Substring(2); }
                ClassSucLoc.MarcarArticulos(0, idsm, ClassO.IdSucursal, 1);

                MostrarMarcados();
            }
        }

        /// <summary>
        /// Marks every article of the last filtered result, not just the visible page, because the
        /// ids come from _dttemporal.
        /// </summary>
        private void MarcarPaginas()
        {
            bool i = _dttemporal != null;
            if (i)
            {
                // The single-page indicator is cleared because the marks now span all pages.
                pbMarcarPagina.Image = null;

                List<int> ids = new List<int>();
                // Only the visible rows can be updated on screen; rows on other pages show their
                // mark when their page is loaded.
                foreach (DataGridViewRow rdr in dgvArticulos.Rows)
                {
                    rdr.Cells["dgvcSeleccionImg"].Value = _imgmarca;
                    rdr.Cells["dgvcSeleccionInt"].Value = 1;
                }

                // Ids are taken from the full unpaged result stored by the last filter load, so
                // with 45 results and pages of 20 all 45 are marked.
                foreach (DataRow rdr in _dttemporal.Rows)
                {
                    int idarticulo = Convert.ToInt32(rdr["art_id"]);
                    ids.Add(idarticulo);
                }

                string idsm = "0";
                foreach (int idarticulo in ids) { idsm = idsm + "," + idarticulo.ToString(); }
                if (idsm.Length > 2) { idsm = idsm.Substring(2); }
                ClassSucLoc.MarcarArticulos(1, idsm, ClassO.IdSucursal, 1);

                MostrarMarcados();
            }
        }

        /// <summary>
        /// Unmarks every article in _dttemporal in storage and the visible rows on screen, using
        /// the same id list format as MarcarPaginas.
        /// </summary>
        private void DesMarcarPaginas()
        {
            bool i = _dttemporal != null;
            if (i)
            {
                List<int> ids = new List<int>();
                foreach (DataGridViewRow rdr in dgvArticulos.Rows)
                {
                    rdr.Cells["dgvcSeleccionImg"].Value = _imgblanco;
                    rdr.Cells["dgvcSeleccionInt"].Value = 0;
                }

                foreach (DataRow rdr in _dttemporal.Rows)
                {
                    int idarticulo = Convert.ToInt32(rdr["art_id"]);
                    ids.Add(idarticulo);
                }

                string idsm = "0";
                foreach (int idarticulo in ids) { idsm = idsm + "," + idarticulo.ToString(); }
                if (idsm.Length > 2) { idsm = idsm.Substring(2); }
                ClassSucLoc.MarcarArticulos(0, idsm, ClassO.IdSucursal, 1);

                MostrarMarcados();
            }
        }

        /// <summary>
        /// Clears all marks of the branch; each step runs only if the previous one succeeded, so an
        /// empty grid skips the storage call.
        /// </summary>
        private void LimpiarMarcados()
        {
            bool i = _on;
            if (i) { i = ClassAb.GridWhithRows(dgvArticulos, 0); }
            // Grid cells are reset only when the storage call reports success, which keeps the
            // screen from showing unmarked rows that are still marked.
            if (i) { i = ClassSucLoc.DesMarcarArticulos(ClassO.IdSucursal); }
            if (i)
            {
                foreach (DataGridViewRow rdr in dgvArticulos.Rows)
                {
                    rdr.Cells["dgvcSeleccionImg"].Value = _imgblanco;
                    rdr.Cells["dgvcSeleccionInt"].Value = 0;
                }

                ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "ARTICULOS", "ARTICULOS DESMARCADOS");
            }
        }

        /// <summary>
        /// Refreshes the marked counter from storage; a null or empty result leaves "0".
        /// </summary>
        private void MostrarMarcados()
        {
            lblMarcados.Text = "MARCADOS | " + "0";
            DataTable dt = ClassArtLoc.BuscarArticulosMarcados(ClassO.IdSucursal, 1, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
            bool i = ClassAb.DatatableWhithRows(dt);
            if (i) { lblMarcados.Text = "MARCADOS | " + dt.Rows.Count.ToString(); }
        }

        /// <summary>
        /// Replaces the grid with the marked articles of the branch, paged from the first page.
        /// </summary>
        private void CargarMarcados()
        {
            this.Cursor = Cursors.WaitCursor;

            if (_on)
            {
                // The previous search is reset before the list mode and page counters are set, so
                // the reset cannot overwrite them.
                ResetBusqueda();

                _paginar = "marcados";
                // First query is unpaged and only counts rows; the second fetches just the first
                // page.
                DataTable dt = ClassArtLoc.BuscarArticulosMarcados(ClassO.IdSucursal, 1, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
                lblMarcados.Text = "MARCADOS | " + dt.Rows.Count.ToString("###,##0");

                // Integer division plus one for any remainder: 45 rows with pages of 20 give 2 + 1
                // = 3 pages.
                _paginatotales = dt.Rows.Count / _paginatamano;
                if ((dt.Rows.Count % _paginatamano) > 0) { _paginatotales++; }

                _paginaactual = 1;
                _limiteinicio = 0;
                txtContador.Text = "1 | 1";
                txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";

                // Paging starts at offset 0 with _paginatamano rows.
                dt = ClassArtLoc.BuscarArticulosMarcados(ClassO.IdSucursal, 1, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
                LlenarGrid(dt);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Creates an article after a chain of checks in which any failure stops the flow without a
        /// message from this method.
        /// </summary>
        private void NuevoArticulo()
        {
            txtBuscar.Clear();
            txtBuscar.Focus();

            bool i = _on;
            if (!i) { return; }

            i = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos");
            if (!i) { return; }

            // The cloud-sync result is stored in claseTemporalv before the early return, so other
            // forms can read it even when creation stops here.
            i = ClassC.NubeActualizadaNube(true);
            claseTemporalv.NubeActualizada = i;
            if (!i) { return; }

            i = ValidarClasificaciones();
            if (!i) { return; }

            i = ClassA.ValidarImportarDatabasesAutomaticoZZ("ARTICULOS", true);
            if (!i) { return; }

            // The classification picker opens with the first level hidden; the new article goes
            // ahead only if the picker set a second-level id.
            using (frmArticulosClasificacionesSeleccionar f = new frmArticulosClasificacionesSeleccionar())
            {
                f._MostrarCla1 = false;
                f.ShowDialog();
            }

            // An IdCla2 of 0 or less means the picker was cancelled.
            i = claseTemporalv.IdCla2 > 0;
            if (!i) { return; }

            using (frmEditarArticulos f = new frmEditarArticulos()) { f.ShowDialog(); }
            ResetBusqueda();
        }

        /// <summary>
        /// Edits either the marked set or the selected row, then clears the selection flag and
        /// returns focus to the search box.
        /// </summary>
        private void ModificarArticulo()
        {
            bool i = _on;
            if (!i) { return; }

            // The marked set has priority; the selected row is used only when nothing is marked.
            DataTable dt = ClassArtLoc.BuscarArticulosMarcados(ClassO.IdSucursal, 1, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
            i = ClassAb.DatatableWhithRows(dt);

            if (i)
            {
                i = ValidarModificarArticuloBase();
                if (i)
                {
                    // One marked article opens the single-article editor; two or more open the
                    // group editor with all their ids.
                    switch (dt.Rows.Count)
                    {
                        case 1:

                            int idarticulo = Convert.ToInt32(dt.Rows[0]["art_id"]);

                            using (frmEditarArticulos f = new frmEditarArticulos())
                            {
                                f._IdArticulo = idarticulo;
                                f.ShowDialog();
                            }

                            ClassSucLoc.DesMarcarArticulos(ClassO.IdSucursal);
                            txtBuscar.Clear();

                            break;

                        // Any count above one lands here, since the enclosing check already
                        // requires at least one row.
                        default:

                            List<int> ids = new List<int>();
                            foreach (DataRow rdr in dt.Rows)
                            {
                                int idarticulogrupo = Convert.ToInt32(rdr["art_id"]);
                                ids.Add(idarticulogrupo);
                            }

                            using (frmEditarArticulosEnGrupo f = new frmEditarArticulosEnGrupo())
                            {
                                f._ListaIdsArticulos = ids;
                                f.ShowDialog();
                            }

                            // All marks of the branch are cleared after either editor, so the next
                            // action starts with an empty marked set.
                            ClassSucLoc.DesMarcarArticulos(ClassO.IdSucursal);
                            pbMarcarPagina.Image = null;
                            txtBuscar.Clear();

                            break;
                    }

                    CargarDetalle();
                    CargarInfo();
                }
            }
            else
            {
                // Row path: after editing, only the edited row is redrawn in place instead of
                // reloading the grid.
                i = ValidarModificarArticulo();
                if (i)
                {
                    int row = dgvArticulos.SelectedRows[0].Index;
                    int idarticulo = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcId"].Value);

                    using (frmEditarArticulos f = new frmEditarArticulos())
                    {
                        f._IdArticulo = idarticulo;
                        f.ShowDialog();
                    }

                    // The row index is captured before the dialog opens, so the refresh targets
                    // the same row position.
                    RefreshRenglon(idarticulo, row);
                    CargarExistenciasModificar(idarticulo, row);
                    CargarDetalle();
                    CargarInfo();
                }
            }

            claseTemporalv.Seleccionado = false;
            txtBuscar.Focus();
        }

        /// <summary>
        /// Deletes the selected article by sending a batch of statements to a remote procedure,
        /// then records it in the Cardex and removes the row.
        /// </summary>
        private void BorrarArticulo()
        {
            claseTemporalv.Seleccionado = false;
            txtBuscar.Focus();

            bool i = _on;
            if (!i) { return; }

            i = ValidarBorrarArticulo();
            if (!i) { return; }

            int row = dgvArticulos.SelectedRows[0].Index;
            int idarticulo = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcId"].Value);

            // Each helper returns a statement string that is appended as its own line, producing a
            // multi-line batch for one call.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ClassArt.ArticuloStatusStr(idarticulo, 0));
            sb.AppendLine(ClassArtTou.ArticuloStatusStr(idarticulo, 0));
            sb.AppendLine(ClassArtTall.UpdateTallasStatus(idarticulo, 0));
            sb.AppendLine(ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, idarticulo));

            // Procedure name is built from branch and terminal: branch 2 and terminal 5 give
            // "artsps2t5".
            string sp = "artsps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            i = ClassC.LlamarSp(sp, sb.ToString(), "nube");
            if (!i) { return; }

            // If the remote call or the Cardex entry fails, the method returns before any local
            // unmark, sync or grid change.
            i = IngresarCardex(idarticulo);
            if (!i) { return; }

            // The article's mark is cleared in storage so it cannot stay in the marked set after
            // deletion.
            ClassSucLoc.MarcarArticulo(idarticulo, ClassO.IdSucursal, 1, 0);
            ClassAv.SincronizarDB("importandonube", "ARTICULOS");
            ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "ARTICULOS", "ARTICULO BORRADO");
            dgvArticulos.Rows[row].Cells["dgvcSeleccionImg"].Value = _imgblanco;
            dgvArticulos.Rows[row].Cells["dgvcSeleccionInt"].Value = 0;

            // RowEnter is detached during removal so the row change caused by RemoveAt does not
            // run that handler, then reattached.
            dgvArticulos.RowEnter -= DgvArticulos_RowEnter;
            dgvArticulos.Rows.RemoveAt(row);
            dgvArticulos.RowEnter += DgvArticulos_RowEnter;
            MostrarMarcados();
        }

        /// <summary>
        /// Opens the price editor for the selected row and redraws only that row afterwards.
        /// </summary>
        private void ModificarPrecioRapido()
        {
            bool i = _on;
            if (!i) { return; }

            i = ValidarModificarPrecioRapido();
            if (!i) { return; }

            int row = dgvArticulos.SelectedRows[0].Index;
            int idarticulo = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcId"].Value);

            using (frmEditarArticulosPrecio f = new frmEditarArticulosPrecio())
            {
                f.IdArticulo = idarticulo;
                f.ShowDialog();
            }

            RefreshRenglon(idarticulo, row);
            CargarDetalle();
            CargarInfo();
            claseTemporalv.Seleccionado = false;
            txtBuscar.Focus();
        }

        /// <summary>
        /// Reloads one article and rewrites the formatted cells of grid row r from it.
        /// </summary>
        private void RefreshRenglon(int IdArticulo, int r)
        {
            string br = Environment.NewLine;

            // The shared ClassArtLoc field is replaced with this article, so code that reads it
            // afterwards sees this article.
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(IdArticulo, ClassO.IdSucursal, 1);

            string dc = ClassArtLoc.UmC;
            string dvu = ClassArtLoc.UmV;
            decimal dcosto = ClassArtLoc.CostoCompraMC;
            decimal dcostouni = ClassArtLoc.CostoUnidadMC;
            string m = ClassArtLoc.Moneda;
            // The catalog key is hidden when it equals "01010101"; brand id 1 also shows as blank.
            string c2 = ClassArtLoc.CatClaveProdServ == "01010101" ? string.Empty : ClassArtLoc.CatClaveProdServ;
            string ma = ClassArtLoc.IdMarca == 1 ? string.Empty : ClassArtLoc.Marca;

            string cont = " [" + ClassArtLoc.Contenido.ToString("0.###") + "]";
            string svcosto = dcosto.ToString("###,##0.######");
            string svcostouni = dcostouni.ToString("###,##0.######");

            // Cost shows two lines only when purchase cost and unit cost differ.
            string vs = dcosto != dcostouni ? svcosto + br + svcostouni : svcosto;
            // Different purchase and sale units show "purchase [content]" over the sale unit, e.g.
            // CAJA, 12 and PZA give "CAJA [12]" then "PZA"; content 1.5 shows as "1.5".
            string du = dc != dvu ? dc + cont + br + dvu : dc;
            // Packages reverse the order, placing the sale unit first.
            du = ClassArtLoc.Paquete ? dvu + br + dc + cont : du;
            string dm = ClassArtLoc.Margen.ToString("###,##0.######");

            // The second price column is filled only when it differs from the first price.
            string pm = ClassArtLoc.PrecioM1 != ClassArtLoc.PrecioMC ? ClassArtLoc.PrecioMC.ToString("###,##0.00") : string.Empty;

            // Later assignments win, so the icon priority is recipe combo, group combo, combo,
            // package, then blank.
            _img = ClassArtLoc.Paquete ? _imgpaquete : _imgblanco;
            _img = ClassArtLoc.Combo ? _imgcombo : _img;
            _img = ClassArtLoc.ComboGrupo ? _imgcombogrupo : _img;
            _img = ClassArtLoc.ComboReceta ? _imgcomboreceta : _img;

            dgvArticulos.Rows[r].Cells["dgvcPaquete"].Value = _img;
            dgvArticulos.Rows[r].Cells["dgvcExistenciaArt"].Value = string.Empty;

            dgvArticulos.Rows[r].Cells["dgvcCodigo"].Value = ClassArtLoc.Codigo;
            dgvArticulos.Rows[r].Cells["dgvcCodigoAlterno"].Value = ClassArtLoc.CodigoAlterno;
            dgvArticulos.Rows[r].Cells["dgvcNombre"].Value = ClassArtLoc.Nombre;
            dgvArticulos.Rows[r].Cells["dgvcClaveSat"].Value = c2;
            dgvArticulos.Rows[r].Cells["dgvcMarca"].Value = ma;
            dgvArticulos.Rows[r].Cells["dgvcUnidad"].Value = du;
            dgvArticulos.Rows[r].Cells["dgvcCosto"].Value = vs;
            dgvArticulos.Rows[r].Cells["dgvcMoneda"].Value = m;
            dgvArticulos.Rows[r].Cells["dgvcMargen"].Value = dm + "%";
            dgvArticulos.Rows[r].Cells["dgvcPreciom1"].Value = ClassArtLoc.PrecioM1.ToString("###,##0.00");
            dgvArticulos.Rows[r].Cells["dgvcPrecio"].Value = pm;

            dgvArticulos.Rows[r].Cells["dgvcCosto"].Style.ForeColor = SystemColors.ControlText;
            dgvArticulos.Rows[r].Cells["dgvcMoneda"].Style.ForeColor = SystemColors.ControlText;

            dgvArticulos.Rows[r].Cells["dgvcCosto"].Style.ForeColor = Color.Black;
            dgvArticulos.Rows[r].Cells["dgvcMoneda"].Style.ForeColor = Color.Black;

            dgvArticulos.Rows[r].Cells["dgvcMoneda"].Style.Font = new Font("Segoe UI", 12, FontStyle.Regular);
            // Articles priced in the currency of ClassM2Loc get green text and a bold currency
            // cell.
            if (ClassArtLoc.IdMoneda == ClassM2Loc.IdMoneda)
            {
                dgvArticulos.Rows[r].Cells["dgvcPrecio"].Style.ForeColor = Color.Green;
                dgvArticulos.Rows[r].Cells["dgvcCosto"].Style.ForeColor = Color.Green;
                dgvArticulos.Rows[r].Cells["dgvcMoneda"].Style.ForeColor = Color.Green;
                dgvArticulos.Rows[r].Cells["dgvcMoneda"].Style.Font = new Font("Segoe UI", 12, FontStyle.Bold);
            }

        }

        /// <summary>
        /// Lets the user pick a provider and reloads the grid with that provider's articles.
        /// </summary>
        private void FiltrarPorProveedor()
        {
            txtBuscar.Focus();
            ResetBusqueda();
            bool i = _on;
            if (!i) { return; }

            // Result flag and list are cleared before the dialog so only values set during this
            // dialog count.
            _Respuesta = false;
            _ListaProveedoresInt.Clear();
            using (frmProveedores f = new frmProveedores())
            {
                this.AddOwnedForm(f);
                f._Seleccionar = true;
                f._Ventana = "frmArticulos";
                f.ShowDialog();
                this.RemoveOwnedForm(f);
            }

            i = _Respuesta;
            if (!i) { return; }

            txtBuscar.Clear();

            // Only the first chosen provider is used, even if the dialog returned several.
            _idproveedor = _ListaProveedoresInt[0];
            _paginar = "proveedor";
            CargarArticulosDeProveedor(_idproveedor);
            CargarDetalle();
            CargarInfo();
        }

        /// <summary>
        /// Loads the provider's articles paged from page one; ids of 0 or below are ignored.
        /// </summary>
        private void CargarArticulosDeProveedor(int idproveedor)
        {
            bool i = idproveedor > 0;
            if (!i) { return; }

            this.Cursor = Cursors.WaitCursor;

            DataTable dt = ClassArtLoc.LeerArticulosDeProveedor(idproveedor, ClassO.IdSucursal, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
            i = ClassAb.DatatableWhithRows(dt);

            // With no rows, the grid, _dttemporal and page counters keep their previous values and
            // only the cursor is restored.
            if (!i)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            // The full unpaged result is kept for the all-pages mark actions.
            _dttemporal = dt;
            _paginatotales = dt.Rows.Count / _paginatamano;
            if ((dt.Rows.Count % _paginatamano) > 0) { _paginatotales++; }

            _paginaactual = 1;
            _limiteinicio = 0;
            txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";

            // Second query returns only the first page, starting at offset 0.
            dt = ClassArtLoc.LeerArticulosDeProveedor(idproveedor, ClassO.IdSucursal, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
            LlenarGrid(dt);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lets the user pick a brand and reloads the grid with its articles.
        /// </summary>
        private void FiltrarPorMarca()
        {
            ResetBusqueda();
            bool i = _on;
            if (!i) { return; }

            using (frmMarcas f = new frmMarcas())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }

            // Brand ids of 0 or below mean the dialog was closed without a choice.
            i = claseTemporalv.IdMarca > 0;
            if (!i) { return; }

            txtBuscar.Clear();
            _idmarca = claseTemporalv.IdMarca;
            _paginar = "marca";
            CargarArticulosDeMarca(_idmarca);
            CargarDetalle();
            CargarInfo();
            claseTemporalv.Seleccionado = false;
        }

        /// <summary>
        /// Loads the brand's articles with the current schedule, paged from page one.
        /// </summary>
        private void CargarArticulosDeMarca(int IdMarca)
        {
            bool i = IdMarca > 0;
            if (!i) { return; }

            this.Cursor = Cursors.WaitCursor;

            // Unlike the provider load, there is no empty check, so zero rows give 0 pages, a "1 |
            // 0 pag" caption and an empty _dttemporal.
            DataTable dt = ClassArtLoc.LeerArticulosDeMarca(IdMarca, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
            _dttemporal = dt;
            _paginatotales = dt.Rows.Count / _paginatamano;
            if ((dt.Rows.Count % _paginatamano) > 0) { _paginatotales++; }

            _paginaactual = 1;
            _limiteinicio = 0;

            txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";

            dt = ClassArtLoc.LeerArticulosDeMarca(IdMarca, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
            LlenarGrid(dt);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Filters the grid by first-level classification, with optional second level and position
        /// from the picker.
        /// </summary>
        private void FiltrarPorClasificacion()
        {
            bool i = _on;
            if (!i) { return; }

            i = ValidarClasificaciones();
            if (!i) { return; }

            ResetBusqueda();

            using (frmArticulosClasificacionesSeleccionar f = new frmArticulosClasificacionesSeleccionar())
            {
                f._MostrarCla1 = true;
                f.ShowDialog();
            }

            // Only a first-level id above 0 is required; the second level and position are passed
            // as the picker left them.
            i = claseTemporalv.IdCla1 > 0;
            if (!i) { return; }

            txtBuscar.Clear();
            _idcla1 = claseTemporalv.IdCla1;
            _idcla2 = claseTemporalv.IdCla2;
            _cla2posicion = claseTemporalv.ClaSeleccionado;
            _paginar = "clasificacion";

            CargarArticulosClasificacion(_idcla1, _idcla2, _cla2posicion);
            CargarDetalle();
            CargarInfo();
            claseTemporalv.Seleccionado = false;
            txtBuscar.Focus();
        }

        /// <summary>
        /// Loads articles matching the classification filters in the current currency, branch and
        /// schedule, paged from page one.
        /// </summary>
        private void CargarArticulosClasificacion(int IdFiltro1, int IdFiltro2, int Posicion)
        {
            bool i = IdFiltro1 > 0;
            if (!i) { return; }

            this.Cursor = Cursors.WaitCursor;

            // The unpaged result fixes _dttemporal and the page count; the same query with paging
            // then fills the grid.
            DataTable dt = ClassArtLoc.LeerArticulosFiltrados(IdFiltro1, IdFiltro2, Posicion, false, ClassM2Loc.IdMoneda, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
            _dttemporal = dt;
            _paginatotales = dt.Rows.Count / _paginatamano;
            if ((dt.Rows.Count % _paginatamano) > 0) { _paginatotales++; }

            _paginaactual = 1;
            _limiteinicio = 0;

            txtPaginacion.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString() + " pag";

            dt = ClassArtLoc.LeerArticulosFiltrados(IdFiltro1, IdFiltro2, Posicion, false, ClassM2Loc.IdMoneda, ClassO.IdSucursal, _idhorarioactual, ClassAmbArtLoc.OcultarPaquetes, true, _limiteinicio, _paginatamano);
            LlenarGrid(dt);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the label dialog for a marked article or, if none is marked, for the selected row.
        /// </summary>
        private void ImprimirEtiquetas()
        {
            txtBuscar.Focus();

            bool i = _on;
            if (!i) { return; }

            DataTable dt = ClassArtLoc.BuscarArticulosMarcados(ClassO.IdSucursal, 1, ClassAmbArtLoc.OcultarPaquetes, false, 0, 0);
            i = ClassAb.DatatableWhithRows(dt);

            if (i)
            {
                i = ValidarModificarArticuloBase();
                if (!i) { return; }

                // Only exactly one marked article opens the dialog and clears the marks; with
                // several marked, no dialog opens and the detail panels are just reloaded.
                switch (dt.Rows.Count)
                {
                    case 1:

                        int idarticulo = Convert.ToInt32(dt.Rows[0]["art_id"]);

                        using (frmArtEtiquetas f = new frmArtEtiquetas())
                        {
                            f._Ventana = this.Name;
                            f._IdArticulo = idarticulo;
                            f.ShowDialog();
                        }

                        ClassSucLoc.DesMarcarArticulos(ClassO.IdSucursal);
                        txtBuscar.Clear();

                        break;
                }

                CargarDetalle();
                CargarInfo();
            }
            else
            {
                // Row path requires the label validation to pass before the selected row is read.
                i = ValidarImprimirEtiquetas();
                if (!i) { return; }

                int row = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcId"].Value);

                using (frmArtEtiquetas f = new frmArtEtiquetas())
                {
                    f._Ventana = this.Name;
                    f._IdArticulo = idarticulo;
                    f.ShowDialog();
                }

                CargarDetalle();
                CargarInfo();
            }
        }

        /// <summary>
        /// Closes the form only when _on is set.
        /// </summary>
        private void CerrarW()
        {
            if (_on) { Close(); }
        }


    }
}
