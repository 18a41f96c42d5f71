/*
 * Reprints a bar ticket for the row selected in dgvTickets. Each step runs only while go stays
 * true: a selection check, reading the selected index, the "reimprimir" permission check, then
 * reading the row's ids. It also disposes the form's components.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmTickets : Form
    {
        private void ReimprimirTicketBarra()
        {
            int idTicket = 0, IdSucursal = 0, idTerminal = 0;
            int index = -2;
            bool go = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (go)
            {
                try
                {
                    // If reading the selection throws, the catch clears go, so nothing prints.
                    index = dgvTickets.SelectedRows[0].Index;
                    go = index >= 0;
                }
                catch (Exception)
                {
                    go = false;
                }
            }

            #region Permisos Reimprimir Ticket
            if (go)
                go = ClassAv.Permisos(ClassO.Permisos, "reimprimir");
            #endregion

            if (go)
            {
                idTicket = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTicket"].Value);
                IdSucursal = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdSucursal"].Value);
                idTerminal = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTerminal"].Value);
                // A zero or negative ticket id stops the reprint.
                go = idTicket > 0;
            }
            if (go)
            {
                // True when the row's IdSucursal or idTerminal differs from _idsuco or _idtero,
                // for example sucursal 3 against _idsuco 1.
                bool ReImpSuc = _idsuco != IdSucursal || _idtero != idTerminal;
                string LastModified = string.Empty;
                bool HasBarComs = true;
                ClassImprimirRecibos.ImprimirBarraExtraMaster(
                    _idsuco, _idtero, idTicket, ReImpSuc, true, LastModified, HasBarComs);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
