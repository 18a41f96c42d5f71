/*
 * Shown loads each id in IdsPorCobrar into a read-only grid with its balance, currency and client.
 * Liquidar first checks for an open X cut and asks for confirmation. It then re-reads every
 * account and writes a history row and a balance update for each one still owing into one SQL
 * script, sent in a single LlamarSp call. Only after that call succeeds does each settled account
 * get its own entry in the open X cut and its own printed receipt, through RegistrarEnCorte.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Liquida cuentas por cobrar (IdsPorCobrar): cada una con saldo recibe un abono por todo su saldo, que
    /// entra al corte X; su saldo queda en cero.
    /// </summary>
    public partial class frmAbonarPorCobrarLiquidar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        private CultureInfo mexico = new CultureInfo("es-MX");

        private claseMireDor ClassO;
        private claseMireDorFolios ClassOf = new claseMireDorFolios();
        private clasePorCobrarc ClassPC = new clasePorCobrarc();
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        private claseCatFormaDePagoLocal ClassFormas = new claseCatFormaDePagoLocal();
        private claseMotivosLocal ClassMotivos = new claseMotivosLocal();
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private claseImprimirTickets ClassImprimirRecibos = new claseImprimirTickets();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Account ids to settle; ids with no row are skipped both in the grid and at save time.
        /// </summary>
        public List<long> IdsPorCobrar { get; set; } = new List<long>();
        /// <summary>
        /// Cleared before the confirmation prompt and read right after it, so only a true value set
        /// during that Alerta call lets the settlement run.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAbonarPorCobrarLiquidar()
        {
            InitializeComponent();
        }

        private void frmAbonarPorCobrarLiquidar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F10:
                    Liquidar();
                    break;
            }
        }

        private void frmAbonarPorCobrarLiquidar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            Liquidar();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // Only the first currency is loaded, because RegistrarEnCorte needs its id to decide
            // whether to convert.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            LlenarCombos();
            dtpFecha.Value = DateTime.Now;
            dgvPorCobrar.Rows.Clear();
            foreach (long id in IdsPorCobrar)
            {
                DataTable dt = ClassPC.LeerPorCobrar(id);
                if (!ClassAb.DatatableWhithRows(dt)) { continue; }
                // The grid shows the balance at opening. Liquidar reads every account again, so a
                // balance that changed in the meantime is settled at its new value.
                decimal saldo = Convert.ToDecimal(dt.Rows[0]["xco_saldo"]);
                dgvPorCobrar.Rows.Add(id, saldo.ToString("###,##0.00"), dt.Rows[0]["xco_moneda"], dt.Rows[0]["xco_nombrecliente"]);
            }
        }

        private void Liquidar()
        {
            // The cut is checked before confirmation, so nothing is asked or written when no X cut
            // is open.
            if (!ValidarCorte(out int idcortez, out int idcortex)) { return; }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "POR COBRAR", "LIQUIDAR CUENTAS" + Environment.NewLine + "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            DateTime fecha = dtpFecha.Value;
            string referencia = cbTipoAbono.Text;
            int idformapago = Convert.ToInt32(cbFormaPago.SelectedValue);
            string formapago = cbFormaPago.Text;
            string sql = string.Empty;
            int n = 1;
            // Rows of the accounts written into the script, kept so that each cut entry uses
            // exactly the balance that was settled.
            List<DataRow> liquidadas = new List<DataRow>();

            foreach (long id in IdsPorCobrar)
            {
                DataTable dt = ClassPC.LeerPorCobrar(id);
                if (!ClassAb.DatatableWhithRows(dt)) { continue; }
                DataRow dr = dt.Rows[0];
                decimal saldo = Convert.ToDecimal(dr["xco_saldo"]);
                // Accounts already paid are left as they are.
                if (saldo <= 0) { continue; }
                // n counts only accounts that were written, which keeps each per-account variable
                // name distinct within the single script.
                string idtemp = "@xcoh_idtemp" + n.ToString() + "s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                sql += ClassPC.LeerSigIdTempPorCobrarHist(id, idtemp);
                sql += ClassPC.InsertPorCobrarHistorial(id.ToString(), idtemp, fecha, referencia, 0, saldo, 0, saldo,
                    formapago, txtComentarios.Text.Trim(), Convert.ToInt32(dr["xco_idmoneda"]), dr["xco_moneda"].ToString(),
                    dr["xco_tipocambio"].ToString(), ClassO.IdUsuario, ClassO.Usuario, dr["xco_idcliente"].ToString(),
                    dr["xco_nombrecliente"].ToString(), 0, "SELECCIONAR", "0");
                // The balance just read is passed as the amount applied to the account.
                sql += ClassPC.UpdateAbonosSaldoPorCobrar(id, saldo);
                liquidadas.Add(dr);
                n++;
            }
            string ipestacion = "xcocreds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // All accounts go in one call. If it fails, the method returns before any cut entry or
            // receipt is made.
            if (!ClassC.LlamarSp(ipestacion, sql, "nube"))
            {
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "ABONO NO APLICADO");
                return;
            }

            // Each settled account gets its own cut entry and printed receipt, in the order of
            // IdsPorCobrar.
            foreach (DataRow dr in liquidadas)
            {
                RegistrarEnCorte(idcortez, idcortex, fecha, Convert.ToInt32(dr["xco_idcliente"]), dr["xco_nombrecliente"].ToString(),
                    idformapago, formapago, Convert.ToInt32(dr["xco_idmoneda"]), dr["xco_moneda"].ToString(),
                    dr["xco_tipocambio"].ToString(), Convert.ToDecimal(dr["xco_saldo"]), referencia);
            }

            Cursor = Cursors.Default;
            ClassAv.Alerta(TipoAlerta.Correcto, "POR COBRAR", "CUENTAS LIQUIDADAS");
            Close();
        }

        /// <summary>
        /// The money enters the open X cut in the first currency, and its receipt is printed.
        /// </summary>
        private void RegistrarEnCorte(int idcortez, int idcortex, DateTime fecha, int idcliente, string cliente, int idformapago,
            string formapago, int idmoneda, string moneda, string tipocambio, decimal cantidad, string referencia)
        {
            decimal tc;
            // Exchange-rate text that does not parse in es-MX, or that is not positive, counts as
            // 1. In the second currency, 250.00 at 18.00 enters the cut as 4,500.00.
            if (!decimal.TryParse(tipocambio, NumberStyles.Number, mexico, out tc) || tc <= 0) { tc = 1; }
            decimal cantidadm1 = idmoneda == ClassM1Loc.IdMoneda ? cantidad : cantidad * tc;
            // The receipt is printed for this id, so the id taken here is the one used in
            // InsertAbonoCredito.
            int idabono = ClassCxLoc.SiguienteIdAbonoCredito();
            ClassCxLoc.InsertAbonoCredito(idabono, ClassO.IdSucursal, ClassO.IdTerminal, fecha, idcliente, cliente,
                ClassO.IdUsuario, ClassO.Usuario, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1,
                referencia, idcortex, idcortez, 1, 0);
            ClassImprimirRecibos.ImprimirTicketAbonoCredito(ClassO.IdSucursal, ClassO.IdTerminal, idabono, false, false);
        }

        private bool ValidarCorte(out int idcortez, out int idcortex)
        {
            // Both ids leave through the out parameters, so Liquidar stamps every cut entry with
            // the cut found here.
            idcortez = ClassOf.ActualCorteZ(1);
            idcortex = ClassCxLoc.CorteXIdAbierto(idcortez);
            if (idcortex <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "CORTE DE CAJA CERRADO");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reasons and payment forms are bound to their tables and preset to the stored favorites.
        /// The text of cbTipoAbono becomes the reference for both the history rows and the cut
        /// entries.
        /// </summary>
        private void LlenarCombos()
        {
            cbTipoAbono.DisplayMember = "mot_descripcion";
            cbTipoAbono.ValueMember = "mot_id";
            cbTipoAbono.DataSource = ClassMotivos.LeerMotivoAbonos();
            cbTipoAbono.SelectedValue = ClassMotivos.LeerFavoritoMotivoAbono();
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormas.LeerFormaDePago();
            cbFormaPago.SelectedValue = ClassFormas.LeerFormaFavoritaId();
        }
    }
}
