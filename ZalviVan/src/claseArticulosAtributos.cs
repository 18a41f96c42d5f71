/*
 * Builds SQL text for the articulosatributos table and reads an article's attributes through one
 * of two helper objects. The helper is picked on every call by the claseTemporal.NubeAmazon flag,
 * and that same flag also changes how EscaparTexto escapes text. Each returned statement ends with
 * a semicolon and a newline, so callers can join several into one batch before running it.
 */
using System;
using System.Data;
using ZalviVan;

namespace ZalviVan
{
    public class claseArticulosAtributos
    {
        /// <summary>
        /// Answers LeerAtributosTabla when claseTemporal.NubeAmazon is false.
        /// </summary>
        claseArticulosAtributosNube ClassArtAtri = new claseArticulosAtributosNube();
        /// <summary>
        /// Answers LeerAtributosTabla when claseTemporal.NubeAmazon is true.
        /// </summary>
        claseArticulosAtributosNubeMy ClassArtAtriMy = new claseArticulosAtributosNubeMy();
        #region Procedimientos
        #region Atributos

        /// <summary>
        /// idarticulo is placed into the SQL unquoted, so it must already be numeric text. Only
        /// atributo is escaped and quoted. Example: ("12", 3, "O'Neil") gives INSERT
        /// articulosatributos (...) VALUES (12, 3, 'O''Neil' );
        /// </summary>
        public string InsertAtributosStr(string idarticulo, int idatributo, string atributo)
        {
            return string.Format("INSERT articulosatributos " +
                                 "(arta_idarticulo, " +
                                 "arta_idatributo, " +
                                 "arta_atributo) " +
                                 "VALUES " +
                                 "(" +
                                 "{0}, " +
                                 "{1}, " +
                                 "'{2}' " +
                                 ");" + Environment.NewLine,
                                 idarticulo, idatributo, EscaparTexto(atributo));
        }

        /// <summary>
        /// A null input becomes an empty string. When the flag is true, backslashes are doubled
        /// before quotes are doubled. Example: a\b'c gives a\\b''c with the flag true and a\b''c
        /// with it false.
        /// </summary>
        private static string EscaparTexto(string texto)
        {
            string resultado = texto ?? string.Empty;
            if (claseTemporal.NubeAmazon == true)
            {
                resultado = resultado.Replace("\\", "\\\\");
            }
            return resultado.Replace("'", "''");
        }

        /// <summary>
        /// Removes every attribute row of the article.
        /// </summary>
        public string DeleteAtributosArtStr(string idarticulo)
        {
            return string.Format("DELETE FROM articulosatributos " +
                                 "WHERE arta_idarticulo = {0};" + Environment.NewLine,
                                 idarticulo);
        }

        /// <summary>
        /// This overload removes only the row that matches both the article and the attribute id.
        /// </summary>
        public string DeleteAtributosArtStr(string idarticulo, int idatributo)
        {
            return string.Format("DELETE FROM articulosatributos " +
                                 "WHERE arta_idarticulo = {0} " + 
                                 " AND arta_idatributo = {1};" + Environment.NewLine,
                                 idarticulo, idatributo);
        }
        #endregion

        #endregion

        #region Funciones

        /// <summary>
        /// The empty table created here is replaced by whichever helper answers.
        /// </summary>
        public DataTable LeerAtributosTabla(int idarticulo)
        {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtAtriMy.LeerAtributosTabla(idarticulo);
            }
            else
            {
                Tabla = ClassArtAtri.LeerAtributosTabla(idarticulo);
            }
            return Tabla;
        } 

        #endregion
    }
}
