/*
 * Provides a dialog for creating or editing a product lot: its folio, expiry and manufacturing
 * dates, initial and current stock, and a grid with the stock held in each warehouse. The caller
 * sets _Ventana and the id properties before showing it, and the Shown event loads data for one of
 * two modes. In "frmLotes" mode the lot catalog is written and in "frmComprasLotes" mode the lots
 * of a purchase detail row are written. Saving validates the inputs, joins the instruction strings
 * returned by the helper classes into one batch, and sends that batch through a single
 * ClassC.LlamarSp call. Editing a grid cell sums the grid into the current stock, and for a lot
 * with no _IdLote that value is also copied into the initial stock.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarLotes : Form
    {
        /// <summary>
        /// Helper used here for the expiry calculation, row-presence checks on tables, decimal
        /// parsing and formatting with three decimals.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region "variables"
            /// <summary>
            /// Taken from the environment in Inicializar, then replaced by the loaded lot's own
            /// branch and terminal in CargarLote when an existing lot is edited; these are the
            /// values written back on save.
            /// </summary>
            int _idsucursal;
            int _idterminal;
            /// <summary>
            /// Copied from the article loaded in CargarArticulo and zeroed by ResetArticulo; they
            /// are passed with every lot insert or update.
            /// </summary>
            int _idcla1;
            int _idcla2;

            /// <summary>
            /// A value greater than zero means an existing catalog lot: it selects the update
            /// branch in GuardarLote, loads the lot in CargarLote and stops
            /// EscribirExistenciaActual from overwriting the initial stock.
            /// </summary>
            public int _IdLote { get; set; }
            public int _IdArticulo { get; set; }
            /// <summary>
            /// Purchase detail row that the lot belongs to in purchase mode; together with _IdLote
            /// it also decides whether the title reads MODIFICAR or NUEVO.
            /// </summary>
            public int _IdTempDetCompra { get; set; }
            public string _Lote { get; set; }
            /// <summary>
            /// In purchase mode an empty value means a new lot, and GuardarLoteCompra then
            /// generates one; a non-empty value identifies the stored lot to reload and replace.
            /// The constructor starts it as empty so the Length checks work when the caller leaves
            /// it unset.
            /// </summary>
            public string _LoteIdv { get; set; }

            decimal _ExistenciaActual;

            /// <summary>
            /// Selects the mode. Any value other than the two handled ones makes loading and saving
            /// do nothing except refocus the folio box.
            /// </summary>
            public string _Ventana { get; set; }

            /// <summary>
            /// The validators reset this to false before asking the confirmation question, which
            /// receives this form, and then read it back as the answer.
            /// </summary>
            public bool _Respuesta { get; set; }

            System.Drawing.Image _imgcheck;

            claseMireDor ClassO;           // PROPIEDADES DEL AMBIENTE
            claseSucursalesJalmeniaLocal ClassSucOLoc;
            claseLotesa ClassLotes;
            claseAlmacenesa ClassAlma;
            claseArticulosa ClassArt;
            claseArticulosAtributos ClassArtAtr;
            clasePorPagarLocal ClassComLoc;
            claseAlmacenesaLocal ClassAlmLoc;
            claseArticulosaLocal ClassArtLoc;
            claseSucursalesaLocal ClassSucLoc;
            claseAlmacenesaLocal ClassAlmaLoc;
            claseConexion ClassC;
            claseAssortedv ClassAv;             // FUNCIONES RELACIONADAS A FORMAS Y GRID
        #endregion

        /// <summary>
        /// ClassO is not created here but in Inicializar, so the save paths, which read
        /// ClassO.IdSucursal and IdTerminal, depend on the form having been shown first.
        /// </summary>
        public frmEditarLotes()
        {
            InitializeComponent();
            _Lote = string.Empty;
            _LoteIdv = string.Empty;
            _imgcheck = Properties.Resources.check32;
            ClassSucOLoc = new claseSucursalesJalmeniaLocal();
            ClassLotes = new claseLotesa();
            ClassAlma = new claseAlmacenesa();
            ClassArt = new claseArticulosa();
            ClassArtAtr = new claseArticulosAtributos();
            ClassComLoc = new clasePorPagarLocal();
            ClassAlmLoc = new claseAlmacenesaLocal();
            ClassArtLoc = new claseArticulosaLocal();
            ClassSucLoc = new claseSucursalesaLocal();
            ClassAlmaLoc = new claseAlmacenesaLocal();
            ClassC = new claseConexion();
            ClassAv = new claseAssortedv();
        }

        #region "eventos"
        /// <summary>
        /// KeyPreview is enabled on the form, so these keys are seen whatever control has focus:
        /// PageDown saves, F1 picks an article and Escape closes without saving.
        /// </summary>
        private void frmEditarLotes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.PageDown:
                    GuardarLotes();
                    break;
                case Keys.F1:
                    SeleccionarArticulo();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Loading waits for Shown, so the caller can set the public properties after constructing
        /// the form and before showing it.
        /// </summary>
        private void frmEditarLotes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
       
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarLotes();
        }       

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulo();
        }

        /// <summary>
        /// Enter moves through the fields in this chain: folio, expiry, manufacturing, initial
        /// stock, current stock, then the search box.
        /// </summary>
        private void txtLote_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    dtpCaducidad.Focus();
                    break;
            }
        }

        private void dtpCaducidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    dtpFabricacion.Focus();
                    break;
            }
        }

        private void dtpFabricacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtExistenciaInicial.Focus();
                    break;
            }
        }

        private void txtExistenciaInicial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtExistenciaActual.Focus();
                    break;
            }
        }

        private void txtExistenciaActual_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtBuscar.Focus();
                    txtBuscar.SelectAll();
                    break;
            }
        }

        /// <summary>
        /// The box is read-only in the designer, so this fires only on assignments from code,
        /// namely loading and MostrarCantidadActual.
        /// </summary>
        private void txtExistenciaActual_TextChanged(object sender, EventArgs e)
        {
            EscribirExistenciaActual();
        }

        /// <summary>
        /// Enter looks the article up by code. Any letter A to Z, or a space, opens the article
        /// list with that character as its starting search text.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    BuscarCodigo();
                    break;
                case Keys.A:
                    BuscarArticulosManual("A");
                    break;
                case Keys.B:
                    BuscarArticulosManual("B");
                    break;
                case Keys.C:
                    BuscarArticulosManual("C");
                    break;
                case Keys.D:
                    BuscarArticulosManual("D");
                    break;
                case Keys.E:
                    BuscarArticulosManual("E");
                    break;
                case Keys.F:
                    BuscarArticulosManual("F");
                    break;
                case Keys.G:
                    BuscarArticulosManual("G");
                    break;
                case Keys.H:
                    BuscarArticulosManual("H");
                    break;
                case Keys.I:
                    BuscarArticulosManual("I");
                    break;
                case Keys.J:
                    BuscarArticulosManual("J");
                    break;
                case Keys.K:
                    BuscarArticulosManual("K");
                    break;
                case Keys.L:
                    BuscarArticulosManual("L");
                    break;
                case Keys.M:
                    BuscarArticulosManual("M");
                    break;
                case Keys.N:
                    BuscarArticulosManual("N");
                    break;
                case Keys.O:
                    BuscarArticulosManual("O");
                    break;
                case Keys.P:
                    BuscarArticulosManual("P");
                    break;
                case Keys.Q:
                    BuscarArticulosManual("Q");
                    break;
                case Keys.R:
                    BuscarArticulosManual("R");
                    break;
                case Keys.S:
                    BuscarArticulosManual("S");
                    break;
                case Keys.T:
                    BuscarArticulosManual("T");
                    break;
                case Keys.U:
                    BuscarArticulosManual("U");
                    break;
                case Keys.V:
                    BuscarArticulosManual("V");
                    break;
                case Keys.W:
                    BuscarArticulosManual("W");
                    break;
                case Keys.X:
                    BuscarArticulosManual("X");
                    break;
                case Keys.Y:
                    BuscarArticulosManual("Y");
                    break;
                case Keys.Z:
                    BuscarArticulosManual("Z");
                    break;
                case Keys.Space:
                    BuscarArticulosManual(" ");
                    break;
            }
        }

        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarCodigo();
        }
        #endregion

        //GRID ALMACENES
        private void dgvAlmacenes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The recalculation is skipped only when the edit ended while a mouse button was held
            // and focus had left the grid. The wait cursor covers the recalculation and is
            // restored afterwards.
            Cursor = Cursors.WaitCursor;
            if (ActiveControl == dgvAlmacenes || MouseButtons == MouseButtons.None)
            {
                // Only the stock column can trigger a recalculation, because the id and name
                // columns are read-only.
                string columna = dgvAlmacenes.Columns[e.ColumnIndex].Name;
                switch (columna)
                {
                    case "dgvcExistencia":
                        MostrarCantidadActual();
                        break;
                }
            }
            Cursor = Cursors.Default;
        }        

        /// <summary>
        /// Builds the environment object with the argument 1, rescopes ClassSucLoc to its branch
        /// and seeds branch and terminal before CargarLotes runs. This order matters because
        /// CargarLote may then replace those ids with the loaded lot's own.
        /// </summary>
        private void Inicializar()
        {            
            ClassO = new claseMireDor(1);
            ClassSucLoc = new claseSucursalesaLocal(ClassO.IdSucursal);            

            Text = _IdLote > 0 || _IdTempDetCompra > 0 ? "MODIFICAR LOTE" : "NUEVO LOTE";
            _idsucursal = ClassO.IdSucursal;
            _idterminal = ClassO.IdTerminal;
            CargarLotes();

            txtFolioLote.Focus();
            txtFolioLote.SelectionStart = txtFolioLote.Text.Length;
        }

        /// <summary>
        /// After either path focus returns to the folio box. This also happens after failed
        /// validation; when the save succeeds the form has already closed.
        /// </summary>
        private void GuardarLotes()
        {
            switch (_Ventana)
            {
                case "frmLotes":
                    GuardarLote();
                    break;
                case "frmComprasLotes":
                    GuardarLoteCompra();
                    break;
            }
            txtFolioLote.Focus();
            txtFolioLote.SelectionStart = txtFolioLote.Text.Length;
        }

        /// <summary>
        /// Builds one batch of instructions and sends it in a single call. On success it refreshes
        /// warehouse stock, synchronizes articles, shows an alert and closes. When the call does
        /// not succeed nothing further happens here and the form stays open.
        /// </summary>
        private void GuardarLote()
        {
            if (ValidarGuardarLote())
            {
                int idlote = 0;
                var loteF = txtFolioLote.Text.Trim();
                var fabricacionF = dtpFabricacion.Value;
                var caducidadF = dtpCaducidad.Value;
                var existenciainicial = Convert.ToDecimal(txtExistenciaInicial.Text);
                var existenciaactual = Convert.ToDecimal(txtExistenciaActual.Text);
                var existenciaactualF = existenciaactual.ToString();
                // The expiry date is turned into a value by ClassAb.LoteCaducado and stored with
                // the lot as it is.
                int proxlote = ClassAb.LoteCaducado(caducidadF);
                var eslote = 1;

                var idarticulostr = _IdArticulo.ToString();
                //modificando datos del lote modificado
                if (_IdLote > 0)
                {
                    var instlote = string.Empty;

                    // The edit path updates the lot, replaces its warehouse stock rows with the
                    // grid contents, resets attribute 4 of the article to "lotes" and marks the
                    // article through ProtegerArticulos, all in one batch.
                    var idloteactualizado = _IdLote.ToString();
                    bool desdecompra = false;
                    instlote += ClassLotes.UpdateLote(_IdLote, _idsucursal, _idterminal, _IdArticulo, _idcla1, _idcla2, loteF, fabricacionF, caducidadF, existenciainicial, existenciaactual, proxlote, desdecompra);

                    // Gives a comma list that starts with 0. For example, a grid with warehouses 3
                    // and 7 gives "0,3,7", and an empty grid still gives "0".
                    string listaalmacenes = ListaAlmacenes();

                    instlote += ClassAlma.DeleteAlmacenExistenciaLote(_IdLote, listaalmacenes);
                    instlote += GuardarLoteAlmacenes(idloteactualizado, _IdArticulo, _idsucursal);
                    
                    instlote += ClassArtAtr.DeleteAtributosArtStr(idarticulostr, 4);
                    instlote += ClassArtAtr.InsertAtributosStr(idarticulostr, 4, "lotes");                    
                    
                    //enviando a proteger los datos
                    instlote += ClassArt.ProtegerArticulos(_idsucursal, _idterminal, _IdArticulo);

                    // The procedure name joins branch and terminal; for example, branch 2 and
                    // terminal 5 give "splote2t5".
                    var namesp = "splote" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    if (ClassC.LlamarSp(namesp, instlote, "nube"))
                    {
                        GuardarExistencias(_IdArticulo);

                        ClassAv.SincronizarDB("importandonube", "ARTICULOS");

                        ClassAv.Alerta(TipoAlerta.Success, "LOTES", "LOTE MODIFICADOS");
                        Close();
                    }
                }
                //guardar lote en caso de no existir
                else
                {
                    // For a new lot, a stored lot with the same folio and expiry is looked up
                    // first. If one exists it is updated, and its warehouse rows are updated,
                    // rather than a second lot being inserted.
                    var inst = string.Empty;
                    var lote = string.Empty;
                    DataTable d = ClassLotes.LeerLote(loteF, caducidadF);
                    if (ClassAb.DatatableWhithRows(d))
                    {
                        // The found id is kept as text because the warehouse helpers take the lot
                        // id as a string.
                        lote = d.Rows[0]["alot_id"].ToString();
                        var xid = Convert.ToInt32(d.Rows[0]["alot_id"]);
                        var desdecomp = true;
                        inst += ClassLotes.UpdateLote(xid, _idsucursal, _idterminal, _IdArticulo, _idcla1, _idcla2, loteF, fabricacionF, caducidadF, existenciainicial, existenciaactual, proxlote, desdecomp);
                        inst += UpdateLoteAlmacenes(lote);
                    }
                    else
                    {
                        // Otherwise a variable named, for example, "@idlotes2t5" is declared as
                        // INT and filled by SiguienteId. That name, not a number, is passed to
                        // InsertLote and GuardarLoteAlmacenes, so the new id is resolved inside
                        // the same batch.
                        lote = "@idlotes" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        inst += ClassC.VariableDeclarar(lote, "INT");
                        inst += ClassLotes.SiguienteId(lote);
                        inst += ClassLotes.InsertLote(lote, _idsucursal, _idterminal, _IdArticulo, _idcla1, _idcla2, idlote, loteF, fabricacionF, caducidadF, existenciainicial, existenciaactual, proxlote, eslote);
                        inst += GuardarLoteAlmacenes(lote, _IdArticulo, _idsucursal);
                    }

                    inst += ClassArtAtr.DeleteAtributosArtStr(idarticulostr, 4);
                    inst += ClassArtAtr.InsertAtributosStr(idarticulostr, 4, "lotes");

                    //enviando a proteger los datos
                    inst += ClassArt.ProtegerArticulos(_idsucursal, _idterminal, _IdArticulo);

                    var namesp = "splote" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    if (ClassC.LlamarSp(namesp, inst, "nube"))
                    {
                        GuardarExistencias(_IdArticulo);

                        ClassAv.SincronizarDB("importandonube", "ARTICULOS");

                        ClassAv.Alerta(TipoAlerta.Success, "LOTES", "LOTE INGRESADOS");
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Appends one insert for every grid row, including rows whose stock is zero. idlote can be
        /// a literal id or the batch variable name, and cell values have already passed
        /// ValidarExistenciaActualGrid.
        /// </summary>
        private string GuardarLoteAlmacenes(string idlote, int idarticulo, int idsucursal)
        {
            string instalm = string.Empty;

            foreach (DataGridViewRow fila in dgvAlmacenes.Rows)
            {
                var idalmacen = Convert.ToInt32(fila.Cells["dgvcIdAlmacen"].Value);
                var existenciaalm = Convert.ToDecimal(fila.Cells["dgvcExistencia"].Value);
                instalm += ClassAlma.InsertAlmacenExistenciaLote(idlote, idarticulo, idalmacen, idsucursal, existenciaalm);
            }

            return instalm;
        }
        /// <summary>
        /// Same walk over the grid as GuardarLoteAlmacenes, but it updates each warehouse row of an
        /// existing lot instead of inserting one.
        /// </summary>
        private string UpdateLoteAlmacenes(string idlote)
        {
            string instalm = string.Empty;
            foreach (DataGridViewRow fila in dgvAlmacenes.Rows)
            {
                var idalmacen = Convert.ToInt32(fila.Cells["dgvcIdAlmacen"].Value);
                var existenciaalm = Convert.ToDecimal(fila.Cells["dgvcExistencia"].Value);
                instalm += ClassAlma.UpdateAlmacenExistenciaLote(idlote, idalmacen, existenciaalm);
            }

            return instalm;
        }

        /// <summary>
        /// Writes to the local purchase-detail lot tables, not to the lot catalog. An edit deletes
        /// the lot and its warehouse rows for this detail row and re-inserts them with the same
        /// _LoteIdv, so the lot keeps its identifier.
        /// </summary>
        private void GuardarLoteCompra()
        {
            if (ValidarGuardarLoteCompra())
            {
                var lote = txtFolioLote.Text.Trim();
                var fabricacion = dtpFabricacion.Value;
                var caducidad = dtpCaducidad.Value;
                var existenciainicial = Convert.ToDecimal(txtExistenciaInicial.Text);
                var existenciaactual = Convert.ToDecimal(txtExistenciaActual.Text);
                string sp = string.Empty;
                //modificando datos del lote modificado
                if (_LoteIdv.Length > 0)
                {
                    sp += ClassComLoc.DeleteDetCompraLote(_IdTempDetCompra, _LoteIdv);
                    sp += ClassComLoc.DeleteDetCompraLoteAlma(_IdTempDetCompra, _LoteIdv);
                    sp += ClassComLoc.InsertDetCompraLoteStr(_IdTempDetCompra, lote, _LoteIdv, fabricacion, caducidad, existenciainicial, existenciaactual);
                    sp += GuardarLoteCompraAlmacenes(_IdTempDetCompra, _IdArticulo, lote, _LoteIdv);
                }
                //guardar lote en caso de no existir
                else
                {
                    // A new purchase lot gets a 14-digit identifier made from the current date and
                    // time, down to the second.
                    var loteidv = DateTime.Now.ToString("yyyyMMddHHmmss");
                    sp += ClassComLoc.InsertDetCompraLoteStr(_IdTempDetCompra, lote, loteidv, fabricacion, caducidad, existenciainicial, existenciaactual);
                    sp += GuardarLoteCompraAlmacenes(_IdTempDetCompra, _IdArticulo, lote, loteidv);
                }

                // The batch is sent only when some text was built, and it goes to "speculum"
                // rather than "nube".
                if (sp.Trim().Length > 0)
                {
                    var namesp = "splote" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    if (ClassC.LlamarSp(namesp, sp, "speculum"))
                    {
                        // Success sets the owning form's _Respuesta so it can tell a lot was
                        // saved; a failed call shows a warning and leaves the dialog open.
                        frmComprasLotes f = Owner as frmComprasLotes;
                        f._Respuesta = true;

                        ClassAv.Alerta(TipoAlerta.Success, "LOTES", "LOTE MODIFICADO");
                        Close();
                    }
                    else
                    {
                        ClassAv.Alerta(TipoAlerta.Warning, "LOTES", "LOTE NO MODIFICADO");
                    }
                }
            }
        }

        /// <summary>
        /// Like GuardarLoteAlmacenes, but it also stores the warehouse name, the folio and the lot
        /// identifier with each row.
        /// </summary>
        private string GuardarLoteCompraAlmacenes(int idtempdetcompra, int idarticulo, string lote, string loteidv)
        {
            string instalm = string.Empty;

            foreach (DataGridViewRow fila in dgvAlmacenes.Rows)
            {
                var idalmacen = Convert.ToInt32(fila.Cells["dgvcIdAlmacen"].Value);
                var almacen = fila.Cells["dgvcAlmacen"].Value.ToString();
                var existenciaalm = Convert.ToDecimal(fila.Cells["dgvcExistencia"].Value);
                instalm += ClassComLoc.InsertDetCompraLoteAlmaStr(idtempdetcompra, idarticulo, idalmacen, almacen, lote, loteidv, existenciaalm);
            }

            return instalm;
        }

        /// <summary>
        /// Runs after a successful catalog save. It reads every lot-warehouse stock row of the
        /// article and issues one update per row with the price text "0.000", all in one call; when
        /// no rows exist nothing is sent.
        /// </summary>
        private void GuardarExistencias(int idarticulo)
        {
            DataTable d = ClassAlma.LeerAlmacenExistenciaLoteArt(idarticulo);
            if (ClassAb.DatatableWhithRows(d))
            {
                string updaalm = string.Empty;
                foreach (DataRow fila in d.Rows)
                {
                    var articulo = fila["ael_idarticulo"].ToString();
                    var idalmacen = Convert.ToInt32(fila["ael_idalmacen"]);
                    var existencia = fila["ael_existencia"].ToString();
                    var precio = "0.000";
                    updaalm += ClassAlma.UpdateExistenciaDesdeInventarioStr(articulo, idalmacen, existencia, precio);
                }

                var namesp = "splote" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                ClassC.LlamarSp(namesp, updaalm, "nube");
            }
        }

        /// <summary>
        /// Purchase mode hides the article button and the search controls, because the caller
        /// supplies _IdArticulo.
        /// </summary>
        private void CargarLotes()
        {
            switch (_Ventana)
            {
                case "frmLotes":
                    CargarLote();
                    CargarLoteAlmacenes();
                    break;
                case "frmComprasLotes":
                    panArticulos.Visible = false;
                    lblBuscar.Visible = false;
                    txtBuscar.Visible = false;
                    pbBuscar.Visible = false;
                    CargarLoteCompra();
                    CargarLoteCompraAlmacenes();
                    break;
            }

            txtFolioLote.Focus();
            txtFolioLote.SelectionStart = txtFolioLote.Text.Length;
        }

        /// <summary>
        /// The manufacturing picker starts at a fixed early default, and new lots keep it unless
        /// the user changes it.
        /// </summary>
        private void CargarLote()
        {
            dtpFabricacion.Value = new DateTime(1900, 1, 1, 0, 0, 0);
            if (_IdLote > 0)
            {
                // ClassLotes is replaced by the loaded lot, which supplies the article, branch,
                // terminal, folio, dates and quantities. The initial stock is assigned before the
                // current stock, and since _IdLote is positive here TextChanged does not copy one
                // over the other.
                ClassLotes = new claseLotesa(_IdLote);
                CargarArticulo(ClassLotes.IdArticulo);
                _idsucursal = ClassLotes.IdSucursal;
                _idterminal = ClassLotes.IdTerminal;
                _ExistenciaActual = ClassLotes.ExistenciaActual;
                var existenciainicial = ClassAb.DecimalToStr(ClassLotes.ExistenciaInicial, 3);
                var existenciaactual = ClassAb.DecimalToStr(ClassLotes.ExistenciaActual, 3);

                txtFolioLote.Text = ClassLotes.Folio;
                dtpFabricacion.Value = ClassLotes.Fabricacion;
                dtpCaducidad.Value = ClassLotes.Caducidad;
                txtExistenciaInicial.Text = existenciainicial;
                txtExistenciaActual.Text = existenciaactual;
            }
        }

        /// <summary>
        /// Every warehouse is first listed at zero. For an existing lot, stored quantities then
        /// overwrite the matching rows, the inner loop stopping at the first match. Stored rows for
        /// warehouses not in the list are ignored.
        /// </summary>
        private void CargarLoteAlmacenes()
        {
            dgvAlmacenes.Rows.Clear();
            CargarAlmacenes();
            if (_IdLote <= 0)
            {
                return;
            }

            //modificando datos del lote modificado            
            DataTable d = ClassAlma.LeerAlmacenExistenciaLote(_IdLote);
            if (!ClassAb.DatatableWhithRows(d))
            {
                return;
            }

            foreach (DataRow fila in d.Rows)
            {
                var idalmacen = Convert.ToInt32(fila["ael_idalmacen"]);
                decimal existencia = Convert.ToDecimal(fila["ael_existencia"]);
                string existenciastr = ClassAb.DecimalToStr(existencia, 3);
                foreach (DataGridViewRow fila2 in dgvAlmacenes.Rows)
                {
                    int xidalmacen = Convert.ToInt32(fila2.Cells["dgvcIdAlmacen"].Value);                    
                    if(idalmacen == xidalmacen)
                    {
                        fila2.Cells["dgvcExistencia"].Value = existenciastr;
                        break;
                    }
                }
            }
        }

        private void CargarLoteCompra()
        {
            CargarArticulo(_IdArticulo);
            dtpFabricacion.Value = new DateTime(1900, 1, 1, 0, 0, 0);
            // d stays a new table with no rows unless _LoteIdv is set, so a new purchase lot keeps
            // the default field values.
            DataTable d = new DataTable();
            if (_LoteIdv.Length > 0)
            {
                d = ClassComLoc.LeerDetCompraLote(_IdTempDetCompra, _Lote, _LoteIdv);
            }
            if (ClassAb.DatatableWhithRows(d))
            {
                DateTime fabricacion = Convert.ToDateTime(d.Rows[0]["cxpdl_fabricacion"]);
                DateTime caducidad = Convert.ToDateTime(d.Rows[0]["cxpdl_caducidad"]);
                decimal existenciainicial = Convert.ToDecimal(d.Rows[0]["cxpdl_existenciainicial"]);
                decimal existenciaactual = Convert.ToDecimal(d.Rows[0]["cxpdl_existenciaactual"]);
                var existenciainicialstr = ClassAb.DecimalToStr(existenciainicial, 3);
                var existenciaactualstr = ClassAb.DecimalToStr(existenciaactual, 3);

                txtFolioLote.Text = _Lote;
                dtpFabricacion.Value = fabricacion;
                dtpCaducidad.Value = caducidad;
                txtExistenciaInicial.Text = existenciainicialstr;
                // This assignment fires TextChanged, so when _IdLote is 0 the initial stock box
                // ends up showing this current value.
                txtExistenciaActual.Text = existenciaactualstr;
            }
        }

        /// <summary>
        /// For a new purchase lot the grid lists every warehouse at zero. For an existing one the
        /// rows come only from the stored purchase rows, with their stored names, and the grid
        /// stays empty if none are found.
        /// </summary>
        private void CargarLoteCompraAlmacenes()
        {
            dgvAlmacenes.Rows.Clear();
            //nuevo
            if (_LoteIdv.Length == 0)
            {
                CargarAlmacenes();
                return;
            }

            //modificando datos del lote modificado            
            DataTable d = ClassComLoc.LeerDetCompraAlma(_IdTempDetCompra, _Lote, _LoteIdv);
            if (!ClassAb.DatatableWhithRows(d))
            {
                return;
            }

            foreach (DataRow fila in d.Rows)
            {
                var idalmacen = Convert.ToInt32(fila["cxpda_idalmacen"]);
                var almacen = fila["cxpda_almacen"].ToString();
                decimal existencia = Convert.ToDecimal(fila["cxpda_existencia"]);
                string existenciastr = ClassAb.DecimalToStr(existencia, 3);

                dgvAlmacenes.Rows.Add(1);
                int addrow = dgvAlmacenes.RowCount - 1;
                dgvAlmacenes.Rows[addrow].Cells["dgvcExistencia"].Value = existenciastr;
                dgvAlmacenes.Rows[addrow].Cells["dgvcIdAlmacen"].Value = idalmacen;
                dgvAlmacenes.Rows[addrow].Cells["dgvcAlmacen"].Value = almacen;
            }
        }

        /// <summary>
        /// Appends one row per warehouse with stock 0; callers clear the grid first. Rows.Add(1)
        /// adds a single row, and its index is RowCount minus one.
        /// </summary>
        private void CargarAlmacenes()
        {
            DataTable d = ClassAlmLoc.ListaAlmacenes();
            if (!ClassAb.DatatableWhithRows(d))
            {
                return;
            }

            foreach (DataRow fila in d.Rows)
            {
                var id = Convert.ToInt32(fila["alm_id"]);
                var nombre = fila["alm_nombre"].ToString();

                dgvAlmacenes.Rows.Add(1);
                int addrow = dgvAlmacenes.RowCount - 1;
                dgvAlmacenes.Rows[addrow].Cells["dgvcExistencia"].Value = 0;
                dgvAlmacenes.Rows[addrow].Cells["dgvcIdAlmacen"].Value = id;
                dgvAlmacenes.Rows[addrow].Cells["dgvcAlmacen"].Value = nombre;

            }
        }

        /// <summary>
        /// The picker opens only while no article is set. Once an article is loaded, F1 only
        /// returns focus to the folio box.
        /// </summary>
        private void SeleccionarArticulo()
        {
            if (_IdArticulo == 0)
            {
                using (frmArticulos f = new frmArticulos())
                {
                    f._Seleccionar = true;
                    f._SeleccionarStr = "ENVIAR\u00A0A\u00A0LOTE";
                    f.ShowDialog();
                }

                if (claseTemporalv.Seleccionado)
                {
                    CargarArticulo(claseTemporalv.ListaIdsArticulos[0]);
                }
            }

            txtFolioLote.Focus();
            txtFolioLote.SelectionStart = txtFolioLote.Text.Length;
        }

        /// <summary>
        /// The article id is taken from the loaded object rather than from the argument. The search
        /// box is cleared and focused after the article is loaded.
        /// </summary>
        private void CargarArticulo(int idarticulo)
        {
            ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassSucLoc.IdSucursal, 1);
            _idcla1 = ClassArtLoc.IdCla1;
            _idcla2 = ClassArtLoc.IdCla2;
            _IdArticulo = ClassArtLoc.IdArticulo;
            lblArticulo.Text = ClassArtLoc.Nombre;
            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        /// <summary>
        /// Only lots without an _IdLote mirror the current stock into the initial one. For example,
        /// a grid that sums to 12.5 gives "12.500" in both boxes, while edited lots keep their
        /// stored initial stock.
        /// </summary>
        private void EscribirExistenciaActual()
        {
            if(_IdLote == 0)
            {
                txtExistenciaInicial.Text = txtExistenciaActual.Text;
            }
        }

        private void ResetArticulo()
        {
            _IdArticulo = 0;
            _idcla1 = 0;
            _idcla2 = 0;
            lblArticulo.Text = "ARTICULO";
        }

        /// <summary>
        /// Looks the article up by code using the text filtered by TextoPermitidoTxt. An empty
        /// search or an id of zero leaves the current article unchanged.
        /// </summary>
        private void BuscarCodigo()
        {
            int idarticulo = 0;
            var criterio = ClassAb.TextoPermitidoTxt(txtBuscar);
            if (criterio.Length > 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigos(criterio);
            }

            if (idarticulo > 0)
            {
                CargarArticulo(idarticulo);
            }
        }

        /// <summary>
        /// The current article and the shared id list are cleared before the list opens, so closing
        /// it without a choice leaves no article loaded, not an earlier one.
        /// </summary>
        private void BuscarArticulosManual(string texto)
        {
            ResetArticulo();
            claseTemporalv.ListaIdsArticulos.Clear();
            using (frmArticulos f = new frmArticulos())
            {
                f._Seleccionar = true;
                f._SeleccionarStr = "ENVIAR\u00A0A\u00A0LOTE";
                f._BuscarAutomatico = true;
                f._Texto = texto;
                f.ShowDialog();
            }

            if (claseTemporalv.ListaIdsArticulos.Count > 0)
            {
                CargarArticulo(claseTemporalv.ListaIdsArticulos[0]);
            }
        }

        private string ListaAlmacenes()
        {
            // Starting with "0" keeps the result a valid list even when the grid has no rows.
            string lista = "0";
            foreach (DataGridViewRow fila in dgvAlmacenes.Rows)
            {
                lista += "," + Convert.ToInt32(fila.Cells["dgvcIdAlmacen"].Value).ToString();
            }

            return lista;
        }

        private void MostrarCantidadActual()
        {
            decimal sumaactual = CantidadActualBase();
            txtExistenciaActual.Text = ClassAb.DecimalToStr(sumaactual, 3);
        }

        /// <summary>
        /// Adds the grid stock with negative cells counted as zero. For example, 5, -2 and 3.25
        /// give 8.25, which MostrarCantidadActual shows as "8.250".
        /// </summary>
        private decimal CantidadActualBase()
        {
            decimal sumaactual = 0;
            foreach (DataGridViewRow fila in dgvAlmacenes.Rows)
            {
                var existencia = ClassAb.Dec0(fila.Cells["dgvcExistencia"]);
                sumaactual += existencia > 0 ? existencia : 0;
            }

            return sumaactual;
        }

        private bool ValidarArticulo()
        {
            bool proceder = _IdArticulo > 0 ? true : false;
            if (!proceder)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "LOTES", "SELECCIONAR ARTICULO");
                txtBuscar.Focus();
                txtBuscar.SelectionStart = txtBuscar.Text.Length;
            }
            return proceder;
        }

        private bool ValidarLote()
        {
            // The folio must contain something other than spaces.
            bool proceder = txtFolioLote.Text.Trim().Length > 0 ? true : false;
            if (!proceder)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "LOTES", "INGRESAR LOTE");
                txtFolioLote.Focus();
                txtFolioLote.SelectionStart = txtFolioLote.Text.Length;
            }
            return proceder;
        }

        private bool ValidarExistenciaInicial()
        {
            bool proceder = false;
            // The initial stock, as read by Dec0, must be greater than zero.
            var sumaexistencia = ClassAb.Dec0(txtExistenciaInicial.Text.Trim());
            proceder = sumaexistencia > 0 ? true : false;
            if (!proceder)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "LOTES", "VALIDAR EXISTENCIA INICIAL");
                txtExistenciaInicial.Focus();
                txtExistenciaInicial.SelectionStart = txtExistenciaInicial.Text.Length;
            }
            return proceder;
        }

        private bool ValidarExistenciaActualGrid()
        {
            // Stops at the first cell that is not a valid decimal and names its warehouse in the
            // warning. With an empty grid proceder stays false, so validation fails with a blank
            // warehouse name.
            bool proceder = false;
            var almacenexistencia = string.Empty;
            foreach (DataGridViewRow fila in dgvAlmacenes.Rows)
            {
                almacenexistencia = fila.Cells["dgvcAlmacen"].Value.ToString();
                proceder = ClassAb.DecimalConvertible(fila.Cells["dgvcExistencia"]);
                if (!proceder)
                {                    
                    break;
                }
            }

            if (!proceder)
            {
                var txt = "ALMACEN: " + almacenexistencia + Environment.NewLine + "VALIDAR EXISTENCIA";
                ClassAv.Alerta(TipoAlerta.Warning, "LOTES", txt);
            }
            return proceder;
        }

        private bool ValidarGuardarLote()
        {
            // EndEdit commits a cell still being edited, and the total is recomputed before
            // checking, which for new lots also refreshes the initial stock. The checks stop at
            // the first failure, and the confirmation question comes last.
            dgvAlmacenes.EndEdit();
            MostrarCantidadActual();

            var respuesta = ValidarArticulo();
            if (respuesta)
            {
                respuesta = ValidarLote();
            }
            if (respuesta)
            {
                respuesta = ValidarExistenciaInicial();
            }
            if (respuesta)
            {
                respuesta = ValidarExistenciaActualGrid();
            }
            if (respuesta)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Question, "LOTES", "DESEA CONTINUAR ?", this);
                respuesta = _Respuesta;
            }

            return respuesta;
        }
        private bool ValidarGuardarLoteCompra()
        {
            // Same sequence as ValidarGuardarLote but without the article check, because the
            // purchase caller supplies the article.
            dgvAlmacenes.EndEdit();
            MostrarCantidadActual();

            var respuesta = ValidarLote();
            if (respuesta)
            {
                respuesta = ValidarExistenciaInicial();
            }
            if (respuesta)
            {
                respuesta = ValidarExistenciaActualGrid();
            }
            if (respuesta)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Question, "LOTES", "DESEA CONTINUAR ?", this);
                respuesta = _Respuesta;
            }

            return respuesta;
        }
    }
}
