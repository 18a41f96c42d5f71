/*
 * Picks the cloud writer for one global invoice's documents (the MySQL one when
 * claseTemporal.NubeAmazon is true, otherwise the SQL Server one) and returns its success flag
 * unchanged.
 */
namespace PelbeLix
{
    class claseCfdiFacturaglobal
    {
        claseCfdiFacturaglobalNube ClassGlobal = new claseCfdiFacturaglobalNube();
        claseCfdiFacturaglobalNubeMy ClassGlobalMy = new claseCfdiFacturaglobalNubeMy();

        public claseCfdiFacturaglobal() { }

        public bool GuardarDocsAsBytesMM(System.Data.DataTable dtDoc)
        {
            bool exito = false;

            if (claseTemporal.NubeAmazon)
            {
                exito = ClassGlobalMy.GuardarDocsAsBytesMM(dtDoc);
            }
            else
            {
                exito = ClassGlobal.GuardarDocsAsBytesMM(dtDoc);
            }

            return exito;

        }
    }
}
