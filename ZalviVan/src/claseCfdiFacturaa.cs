/*
 * Sends invoice (CFDI) reads and updates to one of two cloud stores, copies invoices into a local
 * store, and turns stored document blobs back into files. Almost every public method reads the
 * static flag claseTemporal.NubeAmazon on each call and forwards its arguments unchanged to
 * ClassFMy when it is true or to ClassF when it is false, so changing the flag between calls
 * changes which store later calls reach. InsertCfdiMM reads child tables through that same routing
 * and then replaces the matching local records through ClassFLoc, deleting before inserting. The
 * two download methods fetch blobs from the local store or through the routing, clear the target
 * paths, then write each blob to a file and hand it to ClassAb.FileExtraer.
 */
using System;
using System.Data;
using System.IO;

namespace ZalviVan {
	public class claseCfdiFacturaa {
		/// <summary>
		/// Built with the argument 1; only Descargar7zAcuse uses it, comparing its IdTerminal with
		/// the requested terminal to decide whether acknowledgement documents are read locally.
		/// </summary>
		private claseMireDor ClassO = new claseMireDor(1);
		/// <summary>
		/// Cloud store reached by every routed method when claseTemporal.NubeAmazon is false.
		/// </summary>
		private claseCfdiFacturaaNube ClassF = new claseCfdiFacturaaNube();
		/// <summary>
		/// Cloud store reached by every routed method when claseTemporal.NubeAmazon is true.
		/// </summary>
		private claseCfdiFacturaaNubeMy ClassFMy = new claseCfdiFacturaaNubeMy();
		/// <summary>
		/// Local store: InsertCfdiMM deletes and inserts through it, and both download methods can
		/// read from it.
		/// </summary>
		private claseCfdiFacturaaLocal ClassFLoc = new claseCfdiFacturaaLocal();
		/// <summary>
		/// Shared helpers for checking that tables have rows, writing byte arrays to files and
		/// extracting files.
		/// </summary>
		private claseAssortedBase ClassAb = new claseAssortedBase();

		public claseCfdiFacturaa() { }

		/// <summary>
		/// Each row of dtCfdi is one invoice header identified by cfd_idlocal, cfd_idsucursal and
		/// cfd_idterminal. The result is every string returned by the local delete and insert
		/// calls, joined in call order; an empty table returns an empty string.
		/// </summary>
		public string InsertCfdiMM(DataTable dtCfdi) {
			string error = string.Empty;
			foreach (DataRow row in dtCfdi.Rows) {
				// Convert.ToInt32 and Convert.ToDateTime throw on DBNull, so a null in any of
				// these columns ends the whole loop with an exception, and rows already handled
				// stay written locally.
				int cfd_idlocal = Convert.ToInt32(row["cfd_idlocal"]);
				int cfd_idsucursal = Convert.ToInt32(row["cfd_idsucursal"]);
				int cfd_idterminal = Convert.ToInt32(row["cfd_idterminal"]);
				int cfd_idticket = Convert.ToInt32(row["cfd_idticket"]);
				int cfd_idorden = Convert.ToInt32(row["cfd_idorden"]);
				DateTime cfd_fechaticket = 		Convert.ToDateTime(row["cfd_fechaticket"]);
				string cfd_iniciofolioticket =  row["cfd_iniciofolioticket"].ToString();
				string cfd_serie = 				row["cfd_serie"].ToString();
				string cfd_folio = 				row["cfd_folio"].ToString();
				string cfd_version = 			row["cfd_version"].ToString();
				string cfd_tipofactura = 		row["cfd_tipofactura"].ToString();
				string cfd_resumendetallado = 	row["cfd_resumendetallado"].ToString();
				string cfd_cotizacion = 		row["cfd_cotizacion"].ToString();
				int cfd_credito = 				Convert.ToInt32(row["cfd_credito"]);
				int cfd_diascredito = 			Convert.ToInt32(row["cfd_diascredito"]);
				DateTime cfd_fechaparapago =    Convert.ToDateTime(row["cfd_fechaparapago"]);
				decimal cfd_saldo = 			Convert.ToDecimal(row["cfd_saldo"]);
				int cfd_idcliente = 			Convert.ToInt32(row["cfd_idcliente"]);
				// Single quotes are doubled only in these three text fields, e.g. a'b becomes
				// a''b; every other text column is passed on as read.
				string cfd_razonsocialcliente = row["cfd_razonsocialcliente"].ToString().Replace("'", "''");
				string cfd_rfccliente = 		row["cfd_rfccliente"].ToString().Replace("'", "''");
				int cfd_idempleado = 			Convert.ToInt32(row["cfd_idempleado"]);
				int cfd_idvehiculo = 			Convert.ToInt32(row["cfd_idvehiculo"]);
				string cfd_descripcionvehiculo = row["cfd_descripcionvehiculo"].ToString().Replace("'", "''");
				string cfd_subtotal = 			row["cfd_subtotal"].ToString();
				string cfd_descuento = 			row["cfd_descuento"].ToString();
				string cfd_totaliva = 			row["cfd_totaliva"].ToString();
				string cfd_totalieps = 			row["cfd_totalieps"].ToString();
				// The ISR and IEPS retention values come from columns named cfd_retecionisr and
				// cfd_retecioniep; DataRow throws if the table has no column of that exact name.
				string cfd_retencionisr = 		row["cfd_retecionisr"].ToString();
				string cfd_retencioniva = 		row["cfd_retencioniva"].ToString();
				string cfd_retencionieps = 		row["cfd_retecioniep"].ToString();
				string cfd_total = 				row["cfd_total"].ToString();
				int cfd_idformadepago = 		Convert.ToInt32(row["cfd_idformadepago"]);
				int cfd_idmetododepago = 		Convert.ToInt32(row["cfd_idmetododepago"]);
				int cfd_idusocfdi = 			Convert.ToInt32(row["cfd_idusocfdi"]);
				int cfd_idmoneda = 				Convert.ToInt32(row["cfd_idmoneda"]);
				string cfd_tipocambio = 		row["cfd_tipocambio"].ToString();
				int cfd_idmotivocancelacion =	Convert.ToInt32(row["cfd_idmotivocancelacion"]);
				string cfd_motivocancelacion =  row["cfd_motivocancelacion"].ToString();
				string cfd_fechacancelacion =   row["cfd_fechacancelacion"].ToString();
				string cfd_cancelable = 		row["cfd_cancelable"].ToString();
				// This variable takes the cancellation-process status column, while cfd_status2
				// further down takes the column named cfd_status.
				string cfd_status = 			row["cfd_statusprocesocancelacion"].ToString();
				DateTime cfd_fechaprocesocanc = Convert.ToDateTime(row["cfd_fechaprocesocancelacion"]);
				string cfd_uuidnumero = 		row["cfd_uuidnumero"].ToString();
				DateTime cfd_fechaemision =     Convert.ToDateTime(row["cfd_fechaemision"]);
				int cfd_pagado = 				Convert.ToInt32(row["cfd_pagado"]);
				DateTime cfd_fechapagado = 		Convert.ToDateTime(row["cfd_fechapagado"]);
				string cfd_comentarios = 		row["cfd_comentarios"].ToString();
				int cfd_idusuario = 			Convert.ToInt32(row["cfd_idusuario"]);
				int cfd_enviadoxemail = 		Convert.ToInt32(row["cfd_enviadoxemail"]);
				// Every copied header is stored with cfd_guardado set to 1, whatever the source
				// row holds.
				int cfd_guardado = 				1;
				int cfd_status2 = 				Convert.ToInt32(row["cfd_status"]);

				// Child rows are read through this class, so they come from whichever cloud store
				// is active, not from the local store that is cleared below.
				DataTable dtCfdiDetalle = 	LeerCfdiDetalle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				DataTable dtCfdiDetImpuestos = LeerCfdiDetImpuestos(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				DataTable dtCFdiTraslados = LeerCfdiTraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				DataTable dtCfdiRetenciones = LeerCfdiRetenciones(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				DataTable dtCfdiPedimentos = LeerCfdiPedimentos(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				// When the helper reports that these three tables lack rows, the invoice is
				// skipped before anything is deleted, so its existing local copy stays as it was.
				// Retentions and customs entries are not part of this check and may be empty.
				if (!ClassAb.DatatableWhithRows(dtCfdiDetalle, dtCfdiDetImpuestos, dtCFdiTraslados)) {
					continue;
				}

				// The header and all five child sets are deleted first so that copying the same
				// invoice again replaces the local records instead of adding a second set.
				error = error + ClassFLoc.BorrarCfdiSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				error = error + ClassFLoc.BorrarCfdiDetSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				error = error + ClassFLoc.BorrarCfdiDetImpSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				error = error + ClassFLoc.BorrarCfdiTrasladosSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				error = error + ClassFLoc.BorrarCfdiRetencionesSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);
				error = error + ClassFLoc.BorrarCfdiDetPedimenSingle(cfd_idlocal, cfd_idsucursal, cfd_idterminal);

				// Retention IVA is passed before retention ISR here, the reverse of the order they
				// are read in; the positions have to match the parameter order of
				// ClassFLoc.InsertCfdi.
				error = error + ClassFLoc.InsertCfdi(
							cfd_idlocal, cfd_idsucursal, cfd_idterminal, cfd_idticket, cfd_idorden, 
							cfd_fechaticket, cfd_iniciofolioticket, cfd_serie, cfd_folio, cfd_version, 
							cfd_tipofactura, cfd_resumendetallado, cfd_cotizacion, cfd_credito, cfd_diascredito, 
							cfd_fechaparapago, cfd_saldo, cfd_idcliente, cfd_razonsocialcliente, cfd_rfccliente,
							cfd_idempleado, cfd_idvehiculo, cfd_descripcionvehiculo, cfd_subtotal, cfd_descuento,
							cfd_totaliva, cfd_totalieps, cfd_retencioniva, cfd_retencionisr, cfd_retencionieps, 
							cfd_total, cfd_idformadepago, cfd_idmetododepago, cfd_idusocfdi, cfd_idmoneda,
							cfd_tipocambio, cfd_idmotivocancelacion, cfd_motivocancelacion, cfd_fechacancelacion, cfd_cancelable,
							cfd_status, cfd_fechaprocesocanc, cfd_uuidnumero, cfd_fechaemision, cfd_pagado, 
							cfd_fechapagado, cfd_comentarios, cfd_idusuario, cfd_enviadoxemail, cfd_guardado, cfd_status2);

				// Child rows are inserted after their header, and only when the same three tables
				// pass the row check.
				if (ClassAb.DatatableWhithRows(dtCfdiDetalle, dtCfdiDetImpuestos, dtCFdiTraslados)) {
					error = error + ClassFLoc.InsertCFDI_Detalle(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtCfdiDetalle);
					error = error + ClassFLoc.InsertCFDI_DetImp(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtCfdiDetImpuestos);
					error = error + ClassFLoc.InsertCFDI_TrasladosMM(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtCFdiTraslados);
					error = error + ClassFLoc.InsertCFDI_RetencionesMM(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtCfdiRetenciones);
					error = error + ClassFLoc.InsertCFDI_Pedimentos(cfd_idlocal, cfd_idsucursal, cfd_idterminal, dtCfdiPedimentos);
				} else {
					continue;
				}
			}
			// Errors from every invoice are joined with no separator between them.
			return error;
		}

		/// <summary>
		/// Sets the uploaded flag for one invoice in whichever cloud store is active and returns
		/// that store's result.
		/// </summary>
		public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido) {
			bool resp = false;
			if (claseTemporal.NubeAmazon) {
				resp = ClassFMy.UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
			} else {
				resp = ClassF.UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
			}
			return resp;
		}

		public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios) {
			bool resp = false;
			if (claseTemporal.NubeAmazon) {
				resp = ClassFMy.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios);
			} else {
				resp = ClassF.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios);
			}
			return resp;
		}

		/// <summary>
		/// Overload that also stores the paid value and the payment date along with the comments.
		/// </summary>
		public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal,
									 string Comentarios, int pagado, DateTime pagadofecha) {
			bool resp = false;
			if (claseTemporal.NubeAmazon) {
				resp = ClassFMy.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios, pagado, pagadofecha);
			} else {
				resp = ClassF.UpdateComentarios(idlocal, idsucursal, idterminal, Comentarios, pagado, pagadofecha);
			}
			return resp;
		}

		/// <summary>
		/// The empty table made first is always replaced by the result of one branch; the other
		/// routed readers below behave the same way.
		/// </summary>
		public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdiSingle(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerCfdiSingle(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		/// <summary>
		/// The limite, inicio and tamanio arguments are passed through unchanged to set paging in
		/// the store.
		/// </summary>
		public DataTable LeerCFDIs(int IdSucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCFDIs(IdSucursal, idterminal, Letra, statuss, limite, inicio, tamanio);
			} else {
				dt = ClassF.LeerCFDIs(IdSucursal, idterminal, Letra, statuss, limite, inicio, tamanio);
			}
			return dt;
		}

		public DataTable LeerCFDIs(int IdSucursal, int idterminal, int Anio, int Mes, string Moneda, string statuss) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCFDIs(IdSucursal, idterminal, Anio, Mes, Moneda, statuss);
			} else {
				dt = ClassF.LeerCFDIs(IdSucursal, idterminal, Anio, Mes, Moneda, statuss);
			}
			return dt;
		}

		public DataTable LeerCFDIs(int IdSucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string Moneda, string Statuss) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCFDIs(IdSucursal, idterminal, FechaInicio, FechaFin, Moneda, Statuss);
			} else {
				dt = ClassF.LeerCFDIs(IdSucursal, idterminal, FechaInicio, FechaFin, Moneda, Statuss);
			}
			return dt;
		}

		public DataTable LeerCFDIs(int IdSucursal, int idterminal, DateTime FechaDesde, DateTime FechaHasta, string Statuss) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCFDIs(IdSucursal, idterminal, FechaDesde, FechaHasta, Statuss);
			} else {
				dt = ClassF.LeerCFDIs(IdSucursal, idterminal, FechaDesde, FechaHasta, Statuss);
			}
			return dt;
		}

		public DataTable LeerCfdisDeVehiculo(int IdSucursal, int idterminal, int IdVehiculo, string Statuss) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdisDeVehiculo(IdSucursal, idterminal, IdVehiculo, Statuss);
			} else {
				dt = ClassF.LeerCfdisDeVehiculo(IdSucursal, idterminal, IdVehiculo, Statuss);
			}
			return dt;
		}

		/// <summary>
		/// Takes no filters; the selection of credit invoices is done entirely by the store.
		/// </summary>
		public DataTable LeerCfdisDeCredito() {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdisDeCredito();
			} else {
				dt = ClassF.LeerCfdisDeCredito();
			}
			return dt;
		}

		/// <summary>
		/// Paging works as in LeerCFDIs: limite, inicio and tamanio are passed through unchanged.
		/// </summary>
		public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdisNoEnviados(limite, inicio, tamanio);
			} else {
				dt = ClassF.LeerCfdisNoEnviados(limite, inicio, tamanio);
			}
			return dt;
		}

		public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal) {
			// The 1900-01-01 starting value is always overwritten by one of the branches.
			DateTime dt = new DateTime(1900, 1, 1);
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		/// <summary>
		/// Also used by InsertCfdiMM to collect line items before copying an invoice locally.
		/// </summary>
		public DataTable LeerCfdiDetalle(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdiDetalle(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerCfdiDetalle(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		public DataTable LeerCfdiDetalleSaldo(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdiDetalleSaldo(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerCfdiDetalleSaldo(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		public DataTable LeerCfdiDetImpuestos(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdiDetImpuestos(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerCfdiDetImpuestos(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		public DataTable LeerCfdiTraslados(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdiTraslados(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerCfdiTraslados(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		/// <summary>
		/// Returns the store's decimal for the given idiva; the starting zero is always
		/// overwritten.
		/// </summary>
		public decimal SumaTraslados(int idlocal, int idsucursal, int idterminal, int idiva) {
			decimal resp = new decimal();
			if (claseTemporal.NubeAmazon) {
				resp = ClassFMy.SumaTraslados(idlocal, idsucursal, idterminal, idiva);
			} else {
				resp = ClassF.SumaTraslados(idlocal, idsucursal, idterminal, idiva);
			}
			return resp;
		}

		public DataTable LeerCfdiRetenciones(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdiRetenciones(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerCfdiRetenciones(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		public DataTable LeerCfdiRetencionesConSaldo(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdiRetencionesConSaldo(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerCfdiRetencionesConSaldo(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		/// <summary>
		/// Routed like the other readers; the starting zero is always overwritten by the store's
		/// value.
		/// </summary>
		public decimal SaldoRetenciones(int idlocal, int idsucursal, int idterminal) {
			decimal resp = new decimal();
			if (claseTemporal.NubeAmazon) {
				resp = ClassFMy.SaldoRetenciones(idlocal, idsucursal, idterminal);
			} else {
				resp = ClassF.SaldoRetenciones(idlocal, idsucursal, idterminal);
			}
			return resp;
		}

		public DataTable LeerCfdiPedimentos(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdiPedimentos(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerCfdiPedimentos(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		/// <summary>
		/// The extra idtemp argument is forwarded to the store along with the three invoice ids.
		/// </summary>
		public DataTable LeerCfdiPedimentosTemp(int idlocal, int idsucursal, int idterminal, int idtemp) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCfdiPedimentosTemp(idlocal, idsucursal, idterminal, idtemp);
			} else {
				dt = ClassF.LeerCfdiPedimentosTemp(idlocal, idsucursal, idterminal, idtemp);
			}
			return dt;
		}

		/// <summary>
		/// All ten filters are passed through unchanged; this class applies none of them itself.
		/// </summary>
		public DataTable LeerCFDIsTotales(int idsucursal, int idterminal, int IdCliente, DateTime FechaDesde, DateTime FechaHasta,
										  bool fecharecibo, int idmetodo, string statuss, int idsaldo, int idmoneda) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCFDIsTotales(idsucursal, idterminal, IdCliente, FechaDesde, FechaHasta,
										fecharecibo, idmetodo, statuss, idsaldo, idmoneda);
			} else {
				dt = ClassF.LeerCFDIsTotales(idsucursal, idterminal, IdCliente, FechaDesde, FechaHasta,
										fecharecibo, idmetodo, statuss, idsaldo, idmoneda);
			}
			return dt;
		}

		/// <summary>
		/// Same filters as LeerCFDIsTotales plus idsarticulos, passed through as a string.
		/// </summary>
		public DataTable LeerCFDIsPedimentos(int idsucursal, int idterminal, string idsarticulos, int IdCliente, DateTime FechaDesde, DateTime FechaHasta,
										  bool fecharecibo, int idmetodo, string statuss, int idsaldo, int idmoneda) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerCFDIsPedimentos(idsucursal, idterminal, idsarticulos, IdCliente, FechaDesde, FechaHasta,
										fecharecibo, idmetodo, statuss, idsaldo, idmoneda);
			} else {
				dt = ClassF.LeerCFDIsPedimentos(idsucursal, idterminal, idsarticulos, IdCliente, FechaDesde, FechaHasta,
										fecharecibo, idmetodo, statuss, idsaldo, idmoneda);
			}
			return dt;
		}

		/// <summary>
		/// Hands the whole table of invoices to the active store in one call and returns its
		/// result.
		/// </summary>
		public bool GuardarDocsAsBytesMM(DataTable dtCfdi) {
			bool resp = false;
			if (claseTemporal.NubeAmazon) {
				resp = ClassFMy.GuardarDocsAsBytesMM(dtCfdi);
			} else {
				resp = ClassF.GuardarDocsAsBytesMM(dtCfdi);
			}
			return resp;
		}
		/// <summary>
		/// Applies the given subido value to the invoices in dtCfdi through the active store.
		/// </summary>
		public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi) {
			bool resp = false;
			if (claseTemporal.NubeAmazon) {
				resp = ClassFMy.UpdateDocsyCfdisSubidos(subido, dtCfdi);
			} else {
				resp = ClassF.UpdateDocsyCfdisSubidos(subido, dtCfdi);
			}
			return resp;
		}

		/// <summary>
		/// This overload takes only a subido value, while the one below takes the two
		/// acknowledgement byte arrays.
		/// </summary>
		public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido) {
			bool resp = false;
			if (claseTemporal.NubeAmazon) {
				resp = ClassFMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
			} else {
				resp = ClassF.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
			}
			return resp;
		}

		public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf) {
			bool resp = false;
			if (claseTemporal.NubeAmazon) {
				resp = ClassFMy.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf);
			} else {
				resp = ClassF.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, acusexml, acusepdf);
			}
			return resp;
		}

		public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerDocsCfdis(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerDocsCfdis(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal) {
			DataTable dt = new DataTable();
			if (claseTemporal.NubeAmazon) {
				dt = ClassFMy.LeerDocsAcuse(idlocal, idsucursal, idterminal);
			} else {
				dt = ClassF.LeerDocsAcuse(idlocal, idsucursal, idterminal);
			}
			return dt;
		}

		/// <summary>
		/// Each of the four documents (full PDF, 80 and 58 PDF variants, XML) has a pair of paths:
		/// an intermediate file written from the blob and the output path passed to FileExtraer.
		/// When localh is true the local store is read by idlocal alone; otherwise the routed cloud
		/// read uses all three ids.
		/// </summary>
		public void Descargar7zCfdis(int idlocal, int idsucursal, int idterminal, string pdfruta, string pdf7z, string pdfruta80, string pdf7z80,
									 string pdfruta58, string pdf7z58, string xmlruta, string xml7z, bool localh) {

			DataTable dt = new DataTable();
			if (localh) {
				dt = ClassFLoc.LeerDocsCfdis(idlocal);
			} else {
				dt = LeerDocsCfdis(idlocal, idsucursal, idterminal);
			}

			// All eight paths are cleared first, so a file left from an earlier download is not
			// taken for this invoice's document when its blob is empty or cannot be read.
			if(File.Exists(pdfruta)) { File.Delete(pdfruta); }
			if (File.Exists(pdf7z)) { File.Delete(pdf7z); }
			if (File.Exists(pdfruta80)) { File.Delete(pdfruta80); }
			if (File.Exists(pdf7z80)) { File.Delete(pdf7z80); }
			if (File.Exists(pdfruta58)) { File.Delete(pdfruta58); }
			if (File.Exists(pdf7z58)) { File.Delete(pdf7z58); }
			if (File.Exists(xmlruta)) { File.Delete(xmlruta); }
			if (File.Exists(xml7z)) { File.Delete(xml7z); }
			// Each document has its own try block, so an empty table (Rows[0] throws) or a DBNull
			// column (the cast throws) loses only that document, and the next one is still
			// attempted; no error reaches the caller.
			try {
				byte[] file_bytes_pdf = (byte[])dt.Rows[0]["cfd_docpdf"];
				// An empty array writes no file, so that document's output path stays absent.
				if (file_bytes_pdf != null & file_bytes_pdf.Length != 0) {
					// The intermediate file is written before extraction, and this method leaves
					// it on disk afterwards.
					ClassAb.ByteArrayToFile(pdf7z, file_bytes_pdf);
					ClassAb.FileExtraer(pdf7z, pdfruta);
				}
			} catch (Exception ex) {
			}

			try {
				// The 80 PDF variant follows the same write-then-extract steps with its own pair
				// of paths.
				byte[] file_bytes_pdf80 = (byte[])dt.Rows[0]["cfd_doc80pdf"];
				if (file_bytes_pdf80 != null & file_bytes_pdf80.Length != 0) {
					ClassAb.ByteArrayToFile(pdf7z80, file_bytes_pdf80);
					ClassAb.FileExtraer(pdf7z80, pdfruta80);
				}
			} catch (Exception ex) {
			}

			try {
				// The 58 PDF variant follows the same steps with its own pair of paths.
				byte[] file_bytes_pdf58 = (byte[])dt.Rows[0]["cfd_doc58pdf"];
				if (file_bytes_pdf58 != null & file_bytes_pdf58.Length != 0) {
					ClassAb.ByteArrayToFile(pdf7z58, file_bytes_pdf58);
					ClassAb.FileExtraer(pdf7z58, pdfruta58);
				}
			} catch (Exception ex) {
			}

			try {
				// The XML is handled last with the same steps.
				byte[] file_bytes_xml = (byte[])dt.Rows[0]["cfd_docxml"];
				if (file_bytes_xml != null & file_bytes_xml.Length != 0) {
					ClassAb.ByteArrayToFile(xml7z, file_bytes_xml);
					ClassAb.FileExtraer(xml7z, xmlruta);
				}
			} catch (Exception ex) {
			}
		}

		/// <summary>
		/// Acknowledgement documents are read from the local store by idlocal when idterminal
		/// equals ClassO.IdTerminal, and through the routed cloud read otherwise.
		/// </summary>
		public void Descargar7zAcuse(int idlocal, int idsucursal, int idterminal, string pdfruta, string pdf7z, string xmlruta, string xml7z) {
			DataTable dt = new DataTable();
			if (ClassO.IdTerminal == idterminal) {
				dt = ClassFLoc.LeerDocsAcuse(idlocal);
			} else {
				dt = LeerDocsAcuse(idlocal, idsucursal, idterminal);
			}

			// Old outputs and intermediate files are cleared so that only this call's documents
			// can be found at these paths.
			if(File.Exists(pdfruta)) { File.Delete(pdfruta); }
			if (File.Exists(pdf7z)) { File.Delete(pdf7z); }
			if (File.Exists(xmlruta)) { File.Delete(xmlruta); }
			if (File.Exists(xml7z)) { File.Delete(xml7z); }

			// As in Descargar7zCfdis, each document is tried on its own and any exception is
			// swallowed.
			try {
				byte[] file_bytes_pdf = (byte[])dt.Rows[0]["cfd_acusepdf"];
				if (file_bytes_pdf != null & file_bytes_pdf.Length != 0) {
					ClassAb.ByteArrayToFile(pdf7z, file_bytes_pdf);
					ClassAb.FileExtraer(pdf7z, pdfruta);
				}
			} catch (Exception ex) {
			}

			try {
				byte[] file_bytes_xml = (byte[])dt.Rows[0]["cfd_acusexml"];
				if (file_bytes_xml != null & file_bytes_xml.Length != 0) {
					ClassAb.ByteArrayToFile(xml7z, file_bytes_xml);
					ClassAb.FileExtraer(xml7z, xmlruta);
				}
			} catch (Exception ex) {
			}

			// Unlike Descargar7zCfdis, the intermediate files are removed at the end, and a
			// failure to remove one is ignored.
			try {
				File.Delete(xml7z);
			} catch (Exception ex) {
			}
			try {
				File.Delete(pdf7z);
			} catch (Exception ex) {
			}
		}

	}
}
