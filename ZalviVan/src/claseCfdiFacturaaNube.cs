/*
 * Reads and writes invoice records and their related tables (detail lines, taxes, transfers,
 * withholdings, customs entries) through the `claseConexion` helper. Each invoice is identified by
 * the three-part key idlocal/idsucursal/idterminal. Most reads build the SQL as a string, while
 * updates use parameterized `SqlCommand`s. The search overloads all start from `LeerInfoBase` and
 * append WHERE filters, with `ListaSql` formatting comma-separated lists for IN clauses. Document
 * blobs are replaced through the separate `EjecutarComandoNubeCfdi` / `LeerTablaNubeCfdi` pair,
 * and the `cfd_subido` flag (0 = pending) drives `LeerCfdisNoEnviados`.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
	public class claseCfdiFacturaaNube
	{
		/// <summary>
		/// Connection helper that runs every query and command in this class; each method picks
		/// either its plain "Nube" methods or its "NubeCfdi" methods.
		/// </summary>
		private claseConexion ClassC = new claseConexion();
		/// <summary>
		/// Helper used only by `GuardarDocsAsBytesMM` to pull the document columns out of a
		/// `DataRow` as byte arrays.
		/// </summary>
		private claseAssortedBase ClassAb = new claseAssortedBase();

		public claseCfdiFacturaaNube()
		{
		}

		/// <summary>
		/// Sets `cfd_subido` on the invoice row matching the three-part key, through
		/// `EjecutarComandoNube`; `UpdateDocsyCfdisSubidos` calls it second, after the
		/// document-side flag is set.
		/// </summary>
		public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido)
		{
			SqlCommand comando = new SqlCommand(
				"UPDATE cfdisfacturas SET " +
				"cfd_subido = @cfd_subido " +
				"WHERE cfd_idlocal = @cfd_idlocal " +
				" AND cfd_idsucursal = @cfd_idsucursal " +
				" AND cfd_idterminal = @cfd_idterminal; "
				);
			comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
			comando.Parameters.AddWithValue("@cfd_subido", subido);

			return ClassC.EjecutarComandoNube(comando);
		}

		/// <summary>
		/// Replaces the comments and forces `cfd_subido` back to 0, so the edited invoice is picked
		/// up again by `LeerCfdisNoEnviados`, which selects rows with `cfd_subido = 0`.
		/// </summary>
		public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios)
		{
			SqlCommand comando = new SqlCommand(
				"UPDATE cfdisfacturas SET " +
				"cfd_comentarios = @cfd_comentarios, " +
				"cfd_subido = 0 " +
				"WHERE cfd_idlocal = @cfd_idlocal " +
				" AND cfd_idsucursal = @cfd_idsucursal " +
				" AND cfd_idterminal = @cfd_idterminal "
				);
			comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
			comando.Parameters.AddWithValue("@cfd_comentarios", Comentarios);

			return ClassC.EjecutarComandoNube(comando);
		}

		/// <summary>
		/// Same as the comments-only overload, but also writes the paid flag and paid date; it
		/// resets `cfd_subido` to 0 as well.
		/// </summary>
		public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios,
			int pagado, DateTime pagadofecha)
		{
			SqlCommand comando = new SqlCommand(
				"UPDATE cfdisfacturas SET " +
				"cfd_comentarios = @cfd_comentarios, " +
				"cfd_pagado = @cfd_pagado, " +
				"cfd_fechapagado = @cfd_fechapagado, " +
				"cfd_subido = 0 " +
				"WHERE cfd_idlocal = @cfd_idlocal " +
				" AND cfd_idsucursal = @cfd_idsucursal " +
				" AND cfd_idterminal = @cfd_idterminal "
				);
			comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
			comando.Parameters.AddWithValue("@cfd_comentarios", Comentarios);
			comando.Parameters.AddWithValue("@cfd_pagado", pagado);
			comando.Parameters.AddWithValue("@cfd_fechapagado", pagadofecha);

			return ClassC.EjecutarComandoNube(comando);
		}

		/// <summary>
		/// Returns the cancellation-process date, or 1900-01-01 when the query returns no rows, the
		/// column is DBNull, or anything else throws, because the catch swallows every exception;
		/// callers should treat 1900-01-01 as "no date".
		/// </summary>
		public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
		{
			DateTime fecha = new DateTime(1900, 1, 1);
			string sqlquery = "SELECT ";
			sqlquery += "cfd_fechaprocesocancelacion ";
			sqlquery += "FROM cfdisfacturas ";
			sqlquery += "WHERE cfd_idlocal = " + idlocal;
			sqlquery += " AND cfd_idsucursal = " + idsucursal;
			sqlquery += " AND cfd_idterminal = " + idterminal;

			try {
				fecha = Convert.ToDateTime(ClassC.LeerTablaNube(sqlquery).Rows[0]["cfd_fechaprocesocancelacion"]);
			} catch (Exception) {
			}

			return fecha;
		}

		/// <summary>
		/// Returns the full joined projection from `LeerInfoBase` for a single invoice key; the
		/// inner joins mean the table is empty if the currency, branch or employee row is missing.
		/// </summary>
		public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = LeerInfoBase();
			sqlquery += "WHERE cfd_idlocal = " + idlocal;
			sqlquery += " AND cfd_idsucursal = " + idsucursal;
			sqlquery += " AND cfd_idterminal = " + idterminal;

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Free-text search: the folio must start with `Letra`, while RFC, business name, vehicle
		/// description and UUID only need to contain it. For example, "A1" becomes `cfd_folio LIKE
		/// 'A1%'` and `LIKE '%A1%'` on the others. A null `Letra` throws at the Replace call.
		/// </summary>
		public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra,
			string statuss, bool limite, int inicio, int tamanio)
		{
			// Single quotes are doubled so a term such as O'Brien stays inside the SQL string
			// literal as O''Brien.
			Letra = Letra.Replace("'", "''");
			string sqlquery = LeerInfoBase();
			sqlquery += "WHERE (cfd_folio LIKE '" + Letra + "%' ";
			sqlquery += " OR cfd_rfccliente LIKE '%" + Letra + "%' ";
			sqlquery += " OR cfd_razonsocialcliente LIKE '%" + Letra + "%' ";
			sqlquery += " OR cfd_descripcionvehiculo LIKE '%" + Letra + "%' ";
			sqlquery += " OR cfd_uuidnumero LIKE '%" + Letra + "%') ";
			// Branch and terminal filters apply only for ids above zero; 0 or a negative value
			// searches every branch or terminal.
			if (idsucursal > 0)
				sqlquery += " AND cfd_idsucursal = " + idsucursal;
			if (idterminal > 0)
				sqlquery += " AND cfd_idterminal = " + idterminal;

			// `statuss` is a comma-separated list turned into an IN list by `ListaSql`.
			sqlquery += " AND cfd_status IN(" + ListaSql(statuss) + ") ";
			sqlquery += " ORDER BY cfd_fechaemision DESC ";
			// Paging uses SQL Server OFFSET/FETCH, which needs the ORDER BY just above. For
			// example, inicio = 40 and tamanio = 20 returns rows 41 to 60 of the date-descending
			// result.
			if (limite) {
				sqlquery += " OFFSET " + inicio + " ROWS ";
				sqlquery += " FETCH NEXT " + tamanio + " ROWS ONLY ";
			}

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Filters by emission year, and by month only when `Mes` is above 0, so `Mes = 0` returns
		/// the whole year.
		/// </summary>
		public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes,
			string Moneda, string statuss)
		{
			string sqlquery = LeerInfoBase();

			sqlquery += "WHERE YEAR(cfd_fechaemision) = " + Anio;

			if (idsucursal > 0)
				sqlquery += " AND cfd_idsucursal = " + idsucursal;
			if (idterminal > 0)
				sqlquery += " AND cfd_idterminal = " + idterminal;
			if (Mes > 0)
				sqlquery += " AND MONTH(cfd_fechaemision) = " + Mes;
			if (Moneda != "todo")
				sqlquery += " AND mon_clavesat = '" + (Moneda ?? "").Replace("'", "''") + "' ";

			sqlquery += " AND cfd_status IN(" + ListaSql(statuss) + ") ";

			sqlquery += " ORDER BY cfd_fechaemision DESC";

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Date-range search with a currency filter. The end date gets " 23:59:59" appended so
		/// invoices from the whole last day fall inside the BETWEEN, while the start date stays at
		/// midnight.
		/// </summary>
		public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin,
			string Moneda, string statuss)
		{
			string sqlquery = LeerInfoBase();
			sqlquery += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
			sqlquery += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

			if (idsucursal > 0)
				sqlquery += " AND cfd_idsucursal = " + idsucursal;
			if (idterminal > 0)
				sqlquery += " AND cfd_idterminal = " + idterminal;
			if (Moneda != "todo")
				sqlquery += " AND mon_clavesat = '" + (Moneda ?? "").Replace("'", "''") + "' ";

			sqlquery += " AND cfd_status IN(" + ListaSql(statuss) + ") ";

			sqlquery += " ORDER BY cfd_fechaemision DESC";

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Same date-range search without the currency parameter, so no `mon_clavesat` filter is
		/// ever added.
		/// </summary>
		public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin,
			string statuss)
		{
			string sqlquery = LeerInfoBase();
			sqlquery += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
			sqlquery += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

			if (idsucursal > 0)
				sqlquery += " AND cfd_idsucursal = " + idsucursal;
			if (idterminal > 0)
				sqlquery += " AND cfd_idterminal = " + idterminal;
			sqlquery += " AND cfd_status IN(" + ListaSql(statuss) + ") ";

			sqlquery += " ORDER BY cfd_fechaemision DESC";

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Lists one vehicle's invoices, newest first, optionally narrowed by branch and terminal
		/// when those ids are above zero.
		/// </summary>
		public DataTable LeerCfdisDeVehiculo(int idsucursal, int idterminal, int IdVehiculo, string statuss)
		{
			string sqlquery = LeerInfoBase();
			sqlquery += "WHERE cfd_idvehiculo = " + IdVehiculo;

			if (idsucursal > 0)
				sqlquery += " AND cfd_idsucursal = " + idsucursal;
			if (idterminal > 0)
				sqlquery += " AND cfd_idterminal = " + idterminal;

			sqlquery += " AND cfd_status IN(" + ListaSql(statuss) + ") ";

			sqlquery += " ORDER BY cfd_fechaemision DESC ";

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Returns every column, without the joins, for credit invoices that still have a positive
		/// balance.
		/// </summary>
		public DataTable LeerCfdisDeCredito()
		{
			string sqlquery = "SELECT *";
			sqlquery += "FROM cfdisfacturas ";
			sqlquery += "WHERE cfd_credito = 1 ";
			sqlquery += " AND cfd_saldo > 0 ";
			sqlquery += " ORDER BY cfd_fechaemision DESC ";

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Returns invoices whose `cfd_subido` is 0. They are ordered by the full three-part key,
		/// so OFFSET/FETCH pages stay in a stable order between calls.
		/// </summary>
		public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
		{
			string sqlquery = "SELECT * ";
			sqlquery += "FROM cfdisfacturas ";
			sqlquery += "WHERE cfd_subido = 0 ";
			sqlquery += " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";
			if (limite) {
				sqlquery += " OFFSET " + inicio + " ROWS ";
				sqlquery += " FETCH NEXT " + tamanio + " ROWS ONLY ";
			}

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Shared SELECT and FROM prefix for the search methods; callers append "WHERE ..."
		/// directly, so it must keep ending in a space. The inner joins to currencies, branches and
		/// employees drop any invoice without a match in all three.
		/// </summary>
		public string LeerInfoBase()
		{
			return
				"SELECT " +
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
		/// Reads all detail lines of one invoice; `det_idtemp` from these rows links to
		/// `ped_idtemp` in the customs table.
		/// </summary>
		public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT * ";
			sqlquery += "FROM cfdisfacturasdetalle ";
			sqlquery += "WHERE det_idlocal = " + idlocal;
			sqlquery += " AND det_idsucursal = " + idsucursal;
			sqlquery += " AND det_idterminal = " + idterminal;

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Only the detail temp id and its outstanding amount per line, for callers that just need
		/// balances.
		/// </summary>
		public DataTable LeerCfdiDetalleSaldo(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT ";
			sqlquery += "det_idtemp, ";
			sqlquery += "det_importesaldo ";
			sqlquery += "FROM cfdisfacturasdetalle ";
			sqlquery += "WHERE det_idlocal = " + idlocal;
			sqlquery += " AND det_idsucursal = " + idsucursal;
			sqlquery += " AND det_idterminal = " + idterminal;

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Reads the per-invoice rows from `cfdisfacturasivasimpuestos` for the three-part key.
		/// </summary>
		public DataTable LeerCfdiDetImpuestos(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT * ";
			sqlquery += "FROM cfdisfacturasivasimpuestos ";
			sqlquery += "WHERE detai_idlocal = " + idlocal;
			sqlquery += " AND detai_idsucursal = " + idsucursal;
			sqlquery += " AND detai_idterminal = " + idterminal;

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Reads every transfer-tax row of one invoice.
		/// </summary>
		public DataTable LeerCfdiTraslados(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT * ";
			sqlquery += "FROM cfdisfacturastraslados ";
			sqlquery += "WHERE tra_idlocal = " + idlocal;
			sqlquery += " AND tra_idsucursal = " + idsucursal;
			sqlquery += " AND tra_idterminal = " + idterminal;

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Sums transfer amounts for one tax id on one invoice; the conversion of the single
		/// result, including the NULL that SUM gives when no rows match, is left to
		/// `LeerDecimalNube`.
		/// </summary>
		public decimal SumaTraslados(int idlocal, int idsucursal, int idterminal, int idiva)
		{
			string sqlquery = "SELECT ";
			sqlquery += "SUM(tra_importe) AS tra_importe ";
			sqlquery += "FROM cfdisfacturastraslados ";
			sqlquery += "WHERE tra_idlocal = " + idlocal;
			sqlquery += " AND tra_idsucursal = " + idsucursal;
			sqlquery += " AND tra_idterminal = " + idterminal;
			sqlquery += " AND tra_idimpuesto = " + idiva;

			return ClassC.LeerDecimalNube(sqlquery);
		}

		/// <summary>
		/// Reads every withholding row of one invoice, whatever its balance.
		/// </summary>
		public DataTable LeerCfdiRetenciones(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT * ";
			sqlquery += "FROM cfdisfacturasretenciones ";
			sqlquery += "WHERE ret_idlocal = " + idlocal;
			sqlquery += " AND ret_idsucursal = " + idsucursal;
			sqlquery += " AND ret_idterminal = " + idterminal;

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Same as `LeerCfdiRetenciones`, but keeps only withholdings whose `ret_saldo` is still
		/// above zero.
		/// </summary>
		public DataTable LeerCfdiRetencionesConSaldo(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT * ";
			sqlquery += "FROM cfdisfacturasretenciones ";
			sqlquery += "WHERE ret_saldo > 0 ";
			sqlquery += " AND ret_idlocal = " + idlocal;
			sqlquery += " AND ret_idsucursal = " + idsucursal;
			sqlquery += " AND ret_idterminal = " + idterminal;

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Total of `ret_saldo` across the invoice's withholdings, converted by `LeerDecimalNube`.
		/// </summary>
		public decimal SaldoRetenciones(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT ";
			sqlquery += "SUM(ret_saldo) AS ret_saldo ";
			sqlquery += "FROM cfdisfacturasretenciones ";
			sqlquery += "WHERE ret_idlocal = " + idlocal;
			sqlquery += " AND ret_idsucursal = " + idsucursal;
			sqlquery += " AND ret_idterminal = " + idterminal;

			return ClassC.LeerDecimalNube(sqlquery);
		}

		/// <summary>
		/// All customs-entry rows of one invoice.
		/// </summary>
		public DataTable LeerCfdiPedimentos(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT * ";
			sqlquery += "FROM cfdisfacturaspedimentos ";
			sqlquery += "WHERE ped_idlocal = " + idlocal;
			sqlquery += " AND ped_idsucursal = " + idsucursal;
			sqlquery += " AND ped_idterminal = " + idterminal;

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Customs entries of one detail line, selected by its temp id within the invoice.
		/// </summary>
		public DataTable LeerCfdiPedimentosTemp(int idlocal, int idsucursal, int idterminal, int idtemp)
		{
			string sqlquery = "SELECT * ";
			sqlquery += "FROM cfdisfacturaspedimentos ";
			sqlquery += "WHERE ped_idlocal = " + idlocal;
			sqlquery += " AND ped_idsucursal = " + idsucursal;
			sqlquery += " AND ped_idterminal = " + idterminal;
			sqlquery += " AND ped_idtemp = " + idtemp;

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Report query joined to currencies and customers. `fecharecibo` picks whether the date
		/// range applies to the ticket date or the emission date, and the end date is extended to
		/// 23:59:59. Ids of 0 or less skip their filter.
		/// </summary>
		public DataTable LeerCFDIsTotales(int idsucursal, int idterminal, int IdCliente,
			DateTime FechaInicio, DateTime FechaFin, bool fecharecibo, int idmetodo, string statuss, int idsaldo, int idmoneda)
		{
			string sqlquery = "SELECT ";
			sqlquery += "cfd_idlocal, ";
			sqlquery += "cfd_idsucursal, ";
			sqlquery += "cfd_idterminal, ";
			sqlquery += "cfd_serie, ";
			sqlquery += "cfd_folio, ";
			sqlquery += "cfd_fechaemision, ";
			sqlquery += "cfd_idticket, ";
			sqlquery += "cfd_fechaticket, ";
			sqlquery += "cfd_iniciofolioticket, ";
			sqlquery += "cfd_status, ";
			sqlquery += "cfd_fechacancelacion, ";

			sqlquery += "cfd_idcliente, ";
			sqlquery += "cfd_rfccliente, ";
			sqlquery += "cfd_razonsocialcliente, ";

			sqlquery += "cfd_subtotal, ";
			sqlquery += "cfd_descuento, ";
			sqlquery += "cfd_totaliva, ";
			sqlquery += "cfd_totalieps, ";

			sqlquery += "cfd_retecionisr, ";
			sqlquery += "cfd_retencioniva, ";
			sqlquery += "cfd_retecioniep, ";

			sqlquery += "cfd_total, ";
			sqlquery += "cfd_saldo, ";

			sqlquery += "cfd_uuidnumero, ";

			sqlquery += "mon_descripcion, ";
			sqlquery += "cli_numero ";
			sqlquery += "FROM cfdisfacturas ";
			sqlquery += "INNER JOIN monedas ";
			sqlquery += "ON cfd_idmoneda = mon_id ";
			sqlquery += "INNER JOIN clientes ";
			sqlquery += "ON cfd_idcliente = cli_id ";
			if (fecharecibo) {
				sqlquery += "WHERE cfd_fechaticket BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
				sqlquery += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
			} else {
				sqlquery += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
				sqlquery += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
			}

			if (idmoneda > 0)
				sqlquery += " AND cfd_idmoneda = " + idmoneda;

			if (idsucursal > 0)
				sqlquery += " AND cfd_idsucursal = " + idsucursal;
			if (idterminal > 0)
				sqlquery += " AND cfd_idterminal = " + idterminal;
			if (IdCliente > 0)
				sqlquery += " AND cfd_idcliente = " + IdCliente;
			if (idmetodo > 0)
				sqlquery += " AND cfd_idmetododepago = " + idmetodo;
			// Unlike the search overloads, an empty `statuss` skips the status filter entirely, so
			// all statuses are returned; a null one throws on `.Length`.
			if (statuss.Length > 0)
				sqlquery += " AND cfd_status IN(" + ListaSql(statuss) + ") ";

			// 1 keeps invoices with `cfd_saldo > 0` and 2 those with `cfd_saldo = 0`; any other
			// value adds no balance filter.
			switch (idsaldo) {
			case 1:
				sqlquery += " AND cfd_saldo > 0 ";
				break;
			case 2:
				sqlquery += " AND cfd_saldo = 0 ";
				break;
			}

			sqlquery += " ORDER BY cfd_fechaemision ASC";

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Customs report with one row per detail line and customs-entry pair. An invoice with two
		/// lines, each with three customs entries, yields six rows, and a customer with several
		/// billing addresses multiplies them again. Date, id, status and balance filters work as in
		/// `LeerCFDIsTotales`.
		/// </summary>
		public DataTable LeerCFDIsPedimentos(int idsucursal, int idterminal, string idsarticulos, int IdCliente,
			DateTime FechaInicio, DateTime FechaFin, bool fecharecibo, int idmetodo, string statuss, int idsaldo, int idmoneda)
		{
			string sqlquery = "SELECT ";
			sqlquery += "cfd_idlocal, ";
			sqlquery += "cfd_idsucursal, ";
			sqlquery += "cfd_idterminal, ";
			sqlquery += "cfd_serie, ";
			sqlquery += "cfd_folio, ";
			sqlquery += "cfd_fechaemision, ";
			sqlquery += "cfd_idticket, ";
			sqlquery += "cfd_fechaticket, ";
			sqlquery += "cfd_iniciofolioticket, ";
			sqlquery += "cfd_status, ";
			sqlquery += "cfd_fechacancelacion, ";
			sqlquery += "cfd_idcliente, ";
			sqlquery += "cfd_rfccliente, ";
			sqlquery += "cfd_razonsocialcliente, ";
			sqlquery += "cfd_uuidnumero, ";
			sqlquery += "det_cantidad, ";
			sqlquery += "det_descripcion, ";
			sqlquery += "det_precio, ";
			sqlquery += "ped_cantidad, ";
			sqlquery += "ped_pedimento, ";
			sqlquery += "mon_descripcion, ";

			sqlquery += "clid_municipio, ";
			sqlquery += "clid_cp, ";
			sqlquery += "clid_calle, ";
			sqlquery += "clid_numext, ";
			sqlquery += "clid_numint, ";
			sqlquery += "clid_colonia ";

			sqlquery += "FROM cfdisfacturas ";
			sqlquery += "INNER JOIN monedas ";
			sqlquery += "ON cfd_idmoneda = mon_id ";
			// Detail rows are joined on the invoice key, and each customs row is joined to its own
			// detail line through the temp id.
			sqlquery += "INNER JOIN cfdisfacturasdetalle ";
			sqlquery += "ON det_idlocal = cfd_idlocal AND det_idsucursal = cfd_idsucursal AND det_idterminal = cfd_idterminal ";
			sqlquery += "INNER JOIN cfdisfacturaspedimentos ";
			sqlquery += "ON ped_idlocal = cfd_idlocal AND ped_idsucursal = cfd_idsucursal AND ped_idterminal = cfd_idterminal AND ped_idtemp = det_idtemp ";

			sqlquery += "INNER JOIN clientes ";
			sqlquery += "ON cfd_idcliente = cli_id ";
			sqlquery += "INNER JOIN clientesdirecciones ";
			// Only addresses marked `clid_facturar = 1` join; customers without one are dropped
			// from the report.
			sqlquery += "ON clid_id = cli_id AND clid_facturar = 1 ";

			if (fecharecibo) {
				sqlquery += "WHERE cfd_fechaticket BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
				sqlquery += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
			} else {
				sqlquery += "WHERE cfd_fechaemision BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
				sqlquery += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
			}

			// Restricts rows to the requested article ids, formatted by `ListaSql`; numeric ids
			// such as "5,7" stay bare, giving `IN(5,7)`.
			sqlquery += " AND det_idarticulo IN(" + ListaSql(idsarticulos) + ") ";

			if (idmoneda > 0)
				sqlquery += " AND cfd_idmoneda = " + idmoneda;

			if (idsucursal > 0)
				sqlquery += " AND cfd_idsucursal = " + idsucursal;
			if (idterminal > 0)
				sqlquery += " AND cfd_idterminal = " + idterminal;
			if (IdCliente > 0)
				sqlquery += " AND cfd_idcliente = " + IdCliente;
			if (idmetodo > 0)
				sqlquery += " AND cfd_idmetododepago = " + idmetodo;
			if (statuss.Length > 0)
				sqlquery += " AND cfd_status IN(" + ListaSql(statuss) + ") ";

			switch (idsaldo) {
			case 1:
				sqlquery += " AND cfd_saldo > 0 ";
				break;
			case 2:
				sqlquery += " AND cfd_saldo = 0 ";
				break;
			}

			sqlquery += " ORDER BY cfd_fechaemision ASC";

			return ClassC.LeerTablaNube(sqlquery);
		}

		/// <summary>
		/// Copies the document blobs from the first row of `dtCfdi` into the CFDI store: it deletes
		/// any row with the same key, then inserts a new one with `cfd_subido` = 1. The table must
		/// have at least one row, or the `Rows[0]` access throws.
		/// </summary>
		public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
		{
			int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
			int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
			int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
			int subido = 1;

			byte[] acusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
			byte[] acusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
			byte[] docxml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
			byte[] docpdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
			byte[] doc80pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
			byte[] doc58pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");

			// The delete comes first so the insert does not meet an existing row for the key; if
			// the delete reports failure, the insert is skipped and false is returned.
			bool acceso = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
			if (acceso)
				acceso = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf, docxml, docpdf, doc80pdf, doc58pdf, subido);
			return acceso;
		}

		/// <summary>
		/// Inserts only the key columns, the six document blobs and the upload flag, through
		/// `EjecutarComandoNubeCfdi`.
		/// </summary>
		private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal,
			byte[] acusexml, byte[] acusepdf, byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf, int subido)
		{
			SqlCommand comando = new SqlCommand(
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
				"@cfd_subido); "
				);
			comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
			comando.Parameters.AddWithValue("@cfd_acusexml", acusexml);
			comando.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
			comando.Parameters.AddWithValue("@cfd_docxml", docxml);
			comando.Parameters.AddWithValue("@cfd_docpdf", docpdf);
			comando.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
			comando.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
			comando.Parameters.AddWithValue("@cfd_subido", subido);

			return ClassC.EjecutarComandoNubeCfdi(comando);
		}

		/// <summary>
		/// Sets the same `subido` value first through the CFDI-store update and then on the invoice
		/// row through `EjecutarComandoNube`. The second update runs only when the first succeeds;
		/// the key comes from the first row of `dtCfdi`.
		/// </summary>
		public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
		{
			int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
			int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
			int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

			bool acceso = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
			if (acceso)
				acceso = UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
			return acceso;
		}

		/// <summary>
		/// Same SQL as `UpdateSubidoFactura`, but executed with `EjecutarComandoNubeCfdi` rather
		/// than `EjecutarComandoNube`.
		/// </summary>
		public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
		{
			SqlCommand comando = new SqlCommand(
				"UPDATE cfdisfacturas SET " +
				"cfd_subido = @cfd_subido " +
				"WHERE cfd_idlocal = @cfd_idlocal " +
				" AND cfd_idsucursal = @cfd_idsucursal " +
				" AND cfd_idterminal = @cfd_idterminal; "
				);
			comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
			comando.Parameters.AddWithValue("@cfd_subido", subido);

			return ClassC.EjecutarComandoNubeCfdi(comando);
		}

		/// <summary>
		/// Stores new acknowledgment XML and PDF blobs and resets `cfd_subido` to 0 through the
		/// CFDI-store executor.
		/// </summary>
		public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
		{
			SqlCommand comando = new SqlCommand(
				"UPDATE cfdisfacturas SET " +
				"cfd_acusexml = @cfd_acusexml, " +
				"cfd_acusepdf = @cfd_acusepdf, " +
				"cfd_subido = 0 " +
				"WHERE cfd_idlocal = @cfd_idlocal " +
				" AND cfd_idsucursal = @cfd_idsucursal " +
				" AND cfd_idterminal = @cfd_idterminal; "
				);
			comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);
			comando.Parameters.AddWithValue("@cfd_acusexml", acusexml);
			comando.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);

			return ClassC.EjecutarComandoNubeCfdi(comando);
		}

		/// <summary>
		/// Removes the row for the key through the CFDI-store executor; it is used only as the
		/// first step of `GuardarDocsAsBytesMM`.
		/// </summary>
		private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
		{
			SqlCommand comando = new SqlCommand(
				"DELETE FROM cfdisfacturas " +
				"WHERE cfd_idlocal = @cfd_idlocal " +
				" AND cfd_idsucursal = @cfd_idsucursal " +
				" AND cfd_idterminal = @cfd_idterminal; "
				);
			comando.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			comando.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			comando.Parameters.AddWithValue("@cfd_idterminal", idterminal);

			return ClassC.EjecutarComandoNubeCfdi(comando);
		}

		/// <summary>
		/// Reads every column, blobs included, for one key through `LeerTablaNubeCfdi`, the reader
		/// paired with the document writes above.
		/// </summary>
		public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT * ";
			sqlquery += "FROM cfdisfacturas ";
			sqlquery += "WHERE cfd_idlocal = " + idlocal;
			sqlquery += " AND cfd_idsucursal = " + idsucursal;
			sqlquery += " AND cfd_idterminal = " + idterminal;

			return ClassC.LeerTablaNubeCfdi(sqlquery);
		}

		/// <summary>
		/// Reads only the two acknowledgment blobs for one key.
		/// </summary>
		public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
		{
			string sqlquery = "SELECT ";
			sqlquery += "cfd_acusexml, ";
			sqlquery += "cfd_acusepdf ";
			sqlquery += "FROM cfdisfacturas ";
			sqlquery += "WHERE cfd_idlocal = " + idlocal;
			sqlquery += " AND cfd_idsucursal = " + idsucursal;
			sqlquery += " AND cfd_idterminal = " + idterminal;

			return ClassC.LeerTablaNubeCfdi(sqlquery);
		}

		/// <summary>
		/// Turns a comma-separated string into an IN list. For example, " 1, 2,abc,'x',O'Neil"
		/// becomes "1,2,'abc','x','O''Neil'". A null or empty input is returned as is.
		/// </summary>
		private static string ListaSql(string lista)
		{
			if (string.IsNullOrEmpty(lista))
				return lista;
			string[] partes = lista.Split(',');
			for (int i = 0; i < partes.Length; i++) {
				string p = partes[i].Trim();
				long numero;
				// Tokens that parse as a long, including negatives such as "-5", are kept bare and
				// trimmed; "1.5" does not parse and is quoted as '1.5'.
				if (long.TryParse(p, out numero)) {
					partes[i] = p;
					continue;
				}
				// A token already wrapped in quotes is unwrapped and its doubled quotes collapsed
				// before re-quoting, so 'it''s' ends up as 'it''s' again rather than being escaped
				// twice.
				if (p.Length >= 2 && p.StartsWith("'") && p.EndsWith("'"))
					p = p.Substring(1, p.Length - 2).Replace("''", "'");
				// An empty token, as from "1,,2", becomes the empty literal '' in the list.
				partes[i] = "'" + p.Replace("'", "''") + "'";
			}
			return string.Join(",", partes);
		}
	}
}
