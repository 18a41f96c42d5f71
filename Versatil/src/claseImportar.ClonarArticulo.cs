/*
 * Builds SQL text that copies one article row and its child rows under a newly allocated id, and
 * runs guarded imports of variant data. ImportandoArtClonarSingle reads the source row and
 * declares script variables for the new id and consecutive, keyed by idsucursal and idterminal.
 * For each child kind it then reads the source rows and appends text from a helper that writes one
 * insert per row against the id variable. It compares each child row count with the count stored
 * on the article and returns an empty string on any mismatch. The two ImportandoArtVarDin methods
 * set a per-branch flag, run their base import and clear the flag in a finally block.
 */
namespace Versatil
{
    partial class claseImportar
    {
        /// <summary>
        /// Builds, but does not run, the clone script for the article in row 0 of dtArt; other rows
        /// are ignored and an empty table throws on Rows[0]. The result is the whole script, or an
        /// empty string when any child count disagrees with the counts stored on the source
        /// article.
        /// </summary>
        string ImportandoArtClonarSingle(int idsucursal, int idterminal, System.Data.DataTable dtArt)
        {
            // These instances read the source rows and build the main article text; each helper
            // below creates its own instance to build its inserts.
            ZalviVan.claseEscalasDePrecioa ClassE = new ZalviVan.claseEscalasDePrecioa();
            ZalviVan.claseSucursalesa ClassSuc = new ZalviVan.claseSucursalesa();
            ZalviVan.claseArticulosa ClassArt = new ZalviVan.claseArticulosa();
            ZalviVan.claseArticulosImagenes ClassImg = new ZalviVan.claseArticulosImagenes();
            ZalviVan.claseArticulosTouch ClassTch = new ZalviVan.claseArticulosTouch();
            ZalviVan.claseArticulosAtributos ClassAtr = new ZalviVan.claseArticulosAtributos();
            ZalviVan.claseImpuestos ClassImp = new ZalviVan.claseImpuestos();
            ZalviVan.claseImpuestosRetenciones ClassRet = new ZalviVan.claseImpuestosRetenciones();
            ZalviVan.claseArticulosCombos ClassCom = new ZalviVan.claseArticulosCombos();
            ZalviVan.claseArticulosProveedores ClassArtProv = new ZalviVan.claseArticulosProveedores();
            ZalviVan.claseArticulosVariantesa ClassVara = new ZalviVan.claseArticulosVariantesa();
            ZalviVan.claseArticulosVariantesConSin ClassVarb = new ZalviVan.claseArticulosVariantesConSin();
            ZalviVan.claseArticulosComisiones ClassAmi = new ZalviVan.claseArticulosComisiones();
            ZalviVan.claseAlmacenesa ClassAlm = new ZalviVan.claseAlmacenesa();
            // Current time in the long time pattern with colons and spaces removed, used as a
            // suffix so the clone's codes differ from the source's. Under a culture that shows
            // 14:05:09 this gives "140509"; one that shows "2:05:09 PM" gives "20509PM". Two
            // clones made in the same second get the same suffix.
            string horamin = System.DateTime.Now.ToString("T").Replace(":", string.Empty).Replace(" ", string.Empty);
            // Articulos
            int artid = System.Convert.ToInt32(dtArt.Rows[0]["art_id"]);
            // For example, code "ABC" becomes "ABC-140509", ten characters.
            string artcodigo = dtArt.Rows[0]["art_codigo"].ToString() + "-" + horamin;
            // Trim is applied only for the length test; the stored value keeps any spaces. A
            // 25-character code gives 25 + 1 + 6 = 32 characters, over 30, so the clone's code
            // becomes just the time suffix.
            if (artcodigo.Trim().Length > 30)
            {
                artcodigo = horamin;
            }
            // An empty or all-blank alternate code is copied unchanged, with no suffix.
            string codigoalt = dtArt.Rows[0]["art_codigoalterno"].ToString();
            if (codigoalt.Trim().Length > 0)
            {
                // Same rule as the main code: suffix added, and a result over 30 characters is
                // replaced by "CA-" plus the time suffix, e.g. "CA-140509".
                codigoalt = codigoalt + "-" + horamin;
                if (codigoalt.Trim().Length > 30)
                {
                    codigoalt = "CA-" + horamin;
                }
            }
            string artnombre = dtArt.Rows[0]["art_nombre"].ToString();
            string art_infoadicional = dtArt.Rows[0]["art_infoadicional"].ToString();
            // Single quotes are stripped from this value before it is passed into the built insert
            // text, and surrounding spaces are trimmed.
            string art_etiquetalibre = dtArt.Rows[0]["art_etiquetalibre"].ToString().Trim().Replace("'", string.Empty);
            // Convert.ToInt32 and Convert.ToDecimal throw on a DBNull column, so any null in these
            // columns stops the clone with an exception.
            int art_idpresentacioncompra = System.Convert.ToInt32(dtArt.Rows[0]["art_idpresentacioncompra"]);
            string art_factor = dtArt.Rows[0]["art_factor"].ToString();
            int art_idum = System.Convert.ToInt32(dtArt.Rows[0]["art_idum"]);
            int art_idum2 = System.Convert.ToInt32(dtArt.Rows[0]["art_idum2"]);
            string art_catclaveprodserv = dtArt.Rows[0]["art_catclaveprodserv"].ToString();
            int art_idmoneda = System.Convert.ToInt32(dtArt.Rows[0]["art_idmoneda"]);
            int art_idmarca = System.Convert.ToInt32(dtArt.Rows[0]["art_idmarca"]);
            int art_idfiltro1 = System.Convert.ToInt32(dtArt.Rows[0]["art_idfiltro1"]);
            int art_idfiltro2 = System.Convert.ToInt32(dtArt.Rows[0]["art_idfiltro2"]);
            int art_idcla3 = System.Convert.ToInt32(dtArt.Rows[0]["art_idcla3"]);
            int art_tiempo = System.Convert.ToInt32(dtArt.Rows[0]["art_tiempo"]);
            int art_idareaproduccion = System.Convert.ToInt32(dtArt.Rows[0]["art_idareaproduccion"]);
            int art_idtiporecurso = System.Convert.ToInt32(dtArt.Rows[0]["art_idtiporecurso"]);
            int art_combo = System.Convert.ToInt32(dtArt.Rows[0]["art_combo"]);
            int art_paquete = System.Convert.ToInt32(dtArt.Rows[0]["art_paquete"]);
            int art_idpater = System.Convert.ToInt32(dtArt.Rows[0]["art_idpater"]);
            int art_oferta = System.Convert.ToInt32(dtArt.Rows[0]["art_oferta"]);
            int art_envase = System.Convert.ToInt32(dtArt.Rows[0]["art_envase"]);
            int art_mismopreciosucursales = System.Convert.ToInt32(dtArt.Rows[0]["art_mismopreciosucursales"]);
            int art_comisionable = System.Convert.ToInt32(dtArt.Rows[0]["art_comisionable"]);
            int art_favorito = System.Convert.ToInt32(dtArt.Rows[0]["art_favorito"]);
            int art_variantes = System.Convert.ToInt32(dtArt.Rows[0]["art_variantes"]);
            // The art_num fields hold the expected number of child rows of each kind; they are
            // only compared against the rows actually read, not copied by this method.
            int art_numatributos = System.Convert.ToInt32(dtArt.Rows[0]["art_numatributos"]);
            int art_numcombos = System.Convert.ToInt32(dtArt.Rows[0]["art_numcombos"]);
            int art_numcombosgru = System.Convert.ToInt32(dtArt.Rows[0]["art_numcombosgru"]);
            int art_numcombosres = System.Convert.ToInt32(dtArt.Rows[0]["art_numcombosres"]);
            int art_numimpuestos = System.Convert.ToInt32(dtArt.Rows[0]["art_numimpuestos"]);
            int art_numretenciones = System.Convert.ToInt32(dtArt.Rows[0]["art_numretenciones"]);
            int art_numproveedores = System.Convert.ToInt32(dtArt.Rows[0]["art_numproveedores"]);
            int art_numvariantes = System.Convert.ToInt32(dtArt.Rows[0]["art_numvariantes"]);
            int art_numvariantesconsin = System.Convert.ToInt32(dtArt.Rows[0]["art_numvariantesconsin"]);
            int art_numexistencias = System.Convert.ToInt32(dtArt.Rows[0]["art_numexistencias"]);
            int art_numprecios = System.Convert.ToInt32(dtArt.Rows[0]["art_numprecios"]);
            int art_numescalaspre = System.Convert.ToInt32(dtArt.Rows[0]["art_numescalaspre"]);
            int art_numcomisiones = System.Convert.ToInt32(dtArt.Rows[0]["art_numcomisiones"]);
            int art_numcodigos = System.Convert.ToInt32(dtArt.Rows[0]["art_numcodigos"]);
            
            
            string art_observaciones = dtArt.Rows[0]["art_observaciones"].ToString();
            int art_mismacomision = System.Convert.ToInt32(dtArt.Rows[0]["art_mismacomision"]);
            int art_mismof2 = System.Convert.ToInt32(dtArt.Rows[0]["art_mismof2"]);
            int art_mismof3 = System.Convert.ToInt32(dtArt.Rows[0]["art_mismof3"]);
            int art_mismof4 = System.Convert.ToInt32(dtArt.Rows[0]["art_mismof4"]);
            int art_mismoporcientoespecial = System.Convert.ToInt32(dtArt.Rows[0]["art_mismoporcientoespecial"]);
            int art_idredondeo = System.Convert.ToInt32(dtArt.Rows[0]["art_idredondeo"]);
            int art_combogrupo = System.Convert.ToInt32(dtArt.Rows[0]["art_combogrupo"]);
            int art_comboreceta = System.Convert.ToInt32(dtArt.Rows[0]["art_comboreceta"]);
            int art_venderenm2 = System.Convert.ToInt32(dtArt.Rows[0]["art_venderenm2"]);
            string art_matpeligroso = dtArt.Rows[0]["art_matpeligroso"].ToString();
            string art_catmatpeligroso = dtArt.Rows[0]["art_catmatpeligroso"].ToString();
            string art_cattipomateria = dtArt.Rows[0]["art_cattipomateria"].ToString();
            string art_catembalaje = dtArt.Rows[0]["art_catembalaje"].ToString();
            string art_catfraccionarancelaria = dtArt.Rows[0]["art_catfraccionarancelaria"].ToString();
            string art_pesoenkg = dtArt.Rows[0]["art_pesoenkg"].ToString();
            string art_dimensiones = dtArt.Rows[0]["art_dimensiones"].ToString();
            int art_idumaduana = System.Convert.ToInt32(dtArt.Rows[0]["art_idumaduana"]);
            // Read as decimal, unlike most amounts in this file, which are passed on as their
            // ToString text and so follow the current culture's number format.
            decimal art_cantidadaduana = System.Convert.ToDecimal(dtArt.Rows[0]["art_cantidadaduana"]);
            int art_etiquetas = System.Convert.ToInt32(dtArt.Rows[0]["art_etiquetas"]);
            string art_venderpor = dtArt.Rows[0]["art_venderpor"].ToString();
            int art_status = System.Convert.ToInt32(dtArt.Rows[0]["art_status"]);
            // One counter per child kind: a atributos, b combos, c combo grupo, d combo receta, e
            // impuestos, f retenciones, g proveedores, h variantes, i variantes con/sin, j
            // existencias, k precios, l comisiones, m escalas, n imagenes, o touch, p codigos. A
            // counter stays 0 when its table has no rows, which matches a stored count of 0.
            int contarmodosa = 0;
            int contarmodosb = 0;
            int contarmodosc = 0;
            int contarmodosd = 0;
            int contarmodose = 0;
            int contarmodosf = 0;
            int contarmodosg = 0;
            int contarmodosh = 0;
            int contarmodosi = 0;
            int contarmodosj = 0;
            int contarmodosk = 0;
            int contarmodosl = 0;
            int contarmodosm = 0;
            int contarmodosn = 0;
            int contarmodoso = 0;
            int contarmodosp = 0;
            // The whole clone accumulates in this one string, in the order the blocks below append
            // to it.
            string qry = string.Empty;
            // id de los articulos
            string varIdArticulo = "@idarts" + idsucursal.ToString() + "t" + idterminal.ToString();
            // The declaration must come first because the next statement and every later insert
            // refer to this variable.
            qry = qry + ClassC.VariableDeclarar(varIdArticulo, "INT");
            // Assigns the next article id inside the script, so the real id is only known when the
            // script runs.
            qry = qry + ClassArt.SiguienteId(varIdArticulo);
            // consecutivo de los articulos
            string varConsecutivo = "@artcons" + idsucursal.ToString() + "t" + idterminal.ToString();
            qry = qry + ClassC.VariableDeclarar(varConsecutivo, "BIGINT");
            // Like the id, the consecutive is computed when the script runs, not here.
            qry = qry + ClassArt.SiguienteConsecutivo(varConsecutivo);
            // Insertar articulos
            qry = qry + ClassArt.InsertArticuloStr(varConsecutivo, varIdArticulo, artcodigo, codigoalt, artnombre, art_infoadicional, art_etiquetalibre, art_idpresentacioncompra, art_factor, art_idum, art_idum2, art_catclaveprodserv, art_idmoneda, art_idmarca, art_idfiltro1, art_idfiltro2, art_idcla3, art_tiempo, art_idareaproduccion, art_idtiporecurso, art_combo, art_paquete, art_idpater, art_oferta, art_envase, art_mismopreciosucursales, art_comisionable, art_favorito, art_variantes, art_observaciones, art_mismacomision, art_mismof2, art_mismof3, art_mismof4, art_mismoporcientoespecial, art_idredondeo, art_combogrupo, art_comboreceta, art_venderenm2, art_matpeligroso, art_catmatpeligroso, art_cattipomateria, art_catembalaje, art_catfraccionarancelaria, art_pesoenkg, art_dimensiones, art_idumaduana, art_cantidadaduana, art_etiquetas, art_venderpor, art_status);
            // Leer codigos extra
            System.Data.DataTable dtArtCodigos = ClassArt.LeerArticulosCodigoExtra(artid);
            // check1 is reused by every block and finally holds the overall count comparison.
            bool check1 = ClassAb.DatatableWhithRows(dtArtCodigos);
            if (check1)
            {
                // The count is taken from the rows read, so the comparison at the end detects a
                // stored count that disagrees with the child table.
                contarmodosp = dtArtCodigos.Rows.Count;
                qry = qry + IngresarArticuloCodigos(varIdArticulo, dtArtCodigos);
            }
            // Leer atributos
                System.Data.DataTable dtAtributos = ClassAtr.LeerAtributosTabla(artid);
                check1 = ClassAb.DatatableWhithRows(dtAtributos);
                if (check1)
                {
                    contarmodosa = dtAtributos.Rows.Count;
                    qry = qry + IngresarArticuloAtributos(varIdArticulo, dtAtributos);
                }
                // Leer detalle de impuestos
                System.Data.DataTable dtArtImp = ClassImp.LeerArticulosImpuestosTabla(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtImp);
                if (check1)
                {
                    contarmodose = dtArtImp.Rows.Count;
                    qry = qry + IngresarArticuloImpuestos(varIdArticulo, dtArtImp);
                }
                // Leer detalle de retenciones
                System.Data.DataTable dtArtReten = ClassRet.LeerArticulosRetencionesTabla(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtReten);
                if (check1)
                {
                    contarmodosf = dtArtReten.Rows.Count;
                    qry = qry + IngresarArticuloRetenciones(varIdArticulo, dtArtReten);
                }
                // Leer detalle de escalas
                System.Data.DataTable dtArtEsc = ClassE.LeerEscalasArticuloTablaArticulo(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtEsc);
                if (check1)
                {
                    contarmodosm = dtArtEsc.Rows.Count;
                    qry = qry + IngresarEscalas(varIdArticulo, dtArtEsc);
                }
                // Leer detalle de precios
                System.Data.DataTable dtArtPre = ClassSuc.LeerPrecioArticuloArt(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtPre);
                if (check1)
                {
                    contarmodosk = dtArtPre.Rows.Count;
                    qry = qry + IngresarPrecios(varIdArticulo, dtArtPre);
                }
                // Leer comisiones
                System.Data.DataTable dtArtComis = ClassAmi.LeerComisionesTabla(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtComis);
                if (check1)
                {
                    contarmodosl = dtArtComis.Rows.Count;
                    qry = qry + IngresarComisiones(varIdArticulo, dtArtComis);
                }
                // Leer imagenes
                System.Data.DataTable dtArtImg = ClassImg.LeerArticuloTabla(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtImg);
                if (check1)
                {
                    contarmodosn = dtArtImg.Rows.Count;
                    qry = qry + IngresarArticuloImagenes(varIdArticulo, dtArtImg);
                }
                // Leer touch
                System.Data.DataTable dtArtTouch = ClassTch.LeerArticuloTabla(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtTouch);
                if (check1)
                {
                    contarmodoso = dtArtTouch.Rows.Count;
                    qry = qry + IngresarArticuloTouch(varIdArticulo, dtArtTouch);
                }
                // Leer combos
                System.Data.DataTable dtArtCombo = ClassCom.LeerCombo(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtCombo);
                if (check1)
                {
                    contarmodosb = dtArtCombo.Rows.Count;
                    qry = qry + IngresarArticuloCombo(varIdArticulo, dtArtCombo);
                }
                // Leer combos a grupo
                System.Data.DataTable dtArtComboGrupo = ClassCom.LeerComboGrupo(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtComboGrupo);
                if (check1)
                {
                    contarmodosc = dtArtComboGrupo.Rows.Count;
                    qry = qry + IngresarArticuloComboGrupo(varIdArticulo, dtArtComboGrupo);
                }
                // Leer comboresetas
                System.Data.DataTable dtArtComboReceta = ClassCom.LeerComboReseta(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtComboReceta);
                if (check1)
                {
                    contarmodosd = dtArtComboReceta.Rows.Count;
                    qry = qry + IngresarArticuloComboReceta(varIdArticulo, dtArtComboReceta);
                }
                // Leer proveedores
                System.Data.DataTable dtArtProveedores = ClassArtProv.LeerArticulosProveedoresTabla(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtProveedores);
                if (check1)
                {
                    contarmodosg = dtArtProveedores.Rows.Count;
                    qry = qry + ArticulosProveedores(varIdArticulo, dtArtProveedores);
                }
                // Leer Variantes
                System.Data.DataTable dtArtVarianPro = ClassVara.LeerModoProtegido(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtVarianPro);
                if (check1)
                {
                    contarmodosh = dtArtVarianPro.Rows.Count;
                    qry = qry + ArticulosVariantes(varIdArticulo, dtArtVarianPro);
                }
                // Leer VariantesConSin
                System.Data.DataTable dtArtVarianConSin = ClassVarb.LeerModoProtegido(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtVarianConSin);
                if (check1)
                {
                    contarmodosi = dtArtVarianConSin.Rows.Count;
                    qry = qry + ArticulosVariantesConSin(varIdArticulo, dtArtVarianConSin);
                }
                // Leer Existencias
                System.Data.DataTable dtArtExi = ClassAlm.LeerExistenciasTabla(artid);
                check1 = ClassAb.DatatableWhithRows(dtArtExi);
                if (check1)
                {
                    contarmodosj = dtArtExi.Rows.Count;
                    qry = qry + ArticulosExistencias(varIdArticulo, dtArtExi);
                }
                // Every counter must equal its stored count, and images and touch must be exactly
                // 1. If, for example, art_numimpuestos is 2 but only one tax row was read, the
                // whole script is discarded. All reads and appends above run before this test,
                // even when an early kind already mismatched.
                check1 =
               (contarmodosa == art_numatributos) &&
               (contarmodosp == art_numcodigos) &&
               (contarmodosb == art_numcombos) &&
               (contarmodosc == art_numcombosgru) &&
               (contarmodosd == art_numcombosres) &&
               (contarmodose == art_numimpuestos) &&
               (contarmodosf == art_numretenciones) &&
               (contarmodosg == art_numproveedores) &&
               (contarmodosh == art_numvariantes) &&
               (contarmodosi == art_numvariantesconsin) &&
               (contarmodosj == art_numexistencias) &&
               (contarmodosk == art_numprecios) &&
               (contarmodosl == art_numcomisiones) &&
               (contarmodosm == art_numescalaspre) &&
               (contarmodosn == 1) &&
               (contarmodoso == 1)
               ;
                if (!check1)
                {
                    // An empty string is the only failure signal; partial scripts are never
                    // returned.
                    qry = string.Empty;
                }
            return qry;
        }
        /// <summary>
        /// Appends one code insert per row of dtCodigos, each tied to the id variable name in
        /// idart; an empty table yields an empty string.
        /// </summary>
        string IngresarArticuloCodigos(string idart, System.Data.DataTable dtCodigos)
        {
            // Uses the Local variant of the article class, unlike the main insert, which uses
            // claseArticulosa.
            ZalviVan.claseArticulosaLocal ClassArt = new ZalviVan.claseArticulosaLocal();
            string qry = string.Empty;
            foreach (System.Data.DataRow row in dtCodigos.Rows)
            {
                string czcodigo = row["artc_codigo"].ToString();
                qry = qry + ClassArt.InsertArticulosCodigos(idart, czcodigo);
            }
            return qry;
        }
        /// <summary>
        /// Builds one attribute insert per row, copying the attribute id and text against the new
        /// article variable.
        /// </summary>
        string IngresarArticuloAtributos(string idart, System.Data.DataTable dtAtributos)
        {
            ZalviVan.claseArticulosAtributos ClassAtr = new ZalviVan.claseArticulosAtributos();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtAtributos.Rows)
            {
                int xatr_idatributo = System.Convert.ToInt32(rowz["arta_idatributo"]);
                string xatr_atributo = rowz["arta_atributo"].ToString();
                qry = qry + ClassAtr.InsertAtributosStr(idart, xatr_idatributo, xatr_atributo);
            }
            return qry;
        }
        /// <summary>
        /// Builds one tax insert per row, keeping the branch, tax id and type so the clone has the
        /// same taxes per branch.
        /// </summary>
        string IngresarArticuloImpuestos(string idart, System.Data.DataTable dtImpuestos)
        {
            ZalviVan.claseImpuestos ClassImp = new ZalviVan.claseImpuestos();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtImpuestos.Rows)
            {
                int xarti_idsucursal = System.Convert.ToInt32(rowz["arti_idsucursal"]);
                int xarti_idimpuesto = System.Convert.ToInt32(rowz["arti_idimpuesto"]);
                int xarti_tipo = System.Convert.ToInt32(rowz["arti_tipo"]);
                qry = qry + ClassImp.InsertArticuloImpuestosStr(idart, xarti_idsucursal, xarti_idimpuesto, xarti_tipo);
            }
            return qry;
        }
        /// <summary>
        /// Builds one withholding insert per row, keeping branch and withholding id.
        /// </summary>
        string IngresarArticuloRetenciones(string idart, System.Data.DataTable dtRetenciones)
        {
            ZalviVan.claseImpuestosRetenciones ClassRet = new ZalviVan.claseImpuestosRetenciones();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtRetenciones.Rows)
            {
                int xartr_idsucursal = System.Convert.ToInt32(rowz["artr_idsucursal"]);
                int xartr_idretencion = System.Convert.ToInt32(rowz["artr_idretencion"]);
                qry = qry + ClassRet.InsertArticuloRetencionStr(idart, xartr_idsucursal, xartr_idretencion);
            }
            return qry;
        }
        /// <summary>
        /// Builds one price scale insert per row; margins, offer and commission are passed as their
        /// ToString text, so their format follows the current culture.
        /// </summary>
        string IngresarEscalas(string idart, System.Data.DataTable dtEscalas)
        {
            ZalviVan.claseEscalasDePrecioa ClassEsc = new ZalviVan.claseEscalasDePrecioa();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtEscalas.Rows)
            {
                int xesc_idescala = System.Convert.ToInt32(rowz["esca_idescala"]);
                int xesc_idsucursal = System.Convert.ToInt32(rowz["esca_idsucursal"]);
                string xesc_margenideal = rowz["esca_margenideal"].ToString();
                string xesc_margendetrabajo = rowz["esca_margendetrabajo"].ToString();
                string xesc_oferta = rowz["esca_oferta"].ToString();
                string xesc_comisionventa = rowz["esca_comisionventa"].ToString();
                int xesc_status = System.Convert.ToInt32(rowz["esca_status"]);
                // Argument order differs from the other helpers here: the scale id comes before
                // the article variable.
                qry = qry + ClassEsc.InsertEscalaArticuloStr(xesc_idescala, idart, xesc_idsucursal, xesc_margenideal, xesc_margendetrabajo, xesc_oferta, xesc_comisionventa, xesc_status);
            }
            return qry;
        }
        /// <summary>
        /// Builds one price insert per source row, copying costs, prices, movements, dates and the
        /// four factors.
        /// </summary>
        string IngresarPrecios(string idart, System.Data.DataTable dtPrecios)
        {
            ZalviVan.claseSucursalesa ClassSuc = new ZalviVan.claseSucursalesa();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtPrecios.Rows)
            {
                int xspre_idsucursal = System.Convert.ToInt32(rowz["spre_idsucursal"]);
                int xspre_idhorario = System.Convert.ToInt32(rowz["spre_idhorario"]);
                // The exchange-rate id is always passed as 0 rather than read from the row, while
                // the exchange-rate value itself is copied.
                int xspre_idtipocambio = 0;
                int xspre_activoventa = System.Convert.ToInt32(rowz["spre_activoventa"]);
                string xspre_tipocambio = rowz["spre_tipocambio"].ToString();
                string xspre_costopresentacion = rowz["spre_costopresentacion"].ToString();
                string xspre_costounidad = rowz["spre_costounidad"].ToString();
                string xspre_costopresentacionm1 = rowz["spre_costopresentacionm1"].ToString();
                string xspre_costounidadm1 = rowz["spre_costounidadm1"].ToString();
                string xspre_margen = rowz["spre_margen"].ToString();
                string xspre_precio = rowz["spre_precio"].ToString();
                string xspre_preciom1 = rowz["spre_preciom1"].ToString();
                string xspre_descuento = rowz["spre_descuento"].ToString();
                string xspre_precionuevo = rowz["spre_precionuevo"].ToString();
                string xspre_precionuevom1 = rowz["spre_precionuevom1"].ToString();
                decimal xspre_entradas = System.Convert.ToDecimal(rowz["spre_entradas"]);
                decimal xspre_salidas = System.Convert.ToDecimal(rowz["spre_salidas"]);
                // Convert.ToDateTime throws on DBNull, so a price row with no last sale or last
                // purchase date stops the clone.
                System.DateTime xspre_ultimaventa = System.Convert.ToDateTime(rowz["spre_ultimaventa"]);
                System.DateTime xspre_ultimacompra = System.Convert.ToDateTime(rowz["spre_ultimacompra"]);
                int xspre_idcliente = System.Convert.ToInt32(rowz["spre_idcliente"]);
                int xspre_idproveedor = System.Convert.ToInt32(rowz["spre_idproveedor"]);
                int xspre_venderenm2 = System.Convert.ToInt32(rowz["spre_venderenm2"]);
                string xspre_porcientoespecial = rowz["spre_porcientoespecial"].ToString();
                string xspre_factor1 = rowz["spre_factor1"].ToString();
                string xspre_factor2 = rowz["spre_factor2"].ToString();
                string xspre_factor3 = rowz["spre_factor3"].ToString();
                string xspre_factor4 = rowz["spre_factor4"].ToString();
                qry = qry + ClassSuc.InsertPrecioArticulosStr(idart, xspre_idsucursal, xspre_idhorario, xspre_idtipocambio, xspre_activoventa, xspre_tipocambio, xspre_costopresentacion, xspre_costounidad, xspre_costopresentacionm1, xspre_costounidadm1, xspre_margen, xspre_precio, xspre_preciom1, xspre_descuento, xspre_precionuevo, xspre_precionuevom1, xspre_entradas, xspre_salidas, xspre_ultimaventa, xspre_ultimacompra, xspre_idcliente, xspre_idproveedor, xspre_venderenm2, xspre_porcientoespecial, xspre_factor1, xspre_factor2, xspre_factor3, xspre_factor4);
            }
            return qry;
        }
        /// <summary>
        /// Builds one commission insert per row with branch, commission text and type id.
        /// </summary>
        string IngresarComisiones(string idart, System.Data.DataTable dtComisiones)
        {
            ZalviVan.claseArticulosComisiones ClassAmi = new ZalviVan.claseArticulosComisiones();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtComisiones.Rows)
            {
                int xartc_idsucursal = System.Convert.ToInt32(rowz["artc_idsucursal"]);
                string xartc_comision = rowz["artc_comision"].ToString();
                int xartc_idtipo = System.Convert.ToInt32(rowz["artc_idtipo"]);
                qry = qry + ClassAmi.InsertComiStr(idart, xartc_idsucursal, xartc_comision, xartc_idtipo);
            }
            return qry;
        }
        /// <summary>
        /// Builds one image insert per row from its four photo columns, each converted to a byte
        /// array by the same helper.
        /// </summary>
        string IngresarArticuloImagenes(string idart, System.Data.DataTable dtImagenes)
        {
            ZalviVan.claseArticulosImagenes ClassImg = new ZalviVan.claseArticulosImagenes();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtImagenes.Rows)
            {
                byte[] img1 = ClassAb.ColumnToByteArray(rowz, "art_foto1");
                byte[] img2 = ClassAb.ColumnToByteArray(rowz, "art_foto2");
                byte[] img3 = ClassAb.ColumnToByteArray(rowz, "art_foto3");
                byte[] img4 = ClassAb.ColumnToByteArray(rowz, "art_foto4");
                qry = qry + ClassImg.InsertArticuloStr(idart, img1, img2, img3, img4);
            }
            return qry;
        }
        /// <summary>
        /// Builds one touch insert per row, copying classification ids, display settings, image and
        /// positions; the final count check expects exactly one row here.
        /// </summary>
        string IngresarArticuloTouch(string idart, System.Data.DataTable dtArtTouch)
        {
            ZalviVan.claseArticulosTouch ClassTch = new ZalviVan.claseArticulosTouch();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtArtTouch.Rows)
            {
                int xartt_idcla1 = System.Convert.ToInt32(rowz["artt_idcla1"]);
                int xartt_idcla2 = System.Convert.ToInt32(rowz["artt_idcla2"]);
                int xartt_idcla3 = System.Convert.ToInt32(rowz["artt_idcla3"]);
                int xartt_favorito = System.Convert.ToInt32(rowz["artt_favorito"]);
                string xartt_nombrecorto = rowz["artt_nombrecorto"].ToString();
                int xartt_a = System.Convert.ToInt32(rowz["artt_a"]);
                int xartt_r = System.Convert.ToInt32(rowz["artt_r"]);
                int xartt_g = System.Convert.ToInt32(rowz["artt_g"]);
                int xartt_b = System.Convert.ToInt32(rowz["artt_b"]);
                int xartt_bold = System.Convert.ToInt32(rowz["artt_bold"]);
                int xartt_white = System.Convert.ToInt32(rowz["artt_white"]);
                int xartt_vernombre = System.Convert.ToInt32(rowz["artt_vernombre"]);
                byte[] xartt_imagen = ClassAb.ColumnToByteArray(rowz, "artt_imagen");
                int xartt_imagenstretch = System.Convert.ToInt32(rowz["artt_imagenstretch"]);
                string xartt_posicion = rowz["artt_posicion"].ToString();
                string xartt_posicioncla2 = rowz["artt_posicioncla2"].ToString();
                int xartt_status = System.Convert.ToInt32(rowz["artt_status"]);
                qry = qry + ClassTch.InsertArticuloStr(idart, xartt_idcla1, xartt_idcla2, xartt_idcla3, xartt_favorito, xartt_nombrecorto, xartt_a, xartt_r, xartt_g, xartt_b, xartt_bold, xartt_white, xartt_vernombre, xartt_imagen, xartt_imagenstretch, xartt_posicion, xartt_posicioncla2, xartt_status);
            }
            return qry;
        }
        /// <summary>
        /// Builds one combo insert per component row; component article ids are copied as they are,
        /// so the clone reuses the same components.
        /// </summary>
        string IngresarArticuloCombo(string idartpadre, System.Data.DataTable dtArtCombo)
        {
            ZalviVan.claseArticulosCombos ClassCom = new ZalviVan.claseArticulosCombos();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtArtCombo.Rows)
            {
                int x_idarticulo = System.Convert.ToInt32(rowz["com_idarticulo"]);
                string x_cantidad = rowz["com_cantidad"].ToString();
                qry = qry + ClassCom.InsertCombo(idartpadre, x_idarticulo, x_cantidad);
            }
            return qry;
        }
        /// <summary>
        /// Same as IngresarArticuloCombo but writes through InsertComboGrupo, for the separately
        /// counted group rows.
        /// </summary>
        string IngresarArticuloComboGrupo(string idartpadre, System.Data.DataTable dtArtCombo)
        {
            ZalviVan.claseArticulosCombos ClassCom = new ZalviVan.claseArticulosCombos();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtArtCombo.Rows)
            {
                int x_idarticulo = System.Convert.ToInt32(rowz["com_idarticulo"]);
                string x_cantidad = rowz["com_cantidad"].ToString();
                qry = qry + ClassCom.InsertComboGrupo(idartpadre, x_idarticulo, x_cantidad);
            }
            return qry;
        }
        /// <summary>
        /// Same as the other combo helpers but writes through InsertComboReseta.
        /// </summary>
        string IngresarArticuloComboReceta(string idartpadre, System.Data.DataTable dtArtCombo)
        {
            ZalviVan.claseArticulosCombos ClassCom = new ZalviVan.claseArticulosCombos();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtArtCombo.Rows)
            {
                int x_idarticulo = System.Convert.ToInt32(rowz["com_idarticulo"]);
                string x_cantidad = rowz["com_cantidad"].ToString();
                qry = qry + ClassCom.InsertComboReseta(idartpadre, x_idarticulo, x_cantidad);
            }
            return qry;
        }
        /// <summary>
        /// Builds one supplier insert per row, copying the supplier's code, name, purchase
        /// presentation, unit, currency, costs, last purchase date and selected flag.
        /// </summary>
        string ArticulosProveedores(string idart, System.Data.DataTable dtArtProv)
        {
            ZalviVan.claseArticulosProveedores ClassArtProv = new ZalviVan.claseArticulosProveedores();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtArtProv.Rows)
            {
                int xartp_idproveedor = System.Convert.ToInt32(rowz["artp_idproveedor"]);
                string xartp_codigo = rowz["artp_codigo"].ToString();
                string xartp_nombre = rowz["artp_nombre"].ToString();
                int xartp_idpresentacioncompra = System.Convert.ToInt32(rowz["artp_idpresentacioncompra"]);
                string xartp_factor = rowz["artp_factor"].ToString();
                int xartp_idum = System.Convert.ToInt32(rowz["artp_idum"]);
                int xartp_idmoneda = System.Convert.ToInt32(rowz["artp_idmoneda"]);
                string xartp_tipocambio = rowz["artp_tipocambio"].ToString();
                string xartp_costopresentacion = rowz["artp_costopresentacion"].ToString();
                string xartp_costounidad = rowz["artp_costounidad"].ToString();
                System.DateTime xartp_ultimacompra = System.Convert.ToDateTime(rowz["artp_ultimacompra"]);
                int xartp_seleccionado = System.Convert.ToInt32(rowz["artp_seleccionado"]);
                qry = qry + ClassArtProv.InsertArticulosProveedoresStr(idart, xartp_idproveedor, xartp_codigo, xartp_nombre, xartp_idpresentacioncompra, xartp_factor, xartp_idum, xartp_idmoneda, xartp_tipocambio, xartp_costopresentacion, xartp_costounidad, xartp_ultimacompra, xartp_seleccionado);
            }
            return qry;
        }
        /// <summary>
        /// Builds one variant insert per row under the parent variable; linked inventory and tax
        /// article ids are copied unchanged.
        /// </summary>
        string ArticulosVariantes(string idartpater, System.Data.DataTable dtArtVar)
        {
            ZalviVan.claseArticulosVariantesa ClassVar = new ZalviVan.claseArticulosVariantesa();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtArtVar.Rows)
            {
                int xartv_idarticuloinv = System.Convert.ToInt32(rowz["artv_idarticuloinv"]);
                int xartv_idarticuloimpuestos = System.Convert.ToInt32(rowz["artv_idarticuloimpuestos"]);
                int xartv_idcla = System.Convert.ToInt32(rowz["artv_idcla"]);
                string xartv_nombre = rowz["artv_nombre"].ToString();
                string xartv_cantidad = rowz["artv_cantidad"].ToString();
                string xartv_precioneto = rowz["artv_precioneto"].ToString();
                int xartv_activa = System.Convert.ToInt32(rowz["artv_activa"]);
                string xartv_nombrecorto = rowz["artv_nombrecorto"].ToString();
                int xartv_a= System.Convert.ToInt32(rowz["artv_a"]);
                int xartv_r = System.Convert.ToInt32(rowz["artv_r"]);
                int xartv_g = System.Convert.ToInt32(rowz["artv_g"]);
                int xartv_b = System.Convert.ToInt32(rowz["artv_b"]);
                int xartv_bold = System.Convert.ToInt32(rowz["artv_bold"]);
                int xartv_white = System.Convert.ToInt32(rowz["artv_white"]);
                int xartv_vernombre = System.Convert.ToInt32(rowz["artv_vernombre"]);
                byte[] xartv_imagen = ClassAb.ColumnToByteArray(rowz, "artv_imagen");
                int xartv_imagenstretch = System.Convert.ToInt32(rowz["artv_imagenstretch"]);
                string xartv_posicioncla = rowz["artv_posicioncla"].ToString();
                int xartv_status = System.Convert.ToInt32(rowz["artv_status"]);
                qry = qry + ClassVar.InsertVarianteStr(idartpater, xartv_idarticuloinv, xartv_idarticuloimpuestos, xartv_idcla, xartv_nombre, xartv_cantidad, xartv_precioneto, xartv_activa, xartv_nombrecorto, xartv_a, xartv_r, xartv_g, xartv_b, xartv_bold, xartv_white, xartv_vernombre, xartv_imagen, xartv_imagenstretch, xartv_posicioncla, xartv_status);
            }
            return qry;
        }
        /// <summary>
        /// Like ArticulosVariantes but for the con/sin table, which adds the con, sin and general
        /// flags.
        /// </summary>
        string ArticulosVariantesConSin(string idartpater, System.Data.DataTable dtArtVar)
        {
            ZalviVan.claseArticulosVariantesConSin ClassVar = new ZalviVan.claseArticulosVariantesConSin();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtArtVar.Rows)
            {
                int xartvc_idarticuloinv = System.Convert.ToInt32(rowz["artvc_idarticuloinv"]);
                int xartvc_idarticuloimpuestos = System.Convert.ToInt32(rowz["artvc_idarticuloimpuestos"]);
                int xartvc_idcla = System.Convert.ToInt32(rowz["artvc_idcla"]);
                string xartvc_nombre = rowz["artvc_nombre"].ToString();
                string xartvc_cantidad = rowz["artvc_cantidad"].ToString();
                string xartvc_precioneto = rowz["artvc_precioneto"].ToString();
                int xartvc_con = System.Convert.ToInt32(rowz["artvc_con"]);
                int xartvc_sin = System.Convert.ToInt32(rowz["artvc_sin"]);
                int xartvc_general = System.Convert.ToInt32(rowz["artvc_general"]);
                int xartvc_activa = System.Convert.ToInt32(rowz["artvc_activa"]);
                string xartvc_nombrecorto = rowz["artvc_nombrecorto"].ToString();
                int xartvc_a = System.Convert.ToInt32(rowz["artvc_a"]);
                int xartvc_r = System.Convert.ToInt32(rowz["artvc_r"]);
                int xartvc_g = System.Convert.ToInt32(rowz["artvc_g"]);
                int xartvc_b = System.Convert.ToInt32(rowz["artvc_b"]);
                int xartvc_bold = System.Convert.ToInt32(rowz["artvc_bold"]);
                int xartvc_white = System.Convert.ToInt32(rowz["artvc_white"]);
                int xartvc_vernombre = System.Convert.ToInt32(rowz["artvc_vernombre"]);
                byte[] xartvc_imagen = ClassAb.ColumnToByteArray(rowz, "artvc_imagen");
                int xartvc_imagenstretch = System.Convert.ToInt32(rowz["artvc_imagenstretch"]);
                string xartvc_posicioncla = rowz["artvc_posicioncla"].ToString();
                int xartvc_status = System.Convert.ToInt32(rowz["artvc_status"]);
                qry = qry + ClassVar.InsertVarianteStr(idartpater, xartvc_idarticuloinv, xartvc_idarticuloimpuestos, xartvc_idcla, xartvc_nombre, xartvc_cantidad, xartvc_precioneto, xartvc_con, xartvc_sin, xartvc_general, xartvc_activa, xartvc_nombrecorto, xartvc_a, xartvc_r, xartvc_g, xartvc_b, xartvc_bold, xartvc_white, xartvc_vernombre, xartvc_imagen, xartvc_imagenstretch, xartvc_posicioncla, xartvc_status);
            }
            return qry;
        }
        /// <summary>
        /// Builds one stock insert per warehouse row, copying quantities, limits, movements, dates,
        /// inventory number and location.
        /// </summary>
        string ArticulosExistencias(string idart, System.Data.DataTable dtArtExi)
        {
            ZalviVan.claseAlmacenesa ClassAlm = new ZalviVan.claseAlmacenesa();
            string qry = string.Empty;
            foreach (System.Data.DataRow rowz in dtArtExi.Rows)
            {
                string xexi_idalmacen = rowz["exi_idalmacen"].ToString();
                decimal xexi_existencia = System.Convert.ToDecimal(rowz["exi_existencia"]);
                decimal xexi_existencia2 = System.Convert.ToDecimal(rowz["exi_existencia2"]);
                decimal xexi_minimo = System.Convert.ToDecimal(rowz["exi_minimo"]);
                decimal xexi_maximo = System.Convert.ToDecimal(rowz["exi_maximo"]);
                decimal xexi_entradas = System.Convert.ToDecimal(rowz["exi_entradas"]);
                decimal xexi_salidas = System.Convert.ToDecimal(rowz["exi_salidas"]);
                System.DateTime xexi_ultimaventa = System.Convert.ToDateTime(rowz["exi_ultimaventa"]);
                System.DateTime xexi_ultimacompra = System.Convert.ToDateTime(rowz["exi_ultimacompra"]);
                int xexi_numerodeinventario = System.Convert.ToInt32(rowz["exi_numerodeinventario"]);
                string xexi_ubicacion = rowz["exi_ubicacion"].ToString();
                // These fields are fixed rather than copied: cost totals, average, last cost and
                // origin-currency cost start at 0 and the cons value is a constant text.
                int xexi_invconsalida = 0;
                decimal xexi_costototalinicial = 0;
                decimal xexi_costopromediopond = 0;
                decimal xexi_costoultimo = 0;
                decimal xexi_costomonedaorigen = 0;
                string xexi_cons = "0000_0000";
                qry = qry + ClassAlm.InsertAlmacenExistenciaStr(idart, xexi_idalmacen, xexi_existencia, xexi_existencia2, xexi_minimo, xexi_maximo, xexi_entradas, xexi_salidas, xexi_ultimaventa, xexi_ultimacompra, xexi_numerodeinventario, xexi_ubicacion, xexi_invconsalida, xexi_costototalinicial, xexi_costopromediopond, xexi_costoultimo, xexi_costomonedaorigen, xexi_cons);
            }
            return qry;
        }
        /// <summary>
        /// Runs the classification import only when the branch's flag reads false. It sets the flag
        /// to 1 first and clears it afterwards, and returns false when the flag was already set or
        /// could not be set.
        /// </summary>
        bool ImportandoArtVarDinCla()
        {
            bool rs = false;
            // Equals(false) inverts the read, so xs is true only when the flag is currently off.
            bool xs = ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal).Equals(false);
            if (xs)
            {
                // rs remembers that this call set the flag, so only this call clears it in the
                // finally block.
                xs = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                rs = xs;
            }
            try
            {
                if (xs)
                {
                    // The base import runs only if the flag was successfully set.
                    xs = ImportandoArtVarDinClaBase();
                }
            }
            finally
            {
                // Runs even if the base import throws; the exception still propagates after the
                // flag is cleared.
                if (rs)
                {
                    // A failed reset makes the whole result false even when the import itself
                    // succeeded.
                    xs = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && xs;
                }
            }
            return xs;
        }
        /// <summary>
        /// Returns true when there is nothing to import, because rs starts true and is only
        /// replaced when rows are found.
        /// </summary>
        bool ImportandoArtVarDinClaBase()
        {
            bool rs = true;
            // Ultima importacion
            ZalviVan.claseArticulosVariantesDinamicasClas ClassArtVarDinCla = new ZalviVan.claseArticulosVariantesDinamicasClas();
            // The last import marker is read first and passed to the read, which chooses the rows
            // to send.
            string idult = ClassArtVarDinCla.LeerUltimaImportacion();            
                System.Data.DataTable dtLec = ClassArtVarDinCla.LeerModoProtegido(idult);
                bool check1 = ClassAb.DatatableWhithRows(dtLec);
                // Without rows no text is built and no stored procedure call is made.
                if (check1)
                {
                // este es el paquete con la informacion
                System.Text.StringBuilder xQryCompleto = new System.Text.StringBuilder();
                    // clasificaciones
                    xQryCompleto.AppendLine(ClassArtVarDinCla.InsertClas(dtLec));
                    // Procedure name keyed by the current branch and terminal; branch 3 and
                    // terminal 2 give "artvdcs3t2".
                    string nSp = "artvdcs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // The built text goes to ClassC.LlamarSp under that name with target "local",
                    // and its result becomes the method's result.
                    rs = ClassC.LlamarSp(nSp, xQryCompleto.ToString(),"local");
                }            
            return rs;
        }
        /// <summary>
        /// Same flag guard as ImportandoArtVarDinCla, wrapped around ImportandoArtVarDinBase
        /// instead.
        /// </summary>
        bool ImportandoArtVarDin()
        {
            bool rs = false;
            // Proceeds only when the flag reads false; otherwise the method returns false without
            // importing.
            bool xs = ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal).Equals(false);
            if (xs)
            {
                xs = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                rs = xs;
            }
            try
            {
                if (xs)
                {
                    xs = ImportandoArtVarDinBase();
                }
            }
            finally
            {
                if (rs)
                {
                    // Clears the flag only if this call set it; a failed reset turns the result
                    // false.
                    xs = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && xs;
                }
            }
            return xs;
        }
    }
}
