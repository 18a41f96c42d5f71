/*
 * Stores and reads the records of a vehicle protection business in SQL Server: contracts and their
 * payments, client balances, promissory notes, accidents, settlement and withdrawal documents,
 * payment receipts, cheques, banks, sales representatives and their folio assignments and
 * settlements. Writes bind every value as a typed SqlParameter and hand the command to the shared
 * claseConexion field. Reads paste ints and yyyy-MM-dd dates straight into the query text and pass
 * free text through EscaparTexto first. New contract, accident and representative keys come from
 * MAX + 1 reads that the caller makes before the matching insert. Settlement and assignment
 * headers work the other way: they are inserted first, and their ids are read back with MAX so the
 * detail rows can point at them. PrepararPagares combines several of the other methods: it reads a
 * contract, empties protpagares and writes one note per instalment, stepping the due dates month
 * by month with AsignarFecha.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Data access for the vehicle protection module. Each method builds one SqlCommand or query
    /// string and hands it to claseConexion. Nothing here opens a connection or a transaction, so a
    /// sequence such as Abonar followed by UpdateSaldoContrato runs as separate statements.
    /// protpagares, protconvenios, protdesistimientos, protcreacionrecibosdepago and
    /// protcontratosinfo are filled by their Insert method, read whole by Leer and emptied whole by
    /// Delete.
    /// </summary>
    public class claseProteccionDeAutomoviles
    {
        /// <summary>
        /// Every command and query of this instance runs through this one claseConexion. The
        /// commands are created without a connection of their own.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();


        /// <summary>
        /// The ClassConexion field initializer runs before this body, so the instance already holds
        /// its own claseConexion and nothing is left to set up here. Each instance creates its own
        /// claseConexion; instances do not share one.
        /// </summary>
        public claseProteccionDeAutomoviles()
        {
        }
        /// <summary>
        /// Doubles single quotes so that the text stays inside the SQL string literal it is pasted
        /// into, for example a'b becomes a''b. Null becomes an empty string. In the "LIKE 'text%'"
        /// searches below, that turns into LIKE '%', which matches every row. The characters %, _
        /// and [ are left as they are and keep their LIKE pattern meaning inside the search text.
        /// </summary>
        private static string EscaparTexto(string Texto)
        {
            // Replace doubles every quote, not just the first, so a'b'c becomes a''b''c. The
            // result is meant to be pasted once between quotes. Text that has already been escaped
            // and is passed through again gets its quotes doubled a second time, and the search
            // then looks for a different string. Text bound as a SqlParameter value, as in the
            // Insert and Update methods, must not pass through here, because parameters carry
            // quotes as they are.
            return Texto == null ? string.Empty : Texto.Replace("'", "''");
        }
        /// <summary>
        /// Inserts a contract without the policy, coverage-flag, licence and comment columns; those
        /// take whatever the table supplies by default. The contract number is not generated here
        /// (LeerSiguienteContrato gives MAX + 1). ADO.NET rejects a parameter whose Value is null,
        /// as opposed to DBNull.Value, with a "parameter not supplied" error. So every string
        /// argument here has to be at least an empty string.
        /// </summary>
        public bool InsertContrato(int Numero, DateTime Fecha, string Folio, int ClaveCliente, string NombreCliente, string Duracion,
            DateTime FechaDesde, DateTime FechaHasta, decimal HonorariosAnual, string Cobertura, decimal Efectivo, decimal Cheque,
            decimal Documentos, string Marca, string Modelo, string Motor, string Placas, string Uso, string Color, string ClaseVehiculo,
            string NumeroEconomico, string NumeroPasajeros, string Capacidad, string UnidadMedida, string Converciones,
            string TipoPago, string FrecuenciaPago, int CuantosPagos, int pagoshechos, DateTime fechaultimopago, decimal ImportePago,
            decimal Saldo, string PlanPersonalAutorizado, decimal Enganche, decimal Deducible, string TipoA, string TipoB, string TipoC,
            string TipoD, int ClaveRepresentante, string NombreRepresentante, string statuss)
        {
            // With named parameters, the order of the Parameters.Add calls does not matter. What
            // must line up is each column in the list with the @name in the same position of
            // VALUES.
            SqlCommand insCommand = new SqlCommand("INSERT protcontratos "
                + "(" +
                "con_contrato, " +
                "con_fecha, " +
                "con_folio, " +
                "con_clavecliente, " +
                "con_nombrecliente, " +
                "con_duracion, " +
                "con_fechadesde, " +
                "con_fechahasta, " +
                "con_honorariosanual, " +
                "con_cobertura, " +
                "con_efectivo, " +
                "con_cheque, " +
                "con_documentos, " +
                "con_marca, " +
                "con_modelo, " +
                "con_motor, " +
                "con_placas, " +
                "con_uso, " +
                "con_color, " +
                "con_clasevehiculo, " +
                "con_numeroeconomico, " +
                "con_numeropasajeros, " +
                "con_capacidad, " +
                "con_unidaddemedida, " +
                "con_conversiones, " +
                "con_tipopago, " +
                "con_frecuenciapago, " +
                "con_cuantospagos, " +
                "con_pagoshechos, " +
                "con_fechaultimopago, " +
                "con_detanto, " +
                "con_saldo, " +
                "con_planpersonalautorizado, " +
                "con_enganche, " +
                "con_deducible, " +
                "con_tipoa, " +
                "con_tipob, " +
                "con_tipoc, " +
                "con_tipod, " +
                "con_claverepresentante, " +
                "con_nombrerepresentante, " +
                "con_status " +
                ") VALUES ( " +
                "@con_contrato, " +
                "@con_fecha, " +
                "@con_folio, " +
                "@con_clavecliente, " +
                "@con_nombrecliente, " +
                "@con_duracion, " +
                "@con_fechadesde, " +
                "@con_fechahasta, " +
                "@con_honorariosanual, " +
                "@con_cobertura, " +
                "@con_efectivo, " +
                "@con_cheque, " +
                "@con_documentos, " +
                "@con_marca, " +
                "@con_modelo, " +
                "@con_motor, " +
                "@con_placas, " +
                "@con_uso, " +
                "@con_color, " +
                "@con_clasevehiculo, " +
                "@con_numeroeconomico, " +
                "@con_numeropasajeros, " +
                "@con_capacidad, " +
                "@con_unidaddemedida, " +
                "@con_conversiones, " +
                "@con_tipopago, " +
                "@con_frecuenciapago, " +
                "@con_cuantospagos, " +
                "@con_pagoshechos, " +
                "@con_fechaultimopago, " +
                "@con_detanto, " +
                "@con_saldo, " +
                "@con_planpersonalautorizado, " +
                "@con_enganche, " +
                "@con_deducible, " +
                "@con_tipoa, " +
                "@con_tipob, " +
                "@con_tipoc, " +
                "@con_tipod, " +
                "@con_claverepresentante, " +
                "@con_nombrerepresentante, " +
                "@con_status " +
                ")");
            // Parameters are declared in this block and given values in the next. The VarChar
            // parameters have no Size set, so ADO.NET sizes each one from the length of the string
            // it receives.
            insCommand.Parameters.Add("@con_contrato", SqlDbType.Int);
            insCommand.Parameters.Add("@con_fecha", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_folio", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_clavecliente", SqlDbType.Int);
            insCommand.Parameters.Add("@con_nombrecliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_duracion", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_fechadesde", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_fechahasta", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_honorariosanual", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_cobertura", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_efectivo", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_cheque", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_documentos", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_marca", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_modelo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_motor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_placas", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_uso", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_color", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_clasevehiculo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeroeconomico", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeropasajeros", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_capacidad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_unidaddemedida", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_conversiones", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipopago", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_frecuenciapago", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_cuantospagos", SqlDbType.Int);
            insCommand.Parameters.Add("@con_pagoshechos", SqlDbType.Int);
            insCommand.Parameters.Add("@con_fechaultimopago", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_detanto", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_saldo", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_planpersonalautorizado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_enganche", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_deducible", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_tipoa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipob", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipoc", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipod", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_claverepresentante", SqlDbType.Int);
            insCommand.Parameters.Add("@con_nombrerepresentante", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_status", SqlDbType.VarChar);
            // The indexer finds parameters by name. A name that was not declared in the block
            // above throws IndexOutOfRangeException here, before the command reaches the server,
            // so every assignment must use a name spelled exactly as declared.
            insCommand.Parameters["@con_contrato"].Value = Numero;
            // SqlDbType.DateTime covers only 1 January 1753 to 31 December 9999. A DateTime
            // outside that range, such as an unset default(DateTime), makes the command fail when
            // it runs. The same limit applies to FechaDesde, FechaHasta and fechaultimopago, so a
            // contract with no payments yet still needs a real date in that range.
            insCommand.Parameters["@con_fecha"].Value = Fecha;
            // con_folio is written only by the two inserts; neither UpdateContrato overload lists
            // it. The value given here is therefore the one PrepararPagares later prints in
            // brackets after the contract number.
            insCommand.Parameters["@con_folio"].Value = Folio;
            // ClaveCliente is the client number, not the client id. LeerDatosParaTarjetas and
            // LeerDatosParaPagares join it to zzclientes.cli_numero, and ListaDeContratos filters
            // on it. If no client row carries this number, those joins return nothing for this
            // contract.
            insCommand.Parameters["@con_clavecliente"].Value = ClaveCliente;
            insCommand.Parameters["@con_nombrecliente"].Value = NombreCliente;
            // Duracion is text and is not compared with FechaDesde or FechaHasta. The checks for
            // current contracts in ListaDeContratosVigentes and in the Activo catalogue filter
            // read con_fechahasta, not this field.
            insCommand.Parameters["@con_duracion"].Value = Duracion;
            // FechaDesde is the start that PrepararPagares counts monthly due dates from.
            // FechaHasta is the end date that decides whether a contract counts as current in
            // ListaDeContratosVigentes and in the Activo catalogue.
            insCommand.Parameters["@con_fechadesde"].Value = FechaDesde;
            insCommand.Parameters["@con_fechahasta"].Value = FechaHasta;
            // HonorariosAnual is read back on its own by LeerHonorariosAnuales and appears in the
            // search and catalogue results.
            insCommand.Parameters["@con_honorariosanual"].Value = HonorariosAnual;
            insCommand.Parameters["@con_cobertura"].Value = Cobertura;
            // Efectivo, Cheque and Documentos are the three parts that LeerReporteCatalogo adds
            // up. They arrive as decimals, so none of them can be NULL in a row written here, and
            // the sum has a value for such rows, for example 500 + 0 + 0 = 500.
            insCommand.Parameters["@con_efectivo"].Value = Efectivo;
            insCommand.Parameters["@con_cheque"].Value = Cheque;
            insCommand.Parameters["@con_documentos"].Value = Documentos;
            insCommand.Parameters["@con_marca"].Value = Marca;
            insCommand.Parameters["@con_modelo"].Value = Modelo;
            insCommand.Parameters["@con_motor"].Value = Motor;
            insCommand.Parameters["@con_placas"].Value = Placas;
            insCommand.Parameters["@con_uso"].Value = Uso;
            insCommand.Parameters["@con_color"].Value = Color;
            insCommand.Parameters["@con_clasevehiculo"].Value = ClaseVehiculo;
            insCommand.Parameters["@con_numeroeconomico"].Value = NumeroEconomico;
            insCommand.Parameters["@con_numeropasajeros"].Value = NumeroPasajeros;
            insCommand.Parameters["@con_capacidad"].Value = Capacidad;
            insCommand.Parameters["@con_unidaddemedida"].Value = UnidadMedida;
            insCommand.Parameters["@con_conversiones"].Value = Converciones;
            insCommand.Parameters["@con_tipopago"].Value = TipoPago;
            insCommand.Parameters["@con_frecuenciapago"].Value = FrecuenciaPago;
            // CuantosPagos and pagoshechos are stored independently. The number of instalments
            // still open, for example 12 − 4 = 8, is not kept in any column; whoever reads both
            // values, as LeerMensualidad returns them, has to work it out.
            insCommand.Parameters["@con_cuantospagos"].Value = CuantosPagos;
            // After this insert, con_pagoshechos changes only through Abonar, which writes the new
            // count outright instead of adding to it.
            insCommand.Parameters["@con_pagoshechos"].Value = pagoshechos;
            insCommand.Parameters["@con_fechaultimopago"].Value = fechaultimopago;
            // ImportePago is stored in con_detanto, the per-instalment amount that
            // LeerMensualidad, BuscarContrato and the pagarés read back.
            insCommand.Parameters["@con_detanto"].Value = ImportePago;
            // con_saldo starts at Saldo. Abonar later replaces it with absolute values, and
            // UpdateContrato overwrites it too, so whichever runs last decides the stored balance.
            // It is separate from the client-wide cli_saldocontrato in zzclientes, which this
            // insert leaves alone.
            insCommand.Parameters["@con_saldo"].Value = Saldo;
            insCommand.Parameters["@con_planpersonalautorizado"].Value = PlanPersonalAutorizado;
            // Enganche goes to its own column and is not derived from the three parts above.
            // LeerReporteCatalogo reports the sum of those parts, not this value.
            insCommand.Parameters["@con_enganche"].Value = Enganche;
            insCommand.Parameters["@con_deducible"].Value = Deducible;
            insCommand.Parameters["@con_tipoa"].Value = TipoA;
            insCommand.Parameters["@con_tipob"].Value = TipoB;
            insCommand.Parameters["@con_tipoc"].Value = TipoC;
            insCommand.Parameters["@con_tipod"].Value = TipoD;
            // ListaDeContratosPorVendedor filters on ClaveRepresentante, so the contract counts
            // toward the representative whose key is stored here, whatever NombreRepresentante
            // says.
            insCommand.Parameters["@con_claverepresentante"].Value = ClaveRepresentante;
            insCommand.Parameters["@con_nombrerepresentante"].Value = NombreRepresentante;
            // statuss is free text. The only value this class tests for is the exact text
            // Cancelado, in UpdateStatus and in the Activo filter of LeerReporteCatalogo; any
            // other value is stored and shown but never compared.
            insCommand.Parameters["@con_status"].Value = statuss;
            // The bool from EjecutarComandoLocal is returned as it comes; this method adds no
            // check of its own.
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Adds the insurance policy, the nine coverage flags, the licence data and the comments to
        /// the plain contract insert. The same null-argument rule applies: a null string makes the
        /// whole command fail.
        /// </summary>
        public bool InsertContrato(int Numero, DateTime Fecha, string Folio, int ClaveCliente, string NombreCliente, string Duracion,
            DateTime FechaDesde, DateTime FechaHasta, decimal HonorariosAnual, string Cobertura, decimal Efectivo, decimal Cheque,
            decimal Documentos, string Marca, string Modelo, string Motor, string Placas, string Uso, string Color, string ClaseVehiculo,
            string NumeroEconomico, string NumeroPasajeros, string Capacidad, string UnidadMedida, string Converciones,
            string TipoPago, string FrecuenciaPago, int CuantosPagos, int pagoshechos, DateTime fechaultimopago, decimal ImportePago,
            decimal Saldo, string PlanPersonalAutorizado, decimal Enganche, decimal Deducible, string TipoA, string TipoB, string TipoC,
            string TipoD, int ClaveRepresentante, string NombreRepresentante, string NombreCompaniaSeguros,
            string NumeroPolizaMex, string NumeroPolizaUSA, string NumeroInciso, string NumeroEndoso, DateTime FechaInicioPoliza,
            int TipoAV, int TipoCL, int TipoCT, int TipoGL, int TipoGM, int TipoRCExtranjero, int TipoRCMexico, int TipoRC, int TipoV,
            string ClaseLicencia, string NumeroLicencia, DateTime FechaExpedicionLicencia, string EstadoExpedicionLicencia, string Comentarios, string statuss)
        {
            // Same statement as the shorter overload, with twenty more columns: the policy block,
            // the nine con_tipo* flags, four licence columns and the comments. Any column added
            // here also needs its @name at the same place in VALUES and a Parameters.Add below.
            // Otherwise the command fails, either because the column counts differ or because a
            // parameter is missing.
            SqlCommand insCommand = new SqlCommand("INSERT protcontratos "
                + "(" +
                "con_contrato, " +
                "con_fecha, " +
                "con_folio, " +
                "con_clavecliente, " +
                "con_nombrecliente, " +
                "con_duracion, " +
                "con_fechadesde, " +
                "con_fechahasta, " +
                "con_honorariosanual, " +
                "con_cobertura, " +
                "con_efectivo, " +
                "con_cheque, " +
                "con_documentos, " +
                "con_marca, " +
                "con_modelo, " +
                "con_motor, " +
                "con_placas, " +
                "con_uso, " +
                "con_color, " +
                "con_clasevehiculo, " +
                "con_numeroeconomico, " +
                "con_numeropasajeros, " +
                "con_capacidad, " +
                "con_unidaddemedida, " +
                "con_conversiones, " +
                "con_tipopago, " +
                "con_frecuenciapago, " +
                "con_cuantospagos, " +
                "con_pagoshechos, " +
                "con_fechaultimopago, " +
                "con_detanto, " +
                "con_saldo, " +
                "con_planpersonalautorizado, " +
                "con_enganche, " +
                "con_deducible, " +
                "con_tipoa, " +
                "con_tipob, " +
                "con_tipoc, " +
                "con_tipod, " +
                "con_claverepresentante, " +
                "con_nombrerepresentante, " +
                "con_ciaseguros, " +
                "con_numeropolizamexico, " +
                "con_numeropolizausa, " +
                "con_inciso, " +
                "con_endoso, " +
                "con_fechainiciopoliza, " +
                "con_tipoav, " +
                "con_tipocl, " +
                "con_tipoct, " +
                "con_tipogl, " +
                "con_tipogm, " +
                "con_tiporcextranjero, " +
                "con_tiporcmexico, " +
                "con_tiporc, " +
                "con_tipov, " +
                "con_licenciaclase, " +
                "con_licencianumero, " +
                "con_licenciafechaexpedicion, " +
                "con_licenciaestado, " +
                "con_comentarios, " +
                "con_status " +
                ") VALUES ( " +
                "@con_contrato, " +
                "@con_fecha, " +
                "@con_folio, " +
                "@con_clavecliente, " +
                "@con_nombrecliente, " +
                "@con_duracion, " +
                "@con_fechadesde, " +
                "@con_fechahasta, " +
                "@con_honorariosanual, " +
                "@con_cobertura, " +
                "@con_efectivo, " +
                "@con_cheque, " +
                "@con_documentos, " +
                "@con_marca, " +
                "@con_modelo, " +
                "@con_motor, " +
                "@con_placas, " +
                "@con_uso, " +
                "@con_color, " +
                "@con_clasevehiculo, " +
                "@con_numeroeconomico, " +
                "@con_numeropasajeros, " +
                "@con_capacidad, " +
                "@con_unidaddemedida, " +
                "@con_conversiones, " +
                "@con_tipopago, " +
                "@con_frecuenciapago, " +
                "@con_cuantospagos, " +
                "@con_pagoshechos, " +
                "@con_fechaultimopago, " +
                "@con_detanto, " +
                "@con_saldo, " +
                "@con_planpersonalautorizado, " +
                "@con_enganche, " +
                "@con_deducible, " +
                "@con_tipoa, " +
                "@con_tipob, " +
                "@con_tipoc, " +
                "@con_tipod, " +
                "@con_claverepresentante, " +
                "@con_nombrerepresentante, " +
                "@con_ciaseguros, " +
                "@con_numeropolizamexico, " +
                "@con_numeropolizausa, " +
                "@con_inciso, " +
                "@con_endoso, " +
                "@con_fechainiciopoliza, " +
                "@con_tipoav, " +
                "@con_tipocl, " +
                "@con_tipoct, " +
                "@con_tipogl, " +
                "@con_tipogm, " +
                "@con_tiporcextranjero, " +
                "@con_tiporcmexico, " +
                "@con_tiporc, " +
                "@con_tipov, " +
                "@con_licenciaclase, " +
                "@con_licencianumero, " +
                "@con_licenciafechaexpedicion, " +
                "@con_licenciaestado, " +
                "@con_comentarios, " +
                "@con_status " +
                ")");
            // Parameters are matched to the statement by name only. The order here follows the
            // column list for readability and has no effect on the result.
            insCommand.Parameters.Add("@con_contrato", SqlDbType.Int);
            insCommand.Parameters.Add("@con_fecha", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_folio", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_clavecliente", SqlDbType.Int);
            insCommand.Parameters.Add("@con_nombrecliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_duracion", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_fechadesde", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_fechahasta", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_honorariosanual", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_cobertura", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_efectivo", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_cheque", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_documentos", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_marca", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_modelo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_motor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_placas", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_uso", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_color", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_clasevehiculo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeroeconomico", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeropasajeros", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_capacidad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_unidaddemedida", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_conversiones", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipopago", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_frecuenciapago", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_cuantospagos", SqlDbType.Int);
            insCommand.Parameters.Add("@con_pagoshechos", SqlDbType.Int);
            insCommand.Parameters.Add("@con_fechaultimopago", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_detanto", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_saldo", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_planpersonalautorizado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_enganche", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_deducible", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_tipoa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipob", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipoc", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipod", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_claverepresentante", SqlDbType.Int);
            insCommand.Parameters.Add("@con_nombrerepresentante", SqlDbType.VarChar);
            // The policy fields are all text except the start date. The insurer name, both policy
            // numbers, the inciso and the endoso are stored exactly as given, with no format
            // check.
            insCommand.Parameters.Add("@con_ciaseguros", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeropolizamexico", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeropolizausa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_inciso", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_endoso", SqlDbType.VarChar);
            // FechaInicioPoliza is a DateTime parameter, so a contract without a policy still
            // needs a date inside the SQL datetime range. This method cannot store NULL there.
            insCommand.Parameters.Add("@con_fechainiciopoliza", SqlDbType.DateTime);
            // The flags go out as TinyInt, so each int must lie within 0–255, or the conversion
            // fails when the command runs. The liability reports treat 1 as selected.
            insCommand.Parameters.Add("@con_tipoav", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipocl", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipoct", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipogl", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipogm", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tiporcextranjero", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tiporcmexico", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tiporc", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipov", SqlDbType.TinyInt);
            // Licence class, number and state are text. Only the issue date below is typed, and it
            // has the same datetime range limit.
            insCommand.Parameters.Add("@con_licenciaclase", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_licencianumero", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_licenciafechaexpedicion", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_licenciaestado", SqlDbType.VarChar);
            // Comments go out as Text, so long remarks are not bound by a varchar size.
            insCommand.Parameters.Add("@con_comentarios", SqlDbType.Text);
            insCommand.Parameters.Add("@con_status", SqlDbType.VarChar);
            // The value block repeats the shorter overload for the shared columns. A change to the
            // mapping in one overload has to be made in the other as well, or contracts saved
            // through the two will store different data for the same argument.
            insCommand.Parameters["@con_contrato"].Value = Numero;
            insCommand.Parameters["@con_fecha"].Value = Fecha;
            insCommand.Parameters["@con_folio"].Value = Folio;
            insCommand.Parameters["@con_clavecliente"].Value = ClaveCliente;
            insCommand.Parameters["@con_nombrecliente"].Value = NombreCliente;
            insCommand.Parameters["@con_duracion"].Value = Duracion;
            insCommand.Parameters["@con_fechadesde"].Value = FechaDesde;
            insCommand.Parameters["@con_fechahasta"].Value = FechaHasta;
            insCommand.Parameters["@con_honorariosanual"].Value = HonorariosAnual;
            insCommand.Parameters["@con_cobertura"].Value = Cobertura;
            insCommand.Parameters["@con_efectivo"].Value = Efectivo;
            insCommand.Parameters["@con_cheque"].Value = Cheque;
            insCommand.Parameters["@con_documentos"].Value = Documentos;
            insCommand.Parameters["@con_marca"].Value = Marca;
            insCommand.Parameters["@con_modelo"].Value = Modelo;
            insCommand.Parameters["@con_motor"].Value = Motor;
            insCommand.Parameters["@con_placas"].Value = Placas;
            insCommand.Parameters["@con_uso"].Value = Uso;
            insCommand.Parameters["@con_color"].Value = Color;
            insCommand.Parameters["@con_clasevehiculo"].Value = ClaseVehiculo;
            insCommand.Parameters["@con_numeroeconomico"].Value = NumeroEconomico;
            insCommand.Parameters["@con_numeropasajeros"].Value = NumeroPasajeros;
            insCommand.Parameters["@con_capacidad"].Value = Capacidad;
            insCommand.Parameters["@con_unidaddemedida"].Value = UnidadMedida;
            insCommand.Parameters["@con_conversiones"].Value = Converciones;
            insCommand.Parameters["@con_tipopago"].Value = TipoPago;
            insCommand.Parameters["@con_frecuenciapago"].Value = FrecuenciaPago;
            insCommand.Parameters["@con_cuantospagos"].Value = CuantosPagos;
            insCommand.Parameters["@con_pagoshechos"].Value = pagoshechos;
            insCommand.Parameters["@con_fechaultimopago"].Value = fechaultimopago;
            insCommand.Parameters["@con_detanto"].Value = ImportePago;
            insCommand.Parameters["@con_saldo"].Value = Saldo;
            insCommand.Parameters["@con_planpersonalautorizado"].Value = PlanPersonalAutorizado;
            insCommand.Parameters["@con_enganche"].Value = Enganche;
            insCommand.Parameters["@con_deducible"].Value = Deducible;
            insCommand.Parameters["@con_tipoa"].Value = TipoA;
            insCommand.Parameters["@con_tipob"].Value = TipoB;
            insCommand.Parameters["@con_tipoc"].Value = TipoC;
            insCommand.Parameters["@con_tipod"].Value = TipoD;
            insCommand.Parameters["@con_claverepresentante"].Value = ClaveRepresentante;
            insCommand.Parameters["@con_nombrerepresentante"].Value = NombreRepresentante;
            // NombreCompaniaSeguros goes to con_ciaseguros. The argument and column names differ,
            // so this line is the only place that shows the pairing.
            insCommand.Parameters["@con_ciaseguros"].Value = NombreCompaniaSeguros;
            insCommand.Parameters["@con_numeropolizamexico"].Value = NumeroPolizaMex;
            insCommand.Parameters["@con_numeropolizausa"].Value = NumeroPolizaUSA;
            insCommand.Parameters["@con_inciso"].Value = NumeroInciso;
            insCommand.Parameters["@con_endoso"].Value = NumeroEndoso;
            insCommand.Parameters["@con_fechainiciopoliza"].Value = FechaInicioPoliza;
            // Each int flag goes to the con_tipo* column with the same letters, for example
            // TipoRCExtranjero to con_tiporcextranjero. Both civil liability reports list a
            // contract only when a tested flag holds exactly 1, so a caller that stores 2 for
            // selected gets no row in them.
            insCommand.Parameters["@con_tipoav"].Value = TipoAV;
            insCommand.Parameters["@con_tipocl"].Value = TipoCL;
            insCommand.Parameters["@con_tipoct"].Value = TipoCT;
            insCommand.Parameters["@con_tipogl"].Value = TipoGL;
            insCommand.Parameters["@con_tipogm"].Value = TipoGM;
            insCommand.Parameters["@con_tiporcextranjero"].Value = TipoRCExtranjero;
            insCommand.Parameters["@con_tiporcmexico"].Value = TipoRCMexico;
            insCommand.Parameters["@con_tiporc"].Value = TipoRC;
            insCommand.Parameters["@con_tipov"].Value = TipoV;
            insCommand.Parameters["@con_licenciaclase"].Value = ClaseLicencia;
            insCommand.Parameters["@con_licencianumero"].Value = NumeroLicencia;
            insCommand.Parameters["@con_licenciafechaexpedicion"].Value = FechaExpedicionLicencia;
            insCommand.Parameters["@con_licenciaestado"].Value = EstadoExpedicionLicencia;
            // Comentarios is the only text argument sent as Text rather than VarChar. Like the
            // others it must not be null; an empty string is stored as empty.
            insCommand.Parameters["@con_comentarios"].Value = Comentarios;
            insCommand.Parameters["@con_status"].Value = statuss;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }

        /// <summary>
        /// Leaves con_folio, con_pagoshechos, con_fechaultimopago and con_status untouched. Payment
        /// progress changes only through Abonar, and status only through UpdateStatus. The contract
        /// number is only the key. A number that matches no row updates nothing, without any error
        /// from the statement.
        /// </summary>
        public bool UpdateContrato(int Numero, DateTime Fecha, int ClaveCliente, string NombreCliente, string Duracion,
            DateTime FechaDesde, DateTime FechaHasta, decimal HonorariosAnual, string Cobertura, decimal Efectivo, decimal Cheque,
            decimal Documentos, string Marca, string Modelo, string Motor, string Placas, string Uso, string Color, string ClaseVehiculo,
            string NumeroEconomico, string NumeroPasajeros, string Capacidad, string UnidadMedida, string Converciones,
            string TipoPago, string FrecuenciaPago, int CuantosPagos, decimal ImportePago, decimal Saldo, string PlanPersonalAutorizado,
            decimal Enganche, decimal Deducible, string TipoA, string TipoB, string TipoC, string TipoD,
            int ClaveRepresentante, string NombreRepresentante)
        {
            // The double spaces after the cobertura and efectivo assignments are plain whitespace
            // in the SQL and change nothing. The WHERE clause reuses @con_contrato, the parameter
            // declared first below.
            SqlCommand insCommand = new SqlCommand("UPDATE protcontratos SET "
                + "con_fecha = @con_fecha, " +
                "con_clavecliente = @con_clavecliente, " +
                "con_nombrecliente = @con_nombrecliente, " +
                "con_duracion = @con_duracion, " +
                "con_fechadesde = @con_fechadesde, " +
                "con_fechahasta = @con_fechahasta, " +
                "con_honorariosanual = @con_honorariosanual, " +
                "con_cobertura = @con_cobertura,  " +
                "con_efectivo = @con_efectivo,  " +
                "con_cheque = @con_cheque, " +
                "con_documentos = @con_documentos, " +
                "con_marca = @con_marca, " +
                "con_modelo = @con_modelo, " +
                "con_motor = @con_motor, " +
                "con_placas = @con_placas, " +
                "con_uso = @con_uso, " +
                "con_color = @con_color, " +
                "con_clasevehiculo = @con_clasevehiculo, " +
                "con_numeroeconomico = @con_numeroeconomico, " +
                "con_numeropasajeros = @con_numeropasajeros, " +
                "con_capacidad = @con_capacidad, " +
                "con_unidaddemedida = @con_unidaddemedida, " +
                "con_conversiones = @con_conversiones, " +
                "con_tipopago = @con_tipopago, " +
                "con_frecuenciapago = @con_frecuenciapago, " +
                "con_cuantospagos = @con_cuantospagos, " +
                "con_detanto = @con_detanto, " +
                "con_saldo = @con_saldo, " +
                "con_planpersonalautorizado = @con_planpersonalautorizado, " +
                "con_enganche = @con_enganche, " +
                "con_deducible = @con_deducible, " +
                "con_tipoa = @con_tipoa, " +
                "con_tipob = @con_tipob, " +
                "con_tipoc = @con_tipoc, " +
                "con_tipod = @con_tipod, " +
                "con_claverepresentante = @con_claverepresentante, " +
                "con_nombrerepresentante = @con_nombrerepresentante " +
                "WHERE con_contrato = @con_contrato");
            insCommand.Parameters.Add("@con_contrato", SqlDbType.Int);
            insCommand.Parameters.Add("@con_fecha", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_clavecliente", SqlDbType.Int);
            insCommand.Parameters.Add("@con_nombrecliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_duracion", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_fechadesde", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_fechahasta", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_honorariosanual", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_cobertura", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_efectivo", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_cheque", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_documentos", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_marca", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_modelo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_motor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_placas", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_uso", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_color", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_clasevehiculo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeroeconomico", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeropasajeros", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_capacidad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_unidaddemedida", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_conversiones", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipopago", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_frecuenciapago", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_cuantospagos", SqlDbType.Int);
            insCommand.Parameters.Add("@con_detanto", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_saldo", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_planpersonalautorizado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_enganche", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_deducible", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_tipoa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipob", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipoc", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipod", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_claverepresentante", SqlDbType.Int);
            insCommand.Parameters.Add("@con_nombrerepresentante", SqlDbType.VarChar);
            insCommand.Parameters["@con_contrato"].Value = Numero;
            insCommand.Parameters["@con_fecha"].Value = Fecha;
            insCommand.Parameters["@con_clavecliente"].Value = ClaveCliente;
            insCommand.Parameters["@con_nombrecliente"].Value = NombreCliente;
            insCommand.Parameters["@con_duracion"].Value = Duracion;
            insCommand.Parameters["@con_fechadesde"].Value = FechaDesde;
            insCommand.Parameters["@con_fechahasta"].Value = FechaHasta;
            insCommand.Parameters["@con_honorariosanual"].Value = HonorariosAnual;
            insCommand.Parameters["@con_cobertura"].Value = Cobertura;
            insCommand.Parameters["@con_efectivo"].Value = Efectivo;
            insCommand.Parameters["@con_cheque"].Value = Cheque;
            insCommand.Parameters["@con_documentos"].Value = Documentos;
            insCommand.Parameters["@con_marca"].Value = Marca;
            insCommand.Parameters["@con_modelo"].Value = Modelo;
            insCommand.Parameters["@con_motor"].Value = Motor;
            insCommand.Parameters["@con_placas"].Value = Placas;
            insCommand.Parameters["@con_uso"].Value = Uso;
            insCommand.Parameters["@con_color"].Value = Color;
            insCommand.Parameters["@con_clasevehiculo"].Value = ClaseVehiculo;
            insCommand.Parameters["@con_numeroeconomico"].Value = NumeroEconomico;
            insCommand.Parameters["@con_numeropasajeros"].Value = NumeroPasajeros;
            insCommand.Parameters["@con_capacidad"].Value = Capacidad;
            insCommand.Parameters["@con_unidaddemedida"].Value = UnidadMedida;
            insCommand.Parameters["@con_conversiones"].Value = Converciones;
            insCommand.Parameters["@con_tipopago"].Value = TipoPago;
            insCommand.Parameters["@con_frecuenciapago"].Value = FrecuenciaPago;
            // CuantosPagos and ImportePago can change here while con_pagoshechos stays as it is. A
            // contract with 4 of 12 payments made that is edited to 6 payments ends up with 4 of
            // 6. The next PrepararPagares run then prints 6 notes labelled n/6, with the new
            // con_detanto amount.
            insCommand.Parameters["@con_cuantospagos"].Value = CuantosPagos;
            insCommand.Parameters["@con_detanto"].Value = ImportePago;
            // Saldo replaces con_saldo outright. If Abonar has lowered the balance since the
            // caller loaded the contract, writing back the older figure here restores the old
            // balance. The caller therefore has to pass the current balance, as LeerSaldo or
            // LeerContrato return it.
            insCommand.Parameters["@con_saldo"].Value = Saldo;
            insCommand.Parameters["@con_planpersonalautorizado"].Value = PlanPersonalAutorizado;
            insCommand.Parameters["@con_enganche"].Value = Enganche;
            insCommand.Parameters["@con_deducible"].Value = Deducible;
            insCommand.Parameters["@con_tipoa"].Value = TipoA;
            insCommand.Parameters["@con_tipob"].Value = TipoB;
            insCommand.Parameters["@con_tipoc"].Value = TipoC;
            insCommand.Parameters["@con_tipod"].Value = TipoD;
            insCommand.Parameters["@con_claverepresentante"].Value = ClaveRepresentante;
            insCommand.Parameters["@con_nombrerepresentante"].Value = NombreRepresentante;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// This full-edit overload rewrites everything the shorter UpdateContrato does, plus the
        /// policy, the nine flags, the licence data and the comments. Like that overload, it leaves
        /// con_folio, con_pagoshechos, con_fechaultimopago and con_status as they were, so payments
        /// and status still change only through Abonar and UpdateStatus.
        /// </summary>
        public bool UpdateContrato(int Numero, DateTime Fecha, int ClaveCliente, string NombreCliente, string Duracion,
            DateTime FechaDesde, DateTime FechaHasta, decimal HonorariosAnual, string Cobertura, decimal Efectivo, decimal Cheque,
            decimal Documentos, string Marca, string Modelo, string Motor, string Placas, string Uso, string Color, string ClaseVehiculo,
            string NumeroEconomico, string NumeroPasajeros, string Capacidad, string UnidadMedida, string Converciones,
            string TipoPago, string FrecuenciaPago, int CuantosPagos, decimal ImportePago, decimal Saldo, string PlanPersonalAutorizado,
            decimal Enganche, decimal Deducible, string TipoA, string TipoB, string TipoC, string TipoD,
            int ClaveRepresentante, string NombreRepresentante, string NombreCompaniaSeguros,
            string NumeroPolizaMex, string NumeroPolizaUSA, string NumeroInciso, string NumeroEndoso, DateTime FechaInicioPoliza,
            int TipoAV, int TipoCL, int TipoCT, int TipoGL, int TipoGM, int TipoRCExtranjero, int TipoRCMexico, int TipoRC, int TipoV,
            string ClaseLicencia, string NumeroLicencia, DateTime FechaExpedicionLicencia, string EstadoExpedicionLicencia, string Comentarios)
        {
            // con_contrato is set to the same @con_contrato value that the WHERE clause matches,
            // so the number is written back unchanged and the row keeps its key.
            SqlCommand insCommand = new SqlCommand("UPDATE protcontratos SET "
                + "con_contrato = @con_contrato, " +
                "con_fecha = @con_fecha, " +
                "con_clavecliente = @con_clavecliente, " +
                "con_nombrecliente = @con_nombrecliente, " +
                "con_duracion = @con_duracion, " +
                "con_fechadesde = @con_fechadesde, " +
                "con_fechahasta = @con_fechahasta, " +
                "con_honorariosanual = @con_honorariosanual, " +
                "con_cobertura = @con_cobertura, " +
                "con_efectivo = @con_efectivo, " +
                "con_cheque = @con_cheque, " +
                "con_documentos = @con_documentos, " +
                "con_marca = @con_marca, " +
                "con_modelo = @con_modelo, " +
                "con_motor = @con_motor, " +
                "con_placas = @con_placas, " +
                "con_uso = @con_uso, " +
                "con_color = @con_color, " +
                "con_clasevehiculo = @con_clasevehiculo, " +
                "con_numeroeconomico = @con_numeroeconomico, " +
                "con_numeropasajeros = @con_numeropasajeros, " +
                "con_capacidad = @con_capacidad, " +
                "con_unidaddemedida = @con_unidaddemedida, " +
                "con_conversiones = @con_conversiones, " +
                "con_tipopago = @con_tipopago, " +
                "con_frecuenciapago = @con_frecuenciapago, " +
                "con_cuantospagos = @con_cuantospagos, " +
                "con_detanto = @con_detanto, " +
                "con_saldo = @con_saldo, " +
                "con_planpersonalautorizado = @con_planpersonalautorizado, " +
                "con_enganche = @con_enganche, " +
                "con_deducible = @con_deducible, " +
                "con_tipoa = @con_tipoa, " +
                "con_tipob = @con_tipob, " +
                "con_tipoc = @con_tipoc, " +
                "con_tipod = @con_tipod, " +
                "con_claverepresentante = @con_claverepresentante, " +
                "con_nombrerepresentante = @con_nombrerepresentante, " +
                "con_ciaseguros = @con_ciaseguros, " +
                "con_numeropolizamexico = @con_numeropolizamexico, " +
                "con_numeropolizausa = @con_numeropolizausa, " +
                "con_inciso = @con_inciso, " +
                "con_endoso = @con_endoso, " +
                "con_fechainiciopoliza = @con_fechainiciopoliza, " +
                "con_tipoav = @con_tipoav, " +
                "con_tipocl = @con_tipocl, " +
                "con_tipoct = @con_tipoct, " +
                "con_tipogl = @con_tipogl, " +
                "con_tipogm = @con_tipogm, " +
                "con_tiporcextranjero = @con_tiporcextranjero, " +
                "con_tiporcmexico = @con_tiporcmexico, " +
                "con_tiporc = @con_tiporc, " +
                "con_tipov = @con_tipov, " +
                "con_licenciaclase = @con_licenciaclase, " +
                "con_licencianumero = @con_licencianumero, " +
                "con_licenciafechaexpedicion = @con_licenciafechaexpedicion, " +
                "con_licenciaestado = @con_licenciaestado, " +
                "con_comentarios = @con_comentarios " +
                " WHERE con_contrato = @con_contrato");
            // The declarations follow the SET list for readability. Only the names have to match,
            // so the extra policy parameters could sit anywhere in this block.
            insCommand.Parameters.Add("@con_contrato", SqlDbType.Int);
            insCommand.Parameters.Add("@con_fecha", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_clavecliente", SqlDbType.Int);
            insCommand.Parameters.Add("@con_nombrecliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_duracion", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_fechadesde", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_fechahasta", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_honorariosanual", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_cobertura", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_efectivo", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_cheque", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_documentos", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_marca", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_modelo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_motor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_placas", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_uso", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_color", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_clasevehiculo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeroeconomico", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeropasajeros", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_capacidad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_unidaddemedida", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_conversiones", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipopago", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_frecuenciapago", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_cuantospagos", SqlDbType.Int);
            insCommand.Parameters.Add("@con_detanto", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_saldo", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_planpersonalautorizado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_enganche", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_deducible", SqlDbType.Decimal);
            insCommand.Parameters.Add("@con_tipoa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipob", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipoc", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipod", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_claverepresentante", SqlDbType.Int);
            insCommand.Parameters.Add("@con_nombrerepresentante", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_ciaseguros", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeropolizamexico", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeropolizausa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_inciso", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_endoso", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_fechainiciopoliza", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_tipoav", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipocl", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipoct", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipogl", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipogm", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tiporcextranjero", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tiporcmexico", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tiporc", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_tipov", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@con_licenciaclase", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_licencianumero", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_licenciafechaexpedicion", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_licenciaestado", SqlDbType.VarChar);
            // Like every other column in the SET list, con_comentarios is overwritten on each
            // call. An edit that only concerns other fields still has to pass the existing
            // comments back, or they are replaced.
            insCommand.Parameters.Add("@con_comentarios", SqlDbType.Text);
            insCommand.Parameters["@con_contrato"].Value = Numero;
            insCommand.Parameters["@con_fecha"].Value = Fecha;
            insCommand.Parameters["@con_clavecliente"].Value = ClaveCliente;
            insCommand.Parameters["@con_nombrecliente"].Value = NombreCliente;
            insCommand.Parameters["@con_duracion"].Value = Duracion;
            insCommand.Parameters["@con_fechadesde"].Value = FechaDesde;
            insCommand.Parameters["@con_fechahasta"].Value = FechaHasta;
            insCommand.Parameters["@con_honorariosanual"].Value = HonorariosAnual;
            insCommand.Parameters["@con_cobertura"].Value = Cobertura;
            insCommand.Parameters["@con_efectivo"].Value = Efectivo;
            insCommand.Parameters["@con_cheque"].Value = Cheque;
            insCommand.Parameters["@con_documentos"].Value = Documentos;
            insCommand.Parameters["@con_marca"].Value = Marca;
            insCommand.Parameters["@con_modelo"].Value = Modelo;
            insCommand.Parameters["@con_motor"].Value = Motor;
            insCommand.Parameters["@con_placas"].Value = Placas;
            insCommand.Parameters["@con_uso"].Value = Uso;
            insCommand.Parameters["@con_color"].Value = Color;
            insCommand.Parameters["@con_clasevehiculo"].Value = ClaseVehiculo;
            insCommand.Parameters["@con_numeroeconomico"].Value = NumeroEconomico;
            insCommand.Parameters["@con_numeropasajeros"].Value = NumeroPasajeros;
            insCommand.Parameters["@con_capacidad"].Value = Capacidad;
            insCommand.Parameters["@con_unidaddemedida"].Value = UnidadMedida;
            insCommand.Parameters["@con_conversiones"].Value = Converciones;
            insCommand.Parameters["@con_tipopago"].Value = TipoPago;
            insCommand.Parameters["@con_frecuenciapago"].Value = FrecuenciaPago;
            insCommand.Parameters["@con_cuantospagos"].Value = CuantosPagos;
            insCommand.Parameters["@con_detanto"].Value = ImportePago;
            insCommand.Parameters["@con_saldo"].Value = Saldo;
            insCommand.Parameters["@con_planpersonalautorizado"].Value = PlanPersonalAutorizado;
            insCommand.Parameters["@con_enganche"].Value = Enganche;
            insCommand.Parameters["@con_deducible"].Value = Deducible;
            insCommand.Parameters["@con_tipoa"].Value = TipoA;
            insCommand.Parameters["@con_tipob"].Value = TipoB;
            insCommand.Parameters["@con_tipoc"].Value = TipoC;
            insCommand.Parameters["@con_tipod"].Value = TipoD;
            insCommand.Parameters["@con_claverepresentante"].Value = ClaveRepresentante;
            insCommand.Parameters["@con_nombrerepresentante"].Value = NombreRepresentante;
            insCommand.Parameters["@con_ciaseguros"].Value = NombreCompaniaSeguros;
            insCommand.Parameters["@con_numeropolizamexico"].Value = NumeroPolizaMex;
            insCommand.Parameters["@con_numeropolizausa"].Value = NumeroPolizaUSA;
            insCommand.Parameters["@con_inciso"].Value = NumeroInciso;
            insCommand.Parameters["@con_endoso"].Value = NumeroEndoso;
            insCommand.Parameters["@con_fechainiciopoliza"].Value = FechaInicioPoliza;
            // The flags are assigned from ints, and the conversion to TinyInt happens only when
            // the command runs. A flag out of range fails the whole update, not just that column.
            insCommand.Parameters["@con_tipoav"].Value = TipoAV;
            insCommand.Parameters["@con_tipocl"].Value = TipoCL;
            insCommand.Parameters["@con_tipoct"].Value = TipoCT;
            insCommand.Parameters["@con_tipogl"].Value = TipoGL;
            insCommand.Parameters["@con_tipogm"].Value = TipoGM;
            insCommand.Parameters["@con_tiporcextranjero"].Value = TipoRCExtranjero;
            insCommand.Parameters["@con_tiporcmexico"].Value = TipoRCMexico;
            insCommand.Parameters["@con_tiporc"].Value = TipoRC;
            insCommand.Parameters["@con_tipov"].Value = TipoV;
            insCommand.Parameters["@con_licenciaclase"].Value = ClaseLicencia;
            insCommand.Parameters["@con_licencianumero"].Value = NumeroLicencia;
            insCommand.Parameters["@con_licenciafechaexpedicion"].Value = FechaExpedicionLicencia;
            insCommand.Parameters["@con_licenciaestado"].Value = EstadoExpedicionLicencia;
            insCommand.Parameters["@con_comentarios"].Value = Comentarios;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Only the exact, case-sensitive text "Cancelado" stamps con_fechabaja, using the database
        /// server's clock. Any other status leaves con_fechabaja as it was, so a contract moved out
        /// of "Cancelado" keeps its old cancellation date. LeerReporteCatalogo compares against the
        /// same literal when it leaves out cancelled contracts.
        /// </summary>
        public bool UpdateStatus(int Contrato, string Status)
        {
            // Query starts empty and is always replaced by one of the two branches, so the command
            // never runs with empty text.
            string Query = string.Empty;

            // A null Status is not equal to the literal, so it takes the else branch. The command
            // then fails when it runs, because a parameter whose Value is null counts as not
            // supplied.
            if (Status == "Cancelado")
            {
                // The status and the cancellation date change in one statement, so both are
                // written or neither is.
                Query = "UPDATE protcontratos SET con_status = @con_status, con_fechabaja = getdate() WHERE con_contrato = @con_contrato";
            }
            else
            {
                // This branch also receives near-misses such as cancelado or Cancelado with a
                // trailing space. They are stored as given, and no cancellation date is set.
                Query = "UPDATE protcontratos SET con_status = @con_status WHERE con_contrato = @con_contrato";

            }
            // The command is built from whichever text the branch chose. Both texts use the same
            // two parameter names, so the declarations below serve either one.
            SqlCommand insCommand = new SqlCommand(Query);
            insCommand.Parameters.Add("@con_contrato", SqlDbType.Int);
            insCommand.Parameters.Add("@con_status", SqlDbType.VarChar);
            insCommand.Parameters["@con_contrato"].Value = Contrato;
            insCommand.Parameters["@con_status"].Value = Status;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Adds Saldo to the client's running cli_saldocontrato instead of replacing it, so callers
        /// pass the change, negative to lower it. For example, a balance of 1000 with Saldo -250
        /// becomes 750. Each repeated call applies the amount again. A NULL balance stays NULL,
        /// because NULL plus a number is NULL in SQL. The row is matched by cli_id, not by the
        /// cli_numero that the contract joins use.
        /// </summary>
        public bool UpdateSaldoContrato(int IdCliente, decimal Saldo)
        {
            // The addition happens inside the UPDATE on the server, so the new balance is computed
            // from the row's current value, not from a copy read earlier. Two calls with 100 and
            // -40 on a balance of 500 leave 560, in either order.
            SqlCommand insCommand = new SqlCommand("UPDATE zzclientes SET "
                + "cli_saldocontrato = cli_saldocontrato + @cli_saldocontrato "
                + "WHERE cli_id = @cli_id");
            insCommand.Parameters.Add("@cli_id", SqlDbType.Int);
            insCommand.Parameters.Add("@cli_saldocontrato", SqlDbType.Decimal);
            insCommand.Parameters["@cli_id"].Value = IdCliente;
            insCommand.Parameters["@cli_saldocontrato"].Value = Saldo;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Same increment as above, and it also overwrites cli_fechaultimopago with UltimoPago,
        /// whatever date was stored before.
        /// </summary>
        public bool UpdateSaldoContrato(int IdCliente, decimal Saldo, DateTime UltimoPago)
        {
            // Both assignments run in one statement, so the balance change and the new date are
            // stored together or not at all.
            SqlCommand insCommand = new SqlCommand("UPDATE zzclientes SET "
                + "cli_saldocontrato = cli_saldocontrato + @cli_saldocontrato, "
                + "cli_fechaultimopago = @cli_fechaultimopago "
                + "WHERE cli_id = @cli_id");
            insCommand.Parameters.Add("@cli_id", SqlDbType.Int);
            insCommand.Parameters.Add("@cli_saldocontrato", SqlDbType.Decimal);
            insCommand.Parameters.Add("@cli_fechaultimopago", SqlDbType.DateTime);
            insCommand.Parameters["@cli_id"].Value = IdCliente;
            insCommand.Parameters["@cli_saldocontrato"].Value = Saldo;
            // UltimoPago is sent as DateTime, so it keeps its time of day and must lie within the
            // SQL datetime range.
            insCommand.Parameters["@cli_fechaultimopago"].Value = UltimoPago;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Writes absolute values, not increments, so the caller works out the new count and
        /// balance. For example, a contract with 3 payments made and a balance of 900 that receives
        /// 300 is called with PagosHechos 4 and saldo 600. Only protcontratos is touched; the
        /// client-level balance in zzclientes changes only through UpdateSaldoContrato, as a
        /// separate statement.
        /// </summary>
        public bool Abonar(int Contrato, int PagosHechos, decimal saldo, DateTime UltimoPago)
        {
            // All three columns change in one statement. Since PagosHechos and saldo are absolute
            // values, calling Abonar twice with the same arguments leaves the row as it was after
            // the first call; UpdateSaldoContrato, which adds, would apply its amount twice.
            SqlCommand insCommand = new SqlCommand("UPDATE protcontratos SET "
                + "con_pagoshechos = @con_pagoshechos, "
                + "con_fechaultimopago = @con_fechaultimopago, "
                + "con_saldo = @con_saldo "
                + "WHERE con_contrato = @con_contrato");
            insCommand.Parameters.Add("@con_contrato", SqlDbType.Int);
            insCommand.Parameters.Add("@con_pagoshechos", SqlDbType.Int);
            insCommand.Parameters.Add("@con_fechaultimopago", SqlDbType.DateTime);
            insCommand.Parameters.Add("@con_saldo", SqlDbType.Decimal);
            // Contrato is used only in the WHERE clause; a number that matches no row updates
            // nothing.
            insCommand.Parameters["@con_contrato"].Value = Contrato;
            insCommand.Parameters["@con_pagoshechos"].Value = PagosHechos;
            // con_fechaultimopago receives UltimoPago with its time of day, because the parameter
            // is DateTime and not Date.
            insCommand.Parameters["@con_fechaultimopago"].Value = UltimoPago;
            insCommand.Parameters["@con_saldo"].Value = saldo;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Returns every column of one contract, or an empty table when the number does not exist.
        /// </summary>
        public DataTable LeerContrato(int Contrato)
        {
            // SELECT * returns whatever columns protcontratos has, so callers reading this result
            // by column name depend on the table's layout, not on a list fixed here. The int is
            // pasted into the text directly rather than sent as a parameter.
            string Query = "SELECT * FROM protcontratos WHERE con_contrato = " + Contrato;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Returns only the vehicle fields an accident report copies. When the contract does not
        /// exist, the result is an empty table.
        /// </summary>
        public DataTable LeerContratoParaAccidente(int Contrato)
        {
            // The query is built piece by piece. Each fragment ends with a comma or a space so the
            // pieces join into valid SQL; without the space after con_placas, the text would read
            // con_placasFROM.
            string Query = "SELECT ";
            Query += "con_marca, ";
            Query += "con_modelo, ";
            Query += "con_color, ";
            Query += "con_placas ";
            Query += "FROM protcontratos ";
            Query += "WHERE con_contrato = " + Contrato;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// A single search box covers both contract number and client name. Text that parses as an
        /// int matches that contract number, or names that start with the same digits. Any other
        /// text leaves Letra at 0, so only the name prefix counts, plus any contract numbered 0. At
        /// most 500 rows are returned, highest contract number first.
        /// </summary>
        public DataTable BuscarContrato(string buscar)
        {
            // Letra starts at 0, so a failed conversion still leaves a value the WHERE clause can
            // use.
            int Letra = 0;
            // Convert.ToInt32 throws FormatException for non-numeric text and OverflowException
            // outside the int range, and both fall back to 0. For null it returns 0 without
            // throwing, and the null text then matches every name through EscaparTexto.
            try
            {
                Letra = Convert.ToInt32(buscar);
            }
            catch (Exception)
            {

            }
            // TOP 500 applies after the ORDER BY, so when more rows match, only the 500 highest
            // contract numbers come back.
            string Query = "SELECT TOP 500 ";
            Query += "con_contrato, ";
            Query += "con_fechadesde, ";
            Query += "con_cobertura, ";
            Query += "con_clavecliente, ";
            Query += "con_nombrecliente, ";
            Query += "con_marca, ";
            Query += "con_modelo, ";
            Query += "con_color, ";
            Query += "con_placas, ";
            Query += "con_honorariosanual, ";
            Query += "con_cuantospagos, ";
            Query += "con_detanto, ";
            Query += "con_pagoshechos, ";
            Query += "con_fechaultimopago, ";
            Query += "con_saldo, ";
            Query += "con_status ";
            Query += "FROM protcontratos ";
            // For the text Ana the WHERE clause reads con_contrato = 0 OR con_nombrecliente LIKE
            // 'Ana%', and for 42 it reads con_contrato = 42 OR con_nombrecliente LIKE '42%'. LIKE
            // follows the column's collation, so whether ana also finds Ana depends on the
            // database, not on this code.
            Query += "WHERE con_contrato = " + Letra + " OR con_nombrecliente LIKE '" + EscaparTexto(buscar) + "%' ";
            Query += "ORDER BY con_contrato DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// numerocliente is the client number compared with con_clavecliente. Text that is empty or
        /// not numeric parses to 0. At most 500 contracts are returned, highest number first.
        /// </summary>
        public DataTable ListaDeContratos(string numerocliente)
        {
            // ClaveNumerica starts at 0, which is also what TryParse leaves on failure. Empty or
            // non-numeric text therefore lists the contracts of client 0.
            int ClaveNumerica = 0;
            // int.TryParse accepts surrounding spaces and a leading sign, so 12 padded with spaces
            // gives 12. The texts 12a and 1.5, and any number beyond the int range, all give 0. A
            // null argument returns false without throwing.
            int.TryParse(numerocliente, out ClaveNumerica);
            string Query = "SELECT TOP 500 ";
            Query += "con_contrato, ";
            Query += "con_cobertura, ";
            Query += "con_fechadesde, ";
            Query += "con_marca, ";
            Query += "con_modelo, ";
            Query += "con_color, ";
            Query += "con_placas, ";
            Query += "con_honorariosanual, ";
            Query += "con_cuantospagos, ";
            Query += "con_detanto, ";
            Query += "con_pagoshechos, ";
            Query += "con_fechaultimopago, ";
            Query += "con_saldo, ";
            Query += "con_status, ";
            Query += "con_tipoa, ";
            Query += "con_tipob, ";
            Query += "con_tipoc, ";
            Query += "con_tipod ";
            Query += "FROM protcontratos ";
            // The number goes straight into the text. The next fragment starts with a space
            // because the digits end without one, so client 7 gives WHERE con_clavecliente = 7
            // ORDER BY con_contrato DESC.
            Query += "WHERE con_clavecliente = " + ClaveNumerica;
            Query += " ORDER BY con_contrato DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Filters on con_fecha, the date stored with the contract, not on the coverage start
        /// con_fechadesde. The range runs from 00:00 of FechaInicio to 23:59:59 of FechaFin, and
        /// the time parts of both arguments are dropped by the yyyy-MM-dd format.
        /// </summary>
        public DataTable ListaDeContratosPorVendedor(int ClaveVendedor, DateTime FechaInicio, DateTime FechaFin)
        {
            // Unlike the client lists, there is no TOP here, so every contract of the
            // representative within the range is returned.
            string Query = "SELECT ";
            Query += "con_contrato, ";
            Query += "con_cobertura, ";
            Query += "con_duracion, ";
            Query += "con_fechadesde, ";
            Query += "con_nombrecliente, ";
            Query += "con_marca, ";
            Query += "con_modelo, ";
            Query += "con_color, ";
            Query += "con_placas, ";
            Query += "con_claverepresentante, ";
            Query += "con_nombrerepresentante ";
            Query += "FROM protcontratos ";
            // ClaveVendedor is compared with con_claverepresentante, the key stored at insert or
            // update time. The stored representative name plays no part.
            Query += "WHERE con_claverepresentante = " + ClaveVendedor;
            // For FechaInicio 1 Mar 2024 at 14:30 and FechaFin 31 Mar 2024, the text becomes
            // BETWEEN '2024-03-01' AND '2024-03-31 23:59:59'. A contract dated 1 Mar at 09:00 is
            // included, even though 09:00 is earlier than 14:30.
            Query += " AND con_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Query += " ORDER BY con_contrato DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// A contract counts as current when con_fechahasta lies between midnight today and
        /// 23:59:59 twenty years from today. For example, run on 2024-05-10, the window is
        /// 2024-05-10 to 2044-05-10 23:59:59. A contract ending today is included, one that ended
        /// yesterday is not, and con_status is not consulted. "Today" comes from the application
        /// machine's clock, not the database server's.
        /// </summary>
        public DataTable ListaDeContratosVigentes(string numerocliente)
        {
            // Same number parsing as ListaDeContratos: text that does not parse looks up client 0.
            int ClaveNumerica = 0;
            int.TryParse(numerocliente, out ClaveNumerica);
            string Query = "SELECT TOP 500 ";
            Query += "con_contrato, ";
            Query += "con_cobertura, ";
            Query += "con_fechadesde, ";
            Query += "con_marca, ";
            Query += "con_modelo, ";
            Query += "con_color, ";
            Query += "con_placas, ";
            Query += "con_honorariosanual, ";
            Query += "con_cuantospagos, ";
            Query += "con_detanto, ";
            Query += "con_pagoshechos, ";
            Query += "con_fechaultimopago, ";
            Query += "con_saldo, ";
            Query += "con_status ";
            Query += "FROM protcontratos ";
            Query += "WHERE con_clavecliente = " + ClaveNumerica;
            Query += " AND con_fechahasta BETWEEN '" + DateTime.Now.ToString("yyyy-MM-dd") + "' ";
            Query += " AND '" + DateTime.Now.AddYears(20).ToString("yyyy-MM-dd") + " 23:59:59' ";
            Query += " ORDER BY con_contrato DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Returns MAX(con_contrato) + 1. On an empty table the MAX is NULL, Convert.ToInt32 of
        /// DBNull throws InvalidCastException, and the method returns 1. The number is not
        /// reserved: it is only taken when InsertContrato writes a row with it.
        /// </summary>
        public int LeerSiguienteContrato()
        {
            int Retorna = 1;
            // The server computes the + 1 inside the SELECT, so the method never adds to the
            // number itself. With contracts up to 125, the row holds 126.
            string Query = "SELECT MAX(con_contrato) + 1 AS numerorenovacion FROM protcontratos";
            DataTable tabla = ClassConexion.LeerTablaLocal(Query);
            try
            {
                // The catch also takes any other exception this line raises, such as a missing
                // row. All of these end with the method returning 1.
                Retorna = Convert.ToInt32(tabla.Rows[0]["numerorenovacion"]);
            }
            catch (Exception)
            {
            }

            return Retorna;
        }
        /// <summary>
        /// Returns 0 both when the contract does not exist and when the column is NULL, so 0 cannot
        /// be told apart from "not found".
        /// </summary>
        public decimal LeerHonorariosAnuales(int NumeroContrato)
        {
            decimal retorna = 0.0m;
            string Query = "SELECT con_honorariosanual FROM protcontratos WHERE con_contrato = " + NumeroContrato;
            DataTable tabla = ClassConexion.LeerTablaLocal(Query);
            try
            {
                // A contract holding 3600.00 returns 3600.00. The value is read by column name, so
                // renaming the column in the query without changing this line would send every
                // call into the catch, and every call would then return 0.
                retorna = Convert.ToDecimal(tabla.Rows[0]["con_honorariosanual"]);
            }
            catch (Exception)
            {
            }

            return retorna;
        }
        /// <summary>
        /// Same rule as LeerHonorariosAnuales: a missing contract or a NULL con_saldo reads as 0.
        /// </summary>
        public decimal LeerSaldo(int NumeroContrato)
        {
            decimal retorna = 0.0m;
            string Query = "SELECT con_saldo FROM protcontratos WHERE con_contrato = " + NumeroContrato;
            DataTable tabla = ClassConexion.LeerTablaLocal(Query);
            try
            {
                // This line reads the same column name the SELECT lists. If the two drift apart,
                // every call falls into the catch and reports a balance of 0.
                retorna = Convert.ToDecimal(tabla.Rows[0]["con_saldo"]);
            }
            catch (Exception)
            {
            }

            return retorna;
        }
        /// <summary>
        /// Payment plan of one contract: number of payments, per-instalment amount, payments made,
        /// and the three parts of the down payment.
        /// </summary>
        public DataTable LeerMensualidad(int NumeroContrato)
        {
            // All six values come from the one contract row, so the caller gets the plan and the
            // down payment together. For example, con_cuantospagos 12, con_pagoshechos 4 and
            // con_detanto 500 mean 8 payments of 500 remain, a figure that is not computed here.
            string Query = "SELECT con_cuantospagos, ";
            Query += "con_detanto, ";
            Query += "con_pagoshechos, ";
            Query += "con_efectivo, ";
            Query += "con_cheque, ";
            Query += "con_documentos ";
            Query += "FROM protcontratos ";
            Query += "WHERE con_contrato = " + NumeroContrato;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// The three parts of the down payment, which LeerReporteCatalogo adds up as con_recibido.
        /// </summary>
        public DataTable LeerEnganche(int Contrato)
        {
            // The three parts come back as separate columns with no sum, so a NULL part arrives as
            // DBNull in its own column instead of turning a total NULL.
            string Query = "SELECT con_efectivo, con_cheque, con_documentos FROM protcontratos WHERE con_contrato = " + Contrato;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// A contract is listed when at least one of the six flags equals 1. con_tipogm, con_tiporc
        /// and con_tipov are not part of the condition, so on their own they do not qualify a
        /// contract. The range applies to con_fecha, and rows are ordered by client name.
        /// </summary>
        public DataTable LeerUnidadesResponsabilidadCivil(DateTime FechaInicio, DateTime FechaFin)
        {
            // There is no TOP and no representative filter, so every contract in the range with a
            // tested flag is listed.
            string Query = "SELECT ";
            Query += "con_nombrecliente, ";
            Query += "con_marca, ";
            Query += "con_modelo, ";
            Query += "con_color, ";
            Query += "con_placas, ";
            Query += "con_numeroeconomico, ";
            Query += "con_numeropasajeros, ";
            Query += "con_motor, ";
            Query += "con_tiporcmexico, ";
            Query += "con_tiporcextranjero, ";
            Query += "con_tipogl, ";
            Query += "con_tipoct, ";
            Query += "con_tipocl, ";
            Query += "con_tipoav ";
            Query += "FROM protcontratos ";
            // The parentheses keep the six OR terms together. Without them the AND on con_fecha
            // would bind only to the last term, and contracts with any other tested flag would be
            // listed whatever their date.
            Query += "WHERE (con_tiporcmexico = 1 OR con_tiporcextranjero = 1 OR con_tipogl = 1 OR con_tipoct = 1 OR con_tipocl = 1 OR con_tipoav = 1) ";
            // The range applies to con_fecha, the contract date written by the inserts, not to
            // con_fechainiciopoliza, the policy start shown by the policy report.
            Query += " AND con_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // Ordering by name puts the contracts of one client next to each other. Rows with the
            // same name have no further order.
            Query += " ORDER BY con_nombrecliente ASC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Uses the same flag condition and con_fecha range as LeerUnidadesResponsabilidadCivil.
        /// The two reports list the same contracts only while both conditions stay identical.
        /// </summary>
        public DataTable LeerPolizasResponsabilidadCivil(DateTime FechaInicio, DateTime FechaFin)
        {
            // These columns are the policy side of the same contracts: policy numbers, inciso and
            // policy start, together with the client key and the contract number.
            string Query = "SELECT ";
            Query += "con_clavecliente, ";
            Query += "con_nombrecliente, ";
            Query += "con_contrato, ";
            Query += "con_numeroeconomico, ";
            Query += "con_fechainiciopoliza, ";
            Query += "con_numeropolizamexico, ";
            Query += "con_numeropolizausa, ";
            Query += "con_inciso, ";
            Query += "con_tiporcmexico, ";
            Query += "con_tiporcextranjero, ";
            Query += "con_tipogl, ";
            Query += "con_tipoct, ";
            Query += "con_tipocl, ";
            Query += "con_tipoav ";
            Query += "FROM protcontratos ";
            Query += "WHERE (con_tiporcmexico = 1 OR con_tiporcextranjero = 1 OR con_tipogl = 1 OR con_tipoct = 1 OR con_tipocl = 1 OR con_tipoav = 1) ";
            Query += " AND con_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Query += " ORDER BY con_nombrecliente ASC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// INNER JOIN on cli_numero: when no zzclientes row matches con_clavecliente, the result is
        /// an empty table, even though the contract exists.
        /// </summary>
        public DataTable LeerDatosParaTarjetas(int NumContrato)
        {
            // Only cli_foto comes from zzclientes; all the other columns are contract fields.
            string Query = "SELECT ";
            Query += "con_contrato, ";
            Query += "con_fechadesde, ";
            Query += "con_fechahasta, ";
            Query += "con_clavecliente, ";
            Query += "con_nombrecliente, ";
            Query += "con_marca, ";
            Query += "con_modelo, ";
            Query += "con_color, ";
            Query += "con_placas, ";
            Query += "con_motor, ";
            Query += "con_tipoa, ";
            Query += "con_tipob, ";
            Query += "con_tipoc, ";
            Query += "con_tipod, ";
            Query += "con_licencianumero, ";
            Query += "cli_foto ";
            Query += "FROM protcontratos ";
            // If more than one zzclientes row has the same cli_numero, the contract comes back
            // once for each matching client row.
            Query += "INNER JOIN zzclientes ";
            Query += "ON con_clavecliente = cli_numero ";
            Query += "WHERE con_contrato = " + NumContrato;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// The name prefix is always applied, and an empty Buscar matches every name. With
        /// PorPeriodo false the dates are ignored. With PorPeriodo true the filter is on
        /// con_fechadesde, inclusive to 23:59:59 of FechaFin.
        /// </summary>
        public DataTable LeerReporteCatalogo(string Buscar, string Status, bool PorPeriodo, DateTime FechaInicio, DateTime FechaFin)
        {
            string Query = "SELECT ";
            Query += "con_contrato, ";
            Query += "con_nombrecliente, ";
            Query += "con_fechadesde, ";
            Query += "con_honorariosanual, ";
            Query += "con_marca, ";
            Query += "con_modelo, ";
            Query += "con_placas, ";
            Query += "con_color, ";
            Query += "con_cobertura, ";
            // con_recibido is the down payment split into its three parts, for example 500 + 300 +
            // 200 = 1000. If any of the three is NULL, SQL returns NULL for the whole sum.
            Query += "(con_efectivo + con_cheque + con_documentos) as con_recibido ";
            Query += "FROM protcontratos ";
            // The name condition is always present, so each optional part below can start with
            // AND. An empty Buscar gives LIKE '%', which matches every non-NULL name; a contract
            // with a NULL con_nombrecliente never appears.
            Query += "WHERE con_nombrecliente LIKE '" + EscaparTexto(Buscar) + "%' ";
            // PorPeriodo decides whether the dates are used at all. FechaInicio and FechaFin must
            // still be passed, but their values are ignored when it is false.
            if (PorPeriodo)
            {
                Query += " AND con_fechadesde BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                Query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            }
            // Only the exact text "Activo" narrows the list. Active means an end date of today or
            // later, and a status other than the literal 'Cancelado' that UpdateStatus writes. Any
            // other Status value, empty included, also returns expired and cancelled contracts.
            if (Status == "Activo")
            {
                // The pasted string is today's date at midnight, so a contract whose
                // con_fechahasta falls at any hour today passes, and one that ended yesterday at
                // 23:59 does not.
                Query += " AND con_fechahasta >= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' ";
                // When con_status is NULL, the <> test is unknown rather than true, so the Activo
                // filter leaves out such contracts along with the cancelled ones.
                Query += " AND con_status <> 'Cancelado' ";
            }

            Query += " ORDER BY con_contrato DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }



        /// <summary>
        /// Reads the contratos table, with the int Letra pasted into the text. The aliases give the
        /// result the same three column names as BuscarClientesPorNombreTarjeta.
        /// </summary>
        public DataTable BuscarClientesPorContratoTarjeta(int Letra)
        {
            string Query = "SELECT ";
            Query += "con_contrato AS contrato, ";
            Query += "con_nombrecliente AS nombrecliente, ";
            Query += "con_clavecliente AS clavecliente ";
            Query += "FROM contratos ";
            Query += "WHERE con_contrato = " + Letra;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// The blank contrato column and the aliases give this result the same three columns
        /// (contrato, nombrecliente, clavecliente) as the contract-based search. The client number
        /// is returned as clavecliente, and names are matched by prefix.
        /// </summary>
        public DataTable BuscarClientesPorNombreTarjeta(string Letra)
        {
            // The single-space string gives every row the same value in the contrato column,
            // because a client row carries no contract number.
            string Query = "SELECT ";
            Query += "' ' AS contrato, ";
            Query += "cli_nombre AS nombrecliente, ";
            Query += "cli_numero AS clavecliente ";
            Query += "FROM zzclientes ";
            // There is no TOP, so an empty Letra returns every client whose name is not NULL, in
            // one result.
            Query += "WHERE cli_nombre LIKE '" + EscaparTexto(Letra) + "%' ";
            Query += "ORDER BY cli_nombre ASC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// The insert carries no contract number, so protcontratosinfo keeps every row written
        /// since the last DeleteInformacionAdicional, and LeerInformacionAdicional returns all of
        /// them. The nine ints map by meaning onto differently named columns. For example, TipoAV
        /// goes to adi_asistenciavial and TipoRC to adi_responsabilidadcivil, matching the
        /// con_tipo* flags of InsertContrato.
        /// </summary>
        public bool InsertInformacionAdicional(string NombreCompaniaSeguros,
            string NumeroPolizaMex, string NumeroPolizaUSA, string NumeroInciso, string NumeroEndoso, DateTime FechaInicioPoliza,
            int TipoAV, int TipoCL, int TipoCT, int TipoGL, int TipoGM, int TipoRCExtranjero, int TipoRCMexico, int TipoRC, int TipoV,
            string ClaseLicencia, string NumeroLicencia, DateTime FechaExpedicionLicencia, string EstadoExpedicionLicencia, string Comentarios)
        {
            // Twenty columns, each paired with the @name of the same spelling at the same position
            // in VALUES. The argument names differ from the adi_ column names, so only this
            // statement and the assignments below show which value goes where.
            SqlCommand insCommand = new SqlCommand("INSERT protcontratosinfo"
                + "(" +
                "adi_nombrecompaniaseguro, " +
                "adi_numeropolizamexico, " +
                "adi_numeropolizausa, " +
                "adi_inciso, " +
                "adi_numeroendoso, " +
                "adi_fechainiciopoliza, " +
                "adi_asistenciavial, " +
                "adi_coverturalimitada, " +
                "adi_coverturatotal, " +
                "adi_gastoslegales, " +
                "adi_gastosmedicos, " +
                "adi_rcextrangero, " +
                "adi_rcmexico, " +
                "adi_responsabilidadcivil, " +
                "adi_viajero, " +
                "adi_claselicencia, " +
                "adi_numerolicencia, " +
                "adi_fechaexpedicionlicencia, " +
                "adi_estadoexpedicionlicencia, " +
                "adi_comentarios " +
                ") VALUES (" +
                "@adi_nombrecompaniaseguro, " +
                "@adi_numeropolizamexico, " +
                "@adi_numeropolizausa, " +
                "@adi_inciso, " +
                "@adi_numeroendoso, " +
                "@adi_fechainiciopoliza, " +
                "@adi_asistenciavial, " +
                "@adi_coverturalimitada, " +
                "@adi_coverturatotal, " +
                "@adi_gastoslegales, " +
                "@adi_gastosmedicos, " +
                "@adi_rcextrangero, " +
                "@adi_rcmexico, " +
                "@adi_responsabilidadcivil, " +
                "@adi_viajero, " +
                "@adi_claselicencia, " +
                "@adi_numerolicencia, " +
                "@adi_fechaexpedicionlicencia, " +
                "@adi_estadoexpedicionlicencia, " +
                "@adi_comentarios " +
                ")");
            insCommand.Parameters.Add("@adi_nombrecompaniaseguro", SqlDbType.VarChar);
            insCommand.Parameters.Add("@adi_numeropolizamexico", SqlDbType.VarChar);
            insCommand.Parameters.Add("@adi_numeropolizausa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@adi_inciso", SqlDbType.VarChar);
            insCommand.Parameters.Add("@adi_numeroendoso", SqlDbType.VarChar);
            // FechaInicioPoliza is sent as DateTime, so the policy date keeps its time of day and
            // must lie within the SQL datetime range.
            insCommand.Parameters.Add("@adi_fechainiciopoliza", SqlDbType.DateTime);
            // TinyInt: each flag must lie within 0–255, as in InsertContrato.
            insCommand.Parameters.Add("@adi_asistenciavial", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@adi_coverturalimitada", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@adi_coverturatotal", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@adi_gastoslegales", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@adi_gastosmedicos", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@adi_rcextrangero", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@adi_rcmexico", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@adi_responsabilidadcivil", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@adi_viajero", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@adi_claselicencia", SqlDbType.VarChar);
            insCommand.Parameters.Add("@adi_numerolicencia", SqlDbType.VarChar);
            insCommand.Parameters.Add("@adi_fechaexpedicionlicencia", SqlDbType.DateTime);
            insCommand.Parameters.Add("@adi_estadoexpedicionlicencia", SqlDbType.VarChar);
            insCommand.Parameters.Add("@adi_comentarios", SqlDbType.Text);
            insCommand.Parameters["@adi_nombrecompaniaseguro"].Value = NombreCompaniaSeguros;
            insCommand.Parameters["@adi_numeropolizamexico"].Value = NumeroPolizaMex;
            insCommand.Parameters["@adi_numeropolizausa"].Value = NumeroPolizaUSA;
            insCommand.Parameters["@adi_inciso"].Value = NumeroInciso;
            insCommand.Parameters["@adi_numeroendoso"].Value = NumeroEndoso;
            insCommand.Parameters["@adi_fechainiciopoliza"].Value = FechaInicioPoliza;
            // The other flags pair up as follows: TipoCL to adi_coverturalimitada, TipoCT to
            // adi_coverturatotal, TipoGL to adi_gastoslegales, TipoGM to adi_gastosmedicos,
            // TipoRCExtranjero to adi_rcextrangero, TipoRCMexico to adi_rcmexico and TipoV to
            // adi_viajero. If two of these assignments were swapped, the insert would still run
            // and would store the flags under the wrong columns without any error.
            insCommand.Parameters["@adi_asistenciavial"].Value = TipoAV;
            insCommand.Parameters["@adi_coverturalimitada"].Value = TipoCL;
            insCommand.Parameters["@adi_coverturatotal"].Value = TipoCT;
            insCommand.Parameters["@adi_gastoslegales"].Value = TipoGL;
            insCommand.Parameters["@adi_gastosmedicos"].Value = TipoGM;
            insCommand.Parameters["@adi_rcextrangero"].Value = TipoRCExtranjero;
            insCommand.Parameters["@adi_rcmexico"].Value = TipoRCMexico;
            insCommand.Parameters["@adi_responsabilidadcivil"].Value = TipoRC;
            insCommand.Parameters["@adi_viajero"].Value = TipoV;
            insCommand.Parameters["@adi_claselicencia"].Value = ClaseLicencia;
            insCommand.Parameters["@adi_numerolicencia"].Value = NumeroLicencia;
            insCommand.Parameters["@adi_fechaexpedicionlicencia"].Value = FechaExpedicionLicencia;
            insCommand.Parameters["@adi_estadoexpedicionlicencia"].Value = EstadoExpedicionLicencia;
            // Comentarios is sent as Text, like con_comentarios in the full InsertContrato.
            insCommand.Parameters["@adi_comentarios"].Value = Comentarios;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Returns every row of protcontratosinfo with all columns and no ORDER BY, so with several
        /// rows the order is whatever the server returns. There is no contract number to pick a
        /// single row by.
        /// </summary>
        public DataTable LeerInformacionAdicional()
        {
            string Query = "SELECT * FROM protcontratosinfo";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Deletes every row of protcontratosinfo; there is no filter.
        /// </summary>
        public bool DeleteInformacionAdicional()
        {
            SqlCommand insCommand = new SqlCommand("DELETE FROM protcontratosinfo");
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Same INNER JOIN rule as LeerDatosParaTarjetas. PrepararPagares reads Rows[0] from this
        /// result without checking for rows.
        /// </summary>
        public DataTable LeerDatosParaPagares(int NumeroContrato)
        {
            // con_fechadesde is the date PrepararPagares counts the monthly due dates from, and
            // con_detanto is the amount printed on every note. Only con_ columns are selected:
            // zzclientes is joined so that a matching client row must exist, but it contributes no
            // column.
            string Query = "SELECT con_contrato, ";
            Query += "con_cuantospagos, ";
            Query += "con_detanto, ";
            Query += "con_folio, ";
            Query += "con_marca, ";
            Query += "con_color, ";
            Query += "con_modelo, ";
            Query += "con_placas, ";
            Query += "con_fechadesde, ";
            Query += "con_nombrecliente, ";
            Query += "con_clavecliente ";
            Query += "FROM protcontratos ";
            Query += "INNER JOIN zzclientes ";
            Query += "ON con_clavecliente = cli_numero ";
            Query += "WHERE con_contrato = " + NumeroContrato;
            return ClassConexion.LeerTablaLocal(Query);
        }

        /// <summary>
        /// pag_fecha is text, so Fecha arrives already formatted (PrepararPagares writes
        /// "&lt;municipio&gt;, &lt;estado&gt; A &lt;long date&gt;"). Recibo holds labels such as
        /// "3/12".
        /// </summary>
        public bool InsertPagares(string NombreEmpresa, string DireccionEmpresa, string RFCEmpresa, string Recibo, string BuenoPor, string NombreCliente,
            string Folio, string DomicilioCliente, string ColoniaCliente, string Vehiculo, string Fecha)
        {
            // Eleven text columns, each paired with the @name of the same spelling in VALUES.
            // Everything a note shows is prepared by the caller, so this method does no
            // formatting.
            SqlCommand insCommand = new SqlCommand("INSERT protpagares"
                + "(" +
                "pag_nombreempresa, " +
                "pag_direccionempresa, " +
                "pag_rfcempresa, " +
                "pag_recibo, " +
                "pag_buenopor, " +
                "pag_nombrecliente, " +
                "pag_folio, " +
                "pag_domiciliocliente, " +
                "pag_coloniacliente, " +
                "pag_vehiculo, " +
                "pag_fecha " +
                ") VALUES (" +
                "@pag_nombreempresa, " +
                "@pag_direccionempresa, " +
                "@pag_rfcempresa, " +
                "@pag_recibo, " +
                "@pag_buenopor, " +
                "@pag_nombrecliente, " +
                "@pag_folio, " +
                "@pag_domiciliocliente, " +
                "@pag_coloniacliente, " +
                "@pag_vehiculo, " +
                "@pag_fecha " +
                ")");
            insCommand.Parameters.Add("@pag_nombreempresa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_direccionempresa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_rfcempresa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_recibo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_buenopor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_nombrecliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_folio", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_domiciliocliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_coloniacliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_vehiculo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@pag_fecha", SqlDbType.VarChar);
            insCommand.Parameters["@pag_nombreempresa"].Value = NombreEmpresa;
            insCommand.Parameters["@pag_direccionempresa"].Value = DireccionEmpresa;
            insCommand.Parameters["@pag_rfcempresa"].Value = RFCEmpresa;
            insCommand.Parameters["@pag_recibo"].Value = Recibo;
            // BuenoPor is the amount text. PrepararPagares passes the formatted con_detanto, so
            // the column holds the currency string and not a number.
            insCommand.Parameters["@pag_buenopor"].Value = BuenoPor;
            insCommand.Parameters["@pag_nombrecliente"].Value = NombreCliente;
            insCommand.Parameters["@pag_folio"].Value = Folio;
            insCommand.Parameters["@pag_domiciliocliente"].Value = DomicilioCliente;
            insCommand.Parameters["@pag_coloniacliente"].Value = ColoniaCliente;
            insCommand.Parameters["@pag_vehiculo"].Value = Vehiculo;
            insCommand.Parameters["@pag_fecha"].Value = Fecha;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Empties protpagares entirely. PrepararPagares calls it before writing a new batch.
        /// </summary>
        public bool DeletePagares()
        {
            SqlCommand insCommand = new SqlCommand("DELETE FROM protpagares");
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// There is no ORDER BY, so the notes are not guaranteed to come back in the order they
        /// were written. Sorting on pag_recibo as text would put 10/12 before 2/12, because the
        /// comparison goes character by character.
        /// </summary>
        public DataTable LeerPagares()
        {
            string Query = "SELECT * FROM protpagares";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Fills protpagares with the promissory notes of one contract. NumeroPagare 0 writes one
        /// row per instalment, and any other value writes only that instalment. The contract must
        /// exist and its con_clavecliente must match a cli_numero in zzclientes. Otherwise
        /// LeerDatosParaPagares returns no rows, and the first Rows[0] access throws
        /// IndexOutOfRangeException. A NULL con_cuantospagos, con_detanto or con_fechadesde makes
        /// the Convert calls throw. Nothing here catches these exceptions.
        /// </summary>
        public void PrepararPagares(int NumeroContrato, int NumeroPagare)
        {
            // The issuing branch, whose address, trade name and RFC head every note, is the one
            // given by this object's IdSucursal.
            claseMireDor ObjetoAmbiente = new claseMireDor(1);
            claseSucursalesaLocal ObjetoSucursal = new claseSucursalesaLocal(ObjetoAmbiente.IdSucursal);
            claseClientesaLocal ObjetoCliente = new claseClientesaLocal();
            claseClientesDireccionesLocal ObjetoDireccion = new claseClientesDireccionesLocal();
            // The contract is read before DeletePagares runs. If the row is missing and Rows[0]
            // throws below, the exception leaves protpagares holding the previous batch rather
            // than an empty table.
            DataTable TablaDatos = LeerDatosParaPagares(NumeroContrato);
            // The branch fields are copied into locals once, before any note is written, so every
            // note in a batch carries the same header text.
            string Calle = ObjetoSucursal.CalleExpedicion;
            // NumeroExt places the exterior and interior numbers side by side, so 120 and B give
            // 120 B. An empty interior number leaves a trailing space.
            string NumeroExt = ObjetoSucursal.NumExtExpedicion + " " + ObjetoSucursal.NumIntExpedicion;
            string Colonia = ObjetoSucursal.ColoniaExpedicion;
            // Domicilio is used twice: as the last part of the branch address and as the place
            // name at the start of every note's date line.
            string Domicilio = ObjetoSucursal.MunicipioExpedicion + ", " + ObjetoSucursal.EstadoExpedicion;
            string Empresa = ObjetoSucursal.NombreComercial;
            // Joins street, exterior and interior number, colonia and "municipio, estado" with
            // single spaces. An empty interior number leaves two spaces in a row.
            string DireccionEmpresa = Calle + " " + NumeroExt + " " + Colonia + " " + Domicilio;
            // The RFC: prefix is added here, so the stored header already reads RFC: followed by
            // the branch value.
            string RFC = "RFC: " + ObjetoSucursal.RFC;
            // con_cuantospagos sets both how many rows the full run writes and the denominator of
            // every receipt label.
            int NumeroImpresiones = Convert.ToInt32(TablaDatos.Rows[0]["con_cuantospagos"]);
            string Recibo = string.Empty;
            // con_detanto is the per-instalment amount stored from ImportePago in InsertContrato.
            // The format gives two decimals and thousands grouping with the current culture's
            // separators, for example 1500.5 becomes "$ 1,500.50".
            string Cantidad = Convert.ToDecimal(TablaDatos.Rows[0]["con_detanto"]).ToString("$ ###,##0.00");
            // ToString on a DBNull value gives an empty string instead of throwing, so a missing
            // client name prints blank.
            string Cliente = TablaDatos.Rows[0]["con_nombrecliente"].ToString();
            // Shows the contract number followed by con_folio in brackets. For example, contract
            // 125 with folio A-77 gives "125 --- (A-77)".
            string Folio = TablaDatos.Rows[0]["con_contrato"].ToString() + " --- (" + TablaDatos.Rows[0]["con_folio"].ToString() + ")";
            // The int key is turned into text here because LeerClienteIdPorNumero is called with a
            // string.
            string ClaveCliente = TablaDatos.Rows[0]["con_clavecliente"].ToString();
            // con_clavecliente holds the client number (cli_numero). Addresses are looked up by
            // client id, so the number is converted to cli_id here.
            int IdCliente = ObjetoCliente.LeerClienteIdPorNumero(ClaveCliente);
            // The first claseClientesDireccionesLocal only serves to look up the client's
            // favourite address id. It is replaced by an instance loaded from that id, and that
            // instance supplies Calle, Numext, Numint and Colonia.
            ObjetoDireccion = new claseClientesDireccionesLocal(ObjetoDireccion.LeerIdFavorita(IdCliente));
            // Street, exterior number and interior number from the favourite address are joined
            // with single spaces into Numero1, so an empty interior number leaves a trailing
            // space.
            string Calle1 = ObjetoDireccion.Calle;
            string Next = ObjetoDireccion.Numext;
            string Nint = ObjetoDireccion.Numint;
            string Numero1 = Calle1 + " " + Next + " " + Nint;
            string Colonia1 = ObjetoDireccion.Colonia;
            // The vehicle line lists brand, colour, model and plates in that order, which differs
            // from the SELECT order. The parts are separated by a comma and three spaces: <marca>,
            // <color>,   <modelo>,   <placas>.
            string Vehiculo = TablaDatos.Rows[0]["con_marca"].ToString() + ",   "
                + TablaDatos.Rows[0]["con_color"].ToString() + ",   "
                + TablaDatos.Rows[0]["con_modelo"].ToString() + ",   "
                + TablaDatos.Rows[0]["con_placas"].ToString();
            // The start date is converted once. AsignarFecha then moves this same variable forward
            // in either branch, so after the loop FechaDesde no longer holds the contract start.
            DateTime FechaDesde = Convert.ToDateTime(TablaDatos.Rows[0]["con_fechadesde"]);
            // Fecha stays empty until a loop pass fills it in.
            string Fecha = string.Empty;
            // protpagares is emptied before any row is written. After this call it holds only the
            // pagarés of this contract, and LeerPagares returns just that batch.
            DeletePagares();
            // Only 0 selects the full run. Every other value, negative ones included, goes to the
            // single-note branch.
            if (NumeroPagare == 0)
            {
                // The first pagaré is dated one month after con_fechadesde and the last one
                // con_cuantospagos months after it. With 12 payments from 10 Jan 2024, the rows
                // run from receipt 1/12 dated 10 Feb 2024 to receipt 12/12 dated 10 Jan 2025. With
                // con_cuantospagos 0 the loop does not run and the table stays empty.
                for (int i = 1; i <= NumeroImpresiones; i++)
                {
                    // Each date is built from the previous result, not from con_fechadesde again,
                    // so a cut-back day carries forward. Starting from 31 Jan, the series is 28
                    // Feb, 28 Mar, 28 Apr and so on, not back to the 31st.
                    FechaDesde = AsignarFecha(FechaDesde);
                    // The date line reads "<municipio>, <estado> A <long date>". ToLongDateString
                    // follows the current culture, so the day and month names come out in the
                    // machine's language.
                    Fecha = Domicilio + " A " + FechaDesde.ToLongDateString();
                    // The label is the loop counter over the total, so with 12 payments the third
                    // pass writes 3/12.
                    Recibo = i.ToString() + "/" + NumeroImpresiones.ToString();
                    // Every row gets the same header, client, folio, address, vehicle and amount;
                    // only Recibo and Fecha change from one note to the next.
                    InsertPagares(Empresa, DireccionEmpresa, RFC, Recibo, Cantidad, Cliente, Folio, Numero1, Colonia1, Vehiculo, Fecha);
                }
            }
            else
            {
                // Advances the date NumeroPagare times with the same rule as the full run, so a
                // single reprinted note carries the same date it had in the full series. For
                // example, NumeroPagare 3 on a 10 Jan start gives 10 Apr. Fecha is overwritten on
                // every pass, and only the last value reaches the insert.
                for (int i = 1; i <= NumeroPagare; i++)
                {
                    FechaDesde = AsignarFecha(FechaDesde);
                    Fecha = Domicilio + " A " + FechaDesde.ToLongDateString();
                }
                // Only one row is written in this branch. Its label is NumeroPagare over the
                // contract total, for example "3/12".
                Recibo = NumeroPagare.ToString() + "/" + NumeroImpresiones.ToString();
                // A negative NumeroPagare skips the loop, so Fecha stays empty and one row
                // labelled, for example, -1/12 is written. A value above the total, such as 15 out
                // of 12, writes 15/12 dated fifteen months after the start.
                InsertPagares(Empresa, DireccionEmpresa, RFC, Recibo, Cantidad, Cliente, Folio, Numero1, Colonia1, Vehiculo, Fecha);
            }
        }
        /// <summary>
        /// Returns the same day one month later, cut back to the last day of the target month when
        /// that day does not exist there. Examples: 15 Mar 2024 gives 15 Apr 2024, 31 Aug gives 30
        /// Sep, 10 Dec 2024 gives 10 Jan 2025, and 31 Jan gives 28 Feb. The time of day is dropped
        /// because the result is built from year, month and day only.
        /// </summary>
        private DateTime AsignarFecha(DateTime fechadesde)
        {
            // Day is the only part that may be trimmed; it starts as the day of the month of the
            // input.
            int Day = fechadesde.Day;
            // Mes is one past the input month, so it reaches 13 only when the input is in
            // December.
            int Mes = fechadesde.Month + 1;
            int Anio = fechadesde.Year;
            // February is capped at 28 before the month length is looked up. So 29, 30 or 31
            // January always becomes 28 February, in leap years too, and DaysInMonth never sees a
            // February day above 28.
            if (Mes == 2)
            {
                // This test only runs when the target month is February. The 28th of January and
                // earlier days pass through unchanged, so 28 January gives 28 February.
                if (Day > 28)
                {
                    Day = 28;
                }
            }
            // Only December can push the month to 13. It rolls over to January of the next year.
            // This has to run before DaysInMonth, which throws ArgumentOutOfRangeException for
            // month 13.
            if (Mes == 13)
            {
                // 31 December 2024 rolls over to month 1 of 2025. January has 31 days, so the
                // result is 31 January 2025.
                Mes = 1;
                // Incrementing year 9999 gives 10000, which DaysInMonth rejects with
                // ArgumentOutOfRangeException, so a date in December 9999 cannot be advanced.
                Anio++;
            }
            // Covers the 30-day months. For example, 31 May becomes 30 June and 31 October becomes
            // 30 November.
            int DiasMes = DateTime.DaysInMonth(Anio, Mes);
            // A target month of 31 days never trims anything here: 29 February 2024 becomes 29
            // March 2024.
            if (Day > DiasMes)
            {
                Day = DiasMes;
            }
            // The result has no time of day and DateTimeKind.Unspecified, whatever the input
            // carried.
            return new DateTime(Anio, Mes, Day);
        }

        /// <summary>
        /// Every value, the accident date and time included, is stored as the text given, with no
        /// parsing or checking. The table has no key in this insert. DeleteConvenios empties it and
        /// LeerConvenios returns whatever has accumulated.
        /// </summary>
        public bool InsertConvenios(string Fecha, string Hora, string CalleAccidente, string EntreCallesAccidente,
            string ColoniaAccidente, string MarcaResponsable, string ModeloResponsable, string ColorResponsable,
            string PlacasResponsable, string SerieResponsable, string propietarioResponsable, string ConductorResponsable,
            string LicenciaResponsable, string NumEcoResponsable, string TipoResponsable, string DomicilioResponsable, string TelefonoResponsable,
            string MarcaAfectado, string ModeloAfectado, string ColorAfectado, string PlacasAfectado, string SerieAfectado,
            string propietarioAfectado, string ConductorAfectado, string LicenciaAfectado, string NumEcoAfectado, string TipoAfectado,
            string DomicilioAfectado, string TelefonoAfectado, string ComprometidoVehiculo, string PlazoVehiculo,
            string Taller, string CalleTaller, string ColoniaTaller, string PropietarioTaller,
            string TipoPropiedad, string PropietarioPropiedad, string NumeroIdentificacion, string DomicilioDuenoPropiedad, string TelefonoDuenoPropiedad,
            string ComprometidoPropiedad, string PlazoPropiedad, string ReparacionPropiedad,
            string Observaciones, string DanosaReparar, string DanosPreexistentes)
        {
            // Columns and @names are paired by position, so a new column has to be added at the
            // same place in both lists.
            SqlCommand insCommand = new SqlCommand("INSERT protconvenios"
                + "(" +
                "con_fechaaccidente, " +
                "con_horaaccidente, " +
                "con_calleaccidente, " +
                "con_entrecallesaccidente, " +
                "con_coloniaaccidente, " +
                "con_marcaresponsable, " +
                "con_modeloresponsable, " +
                "con_colorresponsable, " +
                "con_placasresponsable, " +
                "con_serieresponsable, " +
                "con_propietarioresponsable, " +
                "con_conductorresponsable, " +
                "con_licenciaresponsable, " +
                "con_numeroecoresponsable, " +
                "con_tiporesponsable, " +
                "con_domicilioresponsable, " +
                "con_telefonoresponsable, " +
                "con_marcaafectado, " +
                "con_modeloafectado, " +
                "con_colorafectado, " +
                "con_placasafectado, " +
                "con_serieafectado, " +
                "con_propietarioafectado, " +
                "con_conductorafectado, " +
                "con_licenciaafectado, " +
                "con_numeroecoafectado, " +
                "con_tipoafectado, " +
                "con_domicilioafectado, " +
                "con_telefonoafectado, " +
                "con_comprometidovehiculo, " +
                "con_plazovehiculo, " +
                "con_taller, " +
                "con_calletaller, " +
                "con_coloniataller, " +
                "con_propietariotaller," +
                "con_tipopropiedad, " +
                "con_propietariopropiedad, " +
                "con_numeroidentificacion, " +
                "con_domicilioduenopropiedad, " +
                "con_telefonodueno, " +
                "con_comprometidopropiedad, " +
                "con_plazopropiedad, " +
                "con_reparacionpropiedad, " +
                "con_observaciones, " +
                "con_danosareparar, " +
                "con_danospreexistentes " +
                ") VALUES (" +
                "@con_fechaaccidente, " +
                "@con_horaaccidente, " +
                "@con_calleaccidente, " +
                "@con_entrecallesaccidente, " +
                "@con_coloniaaccidente, " +
                "@con_marcaresponsable, " +
                "@con_modeloresponsable, " +
                "@con_colorresponsable, " +
                "@con_placasresponsable, " +
                "@con_serieresponsable, " +
                "@con_propietarioresponsable, " +
                "@con_conductorresponsable, " +
                "@con_licenciaresponsable, " +
                "@con_numeroecoresponsable, " +
                "@con_tiporesponsable, " +
                "@con_domicilioresponsable, " +
                "@con_telefonoresponsable, " +
                "@con_marcaafectado, " +
                "@con_modeloafectado, " +
                "@con_colorafectado, " +
                "@con_placasafectado, " +
                "@con_serieafectado, " +
                "@con_propietarioafectado, " +
                "@con_conductorafectado, " +
                "@con_licenciaafectado, " +
                "@con_numeroecoafectado, " +
                "@con_tipoafectado, " +
                "@con_domicilioafectado, " +
                "@con_telefonoafectado, " +
                "@con_comprometidovehiculo, " +
                "@con_plazovehiculo, " +
                "@con_taller, " +
                "@con_calletaller, " +
                "@con_coloniataller, " +
                "@con_propietariotaller,"+
                "@con_tipopropiedad, " +
                "@con_propietariopropiedad, " +
                "@con_numeroidentificacion, " +
                "@con_domicilioduenopropiedad, " +
                "@con_telefonodueno, " +
                "@con_comprometidopropiedad, " +
                "@con_plazopropiedad, " +
                "@con_reparacionpropiedad, " +
                "@con_observaciones, " +
                "@con_danosareparar, " +
                "@con_danospreexistentes " +
                ")");
            insCommand.Parameters.Add("@con_fechaaccidente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_horaaccidente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_calleaccidente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_entrecallesaccidente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_coloniaaccidente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_marcaresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_modeloresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_colorresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_placasresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_serieresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_propietarioresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_conductorresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_licenciaresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeroecoresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tiporesponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_domicilioresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_telefonoresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_marcaafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_modeloafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_colorafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_placasafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_serieafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_propietarioafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_conductorafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_licenciaafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeroecoafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipoafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_domicilioafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_telefonoafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_comprometidovehiculo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_plazovehiculo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_taller", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_calletaller", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_coloniataller", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_propietariotaller", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_tipopropiedad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_propietariopropiedad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_numeroidentificacion", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_domicilioduenopropiedad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_telefonodueno", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_comprometidopropiedad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_plazopropiedad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_reparacionpropiedad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_observaciones", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_danosareparar", SqlDbType.VarChar);
            insCommand.Parameters.Add("@con_danospreexistentes", SqlDbType.VarChar);
            // Fecha and Hora are the accident date and time as text, stored in con_fechaaccidente
            // and con_horaaccidente. Sorting on those columns later compares characters, not
            // dates.
            insCommand.Parameters["@con_fechaaccidente"].Value = Fecha;
            insCommand.Parameters["@con_horaaccidente"].Value = Hora;
            insCommand.Parameters["@con_calleaccidente"].Value = CalleAccidente;
            insCommand.Parameters["@con_entrecallesaccidente"].Value = EntreCallesAccidente;
            insCommand.Parameters["@con_coloniaaccidente"].Value = ColoniaAccidente;
            insCommand.Parameters["@con_marcaresponsable"].Value = MarcaResponsable;
            insCommand.Parameters["@con_modeloresponsable"].Value = ModeloResponsable;
            insCommand.Parameters["@con_colorresponsable"].Value = ColorResponsable;
            insCommand.Parameters["@con_placasresponsable"].Value = PlacasResponsable;
            insCommand.Parameters["@con_serieresponsable"].Value = SerieResponsable;
            insCommand.Parameters["@con_propietarioresponsable"].Value = propietarioResponsable;
            insCommand.Parameters["@con_conductorresponsable"].Value = ConductorResponsable;
            insCommand.Parameters["@con_licenciaresponsable"].Value = LicenciaResponsable;
            insCommand.Parameters["@con_numeroecoresponsable"].Value = NumEcoResponsable;
            insCommand.Parameters["@con_tiporesponsable"].Value = TipoResponsable;
            insCommand.Parameters["@con_domicilioresponsable"].Value = DomicilioResponsable;
            insCommand.Parameters["@con_telefonoresponsable"].Value = TelefonoResponsable;
            insCommand.Parameters["@con_marcaafectado"].Value = MarcaAfectado;
            insCommand.Parameters["@con_modeloafectado"].Value = ModeloAfectado;
            insCommand.Parameters["@con_colorafectado"].Value = ColorAfectado;
            insCommand.Parameters["@con_placasafectado"].Value = PlacasAfectado;
            insCommand.Parameters["@con_serieafectado"].Value = SerieAfectado;
            insCommand.Parameters["@con_propietarioafectado"].Value = propietarioAfectado;
            insCommand.Parameters["@con_conductorafectado"].Value = ConductorAfectado;
            insCommand.Parameters["@con_licenciaafectado"].Value = LicenciaAfectado;
            insCommand.Parameters["@con_numeroecoafectado"].Value = NumEcoAfectado;
            insCommand.Parameters["@con_tipoafectado"].Value = TipoAfectado;
            insCommand.Parameters["@con_domicilioafectado"].Value = DomicilioAfectado;
            insCommand.Parameters["@con_telefonoafectado"].Value = TelefonoAfectado;
            insCommand.Parameters["@con_comprometidovehiculo"].Value = ComprometidoVehiculo;
            insCommand.Parameters["@con_plazovehiculo"].Value = PlazoVehiculo;
            insCommand.Parameters["@con_taller"].Value = Taller;
            insCommand.Parameters["@con_calletaller"].Value = CalleTaller;
            insCommand.Parameters["@con_coloniataller"].Value = ColoniaTaller;
            // con_propietariotaller is followed by a comma with no space in both lists. The next
            // name starts right after it, which SQL reads the same as with a space.
            insCommand.Parameters["@con_propietariotaller"].Value = PropietarioTaller;
            insCommand.Parameters["@con_tipopropiedad"].Value = TipoPropiedad;
            insCommand.Parameters["@con_propietariopropiedad"].Value = PropietarioPropiedad;
            insCommand.Parameters["@con_numeroidentificacion"].Value = NumeroIdentificacion;
            insCommand.Parameters["@con_domicilioduenopropiedad"].Value = DomicilioDuenoPropiedad;
            // TelefonoDuenoPropiedad is stored in con_telefonodueno, a shorter name than the
            // argument.
            insCommand.Parameters["@con_telefonodueno"].Value = TelefonoDuenoPropiedad;
            insCommand.Parameters["@con_comprometidopropiedad"].Value = ComprometidoPropiedad;
            insCommand.Parameters["@con_plazopropiedad"].Value = PlazoPropiedad;
            insCommand.Parameters["@con_reparacionpropiedad"].Value = ReparacionPropiedad;
            insCommand.Parameters["@con_observaciones"].Value = Observaciones;
            insCommand.Parameters["@con_danosareparar"].Value = DanosaReparar;
            insCommand.Parameters["@con_danospreexistentes"].Value = DanosPreexistentes;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Deletes every settlement row; there is no filter.
        /// </summary>
        public bool DeleteConvenios()
        {
            SqlCommand insCommand = new SqlCommand("DELETE FROM protconvenios");
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Returns every stored settlement with all columns and no ORDER BY. InsertConvenios
        /// supplies no key, so rows can be told apart only by what they contain.
        /// </summary>
        public DataTable LeerConvenios()
        {
            string Query = "SELECT * FROM protconvenios";
            return ClassConexion.LeerTablaLocal(Query);
        }


        /// <summary>
        /// Stored as text exactly as given, including the amount in figures and the amount in
        /// words, which are not checked against each other. The rows stay until
        /// DeleteDesistimientos empties the table.
        /// </summary>
        public bool InsertDesistimientos(string Fecha, string Hora, string NombreAfectado,
            string MarcaAfectado, string ModeloAfectado, string PlacasAfectado, string TipoAfectado, string SerieAfectado,
            string ColorAfectado, string NumeroEconomicoAfectado, string PropiedadAfectado, string TelefonoAfectado,
            string Calle1, string Calle2, string Colonia, string MarcaResponsable, string ModeloResponsable,
            string PlacasResponsable, string TipoResponsable, string SerieResponsable, string ColorResponsable,
            string NumeroEconomicoResponsable, string PropiedadResponsable, string TelefonoResponsable,
            string Ciudadano, string NumeroLicencia, string CantidadNumero, string CantidadLetra)
        {
            // Twenty-eight text columns, each paired with the @name of the same spelling at the
            // same position in VALUES.
            SqlCommand insCommand = new SqlCommand("INSERT protdesistimientos"
                + "(" +
                "des_fecha, " +
                "des_hora, " +
                "des_nombreafectado, " +
                "des_marcaafectado, " +
                "des_modeloafectado, " +
                "des_placasafectado, " +
                "des_tipoafectado, " +
                "des_serieafectado, " +
                "des_colorafectado, " +
                "des_numeroeconomicoafectado, " +
                "des_propiedaddeafectado, " +
                "des_telefonoafectado, " +
                "des_calle1, " +
                "des_calle2, " +
                "des_colonia, " +
                "des_marcaresponsable, " +
                "des_modeloresponsable, " +
                "des_placasresponsable, " +
                "des_tiporesponsable, " +
                "des_serieresponsable, " +
                "des_colorresponsable, " +
                "des_numeroeconomicoresponsable, " +
                "des_propiedadderesponsable, " +
                "des_telefonoresponsable, " +
                "des_ciudadano, " +
                "des_numerolicencia, " +
                "des_cantidadnumero, " +
                "des_cantidadletra " +
                ") VALUES (" +
                "@des_fecha, " +
                "@des_hora, " +
                "@des_nombreafectado, " +
                "@des_marcaafectado, " +
                "@des_modeloafectado, " +
                "@des_placasafectado, " +
                "@des_tipoafectado, " +
                "@des_serieafectado, " +
                "@des_colorafectado, " +
                "@des_numeroeconomicoafectado, " +
                "@des_propiedaddeafectado, " +
                "@des_telefonoafectado, " +
                "@des_calle1, " +
                "@des_calle2, " +
                "@des_colonia, " +
                "@des_marcaresponsable, " +
                "@des_modeloresponsable, " +
                "@des_placasresponsable, " +
                "@des_tiporesponsable, " +
                "@des_serieresponsable, " +
                "@des_colorresponsable, " +
                "@des_numeroeconomicoresponsable, " +
                "@des_propiedadderesponsable, " +
                "@des_telefonoresponsable, " +
                "@des_ciudadano, " +
                "@des_numerolicencia, " +
                "@des_cantidadnumero, " +
                "@des_cantidadletra " +
                ")");
            insCommand.Parameters.Add("@des_fecha", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_hora", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_nombreafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_marcaafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_modeloafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_placasafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_tipoafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_serieafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_colorafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_numeroeconomicoafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_propiedaddeafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_telefonoafectado", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_calle1", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_calle2", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_colonia", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_marcaresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_modeloresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_placasresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_tiporesponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_serieresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_colorresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_numeroeconomicoresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_propiedadderesponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_telefonoresponsable", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_ciudadano", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_numerolicencia", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_cantidadnumero", SqlDbType.VarChar);
            insCommand.Parameters.Add("@des_cantidadletra", SqlDbType.VarChar);
            insCommand.Parameters["@des_fecha"].Value = Fecha;
            insCommand.Parameters["@des_hora"].Value = Hora;
            insCommand.Parameters["@des_nombreafectado"].Value = NombreAfectado;
            insCommand.Parameters["@des_marcaafectado"].Value = MarcaAfectado;
            insCommand.Parameters["@des_modeloafectado"].Value = ModeloAfectado;
            insCommand.Parameters["@des_placasafectado"].Value = PlacasAfectado;
            insCommand.Parameters["@des_tipoafectado"].Value = TipoAfectado;
            insCommand.Parameters["@des_serieafectado"].Value = SerieAfectado;
            insCommand.Parameters["@des_colorafectado"].Value = ColorAfectado;
            insCommand.Parameters["@des_numeroeconomicoafectado"].Value = NumeroEconomicoAfectado;
            // PropiedadAfectado goes to des_propiedaddeafectado and PropiedadResponsable, further
            // down, to des_propiedadderesponsable. The column names contain a de that the argument
            // names do not.
            insCommand.Parameters["@des_propiedaddeafectado"].Value = PropiedadAfectado;
            insCommand.Parameters["@des_telefonoafectado"].Value = TelefonoAfectado;
            insCommand.Parameters["@des_calle1"].Value = Calle1;
            insCommand.Parameters["@des_calle2"].Value = Calle2;
            insCommand.Parameters["@des_colonia"].Value = Colonia;
            insCommand.Parameters["@des_marcaresponsable"].Value = MarcaResponsable;
            insCommand.Parameters["@des_modeloresponsable"].Value = ModeloResponsable;
            insCommand.Parameters["@des_placasresponsable"].Value = PlacasResponsable;
            insCommand.Parameters["@des_tiporesponsable"].Value = TipoResponsable;
            insCommand.Parameters["@des_serieresponsable"].Value = SerieResponsable;
            insCommand.Parameters["@des_colorresponsable"].Value = ColorResponsable;
            insCommand.Parameters["@des_numeroeconomicoresponsable"].Value = NumeroEconomicoResponsable;
            insCommand.Parameters["@des_propiedadderesponsable"].Value = PropiedadResponsable;
            insCommand.Parameters["@des_telefonoresponsable"].Value = TelefonoResponsable;
            insCommand.Parameters["@des_ciudadano"].Value = Ciudadano;
            insCommand.Parameters["@des_numerolicencia"].Value = NumeroLicencia;
            // CantidadNumero is text, so 1,500.00 and 1500 are both stored exactly as typed;
            // nothing converts the value to a number.
            insCommand.Parameters["@des_cantidadnumero"].Value = CantidadNumero;
            insCommand.Parameters["@des_cantidadletra"].Value = CantidadLetra;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Deletes every withdrawal row; there is no filter.
        /// </summary>
        public bool DeleteDesistimientos()
        {
            SqlCommand insCommand = new SqlCommand("DELETE FROM protdesistimientos");
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Returns every withdrawal row with all columns and no ORDER BY.
        /// </summary>
        public DataTable LeerDesistimientos()
        {
            string Query = "SELECT * FROM protdesistimientos";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// All values are stored as text, the date and amount included. The rows stay until
        /// DeleteRecibosPago empties the table.
        /// </summary>
        public bool InsertRecibosPago(string NombreEmpresa, string Fecha, string BuenoPor, string Folio, string RecibiDe,
            string NumeroCheque, string Banco, string Concepto)
        {
            // Eight text columns, paired by position with the @names in VALUES. The caller
            // supplies the folio; this method neither generates nor checks one.
            SqlCommand insCommand = new SqlCommand("INSERT protcreacionrecibosdepago"
                + "(" +
                "cre_nombreempresa, " +
                "cre_fecha, " +
                "cre_buenopor, " +
                "cre_folio, " +
                "cre_recibide, " +
                "cre_numerocheque, " +
                "cre_banco, " +
                "cre_concepto " +
                ") VALUES (" +
                "@cre_nombreempresa, " +
                "@cre_fecha, " +
                "@cre_buenopor, " +
                "@cre_folio, " +
                "@cre_recibide, " +
                "@cre_numerocheque, " +
                "@cre_banco, " +
                "@cre_concepto " +
                ")");
            insCommand.Parameters.Add("@cre_nombreempresa", SqlDbType.VarChar);
            insCommand.Parameters.Add("@cre_fecha", SqlDbType.VarChar);
            insCommand.Parameters.Add("@cre_buenopor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@cre_folio", SqlDbType.VarChar);
            insCommand.Parameters.Add("@cre_recibide", SqlDbType.VarChar);
            insCommand.Parameters.Add("@cre_numerocheque", SqlDbType.VarChar);
            insCommand.Parameters.Add("@cre_banco", SqlDbType.VarChar);
            insCommand.Parameters.Add("@cre_concepto", SqlDbType.VarChar);
            insCommand.Parameters["@cre_nombreempresa"].Value = NombreEmpresa;
            // Unlike che_fecha in InsertCheque, Fecha is text here, so the date is stored in
            // whatever format the caller uses.
            insCommand.Parameters["@cre_fecha"].Value = Fecha;
            insCommand.Parameters["@cre_buenopor"].Value = BuenoPor;
            insCommand.Parameters["@cre_folio"].Value = Folio;
            // RecibiDe and Banco are free text. Banco is not looked up in protbancos.
            insCommand.Parameters["@cre_recibide"].Value = RecibiDe;
            insCommand.Parameters["@cre_numerocheque"].Value = NumeroCheque;
            insCommand.Parameters["@cre_banco"].Value = Banco;
            insCommand.Parameters["@cre_concepto"].Value = Concepto;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Deletes every payment receipt row; there is no filter.
        /// </summary>
        public bool DeleteRecibosPago()
        {
            SqlCommand insCommand = new SqlCommand("DELETE FROM protcreacionrecibosdepago");
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Returns every receipt row with all columns and no ORDER BY, so receipts do not
        /// necessarily come back in folio order.
        /// </summary>
        public DataTable LeerRecibosPago()
        {
            string Query = "SELECT * FROM protcreacionrecibosdepago";
            return ClassConexion.LeerTablaLocal(Query);
        }

        /// <summary>
        /// The accident number is supplied by the caller (LeerSiguienteAccidente gives MAX + 1).
        /// ClaveContrato is stored as text in acc_clavecontrato, while contract numbers are int in
        /// protcontratos. Contra, Lugar and Arreglo go out as Text, so long narratives are not
        /// bound by a varchar size.
        /// </summary>
        public bool InsertAccidentes(int ClaveAccidente, int ClaveCliente, string NombreCliente, DateTime Fecha, string Hora,
            string Responsabilidad, string Atendio, string ClaveContrato,
            string Marca, string Modelo, string Color, string Placas, string Serie,
            string Unidad, string Contra, string Lugar, string Delegacion, string Conductor,
            string Licencia, string Transito, string Arreglo, string Taller, string Lesion1, string Tipo1,
            string Lesion2, string Tipo2, string Lesion3, string Tipo3, string Lesion4, string Tipo4,
            string ParteTransito, string Acta)
        {
            // Thirty-two columns, paired by position with the @names in VALUES. Argument and
            // column names mostly match; the exceptions are Arreglo, which goes to
            // acc_arreglodanos, and Acta, which goes to acc_actampf.
            SqlCommand insCommand = new SqlCommand("INSERT protaccidentes"
                + "(" +
                "acc_claveaccidente, " +
                "acc_clavecliente, " +
                "acc_nombrecliente, " +
                "acc_fecha, " +
                "acc_hora, " +
                "acc_responsabilidad, " +
                "acc_atendio, " +
                "acc_clavecontrato, " +
                "acc_marca, " +
                "acc_modelo, " +
                "acc_color, " +
                "acc_placas, " +
                "acc_serie, " +
                "acc_unidad, " +
                "acc_contra, " +
                "acc_lugar, " +
                "acc_delegacion, " +
                "acc_conductor, " +
                "acc_licencia, " +
                "acc_transito, " +
                "acc_arreglodanos, " +
                "acc_taller, " +
                "acc_lesion1, " +
                "acc_tipo1, " +
                "acc_lesion2, " +
                "acc_tipo2, " +
                "acc_lesion3, " +
                "acc_tipo3, " +
                "acc_lesion4, " +
                "acc_tipo4, " +
                "acc_partetransito, " +
                "acc_actampf " +
                ") VALUES (" +
                "@acc_claveaccidente, " +
                "@acc_clavecliente, " +
                "@acc_nombrecliente, " +
                "@acc_fecha, " +
                "@acc_hora, " +
                "@acc_responsabilidad, " +
                "@acc_atendio, " +
                "@acc_clavecontrato, " +
                "@acc_marca, " +
                "@acc_modelo, " +
                "@acc_color, " +
                "@acc_placas, " +
                "@acc_serie, " +
                "@acc_unidad, " +
                "@acc_contra, " +
                "@acc_lugar, " +
                "@acc_delegacion, " +
                "@acc_conductor, " +
                "@acc_licencia, " +
                "@acc_transito, " +
                "@acc_arreglodanos, " +
                "@acc_taller, " +
                "@acc_lesion1, " +
                "@acc_tipo1, " +
                "@acc_lesion2, " +
                "@acc_tipo2, " +
                "@acc_lesion3, " +
                "@acc_tipo3, " +
                "@acc_lesion4, " +
                "@acc_tipo4, " +
                "@acc_partetransito, " +
                "@acc_actampf " +
                ")");
            insCommand.Parameters.Add("@acc_claveaccidente", SqlDbType.Int);
            insCommand.Parameters.Add("@acc_clavecliente", SqlDbType.Int);
            insCommand.Parameters.Add("@acc_nombrecliente", SqlDbType.VarChar);
            // The date is typed and the time is text. acc_fecha is the column the date-range
            // queries filter on, while acc_hora is only returned for display.
            insCommand.Parameters.Add("@acc_fecha", SqlDbType.DateTime);
            insCommand.Parameters.Add("@acc_hora", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_responsabilidad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_atendio", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_clavecontrato", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_marca", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_modelo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_color", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_placas", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_serie", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_unidad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_contra", SqlDbType.Text);
            insCommand.Parameters.Add("@acc_lugar", SqlDbType.Text);
            insCommand.Parameters.Add("@acc_delegacion", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_conductor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_licencia", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_transito", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_arreglodanos", SqlDbType.Text);
            insCommand.Parameters.Add("@acc_taller", SqlDbType.VarChar);
            // The injury data is held in four fixed pairs of Lesion and Tipo columns.
            insCommand.Parameters.Add("@acc_lesion1", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_tipo1", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_lesion2", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_tipo2", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_lesion3", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_tipo3", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_lesion4", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_tipo4", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_partetransito", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_actampf", SqlDbType.VarChar);
            // ClaveAccidente is stored exactly as passed. UpdateAccidentes and LeerAccidente later
            // find the row by this value.
            insCommand.Parameters["@acc_claveaccidente"].Value = ClaveAccidente;
            // ClaveCliente is the client number that LeerAccidenteDelCliente filters on.
            insCommand.Parameters["@acc_clavecliente"].Value = ClaveCliente;
            insCommand.Parameters["@acc_nombrecliente"].Value = NombreCliente;
            insCommand.Parameters["@acc_fecha"].Value = Fecha;
            insCommand.Parameters["@acc_hora"].Value = Hora;
            insCommand.Parameters["@acc_responsabilidad"].Value = Responsabilidad;
            insCommand.Parameters["@acc_atendio"].Value = Atendio;
            // ClaveContrato is stored as text. Comparing it with protcontratos.con_contrato needs
            // a conversion on one side, for example the text 125 against the int 125.
            insCommand.Parameters["@acc_clavecontrato"].Value = ClaveContrato;
            insCommand.Parameters["@acc_marca"].Value = Marca;
            insCommand.Parameters["@acc_modelo"].Value = Modelo;
            insCommand.Parameters["@acc_color"].Value = Color;
            insCommand.Parameters["@acc_placas"].Value = Placas;
            insCommand.Parameters["@acc_serie"].Value = Serie;
            insCommand.Parameters["@acc_unidad"].Value = Unidad;
            insCommand.Parameters["@acc_contra"].Value = Contra;
            insCommand.Parameters["@acc_lugar"].Value = Lugar;
            insCommand.Parameters["@acc_delegacion"].Value = Delegacion;
            insCommand.Parameters["@acc_conductor"].Value = Conductor;
            insCommand.Parameters["@acc_licencia"].Value = Licencia;
            insCommand.Parameters["@acc_transito"].Value = Transito;
            insCommand.Parameters["@acc_arreglodanos"].Value = Arreglo;
            insCommand.Parameters["@acc_taller"].Value = Taller;
            insCommand.Parameters["@acc_lesion1"].Value = Lesion1;
            insCommand.Parameters["@acc_tipo1"].Value = Tipo1;
            insCommand.Parameters["@acc_lesion2"].Value = Lesion2;
            insCommand.Parameters["@acc_tipo2"].Value = Tipo2;
            insCommand.Parameters["@acc_lesion3"].Value = Lesion3;
            insCommand.Parameters["@acc_tipo3"].Value = Tipo3;
            insCommand.Parameters["@acc_lesion4"].Value = Lesion4;
            insCommand.Parameters["@acc_tipo4"].Value = Tipo4;
            insCommand.Parameters["@acc_partetransito"].Value = ParteTransito;
            insCommand.Parameters["@acc_actampf"].Value = Acta;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// acc_claveaccidente is only the key and never changes. Every other column is overwritten,
        /// so fields the caller leaves empty are stored as empty.
        /// </summary>
        public bool UpdateAccidentes(int ClaveAccidente, int ClaveCliente, string NombreCliente, DateTime Fecha, string Hora,
            string Responsabilidad, string Atendio, string ClaveContrato,
            string Marca, string Modelo, string Color, string Placas, string Serie,
            string Unidad, string Contra, string Lugar, string Delegacion, string Conductor,
            string Licencia, string Transito, string Arreglo, string Taller, string Lesion1, string Tipo1,
            string Lesion2, string Tipo2, string Lesion3, string Tipo3, string Lesion4, string Tipo4,
            string ParteTransito, string Acta)
        {
            SqlCommand insCommand = new SqlCommand("UPDATE protaccidentes SET "
                + "acc_clavecliente = @acc_clavecliente, " +
                "acc_nombrecliente = @acc_nombrecliente, " +
                "acc_fecha = @acc_fecha, " +
                "acc_hora = @acc_hora, " +
                "acc_responsabilidad = @acc_responsabilidad, " +
                "acc_atendio = @acc_atendio, " +
                "acc_clavecontrato = @acc_clavecontrato, " +
                "acc_marca = @acc_marca, " +
                "acc_modelo = @acc_modelo, " +
                "acc_color = @acc_color, " +
                "acc_placas = @acc_placas, " +
                "acc_serie = @acc_serie, " +
                "acc_unidad = @acc_unidad, " +
                "acc_contra = @acc_contra, " +
                "acc_lugar = @acc_lugar, " +
                "acc_delegacion = @acc_delegacion, " +
                "acc_conductor = @acc_conductor, " +
                "acc_licencia = @acc_licencia, " +
                "acc_transito = @acc_transito, " +
                "acc_arreglodanos = @acc_arreglodanos, " +
                "acc_taller = @acc_taller, " +
                "acc_lesion1 = @acc_lesion1, " +
                "acc_tipo1 = @acc_tipo1, " +
                "acc_lesion2 = @acc_lesion2, " +
                "acc_tipo2 = @acc_tipo2, " +
                "acc_lesion3 = @acc_lesion3, " +
                "acc_tipo3 = @acc_tipo3, " +
                "acc_lesion4 = @acc_lesion4, " +
                "acc_tipo4 = @acc_tipo4, " +
                "acc_partetransito = @acc_partetransito, " +
                "acc_actampf = @acc_actampf " +
                "WHERE acc_claveaccidente = @acc_claveaccidente");
            // The declarations mirror InsertAccidentes one for one, including Text for contra,
            // lugar and arreglodanos, so both methods accept the same values.
            insCommand.Parameters.Add("@acc_claveaccidente", SqlDbType.Int);
            insCommand.Parameters.Add("@acc_clavecliente", SqlDbType.Int);
            insCommand.Parameters.Add("@acc_nombrecliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_fecha", SqlDbType.DateTime);
            insCommand.Parameters.Add("@acc_hora", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_responsabilidad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_atendio", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_clavecontrato", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_marca", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_modelo", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_color", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_placas", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_serie", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_unidad", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_contra", SqlDbType.Text);
            insCommand.Parameters.Add("@acc_lugar", SqlDbType.Text);
            insCommand.Parameters.Add("@acc_delegacion", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_conductor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_licencia", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_transito", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_arreglodanos", SqlDbType.Text);
            insCommand.Parameters.Add("@acc_taller", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_lesion1", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_tipo1", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_lesion2", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_tipo2", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_lesion3", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_tipo3", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_lesion4", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_tipo4", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_partetransito", SqlDbType.VarChar);
            insCommand.Parameters.Add("@acc_actampf", SqlDbType.VarChar);
            // ClaveAccidente appears only in the WHERE clause; an unknown number changes no row.
            insCommand.Parameters["@acc_claveaccidente"].Value = ClaveAccidente;
            insCommand.Parameters["@acc_clavecliente"].Value = ClaveCliente;
            insCommand.Parameters["@acc_nombrecliente"].Value = NombreCliente;
            // Fecha replaces acc_fecha together with its time of day. That can move the accident
            // into or out of the date windows used by LeerAccidenteDelCliente and the accident
            // catalogue.
            insCommand.Parameters["@acc_fecha"].Value = Fecha;
            insCommand.Parameters["@acc_hora"].Value = Hora;
            insCommand.Parameters["@acc_responsabilidad"].Value = Responsabilidad;
            insCommand.Parameters["@acc_atendio"].Value = Atendio;
            insCommand.Parameters["@acc_clavecontrato"].Value = ClaveContrato;
            insCommand.Parameters["@acc_marca"].Value = Marca;
            insCommand.Parameters["@acc_modelo"].Value = Modelo;
            insCommand.Parameters["@acc_color"].Value = Color;
            insCommand.Parameters["@acc_placas"].Value = Placas;
            insCommand.Parameters["@acc_serie"].Value = Serie;
            insCommand.Parameters["@acc_unidad"].Value = Unidad;
            insCommand.Parameters["@acc_contra"].Value = Contra;
            insCommand.Parameters["@acc_lugar"].Value = Lugar;
            insCommand.Parameters["@acc_delegacion"].Value = Delegacion;
            insCommand.Parameters["@acc_conductor"].Value = Conductor;
            insCommand.Parameters["@acc_licencia"].Value = Licencia;
            insCommand.Parameters["@acc_transito"].Value = Transito;
            insCommand.Parameters["@acc_arreglodanos"].Value = Arreglo;
            insCommand.Parameters["@acc_taller"].Value = Taller;
            insCommand.Parameters["@acc_lesion1"].Value = Lesion1;
            insCommand.Parameters["@acc_tipo1"].Value = Tipo1;
            insCommand.Parameters["@acc_lesion2"].Value = Lesion2;
            insCommand.Parameters["@acc_tipo2"].Value = Tipo2;
            insCommand.Parameters["@acc_lesion3"].Value = Lesion3;
            insCommand.Parameters["@acc_tipo3"].Value = Tipo3;
            insCommand.Parameters["@acc_lesion4"].Value = Lesion4;
            insCommand.Parameters["@acc_tipo4"].Value = Tipo4;
            insCommand.Parameters["@acc_partetransito"].Value = ParteTransito;
            insCommand.Parameters["@acc_actampf"].Value = Acta;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Returns every column of one accident, or an empty table when the number does not exist.
        /// </summary>
        public DataTable LeerAccidente(int ClaveAccidente)
        {
            // SELECT * returns every column, so this read carries back all the fields that
            // UpdateAccidentes writes.
            string Query = "SELECT * FROM protaccidentes WHERE acc_claveaccidente = " + ClaveAccidente;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Matches on the client number, acc_clavecliente. The range covers acc_fecha from 00:00 of
        /// FechaInicio to 23:59:59 of FechaFin, and the newest accident number comes first.
        /// </summary>
        public DataTable LeerAccidenteDelCliente(int ClaveCliente, DateTime FechaInicio, DateTime FechaFin)
        {
            string Query = "SELECT ";
            Query += "acc_claveaccidente, ";
            Query += "acc_fecha, ";
            Query += "acc_hora, ";
            Query += "acc_responsabilidad, ";
            Query += "acc_lugar ";
            Query += "FROM protaccidentes ";
            // ClaveCliente is the client number, matched against acc_clavecliente as
            // InsertAccidentes or UpdateAccidentes wrote it.
            Query += "WHERE acc_clavecliente = " + ClaveCliente;
            // For 1 Jan to 31 Mar 2024 the text reads BETWEEN '2024-01-01' AND '2024-03-31
            // 23:59:59', so an accident at any hour of 31 March counts.
            Query += " AND acc_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Query += " ORDER BY acc_claveaccidente DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Returns MAX(acc_claveaccidente) + 1. On an empty table the NULL makes Convert.ToInt32
        /// throw, and the method returns 1. The number is not reserved until InsertAccidentes
        /// writes it.
        /// </summary>
        public int LeerSiguienteAccidente()
        {
            int retorna = 1;
            // The server adds 1 inside the query; with accidents numbered up to 40, siguiente is
            // 41.
            string Query = "SELECT MAX(acc_claveaccidente) + 1 AS siguiente FROM protaccidentes";
            DataTable TablaDatos = ClassConexion.LeerTablaLocal(Query);
            try
            {
                retorna = Convert.ToInt32(TablaDatos.Rows[0]["siguiente"]);
            }
            catch (Exception)
            {
            }
            return retorna;
        }
        /// <summary>
        /// This overload reads accidents. It differs from the contract catalogue only in lacking
        /// the Status string, and a call with just two strings reaches the sales representative
        /// catalogue. The argument list alone decides which table is read.
        /// </summary>
        public DataTable LeerReporteCatalogo(string Buscar, bool PorPeriodo, DateTime FechaInicio, DateTime FechaFin)
        {
            // The accident catalogue returns one line per accident, with its vehicle data and
            // acc_partetransito. There is no TOP, so every match comes back.
            string Query = "SELECT ";
            Query += "acc_claveaccidente, ";
            Query += "acc_nombrecliente, ";
            Query += "acc_fecha, ";
            Query += "acc_hora, ";
            Query += "acc_marca, ";
            Query += "acc_modelo, ";
            Query += "acc_color, ";
            Query += "acc_placas, ";
            Query += "acc_partetransito ";
            Query += "FROM protaccidentes ";
            // Same name-prefix rule as the contract catalogue: an empty Buscar matches every
            // non-NULL acc_nombrecliente.
            Query += "WHERE acc_nombrecliente LIKE '" + EscaparTexto(Buscar) + "%' ";
            // The period filter uses acc_fecha, the accident date. With PorPeriodo false, the two
            // dates are passed but ignored.
            if (PorPeriodo)
            {
                Query += " AND acc_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                Query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            }
            Query += " ORDER BY acc_claveaccidente DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }


        /// <summary>
        /// che_fecha goes out as Date, so any time part of Fecha is dropped. Cantidad and
        /// CantidadLetra are stored as given, not checked against each other.
        /// </summary>
        public bool InsertCheque(string Folio, DateTime Fecha, string Banco, decimal Cantidad, string CantidadLetra,
            string Nombre, string Factura, string Concepto, string Observacion)
        {
            // Nine columns, paired by position with the @names in VALUES. che_id is not in the
            // list, so its value comes from the table; DeleteCheque and LeerCheques later use it.
            SqlCommand insCommand = new SqlCommand("INSERT protcheques "
                + "(" +
                "che_folio, " +
                "che_fecha, " +
                "che_banco, " +
                "che_cantidad, " +
                "che_cantidadletra, " +
                "che_nombre, " +
                "che_factura, " +
                "che_concepto, " +
                "che_observacion " +
                ") VALUES (" +
                "@che_folio, " +
                "@che_fecha, " +
                "@che_banco, " +
                "@che_cantidad, " +
                "@che_cantidadletra, " +
                "@che_nombre, " +
                "@che_factura, " +
                "@che_concepto, " +
                "@che_observacion " +
                ")");
            insCommand.Parameters.Add("@che_folio", SqlDbType.VarChar);
            // SqlDbType.Date accepts years from 0001, a wider range than the DateTime parameters
            // elsewhere in this class.
            insCommand.Parameters.Add("@che_fecha", SqlDbType.Date);
            insCommand.Parameters.Add("@che_banco", SqlDbType.VarChar);
            // Cantidad is the amount as a number and CantidadLetra is text. Only Cantidad can be
            // summed or sorted by value.
            insCommand.Parameters.Add("@che_cantidad", SqlDbType.Decimal);
            insCommand.Parameters.Add("@che_cantidadletra", SqlDbType.VarChar);
            insCommand.Parameters.Add("@che_nombre", SqlDbType.VarChar);
            insCommand.Parameters.Add("@che_factura", SqlDbType.VarChar);
            insCommand.Parameters.Add("@che_concepto", SqlDbType.VarChar);
            insCommand.Parameters.Add("@che_observacion", SqlDbType.VarChar);
            insCommand.Parameters["@che_folio"].Value = Folio;
            insCommand.Parameters["@che_fecha"].Value = Fecha;
            insCommand.Parameters["@che_banco"].Value = Banco;
            insCommand.Parameters["@che_cantidad"].Value = Cantidad;
            insCommand.Parameters["@che_cantidadletra"].Value = CantidadLetra;
            insCommand.Parameters["@che_nombre"].Value = Nombre;
            insCommand.Parameters["@che_factura"].Value = Factura;
            insCommand.Parameters["@che_concepto"].Value = Concepto;
            insCommand.Parameters["@che_observacion"].Value = Observacion;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// This is a hard delete by che_id, unlike DeleteVendedor, which only changes a status.
        /// </summary>
        public bool DeleteCheque(int IdCheque)
        {
            // The id is pasted into the command text rather than bound as a parameter. An id that
            // matches no row deletes nothing.
            SqlCommand insCommand = new SqlCommand("DELETE FROM protcheques WHERE che_id = " + IdCheque);
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Reads cheques by che_id with the same column list as the search overload, so both
        /// results have the same layout. TOP 500 would matter only if more than 500 rows shared the
        /// id.
        /// </summary>
        public DataTable LeerCheques(int IdCheque)
        {
            string Query = "SELECT TOP 500 ";
            Query += "che_id, ";
            Query += "che_folio, ";
            Query += "che_fecha, ";
            Query += "che_banco, ";
            Query += "che_cantidad, ";
            Query += "che_cantidadletra, ";
            Query += "che_nombre, ";
            Query += "che_factura, ";
            Query += "che_concepto, ";
            Query += "che_observacion ";
            Query += "FROM protcheques ";
            Query += "WHERE che_id = " + IdCheque;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// The same text is matched as a prefix of both the folio and the payee name, and rows are
        /// ordered by payee name.
        /// </summary>
        public DataTable LeerCheques(string Buscando)
        {
            string Query = "SELECT TOP 500 ";
            Query += "che_id, ";
            Query += "che_folio, ";
            Query += "che_fecha, ";
            Query += "che_banco, ";
            Query += "che_cantidad, ";
            Query += "che_cantidadletra, ";
            Query += "che_nombre, ";
            Query += "che_factura, ";
            Query += "che_concepto, ";
            Query += "che_observacion ";
            Query += "FROM protcheques ";
            // The two LIKE terms are grouped in parentheses and joined by OR, so a cheque whose
            // folio and payee both start with the text appears once. For A1 the clause is
            // che_folio LIKE 'A1%' OR che_nombre LIKE 'A1%'.
            Query += "WHERE (che_folio LIKE '" + EscaparTexto(Buscando) + "%' OR che_nombre LIKE '" + EscaparTexto(Buscando) + "%') ";
            Query += " ORDER BY che_nombre ASC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Rango becomes the TOP count: 0 returns no rows, and SQL Server rejects a negative value.
        /// Rows are ordered by payee name, so the result is the first Rango names alphabetically,
        /// not the latest cheques.
        /// </summary>
        public DataTable LeerRangoCheques(int Rango)
        {
            // Rango is pasted after TOP, and the next fragment starts with a space. Rango 50 gives
            // SELECT TOP 50 che_id; without that space the text would read TOP 50che_id.
            string Query = "SELECT TOP " + Rango;
            Query += " che_id, ";
            Query += "che_folio, ";
            Query += "che_fecha, ";
            Query += "che_banco, ";
            Query += "che_cantidad, ";
            Query += "che_cantidadletra, ";
            Query += "che_nombre, ";
            Query += "che_factura, ";
            Query += "che_concepto, ";
            Query += "che_observacion ";
            Query += "FROM protcheques ";
            Query += " ORDER BY che_nombre ASC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Writes one ban_nombre and nothing else. The statement does not look for an existing
        /// name, and a null Banco fails as a parameter that was not supplied.
        /// </summary>
        public bool InsertBanco(string Banco)
        {
            SqlCommand insCommand = new SqlCommand("INSERT protbancos (ban_nombre) VALUES (@ban_nombre)");
            insCommand.Parameters.Add("@ban_nombre", SqlDbType.VarChar);
            insCommand.Parameters["@ban_nombre"].Value = Banco;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Deletes every bank; there is no filter.
        /// </summary>
        public bool DeleteBancos()
        {
            SqlCommand insCommand = new SqlCommand("DELETE FROM protbancos");
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Returns the bank names only, alphabetically.
        /// </summary>
        public DataTable LeerBancos()
        {
            // Returns only the name column, which is the only column InsertBanco writes.
            string Query = "SELECT ";
            Query += "ban_nombre ";
            Query += "FROM protbancos ";
            Query += "ORDER BY ban_nombre ASC";
            return ClassConexion.LeerTablaLocal(Query);
        }

        /// <summary>
        /// The key is supplied by the caller (SiguienteClave gives MAX + 1). statuss is the
        /// activity flag: BuscarVendedores and the catalogue treat 1 as active, and DeleteVendedor
        /// writes 0.
        /// </summary>
        public bool InsertVendedor(int Clave, string Nombre, string Puesto, string Telefono, string Direccion,
            DateTime FechaIngreso, DateTime FechaVigencia, string Foto, int statuss, string Comentarios)
        {
            // Ten columns, paired by position with the @names in VALUES. ven_id is not written, so
            // its value comes from the table; DeleteVendedor and DatosDelVendedor use it as the
            // key.
            SqlCommand insCommand = new SqlCommand("INSERT protvendedores "
                + "(" +
                "ven_clave, " +
                "ven_nombre, " +
                "ven_puesto, " +
                "ven_telefono, " +
                "ven_direccion, " +
                "ven_fechaingreso, " +
                "ven_fechavigencia, " +
                "ven_foto, " +
                "ven_status, " +
                "ven_comentarios " +
                ") VALUES (" +
                "@ven_clave, " +
                "@ven_nombre, " +
                "@ven_puesto, " +
                "@ven_telefono, " +
                "@ven_direccion, " +
                "@ven_fechaingreso, " +
                "@ven_fechavigencia, " +
                "@ven_foto, " +
                "@ven_status, " +
                "@ven_comentarios " +
                ")");
            insCommand.Parameters.Add("@ven_clave", SqlDbType.Int);
            insCommand.Parameters.Add("@ven_nombre", SqlDbType.VarChar);
            insCommand.Parameters.Add("@ven_puesto", SqlDbType.VarChar);
            insCommand.Parameters.Add("@ven_telefono", SqlDbType.VarChar);
            insCommand.Parameters.Add("@ven_direccion", SqlDbType.VarChar);
            insCommand.Parameters.Add("@ven_fechaingreso", SqlDbType.DateTime);
            insCommand.Parameters.Add("@ven_fechavigencia", SqlDbType.DateTime);
            // Foto is a string sent as VarChar, so this method stores text, not bytes.
            insCommand.Parameters.Add("@ven_foto", SqlDbType.VarChar);
            // ven_status is sent as Int, so any int fits the parameter, but only 1 counts as
            // active in the queries below.
            insCommand.Parameters.Add("@ven_status", SqlDbType.Int);
            insCommand.Parameters.Add("@ven_comentarios", SqlDbType.VarChar);
            insCommand.Parameters["@ven_clave"].Value = Clave;
            insCommand.Parameters["@ven_nombre"].Value = Nombre;
            insCommand.Parameters["@ven_puesto"].Value = Puesto;
            insCommand.Parameters["@ven_telefono"].Value = Telefono;
            insCommand.Parameters["@ven_direccion"].Value = Direccion;
            // FechaIngreso and FechaVigencia are sent as DateTime, so both need dates within the
            // SQL datetime range.
            insCommand.Parameters["@ven_fechaingreso"].Value = FechaIngreso;
            insCommand.Parameters["@ven_fechavigencia"].Value = FechaVigencia;
            insCommand.Parameters["@ven_foto"].Value = Foto;
            insCommand.Parameters["@ven_status"].Value = statuss;
            insCommand.Parameters["@ven_comentarios"].Value = Comentarios;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Matched by ven_clave. ven_status is not written here, so the flag is left as it was.
        /// </summary>
        public bool UpdateVendedor(int Clave, string Nombre, string Puesto, string Telefono, string Direccion,
            DateTime FechaIngreso, DateTime FechaVigencia, string Foto, string Comentarios)
        {
            // The SET list has eight columns and leaves out ven_clave and ven_id, so this method
            // cannot change a representative's key.
            SqlCommand insCommand = new SqlCommand("UPDATE protvendedores SET "
                + "ven_nombre = @ven_nombre, " +
                "ven_puesto = @ven_puesto, " +
                "ven_telefono= @ven_telefono, " +
                "ven_direccion = @ven_direccion, " +
                "ven_fechaingreso = @ven_fechaingreso, " +
                "ven_fechavigencia = @ven_fechavigencia, " +
                "ven_foto = @ven_foto, " +
                "ven_comentarios = @ven_comentarios " +
                "WHERE ven_clave = @ven_clave");
            insCommand.Parameters.Add("@ven_clave", SqlDbType.Int);
            insCommand.Parameters.Add("@ven_nombre", SqlDbType.VarChar);
            insCommand.Parameters.Add("@ven_puesto", SqlDbType.VarChar);
            insCommand.Parameters.Add("@ven_telefono", SqlDbType.VarChar);
            insCommand.Parameters.Add("@ven_direccion", SqlDbType.VarChar);
            insCommand.Parameters.Add("@ven_fechaingreso", SqlDbType.DateTime);
            insCommand.Parameters.Add("@ven_fechavigencia", SqlDbType.DateTime);
            insCommand.Parameters.Add("@ven_foto", SqlDbType.VarChar);
            insCommand.Parameters.Add("@ven_comentarios", SqlDbType.VarChar);
            // Clave is used only to find the row by ven_clave. DeleteVendedor and DatosDelVendedor
            // find rows by ven_id, which is a different column.
            insCommand.Parameters["@ven_clave"].Value = Clave;
            insCommand.Parameters["@ven_nombre"].Value = Nombre;
            insCommand.Parameters["@ven_puesto"].Value = Puesto;
            insCommand.Parameters["@ven_telefono"].Value = Telefono;
            insCommand.Parameters["@ven_direccion"].Value = Direccion;
            insCommand.Parameters["@ven_fechaingreso"].Value = FechaIngreso;
            insCommand.Parameters["@ven_fechavigencia"].Value = FechaVigencia;
            insCommand.Parameters["@ven_foto"].Value = Foto;
            insCommand.Parameters["@ven_comentarios"].Value = Comentarios;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Sets ven_status to 0 instead of deleting the row, and it is keyed by ven_id, not
        /// ven_clave. The row still appears in NombreDelVendedor, LeerVendedor and in the catalogue
        /// when Statuss is not "1".
        /// </summary>
        public bool DeleteVendedor(int Id)
        {
            // Once this sets ven_status to 0, no method of this class writes the column again;
            // only InsertVendedor sets it, and only for new rows.
            SqlCommand insCommand = new SqlCommand("UPDATE protvendedores SET ven_status = 0 WHERE ven_id = @ven_id");
            insCommand.Parameters.Add("@ven_id", SqlDbType.Int);
            insCommand.Parameters["@ven_id"].Value = Id;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Looks up by ven_id; LeerVendedor looks up by ven_clave.
        /// </summary>
        public DataTable DatosDelVendedor(int Id)
        {
            // ven_id is the table's own row id, the same one DeleteVendedor uses. SELECT * returns
            // every column.
            string Query = "SELECT * FROM protvendedores WHERE ven_id = " + Id;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Returns the literal "Nombre" when no row has that key. A NULL ven_nombre comes back as
        /// an empty string, because DBNull converts to empty text.
        /// </summary>
        public string NombreDelVendedor(int Clave)
        {
            // The literal Nombre is the fallback, and a caller cannot tell it apart from a
            // representative actually named Nombre.
            string retorna = "Nombre";
            try
            {
                // The query runs inside the try, so a failed read and a missing row both end in
                // the fallback.
                string Query = "SELECT ven_nombre FROM protvendedores WHERE ven_clave = " + Clave;
                DataTable Tabla = ClassConexion.LeerTablaLocal(Query);
                // If ven_clave is repeated, Rows[0] is whichever row the server returned first,
                // since there is no ORDER BY.
                retorna = Tabla.Rows[0]["ven_nombre"].ToString();
            }
            catch (Exception)
            {
            }
            return retorna;
        }
        /// <summary>
        /// The MAX aggregate always returns exactly one row, so Rows[0] exists even on an empty
        /// table. Its NULL then throws in Convert.ToInt32, and the method returns 1. An empty table
        /// and a highest key of 1 both give 1.
        /// </summary>
        public int UltimoVendedorIngresado()
        {
            int Retorna = 1;
            // Unlike SiguienteClave, this query has no + 1. With keys up to 37 it returns 37, the
            // last key in use, not the next one.
            string Query = "SELECT MAX(ven_clave) AS ven_clave FROM protvendedores";
            // Rows[0] is read outside the try, so only the conversion below is guarded. An
            // exception from the read itself reaches the caller.
            DataRow Row = ClassConexion.LeerTablaLocal(Query).Rows[0];
            try
            {
                Retorna = Convert.ToInt32(Row["ven_clave"]);
            }
            catch (Exception)
            {
            }
            return Retorna;
        }
        /// <summary>
        /// Returns MAX(ven_clave) + 1, or 1 on an empty table. The key is not reserved until
        /// InsertVendedor writes it.
        /// </summary>
        public int SiguienteClave()
        {
            int Retorna = 1;
            // The server adds 1, so with keys up to 37 this returns 38.
            string Query = "SELECT MAX(ven_clave) + 1 AS ven_clave FROM protvendedores";
            // As in UltimoVendedorIngresado, the row is fetched outside the try, so only the
            // conversion falls back to 1.
            DataRow Row = ClassConexion.LeerTablaLocal(Query).Rows[0];
            try
            {
                Retorna = Convert.ToInt32(Row["ven_clave"]);
            }
            catch (Exception)
            {

            }
            return Retorna;
        }
        /// <summary>
        /// Text that is not numeric leaves clave at -1, so only the name prefix matches. Only rows
        /// with ven_status 1 qualify. TOP 10 without ORDER BY does not define which ten rows come
        /// back when more match.
        /// </summary>
        public DataTable BuscarVendedores(string Letra)
        {
            // clave starts at -1 rather than 0, so text that does not parse searches for key -1
            // instead of key 0.
            int clave = -1;
            string Query = "SELECT TOP 10 ";
            Query += "ven_id, ";
            Query += "ven_clave, ";
            Query += "ven_nombre, ";
            Query += "ven_puesto, ";
            Query += "ven_telefono, ";
            Query += "ven_direccion, ";
            Query += "ven_fechaingreso, ";
            Query += "ven_foto ";
            Query += "FROM protvendedores ";
            try
            {
                // For a null Letra, Convert.ToInt32 returns 0 without throwing. A null search
                // therefore looks for key 0 and, through EscaparTexto, matches every name.
                clave = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
            }
            // For Lu the clause reads (ven_clave = -1 OR ven_nombre LIKE 'Lu%') AND ven_status =
            // 1. The parentheses make the status test apply to both alternatives.
            Query += "WHERE (ven_clave = " + clave + " OR ven_nombre LIKE '" + EscaparTexto(Letra) + "%') ";
            Query += "AND ven_status = 1";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Only Statuss "1" limits the list to active representatives. Any other value returns
        /// every status, including those deactivated by DeleteVendedor.
        /// </summary>
        public DataTable LeerReporteCatalogo(string Buscar, string Statuss)
        {
            // Only four columns are returned, and ven_id is not among them, so rows from this
            // catalogue cannot be passed straight to DeleteVendedor or DatosDelVendedor.
            string Query = "SELECT ";
            Query += "ven_clave, ";
            Query += "ven_nombre, ";
            Query += "ven_puesto, ";
            Query += "ven_telefono ";
            Query += "FROM protvendedores ";
            if (Statuss == "1")
            {
                // Only the text 1 reaches this branch, so the pasted condition always reads
                // ven_status = 1.
                Query += " WHERE ven_status = " + Statuss;
                // Both branches apply the same name-prefix filter; here the AND only adds the
                // status test in front of it.
                Query += " AND ven_nombre LIKE '" + EscaparTexto(Buscar) + "%'";
            }
            else
            {
                // This WHERE has no leading space, but it still joins correctly because the FROM
                // fragment ends with one.
                Query += "WHERE ven_nombre LIKE '" + EscaparTexto(Buscar) + "%'";
            }
            Query += " ORDER BY ven_nombre ASC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        
        /// <summary>
        /// Returns every column of the rows with this ven_clave, whatever their ven_status. The key
        /// is converted with an explicit ToString, which gives the same text as the implicit
        /// conversion in the other readers.
        /// </summary>
        public DataTable LeerVendedor(int claveven)
        {
            string Query = "SELECT * ";

            Query += "FROM protvendedores ";
            Query += " WHERE ven_clave = "+claveven.ToString();
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// liq_fecha goes out as Date, so any time part of FechaLiquidacion is dropped.
        /// </summary>
        public bool InsertFoliosLiquidacion(int ClaveVendedor, DateTime FechaLiquidacion, string Comentarios)
        {
            // liq_id is not written, so its value comes from the table. LeerUltimaLiquidacion
            // reads the highest one back for the detail rows.
            SqlCommand insCommand = new SqlCommand("INSERT foliosliquidacion (" +
                "liq_clavevendedor, " +
                "liq_fecha, " +
                "liq_comentarios) VALUES (" +
                "@liq_clavevendedor, " +
                "@liq_fecha, " +
                "@liq_comentarios)");
            insCommand.Parameters.Add("@liq_clavevendedor", SqlDbType.Int);
            insCommand.Parameters.Add("@liq_fecha", SqlDbType.Date);
            insCommand.Parameters.Add("@liq_comentarios", SqlDbType.VarChar);
            insCommand.Parameters["@liq_clavevendedor"].Value = ClaveVendedor;
            // SqlDbType.Date keeps only the day, so two settlements made on the same day cannot be
            // ordered by liq_fecha; LeerFoliosLiquidacion orders by liq_id.
            insCommand.Parameters["@liq_fecha"].Value = FechaLiquidacion;
            insCommand.Parameters["@liq_comentarios"].Value = Comentarios;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Newest settlement first, by liq_id.
        /// </summary>
        public DataTable LeerFoliosLiquidacion(int ClaveVendedor)
        {
            // Returns every settlement header of one representative with all columns. The detail
            // lines are read separately by LeerDetalleFoliosLiquidacion.
            string Query = "SELECT * FROM foliosliquidacion WHERE liq_clavevendedor = " + ClaveVendedor;
            Query += " ORDER BY liq_id DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Returns the highest liq_id, or 1 when the table is empty. Read right after
        /// InsertFoliosLiquidacion, it gives the id of the row just written, unless another insert
        /// came in between.
        /// </summary>
        public int LeerUltimaLiquidacion()
        {
            int retorna = 1;
            try
            {
                string Query = "SELECT MAX(liq_id) AS siguiente FROM foliosliquidacion";
                // The whole read is inside the try, so a failed query, a NULL MAX and a missing
                // row all give 1. With headers numbered 1 to 9 and a new insert numbered 10, the
                // result is 10.
                retorna = Convert.ToInt32(ClassConexion.LeerTablaLocal(Query).Rows[0]["siguiente"]);
            }
            catch (Exception)
            {
            }
            return retorna;
        }
        /// <summary>
        /// IdLiquidacion ties the row to foliosliquidacion.liq_id. dliq_fecha goes out as Date.
        /// </summary>
        public bool InsertDetalleFoliosLiquidacion(int IdLiquidacion, int ClaveVendedor, string NombreVendedor,
            string Solicitud, string NombreCliente, decimal Inicial, DateTime FechaLiquidacion)
        {
            // Seven columns, paired by position with the @names in VALUES. The representative name
            // and the client name are copied into the row as text, so changing either name
            // elsewhere does not alter rows already written.
            SqlCommand insCommand = new SqlCommand("INSERT detallefoliosliquidacion (" +
                "dliq_idliquidacion, " +
                "dliq_clavevendedor, " +
                "dliq_nombrevendedor, " +
                "dliq_solicitud, " +
                "dliq_nombrecliente, " +
                "dliq_inicial, " +
                "dliq_fecha) VALUES (" +
                "@dliq_idliquidacion, " +
                "@dliq_clavevendedor, " +
                "@dliq_nombrevendedor, " +
                "@dliq_solicitud, " +
                "@dliq_nombrecliente, " +
                "@dliq_inicial, " +
                "@dliq_fecha)");
            insCommand.Parameters.Add("@dliq_idliquidacion", SqlDbType.Int);
            insCommand.Parameters.Add("@dliq_clavevendedor", SqlDbType.Int);
            insCommand.Parameters.Add("@dliq_nombrevendedor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@dliq_solicitud", SqlDbType.VarChar);
            insCommand.Parameters.Add("@dliq_nombrecliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@dliq_inicial", SqlDbType.Decimal);
            insCommand.Parameters.Add("@dliq_fecha", SqlDbType.Date);
            // LeerDetalleFoliosLiquidacion filters on IdLiquidacion, so all lines of one
            // settlement must carry the same header id.
            insCommand.Parameters["@dliq_idliquidacion"].Value = IdLiquidacion;
            insCommand.Parameters["@dliq_clavevendedor"].Value = ClaveVendedor;
            insCommand.Parameters["@dliq_nombrevendedor"].Value = NombreVendedor;
            insCommand.Parameters["@dliq_solicitud"].Value = Solicitud;
            insCommand.Parameters["@dliq_nombrecliente"].Value = NombreCliente;
            // Inicial is a decimal amount. Solicitud stays text, so leading zeros in a request
            // number are kept.
            insCommand.Parameters["@dliq_inicial"].Value = Inicial;
            insCommand.Parameters["@dliq_fecha"].Value = FechaLiquidacion;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Returns every detail line of one settlement header with all columns and no ORDER BY.
        /// </summary>
        public DataTable LeerDetalleFoliosLiquidacion(int IdLiquidacion)
        {
            string Query = "SELECT * FROM detallefoliosliquidacion WHERE dliq_idliquidacion = " + IdLiquidacion;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// asi_fecha goes out as Date. The starting folio is stored as text.
        /// </summary>
        public bool InsertFoliosAsignacion(int ClaveVendedor, DateTime FechaAsignacion, string FolioInicial, string Comentarios)
        {
            // asi_id is not written, so its value comes from the table. LeerUltimaAsignacion reads
            // the highest one back for InsertDetalleFoliosAsignacion.
            SqlCommand insCommand = new SqlCommand("INSERT foliosasignacion (" +
                "asi_clavevendedor, " +
                "asi_fecha, " +
                "asi_folioinicial, " +
                "asi_comentarios) VALUES (" +
                "@asi_clavevendedor, " +
                "@asi_fecha, " +
                "@asi_folioinicial, " +
                "@asi_comentarios)");
            insCommand.Parameters.Add("@asi_clavevendedor", SqlDbType.Int);
            insCommand.Parameters.Add("@asi_fecha", SqlDbType.Date);
            insCommand.Parameters.Add("@asi_folioinicial", SqlDbType.VarChar);
            insCommand.Parameters.Add("@asi_comentarios", SqlDbType.VarChar);
            insCommand.Parameters["@asi_clavevendedor"].Value = ClaveVendedor;
            insCommand.Parameters["@asi_fecha"].Value = FechaAsignacion;
            // FolioInicial is text, so a starting folio such as 0045 keeps its zeros. Nothing here
            // derives the later folios from it.
            insCommand.Parameters["@asi_folioinicial"].Value = FolioInicial;
            insCommand.Parameters["@asi_comentarios"].Value = Comentarios;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Newest assignment first, by asi_id.
        /// </summary>
        public DataTable LeerFoliosAsignacion(int ClaveVendedor)
        {
            // Returns every assignment header of one representative with all columns. The detail
            // lines are read with LeerDetalleFoliosAsignacion.
            string Query = "SELECT * FROM foliosasignacion WHERE asi_clavevendedor = " + ClaveVendedor;
            Query += " ORDER BY asi_id DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Returns the highest asi_id, or 1 when the table is empty. Read right after
        /// InsertFoliosAsignacion, it gives the id of the row just written, unless another insert
        /// came in between.
        /// </summary>
        public int LeerUltimaAsignacion()
        {
            int retorna = 1;
            try
            {
                string Query = "SELECT MAX(asi_id) AS siguiente FROM foliosasignacion";
                // Same rule as LeerUltimaLiquidacion: any failure, a NULL MAX included, gives 1.
                retorna = Convert.ToInt32(ClassConexion.LeerTablaLocal(Query).Rows[0]["siguiente"]);
            }
            catch (Exception)
            {
            }
            return retorna;
        }
        /// <summary>
        /// dasi_status and the settlement columns are not written here, so they start with whatever
        /// the table supplies by default. UpdateDetalleFoliosAsignacion fills them in later.
        /// </summary>
        public bool InsertDetalleFoliosAsignacion(int IdAsignacion, int ClaveVendedor, string NombreVendedor,
            string Solicitud, DateTime FechaAsignacion)
        {
            // Five columns, paired by position with the @names in VALUES. dasi_id is not written;
            // it is the key that UpdateDetalleFoliosAsignacion and DeleteDetalleFoliosAsignacion
            // use.
            SqlCommand insCommand = new SqlCommand("INSERT detallefoliosasignacion (" +
                "dasi_idasignacion, " +
                "dasi_clavevendedor, " +
                "dasi_nombrevendedor, " +
                "dasi_solicitud, " +
                "dasi_fechaasignacion) VALUES (" +
                "@dasi_idasignacion, " +
                "@dasi_clavevendedor, " +
                "@dasi_nombrevendedor, " +
                "@dasi_solicitud, " +
                "@dasi_fechaasignacion)");
            insCommand.Parameters.Add("@dasi_idasignacion", SqlDbType.Int);
            insCommand.Parameters.Add("@dasi_clavevendedor", SqlDbType.Int);
            insCommand.Parameters.Add("@dasi_nombrevendedor", SqlDbType.VarChar);
            insCommand.Parameters.Add("@dasi_solicitud", SqlDbType.VarChar);
            // dasi_fechaasignacion is sent as DateTime and keeps its time of day. The header's
            // asi_fecha and the later dasi_fechaliquidacion are sent as Date.
            insCommand.Parameters.Add("@dasi_fechaasignacion", SqlDbType.DateTime);
            insCommand.Parameters["@dasi_idasignacion"].Value = IdAsignacion;
            insCommand.Parameters["@dasi_clavevendedor"].Value = ClaveVendedor;
            insCommand.Parameters["@dasi_nombrevendedor"].Value = NombreVendedor;
            insCommand.Parameters["@dasi_solicitud"].Value = Solicitud;
            insCommand.Parameters["@dasi_fechaasignacion"].Value = FechaAsignacion;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Always writes dasi_status 0 together with the client, the down payment and the
        /// settlement date. These rows are the ones the date-range overload of
        /// LeerDetalleFoliosAsignacion returns.
        /// </summary>
        public bool UpdateDetalleFoliosAsignacion(int Id, string Solicitud,
            string NombreCliente, decimal Inicial, DateTime Fecha)
        {
            // Only the line with this dasi_id changes. dasi_idasignacion, dasi_clavevendedor and
            // dasi_fechaasignacion keep the values the insert wrote.
            SqlCommand insCommand = new SqlCommand("UPDATE detallefoliosasignacion SET " +
                "dasi_solicitud = @dasi_solicitud, " +
                "dasi_nombrecliente = @dasi_nombrecliente, " +
                "dasi_inicial = @dasi_inicial, " +
                "dasi_status = @dasi_status, " +
                "dasi_fechaliquidacion = @dasi_fechaliquidacion " +
                "WHERE dasi_id = @dasi_id");
            insCommand.Parameters.Add("@dasi_id", SqlDbType.Int);
            insCommand.Parameters.Add("@dasi_solicitud", SqlDbType.VarChar);
            insCommand.Parameters.Add("@dasi_nombrecliente", SqlDbType.VarChar);
            insCommand.Parameters.Add("@dasi_inicial", SqlDbType.Decimal);
            // dasi_status is declared as TinyInt and always receives 0 below; no method of this
            // class writes any other value to this column.
            insCommand.Parameters.Add("@dasi_status", SqlDbType.TinyInt);
            insCommand.Parameters.Add("@dasi_fechaliquidacion", SqlDbType.Date);
            insCommand.Parameters["@dasi_id"].Value = Id;
            insCommand.Parameters["@dasi_solicitud"].Value = Solicitud;
            insCommand.Parameters["@dasi_nombrecliente"].Value = NombreCliente;
            insCommand.Parameters["@dasi_inicial"].Value = Inicial;
            // The literal 0 is a boxed int and is converted to TinyInt when the command runs.
            insCommand.Parameters["@dasi_status"].Value = 0;
            // Fecha is sent as Date, so the settlement is stored by day. The date-range read later
            // compares it with 00:00 of the start day and 23:59:59 of the end day.
            insCommand.Parameters["@dasi_fechaliquidacion"].Value = Fecha;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
        /// <summary>
        /// Stat is compared directly with dasi_status; UpdateDetalleFoliosAsignacion writes 0.
        /// </summary>
        public DataTable LeerDetalleFoliosAsignacion(int ClaveVendedor, int Stat)
        {
            // For representative key 5 and Stat 0 the text reads WHERE dasi_clavevendedor = 5 AND
            // dasi_status = 0, newest line first. Lines whose status still holds the table default
            // match only when Stat equals that default.
            string Query = "SELECT * FROM detallefoliosasignacion";
            Query += " WHERE dasi_clavevendedor = " + ClaveVendedor;
            Query += " AND dasi_status = " + Stat;
            Query += " ORDER BY dasi_id DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// One int argument reads by assignment id, while two ints read by representative key and
        /// status. Only the argument count picks the overload.
        /// </summary>
        public DataTable LeerDetalleFoliosAsignacion(int IdAsignacion)
        {
            // Returns every line of one assignment header, whatever its status or representative,
            // with no ORDER BY.
            string Query = "SELECT * FROM detallefoliosasignacion WHERE dasi_idasignacion = " + IdAsignacion;
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// Returns only rows with status 0 whose dasi_fechaliquidacion falls from 00:00 of
        /// FechaInicio to 23:59:59 of FechaFin. Rows never passed through
        /// UpdateDetalleFoliosAsignacion have no settlement date in that range and are left out.
        /// </summary>
        public DataTable LeerDetalleFoliosAsignacion(int ClaveVendedor,
            DateTime FechaInicio, DateTime FechaFin)
        {
            string Query = "SELECT * FROM detallefoliosasignacion";
            Query += " WHERE dasi_clavevendedor = " + ClaveVendedor;
            // The status test is fixed at 0 here. Unlike the two-int overload, this one cannot ask
            // for any other status.
            Query += " AND dasi_status = 0 ";
            // For 1 to 15 May 2024 the text reads BETWEEN '2024-05-01' AND '2024-05-15 23:59:59'.
            // The settlement date is written through a Date parameter, so every line settled on 15
            // May is included.
            Query += " AND dasi_fechaliquidacion BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Query += " ORDER BY dasi_id DESC";
            return ClassConexion.LeerTablaLocal(Query);
        }
        /// <summary>
        /// This is a hard delete by dasi_id; the parent foliosasignacion row is not touched.
        /// </summary>
        public bool DeleteDetalleFoliosAsignacion(int Id)
        {
            // The id is bound as a parameter. A dasi_id that matches no row deletes nothing, and
            // the header's other lines stay as they are.
            SqlCommand insCommand = new SqlCommand("DELETE FROM detallefoliosasignacion WHERE dasi_id = @dasi_id");
            insCommand.Parameters.Add("@dasi_id", SqlDbType.Int);
            insCommand.Parameters["@dasi_id"].Value = Id;
            return ClassConexion.EjecutarComandoLocal(insCommand);
        }
    }
}
