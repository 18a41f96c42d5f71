/*
 * Holds the article field-visibility settings stored in the local zzarticuloscampos table. The int
 * constructor reads the row for an id through LeerArticuloCampos and copies each column into a
 * bool property, plus the alternate-code name. InsertCamposStr and DeleteCamposStr only return SQL
 * text; running it is left to the caller. DeleteCamposStr clears the whole table, while
 * InsertCamposStr adds one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosCamposLocal
    {
        /// <summary>
        /// Supplies LeerTablaLocal, which runs the SELECT in LeerArticuloCampos.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        public bool Codigovisiblebool { get; set; }
        public bool Codigoalternovisiblebool { get; set; }
        public bool Marcavisiblebool { get; set; }
        public bool Nombrevisiblebool { get; set; }
        public bool Preciovisiblebool { get; set; }
        public bool Unidadvisiblebool { get; set; }
        public bool Costovisiblebool { get; set; }
        public bool Monedavisiblebool { get; set; }
        public bool Margenvisiblebool { get; set; }
        /// <summary>
        /// Starts empty, so it is never null when no row is found.
        /// </summary>
        public string Codigoalternonombre { get; set; } = string.Empty;

        public claseArticulosCamposLocal() { }

        /// <summary>
        /// With no rows, every flag stays false and the name stays empty. With several rows, the
        /// last one read wins because each pass overwrites the properties.
        /// </summary>
        public claseArticulosCamposLocal(int idsetting)
        {
            DataTable TablaCampos = new DataTable();
            TablaCampos = LeerArticuloCampos(idsetting);
            // Only null is guarded here. An empty table simply skips the loop.
            if (TablaCampos != null)
            {
                foreach (DataRow row in TablaCampos.Rows)
                {
                    Codigoalternonombre = row["art_codigoalternonombre"].ToString();
                    // Convert.ToBoolean turns a numeric column into true for nonzero and false for
                    // 0. A DBNull value makes it throw InvalidCastException.
                    Codigovisiblebool = Convert.ToBoolean(row["art_codigovisible"]);
                    Codigoalternovisiblebool = Convert.ToBoolean(row["art_codigoalternovisible"]);
                    Marcavisiblebool = Convert.ToBoolean(row["art_marcavisible"]);
                    Nombrevisiblebool = Convert.ToBoolean(row["art_nombrevisible"]);
                    Preciovisiblebool = Convert.ToBoolean(row["art_preciovisible"]);
                    Unidadvisiblebool = Convert.ToBoolean(row["art_unidadvisible"]);
                    Costovisiblebool = Convert.ToBoolean(row["art_costovisible"]);
                    Monedavisiblebool = Convert.ToBoolean(row["art_monedavisible"]);
                    Margenvisiblebool = Convert.ToBoolean(row["art_margenvisible"]); 
                }
            }
        }
        #region Procesimientos

        /// <summary>
        /// Placeholders follow the parameter order, and IdCampo becomes art_id. Only {3}, the
        /// alternate-code name, is quoted, with its single quotes doubled. A null name is written
        /// as ''.
        /// </summary>
        public string InsertCamposStr(int IdCampo, int Codigo, int CodigoAlterno, string CodigoAlternoNombre, int Marca, int Nombre, int Precio, int Unidad, int Costo, int Moneda, int Margen)
        {
            return string.Format("INSERT zzarticuloscampos " +
                                 "(art_id, " +
                                 "art_codigovisible, " +
                                 "art_codigoalternovisible, " +
                                 "art_codigoalternonombre, " +
                                 "art_marcavisible, " +
                                 "art_nombrevisible, " +
                                 "art_preciovisible, " +
                                 "art_unidadvisible, " +
                                 "art_costovisible, " +
                                 "art_monedavisible, " +
                                 "art_margenvisible) " +
                                 "VALUES " +
                                 "(" +
                                 "{0}, " +
                                 "{1}, " +
                                 "{2}, " +
                                 "'{3}', " +
                                 "{4}, " +
                                 "{5}, " +
                                 "{6}, " +
                                 "{7}, " +
                                 "{8}, " +
                                 "{9}, " +
                                 "{10} " +
                                 ");" + Environment.NewLine,
                                 IdCampo, Codigo, CodigoAlterno, CodigoAlternoNombre?.Replace("'", "''"), Marca, Nombre, Precio, Unidad, Costo, Moneda, Margen);
        }

        /// <summary>
        /// The statement has no WHERE clause, so every settings row is removed, not only one id.
        /// </summary>
        public string DeleteCamposStr()
        {
            return "DELETE FROM zzarticuloscampos;" + Environment.NewLine;
        }
        #endregion
        #region Funciones

        /// <summary>
        /// IdCampo is an int, so the filter is a plain numeric literal. The constructor depends on
        /// this read.
        /// </summary>
        public DataTable LeerArticuloCampos(int IdCampo)
        {
            string str = "SELECT * ";
            str = str + "FROM zzarticuloscampos ";
            str = str + "WHERE art_id = " + IdCampo.ToString();
            return ClassConexion.LeerTablaLocal(str);
        }
        #endregion

    }
}
