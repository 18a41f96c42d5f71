/*
 * Holds one per-branch CFDI folio record (PAC account data, document, payment method, series,
 * folio and a facturando flag) and sends each read and write to one of two cloud data classes. The
 * choice is made on every call from claseTemporal.NubeAmazon. The constructor that takes an id
 * loads its row through LeerFolios and copies it into the properties. UpdateCfdiFoliosStr builds
 * and runs its own UPDATE, and UpdateCfdiFoliosIncrementarLiberarStr only returns statement text
 * for the caller to run. TextoSql picks the text escaping that matches the flag.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public class claseCfdiFoliosPorSuc
    {
        /// <summary>
        /// ClassFoliosNube serves calls when NubeAmazon is false and ClassFoliosNubeMy when it is
        /// true. The flag is read on each call, so changing it redirects later calls made through
        /// the same instance.
        /// </summary>
        claseCfdiFoliosPorSucNube ClassFoliosNube = new claseCfdiFoliosPorSucNube();
        claseCfdiFoliosPorSucNubeMy ClassFoliosNubeMy = new claseCfdiFoliosPorSucNubeMy();
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();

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
        public string Folio { get; set; } = string.Empty;
        public string Seriee { get; set; } = string.Empty;
        public bool Facturando { get; set; }

        public claseCfdiFoliosPorSuc()
        {

        }
        
        public claseCfdiFoliosPorSuc(int idfolio)
        {
            DataTable Dt = LeerFolios(idfolio);
            // With no rows the properties keep their defaults: 0 for integers, empty strings and
            // false.
            if (!ClassAb.DatatableWhithRows(Dt))
            {
                return;
            }
            // Every row is copied in turn, so if several come back, the last row's values are the
            // ones left.
            foreach (DataRow Row in Dt.Rows)
            {
                // Convert.ToInt32 and the Convert.ToBoolean below throw on DBNull, so the numeric
                // columns and cfd_facturando must hold values.
                IdF = Convert.ToInt32(Row["cfd_id"]);
                IdCfdisPac = Convert.ToInt32(Row["cfd_idcfdispac"]);
                IdPac = Convert.ToInt32(Row["cfd_idpac"]);
                Pac = Row["cfd_pac"].ToString();
                UsuarioPac = Row["cfd_usuariopac"].ToString();
                ContrasenaPac = Row["cfd_contrasenapac"].ToString();
                ContratoPac = Row["cfd_contratopac"].ToString();
                IdSucursal = Convert.ToInt32(Row["cfd_idsucursal"]);
                IdDoc = Convert.ToInt32(Row["cfd_iddoc"]);
                Doc = Row["cfd_doc"].ToString();
                IdMetodo = Convert.ToInt32(Row["cfd_idmetodopago"]);
                Metodo = Row["cfd_metodopago"].ToString();
                Folio = Row["cfd_folio"].ToString();
                Seriee = Row["cfd_serie"].ToString();
                Facturando = Convert.ToBoolean(Row["cfd_facturando"]);
            }
        }

        /// <summary>
        /// folio and facturando arrive as integers here, while the Folio property read back is a
        /// string.
        /// </summary>
        public Boolean InsertCfdiFolios(int idcfdispac, int idpac, string pac, string usuariopac,
            string contrasenapac, string contratopac, int idsucursal, int iddoc, string doc, 
            int idmetodopago, int folio, string serie, int facturando)
        {
            Boolean Resultado = false;
            // Resultado starts false but is always replaced by the chosen class's answer, so that
            // answer is what the caller gets.
            if (claseTemporal.NubeAmazon)
            {
                Resultado = ClassFoliosNubeMy.InsertCfdiFolios(idcfdispac, idpac, pac,
                    usuariopac, contrasenapac, contratopac, idsucursal, iddoc, doc,
                    idmetodopago, folio, serie, facturando);
            }
            else
            {
                Resultado = ClassFoliosNube.InsertCfdiFolios(idcfdispac, idpac, pac,
                    usuariopac, contrasenapac, contratopac, idsucursal, iddoc, doc,
                    idmetodopago, folio, serie, facturando);
            }
            return Resultado;
        }
        /// <summary>
        /// Unlike the insert, this takes no facturando value.
        /// </summary>
        public Boolean UpdateCfdiFolios(int idf, int idcfdispac, int idpac, string pac, 
            string usuariopac, string contrasenapac, string contratopac, int idsucursal, 
            int iddoc, string doc, int idmetodopago, int folio, string serie)
        {
            Boolean Resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                Resultado = ClassFoliosNubeMy.UpdateCfdiFolios(idf, idcfdispac, idpac,
                    pac, usuariopac, contrasenapac, contratopac, idsucursal,
                    iddoc, doc, idmetodopago, folio, serie);
            }
            else
            {
                Resultado = ClassFoliosNube.UpdateCfdiFolios(idf, idcfdispac, idpac,
                    pac, usuariopac, contrasenapac, contratopac, idsucursal,
                    iddoc, doc, idmetodopago, folio, serie);
            }
            return Resultado;
        }
        /// <summary>
        /// Updatea los folios aunque este corriendo el proceso de timbrado
        /// </summary>
        public Boolean UpdateCfdiFoliosStr(int idf, int idcfdispac, int idpac, string pac,
            string usuariopac, string contrasenapac, string contratopac, int idsucursal,
            int iddoc, string doc, int idmetodopago, int folio, string serie)
        {
            // Integers are written unquoted, and every text value goes through TextoSql and is
            // then wrapped in single quotes. cfd_facturando is not in the SET list, so the update
            // leaves the flag as it is.
            StringBuilder SbUpdate = new StringBuilder();
            SbUpdate.AppendLine("UPDATE cfdisfoliossucs SET ");
            SbUpdate.AppendFormat("cfd_idcfdispac = {0}, ", idcfdispac).AppendLine();
            SbUpdate.AppendFormat("cfd_idpac = {0}, ", idpac).AppendLine();
            SbUpdate.AppendFormat("cfd_pac = '{0}', ", TextoSql(pac)).AppendLine();
            SbUpdate.AppendFormat("cfd_usuariopac = '{0}', ", TextoSql(usuariopac)).AppendLine();
            SbUpdate.AppendFormat("cfd_contrasenapac = '{0}', ", TextoSql(contrasenapac)).AppendLine();
            SbUpdate.AppendFormat("cfd_contratopac = '{0}', ", TextoSql(contratopac)).AppendLine();
            SbUpdate.AppendFormat("cfd_idsucursal = {0}, ", idsucursal).AppendLine();
            SbUpdate.AppendFormat("cfd_iddoc = {0}, ", iddoc).AppendLine();
            SbUpdate.AppendFormat("cfd_doc = '{0}', ", TextoSql(doc)).AppendLine();
            SbUpdate.AppendFormat("cfd_idmetodopago = {0}, ", idmetodopago).AppendLine();
            SbUpdate.AppendFormat("cfd_folio = {0}, ", folio).AppendLine();
            // cfd_serie is the last SET item, so it has no trailing comma before WHERE.
            SbUpdate.AppendFormat("cfd_serie = '{0}' ", TextoSql(serie)).AppendLine();
            // Only cfd_id is matched, so idf alone picks the row.
            SbUpdate.AppendFormat("WHERE cfd_id = {0};", idf).AppendLine();
            // The connection is ClassAb.Cnube in both cases. Here NubeAmazon changes only the
            // escaping done by TextoSql.
            return ClassC.EjecutarNonQuery(SbUpdate.ToString(), ClassAb.Cnube);
        }
        /// <summary>
        /// Escapes a text value for the active cloud store: MySQL takes backslash escapes, SQL
        /// Server only doubles the single quote.
        /// </summary>
        private static string TextoSql(string valor)
        {
            // Null becomes empty so both escapers get a string. For example, O'Neil becomes
            // O\'Neil with MySqlHelper.EscapeString and O''Neil with quote doubling.
            valor = valor ?? string.Empty;
            return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
        }
        /// <summary>
        /// This overload passes the flag value and its date text unchanged to the chosen class.
        /// </summary>
        public Boolean UpdateCfdiFolios(int idf, int facturando, string facturandofecha)
        {
            Boolean Resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                Resultado = ClassFoliosNubeMy.UpdateCfdiFolios(idf, facturando, facturandofecha);
            }
            else
            {
                Resultado = ClassFoliosNube.UpdateCfdiFolios(idf, facturando, facturandofecha);
            }
            return Resultado;

        }
        /// <summary>
        /// The whole increment-and-release step is delegated, and its success comes back as the
        /// result.
        /// </summary>
        public Boolean UpdateCfdiFoliosIncrementarLiberar(int idf)
        {
            Boolean Resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                Resultado = ClassFoliosNubeMy.UpdateCfdiFoliosIncrementarLiberar(idf);
            }
            else
            {
                Resultado = ClassFoliosNube.UpdateCfdiFoliosIncrementarLiberar(idf);
            }
            return Resultado;
        }
        /// <summary>
        /// Obtiene la cadena sql para query para actualizar los folios y libera el bloqueo de todas maneras
        /// </summary>
        public String UpdateCfdiFoliosIncrementarLiberarStr(int idf)
        {
            // For idf 7 this yields "UPDATE cfdisfoliossucs SET cfd_folio = cfd_folio + 1,
            // cfd_facturando = 0, cfd_facturandofecha = '0|0|1900-01-01 00:00:00' WHERE cfd_id =
            // 7;" plus a newline, so several can be joined into one script. The increment uses the
            // stored folio, not the Folio property.
            String Resultado = string.Format(
                "UPDATE cfdisfoliossucs SET " +
                "cfd_folio = cfd_folio + {0}, " +
                "cfd_facturando = {1}, " +
                "cfd_facturandofecha = '{2}' " +
                " WHERE cfd_id = {3};{4}",
                1, 0, "0|0|1900-01-01 00:00:00", idf, Environment.NewLine);
            // Nothing is executed here. The caller must run the text.
            return Resultado;
        }
        public Boolean UpdateSiguienteFolio(int idf)
        {
            Boolean Resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                Resultado = ClassFoliosNubeMy.UpdateSiguienteFolio(idf);
            }
            else
            {
                Resultado = ClassFoliosNube.UpdateSiguienteFolio(idf);
            }
            return Resultado;
        }
        public Boolean DeleteFolio(int idf)
        {
            Boolean Resultado = false;
            if (claseTemporal.NubeAmazon)
            {
                Resultado = ClassFoliosNubeMy.DeleteFolio(idf);
            }
            else
            {
                Resultado = ClassFoliosNube.DeleteFolio(idf);
            }
            return Resultado;
        }
        public DataTable LeerFolios(int idf)
        {
            // The empty table is always replaced by a branch's result. The id constructor then
            // tests that result with DatatableWhithRows.
            DataTable Dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Dt = ClassFoliosNubeMy.LeerFolios(idf);
            }
            else
            {
                Dt = ClassFoliosNube.LeerFolios(idf);
            }
            return Dt;
        }
        public DataTable LeerFoliosDeSuc(int idsucursal)
        {
            // The returned table holds whatever rows the chosen class reads for the branch.
            DataTable Dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Dt = ClassFoliosNubeMy.LeerFoliosDeSuc(idsucursal);
            }
            else
            {
                Dt = ClassFoliosNube.LeerFoliosDeSuc(idsucursal);
            }
            return Dt;
        }
        public DataTable LeerFoliosDeSuc(int idsucursal, int iddoc)
        {
            // This overload also narrows the read by document id.
            DataTable Dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Dt = ClassFoliosNubeMy.LeerFoliosDeSuc(idsucursal, iddoc);
            }
            else
            {
                Dt = ClassFoliosNube.LeerFoliosDeSuc(idsucursal, iddoc);
            }
            return Dt;
        }
        public int LeerFoliosDeSucSingle(int idsucursal, int iddoc, int idmetodopago)
        {
            // 0 is only the starting value, and the returned number comes from the chosen class.
            int Resultado = 0;
            if (claseTemporal.NubeAmazon)
            {
                Resultado = ClassFoliosNubeMy.LeerFoliosDeSucSingle(idsucursal, iddoc, idmetodopago);
            }
            else
            {
                Resultado = ClassFoliosNube.LeerFoliosDeSucSingle(idsucursal, iddoc, idmetodopago);
            }
            return Resultado;
        }
        public int LeerIdPac(int idsucursal)
        {
            // As above, the id comes from the selected class for the given branch.
            int Resultado = 0;
            if (claseTemporal.NubeAmazon)
            {
                Resultado = ClassFoliosNubeMy.LeerIdPac(idsucursal);
            }
            else
            {
                Resultado = ClassFoliosNube.LeerIdPac(idsucursal);
            }
            return Resultado;
        }
        public DataTable LeerFacturando(int idf)
        {
            // The table is passed through as the chosen class returns it for idf.
            DataTable Dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Dt = ClassFoliosNubeMy.LeerFacturando(idf);
            }
            else
            {
                Dt = ClassFoliosNube.LeerFacturando(idf);
            }
            return Dt;
        }
    }
}
