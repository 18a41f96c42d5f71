/*
 * Edits the invoice settings of each branch and writes them back. When the form is shown,
 * Inicializar binds the branch list and the global-invoice tax options, picks the default branch
 * and hands it to CargarAmbiente, which builds the settings object and draws every value. Picture
 * boxes act as controls: three radio groups keep their choice in _Reporte, _TipoImpresion and
 * _FacturasaCredito, and the on/off options keep theirs in their Image. Choosing another branch
 * reloads everything. Saving, by button or Page Down, validates the decimals, asks for
 * confirmation, collects the flags, calls UpdateAmbiente, syncs and closes.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Serialization;
using Versatil.Properties;
using ZalviVan;

namespace Versatil;

public class frmAmbienteFacturas : Form
{
    /// <summary>
    /// Supplies the combo box wheel handler that DeshabilitarMouseWheel attaches to both combo
    /// boxes.
    /// </summary>
    claseAssortedBase ClassAb = new claseAssortedBase();
    public frmAmbienteFacturas()
    {
        // _ImgCheck is assigned before InitializeComponent and before any handler can run, since
        // every toggle and radio method compares against it or assigns it. ClassO and
        // ClassAmbFacLoc stay null here and are first built in Inicializar and CargarAmbiente.
        _ImgCheck = Properties.Resources.check32;
        ClassAmbFac = new claseAmbFac();
        ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        ClassDt = new ClaseAssortedDataTables();
        ClassAv = new claseAssortedv();
        InitializeComponent();
    }

	/// <summary>
	/// Only SeleccionarReporte writes this, and GuardarAmbiente passes it unchanged to
	/// UpdateAmbiente.
	/// </summary>
	private string _Reporte;

	/// <summary>
	/// Same pattern for loading invoices to receivables: written only by SeleccionarFacturasCredito
	/// and saved as is.
	/// </summary>
	private string _FacturasaCredito;

	/// <summary>
	/// The print format string, written only by SeleccionarTipoImpresion and saved as is.
	/// </summary>
	private string _TipoImpresion;

	/// <summary>
	/// The single marker drawn over the empty radio or check background. A box counts as selected
	/// whenever its Image is not null.
	/// </summary>
	private Image _ImgCheck;

	/// <summary>
	/// Built in Inicializar with the argument 1. Only its IdSucursal is read, as the branch
	/// preselected in cbSucursales.
	/// </summary>
	private claseMireDor ClassO;

	/// <summary>
	/// Supplies the next consecutive and performs the update when saving.
	/// </summary>
	private claseAmbFac ClassAmbFac;

	/// <summary>
	/// Replaced on every CargarAmbiente, so it holds the settings of the branch loaded last.
	/// </summary>
	private claseAmbFacLocal ClassAmbFacLoc;

	/// <summary>
	/// Source of the branch list, read once in Inicializar.
	/// </summary>
	private claseSucursalesJalmeniaLocal ClassSucOLoc;

	/// <summary>
	/// Source of the FGImpuestos table that fills cbFGImpuestos.
	/// </summary>
	private ClaseAssortedDataTables ClassDt;

	/// <summary>
	/// Shows the alerts and the confirmation prompt, and runs the sync after a successful save.
	/// </summary>
	private claseAssortedv ClassAv;

	private IContainer components = null;

	private GroupBox groupBox1;

	private PictureBox pbReporteTaller;

	private Label label1;

	private PictureBox pbReporteNormal;

	private Label label37;

	private PictureBox pbCreditoParcialidades;

	private Label label2;

	private PictureBox pbCreditoTodas;

	private Label label3;

	private PictureBox pbMostrarGarantia;

	private Label label4;

	private PictureBox pbReporteNormal2;

	private Label label5;

	private PictureBox pbImprimirPagare;

	private Label label6;

	private TabControl tabControl1;

	private TabPage tpValores;

	private TabPage tpObservaciones;

	private GroupBox groupBox2;

	private RichTextBox rtxtObservaciones;

	private Label label11;

	private PictureBox pbImprimirCarta;

	private Label label12;

	private PictureBox pbImprimirTicket;

	private Label label14;

	private Label label13;

	private Label label15;

	private Label label16;

	private PictureBox pbCreditoNoCargar;

	private Label label17;

	private GroupBox groupBox3;

	private ComboBox cbSucursales;

	private Label label25;

	private TextBox txtDecimalesEnImportes;

	private Label label18;

	private PictureBox pbAutoCopiaCorreo;

	private Label lblAutoCorreo;

	private Label label7;

	private PictureBox pbReporteTallerCarroceria;

	private PictureBox pbMostrarAdenda;

	private Label label9;

	private PictureBox pbMostrarVehiculoTaller;

	private Label label8;

	private Label label10;

	private PictureBox pbCrearNotaCreditoDevs;

	private Label label19;

	private Panel panel1;

	private PictureBox pictureBox1;

	private Button btnGuardar;

	private Label label20;

	private PictureBox pbMostrarRecibosCanceladosEnCorte;

	private Label label22;

	private PictureBox pbFgEnviarPdfDetalle;

	private Label label21;

	private PictureBox pbFgEnviarPdfResumen;

	private Label label24;

	private PictureBox pbCompleCartaPorte;

	private Label label26;

	private Label label23;

	private PictureBox pbCompleComercioExt;

	private ComboBox cbFGImpuestos;

	private Label label59;

	/// <summary>
	/// Public, unlike the rest of the state. ValidarTodo sets it to false before the prompt and
	/// returns whatever it holds afterwards.
	/// </summary>
	public bool _Respuesta { get; set; }

	private void FrmAmbienteFacturas_KeyDown(object sender, KeyEventArgs e)
	{
		// These keys reach the form even when a child control has focus, because
		// InitializeComponent sets KeyPreview.
		switch (e.KeyCode)
		{
		// Keys.Next is the Page Down key, the "PD" shown on the save button. It saves through the
		// same path as the button.
		case Keys.Next:
			GuardarAmbiente();
			break;
		case Keys.Escape:
			// Escape closes without saving, so any edits on screen are dropped.
			Close();
			break;
		}
	}

	/// <summary>
	/// Loading happens on Shown, so the form is already visible when the data is read and the
	/// prompts appear.
	/// </summary>
	private void FrmAmbienteFacturas_Shown(object sender, EventArgs e)
	{
		Inicializar();
	}

	private void btnGuardar_Click(object sender, EventArgs e)
	{
		GuardarAmbiente();
	}

	private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
	{
		// Only a change made by the user reloads settings. Binding the data source and setting
		// SelectedValue in Inicializar also raise this event, but focus is elsewhere then, and
		// Inicializar loads the branch itself afterwards.
		if (base.ActiveControl == cbSucursales)
		{
			// SelectedValue here is the suc_id of the chosen row, per the ValueMember set in
			// Inicializar.
			int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
			CargarAmbiente(idsucursal);
		}
	}

	private void pbReporteNormal_Click(object sender, EventArgs e)
	{
		// The literal both checks the box and is the value saved, so it must match a case in
		// SeleccionarReporte. Stored TipoReporte values go through the same switch when loaded.
		SeleccionarReporte("normal");
	}

	private void pbReporteNormal2_Click(object sender, EventArgs e)
	{
		SeleccionarReporte("normal2");
	}

	private void pbReporteTaller_Click(object sender, EventArgs e)
	{
		SeleccionarReporte("taller");
	}

	private void pbReporteTallerCarroceria_Click(object sender, EventArgs e)
	{
		SeleccionarReporte("tallercarroceria");
	}

	private void pbImprimirCarta_Click(object sender, EventArgs e)
	{
		// "carta" and "ticket" are also the values a stored TipoImpresion must hold for a box to
		// appear checked after loading.
		SeleccionarTipoImpresion("carta");
	}

	private void pbImprimirTicket_Click(object sender, EventArgs e)
	{
		SeleccionarTipoImpresion("ticket");
	}

	private void pbCreditoNoCargar_Click(object sender, EventArgs e)
	{
		SeleccionarFacturasCredito("nocargar");
	}

	private void pbCreditoTodas_Click(object sender, EventArgs e)
	{
		SeleccionarFacturasCredito("todas");
	}

	private void pbCreditoParcialidades_Click(object sender, EventArgs e)
	{
		SeleccionarFacturasCredito("parcialidades");
	}

	private void pbMostrarGarantia_Click(object sender, EventArgs e)
	{
		// Every on/off option stores its state in Image: _ImgCheck means on and null means off.
		// CargarAmbiente and GuardarAmbiente read and write the same rule, so any other marker
		// image would break saving.
		pbMostrarGarantia.Image = ((pbMostrarGarantia.Image == null) ? _ImgCheck : null);
	}

	private void pbMostrarVehiculoTaller_Click(object sender, EventArgs e)
	{
		pbMostrarVehiculoTaller.Image = ((pbMostrarVehiculoTaller.Image == null) ? _ImgCheck : null);
	}

	private void pbMostrarAdenda_Click(object sender, EventArgs e)
	{
		pbMostrarAdenda.Image = ((pbMostrarAdenda.Image == null) ? _ImgCheck : null);
	}

	private void PbImprimirPagare_Click(object sender, EventArgs e)
	{
		pbImprimirPagare.Image = ((pbImprimirPagare.Image == null) ? _ImgCheck : null);
	}

	private void PbAutoCopiaCorreo_Click(object sender, EventArgs e)
	{
		pbAutoCopiaCorreo.Image = ((pbAutoCopiaCorreo.Image == null) ? _ImgCheck : null);
	}

	private void pbCrearNotaCreditoDevs_Click(object sender, EventArgs e)
	{
		pbCrearNotaCreditoDevs.Image = ((pbCrearNotaCreditoDevs.Image == null) ? _ImgCheck : null);
	}

	private void pbMostrarRecibosCanceladosEnCorte_Click(object sender, EventArgs e)
	{
		pbMostrarRecibosCanceladosEnCorte.Image = ((pbMostrarRecibosCanceladosEnCorte.Image == null) ? _ImgCheck : null);
	}

	private void pbFgEnviarPdfResumen_Click(object sender, EventArgs e)
	{
		pbFgEnviarPdfResumen.Image = ((pbFgEnviarPdfResumen.Image == null) ? _ImgCheck : null);
	}

	private void pbFgEnviarPdfDetalle_Click(object sender, EventArgs e)
	{
		pbFgEnviarPdfDetalle.Image = ((pbFgEnviarPdfDetalle.Image == null) ? _ImgCheck : null);
	}

	private void pbCompleCartaPorte_Click(object sender, EventArgs e)
	{
		pbCompleCartaPorte.Image = ((pbCompleCartaPorte.Image == null) ? _ImgCheck : null);
	}

	private void pbCompleComercioExt_Click(object sender, EventArgs e)
	{
		pbCompleComercioExt.Image = ((pbCompleComercioExt.Image == null) ? _ImgCheck : null);
	}

	/// <summary>
	/// The order matters. The branch list is bound and the default branch selected before
	/// CargarAmbiente reads SelectedValue, and the combo boxes get their data before the stored
	/// values are applied.
	/// </summary>
	private void Inicializar()
	{
		ClassO = new claseMireDor(1);
		cbSucursales.DisplayMember = "suc_nombre";
		cbSucursales.ValueMember = "suc_id";
		// The table must have suc_id and suc_nombre columns, the names given to ValueMember and
		// DisplayMember above.
		DataTable dataSource = ClassSucOLoc.LeerSucursales();
		cbSucursales.DataSource = dataSource;
		cbSucursales.SelectedValue = ClassO.IdSucursal;
		cbFGImpuestos.DisplayMember = "dt_nombre";
		cbFGImpuestos.ValueMember = "dt_id";
		// The table must have dt_id and dt_nombre columns. dt_id is the value later saved as
		// FgImpuestos.
		dataSource = ClassDt.FGImpuestos();
		cbFGImpuestos.DataSource = dataSource;
		// "DETALLE" is only a starting value. CargarAmbiente then replaces it with the branch's
		// stored FgImpuestos.
		cbFGImpuestos.SelectedValue = "DETALLE";
		DeshabilitarMouseWheel();
		// This reads back the branch that is actually selected, not ClassO.IdSucursal directly. If
		// that id is not in the list, the selection and the loaded settings still agree.
		int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
		CargarAmbiente(idsucursal);
	}

	private void DeshabilitarMouseWheel()
	{
		// Both combo boxes share one wheel handler, which is attached each time this runs.
		cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;
		cbFGImpuestos.MouseWheel += ClassAb.combobox_MouseWheel;
	}

	/// <summary>
	/// This rebuilds the settings object for the chosen branch and then redraws every option from
	/// it. The radio boxes are cleared first so no mark from the previous branch remains.
	/// </summary>
	private void CargarAmbiente(int idsucursal)
	{
		ClassAmbFacLoc = new claseAmbFacLocal(idsucursal);
		pbReporteNormal.Image = null;
		pbReporteNormal2.Image = null;
		pbReporteTaller.Image = null;
		pbImprimirCarta.Image = null;
		pbImprimirTicket.Image = null;
		pbCreditoNoCargar.Image = null;
		pbCreditoTodas.Image = null;
		pbCreditoParcialidades.Image = null;
		// pbReporteTallerCarroceria is not cleared above, but SeleccionarReporte clears all four
		// report boxes itself.
		SeleccionarReporte(ClassAmbFacLoc.TipoReporte);
		SeleccionarTipoImpresion(ClassAmbFacLoc.TipoImpresion);
		SeleccionarFacturasCredito(ClassAmbFacLoc.CargaraCredito);
		// Each stored boolean becomes _ImgCheck or null, matching the toggle handlers. A branch
		// whose flag is false therefore shows an empty box even if the previous branch had it
		// checked.
		pbMostrarGarantia.Image = ((!ClassAmbFacLoc.MostrarGarantia) ? null : _ImgCheck);
		pbMostrarVehiculoTaller.Image = ((!ClassAmbFacLoc.MostrarVehiculoTaller) ? null : _ImgCheck);
		pbMostrarAdenda.Image = ((!ClassAmbFacLoc.MostrarAdenda) ? null : _ImgCheck);
		pbImprimirPagare.Image = ((!ClassAmbFacLoc.ImprimirPagare) ? null : _ImgCheck);
		pbAutoCopiaCorreo.Image = ((!ClassAmbFacLoc.AutoCopiaCorreo) ? null : _ImgCheck);
		pbCrearNotaCreditoDevs.Image = ((!ClassAmbFacLoc.NotaCreditoPorDevoluciones) ? null : _ImgCheck);
		pbMostrarRecibosCanceladosEnCorte.Image = ((!ClassAmbFacLoc.MostrarCancelacionesEnCorte) ? null : _ImgCheck);
		pbFgEnviarPdfResumen.Image = ((!ClassAmbFacLoc.EnviarCorreoPdfResumen) ? null : _ImgCheck);
		pbFgEnviarPdfDetalle.Image = ((!ClassAmbFacLoc.EnviarCorreoPdfDetalle) ? null : _ImgCheck);
		pbCompleCartaPorte.Image = ((!ClassAmbFacLoc.MostrarCartaPorte) ? null : _ImgCheck);
		pbCompleComercioExt.Image = ((!ClassAmbFacLoc.MostrarComercioExt) ? null : _ImgCheck);
		// The decimals are shown from the stored string form, and GuardarAmbiente saves that text
		// back trimmed.
		txtDecimalesEnImportes.Text = ClassAmbFacLoc.NumeroDecimalesStr;
		rtxtObservaciones.Text = ClassAmbFacLoc.Observaciones;
		// The tax option is set last and replaces the "DETALLE" start value from Inicializar.
		cbFGImpuestos.SelectedValue = ClassAmbFacLoc.FgImpuestos;
	}

	/// <summary>
	/// Validation, including the user's confirmation, must succeed before anything is read or
	/// written. Cancelling leaves the form open and nothing changed.
	/// </summary>
	private void GuardarAmbiente()
	{
		bool flag = ValidarTodo();
		if (!flag)
		{
			return;
		}
		// The branch in the combo box is the one whose settings are on screen, because a user
		// change to cbSucursales reloads them.
		int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
		// Checked boxes become 1 and unchecked boxes become 0, the integer flags UpdateAmbiente
		// takes.
		int mostrarGarantia = ((pbMostrarGarantia.Image != null) ? 1 : 0);
		int mostrarVehiculoTaller = ((pbMostrarVehiculoTaller.Image != null) ? 1 : 0);
		int mostrarAdenda = ((pbMostrarAdenda.Image != null) ? 1 : 0);
		int imprimirPagare = ((pbImprimirPagare.Image != null) ? 1 : 0);
		int autoCopiaCorreo = ((pbAutoCopiaCorreo.Image != null) ? 1 : 0);
		int notaCreditoPorDevoluciones = ((pbCrearNotaCreditoDevs.Image != null) ? 1 : 0);
		int mostrarCancelacionesEnCorte = ((pbMostrarRecibosCanceladosEnCorte.Image != null) ? 1 : 0);
		int enviarCorreoPdfResumen = ((pbFgEnviarPdfResumen.Image != null) ? 1 : 0);
		int enviarCorreoPdfDetalle = ((pbFgEnviarPdfDetalle.Image != null) ? 1 : 0);
		int mostrarCartaPorte = ((pbCompleCartaPorte.Image != null) ? 1 : 0);
		int mostrarComercioExt = ((pbCompleComercioExt.Image != null) ? 1 : 0);
		// Validation parses the untrimmed text, and Convert.ToInt32 accepts surrounding spaces, so
		// " 3 " passes and is saved as "3".
		string numeroDecimalesStr = txtDecimalesEnImportes.Text.Trim();
		string observaciones = rtxtObservaciones.Text.Trim();
		// The next consecutive is fetched on each save and passed with the update.
		long fac_consecutivo = ClassAmbFac.SiguienteConsecutivo();
		// This throws if nothing is selected in cbFGImpuestos, because SelectedValue would be
		// null.
		string FGImpuestosSeleccionado = cbFGImpuestos.SelectedValue.ToString();
		// Arguments follow UpdateAmbiente's parameter order, not the order declared above:
		// imprimirPagare comes right after mostrarGarantia, and numeroDecimalesStr comes before
		// autoCopiaCorreo. Most of them are ints, so a swapped pair would still compile.
		flag = ClassAmbFac.UpdateAmbiente(fac_consecutivo, idsucursal, _Reporte, _TipoImpresion, _FacturasaCredito, mostrarGarantia, imprimirPagare, numeroDecimalesStr, autoCopiaCorreo, mostrarVehiculoTaller, mostrarAdenda, observaciones, notaCreditoPorDevoluciones, mostrarCancelacionesEnCorte, enviarCorreoPdfResumen, enviarCorreoPdfDetalle, mostrarCartaPorte, mostrarComercioExt, FGImpuestosSeleccionado);
		if (!flag)
		{
			// A failed update leaves the form open with the user's edits, and no sync runs.
			ClassAv.Alerta(TipoAlerta.Error, "AMBIENTE", "AMBIENTE NO MODIFICADO");
			return;
		}
		// The cloud sync of AMBIENTES runs only after UpdateAmbiente reports success. A failed
		// update returns early and keeps the form open.
		ClassAv.SincronizarDB("importandonube", "AMBIENTES");
		ClassAv.Alerta(TipoAlerta.Error, "AMBIENTE", "AMBIENTE MODIFICADO");
		// The form closes only on this path, after the update and the sync.
		Close();
	}

	/// <summary>
	/// The radio groups clear every box and then check one. An unknown value is still stored in
	/// _Reporte but leaves no box checked, and that value is saved as is.
	/// </summary>
	private void SeleccionarReporte(string reporte)
	{
		pbReporteNormal.Image = null;
		pbReporteNormal2.Image = null;
		pbReporteTaller.Image = null;
		pbReporteTallerCarroceria.Image = null;
		// Stored before the switch, so the field keeps the value even when no case matches.
		_Reporte = reporte;
		switch (reporte)
		{
		case "normal":
			pbReporteNormal.Image = _ImgCheck;
			break;
		case "normal2":
			pbReporteNormal2.Image = _ImgCheck;
			break;
		case "taller":
			pbReporteTaller.Image = _ImgCheck;
			break;
		case "tallercarroceria":
			pbReporteTallerCarroceria.Image = _ImgCheck;
			break;
		}
	}

	/// <summary>
	/// The allowed values are "nocargar", "todas" and "parcialidades". Any other string is kept in
	/// _FacturasaCredito with no box checked.
	/// </summary>
	private void SeleccionarFacturasCredito(string deuda)
	{
		pbCreditoNoCargar.Image = null;
		pbCreditoTodas.Image = null;
		pbCreditoParcialidades.Image = null;
		_FacturasaCredito = deuda;
		switch (deuda)
		{
		case "nocargar":
			pbCreditoNoCargar.Image = _ImgCheck;
			break;
		case "todas":
			pbCreditoTodas.Image = _ImgCheck;
			break;
		case "parcialidades":
			pbCreditoParcialidades.Image = _ImgCheck;
			break;
		}
	}

	/// <summary>
	/// The allowed values are "carta" and "ticket". The string, not the checked box, is what gets
	/// saved.
	/// </summary>
	private void SeleccionarTipoImpresion(string tipo)
	{
		pbImprimirCarta.Image = null;
		pbImprimirTicket.Image = null;
		_TipoImpresion = tipo;
		switch (tipo)
		{
		case "carta":
			pbImprimirCarta.Image = _ImgCheck;
			break;
		case "ticket":
			pbImprimirTicket.Image = _ImgCheck;
			break;
		}
	}

	/// <summary>
	/// The confirmation prompt appears only after the decimals pass validation. _Respuesta is reset
	/// to false first, so it counts as a no unless it is set to true during the prompt.
	/// </summary>
	private bool ValidarTodo()
	{
		// On failure the decimals check has already shown its warning, so no prompt appears and
		// false is returned.
		bool res = ValidarNumeroDecimales();
		if (res)
		{
			_Respuesta = false;
			ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
			res = _Respuesta;
		}
		return res;
	}

	/// <summary>
	/// The field is valid only when it is a whole number greater than zero with no comma. For
	/// example, "2" passes, "0" fails, "1,5" fails on the comma and "2.5" fails with a
	/// FormatException.
	/// </summary>
	private bool ValidarNumeroDecimales()
	{
		bool result = true;
		if (txtDecimalesEnImportes.Text.Trim().Contains(","))
		{
			result = false;
		}
		else
		{
			// Convert.ToInt32 parses the untrimmed text. The trim above is used only for the comma
			// check.
			try
			{
				int num = Convert.ToInt32(txtDecimalesEnImportes.Text);
				// Negative numbers parse without error and are rejected here, so "-1" fails just
				// like "0".
				if (num <= 0)
				{
					result = false;
				}
			}
			catch (FormatException)
			{
				result = false;
			}
			catch (OverflowException)
			{
				result = false;
			}
		}
		// This warning is shown for every rejected value, whatever the reason.
		if (!result)
		{
			ClassAv.Alerta(TipoAlerta.Advertencia, "NUMERO DECIMALES", "MAXIMO 6 DECIMALES");
			txtDecimalesEnImportes.Focus();
			// Puts the caret at the end of the rejected text so the user can correct it at once.
			txtDecimalesEnImportes.SelectionStart = txtDecimalesEnImportes.Text.Length;
		}
		return result;
	}

	protected override void Dispose(bool disposing)
	{
		// Only components is released here. The child controls are disposed by base.Dispose.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires every click handler. Radio boxes get rad32 and on/off boxes get
	/// checkvacio32 as BackgroundImage, so the empty symbol always shows and only the Image drawn
	/// on top changes. KeyPreview lets FrmAmbienteFacturas_KeyDown see Page Down and Escape first,
	/// and Shown is hooked to start loading. The "6" placed in txtDecimalesEnImportes is only a
	/// starting value that CargarAmbiente replaces.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAmbienteFacturas));
		groupBox1 = new GroupBox();
		tabControl1 = new TabControl();
		tpValores = new TabPage();
		label26 = new Label();
		label23 = new Label();
		pbCompleComercioExt = new PictureBox();
		label24 = new Label();
		pbCompleCartaPorte = new PictureBox();
		label22 = new Label();
		pbFgEnviarPdfDetalle = new PictureBox();
		label21 = new Label();
		pbFgEnviarPdfResumen = new PictureBox();
		label20 = new Label();
		pbMostrarRecibosCanceladosEnCorte = new PictureBox();
		label10 = new Label();
		pbCrearNotaCreditoDevs = new PictureBox();
		label19 = new Label();
		pbMostrarAdenda = new PictureBox();
		label9 = new Label();
		pbMostrarVehiculoTaller = new PictureBox();
		label8 = new Label();
		label7 = new Label();
		pbReporteTallerCarroceria = new PictureBox();
		pbAutoCopiaCorreo = new PictureBox();
		lblAutoCorreo = new Label();
		txtDecimalesEnImportes = new TextBox();
		label18 = new Label();
		label17 = new Label();
		label16 = new Label();
		pbCreditoNoCargar = new PictureBox();
		label15 = new Label();
		label14 = new Label();
		label13 = new Label();
		label11 = new Label();
		pbImprimirCarta = new PictureBox();
		label12 = new Label();
		pbImprimirTicket = new PictureBox();
		pbReporteNormal = new PictureBox();
		pbImprimirPagare = new PictureBox();
		label37 = new Label();
		label6 = new Label();
		label1 = new Label();
		pbReporteNormal2 = new PictureBox();
		pbReporteTaller = new PictureBox();
		label5 = new Label();
		label3 = new Label();
		pbMostrarGarantia = new PictureBox();
		pbCreditoTodas = new PictureBox();
		label4 = new Label();
		label2 = new Label();
		pbCreditoParcialidades = new PictureBox();
		tpObservaciones = new TabPage();
		groupBox2 = new GroupBox();
		rtxtObservaciones = new RichTextBox();
		groupBox3 = new GroupBox();
		cbSucursales = new ComboBox();
		label25 = new Label();
		panel1 = new Panel();
		pictureBox1 = new PictureBox();
		btnGuardar = new Button();
		cbFGImpuestos = new ComboBox();
		label59 = new Label();
		groupBox1.SuspendLayout();
		tabControl1.SuspendLayout();
		tpValores.SuspendLayout();
		((ISupportInitialize)pbCompleComercioExt).BeginInit();
		((ISupportInitialize)pbCompleCartaPorte).BeginInit();
		((ISupportInitialize)pbFgEnviarPdfDetalle).BeginInit();
		((ISupportInitialize)pbFgEnviarPdfResumen).BeginInit();
		((ISupportInitialize)pbMostrarRecibosCanceladosEnCorte).BeginInit();
		((ISupportInitialize)pbCrearNotaCreditoDevs).BeginInit();
		((ISupportInitialize)pbMostrarAdenda).BeginInit();
		((ISupportInitialize)pbMostrarVehiculoTaller).BeginInit();
		((ISupportInitialize)pbReporteTallerCarroceria).BeginInit();
		((ISupportInitialize)pbAutoCopiaCorreo).BeginInit();
		((ISupportInitialize)pbCreditoNoCargar).BeginInit();
		((ISupportInitialize)pbImprimirCarta).BeginInit();
		((ISupportInitialize)pbImprimirTicket).BeginInit();
		((ISupportInitialize)pbReporteNormal).BeginInit();
		((ISupportInitialize)pbImprimirPagare).BeginInit();
		((ISupportInitialize)pbReporteNormal2).BeginInit();
		((ISupportInitialize)pbReporteTaller).BeginInit();
		((ISupportInitialize)pbMostrarGarantia).BeginInit();
		((ISupportInitialize)pbCreditoTodas).BeginInit();
		((ISupportInitialize)pbCreditoParcialidades).BeginInit();
		tpObservaciones.SuspendLayout();
		groupBox2.SuspendLayout();
		groupBox3.SuspendLayout();
		panel1.SuspendLayout();
		((ISupportInitialize)pictureBox1).BeginInit();
		SuspendLayout();
		groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		groupBox1.Controls.Add(tabControl1);
		groupBox1.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		groupBox1.Location = new Point(12, 151);
		groupBox1.Name = "groupBox1";
		groupBox1.Size = new Size(960, 498);
		groupBox1.TabIndex = 54;
		groupBox1.TabStop = false;
		tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
		tabControl1.Appearance = TabAppearance.FlatButtons;
		// Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
		tabControl1.ImageList = new System.Windows.Forms.ImageList();
		tabControl1.Controls.Add(tpValores);
		tabControl1.Controls.Add(tpObservaciones);
		tabControl1.Location = new Point(6, 19);
		tabControl1.Name = "tabControl1";
		tabControl1.SelectedIndex = 0;
		tabControl1.Size = new Size(948, 473);
		tabControl1.TabIndex = 131;
		tpValores.Controls.Add(cbFGImpuestos);
		tpValores.Controls.Add(label59);
		tpValores.Controls.Add(label26);
		tpValores.Controls.Add(label23);
		tpValores.Controls.Add(pbCompleComercioExt);
		tpValores.Controls.Add(label24);
		tpValores.Controls.Add(pbCompleCartaPorte);
		tpValores.Controls.Add(label22);
		tpValores.Controls.Add(pbFgEnviarPdfDetalle);
		tpValores.Controls.Add(label21);
		tpValores.Controls.Add(pbFgEnviarPdfResumen);
		tpValores.Controls.Add(label20);
		tpValores.Controls.Add(pbMostrarRecibosCanceladosEnCorte);
		tpValores.Controls.Add(label10);
		tpValores.Controls.Add(pbCrearNotaCreditoDevs);
		tpValores.Controls.Add(label19);
		tpValores.Controls.Add(pbMostrarAdenda);
		tpValores.Controls.Add(label9);
		tpValores.Controls.Add(pbMostrarVehiculoTaller);
		tpValores.Controls.Add(label8);
		tpValores.Controls.Add(label7);
		tpValores.Controls.Add(pbReporteTallerCarroceria);
		tpValores.Controls.Add(pbAutoCopiaCorreo);
		tpValores.Controls.Add(lblAutoCorreo);
		tpValores.Controls.Add(txtDecimalesEnImportes);
		tpValores.Controls.Add(label18);
		tpValores.Controls.Add(label17);
		tpValores.Controls.Add(label16);
		tpValores.Controls.Add(pbCreditoNoCargar);
		tpValores.Controls.Add(label15);
		tpValores.Controls.Add(label14);
		tpValores.Controls.Add(label13);
		tpValores.Controls.Add(label11);
		tpValores.Controls.Add(pbImprimirCarta);
		tpValores.Controls.Add(label12);
		tpValores.Controls.Add(pbImprimirTicket);
		tpValores.Controls.Add(pbReporteNormal);
		tpValores.Controls.Add(pbImprimirPagare);
		tpValores.Controls.Add(label37);
		tpValores.Controls.Add(label6);
		tpValores.Controls.Add(label1);
		tpValores.Controls.Add(pbReporteNormal2);
		tpValores.Controls.Add(pbReporteTaller);
		tpValores.Controls.Add(label5);
		tpValores.Controls.Add(label3);
		tpValores.Controls.Add(pbMostrarGarantia);
		tpValores.Controls.Add(pbCreditoTodas);
		tpValores.Controls.Add(label4);
		tpValores.Controls.Add(label2);
		tpValores.Controls.Add(pbCreditoParcialidades);
		tpValores.ImageKey = "checkvacio32.png";
		tpValores.Location = new Point(4, 29);
		tpValores.Name = "tpValores";
		tpValores.Padding = new Padding(3);
		tpValores.Size = new Size(940, 440);
		tpValores.TabIndex = 0;
		tpValores.Text = "VALORES";
		tpValores.UseVisualStyleBackColor = true;
		label26.Anchor = AnchorStyles.Top;
		label26.AutoSize = true;
		label26.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label26.Location = new Point(47, 331);
		label26.Name = "label26";
		label26.Size = new Size(111, 17);
		label26.TabIndex = 232;
		label26.Text = "COMPLEMENTOS";
		label23.Anchor = AnchorStyles.Top;
		label23.AutoSize = true;
		label23.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label23.Location = new Point(88, 399);
		label23.Name = "label23";
		label23.Size = new Size(118, 13);
		label23.TabIndex = 231;
		label23.Text = "COMERCIO EXTERIOR";
		pbCompleComercioExt.Anchor = AnchorStyles.Top;
		pbCompleComercioExt.BackgroundImage = Resources.checkvacio32;
		pbCompleComercioExt.BackgroundImageLayout = ImageLayout.Center;
		pbCompleComercioExt.Cursor = Cursors.Hand;
		pbCompleComercioExt.ErrorImage = null;
		pbCompleComercioExt.InitialImage = null;
		pbCompleComercioExt.Location = new Point(50, 389);
		pbCompleComercioExt.Name = "pbCompleComercioExt";
		pbCompleComercioExt.Size = new Size(32, 32);
		pbCompleComercioExt.SizeMode = PictureBoxSizeMode.StretchImage;
		pbCompleComercioExt.TabIndex = 230;
		pbCompleComercioExt.TabStop = false;
		pbCompleComercioExt.Click += pbCompleComercioExt_Click;
		label24.Anchor = AnchorStyles.Top;
		label24.AutoSize = true;
		label24.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label24.Location = new Point(88, 361);
		label24.Name = "label24";
		label24.Size = new Size(77, 13);
		label24.TabIndex = 229;
		label24.Text = "CARTA PORTE";
		pbCompleCartaPorte.Anchor = AnchorStyles.Top;
		pbCompleCartaPorte.BackgroundImage = Resources.checkvacio32;
		pbCompleCartaPorte.BackgroundImageLayout = ImageLayout.Center;
		pbCompleCartaPorte.Cursor = Cursors.Hand;
		pbCompleCartaPorte.ErrorImage = null;
		pbCompleCartaPorte.InitialImage = null;
		pbCompleCartaPorte.Location = new Point(50, 351);
		pbCompleCartaPorte.Name = "pbCompleCartaPorte";
		pbCompleCartaPorte.Size = new Size(32, 32);
		pbCompleCartaPorte.SizeMode = PictureBoxSizeMode.StretchImage;
		pbCompleCartaPorte.TabIndex = 228;
		pbCompleCartaPorte.TabStop = false;
		pbCompleCartaPorte.Click += pbCompleCartaPorte_Click;
		label22.Anchor = AnchorStyles.Top;
		label22.AutoSize = true;
		label22.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label22.Location = new Point(376, 330);
		label22.Name = "label22";
		label22.Size = new Size(161, 13);
		label22.TabIndex = 227;
		label22.Text = "ENVIAR CORREO PDF DETALLE";
		pbFgEnviarPdfDetalle.Anchor = AnchorStyles.Top;
		pbFgEnviarPdfDetalle.BackgroundImage = Resources.checkvacio32;
		pbFgEnviarPdfDetalle.BackgroundImageLayout = ImageLayout.Center;
		pbFgEnviarPdfDetalle.Cursor = Cursors.Hand;
		pbFgEnviarPdfDetalle.ErrorImage = null;
		pbFgEnviarPdfDetalle.InitialImage = null;
		pbFgEnviarPdfDetalle.Location = new Point(338, 320);
		pbFgEnviarPdfDetalle.Name = "pbFgEnviarPdfDetalle";
		pbFgEnviarPdfDetalle.Size = new Size(32, 32);
		pbFgEnviarPdfDetalle.SizeMode = PictureBoxSizeMode.StretchImage;
		pbFgEnviarPdfDetalle.TabIndex = 226;
		pbFgEnviarPdfDetalle.TabStop = false;
		pbFgEnviarPdfDetalle.Click += pbFgEnviarPdfDetalle_Click;
		label21.Anchor = AnchorStyles.Top;
		label21.AutoSize = true;
		label21.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label21.Location = new Point(376, 292);
		label21.Name = "label21";
		label21.Size = new Size(170, 13);
		label21.TabIndex = 225;
		label21.Text = "ENVIAR CORREO PDF RESUMEN";
		pbFgEnviarPdfResumen.Anchor = AnchorStyles.Top;
		pbFgEnviarPdfResumen.BackgroundImage = Resources.checkvacio32;
		pbFgEnviarPdfResumen.BackgroundImageLayout = ImageLayout.Center;
		pbFgEnviarPdfResumen.Cursor = Cursors.Hand;
		pbFgEnviarPdfResumen.ErrorImage = null;
		pbFgEnviarPdfResumen.InitialImage = null;
		pbFgEnviarPdfResumen.Location = new Point(338, 282);
		pbFgEnviarPdfResumen.Name = "pbFgEnviarPdfResumen";
		pbFgEnviarPdfResumen.Size = new Size(32, 32);
		pbFgEnviarPdfResumen.SizeMode = PictureBoxSizeMode.StretchImage;
		pbFgEnviarPdfResumen.TabIndex = 224;
		pbFgEnviarPdfResumen.TabStop = false;
		pbFgEnviarPdfResumen.Click += pbFgEnviarPdfResumen_Click;
		label20.Anchor = AnchorStyles.Top;
		label20.AutoSize = true;
		label20.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label20.Location = new Point(376, 254);
		label20.Name = "label20";
		label20.Size = new Size(234, 13);
		label20.TabIndex = 223;
		label20.Text = "MOSTRAR RECIBOS CANCELADOS EN CORTE";
		pbMostrarRecibosCanceladosEnCorte.Anchor = AnchorStyles.Top;
		pbMostrarRecibosCanceladosEnCorte.BackgroundImage = Resources.checkvacio32;
		pbMostrarRecibosCanceladosEnCorte.BackgroundImageLayout = ImageLayout.Center;
		pbMostrarRecibosCanceladosEnCorte.Cursor = Cursors.Hand;
		pbMostrarRecibosCanceladosEnCorte.ErrorImage = null;
		pbMostrarRecibosCanceladosEnCorte.InitialImage = null;
		pbMostrarRecibosCanceladosEnCorte.Location = new Point(338, 244);
		pbMostrarRecibosCanceladosEnCorte.Name = "pbMostrarRecibosCanceladosEnCorte";
		pbMostrarRecibosCanceladosEnCorte.Size = new Size(32, 32);
		pbMostrarRecibosCanceladosEnCorte.SizeMode = PictureBoxSizeMode.StretchImage;
		pbMostrarRecibosCanceladosEnCorte.TabIndex = 222;
		pbMostrarRecibosCanceladosEnCorte.TabStop = false;
		pbMostrarRecibosCanceladosEnCorte.Click += pbMostrarRecibosCanceladosEnCorte_Click;
		label10.Anchor = AnchorStyles.Top;
		label10.AutoSize = true;
		label10.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label10.Location = new Point(376, 216);
		label10.Name = "label10";
		label10.Size = new Size(233, 13);
		label10.TabIndex = 221;
		label10.Text = "CREAR NOTA DE CREDITO A DEVOLUCIONES";
		pbCrearNotaCreditoDevs.Anchor = AnchorStyles.Top;
		pbCrearNotaCreditoDevs.BackgroundImage = Resources.checkvacio32;
		pbCrearNotaCreditoDevs.BackgroundImageLayout = ImageLayout.Center;
		pbCrearNotaCreditoDevs.Cursor = Cursors.Hand;
		pbCrearNotaCreditoDevs.ErrorImage = null;
		pbCrearNotaCreditoDevs.InitialImage = null;
		pbCrearNotaCreditoDevs.Location = new Point(338, 206);
		pbCrearNotaCreditoDevs.Name = "pbCrearNotaCreditoDevs";
		pbCrearNotaCreditoDevs.Size = new Size(32, 32);
		pbCrearNotaCreditoDevs.SizeMode = PictureBoxSizeMode.StretchImage;
		pbCrearNotaCreditoDevs.TabIndex = 220;
		pbCrearNotaCreditoDevs.TabStop = false;
		pbCrearNotaCreditoDevs.Click += pbCrearNotaCreditoDevs_Click;
		label19.Anchor = AnchorStyles.Top;
		label19.AutoSize = true;
		label19.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label19.Location = new Point(335, 186);
		label19.Name = "label19";
		label19.Size = new Size(116, 17);
		label19.TabIndex = 219;
		label19.Text = "FACTURA GLOBAL";
		pbMostrarAdenda.Anchor = AnchorStyles.Top;
		pbMostrarAdenda.BackgroundImage = Resources.checkvacio32;
		pbMostrarAdenda.BackgroundImageLayout = ImageLayout.Center;
		pbMostrarAdenda.Cursor = Cursors.Hand;
		pbMostrarAdenda.ErrorImage = null;
		pbMostrarAdenda.InitialImage = null;
		pbMostrarAdenda.Location = new Point(670, 125);
		pbMostrarAdenda.Name = "pbMostrarAdenda";
		pbMostrarAdenda.Size = new Size(32, 32);
		pbMostrarAdenda.SizeMode = PictureBoxSizeMode.StretchImage;
		pbMostrarAdenda.TabIndex = 217;
		pbMostrarAdenda.TabStop = false;
		pbMostrarAdenda.Click += pbMostrarAdenda_Click;
		label9.Anchor = AnchorStyles.Top;
		label9.AutoSize = true;
		label9.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label9.Location = new Point(708, 135);
		label9.Name = "label9";
		label9.Size = new Size(106, 13);
		label9.TabIndex = 218;
		label9.Text = "MOSTRAR ADENDA";
		pbMostrarVehiculoTaller.Anchor = AnchorStyles.Top;
		pbMostrarVehiculoTaller.BackgroundImage = Resources.checkvacio32;
		pbMostrarVehiculoTaller.BackgroundImageLayout = ImageLayout.Center;
		pbMostrarVehiculoTaller.Cursor = Cursors.Hand;
		pbMostrarVehiculoTaller.ErrorImage = null;
		pbMostrarVehiculoTaller.InitialImage = null;
		pbMostrarVehiculoTaller.Location = new Point(670, 87);
		pbMostrarVehiculoTaller.Name = "pbMostrarVehiculoTaller";
		pbMostrarVehiculoTaller.Size = new Size(32, 32);
		pbMostrarVehiculoTaller.SizeMode = PictureBoxSizeMode.StretchImage;
		pbMostrarVehiculoTaller.TabIndex = 215;
		pbMostrarVehiculoTaller.TabStop = false;
		pbMostrarVehiculoTaller.Click += pbMostrarVehiculoTaller_Click;
		label8.Anchor = AnchorStyles.Top;
		label8.AutoSize = true;
		label8.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label8.Location = new Point(708, 97);
		label8.Name = "label8";
		label8.Size = new Size(153, 13);
		label8.TabIndex = 216;
		label8.Text = "MOSTRAR VEHICULO TALLER";
		label7.Anchor = AnchorStyles.Top;
		label7.AutoSize = true;
		label7.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label7.Location = new Point(88, 173);
		label7.Name = "label7";
		label7.Size = new Size(112, 13);
		label7.TabIndex = 214;
		label7.Text = "TALLER CARROCERIA";
		pbReporteTallerCarroceria.Anchor = AnchorStyles.Top;
		pbReporteTallerCarroceria.BackgroundImage = Resources.rad32;
		pbReporteTallerCarroceria.BackgroundImageLayout = ImageLayout.Center;
		pbReporteTallerCarroceria.Cursor = Cursors.Hand;
		pbReporteTallerCarroceria.ErrorImage = null;
		pbReporteTallerCarroceria.InitialImage = null;
		pbReporteTallerCarroceria.Location = new Point(50, 163);
		pbReporteTallerCarroceria.Name = "pbReporteTallerCarroceria";
		pbReporteTallerCarroceria.Size = new Size(32, 32);
		pbReporteTallerCarroceria.SizeMode = PictureBoxSizeMode.StretchImage;
		pbReporteTallerCarroceria.TabIndex = 213;
		pbReporteTallerCarroceria.TabStop = false;
		pbReporteTallerCarroceria.Click += pbReporteTallerCarroceria_Click;
		pbAutoCopiaCorreo.Anchor = AnchorStyles.Top;
		pbAutoCopiaCorreo.BackgroundImage = Resources.checkvacio32;
		pbAutoCopiaCorreo.BackgroundImageLayout = ImageLayout.Center;
		pbAutoCopiaCorreo.Cursor = Cursors.Hand;
		pbAutoCopiaCorreo.ErrorImage = null;
		pbAutoCopiaCorreo.InitialImage = null;
		pbAutoCopiaCorreo.Location = new Point(670, 201);
		pbAutoCopiaCorreo.Name = "pbAutoCopiaCorreo";
		pbAutoCopiaCorreo.Size = new Size(32, 32);
		pbAutoCopiaCorreo.SizeMode = PictureBoxSizeMode.StretchImage;
		pbAutoCopiaCorreo.TabIndex = 211;
		pbAutoCopiaCorreo.TabStop = false;
		pbAutoCopiaCorreo.Click += PbAutoCopiaCorreo_Click;
		lblAutoCorreo.Anchor = AnchorStyles.Top;
		lblAutoCorreo.AutoSize = true;
		lblAutoCorreo.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lblAutoCorreo.Location = new Point(708, 211);
		lblAutoCorreo.Name = "lblAutoCorreo";
		lblAutoCorreo.Size = new Size(175, 13);
		lblAutoCorreo.TabIndex = 212;
		lblAutoCorreo.Text = "AUTO COPIA AL ENVIAR CORREO";
		txtDecimalesEnImportes.BorderStyle = BorderStyle.FixedSingle;
		txtDecimalesEnImportes.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtDecimalesEnImportes.Location = new Point(670, 352);
		txtDecimalesEnImportes.Name = "txtDecimalesEnImportes";
		txtDecimalesEnImportes.Size = new Size(100, 33);
		txtDecimalesEnImportes.TabIndex = 209;
		txtDecimalesEnImportes.Text = "6";
		label18.AutoSize = true;
		label18.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label18.Location = new Point(670, 336);
		label18.Name = "label18";
		label18.Size = new Size(138, 13);
		label18.TabIndex = 210;
		label18.Text = "DECIMALES EN IMPORTES";
		label17.Anchor = AnchorStyles.Top;
		label17.AutoSize = true;
		label17.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label17.Location = new Point(667, 29);
		label17.Name = "label17";
		label17.Size = new Size(72, 17);
		label17.TabIndex = 140;
		label17.Text = "OPCIONES";
		label16.Anchor = AnchorStyles.Top;
		label16.AutoSize = true;
		label16.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label16.Location = new Point(376, 59);
		label16.Name = "label16";
		label16.Size = new Size(70, 13);
		label16.TabIndex = 139;
		label16.Text = "NO CARGAR";
		pbCreditoNoCargar.Anchor = AnchorStyles.Top;
		pbCreditoNoCargar.BackgroundImage = Resources.rad32;
		pbCreditoNoCargar.BackgroundImageLayout = ImageLayout.Center;
		pbCreditoNoCargar.Cursor = Cursors.Hand;
		pbCreditoNoCargar.ErrorImage = null;
		pbCreditoNoCargar.InitialImage = null;
		pbCreditoNoCargar.Location = new Point(338, 49);
		pbCreditoNoCargar.Name = "pbCreditoNoCargar";
		pbCreditoNoCargar.Size = new Size(32, 32);
		pbCreditoNoCargar.SizeMode = PictureBoxSizeMode.StretchImage;
		pbCreditoNoCargar.TabIndex = 138;
		pbCreditoNoCargar.TabStop = false;
		pbCreditoNoCargar.Click += pbCreditoNoCargar_Click;
		label15.Anchor = AnchorStyles.Top;
		label15.AutoSize = true;
		label15.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label15.Location = new Point(47, 217);
		label15.Name = "label15";
		label15.Size = new Size(163, 17);
		label15.TabIndex = 137;
		label15.Text = "FORMATO DE IMPRESION";
		label14.Anchor = AnchorStyles.Top;
		label14.AutoSize = true;
		label14.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label14.Location = new Point(335, 29);
		label14.Name = "label14";
		label14.Size = new Size(284, 17);
		label14.TabIndex = 136;
		label14.Text = "CARGAR FACTURAS A CUENTAS POR COBRAR";
		label13.Anchor = AnchorStyles.Top;
		label13.AutoSize = true;
		label13.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label13.Location = new Point(47, 29);
		label13.Name = "label13";
		label13.Size = new Size(116, 17);
		label13.TabIndex = 135;
		label13.Text = "TIPO DE REPORTE";
		label11.Anchor = AnchorStyles.Top;
		label11.AutoSize = true;
		label11.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label11.Location = new Point(88, 247);
		label11.Name = "label11";
		label11.Size = new Size(158, 13);
		label11.TabIndex = 132;
		label11.Text = "IMPRIMIR EN TAMAÑO CARTA";
		pbImprimirCarta.Anchor = AnchorStyles.Top;
		pbImprimirCarta.BackgroundImage = Resources.rad32;
		pbImprimirCarta.BackgroundImageLayout = ImageLayout.Center;
		pbImprimirCarta.Cursor = Cursors.Hand;
		pbImprimirCarta.ErrorImage = null;
		pbImprimirCarta.InitialImage = null;
		pbImprimirCarta.Location = new Point(50, 237);
		pbImprimirCarta.Name = "pbImprimirCarta";
		pbImprimirCarta.Size = new Size(32, 32);
		pbImprimirCarta.SizeMode = PictureBoxSizeMode.StretchImage;
		pbImprimirCarta.TabIndex = 131;
		pbImprimirCarta.TabStop = false;
		pbImprimirCarta.Click += pbImprimirCarta_Click;
		label12.Anchor = AnchorStyles.Top;
		label12.AutoSize = true;
		label12.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label12.Location = new Point(88, 285);
		label12.Name = "label12";
		label12.Size = new Size(110, 13);
		label12.TabIndex = 134;
		label12.Text = "IMPRIMIR EN TICKET";
		pbImprimirTicket.Anchor = AnchorStyles.Top;
		pbImprimirTicket.BackgroundImage = Resources.rad32;
		pbImprimirTicket.BackgroundImageLayout = ImageLayout.Center;
		pbImprimirTicket.Cursor = Cursors.Hand;
		pbImprimirTicket.ErrorImage = null;
		pbImprimirTicket.InitialImage = null;
		pbImprimirTicket.Location = new Point(50, 275);
		pbImprimirTicket.Name = "pbImprimirTicket";
		pbImprimirTicket.Size = new Size(32, 32);
		pbImprimirTicket.SizeMode = PictureBoxSizeMode.StretchImage;
		pbImprimirTicket.TabIndex = 133;
		pbImprimirTicket.TabStop = false;
		pbImprimirTicket.Click += pbImprimirTicket_Click;
		pbReporteNormal.Anchor = AnchorStyles.Top;
		pbReporteNormal.BackgroundImage = Resources.rad32;
		pbReporteNormal.BackgroundImageLayout = ImageLayout.Center;
		pbReporteNormal.Cursor = Cursors.Hand;
		pbReporteNormal.ErrorImage = null;
		pbReporteNormal.InitialImage = null;
		pbReporteNormal.Location = new Point(50, 49);
		pbReporteNormal.Name = "pbReporteNormal";
		pbReporteNormal.Size = new Size(32, 32);
		pbReporteNormal.SizeMode = PictureBoxSizeMode.StretchImage;
		pbReporteNormal.TabIndex = 117;
		pbReporteNormal.TabStop = false;
		pbReporteNormal.Click += pbReporteNormal_Click;
		pbImprimirPagare.Anchor = AnchorStyles.Top;
		pbImprimirPagare.BackgroundImage = Resources.checkvacio32;
		pbImprimirPagare.BackgroundImageLayout = ImageLayout.Center;
		pbImprimirPagare.Cursor = Cursors.Hand;
		pbImprimirPagare.ErrorImage = null;
		pbImprimirPagare.InitialImage = null;
		pbImprimirPagare.Location = new Point(670, 163);
		pbImprimirPagare.Name = "pbImprimirPagare";
		pbImprimirPagare.Size = new Size(32, 32);
		pbImprimirPagare.SizeMode = PictureBoxSizeMode.StretchImage;
		pbImprimirPagare.TabIndex = 129;
		pbImprimirPagare.TabStop = false;
		pbImprimirPagare.Click += PbImprimirPagare_Click;
		label37.Anchor = AnchorStyles.Top;
		label37.AutoSize = true;
		label37.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label37.Location = new Point(88, 59);
		label37.Name = "label37";
		label37.Size = new Size(53, 13);
		label37.TabIndex = 118;
		label37.Text = "NORMAL";
		label6.Anchor = AnchorStyles.Top;
		label6.AutoSize = true;
		label6.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label6.Location = new Point(708, 173);
		label6.Name = "label6";
		label6.Size = new Size(99, 13);
		label6.TabIndex = 130;
		label6.Text = "IMPRIMIR PAGARE";
		label1.Anchor = AnchorStyles.Top;
		label1.AutoSize = true;
		label1.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label1.Location = new Point(88, 135);
		label1.Name = "label1";
		label1.Size = new Size(102, 13);
		label1.TabIndex = 120;
		label1.Text = "TALLER MECANICO";
		pbReporteNormal2.Anchor = AnchorStyles.Top;
		pbReporteNormal2.BackgroundImage = Resources.rad32;
		pbReporteNormal2.BackgroundImageLayout = ImageLayout.Center;
		pbReporteNormal2.Cursor = Cursors.Hand;
		pbReporteNormal2.ErrorImage = null;
		pbReporteNormal2.InitialImage = null;
		pbReporteNormal2.Location = new Point(50, 87);
		pbReporteNormal2.Name = "pbReporteNormal2";
		pbReporteNormal2.Size = new Size(32, 32);
		pbReporteNormal2.SizeMode = PictureBoxSizeMode.StretchImage;
		pbReporteNormal2.TabIndex = 127;
		pbReporteNormal2.TabStop = false;
		pbReporteNormal2.Click += pbReporteNormal2_Click;
		pbReporteTaller.Anchor = AnchorStyles.Top;
		pbReporteTaller.BackgroundImage = Resources.rad32;
		pbReporteTaller.BackgroundImageLayout = ImageLayout.Center;
		pbReporteTaller.Cursor = Cursors.Hand;
		pbReporteTaller.ErrorImage = null;
		pbReporteTaller.InitialImage = null;
		pbReporteTaller.Location = new Point(50, 125);
		pbReporteTaller.Name = "pbReporteTaller";
		pbReporteTaller.Size = new Size(32, 32);
		pbReporteTaller.SizeMode = PictureBoxSizeMode.StretchImage;
		pbReporteTaller.TabIndex = 119;
		pbReporteTaller.TabStop = false;
		pbReporteTaller.Click += pbReporteTaller_Click;
		label5.Anchor = AnchorStyles.Top;
		label5.AutoSize = true;
		label5.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label5.Location = new Point(88, 97);
		label5.Name = "label5";
		label5.Size = new Size(208, 13);
		label5.TabIndex = 128;
		label5.Text = "NORMAL CON DESCRIPCION CLAVE SAT";
		label3.Anchor = AnchorStyles.Top;
		label3.AutoSize = true;
		label3.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label3.Location = new Point(376, 97);
		label3.Name = "label3";
		label3.Size = new Size(88, 13);
		label3.TabIndex = 122;
		label3.Text = "CARGAR TODAS";
		pbMostrarGarantia.Anchor = AnchorStyles.Top;
		pbMostrarGarantia.BackgroundImage = Resources.checkvacio32;
		pbMostrarGarantia.BackgroundImageLayout = ImageLayout.Center;
		pbMostrarGarantia.Cursor = Cursors.Hand;
		pbMostrarGarantia.ErrorImage = null;
		pbMostrarGarantia.InitialImage = null;
		pbMostrarGarantia.Location = new Point(670, 49);
		pbMostrarGarantia.Name = "pbMostrarGarantia";
		pbMostrarGarantia.Size = new Size(32, 32);
		pbMostrarGarantia.SizeMode = PictureBoxSizeMode.StretchImage;
		pbMostrarGarantia.TabIndex = 125;
		pbMostrarGarantia.TabStop = false;
		pbMostrarGarantia.Click += pbMostrarGarantia_Click;
		pbCreditoTodas.Anchor = AnchorStyles.Top;
		pbCreditoTodas.BackgroundImage = Resources.rad32;
		pbCreditoTodas.BackgroundImageLayout = ImageLayout.Center;
		pbCreditoTodas.Cursor = Cursors.Hand;
		pbCreditoTodas.ErrorImage = null;
		pbCreditoTodas.InitialImage = null;
		pbCreditoTodas.Location = new Point(338, 87);
		pbCreditoTodas.Name = "pbCreditoTodas";
		pbCreditoTodas.Size = new Size(32, 32);
		pbCreditoTodas.SizeMode = PictureBoxSizeMode.StretchImage;
		pbCreditoTodas.TabIndex = 121;
		pbCreditoTodas.TabStop = false;
		pbCreditoTodas.Click += pbCreditoTodas_Click;
		label4.Anchor = AnchorStyles.Top;
		label4.AutoSize = true;
		label4.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label4.Location = new Point(708, 59);
		label4.Name = "label4";
		label4.Size = new Size(115, 13);
		label4.TabIndex = 126;
		label4.Text = "MOSTRAR GARANTIA";
		label2.Anchor = AnchorStyles.Top;
		label2.AutoSize = true;
		label2.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label2.Location = new Point(376, 135);
		label2.Name = "label2";
		label2.Size = new Size(191, 13);
		label2.TabIndex = 124;
		label2.Text = "SOLO FACTURAS EN PARCIALIDADES";
		pbCreditoParcialidades.Anchor = AnchorStyles.Top;
		pbCreditoParcialidades.BackgroundImage = Resources.rad32;
		pbCreditoParcialidades.BackgroundImageLayout = ImageLayout.Center;
		pbCreditoParcialidades.Cursor = Cursors.Hand;
		pbCreditoParcialidades.ErrorImage = null;
		pbCreditoParcialidades.InitialImage = null;
		pbCreditoParcialidades.Location = new Point(338, 125);
		pbCreditoParcialidades.Name = "pbCreditoParcialidades";
		pbCreditoParcialidades.Size = new Size(32, 32);
		pbCreditoParcialidades.SizeMode = PictureBoxSizeMode.StretchImage;
		pbCreditoParcialidades.TabIndex = 123;
		pbCreditoParcialidades.TabStop = false;
		pbCreditoParcialidades.Click += pbCreditoParcialidades_Click;
		tpObservaciones.Controls.Add(groupBox2);
		tpObservaciones.ImageKey = "comentarios32.png";
		tpObservaciones.Location = new Point(4, 29);
		tpObservaciones.Name = "tpObservaciones";
		tpObservaciones.Padding = new Padding(3);
		tpObservaciones.Size = new Size(940, 440);
		tpObservaciones.TabIndex = 1;
		tpObservaciones.Text = "OBSERVACIONES";
		tpObservaciones.UseVisualStyleBackColor = true;
		groupBox2.Controls.Add(rtxtObservaciones);
		groupBox2.Location = new Point(3, 6);
		groupBox2.Name = "groupBox2";
		groupBox2.Size = new Size(934, 345);
		groupBox2.TabIndex = 54;
		groupBox2.TabStop = false;
		rtxtObservaciones.Dock = DockStyle.Fill;
		rtxtObservaciones.Font = new Font("Lucida Console", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		rtxtObservaciones.Location = new Point(3, 21);
		rtxtObservaciones.Name = "rtxtObservaciones";
		rtxtObservaciones.Size = new Size(928, 321);
		rtxtObservaciones.TabIndex = 0;
		rtxtObservaciones.Text = "";
		groupBox3.Anchor = AnchorStyles.Top;
		groupBox3.Controls.Add(cbSucursales);
		groupBox3.Controls.Add(label25);
		groupBox3.Location = new Point(12, 65);
		groupBox3.Name = "groupBox3";
		groupBox3.Size = new Size(960, 80);
		groupBox3.TabIndex = 55;
		groupBox3.TabStop = false;
		cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
		cbSucursales.FlatStyle = FlatStyle.Flat;
		cbSucursales.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cbSucursales.FormattingEnabled = true;
		cbSucursales.Items.AddRange(new object[3] { "PRECIO DE LISTA", "MAYOREO", "ESPECIAL" });
		cbSucursales.Location = new Point(28, 36);
		cbSucursales.Name = "cbSucursales";
		cbSucursales.Size = new Size(400, 29);
		cbSucursales.TabIndex = 124;
		cbSucursales.SelectedValueChanged += CbSucursales_SelectedValueChanged;
		label25.AutoSize = true;
		label25.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label25.Location = new Point(28, 20);
		label25.Name = "label25";
		label25.Size = new Size(61, 13);
		label25.TabIndex = 123;
		label25.Text = "SUCURSAL";
		panel1.BorderStyle = BorderStyle.FixedSingle;
		panel1.Controls.Add(pictureBox1);
		panel1.Controls.Add(btnGuardar);
		panel1.ForeColor = Color.Gray;
		panel1.Location = new Point(12, 12);
		panel1.Name = "panel1";
		panel1.Size = new Size(130, 40);
		panel1.TabIndex = 342;
		pictureBox1.ErrorImage = null;
		pictureBox1.Image = Resources.guardar32;
		pictureBox1.InitialImage = null;
		pictureBox1.Location = new Point(0, 0);
		pictureBox1.Name = "pictureBox1";
		pictureBox1.Size = new Size(40, 40);
		pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
		pictureBox1.TabIndex = 338;
		pictureBox1.TabStop = false;
		btnGuardar.Cursor = Cursors.Hand;
		btnGuardar.FlatAppearance.BorderColor = Color.Gray;
		btnGuardar.FlatAppearance.BorderSize = 0;
		btnGuardar.FlatStyle = FlatStyle.Flat;
		btnGuardar.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
		btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
		btnGuardar.Location = new Point(40, 0);
		btnGuardar.Name = "btnGuardar";
		btnGuardar.Size = new Size(90, 40);
		btnGuardar.TabIndex = 338;
		btnGuardar.Text = "PD      GUARDAR";
		btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
		btnGuardar.UseVisualStyleBackColor = true;
		btnGuardar.Click += btnGuardar_Click;
		cbFGImpuestos.DropDownStyle = ComboBoxStyle.DropDownList;
		cbFGImpuestos.FlatStyle = FlatStyle.Flat;
		cbFGImpuestos.Font = new Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cbFGImpuestos.ForeColor = Color.FromArgb(64, 64, 64);
		cbFGImpuestos.FormattingEnabled = true;
		cbFGImpuestos.Items.AddRange(new object[4] { "FECHA MENOR", "FECHA MAYOR", "TOTAL MENOR", "TOTAL MAYOR" });
		cbFGImpuestos.Location = new Point(338, 383);
		cbFGImpuestos.Name = "cbFGImpuestos";
		cbFGImpuestos.Size = new Size(227, 33);
		cbFGImpuestos.TabIndex = 966;
		label59.AutoSize = true;
		label59.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label59.ForeColor = Color.FromArgb(64, 64, 64);
		label59.Location = new Point(338, 367);
		label59.Name = "label59";
		label59.Size = new Size(120, 13);
		label59.TabIndex = 965;
		label59.Text = "MOSTRAR IMPUESTOS";
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(984, 661);
		base.Controls.Add(panel1);
		base.Controls.Add(groupBox3);
		base.Controls.Add(groupBox1);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)resources.GetObject("$this.Icon");
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "frmAmbienteFacturas";
		base.StartPosition = FormStartPosition.CenterScreen;
		Text = "AMBIENTE FACTURAS";
		base.Shown += FrmAmbienteFacturas_Shown;
		base.KeyDown += FrmAmbienteFacturas_KeyDown;
		groupBox1.ResumeLayout(false);
		tabControl1.ResumeLayout(false);
		tpValores.ResumeLayout(false);
		tpValores.PerformLayout();
		((ISupportInitialize)pbCompleComercioExt).EndInit();
		((ISupportInitialize)pbCompleCartaPorte).EndInit();
		((ISupportInitialize)pbFgEnviarPdfDetalle).EndInit();
		((ISupportInitialize)pbFgEnviarPdfResumen).EndInit();
		((ISupportInitialize)pbMostrarRecibosCanceladosEnCorte).EndInit();
		((ISupportInitialize)pbCrearNotaCreditoDevs).EndInit();
		((ISupportInitialize)pbMostrarAdenda).EndInit();
		((ISupportInitialize)pbMostrarVehiculoTaller).EndInit();
		((ISupportInitialize)pbReporteTallerCarroceria).EndInit();
		((ISupportInitialize)pbAutoCopiaCorreo).EndInit();
		((ISupportInitialize)pbCreditoNoCargar).EndInit();
		((ISupportInitialize)pbImprimirCarta).EndInit();
		((ISupportInitialize)pbImprimirTicket).EndInit();
		((ISupportInitialize)pbReporteNormal).EndInit();
		((ISupportInitialize)pbImprimirPagare).EndInit();
		((ISupportInitialize)pbReporteNormal2).EndInit();
		((ISupportInitialize)pbReporteTaller).EndInit();
		((ISupportInitialize)pbMostrarGarantia).EndInit();
		((ISupportInitialize)pbCreditoTodas).EndInit();
		((ISupportInitialize)pbCreditoParcialidades).EndInit();
		tpObservaciones.ResumeLayout(false);
		groupBox2.ResumeLayout(false);
		groupBox3.ResumeLayout(false);
		groupBox3.PerformLayout();
		panel1.ResumeLayout(false);
		((ISupportInitialize)pictureBox1).EndInit();
		ResumeLayout(false);
	}
}
