/*
 * A fixed-size Windows Forms dialog collecting a person's name, a date and time, details of an
 * affected and a causing vehicle, an address and a payment amount. Print either opens a blank PDF
 * form or validates the amount, replaces the stored record through ClassProt and opens the report
 * form modally. Every edit of the amount is validated at once and spelled out in words, using the
 * currency that the Shown handler loads into ClassMoneda1. Enter steps focus through the fields in
 * a loop, Escape closes the dialog, and Limpiar resets everything to blank-form mode.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
	public partial class frmDesistimientoDeDanosPROT : Form
	{
	    /// <summary>
	    /// Supplies NumeroALetras, which spells the amount out in words for txtCantidadLetra.
	    /// </summary>
	    claseAssortedBase ClassAb;
		/// <summary>
		/// Persists the record: GuardarInformacion calls its delete and then its insert.
		/// </summary>
		private claseProteccionDeAutomoviles ClassProt;
		/// <summary>
		/// Its Descripcion and Simbolo are passed to NumeroALetras. They are meaningful only after
		/// the Shown handler has rebuilt this object with the currency id.
		/// </summary>
		private claseMonedasLocal			 ClassMoneda1;
		/// <summary>
		/// Supplies CarpetaLocal, the folder searched for the blank PDF in blank-form mode.
		/// </summary>
		private claseMireDor				 ClassJalmenia;

		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Both radio buttons sit in groupBox1, so checking one unchecks the other. The designer
		/// starts the form with radSoloFormato checked.
		/// </summary>
		private System.Windows.Forms.RadioButton radLlenadoManual;
		private System.Windows.Forms.RadioButton radSoloFormato;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolImprimir;
		private System.Windows.Forms.ToolStripMenuItem toolSalida;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DateTimePicker dtpHora;
		private System.Windows.Forms.DateTimePicker dtpFecha;
		private System.Windows.Forms.TextBox txtNombreAfectado;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtPlacasResponsable;
		private System.Windows.Forms.TextBox txtModeloResponsable;
		private System.Windows.Forms.TextBox txtMarcaResponsable;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Filled only by the TextChanged handler of txtCantidadNumero, but it stays editable.
		/// Whatever it holds at save time is stored as typed.
		/// </summary>
		private System.Windows.Forms.TextBox txtCantidadLetra;
		private System.Windows.Forms.TextBox txtCantidadNumero;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ToolStripMenuItem toolLimpiar;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txtColorAfectado;
		private System.Windows.Forms.TextBox txtSerieAfectado;
		private System.Windows.Forms.TextBox txtTipoAfectado;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtPlacasAfectado;
		private System.Windows.Forms.TextBox txtModeloAfectado;
		private System.Windows.Forms.TextBox txtMarcaAfectado;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtColorResponsable;
		private System.Windows.Forms.TextBox txtSerieResponsable;
		private System.Windows.Forms.TextBox txtTipoResponsable;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtCalle1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtLicencia;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtConductor;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtPropiedadDeAfectado;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtTelefonoAfectado;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtTelefonoCausante;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtPropiedadDeCausante;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtColonia;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox txtCalle2;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtNumeroEconomicoCausante;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txtNumeroEconomicoAfectado;
		private System.Windows.Forms.Label label27;

		/// <summary>
		/// ClassJalmenia and ClassMoneda1 are replaced in the Shown handler. The instances built here
		/// are used only to read the currency id.
		/// </summary>
		public frmDesistimientoDeDanosPROT() 
		{
			// The helper objects are built before InitializeComponent, so they exist before any
			// designer-wired handler can run.
			this.ClassProt   = new claseProteccionDeAutomoviles();
			this.ClassMoneda1= new claseMonedasLocal();
			this.ClassAb     = new claseAssortedBase();
			this.ClassJalmenia	 = new claseMireDor();
			InitializeComponent();
		}

		/// <summary>
		/// KeyPreview is set on the form, so Escape closes it from whichever control has focus.
		/// </summary>
		private void frmDesistimientoDeDanosPROT_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Escape:
					Close();
				break;
			}
		}

		/// <summary>
		/// The currency and ClassJalmenia are rebuilt here rather than in the constructor. The id must
		/// be read from the first instance before that instance is replaced.
		/// </summary>
		private void frmDesistimientoDeDanosPROT_Shown(object sender, EventArgs e)
		{
			// The argument 1 is passed as given. Only CarpetaLocal is read from this object later
			// in the code shown.
			this.ClassJalmenia = new claseMireDor(1);
			int idmoneda    = this.ClassMoneda1.LeerMonedaUnoId();
			this.ClassMoneda1 = new claseMonedasLocal(idmoneda);
			// Focus is set in Shown, not in the constructor, because a control can take focus only
			// once the form is visible.
			this.txtNombreAfectado.Focus();
		}

		/// <summary>
		/// With "Sólo Formato" checked, this opens the blank printed form and saves nothing.
		/// Otherwise it validates the amount, saves every field, and opens the report form in
		/// "desistimientos" mode as a modal dialog.
		/// </summary>
		private void toolImprimir_Click(object sender, EventArgs e)
		{
			// Blank-form mode skips ValidarPago and GuardarInformacion entirely, so nothing typed
			// on screen is checked or stored.
			if (this.radSoloFormato.Checked)
			{
				// The blank form is a file in the local folder given by ClassJalmenia. Process.Start
				// on a document path hands it to the program associated with .pdf.
				string archivo = ClassJalmenia.CarpetaLocal + "\\desistimiento.pdf";
				if (System.IO.File.Exists(archivo))
				{
					System.Diagnostics.Process.Start(archivo);
				}
				else
				{
					// A missing file only produces a warning. Nothing is saved and no report is
					// opened in this branch.
					this.Alerta(TipoAlerta.Advertencia, "Desistimiento", "El documento no existe");
				}
			}
			else
			{
				// Saving happens only after validation, and the report opens only after saving, so
				// the report form is shown after the insert has been called.
				if (this.ValidarPago())
				{
					this.GuardarInformacion();
					frmMostrarReportesPROT fmostrar = new frmMostrarReportesPROT();
					fmostrar.mostrar = "desistimientos";
					fmostrar.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Menu entry for Limpiar. It also switches the form back to blank-form mode.
		/// </summary>
		private void toolLimpiar_Click(object sender, EventArgs e)
		{
			this.Limpiar();
		}

		/// <summary>
		/// Same effect as pressing Escape, which the KeyDown handler maps to Close.
		/// </summary>
		private void toolSalida_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region Limpiar
		/// <summary>
		/// Returns the form to its starting state: blank-form mode, every box empty, date and time
		/// set to now.
		/// </summary>
		private void Limpiar()
		{
			// If manual mode was active, this raises CheckedChanged, and that handler moves focus
			// to the name box.
			this.radSoloFormato.Checked = true;

			this.txtNombreAfectado.Clear();
			// Both pickers get the same current instant. dtpFecha shows only its date part and
			// dtpHora only its time part.
			this.dtpFecha.Value		    = DateTime.Now;
			this.dtpHora.Value			= DateTime.Now;
			this.txtMarcaAfectado.Clear();
			this.txtModeloAfectado.Clear();
			this.txtPlacasAfectado.Clear();
			this.txtTipoAfectado.Clear();
			this.txtSerieAfectado.Clear();
			this.txtColorAfectado.Clear();
			this.txtNumeroEconomicoAfectado.Clear();
			this.txtPropiedadDeAfectado.Clear();
			this.txtTelefonoAfectado.Clear();
			this.txtCalle1.Clear();
			this.txtCalle2.Clear();
			this.txtColonia.Clear();
			this.txtMarcaResponsable.Clear();
			this.txtModeloResponsable.Clear();
			this.txtPlacasResponsable.Clear();
			this.txtTipoResponsable.Clear();
			this.txtSerieResponsable.Clear();
			this.txtColorResponsable.Clear();
			this.txtNumeroEconomicoCausante.Clear();
			this.txtPropiedadDeCausante.Clear();
			this.txtTelefonoCausante.Clear();
			this.txtConductor.Clear();
			this.txtLicencia.Clear();
			this.txtCalle1.Clear();
			// Clearing the amount raises its TextChanged handler, which runs the payment check on
			// the empty text.
			this.txtCantidadNumero.Clear();
			this.txtCantidadLetra.Clear();
		}
		#endregion
	
		#region SoloFormato_CheckedChanged
		/// <summary>
		/// CheckedChanged fires when either radio button changes, since checking one unchecks the
		/// other, so any switch of mode returns focus to the name.
		/// </summary>
		private void radSoloFormato_CheckedChanged(object sender, EventArgs e)
		{
			// No data is loaded or cleared when the mode changes. Only the print path reads the
			// radio state.
			this.txtNombreAfectado.Focus();
		}
		#endregion

		#region  txtCantidadNumero_TextChanged
		/// <summary>
		/// The words box is cleared first, so an amount that fails validation never leaves the
		/// words for the previous amount on screen. Each keystroke that leaves invalid text raises
		/// the warning dialog.
		/// </summary>
		private void txtCantidadNumero_TextChanged(object sender, EventArgs e)
		{
			this.txtCantidadLetra.Clear();
			if (this.ValidarPago())
			{
				// Currency name and symbol come from the instance built in the Shown handler. The
				// trimmed digits are spelled out with the prefix "SON: ".
				this.txtCantidadLetra.Text = "SON: " + ClassAb.NumeroALetras(this.txtCantidadNumero.Text.Trim(), this.ClassMoneda1.Descripcion, this.ClassMoneda1.Simbolo);
			}
		}
		#endregion

		#region GuardarInformacion
		/// <summary>
		/// Collects every field as trimmed text and stores it as one record through ClassProt,
		/// deleting before inserting. It is called only from the print handler, after ValidarPago
		/// has passed. The amount is saved twice: as the raw digits typed and as the words text,
		/// which includes the "SON: " prefix.
		/// </summary>
		private void GuardarInformacion()
		{
			// Date and time are stored as text in the current culture's short formats, so regional
			// settings decide their shape. In en-US, for example, the time reads "3:05 PM".
			string fecha               = this.dtpFecha.Value.ToShortDateString();
			string hora			       = this.dtpHora.Value.ToShortTimeString();
			// Trim removes leading and trailing spaces before saving, so "  Ana " is stored as
			// "Ana". A box holding only spaces is stored as an empty string.
			string nombreafectado	   = this.txtNombreAfectado.Text.Trim();
			string marcaafectado	   = this.txtMarcaAfectado.Text.Trim();
			string modeloafectado      = this.txtModeloAfectado.Text.Trim();
			string placasafectado      = this.txtPlacasAfectado.Text.Trim();
			string tipoafectado        = this.txtTipoAfectado.Text.Trim();
			string serieafectado       = this.txtSerieAfectado.Text.Trim();
			string colorafectado       = this.txtColorAfectado.Text.Trim();
			string noeconomicoafectado = this.txtNumeroEconomicoAfectado.Text.Trim();
			string propiedadafectado   = this.txtPropiedadDeAfectado.Text.Trim();
			string telefonoafectado    = this.txtTelefonoAfectado.Text.Trim();
			string calle1  = this.txtCalle1.Text.Trim();
			string calle2  = this.txtCalle2.Text.Trim();
			string colonia = this.txtColonia.Text.Trim();
			string marcaresponsable    = this.txtMarcaResponsable.Text.Trim();
			string modeloresponsable   = this.txtModeloResponsable.Text.Trim();
			string placasresponsable   = this.txtPlacasResponsable.Text.Trim();
			string tiporesponsable     = this.txtTipoResponsable.Text.Trim();
			string serieresponsable    = this.txtSerieResponsable.Text.Trim();
			string colorresponsable    = this.txtColorResponsable.Text.Trim();
			string noeconomicocausante = this.txtNumeroEconomicoCausante.Text.Trim();
			string propiedadcausante   = this.txtPropiedadDeCausante.Text.Trim();
			string telefonocausante    = this.txtTelefonoCausante.Text.Trim();
			string conductor           = this.txtConductor.Text.Trim();
			string licencia            = this.txtLicencia.Text.Trim();
			// Stored exactly as typed after trimming, for example "1500.50". The value parsed in
			// ValidarPago is discarded, so no normalised decimal is saved.
			string cantidadnumero      = this.txtCantidadNumero.Text.Trim();
			string cantidadletra	   = this.txtCantidadLetra.Text.Trim();

			// The delete is always called before the insert, on every save.
			this.ClassProt.DeleteDesistimientos();
			// Every argument is a string, so passing two of them in swapped order still compiles.
			// The order here must match the parameter order of InsertDesistimientos.
			this.ClassProt.InsertDesistimientos(fecha, hora, nombreafectado, marcaafectado, modeloafectado, placasafectado, 
				                                tipoafectado, serieafectado, colorafectado, noeconomicoafectado, propiedadafectado, 
												telefonoafectado, calle1, calle2, colonia, marcaresponsable, modeloresponsable,
												placasresponsable, tiporesponsable, serieresponsable, colorresponsable, noeconomicocausante,
												propiedadcausante, telefonocausante, conductor, licencia, cantidadnumero, cantidadletra);
		}
		#endregion

		#region ValidarPago
		/// <summary>
		/// Checks that the amount box holds a plain number, and returns false after showing a
		/// warning and putting focus back on the box. It runs both on every edit of the amount and
		/// before saving, so an invalid amount never reaches GuardarInformacion. An empty or blank
		/// box fails too, because an empty string does not convert to decimal.
		/// </summary>
		private bool ValidarPago()
		{
			// Starts true and only the failing branches clear it, so the method returns false
			// exactly when a warning was shown.
			bool retorno = true;
			// Commas and minus signs are rejected before parsing. Convert.ToDecimal follows the
			// current culture, which may accept a comma as a group separator, so "1,500" could
			// otherwise pass as 1500. "-200" is turned away here, while "1500.50" goes on to the
			// conversion.
			if (this.txtCantidadNumero.Text.Trim().Contains(",") || this.txtCantidadNumero.Text.Trim().Contains("-"))
			{
				this.Alerta(TipoAlerta.Advertencia,"PAGO", "Ingresar sólo números");
				// Focus returns to the amount box so the user can correct it straight away. Enter
				// from there leads on to the words box.
				this.txtCantidadNumero.Focus();
				retorno = false;
			}
			else
			{
				// The converted value is not used. The call only proves the text parses, and only
				// FormatException is caught here.
				try      { decimal conv = Convert.ToDecimal(this.txtCantidadNumero.Text.Trim()); }
				catch(FormatException)
				{
					this.Alerta(TipoAlerta.Advertencia,"PAGO", "Ingresar sólo números");
					this.txtCantidadNumero.Focus();
					retorno = false;
				}
			}
			// A true result means the trimmed text has no comma or minus sign and converts to
			// decimal.
			return retorno;
		}
		#endregion

		#region Alerta
		/// <summary>
		/// Shows a modal warning owned by this form, so it stays above it. Ownership is released
		/// and the dialog disposed once it closes.
		/// </summary>
		private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
		{
			// The using block disposes the dialog even if ShowDialog throws. RemoveOwnedForm then
			// does not run, but disposal closes the owned form anyway.
			using(var _MessageBox = new frmMessageBox())
			{
				this.AddOwnedForm(_MessageBox);
				_MessageBox._Tipo    = tipo;
				_MessageBox._Titulo  = Titulo;
				_MessageBox._Mensaje = Mensaje;
				// Passed as a literal string, so renaming this class does not change the value the
				// message box receives.
				_MessageBox._Ventana = "frmDesistimientoDeDanosPROT";
				_MessageBox.ShowDialog();
				this.RemoveOwnedForm(_MessageBox);
			}
		}
		#endregion

		#region KeyDown's para textbox's
		/// <summary>
		/// Enter moves focus along a fixed chain that ends back at this field. The chain follows
		/// these handlers, not TabIndex, so a new field must be linked into both.
		/// </summary>
		private void txtNombreAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.dtpFecha.Focus(); break;
			}
		}

		/// <summary>
		/// Each handler below moves focus one step in the Enter chain and ignores every other key.
		/// </summary>
		private void dtpFecha_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.dtpHora.Focus(); break;
			}
		}

		private void dtpHora_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				// This step crosses from the date and time into the first field of the affected
				// vehicle.
				case Keys.Return: this.txtMarcaAfectado.Focus(); break;
			}
		}

		private void txtMarcaAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtModeloAfectado.Focus(); break;
			}
		}

		private void txtModeloAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtPlacasAfectado.Focus(); break;
			}
		}

		private void txtPlacasAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtTipoAfectado.Focus(); break;
			}
		}

		private void txtTipoAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtSerieAfectado.Focus(); break;
			}
		}

		private void txtSerieAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtColorAfectado.Focus(); break;
			}
		}

		private void txtColorAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtNumeroEconomicoAfectado.Focus(); break;
			}
		}

		private void txtNumeroEconomicoAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtPropiedadDeAfectado.Focus(); break;
			}
		}

		private void txtPropiedadDeAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtTelefonoAfectado.Focus(); break;
			}
		}

		private void txtTelefonoAfectado_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				// The last affected-vehicle field leads to the causing vehicle's first field,
				// carried by the KeyDown handler rather than by any group order.
				case Keys.Return: this.txtMarcaResponsable.Focus(); break;
			}
		}

		private void txtMarcaResponsable_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtModeloResponsable.Focus(); break;
			}
		}

		private void txtModeloResponsable_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtPlacasResponsable.Focus(); break;
			}
		}

		private void txtPlacasResponsable_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtTipoResponsable.Focus(); break;
			}
		}

		private void txtTipoResponsable_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtSerieResponsable.Focus(); break;
			}
		}

		private void txtSerieResponsable_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtColorResponsable.Focus(); break;
			}
		}

		private void txtColorResponsable_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				// Moves on to the causing vehicle's economic number, matching where the affected
				// vehicle's chain went after its colour.
				case Keys.Return: this.txtNumeroEconomicoCausante.Focus(); break;
			}
		}

		/// <summary>
		/// The chain goes to the driver and licence before the owner and phone here, unlike the
		/// affected vehicle's order.
		/// </summary>
		private void txtNumeroEconomicoCausante_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtConductor.Focus(); break;
			}
		}

		private void txtConductor_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtLicencia.Focus(); break;
			}
		}

		private void txtLicencia_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtPropiedadDeCausante.Focus(); break;
			}
		}

		private void txtPropiedadDeCausante_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtTelefonoCausante.Focus(); break;
			}
		}

		private void txtTelefonoCausante_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				// The causing vehicle's phone leads into the address fields of the
				// additional-information group.
				case Keys.Return: this.txtCalle1.Focus(); break;
			}
		}

		private void txtCalle1_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtCalle2.Focus(); break;
			}
		}

		private void txtCalle2_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				case Keys.Return: this.txtColonia.Focus(); break;
			}
		}

		private void txtColonia_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				// After the colony comes the amount box. Typing there triggers validation on every
				// change, not only on Enter.
				case Keys.Return: this.txtCantidadNumero.Focus(); break;
			}
		}

		private void txtCantidadNumero_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				// By this point the TextChanged handler has already filled or cleared the words
				// box, so Enter only moves focus.
				case Keys.Return: this.txtCantidadLetra.Focus(); break;
			}
		}

		private void txtCantidadLetra_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) 
			{
				// Closes the loop back to the name box. No field in the chain is a dead end for
				// Enter.
				case Keys.Return: this.txtNombreAfectado.Focus(); break;
			}
		}
		#endregion

		/// <summary>
		/// Standard designer disposal. When disposing is false, only the base class runs, with no
		/// managed cleanup here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form disposal releases the child controls created in InitializeComponent.
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		///  Método necesario para la compatibilidad con el Diseñador.
		///  No se puede modificar el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesistimientoDeDanosPROT));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radLlenadoManual = new System.Windows.Forms.RadioButton();
			this.radSoloFormato = new System.Windows.Forms.RadioButton();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolImprimir = new System.Windows.Forms.ToolStripMenuItem();
			this.toolLimpiar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dtpHora = new System.Windows.Forms.DateTimePicker();
			this.dtpFecha = new System.Windows.Forms.DateTimePicker();
			this.txtNombreAfectado = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtNumeroEconomicoCausante = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.txtTelefonoCausante = new System.Windows.Forms.TextBox();
			this.txtLicencia = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.txtPropiedadDeCausante = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtConductor = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtColorResponsable = new System.Windows.Forms.TextBox();
			this.txtSerieResponsable = new System.Windows.Forms.TextBox();
			this.txtTipoResponsable = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.txtPlacasResponsable = new System.Windows.Forms.TextBox();
			this.txtModeloResponsable = new System.Windows.Forms.TextBox();
			this.txtMarcaResponsable = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtColonia = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txtCalle2 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtCalle1 = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtCantidadLetra = new System.Windows.Forms.TextBox();
			this.txtCantidadNumero = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtNumeroEconomicoAfectado = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtTelefonoAfectado = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtPropiedadDeAfectado = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtColorAfectado = new System.Windows.Forms.TextBox();
			this.txtSerieAfectado = new System.Windows.Forms.TextBox();
			this.txtTipoAfectado = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.txtPlacasAfectado = new System.Windows.Forms.TextBox();
			this.txtModeloAfectado = new System.Windows.Forms.TextBox();
			this.txtMarcaAfectado = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radLlenadoManual);
			this.groupBox1.Controls.Add(this.radSoloFormato);
			this.groupBox1.Location = new System.Drawing.Point(12, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(960, 40);
			this.groupBox1.TabIndex = 44;
			this.groupBox1.TabStop = false;
			// 
			// radLlenadoManual
			// 
			this.radLlenadoManual.AutoSize = true;
			this.radLlenadoManual.Location = new System.Drawing.Point(167, 15);
			this.radLlenadoManual.Name = "radLlenadoManual";
			this.radLlenadoManual.Size = new System.Drawing.Size(101, 17);
			this.radLlenadoManual.TabIndex = 1;
			this.radLlenadoManual.Text = "Llenado Manual";
			this.radLlenadoManual.UseVisualStyleBackColor = true;
			// 
			// radSoloFormato
			// 
			this.radSoloFormato.AutoSize = true;
			this.radSoloFormato.Checked = true;
			this.radSoloFormato.Location = new System.Drawing.Point(64, 15);
			this.radSoloFormato.Name = "radSoloFormato";
			this.radSoloFormato.Size = new System.Drawing.Size(87, 17);
			this.radSoloFormato.TabIndex = 0;
			this.radSoloFormato.TabStop = true;
			this.radSoloFormato.Text = "Sólo Formato";
			this.radSoloFormato.UseVisualStyleBackColor = true;
			this.radSoloFormato.CheckedChanged += new System.EventHandler(this.radSoloFormato_CheckedChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolImprimir,
            this.toolLimpiar,
            this.toolSalida});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(984, 24);
			this.menuStrip1.TabIndex = 10;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolImprimir
			// 
			this.toolImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolImprimir.Name = "toolImprimir";
			this.toolImprimir.Size = new System.Drawing.Size(65, 20);
			this.toolImprimir.Text = "Imprimir";
			this.toolImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolImprimir.Click += new System.EventHandler(this.toolImprimir_Click);
			// 
			// toolLimpiar
			// 
			this.toolLimpiar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolLimpiar.Name = "toolLimpiar";
			this.toolLimpiar.Size = new System.Drawing.Size(59, 20);
			this.toolLimpiar.Text = "Limpiar";
			this.toolLimpiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolLimpiar.Click += new System.EventHandler(this.toolLimpiar_Click);
			// 
			// toolSalida
			// 
			this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolSalida.Name = "toolSalida";
			this.toolSalida.Size = new System.Drawing.Size(50, 20);
			this.toolSalida.Text = "Salida";
			this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.dtpHora);
			this.groupBox2.Controls.Add(this.dtpFecha);
			this.groupBox2.Controls.Add(this.txtNombreAfectado);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(12, 102);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(960, 56);
			this.groupBox2.TabIndex = 45;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Datos de la persona que se desiste de los daños";
			// 
			// dtpHora
			// 
			this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtpHora.Location = new System.Drawing.Point(757, 21);
			this.dtpHora.Name = "dtpHora";
			this.dtpHora.Size = new System.Drawing.Size(100, 20);
			this.dtpHora.TabIndex = 4;
			this.dtpHora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpHora_KeyDown);
			// 
			// dtpFecha
			// 
			this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFecha.Location = new System.Drawing.Point(615, 21);
			this.dtpFecha.Name = "dtpFecha";
			this.dtpFecha.Size = new System.Drawing.Size(100, 20);
			this.dtpFecha.TabIndex = 3;
			this.dtpFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFecha_KeyDown);
			// 
			// txtNombreAfectado
			// 
			this.txtNombreAfectado.Location = new System.Drawing.Point(116, 21);
			this.txtNombreAfectado.Name = "txtNombreAfectado";
			this.txtNombreAfectado.Size = new System.Drawing.Size(435, 20);
			this.txtNombreAfectado.TabIndex = 2;
			this.txtNombreAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreAfectado_KeyDown);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(721, 28);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 25;
			this.label3.Text = "Hora";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(572, 28);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 13);
			this.label2.TabIndex = 24;
			this.label2.Text = "Fecha";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(66, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 23;
			this.label1.Text = "Nombre";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtNumeroEconomicoCausante);
			this.groupBox3.Controls.Add(this.label28);
			this.groupBox3.Controls.Add(this.txtTelefonoCausante);
			this.groupBox3.Controls.Add(this.txtLicencia);
			this.groupBox3.Controls.Add(this.label24);
			this.groupBox3.Controls.Add(this.label22);
			this.groupBox3.Controls.Add(this.txtPropiedadDeCausante);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.txtConductor);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.txtColorResponsable);
			this.groupBox3.Controls.Add(this.txtSerieResponsable);
			this.groupBox3.Controls.Add(this.txtTipoResponsable);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.txtPlacasResponsable);
			this.groupBox3.Controls.Add(this.txtModeloResponsable);
			this.groupBox3.Controls.Add(this.txtMarcaResponsable);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Location = new System.Drawing.Point(12, 303);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(960, 178);
			this.groupBox3.TabIndex = 47;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Vehículo causante de los daños";
			// 
			// txtNumeroEconomicoCausante
			// 
			this.txtNumeroEconomicoCausante.Location = new System.Drawing.Point(116, 79);
			this.txtNumeroEconomicoCausante.Name = "txtNumeroEconomicoCausante";
			this.txtNumeroEconomicoCausante.Size = new System.Drawing.Size(200, 20);
			this.txtNumeroEconomicoCausante.TabIndex = 39;
			this.txtNumeroEconomicoCausante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroEconomicoCausante_KeyDown);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(30, 86);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(80, 13);
			this.label28.TabIndex = 40;
			this.label28.Text = "No. Económico";
			// 
			// txtTelefonoCausante
			// 
			this.txtTelefonoCausante.Location = new System.Drawing.Point(615, 131);
			this.txtTelefonoCausante.Name = "txtTelefonoCausante";
			this.txtTelefonoCausante.Size = new System.Drawing.Size(207, 20);
			this.txtTelefonoCausante.TabIndex = 39;
			this.txtTelefonoCausante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefonoCausante_KeyDown);
			// 
			// txtLicencia
			// 
			this.txtLicencia.Location = new System.Drawing.Point(615, 105);
			this.txtLicencia.Name = "txtLicencia";
			this.txtLicencia.Size = new System.Drawing.Size(207, 20);
			this.txtLicencia.TabIndex = 19;
			this.txtLicencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLicencia_KeyDown);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(560, 138);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(49, 13);
			this.label24.TabIndex = 40;
			this.label24.Text = "Teléfono";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(565, 112);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(44, 13);
			this.label22.TabIndex = 40;
			this.label22.Text = "Lic. No.";
			// 
			// txtPropiedadDeCausante
			// 
			this.txtPropiedadDeCausante.Location = new System.Drawing.Point(116, 131);
			this.txtPropiedadDeCausante.Name = "txtPropiedadDeCausante";
			this.txtPropiedadDeCausante.Size = new System.Drawing.Size(435, 20);
			this.txtPropiedadDeCausante.TabIndex = 37;
			this.txtPropiedadDeCausante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPropiedadDeCausante_KeyDown);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(40, 138);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(70, 13);
			this.label25.TabIndex = 38;
			this.label25.Text = "Propiedad de";
			// 
			// txtConductor
			// 
			this.txtConductor.Location = new System.Drawing.Point(116, 105);
			this.txtConductor.Name = "txtConductor";
			this.txtConductor.Size = new System.Drawing.Size(435, 20);
			this.txtConductor.TabIndex = 18;
			this.txtConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtConductor_KeyDown);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(54, 112);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 13);
			this.label21.TabIndex = 39;
			this.label21.Text = "Conductor";
			// 
			// txtColorResponsable
			// 
			this.txtColorResponsable.Location = new System.Drawing.Point(615, 53);
			this.txtColorResponsable.Name = "txtColorResponsable";
			this.txtColorResponsable.Size = new System.Drawing.Size(207, 20);
			this.txtColorResponsable.TabIndex = 17;
			this.txtColorResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColorResponsable_KeyDown);
			// 
			// txtSerieResponsable
			// 
			this.txtSerieResponsable.Location = new System.Drawing.Point(372, 53);
			this.txtSerieResponsable.Name = "txtSerieResponsable";
			this.txtSerieResponsable.Size = new System.Drawing.Size(179, 20);
			this.txtSerieResponsable.TabIndex = 16;
			this.txtSerieResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerieResponsable_KeyDown);
			// 
			// txtTipoResponsable
			// 
			this.txtTipoResponsable.Location = new System.Drawing.Point(116, 53);
			this.txtTipoResponsable.Name = "txtTipoResponsable";
			this.txtTipoResponsable.Size = new System.Drawing.Size(200, 20);
			this.txtTipoResponsable.TabIndex = 15;
			this.txtTipoResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoResponsable_KeyDown);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(578, 59);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(31, 13);
			this.label17.TabIndex = 38;
			this.label17.Text = "Color";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(335, 60);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(31, 13);
			this.label18.TabIndex = 37;
			this.label18.Text = "Serie";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(82, 60);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(28, 13);
			this.label19.TabIndex = 36;
			this.label19.Text = "Tipo";
			// 
			// txtPlacasResponsable
			// 
			this.txtPlacasResponsable.Location = new System.Drawing.Point(615, 27);
			this.txtPlacasResponsable.Name = "txtPlacasResponsable";
			this.txtPlacasResponsable.Size = new System.Drawing.Size(207, 20);
			this.txtPlacasResponsable.TabIndex = 14;
			this.txtPlacasResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlacasResponsable_KeyDown);
			// 
			// txtModeloResponsable
			// 
			this.txtModeloResponsable.Location = new System.Drawing.Point(372, 27);
			this.txtModeloResponsable.Name = "txtModeloResponsable";
			this.txtModeloResponsable.Size = new System.Drawing.Size(179, 20);
			this.txtModeloResponsable.TabIndex = 13;
			this.txtModeloResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModeloResponsable_KeyDown);
			// 
			// txtMarcaResponsable
			// 
			this.txtMarcaResponsable.Location = new System.Drawing.Point(116, 27);
			this.txtMarcaResponsable.Name = "txtMarcaResponsable";
			this.txtMarcaResponsable.Size = new System.Drawing.Size(200, 20);
			this.txtMarcaResponsable.TabIndex = 12;
			this.txtMarcaResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMarcaResponsable_KeyDown);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(570, 33);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(39, 13);
			this.label7.TabIndex = 35;
			this.label7.Text = "Placas";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(324, 34);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(42, 13);
			this.label6.TabIndex = 34;
			this.label6.Text = "Modelo";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(73, 34);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 13);
			this.label5.TabIndex = 33;
			this.label5.Text = "Marca";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.txtColonia);
			this.groupBox4.Controls.Add(this.label26);
			this.groupBox4.Controls.Add(this.txtCalle2);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.txtCalle1);
			this.groupBox4.Controls.Add(this.label20);
			this.groupBox4.Controls.Add(this.txtCantidadLetra);
			this.groupBox4.Controls.Add(this.txtCantidadNumero);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Location = new System.Drawing.Point(12, 487);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(960, 162);
			this.groupBox4.TabIndex = 48;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Información adicional";
			// 
			// txtColonia
			// 
			this.txtColonia.Location = new System.Drawing.Point(116, 77);
			this.txtColonia.Name = "txtColonia";
			this.txtColonia.Size = new System.Drawing.Size(706, 20);
			this.txtColonia.TabIndex = 46;
			this.txtColonia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColonia_KeyDown);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(68, 84);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(42, 13);
			this.label26.TabIndex = 47;
			this.label26.Text = "Colonia";
			// 
			// txtCalle2
			// 
			this.txtCalle2.Location = new System.Drawing.Point(116, 51);
			this.txtCalle2.Name = "txtCalle2";
			this.txtCalle2.Size = new System.Drawing.Size(706, 20);
			this.txtCalle2.TabIndex = 44;
			this.txtCalle2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalle2_KeyDown);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(71, 58);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(39, 13);
			this.label11.TabIndex = 45;
			this.label11.Text = "Calle 2";
			// 
			// txtCalle1
			// 
			this.txtCalle1.Location = new System.Drawing.Point(116, 25);
			this.txtCalle1.Name = "txtCalle1";
			this.txtCalle1.Size = new System.Drawing.Size(706, 20);
			this.txtCalle1.TabIndex = 20;
			this.txtCalle1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCalle1_KeyDown);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(71, 32);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(39, 13);
			this.label20.TabIndex = 41;
			this.label20.Text = "Calle 1";
			// 
			// txtCantidadLetra
			// 
			this.txtCantidadLetra.Location = new System.Drawing.Point(116, 129);
			this.txtCantidadLetra.Name = "txtCantidadLetra";
			this.txtCantidadLetra.Size = new System.Drawing.Size(706, 20);
			this.txtCantidadLetra.TabIndex = 22;
			this.txtCantidadLetra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidadLetra_KeyDown);
			// 
			// txtCantidadNumero
			// 
			this.txtCantidadNumero.Location = new System.Drawing.Point(116, 103);
			this.txtCantidadNumero.Name = "txtCantidadNumero";
			this.txtCantidadNumero.Size = new System.Drawing.Size(146, 20);
			this.txtCantidadNumero.TabIndex = 21;
			this.txtCantidadNumero.TextChanged += new System.EventHandler(this.txtCantidadNumero_TextChanged);
			this.txtCantidadNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidadNumero_KeyDown);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(13, 136);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(97, 13);
			this.label10.TabIndex = 43;
			this.label10.Text = "Cantidad con Letra";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(18, 110);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(92, 13);
			this.label8.TabIndex = 42;
			this.label8.Text = "Cantidad de Pago";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtNumeroEconomicoAfectado);
			this.groupBox5.Controls.Add(this.label27);
			this.groupBox5.Controls.Add(this.txtTelefonoAfectado);
			this.groupBox5.Controls.Add(this.label23);
			this.groupBox5.Controls.Add(this.txtPropiedadDeAfectado);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.txtColorAfectado);
			this.groupBox5.Controls.Add(this.txtSerieAfectado);
			this.groupBox5.Controls.Add(this.txtTipoAfectado);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.txtPlacasAfectado);
			this.groupBox5.Controls.Add(this.txtModeloAfectado);
			this.groupBox5.Controls.Add(this.txtMarcaAfectado);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Location = new System.Drawing.Point(12, 164);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(960, 133);
			this.groupBox5.TabIndex = 46;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Vehículo Afectado";
			// 
			// txtNumeroEconomicoAfectado
			// 
			this.txtNumeroEconomicoAfectado.Location = new System.Drawing.Point(116, 73);
			this.txtNumeroEconomicoAfectado.Name = "txtNumeroEconomicoAfectado";
			this.txtNumeroEconomicoAfectado.Size = new System.Drawing.Size(200, 20);
			this.txtNumeroEconomicoAfectado.TabIndex = 37;
			this.txtNumeroEconomicoAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroEconomicoAfectado_KeyDown);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(30, 80);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(80, 13);
			this.label27.TabIndex = 38;
			this.label27.Text = "No. Económico";
			// 
			// txtTelefonoAfectado
			// 
			this.txtTelefonoAfectado.Location = new System.Drawing.Point(615, 99);
			this.txtTelefonoAfectado.Name = "txtTelefonoAfectado";
			this.txtTelefonoAfectado.Size = new System.Drawing.Size(207, 20);
			this.txtTelefonoAfectado.TabIndex = 35;
			this.txtTelefonoAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefonoAfectado_KeyDown);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(560, 106);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(49, 13);
			this.label23.TabIndex = 36;
			this.label23.Text = "Teléfono";
			// 
			// txtPropiedadDeAfectado
			// 
			this.txtPropiedadDeAfectado.Location = new System.Drawing.Point(116, 99);
			this.txtPropiedadDeAfectado.Name = "txtPropiedadDeAfectado";
			this.txtPropiedadDeAfectado.Size = new System.Drawing.Size(435, 20);
			this.txtPropiedadDeAfectado.TabIndex = 33;
			this.txtPropiedadDeAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPropiedadDeAfectado_KeyDown);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(40, 106);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(70, 13);
			this.label9.TabIndex = 34;
			this.label9.Text = "Propiedad de";
			// 
			// txtColorAfectado
			// 
			this.txtColorAfectado.Location = new System.Drawing.Point(615, 47);
			this.txtColorAfectado.Name = "txtColorAfectado";
			this.txtColorAfectado.Size = new System.Drawing.Size(207, 20);
			this.txtColorAfectado.TabIndex = 11;
			this.txtColorAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtColorAfectado_KeyDown);
			// 
			// txtSerieAfectado
			// 
			this.txtSerieAfectado.Location = new System.Drawing.Point(370, 47);
			this.txtSerieAfectado.Name = "txtSerieAfectado";
			this.txtSerieAfectado.Size = new System.Drawing.Size(181, 20);
			this.txtSerieAfectado.TabIndex = 10;
			this.txtSerieAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerieAfectado_KeyDown);
			// 
			// txtTipoAfectado
			// 
			this.txtTipoAfectado.Location = new System.Drawing.Point(116, 47);
			this.txtTipoAfectado.Name = "txtTipoAfectado";
			this.txtTipoAfectado.Size = new System.Drawing.Size(200, 20);
			this.txtTipoAfectado.TabIndex = 9;
			this.txtTipoAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoAfectado_KeyDown);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(578, 54);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(31, 13);
			this.label14.TabIndex = 32;
			this.label14.Text = "Color";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(333, 54);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(31, 13);
			this.label15.TabIndex = 31;
			this.label15.Text = "Serie";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(82, 54);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(28, 13);
			this.label16.TabIndex = 30;
			this.label16.Text = "Tipo";
			// 
			// txtPlacasAfectado
			// 
			this.txtPlacasAfectado.Location = new System.Drawing.Point(615, 21);
			this.txtPlacasAfectado.Name = "txtPlacasAfectado";
			this.txtPlacasAfectado.Size = new System.Drawing.Size(207, 20);
			this.txtPlacasAfectado.TabIndex = 8;
			this.txtPlacasAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlacasAfectado_KeyDown);
			// 
			// txtModeloAfectado
			// 
			this.txtModeloAfectado.Location = new System.Drawing.Point(370, 21);
			this.txtModeloAfectado.Name = "txtModeloAfectado";
			this.txtModeloAfectado.Size = new System.Drawing.Size(181, 20);
			this.txtModeloAfectado.TabIndex = 7;
			this.txtModeloAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModeloAfectado_KeyDown);
			// 
			// txtMarcaAfectado
			// 
			this.txtMarcaAfectado.Location = new System.Drawing.Point(116, 21);
			this.txtMarcaAfectado.Name = "txtMarcaAfectado";
			this.txtMarcaAfectado.Size = new System.Drawing.Size(200, 20);
			this.txtMarcaAfectado.TabIndex = 6;
			this.txtMarcaAfectado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMarcaAfectado_KeyDown);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(570, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 13);
			this.label4.TabIndex = 29;
			this.label4.Text = "Placas";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(322, 28);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(42, 13);
			this.label12.TabIndex = 28;
			this.label12.Text = "Modelo";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(73, 28);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(37, 13);
			this.label13.TabIndex = 27;
			this.label13.Text = "Marca";
			// 
			// frmDesistimientoDeDanosPROT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDesistimientoDeDanosPROT";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Desistimiento De Daños";
			this.Shown += new System.EventHandler(this.frmDesistimientoDeDanosPROT_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDesistimientoDeDanosPROT_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
