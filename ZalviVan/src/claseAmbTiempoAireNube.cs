/*
 * Supplies SQL Server text and reads for the ambientetiempoaire table. One method returns a SET
 * statement that gives the next sequence number to a script variable, and the other returns the
 * rows numbered above a given value.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbTiempoAireNube
    {

        claseConexion ClassC = new claseConexion();

        public claseAmbTiempoAireNube()
        {

        }

        /// <summary>
        /// ISNULL lets an empty table start at 1 (0 + 1). The trailing newline keeps the statement
        /// separate when it is joined to others.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            string Str = "SET " + consecutivo + " = " +
                "(SELECT ISNULL(MAX(amb_consecutivo), 0) + 1 FROM ambientetiempoaire); " + Environment.NewLine;

            return Str;
        }

        public DataTable LeerModoProtegido(string consecutivo)
        {
            long Valor;
            long.TryParse(consecutivo, out Valor);

            string Str = "SELECT * ";
            Str += "FROM ambientetiempoaire ";
            Str += "WHERE amb_consecutivo > " + Valor;

            return ClassC.LeerTablaNube(Str);
        }

    }
}
