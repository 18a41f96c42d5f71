/*
 * Lists a branch's terminals from the local table. It saves a new or edited terminal by sending a
 * SQL script to the cloud through a stored procedure, then syncing back. Inicializar fills the
 * branch combo and the grid once the form is shown. NuevaTerminal and ModificarTerminal set
 * _IdTerminal, which GuardarTerminal reads to choose between insert and update. ClassO is created
 * only in Inicializar and is needed to build the stored procedure name, so GuardarTerminal depends
 * on Inicializar having run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Terminales de una sucursal (CONFIGURACION > TERMINALES). NUEVA da de alta en la nube la
    /// siguiente terminal de la sucursal (numero y letra consecutivos, 1A, 2B ...); de una terminal
    /// existente solo se modifican las observaciones. La importacion de NUBE las trae a la tabla
    /// local.
    /// </summary>
    public partial class frmSucursalesTerminales : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseSucursalesTerminales ClassSucTer = new claseSucursalesTerminales();
        claseSucursalesTerminalesLocal ClassSucTerLoc = new claseSucursalesTerminalesLocal();
        claseSucursalesJalmeniaLocal ClassSucJalLoc = new claseSucursalesJalmeniaLocal();
        claseMireDor ClassO;
        claseConexion ClassC = new claseConexion();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Terminal en captura; 0 es una nueva.
        /// </summary>
        private int _IdTerminal = 0;

        /// <summary>
        /// GuardarTerminal resets this to false before the confirmation question and reads it after
        /// Alerta returns, with this form passed to Alerta; nothing in this class sets it to true,
        /// so saving goes ahead only if the question sets it.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmSucursalesTerminales()
        {
            InitializeComponent();
        }

        private void frmSucursalesTerminales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is the Page Down key, which saves the same way as the toolbar button.
                case Keys.Next:
                    GuardarTerminal();
                    break;
            }
        }

        private void frmSucursalesTerminales_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaTerminal();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarTerminal();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Solo un cambio hecho por el usuario recarga; Inicializar carga por su cuenta.
            if (ActiveControl == cbSucursales)
            {
                CargarTerminales();
                // After a branch change the form returns to a new terminal, so an edit started
                // under the previous branch is dropped.
                NuevaTerminal();
            }
        }

        private void dgvTerminales_DoubleClick(object sender, EventArgs e)
        {
            ModificarTerminal();
        }

        private void dgvTerminales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                ModificarTerminal();
            }
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucJalLoc.LeerSucursales();
            // Preselects the branch held by ClassO; the change handler does not reload here
            // because the combo is not the active control, which is why the terminals are loaded
            // explicitly below.
            cbSucursales.SelectedValue = ClassO.IdSucursal;
            CargarTerminales();
            NuevaTerminal();
        }

        private void CargarTerminales()
        {
            // Cleared first so a reload after saving or changing branch does not duplicate rows;
            // when the table has no rows the grid stays empty.
            dgvTerminales.Rows.Clear();
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            DataTable dt = ClassSucTerLoc.LeerTerminales(idsucursal);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                int numero = Convert.ToInt32(row["suct_numero"]);
                string letra = row["suct_letra"].ToString();
                // Number and letter are joined for display, so 2 and "B" show as 2B; the terminal
                // id is added as the third value of the row.
                dgvTerminales.Rows.Add(numero.ToString() + letra, row["suct_observaciones"].ToString(), Convert.ToInt32(row["suct_id"]));
            }
        }

        private void NuevaTerminal()
        {
            // A value of 0 marks a new terminal, so the next save inserts instead of updating.
            _IdTerminal = 0;
            groupBox2.Text = "NUEVA TERMINAL";
            lblTerminal.Text = string.Empty;
            txtObservaciones.Clear();
            txtObservaciones.Focus();
        }

        private void ModificarTerminal()
        {
            // Does nothing when no grid row is selected.
            if (!ClassAb.GridWhithRowsSel(dgvTerminales, 0)) { return; }
            int renglon = dgvTerminales.SelectedRows[0].Index;
            _IdTerminal = Convert.ToInt32(dgvTerminales.Rows[renglon].Cells["dgvcIdTerminal"].Value);
            // Replaces the form's ClassSucTerLoc with one built for this id, which supplies the
            // number, letter and observations shown below; later calls in this form use this
            // instance.
            ClassSucTerLoc = new claseSucursalesTerminalesLocal(_IdTerminal);
            groupBox2.Text = "MODIFICAR TERMINAL";
            lblTerminal.Text = ClassSucTerLoc.Numero.ToString() + ClassSucTerLoc.Letra;
            txtObservaciones.Text = ClassSucTerLoc.Observaciones;
            txtObservaciones.Focus();
        }

        private void GuardarTerminal()
        {
            // Without a selected branch there is nothing to save, and no question is asked.
            if (cbSucursales.SelectedValue == null) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "TERMINALES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Observations are trimmed and then passed through LimpiarString before going into the
            // script.
            string observaciones = ClassAb.LimpiarString(txtObservaciones.Text.Trim());
            // The same script variable receives the next consecutive and is passed to both the
            // update and the insert, so the consecutive step always comes before either statement.
            const string varConsecutivo = "@cters";
            string script = ClassC.VariableDeclarar(varConsecutivo, "BIGINT");
            script += ClassSucTer.SiguienteConsecutivo(varConsecutivo);
            string mensaje;
            if (_IdTerminal > 0)
            {
                script += ClassSucTer.UpdateArticuloStr(varConsecutivo, _IdTerminal, observaciones);
                mensaje = "TERMINAL MODIFICADA";
            }
            else
            {
                // A new terminal takes the next number from ClassSucTer for this branch and the
                // letter from ClassSucTerLoc for that number; the message shows them joined, as in
                // TERMINAL 3C INGRESADA.
                int numero = ClassSucTer.LeerSiguienteTerminalNumero(idsucursal);
                string letra = ClassSucTerLoc.LeerSiguienteTerminalLetra(numero);
                script += ClassSucTer.InsertTerminalStr(varConsecutivo, idsucursal, numero, letra, observaciones);
                mensaje = "TERMINAL " + numero.ToString() + letra + " INGRESADA";
            }
            // The procedure name comes from this machine's branch and terminal ids in ClassO, so
            // branch 3 and terminal 2 give tergensps3t2; the script runs on the "nube" connection.
            string sp = "tergensps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (!ClassC.LlamarSp(sp, script, "nube"))
            {
                ClassAv.Alerta(TipoAlerta.Error, "TERMINALES", "NO SE GUARDO LA TERMINAL");
                return;
            }
            // The cloud data is imported before the grid reloads, so the reload below can show the
            // saved terminal.
            ClassAv.SincronizarDB("importandonube", "NUBE");
            ClassAv.Alerta(TipoAlerta.Informacion, "TERMINALES", mensaje);
            CargarTerminales();
            NuevaTerminal();
        }
    }
}
