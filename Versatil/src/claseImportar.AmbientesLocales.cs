/*
 * Builds SQL script text that copies per-branch data from one branch (idsucheredar) to another
 * (idsucursal), and builds the statements for a branch's local record and for a warehouse. No
 * method here runs SQL; each returns newline-separated statements. The table copiers share one
 * shape: drop a scratch table, fill it with the source branch's rows, rewrite the branch id,
 * append those rows to the real table, then drop the scratch table. The *Nube copiers switch
 * dialect on ClassO.NubeAmazon. The zzambiente copiers always emit SQL Server syntax and insert
 * one row.
 */
using System;
using System.Windows.Forms;
using Telerik.Reporting.Processing;
using Telerik.ReportViewer.WinForms;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Data;
using System.Data.SqlClient;
using ZalviVan;
using System.Resources;
using System.Net.Http;
using DPUruNet;

namespace Versatil
{
    partial class claseImportar
    {
        /// <summary>
        /// Returns a script, not yet executed, that appends to articuloscomisiones a copy of every
        /// row whose artc_idsucursal equals idsucheredar, with artc_idsucursal rewritten to
        /// idsucursal. Example: idsucursal 3, idterminal 7 and idsucheredar 1 stage the branch-1
        /// rows in articuloscomisiones7, set them to 3, insert them into articuloscomisiones and
        /// drop articuloscomisiones7. The scratch table is named by idterminal, not by branch, so
        /// scripts built with the same idterminal share one scratch name.
        /// </summary>
        private string SucComisionesArtNube(int idsucursal, int idterminal,int idsucheredar)
        {
            string SQLString = string.Empty;
            // True emits the MySQL form (CREATE TABLE ... LIKE, then INSERT ... SELECT). False
            // emits the SQL Server form (SELECT ... INTO). Both move the same rows in the same
            // order of steps.
            if (ClassO.NubeAmazon)
            {
                // Dropping first clears a scratch table left by an earlier script that stopped
                // before its final DROP, so the CREATE on the next line does not fail on an
                // existing name.
                SQLString += "DROP TABLE IF EXISTS articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
                // LIKE gives the scratch table the live table's column layout, which is what lets
                // the later INSERT ... SELECT * match column for column.
                SQLString += "CREATE TABLE articuloscomisiones" + idterminal.ToString() + " LIKE articuloscomisiones;" + Environment.NewLine;
                // If the source branch has no rows, the scratch table stays empty and the later
                // insert adds nothing; the script still runs through.
                SQLString += "INSERT INTO articuloscomisiones" + idterminal.ToString() + " SELECT * FROM articuloscomisiones WHERE artc_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // No WHERE clause is needed because the scratch table holds only the source
                // branch's rows, so every staged row is moved to idsucursal.
                SQLString += "UPDATE articuloscomisiones" + idterminal.ToString() + " SET artc_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // The script deletes no rows already tagged with idsucursal beforehand. What a
                // repeated run for the same pair does therefore depends on the keys of
                // articuloscomisiones.
                SQLString += "INSERT INTO articuloscomisiones SELECT * FROM articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
                // Removing the scratch table at the end keeps the terminal-numbered name free for
                // the next script.
                SQLString += "DROP TABLE IF EXISTS articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                // Same first step as the other dialect. SELECT ... INTO fails if its target
                // already exists, so this DROP must stay ahead of it.
                SQLString += "DROP TABLE IF EXISTS articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
                // SELECT ... INTO creates and fills the scratch table in one statement, copying
                // the source's columns in order, so this branch needs no separate CREATE.
                SQLString += "SELECT * INTO articuloscomisiones" + idterminal.ToString() + " FROM articuloscomisiones WHERE artc_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                SQLString += "UPDATE articuloscomisiones" + idterminal.ToString() + " SET artc_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                // SELECT * on both sides lines up because the scratch table was derived from this
                // same table's columns.
                SQLString += "INSERT INTO articuloscomisiones SELECT * FROM articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articuloscomisiones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return SQLString;
        }
        /// <summary>
        /// Same copy as SucComisionesArtNube, for articulospromocionesdetalle keyed on
        /// artpd_idsucursal. The scratch table is the table name plus idterminal, e.g.
        /// articulospromocionesdetalle7 for terminal 7.
        /// </summary>
        private string SucPromoDetNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string SQLString = string.Empty;
            // Same dialect switch as in SucComisionesArtNube. Both branches must keep the drop,
            // stage, rewrite, append, drop order.
            if (ClassO.NubeAmazon)
            {
                SQLString += "DROP TABLE IF EXISTS articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "CREATE TABLE articulospromocionesdetalle" + idterminal.ToString() + " LIKE articulospromocionesdetalle;" + Environment.NewLine;
                SQLString += "INSERT INTO articulospromocionesdetalle" + idterminal.ToString() + " SELECT * FROM articulospromocionesdetalle WHERE artpd_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                SQLString += "UPDATE articulospromocionesdetalle" + idterminal.ToString() + " SET artpd_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulospromocionesdetalle SELECT * FROM articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                SQLString += "DROP TABLE IF EXISTS articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "SELECT * INTO articulospromocionesdetalle" + idterminal.ToString() + " FROM articulospromocionesdetalle WHERE artpd_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                SQLString += "UPDATE articulospromocionesdetalle" + idterminal.ToString() + " SET artpd_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulospromocionesdetalle SELECT * FROM articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulospromocionesdetalle" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return SQLString;
        }
        /// <summary>
        /// Same copy for articulospromocioneshorarios, keyed on artph_idsucursal, with scratch
        /// table articulospromocioneshorarios plus idterminal.
        /// </summary>
        private string SucPromoHorNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string SQLString = string.Empty;
            if (ClassO.NubeAmazon)
            {
                SQLString += "DROP TABLE IF EXISTS articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "CREATE TABLE articulospromocioneshorarios" + idterminal.ToString() + " LIKE articulospromocioneshorarios;" + Environment.NewLine;
                SQLString += "INSERT INTO articulospromocioneshorarios" + idterminal.ToString() + " SELECT * FROM articulospromocioneshorarios WHERE artph_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // Only artph_idsucursal changes. Every other staged column, including any ids, is
                // appended unchanged.
                SQLString += "UPDATE articulospromocioneshorarios" + idterminal.ToString() + " SET artph_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulospromocioneshorarios SELECT * FROM articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                SQLString += "DROP TABLE IF EXISTS articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "SELECT * INTO articulospromocioneshorarios" + idterminal.ToString() + " FROM articulospromocioneshorarios WHERE artph_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                SQLString += "UPDATE articulospromocioneshorarios" + idterminal.ToString() + " SET artph_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulospromocioneshorarios SELECT * FROM articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulospromocioneshorarios" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return SQLString;
        }
        /// <summary>
        /// Same copy for articulosclasificacion2impuestos. Here the branch column is
        /// fil_idsucursal, whose prefix does not follow the table name, so a change to the table's
        /// columns must keep this name in all four statements that use it.
        /// </summary>
        private string ArtsCla2ImpuestosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string SQLString = string.Empty;
            if (ClassO.NubeAmazon)
            {
                SQLString += "DROP TABLE IF EXISTS articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "CREATE TABLE articulosclasificacion2impuestos" + idterminal.ToString() + " LIKE articulosclasificacion2impuestos;" + Environment.NewLine;
                // Rows are selected on fil_idsucursal = idsucheredar, e.g. fil_idsucursal = 1 when
                // inheriting from branch 1.
                SQLString += "INSERT INTO articulosclasificacion2impuestos" + idterminal.ToString() + " SELECT * FROM articulosclasificacion2impuestos WHERE fil_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                SQLString += "UPDATE articulosclasificacion2impuestos" + idterminal.ToString() + " SET fil_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulosclasificacion2impuestos SELECT * FROM articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                SQLString += "DROP TABLE IF EXISTS articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "SELECT * INTO articulosclasificacion2impuestos" + idterminal.ToString() + " FROM articulosclasificacion2impuestos WHERE fil_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                SQLString += "UPDATE articulosclasificacion2impuestos" + idterminal.ToString() + " SET fil_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulosclasificacion2impuestos SELECT * FROM articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulosclasificacion2impuestos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return SQLString;
        }
        /// <summary>
        /// Same copy for articulosimpuestos, keyed on arti_idsucursal, with scratch table
        /// articulosimpuestos plus idterminal.
        /// </summary>
        private string ArtsImpuestosNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string SQLString = string.Empty;
            if (ClassO.NubeAmazon)
            {
                SQLString += "DROP TABLE IF EXISTS articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "CREATE TABLE articulosimpuestos" + idterminal.ToString() + " LIKE articulosimpuestos;" + Environment.NewLine;
                SQLString += "INSERT INTO articulosimpuestos" + idterminal.ToString() + " SELECT * FROM articulosimpuestos WHERE arti_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                // Rewrites the staged rows from idsucheredar to idsucursal, e.g. arti_idsucursal 1
                // becomes 3, before they are appended back to articulosimpuestos.
                SQLString += "UPDATE articulosimpuestos" + idterminal.ToString() + " SET arti_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulosimpuestos SELECT * FROM articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                SQLString += "DROP TABLE IF EXISTS articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "SELECT * INTO articulosimpuestos" + idterminal.ToString() + " FROM articulosimpuestos WHERE arti_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                SQLString += "UPDATE articulosimpuestos" + idterminal.ToString() + " SET arti_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulosimpuestos SELECT * FROM articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulosimpuestos" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return SQLString;
        }
        /// <summary>
        /// Same copy for articulosretenciones, keyed on artr_idsucursal, with scratch table
        /// articulosretenciones plus idterminal.
        /// </summary>
        private string ArtsRetencionesNube(int idsucursal, int idterminal, int idsucheredar)
        {
            string SQLString = string.Empty;
            if (ClassO.NubeAmazon)
            {
                SQLString += "DROP TABLE IF EXISTS articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "CREATE TABLE articulosretenciones" + idterminal.ToString() + " LIKE articulosretenciones;" + Environment.NewLine;
                SQLString += "INSERT INTO articulosretenciones" + idterminal.ToString() + " SELECT * FROM articulosretenciones WHERE artr_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                SQLString += "UPDATE articulosretenciones" + idterminal.ToString() + " SET artr_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulosretenciones SELECT * FROM articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            else
            {
                // The SQL Server form mirrors the MySQL form. An edit to one branch of this method
                // needs the same edit in the other so both dialects copy identical rows.
                SQLString += "DROP TABLE IF EXISTS articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "SELECT * INTO articulosretenciones" + idterminal.ToString() + " FROM articulosretenciones WHERE artr_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
                SQLString += "UPDATE articulosretenciones" + idterminal.ToString() + " SET artr_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
                SQLString += "INSERT INTO articulosretenciones SELECT * FROM articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
                SQLString += "DROP TABLE IF EXISTS articulosretenciones" + idterminal.ToString() + ";" + Environment.NewLine;
            }
            return SQLString;
        }

        /// <summary>
        /// Returns the statement text for a new warehouse of branch idsucursal, followed by the
        /// text ClonarExistenciasStr produces for the same idalmacen. Nothing is executed here, and
        /// consecutivo is passed through unchanged.
        /// </summary>
        private string CrearAlmacenNube(int idsucursal, string sucursal, int idalmacen, string consecutivo)
        {
            claseAlmacenesa AlmacenesC = new claseAlmacenesa();
            string SQLString = string.Empty;
            //crear el almacen
            string ALmacen = sucursal + idsucursal.ToString() + "a" + idalmacen.ToString();
            // The warehouse name joins sucursal, idsucursal, the letter a and idalmacen with no
            // other separator: sucursal "Centro", idsucursal 2 and idalmacen 4 give "Centro2a4".
            // The insert text is placed before the cloning text, so in the finished script the
            // warehouse statement runs first.
            SQLString += AlmacenesC.InsertAlmacenStr(consecutivo, idalmacen, ALmacen, idsucursal, 1);
            // Both calls receive the same idalmacen, which ties the cloning text to the warehouse
            // just inserted.
            SQLString += AlmacenesC.ClonarExistenciasStr(idalmacen);

            return SQLString;
        }
        /// <summary>
        /// Builds a delete-then-insert script for branch idsucursal from its row in dtSucursales.
        /// dtSucursales must contain every suc_ column read below; a missing column makes the
        /// DataRow indexer throw ArgumentException. If no row has suc_id equal to idsucursal, the
        /// loop never runs and the method returns an empty string.
        /// </summary>
        private string CrearSucursalLocal(int idsucursal, DataTable dtSucursales)
        {
            string SQLString = string.Empty;
            // Statement text comes from claseSucursalesaLocal; this method only reads the row and
            // passes its values along.
            ZalviVan.claseSucursalesaLocal SucursalC = new claseSucursalesaLocal();
            // DataTable.Select takes a filter expression, so the id is written into the text, e.g.
            // "suc_id = 5". Each matching row appends its own delete/insert pair, so duplicate
            // suc_id rows would emit the pair more than once.
            DataRow[] foundSucss = dtSucursales.Select("suc_id = " + idsucursal.ToString());
            foreach (DataRow Reg in foundSucss)
            {
                // Convert.ToInt64 and Convert.ToInt32 throw InvalidCastException on DBNull, so
                // every column read this way must be non-null in the source row. The string
                // columns use ToString, which turns DBNull into an empty string.
                Int64 consecutivo = Convert.ToInt64(Reg["suc_consecutivo"]);
                string principal = Reg["suc_nombre"].ToString();
                string sucursal = Reg["suc_nombreinterno"].ToString();
                string razonsocial = Reg["suc_razonsocial"].ToString();
                string rfc = Reg["suc_rfc"].ToString();
                string atravesadquiriente = Reg["suc_atravesadquiriente"].ToString();
                int idregimen = Convert.ToInt32(Reg["suc_idregimenfiscal"]);
                int idalmacencedis = Convert.ToInt32(Reg["suc_idalmacencedis"]);
                int idalmacenprincipal = Convert.ToInt32(Reg["suc_idalmacenprincipal"]);
                int idalmacenventa = Convert.ToInt32(Reg["suc_idalmacenventa"]);
                int idalmacennofacturado = Convert.ToInt32(Reg["suc_idalmacennofacturado"]);
                string mail = Reg["suc_email"].ToString();
                string tels = Reg["suc_telefonos"].ToString();

                // This block reads the suc_*fiscal address columns. The next block reads the
                // matching suc_*expedicion columns into the short variables call, numxt, numit,
                // coloni and so on, and both sets go to InsertSucursalStr in that order.
                string calle = Reg["suc_callefiscal"].ToString();
                string numext = Reg["suc_numextfiscal"].ToString();
                string numint = Reg["suc_numintfiscal"].ToString();
                string colonia = Reg["suc_coloniafiscal"].ToString();
                string localidad = Reg["suc_localidadfiscal"].ToString();
                string municipio = Reg["suc_municipiofiscal"].ToString();
                string estado = Reg["suc_estadofiscal"].ToString();
                string pais = Reg["suc_paisfiscal"].ToString();
                string cp = Reg["suc_cpfiscal"].ToString();
                string referencia = Reg["suc_referenciafiscal"].ToString();

                string call = Reg["suc_calleexpedicion"].ToString();
                string numxt = Reg["suc_numextexpedicion"].ToString();
                string numit = Reg["suc_numintexpedicion"].ToString();
                string coloni = Reg["suc_coloniaexpedicion"].ToString();
                string localida = Reg["suc_localidadexpedicion"].ToString();
                string municipi = Reg["suc_municipioexpedicion"].ToString();
                string estad = Reg["suc_estadoexpedicion"].ToString();
                string pai = Reg["suc_paisexpedicion"].ToString();
                string c = Reg["suc_cpexpedicion"].ToString();
                string referenci = Reg["suc_referenciaexpedicion"].ToString();

                // The two logo columns go through ClassAb.ColumnToByteArray instead of a cast, and
                // the arrays are passed unchanged to InsertSucursalStr.
                Byte[] logotipo = ClassAb.ColumnToByteArray(Reg, "suc_logotipo");
                Byte[] logotipoticket = ClassAb.ColumnToByteArray(Reg, "suc_logotipoticket");

                // Three mail-server groups follow with the same shape (server, port, account,
                // password, ssl flag, authentication flag): the plain suc_ set, the suc_cfdi_ set
                // and the suc_cot_ set. The ssl and authentication values are read as integers.
                string servidorcor = Reg["suc_servidorcor"].ToString();
                string puertocor = Reg["suc_puertocor"].ToString();
                string cuentacor = Reg["suc_cuentacor"].ToString();
                string passcor = Reg["suc_passcor"].ToString();
                int sslcor = Convert.ToInt32(Reg["suc_sslcor"]);
                int autentica = Convert.ToInt32(Reg["suc_autenticacioncor"]);

                string cfdiservidorcor = Reg["suc_cfdi_servidorcor"].ToString();
                string cfdipuertocor = Reg["suc_cfdi_puertocor"].ToString();
                string cfdicuentacor = Reg["suc_cfdi_cuentacor"].ToString();
                string cfdipasscor = Reg["suc_cfdi_passcor"].ToString();
                int cfdisslcor = Convert.ToInt32(Reg["suc_cfdi_sslcor"]);
                int cfdiautentica = Convert.ToInt32(Reg["suc_cfdi_autenticacioncor"]);

                string cotservidorcor = Reg["suc_cot_servidorcor"].ToString();
                string cotpuertocor = Reg["suc_cot_puertocor"].ToString();
                string cotcuentacor = Reg["suc_cot_cuentacor"].ToString();
                string cotpasscor = Reg["suc_cot_passcor"].ToString();
                int cotsslcor = Convert.ToInt32(Reg["suc_cot_sslcor"]);
                int cotautentica = Convert.ToInt32(Reg["suc_cot_autenticacioncor"]);

                // suc_idpermisosict is read into idpermisoict, and suc_numeropermisosict is kept
                // as text.
                int idempresa = Convert.ToInt32(Reg["suc_idempresa"]);
                int idpermisoict = Convert.ToInt32(Reg["suc_idpermisosict"]);
                string numpermisoict = Reg["suc_numeropermisosict"].ToString();

                // One integer per weekday, Sunday first, then suc_status. They go to
                // InsertSucursalStr in this Sunday-to-Saturday order at the end of the argument
                // list.
                int sunday = Convert.ToInt32(Reg["suc_sunday"]);
                int monday = Convert.ToInt32(Reg["suc_monday"]);
                int tuesday = Convert.ToInt32(Reg["suc_tuesday"]);
                int wednesday = Convert.ToInt32(Reg["suc_wednesday"]);
                int thursday = Convert.ToInt32(Reg["suc_thursday"]);
                int friday = Convert.ToInt32(Reg["suc_friday"]);
                int Saturday = Convert.ToInt32(Reg["suc_saturday"]);
                int status = Convert.ToInt32(Reg["suc_status"]);

                // The delete text is placed before the insert, so whatever DeleteSucursalStr emits
                // for idsucursal runs before the new row is written.
                SQLString += SucursalC.DeleteSucursalStr(idsucursal);
                // The order here must match InsertSucursalStr's parameter order: tels before mail,
                // fiscal address, expedition address, logos, three mail groups, regime and
                // warehouse ids, company, permit, weekdays and status. Many neighbours share type
                // string or int, so a swap would still compile.
                SQLString += SucursalC.InsertSucursalStr(consecutivo, idsucursal, principal, sucursal, razonsocial, rfc, atravesadquiriente,
                tels, mail, calle, numext, numint, colonia, localidad, municipio, estado, pais, cp, referencia,
                call, numxt, numit, coloni, localida, municipi, estad, pai, c, referenci, logotipo, logotipoticket,
                servidorcor, puertocor, cuentacor, passcor, sslcor, autentica, cfdiservidorcor, cfdipuertocor, cfdicuentacor,
                cfdipasscor, cfdisslcor, cfdiautentica, cotservidorcor, cotpuertocor, cotcuentacor, cotpasscor, cotsslcor,
                cotautentica, idregimen, idalmacencedis, idalmacenprincipal, idalmacenventa, idalmacennofacturado, idempresa,
                idpermisoict, numpermisoict, sunday, monday, tuesday, wednesday, thursday, friday, Saturday, status);
            }
            // Empty when no row matched idsucursal; otherwise one delete/insert pair per matching
            // row.
            return SQLString;
        }

        /// <summary>
        /// Copies branch idsucheredar's zzambientearticulos row to branch idsucursal using SQL
        /// Server syntax only (SELECT ... INTO, TOP), whatever ClassO.NubeAmazon holds. Unlike the
        /// *Nube copiers, the scratch table is named by idsucursal, e.g. zzambientearticulos5 for
        /// branch 5.
        /// </summary>
        private string AmbArticulosLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambientearticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            // Every source row for idsucheredar is staged, but the insert below takes only one.
            SQLString += "SELECT * INTO zzambientearticulos" + idsucursal.ToString() + " FROM zzambientearticulos WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            // amb_consecutivo is zeroed together with the branch change: a staged row with
            // amb_idsucursal 1 and amb_consecutivo 87 becomes 5 and 0 when idsucursal is 5.
            SQLString += "UPDATE zzambientearticulos" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            // TOP(1) without ORDER BY inserts one staged row; when the source has several, the
            // query does not fix which one. With no source row, nothing is inserted and the new
            // branch gets no zzambientearticulos row.
            SQLString += "INSERT INTO zzambientearticulos SELECT TOP(1) * FROM zzambientearticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            // Dropping the scratch table lets the next script for the same idsucursal create it
            // again with SELECT ... INTO.
            SQLString += "DROP TABLE IF EXISTS zzambientearticulos" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambienteclientes, with amb_consecutivo reset to 0 and scratch
        /// table zzambienteclientes plus idsucursal.
        /// </summary>
        private string AmbClientesLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambienteclientes" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambienteclientes" + idsucursal.ToString() + " FROM zzambienteclientes WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambienteclientes" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambienteclientes SELECT TOP(1) * FROM zzambienteclientes" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambienteclientes" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambientecortesx, staged in zzambientecortesx plus idsucursal.
        /// </summary>
        private string AmbCortexLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambientecortesx" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambientecortesx" + idsucursal.ToString() + " FROM zzambientecortesx WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambientecortesx" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambientecortesx SELECT TOP(1) * FROM zzambientecortesx" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambientecortesx" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambientecortesz. Its scratch name differs from AmbCortexLoc's
        /// only in the letter z, so the two never collide for one branch.
        /// </summary>
        private string AmbCortezLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambientecortesz" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambientecortesz" + idsucursal.ToString() + " FROM zzambientecortesz WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambientecortesz" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambientecortesz SELECT TOP(1) * FROM zzambientecortesz" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambientecortesz" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambientecotizaciones, with amb_consecutivo reset to 0.
        /// </summary>
        private string AmbCotizacionesLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambientecotizaciones" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambientecotizaciones" + idsucursal.ToString() + " FROM zzambientecotizaciones WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambientecotizaciones" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambientecotizaciones SELECT TOP(1) * FROM zzambientecotizaciones" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambientecotizaciones" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambientefacturas, staged in zzambientefacturas plus idsucursal.
        /// </summary>
        private string AmbFacturasLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambientefacturas" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambientefacturas" + idsucursal.ToString() + " FROM zzambientefacturas WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambientefacturas" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambientefacturas SELECT TOP(1) * FROM zzambientefacturas" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambientefacturas" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambienteglobal, with amb_consecutivo reset to 0 and
        /// amb_idsucursal set to idsucursal.
        /// </summary>
        private string AmbGlobalLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambienteglobal" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambienteglobal" + idsucursal.ToString() + " FROM zzambienteglobal WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambienteglobal" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambienteglobal SELECT TOP(1) * FROM zzambienteglobal" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambienteglobal" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambientepedidosaproveedor, staged in zzambientepedidosaproveedor
        /// plus idsucursal.
        /// </summary>
        private string AmbPedProvLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambientepedidosaproveedor" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambientepedidosaproveedor" + idsucursal.ToString() + " FROM zzambientepedidosaproveedor WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambientepedidosaproveedor" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambientepedidosaproveedor SELECT TOP(1) * FROM zzambientepedidosaproveedor" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambientepedidosaproveedor" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambientepedidosinternos, with amb_consecutivo reset to 0.
        /// </summary>
        private string AmbPedInterLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambientepedidosinternos" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambientepedidosinternos" + idsucursal.ToString() + " FROM zzambientepedidosinternos WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambientepedidosinternos" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambientepedidosinternos SELECT TOP(1) * FROM zzambientepedidosinternos" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambientepedidosinternos" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambientepedimentos, staged in zzambientepedimentos plus
        /// idsucursal.
        /// </summary>
        private string AmbPedimentosLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambientepedimentos" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambientepedimentos" + idsucursal.ToString() + " FROM zzambientepedimentos WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambientepedimentos" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambientepedimentos SELECT TOP(1) * FROM zzambientepedimentos" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambientepedimentos" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambienterestaurant, with amb_consecutivo reset to 0.
        /// </summary>
        private string AmbRestaurantLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambienterestaurant" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambienterestaurant" + idsucursal.ToString() + " FROM zzambienterestaurant WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambienterestaurant" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambienterestaurant SELECT TOP(1) * FROM zzambienterestaurant" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambienterestaurant" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambienteusuarios, staged in zzambienteusuarios plus idsucursal.
        /// </summary>
        private string AmbUsuariosLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambienteusuarios" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambienteusuarios" + idsucursal.ToString() + " FROM zzambienteusuarios WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambienteusuarios" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambienteusuarios SELECT TOP(1) * FROM zzambienteusuarios" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambienteusuarios" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambienteventas, with amb_consecutivo reset to 0 and
        /// amb_idsucursal set to idsucursal.
        /// </summary>
        private string AmbVentasLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambienteventas" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambienteventas" + idsucursal.ToString() + " FROM zzambienteventas WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambienteventas" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambienteventas SELECT TOP(1) * FROM zzambienteventas" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambienteventas" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
        /// <summary>
        /// Same one-row copy for zzambientecompras. Like the other zzambiente copiers, it never
        /// deletes an existing row for idsucursal before inserting.
        /// </summary>
        private string AmbComprasLoc(int idsucursal, int idsucheredar)
        {
            string SQLString = string.Empty;
            SQLString += "DROP TABLE IF EXISTS zzambientecompras" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "SELECT * INTO zzambientecompras" + idsucursal.ToString() + " FROM zzambientecompras WHERE amb_idsucursal = " + idsucheredar.ToString() + ";" + Environment.NewLine;
            SQLString += "UPDATE zzambientecompras" + idsucursal.ToString() + " SET amb_consecutivo=0, amb_idsucursal = " + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "INSERT INTO zzambientecompras SELECT TOP(1) * FROM zzambientecompras" + idsucursal.ToString() + ";" + Environment.NewLine;
            SQLString += "DROP TABLE IF EXISTS zzambientecompras" + idsucursal.ToString() + ";" + Environment.NewLine;
            return SQLString;
        }
    }
}
