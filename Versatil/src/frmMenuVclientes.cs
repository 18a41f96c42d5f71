/*
 * Each button hands its option key to the owner form through Seleccionar and then closes this
 * menu. The key only reaches the owner when _Ventana names the owner's type and Owner really is
 * that type. Escape and the close picture close the menu without choosing anything.
 */
using System;
using System.Windows.Forms;

namespace Versatil;

/// <summary>
/// Menu CLIENTES de frmFrame y frmFrameMenu: cada boton deja su opcion en _OpcionSeleccionada de la
/// ventana duena, que la abre al cerrarse este menu.
/// </summary>
public partial class frmMenuVclientes : Form
{
	#region Variables Locales
	/// <summary>
	/// If this stays empty, no selection ever reaches the owner.
	/// </summary>
	public string _Ventana { get; set; } = string.Empty;
	#endregion

	public frmMenuVclientes()
	{
		InitializeComponent();
	}

	#region Eventos
	/// <summary>
	/// Only Escape does anything here, and it closes without a selection.
	/// </summary>
	private void frmMenuVclientes_KeyDown(object sender, KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
			case Keys.Escape:
				Close(); break;

			default: break;
		}
	}

	/// <summary>
	/// Closes without writing any option, so the owner's field keeps whatever value it already had.
	/// </summary>
	private void pbCerrar_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnClientes_Click(object sender, EventArgs e)
	{
		Seleccionar("clientes");
	}

	private void btnPedidosDeClientes_Click(object sender, EventArgs e)
	{
		Seleccionar("clientesPedidos");
	}

	private void btnPedidosDeClientesBasico_Click(object sender, EventArgs e)
	{
		Seleccionar("clientesPedidosBasico");
	}

	private void btnCreditos_Click(object sender, EventArgs e)
	{
		Seleccionar("creditos");
	}

	private void btnApartados_Click(object sender, EventArgs e)
	{
		Seleccionar("apartados");
	}

	private void btnADomicilio_Click(object sender, EventArgs e)
	{
		Seleccionar("adomicilio");
	}

	private void btnVehiculos_Click(object sender, EventArgs e)
	{
		Seleccionar("vehiculos");
	}

	private void btnEnviarCorreos_Click(object sender, EventArgs e)
	{
		Seleccionar("enviarcorreos");
	}

	private void btnExcel_Click(object sender, EventArgs e)
	{
		Seleccionar("excel");
	}

	private void btnCitas_Click(object sender, EventArgs e)
	{
		Seleccionar("citas");
	}

	private void btnVeterinaria_Click(object sender, EventArgs e)
	{
		Seleccionar("veterinaria");
	}
	#endregion

	#region Metodos Privados
	/// <summary>
	/// Both the _Ventana case and the Owner type check must match. For example, "frmFrame" with a
	/// frmFrameMenu owner writes nothing, and so does any other _Ventana value.
	/// </summary>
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

		// Closes in every case, even when nothing was written.
		Close();
	}
	#endregion
}
