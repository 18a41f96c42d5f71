/*
 * Builds the cut text once when the form is first shown and places it in the read-only view;
 * printing is a separate call made from the Page Down key or the print button. The caller sets the
 * public properties before showing the form. Both display and printing read the same permission on
 * the session object created in Inicializar, so each can pick the full totals or only the receipt
 * totals.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Shows on screen the totals of one cut, X (shift) or Z (day), as the 80 mm cut ticket lays
    /// them out, read locally or, with _Nube, from the cloud. Without the
    /// "cortesimprimirtotalesdeventa" permission only the receipt totals are shown.
    /// </summary>
    public partial class frmCortesMostrar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseImprimir80mmCortes ClassImpri80mm = new claseImprimir80mmCortes();
        claseImprimirCortes ClassImprimirCorte = new claseImprimirCortes();
        claseAssortedv ClassAv = new claseAssortedv();

        public int _IdSucursal { get; set; } = 0;
        public int _IdTerminal { get; set; } = 0;
        public int _IdCorte { get; set; } = 0;
        /// <summary>
        /// The code only checks for the exact value "z"; any other value, including "Z", is handled
        /// as an X cut.
        /// </summary>
        public string _TipoCorte { get; set; } = "x";
        public bool _Nube { get; set; } = false;

        public frmCortesMostrar()
        {
            InitializeComponent();
        }
        private void frmCortesMostrar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmCortesMostrar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, which prints just like the print button.
                case Keys.Next:
                    Imprimir();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // This replaces the instance made by the field initializer, and Imprimir later reads
            // Permisos from this one.
            ClassO = new claseMireDor(1);
            Text = (_TipoCorte == "z" ? "CORTE Z " : "CORTE X ") + _IdCorte.ToString();
            Cursor = Cursors.WaitCursor;
            txtCorte.Text = TextoCorte();
            Cursor = Cursors.Default;
            // The caret goes back to the start so the view opens at the header instead of the end
            // of the text.
            txtCorte.SelectionStart = 0;
            btnSalir.Focus();
        }
        /// <summary>
        /// Header and totals of the cut, 40 columns wide, as the first copy is not being printed.
        /// </summary>
        private string TextoCorte()
        {
            bool totales = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);
            string texto = ClassImpri80mm.EncabezadoCorte(_IdSucursal, _IdTerminal, _IdCorte, _TipoCorte, 40, _Nube, 0);
            texto += totales
                ? ClassImpri80mm.BodyTotales(_IdSucursal, _IdTerminal, _IdCorte, _TipoCorte, 40, _Nube, false)
                : ClassImpri80mm.BodyTotalesRecibos(_IdSucursal, _IdTerminal, _IdCorte, _TipoCorte, _Nube);
            return texto;
        }
        private void Imprimir()
        {
            // The permission is checked again at print time, on its own, apart from the check made
            // for the display.
            bool totales = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);
            if (_TipoCorte == "z")
            {
                ClassImprimirCorte.ImprimirTotalesCorteZ(_IdSucursal, _IdTerminal, _IdCorte, _Nube, false, totales);
            }
            else
            {
                ClassImprimirCorte.ImprimirTotalesCorteX(_IdSucursal, _IdTerminal, _IdCorte, _Nube, false, totales);
            }
        }
    }
}
