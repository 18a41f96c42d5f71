/*
 * Edits the client defaults of a branch. On Shown the branch list is bound and the stored values
 * of the current branch fill four text boxes and two picture-box toggles; picking another branch
 * reloads them. A toggle counts as ticked when its Image is non-null, with the empty-check
 * background showing otherwise. Saving, by button or PageDown, asks for confirmation, writes the
 * values with a new consecutive number, starts a sync and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ambiente de CLIENTES por sucursal: estado, municipio, localidad y pais con que se dan de
    /// alta los clientes, buscar en tiempo real y numero de cliente manual. Lee con
    /// claseAmbCtesLocal y guarda en la nube con claseAmbCtes.
    /// </summary>
    public partial class frmAmbienteClientes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO;
        claseAmbCtes ClassAmbCtes = new claseAmbCtes();
        claseAmbCtesLocal ClassAmbCtesLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Ticked image shared by both toggles; the code tests them only for null, never against
        /// this image.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;

        public bool _Respuesta { get; set; }

        public frmAmbienteClientes()
        {
            InitializeComponent();
        }

        private void frmAmbienteClientes_KeyDown(object sender, KeyEventArgs e)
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

        private void frmAmbienteClientes_Shown(object sender, EventArgs e)
        {
            // Gives IdSucursal, the branch selected and loaded when the form first opens.
            ClassO = new claseMireDor(1);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // DisplayMember and ValueMember are set before binding, so SelectedValue on the next
            // line can take a branch id.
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
            // Binding and setting SelectedValue in Shown also raise this event; the ActiveControl
            // test reloads only on a user's choice, because Shown loads the branch itself.
            if (ActiveControl == cbSucursales) { CargarAmbiente(Convert.ToInt32(cbSucursales.SelectedValue)); }
        }

        private void pbBuscarEnTiempoReal_Click(object sender, EventArgs e)
        {
            // Flips between ticked and empty.
            pbBuscarEnTiempoReal.Image = pbBuscarEnTiempoReal.Image == null ? _imgcheck : null;
        }

        private void pbNumeroClienteManual_Click(object sender, EventArgs e)
        {
            pbNumeroClienteManual.Image = pbNumeroClienteManual.Image == null ? _imgcheck : null;
        }

        private void CargarAmbiente(int idsucursal)
        {
            // Kept in a field; each call replaces the previous branch's reader.
            ClassAmbCtesLoc = new claseAmbCtesLocal(idsucursal);
            txtEstado.Text = ClassAmbCtesLoc.Estado;
            txtMunicipio.Text = ClassAmbCtesLoc.Municipio;
            txtLocalidad.Text = ClassAmbCtesLoc.Localidad;
            txtPais.Text = ClassAmbCtesLoc.Pais;
            pbBuscarEnTiempoReal.Image = ClassAmbCtesLoc.BuscarEnTiempoReal ? _imgcheck : null;
            pbNumeroClienteManual.Image = ClassAmbCtesLoc.NumeroClienteManual ? _imgcheck : null;
        }

        private void GuardarAmbiente()
        {
            // Reset first, so a true left over from an earlier prompt cannot skip the
            // confirmation. Alerta is passed this form, and saving goes on only if _Respuesta is
            // true after it returns.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            long consecutivo = ClassAmbCtes.SiguienteConsecutivo();
            // Text is trimmed and then passed through LimpiarString. A ticked toggle is sent as 1
            // and an empty one as 0.
            ClassAmbCtes.UpdateAmbiente(consecutivo, idsucursal, ClassAb.LimpiarString(txtEstado.Text.Trim()),
                ClassAb.LimpiarString(txtMunicipio.Text.Trim()), ClassAb.LimpiarString(txtLocalidad.Text.Trim()),
                ClassAb.LimpiarString(txtPais.Text.Trim()), pbBuscarEnTiempoReal.Image == null ? 0 : 1,
                pbNumeroClienteManual.Image == null ? 0 : 1);
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");
            Close();
        }
    }
}
