/*
 * Shows the report menu: each button handler passes a fixed option key to Seleccionar, which
 * writes it to the owner only when _Ventana and the real type of Owner agree, and then closes the
 * form. Escape and pbCerrar close without writing anything, so the owner's field keeps whatever
 * value it already had. The caller must set both _Ventana and Owner before showing the form.
 */
using System;
using System.Windows.Forms;

namespace Versatil;

/// <summary>
/// Menu REPORTES de frmFrame y frmFrameMenu: cada boton deja su opcion en _OpcionSeleccionada de la
/// ventana duena, que la abre al cerrarse este menu.
/// </summary>
public partial class frmMenuVreportes : Form
{
	#region Variables Locales
	/// <summary>
	/// If this stays empty, no selection ever reaches the owner.
	/// </summary>
	public string _Ventana { get; set; } = string.Empty;
	#endregion

	public frmMenuVreportes()
	{
		InitializeComponent();
	}

	#region Eventos
	/// <summary>
	/// Escape closes without making a selection; every other key is ignored.
	/// </summary>
	private void frmMenuVreportes_KeyDown(object sender, KeyEventArgs e)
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

	private void btnArticulos_Click(object sender, EventArgs e)
	{
		Seleccionar("articulos");
	}

	private void btnVentaUtilidad_Click(object sender, EventArgs e)
	{
		Seleccionar("ventautilidad");
	}

	private void btnVentaCortesDeCaja_Click(object sender, EventArgs e)
	{
		Seleccionar("ventacortesdecaja");
	}

	private void btnVentaRecibos_Click(object sender, EventArgs e)
	{
		Seleccionar("ventarecibos");
	}

	private void btnVentaClientes_Click(object sender, EventArgs e)
	{
		Seleccionar("ventaclientes");
	}

	private void btnVentaProveedores_Click(object sender, EventArgs e)
	{
		Seleccionar("ventaproveedores");
	}

	private void btnVentaCompraVenta_Click(object sender, EventArgs e)
	{
		// This key has a "rep" prefix that the other keys lack, so the owner must match this exact
		// string.
		Seleccionar("repventacompraventatotales");
	}

	private void btnVentaEspTCDS_Click(object sender, EventArgs e)
	{
		// The mixed case here counts, because the owner will compare against this exact text.
		Seleccionar("ventaespTCDS");
	}

	private void btnVentaFormasDePago_Click(object sender, EventArgs e)
	{
		Seleccionar("ventaformasdepago");
	}

	private void btnVentaFiltroEspecial_Click(object sender, EventArgs e)
	{
		Seleccionar("ventafiltroespecial");
	}

	private void btnVentaCreditos_Click(object sender, EventArgs e)
	{
		Seleccionar("ventacreditos");
	}

	private void btnVentaGanancias_Click(object sender, EventArgs e)
	{
		Seleccionar("ventaganancias");
	}

	private void btnVentaComisiones_Click(object sender, EventArgs e)
	{
		Seleccionar("ventacomisiones");
	}

	private void btnFacturas_Click(object sender, EventArgs e)
	{
		Seleccionar("facturas");
	}

	private void btnArticulosVendidos_Click(object sender, EventArgs e)
	{
		Seleccionar("articulosvendidos");
	}

	private void btnArticulosComprados_Click(object sender, EventArgs e)
	{
		Seleccionar("articuloscomprados");
	}

	private void btnArticulosCotizados_Click(object sender, EventArgs e)
	{
		Seleccionar("articuloscotizados");
	}

	private void btnCompras_Click(object sender, EventArgs e)
	{
		Seleccionar("compras");
	}

	private void btnPedidosCteBasico_Click(object sender, EventArgs e)
	{
		Seleccionar("pedidosctebasico");
	}

	private void btnArticulosRemovidos_Click(object sender, EventArgs e)
	{
		Seleccionar("articulosremovidos");
	}

	private void btnChecador_Click(object sender, EventArgs e)
	{
		Seleccionar("checador");
	}

	private void btnFamiliasDepartamentos_Click(object sender, EventArgs e)
	{
		Seleccionar("familiasdepartamentos");
	}

	private void btnConcentrarRecetas_Click(object sender, EventArgs e)
	{
		// The key does not follow the button name, so keep the string as it is when renaming.
		Seleccionar("concentrarartrecetas");
	}
	#endregion

	#region Metodos Privados
	/// <summary>
	/// Sends opcion to whichever owner type _Ventana names, then always closes.
	/// </summary>
	private void Seleccionar(string opcion)
	{
		// The string comparison is exact and case-sensitive, and there is no default branch, so
		// any other value writes nothing.
		switch (_Ventana)
		{
			case "frmFrame":
				// If Owner is null or is of another type, the pattern fails and nothing is
				// written.
				if (Owner is frmFrame frame) frame._OpcionSeleccionada = opcion;
				break;

			case "frmFrameMenu":
				if (Owner is frmFrameMenu menu) menu._OpcionSeleccionada = opcion;
				break;
		}

		// This runs on every path, so the menu closes even when no owner received the option.
		Close();
	}
	#endregion
}
