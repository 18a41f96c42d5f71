/*
 * Each button passes a fixed option name to Seleccionar, which writes it onto the Owner form
 * picked by _Ventana and then closes the menu. The Escape key and the close icon shut the menu
 * without writing any option.
 */
using System;
using System.Windows.Forms;

namespace Versatil;

/// <summary>
/// Menu FACTURACION de frmFrame y frmFrameMenu: cada boton deja su opcion en _OpcionSeleccionada de la
/// ventana duena, que la abre al cerrarse este menu.
/// </summary>
public partial class frmMenuVfacturacion : Form
{
	#region Variables Locales
	/// <summary>
	/// Must be "frmFrame" or "frmFrameMenu", and match the Owner's type, before a button is
	/// pressed. Any other value, or an Owner of another type, writes nothing.
	/// </summary>
	public string _Ventana { get; set; } = string.Empty;
	#endregion

	public frmMenuVfacturacion()
	{
		InitializeComponent();
	}

	#region Eventos
	private void frmMenuVfacturacion_KeyDown(object sender, KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
			case Keys.Escape:
				Close(); break;

			default: break;
		}
	}

	private void pbCerrar_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnFacturas_Click(object sender, EventArgs e)
	{
		Seleccionar("facturas");
	}

	private void btnFacturasGlobales_Click(object sender, EventArgs e)
	{
		Seleccionar("facturasglobales");
	}

	private void btnComplementosDePago_Click(object sender, EventArgs e)
	{
		Seleccionar("complementosdepago");
	}

	private void btnNotasDeCredito_Click(object sender, EventArgs e)
	{
		Seleccionar("notasdecredito");
	}

	private void btnNotasDeCreditoGlobal_Click(object sender, EventArgs e)
	{
		Seleccionar("notasdecreditoglobal");
	}

	private void btnFacturasTraslado_Click(object sender, EventArgs e)
	{
		Seleccionar("facturastraslado");
	}
	#endregion

	#region Metodos Privados
	private void Seleccionar(string opcion)
	{
		switch (_Ventana)
		{
			case "frmFrame":
				if (Owner is frmFrame frame) frame._OpcionSeleccionada = opcion;
				break;

			case "frmFrameMenu":
				if (Owner is frmFrameMenu menu) menu._OpcionSeleccionada = opcion;
				break;
		}

		// Close runs even when no case matched, so the chosen option is then dropped without
		// notice.
		Close();
	}
	#endregion
}
