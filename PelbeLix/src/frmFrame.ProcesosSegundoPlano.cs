/*
 * Runs this form's periodic sync jobs on BackgroundWorkers and sets up the timers that start them.
 * Each DoWork first checks that the version strings of the local and cloud (or server) databases
 * contain the program version. Three of the jobs then read and set a per-branch flag through
 * ClassSucOLoc so one terminal runs the job at a time, do their upload or import steps, and clear
 * the flag they set. ProgressChanged handlers hide a picture box and show time elapsed since the
 * job's start field, and RunWorkerCompleted restores both. InicializarMaster must succeed before
 * InicializarNube builds the shared ClassSucOLoc, ClassO and id fields that the jobs read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace PelbeLix
{
    public partial class frmFrame : Form
    {
        #region FUNCIONES BACKGROUNDWORKER
        /// <summary>
        /// Uploads the pending invoice kinds to the cloud under the branch's facturas-globales
        /// flag. The uploads run only if the version check passes, the flag reads as not set, and
        /// this run's write of 1 to the flag succeeds. In any other case DoWork only reports
        /// progress and ends.
        /// </summary>
        private void bgSubirFacturasGlobales_DoWork(object sender, DoWorkEventArgs e)
        {
            // Start time read by ProgressChanged on the UI thread to show elapsed time; it is set
            // before the first ReportProgress so the first value shown counts from here.
            _FechaSubirFacturasGlobales = DateTime.Now;
            // The handler ignores the percentage; any report only refreshes the clock and hides
            // the idle picture.
            bgSubirFacturasGlobales.ReportProgress(1);
            bool iniciado = false;
            // Version gate: false when either cloud database or the local one does not contain the
            // program version, and in that case the flag is neither read nor written.
            bool continuar = NubeActualizadaNube();
            // === Ver si ya se está preparando todo por esta terminal o por otra
            if (continuar == true)
                continuar = false == ClassSucOLoc.LeerSucIniSubirFacturasGlobales(_idsucursal);
            // === Si continuar, es porque NO se está preparando, indicarle que se preparan artículos
            if (continuar == true)
            {
                // Writes 1 to the branch flag; a failed write leaves continuar false, which skips
                // both the uploads and the final reset.
                continuar = ClassSucOLoc.UpdateSucIniSubirFacturasGlobales(_idsucursal, 1);
                // iniciado becomes true only when this run itself set the flag to 1. It then tells
                // the end of the method to clear the flag, whatever the uploads did. If the read
                // at the step above found the flag already set, iniciado stays false, so the flag
                // belongs to the other terminal and is left alone.
                iniciado = continuar;
            }
            // === Si continuar, ya puede comenzar a armar los datos para importar a la nube
            if (continuar == true)
            {
                // Fixed order: invoices, global invoices, transfers, credit notes, payment
                // complements, with a report after each to tick the clock. SubirFacturaAll and
                // SubirFacturaGlobalAll repeat the version check themselves, so a cloud that stops
                // matching makes them stop at their next check.
                SubirFacturaAll(); // ==== FACTURAS ========
                bgSubirFacturasGlobales.ReportProgress(1);
                SubirFacturaGlobalAll(); // ==== FACTURAS GLOBALES ========
                bgSubirFacturasGlobales.ReportProgress(1);
                SubirFacturaTrasladoAll(); // ==== FACTURAS TRASLADOS ========
                bgSubirFacturasGlobales.ReportProgress(1);
                SubirNotaCreditoAll(); // ==== NOTAS DE CREDITO ========
                bgSubirFacturasGlobales.ReportProgress(1);
                SubirComplementoDePagoAll(); // ==== COMPLEMENTOS DE PAGO ========
                bgSubirFacturasGlobales.ReportProgress(1);
            }
            // === Ver si hubo algún error para indicarle que se ha finalizado la preparación
            if (iniciado == true)
            {
                // Only the run that set the flag clears it. The result of this write is not read;
                // if it fails the flag stays at 1, and the read at the start then makes later runs
                // skip the uploads.
                ClassSucOLoc.UpdateSucIniSubirFacturasGlobales(_idsucursal, 0);
            }
            // Final report so the clock shows the total time before RunWorkerCompleted resets the
            // display.
            bgSubirFacturasGlobales.ReportProgress(100);
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress. It hides the picture box while work is in
        /// progress and writes the elapsed time as hh:mm:ss from its hour, minute and second
        /// components; for example 1 h 5 min 9 s shows as 01:05:09.
        /// </summary>
        private void bgSubirFacturasGlobales_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pbSubirFacturasGlobales.Visible == true)
            {
                pbSubirFacturasGlobales.Visible = false;
            }
            TimeSpan Elapsed = DateTime.Now - _FechaSubirFacturasGlobales;
            lblSubirFacturasGlobales.Text = string.Format("{0}:{1}:{2}", Elapsed.Hours.ToString("00"), Elapsed.Minutes.ToString("00"), Elapsed.Seconds.ToString("00"));
        }

        /// <summary>
        /// Restores the idle picture and a zero clock once DoWork returns, whether or not the
        /// uploads ran.
        /// </summary>
        private void bgSubirFacturasGlobales_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbSubirFacturasGlobales.Visible = true;
            lblSubirFacturasGlobales.Text = "00:00:00";
        }

        private void bgSubirArticulos_DoWork(object sender, DoWorkEventArgs e)
        {
            claseAssorted cls = new claseAssorted();
            _FechaSubirArticulos = DateTime.Now;
            bgSubirArticulos.ReportProgress(1);
            bgSubirArticulos.ReportProgress(100);
        }

        /// <summary>
        /// Same display logic as the invoice job, measured from _FechaSubirArticulos.
        /// </summary>
        private void bgSubirArticulos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pbSubirArticulos.Visible == true)
            {
                pbSubirArticulos.Visible = false;
            }
            TimeSpan Elapsed = DateTime.Now - _FechaSubirArticulos;
            lblSubirArticulos.Text = string.Format("{0}:{1}:{2}", Elapsed.Hours.ToString("00"), Elapsed.Minutes.ToString("00"), Elapsed.Seconds.ToString("00"));
        }

        /// <summary>
        /// Puts back the idle picture and zero clock for the articles job.
        /// </summary>
        private void bgSubirArticulos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbSubirArticulos.Visible = true;
            lblSubirArticulos.Text = "00:00:00";
        }

        /// <summary>
        /// Copies local kardex rows to the cloud. It builds one cloud script and one local script
        /// and then runs each through a stored procedure named for this branch and terminal. This
        /// job uses no per-branch flag; its only guard is the version check, repeated for each row.
        /// </summary>
        private void bgSubirKardex_DoWork(object sender, DoWorkEventArgs e)
        {
            _FechaSubirKardex = DateTime.Now;
            bgSubirKardex.ReportProgress(1);
            // ClassArtN supplies cloud script fragments and ClassArtL reads local rows and
            // supplies local fragments; their results are concatenated as text and only sent by
            // LlamarSp at the end.
            claseArticulosa ClassArtN = new claseArticulosa();
            claseArticulosaLocal ClassArtL = new claseArticulosaLocal();
            claseAssorted cls = new claseAssorted();
            // When DatatableWhithRows reports no rows, continuar is false, the loop is skipped and
            // nothing is sent.
            DataTable dt = ClassArtL.BuscarCardex();
            bool continuar = cls.DatatableWhithRows(dt);
            string queryNube = string.Empty;
            string queryLocal = string.Empty;
            int ncar = 0;
            if (continuar == true)
            {
                // Each column is converted one by one. A DBNull in any column passed to
                // Convert.ToInt32, ToInt64 or ToDateTime throws, which ends the worker with that
                // error and skips the final report.
                foreach (DataRow dr in dt.Rows)
                {
                    long idtemp = Convert.ToInt64(dr["artc_idtemp"]);
                    DateTime fecha = Convert.ToDateTime(dr["artc_fecha"]);
                    int idmovimiento = Convert.ToInt32(dr["artc_idmovimiento"]);
                    string movimiento = dr["artc_movimiento"].ToString();
                    int idsucursal = Convert.ToInt32(dr["artc_idsucursal"]);
                    string sucursal = dr["artc_sucursal"].ToString();
                    int idterminal = Convert.ToInt32(dr["artc_idterminal"]);
                    string terminal = dr["artc_terminal"].ToString();
                    int idusuario = Convert.ToInt32(dr["artc_idusuario"]);
                    string usuario = dr["artc_usuario"].ToString();
                    int idcliente = Convert.ToInt32(dr["artc_idcliente"]);
                    string cliente = dr["artc_cliente"].ToString();
                    int idticket = Convert.ToInt32(dr["artc_idticket"]);
                    string ticket = dr["artc_ticket"].ToString();
                    int idticketcancel = Convert.ToInt32(dr["artc_idticketcancel"]);
                    string ticketcancel = dr["artc_ticketcancel"].ToString();
                    int idfactura = Convert.ToInt32(dr["artc_idfactura"]);
                    string factura = dr["artc_factura"].ToString();
                    int idnotacredito = Convert.ToInt32(dr["artc_idnotacredito"]);
                    string notacredito = dr["artc_notacredito"].ToString();
                    int idcotizacion = Convert.ToInt32(dr["artc_idcotizacion"]);
                    int idcompra = Convert.ToInt32(dr["artc_idcompra"]);
                    int idinventario = Convert.ToInt32(dr["artc_idinventario"]);
                    int idtraspasoentrada = Convert.ToInt32(dr["artc_idtraspasoentrada"]);
                    int idtraspasosalida = Convert.ToInt32(dr["artc_idtraspasosalida"]);
                    int idarticulo = Convert.ToInt32(dr["artc_idarticulo"]);
                    string articulo = dr["artc_articulo"].ToString();
                    string codigo = dr["artc_codigo"].ToString();
                    string codigoalterno = dr["artc_codigoalterno"].ToString();
                    string compraumc = dr["artc_umc"].ToString();
                    string compracontenido = dr["artc_contenido"].ToString();
                    string compraumv = dr["artc_umv"].ToString();
                    string clavesat = dr["artc_clavesat"].ToString();
                    string compracosto = dr["artc_costo"].ToString();
                    string margen = dr["artc_margen"].ToString();
                    string ventaprecio = dr["artc_precio"].ToString();
                    string moneda = dr["artc_moneda"].ToString();
                    string marca = dr["artc_marca"].ToString();
                    string cla1 = dr["artc_cla1"].ToString();
                    string cla2 = dr["artc_cla2"].ToString();
                    string existenciaant = dr["artc_existenciaanterior"].ToString();
                    string existenciaaju = dr["artc_existenciaajuste"].ToString();
                    string existenciafin = dr["artc_existenciafinal"].ToString();
                    string existenciaant2 = dr["artc_existenciaanterior2"].ToString();
                    string existenciaaju2 = dr["artc_existenciaajuste2"].ToString();
                    string existenciafin2 = dr["artc_existenciafinal2"].ToString();
                    string artc_compraumc = dr["artc_compraumc"].ToString();
                    string artc_compracontenido = dr["artc_compracontenido"].ToString();
                    string artc_compraumv = dr["artc_compraumv"].ToString();
                    string artc_compramoneda = dr["artc_compramoneda"].ToString();
                    string artc_compracosto = dr["artc_compracosto"].ToString();
                    string artc_compracostoant = dr["artc_compracostoant"].ToString();
                    string artc_ventaprecio = dr["artc_ventaprecio"].ToString();
                    string artc_ventaprecioant = dr["artc_ventaprecioant"].ToString();
                    int artc_escala = Convert.ToInt32(dr["artc_idescala"]);
                    string artc_escalades = dr["artc_escala"].ToString();
                    string artc_escalaprecio = dr["artc_escalaprecio"].ToString();
                    string artc_observaciones = dr["artc_observaciones"].ToString();
                    // Written into every cloud insert as the uploaded marker; here it is always 1.
                    int artc_subido = 1;
                    // == Si se ha colgado la nube deben de reintentarse los registros ==
                    continuar = NubeActualizadaNube();
                    // The version check is repeated for every row. At the first failure the loop
                    // breaks with continuar false, so neither script built so far is sent.
                    if (continuar == true)
                    {
                        bgSubirKardex.ReportProgress(1);
                        // ncar numbers each row's SQL variable so the fragments for every row use
                        // their own name; the third uploaded row uses @nidtempcar3. This keeps the
                        // names distinct inside the one concatenated cloud script.
                        ncar++;
                        string idtempcardexcar = "@nidtempcar" + ncar.ToString();
                        // The SiguienteIdTempKardex fragment comes before the InsertKardex
                        // fragment that receives the same variable name, so the order of these two
                        // appends matters.
                        queryNube += ClassArtN.SiguienteIdTempKardex(idtempcardexcar);
                        queryNube += ClassArtN.InsertKardex(idtempcardexcar, fecha, idmovimiento, movimiento, idsucursal, sucursal, idterminal, terminal, idusuario, usuario, idcliente, cliente, idticket, ticket, idticketcancel, ticketcancel, idfactura, factura, idnotacredito, notacredito, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, idarticulo, articulo, codigo, codigoalterno, compraumc, compracontenido, compraumv, clavesat, compracosto, margen, ventaprecio, moneda, marca, cla1, cla2, existenciaant, existenciaaju, existenciafin, existenciaant2, existenciaaju2, existenciafin2, artc_compraumc, artc_compracontenido, artc_compraumv, artc_compramoneda, artc_compracosto, artc_compracostoant, artc_ventaprecio, artc_ventaprecioant, artc_escala, artc_escalades, artc_escalaprecio, artc_observaciones, artc_subido);
                        // The matching local update is collected separately, keyed by the row's
                        // temp id, branch, terminal and article; it runs only after the cloud
                        // script succeeds.
                        queryLocal += ClassArtL.UpdateArticuloKardex(idtemp, idsucursal, idterminal, idarticulo);
                        bgSubirKardex.ReportProgress(1);
                    }
                    // == Si continuar es falso siginifica que hay error, termina el ciclo para reintentarlo despues
                    if (continuar == false)
                    {
                        break;
                    }
                }
            }
            // === Actualizar los kardex en la nube ===
            if (continuar == true)
            {
                // Both scripts go through one procedure name built from ClassO's branch and
                // terminal; branch 4 and terminal 2 give ncardexs4t2. The cloud script runs first
                // with target nube, and the local one runs with target local only if the first
                // returned true, so a cloud failure leaves the local script unsent.
                string sp = "ncardexs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                continuar = cls.LlamarSp(sp, queryNube, "nube");
                if (continuar == true)
                {
                    continuar = cls.LlamarSp(sp, queryLocal, "local");
                }
            }
            // Reported even when nothing was sent, so the clock always shows a final time.
            bgSubirKardex.ReportProgress(100);
        }

        /// <summary>
        /// Same elapsed-time display, measured from _FechaSubirKardex.
        /// </summary>
        private void bgSubirKardex_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pbSubirKardex.Visible == true)
            {
                pbSubirKardex.Visible = false;
            }
            TimeSpan Elapsed = DateTime.Now - _FechaSubirKardex;
            lblSubirKardex.Text = string.Format("{0}:{1}:{2}", Elapsed.Hours.ToString("00"), Elapsed.Minutes.ToString("00"), Elapsed.Seconds.ToString("00"));
        }

        /// <summary>
        /// Resets the kardex picture and clock after DoWork returns.
        /// </summary>
        private void bgSubirKardex_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbSubirKardex.Visible = true;
            lblSubirKardex.Text = "00:00:00";
        }

        /// <summary>
        /// Imports scale and label settings from the server into the local database under the
        /// branch's import-server flag, claimed and released in the same way as the invoice job.
        /// </summary>
        private void bgImpServidor_DoWork(object sender, DoWorkEventArgs e)
        {
            _FechaImpServidor = DateTime.Now;
            bgImpServidor.ReportProgress(1);
            claseBasculasServer ClassBasN = new claseBasculasServer();
            claseBasculasLocal ClassBasL = new claseBasculasLocal();
            claseBasculasEtiquetasServer ClassEtiN = new claseBasculasEtiquetasServer();
            claseBasculasEtiquetasLocal ClassEtiL = new claseBasculasEtiquetasLocal();
            bool iniciado = false;
            // Uses the server-side gate, which compares only the server and local versions and
            // ignores the cloud databases.
            bool continuar = NubeActualizadaServidor();
            #region Ver si ya se está preparando todo por esta terminal o por otra
            if (continuar == true)
            {
                // A true result from LeerSucIniImpoServidor means the import is already running,
                // so this run stops here.
                continuar = false == ClassSucOLoc.LeerSucIniImpoServidor(_idsucursal);
            }
            // === Si continuar, es porque NO se está preparando, indicarle que se preparan artículos
            if (continuar == true)
            {
                continuar = ClassSucOLoc.UpdateSucIniImpoServidor(_idsucursal, 1);
                iniciado = continuar;
            }
            #endregion
            // === Si continuar, ya puede comenzar a armar los datos para importar a la basculas protegido ===
            if (continuar == true)
            {
                #region BASCULAS
                // The local last-import value is passed to the server read, so the server query
                // decides which scale rows come back.
                string ultbas = ClassBasL.LeerUltimaImportacion();
                DataTable dtBas = ClassBasN.LeerModoProtegido(ultbas);
                // No rows makes continuar false and skips the scale loop only.
                continuar = ClassA.DatatableWhithRows(dtBas);
                if (continuar == true)
                {
                    foreach (DataRow dr in dtBas.Rows)
                    {
                        long bas_consecutivo = Convert.ToInt64(dr["bas_consecutivo"]);
                        int bas_id = Convert.ToInt32(dr["bas_id"]);
                        string bas_modelo = dr["bas_modelo"].ToString();
                        string bas_puerto = dr["bas_puerto"].ToString();
                        int bas_baudrate = Convert.ToInt32(dr["bas_baudrate"]);
                        int bas_databits = Convert.ToInt32(dr["bas_databits"]);
                        string bas_parity = dr["bas_parity"].ToString();
                        string bas_stopbits = dr["bas_stopbits"].ToString();
                        string bas_handshaking = dr["bas_handshaking"].ToString();
                        string bas_comandoleerpeso = dr["bas_comandoleerpeso"].ToString();
                        string bas_tipolectura = dr["bas_tipolectura"].ToString();
                        int bas_dividir100 = Convert.ToInt32(dr["bas_dividir100"]);
                        int bas_dividir1000 = Convert.ToInt32(dr["bas_dividir1000"]);
                        int bas_validarlectura = Convert.ToInt32(dr["bas_validarlectura"]);
                        int bas_numerolecturas = Convert.ToInt32(dr["bas_numerolecturas"]);
                        int bas_status = Convert.ToInt32(dr["bas_status"]);
                        // Each scale is replaced: the local row with this id is deleted and then
                        // inserted again with the server values. If the delete fails no insert is
                        // tried, and any failure stops the loop with the rows before it already
                        // replaced.
                        continuar = ClassBasL.DeleteBascula(bas_id);
                        if (continuar == true)
                        {
                            continuar = ClassBasL.InsertBasculaZZ(bas_consecutivo, bas_id, bas_modelo, bas_puerto, bas_baudrate, bas_databits, bas_parity, bas_stopbits, bas_handshaking, bas_comandoleerpeso, bas_tipolectura, bas_dividir100, bas_dividir1000, bas_validarlectura, bas_numerolecturas, bas_status);
                        }
                        if (continuar == false)
                        {
                            break;
                        }
                        bgImpServidor.ReportProgress(1);
                    }
                }
                #endregion
                #region ETIQUETAS
                string ultetiq = ClassEtiL.LeerUltimaImportacion();
                DataTable dtEtiq = ClassEtiN.LeerModoProtegido(ultetiq);
                // continuar is assigned fresh here, so the label import runs however the scale
                // loop ended.
                continuar = ClassA.DatatableWhithRows(dtEtiq);
                if (continuar == true)
                {
                    foreach (DataRow dr in dtEtiq.Rows)
                    {
                        long eti_consecutivo = Convert.ToInt64(dr["eti_consecutivo"]);
                        int eti_id = Convert.ToInt32(dr["eti_id"]);
                        string eti_descripcion = dr["eti_descripcion"].ToString();
                        string eti_digitosiniciales = dr["eti_digitosiniciales"].ToString();
                        int eti_codigoinicio = Convert.ToInt32(dr["eti_codigoinicio"]);
                        int eti_codigolongitud = Convert.ToInt32(dr["eti_codigolongitud"]);
                        int eti_valorinicio = Convert.ToInt32(dr["eti_valorinicio"]);
                        int eti_valorlongitud = Convert.ToInt32(dr["eti_valorlongitud"]);
                        int eti_valordecimales = Convert.ToInt32(dr["eti_valordecimales"]);
                        string eti_valortipo = dr["eti_valortipo"].ToString();
                        int eti_vendedorinicio = Convert.ToInt32(dr["eti_vendedorinicio"]);
                        int eti_vendedorlongitud = Convert.ToInt32(dr["eti_vendedorlongitud"]);
                        int eti_activa = Convert.ToInt32(dr["eti_activa"]);
                        // Same delete-then-insert replacement for each label id, stopping at the
                        // first failure.
                        continuar = ClassEtiL.DeleteEtiquetaZZ(eti_id);
                        if (continuar == true)
                        {
                            continuar = ClassEtiL.InsertEtiquetaZZ(eti_consecutivo, eti_id, eti_descripcion, eti_digitosiniciales, eti_codigoinicio, eti_codigolongitud, eti_valorinicio, eti_valorlongitud, eti_valordecimales, eti_valortipo, eti_vendedorinicio, eti_vendedorlongitud, eti_activa);
                        }
                        if (continuar == false)
                        {
                            break;
                        }
                        bgImpServidor.ReportProgress(1);
                    }
                }
                #endregion
            }
            // === Ver si hubo algún error para indicarle que se ha finalizado la preparación
            if (iniciado == true)
            {
                // Released only by the run that set it; the result is not read.
                ClassSucOLoc.UpdateSucIniImpoServidor(_idsucursal, 0);
            }
            // Final report so the clock shows the total import time.
            bgImpServidor.ReportProgress(100);
        }

        /// <summary>
        /// Same elapsed-time display, measured from _FechaImpServidor.
        /// </summary>
        private void bgImpServidor_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pbImpServidor.Visible == true)
            {
                pbImpServidor.Visible = false;
            }
            TimeSpan Elapsed = DateTime.Now - _FechaImpServidor;
            lblImpServidor.Text = string.Format("{0}:{1}:{2}", Elapsed.Hours.ToString("00"), Elapsed.Minutes.ToString("00"), Elapsed.Seconds.ToString("00"));
        }

        /// <summary>
        /// Resets the server-import picture and clock.
        /// </summary>
        private void bgImpServidor_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbImpServidor.Visible = true;
            lblImpServidor.Text = "00:00:00";
        }
        /// <summary>
        /// Imports Jalmenia and branch data into the cloud under its own per-branch flag.
        /// </summary>
        private void bgImpJalmenia_DoWork(object sender, DoWorkEventArgs e)
        {
            // Start time for this job's elapsed-time display.
            _FechaImpJalmenia = DateTime.Now;
            bgImpJalmenia.ReportProgress(1);
            bool iniciado = false;
            bool continuar = NubeActualizadaNube();
            #region Ver si ya se está preparando todo por esta terminal o por otra
            if (continuar == true)
            {
                // Same claim step as the other flagged jobs, using the Jalmenia flag; a true read
                // means another run holds it.
                continuar = false == ClassSucOLoc.LeerSucIniImpoJalmenia(_idsucursal);
            }
            // === Si continuar, es porque NO se está preparando, indicarle que se preparan artículos
            if (continuar == true)
            {
                continuar = ClassSucOLoc.UpdateSucIniImpoJalmenia(_idsucursal, 1);
                iniciado = continuar;
            }
            #endregion
            // === Si continuar, ya puede comenzar a armar los datos para importar a la nube             
            if (continuar == true)
            {
                // The three steps run in this order: update Jalmenia, create in the cloud the
                // branches found only on the Jalmenia side, then update branches. The last step
                // therefore covers branches the second step may have just created.
                ImportandoJalmenia(); // === Actualizar Jalmenia ===
                bgImpJalmenia.ReportProgress(1);
                CrearSucursalesEnLaNube(); // ==== Crear sucursales que jalmenia tiene creadas y que no estan en nube ====
                bgImpJalmenia.ReportProgress(1);
                ImportarSucursales(); // === Actualizar Sucursales en Nube ===     
                bgImpJalmenia.ReportProgress(1);
            }
            // === Ver si hubo algún error para indicarle que se ha finalizado la preparación
            if (iniciado == true)
            {
                // Cleared only when this run set the flag; its result is not read.
                ClassSucOLoc.UpdateSucIniImpoJalmenia(_idsucursal, 0);
            }
            bgImpJalmenia.ReportProgress(100);
        }

        /// <summary>
        /// Same elapsed-time display, measured from _FechaImpJalmenia.
        /// </summary>
        private void bgImpJalmenia_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pbImpJalmenia.Visible == true)
            {
                pbImpJalmenia.Visible = false;
            }
            TimeSpan Elapsed = DateTime.Now - _FechaImpJalmenia;
            lblImpJalmenia.Text = string.Format("{0}:{1}:{2}", Elapsed.Hours.ToString("00"), Elapsed.Minutes.ToString("00"), Elapsed.Seconds.ToString("00"));
        }

        /// <summary>
        /// Resets the Jalmenia picture and clock.
        /// </summary>
        private void bgImpJalmenia_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbImpJalmenia.Visible = true;
            lblImpJalmenia.Text = "00:00:00";
        }
        #endregion

        #region FUNCIONES AUXILIARES
        /// <summary>
        /// The body runs once, because the flag is cleared before any step, so a second call does
        /// nothing even if the first failed. Each step runs only if the one before returned true:
        /// local parameters, cloud parameters, the working company and branch, then branch
        /// parameters. Any failure exits the application; otherwise InicializarNube starts the
        /// jobs.
        /// </summary>
        private void InicializarMaster()
        {
            if (_iniciarmaster == true)
            {
                _iniciarmaster = false; // === Evitar que se vuelva otra vez a entrar ===
                int xidempresa = 0;
                int xidsucursal = 0;
                bool abrir = ClassA.SetParametrosJalmeniaLocalRadix();
                // === APERTURAR LOS PARAMETROS DE EJECUCIÓN ===                
                if (abrir == true)
                {
                    abrir = ClassA.SetParametrosJalmeniaNube();
                }
                // === LEER LA EMPRESA Y SUCURSAL QUE SE ESTA TRABAJANDO ===   
                if (abrir == true)
                {
                    // A company or branch id of 0 or below counts as failure; company 3 with
                    // branch 0 leads to Application.Exit.
                    xidempresa = ClassSucOLoc.LeerEmpresaInicioTrabajando();
                    xidsucursal = ClassSucOLoc.LeerSucursalInicioTrabajando();
                    abrir = xidempresa > 0 && xidsucursal > 0;
                }
                if (abrir == true)
                {
                    abrir = ClassA.SetParametrosNSLE(xidsucursal);
                }
                // === INICIAR LA NUBE EN JALMENIA Y SI ES QUE VA A CONECTAR A NUBE EN CFD
                if (abrir == true)
                {
                    InicializarNube(xidempresa);
                }
                if (abrir == false)
                {
                    // Application.Exit closes the forms and ends the message loop; this method
                    // then returns normally.
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Sets up the form and starts the twelve job timers, then builds the shared objects and
        /// ids that the DoWork methods read. These assignments come after the Start calls within
        /// this same method; the shortest timer interval is two minutes.
        /// </summary>
        private void InicializarNube(int idempresa)
        {
            this.Text = "PELBELIX | " + _versionversatil;
            // All grids fill the same area, and MostrarGrid chooses the visible one by bringing it
            // to the front.
            dgvImpArticulos.Dock = DockStyle.Fill;
            dgvImpClientes.Dock = DockStyle.Fill;
            dgvImpInfoGeneral.Dock = DockStyle.Fill;
            dgvImpNube.Dock = DockStyle.Fill;
            dgvSubirVentas.Dock = DockStyle.Fill;
            dgvRestarExistencias.Dock = DockStyle.Fill;
            dgvSubirFacturas.Dock = DockStyle.Fill;
            dgvSubirFacturasGlobales.Dock = DockStyle.Fill;
            dgvSubirArticulos.Dock = DockStyle.Fill;
            dgvSubirKardex.Dock = DockStyle.Fill;
            dgvImpServidor.Dock = DockStyle.Fill;
            dgvImpJalmenia.Dock = DockStyle.Fill;
            int tmrInicio = 30000; // === 30 segundos ===
            int tmrN1 = 120000; // === 2 minutos ===
            int tmrN2 = 180000; // === 3 minutos ===
            int tmrN3 = 240000; // === 4 minutos ===
            int tmrN4 = 300000; // === 5 minutos ===
            int tmrN5 = 360000; // === 6 minutos ===
            int tmrN6 = 420000; // === 7 minutos ===
            int tmrN7 = 480000; // === 8 minutos ===
            int tmrN8 = 540000; // === 9 minutos ===
            int tmrN9 = 600000; // === 10 minutos ===
            int tmrN10 = 660000; // === 11 minutos ===
            int tmrN11 = 720000; // === 12 minutos ===
            int tmrN12 = 780000; // === 13 minutos ===
            // Intervals are staggered one minute apart, from 2 minutes for RestarExistencias up to
            // 13 minutes for ImpJalmenia, so the first ticks fall in different minutes.
            tmrImpArticulos.Interval = tmrN2;
            tmrImpClientes.Interval = tmrN3;
            tmrImpInfoGeneral.Interval = tmrN4;
            tmrImpNube.Interval = tmrN5;
            tmrSubirVentas.Interval = tmrN6;
            tmrRestarExistencias.Interval = tmrN1;
            tmrSubirFacturas.Interval = tmrN7;
            tmrSubirFacturasGlobales.Interval = tmrN8;
            tmrSubirArticulos.Interval = tmrN9;
            tmrSubirKardex.Interval = tmrN10;
            tmrImpServidor.Interval = tmrN11;
            tmrImpJalmenia.Interval = tmrN12;
            tmrImpArticulos.Enabled = true;
            tmrImpClientes.Enabled = true;
            tmrImpInfoGeneral.Enabled = true;
            tmrImpNube.Enabled = true;
            tmrSubirVentas.Enabled = true;
            tmrRestarExistencias.Enabled = true;
            tmrSubirFacturas.Enabled = true;
            tmrSubirFacturasGlobales.Enabled = true;
            tmrSubirArticulos.Enabled = true;
            tmrSubirKardex.Enabled = true;
            tmrImpServidor.Enabled = true;
            tmrImpJalmenia.Enabled = true;
            tmrImpArticulos.Start();
            tmrImpClientes.Start();
            tmrImpInfoGeneral.Start();
            tmrImpNube.Start();
            tmrSubirVentas.Start();
            tmrRestarExistencias.Start();
            tmrSubirFacturas.Start();
            tmrSubirFacturasGlobales.Start();
            tmrSubirArticulos.Start();
            tmrSubirKardex.Start();
            tmrImpServidor.Start();
            tmrImpJalmenia.Start();
            // ClassO is built with argument 1 and supplies both the branch and the terminal id.
            // The branch id then picks the ClassSucOLoc record that the DoWork methods use for
            // their flags.
            ClassO = new claseMireDor(1);
            ClassEmpreLoc = new claseEmpresasLocal(idempresa);
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal);
            ClassTermLoc = new claseSucursalesTerminalesLocal(ClassO.IdTerminal);
            // The start user id is read from the branch record and only used for the name shown in
            // lblUsuario.
            int xidusuario = ClassSucOLoc.LeerUsuarioInicioIdusuario();
            claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal(xidusuario);
            _idsucursal = ClassO.IdSucursal;
            _idterminal = ClassO.IdTerminal;
            // The header reads company | branch | terminal number followed by its letter; number 3
            // with letter A shows 3A.
            lblEmpresa.Text = ClassEmpreLoc.Nombre + " | " + ClassSucOLoc.Nombre + " | " + ClassTermLoc.Numero.ToString() + ClassTermLoc.Letra;
            lblUsuario.Text = ClassEmpleLoc.Nombre;
            // Starts with the articles grid in front, then moves the program to the tray.
            MostrarGrid("dgvImpArticulos");
            OcultarEnNotificaciones();
        }

        /// <summary>
        /// Hides the main window and keeps the tray icon visible so the program stays reachable
        /// from the notification area, then asks for a 4000 ms information balloon.
        /// </summary>
        private void OcultarEnNotificaciones()
        {
            this.Hide();
            if (notiNube.Visible == false)
            {
                notiNube.Visible = true;
            }
            notiNube.BalloonTipTitle = "Versátil Nube";
            notiNube.BalloonTipText = "Importando Bases De Datos";
            notiNube.BalloonTipIcon = ToolTipIcon.Info;
            notiNube.ShowBalloonTip(4000);
        }

        /// <summary>
        /// True only when both cloud version strings and the local one each contain
        /// _versionversatil as a substring. String.Contains is ordinal and case-sensitive, so any
        /// text around the version still passes. It gates the start of the cloud jobs and is
        /// checked again inside their loops.
        /// </summary>
        public bool NubeActualizadaNube()
        {
            string vnu1 = ClassA.LeerVersionDbNubeJalmenia();
            string vnu2 = ClassA.LeerVersionDbNubeCfdi();
            string vlocal = ClassA.LeerVersionDbLocal();
            bool ok = vnu1.Contains(_versionversatil) && vnu2.Contains(_versionversatil) && vlocal.Contains(_versionversatil);
            return ok;
        }

        /// <summary>
        /// Same substring test for the server and local databases only; it gates bgImpServidor.
        /// </summary>
        public bool NubeActualizadaServidor()
        {
            string versiondbnub = ClassA.LeerVersionDbServidor();
            string versiondblocal = ClassA.LeerVersionDbLocal();
            bool ok = versiondbnub.Contains(_versionversatil) && versiondblocal.Contains(_versionversatil);
            return ok;
        }

        /// <summary>
        /// Sets all twelve indicators to Khaki, then marks one green and brings its grid to the
        /// front. The key dgvImpTablas selects dgvImpNube. A string that matches no case leaves
        /// every indicator Khaki and the grid order unchanged.
        /// </summary>
        private void MostrarGrid(string mostrar)
        {
            pbImpArticulos2.BackColor = Color.Khaki;
            pbImpClientes2.BackColor = Color.Khaki;
            pbImpInfoGeneral2.BackColor = Color.Khaki;
            pbImpNube2.BackColor = Color.Khaki;
            pbSubirVentas2.BackColor = Color.Khaki;
            pbRestarExistencias2.BackColor = Color.Khaki;
            pbSubirFacturas2.BackColor = Color.Khaki;
            pbSubirFacturasGlobales2.BackColor = Color.Khaki;
            pbSubirArticulos2.BackColor = Color.Khaki;
            pbSubirKardex2.BackColor = Color.Khaki;
            pbImpServidor2.BackColor = Color.Khaki;
            pbImpJalmenia2.BackColor = Color.Khaki;
            switch (mostrar)
            {
                case "dgvImpArticulos":
                    pbImpArticulos2.BackColor = Color.MediumSeaGreen;
                    dgvImpArticulos.BringToFront();
                    break;
                case "dgvImpClientes":
                    pbImpClientes2.BackColor = Color.MediumSeaGreen;
                    dgvImpClientes.BringToFront();
                    break;
                case "dgvImpInfoGeneral":
                    pbImpInfoGeneral2.BackColor = Color.MediumSeaGreen;
                    dgvImpInfoGeneral.BringToFront();
                    break;
                case "dgvImpTablas":
                    pbImpNube2.BackColor = Color.MediumSeaGreen;
                    dgvImpNube.BringToFront();
                    break;
                case "dgvSubirVentas":
                    pbSubirVentas2.BackColor = Color.MediumSeaGreen;
                    dgvSubirVentas.BringToFront();
                    break;
                case "dgvRestarExistencias":
                    pbRestarExistencias2.BackColor = Color.MediumSeaGreen;
                    dgvRestarExistencias.BringToFront();
                    break;
                case "dgvSubirFacturas":
                    pbSubirFacturas2.BackColor = Color.MediumSeaGreen;
                    dgvSubirFacturas.BringToFront();
                    break;
                case "dgvSubirFacturasGlobales":
                    pbSubirFacturasGlobales2.BackColor = Color.MediumSeaGreen;
                    dgvSubirFacturasGlobales.BringToFront();
                    break;
                case "dgvSubirArticulos":
                    pbSubirArticulos2.BackColor = Color.MediumSeaGreen;
                    dgvSubirArticulos.BringToFront();
                    break;
                case "dgvSubirKardex":
                    pbSubirKardex2.BackColor = Color.MediumSeaGreen;
                    dgvSubirKardex.BringToFront();
                    break;
                case "dgvImpServidor":
                    pbImpServidor2.BackColor = Color.MediumSeaGreen;
                    dgvImpServidor.BringToFront();
                    break;
                case "dgvImpJalmenia":
                    pbImpJalmenia2.BackColor = Color.MediumSeaGreen;
                    dgvImpJalmenia.BringToFront();
                    break;
            }
        }
        #endregion            
        #region FUNCIONES MODULARES
        /// <summary>
        /// Builds and returns the cloud InsertKardex script for one stock movement, without running
        /// it. Article details come from the local article record and the rest from the arguments.
        /// Customer and credit note are always blank here.
        /// </summary>
        private string IngresarCardex(string idtempcardex, int idsucursal, string sucursal, int idterminal, string terminal, int idusuario, DateTime fecha, int idarticuloafectado, string articulo, string existenciaant, string ajuste, string nuevaexistencia, string existenciaant2, string ajuste2, string nuevaexistencia2, int idticket, int idticketcancel, int idfactura, string factura, int idcotizacion, int idcompra, int idinventario, int idtraspasoentrada, int idtraspasosalida, string compraumc, string compracontenido, string compraumv, string compramoneda, string compracosto, string compracostoant, string ventaprecio, int idescala, string escala, string escalaprecio, int idmovimiento, string movimiento)
        {
            claseArticulosa cls = new claseArticulosa();
            claseArticulosaLocal cla = new claseArticulosaLocal();
            claseArticulosCla1Local art_clase1Local = new claseArticulosCla1Local();
            claseArticulosCla2Local art_clase2Local = new claseArticulosCla2Local();
            claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal(idusuario);
            // Replaces the default instance with the record for this article and branch; every
            // article field below is read from it.
            cla = new claseArticulosaLocal(idarticuloafectado, idsucursal, 1);
            string xusuario = ClassEmpleLoc.Nombre;
            int idcliente = 0;
            string cliente = string.Empty;
            string xticket = string.Empty;
            // Ticket labels are the terminal text followed by the id; terminal A and ticket 57
            // give A57, and an id of 0 or below leaves the label empty.
            if (idticket > 0)
            {
                xticket = terminal + idticket.ToString();
            }
            string xticketcancel = string.Empty;
            if (idticketcancel > 0)
            {
                xticketcancel = terminal + idticketcancel.ToString();
            }
            int xidnotacredito = 0;
            string xnotacredito = string.Empty;
            string xcodigo = cla.Codigo;
            string xcodigoalterno = cla.CodigoAlterno;
            string xcompraumc = cla.UmC;
            string xcontenido = cla.ContenidoStr;
            string xcompraumv = cla.UmV;
            string xclavesat = cla.CatClaveProdServ;
            string xcompracosto = cla.CostoUnidadM1str;
            string xmargen = cla.Margenstr;
            string xventaprecio = cla.PrecioM1str;
            string xmoneda = cla.Moneda;
            string xmarca = cla.Marca;
            string xcla1 = art_clase1Local.LeerNombre();
            string xcla2 = art_clase2Local.LeerNombre();
            string xobservaciones = string.Empty;
            string vinbodeorigen = string.Empty;
            int vestatus = 0;
            // Clave 01010101 and brand MARCA V are written as empty strings rather than as these
            // literal values.
            if (cla.CatClaveProdServ == "01010101")
            {
                xclavesat = string.Empty;
            }
            if (xmarca == "MARCA V")
            {
                xmarca = string.Empty;
            }
            string query = cls.InsertKardex(idtempcardex, fecha, idmovimiento, movimiento, idsucursal, sucursal, idterminal, terminal, idusuario, xusuario, idcliente, cliente, idticket, xticket, idticketcancel, xticketcancel, idfactura, factura, xidnotacredito, xnotacredito, idcotizacion, idcompra, idinventario, idtraspasoentrada, idtraspasosalida, idarticuloafectado, articulo, xcodigo, xcodigoalterno, xcompraumc, xcontenido, xcompraumv, xclavesat, xcompracosto, xmargen, xventaprecio, xmoneda, xmarca, xcla1, xcla2, existenciaant, ajuste, nuevaexistencia, existenciaant2, ajuste2, nuevaexistencia2, compraumc, compracontenido, compraumv, compramoneda, compracosto, compracostoant, ventaprecio, xobservaciones, idescala, escala, escalaprecio, vinbodeorigen, vestatus);
            return query;
        }

        /// <summary>
        /// Uploads pending invoices in a loop. Each pass reads the pending invoices and sends
        /// InsertCfdiMM's script for them to the cloud. It then uploads the documents of the first
        /// row's local id if any exist, marks the invoices and documents as uploaded locally, and
        /// reads again. The loop ends when a step fails, no pending rows remain, or the version
        /// check fails.
        /// </summary>
        private void SubirFacturaAll()
        {
            claseMireDor cla = new claseMireDor(1);
            claseAssorted cls = new claseAssorted();
            claseCfdiFacturaa cla_facturaa = new claseCfdiFacturaa();
            claseCfdiFacturaaLocal cla_facturaaloc = new claseCfdiFacturaaLocal();
            bool continuar = NubeActualizadaNube(); // === Ver si no se ha colgado la nube ===
            if (continuar == true)
            {
                DataTable dt = cla_facturaaloc.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool subir = cls.DatatableWhithRows(dt);
                if (subir == true)
                {
                    do
                    {
                        // Built from a new claseMireDor(1) rather than from ClassO; branch 4 and
                        // terminal 2 give nsubirfas4t2.
                        string splocal = "nsubirfas" + cla.IdSucursal.ToString() + "t" + cla.IdTerminal.ToString();
                        string query = cla_facturaaloc.InsertCfdiMM(dt);
                        subir = cls.LlamarSp(splocal, query, "nube");
                        if (subir == true)
                        {
                            // Only row 0's local id is used to fetch documents.
                            int idlocalxfac = Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            int idsxfac = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                            int idtxfac = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);
                            DataTable dtdocs = cla_facturaaloc.LeerDocsCfdis(idlocalxfac);
                            bool haydocs = cls.DatatableWhithRows(dtdocs);
                            if (haydocs == true)
                            {
                                // With no documents, subir keeps true from the procedure call, so
                                // the invoice is still marked as uploaded.
                                subir = cla_facturaa.GuardarDocsAsBytesMM(dtdocs);
                            }
                        }
                        if (subir == true)
                        {
                            int subido = 1;
                            // Local marking happens only after the cloud steps succeed, so a
                            // failure before this point leaves the local rows unchanged.
                            subir = cla_facturaaloc.UpdateDocsyCfdisSubidos(subido, dt);
                        }
                        // == Ir a leer las facturas por si acaso se agregó alguna en tiempo de ejecución ==
                        if (subir == true)
                        {
                            // Reading again picks up invoices added while the loop ran; an empty
                            // result ends the loop.
                            dt = cla_facturaaloc.LeerCfdisNoEnviadosANube(true, 0, 1);
                            subir = cls.DatatableWhithRows(dt);
                        }
                        // == Ver si durante la subida, se colgó la nube
                        continuar = NubeActualizadaNube(); // === Ver si no se ha colgado la nube ===
                    } while (continuar == true && subir == true);
                }
            }
        }
        /// <summary>
        /// Same loop as SubirFacturaAll for global invoices, with their own local and cloud classes
        /// and the procedure name nsubirfgs followed by branch, t and terminal.
        /// </summary>
        private void SubirFacturaGlobalAll()
        {
            claseMireDor cla = new claseMireDor(1);
            claseAssorted cls = new claseAssorted();
            claseCfdiFacturaglobal cla_facturaglob = new claseCfdiFacturaglobal();
            claseCfdiFacturaglobalLocal cla_facturaglobloc = new claseCfdiFacturaglobalLocal();
            bool continuar = NubeActualizadaNube(); // === Ver si no se ha colgado la nube ===
            if (continuar == true)
            {
                DataTable dt = cla_facturaglobloc.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool subir = cls.DatatableWhithRows(dt);
                if (subir == true)
                {
                    do
                    {
                        string splocal = "nsubirfgs" + cla.IdSucursal.ToString() + "t" + cla.IdTerminal.ToString();
                        string query = cla_facturaglobloc.InsertCfdiMM(dt);
                        subir = cls.LlamarSp(splocal, query, "nube");
                        if (subir == true)
                        {
                            // As in SubirFacturaAll, documents are read for the first row's local
                            // id only.
                            int idlocalxfac = Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            int idsxfac = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                            int idtxfac = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);
                            DataTable dtdocs = cla_facturaglobloc.LeerDocsCfdis(idlocalxfac);
                            bool haydocs = cls.DatatableWhithRows(dtdocs);
                            if (haydocs == true)
                            {
                                subir = cla_facturaglob.GuardarDocsAsBytesMM(dtdocs);
                            }
                        }
                        if (subir == true)
                        {
                            int subido = 1;
                            // Marks the global invoices and their documents with 1 only after the
                            // cloud call and any document upload succeeded.
                            subir = cla_facturaglobloc.UpdateDocsyCfdisSubidos(subido, dt);
                        }
                        // == Ir a leer las facturas por si acaso se agregó alguna en tiempo de ejecución ==
                        if (subir == true)
                        {
                            // The loop goes on while this read returns rows and the cloud versions
                            // still match.
                            dt = cla_facturaglobloc.LeerCfdisNoEnviadosANube(true, 0, 1);
                            subir = cls.DatatableWhithRows(dt);
                        }
                        // == Ver si durante la subida, se colgó la nube
                        continuar = NubeActualizadaNube(); // === Ver si no se ha colgado la nube ===
                    } while (continuar == true && subir == true);
                }
            }
        }
        #endregion
    }
}
