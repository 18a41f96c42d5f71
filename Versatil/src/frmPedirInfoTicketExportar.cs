/*
 * Asks how to export a document: a document type from the combo box plus two toggles, "with taxes"
 * and "break down taxes", each counted as checked when its PictureBox.Image is non-null. On Shown,
 * Inicializar loads the receipt-type list and presets the toggles from branch settings for TICKET
 * or from the caller's properties for COTIZACION, so those properties must be set before showing.
 * Saving writes the choices into static claseTemporalv fields and closes; leaving without saving
 * keeps Seleccionado false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmPedirInfoTicketExportar : Form
    {
        // PROPIEDADES
        public int _IdSucursal { get; set; } = 0;
        /// <summary>
        /// Read only in the COTIZACION branch of Inicializar.
        /// </summary>
        public bool _Impuestos { get; set; } = false;
        public bool _DesglosarImpuestos { get; set; } = false;
        public string _Tipo { get; set; } = string.Empty;

        // VARIABLES
        private readonly Image _imgcheck = global::Versatil.Properties.Resources.check32;
        private ZalviVan.claseAmbVenLocal ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal();
        private ZalviVan.ClaseAssortedDataTables ClassAd = new ZalviVan.ClaseAssortedDataTables();

        // CONSTRUCTORES
        public frmPedirInfoTicketExportar()
        {
            InitializeComponent();
        }

        // -------------------------------
        // EVENTOS
        // -------------------------------

        private void frmPedirInfoTicketExportar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is PageDown; KeyPreview in the designer lets the form see it before
                // the focused control.
                case Keys.Next:
                    GuardarInfo();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmPedirInfoTicketExportar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarInfo();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PbConIva_Click(object sender, EventArgs e)
        {
            if (pbConIva.Image == null)
            {
                pbConIva.Image = _imgcheck;
            }
            else
            {
                // Clearing "with taxes" also clears the breakdown, so the breakdown is never
                // checked alone.
                pbConIva.Image = null;
                pbDesglosar.Image = null;
            }
        }

        private void PbDesglosar_Click(object sender, EventArgs e)
        {
            // The breakdown toggles only while "with taxes" is checked.
            if (pbConIva.Image != null)
            {
                // si desglosar está activo, lo quita; si no lo pone en check
                pbDesglosar.Image = (pbDesglosar.Image == null) ? _imgcheck : null;
            }
        }

        // -------------------------------
        // INICIALIZAR
        // -------------------------------

        private void Inicializar()
        {
            // Reset here so closing with Escape or the exit button reports no selection.
            claseTemporalv.Seleccionado = false;
            ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal(_IdSucursal);
            Text = _Tipo;

            cbTipoDocumento.DisplayMember = "rec_nombre";
            cbTipoDocumento.ValueMember = "rec_id";
            cbTipoDocumento.DataSource = ClassAd.ListaTipoRecibos();

            // Any other _Tipo keeps the list's default selection and both toggles unchecked.
            switch (_Tipo)
            {
                case "TICKET":
                    cbTipoDocumento.SelectedValue = ClassAmbVenLoc.IdNombreTickets;
                    pbConIva.Image = ClassAmbVenLoc.ExportarConIva ? _imgcheck : null;
                    pbDesglosar.Image = ClassAmbVenLoc.ExportarDesglosarIva ? _imgcheck : null;
                    break;
                case "COTIZACION":
                    cbTipoDocumento.SelectedValue = 5;
                    pbConIva.Image = _Impuestos ? _imgcheck : null;
                    pbDesglosar.Image = _DesglosarImpuestos ? _imgcheck : null;
                    // The hidden toggle still holds _Impuestos, so the breakdown stays clickable
                    // only when _Impuestos was true.
                    pbConIva.Visible = false;
                    lblConIva.Visible = false;
                    break;
            }
        }

        // -------------------------------
        // GUARDAR
        // -------------------------------

        private void GuardarInfo()
        {
            claseTemporalv.Seleccionado = false;
            claseTemporalv.Teclado = new string[1];
            claseTemporalv.Seleccionado = true;

            claseTemporalv.ConIva = (pbConIva.Image != null);
            claseTemporalv.DesglosarIva = (pbDesglosar.Image != null);
            // The displayed name of the type is stored, not its rec_id value.
            claseTemporalv.Teclado[0] = cbTipoDocumento.Text;
            Close();
        }
    }
}
