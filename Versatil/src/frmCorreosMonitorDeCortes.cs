/*
 * Manages the list of e-mail accounts that receive cut reports for the Monitor constant. The grid
 * is filled from the local list through ClassCorrMonLoc. Every insert, update and delete goes
 * through ClassCorrMon with a fresh consecutive number and is followed by SincronizarDB, a reload
 * of the grid and a return to new-entry mode. _IdCorreo carries the mode between calls:
 * NuevoCorreo sets it to 0, ModificarCorreo sets it to the selected row's id, and GuardarCorreo
 * reads it to choose between insert and update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Correos para reportar cortes (CONFIGURACION > CORREOS PARA REPORTAR CORTES): las cuentas a
    /// las que los cortes X y Z envian su reporte (monitor "cortesdecaja"). Se dan de alta,
    /// modifican y borran en la nube y se importan.
    /// </summary>
    public partial class frmCorreosMonitorDeCortes : Form
    {
        /// <summary>
        /// Monitor que leen frmCortesX, frmCortesZ y frmCortesArqueo.
        /// </summary>
        const string Monitor = "cortesdecaja";

        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// ClassCorrMon does every write and ClassCorrMonLoc every read, so each write runs
        /// SincronizarDB before CargarCorreos reads the local list again.
        /// </summary>
        claseCorreosMonitores ClassCorrMon = new claseCorreosMonitores();
        claseCorreosMonitoresLocal ClassCorrMonLoc = new claseCorreosMonitoresLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// 0 means the text box holds a new account, and a positive value is the cor_id being
        /// edited. NuevoCorreo and ModificarCorreo set it, and GuardarCorreo reads it.
        /// </summary>
        private int _IdCorreo = 0;

        /// <summary>
        /// Holds the answer to the confirmation question. GuardarCorreo and BorrarCorreo set it to
        /// false before asking and go on only if it is true afterwards.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmCorreosMonitorDeCortes()
        {
            InitializeComponent();
        }

        private void frmCorreosMonitorDeCortes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is the Page Down key, so Page Down saves just as the save button does.
                case Keys.Next:
                    GuardarCorreo();
                    break;
            }
        }

        private void frmCorreosMonitorDeCortes_Shown(object sender, EventArgs e)
        {
            // The list is loaded first and new-entry mode is entered after it, so the form opens
            // with an empty, focused account box.
            CargarCorreos();
            NuevoCorreo();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoCorreo();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarCorreo();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarCorreo();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtCuenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { GuardarCorreo(); }
        }

        private void dgvCorreos_DoubleClick(object sender, EventArgs e)
        {
            ModificarCorreo();
        }

        private void dgvCorreos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key stops the grid from also handling it itself, such as
                    // moving to the next row on Enter or acting on Delete.
                    e.SuppressKeyPress = true;
                    ModificarCorreo();
                    break;
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarCorreo();
                    break;
            }
        }

        private void CargarCorreos()
        {
            dgvCorreos.Rows.Clear();
            DataTable dt = ClassCorrMonLoc.LeerCorreos(Monitor);
            // An empty or missing table leaves the grid empty, since it was already cleared above.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                // Values are added by position: the first column gets the account and the second
                // the cor_id. The other methods read them back by the names dgvcCuenta and
                // dgvcIdCorreo.
                dgvCorreos.Rows.Add(row["cor_cuenta"].ToString(), Convert.ToInt32(row["cor_id"]));
            }
        }

        private void NuevoCorreo()
        {
            _IdCorreo = 0;
            groupBox2.Text = "NUEVO CORREO";
            txtCuenta.Clear();
            txtCuenta.Focus();
        }

        private void ModificarCorreo()
        {
            if (!ClassAb.GridWhithRowsSel(dgvCorreos, 0)) { return; }
            int renglon = dgvCorreos.SelectedRows[0].Index;
            _IdCorreo = Convert.ToInt32(dgvCorreos.Rows[renglon].Cells["dgvcIdCorreo"].Value);
            groupBox2.Text = "MODIFICAR CORREO";
            // The account text is read again by id through claseCorreosMonitoresLocal instead of
            // being taken from the grid cell.
            txtCuenta.Text = new claseCorreosMonitoresLocal(_IdCorreo).Cuenta;
            txtCuenta.Focus();
            // The caret goes to the end, so typing continues the account instead of replacing it.
            txtCuenta.SelectionStart = txtCuenta.Text.Length;
        }

        private void GuardarCorreo()
        {
            string cuenta = txtCuenta.Text.Trim().ToLower();
            if (!ClassAb.ValidarCorreo(cuenta, true))
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CORREOS", "CORREO INVALIDO");
                txtCuenta.Focus();
                return;
            }
            foreach (DataGridViewRow row in dgvCorreos.Rows)
            {
                // Every grid row except the one being edited is compared without case. If cor_id 7
                // is being edited and its account is left unchanged, row 7 is skipped and the
                // check passes. The same text in new mode (_IdCorreo 0) matches row 7 and is
                // rejected.
                if (Convert.ToInt32(row.Cells["dgvcIdCorreo"].Value) != _IdCorreo && row.Cells["dgvcCuenta"].Value.ToString().ToLower() == cuenta)
                {
                    ClassAv.Alerta(TipoAlerta.Exclamacion, "CORREOS", "CORREO YA EXISTE");
                    txtCuenta.Focus();
                    return;
                }
            }
            // Set to false before the question, so nothing is written unless the Alerta call sets
            // it to true.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CORREOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            // A new consecutive number is taken for every write and passed along with it.
            long consecutivo = ClassCorrMon.SiguienteConsecutivo();
            if (_IdCorreo > 0)
            {
                ClassCorrMon.UpdateCorreo(consecutivo, _IdCorreo, cuenta);
            }
            else
            {
                // New accounts are tied to Monitor, with 1 passed as the last argument.
                ClassCorrMon.InsertCorreo(consecutivo, cuenta, Monitor, 1);
            }
            ClassAv.SincronizarDB("importandonube", "CORREOS MONITORES");
            // The message reads _IdCorreo before NuevoCorreo resets it to 0. Swapping those two
            // steps would make the message always report an insert.
            ClassAv.Alerta(TipoAlerta.Informacion, "CORREOS", _IdCorreo > 0 ? "CORREO MODIFICADO" : "CORREO INGRESADO");
            CargarCorreos();
            NuevoCorreo();
        }

        private void BorrarCorreo()
        {
            // Nothing happens without a selected row. The id is read only after confirmation, from
            // the row that is still selected.
            if (!ClassAb.GridWhithRowsSel(dgvCorreos, 0)) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CORREOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int renglon = dgvCorreos.SelectedRows[0].Index;
            int idcorreo = Convert.ToInt32(dgvCorreos.Rows[renglon].Cells["dgvcIdCorreo"].Value);
            long consecutivo = ClassCorrMon.SiguienteConsecutivo();
            ClassCorrMon.DeleteCorreo(consecutivo, idcorreo);
            ClassAv.SincronizarDB("importandonube", "CORREOS MONITORES");
            ClassAv.Alerta(TipoAlerta.Informacion, "CORREOS", "CORREO BORRADO");
            CargarCorreos();
            // Returning to new-entry mode also drops any edit that still pointed at the deleted
            // id.
            NuevoCorreo();
        }
    }
}
