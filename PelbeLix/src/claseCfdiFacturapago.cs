/*
 * Chooses where payment document blobs are saved. When the static flag claseTemporal.NubeAmazon is
 * true the call goes to claseCfdiFacturapagoNubeMy, otherwise to claseCfdiFacturapagoNube, and
 * that class's result is returned unchanged.
 */
using System.Data;

namespace PelbeLix
{
    class claseCfdiFacturapago
    {
        private claseCfdiFacturapagoNube ClassPagos = new claseCfdiFacturapagoNube();
        private claseCfdiFacturapagoNubeMy ClassPagosMy = new claseCfdiFacturapagoNubeMy();

        public claseCfdiFacturapago(){ }

        public bool GuardarDocsAsBytesMM(DataTable dtDoc)
        {
            bool v1 = false;
            if (claseTemporal.NubeAmazon)
            {
                v1 = ClassPagosMy.GuardarDocsAsBytesMM(dtDoc);
            }
            else
            {
                v1 = ClassPagos.GuardarDocsAsBytesMM(dtDoc);
            }
            return v1;
        }
    }
}
