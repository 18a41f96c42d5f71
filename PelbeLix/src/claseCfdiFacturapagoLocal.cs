/*
 * Builds SQL text and runs queries for payment CFDI records held locally. InsertCfdiMM turns each
 * row of a header table into a script section with three parts: five DELETE statements for
 * cfdispagos and its four child tables, keyed by local id, branch and terminal; the header INSERT;
 * and INSERTs for child rows it reads back locally by local id. The script is only returned, not
 * executed here. LeerCfdisNoEnviadosANube lists headers still flagged cfd_subido = 0, and
 * UpdateDocsyCfdisSubidos sets that flag through two connection helpers in turn. All reads and
 * command execution go through the shared claseConexion field.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseCfdiFacturapagoLocal
    {
		/// <summary>
		/// Shared by all methods, which call different helpers on it: LeerTablaLocal,
		/// LeerTablaLocalCfdi, EjecutarComandoLocal and EjecutarComandoLocalCfdi.
		/// </summary>
		private claseConexion ClassC = new claseConexion();
		/// <summary>
		/// Used only for the DatatableWhithRows check before the abono, traslado and retención
		/// loops.
		/// </summary>
		private claseAssorted ClassA = new claseAssorted();

		public claseCfdiFacturapagoLocal(){ }

		/// <summary>
		/// Doubles each apostrophe so a value can sit inside a quoted SQL literal; for example, a'b
		/// becomes a''b. A null passes through as null, which string.Format writes as an empty
		/// string, giving ''. Only quoted text values go through this helper; unquoted numbers and
		/// dates do not.
		/// </summary>
		private static string Sql(string valor)
		{
			return valor == null ? valor : valor.Replace("'", "''");
		}

		/// <summary>
		/// Returns the concatenated script for every row, and an empty table yields an empty
		/// string. Text columns read with ToString turn DBNull into an empty string. A DBNull in
		/// any column converted with Convert.ToInt32 or Convert.ToDateTime throws, and no partial
		/// script is returned.
		/// </summary>
		public string InsertCfdiMM(DataTable dtCfdi)
		{
			string VarSQL = string.Empty;
			foreach (DataRow row in dtCfdi.Rows)
			{
				int idlocal = Convert.ToInt32(row["cfd_idlocal"]);
				int idsucursal = Convert.ToInt32(row["cfd_idsucursal"]);
				int idterminal = Convert.ToInt32(row["cfd_idterminal"]);
				string serie = row["cfd_serie"].ToString();
				string folio = row["cfd_folio"].ToString();
				string versioncfdi = row["cfd_version"].ToString();
				DateTime fechapago = Convert.ToDateTime(row["cfd_fechapago"]);
				string monto = row["cfd_monto"].ToString();
				int idmonedap = Convert.ToInt32(row["cfd_idmonedap"]);
				string monedap = row["cfd_monedap"].ToString();
				string monedapclave = row["cfd_monedapclave"].ToString();
				int idformapagop = Convert.ToInt32(row["cfd_idformapagop"]);
				string formapagop = row["cfd_formapagop"].ToString();
				string formapagopclave = row["cfd_formapagopclave"].ToString();
				string referenciacuenta = row["cfd_referenciacuenta"].ToString();
				string tipocambiop = row["cfd_tipocambiop"].ToString();
				int idcliente = Convert.ToInt32(row["cfd_idcliente"]);
				string razonsocialcliente = row["cfd_razonsocialcliente"].ToString();
				string rfccliente = row["cfd_rfccliente"].ToString();
				int idmotivocancelacion = Convert.ToInt32(row["cfd_idmotivocancelacion"]);
				string motivocancelacion = row["cfd_motivocancelacion"].ToString();
				string fechacancelacion = row["cfd_fechacancelacion"].ToString();
				string cancelable = row["cfd_cancelable"].ToString();
				string statusprocesocancelacion = row["cfd_statusprocesocancelacion"].ToString();
				DateTime fechaprocesocancelacion = Convert.ToDateTime(row["cfd_fechaprocesocancelacion"]);
				string uuidnumero = row["cfd_uuidnumero"].ToString();
				DateTime fechaemision = Convert.ToDateTime(row["cfd_fechaemision"]);
				string comentarios = row["cfd_comentarios"].ToString();
				int idusuario = Convert.ToInt32(row["cfd_idusuario"]);
				int enviadoxemail = Convert.ToInt32(row["cfd_enviadoxemail"]);
				int subido = Convert.ToInt32(row["cfd_subido"]);
				int statuss = Convert.ToInt32(row["cfd_status"]);

				// Within each row's section the deletes come before the inserts, so running the
				// script replaces the record and its children for these three ids instead of
				// duplicating them.
				VarSQL += BorrarCfdiSingle(idlocal, idsucursal, idterminal);
				VarSQL += BorrarCfdiDetSingle(idlocal, idsucursal, idterminal);
				VarSQL += BorrarCfdiAbonoSingle(idlocal, idsucursal, idterminal);
				VarSQL += BorrarCfdiTrasladosSingle(idlocal, idsucursal, idterminal);
				VarSQL += BorrarCfdiRetencionesSingle(idlocal, idsucursal, idterminal);

				VarSQL += InsertCfdiBase(idlocal, idsucursal, idterminal, serie, folio, versioncfdi, fechapago, monto, idmonedap, monedap, monedapclave, idformapagop, formapagop, formapagopclave, referenciacuenta, tipocambiop, idcliente, razonsocialcliente, rfccliente, idmotivocancelacion, motivocancelacion, fechacancelacion, cancelable, statusprocesocancelacion, fechaprocesocancelacion, uuidnumero, fechaemision, comentarios, idusuario, enviadoxemail, subido, statuss);

				// Each row triggers four extra local reads, all keyed by idlocal alone. The detail
				// read matches det_idlocal, while the abono, traslado and retención reads match
				// their *_idcfdipadre column against the same value.
				DataTable dtCfdiDet = LeerCfdiDetalle(idlocal);
				VarSQL += InsertCFDI_Detalle(idlocal, idsucursal, idterminal, dtCfdiDet);

				DataTable dtCfdiAbonos = LeerCfdiAbonos(idlocal);
				VarSQL += InsertCFDI_Abonos(idlocal, idsucursal, idterminal, dtCfdiAbonos);

				DataTable dtCfdiTraslados = LeerCfdiTraslados(idlocal);
				VarSQL += InsertCFDI_Traslados(idlocal, idsucursal, idterminal, dtCfdiTraslados);

				DataTable dtCfdiRetenciones = LeerCfdiRetenciones(idlocal);
				VarSQL += InsertCFDI_Retenciones(idlocal, idsucursal, idterminal, dtCfdiRetenciones);
			}

			return VarSQL;
		}

		/// <summary>
		/// Returns one INSERT statement for cfdispagos. Integer ids go in unquoted, text goes in
		/// single quotes after Sql escaping, and the three DateTime values are written as
		/// yyyy-MM-dd HH:mm:ss inside quotes. cfd_monto and cfd_tipocambiop are passed as strings
		/// and quoted. cfd_fechacancelacion is inserted as the text it was read as, unlike the
		/// formatted cfd_fechaprocesocancelacion.
		/// </summary>
		public string InsertCfdiBase(int idlocal, int idsucursal, int idterminal, string serie, string folio, string versioncfdi, DateTime fechapago, string monto, int idmonedap, string monedap, string monedapclave, int idformapagop, string formapagop, string formapagopclave, string referenciacuenta, string tipocambiop, int idcliente, string razonsocialcliente, string rfccliente, int idmotivocancelacion, string motivocancelacion, string fechacancelacion, string cancelable, string statusprocesocancelacion, DateTime fechaprocesocancelacion, string uuidnumero, DateTime fechaemision, string comentarios, int idusuario, int enviadoxemail, int subido, int statuss)
		{
			string VarSQL = "INSERT cfdispagos ";
			VarSQL += "(cfd_idlocal, ";
			VarSQL += "cfd_idsucursal, ";
			VarSQL += "cfd_idterminal, ";
			VarSQL += "cfd_serie, ";
			VarSQL += "cfd_folio, ";
			VarSQL += "cfd_version, ";
			VarSQL += "cfd_fechapago, ";
			VarSQL += "cfd_monto, ";
			VarSQL += "cfd_idmonedap, ";
			VarSQL += "cfd_monedap, ";
			VarSQL += "cfd_monedapclave, ";
			VarSQL += "cfd_idformapagop, ";
			VarSQL += "cfd_formapagop, ";
			VarSQL += "cfd_formapagopclave, ";
			VarSQL += "cfd_referenciacuenta, ";
			VarSQL += "cfd_tipocambiop, ";
			VarSQL += "cfd_idcliente, ";
			VarSQL += "cfd_razonsocialcliente, ";
			VarSQL += "cfd_rfccliente, ";
			VarSQL += "cfd_idmotivocancelacion, ";
			VarSQL += "cfd_motivocancelacion, ";
			VarSQL += "cfd_fechacancelacion, ";
			VarSQL += "cfd_cancelable, ";
			VarSQL += "cfd_statusprocesocancelacion, ";
			VarSQL += "cfd_fechaprocesocancelacion, ";
			VarSQL += "cfd_uuidnumero, ";
			VarSQL += "cfd_fechaemision, ";
			VarSQL += "cfd_comentarios, ";
			VarSQL += "cfd_idusuario, ";
			VarSQL += "cfd_enviadoxemail, ";
			VarSQL += "cfd_subido, ";
			VarSQL += "cfd_status) ";
			VarSQL += "VALUES ";
			VarSQL += "(";
			VarSQL += "{0}, ";
			VarSQL += "{1}, ";
			VarSQL += "{2}, ";
			VarSQL += "'{3}', ";
			VarSQL += "'{4}', ";
			VarSQL += "'{5}', ";
			VarSQL += "'{6}', ";
			VarSQL += "'{7}', ";
			VarSQL += "{8}, ";
			VarSQL += "'{9}', ";
			VarSQL += "'{10}', ";
			VarSQL += "{11}, ";
			VarSQL += "'{12}', ";
			VarSQL += "'{13}', ";
			VarSQL += "'{14}', ";
			VarSQL += "'{15}', ";
			VarSQL += "{16}, ";
			VarSQL += "'{17}', ";
			VarSQL += "'{18}', ";
			VarSQL += "{19}, ";
			VarSQL += "'{20}', ";
			VarSQL += "'{21}', ";
			VarSQL += "'{22}', ";
			VarSQL += "'{23}', ";
			VarSQL += "'{24}', ";
			VarSQL += "'{25}', ";
			VarSQL += "'{26}', ";
			VarSQL += "'{27}',";
			VarSQL += "{28}, ";
			VarSQL += "{29}, ";
			VarSQL += "{30}, ";
			VarSQL += "{31}";
			// The trailing semicolon and newline keep this statement separate when InsertCfdiMM
			// appends the next one.
			VarSQL =VarSQL+ ");" + Environment.NewLine;

			// The 32 arguments map by position to {0} through {31}, so adding a column needs a
			// column name, a placeholder and an argument at the same position. The template is
			// formatted once, so braces inside argument values are not parsed as placeholders.
			VarSQL = string.Format(VarSQL, idlocal, idsucursal, idterminal, Sql(serie), Sql(folio), Sql(versioncfdi), fechapago.ToString("yyyy-MM-dd HH:mm:ss"), Sql(monto), idmonedap, Sql(monedap), Sql(monedapclave), idformapagop, Sql(formapagop), Sql(formapagopclave), Sql(referenciacuenta), Sql(tipocambiop), idcliente, Sql(razonsocialcliente), Sql(rfccliente), idmotivocancelacion, Sql(motivocancelacion), Sql(fechacancelacion), Sql(cancelable), Sql(statusprocesocancelacion), fechaprocesocancelacion.ToString("yyyy-MM-dd HH:mm:ss"), Sql(uuidnumero), fechaemision.ToString("yyyy-MM-dd HH:mm:ss"), Sql(comentarios), idusuario, enviadoxemail, subido, statuss);

			return VarSQL;
		}

		/// <summary>
		/// The three ids are formatted as integers directly into the text. This delete and
		/// BorrarCfdiDetSingle end with "; " and no newline, while the other three deletes end with
		/// a newline.
		/// </summary>
		public string BorrarCfdiSingle(int idlocal, int idsucursal, int idterminal)
		{
			string VarSQL = "DELETE FROM cfdispagos ";
			VarSQL += "WHERE cfd_idlocal = {0} ";
			VarSQL += "AND cfd_idsucursal = {1} ";
			VarSQL += "AND cfd_idterminal = {2}; ";

			return String.Format(VarSQL, idlocal, idsucursal, idterminal);
		}

		/// <summary>
		/// Sets the uploaded flag on the local row with this local id, branch and terminal. It runs
		/// through the general local connection.
		/// </summary>
		public bool UpdateSubidoLocal(int idlocal, int idsucursal, int idterminal, int subido)
		{
			string VarSQL = "UPDATE cfdispagos SET ";
			VarSQL += "cfd_subido = @cfd_subido ";
			VarSQL += "WHERE cfd_idlocal = @cfd_idlocal ";
			VarSQL += " AND cfd_idsucursal = @cfd_idsucursal ";
			VarSQL += " AND cfd_idterminal = @cfd_idterminal; ";

			// Named parameters carry the ids and flag, and the command is built without a
			// connection before being passed to EjecutarComandoLocal.
			SqlCommand cmd_l = new SqlCommand(VarSQL);
			cmd_l.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			cmd_l.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			cmd_l.Parameters.AddWithValue("@cfd_idterminal", idterminal);
			cmd_l.Parameters.AddWithValue("@cfd_subido", subido);

			return ClassC.EjecutarComandoLocal(cmd_l);
		}

		/// <summary>
		/// Pages through headers not yet uploaded, sorted by cfd_idlocal. With limite true,
		/// OFFSET/FETCH skips inicio rows and returns up to tamanio; for example, inicio 200 and
		/// tamanio 100 give the 201st to 300th unsent rows. The ORDER BY is required by this paging
		/// syntax. With limite false, all unsent rows come back.
		/// </summary>
		public DataTable LeerCfdisNoEnviadosANube(bool limite, int inicio, int tamanio)
		{
			string VarSQL = "SELECT * ";
			VarSQL += "FROM cfdispagos ";
			VarSQL += "WHERE cfd_subido = 0 ";
			VarSQL += " ORDER BY cfd_idlocal ASC ";
			if (limite)
			{
				// inicio and tamanio are ints rendered with ToString, so only digits and a
				// possible minus sign reach the SQL text.
				VarSQL = VarSQL + " OFFSET " + inicio.ToString() + " ROWS ";
				VarSQL = VarSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
			}

			return ClassC.LeerTablaLocal(VarSQL);
		}

		/// <summary>
		/// Builds one INSERT per detail row and returns them joined, and zero rows give an empty
		/// string. Unlike the abono, traslado and retención builders, it does not check the table
		/// through DatatableWhithRows first.
		/// </summary>
		public string InsertCFDI_Detalle(int idlocal, int idsucursal, int idterminal, DataTable dtCfdiDet)
		{
			string SqlTemp = string.Empty;
			foreach (DataRow row in dtCfdiDet.Rows)
			{
				// The three parent ids and det_parcialidad are read as strings but placed unquoted
				// and unescaped, so their text enters the SQL exactly as ToString renders it.
				string det_idcfdipadre = row["det_idcfdipadre"].ToString();
				string det_idsucursalpadre = row["det_idsucursalpadre"].ToString();
				string det_idterminalpadre = row["det_idterminalpadre"].ToString();
				string det_seriecfdipadre = row["det_seriecfdipadre"].ToString();
				string det_foliocfdipadre = row["det_foliocfdipadre"].ToString();
				// A DBNull parent date throws InvalidCastException here, which stops the whole
				// script build.
				DateTime det_fechacfdipadre = Convert.ToDateTime(row["det_fechacfdipadre"]);
				string det_uuidcfdipadre = row["det_uuidcfdipadre"].ToString();
				string det_monedaclavecfdipadre = row["det_monedaclavecfdipadre"].ToString();
				string det_metodopagoclavecfdipadre = row["det_metodopagoclavecfdipadre"].ToString();
				string det_tipocambiocfdipadre = row["det_tipocambiocfdipadre"].ToString();
				string det_parcialidad = row["det_parcialidad"].ToString();
				string det_saldoanterior = row["det_saldoanterior"].ToString();
				string det_importepagado = row["det_importepagado"].ToString();
				string det_saldoinsoluto = row["det_saldoinsoluto"].ToString();

				string VarSQL = string.Empty;
				VarSQL += "INSERT cfdispagosdetalle ";
				VarSQL += "(";
				VarSQL += "det_idlocal, ";
				VarSQL += "det_idsucursal, ";
				VarSQL += "det_idterminal, ";
				VarSQL += "det_idcfdipadre, ";
				VarSQL += "det_idsucursalpadre, ";
				VarSQL += "det_idterminalpadre, ";
				VarSQL += "det_seriecfdipadre, ";
				VarSQL += "det_foliocfdipadre, ";
				VarSQL += "det_fechacfdipadre, ";
				VarSQL += "det_uuidcfdipadre, ";
				VarSQL += "det_monedaclavecfdipadre, ";
				VarSQL += "det_metodopagoclavecfdipadre, ";
				VarSQL += "det_tipocambiocfdipadre, ";
				VarSQL += "det_parcialidad, ";
				VarSQL += "det_saldoanterior, ";
				VarSQL += "det_importepagado, ";
				VarSQL += "det_saldoinsoluto";
				VarSQL += ") VALUES (";
				VarSQL += "{0}, ";
				VarSQL += "{1}, ";
				VarSQL += "{2}, ";
				VarSQL += "{3}, ";
				VarSQL += "{4}, ";
				VarSQL += "{5}, ";
				VarSQL += "'{6}', ";
				VarSQL += "'{7}', ";
				VarSQL += "'{8}', ";
				VarSQL += "'{9}', ";
				VarSQL += "'{10}', ";
				VarSQL += "'{11}', ";
				VarSQL += "'{12}', ";
				VarSQL += "{13}, ";
				VarSQL += "'{14}', ";
				VarSQL += "'{15}', ";
				VarSQL += "'{16}' ";
				VarSQL = VarSQL + ");" + Environment.NewLine;

				VarSQL = String.Format(VarSQL, idlocal, idsucursal, idterminal, det_idcfdipadre, det_idsucursalpadre, det_idterminalpadre, Sql(det_seriecfdipadre), Sql(det_foliocfdipadre), det_fechacfdipadre.ToString("yyyy-MM-dd HH:mm:ss"), Sql(det_uuidcfdipadre), Sql(det_monedaclavecfdipadre), Sql(det_metodopagoclavecfdipadre), Sql(det_tipocambiocfdipadre), det_parcialidad, Sql(det_saldoanterior), Sql(det_importepagado), Sql(det_saldoinsoluto));

				SqlTemp += VarSQL;
			}

			return SqlTemp;
		}

		public string BorrarCfdiDetSingle(int idlocal, int idsucursal, int idterminal)
		{
			string VarSQL = "DELETE FROM cfdispagosdetalle ";
			VarSQL += "WHERE det_idlocal = {0} ";
			VarSQL += "AND det_idsucursal = {1} ";
			VarSQL += "AND det_idterminal = {2}; ";

			return String.Format(VarSQL, idlocal, idsucursal, idterminal);
		}

		/// <summary>
		/// Reads detail rows whose det_idlocal equals the header's local id, with no branch or
		/// terminal filter.
		/// </summary>
		public DataTable LeerCfdiDetalle(int idlocal)
		{
			string VarSQL = "SELECT * ";
			VarSQL += "FROM cfdispagosdetalle ";
			VarSQL = VarSQL + "WHERE det_idlocal = " + idlocal.ToString();

			return ClassC.LeerTablaLocal(VarSQL);
		}

		/// <summary>
		/// When DatatableWhithRows returns false, the loop is skipped and an empty string comes
		/// back, so a header without abono rows adds nothing to the script.
		/// </summary>
		public string InsertCFDI_Abonos(int idlocal, int idsucursal, int idterminal, DataTable dtAbonos)
		{
			string SqlTemp = string.Empty;
			bool leerFilas = ClassA.DatatableWhithRows(dtAbonos);
			if (leerFilas)
			{
				foreach (DataRow row in dtAbonos.Rows)
				{
					// All seven values are converted to int or decimal, so a DBNull in any of them
					// throws and stops the build.
					int abo_idcfdipadre = Convert.ToInt32(row["abo_idcfdipadre"]);
					int abo_idsucursalpadre = Convert.ToInt32(row["abo_idsucursalpadre"]);
					int abo_idterminalpadre = Convert.ToInt32(row["abo_idterminalpadre"]);
					int abo_idtemp = Convert.ToInt32(row["abo_idtemp"]);
					decimal abo_saldoanterior = Convert.ToDecimal(row["abo_saldoanterior"]);
					decimal abo_importepagado = Convert.ToDecimal(row["abo_importepagado"]);
					decimal abo_saldoinsoluto = Convert.ToDecimal(row["abo_saldoinsoluto"]);

					string VarSQL = "INSERT cfdispagosabonos ";
					VarSQL += "(abo_idlocal, ";
					VarSQL += "abo_idsucursal, ";
					VarSQL += "abo_idterminal, ";
					VarSQL += "abo_idcfdipadre, ";
					VarSQL += "abo_idsucursalpadre, ";
					VarSQL += "abo_idterminalpadre, ";
					VarSQL += "abo_idtemp, ";
					VarSQL += "abo_saldoanterior, ";
					VarSQL += "abo_importepagado, ";
					VarSQL += "abo_saldoinsoluto) ";
					VarSQL += "VALUES ";
					VarSQL += "(";
					VarSQL += "{0}, ";
					VarSQL += "{1}, ";
					VarSQL += "{2}, ";
					VarSQL += "{3}, ";
					VarSQL += "{4}, ";
					VarSQL += "{5}, ";
					VarSQL += "{6}, ";
					VarSQL += "{7}, ";
					VarSQL += "{8}, ";
					VarSQL += "{9} ";
					VarSQL = VarSQL + ");" + Environment.NewLine;

					// Every value here is written unquoted. The three decimals go through
					// String.Format's current-culture formatting, so their decimal separator is
					// the culture's, and integers carry no group separators.
					VarSQL = String.Format(VarSQL, idlocal, idsucursal, idterminal, abo_idcfdipadre, abo_idsucursalpadre, abo_idterminalpadre, abo_idtemp, abo_saldoanterior, abo_importepagado, abo_saldoinsoluto);
					SqlTemp += VarSQL;
				}
			}

			return SqlTemp;
		}

		public string BorrarCfdiAbonoSingle(int idlocal, int idsucursal, int idterminal)
		{
			string VarSQL = "DELETE FROM cfdispagosabonos ";
			VarSQL += "WHERE abo_idlocal = {0} ";
			VarSQL += "AND abo_idsucursal = {1} ";
			VarSQL =VarSQL+ "AND abo_idterminal = {2};" + Environment.NewLine;

			return String.Format(VarSQL, idlocal, idsucursal, idterminal);
		}

		/// <summary>
		/// Matches abo_idcfdipadre, not abo_idlocal, against the header's local id.
		/// </summary>
		public DataTable LeerCfdiAbonos(int idlocal)
		{
			string VarSQL = "SELECT * ";
			VarSQL += "FROM cfdispagosabonos ";
			VarSQL = VarSQL + "WHERE abo_idcfdipadre = " + idlocal.ToString();

			return ClassC.LeerTablaLocal(VarSQL);
		}

		/// <summary>
		/// Same shape as InsertCFDI_Abonos: skipped when DatatableWhithRows is false, otherwise one
		/// INSERT per row.
		/// </summary>
		public string InsertCFDI_Traslados(int idlocal, int idsucursal, int idterminal, DataTable dtTraslados)
		{
			string SqlTemp = string.Empty;
			bool leerFilas = ClassA.DatatableWhithRows(dtTraslados);
			if (leerFilas)
			{
				foreach (DataRow row in dtTraslados.Rows)
				{
					int tra_idcfdipadre = Convert.ToInt32(row["tra_idcfdipadre"]);
					int tra_idsucursalpadre = Convert.ToInt32(row["tra_idsucursalpadre"]);
					int tra_idterminalpadre = Convert.ToInt32(row["tra_idterminalpadre"]);
					int tra_idtemp = Convert.ToInt32(row["tra_idtemp"]);
					decimal tra_importe = Convert.ToDecimal(row["tra_importe"]);
					string tra_tasa = row["tra_tasa"].ToString();
					string tra_tasaocuota = row["tra_tasaocuota"].ToString();
					string tra_tipofactor = row["tra_tipofactor"].ToString();
					int tra_idimpuesto = Convert.ToInt32(row["tra_idimpuesto"]);
					string tra_claveimpuesto = row["tra_claveimpuesto"].ToString();
					string tra_descripcion = row["tra_descripcion"].ToString();
					decimal tra_base = Convert.ToDecimal(row["tra_base"]);
					string tra_tasafactorimpuesto = row["tra_tasafactorimpuesto"].ToString();

					string VarSQL = "INSERT cfdispagostraslados ";
					VarSQL += "(tra_idlocal, ";
					VarSQL += "tra_idsucursal, ";
					VarSQL += "tra_idterminal, ";
					VarSQL += "tra_idcfdipadre, ";
					VarSQL += "tra_idsucursalpadre, ";
					VarSQL += "tra_idterminalpadre, ";
					VarSQL += "tra_idtemp, ";
					VarSQL += "tra_importe, ";
					VarSQL += "tra_tasa, ";
					VarSQL += "tra_tasaocuota, ";
					VarSQL += "tra_tipofactor, ";
					VarSQL += "tra_idimpuesto, ";
					VarSQL += "tra_claveimpuesto, ";
					VarSQL += "tra_descripcion, ";
					VarSQL += "tra_base, ";
					VarSQL += "tra_tasafactorimpuesto) ";
					VarSQL += "VALUES ";
					VarSQL += "(";
					VarSQL += "{0}, ";
					VarSQL += "{1}, ";
					VarSQL += "{2}, ";
					VarSQL += "{3}, ";
					VarSQL += "{4}, ";
					VarSQL += "{5}, ";
					VarSQL += "{6}, ";
					VarSQL += "{7}, ";
					VarSQL += "'{8}', ";
					VarSQL += "'{9}', ";
					VarSQL += "'{10}', ";
					VarSQL += "{11}, ";
					VarSQL += "'{12}', ";
					VarSQL += "'{13}', ";
					VarSQL += "{14}, ";
					VarSQL += "'{15}' ";
					VarSQL = VarSQL + ");" + Environment.NewLine;

					// tra_importe and tra_base are unquoted decimals formatted by the current
					// culture; the six text fields are quoted and escaped through Sql.
					VarSQL = String.Format(VarSQL, idlocal, idsucursal, idterminal, tra_idcfdipadre, tra_idsucursalpadre, tra_idterminalpadre, tra_idtemp, tra_importe, Sql(tra_tasa), Sql(tra_tasaocuota), Sql(tra_tipofactor), tra_idimpuesto, Sql(tra_claveimpuesto), Sql(tra_descripcion), tra_base, Sql(tra_tasafactorimpuesto));
					SqlTemp += VarSQL;
				}
			}

			return SqlTemp;
		}

		public string BorrarCfdiTrasladosSingle(int idlocal, int idsucursal, int idterminal)
		{
			string VarSQL = "DELETE FROM cfdispagostraslados ";
			VarSQL += "WHERE tra_idlocal = {0} ";
			VarSQL += "AND tra_idsucursal = {1} ";
			VarSQL =VarSQL+ "AND tra_idterminal = {2};" + Environment.NewLine;

			return String.Format(VarSQL, idlocal, idsucursal, idterminal);
		}

		/// <summary>
		/// Matches tra_idcfdipadre against the header's local id, like the abono read.
		/// </summary>
		public DataTable LeerCfdiTraslados(int idlocal)
		{
			string VarSQL = "SELECT * ";
			VarSQL += "FROM cfdispagostraslados ";
			VarSQL = VarSQL + "WHERE tra_idcfdipadre = " + idlocal.ToString();

			return ClassC.LeerTablaLocal(VarSQL);
		}

		/// <summary>
		/// Mirrors InsertCFDI_Traslados column for column, targeting cfdispagosretenciones with
		/// ret_ prefixes.
		/// </summary>
		public string InsertCFDI_Retenciones(int idlocal, int idsucursal, int idterminal, DataTable dtRetenciones)
		{
			string SqlTemp = string.Empty;
			bool leerFilas = ClassA.DatatableWhithRows(dtRetenciones);
			if (leerFilas)
			{
				foreach (DataRow row in dtRetenciones.Rows)
				{
					int ret_idcfdipadre = Convert.ToInt32(row["ret_idcfdipadre"]);
					int ret_idsucursalpadre = Convert.ToInt32(row["ret_idsucursalpadre"]);
					int ret_idterminalpadre = Convert.ToInt32(row["ret_idterminalpadre"]);
					int ret_idtemp = Convert.ToInt32(row["ret_idtemp"]);
					decimal ret_importe = Convert.ToDecimal(row["ret_importe"]);
					string ret_tasa = row["ret_tasa"].ToString();
					string ret_tasaocuota = row["ret_tasaocuota"].ToString();
					string ret_tipofactor = row["ret_tipofactor"].ToString();
					int ret_idimpuesto = Convert.ToInt32(row["ret_idimpuesto"]);
					string ret_claveimpuesto = row["ret_claveimpuesto"].ToString();
					string ret_descripcion = row["ret_descripcion"].ToString();
					decimal ret_base = Convert.ToDecimal(row["ret_base"]);
					string ret_tasafactorimpuesto = row["ret_tasafactorimpuesto"].ToString();

					string VarSQL = string.Empty;
					VarSQL += "INSERT cfdispagosretenciones ";
					VarSQL += "(ret_idlocal, ";
					VarSQL += "ret_idsucursal, ";
					VarSQL += "ret_idterminal, ";
					VarSQL += "ret_idcfdipadre, ";
					VarSQL += "ret_idsucursalpadre, ";
					VarSQL += "ret_idterminalpadre, ";
					VarSQL += "ret_idtemp, ";
					VarSQL += "ret_importe, ";
					VarSQL += "ret_tasa, ";
					VarSQL += "ret_tasaocuota, ";
					VarSQL += "ret_tipofactor, ";
					VarSQL += "ret_idimpuesto, ";
					VarSQL += "ret_claveimpuesto, ";
					VarSQL += "ret_descripcion, ";
					VarSQL += "ret_base, ";
					VarSQL += "ret_tasafactorimpuesto) ";
					VarSQL += "VALUES ";
					VarSQL += "(";
					VarSQL += "{0}, ";
					VarSQL += "{1}, ";
					VarSQL += "{2}, ";
					VarSQL += "{3}, ";
					VarSQL += "{4}, ";
					VarSQL += "{5}, ";
					VarSQL += "{6}, ";
					VarSQL += "{7}, ";
					VarSQL += "'{8}', ";
					VarSQL += "'{9}', ";
					VarSQL += "'{10}', ";
					VarSQL += "{11}, ";
					VarSQL += "'{12}', ";
					VarSQL += "'{13}', ";
					VarSQL += "{14}, ";
					VarSQL += "'{15}' ";
					VarSQL = VarSQL + ");" + Environment.NewLine;

					// Placeholders {7} and {14} receive unquoted culture-formatted decimals; the
					// text fields are quoted and escaped.
					VarSQL = String.Format(VarSQL, idlocal, idsucursal, idterminal, ret_idcfdipadre, ret_idsucursalpadre, ret_idterminalpadre, ret_idtemp, ret_importe, Sql(ret_tasa), Sql(ret_tasaocuota), Sql(ret_tipofactor), ret_idimpuesto, Sql(ret_claveimpuesto), Sql(ret_descripcion), ret_base, Sql(ret_tasafactorimpuesto));
					SqlTemp += VarSQL;
				}
			}

			return SqlTemp;
		}

		public string BorrarCfdiRetencionesSingle(int idlocal, int idsucursal, int idterminal)
		{
			string VarSQL = "DELETE FROM cfdispagosretenciones ";
			VarSQL += "WHERE ret_idlocal = {0} ";
			VarSQL += "AND ret_idsucursal = {1} ";
			VarSQL =VarSQL+ "AND ret_idterminal = {2};" + Environment.NewLine;

			return String.Format(VarSQL, idlocal, idsucursal, idterminal);
		}

		/// <summary>
		/// Matches ret_idcfdipadre against the header's local id, like the abono and traslado
		/// reads.
		/// </summary>
		public DataTable LeerCfdiRetenciones(int idlocal)
		{
			string VarSQL = "SELECT * ";
			VarSQL += "FROM cfdispagosretenciones ";
			VarSQL = VarSQL + "WHERE ret_idcfdipadre = " + idlocal.ToString();

			return ClassC.LeerTablaLocal(VarSQL);
		}

		/// <summary>
		/// Uses only the first row's three ids, so an empty table throws. The same UPDATE runs
		/// first through EjecutarComandoLocalCfdi and then, only if that returns true, through
		/// EjecutarComandoLocal. A false first result skips the second and is returned as is.
		/// </summary>
		public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
		{
			int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
			int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
			int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            bool value = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);

            if (value)
            {
                value = UpdateSubidoLocal(idlocal, idsucursal, idterminal, subido);
            }

            return value;
		}

		/// <summary>
		/// Uses the invoice connection and matches all three ids. The update that follows uses the
		/// general connection.
		/// </summary>
		private bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
		{
			string VarSQL = "UPDATE cfdispagos SET ";
			VarSQL += "cfd_subido = @cfd_subido ";
			VarSQL += "WHERE cfd_idlocal = @cfd_idlocal ";
			VarSQL += " AND cfd_idsucursal = @cfd_idsucursal ";
			VarSQL += " AND cfd_idterminal = @cfd_idterminal; ";

			SqlCommand cmd_l = new SqlCommand(VarSQL);
			cmd_l.Parameters.AddWithValue("@cfd_idlocal", idlocal);
			cmd_l.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
			cmd_l.Parameters.AddWithValue("@cfd_idterminal", idterminal);
			cmd_l.Parameters.AddWithValue("@cfd_subido", subido);

			return ClassC.EjecutarComandoLocalCfdi(cmd_l);
		}

		/// <summary>
		/// Reads through LeerTablaLocalCfdi and matches cfd_idlocal only, so rows with the same
		/// local id from other branches or terminals are returned as well.
		/// </summary>
		public DataTable LeerDocsCfdis(int idlocal)
		{
			string VarSQL = "SELECT * ";
			VarSQL += "FROM cfdispagos ";
			VarSQL = VarSQL + "WHERE cfd_idlocal = " + idlocal.ToString();

            return ClassC.LeerTablaLocalCfdi(VarSQL);
        }
    }
}
