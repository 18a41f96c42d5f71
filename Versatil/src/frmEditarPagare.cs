/*
 * Fills a promissory note template with the sale's data, shows it for editing, and on accept
 * writes the trimmed text back into the owner form named by _Ventana before closing. The caller
 * sets the underscore properties and Owner before showing the form, and the Shown event then runs
 * Inicializar. Changing the collection date rebuilds the whole text from _Pagare, which discards
 * any manual edits. PageDown or the accept button commits the text, while Escape or cancel closes
 * without writing anything.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Fills the branch's promissory note template (the %%...%% fields of the sales settings)
    /// with the sale's data and lets the text be edited before printing. The final text goes to
    /// the owner named by _Ventana through _RespuestaPagare.
    /// </summary>
    public partial class frmEditarPagare : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        public DateTime _FechaEmision { get; set; } = DateTime.Now;
        /// <summary>
        /// The 1900-01-01 default is the value Inicializar treats as "no collection date given".
        /// </summary>
        public DateTime _FechaCobro { get; set; } = new DateTime(1900, 1, 1, 0, 0, 0);
        public string _Receptor { get; set; } = string.Empty;
        public string _Emisor { get; set; } = string.Empty;
        public decimal _Total { get; set; } = 0;
        public string _TotalLetra { get; set; } = string.Empty;
        public string _Pagare { get; set; } = string.Empty;
        public string _Ventana { get; set; } = string.Empty;

        public frmEditarPagare()
        {
            InitializeComponent();
        }
        private void frmEditarPagare_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmEditarPagare_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    Aceptar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void dtpFechaCobro_ValueChanged(object sender, EventArgs e)
        {
            // The check on ActiveControl limits the rebuild to changes made through the picker;
            // the new text replaces whatever was typed in txtPagare.
            if (ActiveControl == dtpFechaCobro)
            {
                txtPagare.Text = Llenar(dtpFechaCobro.Value);
            }
        }
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // A collection date of 1900 or earlier means none was given; the issue date is offered.
            DateTime cobro = _FechaCobro.Year <= 1900 ? _FechaEmision : _FechaCobro;
            dtpFechaCobro.Value = cobro;
            // The format follows the current culture, so with comma grouping 1234.5 shows as "$
            // 1,234.50".
            lblTotal.Text = _Total.ToString("$ ###,##0.00");
            txtPagare.Text = Llenar(cobro);
            txtPagare.Focus();
        }
        private string Llenar(DateTime fechacobro)
        {
            // Each token is replaced everywhere it appears, and a token missing from the template
            // leaves the text unchanged; both dates are written as dd/MM/yyyy, so 5 March 2024
            // becomes "05/03/2024".
            return _Pagare
                .Replace("%%TOTAL CON LETRA%%", _TotalLetra)
                .Replace("%%TOTAL%%", _Total.ToString("$ ###,##0.00"))
                .Replace("%%RECEPTOR%%", _Receptor)
                .Replace("%%EMISOR%%", _Emisor)
                .Replace("%%FECHA EMISION%%", _FechaEmision.ToString("dd/MM/yyyy"))
                .Replace("%%FECHA COBRO%%", fechacobro.ToString("dd/MM/yyyy"));
        }
        private void Aceptar()
        {
            string pagare = txtPagare.Text.Trim();
            // For an owner name not listed here, nothing is written back, but the form still
            // closes.
            switch (_Ventana)
            {
                case "frmPVCobrar":
                    { frmPVCobrar f = Owner as frmPVCobrar; f._RespuestaPagare = pagare; }
                    break;
                case "frmTickets":
                    { frmTickets f = Owner as frmTickets; f._RespuestaPagare = pagare; }
                    break;
            }
            Close();
        }
    }
}
