/*
 * Routes saving of a document DataTable to one of two cloud writers, picked by
 * claseTemporal.NubeAmazon. It returns that writer's success flag.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCfdiFacturaa
    {
        claseCfdiFacturaaNube ClassFactura = new claseCfdiFacturaaNube();
        claseCfdiFacturaaNubeMy ClassFacturaMy = new claseCfdiFacturaaNubeMy();

        public claseCfdiFacturaa() { }

        public bool GuardarDocsAsBytesMM(DataTable dtDoc)
        {
            // Both branches assign Exito, so the initial false is never what gets returned.
            bool Exito = false;
            if (claseTemporal.NubeAmazon)
            {
                Exito = ClassFacturaMy.GuardarDocsAsBytesMM(dtDoc);
            }
            else
            {
                Exito = ClassFactura.GuardarDocsAsBytesMM(dtDoc);
            }
            return Exito;
        }
    }
}
