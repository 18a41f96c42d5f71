/*
 * Moves the chosen positions of an open restaurant bill to a new bill. When the form is shown, it
 * reads the bill id from its owner and loads that bill's lines into the grid. A tap marks or
 * unmarks every line of one position. Dividir checks the marks and asks for confirmation. It then
 * creates the new bill through a stored procedure, moves the marked positions in three detail
 * tables, works out the totals of both bills again and reports success through the owner's
 * _Respuesta.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Splits the bill shown on the board (the owner's _IdCuenta): the marked positions (each with
    /// its sub-lines) move to a new open bill of the same table, area, waiter and client, and the
    /// totals of both bills are worked out again. The owner named by _Ventana gets _Respuesta.
    /// </summary>
    public partial class frmPVRestDividirCuentas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseRestCuentas ClassRestC = new claseRestCuentas();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseConexion ClassC = new claseConexion();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// This stays 0 unless the owner is the table board. In that case Inicializar copies the
        /// owner's bill id here before anything reads it.
        /// </summary>
        long _idcuenta = 0;

        public string _Ventana { get; set; } = string.Empty;
        public bool _Respuesta { get; set; }

        public frmPVRestDividirCuentas()
        {
            InitializeComponent();
        }
        private void frmPVRestDividirCuentas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmPVRestDividirCuentas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the PageDown key, so it runs the same split as the button.
                case Keys.Next:
                    Dividir();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void dgvDetalle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // A tap marks or unmarks the whole position (the article and its sub-lines).
            string posicion = dgvDetalle.Rows[e.RowIndex].Cells["dgvcPosicion"].Value.ToString();
            // The clicked row's current mark decides the new value: an "X" is cleared, anything
            // else becomes "X". The value is then copied to every row of that position, so the
            // article and its sub-lines move together.
            string marca = dgvDetalle.Rows[e.RowIndex].Cells["dgvcMover"].Value.ToString() == "X" ? string.Empty : "X";
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                if (row.Cells["dgvcPosicion"].Value.ToString() == posicion)
                {
                    row.Cells["dgvcMover"].Value = marca;
                }
            }
        }
        private void btnDividir_Click(object sender, EventArgs e)
        {
            Dividir();
        }

        private void Inicializar()
        {
            // The second currency loaded here supplies the rate and operation used later when
            // totals are worked out again.
            ClassO = new claseMireDor(1);
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());
            switch (_Ventana)
            {
                case "frmPVRest1TableroMesas":
                    _idcuenta = (Owner as frmPVRest1TableroMesas)._IdCuenta;
                    break;
            }
            ClassRestC = new claseRestCuentas(_idcuenta);
            lblCuenta.Text = "FOLIO " + ClassRestC.Folio.ToString() + " | " + ClassRestC.Referencia;
            dgvDetalle.Rows.Clear();
            DataTable dt = ClassRestC.LeerCuentaDetalle(_idcuenta);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // The first, empty cell holds the move mark that the click handler and Dividir
                // read. The last cell holds the position that groups the lines.
                dgvDetalle.Rows.Add(string.Empty, dr["cued_cantidad"].ToString(), dr["cued_descripcion"].ToString(), dr["cued_importe"].ToString(), dr["cued_posicion"].ToString());
            }
        }
        private void Dividir()
        {
            List<int> posiciones = new List<int>();
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int posicion = Convert.ToInt32(row.Cells["dgvcPosicion"].Value);
                if (row.Cells["dgvcMover"].Value.ToString() == "X" && !posiciones.Contains(posicion))
                {
                    posiciones.Add(posicion);
                }
            }
            // For example, a grid with positions 1, 1, 2 and 3 gives todas = 3. Marking positions
            // 1 and 2 passes. Marking all three is rejected, because the original bill would be
            // left with no lines.
            int todas = new HashSet<string>(ListaPosiciones()).Count;
            if (posiciones.Count == 0 || posiciones.Count == todas)
            {
                ClassAv.Alerta(TipoAlerta.Error, "DIVIDIR CUENTA", "MARCAR LOS ARTICULOS A PASAR A LA CUENTA NUEVA, SIN MARCARLOS TODOS", this);
                return;
            }
            // This is cleared before the question so that closing the dialog without answering
            // counts as no.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "DIVIDIR CUENTA", "DESEA CONTINUAR ?", this);
            if (!_Respuesta)
            {
                return;
            }
            // The new bill takes the next id and bill folio, as opening a table does.
            DataTable ids = ClassRestC.LeerSiguienteIdyConsecutivosCuenta();
            // The first row of ids holds the new bill id and the second row holds its folio.
            long idnueva = Convert.ToInt64(ids.Rows[0][0]);
            int folionueva = Convert.ToInt32(ids.Rows[1][0]);
            // The folio update and the insert go in one script, so they run in the same procedure
            // call.
            string consulta = ClassRestC.UpdateCuentaFolio();
            consulta += ClassRestC.InsertCuentaStr(idnueva, ClassRestC.Idsucursal, ClassRestC.Idterminal, folionueva, DateTime.Now, new DateTime(1900, 1, 1), 1,
                ClassRestC.Referencia, ClassRestC.TipoCuenta, ClassRestC.IdAreaRest, ClassRestC.IdMesa, ClassRestC.IdCliente, ClassRestC.IdMesero,
                "0", "0", "0", "0", "0", ClassRestC.IdMoneda, ClassRestC.TipoCambio, 0, 0, "0", 0, "0", ClassRestC.ServIdFormaPago, 0, string.Empty);
            // For example, branch 3 and terminal 7 from ClassO give "cuedivs3t7".
            string sp = "cuedivs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (!ClassC.LlamarSp(sp, consulta, "server"))
            {
                ClassAv.Alerta(TipoAlerta.Error, "DIVIDIR CUENTA", "CUENTA NO DIVIDIDA", this);
                return;
            }
            // Each position is moved with its own command. If one command fails, the alert shows
            // and the method returns, and positions already moved stay on the new bill.
            foreach (int posicion in posiciones)
            {
                SqlCommand cmd = new SqlCommand(
                    "UPDATE restcuentasdetalle SET cued_idcuenta = @nueva WHERE cued_idcuenta = @cuenta AND cued_posicion = @posicion; " +
                    "UPDATE restcuentasdetallecompleto SET cued_idcuenta = @nueva WHERE cued_idcuenta = @cuenta AND cued_posicion = @posicion; " +
                    "UPDATE restcuentasdetallecombo SET cued_idcuenta = @nueva WHERE cued_idcuenta = @cuenta AND cued_posicionpadre = @posicion;");
                cmd.Parameters.AddWithValue("@nueva", idnueva);
                cmd.Parameters.AddWithValue("@cuenta", _idcuenta);
                cmd.Parameters.AddWithValue("@posicion", posicion);
                if (!ClassC.EjecutarComandoServer(cmd))
                {
                    ClassAv.Alerta(TipoAlerta.Error, "DIVIDIR CUENTA", "CUENTA NO DIVIDIDA", this);
                    return;
                }
            }
            // First currency is the main one; the second's rate and operation convert.
            foreach (long idcuenta in new[] { _idcuenta, idnueva })
            {
                // Both bills are worked out again, because lines left one bill and joined the
                // other.
                ClassRestC.CalcularTotalesV(idcuenta, ClassRestC.Idsucursal, ClassRestC.Idterminal, true, ClassM2Loc.TipoCambio, ClassM2Loc.Operacion, ClassO.IdSucursal, ClassO.IdTerminal);
            }
            switch (_Ventana)
            {
                case "frmPVRest1TableroMesas":
                    { frmPVRest1TableroMesas f = Owner as frmPVRest1TableroMesas; f._Respuesta = true; }
                    break;
            }
            Close();
        }
        private List<string> ListaPosiciones()
        {
            List<string> lista = new List<string>();
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                // Sub-lines add repeated positions, so the caller counts distinct values.
                lista.Add(row.Cells["dgvcPosicion"].Value.ToString());
            }
            return lista;
        }
    }
}
