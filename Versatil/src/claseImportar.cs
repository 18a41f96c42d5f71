/*
 * Imports and uploads data between a remote side, addressed with the label "nube", and a local
 * side, addressed with "local". ImportarDatabasesAutomatico runs optional gates, replaces ClassO
 * with a claseMireDor built with 1, and then ImportarBase maps a text key to one or more importer
 * routines. The article path works in batches: it reads rows with LeerModoProtegido, sends a
 * ProtegerArticulos script to the remote side, builds a local script of deletes followed by
 * inserts for each article, sends it locally, and repeats from the latest import id read locally.
 * ClassO's IdSucursal and IdTerminal go into every procedure name, so ClassO must be set before
 * the importers run. An article whose child rows do not match the counts stored on its own row
 * stops the batch with a warning.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Versatil
{
    partial class claseImportar
    {   ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// Reads and updates the per-branch flag that ImportandoArticulos checks before it starts
        /// and clears when it ends.
        /// </summary>
        ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc;
        /// <summary>
        /// Supplies the gate ValidarImportarDatabasesAutomaticoZZ, which must return true before
        /// any import runs.
        /// </summary>
        ZalviVan.claseAssorted ClassA;
        /// <summary>
        /// Shows the warning raised when an article's child rows do not match its stored counts.
        /// </summary>
        claseAssortedv ClassAv;
        /// <summary>
        /// Used both for the remote-state check and for every LlamarSp call, whether local or
        /// "nube".
        /// </summary>
        ZalviVan.claseConexion ClassC;
        /// <summary>
        /// Supplies DatatableWhithRows, whose result gates each read-then-write step, and Cnube,
        /// which is passed to some of the child-row readers.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb;
        /// <summary>
        /// Builds every helper once per instance. The ClassO built here without arguments is
        /// replaced in ImportarDatabasesAutomatico, so a public importer called directly, such as
        /// ImportandoArticuloAll, uses this first instance's branch and terminal ids.
        /// </summary>
        public claseImportar()
        {   ClassO = new ZalviVan.claseMireDor();
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal();
            ClassA = new ZalviVan.claseAssorted();
            ClassAb = new ZalviVan.claseAssortedBase();
            ClassAv = new claseAssortedv();
            ClassC = new ZalviVan.claseConexion();
        }
        /// <summary>
        /// Each gate can only turn procesar from true to false. A failure at any stage skips all
        /// later stages and the import itself, and no error reaches the caller. With validarnube
        /// false the remote check is skipped and claseTemporalv.NubeActualizada keeps its previous
        /// value. mostraralerta is handed to both gates unchanged.
        /// </summary>
        public void ImportarDatabasesAutomatico(string importando, int idarticuloclonado, bool validarnube, bool mostraralerta)
        {   bool procesar = true;
            if (validarnube)
            {   claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(mostraralerta);
                procesar = claseTemporalv.NubeActualizada;
            }
            // The gate receives the same key that ImportarBase will dispatch on, so it can refuse
            // a specific kind of import.
            if (procesar) { procesar = ClassA.ValidarImportarDatabasesAutomaticoZZ(importando, mostraralerta); }
            if (procesar)
            {   ClassO = new ZalviVan.claseMireDor(1);
                ImportarBase(importando, idarticuloclonado);
            }
        }
        /// <summary>
        /// importando is matched exactly and case-sensitively against the keys below, so any other
        /// text, including a different letter case, does nothing. Some keys run several routines in
        /// sequence. idarticuloclonado is used only by "ARTICULOS CLONAR".
        /// </summary>
        private void ImportarBase(string importando, int idarticuloclonado)
        {   switch (importando)
            {   case "ARTICULOS":
                    ImportandoArticuloAll();
                    break;
                case "ARTICULOS Y CLIENTES":
                    // Articles are imported before clients. No result is checked here, so each
                    // routine runs whether or not the other imported anything.
                    ImportandoArticuloAll(); ImportandoClienteAll();
                    break;
                case "ARTICULOS CLONAR":
                    ImportandoArtClonar(idarticuloclonado);
                    break;
                case "ARTICULOS VARDIN":
                    ImportandoArtVarDin();
                    break;
                case "ARTICULOS VARDINCLA":
                    ImportandoArtVarDinCla();
                    break;
                case "CLIENTES":
                    ImportandoClienteAll();
                    break;
                case "ALMACEN":
                    ImportandoAlmacen();
                    break;
                case "AMBIENTES":
                    // The ids come from the ClassO set in ImportarDatabasesAutomatico.
                    ImportandoAmbienteAll(ClassO.IdSucursal, ClassO.IdTerminal);
                    break;
                case "CORREOS MONITORES":
                    ImportandoCorreosMonitores();
                    break;
                case "CLASIFICACIONES":
                    ImportandoClasificaciones();
                    break;
                case "FAMILIAS":
                    ImportandoCla1();
                    break;
                case "DEPARTAMENTOS":
                    ImportandoCla2();
                    break;
                case "DEPARTAMENTOScla3":
                    ImportandoCla3();
                    break;
                case "MARCAS":
                    ImportandoMarcas();
                    break;
                case "PROVEEDORES":
                    ImportandoProveedores();
                    break;
                case "IMPUESTOS":
                    ImportandoImpuestos();
                    break;
                case "RETENCIONES":
                    ImportandoRetenciones();
                    break;
                case "MONEDAS":
                    ImportandoMonedas();
                    break;
                case "UNIDADES DE MEDIDA":
                    ImportandoUnidadesDeMedida();
                    break;
                case "ESCALAS":
                    ImportandoEscalas();
                    break;
                case "ESCALAS DE DESCUENTO":
                    ImportandoEscalasDescuento();
                    break;
                case "ESCALAS DE DESCUENTO FIJAS":
                    ImportandoEscalasDescuentoFijaSingle();
                    break;
                case "ESCALAS DE PRECIO FIJAS":
                    ImportandoEscalasArtFija();
                    break;
                case "HORARIOS":
                    ImportandoHorarios();
                    break;
                case "HORARIOS DE PRECIO":
                    ImportandoHorariosDePrecio();
                    break;
                case "PRECOTIZACIONES":
                    ImportandoArticulosPlantillas();
                    break;
                case "VEHICULOS":
                    ImportandoVehiculos();
                    break;
                case "FORMAS DE PAGO":
                    ImportandoFormasDePago();
                    break;
                case "EMPLEADOS":
                    ImportandoEmpleados();
                    break;
                case "EMPLEADOS PERFILES":
                    ImportandoEmpleadosPerfiles();
                    break;
                case "AREAS DE SUCURSAL":
                    ImportandoAreasDeSucursal();
                    break;
                case "AREAS DE PRODUCCION":
                    ImportandoAreasDeProduccion();
                    break;
                case "AREAS DE TRABAJO":
                    ImportandoAreasDeTrabajoBase();
                    break;
                case "RECURSOS":
                    ImportandoRecursos();
                    break;
                case "RECURSOS TIPOS":
                    ImportandoRecursosTipos();
                    break;
                case "FORMATO RECIBOS":
                    ImportandoFormatoRecibos();
                    break;
                case "FORMATO PRECUENTAS":
                    ImportandoFormatoPrecuenta();
                    break;
                case "FORMATO COMANDAS":
                    ImportandoFormatoComanda();
                    break;
                case "FORMATO FACTURACION":
                    ImportandoFormatoFacturacion();
                    break;
                case "PROMOCIONES":
                    ImportandoPromociones();
                    break;
                case "RUTAS DE ENTREGA":
                    ImportandoRutasDeEntrega();
                    break;
                case "EMPRESAS":
                    ImportandoJalmeniaEmpresas();
                    break;
                case "SERVIDOR":
                    ImportandoServidorAll();
                    break;
                case "SUBIR VENTAS":
                    SubirVentasAll();
                    break;
                case "SUBIR CFDIS":
                    // SubirCfdisAll runs first and BajarCfdisAll right after it, with no result
                    // checked between them.
                    SubirCfdisAll(); BajarCfdisAll();
                    break;
                case "COLORES":
                    ImportandoColoresBase();
                    break;
                case "TALLAS":
                    ImportandoTallasBase();
                    break;
                case "MATERIALES":
                    ImportandoMaterialesBase();
                    break;
                case "NUBE":
                    // A full refresh in a fixed order: the two base imports and the server import,
                    // then articles and clients, then the SubirCfdisAll/BajarCfdisAll pair, and
                    // last UpdateTipoCambioRestComandero. No step's result is checked, so a step
                    // that does nothing does not stop the ones after it.
                    ImportandoJalmeniaAll();
                    ImportandoNubeAll();
                    ImportandoServidorAll();
                    ImportandoArticuloAll();
                    ImportandoClienteAll();
                    SubirCfdisAll(); BajarCfdisAll();
                    UpdateTipoCambioRestComandero();
                    break;
            }
        }
        /// <summary>
        /// Runs the batched article import first. It then sends one more local script, built from
        /// three extra sections, to the same "impoarts" procedure used for the article batches.
        /// </summary>
        public void ImportandoArticuloAll()
        {   ImportandoArticulos();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(ArticulosCampos());
            sql.AppendLine(ArticulosFiltrosEspeciales());
            sql.AppendLine(ArticulosFactoresStr());
            // AppendLine always adds line breaks, so the length check runs on the trimmed text.
            // When all three sections are empty, the text is only whitespace and no call is made.
            if (sql.ToString().Trim().Length <= 0) { return; }
            // For example, IdSucursal 3 and IdTerminal 2 give "impoarts3t2".
            string spName = "impoarts" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
            ClassC.LlamarSp(spName, sql.ToString(), "local");
        }
        /// <summary>
        /// Pulls article batches from the remote side until a step fails or no rows remain. The
        /// loop starts only when LeerSucIniImpoArticulos returns false. soloNube records whether
        /// this run set the flag, so only a run that set it resets it at the end.
        /// </summary>
        private void ImportandoArticulos()
        {   ZalviVan.claseArticulosa ClassAN = new ZalviVan.claseArticulosa();
            ZalviVan.claseArticulosaLocal ClassAL = new ZalviVan.claseArticulosaLocal();
            DataTable dt = new DataTable();
            string idimportacion = string.Empty;
            string spName = string.Empty;
            bool procesar;
            bool soloNube = false;
            // A true flag skips the loop entirely, and because soloNube stays false the flag is
            // left as it was.
            procesar = !ClassSucOLoc.LeerSucIniImpoArticulos(ClassO.IdSucursal);
            if (procesar)
            {   procesar = ClassSucOLoc.UpdateSucIniImpoArticulos(ClassO.IdSucursal, 1);
                soloNube = procesar;
            }
            if (procesar)
            {   idimportacion = ClassAL.LeerUltimaImportacion();
                dt = ClassAN.LeerModoProtegido(idimportacion, 0, 10);
                // If this first read has nothing to process, the loop never starts, but the flag
                // is still reset because soloNube is already true.
                procesar = ClassAb.DatatableWhithRows(dt);
            }
            if (procesar)
            {   do
                {   string sql = ClassAN.ProtegerArticulos(dt);
                    spName = "proalimporarts" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                    // A false result from the remote call ends the loop before anything is written
                    // locally for this batch.
                    procesar = ClassC.LlamarSp(spName, sql, "nube");
                    if (procesar)
                    {   dt = ClassAN.LeerModoProtegido(idimportacion, 0, 10);
                        procesar = ClassAb.DatatableWhithRows(dt);
                    }
                    if (procesar)
                    {   sql = ImportandoArticuloSingle(dt);
                        procesar = sql.Length > 0;
                    }
                    if (procesar)
                    {   spName = "impoarts" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                        procesar = ClassC.LlamarSp(spName, sql, "local");
                    }
                    if (procesar)
                    {   idimportacion = ClassAL.LeerUltimaImportacion();
                        dt = ClassAN.LeerModoProtegido(idimportacion, 0, 10);
                        procesar = ClassAb.DatatableWhithRows(dt);
                    }
                } while (procesar);
            }
            // The reset runs whether the loop ended because the rows ran out or because a step
            // failed.
            if (soloNube) { ClassSucOLoc.UpdateSucIniImpoArticulos(ClassO.IdSucursal, 0); }
        }
        /// <summary>
        /// Builds one script for a batch of article rows. For each article it appends delete
        /// statements for the article and every child table by art_id, then the article insert,
        /// then inserts for each child set read from the remote-side readers. An article's block is
        /// kept only if its child row counts match the art_num* fields and it has exactly one image
        /// row and one touch row. The first mismatch shows a warning and stops, so the result holds
        /// only the articles before it.
        /// </summary>
        private string ImportandoArticuloSingle(DataTable dtArticulos)
        {   ZalviVan.claseArticulosa ClassAN = new ZalviVan.claseArticulosa();
            ZalviVan.claseArticulosImagenes ClassAIN = new ZalviVan.claseArticulosImagenes();
            ZalviVan.claseArticulosTouch ClassATN = new ZalviVan.claseArticulosTouch();
            ZalviVan.claseArticulosAtributos ClassAAN = new ZalviVan.claseArticulosAtributos();
            ZalviVan.claseArticulosCombos ClassACN = new ZalviVan.claseArticulosCombos();
            ZalviVan.claseArticulosProveedores ClassAPN = new ZalviVan.claseArticulosProveedores();
            ZalviVan.claseArticulosVariantesa ClassAVN = new ZalviVan.claseArticulosVariantesa();
            ZalviVan.claseArticulosVariantesConSin ClassAVSN = new ZalviVan.claseArticulosVariantesConSin();
            ZalviVan.claseArticulosVariantesDinamicasMenus ClassAVDN = new ZalviVan.claseArticulosVariantesDinamicasMenus();
            ZalviVan.claseArticulosComisiones ClassACMEN = new ZalviVan.claseArticulosComisiones();
            ZalviVan.claseArtTallas ClassATLN = new ZalviVan.claseArtTallas();
            ZalviVan.claseArtUbicaciones ClassAUBN = new ZalviVan.claseArtUbicaciones();
            ZalviVan.ClaseArtAreaProduccion ClassAAPN = new ZalviVan.ClaseArtAreaProduccion();
            ZalviVan.claseAlmacenesa ClassAMN = new ZalviVan.claseAlmacenesa();
            ZalviVan.claseImpuestos ClassAIPN = new ZalviVan.claseImpuestos();
            ZalviVan.claseImpuestosRetenciones ClassARNN = new ZalviVan.claseImpuestosRetenciones();
            ZalviVan.claseEscalasDePrecioa ClassAENN = new ZalviVan.claseEscalasDePrecioa();
            ZalviVan.claseSucursalesa ClassASN = new ZalviVan.claseSucursalesa();
            ZalviVan.claseArticulosaLocal ClassAL = new ZalviVan.claseArticulosaLocal();
            ZalviVan.claseArticulosAtributosLocal ClassAALL = new ZalviVan.claseArticulosAtributosLocal();
            ZalviVan.claseImpuestosLocal ClassAIPL = new ZalviVan.claseImpuestosLocal();
            ZalviVan.claseImpuestosRetencionesLocal ClassARNL = new ZalviVan.claseImpuestosRetencionesLocal();
            ZalviVan.claseEscalasDePrecioaLocal ClassAESL = new ZalviVan.claseEscalasDePrecioaLocal();
            ZalviVan.claseSucursalesaLocal ClassASL = new ZalviVan.claseSucursalesaLocal();
            ZalviVan.claseArticulosImagenesLocal ClassAILL = new ZalviVan.claseArticulosImagenesLocal();
            ZalviVan.claseArticulosTouchLocal ClassATLL = new ZalviVan.claseArticulosTouchLocal();
            ZalviVan.claseArticulosCombosLocal ClassACL = new ZalviVan.claseArticulosCombosLocal();
            ZalviVan.claseArticulosProveedoresLocal ClassAPL = new ZalviVan.claseArticulosProveedoresLocal();
            ZalviVan.claseArticulosVariantesaLocal ClassAVL = new ZalviVan.claseArticulosVariantesaLocal();
            ZalviVan.claseArticulosVariantesConSinLocal ClassAVSL = new ZalviVan.claseArticulosVariantesConSinLocal();
            ZalviVan.claseArticulosVariantesDinamicasExtras ClassAVDL = new ZalviVan.claseArticulosVariantesDinamicasExtras();
            ZalviVan.claseArticulosComisionesLocal ClassACML = new ZalviVan.claseArticulosComisionesLocal();
            ZalviVan.claseAlmacenesaLocal ClassAML = new ZalviVan.claseAlmacenesaLocal();
            StringBuilder sql = new StringBuilder();
            StringBuilder sqnt = new StringBuilder();
            foreach (DataRow ren in dtArticulos.Rows)
            {   sqnt.Clear();
                // Convert.ToInt32, ToInt64 and ToDecimal throw on DBNull or non-numeric values. A
                // null in any numeric column therefore ends the whole batch with an exception
                // rather than a warning.
                long app_consecutivo = Convert.ToInt64(ren["art_consecutivo"]);
                int app_id = Convert.ToInt32(ren["art_id"]);// 1
                // Single quotes are stripped only from the code, alternate code, name, additional
                // info and free label fields. observaciones and the other text fields pass through
                // unchanged.
                string app_codigo = ren["art_codigo"].ToString().Trim().Replace("'", string.Empty);// 2
                string app_codigoalterno = ren["art_codigoalterno"].ToString().Trim().Replace("'", string.Empty);// 3
                string app_nombre = ren["art_nombre"].ToString().Trim().Replace("'", string.Empty);// 4
                string app_infoadicional = ren["art_infoadicional"].ToString().Trim().Replace("'", string.Empty);// 5
                string app_etiquetalibre = ren["art_etiquetalibre"].ToString().Trim().Replace("'", string.Empty);// 6
                int app_idpresentacioncompra = Convert.ToInt32(ren["art_idpresentacioncompra"]);// 7
                string app_factor = ren["art_factor"].ToString();// 8
                int app_idum = Convert.ToInt32(ren["art_idum"]);// 9
                int app_idum2 = Convert.ToInt32(ren["art_idum2"]);// 10
                string app_catclaveprodserv = ren["art_catclaveprodserv"].ToString();// 11
                int app_idmoneda = Convert.ToInt32(ren["art_idmoneda"]);// 12
                int app_idmarca = Convert.ToInt32(ren["art_idmarca"]);// 13
                int app_idfiltro1 = Convert.ToInt32(ren["art_idfiltro1"]);// 14
                int app_idfiltro2 = Convert.ToInt32(ren["art_idfiltro2"]);// 15
                int app_idcla3 = Convert.ToInt32(ren["art_idcla3"]);// 16
                int app_tiempo = Convert.ToInt32(ren["art_tiempo"]);// 17
                int app_idareaproduccion = Convert.ToInt32(ren["art_idareaproduccion"]);// 18
                int app_idtiporecurso = Convert.ToInt32(ren["art_idtiporecurso"]);// 19
                int app_combo = Convert.ToInt32(ren["art_combo"]);// 20
                int app_paquete = Convert.ToInt32(ren["art_paquete"]);// 21
                int app_idpater = Convert.ToInt32(ren["art_idpater"]);// 22
                int app_oferta = Convert.ToInt32(ren["art_oferta"]);// 23
                int app_envase = Convert.ToInt32(ren["art_envase"]);// 24
                int app_mismopreciosucursales = Convert.ToInt32(ren["art_mismopreciosucursales"]);// 25
                int app_comisionable = Convert.ToInt32(ren["art_comisionable"]);// 26
                int app_favorito = Convert.ToInt32(ren["art_favorito"]);// 27
                int app_variantes = Convert.ToInt32(ren["art_variantes"]);// 28
                int app_numatributos = Convert.ToInt32(ren["art_numatributos"]);// 29
                int app_numcombos = Convert.ToInt32(ren["art_numcombos"]);// 30
                int app_numcombosgru = Convert.ToInt32(ren["art_numcombosgru"]);// 31
                int app_numcombosres = Convert.ToInt32(ren["art_numcombosres"]);// 32
                int app_numimpuestos = Convert.ToInt32(ren["art_numimpuestos"]);// 33
                int app_numretenciones = Convert.ToInt32(ren["art_numretenciones"]);// 34
                int app_numproveedores = Convert.ToInt32(ren["art_numproveedores"]);// 35
                int app_numvariantes = Convert.ToInt32(ren["art_numvariantes"]);// 36
                int app_numvariantesconsin = Convert.ToInt32(ren["art_numvariantesconsin"]);// 37
                int app_numexistencias = Convert.ToInt32(ren["art_numexistencias"]);// 38
                int app_numprecios = Convert.ToInt32(ren["art_numprecios"]);// 39
                int app_numescalaspre = Convert.ToInt32(ren["art_numescalaspre"]);// 40
                int app_numcomisiones = Convert.ToInt32(ren["art_numcomisiones"]);// 41
                int app_numcodigos = Convert.ToInt32(ren["art_numcodigos"]);// 42
                string app_observaciones = ren["art_observaciones"].ToString();// 43
                int app_mismacomision = Convert.ToInt32(ren["art_mismacomision"]);// 44
                int app_mismof2 = Convert.ToInt32(ren["art_mismof2"]);// 45
                int app_mismof3 = Convert.ToInt32(ren["art_mismof3"]);// 46
                int app_mismof4 = Convert.ToInt32(ren["art_mismof4"]);// 47
                int app_mismoporcientoespecial = Convert.ToInt32(ren["art_mismoporcientoespecial"]);// 48
                int app_idredondeo = Convert.ToInt32(ren["art_idredondeo"]);// 49
                int app_combogrupo = Convert.ToInt32(ren["art_combogrupo"]);// 50
                int app_comboreceta = Convert.ToInt32(ren["art_comboreceta"]);// 51
                int app_venderenm2 = Convert.ToInt32(ren["art_venderenm2"]);// 52
                string app_matpeligroso = ren["art_matpeligroso"].ToString();// 53
                string app_catmatpeligroso = ren["art_catmatpeligroso"].ToString();// 54
                string app_cattipomateria = ren["art_cattipomateria"].ToString();// 55
                string app_catembalaje = ren["art_catembalaje"].ToString();// 56
                string app_catfraccionarancelaria = ren["art_catfraccionarancelaria"].ToString();// 57
                string app_pesoenkg = ren["art_pesoenkg"].ToString();// 58
                string app_dimensiones = ren["art_dimensiones"].ToString();// 59
                int app_idumaduana = Convert.ToInt32(ren["art_idumaduana"]);// 60
                decimal app_cantidadaduana = Convert.ToDecimal(ren["art_cantidadaduana"]);// 61
                int app_etiquetas = Convert.ToInt32(ren["art_etiquetas"]);// 62
                string app_venderpor = ren["art_venderpor"].ToString();// 63
                int app_status = Convert.ToInt32(ren["art_status"]);// 64
                
                // Each counter stays 0 when its reader returns nothing, and all of them are
                // compared below with the counts stored on the article row. The sets read without
                // a counter (PrecioMayoreo, VariantesExtras and their prices, tallas, ubicaciones,
                // areas, menus and detalles) are copied but never checked.
                int atrCount = 0;
                int combosCount = 0;
                int combosgruCount = 0;
                int combosresCount = 0;
                int impuestosCount = 0;
                int retencionesCount = 0;
                int proveedoresCount = 0;
                int variantesCount = 0;
                int variantesconsinCount = 0;
                int existenciasCount = 0;
                int preciosCount = 0;
                int comisionesCount = 0;
                int escalaspreCount = 0;
                int codigosCount = 0;
                int imagenesCount = 0;
                int touchCount = 0;
                // Every child table is cleared for app_id before the inserts, even when the remote
                // side has no rows for it. Rows missing remotely are therefore removed locally,
                // and repeating an import replaces rows instead of duplicating them.
                sqnt.AppendLine(ClassAL.DeleteArticuloCodigos(app_id));
                sqnt.AppendLine(ClassAL.DeleteArticuloStr(app_id));
                sqnt.AppendLine(ClassAL.DeletePrecioMayoreo(app_id));
                sqnt.AppendLine(ClassAALL.DeleteAtributosArtStr(app_id));
                sqnt.AppendLine(ClassAIPL.DeleteArticuloImpuestosArtStr(app_id));
                sqnt.AppendLine(ClassARNL.DeleteArticuloRetencionesStr(app_id));
                sqnt.AppendLine(ClassAESL.DeleteEscArtIdArtStr(app_id));
                sqnt.AppendLine(ClassASL.DeletePreciosArticuloStr(app_id));
                sqnt.AppendLine(ClassACML.DeleteComiArtStr(app_id));
                sqnt.AppendLine(ClassAILL.DeleteArticuloArtStr(app_id));
                sqnt.AppendLine(ClassATLL.DeleteArticuloArtStr(app_id));
                sqnt.AppendLine(ClassACL.DeleteCombo(app_id));
                sqnt.AppendLine(ClassACL.DeleteComboGrupo(app_id));
                sqnt.AppendLine(ClassACL.DeleteComboReceta(app_id));
                sqnt.AppendLine(ClassAPL.DeleteArticulosProveedoresArtStr(app_id));
                sqnt.AppendLine(ClassAVL.DeleteVariantesStr(app_id));
                sqnt.AppendLine(ClassAVSL.DeleteVariantesStr(app_id));
                sqnt.AppendLine(ClassAVDL.DeleteVariantesArt(app_id));
                sqnt.AppendLine(ClassAVDL.DeleteVariantePrecioArt(app_id));
                sqnt.AppendLine(ClassAML.DeleteAlmacenExistenciaArtStr(app_id));
                sqnt.AppendLine(ClassATLN.DeleteTallas(app_id));
                sqnt.AppendLine(ClassAUBN.DeleteUbicaciones(app_id));
                sqnt.AppendLine(ClassAAPN.DeleteAreas(app_id));
                sqnt.AppendLine(ClassAVDN.DeleteMenu(app_id));
                sqnt.AppendLine(ClassAVDN.DeleteDetalle(app_id));
                // art_consecutivo and the 64 numbered fields go to InsertArticuloStr in the order
                // they were read above.
                sqnt.AppendLine(ClassAL.InsertArticuloStr(app_consecutivo, app_id, app_codigo, app_codigoalterno, app_nombre, app_infoadicional, app_etiquetalibre, app_idpresentacioncompra, app_factor, app_idum, app_idum2, app_catclaveprodserv, app_idmoneda, app_idmarca, app_idfiltro1, app_idfiltro2, app_idcla3, app_tiempo, app_idareaproduccion, app_idtiporecurso, app_combo, app_paquete, app_idpater, app_oferta, app_envase, app_mismopreciosucursales, app_comisionable, app_favorito, app_variantes, app_numatributos, app_numcombos, app_numcombosgru, app_numcombosres, app_numimpuestos, app_numretenciones, app_numproveedores, app_numvariantes, app_numvariantesconsin, app_numexistencias, app_numprecios, app_numescalaspre, app_numcomisiones, app_numcodigos, app_observaciones, app_mismacomision, app_mismof2, app_mismof3, app_mismof4, app_mismoporcientoespecial, app_idredondeo, app_combogrupo, app_comboreceta, app_venderenm2, app_matpeligroso, app_catmatpeligroso, app_cattipomateria, app_catembalaje, app_catfraccionarancelaria, app_pesoenkg, app_dimensiones, app_idumaduana, app_cantidadaduana, app_etiquetas, app_venderpor, app_status));

                // Each child set follows the same pattern: read by app_id, and only if the table
                // has rows, record its row count and append its insert script.
                DataTable dt = ClassAN.LeerArticulosCodigoExtra(app_id);
                bool procesar = ClassAb.DatatableWhithRows(dt);
                if (procesar)
                {   codigosCount = dt.Rows.Count;
                    sqnt.AppendLine(IngresarArticuloCodigos(dt));
                }
                // Some readers take ClassAb.Cnube as a second argument, while others take only
                // app_id.
                DataTable dtpm = ClassAL.LeerPrecioMayoreo(app_id, ClassAb.Cnube);
                procesar = ClassAb.DatatableWhithRows(dtpm);
                if (procesar)
                {   sqnt.AppendLine(ClassAL.InsertPrecioMayoreo(dtpm));
                }
                DataTable dt1 = ClassAAN.LeerAtributosTabla(app_id);
                procesar = ClassAb.DatatableWhithRows(dt1);
                if (procesar)
                {   atrCount = dt1.Rows.Count;
                    sqnt.AppendLine(IngresarArticuloAtributos(dt1));
                }
                DataTable dt2 = ClassAIPN.LeerArticulosImpuestosTabla(app_id);
                procesar = ClassAb.DatatableWhithRows(dt2);
                if (procesar)
                {   impuestosCount = dt2.Rows.Count;
                    sqnt.AppendLine(IngresarArticuloImpuestos(dt2));
                }
                DataTable dt3 = ClassARNN.LeerArticulosRetencionesTabla(app_id);
                procesar = ClassAb.DatatableWhithRows(dt3);
                if (procesar)
                {   retencionesCount = dt3.Rows.Count;
                    sqnt.AppendLine(IngresarArticuloRetenciones(dt3));
                }
                DataTable dt4 = ClassAENN.LeerEscalasArticuloTablaArticulo(app_id);
                procesar = ClassAb.DatatableWhithRows(dt4);
                if (procesar)
                {   escalaspreCount = dt4.Rows.Count;
                    sqnt.AppendLine(IngresarEscalas(dt4));
                }
                DataTable dt5 = ClassASN.LeerPrecioArticuloArt(app_id);
                procesar = ClassAb.DatatableWhithRows(dt5);
                if (procesar)
                {   preciosCount = dt5.Rows.Count;
                    sqnt.AppendLine(IngresarPrecios(dt5));
                }
                DataTable dt6 = ClassACMEN.LeerComisionesTabla(app_id);
                procesar = ClassAb.DatatableWhithRows(dt6);
                if (procesar)
                {   comisionesCount = dt6.Rows.Count;
                    sqnt.AppendLine(IngresarComisiones(dt6));
                }
                DataTable dt7 = ClassAIN.LeerArticuloTabla(app_id);
                procesar = ClassAb.DatatableWhithRows(dt7);
                if (procesar)
                {   imagenesCount = dt7.Rows.Count;
                    sqnt.AppendLine(IngresarArticuloImagenes(dt7));
                }
                DataTable dt8 = ClassATN.LeerArticuloTabla(app_id);
                procesar = ClassAb.DatatableWhithRows(dt8);
                if (procesar)
                {   touchCount = dt8.Rows.Count;
                    sqnt.AppendLine(IngresarArticuloTouch(dt8));
                }
                DataTable dt9 = ClassACN.LeerCombo(app_id);
                procesar = ClassAb.DatatableWhithRows(dt9);
                if (procesar)
                {   combosCount = dt9.Rows.Count;
                    sqnt.AppendLine(IngresarArticuloCombo(dt9));
                }
                DataTable dt10 = ClassACN.LeerComboGrupo(app_id);
                procesar = ClassAb.DatatableWhithRows(dt10);
                if (procesar)
                {   combosgruCount = dt10.Rows.Count;
                    sqnt.AppendLine(IngresarArticuloComboGrupo(dt10));
                }
                DataTable dt11 = ClassACN.LeerComboReseta(app_id);
                procesar = ClassAb.DatatableWhithRows(dt11);
                if (procesar)
                {   combosresCount = dt11.Rows.Count;
                    sqnt.AppendLine(IngresarArticuloComboReceta(dt11));
                }
                DataTable dt12 = ClassAPN.LeerArticulosProveedoresTabla(app_id);
                procesar = ClassAb.DatatableWhithRows(dt12);
                if (procesar)
                {   proveedoresCount = dt12.Rows.Count;
                    sqnt.AppendLine(ArticulosProveedores(dt12));
                }
                DataTable dt13 = ClassAVN.LeerModoProtegido(app_id);
                procesar = ClassAb.DatatableWhithRows(dt13);
                if (procesar)
                {   variantesCount = dt13.Rows.Count;
                    sqnt.AppendLine(ArticulosVariantes(dt13));
                }
                DataTable dt14 = ClassAVSN.LeerModoProtegido(app_id);
                procesar = ClassAb.DatatableWhithRows(dt14);
                if (procesar)
                {   variantesconsinCount = dt14.Rows.Count;
                    sqnt.AppendLine(ArticulosVariantesConSin(dt14));
                }
                // The extra-variant readers take ClassAb.Cnube and their rows are appended without
                // being counted, so a missing set here never rejects the article.
                DataTable dtvardin1 = ClassAVDL.LeerVarianteAll(app_id, ClassAb.Cnube);
                procesar = ClassAb.DatatableWhithRows(dtvardin1);
                if (procesar)
                {   sqnt.AppendLine(ArticulosVariantesExtras(dtvardin1));
                }
                DataTable dtvardin2 = ClassAVDL.LeerVariantePrecioAll(app_id, ClassAb.Cnube);
                procesar = ClassAb.DatatableWhithRows(dtvardin2);
                if (procesar)
                {   sqnt.AppendLine(ArticulosVariantesExtrasPrecios(dtvardin2));
                }
                DataTable dt17 = ClassAMN.LeerExistenciasTabla(app_id);
                procesar = ClassAb.DatatableWhithRows(dt17);
                if (procesar)
                {   existenciasCount = dt17.Rows.Count;
                    sqnt.AppendLine(ArticulosExistencias(dt17));
                }
                DataTable dt18 = ClassATLN.LeerTallasArticuloTabla(app_id, ClassAb.Cnube);
                procesar = ClassAb.DatatableWhithRows(dt18);
                if (procesar)
                {   sqnt.AppendLine(ArticulosTallas(dt18));
                }
                DataTable dt19 = ClassAUBN.LeerUbicaciones(app_id, ClassAb.Cnube);
                procesar = ClassAb.DatatableWhithRows(dt19);
                if (procesar)
                {   sqnt.AppendLine(ArticulosUbicaciones(dt19));
                }
                // Production area rows are turned into inserts by ClassAAPN itself rather than by
                // a helper in this class. The menus and details below do the same with ClassAVDN.
                DataTable dt20 = ClassAAPN.LeerAreas(app_id, ClassAb.Cnube);
                procesar = ClassAb.DatatableWhithRows(dt20);
                if (procesar)
                {   sqnt.AppendLine(ClassAAPN.InsertArea(dt20));
                }
                DataTable dtmenus = ClassAVDN.LeerMenusAll(app_id, ClassAb.Cnube);
                procesar = ClassAb.DatatableWhithRows(dtmenus);
                if (procesar)
                {   sqnt.AppendLine(ClassAVDN.InsertMenu(dtmenus));
                }
                DataTable dtdets = ClassAVDN.LeerDetAll(app_id, ClassAb.Cnube);
                procesar = ClassAb.DatatableWhithRows(dtdets);
                if (procesar)
                {   sqnt.AppendLine(ClassAVDN.InsertDetalle(dtdets));
                }

                // Worked case: with art_numimpuestos 2 and one tax row read, impuestosCount is 1,
                // the check fails, and the warning shows "impuestosN:1 numimpuestos:2". An article
                // with zero or two image rows fails the same way even if every other count
                // matches.
                procesar = atrCount == app_numatributos && codigosCount == app_numcodigos && combosCount == app_numcombos && combosgruCount == app_numcombosgru && combosresCount == app_numcombosres && impuestosCount == app_numimpuestos && retencionesCount == app_numretenciones && proveedoresCount == app_numproveedores && variantesCount == app_numvariantes && variantesconsinCount == app_numvariantesconsin && existenciasCount == app_numexistencias && preciosCount == app_numprecios && comisionesCount == app_numcomisiones && escalaspreCount == app_numescalaspre && imagenesCount == 1 && touchCount == 1;
                // Only a fully matched article's block is copied into the batch script.
                if (procesar) { sql.Append(sqnt.ToString()); }
                else
                {   string result = "ARTICULO CORROTO" + Environment.NewLine;
                    result += "id:" + app_id + " código:" + app_codigo + Environment.NewLine;
                    result += "nombre:" + app_nombre + Environment.NewLine + Environment.NewLine;
                    result += "codigosN:" + codigosCount + " numcodigos:" + app_numcodigos + Environment.NewLine;
                    result += "atributosN:" + atrCount + " numatributos:" + app_numatributos + Environment.NewLine;
                    result += "combosN:" + combosCount + " numcombos:" + app_numcombos + Environment.NewLine;
                    result += "combosgruN:" + combosgruCount + " numcombosgru:" + app_numcombosgru + Environment.NewLine;
                    result += "combosresN:" + combosresCount + " numcombosres:" + app_numcombosres + Environment.NewLine;
                    result += "impuestosN:" + impuestosCount + " numimpuestos:" + app_numimpuestos + Environment.NewLine;
                    result += "retencionesN:" + retencionesCount + " numretenciones:" + app_numretenciones + Environment.NewLine;
                    result += "proveedoresN:" + proveedoresCount + " numproveedores:" + app_numproveedores + Environment.NewLine;
                    result += "variantesN:" + variantesCount + " numvariantes:" + app_numvariantes + Environment.NewLine;
                    result += "variantesconsinN:" + variantesconsinCount + " numvariantesconsin:" + app_numvariantesconsin + Environment.NewLine;
                    result += "existenciasN:" + existenciasCount + " numexistencias:" + app_numexistencias + Environment.NewLine;
                    result += "preciosN:" + preciosCount + " numprecios:" + app_numprecios + Environment.NewLine;
                    result += "comisionesN:" + comisionesCount + " numcomisiones:" + app_numcomisiones + Environment.NewLine;
                    result += "escalaspreN:" + escalaspreCount + " numescalaspre:" + app_numescalaspre + Environment.NewLine;
                    result += "imagenesN:" + imagenesCount + " imagenes:" + 1 + Environment.NewLine;
                    result += "touchN:" + touchCount + " touch:" + 1 + Environment.NewLine;
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "ARTICULOS", result);
                    // Leaving the loop here drops the rejected article and every row after it in
                    // this batch. Articles already appended stay in the returned script.
                    break;
                }
            }
            // The result is empty when the first article is rejected, and ImportandoArticulos
            // treats that as the end of the import.
            return sql.ToString();
        }
        /// <summary>
        /// Turns each extra code row into an insert string through InsertArticulosCodigos and joins
        /// the strings with no separator added here. An empty table gives an empty string. The
        /// other Ingresar helpers below follow the same pattern.
        /// </summary>
        private string IngresarArticuloCodigos(DataTable dtCodigos)
        {   ZalviVan.claseArticulosaLocal ClassAL = new ZalviVan.claseArticulosaLocal();
            string resp = string.Empty;
            foreach (DataRow ren in dtCodigos.Rows)
            {   string idarticulo = ren["artc_idarticulo"].ToString();
                string codigo = ren["artc_codigo"].ToString();
                // Both values are passed as text exactly as read, without the quote stripping
                // applied to the article's own code.
                resp += ClassAL.InsertArticulosCodigos(idarticulo, codigo);
            }
            return resp;
        }
        /// <summary>
        /// The article id and attribute id are converted to int, so a null in either throws, while
        /// the attribute text passes through as read.
        /// </summary>
        private string IngresarArticuloAtributos(DataTable dtAtributos)
        {   ZalviVan.claseArticulosAtributosLocal ClassAL = new ZalviVan.claseArticulosAtributosLocal();
            string resp = string.Empty;
            foreach (DataRow ren in dtAtributos.Rows)
            {   int arta_idarticulo = Convert.ToInt32(ren["arta_idarticulo"]);
                int arta_idatributo = Convert.ToInt32(ren["arta_idatributo"]);
                string arta_atributo = ren["arta_atributo"].ToString();
                resp += ClassAL.InsertAtributosStr(arta_idarticulo, arta_idatributo, arta_atributo);
            }
            return resp;
        }
        /// <summary>
        /// Writes one insert per tax row, keyed by article, branch and tax id plus arti_tipo. No
        /// branch filter is applied here, so every row in the table is copied.
        /// </summary>
        private string IngresarArticuloImpuestos(DataTable dtImpuestos)
        {   ZalviVan.claseImpuestosLocal ClassAL = new ZalviVan.claseImpuestosLocal();
            string resp = string.Empty;
            foreach (DataRow ren in dtImpuestos.Rows)
            {   int arti_idarticulo = Convert.ToInt32(ren["arti_idarticulo"]);// 1
                int arti_idsucursal = Convert.ToInt32(ren["arti_idsucursal"]);// 2
                int arti_idimpuesto = Convert.ToInt32(ren["arti_idimpuesto"]);// 3
                int arti_tipo = Convert.ToInt32(ren["arti_tipo"]);// 4
                resp += ClassAL.InsertArticuloImpuestosStr(arti_idarticulo, arti_idsucursal, arti_idimpuesto, arti_tipo);
            }
            return resp;
        }
        /// <summary>
        /// Works like the tax helper but has no type column: each row gives article, branch and
        /// retention id, and no branch filter is applied here.
        /// </summary>
        private string IngresarArticuloRetenciones(DataTable dtRetenciones)
        {   ZalviVan.claseImpuestosRetencionesLocal ClassAL = new ZalviVan.claseImpuestosRetencionesLocal();
            string resp = string.Empty;
            foreach (DataRow ren in dtRetenciones.Rows)
            {   int artr_idarticulo = Convert.ToInt32(ren["artr_idarticulo"]);// 1
                int artr_idsucursal = Convert.ToInt32(ren["artr_idsucursal"]);// 2
                int artr_idretencion = Convert.ToInt32(ren["artr_idretencion"]);// 3
                resp += ClassAL.InsertArticuloRetencionStr(artr_idarticulo, artr_idsucursal, artr_idretencion);
            }
            return resp;
        }
        /// <summary>
        /// The margin, working margin, offer and commission values are kept as the text ToString
        /// gives for each column value. The ids and status are converted to int, so they must be
        /// numeric and non-null.
        /// </summary>
        private string IngresarEscalas(DataTable dtEscalas)
        {   ZalviVan.claseEscalasDePrecioaLocal ClassAL = new ZalviVan.claseEscalasDePrecioaLocal();
            string resp = string.Empty;
            foreach (DataRow ren in dtEscalas.Rows)
            {   int esca_idescala = Convert.ToInt32(ren["esca_idescala"]);// 1
                int esca_idarticulo = Convert.ToInt32(ren["esca_idarticulo"]);// 2
                int esca_idsucursal = Convert.ToInt32(ren["esca_idsucursal"]);// 3
                string esca_margenideal = ren["esca_margenideal"].ToString();// 4
                string esca_margendetrabajo = ren["esca_margendetrabajo"].ToString();// 5
                string esca_oferta = ren["esca_oferta"].ToString();// 6
                string esca_comisionventa = ren["esca_comisionventa"].ToString();// 7
                int esca_status = Convert.ToInt32(ren["esca_status"]);// 8
                resp += ClassAL.InsertEscalaArticuloStr(esca_idescala, esca_idarticulo, esca_idsucursal, esca_margenideal, esca_margendetrabajo, esca_oferta, esca_comisionventa, esca_status);
            }
            return resp;
        }        
    }
}
