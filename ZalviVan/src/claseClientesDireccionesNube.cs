/*
 * Builds SQL text for the clientesdirecciones table and passes it to a claseConexion instance
 * through LeerTablaNube or LeerIntNube. One LeerSiguienteIdUbicacion overload runs nothing and
 * returns a SET statement for the caller's own batch. Caller strings pass through the private
 * filters before splicing, while integer ids are concatenated directly.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;


namespace ZalviVan
{
    public class claseClientesDireccionesNube
    {

        claseConexion ClassConexion = new claseConexion();

        public claseClientesDireccionesNube()
        {

        }

        public DataTable LeerDirecciones(int IdCliente)
        {
            DataTable TablaTraspasos;

            string Comando1 = "SELECT * ";
            Comando1 = Comando1 + "FROM clientesdirecciones ";
            Comando1 = Comando1 + "WHERE clid_status = 1 ";
            // Only rows with clid_status = 1 come back for this client.
            Comando1 = Comando1 + "AND clid_idcliente = " + IdCliente;

            TablaTraspasos = ClassConexion.LeerTablaNube(Comando1);

            return TablaTraspasos;

        }

        public DataTable LeerDirecciones(string clientes)
        {
            DataTable TablaTraspasos;

            string Comando1 = "SELECT * ";
            Comando1 = Comando1 + "FROM clientesdirecciones ";
            // No clid_status filter here; the list is comma-separated ids such as "3, 7, 12".
            Comando1 = Comando1 + "WHERE clid_idcliente IN(" + LimpiarListaIds(clientes) + "); ";

            TablaTraspasos = ClassConexion.LeerTablaNube(Comando1);

            return TablaTraspasos;

        }

        public int LeerSiguienteIdUbicacion(int idcliente)
        {
            string Comando1 = "SELECT "; 
            // A client whose highest location is 4 gets 5; with no rows MAX is NULL, ISNULL makes
            // it 0, so the result is 1.
            Comando1 = Comando1 + "ISNULL(MAX(clid_idubicacion), 0) + 1 AS clid_idubicacion ";
            Comando1 = Comando1 + "FROM clientesdirecciones ";
            Comando1 = Comando1 + "WHERE clid_idcliente = " + idcliente;         

            return ClassConexion.LeerIntNube(Comando1);
        }

        public string LeerSiguienteIdUbicacion(string nombrevar, int idcliente)
        {
            string SQL1;

            // The returned text ends with a newline so further statements can be appended after
            // it.
            SQL1 = "SET " + LimpiarNombreVariable(nombrevar) + " = (SELECT ISNULL(MAX(clid_idubicacion), 0) + 1 FROM clientesdirecciones WHERE clid_idcliente = " + idcliente + "); " + System.Environment.NewLine;

            return SQL1;
        }       

        private static string LimpiarListaIds(string lista)
        {
            if (lista == null)
                return lista;

            // Keeps only digits, commas, spaces and minus signs, so "1,2;x" becomes "1,2".
            return new string(lista.Where(c => char.IsDigit(c) || c == ',' || c == ' ' || c == '-').ToArray());
        }

        private static string LimpiarNombreVariable(string nombre)
        {
            if (nombre == null)
                return nombre;

            // Keeps letters, digits, '@' and '_'.
            return new string(nombre.Where(c => char.IsLetterOrDigit(c) || c == '@' || c == '_').ToArray());
        }

    }
}
