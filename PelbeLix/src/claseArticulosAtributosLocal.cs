/*
 * Builds SQL text for the local table zzarticulosatributos without running it. Each statement ends
 * in a semicolon and a newline, so a caller can join several results into one batch.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosAtributosLocal
    {
        
        public claseArticulosAtributosLocal() {
        }

        #region INSERTS LOCALES STR
        /// <summary>
        /// Doubling single quotes keeps the attribute inside its quoted literal, e.g. it's becomes
        /// 'it''s'; a null attribute is written as ''.
        /// </summary>
        public string InsertAtributosStr(int idarticulo, int idatributo, string atributo) {
            string Sql = "INSERT zzarticulosatributos ";
            Sql += "(arta_idarticulo, ";
            Sql += "arta_idatributo, ";
            Sql += "arta_atributo) ";
            Sql += "VALUES ";
            Sql += "(";
            Sql += "{0}, ";
            Sql += "{1}, ";
            Sql += "'{2}' ";
            Sql += ");" + Environment.NewLine;
            return String.Format(Sql, idarticulo, idatributo, (atributo ?? String.Empty).Replace("'", "''"));
        }
        #endregion

        #region DELETES LOCALES STR 
        /// <summary>
        /// Targets every attribute row of the article at once, not a single attribute.
        /// </summary>
        public string DeleteAtributosArtStr(int idarticulo) {
            string Sql = "DELETE FROM zzarticulosatributos ";
            Sql += "WHERE arta_idarticulo = {0}; " + Environment.NewLine;
            return String.Format(Sql, idarticulo);
        }
        #endregion
    }
}
