/*
 * Lets the user choose, per branch, the starting year of the pedimentos. On Shown it fills the
 * year and branch lists, selects the branch from claseMireDor(1) and loads that branch's stored
 * year, and changing branch reloads it. Saving asks for confirmation, writes the branch and year
 * with the next consecutive through claseAmbPedim, runs SincronizarDB and closes the form.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ambiente de PEDIMENTOS por sucursal: el ano inicial de los pedimentos. Lee con
    /// claseAmbPedimLocal y guarda en la nube con claseAmbPedim.
    /// </summary>
    public partial class frmAmbientePedimentos : Form
    {
        claseMireDor ClassO;
        claseAmbPedim ClassAmbPedim = new claseAmbPedim();
        /// <summary>
        /// Rebuilt by CargarAmbiente for every branch that is loaded, so it always reflects the
        /// last branch shown.
        /// </summary>
        claseAmbPedimLocal ClassAmbPedimLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Cleared before each confirmation prompt, which receives this form; the save goes on only
        /// if this reads true after the prompt returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAmbientePedimentos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a combo has focus; PageDown
        /// takes the same path as the Guardar button.
        /// </summary>
        private void frmAmbientePedimentos_KeyDown(object sender, KeyEventArgs e)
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

        private void frmAmbientePedimentos_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            cbAnioInicial.DisplayMember = "anio_nombre";
            cbAnioInicial.ValueMember = "anio_id";
            cbAnioInicial.DataSource = ClassDt.ListaAniosArriba();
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
            // Binding the data source and setting SelectedValue in Shown also raise this event;
            // the ActiveControl check limits reloads to changes made from the combo itself, while
            // Shown calls CargarAmbiente directly.
            if (ActiveControl == cbSucursales) { CargarAmbiente(Convert.ToInt32(cbSucursales.SelectedValue)); }
        }

        private void CargarAmbiente(int idsucursal)
        {
            ClassAmbPedimLoc = new claseAmbPedimLocal(idsucursal);
            int anio;
            // Un ano fuera de la lista deja el ano actual.
            cbAnioInicial.SelectedValue = int.TryParse(ClassAmbPedimLoc.AnioInicialStr, out anio) ? anio : DateTime.Now.Year;
            // Example: a stored "1990" parses, but if 1990 is not in the list the combo finds no
            // match and SelectedValue reads null, so the current year is set instead.
            if (cbAnioInicial.SelectedValue == null) { cbAnioInicial.SelectedValue = DateTime.Now.Year; }
        }

        private void GuardarAmbiente()
        {
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            long consecutivo = ClassAmbPedim.SiguienteConsecutivo();
            ClassAmbPedim.UpdateAmbiente(consecutivo, idsucursal, Convert.ToInt32(cbAnioInicial.SelectedValue));
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");
            Close();
        }
    }
}
