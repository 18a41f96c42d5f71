/*
 * Lets the user look up clients in the local store, browse the results in pages, and act on the
 * row that is selected. Text typed in txtBuscar, or the list and all-matches commands, runs
 * queries through ClassCtesLoc and passes the resulting DataTable to LlenarGrid. The selected row
 * then drives CargarDetalle for the detail panel and, on demand, CargarInfoServer for the balances
 * grid. Paging state lives in _Paginar and the four page fields, which ResetBusqueda clears on
 * every text change. Inicializar must run, from Shown, before ClassO and ClassAmbCteLoc are read.
 * A chosen client goes back to the caller through the static claseTemporalv fields or the owner
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;

namespace Versatil;

/// <summary>
/// Each action that works on one client reads the hidden id cell of SelectedRows[0]. The grid's
/// full-row, single-select mode guarantees at most one such row.
/// </summary>
public class frmClientes : Form
{
    /// <summary>
    /// Provides the row checks used throughout: GridWhithRows, GridWhithRowsSel and
    /// DatatableWhithRows.
    /// </summary>
    claseAssortedBase ClassAb = new claseAssortedBase();
  /// <summary>
  /// Only BuscarTodasLasCoincidencias and ListaClientes set this. Any text change clears it through
  /// ResetBusqueda.
  /// </summary>
  private string _Paginar = string.Empty;

  /// <summary>
  /// Row offset of the page on screen, equal to (_PaginaActual - 1) * _PaginaTamano. For example,
  /// page 3 with 30 rows starts at 60.
  /// </summary>
  private int _LimiteInicio;

  /// <summary>
  /// Number of pages, rounded up from the full match count. It stays 0 until a search finds rows.
  /// </summary>
  private int _PaginaTotales;

  /// <summary>
  /// Rows per page. The constructor sets it to 30, and every page-count division uses it.
  /// </summary>
  private int _PaginaTamano;

  /// <summary>
  /// Current page, counted from 1. ResetBusqueda and each new search set it back to 1.
  /// </summary>
  private int _PaginaActual;

  /// <summary>
  /// Image shown in the mark column of a row that is not marked.
  /// </summary>
  private Image _imgblanco = Resources.CheckBlanco24;

  /// <summary>
  /// Serves two roles: the mark image in the grid, and the "on" state of the real-time search
  /// switch pbBuscar.
  /// </summary>
  private Image _imgmarca = Resources.CheckRojo24;

  /// <summary>
  /// Placeholder shown in pbCliente when there is no row or no photo.
  /// </summary>
  private Image _imgagua = Resources.VersatilAgua120;

  /// <summary>
  /// Used only to parse the hidden id in SeleccionarClientesMod.
  /// </summary>
  private CultureInfo mexico = new CultureInfo("es-MX");

  /// <summary>
  /// CargarInfoServer replaces this with an instance loaded for the selected id. BorrarCliente
  /// builds its delete script from whichever instance is current.
  /// </summary>
  private claseClientesa ClassCtes;

  /// <summary>
  /// Reads the outstanding credit total per client and currency id.
  /// </summary>
  private clasePorCobrarc ClassPorCobrar;

  /// <summary>
  /// Created in Inicializar with the argument 1. Until then it is null, so permission, branch and
  /// terminal reads depend on Shown having run.
  /// </summary>
  private claseMireDor ClassO;

  /// <summary>
  /// Serves both as the query helper and as a loaded client record. CargarDetalle and
  /// ModificarCliente replace it with an instance for one id, and later searches run through that
  /// replacement.
  /// </summary>
  private claseClientesaLocal ClassCtesLoc;

  /// <summary>
  /// Starts as a plain instance used for LeerIdFavorita. CargarDetalle replaces it with the
  /// favourite address record when one exists.
  /// </summary>
  private claseClientesDireccionesLocal ClassCteDirLoc;

  /// <summary>
  /// Branch settings object created in Inicializar. Only its BuscarEnTiempoReal flag is read here.
  /// </summary>
  private claseAmbCtesLocal ClassAmbCteLoc;

  /// <summary>
  /// The constructor's default instance is used only to read the first currency id. CargarMonedas
  /// then swaps in the record for that id.
  /// </summary>
  private claseMonedasLocal ClassM1Loc;

  /// <summary>
  /// Same pattern as ClassM1Loc, but for the second currency id.
  /// </summary>
  private claseMonedasLocal ClassM2Loc;

  /// <summary>
  /// Handles permission checks, alert dialogs (including the confirm dialog that writes _Respuesta)
  /// and the local sync after a delete.
  /// </summary>
  private claseAssortedv ClassAv;

  /// <summary>
  /// Runs the cloud check used before balances, create, edit and delete, and sends the delete
  /// script.
  /// </summary>
  private claseConexion ClassC;

  /// <summary>
  /// Disposed in Dispose together with the form.
  /// </summary>
  private IContainer components = null;

  private Label label5;

  private TextBox txtBuscar;

  private DataGridView dgvClientes;

  private MenuStrip menuStrip1;

  private ToolStripMenuItem toolSeleccionar;

  private ToolStripMenuItem toolListaClientes;

  private ToolStripMenuItem toolCorreos;

  private ToolStripMenuItem toolNuevo;

  private ToolStripMenuItem toolModificar;

  private ToolStripMenuItem toolBorrar;

  private PictureBox pbTodaCoincidencia;

  private PictureBox pbCliente;

  private Panel panel2;

  private TextBox txtCliente;

  private TextBox txtTelefono;

  private TextBox txtDireccion;

  private ToolStripMenuItem toolDirecciones;

  private ToolStripMenuItem toolCredencial;

  /// <summary>
  /// Balances grid that holds at most one row, for the selected client. It is emptied whenever
  /// details reload.
  /// </summary>
  private DataGridView dgvClienteServer;

  private ToolStripMenuItem toolVehiculos;

  private ToolStripMenuItem toolSaldos;

  private DataGridViewTextBoxColumn dgvcSaldoCreditoM1;

  private DataGridViewTextBoxColumn dgvcSaldoCreditoM2;

  private DataGridViewTextBoxColumn dgvcSaldoApartado;

  private DataGridViewTextBoxColumn dgvcSaldoDomicilio;

  private DataGridViewTextBoxColumn dgvcSaldoFavor;

  private PictureBox pbSiguiente;

  private TextBox txtPaginacion;

  private PictureBox pbAnterior;

  private GroupBox groupBox1;

  /// <summary>
  /// Shows "position / rows loaded" for the selected row, and is cleared by ResetBusqueda.
  /// </summary>
  private TextBox txtContador;

  private PictureBox pbLimpiar;

  /// <summary>
  /// The Image property, not a checkbox, stores the real-time search state: null means off, and any
  /// image means on.
  /// </summary>
  private PictureBox pbBuscar;

  private ToolStripMenuItem toolSucursales;

  private ToolStripMenuItem toolMascotas;

  private DataGridViewImageColumn dgvcSeleccionImg;

  private DataGridViewTextBoxColumn dgvcNumero;

  private DataGridViewTextBoxColumn dgvcNombre;

  private DataGridViewTextBoxColumn dgvcContacto;

  private DataGridViewTextBoxColumn dgvcTelefono;

  private DataGridViewTextBoxColumn dgvcCelular;

  private DataGridViewTextBoxColumn dgvcRfc;

  private DataGridViewTextBoxColumn dgvcRazon;

  private DataGridViewTextBoxColumn dgvcPrecio;

  private DataGridViewTextBoxColumn dgvcObservaciones;

  /// <summary>
  /// Hidden column that holds cli_id. Every action that needs the client reads the id from here,
  /// not from the visible number.
  /// </summary>
  private DataGridViewTextBoxColumn dgvcIdCliente;

  /// <summary>
  /// Hidden 0/1 mark that MarcarCliente, SeleccionarClienteBase and SeleccionarClientesMod treat as
  /// the true selection state.
  /// </summary>
  private DataGridViewTextBoxColumn dgvcSeleccionInt;

  /// <summary>
  /// Set by the caller before showing the form. When true, the select menu item appears, and Enter
  /// or double click return the client instead of opening the editor.
  /// </summary>
  public bool _Seleccionar { get; set; } = false;


  /// <summary>
  /// Tells SeleccionarCliente how to hand back the choice. "contratos", "accidentes" and
  /// "frmSetRepTickets" each have their own path, and any other value falls to the default.
  /// </summary>
  public string _Ventana { get; set; } = string.Empty;


  /// <summary>
  /// When true, Inicializar pre-fills the search box from claseTemporalv.Cliente.
  /// </summary>
  public bool _Facturar { get; set; } = false;


  /// <summary>
  /// Set by the confirm alert shown from BorrarCliente. The delete reads it right after the alert
  /// returns.
  /// </summary>
  public bool _Respuesta { get; set; } = false;


  /// <summary>
  /// ClassO, ClassAmbCteLoc and the real currency records are left for Inicializar. The constructor
  /// only builds helpers and fixes the page size.
  /// </summary>
  public frmClientes()
  {
    InitializeComponent();
    _PaginaTamano = 30;
    ClassCtes = new claseClientesa();
    ClassPorCobrar = new clasePorCobrarc();
    ClassCtesLoc = new claseClientesaLocal();
    ClassCteDirLoc = new claseClientesDireccionesLocal();
    ClassM1Loc = new claseMonedasLocal();
    ClassM2Loc = new claseMonedasLocal();
    ClassAv = new claseAssortedv();
    ClassC = new claseConexion();
  }

  /// <summary>
  /// For example, with a working area 1366 wide the form is 1386 wide from x = -10, so 10 pixels
  /// hang past each side.
  /// </summary>
  private void frmClientes_Load(object sender, EventArgs e)
  {
    // The window is placed slightly off-screen and made larger than the working area, which hides
    // the fixed border around the edges.
    base.Location = new Point(-10, 0);
    base.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
    base.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
  }

  /// <summary>
  /// KeyPreview is on, so this runs before the focused control's handler and Escape closes the form
  /// from anywhere.
  /// </summary>
  private void frmClientes_KeyDown(object sender, KeyEventArgs e)
  {
    switch (e.KeyCode)
    {
      case Keys.Escape:
        Close();
        break;
    }
  }

  /// <summary>
  /// Running setup on Shown means the search box is visible when Inicializar gives it focus.
  /// </summary>
  private void frmClientes_Shown(object sender, EventArgs e)
  {
    Inicializar();
  }

  private void toolSeleccionar_Click(object sender, EventArgs e)
  {
    SeleccionarCliente();
  }

  private void toolNuevo_Click(object sender, EventArgs e)
  {
    NuevoCliente();
  }

  private void toolModificar_Click(object sender, EventArgs e)
  {
    ModificarCliente();
  }

  private void toolBorrar_Click(object sender, EventArgs e)
  {
    BorrarCliente();
  }

  private void toolDirecciones_Click(object sender, EventArgs e)
  {
    DireccionesCte();
  }

  private void toolCorreos_Click(object sender, EventArgs e)
  {
    CorreosCte();
  }

  private void toolListaClientes_Click(object sender, EventArgs e)
  {
    ListaClientes();
  }

  private void toolCredencial_Click(object sender, EventArgs e)
  {
    CredencialCliente();
  }

  private void toolVehiculos_Click(object sender, EventArgs e)
  {
    VehiculosCliente();
  }

  /// <summary>
  /// F9 loads balances only on request. Moving between rows clears them without fetching new ones.
  /// </summary>
  private void toolSaldos_Click(object sender, EventArgs e)
  {
    CargarInfoServer();
  }

  private void toolSucursales_Click(object sender, EventArgs e)
  {
    SucursalesCliente();
  }

  private void toolMascotas_Click(object sender, EventArgs e)
  {
    MascotasCliente();
  }

  /// <summary>
  /// Turning the switch does not start a search by itself. The next text change uses the new state.
  /// </summary>
  private void pbBuscar_Click(object sender, EventArgs e)
  {
    // Clicking the picture toggles real-time search: a null image means off, and _imgmarca means
    // on.
    pbBuscar.Image = ((pbBuscar.Image != null) ? null : _imgmarca);
  }

  private void TxtBuscar_Click(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// Code that sets the text fires this too: Clear, the invoice pre-fill and the on-screen
  /// keyboard. Each such change clears the grid and paging.
  /// </summary>
  private void txtBuscar_TextChanged(object sender, EventArgs e)
  {
    BuscarClientesTextChanged();
  }

  private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
  {
    switch (e.KeyCode)
    {
      case Keys.Space:
        // Pressing Space while the search box is empty turns real-time search on without typing
        // anything.
        if (txtBuscar.Text.Trim().Length == 0)
        {
          pbBuscar.Image = _imgmarca;
        }
        break;
      // Focus moves into the grid only when it has rows. From there, ClientesKeyDown handles the
      // arrows.
      case Keys.Down:
        if (dgvClientes.RowCount > 0)
        {
          dgvClientes.Focus();
        }
        break;
      case Keys.Return:
        // Ctrl+Enter searches every match with paging. Plain Enter picks the current row in
        // selection mode when rows exist, and otherwise runs a search.
        if (e.Control)
        {
          BuscarTodasLasCoincidencias();
        }
        else if (_Seleccionar)
        {
          if (dgvClientes.RowCount > 0)
          {
            SeleccionarCliente();
          }
          else
          {
            BuscarClientes();
          }
        }
        else
        {
          BuscarClientes();
        }
        break;
    }
  }

  private void pbTodaCoincidencia_Click(object sender, EventArgs e)
  {
    // This runs the paged search even when real-time search is off.
    BuscarTodasLasCoincidencias();
  }

  private void pbLimpiar_Click(object sender, EventArgs e)
  {
    // Clearing raises TextChanged when the box had text, which runs ResetBusqueda and empties the
    // grid.
    txtBuscar.Clear();
    txtBuscar.Focus();
  }

  private void PbAnterior_Click(object sender, EventArgs e)
  {
    BuscarPaginacion("anterior");
  }

  private void PbSiguiente_Click(object sender, EventArgs e)
  {
    BuscarPaginacion("siguiente");
  }

  private void dgvClientes_RowEnter(object sender, DataGridViewCellEventArgs e)
  {
    // RowEnter also fires when the grid is filled or changed from code; details load here only
    // when the user is actually moving inside the grid, and LlenarGrid calls CargarDetalle itself
    // after filling.
    if (ActiveControl != dgvClientes)
    {
      return;
    }
    // With full-row, single selection, this makes SelectedRows[0] the entered row before
    // CargarDetalle reads it.
    this.dgvClientes.Rows[e.RowIndex].Selected = true;
    CargarDetalle();
  }

  private void dgvClientes_DoubleClick(object sender, EventArgs e)
  {
    if (_Seleccionar)
    {
      SeleccionarCliente();
    }
    else
    {
      ModificarCliente();
    }
  }

  private void dgvClientes_KeyDown(object sender, KeyEventArgs e)
  {
    ClientesKeyDown(e);
  }

  private void dgvClientes_CellClick(object sender, DataGridViewCellEventArgs e)
  {
    // Setting CurrentCell moves the selection to the clicked row first, so MarcarCliente marks
    // that row and not the one that was selected before.
    if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvClientes.CurrentCell = this.dgvClientes[e.ColumnIndex, e.RowIndex];
    if (e.ColumnIndex == 0)
    {
      MarcarCliente();
    }
  }

  private void Inicializar()
  {
    // Starting with cleared shared fields means that closing with Escape leaves the caller seeing
    // nothing selected.
    claseTemporalv.Seleccionado = false;
    claseTemporalv.ClaveCliente = 0;
    claseTemporalv.IdCliente = 0;
    ClassO = new claseMireDor(1);
    ClassAmbCteLoc = new claseAmbCtesLocal(ClassO.IdSucursal);
    // The item is hidden in the designer and shown only for selection callers.
    toolSeleccionar.Visible = _Seleccionar;
    CargarMonedas();
    // Column headers take the currency symbols, so CargarMonedas must run before these lines.
    dgvcSaldoCreditoM1.HeaderText = "SALDO CREDITO " + ClassM1Loc.Simbolo;
    dgvcSaldoCreditoM2.HeaderText = "SALDO CREDITO " + ClassM2Loc.Simbolo;
    if (_Facturar)
    {
      // When invoicing, the search starts with the client name left in claseTemporalv. Setting it
      // raises TextChanged, so a real-time search may run at once.
      txtBuscar.Text = claseTemporalv.Cliente;
    }
    if (_Seleccionar)
    {
      Text = "SELECCIONAR CLIENTE";
    }
    // The real-time search default comes from the branch setting, shown through the pbBuscar
    // image.
    pbBuscar.Image = (ClassAmbCteLoc.BuscarEnTiempoReal ? _imgmarca : null);
    txtBuscar.Focus();
    txtBuscar.SelectionStart = txtBuscar.Text.Length;
    txtBuscar.SelectAll();
  }

  private void CargarMonedas()
  {
    // Each default instance only reads its id and is then replaced. This way, Simbolo and IdMoneda
    // come from the loaded currency records.
    int monedasIdUno = ClassM1Loc.LeerMonedaUnoId();
    ClassM1Loc = new claseMonedasLocal(monedasIdUno);
    int monedasIdDos = ClassM2Loc.LeerMonedaDosId();
    ClassM2Loc = new claseMonedasLocal(monedasIdDos);
  }

  private void ClientesKeyDown(KeyEventArgs e)
  {
    // The grid keys act only when the grid has rows, so the SelectedRows[0] lookups below have a
    // row to use.
    if (!ClassAb.GridWhithRows(dgvClientes))
    {
      return;
    }
    switch (e.KeyCode)
    {
      case Keys.Return:
        if (_Seleccionar)
        {
          SeleccionarCliente();
        }
        else
        {
          // SuppressKeyPress keeps the grid from moving to the next row on Enter before the editor
          // opens. The same applies to Space and Delete.
          e.SuppressKeyPress = true;
          ModificarCliente();
        }
        break;
      case Keys.Space:
        e.SuppressKeyPress = true;
        MarcarCliente();
        break;
      case Keys.Delete:
        e.SuppressKeyPress = true;
        BorrarCliente();
        break;
      case Keys.Up:
        // At the first or last row, the arrow key returns focus to the search box instead of
        // moving.
        if (dgvClientes.SelectedRows[0].Index == 0)
        {
          txtBuscar.Focus();
        }
        break;
      case Keys.Down:
        if (dgvClientes.SelectedRows[0].Index == dgvClientes.RowCount - 1)
        {
          txtBuscar.Focus();
        }
        break;
    }
  }

  /// <summary>
  /// Clears details, both grids, counters and all paging state, and starts again at page 1.
  /// </summary>
  private void ResetBusqueda()
  {
    txtCliente.Clear();
    txtDireccion.Clear();
    txtTelefono.Clear();
    pbCliente.Image = null;
    _Paginar = string.Empty;
    dgvClientes.Rows.Clear();
    dgvClienteServer.Rows.Clear();
    txtContador.Clear();
    txtPaginacion.Clear();
    _LimiteInicio = 0;
    _PaginaTotales = 0;
    // With _PaginaTotales left at 0, "siguiente" cannot move forward until a search sets a total.
    _PaginaActual = 1;
  }

  private void BuscarClientes()
  {
    // The reset runs even when the text is blank, so Enter on an empty box clears the screen and
    // shows nothing.
    ResetBusqueda();
    if (txtBuscar.Text.Trim().Length > 0)
    {
      BuscarClientes(txtBuscar.Text.Trim());
    }
  }

  private void BuscarClientesTextChanged()
  {
    ResetBusqueda();
    // The single & evaluates both sides. A search runs on each keystroke only while the pbBuscar
    // check image is set, which is its real-time search switch.
    if (pbBuscar.Image != null & (txtBuscar.Text.Trim().Length > 0))
    {
      BuscarClientes(txtBuscar.Text.Trim());
    }
  }

  private void BuscarClientes(string texto)
  {
    // An exact match is tried first and the looser search runs only when the exact one returns no
    // rows. Both are limited to offset 0 and five rows, so typed searches never set _Paginar and
    // the page arrows do nothing for them.
    DataTable dataTable = ClassCtesLoc.BuscarClientesExacto(texto, limite: true, 0, 5);
    if (!ClassAb.DatatableWhithRows(dataTable))
    {
      dataTable = ClassCtesLoc.BuscarClientes(texto, limite: true, 0, 5);
    }
    if (!ClassAb.DatatableWhithRows(dataTable))
    {
      return;
    }
    // Page count is rounded up. For example, 23 rows with a page size of 10 gives 23 / 10 = 2 plus
    // one for the remainder 3, so 3 pages.
    _PaginaTotales = dataTable.Rows.Count / _PaginaTamano;
    if (dataTable.Rows.Count % _PaginaTamano > 0)
    {
      _PaginaTotales++;
    }
    // With at most 5 rows and a page size of 30, 5 / 30 is 0 and the remainder adds 1, so the box
    // reads "1 / 1pag".
    _PaginaActual = 1;
    _LimiteInicio = 0;
    txtPaginacion.Text = _PaginaActual + " / " + _PaginaTotales + "pag";
    LlenarGrid(dataTable);
  }

  private void BuscarTodasLasCoincidencias()
  {
    // Blank text returns at once, leaving the grid and paging as they were.
    if (txtBuscar.Text.Trim().Length <= 0)
    {
      return;
    }
    Cursor = Cursors.WaitCursor;
    ResetBusqueda();
    // _Paginar records which query the arrows must repeat: "todaslascoincidencias" or "lista". An
    // empty value, set by ResetBusqueda, turns paging off.
    _Paginar = "todaslascoincidencias";
    // The first query is used only to count every match for the page total; the grid is then
    // filled by a second query that fetches just the first page from offset _LimiteInicio.
    DataTable dataTable = ClassCtesLoc.BuscarClientes(txtBuscar.Text.Trim(), limite: false, 0, 0);
    if (ClassAb.DatatableWhithRows(dataTable))
    {
      // For example, 75 matches give 75 / 30 = 2 plus 1 for the remainder 15, so 3 pages.
      _PaginaTotales = dataTable.Rows.Count / _PaginaTamano;
      if (dataTable.Rows.Count % _PaginaTamano > 0)
      {
        _PaginaTotales++;
      }
      _PaginaActual = 1;
      _LimiteInicio = 0;
      txtPaginacion.Text = _PaginaActual + " / " + _PaginaTotales + "pag";
      // This second query fetches only offset 0 and 30 rows, so the grid never holds more than one
      // page.
      dataTable = ClassCtesLoc.BuscarClientes(txtBuscar.Text.Trim(), limite: true, _LimiteInicio, _PaginaTamano);
      LlenarGrid(dataTable);
    }
    Cursor = Cursors.Default;
  }

  private void BuscarPaginacion(string Movimiento)
  {
    // The search box regains focus even when paging is off and nothing else happens.
    txtBuscar.Focus();
    if (_Paginar.Length <= 0)
    {
      return;
    }
    Cursor = Cursors.WaitCursor;
    bool flag = false;
    // If _Paginar holds neither known value, this empty table reaches LlenarGrid, which just
    // clears both grids.
    DataTable clientes = new DataTable();
    switch (Movimiento)
    {
      case "anterior":
        // Moving back stops at page 1 and moving forward stops at _PaginaTotales, so _LimiteInicio
        // always stays a multiple of the page size between 0 and (pages - 1) * size. The grid is
        // reloaded only when the page actually changed.
        if (_PaginaActual > 1)
        {
          flag = true;
          _PaginaActual--;
          _LimiteInicio -= _PaginaTamano;
          txtPaginacion.Text = _PaginaActual + " / " + _PaginaTotales + "pag";
        }
        break;
      case "siguiente":
        if (_PaginaActual < _PaginaTotales)
        {
          flag = true;
          // With 3 pages, two presses of "siguiente" move the offset from 0 to 30 and then 60. A
          // third press leaves flag false and reloads nothing.
          _PaginaActual++;
          _LimiteInicio += _PaginaTamano;
          txtPaginacion.Text = _PaginaActual + " / " + _PaginaTotales + "pag";
        }
        break;
    }
    if (flag)
    {
      switch (_Paginar)
      {
        case "todaslascoincidencias":
          // The search text is read again here rather than stored, so it must not change between
          // pages. Typing raises TextChanged, which calls ResetBusqueda and clears _Paginar, so
          // any edit ends paging.
          clientes = ClassCtesLoc.BuscarClientes(txtBuscar.Text.Trim(), limite: true, _LimiteInicio, _PaginaTamano);
          break;
        case "lista":
          clientes = ClassCtesLoc.ListaDeClientes(limite: true, _LimiteInicio, _PaginaTamano);
          break;
      }
      LlenarGrid(clientes);
    }
    Cursor = Cursors.Default;
  }

  private void BuscarTouch()
  {
    using (frmTeclado frmTeclado = new frmTeclado())
    {
      frmTeclado._Titulo = "BUSCAR CLIENTE";
      frmTeclado.ShowDialog();
    }
    if (claseTemporalv.Seleccionado)
    {
      txtBuscar.Focus();
      txtBuscar.SelectAll();
      // The on-screen keyboard returns its text in Teclado[0], and only when Seleccionado was set.
      txtBuscar.Text = claseTemporalv.Teclado[0];
      txtBuscar.SelectionStart = txtBuscar.Text.Length;
    }
  }

  private void MarcarCliente()
  {
    // A selected row is required because the mark is read from SelectedRows[0].
    if (!ClassAb.GridWhithRowsSel(dgvClientes))
    {
      return;
    }
    int index = dgvClientes.SelectedRows[0].Index;
    // The hidden dgvcSeleccionInt column holds the mark as 0 or 1 and the image column only
    // mirrors it. Both are cleared first and set again only if the row was not already marked, so
    // each call toggles the mark.
    bool flag = Convert.ToBoolean(dgvClientes.Rows[index].Cells["dgvcSeleccionInt"].Value);
    dgvClientes.Rows[index].Cells["dgvcSeleccionImg"].Value = _imgblanco;
    dgvClientes.Rows[index].Cells["dgvcSeleccionInt"].Value = 0;
    if (!flag)
    {
      dgvClientes.Rows[index].Cells["dgvcSeleccionImg"].Value = _imgmarca;
      dgvClientes.Rows[index].Cells["dgvcSeleccionInt"].Value = 1;
    }
  }

  /// <summary>
  /// When nothing is marked, the current row is marked so that a selection always returns at least
  /// that row. Marks the user already made are left as they are.
  /// </summary>
  private void SeleccionarClienteBase()
  {
    bool flag = false;
    // The loop stops at the first marked row, so flag ends true only when some row carries a 1.
    foreach (DataGridViewRow row in dgvClientes.Rows)
    {
      flag = Convert.ToBoolean(row.Cells["dgvcSeleccionInt"].Value);
      if (flag)
      {
        break;
      }
    }
    if (!flag)
    {
      // Callers check for a selected row beforehand, so SelectedRows[0] exists here.
      int index = dgvClientes.SelectedRows[0].Index;
      dgvClientes.Rows[index].Cells["dgvcSeleccionImg"].Value = _imgmarca;
      dgvClientes.Rows[index].Cells["dgvcSeleccionInt"].Value = 1;
    }
  }

  /// <summary>
  /// Builds the id and name of every marked row across the grid, which is only the rows of the
  /// current page. The list is empty when no row is selected.
  /// </summary>
  private List<modClientes> SeleccionarClientesMod()
  {
    List<modClientes> result = new List<modClientes>();
    if (!ClassAb.GridWhithRowsSel(dgvClientes))
    {
      return result;
    }
    SeleccionarClienteBase();
    // Every row of the grid is scanned, so marks are gathered only from the page currently loaded.
    foreach (DataGridViewRow row in dgvClientes.Rows)
    {
      // Only the hidden id and the name are copied; the number and other columns are not part of
      // the result.
      int idCliente = Convert.ToInt32(row.Cells["dgvcIdCliente"].Value, mexico);
      string nombre = row.Cells["dgvcNombre"].Value.ToString();
      bool flag = Convert.ToBoolean(row.Cells["dgvcSeleccionInt"].Value);
      if (flag)
      {
        result.Add(new modClientes(idCliente, nombre));
      }
    }
    return result;
  }

  private void ListaClientes()
  {
    Cursor = Cursors.WaitCursor;
    // The clear comes before setting "lista" because any TextChanged it raises runs ResetBusqueda,
    // which would otherwise wipe the mode just set.
    txtBuscar.Clear();
    txtBuscar.Focus();
    _Paginar = "lista";
    // The unlimited query serves only to count rows for the page total. The limited query that
    // follows fills the grid.
    DataTable dataTable = ClassCtesLoc.ListaDeClientes(limite: false, 0, 0);
    if (!ClassAb.DatatableWhithRows(dataTable))
    {
      Cursor = Cursors.Default;
      return;
    }
    _PaginaTotales = dataTable.Rows.Count / _PaginaTamano;
    if (dataTable.Rows.Count % _PaginaTamano > 0)
    {
      _PaginaTotales++;
    }
    _PaginaActual = 1;
    _LimiteInicio = 0;
    txtPaginacion.Text = _PaginaActual + " / " + _PaginaTotales + "pag";
    dataTable = ClassCtesLoc.ListaDeClientes(limite: true, _LimiteInicio, _PaginaTamano);
    LlenarGrid(dataTable);
    Cursor = Cursors.Default;
  }

  private void LlenarGrid(DataTable dt)
  {
    // Both grids are cleared before the row check, so an empty or null table leaves the screen
    // empty.
    dgvClientes.Rows.Clear();
    dgvClienteServer.Rows.Clear();
    if (!ClassAb.DatatableWhithRows(dt))
    {
      return;
    }
    // RowEnter is detached while rows are bulk-added so each inserted row does not trigger a
    // detail load; the handler is reattached only after CargarDetalle has run once for the final
    // selection.
    dgvClientes.RowEnter -= dgvClientes_RowEnter;
    dgvClientes.SuspendLayout();
    dgvClientes.RowHeadersVisible = false;
    int count = dt.Rows.Count;
    // Rows are built in an array and added with one AddRange, so the grid lays out once instead of
    // once per row.
    DataGridViewRow[] renglones = new DataGridViewRow[count];
    for (int i = 0; i < count; i++)
    {
      int idCliente = Convert.ToInt32(dt.Rows[i]["cli_id"]);
      string numero = dt.Rows[i]["cli_numero"].ToString();
      string nombre = dt.Rows[i]["cli_nombre"].ToString();
      string contacto = dt.Rows[i]["cli_contacto"].ToString();
      string telefono = dt.Rows[i]["cli_telefono"].ToString();
      string celular = dt.Rows[i]["cli_celular"].ToString();
      string rfc = dt.Rows[i]["clid_rfc"].ToString();
      string razon = dt.Rows[i]["clid_razonsocial"].ToString();
      string nombreescala = dt.Rows[i]["cli_nombreescala"].ToString();
      string observaciones = dt.Rows[i]["cli_observaciones"].ToString();
      DataGridViewRow dataGridViewRow = new DataGridViewRow();
      // CreateCells follows the column order set in InitializeComponent. Because of that, the
      // index positions below must match it: 0 is the mark image, 10 the hidden id and 11 the
      // hidden mark.
      dataGridViewRow.CreateCells(dgvClientes);
      dataGridViewRow.Cells[0].Value = _imgblanco;
      dataGridViewRow.Cells[1].Value = numero;
      dataGridViewRow.Cells[2].Value = nombre;
      dataGridViewRow.Cells[3].Value = contacto;
      dataGridViewRow.Cells[4].Value = telefono;
      dataGridViewRow.Cells[5].Value = celular;
      dataGridViewRow.Cells[6].Value = rfc;
      dataGridViewRow.Cells[7].Value = razon;
      // The cli_nombreescala value lands in the column headed PRECIO. ModificarCliente writes
      // NombreEscala to that same column.
      dataGridViewRow.Cells[8].Value = nombreescala;
      dataGridViewRow.Cells[9].Value = observaciones;
      dataGridViewRow.Cells[10].Value = idCliente;
      // Every row starts unmarked, so marks never carry over between pages or searches.
      dataGridViewRow.Cells[11].Value = 0;
      renglones[i] = dataGridViewRow;
    }
    dgvClientes.Rows.AddRange(renglones);
    dgvClientes.ResumeLayout();
    CargarDetalle();
    dgvClientes.RowEnter += dgvClientes_RowEnter;
  }

  private void CargarInfoServer()
  {
    // The grid is cleared before any check, so a failed cloud check or a missing selection leaves
    // it empty.
    dgvClienteServer.Rows.Clear();
    if (!ClassAb.GridWhithRowsSel(dgvClientes))
    {
      return;
    }
    // Balances are fetched only when the cloud check passes. The apartado and domicilio columns
    // always show 0.00 here.
    bool valida = ClassC.NubeActualizadaNube(true);
    claseTemporalv.NubeActualizada = valida;
    if (!valida)
    {
      return;
    }
    Cursor = Cursors.WaitCursor;
    int index = dgvClientes.SelectedRows[0].Index;
    int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
    // A fresh record is loaded only so that SaldoaFavor belongs to this client.
    ClassCtes = new claseClientesa(idCliente);
    decimal saldoCreditoM1 = ClassPorCobrar.LeerTotalSaldo(idCliente, ClassM1Loc.IdMoneda);
    decimal saldoCreditoM2 = ClassPorCobrar.LeerTotalSaldo(idCliente, ClassM2Loc.IdMoneda);
    decimal saldoApartado = default(decimal);
    decimal saldoDomicilio = default(decimal);
    // Values use the "###,##0.00" pattern under the current culture. For example, 1234.5 shows as
    // 1,234.50 where comma groups digits and period marks decimals.
    dgvClienteServer.Rows.Add(saldoCreditoM1.ToString("###,##0.00"), saldoCreditoM2.ToString("###,##0.00"), saldoApartado.ToString("###,##0.00"), saldoDomicilio.ToString("###,##0.00"), ClassCtes.SaldoaFavor.ToString("###,##0.00"));
    // Rows.Add selects the new row, and clearing that keeps the single balance row from showing
    // highlighted.
    dgvClienteServer.Rows[0].Selected = false;
    Cursor = Cursors.Default;
  }

  private void CargarDetalle()
  {
    // Any balances shown for the previous client are cleared here. New ones appear only through
    // CargarInfoServer.
    dgvClienteServer.Rows.Clear();
    txtCliente.Text = string.Empty;
    txtDireccion.Text = string.Empty;
    txtTelefono.Text = string.Empty;
    pbCliente.Image = _imgagua;
    if (!ClassAb.GridWhithRowsSel(dgvClientes))
    {
      return;
    }
    int index = dgvClientes.SelectedRows[0].Index;
    int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
    // This replaces the shared query helper with the selected client's record, and later searches
    // go through this instance.
    ClassCtesLoc = new claseClientesaLocal(idCliente);
    // Any failure while reading the photo is ignored and the watermark set above stays in place.
    try
    {
      pbCliente.Image = ((ClassCtesLoc.Foto != null) ? ClassCtesLoc.Foto : _imgagua);
    }
    catch (Exception)
    {
    }
    txtCliente.Text = ClassCtesLoc.Nombre;
    string telefonos = string.Empty;
    // Phone and mobile are joined with a space. When only the mobile exists, the leading space is
    // removed by Trim.
    if (ClassCtesLoc.Telefono.Trim().Length > 0)
    {
      telefonos += ClassCtesLoc.Telefono;
    }
    if (ClassCtesLoc.Celular.Trim().Length > 0)
    {
      telefonos = telefonos + " " + ClassCtesLoc.Celular;
    }
    txtTelefono.Text = telefonos.Trim();
    // The address line is shown only when the client has a favourite address id greater than 0.
    int idDireccion = ClassCteDirLoc.LeerIdFavorita(idCliente);
    if (idDireccion > 0)
    {
      ClassCteDirLoc = new claseClientesDireccionesLocal(idDireccion);
      string direccion = string.Empty;
      // Each part is followed by a space whether it is blank or not. For example, Calle "A",
      // Numext "10", an empty Numint, Colonia "B", Municipio "C", Estado "D", CP "123" and Pais
      // "E" give "A 10  B C, D CP123 E".
      direccion = direccion + ClassCteDirLoc.Calle + " ";
      direccion = direccion + ClassCteDirLoc.Numext + " ";
      direccion = direccion + ClassCteDirLoc.Numint + " ";
      direccion = direccion + ClassCteDirLoc.Colonia + " ";
      direccion = direccion + ClassCteDirLoc.Municipio + ", ";
      direccion += ClassCteDirLoc.Estado;
      // The postal code is added as " CP" followed by the code only when it is not blank.
      if (ClassCteDirLoc.CP.Trim().Length > 0)
      {
        direccion += " CP";
        direccion = direccion + ClassCteDirLoc.CP + " ";
      }
      else
      {
        direccion += " ";
      }
      direccion += ClassCteDirLoc.Pais;
      txtDireccion.Text = direccion.Trim();
    }
    // Counter text gives the 1-based position within the rows loaded in the grid, for example "3 /
    // 10", not within all matches.
    string contador = (index + 1).ToString("###,##0") + " / ";
    contador += dgvClientes.RowCount.ToString("###,##0");
    txtContador.Text = contador;
  }

  private void SeleccionarCliente()
  {
    // The shared selection state is cleared first, so a caller that reads it after an early return
    // sees nothing selected.
    claseTemporalv.Seleccionado = false;
    claseTemporalv.IdCliente = 0;
    claseTemporalv.ClaveCliente = 0;
    claseTemporalv.Cliente = string.Empty;
    claseTemporalv.SucursalCliente = string.Empty;
    if (!ClassAb.GridWhithRowsSel(dgvClientes))
    {
      return;
    }
    // Every path past this point ends in Close, including the one where the branch dialog was
    // cancelled.
    int index = dgvClientes.SelectedRows[0].Index;
    int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
    // The visible client number is parsed as an integer because contract and accident callers
    // receive it in ClaveCliente.
    int numero = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcNumero"].Value);
    string cliente = dgvClientes.Rows[index].Cells["dgvcNombre"].Value.ToString();
    // _Ventana decides how the choice is handed back. Contract and accident callers get the client
    // number (not the id) and a branch name; the report window receives the marked list directly
    // through its Owner; every other caller gets the id, name and Seleccionado = true.
    switch (_Ventana)
    {
      case "contratos":
      case "accidentes":
        {
          claseTemporalv.ClaveCliente = numero;
          claseTemporalv.Cliente = cliente;
          // The branch list is read for the id, not for the number. When it is empty, the break
          // leaves SucursalCliente at the empty value set above.
          DataTable clientesSucursales = ClassCtesLoc.LeerSucursales(idCliente);
          if (!ClassAb.DatatableWhithRows(clientesSucursales))
          {
            break;
          }
          // With one branch its name is copied. With several, the branch window opens in selection
          // mode and SucursalCliente is left as it was cleared above, unless that window sets it.
          switch (clientesSucursales.Rows.Count)
          {
            case 0:
              claseTemporalv.SucursalCliente = string.Empty;
              break;
            case 1:
              claseTemporalv.SucursalCliente = clientesSucursales.Rows[0]["suc_nombre"].ToString();
              break;
            default:
              {
                using (frmClientesSucursales frmClientesSucursales2 = new frmClientesSucursales())
                {
                  frmClientesSucursales2.Seleccionar = true;
                  frmClientesSucursales2.IdCliente = idCliente;
                  frmClientesSucursales2.ShowDialog();
                }
                break;
              }
          }
          break;
        }
      case "frmSetRepTickets":
        {
          // This path requires that the owner of this form is a frmSetRepTickets.
          frmSetRepTickets obj = Owner as frmSetRepTickets;
          // The owner gets every marked row of the current page; SeleccionarClientesMod marks the
          // current row when none is marked.
          obj._ListClientes = SeleccionarClientesMod();
          obj._Respuesta = true;
          break;
        }
      default:
        claseTemporalv.IdCliente = idCliente;
        claseTemporalv.Cliente = cliente;
        claseTemporalv.Seleccionado = true;
        break;
    }
    Close();
  }

  private void NuevoCliente()
  {
    // Creating, editing and deleting all require the cloud-update check to pass before the
    // permission check, and the result is stored in claseTemporalv for other screens.
    bool valida = ClassC.NubeActualizadaNube(true);
    if (!valida)
    {
      return;
    }
    // Here the shared flag is stored only after the check passes. CargarInfoServer stores a failed
    // result as well.
    claseTemporalv.NubeActualizada = valida;
    valida = ClassAv.Permisos(ClassO.Permisos, "ingresarclientes");
    if (valida)
    {
      using (frmEditarCliente frmEditarCliente = new frmEditarCliente())
      {
        frmEditarCliente.ShowDialog();
      }
      // The grid is cleared after creating a client because the new record may not match the
      // current search or page.
      ResetBusqueda();
    }
  }

  private void ModificarCliente()
  {
    // Focus returns to the search box before any check, so it moves there even when there is no
    // row or permission is refused.
    txtBuscar.Focus();
    if (!ClassAb.GridWhithRowsSel(dgvClientes))
    {
      return;
    }
    bool valida = ClassC.NubeActualizadaNube(true);
    if (valida)
    {
      claseTemporalv.NubeActualizada = valida;
      valida = ClassAv.Permisos(ClassO.Permisos, "modificarclientes");
      if (valida)
      {
        // The row index is captured before the dialog opens, and the refreshed values below are
        // written back to that same row.
        int index = dgvClientes.SelectedRows[0].Index;
        int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
        string cliente = dgvClientes.Rows[index].Cells["dgvcNombre"].Value.ToString();
        // Id 1 needs the extra "modificarpublicoengeneral" permission in addition to
        // "modificarclientes".
        if (idCliente == 1)
        {
          valida = ClassAv.Permisos(ClassO.Permisos, "modificarpublicoengeneral");
          if (!valida)
          {
            return;
          }
        }
        using (frmEditarCliente frmEditarCliente = new frmEditarCliente())
        {
          frmEditarCliente._IdCliente = idCliente;
          frmEditarCliente._Cliente = cliente;
          frmEditarCliente.ShowDialog();
        }
        // After the edit window closes, the row is refreshed from the local record in place, so
        // the search and the page position are kept.
        ClassCtesLoc = new claseClientesaLocal(idCliente);
        dgvClientes.Rows[index].Cells["dgvcNumero"].Value = ClassCtesLoc.Numero;
        dgvClientes.Rows[index].Cells["dgvcNombre"].Value = ClassCtesLoc.Nombre;
        dgvClientes.Rows[index].Cells["dgvcContacto"].Value = ClassCtesLoc.Contacto;
        dgvClientes.Rows[index].Cells["dgvcTelefono"].Value = ClassCtesLoc.Telefono;
        dgvClientes.Rows[index].Cells["dgvcCelular"].Value = ClassCtesLoc.Celular;
        dgvClientes.Rows[index].Cells["dgvcRfc"].Value = ClassCtesLoc.Rfc;
        dgvClientes.Rows[index].Cells["dgvcRazon"].Value = ClassCtesLoc.Razon;
        // NombreEscala goes into the PRECIO column, matching where LlenarGrid puts
        // cli_nombreescala.
        dgvClientes.Rows[index].Cells["dgvcPrecio"].Value = ClassCtesLoc.NombreEscala;
        dgvClientes.Rows[index].Cells["dgvcObservaciones"].Value = ClassCtesLoc.Observaciones;
        CargarInfoServer();
        // CargarDetalle reloads the photo, phone, address and counter from the updated local
        // record.
        CargarDetalle();
      }
    }
  }

  private void BorrarCliente()
  {
    txtBuscar.Focus();
    if (!ClassAb.GridWhithRowsSel(dgvClientes))
    {
      return;
    }
    bool valida = ClassC.NubeActualizadaNube(true);
    if (!valida)
    {
      return;
    }
    claseTemporalv.NubeActualizada = valida;
    valida = ClassAv.Permisos(ClassO.Permisos, "borrarclientes");
    if (!valida)
    {
      return;
    }
    // Each check stops on failure, in this order: selected row, cloud check, permission, protected
    // id, then confirmation.
    int index = dgvClientes.SelectedRows[0].Index;
    int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
    // Ids 0 and 1 can never be deleted from here.
    valida = idCliente > 1;
    if (!valida)
    {
      return;
    }
    // Alerta with Confirmar reports the user's answer by setting _Respuesta on this form; it is
    // reset first so an earlier yes cannot carry over.
    _Respuesta = false;
    ClassAv.Alerta(TipoAlerta.Confirmar, "CLIENTES", "DESEA CONTINUAR ?", this);
    valida = _Respuesta;
    if (!valida)
    {
      return;
    }
    // The variable and procedure names are built from the branch and terminal ids. The script
    // declares the variable, sets it to the next consecutive and then deletes the client, and it
    // is sent as one call.
    string cteconses = "@cteconses" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
    string str = ClassC.VariableDeclarar(cteconses, "BIGINT");
    str += ClassCtes.SiguienteConsecutivo(cteconses);
    str += ClassCtes.DeleteClienteStr(cteconses, idCliente);
    string sp = "ctes" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
    // The assembled script runs as one call against the "nube" target, and a false result stops
    // before any local change.
    valida = ClassC.LlamarSp(sp, str, "nube");
    if (!valida)
    {
      ClassAv.Alerta(TipoAlerta.Advertencia, "CLIENTES", "CLIENTE NO BORRADO");
      return;
    }
    // The grid row is removed only after the call succeeds, then the local data is synced before
    // the detail panel is reloaded.
    dgvClientes.Rows.RemoveAt(index);
    ClassAv.SincronizarDB("importandonube", "CLIENTES");
    CargarDetalle();
    ClassAv.Alerta(TipoAlerta.Exito, "CLIENTES", "CLIENTE BORRADO");
  }

  private void DireccionesCte()
  {
    // These sub-windows open modally with the selected id and name. With no selected row, they do
    // nothing.
    if (ClassAb.GridWhithRowsSel(dgvClientes))
    {
      int index = dgvClientes.SelectedRows[0].Index;
      int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
      string cliente = dgvClientes.Rows[index].Cells["dgvcNombre"].Value.ToString();
      using frmClientesDirecciones frmClientesDirecciones = new frmClientesDirecciones();
      frmClientesDirecciones._IdCliente = idCliente;
      frmClientesDirecciones._Cliente = cliente;
      frmClientesDirecciones.ShowDialog();
    }
  }

  private void CorreosCte()
  {
    if (ClassAb.GridWhithRowsSel(dgvClientes))
    {
      int index = dgvClientes.SelectedRows[0].Index;
      int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
      string nombreCliente = dgvClientes.Rows[index].Cells["dgvcNombre"].Value.ToString();
      using frmClientesEmails frmClientesEmails = new frmClientesEmails();
      frmClientesEmails._IdCliente = idCliente;
      frmClientesEmails._NombreCliente = nombreCliente;
      frmClientesEmails.ShowDialog();
    }
  }

  private void CredencialCliente()
  {
    // A credential export needs a selected row and the "modificarclientes" permission, but no
    // cloud check.
    bool flag = ClassAb.GridWhithRowsSel(dgvClientes);
    if (flag)
    {
      flag = ClassAv.Permisos(ClassO.Permisos, "modificarclientes");
    }
    if (flag)
    {
      int index = dgvClientes.SelectedRows[0].Index;
      int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
      using (frmExportar frmExportar = new frmExportar())
      {
        frmExportar.Mostrar = "clientescredencial";
        frmExportar.IdCliente = idCliente;
        frmExportar.ShowDialog();
      }
    }
    // Focus goes back to the search box whether or not the export window opened.
    txtBuscar.Focus();
  }

  private void VehiculosCliente()
  {
    if (ClassAb.GridWhithRowsSel(dgvClientes))
    {
      int index = dgvClientes.SelectedRows[0].Index;
      int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
      string cliente = dgvClientes.Rows[index].Cells["dgvcNombre"].Value.ToString();
      using frmClientesVehiculos frmClientesVehiculos = new frmClientesVehiculos();
      frmClientesVehiculos._IdCliente = idCliente;
      frmClientesVehiculos._Cliente = cliente;
      frmClientesVehiculos.ShowDialog();
    }
    txtBuscar.Focus();
  }

  private void SucursalesCliente()
  {
    if (ClassAb.GridWhithRowsSel(dgvClientes))
    {
      int index = dgvClientes.SelectedRows[0].Index;
      int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
      string nombreCliente = dgvClientes.Rows[index].Cells["dgvcNombre"].Value.ToString();
      using frmClientesSucursales frmClientesSucursales = new frmClientesSucursales();
      // This window runs in browse mode here. SeleccionarCliente opens the same window with
      // Seleccionar set to pick a branch.
      frmClientesSucursales.IdCliente = idCliente;
      frmClientesSucursales.NombreCliente = nombreCliente;
      frmClientesSucursales.ShowDialog();
    }
    txtBuscar.Focus();
  }

  private void MascotasCliente()
  {
    if (ClassAb.GridWhithRowsSel(dgvClientes))
    {
      int index = dgvClientes.SelectedRows[0].Index;
      int idCliente = Convert.ToInt32(dgvClientes.Rows[index].Cells["dgvcIdCliente"].Value);
      string nombreCliente = dgvClientes.Rows[index].Cells["dgvcNombre"].Value.ToString();
      using frmMascotas frmMascotas = new frmMascotas();
      // Like the other sub-windows, the pets window gets only the id and the display name.
      frmMascotas.IdCliente = idCliente;
      frmMascotas.NombreCliente = nombreCliente;
      frmMascotas.ShowDialog();
    }
    txtBuscar.Focus();
  }

  /// <summary>
  /// Disposes the designer container together with the form.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the layout and wires every event handler. The column order given to dgvClientes fixes
  /// the cell indexes that LlenarGrid writes. KeyPreview routes keys to frmClientes_KeyDown first,
  /// and the menu items carry the F1 to F10 shortcuts.
  /// </summary>
  private void InitializeComponent()
  {
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientes));
    this.label5 = new System.Windows.Forms.Label();
    this.txtBuscar = new System.Windows.Forms.TextBox();
    this.dgvClienteServer = new System.Windows.Forms.DataGridView();
    this.dgvcSaldoCreditoM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcSaldoCreditoM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcSaldoApartado = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcSaldoDomicilio = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcSaldoFavor = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvClientes = new System.Windows.Forms.DataGridView();
    this.dgvcSeleccionImg = new System.Windows.Forms.DataGridViewImageColumn();
    this.dgvcNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcContacto = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcTelefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcCelular = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcRfc = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcRazon = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcObservaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcIdCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.dgvcSeleccionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.menuStrip1 = new System.Windows.Forms.MenuStrip();
    this.toolSeleccionar = new System.Windows.Forms.ToolStripMenuItem();
    this.toolNuevo = new System.Windows.Forms.ToolStripMenuItem();
    this.toolModificar = new System.Windows.Forms.ToolStripMenuItem();
    this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
    this.toolDirecciones = new System.Windows.Forms.ToolStripMenuItem();
    this.toolCorreos = new System.Windows.Forms.ToolStripMenuItem();
    this.toolListaClientes = new System.Windows.Forms.ToolStripMenuItem();
    this.toolCredencial = new System.Windows.Forms.ToolStripMenuItem();
    this.toolVehiculos = new System.Windows.Forms.ToolStripMenuItem();
    this.toolSaldos = new System.Windows.Forms.ToolStripMenuItem();
    this.toolSucursales = new System.Windows.Forms.ToolStripMenuItem();
    this.toolMascotas = new System.Windows.Forms.ToolStripMenuItem();
    this.panel2 = new System.Windows.Forms.Panel();
    this.txtCliente = new System.Windows.Forms.TextBox();
    this.txtTelefono = new System.Windows.Forms.TextBox();
    this.txtDireccion = new System.Windows.Forms.TextBox();
    this.txtPaginacion = new System.Windows.Forms.TextBox();
    this.groupBox1 = new System.Windows.Forms.GroupBox();
    this.pbBuscar = new System.Windows.Forms.PictureBox();
    this.pbLimpiar = new System.Windows.Forms.PictureBox();
    this.pbSiguiente = new System.Windows.Forms.PictureBox();
    this.txtContador = new System.Windows.Forms.TextBox();
    this.pbTodaCoincidencia = new System.Windows.Forms.PictureBox();
    this.pbAnterior = new System.Windows.Forms.PictureBox();
    this.pbCliente = new System.Windows.Forms.PictureBox();
    ((System.ComponentModel.ISupportInitialize)this.dgvClienteServer).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.dgvClientes).BeginInit();
    this.menuStrip1.SuspendLayout();
    this.panel2.SuspendLayout();
    this.groupBox1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)this.pbBuscar).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.pbLimpiar).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.pbSiguiente).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.pbTodaCoincidencia).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.pbAnterior).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.pbCliente).BeginInit();
    base.SuspendLayout();
    this.label5.AutoSize = true;
    this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    this.label5.Location = new System.Drawing.Point(60, 16);
    this.label5.Name = "label5";
    this.label5.Size = new System.Drawing.Size(49, 13);
    this.label5.TabIndex = 4;
    this.label5.Text = "BUSCAR";
    this.txtBuscar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    this.txtBuscar.Location = new System.Drawing.Point(60, 33);
    this.txtBuscar.Name = "txtBuscar";
    this.txtBuscar.Size = new System.Drawing.Size(300, 33);
    this.txtBuscar.TabIndex = 0;
    this.txtBuscar.Click += new System.EventHandler(TxtBuscar_Click);
    this.txtBuscar.TextChanged += new System.EventHandler(txtBuscar_TextChanged);
    this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(txtBuscar_KeyDown);
    this.dgvClienteServer.AllowUserToAddRows = false;
    this.dgvClienteServer.AllowUserToDeleteRows = false;
    this.dgvClienteServer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.dgvClienteServer.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
    dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.dgvClienteServer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
    this.dgvClienteServer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.dgvClienteServer.Columns.AddRange(this.dgvcSaldoCreditoM1, this.dgvcSaldoCreditoM2, this.dgvcSaldoApartado, this.dgvcSaldoDomicilio, this.dgvcSaldoFavor);
    dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
    dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
    dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.dgvClienteServer.DefaultCellStyle = dataGridViewCellStyle4;
    this.dgvClienteServer.Location = new System.Drawing.Point(12, 407);
    this.dgvClienteServer.MultiSelect = false;
    this.dgvClienteServer.Name = "dgvClienteServer";
    this.dgvClienteServer.ReadOnly = true;
    dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dgvClienteServer.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
    this.dgvClienteServer.RowHeadersVisible = false;
    this.dgvClienteServer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.dgvClienteServer.Size = new System.Drawing.Size(960, 80);
    this.dgvClienteServer.TabIndex = 97;
    this.dgvClienteServer.TabStop = false;
    this.dgvcSaldoCreditoM1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcSaldoCreditoM1.DefaultCellStyle = dataGridViewCellStyle6;
    this.dgvcSaldoCreditoM1.HeaderText = "SALDO CREDITO M1";
    this.dgvcSaldoCreditoM1.Name = "dgvcSaldoCreditoM1";
    this.dgvcSaldoCreditoM1.ReadOnly = true;
    this.dgvcSaldoCreditoM1.Width = 155;
    this.dgvcSaldoCreditoM2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcSaldoCreditoM2.DefaultCellStyle = dataGridViewCellStyle7;
    this.dgvcSaldoCreditoM2.HeaderText = "SALDO CREDITO M2";
    this.dgvcSaldoCreditoM2.Name = "dgvcSaldoCreditoM2";
    this.dgvcSaldoCreditoM2.ReadOnly = true;
    this.dgvcSaldoCreditoM2.Width = 155;
    this.dgvcSaldoApartado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.dgvcSaldoApartado.DefaultCellStyle = dataGridViewCellStyle8;
    this.dgvcSaldoApartado.HeaderText = "SALDO APARTADO";
    this.dgvcSaldoApartado.MinimumWidth = 130;
    this.dgvcSaldoApartado.Name = "dgvcSaldoApartado";
    this.dgvcSaldoApartado.ReadOnly = true;
    this.dgvcSaldoApartado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcSaldoApartado.Width = 130;
    this.dgvcSaldoDomicilio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.dgvcSaldoDomicilio.DefaultCellStyle = dataGridViewCellStyle9;
    this.dgvcSaldoDomicilio.HeaderText = "SALDO DOMICILIO";
    this.dgvcSaldoDomicilio.Name = "dgvcSaldoDomicilio";
    this.dgvcSaldoDomicilio.ReadOnly = true;
    this.dgvcSaldoDomicilio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcSaldoDomicilio.Width = 126;
    this.dgvcSaldoFavor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcSaldoFavor.DefaultCellStyle = dataGridViewCellStyle10;
    this.dgvcSaldoFavor.HeaderText = "SALDO FAVOR";
    this.dgvcSaldoFavor.Name = "dgvcSaldoFavor";
    this.dgvcSaldoFavor.ReadOnly = true;
    this.dgvcSaldoFavor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvClientes.AllowUserToAddRows = false;
    this.dgvClientes.AllowUserToDeleteRows = false;
    this.dgvClientes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.dgvClientes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(2);
    dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.dgvClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
    this.dgvClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.dgvClientes.Columns.AddRange(this.dgvcSeleccionImg, this.dgvcNumero, this.dgvcNombre, this.dgvcContacto, this.dgvcTelefono, this.dgvcCelular, this.dgvcRfc, this.dgvcRazon, this.dgvcPrecio, this.dgvcObservaciones, this.dgvcIdCliente, this.dgvcSeleccionInt);
    dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
    dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
    dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(2);
    dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.dgvClientes.DefaultCellStyle = dataGridViewCellStyle12;
    this.dgvClientes.Location = new System.Drawing.Point(12, 151);
    this.dgvClientes.MultiSelect = false;
    this.dgvClientes.Name = "dgvClientes";
    this.dgvClientes.ReadOnly = true;
    dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
    dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
    dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
    dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
    dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.dgvClientes.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
    this.dgvClientes.RowHeadersVisible = false;
    this.dgvClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    this.dgvClientes.Size = new System.Drawing.Size(960, 250);
    this.dgvClientes.TabIndex = 5;
    this.dgvClientes.TabStop = false;
    this.dgvClientes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvClientes_CellClick);
    this.dgvClientes.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvClientes_RowEnter);
    this.dgvClientes.DoubleClick += new System.EventHandler(dgvClientes_DoubleClick);
    this.dgvClientes.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvClientes_KeyDown);
    this.dgvcSeleccionImg.HeaderText = "M";
    this.dgvcSeleccionImg.MinimumWidth = 40;
    this.dgvcSeleccionImg.Name = "dgvcSeleccionImg";
    this.dgvcSeleccionImg.ReadOnly = true;
    this.dgvcSeleccionImg.Width = 40;
    this.dgvcNumero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
    this.dgvcNumero.DefaultCellStyle = dataGridViewCellStyle15;
    this.dgvcNumero.HeaderText = "NUMERO";
    this.dgvcNumero.MinimumWidth = 100;
    this.dgvcNumero.Name = "dgvcNumero";
    this.dgvcNumero.ReadOnly = true;
    this.dgvcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle20;
    this.dgvcNombre.HeaderText = "NOMBRE";
    this.dgvcNombre.Name = "dgvcNombre";
    this.dgvcNombre.ReadOnly = true;
    this.dgvcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcNombre.Width = 72;
    this.dgvcContacto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcContacto.DefaultCellStyle = dataGridViewCellStyle21;
    this.dgvcContacto.HeaderText = "CONTACTO";
    this.dgvcContacto.Name = "dgvcContacto";
    this.dgvcContacto.ReadOnly = true;
    this.dgvcContacto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcContacto.Width = 84;
    this.dgvcTelefono.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcTelefono.DefaultCellStyle = dataGridViewCellStyle23;
    this.dgvcTelefono.HeaderText = "TELEFONO";
    this.dgvcTelefono.Name = "dgvcTelefono";
    this.dgvcTelefono.ReadOnly = true;
    this.dgvcTelefono.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcTelefono.Width = 81;
    this.dgvcCelular.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcCelular.DefaultCellStyle = dataGridViewCellStyle25;
    this.dgvcCelular.HeaderText = "CELULAR";
    this.dgvcCelular.Name = "dgvcCelular";
    this.dgvcCelular.ReadOnly = true;
    this.dgvcCelular.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcCelular.Width = 70;
    this.dgvcRfc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle27.Font = new System.Drawing.Font("Consolas", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    this.dgvcRfc.DefaultCellStyle = dataGridViewCellStyle27;
    this.dgvcRfc.HeaderText = "RFC";
    this.dgvcRfc.Name = "dgvcRfc";
    this.dgvcRfc.ReadOnly = true;
    this.dgvcRfc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcRfc.Width = 40;
    this.dgvcRazon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcRazon.DefaultCellStyle = dataGridViewCellStyle28;
    this.dgvcRazon.HeaderText = "RAZON SOCIAL";
    this.dgvcRazon.Name = "dgvcRazon";
    this.dgvcRazon.ReadOnly = true;
    this.dgvcRazon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcRazon.Width = 107;
    this.dgvcPrecio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcPrecio.DefaultCellStyle = dataGridViewCellStyle29;
    this.dgvcPrecio.HeaderText = "PRECIO";
    this.dgvcPrecio.Name = "dgvcPrecio";
    this.dgvcPrecio.ReadOnly = true;
    this.dgvcPrecio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcPrecio.Width = 61;
    this.dgvcObservaciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    this.dgvcObservaciones.DefaultCellStyle = dataGridViewCellStyle30;
    this.dgvcObservaciones.HeaderText = "OBSERVACIONES";
    this.dgvcObservaciones.Name = "dgvcObservaciones";
    this.dgvcObservaciones.ReadOnly = true;
    this.dgvcObservaciones.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    this.dgvcObservaciones.Width = 117;
    this.dgvcIdCliente.HeaderText = "id cliente";
    this.dgvcIdCliente.Name = "dgvcIdCliente";
    this.dgvcIdCliente.ReadOnly = true;
    this.dgvcIdCliente.Visible = false;
    this.dgvcSeleccionInt.HeaderText = "seleccion int";
    this.dgvcSeleccionInt.Name = "dgvcSeleccionInt";
    this.dgvcSeleccionInt.ReadOnly = true;
    this.dgvcSeleccionInt.Visible = false;
    this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
    this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
    this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[12]
    {
            this.toolSeleccionar,
            this.toolNuevo,
            this.toolModificar,
            this.toolBorrar,
            this.toolDirecciones,
            this.toolCorreos,
            this.toolListaClientes,
            this.toolCredencial,
            this.toolVehiculos,
            this.toolSaldos,
            this.toolSucursales,
            this.toolMascotas
    });
    this.menuStrip1.Location = new System.Drawing.Point(9, 9);
    this.menuStrip1.Name = "menuStrip1";
    this.menuStrip1.Size = new System.Drawing.Size(748, 53);
    this.menuStrip1.TabIndex = 43;
    this.menuStrip1.Text = "menuStrip1";
    this.toolSeleccionar.Image = Versatil.Properties.Resources.seleccionar32;
    this.toolSeleccionar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolSeleccionar.Name = "toolSeleccionar";
    this.toolSeleccionar.Size = new System.Drawing.Size(107, 49);
    this.toolSeleccionar.Text = "PD SELECCIONAR";
    this.toolSeleccionar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolSeleccionar.Visible = false;
    this.toolSeleccionar.Click += new System.EventHandler(toolSeleccionar_Click);
    this.toolNuevo.Image = Versatil.Properties.Resources.nuevo32;
    this.toolNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolNuevo.Name = "toolNuevo";
    this.toolNuevo.ShortcutKeys = System.Windows.Forms.Keys.F1;
    this.toolNuevo.Size = new System.Drawing.Size(72, 49);
    this.toolNuevo.Text = "F1 NUEVO";
    this.toolNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolNuevo.Click += new System.EventHandler(toolNuevo_Click);
    this.toolModificar.Image = Versatil.Properties.Resources.modificar32;
    this.toolModificar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolModificar.Name = "toolModificar";
    this.toolModificar.ShortcutKeys = System.Windows.Forms.Keys.F2;
    this.toolModificar.Size = new System.Drawing.Size(94, 49);
    this.toolModificar.Text = "F2 MODIFICAR";
    this.toolModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolModificar.Click += new System.EventHandler(toolModificar_Click);
    this.toolBorrar.Image = Versatil.Properties.Resources.borrar32;
    this.toolBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolBorrar.Name = "toolBorrar";
    this.toolBorrar.ShortcutKeys = System.Windows.Forms.Keys.F3;
    this.toolBorrar.Size = new System.Drawing.Size(78, 49);
    this.toolBorrar.Text = "F3 BORRAR";
    this.toolBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolBorrar.Click += new System.EventHandler(toolBorrar_Click);
    this.toolDirecciones.Image = Versatil.Properties.Resources.direccion32;
    this.toolDirecciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolDirecciones.Name = "toolDirecciones";
    this.toolDirecciones.ShortcutKeys = System.Windows.Forms.Keys.F4;
    this.toolDirecciones.Size = new System.Drawing.Size(104, 49);
    this.toolDirecciones.Text = "F4 DIRECCIONES";
    this.toolDirecciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolDirecciones.Click += new System.EventHandler(toolDirecciones_Click);
    this.toolCorreos.Image = Versatil.Properties.Resources.correo32;
    this.toolCorreos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolCorreos.Name = "toolCorreos";
    this.toolCorreos.ShortcutKeys = System.Windows.Forms.Keys.F5;
    this.toolCorreos.Size = new System.Drawing.Size(85, 49);
    this.toolCorreos.Text = "F5 CORREOS";
    this.toolCorreos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolCorreos.Click += new System.EventHandler(toolCorreos_Click);
    this.toolListaClientes.Image = Versatil.Properties.Resources.lista32;
    this.toolListaClientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolListaClientes.Name = "toolListaClientes";
    this.toolListaClientes.ShortcutKeys = System.Windows.Forms.Keys.F6;
    this.toolListaClientes.Size = new System.Drawing.Size(59, 49);
    this.toolListaClientes.Text = "F6 LISTA";
    this.toolListaClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolListaClientes.Click += new System.EventHandler(toolListaClientes_Click);
    this.toolCredencial.Image = Versatil.Properties.Resources.credencial32;
    this.toolCredencial.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolCredencial.Name = "toolCredencial";
    this.toolCredencial.ShortcutKeys = System.Windows.Forms.Keys.F7;
    this.toolCredencial.Size = new System.Drawing.Size(98, 49);
    this.toolCredencial.Text = "F7 CREDENCIAL";
    this.toolCredencial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolCredencial.Click += new System.EventHandler(toolCredencial_Click);
    this.toolVehiculos.Image = Versatil.Properties.Resources.car32;
    this.toolVehiculos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolVehiculos.Name = "toolVehiculos";
    this.toolVehiculos.ShortcutKeys = System.Windows.Forms.Keys.F8;
    this.toolVehiculos.Size = new System.Drawing.Size(93, 49);
    this.toolVehiculos.Text = "F8 VEHICULOS";
    this.toolVehiculos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolVehiculos.Visible = false;
    this.toolVehiculos.Click += new System.EventHandler(toolVehiculos_Click);
    this.toolSaldos.Image = Versatil.Properties.Resources.creditos32;
    this.toolSaldos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolSaldos.Name = "toolSaldos";
    this.toolSaldos.ShortcutKeys = System.Windows.Forms.Keys.F9;
    this.toolSaldos.Size = new System.Drawing.Size(75, 49);
    this.toolSaldos.Text = "F9 SALDOS";
    this.toolSaldos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolSaldos.Click += new System.EventHandler(toolSaldos_Click);
    this.toolSucursales.Image = Versatil.Properties.Resources.sucursal32;
    this.toolSucursales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolSucursales.Name = "toolSucursales";
    this.toolSucursales.ShortcutKeys = System.Windows.Forms.Keys.F10;
    this.toolSucursales.Size = new System.Drawing.Size(106, 49);
    this.toolSucursales.Text = "F10 SUCURSALES";
    this.toolSucursales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolSucursales.Visible = false;
    this.toolSucursales.Click += new System.EventHandler(toolSucursales_Click);
    this.toolMascotas.Image = Versatil.Properties.Resources.mascotas32;
    this.toolMascotas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
    this.toolMascotas.Name = "toolMascotas";
    this.toolMascotas.Size = new System.Drawing.Size(75, 49);
    this.toolMascotas.Text = "MASCOTAS";
    this.toolMascotas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    this.toolMascotas.Click += new System.EventHandler(toolMascotas_Click);
    this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
    this.panel2.Controls.Add(this.txtCliente);
    this.panel2.Controls.Add(this.txtTelefono);
    this.panel2.Controls.Add(this.txtDireccion);
    this.panel2.Location = new System.Drawing.Point(118, 493);
    this.panel2.Name = "panel2";
    this.panel2.Size = new System.Drawing.Size(854, 100);
    this.panel2.TabIndex = 50;
    this.txtCliente.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.txtCliente.BackColor = System.Drawing.SystemColors.ControlLight;
    this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.txtCliente.Cursor = System.Windows.Forms.Cursors.Default;
    this.txtCliente.Font = new System.Drawing.Font("Segoe UI", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    this.txtCliente.ForeColor = System.Drawing.Color.Green;
    this.txtCliente.Location = new System.Drawing.Point(3, 3);
    this.txtCliente.Name = "txtCliente";
    this.txtCliente.Size = new System.Drawing.Size(848, 28);
    this.txtCliente.TabIndex = 1;
    this.txtCliente.TabStop = false;
    this.txtTelefono.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.txtTelefono.BackColor = System.Drawing.SystemColors.ControlLight;
    this.txtTelefono.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.txtTelefono.Cursor = System.Windows.Forms.Cursors.Default;
    this.txtTelefono.Font = new System.Drawing.Font("Segoe UI", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    this.txtTelefono.Location = new System.Drawing.Point(3, 69);
    this.txtTelefono.Name = "txtTelefono";
    this.txtTelefono.Size = new System.Drawing.Size(848, 28);
    this.txtTelefono.TabIndex = 3;
    this.txtTelefono.TabStop = false;
    this.txtDireccion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.txtDireccion.BackColor = System.Drawing.SystemColors.ControlLight;
    this.txtDireccion.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.txtDireccion.Cursor = System.Windows.Forms.Cursors.Default;
    this.txtDireccion.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    this.txtDireccion.ForeColor = System.Drawing.Color.SaddleBrown;
    this.txtDireccion.Location = new System.Drawing.Point(3, 37);
    this.txtDireccion.Name = "txtDireccion";
    this.txtDireccion.Size = new System.Drawing.Size(848, 26);
    this.txtDireccion.TabIndex = 2;
    this.txtDireccion.TabStop = false;
    this.txtPaginacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtPaginacion.Cursor = System.Windows.Forms.Cursors.Default;
    this.txtPaginacion.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    this.txtPaginacion.Location = new System.Drawing.Point(642, 31);
    this.txtPaginacion.Name = "txtPaginacion";
    this.txtPaginacion.ReadOnly = true;
    this.txtPaginacion.Size = new System.Drawing.Size(212, 33);
    this.txtPaginacion.TabIndex = 156;
    this.txtPaginacion.TabStop = false;
    this.txtPaginacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.groupBox1.Controls.Add(this.pbBuscar);
    this.groupBox1.Controls.Add(this.pbLimpiar);
    this.groupBox1.Controls.Add(this.pbSiguiente);
    this.groupBox1.Controls.Add(this.txtContador);
    this.groupBox1.Controls.Add(this.pbTodaCoincidencia);
    this.groupBox1.Controls.Add(this.txtPaginacion);
    this.groupBox1.Controls.Add(this.txtBuscar);
    this.groupBox1.Controls.Add(this.pbAnterior);
    this.groupBox1.Controls.Add(this.label5);
    this.groupBox1.Location = new System.Drawing.Point(12, 65);
    this.groupBox1.Name = "groupBox1";
    this.groupBox1.Size = new System.Drawing.Size(960, 80);
    this.groupBox1.TabIndex = 54;
    this.groupBox1.TabStop = false;
    this.pbBuscar.BackgroundImage = Versatil.Properties.Resources.checkvacio32;
    this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
    this.pbBuscar.ErrorImage = null;
    this.pbBuscar.InitialImage = null;
    this.pbBuscar.Location = new System.Drawing.Point(22, 34);
    this.pbBuscar.Name = "pbBuscar";
    this.pbBuscar.Size = new System.Drawing.Size(32, 32);
    this.pbBuscar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
    this.pbBuscar.TabIndex = 159;
    this.pbBuscar.TabStop = false;
    this.pbBuscar.Click += new System.EventHandler(pbBuscar_Click);
    this.pbLimpiar.Cursor = System.Windows.Forms.Cursors.Hand;
    this.pbLimpiar.ErrorImage = null;
    this.pbLimpiar.Image = Versatil.Properties.Resources.limpiar32;
    this.pbLimpiar.InitialImage = null;
    this.pbLimpiar.Location = new System.Drawing.Point(404, 33);
    this.pbLimpiar.Name = "pbLimpiar";
    this.pbLimpiar.Size = new System.Drawing.Size(32, 32);
    this.pbLimpiar.TabIndex = 158;
    this.pbLimpiar.TabStop = false;
    this.pbLimpiar.Click += new System.EventHandler(pbLimpiar_Click);
    this.pbSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
    this.pbSiguiente.ErrorImage = null;
    this.pbSiguiente.Image = Versatil.Properties.Resources.derecha32;
    this.pbSiguiente.InitialImage = null;
    this.pbSiguiente.Location = new System.Drawing.Point(860, 31);
    this.pbSiguiente.Name = "pbSiguiente";
    this.pbSiguiente.Size = new System.Drawing.Size(32, 32);
    this.pbSiguiente.TabIndex = 157;
    this.pbSiguiente.TabStop = false;
    this.pbSiguiente.Click += new System.EventHandler(PbSiguiente_Click);
    this.txtContador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtContador.Cursor = System.Windows.Forms.Cursors.Default;
    this.txtContador.Font = new System.Drawing.Font("Segoe UI", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
    this.txtContador.Location = new System.Drawing.Point(448, 32);
    this.txtContador.Name = "txtContador";
    this.txtContador.ReadOnly = true;
    this.txtContador.Size = new System.Drawing.Size(150, 33);
    this.txtContador.TabIndex = 155;
    this.txtContador.TabStop = false;
    this.txtContador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
    this.pbTodaCoincidencia.Cursor = System.Windows.Forms.Cursors.Hand;
    this.pbTodaCoincidencia.ErrorImage = null;
    this.pbTodaCoincidencia.Image = Versatil.Properties.Resources.buscar32;
    this.pbTodaCoincidencia.InitialImage = null;
    this.pbTodaCoincidencia.Location = new System.Drawing.Point(366, 33);
    this.pbTodaCoincidencia.Name = "pbTodaCoincidencia";
    this.pbTodaCoincidencia.Size = new System.Drawing.Size(32, 32);
    this.pbTodaCoincidencia.TabIndex = 94;
    this.pbTodaCoincidencia.TabStop = false;
    this.pbTodaCoincidencia.Click += new System.EventHandler(pbTodaCoincidencia_Click);
    this.pbAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
    this.pbAnterior.ErrorImage = null;
    this.pbAnterior.Image = Versatil.Properties.Resources.izquierda32;
    this.pbAnterior.InitialImage = null;
    this.pbAnterior.Location = new System.Drawing.Point(604, 32);
    this.pbAnterior.Name = "pbAnterior";
    this.pbAnterior.Size = new System.Drawing.Size(32, 32);
    this.pbAnterior.TabIndex = 155;
    this.pbAnterior.TabStop = false;
    this.pbAnterior.Click += new System.EventHandler(PbAnterior_Click);
    this.pbCliente.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    this.pbCliente.Cursor = System.Windows.Forms.Cursors.Default;
    this.pbCliente.ErrorImage = null;
    this.pbCliente.Image = Versatil.Properties.Resources.VersatilAgua120;
    this.pbCliente.InitialImage = null;
    this.pbCliente.Location = new System.Drawing.Point(12, 493);
    this.pbCliente.Name = "pbCliente";
    this.pbCliente.Size = new System.Drawing.Size(100, 100);
    this.pbCliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
    this.pbCliente.TabIndex = 49;
    this.pbCliente.TabStop = false;
    base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
    base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    base.ClientSize = new System.Drawing.Size(984, 605);
    base.Controls.Add(this.dgvClienteServer);
    base.Controls.Add(this.groupBox1);
    base.Controls.Add(this.dgvClientes);
    base.Controls.Add(this.pbCliente);
    base.Controls.Add(this.panel2);
    base.Controls.Add(this.menuStrip1);
    base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
    base.KeyPreview = true;
    base.MaximizeBox = false;
    base.MinimizeBox = false;
    base.Name = "frmClientes";
    base.ShowInTaskbar = false;
    this.Text = "CLIENTES";
    base.Load += new System.EventHandler(frmClientes_Load);
    base.Shown += new System.EventHandler(frmClientes_Shown);
    base.KeyDown += new System.Windows.Forms.KeyEventHandler(frmClientes_KeyDown);
    ((System.ComponentModel.ISupportInitialize)this.dgvClienteServer).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.dgvClientes).EndInit();
    this.menuStrip1.ResumeLayout(false);
    this.menuStrip1.PerformLayout();
    this.panel2.ResumeLayout(false);
    this.panel2.PerformLayout();
    this.groupBox1.ResumeLayout(false);
    this.groupBox1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)this.pbBuscar).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.pbLimpiar).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.pbSiguiente).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.pbTodaCoincidencia).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.pbAnterior).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.pbCliente).EndInit();
    base.ResumeLayout(false);
    base.PerformLayout();
  }
}
