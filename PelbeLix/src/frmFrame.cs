/*
 * Runs three background jobs for this form, each on its own BackgroundWorker with DoWork,
 * ProgressChanged and RunWorkerCompleted handlers. The sales upload passes a gate made of a
 * settings value, a cloud check and the branch's in-progress mark. It then calls a fixed sequence
 * of upload methods, and after that copies pending local rows of several record kinds to the cloud
 * one row at a time, marking each local row once it has been written. Each DoWork stores a start
 * time in a field before its first ReportProgress; the matching ProgressChanged hides the progress
 * bar and shows the time elapsed since that start, and RunWorkerCompleted shows the bar again and
 * resets the label. The invoice job takes and releases its own branch mark, and the stock job only
 * reports progress.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace PelbeLix
{
    public partial class frmFrame : Form
    {
        /// <summary>
        /// Runs on the worker thread. The gate at the top decides whether anything is uploaded;
        /// once it passes, every step runs in the order written. The progress reports between steps
        /// only refresh the elapsed-time label, because ProgressChanged ignores the percentage. An
        /// exception inside the try ends the method early and skips the final ReportProgress(100).
        /// BackgroundWorker then hands the exception to RunWorkerCompleted, whose handler here does
        /// not inspect it.
        /// </summary>
        private void bgSubirVentas_DoWork(object sender, DoWorkEventArgs e)
        {
            // The start time must be stored before the first ReportProgress, because
            // ProgressChanged subtracts it from the current time; stored any later, the first
            // label update would still use the previous run's start.
            _FechaSubirVentas = DateTime.Now;
            bgSubirVentas.ReportProgress(1);

            // ClassO is a field, so this replaces the instance that the rest of the form sees;
            // SincronizarVentasEnNube is then read from the new instance on the next line.
            ClassO = new claseMireDor(1);
            // Iniciado becomes true only when this run itself sets the branch's in-progress mark, and
            // only Iniciado decides whether the mark is cleared at the end. A run that stops at an
            // earlier gate leaves a mark set by another run untouched.
            Boolean Iniciado = false;
            // Each gate runs only if every gate before it returned true. With the setting off, the
            // cloud is not queried; when the cloud check fails, the mark is neither read nor
            // written.
            Boolean Flag = ClassO.SincronizarVentasEnNube;
            if (Flag) { Flag = NubeActualizadaNube(); }
            // A true result from LeerSucIniSubirVentas means the mark is already set, and that
            // stops this run without touching the mark.
            if (Flag) { Flag = !ClassSucOLoc.LeerSucIniSubirVentas(_idsucursal); }
            // Flag takes the result of the write. A failed write stops the run with Iniciado still
            // false, so no reset happens at the end.
            if (Flag) { Flag = ClassSucOLoc.UpdateSucIniSubirVentas(_idsucursal, 1); Iniciado = Flag; }

            // The try opens only after the gate, so an exception thrown by one of the gate calls
            // is not followed by the finally's reset.
            try
            {
            // When the gate fails, nothing below runs and the finally does nothing, because
            // Iniciado is false.
            if (Flag)
            {
                //Iniciar Actualizar Tickets Borrados
                #region SubirTickets Borrados
                SubirTicketsCancel(_idsucursal, _idterminal);
                bgSubirVentas.ReportProgress(1);
                #endregion
                //Finalizar Actualizar Tickets Borrados

                //Iniciar Subir Tickets Devoluciones
                #region SubirTicketsDevolucion
                SubirTicketsDev(_idsucursal, _idterminal);
                bgSubirVentas.ReportProgress(1);
                #endregion
                //Finalizar Subir Tickets Devoluciones

                //Iniciar Subir Cortes

                #region Terminales

                //Cortes Z
                SubirCortesZ(_idsucursal, _idterminal);
                // Cortes Z are sent before cortes X, and both before the plain cortes group,
                // because the calls run one after another on this thread.
                bgSubirVentas.ReportProgress(1);

                //Cortes X
                SubirCortesX(_idsucursal, _idterminal);
                bgSubirVentas.ReportProgress(1);

                //Cortes
                SubirCortes(_idsucursal, _idterminal);
                // The three calls in each group share one progress report, so the label refreshes
                // once per group rather than once per call.
                SubirCortesCR(_idsucursal, _idterminal);
                SubirCortesDA(_idsucursal, _idterminal);
                bgSubirVentas.ReportProgress(1);

                //Cortes Forma de Pago
                SubirCortesFormaPago(_idsucursal, _idterminal);
                SubirCortesFormaPagoCR(_idsucursal, _idterminal);
                SubirCortesFormaPagoDA(_idsucursal, _idterminal);
                bgSubirVentas.ReportProgress(1);

                //Cortes Traslados
                SubirCortesTraslados(_idsucursal, _idterminal);
                SubirCortesTrasladosCR(_idsucursal, _idterminal);
                SubirCortesTrasladosDA(_idsucursal, _idterminal);
                bgSubirVentas.ReportProgress(1);

                //Cortes Retenciones
                SubirCortesRetenciones(_idsucursal, _idterminal);
                bgSubirVentas.ReportProgress(1);


                #endregion

                #region Sucursales

                //Ajuste de Existencias
                SubirAjustesaDeExistencias();
                // Unlike the cut uploads, the stock adjustment call takes no branch or terminal
                // arguments.
                bgSubirVentas.ReportProgress(1);

                #endregion
                //FIn SubirCortes




                //Sincronizacion de Movimientos de Caja
                #region Movimientos de Caja


                #region Entradas
                Boolean NubeActualizada = NubeActualizadaNube();
                if (NubeActualizada)
                {
                    //Entradas
                    DataTable rs = ClassCxLoc.LeerEntradaXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs);
                    if (HayPendientes)
                    {
                        // Each row is copied in three steps: delete the cloud row with the same
                        // branch, terminal and id, insert the full row, then set the local value
                        // to 1. Example: with three pending rows where the second insert fails,
                        // the first row is marked, the loop breaks, and the second and third rows
                        // stay unmarked.
                        foreach (DataRow row in rs.Rows)
                        {
                            // Convert.ToInt32, ToDecimal and ToDateTime throw on a database null.
                            // An exception here ends DoWork; the finally below still resets the
                            // mark. String columns go through ToString and do not throw.
                            int masterid = Convert.ToInt32(row["esd_id"]);
                            int sucursalid = Convert.ToInt32(row["esd_idsucursal"]);
                            int terminalid = Convert.ToInt32(row["esd_idterminal"]);
                            int folio = Convert.ToInt32(row["esd_folio"]);
                            int idusuario = Convert.ToInt32(row["esd_idusuario"]);
                            String usuario = row["esd_usuario"].ToString();
                            int idautoriza = Convert.ToInt32(row["esd_idautoriza"]);
                            String autoriza = row["esd_autoriza"].ToString();
                            DateTime fecha = Convert.ToDateTime(row["esd_fecha"]);
                            String motivo = row["esd_motivo"].ToString();
                            int idformapago = Convert.ToInt32(row["esd_idformapago"]);
                            String formapago = row["esd_formapago"].ToString();
                            int idmoneda = Convert.ToInt32(row["esd_idmoneda"]);
                            String moneda = row["esd_moneda"].ToString();
                            String tipocambio = row["esd_tipocambio"].ToString();
                            // Both amounts are read as decimal and passed through unchanged;
                            // tipocambio stays a string and is never parsed here.
                            decimal cantidad = Convert.ToDecimal(row["esd_cantidad"]);
                            decimal cantidadm1 = Convert.ToDecimal(row["esd_cantidadm1"]);
                            String detalle = row["esd_detalle"].ToString();
                            int idusuariocancel = Convert.ToInt32(row["esd_idusuariocancel"]);
                            String motivocancel = row["esd_motivocancel"].ToString();
                            int idcortex = Convert.ToInt32(row["esd_idcortex"]);
                            int idcortez = Convert.ToInt32(row["esd_idcortez"]);
                            int status = Convert.ToInt32(row["esd_status"]);

                            // Flag is the method-level variable, so this loop overwrites the gate
                            // value. Every later section assigns Flag before it reads it, so a
                            // break here does not stop Retiros or any later section.
                            Flag = ClassCx.DeleteEntradaX(sucursalid, terminalid, masterid);
                            // The insert runs only after a successful delete, so a failed delete
                            // leaves the local row unmarked and ends the loop.
                            if (Flag) { Flag = ClassCx.InsertEntradas(masterid, sucursalid, terminalid, folio, idusuario, usuario, idautoriza, autoriza, fecha, motivo, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1, detalle, idusuariocancel, motivocancel, idcortex, idcortez, status); }

                            // The result of the local update is not assigned to Flag, so the loop
                            // continues to the next row whether or not the mark was written.
                            if (Flag) { ClassCxLoc.UpdateEntradas(sucursalid, terminalid, masterid, 1); }
                            // The break comes before the progress report, so a failed row does not
                            // refresh the timer.
                            if (!Flag) { break; }
                            bgSubirVentas.ReportProgress(1);
                        }
                    }
                }
                #endregion

                #region Retiros
                if (NubeActualizada)
                {
                    // NubeActualizada is reassigned only inside this check, so a false result from an earlier
                    // check carries forward to every section below.
                    NubeActualizada = NubeActualizadaNube();
                    if (NubeActualizada)
                    {
                        //Retiros
                        DataTable rs = ClassCxLoc.LeerRetiroXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs);
                        if (HayPendientes)
                        {
                            foreach (DataRow row in rs.Rows)
                            {
                                int masterid = Convert.ToInt32(row["esd_id"]);
                                int sucursalid = Convert.ToInt32(row["esd_idsucursal"]);
                                int terminalid = Convert.ToInt32(row["esd_idterminal"]);
                                int folio = Convert.ToInt32(row["esd_folio"]);
                                int idusuario = Convert.ToInt32(row["esd_idusuario"]);
                                String usuario = row["esd_usuario"].ToString();
                                int idautoriza = Convert.ToInt32(row["esd_idautoriza"]);
                                String autoriza = row["esd_autoriza"].ToString();
                                DateTime fecha = Convert.ToDateTime(row["esd_fecha"]);
                                String motivo = row["esd_motivo"].ToString();
                                int idformapago = Convert.ToInt32(row["esd_idformapago"]);
                                String formapago = row["esd_formapago"].ToString();
                                int idmoneda = Convert.ToInt32(row["esd_idmoneda"]);
                                String moneda = row["esd_moneda"].ToString();
                                String tipocambio = row["esd_tipocambio"].ToString();
                                decimal cantidad = Convert.ToDecimal(row["esd_cantidad"]);
                                decimal cantidadm1 = Convert.ToDecimal(row["esd_cantidadm1"]);
                                String detalle = row["esd_detalle"].ToString();
                                int idusuariocancel = Convert.ToInt32(row["esd_idusuariocancel"]);
                                String motivocancel = row["esd_motivocancel"].ToString();
                                int idcortex = Convert.ToInt32(row["esd_idcortex"]);
                                int idcortez = Convert.ToInt32(row["esd_idcortez"]);
                                int status = Convert.ToInt32(row["esd_status"]);

                                // As in Entradas, a false from the delete or the insert ends this
                                // loop but not the sections after it.
                                Flag = ClassCx.DeleteRetiroX(sucursalid, terminalid, masterid);
                                if (Flag) { Flag = ClassCx.InsertRetiros(masterid, sucursalid, terminalid, folio, idusuario, usuario, idautoriza, autoriza, fecha, motivo, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1, detalle, idusuariocancel, motivocancel, idcortex, idcortez, status); }

                                if (Flag) { ClassCxLoc.UpdateRetiros(sucursalid, terminalid, masterid, 1); }
                                if (!Flag) { break; }
                                bgSubirVentas.ReportProgress(1);
                            }
                        }
                    }
                }
                #endregion

                #region RetiroBoveda
                if (NubeActualizada)
                {
                    NubeActualizada = NubeActualizadaNube();
                    if (NubeActualizada)
                    {
                        //Retiros de Boveda
                        DataTable rs = ClassCxLoc.LeerRetiroBovedaXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs);
                        if (HayPendientes)
                        {
                            foreach (DataRow row in rs.Rows)
                            {
                                int masterid = Convert.ToInt32(row["esd_id"]);
                                int sucursalid = Convert.ToInt32(row["esd_idsucursal"]);
                                int terminalid = Convert.ToInt32(row["esd_idterminal"]);
                                int folio = Convert.ToInt32(row["esd_folio"]);
                                int idusuario = Convert.ToInt32(row["esd_idusuario"]);
                                String usuario = row["esd_usuario"].ToString();
                                int idautoriza = Convert.ToInt32(row["esd_idautoriza"]);
                                String autoriza = row["esd_autoriza"].ToString();
                                DateTime fecha = Convert.ToDateTime(row["esd_fecha"]);
                                String motivo = row["esd_motivo"].ToString();
                                int idformapago = Convert.ToInt32(row["esd_idformapago"]);
                                String formapago = row["esd_formapago"].ToString();
                                int idmoneda = Convert.ToInt32(row["esd_idmoneda"]);
                                String moneda = row["esd_moneda"].ToString();
                                String tipocambio = row["esd_tipocambio"].ToString();
                                decimal cantidad = Convert.ToDecimal(row["esd_cantidad"]);
                                decimal cantidadm1 = Convert.ToDecimal(row["esd_cantidadm1"]);
                                String detalle = row["esd_detalle"].ToString();
                                int idusuariocancel = Convert.ToInt32(row["esd_idusuariocancel"]);
                                String motivocancel = row["esd_motivocancel"].ToString();
                                int idcortex = Convert.ToInt32(row["esd_idcortex"]);
                                int idcortez = Convert.ToInt32(row["esd_idcortez"]);
                                int status = Convert.ToInt32(row["esd_status"]);

                                Flag = ClassCx.DeleteRetiroBovedaX(sucursalid, terminalid, masterid);
                                if (Flag) { Flag = ClassCx.InsertRetirosBoveda(masterid, sucursalid, terminalid, folio, idusuario, usuario, idautoriza, autoriza, fecha, motivo, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1, detalle, idusuariocancel, motivocancel, idcortex, idcortez, status); }

                                if (Flag) { ClassCxLoc.UpdateRetirosBoveda(sucursalid, terminalid, masterid, 1); }
                                if (!Flag) { break; }
                                bgSubirVentas.ReportProgress(1);
                            }
                        }
                    }
                }
                #endregion

                #region Pagos a Proveedores
                if (NubeActualizada)
                {
                    NubeActualizada = NubeActualizadaNube();
                    if (NubeActualizada)
                    {
                        //Pagos a Proveedores
                        DataTable rs = ClassCxLoc.LeerPagosaProveedoXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs);
                        if (HayPendientes)
                        {
                            foreach (DataRow row in rs.Rows)
                            {
                                int masterid = Convert.ToInt32(row["esd_id"]);
                                int sucursalid = Convert.ToInt32(row["esd_idsucursal"]);
                                int terminalid = Convert.ToInt32(row["esd_idterminal"]);
                                int folio = Convert.ToInt32(row["esd_folio"]);
                                int idusuario = Convert.ToInt32(row["esd_idusuario"]);
                                String usuario = row["esd_usuario"].ToString();
                                int idautoriza = Convert.ToInt32(row["esd_idautoriza"]);
                                String autoriza = row["esd_autoriza"].ToString();
                                DateTime fecha = Convert.ToDateTime(row["esd_fecha"]);
                                int idproveedor = Convert.ToInt32(row["esd_idproveedor"]);
                                String proveedor = row["esd_proveedor"].ToString();
                                String motivo = row["esd_motivo"].ToString();
                                int idformapago = Convert.ToInt32(row["esd_idformapago"]);
                                String formapago = row["esd_formapago"].ToString();
                                int idmoneda = Convert.ToInt32(row["esd_idmoneda"]);
                                String moneda = row["esd_moneda"].ToString();
                                String tipocambio = row["esd_tipocambio"].ToString();
                                decimal cantidad = Convert.ToDecimal(row["esd_cantidad"]);
                                decimal cantidadm1 = Convert.ToDecimal(row["esd_cantidadm1"]);
                                int idusuariocancel = Convert.ToInt32(row["esd_idusuariocancel"]);
                                String motivocancel = row["esd_motivocancel"].ToString();
                                int idcortex = Convert.ToInt32(row["esd_idcortex"]);
                                int idcortez = Convert.ToInt32(row["esd_idcortez"]);
                                int status = Convert.ToInt32(row["esd_status"]);

                                Flag = ClassCx.DeletePagoaProveedoresX(sucursalid, terminalid, masterid);
                                if (Flag) { Flag = ClassCx.InsertPagoaProveedor(masterid, sucursalid, terminalid, folio, idusuario, usuario, idautoriza, autoriza, fecha, idproveedor, proveedor, motivo, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1, idusuariocancel, motivocancel, idcortex, idcortez, status); }

                                if (Flag) { ClassCxLoc.UpdatePagoaProveedor(sucursalid, terminalid, masterid, 1); }
                                if (!Flag) { break; }
                                bgSubirVentas.ReportProgress(1);
                            }
                        }
                    }
                }
                #endregion

                #region Vales Empleado
                if (NubeActualizada)
                {
                    NubeActualizada = NubeActualizadaNube();
                    if (NubeActualizada)
                    {
                        //Vales Empleado
                        DataTable rs = ClassCxLoc.LeerValesEmpleadoXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs);
                        if (HayPendientes)
                        {
                            foreach (DataRow row in rs.Rows)
                            {
                                int masterid = Convert.ToInt32(row["esd_id"]);
                                int sucursalid = Convert.ToInt32(row["esd_idsucursal"]);
                                int terminalid = Convert.ToInt32(row["esd_idterminal"]);
                                int folio = Convert.ToInt32(row["esd_folio"]);
                                int idusuario = Convert.ToInt32(row["esd_idusuario"]);
                                string usuario = row["esd_usuario"].ToString();
                                int idautoriza = Convert.ToInt32(row["esd_idautoriza"]);
                                string autoriza = row["esd_autoriza"].ToString();
                                DateTime fecha = Convert.ToDateTime(row["esd_fecha"]);
                                int idempleado = Convert.ToInt32(row["esd_idempleado"]);
                                string empleado = row["esd_empleado"].ToString();
                                string motivo = row["esd_motivo"].ToString();
                                int idformapago = Convert.ToInt32(row["esd_idformapago"]);
                                string formapago = row["esd_formapago"].ToString();
                                int idmoneda = Convert.ToInt32(row["esd_idmoneda"]);
                                string moneda = row["esd_moneda"].ToString();
                                String tipocambio = row["esd_tipocambio"].ToString();
                                decimal cantidad = Convert.ToDecimal(row["esd_cantidad"]);
                                decimal cantidadm1 = Convert.ToDecimal(row["esd_cantidadm1"]);
                                int idusuariocancel = Convert.ToInt32(row["esd_idusuariocancel"]);
                                string motivocancel = row["esd_motivocancel"].ToString();
                                int idcortex = Convert.ToInt32(row["esd_idcortex"]);
                                int idcortez = Convert.ToInt32(row["esd_idcortez"]);
                                int status = Convert.ToInt32(row["esd_status"]);

                                Flag = ClassCx.DeleteValeaEmpleadoX(sucursalid, terminalid, masterid);
                                if (Flag) { Flag = ClassCx.InsertValeaEmpleado(masterid, sucursalid, terminalid, folio, idusuario, usuario, idautoriza, autoriza, fecha, idempleado, empleado, motivo, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1, idusuariocancel, motivocancel, idcortex, idcortez, status); }

                                if (Flag) { ClassCxLoc.UpdateValeaEmpleado(sucursalid, terminalid, masterid, 1); }
                                if (!Flag) { break; }
                                bgSubirVentas.ReportProgress(1);
                            }
                        }
                    }
                }
                #endregion

                #region Envases
                if (NubeActualizada)
                {
                    NubeActualizada = NubeActualizadaNube();
                    if (NubeActualizada)
                    {
                        //Envases
                        DataTable rs = ClassCxLoc.LeerEnvasesXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs);
                        if (HayPendientes)
                        {
                            foreach (DataRow row in rs.Rows)
                            {
                                int masterid = Convert.ToInt32(row["esd_id"]);
                                int sucursalid = Convert.ToInt32(row["esd_idsucursal"]);
                                int terminalid = Convert.ToInt32(row["esd_idterminal"]);
                                int folio = Convert.ToInt32(row["esd_folio"]);
                                DateTime fecha = Convert.ToDateTime(row["esd_fecha"]);
                                String motivo = row["esd_motivo"].ToString();
                                int idusuario = Convert.ToInt32(row["esd_idusuario"]);
                                String usuario = row["esd_usuario"].ToString();
                                int idmoneda = Convert.ToInt32(row["esd_idmoneda"]);
                                String moneda = row["esd_moneda"].ToString();
                                String tipocambio = row["esd_tipocambio"].ToString();
                                int idusuariocancel = Convert.ToInt32(row["esd_idusuariocancel"]);
                                String motivocancel = row["esd_motivocancel"].ToString();
                                int idcortex = Convert.ToInt32(row["esd_idcortex"]);
                                int idcortez = Convert.ToInt32(row["esd_idcortez"]);
                                int status = Convert.ToInt32(row["esd_status"]);

                                // This section makes four kinds of cloud call: delete the header,
                                // insert the header, delete its detail rows, then insert each
                                // detail row. The local mark is written only if all of them return
                                // true.
                                Flag = ClassCx.DeleteEnvase(sucursalid, terminalid, masterid);
                                if (Flag) { Flag = ClassCx.InsertEnvases(masterid, sucursalid, terminalid, folio, fecha, motivo, idusuario, usuario, idmoneda, moneda, tipocambio, idusuariocancel, motivocancel, idcortex, idcortez, status); }
                                // Detail rows are inserted only after this delete succeeds. A
                                // failed delete skips the whole detail copy and leaves the header
                                // unmarked.
                                if (Flag) { Flag = ClassCx.DeleteEnvaseDetalle(sucursalid, terminalid, masterid); }
                                if (Flag)
                                {
                                    // Detail rows are read locally by the same branch, terminal
                                    // and header id used for the cloud calls. With zero detail
                                    // rows the loop does not run, Flag stays true from the detail
                                    // delete, and the header is marked.
                                    DataTable rs1 = ClassCxLoc.LeerEnvasesDetalle(sucursalid, terminalid, masterid);
                                    foreach (DataRow row1 in rs1.Rows)
                                    {
                                        #region original
                                        // The first argument to InsertEnvasesDetalle comes from
                                        // esdd_idmaster; the detail row's own id is not read.
                                        int iddetalle = Convert.ToInt32(row1["esdd_idmaster"]);
                                        int sucursalid1 = Convert.ToInt32(row1["esdd_idsucursal"]);
                                        int terminalid1 = Convert.ToInt32(row1["esdd_idterminal"]);
                                        DateTime fecha1 = Convert.ToDateTime(row1["esdd_fecha"]);
                                        String motivo1 = row1["esdd_motivo"].ToString();
                                        int cantidad = Convert.ToInt32(row1["esdd_cantidad"]);
                                        int idarticulo = Convert.ToInt32(row1["esdd_idarticulo"]);
                                        String articulo = row1["esdd_articulo"].ToString();
                                        int idusuario1 = Convert.ToInt32(row1["esdd_idusuario"]);
                                        String usuario1 = row1["esdd_usuario"].ToString();
                                        int idmoneda1 = Convert.ToInt32(row1["esdd_idmoneda"]);
                                        String moneda1 = row1["esdd_moneda"].ToString();
                                        String tipocambio1 = row1["esdd_tipocambio"].ToString();
                                        decimal importe = Convert.ToDecimal(row1["esdd_importe"]);
                                        decimal importem1 = Convert.ToDecimal(row1["esdd_importem1"]);
                                        int idcortex1 = Convert.ToInt32(row1["esdd_idcortex"]);
                                        int idcortez1 = Convert.ToInt32(row1["esdd_idcortez"]);
                                        Flag = ClassCx.InsertEnvasesDetalle(iddetalle, sucursalid1, terminalid1, fecha1, motivo1, cantidad, idarticulo, articulo, idusuario1, usuario1, idmoneda1, moneda1, tipocambio1, importe, importem1, idcortex1, idcortez1);
                                        #endregion
                                        // A failed detail insert sets Flag to false and breaks
                                        // only this inner loop. The checks right after the loop
                                        // then skip the header mark and break the header loop as
                                        // well.
                                        if (!Flag) { break; }
                                        // Progress is reported for each detail row as well as for
                                        // each header, so a header with five detail rows that all
                                        // succeed refreshes the timer six times.
                                        bgSubirVentas.ReportProgress(1);
                                    }
                                }
                                // The header is marked only when every detail insert returned
                                // true.
                                if (Flag) { ClassCxLoc.UpdateEnvases(sucursalid, terminalid, masterid, 1); }
                                // This break stops the remaining headers in Envases, but
                                // AbonoCredito below still runs, since it checks only
                                // NubeActualizada.
                                if (!Flag) { break; }
                                bgSubirVentas.ReportProgress(1);
                            }
                        }
                    }
                }
                #endregion

                #region AbonoCredito
                if (NubeActualizada)
                {
                    NubeActualizada = NubeActualizadaNube();
                    if (NubeActualizada)
                    {
                        //Pagos de Cliente a Cuenta de Credito
                        DataTable rs1 = ClassCxLoc.LeerAbonoCreditoXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs1);
                        if (HayPendientes)
                        {
                            foreach (DataRow row1 in rs1.Rows)
                            {
                                // acre_id is the id passed to the delete, the insert and the mark,
                                // so all three calls refer to the same record.
                                int masterid = Convert.ToInt32(row1["acre_id"]);
                                int sucursalid = Convert.ToInt32(row1["acre_idsucursal"]);
                                int terminalid = Convert.ToInt32(row1["acre_idterminal"]);
                                DateTime fecha = Convert.ToDateTime(row1["acre_fecha"]);
                                int idcliente = Convert.ToInt32(row1["acre_idcliente"]);
                                String cliente = row1["acre_cliente"].ToString();
                                int idusuario = Convert.ToInt32(row1["acre_idusuario"]);
                                String usuario = row1["acre_usuario"].ToString();
                                int idformapago = Convert.ToInt32(row1["acre_idformapago"]);
                                String formapago = row1["acre_formapago"].ToString();
                                int idmoneda = Convert.ToInt32(row1["acre_idmoneda"]);
                                String moneda = row1["acre_moneda"].ToString();
                                String tipocambio = row1["acre_tipocambio"].ToString();
                                decimal cantidad = Convert.ToDecimal(row1["acre_cantidad"]);
                                decimal cantidadm1 = Convert.ToDecimal(row1["acre_cantidadm1"]);
                                String referencia = row1["acre_referencia"].ToString();
                                int idcortex = Convert.ToInt32(row1["acre_idcortex"]);
                                int idcortez = Convert.ToInt32(row1["acre_idcortez"]);
                                int status = Convert.ToInt32(row1["acre_status"]);

                                Flag = ClassCx.DeleteAbonoCreditoX(sucursalid, terminalid, masterid);
                                if (Flag) { Flag = ClassCx.InsertAbonoCredito(masterid, sucursalid, terminalid, fecha, idcliente, cliente, idusuario, usuario, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1, referencia, idcortex, idcortez, status); }

                                if (Flag) { ClassCxLoc.UpdateAbonoCredito(sucursalid, terminalid, masterid, 1); }
                                if (!Flag) { break; }
                                bgSubirVentas.ReportProgress(1);
                            }
                        }
                    }
                }
                #endregion

                #region AbonoApartado
                if (NubeActualizada)
                {
                    NubeActualizada = NubeActualizadaNube();
                    if (NubeActualizada)
                    {
                        //AbonoApartado
                        DataTable rs1 = ClassCxLoc.LeerAbonoApartadoXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs1);
                        if (HayPendientes)
                        {
                            foreach (DataRow row1 in rs1.Rows)
                            {
                                int masterid = Convert.ToInt32(row1["aapa_id"]);
                                int sucursalid = Convert.ToInt32(row1["aapa_idsucursal"]);
                                int terminalid = Convert.ToInt32(row1["aapa_idterminal"]);
                                DateTime fecha = Convert.ToDateTime(row1["aapa_fecha"]);
                                int idcliente = Convert.ToInt32(row1["aapa_idcliente"]);
                                String cliente = row1["aapa_cliente"].ToString();
                                int idusuario = Convert.ToInt32(row1["aapa_idusuario"]);
                                String usuario = row1["aapa_usuario"].ToString();
                                int idformapago = Convert.ToInt32(row1["aapa_idformapago"]);
                                String formapago = row1["aapa_formapago"].ToString();
                                int idmoneda = Convert.ToInt32(row1["aapa_idmoneda"]);
                                String moneda = row1["aapa_moneda"].ToString();
                                String tipocambio = row1["aapa_tipocambio"].ToString();
                                decimal cantidad = Convert.ToDecimal(row1["aapa_cantidad"]);
                                decimal cantidadm1 = Convert.ToDecimal(row1["aapa_cantidadm1"]);
                                String referencia = row1["aapa_referencia"].ToString();
                                int idcortex = Convert.ToInt32(row1["aapa_idcortex"]);
                                int idcortez = Convert.ToInt32(row1["aapa_idcortez"]);
                                int status = Convert.ToInt32(row1["aapa_status"]);

                                Flag = ClassCx.DeleteAbonoApartadoX(sucursalid, terminalid, masterid);
                                if (Flag) { Flag = ClassCx.InsertAbonoApartado(masterid, sucursalid, terminalid, fecha, idcliente, cliente, idusuario, usuario, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1, referencia, idcortex, idcortez, status); }

                                if (Flag) { ClassCxLoc.UpdateAbonoApartado(sucursalid, terminalid, masterid, 1); }
                                if (!Flag) { break; }
                                bgSubirVentas.ReportProgress(1);
                            }
                        }
                    }
                }
                #endregion

                #region AbonoDomicilio
                if (NubeActualizada)
                {
                    NubeActualizada = NubeActualizadaNube();
                    if (NubeActualizada)
                    {
                        //AbonoDomicilio
                        DataTable rs1 = ClassCxLoc.LeerAbonoDomicilioXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs1);
                        if (HayPendientes)
                        {
                            foreach (DataRow row1 in rs1.Rows)
                            {
                                int masterid = Convert.ToInt32(row1["adom_id"]);
                                int sucursalid = Convert.ToInt32(row1["adom_idsucursal"]);
                                int terminalid = Convert.ToInt32(row1["adom_idterminal"]);
                                DateTime fecha = Convert.ToDateTime(row1["adom_fecha"]);
                                int idcliente = Convert.ToInt32(row1["adom_idcliente"]);
                                String cliente = row1["adom_cliente"].ToString();
                                int idusuario = Convert.ToInt32(row1["adom_idusuario"]);
                                String usuario = row1["adom_usuario"].ToString();
                                int idformapago = Convert.ToInt32(row1["adom_idformapago"]);
                                String formapago = row1["adom_formapago"].ToString();
                                int idmoneda = Convert.ToInt32(row1["adom_idmoneda"]);
                                String moneda = row1["adom_moneda"].ToString();
                                String tipocambio = row1["adom_tipocambio"].ToString();
                                decimal cantidad = Convert.ToDecimal(row1["adom_cantidad"]);
                                decimal cantidadm1 = Convert.ToDecimal(row1["adom_cantidadm1"]);
                                String referencia = row1["adom_referencia"].ToString();
                                int idcortex = Convert.ToInt32(row1["adom_idcortex"]);
                                int idcortez = Convert.ToInt32(row1["adom_idcortez"]);
                                int status = Convert.ToInt32(row1["adom_status"]);

                                Flag = ClassCx.DeleteAbonoDomicilioX(sucursalid, terminalid, masterid);
                                if (Flag) { Flag = ClassCx.InsertAbonoDomicilio(masterid, sucursalid, terminalid, fecha, idcliente, cliente, idusuario, usuario, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1, referencia, idcortex, idcortez, status); }

                                if (Flag) { ClassCxLoc.UpdateAbonoDomicilio(sucursalid, terminalid, masterid, 1); }
                                if (!Flag) { break; }
                                bgSubirVentas.ReportProgress(1);
                            }
                        }
                    }
                }
                #endregion

                #region AbonoFactura
                if (NubeActualizada)
                {
                    NubeActualizada = NubeActualizadaNube();
                    if (NubeActualizada)
                    {
                        //AbonoFactura
                        DataTable rs1 = ClassCxLoc.LeerAbonoFacturaXNoEnviadosANube(); Boolean HayPendientes = ClassA.DatatableWhithRows(rs1);
                        if (HayPendientes)
                        {
                            foreach (DataRow row1 in rs1.Rows)
                            {
                                int masterid = Convert.ToInt32(row1["acfd_id"]);
                                int sucursalid = Convert.ToInt32(row1["acfd_idsucursal"]);
                                int terminalid = Convert.ToInt32(row1["acfd_idterminal"]);
                                DateTime fecha = Convert.ToDateTime(row1["acfd_fecha"]);
                                int idcliente = Convert.ToInt32(row1["acfd_idcliente"]);
                                String cliente = row1["acfd_cliente"].ToString();
                                int idusuario = Convert.ToInt32(row1["acfd_idusuario"]);
                                String usuario = row1["acfd_usuario"].ToString();
                                int idformapago = Convert.ToInt32(row1["acfd_idformapago"]);
                                String formapago = row1["acfd_formapago"].ToString();
                                int idmoneda = Convert.ToInt32(row1["acfd_idmoneda"]);
                                String moneda = row1["acfd_moneda"].ToString();
                                String tipocambio = row1["acfd_tipocambio"].ToString();
                                decimal cantidad = Convert.ToDecimal(row1["acfd_cantidad"]);
                                decimal cantidadm1 = Convert.ToDecimal(row1["acfd_cantidadm1"]);
                                String referencia = row1["acfd_referencia"].ToString();
                                int idcortex = Convert.ToInt32(row1["acfd_idcortex"]);
                                int idcortez = Convert.ToInt32(row1["acfd_idcortez"]);
                                int status = Convert.ToInt32(row1["acfd_status"]);

                                Flag = ClassCx.DeleteAbonoFacturaX(sucursalid, terminalid, masterid);
                                if (Flag) { Flag = ClassCx.InsertAbonoFactura(masterid, sucursalid, terminalid, fecha, idcliente, cliente, idusuario, usuario, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1, referencia, idcortex, idcortez, status); }

                                if (Flag) { ClassCxLoc.UpdateAbonoFactura(sucursalid, terminalid, masterid, 1); }
                                if (!Flag) { break; }
                                bgSubirVentas.ReportProgress(1);
                            }
                        }
                    }
                }

                #endregion


                #endregion
            }
            }
            finally
            {
            // The mark is cleared only if this run set it. This line runs whether or not any
            // section failed or threw, so a single failing record does not hold the mark for
            // later runs.
            if (Iniciado) { ClassSucOLoc.UpdateSucIniSubirVentas(_idsucursal, 0); }
            }
            // Reached only when no exception left the try; if one did, the finally runs and this
            // report is skipped.
            bgSubirVentas.ReportProgress(100);
        }

        /// <summary>
        /// Runs on the thread that started the worker, usually the UI thread, so it can update the
        /// controls. ProgressPercentage is ignored: each report hides the progress bar and shows
        /// the time since _FechaSubirVentas.
        /// </summary>
        private void bgSubirVentas_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The check avoids setting Visible on every report; the bar stays hidden until
            // RunWorkerCompleted shows it again.
            if (pbSubirVentas.Visible)
            { pbSubirVentas.Visible = false; }

            // DateTime.Now is read here, while _FechaSubirVentas was written on the worker thread
            // before its first report.
            TimeSpan varTiempoTranscurrido = DateTime.Now - _FechaSubirVentas;
            // Only the Hours component is shown, and it wraps at 24. An elapsed time of 1 h 2 min
            // 5 s gives 01:02:05, and 25 h 2 min 5 s also gives 01:02:05.
            lblSubirVentas.Text = string.Format("{0}:{1}:{2}", varTiempoTranscurrido.Hours.ToString("00"),
            varTiempoTranscurrido.Minutes.ToString("00"),
            varTiempoTranscurrido.Seconds.ToString("00"));
        }

        /// <summary>
        /// Runs once after DoWork ends, whether it returned or threw; e.Error is not read, so the
        /// UI ends up the same in both cases.
        /// </summary>
        private void bgSubirVentas_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Showing the bar undoes the hiding done by the first progress report, and the label
            // goes back to zero for the next run.
            pbSubirVentas.Visible = true;
            lblSubirVentas.Text = "00:00:00";
        }

        /// <summary>
        /// Stores its own start time and reports twice. ProgressChanged hides pbRestarExistencias
        /// on the first report and updates the timer on both.
        /// </summary>
        private void bgRestarExistencias_DoWork(object sender, DoWorkEventArgs e)
        {
            // Set before the reports, for the same reason as in bgSubirVentas_DoWork.
            _FechaRestarExistencias = DateTime.Now;
            bgRestarExistencias.ReportProgress(1);
            bgRestarExistencias.ReportProgress(100);
        }

        /// <summary>
        /// Same pattern as bgSubirVentas_ProgressChanged, using the stock job's bar, label and
        /// start time.
        /// </summary>
        private void bgRestarExistencias_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pbRestarExistencias.Visible)
            { pbRestarExistencias.Visible = false; }

            TimeSpan varTiempoTranscurrido = DateTime.Now - _FechaRestarExistencias;
            lblRestarExistencias.Text = string.Format("{0}:{1}:{2}", varTiempoTranscurrido.Hours.ToString("00"),
            varTiempoTranscurrido.Minutes.ToString("00"),
            varTiempoTranscurrido.Seconds.ToString("00"));
        }

        /// <summary>
        /// Restores the stock job's bar and resets its label once its DoWork ends.
        /// </summary>
        private void bgRestarExistencias_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbRestarExistencias.Visible = true;
            lblRestarExistencias.Text = "00:00:00";
        }

        /// <summary>
        /// Runs on the worker thread and stores _FechaSubirFacturas, which the UI-side handler
        /// reads for its timer.
        /// </summary>
        private void bgSubirFacturas_DoWork(object sender, DoWorkEventArgs e)
        {
            _FechaSubirFacturas = DateTime.Now;
            bgSubirFacturas.ReportProgress(1);

            // This uses the same gating as bgSubirVentas_DoWork with its own branch mark, but
            // without the SincronizarVentasEnNube setting check. Iniciado limits the reset to a run that
            // set the mark itself.
            Boolean Iniciado = false;
            // The gate order is the cloud check, then the mark read, then the mark write; each
            // step runs only if the previous one returned true.
            Boolean Flag = NubeActualizadaNube();
            if (Flag) { Flag = !ClassSucOLoc.LeerSucIniSubirFacturas(_idsucursal); }
            if (Flag) { Flag = ClassSucOLoc.UpdateSucIniSubirFacturas(_idsucursal, 1); Iniciado = Flag; }

            // Example: if another run holds the mark, the read returns true, Flag becomes false,
            // the write is skipped, Iniciado stays false, and this line does nothing.
            if (Iniciado) { ClassSucOLoc.UpdateSucIniSubirFacturas(_idsucursal, 0); }
            // Runs on every path that does not throw, including a gate that stopped early, so the
            // timer label refreshes once more.
            bgSubirFacturas.ReportProgress(100);
        }

        /// <summary>
        /// Same elapsed-time display as the other two jobs, based on _FechaSubirFacturas.
        /// </summary>
        private void bgSubirFacturas_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (pbSubirFacturas.Visible)
            { pbSubirFacturas.Visible = false; }

            TimeSpan varTiempoTranscurrido = DateTime.Now - _FechaSubirFacturas;
            lblSubirFacturas.Text = string.Format("{0}:{1}:{2}", varTiempoTranscurrido.Hours.ToString("00"),
            varTiempoTranscurrido.Minutes.ToString("00"),
            varTiempoTranscurrido.Seconds.ToString("00"));
        }

        /// <summary>
        /// Restores the invoice job's bar and resets its label once the worker finishes.
        /// </summary>
        private void bgSubirFacturas_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbSubirFacturas.Visible = true;
            lblSubirFacturas.Text = "00:00:00";
        }
    }
}
