/*
 * Shows a menu of sales options as buttons and passes the chosen option back to the form that
 * opened it. Each button's click handler calls Seleccionar with a fixed lowercase key, and
 * Seleccionar stores that key on the owner form and closes this one. Which owner type receives the
 * key depends on _Ventana, so the caller must set both _Ventana and Owner before showing this
 * form. Pressing Escape or clicking the close picture closes the form without recording any
 * option.
 */
using System;
using System.Windows.Forms;

namespace Versatil;

public partial class frmMenuVventas : Form
{
	#region Variables Locales
	/// <summary>
	/// Only "frmFrame" and "frmFrameMenu" are matched. The empty default means a click records
	/// nothing and only closes the form.
	/// </summary>
	public string _Ventana { get; set; } = string.Empty;
	#endregion

	public frmMenuVventas()
	{
		InitializeComponent();
	}

	#region Eventos
	/// <summary>
	/// KeyPreview is set in the designer, so Escape reaches this handler whichever control has
	/// focus.
	/// </summary>
	private void frmMenuVventas_KeyDown(object sender, KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
			case Keys.Escape:
				Close(); break;

			default: break;
		}
	}

	private void frmMenuVventas_Shown(object sender, EventArgs e)
	{

	}

	private void pbCerrar_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnCortesDeCaja_Click(object sender, EventArgs e)
	{
		Seleccionar("cortesdecaja");
	}

	private void btnRecibos_Click(object sender, EventArgs e)
	{
		Seleccionar("recibos");
	}

	private void btnRecibosPendientes_Click(object sender, EventArgs e)
	{
		Seleccionar("recibospendientes");
	}
	
	private void btnRecibosCancelados_Click(object sender, EventArgs e)
	{
		Seleccionar("reciboscancelados");
	}

	private void btnDevolucionDeArticulos_Click(object sender, EventArgs e)
	{
		Seleccionar("recibosdevoluciones");
	}

	private void btnRecibosCreditoPendiente_Click(object sender, EventArgs e)
	{
		Seleccionar("creditospendientes");
	}

	private void btnEscalasPrecio_Click(object sender, EventArgs e)
	{
		Seleccionar("escalasdeprecio");
	}

	private void btnEscalasPrecioFija_Click(object sender, EventArgs e)
	{
		Seleccionar("escalasdepreciofijas");
	}

	private void btnEscalasDescuento_Click(object sender, EventArgs e)
	{
		Seleccionar("escalasdedescuento");
	}

	private void btnEscalasDescuentoFija_Click(object sender, EventArgs e)
	{
		Seleccionar("escalasdedescuentofija");
	}

	private void btnCotizaciones_Click(object sender, EventArgs e)
	{
		Seleccionar("cotizaciones");
	}

	private void btnPreCotizaciones_Click(object sender, EventArgs e)
	{
		// The designer sets this button's Visible to false, so this runs only while the button is
		// shown.
		Seleccionar("cotizacionespre");
	}

	private void btnGarantias_Click(object sender, EventArgs e)
	{
		Seleccionar("garantias");
	}

	private void btnRutasDeEntrega_Click(object sender, EventArgs e)
	{
		Seleccionar("rutasdeentrega");
	}

	private void btnAperturasCajon_Click(object sender, EventArgs e)
	{
		Seleccionar("aperturasdecajon");
	}
	#endregion

	#region Metodos Privados
	/// <summary>
	/// The key is written only when _Ventana and the Owner's actual type agree. For example,
	/// _Ventana "frmFrame" with a frmFrameMenu owner writes nothing, but the form still closes.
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

		Close();
	}
	#endregion
}
