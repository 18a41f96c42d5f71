/*
 * Loads one branch record into properties and builds or runs SQL for branches, their addresses,
 * vehicles, trailers, per-article prices and the zzsucursalesorigo table. The insert and delete
 * methods only return statement text ending in a newline, so a caller can join several into one
 * batch and run it elsewhere. The reads pass their SQL to ClassC. The marking methods build
 * parameterized SqlCommand objects and execute them at once through ClassC.EjecutarComandoLocal.
 * The id constructor calls LeerSucursal and copies the first row into the properties. None of the
 * SQL methods read those properties, so the parameterless constructor is enough for calling them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.Json;
using System.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Branch data holder and SQL helper. All connection work goes through the ClassC instance, and
    /// all row checks and image conversions go through ClassAb.
    /// </summary>
    public class claseSucursalesaLocal
    {
        /// <summary>
        /// Each instance creates its own claseConexion. Every read in this class and every command
        /// executed by the marking methods go through it.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by the id constructor and by InsertSucursalStr, to test the loaded table for
        /// rows and to convert the logo columns between bytes, images and SQL text.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Filled from suc_id by the id constructor. It stays 0 when no row was loaded.
        /// </summary>
        public int IdSucursal { get; set; }
        /// <summary>
        /// The string properties start as empty text, so an instance whose load found no row still
        /// has no null strings.
        /// </summary>
        public string NombreInterno { get; set; } = string.Empty;
        public string NombreComercial { get; set; } = string.Empty;
        public string RazonSocial { get; set; } = string.Empty;
        public string RFC { get; set; } = string.Empty;
        /// <summary>
        /// RegimenFiscalClave and RegimenFiscal come from cat_clave and cat_descripcion of the
        /// joined zzcat33regimenfiscal row, not from zzsucursales itself.
        /// </summary>
        public string RegimenFiscalClave { get; set; } = string.Empty;
        public string RegimenFiscal { get; set; } = string.Empty;
        public string AtravesAdquiriente { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Telefonos { get; set; } = string.Empty;
        /// <summary>
        /// The fiscal address group (Calle through Referencia) is loaded from the suc_*fiscal
        /// columns, one property per column.
        /// </summary>
        public string CalleFiscal { get; set; } = string.Empty;
        public string NumExtFiscal { get; set; } = string.Empty;
        public string NumIntFiscal { get; set; } = string.Empty;
        public string ColoniaFiscal { get; set; } = string.Empty;
        public string LocalidadFiscal { get; set; } = string.Empty;
        public string MunicipioFiscal { get; set; } = string.Empty;
        public string EstadoFiscal { get; set; } = string.Empty;
        public string PaisFiscal { get; set; } = string.Empty;
        public string CPFiscal { get; set; } = string.Empty;
        public string ReferenciaFiscal { get; set; } = string.Empty;
        /// <summary>
        /// The expedition address group mirrors the fiscal group field for field and is read from
        /// the suc_*expedicion columns.
        /// </summary>
        public string CalleExpedicion { get; set; } = string.Empty;
        public string NumExtExpedicion { get; set; } = string.Empty;
        public string NumIntExpedicion { get; set; } = string.Empty;
        public string ColoniaExpedicion { get; set; } = string.Empty;
        public string LocalidadExpedicion { get; set; } = string.Empty;
        public string MunicipioExpedicion { get; set; } = string.Empty;
        public string EstadoExpedicion { get; set; } = string.Empty;
        public string PaisExpedicion { get; set; } = string.Empty;
        public string CPExpedicion { get; set; } = string.Empty;
        public string ReferenciaExpedicion { get; set; } = string.Empty;
        /// <summary>
        /// Each logo is kept twice: as the raw bytes from the column and as the image ClassAb
        /// builds from those bytes.
        /// </summary>
        public System.Drawing.Image Logotipo { get; set; }
        public byte[] LogotipoByte { get; set; }
        public System.Drawing.Image LogotipoTicket { get; set; }
        public byte[] LogotipoTicketByte { get; set; }
        /// <summary>
        /// Three mail settings groups follow: the plain one, the Cfdi one and the Cot one. Each
        /// group stores its port both as text and as an int, and its SSL and authentication flags
        /// both as an int and a bool, all read from the same column.
        /// </summary>
        public string ServidorCorreo { get; set; } = string.Empty;
        public string PuertoCorreo { get; set; } = string.Empty;
        public int PuertoCorreoint { get; set; }
        public string CuentaCorreo { get; set; } = string.Empty;
        public string PassCorreo { get; set; } = string.Empty;
        public int SslCorreoint { get; set; }
        public bool SslCorreo { get; set; }
        public int AutenticacionCorreoint { get; set; }
        public bool AutenticacionCorreo { get; set; }
        public string ServidorCorreoCfdi { get; set; } = string.Empty;
        public string PuertoCorreoCfdi { get; set; } = string.Empty;
        public int PuertoCorreointCfdi { get; set; }
        public string CuentaCorreoCfdi { get; set; } = string.Empty;
        public string PassCorreoCfdi { get; set; } = string.Empty;
        public int SslCorreointCfdi { get; set; }
        public bool SslCorreoCfdi { get; set; }
        public int AutenticacionCorreointCfdi { get; set; }
        public bool AutenticacionCorreoCfdi { get; set; }
        public string ServidorCorreoCot { get; set; } = string.Empty;
        public string PuertoCorreoCot { get; set; } = string.Empty;
        public int PuertoCorreointCot { get; set; }
        public string CuentaCorreoCot { get; set; } = string.Empty;
        public string PassCorreoCot { get; set; } = string.Empty;
        public int SslCorreointCot { get; set; }
        public bool SslCorreoCot { get; set; }
        public int AutenticacionCorreointCot { get; set; }
        public bool AutenticacionCorreoCot { get; set; }
        /// <summary>
        /// Holds suc_idregimenfiscal, the key that LeerSucursal joins to cat_id to obtain
        /// RegimenFiscalClave and RegimenFiscal.
        /// </summary>
        public int IdRegimenFiscal { get; set; }
        public int IdAlmacenCedis { get; set; }
        public int IdAlmacenPrincipal { get; set; }
        public int IdAlmacenVentas { get; set; }
        /// <summary>
        /// Read from suc_idalmacennofacturado, despite the property name.
        /// </summary>
        public int IdAlmacenEspecial { get; set; }
        public int IdEmpresa { get; set; }
        public int IdPermisoSict { get; set; }
        public string NumeroPermisoSict { get; set; } = string.Empty;
        /// <summary>
        /// The seven day values are read with Convert.ToInt32 from suc_sunday through suc_saturday
        /// and kept as ints, not bools.
        /// </summary>
        public int Sunday { get; set; }
        public int Monday { get; set; }
        public int Tuesday { get; set; }
        public int Wednesday { get; set; }
        public int Thursday { get; set; }
        public int Friday { get; set; }
        public int Saturday { get; set; }

        /// <summary>
        /// Leaves every property at its default. The SQL building and reading methods don't touch
        /// the properties, so this instance is enough to call them.
        /// </summary>
        public claseSucursalesaLocal()
        {            
        }

        /// <summary>
        /// Loads one branch by id. When the query yields no row, no property is set and the
        /// instance looks like one from the parameterless constructor. When a row exists, any
        /// Convert call that meets DBNull or an unconvertible value throws and stops the
        /// constructor partway.
        /// </summary>
        public claseSucursalesaLocal(int idsucursal)
        {
            // LeerSucursal joins on the fiscal regime. A branch whose suc_idregimenfiscal has no
            // matching cat_id produces an empty table here, and so it loads nothing.
            DataTable tabla = LeerSucursal(idsucursal);
            // ClassAb.DatatableWhithRows decides whether to copy. Only when it returns true is
            // Rows[0] read, which avoids indexing into an empty table.
            if (ClassAb.DatatableWhithRows(tabla) == true)
            {
                // Only the first row is used. The query filters on suc_id, so if the id matched
                // several rows, only the first one returned would be copied.
                IdSucursal = Convert.ToInt32(tabla.Rows[0]["suc_id"]);
                // ToString on a DBNull field gives empty text, so nullable text columns load as ""
                // rather than failing.
                NombreInterno = tabla.Rows[0]["suc_nombreinterno"].ToString();
                NombreComercial = tabla.Rows[0]["suc_nombre"].ToString();
                RazonSocial = tabla.Rows[0]["suc_razonsocial"].ToString();
                RFC = tabla.Rows[0]["suc_rfc"].ToString();
                // These two values exist only because of the INNER JOIN in LeerSucursal. Any query
                // used here must keep that join or these column lookups fail.
                RegimenFiscalClave = tabla.Rows[0]["cat_clave"].ToString();
                RegimenFiscal = tabla.Rows[0]["cat_descripcion"].ToString();
                AtravesAdquiriente = tabla.Rows[0]["suc_atravesadquiriente"].ToString();
                Email = tabla.Rows[0]["suc_email"].ToString();
                Telefonos = tabla.Rows[0]["suc_telefonos"].ToString();
                CalleFiscal = tabla.Rows[0]["suc_callefiscal"].ToString();
                NumExtFiscal = tabla.Rows[0]["suc_numextfiscal"].ToString();
                NumIntFiscal = tabla.Rows[0]["suc_numintfiscal"].ToString();
                ColoniaFiscal = tabla.Rows[0]["suc_coloniafiscal"].ToString();
                LocalidadFiscal = tabla.Rows[0]["suc_localidadfiscal"].ToString();
                MunicipioFiscal = tabla.Rows[0]["suc_municipiofiscal"].ToString();
                EstadoFiscal = tabla.Rows[0]["suc_estadofiscal"].ToString();
                PaisFiscal = tabla.Rows[0]["suc_paisfiscal"].ToString();
                CPFiscal = tabla.Rows[0]["suc_cpfiscal"].ToString();
                ReferenciaFiscal = tabla.Rows[0]["suc_referenciafiscal"].ToString();
                CalleExpedicion = tabla.Rows[0]["suc_calleexpedicion"].ToString();
                NumExtExpedicion = tabla.Rows[0]["suc_numextexpedicion"].ToString();
                NumIntExpedicion = tabla.Rows[0]["suc_numintexpedicion"].ToString();
                ColoniaExpedicion = tabla.Rows[0]["suc_coloniaexpedicion"].ToString();
                LocalidadExpedicion = tabla.Rows[0]["suc_localidadexpedicion"].ToString();
                MunicipioExpedicion = tabla.Rows[0]["suc_municipioexpedicion"].ToString();
                EstadoExpedicion = tabla.Rows[0]["suc_estadoexpedicion"].ToString();
                PaisExpedicion = tabla.Rows[0]["suc_paisexpedicion"].ToString();
                CPExpedicion = tabla.Rows[0]["suc_cpexpedicion"].ToString();
                ReferenciaExpedicion = tabla.Rows[0]["suc_referenciaexpedicion"].ToString();
                // The byte array is extracted first and then turned into an image. Both forms are
                // kept so callers can show the image or write the bytes back.
                LogotipoByte = ClassAb.ColumnToByteArray(tabla.Rows[0], "suc_logotipo");
                Logotipo = ClassAb.ByteArrayToImage(LogotipoByte);
                LogotipoTicketByte = ClassAb.ColumnToByteArray(tabla.Rows[0], "suc_logotipoticket");
                LogotipoTicket = ClassAb.ByteArrayToImage(LogotipoTicketByte);
                ServidorCorreo = tabla.Rows[0]["suc_servidorcor"].ToString();
                // suc_puertocor is read twice. The text form keeps whatever the column holds, and
                // Convert.ToInt32 gives the number, throwing when the value is DBNull or not
                // numeric.
                PuertoCorreo = tabla.Rows[0]["suc_puertocor"].ToString();
                PuertoCorreoint = Convert.ToInt32(tabla.Rows[0]["suc_puertocor"]); 
                CuentaCorreo = tabla.Rows[0]["suc_cuentacor"].ToString();
                PassCorreo = tabla.Rows[0]["suc_passcor"].ToString();
                // One column feeds two properties. A stored 1 gives SslCorreoint = 1 and SslCorreo
                // = true, and a stored 0 gives 0 and false. Convert.ToBoolean treats any nonzero
                // number as true.
                SslCorreoint = Convert.ToInt32(tabla.Rows[0]["suc_sslcor"]);
                SslCorreo = Convert.ToBoolean(tabla.Rows[0]["suc_sslcor"]);
                // The bool is read before the int here, unlike the SSL pair above. Both come from
                // the same column, so the order changes nothing.
                AutenticacionCorreo = Convert.ToBoolean(tabla.Rows[0]["suc_autenticacioncor"]);
                AutenticacionCorreoint = Convert.ToInt32(tabla.Rows[0]["suc_autenticacioncor"]);
                // The Cfdi mail group repeats the plain group's pattern, reading the suc_cfdi_*
                // columns.
                ServidorCorreoCfdi = tabla.Rows[0]["suc_cfdi_servidorcor"].ToString();
                PuertoCorreoCfdi = tabla.Rows[0]["suc_cfdi_puertocor"].ToString();
                PuertoCorreointCfdi = Convert.ToInt32(tabla.Rows[0]["suc_cfdi_puertocor"]);
                CuentaCorreoCfdi = tabla.Rows[0]["suc_cfdi_cuentacor"].ToString();
                PassCorreoCfdi = tabla.Rows[0]["suc_cfdi_passcor"].ToString();
                SslCorreointCfdi = Convert.ToInt32(tabla.Rows[0]["suc_cfdi_sslcor"]);
                SslCorreoCfdi = Convert.ToBoolean(tabla.Rows[0]["suc_cfdi_sslcor"]);
                AutenticacionCorreoCfdi = Convert.ToBoolean(tabla.Rows[0]["suc_cfdi_autenticacioncor"]);
                AutenticacionCorreointCfdi = Convert.ToInt32(tabla.Rows[0]["suc_cfdi_autenticacioncor"]);
                // The Cot mail group repeats the same pattern with the suc_cot_* columns.
                ServidorCorreoCot = tabla.Rows[0]["suc_cot_servidorcor"].ToString();
                PuertoCorreoCot = tabla.Rows[0]["suc_cot_puertocor"].ToString();
                PuertoCorreointCot = Convert.ToInt32(tabla.Rows[0]["suc_cot_puertocor"]);
                CuentaCorreoCot = tabla.Rows[0]["suc_cot_cuentacor"].ToString();
                PassCorreoCot = tabla.Rows[0]["suc_cot_passcor"].ToString();
                SslCorreointCot = Convert.ToInt32(tabla.Rows[0]["suc_cot_sslcor"]);
                SslCorreoCot = Convert.ToBoolean(tabla.Rows[0]["suc_cot_sslcor"]);
                AutenticacionCorreoCot = Convert.ToBoolean(tabla.Rows[0]["suc_cot_autenticacioncor"]);
                AutenticacionCorreointCot = Convert.ToInt32(tabla.Rows[0]["suc_cot_autenticacioncor"]);
                // The warehouse, company and permit ids all go through Convert.ToInt32. A DBNull
                // in any of them throws here.
                IdRegimenFiscal = Convert.ToInt32(tabla.Rows[0]["suc_idregimenfiscal"]);
                IdAlmacenCedis = Convert.ToInt32(tabla.Rows[0]["suc_idalmacencedis"]);
                IdAlmacenPrincipal = Convert.ToInt32(tabla.Rows[0]["suc_idalmacenprincipal"]);
                IdAlmacenVentas = Convert.ToInt32(tabla.Rows[0]["suc_idalmacenventa"]);
                // The column name differs from the property name: suc_idalmacennofacturado feeds
                // IdAlmacenEspecial.
                IdAlmacenEspecial = Convert.ToInt32(tabla.Rows[0]["suc_idalmacennofacturado"]);
                IdEmpresa = Convert.ToInt32(tabla.Rows[0]["suc_idempresa"]);
                IdPermisoSict = Convert.ToInt32(tabla.Rows[0]["suc_idpermisosict"]);
                // The permit number is text and uses ToString, so a DBNull becomes empty text
                // instead of throwing.
                NumeroPermisoSict = tabla.Rows[0]["suc_numeropermisosict"].ToString();
                // Each weekday column is read as an int. Its range is whatever the table stores;
                // nothing here limits it to 0 or 1.
                Sunday = Convert.ToInt32(tabla.Rows[0]["suc_sunday"]);
                Monday = Convert.ToInt32(tabla.Rows[0]["suc_monday"]);
                Tuesday = Convert.ToInt32(tabla.Rows[0]["suc_tuesday"]);
                Wednesday = Convert.ToInt32(tabla.Rows[0]["suc_wednesday"]);
                Thursday = Convert.ToInt32(tabla.Rows[0]["suc_thursday"]);
                Friday = Convert.ToInt32(tabla.Rows[0]["suc_friday"]);
                Saturday = Convert.ToInt32(tabla.Rows[0]["suc_saturday"]);
            }
        }

        /// <summary>
        /// Returns one INSERT statement for zzsucursales as text and does not execute it. The 66
        /// placeholders {0} to {65} must line up with the 66 values in the string.Format call
        /// below. Text values are wrapped in quotes after TextoSql. Numbers and the two logo
        /// strings go in without quotes. The Statuss parameter fills suc_status, and
        /// suc_idfoliosfacturacion is always written as the literal 0.
        /// </summary>
        public string InsertSucursalStr(long Consecutivo, int IdSucursal, string Nombre, string NombreInterno, string razonsocial, string rfc, string atravesadquiriente, string telefonos, string email, string callefiscal, string numextfiscal, string numintfiscal, string coloniafiscal, string localidadfiscal, string municipiofiscal, string estadofiscal, string paisfiscal, string cpfiscal, string referenciafiscal, string calleexpedicion, string numextexpedicion, string numintexpedicion, string coloniaexpedicion, string localidadexpedicion, string municipioexpedicion, string estadoexpedicion, string paisexpedicion, string cpexpedicion, string referenciaexpedicion, byte[] logotipo, byte[] logotipoticket, string servidorcorreo, string puertocorreo, string cuentacorreo, string passcorreo, int sslcorreo, int autenticacioncorreo, string servidorcorreocfd, string puertocorreocfd, string cuentacorreocfd, string passcorreocfd, int sslcorreocfd, int autenticacioncorreocfd, string servidorcorreocot, string puertocorreocot, string cuentacorreocot, string passcorreocot, int sslcorreocot, int autenticacioncorreocot, int idregimenfiscal, int idalmacencedis, int idalmacenprincipal, int idalmacenventas, int idalmacennofacturado, int IdEmpresa, int idpermisosict, string numeropermisosict, int Sunday, int Monday, int Tuesday, int Wednesday, int Thursday, int Friday, int Saturday, int Statuss)
        {
            // IMAGENES
            string logotipostr;
            // Both logos are converted before formatting. Their text is placed into the VALUES
            // list without surrounding quotes, so whatever ByteArrayToStringImage returns becomes
            // the SQL expression for the column as is.
            string logotipoticketstr;
            logotipostr = ClassAb.ByteArrayToStringImage(logotipo);
            logotipoticketstr = ClassAb.ByteArrayToStringImage(logotipoticket);

            // COMANDO INSERT
            String patItem = "INSERT zzsucursales " +
                "(suc_consecutivo, " +
                "suc_id, " +
                "suc_nombre, " +
                "suc_nombreinterno, " +
                "suc_razonsocial, " +
                "suc_rfc, " +
                "suc_atravesadquiriente, " +
                "suc_idfoliosfacturacion, " +
                "suc_telefonos, " +
                "suc_email, " +
                "suc_callefiscal, " +
                "suc_numextfiscal, " +
                "suc_numintfiscal, " +
                "suc_coloniafiscal, " +
                "suc_localidadfiscal, " +
                "suc_municipiofiscal, " +
                "suc_estadofiscal, " +
                "suc_paisfiscal, " +
                "suc_cpfiscal, " +
                "suc_referenciafiscal, " +
                "suc_calleexpedicion, " +
                "suc_numextexpedicion, " +
                "suc_numintexpedicion, " +
                "suc_coloniaexpedicion, " +
                "suc_localidadexpedicion, " +
                "suc_municipioexpedicion, " +
                "suc_estadoexpedicion, " +
                "suc_paisexpedicion, " +
                "suc_cpexpedicion, " +
                "suc_referenciaexpedicion, " +
                "suc_logotipo, " +
                "suc_logotipoticket, " +
                "suc_servidorcor, " +
                "suc_puertocor, " +
                "suc_cuentacor, " +
                "suc_passcor, " +
                "suc_sslcor, " +
                "suc_autenticacioncor, " +
                "suc_cfdi_servidorcor, " +
                "suc_cfdi_puertocor, " +
                "suc_cfdi_cuentacor, " +
                "suc_cfdi_passcor, " +
                "suc_cfdi_sslcor, " +
                "suc_cfdi_autenticacioncor, " +
                "suc_cot_servidorcor, " +
                "suc_cot_puertocor, " +
                "suc_cot_cuentacor, " +
                "suc_cot_passcor, " +
                "suc_cot_sslcor, " +
                "suc_cot_autenticacioncor, " +
                "suc_idregimenfiscal, " +
                "suc_idalmacencedis, " +
                "suc_idalmacenprincipal, " +
                "suc_idalmacenventa, " +
                "suc_idalmacennofacturado, " +
                "suc_idempresa, " +
                "suc_idpermisosict, " +
                "suc_numeropermisosict, " +
                "suc_sunday, " +
                "suc_monday, " +
                "suc_tuesday, " +
                "suc_wednesday, " +
                "suc_thursday, " +
                "suc_friday, " +
                "suc_saturday, " +
                "suc_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "'{2}'," +
                "'{3}'," +
                "'{4}'," +
                "'{5}'," +
                "'{6}'," +
                "{7}," +
                "'{8}'," +
                "'{9}'," +
                "'{10}'," +
                "'{11}'," +
                "'{12}'," +
                "'{13}'," +
                "'{14}'," +
                "'{15}'," +
                "'{16}'," +
                "'{17}'," +
                "'{18}'," +
                "'{19}'," +
                "'{20}'," +
                "'{21}'," +
                "'{22}'," +
                "'{23}'," +
                "'{24}'," +
                "'{25}'," +
                "'{26}'," +
                "'{27}'," +
                "'{28}'," +
                "'{29}'," +
                "{30}," +
                "{31}," +
                "'{32}'," +
                "'{33}'," +
                "'{34}'," +
                "'{35}'," +
                "{36}," +
                "{37}," +
                "'{38}'," +
                "'{39}'," +
                "'{40}'," +
                "'{41}'," +
                "{42}," +
                "{43}," +
                "'{44}'," +
                "'{45}'," +
                "'{46}'," +
                "'{47}'," +
                "{48}," +
                "{49}," +
                "{50}," +
                "{51}," +
                "{52}," +
                "{53}," +
                "{54}," +
                "{55}," +
                "{56}," +
                "'{57}'," +
                "{58}," +
                "{59}," +
                "{60}," +
                "{61}," +
                "{62}," +
                "{63}," +
                "{64}," +
                "{65})" +
                ";" + Environment.NewLine;

            // Arguments are positional. Inserting a column in the middle means renumbering every
            // later placeholder and moving the matching argument, or values shift into the wrong
            // columns. For example, a Nombre of O'Neil becomes 'O''Neil' at {2}, and a null text
            // argument becomes '' because string.Format writes null as empty text.
            return string.Format(patItem, Consecutivo, IdSucursal, TextoSql(Nombre), TextoSql(NombreInterno), TextoSql(razonsocial), TextoSql(rfc), TextoSql(atravesadquiriente), 0, TextoSql(telefonos), TextoSql(email), TextoSql(callefiscal), TextoSql(numextfiscal), TextoSql(numintfiscal), TextoSql(coloniafiscal), TextoSql(localidadfiscal), TextoSql(municipiofiscal), TextoSql(estadofiscal), TextoSql(paisfiscal), TextoSql(cpfiscal), TextoSql(referenciafiscal), TextoSql(calleexpedicion), TextoSql(numextexpedicion), TextoSql(numintexpedicion), TextoSql(coloniaexpedicion), TextoSql(localidadexpedicion), TextoSql(municipioexpedicion), TextoSql(estadoexpedicion), TextoSql(paisexpedicion), TextoSql(cpexpedicion), TextoSql(referenciaexpedicion), logotipostr, logotipoticketstr, TextoSql(servidorcorreo), TextoSql(puertocorreo), TextoSql(cuentacorreo), TextoSql(passcorreo), sslcorreo, autenticacioncorreo, TextoSql(servidorcorreocfd), TextoSql(puertocorreocfd), TextoSql(cuentacorreocfd), TextoSql(passcorreocfd), sslcorreocfd, autenticacioncorreocfd, TextoSql(servidorcorreocot), TextoSql(puertocorreocot), TextoSql(cuentacorreocot), TextoSql(passcorreocot), sslcorreocot, autenticacioncorreocot, idregimenfiscal, idalmacencedis, idalmacenprincipal, idalmacenventas, idalmacennofacturado, IdEmpresa, idpermisosict, TextoSql(numeropermisosict), Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Statuss);
        }

        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a single-quoted SQL literal. For
        /// example, "Juan's" becomes "Juan''s", which SQL Server reads back as Juan's. A null value
        /// returns null, which string.Format then renders as empty text.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns text for deleting every zzsucursales row with the given suc_id. The caller runs
        /// it, usually in a batch with other statements from this class.
        /// </summary>
        public string DeleteSucursalStr(int idsucursal)
        {
            // COMANDO DELETE
            String strDelete = "DELETE FROM zzsucursales " +
                "WHERE suc_id = {0};" + Environment.NewLine;
            return string.Format(strDelete, idsucursal);
        }

        /// <summary>
        /// Selects suc_id itself, so a matching row returns the same id it was asked for. What
        /// comes back when no row matches is decided by ClassC.LeerIntLocal.
        /// </summary>
        public int LeerIdSucursal(int idsucursal)
        {
            // COMANDO SELECT            
            String patSelect = "SELECT ";
            patSelect += "suc_id ";
            patSelect += "FROM zzsucursales ";
            patSelect += "WHERE suc_id = " + idsucursal;

            return ClassC.LeerIntLocal(patSelect);
        }

        /// <summary>
        /// Full column list used by the id constructor. Every column name the constructor reads
        /// must appear here, including cat_clave and cat_descripcion from the joined regime table.
        /// The id is concatenated as an int, so it can only add digits to the SQL.
        /// </summary>
        public DataTable LeerSucursal(int idsucursal)
        {
            // COMANDO SELECT            
            String patSelect = "SELECT ";
            patSelect += "suc_consecutivo, ";
            patSelect += "suc_id, ";
            patSelect += "suc_nombre, ";
            patSelect += "suc_nombreinterno, ";
            patSelect += "suc_razonsocial, ";
            patSelect += "suc_rfc, ";
            patSelect += "suc_atravesadquiriente, ";
            patSelect += "suc_telefonos, ";
            patSelect += "suc_email, ";
            patSelect += "suc_callefiscal, ";
            patSelect += "suc_numextfiscal, ";
            patSelect += "suc_numintfiscal, ";
            patSelect += "suc_coloniafiscal, ";
            patSelect += "suc_localidadfiscal, ";
            patSelect += "suc_estadofiscal, ";
            patSelect += "suc_municipiofiscal, ";
            patSelect += "suc_paisfiscal, ";
            patSelect += "suc_cpfiscal, ";
            patSelect += "suc_referenciafiscal, ";
            patSelect += "suc_calleexpedicion, ";
            patSelect += "suc_numextexpedicion, ";
            patSelect += "suc_numintexpedicion, ";
            patSelect += "suc_coloniaexpedicion, ";
            patSelect += "suc_localidadexpedicion, ";
            patSelect += "suc_municipioexpedicion, ";
            patSelect += "suc_estadoexpedicion, ";
            patSelect += "suc_paisexpedicion, ";
            patSelect += "suc_cpexpedicion, ";
            patSelect += "suc_referenciaexpedicion, ";
            patSelect += "suc_logotipo, ";
            patSelect += "suc_logotipoticket, ";
            patSelect += "suc_idfoliosfacturacion, ";
            patSelect += "suc_servidorcor, ";
            patSelect += "suc_puertocor, ";
            patSelect += "suc_cuentacor, ";
            patSelect += "suc_passcor, ";
            patSelect += "suc_sslcor, ";
            patSelect += "suc_autenticacioncor, ";
            patSelect += "suc_cfdi_servidorcor, ";
            patSelect += "suc_cfdi_puertocor, ";
            patSelect += "suc_cfdi_cuentacor, ";
            patSelect += "suc_cfdi_passcor, ";
            patSelect += "suc_cfdi_sslcor, ";
            patSelect += "suc_cfdi_autenticacioncor, ";
            patSelect += "suc_cot_servidorcor, ";
            patSelect += "suc_cot_puertocor, ";
            patSelect += "suc_cot_cuentacor, ";
            patSelect += "suc_cot_passcor, ";
            patSelect += "suc_cot_sslcor, ";
            patSelect += "suc_cot_autenticacioncor, ";
            patSelect += "suc_idregimenfiscal, ";
            patSelect += "suc_idalmacenprincipal, ";
            patSelect += "suc_idalmacenventa, ";
            patSelect += "suc_idalmacencedis, ";
            patSelect += "suc_idalmacennofacturado, ";
            patSelect += "suc_idempresa, ";
            patSelect += "suc_idpermisosict, ";
            patSelect += "suc_numeropermisosict, ";
            patSelect += "suc_sunday, ";
            patSelect += "suc_monday, ";
            patSelect += "suc_tuesday, ";
            patSelect += "suc_wednesday, ";
            patSelect += "suc_thursday, ";
            patSelect += "suc_friday, ";
            patSelect += "suc_saturday, ";
            patSelect += "suc_status, ";
            patSelect += "cat_clave, ";
            patSelect += "cat_descripcion ";
            patSelect += "FROM zzsucursales ";
            // The INNER JOIN keeps only branches whose suc_idregimenfiscal matches a cat_id. A
            // branch without a match is absent from this result.
            patSelect += "INNER JOIN zzcat33regimenfiscal ";
            patSelect += "ON suc_idregimenfiscal = cat_id ";
            patSelect += "WHERE suc_id = " + idsucursal;

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// Returns active branches only (suc_status = 1) across all companies, sorted by name. Its
        /// column list omits suc_idpermisosict and suc_numeropermisosict, so rows from here can't
        /// feed code that reads those two columns.
        /// </summary>
        public DataTable LeerSucursales()
        {
            // COMANDO SELECT            
            String patSelect = "SELECT ";
            patSelect += "suc_consecutivo, ";
            patSelect += "suc_id, ";
            patSelect += "suc_nombre, ";
            patSelect += "suc_nombreinterno, ";
            patSelect += "suc_razonsocial, ";
            patSelect += "suc_rfc, ";
            patSelect += "suc_atravesadquiriente, ";
            patSelect += "suc_telefonos, ";
            patSelect += "suc_email, ";
            patSelect += "suc_callefiscal, ";
            patSelect += "suc_numextfiscal, ";
            patSelect += "suc_numintfiscal, ";
            patSelect += "suc_coloniafiscal, ";
            patSelect += "suc_localidadfiscal, ";
            patSelect += "suc_estadofiscal, ";
            patSelect += "suc_municipiofiscal, ";
            patSelect += "suc_paisfiscal, ";
            patSelect += "suc_cpfiscal, ";
            patSelect += "suc_referenciafiscal, ";
            patSelect += "suc_calleexpedicion, ";
            patSelect += "suc_numextexpedicion, ";
            patSelect += "suc_numintexpedicion, ";
            patSelect += "suc_coloniaexpedicion, ";
            patSelect += "suc_localidadexpedicion, ";
            patSelect += "suc_municipioexpedicion, ";
            patSelect += "suc_estadoexpedicion, ";
            patSelect += "suc_paisexpedicion, ";
            patSelect += "suc_cpexpedicion, ";
            patSelect += "suc_referenciaexpedicion, ";
            patSelect += "suc_logotipo, ";
            patSelect += "suc_logotipoticket, ";
            patSelect += "suc_idfoliosfacturacion, ";
            patSelect += "suc_servidorcor, ";
            patSelect += "suc_puertocor, ";
            patSelect += "suc_cuentacor, ";
            patSelect += "suc_passcor, ";
            patSelect += "suc_sslcor, ";
            patSelect += "suc_autenticacioncor, ";
            patSelect += "suc_cfdi_servidorcor, ";
            patSelect += "suc_cfdi_puertocor, ";
            patSelect += "suc_cfdi_cuentacor, ";
            patSelect += "suc_cfdi_passcor, ";
            patSelect += "suc_cfdi_sslcor, ";
            patSelect += "suc_cfdi_autenticacioncor, ";
            patSelect += "suc_cot_servidorcor, ";
            patSelect += "suc_cot_puertocor, ";
            patSelect += "suc_cot_cuentacor, ";
            patSelect += "suc_cot_passcor, ";
            patSelect += "suc_cot_sslcor, ";
            patSelect += "suc_cot_autenticacioncor, ";
            patSelect += "suc_idregimenfiscal, ";
            patSelect += "suc_idalmacenprincipal, ";
            patSelect += "suc_idalmacenventa, ";
            patSelect += "suc_idalmacencedis, ";
            patSelect += "suc_idalmacennofacturado, ";
            patSelect += "suc_idempresa, ";
            patSelect += "suc_sunday, ";
            patSelect += "suc_monday, ";
            patSelect += "suc_tuesday, ";
            patSelect += "suc_wednesday, ";
            patSelect += "suc_thursday, ";
            patSelect += "suc_friday, ";
            patSelect += "suc_saturday, ";
            patSelect += "suc_status, ";
            patSelect += "cat_clave, ";
            patSelect += "cat_descripcion ";
            patSelect += "FROM zzsucursales ";
            patSelect += "INNER JOIN zzcat33regimenfiscal ";
            patSelect += "ON suc_idregimenfiscal = cat_id ";
            // The status filter is what separates this query from LeerSucursalesTodas, which has
            // the same joins and sort but no WHERE clause.
            patSelect += "WHERE suc_status = 1 ";
            patSelect += "ORDER BY suc_nombre ASC";

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// Same columns, status filter and join as LeerSucursales(), narrowed to one company
        /// through suc_idempresa.
        /// </summary>
        public DataTable LeerSucursales(int idempresa)
        {
            // COMANDO SELECT            
            String patSelect = "SELECT ";
            patSelect += "suc_consecutivo, ";
            patSelect += "suc_id, ";
            patSelect += "suc_nombre, ";
            patSelect += "suc_nombreinterno, ";
            patSelect += "suc_razonsocial, ";
            patSelect += "suc_rfc, ";
            patSelect += "suc_atravesadquiriente, ";
            patSelect += "suc_telefonos, ";
            patSelect += "suc_email, ";
            patSelect += "suc_callefiscal, ";
            patSelect += "suc_numextfiscal, ";
            patSelect += "suc_numintfiscal, ";
            patSelect += "suc_coloniafiscal, ";
            patSelect += "suc_localidadfiscal, ";
            patSelect += "suc_estadofiscal, ";
            patSelect += "suc_municipiofiscal, ";
            patSelect += "suc_paisfiscal, ";
            patSelect += "suc_cpfiscal, ";
            patSelect += "suc_referenciafiscal, ";
            patSelect += "suc_calleexpedicion, ";
            patSelect += "suc_numextexpedicion, ";
            patSelect += "suc_numintexpedicion, ";
            patSelect += "suc_coloniaexpedicion, ";
            patSelect += "suc_localidadexpedicion, ";
            patSelect += "suc_municipioexpedicion, ";
            patSelect += "suc_estadoexpedicion, ";
            patSelect += "suc_paisexpedicion, ";
            patSelect += "suc_cpexpedicion, ";
            patSelect += "suc_referenciaexpedicion, ";
            patSelect += "suc_logotipo, ";
            patSelect += "suc_logotipoticket, ";
            patSelect += "suc_idfoliosfacturacion, ";
            patSelect += "suc_servidorcor, ";
            patSelect += "suc_puertocor, ";
            patSelect += "suc_cuentacor, ";
            patSelect += "suc_passcor, ";
            patSelect += "suc_sslcor, ";
            patSelect += "suc_autenticacioncor, ";
            patSelect += "suc_cfdi_servidorcor, ";
            patSelect += "suc_cfdi_puertocor, ";
            patSelect += "suc_cfdi_cuentacor, ";
            patSelect += "suc_cfdi_passcor, ";
            patSelect += "suc_cfdi_sslcor, ";
            patSelect += "suc_cfdi_autenticacioncor, ";
            patSelect += "suc_cot_servidorcor, ";
            patSelect += "suc_cot_puertocor, ";
            patSelect += "suc_cot_cuentacor, ";
            patSelect += "suc_cot_passcor, ";
            patSelect += "suc_cot_sslcor, ";
            patSelect += "suc_cot_autenticacioncor, ";
            patSelect += "suc_idregimenfiscal, ";
            patSelect += "suc_idalmacenprincipal, ";
            patSelect += "suc_idalmacenventa, ";
            patSelect += "suc_idalmacencedis, ";
            patSelect += "suc_idalmacennofacturado, ";
            patSelect += "suc_idempresa, ";
            patSelect += "suc_sunday, ";
            patSelect += "suc_monday, ";
            patSelect += "suc_tuesday, ";
            patSelect += "suc_wednesday, ";
            patSelect += "suc_thursday, ";
            patSelect += "suc_friday, ";
            patSelect += "suc_saturday, ";
            patSelect += "suc_status, ";
            patSelect += "cat_clave, ";
            patSelect += "cat_descripcion ";
            patSelect += "FROM zzsucursales ";
            patSelect += "INNER JOIN zzcat33regimenfiscal ";
            patSelect += "ON suc_idregimenfiscal = cat_id ";
            patSelect += "WHERE suc_status = 1 ";
            // The leading spaces matter. The id is appended without a trailing space, so the space
            // before ORDER is what keeps the number and the keyword apart. For example, 3 gives "=
            // 3 ORDER BY".
            patSelect += " AND suc_idempresa = " + idempresa;
            patSelect += " ORDER BY suc_nombre ASC ";

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// Returns every branch whatever its status, still limited by the regime INNER JOIN and
        /// sorted by name.
        /// </summary>
        public DataTable LeerSucursalesTodas()
        {
            // COMANDO SELECT            
            String patSelect = "SELECT ";
            patSelect += "suc_consecutivo, ";
            patSelect += "suc_id, ";
            patSelect += "suc_nombre, ";
            patSelect += "suc_nombreinterno, ";
            patSelect += "suc_razonsocial, ";
            patSelect += "suc_rfc, ";
            patSelect += "suc_atravesadquiriente, ";
            patSelect += "suc_telefonos, ";
            patSelect += "suc_email, ";
            patSelect += "suc_callefiscal, ";
            patSelect += "suc_numextfiscal, ";
            patSelect += "suc_numintfiscal, ";
            patSelect += "suc_coloniafiscal, ";
            patSelect += "suc_localidadfiscal, ";
            patSelect += "suc_estadofiscal, ";
            patSelect += "suc_municipiofiscal, ";
            patSelect += "suc_paisfiscal, ";
            patSelect += "suc_cpfiscal, ";
            patSelect += "suc_referenciafiscal, ";
            patSelect += "suc_calleexpedicion, ";
            patSelect += "suc_numextexpedicion, ";
            patSelect += "suc_numintexpedicion, ";
            patSelect += "suc_coloniaexpedicion, ";
            patSelect += "suc_localidadexpedicion, ";
            patSelect += "suc_municipioexpedicion, ";
            patSelect += "suc_estadoexpedicion, ";
            patSelect += "suc_paisexpedicion, ";
            patSelect += "suc_cpexpedicion, ";
            patSelect += "suc_referenciaexpedicion, ";
            patSelect += "suc_logotipo, ";
            patSelect += "suc_logotipoticket, ";
            patSelect += "suc_idfoliosfacturacion, ";
            patSelect += "suc_servidorcor, ";
            patSelect += "suc_puertocor, ";
            patSelect += "suc_cuentacor, ";
            patSelect += "suc_passcor, ";
            patSelect += "suc_sslcor, ";
            patSelect += "suc_autenticacioncor, ";
            patSelect += "suc_cfdi_servidorcor, ";
            patSelect += "suc_cfdi_puertocor, ";
            patSelect += "suc_cfdi_cuentacor, ";
            patSelect += "suc_cfdi_passcor, ";
            patSelect += "suc_cfdi_sslcor, ";
            patSelect += "suc_cfdi_autenticacioncor, ";
            patSelect += "suc_cot_servidorcor, ";
            patSelect += "suc_cot_puertocor, ";
            patSelect += "suc_cot_cuentacor, ";
            patSelect += "suc_cot_passcor, ";
            patSelect += "suc_cot_sslcor, ";
            patSelect += "suc_cot_autenticacioncor, ";
            patSelect += "suc_idregimenfiscal, ";
            patSelect += "suc_idalmacenprincipal, ";
            patSelect += "suc_idalmacenventa, ";
            patSelect += "suc_idalmacencedis, ";
            patSelect += "suc_idalmacennofacturado, ";
            patSelect += "suc_idempresa, ";
            patSelect += "suc_sunday, ";
            patSelect += "suc_monday, ";
            patSelect += "suc_tuesday, ";
            patSelect += "suc_wednesday, ";
            patSelect += "suc_thursday, ";
            patSelect += "suc_friday, ";
            patSelect += "suc_saturday, ";
            patSelect += "suc_status, ";
            patSelect += "cat_clave, ";
            patSelect += "cat_descripcion ";
            patSelect += "FROM zzsucursales ";
            patSelect += "INNER JOIN zzcat33regimenfiscal ";
            patSelect += "ON suc_idregimenfiscal = cat_id ";
            patSelect += "ORDER BY suc_nombre ASC";

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// Collects suc_id from each row of LeerSucursales(), so the list holds only active
        /// branches whose regime joins, in name order. A DBNull suc_id would make Convert.ToInt32
        /// throw.
        /// </summary>
        public List<int> ListaSucursalesTodasVivas()
        {
            List<int> ListaTablasVivas = new List<int>();
            DataTable tabla = LeerSucursales();
            foreach (DataRow dataRow in tabla.Rows)
            {
                int idsucursal = Convert.ToInt32(dataRow["suc_id"]);
                ListaTablasVivas.Add(idsucursal);
            }
            return ListaTablasVivas;
        }

        /// <summary>
        /// Same loop over LeerSucursalesTodas, so inactive branches are included. Branches without
        /// a matching regime are still left out by the join.
        /// </summary>
        public List<int> ListaSucursalesTodas()
        {
            List<int> ListaTablasVivas = new List<int>();
            DataTable tabla = LeerSucursalesTodas();
            foreach (DataRow dataRow in tabla.Rows)
            {
                int idsucursal = Convert.ToInt32(dataRow["suc_id"]);
                ListaTablasVivas.Add(idsucursal);
            }
            return ListaTablasVivas;
        }

        /// <summary>
        /// Reads the highest suc_consecutivo stored. With no ISNULL around MAX, an empty table
        /// gives a NULL result, and how that reaches the caller depends on ClassC.LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacionSucursal()
        {
            //COMANDO SELECT
            String patSqlCmd = "SELECT ";
            patSqlCmd += "MAX(suc_consecutivo) AS suc_consecutivo ";
            patSqlCmd += "FROM zzsucursales ";

            return ClassC.LeerStringLocal(patSqlCmd, true);
        }

        /// <summary>
        /// Returns an INSERT for sucursalesdirecciones as text. Its 24 placeholders map to the 24
        /// arguments in order. Positions 0, 1, 2, 4 and 23 are numbers without quotes, and every
        /// other position is quoted text passed through TextoSql.
        /// </summary>
        public string InsertDireccion(long consecutivo, int idsucursal, int iddireccion, string direccion, int idubicacion, string tipoubicacion, string razonsocial, string rfc, string calle, string numext, string numint, string colonia, string coloniaclave, string estado, string estadoclave, string municipio, string municipioclave, string localidad, string localidadclave, string pais, string paisclave, string cp, string referencia, int statuss)
        {
            // COMANDO INSERT
            String strInsert = "INSERT sucursalesdirecciones " +
                "(sucd_consecutivo, " +
                "sucd_idsucursal, " +
                "sucd_iddireccion, " +
                "sucd_direccion, " +
                "sucd_idubicacion, " +
                "sucd_tipoubicacion, " +
                "sucd_razonsocial, " +
                "sucd_rfc, " +
                "sucd_calle, " +
                "sucd_numext, " +
                "sucd_numint, " +
                "sucd_colonia, " +
                "sucd_coloniaclave, " +
                "sucd_estado, " +
                "sucd_estadoclave, " +
                "sucd_municipio, " +
                "sucd_municipioclave, " +
                "sucd_localidad, " +
                "sucd_localidadclave, " +
                "sucd_pais, " +
                "sucd_paisclave, " +
                "sucd_cp, " +
                "sucd_referencia, " +
                "sucd_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "'{3}'," +
                "{4}," +
                "'{5}'," +
                "'{6}'," +
                "'{7}'," +
                "'{8}'," +
                "'{9}'," +
                "'{10}'," +
                "'{11}'," +
                "'{12}'," +
                "'{13}'," +
                "'{14}'," +
                "'{15}'," +
                "'{16}'," +
                "'{17}'," +
                "'{18}'," +
                "'{19}'," +
                "'{20}'," +
                "'{21}'," +
                "'{22}'," +
                "{23}" +
                ");" + Environment.NewLine;

            // Argument order must follow placeholder order. For example, idubicacion sits at {4}
            // between the quoted direccion at {3} and tipoubicacion at {5}.
            return string.Format(strInsert, consecutivo, idsucursal, iddireccion, TextoSql(direccion), idubicacion, TextoSql(tipoubicacion), TextoSql(razonsocial), TextoSql(rfc), TextoSql(calle), TextoSql(numext), TextoSql(numint), TextoSql(colonia), TextoSql(coloniaclave), TextoSql(estado), TextoSql(estadoclave), TextoSql(municipio), TextoSql(municipioclave), TextoSql(localidad), TextoSql(localidadclave), TextoSql(pais), TextoSql(paisclave), TextoSql(cp), TextoSql(referencia), statuss);
        }

        /// <summary>
        /// Deletes by address id, not by branch id. Removing all addresses of one branch needs one
        /// of these per address.
        /// </summary>
        public string DeleteDireccion(int iddireccion)
        {
            // COMANDO DELETE
            String patDelete = "DELETE FROM sucursalesdirecciones " +
                "WHERE sucd_iddireccion = {0};" + Environment.NewLine;

            return string.Format(patDelete, iddireccion);
        }

        /// <summary>
        /// Active addresses sorted by name. An idsucursal of 0 or below skips the branch filter, so
        /// 0 returns active addresses of every branch, while 5 returns only branch 5.
        /// </summary>
        public DataTable LeerDirecciones(int idsucursal)
        {
            // COMANDO SELECT
            String patSelect = "SELECT * ";
            patSelect += "FROM sucursalesdirecciones ";
            patSelect += "WHERE sucd_status = 1 ";
            if (idsucursal > 0)
            {
                // The leading space keeps AND separate from the trailing space already on the
                // status clause. The one before ORDER is needed because the id is appended without
                // a trailing space.
                patSelect += " AND sucd_idsucursal = " + idsucursal;
            }
            patSelect += " ORDER BY sucd_direccion ASC";

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// Has no status filter, so an inactive address is still returned when asked for by id.
        /// </summary>
        public DataTable LeerDireccion(int iddireccion)
        {
            // COMANDO SELECT            
            String patSelect = "SELECT * ";
            patSelect += "FROM sucursalesdirecciones ";
            patSelect += "WHERE sucd_iddireccion = " + iddireccion;

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// ISNULL turns the empty-table NULL into 0, so the result is always a number, unlike the
        /// branch version above.
        /// </summary>
        public string LeerUltimaImportacionDireccion()
        {
            //COMANDO SELECT
            String patSqlCmd = "SELECT ";
            patSqlCmd += "ISNULL(MAX(sucd_consecutivo), 0) AS sucd_consecutivo ";
            patSqlCmd += "FROM sucursalesdirecciones ";

            return ClassC.LeerStringLocal(patSqlCmd, true);
        }

        /// <summary>
        /// Returns an INSERT for sucursalesvehiculos as text. anio at {6} and peso at {7} go in
        /// unquoted, while primaseguro at {15} is quoted. Both decimals are formatted by
        /// string.Format with the current culture's decimal separator.
        /// </summary>
        public string InsertVehiculo(long consecutivo, int idsucursal, int idvehiculo, int idconfiguracionvehicular, string configuracionvehicularclave, string modelo, int anio, decimal peso, string placas, string segurocivil, string polizacivil, string seguromedioambiente, string polizamedioambiente, string segurocarga, string polizacarga, decimal primaseguro, int statuss)
        {
            // COMANDO INSERT
            String strInsert = "INSERT sucursalesvehiculos " +
                "(sucv_consecutivo, " +
                "sucv_idsucursal, " +
                "sucv_idvehiculo, " +
                "sucv_idconfiguracionvehicular, " +
                "sucv_configuracionvehicularclave, " +
                "sucv_modelo, " +
                "sucv_anio, " +
                "sucv_peso, " +
                "sucv_placas, " +
                "sucv_segurocivil, " +
                "sucv_polizacivil, " +
                "sucv_seguromedioambiente, " +
                "sucv_polizamedioambiente, " +
                "sucv_segurocarga, " +
                "sucv_polizacarga, " +
                "sucv_primaseguro, " +
                "sucv_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "'{4}'," +
                "'{5}'," +
                "{6}," +
                "{7}," +
                "'{8}'," +
                "'{9}'," +
                "'{10}'," +
                "'{11}'," +
                "'{12}'," +
                "'{13}'," +
                "'{14}'," +
                "'{15}'," +
                "{16}" +
                ");" + Environment.NewLine;

            // The 17 arguments must stay in placeholder order. For example, swapping placas and
            // modelo would store each in the other's column with no error.
            return string.Format(strInsert, consecutivo, idsucursal, idvehiculo, idconfiguracionvehicular, TextoSql(configuracionvehicularclave), TextoSql(modelo), anio, peso, TextoSql(placas), TextoSql(segurocivil), TextoSql(polizacivil), TextoSql(seguromedioambiente), TextoSql(polizamedioambiente), TextoSql(segurocarga), TextoSql(polizacarga), primaseguro, statuss);
        }

        /// <summary>
        /// Deletes one vehicle by its vehicle id, whatever branch it belongs to.
        /// </summary>
        public string DeleteVehiculo(int idvehiculo)
        {
            // COMANDO DELETE
            String patDelete = "DELETE FROM sucursalesvehiculos " +
                "WHERE sucv_idvehiculo = {0};" + Environment.NewLine;

            return string.Format(patDelete, idvehiculo);
        }

        /// <summary>
        /// Returns active vehicles of every branch, sorted by model. No branch filter is applied
        /// here.
        /// </summary>
        public DataTable LeerVehiculos()
        {
            // COMANDO SELECT
            String patSelect = "SELECT * ";
            patSelect += "FROM sucursalesvehiculos ";
            patSelect += "WHERE sucv_status = 1 ";
            patSelect += "ORDER BY sucv_modelo ASC";

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// No status filter, so inactive vehicles are also returned by id.
        /// </summary>
        public DataTable LeerVehiculo(int idvehiculo)
        {
            // COMANDO SELECT            
            String patSelect = "SELECT * ";
            patSelect += "FROM sucursalesvehiculos ";
            patSelect += "WHERE sucv_idvehiculo = " + idvehiculo;

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// ISNULL gives 0 when the table is empty, so the first import sees 0 rather than NULL.
        /// </summary>
        public string LeerUltimaImportacionVehiculo()
        {
            //COMANDO SELECT
            String patSqlCmd = "SELECT ";
            patSqlCmd += "ISNULL(MAX(sucv_consecutivo), 0) AS sucv_consecutivo ";
            patSqlCmd += "FROM sucursalesvehiculos ";

            return ClassC.LeerStringLocal(patSqlCmd, true);
        }

        /// <summary>
        /// Returns an INSERT for sucursalesremolques as text. There are eight placeholders: four
        /// unquoted ids, three quoted texts through TextoSql, and the status last.
        /// </summary>
        public string InsertRemolques(long consecutivo, int idsucursal, int idremolque, int idsubtiporemolque, string subtiporemolqueclave, string modelo, string placas, int statuss)
        {
            // COMANDO INSERT
            String strInsert = "INSERT sucursalesremolques " +
                "(sucr_consecutivo, " +
                "sucr_idsucursal, " +
                "sucr_idremolque, " +
                "sucr_idsubtiporemolque, " +
                "sucr_subtiporemolqueclave, " +
                "sucr_modelo, " +
                "sucr_placas, " +
                "sucr_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "'{4}'," +
                "'{5}'," +
                "'{6}'," +
                "{7}" +
                ");" + Environment.NewLine;

            // Argument order follows the column list: consecutive, branch, trailer, subtype id,
            // then the quoted texts and status.
            return string.Format(strInsert, consecutivo, idsucursal, idremolque, idsubtiporemolque, TextoSql(subtiporemolqueclave), TextoSql(modelo), TextoSql(placas), statuss);
        }

        /// <summary>
        /// Deletes one trailer by trailer id, independent of branch.
        /// </summary>
        public string DeleteRemolque(int idremolque)
        {
            // COMANDO DELETE
            String patDelete = "DELETE FROM sucursalesremolques " +
                "WHERE sucr_idremolque = {0};" + Environment.NewLine;

            return string.Format(patDelete, idremolque);
        }

        /// <summary>
        /// Active trailers of every branch, sorted by model.
        /// </summary>
        public DataTable LeerRemolques()
        {
            // COMANDO SELECT
            String patSelect = "SELECT * ";
            patSelect += "FROM sucursalesremolques ";
            patSelect += "WHERE sucr_status = 1 ";
            patSelect += "ORDER BY sucr_modelo ASC";

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// No status filter, so an inactive trailer is returned too.
        /// </summary>
        public DataTable LeerRemolque(int idremolque)
        {
            // COMANDO SELECT            
            String patSelect = "SELECT * ";
            patSelect += "FROM sucursalesremolques ";
            patSelect += "WHERE sucr_idremolque = " + idremolque;

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// Same ISNULL pattern as the address and vehicle versions, giving 0 for an empty table.
        /// </summary>
        public string LeerUltimaImportacionRemolque()
        {
            //COMANDO SELECT
            String patSqlCmd = "SELECT ";
            patSqlCmd += "ISNULL(MAX(sucr_consecutivo), 0) AS sucr_consecutivo ";
            patSqlCmd += "FROM sucursalesremolques ";

            return ClassC.LeerStringLocal(patSqlCmd, true);
        }

        /// <summary>
        /// Returns an INSERT for zzsucursalespreciosarticulos as text. The row is keyed by article,
        /// branch and schedule, and there is no consecutive column. Costs, prices, margin,
        /// discount, percentage and factors arrive as strings and are stored quoted. entradas and
        /// salidas are decimals written unquoted. The two dates are quoted.
        /// </summary>
        public string InsertPrecioArticulosStr(int IdArticulo, int IdSucursal, int IdHorario, int Marcado, int ActivoVenta, string TipoCambio, string CostoPresentacion, string CostoUnidad, string CostoPresentacionm1, string CostoUnidadm1, string Margen, string Precio, string Preciom1, string Descuento, string precionuevo, string precionuevom1, decimal entradas, decimal salidas, DateTime ultimaventa, DateTime ultimacompra, int idcliente, int idproveedor, int venderenm2, string porcientoespecial, string factor1, string factor2, string factor3, string factor4)
        {
            // COMANDO INSERT
            String patItem = "INSERT zzsucursalespreciosarticulos " +
                "(spre_idarticulo, " +
                "spre_idsucursal, " +
                "spre_idhorario, " +
                "spre_marcado, " +
                "spre_activoventa, " +
                "spre_tipocambio, " +
                "spre_costopresentacion, " +
                "spre_costounidad, " +
                "spre_costopresentacionm1, " +
                "spre_costounidadm1, " +
                "spre_margen, " +
                "spre_precio, " +
                "spre_preciom1, " +
                "spre_descuento, " +
                "spre_precionuevo, " +
                "spre_precionuevom1, " +
                "spre_entradas, " +
                "spre_salidas, " +
                "spre_ultimaventa, " +
                "spre_ultimacompra, " +
                "spre_idcliente, " +
                "spre_idproveedor, " +
                "spre_venderenm2, " +
                "spre_porcientoespecial, " +
                "spre_factor1, " +
                "spre_factor2, " +
                "spre_factor3, " +
                "spre_factor4) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4}, " +
                "'{5}', " +
                "'{6}', " +
                "'{7}', " +
                "'{8}', " +
                "'{9}', " +
                "'{10}', " +
                "'{11}', " +
                "'{12}', " +
                "'{13}', " +
                "'{14}', " +
                "'{15}', " +
                "{16}, " +
                "{17}, " +
                "'{18}', " +
                "'{19}', " +
                "{20}, " +
                "{21}, " +
                "{22}, " +
                "'{23}', " +
                "'{24}', " +
                "'{25}', " +
                "'{26}', " +
                "'{27}' " +
                ");" + Environment.NewLine;

            // Dates are written with the custom pattern year-month-day hour:minute:second in
            // 24-hour form. For example, 5 March at 14:07:09 becomes "-03-05 14:07:09" after the
            // four-digit year, so both date columns get the same layout.
            return string.Format(patItem, IdArticulo, IdSucursal, IdHorario, Marcado, ActivoVenta, TextoSql(TipoCambio), TextoSql(CostoPresentacion), TextoSql(CostoUnidad), TextoSql(CostoPresentacionm1), TextoSql(CostoUnidadm1), TextoSql(Margen), TextoSql(Precio), TextoSql(Preciom1), TextoSql(Descuento), TextoSql(precionuevo), TextoSql(precionuevom1), entradas, salidas, ultimaventa.ToString("yyyy-MM-dd HH:mm:ss"), ultimacompra.ToString("yyyy-MM-dd HH:mm:ss"), idcliente, idproveedor, venderenm2, TextoSql(porcientoespecial), TextoSql(factor1), TextoSql(factor2), TextoSql(factor3), TextoSql(factor4));
        }

        /// <summary>
        /// Returns an UPDATE as text that sets the three m1 values for one article, branch and
        /// schedule. The decimals are quoted and formatted with the current culture, and the three
        /// keys are plain ints in the WHERE clause.
        /// </summary>
        public string UpdatePrecioArticulosM1(int idarticulo, int idsucursal, int idhorario, decimal costopresentacionm1, decimal costounidadm1, decimal preciom1)
        {
            // COMANDO UPDATE
            String patUpdate = "UPDATE zzsucursalespreciosarticulos SET " +
                "spre_costopresentacionm1 = '{0}', " +
                "spre_costounidadm1 = '{1}', " +
                "spre_preciom1 = '{2}' " +
                "WHERE spre_idarticulo = {3} " +
                " AND spre_idsucursal = {4} " +
                " AND spre_idhorario = {5};" + Environment.NewLine;

            // The values come first ({0} to {2}) and the keys after ({3} to {5}), matching the SET
            // clause and then the WHERE clause.
            return string.Format(patUpdate, costopresentacionm1, costounidadm1, preciom1, idarticulo, idsucursal, idhorario);
        }

        /// <summary>
        /// Unlike the string builders, this runs immediately. It sets spre_marcado for one article,
        /// branch and schedule through named parameters and returns whatever
        /// ClassC.EjecutarComandoLocal reports.
        /// </summary>
        public bool MarcarArticulo(int IdArticulo, int IdSucursal, int IdHorario, int Marcado)
        {
            // COMANDO UPDATE
            String patUpdate = "UPDATE zzsucursalespreciosarticulos SET " +
                "spre_marcado = @spre_marcado " +
                "WHERE spre_idarticulo = @spre_idarticulo " +
                " AND spre_idsucursal = @spre_idsucursal " +
                " AND spre_idhorario = @spre_idhorario ";

            SqlCommand sqlUpdate = new SqlCommand(patUpdate);

            // The parameters are matched by name, so the order of these AddWithValue calls doesn't
            // have to follow their order in the text.
            sqlUpdate.Parameters.AddWithValue("@spre_idarticulo", IdArticulo);
            sqlUpdate.Parameters.AddWithValue("@spre_idsucursal", IdSucursal);
            sqlUpdate.Parameters.AddWithValue("@spre_idhorario", IdHorario);
            sqlUpdate.Parameters.AddWithValue("@spre_marcado", Marcado);

            return ClassC.EjecutarComandoLocal(sqlUpdate);
        }

        /// <summary>
        /// Sets spre_marcado for a comma-separated list of article ids within one branch and
        /// schedule, in a single UPDATE. It returns false without executing when any part is not an
        /// integer or when no id remains after skipping blanks. A null list counts as empty.
        /// </summary>
        public bool MarcarArticulos(int Marcado, string IdsArticulos, int IdSucursal, int IdHorario)
        {
            // Created before the loop so each parsed id can be added as its own parameter. The
            // command text is set only after all the names are known.
            SqlCommand sqlUpdate = new SqlCommand();

            List<string> nombresIds = new List<string>();
            // Splitting null would fail, so null becomes empty text, which yields one blank part
            // that is skipped, and the method returns false below.
            foreach (string parte in (IdsArticulos ?? string.Empty).Split(','))
            {
                string texto = parte.Trim();
                // Blank parts from ",," or a trailing comma are ignored rather than rejected. For
                // example, "4, 9,,12," gives 4, 9 and 12.
                if (texto.Length == 0)
                {
                    continue;
                }
                int idArticulo;
                // One unparsable part such as "7a" rejects the whole call. Nothing has executed
                // yet, so no row changes.
                if (!int.TryParse(texto, out idArticulo))
                {
                    return false;
                }
                // Names come from the running count, so they are unique. For "4,9,12" they are
                // @spre_idarticulo0, @spre_idarticulo1 and @spre_idarticulo2, holding 4, 9 and 12.
                // A repeated id gets its own name, which the IN list tolerates.
                string nombre = "@spre_idarticulo" + nombresIds.Count;
                nombresIds.Add(nombre);
                sqlUpdate.Parameters.AddWithValue(nombre, idArticulo);
            }
            // An empty parameter list would produce "IN()", so the method stops here instead.
            if (nombresIds.Count == 0)
            {
                return false;
            }

            // COMANDO UPDATE
            String patUpdate = "UPDATE zzsucursalespreciosarticulos SET " +
                "spre_marcado = @spre_marcado " +
                "WHERE spre_idsucursal = @spre_idsucursal " +
                " AND spre_idhorario = @spre_idhorario " +
                " AND spre_idarticulo IN(" + string.Join(",", nombresIds) + ")";

            sqlUpdate.CommandText = patUpdate;

            // The three shared parameters are added after the id parameters. Their names don't
            // collide because every id name carries a numeric suffix.
            sqlUpdate.Parameters.AddWithValue("@spre_idsucursal", IdSucursal);
            sqlUpdate.Parameters.AddWithValue("@spre_idhorario", IdHorario);
            sqlUpdate.Parameters.AddWithValue("@spre_marcado", Marcado);

            return ClassC.EjecutarComandoLocal(sqlUpdate);
        }

        /// <summary>
        /// Clears spre_marcado to 0 for every article and every schedule of the branch, executed at
        /// once. The result is the bool from EjecutarComandoLocal.
        /// </summary>
        public bool DesMarcarArticulos(int IdSucursal)
        {
            // COMANDO UPDATE
            String patUpdate = "UPDATE zzsucursalespreciosarticulos SET " +
                "spre_marcado = 0 " +
                "WHERE spre_idsucursal = @spre_idsucursal";

            SqlCommand sqlUpdate = new SqlCommand(patUpdate);

            sqlUpdate.Parameters.AddWithValue("@spre_idsucursal", IdSucursal);

            return ClassC.EjecutarComandoLocal(sqlUpdate);
        }

        /// <summary>
        /// Returns text that removes an article's price rows in every branch and schedule, because
        /// the only condition is the article id.
        /// </summary>
        public string DeletePreciosArticuloStr(int idarticulo)
        {
            // COMANDO DELETE
            String patDelete = "DELETE FROM zzsucursalespreciosarticulos " +
                "WHERE spre_idarticulo = {0};" + Environment.NewLine;

            return string.Format(patDelete, idarticulo);
        }

        /// <summary>
        /// Reads price rows for one article, branch and schedule. All three ints are concatenated
        /// directly into the WHERE clause.
        /// </summary>
        public DataTable LeerPrecioArticulo(int idarticulo, int idsucursal, int idhorario)
        {
            // COMANDO SELECT
            String patSelect = "SELECT * ";
            patSelect += "FROM zzsucursalespreciosarticulos ";
            patSelect += "WHERE spre_idarticulo = " + idarticulo;
            patSelect += " AND spre_idsucursal = " + idsucursal;
            patSelect += " AND spre_idhorario = " + idhorario;

            return ClassC.LeerTablaLocal(patSelect);
        }

        /// <summary>
        /// Returns an INSERT for zzsucursalesorigo with six values: consecutive, id, quoted name
        /// through TextoSql, company, idsuchereda and status.
        /// </summary>
        public string InsertSucursalJalmeniaStr(long Consecutivo, int IdSucursal, string Nombre, int IdEmpresa, int idsuchereda, int Statuss)
        {
            // COMANDO INSERT
            String patItem = "INSERT zzsucursalesorigo " +
                "(suc_consecutivo, " +
                "suc_id, " +
                "suc_nombre, " +
                "suc_idempresa, " +
                "suc_idsuchereda, " +
                "suc_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "'{2}'," +
                "{3}," +
                "{4}," +
                "{5}" +
                ");" + Environment.NewLine;

            return string.Format(patItem, Consecutivo, IdSucursal, TextoSql(Nombre), IdEmpresa, idsuchereda, Statuss);
        }

        /// <summary>
        /// Deletes rows of zzsucursalesorigo by suc_id. It leaves zzsucursales untouched, even
        /// though both tables use the same column name.
        /// </summary>
        public string DeleteSucursalJalmeniaStr(int idsucursal)
        {
            // COMANDO DELETE
            String strDelete = "DELETE FROM zzsucursalesorigo " +
                "WHERE suc_id = {0};" + Environment.NewLine;
            return string.Format(strDelete, idsucursal);
        }

        /// <summary>
        /// Reads suc_idsuchereda, the value InsertSucursalJalmeniaStr stores from its idsuchereda
        /// argument, for the given branch id.
        /// </summary>
        public int LeerIdSucHeredarJalmenia(int idsucursal)
        {
            // COMANDO SELECT            
            String patSelect = "SELECT ";
            patSelect += "suc_idsuchereda ";
            patSelect += "FROM zzsucursalesorigo ";
            patSelect += "WHERE suc_id = " + idsucursal;

            // The value for a missing row is whatever ClassC.LeerIntLocal returns for an empty
            // result.
            return ClassC.LeerIntLocal(patSelect);
        }

        /// <summary>
        /// Highest suc_consecutivo in zzsucursalesorigo. There is no ISNULL here, so an empty table
        /// gives NULL, handled by LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacionSucursalJalmenia()
        {
            //COMANDO SELECT
            String patSqlCmd = "SELECT ";
            patSqlCmd += "MAX(suc_consecutivo) AS suc_consecutivo ";
            patSqlCmd += "FROM zzsucursalesorigo ";

            return ClassC.LeerStringLocal(patSqlCmd, true);
        }

        /// <summary>
        /// Returns only suc_id for every branch, sorted by id. It has no join and no status filter,
        /// so branches whose regime has no catalog match appear here but not in
        /// LeerSucursalesTodas.
        /// </summary>
        public DataTable LeerSucursalesTodasTEMP()
        {
            // COMANDO SELECT            
            String patSelect = "SELECT ";
            patSelect += "suc_id ";
            patSelect += "FROM zzsucursales ";
            patSelect += "ORDER BY suc_id ASC";

            return ClassC.LeerTablaLocal(patSelect);
        }
    }
}
