#pragma warning disable CA1416    // Validar la compatibilidad de la plataforma
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
    public partial class frmPVRest1Comandero : Form {

        /// <summary>
        /// Order matters: validate, allocate account id and folios when the account is new, make
        /// sure a comanda folio exists, build the whole batch, then send it in one call. Each early
        /// return leaves the grid and temporary combos untouched, so the user can retry. On success
        /// it prints, clears the temporary combo detail and the grid, and closes the form.
        /// </summary>
        private void GuardarComanda()
        {
            // x is reused as the pass/fail gate after every step; k, l and m are handed to
            // InsertCuentaStr as 0, 0 and an empty string.
            var x = false;
            var k = 0;
            var l = 0;
            var m = string.Empty;
            // Fixed 1900-01-01 value passed to InsertCuentaStr right after the opening time taken
            // from _Apertura.Inicio.
            var fecha_cerrada = new DateTime(1900, 1, 1);
            // Constant creator label written into the new account row.
            var m_creador = "COMEDOR";
            var dt = new DataTable();

            var a = new StringBuilder();
            x = ValidarGuardar();
            if (x == false) { return; }
            // Captured before _idcuenta is overwritten below, so every failure path knows whether
            // this call created the id and must put it back to 0.
            var cuentanueva = _idcuenta == 0;

            if (_idcuenta == 0)
            {
                // Expects a two-row result: row 0 column 0 is the new account id, row 1 holds the
                // account folio in column 0 and the comanda folio in column 1. The row check below
                // guards the Rows[1] reads.
                dt = ClassRestC.LeerSiguienteIdyConsecutivosCuenta();
                x = ClassAb.DatatableWhithRowsEqual(dt, 2);
                if (x == false) { return; }

                _idcuenta = Convert.ToInt64(dt.Rows[0][0]); //idcuentaminimo
                _foliocuenta = Convert.ToInt32(dt.Rows[1][0]); //id
                _foliocomanda = Convert.ToInt32(dt.Rows[1][1]);
                // A non-positive account folio aborts and restores _idcuenta to 0, so the next
                // attempt again takes the new-account path instead of reusing an id that was never
                // saved.
                x = _foliocuenta > 0;
                if (x == false) { _idcuenta = 0; return; }

                // The folio update and the account insert only go into the batch; nothing reaches
                // the server until LlamarSp runs with the full text.
                a.Append(ClassRestC.UpdateCuentaFolio());
				// Totals are passed as strings from the *mm fields and the service settings from
				// _Apertura, so the account row is created with the totals on screen at save time.
				a.Append(ClassRestC.InsertCuentaStr(_idcuenta, _idsucursal, _idterminal, _foliocuenta, _Apertura.Inicio, fecha_cerrada, 
                    _Apertura.Personas, _Apertura.Referencia, m_creador, _Apertura.IdArea, _Apertura.IdMesa, _Apertura.IdCliente, _Apertura.IdMesero,
                    _subtotalmm.ToString(), _ivamm.ToString(), _impuestosmm.ToString(), _totalmm.ToString(), _grantotalmm.ToString(), _idmoneda,
                    _tipocambioventastr, k, _Apertura.SerPorcint, _servporcmm.ToString(), _Apertura.SerImpoint, _servimpomm.ToString(), 
                    _Apertura.SerIdFormaPago, l, m));
            }

            // A new account already received its comanda folio from the query above; an existing
            // account reaches this point with 0 and reads the next folio here.
            if (_foliocomanda == 0)
            {
                _foliocomanda = ClassRestC.LeerSiguienteComandaFolio();
                x = _foliocomanda > 0;
                // Failure resets the id only when this call created it; an existing account keeps
                // its id.
                if (x == false) { if (cuentanueva) { _idcuenta = 0; } return; }
            }

            //COMBOS
            DataTable dtDTC = ClassS.LeerCuentaDetalleComboTemp();
            // Comanda folio update, normal detail lines and combo lines are appended in that order
            // after any account statements, so the batch creates the account before inserting its
            // details.
            a.Append(ClassRestC.UpdateComandaFolioStr());
            a.Append(InsertDetalleCuenta(_idcuenta, _foliocomanda, _idsucursal, _idterminal));
            a.Append(InsertDetalleCuentaCombo(_idcuenta, _foliocomanda, _idsucursal, _idterminal, dtDTC));

            // The procedure name is built from the branch and terminal ids, e.g. branch 2 and
            // terminal 5 give "restcuentaps2t5".
            var sp = "restcuentaps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // One call sends the whole batch; if it returns false nothing after it runs, so the
            // order stays on screen.
            x = ClassC.LlamarSp(sp, a.ToString(), "server");
            if (x == false) { if (cuentanueva) { _idcuenta = 0; } return; }

            // Printing runs while the grid and temporary combos still hold the order; they are
            // cleared only after it.
            ImprimirComanda();
            ResetCombosTemp();
            dgvArticulos.Rows.Clear();
            this.Close();
        }

        //MENUS DE TRABAJO
        private void SetAlimentos()
        {
            // Each of the five group setters stores its group number (1 to 5) and reloads the menu
            // from its first level, which also resets the class ids chosen before.
            _grupo = 1;
            SetMenuDeTrabajoInicial();
            FocusCodigo();
        }

        private void SetPostres()
        {
            _grupo = 2;
            SetMenuDeTrabajoInicial();
            FocusCodigo();
        }

        private void SetBebidas()
        {
            _grupo = 3;
            SetMenuDeTrabajoInicial();
            FocusCodigo();
        }

        private void SetCafes()
        {
            _grupo = 4;
            SetMenuDeTrabajoInicial();
            FocusCodigo();
        }

        private void SetOtros()
        {
            _grupo = 5;
            SetMenuDeTrabajoInicial();
            FocusCodigo();
        }

        /// <summary>
        /// The checkmark image and _favoritos are toggled together, with a null image meaning off.
        /// Only an article-level menu is reloaded right away.
        /// </summary>
        private void SetFavoritos()
        {
            pbFavoritos.Image = (pbFavoritos.Image == null) ? _imgcheck : null;
            _favoritos = !_favoritos;
            SetMenuDeTrabajoInicialFav();
            FocusCodigo();
        }

        /// <summary>
        /// Turns favorites off without reloading the menu, so the caller must refresh the list if
        /// it depends on the flag.
        /// </summary>
        private void FavoritosOff()
        {
            pbFavoritos.Image = null;
            _favoritos = false;
        }

        /// <summary>
        /// Clears and focuses the code box; most navigation actions end here so the next typed or
        /// scanned code goes into an empty box.
        /// </summary>
        private void FocusCodigo()
        {
            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Controls are copied to a list first because they are disposed one by one after the panel
        /// is emptied, and disposing while enumerating flowV.Controls would change the collection.
        /// Controls.Clear only detaches them, so disposal is explicit here.
        /// </summary>
        private void LimpiarFlowV()
        {
            var controles = new List<Control>();
            foreach (Control c in flowV.Controls)
            {
                controles.Add(c);
            }
            flowV.Controls.Clear();
            foreach (var c in controles)
            {
                // Only buttons get their own Font in MostrarCla/MostrarArt; a panel's Font comes
                // from its parent, so disposing it would dispose flowV's font.
                var fuente = (c is Button) ? c.Font : null;
                // Background images are decoded per panel from database bytes, so each one is
                // owned by its control and is disposed with it.
                var imagen = c.BackgroundImage;
                c.Dispose();
                fuente?.Dispose();
                imagen?.Dispose();
            }
        }

        /// <summary>
        /// Empties the temporary combo detail store once the order has been saved.
        /// </summary>
        private void ResetCombosTemp()
        {
            ClassS.DeleteCuentaDetalleTemp();
        }

        //PREVIEWS
        private void PreviewInicialCla1(int grupo)
        {
            // Every preview stores its table in _dtv, which BuscarPaginacion later reuses to
            // render other pages without querying again.
            _dtv = ClassC1Loc.LeerCla1Rest(grupo);
            PreviewBase("clav");
        }

        private void PreviewInicialCla2(int grupo)
        {
            _dtv = ClassC2Loc.LeerCla2Rest(grupo);
            PreviewBase("clav");
        }

        /// <summary>
        /// Second-level classes filtered by the first-level class the user picked.
        /// </summary>
        private void PreviewCla2(int idcla1)
        {
            _dtv = ClassC2Loc.LeerCla2DeCla1Touch(idcla1);
            PreviewBase("clav");
        }

        /// <summary>
        /// Renders rows from inicio up to inicio + _paginatamano - 1. On a short last page, Rows[i]
        /// throws past the end and the catch breaks the loop. Example: 23 rows, page size 10, page
        /// 3 starts at 20, renders 20 to 22 and stops at 23. A row with bad data also stops the
        /// rest of the page.
        /// </summary>
        private void MostrarCla(DataTable dtv, int inicio)
        {
            // Wait cursor for the rebuild; it is restored after the loop.
            Cursor = Cursors.WaitCursor;
            LimpiarFlowV();

            var limitefinal = inicio + _paginatamano;
            for (int i = inicio; i < limitefinal; i++)
            {
                try
                {
                    var id = Convert.ToInt32(dtv.Rows[i]["fil_id"]);
                    var nombre = dtv.Rows[i]["fil_nombrecorto"].ToString();

                    var color_a = Convert.ToInt32(dtv.Rows[i]["fil_a"]);
                    var color_r = Convert.ToInt32(dtv.Rows[i]["fil_r"]);
                    var color_g = Convert.ToInt32(dtv.Rows[i]["fil_g"]);
                    var color_b = Convert.ToInt32(dtv.Rows[i]["fil_b"]);

                    var es_bold = Convert.ToBoolean(dtv.Rows[i]["fil_bold"]);
                    var es_white = Convert.ToBoolean(dtv.Rows[i]["fil_white"]);

                    var ver_nombre = Convert.ToBoolean(dtv.Rows[i]["fil_vernombre"]);
                    var img_stretch = Convert.ToBoolean(dtv.Rows[i]["fil_imagenstretch"]);

                    // fil_vernombre chooses between a coloured text button and an image-only
                    // panel.
                    if (ver_nombre)
                    {
                        var btn = new Button();
                        btn.Size = new Size(_btnbase, _btnaltura);
                        // The row id is carried in the control Name only (e.g. "btnV42"); no Tag
                        // is set.
                        btn.Name = "btnV" + id.ToString();
                        btn.Text = nombre;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        // Color.FromArgb throws for any component outside 0 to 255, which lands in
                        // the catch and ends the page at that row.
                        btn.BackColor = Color.FromArgb(color_a, color_r, color_g, color_b);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                        btn.Cursor = Cursors.Hand;

                        if (es_white)
                        {
                            btn.ForeColor = Color.White;
                        }
                        if (es_bold)
                        {
                            // A bold row replaces the regular font assigned above with a new bold
                            // Font.
                            btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold);
                        }

                        btn.Click += btnV_Click;
                        flowV.Controls.Add(btn);
                    }
                    else
                    {
                        // Image bytes are read from the row and decoded; the panel always
                        // stretches the image over the button-sized area.
                        var img_byte = ClassAb.ColumnToByteArray(dtv.Rows[i], "fil_imagen");
                        var imagen = ClassAb.ByteArrayToImage(img_byte);

                        var pb = new Panel();
                        pb.Size = new Size(_btnbase, _btnaltura);
                        pb.Name = "panV" + id.ToString();
                        pb.Cursor = Cursors.Hand;
                        pb.BackgroundImage = imagen;
                        pb.BackgroundImageLayout = ImageLayout.Stretch;

                        pb.Click += panV_Click;
                        flowV.Controls.Add(pb);
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Used when the menu starts at article level: the group's second-level classes are fetched
        /// first, and articles are read for that set with the favorites filter applied.
        /// </summary>
        private void PreviewInicialArt(int grupo)
        {
            var grupoenviado = ClassC2Loc.LeerCla2RestList(grupo);
            _dtv = ClassArtTouLoc.LeerArtTouchRegistradoraComandero(grupoenviado, false, 0, 0, _favoritos);
            PreviewBase("artv");
        }

        /// <summary>
        /// Articles of one second-level class, honouring the favorites toggle.
        /// </summary>
        private void PreviewArt(int idcla2)
        {
            _dtv = ClassArtTouLoc.LeerArticulosTouchCla2(idcla2, _favoritos);
            PreviewBase("artv");
        }

        /// <summary>
        /// Same paging and end-of-data rules as MostrarCla, reading artt_ columns; controls use the
        /// same btnV/panV name prefixes and click handlers as the class buttons.
        /// </summary>
        private void MostrarArt(DataTable dtArticulos, int inicio)
        {
            Cursor = Cursors.WaitCursor;
            LimpiarFlowV();

            var limitefinal = inicio + _paginatamano;
            for (int i = inicio; i < limitefinal; i++)
            {
                try
                {
                    var id = Convert.ToInt32(dtArticulos.Rows[i]["artt_id"]);
                    var nombre = dtArticulos.Rows[i]["artt_nombrecorto"].ToString();

                    var color_a = Convert.ToInt32(dtArticulos.Rows[i]["artt_a"]);
                    var color_r = Convert.ToInt32(dtArticulos.Rows[i]["artt_r"]);
                    var color_g = Convert.ToInt32(dtArticulos.Rows[i]["artt_g"]);
                    var color_b = Convert.ToInt32(dtArticulos.Rows[i]["artt_b"]);

                    var es_bold = Convert.ToBoolean(dtArticulos.Rows[i]["artt_bold"]);
                    var es_white = Convert.ToBoolean(dtArticulos.Rows[i]["artt_white"]);

                    var ver_nombre = Convert.ToBoolean(dtArticulos.Rows[i]["artt_vernombre"]);
                    var img_stretch = Convert.ToBoolean(dtArticulos.Rows[i]["artt_imagenstretch"]);

                    if (ver_nombre)
                    {
                        var btn = new Button();
                        btn.Size = new Size(_btnbase, _btnaltura);
                        btn.Name = "btnV" + id.ToString();
                        btn.Text = nombre;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        btn.BackColor = Color.FromArgb(color_a, color_r, color_g, color_b);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                        btn.Cursor = Cursors.Hand;

                        if (es_white)
                        {
                            btn.ForeColor = Color.White;
                        }
                        if (es_bold)
                        {
                            btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold);
                        }

                        btn.Click += btnV_Click;
                        flowV.Controls.Add(btn);
                    }
                    else
                    {
                        var img_byte = ClassAb.ColumnToByteArray(dtArticulos.Rows[i], "artt_imagen");
                        var imagen = ClassAb.ByteArrayToImage(img_byte);

                        var pb = new Panel();
                        pb.Size = new Size(_btnbase, _btnaltura);
                        pb.Name = "panV" + id.ToString();
                        pb.Cursor = Cursors.Hand;
                        pb.BackgroundImage = imagen;
                        pb.BackgroundImageLayout = ImageLayout.Stretch;

                        pb.Click += panV_Click;
                        flowV.Controls.Add(pb);
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Resets the panel, computes the page size from flowV's size, works out the page count and
        /// renders page 1. flowV must fit at least one button per row and column so that
        /// _paginatamano is nonzero for the divisions below.
        /// </summary>
        private void PreviewBase(string mostrar)
        {
            LimpiarFlowV();

            switch (mostrar)
            {
                case "clav":
                    // Class lists always start from panSp's height; article lists only while
                    // _modificarheight is still true.
                    flowV.Height = panSp.Height;
                    break;

                case "artv":
                    if (_modificarheight)
                    {
                        flowV.Height = panSp.Height;
                    }
                    break;
            }

            // An empty or missing table returns after clearing the panel, leaving the page label
            // and counters from the previous list.
            var validar1 = ClassAb.DatatableWhithRows(_dtv);
            if (validar1 == false) { return; }

            var rowCount = _dtv.Rows.Count;

            // Each cell takes the button size plus 6 px. Example with integer sizes: width 700 and
            // _btnbase 110 give 700 / 116 = 6 columns; height 500 and _btnaltura 80 give 500 / 86
            // = 5 rows, so a page holds 30.
            var combolumnas = Convert.ToInt32(flowV.Width / (_btnbase + 6));
            var comboprefilas = Convert.ToInt32(flowV.Height / (_btnaltura + 6));

            _paginatamano = combolumnas * comboprefilas;
            var extraer = (rowCount > _paginatamano);

            // When the rows do not fit on one page, flowV takes panCp's height and the row count
            // and page size are recomputed for that height.
            if (extraer)
            {
                flowV.Height = panCp.Height;
                comboprefilas = Convert.ToInt32(flowV.Height / (_btnaltura + 6));
                _paginatamano = combolumnas * comboprefilas;

                switch (mostrar)
                {
                    case "clav":
                        break;

                    case "artv":
                        // Once an article list has needed paging while _menui is "articulosv",
                        // _modificarheight is cleared, so later article lists keep the current
                        // height instead of going back to panSp's.
                        if (_menui == "articulosv")
                        {
                            _modificarheight = false;
                        }
                        break;
                }
            }

            // Ceiling division: 73 rows with a page of 30 give 2 full pages plus a remainder of
            // 13, so 3 pages.
            _paginatotales = rowCount / _paginatamano;
            if (rowCount % _paginatamano > 0)
            {
                _paginatotales++;
            }

            // Every newly loaded list starts on page 1 at row 0.
            _paginaactual = 1;
            _limiteinicio = 0;
            lblPaginas.Text = _paginaactual.ToString() + " | " + _paginatotales.ToString();

            switch (mostrar)
            {
                case "clav":
                    MostrarCla(_dtv, _limiteinicio);
                    break;

                case "artv":
                    MostrarArt(_dtv, _limiteinicio);
                    break;
            }
        }

        /// <summary>
        /// Moves one page and wraps at both ends, then re-renders from _dtv. Example: page size 30
        /// and 3 pages; "anterior" on page 1 jumps to page 3 starting at (3 - 1) * 30 = 60, and
        /// "siguiente" on page 3 returns to page 1 at row 0.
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
                        _limiteinicio = ((_paginatotales - 1) * _paginatamano);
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

            // The renderer is chosen from _menuv, so it must match the table currently in _dtv.
            switch (_menuv)
            {
                case "cla1v":
                case "cla2v":
                    MostrarCla(_dtv, _limiteinicio);
                    break;

                case "articulosv":
                    MostrarArt(_dtv, _limiteinicio);
                    break;
            }

            FocusCodigo();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears both class selections and starts at the first enabled level for the current
        /// group.
        /// </summary>
        private void SetMenuDeTrabajoInicial()
        {
            _idcla1 = 0;
            _idcla2 = 0;

            _menuv = SetMenuDeTrabajoBase();

            switch (_menuv)
            {
                case "cla1v":
                    PreviewInicialCla1(_grupo);
                    break;

                case "cla2v":
                    PreviewInicialCla2(_grupo);
                    break;

                case "articulosv":
                    PreviewInicialArt(_grupo);
                    break;
            }

            FocusCodigo();
        }

        /// <summary>
        /// Only an article-level menu is reloaded; at the class levels the new _favoritos value
        /// takes effect when articles are next loaded.
        /// </summary>
        private void SetMenuDeTrabajoInicialFav()
        {
            switch (_menuv)
            {
                case "cla1v":
                    break;

                case "cla2v":
                    break;

                case "articulosv":
                    PreviewInicialArt(_grupo);
                    break;
            }

            FocusCodigo();
        }

        /// <summary>
        /// MostrarCla1 takes precedence over MostrarCla2; with neither set the menu opens directly
        /// on articles.
        /// </summary>
        private string SetMenuDeTrabajoBase()
        {
            var s = "articulosv";
            if (ClassAmbVenLoc.MostrarCla1)
            {
                s = "cla1v";
            }
            else if (ClassAmbVenLoc.MostrarCla2)
            {
                s = "cla2v";
            }
            else
            {
                s = "articulosv";
            }

            return s;
        }

        /// <summary>
        /// Goes back one level. From cla2v it returns to cla1v only when that level is enabled; at
        /// cla1v nothing changes. From articles it returns to cla2v only when MostrarCla2 is set,
        /// listing the classes under the remembered _idcla1 when the first level is enabled, or the
        /// group's initial second-level list otherwise.
        /// </summary>
        private void SetMenuDeTrabajoAnterior()
        {
            switch (_menuv)
            {
                case "cla1v":
                    break;
                case "cla2v":
                    if (ClassAmbVenLoc.MostrarCla1)
                    {
                        _menuv = "cla1v";
                        PreviewInicialCla1(_grupo);
                    }
                    break;

                case "articulosv":
                    if (ClassAmbVenLoc.MostrarCla2)
                    {
                        _menuv = "cla2v";
                        if (ClassAmbVenLoc.MostrarCla1)
                        {
                            PreviewCla2(_idcla1);
                        }
                        else
                        {
                            PreviewInicialCla2(_grupo);
                        }
                    }
                    break;
            }

            FocusCodigo();
        }

        /// <summary>
        /// idv is the id of the clicked tile. A first-level pick always moves to the second level,
        /// and a second-level pick moves to its articles. At article level the click adds the
        /// article with quantity 1 instead of navigating.
        /// </summary>
        private void SetEvento(int idv)
        {
            switch (_menuv)
            {
                case "cla1v":
                    _idcla1 = idv;
                    _menuv = "cla2v";
                    PreviewCla2(_idcla1);
                    break;

                case "cla2v":
                    _idcla2 = idv;
                    _menuv = "articulosv";
                    PreviewArt(_idcla2);
                    break;

                case "articulosv":
                    IngresarDetalleNormal(idv, 1);
                    break;
            }
        }

        /// <summary>
        /// Moves the grid selection and wraps at both ends. Example with 5 rows: "anterior" from
        /// row 0 goes to row 4, and "siguiente" from row 4 goes to row 0. Without a selected cell
        /// only the code box is refocused.
        /// </summary>
        private void NavegarDetalle(string movimiento)
        {
            var x = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (x)
            {
                var reg = 0;
                switch (movimiento)
                {
                    case "inicio":
                        reg = 0;
                        break;

                    case "anterior":
                        var cant = dgvArticulos.SelectedCells[0].RowIndex;
                        if (cant == 0)
                        {
                            reg = dgvArticulos.RowCount - 1;
                        }
                        else
                        {
                            reg = cant - 1;
                        }
                        break;

                    case "siguiente":
                        var cant2 = dgvArticulos.SelectedCells[0].RowIndex;
                        var reg2 = dgvArticulos.RowCount - 1;
                        if (cant2 == reg2)
                        {
                            reg = 0;
                        }
                        else
                        {
                            reg = cant2 + 1;
                        }
                        break;

                    case "fin":
                        reg = dgvArticulos.RowCount - 1;
                        break;
                }
                SeleccionarRenglonGrid(reg);
            }
            FocusCodigo();
        }

        //VARIANTES
        private void SeleccionarVariantes()
        {
            var z = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            var rowindex = 0;
            var posicion = 0;
            var subposicion = 0;
            var idarticulo = 0;
            var idareaproduccion = 0;
            var persona = 0;
            var articulo = string.Empty;
            var enviarcombo = false;

            var promocionesactivas = ClassAmbVenLoc.ActivarPromociones;
            var concentrararticulos = ClassAmbVenLoc.ConcentrarArticulos;

            // The shared list is cleared before any dialog, so IngresarDetalleVariantes only adds
            // what this dialog selected.
            claseTemporalv.ListaRestVariantes.Clear();
            var dtVariantes = new DataTable();

            if (z)
            {
                if (promocionesactivas)
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON PROMOCIONES");
                    z = false;
                }
            }

            if (z)
            {
                if (concentrararticulos)
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON CONCENTRAR ARTICULOS");
                    z = false;
                }
            }

            if (z)
            {
                rowindex = dgvArticulos.SelectedCells[0].RowIndex;
                posicion = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcPosicion"].Value);
                subposicion = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcSubPosicion"].Value);
                idarticulo = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcIdArticulo"].Value);
                idareaproduccion = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcIdAreaProduccion"].Value);
                persona = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcPersona"].Value);
                articulo = dgvArticulos.Rows[rowindex].Cells["dgvcDescripcion"].Value.ToString();
                enviarcombo = Convert.ToBoolean(dgvArticulos.Rows[rowindex].Cells["dgvcCombo"].Value);

                // Rows with subposition 1 are the ones variants attach to; lines added under a
                // position get later subpositions and are rejected here.
                z = subposicion == 1;
            }

            if (z)
            {
                if (!enviarcombo)
                {
                    dtVariantes = ClassVarLoc.ListaVariantesTouch(idarticulo);
                    z = ClassAb.DatatableWhithRows(dtVariantes);
                    if (!z)
                    {
                        ClassAv.Alerta(TipoAlerta.Warning, "VARIANTES", "NO HAY VARIANTES");
                    }
                }
            }

            if (z)
            {
                if (enviarcombo)
                {
                    // The combo dialog receives a fresh temporary combo id plus the parent row's
                    // position and person; this branch adds no grid lines itself.
                    var idtemporalcombo = SiguienteIdTemporalCombo();
                    using (var frm = new frmPVRest1ComanderoCombo())
                    {
                        frm._Apertura = _Apertura;
                        frm._FolioComanda = _foliocomanda;
                        frm._IdArticuloPadre = idarticulo;
                        frm._Articulo = articulo;
                        frm._PosicionPadre = posicion;
                        frm._IdTemporalCombo = idtemporalcombo;
                        frm._PersonaDetalle = persona;
                        frm._TipoCambio = _tipocambioventa;
                        frm._ArtBase = _btnbase;
                        frm._ArtAltura = _btnaltura;
                        frm._ArtLetra = _btnletra;
                        frm._ActivarPromociones = promocionesactivas;
                        frm._ConcentrarArticulos = concentrararticulos;
                        frm.ShowDialog();
                    }
                }
                else
                {
                    using (var frm = new frmArticulosVariantesSeleccionar())
                    {
                        frm._IdSucursal = _idsucursal;
                        frm._IdArticuloMaster = idarticulo;
                        frm._ArticuloMaster = articulo;
                        frm._dtVariantes = dtVariantes;
                        frm._ArtBase = _btnbase;
                        frm._ArtAltura = _btnaltura;
                        frm._ArtLetra = _btnletra;
                        frm.ShowDialog();
                    }

                    // Runs after the picker closes; if nothing was chosen the list is empty and no
                    // lines are added.
                    IngresarDetalleVariantes(idarticulo, idareaproduccion, posicion);
                }
            }
            FocusCodigo();
        }

        /// <summary>
        /// Same gates and combo branch as SeleccionarVariantes, but no variant list is read
        /// beforehand: the con/sin picker gets only the article and loads its own choices.
        /// </summary>
        private void SeleccionarVariantesConSin()
        {
            var z = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            var rowindex = 0;
            var posicion = 0;
            var subposicion = 0;
            var idarticulo = 0;
            var idareaproduccion = 0;
            var persona = 0;
            var articulo = string.Empty;
            var enviarcombo = false;

            var promocionesactivas = ClassAmbVenLoc.ActivarPromociones;
            var concentrararticulos = ClassAmbVenLoc.ConcentrarArticulos;

            claseTemporalv.ListaRestVariantes.Clear();

            if (z)
            {
                if (promocionesactivas)
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON PROMOCIONES");
                    z = false;
                }
            }

            if (z)
            {
                if (concentrararticulos)
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON CONCENTRAR ARTICULOS");
                    z = false;
                }
            }

            if (z)
            {
                rowindex = dgvArticulos.SelectedCells[0].RowIndex;
                posicion = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcPosicion"].Value);
                subposicion = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcSubPosicion"].Value);
                idarticulo = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcIdArticulo"].Value);
                idareaproduccion = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcIdAreaProduccion"].Value);
                persona = Convert.ToInt32(dgvArticulos.Rows[rowindex].Cells["dgvcPersona"].Value);
                articulo = dgvArticulos.Rows[rowindex].Cells["dgvcDescripcion"].Value.ToString();
                enviarcombo = Convert.ToBoolean(dgvArticulos.Rows[rowindex].Cells["dgvcCombo"].Value);

                z = subposicion == 1;
            }

            if (z)
            {
                if (enviarcombo)
                {
                    var idtemporalcombo = SiguienteIdTemporalCombo();
                    using (var frm = new frmPVRest1ComanderoCombo())
                    {
                        frm._Apertura = _Apertura;
                        frm._FolioComanda = _foliocomanda;
                        frm._IdArticuloPadre = idarticulo;
                        frm._Articulo = articulo;
                        frm._PosicionPadre = posicion;
                        frm._IdTemporalCombo = idtemporalcombo;
                        frm._PersonaDetalle = persona;
                        frm._TipoCambio = _tipocambioventa;
                        frm._ArtBase = _btnbase;
                        frm._ArtAltura = _btnaltura;
                        frm._ArtLetra = _btnletra;
                        frm._ActivarPromociones = promocionesactivas;
                        frm._ConcentrarArticulos = concentrararticulos;
                        frm.ShowDialog();
                    }
                }
                else
                {
                    using (var frm = new frmArticulosVariantesConSinSeleccionar())
                    {
                        frm._IdSucursal = _idsucursal;
                        frm._IdArticuloMaster = idarticulo;
                        frm._ArticuloMaster = articulo;
                        frm._ArtBase = _btnbase;
                        frm._ArtAltura = _btnaltura;
                        frm._ArtLetra = _btnletra;
                        frm.ShowDialog();
                    }

                    IngresarDetalleVariantes(idarticulo, idareaproduccion, posicion);
                }
            }
            FocusCodigo();
        }

        /// <summary>
        /// Adds one line per chosen variant under the parent's position, then rebuilds the grid
        /// from _dtdettemp, selects the last row and recalculates totals. An empty list does
        /// nothing.
        /// </summary>
        private void IngresarDetalleVariantes(int idarticulo, int idareaproduccion, int posicion)
        {
            var cantidad = (claseTemporalv.ListaRestVariantes.Count > 0);
            if (cantidad)
            {
                foreach (claseRestVariantesDetalle item in claseTemporalv.ListaRestVariantes)
                {
                    //VARIABLES POR ARTICULO INDIVIDUAL
                    var subposicion = SiguienteSubPosicion(posicion);
                    // Each variant gets the next free subposition under the parent and its own
                    // temporary id, so several variants stack below the parent in order.
                    var idtemporal = SiguienteIdTemporal();

                    var sucursalstr = string.Empty;
                    // The person comes from the form's current _persona, not from the selected
                    // parent row.
                    var personaint = _persona;
                    var cantidadstr = item.Cantidad;
                    var descripcionstr = item.Descripcion;
                    // All price, tax and total fields are "0"; quantity, description, cost, margin
                    // and whether to charge come from the picked variant.
                    var impuesto1str = "0";
                    var impuesto2str = "0";
                    var cantidadsfstr = item.Cantidadsf;
                    var costostr = item.Costo;
                    var margenstr = item.Margen;
                    var pconimpstr = "0";
                    var prectipo1str = "0";
                    var prectipo2str = "0";
                    var prectipo3str = "0";
                    var prectipo4str = "0";
                    var prectipo5str = "0";
                    var prectipo6str = "0";
                    var prectipo7str = "0";
                    var prectipo8str = "0";
                    var prectipo9str = "0";
                    var prectipo10str = "0";
                    var subtotalstr = "0";
                    var totalstr = "0";
                    var unitarioreferenciastr = "0";
                    var ivastr = "0";
                    var ippstr = "0";
                    var impuestosstr = "0";
                    var cmandastr = "0";
                    var statusstr = "0";
                    var descprovstr = "0";
                    var precost = "0";
                    var imgarticulostr = "0";
                    var coref1str = "0";
                    var coref2str = "0";
                    var coref3str = "0";
                    var coref4str = "0";
                    var coref5str = "0";

                    var confolio = 1;
                    var idarticulostr = idarticulo;
                    var idvarianteint = item.IdVariante;
                    var idvarianteconsin = item.IdVarianteConSin;
                    var posicionint = posicion;
                    var subposint = subposicion;
                    var idtemporalint = idtemporal;
                    var idareaprodint = idareaproduccion;
                    var cobrarint = item.Cobrar;
                    var status_comanda = 1;
                    var padreint = 0;
                    var sesionint = 1;
                    // The Rows.Add below is positional: its 49 values must stay in _dtdettemp's
                    // column order, so adding or moving a column means editing this list too.
                    var pagado = 1;

                    //INSERTAR DETALLE
                    _dtdettemp.Rows.Add(sucursalstr, personaint, cantidadstr, descripcionstr, impuesto1str, impuesto2str, cantidadsfstr, costostr,
                        margenstr, pconimpstr, prectipo1str, prectipo2str, prectipo3str, prectipo4str, prectipo5str, prectipo6str, prectipo7str, prectipo8str,
                        prectipo9str, prectipo10str, subtotalstr, totalstr, unitarioreferenciastr, ivastr, ippstr, impuestosstr, cmandastr, statusstr, descprovstr,
                        precost, imgarticulostr, coref1str, coref2str, coref3str, coref4str, coref5str,
                        confolio, idarticulostr, idvarianteint, idvarianteconsin, posicionint, subposint, idtemporalint, idareaprodint, status_comanda, cobrarint, padreint, sesionint, pagado);
                }

                // The list is cleared so a later dialog does not add these variants again.
                claseTemporalv.ListaRestVariantes.Clear();
                // Only rows with a positive position are shown, sorted by position and then
                // subposition, which places each variant right under its parent.
                var dr = _dtdettemp.Select("cued_posicion > 0", "cued_posicion ASC, cued_subposicion ASC");
                DataRowsToGrid(dr);

                var reg = dgvArticulos.RowCount - 1;
                SeleccionarRenglonGrid(reg);

                CalcularTotales();
                GridResponsive();
            }
        }

        //BUSQUEDA MANUAL
        private void BuscarArticulosManual(string texto, bool validar)
        {
            // Cleared first so ids left from an earlier search are not added again.
            claseTemporalv.ListaIdsArticulos.Clear();
            var x = true;

            // With validar set, the search window opens only when AbrirVentanaEnPv allows it;
            // without it the window always opens. If it does not open, the list stays empty and
            // nothing is added.
            if (validar)
            {
                x = ClassAmbArtLoc.AbrirVentanaEnPv;
            }

            if (x)
            {
                using (var frm = new frmArticulos())
                {
                    AddOwnedForm(frm);
                    frm._Seleccionar = true;
                    // Non-breaking spaces keep the button caption from wrapping between words.
                    frm._SeleccionarStr = "ENVIAR\u00A0A\u00A0VENTA";
                    frm._BuscarAutomatico = true;
                    frm._Texto = texto;
                    frm.ShowDialog();
                    RemoveOwnedForm(frm);
                }
            }

            var z = claseTemporalv.ListaIdsArticulos.Count > 0;
            if (z)
            {
                ArticuloEncontrado(claseTemporalv.ListaIdsArticulos);
            }

            // The typed text is kept and the caret moved to its end, unlike FocusCodigo, which
            // clears the box.
            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
        }

        /// <summary>
        /// No ids adds nothing, and several ids add one unit of each with no weighing. A single id
        /// loads its attributes into ClassAtriLoc and, for an article marked "pesado" with a scale
        /// configured, tries to read a weight for the quantity.
        /// </summary>
        private void ArticuloEncontrado(List<int> ListaIdsArticulos)
        {
            switch (ListaIdsArticulos.Count)
            {
                case 0:
                    break;

                case 1:
                    ClassAtriLoc = new claseArticulosAtributosLocal(ListaIdsArticulos[0]);
                    var pesado = ClassAtriLoc.Atributos.Contains("pesado");
                    if (pesado)
                    {
                        var bascula = _idbascula > 0;
                        if (bascula)
                        {
                            decimal peso = 0;
                            try
                            {
                                _serialbascula.Open();
                                // Up to three attempts: send a weight request, wait 500 ms, read
                                // the reply into lblBascula, let the UI process events, then parse
                                // the label text. The first positive weight adds the line and
                                // leaves the loop.
                                for (int i = 0; i < 3; i++)
                                {
                                    LeerPesoBascula();
                                    Wait(500);
                                    // Mono's SerialPort raises no DataReceived: the reply is read once the wait is over.
                                    _Bascula_DataReceived(_serialbascula, null);
                                    Application.DoEvents();
                                    var pesostr = lblBascula.Text;
                                    pesostr = pesostr.Replace("Kg", string.Empty);
                                    pesostr = pesostr.Trim();

                                    // After removing "Kg", a reading is accepted only with exactly
                                    // three digits after the dot and at least five characters.
                                    // Example: "02.350" splits into "02" and "350", passes, and
                                    // adds 2.350. "2.35" fails the three-digit test, and text with
                                    // no dot makes dp[1] throw, leaving cd empty.
                                    var dp = pesostr.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                                    var cd = string.Empty;
                                    try
                                    {
                                        cd = dp[1].Trim();
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    if (cd.Length == 3 && pesostr.Length >= 5)
                                    {
                                        peso = 0;
                                        try
                                        {
                                            peso = Convert.ToDecimal(pesostr);
                                        }
                                        catch (Exception)
                                        {
                                        }

                                        if (peso > 0)
                                        {
                                            IngresarDetalleNormal(ListaIdsArticulos[0], peso);
                                            _serialbascula.Close();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        peso = 0;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                            // When no attempt produced a weight, or opening the port threw, the
                            // label is reset and the article is added with quantity 1.
                            if (peso == 0)
                            {
                                lblBascula.Text = "00.000 Kg";
                                IngresarDetalleNormal(ListaIdsArticulos[0], 1);
                            }

                            // The closing Close runs on every path of the weighing branch, and any
                            // exception it throws is ignored.
                            try
                            {
                                _serialbascula.Close();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // With no scale configured (_idbascula not above 0), a weighed article
                            // is added with quantity 1.
                            lblBascula.Text = "00.000 Kg";
                            IngresarDetalleNormal(ListaIdsArticulos[0], 1);
                        }
                    }
                    else
                    {
                        IngresarDetalleNormal(ListaIdsArticulos[0], 1);
                    }
                    break;

                default:
                    foreach (var item in ListaIdsArticulos)
                    {
                        IngresarDetalleNormal(item, 1);
                    }
                    break;
            }
        }
    }
}
#pragma warning restore CA1416    // Validar la compatibilidad de la plataforma
