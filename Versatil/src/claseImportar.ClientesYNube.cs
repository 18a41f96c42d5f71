/*
 * Copies rows changed since the last recorded import from the source tables read by the ZalviVan
 * classes into the local database. Each importer reads a last-import date and fetches the rows
 * changed after it. It turns each row into delete-then-insert statement text and passes that text
 * to ClassC.LlamarSp under a name built from the branch and terminal ids, with the target "local".
 * ImportandoNubeAll, ImportandoClienteAll and ImportandoAlmacen first set a per-branch flag
 * through ClassSucOLoc, skip the work when the flag is already set, and clear it in a finally
 * block. ImportandoNubeAll runs the catalog importers in a fixed order and stops at the first one
 * that returns false.
 */
using System;
using System.Data;
using System.Text;
using ZalviVan;

namespace Versatil
{
    partial class claseImportar
    {
        //=========================================================================================================
        //
        // Start ArticulosVariantesDinamicas
        //
        //=========================================================================================================   
        
        private bool ImportandoArtVarDinBase()
        {
            // ok starts true, so when nothing has changed the method returns true without calling
            // LlamarSp.
            bool ok = true;
            ZalviVan.claseArticulosVariantesDinamicas Class = new ZalviVan.claseArticulosVariantesDinamicas();
            // Only variants changed after this date are read, so a variant that was imported
            // before and not changed since is left as it is.
            string fecha = Class.LeerUltimaImportacion();

            // Every changed variant is read in one call. There is no batching loop here, unlike
            // the colors, sizes and materials importers below.
            DataTable dtConf = Class.LeerModoProtegido(fecha);
            bool oksql = ClassAb.DatatableWhithRows(dtConf);

            if (oksql)
            {
                // One builder collects the statements for every variant so that the whole set goes
                // to the database in a single LlamarSp call at the end.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (DataRow dr in dtConf.Rows)
                {
                    // avd_id is read twice: as an int for the delete and read calls keyed by
                    // variant, and as text for InsertVariante. Convert.ToInt32 throws on DBNull,
                    // so a null id stops the import with an exception.
                    int avd_id = Convert.ToInt32(dr["avd_id"]);
                    string avd_idtexto = Convert.ToString(dr["avd_id"]);
                    string avd_consecutivo = Convert.ToString(dr["avd_consecutivo"]);
                    int avd_idcla = Convert.ToInt32(dr["avd_idcla"]);
                    int avd_activa = Convert.ToInt32(dr["avd_activa"]);
                    int avd_mismoprecio = Convert.ToInt32(dr["avd_mismoprecio"]);
                    string avd_nombre = Convert.ToString(dr["avd_nombre"]);
                    string avd_nombrecorto = Convert.ToString(dr["avd_nombrecorto"]);
                    int avd_a = Convert.ToInt32(dr["avd_a"]);
                    int avd_r = Convert.ToInt32(dr["avd_r"]);
                    int avd_g = Convert.ToInt32(dr["avd_g"]);
                    int avd_b = Convert.ToInt32(dr["avd_b"]);
                    int avd_bold = Convert.ToInt32(dr["avd_bold"]);
                    int avd_white = Convert.ToInt32(dr["avd_white"]);
                    int avd_vernombre = Convert.ToInt32(dr["avd_vernombre"]);
                    // The image column is read through ClassAb.ColumnToByteArray rather than
                    // Convert, so it gets bytes back for InsertVariante instead of a converted
                    // scalar.
                    byte[] avd_imagen = ClassAb.ColumnToByteArray(dr, "avd_imagen");
                    int avd_imagenstretch = Convert.ToInt32(dr["avd_imagenstretch"]);
                    int avd_status = Convert.ToInt32(dr["avd_status"]);

                    // The variant's prices, inventory links and the variant itself are deleted
                    // before the insert, so importing the same variant twice replaces its rows
                    // instead of adding duplicates. Each statement goes on its own line, and the
                    // deletes come before the insert in the text.
                    sb.AppendLine(Class.DeleteVariantes(avd_id));
                    sb.AppendLine(Class.DeletePrecios(avd_id));
                    sb.AppendLine(Class.DeleteInventario(avd_id));

                    sb.AppendLine(Class.InsertVariante(avd_idtexto, avd_consecutivo, avd_idcla, avd_activa, avd_mismoprecio, avd_nombre, avd_nombrecorto, avd_a, avd_r, avd_g, avd_b, avd_bold, avd_white, avd_vernombre, avd_imagen, avd_imagenstretch, avd_status));

                    // Prices are fetched once for each variant id.
                    DataTable dtPrecios = Class.LeerPreciosNube(avd_id);
                    ok = ClassAb.DatatableWhithRows(dtPrecios);
                    // If any variant has no price rows, the loop stops and the method returns
                    // false, and none of the statements built so far are sent. The deletes already
                    // appended for that variant are discarded as well.
                    if (!ok)
                    {
                        break;
                    }
                    // At this point the price table is known to have rows, so VarDinPrecios always
                    // returns insert text here.
                    sb.AppendLine(this.VarDinPrecios(dtPrecios));

                    // Inventory rows have no such check. An empty table makes VarDinInventarios
                    // return an empty string, AppendLine adds a blank line, and the loop goes on
                    // to the next variant.
                    DataTable dtInventarios = Class.LeerInventariosNube(avd_id);
                    sb.AppendLine(this.VarDinInventarios(dtInventarios));
                }
                if (!ok)
                {
                    return false;
                }
                // Builds the per-terminal procedure name. For example, branch 3 and terminal 12
                // give "artvds3t12".
                string nombreqry = "artvds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                string consulta = sb.ToString();
                // The single call runs every variant's deletes and inserts, and its result becomes
                // the method's result.
                ok = this.ClassC.LlamarSp(nombreqry, consulta, "local");
            }
            return ok;
        }

        /// <summary>
        /// Builds one InsertPrecios statement line for each price row and returns them as one
        /// string. It returns an empty string when ClassAb.DatatableWhithRows reports no rows.
        /// </summary>
        private string VarDinPrecios(DataTable dtPrecios)
        {
            bool ok = ClassAb.DatatableWhithRows(dtPrecios);
            if (!ok)
            {
                return string.Empty;
            }
            // A fresh helper instance is created on each call. The method only uses it to format
            // statement text.
            ZalviVan.claseArticulosVariantesDinamicas Class = new ZalviVan.claseArticulosVariantesDinamicas();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (DataRow dr in dtPrecios.Rows)
            {
                string avdp_idvariante = Convert.ToString(dr["avdp_idvariante"]);
                int avdp_idsucursal = Convert.ToInt32(dr["avdp_idsucursal"]);
                int avdp_idhorario = Convert.ToInt32(dr["avdp_idhorario"]);
                // Both prices go through Convert.ToDecimal, which throws on DBNull, so each price
                // row needs both values present.
                decimal avdp_precio = Convert.ToDecimal(dr["avdp_precio"]);
                decimal avdp_precionuevo = Convert.ToDecimal(dr["avdp_precionuevo"]);

                sb.AppendLine(Class.InsertPrecios(avdp_idvariante, avdp_idsucursal, avdp_idhorario, avdp_precio, avdp_precionuevo));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds one InsertInventario statement line for each inventory row. The caller appends
        /// the result after the price lines for the same variant.
        /// </summary>
        private string VarDinInventarios(DataTable dtInventarios)
        {
            bool ok = ClassAb.DatatableWhithRows(dtInventarios);
            if (!ok)
            {
                return string.Empty;
            }
            // This is a separate helper instance from the one held by ImportandoArtVarDinBase. No
            // state is shared between them here.
            ZalviVan.claseArticulosVariantesDinamicas Class = new ZalviVan.claseArticulosVariantesDinamicas();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (DataRow dr in dtInventarios.Rows)
            {
                string avdi_idvariante = Convert.ToString(dr["avdi_idvariante"]);
                int avdi_idarticuloinv = Convert.ToInt32(dr["avdi_idarticuloinv"]);
                // The quantity is decimal, so fractional amounts pass through unchanged. A DBNull
                // quantity throws.
                decimal avdi_cantidad = Convert.ToDecimal(dr["avdi_cantidad"]);
                
                sb.AppendLine(Class.InsertInventario(avdi_idvariante, avdi_idarticuloinv, avdi_cantidad));
            }
            return sb.ToString();
        }

        //=========================================================================================================
        //
        // Start Clientes
        //
        //=========================================================================================================

        private bool ImportandoClienteAll()
        {
            //Verificamos que nadie mas este importando.
            bool activo = false;
            // LeerSucIniImpoClientes returning true means the branch's customer-import flag is
            // set, so the negation leaves terminado true only when the flag is clear.
            bool terminado = !ClassSucOLoc.LeerSucIniImpoClientes(ClassO.IdSucursal);
            if (terminado)
            {
                //Ahora bloqueamos la importacion de las terminales si primero si podemos.
                terminado = ClassSucOLoc.UpdateSucIniImpoClientes(ClassO.IdSucursal,1);
                // activo records that this call set the flag itself. Only in that case does the
                // finally block clear it. If the update fails, both values stay false and the flag
                // is left as found.
                activo = terminado;
            }

            // The finally block clears the flag even when ImportandoCliente throws. The exception
            // still propagates to the caller after the flag is cleared.
            try
            {
                //Si se logro bloquear entonces proceder con la importacion.
                if (terminado)
                {
                    // ImportandoCliente returns nothing, so failures inside it do not change
                    // terminado.
                    ImportandoCliente();
                }
            }
            finally
            {
                //Si es el que inicio el trabajo, entonces el es el indicado de
                //finalizar... Liberar el bloqueo.
                if (activo)
                {
                    ClassSucOLoc.UpdateSucIniImpoClientes(ClassO.IdSucursal,0);
                }
            }
            // The result tells whether the flag was taken and the import ran. It is true even if a
            // batch inside ImportandoCliente failed, and false when another run already held the
            // flag.
            return terminado;
        }

        private void ImportandoCliente()
        {
            // The three Clientes classes without the Local suffix read the changed customers,
            // emails and addresses. The three Local classes build the statements that write them
            // into the local database.
            ZalviVan.claseClientesa ClassCN = new ZalviVan.claseClientesa();
            ZalviVan.claseClientesCorreos ClassCorreosCN = new ZalviVan.claseClientesCorreos();
            ZalviVan.claseClientesDirecciones ClassDireccionesCN = new ZalviVan.claseClientesDirecciones();

            ZalviVan.claseClientesaLocal ClassLocal = new ZalviVan.claseClientesaLocal();
            ZalviVan.claseClientesCorreosLocal ClassCorreosLocal = new ZalviVan.claseClientesCorreosLocal();
            ZalviVan.claseClientesDireccionesLocal ClassDireccionesLocal = new ZalviVan.claseClientesDireccionesLocal();

            // The local side supplies the date of the last imported customer, and the read that
            // follows asks for customers changed after it.
            string fecha = ClassLocal.LeerUltimaImportacionClientes();
            DataTable dt = ClassCN.LeerModoProtegidoClientes(fecha,0,5);//Registros nuevos //Leemos 5 registros a la vez
            bool ok = ClassAb.DatatableWhithRows(dt);
            if (ok)
            {
                // Each pass handles one batch of customers. It deletes their stored emails and
                // addresses, inserts the customer rows, inserts freshly read emails and addresses,
                // and sends everything in a single call.
                do
                {
                    //Datos para la direccion
                    string ids = this.FormatIdCtes(dt);

                    //Cambio enero 2022, borrar todo x facil
                    string consulta = ClassCorreosLocal.DeleteCorreosElectronicos(dt);
                    // The deletes come first in the text so that the inserts that follow replace,
                    // rather than add to, each customer's emails and addresses.
                    consulta += ClassDireccionesLocal.DeleteDireccion(dt);
                    consulta += ClassLocal.InsertCteLoc(dt);

                    //Obtenemos los correos del cliente.
                    DataTable dtEmails = ClassCorreosCN.LeerEmails(ids);
                    // A batch with no emails only skips the email inserts. ok is overwritten by
                    // the LlamarSp result below, so it does not end the loop.
                    ok = ClassAb.DatatableWhithRows(dtEmails);
                    if (ok)
                    {
                        consulta += ClassCorreosLocal.InsertCorElecLoc(dtEmails);
                    }

                    //Obtenemos las direcciones del cliente.
                    DataTable dtDirecciones = ClassDireccionesCN.LeerDirecciones(ids);
                    // The same rule holds for addresses: an empty table skips their inserts, and
                    // the batch is still sent.
                    ok = ClassAb.DatatableWhithRows(dtDirecciones);
                    if (ok)
                    {
                        consulta += ClassDireccionesLocal.InsertDireccionLoc(dtDirecciones);
                    }

                    // The procedure name pairs branch and terminal. For example, branch 2 and
                    // terminal 5 give "cteimpors2t5".
                    string nombreqry = "cteimpors" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // A failed call ends the loop with ok false. The date is not re-read, so the
                    // same customers are picked up again on the next run.
                    ok = ClassC.LlamarSp(nombreqry, consulta, "local");
                    
                    //Esto permite que en lugar de detenerse envie y siga llendo por los
                    //cinco clientes.
                    if (ok)
                    {
                        // The next batch is requested from the date read after the write, so the
                        // loop only moves forward if that write advanced the stored date. The loop
                        // ends when a batch comes back empty.
                        fecha = ClassLocal.LeerUltimaImportacionClientes();
                        dt = ClassCN.LeerModoProtegidoClientes(fecha, 0, 5);//Registros nuevos //Leemos 5 registros a la vez
                        ok = ClassAb.DatatableWhithRows(dt);
                    }
                } while (ok);
            }
        }

        /// <summary>
        /// Builds the comma-separated id list for the email and address reads. It starts with "-1",
        /// so the result is never empty: ids 7 and 12 give "-1,7,12", and a table with no rows
        /// gives "-1". Convert.ToInt32 throws if a cli_id is DBNull.
        /// </summary>
        private string FormatIdCtes(DataTable dtClientes)
        {
            string ids = "-1";
            foreach (DataRow dr in dtClientes.Rows)
            {
                int id = Convert.ToInt32(dr["cli_id"]);
                ids += "," + id.ToString();
            }
            return ids;
        }

        //=========================================================================================================
        //
        // Start Desde la nube
        //
        //=========================================================================================================

        private bool ImportandoNubeAll()
        {
            //Verificamos que nadie mas este importando.
            bool activo = false;
            // This checks the same branch flag that ImportandoAlmacen uses, so the two do not run
            // at the same time for a branch.
            bool terminado = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if(terminado)
            {
                //Ahora bloqueamos la importacion de las terminales si primero si podemos.
                terminado = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal,1);
                // As in the customer import, activo is true only when this call set the flag, and
                // only then is it cleared in the finally block.
                activo = terminado;
            }
            
            try
            {
                //Si se logro bloquear entonces proceder con la importacion.

                if (terminado)
                {
                    // Warehouses come first in the chain. Each later step runs only while
                    // terminado is still true, so the first false result skips every remaining
                    // importer.
                    terminado = this.ImportandoAlmacenNubeAll(ClassO.IdSucursal,ClassO.IdTerminal);
                }

                if (terminado)
                {
                    // All settings tables are written in one call. A branch with no settings
                    // changes counts as success.
                    terminado = this.ImportandoAmbienteAll(ClassO.IdSucursal, ClassO.IdTerminal);
                }
                if (terminado)
                {
                    terminado = this.ImportandoCorreosMonitoresBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoClasificacionesBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoCla1Base();
                }
                if (terminado)
                {
                    // The Cla2 and Cla3 steps use the NubeAll form and take no parameters, unlike
                    // the warehouse and settings steps, which receive the branch and terminal ids.
                    terminado = this.ImportandoCla2NubeAll();
                }
                if (terminado)
                {
                    terminado = this.ImportandoCla3NubeAll();
                }
                if (terminado)
                {
                    terminado = this.ImportandoMarcasBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoProveedoresBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoImpuestosBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoRetencionesBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoMonedasBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoUnidadesDeMedidaBase();
                }

                if (terminado)
                {
                    // The scales step takes the branch and terminal ids like the warehouse and
                    // settings steps. The discount and fixed scale importers that follow take
                    // none.
                    terminado = this.ImportandoEscalasNubeAll(ClassO.IdSucursal, ClassO.IdTerminal);
                }
                if (terminado)
                {
                    terminado = this.ImportandoEscalasDescuentoBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoEscalasDescuentoFija();
                }
                if (terminado)
                {
                    terminado = this.ImportandoEscalasArtFijaBase();
                }

                if (terminado)
                {
                    terminado = this.ImportandoHorariosBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoHorariosDePrecioBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoArticulosPlantillasBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoArticulosPlantillasDetalleBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoArticulosPlantillasCategoriasBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoVehiculosBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoFormasDePagoBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoEmpleadosBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoEmpleadosPerfilesBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoAreasDeSucursalBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoAreasDeProduccionBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoAreasDeTrabajoBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoRecursosBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoRecursosTiposBase();
                }

                if (terminado)
                {
                    terminado = this.ImportandoFormatoRecibosBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoFormatoPrecuentaBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoFormatoComandaBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoFormatoFacturacionBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoPromocionesBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoRutasDeEntregaBase();
                }

                if (terminado)
                {
                    // Colors, sizes and materials are read in batches and written batch by batch,
                    // so one of them can return false after some of its batches are already
                    // stored.
                    terminado = this.ImportandoColoresBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoTallasBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoMaterialesBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoFrasesDelDiaBase();
                }
                if (terminado)
                {
                    terminado = this.ImportandoArtVarDinClaBase(); //Ultima cincronizacion va despues de las cincronizaciones dependcientes.
                }
                if (terminado)
                {
                    // ImportandoArtVarDinBase returns false when any changed variant has no price
                    // rows, which makes the whole chain report failure even after every earlier
                    // step succeeded.
                    terminado = this.ImportandoArtVarDinBase(); //Ultima cincronizacion va despues de las cincronizaciones dependcientes.
                }
            }
            finally
            {
                //Si es el que inicio el trabajo, entonces el es el indicado de
                //finalizar... Liberar el bloqueo.
                if (activo)//Si no lo ocupamos, nada mal, ya no vale la pena verificar si esta bloqueado.
                {
                    terminado = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal,0);
                }
            }

            return terminado;
        }
        
        /// <summary>
        /// Imports changed colors in batches. Each pass turns the batch into InsertColores text,
        /// runs it, then re-reads the last-import date and fetches the next batch. The loop ends on
        /// an empty batch or a failed call.
        /// </summary>
        private bool ImportandoColoresBase()
        {
            // ok starts true, so when no colors have changed the method returns true without any
            // call.
            bool ok = true;
            ZalviVan.claseCatColores Class = new ZalviVan.claseCatColores();
            string fecha = Class.LeerUltimaImportacion();

            // The same extra arguments, 0 and 50, are passed on every read. Only the date changes
            // between passes.
            DataTable dtConf = Class.LeerModoProtegido(fecha,0,50);
            bool oksql = ClassAb.DatatableWhithRows(dtConf);

            if (oksql)
            {
                do
                {
                    //Primero insertamos en Base Origen
                    string consulta = Class.InsertColores(dtConf);

                    //Las sucursales tienen 100s de terminales, es mucho esfuerzo...
                    //+este espara una tarea programada que tiene poco tiempo.

                    string nombreqry = "colorsps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // For example, branch 4 and terminal 1 give the name "colorsps4t1".
                    ok = this.ClassC.LlamarSp(nombreqry, consulta, "local");
                    //Si ok, significa que cayo en caso contrario no movio ninguna insercion en destino
                    //por ende se queda nuevamente del mismo modo.
                    if (ok)
                    {
                        fecha = Class.LeerUltimaImportacion();
                        dtConf = Class.LeerModoProtegido(fecha,0,50);
                        // The re-read only happens after a successful write. On failure ok becomes
                        // false and the loop ends with the last batch still unwritten, so that
                        // batch is fetched again on the next run.
                        oksql = ClassAb.DatatableWhithRows(dtConf);
                    }
                } while (ok & oksql);
            }
            // The result is false only when a write failed. An empty read ends the loop with ok
            // still true.
            return ok;
        }

        /// <summary>
        /// Imports changed sizes with the same batch loop as the colors importer, using
        /// InsertTallas and a procedure name starting with "tallasps".
        /// </summary>
        private bool ImportandoTallasBase()
        {
            bool ok = true;

            ZalviVan.claseCatTallas Class = new ZalviVan.claseCatTallas();
            string fecha = Class.LeerUltimaImportacion();

            DataTable dtConf = Class.LeerModoProtegido(fecha,0,50);
            bool oksql = ClassAb.DatatableWhithRows(dtConf);

            if (oksql)
            {
                do
                {
                    //Primero insertamos en Base Origen
                    string consulta = Class.InsertTallas(dtConf);

                    //Las sucursales tienen 100s de terminales, es mucho esfuerzo...
                    //+este espara una tarea programada que tiene poco tiempo.

                    string nombreqry = "tallasps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // A failed call leaves oksql as it was but sets ok to false, and the
                    // non-short-circuit & in the loop condition then ends the loop.
                    ok = this.ClassC.LlamarSp(nombreqry, consulta, "local");
                    if (ok)
                    {
                        // The next batch depends on the date read after the write, so the loop
                        // advances only when the write moved that date.
                        fecha = Class.LeerUltimaImportacion();
                        dtConf = Class.LeerModoProtegido(fecha,0,50);
                        oksql = ClassAb.DatatableWhithRows(dtConf);
                    }
                } while (ok & oksql);
            }
            return ok;
        }

        /// <summary>
        /// Imports changed materials with the same batch loop, using InsertMateriales and a
        /// procedure name starting with "matsps".
        /// </summary>
        private bool ImportandoMaterialesBase()
        {
            bool  ok = true;

            ZalviVan.claseCatMateriales Class = new ZalviVan.claseCatMateriales();
            string fecha = Class.LeerUltimaImportacion();
            
            DataTable dtConf = Class.LeerModoProtegido(fecha,0,50);
            bool oksql = ClassAb.DatatableWhithRows(dtConf);

            if( oksql )
            {
                do
                {
                    //Primero insertamos en Base Origen
                    string consulta = Class.InsertMateriales(dtConf); 

                    //Las sucursales tienen 100s de terminales, es mucho esfuerzo...
                    //+este espara una tarea programada que tiene poco tiempo.

                    string nombreqry = "matsps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    ok = this.ClassC.LlamarSp(nombreqry,consulta,"local");
                    if (ok)
                    {
                        fecha = Class.LeerUltimaImportacion();
                        dtConf = Class.LeerModoProtegido(fecha,0,50);
                        // The loop keeps going while each write succeeds and each new read returns
                        // rows.
                        oksql = ClassAb.DatatableWhithRows(dtConf);
                    }
                } while (ok & oksql);
            }
            return ok;
        }

        //=========================================================================================================
        //
        // Start Almacen
        //
        //=========================================================================================================    

        private bool ImportandoAlmacen()
        {
            //Verificamos que nadie mas este importando.
            bool activo = false;
            // This standalone warehouse import uses the same branch flag as ImportandoNubeAll, so
            // it is skipped while a full import holds that flag, and the other way round.
            bool terminado = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);
            if (terminado)
            {
                //Ahora bloqueamos la importacion de las terminales si primero si podemos.
                terminado = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                // activo is true only when this call set the flag, so the flag is cleared only by
                // the run that set it.
                activo = terminado;
            }

            try
            {
                //Si se logro bloquear entonces proceder con la importacion.
                if (terminado)
                {
                    // For example, branch 1 and terminal 9 give the name "impalms1t9", the same
                    // name ImportandoAlmacenNubeAll builds.
                    string proc = "impalms" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    string consulta = this.ImportandoAlmacenBaseStr();
                    // Unlike ImportandoAlmacenNubeAll, this calls LlamarSp even when the statement
                    // text is empty.
                    terminado = this.ClassC.LlamarSp(proc, consulta, "local");
                }
            }
            finally
            {
                //Si es el que inicio el trabajo, entonces el es el indicado de
                //finalizar... Liberar el bloqueo.
                if (activo)
                {
                    terminado = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0);
                }
            }
            return terminado;
        }

        /// <summary>
        /// Runs the warehouse import as the first step of ImportandoNubeAll, which already holds
        /// the branch flag, so no flag handling is done here.
        /// </summary>
        private bool ImportandoAlmacenNubeAll(int idsucursal, int idterminal)
        {
            bool terminado = true;
            string proc = "impalms" + idsucursal.ToString() + "t" + idterminal.ToString();
            string consulta = this.ImportandoAlmacenBaseStr();
            // When no warehouse changed, the text is empty and the call is skipped, so the step
            // reports success.
            bool hay = consulta.Length > 0;
            if (hay)
            {
                terminado = this.ClassC.LlamarSp(proc, consulta, "local");
            }
            return terminado;
        }

        /// <summary>
        /// Builds, for each changed warehouse, a delete and an insert of its header row. For
        /// warehouses not yet present locally, it also adds statements that clear and then clone
        /// stock rows for that warehouse. Nothing is executed here; the text is returned to the
        /// caller.
        /// </summary>
        private string ImportandoAlmacenBaseStr()
        {
            string consulta = string.Empty;
            ZalviVan.claseAlmacenesaLocal ClassLocal = new ZalviVan.claseAlmacenesaLocal();
            ZalviVan.claseAlmacenesa Class = new ZalviVan.claseAlmacenesa();
            // The date comes from the local side, and the changed rows are read with it from the
            // class without the Local suffix.
            string fecha = ClassLocal.LeerUltimaImportacionAlmacen();
            DataTable dt = Class.LeerModoProtegidoAlmacen(fecha);
            bool ok = ClassAb.DatatableWhithRows(dt);
            if (ok)
            {
                //Primero insertamos la cabecera del almacen
                foreach (DataRow dr in dt.Rows)
                {
                    // alm_consecutivo is read as a long while the other numeric columns are ints.
                    // Any DBNull in these columns throws.
                    long consecutivo = Convert.ToInt64(dr["alm_consecutivo"]);
                    int id = Convert.ToInt32(dr["alm_id"]);
                    string nombre = dr["alm_nombre"].ToString();
                    int alm_idsucursal = Convert.ToInt32(dr["alm_idsucursal"]);
                    int status = Convert.ToInt32(dr["alm_status"]);

                    // The existence check runs as the text is built, before any of it executes, so
                    // it sees the local state as it was before this import.
                    int idexiste = ClassLocal.LeerIdAlmacen(id);
                    consulta += ClassLocal.DeleteAlmacenStr(id);
                    consulta += ClassLocal.InsertAlmacenStr(consecutivo, id, nombre, alm_idsucursal,status);

                    // LeerIdAlmacen returning 0 marks a warehouse as new. For example, if
                    // warehouse 8 is absent locally, its text becomes: delete header, insert
                    // header, delete its stock rows, clone stock rows for 8. An existing warehouse
                    // gets only the first two.
                    bool nuevo = idexiste == 0;
                    if (nuevo)
                    {
                        // Stock rows for the new warehouse are deleted before cloning so that the
                        // clone cannot add to rows already present.
                        consulta += ClassLocal.DeleteAlmacenExistenciaAlmStr(id);
                        consulta += ClassLocal.ClonarExistenciasStr(id);
                    }
                }
            }
            return consulta;
        }

        //=========================================================================================================
        //
        // Start Ambiente
        //
        //=========================================================================================================
        
        private bool ImportandoAmbienteAll(int idsucursal, int idterminal)
        {
            // terminado stays true when no settings table has changes, because the call below is
            // skipped.
            bool terminado = true;
            string consulta = string.Empty;
            // Each builder returns an empty string when its table has no changed rows, so only the
            // tables that changed add text to the combined batch.
            consulta += this.ImportandoAmbienteGlobalBase();
            consulta += this.ImportandoAmbienteVentasBase();
            consulta += this.ImportandoAmbienteCorteZBase();
            consulta += this.ImportandoAmbienteCorteXBase();
            consulta += this.ImportandoAmbienteArticulosBase();
            consulta += this.ImportandoAmbientePedProveedorBase();
            consulta += this.ImportandoAmbienteAlmacenBase();
            consulta += this.ImportandoAmbienteCotizacionesBase();
            consulta += this.ImportandoAmbienteFacturasBase();
            consulta += this.ImportandoAmbientePedimentosBase();
            consulta += this.ImportandoAmbienteUsuariosBase();
            consulta += this.ImportandoAmbienteClientesBase();
            consulta += this.ImportandoAmbienteRestaurantBase();
            consulta += this.ImportandoAmbienteComprasBase();
            consulta += this.ImportandoAmbienteEspecialBase();
            consulta += this.ImportandoAmbienteTiempoAireBase();
            // All settings tables are written in one LlamarSp call, so a failure affects the whole
            // batch rather than a single table.
            bool hay = consulta.Length > 0;
            if (hay)
            {
                // For example, branch 2 and terminal 3 give "impambs2t3".
                string nombreqry = "impambs" + idsucursal.ToString() + "t" + idterminal.ToString();
                terminado = this.ClassC.LlamarSp(nombreqry, consulta, "local");
            }
            return terminado;
        }

        /// <summary>
        /// Builds a delete and an insert for each changed global settings row, keyed by branch. It
        /// returns an empty string when there are no changed rows.
        /// </summary>
        private string ImportandoAmbienteGlobalBase()
        {
            string consulta = string.Empty;
            ZalviVan.claseAmbGlob Class = new ZalviVan.claseAmbGlob();
            ZalviVan.claseAmbGlobLocal ClassLocal = new ZalviVan.claseAmbGlobLocal();
            string fecha = ClassLocal.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(fecha);
            bool ok = ClassAb.DatatableWhithRows(dt);
            if (ok)
            {
                // Because each row deletes by branch before inserting, a branch ends up with the
                // last row of the batch for it.
                foreach (DataRow dr in dt.Rows)
                {
                    long amb_consecutivo = Convert.ToInt64(dr["amb_consecutivo"]);
                    int amb_idsucursal = Convert.ToInt32(dr["amb_idsucursal"]);
                    int amb_mostrarventanatablero = Convert.ToInt32(dr["amb_mostrarventanatablero"]);
                    int amb_buscaractualizaciones = Convert.ToInt32(dr["amb_buscaractualizaciones"]);
                    int amb_status = Convert.ToInt32(dr["amb_status"]);

                    // Statements here are joined with +=, with no line break between them, while
                    // the sales settings builder puts each one on its own line.
                    consulta += ClassLocal.DeleteAmbientestr(amb_idsucursal);
                    consulta += ClassLocal.InsertAmbientestr(amb_consecutivo, amb_idsucursal, amb_mostrarventanatablero, amb_buscaractualizaciones, amb_status);
                }
            }
            return consulta;
        }

        /// <summary>
        /// Builds a delete and an insert for each changed sales settings row, keyed by branch, one
        /// statement per line. It returns an empty string as soon as there are no changed rows.
        /// </summary>
        private string ImportandoAmbienteVentasBase()
        {
            ZalviVan.claseAmbVen Class = new ZalviVan.claseAmbVen();
            ZalviVan.claseAmbVenLocal ClassLocal = new ZalviVan.claseAmbVenLocal();
            // The last-import date comes from the local settings class and is passed to the source
            // class for reading.
            string fecha = ClassLocal.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(fecha);
            bool ok = ClassAb.DatatableWhithRows(dt);
            if (!ok)
            {
                return string.Empty;
            }

            // A StringBuilder is used because each row carries close to a hundred values, so the
            // insert text for each row is long.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                long amb_consecutivo = Convert.ToInt64(dr["amb_consecutivo"]);
                int amb_idsucursal = Convert.ToInt32(dr["amb_idsucursal"]);
                int amb_imprimirpreguntar = Convert.ToInt32(dr["amb_imprimirpreguntar"]);
                int amb_imprimirpreguntarabonos = Convert.ToInt32(dr["amb_imprimirpreguntarabonos"]);
                int amb_imprimirpreguntarretiros = Convert.ToInt32(dr["amb_imprimirpreguntarretiros"]);
                int amb_imprimirpreguntarfacturas = Convert.ToInt32(dr["amb_imprimirpreguntarfacturas"]);
                int amb_imprimirpreguntarprecuentas = Convert.ToInt32(dr["amb_imprimirpreguntarprecuentas"]);
                int amb_imprimirtamaniocarta = Convert.ToInt32(dr["amb_imprimirtamaniocarta"]);
                int amb_imprimirmarcaarticulo = Convert.ToInt32(dr["amb_imprimirmarcaarticulo"]);
                int amb_imprimircodigoarticulo = Convert.ToInt32(dr["amb_imprimircodigoarticulo"]);
                int amb_imprimircte = Convert.ToInt32(dr["amb_imprimircte"]);
                int amb_imprimirctedir = Convert.ToInt32(dr["amb_imprimirctedir"]);
                int amb_imprimirimpuestos = Convert.ToInt32(dr["amb_imprimirimpuestos"]);
                int amb_desglosartotales = Convert.ToInt32(dr["amb_desglosartotales"]);
                int amb_validarexistencia = Convert.ToInt32(dr["amb_validarexistencia"]);
                int amb_mostrarexistencias = Convert.ToInt32(dr["amb_mostrarexistencias"]);
                int amb_idnombretickets = Convert.ToInt32(dr["amb_idnombretickets"]);
                int amb_coniva = Convert.ToInt32(dr["amb_coniva"]);
                int amb_desglosariva = Convert.ToInt32(dr["amb_desglosariva"]);
                int amb_idformatotickets = Convert.ToInt32(dr["amb_idformatotickets"]);
                int amb_pediraperturacaja = Convert.ToInt32(dr["amb_pediraperturacaja"]);
                int amb_pedirmotivoaperturacajon = Convert.ToInt32(dr["amb_pedirmotivoaperturacajon"]);
                int amb_pedircantidadalbuscar = Convert.ToInt32(dr["amb_pedircantidadalbuscar"]);
                int amb_pedirpreciosiesabierto = Convert.ToInt32(dr["amb_pedirpreciosiesabierto"]);
                int amb_idmonedaprecioabierto = Convert.ToInt32(dr["amb_idmonedaprecioabierto"]);
                int amb_teclamas = Convert.ToInt32(dr["amb_teclamas"]);
                int amb_teclamenos = Convert.ToInt32(dr["amb_teclamenos"]);
                int amb_mostrarrecibosconenter = Convert.ToInt32(dr["amb_mostrarrecibosconenter"]);
                int amb_cppedirreferencia = Convert.ToInt32(dr["amb_cppedirreferencia"]);
                int amb_activarpromociones = Convert.ToInt32(dr["amb_activarpromociones"]);
                int amb_activarlotes = Convert.ToInt32(dr["amb_activarlotes"]);
                int amb_activarrecetamedica = Convert.ToInt32(dr["amb_activarrecetamedica"]);
                int amb_imprimircopiaareaproduccion = Convert.ToInt32(dr["amb_imprimircopiaareaproduccion"]);
                int amb_imprimirinfoweb = Convert.ToInt32(dr["amb_imprimirinfoweb"]);
                int amb_imprimirtodaformapago = Convert.ToInt32(dr["amb_imprimirtodaformapago"]);
                int amb_imprimirformapagoregistradora = Convert.ToInt32(dr["amb_imprimirformapagoregistradora"]);
                int amb_bloquearconlogin = Convert.ToInt32(dr["amb_bloquearconlogin"]);
                int amb_bloquearalerta = Convert.ToInt32(dr["amb_bloquearalerta"]);
                int amb_automaticocargarpreciocliente = Convert.ToInt32(dr["amb_automaticocargarpreciocliente"]);
                int amb_automaticocobrarctecred = Convert.ToInt32(dr["amb_automaticocobrarctecred"]);
                // The two customer amount settings are decimal and go through Convert.ToDecimal,
                // which throws on DBNull, as Convert.ToInt32 does for the int columns.
                decimal amb_valorctecred = Convert.ToDecimal(dr["amb_valorctecred"]);
                decimal amb_valorcteboleto = Convert.ToDecimal(dr["amb_valorcteboleto"]);
                int amb_mostrarmenuimprimir = Convert.ToInt32(dr["amb_mostrarmenuimprimir"]);
                int amb_concentrararticulos = Convert.ToInt32(dr["amb_concentrararticulos"]);
                int amb_validarfechacortez = Convert.ToInt32(dr["amb_validarfechacortez"]);
                int amb_cancelarreemrecibo = Convert.ToInt32(dr["amb_cancelarreemrecibo"]);
                int amb_cancelarreem = Convert.ToInt32(dr["amb_cancelarreem"]);
                int amb_cancelarsolocan = Convert.ToInt32(dr["amb_cancelarsolocan"]);
                int amb_cancelarcanmi = Convert.ToInt32(dr["amb_cancelarcanmi"]);
                int amb_cancelarsaldofavor = Convert.ToInt32(dr["amb_cancelarsaldofavor"]);
                int amb_cancelarmandaraalmacenespecial = Convert.ToInt32(dr["amb_cancelarmandaraalmacenespecial"]);
                int amb_validarivamayorquecero = Convert.ToInt32(dr["amb_validarivamayorquecero"]);
                // ToString on a DBNull value gives an empty string, so this text column and
                // amb_pagare below never throw for null values. The touchflow columns use
                // Convert.ToString, which also returns an empty string for DBNull.
                string amb_abonaracuentaorden = dr["amb_abonaracuentaorden"].ToString();
                int amb_imprimircuentatemporal = Convert.ToInt32(dr["amb_imprimircuentatemporal"]);
                int amb_imprimirreciboventa = Convert.ToInt32(dr["amb_imprimirreciboventa"]);
                int amb_mostrarlistpaqteclamas = Convert.ToInt32(dr["amb_mostrarlistpaqteclamas"]);
                int amb_ctehabilnum = Convert.ToInt32(dr["amb_ctehabilnum"]);
                int amb_ctehabilnom = Convert.ToInt32(dr["amb_ctehabilnom"]);
                int amb_inicioimgvencom = Convert.ToInt32(dr["amb_inicioimgvencom"]);
                int amb_mostrarcla1 = Convert.ToInt32(dr["amb_mostrarcla1"]);
                int amb_mostrarcla2 = Convert.ToInt32(dr["amb_mostrarcla2"]);
                int amb_mostrarpagoexacto = Convert.ToInt32(dr["amb_mostrarpagoexacto"]);
                int amb_mostrarformapago = Convert.ToInt32(dr["amb_mostrarformapago"]);
                int amb_mostrarcredito = Convert.ToInt32(dr["amb_mostrarcredito"]);
                int amb_mostrarapartado = Convert.ToInt32(dr["amb_mostrarapartado"]);
                int amb_mostrardomicilio = Convert.ToInt32(dr["amb_mostrardomicilio"]);
                int amb_mostrarsaldoafavor = Convert.ToInt32(dr["amb_mostrarsaldoafavor"]);
                int amb_mostrarfacturar = Convert.ToInt32(dr["amb_mostrarfacturar"]);
                int amb_mostrarretencion = Convert.ToInt32(dr["amb_mostrarretencion"]);
                int amb_mostrarcreditopendiente = Convert.ToInt32(dr["amb_mostrarcreditopendiente"]);
                int amb_mostrarretdinlibre = Convert.ToInt32(dr["amb_mostrarretdinlibre"]);
                int amb_mostrarentdinlibre = Convert.ToInt32(dr["amb_mostrarentdinlibre"]);
                int amb_mostrarretboveda = Convert.ToInt32(dr["amb_mostrarretboveda"]);
                int amb_mostrarvalesaempleado = Convert.ToInt32(dr["amb_mostrarvalesaempleado"]);
                int amb_mostrarpagoproveedor = Convert.ToInt32(dr["amb_mostrarpagoproveedor"]);
                int amb_mostrarpagoservicios = Convert.ToInt32(dr["amb_mostrarpagoservicios"]);
                int amb_mostrarpagonomina = Convert.ToInt32(dr["amb_mostrarpagonomina"]);
                string amb_pagare = dr["amb_pagare"].ToString();
                int amb_activartallasycolores = Convert.ToInt32(dr["amb_activartallasycolores"]);
                int amb_imprimirimporteahorrado = Convert.ToInt32(dr["amb_imprimirimporteahorrado"]);
                int amb_imprimirpuntosganados = Convert.ToInt32(dr["amb_imprimirpuntosganados"]);
                int amb_imprimirdescuentoimporte = Convert.ToInt32(dr["amb_imprimirdescuentoimporte"]);
                int amb_imprimirvendedor = Convert.ToInt32(dr["amb_imprimirvendedor"]);
                int amb_eliminarceroinicialencodigo = Convert.ToInt32(dr["amb_eliminarceroinicialencodigo"]);
                int amb_sumarservicioaventa = Convert.ToInt32(dr["amb_sumarservicioaventa"]);
                int amb_activarpreciosmayoreo = Convert.ToInt32(dr["amb_activarpreciosmayoreo"]);
                int amb_mostrarcolumnadescuento = Convert.ToInt32(dr["amb_mostrarcolumnadescuento"]);
                string amb_touchflowa = Convert.ToString(dr["amb_touchflowa"]);
                string amb_touchflowb = Convert.ToString(dr["amb_touchflowb"]);
                int amb_activararticulopaquetes = Convert.ToInt32(dr["amb_activararticulopaquetes"]);
                int amb_ventanabasculamostrarsiempre = Convert.ToInt32(dr["amb_ventanabasculamostrarsiempre"]);
                int amb_ventanabasculalecturamanual = Convert.ToInt32(dr["amb_ventanabasculalecturamanual"]);
                int amb_ventanabasculalecturacontinua = Convert.ToInt32(dr["amb_ventanabasculalecturacontinua"]);
                int amb_basepanela = Convert.ToInt32(dr["amb_basepanela"]);
                int amb_mostrarsaldocliente = Convert.ToInt32(dr["amb_mostrarsaldocliente"]);
                int amb_cargartotalalcobrar = Convert.ToInt32(dr["amb_cargartotalalcobrar"]);
                int amb_pedirclientealcobrar = Convert.ToInt32(dr["amb_pedirclientealcobrar"]);

                // The delete by branch comes before the insert, so importing the same branch again
                // replaces its row instead of adding a second one.
                sb.AppendLine(ClassLocal.DeleteAmbiente(amb_idsucursal));
                // The arguments are not in the order the columns are read. For example,
                // amb_validarfechacortez and amb_pedirmotivoaperturacajon are passed near the end,
                // so any change must follow InsertAmbiente's parameter order, not the read order.
                sb.AppendLine(ClassLocal.InsertAmbiente(amb_consecutivo, amb_idsucursal, amb_imprimirpreguntar, amb_imprimirpreguntarabonos, amb_imprimirpreguntarretiros, amb_imprimirpreguntarfacturas, amb_imprimirpreguntarprecuentas, amb_imprimirtamaniocarta, amb_imprimirmarcaarticulo, amb_imprimircodigoarticulo, amb_imprimircte, amb_imprimirctedir, amb_imprimirimpuestos, amb_desglosartotales, amb_validarexistencia, amb_mostrarexistencias, amb_idnombretickets, amb_coniva, amb_desglosariva, amb_idformatotickets, amb_pediraperturacaja, amb_pedircantidadalbuscar, amb_pedirpreciosiesabierto, amb_idmonedaprecioabierto, amb_teclamas, amb_teclamenos, amb_mostrarrecibosconenter, amb_cppedirreferencia, amb_activarpromociones, amb_activarlotes, amb_activarrecetamedica, amb_imprimircopiaareaproduccion, amb_imprimirinfoweb, amb_imprimirtodaformapago, amb_imprimirformapagoregistradora, amb_bloquearconlogin, amb_bloquearalerta, amb_automaticocargarpreciocliente, amb_automaticocobrarctecred, amb_valorctecred, amb_valorcteboleto, amb_mostrarmenuimprimir, amb_concentrararticulos, amb_cancelarreemrecibo, amb_cancelarreem, amb_cancelarsolocan, amb_cancelarcanmi, amb_cancelarsaldofavor, amb_cancelarmandaraalmacenespecial, amb_validarivamayorquecero, amb_abonaracuentaorden, amb_imprimircuentatemporal, amb_imprimirreciboventa, amb_mostrarlistpaqteclamas, amb_ctehabilnum, amb_ctehabilnom, amb_inicioimgvencom, amb_mostrarcla1, amb_mostrarcla2, amb_mostrarpagoexacto, amb_mostrarformapago, amb_mostrarcredito, amb_mostrarapartado, amb_mostrardomicilio, amb_mostrarsaldoafavor, amb_mostrarfacturar, amb_mostrarretencion, amb_mostrarcreditopendiente, amb_mostrarretdinlibre, amb_mostrarentdinlibre, amb_mostrarretboveda, amb_mostrarvalesaempleado, amb_mostrarpagoproveedor, amb_mostrarpagoservicios, amb_mostrarpagonomina, amb_pagare, amb_validarfechacortez, amb_activartallasycolores, amb_imprimirimporteahorrado, amb_imprimirpuntosganados, amb_imprimirdescuentoimporte, amb_imprimirvendedor, amb_eliminarceroinicialencodigo, amb_sumarservicioaventa, amb_activarpreciosmayoreo, amb_mostrarcolumnadescuento, amb_touchflowa, amb_touchflowb, amb_activararticulopaquetes, amb_ventanabasculamostrarsiempre, amb_ventanabasculalecturamanual, amb_ventanabasculalecturacontinua, amb_pedirmotivoaperturacajon, amb_basepanela, amb_mostrarsaldocliente, amb_cargartotalalcobrar, amb_pedirclientealcobrar));
            }
            // The result holds one delete line and one insert line for each changed row, ready to
            // join the other settings text in ImportandoAmbienteAll.
            return sb.ToString();
        }
    }
}
