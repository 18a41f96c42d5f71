/*
 * Supports the local side of the fixed discount tables. Both Delete methods return SQL text ending
 * in a semicolon and a newline instead of running it, and LeerUltimaImportacionEscala reads the
 * highest edf_consecutivo through LeerStringLocal.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEscalasDescuentoFijaLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEscalasDescuentoFijaLocal()
        { }


        /// <summary>
        /// idescala is a string written bare, so it must be numeric text; "4" gives WHERE edf_id =
        /// 4;.
        /// </summary>
        public string DeleteEscala(string idescala)
        {
            string cadena = "DELETE FROM escalasdescuentofija ";
            cadena += "WHERE ";
            cadena += "edf_id = {0}; " + Environment.NewLine;

            return string.Format(cadena, idescala);

        }

        public string LeerUltimaImportacionEscala()
        {
            string cadena = "SELECT ";
            cadena += "MAX(edf_consecutivo) AS edf_consecutivo ";
            cadena += "FROM escalasdescuentofija ";

            return ClassConexion.LeerStringLocal(cadena, true);

        }

        public string DeleteEscalaDet(string idescala)
        {
            string cadena = "DELETE FROM escalasdescuentofijadetalle ";
            cadena += "WHERE ";
            cadena += "edfd_idescala = {0}; " + Environment.NewLine;

            return string.Format(cadena, idescala);

        }
    }
}
