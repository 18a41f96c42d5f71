/*
 * Records which USUARIOS option was clicked and closes the menu. It writes the option only when
 * _Ventana names the owner's window type (frmFrame or frmFrameMenu) and Owner really is that type.
 * Escape and the close picture shut the menu without recording anything.
 */
using System;
using System.Windows.Forms;

namespace Versatil;

/// <summary>
/// Menu USUARIOS de frmFrame y frmFrameMenu: cada boton deja su opcion en _OpcionSeleccionada de la
/// ventana duena, que la abre al cerrarse este menu.
/// </summary>
public partial class frmMenuVusuarios : Form
{
	#region Variables Locales
	/// <summary>
	/// Set by the caller before showing the menu; the empty default matches no case, so clicks just
	/// close the menu.
	/// </summary>
	public string _Ventana { get; set; } = string.Empty;
	#endregion

	public frmMenuVusuarios()
	{
		InitializeComponent();
	}

	#region Eventos
	private void frmMenuVusuarios_KeyDown(object sender, KeyEventArgs e)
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

	private void btnUsuarios_Click(object sender, EventArgs e)
	{
		Seleccionar("usuarios");
	}

	private void btnUsuariosPerfiles_Click(object sender, EventArgs e)
	{
		Seleccionar("usuariosperfiles");
	}

	private void btnChecador_Click(object sender, EventArgs e)
	{
		Seleccionar("checador");
	}

	private void btnChecadorAdmin_Click(object sender, EventArgs e)
	{
		Seleccionar("checadoradmin");
	}

	private void btnAreasDeTrabajo_Click(object sender, EventArgs e)
	{
		Seleccionar("areastrabajo");
	}
	#endregion

	#region Metodos Privados
	/// <summary>
	/// A null Owner, or one whose type differs from _Ventana, leaves _OpcionSeleccionada unchanged.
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

		// Closes in every case, including when no option was recorded.
		Close();
	}
	#endregion
}
