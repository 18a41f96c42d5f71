/*
 * Reads clientesdirecciones rows for a comma-separated list of client ids through LeerTablaNube.
 * ListaIds first reduces the list to parsed integers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    class claseClientesDireccionesNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseClientesDireccionesNube()
        {
        }

        public DataTable LeerDirecciones(String clientes)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM clientesdirecciones ";
            strSQL += "WHERE clid_idcliente IN(" + ListaIds(clientes) + "); ";
            return ClassConexion.LeerTablaNube(strSQL);
        }

        /// <summary>
        /// Keeps only the items that parse as Int64 after trimming spaces and single quotes. For
        /// example, "'3',4, '' " becomes "3,4", and null or empty input gives an empty string.
        /// </summary>
        private static String ListaIds(String clientes)
        {
            List<String> ids = new List<String>();
            foreach (String item in (clientes ?? String.Empty).Split(','))
            {
                Int64 id;
                if (Int64.TryParse(item.Trim().Trim('\''), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    ids.Add(id.ToString(CultureInfo.InvariantCulture));
                }
            }
            return String.Join(",", ids);
        }
    }
}
