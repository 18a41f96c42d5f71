/*
 * Copies branch data between two databases. It builds SQL batches as strings and passes each
 * finished batch to ClassC.LlamarSp with a target of "nube" or "local". CrearSucursalesEnLaNube
 * reads the rows returned for the last Jalmenia import marker. It adds each unknown branch, with
 * its default terminals, mail subjects, printer row, environment copies and warehouse, to one
 * "nube" batch, and writes the rows locally only if that call returns true. ImportarSucursales
 * combines the Importando* helpers' delete-then-insert text for terminals, printers, mail
 * subjects, addresses, vehicles and trailers with the branch rows into one "local" batch. The
 * Ambiente*Nube helpers write table-copy statements in one of two SQL dialects, chosen by
 * ClassO.NubeAmazon.
 */
using System;
using System.Data;
using ClassAb = ZalviVan.claseAssortedBase;
using System.Windows.Forms;

namespace Versatil
{
    partial class claseImportar
    {
        /// <summary>
        /// Builds one "nube" batch for every row returned by ClassE.LeerModoProtegido. Once that
        /// batch call succeeds, it builds a second "local" batch that rewrites the same rows
        /// through ClassL. It returns early, with nothing sent, when there are no rows or when
        /// UltimoAlmacenIngresado gives zero or less, so no warehouse number is ever counted from a
        /// base that is not positive.
        /// </summary>
        private void CrearSucursalesEnLaNube()
        {
            #region Inicializacion de clases nube
            // Cloud-side helpers. claseSucursalesa both reads existing branches and supplies the
            // branch statements, and claseAlmacenesa supplies the warehouse base and the warehouse
            // numbering statement.
            ZalviVan.claseSucursalesa ClassSu = new ZalviVan.claseSucursalesa();
            ZalviVan.claseSucursalesTerminales ClassSuT = new ZalviVan.claseSucursalesTerminales();
            ZalviVan.claseSucursalesCorAsuntos ClassSuC = new ZalviVan.claseSucursalesCorAsuntos();
            ZalviVan.claseSucursalesImpresoras ClassSuM = new ZalviVan.claseSucursalesImpresoras();
            ZalviVan.claseArticulosa ClassA = new ZalviVan.claseArticulosa();
            ZalviVan.claseAlmacenesa ClassAl = new ZalviVan.claseAlmacenesa();
            #endregion
            #region Inicializacion de clases locales
            // Local-side helpers. ClassL supplies the import marker and the statements that
            // rewrite the local Jalmenia rows, and ClassE reads the incoming branch rows for that
            // marker.
            ZalviVan.claseSucursalesaLocal ClassL = new ZalviVan.claseSucursalesaLocal();
            ZalviVan.claseSucursalesJalmenia ClassE = new ZalviVan.claseSucursalesJalmenia();
            #endregion
            // The marker read here is passed unchanged to ClassE, so it decides which rows this
            // run works on.
            string lastsuc = ClassL.LeerUltimaImportacionSucursalJalmenia();
            DataTable dt = ClassE.LeerModoProtegido(lastsuc);
            // An empty or missing table ends the method before any SQL is built or sent.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            // Warehouse numbers for new branches are counted up from this value in memory. With a
            // base of 7 and two unknown branches, the first gets 8 and the second 9, while
            // branches that already exist use no number.
            int consalmacenbase = ClassAl.UltimoAlmacenIngresado();
            if(consalmacenbase <= 0) { return; }
            // These are SQL variable names, not values. The builder methods receive the name, and
            // the statements they write refer to it.
            string ClTerminales = "@cters"; string ClSucursales = "@csucs"; string ClImpresoras = "@cimpres";
            string ClCorreos = "@ccorrs"; string ClAlmacen = "@calmas";
            string sql = string.Empty;
            // Each variable is declared once, before the loop, so the batch holds a single
            // declaration per name however many rows follow. Every row then reuses the same five
            // names.
            sql += ClassC.VariableDeclarar(ClTerminales, "BIGINT"); sql += ClassC.VariableDeclarar(ClSucursales, "BIGINT");
            sql += ClassC.VariableDeclarar(ClImpresoras, "BIGINT"); sql += ClassC.VariableDeclarar(ClCorreos, "BIGINT");
            sql += ClassC.VariableDeclarar(ClAlmacen, "BIGINT");
            foreach (DataRow d in dt.Rows)
            {
                long conssuc = Convert.ToInt64(d["suc_consecutivo"]);
                int suc_id = Convert.ToInt32(d["suc_id"]);
                string nomsuc = d["suc_nombre"].ToString();
                int idempre = Convert.ToInt32(d["suc_idempresa"]);
                int idsucheredar = Convert.ToInt32(d["suc_idsuchereda"]);
                int sucstatus = Convert.ToInt32(d["suc_status"]);
                // Existence is checked against claseSucursalesa while the text is being built,
                // before any statement of this batch runs. The choice for each row therefore
                // reflects the state from before this import.
                DataTable sucs = ClassSu.LeerSucursal(suc_id);
                bool sucsb = ClassAb.DatatableWhithRows(sucs);
                // Known branch: only the name, company and status are passed to
                // UpdateSucursalIdEmpresaStr. No terminals, environments, printers, mail subjects
                // or warehouse are added, and the warehouse counter is left alone.
                if (sucsb)
                {
                    sql += ClassSu.SiguienteConsecutivo(ClSucursales);
                    sql += ClassSu.UpdateSucursalIdEmpresaStr(nomsuc, ClSucursales, suc_id, idempre, sucstatus);
                }
                else
                {
                    // Incremented before use, so the number given to the branch row and to
                    // CrearAlmacenNube is one past the previous new branch's number.
                    consalmacenbase++;
                    // Each insert is preceded by a SiguienteConsecutivo statement on the same
                    // variable, and the insert receives the variable name rather than a number.
                    // The same pairing repeats below for terminals, printers, mail subjects and
                    // the warehouse.
                    sql += ClassSu.SiguienteConsecutivo(ClSucursales);
                    sql += CrearSucursalNube(idempre, suc_id, nomsuc, consalmacenbase, ClSucursales);
                    // Environment rows are copied from the branch given in suc_idsuchereda to the
                    // new branch. Every helper uses a scratch table named with ClassO.IdTerminal,
                    // so the same names recur for each new branch in this batch.
                    sql += AmbienteArticulosNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteClientesNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteCortexNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteCortezNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteCotizacionesNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteFacturasNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteGlobalNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbientePedProvNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteAlmacenNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbientePedimentosNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteRestaurantNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteUsuariosNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteVentasNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteComprasNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += AmbienteEspecialNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    // Five terminals are always created for a new branch, numbered 1 to 5 with
                    // letters A to E and empty observations.
                    sql += ClassSuT.SiguienteConsecutivo(ClTerminales); sql += ClassSuT.InsertTerminalStr(ClTerminales, suc_id, 1, "A",string.Empty);
                    sql += ClassSuT.SiguienteConsecutivo(ClTerminales); sql += ClassSuT.InsertTerminalStr(ClTerminales, suc_id, 2, "B",string.Empty);
                    sql += ClassSuT.SiguienteConsecutivo(ClTerminales); sql += ClassSuT.InsertTerminalStr(ClTerminales, suc_id, 3, "C",string.Empty);
                    sql += ClassSuT.SiguienteConsecutivo(ClTerminales); sql += ClassSuT.InsertTerminalStr(ClTerminales, suc_id, 4, "D",string.Empty);
                    sql += ClassSuT.SiguienteConsecutivo(ClTerminales); sql += ClassSuT.InsertTerminalStr(ClTerminales, suc_id, 5, "E",string.Empty);
                    // A single printer row is built from the inherited branch by
                    // SucImpresorasNube, using the @cimpres variable as its key.
                    sql += ClassSuM.SiguienteConsecutivo(ClImpresoras); sql += SucImpresorasNube(suc_id, ClassO.IdTerminal, idsucheredar, ClImpresoras);
                    // Eight mail subject rows follow, with areas 1 to 8. Each has a plural area
                    // text, a singular subject and the same message text.
                    sql += ClassSuC.SiguienteConsecutivo(ClCorreos); sql += ClassSuC.InsertCorreoAsuntoStr(ClCorreos, 1, suc_id, "FACTURAS", "FACTURA", "GRACIAS");
                    sql += ClassSuC.SiguienteConsecutivo(ClCorreos); sql += ClassSuC.InsertCorreoAsuntoStr(ClCorreos, 2, suc_id, "FACTURAS GLOBALES", "FACTURA GLOBAL", "GRACIAS");
                    sql += ClassSuC.SiguienteConsecutivo(ClCorreos); sql += ClassSuC.InsertCorreoAsuntoStr(ClCorreos, 3, suc_id, "COMPLEMENTOS DE PAGO", "COMPLEMENTO DE PAGO", "GRACIAS");
                    sql += ClassSuC.SiguienteConsecutivo(ClCorreos); sql += ClassSuC.InsertCorreoAsuntoStr(ClCorreos, 4, suc_id, "NOTAS DE CREDITO", "NOTA DE CREDITO", "GRACIAS");
                    sql += ClassSuC.SiguienteConsecutivo(ClCorreos); sql += ClassSuC.InsertCorreoAsuntoStr(ClCorreos, 5, suc_id, "COTIZACIONES", "COTIZACION", "GRACIAS");
                    sql += ClassSuC.SiguienteConsecutivo(ClCorreos); sql += ClassSuC.InsertCorreoAsuntoStr(ClCorreos, 6, suc_id, "RECIBOS", "RECIBO", "GRACIAS");
                    sql += ClassSuC.SiguienteConsecutivo(ClCorreos); sql += ClassSuC.InsertCorreoAsuntoStr(ClCorreos, 7, suc_id, "REPORTES", "REPORTE", "GRACIAS");
                    sql += ClassSuC.SiguienteConsecutivo(ClCorreos); sql += ClassSuC.InsertCorreoAsuntoStr(ClCorreos,8, suc_id, "CORREO LIBRE", "CORREO LIBRE", "GRACIAS");
                    // Prices, price scales, tax and retention settings, commissions and promotion
                    // details and hours are all taken from the inherited branch and passed the
                    // same arguments as the environment helpers.
                    sql += SucPreciosDeArticulosNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += SucEscalasDePrecioArticulosNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += ArtsCla2ImpuestosNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += ArtsImpuestosNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += ArtsRetencionesNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += SucComisionesArtNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += SucPromoDetNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    sql += SucPromoHorNube(suc_id, ClassO.IdTerminal, idsucheredar);
                    // The warehouse comes last in the block. It carries the same number that
                    // CrearSucursalNube already wrote into the branch row's four warehouse fields.
                    sql += ClassAl.SiguienteConsecutivoAlmacenStr(ClAlmacen);
                    sql += CrearAlmacenNube(suc_id, nomsuc, consalmacenbase, ClAlmacen);
                }
            }
            // The call id joins the current branch and terminal; for example, branch 3 on terminal
            // 2 gives "sucaltas3t2". ImportarSucursales builds the same id for its local batch.
            string callingid = "sucaltas" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The batch is sent even when every row took the update path. In that case it holds
            // only the declarations and the per-row updates.
            bool callingresponse = ClassC.LlamarSp(callingid, sql, "nube");
            // When the call returns false, nothing is recorded locally for these rows.
            if (!callingresponse) { return; }
            #region Escribe en BD jalmenia na nube
            // A second pass over the same rows, covering both updated and newly created branches.
            string Ls = string.Empty;
            foreach (DataRow d in dt.Rows)
            {
                long conssuc = Convert.ToInt64(d["suc_consecutivo"]);
                int suc_id = Convert.ToInt32(d["suc_id"]);
                string nomsuc = d["suc_nombre"].ToString();
                int idempre = Convert.ToInt32(d["suc_idempresa"]);
                int idsucheredar = Convert.ToInt32(d["suc_idsuchereda"]);
                int sucstatus = Convert.ToInt32(d["suc_status"]);
                // Deleting by suc_id before the insert means that importing the same row again
                // replaces the local record instead of adding a second one.
                Ls += ClassL.DeleteSucursalJalmeniaStr(suc_id);
                Ls += ClassL.InsertSucursalJalmeniaStr(conssuc, suc_id, nomsuc, idempre, idsucheredar, sucstatus);
            }
            string callingidL = "sucorialtas" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // Sent to "local" under its own prefix "sucorialtas", separate from the cloud batch id
            // above.
            ClassC.LlamarSp(callingidL, Ls, "local");
            #endregion
        }
        /// <summary>
        /// Builds one "local" batch. First come the child-record helpers, each of which returns an
        /// empty string when it has no rows, then the statements for each branch row. The batch is
        /// sent only when the text is not empty.
        /// </summary>
        private void ImportarSucursales()
        {
            ZalviVan.claseSucursalesa ClassSu = new ZalviVan.claseSucursalesa();
            ZalviVan.claseSucursalesaLocal ClassL = new ZalviVan.claseSucursalesaLocal();
            string itsql = string.Empty;
            // The order of these helpers fixes the order of their statements in the batch:
            // terminals, printers, mail subjects, addresses, vehicles, then trailers, all before
            // any branch row.
            itsql += ImportandoOriSucursalesTerminales();
            itsql += ImportandoOriSucursalesImpresoras();
            itsql += ImportandoOriSucursalesCorreosAsuntos();
            itsql += ImportandoSucursalesDirecciones();
            itsql += ImportandoSucursalesVehiculos();
            itsql += ImportandoSucursalesRemolques();
            // Branch rows are chosen by their own local marker, independent of the markers the
            // helpers above read for their tables.
            string lastsuc = ClassL.LeerUltimaImportacionSucursal();
            DataTable dt = ClassSu.LeerModoProtegidoSucursal(lastsuc);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow d in dt.Rows)
                {
                    int suc_id = Convert.ToInt32(d["suc_id"]);
                    // Both lookups run while the text is built, before this batch executes. A
                    // result of 0 marks a branch not yet present locally, and only such branches
                    // get the environment, price, tax and warehouse statements below.
                    int idsucours = ClassL.LeerIdSucursal(suc_id);
                    int idsucheredar = ClassL.LeerIdSucHeredarJalmenia(suc_id);

                    // CrearSucursalLocal receives the whole table as well as the id, and is
                    // appended for every row, existing or new.
                    itsql += CrearSucursalLocal(suc_id, dt);
                    if (idsucours == 0)
                    {
                        itsql += AmbArticulosLoc(suc_id, idsucheredar);
                        itsql += AmbClientesLoc(suc_id, idsucheredar);
                        itsql += AmbCortexLoc(suc_id, idsucheredar);
                        itsql += AmbCortezLoc(suc_id, idsucheredar);
                        itsql += AmbCotizacionesLoc(suc_id, idsucheredar);
                        itsql += AmbFacturasLoc(suc_id, idsucheredar);
                        itsql += AmbGlobalLoc(suc_id, idsucheredar);
                        itsql += AmbPedProvLoc(suc_id, idsucheredar);
                        itsql += AmbPedInterLoc(suc_id, idsucheredar);
                        itsql += AmbPedimentosLoc(suc_id, idsucheredar);
                        itsql += AmbRestaurantLoc(suc_id, idsucheredar);
                        itsql += AmbUsuariosLoc(suc_id, idsucheredar);
                        itsql += AmbVentasLoc(suc_id, idsucheredar);
                        itsql += AmbComprasLoc(suc_id, idsucheredar);
                        itsql += AmbEspecialLoc(suc_id, idsucheredar);
                        itsql += SucPreciosDeArticulosLoc(suc_id, idsucheredar);
                        itsql += SucEscalasDePrecioArticulosLoc(suc_id, idsucheredar);
                        itsql += SucComisionesArtLoc(suc_id, idsucheredar);
                        itsql += SucPromoDetLoc(suc_id, idsucheredar);
                        itsql += SucPromoHorLoc(suc_id, idsucheredar);
                        itsql += ArtsCla2ImpuestosLoc(suc_id, idsucheredar);
                        itsql += ArtsImpuestosLoc(suc_id, idsucheredar);
                        itsql += ArtsRetencionesLoc(suc_id, idsucheredar);
                        // ImportandoAlmacenBaseStr takes no arguments and is called once for each
                        // new branch.
                        itsql += ImportandoAlmacenBaseStr();
                    }
                }
            }
            // Nothing is sent when neither the helpers nor the branch loop produced any text.
            bool b = itsql.Length > 0;
            if (b)
            {
                string callingid = "sucaltas" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                ClassC.LlamarSp(callingid, itsql, "local");
            }
        }
        /// <summary>
        /// Returns delete-then-insert text for the terminal rows that claseSucursalesTerminales
        /// returns for the local marker, or an empty string when there are none. The local ClassO
        /// here is a claseSucursalesTerminales and hides the ClassO used elsewhere in this class.
        /// </summary>
        private string ImportandoOriSucursalesTerminales()
        {
            string sql = string.Empty;
            ZalviVan.claseSucursalesTerminales ClassO = new ZalviVan.claseSucursalesTerminales();
            ZalviVan.claseSucursalesTerminalesLocal ClassL = new ZalviVan.claseSucursalesTerminalesLocal();
            string lastid = ClassL.LeerUltimaImportacion();
            DataTable dt = ClassO.LeerModoProtegido(lastid);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow d in dt.Rows)
                {
                    // Numeric columns go through Convert, which throws on DBNull and so stops the
                    // whole batch from being built. Text columns use ToString, which turns DBNull
                    // into an empty string.
                    long conssuct = Convert.ToInt64(d["suct_consecutivo"]);
                    int suct_id = Convert.ToInt32(d["suct_id"]);
                    int suct_idsucursal = Convert.ToInt32(d["suct_idsucursal"]);
                    int numero = Convert.ToInt32(d["suct_numero"]);
                    string letra = d["suct_letra"].ToString();
                    string obs = d["suct_observaciones"].ToString();
                    // Deleting by suct_id first makes the insert replace any existing local
                    // terminal with that id.
                    sql += ClassL.DeleteTerminalStr(suct_id);
                    sql += ClassL.InsertTerminalStr(conssuct, suct_id, suct_idsucursal, numero, letra, obs);
                }
            }
            return sql;
        }
        /// <summary>
        /// Returns statements that make sure each branch in the source has a local printer row,
        /// then overwrite that row's copy counts with the source values. Printer names, paper and
        /// notes already stored locally are left untouched.
        /// </summary>
        private string ImportandoOriSucursalesImpresoras()
        {
            string sql = string.Empty;
            ZalviVan.claseSucursalesImpresoras ClassO = new ZalviVan.claseSucursalesImpresoras();
            ZalviVan.claseSucursalesImpresorasLocal ClassL = new ZalviVan.claseSucursalesImpresorasLocal();
            string lastid = ClassL.LeerUltimaImportacion();
            DataTable dt = ClassO.LeerModoProtegido(lastid);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow d in dt.Rows)
                {
                    // Twenty-five copy-count columns are read, all through Convert.ToInt32,
                    // together with the consecutive number and the branch id.
                    long conssuct = Convert.ToInt64(d["emp_consecutivo"]); int suct_idsucursal = Convert.ToInt32(d["emp_idsucursal"]);
                    int copiasnormal1 = Convert.ToInt32(d["emp_copiasnormal1"]); int copiascredito1 = Convert.ToInt32(d["emp_copiascredito1"]);
                    int copiasapartado1 = Convert.ToInt32(d["emp_copiasapartado1"]); int copiasdomicilio1 = Convert.ToInt32(d["emp_copiasdomicilio1"]);
                    int copiasnormal2 = Convert.ToInt32(d["emp_copiasnormal2"]); int copiascredito2 = Convert.ToInt32(d["emp_copiascredito2"]);
                    int copiasapartado2 = Convert.ToInt32(d["emp_copiasapartado2"]); int copiasdomicilio2 = Convert.ToInt32(d["emp_copiasdomicilio2"]);
                    int copiasnormal3 = Convert.ToInt32(d["emp_copiasnormal3"]); int copiascredito3 = Convert.ToInt32(d["emp_copiascredito3"]);
                    int copiasapartado3 = Convert.ToInt32(d["emp_copiasapartado3"]); int copiasdomicilio3 = Convert.ToInt32(d["emp_copiasdomicilio3"]);
                    int copiasticketcancelado = Convert.ToInt32(d["emp_copiasticketcancelado"]);
                    int copiasabocredito = Convert.ToInt32(d["emp_copiasabocredito"]); int copiasaboapartado = Convert.ToInt32(d["emp_copiasaboapartado"]);
                    int copiasabodomicilio = Convert.ToInt32(d["emp_copiasabodomicilio"]); int copiascorentrada = Convert.ToInt32(d["emp_copiascorentrada"]);
                    int copiascorretiro = Convert.ToInt32(d["emp_copiascorretiro"]); int copiascorretiroboveda = Convert.ToInt32(d["emp_copiascorretiroboveda"]);
                    int copiascorpagoproveedor = Convert.ToInt32(d["emp_copiascorpagoproveedor"]); int copiascorvaleempleado = Convert.ToInt32(d["emp_copiascorvaleempleado"]);
                    int copiasdocnormal = Convert.ToInt32(d["emp_copiasdocnormal"]); int copiasdoccredito = Convert.ToInt32(d["emp_copiasdoccredito"]);
                    int copiasdocapartado = Convert.ToInt32(d["emp_copiasdocapartado"]); int copiasdocdomicilio = Convert.ToInt32(d["emp_copiasdocdomicilio"]);
                    // The local lookup happens while the text is built. If two source rows name
                    // the same branch in one run, both see no local row and each writes its own
                    // delete, insert and update, so the last row's set is what remains.
                    DataTable impdt = ClassL.LeerImpresora(suct_idsucursal);
                    bool impdb = ClassAb.DatatableWhithRows(impdt);
                    // Only when no local row exists is a default row inserted first, so that the
                    // update below has a row to change.
                    if (!impdb)
                    {
                        // Defaults: printer id 0, empty printer names and notes, "80mm" paper,
                        // page counts of 1 or 2, and zero copies and cut flags.
                        int idimpresora = 0; int impnormalpaginas = 1; string normalimpresora = string.Empty; int normalcopias = 0; string normalnota = string.Empty;
                        int impcreditpaginas = 2; string crediimpresora = string.Empty; string normalpapel = "80mm"; int normalcortar = 0; int creditocortar = 0;
                        string crediotanota = string.Empty; int impcobranpaginas = 1; string cobraimpresora = string.Empty; int impboveapaginas = 2; string boveimpresora = string.Empty;
                        string cobrapapel = "80mm"; int cobracopias = 0; int cobracortar = 0; string cobranota = string.Empty; int impapartadopaginas = 1;
                        string apartadoimpresora = string.Empty; int impdomiciliopaginas = 2; string domiciliimpresora = string.Empty; string apartadopapel = "80mm"; int apartadocopias = 0;
                        string apartadonota = string.Empty; int impmontajepaginas = 1; string montajeimpresora = string.Empty; string montajepapel = "80mm"; int montajecopias = 0;
                        int montajecortar = 0; int apartadocortar = 0; int domicicopias = 0; int domicicortar = 0; string domicinota = string.Empty;
                        int bovecopias = 0; string bovenota = string.Empty; int tiquetezpaginas = 1; string tiquetezimpresora = string.Empty; string comandaimpresora = string.Empty;
                        int bovecortar = 0;
                        // The delete is keyed by branch and precedes the default insert even
                        // though the lookup found nothing.
                        sql += ClassL.DeleteImpresoraStr(suct_idsucursal);
                        sql += ClassL.InsertImpresoraInfoLocalStr(conssuct, suct_idsucursal, idimpresora, impnormalpaginas, normalimpresora, normalcopias,
                        normalnota, impcreditpaginas, crediimpresora, normalpapel, normalcortar, creditocortar, crediotanota, impcobranpaginas, cobraimpresora, impboveapaginas,
                        boveimpresora, cobrapapel, cobracopias, cobracortar, cobranota, impapartadopaginas, apartadoimpresora, impdomiciliopaginas, domiciliimpresora, apartadopapel,
                        apartadocopias, apartadonota, impmontajepaginas, montajeimpresora, montajepapel, montajecopias, montajecortar, apartadocortar, domicicopias, domicicortar,
                        domicinota, bovecopias, bovenota, tiquetezpaginas, tiquetezimpresora, comandaimpresora, bovecortar);
                    }
                    // Always appended, for new and existing local rows alike; only the 25 copy
                    // counts come from the source row.
                    sql += ClassL.UpdateImpresoraInfoNubeStr(conssuct, suct_idsucursal, copiasnormal1, copiascredito1, copiasapartado1, copiasdomicilio1, copiasnormal2, copiascredito2, copiasapartado2,
                        copiasdomicilio2,
                        copiasnormal3,
                        copiascredito3,
                        copiasapartado3,
                        copiasdomicilio3,
                        copiasticketcancelado,
                        copiasabocredito,
                        copiasaboapartado,
                        copiasabodomicilio,
                        copiascorentrada,
                        copiascorretiro,
                        copiascorretiroboveda,
                        copiascorpagoproveedor,
                        copiascorvaleempleado,
                        copiasdocnormal,
                        copiasdoccredito,
                        copiasdocapartado,
                        copiasdocdomicilio);
                }
            }
            return sql;
        }
        /// <summary>
        /// Uses the same delete-then-insert pattern for mail subjects. The delete key here is the
        /// pair of subject id and branch id, so the same subject id can exist once per branch.
        /// </summary>
        private string ImportandoOriSucursalesCorreosAsuntos()
        {
            string sql = string.Empty;
            ZalviVan.claseSucursalesCorAsuntos ClassO = new ZalviVan.claseSucursalesCorAsuntos();
            ZalviVan.claseSucursalesCorAsuntosLocal ClassL = new ZalviVan.claseSucursalesCorAsuntosLocal();
            string lastid = ClassL.LeerUltimaImportacion();
            DataTable dt = ClassO.LeerModoProtegido(lastid);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow d in dt.Rows)
                {
                    long conssuct = Convert.ToInt64(d["cora_consecutivo"]);
                    int suct_id = Convert.ToInt32(d["cora_id"]);
                    int suct_idsucursal = Convert.ToInt32(d["cora_idsucursal"]);
                    string cora_area = d["cora_area"].ToString();
                    string cora_asunto = d["cora_asunto"].ToString();
                    string cora_mensaje = d["cora_mensaje"].ToString();
                    // The delete and insert for a row sit next to each other in the batch, so a
                    // later row with the same pair replaces an earlier one.
                    sql += ClassL.DeleteAsuntoStr(suct_id, suct_idsucursal);
                    sql += ClassL.InsertCorreoAsuntoStr(conssuct, suct_id, suct_idsucursal, cora_area, cora_asunto, cora_mensaje);
                }
            }
            return sql;
        }
        /// <summary>
        /// Returns delete-then-insert text for branch addresses read for the local address marker.
        /// The delete key is sucd_iddireccion alone, so an address id that reappears under another
        /// branch replaces the old row.
        /// </summary>
        private string ImportandoSucursalesDirecciones()
        {
            string itsql = string.Empty;
            ZalviVan.claseSucursalesa ClassSu = new ZalviVan.claseSucursalesa();
            ZalviVan.claseSucursalesaLocal ClassL = new ZalviVan.claseSucursalesaLocal();
            string lastsuc = ClassL.LeerUltimaImportacionDireccion();
            DataTable dt = ClassSu.LeerModoProtegidoDireccion(lastsuc);
            if(ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow d in dt.Rows)
                {
                    // The consecutive number and all ids and the status go through Convert and
                    // must not be DBNull; every other address field is text.
                    long sucd_consecutivo = Convert.ToInt64(d["sucd_consecutivo"]);
                    int sucd_idsucursal = Convert.ToInt32(d["sucd_idsucursal"]);
                    int sucd_iddireccion = Convert.ToInt32(d["sucd_iddireccion"]);
                    string sucd_direccion = d["sucd_direccion"].ToString();
                    int sucd_idubicacion = Convert.ToInt32(d["sucd_idubicacion"]);
                    string sucd_tipoubicacion = d["sucd_tipoubicacion"].ToString();
                    string sucd_razonsocial = d["sucd_razonsocial"].ToString();
                    string sucd_rfc = d["sucd_rfc"].ToString();
                    string sucd_calle = d["sucd_calle"].ToString();
                    string sucd_numext = d["sucd_numext"].ToString();
                    string sucd_numint = d["sucd_numint"].ToString();
                    string sucd_colonia = d["sucd_colonia"].ToString();
                    string sucd_coloniaclave = d["sucd_coloniaclave"].ToString();
                    string sucd_estado = d["sucd_estado"].ToString();
                    string sucd_estadoclave = d["sucd_estadoclave"].ToString();
                    string sucd_municipio = d["sucd_municipio"].ToString();
                    string sucd_municipioclave = d["sucd_municipioclave"].ToString();
                    string sucd_localidad = d["sucd_localidad"].ToString();
                    string sucd_localidadclave = d["sucd_localidadclave"].ToString();
                    string sucd_pais = d["sucd_pais"].ToString();
                    string sucd_paisclave = d["sucd_paisclave"].ToString();
                    string sucd_cp = d["sucd_cp"].ToString();
                    string sucd_referencia = d["sucd_referencia"].ToString();
                    int sucd_status = Convert.ToInt32(d["sucd_status"]);

                    itsql += ClassL.DeleteDireccion(sucd_iddireccion);
                    itsql += ClassL.InsertDireccion(sucd_consecutivo, sucd_idsucursal, sucd_iddireccion, sucd_direccion, sucd_idubicacion, sucd_tipoubicacion,
                        sucd_razonsocial, sucd_rfc, sucd_calle, sucd_numext,sucd_numint, sucd_colonia, sucd_coloniaclave, sucd_estado, sucd_estadoclave, 
                        sucd_municipio, sucd_municipioclave, sucd_localidad, sucd_localidadclave, sucd_pais, sucd_paisclave, sucd_cp, sucd_referencia,
                        sucd_status);
                }
            }
            return itsql;
        }
        /// <summary>
        /// Uses the same pattern for vehicles, keyed by sucv_idvehiculo alone. The year is an int
        /// while the weight and insurance premium are decimals, and DBNull in any of these makes
        /// Convert throw.
        /// </summary>
        private string ImportandoSucursalesVehiculos()
        {
            string itsql = string.Empty;
            ZalviVan.claseSucursalesa ClassSu = new ZalviVan.claseSucursalesa();
            ZalviVan.claseSucursalesaLocal ClassL = new ZalviVan.claseSucursalesaLocal();
            string lastsuc = ClassL.LeerUltimaImportacionVehiculo();
            DataTable dt = ClassSu.LeerModoProtegidoVehiculo(lastsuc);
            if(ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow d in dt.Rows)
                {
                    long sucv_consecutivo = Convert.ToInt64(d["sucv_consecutivo"]);
                    int sucv_idsucursal = Convert.ToInt32(d["sucv_idsucursal"]);
                    int sucv_idvehiculo = Convert.ToInt32(d["sucv_idvehiculo"]);
                    int sucv_idconfiguracionvehicular = Convert.ToInt32(d["sucv_idconfiguracionvehicular"]);
                    string sucv_configuracionvehicularclave = d["sucv_configuracionvehicularclave"].ToString();
                    string sucv_modelo = d["sucv_modelo"].ToString();
                    int sucv_anio = Convert.ToInt32(d["sucv_anio"]);
                    decimal sucv_peso = Convert.ToDecimal(d["sucv_peso"]);
                    string sucv_placas = d["sucv_placas"].ToString();
                    string sucv_segurocivil = d["sucv_segurocivil"].ToString();
                    string sucv_polizacivil = d["sucv_polizacivil"].ToString();
                    string sucv_seguromedioambiente = d["sucv_seguromedioambiente"].ToString();
                    string sucv_polizamedioambiente = d["sucv_polizamedioambiente"].ToString();
                    string sucv_segurocarga = d["sucv_segurocarga"].ToString();
                    string sucv_polizacarga = d["sucv_polizacarga"].ToString();
                    decimal sucv_primaseguro = Convert.ToDecimal(d["sucv_primaseguro"]);
                    int sucv_status = Convert.ToInt32(d["sucv_status"]);
                    // A vehicle id seen again replaces its local row, whichever branch it now
                    // belongs to.
                    itsql += ClassL.DeleteVehiculo(sucv_idvehiculo);
                    itsql += ClassL.InsertVehiculo(sucv_consecutivo, sucv_idsucursal, sucv_idvehiculo, sucv_idconfiguracionvehicular, sucv_configuracionvehicularclave,
                        sucv_modelo, sucv_anio, sucv_peso, sucv_placas, sucv_segurocivil, sucv_polizacivil, sucv_seguromedioambiente, sucv_polizamedioambiente,
                        sucv_segurocarga, sucv_polizacarga, sucv_primaseguro, sucv_status);
                }
            }
            return itsql;
        }
        /// <summary>
        /// Uses the same pattern for trailers, keyed by sucr_idremolque alone, with the subtype id
        /// converted and its key text read as a string.
        /// </summary>
        private string ImportandoSucursalesRemolques()
        {
            string itsql = string.Empty;
            ZalviVan.claseSucursalesa ClassSu = new ZalviVan.claseSucursalesa();
            ZalviVan.claseSucursalesaLocal ClassL = new ZalviVan.claseSucursalesaLocal();
            string lastsuc = ClassL.LeerUltimaImportacionRemolque();
            DataTable dt = ClassSu.LeerModoProtegidoRemolque(lastsuc);
            if(ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow d in dt.Rows)
                {
                    long sucr_consecutivo = Convert.ToInt64(d["sucr_consecutivo"]);
                    int sucr_idsucursal = Convert.ToInt32(d["sucr_idsucursal"]);
                    int sucr_idremolque = Convert.ToInt32(d["sucr_idremolque"]);
                    int sucr_idsubtiporemolque = Convert.ToInt32(d["sucr_idsubtiporemolque"]);
                    string sucr_subtiporemolqueclave = d["sucr_subtiporemolqueclave"].ToString();
                    string sucr_modelo = d["sucr_modelo"].ToString();
                    string sucr_placas = d["sucr_placas"].ToString();
                    int sucr_status = Convert.ToInt32(d["sucr_status"]);

                    itsql += ClassL.DeleteRemolque(sucr_idremolque);
                    itsql += ClassL.InsertRemolques(sucr_consecutivo, sucr_idsucursal, sucr_idremolque, sucr_idsubtiporemolque, sucr_subtiporemolqueclave,
                        sucr_modelo, sucr_placas, sucr_status);
                }
            }
            return itsql;
        }

        /// <summary>
        /// Returns the insert text for a new branch row filled with defaults. consecutivo is the
        /// SQL variable name prepared by SiguienteConsecutivo in the caller, not a number, and
        /// idalmacen fills all four warehouse fields.
        /// </summary>
        private string CrearSucursalNube(int idempresa, int idsucursal, string sucursal, int idalmacen,
           string consecutivo)
        {
            string sql = string.Empty;
            ZalviVan.claseSucursalesa ClassO = new ZalviVan.claseSucursalesa();
            // Both ticket messages start as the branch name, while contact, fiscal identity and
            // street fields start empty.
            string suc_mensajetiket1 = sucursal, suc_mensajetiket2 = sucursal;
            string suc_telefono = string.Empty, suc_fax = string.Empty, suc_email = string.Empty, suc_rfc = string.Empty, suc_razonsocial = string.Empty, suc_paginaweb = string.Empty;
            string suc_mensajeapartado = string.Empty, suc_mensajecredito = string.Empty, suc_regimenfiscal = string.Empty, suc_matriz = string.Empty, suc_curp = string.Empty;
            // Country and postal code get the same fixed default strings for both the plain and
            // the fiscal address.
            string suc_pais = "MEXICO",
                suc_cp = "22000";
            string suc_calle = string.Empty,
                suc_colonia = string.Empty,
                suc_municipio = string.Empty,
                suc_estado = string.Empty,
                suc_delegacion = string.Empty,
                suc_numext = string.Empty,
                suc_numint = string.Empty,
                suc_franquiciatelefonica = string.Empty;
            string suc_fiscalpais = "MEXICO",
                suc_fiscalcp = "22000",
                suc_fiscaldomicilio = string.Empty;

            // Both images are empty arrays rather than null.
            byte[] img = new byte[0]; byte[] img2 = new byte[0];
            // The three mail settings (fac, cte, rep) get identical defaults: empty address, user
            // and password, the same fixed server string, and subject and body selectors of 1.
            string suc_spiurlfac = string.Empty; string suc_spiservidorfac = "587"; string suc_spiusuariofac = string.Empty; string suc_spipasswordfac = string.Empty; int suc_spiasuntofac = 1; int suc_spibodyfac = 1;
            string suc_spiurlcte = string.Empty; string suc_spiservidorcte = "587"; string suc_spiusuariocte = string.Empty; string suc_spipasswordcte = string.Empty; int suc_spiasuntocte = 1; int suc_spibodycte = 1;
            string suc_spiurlrep = string.Empty; string suc_spiservidorrep = "587"; string suc_spiusuariorep = string.Empty; string suc_spipasswordrep = string.Empty; int suc_spiasuntorep = 1; int suc_spibodyrep = 1;
            int suc_spidefault = 1;
            // With idalmacen 8, for example, the sale, purchase and the other two warehouse fields
            // all hold 8.
            int suc_idalmacenventa = idalmacen, suc_idalmacencompra = idalmacen, suc_idalmacencrp = idalmacen, suc_idalmacentkp = idalmacen;
            // The catalogue id and its text are passed together as fixed values.
            int suc_idsifei = 26;
            string suc_idsifeiclave = "Permiso no contemplado en el catálogo.";
            // All eight feature flags start at 1.
            int suc_demomodelos = 1, suc_abrejuegos = 1, suc_ofertas = 1, suc_cms = 1, suc_dashboards = 1, suc_bolsa = 1, suc_acadmica = 1, suc_ingfin = 1;
            sql += ClassO.InsertSucursalStr(consecutivo, idsucursal,
                sucursal, suc_mensajetiket1, suc_mensajetiket2, suc_telefono, suc_fax, suc_email, suc_razonsocial, suc_rfc, suc_paginaweb, suc_mensajeapartado, suc_mensajecredito, suc_regimenfiscal,
                suc_matriz, suc_curp, suc_pais, suc_cp, suc_calle, suc_colonia, suc_municipio, suc_estado, suc_delegacion, suc_numext, suc_numint, suc_franquiciatelefonica,
                suc_fiscalpais, suc_fiscalcp, suc_fiscaldomicilio,
                img, img2, suc_spiurlfac, suc_spiservidorfac, suc_spiusuariofac, suc_spipasswordfac, suc_spiasuntofac, suc_spibodyfac, suc_spiurlcte, suc_spiservidorcte, suc_spiusuariocte, suc_spipasswordcte, suc_spiasuntocte, suc_spibodycte,
                suc_spiurlrep, suc_spiservidorrep, suc_spiusuariorep, suc_spipasswordrep, suc_spiasuntorep, suc_spibodyrep, suc_spidefault, suc_idalmacenventa, suc_idalmacencompra, suc_idalmacencrp, suc_idalmacentkp,
                idempresa, suc_idsifei, suc_idsifeiclave,
                suc_demomodelos, suc_abrejuegos, suc_ofertas, suc_cms, suc_dashboards, suc_bolsa, suc_acadmica, suc_ingfin);
            return sql;
        }
        /// <summary>
        /// Returns statements that copy the inherited branch's ambientearticulos row to the new
        /// branch through a scratch table named after the terminal; for example, terminal 4 uses
        /// ambientearticulos4. ClassO.NubeAmazon selects the dialect, and both paths take the same
        /// steps.
        /// </summary>
        private string AmbienteArticulosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string sql = string.Empty;
            string tabla = "ambientearticulos" + idterminal.ToString();
            if (ClassO.NubeAmazon)
            {
                // Dropped first because CREATE TABLE and SELECT INTO both need the name free, and
                // a table left over from an earlier run would make them fail.
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
                // MySQL-style path: LIKE copies the structure, then the insert fills it with the
                // inherited branch's rows.
                sql += "CREATE TABLE " + tabla + " LIKE ambientearticulos;" + Environment.NewLine;
                sql += "INSERT INTO " + tabla + " SELECT * FROM ambientearticulos WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // Every copied row gets amb_consecutivo 0 and the new branch id before going back
                // into the main table.
                sql += "UPDATE " + tabla + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // LIMIT 1 copies back at most one row. Nothing is copied if the inherited branch
                // had no rows, and a single unordered row if it had several.
                sql += "INSERT INTO ambientearticulos SELECT * FROM " + tabla + " LIMIT 1;" + Environment.NewLine;
                // Removing the scratch table at the end lets the next new branch in the same batch
                // reuse the name.
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
            }
            else
            {
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
                // SQL Server-style path: SELECT INTO creates and fills the scratch table in one
                // step.
                sql += "SELECT * INTO " + tabla + " FROM ambientearticulos WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                sql += "UPDATE " + tabla + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // TOP(1) bounds the copy-back to one row, like LIMIT 1 in the other path.
                sql += "INSERT INTO ambientearticulos SELECT TOP(1) * FROM " + tabla + ";" + Environment.NewLine;
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
            }
            return sql;
        }
        /// <summary>
        /// Uses the same copy pattern as AmbienteArticulosNube for ambienteclientes, with the
        /// scratch table named ambienteclientes plus the terminal id.
        /// </summary>
        private string AmbienteClientesNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string sql = string.Empty;
            string tabla = "ambienteclientes" + idterminal.ToString();
            if (ClassO.NubeAmazon)
            {
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
                sql += "CREATE TABLE " + tabla + " LIKE ambienteclientes;" + Environment.NewLine;
                sql += "INSERT INTO " + tabla + " SELECT * FROM ambienteclientes WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // The same zeroing of amb_consecutivo and swap of branch id as for articles.
                sql += "UPDATE " + tabla + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // At most one row is copied back here too.
                sql += "INSERT INTO ambienteclientes SELECT * FROM " + tabla + " LIMIT 1;" + Environment.NewLine;
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
            }
            else
            {
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
                sql += "SELECT * INTO " + tabla + " FROM ambienteclientes WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                sql += "UPDATE " + tabla + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                sql += "INSERT INTO ambienteclientes SELECT TOP(1) * FROM " + tabla + ";" + Environment.NewLine;
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
            }
            return sql;
        }
        /// <summary>
        /// Uses the same copy pattern for ambientecortesx, with the scratch table named
        /// ambientecortesx plus the terminal id.
        /// </summary>
        private string AmbienteCortexNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string sql = string.Empty;
            string tabla = "ambientecortesx" + idterminal.ToString();
            if (ClassO.NubeAmazon)
            {
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
                sql += "CREATE TABLE " + tabla + " LIKE ambientecortesx;" + Environment.NewLine;
                sql += "INSERT INTO " + tabla + " SELECT * FROM ambientecortesx WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // Copied rows are moved to the new branch with amb_consecutivo 0 before the
                // copy-back.
                sql += "UPDATE " + tabla + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                sql += "INSERT INTO ambientecortesx SELECT * FROM " + tabla + " LIMIT 1;" + Environment.NewLine;
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
            }
            else
            {
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
                sql += "SELECT * INTO " + tabla + " FROM ambientecortesx WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                sql += "UPDATE " + tabla + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // TOP(1) again bounds the copy-back to one row.
                sql += "INSERT INTO ambientecortesx SELECT TOP(1) * FROM " + tabla + ";" + Environment.NewLine;
                sql += "DROP TABLE IF EXISTS " + tabla + ";" + Environment.NewLine;
            }
            return sql;
        }
    }
}
