/*
 * Builds SQL text that copies client rows from a DataTable into the local zzclientes table, and
 * reads back the highest imported cli_consecutivo. InsertCteLoc reads each row's columns and, for
 * each client, appends a DELETE from DeleteCliente followed by an INSERT from
 * InsertClienteLocSingle. The result is one script string that nothing here executes. Only
 * LeerUltimaImportacionClientes queries the database, through the connection helper. Text values
 * go through EscapeSql before being placed in quoted literals.
 */
using System;
using System.Data;
using System.Globalization;

namespace PelbeLix
{
    class claseClientesaLocal
    {
        /// <summary>
        /// Only LeerUltimaImportacionClientes uses this helper; each instance of this class creates
        /// its own.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Supplies the photo conversions: byte array from a row on the way in, text for the INSERT
        /// on the way out.
        /// </summary>
        claseAssorted ClassA = new claseAssorted();

        public claseClientesaLocal() { }

        /// <summary>
        /// Returns the DELETE and INSERT statements for every row, concatenated in row order; an
        /// empty table yields an empty string. Every listed column must exist in the table, or the
        /// indexer throws before any SQL is built.
        /// </summary>
        public string InsertCteLoc(DataTable dtClientes)
        {
            // Accumulates statements across rows, so the caller receives a single multi-statement
            // script rather than one string per client.
            string result = string.Empty;
            foreach (DataRow dr in dtClientes.Rows)
            {
                // Convert.ToInt64, ToInt32, ToDecimal and ToDateTime throw on DBNull, so any null
                // in these columns aborts the whole method. ToString on DBNull gives an empty
                // string instead, so text columns tolerate nulls.
                long Consecutivo = Convert.ToInt64(dr["cli_consecutivo"]);
                int IdCliente = Convert.ToInt32(dr["cli_id"]);
                string numero = dr["cli_numero"].ToString();
                string Nombre = dr["cli_nombre"].ToString();
                string Contacto = dr["cli_contacto"].ToString();
                string Telefono = dr["cli_telefono"].ToString();
                string Celular = dr["cli_celular"].ToString();
                DateTime FechaAlta = Convert.ToDateTime(dr["cli_fechaalta"]);
                DateTime FechaEspecial = Convert.ToDateTime(dr["cli_fechaespecial"]);
                DateTime FechaUltimaVisita = Convert.ToDateTime(dr["cli_ultimavisita"]);
                int IdEscala = Convert.ToInt32(dr["cli_idescala"]);
                string NombreEscala = dr["cli_nombreescala"].ToString();
                int idescalafija = Convert.ToInt32(dr["cli_idescalafija"]);
                int idescaladescuento = Convert.ToInt32(dr["cli_idescaladescuento"]);
                int idescaladescuentofija = Convert.ToInt32(dr["cli_idescaladescuentofija"]);
                int idruta = Convert.ToInt32(dr["cli_idruta"]);
                int idatendidopor = Convert.ToInt32(dr["cli_idatendidopor"]);
                int idhorario = Convert.ToInt32(dr["cli_idhorario"]);
                int IdFormaPago = Convert.ToInt32(dr["cli_idformapago"]);
                int IdMetodoPago = Convert.ToInt32(dr["cli_idmetodopago"]);
                int IdUsoCfdi = Convert.ToInt32(dr["cli_idusocfdi"]);
                string Referencia = dr["cli_referenciacuenta"].ToString();
                string Condiciones = dr["cli_condiciones"].ToString();
                int Credito = Convert.ToInt32(dr["cli_credito"]);
                decimal LimiteCreditoM1 = Convert.ToDecimal(dr["cli_limitecreditom1"]);
                decimal LimiteCreditoM2 = Convert.ToDecimal(dr["cli_limitecreditom2"]);
                int DiasCredito = Convert.ToInt32(dr["cli_diascredito"]);
                decimal SaldoApartado = Convert.ToDecimal(dr["cli_saldoapartado"]);
                int DiasApartado = Convert.ToInt32(dr["cli_diasapartado"]);
                decimal SaldoDomicilio = Convert.ToDecimal(dr["cli_saldodomicilio"]);
                decimal SaldoFavor = Convert.ToDecimal(dr["cli_saldoafavor"]);
                string NumeroLicencia = dr["cli_numerolicencia"].ToString();
                string VencimientoLicencia = dr["cli_vencimientolicencia"].ToString();
                string OtraIdentificacion = dr["cli_otraidentificacion"].ToString();
                int EsEmpleado = Convert.ToInt32(dr["cli_esempleado"]);
                string AtendidoPor = dr["cli_atendidopor"].ToString();
                // The photo is kept as bytes here and only turned into text when the INSERT is
                // built.
                byte[] foto = ClassA.ColumnToByteArray(dr, "cli_foto");
                string Observaciones = dr["cli_observaciones"].ToString();
                int IdEmpresa = Convert.ToInt32(dr["cli_idempresa"]);
                int facturasiempre = Convert.ToInt32(dr["cli_facturasiempre"]);
                int retenerimpuestos = Convert.ToInt32(dr["cli_retenerimpuestos"]);
                string creditopass = dr["cli_creditopass"].ToString();
                int pagare = Convert.ToInt32(dr["cli_pagare"]);
                int statuss = Convert.ToInt32(dr["cli_status"]);
                // The delete comes first so that re-importing a cli_id that already exists locally
                // replaces the old row instead of adding a second row with the same id.
                result += DeleteCliente(IdCliente);
                // Arguments follow the method signature, not the order the columns were read. For
                // example, idhorario is read early but passed as the 41st argument, which lands in
                // {40}, matching cli_idhorario's position in the column list.
                result += InsertClienteLocSingle(Consecutivo, IdCliente, numero, Nombre, Contacto, Telefono, Celular, FechaAlta, FechaEspecial, FechaUltimaVisita, IdEscala, NombreEscala, idescalafija, idescaladescuento, idescaladescuentofija, idruta, idatendidopor, IdFormaPago, IdMetodoPago, IdUsoCfdi, Referencia, Condiciones, Credito, LimiteCreditoM1, LimiteCreditoM2, DiasCredito, SaldoApartado, DiasApartado, SaldoDomicilio, SaldoFavor, NumeroLicencia, VencimientoLicencia, OtraIdentificacion, EsEmpleado, AtendidoPor, foto, Observaciones, IdEmpresa, facturasiempre, retenerimpuestos, idhorario, creditopass, pagare, statuss);
            }
            return result;
        }

        /// <summary>
        /// Builds one INSERT statement and returns it as text without running it. The 44 parameters
        /// map one to one, in order, onto placeholders {0} to {43} and onto the 44 listed columns.
        /// Adding a column means updating all three lists together.
        /// </summary>
        public string InsertClienteLocSingle(long Consecutivo, int IdCliente, string numero, string Nombre, string Contacto, string Telefono, string Celular, DateTime FechaAlta, DateTime FechaEspecial, DateTime FechaUltimaVisita, int IdEscala, string NombreEscala, int idescalafija, int idescaladescuento, int idescaladescuentofija, int idruta, int idatendidopor, int IdFormaPago, int IdMetodoPago, int IdUsoCfdi, string Referencia, string Condiciones, int Credito, decimal LimiteCreditoM1, decimal LimiteCreditoM2, int DiasCredito, decimal SaldoApartado, int DiasApartado, decimal SaldoDomicilio, decimal SaldoFavor, string NumeroLicencia, string VencimientoLicencia, string OtraIdentificacion, int EsEmpleado, string AtendidoPor, byte[] foto, string Observaciones, int IdEmpresa, int facturasiempre, int retenerimpuestos, int idhorario, string creditopass, int pagare, int statuss)
        {
            string query = "INSERT zzclientes ";
            query += "(cli_consecutivo, ";
            query += "cli_id, ";
            query += "cli_numero, ";
            query += "cli_nombre, ";
            query += "cli_contacto, ";
            query += "cli_telefono, ";
            query += "cli_celular, ";
            query += "cli_fechaalta, ";
            query += "cli_fechaespecial, ";
            query += "cli_ultimavisita, ";
            query += "cli_idescala, ";
            query += "cli_nombreescala, ";
            query += "cli_idescalafija, ";
            query += "cli_idescaladescuento, ";
            query += "cli_idescaladescuentofija, ";
            query += "cli_idruta, ";
            query += "cli_idatendidopor, ";
            query += "cli_idformapago, ";
            query += "cli_idmetodopago, ";
            query += "cli_idusocfdi, ";
            query += "cli_referenciacuenta, ";
            query += "cli_condiciones, ";
            query += "cli_credito, ";
            query += "cli_limitecreditom1, ";
            query += "cli_limitecreditom2, ";
            query += "cli_diascredito, ";
            query += "cli_saldoapartado, ";
            query += "cli_diasapartado, ";
            query += "cli_saldodomicilio, ";
            query += "cli_saldoafavor, ";
            query += "cli_numerolicencia, ";
            query += "cli_vencimientolicencia, ";
            query += "cli_otraidentificacion, ";
            query += "cli_esempleado, ";
            query += "cli_atendidopor, ";
            query += "cli_foto, ";
            query += "cli_observaciones, ";
            query += "cli_idempresa, ";
            query += "cli_facturasiempre, ";
            query += "cli_retenerimpuestos, ";
            query += "cli_idhorario, ";
            query += "cli_creditopass, ";
            query += "cli_pagare, ";
            query += "cli_status) ";
            query += "VALUES ";
            query += "(";
            // Numeric placeholders are left unquoted and text or date placeholders are wrapped in
            // single quotes. A value's quoting is decided here, not by its .NET type at the call.
            query += "{0}, ";
            query += "{1}, ";
            query += "'{2}', ";
            query += "'{3}', ";
            query += "'{4}', ";
            query += "'{5}', ";
            query += "'{6}', ";
            query += "'{7}', ";
            query += "'{8}', ";
            query += "'{9}', ";
            query += "{10}, ";
            query += "'{11}', ";
            query += "{12}, ";
            query += "{13}, ";
            query += "{14}, ";
            query += "{15}, ";
            query += "{16}, ";
            query += "{17}, ";
            query += "{18}, ";
            query += "{19}, ";
            query += "'{20}', ";
            query += "'{21}', ";
            query += "{22}, ";
            query += "{23}, ";
            query += "{24}, ";
            query += "{25}, ";
            query += "{26}, ";
            query += "{27}, ";
            query += "{28}, ";
            query += "{29}, ";
            query += "'{30}', ";
            query += "'{31}', ";
            query += "'{32}', ";
            query += "{33}, ";
            query += "'{34}', ";
            // The photo text is placed without quotes. Whatever ByteArrayToStringImageLoc returns
            // goes into the statement verbatim and must itself be a valid SQL expression.
            query += "{35}, ";
            query += "'{36}', ";
            query += "{37}, ";
            query += "{38}, ";
            query += "{39}, ";
            query += "{40}, ";
            query += "'{41}', ";
            query += "{42}, ";
            query += "{43} ";
            query += "); ";

            // Converts the photo bytes just before formatting, since the placeholder needs text
            // rather than a byte array.
            string foto64 = ClassA.ByteArrayToStringImageLoc(foto);

            // InvariantCulture keeps decimals using a dot, so 1500.5 becomes 1500.5 rather than
            // 1500,5 under a comma-decimal culture, which would break the VALUES list. Dates are
            // preformatted as year-month-day strings so their text does not depend on the format
            // provider. Text arguments are escaped first so an embedded apostrophe cannot end the
            // quoted literal early.
            query = string.Format(CultureInfo.InvariantCulture, query,
                Consecutivo,
                IdCliente,
                EscapeSql(numero),
                EscapeSql(Nombre),
                EscapeSql(Contacto),
                EscapeSql(Telefono),
                EscapeSql(Celular),
                FechaAlta.ToString("yyyy-MM-dd HH:mm:ss"),
                FechaEspecial.ToString("yyyy-MM-dd HH:mm:ss"),
                FechaUltimaVisita.ToString("yyyy-MM-dd HH:mm:ss"),
                IdEscala,
                EscapeSql(NombreEscala),
                idescalafija,
                idescaladescuento,
                idescaladescuentofija,
                idruta,
                idatendidopor,
                IdFormaPago,
                IdMetodoPago,
                IdUsoCfdi,
                EscapeSql(Referencia),
                EscapeSql(Condiciones),
                Credito,
                LimiteCreditoM1,
                LimiteCreditoM2,
                DiasCredito,
                SaldoApartado,
                DiasApartado,
                SaldoDomicilio,
                SaldoFavor,
                EscapeSql(NumeroLicencia),
                EscapeSql(VencimientoLicencia),
                EscapeSql(OtraIdentificacion),
                EsEmpleado,
                EscapeSql(AtendidoPor),
                foto64,
                EscapeSql(Observaciones),
                IdEmpresa,
                facturasiempre,
                retenerimpuestos,
                idhorario,
                EscapeSql(creditopass),
                pagare,
                statuss);

            return query;
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s and still reads back as it's inside a
        /// quoted literal. A null input is returned as null, which string.Format then writes as
        /// empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Removes every local row for the given client id. The integer is formatted directly, so
        /// no quoting or escaping is involved.
        /// </summary>
        public string DeleteCliente(int idcliente)
        {
            string query = "DELETE FROM zzclientes ";
            query += "WHERE cli_id = {0}; ";

            query = string.Format(query, idcliente);

            return query;
        }

        /// <summary>
        /// Returns the largest cli_consecutivo stored locally, which shows how far earlier imports
        /// have reached. On an empty table MAX yields SQL NULL, and what that becomes depends on
        /// LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacionClientes()
        {
            string query = "SELECT ";
            query += "MAX(cli_consecutivo) AS cli_consecutivo ";
            query += "FROM zzclientes ";

            return ClassC.LeerStringLocal(query, true);
        }
    }
}
