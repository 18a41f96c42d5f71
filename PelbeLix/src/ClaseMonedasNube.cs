using System.Data;

namespace PelbeLix
{
    /// <summary>
    /// Currency reads from the SQL Server cloud.
    /// </summary>
    class claseMonedasNube
    {
        //Variables de Clases
        claseConexion ClassConexion = new claseConexion();

        //Metodos
        //Lecturas
        //Leer Tipo de cambio
        public string LeerTipoCambio(int idmoneda)
        {
            string Query = "SELECT ";
            Query += "mon_tipocambio ";
            Query += "FROM monedas ";
            Query += "WHERE mon_id = " + idmoneda;

            return ClassConexion.LeerStringNube(Query);
        }

        //Leer para modo protegido - apartir del Ultimo Consecutivo registrado
        public DataTable LeerModoProtegido(string consecutivo)
        {
            string Query = "SELECT * ";
            Query += "FROM monedas ";
            // consecutivo is placed into the SQL as raw text and must be numeric.
            Query += "WHERE mon_consecutivo > " + consecutivo;

            return ClassConexion.LeerTablaNube(Query);
        }
    }
}
