/*
 * Brings changed catalogue records from a central store into the local database, one catalogue at
 * a time. Each wrapper reads the branch's import flag through ClassSucOLoc for ClassO.IdSucursal
 * and goes on only when that read returns false. It then sets the flag to 1, runs its worker, and
 * in a finally block resets the flag to 0 if it was the one that set it. Most workers read a last
 * import value from the local class, fetch central rows with it, and replace each local record,
 * stopping at the first call that returns false. The grouping and price scale importers instead
 * join generated statement text into one string and pass it to ClassC.LlamarSp, under a procedure
 * name built from the branch and terminal ids. The NubeAll variants send the same text without
 * touching the flag.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Text.Json;
using System.Net.Http;

namespace Versatil
{
    partial class claseImportar
    {
        /// <summary>
        /// Guarded import of mail monitor rows. It returns false without importing when the flag
        /// read reports true or when setting the flag fails. Otherwise it returns the worker's
        /// result combined with the result of the reset.
        /// </summary>
        private bool ImportandoCorreosMonitores()
        {
            bool re = false;
            // result starts as the negated read. A flag that is already set yields false here, so
            // every later step is skipped and the flag is left as it was.
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                // re copies result only after the set call. If UpdateSucIniImpoNube returns false,
                // re stays false and the finally block does not reset a flag this call never set.
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    // An exception from the worker is not caught here. It passes through the
                    // finally block, which still resets the flag, and then reaches the caller.
                    result = ImportandoCorreosMonitoresBase();
                }
            }
            finally
            {
                // The mark is cleared even when the import itself failed; the value returned is false
                // when either the import or the clearing failed.
                if (re)
                {
                    // UpdateSucIniImpoNube is the left operand of &&, so the reset call is made
                    // even when result is already false. Example: worker false, reset true gives
                    // true && false = false. Swapping the operands would skip the reset whenever
                    // the import failed.
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Worker for mail monitor rows. The value from LeerUltimaImportacion selects which central
        /// rows LeerModoProtegido returns, and each row replaces its local record by cor_id. When
        /// DatatableWhithRows reports no rows, result keeps its initial true, so nothing to import
        /// counts as success.
        /// </summary>
        private bool ImportandoCorreosMonitoresBase()
        {
            bool result = true;

            ZalviVan.claseCorreosMonitores Class = new ZalviVan.claseCorreosMonitores();
            ZalviVan.claseCorreosMonitoresLocal ClassLoc = new ZalviVan.claseCorreosMonitoresLocal();

            string su = ClassLoc.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Convert.ToInt64 and Convert.ToInt32 throw on a DBNull value, so a null in a
                    // numeric column ends the import with an exception rather than a false result.
                    // Text columns read through ToString become empty strings instead.
                    long col = Convert.ToInt64(row["cor_consecutivo"]);
                    int cor = Convert.ToInt32(row["cor_id"]);
                    string cue = row["cor_cuenta"].ToString();
                    string mon = row["cor_monitor"].ToString();
                    int sta = Convert.ToInt32(row["cor_status"]);

                    // With the delete first, a record already present locally under this cor_id is
                    // replaced rather than added a second time. A false from either call sets
                    // result, and rows handled before it stay written.
                    result = ClassLoc.DeleteCorreo(cor);
                    if (result)
                    {
                        result = ClassLoc.InsertCorreo(col, cor, cue, mon, sta);
                    }
                    // The break keeps the false for the return. Without it, a later successful row
                    // would overwrite result with true.
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Guarded import of article classifications, with the same flag read, set and reset as the
        /// other wrappers. Example: the worker returns true but the reset returns false, so the
        /// method returns false.
        /// </summary>
        private bool ImportandoClasificaciones()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    result = ImportandoClasificacionesBase();
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Worker for article classifications, keyed by fil_id. fil_visible and fil_status pass
        /// through as integers, and a false from any delete or insert stops the remaining rows.
        /// </summary>
        private bool ImportandoClasificacionesBase()
        {
            bool result = true;

            ZalviVan.claseArticulosClasificaciones Class = new ZalviVan.claseArticulosClasificaciones();
            ZalviVan.claseArticulosClasificacionesLocal ClassLoc = new ZalviVan.claseArticulosClasificacionesLocal();

            string su = ClassLoc.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["fil_consecutivo"]);
                    int fil = Convert.ToInt32(row["fil_id"]);
                    string nom = row["fil_nombre"].ToString();
                    int ver = Convert.ToInt32(row["fil_visible"]);
                    int sta = Convert.ToInt32(row["fil_status"]);

                    result = ClassLoc.DeleteClasificacion(fil);
                    if (result)
                    {
                        result = ClassLoc.InsertClasificacion(col, fil, nom, ver, sta);
                    }
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Guarded import of first level groupings. If the flag was already set, the worker never
        /// runs and the method returns false.
        /// </summary>
        private bool ImportandoCla1()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    result = ImportandoCla1Base();
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Worker for first level groupings. It fetches rows changed since the local last import
        /// value and replaces each local filter by fil_id.
        /// </summary>
        private bool ImportandoCla1Base()
        {
            bool result = true;

            ZalviVan.claseArticulosCla1 Class = new ZalviVan.claseArticulosCla1();
            ZalviVan.claseArticulosCla1Local ClassLoc = new ZalviVan.claseArticulosCla1Local();

            string su = ClassLoc.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["fil_consecutivo"]);
                    int fil = Convert.ToInt32(row["fil_id"]);
                    string nom = row["fil_nombre"].ToString();
                    // The commission value is kept as text and passed on unparsed; only the
                    // commission type is converted to an integer.
                    string cve = row["fil_comisionventa"].ToString();
                    int cvt = Convert.ToInt32(row["fil_comisiontipo"]);
                    int cr1 = Convert.ToInt32(row["fil_a"]);
                    int cr2 = Convert.ToInt32(row["fil_r"]);
                    int cr3 = Convert.ToInt32(row["fil_g"]);
                    int cr4 = Convert.ToInt32(row["fil_b"]);
                    string cnc = row["fil_nombrecorto"].ToString();
                    int vts = Convert.ToInt32(row["fil_vernombre"]);
                    int vta = Convert.ToInt32(row["fil_bold"]);
                    int vtw = Convert.ToInt32(row["fil_white"]);
                    // The image column goes through ClassAb.ColumnToByteArray instead of a cast,
                    // so its handling of empty or null images is decided there.
                    byte[] img = ClassAb.ColumnToByteArray(row, "fil_imagen");
                    int ims = Convert.ToInt32(row["fil_imagenstretch"]);
                    int pos = Convert.ToInt32(row["fil_posicion"]);
                    int aev = Convert.ToInt32(row["fil_activoenventa"]);
                    int gre = Convert.ToInt32(row["fil_gruporestaurant"]);
                    int des = Convert.ToInt32(row["fil_desistema"]);
                    int tvs = Convert.ToInt32(row["fil_desistematipo"]);
                    int sta = Convert.ToInt32(row["fil_status"]);

                    result = ClassLoc.DeleteFiltro(fil);
                    if (result)
                    {
                        // InsertFiltro1 takes the colour values after the short name, and the
                        // flags in the order vta, vtw, vts, which differs from the order they are
                        // read. Arguments are positional, so keep this order when adding columns.
                        result = ClassLoc.InsertFiltro1(col, fil, nom, cve, cvt, cnc, cr1, cr2, cr3, cr4, vta, vtw, vts, img, ims, pos, aev, gre, des, tvs, sta);
                    }
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Guarded import of second level groupings. Unlike the row by row workers, all statement
        /// text goes to the local connection in a single LlamarSp call, so the result is that one
        /// call's success.
        /// </summary>
        private bool ImportandoCla2()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    // Procedure name example: branch 2 and terminal 5 give impcla2s2t5.
                    string proc = "impcla2s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // The text is built only after the flag is set, so the central reads inside
                    // ImportandoCla2BaseStr fall within the guarded section. An empty string is
                    // still passed to LlamarSp.
                    string prm = ImportandoCla2BaseStr();
                    result = ClassC.LlamarSp(proc, prm, "local");
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the same batch as ImportandoCla2 but outside the branch flag, with the procedure
        /// name taken from the ClassO ids.
        /// </summary>
        private bool ImportandoCla2NubeAll()
        {
            bool result = true;
            string xml = ImportandoCla2BaseStr();
            // Unlike ImportandoCla2, this variant skips the procedure call when nothing was built;
            // an empty batch then counts as success.
            bool exixml0 = xml.Length > 0;
            if (exixml0)
            {
                string proc = "impcla2s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                result = ClassC.LlamarSp(proc, xml, "local");
            }
            return result;
        }

        /// <summary>
        /// Builds the statement text that replaces changed second level groupings and their tax
        /// links. Returns empty when nothing changed centrally; a group without tax rows has its
        /// local tax links removed.
        /// </summary>
        private string ImportandoCla2BaseStr()
        {
            // d collects the statements of every changed group, in the order the central table
            // returns them.
            string d = string.Empty;

            ZalviVan.claseArticulosCla2 ClassN = new ZalviVan.claseArticulosCla2();
            ZalviVan.claseArticulosCla2Local ClassL = new ZalviVan.claseArticulosCla2Local();
            ZalviVan.claseImpuestos ClassI = new ZalviVan.claseImpuestos();
            ZalviVan.claseImpuestosLocal ClassIL = new ZalviVan.claseImpuestosLocal();

            // The last import value comes from the local grouping class, while tax links are read
            // from the central tax class, once per group.
            string su = ClassL.LeerUltimaImportacion();
            DataTable dt = ClassN.LeerModoProtegido(su);
            bool result = ClassAb.DatatableWhithRows(dt);
            bool tieneImpuestos = result;
            if (result)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // cmnd holds one group's statements so they are added to the result only after
                    // its tax rows are read.
                    string cmnd = string.Empty;
                    long col = Convert.ToInt64(row["fil_consecutivo"]);
                    int fil = Convert.ToInt32(row["fil_id"]);
                    int idf1 = Convert.ToInt32(row["fil_idfiltros1"]);
                    string nom = row["fil_nombre"].ToString();
                    string cve = row["fil_comisionventa"].ToString();
                    int cvt = Convert.ToInt32(row["fil_comisiontipo"]);
                    string crr = row["fil_caracterrecibo"].ToString();
                    int cr1 = Convert.ToInt32(row["fil_a"]);
                    int cr2 = Convert.ToInt32(row["fil_r"]);
                    int cr3 = Convert.ToInt32(row["fil_g"]);
                    int cr4 = Convert.ToInt32(row["fil_b"]);
                    string cnc = row["fil_nombrecorto"].ToString();
                    int vts = Convert.ToInt32(row["fil_vernombre"]);
                    int vta = Convert.ToInt32(row["fil_bold"]);
                    int vtw = Convert.ToInt32(row["fil_white"]);
                    byte[] img = ClassAb.ColumnToByteArray(row, "fil_imagen");
                    int ims = Convert.ToInt32(row["fil_imagenstretch"]);
                    int pos = Convert.ToInt32(row["fil_posicion"]);
                    int aev = Convert.ToInt32(row["fil_activoenventa"]);
                    int gre = Convert.ToInt32(row["fil_gruporestaurant"]);
                    int idio = Convert.ToInt32(row["fil_idobjetoimpuesto"]);
                    string idmu = row["fil_margenutilidad"].ToString();
                    string idpc = row["fil_porcientoespecial"].ToString();
                    string idp2 = row["fil_factor2"].ToString();
                    string idp3 = row["fil_factor3"].ToString();
                    string idp4 = row["fil_factor4"].ToString();
                    int idr = Convert.ToInt32(row["fil_idredondeo"]);
                    int sta = Convert.ToInt32(row["fil_status"]);
                    
                    // Each group's own delete and insert come before its tax link statements
                    // within cmnd.
                    cmnd += ClassL.DeleteCla2(fil);
                    cmnd += ClassL.InsertCla2(col, fil, idf1, nom, cve, cvt, crr, cnc, cr1, cr2, cr3, cr4, vta, vtw, vts, img, ims, pos, aev, gre, idio, idmu, idpc, idp2, idp3, idp4, idr, sta);

                    // There is one central read per changed group, so a batch of N groups makes N
                    // extra reads.
                    DataTable dtch = ClassI.LeerCla2Impuestos(fil);
                    tieneImpuestos = ClassAb.DatatableWhithRows(dtch);
                    if (tieneImpuestos)
                    {
                        // The group's existing local links are removed once, before the loop adds
                        // one insert per central row.
                        cmnd += ClassIL.DeleteCla2Impuestos(fil);
                        foreach (DataRow rchi in dtch.Rows)
                        {
                            // Each link row supplies the group, branch and tax ids. The branch id
                            // comes from the row itself, so every returned row becomes an insert
                            // whatever branch it names.
                            int chif2 = Convert.ToInt32(rchi["fil_idfiltros2"]);
                            int chiis = Convert.ToInt32(rchi["fil_idsucursal"]);
                            int chii = Convert.ToInt32(rchi["fil_idimpuesto"]);
                            cmnd += ClassIL.InsertCla2Impuestos(chif2, chiis, chii);
                        }
                    }
                    // A group without tax rows also has its local tax links removed; this flag
                    // is overwritten per group, so its value from the outer table check is never
                    // used inside the loop.
                    if (tieneImpuestos)
                    {
                        d += cmnd;
                    }
                    else
                    {
                        // A group without rows in the central tax link table keeps its own
                        // statements and no local tax links remain for it.
                        d += cmnd + ClassIL.DeleteCla2Impuestos(fil);
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Guarded import of third level groupings, sent as one batch to the local procedure.
        /// </summary>
        private bool ImportandoCla3()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    // Same naming pattern as the second level procedure with the impcla3s prefix:
                    // branch 1 and terminal 4 give impcla3s1t4.
                    string proc = "impcla3s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    string prm = ImportandoCla3BaseStr();
                    result = ClassC.LlamarSp(proc, prm, "local");
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// When no third level grouping changed, the text is empty and the method returns true
        /// without calling the procedure.
        /// </summary>
        private bool ImportandoCla3NubeAll()
        {
            bool result = true;
            string xml = ImportandoCla3BaseStr();
            bool exixml0 = xml.Length > 0;
            if (exixml0)
            {
                string proc = "impcla3s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                result = ClassC.LlamarSp(proc, xml, "local");
            }
            return result;
        }

        /// <summary>
        /// Builds delete and insert text for changed third level groupings. Both statements come
        /// from the central class instance through its Str methods; the local instance only
        /// supplies the last import value. No tax links are involved here.
        /// </summary>
        private string ImportandoCla3BaseStr()
        {
            string d = string.Empty;

            ZalviVan.claseArticulosCla3 Class = new ZalviVan.claseArticulosCla3();
            ZalviVan.claseArticulosCla3Local ClassLoc = new ZalviVan.claseArticulosCla3Local();

            string su = ClassLoc.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    string cmnd = string.Empty;
                    // The consecutive, id and position values stay as text and go straight into
                    // the statement builders, unlike the integer ids used by the other workers.
                    string col = row["c3_consecutivo"].ToString();
                    string fil = row["c3_id"].ToString();
                    string nom = row["c3_nombre"].ToString();
                    string cnc = row["c3_nombrecorto"].ToString();
                    int cr1 = Convert.ToInt32(row["c3_a"]);
                    int cr2 = Convert.ToInt32(row["c3_r"]);
                    int cr3 = Convert.ToInt32(row["c3_g"]);
                    int cr4 = Convert.ToInt32(row["c3_b"]);
                    int vta = Convert.ToInt32(row["c3_bold"]);
                    int vtw = Convert.ToInt32(row["c3_white"]);
                    int vts = Convert.ToInt32(row["c3_vernombre"]);
                    byte[] img = ClassAb.ColumnToByteArray(row, "c3_imagen");
                    int ims = Convert.ToInt32(row["c3_imagenstretch"]);
                    string pos = row["c3_posicion"].ToString();
                    int cl2 = Convert.ToInt32(row["c3_idcla2"]);
                    int aev = Convert.ToInt32(row["c3_activoenventa"]);
                    int sta = Convert.ToInt32(row["c3_status"]);
                    cmnd += Class.DeleteCla3Str(fil);
                    cmnd += Class.InsertCla3Str(col, fil, nom, cnc, cr1, cr2, cr3, cr4, vta, vtw, vts, img, ims, pos, cl2, aev, sta);
                    // cmnd holds just this row's two statements before being appended.
                    d += cmnd;
                }
            }
            return d;
        }

        /// <summary>
        /// Guarded import of brands. The flag is reset in finally whether the worker returns, fails
        /// or throws, as long as this call set it.
        /// </summary>
        private bool ImportandoMarcas()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    result = ImportandoMarcasBase();
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Worker for brands, keyed by mar_id, with delete then insert per row and a stop at the
        /// first false.
        /// </summary>
        private bool ImportandoMarcasBase()
        {
            bool result = true;

            ZalviVan.claseMarcas Class = new ZalviVan.claseMarcas();
            ZalviVan.claseMarcasLocal ClassLoc = new ZalviVan.claseMarcasLocal();

            string su = ClassLoc.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["mar_consecutivo"]);
                    int mar = Convert.ToInt32(row["mar_id"]);
                    string nom = row["mar_nombre"].ToString();
                    int sta = Convert.ToInt32(row["mar_status"]);

                    result = ClassLoc.DeleteMarca(mar);
                    if (result)
                    {
                        result = ClassLoc.InsertMarca(col, mar, nom, sta);
                    }
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Guarded import of suppliers, with the same flag handling as the other wrappers.
        /// </summary>
        private bool ImportandoProveedores()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    result = ImportandoProveedoresBase();
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Worker for suppliers, keyed by prov_id. Only the consecutive, id and status must be
        /// numeric; every contact and address column is passed as text, so a null there becomes an
        /// empty string.
        /// </summary>
        private bool ImportandoProveedoresBase()
        {
            bool result = true;

            ZalviVan.claseProveedores Class = new ZalviVan.claseProveedores();
            ZalviVan.claseProveedoresLocal ClassLoc = new ZalviVan.claseProveedoresLocal();

            string su = ClassLoc.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["prov_consecutivo"]);
                    int pro = Convert.ToInt32(row["prov_id"]);
                    string nomb = row["prov_nombre"].ToString();
                    string rfc = row["prov_rfc"].ToString();
                    string raz = row["prov_razonsocial"].ToString();
                    string dir = row["prov_direccion"].ToString();
                    string tel = row["prov_telefono"].ToString();
                    string mov = row["prov_celular"].ToString();
                    string cor = row["prov_correo"].ToString();
                    string web = row["prov_web"].ToString();
                    string con = row["prov_contacto"].ToString();
                    string pcc = row["prov_calle"].ToString();
                    string pco = row["prov_numext"].ToString();
                    string pci = row["prov_numint"].ToString();
                    string pcl = row["prov_colonia"].ToString();
                    string pcv = row["prov_localidad"].ToString();
                    string pcm = row["prov_municipio"].ToString();
                    string pce = row["prov_estado"].ToString();
                    string pcp = row["prov_pais"].ToString();
                    string pcz = row["prov_cp"].ToString();
                    string pcr = row["prov_referencia"].ToString();
                    string obs = row["prov_observaciones"].ToString();
                    // The photo column is converted by ClassAb.ColumnToByteArray and passed to
                    // InsertProveedor as a byte array.
                    byte[] img = ClassAb.ColumnToByteArray(row, "prov_foto");
                    int sta = Convert.ToInt32(row["prov_status"]);

                    result = ClassLoc.DeleteProveedor(pro);
                    if (result)
                    {
                        result = ClassLoc.InsertProveedor(col, pro, nomb, rfc, raz, dir, tel, mov, cor, web, con, pcc, pco, pci, pcl, pcv, pcm, pce, pcp, pcz, pcr, obs, img, sta);
                    }
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Guarded import of taxes. Its worker runs only after the flag is set.
        /// </summary>
        private bool ImportandoImpuestos()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    result = ImportandoImpuestosBase();
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Worker for taxes, keyed by imp_id. Rate, rate or quota, and factor type are read as
        /// text, so no number parsing happens here; imp_tipo is the only other integer column.
        /// </summary>
        private bool ImportandoImpuestosBase()
        {
            bool result = true;

            ZalviVan.claseImpuestos Class = new ZalviVan.claseImpuestos();
            ZalviVan.claseImpuestosLocal ClassLoc = new ZalviVan.claseImpuestosLocal();

            string su = ClassLoc.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["imp_consecutivo"]);
                    int imp = Convert.ToInt32(row["imp_id"]);
                    string des = row["imp_descripcion"].ToString();
                    string cve = row["imp_clavesat"].ToString();
                    string dse = row["imp_descripcionsat"].ToString();
                    string tsa = row["imp_tasa"].ToString();
                    string oe = row["imp_tasaocuota"].ToString();
                    string tf = row["imp_tipofactor"].ToString();
                    int ie = Convert.ToInt32(row["imp_tipo"]);
                    int sta = Convert.ToInt32(row["imp_status"]);

                    result = ClassLoc.DeleteImpuestos(imp);
                    if (result)
                    {
                        result = ClassLoc.InsertImpuestos(col, imp, des, cve, dse, tsa, oe, tf, ie, sta);
                    }
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Guarded import of withholdings, with the same flag handling.
        /// </summary>
        private bool ImportandoRetenciones()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    result = ImportandoRetencionesBase();
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        private bool ImportandoRetencionesBase()
        {
            bool result = true;

            ZalviVan.claseImpuestosRetenciones Class = new ZalviVan.claseImpuestosRetenciones();
            ZalviVan.claseImpuestosRetencionesLocal ClassLoc = new ZalviVan.claseImpuestosRetencionesLocal();

            string su = ClassLoc.LeerUltimaImportacion();
            // Withholdings use LeerModoProtegidoImpRet for the central read, and their columns
            // carry the impr_ prefix.
            DataTable dt = Class.LeerModoProtegidoImpRet(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["impr_consecutivo"]);
                    int imp = Convert.ToInt32(row["impr_id"]);
                    string des = row["impr_descripcion"].ToString();
                    string cve = row["impr_clavesat"].ToString();
                    string dse = row["impr_descripcionsat"].ToString();
                    string tsa = row["impr_tasa"].ToString();
                    string oe = row["impr_tasaocuota"].ToString();
                    string tf = row["impr_tipofactor"].ToString();
                    int sta = Convert.ToInt32(row["impr_status"]);

                    result = ClassLoc.DeleteRetenciones(imp);
                    if (result)
                    {
                        result = ClassLoc.InsertRetenciones(col, imp, des, cve, dse, tsa, oe, tf, sta);
                    }
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Guarded import of currencies.
        /// </summary>
        private bool ImportandoMonedas()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    result = ImportandoMonedasBase();
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Worker for currencies. Unlike the other workers, each row goes through a single
        /// UpdateMoneda call with no delete, so records are changed in place rather than removed
        /// and inserted again.
        /// </summary>
        private bool ImportandoMonedasBase()
        {
            bool result = true;

            ZalviVan.claseMonedas Class = new ZalviVan.claseMonedas();
            ZalviVan.claseMonedasLocal ClassLoc = new ZalviVan.claseMonedasLocal();

            string su = ClassLoc.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["mon_consecutivo"]);
                    int mon = Convert.ToInt32(row["mon_id"]);                    
                    int uno = Convert.ToInt32(row["mon_uno"]);
                    int dos = Convert.ToInt32(row["mon_dos"]);
                    string des = row["mon_descripcion"].ToString();
                    string sim = row["mon_simbolo"].ToString();
                    string cve = row["mon_clavesat"].ToString();
                    int dec = Convert.ToInt32(row["mon_decimales"]);
                    string ope = row["mon_operacion"].ToString();
                    byte[] ico = ClassAb.ColumnToByteArray(row, "mon_icono");
                    int acf = Convert.ToInt32(row["mon_activoencfdi"]);
                    int sta = Convert.ToInt32(row["mon_status"]);

                    // A false from UpdateMoneda stops the loop and is returned, and currencies
                    // already updated stay changed.
                    result = ClassLoc.UpdateMoneda(col, mon, uno, dos, des, sim, cve, dec, ope, ico, acf, sta);
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Guarded import of units of measure.
        /// </summary>
        private bool ImportandoUnidadesDeMedida()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    result = ImportandoUnidadesDeMedidaBase();
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Worker for units of measure, keyed by um_id, with delete then insert per row.
        /// um_favorita is passed as an integer.
        /// </summary>
        private bool ImportandoUnidadesDeMedidaBase()
        {
            bool result = true;

            ZalviVan.claseCatUm Class = new ZalviVan.claseCatUm();
            ZalviVan.claseCatUmLocal ClassLoc = new ZalviVan.claseCatUmLocal();

            string su = ClassLoc.LeerUltimaImportacion();
            DataTable dt = Class.LeerModoProtegido(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["um_consecutivo"]);
                    int unm = Convert.ToInt32(row["um_id"]);
                    string des = row["um_descripcion"].ToString();
                    string imp = row["um_impresion"].ToString();
                    string cve = row["um_clavesat"].ToString();
                    string dse = row["um_descripcionsat"].ToString();
                    int frt = Convert.ToInt32(row["um_favorita"]);
                    int sta = Convert.ToInt32(row["um_status"]);

                    result = ClassLoc.DeleteUnidad(unm);
                    if (result)
                    {
                        result = ClassLoc.InsertUnidad(col, unm, des, imp, cve, dse, frt, sta);
                    }
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Guarded import of price scales and their grouping links, sent as one batch to the local
        /// procedure.
        /// </summary>
        private bool ImportandoEscalas()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    // Procedure name example: branch 3 and terminal 1 give impescpres3t1.
                    string proc = "impescpres" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                    // Scale text comes first, then first level links, then second level links, all
                    // joined into one call. Each builder reads its own last import value.
                    string prm = ImportandoEscalasBaseStr();
                    prm += ImportandoEscalasCla1BaseStr();
                    prm += ImportandoEscalasCla2BaseStr();
                    result = ClassC.LlamarSp(proc, prm, "local");
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Takes the branch and terminal ids as parameters instead of reading ClassO, so the
        /// procedure name follows the caller's ids. Empty text skips the call and returns true.
        /// </summary>
        private bool ImportandoEscalasNubeAll(int idsucursal,int idterminal)
        {
            bool result = true;
            string proc = "impescpres" + idsucursal.ToString() + "t" + idterminal.ToString();
            string xml = ImportandoEscalasBaseStr();
            xml += ImportandoEscalasCla1BaseStr();
            xml += ImportandoEscalasCla2BaseStr();

            bool exixml0 = xml.Length > 0;
            if (exixml0)
            {
                result = ClassC.LlamarSp(proc, xml, "local");
            }
            return result;
        }

        /// <summary>
        /// Builds replacement text for changed price scales, adding extra statements for inactive
        /// scales and for scales that LeerIdEscala reports as 0.
        /// </summary>
        private string ImportandoEscalasBaseStr()
        {
            string d = string.Empty;

            ZalviVan.claseEscalasDePrecioa ClassE = new ZalviVan.claseEscalasDePrecioa();
            ZalviVan.claseEscalasDePrecioaLocal ClassLoc = new ZalviVan.claseEscalasDePrecioaLocal();

            string su = ClassLoc.LeerUltimaImportacionEscala();
            DataTable dt = ClassE.LeerModoProtegidoEscala(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["esc_consecutivo"]);
                    int esc = Convert.ToInt32(row["esc_id"]);
                    string nom = row["esc_nombre"].ToString();
                    string mar = row["esc_margenideal"].ToString();
                    int aut = Convert.ToInt32(row["esc_autorizacion"]);
                    int sta = Convert.ToInt32(row["esc_status"]);
                    // LeerIdEscala runs before any statement in d is executed, because d is only
                    // text here. It therefore reflects local state from before this import.
                    int first = ClassLoc.LeerIdEscala(esc);
                    
                    d += ClassLoc.DeleteEscalaStr(esc);
                    d += ClassLoc.InsertEscalaStr(col, esc, nom, mar, aut, sta);

                    // A scale with status 0 also gets update statements for its first level links,
                    // second level links and per article records, placed after its insert.
                    bool updesc = sta == 0;
                    if(updesc)
                    {
                        d += ClassLoc.UpdateEscalaCla1(esc);
                        d += ClassLoc.UpdateEscalaCla2(esc);
                        d += ClassLoc.UpdateEscArtIdEscStr(esc);
                    }

                    // When LeerIdEscala returned 0, the scale's per article rows are deleted and
                    // rebuilt by ClonarEscArt with this row's margin; any other return skips both.
                    bool artpre = first == 0;
                    if(artpre)
                    {
                        d += ClassLoc.DeleteEscArtIdEscStr(esc);
                        d += ClassLoc.ClonarEscArt(esc, mar);
                    }
                }
            }
            return d;
        }

        /// <summary>
        /// Builds replacement text for first level links between groupings and scales. Each delete
        /// names both the grouping and the scale id, so other links of the same scale stay in
        /// place.
        /// </summary>
        private string ImportandoEscalasCla1BaseStr()
        {
            string d = string.Empty;

            ZalviVan.claseEscalasDePrecioa ClassE = new ZalviVan.claseEscalasDePrecioa();
            ZalviVan.claseEscalasDePrecioaLocal ClassLoc = new ZalviVan.claseEscalasDePrecioaLocal();

            string su = ClassLoc.LeerUltimaImportacionCla1();
            DataTable dt = ClassE.LeerModoProtegidoCla1(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["escf_consecutivo"]);
                    int fil = Convert.ToInt32(row["escf_idfiltro"]);
                    int esc = Convert.ToInt32(row["escf_idescala"]);
                    string mar = row["escf_margenideal"].ToString();
                    int sta = Convert.ToInt32(row["escf_status"]);
                    
                    // DeleteEscalaCla1 takes (fil, esc) but InsertEscalaCla1 takes (col, esc, fil,
                    // ...). The arguments are positional, so each call must follow its own
                    // signature.
                    d += ClassLoc.DeleteEscalaCla1(fil, esc);
                    d += ClassLoc.InsertEscalaCla1(col, esc, fil, mar, sta);
                }
            }
            return d;
        }

        /// <summary>
        /// Builds replacement text for second level links between groupings and scales, from rows
        /// changed since their own last import value.
        /// </summary>
        private string ImportandoEscalasCla2BaseStr()
        {
            string d = string.Empty;

            ZalviVan.claseEscalasDePrecioa ClassE = new ZalviVan.claseEscalasDePrecioa();
            ZalviVan.claseEscalasDePrecioaLocal ClassLoc = new ZalviVan.claseEscalasDePrecioaLocal();

            string su = ClassLoc.LeerUltimaImportacionCla2();
            DataTable dt = ClassE.LeerModoProtegidoCla2(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["escd_consecutivo"]);
                    int esc = Convert.ToInt32(row["escd_idescala"]);
                    int fil = Convert.ToInt32(row["escd_idfiltro"]);
                    string mar = row["escd_margenideal"].ToString();
                    int sta = Convert.ToInt32(row["escd_status"]);
                    
                    // Both DeleteEscalaCla2 and InsertEscalaCla2 take the scale id before the
                    // grouping id, unlike the first level delete.
                    d += ClassLoc.DeleteEscalaCla2(esc, fil);
                    d += ClassLoc.InsertEscalaCla2(col, esc, fil, mar, sta);
                }
            }
            return d;
        }

        /// <summary>
        /// Guarded import of discount scales.
        /// </summary>
        private bool ImportandoEscalasDescuento()
        {
            bool re = false;
            bool result = !ClassSucOLoc.LeerSucIniImpoNube(ClassO.IdSucursal);

            if (result)
            {
                result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 1);
                re = result;
            }

            try
            {
                if (result)
                {
                    result = ImportandoEscalasDescuentoBase();
                }
            }
            finally
            {
                if (re)
                {
                    result = ClassSucOLoc.UpdateSucIniImpoNube(ClassO.IdSucursal, 0) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Worker for discount scales. They are replaced row by row through direct calls rather
        /// than batched as text, and edes_descuento is read as text into mar.
        /// </summary>
        private bool ImportandoEscalasDescuentoBase()
        {
            bool result = true;

            ZalviVan.claseEscalasDescuentoa ClassE = new ZalviVan.claseEscalasDescuentoa();
            ZalviVan.claseEscalasDescuentoaLocal ClassLoc = new ZalviVan.claseEscalasDescuentoaLocal();

            string su = ClassLoc.LeerUltimaImportacionEscala();
            DataTable dt = ClassE.LeerModoProtegidoEscala(su);
            bool existe = ClassAb.DatatableWhithRows(dt);
            if (existe)
            {
                foreach (DataRow row in dt.Rows)
                {
                    long col = Convert.ToInt64(row["edes_consecutivo"]);
                    int esc = Convert.ToInt32(row["edes_id"]);
                    string nom = row["edes_nombre"].ToString();
                    string mar = row["edes_descuento"].ToString();
                    int aut = Convert.ToInt32(row["edes_autorizacion"]);
                    int sta = Convert.ToInt32(row["edes_status"]);
                    result = ClassLoc.DeleteEscala(esc);
                    if (result)
                    {
                        result = ClassLoc.InsertEscala(col, esc, nom, mar, aut, sta);
                    }
                    if (!result)
                    {
                        break;
                    }
                }
            }
            return result;
        }
    }
}
