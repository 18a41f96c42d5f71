/*
 * Copies catalog data (settings, categories, brands, suppliers, taxes, currencies, units, price
 * and discount scales, schedules) from source objects into local objects, one catalog per method.
 * Each method asks its local object for a last-import marker and passes that marker to the
 * matching source object's read call. Most methods walk the returned rows and apply each one
 * locally at once, usually by deleting the key and inserting it again, stopping at the first
 * failure. Four builder methods instead join statement strings into one batch. Their *All / Fija
 * partners hand that batch to ClassA.LlamarSp under a procedure name built from a branch id and a
 * terminal id.
 */
using System;
using System.Data;

namespace PelbeLix
{
   public partial class frmFrame : System.Windows.Forms.Form
   {
       /// <summary>
       /// Applies purchase settings rows one at a time. For each row the local row keyed by the
       /// amb_idsucursal value is deleted, then reinserted with the nine read values. The method
       /// returns true when every row succeeded or when there were no rows. It returns false at the
       /// first failed step, and the rows before that step stay applied.
       /// </summary>
       private bool ImportandoAmbienteComprasBase()
       {
           bool Resultado = true;
           claseAmbCompras classnub = new claseAmbCompras();
           claseAmbComprasLocal classloc = new claseAmbComprasLocal();
           // The marker comes from the local side and is passed to the source read unchanged as a
           // string, so both sides must agree on its format.
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           // When this check is false the loop is skipped and Resultado keeps its initial true, so
           // "nothing to import" counts as success.
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   // Convert.ToInt64 and Convert.ToInt32 throw on a DBNull value. Nothing here
                   // catches the exception, so one null numeric column ends the whole method with
                   // an exception instead of a false result.
                   long amb_consecutivo = Convert.ToInt64(drimp["amb_consecutivo"]);
                   // The amb_idterminal variable is filled from the amb_idsucursal column. It is
                   // the key passed to DeleteAmbiente and the second argument of InsertAmbiente.
                   int amb_idterminal = Convert.ToInt32(drimp["amb_idsucursal"]);
                   int amb_preguntarinventariar = Convert.ToInt32(drimp["amb_preguntarinventariar"]);
                   int amb_bloquearmargen = Convert.ToInt32(drimp["amb_bloquearmargen"]);
                   int amb_bloquearpreciopublico = Convert.ToInt32(drimp["amb_bloquearpreciopublico"]);
                   int amb_bloquearactualizarcosto = Convert.ToInt32(drimp["amb_bloquearactualizarcosto"]);
                   int amb_actualizarcosto = Convert.ToInt32(drimp["amb_actualizarcosto"]);
                   int amb_mostrarivas = Convert.ToInt32(drimp["amb_mostrarivas"]);
                   int amb_idiva = Convert.ToInt32(drimp["amb_idiva"]);
                   // Delete comes first so the insert cannot collide with an existing row for the
                   // same key. If the delete returns false, the insert is skipped and the loop
                   // ends below.
                   Resultado = classloc.DeleteAmbiente(amb_idterminal);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertAmbiente(amb_consecutivo, amb_idterminal, amb_preguntarinventariar, amb_bloquearmargen, amb_bloquearpreciopublico, amb_bloquearactualizarcosto, amb_actualizarcosto, amb_mostrarivas, amb_idiva);
                   }
                   // Resultado is reassigned on every step, so it only ever reflects the last
                   // call. Breaking here keeps a false from being overwritten by a later
                   // successful row.
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies special settings rows with the same delete-then-insert, stop-on-first-failure
       /// pattern as the purchase settings. Here three decimal quantities are carried per row,
       /// keyed by the amb_idsucursal column value.
       /// </summary>
       private bool ImportandoAmbienteEspecialBase()
       {
           bool Resultado = true;
           claseAmbEspe classnub = new claseAmbEspe();
           claseAmbEspeLocal classloc = new claseAmbEspeLocal();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   // The consecutive is read from amb_consecutivo into a variable named
                   // icon_consecutivo; it is the first argument of InsertAmbiente.
                   long icon_consecutivo = Convert.ToInt64(drimp["amb_consecutivo"]);
                   int amb_idterminal = Convert.ToInt32(drimp["amb_idsucursal"]);
                   // Convert.ToDecimal accepts numeric columns and parses string columns with the
                   // current culture. A DBNull value throws.
                   decimal amb_numerobolasharina = Convert.ToDecimal(drimp["amb_numerobolasharina"]);
                   decimal amb_numerosacosharina = Convert.ToDecimal(drimp["amb_numerosacosharina"]);
                   decimal amb_numeropaquetesharina = Convert.ToDecimal(drimp["amb_numeropaquetesharina"]);
                   Resultado = classloc.DeleteAmbiente(amb_idterminal);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertAmbiente(icon_consecutivo, amb_idterminal, amb_numerobolasharina, amb_numerosacosharina, amb_numeropaquetesharina);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Sends the airtime settings batch through a stored procedure call. For idsucursal 3 and
       /// idterminal 2 the procedure name is "nimpambs3t2". When the builder returns an empty
       /// string, LlamarSp is not called and the method returns true.
       /// </summary>
       private bool ImportandoAmbienteAll(int idsucursal, int idterminal)
       {
           bool Resultado = true;
           string spname2 = "nimpambs" + idsucursal.ToString() + "t" + idterminal.ToString();
           // The whole batch is built before the result of any statement is known. A failure can
           // only surface as a false from the single LlamarSp call.
           string ambtasql = ImportandoAmbienteTiempoAireBase();
           bool okta = ambtasql.Length > 0;
           if (okta == true)
           {
               Resultado = ClassA.LlamarSp(spname2, ambtasql, "local");
           }
           return Resultado;
       }
       /// <summary>
       /// Builds, without executing anything, one string of statements for the airtime settings.
       /// For each source row it appends the delete text for the row's key, then the insert text.
       /// With no rows it returns string.Empty, which the caller reads as "skip the call".
       /// </summary>
       private string ImportandoAmbienteTiempoAireBase()
       {
           string resultado = string.Empty;
           claseAmbTiempoAire classnub = new claseAmbTiempoAire();
           claseAmbTiempoAireLocal classloc = new claseAmbTiempoAireLocal();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   // The consecutive stays text here. DataRow values of DBNull turn into an empty
                   // string through ToString, while the Convert.ToInt32 columns below throw on
                   // DBNull.
                   string icon_consecutivo = drimp["amb_consecutivo"].ToString();
                   int amb_idterminal = Convert.ToInt32(drimp["amb_idsucursal"]);
                   int amb_tiempoaire = Convert.ToInt32(drimp["amb_tiempoaire"]);
                   int amb_tiempoaireempresa = Convert.ToInt32(drimp["amb_tiempoaireempresa"]);
                   string amb_key = drimp["amb_key"].ToString();
                   string amb_nip = drimp["amb_nip"].ToString();
                   int amb_distribuidor = Convert.ToInt32(drimp["amb_distribuidor"]);
                   string amb_distribuidorkey = drimp["amb_distribuidorkey"].ToString();
                   string amb_distribuidornip = drimp["amb_distribuidornip"].ToString();
                   // Both statement texts come from the source object (classnub), not the local
                   // one. Each row contributes its delete immediately followed by its insert, so
                   // the order of rows in dtimp is the order in the batch. No separator is added
                   // between pieces here.
                   resultado = resultado + classnub.DeleteAmbientestr(amb_idterminal);
                   resultado = resultado + classnub.InsertAmbienteStr(icon_consecutivo, amb_idterminal, amb_tiempoaire, amb_tiempoaireempresa, amb_key, amb_nip, amb_distribuidor, amb_distribuidorkey, amb_distribuidornip);
               }
           }

           return resultado;
       }
       /// <summary>
       /// Applies mail monitor rows keyed by cor_id using delete then insert. It stops at the first
       /// false and returns true when the source returned no rows.
       /// </summary>
       private bool ImportandoCorreosMonitoresBase()
       {
           bool Resultado = true;
           claseCorreosMonitoresLocal classloc = new claseCorreosMonitoresLocal();
           claseCorreosMonitores classnub = new claseCorreosMonitores();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long cor_consecutivo = Convert.ToInt64(drimp["cor_consecutivo"]);
                   int cor_id = Convert.ToInt32(drimp["cor_id"]);
                   // cor_cuenta and cor_monitor are taken as text. A DBNull value becomes an empty
                   // string rather than an error.
                   string cor_cuenta = drimp["cor_cuenta"].ToString();
                   string cor_monitor = drimp["cor_monitor"].ToString();
                   int cor_status = Convert.ToInt32(drimp["cor_status"]);
                   Resultado = classloc.DeleteCorreo(cor_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertCorreo(cor_consecutivo, cor_id, cor_cuenta, cor_monitor, cor_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies classification rows keyed by fil_id using delete then insert, with the same
       /// stop-on-first-failure and empty-is-success rules as the other row-by-row methods.
       /// </summary>
       private bool ImportandoClasificacionesBase()
       {
           bool Resultado = true;
           claseArticulosClasificacionesLocal classloc = new claseArticulosClasificacionesLocal();
           claseArticulosClasificaciones classnub = new claseArticulosClasificaciones();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long fil_consecutivo = Convert.ToInt64(drimp["fil_consecutivo"]);
                   int fil_id = Convert.ToInt32(drimp["fil_id"]);
                   string fil_nombre = drimp["fil_nombre"].ToString();
                   int fil_visible = Convert.ToInt32(drimp["fil_visible"]);
                   int fil_status = Convert.ToInt32(drimp["fil_status"]);
                   Resultado = classloc.DeleteClasificacion(fil_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertClasificacion(fil_consecutivo, fil_id, fil_nombre, fil_visible, fil_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies first-level category rows keyed by fil_id. Each row carries text, colour
       /// channels, display flags, an optional image and position fields. It uses delete then
       /// insert and stops at the first false.
       /// </summary>
       private bool ImportandoCla1Base()
       {
           bool Resultado = true;
           claseArticulosCla1Local classloc = new claseArticulosCla1Local();
           claseArticulosCla1 classnub = new claseArticulosCla1();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long fil_consecutivo = Convert.ToInt64(drimp["fil_consecutivo"]);
                   int fil_id = Convert.ToInt32(drimp["fil_id"]);
                   string fil_nombre = drimp["fil_nombre"].ToString();
                   // The commission value is passed on as text, not converted to a number, so its
                   // format is whatever ToString produces for the column's type.
                   string fil_comisionventa = drimp["fil_comisionventa"].ToString();
                   int fil_comisiontipo = Convert.ToInt32(drimp["fil_comisiontipo"]);
                   int fil_a = Convert.ToInt32(drimp["fil_a"]);
                   int fil_r = Convert.ToInt32(drimp["fil_r"]);
                   int fil_g = Convert.ToInt32(drimp["fil_g"]);
                   int fil_b = Convert.ToInt32(drimp["fil_b"]);
                   string fil_nombrecorto = drimp["fil_nombrecorto"].ToString();
                   int fil_vernombre = Convert.ToInt32(drimp["fil_vernombre"]);
                   int fil_bold = Convert.ToInt32(drimp["fil_bold"]);
                   int fil_white = Convert.ToInt32(drimp["fil_white"]);
                   // Starts as a zero-length array so a missing image still yields a non-null
                   // value for InsertFiltro1.
                   byte[] fil_imagen = new byte[0];
                   try
                   {
                       // Casting DBNull to byte[] throws InvalidCastException. The empty catch
                       // swallows it, so a null image column leaves the zero-length array in
                       // place. Any other failure of this cast is swallowed too.
                       fil_imagen = (byte[])drimp["fil_imagen"];
                   }
                   catch (Exception)
                   {
                   }
                   int fil_imagenstretch = Convert.ToInt32(drimp["fil_imagenstretch"]);
                   int fil_posicion = Convert.ToInt32(drimp["fil_posicion"]);
                   int fil_activoenventa = Convert.ToInt32(drimp["fil_activoenventa"]);
                   int c1_desistema = Convert.ToInt32(drimp["c1_desistema"]);
                   int c1_desistematipo = Convert.ToInt32(drimp["c1_desistematipo"]);
                   int fil_status = Convert.ToInt32(drimp["fil_status"]);
                   // InsertFiltro1 takes fil_nombrecorto before the colour channels, and fil_bold,
                   // fil_white before fil_vernombre. That differs from the order the columns are
                   // read above, so match arguments by position when editing.
                   Resultado = classloc.DeleteFiltro(fil_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertFiltro1(fil_consecutivo, fil_id, fil_nombre, fil_comisionventa, fil_comisiontipo, fil_nombrecorto, fil_a, fil_r, fil_g, fil_b, fil_bold, fil_white, fil_vernombre, fil_imagen, fil_imagenstretch, fil_posicion, fil_activoenventa, c1_desistema, c1_desistematipo, fil_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Sends all changed second-level categories in one procedure call. If the batch is empty
       /// because nothing changed, the call is skipped and the method returns true.
       /// </summary>
       private bool ImportandoCla2NubeAll()
       {
           bool Resultado = true;
           // A new claseMireDor(1) supplies the branch and terminal ids. For IdSucursal 3 and
           // IdTerminal 2 the procedure name becomes "nimpcla2s3t2".
           var ClassO = new claseMireDor(1);
           string spname2 = "nimpcla2s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
           string cla2stringsql = ImportandoCla2BaseStr();
           bool okcla2 = cla2stringsql.Length > 0;
           if (okcla2 == true)
           {
               Resultado = ClassA.LlamarSp(spname2, cla2stringsql, "local");
           }
           return Resultado;
       }
       /// <summary>
       /// Builds one statement string for second-level categories. For each source row it adds the
       /// category's delete and insert text and, when tax links exist for that category, a delete
       /// of its local tax links followed by one insert per link. Returns string.Empty when the
       /// source has no rows.
       /// </summary>
       private string ImportandoCla2BaseStr()
       {
           string resultado = string.Empty;
           claseArticulosCla2 classnub = new claseArticulosCla2();
           claseArticulosCla2Local classloc = new claseArticulosCla2Local();
           claseImpuestos classimpnub = new claseImpuestos();
           claseImpuestosLocal classimploc = new claseImpuestosLocal();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   // insexe collects only the current row's statements. It is reset for each row
                   // and appended to resultado at the end of the iteration.
                   string insexe = string.Empty;
                   long fil_consecutivo = Convert.ToInt64(drimp["fil_consecutivo"]);
                   int fil_id = Convert.ToInt32(drimp["fil_id"]);
                   int fil_idfiltros1 = Convert.ToInt32(drimp["fil_idfiltros1"]);
                   string fil_nombre = drimp["fil_nombre"].ToString();
                   string fil_comisionventa = drimp["fil_comisionventa"].ToString();
                   int fil_comisiontipo = Convert.ToInt32(drimp["fil_comisiontipo"]);
                   string fil_caracterrecibo = drimp["fil_caracterrecibo"].ToString();
                   int fil_a = Convert.ToInt32(drimp["fil_a"]);
                   int fil_r = Convert.ToInt32(drimp["fil_r"]);
                   int fil_g = Convert.ToInt32(drimp["fil_g"]);
                   int fil_b = Convert.ToInt32(drimp["fil_b"]);
                   string fil_nombrecorto = drimp["fil_nombrecorto"].ToString();
                   int fil_vernombre = Convert.ToInt32(drimp["fil_vernombre"]);
                   int fil_bold = Convert.ToInt32(drimp["fil_bold"]);
                   int fil_white = Convert.ToInt32(drimp["fil_white"]);
                   byte[] fil_imagen = new byte[0];
                   try
                   {
                       fil_imagen = (byte[])drimp["fil_imagen"];
                   }
                   catch (Exception)
                   {
                   }
                   int fil_imagenstretch = Convert.ToInt32(drimp["fil_imagenstretch"]);
                   int fil_posicion = Convert.ToInt32(drimp["fil_posicion"]);
                   int fil_activoenventa = Convert.ToInt32(drimp["fil_activoenventa"]);
                   int fil_gruporestaurant = Convert.ToInt32(drimp["fil_gruporestaurant"]);
                   int fil_idobjetoimpuesto = Convert.ToInt32(drimp["fil_idobjetoimpuesto"]);
                   string fil_margenutilidad = drimp["fil_margenutilidad"].ToString();
                   string fil_porcientoespecial = drimp["fil_porcientoespecial"].ToString();
                   string fil_factor2 = drimp["fil_factor2"].ToString();
                   string fil_factor3 = drimp["fil_factor3"].ToString();
                   string fil_factor4 = drimp["fil_factor4"].ToString();
                   int fil_idredondeo = Convert.ToInt32(drimp["fil_idredondeo"]);
                   int fil_status = Convert.ToInt32(drimp["fil_status"]);
                   // Statement text for the category comes from the local object here. The Cla3
                   // and airtime builders take theirs from the source object instead.
                   insexe += classloc.DeleteCla2(fil_id);
                   insexe += classloc.InsertCla2(fil_consecutivo, fil_id, fil_idfiltros1, fil_nombre, fil_comisionventa, fil_comisiontipo, fil_caracterrecibo, fil_nombrecorto, fil_a, fil_r, fil_g, fil_b, fil_bold, fil_white, fil_vernombre, fil_imagen, fil_imagenstretch, fil_posicion, fil_activoenventa, fil_gruporestaurant, fil_idobjetoimpuesto, fil_margenutilidad, fil_porcientoespecial, fil_factor2, fil_factor3, fil_factor4, fil_idredondeo, fil_status);
                   //cla2 impuestos
                   DataTable dtimpcremnub = classimpnub.LeerCla2Impuestos(fil_id);
                   // Registros is reused for the tax-link check of this category. From here on it
                   // no longer holds the outer table check, which has already been consumed by the
                   // loop condition.
                   Registros = ClassA.DatatableWhithRows(dtimpcremnub);
                   if (Registros == true)
                   {
                       // The delete of all local links for fil_id is placed before the per-link
                       // inserts, so the inserts rebuild the full set for that category. For a
                       // category with two source links the batch gets one delete and two inserts.
                       insexe += classimploc.DeleteCla2Impuestos(fil_id);
                       foreach (DataRow drimpcremnub in dtimpcremnub.Rows)
                       {
                           // The link rows use fil_-prefixed column names while the variables use
                           // imc_. Each row supplies the category, branch and tax ids passed to
                           // InsertCla2Impuestos.
                           int imc_idfiltros2 = Convert.ToInt32(drimpcremnub["fil_idfiltros2"]);
                           int imc_idsucursal = Convert.ToInt32(drimpcremnub["fil_idsucursal"]);
                           int imc_idimpuesto = Convert.ToInt32(drimpcremnub["fil_idimpuesto"]);
                           insexe += classimploc.InsertCla2Impuestos(imc_idfiltros2, imc_idsucursal, imc_idimpuesto);
                       }
                   }

                   // At this point Registros holds the tax-row check for the current category, not the
                   // outer table check. The category's statements join the batch either way; its
                   // local tax links are replaced only when that check passed.
                   if (Registros == true)
                   {
                       resultado += insexe;
                   }
                   else
                   {
                       // A category with no tax rows in the cloud still joins the batch, and its
                       // local tax links are left as they are.
                       resultado += insexe;
                   }
               }
           }
           return resultado;
       }
       /// <summary>
       /// Sends the third-level category batch through one procedure call. It uses ClassO from the
       /// form for the ids, unlike the Cla2 method's local instance. The name uses the prefix
       /// "impcla3s" without a leading "n". For ids 3 and 2 it becomes "impcla3s3t2". The name is
       /// built only when the batch is non-empty.
       /// </summary>
       private bool ImportandoCla3NubeAll()
       {
           bool Resultado = true;

           string cla3stringsql = ImportandoCla3BaseStr();

           bool okcla3 = cla3stringsql.Length > 0;
           if (okcla3 == true)
           {
               string spname2 = "impcla3s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
               Resultado = ClassA.LlamarSp(spname2, cla3stringsql, "local");
           }
           return Resultado;
       }
       /// <summary>
       /// Builds one statement string for third-level categories. Each source row adds a delete and
       /// an insert keyed by c3_id. No tax or detail rows are involved. With no rows the result is
       /// string.Empty.
       /// </summary>
       private string ImportandoCla3BaseStr()
       {
           string resultado = string.Empty;
           claseArticulosCla3 classnub = new claseArticulosCla3();
           claseArticulosCla3Local classloc = new claseArticulosCla3Local();

           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   string insexe = string.Empty;
                   // The consecutive, id and position stay strings via ToString. A DBNull there
                   // becomes an empty string instead of throwing.
                   string c3_consecutivo = drimp["c3_consecutivo"].ToString();
                   string c3_id = drimp["c3_id"].ToString();
                   string c3_nombre = drimp["c3_nombre"].ToString();
                   string c3_nombrecorto = drimp["c3_nombrecorto"].ToString();
                   int c3_a = Convert.ToInt32(drimp["c3_a"]);
                   int c3_r = Convert.ToInt32(drimp["c3_r"]);
                   int c3_g = Convert.ToInt32(drimp["c3_g"]);
                   int c3_b = Convert.ToInt32(drimp["c3_b"]);
                   int c3_bold = Convert.ToInt32(drimp["c3_bold"]);
                   int c3_white = Convert.ToInt32(drimp["c3_white"]);
                   int c3_vernombre = Convert.ToInt32(drimp["c3_vernombre"]);
                   byte[] c3_imagen = ClassA.ImgBytes(drimp, "c3_imagen");

                   int c3_imagenstretch = Convert.ToInt32(drimp["c3_imagenstretch"]);
                   string c3_posicion = drimp["c3_posicion"].ToString();
                   int c3_idcla2 = Convert.ToInt32(drimp["c3_idcla2"]);
                   int c3_activoenventa = Convert.ToInt32(drimp["c3_activoenventa"]);
                   int c3_status = Convert.ToInt32(drimp["c3_status"]);


                   // Both statement texts come from the source object. insexe only ever holds this
                   // one row's pair before being appended.
                   insexe += classnub.DeleteCla3Str(c3_id);
                   insexe += classnub.InsertCla3Str(c3_consecutivo, c3_id, c3_nombre, c3_nombrecorto, c3_a, c3_r, c3_g, c3_b, c3_bold, c3_white, c3_vernombre, c3_imagen, c3_imagenstretch, c3_posicion, c3_idcla2, c3_activoenventa, c3_status);
                   resultado += insexe;
               }
           }
           return resultado;
       }

       /// <summary>
       /// Applies brand rows keyed by mar_id using delete then insert. The first false ends the
       /// loop and is returned; no rows means true.
       /// </summary>
       private bool ImportandoMarcasBase()
       {
           bool Resultado = true;
           claseMarcasLocal classloc = new claseMarcasLocal();
           claseMarcas classnub = new claseMarcas();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long mar_consecutivo = Convert.ToInt64(drimp["mar_consecutivo"]);
                   int mar_id = Convert.ToInt32(drimp["mar_id"]);
                   string mar_nombre = drimp["mar_nombre"].ToString();
                   int mar_status = Convert.ToInt32(drimp["mar_status"]);
                   Resultado = classloc.DeleteMarca(mar_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertMarca(mar_consecutivo, mar_id, mar_nombre, mar_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies supplier rows keyed by prov_id using delete then insert. Each row carries contact
       /// and address text plus an optional photo. It stops at the first false.
       /// </summary>
       private bool ImportandoProveedoresBase()
       {
           bool Resultado = true;
           claseProveedoresLocal classloc = new claseProveedoresLocal();
           claseProveedores classnub = new claseProveedores();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long prov_consecutivo = Convert.ToInt64(drimp["prov_consecutivo"]);
                   int prov_id = Convert.ToInt32(drimp["prov_id"]);
                   // All supplier text columns go through ToString, so any of them may be DBNull
                   // and arrive as an empty string. Only prov_consecutivo, prov_id and prov_status
                   // throw on DBNull.
                   string prov_nombre = drimp["prov_nombre"].ToString();
                   string prov_rfc = drimp["prov_rfc"].ToString();
                   string prov_razonsocial = drimp["prov_razonsocial"].ToString();
                   string prov_direccion = drimp["prov_direccion"].ToString();
                   string prov_telefono = drimp["prov_telefono"].ToString();
                   string prov_celular = drimp["prov_celular"].ToString();
                   string prov_correo = drimp["prov_correo"].ToString();
                   string prov_web = drimp["prov_web"].ToString();
                   string prov_contacto = drimp["prov_contacto"].ToString();
                   string prov_calle = drimp["prov_calle"].ToString();
                   string prov_numext = drimp["prov_numext"].ToString();
                   string prov_numint = drimp["prov_numint"].ToString();
                   string prov_colonia = drimp["prov_colonia"].ToString();
                   string prov_localidad = drimp["prov_localidad"].ToString();
                   string prov_municipio = drimp["prov_municipio"].ToString();
                   string prov_estado = drimp["prov_estado"].ToString();
                   string prov_pais = drimp["prov_pais"].ToString();
                   string prov_cp = drimp["prov_cp"].ToString();
                   string prov_referencia = drimp["prov_referencia"].ToString();
                   string prov_observaciones = drimp["prov_observaciones"].ToString();
                   // Same default as the category images: a DBNull photo makes the cast throw. The
                   // throw is swallowed, and the zero-length array is sent instead.
                   byte[] prov_foto = new byte[0];
                   try
                   {
                       prov_foto = (byte[])drimp["prov_foto"];
                   }
                   catch (Exception)
                   {
                   }
                   int prov_status = Convert.ToInt32(drimp["prov_status"]);
                   Resultado = classloc.DeleteProveedor(prov_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertProveedor(prov_consecutivo, prov_id, prov_nombre, prov_rfc, prov_razonsocial, prov_direccion, prov_telefono, prov_celular, prov_correo, prov_web, prov_contacto, prov_calle, prov_numext, prov_numint, prov_colonia, prov_localidad, prov_municipio, prov_estado, prov_pais, prov_cp, prov_referencia, prov_observaciones, prov_foto, prov_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies tax rows keyed by imp_id using delete then insert. The tax rate and related
       /// factor fields are passed on as text. It stops at the first false.
       /// </summary>
       private bool ImportandoImpuestosBase()
       {
           bool Resultado = true;
           claseImpuestosLocal classloc = new claseImpuestosLocal();
           claseImpuestos classnub = new claseImpuestos();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long imp_consecutivo = Convert.ToInt64(drimp["imp_consecutivo"]);
                   int imp_id = Convert.ToInt32(drimp["imp_id"]);
                   string imp_descripcion = drimp["imp_descripcion"].ToString();
                   string imp_clavesat = drimp["imp_clavesat"].ToString();
                   string imp_descripcionsat = drimp["imp_descripcionsat"].ToString();
                   string imp_tasa = drimp["imp_tasa"].ToString();
                   string imp_tasaocuota = drimp["imp_tasaocuota"].ToString();
                   string imp_tipofactor = drimp["imp_tipofactor"].ToString();
                   int imp_tipo = Convert.ToInt32(drimp["imp_tipo"]);
                   int imp_status = Convert.ToInt32(drimp["imp_status"]);
                   Resultado = classloc.DeleteImpuestos(imp_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertImpuestos(imp_consecutivo, imp_id, imp_descripcion, imp_clavesat, imp_descripcionsat, imp_tasa, imp_tasaocuota, imp_tipofactor, imp_tipo, imp_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies withholding tax rows keyed by impr_id. It follows the same pattern as the tax
       /// method, but reads through LeerModoProtegidoImpRet and has no impr_tipo field.
       /// </summary>
       private bool ImportandoRetencionesBase()
       {
           bool Resultado = true;
           claseImpuestosRetencionesLocal classloc = new claseImpuestosRetencionesLocal();
           claseImpuestosRetenciones classnub = new claseImpuestosRetenciones();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegidoImpRet(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long impr_consecutivo = Convert.ToInt64(drimp["impr_consecutivo"]);
                   int impr_id = Convert.ToInt32(drimp["impr_id"]);
                   string impr_descripcion = drimp["impr_descripcion"].ToString();
                   string impr_clavesat = drimp["impr_clavesat"].ToString();
                   string impr_descripcionsat = drimp["impr_descripcionsat"].ToString();
                   string impr_tasa = drimp["impr_tasa"].ToString();
                   string impr_tasaocuota = drimp["impr_tasaocuota"].ToString();
                   string impr_tipofactor = drimp["impr_tipofactor"].ToString();
                   int impr_status = Convert.ToInt32(drimp["impr_status"]);
                   Resultado = classloc.DeleteImpuestosRetenciones(impr_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertImpuestosRetenciones(impr_consecutivo, impr_id, impr_descripcion, impr_clavesat, impr_descripcionsat, impr_tasa, impr_tasaocuota, impr_tipofactor, impr_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies currency rows through UpdateMoneda alone, with no delete step. The rows are
       /// changed in place by key instead of being replaced. The first false update ends the loop.
       /// </summary>
       private bool ImportandoMonedasBase()
       {
           bool Resultado = true;
           claseMonedasLocal classloc = new claseMonedasLocal();
           claseMonedas classnub = new claseMonedas();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long mon_consecutivo = Convert.ToInt64(drimp["mon_consecutivo"]);
                   int mon_id = Convert.ToInt32(drimp["mon_id"]);
                   int mon_uno = Convert.ToInt32(drimp["mon_uno"]);
                   int mon_dos = Convert.ToInt32(drimp["mon_dos"]);
                   string mon_descripcion = drimp["mon_descripcion"].ToString();
                   string mon_simbolo = drimp["mon_simbolo"].ToString();
                   string mon_clavesat = drimp["mon_clavesat"].ToString();
                   int mon_decimales = Convert.ToInt32(drimp["mon_decimales"]);
                   string mon_operacion = drimp["mon_operacion"].ToString();
                   // A DBNull icon falls back to the zero-length array through the swallowed cast
                   // exception below.
                   byte[] mon_icono = new byte[0];
                   try
                   {
                       mon_icono = (byte[])drimp["mon_icono"];
                   }
                   catch (Exception)
                   {
                   }
                   int mon_activoencfdi = Convert.ToInt32(drimp["mon_activoencfdi"]);
                   int mon_status = Convert.ToInt32(drimp["mon_status"]);
                   Resultado = classloc.UpdateMoneda(mon_consecutivo, mon_id, mon_uno, mon_dos, mon_descripcion, mon_simbolo, mon_clavesat, mon_decimales, mon_operacion, mon_icono, mon_activoencfdi, mon_status);
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies unit of measure rows keyed by um_id using delete then insert. It stops at the
       /// first false and returns true when the source has no rows.
       /// </summary>
       private bool ImportandoUnidadesDeMedidaBase()
       {
           bool Resultado = true;
           claseUmLocal classloc = new claseUmLocal();
           claseUm classnub = new claseUm();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long um_consecutivo = Convert.ToInt64(drimp["um_consecutivo"]);
                   int um_id = Convert.ToInt32(drimp["um_id"]);
                   string um_descripcion = drimp["um_descripcion"].ToString();
                   string um_impresion = drimp["um_impresion"].ToString();
                   string um_clavesat = drimp["um_clavesat"].ToString();
                   string um_descripcionsat = drimp["um_descripcionsat"].ToString();
                   int um_favorita = Convert.ToInt32(drimp["um_favorita"]);
                   int um_status = Convert.ToInt32(drimp["um_status"]);
                   Resultado = classloc.DeleteUnidad(um_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertUnidad(um_consecutivo, um_id, um_descripcion, um_impresion, um_clavesat, um_descripcionsat, um_favorita, um_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies price scale headers keyed by esc_id. The marker and read calls carry the Escala
       /// suffix, so this import tracks its position apart from the two category-link imports that
       /// use the same classes.
       /// </summary>
       private bool ImportandoEscalasBase()
       {
           bool Resultado = true;
           claseEscalasDePrecioLocal classloc = new claseEscalasDePrecioLocal();
           claseEscalasDePrecio classnub = new claseEscalasDePrecio();
           // claseEscalasDePrecioLocal serves three imports (Escala, Cla1, Cla2), each with its
           // own marker and matching read call. Pairing the wrong marker with a read mixes their
           // positions.
           string ultimoConsecutivo = classloc.LeerUltimaImportacionEscala();
           DataTable dtimp = classnub.LeerModoProtegidoEscala(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long esc_consecutivo = Convert.ToInt64(drimp["esc_consecutivo"]);
                   int esc_id = Convert.ToInt32(drimp["esc_id"]);
                   string esc_nombre = drimp["esc_nombre"].ToString();
                   string esc_margenideal = drimp["esc_margenideal"].ToString();
                   int esc_autorizacion = Convert.ToInt32(drimp["esc_autorizacion"]);
                   int esc_status = Convert.ToInt32(drimp["esc_status"]);
                   Resultado = classloc.DeleteEscala(esc_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertEscala(esc_consecutivo, esc_id, esc_nombre, esc_margenideal, esc_autorizacion, esc_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies links between price scales and first-level categories. Each link is keyed by a
       /// filter id and scale id pair; the old link is deleted and then reinserted. It stops at the
       /// first false.
       /// </summary>
       private bool ImportandoEscalasCla1Base()
       {
           bool Resultado = true;
           claseEscalasDePrecioLocal classloc = new claseEscalasDePrecioLocal();
           claseEscalasDePrecio classnub = new claseEscalasDePrecio();
           string ultimoConsecutivo = classloc.LeerUltimaImportacionCla1();
           DataTable dtimp = classnub.LeerModoProtegidoCla1(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long escf_consecutivo = Convert.ToInt64(drimp["escf_consecutivo"]);
                   int escf_idfiltro = Convert.ToInt32(drimp["escf_idfiltro"]);
                   int escf_idescala = Convert.ToInt32(drimp["escf_idescala"]);
                   string escf_margenideal = drimp["escf_margenideal"].ToString();
                   int escf_status = Convert.ToInt32(drimp["escf_status"]);
                   // DeleteEscalaFiltro1 takes the filter id then the scale id, while
                   // InsertEscalaFiltro1 takes the scale id then the filter id after the
                   // consecutive. Keep each call's own order when editing.
                   Resultado = classloc.DeleteEscalaFiltro1(escf_idfiltro, escf_idescala);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertEscalaFiltro1(escf_consecutivo, escf_idescala, escf_idfiltro, escf_margenideal, escf_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies links between price scales and second-level categories, keyed by a scale id and
       /// filter id pair. It uses delete then insert and stops at the first false.
       /// </summary>
       private bool ImportandoEscalasCla2Base()
       {
           bool Resultado = true;
           claseEscalasDePrecioLocal classloc = new claseEscalasDePrecioLocal();
           claseEscalasDePrecio classnub = new claseEscalasDePrecio();
           string ultimoConsecutivo = classloc.LeerUltimaImportacionCla2();
           DataTable dtimp = classnub.LeerModoProtegidoCla2(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long escd_consecutivo = Convert.ToInt64(drimp["escd_consecutivo"]);
                   int escd_idescala = Convert.ToInt32(drimp["escd_idescala"]);
                   int escd_idfiltro = Convert.ToInt32(drimp["escd_idfiltro"]);
                   string escd_margenideal = drimp["escd_margenideal"].ToString();
                   int escd_status = Convert.ToInt32(drimp["escd_status"]);
                   // Unlike the Cla1 link method, both DeleteEscalaFiltro2 and InsertEscalaFiltro2
                   // take the scale id before the filter id.
                   Resultado = classloc.DeleteEscalaFiltro2(escd_idescala, escd_idfiltro);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertEscalaFiltro2(escd_consecutivo, escd_idescala, escd_idfiltro, escd_margenideal, escd_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies discount scale headers keyed by edes_id using delete then insert. The discount
       /// value is passed on as text. It stops at the first false and returns true when there are
       /// no rows.
       /// </summary>
       private bool ImportandoEscalasDescuentoBase()
       {
           bool Resultado = true;
           claseEscalasDescuento classnub = new claseEscalasDescuento();
           claseEscalasDescuentoLocal classloc = new claseEscalasDescuentoLocal();
           string ultimoConsecutivo = classloc.LeerUltimaImportacionEscala();
           DataTable dtimp = classnub.LeerModoProtegidoEscala(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long edes_consecutivo = Convert.ToInt64(drimp["edes_consecutivo"]);
                   int edes_id = Convert.ToInt32(drimp["edes_id"]);
                   string edes_nombre = drimp["edes_nombre"].ToString();
                   string edes_descuento = drimp["edes_descuento"].ToString();
                   int edes_autorizacion = Convert.ToInt32(drimp["edes_autorizacion"]);
                   int edes_status = Convert.ToInt32(drimp["edes_status"]);
                   Resultado = classloc.DeleteEscala(edes_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertEscala(edes_consecutivo, edes_id, edes_nombre, edes_descuento, edes_autorizacion, edes_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Sends the fixed discount scale batch, headers plus details, through one procedure call.
       /// It uses the form's ClassO ids.
       /// </summary>
       private bool ImportandoEscalasDescuentoFija()
       {
           // The name is built before the batch. For IdSucursal 3 and IdTerminal 2 it is
           // "impescdescfns3t2", even when the batch turns out empty and no call is made.
           string spname = "impescdescfns" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
           string sql = ImportandoEscalasDescuentoFijaBase();
           // An empty batch means nothing changed: the procedure is not called and the step
           // counts as successful, as in ImportandoAlmacenNubeAll.
           bool Resultado = true;
           if (sql.Length > 0) { Resultado = ClassA.LlamarSp(spname, sql, "local"); }
           return Resultado;
       }
       /// <summary>
       /// Builds one statement string for fixed discount scales. For each header row it adds the
       /// header's delete and insert text. When the source has detail rows for that scale, it then
       /// adds one delete of the scale's local details followed by an insert per detail row.
       /// </summary>
       private string ImportandoEscalasDescuentoFijaBase()
       {
           string resultado = string.Empty;
           claseEscalasDescuentoFija classnub = new claseEscalasDescuentoFija();
           claseEscalasDescuentoFijaLocal classloc = new claseEscalasDescuentoFijaLocal();
           string ultimoConsecutivo = classloc.LeerUltimaImportacionEscala();
           DataTable dtimp = classnub.LeerModoProtegidoEscala(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   string edf_consecutivo = drimp["edf_consecutivo"].ToString();
                   // edf_id is read twice: as an int for the detail query and as a string for the
                   // statement builders. A DBNull id makes the int conversion throw before any
                   // text for this row is added.
                   int edf_iddato = Convert.ToInt32(drimp["edf_id"]);
                   string edf_id = drimp["edf_id"].ToString();
                   string edf_nombre = drimp["edf_nombre"].ToString();
                   int edf_status = Convert.ToInt32(drimp["edf_status"]);
                   // The header delete text comes from the local object and the insert text from
                   // the source object. InsertEscala takes the id before the consecutive.
                   resultado += classloc.DeleteEscala(edf_id);
                   resultado += classnub.InsertEscala(edf_id, edf_consecutivo, edf_nombre, edf_status);
                   DataTable dtimpdetnub = classnub.LeerEscalaDetalle(edf_iddato);
                   // Registros is reused for the detail check. A scale with no detail rows gets
                   // only its header statements, and its existing local details are not deleted by
                   // this batch.
                   Registros = ClassA.DatatableWhithRows(dtimpdetnub);
                   if (Registros == true)
                   {
                       // The detail delete is added once per scale, ahead of that scale's detail
                       // inserts. A scale with three detail rows adds one delete and three
                       // inserts.
                       resultado += classloc.DeleteEscalaDet(edf_id);
                       foreach (DataRow drimpdeta in dtimpdetnub.Rows)
                       {
                           int edfd_idescala = Convert.ToInt32(drimpdeta["edfd_idescala"]);
                           int edfd_idsucursal = Convert.ToInt32(drimpdeta["edfd_idsucursal"]);
                           int edfd_idarticulo = Convert.ToInt32(drimpdeta["edfd_idarticulo"]);
                           string edfd_tipo = drimpdeta["edfd_tipo"].ToString();
                           string edfd_cantidad = drimpdeta["edfd_cantidad"].ToString();
                           resultado += classnub.InsertEscalaDet(edfd_idescala, edfd_idsucursal, edfd_idarticulo, edfd_tipo, edfd_cantidad);
                       }
                   }
               }
           }
           return resultado;
       }
       /// <summary>
       /// Applies schedule rows keyed by hor_id using delete then insert, with start and end as
       /// DateTime values. It stops at the first false.
       /// </summary>
       private bool ImportandoHorariosBase()
       {
           bool Resultado = true;
           claseHorariosLocal classloc = new claseHorariosLocal();
           claseHorarios classnub = new claseHorarios();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long hor_consecutivo = Convert.ToInt64(drimp["hor_consecutivo"]);
                   int hor_id = Convert.ToInt32(drimp["hor_id"]);
                   string hor_nombre = drimp["hor_nombre"].ToString();
                   // Convert.ToDateTime returns a DateTime column value as it is and parses a
                   // string column with the current culture. A DBNull value throws, and no catch
                   // handles it.
                   DateTime hor_inicio = Convert.ToDateTime(drimp["hor_inicio"]);
                   DateTime hor_fin = Convert.ToDateTime(drimp["hor_fin"]);
                   int hor_status = Convert.ToInt32(drimp["hor_status"]);
                   Resultado = classloc.DeleteHorario(hor_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertHorario(hor_consecutivo, hor_id, hor_nombre, hor_inicio, hor_fin, hor_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
       /// <summary>
       /// Applies price-by-schedule rows keyed by horp_id using delete then insert. Each row
       /// carries a time window and seven per-day integer flags from Sunday to Saturday. It stops
       /// at the first false.
       /// </summary>
       private bool ImportandoHorariosDePrecioBase()
       {
           bool Resultado = true;
           clasePreciosPorHorarioLocal classloc = new clasePreciosPorHorarioLocal();
           clasePreciosPorHorario classnub = new clasePreciosPorHorario();
           string ultimoConsecutivo = classloc.LeerUltimaImportacion();
           DataTable dtimp = classnub.LeerModoProtegido(ultimoConsecutivo);
           bool Registros = ClassA.DatatableWhithRows(dtimp);
           if (Registros == true)
           {
               foreach (DataRow drimp in dtimp.Rows)
               {
                   long horp_consecutivo = Convert.ToInt64(drimp["horp_consecutivo"]);
                   int horp_id = Convert.ToInt32(drimp["horp_id"]);
                   string horp_nombre = drimp["horp_nombre"].ToString();
                   DateTime horp_inicio = Convert.ToDateTime(drimp["horp_inicio"]);
                   DateTime horp_fin = Convert.ToDateTime(drimp["horp_fin"]);
                   // The day flags are passed to InsertHorario in the same Sunday-first order they
                   // are read, between horp_fin and horp_status.
                   int horp_domingo = Convert.ToInt32(drimp["horp_domingo"]);
                   int horp_lunes = Convert.ToInt32(drimp["horp_lunes"]);
                   int horp_martes = Convert.ToInt32(drimp["horp_martes"]);
                   int horp_miercoles = Convert.ToInt32(drimp["horp_miercoles"]);
                   int horp_jueves = Convert.ToInt32(drimp["horp_jueves"]);
                   int horp_viernes = Convert.ToInt32(drimp["horp_viernes"]);
                   int horp_sabado = Convert.ToInt32(drimp["horp_sabado"]);
                   int horp_status = Convert.ToInt32(drimp["horp_status"]);
                   Resultado = classloc.DeleteHorario(horp_id);
                   if (Resultado == true)
                   {
                       Resultado = classloc.InsertHorario(horp_consecutivo, horp_id, horp_nombre, horp_inicio, horp_fin, horp_domingo, horp_lunes, horp_martes, horp_miercoles, horp_jueves, horp_viernes, horp_sabado, horp_status);
                   }
                   if (Resultado == false)
                   {
                       break;
                   }
               }
           }
           return Resultado;
       }
   }
}
