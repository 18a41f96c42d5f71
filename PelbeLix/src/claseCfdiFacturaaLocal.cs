/*
 * Builds SQL Server script text that replaces invoice records and their child rows, and marks
 * invoices as uploaded. InsertCfdiMM walks each invoice row of a DataTable. For each one it
 * appends DELETE statements for the invoice and its five child tables, keyed by local id, branch
 * and terminal. It then appends INSERTs for the header and for the child rows it reads back from
 * the local store through ClassCon. The result is one concatenated string; nothing in that path
 * executes it, and putting the deletes first means running it for an invoice already present
 * replaces its rows rather than adding to them. Read helpers return pending or related rows, and
 * UpdateDocsyCfdisSubidos writes the upload flag through the Cfdi connection first and then
 * locally.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// The Borrar methods, InsertCfdi and the InsertCFDI_ builders only return SQL text and touch
    /// no connection. InsertCfdiMM, the Leer methods and the Update methods reach the database
    /// through ClassCon.
    /// </summary>
    class claseCfdiFacturaaLocal
    {
        /// <summary>
        /// Connection helper behind every database access in this class. LeerTablaLocal and
        /// EjecutarComandoLocal serve the local store; LeerTablaLocalCfdi and
        /// EjecutarComandoLocalCfdi serve the Cfdi store.
        /// </summary>
        claseConexion ClassCon = new claseConexion();
        /// <summary>
        /// Used here only for DatatableWhithRows, which gates the builders for tax links,
        /// transfers, retentions and customs rows.
        /// </summary>
        claseAssorted ClassAss = new claseAssorted();

        public claseCfdiFacturaaLocal() { }

        /// <summary>
        /// Returns a single script built from every row of dtCfdi, which the caller must run. For
        /// each invoice the order is six DELETEs, then the header INSERT, then the child INSERTs,
        /// so an existing copy is cleared before the new rows go in. An empty table yields an empty
        /// string, and a null table throws when Rows is read. Child rows come from the local store
        /// by cfd_idlocal, not from dtCfdi.
        /// </summary>
        public string InsertCfdiMM(DataTable dtCfdi)
        {
            // Accumulates across all invoices: with n rows in dtCfdi the script holds n blocks, in
            // table order.
            string sqlQuery = string.Empty;


            // Rows are processed in table order. If dtCfdi holds the same key twice, its block is
            // emitted twice, and the later block's deletes remove what the earlier one inserted,
            // so the last occurrence wins when the script runs.
            foreach (DataRow drDatos in dtCfdi.Rows)
            {
                // Every integer and date column goes through Convert, so a DBNull in any of them
                // throws InvalidCastException. That aborts the whole build, and nothing is
                // returned for earlier rows either.
                int cfd_idlocal = Convert.ToInt32(drDatos["cfd_idlocal"]);
                int cfd_idsucursal = Convert.ToInt32(drDatos["cfd_idsucursal"]);
                int cfd_idterminal = Convert.ToInt32(drDatos["cfd_idterminal"]);
                int cfd_idticket = Convert.ToInt32(drDatos["cfd_idticket"]);
                int cfd_idorden = Convert.ToInt32(drDatos["cfd_idorden"]);
                // Five date columns (ticket, payment due, cancellation process, issue, paid) are
                // converted here and later written by InsertCfdi in yyyy-MM-dd HH:mm:ss form.
                DateTime cfd_fechaticket = Convert.ToDateTime(drDatos["cfd_fechaticket"]);
                // Text columns pass through EscaparTexto because InsertCfdi places them between
                // single quotes. A DBNull here renders as an empty string, so the column is
                // written as ''.
                string cfd_iniciofolioticket = EscaparTexto(drDatos["cfd_iniciofolioticket"]);
                string cfd_serie = EscaparTexto(drDatos["cfd_serie"]);
                string cfd_folio = EscaparTexto(drDatos["cfd_folio"]);
                string cfd_version = EscaparTexto(drDatos["cfd_version"]);
                string cfd_tipofactura = EscaparTexto(drDatos["cfd_tipofactura"]);
                string cfd_resumendetallado = EscaparTexto(drDatos["cfd_resumendetallado"]);
                string cfd_cotizacion = EscaparTexto(drDatos["cfd_cotizacion"]);
                int cfd_credito = Convert.ToInt32(drDatos["cfd_credito"]);
                int cfd_diascredito = Convert.ToInt32(drDatos["cfd_diascredito"]);
                DateTime cfd_fechaparapago = Convert.ToDateTime(drDatos["cfd_fechaparapago"]);
                // The balance stays a decimal and InsertCfdi writes it without quotes, unlike the
                // totals read below.
                decimal cfd_saldo = Convert.ToDecimal(drDatos["cfd_saldo"]);
                int cfd_idcliente = Convert.ToInt32(drDatos["cfd_idcliente"]);
                string cfd_razonsocialcliente = EscaparTexto(drDatos["cfd_razonsocialcliente"]);
                string cfd_rfccliente = EscaparTexto(drDatos["cfd_rfccliente"]);
                int cfd_idempleado = Convert.ToInt32(drDatos["cfd_idempleado"]);
                int cfd_idvehiculo = Convert.ToInt32(drDatos["cfd_idvehiculo"]);
                string cfd_descripcionvehiculo = EscaparTexto(drDatos["cfd_descripcionvehiculo"]);
                // The money totals are read as escaped text and written quoted, so their stored
                // form is whatever the source values render as with ToString.
                string cfd_subtotal = EscaparTexto(drDatos["cfd_subtotal"]);
                string cfd_descuento = EscaparTexto(drDatos["cfd_descuento"]);
                string cfd_totaliva = EscaparTexto(drDatos["cfd_totaliva"]);
                string cfd_totalieps = EscaparTexto(drDatos["cfd_totalieps"]);
                string cfd_retencioniva = EscaparTexto(drDatos["cfd_retencioniva"]);
                string cfd_retecionisr = EscaparTexto(drDatos["cfd_retecionisr"]);
                string cfd_retecioniep = EscaparTexto(drDatos["cfd_retecioniep"]);
                string cfd_total = EscaparTexto(drDatos["cfd_total"]);
                int cfd_idformadepago = Convert.ToInt32(drDatos["cfd_idformadepago"]);
                int cfd_idmetododepago = Convert.ToInt32(drDatos["cfd_idmetododepago"]);
                int cfd_idusocfdi = Convert.ToInt32(drDatos["cfd_idusocfdi"]);
                int cfd_idmoneda = Convert.ToInt32(drDatos["cfd_idmoneda"]);
                string cfd_tipocambio = EscaparTexto(drDatos["cfd_tipocambio"]);
                int cfd_idmotivocancelacion = Convert.ToInt32(drDatos["cfd_idmotivocancelacion"]);
                string cfd_motivocancelacion = EscaparTexto(drDatos["cfd_motivocancelacion"]);
                // The cancellation date is carried as escaped text rather than converted, so it is
                // written exactly as the source value's ToString renders it, not in the fixed
                // format used for the other dates.
                string cfd_fechacancelacion = EscaparTexto(drDatos["cfd_fechacancelacion"]);
                string cfd_cancelable = EscaparTexto(drDatos["cfd_cancelable"]);
                string cfd_statusprocesocancelacion = EscaparTexto(drDatos["cfd_statusprocesocancelacion"]);
                DateTime cfd_fechaprocesocancelacion = Convert.ToDateTime(drDatos["cfd_fechaprocesocancelacion"]);
                string cfd_uuidnumero = EscaparTexto(drDatos["cfd_uuidnumero"]);
                DateTime cfd_fechaemision = Convert.ToDateTime(drDatos["cfd_fechaemision"]);
                int cfd_pagado = Convert.ToInt32(drDatos["cfd_pagado"]);
                DateTime cfd_fechapagado = Convert.ToDateTime(drDatos["cfd_fechapagado"]);
                string cfd_comentarios = EscaparTexto(drDatos["cfd_comentarios"]);
                int cfd_idusuario = Convert.ToInt32(drDatos["cfd_idusuario"]);
                int cfd_enviadoxemail = Convert.ToInt32(drDatos["cfd_enviadoxemail"]);
                int cfd_subido = Convert.ToInt32(drDatos["cfd_subido"]);
                int cfd_status = Convert.ToInt32(drDatos["cfd_status"]);

                // All six deletes use the key (local id, branch, terminal). They cover the header
                // plus the detail, tax link, transfer, retention and customs tables, matching the
                // six kinds of insert that follow.
                sqlQuery += BorrarCfdiSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                sqlQuery += BorrarCfdiDetSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                sqlQuery += BorrarCfdiDetImpSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                sqlQuery += BorrarCfdiTrasladosSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                sqlQuery += BorrarCfdiRetencionesSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
                sqlQuery += BorrarCfdiDetPedimenSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);

                // The 51 values are passed in the order of InsertCfdi's parameters. An argument
                // out of place lands in the wrong column without any error as long as the types
                // still match.
                sqlQuery += InsertCfdi(cfd_idlocal,
                        cfd_idsucursal,
                        cfd_idterminal,
                        cfd_idticket,
                        cfd_idorden,
                        cfd_fechaticket,
                        cfd_iniciofolioticket,
                        cfd_serie,
                        cfd_folio,
                        cfd_version,
                        cfd_tipofactura,
                        cfd_resumendetallado,
                        cfd_cotizacion,
                        cfd_credito,
                        cfd_diascredito,
                        cfd_fechaparapago,
                        cfd_saldo,
                        cfd_idcliente,
                        cfd_razonsocialcliente,
                        cfd_rfccliente,
                        cfd_idempleado,
                        cfd_idvehiculo,
                        cfd_descripcionvehiculo,
                        cfd_subtotal,
                        cfd_descuento,
                        cfd_totaliva,
                        cfd_totalieps,
                        cfd_retencioniva,
                        cfd_retecionisr,
                        cfd_retecioniep,
                        cfd_total,
                        cfd_idformadepago,
                        cfd_idmetododepago,
                        cfd_idusocfdi,
                        cfd_idmoneda,
                        cfd_tipocambio,
                        cfd_idmotivocancelacion,
                        cfd_motivocancelacion,
                        cfd_fechacancelacion,
                        cfd_cancelable,
                        cfd_statusprocesocancelacion,
                        cfd_fechaprocesocancelacion,
                        cfd_uuidnumero,
                        cfd_fechaemision,
                        cfd_pagado,
                        cfd_fechapagado,
                        cfd_comentarios,
                        cfd_idusuario,
                        cfd_enviadoxemail,
                        cfd_subido,
                        cfd_status);

                // Child rows are read through the local connection for each invoice, so a table of
                // n invoices costs 5n reads on top of building the text.
                DataTable dtConceptos = LeerCfdiDetalle(cfd_idlocal);
                sqlQuery += InsertCFDI_Detalle(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtConceptos);

                DataTable dtImpuestos = LeerCfdiDetImpuestos(cfd_idlocal);
                sqlQuery += InsertCFDI_DetImp(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtImpuestos);

                DataTable dtTraslados = LeerCfdiTraslados(cfd_idlocal);
                sqlQuery += InsertCFDI_Traslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtTraslados);

                DataTable dtRetenciones = LeerCfdiRetenciones(cfd_idlocal);
                sqlQuery += InsertCFDI_Retenciones(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtRetenciones);

                DataTable dtPedimentos = LeerCfdiPedimentos(cfd_idlocal);
                sqlQuery += InsertCFDI_Pedimentos(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtPedimentos);
            }

            // No statement is executed here; the whole script is handed back as text.
            return sqlQuery;
        }

        /// <summary>
        /// Prepares any value that will sit inside single quotes in the generated SQL. The value is
        /// rendered with ToString first, so a null object throws NullReferenceException, while
        /// DBNull gives an empty string.
        /// </summary>
        private static string EscaparTexto(object valor)
        {
            // Doubles backslashes and single quotes, in that order. For example, a'b becomes a''b,
            // and a text with one backslash comes out with two.
            return valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds one INSERT for cfdisfacturas from 51 values and returns it ending in a semicolon,
        /// so it can follow the deletes directly. Ints, the decimal balance and flag fields are
        /// written bare; strings and the formatted dates are wrapped in single quotes. String
        /// arguments are placed as given, so callers escape them first, as InsertCfdiMM does with
        /// EscaparTexto.
        /// </summary>
        public string InsertCfdi(int idlocal,
                                 int idsucursal,
                                 int idterminal,
                                 int idticket,
                                 int idorden,
                                 DateTime fechaticket,
                                 string iniciofolioticket,
                                 string serie,
                                 string folio,
                                 string versioncfdi,
                                 string tipofactura,
                                 string resumendetallado,
                                 string cotizacion,
                                 int credito,
                                 int diascredito,
                                 DateTime fechaparapago,
                                 decimal saldo,
                                 int idcliente,
                                 string razonsocialcliente,
                                 string rfccliente,
                                 int idempleado,
                                 int idvehiculo,
                                 string descripcionvehiculo,
                                 string subtotal,
                                 string descuento,
                                 string totaliva,
                                 string totalieps,
                                 string retencioniva,
                                 string retecionisr,
                                 string retecioniep,
                                 string total,
                                 int idformadepago,
                                 int idmetododepago,
                                 int idusocfdi,
                                 int idmoneda,
                                 string tipocambio,
                                 int idmotivocancelacion,
                                 string motivocancelacion,
                                 string fechacancelacion,
                                 string cancelable,
                                 string statusprocesocancelacion,
                                 DateTime fechaprocesocancelacion,
                                 string uuidnumero,
                                 DateTime fechaemision,
                                 int pagado,
                                 DateTime fechapagado,
                                 string comentarios,
                                 int idusuario,
                                 int enviadoxemail,
                                 int subido,
                                 int statuss)
        {
            // INSERT without INTO is accepted by SQL Server. The column list, the placeholder list
            // and the Format arguments are three parallel lists, so adding or moving a column
            // means editing all three at the same position.
            string sqlquery = "INSERT cfdisfacturas ";
            sqlquery += "(cfd_idlocal, ";
            sqlquery += "cfd_idsucursal, ";
            sqlquery += "cfd_idterminal, ";
            sqlquery += "cfd_idticket, ";
            sqlquery += "cfd_idorden, ";
            sqlquery += "cfd_fechaticket, ";
            sqlquery += "cfd_iniciofolioticket, ";
            sqlquery += "cfd_serie, ";
            sqlquery += "cfd_folio, ";
            sqlquery += "cfd_version, ";
            sqlquery += "cfd_tipofactura, ";
            sqlquery += "cfd_resumendetallado, ";
            sqlquery += "cfd_cotizacion, ";
            sqlquery += "cfd_credito, ";
            sqlquery += "cfd_diascredito, ";
            sqlquery += "cfd_fechaparapago, ";
            sqlquery += "cfd_saldo, ";
            sqlquery += "cfd_idcliente, ";
            sqlquery += "cfd_razonsocialcliente, ";
            sqlquery += "cfd_rfccliente, ";
            sqlquery += "cfd_idempleado, ";
            sqlquery += "cfd_idvehiculo, ";
            sqlquery += "cfd_descripcionvehiculo, ";
            sqlquery += "cfd_subtotal, ";
            sqlquery += "cfd_descuento, ";
            sqlquery += "cfd_totaliva, ";
            sqlquery += "cfd_totalieps, ";
            sqlquery += "cfd_retencioniva, ";
            sqlquery += "cfd_retecionisr, ";
            sqlquery += "cfd_retecioniep, ";
            sqlquery += "cfd_total, ";
            sqlquery += "cfd_idformadepago, ";
            sqlquery += "cfd_idmetododepago, ";
            sqlquery += "cfd_idusocfdi, ";
            sqlquery += "cfd_idmoneda, ";
            sqlquery += "cfd_tipocambio, ";
            sqlquery += "cfd_idmotivocancelacion, ";
            sqlquery += "cfd_motivocancelacion, ";
            sqlquery += "cfd_fechacancelacion, ";
            sqlquery += "cfd_cancelable, ";
            sqlquery += "cfd_statusprocesocancelacion, ";
            sqlquery += "cfd_fechaprocesocancelacion, ";
            sqlquery += "cfd_uuidnumero, ";
            sqlquery += "cfd_fechaemision, ";
            sqlquery += "cfd_pagado, ";
            sqlquery += "cfd_fechapagado, ";
            sqlquery += "cfd_comentarios, ";
            sqlquery += "cfd_idusuario, ";
            sqlquery += "cfd_enviadoxemail, ";
            sqlquery += "cfd_subido, ";
            sqlquery += "cfd_status) ";

            // Placeholders run from {0} to {50}, one per argument. An index beyond the 51
            // arguments makes string.Format throw FormatException, while a swapped index silently
            // writes the wrong value.
            sqlquery += "VALUES ";
            sqlquery += "(";
            sqlquery += "{0}, ";
            sqlquery += "{1}, ";
            sqlquery += "{2}, ";
            sqlquery += "{3}, ";
            sqlquery += "{4}, ";
            // From here, quoted placeholders take text and the preformatted dates, and bare ones
            // take ints and the decimal. Each quote pair has to match the argument type at the
            // same index.
            sqlquery += "'{5}', ";
            sqlquery += "'{6}', ";
            sqlquery += "'{7}', ";
            sqlquery += "'{8}', ";
            sqlquery += "'{9}', ";
            sqlquery += "'{10}', ";
            sqlquery += "'{11}', ";
            sqlquery += "'{12}', ";
            sqlquery += "{13}, ";
            sqlquery += "{14}, ";
            sqlquery += "'{15}', ";
            // {16} is the decimal balance, written bare, so the decimal's string form goes
            // straight into the statement.
            sqlquery += "{16}, ";
            sqlquery += "{17}, ";
            sqlquery += "'{18}', ";
            sqlquery += "'{19}', ";
            sqlquery += "{20}, ";
            sqlquery += "{21}, ";
            sqlquery += "'{22}', ";
            sqlquery += "'{23}', ";
            sqlquery += "'{24}', ";
            sqlquery += "'{25}', ";
            sqlquery += "'{26}', ";
            sqlquery += "'{27}', ";
            sqlquery += "'{28}', ";
            sqlquery += "'{29}', ";
            sqlquery += "'{30}', ";
            sqlquery += "{31}, ";
            sqlquery += "{32}, ";
            sqlquery += "{33}, ";
            sqlquery += "{34}, ";
            sqlquery += "'{35}', ";
            sqlquery += "{36}, ";
            sqlquery += "'{37}', ";
            sqlquery += "'{38}', ";
            sqlquery += "'{39}', ";
            sqlquery += "'{40}', ";
            sqlquery += "'{41}', ";
            sqlquery += "'{42}', ";
            sqlquery += "'{43}', ";
            sqlquery += "{44}, ";
            sqlquery += "'{45}', ";
            sqlquery += "'{46}',";
            sqlquery += "{47}, ";
            sqlquery += "{48}, ";
            sqlquery += "{49}, ";
            sqlquery += "{50}";
            sqlquery += "); ";


            // string.Format parses only the template, so braces inside the argument values are
            // copied literally and cannot shift placeholders.
            sqlquery = string.Format(sqlquery,
                        idlocal,
                        idsucursal,
                        idterminal,
                        idticket,
                        idorden,
                        fechaticket.ToString("yyyy-MM-dd HH:mm:ss"),
                        iniciofolioticket,
                        serie,
                        folio,
                        versioncfdi,
                        tipofactura,
                        resumendetallado,
                        cotizacion,
                        credito,
                        diascredito,
                        fechaparapago.ToString("yyyy-MM-dd HH:mm:ss"),
                        saldo,
                        idcliente,
                        razonsocialcliente,
                        rfccliente,
                        idempleado,
                        idvehiculo,
                        descripcionvehiculo,
                        subtotal,
                        descuento,
                        totaliva,
                        totalieps,
                        retencioniva,
                        retecionisr,
                        retecioniep,
                        total,
                        idformadepago,
                        idmetododepago,
                        idusocfdi,
                        idmoneda,
                        tipocambio,
                        idmotivocancelacion,
                        motivocancelacion,
                        fechacancelacion,
                        cancelable,
                        statusprocesocancelacion,
                        fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"),
                        uuidnumero,
                        fechaemision.ToString("yyyy-MM-dd HH:mm:ss"),
                        pagado,
                        fechapagado.ToString("yyyy-MM-dd HH:mm:ss"),
                        comentarios,
                        idusuario,
                        enviadoxemail,
                        subido,
                        statuss);

            return sqlquery;
        }

        /// <summary>
        /// Deletes the header on the full three-part key. The values are ints, so they are written
        /// without quotes. The trailing semicolon lets several statements be concatenated.
        /// </summary>
        public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            string qryDelete = "DELETE FROM cfdisfacturas ";
            qryDelete += "WHERE cfd_idlocal = {0} ";
            qryDelete += " AND cfd_idsucursal = {1} ";
            qryDelete += " AND cfd_idterminal = {2}; ";
            return string.Format(qryDelete, idlocal, idsucursal, idterminal);
        }

        /// <summary>
        /// Marks the invoice as uploaded by cfd_idlocal, branch and terminal, through parameters,
        /// on the local connection. Returns the result of EjecutarComandoLocal.
        /// </summary>
        private bool UpdateSubidoFacturaLocal(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string SqlQuery = "UPDATE cfdisfacturas SET ";
            SqlQuery += "cfd_subido = @cfd_subido ";
            SqlQuery += "WHERE cfd_idlocal = @cfd_idlocal ";
            SqlQuery += " AND cfd_idsucursal = @cfd_idsucursal ";
            SqlQuery += " AND cfd_idterminal = @cfd_idterminal; ";

            // The command is built without a connection and handed as is to
            // ClassCon.EjecutarComandoLocal. The parameters carry the values, so no escaping is
            // applied here.
            SqlCommand cmdUpdate = new SqlCommand(SqlQuery);
            cmdUpdate.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmdUpdate.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmdUpdate.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmdUpdate.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassCon.EjecutarComandoLocal(cmdUpdate);
        }

        /// <summary>
        /// Reads invoices whose cfd_subido is 0 from the local store, ordered by cfd_idlocal. With
        /// limite true, inicio rows are skipped and at most tamanio are returned; for example,
        /// inicio 100 and tamanio 50 give the 101st to 150th pending invoices. With limite false,
        /// every pending row is returned and the other two arguments are ignored.
        /// </summary>
        public DataTable LeerCfdisNoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM cfdisfacturas ";
            // 0 marks a pending invoice; this is the same flag that UpdateDocsyCfdisSubidos
            // writes.
            SqlQuery += "WHERE cfd_subido = 0 ";
            SqlQuery += " ORDER BY cfd_idlocal ASC ";
            // SQL Server accepts OFFSET ... FETCH only after an ORDER BY, which is why the paging
            // clause goes after the ORDER BY above. Both values are ints and are not range-checked
            // here.
            if (limite)
            {
                SqlQuery += " OFFSET " + inicio.ToString() + " ROWS ";
                SqlQuery += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassCon.LeerTablaLocal(SqlQuery);
        }

        /// <summary>
        /// Returns one INSERT per concept row, each ending in a semicolon and a newline. An empty
        /// table gives an empty string naturally, since there is no DatatableWhithRows check here.
        /// Every row gets the branch and terminal passed in, not values taken from the row.
        /// </summary>
        public string InsertCFDI_Detalle(int idlocal, int idsucursal, int idterminal, DataTable dtConceptos)
        {
            string sqlquery = string.Empty;
            foreach (DataRow drConcepto in dtConceptos.Rows)
            {
                string det_cantidad = EscaparTexto(drConcepto["det_cantidad"]);
                string det_cantidad2 = EscaparTexto(drConcepto["det_cantidad2"]);
                string det_descripcion = EscaparTexto(drConcepto["det_descripcion"]);
                string det_um = EscaparTexto(drConcepto["det_um"]);
                string det_um2 = EscaparTexto(drConcepto["det_um2"]);
                string det_costom1 = EscaparTexto(drConcepto["det_costom1"]);
                string det_margen = EscaparTexto(drConcepto["det_margen"]);
                string det_descuentoporciento = EscaparTexto(drConcepto["det_descuentoporciento"]);
                string det_precioplano = EscaparTexto(drConcepto["det_precioplano"]);
                string det_importeplano = EscaparTexto(drConcepto["det_importeplano"]);
                string det_precio = EscaparTexto(drConcepto["det_precio"]);
                string det_preciounitario = EscaparTexto(drConcepto["det_preciounitario"]);
                string det_importe = EscaparTexto(drConcepto["det_importe"]);
                string det_importeunitario = EscaparTexto(drConcepto["det_importeunitario"]);
                // det_importesaldo is the only Convert in this loop. It goes to {17} without
                // quotes, and a DBNull in that column throws InvalidCastException.
                decimal det_importesaldo = Convert.ToDecimal(drConcepto["det_importesaldo"]);
                string det_descuento = EscaparTexto(drConcepto["det_descuento"]);
                string det_descuentounitario = EscaparTexto(drConcepto["det_descuentounitario"]);
                string det_descuentoimporte = EscaparTexto(drConcepto["det_descuentoimporte"]);
                string det_descuentoimporteunitario = EscaparTexto(drConcepto["det_descuentoimporteunitario"]);
                string det_ivas = EscaparTexto(drConcepto["det_ivas"]);
                string det_ieps = EscaparTexto(drConcepto["det_ieps"]);
                string det_retisr = EscaparTexto(drConcepto["det_retisr"]);
                string det_retiva = EscaparTexto(drConcepto["det_retiva"]);
                string det_retiep = EscaparTexto(drConcepto["det_retiep"]);
                // These three ids are rendered with ToString and no escaping, and land at {27} to
                // {29} without quotes. They enter the statement as bare values, so they must
                // render as numbers.
                string det_idarticulo = drConcepto["det_idarticulo"].ToString();
                string det_idtemp = drConcepto["det_idtemp"].ToString();
                string det_posicion = drConcepto["det_posicion"].ToString();
                string det_trabajoextra = EscaparTexto(drConcepto["det_trabajoextra"]);
                string det_manoobra = EscaparTexto(drConcepto["det_manoobra"]);
                string det_pintura = EscaparTexto(drConcepto["det_pintura"]);
                string det_repuesto = EscaparTexto(drConcepto["det_repuesto"]);

                // Statement shape: three key columns, then 31 row columns, 34 in total, matching
                // placeholders {0} to {33}.
                string query = "INSERT cfdisfacturasdetalle ";
                query += "(det_idlocal, ";
                query += "det_idsucursal, ";
                query += "det_idterminal, ";
                query += "det_cantidad, ";
                query += "det_cantidad2, ";
                query += "det_descripcion, ";
                query += "det_um, ";
                query += "det_um2, ";
                query += "det_costom1, ";
                query += "det_margen, ";
                query += "det_descuentoporciento, ";
                query += "det_precioplano, ";
                query += "det_importeplano, ";
                query += "det_precio, ";
                query += "det_preciounitario, ";
                query += "det_importe, ";
                query += "det_importeunitario, ";
                query += "det_importesaldo, ";
                query += "det_descuento, ";
                query += "det_descuentounitario, ";
                query += "det_descuentoimporte, ";
                query += "det_descuentoimporteunitario, ";
                query += "det_ivas, ";
                query += "det_ieps, ";
                query += "det_retisr, ";
                query += "det_retiva, ";
                query += "det_retiep, ";
                query += "det_idarticulo, ";
                query += "det_idtemp, ";
                query += "det_posicion, ";
                query += "det_trabajoextra, ";
                query += "det_manoobra, ";
                query += "det_pintura, ";
                query += "det_repuesto) ";

                query += "VALUES ";
                query += "(";
                query += "{0}, ";
                query += "{1}, ";
                query += "{2}, ";
                query += "'{3}', ";
                query += "'{4}', ";
                query += "'{5}', ";
                query += "'{6}', ";
                query += "'{7}', ";
                query += "'{8}', ";
                query += "'{9}', ";
                query += "'{10}', ";
                query += "'{11}', ";
                query += "'{12}', ";
                query += "'{13}', ";
                query += "'{14}', ";
                query += "'{15}', ";
                query += "'{16}', ";
                query += "{17}, ";
                query += "'{18}', ";
                query += "'{19}', ";
                query += "'{20}', ";
                query += "'{21}', ";
                query += "'{22}', ";
                query += "'{23}', ";
                query += "'{24}', ";
                query += "'{25}', ";
                query += "'{26}', ";
                query += "{27}, ";
                query += "{28}, ";
                query += "{29}, ";
                query += "'{30}', ";
                query += "'{31}', ";
                query += "'{32}', ";
                query += "'{33}' ";
                // The newline only separates statements in the returned text; the semicolon is
                // what ends each one.
                query += ");" + Environment.NewLine;

                query = string.Format(query, idlocal, idsucursal, idterminal, det_cantidad, det_cantidad2, det_descripcion, det_um, det_um2, det_costom1, det_margen, det_descuentoporciento, det_precioplano, det_importeplano, det_precio, det_preciounitario, det_importe, det_importeunitario, det_importesaldo, det_descuento, det_descuentounitario, det_descuentoimporte, det_descuentoimporteunitario, det_ivas, det_ieps, det_retisr, det_retiva, det_retiep, det_idarticulo, det_idtemp, det_posicion, det_trabajoextra, det_manoobra, det_pintura, det_repuesto);
                sqlquery += query;
            }
            return sqlquery;
        }
        /// <summary>
        /// Clears every detail row for the invoice key, so InsertCFDI_Detalle can add them again
        /// without duplicates.
        /// </summary>
        public string BorrarCfdiDetSingle(int idlocal, int idsucursal, int idterminal)
        {
            string qryDelete = "DELETE FROM cfdisfacturasdetalle ";
            qryDelete += "WHERE det_idlocal = {0} ";
            qryDelete += " AND det_idsucursal = {1} ";
            qryDelete += " AND det_idterminal = {2}; ";
            return string.Format(qryDelete, idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Reads the concept rows for InsertCfdiMM from the local store. The result must include
        /// every det_ column read by InsertCFDI_Detalle, or the row indexer throws
        /// ArgumentException.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM cfdisfacturasdetalle ";
            // idlocal is an int, so concatenating it into the WHERE clause yields a plain number.
            SqlQuery += "WHERE det_idlocal = " + idlocal.ToString();

            return ClassCon.LeerTablaLocal(SqlQuery);
        }

        /// <summary>
        /// Emits one INSERT per row, linking a concept (detai_idtemp) to a tax id
        /// (detai_idimpuesto). When DatatableWhithRows returns false, it returns an empty string
        /// and InsertCfdiMM appends nothing.
        /// </summary>
        public string InsertCFDI_DetImp(int idlocal, int idsucursal, int idterminal, DataTable dtImpuestos)
        {
            string sqlquery = string.Empty;
            bool hasRows = ClassAss.DatatableWhithRows(dtImpuestos);
            if (hasRows)
            {
                foreach (DataRow drImpuesto in dtImpuestos.Rows)
                {
                    // Both values use ToString with no escaping and go in without quotes, so they
                    // must render as numbers for the statement to be valid.
                    string detai_idtemp = drImpuesto["detai_idtemp"].ToString();
                    string detai_idimpuesto = drImpuesto["detai_idimpuesto"].ToString();

                    string query = "INSERT cfdisfacturasivasimpuestos ";
                    query += "(detai_idlocal, ";
                    query += "detai_idsucursal, ";
                    query += "detai_idterminal, ";
                    query += "detai_idtemp, ";
                    query += "detai_idimpuesto) ";

                    query += "VALUES ";
                    query += "(";
                    query += "{0}, ";
                    query += "{1}, ";
                    query += "{2}, ";
                    query += "{3}, ";
                    query += "{4} ";
                    query += ");" + Environment.NewLine;
                    // Key values first, then the row's two ids, in column order.
                    query = string.Format(query, idlocal, idsucursal, idterminal, detai_idtemp, detai_idimpuesto);

                    sqlquery += query;
                }
            }
            return sqlquery;
        }
        /// <summary>
        /// Removes all tax links for the invoice key. InsertCfdiMM places it ahead of the inserts
        /// for that key.
        /// </summary>
        public string BorrarCfdiDetImpSingle(int idlocal, int idsucursal, int idterminal)
        {
            string qryDelete = "DELETE FROM cfdisfacturasivasimpuestos ";
            qryDelete += " WHERE detai_idlocal = {0} ";
            qryDelete += " AND detai_idsucursal = {1} ";
            qryDelete += " AND detai_idterminal = {2}; ";
            return string.Format(qryDelete, idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Supplies the rows for InsertCFDI_DetImp, which reads at least the detai_idtemp and
        /// detai_idimpuesto columns.
        /// </summary>
        public DataTable LeerCfdiDetImpuestos(int idlocal)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += " FROM cfdisfacturasivasimpuestos ";
            SqlQuery += " WHERE detai_idlocal = " + idlocal.ToString();
            return ClassCon.LeerTablaLocal(SqlQuery);
        }

        /// <summary>
        /// Unlike the detail and tax-link builders, this returns one multi-row INSERT: a single
        /// column list followed by one parenthesised tuple per transfer row. If DatatableWhithRows
        /// reports no rows, the result is an empty string.
        /// </summary>
        public string InsertCFDI_Traslados(int idlocal, int idsucursal, int idterminal, DataTable dtTraslados)
        {
            string sqlQueryInsert = string.Empty;
            bool hasRows = ClassAss.DatatableWhithRows(dtTraslados);
            if (hasRows)
            {
                // The column list is written once; the tuples are appended to it after the loop.
                sqlQueryInsert = "INSERT cfdisfacturastraslados ";
                sqlQueryInsert += "(tra_idlocal, ";
                sqlQueryInsert += "tra_idsucursal, ";
                sqlQueryInsert += "tra_idterminal, ";
                sqlQueryInsert += "tra_idtemp, ";
                sqlQueryInsert += "tra_importe, ";
                sqlQueryInsert += "tra_tasa, ";
                sqlQueryInsert += "tra_tasaocuota, ";
                sqlQueryInsert += "tra_tipofactor, ";
                sqlQueryInsert += "tra_idimpuesto, ";
                sqlQueryInsert += "tra_claveimpuesto, ";
                sqlQueryInsert += "tra_descripcion, ";
                sqlQueryInsert += "tra_base, ";
                sqlQueryInsert += "tra_saldo, ";
                sqlQueryInsert += "tra_tasafactorimpuesto) ";
                sqlQueryInsert += "VALUES ";

                string qryDatos = string.Empty;

                foreach (DataRow drTraslado in dtTraslados.Rows)
                {
                    // The template is rebuilt on every pass because string.Format below overwrites
                    // sqlQuery with the filled-in tuple, which no longer has placeholders.
                    string sqlQuery = "(";
                    sqlQuery += "{0}, ";
                    sqlQuery += "{1}, ";
                    sqlQuery += "{2}, ";
                    sqlQuery += "{3}, ";
                    sqlQuery += "{4}, ";
                    sqlQuery += "'{5}', ";
                    sqlQuery += "'{6}', ";
                    sqlQuery += "'{7}', ";
                    sqlQuery += "{8}, ";
                    sqlQuery += "'{9}', ";
                    sqlQuery += "'{10}', ";
                    sqlQuery += "{11}, ";
                    sqlQuery += "{12}, ";
                    sqlQuery += "'{13}' ";
                    // Each tuple ends with a comma, so the last one leaves a trailing comma that
                    // is removed after the loop.
                    sqlQuery += "),";

                    // Ids and amounts go through Convert and are written bare ({3}, {4}, {8},
                    // {11}, {12}). The rate, factor, key, description and combined-rate fields are
                    // escaped and quoted. A DBNull in any converted column throws
                    // InvalidCastException.
                    int tra_idtemp = Convert.ToInt32(drTraslado["tra_idtemp"]);
                    decimal tra_importe = Convert.ToDecimal(drTraslado["tra_importe"]);
                    string tra_tasa = EscaparTexto(drTraslado["tra_tasa"]);
                    string tra_tasaocuota = EscaparTexto(drTraslado["tra_tasaocuota"]);
                    string tra_tipofactor = EscaparTexto(drTraslado["tra_tipofactor"]);
                    int tra_idimpuesto = Convert.ToInt32(drTraslado["tra_idimpuesto"]);
                    string tra_claveimpuesto = EscaparTexto(drTraslado["tra_claveimpuesto"]);
                    string tra_descripcion = EscaparTexto(drTraslado["tra_descripcion"]);
                    decimal tra_base = Convert.ToDecimal(drTraslado["tra_base"]);
                    decimal tra_saldo = Convert.ToDecimal(drTraslado["tra_saldo"]);
                    string tra_tasafactorimpuesto = EscaparTexto(drTraslado["tra_tasafactorimpuesto"]);
                    sqlQuery = string.Format(sqlQuery, idlocal, idsucursal, idterminal, tra_idtemp, tra_importe, tra_tasa, tra_tasaocuota, tra_tipofactor, tra_idimpuesto, tra_claveimpuesto, tra_descripcion, tra_base, tra_saldo, tra_tasafactorimpuesto);
                    qryDatos += sqlQuery;
                }
                // Drops the final comma and closes the statement; for example, two rows give
                // (a),(b), which becomes (a),(b);. If the loop had appended nothing, Length - 1
                // would be -1 and Substring would throw ArgumentOutOfRangeException, so this step
                // relies on hasRows meaning Rows is not empty.
                qryDatos = qryDatos.Substring(0, qryDatos.Length - 1) + "; ";
                sqlQueryInsert += qryDatos;
            }
            return sqlQueryInsert;
        }
        /// <summary>
        /// Clears transfer rows on the full key, paired with InsertCFDI_Traslados in InsertCfdiMM.
        /// </summary>
        public string BorrarCfdiTrasladosSingle(int idlocal, int idsucursal, int idterminal)
        {
            string qryDelete = "DELETE FROM cfdisfacturastraslados ";
            qryDelete += "WHERE tra_idlocal = {0} ";
            qryDelete += " AND tra_idsucursal = {1} ";
            qryDelete += " AND tra_idterminal = {2}; ";
            return string.Format(qryDelete, idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Feeds InsertCFDI_Traslados; the selected rows must carry every tra_ column read there.
        /// </summary>
        public DataTable LeerCfdiTraslados(int idlocal)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM cfdisfacturastraslados ";
            SqlQuery += "WHERE tra_idlocal = " + idlocal.ToString();
            return ClassCon.LeerTablaLocal(SqlQuery);
        }

        /// <summary>
        /// Same shape as InsertCFDI_Traslados but for cfdisfacturasretenciones: one INSERT with a
        /// tuple per row, identical placeholders and quoting, and columns prefixed ret_.
        /// </summary>
        public string InsertCFDI_Retenciones(int idlocal, int idsucursal, int idterminal, DataTable dtRetenciones)
        {
            string sqlQueryInsert = string.Empty;
            bool hasRows = ClassAss.DatatableWhithRows(dtRetenciones);
            if (hasRows)
            {
                sqlQueryInsert = "INSERT cfdisfacturasretenciones ";
                sqlQueryInsert += "(ret_idlocal, ";
                sqlQueryInsert += "ret_idsucursal, ";
                sqlQueryInsert += "ret_idterminal, ";
                sqlQueryInsert += "ret_idtemp, ";
                sqlQueryInsert += "ret_importe, ";
                sqlQueryInsert += "ret_tasa, ";
                sqlQueryInsert += "ret_tasaocuota, ";
                sqlQueryInsert += "ret_tipofactor, ";
                sqlQueryInsert += "ret_idimpuesto, ";
                sqlQueryInsert += "ret_claveimpuesto, ";
                sqlQueryInsert += "ret_descripcion, ";
                sqlQueryInsert += "ret_base, ";
                sqlQueryInsert += "ret_saldo, ";
                sqlQueryInsert += "ret_tasafactorimpuesto) ";
                sqlQueryInsert += "VALUES ";

                string qryDatos = string.Empty;

                foreach (DataRow drRetencion in dtRetenciones.Rows)
                {
                    string sqlQuery = "(";
                    sqlQuery += "{0}, ";
                    sqlQuery += "{1}, ";
                    sqlQuery += "{2}, ";
                    sqlQuery += "{3}, ";
                    sqlQuery += "{4}, ";
                    sqlQuery += "'{5}', ";
                    sqlQuery += "'{6}', ";
                    sqlQuery += "'{7}', ";
                    sqlQuery += "{8}, ";
                    sqlQuery += "'{9}', ";
                    sqlQuery += "'{10}', ";
                    sqlQuery += "{11}, ";
                    sqlQuery += "{12}, ";
                    sqlQuery += "'{13}' ";
                    sqlQuery += "),";

                    // As with transfers, a DBNull in ret_idtemp, ret_importe, ret_idimpuesto,
                    // ret_base or ret_saldo throws InvalidCastException.
                    int ret_idtemp = Convert.ToInt32(drRetencion["ret_idtemp"]);
                    decimal ret_importe = Convert.ToDecimal(drRetencion["ret_importe"]);
                    string ret_tasa = EscaparTexto(drRetencion["ret_tasa"]);
                    string ret_tasaocuota = EscaparTexto(drRetencion["ret_tasaocuota"]);
                    string ret_tipofactor = EscaparTexto(drRetencion["ret_tipofactor"]);
                    int ret_idimpuesto = Convert.ToInt32(drRetencion["ret_idimpuesto"]);
                    string ret_claveimpuesto = EscaparTexto(drRetencion["ret_claveimpuesto"]);
                    string ret_descripcion = EscaparTexto(drRetencion["ret_descripcion"]);
                    decimal ret_base = Convert.ToDecimal(drRetencion["ret_base"]);
                    decimal ret_saldo = Convert.ToDecimal(drRetencion["ret_saldo"]);
                    string ret_tasafactorimpuesto = EscaparTexto(drRetencion["ret_tasafactorimpuesto"]);

                    sqlQuery = string.Format(sqlQuery, idlocal, idsucursal, idterminal, ret_idtemp, ret_importe, ret_tasa, ret_tasaocuota, ret_tipofactor, ret_idimpuesto, ret_claveimpuesto, ret_descripcion, ret_base, ret_saldo, ret_tasafactorimpuesto);
                    qryDatos += sqlQuery;
                }
                // Removes the last tuple's trailing comma; for example, three rows (a),(b),(c),
                // end as (a),(b),(c);.
                qryDatos = qryDatos.Substring(0, qryDatos.Length - 1) + "; ";
                sqlQueryInsert += qryDatos;
            }
            return sqlQueryInsert;
        }
        /// <summary>
        /// Clears retention rows on the full key, matching the retentions insert that follows in
        /// InsertCfdiMM.
        /// </summary>
        public string BorrarCfdiRetencionesSingle(int idlocal, int idsucursal, int idterminal)
        {
            string qryDelete = "DELETE FROM cfdisfacturasretenciones ";
            qryDelete += "WHERE ret_idlocal = {0} ";
            qryDelete += " AND ret_idsucursal = {1} ";
            qryDelete += " AND ret_idterminal = {2}; ";
            return string.Format(qryDelete, idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Feeds InsertCFDI_Retenciones from the local store.
        /// </summary>
        public DataTable LeerCfdiRetenciones(int idlocal)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM cfdisfacturasretenciones ";
            SqlQuery += "WHERE ret_idlocal = " + idlocal.ToString();
            return ClassCon.LeerTablaLocal(SqlQuery);
        }

        /// <summary>
        /// Emits one INSERT per customs row. ped_idtemp and ped_idartped are written bare from
        /// ToString, while the customs number and quantity are escaped and quoted. Returns an empty
        /// string when DatatableWhithRows is false.
        /// </summary>
        public string InsertCFDI_Pedimentos(int idlocal, int idsucursal, int idterminal, DataTable dtPedimentos)
        {
            string sqlquery = string.Empty;
            bool hasRows = ClassAss.DatatableWhithRows(dtPedimentos);
            if (hasRows)
            {
                foreach (DataRow drPedimentos in dtPedimentos.Rows)
                {
                    string ped_idtemp = drPedimentos["ped_idtemp"].ToString();
                    string ped_idartped = drPedimentos["ped_idartped"].ToString();
                    string ped_pedimento = EscaparTexto(drPedimentos["ped_pedimento"]);
                    string ped_cantidad = EscaparTexto(drPedimentos["ped_cantidad"]);

                    string query = "INSERT cfdisfacturaspedimentos ";
                    query += "(ped_idlocal, ";
                    query += "ped_idsucursal, ";
                    query += "ped_idterminal, ";
                    query += "ped_idtemp, ";
                    query += "ped_idartped, ";
                    query += "ped_pedimento, ";
                    query += "ped_cantidad) ";

                    query += "VALUES ";
                    query += "(";
                    query += "{0}, ";
                    query += "{1}, ";
                    query += "{2}, ";
                    query += "{3}, ";
                    query += "{4}, ";
                    query += "'{5}', ";
                    query += "'{6}' ";
                    query += ");" + Environment.NewLine;
                    // Arguments follow the column order: the key, then idtemp, idartped, pedimento
                    // and cantidad.
                    query = string.Format(query, idlocal, idsucursal, idterminal, ped_idtemp, ped_idartped, ped_pedimento, ped_cantidad);

                    sqlquery += query;
                }
            }
            return sqlquery;
        }
        /// <summary>
        /// Clears customs rows on the full key; this is the last of the six deletes InsertCfdiMM
        /// emits per invoice.
        /// </summary>
        public string BorrarCfdiDetPedimenSingle(int idlocal, int idsucursal, int idterminal)
        {
            string qryDelete = "DELETE FROM cfdisfacturaspedimentos ";
            qryDelete += " WHERE ped_idlocal = {0} ";
            qryDelete += " AND ped_idsucursal = {1} ";
            qryDelete += " AND ped_idterminal = {2}; ";
            return string.Format(qryDelete, idlocal, idsucursal, idterminal);
        }
        /// <summary>
        /// Feeds InsertCFDI_Pedimentos from the local store.
        /// </summary>
        public DataTable LeerCfdiPedimentos(int idlocal)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += " FROM cfdisfacturaspedimentos ";
            SqlQuery += " WHERE ped_idlocal = " + idlocal.ToString();
            return ClassCon.LeerTablaLocal(SqlQuery);
        }

        /// <summary>
        /// Uses only the first row of dtCfdi. An empty table throws when Rows[0] is read. The flag
        /// is first set through the Cfdi connection on the full key. The local update on the same key
        /// runs only if that first update reports success, and the result of the last step that ran
        /// is returned.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            // Only the three key columns are read; the other columns of the row are not used.
            int cfd_idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int cfd_idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int cfd_idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            // The same subido value goes to both stores, so a successful pair leaves matching
            // flags. A false here means the local row keeps its previous value.
            bool result = UpdateDocsAsBytes(cfd_idlocal, cfd_idsucursal, cfd_idterminal, subido);
            if (result)
            {
                result = UpdateSubidoFacturaLocal(cfd_idlocal, cfd_idsucursal, cfd_idterminal, subido);
            }
            return result;
        }
        /// <summary>
        /// Same UPDATE and parameters as UpdateSubidoFacturaLocal; the only difference is that it
        /// runs through EjecutarComandoLocalCfdi rather than EjecutarComandoLocal.
        /// </summary>
        private bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string SqlQuery = "UPDATE cfdisfacturas SET ";
            SqlQuery += "cfd_subido = @cfd_subido ";
            SqlQuery += "WHERE cfd_idlocal = @cfd_idlocal ";
            SqlQuery += " AND cfd_idsucursal = @cfd_idsucursal ";
            SqlQuery += " AND cfd_idterminal = @cfd_idterminal; ";

            SqlCommand cmdUpdate = new SqlCommand(SqlQuery);
            cmdUpdate.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            cmdUpdate.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            cmdUpdate.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            cmdUpdate.Parameters.AddWithValue("@cfd_subido", subido);
            return ClassCon.EjecutarComandoLocalCfdi(cmdUpdate);
        }
        /// <summary>
        /// Reads every cfdisfacturas row with the given cfd_idlocal through LeerTablaLocalCfdi
        /// rather than LeerTablaLocal. The rows therefore come from the same store that
        /// UpdateDocsAsBytes writes to.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM cfdisfacturas ";
            SqlQuery += "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassCon.LeerTablaLocalCfdi(SqlQuery);
        }
    }
}
