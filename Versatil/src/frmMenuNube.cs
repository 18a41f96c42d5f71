using System;
using System.Windows.Forms;

namespace Versatil;

/// <summary>
/// Menu de la nube (icono de nube de frmFrame y de las ventanas de venta): importar ahora de la
/// nube, o abrir el programa de sincronizacion (PelbeLix) cuando las versiones coinciden.
/// </summary>
public partial class frmMenuNube : Form
{
	claseAssortedv ClassAv = new claseAssortedv();

	public frmMenuNube()
	{
		InitializeComponent();
	}

	#region Eventos
	private void frmMenuNube_KeyDown(object sender, KeyEventArgs e)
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

	private void btnImportarNube_Click(object sender, EventArgs e)
	{
		Close();
		ClassAv.SincronizarDB("importandonube", "NUBE");
	}

	private void btnAbrirPelbeLix_Click(object sender, EventArgs e)
	{
		Close();
		ClassAv.AbrirPelbeLix();
	}
	#endregion
}
