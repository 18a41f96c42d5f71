/*
 * Performs the same reads and writes on cfdisfoliossucs as claseCfdiFoliosPorSucNube, with the
 * same columns, parameters and queries. The difference is that commands are MySqlCommand objects
 * and every call goes to the My variants of claseConexion: EjecutarComandoNubeMy, LeerTablaNubeMy
 * and LeerIntNubeMy. The id constructor fills the properties from LeerFolios. Folio changes either
 * stand alone in UpdateSiguienteFolio, or are paired with resetting the cfd_facturando flag and
 * cfd_facturandofecha stamp that the three-argument UpdateCfdiFolios sets.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseCfdiFoliosPorSucNubeMy
    {
        public int IdF { get; set; }

        public int IdCfdisPac { get; set; }

        public int IdPac { get; set; }

        public string Pac { get; set; } = string.Empty;

        public string UsuarioPac { get; set; } = string.Empty;

        public string ContrasenaPac { get; set; } = string.Empty;

        public string ContratoPac { get; set; } = string.Empty;

        public int IdSucursal { get; set; }

        public int IdDoc { get; set; }

        public string Doc { get; set; } = string.Empty;

        public int IdMetodo { get; set; }

        public string Metodo { get; set; } = string.Empty;

        /// <summary>
        /// Text here, while the insert and full update accept the folio as an int; it holds the
        /// stored value's ToString.
        /// </summary>
        public string Folio { get; set; } = string.Empty;

        public string Seriee { get; set; } = string.Empty;

        /// <summary>
        /// Set through Convert.ToBoolean; a numeric column value of 0 gives false and any other
        /// number gives true.
        /// </summary>
        public bool Facturando { get; set; }

        /// <summary>
        /// A private claseConexion per instance; all of the class's database work uses its My
        /// methods.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// All properties keep their initial values: 0, an empty string or false.
        /// </summary>
        public claseCfdiFoliosPorSucNubeMy()
        {
        }

        public claseCfdiFoliosPorSucNubeMy(int idfolio)
        {
            // Because LeerFolios uses an INNER JOIN with the payment-method catalog, an id whose
            // method has no catalog row yields no data and leaves the defaults in place.
            DataTable table = LeerFolios(idfolio);
            if (table != null)
            {
                // Every returned row overwrites all properties, so the last row decides; an empty
                // table sets nothing.
                foreach (DataRow row in table.Rows)
                {
                    // DBNull in any integer column makes Convert.ToInt32 throw
                    // InvalidCastException, ending construction.
                    IdF = Convert.ToInt32(row["cfd_id"]);
                    IdCfdisPac = Convert.ToInt32(row["cfd_idcfdispac"]);
                    IdPac = Convert.ToInt32(row["cfd_idpac"]);
                    Pac = row["cfd_pac"].ToString();
                    UsuarioPac = row["cfd_usuariopac"].ToString();
                    ContrasenaPac = row["cfd_contrasenapac"].ToString();
                    ContratoPac = row["cfd_contratopac"].ToString();
                    IdSucursal = Convert.ToInt32(row["cfd_idsucursal"]);
                    IdDoc = Convert.ToInt32(row["cfd_iddoc"]);
                    Doc = row["cfd_doc"].ToString();
                    IdMetodo = Convert.ToInt32(row["cfd_idmetodopago"]);
                    Metodo = row["cfd_metodopago"].ToString();
                    Folio = row["cfd_folio"].ToString();
                    Seriee = row["cfd_serie"].ToString();
                    Facturando = Convert.ToBoolean(row["cfd_facturando"]);
                }
            }
        }

        /// <summary>
        /// Inserts one folio row for a branch, document and payment method. cfd_facturandofecha is
        /// not supplied, so the table determines its initial value. Returns the bool from
        /// EjecutarComandoNubeMy.
        /// </summary>
        public bool InsertCfdiFolios(int idcfdispac, int idpac, string pac, string usuariopac, string contrasenapac, string contratopac, int idsucursal, int iddoc, string doc, int idmetodopago, int folio, string serie, int facturando)
        {
            // The @-prefixed names are bound below by the MySqlCommand parameter collection; each
            // type follows the .NET argument, so folio and facturando go as integers.
            MySqlCommand commandSql = new MySqlCommand("INSERT cfdisfoliossucs " + "(cfd_idcfdispac, " + "cfd_idpac, " + "cfd_pac, " + "cfd_usuariopac, " + "cfd_contrasenapac, " + "cfd_contratopac, " + "cfd_idsucursal, " + "cfd_iddoc, " + "cfd_doc, " + "cfd_idmetodopago, " + "cfd_folio, " + "cfd_serie, " + "cfd_facturando) " + "VALUES " + "(@cfd_idcfdispac, " + "@cfd_idpac, " + "@cfd_pac, " + "@cfd_usuariopac, " + "@cfd_contrasenapac, " + "@cfd_contratopac, " + "@cfd_idsucursal, " + "@cfd_iddoc, " + "@cfd_doc, " + "@cfd_idmetodopago, " + "@cfd_folio, " + "@cfd_serie, " + "@cfd_facturando)");
            commandSql.Parameters.AddWithValue("@cfd_idcfdispac", idcfdispac);
            commandSql.Parameters.AddWithValue("@cfd_idpac", idpac);
            commandSql.Parameters.AddWithValue("@cfd_pac", pac);
            commandSql.Parameters.AddWithValue("@cfd_usuariopac", usuariopac);
            commandSql.Parameters.AddWithValue("@cfd_contrasenapac", contrasenapac);
            commandSql.Parameters.AddWithValue("@cfd_contratopac", contratopac);
            commandSql.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            commandSql.Parameters.AddWithValue("@cfd_iddoc", iddoc);
            commandSql.Parameters.AddWithValue("@cfd_doc", doc);
            commandSql.Parameters.AddWithValue("@cfd_idmetodopago", idmetodopago);
            commandSql.Parameters.AddWithValue("@cfd_folio", folio);
            commandSql.Parameters.AddWithValue("@cfd_serie", serie);
            commandSql.Parameters.AddWithValue("@cfd_facturando", facturando);
            return ClassConexion.EjecutarComandoNubeMy(commandSql);
        }

        /// <summary>
        /// Overwrites all descriptive columns and cfd_folio for cfd_id = idf. It does not touch the
        /// flag or stamp, so editing a flagged row leaves it flagged.
        /// </summary>
        public bool UpdateCfdiFolios(int idf, int idcfdispac, int idpac, string pac, string usuariopac, string contrasenapac, string contratopac, int idsucursal, int iddoc, string doc, int idmetodopago, int folio, string serie)
        {
            MySqlCommand commandSql = new MySqlCommand("UPDATE cfdisfoliossucs SET " + "cfd_idcfdispac = @cfd_idcfdispac, " + "cfd_idpac = @cfd_idpac, " + "cfd_pac = @cfd_pac, " + "cfd_usuariopac = @cfd_usuariopac, " + "cfd_contrasenapac = @cfd_contrasenapac, " + "cfd_contratopac = @cfd_contratopac, " + "cfd_idsucursal = @cfd_idsucursal, " + "cfd_iddoc = @cfd_iddoc, " + "cfd_doc = @cfd_doc, " + "cfd_idmetodopago = @cfd_idmetodopago, " + "cfd_folio = @cfd_folio, " + "cfd_serie = @cfd_serie " + "WHERE cfd_id = @cfd_id ");
            commandSql.Parameters.AddWithValue("@cfd_id", idf);
            commandSql.Parameters.AddWithValue("@cfd_idcfdispac", idcfdispac);
            commandSql.Parameters.AddWithValue("@cfd_idpac", idpac);
            commandSql.Parameters.AddWithValue("@cfd_pac", pac);
            commandSql.Parameters.AddWithValue("@cfd_usuariopac", usuariopac);
            commandSql.Parameters.AddWithValue("@cfd_contrasenapac", contrasenapac);
            commandSql.Parameters.AddWithValue("@cfd_contratopac", contratopac);
            commandSql.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            commandSql.Parameters.AddWithValue("@cfd_iddoc", iddoc);
            commandSql.Parameters.AddWithValue("@cfd_doc", doc);
            commandSql.Parameters.AddWithValue("@cfd_idmetodopago", idmetodopago);
            commandSql.Parameters.AddWithValue("@cfd_folio", folio);
            commandSql.Parameters.AddWithValue("@cfd_serie", serie);
            return ClassConexion.EjecutarComandoNubeMy(commandSql);
        }

        /// <summary>
        /// Writes only cfd_facturando and cfd_facturandofecha; UpdateCfdiFoliosIncrementarLiberar
        /// later resets both while advancing the folio.
        /// </summary>
        public bool UpdateCfdiFolios(int idf, int facturando, string facturandofecha)
        {
            MySqlCommand commandSql = new MySqlCommand("UPDATE cfdisfoliossucs SET " + "cfd_facturando = @cfd_facturando, " + "cfd_facturandofecha = @cfd_facturandofecha " + "WHERE cfd_id = @cfd_id ");
            commandSql.Parameters.AddWithValue("@cfd_id", idf);
            commandSql.Parameters.AddWithValue("@cfd_facturando", facturando);
            commandSql.Parameters.AddWithValue("@cfd_facturandofecha", facturandofecha);
            return ClassConexion.EjecutarComandoNubeMy(commandSql);
        }

        /// <summary>
        /// A single UPDATE increments cfd_folio and writes 0 and a fixed stamp. For example, a row
        /// at folio 99 with the flag set to 1 becomes folio 100 with the flag at 0.
        /// </summary>
        public bool UpdateCfdiFoliosIncrementarLiberar(int idf)
        {
            MySqlCommand commandSql = new MySqlCommand("UPDATE cfdisfoliossucs SET " + "cfd_folio = cfd_folio + 1, " + "cfd_facturando = @cfd_facturando, " + "cfd_facturandofecha = @cfd_facturandofecha " + "WHERE cfd_id = @cfd_id ");
            commandSql.Parameters.AddWithValue("@cfd_id", idf);
            commandSql.Parameters.AddWithValue("@cfd_facturando", 0);
            // The fixed stamp string is written as is and is not interpreted by this class.
            commandSql.Parameters.AddWithValue("@cfd_facturandofecha", "0|0|1900-01-01 00:00:00");
            return ClassConexion.EjecutarComandoNubeMy(commandSql);
        }

        /// <summary>
        /// cfd_folio + 1 is evaluated against the stored value, so 99 becomes 100 with no read
        /// beforehand; the flag and stamp are unchanged.
        /// </summary>
        public bool UpdateSiguienteFolio(int idf)
        {
            // The int idf is appended to the WHERE text as digits instead of being bound as a
            // parameter.
            MySqlCommand commandSql = new MySqlCommand("UPDATE cfdisfoliossucs SET " + "cfd_folio = cfd_folio + 1 " + "WHERE cfd_id = " + idf);
            return ClassConexion.EjecutarComandoNubeMy(commandSql);
        }

        /// <summary>
        /// Deletes the row with that cfd_id and returns EjecutarComandoNubeMy's result.
        /// </summary>
        public bool DeleteFolio(int idf)
        {
            MySqlCommand commandSql = new MySqlCommand("DELETE FROM cfdisfoliossucs " + "WHERE cfd_id = " + idf);
            return ClassConexion.EjecutarComandoNubeMy(commandSql);
        }

        /// <summary>
        /// Selects the full row for one cfd_id, adding cfd_metodopago from the catalog. The id
        /// constructor reads these names, so renaming a column or alias would break it.
        /// </summary>
        public DataTable LeerFolios(int idf)
        {
            string text = "SELECT ";
            text += "cfd_id, ";
            text += "cfd_idcfdispac, ";
            text += "cfd_idpac, ";
            text += "cfd_pac, ";
            text += "cfd_usuariopac, ";
            text += "cfd_contrasenapac, ";
            text += "cfd_contratopac, ";
            text += "cfd_idsucursal, ";
            text += "cfd_iddoc, ";
            text += "cfd_doc, ";
            text += "cfd_idmetodopago, ";
            text += "cfd_folio, ";
            text += "cfd_serie, ";
            text += "cfd_facturando, ";
            text += "cfd_facturandofecha, ";
            // Builds the label from cat_clave and cat_descripcion with " | " between them; for
            // example, "K" and "D" give "K | D".
            text += "CONCAT(cat_clave,' | ',cat_descripcion) AS cfd_metodopago ";
            text += "FROM cfdisfoliossucs ";
            text += "INNER JOIN cat33metododepago ";
            text += "ON cfd_idmetodopago = cat_id ";
            return ClassConexion.LeerTablaNubeMy(text + "WHERE cfd_id = " + idf);
        }

        /// <summary>
        /// All folio rows of one branch, with the same columns as LeerFolios, ordered by cfd_doc;
        /// rows with no catalog match for their method are omitted.
        /// </summary>
        public DataTable LeerFoliosDeSuc(int idsucursal)
        {
            string text = "SELECT ";
            text += "cfd_id, ";
            text += "cfd_idcfdispac, ";
            text += "cfd_idpac, ";
            text += "cfd_pac, ";
            text += "cfd_usuariopac, ";
            text += "cfd_contrasenapac, ";
            text += "cfd_contratopac, ";
            text += "cfd_idsucursal, ";
            text += "cfd_iddoc, ";
            text += "cfd_doc, ";
            text += "cfd_idmetodopago, ";
            text += "cfd_folio, ";
            text += "cfd_serie, ";
            text += "cfd_facturando, ";
            text += "cfd_facturandofecha, ";
            text += "CONCAT(cat_clave,' | ',cat_descripcion) AS cfd_metodopago ";
            text += "FROM cfdisfoliossucs ";
            text += "INNER JOIN cat33metododepago ";
            text += "ON cfd_idmetodopago = cat_id ";
            text = text + "WHERE cfd_idsucursal = " + idsucursal;
            text += " ORDER BY cfd_doc ASC";
            return ClassConexion.LeerTablaNubeMy(text);
        }

        /// <summary>
        /// Produces cfd_id plus a combined text, cfd_folios, for each row of one branch and
        /// document, in ascending cfd_idmetodopago order.
        /// </summary>
        public DataTable LeerFoliosDeSuc(int idsucursal, int iddoc)
        {
            string text = "SELECT ";
            text += "cfd_id, ";
            // " | " follows the PAC, "|" follows the clave and a space precedes the folio; for
            // example, "P", "K", "A" and 15 give "P | K|A 15".
            text += "CONCAT(cfd_pac,' | ',cat_clave,'|',cfd_serie,' ', cfd_folio) AS cfd_folios ";
            text += "FROM cfdisfoliossucs ";
            text += "INNER JOIN cat33metododepago ";
            text += "ON cfd_idmetodopago = cat_id ";
            text = text + "WHERE cfd_idsucursal = " + idsucursal;
            text = text + " AND cfd_iddoc = " + iddoc;
            text += " ORDER BY cfd_idmetodopago ASC";
            return ClassConexion.LeerTablaNubeMy(text);
        }

        /// <summary>
        /// Returns the cfd_id matching branch, document and payment method without a catalog join.
        /// What zero or several matches become is decided by LeerIntNubeMy.
        /// </summary>
        public int LeerFoliosDeSucSingle(int idsucursal, int iddoc, int idmetodopago)
        {
            string text = "SELECT ";
            text += "cfd_id ";
            text += "FROM cfdisfoliossucs ";
            text = text + "WHERE cfd_idsucursal = " + idsucursal;
            text = text + " AND cfd_iddoc = " + iddoc;
            text = text + " AND cfd_idmetodopago = " + idmetodopago;
            // The WHERE already fixes cfd_idmetodopago, so every matched row has the same sort
            // key.
            text += " ORDER BY cfd_idmetodopago ASC";
            return ClassConexion.LeerIntNubeMy(text);
        }

        /// <summary>
        /// Highest cfd_idpac for the branch; with no rows MAX returns NULL, and the resulting int
        /// depends on LeerIntNubeMy.
        /// </summary>
        public int LeerIdPac(int idsucursal)
        {
            string text = "SELECT ";
            text += "MAX(cfd_idpac) ";
            text += "FROM cfdisfoliossucs ";
            text = text + "WHERE cfd_idsucursal = " + idsucursal;
            return ClassConexion.LeerIntNubeMy(text);
        }

        /// <summary>
        /// Returns just the flag and stamp for one cfd_id. With no join, rows hidden from
        /// LeerFolios by a missing catalog entry are still found.
        /// </summary>
        public DataTable LeerFacturando(int idf)
        {
            string text = "SELECT ";
            text += "cfd_id, ";
            text += "cfd_facturando, ";
            text += "cfd_facturandofecha ";
            text += "FROM cfdisfoliossucs ";
            return ClassConexion.LeerTablaNubeMy(text + "WHERE cfd_id = " + idf);
        }
    }
}
