/*
 * Edits the credit terms of one receivable. On Shown it reads the row for IdPorCobrar and fills
 * the grid, labels and controls. On F10 or the save button it writes the chosen days and due date
 * back through a stored procedure. Changing the days recomputes the due date from the loaded
 * document date, but the date picker can still be edited on its own before saving. The form closes
 * only when that call reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Cambia los dias y la fecha de vencimiento de una cuenta por cobrar (IdPorCobrar); la fecha de
    /// vencimiento es la del documento mas los dias. Los dias vencidos se recalculan al volver
    /// a cargar la lista.
    /// </summary>
    public partial class frmPorCobrarModificar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Document date, the base for every due-date recalculation; it stays at DateTime.MinValue
        /// if no row was loaded.
        /// </summary>
        private DateTime _fecha;

        private claseMireDor ClassO;
        private clasePorCobrarc ClassPC = new clasePorCobrarc();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();

        public long IdPorCobrar { get; set; }
        public bool _Respuesta { get; set; }

        public frmPorCobrarModificar()
        {
            InitializeComponent();
        }

        private void frmPorCobrarModificar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F10:
                    Guardar();
                    break;
            }
        }

        private void frmPorCobrarModificar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void nudDias_ValueChanged(object sender, EventArgs e)
        {
            // For example, document date 1 Jan plus 30 days gives 31 Jan.
            dtpVencimiento.Value = _fecha.AddDays((double)nudDias.Value);
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            DataTable dt = ClassPC.LeerPorCobrar(IdPorCobrar);
            // An empty result leaves every control at its default and returns.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            _fecha = Convert.ToDateTime(dt.Rows[0]["xco_fecha"]);
            decimal saldo = Convert.ToDecimal(dt.Rows[0]["xco_saldo"]);
            lblCliente.Text = dt.Rows[0]["xco_nombrecliente"].ToString();
            dgvPorCobrar.Rows.Clear();
            dgvPorCobrar.Rows.Add(IdPorCobrar, saldo.ToString("###,##0.00"), dt.Rows[0]["xco_moneda"]);
            lblFecha.Text = _fecha.ToShortDateString();
            // Setting the days fires nudDias_ValueChanged, which recomputes the due date, so the
            // next line must run after it to show the stored due date instead.
            nudDias.Value = Convert.ToInt32(dt.Rows[0]["xco_diascredito"]);
            dtpVencimiento.Value = Convert.ToDateTime(dt.Rows[0]["xco_fechavencimiento"]);
            nudDias.Focus();
        }

        private void Guardar()
        {
            // Reset first, so only a value set during the confirmation alert lets saving go on.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "POR COBRAR", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            int dias = (int)nudDias.Value;
            DateTime vencimiento = dtpVencimiento.Value;
            // For example, branch 2 and terminal 5 give "xcocreds2t5".
            string nombresp = "xcocreds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            bool ok = ClassC.LlamarSp(nombresp, ClassPC.UpdatePorCobrar(IdPorCobrar, dias, vencimiento), "nube");
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "CUENTA NO MODIFICADA");
                return;
            }
            ClassAv.Alerta(TipoAlerta.Correcto, "POR COBRAR", "CUENTA MODIFICADA");
            Close();
        }
    }
}
