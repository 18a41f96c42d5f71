/*
 * Turns rows read from the cloud into SQL text for the local database and drives several import
 * runs that execute that text. Most helpers take a DataTable, read named columns from each row and
 * append the string returned by a local class's Insert call, so an empty table yields an empty
 * string and the caller decides whether and how to run it. ArticulosCampos,
 * ArticulosFiltrosEspeciales and the warehouse import read the cloud themselves, the latter two
 * from the last local import date onward. ImportandoCliente and ImportandoAlmacenNubeAll send a
 * built script to ClassA.LlamarSp under a procedure name formed from branch and terminal ids.
 * ImportandoNubeAll chains the import steps, stops at the first failure and reports progress on
 * bgImpNube after each step it attempts.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    public partial class frmFrame : Form
    {
        #region Import Articulos

        /// <summary>
        /// Builds the local price script by appending one InsertPrecioArticulosStr fragment per
        /// row, in row order. Integer, decimal and date columns go through Convert, which throws on
        /// DBNull, so a null in any of those cells ends the whole call; text-valued columns use
        /// ToString, which turns DBNull into an empty string.
        /// </summary>
        private string IngresarPrecios(DataTable dtPrecios)
        {
            // One helper instance serves every row, since each call only returns text and the rows
            // share nothing else.
            claseSucursalesaLocal ClassSucursalLoc = new claseSucursalesaLocal();
            string sql = string.Empty;

            foreach (DataRow row in dtPrecios.Rows)
            {

                int articulo = Convert.ToInt32(row["spre_idarticulo"]);
                int sucursal = Convert.ToInt32(row["spre_idsucursal"]);
                int horario = Convert.ToInt32(row["spre_idhorario"]);
                // The quantity is not read from the row; every generated price fragment carries
                // zero here.
                int cantidad = 0;
                int activo = Convert.ToInt32(row["spre_activoventa"]);
                string cambio = (row["spre_tipocambio"].ToString());
                string presentacion = (row["spre_costopresentacion"].ToString());
                string unidad = (row["spre_costounidad"].ToString());
                string m1pre = (row["spre_costopresentacionm1"].ToString());
                string m1uni = (row["spre_costounidadm1"].ToString());
                string margen = (row["spre_margen"].ToString());
                string precio = (row["spre_precio"].ToString());
                string prem1 = (row["spre_preciom1"].ToString());
                string desc = (row["spre_descuento"].ToString());
                string nuevo = (row["spre_precionuevo"].ToString());
                string nuevom1 = (row["spre_precionuevom1"].ToString());
                decimal ent = Convert.ToDecimal(row["spre_entradas"]);
                decimal sal = Convert.ToDecimal(row["spre_salidas"]);
                DateTime dv = Convert.ToDateTime(row["spre_ultimaventa"]);
                DateTime dc = Convert.ToDateTime(row["spre_ultimacompra"]);
                int cli = Convert.ToInt32(row["spre_idcliente"]);
                int prov = Convert.ToInt32(row["spre_idproveedor"]);
                int uso = Convert.ToInt32(row["spre_venderenm2"]);
                string especial = (row["spre_porcientoespecial"].ToString());
                string f1 = (row["spre_factor1"].ToString());
                string f2 = (row["spre_factor2"].ToString());
                string f3 = (row["spre_factor3"].ToString());
                string f4 = (row["spre_factor4"].ToString());

                // Plain concatenation: three rows give fragment1 + fragment2 + fragment3 with no
                // separator added here, so any statement terminator must come from the helper's
                // text.
                sql += ClassSucursalLoc.InsertPrecioArticulosStr(articulo, sucursal, horario, cantidad, activo, cambio,
                    presentacion, unidad, m1pre, m1uni, margen, precio, prem1, desc, nuevo, nuevom1, ent, sal,
                    dv, dc, cli, prov, uso, especial, f1, f2, f3, f4);

            }

            return sql;
        }

        /// <summary>
        /// Same accumulate-per-row pattern for commissions: each row's article, branch, commission
        /// text and type become one InsertComiStr fragment, and an empty table returns an empty
        /// string.
        /// </summary>
        private string IngresarComisiones(DataTable dtComisiones)
        {
            claseArticulosComisionesLocal ClassComisiones = new claseArticulosComisionesLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtComisiones.Rows)
            {

                int articulo = Convert.ToInt32(row["artc_idarticulo"]);
                int sucursal = Convert.ToInt32(row["artc_idsucursal"]);
                // The commission is kept as the cell's ToString text rather than converted to a
                // number.
                string comi = (row["artc_comision"].ToString());
                int tipo = Convert.ToInt32(row["artc_idtipo"]);

                sql += ClassComisiones.InsertComiStr(articulo, sucursal, comi, tipo);

            }

            return sql;
        }

        /// <summary>
        /// Builds image insert text for each article, passing four photo arrays that may each be
        /// empty.
        /// </summary>
        private string IngresarArticuloImagenes(DataTable dtImagenes)
        {
            claseArticulosImagenesLocal ClassImagenes = new claseArticulosImagenesLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtImagenes.Rows)
            {
                int articulo = Convert.ToInt32(row["art_id"]);
                // Each photo starts as a zero-length array so that a cell that cannot be cast
                // still yields a value for the insert call.
                Byte[] img1 = new Byte[0];
                // The cast throws when the cell holds DBNull or anything other than a byte array;
                // the exception is swallowed and the empty array is kept, so a missing photo never
                // stops the loop.
                try { img1 = (Byte[])(row["art_foto1"]); } catch (Exception) { }
                Byte[] img2 = new Byte[0];
                try { img2 = (Byte[])(row["art_foto2"]); } catch (Exception) { }
                Byte[] img3 = new Byte[0];
                try { img3 = (Byte[])(row["art_foto3"]); } catch (Exception) { }
                Byte[] img4 = new Byte[0];
                try { img4 = (Byte[])(row["art_foto4"]); } catch (Exception) { }

                sql += ClassImagenes.InsertArticuloStr(articulo, img1, img2, img3, img4);
            }

            return sql;
        }

        /// <summary>
        /// Produces touch-screen article text per row: classification ids, favorite flag, short
        /// name, ARGB colour parts, text style flags, an optional image and position and status
        /// values all go into one InsertArticuloStr call.
        /// </summary>
        private string IngresarArticuloTouch(DataTable dtArtTouch)
        {
            claseArticulosTouchLocal ClassArtTouch = new claseArticulosTouchLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtArtTouch.Rows)
            {
                int articulo = Convert.ToInt32(row["artt_id"]);
                int cla1 = Convert.ToInt32(row["artt_idcla1"]);
                int cla2 = Convert.ToInt32(row["artt_idcla2"]);
                int cla3 = Convert.ToInt32(row["artt_idcla3"]);
                int fav = Convert.ToInt32(row["artt_favorito"]);
                string ncorto = (row["artt_nombrecorto"].ToString());
                // The a, r, g and b columns are read separately and passed in that order to the
                // insert call.
                int a = Convert.ToInt32(row["artt_a"]);
                int r = Convert.ToInt32(row["artt_r"]);
                int g = Convert.ToInt32(row["artt_g"]);
                int b = Convert.ToInt32(row["artt_b"]);
                int bold = Convert.ToInt32(row["artt_bold"]);
                int white = Convert.ToInt32(row["artt_white"]);
                int vern = Convert.ToInt32(row["artt_vernombre"]);
                Byte[] img = new Byte[0];
                // Same guarded cast as the photo columns: a null or non-binary image cell becomes
                // an empty array instead of an error.
                try { img = (Byte[])(row["artt_imagen"]); } catch (Exception) { }
                int imgstretch = Convert.ToInt32(row["artt_imagenstretch"]);
                int pos = Convert.ToInt32(row["artt_posicion"]);
                int pos2 = Convert.ToInt32(row["artt_posicioncla2"]);
                int stat = Convert.ToInt32(row["artt_status"]);

                sql += ClassArtTouch.InsertArticuloStr(articulo, cla1, cla2, cla3, fav, ncorto,
                    a, r, g, b, bold, white, vern, img, imgstretch, pos, pos2, stat);

            }

            return sql;
        }

        /// <summary>
        /// Writes parent/child combo links; each row gives the parent article, the component
        /// article and its quantity text.
        /// </summary>
        private string IngresarArticuloCombo(DataTable dtArtCombo)
        {
            claseArticulosCombosLocal ClassArtCombos = new claseArticulosCombosLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtArtCombo.Rows)
            {
                int articuloPadre = Convert.ToInt32(row["com_idartpadre"]);
                int articulo = Convert.ToInt32(row["com_idarticulo"]);
                string cantidad = (row["com_cantidad"].ToString());

                sql += ClassArtCombos.InsertCombo(articuloPadre, articulo, cantidad);

            }

            return sql;
        }

        /// <summary>
        /// Identical row reading to IngresarArticuloCombo; only the helper call differs,
        /// InsertComboGrupo instead of InsertCombo, so the same table shape feeds a different
        /// target.
        /// </summary>
        private string IngresarArticuloComboGrupo(DataTable dtArtCombo)
        {
            claseArticulosCombosLocal ClassArtCombos = new claseArticulosCombosLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtArtCombo.Rows)
            {
                int articuloPadre = Convert.ToInt32(row["com_idartpadre"]);
                int articulo = Convert.ToInt32(row["com_idarticulo"]);
                string cantidad = (row["com_cantidad"].ToString());

                sql += ClassArtCombos.InsertComboGrupo(articuloPadre, articulo, cantidad);

            }

            return sql;
        }

        /// <summary>
        /// Third variant of the combo reader, routing the same three columns to InsertComboReseta.
        /// </summary>
        private string IngresarArticuloComboReseta(DataTable dtArtCombo)
        {
            claseArticulosCombosLocal ClassArtCombos = new claseArticulosCombosLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtArtCombo.Rows)
            {
                int articuloPadre = Convert.ToInt32(row["com_idartpadre"]);
                int articulo = Convert.ToInt32(row["com_idarticulo"]);
                string cantidad = (row["com_cantidad"].ToString());

                sql += ClassArtCombos.InsertComboReseta(articuloPadre, articulo, cantidad);

            }

            return sql;
        }

        /// <summary>
        /// Turns supplier-per-article rows into InsertArticulosProveedoresStr fragments, covering
        /// supplier code and name, purchase presentation and factor, unit, currency, exchange rate,
        /// costs, last purchase date and the selected flag.
        /// </summary>
        private string ArticulosProveedores(DataTable dtArtProv)
        {
            claseArticulosProveedoresLocal ClassArtProv = new claseArticulosProveedoresLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtArtProv.Rows)
            {
                int articulo = Convert.ToInt32(row["artp_idarticulo"]);
                int proveedor = Convert.ToInt32(row["artp_idproveedor"]);
                string codigo = (row["artp_codigo"].ToString());
                string nombre = (row["artp_nombre"].ToString());
                int pcp = Convert.ToInt32(row["artp_idpresentacioncompra"]);
                string pcf = (row["artp_factor"].ToString());
                int umc = Convert.ToInt32(row["artp_idum"]);
                int monedac = Convert.ToInt32(row["artp_idmoneda"]);
                string tc = (row["artp_tipocambio"].ToString());
                string cpre = (row["artp_costopresentacion"].ToString());
                string cum = (row["artp_costounidad"].ToString());
                // Convert.ToDateTime throws on DBNull, so every supplier row must carry a last
                // purchase date.
                DateTime dcom = Convert.ToDateTime(row["artp_ultimacompra"]);
                int selec = Convert.ToInt32(row["artp_seleccionado"]);

                sql += ClassArtProv.InsertArticulosProveedoresStr(articulo, proveedor, codigo, nombre, pcp, pcf, umc, monedac,
                tc, cpre, cum, dcom, selec);

            }

            return sql;
        }

        /// <summary>
        /// Builds variant insert text per row with the variant's parent, inventory and tax article
        /// ids, classification, name, quantity, net price and the same display fields used for
        /// touch articles.
        /// </summary>
        private string ArticulosVariantes(DataTable dtArtVar)
        {
            claseArticulosVariantesaLocal ClassArtVar = new claseArticulosVariantesaLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtArtVar.Rows)
            {
                int id = Convert.ToInt32(row["artv_id"]);
                long consecutivo = Convert.ToInt64(row["artv_consecutivo"]);
                int articulopater = Convert.ToInt32(row["artv_idarticulopater"]);
                int articuloinv = Convert.ToInt32(row["artv_idarticuloinv"]);
                int articuloimp = Convert.ToInt32(row["artv_idarticuloimpuestos"]);
                int clasificacion = Convert.ToInt32(row["artv_idcla"]);
                string nombre = (row["artv_nombre"].ToString());
                string cantidad = (row["artv_cantidad"].ToString());
                string precioneto = (row["artv_precioneto"].ToString());
                int activa = Convert.ToInt32(row["artv_activa"]);
                string ncorto = (row["artv_nombrecorto"].ToString());
                int a = Convert.ToInt32(row["artv_a"]);
                int r = Convert.ToInt32(row["artv_r"]);
                int g = Convert.ToInt32(row["artv_g"]);
                int b = Convert.ToInt32(row["artv_b"]);
                int bold = Convert.ToInt32(row["artv_bold"]);
                int white = Convert.ToInt32(row["artv_white"]);
                int vern = Convert.ToInt32(row["artv_vernombre"]);
                // The image comes through ClassA.ColumnToByteArray instead of the inline try/catch
                // used by the article image readers above.
                Byte[] img = ClassA.ColumnToByteArray(row, "artv_imagen");
                int imgstretch = Convert.ToInt32(row["artv_imagenstretch"]);
                int pos = Convert.ToInt32(row["artv_posicioncla"]);
                int stat = Convert.ToInt32(row["artv_status"]);

                // The id is passed first, followed by the three related article ids in the order
                // parent, inventory, tax.
                sql += ClassArtVar.InsertVarianteStr(id, articulopater, articuloinv, articuloimp, clasificacion,
                    nombre, cantidad, precioneto, activa, ncorto, a, r, g, b, bold, white, vern, img, imgstretch,
                    pos, stat);
            }

            return sql;
        }

        /// <summary>
        /// Same shape as ArticulosVariantes for the con/sin variant table, with the con, sin and
        /// general flags inserted after the net price.
        /// </summary>
        private string ArticulosVariantesConSin(DataTable dtArtVar)
        {
            claseArticulosVariantesConSinLocal ClassArtVar = new claseArticulosVariantesConSinLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtArtVar.Rows)
            {
                int id = Convert.ToInt32(row["artvc_id"]);
                int articulopater = Convert.ToInt32(row["artvc_idarticulopater"]);
                int articuloinv = Convert.ToInt32(row["artvc_idarticuloinv"]);
                int articuloimp = Convert.ToInt32(row["artvc_idarticuloimpuestos"]);
                int clasificacion = Convert.ToInt32(row["artvc_idcla"]);
                string nombre = (row["artvc_nombre"].ToString());
                string cantidad = (row["artvc_cantidad"].ToString());
                string precioneto = (row["artvc_precioneto"].ToString());
                int con = Convert.ToInt32(row["artvc_con"]);
                int sin = Convert.ToInt32(row["artvc_sin"]);
                int general = Convert.ToInt32(row["artvc_general"]);
                int activa = Convert.ToInt32(row["artvc_activa"]);
                string ncorto = (row["artvc_nombrecorto"].ToString());
                int a = Convert.ToInt32(row["artvc_a"]);
                int r = Convert.ToInt32(row["artvc_r"]);
                int g = Convert.ToInt32(row["artvc_g"]);
                int b = Convert.ToInt32(row["artvc_b"]);
                int bold = Convert.ToInt32(row["artvc_bold"]);
                int white = Convert.ToInt32(row["artvc_white"]);
                int vern = Convert.ToInt32(row["artvc_vernombre"]);
                Byte[] img = ClassA.ColumnToByteArray(row, "artvc_imagen");
                int imgstretch = Convert.ToInt32(row["artvc_imagenstretch"]);
                int pos = Convert.ToInt32(row["artvc_posicioncla"]);
                int stat = Convert.ToInt32(row["artvc_status"]);

                // Argument order matters: con, sin and general sit between precioneto and activa
                // in the call.
                sql += ClassArtVar.InsertVarianteStr(id, articulopater, articuloinv, articuloimp, clasificacion,
                    nombre, cantidad, precioneto, con, sin, general, activa, ncorto, a, r, g, b, bold,
                    white, vern, img, imgstretch, pos, stat);
            }

            return sql;
        }

        /// <summary>
        /// Creates stock rows per article and warehouse from the cloud values, converting every
        /// quantity column to decimal and both last-movement dates to DateTime, so a DBNull in any
        /// of them throws.
        /// </summary>
        private string ArticulosExistencias(DataTable dtArtExi)
        {
            claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();

            string sql = string.Empty;

            foreach (DataRow row in dtArtExi.Rows)
            {
                int articulo = Convert.ToInt32(row["exi_idarticulo"]);
                int almacen = Convert.ToInt32(row["exi_idalmacen"]);
                decimal actual = Convert.ToDecimal(row["exi_existencia"]);
                decimal existencia2 = Convert.ToDecimal(row["exi_existencia2"]);
                decimal min = Convert.ToDecimal(row["exi_minimo"]);
                decimal max = Convert.ToDecimal(row["exi_maximo"]);
                decimal ent = Convert.ToDecimal(row["exi_entradas"]);
                decimal sal = Convert.ToDecimal(row["exi_salidas"]);
                DateTime dv = Convert.ToDateTime(row["exi_ultimaventa"]);
                DateTime dc = Convert.ToDateTime(row["exi_ultimacompra"]);
                int nun = Convert.ToInt32(row["exi_numerodeinventario"]);
                string ubi = (row["exi_ubicacion"].ToString());

                // These columns have no cloud source and are always written with fixed values:
                // zero for marcado, both new stocks and both differences, plus the fixed caja text.
                int marcado = 0;
                decimal nuevaexistencia = decimal.Zero;
                decimal nuevaexistencia2 = decimal.Zero;
                decimal diferencia = decimal.Zero;
                decimal diferencia2 = decimal.Zero;
                string caja = "0000_0000";

                // Cloud values fill the first twelve arguments; the six trailing ones come from
                // the fixed locals above.
                sql += ClassAlmLoc.InsertAlmacenExistenciaStr(articulo, almacen, actual, existencia2, min, max,
                    ent, sal, dv, dc, nun, ubi, marcado, nuevaexistencia, nuevaexistencia2, diferencia, diferencia2, caja);

            }

            return sql;
        }

        #endregion

        #region Import Configurables

        /// <summary>
        /// Rebuilds the per-article visible field settings from the complete cloud table; no
        /// last-import date is used here.
        /// </summary>
        private string ArticulosCampos()
        {

            string sql = string.Empty;

            claseArticulosCampos ClassArtCampos = new claseArticulosCampos();
            claseArticulosCamposLocal ClassArtCamposLoc = new claseArticulosCamposLocal();

            // The whole field table is read on each call, unlike the date-driven reads elsewhere
            // in this class.
            DataTable dt = ClassArtCampos.LeerCamposTabla();

            // With no cloud rows the method returns an empty string, so neither the delete nor any
            // insert is produced and the local settings stay as they are.
            bool haveData = ClassA.DatatableWhithRows(dt);
            if (haveData)
            {

                // The DeleteCamposStr text, which takes no arguments, is placed ahead of every
                // insert so the rebuilt rows follow it in the same script.
                sql += ClassArtCamposLoc.DeleteCamposStr();

                foreach (DataRow row in dt.Rows)
                {
                    int articulo = Convert.ToInt32(row["art_id"]);
                    // Each visibility setting is converted with Convert.ToInt32, so the columns
                    // must hold integer-convertible values.
                    int carticulo = Convert.ToInt32(row["art_codigovisible"]);
                    int calterno = Convert.ToInt32(row["art_codigoalternovisible"]);
                    string calternon = (row["art_codigoalternonombre"].ToString());
                    int cmarcav = Convert.ToInt32(row["art_marcavisible"]);
                    int cnombrev = Convert.ToInt32(row["art_nombrevisible"]);
                    int cprecio = Convert.ToInt32(row["art_preciovisible"]);
                    int cunidad = Convert.ToInt32(row["art_unidadvisible"]);
                    int ccosto = Convert.ToInt32(row["art_costovisible"]);
                    int cmoneda = Convert.ToInt32(row["art_monedavisible"]);
                    int cmargen = Convert.ToInt32(row["art_margenvisible"]);

                    sql += ClassArtCamposLoc.InsertCamposStr(articulo, carticulo, calterno, calternon, cmarcav, cnombrev,
                        cprecio, cunidad, ccosto, cmoneda, cmargen);

                }

            }


            return sql;
        }

        /// <summary>
        /// Imports special filters changed since the last local import; for each filter it builds
        /// delete-then-insert text for the header and then replaces its article list.
        /// </summary>
        private string ArticulosFiltrosEspeciales()
        {

            string sql = string.Empty;

            claseArticulosFiltrosEspeciales ClassArtFiltrosEsp = new claseArticulosFiltrosEspeciales();
            claseArticulosFiltrosEspecialesLocal ClassArtFiltrosEspLoc = new claseArticulosFiltrosEspecialesLocal();

            // The stored last-import value drives the cloud query, so only filters returned for
            // that date are rebuilt.
            string fecha = ClassArtFiltrosEspLoc.LeerUltimaImportacion();

            DataTable dt = ClassArtFiltrosEsp.LeerModoProtegido(fecha);
            bool haveData = ClassA.DatatableWhithRows(dt);
            if (haveData)
            {

                // Each filter is assembled in sqlfil first and appended to sql only when complete,
                // keeping a filter's statements together in the script.
                foreach (DataRow filter in dt.Rows)
                {

                    long consfil = Convert.ToInt64(filter["artf_consecutivo"]);
                    int idfil = Convert.ToInt32(filter["artf_id"]);
                    string nomfil = (filter["artf_nombre"].ToString());
                    int activoxfil = Convert.ToInt32(filter["artf_activox"]);
                    int activozfil = Convert.ToInt32(filter["artf_activoz"]);
                    int favfil = Convert.ToInt32(filter["artf_favorito"]);
                    int statfil = Convert.ToInt32(filter["artf_status"]);

                    // Removing the filter by id before inserting it makes the import repeatable: a
                    // filter that already exists locally is replaced instead of duplicated.
                    string sqlfil = ClassArtFiltrosEspLoc.DeleteFiltroStr(idfil);
                    sqlfil += ClassArtFiltrosEspLoc.InsertFiltroStr(consfil, idfil, nomfil, activoxfil, activozfil,
                        favfil, statfil);

                    // The detail delete is written whether or not the cloud returns details, which
                    // leaves an emptied filter with no local detail rows.
                    sqlfil += ClassArtFiltrosEspLoc.DeleteFiltroDetalleStr(idfil);
                    // One cloud query per filter: ten changed filters mean ten detail reads.
                    DataTable dtDetalles = ClassArtFiltrosEsp.LeerFiltroDetalle(idfil);
                    // haveData is reused for the detail check; the outer loop has already started,
                    // so overwriting it does not affect iteration over the filters.
                    haveData = ClassA.DatatableWhithRows(dtDetalles);

                    if (haveData)
                    {
                        foreach (DataRow detalle in dtDetalles.Rows)
                        {

                            // The filter id written for each detail comes from the detail row's
                            // own afd_idfiltro column, not from idfil.
                            int idfildet = Convert.ToInt32(detalle["afd_idfiltro"]);
                            int idart = Convert.ToInt32(detalle["afd_idarticulo"]);

                            sqlfil += ClassArtFiltrosEspLoc.InsertFiltroDetalleStr(idfildet, idart);

                        }
                    }

                    // A filter without detail rows keeps its header and an empty detail set.
                    sql += sqlfil;
                }

            }


            return sql;
        }

        #endregion

        #region ImpClientes
        /// <summary>
        /// Imports changed clients in repeated rounds: each round builds one script for the current
        /// batch (email and address deletes, client inserts, then the batch's emails and
        /// addresses), runs it locally and then queries the cloud again from the refreshed
        /// last-import date.
        /// </summary>
        private void ImportandoCliente()
        {
            claseClientesa ClassCli = new claseClientesa();
            claseClientesCorreos ClassCorreos = new claseClientesCorreos();
            claseClientesDirecciones ClassDirs = new claseClientesDirecciones();
            // MireDor supplies the branch and terminal ids used to name the procedure below.
            claseMireDor MireDor = new claseMireDor(1);

            claseClientesaLocal ClaseCliLoc = new claseClientesaLocal();
            claseClientesCorreosLocal ClassCorreLoc = new claseClientesCorreosLocal();
            claseClientesDireccionesLocal ClassDirsLoc = new claseClientesDireccionesLocal();

            // The next batch is chosen by this stored date; the loop moves forward only if it
            // changes after each successful run.
            string fecha = ClaseCliLoc.LeerUltimaImportacionClientes();

            // The later re-query at the end of the loop uses these same arguments.
            DataTable dtClientes = ClassCli.LeerModoProtegidoClientes(fecha, 0, 5);

            bool haveData = ClassA.DatatableWhithRows(dtClientes);
            if (haveData)
            {
                // A do/while because the first batch is already known to have rows; later rounds
                // test haveData at the bottom.
                do
                {


                    // Progress is reported twice per round, once before building the script and
                    // once after running it.
                    bgImpClientes.ReportProgress(1);

                    // The id list restricts the email and address reads below to the clients in
                    // this batch.
                    string idclientes = FormatIdCtes(dtClientes);

                    // Deletes come first in the script so the old emails and addresses of these
                    // clients are removed before the new ones are inserted.
                    string sqlCte = ClassCorreLoc.DeleteCorreosElectronicos(dtClientes);
                    sqlCte += ClassDirsLoc.DeleteDireccion(dtClientes);
                    sqlCte += ClaseCliLoc.InsertCteLoc(dtClientes);

                    DataTable dtCorreos = ClassCorreos.LeerEmails(idclientes);
                    haveData = ClassA.DatatableWhithRows(dtCorreos);
                    if (haveData)
                    {
                        // Emails and addresses are appended only when the cloud returned some; a
                        // client without them still has its old entries removed by the deletes
                        // above.
                        sqlCte += ClassCorreLoc.InsertCorElecLoc(dtCorreos);
                    }

                    DataTable dtDirs = ClassDirs.LeerDirecciones(idclientes);
                    haveData = ClassA.DatatableWhithRows(dtDirs);
                    if (haveData)
                    {
                        sqlCte += ClassDirsLoc.InsertDireccionLoc(dtDirs);
                    }

                    // For branch 2 and terminal 3 this gives "cteimpors2t3".
                    string spName = "cteimpors" + MireDor.IdSucursal.ToString() +
                              "t" + MireDor.IdTerminal.ToString();
                    // haveData now holds the procedure call result; on false the re-query is
                    // skipped and the loop ends after the second progress report.
                    haveData = ClassA.LlamarSp(spName, sqlCte, "local");

                    if (haveData)
                    {
                        // After a successful run the date is read again so the next query starts
                        // past the batch just written; the loop ends when that query returns no
                        // rows.
                        fecha = ClaseCliLoc.LeerUltimaImportacionClientes();
                        dtClientes = ClassCli.LeerModoProtegidoClientes(fecha, 0, 5);
                        haveData = ClassA.DatatableWhithRows(dtClientes);
                    }

                    bgImpClientes.ReportProgress(1);


                } while (haveData);
            }
        }

        /// <summary>
        /// Returns a comma-separated id list for the batch, seeded with "-1" so the text is never
        /// empty and every real id can take a leading comma; rows with cli_id 7 and 9 give
        /// "-1,7,9".
        /// </summary>
        private string FormatIdCtes(DataTable dtClientes)
        {
            string sql = "-1";

            foreach (DataRow row in dtClientes.Rows)
            {
                sql += "," + row["cli_id"].ToString();
            }

            return sql;
        }



        #endregion

        #region Import Nube
        /// <summary>
        /// Runs 51 import steps in a fixed order and returns false as soon as one fails; later
        /// steps are skipped, but the failing step still reports progress.
        /// </summary>
        private bool ImportandoNubeAll()
        {

            bool exito = ImportandoAlmacenNubeAll(ClassO.IdSucursal, ClassO.IdTerminal);
            // This report is unconditional because the first step always runs; every later report
            // sits inside its step's guard.
            bgImpNube.ReportProgress(1);

            // Each guard reads the previous result, so if step 3 fails there are exactly 3
            // progress reports and false is returned.
            if (exito)
            {
                exito = ImportandoAmbienteGlobalBase();
                this.bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteVentasBase();
                this.bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteCorteZBase();
                this.bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteCorteXBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteArticulosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbientePedProveedorBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbientePedInternosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteCotizacionesBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteFacturasBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbientePedimentosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteUsuariosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteClientesBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteRestaurantBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteComprasBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAmbienteEspecialBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                // The branch and terminal ids from ClassO are passed here, as they are for the
                // warehouse step at the start.
                exito = ImportandoAmbienteAll(ClassO.IdSucursal, ClassO.IdTerminal);
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoCorreosMonitoresBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoClasificacionesBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoCla1Base();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoCla2NubeAll();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoCla3NubeAll();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoMarcasBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoProveedoresBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoImpuestosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoRetencionesBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoMonedasBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoUnidadesDeMedidaBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoEscalasBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoEscalasCla1Base();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoEscalasCla2Base();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoEscalasDescuentoBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoEscalasDescuentoFija();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoHorariosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoHorariosDePrecioBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoArticulosPlantillasBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoArticulosPlantillasDetalleBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoArticulosPlantillasCategoriasBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoVehiculosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoFormasDePagoBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoEmpleadosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoEmpleadosPerfilesBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoAreasDeProduccionBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoRecursosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoRecursosTiposBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoFormatoRecibosBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoFormatoPrecuentaBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoFormatoFacturacionBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoPromocionesBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                exito = ImportandoFrasesDelDiaBase();
                bgImpNube.ReportProgress(1);
            }

            if (exito)
            {
                // The last step; its result becomes the method's return value when all earlier
                // steps succeeded.
                exito = UpdateTipoCambioRestComandero();
                bgImpNube.ReportProgress(1);
            }

            return exito;
        }

        /// <summary>
        /// Runs the warehouse script under a procedure named from branch and terminal, so branch 2
        /// and terminal 3 give "nimpalms2t3".
        /// </summary>
        private bool ImportandoAlmacenNubeAll(int idsucursal, int idterminal)
        {
            bool exito = true;

            string spName = "nimpalms" + idsucursal.ToString() +
                      "t" + idterminal.ToString();
            string sql = ImportandoAlmacenBaseStr();
            // An empty script means nothing changed; LlamarSp is not called and the step counts as
            // successful.
            bool newRecords = sql.Length > 0;
            if (newRecords)
            {
                exito = ClassA.LlamarSp(spName, sql, "local");
            }

            return exito;
        }

        /// <summary>
        /// Builds warehouse text for warehouses changed since the last import: each is deleted and
        /// reinserted, and a warehouse new to the local database also gets its stock rows cleared
        /// and cloned.
        /// </summary>
        private string ImportandoAlmacenBaseStr()
        {
            string sql = string.Empty;

            claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
            claseAlmacenesa ClassAlm = new claseAlmacenesa();

            string fecha = ClassAlmLoc.LeerUltimaImportacionAlmacen();

            DataTable dtAlm = ClassAlm.LeerModoProtegidoAlmacen(fecha);

            bool HaveData = ClassA.DatatableWhithRows(dtAlm);
            if (HaveData)
            {
                foreach (DataRow alm in dtAlm.Rows)
                {
                    long consecutivo = Convert.ToInt64(alm["alm_consecutivo"]);
                    int id = Convert.ToInt32(alm["alm_id"]);
                    string nombre = (alm["alm_nombre"].ToString());
                    int sucursal = Convert.ToInt32(alm["alm_idsucursal"]);
                    int status = Convert.ToInt32(alm["alm_status"]);

                    // This lookup runs right away against the local database, while the statements
                    // below are only text, so it sees the state before the script executes.
                    int idalm = ClassAlmLoc.LeerIdAlmacen(id);

                    sql += ClassAlmLoc.DeleteAlmacenStr(id);
                    sql += ClassAlmLoc.InsertAlmacenStr(consecutivo, id, nombre, sucursal, status);

                    // A zero id from LeerIdAlmacen is treated as a warehouse not yet present
                    // locally.
                    bool newAlm = (idalm == 0);
                    if (newAlm)
                    {
                        // The stock delete for this warehouse precedes ClonarExistenciasStr, so
                        // the clone runs on an empty set for that warehouse.
                        sql += ClassAlmLoc.DeleteAlmacenExistenciaAlmStr(id);
                        sql += ClassAlmLoc.ClonarExistenciasStr(id);
                    }

                }
            }


            return sql;
        }

        /// <summary>
        /// Unlike the script builders above, this step writes each row immediately through
        /// DeleteAmbiente and InsertAmbiente, one branch at a time.
        /// </summary>
        private bool ImportandoAmbienteGlobalBase()
        {
            // Starts true, so an empty cloud result counts as success. HaveData below holds
            // whether rows were returned.
            bool exito = true;

            claseAmbGlob ClassAmbGlob = new claseAmbGlob();
            claseAmbGlobLocal ClassAmbGlobLoc = new claseAmbGlobLocal();

            // The stored last-import date selects which cloud rows come back.
            string fecha = ClassAmbGlobLoc.LeerUltimaImportacion();

            DataTable dtAmb = ClassAmbGlob.LeerModoProtegido(fecha);

            bool HaveData = ClassA.DatatableWhithRows(dtAmb);
            if (HaveData)
            {
                foreach (DataRow amb in dtAmb.Rows)
                {
                    long consecutivo = Convert.ToInt64(amb["amb_consecutivo"]);
                    int sucursal = Convert.ToInt32(amb["amb_idsucursal"]);
                    int tablero = Convert.ToInt32(amb["amb_mostrarventanatablero"]);
                    int buscaractualizaciones = Convert.ToInt32(amb["amb_buscaractualizaciones"]);
                    int status = Convert.ToInt32(amb["amb_status"]);

                    // exito is overwritten for each row, so the returned value reflects only the
                    // last row processed or the one that failed.
                    exito = ClassAmbGlobLoc.DeleteAmbiente(sucursal);

                    // The insert is attempted only after a successful delete, so a branch never
                    // gets a second row from a failed delete.
                    if (exito)
                    {
                        exito = ClassAmbGlobLoc.InsertAmbiente(consecutivo, sucursal, tablero,
                            buscaractualizaciones, status);
                    }

                    // On the first failure the loop stops and false is returned; rows already
                    // handled stay written, since nothing here undoes them.
                    if (!exito)
                    {
                        break;
                    }
                }
            }

            return exito;
        }



        #endregion
    }
}
