/*
 * Builds SQL batches that copy one branch's rows in several per-branch tables to another branch,
 * and runs three background jobs: importing label definitions from the server, uploading sales,
 * cut records and payments, and uploading CFDI documents. Each job first reads a per-branch busy
 * flag through ClassSucOLoc and skips its work if the flag is already set. Otherwise it sets the
 * flag, does the work, and clears the flag in a finally block, but only if this run set it. The
 * upload steps check ClassC.NubeActualizadaNube(false) before each group, so a false result stops
 * the groups that remain. Records move one at a time and are marked as sent only after the remote
 * write succeeds.
 */
using System;
using ZalviVan;

namespace Versatil {
    internal partial class claseImportar {
        /// <summary>
        /// Returns a SQL batch as text and runs nothing. The batch copies the zzambienteespecial
        /// rows of branch idsucheredar into a work table named after idsucursal, retargets them,
        /// and puts them back under idsucursal. For example, idsucursal 5 and idsucheredar 2 give a
        /// work table named zzambienteespecial5 that is filled from rows where amb_idsucursal = 2.
        /// Unlike the other builders here, this one also zeroes amb_consecutivo and copies back
        /// only a single row.
        /// </summary>
        private string AmbEspecialLoc(int idsucursal, int idsucheredar) {
            string sql = string.Empty;
            // The leading drop removes a work table left by an earlier batch that stopped partway.
            // SELECT INTO creates its target table and fails if that table already exists.
            sql = sql + "DROP TABLE IF EXISTS zzambienteespecial" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "SELECT * INTO zzambienteespecial" + idsucursal.ToString() + " FROM zzambienteespecial WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            // Every copied row is rewritten with the new branch id and amb_consecutivo = 0 before
            // anything goes back into the main table.
            sql = sql + "UPDATE zzambienteespecial" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            // TOP(1) inserts one row even when the source branch had several. If the source branch
            // had none, nothing is inserted and the batch still succeeds.
            sql = sql + "INSERT INTO zzambienteespecial SELECT TOP(1) * FROM zzambienteespecial" + idsucursal.ToString() + ";" + Environment.NewLine;
            // The trailing drop leaves no work table behind. The same name can then be reused by
            // the next batch for this branch.
            sql = sql + "DROP TABLE IF EXISTS zzambienteespecial" + idsucursal.ToString() + ";" + Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Returns SQL text that clones every zzsucursalespreciosarticulos row of branch
        /// idsucheredar under branch idsucursal. It uses a work table with the target id appended,
        /// for example zzsucursalespreciosarticulos7 when idsucursal is 7. Nothing in the batch
        /// removes rows the target branch already has, so running it twice for the same pair
        /// inserts the copied rows twice unless the table itself rejects them.
        /// </summary>
        private string SucPreciosDeArticulosLoc(int idsucursal, int idsucheredar) {
            string sql = string.Empty;
            sql = sql + "DROP TABLE IF EXISTS zzsucursalespreciosarticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            // SELECT * INTO gives the work table the same columns in the same order as the source.
            // This is what lets the later INSERT ... SELECT * line up column by column. A schema
            // change to the main table is therefore picked up without touching this code.
            sql = sql + "SELECT * INTO zzsucursalespreciosarticulos" + idsucursal.ToString() + " FROM zzsucursalespreciosarticulos WHERE spre_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            // With idsucursal 7 and idsucheredar 3, every row copied from spre_idsucursal = 3 now
            // carries 7. This must happen before the insert, or the rows would be duplicated under
            // the source branch.
            sql = sql + "UPDATE zzsucursalespreciosarticulos" + idsucursal.ToString() + " SET spre_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "INSERT INTO zzsucursalespreciosarticulos SELECT * FROM zzsucursalespreciosarticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "DROP TABLE IF EXISTS zzsucursalespreciosarticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Same five-step copy as the other builders, applied to zzescalasdeprecioarticulos and
        /// keyed on esca_idsucursal. The order of drop, select-into, update, insert and drop
        /// matters: the update must precede the insert, and the first drop must precede the
        /// select-into.
        /// </summary>
        private string SucEscalasDePrecioArticulosLoc(int idsucursal, int idsucheredar) {
            string sql = string.Empty;
            sql = sql + "DROP TABLE IF EXISTS zzescalasdeprecioarticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "SELECT * INTO zzescalasdeprecioarticulos" + idsucursal.ToString() + " FROM zzescalasdeprecioarticulos WHERE esca_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            // All rows in the work table belong to idsucheredar at this point, so the unfiltered
            // UPDATE rewrites exactly the copied rows.
            sql = sql + "UPDATE zzescalasdeprecioarticulos" + idsucursal.ToString() + " SET esca_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "INSERT INTO zzescalasdeprecioarticulos SELECT * FROM zzescalasdeprecioarticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "DROP TABLE IF EXISTS zzescalasdeprecioarticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Builds the copy batch for zzarticuloscomisiones, keyed on artc_idsucursal. The caller
        /// must run the returned text as one batch. Running only part of it can leave the work
        /// table behind, and the next batch's leading drop then removes it.
        /// </summary>
        private string SucComisionesArtLoc(int idsucursal, int idsucheredar) {
            string sql = string.Empty;
            sql = sql + "DROP TABLE IF EXISTS zzarticuloscomisiones" + idsucursal.ToString() + ";" + Environment.NewLine;
            // If the source branch has no rows, the work table is created empty and the later
            // insert adds nothing.
            sql = sql + "SELECT * INTO zzarticuloscomisiones" + idsucursal.ToString() + " FROM zzarticuloscomisiones WHERE artc_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            sql = sql + "UPDATE zzarticuloscomisiones" + idsucursal.ToString() + " SET artc_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "INSERT INTO zzarticuloscomisiones SELECT * FROM zzarticuloscomisiones" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "DROP TABLE IF EXISTS zzarticuloscomisiones" + idsucursal.ToString() + ";" + Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Builds the copy batch for articulospromocionesdetalle, keyed on artpd_idsucursal. For
        /// example, idsucursal 12 and idsucheredar 1 give a work table named
        /// articulospromocionesdetalle12.
        /// </summary>
        private string SucPromoDetLoc(int idsucursal, int idsucheredar) {
            string sql = string.Empty;
            sql = sql + "DROP TABLE IF EXISTS articulospromocionesdetalle" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "SELECT * INTO articulospromocionesdetalle" + idsucursal.ToString() + " FROM articulospromocionesdetalle WHERE artpd_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            sql = sql + "UPDATE articulospromocionesdetalle" + idsucursal.ToString() + " SET artpd_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            // Inserting with SELECT * copies every column, key columns included, except for the
            // branch id rewritten above.
            sql = sql + "INSERT INTO articulospromocionesdetalle SELECT * FROM articulospromocionesdetalle" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "DROP TABLE IF EXISTS articulospromocionesdetalle" + idsucursal.ToString() + ";" + Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Builds the copy batch for articulospromocioneshorarios, keyed on artph_idsucursal. It
        /// has the same shape as the detail-table builder above, so the two can be appended to one
        /// script for the same pair of branches.
        /// </summary>
        private string SucPromoHorLoc(int idsucursal, int idsucheredar) {
            string sql = string.Empty;
            sql = sql + "DROP TABLE IF EXISTS articulospromocioneshorarios" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "SELECT * INTO articulospromocioneshorarios" + idsucursal.ToString() + " FROM articulospromocioneshorarios WHERE artph_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            // The unfiltered update is safe in scope here because the work table holds only the
            // rows selected from idsucheredar.
            sql = sql + "UPDATE articulospromocioneshorarios" + idsucursal.ToString() + " SET artph_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "INSERT INTO articulospromocioneshorarios SELECT * FROM articulospromocioneshorarios" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "DROP TABLE IF EXISTS articulospromocioneshorarios" + idsucursal.ToString() + ";" + Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Builds the copy batch for zzarticulosclasificacion2impuestos, keyed on fil_idsucursal.
        /// This column name does not follow the table-prefix pattern the other builders use.
        /// </summary>
        private string ArtsCla2ImpuestosLoc(int idsucursal, int idsucheredar) {
            string sql = string.Empty;
            sql = sql + "DROP TABLE IF EXISTS zzarticulosclasificacion2impuestos" + idsucursal.ToString() + ";" + Environment.NewLine;
            // The branch ids come in as int and are concatenated as decimal digits, so the WHERE
            // clause and the table suffix are always plain numbers.
            sql = sql + "SELECT * INTO zzarticulosclasificacion2impuestos" + idsucursal.ToString() + " FROM zzarticulosclasificacion2impuestos WHERE fil_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            sql = sql + "UPDATE zzarticulosclasificacion2impuestos" + idsucursal.ToString() + " SET fil_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "INSERT INTO zzarticulosclasificacion2impuestos SELECT * FROM zzarticulosclasificacion2impuestos" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "DROP TABLE IF EXISTS zzarticulosclasificacion2impuestos" + idsucursal.ToString() + ";" + Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Builds the copy batch for zzarticulosimpuestos, keyed on arti_idsucursal. The rows are
        /// copied once per call, with no check for rows already present under idsucursal.
        /// </summary>
        private string ArtsImpuestosLoc(int idsucursal, int idsucheredar) {
            string sql = string.Empty;
            sql = sql + "DROP TABLE IF EXISTS zzarticulosimpuestos" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "SELECT * INTO zzarticulosimpuestos" + idsucursal.ToString() + " FROM zzarticulosimpuestos WHERE arti_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            // This rewrite is what moves the copied rows from the source branch to the target
            // branch.
            sql = sql + "UPDATE zzarticulosimpuestos" + idsucursal.ToString() + " SET arti_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "INSERT INTO zzarticulosimpuestos SELECT * FROM zzarticulosimpuestos" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "DROP TABLE IF EXISTS zzarticulosimpuestos" + idsucursal.ToString() + ";" + Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Builds the copy batch for zzarticulosretenciones, keyed on artr_idsucursal. It follows
        /// the same drop, select-into, retarget, insert and drop sequence as every builder in this
        /// file except the zzambienteespecial one.
        /// </summary>
        private string ArtsRetencionesLoc(int idsucursal, int idsucheredar) {
            string sql = string.Empty;
            sql = sql + "DROP TABLE IF EXISTS zzarticulosretenciones" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "SELECT * INTO zzarticulosretenciones" + idsucursal.ToString() + " FROM zzarticulosretenciones WHERE artr_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            // After this update the work table contains only rows for idsucursal, ready to be
            // appended to the main table.
            sql = sql + "UPDATE zzarticulosretenciones" + idsucursal.ToString() + " SET artr_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "INSERT INTO zzarticulosretenciones SELECT * FROM zzarticulosretenciones" + idsucursal.ToString() + ";" + Environment.NewLine;
            sql = sql + "DROP TABLE IF EXISTS zzarticulosretenciones" + idsucursal.ToString() + ";" + Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Runs the label import from the server under the branch's import-busy flag. It returns
        /// false if another run holds the flag, if setting the flag fails, or if the import reports
        /// a failure. An exception from the import still propagates to the caller, after the
        /// finally block has cleared the flag.
        /// </summary>
        private bool ImportandoServidorAll() {
            bool flgsucini = false;
            // The read result is negated, so true here means no import is marked as running for
            // this branch.
            bool flg_result = !ClassSucOLoc.LeerSucIniImpoServidor(ClassO.IdSucursal);
            if (flg_result) {
                // flg_result becomes the outcome of setting the flag. If that write fails, the
                // import is skipped and the method returns false.
                flg_result = ClassSucOLoc.UpdateSucIniImpoServidor(ClassO.IdSucursal, 1);
                // flgsucini records that this run owns the flag. When another run already held it,
                // the finally block leaves that flag alone.
                flgsucini = flg_result;
            }
            try {
                if (flg_result) {
                    flg_result = ImportandoServidorBasEtiquetas();
                }
            } finally {
                // The flag is cleared even when the import failed or threw, so a failed run does
                // not block the next one.
                if (flgsucini) ClassSucOLoc.UpdateSucIniImpoServidor(ClassO.IdSucursal, 0);
            }
            // When there were no labels to import, ImportandoServidorBasEtiquetas returns true, so
            // the method reports success.
            return flg_result;
        }

        /// <summary>
        /// Pulls label definitions from the server using the local last-import value, and writes
        /// each one into the local table. Each label is applied by deleting by eti_id and then
        /// inserting, so a label already present locally is replaced instead of duplicated. The
        /// method returns true when there are no rows, and otherwise returns the result of the last
        /// delete or insert tried.
        /// </summary>
        private bool ImportandoServidorBasEtiquetas() {
            bool flg = true;
            claseBasculasEtiquetasServer ClassEServer = new claseBasculasEtiquetasServer();
            claseBasculasEtiquetasLocal ClassELocal = new claseBasculasEtiquetasLocal();
            // The value read here is what limits which server rows LeerModoProtegido returns. Any
            // change to how it is stored changes which labels are fetched.
            string strultimaimportacion = ClassELocal.LeerUltimaImportacion();
            System.Data.DataTable dtetiquetas = ClassEServer.LeerModoProtegido(strultimaimportacion);
            // A table without rows leaves flg at true, so an empty import counts as success.
            bool flg_datos = ClassAb.DatatableWhithRows(dtetiquetas);
            if (flg_datos) {
                foreach (System.Data.DataRow drow in dtetiquetas.Rows) {
                    // Convert.ToInt32 and Convert.ToInt64 throw on DBNull, so a null in any
                    // numeric column aborts the loop with an exception instead of a false result.
                    long eticonsecutivo = Convert.ToInt64(drow["eti_consecutivo"]);
                    int etiid = Convert.ToInt32(drow["eti_id"]);
                    string etidesc = drow["eti_descripcion"].ToString();
                    string etidigitosiniciales = drow["eti_digitosiniciales"].ToString();
                    int eticodigoinicio = Convert.ToInt32(drow["eti_codigoinicio"]);
                    int eticodigolongitud = Convert.ToInt32(drow["eti_codigolongitud"]);
                    int etivalorinicio = Convert.ToInt32(drow["eti_valorinicio"]);
                    int etivalorlongitud = Convert.ToInt32(drow["eti_valorlongitud"]);
                    int etivalordecimales = Convert.ToInt32(drow["eti_valordecimales"]);
                    string etivalortipo = drow["eti_valortipo"].ToString();
                    int etivendedorinicio = Convert.ToInt32(drow["eti_vendedorinicio"]);
                    int etivendedorlongitud = Convert.ToInt32(drow["eti_vendedorlongitud"]);
                    int etiactiva = Convert.ToInt32(drow["eti_activa"]);
                    // The delete runs first so that the insert does not collide with an existing
                    // row for the same eti_id. If the delete fails, the insert is skipped.
                    flg = ClassELocal.DeleteEtiquetaZZ(etiid);
                    if (flg) {
                        flg = ClassELocal.InsertEtiquetaZZ(eticonsecutivo, etiid, etidesc, etidigitosiniciales, eticodigoinicio, eticodigolongitud, etivalorinicio, etivalorlongitud, etivalordecimales, etivalortipo, etivendedorinicio, etivendedorlongitud, etiactiva);
                    }
                    // The loop stops at the first failed row. Labels applied before it stay
                    // applied, and the method returns false.
                    if (!flg) {
                        break;
                    }
                }
            }
            return flg;
        }

        /// <summary>
        /// Refreshes the local exchange rate of the second currency, but only when the sales window
        /// setting is exactly "RESTAURANTE COMANDERO". The switch compares strings with case
        /// sensitivity, and any other value does nothing.
        /// </summary>
        public void UpdateTipoCambioRestComandero() {
            claseMonedas ClassM = new claseMonedas();
            claseMonedasLocal ClassML = new claseMonedasLocal();
            string str_ventana = ClassO.VentanaVenta;
            switch (str_ventana) {
                case "RESTAURANTE COMANDERO":
                    // The currency id comes from local data, and the same id is then used both to
                    // read the rate and to store it.
                    int intmoneda = ClassML.LeerMonedaDosId();
                    string strpreciodolar = ClassM.LeerTipoCambio(intmoneda);
                    // An empty rate string is treated as no rate available, and the local value is
                    // left unchanged.
                    bool flgpreciodolar = strpreciodolar.Length > 0;
                    if (flgpreciodolar) {
                        ClassML.UpdateTipoCambio(intmoneda, strpreciodolar);
                    }
                    break;
            }
        }

        /// <summary>
        /// Uploads this terminal's sales data only when SincronizarVentasEnNube is on and no other
        /// upload holds the branch's sales-upload flag. Tickets and stock adjustments are uploaded
        /// first, then every kind of cut record, then four kinds of payment. The remote check gates
        /// tickets, adjustments and the payment groups. Once a check returns false, no later gated
        /// group runs in this call.
        /// </summary>
        private void SubirVentasAll() {
            bool flgsucini = false;
            // The busy flag is not read or written when sales sync is turned off.
            bool flg_result = ClassO.SincronizarVentasEnNube;
            if (flg_result) {
                flg_result = !ClassSucOLoc.LeerSucIniSubirVentas(ClassO.IdSucursal);
            }
            if (flg_result) {
                // flgsucini tracks whether this run set the flag, so that the finally block clears
                // only a flag this run owns.
                flg_result = ClassSucOLoc.UpdateSucIniSubirVentas(ClassO.IdSucursal, 1);
                flgsucini = flg_result;
            }
            try {
                if (flg_result) {
                    claseTicketsa ClassT = new claseTicketsa();
                    claseCortesX ClassCX = new claseCortesX();
                    claseCortesXLocal ClassCXL = new claseCortesXLocal();
                    // The first remote check decides whether tickets are uploaded. It also seeds
                    // flgactive, which chains through the later groups.
                    bool flgactive = ClassC.NubeActualizadaNube(false);
                    // The result is stored on claseTemporalv.NubeActualizada, where code outside
                    // this method can read it.
                    claseTemporalv.NubeActualizada = flgactive;
                    if (flgactive) {
                        // Subimos todos los tickets
                        ClassA.ResubirTicketsBase(ClassO.IdSucursal, ClassO.IdTerminal);
                    }
                    // The check is repeated before adjustments, so a remote link lost during the
                    // ticket upload stops them.
                    if (flgactive) {
                        flgactive = ClassC.NubeActualizadaNube(false);
                        if (flgactive) ClassA.ResubirAjustesaDeExistencias(ClassO.IdSucursal, ClassO.IdTerminal);
                    }
                    // Se comunica con la nube y se suben cortes-z
                    ClassA.ResubirCortesZbase(ClassO.IdSucursal, ClassO.IdTerminal);
                    // Se comunica con la nube y se suben cortes-x
                    ClassA.ResubirCortesXbase(ClassO.IdSucursal, ClassO.IdTerminal, ClassAb.Clocal);
                    // Se comunica con la nube y se suben cortes
                    ClassA.ResubirCortesBase(ClassO.IdSucursal, ClassO.IdTerminal, ClassAb.Clocal);
                    // Se comunica con la nube y se suben CORTESCONTCR
                    ClassA.ResubirCortesCRBase(ClassO.IdSucursal, ClassO.IdTerminal);
                    // Se comunica con la nube y se suben CORTESDESARX
                    ClassA.ResubirCortesDABase(ClassO.IdSucursal, ClassO.IdTerminal);
                    // Se comunica con la nube y se suben CORTESFP
                    ClassA.ResubirSe(ClassO.IdSucursal, ClassO.IdTerminal, ClassAb.Clocal);
                    // Se comunica con la nube y se suben CORTESFORMAPAGO
                    ClassA.ResubirCortesFormaPagoBase(ClassO.IdSucursal, ClassO.IdTerminal, ClassAb.Clocal);
                    // Se comunica con la nube y se suben CORTESCONTCRFORMAS
                    ClassA.ResubirCortesCRformasBase(ClassO.IdSucursal, ClassO.IdTerminal);
                    // Se comunica con la nube y se suben CORTEDESARXFORMAS
                    ClassA.ResubirCortesDAformasBase(ClassO.IdSucursal, ClassO.IdTerminal);
                    // Se comunica con la nube y se suben CORTESTRASLADOS
                    ClassA.ResubirCortesTrasladosBase(ClassO.IdSucursal, ClassO.IdTerminal, ClassAb.Clocal);
                    // Se comunica con la nube y se suben CORTESCONTCRTRAS
                    ClassA.ResubirCortesCRtrasBase(ClassO.IdSucursal, ClassO.IdTerminal);
                    // Se comunica con la nube y se suben CORTESDESARXTRAS
                    ClassA.ResubirCortesDAtrasBase(ClassO.IdSucursal, ClassO.IdTerminal);
                    // Se comunica con la nube y se suben CORTESRETENCIONES
                    ClassA.ResubirCortesRetencionesBase(ClassO.IdSucursal, ClassO.IdTerminal);
                    // The cut-record uploads above run whatever flgactive is. The four payment
                    // groups from here on each require flgactive to still be true and re-check it
                    // before they start.
                    if (flgactive) {
                        flgactive = ClassC.NubeActualizadaNube(false);
                        if (flgactive) {
                            // Se comunica con la nube y se suben los abonos a créditos x
                            System.Data.DataTable dtlocal = ClassCXL.LeerAbonoCreditoXNoEnviadosANube();
                            // Each unsent credit payment is copied row by row. A DBNull in a
                            // numeric or date column makes the Convert calls throw, and that
                            // exception leaves the whole method through the finally block.
                            foreach (System.Data.DataRow drow in dtlocal.Rows) {
                                int columna1 = Convert.ToInt32(drow["acre_id"]);
                                int columna2 = Convert.ToInt32(drow["acre_idsucursal"]);
                                int columna3 = Convert.ToInt32(drow["acre_idterminal"]);
                                DateTime columna4 = Convert.ToDateTime(drow["acre_fecha"]);
                                int columna5 = Convert.ToInt32(drow["acre_idcliente"]);
                                string columna6 = drow["acre_cliente"].ToString();
                                int columna7 = Convert.ToInt32(drow["acre_idusuario"]);
                                string columna8 = drow["acre_usuario"].ToString();
                                int columna9 = Convert.ToInt32(drow["acre_idformapago"]);
                                string columna10 = drow["acre_formapago"].ToString();
                                int columna11 = Convert.ToInt32(drow["acre_idmoneda"]);
                                string columna12 = drow["acre_moneda"].ToString();
                                string columna13 = drow["acre_tipocambio"].ToString();
                                decimal columna14 = Convert.ToDecimal(drow["acre_cantidad"]);
                                decimal columna15 = Convert.ToDecimal(drow["acre_cantidadm1"]);
                                string columna16 = drow["acre_referencia"].ToString();
                                int columna17 = Convert.ToInt32(drow["acre_idcortex"]);
                                int columna18 = Convert.ToInt32(drow["acre_idcortez"]);
                                int columna19 = Convert.ToInt32(drow["acre_status"]);
                                // The remote row keyed by branch, terminal and id is deleted
                                // before the insert. A payment that was sent but never marked
                                // locally is therefore replaced, not duplicated, on the next run.
                                flg_result = ClassCX.DeleteAbonoCreditoX(columna2, columna3, columna1);
                                if (flg_result) {
                                    flg_result = ClassCX.InsertAbonoCredito(columna1, columna2, columna3, columna4, columna5, columna6, columna7, columna8, columna9, columna10, columna11, columna12, columna13, columna14, columna15, columna16, columna17, columna18, columna19);
                                }
                                if (flg_result) {
                                    // Status 1 is written locally only after the remote insert
                                    // succeeded. The call's return value is not checked, so
                                    // flg_result still reflects the insert.
                                    ClassCXL.UpdateAbonoCredito(columna2, columna3, columna1, 1);
                                }
                                // The first failure stops the credit payments, and the rows left
                                // are retried on a later run. flgactive is not changed by this, so
                                // the next group still runs if the remote check passes.
                                if (!flg_result) {
                                    break;
                                }
                            }
                        }
                    }
                    // Layaway payments use the same delete, insert and mark sequence as credit
                    // payments, with the aapa_ columns and their own remote calls.
                    if (flgactive) {
                        flgactive = ClassC.NubeActualizadaNube(false);
                        if (flgactive) {
                            // Se comunica con la nube y se suben los abonos a apartados x
                            System.Data.DataTable dtlocal = ClassCXL.LeerAbonoApartadoXNoEnviadosANube();
                            foreach (System.Data.DataRow drow in dtlocal.Rows) {
                                int columna1 = Convert.ToInt32(drow["aapa_id"]);
                                int columna2 = Convert.ToInt32(drow["aapa_idsucursal"]);
                                int columna3 = Convert.ToInt32(drow["aapa_idterminal"]);
                                DateTime columna4 = Convert.ToDateTime(drow["aapa_fecha"]);
                                int columna5 = Convert.ToInt32(drow["aapa_idcliente"]);
                                string columna6 = drow["aapa_cliente"].ToString();
                                int columna7 = Convert.ToInt32(drow["aapa_idusuario"]);
                                string columna8 = drow["aapa_usuario"].ToString();
                                int columna9 = Convert.ToInt32(drow["aapa_idformapago"]);
                                string columna10 = drow["aapa_formapago"].ToString();
                                int columna11 = Convert.ToInt32(drow["aapa_idmoneda"]);
                                string columna12 = drow["aapa_moneda"].ToString();
                                string columna13 = drow["aapa_tipocambio"].ToString();
                                decimal columna14 = Convert.ToDecimal(drow["aapa_cantidad"]);
                                decimal columna15 = Convert.ToDecimal(drow["aapa_cantidadm1"]);
                                string columna16 = drow["aapa_referencia"].ToString();
                                int columna17 = Convert.ToInt32(drow["aapa_idcortex"]);
                                int columna18 = Convert.ToInt32(drow["aapa_idcortez"]);
                                int columna19 = Convert.ToInt32(drow["aapa_status"]);
                                // This step is keyed by aapa_idsucursal, aapa_idterminal and
                                // aapa_id, the same three-part key the local mark uses below.
                                flg_result = ClassCX.DeleteAbonoApartadoX(columna2, columna3, columna1);
                                if (flg_result) {
                                    flg_result = ClassCX.InsertAbonoApartado(columna1, columna2, columna3, columna4, columna5, columna6, columna7, columna8, columna9, columna10, columna11, columna12, columna13, columna14, columna15, columna16, columna17, columna18, columna19);
                                }
                                if (flg_result) {
                                    ClassCXL.UpdateAbonoApartado(columna2, columna3, columna1, 1);
                                }
                                if (!flg_result) {
                                    break;
                                }
                            }
                        }
                    }
                    // Delivery payments follow the same sequence with the adom_ columns. This
                    // group runs only if every earlier gated check passed.
                    if (flgactive) {
                        flgactive = ClassC.NubeActualizadaNube(false);
                        if (flgactive) {
                            // Se comunica con la nube y se suben los abonos a domicilios x
                            System.Data.DataTable dtlocal = ClassCXL.LeerAbonoDomicilioXNoEnviadosANube();
                            foreach (System.Data.DataRow drow in dtlocal.Rows) {
                                int columna1 = Convert.ToInt32(drow["adom_id"]);
                                int columna2 = Convert.ToInt32(drow["adom_idsucursal"]);
                                int columna3 = Convert.ToInt32(drow["adom_idterminal"]);
                                DateTime columna4 = Convert.ToDateTime(drow["adom_fecha"]);
                                int columna5 = Convert.ToInt32(drow["adom_idcliente"]);
                                string columna6 = drow["adom_cliente"].ToString();
                                int columna7 = Convert.ToInt32(drow["adom_idusuario"]);
                                string columna8 = drow["adom_usuario"].ToString();
                                int columna9 = Convert.ToInt32(drow["adom_idformapago"]);
                                string columna10 = drow["adom_formapago"].ToString();
                                int columna11 = Convert.ToInt32(drow["adom_idmoneda"]);
                                string columna12 = drow["adom_moneda"].ToString();
                                string columna13 = drow["adom_tipocambio"].ToString();
                                decimal columna14 = Convert.ToDecimal(drow["adom_cantidad"]);
                                decimal columna15 = Convert.ToDecimal(drow["adom_cantidadm1"]);
                                string columna16 = drow["adom_referencia"].ToString();
                                int columna17 = Convert.ToInt32(drow["adom_idcortex"]);
                                int columna18 = Convert.ToInt32(drow["adom_idcortez"]);
                                int columna19 = Convert.ToInt32(drow["adom_status"]);
                                // The delete before the insert makes a retry of an already sent
                                // row overwrite it remotely instead of adding a second copy.
                                flg_result = ClassCX.DeleteAbonoDomicilioX(columna2, columna3, columna1);
                                if (flg_result) {
                                    flg_result = ClassCX.InsertAbonoDomicilio(columna1, columna2, columna3, columna4, columna5, columna6, columna7, columna8, columna9, columna10, columna11, columna12, columna13, columna14, columna15, columna16, columna17, columna18, columna19);
                                }
                                if (flg_result) {
                                    ClassCXL.UpdateAbonoDomicilio(columna2, columna3, columna1, 1);
                                }
                                if (!flg_result) {
                                    break;
                                }
                            }
                        }
                    }
                    // Invoice payments are the last group, using the acfd_ columns. A failed row
                    // here stops only this group.
                    if (flgactive) {
                        flgactive = ClassC.NubeActualizadaNube(false);
                        if (flgactive) {
                            // Se comunica con la nube y se suben los abonos a facturas x
                            System.Data.DataTable dtlocal = ClassCXL.LeerAbonoFacturaXNoEnviadosANube();
                            foreach (System.Data.DataRow drow in dtlocal.Rows) {
                                int columna1 = Convert.ToInt32(drow["acfd_id"]);
                                int columna2 = Convert.ToInt32(drow["acfd_idsucursal"]);
                                int columna3 = Convert.ToInt32(drow["acfd_idterminal"]);
                                DateTime columna4 = Convert.ToDateTime(drow["acfd_fecha"]);
                                int columna5 = Convert.ToInt32(drow["acfd_idcliente"]);
                                string columna6 = drow["acfd_cliente"].ToString();
                                int columna7 = Convert.ToInt32(drow["acfd_idusuario"]);
                                string columna8 = drow["acfd_usuario"].ToString();
                                int columna9 = Convert.ToInt32(drow["acfd_idformapago"]);
                                string columna10 = drow["acfd_formapago"].ToString();
                                int columna11 = Convert.ToInt32(drow["acfd_idmoneda"]);
                                string columna12 = drow["acfd_moneda"].ToString();
                                string columna13 = drow["acfd_tipocambio"].ToString();
                                decimal columna14 = Convert.ToDecimal(drow["acfd_cantidad"]);
                                decimal columna15 = Convert.ToDecimal(drow["acfd_cantidadm1"]);
                                string columna16 = drow["acfd_referencia"].ToString();
                                int columna17 = Convert.ToInt32(drow["acfd_idcortex"]);
                                int columna18 = Convert.ToInt32(drow["acfd_idcortez"]);
                                int columna19 = Convert.ToInt32(drow["acfd_status"]);
                                // Deleting first is what lets the insert succeed on a retry.
                                flg_result = ClassCX.DeleteAbonoFacturaX(columna2, columna3, columna1);
                                if (flg_result) {
                                    flg_result = ClassCX.InsertAbonoFactura(columna1, columna2, columna3, columna4, columna5, columna6, columna7, columna8, columna9, columna10, columna11, columna12, columna13, columna14, columna15, columna16, columna17, columna18, columna19);
                                }
                                if (flg_result) {
                                    ClassCXL.UpdateAbonoFactura(columna2, columna3, columna1, 1);
                                }
                                if (!flg_result) {
                                    break;
                                }
                            }
                        }
                    }
                }
            } finally {
                // The flag is cleared only when this run set it, including when the uploads failed
                // partway or threw.
                if (flgsucini) ClassSucOLoc.UpdateSucIniSubirVentas(ClassO.IdSucursal, 0);
            }
        }

        /// <summary>
        /// Uploads pending CFDI documents under the branch's global-invoice upload flag. Unlike the
        /// sales upload, it does not depend on SincronizarVentasEnNube. The five kinds are uploaded
        /// in a fixed order, and each one does its own remote check. A kind that stops early does
        /// not prevent the next kind from running, but an exception skips the kinds that remain.
        /// </summary>
        private void SubirCfdisAll() {
            bool flgsucini = false;
            // True here means no CFDI upload is marked as running for this branch.
            bool flg_result = !ClassSucOLoc.LeerSucIniSubirFacturasGlobales(ClassO.IdSucursal);
            if (flg_result) {
                // If setting the flag fails, no uploads run, and the finally block has nothing to
                // clear.
                flg_result = ClassSucOLoc.UpdateSucIniSubirFacturasGlobales(ClassO.IdSucursal, 1);
                flgsucini = flg_result;
            }
            try {
                if (flg_result) {
                    // The calls return nothing, so success or failure of one kind is not visible
                    // here.
                    SubirFactura();
                    SubirFacturaGlobal();
                    SubirFacturaTraslado();
                    SubirNotaCredito();
                    SubirComplementoDePago();
                }
            } finally {
                // The flag is cleared only by the run that set it, even if an upload throws.
                if (flgsucini) ClassSucOLoc.UpdateSucIniSubirFacturasGlobales(ClassO.IdSucursal, 0);
            }
        }

        /// <summary>
        /// Uploads pending invoices one at a time until none remain, a step fails, or the remote
        /// check turns false. Each pass sends the SQL that InsertCfdiMM builds from the pending
        /// table, then the stored files for the first row's cfd_idlocal, and only then marks the
        /// CFDI as sent. A failure before marking leaves the document pending, so it is tried again
        /// on the next call.
        /// </summary>
        private void SubirFactura() {
            claseCfdiFacturaa ClassCNP = new claseCfdiFacturaa();
            claseCfdiFacturaaLocal ClassCNPL = new claseCfdiFacturaaLocal();
            bool flgactive = ClassC.NubeActualizadaNube(false);
            if (flgactive) {
                // The arguments (true, 0, 1) are passed unchanged to every read in this loop, so
                // the first read and the re-reads select the same way.
                System.Data.DataTable dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool flg_result = ClassAb.DatatableWhithRows(dtlocal);
                if (flg_result) {
                    do {
                        // The process name joins a fixed prefix with the branch and terminal ids.
                        // For example, branch 4 and terminal 2 give "subirfas4t2".
                        string strproceso = "subirfas" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        string strSQL = ClassCNPL.InsertCfdiMM(dtlocal);
                        flg_result = ClassC.LlamarSp(strproceso, strSQL, "nube");
                        if (flg_result) {
                            // The files are looked up only for the first row of dtlocal. columna2
                            // and columna3 are read here but not used afterwards.
                            int columna1 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idlocal"]);
                            int columna2 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idsucursal"]);
                            int columna3 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idterminal"]);
                            System.Data.DataTable dtlocalarchivos = ClassCNPL.LeerDocsCfdis(columna1);
                            bool flgarchivos = ClassAb.DatatableWhithRows(dtlocalarchivos);
                            // When the CFDI has no stored files, flg_result keeps its true value
                            // from the SQL call, so a document without files is still marked as
                            // sent.
                            if (flgarchivos) {
                                flg_result = ClassCNP.GuardarDocsAsBytesMM(dtlocalarchivos);
                            }
                        }
                        if (flg_result) {
                            int intw = 1;
                            // The sent mark comes last, after both the SQL and the files
                            // succeeded. Moving it earlier would leave documents marked as sent
                            // whose upload failed.
                            flg_result = ClassCNPL.UpdateDocsyCfdisSubidos(intw, dtlocal);
                        }
                        if (flg_result) {
                            // The table is re-read after each success instead of advancing through
                            // rows, so the loop ends when the read returns no rows.
                            dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                            flg_result = ClassAb.DatatableWhithRows(dtlocal);
                        }
                        // The remote link is re-checked on every pass, including after a failure.
                        // Both operands of & are plain bools, so using & instead of && changes
                        // nothing here.
                        flgactive = ClassC.NubeActualizadaNube(false);
                    } while (flgactive & flg_result);
                }
            }
        }

        /// <summary>
        /// Same single-document loop as SubirFactura, applied to global invoices. It uses the
        /// "subirfgs" process prefix and its own local and remote classes.
        /// </summary>
        private void SubirFacturaGlobal() {
            claseCfdiFacturaglobal ClassCNP = new claseCfdiFacturaglobal();
            claseCfdiFacturaglobalLocal ClassCNPL = new claseCfdiFacturaglobalLocal();
            bool flgactive = ClassC.NubeActualizadaNube(false);
            if (flgactive) {
                System.Data.DataTable dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool flg_result = ClassAb.DatatableWhithRows(dtlocal);
                if (flg_result) {
                    do {
                        string strproceso = "subirfgs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        string strSQL = ClassCNPL.InsertCfdiMM(dtlocal);
                        // A false result from the SQL call skips the file upload and the sent
                        // mark, leaving this global invoice pending.
                        flg_result = ClassC.LlamarSp(strproceso, strSQL, "nube");
                        if (flg_result) {
                            int columna1 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idlocal"]);
                            int columna2 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idsucursal"]);
                            int columna3 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idterminal"]);
                            System.Data.DataTable dtlocalarchivos = ClassCNPL.LeerDocsCfdis(columna1);
                            bool flgarchivos = ClassAb.DatatableWhithRows(dtlocalarchivos);
                            if (flgarchivos) {
                                flg_result = ClassCNP.GuardarDocsAsBytesMM(dtlocalarchivos);
                            }
                        }
                        if (flg_result) {
                            int intw = 1;
                            flg_result = ClassCNPL.UpdateDocsyCfdisSubidos(intw, dtlocal);
                        }
                        if (flg_result) {
                            dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                            flg_result = ClassAb.DatatableWhithRows(dtlocal);
                        }
                        flgactive = ClassC.NubeActualizadaNube(false);
                    } while (flgactive & flg_result);
                }
            }
        }

        /// <summary>
        /// Same loop for transfer invoices. Its process name uses the "subirfas" prefix, so with
        /// the same branch and terminal it matches the name SubirFactura builds.
        /// </summary>
        private void SubirFacturaTraslado() {
            claseCfdiFacturaTraslado ClassCNP = new claseCfdiFacturaTraslado();
            claseCfdiFacturaTrasladoLocal ClassCNPL = new claseCfdiFacturaTrasladoLocal();
            bool flgactive = ClassC.NubeActualizadaNube(false);
            if (flgactive) {
                System.Data.DataTable dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool flg_result = ClassAb.DatatableWhithRows(dtlocal);
                if (flg_result) {
                    do {
                        string strproceso = "subirfas" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        string strSQL = ClassCNPL.InsertCfdiMM(dtlocal);
                        flg_result = ClassC.LlamarSp(strproceso, strSQL, "nube");
                        if (flg_result) {
                            // Only the local id is read here, since the file lookup needs nothing
                            // else.
                            int columna1 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idlocal"]);
                            System.Data.DataTable dtlocalarchivos = ClassCNPL.LeerDocsCfdis(columna1);
                            bool flgarchivos = ClassAb.DatatableWhithRows(dtlocalarchivos);
                            if (flgarchivos) {
                                flg_result = ClassCNP.GuardarDocsAsBytesMM(dtlocalarchivos);
                            }
                        }
                        if (flg_result) {
                            int intw = 1;
                            flg_result = ClassCNPL.UpdateDocsyCfdisSubidos(intw, dtlocal);
                        }
                        if (flg_result) {
                            dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                            flg_result = ClassAb.DatatableWhithRows(dtlocal);
                        }
                        flgactive = ClassC.NubeActualizadaNube(false);
                    } while (flgactive & flg_result);
                }
            }
        }

        /// <summary>
        /// Same loop for credit notes, using the "subirncs" process prefix. Each pass handles the
        /// first pending credit note and then re-reads.
        /// </summary>
        private void SubirNotaCredito() {
            claseCfdiNotacredito ClassCNP = new claseCfdiNotacredito();
            claseCfdiNotacreditoLocal ClassCNPL = new claseCfdiNotacreditoLocal();
            bool flgactive = ClassC.NubeActualizadaNube(false);
            if (flgactive) {
                System.Data.DataTable dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool flg_result = ClassAb.DatatableWhithRows(dtlocal);
                if (flg_result) {
                    do {
                        string strproceso = "subirncs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        string strSQL = ClassCNPL.InsertCfdiMM(dtlocal);
                        flg_result = ClassC.LlamarSp(strproceso, strSQL, "nube");
                        if (flg_result) {
                            int columna1 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idlocal"]);
                            int columna2 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idsucursal"]);
                            int columna3 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idterminal"]);
                            System.Data.DataTable dtlocalarchivos = ClassCNPL.LeerDocsCfdis(columna1);
                            bool flgarchivos = ClassAb.DatatableWhithRows(dtlocalarchivos);
                            if (flgarchivos) {
                                // A failed file upload stops the loop with the note still marked
                                // as pending, even though its SQL already ran.
                                flg_result = ClassCNP.GuardarDocsAsBytesMM(dtlocalarchivos);
                            }
                        }
                        if (flg_result) {
                            int intw = 1;
                            flg_result = ClassCNPL.UpdateDocsyCfdisSubidos(intw, dtlocal);
                        }
                        if (flg_result) {
                            dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                            flg_result = ClassAb.DatatableWhithRows(dtlocal);
                        }
                        flgactive = ClassC.NubeActualizadaNube(false);
                    } while (flgactive & flg_result);
                }
            }
        }

        /// <summary>
        /// Same loop for payment complements, using the "subircps" process prefix. It is the last
        /// kind uploaded by SubirCfdisAll.
        /// </summary>
        private void SubirComplementoDePago() {
            claseCfdiFacturapago ClassCNP = new claseCfdiFacturapago();
            claseCfdiFacturapagoLocal ClassCNPL = new claseCfdiFacturapagoLocal();
            bool flgactive = ClassC.NubeActualizadaNube(false);
            if (flgactive) {
                System.Data.DataTable dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool flg_result = ClassAb.DatatableWhithRows(dtlocal);
                if (flg_result) {
                    do {
                        string strproceso = "subircps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                        string strSQL = ClassCNPL.InsertCfdiMM(dtlocal);
                        flg_result = ClassC.LlamarSp(strproceso, strSQL, "nube");
                        if (flg_result) {
                            int columna1 = Convert.ToInt32(dtlocal.Rows[0]["cfd_idlocal"]);
                            System.Data.DataTable dtlocalarchivos = ClassCNPL.LeerDocsCfdis(columna1);
                            bool flgarchivos = ClassAb.DatatableWhithRows(dtlocalarchivos);
                            if (flgarchivos) {
                                flg_result = ClassCNP.GuardarDocsAsBytesMM(dtlocalarchivos);
                            }
                        }
                        if (flg_result) {
                            int intw = 1;
                            // The value 1 passed in intw is the same one every CFDI loop in this
                            // file passes when marking documents as sent.
                            flg_result = ClassCNPL.UpdateDocsyCfdisSubidos(intw, dtlocal);
                        }
                        if (flg_result) {
                            dtlocal = ClassCNPL.LeerCfdisNoEnviadosANube(true, 0, 1);
                            flg_result = ClassAb.DatatableWhithRows(dtlocal);
                        }
                        // The loop repeats only while the remote check passes and the re-read
                        // found another pending complement.
                        flgactive = ClassC.NubeActualizadaNube(false);
                    } while (flgactive & flg_result);
                }
            }
        }
    }
}
