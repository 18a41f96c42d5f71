/*
 * Edits the purchase-order notes of one branch. Shown selects and loads the current branch from
 * ClassO, and picking another branch in cbSucursales reloads its notes. Saving, by button or
 * PageDown, asks for confirmation, writes the trimmed notes under a new consecutive number,
 * synchronizes and closes. Nothing is validated before asking, so empty notes are saved too.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ambiente de PEDIDOS A PROVEEDORES por sucursal: las observaciones que llevan los pedidos.
    /// Lee zzambientepedidosaproveedor con claseAmbPedProvLocal y guarda en la nube con
    /// claseAmbPedProv, como frmAmbienteVentas.
    /// </summary>
    public partial class frmAmbientePedidosAProveedor : Form
    {
        claseMireDor ClassO;
        claseAmbPedProv ClassAmbPedProv = new claseAmbPedProv();
        /// <summary>
        /// Replaced on each load with the chosen branch's values.
        /// </summary>
        claseAmbPedProvLocal ClassAmbPedProvLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Reset before each question; only code outside this class, such as the alert that
        /// receives this form, can set it to true and let the save continue.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAmbientePedidosAProveedor()
        {
            InitializeComponent();
        }

        private void frmAmbientePedidosAProveedor_KeyDown(object sender, KeyEventArgs e)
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

        private void frmAmbientePedidosAProveedor_Shown(object sender, EventArgs e)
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
            // Only reacts while the combo is the active control, so the data binding and selection
            // made in Shown don't start extra loads.
            if (ActiveControl == cbSucursales) { CargarAmbiente(Convert.ToInt32(cbSucursales.SelectedValue)); }
        }

        private void CargarAmbiente(int idsucursal)
        {
            ClassAmbPedProvLoc = new claseAmbPedProvLocal(idsucursal);
            txtObservaciones.Text = ClassAmbPedProvLoc.Observaciones;
            // Focus moves to the notes after every load, including the first one in Shown.
            txtObservaciones.Focus();
        }

        private void GuardarAmbiente()
        {
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Requested only after confirmation, never on a cancelled save.
            long consecutivo = ClassAmbPedProv.SiguienteConsecutivo();
            ClassAmbPedProv.UpdateAmbiente(consecutivo, idsucursal, txtObservaciones.Text.Trim());
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");
            Close();
        }
    }
}
