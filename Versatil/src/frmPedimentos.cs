/*
 * Lists pedimentos for the year and month chosen in the combos, lets one be created or edited in
 * the group-box fields, and can hand the chosen row's id back to the caller. Shown runs
 * Inicializar, which binds the combos, clears the fields and fills the grid. Every save or delete
 * then clears the fields and reloads the grid through ListaPedimentos. _IdPedimento and _Pedimento
 * carry the edit state from ModificarPedimento through ValidarPedimento to GuardarPedimento, and
 * LimpiarPedimento resets both. With KeyPreview on, F1–F3, PageDown and Esc reach the same methods
 * as the buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Lista de pedimentos (documentos de importación) por año y mes, con su alta, cambio y baja.
    /// Con Seleccionar devuelve el pedimento elegido en claseTemporalv.IdPedimento.
    /// </summary>
    public partial class frmPedimentos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Read only in Inicializar (on Shown) and in the grid handlers, so it must be set before
        /// the form is shown. When true it shows the select button, and double-click or Enter
        /// select the row instead of loading it for modification.
        /// </summary>
        public bool Seleccionar { get; set; } = false;
        /// <summary>
        /// BorrarPedimento reads this after asking its question and deletes only when it is true.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// 0: the fields hold a new pedimento; above 0 the one being modified.
        /// </summary>
        private int _IdPedimento = 0;
        /// <summary>
        /// The number the pedimento had when it was loaded for modification, or empty for a new
        /// one. ValidarPedimento compares the typed number against it.
        /// </summary>
        private string _Pedimento = string.Empty;
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// ModificarPedimento replaces this with an instance loaded by id. The same instance then
        /// serves the list, exists, insert, update and delete calls.
        /// </summary>
        private clasePedimentosa ClassPedim = new clasePedimentosa();
        private ClaseAssortedDataTables ClassDt = new ClaseAssortedDataTables();
        private claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmPedimentos()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmPedimentos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmPedimentos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    LimpiarPedimento();
                    break;
                case Keys.F2:
                    ModificarPedimento();
                    break;
                case Keys.F3:
                    BorrarPedimento();
                    break;
                // Keys.Next is PageDown, matching the "PD GUARDAR" button.
                case Keys.Next:
                    GuardarPedimento();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarPedimento();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            LimpiarPedimento();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarPedimento();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarPedimento();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarPedimento();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbAnio_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ListaPedimentos();
        }

        private void cbMeses_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ListaPedimentos();
        }

        private void dgvPedimentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Seleccionar) { SeleccionarPedimento(); } else { ModificarPedimento(); }
        }

        private void dgvPedimentos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && Seleccionar)
            {
                // Suppressing Enter stops the grid from moving to the next row, so the row read by
                // SeleccionarPedimento is the one the user was on.
                e.SuppressKeyPress = true;
                SeleccionarPedimento();
            }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // Cleared on every show, so a caller that closes the form without selecting reads 0.
            claseTemporalv.IdPedimento = 0;
            btnSeleccionar.Visible = Seleccionar;
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            // The year combo starts on the current year and the month combo on value 0; both
            // values go straight to LeerPedimentos.
            cbAnio.SelectedValue = DateTime.Now.Year;
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            cbMeses.SelectedValue = 0;
            LimpiarPedimento();
            ListaPedimentos();
        }

        private void ListaPedimentos()
        {
            Cursor = Cursors.WaitCursor;
            dgvPedimentos.Rows.Clear();
            DataTable dt = ClassPedim.LeerPedimentos(Convert.ToInt32(cbAnio.SelectedValue), Convert.ToInt32(cbMeses.SelectedValue));
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Values are added in grid column order, starting with the hidden id column.
                    // The date is reduced to its short text form, so the grid holds display
                    // strings, not dates.
                    dgvPedimentos.Rows.Add(Convert.ToInt32(dr["ped_id"]), dr["ped_pedimento"].ToString(),
                        Convert.ToDateTime(dr["ped_fecha"]).ToShortDateString(), dr["ped_aduana"].ToString(), dr["ped_patente"].ToString(),
                        dr["ped_documentoaduanero"].ToString(), dr["ped_rfcimportador"].ToString());
                }
            }
            Cursor = Cursors.Default;
        }

        private void LimpiarPedimento()
        {
            _IdPedimento = 0;
            _Pedimento = string.Empty;
            gbPedimento.Text = "NUEVO PEDIMENTO";
            dtpFecha.Value = DateTime.Today;
            // Only TextBoxes placed directly in the group box are cleared. The date picker is
            // reset separately above.
            foreach (Control c in gbPedimento.Controls)
            {
                if (c is TextBox) { c.Text = string.Empty; }
            }
            txtPedimento.Focus();
        }

        private void ModificarPedimento()
        {
            // Without a selected row nothing changes and the fields keep whatever they held.
            if (!ClassAb.GridWhithRowsSel(dgvPedimentos, 0)) { return; }
            _IdPedimento = Convert.ToInt32(dgvPedimentos.SelectedRows[0].Cells["dgvcIdPedimento"].Value);
            // Loads the stored record by id. The fields are filled from this object, not from the
            // grid row.
            ClassPedim = new clasePedimentosa(_IdPedimento);
            _Pedimento = ClassPedim.NumeroPedimento;
            gbPedimento.Text = "MODIFICAR PEDIMENTO";
            dtpFecha.Value = ClassPedim.Fecha;
            txtPedimento.Text = ClassPedim.NumeroPedimento;
            txtAnioValidacion.Text = ClassPedim.AnioValidacion;
            txtAduana.Text = ClassPedim.Aduana;
            txtPatente.Text = ClassPedim.Patente;
            txtAnioEnCurso.Text = ClassPedim.AnioEnCurso;
            txtConsecutivo.Text = ClassPedim.Consecutivo;
            txtDocumentoAduanero.Text = ClassPedim.CatDocumentoAduanero;
            txtFolioDocumento.Text = ClassPedim.FolioDocumentoAduanero;
            txtRfcImportador.Text = ClassPedim.RfcImportador;
            txtPedimento.Focus();
        }

        private bool ValidarPedimento()
        {
            string pedimento = txtPedimento.Text.Trim();
            if (pedimento.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PEDIMENTOS", "INGRESAR PEDIMENTO");
                txtPedimento.Focus();
                return false;
            }
            // Keeping its own number on a modified pedimento is not a duplicate.
            if (pedimento.ToUpper() != _Pedimento.ToUpper() && ClassPedim.ExistePedimento(pedimento))
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PEDIMENTOS", "PEDIMENTO YA EXISTE");
                txtPedimento.Focus();
                return false;
            }
            return true;
        }

        private void GuardarPedimento()
        {
            if (!ValidarPedimento()) { return; }
            bool exito;
            // A zero id means the fields came from LimpiarPedimento and are inserted as a new
            // record; any other id updates that record.
            if (_IdPedimento == 0)
            {
                exito = ClassPedim.InsertPedimento(dtpFecha.Value, txtPedimento.Text.Trim(), txtAnioValidacion.Text.Trim(), txtAduana.Text.Trim(),
                    txtPatente.Text.Trim(), txtAnioEnCurso.Text.Trim(), txtConsecutivo.Text.Trim(), txtDocumentoAduanero.Text.Trim(),
                    txtFolioDocumento.Text.Trim(), txtRfcImportador.Text.Trim(), 1);
            }
            else
            {
                exito = ClassPedim.UpdatePedimento(_IdPedimento, dtpFecha.Value, txtPedimento.Text.Trim(), txtAnioValidacion.Text.Trim(), txtAduana.Text.Trim(),
                    txtPatente.Text.Trim(), txtAnioEnCurso.Text.Trim(), txtConsecutivo.Text.Trim(), txtDocumentoAduanero.Text.Trim(),
                    txtFolioDocumento.Text.Trim(), txtRfcImportador.Text.Trim());
                // The two follow-up updates run only after the pedimento itself was updated, and
                // their results are not checked.
                if (exito)
                {
                    // Articles and captures keep the pedimento number and date; they follow the change.
                    ClassPedim.UpdateArticuloPedimento(_IdPedimento, txtPedimento.Text.Trim(), dtpFecha.Value);
                    ClassPedim.UpdateCapturaPedimento(_IdPedimento, txtPedimento.Text.Trim(), dtpFecha.Value);
                }
            }
            if (exito)
            {
                // The message is chosen before LimpiarPedimento sets _IdPedimento back to 0;
                // reversing these calls would always report an insert.
                ClassAv.Alerta(TipoAlerta.Correcto, "PEDIMENTOS", _IdPedimento == 0 ? "PEDIMENTO INGRESADO" : "PEDIMENTO MODIFICADO");
                LimpiarPedimento();
                ListaPedimentos();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Incorrecto, "PEDIMENTOS", "PEDIMENTO NO GUARDADO");
            }
        }

        private void BorrarPedimento()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPedimentos, 0)) { return; }
            // Cleared first so an answer from an earlier question cannot carry over into this
            // delete.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PEDIMENTOS", "DESEA BORRAR EL PEDIMENTO ?", this);
            if (!_Respuesta) { return; }
            // The id is read from the selected row only after the user has confirmed.
            int idpedimento = Convert.ToInt32(dgvPedimentos.SelectedRows[0].Cells["dgvcIdPedimento"].Value);
            // When the delete fails, the fields and the grid are left as they were.
            if (ClassPedim.DeletePedimento(idpedimento))
            {
                LimpiarPedimento();
                ListaPedimentos();
            }
        }

        private void SeleccionarPedimento()
        {
            if (!ClassAb.GridWhithRowsSel(dgvPedimentos, 0)) { return; }
            // The id comes from the hidden first column. Close then ends the form with the id left
            // in claseTemporalv.IdPedimento for the caller.
            claseTemporalv.IdPedimento = Convert.ToInt32(dgvPedimentos.SelectedRows[0].Cells["dgvcIdPedimento"].Value);
            Close();
        }
        #endregion
    }
}
