/*
 * A Windows Forms screen where a user picks and configures the printers for receipts, invoices,
 * labels and Bixolon labels at one branch and terminal. Page Down, F1 and F2 lead to the same
 * save, test and copy-count routines as the buttons. Most PictureBoxes act as check boxes whose
 * state is simply whether their Image is set. The Shown event runs Inicializar, which reads the
 * branch and terminal ids and fills the combo boxes. It then loads the stored printer settings for
 * that branch and the Bixolon label settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using ZalviVan;
using System.Globalization;

namespace Versatil
{
    public partial class frmImpresora : Form
    {
        public frmImpresora()
        {
            ClassC = new claseConexion();
            InitializeComponent();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();            
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Every toggle below tests Image against null rather than against this instance, so any
        /// non-null image counts as checked, including one loaded from elsewhere.
        /// </summary>
        private Image _imgcheck = global::Versatil.Properties.Resources.check2;
        private CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// Branch id and terminal id, filled in Inicializar; both stay 0 until the Shown event has
        /// fired.
        /// </summary>
        private int _idsuco;
        private int _idtero;
        /// <summary>
        /// Created in Inicializar, so it is null for any code that runs before the form is first
        /// shown.
        /// </summary>
        private claseMireDor ClassO = null;
        private claseSucursalesImpresorasLocal ClassImpreLoc = null;
        private claseEtiquetasBixolon ClassEtiBix = null;
        private claseImprimirTickets ClassImpriRec = new claseImprimirTickets();
        private claseImprimir80mmTickets Class80mm = new claseImprimir80mmTickets();
        private claseImprimir58mmTickets Class58mm = new claseImprimir58mmTickets();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC;

        /// <summary>
        /// Keys.Next is the same key code as Page Down, so Page Down saves, F1 tests, F2 opens the
        /// copy count and Escape closes the form; other keys fall through the switch untouched.
        /// </summary>
        private void frmImpresora_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Next:
                        GuardarImpresoras();
                    break;
                case Keys.F1:
                        ProbarImpresoras();
                    break;
                case Keys.F2:
                        NumeroDeCopias();
                    break;
                case Keys.Escape:
                        this.Close(); 
                    break;
            }
        }

        /// <summary>
        /// Shown fires once, after the form is first displayed, so the focus call at the start of
        /// Inicializar lands on a visible control; Focus has no effect on a control that is not yet
        /// visible.
        /// </summary>
        private void frmImpresora_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarImpresoras();
        }

        private void btnProbar_Click(object sender, EventArgs e)
        {
            ProbarImpresoras();
        }

        private void btnCopias_Click(object sender, EventArgs e)
        {
            NumeroDeCopias();
        }

        /// <summary>
        /// Each click flips the box: an empty box gets the check image, and a checked one is
        /// cleared. For example, two clicks on an empty box leave it empty again.
        /// </summary>
        private void pbImprimirTicket_Click(object sender, EventArgs e)
        {
            pbImprimirTicket.Image = pbImprimirTicket.Image == null ? _imgcheck : null;
        }

        private void pbImprimirTicketDoc_Click(object sender, EventArgs e)
        {
            pbImprimirTicketDoc.Image = pbImprimirTicketDoc.Image == null ? _imgcheck : null;
        }

        private void pbImprimirAbonos_Click(object sender, EventArgs e)
        {
            pbImprimirAbonos.Image = pbImprimirAbonos.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// Same toggle as the ternary handlers, written as an if/else; the next three document-type
        /// boxes repeat it.
        /// </summary>
        private void pbDocNormal_Click(object sender, EventArgs e)
        {
            if (pbDocNormal.Image == null)
            {
                pbDocNormal.Image = _imgcheck;
            }
            else
            {
                pbDocNormal.Image = null;
            }
        }

        private void pbDocCredito_Click(object sender, EventArgs e)
        {
            if (pbDocCredito.Image == null)
            {
                pbDocCredito.Image = _imgcheck;
            }
            else
            {
                pbDocCredito.Image = null;
            }
        }

        private void pbDocApartado_Click(object sender, EventArgs e)
        {
            if (pbDocApartado.Image == null)
            {
                pbDocApartado.Image = _imgcheck;
            }
            else
            {
                pbDocApartado.Image = null;
            }
        }

        private void pbDocDomicilio_Click(object sender, EventArgs e)
        {
            if (pbDocDomicilio.Image == null)
            {
                pbDocDomicilio.Image = _imgcheck;
            }
            else
            {
                pbDocDomicilio.Image = null;
            }
        }

        private void pbImprimirFacturas_Click(object sender, EventArgs e)
        {
            pbImprimirFacturas.Image = pbImprimirFacturas.Image == null ? _imgcheck : null;
        }

        private void pbImprimirEtiquetas_Click(object sender, EventArgs e)
        {
            pbImprimirEtiquetas.Image = pbImprimirEtiquetas.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// The string passed selects which template kind BuscarTemplate looks for; the alphanumeric
        /// box below passes "alfa" instead.
        /// </summary>
        private void pbPlantillaNumerica_Click(object sender, EventArgs e)
        {
            BuscarTemplate("numerico");
        }

        private void pbPlantillaNumericaAlfa_Click(object sender, EventArgs e)
        {
            BuscarTemplate("alfa");
        }

        private void pbImprimirEtiquetasBixolon_Click(object sender, EventArgs e)
        {
            pbImprimirEtiquetasBixolon.Image = pbImprimirEtiquetasBixolon.Image == null ? _imgcheck : null;
        }

        private void pbEbImprimirCliente_Click(object sender, EventArgs e)
        {
            pbEbImprimirCliente.Image = pbEbImprimirCliente.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraCteBold_Click(object sender, EventArgs e)
        {
            pbEbLetraCteBold.Image = pbEbLetraCteBold.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraCteItalica_Click(object sender, EventArgs e)
        {
            pbEbLetraCteItalica.Image = pbEbLetraCteItalica.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraCteSubrayado_Click(object sender, EventArgs e)
        {
            pbEbLetraCteSubrayado.Image = pbEbLetraCteSubrayado.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraArtBold_Click(object sender, EventArgs e)
        {
            pbEbLetraArtBold.Image = pbEbLetraArtBold.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraArtItalica_Click(object sender, EventArgs e)
        {
            pbEbLetraArtItalica.Image = pbEbLetraArtItalica.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraArtSubrayado_Click(object sender, EventArgs e)
        {
            pbEbLetraArtSubrayado.Image = pbEbLetraArtSubrayado.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraSecBold_Click(object sender, EventArgs e)
        {
            pbEbLetraSecBold.Image = pbEbLetraSecBold.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraSecItalica_Click(object sender, EventArgs e)
        {
            pbEbLetraSecItalica.Image = pbEbLetraSecItalica.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraSecSubrayado_Click(object sender, EventArgs e)
        {
            pbEbLetraSecSubrayado.Image = pbEbLetraSecSubrayado.Image == null ? _imgcheck : null;
        }

        private void pbEbColumnaDos_Click(object sender, EventArgs e)
        {
            pbEbColumnaDos.Image = pbEbColumnaDos.Image == null ? _imgcheck : null;
        }

        private void pbEbImprimirCodigoInfo_Click(object sender, EventArgs e)
        {
            pbEbImprimirCodigoInfo.Image = pbEbImprimirCodigoInfo.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraCodigoBold_Click(object sender, EventArgs e)
        {
            pbEbLetraCodigoBold.Image = pbEbLetraCodigoBold.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraCodigoItalica_Click(object sender, EventArgs e)
        {
            pbEbLetraCodigoItalica.Image = pbEbLetraCodigoItalica.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraCodigoSubrayado_Click(object sender, EventArgs e)
        {
            pbEbLetraCodigoSubrayado.Image = pbEbLetraCodigoSubrayado.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraPrecioBold_Click(object sender, EventArgs e)
        {
            pbEbLetraPrecioBold.Image = pbEbLetraPrecioBold.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraPrecioItalica_Click(object sender, EventArgs e)
        {
            pbEbLetraPrecioItalica.Image = pbEbLetraPrecioItalica.Image == null ? _imgcheck : null;
        }

        private void pbEbLetraPrecioSubrayado_Click(object sender, EventArgs e)
        {
            pbEbLetraPrecioSubrayado.Image = pbEbLetraPrecioSubrayado.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// Test prints for the Bixolon label printer, one for article labels and one for bar-code
        /// labels, both reached only from these buttons.
        /// </summary>
        private void btnEbArticulos_Click(object sender, EventArgs e)
        {
            ProbarEtiquetaBixolonArticulos();
        }

        private void btnEbCodigoBarras_Click(object sender, EventArgs e)
        {
            ProbarEtiquetaBixolonCodigoBarras();
        }

        /// <summary>
        /// Enter moves focus along the receipt-printer fields in a loop: printer list, driver,
        /// abrir, cortar, pulse count, and back to the printer list.
        /// </summary>
        private void cbImpresorasDeRecibos_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Enter:
                    cbDriverRecibos.Focus();
                    break;
            }
        }

        private void cbDriverRecibos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbAbrir.Focus();
                    break;
            }
        }

        private void cbAbrir_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbCortar.Focus();
                    break;
            }
        }

        private void cbCortar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPulsos.Focus();
                    break;
            }
        }

        /// <summary>
        /// Closing the loop: Enter in the pulse field returns focus to the first receipt field
        /// instead of leaving the group.
        /// </summary>
        private void txtPulsos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cbImpresorasDeRecibos.Focus();
                    break;
            }
        }

        /// <summary>
        /// Order matters here: the ids must be read before CargarImpresoras uses _idsuco, and the
        /// stored settings are loaded only after every combo has its data source.
        /// </summary>
        private void Inicializar()
        {
            cbImpresorasDeRecibos.Focus();

            // Branch and terminal ids come from claseMireDor built with 1, and are kept in fields
            // for the calls below.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            // Fills the printer-name lists from the printers installed in Windows before the
            // driver and paper lists are bound.
            CargarImpresorasWindows();

            // DisplayMember and ValueMember are set before DataSource, so the combo shows the
            // dri_nombre column and returns dri_id as soon as the table arrives.
            cbDriverRecibos.DisplayMember = "dri_nombre";
            cbDriverRecibos.ValueMember = "dri_id";
            cbDriverRecibos.DataSource = ClassDt.ThermalPrinterDrivers();
            // Selects the driver row whose dri_id is 1, matched by value and not by position.
            cbDriverRecibos.SelectedValue = 1;

            cbImpresoraPapel.DisplayMember = "pap_nombre";
            cbImpresoraPapel.ValueMember = "pap_id";
            cbImpresoraPapel.DataSource = ClassDt.FontspaperSize();
            // Unlike the driver combos, this picks the second row by position; ComboBox throws
            // ArgumentOutOfRangeException if the paper table has fewer than two rows.
            cbImpresoraPapel.SelectedIndex = 1;

            cbDriverFacturas.ValueMember = "dri_id";
            cbDriverFacturas.DisplayMember = "dri_nombre";
            // The invoice driver combo uses the same thermal-driver list and the same default id 1
            // as the receipt driver.
            cbDriverFacturas.DataSource = ClassDt.ThermalPrinterDrivers();
            cbDriverFacturas.SelectedValue = 1;

            cbImpresoraFacturasPapel.DisplayMember = "pap_nombre";
            cbImpresoraFacturasPapel.ValueMember = "pap_id";
            cbImpresoraFacturasPapel.DataSource = ClassDt.FontspaperSize();
            // Same positional default as the receipt paper combo: index 1, the second paper size.
            cbImpresoraFacturasPapel.SelectedIndex = 1;

            cbImpresoraEtiquetasDriver.ValueMember = "dri_id";
            cbImpresoraEtiquetasDriver.DisplayMember = "dri_nombre";
            // Label drivers come from their own list, so the id 1 selected next means the row with
            // dri_id 1 in that table.
            cbImpresoraEtiquetasDriver.DataSource = ClassDt.ThermalPrinterDriversEtiquetas();
            cbImpresoraEtiquetasDriver.SelectedValue = 1;

            // Loads the saved printer settings for the branch id read above.
            CargarImpresoras(_idsuco);
            InicializarEtiquetasBixolon();
            // Runs last, after every combo has been filled.
            DeshabilitarMouseWheel();
        }
    }
}
