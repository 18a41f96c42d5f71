/*
 * Creates a company or renames an existing one; an IdEmpresa above 0 selects edit mode, with
 * NombreEmpresa loaded into the box. GuardarEmpresa cleans the typed name, rejects it if it is
 * empty or already used, and asks for confirmation. It then updates or inserts with a fresh
 * consecutive and runs the EMPRESAS sync before closing. Escape closes without saving, and
 * PageDown, GUARDAR or Enter in the name box all save.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta y modificacion de una empresa (desde frmEmpresas). IdEmpresa 0 es una nueva. Se
    /// guarda en jalmenia de la nube y se importa con EMPRESAS.
    /// </summary>
    public partial class frmEditarEmpresas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseEmpresas ClassEmpre = new claseEmpresas();
        claseAssortedv ClassAv = new claseAssortedv();

        public int IdEmpresa { get; set; } = 0;
        /// <summary>
        /// Besides filling the box, this is the one name the duplicate check ignores, compared
        /// without regard to case. For a new company it stays empty, so every existing name counts
        /// as taken.
        /// </summary>
        public string NombreEmpresa { get; set; } = string.Empty;
        public bool _Respuesta { get; set; }

        public frmEditarEmpresas()
        {
            InitializeComponent();
        }

        private void frmEditarEmpresas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    GuardarEmpresa();
                    break;
            }
        }

        private void frmEditarEmpresas_Shown(object sender, EventArgs e)
        {
            if (IdEmpresa > 0)
            {
                Text = "MODIFICAR EMPRESA";
                txtNombre.Text = NombreEmpresa;
            }
            txtNombre.Focus();
            // Places the caret after the loaded name instead of selecting it.
            txtNombre.SelectionStart = txtNombre.Text.Length;
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarEmpresa();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { GuardarEmpresa(); }
        }

        private void GuardarEmpresa()
        {
            // The empty check runs on the value returned by LimpiarString, and that cleaned value
            // is what gets compared and stored.
            string nombre = ClassAb.LimpiarString(txtNombre.Text.Trim());
            if (nombre.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "EMPRESAS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return;
            }
            // Conservar el mismo nombre al modificar no cuenta como repetido.
            if (nombre.ToUpper() != NombreEmpresa.ToUpper() && ClassEmpre.ExisteEmpresa(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "EMPRESAS", "EMPRESA YA EXISTE");
                txtNombre.Focus();
                return;
            }
            // Reset so that only an answer given to this prompt can let the save go on.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "EMPRESAS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            // A new consecutive is taken for the update as well as for the insert.
            long consecutivo = ClassEmpre.SiguienteConsecutivo();
            if (IdEmpresa > 0)
            {
                ClassEmpre.UpdateEmpresa(consecutivo, IdEmpresa, nombre);
            }
            else
            {
                ClassEmpre.InsertEmpresa(consecutivo, nombre, 1);
            }
            // Runs after either branch, so renames are imported with EMPRESAS just like new
            // companies.
            ClassAv.SincronizarDB("importandonube", "EMPRESAS");
            // IdEmpresa is not changed by the save, so it still tells which message fits.
            ClassAv.Alerta(TipoAlerta.Informacion, "EMPRESAS", IdEmpresa > 0 ? "EMPRESA MODIFICADA" : "EMPRESA INGRESADA");
            Close();
        }
    }
}
