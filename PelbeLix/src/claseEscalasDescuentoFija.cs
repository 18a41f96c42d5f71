/*
 * Serves two roles for fixed discount scales. InsertEscala and InsertEscalaDet only render INSERT
 * text for the unprefixed escalasdescuentofija tables, each ending in a semicolon and a newline so
 * several can be joined. LeerModoProtegidoEscala and LeerEscalaDetalle forward to the ...NubeMy
 * reader when claseTemporal.NubeAmazon is true and to the ...Nube reader otherwise.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEscalasDescuentoFija
    {
        claseEscalasDescuentoFijaNube ClassEsc =
            new claseEscalasDescuentoFijaNube();
        claseEscalasDescuentoFijaNubeMy ClassEscMy =
            new claseEscalasDescuentoFijaNubeMy();

        public claseEscalasDescuentoFija()
        { }


        /// <summary>
        /// idescala and consecutivo arrive as strings and are written bare, so they must already be
        /// numeric text; only nombre is quoted and escaped. For example, "4", "90", "a'b", 1 gives
        /// ( 4, 90, 'a''b', 1 );.
        /// </summary>
        public string InsertEscala(
            string idescala,
            string consecutivo,
            string nombre,
            int statuss)
        {
            string cadena = "INSERT escalasdescuentofija ";
            cadena += "(edf_id, ";
            cadena += "edf_consecutivo, ";
            cadena += "edf_nombre, ";
            cadena += "edf_status) ";
            cadena += "VALUES ";
            cadena += "( ";
            cadena += "{0}, ";
            cadena += "{1}, ";
            cadena += "'{2}', ";
            cadena += "{3} ";
            cadena += "); " + Environment.NewLine;

            return string.Format(cadena,
                idescala,
                consecutivo,
                Escapar(nombre),
                statuss);
        }

        /// <summary>
        /// Returns header rows beyond the given consecutivo, from whichever backend the flag
        /// selects at call time.
        /// </summary>
        public DataTable LeerModoProtegidoEscala(string consecutivo)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno = ClassEscMy.LeerModoProtegidoEscala(consecutivo);
            }
            else
            {
                TablaRetorno = ClassEsc.LeerModoProtegidoEscala(consecutivo);
            }

            return TablaRetorno;
        }

        /// <summary>
        /// The three ids are formatted bare, while tipo and cantidad are quoted after escaping, so
        /// cantidad stays a text literal in the SQL. A null tipo or cantidad becomes ''.
        /// </summary>
        public string InsertEscalaDet(
            int idescala,
            int idsucursal,
            int idarticulo,
            string tipo,
            string cantidad)
        {
            string cadena = "INSERT escalasdescuentofijadetalle ";
            cadena += "(edfd_idescala, ";
            cadena += "edfd_idsucursal, ";
            cadena += "edfd_idarticulo, ";
            cadena += "edfd_tipo, ";
            cadena += "edfd_cantidad) ";
            cadena += "VALUES ";
            cadena += "( ";
            cadena += "{0}, ";
            cadena += "{1}, ";
            cadena += "{2}, ";
            cadena += "'{3}', ";
            cadena += "'{4}' ";
            cadena += "); " + Environment.NewLine;

            return string.Format(cadena,
                idescala,
                idsucursal,
                idarticulo,
                Escapar(tipo),
                Escapar(cantidad));
        }

        /// <summary>
        /// Returns the detail rows of one scale from whichever backend the flag selects at call
        /// time.
        /// </summary>
        public DataTable LeerEscalaDetalle(int idescala)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno = ClassEscMy.LeerEscalaDetalle(idescala);
            }
            else
            {
                TablaRetorno = ClassEsc.LeerEscalaDetalle(idescala);
            }

            return TablaRetorno;
        }

        private static string Escapar(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}
