/*
 * Copies catalog data from the non-Local classes into the Local classes, and pushes cancelled
 * tickets, returns and Z cuts from the local side to "nube" through ClassA.LlamarSp. The catalogs
 * are article templates with their details and categories, vehicles, payment methods, employees
 * and profiles with their permissions, production areas, resources, three ticket formats,
 * promotions and daily phrases. Each import asks its Local class for the last imported consecutivo
 * and passes that value to the matching non-Local read. For each row it then deletes the local
 * copy by id and inserts the new one, stopping at the first call that returns false and returning
 * that flag. Each upload sends a batch to "nube", marks the same rows through a "local" call,
 * reads again, and repeats only while NubeActualizadaNube keeps returning true. Convert calls are
 * never wrapped in try/catch, so a DBNull in a column read through Convert.ToInt32, ToInt64,
 * ToDecimal or ToDateTime throws out of the whole method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;

namespace PelbeLix
{
    public partial class frmFrame : Form
    {
        #region NO CATEGORIZADO

        /// <summary>
        /// Replaces each local template row with the source row of the same pla_id, deleting before
        /// inserting so that re-importing a template does not add a second copy. Because exito
        /// starts true, an empty source table returns true and changes nothing locally.
        /// </summary>
        private bool ImportandoArticulosPlantillasBase()
        {
            bool exito = true;
            claseArticulosPlantillasaLocal CArticulosPlantillasLoc = new claseArticulosPlantillasaLocal();
            claseArticulosPlantillasa CArticulosPlantillas = new claseArticulosPlantillasa();

            // The returned string is passed unchanged to LeerModoProtegido and is never parsed
            // here; each inserted row also stores its own pla_consecutivo.
            string ultimoConsecutivo = CArticulosPlantillasLoc.LeerUltimaImportacion();
            DataTable tbl = CArticulosPlantillas.LeerModoProtegido(ultimoConsecutivo);
            // The loop runs only when ClassA.DatatableWhithRows returns true; otherwise exito
            // stays true.
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    // Convert.ToInt64 and Convert.ToInt32 throw InvalidCastException on DBNull,
                    // and nothing here catches it, so one null id or status ends the import
                    // mid-table.
                    long consecutivo = Convert.ToInt64(row["pla_consecutivo"]);
                    int id = Convert.ToInt32(row["pla_id"]);
                    int idcliente = Convert.ToInt32(row["pla_idcliente"]);
                    // ToString on a DBNull value gives an empty string, so the text columns never
                    // throw and a null name is stored as "".
                    string nombrecliente = row["pla_nombrecliente"].ToString();
                    int idcategoria = Convert.ToInt32(row["pla_idcategoria"]);
                    string nombrecategoria = row["pla_nombrecategoria"].ToString();
                    string descripcionplantilla = row["pla_descripcionplantilla"].ToString();
                    int status = Convert.ToInt32(row["pla_status"]);

                    // The insert runs only after the delete succeeds, so a failed delete never
                    // leaves the old and new row side by side.
                    exito = CArticulosPlantillasLoc.DeleteArticuloFiltro(id);
                    if (exito)
                    {
                        exito = CArticulosPlantillasLoc.InsertArticuloFiltro(consecutivo,id, idcliente, nombrecliente, idcategoria,
                            nombrecategoria,descripcionplantilla,status);
                    }
                    // Breaking here leaves the rows already processed in this pass written; a
                    // later run replaces them again through the same delete-then-insert step.
                    if (exito == false)
                        break;
                }
            }
            return exito;
        }

        /// <summary>
        /// Detail lines are replaced per template, not per row. Every template that appears in the
        /// batch has all of its local lines deleted first, and only then is each fetched line
        /// inserted.
        /// </summary>
        private bool ImportandoArticulosPlantillasDetalleBase()
        {
            bool exito = true;
            claseArticulosPlantillasaLocal CArticulosPlantillasLoc = new claseArticulosPlantillasaLocal();
            claseArticulosPlantillasa CArticulosPlantillas = new claseArticulosPlantillasa();

            // Uses the detail-specific last-import reader, so details keep a position separate
            // from the template headers.
            string ultimoConsecutivo = CArticulosPlantillasLoc.LeerUltimaImportacionDetalle();
            DataTable tbl = CArticulosPlantillas.LeerModoProtegidoDetalle(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                // Collects the distinct plad_idplantilla values. For rows whose templates are 7, 7
                // and 9 the list becomes [7, 9], giving two deletes followed by three inserts.
                // Deleting inside the insert loop would erase the first line of template 7 when
                // its second line arrived.
                List<int> idPlantillaList = new List<int>();
                foreach (DataRow row in tbl.Rows)
                {
                    int idplantilla = Convert.ToInt32(row["plad_idplantilla"]);
                    if (idPlantillaList.Contains(idplantilla) == false)
                    {
                        idPlantillaList.Add(idplantilla);
                    }
                }

                foreach (int idplantilla in idPlantillaList)
                {
                    // A failed delete stops this loop and skips all inserts, including those for
                    // templates already cleared earlier in the loop.
                    exito= CArticulosPlantillasLoc.DeleteArticuloFiltroDetalle(idplantilla);
                    if (exito == false)
                        break;
                }

                if (exito)
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        long consecutivo = Convert.ToInt64(row["plad_consecutivo"]);
                        int idplantilla = Convert.ToInt32(row["plad_idplantilla"]);
                        string nombrearticulo = row["plad_nombrearticulo"].ToString();
                        // cantidad, unidaddemedida, preciounitario, costom1 and margen travel as
                        // strings through ToString. A null in any of them becomes "" instead of
                        // throwing; only consecutivo, idplantilla and idarticulo must be non-null.
                        string cantidad = row["plad_cantidad"].ToString();
                        string unidaddemedida = row["plad_unidaddemedida"].ToString();
                        string preciounitario = row["plad_preciounitario"].ToString();
                        string costom1 = row["plad_costom1"].ToString();
                        string margen = row["plad_margen"].ToString();
                        int idarticulo = Convert.ToInt32(row["plad_idarticulo"]);

                        // Each line is inserted under its own idplantilla, which was already
                        // cleared by the delete loop above.
                        exito = CArticulosPlantillasLoc.InsertArticuloFiltroDetalle(consecutivo, idplantilla, nombrearticulo, cantidad,
                            unidaddemedida, preciounitario, costom1, margen,idarticulo);
                        if (exito == false)
                            break;
                    }
                }
            }
            return exito;
        }

        /// <summary>
        /// Template categories follow the same per-row delete-then-insert pattern, keyed on
        /// catp_id.
        /// </summary>
        private bool ImportandoArticulosPlantillasCategoriasBase()
        {
            bool exito = true;
            claseArticulosPlantillasCategoriasLocal CArticulosPlantillasCategoriasLoc = new claseArticulosPlantillasCategoriasLocal();
            claseArticulosPlantillasCategorias CArticulosPlantillaCategorias = new claseArticulosPlantillasCategorias();

            string ultimoConsecutivo = CArticulosPlantillasCategoriasLoc.LeerUltimaImportacion();
            DataTable tbl = CArticulosPlantillaCategorias.LeerModoProtegido(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    long consecutivo= Convert.ToInt64(row["catp_consecutivo"]);
                    int id = Convert.ToInt32(row["catp_id"]);
                    string descripcion = row["catp_descripcion"].ToString();
                    int status = Convert.ToInt32(row["catp_status"]);

                    exito = CArticulosPlantillasCategoriasLoc.DeleteCategoria(id);
                    if (exito)
                    {
                        // The consecutivo goes in the first argument, ahead of id, matching the
                        // other template inserts.
                        exito = CArticulosPlantillasCategoriasLoc.InsertCategoria(consecutivo,id, descripcion, status);
                    }
                    if (exito == false)
                        break;
                }
            }
            return exito;
        }

        /// <summary>
        /// Vehicles follow the same delete-then-insert pattern keyed on talu_id. Most columns are
        /// carried as strings, so nulls in them become "".
        /// </summary>
        private bool ImportandoVehiculosBase()
        {
            bool exito = true;
            claseTallerVehiculosLocal CVehiLoc = new claseTallerVehiculosLocal();
            claseTallerVehiculos CVehi = new claseTallerVehiculos();

            string ultimoConsecutivo = CVehiLoc.LeerUltimaImportacion();
            DataTable tbl = CVehi.LeerModoProtegido(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    long consecutivo = Convert.ToInt64(row["talu_consecutivo"]);
                    int id = Convert.ToInt32(row["talu_id"]);
                    string descripcion = row["talu_descripcion"].ToString();
                    string descripcionreporte = row["talu_descripcionreporte"].ToString();
                    string marca = row["talu_marca"].ToString();
                    string modelo = row["talu_modelo"].ToString();
                    string puertas = row["talu_puertas"].ToString();
                    string anio = row["talu_anio"].ToString();
                    string motor = row["talu_motor"].ToString();
                    string cilindros = row["talu_cilindros"].ToString();
                    string placas = row["talu_placas"].ToString();
                    string serie = row["talu_serie"].ToString();
                    string color = row["talu_color"].ToString();
                    string transmision = row["talu_transmision"].ToString();
                    string traccion = row["talu_traccion"].ToString();
                    string noeconomico = row["talu_noeconomico"].ToString();
                    string noinventario = row["talu_noinventario"].ToString();
                    string nounidad = row["talu_nounidad"].ToString();
                    string oficialia = row["talu_oficialia"].ToString();
                    int idcliente = Convert.ToInt32(row["talu_idcliente"]);
                    string cliente = row["talu_cliente"].ToString();
                    // Convert.ToDateTime throws on DBNull, so every source vehicle row needs a
                    // talu_ultimacotizacion value.
                    DateTime ultimacotizacion = Convert.ToDateTime(row["talu_ultimacotizacion"]);
                    // Starts as a zero-length array so a missing photo is stored as empty bytes
                    // rather than null. Casting DBNull to byte[] throws InvalidCastException, and
                    // the empty catch keeps this default.
                    byte[] foto = new byte[0];
                    try
                    {
                        foto = (byte[])row["talu_foto"];
                    }
                    catch (Exception)
                    {

                    }
                    string observaciones = row["talu_observaciones"].ToString(); 
                    int status = Convert.ToInt32(row["talu_status"]);

                    exito = CVehiLoc.DeleteVehiculo(id);
                    if (exito)
                    {
                        // InsertVehiculo takes its arguments positionally, in the order the
                        // columns are read above, with consecutivo first and id second.
                        exito = CVehiLoc.InsertVehiculo(consecutivo,id, descripcion,descripcionreporte,marca,modelo,
                            puertas,anio,motor,cilindros,placas,serie,color,transmision,traccion,noeconomico,noinventario,
                            nounidad,oficialia,idcliente,cliente,ultimacotizacion,foto,observaciones,status);
                    }
                    if (exito == false)
                        break;
                }
            }
            return exito;
        }

        /// <summary>
        /// Each payment-method row goes through a single UpdateFormaDePago call, with no delete
        /// before it, unlike the other catalog imports.
        /// </summary>
        private bool ImportandoFormasDePagoBase()
        {
            bool exito = true;
            claseCat33_FormaDePagoLocal CCat33FDpLoc = new claseCat33_FormaDePagoLocal();
            claseCat33_FormaDePago CCat33FDp = new claseCat33_FormaDePago();

            string ultimoConsecutivo = CCat33FDpLoc.LeerUltimaImportacion();
            DataTable tbl = CCat33FDp.LeerModoProtegido(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    long consecutivo = Convert.ToInt64(row["cat_consecutivo"]);
                    int id = Convert.ToInt32(row["cat_id"]);
                    string clave = row["cat_clave"].ToString();
                    string descripcionsat = row["cat_descripcionsat"].ToString();
                    string descripcioninterna = row["cat_descripcioninterna"].ToString();
                    // cat_cargo is the only value read as decimal; the flag columns further down
                    // are read as ints.
                    decimal cargo = Convert.ToDecimal(row["cat_cargo"]);
                    int idarticulocargo = Convert.ToInt32(row["cat_idarticulocargo"]);
                    // Same DBNull handling as the photos: a null cat_imagen becomes a zero-length
                    // array.
                    byte[] imagen = new byte[0];
                    try
                    {
                        imagen = (byte[])row["cat_imagen"];
                    }
                    catch (Exception)
                    {

                    }
                    int activoenventa = Convert.ToInt32(row["cat_activoenventa"]);
                    int activoencfdi = Convert.ToInt32(row["cat_activoencfdi"]);
                    int favorito = Convert.ToInt32(row["cat_favorito"]);
                    int status = Convert.ToInt32(row["cat_status"]);

                    // A false result stops the loop; payment methods already updated in this pass
                    // stay updated.
                    exito = CCat33FDpLoc.UpdateFormaDePago(consecutivo, id, clave, descripcionsat,descripcioninterna,
                        cargo, idarticulocargo, imagen ,activoenventa,activoencfdi,favorito,status);
                    if (exito == false)
                        break;
                }
            }
            return exito;
        }

        /// <summary>
        /// For each employee row this replaces the local employee record, then the permissions,
        /// fingerprints and schedule, and finally stores the consecutivo. Each step runs only while
        /// every earlier step has returned true, and the first failure breaks out of the employee
        /// loop.
        /// </summary>
        private bool ImportandoEmpleadosBase()
        {
            bool exito = true;
            claseEmpleadosLocal CEmpleLoc = new claseEmpleadosLocal();
            claseEmpleados CEmple = new claseEmpleados();
            claseEmpleadosPermisosLocal CEmplePermLoc = new claseEmpleadosPermisosLocal();
            claseEmpleadosPermisos CEmplePerm = new claseEmpleadosPermisos();

            //Insertamos el empleado
            string ultimoConsecutivo = CEmpleLoc.LeerUltimaImportacionEmpleado();
            // The employee-specific reader receives the stored consecutivo, in the same way the
            // generic LeerModoProtegido calls do.
            DataTable tbl = CEmple.LeerModoProtegidoEmpleados(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    long consecutivo = Convert.ToInt64(row["empl_consecutivo"]);
                    int id=Convert.ToInt32(row["empl_id"]);
                    string nombre = row["empl_nombre"].ToString();
                    string genero = row["empl_genero"].ToString();
                    string puesto = row["empl_puesto"].ToString();
                    string direccion = row["empl_direccion"].ToString();
                    string telefono = row["empl_telefono"].ToString();
                    string celular = row["empl_celular"].ToString();
                    string correo = row["empl_correo"].ToString();
                    // All three dates go through Convert.ToDateTime, so empl_fechaingreso,
                    // empl_fechabaja and empl_fechavigencia must all be non-null in the source.
                    DateTime fechaingreso = Convert.ToDateTime(row["empl_fechaingreso"]);
                    DateTime fechabaja = Convert.ToDateTime(row["empl_fechabaja"]);
                    DateTime fechavigencia = Convert.ToDateTime(row["empl_fechavigencia"]);
                    byte[] foto = new byte[0];
                    try
                    {
                        foto = (byte[])row["empl_foto"];
                    }
                    catch (Exception)
                    {

                    }
                    string observaciones = row["empl_observaciones"].ToString();
                    int usuariodesistema = Convert.ToInt32(row["empl_usuariodesistema"]);
                    // Both password values are taken through ToString and passed to InsertEmpleado
                    // as they are; this method does not transform them.
                    string password = row["empl_password"].ToString();
                    string passwordrapido = row["empl_passwordrapido"].ToString();
                    int comandero = Convert.ToInt32(row["empl_comandero"]);
                    // InsertEmpleado receives these in a different order from how they are read.
                    // nombrecorto comes before a, r, g and b, and vernombre comes after white.
                    // Keep that order if either list changes.
                    int a = Convert.ToInt32(row["empl_a"]);
                    int r = Convert.ToInt32(row["empl_r"]);
                    int g = Convert.ToInt32(row["empl_g"]);
                    int b = Convert.ToInt32(row["empl_b"]);
                    string nombrecorto = row["empl_nombrecorto"].ToString();
                    int vernombre = Convert.ToInt32(row["empl_vernombre"]);
                    int bold = Convert.ToInt32(row["empl_bold"]);
                    int white = Convert.ToInt32(row["empl_white"]);
                    byte[] imagen = new byte[0];
                    try
                    {
                        imagen = (byte[])row["empl_imagen"];
                    }
                    catch (Exception)
                    {

                    }
                    int imagenstretch = Convert.ToInt32(row["empl_imagenstretch"]);
                    int idsucursal = Convert.ToInt32(row["empl_idsucursal"]);
                    string nombresucursal = row["empl_nombresucursal"].ToString();
                    int universal = Convert.ToInt32(row["empl_universal"]);
                    int idperfil = Convert.ToInt32(row["empl_idperfil"]);
                    string perfil = row["empl_perfil"].ToString();
                    int idareaproduccion = Convert.ToInt32(row["empl_idareaproduccion"]);
                    int agenda = Convert.ToInt32(row["empl_agenda"]);
                    int idhorario = Convert.ToInt32(row["empl_idhorario"]);
                    int status = Convert.ToInt32(row["empl_status"]);
                    // Delete by id before insert, as in the other imports.
                    exito = CEmpleLoc.DeleteEmpleado(id);
                    if (exito)
                    {
                        // Passes 0 where the other imports pass consecutivo; the row's real
                        // consecutivo reaches the local store only through UpdateEmpleado at the
                        // end of this iteration.
                        exito = CEmpleLoc.InsertEmpleado(0, id, nombre, genero, puesto, direccion,
                            telefono, celular, correo, fechaingreso, fechabaja, fechavigencia, foto, observaciones,
                            usuariodesistema, password, passwordrapido, comandero, nombrecorto, a, r, g, b, bold, white,
                            vernombre, imagen, imagenstretch, idsucursal, nombresucursal, universal, idperfil, perfil,
                            idareaproduccion, agenda, idhorario, status);
                    }
                    if (exito)
                    {
                        // Permissions are read from the non-Local class before the local delete
                        // runs.
                        DataTable tblpermisos = CEmplePerm.LeerPermisos(id);
                        bool tblpermisosok = ClassA.DatatableWhithRows(tblpermisos);
                        // Local permissions are always removed, and cloud permissions are
                        // inserted when any exist.
                        exito = CEmplePermLoc.DeletePermisos(id);
                        if (tblpermisosok)
                        {
                            if (exito)
                            {
                                foreach (DataRow rowpermisos in tblpermisos.Rows)
                                {
                                    id = Convert.ToInt32(rowpermisos["per_idempleado"]);
                                    string permiso = rowpermisos["per_permiso"].ToString();
                                    exito = CEmplePermLoc.InsertPermisos(id, permiso);
                                    if (exito == false)
                                        break;
                                }
                            }
                        }
                    }

                    if (exito)
                    {
                        // Fingerprints are read through CEmple, the same non-Local class that
                        // supplied the employee rows.
                        DataTable tblDedos = CEmple.LeerEmpleadosDedos(id);
                        bool tblDedosok = ClassA.DatatableWhithRows(tblDedos);
                        // Local fingerprints are replaced only when the cloud has rows. A null
                        // ded_dedobyte is stored as a zero-length array.
                        if (tblDedosok)
                        {
                            exito = CEmpleLoc.DeleteEmpleadosDedos(id);
                            if (exito)
                            {
                                foreach (DataRow rowdedos in tblDedos.Rows)
                                {
                                    // Each fingerprint row carries its own ded_idempleado, and
                                    // that value is what InsertEmpleadoDedo receives.
                                    int idempleado = Convert.ToInt32(rowdedos["ded_idempleado"]);
                                    byte[] dedobyte = new byte[0];
                                    try
                                    {
                                        dedobyte = (byte[])rowdedos["ded_dedobyte"];
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    exito = CEmpleLoc.InsertEmpleadoDedo(idempleado, dedobyte);
                                    if (exito == false)
                                        break;
                                }
                            }
                        }
                    }


                    if (exito)
                    {
                        // The schedule follows the fingerprint rule: the local schedule for this
                        // id is deleted only when LeerHorarioEmpleado returns rows.
                        DataTable tblHorario = CEmple.LeerHorarioEmpleado(id);
                        bool tblHorariook = ClassA.DatatableWhithRows(tblHorario);
                        if (tblHorariook)
                        {
                            exito = CEmpleLoc.DeleteHorario(id);
                            if (exito)
                            {
                                foreach (DataRow rowHorario in tblHorario.Rows)
                                {

                                }
                            }
                        }
                    }

                    if (exito)
                    {
                        // Reached only when exito is still true, so the consecutivo is stored only
                        // for an employee whose permissions, fingerprints and schedule steps all
                        // succeeded.
                        CEmpleLoc.UpdateEmpleado(id, consecutivo);
                    }

                    // A failure in any step stops the whole employee import; employees handled
                    // earlier in this pass keep their changes.
                    if (exito == false)
                        break;
                }
            }

            return exito;
        }

        /// <summary>
        /// Profiles are imported like the simple catalogs, then their permissions are replaced.
        /// Unlike employees, the consecutivo goes straight into InsertPerfil.
        /// </summary>
        private bool ImportandoEmpleadosPerfilesBase()
        {
            bool exito = true;
            claseEmpleadosPerfilesLocal CPerfLoc = new claseEmpleadosPerfilesLocal();
            claseEmpleadosPerfiles CPerf = new claseEmpleadosPerfiles();
            claseEmpleadosPerfilesPermisosLocal CPerfPermLoc = new claseEmpleadosPerfilesPermisosLocal();
            claseEmpleadosPerfilesPermisos CPerfPerm = new claseEmpleadosPerfilesPermisos();

            string ultimoConsecutivo = CPerfLoc.LeerUltimaImportacion();
            DataTable tbl = CPerf.LeerModoProtegido(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    long consecutivo = Convert.ToInt64(row["per_consecutivo"]);
                    int id = Convert.ToInt32(row["per_id"]);
                    string nombre = row["per_nombre"].ToString();
                    int status = Convert.ToInt32(row["per_status"]);
                    // The profile is deleted and reinserted before its permissions are touched, so
                    // a permission step that fails still leaves the new profile row in place.
                    exito = CPerfLoc.DeletePerfil(id);
                    if (exito)
                    {
                        exito = CPerfLoc.InsertPerfil(consecutivo,id, nombre, status);
                    }

                    if (exito)
                    {
                        DataTable tblPermisos = CPerfPerm.LeerPermisos(id);
                        bool tblPermisosOk = ClassA.DatatableWhithRows(tblPermisos);
                        // As with employees, local profile permissions are always removed.
                        exito = CPerfPermLoc.DeletePermisos(id);
                        if (tblPermisosOk)
                        {
                            if (exito)
                            {
                                foreach (DataRow rowPerm in tblPermisos.Rows)
                                {
                                    string seccion = rowPerm["perp_seccion"].ToString();
                                    string permiso = rowPerm["perp_permiso"].ToString();
                                    // Every permission is inserted under the id of the outer
                                    // profile row; only the section and permission strings come
                                    // from the permission row.
                                    exito = CPerfPermLoc.InsertPermisos(id, seccion, permiso);
                                    if (exito == false)
                                        break;
                                }
                            }
                        }
                    }

                    if (exito == false)
                        break;
                }
            }

            return exito;
        }

        /// <summary>
        /// Production areas use the same delete-then-insert pattern keyed on are_id, and carry
        /// are_mostrarencitas as an int.
        /// </summary>
        private bool ImportandoAreasDeProduccionBase()
        {
            bool exito = true;
            claseAreasProduccionLocal CAreaProLoc = new claseAreasProduccionLocal();
            claseAreasProduccion CAreaPro = new claseAreasProduccion();

            string ultimoConsecutivo = CAreaProLoc.LeerUltimaImportacion();
            DataTable tbl = CAreaPro.LeerModoProtegido(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    long consecutivo = Convert.ToInt64(row["are_consecutivo"]);
                    int id = Convert.ToInt32(row["are_id"]);
                    string nombre = row["are_nombre"].ToString();
                    int mostrarencitas = Convert.ToInt32(row["are_mostrarencitas"]);
                    int status = Convert.ToInt32(row["are_status"]);
                    exito = CAreaProLoc.DeleteArea(id);
                    if (exito)
                    {
                        exito = CAreaProLoc.InsertArea(consecutivo, id, nombre,mostrarencitas,status);
                    }
                    if (exito == false)
                        break;
                }
            }

            return exito;
        }

        /// <summary>
        /// Resources use the same delete-then-insert pattern keyed on rec_id, and keep
        /// rec_idtiporecurso as an int reference.
        /// </summary>
        private bool ImportandoRecursosBase()
        {
            bool exito = true;
            claseRecursosLocal CRecuLoc = new claseRecursosLocal();
            claseRecursos CRecu = new claseRecursos();

            string ultimoConsecutivo = CRecuLoc.LeerUltimaImportacion();
            DataTable tbl = CRecu.LeerModoProtegido(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    long consecutivo = Convert.ToInt64(row["rec_consecutivo"]);
                    int id = Convert.ToInt32(row["rec_id"]);
                    string nombre = row["rec_nombre"].ToString();
                    int idtiporecurso = Convert.ToInt32(row["rec_idtiporecurso"]);
                    int status = Convert.ToInt32(row["rec_status"]);
                    exito = CRecuLoc.DeleteRecurso(id);
                    if (exito)
                    {
                        exito = CRecuLoc.InsertRecurso(consecutivo, id, nombre, idtiporecurso, status);
                    }
                    if (exito == false)
                        break;
                }
            }

            return exito;
        }

        /// <summary>
        /// Resource types use the same delete-then-insert pattern keyed on rect_id.
        /// </summary>
        private bool ImportandoRecursosTiposBase()
        {
            bool exito = true;
            claseRecursosTiposLocal CRecuTipoLoc = new claseRecursosTiposLocal();
            claseRecursosTipos CRecuTi = new claseRecursosTipos();

            string ultimoConsecutivo = CRecuTipoLoc.LeerUltimaImportacion();
            DataTable tbl = CRecuTi.LeerModoProtegido(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    long consecutivo = Convert.ToInt64(row["rect_consecutivo"]);
                    int id = Convert.ToInt32(row["rect_id"]);
                    string nombre = row["rect_nombre"].ToString();
                    int status = Convert.ToInt32(row["rect_status"]);
                    exito = CRecuTipoLoc.DeleteRecursoTipo(id);
                    if (exito)
                    {
                        exito = CRecuTipoLoc.InsertRecursoTipo(consecutivo, id, nombre, status);
                    }
                    if (exito == false)
                        break;
                }
            }

            return exito;
        }

        /// <summary>
        /// Receipt formats are replaced per branch. Each sucursal in the batch has its local format
        /// deleted once, and then every fetched row is inserted. The precuenta and facturación
        /// imports below repeat this structure with their own read, delete and insert calls on the
        /// same two classes.
        /// </summary>
        private bool ImportandoFormatoRecibosBase()
        {
            bool exito = true;
            claseTicketsLocal CTickLoc = new claseTicketsLocal();
            claseTickets CTick = new claseTickets();

            // Eliminamos todos los formatos para insertar uno nuevo
            string ultimoConsecutivo = CTickLoc.LeerUltimaImportacionFormatoTickets();
            DataTable tbl = CTick.LeerModoProtegidoRecibo(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                // Distinct for_idsucursal values. Rows for branches 1, 1 and 2 give [1, 2], so
                // branch 1 is cleared once before both of its rows are inserted.
                List<int> ListaDeSucursales = new List<int>();
                foreach (DataRow rowf in tbl.Rows)
                {
                    int idsucursal = Convert.ToInt32(rowf["for_idsucursal"]);
                    if (ListaDeSucursales.Contains(idsucursal) == false)
                    {
                        ListaDeSucursales.Add(idsucursal);
                    }
                }

                foreach (int idsucursal in ListaDeSucursales)
                {
                    exito = CTickLoc.DeleteFormatoTicket(idsucursal);
                }

                //Insertamos la nueva configuración
                if (exito)
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        // Apart from consecutivo, id and idsucursal, every format column is
                        // carried as a string, so nulls become "".
                        long consecutivo = Convert.ToInt64(row["for_consecutivo"]);
                        int id = Convert.ToInt32(row["for_id"]);
                        int idsucursal = Convert.ToInt32(row["for_idsucursal"]);
                        string texto = row["for_texto"].ToString();
                        string letra = row["for_letra"].ToString();
                        string tamanio = row["for_tamanio"].ToString();
                        string estilo = row["for_estilo"].ToString();
                        string unidades = row["for_unidades"].ToString();
                        string margenizq = row["for_margenizq"].ToString();
                        string columnas = row["for_columnas"].ToString();
                        string lugar = row["for_lugar"].ToString();
                        // Each row is inserted under its own for_idsucursal, a branch the delete
                        // loop has already cleared.
                        exito = CTickLoc.InsertFormatoTicket(consecutivo, id,idsucursal, texto, letra, tamanio
                            , estilo, unidades, margenizq, columnas, lugar);
                        if (exito == false)
                            break;
                    }
                }
            }

            return exito;
        }

        /// <summary>
        /// Same per-branch replacement as the receipt formats, using the precuenta reader, delete
        /// and insert; the source columns share the same for_ names.
        /// </summary>
        private bool ImportandoFormatoPrecuentaBase()
        {
            bool exito = true;
            claseTicketsLocal CTickLoc = new claseTicketsLocal();
            claseTickets CTick = new claseTickets();

            // Eliminamos todos los formatos para insertar uno nuevo
            string ultimoConsecutivo = CTickLoc.LeerUltimaImportacionPrecuenta();
            DataTable tbl = CTick.LeerModoProtegidoPrecuenta(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                List<int> ListaDeSucursales = new List<int>();
                foreach (DataRow rowf in tbl.Rows)
                {
                    int idsucursal = Convert.ToInt32(rowf["for_idsucursal"]);
                    if (ListaDeSucursales.Contains(idsucursal) == false)
                    {
                        ListaDeSucursales.Add(idsucursal);
                    }
                }

                foreach (int idsucursal in ListaDeSucursales)
                {
                    exito = CTickLoc.DeleteFormatoPrecuenta(idsucursal);
                }

                //Insertamos la nueva configuración
                if (exito)
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        long consecutivo = Convert.ToInt64(row["for_consecutivo"]);
                        int id = Convert.ToInt32(row["for_id"]);
                        int idsucursal = Convert.ToInt32(row["for_idsucursal"]);
                        string texto = row["for_texto"].ToString();
                        string letra = row["for_letra"].ToString();
                        string tamanio = row["for_tamanio"].ToString();
                        string estilo = row["for_estilo"].ToString();
                        string unidades = row["for_unidades"].ToString();
                        string margenizq = row["for_margenizq"].ToString();
                        string columnas = row["for_columnas"].ToString();
                        string lugar = row["for_lugar"].ToString();
                        exito = CTickLoc.InsertFormatoPrecuenta(consecutivo, id, idsucursal, texto, letra, tamanio
                            , estilo, unidades, margenizq, columnas, lugar);
                        if (exito == false)
                            break;
                    }
                }
            }

            return exito;
        }

        /// <summary>
        /// Same per-branch replacement as the receipt formats, using the facturación reader, delete
        /// and insert.
        /// </summary>
        private bool ImportandoFormatoFacturacionBase()
        {
            bool exito = true;
            claseTicketsLocal CTickLoc = new claseTicketsLocal();
            claseTickets CTick = new claseTickets();

            // Eliminamos todos los formatos para insertar uno nuevo
            string ultimoConsecutivo = CTickLoc.LeerUltimaImportacionFacturacion();
            DataTable tbl = CTick.LeerModoProtegidoFacturacion(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                List<int> ListaDeSucursales = new List<int>();
                foreach (DataRow rowf in tbl.Rows)
                {
                    int idsucursal = Convert.ToInt32(rowf["for_idsucursal"]);
                    if (ListaDeSucursales.Contains(idsucursal) == false)
                    {
                        ListaDeSucursales.Add(idsucursal);
                    }
                }

                foreach (int idsucursal in ListaDeSucursales)
                {
                    exito = CTickLoc.DeleteFormatoFacturacion(idsucursal);
                }

                //Insertamos la nueva configuración
                if (exito)
                {
                    foreach (DataRow row in tbl.Rows)
                    {
                        long consecutivo = Convert.ToInt64(row["for_consecutivo"]);
                        int id = Convert.ToInt32(row["for_id"]);
                        int idsucursal = Convert.ToInt32(row["for_idsucursal"]);
                        string texto = row["for_texto"].ToString();
                        string letra = row["for_letra"].ToString();
                        string tamanio = row["for_tamanio"].ToString();
                        string estilo = row["for_estilo"].ToString();
                        string unidades = row["for_unidades"].ToString();
                        string margenizq = row["for_margenizq"].ToString();
                        string columnas = row["for_columnas"].ToString();
                        string lugar = row["for_lugar"].ToString();
                        exito = CTickLoc.InsertFormatoFacturacion(consecutivo, id, idsucursal, texto, letra, tamanio
                            , estilo, unidades, margenizq, columnas, lugar);
                        if (exito == false)
                            break;
                    }
                }
            }

            return exito;
        }

        /// <summary>
        /// For each promotion this rebuilds its schedules, then its detail lines, and then deletes
        /// and reinserts the promotion row itself, each step only after the previous one returned
        /// true. The promotion row is written last, after its children.
        /// </summary>
        private bool ImportandoPromocionesBase()
        {
            bool exito = true;
            claseArticulosaLocal CArtLoc = new claseArticulosaLocal();
            claseArticulosa CArt = new claseArticulosa();

            string ultimoConsecutivo = CArtLoc.LeerUltimaImpoPromocion();
            DataTable tbl = CArt.LeerModoProtegidoPromocion(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                foreach (DataRow row in tbl.Rows)
                {
                    long consecutivo = Convert.ToInt64(row["artp_consecutivo"]);
                    int id = Convert.ToInt32(row["artp_id"]);
                    string nombre = row["artp_nombre"].ToString();
                    string tipopromo = row["artp_tipopromocion"].ToString();
                    int activo = Convert.ToInt32(row["artp_activo"]);
                    int status= Convert.ToInt32(row["artp_status"]);

                    // The local schedules are cleared before the source schedules are read.
                    exito = CArtLoc.DeletePromocionHorario(id);
                    if (exito)
                    {
                        // All schedule rows for this promotion id are copied one by one. An empty
                        // table inserts nothing after the delete, leaving the promotion with no
                        // local schedules.
                        DataTable tblhorarios = CArt.LeerPromocionHorarioTodas(id);
                        foreach (DataRow rowh in tblhorarios.Rows)
                        {
                            int idpromocion = Convert.ToInt32(rowh["artph_idpromocion"]);
                            int idsucursal = Convert.ToInt32(rowh["artph_idsucursal"]);
                            DateTime inicio = Convert.ToDateTime(rowh["artph_inicio"]);
                            DateTime fin = Convert.ToDateTime(rowh["artph_fin"]);
                            // The seven weekday columns and both activity columns are ints, and
                            // the two quantities are decimals; none of them may be DBNull.
                            int domingo = Convert.ToInt32(rowh["artph_domingo"]);
                            int lunes = Convert.ToInt32(rowh["artph_lunes"]);
                            int martes = Convert.ToInt32(rowh["artph_martes"]);
                            int miercoles = Convert.ToInt32(rowh["artph_miercoles"]);
                            int jueves = Convert.ToInt32(rowh["artph_jueves"]);
                            int viernes = Convert.ToInt32(rowh["artph_viernes"]);
                            int sabado = Convert.ToInt32(rowh["artph_sabado"]);
                            Decimal cantidada = Convert.ToDecimal(rowh["artph_cantidada"]);
                            Decimal cantidadb = Convert.ToDecimal(rowh["artph_cantidadb"]);
                            int activoh= Convert.ToInt32(rowh["artph_activo"]);
                            int statush = Convert.ToInt32(rowh["artph_status"]);

                            exito = CArtLoc.InsertPromocionHorario(idpromocion, idsucursal, inicio,fin,domingo,lunes,
                                martes,miercoles,jueves,viernes,sabado,cantidada,cantidadb,activoh,statush);
                            if (exito == false)
                                break;
                        }
                    }

                    if (exito)
                    {
                        // The detail lines are cleared only once every schedule insert has
                        // succeeded.
                        exito = CArtLoc.DeletePromocionDetalle(id);
                    }
                    if (exito)
                    {
                        // As with the schedules, the detail lines are read only after the local
                        // delete, and an empty result leaves none locally.
                        DataTable tbldetalle = CArt.LeerPromocionDetalle(id);
                        foreach (DataRow rowd in tbldetalle.Rows)
                        {
                            int idpromocion = Convert.ToInt32(rowd["artpd_idpromocion"]);
                            int idsucursal = Convert.ToInt32(rowd["artpd_idsucursal"]);
                            int idarticulo = Convert.ToInt32(rowd["artpd_idarticulo"]);
                            Decimal porciento = Convert.ToDecimal(rowd["artpd_porciento"]);

                            exito = CArtLoc.InsertPromocionDetalle(idpromocion, idsucursal,
                                idarticulo,porciento);
                            if (exito == false)
                                break;
                        }
                    }

                    if (exito)
                    {
                        exito = CArtLoc.DeletePromocion(id);
                    }

                    if (exito)
                    {
                        // InsertPromocion takes id before consecutivo, the reverse of the other
                        // Insert calls in this file.
                        exito = CArtLoc.InsertPromocion(id,consecutivo, nombre, tipopromo, activo, status);
                    }
                    if (exito == false)
                        break;
                }
            }

            return exito;
        }

        /// <summary>
        /// Reads the last import and the new rows from the same class. It builds one SQL script for
        /// the whole batch and sends it through a single ClassA.LlamarSp call to "local", instead
        /// of making per-row calls.
        /// </summary>
        private bool ImportandoFrasesDelDiaBase()
        {
            bool exito = true;
            claseFraseDelDia CFrasDia = new claseFraseDelDia();

            string ultimoConsecutivo = CFrasDia.LeerUltimaImportacion();
            DataTable tbl = CFrasDia.LeerModoProtegido(ultimoConsecutivo);
            bool Registros = ClassA.DatatableWhithRows(tbl);
            if (Registros)
            {
                string filasql = string.Empty;
                foreach (DataRow row in tbl.Rows)
                {
                    int id = Convert.ToInt32(row["fra_id"]);
                    // MySqlHelper.EscapeString escapes quotes and backslashes, so a phrase such as
                    // it's does not end the SQL string literal. fra_id is an int turned into text
                    // and needs no escaping.
                    string nombre = MySqlHelper.EscapeString(row["fra_frase"].ToString());
                    // Each row adds a DELETE and INSERT pair. A row with id 4 yields "DELETE FROM
                    // frasedeldia WHERE fra_id = 4;" followed by its INSERT, so a repeated id in
                    // one batch ends with the text of its last row.
                    filasql = filasql + "DELETE FROM frasedeldia WHERE fra_id = " + id.ToString() + ";" + Environment.NewLine;
                    filasql = filasql + "INSERT frasedeldia (fra_id,fra_frase) VALUES ("+ id.ToString() + ",'"+nombre+"');" + Environment.NewLine;
                }

                // The procedure name joins a prefix with the branch and terminal; IdSucursal 3 and
                // IdTerminal 2 give "frasediansps3t2".
                string spname = "frasediansps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                // exito becomes the result of LlamarSp; with no source rows the call is skipped
                // and the method returns true.
                exito = ClassA.LlamarSp(spname, filasql, "local");
            }

            return exito;
        }

        #endregion

        #region REST
        /// <summary>
        /// Refreshes the local exchange rate only when VentanaVenta is exactly "RESTAURANT-1
        /// COMANDERO". It returns true when NubeActualizadaNube fails or the window is any other
        /// value, so true does not mean a rate was written.
        /// </summary>
        public bool UpdateTipoCambioRestComandero()
        {
            bool exito = true;
            claseMireDor CCOrg = new claseMireDor(1);
            claseMonedas CMon = new claseMonedas();
            claseMonedasLocal CMonLoc = new claseMonedasLocal();
            bool continuar = this.NubeActualizadaNube();
            if (continuar)
            {
                switch (CCOrg.VentanaVenta)
                {
                    case "RESTAURANT-1 COMANDERO":
                        {
                            #region RESTAURANT
                            // Takes the currency id from the local class, fetches that currency's
                            // rate string from the non-Local class, and writes it back locally
                            // under the same id.
                            int idMonNoIgual = CMonLoc.LeerMonedaDosId();
                            string tipocambio = CMon.LeerTipoCambio(idMonNoIgual);
                            // A null or empty rate gives false and skips the update; "18.50" would
                            // give true.
                            exito = (tipocambio != null) ? (tipocambio.Length > 0) : false;
                            if (exito)
                            {
                                exito = CMonLoc.UpdateTipoCambio(idMonNoIgual, tipocambio);
                            }
                            #endregion
                        }
                        break;
                }
            }
            return exito;
        }
        #endregion

        #region Subir a la nube
        /// <summary>
        /// Uploads unsent cancelled tickets in batches and returns nothing; any failure just ends
        /// the loop.
        /// </summary>
        public void SubirTicketsCancel(int idsucursal, int idterminal)
        {
            claseTicketsLocal CTickLoc = new claseTicketsLocal();
            bool segunda = false;
            // The read arguments are the same on every pass. Progress depends on
            // UpdateTicketCancelEnviado marking the sent rows, so the next read returns different
            // ones.
            DataTable tbl = CTickLoc.LeerTicketCancelNoEnviados(idsucursal, idterminal,true, 0, 10, "clocal");
            bool continuar = ClassA.DatatableWhithRows(tbl);
            if (continuar)
            {
                do
                {
                    string filasql = CTickLoc.InsertTicketCancel(tbl, "clocal");
                    // idsucursal 5 and idterminal 1 give "nvsticcs5t1". The same name is used for
                    // both the "nube" call and the "local" call.
                    string spname = "nvsticcs" + idsucursal.ToString() + "t" + idterminal.ToString();
                    // The cloud insert comes first and the local mark second. If the mark fails
                    // after the cloud insert succeeds, the loop stops and those rows stay
                    // unmarked, so the next run reads and sends them again.
                    continuar = ClassA.LlamarSp(spname, filasql, "nube");
                    if (continuar)
                    {
                        filasql= CTickLoc.UpdateTicketCancelEnviado(tbl);
                        continuar = ClassA.LlamarSp(spname, filasql, "local");
                    }
                    if (continuar)
                    {
                        // A fresh read decides whether another batch exists; no rows ends the
                        // loop.
                        tbl = CTickLoc.LeerTicketCancelNoEnviados(idsucursal, idterminal, true, 0, 10, "clocal");
                        continuar = ClassA.DatatableWhithRows(tbl);
                    }
                    if (continuar)
                    {
                        // segunda starts false, so another pass happens only after
                        // NubeActualizadaNube returns true here with rows still waiting.
                        segunda = NubeActualizadaNube();
                    }
                } while (segunda == true && continuar == true);
            }
        }

        /// <summary>
        /// Same batch loop as the cancelled tickets, using the return-ticket read, build and mark
        /// calls and the "nvsticds" prefix.
        /// </summary>
        public void SubirTicketsDev(int idsucursal, int idterminal)
        {
            claseTicketsLocal CTickLoc = new claseTicketsLocal();
            bool segunda = false;
            DataTable tbl = CTickLoc.LeerTicketsDevNoEnviados(idsucursal, idterminal,true, 0, 10, "clocal");
            bool continuar = ClassA.DatatableWhithRows(tbl);
            if (continuar)
            {
                do
                {
                    string filasql = CTickLoc.InsertTicketDev(tbl, "clocal");
                    string spname = "nvsticds" + idsucursal.ToString() + "t" + idterminal.ToString();
                    continuar = ClassA.LlamarSp(spname, filasql, "nube");
                    if (continuar)
                    {
                        filasql = CTickLoc.UpdateTicketDevEnviado(tbl);
                        continuar = ClassA.LlamarSp(spname, filasql, "local");
                    }
                    if (continuar)
                    {
                        tbl = CTickLoc.LeerTicketsDevNoEnviados(idsucursal, idterminal, true, 0, 10, "clocal");
                        continuar = ClassA.DatatableWhithRows(tbl);
                    }
                    if (continuar)
                    {
                        segunda = NubeActualizadaNube();
                    }
                } while (segunda == true && continuar == true);
            }
        }

        /// <summary>
        /// Same batch loop for Z cuts, except that NubeActualizadaNube is checked before the first
        /// batch as well. Each read passes 20 where the ticket reads pass 10.
        /// </summary>
        public void SubirCortesZ(int idsucursal, int idterminal)
        {
            bool ok = this.NubeActualizadaNube();
            if (ok)
            {
                DataTable tblCZ = ClassCzLoc.LeerCortesZ(idsucursal, idterminal,true, 0, 20, "clocal");
                bool isczok = ClassA.DatatableWhithRows(tblCZ);
                if (isczok)
                {
                    do
                    {
                        string filasql = ClassCzLoc.InsertCortesz(tblCZ);
                        string spname = "vnsczs" + idsucursal.ToString() + "t" + idterminal.ToString();
                        isczok = this.ClassA.LlamarSp(spname, filasql, "nube");
                        if (isczok)
                        {
                            // UpdateCortesz returns the marking SQL; an empty string counts as
                            // failure and stops the loop before any local call.
                            filasql = ClassCzLoc.UpdateCortesz(tblCZ,1);
                            isczok = filasql.Length > 0;
                            if (isczok)
                            {
                                isczok = this.ClassA.LlamarSp(spname, filasql, "local");
                            }
                        }
                        if (isczok)
                        {
                            // The next batch is read with the same arguments, and progress depends
                            // on the marking step above having run.
                            tblCZ = ClassCzLoc.LeerCortesZ(idsucursal, idterminal,true, 0, 20, "clocal");
                            isczok = ClassA.DatatableWhithRows(tblCZ);
                        }
                        if (isczok)
                        {
                            // ok is recomputed only when another batch is waiting, and the loop
                            // continues only while both ok and isczok are true.
                            ok = this.NubeActualizadaNube();
                        }
                    } while (ok == true && isczok == true);
                }
            }
        }
        #endregion
    }
}
