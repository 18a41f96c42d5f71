/*
 * Copies branch and company data between a local store and a cloud store, and uploads pending CFDI
 * records with their documents. Every method builds script text by concatenating strings from
 * helper classes, then hands it to LlamarSp with an area key and a target ("nube", "local" or
 * "localorigo"). The three upload methods loop one record at a time, and each record is marked
 * only after both of its uploads succeed. The import methods read rows newer than a stored marker
 * and append delete-and-insert or update strings, so each batch goes out as a single call. ClassA
 * and ClassSucOLoc are shared class members used across the methods.
 */
namespace PelbeLix
{
    public partial class frmFrame : System.Windows.Forms.Form
    {
        /// <summary>
        /// Uploads pending traslado invoice records to the cloud, one record per pass, until none
        /// are left, a step fails, or NubeActualizadaNube returns false.
        /// </summary>
        private void SubirFacturaTrasladoAll()
        {
            // Only IdSucursal and IdTerminal are read from this object, and only to build the area
            // key for LlamarSp.
            claseMireDor ClassMireDor = new claseMireDor(1);
            claseAssorted A = new claseAssorted();
            claseCfdiFacturaTraslado ClassCfdiFacturaTraslado = new claseCfdiFacturaTraslado();
            claseCfdiFacturaTrasladoLocal ClassCfdiFacturaTrasladoLocal = new claseCfdiFacturaTrasladoLocal();

            // Nothing is read or sent unless this returns true. It is asked again at the end of
            // every pass, so the loop also stops as soon as it turns false.
            bool bandera = NubeActualizadaNube();
            if (bandera == true)
            {
                // Only dt.Rows[0] is used below, so each pass handles exactly one record, even if
                // more rows come back.
                System.Data.DataTable dt = ClassCfdiFacturaTrasladoLocal.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool band = A.DatatableWhithRows(dt);
                if (band == true)
                {
                    do
                    {
                        // The area key is a prefix, the branch id, "t" and the terminal id. For
                        // example, IdSucursal 3 and IdTerminal 2 give "subirfas3t2".
                        string area = "subirfas" + ClassMireDor.IdSucursal.ToString() + "t" + ClassMireDor.IdTerminal.ToString();
                        string str = ClassCfdiFacturaTrasladoLocal.InsertCfdiMM(dt);
                        // The record's script goes to the "nube" target first. Its success decides
                        // whether the document step and the marking step run at all.
                        band = A.LlamarSp(area, str, "nube");

                        if (band)
                        {
                            // cfd_idlocal links the record just sent to its documents in the local
                            // store. Convert.ToInt32 throws on a DBNull cell, which ends the whole
                            // method.
                            int idlocal = System.Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            System.Data.DataTable dt2 = ClassCfdiFacturaTrasladoLocal.LeerDocsCfdis(idlocal);
                            bool band2 = A.DatatableWhithRows(dt2);
                            // When no document rows exist, band keeps the true value from
                            // LlamarSp, so the record is still marked as uploaded with no document
                            // upload.
                            if (band2 == true)
                            {
                                band = ClassCfdiFacturaTraslado.GuardarDocsAsBytesMM(dt2);
                            }
                        }

                        // Marking runs only after the record and its documents both went up. A
                        // failure at either step leaves the record unmarked and ends the loop
                        // after this pass.
                        if (band)
                        {
                            int docsubido = 1;
                            band = ClassCfdiFacturaTrasladoLocal.UpdateDocsyCfdisSubidos(docsubido, dt);
                        }

                        if (band)
                        {
                            // The re-read happens only after a successful mark, so its result
                            // decides whether another pass has work to do.
                            dt = ClassCfdiFacturaTrasladoLocal.LeerCfdisNoEnviadosANube(true, 0, 1);
                            band = A.DatatableWhithRows(dt);
                        }

                        // If this returns false, the loop ends even when more rows are pending.
                        bandera = NubeActualizadaNube();
                    }
                    while (bandera == true & band == true);
                }
            }
        }

        /// <summary>
        /// Uses the same one-record-per-pass upload loop as SubirFacturaTrasladoAll, applied to
        /// credit notes with the "nsubirncs" area prefix.
        /// </summary>
        private void SubirNotaCreditoAll()
        {
            claseMireDor ClassMireDor = new claseMireDor(1);
            claseAssorted A = new claseAssorted();
            claseCfdiNotacredito ClassCfdiNotacredito = new claseCfdiNotacredito();
            claseCfdiNotacreditoLocal ClassCfdiNotacreditoLocal = new claseCfdiNotacreditoLocal();

            bool bandera = NubeActualizadaNube();
            if (bandera == true)
            {
                // As in the traslado upload, only the first returned row is processed in each
                // pass.
                System.Data.DataTable dt = ClassCfdiNotacreditoLocal.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool band = A.DatatableWhithRows(dt);
                if (band == true)
                {
                    do
                    {
                        // Example: IdSucursal 3 and IdTerminal 2 give "nsubirncs3t2".
                        string area = "nsubirncs" + ClassMireDor.IdSucursal.ToString() + "t" + ClassMireDor.IdTerminal.ToString();
                        string str = ClassCfdiNotacreditoLocal.InsertCfdiMM(dt);
                        band = A.LlamarSp(area, str, "nube");

                        if (band == true)
                        {
                            int idlocal = System.Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            int ssucursal = System.Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                            int uuidterminal = System.Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);
                            System.Data.DataTable dt2 = ClassCfdiNotacreditoLocal.LeerDocsCfdis(idlocal);
                            bool band2 = A.DatatableWhithRows(dt2);
                            if (band2 == true)
                            {
                                // With no document rows this is skipped, band stays true from
                                // LlamarSp, and the note is still marked below.
                                band = ClassCfdiNotacredito.GuardarDocsAsBytesMM(dt2);
                            }
                        }

                        if (band == true)
                        {
                            int docsubido = 1;
                            // A false result here ends the loop and leaves the note for a later
                            // call of this method.
                            band = ClassCfdiNotacreditoLocal.UpdateDocsyCfdisSubidos(docsubido, dt);
                        }

                        if (band == true)
                        {
                            dt = ClassCfdiNotacreditoLocal.LeerCfdisNoEnviadosANube(true, 0, 1);
                            band = A.DatatableWhithRows(dt);
                        }

                        bandera = NubeActualizadaNube();
                    }
                    while (bandera == true & band == true);
                }
            }
        }

        /// <summary>
        /// Uses the same one-record-per-pass upload loop for payment complements, with the
        /// "nsubircps" area prefix and the claseCfdiFacturapago classes.
        /// </summary>
        private void SubirComplementoDePagoAll()
        {
            claseMireDor ClassMireDor = new claseMireDor(1);
            claseAssorted A = new claseAssorted();
            claseCfdiFacturapago ClassCfdiFacturapago = new claseCfdiFacturapago();
            claseCfdiFacturapagoLocal ClassCfdiFacturapagoLocal = new claseCfdiFacturapagoLocal();

            bool bandera = NubeActualizadaNube();
            if (bandera == true)
            {
                System.Data.DataTable dt = ClassCfdiFacturapagoLocal.LeerCfdisNoEnviadosANube(true, 0, 1);
                bool band = A.DatatableWhithRows(dt);
                if (band == true)
                {
                    do
                    {
                        // Example: IdSucursal 3 and IdTerminal 2 give "nsubircps3t2".
                        string area = "nsubircps" + ClassMireDor.IdSucursal.ToString() + "t" + ClassMireDor.IdTerminal.ToString();
                        string str = ClassCfdiFacturapagoLocal.InsertCfdiMM(dt);
                        band = A.LlamarSp(area, str, "nube");

                        if (band == true)
                        {
                            int idlocal = System.Convert.ToInt32(dt.Rows[0]["cfd_idlocal"]);
                            int ssucursal = System.Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                            int uuidterminal = System.Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);
                            System.Data.DataTable dt2 = ClassCfdiFacturapagoLocal.LeerDocsCfdis(idlocal);
                            bool band2 = A.DatatableWhithRows(dt2);
                            if (band2 == true)
                            {
                                // Runs only when LeerDocsCfdis returned rows. Otherwise band keeps
                                // the LlamarSp result and marking still happens.
                                band = ClassCfdiFacturapago.GuardarDocsAsBytesMM(dt2);
                            }
                        }

                        if (band == true)
                        {
                            int docsubido = 1;
                            // The flag value 1 is passed together with the whole dt table, so the
                            // call receives the same rows that were just uploaded.
                            band = ClassCfdiFacturapagoLocal.UpdateDocsyCfdisSubidos(docsubido, dt);
                        }

                        if (band == true)
                        {
                            dt = ClassCfdiFacturapagoLocal.LeerCfdisNoEnviadosANube(true, 0, 1);
                            band = A.DatatableWhithRows(dt);
                        }

                        bandera = NubeActualizadaNube();
                    }
                    while (bandera == true & band == true);
                }
            }
        }

        private void ImportandoJalmenia()
        {
            // The company and branch scripts are joined into one string, so both go out in a
            // single LlamarSp call.
            string str = string.Empty;
            claseMireDor ClassMireDor = new claseMireDor(1);
            // Example: IdSucursal 3 and IdTerminal 2 give "noriimpors3t2".
            string area = "noriimpors" + ClassMireDor.IdSucursal.ToString() + "t" + ClassMireDor.IdTerminal.ToString();

            // Company strings come before branch strings in the script, so company rows are
            // written first when the script runs in order.
            str += ImportandoOriEmpresas();
            str += ImportandoOriSucursales();
            // LlamarSp is called even when both helpers return empty strings, and its result is
            // not checked.
            ClassA.LlamarSp(area, str, "localorigo");
        }

        /// <summary>
        /// Builds delete-then-insert strings for every company row newer than the local marker, and
        /// returns an empty string when no rows come back.
        /// </summary>
        private string ImportandoOriEmpresas()
        {
            string str = string.Empty;
            claseEmpresas ClassEmpresas = new claseEmpresas();
            claseEmpresasLocal ClassEmpresasLocal = new claseEmpresasLocal();
            // The marker read from the local store limits the read to rows after the last import,
            // so repeated runs send only new or changed companies.
            string ultimo = ClassEmpresasLocal.LeerUltimaImportacion();
            System.Data.DataTable dt = ClassEmpresas.LeerModoProtegido(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            if (band == true)
            {
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    // Convert.ToInt64 and Convert.ToInt32 throw InvalidCastException on a DBNull
                    // cell, which stops the build before anything is sent. ToString on DBNull
                    // gives an empty string.
                    long consecutivo = System.Convert.ToInt64(fila["emp_consecutivo"]);
                    int id = System.Convert.ToInt32(fila["emp_id"]);
                    string descripcion = fila["emp_nombre"].ToString();
                    int status = System.Convert.ToInt32(fila["emp_status"]);
                    // The delete for an id is appended right before its insert, so a re-imported
                    // company replaces its earlier local row instead of adding a second one.
                    str += ClassEmpresasLocal.DeleteEmpresaStr(id);
                    str += ClassEmpresasLocal.InsertEmpresaZZStr(consecutivo, id, descripcion, status);
                }
            }
            return str;
        }

        /// <summary>
        /// Builds insert or update strings for branch rows newer than the marker. It uses the class
        /// member ClassSucOLoc, because no local variable of that name is declared here.
        /// </summary>
        private string ImportandoOriSucursales()
        {
            string str = string.Empty;
            claseSucursalesJalmenia ClassSucOri = new claseSucursalesJalmenia();
            // Unlike the other import helpers, the marker comes from the shared ClassSucOLoc
            // member rather than from a new local instance.
            string ultimo = ClassSucOLoc.LeerUltimaImportacion();
            System.Data.DataTable dt = ClassSucOri.LeerModoProtegido(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            if (band == true)
            {
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    long consecutivo = System.Convert.ToInt64(fila["suc_consecutivo"]);
                    int id = System.Convert.ToInt32(fila["suc_id"]);
                    string descripcion = fila["suc_nombre"].ToString();
                    int idempresa = System.Convert.ToInt32(fila["suc_idempresa"]);
                    int idsucheredar = System.Convert.ToInt32(fila["suc_idsuchereda"]);
                    int status = System.Convert.ToInt32(fila["suc_status"]);
                    // The existence check runs now against the local store, before any of the
                    // built script executes. An insert added earlier for the same id in this batch
                    // does not change the answer.
                    System.Data.DataTable dt2 = ClassSucOLoc.LeerSucursal(id);
                    // An empty lookup gives an insert. Any row at all gives an update with the
                    // same six values.
                    if (dt2.Rows.Count == 0)
                    {
                        str += ClassSucOLoc.InsertSucursalStr(consecutivo, id, descripcion, idempresa, idsucheredar, status);
                    }
                    else
                    {
                        str += ClassSucOLoc.UpdateSucursalStr(consecutivo, id, descripcion, idempresa, idsucheredar, status);
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// For each jalmenia branch read, this creates the cloud branch if it has none, with its
        /// environments, five terminals, printers, eight e-mail texts, prices and one warehouse. If
        /// the branch already exists, only its company and status are updated. Afterwards it
        /// rewrites the local jalmenia copy. Nothing happens unless rows come back and the last
        /// warehouse id is above zero.
        /// </summary>
        private void CrearSucursalesEnLaNube()
        {
            // Only IdSucursal and IdTerminal are used. IdTerminal is also passed to every Ambiente
            // and price helper for new branches.
            claseMireDor ClassMireDor = new claseMireDor(1);
            claseArticulosa ClassArtsa = new claseArticulosa();
            claseSucursalesa ClassSucsa = new claseSucursalesa();
            claseSucursalesTerminales ClassSucTerms = new claseSucursalesTerminales();
            claseSucursalesCorAsuntos ClassCors = new claseSucursalesCorAsuntos();
            claseSucursalesImpresoras ClassSucImprs = new claseSucursalesImpresoras();
            claseAlmacenesa ClassAlmas = new claseAlmacenesa();
            claseSucursalesaLocal ClassSucsaLoc = new claseSucursalesaLocal();
            claseSucursalesJalmenia ClassSucOri = new claseSucursalesJalmenia();
            // idalmacen starts from the last warehouse id and grows by one for each new branch, so
            // every new branch gets its own warehouse id.
            int idalmacen = 0;
            bool bandera = false;
            // The marker for this method is separate from the one used by ImportandoOriSucursales,
            // so the two imports track their progress independently.
            string ultimo = ClassSucsaLoc.LeerUltimaImportacionSucursalJalmenia();

            System.Data.DataTable dt = ClassSucOri.LeerModoProtegido(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            if (band == true)
            {
                // Read only when branch rows exist. A result of zero or less sets band to false,
                // and then nothing is built or sent.
                idalmacen = ClassAlmas.UltimoAlmacenIngresado();
                band = idalmacen > 0;
            }

            if (band == true)
            {
                // These five names are declared once as BIGINT in the script. Later
                // SiguienteConsecutivo strings and inserts refer to them by name, so the
                // declarations must stay at the head of strvar.
                string nombrevarter = "@cters";
                string nombrevarsuc = "@csucs";
                string nombrevarimpre = "@cimpres";
                string nombrevarcor = "@ccorrs";
                string nombrevaralma = "@calmas";
                string strvar = string.Empty;
                strvar += ClassA.VariableDeclarar(nombrevarter, "BIGINT");
                strvar += ClassA.VariableDeclarar(nombrevarsuc, "BIGINT");
                strvar += ClassA.VariableDeclarar(nombrevarimpre, "BIGINT");
                strvar += ClassA.VariableDeclarar(nombrevarcor, "BIGINT");
                strvar += ClassA.VariableDeclarar(nombrevaralma, "BIGINT");
                // Each row adds either an update (branch already in the cloud) or a full creation
                // block (branch missing). All of it lands in the single strvar.
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    long consecutivo = System.Convert.ToInt64(fila["suc_consecutivo"]);
                    int id = System.Convert.ToInt32(fila["suc_id"]);
                    string descripcion = fila["suc_nombre"].ToString();
                    int idempresa = System.Convert.ToInt32(fila["suc_idempresa"]);
                    int idsucheredar = System.Convert.ToInt32(fila["suc_idsuchereda"]);
                    int status = System.Convert.ToInt32(fila["suc_status"]);
                    // Existence is checked in the cloud store at build time. A repeated id within
                    // the same batch would see the same answer both times.
                    System.Data.DataTable dt2 = ClassSucsa.LeerSucursal(id);
                    bool band2 = ClassA.DatatableWhithRows(dt2);
                    if (band2 == true)
                    {
                        // Even the update path appends a SiguienteConsecutivo string for @csucs
                        // before the update that receives that variable name.
                        strvar += ClassSucsa.SiguienteConsecutivo(nombrevarsuc);
                        strvar += ClassSucsa.UpdateSucursalIdEmpresaStr(nombrevarsuc, id, idempresa, status);
                    }

                    if (band2 == false)
                    {
                        bandera = true;
                        // Example: if UltimoAlmacenIngresado returns 10 and two new branches
                        // appear, they get warehouse ids 11 and 12, in row order.
                        idalmacen = idalmacen + 1;
                        strvar += ClassSucsa.SiguienteConsecutivo(nombrevarsuc);
                        // The branch insert receives the same idalmacen that CrearAlmacenNube gets
                        // at the end of this block, so the branch's warehouse settings and its new
                        // warehouse share one id.
                        strvar += CrearSucursalNube(idempresa, id, descripcion, idalmacen, nombrevarsuc);
                        // Every Ambiente helper receives the new branch id, this terminal's id and
                        // idsucheredar from the same row.
                        strvar += AmbienteArticulosNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteClientesNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteCortexNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteCortezNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteCotizacionesNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteFacturasNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteGlobalNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbientePedProvNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbientePedInterNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbientePedimentosNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteRestaurantNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteUsuariosNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteVentasNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteComprasNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += AmbienteEspecialNube(id, ClassMireDor.IdTerminal, idsucheredar);

                        //Crear Terminales
                        strvar += ClassSucTerms.SiguienteConsecutivo(nombrevarter);
                        // Each of the five terminal inserts, numbered 1 to 5, is preceded by its
                        // own SiguienteConsecutivo string for @cters, so each insert takes a fresh
                        // value.
                        strvar += ClassSucTerms.InsertTerminalStr(nombrevarter, id, 1, "A", string.Empty);
                        strvar += ClassSucTerms.SiguienteConsecutivo(nombrevarter);
                        strvar += ClassSucTerms.InsertTerminalStr(nombrevarter, id, 2, "B", string.Empty);
                        strvar += ClassSucTerms.SiguienteConsecutivo(nombrevarter);
                        strvar += ClassSucTerms.InsertTerminalStr(nombrevarter, id, 3, "C", string.Empty);
                        strvar += ClassSucTerms.SiguienteConsecutivo(nombrevarter);
                        strvar += ClassSucTerms.InsertTerminalStr(nombrevarter, id, 4, "D", string.Empty);
                        strvar += ClassSucTerms.SiguienteConsecutivo(nombrevarter);
                        strvar += ClassSucTerms.InsertTerminalStr(nombrevarter, id, 5, "F", string.Empty);

                        //Crear impresoras y Correos
                        strvar += ClassSucImprs.SiguienteConsecutivo(nombrevarimpre);
                        // The printer block gets one SiguienteConsecutivo for @cimpres just before
                        // it, matching the single insert SucImpresorasNube is given the variable
                        // name for.
                        strvar += SucImpresorasNube(id, ClassMireDor.IdTerminal, idsucheredar, nombrevarimpre);
                        strvar += ClassCors.SiguienteConsecutivo(nombrevarcor);
                        // Eight mail text rows with ids 1 to 8 are added per new branch, each with
                        // area, subject and closing text, and each preceded by a
                        // SiguienteConsecutivo for @ccorrs.
                        strvar += ClassCors.InsertCorreoAsuntoStr(nombrevarcor, 1, id, "FACTURAS", "FACTURA", "GRACIAS");
                        strvar += ClassCors.SiguienteConsecutivo(nombrevarcor);
                        strvar += ClassCors.InsertCorreoAsuntoStr(nombrevarcor, 2, id, "FACTURAS GLOBALES", "FACTURA GLOBAL", "GRACIAS");
                        strvar += ClassCors.SiguienteConsecutivo(nombrevarcor);
                        strvar += ClassCors.InsertCorreoAsuntoStr(nombrevarcor, 3, id, "COMPLEMENTOS DE PAGO", "COMPLEMENTO DE PAGO", "GRACIAS");
                        strvar += ClassCors.SiguienteConsecutivo(nombrevarcor);
                        strvar += ClassCors.InsertCorreoAsuntoStr(nombrevarcor, 4, id, "NOTAS DE CREDITO", "NOTA DE CREDITO", "GRACIAS");
                        strvar += ClassCors.SiguienteConsecutivo(nombrevarcor);
                        strvar += ClassCors.InsertCorreoAsuntoStr(nombrevarcor, 5, id, "COTIZACIONES", "COTIZACION", "GRACIAS");
                        strvar += ClassCors.SiguienteConsecutivo(nombrevarcor);
                        strvar += ClassCors.InsertCorreoAsuntoStr(nombrevarcor, 6, id, "RECIBOS", "RECIBO", "GRACIAS");
                        strvar += ClassCors.SiguienteConsecutivo(nombrevarcor);
                        strvar += ClassCors.InsertCorreoAsuntoStr(nombrevarcor, 7, id, "REPORTES", "REPORTE", "GRACIAS");
                        strvar += ClassCors.SiguienteConsecutivo(nombrevarcor);
                        strvar += ClassCors.InsertCorreoAsuntoStr(nombrevarcor, 8, id, "CORREO LIBRE", "CORREO LIBRE", "GRACIAS");

                        //Crear precios
                        strvar += SucPreciosDeArticulosNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        // The price, scale, tax, retention, commission and promotion helpers all
                        // take the same three arguments as the Ambiente helpers and append their
                        // strings directly, with no consecutive variable.
                        strvar += SucEscalasDePrecioArticulosNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += ArtsCla2ImpuestosNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += ArtsImpuestosNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += ArtsRetencionesNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += SucComisionesArtNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += SucPromoDetNube(id, ClassMireDor.IdTerminal, idsucheredar);
                        strvar += SucPromoHorNube(id, ClassMireDor.IdTerminal, idsucheredar);

                        //Crear almacenes
                        strvar += ClassAlmas.SiguienteConsecutivoAlmacenStr(nombrevaralma);
                        // The warehouse is created last in the block, using the @calmas variable
                        // and the idalmacen already set on the branch.
                        strvar += CrearAlmacenNube(id, descripcion, idalmacen, nombrevaralma);
                    }
                }

                // Example: IdSucursal 3 and IdTerminal 2 give "nsucaltas3t2". The same area key is
                // used by ImportarSucursales, but with the "local" target.
                string area = "nsucaltas" + ClassMireDor.IdSucursal.ToString() + "t" + ClassMireDor.IdTerminal.ToString();
                // The whole batch, including declarations, updates and every creation block, goes
                // to the cloud in one call.
                bool bandnube = ClassA.LlamarSp(area, strvar, "nube");
                // The local copy is rewritten only after the cloud call succeeds. If it fails,
                // nothing is written locally in this run.
                if (bandnube == true)
                {
                    string strsucs = string.Empty;
                    // This loop covers every row read, both updated and newly created branches,
                    // and replaces each local copy by delete then insert.
                    foreach (System.Data.DataRow fila in dt.Rows)
                    {
                        long consecutivo = System.Convert.ToInt64(fila["suc_consecutivo"]);
                        int id = System.Convert.ToInt32(fila["suc_id"]);
                        string descripcion = fila["suc_nombre"].ToString();
                        int idempresa = System.Convert.ToInt32(fila["suc_idempresa"]);
                        int idsucheredar = System.Convert.ToInt32(fila["suc_idsuchereda"]);
                        int status = System.Convert.ToInt32(fila["suc_status"]);
                        strsucs += ClassSucsaLoc.DeleteSucursalJalmeniaStr(id);
                        strsucs += ClassSucsaLoc.InsertSucursalJalmeniaStr(consecutivo, id, descripcion, idempresa, idsucheredar, status);
                    }

                    // Example: IdSucursal 3 and IdTerminal 2 give "nsucorialtas3t2".
                    string area2 = "nsucorialtas" + ClassMireDor.IdSucursal.ToString() + "t" + ClassMireDor.IdTerminal.ToString();
                    // The result of this local call is not checked.
                    ClassA.LlamarSp(area2, strsucs, "local");
                }
            }
        }

        /// <summary>
        /// Pulls branch data from the cloud into the local store: child tables first, then each
        /// branch row. New branches also get environment, price, tax and base warehouse scripts.
        /// </summary>
        private void ImportarSucursales()
        {
            claseMireDor ClassMireDor = new claseMireDor(1);
            claseSucursalesa ClassSucsa = new claseSucursalesa();
            claseSucursalesaLocal ClassSucsaLoc = new claseSucursalesaLocal();

            string str = string.Empty;
            // The six child-table scripts are built first and placed ahead of the branch strings
            // in the same script. Each helper reads against its own marker.
            str += ImportandoOriSucursalesTerminales();
            str += ImportandoOriSucursalesImpresoras();
            str += ImportandoOriSucursalesCorreosAsuntos();
            str += ImportandoSucursalesDirecciones();
            str += ImportandoSucursalesVehiculos();
            str += ImportandoSucursalesRemolques();
            // The branch marker is separate from the child-table markers, so branch rows and child
            // rows can advance independently.
            string ultimo = ClassSucsaLoc.LeerUltimaImportacionSucursal();
            System.Data.DataTable dt = ClassSucsa.LeerModoProtegidoSucursal(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            // LlamarSp is called only when branch rows came back. Otherwise the child-table
            // strings built above are not sent in this run.
            if (band == true)
            {
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    int idsucursal = System.Convert.ToInt32(fila["suc_id"]);
                    // A local id of zero is the test for a branch that does not exist locally yet.
                    // Only those branches get the setup block below.
                    int idsucursallocal = ClassSucsaLoc.LeerIdSucursal(idsucursal);
                    int idsucheredar = ClassSucsaLoc.LeerIdSucHeredarJalmenia(idsucursal);
                    // Runs for every branch row, new or existing, and receives the whole dt table
                    // along with the branch id.
                    str += CrearSucursalLocal(idsucursal, dt);
                    if (idsucursallocal == 0)
                    {
                        // Every setup helper gets the branch id and the idsucheredar read for that
                        // branch just above.
                        str += AmbArticulosLoc(idsucursal, idsucheredar);
                        str += AmbClientesLoc(idsucursal, idsucheredar);
                        str += AmbCortexLoc(idsucursal, idsucheredar);
                        str += AmbCortezLoc(idsucursal, idsucheredar);
                        str += AmbCotizacionesLoc(idsucursal, idsucheredar);
                        str += AmbFacturasLoc(idsucursal, idsucheredar);
                        str += AmbGlobalLoc(idsucursal, idsucheredar);
                        str += AmbPedProvLoc(idsucursal, idsucheredar);
                        str += AmbPedInterLoc(idsucursal, idsucheredar);
                        str += AmbPedimentosLoc(idsucursal, idsucheredar);
                        str += AmbRestaurantLoc(idsucursal, idsucheredar);
                        str += AmbUsuariosLoc(idsucursal, idsucheredar);
                        str += AmbVentasLoc(idsucursal, idsucheredar);
                        str += AmbComprasLoc(idsucursal, idsucheredar);
                        str += AmbEspecialLoc(idsucursal, idsucheredar);
                        str += SucPreciosDeArticulosLoc(idsucursal, idsucheredar);
                        str += SucEscalasDePrecioArticulosLoc(idsucursal, idsucheredar);
                        str += SucComisionesArtLoc(idsucursal, idsucheredar);
                        str += SucPromoDetLoc(idsucursal, idsucheredar);
                        str += SucPromoHorLoc(idsucursal, idsucheredar);
                        str += ArtsCla2ImpuestosLoc(idsucursal, idsucheredar);
                        str += ArtsImpuestosLoc(idsucursal, idsucheredar);
                        str += ArtsRetencionesLoc(idsucursal, idsucheredar);
                        // Appended once per new branch, after its price and tax strings.
                        str += ImportandoAlmacenBaseStr();
                    }
                }
                string area = "nsucaltas" + ClassMireDor.IdSucursal.ToString() + "t" + ClassMireDor.IdTerminal.ToString();
                // Everything gathered in str goes to the "local" target in one call, and the
                // result is not checked.
                ClassA.LlamarSp(area, str, "local");
            }
        }

        /// <summary>
        /// Builds delete-then-insert strings for terminal rows newer than the local terminal
        /// marker. Returns an empty string when none come back.
        /// </summary>
        private string ImportandoOriSucursalesTerminales()
        {
            string str = string.Empty;
            claseSucursalesTerminales ClassSucOri = new claseSucursalesTerminales();
            // This local instance shadows the class member ClassSucOLoc inside this method.
            claseSucursalesTerminalesLocal ClassSucOLoc = new claseSucursalesTerminalesLocal();
            string ultimo = ClassSucOLoc.LeerUltimaImportacion();
            System.Data.DataTable dt = ClassSucOri.LeerModoProtegido(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            if (band == true)
            {
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    long UltimoConsecutivo = System.Convert.ToInt64(fila["suct_consecutivo"]);
                    int id = System.Convert.ToInt32(fila["suct_id"]);
                    int idsucursal = System.Convert.ToInt32(fila["suct_idsucursal"]);
                    int numero = System.Convert.ToInt32(fila["suct_numero"]);
                    string letra = fila["suct_letra"].ToString();
                    string observaciones = fila["suct_observaciones"].ToString();
                    // Deleting by terminal id before inserting replaces any earlier local copy of
                    // the same terminal.
                    str += ClassSucOLoc.DeleteTerminalStr(id);
                    str += ClassSucOLoc.InsertTerminalStr(UltimoConsecutivo, id, idsucursal, numero, letra, observaciones);
                }
            }
            return str;
        }

        /// <summary>
        /// Brings in the cloud copy counts for each branch's printers. For a branch with no local
        /// printer row, it first writes a default local row.
        /// </summary>
        private string ImportandoOriSucursalesImpresoras()
        {
            string str = string.Empty;
            claseSucursalesImpresoras ClassSucOri = new claseSucursalesImpresoras();
            claseSucursalesImpresorasLocal ClassSucOLoc = new claseSucursalesImpresorasLocal();
            string ultimo = ClassSucOLoc.LeerUltimaImportacion();
            System.Data.DataTable dt = ClassSucOri.LeerModoProtegido(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            if (band == true)
            {
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    // The columns carry an emp_ prefix even though they come from the printer
                    // read. They must match the names the cloud query returns.
                    long consecutivo = System.Convert.ToInt64(fila["emp_consecutivo"]);
                    int idsucursal = System.Convert.ToInt32(fila["emp_idsucursal"]);
                    int impresora1coptickets = System.Convert.ToInt32(fila["emp_copiasnormal1"]);
                    int impresora1ticketcre = System.Convert.ToInt32(fila["emp_copiascredito1"]);
                    int impresora1ticketapa = System.Convert.ToInt32(fila["emp_copiasapartado1"]);
                    int impresora1ticketdom = System.Convert.ToInt32(fila["emp_copiasdomicilio1"]);
                    int impresora2coptickets = System.Convert.ToInt32(fila["emp_copiasnormal2"]);
                    int impresora2ticketcre = System.Convert.ToInt32(fila["emp_copiascredito2"]);
                    int impresora2ticketapa = System.Convert.ToInt32(fila["emp_copiasapartado2"]);
                    int impresora2ticketdom = System.Convert.ToInt32(fila["emp_copiasdomicilio2"]);
                    int impresora3coptickets = System.Convert.ToInt32(fila["emp_copiasnormal3"]);
                    int impresora3ticketcre = System.Convert.ToInt32(fila["emp_copiascredito3"]);
                    int impresora3ticketapa = System.Convert.ToInt32(fila["emp_copiasapartado3"]);
                    int impresora3ticketdom = System.Convert.ToInt32(fila["emp_copiasdomicilio3"]);
                    int copiasticketcancelado = System.Convert.ToInt32(fila["emp_copiasticketcancelado"]);
                    int copiasabocredito = System.Convert.ToInt32(fila["emp_copiasabocredito"]);
                    int copiasaboapartado = System.Convert.ToInt32(fila["emp_copiasaboapartado"]);
                    int copiasabodomicilio = System.Convert.ToInt32(fila["emp_copiasabodomicilio"]);
                    int copiascorentrada = System.Convert.ToInt32(fila["emp_copiascorentrada"]);
                    int copiascorretiro = System.Convert.ToInt32(fila["emp_copiascorretiro"]);
                    int copiascorretiroboveda = System.Convert.ToInt32(fila["emp_copiascorretiroboveda"]);
                    int copiascorpago = System.Convert.ToInt32(fila["emp_copiascorpagoproveedor"]);
                    int copiascorvale = System.Convert.ToInt32(fila["emp_copiascorvaleempleado"]);
                    int copiasdocnormal = System.Convert.ToInt32(fila["emp_copiasdocnormal"]);
                    int copiasdoccredito = System.Convert.ToInt32(fila["emp_copiasdoccredito"]);
                    int copiasdocapartado = System.Convert.ToInt32(fila["emp_copiasdocapartado"]);
                    int copiasdocdomicilio = System.Convert.ToInt32(fila["emp_copiasdocdomicilio"]);
                    // The local printer row is looked up by branch id, so each branch has at most
                    // one printer row here.
                    System.Data.DataTable dt2 = ClassSucOLoc.LeerImpresora(idsucursal);
                    bool band2 = ClassA.DatatableWhithRows(dt2);
                    // Defaults are written only when the branch has no local printer row, so
                    // local-only settings of existing rows are kept.
                    if (band2 == false)
                    {
                        // Defaults: printer 1 enabled, printer 2 disabled, paper "80mm" on all
                        // three printers, and empty names and addresses.
                        int imp1nombrepantalla = 0;
                        int imp1habilitado = 1;
                        string imp1nombre = string.Empty;
                        int imp1conector = 0;
                        string imp1direccion = string.Empty;
                        int imp1papeltamar = 2;
                        string imp1papeltamartcp = string.Empty;
                        string imp1papeltamanio = "80mm";
                        int imp1coptickets = 0;
                        int imp1ticketcre = 0;
                        string imp1ticketcrecon = string.Empty;
                        int imp1ticketapa = 1;
                        string imp1ticketapacon = string.Empty;
                        int imp1ticketdom = 2;
                        string imp1ticketdomcon = string.Empty;
                        string imp1tamanio = "80mm";
                        int imp2nombrepantalla = 0;
                        int imp2habilitado = 0;
                        string imp2nombre = string.Empty;
                        int imp2conectortipo = 1;
                        string imp2direccion = string.Empty;
                        int imp2papeltamar = 2;
                        string imp2papeltamartcp = string.Empty;
                        string imp2papeltamanio = "80mm";
                        int imp3nombrepantalla = 0;
                        string imp3nombre = string.Empty;
                        int imp3conectortipo = 1;
                        string imp3direccion = string.Empty;
                        string imp3papeltamartcp = "80mm";
                        int imp3coptickets = 0;
                        int imp3ticketcre = 0;
                        int imp3ticketapa = 0;
                        int imp3ticketdom = 0;
                        int imp3copticketscan = 0;
                        string imp3ticketscanmens = string.Empty;

                        // The delete before the insert clears any row for this branch that another
                        // string in the same script may have added first.
                        str += ClassSucOLoc.DeleteImpresoraStr(idsucursal);
                        str += ClassSucOLoc.InsertImpresoraInfoLocalStr(consecutivo, idsucursal, imp1nombrepantalla, imp1habilitado,
                            imp1nombre, imp1conector, imp1direccion, imp1papeltamar, imp1papeltamartcp, imp1papeltamanio, imp1coptickets,
                            imp1ticketcre, imp1ticketcrecon, imp1ticketapa, imp1ticketapacon, imp1ticketdom, imp1ticketdomcon, imp1tamanio,
                            imp2nombrepantalla, imp2habilitado, imp2nombre, imp2conectortipo, imp2direccion, imp2papeltamar,
                            imp2papeltamartcp, imp2papeltamanio, imp3nombrepantalla, imp3nombre, imp3conectortipo,
                            imp3direccion, imp3papeltamartcp, imp3coptickets, imp3ticketcre, imp3ticketapa, imp3ticketdom, imp3copticketscan,
                            imp3ticketscanmens);
                    }
                    // Appended for every row, so the cloud copy counts always overwrite the local
                    // counts. For a new branch this update follows the default insert.
                    str += ClassSucOLoc.UpdateImpresoraInfoNubeStr(consecutivo, idsucursal, impresora1coptickets, impresora1ticketcre,
                        impresora1ticketapa, impresora1ticketdom, impresora2coptickets, impresora2ticketcre, impresora2ticketapa,
                        impresora2ticketdom, impresora3coptickets, impresora3ticketcre, impresora3ticketapa, impresora3ticketdom,
                        copiasticketcancelado, copiasabocredito, copiasaboapartado, copiasabodomicilio, copiascorentrada, copiascorretiro,
                        copiascorretiroboveda, copiascorpago, copiascorvale, copiasdocnormal, copiasdoccredito, copiasdocapartado, copiasdocdomicilio);
                }
            }
            return str;
        }

        /// <summary>
        /// Builds delete-then-insert strings for mail text rows newer than the local marker.
        /// </summary>
        private string ImportandoOriSucursalesCorreosAsuntos()
        {
            string str = string.Empty;
            claseSucursalesCorAsuntos ClassSucOri = new claseSucursalesCorAsuntos();
            claseSucursalesCorAsuntosLocal ClassSucOLoc = new claseSucursalesCorAsuntosLocal();
            string ultimo = ClassSucOLoc.LeerUltimaImportacion();
            System.Data.DataTable dt = ClassSucOri.LeerModoProtegido(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            if (band == true)
            {
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    long UltimoConsecutivo = System.Convert.ToInt64(fila["cora_consecutivo"]);
                    int id = System.Convert.ToInt32(fila["cora_id"]);
                    int idsucursal = System.Convert.ToInt32(fila["cora_idsucursal"]);
                    string area = fila["cora_area"].ToString();
                    string asunto = fila["cora_asunto"].ToString();
                    string mensaje = fila["cora_mensaje"].ToString();
                    // The delete uses both the mail text id and the branch id, because ids 1 to 8
                    // repeat for every branch.
                    str += ClassSucOLoc.DeleteAsuntoStr(id, idsucursal);
                    str += ClassSucOLoc.InsertCorreoAsuntoStr(UltimoConsecutivo, id, idsucursal, area, asunto, mensaje);
                }
            }
            return str;
        }

        /// <summary>
        /// Builds delete-then-insert strings for branch address rows newer than the local address
        /// marker.
        /// </summary>
        private string ImportandoSucursalesDirecciones()
        {
            string str = string.Empty;
            claseSucursalesa ClassSucOri = new claseSucursalesa();
            claseSucursalesaLocal ClassSucOLoc = new claseSucursalesaLocal();
            string ultimo = ClassSucOLoc.LeerUltimaImportacionDireccion();
            System.Data.DataTable dt = ClassSucOri.LeerModoProtegidoDireccion(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            if (band == true)
            {
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    long UltimoConsecutivo = System.Convert.ToInt64(fila["sucd_consecutivo"]);
                    int idsucursal = System.Convert.ToInt32(fila["sucd_idsucursal"]);
                    int iddireccion = System.Convert.ToInt32(fila["sucd_iddireccion"]);
                    string direccion = fila["sucd_direccion"].ToString();
                    int idubicacion = System.Convert.ToInt32(fila["sucd_idubicacion"]);
                    string tipoubicacion = fila["sucd_tipoubicacion"].ToString();
                    string razon = fila["sucd_razonsocial"].ToString();
                    string rfc = fila["sucd_rfc"].ToString();
                    string calle = fila["sucd_calle"].ToString();
                    string noexterior = fila["sucd_numext"].ToString();
                    string nointerior = fila["sucd_numint"].ToString();
                    string colonia = fila["sucd_colonia"].ToString();
                    string coloniaclave = fila["sucd_coloniaclave"].ToString();
                    string estado = fila["sucd_estado"].ToString();
                    string estadoclave = fila["sucd_estadoclave"].ToString();
                    string municipio = fila["sucd_municipio"].ToString();
                    string municipioclave = fila["sucd_municipioclave"].ToString();
                    string localidad = fila["sucd_localidad"].ToString();
                    string localidadclave = fila["sucd_localidadclave"].ToString();
                    string pais = fila["sucd_pais"].ToString();
                    string paisclave = fila["sucd_paisclave"].ToString();
                    string cp = fila["sucd_cp"].ToString();
                    string referencia = fila["sucd_referencia"].ToString();
                    int status = System.Convert.ToInt32(fila["sucd_status"]);
                    // The delete is keyed only by iddireccion, so an address id is treated as
                    // unique across branches.
                    str += ClassSucOLoc.DeleteDireccion(iddireccion);
                    str += ClassSucOLoc.InsertDireccion(UltimoConsecutivo, idsucursal, iddireccion, direccion, idubicacion,
                        tipoubicacion, razon, rfc, calle, noexterior, nointerior, colonia, coloniaclave, estado,
                        estadoclave, municipio, municipioclave, localidad, localidadclave, pais, paisclave, cp,
                        referencia, status);
                }
            }
            return str;
        }

        /// <summary>
        /// Builds delete-then-insert strings for branch vehicle rows newer than the local vehicle
        /// marker.
        /// </summary>
        private string ImportandoSucursalesVehiculos()
        {
            string str = string.Empty;
            claseSucursalesa ClassSucOri = new claseSucursalesa();
            claseSucursalesaLocal ClassSucOLoc = new claseSucursalesaLocal();
            string ultimo = ClassSucOLoc.LeerUltimaImportacionVehiculo();
            System.Data.DataTable dt = ClassSucOri.LeerModoProtegidoVehiculo(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            if (band == true)
            {
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    long UltimoConsecutivo = System.Convert.ToInt64(fila["sucv_consecutivo"]);
                    int idsucursal = System.Convert.ToInt32(fila["sucv_idsucursal"]);
                    int idvehiculo = System.Convert.ToInt32(fila["sucv_idvehiculo"]);
                    int idconfigveh = System.Convert.ToInt32(fila["sucv_idconfiguracionvehicular"]);
                    string configvehclave = fila["sucv_configuracionvehicularclave"].ToString();
                    string modelo = fila["sucv_modelo"].ToString();
                    int anio = System.Convert.ToInt32(fila["sucv_anio"]);
                    // Weight and insurance premium are read as decimal, so a DBNull or non-numeric
                    // cell throws and stops the whole ImportarSucursales build.
                    decimal peso = System.Convert.ToDecimal(fila["sucv_peso"]);
                    string placas = fila["sucv_placas"].ToString();
                    string segurociviltip = fila["sucv_segurocivil"].ToString();
                    string polizacivil = fila["sucv_polizacivil"].ToString();
                    string seguroambientetip = fila["sucv_seguromedioambiente"].ToString();
                    string polizaambiente = fila["sucv_polizamedioambiente"].ToString();
                    string segurocargatip = fila["sucv_segurocarga"].ToString();
                    string polizacarga = fila["sucv_polizacarga"].ToString();
                    decimal primaseguro = System.Convert.ToDecimal(fila["sucv_primaseguro"]);
                    int status = System.Convert.ToInt32(fila["sucv_status"]);
                    // The delete is keyed only by idvehiculo.
                    str += ClassSucOLoc.DeleteVehiculo(idvehiculo);
                    str += ClassSucOLoc.InsertVehiculo(UltimoConsecutivo, idsucursal, idvehiculo, idconfigveh, configvehclave, modelo,
                        anio, peso, placas, segurociviltip, polizacivil, seguroambientetip, polizaambiente, segurocargatip, polizacarga,
                        primaseguro, status);
                }
            }
            return str;
        }

        /// <summary>
        /// Builds delete-then-insert strings for branch trailer rows newer than the local trailer
        /// marker.
        /// </summary>
        private string ImportandoSucursalesRemolques()
        {
            string str = string.Empty;
            claseSucursalesa ClassSucOri = new claseSucursalesa();
            claseSucursalesaLocal ClassSucOLoc = new claseSucursalesaLocal();
            string ultimo = ClassSucOLoc.LeerUltimaImportacionRemolque();
            System.Data.DataTable dt = ClassSucOri.LeerModoProtegidoRemolque(ultimo);
            bool band = ClassA.DatatableWhithRows(dt);
            if (band == true)
            {
                foreach (System.Data.DataRow fila in dt.Rows)
                {
                    long UltimoConsecutivo = System.Convert.ToInt64(fila["sucr_consecutivo"]);
                    int idsucursal = System.Convert.ToInt32(fila["sucr_idsucursal"]);
                    int idremolque = System.Convert.ToInt32(fila["sucr_idremolque"]);
                    int idsubtipo = System.Convert.ToInt32(fila["sucr_idsubtiporemolque"]);
                    string subtipoclave = fila["sucr_subtiporemolqueclave"].ToString();
                    string modelo = fila["sucr_modelo"].ToString();
                    string placas = fila["sucr_placas"].ToString();
                    int status = System.Convert.ToInt32(fila["sucr_status"]);
                    // The delete is keyed only by idremolque, then the fresh row is inserted.
                    str += ClassSucOLoc.DeleteRemolque(idremolque);
                    str += ClassSucOLoc.InsertRemolques(UltimoConsecutivo, idsucursal, idremolque, idsubtipo, subtipoclave, modelo, placas, status);
                }
            }
            return str;
        }

        private string CrearSucursalNube(int idempresa, int idsucursal, string sucursal, int idalmacen, string consecutivo)
        {
            string str = string.Empty;
            claseSucursalesa ClassSucOri = new claseSucursalesa();

            // Both the name and the address are filled with the branch description from the source
            // row.
            string nombre = sucursal;
            string direccion = sucursal;
            string telefonos = string.Empty;
            string email = string.Empty;
            string email2 = string.Empty;
            string email3 = string.Empty;
            string enviome = string.Empty;
            string enviome2 = string.Empty;
            string enviome3 = string.Empty;
            string emailserv = string.Empty;
            string contrasenserv = string.Empty;
            string enviarse = string.Empty;
            string puertoserv = string.Empty;
            // Country, postal code and state carry fixed values, and every other address and
            // contact field is empty.
            string paisclave = "MEXICO";
            string cp = "22000";
            string razonsocial = string.Empty;
            string rfc = string.Empty;
            string calle = string.Empty;
            string numexte = string.Empty;
            string numinte = string.Empty;
            string colonia = string.Empty;
            string coloniaclave = string.Empty;
            string municipioclave = string.Empty;
            string estadoclave = "MEXICO";
            string cp2 = "22000";
            string localidades = string.Empty;
            // Logo and signature are zero-length arrays, not null, so the insert always receives a
            // byte array.
            byte[] logofoto = new byte[0];
            byte[] firmadocs = new byte[0];
            string cpac = string.Empty;
            string certificadosat = "587";
            string csdkeyname = string.Empty;
            string csdcername = string.Empty;
            // All CSD and PAC flags are set to 1, and their key names, user and password are left
            // empty.
            int csdo = 1;
            int csds = 1;
            string cerfielkeyname = string.Empty;
            string finame = "587";

            string cerpacskeyname = string.Empty;
            string cerpacskeycername = string.Empty;
            int pacsusar = 1;
            int pacsdefault = 1;
            string pacsusuario = string.Empty;
            string pacskeyname = "587";
            string pacskeycername = string.Empty;
            string pacskeypassword = string.Empty;
            int csddefault = 1;
            int cfdiheredaemisor = 1;
            int cfdiheredatipocom = 1;

            // All four CFDI warehouse settings point to idalmacen, the warehouse created for this
            // branch in the same script.
            int cfdialmacendefault = idalmacen;
            int cfdialmacencfdis = idalmacen;
            int cfdialmacenrepci = idalmacen;
            int cfdialmacenrepcp = idalmacen;
            // The SAT permit is set to a fixed id and its matching catalog text.
            int idpermisossat = 26;
            string permisossat = "Permiso no contemplado en el catálogo.";

            // All eight traslado status flags start at 1 for a new branch.
            int cfdistatustrasladofacturado = 1;
            int cfdistatustrasladofacturador = 1;
            int cfdistatustrasladoreceptor = 1;
            int cfdistatustrasladochofer = 1;
            int cfdistatustrasladoremolque = 1;
            int cfdistatustrasladodestino = 1;
            int cfdistatustrasladomercancia = 1;
            int cfdistatustrasladotraslados = 1;

            // idempresa is the only value here taken from the source row other than the id,
            // description and warehouse id.
            str += ClassSucOri.InsertSucursalStr(consecutivo, idsucursal, sucursal, nombre, direccion, telefonos, email, email2, email3,
                enviome, enviome2, enviome3, emailserv, contrasenserv, enviarse, puertoserv, paisclave, cp,
                razonsocial, rfc, calle, numexte, numinte, colonia, coloniaclave, municipioclave, estadoclave, cp2, localidades, logofoto, firmadocs, cpac,
                certificadosat, csdkeyname, csdcername, csdo, csds, cerfielkeyname, finame,
                cerpacskeyname, cerpacskeycername, pacsusar, pacsdefault, pacsusuario, pacskeyname, pacskeycername, pacskeypassword,
                csddefault, cfdiheredaemisor, cfdiheredatipocom, cfdialmacendefault, cfdialmacencfdis,
                cfdialmacenrepci, cfdialmacenrepcp, idempresa, idpermisossat, permisossat, cfdistatustrasladofacturado, cfdistatustrasladofacturador,
                cfdistatustrasladoreceptor, cfdistatustrasladochofer, cfdistatustrasladoremolque, cfdistatustrasladodestino, cfdistatustrasladomercancia,
                cfdistatustrasladotraslados);

            // Only this single insert string is returned. The caller appends the consecutive,
            // environment, terminal and warehouse strings around it.
            return str;
        }
    }
}
