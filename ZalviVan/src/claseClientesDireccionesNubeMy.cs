/*
 * Assembles queries on clientesdirecciones and runs them through a shared claseConexion, using
 * LeerTablaNubeMy for tables and LeerIntNubeMy for the next location number. The two-argument
 * LeerSiguienteIdUbicacion only produces a SET line to embed in a larger script. Strings from
 * callers are filtered character by character before being joined into SQL, and integer ids are
 * appended as they are.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;


namespace ZalviVan
{
    public class claseClientesDireccionesNubeMy
    {

        claseConexion ClassConexion = new claseConexion();

        public claseClientesDireccionesNubeMy()
        {

        }

        public DataTable LeerDirecciones(int IdCliente)
        {
            DataTable TablaTraspasos;

            string Comando1 = "SELECT * ";
            Comando1 = Comando1 + "FROM clientesdirecciones ";
            Comando1 = Comando1 + "WHERE clid_status = 1 ";
            // Inactive addresses, those without clid_status = 1, are excluded.
            Comando1 = Comando1 + "AND clid_idcliente = " + IdCliente;

            TablaTraspasos = ClassConexion.LeerTablaNubeMy(Comando1);

            return TablaTraspasos;

        }

        public DataTable LeerDirecciones(string clientes)
        {
            DataTable TablaTraspasos;

            string Comando1 = "SELECT * ";
            Comando1 = Comando1 + "FROM clientesdirecciones ";
            // Every status is returned for the listed ids, for example "3, 7, 12".
            Comando1 = Comando1 + "WHERE clid_idcliente IN(" + LimpiarListaIds(clientes) + "); ";

            TablaTraspasos = ClassConexion.LeerTablaNubeMy(Comando1);

            return TablaTraspasos;

        }

        public int LeerSiguienteIdUbicacion(int idcliente)
        {
            string Comando1 = "SELECT "; 
            // IFNULL turns the NULL MAX of a client with no rows into 0, giving 1; a highest value
            // of 9 gives 10.
            Comando1 = Comando1 + "IFNULL(MAX(clid_idubicacion), 0) + 1 AS clid_idubicacion ";
            Comando1 = Comando1 + "FROM clientesdirecciones ";
            Comando1 = Comando1 + "WHERE clid_idcliente = " + idcliente;         

            return ClassConexion.LeerIntNubeMy(Comando1);
        }

        public string LeerSiguienteIdUbicacion(string nombrevar, int idcliente)
        {
            string SQL1;

            // The variable receives the same value the int overload would return at the time this
            // statement runs.
            SQL1 = "SET " + LimpiarNombreVariable(nombrevar) + " = (SELECT IFNULL(MAX(clid_idubicacion), 0) + 1 FROM clientesdirecciones WHERE clid_idcliente = " + idcliente + "); " + System.Environment.NewLine;

            return SQL1;
        }       

        private static string LimpiarListaIds(string lista)
        {
            if (lista == null)
                return lista;

            // Characters other than digits, ',', ' ' and '-' are dropped; null is returned as
            // null.
            return new string(lista.Where(c => char.IsDigit(c) || c == ',' || c == ' ' || c == '-').ToArray());
        }

        private static string LimpiarNombreVariable(string nombre)
        {
            if (nombre == null)
                return nombre;

            // A name like "@next id" becomes "@nextid".
            return new string(nombre.Where(c => char.IsLetterOrDigit(c) || c == '@' || c == '_').ToArray());
        }

    }
}
