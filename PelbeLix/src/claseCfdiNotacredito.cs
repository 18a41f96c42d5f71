/*
 * Sends a credit note's document blobs to the cloud. GuardarDocsAsBytesMM uses the MySQL class
 * when claseTemporal.NubeAmazon is true and the SQL Server class otherwise, returning that call's
 * result.
 */
using System.Data;

namespace PelbeLix
{
    class claseCfdiNotacredito
    {
        claseCfdiNotacreditoNube ClassNotas = new claseCfdiNotacreditoNube();
        claseCfdiNotacreditoNubeMy ClassNotasMy = new claseCfdiNotacreditoNubeMy();

        public claseCfdiNotacredito()
        {

        }

        public bool GuardarDocsAsBytesMM(DataTable dtDoc)
        {
            bool result = false;
            if (claseTemporal.NubeAmazon) { result = ClassNotasMy.GuardarDocsAsBytesMM(dtDoc); }
            else { result = ClassNotas.GuardarDocsAsBytesMM(dtDoc); }
            return result;
        }
    }
}
