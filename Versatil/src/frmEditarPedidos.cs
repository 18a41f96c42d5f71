/*
 * Windows Forms editor for supplier orders: it fills a grid with articles, showing stock, min/max,
 * a suggested quantity, cost and per-row taxes, and saves the grid as one order per supplier found
 * in it. Rows come from the article picker, the special-filter matrix, a saved order (when
 * IdPedido is above zero) or a branch/warehouse order selection, and each fill path ends in
 * CalcularTotales. CalcularTotales leaves one supplier's sums in the _subtotalproveedor to
 * _totalproveedor fields. GuardarPedido groups rows by the hidden dgvcIdProveedor column and
 * re-totals before every insert or update, then writes detail lines, links articles to suppliers
 * and runs a sync. Results from the modal helpers come back through shared state:
 * claseTemporalv.Seleccionado and its id lists after the pickers, and the Respuesta property after
 * Alerta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
	/// <summary>
	/// Grid cells are always found by column Name strings such as "dgvcIdProveedor", so renaming a
	/// designer column breaks those lookups at run time, not at compile time.
	/// </summary>
	public class frmEditarPedidos : Form
	{
	    /// <summary>
	    /// Shared helper used throughout for the row-count and selected-cell checks that gate grid
	    /// reads, for DataTable row checks, for Dec0 parsing of quantity text and for the combobox
	    /// mouse-wheel handler.
	    /// </summary>
	    claseAssortedBase ClassAb = new claseAssortedBase();
		/// <summary>
		/// Sums for one supplier, written by CalcularTotales: it zeroes all four and then adds each
		/// matching row. GuardarPedido reads them right after CalcularTotales(key), so that call
		/// must stay directly before each insert or update. ValidarTotal also reads
		/// _totalproveedor, which reflects whichever supplier was totalled last.
		/// </summary>
		private decimal _subtotalproveedor;
		private decimal _ivaproveedor;
		private decimal _impuestoproveedor;
		private decimal _totalproveedor;
		/// <summary>
		/// Holds 1 or 0, kept in step with whether pbMostrarTotales shows _img, and passed
		/// unchanged to InsertPedidos and UpdatePedidos.
		/// </summary>
		private int _MostrarTotales;
		/// <summary>
		/// Suggestion mode flags. SeleccionarSugerido clears all four and then sets one;
		/// Inicializar starts with _SugerirMaximo. The fill methods test them in the order max,
		/// min, load-min, load-max, so if several were true the first in that order would win.
		/// </summary>
		private bool _SugerirMinimo;
		private bool _SugerirMaximo;
		private bool _CargarMinimo;
		private bool _CargarMaximo;
		/// <summary>
		/// Supplier chosen in SeleccionarProveedor or loaded by CargarPedido; 0 means none, which
		/// ValidarProveedor rejects. LlenarGridDirecto stamps this id and _proveedor onto every row
		/// it adds.
		/// </summary>
		private int _idproveedor;
		private string _proveedor;
		private DataTable _dtArticulos;
		private DataGridView _dgvTemporal;
		/// <summary>
		/// Check image that marks a picture-box toggle as on. The toggles test Image against null,
		/// so setting Image to null is how a toggle is turned off.
		/// </summary>
		private Image _img;
		/// <summary>
		/// Culture used in GuardarDetalle to parse the text in the quantity and saldo cells.
		/// </summary>
		private System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");
		/// <summary>
		/// Created in Inicializar. IdSucursal, IdEmpresa, IdTerminal and Usuario are read from it,
		/// so it must exist before Inicializar's later steps and before any save.
		/// </summary>
		private claseMireDor ClassO;
		/// <summary>
		/// Both objects are rebuilt in Inicializar for ClassO.IdSucursal; these initializer
		/// instances are only in place until the form is shown.
		/// </summary>
		private claseAmbPedProvLocal ClassAmbPedProvLoc = new claseAmbPedProvLocal();
		private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
		private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
		/// <summary>
		/// CargarPedido replaces this with the instance for IdPedido. In edit mode its IdProveedor
		/// picks the supplier whose existing order is updated instead of inserted again.
		/// </summary>
		private clasePedidosProveedores ClassPedProve = new clasePedidosProveedores();
		private claseAlmacenesa ClassAlma = new claseAlmacenesa();
		private claseArticulosa ClassArt = new claseArticulosa();
		private claseArticulosProveedores ClassArtProv = new claseArticulosProveedores();
		private claseSucursalesa ClassSuc = new claseSucursalesa();
		private claseProveedoresLocal ClassProvLoc = new claseProveedoresLocal();
		private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
		private claseAlmacenesaLocal ClassAlmaLoc = new claseAlmacenesaLocal();
		private claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
		private claseArticulosFiltrosEspecialesLocal ClassMatLoc = new claseArticulosFiltrosEspecialesLocal();
		private claseConexion ClassC = new claseConexion();

		/// <summary>
		/// SeleccionarProveedor clears this list before the supplier dialog opens and takes element
		/// 0 as the supplier after a confirmed selection, so the list must be filled while that
		/// dialog is open.
		/// </summary>
		public List<int> _ListaProveedoresInt { get; set; } = new List<int>();
		public string _ListaProveedoresStr { get; set; }
		/// <summary>
		/// 0 means new orders are created; a value above 0 loads and edits that order.
		/// GuardarPedido overwrites it with each new identity while saving, so after a save it
		/// holds the last order written.
		/// </summary>
		public int IdPedido { get; set; }
		/// <summary>
		/// Set to false at the start of every Alerta, and callers read it right after Alerta
		/// returns. No code in this form sets it to true, so a yes answer has to arrive through
		/// this public property while the message dialog is open.
		/// </summary>
		public bool Respuesta { get; set; }

		/// <summary>
		/// _img is loaded here so it is ready before Inicializar uses it from the Shown event.
		/// </summary>
		public frmEditarPedidos()
		{
			InitializeComponent();
			_img = Properties.Resources.check32;
		}

		/// <summary>
		/// Places the window 10 px left of the screen origin and makes it 20 px wider and 10 px
		/// taller than the primary working area, whatever the designer ClientSize is.
		/// </summary>
		private void frmEditarPedidos_Load(object sender, EventArgs e)
		{
			Location = new Point(-10, 0);
			Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
			Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
		}

		/// <summary>
		/// KeyPreview is on, so Escape arrives here even when a child control has focus. Close
		/// still goes through FormClosing and its confirmation.
		/// </summary>
		private void frmEditarPedidos_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					{
						Close();
						break;
					}
			}
		}

		/// <summary>
		/// Initialisation runs on Shown, after the form is visible. Shown fires once, so the
		/// handlers attached inside Inicializar are attached only once.
		/// </summary>
		private void frmEditarPedidos_Shown(object sender, EventArgs e)
		{
			Inicializar();
		}

		/// <summary>
		/// Asks for confirmation only when the grid has rows. e.Cancel takes the opposite of
		/// Respuesta, so any answer other than yes keeps the form open. GuardarPedido clears the
		/// rows before Close to avoid this prompt.
		/// </summary>
		private void frmEditarPedidos_FormClosing(object sender, FormClosingEventArgs e)
		{
			bool HayArticulos = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (HayArticulos)
			{
				Alerta(TipoAlerta.Question, "PEDIDOS", "DESEA SALIR ?");
				e.Cancel = !Respuesta;
			}
		}

		/// <summary>
		/// The menu and picture-box handlers below only forward to the methods in the metodos
		/// region.
		/// </summary>
		private void toolGuardar_Click(object sender, EventArgs e)
		{
			GuardarPedido();
		}

		private void toolPedidoVersatil_Click(object sender, EventArgs e)
		{
			CargarPedidoVersatil();
		}

		private void toolArticulos_Click(object sender, EventArgs e)
		{
			SeleccionarArticulos();
		}

		private void toolMatriz_Click(object sender, EventArgs e)
		{
			SeleccionarMatriz();
		}

		private void toolProveedores_Click(object sender, EventArgs e)
		{
			SeleccionarProveedor();
		}

		private void toolBorrar_Click(object sender, EventArgs e)
		{
			BorrarArticulo();
		}

		private void toolFiltrarCantidad_Click(object sender, EventArgs e)
		{
			FiltrarCantidad();
		}

		private void ToolSalir_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void pbProveedor_Click(object sender, EventArgs e)
		{
			SeleccionarProveedor();
		}

		/// <summary>
		/// Pressing Enter on the date moves focus to the observations box on the COMENTARIOS tab.
		/// </summary>
		private void dtpFecha_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					{
						txtObservaciones.Focus();
						break;
					}
			}
		}

		/// <summary>
		/// The toggle is keyed on Image: null means off, so a click while no image is shown turns
		/// totals on. CargarPedido sets the same pair from the saved order.
		/// </summary>
		private void pbMostrarTotales_Click(object sender, EventArgs e)
		{
			if (pbMostrarTotales.Image == null)
			{
				_MostrarTotales = 1;
				pbMostrarTotales.Image = _img;
			}
			else
			{
				_MostrarTotales = 0;
				pbMostrarTotales.Image = null;
			}
		}

		/// <summary>
		/// Each of the four option boxes passes a fixed key to SeleccionarSugerido. The key must
		/// match one of its switch cases exactly; otherwise only the reset of flags and images
		/// takes place.
		/// </summary>
		private void pbCargarMinimos_Click(object sender, EventArgs e)
		{
			SeleccionarSugerido("cargarminimo");
		}

		private void pbCargarMaximos_Click(object sender, EventArgs e)
		{
			SeleccionarSugerido("cargarmaximo");
		}

		private void pbSugerirMinimo_Click(object sender, EventArgs e)
		{
			SeleccionarSugerido("sugerirminimo");
		}

		private void pbSugerirMaximo_Click(object sender, EventArgs e)
		{
			SeleccionarSugerido("sugerirmaximo");
		}

		/// <summary>
		/// After the swap the info panel is blanked and every Existencia cell is set to white,
		/// which removes the orange 30-day marks applied when the grid was filled.
		/// </summary>
		private void pbMoverArriba_Click(object sender, EventArgs e)
		{
			MoverRenglon("arriba");
			ResetFormatos();
			ResetFormatosMover();
		}

		private void pbMoverAbajo_Click(object sender, EventArgs e)
		{
			MoverRenglon("abajo");
			ResetFormatos();
			ResetFormatosMover();
		}

		/// <summary>
		/// SuppressKeyPress keeps the Delete key from reaching the grid after the row has been
		/// removed.
		/// </summary>
		private void dgvArticulos_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Delete:
					{
						BorrarArticulo();
						e.SuppressKeyPress = true;
						break;
					}
			}
		}

		/// <summary>
		/// Clears the article info panel on a row change only when the grid itself has focus. The
		/// fill and delete paths also detach this handler while they add or remove rows.
		/// </summary>
		private void dgvArticulos_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (ActiveControl == dgvArticulos)
			{
				ResetFormatos();
			}
		}

		/// <summary>
		/// Header clicks arrive with index -1 and do not move CurrentCell.
		/// CargarArticuloMuertoCellClick then reads SelectedCells[0], which with CellSelect and
		/// MultiSelect off is the single selected cell.
		/// </summary>
		private void dgvArticulos_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvArticulos.CurrentCell = this.dgvArticulos[e.ColumnIndex, e.RowIndex];
			CargarArticuloMuertoCellClick();
		}

		/// <summary>
		/// Recomputes totals through TerminarEditar after a quantity or cost edit.
		/// </summary>
		private void dgvArticulos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			TerminarEditar();
		}

		#region metodos

		/// <summary>
		/// Order matters here. ClassO is built before the branch-based objects, and both combos are
		/// filled before CargarPedido selects saved values in them. On a new order MostrarFolios
		/// runs on an empty grid, so a single folio is shown.
		/// </summary>
		private void Inicializar()
		{
			//variables iniciales
			_SugerirMaximo = true;
			pbSugerirMaximo.Image = _img;
			_MostrarTotales = 1;
			pbMostrarTotales.Image = _img;

			//clases jalmenia
			ClassO = new claseMireDor(1);
			// Both objects take the current branch. InventarioBinario on the second one controls
			// whether the four secondary-unit columns are visible and whether
			// ValidarArticulosCantidad also requires Cantidad 2.
			ClassAmbPedProvLoc = new claseAmbPedProvLocal(ClassO.IdSucursal);
			ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);

			//mostrar columnas segun requerimiento de embase de persona fisica o embase comun
			dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;
			dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
			dgvcSaldo2.Visible = ClassAmbArtLoc.InventarioBinario;
			dgvcUnidad2.Visible = ClassAmbArtLoc.InventarioBinario;

			//obtener las preferencias personales
			txtObservaciones.Text = ClassAmbPedProvLoc.Observaciones;

			//combo sucursales empresa actual
			cbSucursales.DisplayMember = "suc_nombre";
			// DisplayMember and ValueMember are set before DataSource so the binding uses them at
			// once. SelectedValue only changes the selection if ClassO.IdSucursal is among the
			// listed branches.
			cbSucursales.ValueMember = "suc_id";
			cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
			cbSucursales.SelectedValue = ClassO.IdSucursal;

			//combo almacenes de la sucursal actual
			CargarAlmacenes();

			//anular rueda de raton en comboboxes
			DeshabilitarMouseWheel();

			//editar pedido
			if (IdPedido > 0)
			{
				// When an existing order is edited, its saldo columns become editable, because
				// GuardarDetalle keeps the grid's saldos on an update instead of resetting them to
				// the quantities.
				CargarPedido();
				dgvcSaldo.ReadOnly = false;
				dgvcSaldo2.ReadOnly = false;
			}
			else
			{
				MostrarFolios();
			}
		}

		/// <summary>
		/// Attaches the helper's wheel handler to both combos. It is called once from Inicializar;
		/// a second call would attach a second copy.
		/// </summary>
		private void DeshabilitarMouseWheel()
		{
			cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
			cbAlmacen.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
		}

		/// <summary>
		/// Requires a supplier, switches to the ARTICULOS tab (index 1) and opens the article
		/// picker in selection mode. When the picker reports a selection, the ids are appended
		/// through LlenarGridDirecto.
		/// </summary>
		private void SeleccionarArticulos()
		{
			bool valido = ValidarProveedor();
			if (valido)
			{
				tabControl1.SelectedIndex = 1;

				using (frmArticulos f = new frmArticulos())
				{
					f._Seleccionar = true;
					f._SeleccionarStr = "ENVIAR\u00A0A\u00A0PEDIDO";
					f.ShowDialog();
				}

				//iniciar formulario
				dtpFecha.Focus();

				// claseTemporalv is read through its type name, as state shared with the picker;
				// Seleccionado and ListaIdsArticulos are read after the dialog has closed.
				if (claseTemporalv.Seleccionado)
				{
					LlenarGridDirecto(claseTemporalv.ListaIdsArticulos);
					// LlenarGridDirecto totals the supplier of the grid's first row. This call
					// recomputes for the chosen supplier and leaves that supplier's sums in the
					// fields.
					CalcularTotales(_idproveedor);
				}
			}
		}

		/// <summary>
		/// The second check reads claseTemporalv.Seleccionado only when a supplier was chosen and
		/// the picker opened.
		/// </summary>
		private void SeleccionarMatriz()
		{

			// Same flow as SeleccionarArticulos, except that the picker leaves
			// claseTemporalv.IdFiltroEspecial and ClassMatLoc expands it to article ids before the
			// grid is filled.
			bool valido = ValidarProveedor();
			if (valido)
			{
				using (frmArticulosFiltrosEspeciales f = new frmArticulosFiltrosEspeciales())
				{
					f.Seleccionar = true;
					f.ShowDialog();
				}

			}

			valido = valido && claseTemporalv.Seleccionado;
			if (valido)
			{
				claseTemporalv.ListaIdsArticulos = ClassMatLoc.LeerListaArticulosDetalleList(claseTemporalv.IdFiltroEspecial);
				LlenarGridDirecto(claseTemporalv.ListaIdsArticulos);
				CalcularTotales(_idproveedor);
			}
		}

		/// <summary>
		/// The current supplier is cleared before the dialog opens. Cancelling therefore leaves no
		/// supplier, and ValidarProveedor blocks the pickers until one is chosen, although
		/// lblProveedor keeps its old text.
		/// </summary>
		private void SeleccionarProveedor()
		{
			_idproveedor = 0;
			_proveedor = string.Empty;
			_ListaProveedoresInt.Clear();
			_ListaProveedoresStr = string.Empty;

			using (frmProveedores f = new frmProveedores())
			{
				// The dialog is an owned form while it is shown and is released afterwards;
				// _Ventana gives it this form's name.
				AddOwnedForm(f);
				f._Seleccionar = true;
				f._Ventana = "frmEditarPedidos";
				f.ShowDialog();
				RemoveOwnedForm(f);
			}

			if (claseTemporalv.Seleccionado)
			{
				// Only element 0 is used, even if more ids were added. The name and the label come
				// from a new claseProveedoresLocal built for that id.
				_idproveedor = _ListaProveedoresInt[0];
				ClassProvLoc = new claseProveedoresLocal(_idproveedor);
				_proveedor = ClassProvLoc.Nombre;
				lblProveedor.Text = ClassProvLoc.Nombre;
			}
		}

		/// <summary>
		/// Applies one of four quantity rules to every row, stores the chosen mode for later fills,
		/// then re-totals the supplier of the selected row. Nothing happens when the grid has no
		/// selected cell.
		/// </summary>
		private void SeleccionarSugerido(string Sugerido)
		{
			//rellenar qty en grid
			bool hav = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
			if (hav)
			{
				//cargar columnas y objeto visual
				int renglonseleccionado;
				int idproveedorseleccionado;

				Cursor = Cursors.WaitCursor;

				_SugerirMinimo = false;
				_SugerirMaximo = false;
				_CargarMinimo = false;
				_CargarMaximo = false;

				pbSugerirMinimo.Image = null;
				pbSugerirMaximo.Image = null;
				pbCargarMinimos.Image = null;
				pbCargarMaximos.Image = null;
				dtpFecha.Focus();

				// The Sugerir modes compute a gap and write it to both Cantidad and Sugerido. The
				// Cargar modes copy the stored min or max text into Cantidad only.
				switch (Sugerido)
				{
					case "sugerirminimo":

						//activar objeto visual
						_SugerirMinimo = true;
						pbSugerirMinimo.Image = _img;

						//ciclo principal
						foreach (DataGridViewRow row in dgvArticulos.Rows)
						{
							//leer columnas del row
							decimal existencia = Convert.ToDecimal(row.Cells["dgvcExistencia"].Value);
							// Stock and minimum are parsed back from the formatted text that the
							// fill methods wrote into the cells.
							decimal minimo = Convert.ToDecimal(row.Cells["dgvcMinimo"].Value);
							string str = string.Empty;

							//inicializar decimal
							decimal resultado = 0;

							//validar y establecer decimal, todo en decimal
							if (existencia <= 0)
							{
								// With minimum 10: stock 0 or below gives 10, stock 4 gives 6 and
								// stock 12 gives 0. Stock 0.5 falls between the two branches and
								// also gives 0. A result of 0 writes an empty string.
								resultado = minimo;
							}
							else if (existencia >= 1 & existencia <= minimo)
							{
								resultado = minimo - existencia;
							}

							//convertir decimal a string si el decimal fue mayor a cero
							if (resultado > 0)
							{
								// Format "0" rounds to a whole number, so a gap of 6.4 is shown as
								// 6.
								str = resultado.ToString("0");
							}

							//establecer resultado en grid
							row.Cells["dgvcCantidad"].Value = str;
							row.Cells["dgvcSugerido"].Value = str;
						}
						break;

					case "sugerirmaximo":

						//activar objeto visual
						_SugerirMaximo = true;
						pbSugerirMaximo.Image = _img;

						//ciclo principal
						foreach (DataGridViewRow row in dgvArticulos.Rows)
						{
							//leer columnas del row
							decimal existencia = Convert.ToDecimal(row.Cells["dgvcExistencia"].Value);
							decimal maximo = Convert.ToDecimal(row.Cells["dgvcMaximo"].Value);
							string str = string.Empty;

							//inicializar decimal
							decimal resultado = 0;

							//validar y establecer decimal, todo en decimal
							if (existencia <= 0)
							{
								// The same rule runs against the maximum: with maximum 20, stock 5
								// gives 15, and stock 25 leaves the cell empty.
								resultado = maximo;
							}
							else if (existencia >= 1 & existencia <= maximo)
							{
								resultado = maximo - existencia;
							}

							//convertir decimal a string si el decimal fue mayor a cero
							if (resultado > 0)
							{
								str = resultado.ToString("0");
							}

							//establecer resultado en grid
							row.Cells["dgvcCantidad"].Value = str;
							row.Cells["dgvcSugerido"].Value = str;
						}
						break;

					case "cargarminimo":

						//activar objeto visual
						_CargarMinimo = true;
						// The Cargar modes copy the hidden min or max text as it is, so a row
						// whose minimum is 0 gets "0" instead of an empty cell.
						pbCargarMinimos.Image = _img;

						//ciclo principal
						foreach (DataGridViewRow row in dgvArticulos.Rows)
						{
							//establecer resultados en grid
							row.Cells["dgvcCantidad"].Value = row.Cells["dgvcMinimo"].Value;
						}
						break;

					case "cargarmaximo":

						//activar objeto visual
						_CargarMaximo = true;
						pbCargarMaximos.Image = _img;

						//ciclo principal
						foreach (DataGridViewRow row in dgvArticulos.Rows)
						{
							//establecer resultados en grid
							row.Cells["dgvcCantidad"].Value = row.Cells["dgvcMaximo"].Value;
						}
						break;
				}

				//leer el renglon seleccionado por teclado y mouse mas el idproveedor de ese renglon
				renglonseleccionado = dgvArticulos.SelectedCells[0].RowIndex;
				// SelectedCells[0] is read after the loop. Only that row's supplier is totalled,
				// so Importe cells of other suppliers keep their previous values.
				idproveedorseleccionado = Convert.ToInt32(dgvArticulos.Rows[renglonseleccionado].Cells["dgvcIdProveedor"].Value);
				CalcularTotales(idproveedorseleccionado);

				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Appends one row per article id without clearing the grid and stamps each new row with
		/// the current _proveedor and _idproveedor. Cost and units come from the local article
		/// record, stock and min/max from the selected warehouse, and last sale and purchase from
		/// the selected branch.
		/// </summary>
		private void LlenarGridDirecto(List<int> IdsArticulos)
		{
			// RowEnter is detached while rows are added so ResetFormatos does not run for every
			// row; it is attached again at the end.
			dgvArticulos.RowEnter -= new DataGridViewCellEventHandler(dgvArticulos_RowEnter);

			// Branch and warehouse are read from the combos once. Changing them later does not
			// refresh rows already in the grid.
			int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
			int IdAlmacen = Convert.ToInt32(cbAlmacen.SelectedValue);
			decimal existencia = 0;
			decimal existencia2 = 0;
			decimal exi_minimo = 0;
			decimal exi_maximo = 0;
			// 1900-01-01 is the fallback date, and with it the 30-day test always marks the
			// Existencia cell orange.
			DateTime UltimaVenta = new DateTime(1900, 01, 01, 0, 0, 0);
			DateTime UltimaCompra = new DateTime(1900, 01, 01, 0, 0, 0);
			int IdClienteUltimaVenta = 1;
			int IdProveedorUltimaCompra = 0;

			//inicializar renglon seleccionado
			int renglon = 0;

			//valores iniciales
			int renglonseleccionado = 0;
			// renglonseleccionado stays 0, so after the fill the grid's first row is selected and
			// totalled, not the first row added by this call.
			int idproveedorseleccionado = 0;

			// existencia, exi_minimo and the dates are declared outside the loop. When the stock
			// lookup returns no rows, the stock values are reset to zero; when a date lookup returns
			// no rows, the date from the previous article remains.
			foreach (int duid in IdsArticulos)
			{
				//leer objeto
				ClassArtLoc = new claseArticulosaLocal(duid, IdSucursal, 1);

				//leer existencias
				DataTable dtEx = ClassAlma.LeerExistencias(duid, IdAlmacen);

				//validar
				bool valido = ClassAb.DatatableWhithRows(dtEx);
				// A missing stock row sets all four values to zero. With maximum also 0,
				// _SugerirMaximo then suggests nothing and Cantidad stays empty.
				if (valido)
				{
					existencia = Convert.ToDecimal(dtEx.Rows[0]["exi_existencia"]);
					existencia2 = Convert.ToDecimal(dtEx.Rows[0]["exi_existencia2"]);
					exi_minimo = Convert.ToDecimal(dtEx.Rows[0]["exi_minimo"]);
					exi_maximo = Convert.ToDecimal(dtEx.Rows[0]["exi_maximo"]);
				}
				else
				{
					existencia = 0;
					existencia2 = 0;
					exi_minimo = 0;
					exi_maximo = 0;
				}

				//leer ultima venta
				DataTable dtUv = ClassSuc.LeerUltimaVenta(duid, IdSucursal, 1);

				//validar
				valido = ClassAb.DatatableWhithRows(dtUv);
				if (valido)
				{
					UltimaVenta = Convert.ToDateTime(dtUv.Rows[0]["spre_ultimaventa"]);
					IdClienteUltimaVenta = Convert.ToInt32(dtUv.Rows[0]["spre_idcliente"]);
				}

				//leer ultima compra
				DataTable dtUc = ClassSuc.LeerUltimaCompra(duid, IdSucursal, 1);

				//validar
				valido = ClassAb.DatatableWhithRows(dtUc);
				if (valido)
				{
					UltimaCompra = Convert.ToDateTime(dtUc.Rows[0]["spre_ultimacompra"]);
					IdProveedorUltimaCompra = Convert.ToInt32(dtUc.Rows[0]["spre_idproveedor"]);
				}

				//variables para datagrid
				decimal cu = ClassArtLoc.CostoUnidadM1;
				string codigo = ClassArtLoc.Codigo;
				string descripcion = ClassArtLoc.Nombre;
				string umc = ClassArtLoc.UmC;
				decimal contenido = ClassArtLoc.Contenido;
				string umv = ClassArtLoc.UmVimpre;
				string umv2 = ClassArtLoc.UmVimpre2;
				string moneda = ClassArtLoc.Moneda;
				string strMon = string.Empty;
				string strUmc = string.Empty;
				string strCon = string.Empty;
				// The display strings start in whole-number format. The checks below switch
				// positive values to "0.###", so 2.5 shows as "2.5" and 3 as "3", while zero or
				// negative stock keeps the rounded "0" text.
				string strex = existencia.ToString("0");
				string strmi = exi_minimo.ToString("0");
				string strma = exi_maximo.ToString("0");
				// sugerido stays 0 in the Cargar modes, so those rows get Cantidad from the
				// minimum or maximum but an empty Sugerido column.
				decimal sugerido = 0;
				string strsug = string.Empty;
				string strqty = "0";
				string strqty2 = "0";
				string strsaldo2 = "0";

				//validar resultados
				if (_SugerirMaximo)
				{
					if (existencia <= 0)
					{
						sugerido = exi_maximo;
					}
					else if (existencia >= 1 & existencia <= exi_maximo)
					{
						sugerido = exi_maximo - existencia;
					}

					if (sugerido > 0)
					{
						strsug = sugerido.ToString("0");
					}
				}
				else if (_SugerirMinimo)
				{
					if (existencia <= 0)
					{
						sugerido = exi_minimo;
					}
					else if (existencia >= 1 & existencia <= exi_minimo)
					{
						sugerido = exi_minimo - existencia;
					}

					if (sugerido > 0)
					{
						strsug = sugerido.ToString("0");
					}
				}
				else if (_CargarMinimo)
				{
					strsug = exi_minimo.ToString("0");
				}
				else if (_CargarMaximo)
				{
					strsug = exi_maximo.ToString("0");
				}

				//validar y modificar lineas
				if (moneda == "DOLAR")
				{
					// Only the exact text DOLAR is shown in the Moneda column, which is also
					// painted green below. Any other currency leaves the cell empty.
					strMon = "DOLAR";
				}

				//validar y modificar linea existencias
				if (existencia > 0)
				{
					strex = existencia.ToString("0.###");
				}

				//validar y modificar lineas exi min, exi max
				if (exi_minimo > 0)
				{
					strmi = exi_minimo.ToString("0.###");
				}

				if (exi_maximo > 0)
				{
					strma = exi_maximo.ToString("0.###");
				}

				//validar y modificar linea sugerido
				if (sugerido > 0)
				{
					// A positive suggestion is formatted again with up to three decimals,
					// replacing the rounded text set above. For example, 7.25 becomes "7.25" in
					// both Cantidad and Sugerido.
					strCon = sugerido.ToString("0.###");
					strsug = sugerido.ToString("0.###");
				}

				//validar y modificar linea contenido
				if (contenido > 0)
				{
					strUmc = contenido.ToString("0.###");
				}

				//preparar string um
				string strUMTX = umc;
				if (umc != umv)
				{
					strUMTX = umc + " [" + strUmc + "]" + Environment.NewLine + umv;
				}

				//compilar cadena
				string strMINMAX = strmi + " / " + strma;

				//ingresar columnas a renglon
				dgvArticulos.Rows.Add(1);
				// Rows.Add(1) appends one empty row. Its index is RowCount - 1 because
				// AllowUserToAddRows is off, so there is no placeholder row.
				renglon = dgvArticulos.RowCount - 1;

				//rellenar columnas
				dgvArticulos.Rows[renglon].Cells["dgvcExistencia"].Value = strex;
				dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = strsug;
				dgvArticulos.Rows[renglon].Cells["dgvcSaldo"].Value = strqty;
				dgvArticulos.Rows[renglon].Cells["dgvcUnidad"].Value = umv;
				// Existencia2 is stored as the raw decimal, while the other stock columns hold
				// formatted text.
				dgvArticulos.Rows[renglon].Cells["dgvcExistencia2"].Value = existencia2;
				dgvArticulos.Rows[renglon].Cells["dgvcCantidad2"].Value = strqty2;
				dgvArticulos.Rows[renglon].Cells["dgvcSaldo2"].Value = strsaldo2;
				dgvArticulos.Rows[renglon].Cells["dgvcUnidad2"].Value = umv2;
				dgvArticulos.Rows[renglon].Cells["dgvcSugerido"].Value = strCon;
				dgvArticulos.Rows[renglon].Cells["dgvcMinMax"].Value = strMINMAX;
				dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value = cu;
				dgvArticulos.Rows[renglon].Cells["dgvcIVA"].Value = string.Empty;
				dgvArticulos.Rows[renglon].Cells["dgvcImpuesto"].Value = string.Empty;
				dgvArticulos.Rows[renglon].Cells["dgvcImporte"].Value = string.Empty;
				dgvArticulos.Rows[renglon].Cells["dgvcCodigo"].Value = codigo;
				dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value = descripcion;
				dgvArticulos.Rows[renglon].Cells["dgvcMoneda"].Value = strMon;
				dgvArticulos.Rows[renglon].Cells["dgvcProveedor"].Value = _proveedor;
				dgvArticulos.Rows[renglon].Cells["dgvcCostoSinFormato"].Value = cu;
				dgvArticulos.Rows[renglon].Cells["dgvcUnidadVenta"].Value = umv;
				dgvArticulos.Rows[renglon].Cells["dgvcMinimo"].Value = strmi;
				dgvArticulos.Rows[renglon].Cells["dgvcMaximo"].Value = strma;
				dgvArticulos.Rows[renglon].Cells["dgvcIdProveedor"].Value = _idproveedor;
				dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value = duid;

				//validar colores
				TimeSpan daystranscurridosuv = DateTime.Now.Date - UltimaVenta;
				// Today is taken at midnight and TimeSpan.Days drops partial days. A last sale 30
				// calendar days back at midnight is marked; one 30 days back at 15:00 counts as 29
				// and is not.
				if (daystranscurridosuv.Days >= 30)
				{
					dgvArticulos.Rows[renglon].Cells["dgvcExistencia"].Style.BackColor = Color.Orange;
				}

				if (moneda == "DOLAR")
				{
					dgvArticulos.Rows[renglon].Cells["dgvcMoneda"].Style.BackColor = Color.Green;
				}
			}

			//iniciar
			dgvArticulos.ClearSelection();
			// Selects the Existencia cell of row 0 and loads that row into the info panel and the
			// supplier highlight.
			dgvArticulos.Rows[renglonseleccionado].Cells["dgvcExistencia"].Selected = true;
			CargarArticuloMuerto(renglonseleccionado);
			MarcarMismoProveedor(renglonseleccionado);

			//mostrar folio
			if (_idproveedor == 0)
			{
				// Folios are recomputed only when no supplier is set, in which case every new row
				// carries supplier id 0.
				MostrarFolios();
			}
			//leer idproveedor del renglon
			idproveedorseleccionado = Convert.ToInt32(dgvArticulos.Rows[renglonseleccionado].Cells["dgvcIdProveedor"].Value);

			//totalizar
			CalcularTotales(idproveedorseleccionado);

			dgvArticulos.RowEnter += new DataGridViewCellEventHandler(dgvArticulos_RowEnter);
		}

		/// <summary>
		/// Replaces the grid contents with the rows of a DataTable in which each row carries its
		/// own supplier id, name and cost. Unlike LlenarGridDirecto it clears the grid first and
		/// always recomputes folios.
		/// </summary>
		private void LlenarGrid(DataTable dtArticulos)
		{
			//prevenir lentitud
			dgvArticulos.RowEnter -= new DataGridViewCellEventHandler(dgvArticulos_RowEnter);

			//limpiar articulos en grid
			dgvArticulos.Rows.Clear();

			//validar
			bool existe = ClassAb.DatatableWhithRows(dtArticulos);
			if (existe)
			{
				decimal existencia = 0;
				decimal existencia2 = 0;
				decimal exi_minimo = 0;
				decimal exi_maximo = 0;
				DateTime UltimaVenta = new DateTime(1900, 01, 01, 0, 0, 0);

				//inicializar renglon seleccionado
				int renglon = 0;
				int renglonseleccionado = 0;

				int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
				int IdAlmacen = Convert.ToInt32(cbAlmacen.SelectedValue);

				foreach (DataRow r in dtArticulos.Rows)
				{
					//valores de dt
					int IdArticulo = Convert.ToInt32(r["artp_idarticulo"]);

					//leer existencias
					DataTable dtEx = ClassAlma.LeerExistencias(IdArticulo, IdAlmacen);

					//validar
					existe = ClassAb.DatatableWhithRows(dtEx);
					if (existe)
					{
						existencia = Convert.ToDecimal(dtEx.Rows[0]["exi_existencia"]);
						existencia2 = Convert.ToDecimal(dtEx.Rows[0]["exi_existencia2"]);
						exi_minimo = Convert.ToDecimal(dtEx.Rows[0]["exi_minimo"]);
						exi_maximo = Convert.ToDecimal(dtEx.Rows[0]["exi_maximo"]);
						UltimaVenta = Convert.ToDateTime(dtEx.Rows[0]["exi_ultimaventa"]);
					}

					//leer ultima venta
					DataTable dtUv = ClassSuc.LeerUltimaVenta(IdArticulo, IdSucursal, 1);

					//validar
					existe = ClassAb.DatatableWhithRows(dtUv);
					if (existe)
					{
						// When the branch has a last-sale row, its date replaces the
						// exi_ultimaventa read from the stock row.
						UltimaVenta = Convert.ToDateTime(dtUv.Rows[0]["spre_ultimaventa"]);
					}

					//variables para datagrid
					decimal cu = Convert.ToDecimal(r["artp_costounidad"]);
					int idprove = Convert.ToInt32(r["artp_idproveedor"]);
					string proveedor = r["prov_nombre"].ToString();
					string codigo = r["art_codigo"].ToString();
					string descripcion = r["art_nombre"].ToString();
					string umc = r["umc_descripcion"].ToString();
					decimal contenido = Convert.ToDecimal(r["art_factor"]);
					string umv = r["um_impresion"].ToString();
					string umv2 = r["um_impresion2"].ToString();
					string moneda = r["mon_descripcion"].ToString();
					string strMon = string.Empty;
					string strUmc = string.Empty;
					string strCon = string.Empty;
					string strex = existencia.ToString("0");
					string strmi = exi_minimo.ToString("0");
					string strma = exi_maximo.ToString("0");
					decimal sugerido = 0;
					string strsug = string.Empty;
					string strqty = "0";
					string strqty2 = "0";
					string strsaldo2 = "0";

					//validar resultados
					if (_SugerirMaximo)
					{
						if (existencia <= 0)
						{
							sugerido = exi_maximo;
						}
						else if (existencia >= 1 & existencia <= exi_maximo)
						{
							sugerido = exi_maximo - existencia;
						}

						if (sugerido > 0)
						{
							strsug = sugerido.ToString("0");
						}
					}
					else if (_SugerirMinimo)
					{
						if (existencia <= 0)
						{
							sugerido = exi_minimo;
						}
						else if (existencia >= 1 & existencia <= exi_minimo)
						{
							sugerido = exi_minimo - existencia;
						}

						if (sugerido > 0)
						{
							strsug = sugerido.ToString("0");
						}
					}
					else if (_CargarMinimo)
					{
						strsug = exi_minimo.ToString("0");
					}
					else if (_CargarMaximo)
					{
						strsug = exi_maximo.ToString("0");
					}

					//validar y modificar lineas
					if (moneda == "DOLAR")
					{
						strMon = "DOLAR";
					}

					//validar y modificar linea existencias
					if (existencia > 0)
					{
						// existencia % 1 isolates the fraction. For 2.5 it gives 0.5 and the text
						// switches to "0.000", which is "2.500"; whole values keep the "0" text.
						decimal resto = existencia % 1;
						if (resto > 0)
						{
							strex = existencia.ToString("0.000");
						}
					}

					//validar y modificar lineas exi min, exi max
					if (exi_minimo > 0)
					{
						decimal resto = exi_minimo % 1;
						if (resto > 0)
						{
							strmi = exi_minimo.ToString("0.000");
						}
					}

					if (exi_maximo > 0)
					{
						decimal resto = exi_maximo % 1;
						if (resto > 0)
						{
							strma = exi_maximo.ToString("0.000");
						}
					}

					//validar y modificar linea sugerido
					if (sugerido > 0)
					{
						// Fractional suggestions show three decimals in both columns, for example
						// 7.250. Whole ones set only Sugerido, and Cantidad keeps the rounded text
						// from above, which is the same.
						decimal resto = sugerido % 1;
						if (resto > 0)
						{
							strCon = sugerido.ToString("0.000");
							strsug = sugerido.ToString("0.000");
						}
						else
						{
							strCon = sugerido.ToString("0");
						}
					}

					//validar y modificar linea contenido
					if (contenido > 0)
					{
						decimal resto = contenido % 1;
						if (resto > 0)
						{
							strUmc = contenido.ToString("0.000");
						}
						else
						{
							strUmc = contenido.ToString("0");
						}
					}

					//preparar string um
					string strUMTX = umc;
					if (umc != umv)
					{
						strUMTX = umc + " [" + strUmc + "]" + Environment.NewLine + umv;
					}

					//compilar cadena
					string strMINMAX = strmi + " / " + strma;

					//ingresar columnas a renglon
					dgvArticulos.Rows.Add(1);
					renglon = dgvArticulos.RowCount - 1;

					//rellenar columnas
					dgvArticulos.Rows[renglon].Cells["dgvcExistencia"].Value = strex;
					dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = strsug;
					dgvArticulos.Rows[renglon].Cells["dgvcSaldo"].Value = strqty;
					dgvArticulos.Rows[renglon].Cells["dgvcUnidad"].Value = umv;
					dgvArticulos.Rows[renglon].Cells["dgvcExistencia2"].Value = existencia2;
					dgvArticulos.Rows[renglon].Cells["dgvcCantidad2"].Value = strqty2;
					dgvArticulos.Rows[renglon].Cells["dgvcSaldo2"].Value = strsaldo2;
					dgvArticulos.Rows[renglon].Cells["dgvcUnidad2"].Value = umv2;
					dgvArticulos.Rows[renglon].Cells["dgvcSugerido"].Value = strCon;
					dgvArticulos.Rows[renglon].Cells["dgvcMinMax"].Value = strMINMAX;
					dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value = cu;
					dgvArticulos.Rows[renglon].Cells["dgvcIVA"].Value = string.Empty;
					dgvArticulos.Rows[renglon].Cells["dgvcImpuesto"].Value = string.Empty;
					dgvArticulos.Rows[renglon].Cells["dgvcImporte"].Value = string.Empty;
					dgvArticulos.Rows[renglon].Cells["dgvcCodigo"].Value = codigo;
					dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value = descripcion;
					dgvArticulos.Rows[renglon].Cells["dgvcMoneda"].Value = strMon;
					dgvArticulos.Rows[renglon].Cells["dgvcProveedor"].Value = proveedor;
					dgvArticulos.Rows[renglon].Cells["dgvcCostoSinFormato"].Value = cu;
					dgvArticulos.Rows[renglon].Cells["dgvcUnidadVenta"].Value = umv;
					dgvArticulos.Rows[renglon].Cells["dgvcMinimo"].Value = strmi;
					dgvArticulos.Rows[renglon].Cells["dgvcMaximo"].Value = strma;
					// The supplier id comes from artp_idproveedor on each row, so one fill can
					// bring several suppliers, and GuardarPedido saves each as its own order.
					dgvArticulos.Rows[renglon].Cells["dgvcIdProveedor"].Value = idprove;
					dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value = IdArticulo;

					//validar colores
					TimeSpan daystranscurridosuv = DateTime.Now.Date - UltimaVenta;
					if (daystranscurridosuv.Days >= 30)
					{
						dgvArticulos.Rows[renglon].Cells["dgvcExistencia"].Style.BackColor = Color.Orange;
					}

					if (moneda == "DOLAR")
					{
						dgvArticulos.Rows[renglon].Cells["dgvcMoneda"].Style.BackColor = Color.Green;
					}
				}

				//iniciar
				dgvArticulos.ClearSelection();
				dgvArticulos.Rows[renglonseleccionado].Cells["dgvcExistencia"].Selected = true;
				CargarArticuloMuerto(renglonseleccionado);
				// MostrarFolios runs here because the table can span several suppliers.
				MostrarFolios();
				MarcarMismoProveedor(renglonseleccionado);

				//leer idproveedor del renglon
				int idproveedorseleccionado = Convert.ToInt32(dgvArticulos.Rows[renglonseleccionado].Cells["dgvcIdProveedor"].Value);

				//totalizar
				CalcularTotales(idproveedorseleccionado);
			}

			dgvArticulos.RowEnter += new DataGridViewCellEventHandler(dgvArticulos_RowEnter);
		}

		/// <summary>
		/// Rebuilds the grid from the detail rows of a saved order. Cantidad, Saldo, Cantidad 2 and
		/// Saldo 2 come from the stored pedd_ columns and cost from pedd_costo. Stock and last sale
		/// are read fresh for the branch and warehouse currently selected.
		/// </summary>
		private void LlenarGridGuardado(DataTable dtArticulos)
		{
			//prevenir lentitud
			dgvArticulos.RowEnter -= new DataGridViewCellEventHandler(dgvArticulos_RowEnter);

			//limpiar articulos en grid
			dgvArticulos.Rows.Clear();

			//validar
			bool existe = ClassAb.DatatableWhithRows(dtArticulos);
			if (existe)
			{
				decimal existencia = 0;
				decimal existencia2 = 0;
				decimal exi_minimo = 0;
				decimal exi_maximo = 0;
				DateTime UltimaVenta = new DateTime(1900, 01, 01, 0, 0, 0);

				//inicializar renglon seleccionado
				int renglon = 0;
				int renglonseleccionado = 0;

				int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
				int IdAlmacen = Convert.ToInt32(cbAlmacen.SelectedValue);

				foreach (DataRow r in dtArticulos.Rows)
				{
					//valores de dt
					int IdArticulo = Convert.ToInt32(r["artp_idarticulo"]);
					int idprove = Convert.ToInt32(r["artp_idproveedor"]);
					string proveedor = r["prov_nombre"].ToString();
					decimal qty = Convert.ToDecimal(r["pedd_cantidad"]);
					decimal sal = Convert.ToDecimal(r["pedd_saldo"]);
					decimal qty2 = Convert.ToDecimal(r["pedd_cantidad2"]);
					decimal sal2 = Convert.ToDecimal(r["pedd_saldo2"]);

					//leer existencias
					DataTable dtEx = ClassAlma.LeerExistencias(IdArticulo, IdAlmacen);

					//validar
					existe = ClassAb.DatatableWhithRows(dtEx);
					if (existe)
					{
						existencia = Convert.ToDecimal(dtEx.Rows[0]["exi_existencia"]);
						existencia2 = Convert.ToDecimal(dtEx.Rows[0]["exi_existencia2"]);
						exi_minimo = Convert.ToDecimal(dtEx.Rows[0]["exi_minimo"]);
						exi_maximo = Convert.ToDecimal(dtEx.Rows[0]["exi_maximo"]);
					}

					//leer ultima venta
					DataTable dtUv = ClassSuc.LeerUltimaVenta(IdArticulo, IdSucursal, 1);

					//validar
					existe = ClassAb.DatatableWhithRows(dtUv);
					if (existe)
					{
						UltimaVenta = Convert.ToDateTime(dtUv.Rows[0]["spre_ultimaventa"]);
					}

					//variables para datagrid
					decimal cu = Convert.ToDecimal(r["pedd_costo"]);
					string codigo = r["art_codigo"].ToString();
					string descripcion = r["art_nombre"].ToString();
					string umc = r["umc_descripcion"].ToString();
					decimal contenido = Convert.ToDecimal(r["art_factor"]);
					string umv = r["um_impresion"].ToString();
					string umv2 = r["um_impresion2"].ToString();
					string moneda = r["mon_descripcion"].ToString();
					string strMon = string.Empty;
					string strUmc = string.Empty;
					string strCon = string.Empty;
					string strex = existencia.ToString("0");
					string strmi = exi_minimo.ToString("0");
					string strma = exi_maximo.ToString("0");
					// Here the suggestion always uses the maximum rule, whatever the mode flags
					// say, and only fills the Sugerido column; Cantidad keeps the saved quantity.
					decimal sugerido = 0;

					//validar resultados
					if (existencia <= 0)
					{
						sugerido = exi_maximo;
					}
					else if (existencia >= 1 & existencia <= exi_maximo)
					{
						sugerido = exi_maximo - existencia;
					}

					// The saved quantity is shown as a whole number unless it has a fraction: 4
					// shows as "4" and 4.5 as "4.500". The saldo columns hold the raw decimals.
					string strqty = qty.ToString("0");

					//validar y modificar lineas
					if (moneda == "DOLAR")
					{
						strMon = "DOLAR";
					}

					//validar y modificar linea existencias
					if (existencia > 0)
					{
						decimal resto = existencia % 1;
						if (resto > 0)
						{
							strex = existencia.ToString("0.000");
						}
					}

					//validar y modificar lineas exi min, exi max
					if (exi_minimo > 0)
					{
						decimal resto = exi_minimo % 1;
						if (resto > 0)
						{
							strmi = exi_minimo.ToString("0.000");
						}
					}

					if (exi_maximo > 0)
					{
						decimal resto = exi_maximo % 1;
						if (resto > 0)
						{
							strma = exi_maximo.ToString("0.000");
						}
					}

					//validar y modificar linea saldo
					if (qty > 0)
					{
						decimal resto = qty % 1;
						if (resto > 0)
						{
							strqty = qty.ToString("0.000");
						}
					}

					//validar y modificar linea sugerido
					if (sugerido > 0)
					{
						decimal resto = sugerido % 1;
						if (resto > 0)
						{
							strCon = sugerido.ToString("0.000");
						}
						else
						{
							strCon = sugerido.ToString("0");
						}
					}

					//validar y modificar linea contenido
					if (contenido > 0)
					{
						decimal resto = contenido % 1;
						if (resto > 0)
						{
							strUmc = contenido.ToString("0.000");
						}
						else
						{
							strUmc = contenido.ToString("0");
						}
					}

					//preparar string um
					string strUMTX = umc;
					if (umc != umv)
					{
						strUMTX = umc + " [" + strUmc + "]" + Environment.NewLine + umv;
					}

					//compilar cadena
					string strMINMAX = strmi + " / " + strma;

					//ingresar columnas a renglon
					dgvArticulos.Rows.Add(1);
					renglon = dgvArticulos.RowCount - 1;

					//rellenar columnas
					dgvArticulos.Rows[renglon].Cells["dgvcExistencia"].Value = strex;
					dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = strqty;
					dgvArticulos.Rows[renglon].Cells["dgvcSaldo"].Value = sal;
					dgvArticulos.Rows[renglon].Cells["dgvcUnidad"].Value = umv;
					dgvArticulos.Rows[renglon].Cells["dgvcExistencia2"].Value = existencia2;
					dgvArticulos.Rows[renglon].Cells["dgvcCantidad2"].Value = qty2;
					dgvArticulos.Rows[renglon].Cells["dgvcSaldo2"].Value = sal2;
					dgvArticulos.Rows[renglon].Cells["dgvcUnidad2"].Value = umv2;
					dgvArticulos.Rows[renglon].Cells["dgvcSugerido"].Value = strCon;
					dgvArticulos.Rows[renglon].Cells["dgvcMinMax"].Value = strMINMAX;
					dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value = cu;
					dgvArticulos.Rows[renglon].Cells["dgvcIVA"].Value = string.Empty;
					dgvArticulos.Rows[renglon].Cells["dgvcImpuesto"].Value = string.Empty;
					dgvArticulos.Rows[renglon].Cells["dgvcImporte"].Value = string.Empty;
					dgvArticulos.Rows[renglon].Cells["dgvcCodigo"].Value = codigo;
					dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value = descripcion;
					dgvArticulos.Rows[renglon].Cells["dgvcMoneda"].Value = strMon;
					dgvArticulos.Rows[renglon].Cells["dgvcProveedor"].Value = proveedor;
					dgvArticulos.Rows[renglon].Cells["dgvcCostoSinFormato"].Value = cu;
					dgvArticulos.Rows[renglon].Cells["dgvcUnidadVenta"].Value = umv;
					dgvArticulos.Rows[renglon].Cells["dgvcMinimo"].Value = strmi;
					dgvArticulos.Rows[renglon].Cells["dgvcMaximo"].Value = strma;
					dgvArticulos.Rows[renglon].Cells["dgvcIdProveedor"].Value = idprove;
					dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value = IdArticulo;

					//validar colores
					TimeSpan daystranscurridosuv = DateTime.Now.Date - UltimaVenta;
					if (daystranscurridosuv.Days >= 30)
					{
						dgvArticulos.Rows[renglon].Cells["dgvcExistencia"].Style.BackColor = Color.Orange;
					}

					if (moneda == "DOLAR")
					{
						dgvArticulos.Rows[renglon].Cells["dgvcMoneda"].Style.BackColor = Color.Green;
					}
				}

				//iniciar
				dgvArticulos.ClearSelection();
				dgvArticulos.Rows[renglonseleccionado].Cells["dgvcExistencia"].Selected = true;
				CargarArticuloMuerto(renglonseleccionado);
				// MostrarFolios is not called here, so txtFolio keeps the single order id written
				// by CargarPedido.
				MarcarMismoProveedor(renglonseleccionado);

				//leer idproveedor del renglon
				int idproveedorseleccionado = Convert.ToInt32(dgvArticulos.Rows[renglonseleccionado].Cells["dgvcIdProveedor"].Value);

				//totalizar
				CalcularTotales(idproveedorseleccionado);
			}

			dgvArticulos.RowEnter += new DataGridViewCellEventHandler(dgvArticulos_RowEnter);
		}

		/// <summary>
		/// Blanks the article info panel below the grid and restores the default background of the
		/// last-sale and last-purchase boxes.
		/// </summary>
		private void ResetFormatos()
		{
			lblArticulo.Text = "ARTICULO";
			txtUltimaVenta.Clear();
			lblUltimaVenta.Text = string.Empty;
			txtUltimaVenta.BackColor = System.Drawing.SystemColors.Window;
			txtUltimaCompra.Clear();
			lblUltimaCompra.Text = string.Empty;
			txtUltimaCompra.BackColor = System.Drawing.SystemColors.Window;
		}

		/// <summary>
		/// Resets the background of the Existencia column only. The green Moneda cells and the
		/// supplier highlight on Codigo and Nombre are left as they are.
		/// </summary>
		private void ResetFormatosMover()
		{
			bool HayArticulos = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (HayArticulos)
			{
				foreach (DataGridViewRow row in dgvArticulos.Rows)
				{
					row.Cells["dgvcExistencia"].Style.BackColor = Color.White;
				}
			}
		}

		/// <summary>
		/// ResetFormatos runs first because CargarArticuloMuertoBase only ever sets orange, so
		/// without it the previous article's orange background could remain.
		/// </summary>
		private void CargarArticuloMuerto(int renglon)
		{
			ResetFormatos();
			CargarArticuloMuertoBase(renglon);
		}

		/// <summary>
		/// On a click this loads the panel without ResetFormatos; when the row changes, the
		/// RowEnter handler has already reset it. It then highlights the row's supplier again and
		/// re-totals only when the grid spans several suppliers.
		/// </summary>
		private void CargarArticuloMuertoCellClick()
		{
			bool HayArticulos = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (HayArticulos)
			{
				//leer renglon seleccionado
				int renglon = dgvArticulos.SelectedCells[0].RowIndex;

				//cargar la informacion
				CargarArticuloMuertoBase(renglon);

				//marcar mismo proveedor
				MarcarMismoProveedor(renglon);

				//totalizar
				int hayfolios = txtFolio.Lines.Length;
				// Several folio lines come only from MostrarFolios in a new order with more than
				// one supplier. Three suppliers give three lines, and totals follow the clicked
				// row's supplier. With one supplier, or while editing, the totals are left
				// unchanged.
				if (hayfolios > 1)
				{
					int idproveedorseleccionado = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdProveedor"].Value);
					CalcularTotales(idproveedorseleccionado);
				}
			}
		}

		/// <summary>
		/// Reads the article id, code and name from the given row, then the branch's last sale with
		/// the client name and its last purchase with the supplier name. A missing record falls
		/// back to 1900-01-01 and an empty name.
		/// </summary>
		private void CargarArticuloMuertoBase(int renglon)
		{
			//id en dgv
			int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
			int IdArticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
			string cod = dgvArticulos.Rows[renglon].Cells["dgvcCodigo"].Value.ToString();
			string nom = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
			DateTime UltimaVenta = new DateTime(1900, 01, 01, 0, 0, 0);
			DateTime UltimaCompra = new DateTime(1900, 01, 01, 0, 0, 0);
			string strcli = string.Empty;
			string strpro = string.Empty;

			//leer ultima venta
			DataTable dtUV = ClassSuc.LeerUltimaVenta(IdArticulo, IdSucursal, 1);

			//validar
			bool existe = ClassAb.DatatableWhithRows(dtUV);
			if (existe)
			{
				UltimaVenta = Convert.ToDateTime(dtUV.Rows[0]["spre_ultimaventa"]);
				strcli = dtUV.Rows[0]["cli_nombre"].ToString();
			}

			//leer ultima compra
			DataTable dtUC = ClassSuc.LeerUltimaCompra(IdArticulo, IdSucursal, 1);

			//validar
			existe = ClassAb.DatatableWhithRows(dtUC);
			if (existe)
			{
				UltimaCompra = Convert.ToDateTime(dtUC.Rows[0]["spre_ultimacompra"]);
				strpro = dtUC.Rows[0]["prov_nombre"].ToString();
			}

			//cargar informacion en objeto visual
			lblArticulo.Text = cod + " | " + nom;

			//ultima venta
			TimeSpan daystranscurridosuv = DateTime.Now.Date - UltimaVenta.Date;
			// Both dates are compared at midnight, and 30 or more days turns the box orange. A
			// last purchase 45 days ago shows "[45 días]" in orange. The "###,##0" format adds
			// group separators to the large count that the 1900 fallback produces.
			if (daystranscurridosuv.Days >= 30)
			{
				txtUltimaVenta.BackColor = Color.Orange;
			}

			txtUltimaVenta.Text = "ULTIMA VENTA:";
			lblUltimaVenta.Text = UltimaVenta.ToShortDateString() + " [" + daystranscurridosuv.Days.ToString("###,##0") + " días] | " + strcli;

			//ultima compra
			TimeSpan daystranscurridosuc = DateTime.Now.Date - UltimaCompra.Date;
			if (daystranscurridosuc.Days >= 30)
			{
				txtUltimaCompra.BackColor = Color.Orange;
			}

			txtUltimaCompra.Text = "ULTIMA COMPRA:";
			lblUltimaCompra.Text = UltimaCompra.ToShortDateString() + " [" + daystranscurridosuc.Days.ToString("###,##0") + " días] | " + strpro;
		}

		/// <summary>
		/// Lists one folio per distinct supplier id in the grid. The first is the next order number
		/// from ClassPedProve and each further supplier gets the next integer. With next number 120
		/// and rows for suppliers 5, 9, 5 and 12, txtFolio shows 120, 121 and 122 on separate
		/// lines; an empty grid shows only 120.
		/// </summary>
		private void MostrarFolios()
		{
			List<string> lista = new List<string>();

			foreach (DataGridViewRow row in dgvArticulos.Rows)
			{
				// Ids are compared as text, so the same id matches whether a row stores it as an
				// int or, after MoverRenglon, as a string.
				string st = row.Cells["dgvcIdProveedor"].Value.ToString();

				if (!lista.Contains(st))
				{
					lista.Add(st);
				}
			}

			int folio = ClassPedProve.LeerSiguientePedido();
			txtFolio.Text = folio.ToString();

			bool pri = true;
			if (lista.Count > 1)
			{
				//el principio es uno solo, el siguiente doble y todos los demas +1 +1
				foreach (var item in lista)
				{
					//es el principio de la lista, saltar el folio principal
					if (pri == true)
					{
						pri = false;
					}
					//no es el principio de la lista, folio de tabla + bandera
					else
					{
						folio = folio + 1;
						txtFolio.Text += Environment.NewLine + folio.ToString();
					}
				}
			}
		}

		/// <summary>
		/// First sets Codigo and Nombre to white in all rows, then paints them light blue in every
		/// row whose supplier id text equals that of the given row.
		/// </summary>
		private void MarcarMismoProveedor(int renglon)
		{
			bool HayArticulos = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (HayArticulos)
			{
				//leer idproveedor renglon seleccionado
				string idproveedorseleccionado = dgvArticulos.Rows[renglon].Cells["dgvcIdProveedor"].Value.ToString();
				foreach (DataGridViewRow row in dgvArticulos.Rows)
				{
					row.Cells["dgvcCodigo"].Style.BackColor = Color.White;
					row.Cells["dgvcNombre"].Style.BackColor = Color.White;

					string idproveedor = row.Cells["dgvcIdProveedor"].Value.ToString();

					//validar
					if (idproveedorseleccionado == idproveedor)
					{
						row.Cells["dgvcCodigo"].Style.BackColor = Color.LightSkyBlue;
						row.Cells["dgvcNombre"].Style.BackColor = Color.LightSkyBlue;
					}
				}
			}
		}

		/// <summary>
		/// Runs after a cell edit, only while the grid has focus or the edit ended without a click
		/// (under Mono the focus is not back on the grid yet), so that programmatic value changes
		/// elsewhere do not total here.
		/// </summary>
		private void TerminarEditar()
		{
			bool HayArticulos = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
			if (HayArticulos)
			{
				// MouseButtons is the static state of the mouse buttons at this moment, not the
				// button of an event.
				HayArticulos = ActiveControl == dgvArticulos || MouseButtons == MouseButtons.None;
			}

			if (HayArticulos)
			{
				//leer el renglon seleccionado por teclado y mouse mas el idproveedor de ese renglon
				int renglonseleccionado = dgvArticulos.SelectedCells[0].RowIndex;
				int idproveedorseleccionado = Convert.ToInt32(dgvArticulos.Rows[renglonseleccionado].Cells["dgvcIdProveedor"].Value);
				CalcularTotales(idproveedorseleccionado);
			}
		}

		private void CargarPedidoVersatil()
		{
			// The article picker for orders (frmArticulosParaPedido) marks the articles of the branch
			// and warehouse chosen here.
			using (frmArticulosParaPedido f = new frmArticulosParaPedido())
			{
				f.IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
				f.IdAlmacen = Convert.ToInt32(cbAlmacen.SelectedValue);
				f.ShowDialog();
			}

			// After a confirmed choice, the articles are read using the branch and warehouse ids
			// from the combos, and LlenarGrid replaces the whole grid, including the supplier on
			// each row.
			if (claseTemporalv.Seleccionado)
			{
				Cursor = Cursors.WaitCursor;

				int origen = Convert.ToInt32(cbSucursales.SelectedValue);
				int destino = Convert.ToInt32(cbAlmacen.SelectedValue);

				DataTable dt = ClassArt.LeerArticulosSeleccionadosDePedido(origen, destino);
				LlenarGrid(dt);

				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Restores the header fields from the saved order, then fills the grid. The branch and
		/// warehouse combos are set before LlenarGridGuardado because it reads their SelectedValue
		/// for the stock and last-sale lookups.
		/// </summary>
		private void CargarPedido()
		{
			Cursor = Cursors.WaitCursor;

			ClassPedProve = new clasePedidosProveedores(IdPedido);

			_idproveedor = ClassPedProve.IdProveedor;
			_proveedor = ClassPedProve.NombreProveedor;
			lblProveedor.Text = ClassPedProve.NombreProveedor;
			cbSucursales.SelectedValue = ClassPedProve.IdSucursal;
			cbAlmacen.SelectedValue = ClassPedProve.IdAlmacen;

			// txtFolio holds only the order id on a single line, so CargarArticuloMuertoCellClick
			// does not re-total when rows are clicked.
			txtFolio.Text = IdPedido.ToString();
			dtpFecha.Value = ClassPedProve.Fecha;
			txtObservaciones.Text = ClassPedProve.Observaciones;

			if (ClassPedProve.MostrarTotal)
			{
				_MostrarTotales = 1;
				pbMostrarTotales.Image = _img;
			}
			else
			{
				_MostrarTotales = 0;
				pbMostrarTotales.Image = null;
			}

			//llenar grid de articulos
			DataTable dt = ClassArt.LeerArticulosGuardadosDePedido(IdPedido, ClassPedProve.IdProveedor, ClassPedProve.IdSucursal, ClassPedProve.IdAlmacen);
			LlenarGridGuardado(dt);

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// After ValidarTodo, whose last step is a yes/no question, saves one order per distinct
		/// supplier in the grid. Each supplier is totalled right before its header is written, so
		/// the supplier fields hold that supplier's sums.
		/// </summary>
		private void GuardarPedido()
		{
			bool valido = ValidarTodo();
			if (valido)
			{
				//leer controles
				DateTime fecha = dtpFecha.Value.Date;
				string observa = txtObservaciones.Text.Trim();
				int sucorigenlocal = Convert.ToInt32(cbSucursales.SelectedValue);
				string sucorigenst = cbSucursales.Text;
				int almadestinilocal = Convert.ToInt32(cbAlmacen.SelectedValue);
				string almadestinost = cbAlmacen.Text;

				if (IdPedido == 0)
				{
					Cursor = Cursors.WaitCursor;

					// Maps each supplier id to the name in the first row found for it; later rows
					// with the same id are ignored.
					Dictionary<int, string> diccionario = new Dictionary<int, string>();

					foreach (DataGridViewRow row in dgvArticulos.Rows)
					{
						//idproveedor
						int idprove = Convert.ToInt32(row.Cells["dgvcIdProveedor"].Value);
						string provnombre = row.Cells["dgvcProveedor"].Value.ToString();

						if (!diccionario.ContainsKey(idprove))
						{
							diccionario.Add(idprove, provnombre);
						}
					}

					// For each supplier: total its rows, insert the header, read the new identity
					// into IdPedido, then write the detail lines. GuardarDetalle relies on
					// IdPedido already holding the new id.
					foreach (int key in diccionario.Keys)
					{
						//totalizar
						CalcularTotales(key);

						//insertar sql
						ClassPedProve.InsertPedidos(
						key,
						diccionario[key],
						sucorigenlocal,
						sucorigenst,
						almadestinilocal,
						almadestinost,
						fecha,
						_subtotalproveedor,
						_ivaproveedor,
						_impuestoproveedor,
						_totalproveedor,
						_MostrarTotales,
						ClassO.Usuario,
						observa);

						//leer ultimo identity
						IdPedido = ClassPedProve.UltimoPedidoIngresado();

						//guardar detalle
						GuardarDetalle(key, true);
					}

					//guardar ligar articulos a proveedores
					GuardarLigarArticulos();

					//reimportar
					SincronizarDB("NUBE");

					Cursor = Cursors.Default;

					this.Alerta(TipoAlerta.Info, "PEDIDOS", "PEDIDO INGRESADO");
					// The rows are cleared before Close so FormClosing finds no articles and skips
					// its confirmation.
					dgvArticulos.Rows.Clear();
					Close();
				}
				else
				{
					Cursor = Cursors.WaitCursor;

					Dictionary<int, string> diccionario = new Dictionary<int, string>();

					foreach (DataGridViewRow row in dgvArticulos.Rows)
					{
						//idproveedor
						int idprove = Convert.ToInt32(row.Cells["dgvcIdProveedor"].Value);
						string provnombre = row.Cells["dgvcProveedor"].Value.ToString();

						if (!diccionario.ContainsKey(idprove))
						{
							diccionario.Add(idprove, provnombre);
						}
					}

					//borrar detalle de pedido
					ClassPedProve.DeleteDetallePedido(IdPedido);

					// All detail lines of the edited order were deleted just above and are written
					// again below. IdPedido is saved because inserting orders for other suppliers
					// overwrites it.
					int IdPedidoEditado = IdPedido;
					int IdProveedorEditado = ClassPedProve.IdProveedor;

					foreach (int key in diccionario.Keys)
					{
						//totalizar
						CalcularTotales(key);

						// Suppliers other than the order's own get new orders, with detail saldo
						// reset to the quantity. The original supplier's order is updated in
						// place, and its details keep the edited saldos because altainicial is
						// false.
						if (key != IdProveedorEditado)
						{
							//insertar sql
							ClassPedProve.InsertPedidos(
							key,
							diccionario[key],
							sucorigenlocal,
							sucorigenst,
							almadestinilocal,
							almadestinost,
							fecha,
							_subtotalproveedor,
							_ivaproveedor,
							_impuestoproveedor,
							_totalproveedor,
							_MostrarTotales,
							ClassO.Usuario,
							observa);

							//leer ultimo identity
							IdPedido = ClassPedProve.UltimoPedidoIngresado();

							//guardar detalle
							GuardarDetalle(key, true);
							continue;
						}

						// Restores the edited order's id, which an earlier insert in this loop may
						// have replaced.
						IdPedido = IdPedidoEditado;

						//modificar sql
						ClassPedProve.UpdatePedidos(
						IdPedido,
						sucorigenlocal,
						sucorigenst,
						almadestinilocal,
						almadestinost,
						fecha,
						_subtotalproveedor,
						_ivaproveedor,
						_impuestoproveedor,
						_totalproveedor,
						_MostrarTotales,
						ClassO.Usuario,
						observa);

						//guardar detalle
						GuardarDetalle(key, false);
					}

					//guardar ligar articulos a proveedores
					GuardarLigarArticulos();

					//reimportar
					SincronizarDB("NUBE");

					Cursor = Cursors.Default;

					this.Alerta(TipoAlerta.Info, "PEDIDOS", "PEDIDO MODIFICADO");
					dgvArticulos.Rows.Clear();
					Close();
				}
			}
		}

		/// <summary>
		/// Writes one detail line under the current IdPedido for each grid row of the matching
		/// supplier. cont counts every grid row, matching or not, so the position sent is the row's
		/// place in the whole grid. With rows A(5), B(9) and C(5), supplier 5 gets positions 1 and
		/// 3.
		/// </summary>
		private void GuardarDetalle(int idproveedorlista, bool altainicial)
		{
			//inicializar parametros para sp
			int cont = 1;

			//recorrer renglones del grid
			foreach (DataGridViewRow row in dgvArticulos.Rows)
			{
				//idproveedor
				int idprove = Convert.ToInt32(row.Cells["dgvcIdProveedor"].Value);

				//validar
				if (idproveedorlista == idprove)
				{
					//recuperar variables del dgv
					int IdArticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
					// Quantity and saldo text is parsed with the es-MX culture; cost is parsed
					// without a culture argument.
					decimal qty = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);
					decimal qty2 = Convert.ToDecimal(row.Cells["dgvcCantidad2"].Value, mexico);
					decimal sal = Convert.ToDecimal(row.Cells["dgvcSaldo"].Value, mexico);
					decimal sal2 = Convert.ToDecimal(row.Cells["dgvcSaldo2"].Value, mexico);
					string cod = row.Cells["dgvcCodigo"].Value.ToString();
					string con = row.Cells["dgvcNombre"].Value.ToString();
					decimal cos = Convert.ToDecimal(row.Cells["dgvcCosto"].Value);
					string iva = row.Cells["dgvcIva"].Value.ToString();
					string impu = row.Cells["dgvcImpuesto"].Value.ToString();
					string imp = row.Cells["dgvcImporte"].Value.ToString();
					string umc = row.Cells["dgvcUnidadVenta"].Value.ToString();
					string umc2 = row.Cells["dgvcUnidad2"].Value.ToString();

					//registrar en tabla pedido
					if (altainicial)
					{
						// On a first save, saldo starts equal to the quantity, so 12 ordered gives
						// saldo 12. On an update the saldo values from the grid are kept.
						sal = qty;
						sal2 = qty2;
					}

					ClassPedProve.InsertDetallePedido(IdPedido, IdArticulo, qty, sal, qty2, sal2, cod, con, cos, iva, impu, imp, umc, umc2, cont);
				}
				++cont;
			}
		}

		/// <summary>
		/// For each row whose article–supplier pair ExisteArticulosProveedores reports as missing,
		/// appends a delete and an insert statement for that pair to one query string and records
		/// the article id. When any ids were collected, the ProtegerArticulos text is added, and
		/// everything is sent in a single LlamarSp call.
		/// </summary>
		private void GuardarLigarArticulos()
		{
			//leer todos los articulos seleccionados de forma que se hagan registros en tabla artprov y aplique en informe propuesta devolucion
			int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);

			//variables
			string strquery = string.Empty;
			DataTable dtProte = new DataTable();
			dtProte.Columns.Add("art_id", typeof(Int32));

			foreach (DataGridViewRow row in dgvArticulos.Rows)
			{
				//valores de articulos
				int idprove = Convert.ToInt32(row.Cells["dgvcIdProveedor"].Value);
				int IdArticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);

				//preparar valores
				bool existeartprov = ClassArtProv.ExisteArticulosProveedores(IdArticulo, idprove);
				if (!existeartprov)
				{
					//para proteger articulos
					dtProte.Rows.Add(IdArticulo);

					string nom = row.Cells["dgvcProveedor"].Value.ToString();
					string art = row.Cells["dgvcNombre"].Value.ToString();
					decimal qty = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value);
					string codigo = row.Cells["dgvcCodigo"].Value.ToString();
					//validar
					string preciocosto = Convert.ToDecimal(row.Cells["dgvcCosto"].Value).ToString("##0.000000");
					// The new link gets 1900-01-01 as its last-purchase date, "1" as cost base and
					// 0 as case cost.
					DateTime FechaUltimaCompra = new DateTime(1900, 01, 01);

					//obtener datos del articulo
					ClassArtLoc = new claseArticulosaLocal(IdArticulo, IdSucursal, 1);

					//borrar articulos proveedores del local
					strquery += ClassArtProv.DeleteArticulosProveedoresArtStr(IdArticulo, idprove);

					//guardar en articulos proveedores local
					strquery += ClassArtProv.InsertArticulosProveedoresStr(
					IdArticulo.ToString(),	//id
					idprove,				//IdProveedor
					codigo,					//Codigo
					art,					//NombreProducto
					ClassArtLoc.IdUmC,			//IdUnidadM
					ClassArtLoc.ContenidoStr,	//Contenido
					ClassArtLoc.IdUmV,			//IdUnidadV
					ClassArtLoc.IdMoneda,		//IdMoneda
					"1",					//CostoBase
					preciocosto,			//CostoUnidad 
					preciocosto,			//CostoUnidadM1
					FechaUltimaCompra,		//FechaUltimaCompra
					0);						//CostoCaja
				}
			}

			//para proteger articulos
			bool noesverdad = ClassAb.DatatableWhithRows(dtProte);
			if (noesverdad)
			{
				strquery += ClassArt.ProtegerArticulos(ClassO.IdSucursal, ClassO.IdTerminal, dtProte);
			}

			//ejecutar
			string spname = "artprovs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString(); //nuevo sp
			// The procedure name is built from branch and terminal, so branch 2 and terminal 5
			// give "artprovs2t5". The call is made even when strquery is empty.
			ClassC.LlamarSp(spname, strquery, "nube");
		}

		/// <summary>
		/// Commits any pending edit, removes the selected row with RowEnter detached and recounts
		/// folios. If rows remain, it shows the row above the removed one in the info panel and
		/// re-totals that row's supplier: removing row 4 shows row 3, removing row 0 shows the new
		/// row 0. The grid's own selection is left to the control.
		/// </summary>
		private void BorrarArticulo()
		{
			Cursor = Cursors.WaitCursor;

			bool HayArticulos = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (HayArticulos)
			{
				//finalizar edicion
				dgvArticulos.EndEdit();

				//renglon seleccionado
				int renglonseleccionado = dgvArticulos.SelectedCells[0].RowIndex;

				//borrar renglon
				dgvArticulos.RowEnter -= new DataGridViewCellEventHandler(dgvArticulos_RowEnter);
				dgvArticulos.Rows.RemoveAt(renglonseleccionado);
				dgvArticulos.RowEnter += new DataGridViewCellEventHandler(dgvArticulos_RowEnter);
				MostrarFolios();

				//limpiar fondos
				ResetFormatos();

				//validar que haya articulos aun despues de borrar uno
				HayArticulos = ClassAb.GridWhithRows(dgvArticulos, 0);
				if (HayArticulos)
				{
					//mover seleccionado
					renglonseleccionado = renglonseleccionado > 0 ? renglonseleccionado - 1 : 0;
					CargarArticuloMuerto(renglonseleccionado);
					int idproveedorseleccionado = Convert.ToInt32(dgvArticulos.Rows[renglonseleccionado].Cells["dgvcIdProveedor"].Value);
					CalcularTotales(idproveedorseleccionado);
				}
			}

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// After confirmation, removes every row whose Cantidad gives 0 through Dec0. Rows are
		/// collected first and removed in a second loop, because removing from Rows while
		/// enumerating it would break the enumeration. Totals and folios are not recomputed here.
		/// </summary>
		private void FiltrarCantidad()
		{
			Alerta(TipoAlerta.Question, "PEDIDOS", "DESEA CONTINUAR ?");
			if (Respuesta)
			{
				Cursor = Cursors.WaitCursor;

				List<DataGridViewRow> lista = new List<DataGridViewRow>();

				//identificar renglones de cero qty
				foreach (DataGridViewRow row in dgvArticulos.Rows)
				{
					//leer qty
					decimal qty = ClassAb.Dec0(row.Cells["dgvcCantidad"].Value.ToString());

					//validar
					if (qty == 0)
					{
						lista.Add(row);
					}
				}

				//borrar renglones seleccionados
				foreach (var row in lista)
				{
					dgvArticulos.Rows.Remove(row);
				}

				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Stops at the first row whose Cantidad is not above 0, or, when InventarioBinario is on,
		/// whose Cantidad 2 is not above 0. It names that article in a warning and returns false.
		/// EndEdit first commits any value still being typed.
		/// </summary>
		private bool ValidarArticulosCantidad()
		{
			bool valido = false;

			//finalizar edicion
			dgvArticulos.EndEdit();

			//todo usa la cantidad
			for (int i = 0; i < dgvArticulos.RowCount; i++)
			{
				//leer qty sistema principal
				decimal qty = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcCantidad"].Value.ToString());
				valido = qty > 0;

				//validar qty sistema dos
				if (valido & ClassAmbArtLoc.InventarioBinario)
				{
					decimal qty2 = ClassAb.Dec0(dgvArticulos.Rows[i].Cells["dgvcCantidad2"].Value.ToString());
					valido = qty2 > 0;
				}

				if (valido == false)
				{
					string nom = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
					string str = "INGRESAR CANTIDAD ARTICULO: " + Environment.NewLine + nom;
					Alerta(TipoAlerta.Warning, "PEDIDOS", str);
					break;
				}
			}

			return valido;
		}

		/// <summary>
		/// Checks the sums left by the latest CalcularTotales call, which cover the rows of a
		/// single supplier.
		/// </summary>
		private bool ValidarTotal()
		{
			bool valido = true;

			if (_totalproveedor == 0)
			{
				this.Alerta(TipoAlerta.Warning, "PEDIDOS", "TOTAL DEBE SER MAYOR QUE CERO");
				dgvArticulos.Focus();
				valido = false;
			}

			return valido;
		}

		/// <summary>
		/// Stops at the first failing check, in this order: rows present, quantities, total, and
		/// finally a yes/no question whose Respuesta becomes the result.
		/// </summary>
		private bool ValidarTodo()
		{
			//hay articulos en grid
			bool valido = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (valido)
			{
				valido = ValidarArticulosCantidad();
			}

			if (valido)
			{
				valido = ValidarTotal();
			}

			//si el pedido viene del sistema o no se requiere completar el recorrido ?
			if (valido)
			{
				Alerta(TipoAlerta.Question, "PEDIDOS", "DESEA CONTINUAR ?");
				valido = Respuesta;
			}

			return valido;
		}

		/// <summary>
		/// Called before the article and matrix pickers open. When no supplier is set, it shows a
		/// warning and moves focus to the grid.
		/// </summary>
		private bool ValidarProveedor()
		{
			bool valido = _idproveedor > 0;
			if (valido == false)
			{
				this.Alerta(TipoAlerta.Warning, "PEDIDOS", "SELECCIONAR PROVEEDOR");
				dgvArticulos.Focus();
			}
			return valido;
		}

		/// <summary>
		/// Zeroes the four supplier sums. For each grid row of the given supplier it computes the
		/// row subtotal and taxes from ClassImpueLoc's tax rows for the article and branch, writes
		/// the Importe, IVA and Impuesto cells, and adds to the sums.
		/// </summary>
		private void CalcularTotales(int IdProveedorSeleccionado)
		{
			_subtotalproveedor = 0;
			_ivaproveedor = 0;
			_impuestoproveedor = 0;
			_totalproveedor = 0;

			//leer sucursal origen y sucursal destino
			int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);

			//validar que haya articulos en datagrid
			bool existe = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (existe)
			{
				//ciclo principal
				foreach (DataGridViewRow row in dgvArticulos.Rows)
				{
					//leer proveedor
					int IdProveedor = Convert.ToInt32(row.Cells["dgvcIdProveedor"].Value);

					//leer id articulo
					int IdArticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);

					//obtener tabla de impuestos
					DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(IdArticulo, IdSucursal);

					//validar
					if (IdProveedorSeleccionado == IdProveedor)
					{
						//inicio de totalizado
						decimal qty = ClassAb.Dec0(row.Cells["dgvcCantidad"].Value.ToString());

						// If parsing the cost or tax data of one row fails, a warning names the
						// article and that row adds nothing to the sums; other rows still count.
						try
						{
							decimal baseimponible = 0;
							decimal sumaiva = 0;
							decimal sumaimp = 0;
							decimal costounidad = Convert.ToDecimal(row.Cells["dgvcCosto"].Value);
							// The subtotal is rounded to cents: 3 × 12.50 = 37.50, and 3 × 0.3333
							// = 0.9999, which rounds to 1.00.
							decimal subtotalreglon = Math.Round(qty * costounidad, 2);

							//validar impuestos
							List<decimal> listatasaiva = new List<decimal>();
							List<decimal> listatasaimpuesto = new List<decimal>();

							//locales
							foreach (DataRow r in dt.Rows)
							{
								//leer id tipo impuesto
								int tmpTipoImpuesto = Convert.ToInt32(r["arti_tipo"]);

								//leer tasa
								decimal tmpTasa = Convert.ToDecimal(r["imp_tasa"]);

								//calcular
								decimal totalimpuesto1 = Math.Round(subtotalreglon * (tmpTasa / 100), 2);

								//filtrar
								if (tmpTipoImpuesto == 1)
								{
									// Rows with arti_tipo 1 go into the IVA rate label and all
									// others into the Impuesto label, while the amounts below are
									// grouped by imp_clavesat.
									listatasaiva.Add(tmpTasa);
								}
								else
								{
									listatasaimpuesto.Add(tmpTasa);
								}
							}

							//calcular objeto y tasa
							foreach (DataRow r in dt.Rows)
							{
								string claveimp = r["imp_clavesat"].ToString();
								decimal Objeto = 1 + (Convert.ToDecimal(r["imp_tasa"]) / 100);

								//validar objeto impuesto
								if (claveimp == "003")
								{
									// When a "003" row exists, the "001" and "002" rates apply to
									// the subtotal raised by its rate. With several "003" rows,
									// the last one wins.
									baseimponible = subtotalreglon * Objeto;
								}
							}

							//calcular
							foreach (DataRow r in dt.Rows)
							{
								decimal tasaimpuesto = Convert.ToDecimal(r["imp_tasa"]) / 100;
								string claveimp = r["imp_clavesat"].ToString();

								// Example with subtotal 37.50, a "002" row at 16 and a "003" row
								// at 8: base 37.50 × 1.08 = 40.50, IVA 40.50 × 0.16 = 6.48,
								// Impuesto 37.50 × 0.08 = 3.00, Importe 46.98. Without the "003"
								// row, IVA is 6.00 and Importe is 43.50.
								switch (claveimp)
								{
									case "001":
									case "002":
										if (baseimponible > 0)
										{
											sumaiva += Math.Round(baseimponible * tasaimpuesto, 6);
										}
										else
										{
											sumaiva += Math.Round(subtotalreglon * tasaimpuesto, 6);
										}
										break;

									case "003":
										sumaimp += Math.Round(subtotalreglon * tasaimpuesto, 6);
										break;

									// Any other clave adds nothing to the row.
									default:
										break;
								}
							}

							decimal totalimporte = subtotalreglon + sumaiva + sumaimp;

							//modificar grid
							row.Cells["dgvcImporte"].Value = totalimporte.ToString("###,##0.00");

							//totalizado por proveedor
							_subtotalproveedor += subtotalreglon;
							_ivaproveedor += sumaiva;
							_impuestoproveedor += sumaimp;
							_totalproveedor += totalimporte;

							//dgv columna iva y clasificado por tasa de iva
							if (sumaiva > 0)
							{
								string strTasasIvaCadena = string.Empty;
								foreach (decimal item in listatasaiva)
								{
									// Each rate is rendered as "[16]" or "[10.5]" and the rates
									// are joined, so the IVA cell reads like "6.48 [16]".
									string añadido = item.ToString("[0.##]");
									strTasasIvaCadena += añadido;
								}

								row.Cells["dgvcIVA"].Value = sumaiva.ToString("###,##0.00") + " " + strTasasIvaCadena;
							}

							//dgv columna impuesto y clasificado por tasa de impuesto
							if (sumaimp > 0)
							{
								string strTasasImpuestoCadena = string.Empty;
								foreach (decimal item in listatasaimpuesto)
								{
									string añadido = item.ToString("[0.##]");
									strTasasImpuestoCadena += añadido;
								}

								row.Cells["dgvcImpuesto"].Value = sumaimp.ToString("###,##0.00") + " " + strTasasImpuestoCadena;
							}
						}
						catch (Exception)
						{
							Alerta(TipoAlerta.Warning, "PEDIDOS", "NO SE PUDO CALCULAR ARTICULO: " + Environment.NewLine + Convert.ToString(row.Cells["dgvcNombre"].Value));
						}
					}

					// These lines sit inside the row loop, so the boxes are updated after every
					// row and finish with the final sums.
					txtSubtotalProv.Text = _subtotalproveedor.ToString("###,##0.00");
					txtImpuestoProv.Text = _impuestoproveedor.ToString("###,##0.00");
					txtIvaProv.Text = _ivaproveedor.ToString("###,##0.00");
					txtTotalProv.Text = _totalproveedor.ToString("###,##0.00");
				}
			}
		}

		/// <summary>
		/// Binds the warehouse list and selects its first entry. The fill methods use that
		/// warehouse until the user changes it or CargarPedido selects the saved one.
		/// </summary>
		private void CargarAlmacenes()
		{
			cbAlmacen.DisplayMember = "alm_nombre";
			cbAlmacen.ValueMember = "alm_id";
			cbAlmacen.DataSource = ClassAlmaLoc.ListaAlmacenes();
			cbAlmacen.SelectedIndex = 0;
		}

		/// <summary>
		/// Swaps the selected row with its neighbour. Every row's values are copied into a scratch
		/// grid, dgvArticulos is cleared, and then the rows above the pair, the two swapped rows
		/// and the remaining rows are added back. Moving row 3 of 6 up copies back rows 0–1, then
		/// rows 3 and 2, then rows 4–5, and the selection lands on index 2.
		/// </summary>
		private void MoverRenglon(string direccion)
		{
			// Requires at least two rows. Moving the first row up or the last row down leaves
			// Mover false, and nothing happens.
			if (dgvArticulos.RowCount > 1)
			{
				bool Mover = false;

				//leer renglon y columna activa
				int IdRenglonSel = dgvArticulos.SelectedCells[0].RowIndex;
				int IdColumnaSel = dgvArticulos.SelectedCells[0].ColumnIndex;

				//leer cantidad de renglones
				int cantidadrenglones = dgvArticulos.RowCount;

				//dirs
				int renglonsubir = 0;
				int renglonporenviararriba = 0;
				int renglonAAgregar = 0;

				//filas
				DataGridViewRow Intercambio1 = new DataGridViewRow();
				DataGridViewRow Intercambio2 = new DataGridViewRow();

				switch (direccion)
				{
					case "arriba":
						//si esta seleccionado el primero, terminar
						if (IdRenglonSel != 0)
						{
							Intercambio1 = dgvArticulos.Rows[IdRenglonSel];
							Intercambio2 = dgvArticulos.Rows[IdRenglonSel - 1];

							renglonsubir = IdRenglonSel - 1; //renglon del que sube
							renglonporenviararriba = IdRenglonSel + 1; //el seleccionado del que vino
							renglonAAgregar = IdRenglonSel - 1; //renglon que desplaza hacia abajo

							Mover = true;
						}
						break;

					case "abajo":
						//si no esta seleccionado el ultimo
						if (IdRenglonSel != cantidadrenglones - 1)
						{
							Intercambio1 = dgvArticulos.Rows[IdRenglonSel + 1];
							Intercambio2 = dgvArticulos.Rows[IdRenglonSel];

							renglonsubir = IdRenglonSel;
							renglonporenviararriba = IdRenglonSel + 2;
							renglonAAgregar = IdRenglonSel + 1;

							Mover = true;
						}
						break;
				}

				//realmente mover
				if (Mover)
				{
					DataGridView dgvTempo = new DataGridView();
					dgvTempo.Columns.Add("dgvcCantidad", string.Empty);
					dgvTempo.Columns.Add("dgvcSugerido", string.Empty);
					dgvTempo.Columns.Add("dgvcExistencia", string.Empty);
					dgvTempo.Columns.Add("dgvcMinMax", string.Empty);
					dgvTempo.Columns.Add("dgvcCosto", string.Empty);
					dgvTempo.Columns.Add("dgvcIVA", string.Empty);
					dgvTempo.Columns.Add("dgvcImpuesto", string.Empty);
					dgvTempo.Columns.Add("dgvcImporte", string.Empty);
					dgvTempo.Columns.Add("dgvcCodigo", string.Empty);
					dgvTempo.Columns.Add("dgvcNombre", string.Empty);
					dgvTempo.Columns.Add("dgvcUnidad", string.Empty);
					dgvTempo.Columns.Add("dgvcMoneda", string.Empty);
					dgvTempo.Columns.Add("dgvcProveedor", string.Empty);
					dgvTempo.Columns.Add("dgvcUltimaVenta", string.Empty);
					dgvTempo.Columns.Add("dgvcCostoSinFormato", string.Empty);
					dgvTempo.Columns.Add("dgvcUnidadVenta", string.Empty);
					dgvTempo.Columns.Add("dgvcMinimo", string.Empty);
					dgvTempo.Columns.Add("dgvcMaximo", string.Empty);
					dgvTempo.Columns.Add("dgvcIdProveedor", string.Empty);
					dgvTempo.Columns.Add("dgvcIdArticulo", string.Empty);

					//guardar tabla completa
					for (int i = 0; i < cantidadrenglones; i++)
					{
						dgvTempo.Rows.Add(
						dgvArticulos.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcSugerido"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcMinMax"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcCosto"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcIVA"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcImpuesto"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcImporte"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcUnidad"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcMoneda"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcProveedor"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcUltimaVenta"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcCostoSinFormato"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcUnidadVenta"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcMinimo"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcMaximo"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcIdProveedor"].Value.ToString(),
						dgvArticulos.Rows[i].Cells["dgvcIdArticulo"].Value.ToString());
					}

					//limpiar
					dgvArticulos.Rows.Clear();

					//guardar renglones que ya estan en posicion
					for (int j = 0; j < renglonsubir; j++)
					{
						dgvArticulos.Rows.Add(
						dgvTempo.Rows[j].Cells["dgvcCantidad"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcSugerido"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcExistencia"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcMinMax"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcCosto"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcIVA"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcImpuesto"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcImporte"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcCodigo"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcNombre"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcUnidad"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcMoneda"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcProveedor"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcUltimaVenta"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcCostoSinFormato"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcUnidadVenta"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcMinimo"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcMaximo"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcIdProveedor"].Value.ToString(),
						dgvTempo.Rows[j].Cells["dgvcIdArticulo"].Value.ToString());
					}

					//machar los dos renglones que entran y salen
					dgvArticulos.Rows.Add(Intercambio1);
					dgvArticulos.Rows.Add(Intercambio2);

					//renglones que faltan
					for (int k = renglonporenviararriba; k < cantidadrenglones; k++)
					{
						dgvArticulos.Rows.Add(
						dgvTempo.Rows[k].Cells["dgvcCantidad"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcSugerido"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcExistencia"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcMinMax"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcCosto"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcIVA"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcImpuesto"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcImporte"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcCodigo"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcNombre"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcUnidad"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcMoneda"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcProveedor"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcUltimaVenta"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcCostoSinFormato"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcUnidadVenta"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcMinimo"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcMaximo"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcIdProveedor"].Value.ToString(),
						dgvTempo.Rows[k].Cells["dgvcIdArticulo"].Value.ToString());
					}

					//resetear seleccion
					dgvArticulos.ClearSelection();
					// The selection is restored on the moved row, in the same column index as
					// before.
					dgvArticulos.Rows[renglonAAgregar].Cells[IdColumnaSel].Selected = true;
				}
			}
		}

		/// <summary>
		/// Shows the message dialog modally as an owned form, with this form's name in _Ventana.
		/// Respuesta is reset to false first so an earlier answer never carries over.
		/// </summary>
		private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
		{
			Respuesta = false;

			using (frmMessageBox f = new frmMessageBox())
			{
				AddOwnedForm(f);
				f._Tipo = tipo;
				f._Titulo = Titulo;
				f._Mensaje = Mensaje;
				f._Ventana = "frmEditarPedidos";
				f.ShowDialog();
				RemoveOwnedForm(f);
			}
		}

		/// <summary>
		/// Runs the loader dialog in "importandonube" mode with the given target text.
		/// GuardarPedido passes "NUBE" after both new and edited saves.
		/// </summary>
		private void SincronizarDB(string importando)
		{
			using (frmLoader f = new frmLoader())
			{
				f._Mensaje = "IMPORTANDO NUBE";
				f._Trabajo = "importandonube";

				f._InfoPorImportar = importando;
				f._MostrarAlerta = true;
				f.ShowDialog();
			}
		}
		#endregion

		#region diseño

		/// <summary>
		/// Designer container, released in Dispose together with the form.
		/// </summary>
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It builds three tabs, PEDIDO, ARTICULOS and COMENTARIOS, at indexes 0
		/// to 2 in that order, which SeleccionarArticulos relies on, and wires every event handler
		/// used above.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarPedidos));
			this.menuStrip1 = new MenuStrip();
			this.toolGuardar = new ToolStripMenuItem();
			this.toolPedidoVersatil = new ToolStripMenuItem();
			this.toolArticulos = new ToolStripMenuItem();
			this.toolMatriz = new ToolStripMenuItem();
			this.toolProveedores = new ToolStripMenuItem();
			this.toolBorrar = new ToolStripMenuItem();
			this.toolFiltrarCantidad = new ToolStripMenuItem();
			this.toolSalir = new ToolStripMenuItem();
			this.groupBox1 = new GroupBox();
			this.tabControl1 = new TabControl();
			this.tpPedido = new TabPage();
			this.dtpFecha = new DateTimePicker();
			this.label2 = new Label();
			this.label14 = new Label();
			this.label12 = new Label();
			this.txtFolio = new TextBox();
			this.label11 = new Label();
			this.txtSubtotalProv = new TextBox();
			this.pbMostrarTotales = new PictureBox();
			this.label4 = new Label();
			this.pbCargarMaximos = new PictureBox();
			this.txtIvaProv = new TextBox();
			this.label7 = new Label();
			this.pbSugerirMinimo = new PictureBox();
			this.label13 = new Label();
			this.label5 = new Label();
			this.txtImpuestoProv = new TextBox();
			this.label9 = new Label();
			this.pbCargarMinimos = new PictureBox();
			this.label1 = new Label();
			this.label8 = new Label();
			this.pbSugerirMaximo = new PictureBox();
			this.txtTotalProv = new TextBox();
			this.tpArticulos = new TabPage();
			this.lblUltimaCompra = new Label();
			this.txtUltimaCompra = new TextBox();
			this.lblUltimaVenta = new Label();
			this.dgvArticulos = new DataGridView();
			this.dgvcExistencia = new DataGridViewTextBoxColumn();
			this.dgvcCantidad = new DataGridViewTextBoxColumn();
			this.dgvcSaldo = new DataGridViewTextBoxColumn();
			this.dgvcUnidad = new DataGridViewTextBoxColumn();
			this.dgvcExistencia2 = new DataGridViewTextBoxColumn();
			this.dgvcCantidad2 = new DataGridViewTextBoxColumn();
			this.dgvcSaldo2 = new DataGridViewTextBoxColumn();
			this.dgvcUnidad2 = new DataGridViewTextBoxColumn();
			this.dgvcSugerido = new DataGridViewTextBoxColumn();
			this.dgvcMinMax = new DataGridViewTextBoxColumn();
			this.dgvcCosto = new DataGridViewTextBoxColumn();
			this.dgvcIVA = new DataGridViewTextBoxColumn();
			this.dgvcImpuesto = new DataGridViewTextBoxColumn();
			this.dgvcImporte = new DataGridViewTextBoxColumn();
			this.dgvcCodigo = new DataGridViewTextBoxColumn();
			this.dgvcNombre = new DataGridViewTextBoxColumn();
			this.dgvcMoneda = new DataGridViewTextBoxColumn();
			this.dgvcProveedor = new DataGridViewTextBoxColumn();
			this.dgvcCostoSinFormato = new DataGridViewTextBoxColumn();
			this.dgvcUnidadVenta = new DataGridViewTextBoxColumn();
			this.dgvcMinimo = new DataGridViewTextBoxColumn();
			this.dgvcMaximo = new DataGridViewTextBoxColumn();
			this.dgvcIdProveedor = new DataGridViewTextBoxColumn();
			this.dgvcIdArticulo = new DataGridViewTextBoxColumn();
			this.txtUltimaVenta = new TextBox();
			this.pbMoverArriba = new PictureBox();
			this.pbMoverAbajo = new PictureBox();
			this.tpComentarios = new TabPage();
			this.txtObservaciones = new TextBox();
			this.lblProveedor = new Label();
			this.cbAlmacen = new ComboBox();
			this.label17 = new Label();
			this.groupBox5 = new GroupBox();
			this.cbSucursales = new ComboBox();
			this.label6 = new Label();
			this.lblBascula = new Label();
			this.txtCodigo = new TextBox();
			this.pbArticulos = new PictureBox();
			this.groupBox2 = new GroupBox();
			this.lblArticulo = new Label();
			this.menuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tpPedido.SuspendLayout();
			((ISupportInitialize)(this.pbMostrarTotales)).BeginInit();
			((ISupportInitialize)(this.pbCargarMaximos)).BeginInit();
			((ISupportInitialize)(this.pbSugerirMinimo)).BeginInit();
			((ISupportInitialize)(this.pbCargarMinimos)).BeginInit();
			((ISupportInitialize)(this.pbSugerirMaximo)).BeginInit();
			this.tpArticulos.SuspendLayout();
			((ISupportInitialize)(this.dgvArticulos)).BeginInit();
			((ISupportInitialize)(this.pbMoverArriba)).BeginInit();
			((ISupportInitialize)(this.pbMoverAbajo)).BeginInit();
			this.tpComentarios.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((ISupportInitialize)(this.pbArticulos)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = Color.Transparent;
			this.menuStrip1.Dock = DockStyle.None;
			this.menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
			this.toolGuardar,
			this.toolPedidoVersatil,
			this.toolArticulos,
			this.toolMatriz,
			this.toolProveedores,
			this.toolBorrar,
			this.toolFiltrarCantidad,
			this.toolSalir});
			this.menuStrip1.Location = new Point(9, 9);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(534, 53);
			this.menuStrip1.TabIndex = 5;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolGuardar
			// 
			this.toolGuardar.Image = Properties.Resources.guardar32;
			this.toolGuardar.ImageScaling = ToolStripItemImageScaling.None;
			this.toolGuardar.Name = "toolGuardar";
			this.toolGuardar.Size = new Size(71, 49);
			this.toolGuardar.Text = "GUARDAR";
			this.toolGuardar.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolGuardar.Click += new EventHandler(this.toolGuardar_Click);
			// 
			// toolPedidoVersatil
			// 
			this.toolPedidoVersatil.Image = Properties.Resources.refacturar32;
			this.toolPedidoVersatil.ImageScaling = ToolStripItemImageScaling.None;
			this.toolPedidoVersatil.Name = "toolPedidoVersatil";
			this.toolPedidoVersatil.Size = new Size(108, 49);
			this.toolPedidoVersatil.Text = "PEDIDO VERSATIL";
			this.toolPedidoVersatil.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolPedidoVersatil.Visible = false;
			this.toolPedidoVersatil.Click += new EventHandler(this.toolPedidoVersatil_Click);
			// 
			// toolArticulos
			// 
			this.toolArticulos.Image = Properties.Resources.productos32;
			this.toolArticulos.ImageScaling = ToolStripItemImageScaling.None;
			this.toolArticulos.Name = "toolArticulos";
			this.toolArticulos.Size = new Size(77, 49);
			this.toolArticulos.Text = "ARTICULOS";
			this.toolArticulos.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolArticulos.Click += new EventHandler(this.toolArticulos_Click);
			// 
			// toolMatriz
			// 
			this.toolMatriz.Image = Properties.Resources.articulosfiltroespecial32;
			this.toolMatriz.ImageScaling = ToolStripItemImageScaling.None;
			this.toolMatriz.Name = "toolMatriz";
			this.toolMatriz.Size = new Size(57, 49);
			this.toolMatriz.Text = "MATRIZ";
			this.toolMatriz.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolMatriz.Click += new EventHandler(this.toolMatriz_Click);
			// 
			// toolProveedores
			// 
			this.toolProveedores.Image = Properties.Resources.proveedor32;
			this.toolProveedores.ImageScaling = ToolStripItemImageScaling.None;
			this.toolProveedores.Name = "toolProveedores";
			this.toolProveedores.Size = new Size(96, 49);
			this.toolProveedores.Text = "PROVEEDORES";
			this.toolProveedores.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolProveedores.Click += new EventHandler(this.toolProveedores_Click);
			// 
			// toolBorrar
			// 
			this.toolBorrar.Image = Properties.Resources.borrar32;
			this.toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
			this.toolBorrar.Name = "toolBorrar";
			this.toolBorrar.Size = new Size(62, 49);
			this.toolBorrar.Text = "BORRAR";
			this.toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolBorrar.Click += new EventHandler(this.toolBorrar_Click);
			// 
			// toolFiltrarCantidad
			// 
			this.toolFiltrarCantidad.Image = Properties.Resources.filtro32;
			this.toolFiltrarCantidad.ImageScaling = ToolStripItemImageScaling.None;
			this.toolFiltrarCantidad.Name = "toolFiltrarCantidad";
			this.toolFiltrarCantidad.Size = new Size(116, 49);
			this.toolFiltrarCantidad.Text = "FILTRAR CANTIDAD";
			this.toolFiltrarCantidad.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolFiltrarCantidad.Click += new EventHandler(this.toolFiltrarCantidad_Click);
			// 
			// toolSalir
			// 
			this.toolSalir.Image = Properties.Resources.salir32;
			this.toolSalir.ImageScaling = ToolStripItemImageScaling.None;
			this.toolSalir.Name = "toolSalir";
			this.toolSalir.Size = new Size(47, 49);
			this.toolSalir.Text = "SALIR";
			this.toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolSalir.Click += new EventHandler(this.ToolSalir_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.tabControl1);
			this.groupBox1.Location = new Point(12, 171);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(960, 440);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Appearance = TabAppearance.FlatButtons;
			// Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
			this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
			this.tabControl1.Controls.Add(this.tpPedido);
			this.tabControl1.Controls.Add(this.tpArticulos);
			this.tabControl1.Controls.Add(this.tpComentarios);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Location = new Point(3, 16);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(954, 421);
			this.tabControl1.TabIndex = 57;
			// 
			// tpPedido
			// 
			this.tpPedido.Controls.Add(this.dtpFecha);
			this.tpPedido.Controls.Add(this.label2);
			this.tpPedido.Controls.Add(this.label14);
			this.tpPedido.Controls.Add(this.label12);
			this.tpPedido.Controls.Add(this.txtFolio);
			this.tpPedido.Controls.Add(this.label11);
			this.tpPedido.Controls.Add(this.txtSubtotalProv);
			this.tpPedido.Controls.Add(this.pbMostrarTotales);
			this.tpPedido.Controls.Add(this.label4);
			this.tpPedido.Controls.Add(this.pbCargarMaximos);
			this.tpPedido.Controls.Add(this.txtIvaProv);
			this.tpPedido.Controls.Add(this.label7);
			this.tpPedido.Controls.Add(this.pbSugerirMinimo);
			this.tpPedido.Controls.Add(this.label13);
			this.tpPedido.Controls.Add(this.label5);
			this.tpPedido.Controls.Add(this.txtImpuestoProv);
			this.tpPedido.Controls.Add(this.label9);
			this.tpPedido.Controls.Add(this.pbCargarMinimos);
			this.tpPedido.Controls.Add(this.label1);
			this.tpPedido.Controls.Add(this.label8);
			this.tpPedido.Controls.Add(this.pbSugerirMaximo);
			this.tpPedido.Controls.Add(this.txtTotalProv);
			this.tpPedido.ImageKey = "(none)";
			this.tpPedido.Location = new Point(4, 25);
			this.tpPedido.Name = "tpPedido";
			this.tpPedido.Padding = new Padding(3);
			this.tpPedido.Size = new Size(946, 392);
			this.tpPedido.TabIndex = 0;
			this.tpPedido.Text = "PEDIDO";
			this.tpPedido.UseVisualStyleBackColor = true;
			// 
			// dtpFecha
			// 
			this.dtpFecha.Anchor = AnchorStyles.Top;
			this.dtpFecha.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.dtpFecha.Format = DateTimePickerFormat.Short;
			this.dtpFecha.Location = new Point(130, 57);
			this.dtpFecha.Name = "dtpFecha";
			this.dtpFecha.Size = new Size(170, 33);
			this.dtpFecha.TabIndex = 0;
			this.dtpFecha.KeyDown += new KeyEventHandler(this.dtpFecha_KeyDown);
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Top;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(130, 41);
			this.label2.Name = "label2";
			this.label2.Size = new Size(41, 13);
			this.label2.TabIndex = 25;
			this.label2.Text = "FECHA";
			// 
			// label14
			// 
			this.label14.Anchor = AnchorStyles.Top;
			this.label14.AutoSize = true;
			this.label14.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new Point(658, 32);
			this.label14.Name = "label14";
			this.label14.Size = new Size(58, 17);
			this.label14.TabIndex = 26;
			this.label14.Text = "FOLIO(S)";
			// 
			// label12
			// 
			this.label12.Anchor = AnchorStyles.Top;
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new Point(168, 156);
			this.label12.Name = "label12";
			this.label12.Size = new Size(121, 17);
			this.label12.TabIndex = 147;
			this.label12.Text = "CARGAR MAXIMOS";
			// 
			// txtFolio
			// 
			this.txtFolio.Anchor = AnchorStyles.Top;
			this.txtFolio.BorderStyle = BorderStyle.FixedSingle;
			this.txtFolio.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtFolio.Location = new Point(658, 57);
			this.txtFolio.Multiline = true;
			this.txtFolio.Name = "txtFolio";
			this.txtFolio.ReadOnly = true;
			this.txtFolio.Size = new Size(170, 172);
			this.txtFolio.TabIndex = 27;
			this.txtFolio.TabStop = false;
			this.txtFolio.Text = "0";
			this.txtFolio.TextAlign = HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.Anchor = AnchorStyles.Top;
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new Point(347, 120);
			this.label11.Name = "label11";
			this.label11.Size = new Size(176, 13);
			this.label11.TabIndex = 29;
			this.label11.Text = "MOSTRAR TOTALES AL EXPORTAR";
			// 
			// txtSubtotalProv
			// 
			this.txtSubtotalProv.Anchor = AnchorStyles.Top;
			this.txtSubtotalProv.BackColor = Color.LightGray;
			this.txtSubtotalProv.BorderStyle = BorderStyle.FixedSingle;
			this.txtSubtotalProv.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtSubtotalProv.Location = new Point(130, 328);
			this.txtSubtotalProv.Name = "txtSubtotalProv";
			this.txtSubtotalProv.ReadOnly = true;
			this.txtSubtotalProv.Size = new Size(170, 33);
			this.txtSubtotalProv.TabIndex = 21;
			this.txtSubtotalProv.TabStop = false;
			this.txtSubtotalProv.Text = "0";
			this.txtSubtotalProv.TextAlign = HorizontalAlignment.Right;
			// 
			// pbMostrarTotales
			// 
			this.pbMostrarTotales.Anchor = AnchorStyles.Top;
			this.pbMostrarTotales.BackgroundImage = Properties.Resources.checkvacio32;
			this.pbMostrarTotales.Cursor = Cursors.Hand;
			this.pbMostrarTotales.ErrorImage = null;
			this.pbMostrarTotales.InitialImage = null;
			this.pbMostrarTotales.Location = new Point(309, 110);
			this.pbMostrarTotales.Name = "pbMostrarTotales";
			this.pbMostrarTotales.Size = new Size(32, 32);
			this.pbMostrarTotales.TabIndex = 56;
			this.pbMostrarTotales.TabStop = false;
			this.pbMostrarTotales.Click += new EventHandler(this.pbMostrarTotales_Click);
			// 
			// label4
			// 
			this.label4.Anchor = AnchorStyles.Top;
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new Point(306, 312);
			this.label4.Name = "label4";
			this.label4.Size = new Size(23, 13);
			this.label4.TabIndex = 18;
			this.label4.Text = "IVA";
			// 
			// pbCargarMaximos
			// 
			this.pbCargarMaximos.Anchor = AnchorStyles.Top;
			this.pbCargarMaximos.BackgroundImage = Properties.Resources.rad32;
			this.pbCargarMaximos.Cursor = Cursors.Hand;
			this.pbCargarMaximos.ErrorImage = null;
			this.pbCargarMaximos.InitialImage = null;
			this.pbCargarMaximos.Location = new Point(130, 149);
			this.pbCargarMaximos.Name = "pbCargarMaximos";
			this.pbCargarMaximos.Size = new Size(32, 32);
			this.pbCargarMaximos.TabIndex = 146;
			this.pbCargarMaximos.TabStop = false;
			this.pbCargarMaximos.Click += new EventHandler(this.pbCargarMaximos_Click);
			// 
			// txtIvaProv
			// 
			this.txtIvaProv.Anchor = AnchorStyles.Top;
			this.txtIvaProv.BackColor = Color.LightGray;
			this.txtIvaProv.BorderStyle = BorderStyle.FixedSingle;
			this.txtIvaProv.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtIvaProv.Location = new Point(306, 328);
			this.txtIvaProv.Name = "txtIvaProv";
			this.txtIvaProv.ReadOnly = true;
			this.txtIvaProv.Size = new Size(170, 33);
			this.txtIvaProv.TabIndex = 22;
			this.txtIvaProv.TabStop = false;
			this.txtIvaProv.Text = "0";
			this.txtIvaProv.TextAlign = HorizontalAlignment.Right;
			// 
			// label7
			// 
			this.label7.Anchor = AnchorStyles.Top;
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new Point(658, 312);
			this.label7.Name = "label7";
			this.label7.Size = new Size(38, 13);
			this.label7.TabIndex = 20;
			this.label7.Text = "TOTAL";
			// 
			// pbSugerirMinimo
			// 
			this.pbSugerirMinimo.Anchor = AnchorStyles.Top;
			this.pbSugerirMinimo.BackgroundImage = Properties.Resources.rad32;
			this.pbSugerirMinimo.Cursor = Cursors.Hand;
			this.pbSugerirMinimo.ErrorImage = null;
			this.pbSugerirMinimo.InitialImage = null;
			this.pbSugerirMinimo.Location = new Point(130, 188);
			this.pbSugerirMinimo.Name = "pbSugerirMinimo";
			this.pbSugerirMinimo.Size = new Size(32, 32);
			this.pbSugerirMinimo.TabIndex = 140;
			this.pbSugerirMinimo.TabStop = false;
			this.pbSugerirMinimo.Click += new EventHandler(this.pbSugerirMinimo_Click);
			// 
			// label13
			// 
			this.label13.Anchor = AnchorStyles.Top;
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new Point(168, 117);
			this.label13.Name = "label13";
			this.label13.Size = new Size(118, 17);
			this.label13.TabIndex = 145;
			this.label13.Text = "CARGAR MINIMOS";
			// 
			// label5
			// 
			this.label5.Anchor = AnchorStyles.Top;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new Point(130, 312);
			this.label5.Name = "label5";
			this.label5.Size = new Size(58, 13);
			this.label5.TabIndex = 17;
			this.label5.Text = "SUBTOTAL";
			// 
			// txtImpuestoProv
			// 
			this.txtImpuestoProv.Anchor = AnchorStyles.Top;
			this.txtImpuestoProv.BackColor = Color.LightGray;
			this.txtImpuestoProv.BorderStyle = BorderStyle.FixedSingle;
			this.txtImpuestoProv.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtImpuestoProv.Location = new Point(482, 328);
			this.txtImpuestoProv.Name = "txtImpuestoProv";
			this.txtImpuestoProv.ReadOnly = true;
			this.txtImpuestoProv.Size = new Size(170, 33);
			this.txtImpuestoProv.TabIndex = 23;
			this.txtImpuestoProv.TabStop = false;
			this.txtImpuestoProv.Text = "0";
			this.txtImpuestoProv.TextAlign = HorizontalAlignment.Right;
			// 
			// label9
			// 
			this.label9.Anchor = AnchorStyles.Top;
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new Point(168, 195);
			this.label9.Name = "label9";
			this.label9.Size = new Size(120, 17);
			this.label9.TabIndex = 141;
			this.label9.Text = "SUGERIR MINIMOS";
			// 
			// pbCargarMinimos
			// 
			this.pbCargarMinimos.Anchor = AnchorStyles.Top;
			this.pbCargarMinimos.BackgroundImage = Properties.Resources.rad32;
			this.pbCargarMinimos.Cursor = Cursors.Hand;
			this.pbCargarMinimos.ErrorImage = null;
			this.pbCargarMinimos.InitialImage = null;
			this.pbCargarMinimos.Location = new Point(130, 110);
			this.pbCargarMinimos.Name = "pbCargarMinimos";
			this.pbCargarMinimos.Size = new Size(32, 32);
			this.pbCargarMinimos.TabIndex = 144;
			this.pbCargarMinimos.TabStop = false;
			this.pbCargarMinimos.Click += new EventHandler(this.pbCargarMinimos_Click);
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(482, 312);
			this.label1.Name = "label1";
			this.label1.Size = new Size(60, 13);
			this.label1.TabIndex = 19;
			this.label1.Text = "IMPUESTO";
			// 
			// label8
			// 
			this.label8.Anchor = AnchorStyles.Top;
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new Point(168, 234);
			this.label8.Name = "label8";
			this.label8.Size = new Size(123, 17);
			this.label8.TabIndex = 143;
			this.label8.Text = "SUGERIR MAXIMOS";
			// 
			// pbSugerirMaximo
			// 
			this.pbSugerirMaximo.Anchor = AnchorStyles.Top;
			this.pbSugerirMaximo.BackgroundImage = Properties.Resources.rad32;
			this.pbSugerirMaximo.Cursor = Cursors.Hand;
			this.pbSugerirMaximo.ErrorImage = null;
			this.pbSugerirMaximo.InitialImage = null;
			this.pbSugerirMaximo.Location = new Point(130, 227);
			this.pbSugerirMaximo.Name = "pbSugerirMaximo";
			this.pbSugerirMaximo.Size = new Size(32, 32);
			this.pbSugerirMaximo.TabIndex = 142;
			this.pbSugerirMaximo.TabStop = false;
			this.pbSugerirMaximo.Click += new EventHandler(this.pbSugerirMaximo_Click);
			// 
			// txtTotalProv
			// 
			this.txtTotalProv.Anchor = AnchorStyles.Top;
			this.txtTotalProv.BackColor = Color.LightGray;
			this.txtTotalProv.BorderStyle = BorderStyle.FixedSingle;
			this.txtTotalProv.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtTotalProv.Location = new Point(658, 328);
			this.txtTotalProv.Name = "txtTotalProv";
			this.txtTotalProv.ReadOnly = true;
			this.txtTotalProv.Size = new Size(170, 33);
			this.txtTotalProv.TabIndex = 24;
			this.txtTotalProv.TabStop = false;
			this.txtTotalProv.Text = "0";
			this.txtTotalProv.TextAlign = HorizontalAlignment.Right;
			// 
			// tpArticulos
			// 
			this.tpArticulos.Controls.Add(this.groupBox2);
			this.tpArticulos.Controls.Add(this.lblUltimaCompra);
			this.tpArticulos.Controls.Add(this.txtUltimaCompra);
			this.tpArticulos.Controls.Add(this.lblUltimaVenta);
			this.tpArticulos.Controls.Add(this.dgvArticulos);
			this.tpArticulos.Controls.Add(this.txtUltimaVenta);
			this.tpArticulos.Controls.Add(this.pbMoverArriba);
			this.tpArticulos.Controls.Add(this.pbMoverAbajo);
			this.tpArticulos.Location = new Point(4, 25);
			this.tpArticulos.Name = "tpArticulos";
			this.tpArticulos.Size = new Size(946, 392);
			this.tpArticulos.TabIndex = 2;
			this.tpArticulos.Text = "ARTICULOS";
			this.tpArticulos.UseVisualStyleBackColor = true;
			// 
			// lblUltimaCompra
			// 
			this.lblUltimaCompra.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblUltimaCompra.AutoEllipsis = true;
			this.lblUltimaCompra.AutoSize = true;
			this.lblUltimaCompra.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblUltimaCompra.Location = new Point(247, 360);
			this.lblUltimaCompra.Name = "lblUltimaCompra";
			this.lblUltimaCompra.Size = new Size(133, 21);
			this.lblUltimaCompra.TabIndex = 150;
			this.lblUltimaCompra.Text = "ULTIMA COMPRA";
			// 
			// txtUltimaCompra
			// 
			this.txtUltimaCompra.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtUltimaCompra.BackColor = SystemColors.Window;
			this.txtUltimaCompra.BorderStyle = BorderStyle.FixedSingle;
			this.txtUltimaCompra.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtUltimaCompra.Location = new Point(41, 358);
			this.txtUltimaCompra.Name = "txtUltimaCompra";
			this.txtUltimaCompra.ReadOnly = true;
			this.txtUltimaCompra.Size = new Size(200, 29);
			this.txtUltimaCompra.TabIndex = 149;
			this.txtUltimaCompra.TabStop = false;
			this.txtUltimaCompra.Text = "ULTIMA COMPRA";
			this.txtUltimaCompra.TextAlign = HorizontalAlignment.Center;
			// 
			// lblUltimaVenta
			// 
			this.lblUltimaVenta.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblUltimaVenta.AutoEllipsis = true;
			this.lblUltimaVenta.AutoSize = true;
			this.lblUltimaVenta.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblUltimaVenta.Location = new Point(247, 325);
			this.lblUltimaVenta.Name = "lblUltimaVenta";
			this.lblUltimaVenta.Size = new Size(115, 21);
			this.lblUltimaVenta.TabIndex = 148;
			this.lblUltimaVenta.Text = "ULTIMA VENTA";
			// 
			// dgvArticulos
			// 
			this.dgvArticulos.AllowUserToAddRows = false;
			this.dgvArticulos.AllowUserToDeleteRows = false;
			this.dgvArticulos.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.dgvArticulos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.Padding = new Padding(2);
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvArticulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvArticulos.Columns.AddRange(new DataGridViewColumn[] {
			this.dgvcExistencia,
			this.dgvcCantidad,
			this.dgvcSaldo,
			this.dgvcUnidad,
			this.dgvcExistencia2,
			this.dgvcCantidad2,
			this.dgvcSaldo2,
			this.dgvcUnidad2,
			this.dgvcSugerido,
			this.dgvcMinMax,
			this.dgvcCosto,
			this.dgvcIVA,
			this.dgvcImpuesto,
			this.dgvcImporte,
			this.dgvcCodigo,
			this.dgvcNombre,
			this.dgvcMoneda,
			this.dgvcProveedor,
			this.dgvcCostoSinFormato,
			this.dgvcUnidadVenta,
			this.dgvcMinimo,
			this.dgvcMaximo,
			this.dgvcIdProveedor,
			this.dgvcIdArticulo});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.Padding = new Padding(2);
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvArticulos.Location = new Point(41, 3);
			this.dgvArticulos.MultiSelect = false;
			this.dgvArticulos.Name = "dgvArticulos";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dgvArticulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvArticulos.RowHeadersVisible = false;
			this.dgvArticulos.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dgvArticulos.Size = new Size(902, 268);
			this.dgvArticulos.TabIndex = 2;
			this.dgvArticulos.CellClick += new DataGridViewCellEventHandler(this.dgvArticulos_CellClick);
			this.dgvArticulos.CellEndEdit += new DataGridViewCellEventHandler(this.dgvArticulos_CellEndEdit);
			this.dgvArticulos.RowEnter += new DataGridViewCellEventHandler(this.dgvArticulos_RowEnter);
			this.dgvArticulos.KeyDown += new KeyEventHandler(this.dgvArticulos_KeyDown);
			// 
			// dgvcExistencia
			// 
			this.dgvcExistencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgvcExistencia.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcExistencia.HeaderText = "EXISTENCIA";
			this.dgvcExistencia.MinimumWidth = 95;
			this.dgvcExistencia.Name = "dgvcExistencia";
			this.dgvcExistencia.ReadOnly = true;
			this.dgvcExistencia.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcExistencia.Width = 95;
			// 
			// dgvcCantidad
			// 
			this.dgvcCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcCantidad.HeaderText = "CANTIDAD";
			this.dgvcCantidad.Name = "dgvcCantidad";
			this.dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCantidad.Width = 80;
			// 
			// dgvcSaldo
			// 
			this.dgvcSaldo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcSaldo.HeaderText = "SALDO";
			this.dgvcSaldo.Name = "dgvcSaldo";
			this.dgvcSaldo.ReadOnly = true;
			this.dgvcSaldo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcSaldo.Width = 58;
			// 
			// dgvcUnidad
			// 
			this.dgvcUnidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
			this.dgvcUnidad.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcUnidad.HeaderText = "UM";
			this.dgvcUnidad.Name = "dgvcUnidad";
			this.dgvcUnidad.ReadOnly = true;
			this.dgvcUnidad.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcUnidad.Width = 39;
			// 
			// dgvcExistencia2
			// 
			this.dgvcExistencia2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = Color.Lavender;
			this.dgvcExistencia2.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcExistencia2.HeaderText = "EXISTENCIA 2";
			this.dgvcExistencia2.Name = "dgvcExistencia2";
			this.dgvcExistencia2.ReadOnly = true;
			this.dgvcExistencia2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcExistencia2.Width = 97;
			// 
			// dgvcCantidad2
			// 
			this.dgvcCantidad2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = Color.Lavender;
			this.dgvcCantidad2.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
			this.dgvcCantidad2.Name = "dgvcCantidad2";
			this.dgvcCantidad2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCantidad2.Width = 91;
			// 
			// dgvcSaldo2
			// 
			this.dgvcSaldo2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = Color.Lavender;
			this.dgvcSaldo2.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcSaldo2.HeaderText = "SALDO 2";
			this.dgvcSaldo2.Name = "dgvcSaldo2";
			this.dgvcSaldo2.ReadOnly = true;
			this.dgvcSaldo2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcSaldo2.Width = 69;
			// 
			// dgvcUnidad2
			// 
			this.dgvcUnidad2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = Color.Lavender;
			this.dgvcUnidad2.DefaultCellStyle = dataGridViewCellStyle11;
			this.dgvcUnidad2.HeaderText = "UM 2";
			this.dgvcUnidad2.Name = "dgvcUnidad2";
			this.dgvcUnidad2.ReadOnly = true;
			this.dgvcUnidad2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcUnidad2.Width = 50;
			// 
			// dgvcSugerido
			// 
			this.dgvcSugerido.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgvcSugerido.DefaultCellStyle = dataGridViewCellStyle12;
			this.dgvcSugerido.HeaderText = "SUGERIDO";
			this.dgvcSugerido.Name = "dgvcSugerido";
			this.dgvcSugerido.ReadOnly = true;
			this.dgvcSugerido.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcSugerido.Width = 80;
			// 
			// dgvcMinMax
			// 
			this.dgvcMinMax.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgvcMinMax.DefaultCellStyle = dataGridViewCellStyle13;
			this.dgvcMinMax.HeaderText = "MIN / MAX";
			this.dgvcMinMax.Name = "dgvcMinMax";
			this.dgvcMinMax.ReadOnly = true;
			this.dgvcMinMax.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcMinMax.Width = 84;
			// 
			// dgvcCosto
			// 
			this.dgvcCosto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvcCosto.DefaultCellStyle = dataGridViewCellStyle14;
			this.dgvcCosto.HeaderText = "COSTO";
			this.dgvcCosto.Name = "dgvcCosto";
			this.dgvcCosto.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCosto.Width = 59;
			// 
			// dgvcIVA
			// 
			this.dgvcIVA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvcIVA.DefaultCellStyle = dataGridViewCellStyle15;
			this.dgvcIVA.HeaderText = "IVA";
			this.dgvcIVA.Name = "dgvcIVA";
			this.dgvcIVA.ReadOnly = true;
			this.dgvcIVA.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcIVA.Width = 36;
			// 
			// dgvcImpuesto
			// 
			this.dgvcImpuesto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvcImpuesto.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvcImpuesto.HeaderText = "IMPUESTO";
			this.dgvcImpuesto.Name = "dgvcImpuesto";
			this.dgvcImpuesto.ReadOnly = true;
			this.dgvcImpuesto.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcImpuesto.Width = 79;
			// 
			// dgvcImporte
			// 
			this.dgvcImporte.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle17;
			this.dgvcImporte.HeaderText = "IMPORTE";
			this.dgvcImporte.Name = "dgvcImporte";
			this.dgvcImporte.ReadOnly = true;
			this.dgvcImporte.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcImporte.Width = 71;
			// 
			// dgvcCodigo
			// 
			this.dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle18;
			this.dgvcCodigo.HeaderText = "CODIGO";
			this.dgvcCodigo.Name = "dgvcCodigo";
			this.dgvcCodigo.ReadOnly = true;
			this.dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcCodigo.Width = 67;
			// 
			// dgvcNombre
			// 
			this.dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvcNombre.HeaderText = "NOMBRE";
			this.dgvcNombre.Name = "dgvcNombre";
			this.dgvcNombre.ReadOnly = true;
			this.dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcNombre.Width = 72;
			// 
			// dgvcMoneda
			// 
			dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle20;
			this.dgvcMoneda.HeaderText = "MONEDA";
			this.dgvcMoneda.Name = "dgvcMoneda";
			this.dgvcMoneda.ReadOnly = true;
			this.dgvcMoneda.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcProveedor
			// 
			this.dgvcProveedor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvcProveedor.DefaultCellStyle = dataGridViewCellStyle21;
			this.dgvcProveedor.HeaderText = "PROVEEDOR";
			this.dgvcProveedor.Name = "dgvcProveedor";
			this.dgvcProveedor.ReadOnly = true;
			this.dgvcProveedor.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dgvcProveedor.Width = 92;
			// 
			// dgvcCostoSinFormato
			// 
			this.dgvcCostoSinFormato.HeaderText = "costo sin formato";
			this.dgvcCostoSinFormato.Name = "dgvcCostoSinFormato";
			this.dgvcCostoSinFormato.Visible = false;
			// 
			// dgvcUnidadVenta
			// 
			this.dgvcUnidadVenta.HeaderText = "unidad venta";
			this.dgvcUnidadVenta.Name = "dgvcUnidadVenta";
			this.dgvcUnidadVenta.Visible = false;
			// 
			// dgvcMinimo
			// 
			this.dgvcMinimo.HeaderText = "minimo";
			this.dgvcMinimo.Name = "dgvcMinimo";
			this.dgvcMinimo.Visible = false;
			// 
			// dgvcMaximo
			// 
			this.dgvcMaximo.HeaderText = "maximo";
			this.dgvcMaximo.Name = "dgvcMaximo";
			this.dgvcMaximo.Visible = false;
			// 
			// dgvcIdProveedor
			// 
			this.dgvcIdProveedor.HeaderText = "idproveedor";
			this.dgvcIdProveedor.Name = "dgvcIdProveedor";
			this.dgvcIdProveedor.Visible = false;
			// 
			// dgvcIdArticulo
			// 
			this.dgvcIdArticulo.HeaderText = "idarticulo";
			this.dgvcIdArticulo.Name = "dgvcIdArticulo";
			this.dgvcIdArticulo.ReadOnly = true;
			this.dgvcIdArticulo.Visible = false;
			// 
			// txtUltimaVenta
			// 
			this.txtUltimaVenta.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtUltimaVenta.BackColor = SystemColors.Window;
			this.txtUltimaVenta.BorderStyle = BorderStyle.FixedSingle;
			this.txtUltimaVenta.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtUltimaVenta.Location = new Point(41, 323);
			this.txtUltimaVenta.Name = "txtUltimaVenta";
			this.txtUltimaVenta.ReadOnly = true;
			this.txtUltimaVenta.Size = new Size(200, 29);
			this.txtUltimaVenta.TabIndex = 30;
			this.txtUltimaVenta.TabStop = false;
			this.txtUltimaVenta.Text = "ULTIMA VENTA";
			this.txtUltimaVenta.TextAlign = HorizontalAlignment.Center;
			// 
			// pbMoverArriba
			// 
			this.pbMoverArriba.Cursor = Cursors.Hand;
			this.pbMoverArriba.ErrorImage = null;
			this.pbMoverArriba.Image = Properties.Resources.arriba32;
			this.pbMoverArriba.InitialImage = null;
			this.pbMoverArriba.Location = new Point(3, 3);
			this.pbMoverArriba.Name = "pbMoverArriba";
			this.pbMoverArriba.Size = new Size(32, 32);
			this.pbMoverArriba.TabIndex = 55;
			this.pbMoverArriba.TabStop = false;
			this.pbMoverArriba.Visible = false;
			this.pbMoverArriba.Click += new EventHandler(this.pbMoverArriba_Click);
			// 
			// pbMoverAbajo
			// 
			this.pbMoverAbajo.Cursor = Cursors.Hand;
			this.pbMoverAbajo.ErrorImage = null;
			this.pbMoverAbajo.Image = Properties.Resources.abajo32;
			this.pbMoverAbajo.InitialImage = null;
			this.pbMoverAbajo.Location = new Point(3, 41);
			this.pbMoverAbajo.Name = "pbMoverAbajo";
			this.pbMoverAbajo.Size = new Size(32, 32);
			this.pbMoverAbajo.TabIndex = 56;
			this.pbMoverAbajo.TabStop = false;
			this.pbMoverAbajo.Visible = false;
			this.pbMoverAbajo.Click += new EventHandler(this.pbMoverAbajo_Click);
			// 
			// tpComentarios
			// 
			this.tpComentarios.Controls.Add(this.txtObservaciones);
			this.tpComentarios.ImageKey = "(none)";
			this.tpComentarios.Location = new Point(4, 25);
			this.tpComentarios.Name = "tpComentarios";
			this.tpComentarios.Padding = new Padding(3);
			this.tpComentarios.Size = new Size(946, 392);
			this.tpComentarios.TabIndex = 1;
			this.tpComentarios.Text = "COMENTARIOS";
			this.tpComentarios.UseVisualStyleBackColor = true;
			// 
			// txtObservaciones
			// 
			this.txtObservaciones.Anchor = AnchorStyles.Top;
			this.txtObservaciones.BorderStyle = BorderStyle.FixedSingle;
			this.txtObservaciones.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtObservaciones.Location = new Point(134, 50);
			this.txtObservaciones.Multiline = true;
			this.txtObservaciones.Name = "txtObservaciones";
			this.txtObservaciones.Size = new Size(678, 203);
			this.txtObservaciones.TabIndex = 1;
			// 
			// lblProveedor
			// 
			this.lblProveedor.AutoSize = true;
			this.lblProveedor.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblProveedor.ForeColor = Color.Green;
			this.lblProveedor.Location = new Point(6, 67);
			this.lblProveedor.Name = "lblProveedor";
			this.lblProveedor.Size = new Size(121, 25);
			this.lblProveedor.TabIndex = 9;
			this.lblProveedor.Text = "PROVEEDOR";
			// 
			// cbAlmacen
			// 
			this.cbAlmacen.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAlmacen.FlatStyle = FlatStyle.Flat;
			this.cbAlmacen.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cbAlmacen.FormattingEnabled = true;
			this.cbAlmacen.Location = new Point(412, 29);
			this.cbAlmacen.Name = "cbAlmacen";
			this.cbAlmacen.Size = new Size(400, 29);
			this.cbAlmacen.TabIndex = 96;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new Point(412, 13);
			this.label17.Name = "label17";
			this.label17.Size = new Size(57, 13);
			this.label17.TabIndex = 75;
			this.label17.Text = "ALMACEN";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.lblProveedor);
			this.groupBox5.Controls.Add(this.cbAlmacen);
			this.groupBox5.Controls.Add(this.cbSucursales);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Location = new Point(12, 65);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(960, 100);
			this.groupBox5.TabIndex = 956;
			this.groupBox5.TabStop = false;
			// 
			// cbSucursales
			// 
			this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbSucursales.FlatStyle = FlatStyle.Flat;
			this.cbSucursales.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cbSucursales.FormattingEnabled = true;
			this.cbSucursales.Location = new Point(6, 29);
			this.cbSucursales.Name = "cbSucursales";
			this.cbSucursales.Size = new Size(400, 29);
			this.cbSucursales.TabIndex = 98;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new Point(6, 13);
			this.label6.Name = "label6";
			this.label6.Size = new Size(61, 13);
			this.label6.TabIndex = 96;
			this.label6.Text = "SUCURSAL";
			// 
			// lblBascula
			// 
			this.lblBascula.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblBascula.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblBascula.Location = new Point(206, 618);
			this.lblBascula.Name = "lblBascula";
			this.lblBascula.Size = new Size(142, 30);
			this.lblBascula.TabIndex = 959;
			this.lblBascula.Text = "00.000 Kg";
			this.lblBascula.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// txtCodigo
			// 
			this.txtCodigo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtCodigo.BorderStyle = BorderStyle.FixedSingle;
			this.txtCodigo.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.txtCodigo.Location = new Point(50, 619);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new Size(150, 29);
			this.txtCodigo.TabIndex = 957;
			// 
			// pbArticulos
			// 
			this.pbArticulos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.pbArticulos.Cursor = Cursors.Hand;
			this.pbArticulos.ErrorImage = null;
			this.pbArticulos.Image = Properties.Resources.productos32;
			this.pbArticulos.InitialImage = null;
			this.pbArticulos.Location = new Point(12, 617);
			this.pbArticulos.Name = "pbArticulos";
			this.pbArticulos.Size = new Size(32, 32);
			this.pbArticulos.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbArticulos.TabIndex = 958;
			this.pbArticulos.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.lblArticulo);
			this.groupBox2.Location = new Point(41, 277);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(902, 40);
			this.groupBox2.TabIndex = 151;
			this.groupBox2.TabStop = false;
			// 
			// lblArticulo
			// 
			this.lblArticulo.AutoSize = true;
			this.lblArticulo.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblArticulo.ForeColor = Color.Green;
			this.lblArticulo.Location = new Point(7, 10);
			this.lblArticulo.Name = "lblArticulo";
			this.lblArticulo.Size = new Size(100, 25);
			this.lblArticulo.TabIndex = 131;
			this.lblArticulo.Text = "ARTICULO";
			// 
			// frmEditarPedidos
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(984, 661);
			this.Controls.Add(this.lblBascula);
			this.Controls.Add(this.txtCodigo);
			this.Controls.Add(this.pbArticulos);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditarPedidos";
			this.ShowInTaskbar = false;
			this.Text = "PEDIDOS";
			this.FormClosing += new FormClosingEventHandler(this.frmEditarPedidos_FormClosing);
			this.Load += new EventHandler(this.frmEditarPedidos_Load);
			this.Shown += new EventHandler(this.frmEditarPedidos_Shown);
			this.KeyDown += new KeyEventHandler(this.frmEditarPedidos_KeyDown);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tpPedido.ResumeLayout(false);
			this.tpPedido.PerformLayout();
			((ISupportInitialize)(this.pbMostrarTotales)).EndInit();
			((ISupportInitialize)(this.pbCargarMaximos)).EndInit();
			((ISupportInitialize)(this.pbSugerirMinimo)).EndInit();
			((ISupportInitialize)(this.pbCargarMinimos)).EndInit();
			((ISupportInitialize)(this.pbSugerirMaximo)).EndInit();
			this.tpArticulos.ResumeLayout(false);
			this.tpArticulos.PerformLayout();
			((ISupportInitialize)(this.dgvArticulos)).EndInit();
			((ISupportInitialize)(this.pbMoverArriba)).EndInit();
			((ISupportInitialize)(this.pbMoverAbajo)).EndInit();
			this.tpComentarios.ResumeLayout(false);
			this.tpComentarios.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((ISupportInitialize)(this.pbArticulos)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private MenuStrip menuStrip1;
		private ToolStripMenuItem toolGuardar;
		private ToolStripMenuItem toolArticulos;
		private ToolStripMenuItem toolBorrar;
		private GroupBox groupBox1;
		private Label label14;
		/// <summary>
		/// Multiline and read-only. MostrarFolios writes one folio per line, and
		/// CargarArticuloMuertoCellClick counts its Lines.
		/// </summary>
		private TextBox txtFolio;
		private Label label2;
		private DateTimePicker dtpFecha;
		private TextBox txtObservaciones;
		private PictureBox pbMoverAbajo;
		private PictureBox pbMoverArriba;
		/// <summary>
		/// The Name of each column in this grid is the key used in every Cells["..."] lookup.
		/// </summary>
		private DataGridView dgvArticulos;
		private TextBox txtImpuestoProv;
		private Label label1;
		private TextBox txtIvaProv;
		private Label label4;
		private TextBox txtSubtotalProv;
		private Label label5;
		private TextBox txtTotalProv;
		private Label label7;
		private Label label11;
		private PictureBox pbMostrarTotales;
		private ToolStripMenuItem toolPedidoVersatil;
		private TextBox txtUltimaVenta;
		private Label label8;
		private PictureBox pbSugerirMaximo;
		private Label label9;
		private PictureBox pbSugerirMinimo;
		private Label label12;
		private PictureBox pbCargarMaximos;
		private Label label13;
		private PictureBox pbCargarMinimos;
		private Label lblUltimaVenta;
		private ToolStripMenuItem toolFiltrarCantidad;
		private TabControl tabControl1;
		private TabPage tpPedido;
		private TabPage tpComentarios;
		private Label lblProveedor;
		private ToolStripMenuItem toolProveedores;
		private ComboBox cbAlmacen;
		private Label label17;
		private GroupBox groupBox5;
		private ComboBox cbSucursales;
		private Label label6;
		private ToolStripMenuItem toolSalir;
		private TabPage tpArticulos;
		private Label lblBascula;
		private TextBox txtCodigo;
		private PictureBox pbArticulos;
		private DataGridViewTextBoxColumn dgvcExistencia;
		private DataGridViewTextBoxColumn dgvcCantidad;
		private DataGridViewTextBoxColumn dgvcSaldo;
		private DataGridViewTextBoxColumn dgvcUnidad;
		private DataGridViewTextBoxColumn dgvcExistencia2;
		private DataGridViewTextBoxColumn dgvcCantidad2;
		private DataGridViewTextBoxColumn dgvcSaldo2;
		private DataGridViewTextBoxColumn dgvcUnidad2;
		private DataGridViewTextBoxColumn dgvcSugerido;
		private DataGridViewTextBoxColumn dgvcMinMax;
		private DataGridViewTextBoxColumn dgvcCosto;
		private DataGridViewTextBoxColumn dgvcIVA;
		private DataGridViewTextBoxColumn dgvcImpuesto;
		private DataGridViewTextBoxColumn dgvcImporte;
		private DataGridViewTextBoxColumn dgvcCodigo;
		private DataGridViewTextBoxColumn dgvcNombre;
		private DataGridViewTextBoxColumn dgvcMoneda;
		private DataGridViewTextBoxColumn dgvcProveedor;
		private DataGridViewTextBoxColumn dgvcCostoSinFormato;
		private DataGridViewTextBoxColumn dgvcUnidadVenta;
		private DataGridViewTextBoxColumn dgvcMinimo;
		private DataGridViewTextBoxColumn dgvcMaximo;
		/// <summary>
		/// Hidden id columns read by totals, folios, highlighting and saving; every fill method
		/// sets both for each row.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcIdProveedor;
		private DataGridViewTextBoxColumn dgvcIdArticulo;
		private Label lblUltimaCompra;
		private TextBox txtUltimaCompra;
		private ToolStripMenuItem toolMatriz;
		private GroupBox groupBox2;
		private Label lblArticulo;

		#endregion
	}
}
