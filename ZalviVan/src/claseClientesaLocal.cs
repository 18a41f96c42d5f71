/*
 * Holds one customer record and builds or runs the SQL that copies, looks up and edits customers
 * and their related rows in a local database. The tables used are zzclientes,
 * zzclientesdirecciones, clientessucursales and clientesmascotas. The int constructor loads one
 * row through LeerCliente and copies its columns into the properties. InsertCteLoc turns a
 * DataTable of customer rows into one script of DELETE plus INSERT pairs and returns that script
 * as text without running it. Lookups build SELECT text and pass it to the readers on ClassC. The
 * branch and pet methods build parameterized SqlCommand objects for ClassC.EjecutarComandoLocal.
 * Each instance creates its own ClassC and ClassAb, and every method shares them.
 */
using System;
using System.Data;
using System.Drawing;

namespace ZalviVan
{
    /// <summary>
    /// Customer model plus data access: the properties mirror the columns read by LeerCliente(int),
    /// and the methods work on customers and the tables hanging off them.
    /// </summary>
    public class claseClientesaLocal
    {
        /// <summary>
        /// Identifier from cli_id; stays 0 when the int constructor finds no row.
        /// </summary>
        public int IdCliente { get; set; } = default;
        public string Numero { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;
        public string Contacto { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Celular { get; set; } = string.Empty;
        public string Rfc { get; set; } = string.Empty;
        public string Razon { get; set; } = string.Empty;
        /// <summary>
        /// The three dates start at 1 January 1900, not DateTime.MinValue, so an instance that was
        /// never loaded holds that value.
        /// </summary>
        public DateTime FechaAlta { get; set; } = new DateTime(1900, 01, 01);
        public DateTime FechaEspecial { get; set; } = new DateTime(1900, 01, 01);
        public DateTime UltimaVisita { get; set; } = new DateTime(1900, 01, 01);
        public int IdEscala { get; set; } = default;
        public string NombreEscala { get; set; } = string.Empty;
        public int IdEscalaFija { get; set; } = default;
        public int IdEscalaDescuento { get; set; } = default;
        public int IdEscalaDescuentoFija { get; set; } = default;
        public int IdRuta { get; set; } = default;
        public int IdAtendidoPor { get; set; } = default;
        public int IdFormaPago { get; set; } = default;
        public int IdMetodoPago { get; set; } = default;
        public int IdUsoCfdi { get; set; } = default;
        public string Referencia { get; set; } = string.Empty;
        public string Condiciones { get; set; } = string.Empty;
        /// <summary>
        /// Credito and CreditoInt both come from cli_credito; the constructor keeps a bool copy and
        /// an int copy of the same column.
        /// </summary>
        public bool Credito { get; set; } = default;
        public int CreditoInt { get; set; } = default;
        public decimal LimiteCreditoM1 { get; set; } = default;
        public decimal LimiteCreditoM2 { get; set; } = default;
        public int DiasCredito { get; set; } = default;
        public decimal SaldoApartado { get; set; } = default;
        public int DiasApartado { get; set; } = default;
        public decimal SaldoDomicilio { get; set; } = default;
        public decimal SaldoaFavor { get; set; } = default;
        /// <summary>
        /// Text form of cli_saldoafavor, kept beside the decimal SaldoaFavor.
        /// </summary>
        public string SaldoaFavorstr { get; set; } = string.Empty;
        public string LicenciaNo { get; set; } = string.Empty;
        public string LicenciaVencimiento { get; set; } = string.Empty;
        public string OtraIdentificacion { get; set; } = string.Empty;
        /// <summary>
        /// EsEmpleado and EsEmpleadoint are the bool and int copies of cli_esempleado.
        /// </summary>
        public bool EsEmpleado { get; set; } = default;
        public int EsEmpleadoint { get; set; } = default;
        public string AtendidoPor { get; set; } = string.Empty;
        /// <summary>
        /// Foto is built from FotoByte; both stay null when no row is loaded.
        /// </summary>
        public Image Foto { get; set; } = default;
        public byte[] FotoByte { get; set; } = default;
        public string Observaciones { get; set; } = string.Empty;
        public int IdEmpresa { get; set; } = default;
        public bool FacturaSiempre { get; set; } = default;
        public bool RetenerImpuestos { get; set; } = default;
        public int IdHorario { get; set; } = default;
        public string CreditoPass { get; set; } = string.Empty;
        public bool Pagare { get; set; } = default;
        /// <summary>
        /// Shared database helper; every query and command in this class goes through its local
        /// readers or EjecutarComandoLocal.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Shared helper for the row check and for photo conversions between columns, byte arrays,
        /// images and SQL text.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        //Constructor
        public claseClientesaLocal()
        {
        }

        /// <summary>
        /// Loads a customer by id. LeerCliente only returns a row when the customer has status 1
        /// and has a joined address row with status 1 and favorita 1. Only the first row is copied,
        /// so a second matching address row is ignored.
        /// </summary>
        public claseClientesaLocal(int idcliente)
        {
            // The query result is the single source for every property set below.
            DataTable dt = LeerCliente(idcliente);
            // When DatatableWhithRows returns false, the constructor returns and every property
            // keeps its initializer value.
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            else
            {
                // Convert.ToInt32, ToDecimal, ToBoolean and ToDateTime throw on DBNull, so a null
                // in any of these columns makes the constructor throw rather than leave a default.
                IdCliente = Convert.ToInt32(dt.Rows[0]["cli_id"]);
                Numero = dt.Rows[0]["cli_numero"].ToString();
                Nombre = dt.Rows[0]["cli_nombre"].ToString();
                Contacto = dt.Rows[0]["cli_contacto"].ToString();
                Telefono = dt.Rows[0]["cli_telefono"].ToString();
                Celular = dt.Rows[0]["cli_celular"].ToString();
                // Rfc and Razon come from the joined zzclientesdirecciones row, not from
                // zzclientes.
                Rfc = dt.Rows[0]["clid_rfc"].ToString();
                Razon = dt.Rows[0]["clid_razonsocial"].ToString();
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
                // Convert.ToBoolean of a nonzero number is true. A stored 1 gives Credito true and
                // CreditoInt 1; a stored 0 gives false and 0.
                Credito = Convert.ToBoolean(dt.Rows[0]["cli_credito"]);
                CreditoInt = Convert.ToInt32(dt.Rows[0]["cli_credito"]);
                LimiteCreditoM1 = Convert.ToDecimal(dt.Rows[0]["cli_limitecreditom1"]);
                LimiteCreditoM2 = Convert.ToDecimal(dt.Rows[0]["cli_limitecreditom2"]);
                DiasCredito = Convert.ToInt32(dt.Rows[0]["cli_diascredito"]);
                SaldoApartado = Convert.ToDecimal(dt.Rows[0]["cli_saldoapartado"]);
                DiasApartado = Convert.ToInt32(dt.Rows[0]["cli_diasapartado"]);
                SaldoDomicilio = Convert.ToDecimal(dt.Rows[0]["cli_saldodomicilio"]);
                SaldoaFavor = Convert.ToDecimal(dt.Rows[0]["cli_saldoafavor"]);
                // Same column as SaldoaFavor, turned to text with the value's own ToString, so its
                // format follows the column type and the current culture.
                SaldoaFavorstr = dt.Rows[0]["cli_saldoafavor"].ToString();
                LicenciaNo = dt.Rows[0]["cli_numerolicencia"].ToString();
                LicenciaVencimiento = dt.Rows[0]["cli_vencimientolicencia"].ToString();
                OtraIdentificacion = dt.Rows[0]["cli_otraidentificacion"].ToString();
                EsEmpleado = Convert.ToBoolean(dt.Rows[0]["cli_esempleado"]);
                EsEmpleadoint = Convert.ToInt32(dt.Rows[0]["cli_esempleado"]);
                AtendidoPor = dt.Rows[0]["cli_atendidopor"].ToString();
                // The bytes must be read first, because Foto is rebuilt from FotoByte on the next
                // line.
                FotoByte = ClassAb.ColumnToByteArray(dt.Rows[0], "cli_foto");
                Foto = ClassAb.ByteArrayToImage(FotoByte);
                // Plain ToString on the remaining text columns turns DBNull into an empty string
                // instead of throwing.
                Observaciones = dt.Rows[0]["cli_observaciones"].ToString();
                IdEmpresa = Convert.ToInt32(dt.Rows[0]["cli_idempresa"]);
                FacturaSiempre = Convert.ToBoolean(dt.Rows[0]["cli_facturasiempre"]);
                RetenerImpuestos = Convert.ToBoolean(dt.Rows[0]["cli_retenerimpuestos"]);
                IdHorario = Convert.ToInt32(dt.Rows[0]["cli_idhorario"]);
                CreditoPass = dt.Rows[0]["cli_creditopass"].ToString();
                Pagare = Convert.ToBoolean(dt.Rows[0]["cli_pagare"]);
            }
        }

        //function insert a many clientes to local database
        public string InsertCteLoc(DataTable dtClientes)
        {
            // Accumulates one script for all rows. An empty table returns an empty string.
            string cmdTex = string.Empty;

            // Each row must carry every column named below, including cli_consecutivo and
            // cli_status, which are not among the properties; a missing column throws.
            foreach (DataRow dr in dtClientes.Rows)
            {
                // The consecutive number is kept as long and written unquoted into the insert.
                long Consecutivo = Convert.ToInt64(dr["cli_consecutivo"]);
                int IdCliente = Convert.ToInt32(dr["cli_id"]);
                // Text values have single quotes doubled here, because InsertClienteLocSingle
                // pastes them between quotes without escaping. For example, it's becomes it''s.
                string Numero = dr["cli_numero"].ToString().Replace("'", "''");
                string Nombre = dr["cli_nombre"].ToString().Replace("'", "''");
                string Contacto = dr["cli_contacto"].ToString().Replace("'", "''");
                string Telefono = dr["cli_telefono"].ToString().Replace("'", "''");
                string Celular = dr["cli_celular"].ToString().Replace("'", "''");
                // Dates are not escaped; InsertClienteLocSingle writes them in a fixed numeric
                // format.
                DateTime FechaAlta = Convert.ToDateTime(dr["cli_fechaalta"]);
                DateTime FechaEspecial = Convert.ToDateTime(dr["cli_fechaespecial"]);
                DateTime FechaUltimaVisita = Convert.ToDateTime(dr["cli_ultimavisita"]);
                int IdEscala = Convert.ToInt32(dr["cli_idescala"]);
                string NombreEscala = dr["cli_nombreescala"].ToString().Replace("'", "''");
                int idescalafija = Convert.ToInt32(dr["cli_idescalafija"]);
                int idescaladescuento = Convert.ToInt32(dr["cli_idescaladescuento"]);
                int idescaladescuentofija = Convert.ToInt32(dr["cli_idescaladescuentofija"]);
                int idruta = Convert.ToInt32(dr["cli_idruta"]);
                int idatendidopor = Convert.ToInt32(dr["cli_idatendidopor"]);
                int idhorario = Convert.ToInt32(dr["cli_idhorario"]);
                int IdFormaPago = Convert.ToInt32(dr["cli_idformapago"]);
                int IdMetodoPago = Convert.ToInt32(dr["cli_idmetodopago"]);
                int IdUsoCfdi = Convert.ToInt32(dr["cli_idusocfdi"]);
                string Referencia = dr["cli_referenciacuenta"].ToString().Replace("'", "''");
                string Condiciones = dr["cli_condiciones"].ToString().Replace("'", "''");
                // Flags are taken as ints so they can be written as bare numbers in the INSERT.
                int Credito = Convert.ToInt32(dr["cli_credito"]);
                decimal LimiteCreditoM1 = Convert.ToDecimal(dr["cli_limitecreditom1"]);
                decimal LimiteCreditoM2 = Convert.ToDecimal(dr["cli_limitecreditom2"]);
                int DiasCredito = Convert.ToInt32(dr["cli_diascredito"]);
                decimal SaldoApartado = Convert.ToDecimal(dr["cli_saldoapartado"]);
                int DiasApartado = Convert.ToInt32(dr["cli_diasapartado"]);
                decimal SaldoDomicilio = Convert.ToDecimal(dr["cli_saldodomicilio"]);
                decimal SaldoFavor = Convert.ToDecimal(dr["cli_saldoafavor"]);
                string NumeroLicencia = dr["cli_numerolicencia"].ToString().Replace("'", "''");
                string VencimientoLicencia = dr["cli_vencimientolicencia"].ToString().Replace("'", "''");
                string OtraIdentificacion = dr["cli_otraidentificacion"].ToString().Replace("'", "''");
                int EsEmpleado = Convert.ToInt32(dr["cli_esempleado"]);
                string AtendidoPor = dr["cli_atendidopor"].ToString().Replace("'", "''");
                // Photo bytes are passed raw; InsertClienteLocSingle converts them to SQL text.
                byte[] foto = ClassAb.ColumnToByteArray(dr, "cli_foto");
                string Observaciones = dr["cli_observaciones"].ToString().Replace("'", "''");
                int IdEmpresa = Convert.ToInt32(dr["cli_idempresa"]);
                int facturasiempre = Convert.ToInt32(dr["cli_facturasiempre"]);
                int retenerimpuestos = Convert.ToInt32(dr["cli_retenerimpuestos"]);
                string creditopass = dr["cli_creditopass"].ToString().Replace("'", "''");
                int pagare = Convert.ToInt32(dr["cli_pagare"]);
                // Status is copied from the source row, so inactive customers are also inserted,
                // with their status.
                int Statuss = Convert.ToInt32(dr["cli_status"]);

                // The delete comes before the insert, so running the script replaces an existing
                // local copy instead of adding a second row. If the table holds the same cli_id
                // twice, the later pair deletes the earlier insert and the last row wins.
                cmdTex += DeleteCliente(IdCliente);

                cmdTex += InsertClienteLocSingle(Consecutivo,
                    IdCliente,
                    Numero,
                    Nombre,
                    Contacto,
                    Telefono,
                    Celular,
                    FechaAlta,
                    FechaEspecial,
                    FechaUltimaVisita,
                    IdEscala,
                    NombreEscala,
                    idescalafija,
                    idescaladescuento,
                    idescaladescuentofija,
                    idruta,
                    idatendidopor,
                    IdFormaPago,
                    IdMetodoPago,
                    IdUsoCfdi,
                    Referencia,
                    Condiciones,
                    Credito,
                    LimiteCreditoM1,
                    LimiteCreditoM2,
                    DiasCredito,
                    SaldoApartado,
                    DiasApartado,
                    SaldoDomicilio,
                    SaldoFavor,
                    NumeroLicencia,
                    VencimientoLicencia,
                    OtraIdentificacion,
                    EsEmpleado,
                    AtendidoPor,
                    foto,
                    Observaciones,
                    IdEmpresa,
                    facturasiempre,
                    retenerimpuestos,
                    idhorario,
                    creditopass,
                    pagare,
                    Statuss);
            }
            // Nothing has been executed; the caller must run the returned text for the changes to
            // reach the database.
            return cmdTex;
        }

        //Function to build the insert of a single customer to the local database
        public string InsertClienteLocSingle(long Consecutivo,
            int IdCliente,
            string Numero,
            string Nombre,
            string Contacto,
            string Telefono,
            string Celular,
            DateTime FechaAlta,
            DateTime FechaEspecial,
            DateTime FechaUltimaVisita,
            int IdEscala,
            string NombreEscala,
            int idescalafija,
            int idescaladescuento,
            int idescaladescuentofija,
            int idruta,
            int idatendidopor,
            int IdFormaPago,
            int IdMetodoPago,
            int IdUsoCfdi,
            string Referencia,
            string Condiciones,
            int Credito,
            decimal LimiteCreditoM1,
            decimal LimiteCreditoM2,
            int DiasCredito,
            decimal SaldoApartado,
            int DiasApartado,
            decimal SaldoDomicilio,
            decimal SaldoFavor,
            string NumeroLicencia,
            string VencimientoLicencia,
            string OtraIdentificacion,
            int EsEmpleado,
            string AtendidoPor,
            byte[] foto,
            string Observaciones,
            int IdEmpresa,
            int facturasiempre,
            int retenerimpuestos,
            int idhorario,
            string creditopass,
            int pagare,
            int Statuss)
        {
            // Template with 44 placeholders, {0} to {43}, in the same order as the column list and
            // as the argument list of the Format call below. Adding a column means changing all
            // three in step. Text and date slots are wrapped in quotes; numeric slots and the
            // photo slot {35} are not.
            string cmdText = "INSERT zzclientes " +
                "(cli_consecutivo, " +
                "cli_id, " +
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
                "cli_foto, " +
                "cli_observaciones, " +
                "cli_idempresa, " +
                "cli_facturasiempre, " +
                "cli_retenerimpuestos, " +
                "cli_idhorario, " +
                "cli_creditopass, " +
                "cli_pagare, " +
                "cli_status) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "'{2}', " +
                "'{3}', " +
                "'{4}', " +
                "'{5}', " +
                "'{6}', " +
                "'{7}', " +
                "'{8}', " +
                "'{9}', " +
                "{10}, " +
                "'{11}', " +
                "{12}, " +
                "{13}, " +
                "{14}, " +
                "{15}, " +
                "{16}, " +
                "{17}, " +
                "{18}, " +
                "{19}, " +
                "'{20}', " +
                "'{21}', " +
                "{22}, " +
                "{23}, " +
                "{24}, " +
                "{25}, " +
                "{26}, " +
                "{27}, " +
                "{28}, " +
                "{29}, " +
                "'{30}', " +
                "'{31}', " +
                "'{32}', " +
                "{33}, " +
                "'{34}', " +
                "{35}, " +
                "'{36}', " +
                "{37}, " +
                "{38}, " +
                "{39}, " +
                "{40}, " +
                "'{41}', " +
                "{42}, " +
                "{43} " +
                ");" + Environment.NewLine;

            // The photo's SQL text comes from ByteArrayToStringImage and is placed unquoted in
            // slot {35}, so that text must itself form a valid value expression.
            string DatoFoto = ClassAb.ByteArrayToStringImage(foto);

            // Dates are written as yyyy-MM-dd HH:mm:ss on a 24-hour clock, so any fraction of a
            // second is dropped. Decimals and ints are written by string.Format with the current
            // culture.
            return string.Format(cmdText,
                Consecutivo,
                IdCliente,
                Numero,
                Nombre,
                Contacto,
                Telefono,
                Celular,
                FechaAlta.ToString("yyyy-MM-dd HH:mm:ss"),
                FechaEspecial.ToString("yyyy-MM-dd HH:mm:ss"),
                FechaUltimaVisita.ToString("yyyy-MM-dd HH:mm:ss"),
                IdEscala,
                NombreEscala,
                idescalafija,
                idescaladescuento,
                idescaladescuentofija,
                idruta,
                idatendidopor,
                IdFormaPago,
                IdMetodoPago,
                IdUsoCfdi,
                Referencia,
                Condiciones,
                Credito,
                LimiteCreditoM1,
                LimiteCreditoM2,
                DiasCredito,
                SaldoApartado,
                DiasApartado,
                SaldoDomicilio,
                SaldoFavor,
                NumeroLicencia,
                VencimientoLicencia,
                OtraIdentificacion,
                EsEmpleado,
                AtendidoPor,
                DatoFoto, //Imagen
                Observaciones,
                IdEmpresa,
                facturasiempre,
                retenerimpuestos,
                idhorario,
                creditopass,
                pagare,
                Statuss
                );
        }

        //Function to delete a customer with the specified ID
        public string DeleteCliente(int idcliente)
        {
            // Returns statement text instead of running it. With id 42 it yields DELETE FROM
            // zzclientes WHERE cli_id = 42; and the trailing space lets the next statement be
            // appended directly.
            string cmdText = "DELETE FROM zzclientes " +
                "WHERE cli_id = {0}; ";
            return string.Format(cmdText, idcliente);
        }

        //Function to read a customer by is id
        public DataTable LeerCliente(int idcliente)
        {
            //Create command text
            string cmdText = "SELECT ";
            // The selected column names must match the names the int constructor reads. Every
            // column here except cli_status is consumed there.
            cmdText += "cli_id, ";
            cmdText += "cli_numero, ";
            cmdText += "cli_nombre, ";
            cmdText += "cli_contacto, ";
            cmdText += "cli_telefono, ";
            cmdText += "cli_celular, ";
            cmdText += "cli_fechaalta, ";
            cmdText += "cli_fechaespecial, ";
            cmdText += "cli_ultimavisita, ";
            cmdText += "cli_idescala, ";
            cmdText += "cli_nombreescala, ";
            cmdText += "cli_idescalafija, ";
            cmdText += "cli_idescaladescuento, ";
            cmdText += "cli_idescaladescuentofija, ";
            cmdText += "cli_idruta, ";
            cmdText += "cli_idatendidopor, ";
            cmdText += "cli_idformapago, ";
            cmdText += "cli_idmetodopago, ";
            cmdText += "cli_idusocfdi, ";
            cmdText += "cli_referenciacuenta, ";
            cmdText += "cli_condiciones, ";
            cmdText += "cli_credito, ";
            cmdText += "cli_limitecreditom1, ";
            cmdText += "cli_limitecreditom2, ";
            cmdText += "cli_diascredito, ";
            cmdText += "cli_saldoapartado, ";
            cmdText += "cli_diasapartado, ";
            cmdText += "cli_saldodomicilio, ";
            cmdText += "cli_saldoafavor, ";
            cmdText += "cli_numerolicencia, ";
            cmdText += "cli_vencimientolicencia, ";
            cmdText += "cli_otraidentificacion, ";
            cmdText += "cli_esempleado, ";
            cmdText += "cli_atendidopor, ";
            cmdText += "cli_foto, ";
            cmdText += "cli_observaciones, ";
            cmdText += "cli_idempresa, ";
            cmdText += "cli_facturasiempre, ";
            cmdText += "cli_retenerimpuestos, ";
            cmdText += "cli_idhorario, ";
            cmdText += "cli_creditopass, ";
            cmdText += "cli_pagare, ";
            cmdText += "cli_status, ";
            // These two columns come from the address table brought in by the join.
            cmdText += "clid_rfc, ";
            cmdText += "clid_razonsocial ";
            cmdText += "FROM zzclientes ";
            // The inner join drops customers with no address row, so such a customer returns no
            // rows.
            cmdText += "INNER JOIN zzclientesdirecciones ";
            cmdText += "ON  cli_id = clid_idcliente ";
            // Only active customers whose address row is active and marked favorita appear. A
            // customer with two such address rows returns two rows.
            cmdText += "WHERE cli_status = 1 ";
            cmdText += " AND clid_status = 1 ";
            cmdText += " AND clid_favorita = 1 ";
            // The id is an int, so it is appended as digits with no quoting.
            cmdText += " AND cli_id = " + idcliente.ToString();

            return ClassC.LeerTablaLocal(cmdText);
        }

        //Function to return a table including a customer by its name
        public DataTable LeerCliente(string NombreCliente)
        {
            // Exact name match on active customers only, with no join, returning every column.
            // Repeated names give several rows.
            string cmdText = "SELECT * ";
            cmdText += "FROM zzclientes ";
            cmdText += "WHERE cli_status = 1 ";
            // Quotes in the name are doubled so the literal stays closed; for example, it's is
            // sent as it''s.
            cmdText += "AND cli_nombre = '" + NombreCliente.Replace("'", "''") + "'";

            return ClassC.LeerTablaLocal(cmdText);
        }

        //Function to return a table including the customers that contain the text
        public DataTable BuscarClientes(string texto, bool limite, int inicio, int tamanio)
        {
            // Doubles quotes before the text is pasted into six literals below. Percent and
            // underscore are left as they are, so they keep their LIKE wildcard meaning.
            texto = texto.Replace("'", "''");

            //Create command text
            string cmdText = "SELECT ";
            // Returns a narrower column set than LeerCliente(int); credit limits, payment ids and
            // the photo are not included.
            cmdText += "cli_id, ";
            cmdText += "cli_numero, ";
            cmdText += "cli_nombre, ";
            cmdText += "cli_contacto, ";
            cmdText += "cli_nombreescala, ";
            cmdText += "cli_idescalafija, ";
            cmdText += "cli_idescaladescuento, ";
            cmdText += "cli_idescaladescuentofija, ";
            cmdText += "cli_idruta, ";
            cmdText += "cli_idatendidopor, ";
            cmdText += "cli_fechaalta, ";
            cmdText += "cli_fechaespecial, ";
            cmdText += "cli_ultimavisita, ";
            cmdText += "cli_telefono, ";
            cmdText += "cli_celular, ";
            cmdText += "cli_saldoapartado, ";
            cmdText += "cli_saldodomicilio, ";
            cmdText += "cli_saldoafavor, ";
            cmdText += "cli_observaciones, ";
            cmdText += "cli_esempleado, ";
            cmdText += "cli_atendidopor, ";
            cmdText += "cli_idhorario, ";
            cmdText += "cli_creditopass, ";
            cmdText += "cli_pagare, ";
            cmdText += "clid_rfc, ";
            cmdText += "clid_razonsocial ";
            cmdText += "FROM zzclientes ";
            cmdText += "INNER JOIN zzclientesdirecciones ";
            cmdText += "ON  cli_id = clid_idcliente ";
            cmdText += "WHERE cli_status = 1 ";
            cmdText += " AND clid_status = 1 ";
            cmdText += " AND clid_favorita = 1 ";
            // The wrapping percent signs make each test a substring match. A row matches when any
            // of the six columns contains the text, and empty text matches every row whose columns
            // are not null.
            cmdText += " AND (cli_numero LIKE '%" + texto + "%'";
            cmdText += " OR cli_nombre LIKE '%" + texto + "%'";
            cmdText += " OR cli_telefono LIKE '%" + texto + "%'";
            cmdText += " OR cli_celular LIKE '%" + texto + "%'";
            cmdText += " OR clid_rfc LIKE '%" + texto + "%'";
            cmdText += " OR clid_razonsocial LIKE '%" + texto + "%') ";
            // The ORDER BY must stay before the paging clause, because OFFSET and FETCH in SQL
            // Server only work after an ORDER BY.
            cmdText += "ORDER BY cli_nombre ASC ";

            // With limite true, inicio rows are skipped and at most tamanio rows returned. For
            // example, inicio 40 and tamanio 20 give rows 41 to 60 in name order. With limite
            // false, every match is returned.
            if (limite)
            {
                cmdText += " OFFSET " + inicio.ToString() + " ROWS ";
                cmdText += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(cmdText);
        }

        //Function to return a table including the customers that match the text exactly
        public DataTable BuscarClientesExacto(string texto, bool limite, int inicio, int tamanio)
        {
            // Doubles quotes so the text can sit inside the equality literals.
            texto = texto.Replace("'", "''");

            //Create command text
            string cmdText = "SELECT ";

            cmdText += "cli_id, ";
            cmdText += "cli_numero, ";
            cmdText += "cli_nombre, ";
            cmdText += "cli_contacto, ";
            cmdText += "cli_nombreescala, ";
            cmdText += "cli_idescalafija, ";
            cmdText += "cli_idescaladescuento, ";
            cmdText += "cli_idescaladescuentofija, ";
            cmdText += "cli_idruta, ";
            cmdText += "cli_idatendidopor, ";
            cmdText += "cli_fechaalta, ";
            cmdText += "cli_fechaespecial, ";
            cmdText += "cli_ultimavisita, ";
            cmdText += "cli_telefono, ";
            cmdText += "cli_celular, ";
            cmdText += "cli_saldoapartado, ";
            cmdText += "cli_saldodomicilio, ";
            cmdText += "cli_saldoafavor, ";
            cmdText += "cli_observaciones, ";
            cmdText += "cli_esempleado, ";
            cmdText += "cli_atendidopor, ";
            cmdText += "cli_idhorario, ";
            cmdText += "cli_creditopass, ";
            cmdText += "cli_pagare, ";
            cmdText += "clid_rfc, ";
            cmdText += "clid_razonsocial ";
            cmdText += "FROM zzclientes ";
            cmdText += "INNER JOIN zzclientesdirecciones ";
            cmdText += "ON  cli_id = clid_idcliente ";
            cmdText += "WHERE cli_status = 1 ";
            cmdText += " AND clid_status = 1 ";
            cmdText += " AND clid_favorita = 1 ";
            // Whole-value equality instead of LIKE. A row matches when any one of the six columns
            // equals the text; case sensitivity follows the database collation.
            cmdText += " AND (cli_numero = '" + texto + "'";
            cmdText += " OR cli_nombre = '" + texto + "'";
            cmdText += " OR cli_telefono = '" + texto + "'";
            cmdText += " OR cli_celular = '" + texto + "'";
            cmdText += " OR clid_rfc = '" + texto + "'";
            cmdText += " OR clid_razonsocial = '" + texto + "') ";
            cmdText += " ORDER BY cli_nombre ASC";

            // Same paging rule as BuscarClientes: skip inicio rows, then take up to tamanio.
            if (limite)
            {
                cmdText += " OFFSET " + inicio.ToString() + " ROWS ";
                cmdText += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(cmdText);
        }

        //return a single name from a customer
        public string LeerClienteNombre(int IdCliente)
        {
            // Reads only the name of an active customer, through LeerStringLocal with its second
            // argument false.
            string cmdText = "SELECT ";
            cmdText += "cli_nombre ";
            cmdText += "FROM zzclientes ";
            cmdText += "WHERE cli_status = 1 ";
            cmdText += " AND cli_id = " + IdCliente.ToString();

            return ClassC.LeerStringLocal(cmdText, false);
        }

        /// <summary>
        /// Looks up an active customer's id by its number. A null number is searched as an empty
        /// string, and quotes are doubled.
        /// </summary>
        public int LeerClienteIdPorNumero(string numero)
        {
            string cmdText = "SELECT ";
            cmdText += "cli_id ";
            cmdText += "FROM zzclientes ";
            cmdText += "WHERE cli_status = 1 ";
            cmdText += " AND cli_numero = '" + (numero ?? string.Empty).Replace("'", "''") + "'";

            // The result when no row matches is whatever LeerIntLocal returns for an empty result.
            return ClassC.LeerIntLocal(cmdText);
        }

        //function to read the foto of a customer
        public Image LeerClienteFoto(int idcliente)
        {
            //prepare variable
            Image pic = null;

            //Create command text
            string cmdText = "SELECT ";
            // No status filter here, so a photo is returned for inactive customers too.
            cmdText += "cli_foto ";
            cmdText += "FROM zzclientes ";
            cmdText += "WHERE cli_id = " + idcliente.ToString();

            // Any exception returns null: no row (Rows[0] out of range), a null column (the cast
            // to byte[] fails), or a failed image conversion.
            try
            {
                // The direct cast only works when the column comes back as a byte array, as a
                // binary column does.
                byte[] dato = (byte[])ClassC.LeerTablaLocal(cmdText).Rows[0]["cli_foto"];
                pic = ClassAb.ByteArrayToImage(dato);
            }
            catch (Exception)
            {
            }

            // Null when the customer has no photo or when any step above failed.
            return pic;
        }

        //return full list of customers
        public DataTable ListaDeClientes(bool limite, int inicio, int tamanio)
        {
            //Create command text
            string cmdText = "SELECT ";
            // Same filters and order as BuscarClientes but with no text test. This list also
            // leaves out cli_idatendidopor and cli_creditopass.
            cmdText += "cli_id, ";
            cmdText += "cli_numero, ";
            cmdText += "cli_nombre, ";
            cmdText += "cli_contacto, ";
            cmdText += "cli_nombreescala, ";
            cmdText += "cli_idescalafija, ";
            cmdText += "cli_idescaladescuento, ";
            cmdText += "cli_idescaladescuentofija, ";
            cmdText += "cli_idruta, ";
            cmdText += "cli_fechaalta, ";
            cmdText += "cli_fechaespecial, ";
            cmdText += "cli_ultimavisita, ";
            cmdText += "cli_telefono, ";
            cmdText += "cli_celular, ";
            cmdText += "cli_saldoapartado, ";
            cmdText += "cli_saldodomicilio, ";
            cmdText += "cli_saldoafavor, ";
            cmdText += "cli_observaciones, ";
            cmdText += "cli_esempleado, ";
            cmdText += "cli_atendidopor, ";
            cmdText += "cli_idhorario, ";
            cmdText += "cli_pagare, ";
            cmdText += "clid_rfc, ";
            cmdText += "clid_razonsocial ";
            cmdText += "FROM zzclientes ";
            cmdText += "INNER JOIN zzclientesdirecciones ";
            cmdText += "ON  cli_id = clid_idcliente ";
            cmdText += "WHERE cli_status = 1 ";
            cmdText += " AND clid_status = 1 ";
            cmdText += " AND clid_favorita = 1 ";
            cmdText += " ORDER BY cli_nombre ASC ";

            // Paging works as in the search methods; with limite false, every active customer with
            // a favorite address is returned.
            if (limite)
            {
                cmdText += " OFFSET " + inicio.ToString() + " ROWS ";
                cmdText += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(cmdText);
        }

        //Function to insert a Sucursal to the database
        public bool InsertSucursal(int IdCliente, string NombreSucursal)
        {
            // Create sql command
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("INSERT clientessucursales (suc_idcliente, suc_nombre) VALUES (@suc_idcliente, @suc_nombre)");
            // Values travel as parameters, so the name needs no quote doubling here. The VarChar
            // parameter is added without a size.
            cmd.Parameters.Add("@suc_idcliente", SqlDbType.Int);
            cmd.Parameters.Add("@suc_nombre", SqlDbType.VarChar);
            // The command has no connection of its own; EjecutarComandoLocal receives it and its
            // bool result is returned. No duplicate check happens here; ExisteSucursal is
            // separate.
            cmd.Parameters["@suc_idcliente"].Value = IdCliente;

            cmd.Parameters["@suc_nombre"].Value = NombreSucursal;

            // Execute command
            return ClassC.EjecutarComandoLocal(cmd);
        }

        //Function to delete a Sucursal from the database
        public bool DeleteSucursal(int IdCliente)
        {
            // Create sql command
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM clientessucursales WHERE suc_idcliente = @suc_idcliente");
            // Removes every branch of the customer, not one branch. Replacing a list therefore
            // means calling this first and then InsertSucursal once per name.
            cmd.Parameters.Add("@suc_idcliente", SqlDbType.Int);
            cmd.Parameters["@suc_idcliente"].Value = IdCliente;

            // Execute command
            return ClassC.EjecutarComandoLocal(cmd);
        }

        //Function to read sucursal
        public DataTable LeerSucursales(int IdCliente)
        {
            //Create command text
            string cmdText = "SELECT ";
            // Returns names only, alphabetically, for one customer, with no status filter.
            cmdText += "suc_nombre ";
            cmdText += "FROM clientessucursales ";
            cmdText += "WHERE suc_idcliente = " + IdCliente.ToString();
            cmdText += " ORDER BY suc_nombre ASC";

            return ClassC.LeerTablaLocal(cmdText);
        }

        //Function to verify a existing sucursal by its name
        public bool ExisteSucursal(string NombreSucursal)
        {
            //prepare variable
            bool si = false;

            //Create command text
            string cmdText = "SELECT suc_nombre FROM clientessucursales WHERE suc_nombre = '" + (NombreSucursal ?? string.Empty).Replace("'", "''") + "'";

            // The name is checked across all customers, not within one, so a branch with that name
            // under any customer counts.
            DataTable dt = ClassC.LeerTablaLocal(cmdText);

            //Checking it exists
            try
            {
                // Convert.ToBoolean of a row count is true for any nonzero count. Zero rows give
                // false and two rows give true. If dt is null, the exception is swallowed and
                // false is returned.
                si = Convert.ToBoolean(dt.Rows.Count);
            }
            catch (Exception)
            {
            }

            return si;
        }

        //Function for insert to mascota to database
        public bool InsertMascota(int idmascota, string nombre, string especie, string raza, string edad, string comentarios, int idcliente, int statuss)
        {
            // Create sql command
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("INSERT clientesmascotas" +
                "(" +
                "mas_id," +
                "mas_nombre," +
                "mas_especie," +
                "mas_raza," +
                "mas_edad," +
                "mas_comentarios," +
                "mas_idcliente," +
                "mas_status" +
                ")" +
                "VALUES " +
                "(" +
                "@mas_id," +
                "@mas_nombre," +
                "@mas_especie," +
                "@mas_raza," +
                "@mas_edad," +
                "@mas_comentarios," +
                "@mas_idcliente," +
                "@mas_status" +
                ")");

            // mas_id is not generated by the database here; the caller passes it, and
            // LeerSiguienteIdMascota gives the next free value.
            cmd.Parameters.Add("@mas_id", SqlDbType.Int);
            cmd.Parameters.Add("@mas_nombre", SqlDbType.VarChar);
            cmd.Parameters.Add("@mas_especie", SqlDbType.VarChar);
            cmd.Parameters.Add("@mas_raza", SqlDbType.VarChar);
            cmd.Parameters.Add("@mas_edad", SqlDbType.VarChar);
            cmd.Parameters.Add("@mas_comentarios", SqlDbType.VarChar);
            cmd.Parameters.Add("@mas_idcliente", SqlDbType.Int);
            cmd.Parameters.Add("@mas_status", SqlDbType.Int);

            // Parameter values are assigned after all parameters are added; each name must match a
            // placeholder in the INSERT text.
            cmd.Parameters["@mas_id"].Value = idmascota;
            cmd.Parameters["@mas_nombre"].Value = nombre;
            cmd.Parameters["@mas_especie"].Value = especie;
            cmd.Parameters["@mas_raza"].Value = raza;
            cmd.Parameters["@mas_edad"].Value = edad;
            cmd.Parameters["@mas_comentarios"].Value = comentarios;
            cmd.Parameters["@mas_idcliente"].Value = idcliente;
            cmd.Parameters["@mas_status"].Value = statuss;

            // Execute command
            return ClassC.EjecutarComandoLocal(cmd);
        }

        //Function to delete a specific mascota
        public bool DeleteMascota(int idmascota)
        {
            //Create new SQL Command
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("UPDATE clientesmascotas SET " +
                "mas_status = 0 " +
                "WHERE " +
                "mas_id = @mas_id");

            //Fill parameters
            cmd.Parameters.Add("@mas_id", SqlDbType.Int);
            // This is a soft delete: the row stays with mas_status set to 0. LeerMascotas then
            // hides it, but its id still counts in LeerSiguienteIdMascota.
            cmd.Parameters["@mas_id"].Value = idmascota;

            // Execute command
            return ClassC.EjecutarComandoLocal(cmd);
        }

        //Function to read max id
        public int LeerSiguienteIdMascota()
        {
            // ISNULL turns the MAX of an empty table into 0, so the first id is 1. When the
            // highest id is 7, the result is 8, and inactive rows are included in the MAX.
            string cmdText = "SELECT ISNULL(MAX(mas_id), 0) + 1 FROM clientesmascotas";

            return ClassC.LeerIntLocal(cmdText);
        }

        //Function to read the mascotas for specific customer
        public DataTable LeerMascotas(int idcliente)
        {
            //Create command text
            string cmdText = "SELECT * ";
            // Active pets of one customer, all columns, ordered by name.
            cmdText += "FROM clientesmascotas ";
            cmdText += "WHERE mas_status = 1 ";
            cmdText += " AND mas_idcliente = " + idcliente.ToString();
            cmdText += " ORDER BY mas_nombre ASC";

            return ClassC.LeerTablaLocal(cmdText);
        }

        //Leer ultima importacion de clientes
        public string LeerUltimaImportacionClientes()
        {
            //Create command text
            string cmdText = "SELECT ";
            // MAX over every customer row, inactive ones included, so it reflects the highest
            // cli_consecutivo stored by InsertCteLoc. An empty table yields NULL.
            cmdText += "MAX(cli_consecutivo) AS cli_consecutivo ";
            cmdText += "FROM zzclientes ";

            // The value is read as text through LeerStringLocal, with its second argument true.
            return ClassC.LeerStringLocal(cmdText, true);
        }
    }
}
