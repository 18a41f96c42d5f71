/*
 * Cancels a stamped CFDI through a web service client and records the outcome in the database.
 * CancelarCfdi builds a pipe-separated cancellation string from the first row of the supplied
 * table and sends it with the branch certificate and private key. Depending on the returned codes,
 * it may then query the document's status and fetch the cancellation acknowledgment. The final
 * status code picks one of two paths for each document type: a pending path that only marks the
 * record, or a completed path that saves the acknowledgment as XML and as a rendered PDF, uploads
 * both compressed, and runs the final updates. Database changes are joined into one statement
 * string and passed to a stored procedure named after the branch and terminal.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using ZalviVan;

namespace Versatil
{
	public class claseProdCancelacion
	{
		/// <summary>
		/// Alert helper through which every user-facing error message in this class is shown.
		/// </summary>
		private claseAssortedv ClassAv = new claseAssortedv();

		/// <summary>
		/// Returns true only when the cancellation completed and the final stored-procedure call
		/// returned true. A pending cancellation, an exception in the service phase, a status code
		/// outside the handled sets or an unrecognized tipocfdi all give false. The handled
		/// tipocfdi values are factura, facturaglobal, facturatraslado, notacredito and
		/// complementodepago. An empty uuidsustitucion leaves the substitution field out of the
		/// cancellation string; a null one throws at its Length check, outside the try.
		/// </summary>
		public bool CancelarCfdi(int idlocal, int idsucursal, int idterminal, string tipocfdi, int idmotivocancelacion, string comentarioscancelacion, int idfolios, string uuidsustitucion, DataTable dtCfdi)
		{
			// Supplies the certificate and key file paths, the key password and the local folder
			// used for output below.
			claseMireDor claseMireDor = new claseMireDor(1);
			// The PAC contract, user and password for all three service calls come from the folio
			// record identified by idfolios.
			claseCfdiFoliosPorSuc claseCfdiFoliosPorSuc = new claseCfdiFoliosPorSuc(idfolios);
			claseCfdiFacturaa claseCfdiFacturaa = new claseCfdiFacturaa();
			claseCfdiFacturaaLocal claseCfdiFacturaaLocal = new claseCfdiFacturaaLocal();
			claseCfdiFacturaglobal claseCfdiFacturaglobal = new claseCfdiFacturaglobal();
			claseCfdiFacturaglobalLocal claseCfdiFacturaglobalLocal = new claseCfdiFacturaglobalLocal();
			claseCfdiFacturaTraslado claseCfdiFacturaTraslado = new claseCfdiFacturaTraslado();
			claseCfdiFacturaTrasladoLocal claseCfdiFacturaTrasladoLocal = new claseCfdiFacturaTrasladoLocal();
			claseCfdiNotacredito claseCfdiNotacredito = new claseCfdiNotacredito();
			claseCfdiNotacreditoLocal claseCfdiNotacreditoLocal = new claseCfdiNotacreditoLocal();
			claseCfdiFacturapago claseCfdiFacturapago = new claseCfdiFacturapago();
			claseCfdiFacturapagoLocal claseCfdiFacturapagoLocal = new claseCfdiFacturapagoLocal();
			clasePorCobrarc clasePorCobrarc = new clasePorCobrarc();
			claseTicketsaLocal claseTicketsaLocal = new claseTicketsaLocal();
			// Its RFC is the issuer RFC in both the cancellation string and the status query.
			claseSucursalesaLocal claseSucursalesaLocal = new claseSucursalesaLocal(idsucursal);
			claseCatMotivoCancelacion claseCatMotivoCancelacion = new claseCatMotivoCancelacion(idmotivocancelacion);
			claseConexion claseConexion = new claseConexion();
			claseAssortedBase claseAssortedBase = new claseAssortedBase();
			RespuestaProdigia respuestaProdigia = new RespuestaProdigia();
			bool result = false;
			string nombreBase = string.Empty;
			string codigoStatus = string.Empty;
			string xmlAcuse = string.Empty;
			string rutaXml7z = string.Empty;
			string rutaPdf7z = string.Empty;
			// Only the first row of dtCfdi is read below; when this check fails the method returns
			// before any service call.
			bool procesado = claseAssortedBase.DatatableWhithRows(dtCfdi);
			if (!procesado)
			{
				return false;
			}
			procesado = false;
			string uuid = dtCfdi.Rows[0]["cfd_uuidnumero"].ToString();
			string rfcCliente = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
			string rFC = claseSucursalesaLocal.RFC;
			// The total goes into the string exactly as the table's value converts to text, so its
			// formatting becomes part of the request.
			string total = dtCfdi.Rows[0]["cfd_total"].ToString();
			string clave = claseCatMotivoCancelacion.Clave;
			string serie = dtCfdi.Rows[0]["cfd_serie"].ToString();
			string folio = dtCfdi.Rows[0]["cfd_folio"].ToString();
			// Example: uuid U, client RFC C, branch RFC E, total 116.00 and clave K give
			// U|C|E|116.00|K; a substitution uuid S would make it U|C|E|116.00|K|S.
			string cadenaCancelacion = uuid + "|" + rfcCliente + "|" + rFC + "|" + total + "|" + clave;
			cadenaCancelacion = ((uuidsustitucion.Length > 0) ? (cadenaCancelacion + "|" + uuidsustitucion) : cadenaCancelacion);
			// Example: serie A, folio 15, branch 3 and terminal 2 give A15s3t2, the stem of every
			// acknowledgment file name below.
			nombreBase = serie + folio + "s" + idsucursal + "t" + idterminal;
			try
			{
				// These reads are inside the try, so a missing certificate or key file makes the
				// method return false with no alert.
				byte[] certBytes = File.ReadAllBytes(claseMireDor.Certificado);
				byte[] privateKeyBytes = File.ReadAllBytes(claseMireDor.LlavePrivada);
				// The options array is used only by the status query in the default branch.
				string[] cadenas = new string[1] { cadenaCancelacion };
				string[] opciones = new string[1] { "CONSULTAR_SALDO" };
				Versatil.proWS40.Timbrado40Client timbrado40Client = new Versatil.proWS40.Timbrado40Client();
				// The certificate and key go as raw file bytes together with the key password.
				string xmldatos = timbrado40Client.cancelar(claseCfdiFoliosPorSuc.ContratoPac, claseCfdiFoliosPorSuc.UsuarioPac, claseCfdiFoliosPorSuc.ContrasenaPac, claseSucursalesaLocal.RFC, cadenas, certBytes, privateKeyBytes, claseMireDor.ClaveLlavePrivada);
				// respuestaProdigia starts out as the cancel response. The alert-only cases below
				// leave it unchanged, so their own CodigoStatusCancelacion still decides the
				// second switch.
				RespuestaProdigia respuestaCancelar = (respuestaProdigia = claseAssortedBase.ObtenerRespuestaProdigia(xmldatos));
				switch (respuestaCancelar.Codigo)
				{
				// These codes only show an alert; processing continues with whatever status code
				// the cancel response carries.
				case "90":
					ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "CFDI NO ENCONTRADO EN EL SAT");
					break;
				case "94":
					ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "CFDI NO CANCELABLE");
					break;
				case "96":
					ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "CFDI EN PROCESO");
					break;
				case "97":
					ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "SOLICITUD RECHAZADA");
					break;
				case "99":
					ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "LIMITE MAXIMO ALCANZADO");
					break;
				case "211":
					ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "FECHA DE SOLICITUD DE CANCELACION LIMITE PARA FACTURA GLOBAL");
					break;
				case "304":
				case "305":
				case "309":
					ClassAv.Alerta(TipoAlerta.Error, "VERSATIL", "CERTIFICADO INVALIDO");
					break;
				// These codes are forced to status 202, which the next switch treats as completed
				// and follows with an acknowledgment request.
				case "95":
				case "98":
				case "201":
				case "202":
					respuestaCancelar.CodigoStatusCancelacion = "202";
					respuestaProdigia = respuestaCancelar;
					break;
				default:
					// For any other code with a successful status, the document's current state is
					// queried by uuid, issuer RFC, client RFC and total, and that response
					// replaces the cancel response.
					if (respuestaCancelar.StatusOk)
					{
						xmldatos = timbrado40Client.consultarEstatusComprobante(claseCfdiFoliosPorSuc.ContratoPac, claseCfdiFoliosPorSuc.UsuarioPac, claseCfdiFoliosPorSuc.ContrasenaPac, uuid, rFC, rfcCliente, total, opciones);
						RespuestaProdigia respuestaEstatus = (respuestaProdigia = claseAssortedBase.ObtenerRespuestaProdigia(xmldatos));
					}
					break;
				}
				// 7 and 96 mean the cancellation is pending; the other listed codes mean it
				// completed. Any other value leaves procesado false, so the method returns false.
				switch (respuestaProdigia.CodigoStatusCancelacion)
				{
				case "7":
				case "96":
					procesado = true;
					codigoStatus = respuestaProdigia.CodigoStatusCancelacion;
					break;
				case "6":
				case "8":
				case "9":
				case "10":
				case "95":
				case "98":
				case "201":
				case "202":
				{
					procesado = true;
					codigoStatus = respuestaProdigia.CodigoStatusCancelacion;
					// The acknowledgment is requested by uuid alone.
					xmldatos = timbrado40Client.acuseCancelacion(claseCfdiFoliosPorSuc.ContratoPac, claseCfdiFoliosPorSuc.UsuarioPac, claseCfdiFoliosPorSuc.ContrasenaPac, uuid);
					RespuestaProdigia respuestaAcuse = claseAssortedBase.ObtenerRespuestaProdigia(xmldatos);
					// xmlAcuse is filled only when the receipt query succeeds. Otherwise the
					// cancellation is recorded as in process, so a later attempt fetches the receipt.
					if (respuestaAcuse.ConsultaOk)
					{
						xmlAcuse = respuestaAcuse.Xml;
					}
					else
					{
						codigoStatus = "7";
					}
					break;
				}
				}
			}
			catch (Exception ex)
			{
				string result2 = ex.ToString();
				string arg = ex.ToString();
				procesado = false;
			}
			// procesado is false on this path when an exception was raised or no status switch
			// set it.
			if (!procesado)
			{
				return false;
			}
			// Stays empty on the pending path; on the completed path it is filled with the
			// acknowledgment and saved to disk.
			XmlDocument xmlDocument = new XmlDocument();
			string fechaAcuse = string.Empty;
			string selloAcuse = string.Empty;
			// Only the completed statuses carry an acknowledgment. Its Fecha attribute goes to the
			// report and the final update, and the signature value goes to the report. This
			// parsing runs outside the try, so malformed XML or a missing element throws to the
			// caller.
			switch (codigoStatus)
			{
			case "6":
			case "8":
			case "9":
			case "10":
			case "95":
			case "98":
			case "201":
			case "202":
				xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(xmlAcuse);
				xmlDocument.PreserveWhitespace = true;
				XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("Acuse");
				fechaAcuse = elementsByTagName[0].Attributes["Fecha"].Value;
				elementsByTagName = xmlDocument.GetElementsByTagName("ns2:SignatureValue");
				selloAcuse = elementsByTagName[0].InnerText;
				break;
			}
			// Example: branch 3 and terminal 2 give factcancels3t2; every path below sends its
			// statements through this procedure on the nube connection.
			string sp_name = "factcancels" + idsucursal + "t" + idterminal;
			switch (tipocfdi)
			{
			case "factura":
				switch (codigoStatus)
				{
				// Pending path: nothing is written to disk and result stays false. A year of 1900
				// from LeerFechaProcesoCancelacion means no start has been recorded, so the start
				// is added with the current time and 2. Later pending attempts only refresh the
				// cancelable text.
				case "7":
				case "96":
				{
					string sentencias = string.Empty;
					DateTime fechaProceso = claseCfdiFacturaa.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
					if (fechaProceso.Year == 1900)
					{
						fechaProceso = DateTime.Now;
						int cfs = 2;
						sentencias += claseCfdiFacturaaLocal.UpdateInicioCancelacion(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, fechaProceso, cfs);
					}
					sentencias += claseCfdiFacturaaLocal.UpdateCancelable(idlocal, idsucursal, idterminal, string.Empty, "CANCELACION EN PROCESO");
					// The return value is not checked; the pending path returns false either way.
					claseConexion.LlamarSp(sp_name, sentencias, "nube");
					string message = "FACTURA NO CANCELADA" + Environment.NewLine + "CANCELACION EN PROCESO";
					ClassAv.Alerta(TipoAlerta.Error, "FACTURA", message);
					break;
				}
				case "6":
				case "8":
				case "9":
				case "10":
				case "95":
				case "98":
				case "201":
				case "202":
				{
					// Completed path: the acknowledgment is saved as XML and rendered to PDF with
					// the Telerik report processor. Each file is compressed to a .7z beside it,
					// for example Acu_A15s3t2.xml becomes Acu_A15s3t2xml.7z.
					string carpeta = claseMireDor.CarpetaLocal + "\\FACTURAS_CANCELADAS";
					claseAssortedBase.CrearDirectoriosBase(carpeta);
					string rutaXml = carpeta + "\\Acu_" + nombreBase + ".xml";
					rutaXml7z = carpeta + "\\Acu_" + nombreBase + "xml.7z";
					string path = carpeta + "\\Acu_" + nombreBase + ".pdf";
					rutaPdf7z = carpeta + "\\Acu_" + nombreBase + "pdf.7z";
					xmlDocument.Save(rutaXml);
					claseAssortedBase.FileComprimir(rutaXml, rutaXml7z);
					Hashtable parameterValues = new Hashtable();
					InstanceReportSource instanceReportSource = new InstanceReportSource();
					instanceReportSource.ReportDocument = new ReporteAcuseCancelacion(tipocfdi, selloAcuse, fechaAcuse, idmotivocancelacion, uuidsustitucion, comentarioscancelacion, dtCfdi);
					ReportProcessor reportProcessor = new ReportProcessor();
					// Renders the report in PDF format; the parameter table is empty because the
					// report receives its data through its constructor.
					Telerik.Reporting.Processing.RenderingResult renderingResult = reportProcessor.RenderReport("PDF", instanceReportSource, parameterValues);
					// FileMode.Create overwrites a PDF of the same name left by an earlier
					// attempt.
					using (FileStream fileStream = new FileStream(path, FileMode.Create))
					{
						fileStream.Write(renderingResult.DocumentBytes, 0, renderingResult.DocumentBytes.Length);
						fileStream.Flush();
						fileStream.Close();
					}
					claseAssortedBase.FileComprimir(path, rutaPdf7z);
					byte[] xmlComprimido = claseAssortedBase.FileToByteArray(rutaXml7z);
					byte[] pdfComprimido = claseAssortedBase.FileToByteArray(rutaPdf7z);
					// The compressed documents are sent in a call of their own, ahead of the
					// batched statements passed to LlamarSp.
					claseCfdiFacturaa.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, xmlComprimido, pdfComprimido);
					string sentencias = claseCfdiFacturaaLocal.UpdateCanceladoTotalmente(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, fechaAcuse, 0);
					// When the invoice has a receivable, the one in the first row is deleted
					// together with its history in the same batch.
					DataTable dataTable = clasePorCobrarc.LeerPorCobrarPorIdFactura(idlocal, idsucursal, idterminal);
					if (claseAssortedBase.DatatableWhithRows(dataTable))
					{
						int xco_id = Convert.ToInt32(dataTable.Rows[0]["xco_id"]);
						sentencias += clasePorCobrarc.DeletePorCobrar(xco_id);
						sentencias += clasePorCobrarc.DeletePorCobrarHistorial(xco_id);
					}
					// result reflects only this final procedure call.
					result = claseConexion.LlamarSp(sp_name, sentencias, "nube");
					break;
				}
				}
				break;
			// Same two paths as factura, with its own classes and folder; the completed path also
			// releases the tickets included in the global invoice.
			case "facturaglobal":
				switch (codigoStatus)
				{
				case "7":
				case "96":
				{
					string sentencias = string.Empty;
					// A 1900 year again means the start of cancellation has not been recorded yet.
					DateTime fechaProceso = claseCfdiFacturaglobal.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
					if (fechaProceso.Year == 1900)
					{
						sentencias += claseCfdiFacturaglobalLocal.UpdateInicioCancelacion(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, DateTime.Now, 2);
					}
					sentencias += claseCfdiFacturaglobalLocal.UpdateCancelable(idlocal, idsucursal, idterminal, string.Empty, "CANCELACION EN PROCESO");
					claseConexion.LlamarSp(sp_name, sentencias, "nube");
					string message2 = "FACTURA NO CANCELADA" + Environment.NewLine + "CANCELACION EN PROCESO";
					ClassAv.Alerta(TipoAlerta.Error, "FACTURA GLOBAL", message2);
					break;
				}
				case "6":
				case "8":
				case "9":
				case "10":
				case "95":
				case "98":
				case "201":
				case "202":
				{
					string carpeta = claseMireDor.CarpetaLocal + "\\FACTURASG_CANCELADAS";
					claseAssortedBase.CrearDirectoriosBase(carpeta);
					string rutaXml = carpeta + "\\Acu_" + nombreBase + ".xml";
					rutaXml7z = carpeta + "\\Acu_" + nombreBase + "xml.7z";
					string path = carpeta + "\\Acu_" + nombreBase + ".pdf";
					rutaPdf7z = carpeta + "\\Acu_" + nombreBase + "pdf.7z";
					xmlDocument.Save(rutaXml);
					claseAssortedBase.FileComprimir(rutaXml, rutaXml7z);
					Hashtable parameterValues = new Hashtable();
					InstanceReportSource instanceReportSource = new InstanceReportSource();
					instanceReportSource.ReportDocument = new ReporteAcuseCancelacion(tipocfdi, selloAcuse, fechaAcuse, idmotivocancelacion, uuidsustitucion, comentarioscancelacion, dtCfdi);
					ReportProcessor reportProcessor = new ReportProcessor();
					Telerik.Reporting.Processing.RenderingResult renderingResult = reportProcessor.RenderReport("PDF", instanceReportSource, parameterValues);
					using (FileStream fileStream = new FileStream(path, FileMode.Create))
					{
						fileStream.Write(renderingResult.DocumentBytes, 0, renderingResult.DocumentBytes.Length);
						fileStream.Flush();
						fileStream.Close();
					}
					claseAssortedBase.FileComprimir(path, rutaPdf7z);
					byte[] xmlComprimido = claseAssortedBase.FileToByteArray(rutaXml7z);
					byte[] pdfComprimido = claseAssortedBase.FileToByteArray(rutaPdf7z);
					claseCfdiFacturaglobal.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, xmlComprimido, pdfComprimido);
					string sentencias = claseCfdiFacturaglobalLocal.UpdateCanceladoTotalmente(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, fechaAcuse, 0);
					// The detail rows list the tickets covered by this global invoice, each with
					// its own branch and terminal.
					DataTable dataTable2 = claseCfdiFacturaglobal.LeerDetalle(idlocal, idsucursal, idterminal);
					if (claseAssortedBase.DatatableWhithRows(dataTable2))
					{
						foreach (DataRow row in dataTable2.Rows)
						{
							int det_idticket = Convert.ToInt32(row["det_idticket"]);
							int det_idsucursal = Convert.ToInt32(row["det_idsucursal"]);
							int det_idterminal = Convert.ToInt32(row["det_idterminal"]);
							int idusuario = 0;
							int esFacturada = 0;
							// Each ticket is marked with esFacturada 0 and user 0, appended to the
							// same batch as the cancellation update.
							sentencias += claseTicketsaLocal.UpdateTicketMarcarFacturado(det_idticket, det_idsucursal, det_idterminal, idusuario, esFacturada);
						}
					}
					result = claseConexion.LlamarSp(sp_name, sentencias, "nube");
					break;
				}
				}
				break;
			// Same two paths with its own classes and folder; the completed path adds no updates
			// beyond the cancellation itself.
			case "facturatraslado":
				switch (codigoStatus)
				{
				case "7":
				case "96":
				{
					string sentencias = string.Empty;
					// A 1900 year means the start of cancellation has not been recorded yet.
					DateTime fechaProceso = claseCfdiFacturaTraslado.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
					if (fechaProceso.Year == 1900)
					{
						sentencias += claseCfdiFacturaTrasladoLocal.UpdateInicioCancelacion(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, DateTime.Now, 2);
					}
					sentencias += claseCfdiFacturaTrasladoLocal.UpdateCancelable(idlocal, idsucursal, idterminal, string.Empty, "CANCELACION EN PROCESO");
					claseConexion.LlamarSp(sp_name, sentencias, "nube");
					string message3 = "TRASLADO NO CANCELADO" + Environment.NewLine + "CANCELACION EN PROCESO";
					ClassAv.Alerta(TipoAlerta.Error, "FACTURA TRASLADO", message3);
					break;
				}
				case "6":
				case "8":
				case "9":
				case "10":
				case "95":
				case "98":
				case "201":
				case "202":
				{
					// Completed path, as for factura, writing into the FACTURAST_CANCELADAS
					// folder.
					string carpeta = claseMireDor.CarpetaLocal + "\\FACTURAST_CANCELADAS";
					claseAssortedBase.CrearDirectoriosBase(carpeta);
					string rutaXml = carpeta + "\\Acu_" + nombreBase + ".xml";
					rutaXml7z = carpeta + "\\Acu_" + nombreBase + "xml.7z";
					string path = carpeta + "\\Acu_" + nombreBase + ".pdf";
					rutaPdf7z = carpeta + "\\Acu_" + nombreBase + "pdf.7z";
					xmlDocument.Save(rutaXml);
					claseAssortedBase.FileComprimir(rutaXml, rutaXml7z);
					Hashtable parameterValues = new Hashtable();
					InstanceReportSource instanceReportSource = new InstanceReportSource();
					instanceReportSource.ReportDocument = new ReporteAcuseCancelacion(tipocfdi, selloAcuse, fechaAcuse, idmotivocancelacion, uuidsustitucion, comentarioscancelacion, dtCfdi);
					ReportProcessor reportProcessor = new ReportProcessor();
					Telerik.Reporting.Processing.RenderingResult renderingResult = reportProcessor.RenderReport("PDF", instanceReportSource, parameterValues);
					using (FileStream fileStream = new FileStream(path, FileMode.Create))
					{
						fileStream.Write(renderingResult.DocumentBytes, 0, renderingResult.DocumentBytes.Length);
						fileStream.Flush();
						fileStream.Close();
					}
					claseAssortedBase.FileComprimir(path, rutaPdf7z);
					byte[] xmlComprimido = claseAssortedBase.FileToByteArray(rutaXml7z);
					byte[] pdfComprimido = claseAssortedBase.FileToByteArray(rutaPdf7z);
					claseCfdiFacturaTraslado.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, xmlComprimido, pdfComprimido);
					string sentencias = claseCfdiFacturaTrasladoLocal.UpdateCanceladoTotalmente(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, fechaAcuse, 0);
					result = claseConexion.LlamarSp(sp_name, sentencias, "nube");
					break;
				}
				}
				break;
			// Same two paths with the credit note classes and folder, and no extra updates on
			// completion.
			case "notacredito":
				switch (codigoStatus)
				{
				case "7":
				case "96":
				{
					string sentencias = string.Empty;
					// A 1900 year means the start of cancellation has not been recorded yet.
					DateTime fechaProceso = claseCfdiNotacredito.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
					if (fechaProceso.Year == 1900)
					{
						sentencias += claseCfdiNotacreditoLocal.UpdateInicioCancelacion(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, DateTime.Now, 2);
					}
					sentencias += claseCfdiNotacreditoLocal.UpdateCancelable(idlocal, idsucursal, idterminal, string.Empty, "CANCELACION EN PROCESO");
					claseConexion.LlamarSp(sp_name, sentencias, "nube");
					string message4 = "NOTA NO CANCELADA" + Environment.NewLine + "CANCELACION EN PROCESO";
					ClassAv.Alerta(TipoAlerta.Error, "NOTA DE CREDITO", message4);
					break;
				}
				case "6":
				case "8":
				case "9":
				case "10":
				case "95":
				case "98":
				case "201":
				case "202":
				{
					string carpeta = claseMireDor.CarpetaLocal + "\\NOTASCREDITO_CANCELADAS";
					claseAssortedBase.CrearDirectoriosBase(carpeta);
					string rutaXml = carpeta + "\\Acu_" + nombreBase + ".xml";
					rutaXml7z = carpeta + "\\Acu_" + nombreBase + "xml.7z";
					string path = carpeta + "\\Acu_" + nombreBase + ".pdf";
					rutaPdf7z = carpeta + "\\Acu_" + nombreBase + "pdf.7z";
					xmlDocument.Save(rutaXml);
					claseAssortedBase.FileComprimir(rutaXml, rutaXml7z);
					Hashtable parameterValues = new Hashtable();
					InstanceReportSource instanceReportSource = new InstanceReportSource();
					instanceReportSource.ReportDocument = new ReporteAcuseCancelacion(tipocfdi, selloAcuse, fechaAcuse, idmotivocancelacion, uuidsustitucion, comentarioscancelacion, dtCfdi);
					ReportProcessor reportProcessor = new ReportProcessor();
					Telerik.Reporting.Processing.RenderingResult renderingResult = reportProcessor.RenderReport("PDF", instanceReportSource, parameterValues);
					using (FileStream fileStream = new FileStream(path, FileMode.Create))
					{
						fileStream.Write(renderingResult.DocumentBytes, 0, renderingResult.DocumentBytes.Length);
						fileStream.Flush();
						fileStream.Close();
					}
					claseAssortedBase.FileComprimir(path, rutaPdf7z);
					byte[] xmlComprimido = claseAssortedBase.FileToByteArray(rutaXml7z);
					byte[] pdfComprimido = claseAssortedBase.FileToByteArray(rutaPdf7z);
					claseCfdiNotacredito.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, xmlComprimido, pdfComprimido);
					string sentencias = claseCfdiNotacreditoLocal.UpdateCanceladoTotalmente(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, fechaAcuse, 0);
					result = claseConexion.LlamarSp(sp_name, sentencias, "nube");
					break;
				}
				}
				break;
			// Same two paths with the payment classes and folder, and no extra updates on
			// completion.
			case "complementodepago":
				switch (codigoStatus)
				{
				case "7":
				case "96":
				{
					string sentencias = string.Empty;
					// A 1900 year means the start of cancellation has not been recorded yet.
					DateTime fechaProceso = claseCfdiFacturapago.LeerFechaProcesoCancelacion(idlocal, idsucursal, idterminal);
					if (fechaProceso.Year == 1900)
					{
						sentencias += claseCfdiFacturapagoLocal.UpdateInicioCancelacion(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, DateTime.Now, 2);
					}
					sentencias += claseCfdiFacturapagoLocal.UpdateCancelable(idlocal, idsucursal, idterminal, string.Empty, "CANCELACION EN PROCESO");
					claseConexion.LlamarSp(sp_name, sentencias, "nube");
					string message5 = "PAGO NO CANCELADO" + Environment.NewLine + "CANCELACION EN PROCESO";
					ClassAv.Alerta(TipoAlerta.Error, "COMPLEMENTO DE PAGO", message5);
					break;
				}
				case "6":
				case "8":
				case "9":
				case "10":
				case "95":
				case "98":
				case "201":
				case "202":
				{
					string carpeta = claseMireDor.CarpetaLocal + "\\PAGOS_CANCELADOS";
					claseAssortedBase.CrearDirectoriosBase(carpeta);
					string rutaXml = carpeta + "\\Acu_" + nombreBase + ".xml";
					rutaXml7z = carpeta + "\\Acu_" + nombreBase + "xml.7z";
					string path = carpeta + "\\Acu_" + nombreBase + ".pdf";
					rutaPdf7z = carpeta + "\\Acu_" + nombreBase + "pdf.7z";
					xmlDocument.Save(rutaXml);
					claseAssortedBase.FileComprimir(rutaXml, rutaXml7z);
					Hashtable parameterValues = new Hashtable();
					InstanceReportSource instanceReportSource = new InstanceReportSource();
					instanceReportSource.ReportDocument = new ReporteAcuseCancelacion(tipocfdi, selloAcuse, fechaAcuse, idmotivocancelacion, uuidsustitucion, comentarioscancelacion, dtCfdi);
					ReportProcessor reportProcessor = new ReportProcessor();
					Telerik.Reporting.Processing.RenderingResult renderingResult = reportProcessor.RenderReport("PDF", instanceReportSource, parameterValues);
					using (FileStream fileStream = new FileStream(path, FileMode.Create))
					{
						fileStream.Write(renderingResult.DocumentBytes, 0, renderingResult.DocumentBytes.Length);
						fileStream.Flush();
						fileStream.Close();
					}
					claseAssortedBase.FileComprimir(path, rutaPdf7z);
					byte[] xmlComprimido = claseAssortedBase.FileToByteArray(rutaXml7z);
					byte[] pdfComprimido = claseAssortedBase.FileToByteArray(rutaPdf7z);
					claseCfdiFacturapago.UpdateDocsAsBytes(idlocal, idsucursal, idterminal, xmlComprimido, pdfComprimido);
					string sentencias = claseCfdiFacturapagoLocal.UpdateCanceladoTotalmente(idlocal, idsucursal, idterminal, idmotivocancelacion, comentarioscancelacion, fechaAcuse, 0);
					result = claseConexion.LlamarSp(sp_name, sentencias, "nube");
					break;
				}
				}
				break;
			}
			// Only the two .7z files are removed; the uncompressed .xml and .pdf stay in the
			// folder. On the pending path, and for an unrecognized tipocfdi, both paths are still
			// empty strings when passed here.
			claseAssortedBase.BorrarArchivos(rutaXml7z, rutaPdf7z);
			return result;
		}
	}
}
