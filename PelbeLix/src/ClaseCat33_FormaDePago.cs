/*
 * Chooses which cloud reader supplies new payment-method rows, based on the static flag
 * claseTemporal.NubeAmazon. Both readers get the same consecutive mark.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCat33_FormaDePago
    {
        claseCat33_FormaDePagoNube ClassForPag = new claseCat33_FormaDePagoNube();
        claseCat33_FormaDePagoNubeMy ClassForPagMy = new claseCat33_FormaDePagoNubeMy();
        public claseCat33_FormaDePago() { }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();
            // The flag is read on every call, so changing it takes effect on the next read. The
            // DataTable created above is always replaced by the chosen reader's result.
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassForPagMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassForPag.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }
    }
}
