/*
 * Lets a user edit an open restaurant bill. The user can lower quantities, move dishes to another
 * diner, set open prices, apply or remove discounts, delete lines and reprint comandas, then save
 * the result. The caller sets _Apertura, _dtCuenta, _dtDetalle and _Accion. Inicializar runs on
 * Shown and loads the workstation, the mode, both currencies and the detail rows into the grid.
 * The grid is the working copy: hidden columns carry every stored field, the editors change
 * quantity, diner, margin and discount cells, and CalcularTotales rebuilds the shown prices and
 * the title totals after each change. Saving sends one batch that deletes and reinserts the whole
 * detail, while deleting a line goes to the store at once. Dialogs report back through the static
 * claseTemporalv or through this form's public _Respuesta and _Descuento* properties, so each
 * caller resets those before opening a dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
	/// <summary>
	/// Callers must set _Apertura and a _dtCuenta with at least one row before the form is shown,
	/// because Inicializar dereferences both without checks; _Accion may be left null, which hides
	/// no buttons.
	/// </summary>
	public class frmPVRest1EditarCuenta : Form {
	    /// <summary>
	    /// Helper used across the form for grid and table checks, decimal reads, margin and price
	    /// searches, tax rates and currency conversion.
	    /// </summary>
	    claseAssortedBase ClassAb = new claseAssortedBase();
		/// <summary>
		/// Branch and terminal of this workstation, set in Inicializar from the terminal origin and
		/// passed to UpdateIdArticulo when a comanda is reprinted.
		/// </summary>
		int _idsuco, _idtero;
		/// <summary>
		/// Bill id and the branch that opened the bill, copied from _Apertura in Inicializar. Most
		/// article and tax lookups use _idsucursal, while ModificarPrecioBase and SetPrecio use
		/// ClassO.IdSucursal, the workstation's branch.
		/// </summary>
		long _idcuenta;
		int _idsucursal;
		int _idterminal;

		/// <summary>
		/// Running figures for each currency. CalcularTotales sets all of them back to zero at the
		/// start of every pass before summing.
		/// </summary>
		decimal _UnitarioM1 = 0, _SubtotalM1 = 0, _IvaM1 = 0, _ImpuestosM1 = 0, _TotalM1 = 0;
		decimal _UnitarioM2 = 0, _SubtotalM2 = 0, _IvaM2 = 0, _ImpuestosM2 = 0, _TotalM2 = 0;
		/// <summary>
		/// The MM figures copy whichever currency is the master (_monedamaster), so the service
		/// charge is worked out in the currency that leads in the title.
		/// </summary>
		decimal _UnitarioMM = 0, _SubtotalMM = 0, _IvaMM = 0, _ImpuestosMM = 0, _TotalMM = 0;
		/// <summary>
		/// _GranTotalMM is the master total plus any service charge. _ServPorcMM and _ServImpoMM
		/// hold the service percentage and amount, and CalcularTotales derives each from the other.
		/// </summary>
		decimal _GranTotalMM = 0, _ServPorcMM = 0, _ServImpoMM = 0;

		/// <summary>
		/// While true, the first currency leads in the title and fills the shown price columns.
		/// When false, CalcularTotalRenglonM2 writes those columns and the second currency leads.
		/// </summary>
		bool _monedamaster = true;
		/// <summary>
		/// Id of the master currency, set to the first currency's id in Inicializar.
		/// </summary>
		int _idmoneda;
		/// <summary>
		/// Cached from the second currency by CargarMonedas and passed to ConvertirMoneda each time
		/// a discount is converted into the second currency.
		/// </summary>
		string _m2operacion;
		string _tipocambiostr;
		/// <summary>
		/// Exchange rate of the second currency, cached by CargarMonedas; both the discount
		/// conversions and CalcularTotalRenglonM2 read it.
		/// </summary>
		decimal _tipocambio;

		DataTable _dtdettemp;

		/// <summary>
		/// es-MX culture passed when calculator text and some grid amounts are parsed into numbers.
		/// Conversions that omit it use the thread's current culture instead.
		/// </summary>
		System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-mx");

		/// <summary>
		/// Bill header from the caller: id, branch, terminal, table reference, diner count and the
		/// service-charge settings that CalcularTotales reads on every pass.
		/// </summary>
		public ZalviVan.claseRestAbrirCuenta _Apertura { get; set; }
		/// <summary>
		/// Only the first row is read, for its cue_folio, which goes into the header label.
		/// </summary>
		public DataTable _dtCuenta { get; set; }
		/// <summary>
		/// Stored detail rows shown in the grid. Its columns must carry the cued_ names that
		/// LlenarGrid reads, or the conversions there throw.
		/// </summary>
		public DataTable _dtDetalle { get; set; }

		/// <summary>
		/// Filled by frmPedirDescuento. AplicarDescuento switches on "porciento", "importe",
		/// "cortesia" and "eliminar"; any other value changes no row.
		/// </summary>
		public string _DescuentoTipo { get; set; }
		public decimal _DescuentoPorciento { get; set; } = 0;
		public decimal _DescuentoMargen { get; set; }  = 0;
		public bool _AplicaraTodo { get; set; }

		/// <summary>
		/// Screen mode chosen by the caller; CargarAccion hides the buttons that the mode does not
		/// allow.
		/// </summary>
		public string _Accion { get; set; }
		/// <summary>
		/// Set by the authentication, question and discount dialogs to report acceptance. Every
		/// caller writes false just before opening one, so a true left over from an earlier dialog
		/// is never read as a yes.
		/// </summary>
		public bool _Respuesta { get; set; }

		/// <summary>
		/// Replaced in Inicializar by the terminal-origin instance, which provides this
		/// workstation's branch, terminal, user and permissions to the rest of the form.
		/// </summary>
		ZalviVan.claseMireDor ClassO = new ZalviVan.claseMireDor();
		/// <summary>
		/// Used only in CardexEliminados, to find the current Z cut.
		/// </summary>
		ZalviVan.claseMireDorFolios ClassOf = new ZalviVan.claseMireDorFolios();
		/// <summary>
		/// Builds the delete and insert command text for the bill detail and reads combo and
		/// comanda rows back from the store. ClassC then runs the command text it returns.
		/// </summary>
		ZalviVan.claseRestCuentas ClassRestC = new ZalviVan.claseRestCuentas();
		/// <summary>
		/// Rebuilt in Inicializar for this workstation's branch. It supplies the scale reading
		/// modes and the currency used for open prices.
		/// </summary>
		ZalviVan.claseAmbVenLocal ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal();
		ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
		ZalviVan.claseArticulosRemovidosLocal ClassArtRemLoc = new ZalviVan.claseArticulosRemovidosLocal();
		ZalviVan.claseArticulosAtributosLocal ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal();
		ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();
		ZalviVan.claseImpuestosLocal ClassImpueLoc = new ZalviVan.claseImpuestosLocal();
		/// <summary>
		/// Two instances of the same currency class. CargarMonedas replaces them with the first and
		/// the second currency, whose symbols, icons, operation and rate are then read.
		/// </summary>
		ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
		ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
		ZalviVan.claseImprimirTickets ClassImpriRec = new ZalviVan.claseImprimirTickets();
		claseAssortedv ClassAv = new claseAssortedv();
		/// <summary>
		/// Runs the save and delete batches through LlamarSp and single statements through
		/// EjecutarNonQuery. It also checks the server connection before a save.
		/// </summary>
		ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();

		#region DEFAULT.
		/// <summary>
		/// The constructor only builds the controls. The bill data is read later on Shown, once the
		/// caller has set the public properties.
		/// </summary>
		public frmPVRest1EditarCuenta()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Stretches the form 10 px past each side of the working area and moves it 10 px left, so
		/// the fixed border sits off screen and the grid fills the display.
		/// </summary>
		private void FrmPVRest1EditarCuenta_Load(object sender, EventArgs e)
		{
			this.Location = new Point(-10, 0);
			this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
			this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
		}

		/// <summary>
		/// KeyPreview is set on the form, so Left, Right and Escape reach this handler even while
		/// the grid has focus.
		/// </summary>
		private void FrmPVRest1EditarCuenta_KeyDown(object sender, KeyEventArgs e)
		{
			// SuppressKeyPress stops Left and Right from also moving the grid's cell selection
			// while they open the quantity or price editors.
			switch (e.KeyCode) {
				case Keys.Left:
					e.SuppressKeyPress = true;
					ModificarCantidad();
					break;
				case Keys.Right:
					e.SuppressKeyPress = true;
					ModificarPrecioMaster();
					break;
				// Escape closes without saving, so grid edits not yet saved are lost. Lines
				// already removed by BorrarDetalle stay deleted, because that method writes to the
				// store at once.
				case Keys.Escape:
					Close();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Setup runs on Shown rather than Load so the form is already on screen when the
		/// calculator and alert dialogs open later.
		/// </summary>
		private void FrmPVRest1EditarCuenta_Shown(object sender, EventArgs e)
		{
			Inicializar();
		}

		private void btnGuardar_Click(object sender, EventArgs e)
		{
			GuardarComanda();
		}

		/// <summary>
		/// The buttons call the same methods as the keyboard and the grid clicks, so each action is
		/// implemented once.
		/// </summary>
		private void btnCantidad_Click(object sender, EventArgs e)
		{
			ModificarCantidad();
		}		

		private void btnPersona_Click(object sender, EventArgs e)
		{
			CambiarPersona();
		}

		private void btnDescuentoo_Click(object sender, EventArgs e)
		{
			AplicarDescuento();
		}

		private void btnReImprimirComandaa_Click(object sender, EventArgs e)
		{
			ImprimirComanda();
		}

		private void btnBorrarr_Click(object sender, EventArgs e)
		{
			BorrarDetalle();
		}

		private void btnSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The four arrow pictures pass the movement names that NavegarDetalle switches on.
		/// </summary>
		private void PbDetInicio_Click(object sender, EventArgs e)
		{
			NavegarDetalle("inicio");
		}

		private void PbDetAnterior_Click(object sender, EventArgs e)
		{
			NavegarDetalle("anterior");
		}

		private void PbDetSiguiente_Click(object sender, EventArgs e)
		{
			NavegarDetalle("siguiente");
		}

		private void PbDetFin_Click(object sender, EventArgs e)
		{
			NavegarDetalle("fin");
		}

		private void dgvArticulos_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for a click on the column header, which has no row to edit.
			bool huboRenglones = ((dgvArticulos.RowCount > 0) & (e.RowIndex > -1));
			if(huboRenglones)
			{
				// The clicked cell becomes the current cell first, because the editors read
				// SelectedCells[0] and not the event's row index.
				this.dgvArticulos.CurrentCell = this.dgvArticulos[e.ColumnIndex, e.RowIndex];
				string nombreColumna = dgvArticulos.Columns[e.ColumnIndex].Name;

				// Only the shown quantity and price columns open an editor; a click on any other
				// column just moves the selection.
				switch(nombreColumna)
				{
					case "dgvcCantidadShow":
						ModificarCantidad();
						break;
					case "dgvcPrecioShow":
						ModificarPrecioMaster();
						break;
					default:
						break;
				}
			}
		}

		//********************FUNCIONES

		private void Inicializar()
		{
			#region TEMPORAL
			// Clears ticket comments left in the shared static holder by an earlier screen, so
			// they are not carried into this bill.
			claseTemporalv.ComentariosDeTicket = string.Empty;
			#endregion

			// The terminal origin gives the branch and terminal of this workstation (_idsuco,
			// _idtero), which can differ from the branch and terminal that opened the bill, held
			// in _Apertura.
			ClassO = new ZalviVan.claseMireDor(1);
			_idsuco = ClassO.IdSucursal;
			_idtero = ClassO.IdTerminal;

			ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal(ClassO.IdSucursal);

			_idcuenta = _Apertura.IdCuenta;
			_idsucursal = _Apertura.IdSucursal;
			_idterminal = _Apertura.IdTerminal;

			// Assumes _dtCuenta has at least one row, and the first row is taken as the bill
			// header.
			int folioCuenta = Convert.ToInt32(_dtCuenta.Rows[0]["cue_folio"]);
			// Example: folio 12 with reference 5 gives "CUENTA 12 | MESA 5".
			lblCuenta.Text = "CUENTA " + folioCuenta.ToString() + " | MESA " + _Apertura.Referencia;
			// Panels are hidden before the bill loads, so a mode never shows buttons it does not
			// allow.
			CargarAccion(_Accion);
			// Currencies must be loaded before CargarCuenta, because CalcularTotales converts
			// costs with _tipocambio and prints both currency symbols.
			CargarMonedas();

			// The first currency is always the display master when the screen opens.
			// CalcularTotales reads this flag to decide which currency leads in the title and
			// fills the shown price columns.
			_monedamaster = true;
			_idmoneda = ClassM1Loc.IdMoneda;

			// The grid is filled and totalled last, once the mode, the currencies and the master
			// flag are in place.
			CargarCuenta();
		}

		/// <summary>
		/// Each mode hides the actions it does not allow. An unknown or null mode hides nothing.
		/// </summary>
		private void CargarAccion(string accion)
		{
			switch (accion)
			{
				// In modify mode, every action except delete stays available.
				case "modificarcuenta":
					panBorrar.Visible = false;
					break;
				// Delete mode keeps only the delete button and the navigation arrows. Deletions go
				// straight to the store, so no save button is needed.
				case "borrarcomandas":
					panGuardar.Visible = false;
					panCantidad.Visible = false;
					panPersona.Visible = false;
					panDescuento.Visible = false;
					panImprimirComanda.Visible = false;
					break;
				// Discount mode keeps discount and save, so a discount entered here can be written
				// back by the save batch.
				case "descuento":
					panCantidad.Visible = false;
					panPersona.Visible = false;
					panImprimirComanda.Visible = false;
					panBorrar.Visible = false;
					break;
				default:
					break;
			}
		}

		private void CargarCuenta()
		{
			LlenarGrid(_dtDetalle);
			// Row 0 is selected so that the keyboard editors, which read the first selected cell,
			// have a row to work on as soon as the form appears.
			SeleccionarRenglonGrid(0);
			// Totals run after the grid is filled, so the shown prices are rebuilt from cost and
			// margin and replace the stored price text that LlenarGrid put in.
			CalcularTotales();
			// With focus on the grid, the Up and Down keys move between rows right away.
			dgvArticulos.Focus();
		}

		/// <summary>
		/// Saving rewrites the whole bill detail in a single batch: first the diner count update,
		/// then deletes of the detail and combo rows, then reinserts from the grid. The deletes
		/// must come before the inserts, or the saved lines would be duplicated.
		/// </summary>
		private void GuardarComanda()
		{
			// ValidarGuardar may open permission and confirmation dialogs. When it returns false,
			// nothing is sent and the grid is left as it is.
			bool validar = ValidarGuardar();
			if (!validar) { return; }

			StringBuilder _sbComando = new StringBuilder();
			// The diner count written is the one already in _Apertura, which this screen does not
			// change. The diner numbers of each line go in with the detail inserts.
			_sbComando.AppendLine(ClassRestC.UpdateCuentaPersonas(_idcuenta, _Apertura.Personas));
			_sbComando.AppendLine(InsertDetalle());

			// The procedure name is built from this workstation's branch and terminal, for example
			// branch 3, terminal 2 gives "comans3t2".
			string spname = "comans" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
			validar = ClassC.LlamarSp(spname, _sbComando.ToString(), "server");
			if (!validar) { return; }
			// The grid is cleared and the form closed only after the server call succeeds. On
			// failure the edits stay on screen so the user can retry.
			dgvArticulos.Rows.Clear();
			this.Close();
		}
		
		/// <summary>
		/// The account, branch and terminal come from the first grid row, on the rule that every
		/// row belongs to the same bill. ValidarGuardar has already confirmed that at least one row
		/// exists.
		/// </summary>
		private string InsertDetalle()
		{
			long cuenta = Convert.ToInt64(dgvArticulos.Rows[0].Cells["dgvcIdCuenta"].Value);
			int suc = Convert.ToInt32(dgvArticulos.Rows[0].Cells["dgvcIdSucursal"].Value);
			int ter = Convert.ToInt32(dgvArticulos.Rows[0].Cells["dgvcIdTerminal"].Value);
			StringBuilder _sbComando = new StringBuilder();
			// These two deletes clear every stored detail line and combo line of the bill for that
			// branch and terminal. A stored line that is no longer in the grid is therefore not
			// written back.
			_sbComando.AppendLine(ClassRestC.DeleteCuentaDetalle(cuenta, suc, ter));
			_sbComando.AppendLine(ClassRestC.DeleteCuentaDetalleCombo(cuenta, suc, ter));
			// Combo rows do not appear in the grid. They are read back from the store while the
			// batch text is built, before the delete runs, so the combo lines go through the
			// rewrite unchanged.
			_sbComando.AppendLine(InsertDetalleCuenta());
			_sbComando.AppendLine(InsertDetalleCuentaCombo(cuenta, suc, ter));
			return _sbComando.ToString();
		}

		/// <summary>
		/// Writes one insert per grid row, in grid order, with every stored field taken from the
		/// hidden columns. Comments are always saved empty here.
		/// </summary>
		private string InsertDetalleCuenta()
		{
			StringBuilder _sbComando = new StringBuilder();
			// One insert is written per grid row, in display order. Position and subposition are
			// written as loaded, not renumbered.
			foreach (DataGridViewRow row in dgvArticulos.Rows)
			{
				long idcta = Convert.ToInt64(row.Cells["dgvcIdCuenta"].Value);
				int idsuc = Convert.ToInt32(row.Cells["dgvcIdSucursal"].Value);
				int idter = Convert.ToInt32(row.Cells["dgvcIdTerminal"].Value);
				DateTime fdet = Convert.ToDateTime(row.Cells["dgvcFecha"].Value);
				int coman = Convert.ToInt32(row.Cells["dgvcComanda"].Value);
				int persona = Convert.ToInt32(row.Cells["dgvcPersona"].Value);
				int idart = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
				int idesc = Convert.ToInt32(row.Cells["dgvcIdEscalaPrecio"].Value);
				int idvar = Convert.ToInt32(row.Cells["dgvcIdVariante"].Value);
				int idvarsin = Convert.ToInt32(row.Cells["dgvcIdVarianteConSin"].Value);
				string desc = row.Cells["dgvcDescripcion"].Value.ToString();
				string comentarios = string.Empty;
				// Amounts are passed as the text of the cell values. After LlenarGrid the cells
				// hold decimals, but the totals pass and the discount-removal branch leave strings
				// in some of them, and both forms go through ToString.
				string cant = row.Cells["dgvcCantidad"].Value.ToString();
				string costom1 = row.Cells["dgvcCostoM1"].Value.ToString();
				// The margin is the value through which any price or discount change made on this
				// screen reaches the store; the cost is written as loaded.
				string marg = row.Cells["dgvcMargen"].Value.ToString();
				// Dec0 is given the cell itself, not its Value, unlike the columns around it.
				string descporc = ClassAb.Dec0(row.Cells["dgvcDescuentoPorciento"]).ToString();
				string pre = row.Cells["dgvcPrecio"].Value.ToString();
				string impo = row.Cells["dgvcImporte"].Value.ToString();
				string preu = row.Cells["dgvcPrecioUnitario"].Value.ToString();
				string impou = row.Cells["dgvcImporteUnitario"].Value.ToString();
				string desu = row.Cells["dgvcDescuento"].Value.ToString();
				string desuimp = row.Cells["dgvcDescuentoImporte"].Value.ToString();
				string desuu = row.Cells["dgvcDescuentoUnitario"].Value.ToString();
				string desuuimp = row.Cells["dgvcDescuentoUnitarioImporte"].Value.ToString();
				// The tax and retention columns are written as loaded, since no code on this
				// screen recalculates them.
				string ivas = row.Cells["dgvcIvas"].Value.ToString();
				string ieps = row.Cells["dgvcIeps"].Value.ToString();
				string retiva = row.Cells["dgvcRetIva"].Value.ToString();
				string retiep = row.Cells["dgvcRetIep"].Value.ToString();
				string retisr = row.Cells["dgvcRetIsr"].Value.ToString();
				string prem2 = row.Cells["dgvcPrecioM2"].Value.ToString();
				string impom2 = row.Cells["dgvcImporteM2"].Value.ToString();
				string preum2 = row.Cells["dgvcPrecioUnitarioM2"].Value.ToString();
				string impouum2 = row.Cells["dgvcImporteUnitarioM2"].Value.ToString();
				string desum2 = row.Cells["dgvcDescuentoM2"].Value.ToString();
				string desuimpm2 = row.Cells["dgvcDescuentoImporteM2"].Value.ToString();
				string desuum2 = row.Cells["dgvcDescuentoUnitarioM2"].Value.ToString();
				string desuuimpm2 = row.Cells["dgvcDescuentoUnitarioImporteM2"].Value.ToString();
				string ivasm2 = row.Cells["dgvcIvasM2"].Value.ToString();
				string iepsm2 = row.Cells["dgvcIepsM2"].Value.ToString();
				string retivam2 = row.Cells["dgvcRetIvaM2"].Value.ToString();
				string retiepm2 = row.Cells["dgvcRetIepM2"].Value.ToString();
				string retisrm2 = row.Cells["dgvcRetIsrM2"].Value.ToString();
				// Position, subposition and temporary id keep their loaded values, so dish
				// grouping and deletion by temporary id still match after the rewrite.
				int pos = Convert.ToInt32(row.Cells["dgvcPosicion"].Value);
				int subpos = Convert.ToInt32(row.Cells["dgvcSubPosicion"].Value);
				int idtemp = Convert.ToInt32(row.Cells["dgvcIdTemporal"].Value);
				int idarp = Convert.ToInt32(row.Cells["dgvcIdAreaProduccion"].Value);
				int impre = Convert.ToInt32(row.Cells["dgvcImpresa"].Value);
				int cobrar = Convert.ToInt32(row.Cells["dgvcCobrar"].Value);
				int combo = Convert.ToInt32(row.Cells["dgvcCombo"].Value);
				int statusm = Convert.ToInt32(row.Cells["dgvcStatusMonitor"].Value);
				int status = Convert.ToInt32(row.Cells["dgvcStatus"].Value);

				// The retentions are passed in the order ISR, IVA, IEPS, which differs from the
				// order in which the cells are read above.
				_sbComando.AppendLine(ClassRestC.InsertCuentaDetalle(idcta, idsuc, idter, coman, fdet, persona, idart, idesc, idvar, idvarsin, desc, comentarios, cant, costom1, marg, descporc, pre, impo, preu, impou, desu, desuimp, desuu, desuuimp, ivas, ieps, retisr, retiva, retiep, prem2, impom2, preum2, impouum2, desum2, desuimpm2, desuum2, desuuimpm2, ivasm2, iepsm2, retisrm2, retivam2, retiepm2, pos, subpos, idtemp, idarp, impre, cobrar, combo, statusm, status));
			}
			return _sbComando.ToString();
		}

		/// <summary>
		/// Rebuilds the insert text for each combo line of the bill exactly as it is stored now. If
		/// the bill has no combo lines, the result is an empty string.
		/// </summary>
		private string InsertDetalleCuentaCombo(long idcta, int idsuc, int idter)
		{
			StringBuilder _sbComando = new StringBuilder();
			DataTable dtCD = ClassRestC.LeerCuentaDetalleCombo(idcta, idsuc, idter);
			bool tieneRows = ClassAb.DatatableWhithRows(dtCD);
			if (tieneRows)
			{
				foreach (DataRow row in dtCD.Rows)
				{
					long idcta1 = Convert.ToInt64(row["cued_idcuenta"]);
					int idsuc1 = Convert.ToInt32(row["cued_idsucursal"]);
					int idter1 = Convert.ToInt32(row["cued_idterminal"]);
					int comanda1 = Convert.ToInt32(row["cued_comanda"]);
					DateTime fechader1 = Convert.ToDateTime(row["cued_fecha"]);
					int persona1 = Convert.ToInt32(row["cued_persona"]);
					int idart1 = Convert.ToInt32(row["cued_idarticulo"]);
					int idartpad1 = Convert.ToInt32(row["cued_idarticulopadre"]);
					int posicionpad1 = Convert.ToInt32(row["cued_posicionpadre"]);
					int idescala1 = Convert.ToInt32(row["cued_idescalaprecio"]);
					int idvar1 = Convert.ToInt32(row["cued_idvariante"]);
					int idvarsin1 = Convert.ToInt32(row["cued_idvarianteconsin"]);
					string artdesc1 = row["cued_descripcion"].ToString();
					string comentarios1 = row["cued_comentarios"].ToString();
					string cant1 = row["cued_cantidad"].ToString();
					string costm1 = row["cued_costom1"].ToString();
					string marg1 = row["cued_margen"].ToString();
					string descporc1 = row["cued_descuentoporciento"].ToString();
					string prec1 = row["cued_precio"].ToString();
					string impo1 = row["cued_importe"].ToString();
					string precunit1 = row["cued_preciounitario"].ToString();
					string impunit1 = row["cued_importeunitario"].ToString();
					string desc1 = row["cued_descuento"].ToString();
					string descimp1 = row["cued_descuentoimporte"].ToString();
					string descunit1 = row["cued_descuentounitario"].ToString();
					string descunitimp1 = row["cued_descuentounitarioimporte"].ToString();
					string iva51 = row["cued_ivas"].ToString();
					string ieps1 = row["cued_ieps"].ToString();
					string retiva1 = row["cued_retiva"].ToString();
					string retisr1 = row["cued_retisr"].ToString();
					string retiep1 = row["cued_retiep"].ToString();
					string precm2_1 = row["cued_preciom2"].ToString();
					string impdm2_1 = row["cued_importem2"].ToString();
					string precunitm2_1 = row["cued_preciounitariom2"].ToString();
					string impunitmm2_1 = row["cued_importeunitariom2"].ToString();
					string descm2_1 = row["cued_descuentom2"].ToString();
					string descimpm2_1 = row["cued_descuentoimportem2"].ToString();
					string descunitm2_1 = row["cued_descuentounitariom2"].ToString();
					string descunitimpm2_1 = row["cued_descuentounitarioimportem2"].ToString();
					string ivam2_1 = row["cued_ivasm2"].ToString();
					string iepsm2_1 = row["cued_iepsm2"].ToString();
					string retivam2_1 = row["cued_retivam2"].ToString();
					string retisrm2_1 = row["cued_retisrm2"].ToString();
					string retiepm2_1 = row["cued_retiepm2"].ToString();
					int posi1 = Convert.ToInt32(row["cued_posicion"]);
					int subpos1 = Convert.ToInt32(row["cued_subposicion"]);
					int idtemp1 = Convert.ToInt32(row["cued_idtemporal"]);
					int idareap1 = Convert.ToInt32(row["cued_idareaproduccion"]);
					int impre1 = Convert.ToInt32(row["cued_impresa"]);
					int cobrar1 = Convert.ToInt32(row["cued_cobrar"]);
					int statusm1 = Convert.ToInt32(row["cued_statusmonitor"]);
					// Combo lines keep their stored comments, unlike the main lines, whose
					// comments are written empty.
					_sbComando.AppendLine(ClassRestC.InsertCuentaDetalleComboStr(idcta1, idsuc1, idter1, comanda1, fechader1, persona1, idart1, idartpad1, posicionpad1, idescala1, idvar1, idvarsin1, artdesc1, comentarios1, cant1, costm1, marg1, descporc1, prec1, impo1, precunit1, impunit1, desc1, descimp1, descunit1, descunitimp1, iva51, ieps1, retisr1, retiva1, retiep1, precm2_1, impdm2_1, precunitm2_1, impunitmm2_1, descm2_1, descimpm2_1, descunitm2_1, descunitimpm2_1, ivam2_1, iepsm2_1, retisrm2_1, retivam2_1, retiepm2_1, posi1, subpos1, idtemp1, idareap1, impre1, cobrar1, statusm1));
				}
			}
			
			return _sbComando.ToString();
		}

		/// <summary>
		/// Changes the diner number of a main dish and of all the rows that follow it up to the
		/// next main dish. A row with subposition 1 starts a dish, and the rows after it with
		/// higher subpositions belong to it.
		/// </summary>
		private void CambiarPersona()
		{
			// Each editor checks for a selected cell before it reads SelectedCells[0], which has
			// no element when nothing is selected.
			bool huboRenglones = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
			if (!huboRenglones) { return; }

			int renglon = dgvArticulos.SelectedCells[0].RowIndex;
			int idpos = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcSubPosicion"].Value);
			// Only a main-dish row may be chosen, so a dish and its components always keep the
			// same diner.
			huboRenglones = (idpos == 1);
			if(!huboRenglones)
			{
				ClassAv.Alerta(TipoAlerta.Amarilla, "COMANDAS", "SELECCIONAR PLATILLO PRINCIPAL");
				return;
			}

			// Without the permission, a password prompt is shown. Autenticar reports its outcome
			// by setting the public _Respuesta, which is why the flag is reset to false before the
			// call.
			bool btn = ClassAv.Permisos(ClassO.Permisos, "restcuentasmodificarpersonas", false);
			if (!btn)
			{
				_Respuesta = false;
				string titulo = "INGRESAR CONTRASEÑA";
				string permiso = "restcuentasmodificarpersonas";
				string accion = "buscarpermiso";
				bool bloquearventana = false;
				ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
				if (!_Respuesta) { return; }
			}

			// The calculator is shown as a modal dialog, so its result in claseTemporalv is read
			// only after it closes.
			using (frmCalculadora f = new frmCalculadora())
			{
				f._Titulo = "PERSONA NUMERO:";
				f.ShowDialog();
			}
			// The calculator dialog hands back its result through the static claseTemporalv.
			// Seleccionado is false when the user cancels.
			huboRenglones = claseTemporalv.Seleccionado;
			// Changing the diner does not touch any amount, so no totals pass follows this edit.
			if(!huboRenglones) { return; }

			// Teclado[0] must hold a whole number, because it is converted to an integer and not
			// to a decimal.
			int persona = Convert.ToInt32(claseTemporalv.Teclado[0], mexico);
			// Zero or a negative diner number is ignored without any message.
			huboRenglones = persona > 0;
			if (!huboRenglones) { return; }

			int total = dgvArticulos.RowCount;
			// Example: selected row 4 is a main dish and rows 5 and 6 are its components. Rows 4,
			// 5 and 6 get the new diner, and the loop stops when row 7 has subposition 1.
			for (int i = renglon; i < total; i++)
			{
				// The selected row is updated before the next row is checked, so a dish with no
				// components changes only its own row.
				dgvArticulos.Rows[i].Cells["dgvcPersona"].Value = persona;
				int next = i + 1;
				bool hayNext = next < total;
				if (hayNext)
				{
					// The subposition of the following row decides whether the current dish
					// continues.
					int posSiguiente = ClassAb.Int32v0(dgvArticulos.Rows[next].Cells["dgvcSubPosicion"]);
					if (posSiguiente == 1) { return; }
				}
			}
		}

		/// <summary>
		/// Selection errors are swallowed, so an index past the last row, such as 0 on an empty
		/// grid, leaves the selection as it is instead of failing.
		/// </summary>
		private void SeleccionarRenglonGrid(int renglon)
		{
			try
			{
				// Clearing the selection first leaves a single selected cell, which is what the
				// editors read through SelectedCells[0].
				dgvArticulos.ClearSelection();
				// Selecting the description cell marks the row without opening an editor, because
				// only the quantity and price columns open one on click.
				dgvArticulos.Rows[renglon].Cells["dgvcDescripcion"].Selected = true;
				dgvArticulos.FirstDisplayedScrollingColumnIndex = 0;
				// Scrolling makes the chosen row the first row shown in the grid.
				dgvArticulos.FirstDisplayedScrollingRowIndex = renglon;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Quantity can only be lowered. A new value is accepted only if it is above zero and
		/// strictly below the current one, for example 3 becomes 1 or 2, while 3 or 4 is rejected.
		/// </summary>
		private void ModificarCantidad()
		{
			bool huboRenglones = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
			if (!huboRenglones) { return; }

			int rPol = dgvArticulos.SelectedCells[0].RowIndex;
			int idart = Convert.ToInt32(dgvArticulos.Rows[rPol].Cells["dgvcIdArticulo"].Value);
			string desc = dgvArticulos.Rows[rPol].Cells["dgvcDescripcion"].Value.ToString();
			// The stored numeric quantity is the upper limit for the new value. The shown text in
			// dgvcCantidadShow is only checked for being non-empty.
			decimal can = Convert.ToDecimal(dgvArticulos.Rows[rPol].Cells["dgvcCantidad"].Value);
			string tec = dgvArticulos.Rows[rPol].Cells["dgvcCantidadShow"].Value.ToString();
			// A row with an empty shown quantity is not editable.
			huboRenglones = tec.Trim().Length > 0;
			if (!huboRenglones) { return; }

			// The article is looked up with the branch that opened the bill.
			ClassArtLoc = new ZalviVan.claseArticulosaLocal(idart, _idsucursal, 1);
			// Combos and packages always use the plain calculator. Other items use the weight
			// calculator only when they have the "pesado" attribute.
			huboRenglones = ClassArtLoc.Combo | ClassArtLoc.Paquete;
			if (huboRenglones)
			{
				using (frmCalculadora f = new frmCalculadora())
				{
					f._Titulo = "CANTIDAD";
					f.ShowDialog();
				}
			}
			else
			{
				ZalviVan.claseArticulosAtributosLocal atributos = new ZalviVan.claseArticulosAtributosLocal(idart);
				huboRenglones = atributos.Atributos.Contains("pesado");
				if (huboRenglones)
				{
					// The weight calculator gets the row's stored price, so it can show an amount
					// for the weight entered.
					decimal costo = Convert.ToDecimal(dgvArticulos.Rows[rPol].Cells["dgvcPrecio"].Value);
					using (frmCalculadoraPeso f = new frmCalculadoraPeso())
					{
						f._Articulo = desc;
						f._Precio = costo;
						// The scale reading modes come from the branch sales settings loaded in
						// Inicializar.
						f._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
						f._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
						f.ShowDialog();
					}
				}
				else
				{
					using (frmCalculadora f = new frmCalculadora())
					{
						f._Titulo = "CANTIDAD";
						f.ShowDialog();
					}
				}
			}

			// All three calculator paths report through claseTemporalv; Seleccionado is false when
			// the dialog is cancelled.
			huboRenglones = claseTemporalv.Seleccionado;
			if (huboRenglones)
			{
				// Only the text before the first '|' is read as the quantity. Text with no '|' is
				// used whole.
				decimal cant = Convert.ToDecimal(claseTemporalv.Teclado[0].Split('|')[0], mexico);
				huboRenglones = cant > 0 & cant < can;
				if (!huboRenglones) { ClassAv.Alerta(TipoAlerta.Amarilla, "COMANDAS", "CANTIDAD NO PUEDE SER MAYOR"); }
				if (huboRenglones)
				{
					// The shown quantity keeps up to three decimals and drops trailing zeros, so 2
					// shows as "2".
					dgvArticulos.Rows[rPol].Cells["dgvcCantidadShow"].Value = cant.ToString("###,##0.###");
					// The totals pass and the save read the numeric cell; the shown cell is
					// display text only.
					dgvArticulos.Rows[rPol].Cells["dgvcCantidad"].Value = cant;
				}
			}

			// Totals are recalculated even when the dialog was cancelled or the value was
			// rejected.
			CalcularTotales();
		}

		/// <summary>
		/// Rows not flagged for charging (dgvcCobrar false) never get a price change.
		/// </summary>
		private void ModificarPrecioMaster()
		{
			bool huboRenglones = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
			if (!huboRenglones) { return; }

			int renglonActual = dgvArticulos.SelectedCells[0].RowIndex;
			// The cell holds the integer from cued_cobrar, and Convert.ToBoolean turns 0 into
			// false and any other number into true.
			huboRenglones = Convert.ToBoolean(dgvArticulos.Rows[renglonActual].Cells["dgvcCobrar"].Value);
			if (!huboRenglones) { return; }

			int idart = Convert.ToInt32(dgvArticulos.Rows[renglonActual].Cells["dgvcIdArticulo"].Value);
			// The price change reaches the row through its margin, and totals follow so the shown
			// price reflects the new margin.
			ModificarPrecioBase(renglonActual, idart);
			CalcularTotales();
		}

		/// <summary>
		/// A price can be entered only for items with the "precioabierto" attribute. Combos and
		/// packages always get the prompt. Other items get it only when they are not weighed, so a
		/// weighed item with an open price gets no prompt. The entered price is not stored
		/// directly. SetPrecio turns it into a margin.
		/// </summary>
		private void ModificarPrecioBase(int renglon, int idarticulo)
		{
			int idmonedaop = ClassAmbVenLoc.IdMonedaPrecioAbierto;
			// The calculator shows the flag of the currency set for open prices, taken from the
			// branch settings.
			Image imagenu = idmonedaop == ClassM2Loc.IdMoneda ? ClassM2Loc.Icono : ClassM1Loc.Icono;
			bool mostrarUnidades = true;

			ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
			bool hayPrecioAbierto = ClassAtriLoc.Atributos.Contains("precioabierto");
			if (hayPrecioAbierto)
			{
				// Here the article is looked up with this workstation's branch, while
				// ModificarCantidad uses the bill's branch.
				ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
				hayPrecioAbierto = ClassArtLoc.Combo | ClassArtLoc.Paquete;
				if (hayPrecioAbierto)
				{
					using (frmCalculadora f = new frmCalculadora())
					{
						f._Titulo = "PRECIO";
						// The price calculator accepts two decimals, is given the open-price
						// currency, and shows that currency's flag.
						f._Decimales = 2;
						f._IdMoneda = idmonedaop;
						f._Bandera = imagenu;
						f._MostrarBandera = mostrarUnidades;
						f.ShowDialog();
					}
					// SetPrecio runs only when the calculator was accepted; a cancel leaves the
					// margin untouched.
					if (claseTemporalv.Seleccionado) { SetPrecio(renglon, idarticulo); }
				}
				else
				{
					hayPrecioAbierto = ClassAtriLoc.Atributos.Contains("pesado");
					if(!hayPrecioAbierto)
					{
						using (frmCalculadora f = new frmCalculadora())
						{
							f._Titulo = "PRECIO";
							f._Decimales = 2;
							f._IdMoneda = idmonedaop;
							f._Bandera = imagenu;
							f._MostrarBandera = mostrarUnidades;
							f.ShowDialog();
						}
						if (claseTemporalv.Seleccionado) { SetPrecio(renglon, idarticulo); }
					}
				}
			}
		}

		/// <summary>
		/// Prices below 1 are ignored, and so are articles with no tax rows. Only the margin is
		/// written. The shown price is rebuilt from cost and margin the next time totals run.
		/// </summary>
		private void SetPrecio(int renglon, int idarticulo)
		{
			decimal precio = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
			bool huboRenglones = precio >= 1;
			if (!huboRenglones) { return; }

			// The article's tax rows are passed to GetMargen together with price and cost. Shown
			// prices include taxes, since CalcularTotalRenglonM1 adds them on top of cost and
			// margin.
			DataTable tablaImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, ClassO.IdSucursal);
			huboRenglones = ClassAb.DatatableWhithRows(tablaImpuestos);
			if (!huboRenglones) { return; }

			// Cost is held in the first currency. The resulting margin therefore also moves the
			// second-currency price, which CalcularTotalRenglonM2 derives from the converted cost
			// and the same margin.
			decimal costo = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value);
			decimal margen = ClassAb.GetMargen(precio, costo, tablaImpuestos);
			dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = margen;
		}

		/// <summary>
		/// Every row's shown prices are recalculated from cost and margin first. Then the bill
		/// totals are summed from the stored amount columns, dgvcImporte and dgvcImporteM2.
		/// </summary>
		private void CalcularTotales()
		{
			//SUMA DE LOS TOTALES EN LAS DOS MONEDAS, PARA EL CALCULO DE TOTALES, SERVICIOS
			_UnitarioM1 = 0; _SubtotalM1 = 0; _IvaM1 = 0; _ImpuestosM1 = 0; _TotalM1 = 0;
			_UnitarioM2 = 0; _SubtotalM2 = 0; _IvaM2 = 0; _ImpuestosM2 = 0; _TotalM2 = 0;
			string mostrar = string.Empty;

			// With no rows, both totals stay at zero and the title shows zero amounts.
			bool huboDetalle = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (huboDetalle)
			{
				// This first pass rewrites dgvcImporte and dgvcImporteM2 for every row, and the
				// second pass sums those rewritten values.
				foreach (DataGridViewRow row in dgvArticulos.Rows)
				{
					int renglon = row.Index;

					CalcularTotalRenglonM1(renglon);
					CalcularTotalRenglonM2(renglon);
				}

				foreach (DataGridViewRow row in dgvArticulos.Rows)
				{
					// Both amount columns are parsed with the es-MX culture. The M2 column holds a
					// "##0.00" string written by CalcularTotalRenglonM2.
					_TotalM1 += Convert.ToDecimal(row.Cells["dgvcImporte"].Value, mexico);
					_TotalM2 += Convert.ToDecimal(row.Cells["dgvcImporteM2"].Value, mexico);
				}
			}

			// The master currency leads in the window title, and its totals become the MM figures
			// used for the service charge.
			if (_monedamaster)
			{
				// The format adds group separators and two decimals, so 1234.5 shows as 1,234.50
				// under a culture that groups with commas.
				string m1 = _TotalM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
				string m2 = _TotalM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
				mostrar = m1 + " | " + m2 + " | ";

				_UnitarioMM = _UnitarioM1;
				_SubtotalMM = _SubtotalM1;
				_IvaMM = _IvaM1;
				_ImpuestosMM = _ImpuestosM1;
				_TotalMM = _TotalM1;
				_GranTotalMM = _TotalM1;
			}
			else
			{
				string m1 = _TotalM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
				string m2 = _TotalM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
				mostrar = m1 + " | " + m2 + " | ";

				_UnitarioMM = _UnitarioM2;
				_SubtotalMM = _SubtotalM2;
				_IvaMM = _IvaM2;
				_ImpuestosMM = _ImpuestosM2;
				_TotalMM = _TotalM2;
				_GranTotalMM = _TotalM2;
			}

			// A fixed service amount sets the charge directly, and its percentage is worked back
			// from it. Example: 50 on a total of 500 gives 10%. With a zero total the division
			// throws, the exception is swallowed, and the earlier percentage is kept.
			if (_Apertura.SerImpoint == 1 & _Apertura.SerImpo > 0)
			{
				_ServImpoMM = _Apertura.SerImpo;
				try
				{
					_ServPorcMM = Math.Round((_ServImpoMM * 100) / _TotalMM, 2);
				}
				catch (Exception)
				{}

				_GranTotalMM = _TotalMM + _ServImpoMM;
			}

			// A percentage service charge is applied after the fixed amount, so if both are
			// enabled the percentage wins. Example: 10% of 500 gives 50.00, for a grand total of
			// 550.00.
			if (_Apertura.SerPorcint == 1 & _Apertura.SerPorc > 0)
			{
				_ServPorcMM = _Apertura.SerPorc;
				_ServImpoMM = Math.Round(_TotalMM * (_ServPorcMM / 100), 2);
				_GranTotalMM = _TotalMM + _ServImpoMM;
			}

			// When neither service charge is enabled, _GranTotalMM keeps the master total set
			// above.
			string titulo = "VERSATIL | ";
			titulo += "TOTAL: " + mostrar;
			this.Text = titulo;
		}

		/// <summary>
		/// Price including tax for the first currency. The unit price is cost × (1 + margin/100),
		/// for example cost 80 with margin 25 gives 100. The amount is that price × quantity, both
		/// rounded to 6 places before taxes are added.
		/// </summary>
		private void CalcularTotalRenglonM1(int Renglonnn)
		{
			//***DATOS DE DETALLE
			DataGridViewRow row = dgvArticulos.Rows[Renglonnn];
			int idart = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
			// Quantity is parsed with es-MX. The cell holds a decimal after LlenarGrid or
			// ModificarCantidad.
			decimal cant = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);

			//***MONEDA UNO, COSTO
			decimal cooM1 = Convert.ToDecimal(row.Cells["dgvcCostoM1"].Value, mexico);
			// Margin is a percentage over cost, so 25 becomes a factor of 1.25. A decimal cell
			// converts directly, while string text is parsed with the current culture.
			decimal mrgenM1 = 1 + Convert.ToDecimal(row.Cells["dgvcMargen"].Value) / 100;
			decimal preM1 = Math.Round(cooM1 * mrgenM1, 6);
			// The amount multiplies quantity by the unrounded price. Example: a cost of 100/3 with
			// zero margin and quantity 3 gives 100.000000, not 3 × 33.333333 = 99.999999.
			decimal impM1 = Math.Round(cant * cooM1 * mrgenM1, 6);
			// Tax rows are read again for every row on every totals pass, using the bill's branch.
			DataTable tablaImpuestosM1 = ClassImpueLoc.LeerArticulosImpuestos(idart, _idsucursal);

			//***MONEDA UNO, X UNIDAD, BASICOS
			decimal bIvaM1; bIvaM1 = 0;
			decimal bIepsM1; bIepsM1 = 0;
			decimal bIvaImporteM1; bIvaImporteM1 = 0;
			decimal bIepsImporteM1; bIepsImporteM1 = 0;
			// The four tax figures start at zero and GetTrasladoIvaIep fills them through ref
			// arguments: IVA and IEPS per unit and for the whole amount.
			ClassAb.GetTrasladoIvaIep(tablaImpuestosM1, preM1, impM1, ref bIvaM1, ref bIepsM1, ref bIvaImporteM1, ref bIepsImporteM1);

			//***MONEDA UNO, X UNIDAD, CONSIGNATION
			decimal cIvaM1 = Math.Round(preM1 + bIvaM1 + bIepsM1, 2);
			decimal cImpoM1 = Math.Round(impM1 + bIvaImporteM1 + bIepsImporteM1, 2);
			// Zero or negative values are shown blank.
			string precioshowM1 = cIvaM1 > 0 ? cIvaM1.ToString("###,##0.00") : string.Empty;
			string importeshowM1 = cImpoM1 > 0 ? cImpoM1.ToString("###,##0.00") : string.Empty;
			row.Cells["dgvcPrecioShow"].Value = precioshowM1;
			row.Cells["dgvcImporteShow"].Value = importeshowM1;
			// The stored price and amount are replaced by two-decimal text without grouping, and
			// CalcularTotales sums that text.
			row.Cells["dgvcPrecio"].Value = cIvaM1.ToString("##0.00");
			row.Cells["dgvcImporte"].Value = cImpoM1.ToString("##0.00");
		}

		/// <summary>
		/// Same calculation as the first currency, with the cost converted first using the second
		/// currency's operation and the exchange rate. The M2 cells are always updated, but the
		/// shown columns change only when the second currency is the master.
		/// </summary>
		private void CalcularTotalRenglonM2(int Renglonnn)
		{
			//***DATOS DE DETALLE
			DataGridViewRow row = dgvArticulos.Rows[Renglonnn];
			int idart = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
			decimal cant = Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);

			//***MONEDA DOS, COSTO
			decimal cooM1 = Convert.ToDecimal(row.Cells["dgvcCostoM1"].Value);
			// The operation is read from ClassM2Loc here. The discount code uses the cached
			// _m2operacion instead, and both come from the same object.
			decimal cooM2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, cooM1, _tipocambio);
			decimal mrgenM2 = 1 + Convert.ToDecimal(row.Cells["dgvcMargen"].Value) / 100;
			decimal preM2 = Math.Round(cooM2 * mrgenM2, 6);
			decimal impM2 = Math.Round(cant * cooM2 * mrgenM2, 6);
			DataTable tablaImpuestosM2 = ClassImpueLoc.LeerArticulosImpuestos(idart, _idsucursal);

			//***MONEDA DOS, X UNIDAD, BASICOS M2
			decimal bIvaM2; bIvaM2 = 0;
			decimal bIepsM2; bIepsM2 = 0;
			decimal bIvaImporteM2; bIvaImporteM2 = 0;
			decimal bIepsImporteM2; bIepsImporteM2 = 0;
			ClassAb.GetTrasladoIvaIep(tablaImpuestosM2, preM2, impM2, ref bIvaM2, ref bIepsM2, ref bIvaImporteM2, ref bIepsImporteM2);

			//***MONEDA DOS, X UNIDAD, CONSIGNATION
			decimal cIvaM2 = Math.Round(preM2 + bIvaM2 + bIepsM2, 2);
			decimal cImpoM2 = Math.Round(impM2 + bIvaImporteM2 + bIepsImporteM2, 2);
			string precioshowM2 = cIvaM2 > 0 ? cIvaM2.ToString("###,##0.00") : string.Empty;
			string importeshowM2 = cImpoM2 > 0 ? cImpoM2.ToString("###,##0.00") : string.Empty;
			if (!_monedamaster)
			{
				row.Cells["dgvcPrecioShow"].Value = precioshowM2;
				row.Cells["dgvcImporteShow"].Value = importeshowM2;
			}
			// The hidden M2 cells are written whichever currency is master, so the summing pass in
			// CalcularTotales always finds a fresh second-currency amount.
			row.Cells["dgvcPrecioM2"].Value = cIvaM2.ToString("##0.00");
			row.Cells["dgvcImporteM2"].Value = cImpoM2.ToString("##0.00");
		}

		/// <summary>
		/// Copies each stored detail row into the grid, keeping every field in hidden columns so
		/// that InsertDetalleCuenta can write the rows back unchanged.
		/// </summary>
		void LlenarGrid(DataTable dt)
		{
			// Clearing first means a second call rebuilds the grid instead of adding rows below
			// the old ones.
			dgvArticulos.Rows.Clear();
			//Ciclo que recorre los registros de la tabla consultada
			foreach (DataRow r in dt.Rows)
			{
				long idcta = Convert.ToInt64(r["cued_idcuenta"]);
				int idsuc = Convert.ToInt32(r["cued_idsucursal"]);
				int idter = Convert.ToInt32(r["cued_idterminal"]);
				int comanda = Convert.ToInt32(r["cued_comanda"]);
				DateTime fecha = Convert.ToDateTime(r["cued_fecha"]);
				int persona = Convert.ToInt32(r["cued_persona"]);
				int idart = Convert.ToInt32(r["cued_idarticulo"]);
				int idesc = Convert.ToInt32(r["cued_idescalaprecio"]);
				int idvar = Convert.ToInt32(r["cued_idvariante"]);
				int idvarsin = Convert.ToInt32(r["cued_idvarianteconsin"]);
				string desc = r["cued_descripcion"].ToString();
				string comentarios = r["cued_comentarios"].ToString();
				// Dec0 turns the text of each numeric column into a decimal.
				decimal cant = ClassAb.Dec0(r["cued_cantidad"].ToString());
				decimal costom1 = ClassAb.Dec0(r["cued_costom1"].ToString());
				decimal margen = ClassAb.Dec0(r["cued_margen"].ToString());
				decimal descporc = ClassAb.Dec0(r["cued_descuentoporciento"].ToString());
				decimal pre = ClassAb.Dec0(r["cued_precio"].ToString());
				decimal impo = ClassAb.Dec0(r["cued_importe"].ToString());
				decimal preu = ClassAb.Dec0(r["cued_preciounitario"].ToString());
				decimal importeu = ClassAb.Dec0(r["cued_importeunitario"].ToString());
				decimal desu = ClassAb.Dec0(r["cued_descuento"].ToString());
				decimal desuimp = ClassAb.Dec0(r["cued_descuentoimporte"].ToString());
				decimal desuu = ClassAb.Dec0(r["cued_descuentounitario"].ToString());
				decimal desuuimp = ClassAb.Dec0(r["cued_descuentounitarioimporte"].ToString());
				decimal ivas = ClassAb.Dec0(r["cued_ivas"].ToString());
				decimal ieps = ClassAb.Dec0(r["cued_ieps"].ToString());
				decimal retisr = ClassAb.Dec0(r["cued_retisr"].ToString());
				decimal retiva = ClassAb.Dec0(r["cued_retiva"].ToString());
				decimal retiep = ClassAb.Dec0(r["cued_retiep"].ToString());
				decimal prem2 = ClassAb.Dec0(r["cued_preciom2"].ToString());
				decimal impom2 = ClassAb.Dec0(r["cued_importem2"].ToString());
				decimal preum2 = ClassAb.Dec0(r["cued_preciounitariom2"].ToString());
				decimal importeumm2 = ClassAb.Dec0(r["cued_importeunitariom2"].ToString());
				decimal desum2 = ClassAb.Dec0(r["cued_descuentom2"].ToString());
				decimal desuimpm2 = ClassAb.Dec0(r["cued_descuentoimportem2"].ToString());
				decimal desuum2 = ClassAb.Dec0(r["cued_descuentounitariom2"].ToString());
				decimal desuuimpm2 = ClassAb.Dec0(r["cued_descuentounitarioimportem2"].ToString());
				decimal ivasm2 = ClassAb.Dec0(r["cued_ivasm2"].ToString());
				decimal iepsm2 = ClassAb.Dec0(r["cued_iepsm2"].ToString());
				decimal retisrm2 = ClassAb.Dec0(r["cued_retisrm2"].ToString());
				decimal retivam2 = ClassAb.Dec0(r["cued_retivam2"].ToString());
				decimal retiepm2 = ClassAb.Dec0(r["cued_retiepm2"].ToString());
				int pos = Convert.ToInt32(r["cued_posicion"]);
				int subpos = Convert.ToInt32(r["cued_subposicion"]);
				int idtemp = Convert.ToInt32(r["cued_idtemporal"]);
				int idarp = Convert.ToInt32(r["cued_idareaproduccion"]);
				int impre = Convert.ToInt32(r["cued_impresa"]);
				// The flags stay integers in the grid. Code that reads cobrar and combo converts
				// them with Convert.ToBoolean, where any nonzero value means true.
				int cobrar = Convert.ToInt32(r["cued_cobrar"]);
				int combo = Convert.ToInt32(r["cued_combo"]);
				int statusm = Convert.ToInt32(r["cued_statusmonitor"]);
				int status = Convert.ToInt32(r["cued_status"]);
				// Zero quantities, prices and discounts are shown as blank cells.
				string cantshow = cant > 0 ? cant.ToString("###,##0.###") : string.Empty;
				string preshow = pre > 0 ? pre.ToString("###,##0.###") : string.Empty;
				string impshow = impo > 0 ? impo.ToString("###,##0.###") : string.Empty;
				string desshow = descporc > 0 ? descporc.ToString() : string.Empty;

				// Rows.Add(1) appends one empty row. RowCount - 1 is its index because user row
				// adding is disabled on this grid, so there is no blank new-row placeholder at the
				// end.
				dgvArticulos.Rows.Add(1);
				int renglon = dgvArticulos.RowCount - 1;
				dgvArticulos.Rows[renglon].Cells["dgvcComanda"].Value = comanda;
				dgvArticulos.Rows[renglon].Cells["dgvcPersona"].Value = persona;
				dgvArticulos.Rows[renglon].Cells["dgvcCantidadShow"].Value = cantshow;
				dgvArticulos.Rows[renglon].Cells["dgvcDescripcion"].Value = desc;
				dgvArticulos.Rows[renglon].Cells["dgvcPrecioShow"].Value = preshow;
				dgvArticulos.Rows[renglon].Cells["dgvcImporteShow"].Value = impshow;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuentoShow"].Value = desshow;
				dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = cant;
				dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value = costom1;
				dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = margen;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuentoPorciento"].Value = descporc;
				// The stored price and amount fill the hidden cells for now. CargarCuenta runs
				// CalcularTotales right after this, which replaces them with recalculated text.
				dgvArticulos.Rows[renglon].Cells["dgvcPrecio"].Value = pre;
				dgvArticulos.Rows[renglon].Cells["dgvcImporte"].Value = impo;
				dgvArticulos.Rows[renglon].Cells["dgvcPrecioUnitario"].Value = preu;
				dgvArticulos.Rows[renglon].Cells["dgvcImporteUnitario"].Value = importeu;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuento"].Value = desu;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporte"].Value = desuimp;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitario"].Value = desuu;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporte"].Value = desuuimp;
				dgvArticulos.Rows[renglon].Cells["dgvcIvas"].Value = ivas;
				dgvArticulos.Rows[renglon].Cells["dgvcIeps"].Value = ieps;
				dgvArticulos.Rows[renglon].Cells["dgvcRetIsr"].Value = retisr;
				dgvArticulos.Rows[renglon].Cells["dgvcRetIva"].Value = retiva;
				dgvArticulos.Rows[renglon].Cells["dgvcRetIep"].Value = retiep;
				dgvArticulos.Rows[renglon].Cells["dgvcPrecioM2"].Value = prem2;
				dgvArticulos.Rows[renglon].Cells["dgvcImporteM2"].Value = impom2;
				dgvArticulos.Rows[renglon].Cells["dgvcPrecioUnitarioM2"].Value = preum2;
				dgvArticulos.Rows[renglon].Cells["dgvcImporteUnitarioM2"].Value = importeumm2;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuentoM2"].Value = desum2;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporteM2"].Value = desuimpm2;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioM2"].Value = desuum2;
				dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporteM2"].Value = desuuimpm2;
				dgvArticulos.Rows[renglon].Cells["dgvcIvasM2"].Value = ivasm2;
				dgvArticulos.Rows[renglon].Cells["dgvcIepsM2"].Value = iepsm2;
				dgvArticulos.Rows[renglon].Cells["dgvcRetIsrM2"].Value = retisrm2;
				dgvArticulos.Rows[renglon].Cells["dgvcRetIvaM2"].Value = retivam2;
				dgvArticulos.Rows[renglon].Cells["dgvcRetIepM2"].Value = retiepm2;
				dgvArticulos.Rows[renglon].Cells["dgvcIdEscalaPrecio"].Value = idesc;
				dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value = idart;
				dgvArticulos.Rows[renglon].Cells["dgvcIdVariante"].Value = idvar;
				dgvArticulos.Rows[renglon].Cells["dgvcIdVarianteConSin"].Value = idvarsin;
				dgvArticulos.Rows[renglon].Cells["dgvcPosicion"].Value = pos;
				dgvArticulos.Rows[renglon].Cells["dgvcSubPosicion"].Value = subpos;
				dgvArticulos.Rows[renglon].Cells["dgvcIdTemporal"].Value = idtemp;
				dgvArticulos.Rows[renglon].Cells["dgvcIdAreaProduccion"].Value = idarp;
				dgvArticulos.Rows[renglon].Cells["dgvcImpresa"].Value = impre;
				dgvArticulos.Rows[renglon].Cells["dgvcCobrar"].Value = cobrar;
				dgvArticulos.Rows[renglon].Cells["dgvcCombo"].Value = combo;
				dgvArticulos.Rows[renglon].Cells["dgvcStatusMonitor"].Value = statusm;
				dgvArticulos.Rows[renglon].Cells["dgvcStatus"].Value = status;
				dgvArticulos.Rows[renglon].Cells["dgvcIdCuenta"].Value = idcta;
				dgvArticulos.Rows[renglon].Cells["dgvcIdSucursal"].Value = idsuc;
				dgvArticulos.Rows[renglon].Cells["dgvcIdterminal"].Value = idter;
				// The date is stored as an invariant-format string, so Convert.ToDateTime can read
				// it back on save.
				dgvArticulos.Rows[renglon].Cells["dgvcFecha"].Value = fecha.ToString("yyyy-MM-dd HH:mm:ss");
			}
		}

		/// <summary>
		/// Applies, changes or removes a discount on the selected row, or on every chargeable row
		/// when the dialog sets _AplicaraTodo. The dialog returns its choice through the public
		/// _Descuento* properties and _Respuesta, which are all reset before it opens.
		/// </summary>
		private void AplicarDescuento()
		{
			bool huboRenglones = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
			if (!huboRenglones) { return; }

			int renglon = dgvArticulos.SelectedCells[0].RowIndex;
			// A non-chargeable selected row ends the method before any permission prompt or
			// dialog.
			huboRenglones = Convert.ToBoolean(dgvArticulos.Rows[renglon].Cells["dgvcCobrar"].Value);
			if (!huboRenglones) { return; }

			// Without the discount permission, a password prompt must set _Respuesta to true
			// before the discount can go on.
			bool btn = ClassAv.Permisos(ClassO.Permisos, "descuentos", false);
			if (!btn)
			{
				_Respuesta = false;
				string titulo = "INGRESAR CONTRASEÑA";
				string permiso = "descuentos";
				string accion = "buscarpermiso";
				bool bloquearventana = false;
				ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
				if (!_Respuesta) { return; }
			}

			int idart = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
			string desc = dgvArticulos.Rows[renglon].Cells["dgvcDescripcion"].Value.ToString();
			// Cost, quantity and list price of the selected row feed the dialog and the single-row
			// branches. The apply-to-all branches read them again for each row.
			decimal costo = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value);
			decimal cantidad = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value);

			ClassArtLoc = new ZalviVan.claseArticulosaLocal(idart, _idsucursal, 1);
			// The discount is based on the article's list price, PrecioM1, not on the row's
			// current price.
			decimal precio = ClassArtLoc.PrecioM1;
			DataTable dtImpPtp = ClassImpueLoc.LeerArticulosImpuestos(idart, _idsucursal);

			_DescuentoTipo = string.Empty;
			_DescuentoPorciento = 0;
			_DescuentoMargen = 0;
			_AplicaraTodo = false;
			_Respuesta = false;
			using (frmPedirDescuento f = new frmPedirDescuento())
			{
				// Owning the dialog keeps it above this form while it is open. It is released
				// again once the dialog closes.
				AddOwnedForm(f);
				f._Ventana = "frmPVRest1EditarCuenta";
				f._Articulo = desc;
				f._CostoUnidad = costo;
				f._PrecioUnidad = precio;
				f._DtImpuestosTraslados = dtImpPtp;
				f.ShowDialog();
				RemoveOwnedForm(f);
			}
			// A cancelled dialog leaves every row unchanged.
			huboRenglones = _Respuesta;
			if (!huboRenglones) { return; }

			// An unknown type changes no row, but the selection and the totals are still refreshed
			// below.
			switch (_DescuentoTipo)
			{
				case "porciento":
					{
						if (_AplicaraTodo)
						{
							// SI APLICA TODO: POR PORCIENTO
							foreach (DataGridViewRow renglones in dgvArticulos.Rows)
							{
								// Rows with cobrar set to 0 are skipped and keep their current
								// discount.
								bool cobrar = Convert.ToBoolean(renglones.Cells["dgvcCobrar"].Value);
								if (cobrar)
								{
									idart = Convert.ToInt32(renglones.Cells["dgvcIdArticulo"].Value);
									cantidad = Convert.ToDecimal(renglones.Cells["dgvcCantidad"].Value);
									costo = Convert.ToDecimal(renglones.Cells["dgvcCostoM1"].Value);
									// Each row's list price and tax rates come from its own
									// article, so one percentage yields a different amount on each
									// row.
									ClassArtLoc = new ZalviVan.claseArticulosaLocal(idart, _idsucursal, 1);
									precio = ClassArtLoc.PrecioM1;
									DataTable dtImp = ClassImpueLoc.LeerArticulosImpuestos(idart, _idsucursal);

									decimal traslacion; traslacion = 0;
									decimal retenido; retenido = 0;
									// GetTrasladoTasa fills the transferred and withheld rates
									// through ref arguments. Both start at zero.
									ClassAb.GetTrasladoTasa(dtImp, ref traslacion, ref retenido);

									decimal porcentaje = _DescuentoPorciento;
									// Example: a list price of 100.00 with 15% gives a discount of
									// 15.00 and a discounted price of 85.00.
									decimal monto = Math.Round((precio * (porcentaje / 100)), 2);
									decimal precioConDescuento = Math.Round((precio - monto), 2);
									// Works out the margin that brings cost up to the discounted
									// price, then moves it in steps of 0.000001 until GetPrecio
									// reaches the target from the side the loop approaches from.
									// This absorbs rounding in the tax calculation.
									decimal margen = ClassAb.GetMargen(precioConDescuento, costo, traslacion, retenido);
									decimal montoTotal = ClassAb.GetPrecio(costo, margen, porcentaje, dtImp);
									if (montoTotal > precioConDescuento)
									{
										//DISMINUYAR
										bool mayor = true;
										// If GetPrecio never crosses the target, these loops do
										// not end.
										margen -= 0.000001m;
										do
										{
											montoTotal = ClassAb.GetPrecio(costo, margen, porcentaje, dtImp);
											mayor = montoTotal > precioConDescuento;
											// On the pass that reaches or crosses the target, the
											// margin is not moved again, so the kept margin is the
											// first one whose price is at or below the discounted
											// price.
											margen -= mayor ? 0.000001m : 0;
										} while (mayor);
									}
									else if (montoTotal < precioConDescuento)
									{
										//AUMENTAR
										bool menor = true;
										margen += 0.000001m;
										do
										{
											montoTotal = ClassAb.GetPrecio(costo, margen, porcentaje, dtImp);
											menor = montoTotal < precioConDescuento;
											// Likewise, the increasing search keeps the first
											// margin whose price reaches or passes the discounted
											// price.
											margen += menor ? 0.000001m : 0;
										} while (menor);
									}

									// The stored discount is the amount taken off the list price,
									// not the difference from the row's previous price.
									decimal descuento = monto;
									// Every discount is stored four ways: per unit and times
									// quantity, with and without tax (GetUnitario), and in both
									// currencies. Example: a 15.00 discount on quantity 2 gives a
									// total of 30.00.
									decimal descuentoCantidad = Math.Round(cantidad * descuento, 2);
									decimal descuentoUnitario = ClassAb.GetUnitario(descuento, traslacion, retenido, 2);
									decimal descuentoUnitarioCantidad = Math.Round(cantidad * descuentoUnitario, 2);
									// The second-currency discount converts the first-currency
									// amount with the cached operation and rate. Its quantity and
									// untaxed forms then follow the same steps as in the first
									// currency.
									decimal descuentoM2 = ClassAb.ConvertirMoneda(_m2operacion, descuento, _tipocambio);
									decimal descuentoM2Cantidad = Math.Round(cantidad * descuentoM2, 2);
									decimal descuentoUnitarioM2 = ClassAb.GetUnitario(descuentoM2, traslacion, retenido, 2);
									decimal descuentoUnitarioM2Cantidad = Math.Round(cantidad * descuentoUnitarioM2, 2);
									// A zero percentage leaves the shown discount column blank.
									string txtporciento = porcentaje > 0 ? porcentaje.ToString() : string.Empty;

									renglones.Cells["dgvcDescuentoShow"].Value = txtporciento;
									// The searched margin is stored, so the next totals pass shows
									// the discounted price on this row.
									renglones.Cells["dgvcMargen"].Value = margen;
									renglones.Cells["dgvcDescuentoPorciento"].Value = porcentaje;
									renglones.Cells["dgvcDescuento"].Value = descuento;
									renglones.Cells["dgvcDescuentoImporte"].Value = descuentoCantidad;
									renglones.Cells["dgvcDescuentoUnitario"].Value = descuentoUnitario;
									renglones.Cells["dgvcDescuentoUnitarioImporte"].Value = descuentoUnitarioCantidad;
									renglones.Cells["dgvcDescuentoM2"].Value = descuentoM2;
									renglones.Cells["dgvcDescuentoImporteM2"].Value = descuentoM2Cantidad;
									renglones.Cells["dgvcDescuentoUnitarioM2"].Value = descuentoUnitarioM2;
									renglones.Cells["dgvcDescuentoUnitarioImporteM2"].Value = descuentoUnitarioM2Cantidad;
								}
							}
						}
						else
						{
							// NO APLICA A TODO: POR PORCIENTO
							decimal traslacion; traslacion = 0;
							decimal retenido; retenido = 0;
							ClassAb.GetTrasladoTasa(dtImpPtp, ref traslacion, ref retenido);

							// Example: a list price of 100.00 at 10% gives a discount of 10.00,
							// and with quantity 3 the discount amount is 30.00.
							decimal porcentaje = _DescuentoPorciento;
							decimal monto = Math.Round((precio * (porcentaje / 100)), 2);
							decimal descuento = monto;
							decimal descuentoCantidad = Math.Round(cantidad * descuento, 2);
							decimal descuentoUnitario = ClassAb.GetUnitario(descuento, traslacion, retenido, 2);
							decimal descuentoUnitarioCantidad = Math.Round(cantidad * descuentoUnitario, 2);
							decimal descuentoM2 = ClassAb.ConvertirMoneda(_m2operacion, descuento, _tipocambio);
							decimal descuentoM2Cantidad = Math.Round(cantidad * descuentoM2, 2);
							decimal descuentoUnitarioM2 = ClassAb.GetUnitario(descuentoM2, traslacion, retenido, 2);
							decimal descuentoUnitarioM2Cantidad = Math.Round(cantidad * descuentoUnitarioM2, 2);
							string txtporciento = porcentaje > 0 ? porcentaje.ToString() : string.Empty;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoShow"].Value = txtporciento;
							// For a single row, the margin comes from the discount dialog rather
							// than being searched for as in the apply-to-all case.
							dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = _DescuentoMargen;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoPorciento"].Value = porcentaje;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuento"].Value = descuento;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporte"].Value = descuentoCantidad;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitario"].Value = descuentoUnitario;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporte"].Value = descuentoUnitarioCantidad;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoM2"].Value = descuentoM2;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporteM2"].Value = descuentoM2Cantidad;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioM2"].Value = descuentoUnitarioM2;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporteM2"].Value = descuentoUnitarioM2Cantidad;
						}
					}
					break;
				// The amount-type discount has no apply-to-all branch, and it works the same way
				// as a percentage on a single row, using the percentage and margin returned by the
				// dialog.
				case "importe":
					{
						// NO APLICA A TODO: POR IMPORTE
						decimal traslacion; traslacion = 0;
						decimal retenido; retenido = 0;
						ClassAb.GetTrasladoTasa(dtImpPtp, ref traslacion, ref retenido);

						decimal porcentaje = _DescuentoPorciento;
						decimal monto = Math.Round((precio * (porcentaje / 100)), 2);
						decimal descuento = monto;
						decimal descuentoCantidad = Math.Round(cantidad * descuento, 2);
						decimal descuentoUnitario = ClassAb.GetUnitario(descuento, traslacion, retenido, 2);
						decimal descuentoUnitarioCantidad = Math.Round(cantidad * descuentoUnitario, 2);
						decimal descuentoM2 = ClassAb.ConvertirMoneda(_m2operacion, descuento, _tipocambio);
						decimal descuentoM2Cantidad = Math.Round(cantidad * descuentoM2, 2);
						decimal descuentoUnitarioM2 = ClassAb.GetUnitario(descuentoM2, traslacion, retenido, 2);
						decimal descuentoUnitarioM2Cantidad = Math.Round(cantidad * descuentoUnitarioM2, 2);
						string txtporciento = porcentaje > 0 ? porcentaje.ToString() : string.Empty;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuentoShow"].Value = txtporciento;
						dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = _DescuentoMargen;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuentoPorciento"].Value = porcentaje;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuento"].Value = descuento;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporte"].Value = descuentoCantidad;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitario"].Value = descuentoUnitario;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporte"].Value = descuentoUnitarioCantidad;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuentoM2"].Value = descuentoM2;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporteM2"].Value = descuentoM2Cantidad;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioM2"].Value = descuentoUnitarioM2;
						dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporteM2"].Value = descuentoUnitarioM2Cantidad;
					}
					break;
				case "cortesia":
					{
						if (_AplicaraTodo)
						{
							// SI APLICA TODO: POR CORTESIA (100% DE DESCUENTO)
							foreach (DataGridViewRow renglones in dgvArticulos.Rows)
							{
								bool cobrar = Convert.ToBoolean(renglones.Cells["dgvcCobrar"].Value);
								if (cobrar)
								{
									idart = Convert.ToInt32(renglones.Cells["dgvcIdArticulo"].Value);
									cantidad = Convert.ToDecimal(renglones.Cells["dgvcCantidad"].Value);
									costo = Convert.ToDecimal(renglones.Cells["dgvcCostoM1"].Value);
									ClassArtLoc = new ZalviVan.claseArticulosaLocal(idart, _idsucursal, 1);
									precio = ClassArtLoc.PrecioM1;
									DataTable dtImp = ClassImpueLoc.LeerArticulosImpuestos(idart, _idsucursal);

									decimal traslacion; traslacion = 0;
									decimal retenido; retenido = 0;
									ClassAb.GetTrasladoTasa(dtImp, ref traslacion, ref retenido);

									// A courtesy discounts the full list price. The stored margin
									// is whatever GetMargen returns for a price of 0 against the
									// row's cost.
									decimal monto = precio;
									decimal margen = 0;
									decimal margenGuardar = ClassAb.GetMargen(margen, costo, traslacion, retenido);
									// When applied to every row, the courtesy percentage is fixed
									// at 100. For a single row it is taken from the dialog.
									decimal porcentaje = 100;
									decimal descuento = monto;
									// Example: a list price of 80.00 on quantity 2 gives a
									// courtesy discount amount of 160.00.
									decimal descuentoCantidad = Math.Round(cantidad * descuento, 2);
									decimal descuentoUnitario = ClassAb.GetUnitario(descuento, traslacion, retenido, 2);
									decimal descuentoUnitarioCantidad = Math.Round(cantidad * descuentoUnitario, 2);
									decimal descuentoM2 = ClassAb.ConvertirMoneda(_m2operacion, descuento, _tipocambio);
									decimal descuentoM2Cantidad = Math.Round(cantidad * descuentoM2, 2);
									decimal descuentoUnitarioM2 = ClassAb.GetUnitario(descuentoM2, traslacion, retenido, 2);
									decimal descuentoUnitarioM2Cantidad = Math.Round(cantidad * descuentoUnitarioM2, 2);
									string txtporciento = porcentaje > 0 ? porcentaje.ToString() : string.Empty;

									renglones.Cells["dgvcDescuentoShow"].Value = txtporciento;
									// The margin stored is the one GetMargen returns, not the zero
									// price used to compute it.
									renglones.Cells["dgvcMargen"].Value = margenGuardar;
									renglones.Cells["dgvcDescuentoPorciento"].Value = porcentaje;
									renglones.Cells["dgvcDescuento"].Value = descuento;
									renglones.Cells["dgvcDescuentoImporte"].Value = descuentoCantidad;
									renglones.Cells["dgvcDescuentoUnitario"].Value = descuentoUnitario;
									renglones.Cells["dgvcDescuentoUnitarioImporte"].Value = descuentoUnitarioCantidad;
									renglones.Cells["dgvcDescuentoM2"].Value = descuentoM2;
									renglones.Cells["dgvcDescuentoImporteM2"].Value = descuentoM2Cantidad;
									renglones.Cells["dgvcDescuentoUnitarioM2"].Value = descuentoUnitarioM2;
									renglones.Cells["dgvcDescuentoUnitarioImporteM2"].Value = descuentoUnitarioM2Cantidad;
								}
							}
						}
						else
						{
							// NO APLICA A TODO: POR CORTESIA (100% DE DESCUENTO)
							decimal traslacion; traslacion = 0;
							decimal retenido; retenido = 0;
							ClassAb.GetTrasladoTasa(dtImpPtp, ref traslacion, ref retenido);

							decimal monto = precio;
							decimal margen = 0;
							decimal margenGuardar = ClassAb.GetMargen(margen, costo, traslacion, retenido);
							// Here the percentage comes from the dialog. If it is 0, the shown
							// discount column stays blank even though the whole list price is
							// taken off.
							decimal porcentaje = _DescuentoPorciento;
							decimal descuento = monto;
							decimal descuentoCantidad = Math.Round(cantidad * descuento, 2);
							decimal descuentoUnitario = ClassAb.GetUnitario(descuento, traslacion, retenido, 2);
							decimal descuentoUnitarioCantidad = Math.Round(cantidad * descuentoUnitario, 2);
							decimal descuentoM2 = ClassAb.ConvertirMoneda(_m2operacion, descuento, _tipocambio);
							decimal descuentoM2Cantidad = Math.Round(cantidad * descuentoM2, 2);
							decimal descuentoUnitarioM2 = ClassAb.GetUnitario(descuentoM2, traslacion, retenido, 2);
							decimal descuentoUnitarioM2Cantidad = Math.Round(cantidad * descuentoUnitarioM2, 2);
							string txtporciento = porcentaje > 0 ? porcentaje.ToString() : string.Empty;

							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoShow"].Value = txtporciento;
							dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = margenGuardar;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoPorciento"].Value = porcentaje;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuento"].Value = descuento;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporte"].Value = descuentoCantidad;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitario"].Value = descuentoUnitario;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporte"].Value = descuentoUnitarioCantidad;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoM2"].Value = descuentoM2;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporteM2"].Value = descuentoM2Cantidad;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioM2"].Value = descuentoUnitarioM2;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporteM2"].Value = descuentoUnitarioM2Cantidad;
						}
					}
					break;
				case "eliminar":
					{
						// Removing a discount resets the margin to the article's catalog margin
						// only on chargeable rows. The discount fields are zeroed on every row,
						// and they are written as the string "0", matching how ToString values are
						// saved.
						if (_AplicaraTodo)
						{
							// SI APLICA TODO: QUITAR DESCUENTO
							foreach (DataGridViewRow renglones in dgvArticulos.Rows)
							{
								bool cobrar = Convert.ToBoolean(renglones.Cells["dgvcCobrar"].Value);
								if (cobrar)
								{
									int idartRenglon = Convert.ToInt32(renglones.Cells["dgvcIdArticulo"].Value);
									ClassArtLoc = new ZalviVan.claseArticulosaLocal(idartRenglon, _idsucursal, 1);
									renglones.Cells["dgvcMargen"].Value = ClassArtLoc.Margen;
								}

								renglones.Cells["dgvcDescuentoShow"].Value = string.Empty;
								renglones.Cells["dgvcDescuentoPorciento"].Value = "0";
								renglones.Cells["dgvcDescuento"].Value = "0";
								renglones.Cells["dgvcDescuentoImporte"].Value = "0";
								renglones.Cells["dgvcDescuentoUnitario"].Value = "0";
								renglones.Cells["dgvcDescuentoUnitarioImporte"].Value = "0";
								renglones.Cells["dgvcDescuentoM2"].Value = "0";
								renglones.Cells["dgvcDescuentoImporteM2"].Value = "0";
								renglones.Cells["dgvcDescuentoUnitarioM2"].Value = "0";
								renglones.Cells["dgvcDescuentoUnitarioImporteM2"].Value = "0";
							}
						}
						else
						{
							// NO APLICA A TODO: QUITAR DESCUENTO
							ClassArtLoc = new ZalviVan.claseArticulosaLocal(idart, _idsucursal, 1);
							dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = ClassArtLoc.Margen;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoShow"].Value = string.Empty;
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoPorciento"].Value = "0";
							dgvArticulos.Rows[renglon].Cells["dgvcDescuento"].Value = "0";
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporte"].Value = "0";
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitario"].Value = "0";
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporte"].Value = "0";
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoM2"].Value = "0";
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoImporteM2"].Value = "0";
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioM2"].Value = "0";
							dgvArticulos.Rows[renglon].Cells["dgvcDescuentoUnitarioImporteM2"].Value = "0";
						}
					}
					break;
				default:
					break;
			}

			// Reselecting the edited row keeps it in view after the cell changes.
			SeleccionarRenglonGrid(renglon);
			CalcularTotales();
		}

		/// <summary>
		/// Reloads both currencies from the local store. The exchange rate and operation cached
		/// here are used for every conversion into the second currency on this screen.
		/// </summary>
		private void CargarMonedas()
		{
			// The id lookup runs on the instance created by the field initializer. The returned id
			// then builds a fresh instance carrying that currency's data.
			int idm1 = ClassM1Loc.LeerMonedaUnoId();
			ClassM1Loc = new ZalviVan.claseMonedasLocal(idm1);
			int idm2 = ClassM2Loc.LeerMonedaDosId();
			ClassM2Loc = new ZalviVan.claseMonedasLocal(idm2);

			_tipocambio = ClassM2Loc.TipoCambio;
			_m2operacion = ClassM2Loc.Operacion;
		}

		/// <summary>
		/// Previous and next wrap around, so previous on the first row goes to the last and next on
		/// the last row goes to the first. It needs a selected cell and does nothing on an empty
		/// grid.
		/// </summary>
		private void NavegarDetalle(string Movimiento)
		{
			bool huboRenglones = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (huboRenglones)
			{
				int renglon = 0;
				switch (Movimiento)
				{
					case "inicio":
						renglon = 0;
						break;
					case "anterior":
						{
							// Example with 5 rows: from row 0, previous goes to row 4; from row 2,
							// it goes to row 1.
							int renglonActual = dgvArticulos.SelectedCells[0].RowIndex;
							if (renglonActual == 0)
							{
								renglon = dgvArticulos.RowCount - 1;
							}
							else
							{
								renglon = renglonActual - 1;
							}
						}
						break;
					case "siguiente":
						{
							int renglonActual = dgvArticulos.SelectedCells[0].RowIndex;
							// Example with 5 rows: from row 4, next goes to row 0; from row 1, it
							// goes to row 2.
							int renglonMaximo = dgvArticulos.RowCount - 1;
							if (renglonActual == renglonMaximo)
							{
								renglon = 0;
							}
							else
							{
								renglon = renglonActual + 1;
							}
						}
						break;
					case "fin":
						renglon = dgvArticulos.RowCount - 1;
						break;
					default:
						break;
				}

				SeleccionarRenglonGrid(renglon);
			}
		}

		/// <summary>
		/// Deletion goes straight to the store, not through the save batch. Deleting a main dish
		/// (subposition 1) removes its whole position, plus any combo lines when it is a combo.
		/// Deleting any other row removes only that row, found by its temporary id.
		/// </summary>
		private void BorrarDetalle()
		{
			bool huboRenglones = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
			if (!huboRenglones) { return; }

			// Deleting a line needs the same permission as saving the bill.
			bool permisoBoton = ClassAv.Permisos(ClassO.Permisos, "restcuentasmodificarcomandas", false);
			if (!permisoBoton)
			{
				_Respuesta = false;
				string titulo = "INGRESAR CONTRASEÑA";
				string permiso = "restcuentasmodificarcomandas";
				string accion = "buscarpermiso";
				bool bloquearventana = false;
				ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
				if (!_Respuesta) { return; }
			}

			// All keys are read before anything is deleted, because the row may be removed from
			// the grid below.
			int renglon = dgvArticulos.SelectedCells[0].RowIndex;
			long idcuenta = Convert.ToInt64(dgvArticulos.Rows[renglon].Cells["dgvcIdCuenta"].Value);
			int suc = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdSucursal"].Value);
			int ter = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTerminal"].Value);
			int comanda = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcComanda"].Value);
			int posicion = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcPosicion"].Value);
			int subposicion = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcSubPosicion"].Value);
			int idtemp = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemporal"].Value);
			// The stored combo flag is an integer; any nonzero value marks the dish as a combo,
			// which adds the combo-line delete.
			bool combo = Convert.ToBoolean(dgvArticulos.Rows[renglon].Cells["dgvcCombo"].Value);

			if (subposicion == 1)
			{
				StringBuilder sbComandos = new StringBuilder();
				sbComandos.AppendLine(ClassRestC.DeleteCuentaDetallePosicion(idcuenta, suc, ter, comanda, posicion));
				if (combo) { sbComandos.AppendLine(ClassRestC.DeleteCuentaDetalleComboPosicion(idcuenta, suc, ter, comanda, posicion)); }

				// The delete batch uses its own procedure prefix. For branch 3, terminal 2 the
				// name is "restcuentassps3t2".
				string spname = "restcuentassps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
				bool correcto1 = ClassC.LlamarSp(spname, sbComandos.ToString(), "server");
				// The removal log entry is written before the rows are taken out of the grid,
				// because CardexEliminados reads the row by its index.
				if (correcto1)
				{
					CardexEliminados(renglon);
					// Every grid row with the same position value is removed once the store call
					// succeeds.
					QuitarPosicion(posicion);
				}

				bool quedaronRenglones = ClassAb.GridWhithRows(dgvArticulos, 0);
				// Once the last row is gone, the remaining bill detail is cleared in full.
				if (!quedaronRenglones) { ClassRestC.DeleteCuentaDetCompleto(idcuenta, suc, ter); }
			}
			else
			{
				// A component row is deleted by its temporary id within its comanda, as a single
				// statement instead of a batch.
				string sql = ClassRestC.DeleteCuentaDetalleIdTemporal(idcuenta, suc, ter, comanda, idtemp);
				bool correcto2 = ClassC.EjecutarNonQuery(sql, ClassAb.Cservidor);
				// Unlike a dish deletion, this branch writes no removal log entry. The grid row is
				// removed only after the statement succeeds.
				if (correcto2) { dgvArticulos.Rows.RemoveAt(renglon); }
			}

			CalcularTotales();
		}

		/// <summary>
		/// Logs a removed article against the open X cut of the current Z cut. Nothing is logged
		/// when no X cut is open, and errors are swallowed so the deletion still goes ahead.
		/// </summary>
		private void CardexEliminados(int r)
		{
			// The Z cut is read first because the open X cut is looked up within it.
			int idcorteZ = ClassOf.ActualCorteZ(1);
			int idcortex = ClassCxLoc.CorteXIdAbierto(idcorteZ);
			bool hayCortesX = idcortex > 0;
			if (!hayCortesX) { return; }

			try
			{
				int idsuc = ClassO.IdSucursal;
				int idter = ClassO.IdTerminal;
				int idart = Convert.ToInt32(dgvArticulos.Rows[r].Cells["dgvcIdArticulo"].Value);
				string desc = dgvArticulos.Rows[r].Cells["dgvcDescripcion"].Value.ToString();
				// The entry records the user held by ClassO for this workstation.
				int idcli = ClassO.IdUsuario;
				string cli = ClassO.Usuario;
				decimal cant = Convert.ToDecimal(dgvArticulos.Rows[r].Cells["dgvcCantidad"].Value, mexico);
				// The price logged is dgvcPrecio, the tax-inclusive unit price written by the last
				// totals pass.
				decimal pre = ClassAb.Dec0(dgvArticulos.Rows[r].Cells["dgvcPrecio"]);
				DateTime fechahora = DateTime.Now;
				// Clave 0 marks an entry made by a deletion.
				int clave = 0; //0 CUANTO BORRA

				ClassArtRemLoc.InsertArticuloCuenta(idsuc, idter, idcorteZ, idcortex, idart, desc, idcli, cli, cant, pre, fechahora, clave);
			}
			catch (Exception)
			{}
		}

		/// <summary>
		/// Removes one row with the given position per row that has it. The inner loop starts again
		/// after each removal because the rows collection cannot change while it is being
		/// enumerated.
		/// </summary>
		private void QuitarPosicion(int posicion)
		{
			// Example: three rows with position 4 give three entries, so three passes each remove
			// the first remaining row with that position.
			List<int> posiciones = ContarPosiciones(posicion);
			foreach (int pos in posiciones)
			{
				foreach (DataGridViewRow renglon in dgvArticulos.Rows)
				{
					int renPos = Convert.ToInt32(renglon.Cells["dgvcPosicion"].Value);
					if (renPos == posicion)
					{
						dgvArticulos.Rows.Remove(renglon);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns one entry, the position itself, per matching row. Only the count of entries is
		/// used.
		/// </summary>
		private List<int> ContarPosiciones(int posicion)
		{
			List<int> posiciones = new List<int>();
			foreach (DataGridViewRow renglon in dgvArticulos.Rows)
			{
				int renPos = Convert.ToInt32(renglon.Cells["dgvcPosicion"].Value);
				// The position is added once for each matching row, so the list length equals the
				// number of rows to remove.
				if (renPos == posicion) { posiciones.Add(renPos); }
			}
			return posiciones;
		}

		/// <summary>
		/// A save needs at least one row, a live server connection, the edit-comandas permission or
		/// a password, and a final confirmation. Any failure or a cancel returns false.
		/// </summary>
		private bool ValidarGuardar()
		{
			bool validar = ClassAb.GridWhithRows(dgvArticulos, 0);
			if (!validar) { return false; }
			// The connection is checked before any dialog, so the user is not asked for a password
			// or a confirmation when the server cannot be reached.
			validar = ClassC.ValidConnectionSql("servodb", "SERVER", true);
			if (!validar) { return false; }

			bool btn = ClassAv.Permisos(ClassO.Permisos, "restcuentasmodificarcomandas", false);
			if (!btn)
			{
				_Respuesta = false;
				string titulo = "INGRESAR CONTRASEÑA";
				string permiso = "restcuentasmodificarcomandas";
				string accion = "buscarpermiso";
				bool bloquearventana = false;
				ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
				if (!_Respuesta) { return false; }
			}

			// _Respuesta is reset because the question dialog reports the user's answer through
			// it.
			_Respuesta = false;
			ClassAv.Alerta(TipoAlerta.Pregunta, "COMANDAS", "DESEA CONTINUAR ?", this);
			validar = _Respuesta;
			return validar;
		}

		/// <summary>
		/// Reprints the selected row's comanda together with its combos. UpdateIdArticulo runs
		/// before the read and uses this workstation's branch and terminal ids. A comanda with no
		/// rows prints nothing.
		/// </summary>
		private void ImprimirComanda()
		{
			bool huboRenglones = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
			if (!huboRenglones) { return; }
			int renglon = dgvArticulos.SelectedCells[0].RowIndex;
			// Only the comanda number is taken from the selected row, so any row of a comanda
			// reprints the whole comanda.
			int comanda = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcComanda"].Value);

			ClassRestC.UpdateIdArticulo(_idcuenta, _idsuco, _idtero);
			// The read is keyed by bill id and comanda only, with no branch or terminal.
			DataTable dt = ClassRestC.LeerComandaDetC(_idcuenta, comanda);

			huboRenglones = ClassAb.DatatableWhithRows(dt);
			if (!huboRenglones) { return; }
			// The main ticket and the combos ticket print one after the other from the same table.
			ClassImpriRec.ImprimirTicketComanda(_idsucursal, _idcuenta, comanda, dt, true);
			ClassImpriRec.ImprimirTicketComandaCombos(_idsucursal, _idcuenta, comanda, dt, true);
		}

		#region DISEÑO DE FORMULARIO
		/// <summary>
		/// Disposes the designer container when there is one, then the base form, which also
		/// disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid and its 54 columns, the four navigation pictures and the six action
		/// panels, and wires the click, key, Load and Shown handlers. The grid is read-only, allows
		/// single-cell selection only and has user row adding disabled, so values change only
		/// through the editors; 7 columns are visible and the other 47 are hidden carriers of
		/// stored fields.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPVRest1EditarCuenta));
			this.dgvArticulos = new System.Windows.Forms.DataGridView();
			this.pbDetFin = new System.Windows.Forms.PictureBox();
			this.pbDetSiguiente = new System.Windows.Forms.PictureBox();
			this.pbDetAnterior = new System.Windows.Forms.PictureBox();
			this.pbDetInicio = new System.Windows.Forms.PictureBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblCuenta = new System.Windows.Forms.Label();
			this.panGuardar = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnGuardar = new System.Windows.Forms.Button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.panCantidad = new System.Windows.Forms.Panel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.btnCantidad = new System.Windows.Forms.Button();
			this.panPersona = new System.Windows.Forms.Panel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.btnPersona = new System.Windows.Forms.Button();
			this.panDescuento = new System.Windows.Forms.Panel();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.btnDescuentoo = new System.Windows.Forms.Button();
			this.panImprimirComanda = new System.Windows.Forms.Panel();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.btnReImprimirComandaa = new System.Windows.Forms.Button();
			this.panBorrar = new System.Windows.Forms.Panel();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.btnBorrarr = new System.Windows.Forms.Button();
			this.dgvcComanda = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPersona = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCantidadShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPrecioShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcImporteShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuentoShow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCostoM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcMargen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuentoPorciento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPrecioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcImporteUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuentoImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuentoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuentoUnitarioImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIvas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIeps = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRetIsr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRetIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRetIep = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPrecioM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcImporteM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPrecioUnitarioM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcImporteUnitarioM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuentoM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuentoImporteM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuentoUnitarioM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescuentoUnitarioImporteM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIvasM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIepsM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRetIsrM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRetIvaM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcRetIepM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdEscalaPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdVariante = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdVarianteConSin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSubPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdTemporal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdAreaProduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcImpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCobrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcCombo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcStatusMonitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdCuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdterminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDetFin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDetSiguiente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDetAnterior)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDetInicio)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.panGuardar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.panCantidad.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.panPersona.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.panDescuento.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.panImprimirComanda.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.panBorrar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvArticulos
			// 
			this.dgvArticulos.AllowUserToAddRows = false;
			this.dgvArticulos.AllowUserToDeleteRows = false;
			this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.dgvArticulos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvArticulos.BackgroundColor = System.Drawing.Color.White;
			this.dgvArticulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvArticulos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(40)))), ((int)(((byte)(66)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1, 4, 1, 4);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(40)))), ((int)(((byte)(66)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvArticulos.ColumnHeadersHeight = 25;
			this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcComanda,
            this.dgvcPersona,
            this.dgvcCantidadShow,
            this.dgvcDescripcion,
            this.dgvcPrecioShow,
            this.dgvcImporteShow,
            this.dgvcDescuentoShow,
            this.dgvcCantidad,
            this.dgvcCostoM1,
            this.dgvcMargen,
            this.dgvcDescuentoPorciento,
            this.dgvcPrecio,
            this.dgvcImporte,
            this.dgvcPrecioUnitario,
            this.dgvcImporteUnitario,
            this.dgvcDescuento,
            this.dgvcDescuentoImporte,
            this.dgvcDescuentoUnitario,
            this.dgvcDescuentoUnitarioImporte,
            this.dgvcIvas,
            this.dgvcIeps,
            this.dgvcRetIsr,
            this.dgvcRetIva,
            this.dgvcRetIep,
            this.dgvcPrecioM2,
            this.dgvcImporteM2,
            this.dgvcPrecioUnitarioM2,
            this.dgvcImporteUnitarioM2,
            this.dgvcDescuentoM2,
            this.dgvcDescuentoImporteM2,
            this.dgvcDescuentoUnitarioM2,
            this.dgvcDescuentoUnitarioImporteM2,
            this.dgvcIvasM2,
            this.dgvcIepsM2,
            this.dgvcRetIsrM2,
            this.dgvcRetIvaM2,
            this.dgvcRetIepM2,
            this.dgvcIdEscalaPrecio,
            this.dgvcIdArticulo,
            this.dgvcIdVariante,
            this.dgvcIdVarianteConSin,
            this.dgvcPosicion,
            this.dgvcSubPosicion,
            this.dgvcIdTemporal,
            this.dgvcIdAreaProduccion,
            this.dgvcImpresa,
            this.dgvcCobrar,
            this.dgvcCombo,
            this.dgvcStatusMonitor,
            this.dgvcStatus,
            this.dgvcIdCuenta,
            this.dgvcIdSucursal,
            this.dgvcIdterminal,
            this.dgvcFecha});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvArticulos.EnableHeadersVisualStyles = false;
			this.dgvArticulos.GridColor = System.Drawing.Color.White;
			this.dgvArticulos.Location = new System.Drawing.Point(68, 109);
			this.dgvArticulos.MultiSelect = false;
			this.dgvArticulos.Name = "dgvArticulos";
			this.dgvArticulos.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvArticulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvArticulos.RowHeadersVisible = false;
			this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgvArticulos.Size = new System.Drawing.Size(904, 340);
			this.dgvArticulos.TabIndex = 260;
			this.dgvArticulos.TabStop = false;
			this.dgvArticulos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArticulos_CellClick);
			// 
			// pbDetFin
			// 
			this.pbDetFin.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pbDetFin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbDetFin.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbDetFin.ErrorImage = null;
			this.pbDetFin.Image = global::Versatil.Properties.Resources.abajoultimo32;
			this.pbDetFin.InitialImage = null;
			this.pbDetFin.Location = new System.Drawing.Point(12, 307);
			this.pbDetFin.Name = "pbDetFin";
			this.pbDetFin.Size = new System.Drawing.Size(50, 60);
			this.pbDetFin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbDetFin.TabIndex = 273;
			this.pbDetFin.TabStop = false;
			this.pbDetFin.Click += new System.EventHandler(this.PbDetFin_Click);
			// 
			// pbDetSiguiente
			// 
			this.pbDetSiguiente.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pbDetSiguiente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbDetSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbDetSiguiente.ErrorImage = null;
			this.pbDetSiguiente.Image = global::Versatil.Properties.Resources.abajo32;
			this.pbDetSiguiente.InitialImage = null;
			this.pbDetSiguiente.Location = new System.Drawing.Point(12, 241);
			this.pbDetSiguiente.Name = "pbDetSiguiente";
			this.pbDetSiguiente.Size = new System.Drawing.Size(50, 60);
			this.pbDetSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbDetSiguiente.TabIndex = 272;
			this.pbDetSiguiente.TabStop = false;
			this.pbDetSiguiente.Click += new System.EventHandler(this.PbDetSiguiente_Click);
			// 
			// pbDetAnterior
			// 
			this.pbDetAnterior.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pbDetAnterior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbDetAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbDetAnterior.ErrorImage = null;
			this.pbDetAnterior.Image = global::Versatil.Properties.Resources.arriba32;
			this.pbDetAnterior.InitialImage = null;
			this.pbDetAnterior.Location = new System.Drawing.Point(12, 175);
			this.pbDetAnterior.Name = "pbDetAnterior";
			this.pbDetAnterior.Size = new System.Drawing.Size(50, 60);
			this.pbDetAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbDetAnterior.TabIndex = 271;
			this.pbDetAnterior.TabStop = false;
			this.pbDetAnterior.Click += new System.EventHandler(this.PbDetAnterior_Click);
			// 
			// pbDetInicio
			// 
			this.pbDetInicio.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pbDetInicio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbDetInicio.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbDetInicio.ErrorImage = null;
			this.pbDetInicio.Image = global::Versatil.Properties.Resources.arribainicio32;
			this.pbDetInicio.InitialImage = null;
			this.pbDetInicio.Location = new System.Drawing.Point(12, 109);
			this.pbDetInicio.Name = "pbDetInicio";
			this.pbDetInicio.Size = new System.Drawing.Size(50, 60);
			this.pbDetInicio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbDetInicio.TabIndex = 262;
			this.pbDetInicio.TabStop = false;
			this.pbDetInicio.Click += new System.EventHandler(this.PbDetInicio_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.groupBox2.Controls.Add(this.lblCuenta);
			this.groupBox2.Location = new System.Drawing.Point(12, 63);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(960, 40);
			this.groupBox2.TabIndex = 278;
			this.groupBox2.TabStop = false;
			// 
			// lblCuenta
			// 
			this.lblCuenta.AutoSize = true;
			this.lblCuenta.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCuenta.ForeColor = System.Drawing.Color.Green;
			this.lblCuenta.Location = new System.Drawing.Point(6, 10);
			this.lblCuenta.Name = "lblCuenta";
			this.lblCuenta.Size = new System.Drawing.Size(84, 25);
			this.lblCuenta.TabIndex = 133;
			this.lblCuenta.Text = "CUENTA";
			// 
			// panGuardar
			// 
			this.panGuardar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panGuardar.Controls.Add(this.pictureBox1);
			this.panGuardar.Controls.Add(this.btnGuardar);
			this.panGuardar.ForeColor = System.Drawing.Color.Gray;
			this.panGuardar.Location = new System.Drawing.Point(3, 3);
			this.panGuardar.Name = "panGuardar";
			this.panGuardar.Size = new System.Drawing.Size(130, 40);
			this.panGuardar.TabIndex = 342;
			// 
			// pictureBox1
			// 
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(40, 40);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 338;
			this.pictureBox1.TabStop = false;
			// 
			// btnGuardar
			// 
			this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnGuardar.FlatAppearance.BorderSize = 0;
			this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGuardar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGuardar.Location = new System.Drawing.Point(40, 0);
			this.btnGuardar.Name = "btnGuardar";
			this.btnGuardar.Size = new System.Drawing.Size(90, 40);
			this.btnGuardar.TabIndex = 338;
			this.btnGuardar.Text = "PD      GUARDAR";
			this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGuardar.UseVisualStyleBackColor = true;
			this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.flowLayoutPanel1.Controls.Add(this.panGuardar);
			this.flowLayoutPanel1.Controls.Add(this.panCantidad);
			this.flowLayoutPanel1.Controls.Add(this.panPersona);
			this.flowLayoutPanel1.Controls.Add(this.panDescuento);
			this.flowLayoutPanel1.Controls.Add(this.panImprimirComanda);
			this.flowLayoutPanel1.Controls.Add(this.panBorrar);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(960, 45);
			this.flowLayoutPanel1.TabIndex = 344;
			// 
			// panCantidad
			// 
			this.panCantidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panCantidad.Controls.Add(this.pictureBox3);
			this.panCantidad.Controls.Add(this.btnCantidad);
			this.panCantidad.ForeColor = System.Drawing.Color.Gray;
			this.panCantidad.Location = new System.Drawing.Point(139, 3);
			this.panCantidad.Name = "panCantidad";
			this.panCantidad.Size = new System.Drawing.Size(130, 40);
			this.panCantidad.TabIndex = 345;
			// 
			// pictureBox3
			// 
			this.pictureBox3.ErrorImage = null;
			this.pictureBox3.Image = global::Versatil.Properties.Resources.cantidad32;
			this.pictureBox3.InitialImage = null;
			this.pictureBox3.Location = new System.Drawing.Point(0, 0);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(40, 40);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox3.TabIndex = 338;
			this.pictureBox3.TabStop = false;
			// 
			// btnCantidad
			// 
			this.btnCantidad.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCantidad.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCantidad.FlatAppearance.BorderSize = 0;
			this.btnCantidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCantidad.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCantidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnCantidad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCantidad.Location = new System.Drawing.Point(40, 0);
			this.btnCantidad.Name = "btnCantidad";
			this.btnCantidad.Size = new System.Drawing.Size(90, 40);
			this.btnCantidad.TabIndex = 338;
			this.btnCantidad.Text = "CANTIDAD";
			this.btnCantidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCantidad.UseVisualStyleBackColor = true;
			this.btnCantidad.Click += new System.EventHandler(this.btnCantidad_Click);
			// 
			// panPersona
			// 
			this.panPersona.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panPersona.Controls.Add(this.pictureBox4);
			this.panPersona.Controls.Add(this.btnPersona);
			this.panPersona.ForeColor = System.Drawing.Color.Gray;
			this.panPersona.Location = new System.Drawing.Point(275, 3);
			this.panPersona.Name = "panPersona";
			this.panPersona.Size = new System.Drawing.Size(130, 40);
			this.panPersona.TabIndex = 346;
			// 
			// pictureBox4
			// 
			this.pictureBox4.ErrorImage = null;
			this.pictureBox4.Image = global::Versatil.Properties.Resources.usuarios32;
			this.pictureBox4.InitialImage = null;
			this.pictureBox4.Location = new System.Drawing.Point(0, 0);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(40, 40);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox4.TabIndex = 338;
			this.pictureBox4.TabStop = false;
			// 
			// btnPersona
			// 
			this.btnPersona.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPersona.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnPersona.FlatAppearance.BorderSize = 0;
			this.btnPersona.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPersona.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPersona.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnPersona.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPersona.Location = new System.Drawing.Point(40, 0);
			this.btnPersona.Name = "btnPersona";
			this.btnPersona.Size = new System.Drawing.Size(90, 40);
			this.btnPersona.TabIndex = 338;
			this.btnPersona.Text = "PERSONA";
			this.btnPersona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPersona.UseVisualStyleBackColor = true;
			this.btnPersona.Click += new System.EventHandler(this.btnPersona_Click);
			// 
			// panDescuento
			// 
			this.panDescuento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panDescuento.Controls.Add(this.pictureBox5);
			this.panDescuento.Controls.Add(this.btnDescuentoo);
			this.panDescuento.ForeColor = System.Drawing.Color.Gray;
			this.panDescuento.Location = new System.Drawing.Point(411, 3);
			this.panDescuento.Name = "panDescuento";
			this.panDescuento.Size = new System.Drawing.Size(130, 40);
			this.panDescuento.TabIndex = 347;
			// 
			// pictureBox5
			// 
			this.pictureBox5.ErrorImage = null;
			this.pictureBox5.Image = global::Versatil.Properties.Resources.descuentos32;
			this.pictureBox5.InitialImage = null;
			this.pictureBox5.Location = new System.Drawing.Point(0, 0);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(40, 40);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox5.TabIndex = 338;
			this.pictureBox5.TabStop = false;
			// 
			// btnDescuentoo
			// 
			this.btnDescuentoo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDescuentoo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnDescuentoo.FlatAppearance.BorderSize = 0;
			this.btnDescuentoo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDescuentoo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDescuentoo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnDescuentoo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDescuentoo.Location = new System.Drawing.Point(40, 0);
			this.btnDescuentoo.Name = "btnDescuentoo";
			this.btnDescuentoo.Size = new System.Drawing.Size(90, 40);
			this.btnDescuentoo.TabIndex = 338;
			this.btnDescuentoo.Text = "DESCUENTO";
			this.btnDescuentoo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDescuentoo.UseVisualStyleBackColor = true;
			this.btnDescuentoo.Click += new System.EventHandler(this.btnDescuentoo_Click);
			// 
			// panImprimirComanda
			// 
			this.panImprimirComanda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panImprimirComanda.Controls.Add(this.pictureBox6);
			this.panImprimirComanda.Controls.Add(this.btnReImprimirComandaa);
			this.panImprimirComanda.ForeColor = System.Drawing.Color.Gray;
			this.panImprimirComanda.Location = new System.Drawing.Point(547, 3);
			this.panImprimirComanda.Name = "panImprimirComanda";
			this.panImprimirComanda.Size = new System.Drawing.Size(170, 40);
			this.panImprimirComanda.TabIndex = 348;
			// 
			// pictureBox6
			// 
			this.pictureBox6.ErrorImage = null;
			this.pictureBox6.Image = global::Versatil.Properties.Resources.imprimir32;
			this.pictureBox6.InitialImage = null;
			this.pictureBox6.Location = new System.Drawing.Point(0, 0);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(40, 40);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox6.TabIndex = 338;
			this.pictureBox6.TabStop = false;
			// 
			// btnReImprimirComandaa
			// 
			this.btnReImprimirComandaa.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnReImprimirComandaa.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnReImprimirComandaa.FlatAppearance.BorderSize = 0;
			this.btnReImprimirComandaa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReImprimirComandaa.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReImprimirComandaa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnReImprimirComandaa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReImprimirComandaa.Location = new System.Drawing.Point(40, 0);
			this.btnReImprimirComandaa.Name = "btnReImprimirComandaa";
			this.btnReImprimirComandaa.Size = new System.Drawing.Size(130, 40);
			this.btnReImprimirComandaa.TabIndex = 338;
			this.btnReImprimirComandaa.Text = "IMPRIMIR\u00A0COMANDA";
			this.btnReImprimirComandaa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReImprimirComandaa.UseVisualStyleBackColor = true;
			this.btnReImprimirComandaa.Click += new System.EventHandler(this.btnReImprimirComandaa_Click);
			// 
			// panBorrar
			// 
			this.panBorrar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panBorrar.Controls.Add(this.pictureBox7);
			this.panBorrar.Controls.Add(this.btnBorrarr);
			this.panBorrar.ForeColor = System.Drawing.Color.Gray;
			this.panBorrar.Location = new System.Drawing.Point(723, 3);
			this.panBorrar.Name = "panBorrar";
			this.panBorrar.Size = new System.Drawing.Size(130, 40);
			this.panBorrar.TabIndex = 349;
			// 
			// pictureBox7
			// 
			this.pictureBox7.ErrorImage = null;
			this.pictureBox7.Image = global::Versatil.Properties.Resources.borrar32;
			this.pictureBox7.InitialImage = null;
			this.pictureBox7.Location = new System.Drawing.Point(0, 0);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(40, 40);
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox7.TabIndex = 338;
			this.pictureBox7.TabStop = false;
			// 
			// btnBorrarr
			// 
			this.btnBorrarr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBorrarr.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnBorrarr.FlatAppearance.BorderSize = 0;
			this.btnBorrarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBorrarr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBorrarr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnBorrarr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBorrarr.Location = new System.Drawing.Point(40, 0);
			this.btnBorrarr.Name = "btnBorrarr";
			this.btnBorrarr.Size = new System.Drawing.Size(90, 40);
			this.btnBorrarr.TabIndex = 338;
			this.btnBorrarr.Text = "BORRAR";
			this.btnBorrarr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBorrarr.UseVisualStyleBackColor = true;
			this.btnBorrarr.Click += new System.EventHandler(this.btnBorrarr_Click);
			// 
			// dgvcComanda
			// 
			this.dgvcComanda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.dgvcComanda.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvcComanda.HeaderText = "COMANDA";
			this.dgvcComanda.Name = "dgvcComanda";
			this.dgvcComanda.ReadOnly = true;
			this.dgvcComanda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcComanda.Width = 81;
			// 
			// dgvcPersona
			// 
			this.dgvcPersona.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.dgvcPersona.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvcPersona.HeaderText = "PERSONA";
			this.dgvcPersona.Name = "dgvcPersona";
			this.dgvcPersona.ReadOnly = true;
			this.dgvcPersona.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcPersona.Width = 73;
			// 
			// dgvcCantidadShow
			// 
			this.dgvcCantidadShow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcCantidadShow.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvcCantidadShow.HeaderText = "CANTIDAD";
			this.dgvcCantidadShow.Name = "dgvcCantidadShow";
			this.dgvcCantidadShow.ReadOnly = true;
			this.dgvcCantidadShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcCantidadShow.Width = 79;
			// 
			// dgvcDescripcion
			// 
			this.dgvcDescripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvcDescripcion.HeaderText = "DESCRIPCION";
			this.dgvcDescripcion.Name = "dgvcDescripcion";
			this.dgvcDescripcion.ReadOnly = true;
			this.dgvcDescripcion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcDescripcion.Width = 290;
			// 
			// dgvcPrecioShow
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcPrecioShow.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvcPrecioShow.HeaderText = "PRECIO";
			this.dgvcPrecioShow.Name = "dgvcPrecioShow";
			this.dgvcPrecioShow.ReadOnly = true;
			this.dgvcPrecioShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcImporteShow
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(240)))), ((int)(((byte)(216)))));
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.Color.DarkGreen;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvcImporteShow.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvcImporteShow.HeaderText = "IMPORTE";
			this.dgvcImporteShow.Name = "dgvcImporteShow";
			this.dgvcImporteShow.ReadOnly = true;
			this.dgvcImporteShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvcDescuentoShow
			// 
			this.dgvcDescuentoShow.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgvcDescuentoShow.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvcDescuentoShow.HeaderText = "DESCUENTO %";
			this.dgvcDescuentoShow.Name = "dgvcDescuentoShow";
			this.dgvcDescuentoShow.ReadOnly = true;
			this.dgvcDescuentoShow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcDescuentoShow.Width = 102;
			// 
			// dgvcCantidad
			// 
			this.dgvcCantidad.HeaderText = "cantidad";
			this.dgvcCantidad.Name = "dgvcCantidad";
			this.dgvcCantidad.ReadOnly = true;
			this.dgvcCantidad.Visible = false;
			// 
			// dgvcCostoM1
			// 
			this.dgvcCostoM1.HeaderText = "costo m1";
			this.dgvcCostoM1.Name = "dgvcCostoM1";
			this.dgvcCostoM1.ReadOnly = true;
			this.dgvcCostoM1.Visible = false;
			// 
			// dgvcMargen
			// 
			this.dgvcMargen.HeaderText = "margen";
			this.dgvcMargen.Name = "dgvcMargen";
			this.dgvcMargen.ReadOnly = true;
			this.dgvcMargen.Visible = false;
			// 
			// dgvcDescuentoPorciento
			// 
			this.dgvcDescuentoPorciento.HeaderText = "descuento porciento";
			this.dgvcDescuentoPorciento.Name = "dgvcDescuentoPorciento";
			this.dgvcDescuentoPorciento.ReadOnly = true;
			this.dgvcDescuentoPorciento.Visible = false;
			// 
			// dgvcPrecio
			// 
			this.dgvcPrecio.HeaderText = "precio";
			this.dgvcPrecio.Name = "dgvcPrecio";
			this.dgvcPrecio.ReadOnly = true;
			this.dgvcPrecio.Visible = false;
			// 
			// dgvcImporte
			// 
			this.dgvcImporte.HeaderText = "importe";
			this.dgvcImporte.Name = "dgvcImporte";
			this.dgvcImporte.ReadOnly = true;
			this.dgvcImporte.Visible = false;
			// 
			// dgvcPrecioUnitario
			// 
			this.dgvcPrecioUnitario.HeaderText = "preciounitario";
			this.dgvcPrecioUnitario.Name = "dgvcPrecioUnitario";
			this.dgvcPrecioUnitario.ReadOnly = true;
			this.dgvcPrecioUnitario.Visible = false;
			// 
			// dgvcImporteUnitario
			// 
			this.dgvcImporteUnitario.HeaderText = "importe unitario";
			this.dgvcImporteUnitario.Name = "dgvcImporteUnitario";
			this.dgvcImporteUnitario.ReadOnly = true;
			this.dgvcImporteUnitario.Visible = false;
			// 
			// dgvcDescuento
			// 
			this.dgvcDescuento.HeaderText = "descuento";
			this.dgvcDescuento.Name = "dgvcDescuento";
			this.dgvcDescuento.ReadOnly = true;
			this.dgvcDescuento.Visible = false;
			// 
			// dgvcDescuentoImporte
			// 
			this.dgvcDescuentoImporte.HeaderText = "descuento importe";
			this.dgvcDescuentoImporte.Name = "dgvcDescuentoImporte";
			this.dgvcDescuentoImporte.ReadOnly = true;
			this.dgvcDescuentoImporte.Visible = false;
			// 
			// dgvcDescuentoUnitario
			// 
			this.dgvcDescuentoUnitario.HeaderText = "descuento unitario";
			this.dgvcDescuentoUnitario.Name = "dgvcDescuentoUnitario";
			this.dgvcDescuentoUnitario.ReadOnly = true;
			this.dgvcDescuentoUnitario.Visible = false;
			// 
			// dgvcDescuentoUnitarioImporte
			// 
			this.dgvcDescuentoUnitarioImporte.HeaderText = "descuento unitario importe";
			this.dgvcDescuentoUnitarioImporte.Name = "dgvcDescuentoUnitarioImporte";
			this.dgvcDescuentoUnitarioImporte.ReadOnly = true;
			this.dgvcDescuentoUnitarioImporte.Visible = false;
			// 
			// dgvcIvas
			// 
			this.dgvcIvas.HeaderText = "ivas";
			this.dgvcIvas.Name = "dgvcIvas";
			this.dgvcIvas.ReadOnly = true;
			this.dgvcIvas.Visible = false;
			// 
			// dgvcIeps
			// 
			this.dgvcIeps.HeaderText = "ieps";
			this.dgvcIeps.Name = "dgvcIeps";
			this.dgvcIeps.ReadOnly = true;
			this.dgvcIeps.Visible = false;
			// 
			// dgvcRetIsr
			// 
			this.dgvcRetIsr.HeaderText = "ret isr";
			this.dgvcRetIsr.Name = "dgvcRetIsr";
			this.dgvcRetIsr.ReadOnly = true;
			this.dgvcRetIsr.Visible = false;
			// 
			// dgvcRetIva
			// 
			this.dgvcRetIva.HeaderText = "ret iva";
			this.dgvcRetIva.Name = "dgvcRetIva";
			this.dgvcRetIva.ReadOnly = true;
			this.dgvcRetIva.Visible = false;
			// 
			// dgvcRetIep
			// 
			this.dgvcRetIep.HeaderText = "ret iep";
			this.dgvcRetIep.Name = "dgvcRetIep";
			this.dgvcRetIep.ReadOnly = true;
			this.dgvcRetIep.Visible = false;
			// 
			// dgvcPrecioM2
			// 
			this.dgvcPrecioM2.HeaderText = "precio m2";
			this.dgvcPrecioM2.Name = "dgvcPrecioM2";
			this.dgvcPrecioM2.ReadOnly = true;
			this.dgvcPrecioM2.Visible = false;
			// 
			// dgvcImporteM2
			// 
			this.dgvcImporteM2.HeaderText = "importe m2";
			this.dgvcImporteM2.Name = "dgvcImporteM2";
			this.dgvcImporteM2.ReadOnly = true;
			this.dgvcImporteM2.Visible = false;
			// 
			// dgvcPrecioUnitarioM2
			// 
			this.dgvcPrecioUnitarioM2.HeaderText = "precio unitario m2";
			this.dgvcPrecioUnitarioM2.Name = "dgvcPrecioUnitarioM2";
			this.dgvcPrecioUnitarioM2.ReadOnly = true;
			this.dgvcPrecioUnitarioM2.Visible = false;
			// 
			// dgvcImporteUnitarioM2
			// 
			this.dgvcImporteUnitarioM2.HeaderText = "importe unitario m2";
			this.dgvcImporteUnitarioM2.Name = "dgvcImporteUnitarioM2";
			this.dgvcImporteUnitarioM2.ReadOnly = true;
			this.dgvcImporteUnitarioM2.Visible = false;
			// 
			// dgvcDescuentoM2
			// 
			this.dgvcDescuentoM2.HeaderText = "descuento m2";
			this.dgvcDescuentoM2.Name = "dgvcDescuentoM2";
			this.dgvcDescuentoM2.ReadOnly = true;
			this.dgvcDescuentoM2.Visible = false;
			// 
			// dgvcDescuentoImporteM2
			// 
			this.dgvcDescuentoImporteM2.HeaderText = "descuento importe m2";
			this.dgvcDescuentoImporteM2.Name = "dgvcDescuentoImporteM2";
			this.dgvcDescuentoImporteM2.ReadOnly = true;
			this.dgvcDescuentoImporteM2.Visible = false;
			// 
			// dgvcDescuentoUnitarioM2
			// 
			this.dgvcDescuentoUnitarioM2.HeaderText = "descuento unitario m2";
			this.dgvcDescuentoUnitarioM2.Name = "dgvcDescuentoUnitarioM2";
			this.dgvcDescuentoUnitarioM2.ReadOnly = true;
			this.dgvcDescuentoUnitarioM2.Visible = false;
			// 
			// dgvcDescuentoUnitarioImporteM2
			// 
			this.dgvcDescuentoUnitarioImporteM2.HeaderText = "descuento unitario importe m2";
			this.dgvcDescuentoUnitarioImporteM2.Name = "dgvcDescuentoUnitarioImporteM2";
			this.dgvcDescuentoUnitarioImporteM2.ReadOnly = true;
			this.dgvcDescuentoUnitarioImporteM2.Visible = false;
			// 
			// dgvcIvasM2
			// 
			this.dgvcIvasM2.HeaderText = "ivas m2";
			this.dgvcIvasM2.Name = "dgvcIvasM2";
			this.dgvcIvasM2.ReadOnly = true;
			this.dgvcIvasM2.Visible = false;
			// 
			// dgvcIepsM2
			// 
			this.dgvcIepsM2.HeaderText = "ieps m2";
			this.dgvcIepsM2.Name = "dgvcIepsM2";
			this.dgvcIepsM2.ReadOnly = true;
			this.dgvcIepsM2.Visible = false;
			// 
			// dgvcRetIsrM2
			// 
			this.dgvcRetIsrM2.HeaderText = "ret isr m2";
			this.dgvcRetIsrM2.Name = "dgvcRetIsrM2";
			this.dgvcRetIsrM2.ReadOnly = true;
			this.dgvcRetIsrM2.Visible = false;
			// 
			// dgvcRetIvaM2
			// 
			this.dgvcRetIvaM2.HeaderText = "ret iva m2";
			this.dgvcRetIvaM2.Name = "dgvcRetIvaM2";
			this.dgvcRetIvaM2.ReadOnly = true;
			this.dgvcRetIvaM2.Visible = false;
			// 
			// dgvcRetIepM2
			// 
			this.dgvcRetIepM2.HeaderText = "ret iep m2";
			this.dgvcRetIepM2.Name = "dgvcRetIepM2";
			this.dgvcRetIepM2.ReadOnly = true;
			this.dgvcRetIepM2.Visible = false;
			// 
			// dgvcIdEscalaPrecio
			// 
			this.dgvcIdEscalaPrecio.HeaderText = "id escala precio";
			this.dgvcIdEscalaPrecio.Name = "dgvcIdEscalaPrecio";
			this.dgvcIdEscalaPrecio.ReadOnly = true;
			this.dgvcIdEscalaPrecio.Visible = false;
			// 
			// dgvcIdArticulo
			// 
			this.dgvcIdArticulo.HeaderText = "id articulo";
			this.dgvcIdArticulo.Name = "dgvcIdArticulo";
			this.dgvcIdArticulo.ReadOnly = true;
			this.dgvcIdArticulo.Visible = false;
			// 
			// dgvcIdVariante
			// 
			this.dgvcIdVariante.HeaderText = "id variante";
			this.dgvcIdVariante.Name = "dgvcIdVariante";
			this.dgvcIdVariante.ReadOnly = true;
			this.dgvcIdVariante.Visible = false;
			// 
			// dgvcIdVarianteConSin
			// 
			this.dgvcIdVarianteConSin.HeaderText = "id variante consin";
			this.dgvcIdVarianteConSin.Name = "dgvcIdVarianteConSin";
			this.dgvcIdVarianteConSin.ReadOnly = true;
			this.dgvcIdVarianteConSin.Visible = false;
			// 
			// dgvcPosicion
			// 
			this.dgvcPosicion.HeaderText = "posicion";
			this.dgvcPosicion.Name = "dgvcPosicion";
			this.dgvcPosicion.ReadOnly = true;
			this.dgvcPosicion.Visible = false;
			// 
			// dgvcSubPosicion
			// 
			this.dgvcSubPosicion.HeaderText = "subposicion";
			this.dgvcSubPosicion.Name = "dgvcSubPosicion";
			this.dgvcSubPosicion.ReadOnly = true;
			this.dgvcSubPosicion.Visible = false;
			// 
			// dgvcIdTemporal
			// 
			this.dgvcIdTemporal.HeaderText = "id temporal";
			this.dgvcIdTemporal.Name = "dgvcIdTemporal";
			this.dgvcIdTemporal.ReadOnly = true;
			this.dgvcIdTemporal.Visible = false;
			// 
			// dgvcIdAreaProduccion
			// 
			this.dgvcIdAreaProduccion.HeaderText = "id area produccion";
			this.dgvcIdAreaProduccion.Name = "dgvcIdAreaProduccion";
			this.dgvcIdAreaProduccion.ReadOnly = true;
			this.dgvcIdAreaProduccion.Visible = false;
			// 
			// dgvcImpresa
			// 
			this.dgvcImpresa.HeaderText = "impresa";
			this.dgvcImpresa.Name = "dgvcImpresa";
			this.dgvcImpresa.ReadOnly = true;
			this.dgvcImpresa.Visible = false;
			// 
			// dgvcCobrar
			// 
			this.dgvcCobrar.HeaderText = "cobrar";
			this.dgvcCobrar.Name = "dgvcCobrar";
			this.dgvcCobrar.ReadOnly = true;
			this.dgvcCobrar.Visible = false;
			// 
			// dgvcCombo
			// 
			this.dgvcCombo.HeaderText = "combo";
			this.dgvcCombo.Name = "dgvcCombo";
			this.dgvcCombo.ReadOnly = true;
			this.dgvcCombo.Visible = false;
			// 
			// dgvcStatusMonitor
			// 
			this.dgvcStatusMonitor.HeaderText = "status monitor";
			this.dgvcStatusMonitor.Name = "dgvcStatusMonitor";
			this.dgvcStatusMonitor.ReadOnly = true;
			this.dgvcStatusMonitor.Visible = false;
			// 
			// dgvcStatus
			// 
			this.dgvcStatus.HeaderText = "statuss";
			this.dgvcStatus.Name = "dgvcStatus";
			this.dgvcStatus.ReadOnly = true;
			this.dgvcStatus.Visible = false;
			// 
			// dgvcIdCuenta
			// 
			this.dgvcIdCuenta.HeaderText = "id cuenta";
			this.dgvcIdCuenta.Name = "dgvcIdCuenta";
			this.dgvcIdCuenta.ReadOnly = true;
			this.dgvcIdCuenta.Visible = false;
			// 
			// dgvcIdSucursal
			// 
			this.dgvcIdSucursal.HeaderText = "id sucursal";
			this.dgvcIdSucursal.Name = "dgvcIdSucursal";
			this.dgvcIdSucursal.ReadOnly = true;
			this.dgvcIdSucursal.Visible = false;
			// 
			// dgvcIdterminal
			// 
			this.dgvcIdterminal.HeaderText = "id terminal";
			this.dgvcIdterminal.Name = "dgvcIdterminal";
			this.dgvcIdterminal.ReadOnly = true;
			this.dgvcIdterminal.Visible = false;
			// 
			// dgvcFecha
			// 
			this.dgvcFecha.HeaderText = "fecha";
			this.dgvcFecha.Name = "dgvcFecha";
			this.dgvcFecha.ReadOnly = true;
			this.dgvcFecha.Visible = false;
			// 
			// frmPVRest1EditarCuenta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(984, 461);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.dgvArticulos);
			this.Controls.Add(this.pbDetFin);
			this.Controls.Add(this.pbDetSiguiente);
			this.Controls.Add(this.pbDetAnterior);
			this.Controls.Add(this.pbDetInicio);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPVRest1EditarCuenta";
			this.Text = "MODIFICAR CUENTA";
			this.Load += new System.EventHandler(this.FrmPVRest1EditarCuenta_Load);
			this.Shown += new System.EventHandler(this.FrmPVRest1EditarCuenta_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPVRest1EditarCuenta_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDetFin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDetSiguiente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDetAnterior)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDetInicio)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panGuardar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panCantidad.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.panPersona.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.panDescuento.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.panImprimirComanda.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.panBorrar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// InitializeComponent never assigns this container, so Dispose finds it null and skips it.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Working copy of the bill. The column names below are the keys for every Cells[...]
		/// lookup in the form.
		/// </summary>
		private DataGridView dgvArticulos;
		private DataGridViewTextBoxColumn dgvcComanda;
		private DataGridViewTextBoxColumn dgvcPersona;
		/// <summary>
		/// Display text only; dgvcCantidad holds the numeric quantity that totals and save read.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcCantidadShow;
		private DataGridViewTextBoxColumn dgvcDescripcion;
		/// <summary>
		/// Shown price and amount are text rebuilt by each totals pass in the master currency, and
		/// left blank when zero or less.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcPrecioShow;
		private DataGridViewTextBoxColumn dgvcImporteShow;
		private DataGridViewTextBoxColumn dgvcDescuentoShow;
		/// <summary>
		/// From here on every column is hidden and mirrors a stored cued_ field, so a save can
		/// write the row back.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcCantidad;
		private DataGridViewTextBoxColumn dgvcCostoM1;
		/// <summary>
		/// The margin over cost is the one value that price edits and discounts change; every shown
		/// price is derived from it.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcMargen;
		private DataGridViewTextBoxColumn dgvcDescuentoPorciento;
		private DataGridViewTextBoxColumn dgvcPrecio;
		private DataGridViewTextBoxColumn dgvcImporte;
		private DataGridViewTextBoxColumn dgvcPrecioUnitario;
		private DataGridViewTextBoxColumn dgvcImporteUnitario;
		private DataGridViewTextBoxColumn dgvcDescuento;
		private DataGridViewTextBoxColumn dgvcDescuentoImporte;
		private DataGridViewTextBoxColumn dgvcDescuentoUnitario;
		private DataGridViewTextBoxColumn dgvcDescuentoUnitarioImporte;
		private DataGridViewTextBoxColumn dgvcIvas;
		private DataGridViewTextBoxColumn dgvcIeps;
		private DataGridViewTextBoxColumn dgvcRetIsr;
		private DataGridViewTextBoxColumn dgvcRetIva;
		private DataGridViewTextBoxColumn dgvcRetIep;
		private DataGridViewTextBoxColumn dgvcPrecioM2;
		private DataGridViewTextBoxColumn dgvcImporteM2;
		private DataGridViewTextBoxColumn dgvcPrecioUnitarioM2;
		private DataGridViewTextBoxColumn dgvcImporteUnitarioM2;
		private DataGridViewTextBoxColumn dgvcDescuentoM2;
		private DataGridViewTextBoxColumn dgvcDescuentoImporteM2;
		private DataGridViewTextBoxColumn dgvcDescuentoUnitarioM2;
		private DataGridViewTextBoxColumn dgvcDescuentoUnitarioImporteM2;
		private DataGridViewTextBoxColumn dgvcIvasM2;
		private DataGridViewTextBoxColumn dgvcIepsM2;
		private DataGridViewTextBoxColumn dgvcRetIsrM2;
		private DataGridViewTextBoxColumn dgvcRetIvaM2;
		private DataGridViewTextBoxColumn dgvcRetIepM2;
		private DataGridViewTextBoxColumn dgvcIdEscalaPrecio;
		private DataGridViewTextBoxColumn dgvcIdArticulo;
		private DataGridViewTextBoxColumn dgvcIdVariante;
		private DataGridViewTextBoxColumn dgvcIdVarianteConSin;
		/// <summary>
		/// Position groups a dish with its components, and a subposition of 1 marks the main dish
		/// that starts each group.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcPosicion;
		private DataGridViewTextBoxColumn dgvcSubPosicion;
		private DataGridViewTextBoxColumn dgvcIdTemporal;
		private DataGridViewTextBoxColumn dgvcIdAreaProduccion;
		private DataGridViewTextBoxColumn dgvcImpresa;
		/// <summary>
		/// Rows with a zero cobrar value are skipped by the price editor and by the discounts.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcCobrar;
		private DataGridViewTextBoxColumn dgvcCombo;
		private DataGridViewTextBoxColumn dgvcStatusMonitor;
		private DataGridViewTextBoxColumn dgvcStatus;
		private DataGridViewTextBoxColumn dgvcIdCuenta;
		private DataGridViewTextBoxColumn dgvcIdSucursal;
		private DataGridViewTextBoxColumn dgvcIdterminal;
		private DataGridViewTextBoxColumn dgvcFecha;
		/// <summary>
		/// The four arrow pictures call NavegarDetalle with "inicio", "anterior", "siguiente" and
		/// "fin".
		/// </summary>
		private PictureBox pbDetInicio;
		private PictureBox pbDetAnterior;
		private PictureBox pbDetSiguiente;
		private PictureBox pbDetFin;
		private GroupBox groupBox2;
		private Label lblCuenta;
		/// <summary>
		/// Each action sits in its own panel, so CargarAccion can hide a whole button together with
		/// its icon.
		/// </summary>
		private Panel panGuardar;
		private PictureBox pictureBox1;
		private Button btnGuardar;
		/// <summary>
		/// A hidden panel takes no space in the flow layout, so the buttons still shown stay packed
		/// to the left.
		/// </summary>
		private FlowLayoutPanel flowLayoutPanel1;
		private Panel panCantidad;
		private PictureBox pictureBox3;
		private Button btnCantidad;
		private Panel panPersona;
		private PictureBox pictureBox4;
		private Button btnPersona;
		private Panel panDescuento;
		private PictureBox pictureBox5;
		private Button btnDescuentoo;
		private Panel panImprimirComanda;
		private PictureBox pictureBox6;
		private Button btnReImprimirComandaa;
		private Panel panBorrar;
		private PictureBox pictureBox7;
		private Button btnBorrarr;
		#endregion
	} // FIN FORM
} // FIN NAMESPACE
