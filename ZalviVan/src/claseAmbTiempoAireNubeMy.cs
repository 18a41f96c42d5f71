/*
 * Supplies MySQL text and reads for the ambientetiempoaire table. One method returns a SET
 * statement giving the next sequence number to a variable, and the other returns the rows numbered
 * above a value.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbTiempoAireNubeMy
    {

        claseConexion ClassC = new claseConexion();

        public claseAmbTiempoAireNubeMy()
        {

        }

        /// <summary>
        /// IFNULL is MySQL's equivalent of ISNULL, so an empty table yields 1. The text ends with a
        /// newline so it can be joined to other statements.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            string Str = "SET " + consecutivo + " = " +
                "(SELECT IFNULL(MAX(amb_consecutivo), 0) + 1 FROM ambientetiempoaire); " + Environment.NewLine;

            return Str;
        }

        public DataTable LeerModoProtegido(string consecutivo)
        {
            long Valor;
            long.TryParse(consecutivo, out Valor);

            string Str = "SELECT * ";
            Str += "FROM ambientetiempoaire ";
            Str += "WHERE amb_consecutivo > " + Valor;

            return ClassC.LeerTablaNubeMy(Str);
        }

    }
}
