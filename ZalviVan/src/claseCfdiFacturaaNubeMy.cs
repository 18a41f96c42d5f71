/*
 * Reads and updates invoice records in a remote MySQL store, each record keyed by three integers:
 * a local id, a branch id and a terminal id. Invoice data, detail lines, taxes, retentions and
 * customs records are read through ClassC's NubeMy methods, while the stored XML/PDF documents go
 * through its NubeCfdiMy methods. Reads are built by appending numbers, formatted dates and
 * escaped text to SQL strings, and writes use bound parameters. The cfd_subido flag drives
 * uploading: edits reset it to 0, LeerCfdisNoEnviados lists the rows still at 0, and
 * GuardarDocsAsBytesMM and UpdateDocsyCfdisSubidos store the documents and set the flag in both
 * places.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Each instance builds its own connection helper and byte-conversion helper, and keeps no
    /// other state between calls.
    /// </summary>
    public class claseCfdiFacturaaNubeMy
    {
        /// <summary>
        /// Runs every query and command in this class, through one of two method families: NubeMy
        /// for the invoice metadata, NubeCfdiMy for the document bytes.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by GuardarDocsAsBytesMM, to pull the six document columns out of a DataRow as
        /// byte arrays.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCfdiFacturaaNubeMy()
        {

        }

        /// <summary>
        /// Sets the upload flag on one invoice in the metadata store and returns whatever
        /// EjecutarComandoNubeMy reports. UpdateDocsyCfdisSubidos calls it second, and only after
        /// the same flag has been written to the document store.
        /// </summary>
        public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string Comando = 
            "UPDATE cfdisfacturas SET " +
            "cfd_subido = @cfd_subido " +
            "WHERE cfd_idlocal = @cfd_idlocal " +
            " AND cfd_idsucursal = @cfd_idsucursal " +
            " AND cfd_idterminal = @cfd_idterminal; ";
            MySqlCommand objCommand = new MySqlCommand(Comando);
            objCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            objCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            objCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            objCommand.Parameters.AddWithValue("@cfd_subido", subido);
            bool regreso = ClassC.EjecutarComandoNubeMy(objCommand);
            return regreso;
        }

        /// <summary>
        /// Replaces the comments and sets cfd_subido back to 0, so LeerCfdisNoEnviados lists the
        /// invoice again on its next pass.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string comentarios)
        {
            string Comando =
            "UPDATE cfdisfacturas SET " +
            "cfd_comentarios = @cfd_comentarios, " +
            "cfd_subido = 0 " +
            "WHERE cfd_idlocal = @cfd_idlocal " +
            " AND cfd_idsucursal = @cfd_idsucursal " +
            " AND cfd_idterminal = @cfd_idterminal ";
            MySqlCommand objCommand = new MySqlCommand(Comando);
            objCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            objCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            objCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            objCommand.Parameters.AddWithValue("@cfd_comentarios", comentarios);
            bool regreso = ClassC.EjecutarComandoNubeMy(objCommand);
            return regreso;
        }

        /// <summary>
        /// Does the same as the shorter overload, and also writes the paid flag and paid date in
        /// the same statement. The record is again marked as not uploaded.
        /// </summary>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string comentarios, int pagado, DateTime pagadofecha)
        {
            string Comando =
            "UPDATE cfdisfacturas SET " +
            "cfd_comentarios = @cfd_comentarios, " +
            "cfd_pagado = @cfd_pagado, " +
            "cfd_fechapagado = @cfd_fechapagado, " +
            "cfd_subido = 0 " +
            "WHERE cfd_idlocal = @cfd_idlocal " +
            " AND cfd_idsucursal = @cfd_idsucursal " +
            " AND cfd_idterminal = @cfd_idterminal ";
            MySqlCommand objCommand = new MySqlCommand(Comando);
            objCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            objCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            objCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            objCommand.Parameters.AddWithValue("@cfd_comentarios", comentarios);
            objCommand.Parameters.AddWithValue("@cfd_pagado", pagado);
            objCommand.Parameters.AddWithValue("@cfd_fechapagado", pagadofecha);
            bool regreso = ClassC.EjecutarComandoNubeMy(objCommand);
            return regreso;
        }

        /// <summary>
        /// Returns the cancellation-process date of one invoice, or 1900-01-01 when it can't be
        /// read.
        /// </summary>
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            // Sentinel value, returned unchanged if the try block fails. Callers can test for year
            // 1900 to detect "no date".
            DateTime fecha = new DateTime(1900, 1, 1);
            string Comando = "SELECT ";
            Comando += "cfd_fechaprocesocancelacion ";
            Comando += "FROM cfdisfacturas ";
            Comando += "WHERE cfd_idlocal = " + idlocal.ToString();
            Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            Comando += " AND cfd_idterminal = " + idterminal.ToString();
            try
            {
                // This throws when no row matches, because Rows[0] doesn't exist. It also throws
                // when the column is DBNull, since Convert.ToDateTime can't convert that. Both
                // cases, and any failure inside LeerTablaNubeMy, are swallowed by the empty catch.
                fecha = Convert.ToDateTime(ClassC.LeerTablaNubeMy(Comando).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception)
            {
            }
            return fecha;
        }

        /// <summary>
        /// Fetches one invoice with the joined currency, branch and employee columns from
        /// LeerInfoBase. The three ids are numbers, so they go into the SQL unquoted.
        /// </summary>
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = LeerInfoBase();
            Comando += "WHERE cfd_idlocal = " + idlocal.ToString();
            Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            Comando += " AND cfd_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Free-text search with optional paging. The folio is matched only as a prefix, while RFC,
        /// customer name, vehicle description and UUID are matched as substrings.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal,
            string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            // Escaping happens before the text is placed inside the quoted LIKE patterns. '%' and
            // '_' are not escaped, so they still act as wildcards. An empty Letra gives patterns
            // such as '%', which match every non-null value.
            Letra = MySqlHelper.EscapeString(Letra);
            string Comando = LeerInfoBase();
            Comando += "WHERE (cfd_folio LIKE '" + Letra + "%' ";
            Comando += " OR cfd_rfccliente LIKE '%" + Letra + "%' ";
            Comando += " OR cfd_razonsocialcliente LIKE '%" + Letra + "%' ";
            Comando += " OR cfd_descripcionvehiculo LIKE '%" + Letra + "%' ";
            Comando += " OR cfd_uuidnumero LIKE '%" + Letra + "%') ";
            // A branch or terminal id of zero or less means "all"; the same rule holds in every
            // list query below.
            if (idsucursal > 0)
            {
                Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Comando += " AND cfd_idterminal = " + idterminal.ToString();
            }
            // statuss is a comma-separated list, for example "1, 2", which ListaSql turns into
            // '1','2'.
            Comando += " AND cfd_status IN(" + ListaSql(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC ";
            if (limite)
            {
                // MySQL reads this as LIMIT offset,count. For example, inicio = 40 and tamanio =
                // 20 returns rows 41 to 60 of the newest-first ordering.
                Comando += " LIMIT " + inicio.ToString() + "," + tamanio.ToString(); 
            }
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Lists invoices issued in one year, optionally narrowed to a month, a currency, a branch
        /// and a terminal, newest first.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string Moneda, string statuss)
        {
            string Comando = LeerInfoBase();
            Comando += "WHERE YEAR(cfd_fechaemision) = " + Anio.ToString();
            if (idsucursal > 0)
            {
                Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Comando += " AND cfd_idterminal = " + idterminal.ToString();
            }
            // Mes of zero or less keeps the whole year; 1 to 12 restricts the rows to that
            // calendar month.
            if (Mes > 0)
            {
                Comando += " AND MONTH(cfd_fechaemision) = " + Mes.ToString();
            }
            if (Moneda != "todo")
            {
                Comando += " AND mon_clavesat = '" + MySqlHelper.EscapeString(Moneda ?? string.Empty) + "' ";
            }
            Comando += " AND cfd_status IN(" + ListaSql(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Lists invoices by issue-date range, with the same optional branch, terminal, currency
        /// and status filters as the year/month overload.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal,
            DateTime FechaInicio, DateTime FechaFin, string Moneda, string statuss)
        {
            string Comando = LeerInfoBase();
            // Wrapping the column in DATE() drops the time of day, and the bounds are written as
            // yyyy-MM-dd. Both ends are therefore inclusive whole days, whatever time FechaInicio
            // and FechaFin carry.
            Comando += "WHERE DATE(cfd_fechaemision) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Comando += " AND DATE(cfd_fechaemision) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0)
            {
                Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Comando += " AND cfd_idterminal = " + idterminal.ToString();
            }
            if (Moneda != "todo")
            {
                Comando += " AND mon_clavesat = '" + MySqlHelper.EscapeString(Moneda ?? string.Empty) + "' ";
            }
            Comando += " AND cfd_status IN(" + ListaSql(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Differs from the overload above in two ways: the range applies to cfd_fechatimbrado
        /// instead of the issue date, and there is no currency parameter. The rows are still
        /// ordered by issue date.
        /// </summary>
        public DataTable LeerCFDIs(int idsucursal, int idterminal,
            DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            string Comando = LeerInfoBase();
            Comando += "WHERE DATE(cfd_fechatimbrado) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Comando += " AND DATE(cfd_fechatimbrado) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0)
            {
                Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Comando += " AND cfd_idterminal = " + idterminal.ToString();
            }
            Comando += " AND cfd_status IN(" + ListaSql(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Lists the invoices for one vehicle id, newest first. The branch, terminal and status
        /// filters work as in LeerCFDIs.
        /// </summary>
        public DataTable LeerCfdisDeVehiculo(int idsucursal, int idterminal, int IdVehiculo, string statuss)
        {
            string Comando = LeerInfoBase();
            Comando += "WHERE cfd_idvehiculo = " + IdVehiculo.ToString();
            if (idsucursal > 0)
            {
                Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Comando += " AND cfd_idterminal = " + idterminal.ToString();
            }
            Comando += " AND cfd_status IN(" + ListaSql(statuss) + ") ";
            Comando += " ORDER BY cfd_fechaemision DESC ";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Reads the credit invoices that still have a positive balance, straight from
        /// cfdisfacturas with no joins, newest first.
        /// </summary>
        public DataTable LeerCfdisDeCredito()
        {
            string Comando = "SELECT *";
            Comando += "FROM cfdisfacturas ";
            Comando += "WHERE cfd_credito = 1 ";
            Comando += " AND cfd_saldo > 0 ";
            Comando += " ORDER BY cfd_fechaemision DESC ";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Sorting by cfd_idlocal, then branch and terminal (the full key), keeps paging stable
        /// between calls while rows are being marked as uploaded.
        /// </summary>
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            // Returns every column of the pending rows, including any document columns the table
            // holds, unlike the projection built by LeerInfoBase.
            string Comando = "SELECT * ";
            Comando += "FROM cfdisfacturas ";
            Comando += "WHERE cfd_subido = 0 ";
            Comando += " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";
            // When limite is false, all pending rows come back in one table, and inicio and
            // tamanio are ignored.
            if (limite)
            {
                Comando += " LIMIT " + inicio.ToString() + "," + tamanio.ToString(); 
            }
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Builds the shared SELECT ... FROM ... JOIN prefix. It ends in a space and has no WHERE,
        /// so callers must append a clause that begins with WHERE. The INNER JOINs leave out any
        /// invoice whose currency, branch or employee id has no matching row.
        /// </summary>
        public string LeerInfoBase()
        {
            return "SELECT " +
            "cfd_idlocal, " +
            "cfd_idsucursal, " +
            "cfd_idterminal, " +
            "cfd_idticket, " +
            "cfd_fechaticket, " +
            "cfd_iniciofolioticket, " +
            "cfd_serie, " +
            "cfd_folio, " +
            "cfd_tipofactura, " +
            "cfd_resumendetallado, " +
            "cfd_cotizacion, " +
            "cfd_credito, " +
            "cfd_diascredito, " +
            "cfd_fechaparapago, " +
            "cfd_saldo, " +
            "cfd_idcliente, " +
            "cfd_razonsocialcliente, " +
            "cfd_rfccliente, " +
            "cfd_idempleado, " +
            "cfd_idvehiculo, " +
            "cfd_descripcionvehiculo, " +
            "cfd_subtotal, " +
            "cfd_descuento, " +
            "cfd_totaliva, " +
            "cfd_totalieps, " +
            "cfd_retecionisr, " +
            "cfd_retencioniva, " +
            "cfd_retecioniep, " +
            "cfd_total, " +
            "cfd_idformadepago, " +
            "cfd_idmetododepago, " +
            "cfd_idusocfdi, " +
            "cfd_idmoneda, " +
            "cfd_idmotivocancelacion, " +
            "cfd_motivocancelacion, " +
            "cfd_fechacancelacion, " +
            "cfd_cancelable, " +
            "cfd_statusprocesocancelacion, " +
            "cfd_fechaprocesocancelacion, " +
            "cfd_uuidnumero, " +
            "cfd_fechaemision, " +
            "cfd_pagado, " +
            "cfd_fechapagado, " +
            "cfd_comentarios, " +
            "cfd_idusuario, " +
            "cfd_enviadoxemail, " +
            "cfd_subido, " +
            "cfd_status, " +
            "mon_descripcion, " +
            "mon_clavesat, " +
            "suc_nombreinterno, " +
            "suc_razonsocial, " +
            "suc_rfc, " +
            "empl_nombre " +
            "FROM cfdisfacturas " +
            "INNER JOIN monedas " + 
            "ON cfd_idmoneda = mon_id " +
            "INNER JOIN sucursales " + 
            "ON cfd_idsucursal = suc_id " +
            "INNER JOIN empleados " +
            "ON cfd_idempleado = empl_id ";
        }

        /// <summary>
        /// Returns all detail lines of one invoice. Detail, tax, transfer, retention and customs
        /// tables each use their own column prefix, but all carry the same three-part key.
        /// </summary>
        public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisfacturasdetalle ";
            Comando += "WHERE det_idlocal = " + idlocal.ToString();
            Comando += " AND det_idsucursal = " + idsucursal.ToString();
            Comando += " AND det_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Returns only det_idtemp and the line balance. det_idtemp is the value that customs
        /// records link to through ped_idtemp.
        /// </summary>
        public DataTable LeerCfdiDetalleSaldo(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT ";
            Comando += "det_idtemp, ";
            Comando += "det_importesaldo ";
            Comando += "FROM cfdisfacturasdetalle ";
            Comando += "WHERE det_idlocal = " + idlocal.ToString();
            Comando += " AND det_idsucursal = " + idsucursal.ToString();
            Comando += " AND det_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Returns every row from cfdisfacturasivasimpuestos for the invoice, matched on the detai_
        /// key columns.
        /// </summary>
        public DataTable LeerCfdiDetImpuestos(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisfacturasivasimpuestos ";
            Comando += "WHERE detai_idlocal = " + idlocal.ToString();
            Comando += " AND detai_idsucursal = " + idsucursal.ToString();
            Comando += " AND detai_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Returns the transferred-tax rows for one invoice, matched on the tra_ key columns.
        /// </summary>
        public DataTable LeerCfdiTraslados(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisfacturastraslados ";
            Comando += "WHERE tra_idlocal = " + idlocal.ToString();
            Comando += " AND tra_idsucursal = " + idsucursal.ToString();
            Comando += " AND tra_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Adds up tra_importe for a single tax id on one invoice. The SUM is a scalar read through
        /// LeerDecimalNubeMy.
        /// </summary>
        public decimal SumaTraslados(int idlocal, int idsucursal, int idterminal, int idiva)
        {
            string Comando = "SELECT ";
            Comando += "SUM(tra_importe) AS tra_importe ";
            Comando += "FROM cfdisfacturastraslados ";
            Comando += "WHERE tra_idlocal = " + idlocal.ToString();
            Comando += " AND tra_idsucursal = " + idsucursal.ToString();
            Comando += " AND tra_idterminal = " + idterminal.ToString();
            Comando += " AND tra_idimpuesto = " + idiva.ToString();
            return ClassC.LeerDecimalNubeMy(Comando);
        }

        /// <summary>
        /// Returns every retention row of the invoice, including rows whose balance is already
        /// zero.
        /// </summary>
        public DataTable LeerCfdiRetenciones(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisfacturasretenciones ";
            Comando += "WHERE ret_idlocal = " + idlocal.ToString();
            Comando += " AND ret_idsucursal = " + idsucursal.ToString();
            Comando += " AND ret_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Same as LeerCfdiRetenciones, but keeps only the retentions whose ret_saldo is still
        /// above zero.
        /// </summary>
        public DataTable LeerCfdiRetencionesConSaldo(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisfacturasretenciones ";
            Comando += "WHERE ret_saldo > 0 ";
            Comando += " AND ret_idlocal = " + idlocal.ToString();
            Comando += " AND ret_idsucursal = " + idsucursal.ToString();
            Comando += " AND ret_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Totals ret_saldo over all of the invoice's retentions. Rows with a zero balance add
        /// nothing to the sum.
        /// </summary>
        public decimal SaldoRetenciones(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT ";
            Comando += "SUM(ret_saldo) AS ret_saldo ";
            Comando += "FROM cfdisfacturasretenciones ";
            Comando += "WHERE ret_idlocal = " + idlocal.ToString();
            Comando += " AND ret_idsucursal = " + idsucursal.ToString();
            Comando += " AND ret_idterminal = " + idterminal.ToString();
            return ClassC.LeerDecimalNubeMy(Comando);
        }

        /// <summary>
        /// Returns every customs record of the invoice, across all of its detail lines.
        /// </summary>
        public DataTable LeerCfdiPedimentos(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisfacturaspedimentos ";
            Comando += "WHERE ped_idlocal = " + idlocal.ToString();
            Comando += " AND ped_idsucursal = " + idsucursal.ToString();
            Comando += " AND ped_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Narrows the customs records to one detail line, through the line's temp id.
        /// </summary>
        public DataTable LeerCfdiPedimentosTemp(int idlocal, int idsucursal, int idterminal, int idtemp)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisfacturaspedimentos ";
            Comando += "WHERE ped_idlocal = " + idlocal.ToString();
            Comando += " AND ped_idsucursal = " + idsucursal.ToString();
            Comando += " AND ped_idterminal = " + idterminal.ToString();
            Comando += " AND ped_idtemp = " + idtemp.ToString();
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Report query over invoices with their totals, joined to currency and customer. Every
        /// filter after the date range is optional. Rows come oldest first, unlike the other list
        /// queries.
        /// </summary>
        public DataTable LeerCFDIsTotales(int idsucursal, int idterminal,
            int IdCliente, DateTime FechaDesde, DateTime FechaHasta,
            bool fecharecibo, int idmetodo, string statuss, int idsaldo, int idmoneda)
        {
            string Comando = "SELECT ";
            Comando += "cfd_idlocal, ";
            Comando += "cfd_idsucursal, ";
            Comando += "cfd_idterminal, ";
            Comando += "cfd_serie, ";
            Comando += "cfd_folio, ";
            Comando += "cfd_fechaemision, ";
            Comando += "cfd_idticket, ";
            Comando += "cfd_fechaticket, ";
            Comando += "cfd_iniciofolioticket, ";
            Comando += "cfd_status, ";
            Comando += "cfd_fechacancelacion, ";
            Comando += "cfd_idcliente, ";
            Comando += "cfd_rfccliente, ";
            Comando += "cfd_razonsocialcliente, ";
            Comando += "cfd_subtotal, ";
            Comando += "cfd_descuento, ";
            Comando += "cfd_totaliva, ";
            Comando += "cfd_totalieps, ";
            Comando += "cfd_retecionisr, ";
            Comando += "cfd_retencioniva, ";
            Comando += "cfd_retecioniep, ";
            Comando += "cfd_total, ";
            Comando += "cfd_saldo, ";
            Comando += "cfd_uuidnumero, ";
            Comando += "mon_descripcion, ";
            Comando += "cli_numero ";
            Comando += "FROM cfdisfacturas ";
            Comando += "INNER JOIN monedas ";
            Comando += "ON cfd_idmoneda = mon_id ";
            Comando += "INNER JOIN clientes ";
            Comando += "ON cfd_idcliente = cli_id ";
            // fecharecibo selects which date the range applies to: true uses the ticket date,
            // false uses the invoice issue date.
            if (fecharecibo)
            {
                Comando += "WHERE DATE(cfd_fechaticket) >= '" + FechaDesde.ToString("yyyy-MM-dd") + "' ";
                Comando += "AND DATE(cfd_fechaticket) <= '" + FechaHasta.ToString("yyyy-MM-dd") + "' ";
            }
            else
            {
                Comando += "WHERE DATE(cfd_fechaemision) >= '" + FechaDesde.ToString("yyyy-MM-dd") + "' ";
                Comando += "AND DATE(cfd_fechaemision) <= '" + FechaHasta.ToString("yyyy-MM-dd") + "' ";
            }
            if (idmoneda > 0)
            {
                Comando += " AND cfd_idmoneda = " + idmoneda.ToString();
            }
            if (idsucursal > 0)
            {
                Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Comando += " AND cfd_idterminal = " + idterminal.ToString();
            }
            if (IdCliente > 0)
            {
                Comando += " AND cfd_idcliente = " + IdCliente.ToString();
            }
            if (idmetodo > 0)
            {
                Comando += " AND cfd_idmetododepago = " + idmetodo.ToString();
            }
            // An empty statuss skips the status filter, though the string must not be null. This
            // differs from LeerCFDIs, which always adds the IN filter.
            if (statuss.Length > 0)
            {
                Comando += " AND cfd_status IN(" + ListaSql(statuss) + ") ";
            }
            // idsaldo 1 keeps the invoices with an open balance and 2 keeps the fully paid ones.
            // Any other value, such as 0, applies no balance filter.
            switch (idsaldo)
            {
                case 1:
                    Comando += " AND cfd_saldo > 0 ";
                    break;
                case 2:
                    Comando += " AND cfd_saldo = 0 ";
                    break;
            }
            Comando += " ORDER BY cfd_fechaemision ASC";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Returns one row per invoice detail line and matching customs record, for the articles
        /// listed in idsarticulos. Each row also carries the customer's billing address columns,
        /// and the date, currency, branch, terminal, customer, method, status and balance filters
        /// work as in LeerCFDIsTotales.
        /// </summary>
        public DataTable LeerCFDIsPedimentos(int idsucursal, int idterminal, string idsarticulos,
            int IdCliente, DateTime FechaDesde, DateTime FechaHasta,
            bool fecharecibo, int idmetodo, string statuss, int idsaldo, int idmoneda)
        {
            string Comando = "SELECT ";
            Comando += "cfd_idlocal, ";
            Comando += "cfd_idsucursal, ";
            Comando += "cfd_idterminal, ";
            Comando += "cfd_serie, ";
            Comando += "cfd_folio, ";
            Comando += "cfd_fechaemision, ";
            Comando += "cfd_idticket, ";
            Comando += "cfd_fechaticket, ";
            Comando += "cfd_iniciofolioticket, ";
            Comando += "cfd_status, ";
            Comando += "cfd_fechacancelacion, ";
            Comando += "cfd_idcliente, ";
            Comando += "cfd_rfccliente, ";
            Comando += "cfd_razonsocialcliente, ";
            Comando += "cfd_uuidnumero, ";
            Comando += "det_cantidad, ";
            Comando += "det_descripcion, ";
            Comando += "det_precio, ";
            Comando += "ped_cantidad, ";
            Comando += "ped_pedimento, ";
            Comando += "mon_descripcion, ";
            Comando += "clid_municipio, ";
            Comando += "clid_cp, ";
            Comando += "clid_calle, ";
            Comando += "clid_numext, ";
            Comando += "clid_numint, ";
            Comando += "clid_colonia ";
            Comando += "FROM cfdisfacturas ";
            Comando += "INNER JOIN monedas ";
            Comando += "ON cfd_idmoneda = mon_id ";
            Comando += "INNER JOIN cfdisfacturasdetalle ";
            Comando += "ON det_idlocal = cfd_idlocal AND det_idsucursal = cfd_idsucursal AND det_idterminal = cfd_idterminal ";
            // Customs records are joined on the invoice key and on the detail line's temp id, so
            // each selected line only carries its own customs records.
            Comando += "INNER JOIN cfdisfacturaspedimentos ";
            // Because these are INNER JOINs, detail lines with no customs record are dropped from
            // the result.
            Comando += "ON ped_idlocal = cfd_idlocal AND ped_idsucursal = cfd_idsucursal AND ped_idterminal = cfd_idterminal AND ped_idtemp = det_idtemp ";
            Comando += "INNER JOIN clientes ";
            Comando += "ON cfd_idcliente = cli_id ";
            Comando += "INNER JOIN clientesdirecciones ";
            // Only address rows flagged clid_facturar = 1 are joined, so a customer with no such
            // row drops out. A customer with several such rows repeats each line once per address.
            Comando += "ON clid_id = cli_id AND clid_facturar = 1 ";
            if (fecharecibo)
            {
                Comando += "WHERE DATE(cfd_fechaticket) >= '" + FechaDesde.ToString("yyyy-MM-dd") + "' ";
                Comando += "AND DATE(cfd_fechaticket) <= '" + FechaHasta.ToString("yyyy-MM-dd") + "' ";
            }
            else
            {
                Comando += "WHERE DATE(cfd_fechaemision) >= '" + FechaDesde.ToString("yyyy-MM-dd") + "' ";
                Comando += "AND DATE(cfd_fechaemision) <= '" + FechaHasta.ToString("yyyy-MM-dd") + "' ";
            }
            //Solo los seleccionados
            Comando += " AND det_idarticulo IN(" + ListaSql(idsarticulos) + ") ";
            //Los demas filtros
            if (idmoneda > 0)
            {
                Comando += " AND cfd_idmoneda = " + idmoneda.ToString();
            }
            if (idsucursal > 0)
            {
                Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                Comando += " AND cfd_idterminal = " + idterminal.ToString();
            }
            if (IdCliente > 0)
            {
                Comando += " AND cfd_idcliente = " + IdCliente.ToString();
            }
            if (idmetodo > 0)
            {
                Comando += " AND cfd_idmetododepago = " + idmetodo.ToString();
            }
            if (statuss.Length > 0)
            {
                Comando += " AND cfd_status IN(" + ListaSql(statuss) + ") ";
            }
            switch (idsaldo)
            {
                case 1:
                    Comando += " AND cfd_saldo > 0 ";
                    break;
                case 2:
                    Comando += " AND cfd_saldo = 0 ";
                    break;
            }
            Comando += " ORDER BY cfd_fechaemision ASC";
            return ClassC.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Copies the documents of the first row of dtCfdi into the document store, marked as
        /// uploaded. An empty table throws at Rows[0]. The existing row for the key is deleted
        /// first, and the insert runs only if that delete reports success.
        /// </summary>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            // The copy is written with cfd_subido = 1, so the document store already shows this
            // invoice as uploaded.
            int subido = 1; //enviados
            byte[] acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            byte[] acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");
            // The insert supplies all three key columns, so the delete clears any earlier row with
            // the same key first.
            bool regreso = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            if (regreso)
            {
                regreso = GuardarDocsAsBytes(idlocal, idsucursal, idterminal,
                acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
            }
            return regreso;
        }

        /// <summary>
        /// Inserts just the key, the six document blobs and the flag. Every other column of the
        /// document-store row takes its table default.
        /// </summary>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal, 
            byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf,
            byte[] doc80pdf, byte[] doc58pdf, int subido)
        {
            string Comando =
            "INSERT cfdisfacturas " +
            "(cfd_idlocal, " +
            "cfd_idsucursal, " +
            "cfd_idterminal, " +
            "cfd_acusexml, " +
            "cfd_acusepdf, " +
            "cfd_docxml, " +
            "cfd_docpdf, " +
            "cfd_doc80pdf, " +
            "cfd_doc58pdf, " +
            "cfd_subido) " +
            "VALUES " +
            "(@cfd_idlocal, " +
            "@cfd_idsucursal, " +
            "@cfd_idterminal, " +
            "@cfd_acusexml, " +
            "@cfd_acusepdf, " +
            "@cfd_docxml, " +
            "@cfd_docpdf, " +
            "@cfd_doc80pdf, " +
            "@cfd_doc58pdf, " +
            "@cfd_subido); ";
            MySqlCommand objCommand = new MySqlCommand(Comando);
            objCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            objCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            objCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            objCommand.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            objCommand.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            objCommand.Parameters.AddWithValue("@cfd_docxml", docxml);
            objCommand.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            objCommand.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            objCommand.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            objCommand.Parameters.AddWithValue("@cfd_subido", subido);
            bool regreso = ClassC.EjecutarComandoNubeCfdiMy(objCommand);
            return regreso;
        }

        /// <summary>
        /// Sets the upload flag for the first row's key in both stores. The document store is
        /// written first, and the metadata store only if that succeeds, so false means either step
        /// failed.
        /// </summary>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            bool regreso = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            if (regreso)
            {
                regreso = UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }
            return regreso;
        }

        /// <summary>
        /// Runs the same UPDATE as UpdateSubidoFactura, but on the document store through
        /// EjecutarComandoNubeCfdiMy.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            string Comando =
            "UPDATE cfdisfacturas SET " +
            "cfd_subido = @cfd_subido " +
            "WHERE cfd_idlocal = @cfd_idlocal " +
            " AND cfd_idsucursal = @cfd_idsucursal " +
            " AND cfd_idterminal = @cfd_idterminal; ";
            MySqlCommand objCommand = new MySqlCommand(Comando);
            objCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            objCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            objCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            objCommand.Parameters.AddWithValue("@cfd_subido", subido);
            bool regreso = ClassC.EjecutarComandoNubeCfdiMy(objCommand);
            return regreso;
        }

        /// <summary>
        /// Replaces the two acknowledgement documents in the document store and resets cfd_subido
        /// to 0 there. The metadata flag is left unchanged.
        /// </summary>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            string Comando =
            "UPDATE cfdisfacturas SET " +
            "cfd_acusexml = @cfd_acusexml, " +
            "cfd_acusepdf = @cfd_acusepdf, " +
            "cfd_subido = 0 " +
            "WHERE cfd_idlocal = @cfd_idlocal " +
            " AND cfd_idsucursal = @cfd_idsucursal " +
            " AND cfd_idterminal = @cfd_idterminal; ";
            MySqlCommand objCommand = new MySqlCommand(Comando);
            objCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            objCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            objCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            objCommand.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            objCommand.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            bool regreso = ClassC.EjecutarComandoNubeCfdiMy(objCommand);
            return regreso;
        }

        /// <summary>
        /// Removes the document-store row for the key. It is called only from GuardarDocsAsBytesMM,
        /// just before the insert.
        /// </summary>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            string Comando =
            "DELETE FROM cfdisfacturas " +
            "WHERE cfd_idlocal = @cfd_idlocal " +
            " AND cfd_idsucursal = @cfd_idsucursal " +
            " AND cfd_idterminal = @cfd_idterminal; ";
            MySqlCommand objCommand = new MySqlCommand(Comando);
            objCommand.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            objCommand.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            objCommand.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            bool regreso = ClassC.EjecutarComandoNubeCfdiMy(objCommand);
            return regreso;
        }

        /// <summary>
        /// Reads the whole document-store row, blobs included, through LeerTablaNubeCfdiMy.
        /// </summary>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cfdisfacturas ";
            Comando += "WHERE cfd_idlocal = " + idlocal.ToString();
            Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            Comando += " AND cfd_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeCfdiMy(Comando);
        }

        /// <summary>
        /// Reads only the two acknowledgement blobs, which spares the other document columns when
        /// only the acknowledgements are needed.
        /// </summary>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            string Comando = "SELECT ";
            Comando += "cfd_acusexml, ";
            Comando += "cfd_acusepdf ";
            Comando += "FROM cfdisfacturas ";
            Comando += "WHERE cfd_idlocal = " + idlocal.ToString();
            Comando += " AND cfd_idsucursal = " + idsucursal.ToString();
            Comando += " AND cfd_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeCfdiMy(Comando);
        }

        /// <summary>
        /// Turns a comma-separated list into quoted, escaped SQL literals for IN(...). For example,
        /// " 1, 'A' ,\"B\"" becomes '1','A','B'. The split is on every comma, so a single value
        /// can't contain one.
        /// </summary>
        private static string ListaSql(string valores)
        {
            // Null, empty or blank input comes back unchanged instead of as an empty quoted item,
            // so the caller's IN() receives that text as it is.
            if (string.IsNullOrWhiteSpace(valores))
            {
                return valores;
            }
            string[] partes = valores.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                string v = partes[i].Trim();
                // Only a matching pair of outer quotes is stripped, and only once. A lone quote
                // character, or mismatched quotes, stay in the value and are escaped as data.
                if (v.Length >= 2 && ((v[0] == '\'' && v[v.Length - 1] == '\'') || (v[0] == '"' && v[v.Length - 1] == '"')))
                {
                    v = v.Substring(1, v.Length - 2);
                }
                // Every item is wrapped in single quotes, numbers included, so IN lists are
                // compared as strings converted by MySQL.
                partes[i] = "'" + MySqlHelper.EscapeString(v) + "'";
            }
            return string.Join(",", partes);
        }
    }
}
