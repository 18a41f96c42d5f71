/*
 * Routes currency reads to the cloud database, MySQL when claseTemporal.NubeAmazon is true and SQL
 * Server otherwise. It reads the exchange rate of one currency as a string, and the currencies
 * whose mon_consecutivo exceeds a given value.
 */
using System.Data;

namespace PelbeLix
{
    class claseMonedas
    {
        //Variables de Clases
        claseMonedasNube ClassMon = new claseMonedasNube();
        claseMonedasNubeMy ClassMonMy = new claseMonedasNubeMy();

        //Metodos
        //Lecturas
        //Leer Tipo de cambio
        public string LeerTipoCambio(int idmoneda)
        {
            // This variable holds the mon_tipocambio value returned by the chosen class, not SQL
            // text.
            string Query = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                Query = ClassMonMy.LeerTipoCambio(idmoneda);
            }
            else
            {
                Query = ClassMon.LeerTipoCambio(idmoneda);
            }
            return Query;
        }

        //Leer para modo protegido - apartir del Ultimo Consecutivo registrado
        public DataTable LeerModoProtegido(string consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassMonMy.LeerModoProtegido(consecutivo);
            }
            else
            {
                dt = ClassMon.LeerModoProtegido(consecutivo);
            }
            return dt;
        }
    }
}
