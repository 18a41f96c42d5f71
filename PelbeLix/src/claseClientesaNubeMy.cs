/*
 * Reads one page of cloud client rows above a given cli_consecutivo, in ascending order, through
 * LeerTablaNubeMy.
 */
using System.Data;
using System.Globalization;

namespace PelbeLix
{
    class claseClientesaNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public claseClientesaNubeMy() { }

        public DataTable LeerModoProtegidoClientes(string consecutivo, int inicio, int tamanio)
        {
            string query = "SELECT * ";
            query += "FROM clientes ";
            long desde = long.Parse(consecutivo, NumberStyles.Integer, CultureInfo.InvariantCulture);
            query += "WHERE cli_consecutivo > " + desde.ToString(CultureInfo.InvariantCulture);
            query += " ORDER BY cli_consecutivo ASC ";
            // LIMIT takes the offset and then the count: inicio 100 and tamanio 50 skip 100 rows
            // and return at most the next 50.
            query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            return ClassC.LeerTablaNubeMy(query);
        }

    }
}
