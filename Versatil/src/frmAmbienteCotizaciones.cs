/*
 * Edits the quotation settings of one branch at a time. When the form is shown, it fills its
 * lists, selects the current branch from ClassO and loads that branch's stored values into the
 * controls; choosing another branch reloads them. Two picture boxes act as check boxes, where
 * having an image means on. Saving, by button or PageDown, checks the three list choices, asks for
 * confirmation, writes every field under a new consecutive number, then synchronizes and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Ambiente de COTIZACIONES por sucursal: formato del reporte (normal o taller, el que elige
    /// frmExportar), leyendas, decimales de precios e importes, si se cotiza con IVA y se
    /// desglosa, observaciones y donde se guardan. Lee con claseAmbCotLocal y guarda en la nube
    /// con claseAmbCot.
    /// </summary>
    public partial class frmAmbienteCotizaciones : Form
    {
        /// <summary>
        /// Created in Shown; its IdSucursal picks the branch that is selected and loaded when the
        /// form opens.
        /// </summary>
        claseMireDor ClassO;
        claseAmbCot ClassAmbCot = new claseAmbCot();
        claseAmbCotLocal ClassAmbCotLoc;
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Shared mark for a checked picture box; whether a box's Image is null is the only place
        /// its checked state is kept.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;

        /// <summary>
        /// GuardarAmbiente clears it before asking. Only code outside this class, such as the
        /// question alert that receives this form, can set it to true and let the save continue.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAmbienteCotizaciones()
        {
            InitializeComponent();
        }

        private void frmAmbienteCotizaciones_KeyDown(object sender, KeyEventArgs e)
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

        private void frmAmbienteCotizaciones_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            // Los valores que leen frmExportar (normal / taller) y los reportes ("2" a "6").
            cbTipoReporte.Items.AddRange(new object[] { "normal", "taller" });
            cbNumeroDecimales.Items.AddRange(new object[] { "2", "3", "4", "5", "6" });
            cbGuardarEn.DisplayMember = "cot_nombre";
            cbGuardarEn.ValueMember = "cot_id";
            cbGuardarEn.DataSource = ClassDt.CotizacionesGuardarEn();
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
            // Reloads only while the combo is the active control, so the binding and selection
            // done in code during Shown don't start loads of their own.
            if (ActiveControl == cbSucursales) { CargarAmbiente(Convert.ToInt32(cbSucursales.SelectedValue)); }
        }

        private void pbConIva_Click(object sender, EventArgs e)
        {
            pbConIva.Image = pbConIva.Image == null ? _imgcheck : null;
        }

        private void pbDesglosarImpuesto_Click(object sender, EventArgs e)
        {
            pbDesglosarImpuesto.Image = pbDesglosarImpuesto.Image == null ? _imgcheck : null;
        }

        private void CargarAmbiente(int idsucursal)
        {
            ClassAmbCotLoc = new claseAmbCotLocal(idsucursal);
            pbConIva.Image = ClassAmbCotLoc.ConIva ? _imgcheck : null;
            pbDesglosarImpuesto.Image = ClassAmbCotLoc.DesglosarImpuesto ? _imgcheck : null;
            // Setting Text selects the item that matches exactly, so a stored "taller" selects
            // index 1. A stored value not among the items leaves SelectedIndex at -1, and
            // GuardarAmbiente then refuses to save until a choice is made.
            cbTipoReporte.Text = ClassAmbCotLoc.Tiporeporte;
            cbNumeroDecimales.Text = ClassAmbCotLoc.NumeroDecimales;
            cbGuardarEn.SelectedValue = ClassAmbCotLoc.GuardarEn;
            txtLeyendaGarantia.Text = ClassAmbCotLoc.LeyendaGarantia;
            txtLeyendaSinIva.Text = ClassAmbCotLoc.LeyendaSinIva;
            txtObservaciones.Text = ClassAmbCotLoc.Observaciones;
        }

        private void GuardarAmbiente()
        {
            if (cbTipoReporte.SelectedIndex < 0 || cbNumeroDecimales.SelectedIndex < 0 || cbGuardarEn.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "AMBIENTE", "SELECCIONAR REPORTE, DECIMALES Y DONDE GUARDAR");
                return;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "AMBIENTE", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            long consecutivo = ClassAmbCot.SiguienteConsecutivo();
            // Check states go as 1 or 0 from whether the picture box has an image. Text fields are
            // trimmed, decimals go as the chosen text such as "4", and GuardarEn goes as the
            // cot_id of the selected row.
            ClassAmbCot.UpdateAmbiente(consecutivo, idsucursal, cbTipoReporte.Text, txtLeyendaGarantia.Text.Trim(),
                pbConIva.Image == null ? 0 : 1, pbDesglosarImpuesto.Image == null ? 0 : 1, txtLeyendaSinIva.Text.Trim(),
                cbNumeroDecimales.Text, txtObservaciones.Text.Trim(), Convert.ToInt32(cbGuardarEn.SelectedValue));
            // Synchronization is requested after the update, with the same arguments the pedidos
            // form uses.
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            ClassAv.Alerta(TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE MODIFICADO");
            Close();
        }
    }
}
