/*
 * Lets the user edit, per branch, the captions for the employee name and responsible fields. On
 * Shown it fills the branch list, selects the branch from claseMireDor(1) and loads its captions
 * through claseAmbUsuLocal, and changing branch reloads them. Saving cleans both texts, asks for
 * confirmation, writes them with the next consecutive through claseAmbUsu, runs SincronizarDB and
 * closes the form.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ambiente de USUARIOS por sucursal: los textos con que se rotulan los campos nombre y
    /// responsable de los empleados. Lee con claseAmbUsuLocal y guarda en la nube con
    /// claseAmbUsu.
    /// </summary>
    public partial class frmAmbienteUsuarios : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO;
        claseAmbUsu ClassAmbUsu = new claseAmbUsu();
        claseAmbUsuLocal ClassAmbUsuLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Confirmation flag, set to false before the prompt and read after it; only true lets the
        /// save continue.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAmbienteUsuarios()
        {
            InitializeComponent();
        }

        private void frmAmbienteUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.PageDown:
                    GuardarAmbiente();
                    break;
            }
        }

        private void frmAmbienteUsuarios_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales();
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            CargarAmbiente(ClassO.IdSucursal);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAmbiente();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the events raised while Shown binds the list and selects the branch; Shown
            // loads the captions itself.
            if (ActiveControl == cbSucursales) { CargarAmbiente(Convert.ToInt32(cbSucursales.SelectedValue)); }
        }

        private void CargarAmbiente(int idsucursal)
        {
            ClassAmbUsuLoc = new claseAmbUsuLocal(idsucursal);
            txtLabelNombre.Text = ClassAmbUsuLoc.LabelNombre;
            txtLabelResponsable.Text = ClassAmbUsuLoc.LabelResponsable;
            // Focus lands on the name caption after every load, including a branch change.
            txtLabelNombre.Focus();
        }

        private void GuardarAmbiente()
        {
            // Both texts are trimmed and run through LimpiarString before the prompt, so the saved
            // values are the texts as they stood when saving was requested.
            string nombre = ClassAb.LimpiarString(txtLabelNombre.Text.Trim());
            string responsable = ClassAb.LimpiarString(txtLabelResponsable.Text.Trim());
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            // Convert.ToInt32 turns a null selection into 0.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            long consecutivo = ClassAmbUsu.SiguienteConsecutivo();
            ClassAmbUsu.UpdateAmbiente(consecutivo, idsucursal, nombre, responsable);
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");
            Close();
        }
    }
}
