/*
 * Builds a Telerik report object for the kind of document named in Enviar, renders it to a PDF
 * file and hands the file path to AgregarAdjunto. Quotations, warehouse entries and exits read
 * their data by id here. The corte reports are built from DtCorte and the corte fields that the
 * form already holds. Any case that leaves the report null ends the method without a file or a
 * message. A failure while writing or rendering shows an error alert and adds no attachment.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Documents that the caller hands over by id are rendered here, as frmExportar shows them,
    /// into CarpetaLocal\Correos and attached to the mail.
    /// </summary>
    public partial class frmEnviarCorreos
    {
        /// <summary>
        /// The result depends only on the form's fields (Enviar, the ids, IdSucursal and the corte
        /// values), so these must be set before this runs.
        /// </summary>
        partial void AdjuntarReporte()
        {
            Report reporte = null;
            string archivo = string.Empty;

            // An Enviar value that no case matches leaves reporte null, and the check after the
            // switch then returns without attaching anything.
            switch (Enviar)
            {
                case "cotizacion":
                    {
                        claseAmbCotLocal ClassAmbCotLoc = new claseAmbCotLocal(IdSucursal);
                        archivo = "Cotizacion_" + IdCotizacion.ToString();
                        // The layout comes from the branch's quotation settings, not from the
                        // quotation. A Tiporeporte other than "normal" or "taller" leaves reporte
                        // null.
                        switch (ClassAmbCotLoc.Tiporeporte)
                        {
                            case "normal":
                                claseCotizaciones ClassCot = new claseCotizaciones(IdCotizacion, IdSucursal);
                                // Only the normal layout asks the quotation whether to include
                                // images; the image report takes Nube instead of the VAT and
                                // document-type options.
                                if (ClassCot.Incluirimagenes)
                                {
                                    reporte = new ReporteCotizacionNormalImg(IdCotizacion, IdSucursal, Nube);
                                }
                                else
                                {
                                    reporte = new ReporteCotizacionNormal(IdCotizacion, IdSucursal, TipoDocumento, true, ConIva, DesglosarIva);
                                }
                                break;
                            case "taller":
                                reporte = new ReporteCotizacionTaller(IdCotizacion, IdSucursal, true);
                                break;
                        }
                        break;
                    }
                case "almacenesentradassingle":
                    {
                        claseAlmacenesEntradas ClassAlmEnt = new claseAlmacenesEntradas();
                        DataTable dtMaster = ClassAlmEnt.LeerEntrada(IdEntrada);
                        DataTable dtDetalle = ClassAlmEnt.LeerEntradaDetalle(IdEntrada);
                        // When this check fails, the break leaves reporte null, so no file is
                        // written and no alert is shown.
                        if (!ClassAb.DatatableWhithRows(dtMaster, dtDetalle)) { break; }
                        archivo = "Entrada_" + IdEntrada.ToString();
                        reporte = new ReporteAlmacenesEntradasSingle(IdEntrada, IdSucursal, dtMaster, dtDetalle);
                        break;
                    }
                case "almacenessalidassingle":
                    {
                        claseAlmacenesSalidas ClassAlmSal = new claseAlmacenesSalidas();
                        DataTable dtMaster = ClassAlmSal.LeerSalida(IdSalida);
                        DataTable dtDetalle = ClassAlmSal.LeerSalidaDetalle(IdSalida);
                        if (!ClassAb.DatatableWhithRows(dtMaster, dtDetalle)) { break; }
                        archivo = "Salida_" + IdSalida.ToString();
                        reporte = new ReporteAlmacenesSalidasSingle(IdSalida, IdSucursal, dtMaster, dtDetalle);
                        break;
                    }
                case "cortestotales":
                    reporte = new ReporteCorteTotales(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                // Both values share the same report class; any difference between them must come
                // from the data already in DtCorte.
                case "cortesarticulos":
                case "cortesarticuloscla2":
                    reporte = new ReporteCorteArticulos(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortesarticulosutilidad":
                    reporte = new ReporteCorteArticulosUtilidad(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortescla1":
                    reporte = new ReporteCorteCla1(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortescla2":
                    reporte = new ReporteCorteCla2(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortescla1impuestos":
                    reporte = new ReporteCorteCla1Imp(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortescla2impuestos":
                    reporte = new ReporteCorteCla2Imp(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortesclientes":
                    reporte = new ReporteCorteClientes(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortesvendedores":
                    reporte = new ReporteCorteVendedores(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortescajeros":
                    reporte = new ReporteCorteCajeros(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortesformasdepago":
                    reporte = new ReporteCorteFormasDePago(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortesresumendiario":
                    reporte = new ReporteCorteResumenDiario(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
                case "cortesdetalles":
                    reporte = new ReporteCorteDetalles(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                    break;
            }

            // A null report here means an unmatched kind, an unknown quotation layout or missing
            // entry/exit data.
            if (reporte == null) { return; }
            // Only the corte cases leave archivo empty, so they are named after Corte with spaces
            // turned to underscores. For example, "Z 15" becomes "Corte_Z_15".
            if (archivo.Length == 0) { archivo = "Corte_" + Corte.Replace(" ", "_"); }

            string carpeta = ClassO.CarpetaLocal + "\\Correos";
            // The name is built from the kind and id, so sending the same document again writes
            // over the earlier PDF, because File.WriteAllBytes replaces an existing file.
            string ruta = carpeta + "\\" + archivo + ".pdf";
            try
            {
                // This does nothing when the folder already exists, and it creates any missing
                // parent folders.
                Directory.CreateDirectory(carpeta);
                InstanceReportSource fuente = new InstanceReportSource();
                fuente.ReportDocument = reporte;
                // The empty Hashtable passes no extra rendering settings, so the report is
                // rendered from the data and parameters its constructor was given.
                RenderingResult result = new ReportProcessor().RenderReport("PDF", fuente, new Hashtable());
                File.WriteAllBytes(ruta, result.DocumentBytes);
            }
            catch (Exception)
            {
                // A failure in creating the folder, rendering or writing stops here, before
                // AgregarAdjunto, so only a PDF that was fully written is ever attached.
                ClassAv.Alerta(TipoAlerta.Error, "CORREOS", "DOCUMENTO NO GENERADO");
                return;
            }
            // This is reached only after WriteAllBytes has returned, so the path always points to
            // a file on disk.
            AgregarAdjunto(ruta);
        }
    }
}
