/*
 * Reads a ticket's header, lines, line taxes, printable VAT and taxes, withholdings and payment
 * forms by sucursal, terminal and ticket id. Each call is routed to one of two backing readers.
 * Every method checks claseTemporal.NubeAmazon at the moment of the call: true sends it to
 * ClassTicMy, and false sends it to ClassTic. The result comes back unchanged, so changing the
 * flag affects the very next call. All methods take the same three keys in the same order.
 */
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseTicketsTa
    {
        /// <summary>
        /// Both readers are created with every instance, whatever the flag holds. They are then
        /// kept for the instance's lifetime.
        /// </summary>
        private claseTicketsTaNube ClassTic = new claseTicketsTaNube();
        private claseTicketsTaNubeMy ClassTicMy = new claseTicketsTaNubeMy();

        public claseTicketsTa() { }

        /// <summary>
        /// The table created first is replaced in both branches. What the caller receives is
        /// exactly the selected reader's result.
        /// </summary>
        public DataTable LeerTicketSingle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable dtTicket = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtTicket = ClassTicMy.LeerTicketSingle(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                dtTicket = ClassTic.LeerTicketSingle(IdSucursal, IdTerminal, IdTicket);
            }

            return dtTicket;
        }

        public DataTable LeerTicketDet(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable dtTicketDet = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtTicketDet = ClassTicMy.LeerTicketDet(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                dtTicketDet = ClassTic.LeerTicketDet(IdSucursal, IdTerminal, IdTicket);
            }

            return dtTicketDet;
        }

        public DataTable LeerTicketDetImpuestos(int idsucursal, int idterminal, int idticket)
        {
            DataTable dtTicketDetImpuestos = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtTicketDetImpuestos = ClassTicMy.LeerTicketDetImpuestos(idsucursal, idterminal, idticket);
            }
            else
            {
                dtTicketDetImpuestos = ClassTic.LeerTicketDetImpuestos(idsucursal, idterminal, idticket);
            }

            return dtTicketDetImpuestos;
        }

        public DataTable LeerTicketIvasImpPrint(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable dtTicketIvasImpPrint = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtTicketIvasImpPrint = ClassTicMy.LeerTicketIvasImpPrint(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                dtTicketIvasImpPrint = ClassTic.LeerTicketIvasImpPrint(IdSucursal, IdTerminal, IdTicket);
            }

            return dtTicketIvasImpPrint;
        }

        public DataTable LeerTicketRetenciones(int idsucursal, int idterminal, int idticket)
        {
            DataTable dtTicketRetenciones = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtTicketRetenciones = ClassTicMy.LeerTicketRetenciones(idsucursal, idterminal, idticket);
            }
            else
            {
                dtTicketRetenciones = ClassTic.LeerTicketRetenciones(idsucursal, idterminal, idticket);
            }

            return dtTicketRetenciones;
        }

        /// <summary>
        /// Same routing as the other methods. This one returns the ticket's payment-form rows under
        /// the reader's LeerTicketFormasParaCorteDetalle.
        /// </summary>
        public DataTable LeerTicketFormasParaCorteDetalle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable lTicketFormaPago = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                lTicketFormaPago = ClassTicMy.LeerTicketFormasParaCorteDetalle(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                lTicketFormaPago = ClassTic.LeerTicketFormasParaCorteDetalle(IdSucursal, IdTerminal, IdTicket);
            }

            return lTicketFormaPago;
        }

        /// <summary>
        /// Same routing. It passes through LeerTicketFormasCantRecibidaMostrar from whichever
        /// reader the flag selects.
        /// </summary>
        public DataTable LeerTicketFormasCantRecibidaMostrar(int idsucursal, int idterminal, int idticket)
        {
            DataTable dtTicketFormas = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                dtTicketFormas = ClassTicMy.LeerTicketFormasCantRecibidaMostrar(idsucursal, idterminal, idticket);
            }
            else
            {
                dtTicketFormas = ClassTic.LeerTicketFormasCantRecibidaMostrar(idsucursal, idterminal, idticket);
            }

            return dtTicketFormas;
        }
    }
}
