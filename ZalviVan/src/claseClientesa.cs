/*
 * Holds one clientes row as settable properties, builds SQL text for inserting and updating that
 * table, and routes reads to one of two backing objects. The id constructor calls LeerCliente,
 * which, like every read here, picks ClassCteMy when claseTemporal.NubeAmazon is true and ClassCte
 * otherwise, then copies the first row's columns into the properties. The builders only return
 * text: each yields one statement ending in a semicolon and a newline, so several can be
 * concatenated into a batch, and no method here executes them. Quoted text goes through TextoSql,
 * whose escaping also follows NubeAmazon, while ids, consecutivo and numbers are written unquoted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Telerik.Reporting;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Data.Common;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.NetworkInformation;

namespace ZalviVan
{
    public partial class claseClientesa //Class = Table
    {
        #region Variables
        /// <summary>
        /// These properties mirror one clientes row. Strings start empty and dates start at 1
        /// January 1900, and these defaults stay in place when the id constructor finds no row.
        /// </summary>
        public string Numero { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Contacto { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Celular { get; set; } = string.Empty;
        public string Rfc { get; set; } = string.Empty;
        public string Razon { get; set; } = string.Empty;
        /// <summary>
        /// The 1900-01-01 value is only the in-memory default; nothing in this class writes it
        /// unless a caller passes these properties to a builder.
        /// </summary>
        public DateTime FechaAlta { get; set; } = new DateTime(1900, 1, 1);
        public DateTime FechaEspecial { get; set; } = new DateTime(1900, 1, 1);
        public DateTime UltimaVisita { get; set; } = new DateTime(1900, 1, 1);
        public int IdEscala { get; set; } = 0;
        public string NombreEscala { get; set; } = string.Empty;
        public int IdEscalaFija { get; set; } = 0;
        public int IdEscalaDescuento { get; set; } = 0;
        public int IdEscalaDescuentoFija { get; set; } = 0;
        public int IdRuta { get; set; } = 0;
        public int IdAtendidoPor { get; set; } = 0;
        public int IdFormaPago { get; set; } = 0;
        public int IdMetodoPago { get; set; } = 0;
        public int IdUsoCfdi { get; set; } = 0;
        public string Referencia { get; set; } = string.Empty;
        public string Condiciones { get; set; } = string.Empty;
        /// <summary>
        /// Credito and CreditoInt are both filled from cli_credito, one by Convert.ToBoolean and
        /// one by Convert.ToInt32. For a numeric column any non-zero value gives true, so a stored
        /// 2 yields true and 2.
        /// </summary>
        public bool Credito { get; set; } = false;
        public int CreditoInt { get; set; } = 0;
        public decimal LimiteCreditoM1 { get; set; } = 0;
        public decimal LimiteCreditoM2 { get; set; } = 0;
        public int DiasCredito { get; set; } = 0;
        public decimal SaldoApartado { get; set; } = 0;
        public int DiasApartado { get; set; } = 0;
        public decimal SaldoDomicilio { get; set; } = 0;
        public decimal SaldoaFavor { get; set; } = 0;
        /// <summary>
        /// Holds the text from ToString on cli_saldoafavor, formatted under the current culture,
        /// beside the decimal kept in SaldoaFavor.
        /// </summary>
        public string SaldoaFavorstr { get; set; } = string.Empty;
        public string LicenciaNo { get; set; } = string.Empty;
        public string LicenciaVencimiento { get; set; } = string.Empty;
        public string OtraIdentificacion { get; set; } = string.Empty;
        /// <summary>
        /// EsEmpleado and EsEmpleadoint follow the same bool and int pairing from cli_esempleado as
        /// Credito and CreditoInt.
        /// </summary>
        public bool EsEmpleado { get; set; } = false;
        public int EsEmpleadoint { get; set; } = 0;
        public string AtendidoPor { get; set; } = string.Empty;
        /// <summary>
        /// Foto and FotoByte both start null. The constructor sets FotoByte first and builds Foto
        /// from it, so both describe the same cli_foto value.
        /// </summary>
        public Image Foto { get; set; } = null;
        public byte[] FotoByte { get; set; } = null;
        public string Observaciones { get; set; } = string.Empty;
        public int IdEmpresa { get; set; } = 0;
        /// <summary>
        /// FacturaSiempre and RetenerImpuestos have no initializer, so they start at the int
        /// default 0, like the explicit zeros around them.
        /// </summary>
        public int FacturaSiempre { get; set; }
        public int RetenerImpuestos { get; set; }
        public int IdHorario { get; set; } = 0;
        public string CreditoPass { get; set; } = string.Empty;
        public bool Pagare { get; set; } = false;
        #endregion
        #region Variables Globales
        /// <summary>
        /// Each instance creates its own pair of backing objects, which every routed read and write
        /// of claseClientesa switches between on claseTemporal.NubeAmazon; ClassAb supplies the row
        /// check and the image conversions used below.
        /// </summary>
        claseClientesaNube ClassCte = new claseClientesaNube();
        claseClientesaNubeMy ClassCteMy = new claseClientesaNubeMy();
        claseAssortedBase ClassAb = new claseAssortedBase();
        #endregion
        #region Constructores
        /// <summary>
        /// Leaves every property at its declared default and does not read the database.
        /// </summary>
        public claseClientesa()
        {
        }
        /// <summary>
        /// Loads one client by id. If ClassAb.DatatableWhithRows rejects the table, the constructor
        /// returns with all defaults, so a caller can tell a missing client only by inspecting
        /// fields such as Nombre.
        /// </summary>
        public claseClientesa(int IdCliente)
        {
            // LeerCliente goes through the same NubeAmazon switch, so the flag at construction
            // time decides which backing object supplies the row.
            DataTable dt = LeerCliente(IdCliente);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            // Only Rows[0] is read, and any further rows are ignored. Convert throws
            // InvalidCastException on DBNull, so every numeric, date and boolean column must be
            // non-null, while ToString on a null column yields an empty string.
            Numero = dt.Rows[0]["cli_numero"].ToString();
            Nombre = dt.Rows[0]["cli_nombre"].ToString();
            Contacto = dt.Rows[0]["cli_contacto"].ToString();
            Telefono = dt.Rows[0]["cli_telefono"].ToString();
            Celular = dt.Rows[0]["cli_celular"].ToString();
            // Rfc and Razon come from clid_-prefixed columns, so the table LeerCliente returns has
            // to carry those columns as well as the cli_ ones.
            Rfc = dt.Rows[0]["clid_rfc"].ToString();
            Razon = dt.Rows[0]["clid_razonsocial"].ToString();
            // Convert.ToDateTime accepts a DateTime column directly; a string column would be
            // parsed under the current culture.
            FechaAlta = Convert.ToDateTime(dt.Rows[0]["cli_fechaalta"]);
            FechaEspecial = Convert.ToDateTime(dt.Rows[0]["cli_fechaespecial"]);
            UltimaVisita = Convert.ToDateTime(dt.Rows[0]["cli_ultimavisita"]);
            IdEscala = Convert.ToInt32(dt.Rows[0]["cli_idescala"]);
            NombreEscala = dt.Rows[0]["cli_nombreescala"].ToString();
            IdEscalaFija = Convert.ToInt32(dt.Rows[0]["cli_idescalafija"]);
            IdEscalaDescuento = Convert.ToInt32(dt.Rows[0]["cli_idescaladescuento"]);
            IdEscalaDescuentoFija = Convert.ToInt32(dt.Rows[0]["cli_idescaladescuentofija"]);
            IdRuta = Convert.ToInt32(dt.Rows[0]["cli_idruta"]);
            IdAtendidoPor = Convert.ToInt32(dt.Rows[0]["cli_idatendidopor"]);
            IdFormaPago = Convert.ToInt32(dt.Rows[0]["cli_idformapago"]);
            IdMetodoPago = Convert.ToInt32(dt.Rows[0]["cli_idmetodopago"]);
            IdUsoCfdi = Convert.ToInt32(dt.Rows[0]["cli_idusocfdi"]);
            Referencia = dt.Rows[0]["cli_referenciacuenta"].ToString();
            Condiciones = dt.Rows[0]["cli_condiciones"].ToString();
            Credito = Convert.ToBoolean(dt.Rows[0]["cli_credito"]);
            // cli_credito is converted a second time so that the int view matches the bool view
            // set from the same value.
            CreditoInt = Convert.ToInt32(dt.Rows[0]["cli_credito"]);
            LimiteCreditoM1 = Convert.ToDecimal(dt.Rows[0]["cli_limitecreditom1"]);
            LimiteCreditoM2 = Convert.ToDecimal(dt.Rows[0]["cli_limitecreditom2"]);
            DiasCredito = Convert.ToInt32(dt.Rows[0]["cli_diascredito"]);
            SaldoApartado = Convert.ToDecimal(dt.Rows[0]["cli_saldoapartado"]);
            DiasApartado = Convert.ToInt32(dt.Rows[0]["cli_diasapartado"]);
            SaldoDomicilio = Convert.ToDecimal(dt.Rows[0]["cli_saldodomicilio"]);
            SaldoaFavor = Convert.ToDecimal(dt.Rows[0]["cli_saldoafavor"]);
            // The same column is read twice on purpose: once as a decimal for arithmetic and once
            // as text.
            SaldoaFavorstr = dt.Rows[0]["cli_saldoafavor"].ToString();
            LicenciaNo = dt.Rows[0]["cli_numerolicencia"].ToString();
            LicenciaVencimiento = dt.Rows[0]["cli_vencimientolicencia"].ToString();
            OtraIdentificacion = dt.Rows[0]["cli_otraidentificacion"].ToString();
            EsEmpleado = Convert.ToBoolean(dt.Rows[0]["cli_esempleado"]);
            EsEmpleadoint = Convert.ToInt32(dt.Rows[0]["cli_esempleado"]);
            AtendidoPor = dt.Rows[0]["cli_atendidopor"].ToString();
            // FotoByte must be set before Foto because ByteArrayToImage takes it as input.
            FotoByte = ClassAb.ColumnToByteArray(dt.Rows[0], "cli_foto");
            Foto = ClassAb.ByteArrayToImage(FotoByte);
            Observaciones = dt.Rows[0]["cli_observaciones"].ToString();
            IdEmpresa = Convert.ToInt32(dt.Rows[0]["cli_idempresa"]);
            FacturaSiempre = Convert.ToInt32(dt.Rows[0]["cli_facturasiempre"]);
            RetenerImpuestos = Convert.ToInt32(dt.Rows[0]["cli_retenerimpuestos"]);
            IdHorario = Convert.ToInt32(dt.Rows[0]["cli_idhorario"]);
            CreditoPass = dt.Rows[0]["cli_creditopass"].ToString();
            Pagare = Convert.ToBoolean(dt.Rows[0]["cli_pagare"]);
        }
        #endregion
        #region Querys
        /// <summary>
        /// Builds one INSERT with 43 columns from 43 arguments, whose order must match both the
        /// column list and the VALUES placeholders. The trailing //n notes are one-based, so
        /// argument n fills placeholder {n-1}, for example //24 LimiteCreditoM1 fills {23}. Adding
        /// a column means editing all three lists at the same position.
        /// </summary>
        public string InsertClienteStr(
            string idcliente,  //1
            string consecutivo, //2
            string numero, //3
            string Nombre, //4
            string Contacto, //5
            string Telefono, //6
            string Celular, //7
            DateTime FechaAlta, //8
            DateTime FechaEspecial, //9
            DateTime FechaUltimaVisita, //10
            int IdEscala, //11 
            string NombreEscala, //12
            int idescalafija, //13
            int idescaladescuento, //14
            int idescaladescuentofija, //15
            int idruta, //16
            int idatendidopor, //17
            int IdFormaPago, //18 
            int IdMetodoPago, //19
            int IdUsoCfdi, //20
            string Referencia, //21
            string Condiciones, //22
            int Credito, //23
            decimal LimiteCreditoM1, //24
            decimal LimiteCreditoM2, //25
            int DiasCredito, //26
            decimal SaldoApartado, //27
            int DiasApartado, //28
            decimal SaldoDomicilio, //29
            decimal SaldoFavor, //30
            string NumeroLicencia, //31
            string VencimientoLicencia, //32
            string OtraIdentificacion, //33
            int EsEmpleado, //34
            string AtendidoPor, //35
            string Observaciones, //36
            int IdEmpresa, //37
            int facturasiempre, //38
            int retenerimpuestos, //39
            int idhorario, //40
            string creditopass, //41
            int pagare, //42
            int statuss //43
        )
        {
            // Picks the cli_numero fragment, and numero must not be null because Trim runs first.
            // A blank numero writes the escaped value quoted as is; a numero equal to idcliente
            // writes CONCAT('', {0}, ''), turning the unquoted id into text; anything else writes
            // CONCAT('', '{2}', ''). So idcliente "15" with numero "15" gives CONCAT('', 15, ''),
            // numero "A7" gives CONCAT('', 'A7', ''), and numero "  " gives '  '. The equality
            // test uses the untrimmed strings, so " 15" against "15" takes the third branch.
            string QueryRolNumber = numero.Trim().Length == 0 ? "'{2}', " : numero == idcliente ? "CONCAT('', {0}, ''), " : "CONCAT('', '{2}', ''), ";
            // The chosen fragment is concatenated into the format string before string.Format
            // runs, so its {0} or {2} is filled like the others; when the fragment uses {0},
            // argument {2} simply goes unused. idcliente and consecutivo are inserted unquoted and
            // must already be usable as SQL values. Decimals are formatted by string.Format under
            // the current culture, and dates as 'yyyy-MM-dd HH:mm:ss'.
            return string.Format(
                "INSERT clientes " +
                "(cli_id, " +
                "cli_consecutivo, " +
                "cli_numero, " +
                "cli_nombre, " +
                "cli_contacto, " +
                "cli_telefono, " +
                "cli_celular, " +
                "cli_fechaalta, " +
                "cli_fechaespecial, " +
                "cli_ultimavisita, " +
                "cli_idescala, " +
                "cli_nombreescala, " +
                "cli_idescalafija, " +
                "cli_idescaladescuento, " +
                "cli_idescaladescuentofija, " +
                "cli_idruta, " +
                "cli_idatendidopor, " +
                "cli_idformapago, " +
                "cli_idmetodopago, " +
                "cli_idusocfdi, " +
                "cli_referenciacuenta, " +
                "cli_condiciones, " +
                "cli_credito, " +
                "cli_limitecreditom1, " +
                "cli_limitecreditom2, " +
                "cli_diascredito, " +
                "cli_saldoapartado, " +
                "cli_diasapartado, " +
                "cli_saldodomicilio, " +
                "cli_saldoafavor, " +
                "cli_numerolicencia, " +
                "cli_vencimientolicencia, " +
                "cli_otraidentificacion, " +
                "cli_esempleado, " +
                "cli_atendidopor, " +
                "cli_observaciones, " +
                "cli_idempresa, " +
                "cli_facturasiempre, " +
                "cli_retenerimpuestos, " +
                "cli_idhorario, " +
                "cli_creditopass, " +
                "cli_pagare, " +
                "cli_status) " +
                "VALUES " +
                "( " +
                "{0}, " + //1
                "{1}, " + //2
                QueryRolNumber + //3
                "'{3}', " + //4
                "'{4}', " + //5
                "'{5}', " + //6
                "'{6}', " + //7
                "'{7}', " + //8
                "'{8}', " + //9
                "'{9}', " + //10
                "{10}, " + //11
                "'{11}', " + //12
                "{12}, " + //13
                "{13}, " + //14
                "{14}, " + //15
                "{15}, " + //16
                "{16}, " + //17
                "{17}, " + //18
                "{18}, " + //19
                "{19}, " + //20
                "'{20}', " + //21
                "'{21}', " + //22
                "{22}, " + //23
                "{23}, " + //24
                "{24}, " + //25
                "{25}, " + //26
                "{26}, " + //27
                "{27}, " + //28
                "{28}, " + //29
                "{29}, " + //30
                "'{30}', " + //31
                "'{31}', " + //32
                "'{32}', " + //33
                "{33}, " + //34
                "'{34}', " + //35
                "'{35}', " + //36
                "{36}, " + //37
                "{37}, " + //38
                "{38}, " + //39
                "{39}, " + //40
                "'{40}', " + //41
                "{41}, " + //42
                "{42} " + //43
                "); " + Environment.NewLine,
                idcliente, //1
                consecutivo, //2
                TextoSql(numero), //3
                    TextoSql(Nombre), //4
                    TextoSql(Contacto), //5
                    TextoSql(Telefono), //6
                    TextoSql(Celular), //7
                    FechaAlta.ToString("yyyy-MM-dd HH:mm:ss"), //8
                    FechaEspecial.ToString("yyyy-MM-dd HH:mm:ss"), //9
                    FechaUltimaVisita.ToString("yyyy-MM-dd HH:mm:ss"), //10
                    IdEscala, //11
                    TextoSql(NombreEscala), //12
                    idescalafija, //13
                    idescaladescuento, //14
                    idescaladescuentofija, //15
                    idruta, //16
                    idatendidopor, //17
                    IdFormaPago, //18
                    IdMetodoPago, //19
                    IdUsoCfdi, //20
                    TextoSql(Referencia), //21
                    TextoSql(Condiciones), //22
                    Credito, //23
                    LimiteCreditoM1, //24
                    LimiteCreditoM2, //25
                    DiasCredito, //26
                    SaldoApartado, //27
                    DiasApartado, //28
                    SaldoDomicilio, //29
                    SaldoFavor, //30
                    TextoSql(NumeroLicencia), //31
                    TextoSql(VencimientoLicencia), //32
                    TextoSql(OtraIdentificacion), //33
                    EsEmpleado, //34
                    TextoSql(AtendidoPor), //35
                    TextoSql(Observaciones), //36
                    IdEmpresa, //37
                    facturasiempre, //38
                    retenerimpuestos, //39
                    idhorario, //40
                    TextoSql(creditopass), //41
                    pagare, //42
                    statuss //43
                );
        }
        /// <summary>
        /// Builds the full UPDATE for an existing row keyed by cli_id. It leaves out cli_fechaalta,
        /// cli_saldoapartado, cli_saldodomicilio and cli_idempresa, which no builder in this class
        /// updates, and cli_status, cli_foto and cli_ultimavisita, which have their own builders
        /// below. The //n notes are one-based, with idcliente last as {36} in the WHERE clause.
        /// </summary>
        public string UpdateClienteStr(
            int idcliente, //1
            string consecutivo, //2
            string numero, //3
            string Nombre, //4
            string Contacto, //5
            string Telefono, //6
            string Celular, //7
            DateTime FechaEspecial, //8
            int IdEscala, //9
            string NombreEscala, //10
            int idescalafija, //11
            int idescaladescuento, //12
            int idescaladescuentofija, //13
            int idruta, //14
            int idatendidopor, //15
            int IdFormaPago, //16
            int IdMetodoPago, //17
            int IdUsoCfdi, //18
            string Referencia, //19
            string Condiciones, //20
            int Credito, //21
            decimal LimiteCreditoM1, //22
            decimal LimiteCreditoM2, //23
            int DiasCredito, //24
            int DiasApartado, //25
            decimal SaldoFavor, //26
            string NumeroLicencia, //27
            string VencimientoLicencia, //28
            string OtraIdentificacion, //29
            int EsEmpleado, //30
            string AtendidoPor, //31
            string Observaciones, //32
            int facturasiempre, //33
            int retenerimpuestos, //34
            int idhorario, //35
            string creditopass, //36
            int pagare //37
        )
        {
            // consecutivo is written unquoted while numero and the other text fields are quoted
            // after TextoSql. Credito, EsEmpleado and pagare are ints, so callers pass 0 or 1
            // rather than bools.
            return string.Format(
                "UPDATE clientes SET " +
                "cli_consecutivo = {0}, " + //1
                "cli_numero = '{1}', " + //2
                "cli_nombre = '{2}', " + //3
                "cli_contacto = '{3}', " + //4
                "cli_telefono = '{4}', " + //5
                "cli_celular = '{5}', " + //6
                "cli_fechaespecial = '{6}', " + //7
                "cli_idescala = {7}, " + //8
                "cli_nombreescala = '{8}', " + //9
                "cli_idescalafija = {9}, " + //10
                "cli_idescaladescuento = {10}, " + //11
                "cli_idescaladescuentofija = {11}, " + //12
                "cli_idruta = {12}, " + //13
                "cli_idatendidopor = {13}, " + //14
                "cli_idformapago = {14}, " + //15
                "cli_idmetodopago = {15}, " + //16
                "cli_idusocfdi = {16}, " + //17
                "cli_referenciacuenta = '{17}', " + //18
                "cli_condiciones = '{18}', " + //19
                "cli_credito = {19}, " + //20
                "cli_limitecreditom1 = {20}, " + //21
                "cli_limitecreditom2 = {21}, " + //22
                "cli_diascredito = {22}, " + //23
                "cli_diasapartado = {23}, " + //24
                "cli_saldoafavor = {24}, " + //25
                "cli_numerolicencia = '{25}', " + //26
                "cli_vencimientolicencia = '{26}', " + //27
                "cli_otraidentificacion = '{27}', " + //28
                "cli_esempleado = {28}, " + //29
                "cli_atendidopor = '{29}', " + //30
                "cli_observaciones = '{30}', " + //31
                "cli_facturasiempre = {31}, " + //32
                "cli_retenerimpuestos = {32}, " + //33
                "cli_idhorario = {33}, " + //34
                "cli_creditopass = '{34}', " + //35
                "cli_pagare = {35} " + //36
                "WHERE cli_id = {36};" + Environment.NewLine, //37
                consecutivo, //1
                TextoSql(numero), //2
                TextoSql(Nombre), //3
                TextoSql(Contacto), //4
                TextoSql(Telefono), //5
                TextoSql(Celular), //6
                FechaEspecial.ToString("yyyy-MM-dd HH:mm:ss"), //7
                IdEscala, //8
                TextoSql(NombreEscala), //9
                idescalafija, //10
                idescaladescuento, //11
                idescaladescuentofija, //12
                idruta, //13
                idatendidopor, //14
                IdFormaPago, //15
                IdMetodoPago, //16
                IdUsoCfdi, //17
                TextoSql(Referencia), //18
                TextoSql(Condiciones), //19
                Credito, //20
                LimiteCreditoM1, //21
                LimiteCreditoM2, //22
                DiasCredito, //23
                DiasApartado, //24
                SaldoFavor, //25
                TextoSql(NumeroLicencia), //26
                TextoSql(VencimientoLicencia), //27
                TextoSql(OtraIdentificacion), //28
                EsEmpleado, //29
                TextoSql(AtendidoPor), //30
                TextoSql(Observaciones), //31
                facturasiempre, //32
                retenerimpuestos, //33
                idhorario, //34
                TextoSql(creditopass), //35
                pagare, //36
                idcliente //37
            );
        }
        /// <summary>
        /// Updates only consecutivo and status. The parameter order (int idcliente, string
        /// consecutivo, int statuss) differs from the (string, int) and (string, string, byte[])
        /// overloads, and the compiler picks among them by these types alone.
        /// </summary>
        public string UpdateClienteStr(int idcliente, string consecutivo, int statuss)
        {
            return string.Format(
                "UPDATE clientes SET " +
                "cli_consecutivo = {0}, " + //1
                "cli_status = {1} " + //2
                "WHERE cli_id = {2};" + Environment.NewLine, //3
                consecutivo, statuss, idcliente);
        }
        /// <summary>
        /// Uses the same SET list as the full UpdateClienteStr plus cli_status, so it also rewrites
        /// the status. Here the //n notes are zero-based and match the placeholder numbers
        /// directly, unlike the builders above; idcliente is {37} in the WHERE clause.
        /// </summary>
        public string UpdateClienteExcelStr(
            int idcliente, //1
            string Consecutivo, //2
            string numero, //3
            string Nombre, //4
            string Contacto, //5
            string Telefono, //6
            string Celular, //7
            DateTime FechaEspecial, //8
            int IdEscala, //9
            string NombreEscala, //10
            int idescalafija, //11
            int idescaladescuento, //12
            int idescaladescuentofija, //13
            int idruta, //14
            int idatendidopor, //15
            int IdFormaPago, //16
            int IdMetodoPago, //17
            int IdUsoCfdi, //18
            string Referencia, //19
            string Condiciones, //20
            int Credito, //21
            decimal LimiteCreditoM1, //22
            decimal LimiteCreditoM2, //23
            int DiasCredito, //24
            int DiasApartado, //25
            decimal SaldoFavor, //26
            string NumeroLicencia, //27
            string VencimientoLicencia, //28
            string OtraIdentificacion, //29
            int EsEmpleado, //30
            string AtendidoPor, //31
            string Observaciones, //32
            int facturasiempre, //33
            int retenerimpuestos, //34
            int idhorario, //35
            string creditopass, //36
            int pagare, //37
            int statuss //38
        )
        {
            return string.Format(
                "UPDATE clientes SET " +
                "cli_consecutivo = {0}, " + //0
                "cli_numero = '{1}', " + //1
                "cli_nombre = '{2}', " + //2
                "cli_contacto = '{3}', " + //3
                "cli_telefono = '{4}', " + //4
                "cli_celular = '{5}', " + //5
                "cli_fechaespecial = '{6}', " + //6
                "cli_idescala = {7}, " + //7
                "cli_nombreescala = '{8}', " + //8
                "cli_idescalafija = {9}, " + //9
                "cli_idescaladescuento = {10}, " + //10
                "cli_idescaladescuentofija = {11}, " + //11
                "cli_idruta = {12}, " + //12
                "cli_idatendidopor = {13}, " + //13
                "cli_idformapago = {14}, " + //14
                "cli_idmetodopago = {15}, " + //15
                "cli_idusocfdi = {16}, " + //16
                "cli_referenciacuenta = '{17}', " + //17
                "cli_condiciones = '{18}', " + //18
                "cli_credito = {19}, " + //19
                "cli_limitecreditom1 = {20}, " + //20
                "cli_limitecreditom2 = {21}, " + //21
                "cli_diascredito = {22}, " + //22
                "cli_diasapartado = {23}, " + //23
                "cli_saldoafavor = {24}, " + //24
                "cli_numerolicencia = '{25}', " + //25
                "cli_vencimientolicencia = '{26}', " + //26
                "cli_otraidentificacion = '{27}', " + //27
                "cli_esempleado = {28}, " + //28
                "cli_atendidopor = '{29}', " + //29
                "cli_observaciones = '{30}', " + //30
                "cli_facturasiempre = {31}, " + //31
                "cli_retenerimpuestos = {32}, " + //32
                "cli_idhorario = {33}, " + //33
                "cli_creditopass = '{34}', " + //34
                "cli_pagare = {35}, " + //35
                "cli_status = {36} " + //36
                "WHERE cli_id = {37};" + Environment.NewLine, //37
                Consecutivo, //0
                TextoSql(numero), //1
                TextoSql(Nombre), //2
                TextoSql(Contacto), //3
                TextoSql(Telefono), //4
                TextoSql(Celular), //5
                FechaEspecial.ToString("yyyy-MM-dd HH:mm:ss"), //6
                IdEscala, //7
                TextoSql(NombreEscala), //8
                idescalafija, //9
                idescaladescuento, //10
                idescaladescuentofija, //11
                idruta, //12
                idatendidopor, //13
                IdFormaPago, //14
                IdMetodoPago, //15
                IdUsoCfdi, //16
                TextoSql(Referencia), //17
                TextoSql(Condiciones), //18
                Credito, //19
                LimiteCreditoM1, //20
                LimiteCreditoM2, //21
                DiasCredito, //22
                DiasApartado, //23
                SaldoFavor, //24
                TextoSql(NumeroLicencia), //25
                TextoSql(VencimientoLicencia), //26
                TextoSql(OtraIdentificacion), //27
                EsEmpleado, //28
                TextoSql(AtendidoPor), //29
                TextoSql(Observaciones), //30
                facturasiempre, //31
                retenerimpuestos, //32
                idhorario, //33
                TextoSql(creditopass), //34
                pagare, //35
                statuss, //36
                idcliente //37
            );
        }
        public string UpdateClienteStr(string consecutivo, string idcliente, byte[] foto)
        {
            // This is the only builder that does not run through a single inline string.Format
            // call; the template is kept in str and formatted after the photo text is prepared.
            string str = "UPDATE clientes SET " +
                "cli_consecutivo = {0}, " +
                "cli_foto = {1} " +
                "WHERE cli_id = {2};" + Environment.NewLine;
            // The helper's string goes in with no quotes added, so it must already be a complete
            // SQL value; idcliente is a string here and is also placed unquoted.
            string fotoStr = ClassAb.ByteArrayToStringImage(foto);
            return string.Format(str, consecutivo, fotoStr, idcliente);
        }
        /// <summary>
        /// Sets only cli_consecutivo and leaves every other column as stored.
        /// </summary>
        public string UpdateClienteStr(string Consecutivo, int idcliente)
        {
            return string.Format(
                "UPDATE clientes SET " +
                "cli_consecutivo = {0} " +
                "WHERE cli_id = {1};" + Environment.NewLine,
                Consecutivo, idcliente
            );
        }
        /// <summary>
        /// Writes cli_ultimavisita in the same 'yyyy-MM-dd HH:mm:ss' text the insert uses, keeping
        /// seconds and dropping fractions.
        /// </summary>
        public string UpdateUltimaVisitaStr(string consecutivo, int idcliente, DateTime ultimavisita)
        {
            return string.Format(
                "UPDATE clientes SET " +
                "cli_consecutivo = {0}, " +
                "cli_ultimavisita = '{1}' " +
                "WHERE cli_id = {2};" + Environment.NewLine,
                consecutivo, ultimavisita.ToString("yyyy-MM-dd HH:mm:ss"), idcliente
            );
        }
        /// <summary>
        /// Adds cantidad to the stored balance in SQL instead of writing an absolute value. A
        /// negative cantidad lowers it, so 100 with -30 becomes 70, and running the statement twice
        /// applies the change twice. It is the only builder here that leaves cli_consecutivo
        /// untouched.
        /// </summary>
        public string UpdateSaldoaFavorStr(int idcliente, decimal cantidad)
        {
            return string.Format(
                "UPDATE clientes SET " +
                "cli_saldoafavor = cli_saldoafavor + {0} " +
                "WHERE cli_id = {1};" + Environment.NewLine,
                cantidad, idcliente
            );
        }
        /// <summary>
        /// Returns SQL text like the Str builders, setting cli_idescaladescuentofija and
        /// cli_consecutivo only.
        /// </summary>
        public string UpdateEscalaDescuentoFija(int idcliente, string consecutivo, int idescala)
        {
            return string.Format(
                "UPDATE clientes SET " +
                "cli_consecutivo = {0}, " +
                "cli_idescaladescuentofija = {1} " +
                "WHERE cli_id = {2};" + Environment.NewLine,
                consecutivo, idescala, idcliente);
        }
        /// <summary>
        /// Does not remove the row: it writes cli_status = 0, with the literal 0 passed as argument
        /// {1}, so the client stays in clientes with status zero.
        /// </summary>
        public string DeleteClienteStr(string consecutivo, int IdCliente)
        {
            return string.Format(
                "UPDATE clientes SET " +
                "cli_consecutivo = {0}, " +
                "cli_status = {1} " +
                "WHERE cli_id = {2};" + Environment.NewLine,
                consecutivo, 0, IdCliente);
        }
        /// <summary>
        /// Escapes text for a single-quoted SQL literal. A null comes back as null, which
        /// string.Format renders as empty, so the column receives ''.
        /// </summary>
        private static string TextoSql(string valor)
        {
            if (valor == null)
            {
                return valor;
            }
            // With NubeAmazon true it uses MySqlHelper.EscapeString; otherwise it doubles each
            // single quote, turning it's into it''s. The flag is read when the text is built, not
            // when the statement runs.
            return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
        }
        #endregion
        #region Selects
        /// <summary>
        /// Supplies the id constructor's data and returns whatever table the chosen backing object
        /// gives for IdCliente.
        /// </summary>
        public DataTable LeerCliente(int IdCliente)
        {
            DataTable Dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Dt = ClassCteMy.LeerCliente(IdCliente);
            }
            else
            {
                Dt = ClassCte.LeerCliente(IdCliente);
            }
            return Dt;
        }
        /// <summary>
        /// Reads with no filter argument; the NubeAmazon flag is checked on each call, as in every
        /// read here.
        /// </summary>
        public DataTable LeerClienteTodos()
        {
            DataTable Dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Dt = ClassCteMy.LeerClienteTodos();
            }
            else
            {
                Dt = ClassCte.LeerClienteTodos();
            }
            return Dt;
        }
        /// <summary>
        /// Passes idcliente through as a string and returns the backing object's string; the
        /// initial empty string is replaced on both branches.
        /// </summary>
        public string SiguienteIdClienteNew(string idcliente)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                str = ClassCteMy.SiguienteIdClienteNew(idcliente);
            }
            else
            {
                str = ClassCte.SiguienteIdClienteNew(idcliente);
            }
            return str;
        }
        /// <summary>
        /// Returns the int the chosen backing object gives for numero; the local 0 is overwritten
        /// on both paths.
        /// </summary>
        public int LeerClienteIdPorNumero(string numero)
        {
            int int32 = 0;
            if (claseTemporal.NubeAmazon)
            {
                int32 = ClassCteMy.LeerClienteIdPorNumero(numero);
            }
            else
            {
                int32 = ClassCte.LeerClienteIdPorNumero(numero);
            }
            return int32;
        }
        /// <summary>
        /// Returns the backing object's string for consecutivo. The builders above write
        /// consecutivo unquoted, so any value passed from here to them must be usable as a SQL
        /// value as written.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            string str = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                str = ClassCteMy.SiguienteConsecutivo(consecutivo);
            }
            else
            {
                str = ClassCte.SiguienteConsecutivo(consecutivo);
            }
            return str;
        }
        #endregion
    }
}
