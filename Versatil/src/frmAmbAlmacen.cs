/*
 * Lets the user pick a branch and edit its warehouse settings: one checkbox, plus two three-way
 * radio groups for transfer entries and transfer exits. Shown binds the branch list, preselects
 * the branch from ClassO and loads its settings. CargarAmbiente reloads them whenever the user
 * picks another branch. The picture boxes only display state. The values that get saved come from
 * the checkbox image being null or not and from the two _rad fields. Saving asks for confirmation,
 * writes with ClassAmbAlm, then runs SincronizarDB and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ambiente de ALMACENES por sucursal: validar existencia en el almacen destino de los
    /// traspasos y si las entradas y salidas de traspaso inventarian (no, preguntar o siempre,
    /// como en compras). Lee con claseAmbAlmacenLocal y guarda en la nube con claseAmbAlmacen.
    /// </summary>
    public partial class frmAmbAlmacen : Form
    {
        /// <summary>
        /// Created in Shown, not here; CargarAmbiente and the initial combo selection depend on its
        /// IdSucursal.
        /// </summary>
        claseMireDor ClassO;
        claseAmbAlmacen ClassAmbAlm = new claseAmbAlmacen();
        /// <summary>
        /// Replaced on every CargarAmbiente so that it always holds the settings of the branch
        /// being shown.
        /// </summary>
        claseAmbAlmacenLocal ClassAmbAlmLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// A picture box counts as checked when its Image is this check image and as unchecked when
        /// Image is null; saving only tests for null.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;

        /// <summary>
        /// Opciones de los radios (0 no, 1 preguntar, 2 siempre); las imagenes no guardan valor.
        /// </summary>
        private int _radentradas = 2;
        private int _radsalidas = 2;

        /// <summary>
        /// GuardarAmbiente sets this to false before asking, so saving continues only if it is true
        /// once Alerta returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAmbAlmacen()
        {
            InitializeComponent();
        }

        private void frmAmbAlmacen_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // PageDown saves through the same path as the button, confirmation included;
                // Escape closes without saving.
                case Keys.PageDown:
                    GuardarAmbiente();
                    break;
            }
        }

        private void frmAmbAlmacen_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales();
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            // Loaded explicitly here because the ActiveControl guard in SelectedValueChanged
            // ignores the changes made by binding.
            CargarAmbiente(ClassO.IdSucursal);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarAmbiente();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only reacts while the user is in the combo, which keeps the selection changes caused
            // by binding in Shown from loading twice.
            if (ActiveControl == cbSucursales) { CargarAmbiente(Convert.ToInt32(cbSucursales.SelectedValue)); }
        }

        private void pbValidarExistenciaDestino_Click(object sender, EventArgs e)
        {
            // Flips between the check image and null.
            pbValidarExistenciaDestino.Image = pbValidarExistenciaDestino.Image == null ? _imgcheck : null;
        }

        private void pbRadEntNo_Click(object sender, EventArgs e) { SeleccionarEntradas(0); }
        private void pbRadEntPreguntar_Click(object sender, EventArgs e) { SeleccionarEntradas(1); }
        private void pbRadEntSiempre_Click(object sender, EventArgs e) { SeleccionarEntradas(2); }
        private void pbRadSalNo_Click(object sender, EventArgs e) { SeleccionarSalidas(0); }
        private void pbRadSalPreguntar_Click(object sender, EventArgs e) { SeleccionarSalidas(1); }
        private void pbRadSalSiempre_Click(object sender, EventArgs e) { SeleccionarSalidas(2); }

        private void CargarAmbiente(int idsucursal)
        {
            ClassAmbAlmLoc = new claseAmbAlmacenLocal(idsucursal);
            pbValidarExistenciaDestino.Image = ClassAmbAlmLoc.PiValidarExistenciaDestino ? _imgcheck : null;
            SeleccionarEntradas(ClassAmbAlmLoc.TePreguntarInventariar);
            SeleccionarSalidas(ClassAmbAlmLoc.TsPreguntarInventariar);
        }

        /// <summary>
        /// Stores the option and shows the check on exactly one of the three boxes. A value outside
        /// 0–2 clears all three but is still stored and saved.
        /// </summary>
        private void SeleccionarEntradas(int opcion)
        {
            _radentradas = opcion;
            pbRadEntNo.Image = opcion == 0 ? _imgcheck : null;
            pbRadEntPreguntar.Image = opcion == 1 ? _imgcheck : null;
            pbRadEntSiempre.Image = opcion == 2 ? _imgcheck : null;
        }

        private void SeleccionarSalidas(int opcion)
        {
            _radsalidas = opcion;
            pbRadSalNo.Image = opcion == 0 ? _imgcheck : null;
            pbRadSalPreguntar.Image = opcion == 1 ? _imgcheck : null;
            pbRadSalSiempre.Image = opcion == 2 ? _imgcheck : null;
        }

        private void GuardarAmbiente()
        {
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
            // Any answer other than a positive one leaves everything unsaved and the form open.
            if (!_Respuesta) { return; }
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            long consecutivo = ClassAmbAlm.SiguienteConsecutivo();
            // For example, with the checkbox marked, entries on Preguntar and exits on Siempre,
            // the call is UpdateAmbiente(consecutivo, idsucursal, 1, 1, 2).
            ClassAmbAlm.UpdateAmbiente(consecutivo, idsucursal, pbValidarExistenciaDestino.Image == null ? 0 : 1, _radentradas, _radsalidas);
            // Runs after the write, so the local copy read by claseAmbAlmacenLocal can pick up the
            // change.
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");
            Close();
        }
    }
}
