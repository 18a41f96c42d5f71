/*
 * Reads one page of cloud client rows whose cli_consecutivo is above a given value, in ascending
 * order, using OFFSET and FETCH paging.
 */
using System.Data;
using System.Globalization;

namespace PelbeLix
{
    class claseClientesaNube
    {
        claseConexion ClassC = new claseConexion();

        public claseClientesaNube() { }

        public DataTable LeerModoProtegidoClientes(string consecutivo, int inicio, int tamanio)
        {
            string query = "SELECT * ";
            query += "FROM clientes ";
            // Parsing and then reprinting the value means only an integer reaches the query; any
            // other text throws FormatException.
            long desde = long.Parse(consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture);
            query += "WHERE cli_consecutivo > " + desde.ToString(CultureInfo.InvariantCulture);
            query += " ORDER BY cli_consecutivo ASC ";
            query += " OFFSET " + inicio.ToString() + " ROWS ";
            query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            return ClassC.LeerTablaNube(query);
        }
    }
}
