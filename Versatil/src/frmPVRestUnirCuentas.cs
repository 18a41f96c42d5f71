/*
 * Joins one open bill into another. Inicializar fills the origin and destination lists with the
 * branch's bills and, when _IdCuenta is set, fixes the destination. Unir runs from the button or
 * Page Down. It checks that two different bills are chosen, asks for confirmation and loads both
 * bills. It then sends one parameterized batch that moves all origin rows in the three detail
 * tables and marks the origin cancelled with a reason naming both folios. The destination's id,
 * branch and terminal go back to the board owner.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Joins two open restaurant bills: every line of the origin bill moves to the destination bill
    /// (its positions and temporary ids shifted after the destination's own) and the origin bill is
    /// cancelled as joined. With _IdCuenta the destination is that bill. The destination goes to
    /// the owner named by _Ventana (board: _IdCuenta, _IdSucursal, _IdTerminal) with _Respuesta.
    /// </summary>
    public partial class frmPVRestUnirCuentas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseRestCuentas ClassRestC = new claseRestCuentas();
        claseConexion ClassC = new claseConexion();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// A value above 0 preselects this bill as the destination and locks that list.
        /// </summary>
        public long _IdCuenta { get; set; } = 0;
        public string _Ventana { get; set; } = string.Empty;
        public bool _Respuesta { get; set; }

        public frmPVRestUnirCuentas()
        {
            InitializeComponent();
        }
        private void frmPVRestUnirCuentas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmPVRestUnirCuentas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Page Down joins like the button; Escape closes with no change.
                case Keys.Next:
                    Unir();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnUnir_Click(object sender, EventArgs e)
        {
            Unir();
        }

        private void Inicializar()
        {
            // ClassO is rebuilt here; its IdSucursal picks the bills offered in both lists.
            ClassO = new claseMireDor(1);
            CargarCuentas(cbOrigen);
            CargarCuentas(cbDestino);
            if (_IdCuenta > 0)
            {
                // Matches because cue_id is typed long, like _IdCuenta. An id missing from the
                // list leaves no selection, which Unir rejects.
                cbDestino.SelectedValue = _IdCuenta;
                cbDestino.Enabled = false;
            }
            cbOrigen.Focus();
        }
        private void CargarCuentas(ComboBox cb)
        {
            // Each list gets its own table, so choosing in one list never moves the other, as it
            // would if both shared one data source.
            DataTable dt = ClassRestC.LeerCuentasDeArea(0, ClassO.IdSucursal);
            DataTable lista = new DataTable();
            lista.Columns.Add("cue_id", typeof(long));
            lista.Columns.Add("cue_texto", typeof(string));
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Example: folio 12 with reference MESA 4 shows as FOLIO 12 | MESA 4 and
                    // carries the bill's cue_id as its value.
                    lista.Rows.Add(Convert.ToInt64(dr["cue_id"]), "FOLIO " + dr["cue_folio"].ToString() + " | " + dr["cue_referencia"].ToString());
                }
            }
            cb.DisplayMember = "cue_texto";
            cb.ValueMember = "cue_id";
            cb.DataSource = lista;
        }
        private void Unir()
        {
            // An empty bill list leaves SelectedIndex at -1 in both lists.
            if (cbOrigen.SelectedIndex < 0 || cbDestino.SelectedIndex < 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "UNIR CUENTAS", "SELECCIONAR CUENTAS", this);
                return;
            }
            long origen = Convert.ToInt64(cbOrigen.SelectedValue);
            long destino = Convert.ToInt64(cbDestino.SelectedValue);
            // Joining a bill to itself would move its lines onto itself and then cancel it.
            if (origen == destino)
            {
                ClassAv.Alerta(TipoAlerta.Error, "UNIR CUENTAS", "SELECCIONAR CUENTAS DIFERENTES", this);
                return;
            }
            // Cleared before the question, so only an answer given in this alert counts as a yes.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "UNIR CUENTAS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta)
            {
                return;
            }
            // Both bills are read before the batch. The destination supplies the branch and
            // terminal written onto the moved rows, and both supply folios for the reason.
            claseRestCuentas destinoC = new claseRestCuentas(destino);
            claseRestCuentas origenC = new claseRestCuentas(origen);
            // The origin's lines go after the destination's: positions and temporary ids are
            // shifted by the destination's highest ones, so no two lines share them.
            SqlCommand cmd = new SqlCommand(
                "DECLARE @pos INT = (SELECT ISNULL(MAX(cued_posicion), 0) FROM restcuentasdetalle WHERE cued_idcuenta = @destino); " +
                "DECLARE @tmp INT = (SELECT ISNULL(MAX(cued_idtemporal), 0) FROM restcuentasdetalle WHERE cued_idcuenta = @destino); " +
                "UPDATE restcuentasdetalle SET cued_idcuenta = @destino, cued_idsucursal = @sucursal, cued_idterminal = @terminal, " +
                "cued_posicion = cued_posicion + @pos, cued_idtemporal = cued_idtemporal + @tmp WHERE cued_idcuenta = @origen; " +
                "UPDATE restcuentasdetallecompleto SET cued_idcuenta = @destino, cued_idsucursal = @sucursal, cued_idterminal = @terminal, " +
                "cued_posicion = cued_posicion + @pos, cued_idtemporal = cued_idtemporal + @tmp WHERE cued_idcuenta = @origen; " +
                "UPDATE restcuentasdetallecombo SET cued_idcuenta = @destino, cued_idsucursal = @sucursal, cued_idterminal = @terminal, " +
                "cued_posicion = cued_posicion + @pos, cued_posicionpadre = cued_posicionpadre + @pos, cued_idtemporal = cued_idtemporal + @tmp WHERE cued_idcuenta = @origen; " +
                "UPDATE restcuentas SET cue_cancelada = 1, cue_motivocancelacion = @motivo WHERE cue_id = @origen;");
            // Example: destination positions go up to 4 and temporary ids up to 10. Origin
            // position 2 becomes 6 and temporary id 3 becomes 13, and a combo with parent position
            // 2 gets parent 6, so it still points at its article. An empty destination gives 0 and
            // keeps the origin numbers.
            cmd.Parameters.AddWithValue("@destino", destino);
            cmd.Parameters.AddWithValue("@origen", origen);
            cmd.Parameters.AddWithValue("@sucursal", destinoC.Idsucursal);
            cmd.Parameters.AddWithValue("@terminal", destinoC.Idterminal);
            cmd.Parameters.AddWithValue("@motivo", "UNIDA A CUENTA FOLIO " + destinoC.Folio.ToString() + " (FOLIO " + origenC.Folio.ToString() + ")");
            // All moves and the cancellation go in one command; on failure the form stays open
            // with an alert.
            if (!ClassC.EjecutarComandoServer(cmd))
            {
                ClassAv.Alerta(TipoAlerta.Error, "UNIR CUENTAS", "CUENTAS NO UNIDAS", this);
                return;
            }
            // The board gets the destination bill to show next; the open-table owner only gets
            // _Respuesta set to true.
            switch (_Ventana)
            {
                case "frmPVRest1TableroMesas":
                    {
                        frmPVRest1TableroMesas f = Owner as frmPVRest1TableroMesas;
                        f._IdCuenta = destino;
                        f._IdSucursal = destinoC.Idsucursal;
                        f._IdTerminal = destinoC.Idterminal;
                        f._Respuesta = true;
                    }
                    break;
                case "frmPVRest1AbrirMesa":
                    { frmPVRest1AbrirMesa f = Owner as frmPVRest1AbrirMesa; f._Respuesta = true; }
                    break;
            }
            Close();
        }
    }
}
