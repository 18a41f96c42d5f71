/*
 * Builds the touch panels that show a combo's "select extras" and "remove ingredients" choices
 * inside two flow containers, flowA and flowB, and drives the sale's menu navigation and reset
 * steps. Extras and ingredients each keep their own paging fields (current page, total pages, page
 * size, start offset): the *FlowXBase methods size the page and set them, the paging handlers
 * advance them, and the *BasePag methods redraw from the stored offset. Every redraw first empties
 * its flow with LimpiarFlow, which detaches the old controls and disposes them later. SetEvento
 * moves the state in _menuv from classification level 1 to level 2 to articles, then to variants
 * when the chosen article has menus. ResetVentas, ResetPendiente and related methods return
 * totals, customer, seller, pending tickets and temporary tables to a new sale's starting state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouch : Form
    {
        //preview extras combo
        //18/SEP/2025
        private void NombreExtraA()
        {
            // Title label for the extras panel in flowA; its width is the flow width less 20, and
            // its Left/Right anchors let it stretch when flowA is resized.
            int wb = flowA.Width - 20;
            Label lblNombre = new Label();
            lblNombre.Size = new Size(wb, 30);
            lblNombre.Location = new Point(0, 0);
            lblNombre.Font = new Font("Segoe UI", 14, FontStyle.Bold);
            lblNombre.Text = "SELECCIONAR EXTRAS";
            lblNombre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblNombre.Cursor = Cursors.Hand;
            flowA.Controls.Add(lblNombre);
        }
        /// <summary>
        /// Same title as NombreExtraA, added to flowB instead.
        /// </summary>
        private void NombreExtraB()
        {
            int wb = flowB.Width - 20;
            Label lblNombre = new Label();
            lblNombre.Size = new Size(wb, 30);
            lblNombre.Location = new Point(0, 0);
            lblNombre.Font = new Font("Segoe UI", 14, FontStyle.Bold);
            lblNombre.Text = "SELECCIONAR EXTRAS";
            lblNombre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblNombre.Cursor = Cursors.Hand;
            flowB.Controls.Add(lblNombre);
        }
        /// <summary>
        /// Adds the "previous page" button for extras only when the list spans more than one page.
        /// Its caption shows current and total pages joined by non-breaking spaces, for example
        /// page 2 of 5 gives "2 | 5", so the caption cannot wrap apart under the arrow image.
        /// </summary>
        private void AnteriorExtraA(bool mostrarpaginas)
        {
            if (!mostrarpaginas) return;
            string txt = _paginaactuale.ToString() + "\u00A0|\u00A0" + _paginatotalese.ToString();
            Button btn = new Button();
            btn.Size = new Size(_btnbase, _btnaltura);
            btn.Name = "btnAnteriorExtra";
            btn.Text = txt;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgizquierda;   // Image to be displayed
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += new EventHandler(btnAnteriorExtra_Click);
            flowA.Controls.Add(btn);
        }
        /// <summary>
        /// flowB twin of AnteriorExtraA; it uses the same extras page counters and the same click
        /// handler, so both flows page one shared extras position.
        /// </summary>
        private void AnteriorExtraB(bool mostrarpaginas)
        {
            if (!mostrarpaginas) return;
            string txt = _paginaactuale.ToString() + "\u00A0|\u00A0" + _paginatotalese.ToString();
            Button btn = new Button();
            btn.Size = new Size(_btnbase, _btnaltura);
            btn.Name = "btnAnteriorExtra";
            btn.Text = txt;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgizquierda;   // Image to be displayed
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += new EventHandler(btnAnteriorExtra_Click);
            flowB.Controls.Add(btn);
        }
        /// <summary>
        /// Adds the "next page" button for extras in flowA, with the same page caption as the
        /// previous button; it is added after the items, so it lands at the end of the flow.
        /// </summary>
        private void SiguienteExtraA(bool mostrarpaginas)
        {
            if (!mostrarpaginas) return;
            string txt = _paginaactuale.ToString() + "\u00A0|\u00A0" + _paginatotalese.ToString();
            Button btn = new Button();
            btn.Size = new Size(_btnbase, _btnaltura);
            btn.Name = "btnSiguienteExtra";
            btn.Text = txt;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgderecha;   // Image to be displayed
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += new EventHandler(btnSiguienteExtra_Click);
            flowA.Controls.Add(btn);
        }
        /// <summary>
        /// flowB twin of SiguienteExtraA, sharing the extras page counters and click handler.
        /// </summary>
        private void SiguienteExtraB(bool mostrarpaginas)
        {
            if (!mostrarpaginas) return;
            string txt = _paginaactuale.ToString() + "\u00A0|\u00A0" + _paginatotalese.ToString();
            Button btn = new Button();
            btn.Size = new Size(_btnbase, _btnaltura);
            btn.Name = "btnSiguienteExtra";
            btn.Text = txt;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgderecha;   // Image to be displayed
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += new EventHandler(btnSiguienteExtra_Click);
            flowB.Controls.Add(btn);
        }
        /// <summary>
        /// Moves the extras page forward or back, wrapping at both ends, then redraws from the new
        /// start offset. Example with 10 items per page and 3 pages: "anterior" on page 1 jumps to
        /// page 3 with offset (3-1)*10 = 20, and "siguiente" on page 3 returns to page 1 with
        /// offset 0. Any other movimiento value leaves the counters unchanged but still redraws.
        /// </summary>
        private void BuscarPaginacionExtra(string movimiento)
        {
            // Focus goes back to the code box first, so the keyboard or scanner stays on product
            // entry after a touch on the panel.
            txtCodigo.Focus();
            this.Cursor = Cursors.WaitCursor;
            switch (movimiento)
            {
                case "anterior":
                    if (_paginaactuale > 1)
                    {
                        _paginaactuale--;
                        _limiteinicioe = _limiteinicioe - _paginatamanoe;
                    }
                    else
                    {
                        _paginaactuale = _paginatotalese;
                        _limiteinicioe = (_paginatotalese - 1) * _paginatamanoe;
                    }
                    break;
                case "siguiente":
                    if (_paginaactuale < _paginatotalese)
                    {
                        _paginaactuale++;
                        _limiteinicioe = _limiteinicioe + _paginatamanoe;
                    }
                    else
                    {
                        _paginaactuale = 1;
                        _limiteinicioe = 0;
                    }
                    break;
            }
            PreviewExtrasBasePag();
            this.Cursor = Cursors.Default;
        }
        //preview ingredientes combo
        //18/sep/2025
        private void PreviewIngredientes(int idarticulo)
        {
            // The recipe table is kept in _dtingredientes, so later page changes can redraw from
            // it without reading it again.
            _dtingredientes = ClassArtCombLoc.LeerComboRecetaArtsTouch(idarticulo);
            PreviewIngredientesBase();
        }
        /// <summary>
        /// Each flow is checked on its own, so ingredients can show in flowA, flowB, both, or
        /// neither, depending on the touch configuration.
        /// </summary>
        private void PreviewIngredientesBase()
        {
            if (ClassAmbVenLoc.TouchFlowA == "INGREDIENTES")
            {
                LimpiarFlow(flowA);
                PreviewIngredientesFlowABase();
            }
            if (ClassAmbVenLoc.TouchFlowB == "INGREDIENTES")
            {
                LimpiarFlow(flowB);
                PreviewIngredientesFlowBBase();
            }
        }
        /// <summary>
        /// Used for page changes: it does not recompute page size or totals and always passes true,
        /// so the paging buttons stay visible while moving between pages.
        /// </summary>
        private void PreviewIngredientesBasePag()
        {
            if (ClassAmbVenLoc.TouchFlowA == "INGREDIENTES")
            {
                LimpiarFlow(flowA);
                MostrarIngredientesFlowA(_dtingredientes, _limiteinicioi, true);
            }
            if (ClassAmbVenLoc.TouchFlowB == "INGREDIENTES")
            {
                LimpiarFlow(flowB);
                MostrarIngredientesFlowB(_dtingredientes, _limiteinicioi, true);
            }
        }
        /// <summary>
        /// Removes every child of a flow and disposes it afterwards. Children and their fonts are
        /// gathered before Clear, while each control is still parented; a control without its own
        /// font reports the container's font, and ReferenceEquals keeps that shared font out of the
        /// dispose list. Disposal is posted through BeginInvoke, so it runs after the current
        /// message finishes and a button whose click started this call is not disposed while its
        /// handler is still running.
        /// </summary>
        private void LimpiarFlow(Control flow)
        {
            List<Control> viejos = new List<Control>();
            List<Font> fuentes = new List<Font>();
            foreach (Control c in flow.Controls)
            {
                viejos.Add(c);
                if (!ReferenceEquals(c.Font, flow.Font)) fuentes.Add(c.Font);
            }
            flow.Controls.Clear();
            BeginInvoke(new MethodInvoker(() =>
            {
                foreach (Control c in viejos)
                {
                    // Only BackgroundImage is disposed. The item panels own the images built from
                    // their row bytes, while the paging buttons use the shared arrow images
                    // through Image, which must survive for the next redraw.
                    Image img = c.BackgroundImage;
                    c.Dispose();
                    if (img != null) img.Dispose();
                }
                foreach (Font f in fuentes) f.Dispose();
            }));
        }

        /// <summary>
        /// Sizes an ingredient page from how many tiles fit in flowA. Each tile takes its size plus
        /// 6 pixels, integer division counts whole tiles, and 2 slots are kept for the previous and
        /// next buttons. Example: width 500 with base 94 gives 5 columns, height 330 with height 74
        /// gives 4 rows, so 20 - 2 = 18 per page; 40 rows give 40/18 = 2 plus a remainder of 4, so
        /// 3 pages. Paging buttons appear only when the rows exceed one page.
        /// </summary>
        private void PreviewIngredientesFlowABase()
        {
            if (!ClassAb.DatatableWhithRows(_dtingredientes)) return;
            //automatic calculate of the capacity of btn numbers
            int wb = Convert.ToInt32(flowA.Width / (_btnbase + 6));
            int hb = Convert.ToInt32(flowA.Height / (_btnaltura + 6));
            _paginatamanoi = wb * hb - 2;
            int registros = _dtingredientes.Rows.Count;
            _paginatotalesi = registros / _paginatamanoi;
            if ((_dtingredientes.Rows.Count % _paginatamanoi) > 0) _paginatotalesi++;
            _paginaactuali = 1;
            _limiteinicioi = 0;
            bool mostrarpaginas = registros > _paginatamanoi;
            MostrarIngredientesFlowA(_dtingredientes, _limiteinicioi, mostrarpaginas);
        }
        /// <summary>
        /// Draws one page: the title, an optional previous button, up to one page of item tiles
        /// from row inicio onward, then an optional next button, with a wait cursor while it
        /// builds.
        /// </summary>
        private void MostrarIngredientesFlowA(DataTable dt, int inicio, bool mostrarpaginas)
        {
            this.Cursor = Cursors.WaitCursor;
            //titulo
            NombreIngredienteA();
            //anterior
            AnteriorIngredienteA(mostrarpaginas);
            //items
            int totreg = inicio + _paginatamanoi;
            // On a short last page, indexing past the final row throws and the catch ends the
            // loop, which is how the page stops. A row with a value that fails conversion ends the
            // page at that row in the same way.
            for (int i = inicio; i < totreg; i++)
            {
                //leer datos
                try
                {
                    int idr = Convert.ToInt32(dt.Rows[i]["art_id"]);
                    string nombre = dt.Rows[i]["artt_nombrecorto"].ToString();
                    int artta = Convert.ToInt32(dt.Rows[i]["artt_a"]);
                    int arttr = Convert.ToInt32(dt.Rows[i]["artt_r"]);
                    int arttg = Convert.ToInt32(dt.Rows[i]["artt_g"]);
                    int arttb = Convert.ToInt32(dt.Rows[i]["artt_b"]);
                    bool arttbold = Convert.ToBoolean(dt.Rows[i]["artt_bold"]);
                    bool arttwhite = Convert.ToBoolean(dt.Rows[i]["artt_white"]);
                    bool arttvernombre = Convert.ToBoolean(dt.Rows[i]["artt_vernombre"]);
                    bool arttimagenstretch = Convert.ToBoolean(dt.Rows[i]["artt_imagenstretch"]);
                    // A row flagged to show its name becomes a coloured text button; otherwise it
                    // becomes a clickable panel showing the row's stored image.
                    if (arttvernombre)
                    {
                        string texto = nombre;
                        Button btn = new Button();
                        btn.Size = new Size((int)_btnbase, (int)_btnaltura);
                        // The control name combines a prefix for the flow and the kind of tile
                        // ("btnA", "panA", "btnB", "panB") with the article id, so two tiles for
                        // the same article get distinct names across flows and kinds.
                        btn.Name = "btnA" + idr.ToString();
                        btn.Text = texto;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        // Color.FromArgb needs each of alpha, red, green and blue in 0 to 255; a
                        // value outside that range throws, and the catch below ends the page at
                        // this row.
                        btn.BackColor = System.Drawing.Color.FromArgb(artta, arttr, arttg, arttb);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                        btn.Cursor = Cursors.Hand;
                        if (arttwhite)
                        {
                            btn.ForeColor = System.Drawing.Color.White;
                        }
                        if (arttbold)
                        {
                            // Bold rows replace the regular font set above with a bold one of the
                            // same size.
                            btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold);
                        }
                        btn.Click += new EventHandler(btnA_Click);
                        flowA.Controls.Add(btn);
                    }
                    else
                    {
                        // The image is decoded from the row's artt_imagen bytes and becomes the
                        // panel's background, which LimpiarFlow disposes when the flow is next
                        // cleared.
                        byte[] imagencito = ClassAb.ColumnToByteArray(dt.Rows[i], "artt_imagen");
                        Image ims = ClassAb.ByteArrayToImage(imagencito);
                        Panel pb = new Panel();
                        pb.Size = new Size((int)_btnbase, (int)_btnaltura);
                        pb.Name = "panA" + idr.ToString();
                        pb.Cursor = Cursors.Hand;
                        pb.BackgroundImage = ims;
                        pb.BackgroundImageLayout = ImageLayout.Stretch;
                        pb.Click += new EventHandler(panA_Click);
                        flowA.Controls.Add(pb);
                    }
                }
                catch (Exception e)
                {
                    break;
                }
            }
            //siguiente
            SiguienteIngredienteA(mostrarpaginas);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// flowB version of the page sizing. Both flows write the same ingredient paging fields, so
        /// when both show ingredients the values computed here, which run after flowA's, are the
        /// ones later page changes use.
        /// </summary>
        private void PreviewIngredientesFlowBBase()
        {
            if (!ClassAb.DatatableWhithRows(_dtingredientes)) return;
            //automatic calculate of the capacity of btn numbers
            int wb = Convert.ToInt32(flowB.Width / (_btnbase + 6));
            int hb = Convert.ToInt32(flowB.Height / (_btnaltura + 6));
            _paginatamanoi = wb * hb - 2;
            int registros = _dtingredientes.Rows.Count;
            _paginatotalesi = registros / _paginatamanoi;
            if ((_dtingredientes.Rows.Count % _paginatamanoi) > 0) _paginatotalesi++;
            _paginaactuali = 1;
            _limiteinicioi = 0;
            bool mostrarpaginas = registros > _paginatamanoi;
            MostrarIngredientesFlowB(_dtingredientes, _limiteinicioi, mostrarpaginas);
        }
        /// <summary>
        /// flowB twin of MostrarIngredientesFlowA; it uses the "btnB"/"panB" name prefixes and the
        /// flowB click handlers, and its loop likewise ends at the first row that throws.
        /// </summary>
        private void MostrarIngredientesFlowB(DataTable dt, int inicio, bool mostrarpaginas)
        {
            this.Cursor = Cursors.WaitCursor;
            //titulo
            NombreIngredienteB();
            //anterior
            AnteriorIngredienteB(mostrarpaginas);
            //items
            int regmax = inicio + _paginatamanoi;
            for (int i = inicio; i < regmax; i++)
            {
                //leer datos
                try
                {
                    int idr = Convert.ToInt32(dt.Rows[i]["art_id"]);
                    string nombre = dt.Rows[i]["artt_nombrecorto"].ToString();
                    int artta = Convert.ToInt32(dt.Rows[i]["artt_a"]);
                    int arttr = Convert.ToInt32(dt.Rows[i]["artt_r"]);
                    int arttg = Convert.ToInt32(dt.Rows[i]["artt_g"]);
                    int arttb = Convert.ToInt32(dt.Rows[i]["artt_b"]);
                    bool arttbold = Convert.ToBoolean(dt.Rows[i]["artt_bold"]);
                    bool arttwhite = Convert.ToBoolean(dt.Rows[i]["artt_white"]);
                    bool arttvernombre = Convert.ToBoolean(dt.Rows[i]["artt_vernombre"]);
                    bool arttimagenstretch = Convert.ToBoolean(dt.Rows[i]["artt_imagenstretch"]);
                    if (arttvernombre)
                    {
                        string texto = nombre;
                        Button btn = new Button();
                        btn.Size = new Size((int)_btnbase, (int)_btnaltura);
                        btn.Name = "btnB" + idr.ToString();
                        btn.Text = texto;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        btn.BackColor = System.Drawing.Color.FromArgb(artta, arttr, arttg, arttb);
                        btn.TextAlign = ContentAlignment.MiddleCenter;
                        btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Regular);
                        btn.Cursor = Cursors.Hand;
                        if (arttwhite)
                        {
                            btn.ForeColor = System.Drawing.Color.White;
                        }
                        if (arttbold)
                        {
                            btn.Font = new Font("Segoe UI", _btnletra, FontStyle.Bold);
                        }
                        btn.Click += new EventHandler(btnB_Click);
                        flowB.Controls.Add(btn);
                    }
                    else
                    {
                        byte[] imagencito = ClassAb.ColumnToByteArray(dt.Rows[i], "artt_imagen");
                        Image ims = ClassAb.ByteArrayToImage(imagencito);
                        Panel pb = new Panel();
                        pb.Size = new Size((int)_btnbase, (int)_btnaltura);
                        pb.Name = "panB" + idr.ToString();
                        pb.Cursor = Cursors.Hand;
                        pb.BackgroundImage = ims;
                        pb.BackgroundImageLayout = ImageLayout.Stretch;
                        pb.Click += new EventHandler(panB_Click);
                        flowB.Controls.Add(pb);
                    }
                }
                catch (Exception e)
                {
                    break;
                }
            }
            //siguiente
            SiguienteIngredienteB(mostrarpaginas);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Title label for the ingredient panel in flowA, sized and anchored like the extras title.
        /// </summary>
        private void NombreIngredienteA()
        {
            int wb = flowA.Width - 20;
            Label lblNombre = new Label();
            lblNombre.Size = new Size(wb, 30);
            lblNombre.Location = new Point(0, 0);
            lblNombre.Font = new Font("Segoe UI", 14, FontStyle.Bold);
            lblNombre.Text = "QUITAR INGREDIENTES";
            lblNombre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblNombre.Cursor = Cursors.Hand;
            flowA.Controls.Add(lblNombre);
        }
        /// <summary>
        /// Same ingredient title, added to flowB.
        /// </summary>
        private void NombreIngredienteB()
        {
            int wb = flowB.Width - 20;
            Label lblNombre = new Label();
            lblNombre.Size = new Size(wb, 30);
            lblNombre.Location = new Point(0, 0);
            lblNombre.Font = new Font("Segoe UI", 14, FontStyle.Bold);
            lblNombre.Text = "QUITAR INGREDIENTES";
            lblNombre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblNombre.Cursor = Cursors.Hand;
            flowB.Controls.Add(lblNombre);
        }
        /// <summary>
        /// Previous-page button for ingredients in flowA; its caption comes from the ingredient
        /// counters (_paginaactuali, _paginatotalesi), not the extras ones.
        /// </summary>
        private void AnteriorIngredienteA(bool mostrarpaginas)
        {
            if (!mostrarpaginas) return;
            string txt = _paginaactuali.ToString() + "\u00A0|\u00A0" + _paginatotalesi.ToString();
            Button btn = new Button();
            btn.Size = new Size(_btnbase, _btnaltura);
            btn.Name = "btnAnteriorIngrediente";
            btn.Text = txt;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgizquierda;   // Image to be displayed
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += new EventHandler(btnAnteriorIngrediente_Click);
            flowA.Controls.Add(btn);
        }
        /// <summary>
        /// flowB twin of AnteriorIngredienteA, sharing the ingredient page counters and click
        /// handler.
        /// </summary>
        private void AnteriorIngredienteB(bool mostrarpaginas)
        {
            if (!mostrarpaginas) return;
            string txt = _paginaactuali.ToString() + "\u00A0|\u00A0" + _paginatotalesi.ToString();
            Button btn = new Button();
            btn.Size = new Size(_btnbase, _btnaltura);
            btn.Name = "btnAnteriorIngrediente";
            btn.Text = txt;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgizquierda;   // Image to be displayed
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += new EventHandler(btnAnteriorIngrediente_Click);
            flowB.Controls.Add(btn);
        }
        /// <summary>
        /// Next-page button for ingredients in flowA, added after the item tiles so it closes the
        /// page.
        /// </summary>
        private void SiguienteIngredienteA(bool mostrarpaginas)
        {
            if (!mostrarpaginas) return;
            string txt = _paginaactuali.ToString() + "\u00A0|\u00A0" + _paginatotalesi.ToString();
            Button btn = new Button();
            btn.Size = new Size(_btnbase, _btnaltura);
            btn.Name = "btnSiguienteIngrediente";
            btn.Text = txt;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgderecha;   // Image to be displayed
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += new EventHandler(btnSiguienteIngrediente_Click);
            flowA.Controls.Add(btn);
        }
        /// <summary>
        /// flowB twin of SiguienteIngredienteA.
        /// </summary>
        private void SiguienteIngredienteB(bool mostrarpaginas)
        {
            if (!mostrarpaginas) return;
            string txt = _paginaactuali.ToString() + "\u00A0|\u00A0" + _paginatotalesi.ToString();
            Button btn = new Button();
            btn.Size = new Size(_btnbase, _btnaltura);
            btn.Name = "btnSiguienteIngrediente";
            btn.Text = txt;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackColor = Color.White;
            btn.Image = _imgderecha;   // Image to be displayed
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.TextAlign = ContentAlignment.BottomCenter;
            btn.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            btn.Cursor = Cursors.Hand;
            btn.Click += new EventHandler(btnSiguienteIngrediente_Click);
            flowB.Controls.Add(btn);
        }
        /// <summary>
        /// Same wrap-around paging as BuscarPaginacionExtra, applied to the ingredient counters.
        /// Example with 18 per page and 3 pages: "siguiente" from page 2 gives page 3 with offset
        /// 36, and "siguiente" again wraps to page 1 with offset 0.
        /// </summary>
        private void BuscarPaginacionIngrediente(string movimiento)
        {
            txtCodigo.Focus();
            this.Cursor = Cursors.WaitCursor;
            switch (movimiento)
            {
                case "anterior":
                    if (_paginaactuali > 1)
                    {
                        _paginaactuali--;
                        _limiteinicioi = _limiteinicioi - _paginatamanoi;
                    }
                    else
                    {
                        _paginaactuali = _paginatotalesi;
                        _limiteinicioi = (_paginatotalesi - 1) * _paginatamanoi;
                    }
                    break;
                case "siguiente":
                    if (_paginaactuali < _paginatotalesi)
                    {
                        _paginaactuali++;
                        _limiteinicioi = _limiteinicioi + _paginatamanoi;
                    }
                    else
                    {
                        _paginaactuali = 1;
                        _limiteinicioi = 0;
                    }
                    break;
            }
            PreviewIngredientesBasePag();
            this.Cursor = Cursors.Default;
        }

        //mostrar eventos
        //25/jul/2025
        private void SetEvento(int idv)
        {
            // Handles a tile touch according to the current menu level: a level-1 classification
            // moves to level 2, a level-2 classification moves to articles, and an article is
            // either added to the sale at once or opens its variants. When _menuv holds any other
            // value, such as "variantesv", nothing in the switch runs.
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
                    _idarticulo = idv;
                    _dtmenus = ClassArtVm.LeerMenus(idv);
                    // Both flows are cleared before the ingredient and extras previews refill them
                    // for the chosen article.
                    LimpiarFlow(flowA);
                    LimpiarFlow(flowB);
                    // An article without menus is added, totalled and selected in the grid
                    // straight away. An article with menus is only entered, and the menu level
                    // becomes "variantesv" so its variants can be chosen first.
                    if (!ClassAb.DatatableWhithRows(_dtmenus))
                    {
                        IngresarArticulo(_idarticulo);
                        AgregarArticulo();
                        CalcularTotales();
                        SeleccionarRenglon();
                        PreviewIngredientes(_idarticulo);
                        PreviewExtras(_idarticulo);
                    }
                    else
                    {
                        _menuv = "variantesv";
                        _listamenus = GetListaMenus(_dtmenus);
                        IngresarArticulo(_idarticulo);
                        PreviewVariantes(_idarticulo);
                        PreviewIngredientes(_idarticulo);
                        PreviewExtras(_idarticulo);
                    }
                    break;
            }
            // The totals group is made visible after every touch, which hides any change display
            // left over from the previous sale.
            this.gbTotal.Visible = true;
        }
        private List<int> GetListaMenus(DataTable dt)
        {
            // Collects the avdm_id of each menu row in table order; duplicate ids are kept, and an
            // empty table gives an empty list.
            List<int> ids = new List<int>();
            foreach (DataRow row in dt.Rows)
            {
                int idm = Convert.ToInt32(row["avdm_id"]);
                ids.Add(idm);
            }
            return ids;
        }
        //resetear pedido
        //29/05/2025
        private void ResetVentas(bool resett)
        {
            // Ticket detail lines with a charge are deleted on every call; the rest of the reset
            // runs only when resett is true.
            ClassTicTempLoc.DeleteCTicketDetConCargo();
            if (!resett) return;
            gbTotal.Visible = true;
            // The second total label shows the symbol of whichever currency is not the sale
            // currency, so when the sale is in currency 1 it carries currency 2's symbol and
            // otherwise currency 1's.
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                lblTotalM1.Text = "0.00";
                lblTotalM2.Text = "0.00" + " " + ClassM2Loc.Simbolo;
            }
            else
            {
                lblTotalM1.Text = "0.00";
                lblTotalM2.Text = "0.00" + " " + ClassM1Loc.Simbolo;
            }
            CargarPublicoGeneral();
            ShowClientesBase();
            //selecciona nuevamente el vendedor, porque si habia un ticket pendiente puede cambiar
            CargarVendedor(ClassO.IdUsuario);
            claseTemporalv.ComentariosDeTicket = string.Empty;
            //enviar el ticket de control
            ActualizarCuentaTemporal();
            //eliminar el numero de recibo pendiente
            ResetPendiente();
            // The pending tickets are read and marked before the temporary tables are reset below.
            BorrarPendienteAll();
            //borrar tablas temporales
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            CargarDetalleFotoFamDep();
            CargarMonedas();
            CalcularTotales();
            SetComedor("paracomedor");
            FocusNumeroCodigo();
            // Both touch flows are emptied before the starting menu level is drawn again.
            LimpiarFlow(flowA);
            LimpiarFlow(flowB);
            SetMenuDeTrabajoInicial();
        }
        //mostrar cambio
        //29/05/2025
        private void MostrarCambio()
        {
            // Change is shown only for a charged sale with change above zero; otherwise the totals
            // group stays visible. The sale currency's change always goes in the first pair of
            // labels, so for a sale in currency 2 the first line shows CambioM2 and the second
            // CambioM1.
            if (claseTemporalv.VentaCobrada && claseTemporalv.CambioM1 > 0)
            {
                gbTotal.Visible = false;
                if (_idmonedaventa == ClassM1Loc.IdMoneda)
                {
                    lblCambioUno.Text = "CAMBIO " + ClassM1Loc.Descripcion;
                    lblCambioM1.Text = claseTemporalv.CambioM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                    lblCambioDos.Text = "CAMBIO " + ClassM2Loc.Descripcion;
                    lblCambioM2.Text = claseTemporalv.CambioM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                }
                else
                {
                    lblCambioUno.Text = "CAMBIO " + ClassM2Loc.Descripcion;
                    lblCambioM1.Text = claseTemporalv.CambioM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                    lblCambioDos.Text = "CAMBIO " + ClassM1Loc.Descripcion;
                    lblCambioM2.Text = claseTemporalv.CambioM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                }
            }
            else
            {
                gbTotal.Visible = true;
            }
        }
        //resetear vendedor
        //29/jul/2025
        private void ResetearVendedor()
        {
            // Makes the logged-in user the sale's seller again and stores that through
            // ClassS.UpdateVentaInfoExtraVendedor.
            _IdVendedor = ClassO.IdUsuario;
            _Vendedor = ClassO.Usuario;
            txtVendedor.Text = ClassO.Usuario;
            ClassS.UpdateVentaInfoExtraVendedor(1, _IdVendedor);
        }
        //resetear cotizacion
        //2/ago/2025
        private void ResetearCotizacion()
        {
            // The temporary data is cleared only when the sale was charged; in every case focus
            // returns to the code entry.
            if (claseTemporalv.VentaCobrada)
            {
                CasarMonedaPrincipal();
                //borrar tablas temporales
                ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
                //charges
                CargarPublicoGeneral();
                CargarVendedor(ClassO.IdUsuario);
                CargarDetalleFotoFamDep();
                CalcularTotales();
            } 
            FocusNumeroCodigo();
        }
        //resetear recibopendiente ticketpendiete
        //29/06/2025
        private void ResetPendiente()
        {
            // Returns the pending-ticket state to empty: both ids become 0, the origin date goes
            // back to 1 January 1900, and the button reads "PENDIENTES" again with its pending
            // image.
            _idpendiente = 0;
            _idpendienteterminal = 0;
            _pendientefechaorigo = new DateTime(1900, 1, 1);
            btnPendientes.Text = "PENDIENTES";
            pbPendientes.Image = _imgpendiente;
        }
        //resetear recibopendiente ticketpendiete
        //29/06/2025
        private void ResetPendienteGuardar()
        {
            // Switches the pending button to its save mode, changing only its caption and image;
            // the pending ids are left unchanged.
            btnPendientes.Text = "GUARDAR";
            pbPendientes.Image = _imgguardar;
        }
        //resetear ticketpendiete
        //29/05/2025
        public void BorrarPendienteAll()
        {
            // Clears the local pending ids, then marks each pending ticket as charged on the
            // server. Each ticket adds one line of text returned by
            // ClassTicLoc.UpdateTicketPendienteCobrado, and the whole text is sent in a single
            // ClassC.LlamarSp call whose name is built from branch and terminal ids; for example
            // branch 3 and terminal 7 give "resps3t7". With no pending tickets it returns before
            // any server call.
            _idpendiente = 0;
            _idpendienteterminal = 0;
            _pendientefechaorigo = new DateTime(1900, 1, 1);
            List<modRecibosPendientesSeleccionados> dt = ClassTicTempLoc.ListaTicketsPendientes();
            if (dt.Count <= 0) return;
            var cadena4 = new System.Text.StringBuilder();
            foreach (modRecibosPendientesSeleccionados row in dt)
            {
                cadena4.AppendLine(ClassTicLoc.UpdateTicketPendienteCobrado(row.IdRecibo, row.IdTerminal));
            }
            string nombresp = "resps" + _idsuco.ToString() + "t" + _idtero.ToString();
            ClassC.LlamarSp(nombresp, cadena4.ToString(), "server");
        }
        //actualizar la cuenta temporal de la impresora cocina/cominita
        //29/05/2025
        private void ActualizarCuentaTemporal()
        {
            // The temporary account is updated only when the configuration enables printing it.
            if (ClassAmbVenLoc.ImprimirCuentaTemporal)
            {
                ClassConsecLoc.UpdateCuentaTemporal();
            }
        }
        //detalle de frame y detalle visual
        //29/05/2025
        private void CargarDetalleFotoFamDep()
        {
        }
        //cargar el nombre de la sucursal
        //29/05/2025
        private void CargarNombreSucursal()
        {
            // Builds the window title from the program version, company name, branch name, table
            // number and letter, and the current user, joined by " | ".
            string version = "VERSATIL " + claseTemporalv.VersionVersatil + " | ";
            string local = ClassEmpreLoc._Nombre + " | " + ClassSucOLoc.Nombre + " | ";
            string mesa = ClassTLoc.Numero.ToString() + ClassTLoc.Letra + " | ";
            string mesero = ClassO.Usuario;
            this.Text = version + local + mesa + mesero;
        }
        //cargar el ambiente de trabajo de la venta
        //29/05/2025
        private void CargarAmbienteDeTrabajo()
        {
            // Applies the sale configuration to the form: the frame image shows only when _Ventana
            // contains "frmFrameRadix", customer fields become read-only where the configuration
            // disables them, and two grid columns are shown or hidden.
            pbFrame.Visible = _Ventana.Contains("frmFrameRadix");
            txtNumero.ReadOnly = !ClassAmbVenLoc.CteHabilNum;
            txtCliente.ReadOnly = !ClassAmbVenLoc.CteHabilNom;
            dgvcExistencia.Visible = ClassAmbVenLoc.MostrarExistencia;
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            //menú de trabajo
            SetMenuDeTrabajoInicial();
        }
        //menú de trabajo
        //18/06/2025
        private void SetMenuDeTrabajoInicial()
        {
            //first
            _idcla1 = 0;
            // Both classification ids are reset, then the first enabled level is chosen: level 1
            // if shown, else level 2, else articles.
            _idcla2 = 0;
            _menuv = "articulosv";
            if (ClassAmbVenLoc.MostrarCla1) _menuv = "cla1v";
            else if (ClassAmbVenLoc.MostrarCla2) _menuv = "cla2v";
            else _menuv = "articulosv";
            SetMenuDeTrabajoBaseInicial(_menuv);
        }
        //menú de trabajo
        //18/06/2025
        private void SetMenuDeTrabajoBaseInicial(string mv)
        {
            //first
            switch (mv)
            {
                // Draws the panel for the given level; any value other than the three listed draws
                // nothing.
                case "cla1v":
                    PreviewCla1();
                    break;
                case "cla2v":
                    PreviewCla2();
                    break;
                case "articulosv":
                    PreviewArt();
                    break;
            }
        }
    }
}
