/*
 * Builds MySQL statement text for several areas: articles, supplier selection for purchase orders,
 * warehouse stock, physical inventory counts and reports, kardex movement history, promotions and
 * an addendum table. It hands that text to the claseConexion instance held in ClassC. Reads go out
 * as plain text, through LeerTablaNubeMy for a DataTable or LeerIntNubeMy for a single int. Writes
 * are wrapped in a MySqlCommand, mostly with bound parameters, and run through
 * EjecutarComandoNubeMy, which returns a bool. Text that reaches the SQL first passes through a
 * private helper: EscaparTexto for quoted strings, EnteroSql and ListaIds for numbers and id
 * lists, VariableSql for session-variable names and DireccionOrden for sort direction, while int
 * and DateTime values are formatted in directly. NumBanderas and the SiguienteId methods return
 * SET scripts without running them, and most list queries share one INNER JOIN chain, so an
 * article missing any joined row drops out.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ZalviVan {
    /// <summary>
    /// Builds SQL text for article, order, stock, inventory, movement-history and promotion
    /// queries, and sends it through ClassC. Text values are escaped and id lists are re-emitted as
    /// integers before they are joined into the SQL.
    /// </summary>
    public class claseArticulosaNubeMy {
        /// <summary>
        /// Every query and command in the class goes through this one claseConexion instance,
        /// created together with the object. It is the only field, so instances share nothing with
        /// each other, and no method needs another to have been called first.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        public claseArticulosaNubeMy() { }

        /// <summary>
        /// Null stays null. Anything else is escaped so it can sit inside single quotes. LIKE
        /// wildcards such as % and _ are not escaped, so a term containing them still acts as a
        /// pattern.
        /// </summary>
        private static string EscaparTexto(string valor) {
            // Only escaping happens here, not quoting. Every caller writes the surrounding single
            // quotes itself, as in "art_codigo = '" + Codigo + "'". A null result joined into a C#
            // string becomes empty text, so a null search term behaves like an empty one wherever
            // the code only concatenates it.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Accepts only integer text, with surrounding spaces allowed, and returns it in
        /// invariant-culture digits. For example, " 42 " becomes "42". Null, empty and non-numeric
        /// text throw ArgumentException rather than reaching the SQL.
        /// </summary>
        private static string EnteroSql(string valor) {
            // Parsing into a long rather than an int lets ids above the int range through. A value
            // that does not fit in a long, such as a twenty-digit string, fails TryParse and
            // throws like any other non-number.
            long numero;
            // NumberStyles.Integer allows a leading sign and surrounding white space, so "-7" and
            // " +12 " both parse. Decimal points, thousands separators and hex are rejected. The
            // invariant culture keeps the result independent of the machine's regional settings.
            if (valor == null || !long.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out numero)) {
                throw new ArgumentException("Valor numérico no válido.", nameof(valor));
            }
            // The number is written back from the parsed value, not from the input text, so
            // leading zeros and a plus sign disappear. For example, "+007" becomes "7", and only
            // digits and an optional minus sign ever reach the SQL.
            return numero.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rebuilds a comma list using validated integers only. For example, "3, 5,,7" becomes
        /// "3,5,7". Null returns null, and ",," returns an empty string. A single non-integer piece
        /// makes the whole call throw.
        /// </summary>
        private static string ListaIds(string ids) {
            // Null is passed through rather than thrown so each caller can decide what to do. The
            // methods in this class that build optional id filters test the result's Length, so
            // they need a non-null string at that point.
            if (ids == null) {
                return null;
            }
            List<string> valores = new List<string>();
            // RemoveEmptyEntries only drops pieces of zero length, as between two adjacent commas.
            // A piece made only of spaces, like the middle one in "3, ,5", survives the split and
            // is handled by the test below.
            foreach (string parte in ids.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
                // This skips pieces that are only spaces, so "3, ,5" gives "3,5" instead of
                // throwing inside EnteroSql. Any other piece is validated and re-emitted in
                // invariant digits, so " 08" contributes "8".
                if (parte.Trim().Length > 0) {
                    valores.Add(EnteroSql(parte));
                }
            }
            // With no surviving pieces the join yields an empty string, not null. Callers that add
            // an optional IN filter check Length > 0 first, so an empty list means "no
            // restriction" for them.
            return string.Join(",", valores);
        }

        private static string VariableSql(string nombre) {
            if (nombre == null || !Regex.IsMatch(nombre, "^@[A-Za-z0-9_]+$")) {
                throw new ArgumentException("Nombre de variable no válido.", nameof(nombre));
            }
            return nombre;
        }

        /// <summary>
        /// Returns DESC only for "DESC" in any letter case, after trimming. Null and every other
        /// value give ASC, so the ORDER BY direction is always one of two fixed words.
        /// </summary>
        private static string DireccionOrden(string modo) {
            return modo != null && string.Equals(modo.Trim(), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
        }

        #region NUEVAS GLOBALSQL
        /// <summary>
        /// Returns, without running it, a script that counts the article's rows in fourteen related
        /// tables into session variables and then copies those counts onto the article row. The id
        /// may be integer text or a session-variable name. A script can therefore refresh the
        /// counts of an article whose id was set earlier in the same script.
        /// </summary>
        public string NumBanderas(string idarticulo) {
            // Both branches trim the value first, so " @id " becomes "@id" and " 42 " becomes
            // "42". Any value not starting with @ goes through EnteroSql. A null value is sent
            // down that path and throws ArgumentException, and so does a name like "@a-b", which
            // VariableSql rejects.
            idarticulo = idarticulo != null && idarticulo.Trim().StartsWith("@") ? VariableSql(idarticulo.Trim()) : EnteroSql(idarticulo);
            string GlobalSQL = string.Empty;
            // Each SET uses a scalar subquery. COUNT returns 0 when no row matches, so every
            // variable holds a number rather than staying unset from an earlier script. For
            // example, an article with two supplier links gets @numprov = 2.
            GlobalSQL += "SET @numatri = (SELECT IFNULL(COUNT(arta_idarticulo), 0) AS arta_count FROM articulosatributos WHERE arta_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numcomb = (SELECT IFNULL(COUNT(com_idartpadre), 0) AS com_count FROM articuloscombos WHERE com_idartpadre = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numcombgru = (SELECT IFNULL(COUNT(com_idartpadre), 0) AS gru_count FROM articuloscombosgrupo WHERE com_idartpadre = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numcombres = (SELECT IFNULL(COUNT(com_idartpadre), 0) AS res_count FROM articuloscombosreceta WHERE com_idartpadre = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numprov = (SELECT IFNULL(COUNT(artp_idarticulo), 0) AS artp_count FROM articulosproveedores WHERE artp_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numvar = (SELECT IFNULL(COUNT(artv_idarticulopater), 0) AS artv_count FROM articulosvariantes WHERE artv_idarticulopater = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numvarcs = (SELECT IFNULL(COUNT(artvc_idarticulopater), 0) AS artvc_count FROM articulosvariantesconsin WHERE artvc_idarticulopater = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numimp = (SELECT IFNULL(COUNT(arti_idarticulo), 0) AS arti_count FROM articulosimpuestos WHERE arti_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numret = (SELECT IFNULL(COUNT(artr_idarticulo), 0) AS artr_count FROM articulosretenciones WHERE artr_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numexi = (SELECT IFNULL(COUNT(exi_idarticulo), 0) AS exi_count FROM almacenesexistencias WHERE exi_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numpre = (SELECT IFNULL(COUNT(spre_idarticulo), 0) AS spre_count FROM sucursalespreciosarticulos WHERE spre_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numesc = (SELECT IFNULL(COUNT(esca_idarticulo), 0) AS esca_count FROM escalasdeprecioarticulos WHERE esca_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numcomi = (SELECT IFNULL(COUNT(artc_idarticulo), 0) AS comi_count FROM articuloscomisiones WHERE artc_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            GlobalSQL += "SET @numcodi = (SELECT IFNULL(COUNT(artc_idarticulo), 0) AS codi_count FROM articuloscodigos WHERE artc_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            // The UPDATE reads the fourteen variables set above. It must therefore run in the same
            // connection and after those SET lines, which is why the statements are returned
            // together as one semicolon-separated script.
            GlobalSQL += "UPDATE articulos SET ";
            GlobalSQL += "art_numatributos = @numatri, ";
            GlobalSQL += "art_numcombos = @numcomb, ";
            GlobalSQL += "art_numcombosgru = @numcombgru, ";
            GlobalSQL += "art_numcombosres = @numcombres, ";
            GlobalSQL += "art_numimpuestos = @numimp, ";
            GlobalSQL += "art_numretenciones = @numret, ";
            GlobalSQL += "art_numproveedores = @numprov, ";
            GlobalSQL += "art_numvariantes = @numvar, ";
            GlobalSQL += "art_numvariantesconsin = @numvarcs, ";
            GlobalSQL += "art_numexistencias = @numexi, ";
            GlobalSQL += "art_numprecios = @numpre, ";
            GlobalSQL += "art_numescalaspre = @numesc, ";
            GlobalSQL += "art_numcomisiones = @numcomi, ";
            GlobalSQL += "art_numcodigos = @numcodi ";
            // The WHERE limits the update to the one article that was counted. If the id is a
            // session variable, it is read again here, so it must not change between the SET lines
            // and this statement.
            GlobalSQL += " WHERE art_id = " + idarticulo + ";" + Environment.NewLine;

            return GlobalSQL;
        }
        #endregion

        #region FUNCIONES GLOBALES


        /// <summary>
        /// True when at least one active article has this text as its main or alternate code.
        /// </summary>
        public bool ExisteCodigo(string Codigo) {
            // Escaping happens once, and the same escaped text is used for both comparisons. A
            // null code becomes empty text in the SQL and matches articles whose code is an empty
            // string.
            Codigo = EscaparTexto(Codigo);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_codigo ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND ";
            GlobalSQL += " (art_codigo = '" + Codigo + "' ";
            GlobalSQL += " OR ";
            GlobalSQL += " art_codigoalterno = '" + Codigo + "') ";

            // Convert.ToBoolean on the row count gives true for any count above zero, so two
            // active articles sharing the code still return true. The matching art_codigo values
            // are fetched only to be counted.
            return Convert.ToBoolean(ClassC.LeerTablaNubeMy(GlobalSQL).Rows.Count);
        }

        /// <summary>
        /// Matches either code on active articles only. LIMIT 1 returns a single id even when
        /// several articles share the code.
        /// </summary>
        public int LeerIdArticuloPorCodigo(string Codigo) {
            // The escaped code is compared exactly with both columns, with no LIKE. Wildcard
            // characters in the code therefore match only themselves.
            Codigo = EscaparTexto(Codigo);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND (art_codigo = '" + Codigo + "' ";
            GlobalSQL += " OR art_codigoalterno = '" + Codigo + "') ";
            // There is no ORDER BY, so when several active articles match, which id LIMIT 1 keeps
            // is up to the server. The int is produced by LeerIntNubeMy from the single art_id
            // value.
            GlobalSQL += " LIMIT 1 ";

            return ClassC.LeerIntNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Unlike LeerIdArticuloPorCodigo, the alternate code is ignored here.
        /// </summary>
        public int LeerIdArticuloPorCodigoSolo(string Codigo) {
            // Only the main code is compared, so an article found only through art_codigoalterno
            // is not returned here, although LeerIdArticuloPorCodigo would find it.
            Codigo = EscaparTexto(Codigo);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND art_codigo = '" + Codigo + "' ";
            // Every matching row has the same art_codigo, so this ORDER BY does not choose among
            // duplicates. LIMIT 1 keeps whichever matching row the server returns first.
            GlobalSQL += " ORDER BY art_codigo ASC ";
            GlobalSQL += " LIMIT 1 ";

            return ClassC.LeerIntNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Returns every column of one article, whatever its status.
        /// </summary>
        public DataTable LeerArticulo(int idarticulo) {
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articulos ";
            // The int is formatted straight into the text, so no escaping is needed. An id with no
            // article matches no row. SELECT * returns every column, so the DataTable's columns
            // follow the table definition.
            GlobalSQL += "WHERE art_id = " + idarticulo.ToString();

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Includes articles of every status, ordered by id.
        /// </summary>
        public DataTable LeerArticulosIds() {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            // art_idfiltro2 is the second classification id. The reports in this class join it to
            // articulosclasificacion2 and filter on it with the cla2s lists.
            GlobalSQL += "art_idfiltro2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "ORDER BY art_id ASC";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Returns every extra-code row linked to the article through artc_idarticulo. An article
        /// can have several. This is the same table that NumBanderas counts into art_numcodigos.
        /// </summary>
        public DataTable LeerArticulosCodigoExtra(int idarticulo) {
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articuloscodigos ";
            GlobalSQL += "WHERE artc_idarticulo = " + idarticulo.ToString();

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Checks the extra-codes table only, not the main or alternate codes on articles.
        /// </summary>
        public bool ExisteCodigoExtra(string codigo) {
            codigo = EscaparTexto(codigo);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "artc_codigo ";
            GlobalSQL += "FROM articuloscodigos ";
            // Matches the code exactly and ignores the owning article's status. A code attached to
            // an inactive article therefore still makes this return true.
            GlobalSQL += "WHERE artc_codigo = '" + codigo + "'";

            // Any number of matching rows above zero converts to true. A null code becomes empty
            // text and matches only stored empty codes.
            return Convert.ToBoolean(ClassC.LeerTablaNubeMy(GlobalSQL).Rows.Count);
        }

        /// <summary>
        /// Counts selected supplier rows for all articles and suppliers together, not for one
        /// order.
        /// </summary>
        public int ContarArticulosDePedido() {
            string GlobalSQL = "SELECT ";
            // COUNT counts only the rows the WHERE keeps. The result is the number of
            // article-supplier pairs currently flagged, and an article flagged under two suppliers
            // counts twice.
            GlobalSQL += "COUNT(artp_seleccionado) AS artp_seleccionado ";
            GlobalSQL += "FROM articulosproveedores ";
            GlobalSQL += "WHERE artp_seleccionado = 1";

            return ClassC.LeerIntNubeMy(GlobalSQL);
        }

        /// <summary>
        /// No WHERE clause, so the selection flag is cleared on every supplier row in the table.
        /// </summary>
        public bool BorrarArticulosSeleccionadosDePedido() {
            string GlobalSQL = string.Empty;
            // This clears the flags that SeleccionarArticulosDePedido sets. After it runs,
            // ContarArticulosDePedido returns 0 and LeerArticulosSeleccionadosDePedido returns no
            // rows.
            GlobalSQL += "UPDATE articulosproveedores SET ";
            GlobalSQL += "artp_seleccionado = 0";

            // The command carries no parameters. It is still wrapped in a MySqlCommand because
            // EjecutarComandoNubeMy takes a command object, and its bool result is returned
            // unchanged.
            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// Every join is INNER. A selected article is left out when it lacks a stock row for the
        /// warehouse, a price row for the branch, any of its three units, its currency or its
        /// brand. Rows are ordered by supplier name, then by unit cost, so each supplier's items
        /// stay together.
        /// </summary>
        public DataTable LeerArticulosSeleccionadosDePedido(int IdSucursal, int IdAlmacen) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idum2, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_minimo, ";
            GlobalSQL += "exi_maximo, ";
            GlobalSQL += "exi_ultimaventa, ";
            GlobalSQL += "artp_costounidad, ";
            GlobalSQL += "artp_idarticulo, ";
            GlobalSQL += "artp_idproveedor, ";
            GlobalSQL += "prov_nombre, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            // The unit table is joined three times under different aliases: umc for the purchase
            // presentation, um for the first unit and um2 for the second unit. The AS names keep
            // the umc and um2 columns apart in the DataTable, while the um columns keep their
            // plain names.
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulosproveedores ";
            GlobalSQL += "INNER JOIN proveedores ";
            GlobalSQL += "ON artp_idproveedor = prov_id ";
            GlobalSQL += "INNER JOIN articulos ";
            GlobalSQL += "ON art_id = artp_idarticulo ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            // The branch filter picks the price row and the warehouse filter picks the stock row.
            // An article flagged under several suppliers still appears once per flagged supplier
            // link, because the query starts from articulosproveedores.
            GlobalSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            GlobalSQL += " AND art_status = 1 ";
            // Inactive articles and articles with art_combo other than 0 are left out even while
            // their supplier link is still flagged. ContarArticulosDePedido can therefore report
            // more rows than this query returns.
            GlobalSQL += " AND art_combo = 0 ";
            GlobalSQL += " AND artp_seleccionado = 1 ";
            GlobalSQL += " ORDER BY prov_nombre ASC, artp_costounidad ASC";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Saved lines for one order and supplier, in the position order they were stored. The same
        /// INNER JOIN rules as the selected-items query apply, so a line whose article loses its
        /// stock or price row disappears from the result.
        /// </summary>
        public DataTable LeerArticulosGuardadosDePedido(int IdPedido, int IdProveedor, int IdSucursal, int IdAlmacen) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idum2, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_minimo, ";
            GlobalSQL += "exi_maximo, ";
            GlobalSQL += "exi_ultimaventa, ";
            GlobalSQL += "artp_costounidad, ";
            GlobalSQL += "artp_idarticulo, ";
            GlobalSQL += "artp_idproveedor, ";
            // The pedd_ columns come from the saved order line. They hold the quantity and balance
            // for both units, the line position and the tax, amount and cost values kept with the
            // line.
            GlobalSQL += "pedd_cantidad, ";
            GlobalSQL += "pedd_saldo, ";
            GlobalSQL += "pedd_cantidad2, ";
            GlobalSQL += "pedd_saldo2, ";
            GlobalSQL += "pedd_posicion, ";
            GlobalSQL += "pedd_iva, ";
            GlobalSQL += "pedd_impuesto, ";
            GlobalSQL += "pedd_importe, ";
            GlobalSQL += "pedd_costo, ";
            GlobalSQL += "prov_nombre, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulosproveedores ";
            GlobalSQL += "INNER JOIN proveedores ";
            GlobalSQL += "ON artp_idproveedor = prov_id ";
            GlobalSQL += "INNER JOIN articulos ";
            GlobalSQL += "ON artp_idarticulo = art_id ";
            // pedidosdetalle is joined on the article alone, and the order id is applied in the
            // WHERE below. The supplier is matched through the artp_ link, so a saved line appears
            // only under suppliers that are still linked to its article.
            GlobalSQL += "INNER JOIN pedidosdetalle ";
            GlobalSQL += "ON pedd_idarticulo = art_id ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            // The order, supplier, branch and warehouse ids are all ints formatted directly. An id
            // that matches nothing gives an empty result rather than an error.
            GlobalSQL += "WHERE pedd_idpedido = " + IdPedido.ToString();
            GlobalSQL += " AND artp_idproveedor = " + IdProveedor.ToString();
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            GlobalSQL += " AND art_status = 1 ";
            GlobalSQL += " AND art_combo = 0 ";
            GlobalSQL += " ORDER BY pedd_posicion ASC ";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// The flag takes whatever value is passed in Seleccion. Other code in this class treats 1
        /// as selected and 0 as cleared.
        /// </summary>
        public bool SeleccionarArticulosDePedido(int IdArticulo, int IdProveedor, int Seleccion) {
            string GlobalSQL = string.Empty;
            GlobalSQL += "UPDATE articulosproveedores SET ";
            GlobalSQL += "artp_seleccionado = @artp_seleccionado ";
            GlobalSQL += "WHERE artp_idarticulo = @artp_idarticulo ";
            GlobalSQL += " AND artp_idproveedor = @artp_idproveedor";

            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            ComandoMySql.Parameters.AddWithValue("@artp_seleccionado", Seleccion);
            ComandoMySql.Parameters.AddWithValue("@artp_idarticulo", IdArticulo);
            ComandoMySql.Parameters.AddWithValue("@artp_idproveedor", IdProveedor);

            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// Matches the term anywhere in the code, the alternate code or the name. With limite,
        /// LIMIT takes inicio as the row offset and tamanio as the row count. For example, 40,20
        /// returns rows 41 to 60.
        /// </summary>
        public DataTable BuscarArticulosParaPedidos(string Letra, int IdSucursal, int IdAlmacen, bool limite, int inicio, int tamanio) {
            // A null Letra stays null here and becomes empty text when joined into the SQL. The
            // condition then reads LIKE '%%', which matches every non-null code, alternate code
            // and name.
            Letra = EscaparTexto(Letra);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idum2, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_minimo, ";
            GlobalSQL += "exi_maximo, ";
            GlobalSQL += "exi_ultimaventa, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            GlobalSQL += " AND art_status = 1 ";
            GlobalSQL += " AND art_combo = 0 ";
            // The escaped term is wrapped in % on both sides, so "caf" matches any value that
            // contains it anywhere, such as "decaf". An article matching in more than one column
            // is still returned once, because the three tests are ORed in one condition.
            GlobalSQL += " AND (art_codigo LIKE '%" + Letra + "%' OR art_codigoalterno LIKE '%" + Letra + "%'  OR art_nombre LIKE '%" + Letra + "%') ";
            GlobalSQL += " ORDER BY art_nombre ASC ";

            // Without limite, the whole match list comes back in name order. With it, the same
            // order is kept, so consecutive offsets page through the same sorted list.
            if (limite) {
                GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// A filter id of zero or less adds no condition, so 0,0 lists every active non-combo
        /// article for the branch and warehouse.
        /// </summary>
        public DataTable LeerArticulosFiltradosParaPedidos(int IdSucursal, int IdAlmacen, int IdFiltro1, int IdFiltro2) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idum2, ";
            GlobalSQL += "spre_precio, ";
            // Unlike the other order lists, this query does not select exi_existencia2. Only the
            // first unit's stock columns come back.
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_minimo, ";
            GlobalSQL += "exi_maximo, ";
            GlobalSQL += "exi_ultimaventa, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            GlobalSQL += " AND art_status = 1 ";
            GlobalSQL += " AND art_combo = 0 ";
            if (IdFiltro1 > 0) {
                // This works without a leading space only because the previous fragment ends in a
                // space.
                GlobalSQL += "AND art_idfiltro1 = " + IdFiltro1.ToString();
            }
            // The two filters are independent. For example, 0 and 7 filter by the second
            // classification alone, and 3 and 0 filter by the first alone.
            if (IdFiltro2 > 0) {
                GlobalSQL += " AND art_idfiltro2 = " + IdFiltro2.ToString();
            }
            // A leading space is needed here because the filter fragments above end without one.
            // For example, "art_idfiltro2 = 7" is followed directly by " ORDER BY".
            GlobalSQL += " ORDER BY art_nombre ASC";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// One row per matching supplier link, so an article appears once for this supplier.
        /// </summary>
        public DataTable LeerArticulosDeProveedorParaPedidos(int IdProveedor, int IdSucursal, int IdAlmacen) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idum2, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_minimo, ";
            GlobalSQL += "exi_maximo, ";
            GlobalSQL += "exi_ultimaventa, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            // articulosproveedores is joined only to restrict the list by supplier. None of its
            // columns are selected, so price and cost come from the branch price row, not from the
            // supplier link.
            GlobalSQL += "INNER JOIN articulosproveedores ";
            GlobalSQL += "ON art_id = artp_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            // The supplier id is applied after the branch and warehouse conditions. Order does not
            // matter in an AND chain, so moving it changes nothing.
            GlobalSQL += " AND artp_idproveedor = " + IdProveedor.ToString();
            GlobalSQL += " AND art_status = 1 ";
            GlobalSQL += " AND art_combo = 0 ";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Uses the supplier's own unit, presentation and currency columns rather than the
        /// article's. The cheapest presentation comes first.
        /// </summary>
        public DataTable LeerProveedoresDeArticuloParaPedidos(int IdArticulo) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "artp_idarticulo, ";
            GlobalSQL += "artp_idproveedor, ";
            GlobalSQL += "artp_codigo, ";
            GlobalSQL += "artp_nombre, ";
            GlobalSQL += "artp_factor, ";
            GlobalSQL += "artp_tipocambio, ";
            GlobalSQL += "artp_costopresentacion, ";
            GlobalSQL += "artp_costounidad, ";
            GlobalSQL += "artp_ultimacompra, ";
            // artp_seleccionado is the flag that SeleccionarArticulosDePedido sets and
            // BorrarArticulosSeleccionadosDePedido clears. It is returned per supplier link.
            GlobalSQL += "artp_seleccionado, ";
            GlobalSQL += "prov_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat ";
            GlobalSQL += "FROM articulosproveedores ";
            // Every link must have a supplier row, a purchase-unit row, a unit row and a currency
            // row, or it is dropped. No brand join is made here, so brand data does not affect
            // this list.
            GlobalSQL += "INNER JOIN proveedores ";
            GlobalSQL += "ON artp_idproveedor = prov_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON artp_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON artp_idum = um.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON artp_idmoneda = mon_id ";
            // No status, branch or warehouse filter applies. A link whose article is inactive is
            // still listed.
            GlobalSQL += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            GlobalSQL += " ORDER BY artp_costopresentacion ASC";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Unrecognized filter values, and "ARTICULOS MUERTOS", add no extra condition.
        /// </summary>
        public DataTable FiltroParaPedidos(string Filtro, int IdSucursal, int IdAlmacen) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idum2, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_minimo, ";
            GlobalSQL += "exi_maximo, ";
            GlobalSQL += "exi_ultimaventa, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            // Unlike the other order lists, marcas is not joined here. An article without a brand
            // row is not dropped, and no mar_nombre column is returned.
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            GlobalSQL += " AND art_status = 1 ";
            GlobalSQL += " AND art_combo = 0 ";

            // Filtro is compared with exact, case-sensitive equality, so "seleccionados" falls
            // through to default. A null Filtro also reaches default, and the query then lists
            // every active non-combo article of the branch and warehouse.
            switch (Filtro) {
                case "SELECCIONADOS":
                    // Starts with "0" so the IN list is never empty. When rows exist, the leading
                    // "0," is cut off. For example, "0,12,15" becomes "12,15". With no rows the
                    // list stays IN(0).
                    string idsarticulos = "0";

                    // This runs a second full query with the same branch and warehouse. Because
                    // that query requires a brand row, a flagged article without one is missing
                    // from the IN list, even though this query does not join brands.
                    DataTable tabla = LeerArticulosSeleccionadosDePedido(IdSucursal, IdAlmacen);
                    foreach (DataRow row in tabla.Rows) {
                        // The ids come from the database as integers, so they are concatenated
                        // without ListaIds. An article flagged under two suppliers is appended
                        // twice, which IN ignores.
                        idsarticulos += "," + row["artp_idarticulo"].ToString();
                    }
                    if (idsarticulos.Length > 2) {
                        idsarticulos = idsarticulos.Substring(2);
                    }

                    // Like every fragment appended in this switch, this one starts without a
                    // space. It relies on the space at the end of " AND art_combo = 0 ".
                    GlobalSQL += "AND art_id IN(" + idsarticulos + ") ";
                    break;
                case "EXISTENCIA CERO":
                    // Zero stock is tested on the first unit only. exi_existencia2 plays no part
                    // in any of these three cases.
                    GlobalSQL += "AND exi_existencia = 0 ";
                    break;
                case "EXISTENCIA NEGATIVA":
                    GlobalSQL += "AND exi_existencia < 0 ";
                    break;
                case "EXISTENCIA POSITIVA":
                    GlobalSQL += "AND exi_existencia > 0 ";
                    break;
                case "ARTICULOS MUERTOS":
                    break;

                default:
                    break;
            }

            // No leading space is needed here because every case fragment above ends with one, and
            // the two empty cases leave the text ending in "art_combo = 0 ".
            GlobalSQL += "ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Limited to the price schedule given by IdHorario. The id list goes through ListaIds, so
        /// a non-integer entry throws before any query runs.
        /// </summary>
        public DataTable LeerArticulosMarcados(int IdSucursal, int IdAlmacen, int IdHorario, string idsarticulos, bool ocultarpaquetes) {
            // ListaIds throws on the first non-integer piece before any SQL is built. The rebuilt
            // list is written into the IN clause below without quotes.
            idsarticulos = ListaIds(idsarticulos);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idfiltro1, ";
            GlobalSQL += "art_idfiltro2, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            // exi_marcado and the nueva and diferencia columns are the values written by
            // MarcarArticulo. This read shows which listed articles have already been counted and
            // by how much they differ.
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            // Unlike most reads here, there is no art_status or art_combo condition. Inactive and
            // combo articles in the list are returned as long as they have the joined rows.
            GlobalSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            // The schedule condition makes each article join only the price rows of that schedule
            // in the branch, so a single article does not repeat once for each schedule.
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            GlobalSQL += " AND exi_idarticulo IN(" + idsarticulos + ") ";
            if (ocultarpaquetes) {
                // With ocultarpaquetes set, an article with art_paquete other than 0 is left out
                // even when its id is in the list.
                GlobalSQL += " AND art_paquete = 0 ";
            }
            GlobalSQL += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Only updates an existing stock row for the warehouse and article; nothing is inserted.
        /// The counted quantities and differences are stored for both units, and the row is flagged
        /// as marked.
        /// </summary>
        public bool MarcarArticulo(int IdAlmacen, int IdArticulo, decimal NuevaExistencia, decimal Diferencia, decimal NuevaExistencia2, decimal Diferencia2, string Caja) {
            string GlobalSQL = string.Empty;
            GlobalSQL += "UPDATE almacenesexistencias SET ";
            // The flag is written as a literal 1, not as a parameter. No method in this class sets
            // it back to 0.
            GlobalSQL += "exi_marcado = 1, ";
            GlobalSQL += "exi_nuevaexistencia = @exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia = @exi_diferencia, ";
            GlobalSQL += "exi_nuevaexistencia2 = @exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2 = @exi_diferencia2, ";
            GlobalSQL += "exi_caja = @exi_caja ";
            GlobalSQL += "WHERE exi_idalmacen = @exi_idalmacen ";
            GlobalSQL += " AND exi_idarticulo = @exi_idarticulo ";

            // All values travel as bound parameters. The decimals keep their full precision, and
            // the Caja text needs no escaping.
            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            ComandoMySql.Parameters.AddWithValue("@exi_idalmacen", IdAlmacen);
            ComandoMySql.Parameters.AddWithValue("@exi_idarticulo", IdArticulo);
            ComandoMySql.Parameters.AddWithValue("@exi_nuevaexistencia", NuevaExistencia);
            ComandoMySql.Parameters.AddWithValue("@exi_diferencia", Diferencia);
            ComandoMySql.Parameters.AddWithValue("@exi_nuevaexistencia2", NuevaExistencia2);
            ComandoMySql.Parameters.AddWithValue("@exi_diferencia2", Diferencia2);
            ComandoMySql.Parameters.AddWithValue("@exi_caja", Caja);

            // An id pair with no stock row makes the UPDATE change nothing. The returned bool is
            // whatever EjecutarComandoNubeMy reports for that outcome.
            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// A term containing "++" is split into several search words. Each word is ORed across
        /// code, alternate code and name. "art_id = 0" opens the group so every word can start with
        /// OR. For example, "cafe++leche" produces six LIKE conditions, and a row matching any one
        /// of them is returned.
        /// </summary>
        public DataTable BuscarArticulosInventario(int IdSucursal, int IdAlmacen, int IdHorario, string Letra, bool ocultarpaquetes, bool limite, int inicio, int tamanio) {
            Letra = EscaparTexto(Letra);
            List<string> Buscar = new List<string>();
            // A null Letra stays null after EscaparTexto, so Contains throws
            // NullReferenceException here. Callers must pass at least an empty string.
            if (Letra.Contains("++")) {
                // RemoveEmptyEntries drops empty words, so "cafe++++leche" and "cafe++leche++"
                // both give just the two words. A term of only "++" gives no words, and the group
                // then holds only art_id = 0.
                string[] LetrasAll = Letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in LetrasAll) {
                    Buscar.Add(item);
                }
            } else {
                // Without "++", the whole escaped term is one word, spaces included. "cafe leche"
                // is therefore searched as that exact substring.
                Buscar.Add(Letra);
            }

            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idfiltro1, ";
            GlobalSQL += "art_idfiltro2, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            // Price rows are limited to one branch and schedule, and stock rows to one warehouse.
            // An article appears once for each matching price-and-stock pair.
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }
            GlobalSQL += " AND (art_id = 0 ";
            // All code conditions come first, then the alternate-code conditions, then the name
            // conditions. Since every one of them is ORed inside the same parentheses, this order
            // does not affect which rows match.
            foreach (var LetraBuscar in Buscar) {
                GlobalSQL += " OR art_codigo LIKE '%" + LetraBuscar + "%' ";
            }
            foreach (var LetraBuscar in Buscar) {
                GlobalSQL += " OR art_codigoalterno LIKE '%" + LetraBuscar + "%' ";
            }
            foreach (var LetraBuscar in Buscar) {
                GlobalSQL += " OR art_nombre LIKE '%" + LetraBuscar + "%' ";
            }
            GlobalSQL += " ) ";
            GlobalSQL += " ORDER BY art_nombre ASC ";

            if (limite) {
                // inicio is a row offset, not a page number. To get the third page of 50 rows,
                // pass inicio 100 and tamanio 50.
                GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Like BuscarArticulosInventario, but it filters by an explicit id list instead of text.
        /// Non-integer ids throw.
        /// </summary>
        public DataTable BuscarArticulosInventarioCE(int IdSucursal, int IdAlmacen, int IdHorario, string idsart, bool ocultarpaquetes, bool limite, int inicio, int tamanio) {
            // The ids are validated before the query is built. A list such as "12,abc" throws
            // instead of returning a partial result.
            idsart = ListaIds(idsart);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idfiltro1, ";
            GlobalSQL += "art_idfiltro2, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }
            // The list's own order is not kept. Results are still sorted by name, and paging below
            // applies to that sorted list.
            GlobalSQL += " AND art_id IN(" + idsart + ") ";
            GlobalSQL += " ORDER BY art_nombre ASC ";

            if (limite) {
                GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Same word splitting as BuscarArticulosInventario, but each word must equal the whole
        /// code, alternate code or name. There is no ORDER BY and no paging.
        /// </summary>
        public DataTable BuscarArticulosInventarioExacto(int IdSucursal, int IdAlmacen, int IdHorario, string Letra, bool ocultarpaquetes) {
            // A null term throws at Contains, just as in BuscarArticulosInventario. An empty term
            // gives "= ''", which matches only empty codes or names.
            Letra = EscaparTexto(Letra);
            List<string> Buscar = new List<string>();
            if (Letra.Contains("++")) {
                string[] LetrasAll = Letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in LetrasAll) {
                    Buscar.Add(item);
                }
            } else {
                Buscar.Add(Letra);
            }

            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idfiltro1, ";
            GlobalSQL += "art_idfiltro2, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }
            GlobalSQL += " AND (art_id = 0 ";
            foreach (var LetraBuscar in Buscar) {
                // Equality is used instead of LIKE, so % and _ in the term are compared as
                // ordinary characters. Only whole-value matches count.
                GlobalSQL += " OR art_codigo = '" + LetraBuscar + "' ";
            }
            foreach (var LetraBuscar in Buscar) {
                GlobalSQL += " OR art_codigoalterno = '" + LetraBuscar + "' ";
            }
            foreach (var LetraBuscar in Buscar) {
                GlobalSQL += " OR art_nombre = '" + LetraBuscar + "' ";
            }
            GlobalSQL += " ) ";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Returns at most the rows for one article and is used one article at a time. Unlike the
        /// other inventory reads, it does not require art_status = 1.
        /// </summary>
        public DataTable BuscarArticulosInventarioExcel(int IdSucursal, int IdAlmacen, int IdArticulo, int IdHorario, bool ocultarpaquetes) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idfiltro1, ";
            GlobalSQL += "art_idfiltro2, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            // The query starts with the branch filter instead of art_status. The article's status
            // is never tested.
            GlobalSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            GlobalSQL += " AND art_id = " + IdArticulo.ToString();
            // ocultarpaquetes still applies, so a package article returns no row even when its id
            // is asked for directly.
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Articles linked to the supplier. The art_status, schedule, warehouse and package rules
        /// are the same as in the other inventory reads.
        /// </summary>
        public DataTable LeerArticulosDeProveedorInventario(int IdSucursal, int IdAlmacen, int IdProveedor, int IdHorario, bool ocultarpaquetes, bool limite, int inicio, int tamanio) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idfiltro1, ";
            GlobalSQL += "art_idfiltro2, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            // The supplier link is joined only to filter, and none of its columns are selected. An
            // article linked to this supplier more than once would appear once per link.
            GlobalSQL += "INNER JOIN articulosproveedores ";
            GlobalSQL += "ON art_id = artp_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            GlobalSQL += " AND artp_idproveedor = " + IdProveedor.ToString();
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }
            GlobalSQL += " ORDER BY art_nombre ASC ";

            // Paging follows the name order. For example, inicio 0 and tamanio 25 return the first
            // 25 names, and inicio 25 returns the next 25.
            if (limite) {
                GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Ids go through ListaIds. The package filter is applied after the id list, which does not
        /// change the result.
        /// </summary>
        public DataTable LeerArticulosDeMatrizInventario(int IdSucursal, int IdAlmacen, int IdHorario, string idarticulos, bool ocultarpaquetes, bool limite, int inicio, int tamanio) {
            idarticulos = ListaIds(idarticulos);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idfiltro1, ";
            GlobalSQL += "art_idfiltro2, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            // An id that is inactive, or that lacks the schedule's price row or the warehouse's
            // stock row, is absent from the result without any error.
            GlobalSQL += " AND art_id IN(" + idarticulos + ") ";
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }
            GlobalSQL += " ORDER BY art_nombre ASC ";

            if (limite) {
                GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Lists the inventory for one branch, schedule and warehouse, narrowed by classification,
        /// with optional package hiding and paging. Unlike LeerArticulosFiltradosParaPedidos, the
        /// filter ids are not tested for zero, so FiltroSeleccionado 1 with IdFiltro1 0 asks for
        /// art_idfiltro1 = 0.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventario(int IdSucursal, int IdAlmacen, int IdHorario, int IdFiltro1, int IdFiltro2, int FiltroSeleccionado, bool ocultarpaquetes, bool limite, int inicio, int tamanio) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idfiltro1, ";
            GlobalSQL += "art_idfiltro2, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();

            // 1 filters by the first classification only. 2 filters by both classifications. Any
            // other value applies no classification filter.
            switch (FiltroSeleccionado) {
                case 1:
                    GlobalSQL += " AND art_idfiltro1 = " + IdFiltro1.ToString();
                    break;
                case 2:
                    GlobalSQL += " AND art_idfiltro1 = " + IdFiltro1.ToString();
                    GlobalSQL += " AND art_idfiltro2 = " + IdFiltro2.ToString();
                    break;
                default:
                    break;
            }

            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }
            GlobalSQL += " ORDER BY art_nombre ASC ";

            if (limite) {
                GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Only rows whose current stock is below zero. No ORDER BY, so the row order is whatever
        /// the server returns.
        /// </summary>
        public DataTable LeerArticulosExistenciaNegativaInventario(int IdSucursal, int IdHorario, int IdAlmacen, bool ocultarpaquetes) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idfiltro1, ";
            GlobalSQL += "art_idfiltro2, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            // The sign is tested on the first unit's stock only. exi_existencia2 is returned but
            // not filtered, so an article below zero only in its second unit is not listed.
            GlobalSQL += " AND exi_existencia < 0 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// The classification filter is only consulted when FiltroSeleccionado is greater than 1.
        /// Otherwise a non-empty id list restricts the articles, and an empty one leaves them all.
        /// The classification names come from INNER JOINs, so an article without both
        /// classifications is not listed.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventarioReporte(int IdSucursal, int IdAlmacen, int IdHorario, int IdFiltro1, int IdFiltro2, int FiltroSeleccionado, string IdsArticulos, string Existencia, string orden, bool ocultarpaquetes) {
            // A null id list stays null here. When FiltroSeleccionado is zero or less, the Length
            // test below then throws NullReferenceException, so callers should pass an empty
            // string to mean "no id filter".
            IdsArticulos = ListaIds(IdsArticulos);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "exi_marcado, ";
            GlobalSQL += "exi_existencia, ";
            GlobalSQL += "exi_nuevaexistencia, ";
            GlobalSQL += "exi_diferencia, ";
            // exi_idalmacen is returned so each row shows the warehouse its stock came from. Here
            // it always equals IdAlmacen.
            GlobalSQL += "exi_idalmacen, ";
            GlobalSQL += "exi_existencia2, ";
            GlobalSQL += "exi_nuevaexistencia2, ";
            GlobalSQL += "exi_diferencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2, ";
            GlobalSQL += "cla1.fil_nombre AS cla1_nombre, ";
            GlobalSQL += "cla2.fil_nombre AS cla2_nombre ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "INNER JOIN articulosclasificacion1 cla1 ";
            GlobalSQL += "ON art_idfiltro1 = cla1.fil_id ";
            GlobalSQL += "INNER JOIN articulosclasificacion2 cla2 ";
            GlobalSQL += "ON art_idfiltro2 = cla2.fil_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            // Any value above zero takes this branch and ignores the id list. Only 1 and 2 add
            // conditions, so 3 applies neither a classification filter nor the id list.
            if (FiltroSeleccionado > 0) {
                switch (FiltroSeleccionado) {
                    case 1:
                        GlobalSQL += " AND art_idfiltro1 = " + IdFiltro1.ToString();
                        break;
                    case 2:
                        GlobalSQL += " AND art_idfiltro1 = " + IdFiltro1.ToString();
                        GlobalSQL += " AND art_idfiltro2 = " + IdFiltro2.ToString();
                        break;
                    default:
                        break;
                }
            } else {
                // Here FiltroSeleccionado is zero or less. An empty id list adds nothing and lists
                // every article that passes the other conditions.
                if (IdsArticulos.Length > 0) {
                    GlobalSQL += " AND art_id IN(" + IdsArticulos + ") ";
                }
            }

            // Other Existencia values add no stock condition.
            switch (Existencia) {
                // "EXISTENCIA" means strictly positive stock, so zero is excluded. The value is
                // matched exactly and case-sensitively, like every case here.
                case "EXISTENCIA":
                    GlobalSQL += " AND exi_existencia > 0 ";
                    break;
                case "EXISTENCIA CERO":
                    GlobalSQL += " AND exi_existencia = 0 ";
                    break;
                case "EXISTENCIA NEGATIVA":
                    GlobalSQL += " AND exi_existencia < 0 ";
                    break;
            }
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }
            // Any orden other than these two leaves the result unordered.
            switch (orden) {
                case "A-Z":
                    GlobalSQL += " ORDER BY art_nombre ASC ";
                    break;
                // Orders by the first classification name, then the second, then the article name.
                // The classification names are always present, because both classification joins
                // are INNER.
                case "POR DEPARTAMENTO":
                    GlobalSQL += " ORDER BY ";
                    GlobalSQL += " cla1.fil_nombre ASC, ";
                    GlobalSQL += " cla2.fil_nombre ASC, ";
                    GlobalSQL += " art_nombre ASC ";
                    break;

            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Totals stock over every listed warehouse, one row per article. The sucursales and
        /// almacenes lists must hold at least one id each to form a valid IN list. The cla2s and
        /// articulos lists are optional when empty. The GROUP BY repeats every non-summed column,
        /// so a column added to the SELECT must also be added there.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventarioReporte(string sucursales, string almacenes, string cla2s, string articulos,
                                                                 int idhorario, bool filtrar, bool exipositiva, bool exicero, bool exinegativa,
                                                                 string ordenarpor, string ordenarmodo, bool ocultarpaquetes, bool separarcla2s) {
            sucursales = ListaIds(sucursales);
            almacenes = ListaIds(almacenes);
            cla2s = ListaIds(cla2s);
            articulos = ListaIds(articulos);
            // The direction is reduced to ASC or DESC before use. An unexpected ordenarmodo, such
            // as "desc; x", sorts ascending instead of reaching the SQL.
            ordenarmodo = DireccionOrden(ordenarmodo);

            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            // The classification ids are returned as cla1_id and cla2_id. The GROUP BY below lists
            // the underlying art_idfiltro columns, so both spellings must be changed together.
            GlobalSQL += "art_idfiltro1 AS cla1_id, ";
            GlobalSQL += "art_idfiltro2 AS cla2_id, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            // Stock from every listed warehouse is added into one total per article. IFNULL turns
            // each null into 0, so an article whose stock values are all null totals 0 rather than
            // NULL.
            GlobalSQL += "SUM(IFNULL(exi_existencia, 0)) AS exi_existencia, ";
            GlobalSQL += "SUM(IFNULL(exi_existencia2, 0)) AS exi_existencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2, ";
            GlobalSQL += "cla1.fil_nombre AS cla1_nombre, ";
            GlobalSQL += "cla2.fil_nombre AS cla2_nombre ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "INNER JOIN articulosclasificacion1 cla1 ";
            GlobalSQL += "ON art_idfiltro1 = cla1.fil_id ";
            GlobalSQL += "INNER JOIN articulosclasificacion2 cla2 ";
            GlobalSQL += "ON art_idfiltro2 = cla2.fil_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            // One price row per article: the listed branch with the lowest id that has a price.
            GlobalSQL += " AND spre_idsucursal = (SELECT MIN(sp.spre_idsucursal) FROM sucursalespreciosarticulos sp WHERE sp.spre_idarticulo = art_id AND sp.spre_idhorario = " + idhorario.ToString() + " AND sp.spre_idsucursal IN(" + sucursales + ")) ";
            // This outer schedule condition repeats the one in the subquery, so the joined row is
            // that branch's price for the schedule. For example, with sucursales "4,2,9" and
            // prices only in branches 4 and 9, the subquery gives 4 and branch 4's price and cost
            // are reported. An article priced in none of the listed branches is left out.
            GlobalSQL += " AND spre_idhorario = " + idhorario.ToString();
            // Stock rows from all listed warehouses join, giving one row per warehouse before
            // GROUP BY collapses them into the totals above.
            GlobalSQL += " AND exi_idalmacen IN(" + almacenes + ") ";
            if (cla2s.Length > 0) {
                // This filters on the second classification only. An article outside these ids is
                // left out even if its first classification was chosen elsewhere.
                GlobalSQL += " AND art_idfiltro2 IN( " + cla2s + ") ";
            }
            if (articulos.Length > 0) {
                GlobalSQL += " AND art_id IN(" + articulos + ") ";
            }
            // The chosen stock signs are ORed together. For example, exipositiva and exicero
            // together give "(exi_existencia > 0 OR exi_existencia = 0)". With filtrar set and no
            // sign chosen, the group is empty.
            if (filtrar) {
                // The sign test runs on each warehouse row before SUM. With warehouses holding 5
                // and -2 and only positive chosen, the -2 row is dropped and the article reports
                // 5, not 3.
                string filtros = string.Empty;
                if (exipositiva) {
                    filtros += " exi_existencia > 0 ";
                }
                if (exicero) {
                    filtros += filtros.Length > 0 ? " OR exi_existencia = 0 " : " exi_existencia = 0 ";
                }
                if (exinegativa) {
                    filtros += filtros.Length > 0 ? " OR exi_existencia < 0 " : " exi_existencia < 0 ";
                }
                GlobalSQL += " AND (" + filtros + ") ";
            }
            if (ocultarpaquetes) {
                // The package filter goes before GROUP BY, so it removes rows rather than groups.
                // That gives the same result, because art_paquete is the same on every row of an
                // article.
                GlobalSQL += " AND art_paquete = 0 ";
            }
            GlobalSQL += " GROUP BY ";
            GlobalSQL += " art_id, ";
            GlobalSQL += " art_codigo, ";
            GlobalSQL += " art_codigoalterno, ";
            GlobalSQL += " art_nombre, ";
            GlobalSQL += " art_idpresentacioncompra, ";
            GlobalSQL += " art_factor, ";
            GlobalSQL += " art_idum, ";
            GlobalSQL += " art_idmarca, ";
            GlobalSQL += " art_catclaveprodserv, ";
            GlobalSQL += " art_combo, ";
            GlobalSQL += " art_paquete, ";
            GlobalSQL += " art_idpater, ";
            GlobalSQL += " art_oferta, ";
            GlobalSQL += " art_idmoneda, ";
            GlobalSQL += " art_idfiltro1, ";
            GlobalSQL += " art_idfiltro2, ";
            GlobalSQL += " spre_tipocambio, ";
            GlobalSQL += " spre_costopresentacion, ";
            GlobalSQL += " spre_costounidad, ";
            GlobalSQL += " spre_margen, ";
            GlobalSQL += " spre_precio, ";
            GlobalSQL += " mar_nombre, ";
            GlobalSQL += " mon_descripcion, ";
            GlobalSQL += " umc.um_descripcion, ";
            GlobalSQL += " umc.um_impresion, ";
            GlobalSQL += " umc.um_clavesat, ";
            GlobalSQL += " um.um_descripcion, ";
            GlobalSQL += " um.um_impresion, ";
            GlobalSQL += " um.um_clavesat, ";
            GlobalSQL += " um2.um_descripcion, ";
            GlobalSQL += " um2.um_impresion, ";
            GlobalSQL += " um2.um_clavesat, ";
            GlobalSQL += " cla1.fil_nombre, ";
            GlobalSQL += " cla2.fil_nombre ";
            // With separarcla2s, rows are ordered by both classification names before the chosen
            // column. Only the listed ordenarpor keys add a sort column.
            if (separarcla2s) {
                GlobalSQL += " ORDER BY ";
                GlobalSQL += " cla1.fil_nombre ASC, ";
                GlobalSQL += " cla2.fil_nombre ASC, ";
                switch (ordenarpor) {
                    case "artnombre":
                        // ordenarmodo is already ASC or DESC here, so the only variable text in
                        // the ORDER BY is one of those two words.
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artprecio":
                        GlobalSQL += " spre_precio " + ordenarmodo + " ";
                        break;
                    case "artcosto":
                        GlobalSQL += " spre_costounidad " + ordenarmodo + " ";
                        break;
                    // artfechav and artfechac sort by name in this query. No date column is
                    // selected or joined that could be used instead.
                    case "artfechav":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artfechac":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            } else {
                // Without separarcla2s, the chosen column is the only sort key, so articles of
                // different classifications are interleaved.
                GlobalSQL += " ORDER BY ";
                switch (ordenarpor) {
                    case "artnombre":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artprecio":
                        // spre_precio is in the GROUP BY, so it holds the single price of the
                        // branch chosen by the subquery above and can be sorted directly.
                        GlobalSQL += " spre_precio " + ordenarmodo + " ";
                        break;
                    case "artcosto":
                        GlobalSQL += " spre_costounidad " + ordenarmodo + " ";
                        break;
                    case "artfechav":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artfechac":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Stock is summed per article for one warehouse. An empty id list includes every active
        /// article.
        /// </summary>
        public DataTable LeerArticulosInventarioCompra(int idalmacen, string articulos) {
            // A null list stays null, and the Length test below then throws
            // NullReferenceException. An empty string means no restriction.
            articulos = ListaIds(articulos);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "SUM(IFNULL(exi_existencia, 0)) AS exi_existencia, ";
            GlobalSQL += "SUM(IFNULL(exi_existencia2, 0)) AS exi_existencia2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "WHERE art_status = 1 ";
            // A single warehouse id is placed inside IN, which then works as an equality. SUM adds
            // every stock row that warehouse has for the article.
            GlobalSQL += " AND exi_idalmacen IN(" + idalmacen.ToString() + ") ";
            if (articulos.Length > 0) {
                GlobalSQL += " AND art_id IN(" + articulos + ") ";
            }
            // Every non-summed column is grouped. A column added to the SELECT must also be added
            // here.
            GlobalSQL += " GROUP BY ";
            GlobalSQL += " art_id, ";
            GlobalSQL += " art_combo, ";
            GlobalSQL += " art_paquete, ";
            GlobalSQL += " art_idpater ";
            GlobalSQL += " ORDER BY ";
            // Ordering by id gives a stable order, which makes the result easy to match against
            // other id-ordered lists such as LeerArticulosIds.
            GlobalSQL += " art_id ASC";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Groups by article over its cut rows. SUM adds the cut quantities. MAX only picks one
        /// value of columns that are the same for every row of the article. Stock is not summed,
        /// because it would be counted once per cut row.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventarioReporte(string sucursales, string almacenes, string cla2s, string articulos,
                                                                 int idhorario, bool filtrar, bool exipositiva, bool exicero, bool exinegativa,
                                                                 string ordenarpor, string ordenarmodo, bool ocultarpaquetes, bool separarcla2s,
                                                                 string mesdiarango, int anio, int mes, DateTime fechadia, DateTime fechainicio, DateTime fechafin) {
            sucursales = ListaIds(sucursales);
            almacenes = ListaIds(almacenes);
            cla2s = ListaIds(cla2s);
            articulos = ListaIds(articulos);
            // As in the other report overloads, only ASC or DESC reaches the ORDER BY, whatever
            // text the caller passes.
            ordenarmodo = DireccionOrden(ordenarmodo);

            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "MAX(art_codigo) AS art_codigo, ";
            GlobalSQL += "MAX(art_codigoalterno) AS art_codigoalterno, ";
            GlobalSQL += "MAX(art_nombre) AS art_nombre, ";
            GlobalSQL += "MAX(art_factor) AS art_factor, ";
            GlobalSQL += "MAX(art_idmarca) AS art_idmarca, ";
            GlobalSQL += "MAX(art_catclaveprodserv) AS art_catclaveprodserv, ";
            GlobalSQL += "MAX(art_combo) AS art_combo, ";
            GlobalSQL += "MAX(art_paquete) AS art_paquete, ";
            GlobalSQL += "MAX(art_idpater) AS art_idpater, ";

            // Each cut row repeats once per matching warehouse stock row, so the sum is divided by that count.
            GlobalSQL += "SUM(cor_cantidadunidades) / COUNT(DISTINCT exi_idalmacen) AS cor_cantidadunidades, ";
            // For example, with two listed warehouses and cut rows of 3 and 4 units, the join
            // produces each cut twice. SUM gives 14, COUNT(DISTINCT exi_idalmacen) gives 2, and 14
            // / 2 = 7.
            GlobalSQL += "SUM(cor_cantidadunidades2) / COUNT(DISTINCT exi_idalmacen) AS cor_cantidadunidades2, ";

            // With several warehouses listed, MAX picks the largest single warehouse stock, not a
            // total. Stocks of 5 and 8 report 8.
            GlobalSQL += "MAX(exi_existencia) AS exi_existencia, ";
            GlobalSQL += "MAX(exi_existencia2) AS exi_existencia2, ";
            GlobalSQL += "MAX(mar_nombre) AS mar_nombre, ";
            GlobalSQL += "MAX(umc.um_impresion) AS umc_impresion, ";
            GlobalSQL += "MAX(um.um_impresion) AS um_impresion, ";
            GlobalSQL += "MAX(um2.um_impresion) AS um_impresion2, ";
            GlobalSQL += "MAX(cla1.fil_id) AS cla1_id, ";
            GlobalSQL += "MAX(cla1.fil_nombre) AS cla1_nombre, ";
            GlobalSQL += "MAX(cla2.fil_id) AS cla2_id, ";
            GlobalSQL += "MAX(cla2.fil_nombre) AS cla2_nombre ";

            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            // cortes is joined with INNER JOIN, so only articles with at least one cut row in the
            // listed branches and chosen dates appear.
            GlobalSQL += "INNER JOIN cortes ";
            GlobalSQL += "ON art_id = cor_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "INNER JOIN articulosclasificacion1 cla1 ";
            GlobalSQL += "ON art_idfiltro1 = cla1.fil_id ";
            GlobalSQL += "INNER JOIN articulosclasificacion2 cla2 ";
            GlobalSQL += "ON art_idfiltro2 = cla2.fil_id ";
            // Unlike the other report overloads, there is no art_status condition and no price
            // join. Price and cost appear only in the ORDER BY, through the subqueries built
            // below.
            GlobalSQL += "WHERE cor_idsucursal IN(" + sucursales + ") ";
            GlobalSQL += " AND exi_idalmacen IN(" + almacenes + ") ";
            if (cla2s.Length > 0) {
                GlobalSQL += " AND art_idfiltro2 IN( " + cla2s + ") ";
            }
            if (articulos.Length > 0) {
                GlobalSQL += " AND art_id IN(" + articulos + ") ";
            }
            // As in the previous overload, the sign test applies to each warehouse row before
            // grouping. Rows that fail it also remove their cut rows from the sum.
            if (filtrar) {
                string filtros = string.Empty;
                if (exipositiva) {
                    filtros += " exi_existencia > 0 ";
                }
                if (exicero) {
                    filtros += filtros.Length > 0 ? " OR exi_existencia = 0 " : " exi_existencia = 0 ";
                }
                if (exinegativa) {
                    filtros += filtros.Length > 0 ? " OR exi_existencia < 0 " : " exi_existencia < 0 ";
                }
                GlobalSQL += " AND (" + filtros + ") ";
            }
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }

            // "mes" filters by year, and by month too when mes is greater than 0. "dia" filters
            // one calendar day. "rango" includes both end days. Any other value applies no date
            // filter.
            switch (mesdiarango) {
                case "mes":
                    // anio and mes are ints appended directly. YEAR is always tested in this case,
                    // so anio 0 matches no dated row, while mes 0 leaves every month of the year.
                    GlobalSQL += " AND YEAR(cor_fecha) = " + anio + " " + Environment.NewLine;
                    if (mes > 0) {
                        GlobalSQL += " AND MONTH(cor_fecha) = " + mes + " " + Environment.NewLine;
                    }
                    break;
                case "dia":
                    // The date is written as yyyy-MM-dd and DATE() strips the time from cor_fecha.
                    // Any cut at any time on that day matches.
                    GlobalSQL += " AND (DATE(cor_fecha) = '" + fechadia.ToString("yyyy-MM-dd") + "') " + Environment.NewLine;
                    break;
                case "rango":
                    // Both ends are compared by calendar day. An inicio later than fin matches
                    // nothing.
                    GlobalSQL += " AND (DATE(cor_fecha) >= '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                    GlobalSQL += " AND DATE(cor_fecha) <= '" + fechafin.ToString("yyyy-MM-dd") + "') " + Environment.NewLine;
                    break;
            }

            // Only art_id is grouped, which is why every other selected column above is wrapped in
            // MAX or SUM.
            GlobalSQL += " GROUP BY art_id ";
            // The subquery takes the highest price among the listed branches for the schedule. An
            // article with no such price sorts as NULL, which MySQL places first in ascending
            // order.
            string precioSql = " (SELECT MAX(sp.spre_precio) FROM sucursalespreciosarticulos sp WHERE sp.spre_idarticulo = art_id AND sp.spre_idhorario = " + idhorario.ToString() + " AND sp.spre_idsucursal IN(" + sucursales + ")) ";
            // The cost subquery mirrors the price one and uses the highest unit cost among the
            // listed branches for the schedule.
            string costoSql = " (SELECT MAX(sp.spre_costounidad) FROM sucursalespreciosarticulos sp WHERE sp.spre_idarticulo = art_id AND sp.spre_idhorario = " + idhorario.ToString() + " AND sp.spre_idsucursal IN(" + sucursales + ")) ";
            if (separarcla2s) {
                GlobalSQL += " ORDER BY ";
                GlobalSQL += " cla1.fil_nombre ASC, ";
                GlobalSQL += " cla2.fil_nombre ASC, ";
                switch (ordenarpor) {
                    case "artnombre":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artprecio":
                        GlobalSQL += precioSql + ordenarmodo + " ";
                        break;
                    case "artcosto":
                        GlobalSQL += costoSql + ordenarmodo + " ";
                        break;
                    case "artfechav":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artfechac":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            } else {
                GlobalSQL += " ORDER BY ";
                switch (ordenarpor) {
                    case "artnombre":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artprecio":
                        GlobalSQL += precioSql + ordenarmodo + " ";
                        break;
                    case "artcosto":
                        GlobalSQL += costoSql + ordenarmodo + " ";
                        break;
                    case "artfechav":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artfechac":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Minimum and maximum are per warehouse. Stock is not summed and has null replaced by 0.
        /// This form has no price or cost sort keys.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventarioMinMaxReporte(string sucursales, string cla2s, string articulos, int idalmacen,
                                                                       bool filtrar, bool exipositiva, bool exicero, bool exinegativa,
                                                                       string ordenarpor, string ordenarmodo, bool ocultarpaquetes, bool separarcla2s) {
            cla2s = ListaIds(cla2s);
            articulos = ListaIds(articulos);
            ordenarmodo = DireccionOrden(ordenarmodo);

            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "art_idfiltro1 AS cla1_id, ";
            GlobalSQL += "art_idfiltro2 AS cla2_id, ";
            // Minimum and maximum come straight from the stock row of the single warehouse, with
            // no aggregation.
            GlobalSQL += "exi_minimo, ";
            GlobalSQL += "exi_maximo, ";
            GlobalSQL += "IFNULL(exi_existencia, 0) AS exi_existencia, ";
            GlobalSQL += "IFNULL(exi_existencia2, 0) AS exi_existencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2, ";
            GlobalSQL += "cla1.fil_nombre AS cla1_nombre, ";
            GlobalSQL += "cla2.fil_nombre AS cla2_nombre ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN almacenesexistencias ";
            GlobalSQL += "ON art_id = exi_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "INNER JOIN articulosclasificacion1 cla1 ";
            GlobalSQL += "ON art_idfiltro1 = cla1.fil_id ";
            GlobalSQL += "INNER JOIN articulosclasificacion2 cla2 ";
            GlobalSQL += "ON art_idfiltro2 = cla2.fil_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            // One warehouse id inside IN. Each article appears once per stock row it has in that
            // warehouse.
            GlobalSQL += " AND exi_idalmacen IN(" + idalmacen.ToString() + ") ";
            if (cla2s.Length > 0) {
                GlobalSQL += " AND art_idfiltro2 IN( " + cla2s + ") ";
            }
            if (articulos.Length > 0) {
                GlobalSQL += " AND art_id IN(" + articulos + ") ";
            }
            // The sign conditions are ORed exactly as in the report overloads. Choosing all three
            // keeps every row with a non-null stock.
            if (filtrar) {
                string filtros = string.Empty;
                if (exipositiva) {
                    filtros += " exi_existencia > 0 ";
                }
                if (exicero) {
                    filtros += filtros.Length > 0 ? " OR exi_existencia = 0 " : " exi_existencia = 0 ";
                }
                if (exinegativa) {
                    filtros += filtros.Length > 0 ? " OR exi_existencia < 0 " : " exi_existencia < 0 ";
                }
                GlobalSQL += " AND (" + filtros + ") ";
            }
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }
            if (separarcla2s) {
                GlobalSQL += " ORDER BY ";
                GlobalSQL += " cla1.fil_nombre ASC, ";
                GlobalSQL += " cla2.fil_nombre ASC, ";
                switch (ordenarpor) {
                    case "artnombre":
                        // Only name-based keys exist in this form. artfechav and artfechac also
                        // sort by name.
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artfechav":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artfechac":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            } else {
                GlobalSQL += " ORDER BY ";
                switch (ordenarpor) {
                    case "artnombre":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artfechav":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                    case "artfechac":
                        GlobalSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Values come from the saved inventory detail, not from current stock. The branch and
        /// schedule only select which price row is joined.
        /// </summary>
        public DataTable LeerInventarioConClasificacionReporte(int IdSucursal, int IdInventario, int IdHorario) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "inv_existencia, ";
            GlobalSQL += "inv_ajuste, ";
            GlobalSQL += "inv_nuevaexistencia, ";
            GlobalSQL += "inv_existencia2, ";
            GlobalSQL += "inv_ajuste2, ";
            GlobalSQL += "inv_nuevaexistencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            // inventariosdetalle holds per-article lines of saved inventories. IdInventario picks
            // one saved inventory, and its counted and adjusted quantities are returned for both
            // units.
            GlobalSQL += "INNER JOIN inventariosdetalle ";
            GlobalSQL += "ON art_id = inv_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            // An article deactivated since the inventory was saved drops out of this report,
            // because art_status = 1 is still required.
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND inv_idinventario = " + IdInventario.ToString();
            // Results are ordered by the article's current name, not by any order stored with the
            // inventory.
            GlobalSQL += " ORDER BY art_nombre ASC";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// The classifications come from the ids stored on the pre-inventory row, not from the
        /// article's current ones.
        /// </summary>
        public DataTable LeerInventarioPreConClasificacionReporte(int IdSucursal, int IdInventarioPre, int IdHorario) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_idpresentacioncompra, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idum, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "art_oferta, ";
            GlobalSQL += "art_idmoneda, ";
            GlobalSQL += "spre_tipocambio, ";
            GlobalSQL += "spre_costopresentacion, ";
            GlobalSQL += "spre_costounidad, ";
            GlobalSQL += "spre_margen, ";
            GlobalSQL += "spre_precio, ";
            GlobalSQL += "inv_existencia, ";
            GlobalSQL += "inv_ajuste, ";
            GlobalSQL += "inv_nuevaexistencia, ";
            GlobalSQL += "inv_existencia2, ";
            GlobalSQL += "inv_ajuste2, ";
            GlobalSQL += "inv_nuevaexistencia2, ";
            GlobalSQL += "mar_nombre, ";
            GlobalSQL += "mon_descripcion, ";
            GlobalSQL += "inv_idfiltro1, ";
            GlobalSQL += "inv_idfiltro2, ";
            GlobalSQL += "umc.um_descripcion AS umc_descripcion, ";
            GlobalSQL += "umc.um_impresion AS umc_impresion, ";
            GlobalSQL += "umc.um_clavesat AS umc_clavesat,  ";
            GlobalSQL += "um.um_descripcion, ";
            GlobalSQL += "um.um_impresion, ";
            GlobalSQL += "um.um_clavesat, ";
            GlobalSQL += "um2.um_descripcion AS um_descripcion2, ";
            GlobalSQL += "um2.um_impresion AS um_impresion2, ";
            GlobalSQL += "um2.um_clavesat AS um_clavesat2, ";
            GlobalSQL += "articulosclasificacion1.fil_nombre AS cla1_nombre, ";
            GlobalSQL += "articulosclasificacion2.fil_nombre AS cla2_nombre ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            // inventariospredetalle is joined with the same inv_ column names as
            // inventariosdetalle. IdInventarioPre is therefore matched against inv_idinventario.
            GlobalSQL += "INNER JOIN inventariospredetalle ";
            GlobalSQL += "ON art_id = inv_idarticulo ";
            GlobalSQL += "INNER JOIN unidadesdemedida umc ";
            GlobalSQL += "ON art_idpresentacioncompra = umc.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um ";
            GlobalSQL += "ON art_idum = um.um_id ";
            GlobalSQL += "INNER JOIN unidadesdemedida um2 ";
            GlobalSQL += "ON art_idum2 = um2.um_id ";
            GlobalSQL += "INNER JOIN monedas ";
            GlobalSQL += "ON art_idmoneda = mon_id ";
            GlobalSQL += "INNER JOIN marcas ";
            GlobalSQL += "ON art_idmarca = mar_id ";
            GlobalSQL += "INNER JOIN articulosclasificacion1 ";
            GlobalSQL += "ON inv_idfiltro1 = fil_id ";
            // The second classification table is qualified by its full name in its ON clause
            // because both classification tables have a fil_id column.
            GlobalSQL += "INNER JOIN articulosclasificacion2 ";
            GlobalSQL += "ON inv_idfiltro2 = articulosclasificacion2.fil_id ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            GlobalSQL += " AND inv_idinventario = " + IdInventarioPre.ToString();
            GlobalSQL += " ORDER BY art_nombre ASC";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Last sale and last purchase data for one branch and schedule. Empty id lists leave the
        /// articles unrestricted.
        /// </summary>
        public DataTable LeerArticulosUltimaCompraVenta(int IdSucursal, int IdHorario, string cla2s, string articulos, bool ocultarpaquetes) {
            cla2s = ListaIds(cla2s);
            articulos = ListaIds(articulos);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_codigo, ";
            GlobalSQL += "art_codigoalterno, ";
            GlobalSQL += "art_nombre, ";
            GlobalSQL += "art_factor, ";
            GlobalSQL += "art_idmarca, ";
            GlobalSQL += "art_catclaveprodserv, ";
            GlobalSQL += "art_combo, ";
            GlobalSQL += "art_paquete, ";
            GlobalSQL += "art_idpater, ";
            GlobalSQL += "spre_ultimaventa, ";
            GlobalSQL += "spre_ultimacompra, ";
            // spre_idcliente and spre_idproveedor are returned as bare ids. No join fetches their
            // names, so callers resolve them separately.
            GlobalSQL += "spre_idcliente, ";
            GlobalSQL += "spre_idproveedor ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "INNER JOIN sucursalespreciosarticulos ";
            GlobalSQL += "ON art_id = spre_idarticulo ";
            GlobalSQL += "WHERE art_status = 1 ";
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();
            if (cla2s.Length > 0) {
                // This filters on the second classification only. An empty list, after ListaIds,
                // adds nothing.
                GlobalSQL += " AND art_idfiltro2 IN( " + cla2s + ") ";
            }
            if (articulos.Length > 0) {
                GlobalSQL += " AND art_id IN(" + articulos + ") ";
            }
            if (ocultarpaquetes) {
                GlobalSQL += " AND art_paquete = 0 ";
            }
            GlobalSQL += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Articles that have no stock row in any warehouse.
        /// </summary>
        public DataTable LeerArtSinAlmacen() {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id ";
            // Articles of every status are considered, so inactive articles without stock rows are
            // listed too.
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "WHERE art_id ";
            GlobalSQL += "NOT IN ";
            GlobalSQL += "(";
            // DISTINCT only removes repeated article ids from the subquery's list. It does not
            // change which articles are excluded.
            GlobalSQL += "SELECT DISTINCT exi_idarticulo ";
            GlobalSQL += "FROM almacenesexistencias ";
            GlobalSQL += ")";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }
        #endregion

        #region KARDEX
        /// <summary>
        /// A '+' at the start or end asks for prefix matching. Every '+' is then removed, so "+caf"
        /// searches LIKE 'caf%', and "+a++b" becomes "ab", not two words. A "++" only in the middle
        /// splits words. Each word must match in at least one column, so words combine with AND.
        /// The first character is read before trimming, while the last uses the trimmed length.
        /// </summary>
        public DataTable BuscarCardex(string letra, int idsucursal, int idterminal, int idmovimiento, bool limite, int inicio, int tamanio) {
            bool MostrarDesde = false;
            // A null letra throws at Trim. An all-space term is cleared, so the plus checks are
            // skipped and the final condition becomes LIKE '%%', matching every non-null value in
            // the five columns.
            if (letra.Trim().Length == 0) {
                letra = string.Empty;
            }
            string letraInicial = letra.Length > 0 ? letra.Substring(0, 1) : string.Empty;
            // For "caf+ " (with a trailing space), the trimmed length is 4, so Substring(3) is "+
            // ", which contains the plus. For " +caf", the first character is a space and the tail
            // is "af", so no prefix mode is chosen.
            string letraFinal = letra.Length > 0 ? letra.Substring(letra.Trim().Length - 1) : string.Empty;

            if (letraInicial.Contains("+") || letraFinal.Contains("+")) {
                MostrarDesde = true;
                letra = letra.Replace("+", string.Empty);
            }
            // Escaping runs after the plus signs are removed, so a plus never reaches the SQL in
            // prefix mode. In the other mode the plus is searched as a literal character.
            letra = EscaparTexto(letra);

            List<string> Buscar = new List<string>();
            if (letra.Contains("++")) {
                string[] LetrasAll = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in LetrasAll) {
                    Buscar.Add(item);
                }
            } else {
                Buscar.Add(letra);
            }

            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articuloscardex ";
            // artc_idarticulo > 0 opens the WHERE so each optional filter can start with AND. It
            // also leaves out any movement without a positive article id.
            GlobalSQL += "WHERE artc_idarticulo > 0 ";
            if (idsucursal > 0) {
                GlobalSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0) {
                GlobalSQL += " AND artc_idterminal = " + idterminal.ToString();
            }
            if (idmovimiento > 0) {
                GlobalSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            // Each word gets its own OR group, and the groups are joined with AND. "cafe++leche"
            // needs both words somewhere in the five columns, though not necessarily in the same
            // column.
            if (letra.Contains("++")) {
                foreach (var LetraBuscar in Buscar) {
                    GlobalSQL += " AND (artc_articulo LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_codigo LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_codigoalterno LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_cliente LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_usuario LIKE '%" + LetraBuscar + "%') ";
                }
            } else {
                // Prefix mode drops the leading %. "+caf" matches a name starting with "caf" but
                // not one like "decaf".
                if (MostrarDesde) {
                    GlobalSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                } else {
                    GlobalSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                }
            }

            // Newest movements first. The paging values are used as offset and count.
            GlobalSQL += " ORDER BY artc_fecha DESC ";
            // Paging is applied after the newest-first order, so inicio 0 always starts at the
            // most recent matching movement.
            if (limite) {
                GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Applies the same filters as BuscarCardex without paging, so the count matches the
        /// unpaged list.
        /// </summary>
        public int BuscarCardexContarRegistros(string letra, int idsucursal, int idterminal, int idmovimiento) {
            bool MostrarDesde = false;
            // Same term handling as the list overload. A null letra throws here before any query
            // is built.
            if (letra.Trim().Length == 0) {
                letra = string.Empty;
            }
            string letraInicial = letra.Length > 0 ? letra.Substring(0, 1) : string.Empty;
            string letraFinal = letra.Length > 0 ? letra.Substring(letra.Trim().Length - 1) : string.Empty;

            if (letraInicial.Contains("+") || letraFinal.Contains("+")) {
                MostrarDesde = true;
                letra = letra.Replace("+", string.Empty);
            }
            letra = EscaparTexto(letra);


            List<string> Buscar = new List<string>();
            if (letra.Contains("++")) {
                string[] LetrasAll = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in LetrasAll) {
                    Buscar.Add(item);
                }
            } else {
                Buscar.Add(letra);
            }

            string GlobalSQL = "SELECT ";
            // COUNT(artc_idtemp) counts rows whose artc_idtemp is not null. The result matches the
            // list's row count as long as that column is always set.
            GlobalSQL += "COUNT(artc_idtemp) AS artc_registros ";
            GlobalSQL += "FROM articuloscardex ";
            GlobalSQL += "WHERE artc_idarticulo > 0 ";
            if (idsucursal > 0) {
                GlobalSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0) {
                GlobalSQL += " AND artc_idterminal = " + idterminal.ToString();
            }
            if (idmovimiento > 0) {
                GlobalSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            if (letra.Contains("++")) {
                foreach (var LetraBuscar in Buscar) {
                    GlobalSQL += " AND (artc_articulo LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_codigo LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_codigoalterno LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_cliente LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_usuario LIKE '%" + LetraBuscar + "%') ";
                }
            } else {
                if (MostrarDesde) {
                    GlobalSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                } else {
                    GlobalSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                }
            }

            // LeerIntNubeMy returns the single COUNT value. Since there is no LIMIT, the count
            // covers every matching movement, not one page.
            return ClassC.LeerIntNubeMy(GlobalSQL);
        }

        /// <summary>
        /// The adjustments are summed here rather than in SQL. Any value that cannot be converted
        /// to decimal, such as null, counts as zero.
        /// </summary>
        public decimal BuscarCardexSumarAjustes(string letra, int idsucursal, int idterminal, int idmovimiento) {
            bool MostrarDesde = false;
            if (letra.Trim().Length == 0) {
                letra = string.Empty;
            }
            string letraInicial = letra.Length > 0 ? letra.Substring(0, 1) : string.Empty;
            string letraFinal = letra.Length > 0 ? letra.Substring(letra.Trim().Length - 1) : string.Empty;

            if (letraInicial.Contains("+") || letraFinal.Contains("+")) {
                MostrarDesde = true;
                letra = letra.Replace("+", string.Empty);
            }
            letra = EscaparTexto(letra);

            List<string> Buscar = new List<string>();
            if (letra.Contains("++")) {
                string[] LetrasAll = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in LetrasAll) {
                    Buscar.Add(item);
                }
            } else {
                Buscar.Add(letra);
            }

            string GlobalSQL = "SELECT ";
            // Only the adjustment column is fetched. Every matching row is transferred and then
            // added in the loop below, not summed by the server.
            GlobalSQL += "artc_existenciaajuste ";
            GlobalSQL += "FROM articuloscardex ";
            GlobalSQL += "WHERE artc_idarticulo > 0 ";
            if (idsucursal > 0) {
                GlobalSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0) {
                GlobalSQL += " AND artc_idterminal = " + idterminal.ToString();
            }
            if (idmovimiento > 0) {
                GlobalSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            if (letra.Contains("++")) {
                foreach (var LetraBuscar in Buscar) {
                    GlobalSQL += " AND (artc_articulo LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_codigo LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_codigoalterno LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_cliente LIKE '%" + LetraBuscar + "%' ";
                    GlobalSQL += " OR artc_usuario LIKE '%" + LetraBuscar + "%') ";
                }
            } else {
                if (MostrarDesde) {
                    GlobalSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                    GlobalSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                } else {
                    GlobalSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                    GlobalSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                }
            }

            decimal valor = 0;
            var datos = ClassC.LeerTablaNubeMy(GlobalSQL);
            // A null table is treated as no rows and gives 0.
            if (datos != null) {
                foreach (DataRow row in datos.Rows) {
                    decimal ajuste = 0;
                    // A DBNull value makes Convert.ToDecimal throw InvalidCastException. The empty
                    // catch turns that into 0 for that row, so the other rows still add up.
                    try {
                        ajuste = Convert.ToDecimal(row["artc_existenciaajuste"]);
                    } catch (Exception) { }

                    valor += ajuste;
                }
            }

            return valor;
        }


        /// <summary>
        /// Zero or less skips each id, year and month filter. A blank letra skips the text filter
        /// entirely.
        /// </summary>
        public DataTable BuscarCardex(int idsucursal, int idterminal, int idmovimiento, int idarticulo, int anio, int mes, string letra, bool limite, int inicio, int tamanio) {
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articuloscardex ";
            GlobalSQL += "WHERE artc_idarticulo > 0 ";

            if (idsucursal > 0) {
                GlobalSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0) {
                GlobalSQL += " AND artc_idterminal = " + idterminal.ToString();
            }
            if (idmovimiento > 0) {
                GlobalSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }
            if (idarticulo > 0) {
                GlobalSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }
            // Year and month are independent. mes 3 with anio 0 returns March movements from every
            // year.
            if (anio > 0) {
                GlobalSQL += " AND YEAR(artc_fecha) = " + anio.ToString();
            }
            if (mes > 0) {
                GlobalSQL += " AND MONTH(artc_fecha) = " + mes.ToString();
            }

            // A null letra throws at Trim, even when every other filter is set. An empty string
            // skips the text filter.
            if (letra.Trim().Length > 0) {
                bool MostrarDesde = false;
                // Inside this branch letra has at least one non-space character, so both Substring
                // calls have a character to read. A leading space is read as the first character
                // and never counts as a plus.
                string letraInicial = letra.Substring(0, 1);
                string letraFinal = letra.Substring(letra.Trim().Length - 1);

                if (letraInicial.Contains("+") || letraFinal.Contains("+")) {
                    MostrarDesde = true;
                    letra = letra.Replace("+", string.Empty);
                }
                // Escaping runs after the plus removal and before the split, so every word below
                // is already escaped.
                letra = EscaparTexto(letra);

                List<string> Buscar = new List<string>();
                if (letra.Contains("++")) {
                    string[] LetrasAll = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in LetrasAll) {
                        Buscar.Add(item);
                    }
                } else {
                    Buscar.Add(letra);
                }

                if (letra.Contains("++")) {
                    foreach (var LetraBuscar in Buscar) {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + LetraBuscar + "%') ";
                    }
                } else {
                    if (MostrarDesde) {
                        GlobalSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                    } else {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                    }
                }
            }

            // Newest movements come first. Without limite, every match is returned in that order.
            GlobalSQL += " ORDER BY artc_fecha DESC ";
            if (limite) {
                GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Applies the same filters as the matching BuscarCardex overload, so it counts that
        /// overload's unpaged rows.
        /// </summary>
        public int BuscarCardexContarRegistros(int idsucursal, int idterminal, int idmovimiento, int idarticulo, int anio, int mes, string letra) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "COUNT(artc_idtemp) AS artc_registros ";
            GlobalSQL += "FROM articuloscardex ";
            // The WHERE is built exactly as in the year-and-month list overload, without ORDER BY
            // or LIMIT, so the count equals that list's unpaged length.
            GlobalSQL += "WHERE artc_idarticulo > 0 ";

            if (idsucursal > 0) {
                GlobalSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0) {
                GlobalSQL += " AND artc_idterminal = " + idterminal.ToString();
            }
            if (idmovimiento > 0) {
                GlobalSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }
            if (idarticulo > 0) {
                GlobalSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }
            if (anio > 0) {
                GlobalSQL += " AND YEAR(artc_fecha) = " + anio.ToString();
            }
            if (mes > 0) {
                GlobalSQL += " AND MONTH(artc_fecha) = " + mes.ToString();
            }
            // A blank letra skips the text filter, as in the list overload. Null throws at Trim.
            if (letra.Trim().Length > 0) {
                bool MostrarDesde = false;
                string letraInicial = letra.Substring(0, 1);
                string letraFinal = letra.Substring(letra.Trim().Length - 1);

                if (letraInicial.Contains("+") || letraFinal.Contains("+")) {
                    MostrarDesde = true;
                    letra = letra.Replace("+", string.Empty);
                }
                letra = EscaparTexto(letra);


                List<string> Buscar = new List<string>();
                if (letra.Contains("++")) {
                    string[] LetrasAll = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in LetrasAll) {
                        Buscar.Add(item);
                    }
                } else {
                    Buscar.Add(letra);
                }

                if (letra.Contains("++")) {
                    foreach (var LetraBuscar in Buscar) {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + LetraBuscar + "%') ";
                    }
                } else {
                    if (MostrarDesde) {
                        GlobalSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                    } else {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                    }
                }
            }

            // The single COUNT value comes back through LeerIntNubeMy.
            return ClassC.LeerIntNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Selects the same rows as the matching list overload and sums the adjustments in memory.
        /// Values that do not convert count as zero.
        /// </summary>
        public decimal BuscarCardexSumarAjustes(int idsucursal, int idterminal, int idmovimiento, int idarticulo, int anio, int mes, string letra) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "artc_existenciaajuste ";
            GlobalSQL += "FROM articuloscardex ";
            // Only the adjustment column is needed for the sum, but the filters match the list
            // overload exactly, so the total covers the same movements.
            GlobalSQL += "WHERE artc_idarticulo > 0 ";

            if (idsucursal > 0) {
                GlobalSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0) {
                GlobalSQL += " AND artc_idterminal = " + idterminal.ToString();
            }
            if (idmovimiento > 0) {
                GlobalSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }
            if (idarticulo > 0) {
                GlobalSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }
            if (anio > 0) {
                GlobalSQL += " AND YEAR(artc_fecha) = " + anio.ToString();
            }
            if (mes > 0) {
                GlobalSQL += " AND MONTH(artc_fecha) = " + mes.ToString();
            }

            // The same plus and "++" rules as the list overload apply, so the sum covers the same
            // rows the list shows.
            if (letra.Trim().Length > 0) {
                bool MostrarDesde = false;
                string letraInicial = letra.Substring(0, 1);
                string letraFinal = letra.Substring(letra.Trim().Length - 1);

                if (letraInicial.Contains("+") || letraFinal.Contains("+")) {
                    MostrarDesde = true;
                    letra = letra.Replace("+", string.Empty);
                }
                letra = EscaparTexto(letra);

                List<string> Buscar = new List<string>();
                if (letra.Contains("++")) {
                    string[] LetrasAll = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in LetrasAll) {
                        Buscar.Add(item);
                    }
                } else {
                    Buscar.Add(letra);
                }

                if (letra.Contains("++")) {
                    foreach (var LetraBuscar in Buscar) {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + LetraBuscar + "%') ";
                    }
                } else {
                    if (MostrarDesde) {
                        GlobalSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                    } else {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                    }
                }
            }

            decimal valor = 0;
            var datos = ClassC.LeerTablaNubeMy(GlobalSQL);
            // A null table gives 0. Each non-convertible value, including DBNull, adds 0 through
            // the empty catch below.
            if (datos != null) {
                foreach (DataRow row in datos.Rows) {
                    decimal ajuste = 0;
                    try {
                        ajuste = Convert.ToDecimal(row["artc_existenciaajuste"]);
                    } catch (Exception) { }

                    valor += ajuste;
                }
            }

            return valor;
        }


        /// <summary>
        /// Both dates are compared by calendar day, and both ends are included.
        /// </summary>
        public DataTable BuscarCardex(int idsucursal, int idterminal, int idmovimiento, int idarticulo, DateTime FechaInicio, DateTime FechaFin, string letra, bool limite, int inicio, int tamanio) {
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articuloscardex ";
            GlobalSQL += "WHERE artc_idarticulo > 0 ";
            // Dates go in as yyyy-MM-dd literals and DATE() strips the time from artc_fecha. A
            // movement late on FechaFin's day is therefore included, and a FechaInicio after
            // FechaFin matches nothing.
            GlobalSQL += " AND DATE(artc_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            GlobalSQL += " AND DATE(artc_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (idsucursal > 0) {
                GlobalSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0) {
                GlobalSQL += " AND artc_idterminal = " + idterminal.ToString();
            }
            if (idmovimiento > 0) {
                GlobalSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }
            if (idarticulo > 0) {
                GlobalSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }
            // The text filter follows the same plus and "++" rules as the other overloads. A null
            // letra throws at Trim.
            if (letra.Trim().Length > 0) {
                bool MostrarDesde = false;
                string letraInicial = letra.Substring(0, 1);
                string letraFinal = letra.Substring(letra.Trim().Length - 1);

                if (letraInicial.Contains("+") || letraFinal.Contains("+")) {
                    MostrarDesde = true;
                    letra = letra.Replace("+", string.Empty);
                }
                letra = EscaparTexto(letra);


                List<string> Buscar = new List<string>();
                if (letra.Contains("++")) {
                    string[] LetrasAll = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in LetrasAll) {
                        Buscar.Add(item);
                    }
                } else {
                    Buscar.Add(letra);
                }

                if (letra.Contains("++")) {
                    foreach (var LetraBuscar in Buscar) {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + LetraBuscar + "%') ";
                    }
                } else {
                    if (MostrarDesde) {
                        GlobalSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                    } else {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                    }
                }
            }

            // Newest first. Paging below is applied to that order within the date range.
            GlobalSQL += " ORDER BY artc_fecha DESC ";
            if (limite) {
                GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Applies the same day-inclusive range and filters as the date-range BuscarCardex.
        /// </summary>
        public int BuscarCardexContarRegistros(int idsucursal, int idterminal, int idmovimiento, int idarticulo, DateTime FechaInicio, DateTime FechaFin, string letra) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "COUNT(artc_idtemp) AS artc_registros ";
            GlobalSQL += "FROM articuloscardex ";
            GlobalSQL += "WHERE artc_idarticulo > 0 ";
            // The same day-inclusive bounds as the date-range list, so the count matches its
            // unpaged length.
            GlobalSQL += " AND DATE(artc_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            GlobalSQL += " AND DATE(artc_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";

            if (idsucursal > 0) {
                GlobalSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0) {
                GlobalSQL += " AND artc_idterminal = " + idterminal.ToString();
            }
            if (idmovimiento > 0) {
                GlobalSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }
            if (idarticulo > 0) {
                GlobalSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }

            // The text filter is built exactly as in the list, so the two results stay consistent.
            if (letra.Trim().Length > 0) {
                bool MostrarDesde = false;
                string letraInicial = letra.Substring(0, 1);
                string letraFinal = letra.Substring(letra.Trim().Length - 1);

                if (letraInicial.Contains("+") || letraFinal.Contains("+")) {
                    MostrarDesde = true;
                    letra = letra.Replace("+", string.Empty);
                }
                letra = EscaparTexto(letra);


                List<string> Buscar = new List<string>();
                if (letra.Contains("++")) {
                    string[] LetrasAll = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in LetrasAll) {
                        Buscar.Add(item);
                    }
                } else {
                    Buscar.Add(letra);
                }

                if (letra.Contains("++")) {
                    foreach (var LetraBuscar in Buscar) {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + LetraBuscar + "%') ";
                    }
                } else {
                    if (MostrarDesde) {
                        GlobalSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                    } else {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                    }
                }
            }

            return ClassC.LeerIntNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Applies the same range and filters as the date-range list and sums the adjustments in
        /// memory.
        /// </summary>
        public decimal BuscarCardexSumarAjustes(int idsucursal, int idterminal, int idmovimiento, int idarticulo, DateTime FechaInicio, DateTime FechaFin, string letra) {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "artc_existenciaajuste ";
            GlobalSQL += "FROM articuloscardex ";
            GlobalSQL += "WHERE artc_idarticulo > 0 ";
            // The range and filters repeat the date-range list, so this sum covers the same
            // movements the list and count cover.
            GlobalSQL += " AND DATE(artc_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            GlobalSQL += " AND DATE(artc_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";

            if (idsucursal > 0) {
                GlobalSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0) {
                GlobalSQL += " AND artc_idterminal = " + idterminal.ToString();
            }
            if (idmovimiento > 0) {
                GlobalSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }
            if (idarticulo > 0) {
                GlobalSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }

            if (letra.Trim().Length > 0) {
                bool MostrarDesde = false;
                string letraInicial = letra.Substring(0, 1);
                string letraFinal = letra.Substring(letra.Trim().Length - 1);

                if (letraInicial.Contains("+") || letraFinal.Contains("+")) {
                    MostrarDesde = true;
                    letra = letra.Replace("+", string.Empty);
                }
                letra = EscaparTexto(letra);

                List<string> Buscar = new List<string>();
                if (letra.Contains("++")) {
                    string[] LetrasAll = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in LetrasAll) {
                        Buscar.Add(item);
                    }
                } else {
                    Buscar.Add(letra);
                }

                if (letra.Contains("++")) {
                    foreach (var LetraBuscar in Buscar) {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + LetraBuscar + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + LetraBuscar + "%') ";
                    }
                } else {
                    if (MostrarDesde) {
                        GlobalSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                    } else {
                        GlobalSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                        GlobalSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                    }
                }
            }

            decimal valor = 0;
            var datos = ClassC.LeerTablaNubeMy(GlobalSQL);
            // A null table gives 0. Values that do not convert add 0 and do not stop the loop.
            if (datos != null) {
                foreach (DataRow row in datos.Rows) {
                    decimal ajuste = 0;
                    try {
                        ajuste = Convert.ToDecimal(row["artc_existenciaajuste"]);
                    } catch (Exception) { }

                    valor += ajuste;
                }
            }

            return valor;
        }

        /// <summary>
        /// Returns a SET statement for a script and does not run it. The next id is the highest
        /// stored id plus one, or 1 when the table is empty.
        /// </summary>
        public string SiguienteIdTempKardexNew(string variable) {
            // VariableSql runs first, so an invalid name throws before any text is built.
            variable = VariableSql(variable);
            string GlobalSQL = "SET " + variable + " = ";
            GlobalSQL += "(";
            GlobalSQL += "SELECT ";
            // IFNULL turns the NULL that MAX returns on an empty table into 0, so adding 1 gives
            // 1.
            GlobalSQL += "IFNULL(MAX(artc_idtemp),0) + 1 AS artc_idtemp ";
            GlobalSQL += "FROM articuloscardex ";
            // The closing semicolon and newline let the caller append further statements that read
            // the variable in the same script.
            GlobalSQL += ");" + Environment.NewLine;

            return GlobalSQL;
        }
        #endregion

        #region PROMOCIONES
        /// <summary>
        /// The highest promotion id plus one, or 1 when there are none, is stored in the given
        /// session variable.
        /// </summary>
        public string SiguienteIdPromo(string idpromo) {
            // VariableSql checks the name before it is joined. The returned text only sets the
            // variable, and a later statement in the same script must read it.
            return "SET " + VariableSql(idpromo) + " = (SELECT IFNULL(MAX(artp_id), 0) + 1 FROM articulospromociones); " + Environment.NewLine;
        }

        /// <summary>
        /// Same rule as SiguienteIdPromo, applied to the consecutive number.
        /// </summary>
        public string SiguienteConsecutivoPromo(string consecutivo) {
            // The consecutive number is computed separately from the id, so the two can differ
            // when rows were added with other values.
            return "SET " + VariableSql(consecutivo) + " = (SELECT IFNULL(MAX(artp_consecutivo), 0) + 1 FROM articulospromociones); " + Environment.NewLine;
        }

        /// <summary>
        /// Only active promotions count, and the name must match exactly.
        /// </summary>
        public bool ExistePromocion(string promocion) {
            // The escaped name is compared exactly with no LIKE. Inactive promotions with the same
            // name do not count.
            promocion = EscaparTexto(promocion);
            string GlobalSQL = "SELECT ";
            GlobalSQL += "COUNT(artp_nombre) AS artp_nombre ";
            GlobalSQL += "FROM articulospromociones ";
            GlobalSQL += "WHERE artp_status = 1 ";
            GlobalSQL += " AND artp_nombre = '" + promocion + "'";

            // The count is converted with ToBoolean, so one or more matching active promotions
            // give true and 0 gives false.
            return Convert.ToBoolean(ClassC.LeerIntNubeMy(GlobalSQL));
        }

        /// <summary>
        /// Rows strictly after the given consecutive number, in ascending order. The value must be
        /// integer text, or the call throws.
        /// </summary>
        public DataTable LeerModoProtegidoPromocion(string consecutivo) {
            // Non-integer text throws before any query is built. " 15 " is accepted and becomes
            // "15".
            consecutivo = EnteroSql(consecutivo);
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articulospromociones ";
            // The strict greater-than means passing the highest consecutive already held returns
            // only newer rows. "0" returns every row with a positive consecutive.
            GlobalSQL += "WHERE artp_consecutivo > " + consecutivo;
            GlobalSQL += " ORDER BY artp_consecutivo ASC ";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Returns every schedule row of one promotion, with no status filter and no ORDER BY, so
        /// the row order is the server's.
        /// </summary>
        public DataTable LeerPromocionHorarioTodas(int idpromocion) {
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articulospromocioneshorarios ";
            GlobalSQL += "WHERE artph_idpromocion = " + idpromocion.ToString();

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Returns every detail row of one promotion, with no status filter and no ORDER BY.
        /// </summary>
        public DataTable LeerPromocionDetalle(int idpromocion) {
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articulospromocionesdetalle ";
            GlobalSQL += "WHERE artpd_idpromocion = " + idpromocion.ToString();

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }
        #endregion


        #region MODULOS
        /// <summary>
        /// Stores one addendum code and name for an article. The parameters are bound by the
        /// connector rather than joined into the SQL.
        /// </summary>
        public bool InsertAdenda7eleven(int idarticulo, string codigo, string nombre) {
            // Each call adds one row. Calling DeleteAdenda7eleven first and then this method for
            // each entry replaces an article's whole list.
            string GlobalSQL = string.Empty;
            // MySQL accepts INSERT without INTO, so this form inserts into articulosadenda7eleven
            // like INSERT INTO would.
            GlobalSQL += "INSERT articulosadenda7eleven ";
            GlobalSQL += "(arta_idarticulo, ";
            GlobalSQL += "arta_codigo, ";
            GlobalSQL += "arta_nombre) ";
            GlobalSQL += "VALUES ";
            GlobalSQL += "(@arta_idarticulo, ";
            GlobalSQL += "@arta_codigo, ";
            GlobalSQL += "@arta_nombre) ";

            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            ComandoMySql.Parameters.AddWithValue("@arta_idarticulo", idarticulo);
            ComandoMySql.Parameters.AddWithValue("@arta_codigo", codigo);
            ComandoMySql.Parameters.AddWithValue("@arta_nombre", nombre);

            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// Removes every addendum row for the article.
        /// </summary>
        public bool DeleteAdenda7eleven(int idarticulo) {
            string GlobalSQL = string.Empty;
            GlobalSQL += "DELETE FROM articulosadenda7eleven ";
            GlobalSQL += "WHERE arta_idarticulo = @arta_idarticulo";

            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            // The article id is bound as a parameter. An article with no rows deletes nothing.
            ComandoMySql.Parameters.AddWithValue("@arta_idarticulo", idarticulo);

            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// Returns every addendum row of the article, as stored by InsertAdenda7eleven, in server
        /// order.
        /// </summary>
        public DataTable LeerAdenda7eleven(int idarticulo) {
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articulosadenda7eleven ";
            GlobalSQL += "WHERE arta_idarticulo = " + idarticulo.ToString();

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Articles after the given consecutive number, in order, with inicio as the offset and
        /// tamanio as the page size.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo, int inicio, int tamanio) {
            // Non-integer text throws before any query is built. The re-emitted digits are joined
            // without quotes.
            Consecutivo = EnteroSql(Consecutivo);
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "WHERE art_consecutivo > " + Consecutivo;
            GlobalSQL += " ORDER BY art_consecutivo ASC ";
            // LIMIT is always applied here, unlike the optional paging elsewhere. tamanio 0
            // returns no rows.
            GlobalSQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }
        #endregion


        #region TEMPORAL
        /// <summary>
        /// Runs the same query as LeerArticulosIds: every article of any status, with its second
        /// classification id, in id order.
        /// </summary>
        public DataTable LeerArticulosIdsTEMP() {
            string GlobalSQL = "SELECT ";
            GlobalSQL += "art_id, ";
            GlobalSQL += "art_idfiltro2 ";
            GlobalSQL += "FROM articulos ";
            GlobalSQL += "ORDER BY art_id ASC";

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Returns all columns of the price rows for one article, branch and schedule. Several rows
        /// come back if several exist.
        /// </summary>
        public DataTable LeerPreciosTEMP(int IdArticulo, int IdSucursal, int IdHorario) {
            string GlobalSQL = "SELECT * ";
            GlobalSQL += "FROM sucursalespreciosarticulos ";
            GlobalSQL += "WHERE spre_idarticulo = " + IdArticulo.ToString();
            GlobalSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            GlobalSQL += " AND spre_idhorario = " + IdHorario.ToString();

            return ClassC.LeerTablaNubeMy(GlobalSQL);
        }

        /// <summary>
        /// Deletes the article's prices for this schedule in every branch.
        /// </summary>
        public bool DeletePrecioTemp(int IdArticulo, int IdHorario) {
            string GlobalSQL = string.Empty;
            GlobalSQL += "DELETE FROM sucursalespreciosarticulos ";
            GlobalSQL += "WHERE spre_idarticulo = @spre_idarticulo ";
            GlobalSQL += " AND spre_idhorario = @spre_idhorario ";

            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            ComandoMySql.Parameters.AddWithValue("@spre_idarticulo", IdArticulo);
            ComandoMySql.Parameters.AddWithValue("@spre_idhorario", IdHorario);

            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// Removes every price-scale row of the article. These are the rows NumBanderas counts into
        /// art_numescalaspre, so a later NumBanderas script would store 0 there.
        /// </summary>
        public bool DeleteEscalaTemp(int IdArticulo) {
            string GlobalSQL = string.Empty;
            GlobalSQL += "DELETE FROM escalasdeprecioarticulos ";
            GlobalSQL += "WHERE esca_idarticulo = @esca_idarticulo ";

            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            ComandoMySql.Parameters.AddWithValue("@esca_idarticulo", IdArticulo);

            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// Removes every tax row of the article. NumBanderas counts these rows into
        /// art_numimpuestos, which stays as it was until that script runs again.
        /// </summary>
        public bool DeleteImpuestosTemp(int IdArticulo) {
            string GlobalSQL = string.Empty;
            GlobalSQL += "DELETE FROM articulosimpuestos ";
            GlobalSQL += "WHERE arti_idarticulo = @arti_idarticulo ";

            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            ComandoMySql.Parameters.AddWithValue("@arti_idarticulo", IdArticulo);

            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// No WHERE clause, so every row receives this tax id.
        /// </summary>
        public bool UpdateArtCla2ImpuestoTemp(int IdImpuesto) {
            string GlobalSQL = string.Empty;
            GlobalSQL += "UPDATE articulosclasificacion2impuestos SET ";
            GlobalSQL += "fil_idimpuesto = @fil_idimpuesto ";

            // The tax id is bound as a parameter. The returned bool is whatever
            // EjecutarComandoNubeMy reports, not a row count.
            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            ComandoMySql.Parameters.AddWithValue("@fil_idimpuesto", IdImpuesto);

            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// No WHERE clause, so every article receives this production area.
        /// </summary>
        public bool UpdateAreaProduccion(int idareaproduccion) {
            string GlobalSQL = string.Empty;
            GlobalSQL += "UPDATE articulos SET ";
            GlobalSQL += "art_idareaproduccion = @art_idareaproduccion ";

            // The production-area id is bound as a parameter and applied to every article row,
            // active or not.
            MySqlCommand ComandoMySql = new MySqlCommand(GlobalSQL);
            ComandoMySql.Parameters.AddWithValue("@art_idareaproduccion", idareaproduccion);

            return ClassC.EjecutarComandoNubeMy(ComandoMySql);
        }
        #endregion

    }
}
