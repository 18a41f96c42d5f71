/*
 * Every keystroke in the text box rebuilds the client list. Enter, a double-click or the button
 * then takes a client. Enter typed in the text box first tries the text as an exact client number
 * and otherwise falls back to the first listed row. Enter on the grid takes the selected row.
 * Every path ends in Seleccionar, which writes the id and name into the owner form and closes this
 * one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Asks the client of the sale: a client number picks it at once with Enter; any other text
    /// lists the matching clients to pick from. The choice goes to the owner named by _Ventana
    /// through _IdCliente, _Cliente and _Respuesta.
    /// </summary>
    public partial class frmTecladoClientes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseClientesaLocal ClassCteLoc = new claseClientesaLocal();

        public string _Titulo { get; set; } = string.Empty;
        public string _Ventana { get; set; } = string.Empty;

        public frmTecladoClientes()
        {
            InitializeComponent();
        }
        private void frmTecladoClientes_Shown(object sender, EventArgs e)
        {
            // _Titulo replaces the designer's heading, so it must be set before the form is shown;
            // an empty _Titulo leaves the label blank.
            lblTitulo.Text = _Titulo;
            txtBuscar.Focus();
        }
        private void frmTecladoClientes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressing the key keeps Enter from reaching the grid, where it would move
                    // the selection down a row before SeleccionarRenglon reads it.
                    e.SuppressKeyPress = true;
                    if (ActiveControl == dgvClientes)
                    {
                        SeleccionarRenglon();
                    }
                    else
                    {
                        BuscarNumero();
                    }
                    break;
                case Keys.Down:
                    // Down leaves the text box only when there is a row to land on.
                    if (ActiveControl == txtBuscar && dgvClientes.RowCount > 0)
                    {
                        dgvClientes.Focus();
                    }
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // The search runs only while the text box has focus, so text changed while another
            // control is active does not reload the list.
            if (ActiveControl == txtBuscar)
            {
                Buscar();
            }
        }
        private void dgvClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header arrives with RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                SeleccionarRenglon();
            }
        }
        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarRenglon();
        }

        private void Buscar()
        {
            // The list is cleared before the blank check, so emptying the text also empties the
            // grid.
            dgvClientes.Rows.Clear();
            string texto = txtBuscar.Text.Trim();
            if (texto.Length == 0)
            {
                return;
            }
            DataTable dt = ClassCteLoc.BuscarClientes(texto, true, 0, 50);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Rows are added as strings in column order: id, number, name, phone.
                // SeleccionarRenglon converts the hidden id back to int.
                dgvClientes.Rows.Add(dr["cli_id"].ToString(), dr["cli_numero"].ToString(), dr["cli_nombre"].ToString(), dr["cli_telefono"].ToString());
            }
        }
        /// <summary>
        /// Enter on the text: an exact client number is taken at once; otherwise the first listed
        /// client, if any.
        /// </summary>
        private void BuscarNumero()
        {
            string texto = txtBuscar.Text.Trim();
            if (texto.Length == 0)
            {
                return;
            }
            // A result above zero means the number matched. The field is then replaced by a
            // claseClientesaLocal loaded for that id, and later searches use this new instance.
            int idcliente = ClassCteLoc.LeerClienteIdPorNumero(texto);
            if (idcliente > 0)
            {
                ClassCteLoc = new claseClientesaLocal(idcliente);
                Seleccionar(idcliente, ClassCteLoc.Nombre);
                return;
            }
            // Without an exact number, the first row of the list built by the last search is
            // taken; an empty list leaves the form open.
            if (dgvClientes.RowCount > 0)
            {
                dgvClientes.Rows[0].Selected = true;
                SeleccionarRenglon();
            }
        }
        private void SeleccionarRenglon()
        {
            // With no selected row, the form stays open and nothing is passed back.
            if (!ClassAb.GridWhithRowsSel(dgvClientes))
            {
                return;
            }
            DataGridViewRow row = dgvClientes.SelectedRows[0];
            Seleccionar(Convert.ToInt32(row.Cells["dgvcId"].Value), row.Cells["dgvcNombre"].Value.ToString());
        }
        private void Seleccionar(int idcliente, string cliente)
        {
            // Only the listed owner names receive the result; any other _Ventana value closes the
            // form without writing the owner's fields.
            switch (_Ventana)
            {
                // The classic and binary sale windows are the touch window under their own names.
                case "frmPVTouch":
                case "frmPV":
                case "frmPVBinario":
                    { frmPVTouch f = Owner as frmPVTouch; f._IdCliente = idcliente; f._Cliente = cliente; f._Respuesta = true; }
                    break;
            }
            Close();
        }
    }
}
