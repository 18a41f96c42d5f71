/*
 * Takes the seller key and name from public fields set by the caller and checks the starting folio
 * and the quantity. After confirmation it writes one assignment record, then one detail row per
 * folio. The assignment key is read back right after the insert and is used by every detail row
 * and by the report form opened at the end. Esc closes the form, and Page Down or the save menu
 * item runs the save.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Asigna a un vendedor un bloque de folios de solicitud (desde frmLiquidarFoliosPROT): la
    /// asignacion con su fecha, folio inicial y comentarios, y un detalle por cada folio del
    /// bloque; despues se imprime la asignacion.
    /// </summary>
    public partial class frmAgregarFoliosVendedorPROT : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Set by the caller before the form is shown. It is stored on the assignment and on each
        /// detail row.
        /// </summary>
        public int ClaveVendedor = 0;
        public string NombreVendedor = string.Empty;
        public bool _Respuesta { get; set; }

        public frmAgregarFoliosVendedorPROT()
        {
            InitializeComponent();
        }

        private void frmAgregarFoliosVendedorPROT_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    Guardar();
                    break;
            }
        }

        private void frmAgregarFoliosVendedorPROT_Shown(object sender, EventArgs e)
        {
            lblVendedor.Text = NombreVendedor;
            dtpFecha.Value = DateTime.Today;
            txtCantidad.Text = "1";
            txtFolioInicial.Focus();
        }

        private void toolGuardar_Click(object sender, EventArgs e) { Guardar(); }
        private void toolSalida_Click(object sender, EventArgs e) { Close(); }

        private void Guardar()
        {
            int folioinicial;
            // Rejects empty, non-numeric, zero and negative values, so folios start at 1 or above.
            if (!int.TryParse(txtFolioInicial.Text.Trim(), out folioinicial) || folioinicial <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "FOLIOS", "FOLIO INICIAL: INGRESAR SOLO NUMEROS");
                txtFolioInicial.Focus();
                return;
            }
            if (!ClassAb.Int32GreaterEqual(txtCantidad.Text, 1))
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "FOLIOS", "CANTIDAD: INGRESAR SOLO NUMEROS");
                txtCantidad.Focus();
                return;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "FOLIOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int cantidad = Convert.ToInt32(txtCantidad.Text.Trim());
            // Only the date part is kept, so the time of day from the picker is dropped.
            DateTime fecha = dtpFecha.Value.Date;
            ClassProt.InsertFoliosAsignacion(ClaveVendedor, fecha, folioinicial.ToString(), txtComentarios.Text.Trim());
            // The details attach to whatever key this read returns, so it must come directly after
            // the insert.
            int idasignacion = ClassProt.LeerUltimaAsignacion();
            for (int i = 0; i < cantidad; i++)
            {
                // Folios are consecutive from the starting one: starting at 100 with a quantity of
                // 3 writes folios 100, 101 and 102.
                ClassProt.InsertDetalleFoliosAsignacion(idasignacion, ClaveVendedor, NombreVendedor, (folioinicial + i).ToString(), fecha);
            }
            ClassAv.Alerta(TipoAlerta.Informacion, "FOLIOS", "FOLIOS ASIGNADOS");
            // The report is shown modally and disposed when it closes, and only then does this
            // form close.
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = "asignarfolios";
                frm.IdFolio = idasignacion;
                frm.ShowDialog();
            }
            Close();
        }
    }
}
