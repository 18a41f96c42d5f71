/*
 * Shows issued CFDI payment receipts (complementos de pago) in a grid, filtered by sucursal,
 * terminal and status plus a date range, a month or a text search, with totals per currency and an
 * optional detail grid of the invoices each receipt paid. Actions on the selected row open, email,
 * cancel or annotate a receipt, fetch its cancellation acknowledgement, or return the paid
 * balances; PrepararCfdiInfo builds the local file paths and downloads missing files first. The
 * pbLocal, pbActivas, pbCanceladas and pbEnProceso picture boxes act as toggles, on while their
 * Image is not null. Inicializar runs on Shown and builds the status filter before the first
 * query. In selection mode the chosen ids are handed back through claseTemporalv.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
   public partial class frmCfdisFacturasPago : Form
   {
       /// <summary>
       /// Helper instance behind the grid and table row checks, file deletion, PDF opening,
       /// directory creation and the combo box wheel handler used across the form.
       /// </summary>
       claseAssortedBase ClassAb = new claseAssortedBase();
      /// <summary>
      /// The constructor only builds the designer controls; the session and the data are loaded
      /// later, from the Shown event, after Load has sized the form.
      /// </summary>
      public frmCfdisFacturasPago()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Ids of the receipt currently being acted on. LeerCfdiValores fills them from a grid row
      /// and LeerCfdiValoresTimbrado from the newest local record. ResetCfdiValores zeroes them at
      /// the start of every PrepararCfdiInfo call.
      /// </summary>
      private int _idlocal;
      private int _idsucursal;
      private int _idterminal;
      private int _idcliente;

      /// <summary>
      /// Local paths for the main PDF, the _80 and _58 PDF variants and the XML, each paired with
      /// the .7z archive path handed to ClassCp.Descargar7zCfdis. All of them sit under
      /// CarpetaLocal\PAGOS and share one base name built by LeerCfdiValores.
      /// </summary>
      private string _pdfruta;
      private string _pdf7z;
      private string _pdfruta80;
      private string _pdf7z80;
      private string _pdfruta58;
      private string _pdf7z58;
      private string _xmlruta;
      private string _xml7z;

      /// <summary>
      /// True while the detail grid is open. Only BtnDetalle_Click changes it, and CargarDetalle
      /// loads nothing while it is false.
      /// </summary>
      private bool _detalle;
      /// <summary>
      /// Status filter text passed to every LeerCFDIs call. It stays null until Inicializar calls
      /// StatusSeleccionados, which happens before the first CargarRango.
      /// </summary>
      private string _statuss;

      /// <summary>
      /// Record of the receipt being cancelled. ValidarCancelacion reads it and CancelarCFDI passes
      /// it to the cancel dialog right after a successful validation.
      /// </summary>
      private DataTable _dtCfdi;

      /// <summary>
      /// Set by the opener to turn the form into a picker: the selection panel is shown, and plain
      /// Enter in the search box returns ids instead of opening the PDF.
      /// </summary>
      public bool _Seleccionar { get; set; }
      /// <summary>
      /// Receives the answer of a confirmation dialog. Callers reset it to false, pass this form to
      /// ClassAv.Alerta, and read it once the call returns.
      /// </summary>
      public bool _Respuesta { get; set; }
      /// <summary>
      /// Working list built by SeleccionarCFDI. On success this same list object is assigned to
      /// claseTemporalv.ListaIdsFacturas, so both names refer to one list afterwards.
      /// </summary>
      private List<string> _ListaIdsFacturas;

      /// <summary>
      /// Icons for grid cells and picture boxes. The filter toggles compare their Image with null
      /// rather than with _ImgCheck, so any non-null image counts as on.
      /// </summary>
      private Image _ImgBlanco, _ImgCheck, _ImgArriba, _ImgAbajo, _ImgCancelada, _ImgProceso, _ImgFull, _ImgMedium, _ImgLow, _Img;

      // Clases
      private readonly claseVersatile ClassV = new claseVersatile();
      /// <summary>
      /// Data access used for non-local reads, such as searches, month queries, detail, abonos,
      /// single records, and the receipt and acknowledgement downloads.
      /// </summary>
      private readonly claseCfdiFacturapago ClassCp = new claseCfdiFacturapago();
      private readonly claseCfdiPacs ClassPacs = new claseCfdiPacs();
      private readonly claseCfdiFoliosPorSuc ClassFolSuc = new claseCfdiFoliosPorSuc();
      /// <summary>
      /// Session context. Inicializar replaces it with the instance built from argument 1, and it
      /// supplies CarpetaLocal, IdEmpresa, IdSucursal, IdTerminal, Permisos and
      /// BloquearSeleccionarTerminal.
      /// </summary>
      private claseMireDor ClassO = new claseMireDor();
      private readonly claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
      private readonly claseSucursalesTerminalesLocal ClassTermiLoc = new claseSucursalesTerminalesLocal();
      /// <summary>
      /// Local counterpart of ClassCp. It is used for range and detail reads while pbLocal is on,
      /// for the newest issued record, and for the abono update statements.
      /// </summary>
      private readonly claseCfdiFacturapagoLocal ClassCpLoc = new claseCfdiFacturapagoLocal();
      private readonly claseCfdiFacturaaLocal ClassFLoc = new claseCfdiFacturaaLocal();
      private readonly claseImprimirTickets ClassImpRec = new claseImprimirTickets();
      /// <summary>
      /// The two currencies whose Descripcion values split totals in LlenarGrids. CargarMonedas
      /// rebuilds both from their stored ids, so they are reassignable rather than readonly.
      /// </summary>
      private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
      private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
      /// <summary>
      /// Runs the stored procedure that applies the batched balance statements in
      /// RegresarSaldoFacturas.
      /// </summary>
      private readonly claseConexion ClassC = new claseConexion();
      private readonly claseAssortedv ClassAv = new claseAssortedv();
      private readonly ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();

      // Eventos Iniciales
      private void frmCfdisFacturasPago_Load(object sender, EventArgs e)
      {
         // The form is stretched past the working area by 10 px per side, pushing its borders off
         // screen.
         Location = new Point(-10, 0);
         // With a working area of 1920 by 1040, the form becomes 1940 by 1050 at x = -10. The
         // extra 20 px of width covers both sides, and the extra 10 px of height covers only the
         // bottom.
         Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
         Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
      }

      private void frmCfdisFacturasPago_KeyDown(object sender, KeyEventArgs e)
      {
         switch (e.KeyCode)
         {
            // Escape closes the form without touching claseTemporalv. A picker closed this way
            // therefore leaves Seleccionado as Inicializar reset it, which is false.
            case Keys.Escape: Close(); break;
         }
      }

      private void frmCfdisFacturasPago_Shown(object sender, EventArgs e)
      {
         // All filters, lists and the first query are set up here rather than in Load, which only
         // resizes the form.
         Inicializar();
      }






      // Eventos Menus
      private void btnSeleccionar_Click(object sender, EventArgs e)
      {
         SeleccionarCFDI();
      }

      private void btnNuevo_Click(object sender, EventArgs e)
      {
         NuevoCFDI();
      }

      private void btnEnviar_Click(object sender, EventArgs e)
      {
         EnviarCFDI();
      }

      private void btnExportar_Click(object sender, EventArgs e)
      {
         ExportarCFDI();
      }

      private void btnCancelar_Click(object sender, EventArgs e)
      {
         CancelarCFDI();
      }

      private void btnAcuse_Click(object sender, EventArgs e)
      {
         ObtenerAcuse();
      }

      private void btnComentarios_Click(object sender, EventArgs e)
      {
         ComentariosCFDI();
      }

      private void btnMarcar_Click(object sender, EventArgs e)
      {
         MarcarFactura();
      }

      private void btnTimbres_Click(object sender, EventArgs e)
      {
         ConsultarSaldoTimbres();
      }

      private void btnNube_Click(object sender, EventArgs e)
      {
         // Runs ClassAv.SincronizarDB with a fixed mode and caption. The grid is not reloaded
         // afterwards.
         ClassAv.SincronizarDB("importandonube", "SUBIR CFDIS");
      }

      private void btnRegresarSaldo_Click(object sender, EventArgs e)
      {
         RegresarSaldoFacturas();
      }

      private void btnSalir_Click(object sender, EventArgs e)
      {
         Close();
      }




      // Eventos Encabezado
      // Busqueda
      private void txtBuscar_TextChanged(object sender, EventArgs e)
      {
         // This check, and the matching ActiveControl checks in the other filter handlers, ignore
         // changes made from code. For example, Inicializar and CargarRango set these controls
         // without starting a search.
         if (ActiveControl == txtBuscar) { BuscarCfdis(); }
      }

      private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
      {
         switch (e.KeyCode)
         {
            case Keys.Enter:
               // Ctrl+Enter runs the full search. Plain Enter either picks the receipt, in
               // selection mode, or opens it.
               if (e.Control) { BuscarTodasLasCoincidencias(); }
               else if (_Seleccionar) { SeleccionarCFDI(); }
               else { ExportarCFDI(); }
               break;
            // Down moves into the results only when there are rows. The grid's own KeyDown sends
            // focus back here from its first or last row.
            case Keys.Down: if (dgvGeneradas.RowCount > 0) { dgvGeneradas.Focus(); } break;
         }
      }

      private void pbBuscar_Click(object sender, EventArgs e)
      {
         // The search icon runs the same full search as Ctrl+Enter, which needs just one non-blank
         // character.
         BuscarTodasLasCoincidencias(); 
      }
      // Busqueda


      private void pbLocal_Click(object sender, EventArgs e)
      {
         //Estado de Grid
         LimpiarGrids();
         // Switches the data source used by CargarRango and CargarDetalle, and the Localh flag
         // passed when cancelling. The grid is emptied, but nothing is reloaded until the user
         // searches again.
         if (pbLocal.Image == null)
         {
            pbLocal.Image = _ImgCheck;
         }
         else
         {
            pbLocal.Image = null;
         }
      }
      // Sucursal | Terminal

      private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
      {
         if (ActiveControl == cbSucursales)
         {
            int idsuc = Convert.ToInt32(cbSucursales.SelectedValue);
            LimpiarGrids();
            // The terminal list is rebuilt for the new sucursal with terminal 0 selected. The
            // grids stay empty until the next search.
            CargarTerminales(false);
         }
      }

      /// <summary>
      /// This handler has no ActiveControl check, so the rebuild in CargarTerminales also clears
      /// the grids.
      /// </summary>
      private void cbTerminales_SelectedIndexChanged(object sender, EventArgs e)
      {
         //Estado de Grid
         LimpiarGrids();
      }
      // Sucursal | Terminal

      private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
      {
         if (ActiveControl == cbAnio) { LimpiarGrids(); }
      }

      private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
      {
         //Usuario puede cambiar mes.
         if (ActiveControl == cbMeses)
         {
            // Both values come from the anio_id and mes_id members, and CargarMeses queries that
            // single month through ClassCp.
            int Anio = Convert.ToInt32(cbAnio.SelectedValue);
            int Mes = Convert.ToInt32(cbMeses.SelectedValue);
            CargarMeses(Anio, Mes);
         }
      }

      private void dtpFechaInicio_ValueChanged(object sender, EventArgs e)
      {
         // Estado de Grid
         LimpiarGrids();
      }

      private void dtpFechaFin_ValueChanged(object sender, EventArgs e)
      {
         // Estado de Grid
         LimpiarGrids();
      }

      private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
      {
         switch (e.KeyCode)
         {
            // Enter moves from the start date to the end date, and Enter on the end date runs the
            // range search, so the keyboard path is start, then end, then search.
            case Keys.Enter: dtpFechaFin.Focus(); break;
         }
      }

      private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
      {
         switch (e.KeyCode)
         {
            case Keys.Enter: CargarRango(); break;
         }
      }

      private void pbRango_Click(object sender, EventArgs e)
      {
         CargarRango();
      }

      private void pbActivas_Click(object sender, EventArgs e)
      {
         // Each status toggle flips its icon, clears the grid and rebuilds _statuss right away.
         // The grid is not refilled until the next search.
         if (pbActivas.Image == null) { pbActivas.Image = _ImgCheck; }
         else { pbActivas.Image = null; }
         LimpiarGrids();
         StatusSeleccionados();
      }

      private void pbCanceladas_Click(object sender, EventArgs e)
      {
         if (pbCanceladas.Image == null) { pbCanceladas.Image = _ImgCheck; }
         else { pbCanceladas.Image = null; }
         LimpiarGrids();
         StatusSeleccionados();
      }

      private void pbEnProceso_Click(object sender, EventArgs e)
      {
         if (pbEnProceso.Image == null) { pbEnProceso.Image = _ImgCheck; }
         else { pbEnProceso.Image = null; }
         LimpiarGrids();
         StatusSeleccionados();
      }
      // Eventos Encabezado



      // Eventos Grid
      private void dgvGeneradas_DoubleClick(object sender, EventArgs e)
      {
         ExportarCFDI();
      }

      private void dgvGeneradas_KeyDown(object sender, KeyEventArgs e)
      {
         if (dgvGeneradas.RowCount > 0)
         {
            switch (e.KeyCode)
            {
               // SuppressKeyPress keeps the grid from applying its own Enter and Space handling,
               // so the selected row stays the one that was acted on.
               case Keys.Enter: ExportarCFDI(); e.SuppressKeyPress = true; break;
               case Keys.Space: MarcarFactura(); e.SuppressKeyPress = true; break;
               // Pressing Up on the first row, or Down on the last row, returns focus to the
               // search box.
               case Keys.Up: if (dgvGeneradas.SelectedRows[0].Index == 0) { txtBuscar.Focus(); } break;
               case Keys.Down: if (dgvGeneradas.SelectedRows[0].Index == dgvGeneradas.RowCount - 1) { txtBuscar.Focus(); } break;
            }
         }
      }

      private void dgvGeneradas_RowEnter(object sender, DataGridViewCellEventArgs e)
      {
         // Only runs while the grid has focus, so rows changed from code do not reload detail. The
         // entered row is selected explicitly because CargarDetalle and CargarDetallePie both read
         // SelectedRows[0].
         if (ActiveControl == dgvGeneradas)
         {
            this.dgvGeneradas.Rows[e.RowIndex].Selected = true;
            CargarDetalle();
            CargarDetallePie();
         }
      }

      // Boton detalle
      private void BtnDetalle_Click(object sender, EventArgs e)
      {
         if (_detalle)
         {
            btnDetalle.Image = _ImgArriba;
            // The detail grid takes 206 px from the main grid. The same amount is given back when
            // it closes, so the two branches must stay symmetric.
            dgvGeneradas.Height += 206;
            _detalle = false;
            // Closing empties the detail grid. Opening reloads it and the footer for the current
            // row.
            dgvDetalle.Rows.Clear();
         }
         else
         {
            btnDetalle.Image = _ImgAbajo;
            dgvGeneradas.Height -= 206;
            _detalle = true;
            CargarDetalle();
            CargarDetallePie();
         }

         // Returning balances is offered only while the detail of the paid invoices is visible.
         panRegresarSaldo.Visible = _detalle;
      }
      // Eventos Grid








      // --- --- --- --- --- --- --- --- --- --- --- PROCEDIMIENTOS --- --- --- --- --- --- --- --- --- --- ---



      
      // Carga
      private void Inicializar()
      {
         // The session context is reloaded here, and is used for the folder, sucursal, terminal,
         // permissions and lock flag.
         ClassO = new claseMireDor(1);

         txtBuscar.Focus();

         // Prepara panel de opciones
         panSeleccionar.Visible = _Seleccionar;
         // Hidden until the detail panel is opened.
         panRegresarSaldo.Visible = false;

         // The shared selection state is reset when the screen opens, before anything can be
         // picked.
         claseTemporalv.Seleccionado = false;
         claseTemporalv.ListaIdsFacturas.Clear();

         // A new working list for this form; the shared list was already cleared just above.
         _ListaIdsFacturas = new List<string>();

         DeshabilitarMouseWheel();
         // Currencies must be loaded before any query, because LlenarGrids compares every row's
         // mon_descripcion with them.
         CargarMonedas();

         cbAnio.DisplayMember = "anio_nombre";
         cbAnio.ValueMember = "anio_id";
         cbAnio.DataSource = ClassDt.ListaAniosAbajo();
         // The current year number is assigned as SelectedValue, so the year list's anio_id values
         // are matched against the year itself.
         cbAnio.SelectedValue = DateTime.Now.Year;

         cbMeses.DisplayMember = "mes_nombre";
         cbMeses.ValueMember = "mes_id";
         cbMeses.DataSource = ClassDt.ListaMeses();
         // The current month number is used directly as the list index. CargarRango resets the
         // index to 0 when a date range is searched.
         cbMeses.SelectedIndex = DateTime.Now.Month;

         cbSucursales.DisplayMember = "suc_nombre";
         cbSucursales.ValueMember = "suc_id";
         // Sucursales of the session company are listed, the session sucursal is selected, and
         // CargarTerminales(true) then loads its terminals with the session terminal preselected.
         cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
         cbSucursales.SelectedValue = ClassO.IdSucursal.ToString();
         CargarTerminales(true);

         // When the session locks the terminal, the user cannot change either sucursal or
         // terminal.
         cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
         cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;

         //Grid
         pbLocal.Image = _ImgCheck;
         pbActivas.Image = _ImgCheck;
         pbCanceladas.Image = _ImgCheck;
         pbEnProceso.Image = _ImgCheck;
         MostrarSaldoTimbres();

         StatusSeleccionados();
         // The filter built on the line above must exist before this first range query, because
         // CargarRango passes _statuss to LeerCFDIs.
         CargarRango();
      }

      private void CargarTerminales(bool cargarorigo)
      {
         // A null SelectedValue converts to 0, so the terminal list is then read for sucursal 0.
         int pint = Convert.ToInt32(cbSucursales.SelectedValue);
         DataTable dtaux = ClassTermiLoc.LeerTerminalesFormateadas(pint, true);
         int idterminal = 0;
         if (cargarorigo) { idterminal = ClassO.IdTerminal; }
         cbTerminales.DisplayMember = "suct_descripcion";
         cbTerminales.ValueMember = "suct_id";
         cbTerminales.DataSource = dtaux;
         // Only on first load is the session terminal preselected. Changing sucursal selects
         // terminal 0.
         cbTerminales.SelectedValue = (uint)idterminal;
      }

      /// <summary>
      /// Attaches ClassAb's wheel handler to the four filter combos. Inicializar calls it once;
      /// each further call would attach the handler again.
      /// </summary>
      private void DeshabilitarMouseWheel()
      {
         cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;
         cbTerminales.MouseWheel += ClassAb.combobox_MouseWheel;
         cbAnio.MouseWheel += ClassAb.combobox_MouseWheel;
         cbMeses.MouseWheel += ClassAb.combobox_MouseWheel;
      }

      // Menu
      private void SeleccionarCFDI()
      {
         // Clear the shared selection first so the caller never sees ids left over from an earlier
         // pick.
         claseTemporalv.ListaIdsFacturas.Clear();
         claseTemporalv.Seleccionado = false;
         _ListaIdsFacturas.Clear();

         bool flag = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);

         if (flag)
         {
            // Every row is scanned, including totals, but those keep dgvcSeleccionInt at 0 and
            // MarcarFactura refuses to mark them, so only real receipts are collected.
            foreach (DataGridViewRow row in dgvGeneradas.Rows)
            {
               bool seleccionado = Convert.ToBoolean(row.Cells["dgvcSeleccionInt"].Value);
               if (seleccionado)
               {
                  int idlocal = Convert.ToInt32(row.Cells["dgvcIdCfdi"].Value);
                  int idsucursal = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
                  int idterminal = Convert.ToInt32(row.Cells["dgvcIdTerminal"].Value);
                  // Selection entries are "idcfdi|idsucursal|idterminal", for example "15|2|1".
                  // The caller reads them from claseTemporalv.ListaIdsFacturas.
                  string rowtocopy = idlocal.ToString() + '|' + idsucursal.ToString() + '|' + idterminal.ToString();
                  _ListaIdsFacturas.Add(rowtocopy);
               }
            }

            // If marked rows were found, all of them are returned. Otherwise the else branch
            // returns only the currently selected row.
            flag = _ListaIdsFacturas.Count > 0;
         }

         // The form closes only after ids have been handed over. With no marked and no selected
         // row, nothing happens and the picker stays open.
         if (flag)
         {
            // Pasa la lista de ids al temporal
            claseTemporalv.ListaIdsFacturas = _ListaIdsFacturas;
            claseTemporalv.Seleccionado = true;
            Close();
         }
         else if (dgvGeneradas.SelectedRows.Count > 0)
         {
            // Pasa solo el ultimo id
            int Rindex = dgvGeneradas.SelectedRows[0].Index;
            int idlocal = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcIdCfdi"].Value);
            int idsucursal = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcIdSucursal"].Value);
            int idterminal = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcIdTerminal"].Value);
            string rowtocopy = idlocal.ToString() + '|' + idsucursal.ToString() + '|' + idterminal.ToString();
            // The shared list was cleared at the top, so it ends up holding exactly this one
            // entry.
            claseTemporalv.ListaIdsFacturas.Add(rowtocopy);
            claseTemporalv.Seleccionado = true;
            Close();
         }
      }

      private void NuevoCFDI()
      {
         bool flag = false;

         // Modal dialog: the code below runs only after the edit form has closed.
         using (frmEditarCfdiFacturaPago frmPago = new frmEditarCfdiFacturaPago())
         {
            frmPago.ShowDialog();
         }

         // The edit form sets this flag when it issues a receipt. It is cleared below after the
         // grid and stamp balance are refreshed.
         bool checkcfd = claseTemporalv.CFDIGenerado; // Bandera
         if (checkcfd)
         {
            // The ids and paths come from the newest local record, so this must run before the
            // email below and the PDF opened at the end use _pdfruta.
            LeerCfdiValoresTimbrado();

            // _Respuesta starts as false, so a confirmation dialog closed without accepting counts
            // as "no". Alerta receives this form and the flag is read after it returns.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.MensajeConfirmacion, "COMPLEMENTO DE PAGO", "ENVIAR POR CORREO ?", this);
            flag = _Respuesta;

            if (flag)
            {
               // The email call gets the fixed type "cfdipago", the three location ids, the client
               // id, and both file paths.
               ClassAv.EnviarCorreos(_idlocal, "cfdipago", _idsucursal, _idterminal, _idcliente, _pdfruta, _xmlruta);
            }
         }

         if (checkcfd)
         {
            CargarRango();
            MostrarSaldoTimbres();
            claseTemporalv.CFDIGenerado = false;
            // The new receipt's PDF opens whether or not the user chose to email it.
            ClassAb.AbrirPdfSumatra(_pdfruta);
         }
      }

      /// <summary>
      /// Zeroes every id and empties every path. A later LeerCfdiValores call that stops at id 0
      /// therefore leaves nothing from the previous receipt behind.
      /// </summary>
      private void ResetCfdiValores()
      {
         _idlocal = 0;
         _idsucursal = 0;
         _idterminal = 0;
         _idcliente = 0;
         _pdfruta = string.Empty;
         _pdf7z = string.Empty;
         _pdfruta80 = string.Empty;
         _pdf7z80 = string.Empty;
         _pdfruta58 = string.Empty;
         _pdf7z58 = string.Empty;
         _xmlruta = string.Empty;
         _xml7z = string.Empty;
      }

      /// <summary>
      /// Reads the ids of row renglon and builds every local file path for it. Returns false, with
      /// only _idlocal set, for rows whose id is 0 or less.
      /// </summary>
      private bool LeerCfdiValores(int renglon)
      {
         _idlocal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCfdi"].Value);
         // Total and separator rows carry id 0. They fail here, so no paths are built and no
         // download is attempted for them.
         bool flag = _idlocal > 0;
         if (flag)
         {
            _idsucursal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdSucursal"].Value);
            _idterminal = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdTerminal"].Value);
            _idcliente = Convert.ToInt32(dgvGeneradas.Rows[renglon].Cells["dgvcIdCliente"].Value);
            // LlenarGrids shows serie and folio joined by a space. Removing spaces gives the
            // joined form that LeerCfdiValoresTimbrado builds directly from the record.
            string f1 = dgvGeneradas.Rows[renglon].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);

            // File base name is the folio with spaces removed, plus sucursal and terminal. For
            // example, "A 12" at sucursal 3, terminal 4 gives "A12s3t4", so the PDF is
            // "cp_A12s3t4.pdf".
            string suct = f1 + "s" + _idsucursal + "t" + _idterminal;
            // The PAGOS folder is created on demand so the download always has a target directory.
            string dir = ClassO.CarpetaLocal + "\\PAGOS";
            if (!Directory.Exists(dir))
            {
               Directory.CreateDirectory(dir);
            }

            _pdfruta = dir + "\\cp_" + suct + ".pdf";
            // Archive names place the extension before .7z. The example base "A12s3t4" gives
            // cp_A12s3t4pdf.7z, cp_A12s3t4_80pdf.7z, cp_A12s3t4_58pdf.7z and cp_A12s3t4xml.7z.
            _pdf7z = dir + "\\cp_" + suct + "pdf.7z";

            _pdfruta80 = dir + "\\cp_" + suct + "_80.pdf";
            _pdf7z80  = dir + "\\cp_" + suct + "_80pdf.7z";

            _pdfruta58 = dir + "\\cp_" + suct + "_58.pdf";
            _pdf7z58 = dir + "\\cp_" + suct + "_58pdf.7z";

            _xmlruta = dir + "\\cp_" + suct + ".xml";
            _xml7z = dir + "\\cp_" + suct + "xml.7z";
         }
         return flag;
      }

      private void LeerCfdiValoresTimbrado()
      {
         // A new receipt is located as the last one inserted locally. Its paths are then rebuilt
         // from that record rather than from the grid.
         _idlocal = ClassCpLoc.UltimoCfdiIngresado();

         string dir = ClassO.CarpetaLocal + "\\PAGOS";
         if (!Directory.Exists(dir))
         {
            Directory.CreateDirectory(dir);
         }

         // Only the main PDF and XML paths are rebuilt here. The _80 and _58 paths and the archive
         // paths are not touched.
         DataTable dt = ClassCpLoc.LeerCfdiSingle(_idlocal);
         bool flag = ClassAb.DatatableWhithRows(dt);
         // When the lookup returns no rows, _idlocal is still updated, but the other ids and all
         // paths keep their earlier values.
         if (flag)
         {
            _idsucursal = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
            _idterminal = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);
            _idcliente = Convert.ToInt32(dt.Rows[0]["cfd_idcliente"]);

            // Serie and folio are joined without a space. This matches the grid folio after spaces
            // are stripped, so both paths resolve to the same file names.
            string f1 = dt.Rows[0]["cfd_serie"].ToString() + dt.Rows[0]["cfd_folio"].ToString();
            string suct = f1 + "s" + _idsucursal + "t" + _idterminal;
            _pdfruta = dir + "\\cp_" + suct + ".pdf";
            _xmlruta = dir + "\\cp_" + suct + ".xml";
         }
      }

      /// <summary>
      /// The common step for emailing and opening a receipt. It resets state, reads the selected
      /// row, and downloads once when the PDF or XML is missing locally. It returns true only if
      /// both files exist at the end.
      /// </summary>
      private bool PrepararCfdiInfo()
      {
         ResetCfdiValores();

         bool flag = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
         if (flag)
         {
            int row = dgvGeneradas.SelectedRows[0].Index; // Linea Seleccionada
            flag = LeerCfdiValores(row);
         }

         // Both the PDF and the XML must already exist locally. If either is missing, the set is
         // downloaded again below.
         if (flag) { flag = File.Exists(_pdfruta) & File.Exists(_xmlruta); }

         // Only a real id triggers the download. The 7z archives are deleted afterwards whether or
         // not extraction produced the files.
         if (!flag & _idlocal > 0)
         {
            // The condition above reads as (!flag) & (_idlocal > 0), because comparison binds
            // tighter than &. A row with id 0 never triggers a download.
            ClassCp.Descargar7zCfdis(_idlocal,_idsucursal,_idterminal,_pdfruta,_pdf7z,_pdfruta80,_pdf7z80,_pdfruta58,_pdf7z58,_xmlruta,_xml7z); //Descarga en la ruta local
            flag = File.Exists(_pdfruta) & File.Exists(_xmlruta);
            ClassAb.BorrarArchivo(_pdf7z);
            ClassAb.BorrarArchivo(_pdf7z80);
            ClassAb.BorrarArchivo(_pdf7z58);
            ClassAb.BorrarArchivo(_xml7z);
         }

         return flag;
      }

      private void EnviarCFDI()
      {
         bool flag = PrepararCfdiInfo();
         if (flag)
         {
            ClassAv.EnviarCorreos(_idlocal, "cfdipago", _idsucursal, _idterminal, _idcliente, _pdfruta, _xmlruta);
         }

         // Every action ends by returning focus to the search box with the caret at the end, so
         // typing continues the current text.
         txtBuscar.Focus();
         txtBuscar.SelectionStart = txtBuscar.Text.Length;
      }

      private void ExportarCFDI()
      {
         bool flag = PrepararCfdiInfo();
         if (flag)
         {
            ClassAb.AbrirPdfSumatra(_pdfruta);
         }

         txtBuscar.Focus();
         txtBuscar.SelectionStart = txtBuscar.Text.Length;
      }

      private void CancelarCFDI()
      {
         // The permission, status, record lookup and both dialogs all run inside
         // ValidarCancelacion. The selected row is then read again to build the ids and the
         // acknowledgement path.
         bool flag = ValidarCancelacion();
         if (flag)
         {
            int index = dgvGeneradas.SelectedRows[0].Index;
            int idlocal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdCfdi"].Value);
            int idsucursal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdSucursal"].Value);
            int idterminal = Convert.ToInt32(dgvGeneradas.Rows[index].Cells["dgvcIdTerminal"].Value);
            string f1 = dgvGeneradas.Rows[index].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
            // Uses the same base name rule as the receipt files. "A 12" at sucursal 3, terminal 4
            // gives Acu_A12s3t4.pdf in PAGOS_CANCELADOS, the same name ObtenerAcuse looks for.
            string f2 = f1 + "s" + idsucursal + "t" + idterminal;

            string dir = ClassO.CarpetaLocal + "\\PAGOS_CANCELADOS";
            ClassAb.CrearDirectoriosBase(dir);
            // The local checkbox decides whether the cancellation works against local data.
            bool imagen = !(pbLocal.Image == null);
            string rutapdfsumatra = dir + "\\Acu_" + f2 + ".pdf";

            using (frmLoaderCfdisCancelar frmCancelar = new frmLoaderCfdisCancelar())
            {
               frmCancelar.IdLocal = idlocal;
               frmCancelar.IdSucursal = idsucursal;
               frmCancelar.IdTerminal = idterminal;
               frmCancelar.DtCfdi = _dtCfdi;
               // Folio, substitution UUID, reason and comments are read from claseTemporalv after
               // the info dialog in ValidarCancelacion has closed. Nothing in this form sets them.
               frmCancelar.IdFolios = claseTemporalv.IdFolio;
               frmCancelar.UuidSustitucion = claseTemporalv.UuidSustitucion;
               frmCancelar.IdMotivoCancelacion = claseTemporalv.IdMotivo;
               frmCancelar.ComentariosCancelacion = claseTemporalv.ComentariosCancelacion;
               frmCancelar.Localh = imagen;
               frmCancelar.TipoDoc = "pago";
               frmCancelar.Mensaje = "CANCELAR COMPLEMENTO DE PAGO...";
               frmCancelar.ShowDialog();
            }

            // The cancel dialog reports through Seleccionado whether the acknowledgement PDF
            // should be opened.
            bool seleccionado = claseTemporalv.Seleccionado;
            if (seleccionado)
            {
               ClassAb.AbrirPdfSumatra(rutapdfsumatra); // Abrir Pdf
            }

            // The list is reloaded by date range whether or not the cancellation went through.
            // This also clears any text search and resets the month combo.
            CargarRango();
         }

         txtBuscar.Focus();
         txtBuscar.SelectionStart = txtBuscar.Text.Length;
      }

      /// <summary>
      /// Gives back to each parent invoice the amount this receipt applied to it. It reads the
      /// abonos of the selected receipt, requires their sum to be positive, asks for confirmation,
      /// and then sends one batch of update statements through a stored procedure.
      /// </summary>
      private void RegresarSaldoFacturas()
      {
         // Bandera
         int idLocal = -2;
         // -2 marks "no row read yet". It is replaced once a selected row is found.
         int Rindex = -2;

         int idCfd = 0;
         int idSuc = 0;
         int idTer = 0;
         DataTable dtAbonos = new DataTable();
         string query = string.Empty;

         bool flag = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
         if (flag)
         {
            Rindex = dgvGeneradas.SelectedRows[0].Index; // Linea Seleccionada
            flag = Rindex >= 0;
         }

         if (flag)
         {
            idCfd = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcIdCfdi"].Value);
            idSuc = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcIdSucursal"].Value);
            idTer = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcIdTerminal"].Value);
            flag = idCfd > 0;
         }

         if (flag)
         {
            // The abonos are always read through ClassCp, whatever the pbLocal toggle shows.
            dtAbonos = ClassCp.LeerCfdiAbonos(idCfd, idSuc, idTer);
            flag = ClassAb.DatatableWhithRows(dtAbonos);
         }

         // Checar si tiene saldo en 0
         if (flag)
         {
            decimal saldo = 0;
            // Adds up what each abono paid. A total of 0 means the balance was already returned,
            // so nothing is sent.
            foreach (DataRow r1 in dtAbonos.Rows) { saldo += Convert.ToDecimal(r1["abo_importepagado"]); }
            flag = saldo > 0;
            if (!flag) { ClassAv.Alerta(TipoAlerta.MensajeCancelado, "COMPLEMENTO DE PAGO", "SALDO PREVIAMENTE REGRESADO"); }
         }

         if (flag)
         {
            string folio = dgvGeneradas.Rows[Rindex].Cells["dgvcFolio"].Value.ToString();
            string mensaje = "DESEA REGRESAR SALDO ?" + Environment.NewLine;
            mensaje += "PAGO | " + folio + Environment.NewLine;

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.MensajeConfirmacion, "COMPLEMENTO DE PAGO", mensaje, this);
            flag = _Respuesta;
         }

         // The wait cursor covers building the batch and the procedure call, and is restored
         // before the result message appears.
         Cursor = Cursors.WaitCursor;
         if (flag)
         {
            // Hacer Update de la Factura involucrada
            foreach (DataRow dr in dtAbonos.Rows)
            {
               int A_IdCfdiPadre = Convert.ToInt32(dr["abo_idcfdipadre"]);
               int A_IdSucursalPadre = Convert.ToInt32(dr["abo_idsucursalpadre"]);
               int A_IdTerminalPadre = Convert.ToInt32(dr["abo_idterminalpadre"]);
               int A_IdTemp = Convert.ToInt32(dr["abo_idtemp"]);
               decimal A_ImpPagado = Convert.ToDecimal(dr["abo_importepagado"]);

               // Statements for every abono are concatenated into one batch. All are sent in a
               // single stored procedure call.
               query += ClassFLoc.UpdateSaldoCfdi(A_IdCfdiPadre, A_IdSucursalPadre, A_IdTerminalPadre, A_ImpPagado, true);
               // Each abono adds three statements: the parent invoice balance, its detail balance,
               // and the abono record itself. Two abonos therefore give six statements in one
               // query string.
               query += ClassFLoc.UpdateCfdiDetSaldo(A_IdCfdiPadre, A_IdSucursalPadre, A_IdTerminalPadre, A_IdTemp, A_ImpPagado, true);
               query += ClassCpLoc.UpdateCfdiAbonoSingle(A_IdCfdiPadre, A_IdSucursalPadre, A_IdTerminalPadre, A_IdTemp);
            }

            // The procedure name is built from the current session's sucursal and terminal. For
            // sucursal 2, terminal 1 it is "resetcfdpagos2t1".
            string spnubelocal = "resetcfdpagos" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
            // The connection target is "nube". If any earlier check failed or the user declined,
            // flag is already false and the "SALDO NO REGRESADO" message below is shown.
            flag = ClassC.LlamarSp(spnubelocal, query, "nube");
         }
         Cursor = Cursors.Default;

         if (flag) { ClassAv.Alerta(TipoAlerta.MensajeCorrecto, "COMPLEMENTO DE PAGO", "FACTURAS SALDO REGRESADO"); }
         else { ClassAv.Alerta(TipoAlerta.MensajeCancelado, "COMPLEMENTO DE PAGO", "SALDO NO REGRESADO"); }
      }

      /// <summary>
      /// Chain of checks, each run only if the previous one passed: the "cobrar" permission, a
      /// selected row, status not 0, id above 0, record found, info dialog accepted, and a final
      /// confirmation. A missing selection or a cancelled status returns false here without a
      /// message.
      /// </summary>
      private bool ValidarCancelacion()
      {
         int rIdex = 0;
         int g_idlocal = 0;
         int g_idsucursal = 0;
         int g_idterminal = 0;

         // Permisos
         bool flag = ClassAv.Permisos(ClassO.Permisos, "cobrar");
         if (flag) { flag = ClassAb.GridWhithRowsSel(dgvGeneradas, 0); }
         if (flag)
         {
            rIdex = dgvGeneradas.SelectedRows[0].Index;
            int status = Convert.ToInt32(dgvGeneradas.Rows[rIdex].Cells["dgvcStatusInt"].Value);
            // Status 0 rows are already cancelled and cannot be cancelled again.
            flag = status != 0;
         }
         if (flag)
         {
            g_idlocal = Convert.ToInt32(dgvGeneradas.Rows[rIdex].Cells["dgvcIdCfdi"].Value);
            g_idsucursal = Convert.ToInt32(dgvGeneradas.Rows[rIdex].Cells["dgvcIdSucursal"].Value);
            g_idterminal = Convert.ToInt32(dgvGeneradas.Rows[rIdex].Cells["dgvcIdTerminal"].Value);
            flag = g_idlocal > 0;
            // A row without an id, such as a total row, stops here with a prompt to select a
            // receipt.
            if (!flag) { ClassAv.Alerta(TipoAlerta.MensajeCancelado, "COMPLEMENTO DE PAGO", "SELECCIONAR COMPLEMENTO"); }
         }

         if (flag)
         {
            // The record is kept in _dtCfdi so CancelarCFDI can hand it to the cancel dialog
            // without reading it again.
            _dtCfdi = ClassCp.LeerCfdiSingle(g_idlocal, g_idsucursal, g_idterminal);
            flag = ClassAb.DatatableWhithRows(_dtCfdi);
            // An empty result is reported as a possible connection problem, because the record is
            // read through ClassCp.
            if (!flag) { string m6 = "COMPLEMENTO NO ENCONTRADO" + Environment.NewLine + "VALIDAR CONEXION A INTERNET"; ClassAv.Alerta(TipoAlerta.MensajeCancelado, "COMPLEMENTO DE PAGO", m6); }
         }

         if (flag)
         {
            using (frmPedirInfoCancelacion frmPregunta = new frmPedirInfoCancelacion())
            {
               frmPregunta.CfdiDoc = true;
               frmPregunta.IdDoc = 4; // pagos
               frmPregunta.IdSucursal = g_idsucursal;
               frmPregunta.ShowDialog();
            }
            // The flag is read and then cleared at once, so the next cancellation does not start
            // from a stale "accepted".
            flag = claseTemporalv.VentaCobrada;
            claseTemporalv.VentaCobrada = false;
         }

         if (flag)
         {
            _Respuesta = false;
            // The final confirmation uses the title "FACTURAS", unlike the other prompts on this
            // form.
            ClassAv.Alerta(TipoAlerta.MensajeConfirmacion, "FACTURAS", "DESEA CONTINUAR ?", this);
            flag = _Respuesta;
         }

         return flag;
      }

      /// <summary>
      /// Prints the _80 PDF variant by passing it to ClassImpRec.ImprimirTicketFactura with the
      /// session sucursal. PrepararCfdiInfo checks only the main PDF and XML, so the _80 file is
      /// checked separately.
      /// </summary>
      private void ImprimirReciboCfdi()
      {
         bool flag = PrepararCfdiInfo();

         // Leer el ticket o factrua
         if (flag) { flag = File.Exists(_pdfruta80); }
         if (flag)
         {
            ClassImpRec.ImprimirTicketFactura(ClassO.IdSucursal, _pdfruta80);
         }

         txtBuscar.Focus();
         txtBuscar.SelectionStart = txtBuscar.Text.Length;
      }

      private void MostrarSaldoTimbres()
      {
         // The PAC id is looked up for the session sucursal, not for the sucursal chosen in the
         // combo. For example, a balance of 75 stamps shows the medium icon.
         int idpac = ClassFolSuc.LeerIdPac(ClassO.IdSucursal);
         int timbresold = ClassPacs.LeerSaldoTimbres(idpac);

         // Stamp icon thresholds: 100 or more shows full, 60 to 99 shows medium, and below 60
         // shows low.
         if (timbresold >= 100) { pbTimbres.Image = _ImgFull; }
         else if (timbresold >= 60) { pbTimbres.Image = _ImgMedium; }
         else { pbTimbres.Image = _ImgLow; }
      }

      private void ConsultarSaldoTimbres()
      {
         // Opens the PAC balance dialog modally. The stamp icon is not refreshed after it closes;
         // NuevoCFDI and Inicializar refresh it instead.
         using (frmCfdisPacs frmProductos = new frmCfdisPacs())
         {
            frmProductos.ShowDialog();
         }
      }

      /// <summary>
      /// Opens the cancellation acknowledgement PDF of the selected row, fetching the PDF and XML
      /// archives only when the local PDF is missing. The row's status is not checked here.
      /// </summary>
      private void ObtenerAcuse()
      {
         // Variables
         int idlocal = 0;
         int idsucursal = 0;
         int idterminal = 0;
         string folio = string.Empty;

         // Preparar Folios
         string dir = ClassO.CarpetaLocal + "\\PAGOS_CANCELADOS";
         ClassAb.CrearDirectoriosBase(dir);

         string rutapdf = string.Empty;
         string rutapdf7z = string.Empty;
         string rutaxml = string.Empty;
         string rutaxml7z = string.Empty;

         bool flag = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
         if (flag)
         {
            int Rindex = dgvGeneradas.SelectedRows[0].Index;
            idlocal = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcIdCfdi"].Value);
            idsucursal = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcIdSucursal"].Value);
            idterminal = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcIdTerminal"].Value);
            folio = dgvGeneradas.Rows[Rindex].Cells["dgvcFolio"].Value.ToString().Replace(" ", string.Empty);
            flag = idlocal > 0;
         }

         if (flag)
         {
            string fol = folio + "s" + idsucursal + "t" + idterminal;
            rutapdf = dir + "\\Acu_" + fol + ".pdf";
            rutapdf7z = dir + "\\Acu_" + fol + "pdf.7z";
            rutaxml = dir + "\\Acu_" + fol + ".xml";
            rutaxml7z = dir + "\\Acu_" + fol + "xml.7z";
            // Only the PDF's existence decides whether to download. The XML path is passed along
            // but never checked.
            flag = File.Exists(rutapdf);
         }

         // The acknowledgement is downloaded only when it is not already stored locally and a real
         // id was read.
         if (!flag & idlocal > 0)
         {
            ClassCp.Descargar7zAcuse(idlocal, idsucursal, idterminal, rutapdf, rutapdf7z, rutaxml, rutaxml7z);
            flag = File.Exists(rutapdf);
         }

         if (flag)
         {
            ClassAb.AbrirPdfSumatra(rutapdf); // Abrir Pdf
         }

         txtBuscar.Focus();
         txtBuscar.SelectionStart = txtBuscar.Text.Length;
      }

      /// <summary>
      /// After the editor closes, the comments are read back through ClassCp and written into the
      /// grid cell, so the grid shows the change without a reload. If the record is not found, the
      /// cell keeps its old text.
      /// </summary>
      private void ComentariosCFDI()
      {
         // Permisos
         bool flag = ClassAv.Permisos(ClassO.Permisos, "cobrar");
         if (flag)
         {
            int rIndex = 0;
            int idlocal = 0;
            int idsucursal = 0;
            int idterminal = 0;
            string comentarios = string.Empty;
            flag = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (flag)
            {
               rIndex = dgvGeneradas.SelectedRows[0].Index;
               idlocal = Convert.ToInt32(dgvGeneradas.Rows[rIndex].Cells["dgvcIdCfdi"].Value);
               idsucursal = Convert.ToInt32(dgvGeneradas.Rows[rIndex].Cells["dgvcIdSucursal"].Value);
               idterminal = Convert.ToInt32(dgvGeneradas.Rows[rIndex].Cells["dgvcIdTerminal"].Value);
               // The current cell text is passed to the editor as its starting value.
               comentarios = dgvGeneradas.Rows[rIndex].Cells["dgvcComentarios"].Value.ToString();
               flag = idlocal > 0;
            }

            // Request nuevo resultado.
            if (flag)
            {
               using (frmEditarComentarios frmMenloc = new frmEditarComentarios())
               {
                  // _Ventana "facturapago" and the three ids identify this document to the shared
                  // comments editor.
                  frmMenloc._Ventana = "facturapago";
                  frmMenloc._Id = idlocal;
                  frmMenloc._IdSucursal = idsucursal;
                  frmMenloc._IdTerminal = idterminal;
                  frmMenloc._Comentarios = comentarios;
                  frmMenloc.ShowDialog();
               }

               // Actualizar
               DataTable dt = ClassCp.LeerCfdiSingle(idlocal, idsucursal, idterminal);
               flag = ClassAb.DatatableWhithRows(dt);
               if (flag)
               {
                  string nuevoscomentarios = dt.Rows[0]["cfd_comentarios"].ToString();
                  dgvGeneradas.Rows[rIndex].Cells["dgvcComentarios"].Value = nuevoscomentarios;
               }
            }
         }

         txtBuscar.Focus();
         txtBuscar.SelectionStart = txtBuscar.Text.Length;
      }

      // Carga de la consulta
      private void CargarMonedas()
      {
         // The default-constructed instances are used only to look up the stored ids.
         int idM1 = ClassM1Loc.LeerMonedaUnoId();
         // The currency objects are reloaded by id so their Descripcion can be compared with each
         // row's mon_descripcion in LlenarGrids.
         ClassM1Loc = new claseMonedasLocal(idM1);

         int idM2 = ClassM2Loc.LeerMonedaDosId();
         ClassM2Loc = new claseMonedasLocal(idM2);
      }

      /// <summary>
      /// Runs on every typed change once the search box has focus. It resets the dates and the
      /// month to today, then queries with true, 0, 5, where the full search passes false, 0, 0.
      /// </summary>
      private void BuscarCfdis()
      {
         LimpiarGrids();
         // The dates are reset before the grid is filled. The grid clearing that their
         // ValueChanged handlers trigger therefore runs before the results are added.
         dtpFechaInicio.Value = DateTime.Now;
         dtpFechaFin.Value = DateTime.Now;
         // This does not start a month query, because the month combo is not the active control
         // while the user is typing.
         cbMeses.SelectedIndex = DateTime.Now.Month;

         // Incremental search starts only from two characters. The explicit search in
         // BuscarTodasLasCoincidencias accepts one.
         if (txtBuscar.Text.Trim().Length > 1)
         {
            int sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int terminal = Convert.ToInt32(cbTerminales.SelectedValue);
            DataTable dt = ClassCp.LeerCFDIs(sucursal, terminal, txtBuscar.Text.Trim(), _statuss, true, 0, 5);
            LlenarGrids(dt);
         }
      }

      private void BuscarTodasLasCoincidencias()
      {
         // A single non-blank character is enough here. Blank text does nothing and leaves the
         // grid as it was.
         bool flag = txtBuscar.Text.Trim().Length > 0;

         if (flag)
         {

            // CursorNowWaiting Gente
            Cursor = Cursors.WaitCursor;

            LimpiarGrids();
            int sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int terminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Unlike the incremental search, the date and month controls are left as they are.
            DataTable dt = ClassCp.LeerCFDIs(sucursal, terminal, txtBuscar.Text.Trim(), _statuss, false, 0, 0);

            LlenarGrids(dt);

            // CursorNowWaiting Normal
            Cursor = Cursors.Default;
         }
      }

      /// <summary>
      /// Month query: it clears the text search and resets both dates, then reads by year and month
      /// id through ClassCp only. The pbLocal toggle is not consulted.
      /// </summary>
      private void CargarMeses(int Anio, int Mes)
      {
         // CursorNowWaiting Gente
         Cursor = Cursors.WaitCursor;

         txtBuscar.Clear();
         dtpFechaInicio.Value = DateTime.Now;
         dtpFechaFin.Value = DateTime.Now;
         LimpiarGrids();
         int sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
         int terminal = Convert.ToInt32(cbTerminales.SelectedValue);
         DataTable dt = ClassCp.LeerCFDIs(sucursal, terminal, Anio, Mes, _statuss);
         LlenarGrids(dt);

         // CursorNowWaiting Normal
         Cursor = Cursors.Default;
      }

      /// <summary>
      /// Date range query. It runs at startup, after issuing or cancelling, and from the range
      /// controls, and each time it clears the text search and resets the month combo to index 0.
      /// </summary>
      private void CargarRango()
      {
         // CursorNowWaiting Gente
         Cursor = Cursors.WaitCursor;

         // Focus moves to the end date first, so the month combo is not active when its index is
         // set to 0 and its handler starts no month query.
         dtpFechaFin.Focus();
         txtBuscar.Clear();
         cbMeses.SelectedIndex = 0;
         LimpiarGrids();
         int sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
         int terminal = Convert.ToInt32(cbTerminales.SelectedValue);

         DataTable dt = new DataTable();
         // The local checkbox picks the data source: local tables when checked, ClassCp otherwise.
         bool flag = pbLocal.Image != null;
         // Both pickers are passed as .Date, so the time of day is dropped from the start and the
         // end of the range.
         if (flag) { dt = ClassCpLoc.LeerCFDIs(sucursal, terminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, _statuss); }
         else { dt = ClassCp.LeerCFDIs(sucursal, terminal, dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date, _statuss); }

         LlenarGrids(dt);

         // CursorNowWaiting Normal
         Cursor = Cursors.Default;
      }

      /// <summary>
      /// Rebuilds the main grid from the query rows, then adds total rows per currency: a blank
      /// separator and a bold total for currency 1, then for currency 2 a separator only if
      /// currency 1 had no total, followed by its bold total. Rows in any other currency are listed
      /// but not totalled.
      /// </summary>
      private void LlenarGrids(DataTable dtGenerados)
      {
         decimal totalM1 = 0;
         int cantidadM1 = 0;
         decimal totalM2 = 0;
         int cantidadM2 = 0;

         // Detach RowEnter while the grid is rebuilt so adding rows does not trigger a detail load
         // for each row. It is reattached once the fill is done.
         dgvGeneradas.RowEnter -= dgvGeneradas_RowEnter;

         dgvGeneradas.Rows.Clear();

         bool flag = ClassAb.DatatableWhithRows(dtGenerados);

         if (flag)
         {
            foreach (DataRow row in dtGenerados.Rows)
            {
               // Variables
               int idlocal = Convert.ToInt32(row["cfd_idlocal"]);
               int idsucursal = Convert.ToInt32(row["cfd_idsucursal"]);
               int idterminal = Convert.ToInt32(row["cfd_idterminal"]);
               int cliente = Convert.ToInt32(row["cfd_idcliente"]);
               string suct = row["suc_nombreinterno"].ToString();
               string serie = row["cfd_serie"].ToString();
               string folio = row["cfd_folio"].ToString();
               string folios = serie + " " + folio;
               // Emission and payment dates show only the short date part.
               string fechaemi = Convert.ToDateTime(row["cfd_fechaemision"]).ToShortDateString();
               string fechapag = Convert.ToDateTime(row["cfd_fechapago"]).ToShortDateString();
               string razons = row["cfd_razonsocialcliente"].ToString();
               string moneda = row["mon_descripcion"].ToString();
               // Cancellation dates are read through ClassAb.DateTimev and then blanked by the
               // year check below when they hold no real date.
               DateTime fechacancelacion = ClassAb.DateTimev(row, "cfd_fechacancelacion");
               string motivo = row["cfd_motivocancelacion"].ToString();
               DateTime fechaprocesocan = ClassAb.DateTimev(row, "cfd_fechaprocesocancelacion");
               string statusproceso = row["cfd_statusprocesocancelacion"].ToString();
               string cancelable = row["cfd_cancelable"].ToString();
               string comentarios = row["cfd_comentarios"].ToString();
               int statuss = Convert.ToInt32(row["cfd_status"]);
               decimal totalman = Convert.ToDecimal(row["cfd_monto"]);

               // Totales
               if (moneda == ClassM1Loc.Descripcion) { totalM1 += totalman; cantidadM1 += 1; }
               else if (moneda == ClassM2Loc.Descripcion) { totalM2 += totalman; cantidadM2 += 1; }

               // Dates with a year of 1900 or earlier are treated as "no date" and shown blank.
               string fcan = fechacancelacion.Year > 1900 ? fechacancelacion.ToString("g") : string.Empty;
               string fpro = fechaprocesocan.Year > 1900 ? fechaprocesocan.ToString("g") : string.Empty;

               // Agregar a grids
               dgvGeneradas.Rows.Add(1);
               int RowIndex = dgvGeneradas.RowCount - 1;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcStatusImg"].Value = _ImgBlanco;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcSucursal"].Value = suct;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcFolio"].Value = folios;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcFechaEmision"].Value = fechaemi;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcFechaPago"].Value = fechapag;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcRazonSocial"].Value = razons;
               // Format ###,##0.00: with comma grouping, 1234.5 shows "1,234.50" and 0.5 shows
               // "0.50".
               dgvGeneradas.Rows[RowIndex].Cells["dgvcTotal"].Value = totalman.ToString("###,##0.00");
               dgvGeneradas.Rows[RowIndex].Cells["dgvcMoneda"].Value = moneda;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcFechaCancelacion"].Value = fcan;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcCancelacionMotivo"].Value = motivo;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcProcesoFecha"].Value = fpro;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcProcesoStatus"].Value = statusproceso;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcProcesoCancelable"].Value = cancelable;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcComentarios"].Value = comentarios;

               // Hidden key columns. The mark flag starts at 0, and the ids drive every action
               // taken on the row.
               dgvGeneradas.Rows[RowIndex].Cells["dgvcSeleccionInt"].Value = 0;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcIdSucursal"].Value = idsucursal;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcIdTerminal"].Value = idterminal;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcStatusInt"].Value = statuss;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcIdCliente"].Value = cliente;
               dgvGeneradas.Rows[RowIndex].Cells["dgvcIdCfdi"].Value = idlocal;

               // Amounts in the second currency are shown with green text to set them apart.
               if (moneda == ClassM2Loc.Descripcion) { dgvGeneradas.Rows[RowIndex].Cells["dgvcMoneda"].Style.ForeColor = Color.Green; }
               
               // Status 0 (cancelled) is shown red and status 2 (in process) blue. Active rows
               // keep the blank image.
               switch (statuss)
               {
                  case 0: dgvGeneradas.Rows[RowIndex].Cells["dgvcStatusImg"].Style.BackColor = Color.IndianRed; dgvGeneradas.Rows[RowIndex].Cells["dgvcStatusImg"].Value = _ImgCancelada; break;
                  case 1: break;
                  case 2: dgvGeneradas.Rows[RowIndex].Cells["dgvcStatusImg"].Style.BackColor = Color.SteelBlue; dgvGeneradas.Rows[RowIndex].Cells["dgvcStatusImg"].Value = _ImgProceso; break;
               }
            }
         }

         // Totales
         if (totalM1 > 0)
         {
            // Renglon en blanco
            dgvGeneradas.Rows.Add(1);
            // Separator and total rows carry id 0 and status 0. Status 0 makes ValidarCancelacion
            // reject them before the id check, and id 0 makes the other actions skip them.
            int RowIndexTotalM1 = dgvGeneradas.RowCount - 1;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcStatusImg"].Value = _ImgBlanco;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcSucursal"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcFolio"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcFechaEmision"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcFechaPago"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcRazonSocial"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcTotal"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcMoneda"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcFechaCancelacion"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcProcesoFecha"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcProcesoStatus"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcProcesoCancelable"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcComentarios"].Value = string.Empty;

            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcSeleccionInt"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcIdSucursal"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcIdTerminal"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcStatusInt"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcIdCliente"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcIdCfdi"].Value = 0;

            // Renglon de total
            dgvGeneradas.Rows.Add(1);
            RowIndexTotalM1 = dgvGeneradas.RowCount - 1;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcStatusImg"].Value = _ImgBlanco;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcSucursal"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcFolio"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcFechaEmision"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcFechaPago"].Value = string.Empty;
            // The label is the count plus the currency name. Two receipts in currency 1 give "2
            // FACTURAS " followed by its Descripcion.
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcRazonSocial"].Value = cantidadM1.ToString() + " FACTURAS " + ClassM1Loc.Descripcion;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcTotal"].Value = totalM1.ToString("###,##0.00");
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcMoneda"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcFechaCancelacion"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcProcesoFecha"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcProcesoStatus"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcProcesoCancelable"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcComentarios"].Value = string.Empty;

            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcSeleccionInt"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcIdSucursal"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcIdTerminal"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcStatusInt"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcIdCliente"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM1].Cells["dgvcIdCfdi"].Value = 0;

            DataGridViewCellStyle Df = new DataGridViewCellStyle();
            Df.Font = new Font(dgvGeneradas.Font, FontStyle.Bold);
            // Only the last row, the total just added, is made bold.
            dgvGeneradas.Rows[dgvGeneradas.RowCount - 1].DefaultCellStyle = Df;
         }

         // Example: two currency 1 rows of 100 and 50.50 and one currency 2 row of 20 give three
         // data rows, a separator, a "150.50" total and a "20.00" total, six rows in all.
         if (totalM2 > 0)
         {
            // Agregar Totales a Grid
            if (totalM1 == 0)
            {
               // The separator is needed only when currency 1 added none. Otherwise the currency 2
               // total sits directly under the currency 1 total.
               dgvGeneradas.Rows.Add(1);
               int RowIndexTotalM2 = dgvGeneradas.RowCount - 1;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcStatusImg"].Value = _ImgBlanco;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcSucursal"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcFolio"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcFechaEmision"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcFechaPago"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcRazonSocial"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcTotal"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcMoneda"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcFechaCancelacion"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcProcesoFecha"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcProcesoStatus"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcProcesoCancelable"].Value = string.Empty;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcComentarios"].Value = string.Empty;

               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcSeleccionInt"].Value = 0;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcIdSucursal"].Value = 0;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcIdTerminal"].Value = 0;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcStatusInt"].Value = 0;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcIdCliente"].Value = 0;
               dgvGeneradas.Rows[RowIndexTotalM2].Cells["dgvcIdCfdi"].Value = 0;
            }

            dgvGeneradas.Rows.Add(1);
            int RowIndexTotalM22 = dgvGeneradas.RowCount - 1;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcStatusImg"].Value = _ImgBlanco;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcSucursal"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcFolio"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcFechaEmision"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcFechaPago"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcRazonSocial"].Value = cantidadM2.ToString() + " FACTURAS " + ClassM2Loc.Descripcion;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcTotal"].Value = totalM2.ToString("###,##0.00");
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcMoneda"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcFechaCancelacion"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcCancelacionMotivo"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcProcesoFecha"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcProcesoStatus"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcProcesoCancelable"].Value = string.Empty;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcComentarios"].Value = string.Empty;

            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcSeleccionInt"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcIdSucursal"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcIdTerminal"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcStatusInt"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcIdCliente"].Value = 0;
            dgvGeneradas.Rows[RowIndexTotalM22].Cells["dgvcIdCfdi"].Value = 0;

            DataGridViewCellStyle Df22 = new DataGridViewCellStyle();
            Df22.Font = new Font(dgvGeneradas.Font, FontStyle.Bold);
            // The currency 2 total row gets its own bold style, just as the currency 1 total did.
            dgvGeneradas.Rows[dgvGeneradas.RowCount - 1].DefaultCellStyle = Df22;
         }

         // Reattach only after all data and total rows exist. The detail and footer then load
         // once, for whichever row ends up selected.
         dgvGeneradas.RowEnter += dgvGeneradas_RowEnter;

         //Siempre cargar detalle de la factura
         CargarDetalle();
         CargarDetallePie();
      }

      /// <summary>
      /// Lists each invoice paid by the selected receipt with previous balance, amount paid and
      /// remaining balance. The grid is cleared first, so it stays empty while the panel is closed.
      /// </summary>
      private void CargarDetalle()
      {
         dgvDetalle.Rows.Clear();

         //Mostrar Detalle
         bool flag = _detalle;
         if (flag)
         {
            // Variables
            int idsucursal = 0;
            string fpago = string.Empty;

            DataTable dtt = new DataTable();

            flag = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
            if (flag)
            {
               int rIndex = dgvGeneradas.SelectedRows[0].Index;
               int idlocal = Convert.ToInt32(dgvGeneradas.Rows[rIndex].Cells["dgvcIdCfdi"].Value);
               idsucursal = Convert.ToInt32(dgvGeneradas.Rows[rIndex].Cells["dgvcIdSucursal"].Value);
               // The payment date comes from the main grid row and is repeated on every detail
               // line.
               fpago = dgvGeneradas.Rows[rIndex].Cells["dgvcFechaPago"].Value.ToString();
               int idterminal = Convert.ToInt32(dgvGeneradas.Rows[rIndex].Cells["dgvcIdTerminal"].Value);
               // When the local checkbox is ticked, detail is read from local tables. Otherwise it
               // is read through ClassCp, just as in CargarRango.
               bool imagen = pbLocal.Image != null;
               if (imagen) { dtt = ClassCpLoc.LeerCfdiDetalle(idlocal); }
               else { dtt = ClassCp.LeerCfdiDetalle(idlocal, idsucursal, idterminal); }

               flag = ClassAb.DatatableWhithRows(dtt);
            }

            if (flag)
            {
               foreach (DataRow row in dtt.Rows)
               {
                  // Parent folios are shown as serie and folio joined with no space, unlike the
                  // main grid.
                  string detfolio = row["det_seriecfdipadre"].ToString() + row["det_foliocfdipadre"].ToString();
                  string detfechafac = Convert.ToDateTime(row["det_fechacfdipadre"]).ToShortDateString();
                  string detparcialidad = row["det_parcialidad"].ToString();
                  string detanterior = Convert.ToDecimal(row["det_saldoanterior"]).ToString("###,##0.00");
                  string detimporte = Convert.ToDecimal(row["det_importepagado"]).ToString("###,##0.00");
                  decimal detsaldo = Convert.ToDecimal(row["det_saldoinsoluto"]);
                  string detformapago = row["det_metodopagoclavecfdipadre"].ToString();
                  string detmoneda = row["det_monedaclavecfdipadre"].ToString();
                  string dettipocambio = row["det_tipocambiocfdipadre"].ToString();
                  // The parent invoice ids are kept in hidden columns of the detail grid.
                  int detidlocal = Convert.ToInt32(row["det_idcfdipadre"]);
                  int detidsucursal = Convert.ToInt32(row["det_idsucursalpadre"]);
                  int detidterminal = Convert.ToInt32(row["det_idterminalpadre"]);
                  // The remaining balance is shown only when it is above zero. A fully paid
                  // invoice shows a blank cell.
                  string saldoparcialidad = detsaldo > 0 ? detsaldo.ToString("###,##0.00") : string.Empty;

                  dgvDetalle.Rows.Add(1);
                  int RowIndex = dgvDetalle.RowCount - 1;


                  dgvDetalle.Rows[RowIndex].Cells["dgvcFolioFdetalle"].Value = detfolio;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcFechaFacturaDetalle"].Value = detfechafac;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcFechaPagoDetalle"].Value = fpago;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcParcialidadDetalle"].Value = detparcialidad;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcAnteriorDetalle"].Value = detanterior;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcImportePagadoDetalle"].Value = detimporte;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcSaldoDetalle"].Value = saldoparcialidad;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcFormaPagoDetalle"].Value = detformapago;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcMonedaDetalle"].Value = detmoneda;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcTipoCambioDetalle"].Value = dettipocambio;

                  dgvDetalle.Rows[RowIndex].Cells["dgvcIdFacturaPadre"].Value = detidlocal;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcIdSucursalPadre"].Value = detidsucursal;
                  dgvDetalle.Rows[RowIndex].Cells["dgvcIdTerminalPadre"].Value = detidterminal;
               }
            }
         }
      }

      /// <summary>
      /// Footer label of status, folio and client. Status 1 with folio "A 12" gives "ACTIVA | A 12
      /// | " followed by the razón social.
      /// </summary>
      private void CargarDetallePie()
      {
         string msg = string.Empty;
         string f1 = string.Empty;
         string f2 = string.Empty;

         lblFactura.Text = string.Empty;

         bool flag = ClassAb.GridWhithRowsSel(dgvGeneradas, 0);
         if (flag)
         {
            int Rindex = dgvGeneradas.SelectedRows[0].Index;
            f1 = dgvGeneradas.Rows[Rindex].Cells["dgvcFolio"].Value.ToString();
            f2 = dgvGeneradas.Rows[Rindex].Cells["dgvcRazonSocial"].Value.ToString();
            int statuss = Convert.ToInt32(dgvGeneradas.Rows[Rindex].Cells["dgvcStatusInt"].Value);
            switch (statuss)
            {
               // Any status other than 0, 1 or 2 leaves the status text empty, but the folio and
               // client are still shown.
               case 0: msg = "CANCELADA"; break;
               case 1: msg = "ACTIVA"; break;
               case 2: msg = "EN PROCESO"; break;
            }
         }

         // Total rows have an empty folio, so the footer label stays empty for them.
         flag = f1.Length > 0;
         if (flag)
         {
            lblFactura.Text = msg + " | " + f1 + " | " + f2;
         }
      }

      /// <summary>
      /// Clears both grids and leaves the filters and the detail flag as they are. RowEnter stays
      /// attached, but it acts only while the grid has focus.
      /// </summary>
      private void LimpiarGrids()
      {
         dgvGeneradas.Rows.Clear();
         dgvDetalle.Rows.Clear();
      }

      private void MarcarFactura()
      {
         //Por Row Seleccionada
         if (ClassAb.GridWhithRowsSel(dgvGeneradas, 0))
         {
            // Example: an unmarked row reads 0, is reset, and then gets 1 with the check icon;
            // pressing Space again reads 1 and leaves it reset at 0.
            int Rindex = dgvGeneradas.SelectedRows[0].Index;
            // Total and separator rows have an empty folio and cannot be marked.
            string folio = dgvGeneradas.Rows[Rindex].Cells["dgvcFolio"].Value.ToString().Trim();
            if (folio.Length > 0)
            {
               // Toggles the mark. The cell is reset first and set again only if the row was
               // unmarked before.
               bool marca = Convert.ToBoolean(dgvGeneradas.Rows[Rindex].Cells["dgvcSeleccionInt"].Value);

               //Reset Imagenes
               dgvGeneradas.Rows[Rindex].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
               dgvGeneradas.Rows[Rindex].Cells["dgvcSeleccionInt"].Value = 0;

               //Solo si no esta marcada
               if (!marca)
               {
                  dgvGeneradas.Rows[Rindex].Cells["dgvcSeleccionImg"].Value = _ImgCheck;
                  dgvGeneradas.Rows[Rindex].Cells["dgvcSeleccionInt"].Value = 1;
               }
            }
         }
      }
      /// <summary>
      /// Builds the status filter passed to every LeerCFDIs call. It always starts with "-1" and
      /// appends one code per checked box. For example, Activas plus Canceladas gives "-1,1,0".
      /// </summary>
      private void StatusSeleccionados()
      {
         //STATUS
         // -1 Todo || 0 Canceladas || 1 Activas || 2 En proceso
         _statuss = "-1";
         // With only En proceso checked the filter is "-1,2". With none checked it becomes "1",
         // without the leading -1, and Activas is checked again so the icons match the filter.
         if (pbActivas.Image != null) { _statuss += ",1"; }
         if (pbCanceladas.Image != null) { _statuss += ",0"; }
         if (pbEnProceso.Image != null) { _statuss += ",2"; }

         // Ninguno: activas por default
         if (pbActivas.Image == null & pbCanceladas.Image == null & pbEnProceso.Image == null) { _statuss = "1"; pbActivas.Image = _ImgCheck; }
      }
      // Funciones




   }
}
