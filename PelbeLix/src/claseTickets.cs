/*
 * Routes the three ticket reads (recibo, precuenta and facturacion) to one of two cloud reader
 * classes, passing Consecutivo through unchanged. The choice is made on every call from
 * claseTemporal.NubeAmazon: when it is true the claseTicketsNubeMy reader is used, otherwise
 * claseTicketsNube. Both readers are created along with this object, so changing the flag takes
 * effect on the next call without building a new instance.
 */
using System.Data;

namespace PelbeLix {
    class claseTickets {
        private claseTicketsNube ClassTic = new claseTicketsNube();
        private claseTicketsNubeMy ClassTicMy = new claseTicketsNubeMy();

        public claseTickets() { }

        public DataTable LeerModoProtegidoRecibo(string Consecutivo) {
            // This empty table is always replaced by the selected reader's result; it is never
            // returned as it is.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon) {
                dt = ClassTicMy.LeerModoProtegidoRecibo(Consecutivo);
            } else {
                dt = ClassTic.LeerModoProtegidoRecibo(Consecutivo);
            }
            return dt;
        }

        public DataTable LeerModoProtegidoPrecuenta(string Consecutivo) {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon) {
                dt = ClassTicMy.LeerModoProtegidoPrecuenta(Consecutivo);
            } else {
                dt = ClassTic.LeerModoProtegidoPrecuenta(Consecutivo);
            }
            return dt;
        }

        public DataTable LeerModoProtegidoFacturacion(string Consecutivo) {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon) {
                dt = ClassTicMy.LeerModoProtegidoFacturacion(Consecutivo);
            } else {
                dt = ClassTic.LeerModoProtegidoFacturacion(Consecutivo);
            }
            return dt;
        }
    }
}
