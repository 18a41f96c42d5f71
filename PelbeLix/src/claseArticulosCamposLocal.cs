/*
 * Produces SQL text for the local table zzarticuloscampos, a full-table delete and a one-row
 * insert, without running either. Each statement ends with a semicolon and a newline. That way the
 * delete followed by several inserts can be joined into one script that replaces the table's
 * contents.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosCamposLocal
    {
        
        public claseArticulosCamposLocal() {
        }

        #region INSERTS LOCALES STR
        /// <summary>
        /// The placeholders {0} to {10} follow the parameter order exactly. Only
        /// CodigoAlternoNombre is quoted: its single quotes are doubled and a null becomes an empty
        /// string. The visibility flags are written as bare integers, e.g. Codigo 1 and Precio 0
        /// appear as 1 and 0.
        /// </summary>
        public string InsertCamposStr(int IdCampo, int Codigo, int CodigoAlterno, string CodigoAlternoNombre, int Marca, int Nombre, int Precio, int Unidad, int Costo, int Moneda, int Margen) {
            string Sql = "INSERT zzarticuloscampos ";
                     Sql += "(art_id, ";
                     Sql += "art_codigovisible, ";
                     Sql += "art_codigoalternovisible, ";
                     Sql += "art_codigoalternonombre, ";
                     Sql += "art_marcavisible, ";
                     Sql += "art_nombrevisible, ";
                     Sql += "art_preciovisible, ";
                     Sql += "art_unidadvisible, ";
                     Sql += "art_costovisible, ";
                     Sql += "art_monedavisible, ";
                     Sql += "art_margenvisible) ";
                     Sql += "VALUES ";
                     Sql += "(";
                     Sql += "{0}, ";
                     Sql += "{1}, ";
                     Sql += "{2}, ";
                     Sql += "'{3}', ";
                     Sql += "{4}, ";
                     Sql += "{5}, ";
                     Sql += "{6}, ";
                     Sql += "{7}, ";
                     Sql += "{8}, ";
                     Sql += "{9}, ";
                     Sql += "{10} ";
                     Sql += ");" + Environment.NewLine;
            Sql = String.Format(Sql, IdCampo, Codigo, CodigoAlterno, (CodigoAlternoNombre ?? String.Empty).Replace("'", "''"), Marca, Nombre, Precio, Unidad, Costo, Moneda, Margen);
            return Sql;
        }
        #endregion
              
        #region DELETES LOCALES STR
        /// <summary>
        /// There is no WHERE clause, so running this empties the whole table.
        /// </summary>
        public string DeleteCamposStr() {
            string Sql = "DELETE FROM zzarticuloscampos;" + Environment.NewLine;
            return Sql;
        }
        #endregion
    }
}
