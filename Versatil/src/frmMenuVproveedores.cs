/*
 * Every option button passes a fixed lowercase key to Seleccionar, which writes it to the owner
 * only if _Ventana and the actual Owner type agree, and then closes the menu. Escape and the close
 * picture close the menu without writing anything, so the owner keeps whatever value it already
 * had.
 */
using System;
using System.Windows.Forms;

namespace Versatil;

/// <summary>
/// Menu PROVEEDORES de frmFrame y frmFrameMenu: cada boton deja su opcion en _OpcionSeleccionada de la
/// ventana duena, que la abre al cerrarse este menu.
/// </summary>
public partial class frmMenuVproveedores : Form
{
	#region Variables Locales
	/// <summary>
	/// If this stays empty, no selection ever reaches the owner.
	/// </summary>
	public string _Ventana { get; set; } = string.Empty;
	#endregion

	public frmMenuVproveedores()
	{
		InitializeComponent();
	}

	#region Eventos
	private void frmMenuVproveedores_KeyDown(object sender, KeyEventArgs e)
	{
		// Only Escape is handled here; every other key is ignored.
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

	private void btnProveedores_Click(object sender, EventArgs e)
	{
		// The owner receives these literal strings, so renaming one changes the key it finds in
		// _OpcionSeleccionada.
		Seleccionar("proveedores");
	}

	private void btnAlmacenes_Click(object sender, EventArgs e)
	{
		Seleccionar("almacenes");
	}

	private void btnAlmacenesBorrarExistencia_Click(object sender, EventArgs e)
	{
		Seleccionar("almacenesborrarexistencia");
	}

	private void btnAlmacenesRespaldarExistencia_Click(object sender, EventArgs e)
	{
		Seleccionar("almacenesrespaldarexistencia");
	}

	private void btnCompras_Click(object sender, EventArgs e)
	{
		Seleccionar("compras");
	}

	private void btnPedidos_Click(object sender, EventArgs e)
	{
		Seleccionar("pedidos");
	}

	private void btnPedidosInternos_Click(object sender, EventArgs e)
	{
		Seleccionar("pedidosinternos");
	}

	private void btnPedidosPendientes_Click(object sender, EventArgs e)
	{
		Seleccionar("pedidospendientes");
	}

	private void btnTraspasosEntradas_Click(object sender, EventArgs e)
	{
		Seleccionar("traspasosentradas");
	}

	private void btnTraspasosSalidas_Click(object sender, EventArgs e)
	{
		Seleccionar("traspasossalidas");
	}

	private void btnSalidaRapida_Click(object sender, EventArgs e)
	{
		Seleccionar("salidarapida");
	}
	#endregion

	#region Metodos Privados
	/// <summary>
	/// Both checks must pass. For example, if _Ventana is "frmFrame" but Owner is a frmFrameMenu,
	/// the case matches, the pattern fails, and nothing is written.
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

		// Close runs on every path, so a click always ends the menu, even when no option reached
		// the owner.
		Close();
	}
	#endregion
}
