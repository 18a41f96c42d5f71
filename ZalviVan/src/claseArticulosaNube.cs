/*
 * Builds and runs T-SQL for an article catalogue: code lookups, purchase-order selections, stock
 * and price listings for physical counts, stock and sales reports, kardex movement searches,
 * promotions and some bulk maintenance statements. Most methods build a statement by
 * concatenation. Before any text is built, text inputs go through EscaparTexto, and numbers, id
 * lists, variable names and sort directions go through NumeroEntero, ListaDeIds, VariableOValor
 * and DireccionOrden. The finished statement goes to the single claseConexion held in ClassC.
 * Writes go through SqlCommand, with parameters wherever they take values. NumBanderasDeclarar,
 * NumBanderasNew and the Siguiente methods execute nothing: they return script text for a larger
 * batch, in which the DECLAREs must come before the statements that read the variables. The three
 * Cardex families of search, count and sum repeat the same filter code, so a count or sum agrees
 * with its search only while those copies stay alike.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// The class keeps no data between calls apart from its connection helper, so each public
    /// method builds its statement from its arguments alone. Several fragments are repeated across
    /// methods rather than shared: the long SELECT list with three unit-of-measure joins, the stock
    /// filter built from exipositiva, exicero and exinegativa, and the Cardex text parsing. A
    /// change to one copy has to be repeated in the others, or lists, counts and sums drift apart.
    /// </summary>
    public class claseArticulosaNube
    {
        /// <summary>
        /// Every read and write in the class goes through this instance. Tables come back from
        /// LeerTablaNube, single integers from LeerIntNube, and commands go to EjecutarComandoNube.
        /// The script-building methods such as NumBanderasNew never use it; they only return text.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// The constructor body is empty. ClassC is already created by its field initialiser before
        /// this body runs, so a new instance can query at once.
        /// </summary>
        public claseArticulosaNube()
        {
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside one T-SQL string literal. For
        /// example, O'Neil becomes O''Neil. A null input is returned as null, and concatenating it
        /// yields an empty literal ''.
        /// </summary>
        private string EscaparTexto(string valor)
        {
            // Only the quote character changes. Each result is placed inside single quotes by its
            // caller, as every use in this class does. Backslashes pass through untouched, because
            // a T-SQL string literal gives them no special meaning.
            return valor == null ? valor : valor.Replace("'", "''");
        }

        /// <summary>
        /// Normalises an integer written as text before it is placed into SQL. Surrounding blanks
        /// are trimmed and the text is parsed with the invariant culture. For example, " 007 "
        /// becomes "7". Null, non-numeric text and values outside the long range throw
        /// ArgumentException instead of reaching the query.
        /// </summary>
        private string NumeroEntero(string valor)
        {
            // Holds the parsed value. It is read only when TryParse succeeds, because the method
            // throws otherwise.
            long numero;
            // NumberStyles.Integer allows surrounding blanks and one leading sign, but no
            // thousands separator or decimal point. So "-4" and "+4" pass, while "1,000" and "4.0"
            // fail. TryParse also reports overflow as failure, so "99999999999999999999" reaches
            // the same exception as plain text.
            if (valor == null || !long.TryParse(valor.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
            {
                // The exception leaves before any statement text exists, so the public caller
                // never sends a query built from an invalid number.
                throw new ArgumentException("Valor numérico no válido.");
            }
            // Reformatting the parsed value instead of returning the input drops blanks, a plus
            // sign and leading zeros: "+0042" becomes "42" and "-007" becomes "-7". The result
            // holds only digits and at most a leading minus, so it can be spliced into SQL without
            // quotes.
            return numero.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Turns a comma-separated id list into canonical integers for an IN(...) clause. For
        /// example, "3, 5,08" becomes "3,5,8". Null or blank input is returned unchanged, so
        /// callers test Length before adding the clause. An empty item such as "3,,5" throws,
        /// because "" does not parse.
        /// </summary>
        private string ListaDeIds(string ids)
        {
            // The early return means nothing is parsed and nothing throws for null or blank input.
            // The caller gets back its own value, not a trimmed copy.
            if (ids == null || ids.Trim().Length == 0)
            {
                return ids;
            }
            // Collects the canonical form of each item in the order given, so the IN list keeps
            // the caller's order.
            List<string> numeros = new List<string>();
            // Split keeps empty entries, so "3,,5" or a trailing comma as in "3,5," hands an empty
            // item to NumeroEntero, which throws. Duplicates are kept: "4,4" stays "4,4", which IN
            // treats the same as a single 4.
            foreach (string id in ids.Split(','))
            {
                // Every item passes NumeroEntero, so one bad item anywhere, as in "3,x", aborts
                // the whole list with ArgumentException instead of producing a partial clause.
                numeros.Add(NumeroEntero(id));
            }
            // Items are joined with bare commas, so the output has no blanks, and a single id such
            // as " 12 " becomes "12".
            return string.Join(",", numeros);
        }

        /// <summary>
        /// Accepts either a T-SQL variable name or an integer literal, because the generated script
        /// may run inside a batch that declares the variable. A name must start with '@' followed
        /// by letters, digits or '_'. A bare "@" falls through to NumeroEntero and throws.
        /// </summary>
        private string VariableOValor(string valor)
        {
            // Only text that starts with '@' and has at least one more character is treated as a
            // name. Anything else, including null, goes to NumeroEntero below.
            if (valor != null && valor.Length > 1 && valor[0] == '@')
            {
                // Every character after the '@' is checked. char.IsLetterOrDigit also accepts
                // non-ASCII letters, so "@año" passes, while "@id-art" and "@id art" throw at the
                // hyphen or the blank.
                for (int i = 1; i < valor.Length; i++)
                {
                    if (!char.IsLetterOrDigit(valor[i]) && valor[i] != '_')
                    {
                        throw new ArgumentException("Nombre de variable no válido.");
                    }
                }
                // A valid name is returned exactly as written. The batch that runs the generated
                // script must declare that variable, or SQL Server rejects the statement.
                return valor;
            }
            // Any other text is treated as an integer id: "15" and " 15 " both become "15", and
            // "abc" throws.
            return NumeroEntero(valor);
        }

        /// <summary>
        /// Restricts the sort direction to "", "ASC" or "DESC", compared without regard to case.
        /// For example, " desc" becomes "DESC". An empty result leaves SQL Server's default
        /// ascending order. Any other text throws.
        /// </summary>
        private string DireccionOrden(string modo)
        {
            // Null is handled as empty text. Trimming and upper-casing with the invariant culture
            // turns " Desc ", "desc" and "DESC" all into "DESC".
            string valor = modo == null ? string.Empty : modo.Trim().ToUpperInvariant();
            // Only these three results are accepted; "ascending", "DES" and "ASC;" all fall
            // through to the throw.
            if (valor.Length == 0 || valor == "ASC" || valor == "DESC")
            {
                return valor;
            }
            // Each report method calls this before building its SELECT, so an unknown direction
            // stops the method before any query is sent.
            throw new ArgumentException("Dirección de orden no válida.");
        }

        /// <summary>
        /// Returns DECLARE statements for the counter variables that NumBanderasNew assigns. This
        /// text must precede NumBanderasNew's output in the same batch, because T-SQL variables
        /// exist only within the batch that declares them.
        /// </summary>
        public string NumBanderasDeclarar()
        {
            // Declares exactly the fourteen counters that NumBanderasNew assigns, one per child
            // table. T-SQL rejects a second DECLARE of the same name within one batch. So when
            // several articles are recounted in one batch, this text appears once, followed by one
            // NumBanderasNew block per article. The leading string.Empty does not change the
            // result.
            return string.Empty +
            "DECLARE @numatri INT; " + Environment.NewLine
            + "DECLARE @numcomb INT; " + Environment.NewLine
            + "DECLARE @numcombgru INT; " + Environment.NewLine
            + "DECLARE @numcombres INT; " + Environment.NewLine
            + "DECLARE @numprov INT; " + Environment.NewLine
            + "DECLARE @numvar INT; " + Environment.NewLine
            + "DECLARE @numvarcs INT; " + Environment.NewLine
            + "DECLARE @numimp INT; " + Environment.NewLine
            + "DECLARE @numret INT; " + Environment.NewLine
            + "DECLARE @numexi INT; " + Environment.NewLine
            + "DECLARE @numpre INT; " + Environment.NewLine
            + "DECLARE @numesc INT; " + Environment.NewLine
            + "DECLARE @numcomi INT; " + Environment.NewLine
            + "DECLARE @numcodi INT; " + Environment.NewLine
            ;
        }

        /// <summary>
        /// Builds a script that recounts the rows each child table holds for one article and stores
        /// the counts in that article's art_num* columns. The id may be a literal or a variable
        /// declared earlier in the batch.
        /// </summary>
        public string NumBanderasNew(string idarticulo)
        {
            // Validating first means one checked value is spliced into fifteen places: the
            // fourteen counts and the final UPDATE. A bad id throws before any text is produced.
            // "@idart" stays as written, and " 42 " becomes "42".
            idarticulo = VariableOValor(idarticulo);
            // The script grows by appending. Each statement ends with ";" and a new line, so the
            // text can sit between other statements of the same batch.
            string snumbanderas = string.Empty;

            // COUNT never returns NULL, so every variable ends up 0 or more. An article with no
            // rows in a child table gets 0.
            snumbanderas += "SET @numatri = (SELECT ISNULL(COUNT(arta_idarticulo), 0) AS arta_count FROM articulosatributos WHERE arta_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            // The three combo tables are all filtered on com_idartpadre. These counts therefore
            // cover rows where this article is the parent; rows in which it appears only in
            // another role are not counted.
            snumbanderas += "SET @numcomb = (SELECT ISNULL(COUNT(com_idartpadre), 0) AS com_count FROM articuloscombos WHERE com_idartpadre = " + idarticulo + "); " + Environment.NewLine;
            snumbanderas += "SET @numcombgru = (SELECT ISNULL(COUNT(com_idartpadre), 0) AS gru_count FROM articuloscombosgrupo WHERE com_idartpadre = " + idarticulo + "); " + Environment.NewLine;
            snumbanderas += "SET @numcombres = (SELECT ISNULL(COUNT(com_idartpadre), 0) AS res_count FROM articuloscombosreceta WHERE com_idartpadre = " + idarticulo + "); " + Environment.NewLine;
            snumbanderas += "SET @numprov = (SELECT ISNULL(COUNT(artp_idarticulo), 0) AS artp_count FROM articulosproveedores WHERE artp_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            snumbanderas += "SET @numvar = (SELECT ISNULL(COUNT(artv_idarticulopater), 0) AS artv_count FROM articulosvariantes WHERE artv_idarticulopater = " + idarticulo + "); " + Environment.NewLine;
            snumbanderas += "SET @numvarcs = (SELECT ISNULL(COUNT(artvc_idarticulopater), 0) AS artvc_count FROM articulosvariantesconsin WHERE artvc_idarticulopater = " + idarticulo + "); " + Environment.NewLine;
            snumbanderas += "SET @numimp = (SELECT ISNULL(COUNT(arti_idarticulo), 0) AS arti_count FROM articulosimpuestos WHERE arti_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            snumbanderas += "SET @numret = (SELECT ISNULL(COUNT(artr_idarticulo), 0) AS artr_count FROM articulosretenciones WHERE artr_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            // No warehouse condition applies, so this counts the article's stock rows in every
            // warehouse: an article stocked in three warehouses gives @numexi = 3.
            snumbanderas += "SET @numexi = (SELECT ISNULL(COUNT(exi_idarticulo), 0) AS exi_count FROM almacenesexistencias WHERE exi_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            // The price count also spans every branch and schedule: two branches with two
            // schedules each give @numpre = 4.
            snumbanderas += "SET @numpre = (SELECT ISNULL(COUNT(spre_idarticulo), 0) AS spre_count FROM sucursalespreciosarticulos WHERE spre_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            snumbanderas += "SET @numesc = (SELECT ISNULL(COUNT(esca_idarticulo), 0) AS esca_count FROM escalasdeprecioarticulos WHERE esca_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            // This line and the next both filter on artc_idarticulo, but in different tables. The
            // artc_ prefix is shared by articuloscomisiones, articuloscodigos and articuloscardex,
            // so only the table name tells these columns apart.
            snumbanderas += "SET @numcomi = (SELECT ISNULL(COUNT(artc_idarticulo), 0) AS comi_count FROM articuloscomisiones WHERE artc_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            snumbanderas += "SET @numcodi = (SELECT ISNULL(COUNT(artc_idarticulo), 0) AS codi_count FROM articuloscodigos WHERE artc_idarticulo = " + idarticulo + "); " + Environment.NewLine;
            
            // Each SET above must run before this UPDATE, because the UPDATE reads the variables
            // they assign.
            snumbanderas += "UPDATE articulos SET ";
            // The assignments are listed in a different order from the SET statements. Only the
            // pairing of column and variable matters, so reordering is harmless as long as each
            // column keeps its own counter.
            snumbanderas += "art_numatributos = @numatri, ";
            snumbanderas += "art_numcombos = @numcomb, ";
            snumbanderas += "art_numcombosgru = @numcombgru, ";
            snumbanderas += "art_numcombosres = @numcombres, ";
            snumbanderas += "art_numimpuestos = @numimp, ";
            snumbanderas += "art_numretenciones = @numret, ";
            snumbanderas += "art_numproveedores = @numprov, ";
            snumbanderas += "art_numvariantes = @numvar, ";
            snumbanderas += "art_numvariantesconsin = @numvarcs, ";
            snumbanderas += "art_numexistencias = @numexi, ";
            snumbanderas += "art_numprecios = @numpre, ";
            snumbanderas += "art_numescalaspre = @numesc, ";
            snumbanderas += "art_numcomisiones = @numcomi, ";
            // This is the last assignment and carries no comma. A new counter needs three
            // additions: a DECLARE in NumBanderasDeclarar, a SET above, and an assignment ending
            // in a comma inserted before this one.
            snumbanderas += "art_numcodigos = @numcodi ";
            // The same validated id selects the row to update. A literal updates that article; a
            // variable updates whichever article it holds when the batch runs.
            snumbanderas += " WHERE art_id = " + idarticulo + ";" + Environment.NewLine;

            // Nothing has been executed yet. The caller sends this text as part of a batch, after
            // the text from NumBanderasDeclarar.
            return snumbanderas;
        }

        #region Articulos

        /// <summary>
        /// Only active articles (art_status = 1) count. The value may match either the main code or
        /// the alternate code.
        /// </summary>
        public bool ExisteCodigo(string Codigo)
        {
            // Only the row count is used; selecting a single column keeps the result narrow.
            string sSQL = "SELECT ";
            sSQL += "art_codigo ";
            sSQL += "FROM articulos ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND ";
            // The same escaped text is compared with both code columns. A null Codigo becomes an
            // empty literal, so it finds active articles whose code or alternate code is empty.
            sSQL += " (art_codigo = '" + EscaparTexto(Codigo) + "' ";
            sSQL += " OR ";
            sSQL += " art_codigoalterno = '" + EscaparTexto(Codigo) + "') ";
            // Convert.ToBoolean on an int is true for any non-zero row count, so duplicate matches
            // still give true.
            return Convert.ToBoolean(ClassC.LeerTablaNube(sSQL).Rows.Count);
        }

        /// <summary>
        /// Matches the main or the alternate code. If several active articles match, OFFSET 0 /
        /// FETCH 1 keeps the first by art_codigo, so the result is deterministic.
        /// </summary>
        public int LeerIdArticuloPorCodigo(string codigo)
        {
            // Only art_id is selected. The int returned when no row matches is whatever
            // ClassC.LeerIntNube gives for an empty result.
            string sSQL = "SELECT ";
            sSQL += "art_id ";
            sSQL += "FROM articulos ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND (art_codigo = '" + EscaparTexto(codigo) + "' ";
            sSQL += " OR art_codigoalterno = '" + EscaparTexto(codigo) + "') ";
            // Example: "X" is the main code of article 7 (art_codigo "X") and the alternate code
            // of article 3 (art_codigo "B"). Ordering by art_codigo puts "B" first, so article 3
            // is returned even though article 7 matched on its main code.
            sSQL += " ORDER BY art_codigo ASC ";
            // OFFSET 0 with FETCH NEXT 1 takes just the first ordered row. The clause is valid
            // here only because it follows the ORDER BY.
            sSQL += " OFFSET " + 0.ToString() + " ROWS ";
            sSQL += " FETCH NEXT " + 1.ToString() + " ROWS ONLY ";

            return ClassC.LeerIntNube(sSQL);
        }

        /// <summary>
        /// Same as LeerIdArticuloPorCodigo, but the alternate code is not searched.
        /// </summary>
        public int LeerIdArticuloPorCodigoSolo(string codigo)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id ";
            sSQL += "FROM articulos ";
            sSQL += "WHERE art_status = 1 ";
            // Only the main code is compared, so an article whose alternate code alone equals the
            // text is not found by this method.
            sSQL += " AND art_codigo = '" + EscaparTexto(codigo) + "' ";
            sSQL += " ORDER BY art_codigo ASC ";
            sSQL += " OFFSET " + 0.ToString() + " ROWS ";
            sSQL += " FETCH NEXT " + 1.ToString() + " ROWS ONLY ";

            return ClassC.LeerIntNube(sSQL);
        }

        /// <summary>
        /// Reads every column of one article by id. There is no status condition, so inactive
        /// articles are returned too. An unknown id yields a query with no rows.
        /// </summary>
        public DataTable LeerArticulo(int idarticulo)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM articulos ";
            sSQL += "WHERE art_id = " + idarticulo.ToString();

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Lists every article of any status with its id and second classification id, in ascending
        /// id order.
        /// </summary>
        public DataTable LeerArticulosIds()
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_idfiltro2 ";
            sSQL += "FROM articulos ";
            sSQL += "ORDER BY art_id ASC";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Reads all extra-code rows of one article. An article can have several, one per row.
        /// </summary>
        public DataTable LeerArticulosCodigoExtra(int idarticulo)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM articuloscodigos ";
            sSQL += "WHERE artc_idarticulo = " + idarticulo.ToString();

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Searches extra codes without filtering on status.
        /// </summary>
        public bool ExisteCodigoExtra(string codigo)
        {
            string sSQL = "SELECT ";
            sSQL += "artc_codigo ";
            sSQL += "FROM articuloscodigos ";
            // Only articuloscodigos is searched. A value that exists solely as an article's main
            // or alternate code therefore gives false here; ExisteCodigo searches those columns.
            sSQL += "WHERE artc_codigo = '" + EscaparTexto(codigo) + "'";

            return Convert.ToBoolean(ClassC.LeerTablaNube(sSQL).Rows.Count);
        }

        /// <summary>
        /// Counts supplier-article rows currently marked for the purchase order, across all
        /// suppliers.
        /// </summary>
        public int ContarArticulosDePedido()
        {
            string sSQL = "SELECT ";
            // COUNT of a column skips NULLs, but the WHERE already keeps only rows equal to 1, so
            // the result is the number of marked rows. An article marked for two suppliers counts
            // 2.
            sSQL += "COUNT(artp_seleccionado) AS artp_seleccionado ";
            sSQL += "FROM articulosproveedores ";
            sSQL += "WHERE artp_seleccionado = 1";
            return ClassC.LeerIntNube(sSQL);
        }

        /// <summary>
        /// The statement has no WHERE clause, so it clears the selection flag on every row in
        /// articulosproveedores.
        /// </summary>
        public bool BorrarArticulosSeleccionadosDePedido()
        {
            string stitulo = "UPDATE articulosproveedores SET ";
            // The value 0 is written into the statement itself, so the command needs no
            // parameters.
            stitulo += "artp_seleccionado = 0";
            SqlCommand scmd = new SqlCommand(stitulo);
            // The bool comes straight from EjecutarComandoNube; this method adds no check of its
            // own.
            return ClassC.EjecutarComandoNube(scmd);
        }

        /// <summary>
        /// Returns the marked articles with stock and price for one branch and warehouse. Inner
        /// joins drop any article that lacks a matching price, stock, unit, currency or brand row.
        /// Combos are excluded. Rows are ordered by supplier, then cheapest unit cost, so each
        /// supplier's items stay together.
        /// </summary>
        public DataTable LeerArticulosSeleccionadosDePedido(int IdSucursal, int IdAlmacen)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_factor, ";
            sSQL += "art_idmoneda, ";
            sSQL += "art_idum, ";
            sSQL += "art_idum2, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_minimo, ";
            sSQL += "exi_maximo, ";
            sSQL += "exi_ultimaventa, ";
            sSQL += "artp_costounidad, ";
            sSQL += "artp_idarticulo, ";
            sSQL += "artp_idproveedor, ";
            sSQL += "prov_nombre, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            // unidadesdemedida is joined three times. umc comes from the purchase presentation
            // (art_idpresentacioncompra), um from art_idum and um2 from art_idum2. Aliasing the
            // umc and um2 columns keeps every result column name unique, so callers can read
            // um_descripcion, umc_descripcion and um_descripcion2 side by side.
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulosproveedores ";
            sSQL += "INNER JOIN proveedores ";
            sSQL += "ON artp_idproveedor = prov_id ";
            sSQL += "INNER JOIN articulos ";
            sSQL += "ON art_id = artp_idarticulo ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            // Branch and warehouse are int parameters written into the text. Int formatting gives
            // only digits and a sign, so no validation helper is needed.
            sSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            sSQL += " AND art_status = 1 ";
            sSQL += " AND art_combo = 0 ";
            // The count in ContarArticulosDePedido reads the same flag but applies none of these
            // joins or status and combo conditions, so that number and this table's row count can
            // differ.
            sSQL += " AND artp_seleccionado = 1 ";
            sSQL += " ORDER BY prov_nombre ASC, artp_costounidad ASC";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Returns the saved lines of one order for one supplier, in the lines' original position
        /// order. The same inner-join rule applies, so a line whose article lost its stock or price
        /// row does not appear.
        /// </summary>
        public DataTable LeerArticulosGuardadosDePedido(int IdPedido, int IdProveedor, int IdSucursal, int IdAlmacen)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_factor, ";
            sSQL += "art_idmoneda, ";
            sSQL += "art_idmoneda, ";
            sSQL += "art_idum, ";
            sSQL += "art_idum2, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_minimo, ";
            sSQL += "exi_maximo, ";
            sSQL += "exi_ultimaventa, ";
            sSQL += "artp_costounidad, ";
            sSQL += "artp_idarticulo, ";
            sSQL += "artp_idproveedor, ";
            sSQL += "pedd_cantidad, ";
            sSQL += "pedd_saldo, ";
            sSQL += "pedd_cantidad2, ";
            sSQL += "pedd_saldo2, ";
            sSQL += "pedd_posicion, ";
            sSQL += "pedd_iva, ";
            sSQL += "pedd_impuesto, ";
            sSQL += "pedd_importe, ";
            sSQL += "pedd_costo, ";
            sSQL += "prov_nombre, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulosproveedores ";
            sSQL += "INNER JOIN proveedores ";
            sSQL += "ON artp_idproveedor = prov_id ";
            sSQL += "INNER JOIN articulos ";
            sSQL += "ON artp_idarticulo = art_id ";
            // pedidosdetalle is joined on the article alone, and the order is chosen in the WHERE.
            // Each line of that order for the article appears, while an article with no
            // articulosproveedores link to IdProveedor loses its lines.
            sSQL += "INNER JOIN pedidosdetalle ";
            sSQL += "ON pedd_idarticulo = art_id ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            // IdPedido selects the order. The remaining conditions choose which branch price and
            // which warehouse stock appear beside each line.
            sSQL += "WHERE pedd_idpedido = " + IdPedido.ToString();
            sSQL += " AND artp_idproveedor = " + IdProveedor.ToString();
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            sSQL += " AND art_status = 1 ";
            sSQL += " AND art_combo = 0 ";
            sSQL += " ORDER BY pedd_posicion ASC ";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Seleccion is written as given. Callers pass 1 to mark and 0 to unmark, matching the
        /// artp_seleccionado = 1 filters elsewhere.
        /// </summary>
        public bool SeleccionarArticulosDePedido(int IdArticulo, int IdProveedor, int Seleccion)
        {
            // All three values travel as parameters, so the ids and the flag reach SQL Server as
            // typed ints rather than as text.
            string stitulo = "UPDATE articulosproveedores SET ";
            stitulo += "artp_seleccionado = @artp_seleccionado ";
            stitulo += "WHERE artp_idarticulo = @artp_idarticulo ";
            // Both keys are required, so the flag changes on one supplier link only. An article
            // offered by three suppliers can be marked for one of them and not the others.
            stitulo += " AND artp_idproveedor = @artp_idproveedor";
            SqlCommand scmd = new SqlCommand(stitulo);
            scmd.Parameters.AddWithValue("@artp_seleccionado", Seleccion);
            scmd.Parameters.AddWithValue("@artp_idarticulo", IdArticulo);
            scmd.Parameters.AddWithValue("@artp_idproveedor", IdProveedor);
            return ClassC.EjecutarComandoNube(scmd);
        }

        /// <summary>
        /// Substring search on code, alternate code or name. Quotes in Letra are escaped, but LIKE
        /// wildcards such as % and _ typed by the user still act as wildcards.
        /// </summary>
        public DataTable BuscarArticulosParaPedidos(string Letra, int IdSucursal, int IdAlmacen, bool limite, int inicio, int tamanio)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_factor, ";
            sSQL += "art_idmoneda, ";
            sSQL += "art_idum, ";
            sSQL += "art_idum2, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_minimo, ";
            sSQL += "exi_maximo, ";
            sSQL += "exi_ultimaventa, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            sSQL += " AND art_status = 1 ";
            sSQL += " AND art_combo = 0 ";
            // The same escaped term appears in three LIKE patterns wrapped in '%', so "ab" finds
            // "cabo" in any of the three columns. An empty or null Letra gives '%%', which matches
            // every non-null value.
            sSQL += " AND (art_codigo LIKE '%" + EscaparTexto(Letra) + "%' OR art_codigoalterno LIKE '%" + EscaparTexto(Letra) + "%'  OR art_nombre LIKE '%" + EscaparTexto(Letra) + "%') ";
            sSQL += " ORDER BY art_nombre ASC ";

            // OFFSET/FETCH is valid only after ORDER BY, which is always added above. inicio is
            // the number of rows to skip, not a page number.
            if (limite)
            {
                // To show rows 41 to 60, pass inicio 40 and tamanio 20. With limite false, both
                // values are ignored and every match is returned.
                sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }


            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// A filter id of 0 or less means "no filter" for that level.
        /// </summary>
        public DataTable LeerArticulosFiltradosParaPedidos(int IdSucursal, int IdAlmacen, int IdFiltro1, int IdFiltro2)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_factor, ";
            sSQL += "art_idmoneda, ";
            sSQL += "art_idum, ";
            sSQL += "art_idum2, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_minimo, ";
            sSQL += "exi_maximo, ";
            sSQL += "exi_ultimaventa, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            sSQL += " AND art_status = 1 ";
            sSQL += " AND art_combo = 0 ";

            if (IdFiltro1 > 0)
            {
                // No leading space here: the previous fragment ends with "art_combo = 0 ", which
                // supplies the separator.
                sSQL += "AND art_idfiltro1 = " + IdFiltro1.ToString();
            }

            if (IdFiltro2 > 0)
            {
                // This condition is added independently of the first, so passing only IdFiltro2
                // filters by the second level alone. With both ids at 0 or less, every active
                // non-combo article for that branch and warehouse is listed.
                sSQL += " AND art_idfiltro2 = " + IdFiltro2.ToString();
            }

            sSQL += " ORDER BY art_nombre ASC";

            return ClassC.LeerTablaNube(sSQL);
        }

        public DataTable LeerArticulosDeProveedorParaPedidos(int IdProveedor, int IdSucursal, int IdAlmacen)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_factor, ";
            sSQL += "art_idmoneda, ";
            sSQL += "art_idum, ";
            sSQL += "art_idum2, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_minimo, ";
            sSQL += "exi_maximo, ";
            sSQL += "exi_ultimaventa, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            // articulosproveedores is joined only to restrict the rows by supplier; none of its
            // columns are selected.
            sSQL += "INNER JOIN articulosproveedores ";
            sSQL += "ON art_id = artp_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            sSQL += " AND artp_idproveedor = " + IdProveedor.ToString();
            sSQL += " AND art_status = 1 ";
            sSQL += " AND art_combo = 0 ";

            // No ORDER BY is added, so SQL Server decides the row order.
            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Lists every supplier offering the article, cheapest presentation first.
        /// </summary>
        public DataTable LeerProveedoresDeArticuloParaPedidos(int IdArticulo)
        {
            string sSQL = "SELECT ";
            sSQL += "artp_idarticulo, ";
            sSQL += "artp_idproveedor, ";
            sSQL += "artp_codigo, ";
            sSQL += "artp_nombre, ";
            sSQL += "artp_factor, ";
            sSQL += "artp_tipocambio, ";
            sSQL += "artp_costopresentacion, ";
            sSQL += "artp_costounidad, ";
            sSQL += "artp_ultimacompra, ";
            sSQL += "artp_seleccionado, ";
            sSQL += "prov_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat ";
            sSQL += "FROM articulosproveedores ";
            sSQL += "INNER JOIN proveedores ";
            sSQL += "ON artp_idproveedor = prov_id ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            // The unit and currency joins here use the supplier link's own ids
            // (artp_idpresentacioncompra, artp_idum, artp_idmoneda). Each row therefore shows that
            // link's presentation and currency rather than the article's.
            sSQL += "ON artp_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON artp_idum = um.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON artp_idmoneda = mon_id ";
            // No status condition applies here to either the article or the supplier.
            sSQL += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            sSQL += " ORDER BY artp_costopresentacion ASC";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Filtro selects an extra condition. An unknown value or "ARTICULOS MUERTOS" adds no
        /// condition.
        /// </summary>
        public DataTable FiltroParaPedidos(string Filtro, int IdSucursal, int IdAlmacen)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_factor, ";
            sSQL += "art_idmoneda, ";
            sSQL += "art_idum, ";
            sSQL += "art_idum2, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_minimo, ";
            sSQL += "exi_maximo, ";
            sSQL += "exi_ultimaventa, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            // Unlike the other order queries, this one does not join marcas. It returns no brand
            // name and keeps articles whatever their brand id holds.
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            sSQL += " AND art_status = 1 ";
            sSQL += " AND art_combo = 0 ";

            // The switch compares exact, case-sensitive strings. "seleccionados" in lower case
            // matches no case and adds no extra condition.
            switch (Filtro)
            {
                case "SELECCIONADOS":
                    // The list is seeded with "0" so that IN(...) is never empty, even when
                    // nothing is selected.
                    string articulos = "0";

                    // The id list comes from a second query, so this method makes two round trips.
                    // That inner query applies its own joins, including marcas, so a marked
                    // article without a matching brand row is left out of the list.
                    foreach (DataRow articulo in this.LeerArticulosSeleccionadosDePedido(IdSucursal, IdAlmacen).Rows)
                        articulos += "," + articulo["artp_idarticulo"].ToString();

                    // Drops the "0," seed once ids were added. For example, "0,5,9" becomes "5,9".
                    // With no selections the string stays "0", and ids never equal 0 presumably
                    // match no row.
                    if (articulos.Length > 2)
                        articulos = articulos.Substring(2);

                    // The clause starts without a leading space and relies on the trailing blank
                    // of " AND art_combo = 0 ". With selections 5 and 9, it reads "AND art_id
                    // IN(5,9) ".
                    sSQL += "AND art_id IN(" + articulos + ") ";
                    break;

                case "EXISTENCIA CERO":
                    // Stock is compared only in the primary unit, exi_existencia. None of these
                    // cases tests exi_existencia2.
                    sSQL += "AND exi_existencia = 0 ";
                    break;

                case "EXISTENCIA NEGATIVA":
                    sSQL += "AND exi_existencia < 0 ";
                    break;

                case "EXISTENCIA POSITIVA":
                    sSQL += "AND exi_existencia > 0 ";
                    break;

                case "ARTICULOS MUERTOS":
                    break;
            }
            // Every case ends with a blank, and the cases that add nothing leave the blank from
            // "art_combo = 0 ", so ORDER BY is always separated from the text before it.
            sSQL += "ORDER BY art_nombre ASC ";
            return ClassC.LeerTablaNube(sSQL);
        }

        #endregion
        #region Inventario

        /// <summary>
        /// idsarticulos must be a non-empty list here. The IN clause is added unconditionally, so a
        /// blank list leaves "IN()" in the statement.
        /// </summary>
        public DataTable LeerArticulosMarcados(int IdSucursal, int IdAlmacen, int IdHorario, string idsarticulos, bool ocultarpaquetes)
        {
            // The list is normalised before any text is built, so a bad item throws before the
            // query exists. This query has no art_status or art_combo condition, so inactive
            // articles and combos in the list are returned as well.
            idsarticulos = ListaDeIds(idsarticulos);
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idfiltro1, ";
            sSQL += "art_idfiltro2, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_idmoneda, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            // Besides the branch, prices are narrowed to the one schedule requested, so prices of
            // other schedules do not add rows.
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            // The list is matched against the stock row's article id, which the join makes equal
            // to art_id.
            sSQL += " AND exi_idarticulo IN(" + idsarticulos + ") ";

            if (ocultarpaquetes)
            {
                // Packages are excluded only on request; combos are never excluded here.
                sSQL += " AND art_paquete = 0 ";
            }

            sSQL += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Records a counted quantity for a physical count in both units. exi_marcado = 1 flags the
        /// row as counted. Diferencia values are stored as given and are not computed here.
        /// </summary>
        public bool MarcarArticulo(int IdAlmacen, int IdArticulo, decimal NuevaExistencia, decimal Diferencia,
            decimal NuevaExistencia2, decimal Diferencia2, string Caja)
        {
            string sSQL = "UPDATE almacenesexistencias SET ";
            sSQL += "exi_marcado = 1, ";
            sSQL += "exi_nuevaexistencia = @exi_nuevaexistencia, ";
            sSQL += "exi_diferencia = @exi_diferencia, ";
            sSQL += "exi_nuevaexistencia2 = @exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2 = @exi_diferencia2, ";
            sSQL += "exi_caja = @exi_caja ";
            sSQL += "WHERE exi_idalmacen = @exi_idalmacen ";
            // Warehouse and article together identify the stock row. If no such row exists,
            // nothing is inserted and no row changes.
            sSQL += " AND exi_idarticulo = @exi_idarticulo ";

            SqlCommand scmd = new SqlCommand(sSQL);
            scmd.Parameters.AddWithValue("@exi_idalmacen", IdAlmacen);
            scmd.Parameters.AddWithValue("@exi_idarticulo", IdArticulo);
            // Decimal parameters keep the counted quantities and differences exact. No text
            // formatting is involved, so no culture can turn a decimal point into a comma.
            scmd.Parameters.AddWithValue("@exi_nuevaexistencia", NuevaExistencia);
            scmd.Parameters.AddWithValue("@exi_diferencia", Diferencia);
            scmd.Parameters.AddWithValue("@exi_nuevaexistencia2", NuevaExistencia2);
            scmd.Parameters.AddWithValue("@exi_diferencia2", Diferencia2);
            // Caja is sent as a parameter, so quotes in it need no escaping.
            scmd.Parameters.AddWithValue("@exi_caja", Caja);

            return ClassC.EjecutarComandoNube(scmd);
        }

        /// <summary>
        /// Letra may hold several terms separated by "++". An article matches if any term occurs in
        /// the code, alternate code or name, so the terms are ORed. For example, "cafe++te" finds
        /// articles containing either "cafe" or "te".
        /// </summary>
        public DataTable BuscarArticulosInventario(int IdSucursal, int IdAlmacen, int IdHorario, string Letra, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            // Escaping before splitting does not affect the split, because doubled quotes contain
            // no "+". Letra must not be null, because Contains is then called on the escaped
            // value.
            Letra = EscaparTexto(Letra);

            List<string> Busqueda = new List<string>();

            // A single '+' is not a separator: "a+b" is searched as the one term "a+b".
            if (Letra.Contains("++"))
            {
                // RemoveEmptyEntries drops the empty pieces produced by a leading, trailing or
                // repeated "++".
                foreach (string Encontrados in Letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                {
                    Busqueda.Add(Encontrados);
                }
            }
            else
            {
                // Without "++", the whole escaped text is one term. An empty Letra becomes the
                // term "", whose pattern '%%' matches every article with non-null columns.
                Busqueda.Add(Letra);
            }

            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idfiltro1, ";
            sSQL += "art_idfiltro2, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE art_status = 1 ";
            // Unlike the order searches, this query does not filter art_combo, so combos appear in
            // the inventory results.
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            // "art_id = 0" opens the OR group, so every search term can be appended as " OR ..."
            // without special handling of the first one.
            sSQL += "AND (art_id = 0 ";

            // "cafe++te" makes the loops add six conditions, all joined by OR: codigo LIKE
            // '%cafe%' and codigo LIKE '%te%', then the same two for the alternate code and for
            // the name. If Letra is only "++", every piece is empty and removed, so the group
            // holds nothing but art_id = 0.
            foreach (var elemento in Busqueda)
            {
                sSQL += " OR art_codigo LIKE '%" + elemento + "%' ";
            }

            foreach (var elemento in Busqueda)
            {
                sSQL += " OR art_codigoalterno LIKE '%" + elemento + "%' ";
            }

            foreach (var elemento in Busqueda)
            {
                sSQL += " OR art_nombre LIKE '%" + elemento + "%' ";
            }

            // Closing the group keeps the ORs from mixing with the AND conditions before it.
            // Without the parentheses, one matching name would bypass the status, branch and
            // warehouse filters.
            sSQL += " ) ";
            sSQL += " ORDER BY art_nombre ASC ";

            if (limite)
            {
                // Same paging convention as BuscarArticulosParaPedidos: skip inicio rows of the
                // name order, then take tamanio rows.
                sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }



            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Same column set as BuscarArticulosInventario, but selects by an explicit id list, which
        /// must not be blank.
        /// </summary>
        public DataTable BuscarArticulosInventarioCE(int IdSucursal, int IdAlmacen, int IdHorario, string idsart, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            // The list is normalised first. A blank list is not replaced by anything, so the
            // caller must ensure it has items.
            idsart = ListaDeIds(idsart);
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idfiltro1, ";
            sSQL += "art_idfiltro2, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            // The id list takes the place of the free-text group used by
            // BuscarArticulosInventario; the rest of the WHERE is the same.
            sSQL += "AND art_id IN(" + idsart + ") ";
            sSQL += " ORDER BY art_nombre ASC ";

            if (limite)
            {
                sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }



            return ClassC.LeerTablaNube(sSQL);
        }


        /// <summary>
        /// Like BuscarArticulosInventario, but each term must equal the whole code, alternate code
        /// or name. There is no ORDER BY and no paging.
        /// </summary>
        public DataTable BuscarArticulosInventarioExacto(int IdSucursal, int IdAlmacen, int IdHorario, string Letra, bool ocultarpaquetes)
        {
            // Escaping still matters because each term goes inside '...'. An empty Letra compares
            // with '' and so finds articles whose code, alternate code or name is empty.
            Letra = EscaparTexto(Letra);

            List<string> Busqueda = new List<string>();

            if (Letra.Contains("++"))
            {
                foreach (string Encontrados in Letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                {
                    Busqueda.Add(Encontrados);
                }
            }
            else
            {
                Busqueda.Add(Letra);
            }

            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idfiltro1, ";
            sSQL += "art_idfiltro2, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            // Same opening as the LIKE version: art_id = 0 starts the group, then each term adds
            // equality tests for the three columns.
            sSQL += " AND (art_id = 0 ";

            foreach (var elemento in Busqueda)
            {
                // This is equality, not LIKE, so "caf" does not match "cafe", and '%' or '_' in a
                // term are compared as plain characters.
                sSQL += " OR art_codigo = '" + elemento + "' ";
            }

            foreach (var elemento in Busqueda)
            {
                sSQL += " OR art_codigoalterno = '" + elemento + "' ";
            }

            foreach (var elemento in Busqueda)
            {
                sSQL += " OR art_nombre = '" + elemento + "' ";
            }

            // No ORDER BY follows, so SQL Server decides the result order.
            sSQL += " ) ";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Returns one article's inventory row for a branch, warehouse and schedule. The result is
        /// empty if any joined row is missing.
        /// </summary>
        public DataTable BuscarArticulosInventarioExcel(int IdSucursal, int IdAlmacen, int IdArticulo, int IdHorario, bool ocultarpaquetes)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idfiltro1, ";
            sSQL += "art_idfiltro2, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            // Unlike the other inventory queries, this WHERE has no art_status condition, so an
            // inactive article is returned when its id is given.
            sSQL += "WHERE spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            // The article id narrows the result to that article's rows for the given branch,
            // schedule and warehouse.
            sSQL += " AND art_id = " + IdArticulo.ToString();

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// An article linked to the same supplier more than once through articulosproveedores
        /// appears once per link.
        /// </summary>
        public DataTable LeerArticulosDeProveedorInventario(int IdSucursal, int IdAlmacen, int IdProveedor, int IdHorario, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idfiltro1, ";
            sSQL += "art_idfiltro2, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN articulosproveedores ";
            sSQL += "ON art_id = artp_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            // Only the supplier id is taken from articulosproveedores; no supplier column is
            // selected.
            sSQL += " AND artp_idproveedor = " + IdProveedor.ToString();

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            sSQL += " ORDER BY art_nombre ASC ";

            if (limite)
            {
                // Paging runs over the name order, so a page boundary falls between names, not
                // between suppliers.
                sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }



            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// idarticulos must be a non-empty list here. The IN clause is added unconditionally.
        /// </summary>
        public DataTable LeerArticulosDeMatrizInventario(int IdSucursal, int IdAlmacen, int IdHorario, string idarticulos, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            idarticulos = ListaDeIds(idarticulos);
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idfiltro1, ";
            sSQL += "art_idfiltro2, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();
            // The id list restricts the rows before paging, so inicio and tamanio count only among
            // the listed articles.
            sSQL += " AND art_id IN(" + idarticulos + ") ";

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            sSQL += " ORDER BY art_nombre ASC ";

            if (limite)
            {
                sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }



            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// FiltroSeleccionado 1 filters by the first classification, and 2 filters by both. Any
        /// other value applies no classification filter.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventario(int IdSucursal, int IdAlmacen, int IdHorario, int IdFiltro1, int IdFiltro2,
            int FiltroSeleccionado, bool ocultarpaquetes, bool limite, int inicio, int tamanio)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idfiltro1, ";
            sSQL += "art_idfiltro2, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();

            // FiltroSeleccionado chooses how many levels apply. Case 2 repeats the first-level
            // condition, so with IdFiltro1 3 and IdFiltro2 8 only articles carrying both 3 and 8
            // remain.
            switch (FiltroSeleccionado)
            {
                case 1:
                    sSQL += " AND art_idfiltro1 = " + IdFiltro1.ToString();
                    break;

                case 2:
                    sSQL += " AND art_idfiltro1 = " + IdFiltro1.ToString();
                    sSQL += " AND art_idfiltro2 = " + IdFiltro2.ToString();
                    break;
            }

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            sSQL += " ORDER BY art_nombre ASC ";

            if (limite)
            {
                sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Returns only articles whose stock is below zero in the given warehouse. There is no
        /// ORDER BY.
        /// </summary>
        public DataTable LeerArticulosExistenciaNegativaInventario(int IdSucursal, int IdHorario, int IdAlmacen, bool ocultarpaquetes)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idfiltro1, ";
            sSQL += "art_idfiltro2, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE art_status = 1 ";
            // Only exi_existencia is tested; exi_existencia2 may hold any value. An article at
            // -0.5 is included, and one at exactly 0 is not.
            sSQL += " AND exi_existencia < 0 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Existencia and orden are matched as exact strings. Unmatched values add no stock
        /// condition and no ORDER BY.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventarioReporte(int IdSucursal, int IdAlmacen, int IdHorario, int IdFiltro1, int IdFiltro2,
            int FiltroSeleccionado, string IdsArticulos, string Existencia, string orden, bool ocultarpaquetes)
        {
            // The list is normalised first. A blank list stays blank and is tested by Length
            // further down.
            IdsArticulos = ListaDeIds(IdsArticulos);
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "exi_marcado, ";
            sSQL += "exi_existencia, ";
            sSQL += "exi_nuevaexistencia, ";
            sSQL += "exi_diferencia, ";
            sSQL += "exi_idalmacen, ";
            sSQL += "exi_existencia2, ";
            sSQL += "exi_nuevaexistencia2, ";
            sSQL += "exi_diferencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2, ";
            // The classification names come from two joined tables. Because these are inner joins,
            // an article whose art_idfiltro1 or art_idfiltro2 has no matching row is dropped from
            // the report.
            sSQL += "cla1.fil_nombre AS cla1_nombre, ";
            sSQL += "cla2.fil_nombre AS cla2_nombre ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "INNER JOIN articulosclasificacion1 cla1 ";
            sSQL += "ON art_idfiltro1 = cla1.fil_id ";
            sSQL += "INNER JOIN articulosclasificacion2 cla2 ";
            sSQL += "ON art_idfiltro2 = cla2.fil_id ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            sSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();

            // With a value above 0, the id list is ignored entirely, even for values other than 1
            // and 2. FiltroSeleccionado 3 adds neither a classification condition nor an id
            // condition.
            if (FiltroSeleccionado > 0)
            {
                switch (FiltroSeleccionado)
                {
                    case 1:
                        sSQL += " AND art_idfiltro1 = " + IdFiltro1.ToString();
                        break;

                    case 2:
                        sSQL += " AND art_idfiltro1 = " + IdFiltro1.ToString();
                        sSQL += " AND art_idfiltro2 = " + IdFiltro2.ToString();
                        break;
                }
            }
            else
            {
                // With no classification filter, the id list narrows the result only when it is
                // non-empty. A blank list means "all articles".
                if (IdsArticulos.Length > 0)
                {
                    sSQL += " AND art_id IN(" + IdsArticulos + ") ";
                }
            }

            switch (Existencia)
            {
                // "EXISTENCIA" keeps positive stock only; zero stock is kept only by "EXISTENCIA
                // CERO". All three cases test exi_existencia.
                case "EXISTENCIA":
                    sSQL += " AND exi_existencia > 0 ";
                    break;

                case "EXISTENCIA CERO":
                    sSQL += " AND exi_existencia = 0 ";
                    break;

                case "EXISTENCIA NEGATIVA":
                    sSQL += " AND exi_existencia < 0 ";
                    break;
            }

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            switch (orden)
            {
                case "A-Z":
                    sSQL += " ORDER BY art_nombre ASC ";
                    break;

                case "POR DEPARTAMENTO":
                    // POR DEPARTAMENTO sorts by first classification name, then second, then
                    // article name, so articles sharing a classification pair appear together.
                    sSQL += " ORDER BY ";
                    sSQL += " cla1.fil_nombre ASC, ";
                    sSQL += " cla2.fil_nombre ASC, ";
                    sSQL += " art_nombre ASC ";
                    break;
            }

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Report across several branches and warehouses. Stock is summed per article over every
        /// warehouse in almacenes. For example, 4 units in one warehouse and -1 in another report
        /// 3. sucursales and almacenes must be non-empty lists.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventarioReporte(string sucursales, string almacenes, string cla2s,
            string articulos, int idhorario, bool filtrar, bool exipositiva, bool exicero, bool exinegativa, string ordenarpor,
            string ordenarmodo, bool ocultarpaquetes, bool separarcla2s)
        {
            // All lists and the sort direction are validated before any text is built. A bad item
            // or direction throws ArgumentException, and no query is sent.
            sucursales = ListaDeIds(sucursales);
            almacenes = ListaDeIds(almacenes);
            cla2s = ListaDeIds(cla2s);
            articulos = ListaDeIds(articulos);
            ordenarmodo = DireccionOrden(ordenarmodo);
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            // The classification ids are returned as cla1_id and cla2_id. The GROUP BY below must
            // still name art_idfiltro1 and art_idfiltro2, because T-SQL does not accept SELECT
            // aliases in GROUP BY.
            sSQL += "art_idfiltro1 AS cla1_id, ";
            sSQL += "art_idfiltro2 AS cla2_id, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            // ISNULL inside SUM makes a missing stock value count as 0.
            sSQL += "SUM(ISNULL(exi_existencia, 0)) AS exi_existencia, ";
            // Second-unit stock is summed the same way, independently of the primary unit.
            sSQL += "SUM(ISNULL(exi_existencia2, 0)) AS exi_existencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2, ";
            sSQL += "cla1.fil_nombre AS cla1_nombre, ";
            sSQL += "cla2.fil_nombre AS cla2_nombre ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "INNER JOIN articulosclasificacion1 cla1 ";
            sSQL += "ON art_idfiltro1 = cla1.fil_id ";
            sSQL += "INNER JOIN articulosclasificacion2 cla2 ";
            sSQL += "ON art_idfiltro2 = cla2.fil_id ";
            sSQL += "WHERE art_status = 1 ";
            // One price row per article: the listed branch with the lowest id that has a price.
            sSQL += " AND spre_idsucursal = (SELECT MIN(sp.spre_idsucursal) FROM sucursalespreciosarticulos sp WHERE sp.spre_idarticulo = art_id AND sp.spre_idhorario = " + idhorario.ToString() + " AND sp.spre_idsucursal IN(" + sucursales + ")) ";
            sSQL += " AND spre_idhorario = " + idhorario.ToString();
            // Each listed warehouse contributes its stock rows, and the GROUP BY below folds them
            // into one row per article.
            sSQL += " AND exi_idalmacen IN(" + almacenes + ") ";

            if (cla2s.Length > 0)
            {
                // The classification list narrows the result only when it has items; a blank list
                // means every classification.
                sSQL += " AND art_idfiltro2 IN( " + cla2s + ") ";
            }

            if (articulos.Length > 0)
            {
                sSQL += " AND art_id IN(" + articulos + ") ";
            }

            // The selected stock conditions are ORed, so choosing positive and zero keeps articles
            // with stock of zero or more. The WHERE clause tests each warehouse row before
            // grouping, not the summed total.
            if (filtrar)
            {
                // With exipositiva and exinegativa set, the clause becomes " AND ( exi_existencia
                // > 0  OR exi_existencia < 0 ) ", which keeps non-zero rows. A NULL exi_existencia
                // matches none of the three tests, so while filtrar is on, such a row is dropped
                // before the ISNULL inside SUM can turn it into 0.
                string filtrado = string.Empty;

                if (exipositiva)
                {
                    filtrado += " exi_existencia > 0 ";
                }

                if (exicero)
                {
                    filtrado += (filtrado.Length > 0) ? " OR exi_existencia = 0 " : " exi_existencia = 0 ";
                }

                if (exinegativa)
                {
                    filtrado += (filtrado.Length > 0) ? " OR exi_existencia < 0 " : " exi_existencia < 0 ";
                }

                // The group is wrapped in parentheses so its ORs stay inside the chain of ANDs.
                sSQL += " AND (" + filtrado + ") ";
            }

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            // Every non-aggregated column in the SELECT must appear here. Adding a column above
            // without listing it here makes SQL Server reject the statement.
            sSQL += " GROUP BY ";
            sSQL += " art_id, ";
            sSQL += " art_codigo, ";
            sSQL += " art_codigoalterno, ";
            sSQL += " art_nombre, ";
            sSQL += " art_idpresentacioncompra, ";
            sSQL += " art_factor, ";
            sSQL += " art_idum, ";
            sSQL += " art_idmarca, ";
            sSQL += " art_catclaveprodserv, ";
            sSQL += " art_combo, ";
            sSQL += " art_paquete, ";
            sSQL += " art_idpater, ";
            sSQL += " art_oferta, ";
            sSQL += " art_idmoneda, ";
            // The two classification ids are listed under their source names, not under the
            // cla1_id and cla2_id aliases.
            sSQL += " art_idfiltro1, ";
            sSQL += " art_idfiltro2, ";
            sSQL += " spre_tipocambio, ";
            sSQL += " spre_costopresentacion, ";
            sSQL += " spre_costounidad, ";
            sSQL += " spre_margen, ";
            sSQL += " spre_precio, ";
            sSQL += " mar_nombre, ";
            sSQL += " mon_descripcion, ";
            // The unit columns are grouped under their table-qualified source names. Aliases such
            // as umc_descripcion exist only in the SELECT.
            sSQL += " umc.um_descripcion, ";
            sSQL += " umc.um_impresion, ";
            sSQL += " umc.um_clavesat, ";
            sSQL += " um.um_descripcion, ";
            sSQL += " um.um_impresion, ";
            sSQL += " um.um_clavesat, ";
            sSQL += " um2.um_descripcion, ";
            sSQL += " um2.um_impresion, ";
            sSQL += " um2.um_clavesat, ";
            sSQL += " cla1.fil_nombre, ";
            sSQL += " cla2.fil_nombre ";

            // separarcla2s groups the output by first and second classification names before the
            // chosen key. The artfechav and artfechac keys sort by name.
            if (separarcla2s)
            {
                sSQL += " ORDER BY ";
                sSQL += " cla1.fil_nombre ASC, ";
                sSQL += " cla2.fil_nombre ASC, ";
                switch (ordenarpor)
                {
                    case "artnombre":
                        // ordenarmodo was reduced to "", "ASC" or "DESC" at the start, so it can
                        // be appended to the key directly.
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artprecio":
                        sSQL += " spre_precio " + ordenarmodo + " ";
                        break;

                    case "artcosto":
                        sSQL += " spre_costounidad " + ordenarmodo + " ";
                        break;

                    case "artfechav":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artfechac":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            }
            else
            {
                // Without separarcla2s, the chosen key is the only sort key.
                sSQL += " ORDER BY ";
                switch (ordenarpor)
                {
                    case "artnombre":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artprecio":
                        sSQL += " spre_precio " + ordenarmodo + " ";
                        break;

                    case "artcosto":
                        sSQL += " spre_costounidad " + ordenarmodo + " ";
                        break;

                    case "artfechav":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artfechac":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            }
            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Sums stock per article for one warehouse. The combo and package columns are returned so
        /// callers can treat those articles separately. A blank id list returns every active
        /// article.
        /// </summary>
        public DataTable LeerArticulosInventarioCompra(int idalmacen, string articulos)
        {
            articulos = ListaDeIds(articulos);
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "SUM(ISNULL(exi_existencia, 0)) AS exi_existencia, ";
            sSQL += "SUM(ISNULL(exi_existencia2, 0)) AS exi_existencia2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";

            sSQL += "WHERE art_status = 1 ";
            // The single warehouse id is written inside IN(...), which here works like an equality
            // test.
            sSQL += " AND exi_idalmacen IN(" + idalmacen.ToString() + ") ";

            if (articulos.Length > 0)
            {
                sSQL += " AND art_id IN(" + articulos + ") ";
            }
            sSQL += " GROUP BY ";
            sSQL += " art_id, ";
            sSQL += " art_combo, ";
            sSQL += " art_paquete, ";
            // The GROUP BY names the four non-aggregated columns, so each article yields one row,
            // with its stock rows for that warehouse summed.
            sSQL += " art_idpater ";
            sSQL += " ORDER BY ";
            sSQL += " art_id ASC";
            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Sums cor_cantidadunidades from cortes over a month, a day or a date range per article.
        /// Grouping is by art_id alone, so every other column is wrapped in MAX or SUM. Stock is
        /// taken with MAX rather than summed.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventarioReporte(string sucursales, string almacenes, string cla2s,
            string articulos, int idhorario, bool filtrar, bool exipositiva, bool exicero, bool exinegativa, string ordenarpor,
            string ordenarmodo, bool ocultarpaquetes, bool separarcla2s, string mesdiarango, int anio, int mes,
            DateTime fechadia, DateTime fechainicio, DateTime fechafin)
        {
            sucursales = ListaDeIds(sucursales);
            almacenes = ListaDeIds(almacenes);
            cla2s = ListaDeIds(cla2s);
            articulos = ListaDeIds(articulos);
            // Same validation as the overload without dates. Everything is checked before any text
            // exists.
            ordenarmodo = DireccionOrden(ordenarmodo);
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "MAX(art_codigo) AS art_codigo, ";
            sSQL += "MAX(art_codigoalterno) AS art_codigoalterno, ";
            sSQL += "MAX(art_nombre) AS art_nombre, ";
            sSQL += "MAX(art_factor) AS art_factor, ";
            sSQL += "MAX(art_idmarca) AS art_idmarca, ";
            sSQL += "MAX(art_catclaveprodserv) AS art_catclaveprodserv, ";
            sSQL += "MAX(art_combo) AS art_combo, ";
            sSQL += "MAX(art_paquete) AS art_paquete, ";
            sSQL += "MAX(art_idpater) AS art_idpater, ";
            // The cortes join pairs every cortes row of the article with each matched stock row.
            // Dividing by the number of distinct warehouses removes that repetition. Example: one
            // stock row in each of two warehouses and cortes rows of 5 and 3 give four joined
            // rows; SUM is 16, and 16 / 2 = 8. A group always has at least one warehouse, so the
            // divisor is never 0.
            sSQL += "SUM(cor_cantidadunidades) / COUNT(DISTINCT exi_idalmacen) AS cor_cantidadunidades, ";
            sSQL += "SUM(cor_cantidadunidades2) / COUNT(DISTINCT exi_idalmacen) AS cor_cantidadunidades2, ";
            // MAX is taken across warehouses. Stock of 4 in one warehouse and -1 in another
            // reports 4 here, where the overload without dates reports the sum, 3.
            sSQL += "MAX(exi_existencia) AS exi_existencia, ";
            sSQL += "MAX(exi_existencia2) AS exi_existencia2, ";
            sSQL += "MAX(mar_nombre) AS mar_nombre, ";
            sSQL += "MAX(umc.um_impresion) AS umc_impresion, ";
            sSQL += "MAX(um.um_impresion) AS um_impresion, ";
            sSQL += "MAX(um2.um_impresion) AS um_impresion2, ";
            sSQL += "MAX(cla1.fil_id) AS cla1_id, ";
            sSQL += "MAX(cla1.fil_nombre) AS cla1_nombre, ";
            sSQL += "MAX(cla2.fil_id) AS cla2_id, ";
            sSQL += "MAX(cla2.fil_nombre) AS cla2_nombre ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN cortes ";
            sSQL += "ON art_id = cor_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "INNER JOIN articulosclasificacion1 cla1 ";
            sSQL += "ON art_idfiltro1 = cla1.fil_id ";
            sSQL += "INNER JOIN articulosclasificacion2 cla2 ";
            sSQL += "ON art_idfiltro2 = cla2.fil_id ";
            // This WHERE has no art_status condition, so inactive articles with cortes rows are
            // reported as well. The branch list filters the cortes rows, not stock or prices.
            sSQL += "WHERE cor_idsucursal IN(" + sucursales + ") ";
            sSQL += " AND exi_idalmacen IN(" + almacenes + ") ";

            if (cla2s.Length > 0)
            {
                sSQL += " AND art_idfiltro2 IN( " + cla2s + ") ";
            }

            if (articulos.Length > 0)
            {
                sSQL += " AND art_id IN(" + articulos + ") ";
            }

            // As in the overload above, these tests run on each joined row before grouping, not on
            // the reported stock.
            if (filtrar)
            {
                string filtrado = string.Empty;

                if (exipositiva)
                {
                    filtrado += " exi_existencia > 0 ";
                }

                if (exicero)
                {
                    filtrado += (filtrado.Length > 0) ? " OR exi_existencia = 0 " : " exi_existencia = 0 ";
                }

                if (exinegativa)
                {
                    filtrado += (filtrado.Length > 0) ? " OR exi_existencia < 0 " : " exi_existencia < 0 ";
                }

                sSQL += " AND (" + filtrado + ") ";
            }

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            // Any other mesdiarango, including null, adds no date condition, so the sums cover
            // every cortes row.
            switch (mesdiarango)
            {
                case "mes":
                    // mes = 0 keeps the whole year.
                    sSQL += " AND YEAR(cor_fecha) = " + anio.ToString() + " " + Environment.NewLine;
                    if (mes > 0)
                        sSQL += " AND MONTH(cor_fecha) = " + mes.ToString() + " " + Environment.NewLine;
                    break;

                case "dia":
                    // CONVERT to DATE drops the time, so every record on that calendar day
                    // matches.
                    sSQL += " AND CONVERT(DATE, cor_fecha) = '" + fechadia.ToString("yyyy-MM-dd") + "' " + Environment.NewLine;
                    break;

                case "rango":
                    // The end bound gets 23:59:59 so the whole last day is included. For example,
                    // 2020-01-01 to 2020-01-31 covers through 2020-01-31 23:59:59.
                    sSQL += " AND (cor_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                    sSQL += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59') " + Environment.NewLine;
                    break;
            }

            sSQL += " GROUP BY art_id ";

            if (separarcla2s)
            {
                sSQL += " ORDER BY ";
                // ORDER BY can use the SELECT aliases cla1_nombre and cla2_nombre, which T-SQL
                // allows in ORDER BY but not in GROUP BY.
                sSQL += " cla1_nombre ASC, ";
                sSQL += " cla2_nombre ASC, ";
                switch (ordenarpor)
                {
                    case "artnombre":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artprecio":
                        // Price ordering uses a correlated subquery because this query joins no
                        // price table. It takes the highest price among the listed branches for
                        // idhorario. idhorario appears nowhere else in this overload, so it
                        // affects only the artprecio and artcosto sorts.
                        sSQL += " (SELECT MAX(spre_precio) FROM sucursalespreciosarticulos WHERE spre_idarticulo = art_id AND spre_idsucursal IN(" + sucursales + ") AND spre_idhorario = " + idhorario.ToString() + ") " + ordenarmodo + " ";
                        break;

                    case "artcosto":
                        sSQL += " (SELECT MAX(spre_costounidad) FROM sucursalespreciosarticulos WHERE spre_idarticulo = art_id AND spre_idsucursal IN(" + sucursales + ") AND spre_idhorario = " + idhorario.ToString() + ") " + ordenarmodo + " ";
                        break;

                    case "artfechav":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artfechac":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            }
            else
            {
                sSQL += " ORDER BY ";
                switch (ordenarpor)
                {
                    case "artnombre":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artprecio":
                        sSQL += " (SELECT MAX(spre_precio) FROM sucursalespreciosarticulos WHERE spre_idarticulo = art_id AND spre_idsucursal IN(" + sucursales + ") AND spre_idhorario = " + idhorario.ToString() + ") " + ordenarmodo + " ";
                        break;

                    case "artcosto":
                        sSQL += " (SELECT MAX(spre_costounidad) FROM sucursalespreciosarticulos WHERE spre_idarticulo = art_id AND spre_idsucursal IN(" + sucursales + ") AND spre_idhorario = " + idhorario.ToString() + ") " + ordenarmodo + " ";
                        break;

                    case "artfechav":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artfechac":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            }
            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Min/max report for a single warehouse. Stock is not summed here. Only the name-based
        /// sort keys are recognised.
        /// </summary>
        public DataTable LeerArticulosFiltradosInventarioMinMaxReporte(string sucursales, string cla2s, string articulos,
            int idalmacen, bool filtrar, bool exipositiva, bool exicero, bool exinegativa, string ordenarpor,
            string ordenarmodo, bool ocultarpaquetes, bool separarcla2s)
        {
            sucursales = ListaDeIds(sucursales);
            cla2s = ListaDeIds(cla2s);
            articulos = ListaDeIds(articulos);
            // The direction is validated before the ORDER BY is built, like the other report
            // overloads.
            ordenarmodo = DireccionOrden(ordenarmodo);
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "art_idfiltro1 AS cla1_id, ";
            sSQL += "art_idfiltro2 AS cla2_id, ";
            sSQL += "exi_minimo, ";
            sSQL += "exi_maximo, ";
            // There is no grouping here, so ISNULL applies per row. Each row is one article in one
            // warehouse, and a missing stock value shows as 0.
            sSQL += "ISNULL(exi_existencia, 0) AS exi_existencia, ";
            sSQL += "ISNULL(exi_existencia2, 0) AS exi_existencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2, ";
            sSQL += "cla1.fil_nombre AS cla1_nombre, ";
            sSQL += "cla2.fil_nombre AS cla2_nombre ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN almacenesexistencias ";
            sSQL += "ON art_id = exi_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "INNER JOIN articulosclasificacion1 cla1 ";
            sSQL += "ON art_idfiltro1 = cla1.fil_id ";
            sSQL += "INNER JOIN articulosclasificacion2 cla2 ";
            sSQL += "ON art_idfiltro2 = cla2.fil_id ";
            sSQL += "WHERE art_status = 1 ";
            // One warehouse only, written in the same IN form as the multi-warehouse reports.
            sSQL += " AND exi_idalmacen IN(" + idalmacen.ToString() + ") ";

            if (cla2s.Length > 0)
            {
                sSQL += " AND art_idfiltro2 IN( " + cla2s + ") ";
            }

            if (articulos.Length > 0)
            {
                sSQL += " AND art_id IN(" + articulos + ") ";
            }

            // The filter tests exi_existencia itself, not the ISNULL result in the SELECT. A NULL
            // stock therefore matches none of the three conditions and is dropped whenever filtrar
            // is on.
            if (filtrar)
            {
                string filtrado = string.Empty;

                if (exipositiva)
                {
                    filtrado += " exi_existencia > 0 ";
                }

                if (exicero)
                {
                    filtrado += (filtrado.Length > 0) ? " OR exi_existencia = 0 " : " exi_existencia = 0 ";
                }

                if (exinegativa)
                {
                    filtrado += (filtrado.Length > 0) ? " OR exi_existencia < 0 " : " exi_existencia < 0 ";
                }

                sSQL += " AND (" + filtrado + ") ";
            }

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            // separarcla2s adds the two classification names as leading sort keys, as in the other
            // reports.
            if (separarcla2s)
            {
                sSQL += " ORDER BY ";
                sSQL += " cla1.fil_nombre ASC, ";
                sSQL += " cla2.fil_nombre ASC, ";
                switch (ordenarpor)
                {
                    case "artnombre":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artfechav":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artfechac":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            }
            else
            {
                sSQL += " ORDER BY ";
                switch (ordenarpor)
                {
                    case "artnombre":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artfechav":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;

                    case "artfechac":
                        sSQL += " art_nombre " + ordenarmodo + " ";
                        break;
                }
            }
            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Reads the saved lines of a finished count from inventariosdetalle, using the prices for
        /// one branch and schedule.
        /// </summary>
        public DataTable LeerInventarioConClasificacionReporte(int IdSucursal, int IdInventario, int IdHorario)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "inv_existencia, ";
            sSQL += "inv_ajuste, ";
            sSQL += "inv_nuevaexistencia, ";
            sSQL += "inv_existencia2, ";
            sSQL += "inv_ajuste2, ";
            sSQL += "inv_nuevaexistencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2 ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            // The counted quantities come from inventariosdetalle, joined by article and narrowed
            // to one count by inv_idinventario. Current warehouse stock is not read.
            sSQL += "INNER JOIN inventariosdetalle ";
            sSQL += "ON art_id = inv_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            // Only lines belonging to this count appear, each paired with the article's price for
            // the branch and schedule.
            sSQL += " AND inv_idinventario = " + IdInventario.ToString();
            sSQL += " ORDER BY art_nombre ASC";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Pre-count version of the previous report. Its classifications come from the ids stored
        /// on the count line (inv_idfiltro1 and inv_idfiltro2), not from the article's current
        /// ones.
        /// </summary>
        public DataTable LeerInventarioPreConClasificacionReporte(int IdSucursal, int IdInventarioPre, int IdHorario)
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_idpresentacioncompra, ";
            sSQL += "art_factor, ";
            sSQL += "art_idum, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            sSQL += "art_oferta, ";
            sSQL += "art_idmoneda, ";
            sSQL += "spre_tipocambio, ";
            sSQL += "spre_costopresentacion, ";
            sSQL += "spre_costounidad, ";
            sSQL += "spre_margen, ";
            sSQL += "spre_precio, ";
            sSQL += "inv_existencia, ";
            sSQL += "inv_ajuste, ";
            sSQL += "inv_nuevaexistencia, ";
            sSQL += "inv_existencia2, ";
            sSQL += "inv_ajuste2, ";
            sSQL += "inv_nuevaexistencia2, ";
            sSQL += "mar_nombre, ";
            sSQL += "mon_descripcion, ";
            sSQL += "inv_idfiltro1, ";
            sSQL += "inv_idfiltro2, ";
            sSQL += "umc.um_descripcion AS umc_descripcion, ";
            sSQL += "umc.um_impresion AS umc_impresion, ";
            sSQL += "umc.um_clavesat AS umc_clavesat,  ";
            sSQL += "um.um_descripcion, ";
            sSQL += "um.um_impresion, ";
            sSQL += "um.um_clavesat, ";
            sSQL += "um2.um_descripcion AS um_descripcion2, ";
            sSQL += "um2.um_impresion AS um_impresion2, ";
            sSQL += "um2.um_clavesat AS um_clavesat2, ";
            sSQL += "articulosclasificacion1.fil_nombre AS cla1_nombre, ";
            sSQL += "articulosclasificacion2.fil_nombre AS cla2_nombre ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            // The pre-count table uses the same inv_ column prefix as inventariosdetalle, so the
            // select list matches the previous report apart from the classification columns.
            sSQL += "INNER JOIN inventariospredetalle ";
            sSQL += "ON art_id = inv_idarticulo ";
            sSQL += "INNER JOIN unidadesdemedida umc ";
            sSQL += "ON art_idpresentacioncompra = umc.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um ";
            sSQL += "ON art_idum = um.um_id ";
            sSQL += "INNER JOIN unidadesdemedida um2 ";
            sSQL += "ON art_idum2 = um2.um_id ";
            sSQL += "INNER JOIN monedas ";
            sSQL += "ON art_idmoneda = mon_id ";
            sSQL += "INNER JOIN marcas ";
            sSQL += "ON art_idmarca = mar_id ";
            // This join is not aliased, so the unqualified fil_id below resolves against
            // articulosclasificacion1. The second join must qualify fil_id to avoid ambiguity.
            sSQL += "INNER JOIN articulosclasificacion1 ";
            sSQL += "ON inv_idfiltro1 = fil_id ";
            sSQL += "INNER JOIN articulosclasificacion2 ";
            sSQL += "ON inv_idfiltro2 = articulosclasificacion2.fil_id ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            // IdInventarioPre is compared with inv_idinventario of the pre-count table.
            sSQL += " AND inv_idinventario = " + IdInventarioPre.ToString();
            sSQL += " ORDER BY art_nombre ASC";

            return ClassC.LeerTablaNube(sSQL);
        }
        #endregion
        #region Reporte

        /// <summary>
        /// Returns the last sale and last purchase data stored per branch price row. Blank
        /// classification or id lists apply no filter.
        /// </summary>
        public DataTable LeerArticulosUltimaCompraVenta(int IdSucursal, int IdHorario, string cla2s, string articulos, bool ocultarpaquetes)
        {
            cla2s = ListaDeIds(cla2s);
            articulos = ListaDeIds(articulos);
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_codigo, ";
            sSQL += "art_codigoalterno, ";
            sSQL += "art_nombre, ";
            sSQL += "art_factor, ";
            sSQL += "art_idmarca, ";
            sSQL += "art_catclaveprodserv, ";
            sSQL += "art_combo, ";
            sSQL += "art_paquete, ";
            sSQL += "art_idpater, ";
            // The last sale and purchase values come from the branch price row itself, so no
            // stock, warehouse or movement table is involved.
            sSQL += "spre_ultimaventa, ";
            sSQL += "spre_ultimacompra, ";
            sSQL += "spre_idcliente, ";
            sSQL += "spre_idproveedor ";
            sSQL += "FROM articulos ";
            sSQL += "INNER JOIN sucursalespreciosarticulos ";
            sSQL += "ON art_id = spre_idarticulo ";
            sSQL += "WHERE art_status = 1 ";
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            // Branch and schedule together pick the price row whose last sale and purchase data
            // are reported.
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();

            if (cla2s.Length > 0)
            {
                sSQL += " AND art_idfiltro2 IN( " + cla2s + ") ";
            }

            if (articulos.Length > 0)
            {
                sSQL += " AND art_id IN(" + articulos + ") ";
            }

            if (ocultarpaquetes)
            {
                sSQL += " AND art_paquete = 0 ";
            }

            sSQL += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaNube(sSQL);
        }
        #endregion
        #region Consultas

        /// <summary>
        /// Lists articles that have no stock row in any warehouse. The subquery is on a NOT NULL id
        /// from a full table scan.
        /// </summary>
        public DataTable LeerArtSinAlmacen()
        {
            string sSQL = "SELECT ";
            sSQL += "art_id ";
            sSQL += "FROM articulos ";
            // Status is not tested, so inactive articles without stock rows are listed too. An
            // article with a stock row in even one warehouse is excluded.
            sSQL += "WHERE art_id ";
            sSQL += "NOT IN ";
            sSQL += "(";
            sSQL += "SELECT DISTINCT exi_idarticulo ";
            sSQL += "FROM almacenesexistencias ";
            sSQL += ")";

            return ClassC.LeerTablaNube(sSQL);
        }
        #endregion

        #region Cardex
        /// <summary>
        /// letra must be non-null; an empty or blank letra lists every movement. A '+' at the
        /// start or end switches to a prefix match and removes every '+'. For example, "+ab"
        /// searches for values starting with "ab".
        /// </summary>
        public DataTable BuscarCardex(string letra, int idsucursal, int idterminal, int idmovimiento, bool limite, int inicio, int tamanio)
        {
            // Records whether a '+' at either end asked for prefix matching. Since every '+' is
            // then removed, "++" can no longer be present, so the flag decides the mode when it is
            // set.
            bool BuscarIniciaCon = false;
            // Calling Trim here is what requires letra to be non-null. Blank text is reset to ""
            // so the probes below see an empty string.
            if (letra.Trim().Length == 0)
            {
                letra = string.Empty;
            }
            // For an empty letra both probes are "", which contains no '+', so the search stays in
            // substring mode with the pattern '%%'.
            string caracterInicio = letra.Length > 0 ? letra.Substring(0, 1) : string.Empty;
            // The trimmed length is used on the untrimmed string, so trailing blanks after the '+'
            // still leave it inside caracterFinal. For example, "ab+ " gives "+ ".
            string caracterFinal = letra.Length > 0 ? letra.Substring(letra.Trim().Length - 1) : string.Empty;

            // A '+' at either end selects prefix matching: "+ab" and "ab+" both become the pattern
            // 'ab%'. A '+' only in the middle, as in "a+b", leaves substring mode and keeps the
            // '+' as part of the text.
            if (caracterInicio.Contains("+") || caracterFinal.Contains("+"))
            {
                BuscarIniciaCon = true;
                // Since every '+' is removed here, the "++" multi-term branch below can only run
                // when the text neither starts nor ends with '+'.
                letra = letra.Replace("+", string.Empty);
            }

            letra = EscaparTexto(letra);

            List<string> Busqueda = new List<string>();

            // If "++" is still present, as in "leche++juan", the text is split into terms;
            // otherwise the whole text is one term.
            if (letra.Contains("++"))
            {
                foreach (string Encontrados in letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                {
                    Busqueda.Add(Encontrados);
                }
            }
            else
            {
                Busqueda.Add(letra);
            }

            string sSQL = "SELECT * ";
            sSQL += "FROM articuloscardex ";
            // artc_idarticulo > 0 gives the WHERE a first condition, so each optional filter can
            // start with " AND".
            sSQL += "WHERE artc_idarticulo > 0 ";

            // An id of 0 or less leaves that dimension unfiltered. The same rule holds for
            // terminal and movement type below.
            if (idsucursal > 0)
            {
                sSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                sSQL += " AND artc_idterminal = " + idterminal.ToString();
            }

            if (idmovimiento > 0)
            {
                sSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            // Terms are ANDed here, unlike the inventory search. Each term must appear in at least
            // one of the five columns. For example, "leche++juan" needs both "leche" and "juan" to
            // appear somewhere in the row.
            if (letra.Contains("++"))
            {
                foreach (var elemento in Busqueda)
                {
                    sSQL += " AND (artc_articulo LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_codigo LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_cliente LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_usuario LIKE '%" + elemento + "%') ";
                }
            }
            else if (BuscarIniciaCon)
            {
                // Prefix mode places '%' only after the text, so "ab" matches "abc" but not "cab".
                sSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                sSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                sSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                sSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                sSQL += " OR artc_usuario LIKE '" + letra + "%') ";
            }
            else
            {
                // Substring mode places '%' on both sides, so "ab" matches "abc" and "cab".
                sSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                sSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                sSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                sSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                sSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
            }

            // Newest movements first. This ORDER BY is also required for the OFFSET/FETCH below.
            sSQL += " ORDER BY artc_fecha DESC ";

            if (limite)
            {
                // Same paging convention as the article searches: skip inicio rows of the
                // newest-first order, then take tamanio rows.
                sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Uses the same filters as BuscarCardex with the same letra, so the count matches the
        /// pages it returns. Keep both filter blocks in step.
        /// </summary>
        public int BuscarCardexContarRegistros(string letra, int idsucursal, int idterminal, int idmovimiento)
        {
            // The parsing repeats BuscarCardex step for step. A change there must be copied here,
            // or the count stops matching the pages.
            bool BuscarIniciaCon = false;
            if (letra.Trim().Length == 0)
            {
                letra = string.Empty;
            }
            string caracterInicio = letra.Length > 0 ? letra.Substring(0, 1) : string.Empty;
            string caracterFinal = letra.Length > 0 ? letra.Substring(letra.Trim().Length - 1) : string.Empty;

            if (caracterInicio.Contains("+") || caracterFinal.Contains("+"))
            {
                BuscarIniciaCon = true;
                letra = letra.Replace("+", string.Empty);
            }

            letra = EscaparTexto(letra);

            List<string> Busqueda = new List<string>();

            if (letra.Contains("++"))
            {
                foreach (string Encontrados in letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                {
                    Busqueda.Add(Encontrados);
                }
            }
            else
            {
                Busqueda.Add(letra);
            }

            string sSQL = "SELECT ";
            // COUNT(artc_idtemp) counts matching rows with a non-null artc_idtemp. The single
            // value is read with LeerIntNube. No ORDER BY or paging is needed for one number.
            sSQL += "COUNT(artc_idtemp) AS artc_registros ";
            sSQL += "FROM articuloscardex ";
            sSQL += "WHERE artc_idarticulo > 0 ";

            if (idsucursal > 0)
            {
                sSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                sSQL += " AND artc_idterminal = " + idterminal.ToString();
            }

            if (idmovimiento > 0)
            {
                sSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            // This text block must stay identical to the one in BuscarCardex with the same letra.
            if (letra.Contains("++"))
            {
                foreach (var elemento in Busqueda)
                {
                    sSQL += " AND (artc_articulo LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_codigo LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_cliente LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_usuario LIKE '%" + elemento + "%') ";
                }
            }
            else if (BuscarIniciaCon)
            {
                sSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                sSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                sSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                sSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                sSQL += " OR artc_usuario LIKE '" + letra + "%') ";
            }
            else
            {
                sSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                sSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                sSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                sSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                sSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
            }

            return ClassC.LeerIntNube(sSQL);
        }

        /// <summary>
        /// Sums artc_existenciaajuste over the rows matching the BuscarCardex filters. The sum is
        /// done in C# rather than SQL.
        /// </summary>
        public decimal BuscarCardexSumarAjustes(string letra, int idsucursal, int idterminal, int idmovimiento)
        {
            // The parsing again repeats BuscarCardex, so the total covers the same rows that the
            // search lists.
            bool BuscarIniciaCon = false;
            if (letra.Trim().Length == 0)
            {
                letra = string.Empty;
            }
            string caracterInicio = letra.Length > 0 ? letra.Substring(0, 1) : string.Empty;
            string caracterFinal = letra.Length > 0 ? letra.Substring(letra.Trim().Length - 1) : string.Empty;

            if (caracterInicio.Contains("+") || caracterFinal.Contains("+"))
            {
                BuscarIniciaCon = true;
                letra = letra.Replace("+", string.Empty);
            }

            letra = EscaparTexto(letra);

            List<string> Busqueda = new List<string>();

            if (letra.Contains("++"))
            {
                foreach (string Encontrados in letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                {
                    Busqueda.Add(Encontrados);
                }
            }
            else
            {
                Busqueda.Add(letra);
            }

            string sSQL = "SELECT ";
            // Only the adjustment column is fetched. Every matching row comes back to the client,
            // and the loop below adds them up.
            sSQL += "artc_existenciaajuste ";
            sSQL += "FROM articuloscardex ";
            sSQL += "WHERE artc_idarticulo > 0 ";

            if (idsucursal > 0)
            {
                sSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                sSQL += " AND artc_idterminal = " + idterminal.ToString();
            }

            if (idmovimiento > 0)
            {
                sSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            if (letra.Contains("++"))
            {
                foreach (var elemento in Busqueda)
                {
                    sSQL += " AND (artc_articulo LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_codigo LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_cliente LIKE '%" + elemento + "%' ";
                    sSQL += " OR artc_usuario LIKE '%" + elemento + "%') ";
                }
            }
            else if (BuscarIniciaCon)
            {
                sSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                sSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                sSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                sSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                sSQL += " OR artc_usuario LIKE '" + letra + "%') ";
            }
            else
            {
                sSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                sSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                sSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                sSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                sSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
            }

            // The sum starts at 0, so a query with no matching rows returns 0.
            decimal suma = 0;

            DataTable filas = ClassC.LeerTablaNube(sSQL);

            // A null table gives 0.
            if (filas != null)
            {
                foreach (DataRow fila in filas.Rows)
                {
                    decimal ajuste = 0;
                    // Values that cannot convert, such as DBNull, are counted as 0 instead of
                    // stopping the sum.
                    try
                    {
                        // Example: rows holding 2.5, DBNull and -1 add up to 1.5, because the
                        // DBNull fails conversion and counts as 0.
                        ajuste = Convert.ToDecimal(fila["artc_existenciaajuste"]);
                    }
                    catch (Exception)
                    {

                    }

                    // Each adjustment is added with decimal arithmetic, so fractional adjustments
                    // keep their exact value.
                    suma += ajuste;
                }
            }

            return suma;
        }

        /// <summary>
        /// Filters by year and month instead of free text only. anio, mes and the ids are ignored
        /// when 0 or less. A blank letra skips the text condition, so here letra may be empty, but
        /// it must not be null.
        /// </summary>
        public DataTable BuscarCardex(int idsucursal, int idterminal, int idmovimiento, int idarticulo, int anio, int mes, string letra, bool limite, int inicio, int tamanio)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM articuloscardex ";
            sSQL += "WHERE artc_idarticulo > 0 ";

            if (idsucursal > 0)
            {
                sSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                sSQL += " AND artc_idterminal = " + idterminal.ToString();
            }

            if (idmovimiento > 0)
            {
                sSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            if (idarticulo > 0)
            {
                // idarticulo narrows the movements to one article. This overload and the
                // date-range one accept it; the free-text overload does not.
                sSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }

            if (anio > 0)
            {
                // YEAR and MONTH apply independently. anio 0 with mes 3 keeps March movements of
                // every year.
                sSQL += " AND YEAR(artc_fecha) = " + anio.ToString();
            }

            if (mes > 0)
            {
                sSQL += " AND MONTH(artc_fecha) = " + mes.ToString();
            }

            // The text is parsed only when it has non-blank characters. With a blank letra the
            // text filter is skipped entirely rather than added as '%%'.
            if (letra.Trim().Length > 0)
            {
                bool BuscarIniciaCon = false;
                // The probes work as in the free-text overload: "+ab" or "ab+" give LIKE 'ab%'.
                string caracterInicio = letra.Substring(0, 1);
                string caracterFinal = letra.Substring(letra.Trim().Length - 1);

                if (caracterInicio.Contains("+") || caracterFinal.Contains("+"))
                {
                    BuscarIniciaCon = true;
                    letra = letra.Replace("+", string.Empty);
                }

                letra = EscaparTexto(letra);

                List<string> Busqueda = new List<string>();

                if (letra.Contains("++"))
                {
                    foreach (string Encontrados in letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                    {
                        Busqueda.Add(Encontrados);
                    }
                }
                else
                {
                    Busqueda.Add(letra);
                }

                if (letra.Contains("++"))
                {
                    foreach (var elemento in Busqueda)
                    {
                        sSQL += " AND (artc_articulo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigoalterno LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_cliente LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_usuario LIKE '%" + elemento + "%') ";
                    }
                }
                else if (BuscarIniciaCon)
                {
                    sSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                }
                else
                {
                    sSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                }
            }

            // Newest first, and OFFSET/FETCH below relies on this ORDER BY being present.
            sSQL += " ORDER BY artc_fecha DESC ";

            if (limite)
            {
                sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Uses the same filters as the year/month BuscarCardex overload, so the count matches its
        /// pages.
        /// </summary>
        public int BuscarCardexContarRegistros(int idsucursal, int idterminal, int idmovimiento, int idarticulo, int anio, int mes, string letra)
        {
            string sSQL = "SELECT ";
            // Counts over the same WHERE as the year/month search, without ORDER BY or paging.
            sSQL += "COUNT(artc_idtemp) AS artc_registros ";
            sSQL += "FROM articuloscardex ";
            sSQL += "WHERE artc_idarticulo > 0 ";

            if (idsucursal > 0)
            {
                sSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                sSQL += " AND artc_idterminal = " + idterminal.ToString();
            }

            if (idmovimiento > 0)
            {
                sSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            if (idarticulo > 0)
            {
                sSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }

            if (anio > 0)
            {
                sSQL += " AND YEAR(artc_fecha) = " + anio.ToString();
            }

            if (mes > 0)
            {
                sSQL += " AND MONTH(artc_fecha) = " + mes.ToString();
            }

            // This block must stay identical to the one in the year/month BuscarCardex for the
            // count to match its pages.
            if (letra.Trim().Length > 0)
            {
                bool BuscarIniciaCon = false;
                string caracterInicio = letra.Substring(0, 1);
                string caracterFinal = letra.Substring(letra.Trim().Length - 1);

                if (caracterInicio.Contains("+") || caracterFinal.Contains("+"))
                {
                    BuscarIniciaCon = true;
                    letra = letra.Replace("+", string.Empty);
                }

                letra = EscaparTexto(letra);

                List<string> Busqueda = new List<string>();

                if (letra.Contains("++"))
                {
                    foreach (string Encontrados in letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                    {
                        Busqueda.Add(Encontrados);
                    }
                }
                else
                {
                    Busqueda.Add(letra);
                }

                if (letra.Contains("++"))
                {
                    foreach (var elemento in Busqueda)
                    {
                        sSQL += " AND (artc_articulo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigoalterno LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_cliente LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_usuario LIKE '%" + elemento + "%') ";
                    }
                }
                else if (BuscarIniciaCon)
                {
                    sSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                }
                else
                {
                    sSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                }
            }

            // Returns the single count read by LeerIntNube.
            return ClassC.LeerIntNube(sSQL);
        }

        /// <summary>
        /// Sums adjustments for the same filters as the year/month BuscarCardex overload.
        /// </summary>
        public decimal BuscarCardexSumarAjustes(int idsucursal, int idterminal, int idmovimiento, int idarticulo,
            int anio, int mes, string letra)
        {
            string sSQL = "SELECT ";
            sSQL += "artc_existenciaajuste ";
            sSQL += "FROM articuloscardex ";
            sSQL += "WHERE artc_idarticulo > 0 ";

            if (idsucursal > 0)
            {
                sSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                sSQL += " AND artc_idterminal = " + idterminal.ToString();
            }

            if (idmovimiento > 0)
            {
                sSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            if (idarticulo > 0)
            {
                sSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }

            if (anio > 0)
            {
                sSQL += " AND YEAR(artc_fecha) = " + anio.ToString();
            }

            if (mes > 0)
            {
                sSQL += " AND MONTH(artc_fecha) = " + mes.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                bool BuscarIniciaCon = false;
                string caracterInicio = letra.Substring(0, 1);
                string caracterFinal = letra.Substring(letra.Trim().Length - 1);

                if (caracterInicio.Contains("+") || caracterFinal.Contains("+"))
                {
                    BuscarIniciaCon = true;
                    letra = letra.Replace("+", string.Empty);
                }

                letra = EscaparTexto(letra);

                List<string> Busqueda = new List<string>();

                if (letra.Contains("++"))
                {
                    foreach (string Encontrados in letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                    {
                        Busqueda.Add(Encontrados);
                    }
                }
                else
                {
                    Busqueda.Add(letra);
                }

                if (letra.Contains("++"))
                {
                    foreach (var elemento in Busqueda)
                    {
                        sSQL += " AND (artc_articulo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigoalterno LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_cliente LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_usuario LIKE '%" + elemento + "%') ";
                    }
                }
                else if (BuscarIniciaCon)
                {
                    sSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                }
                else
                {
                    sSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                }
            }

            decimal suma = 0;

            // Fetches the matching rows; the sum is computed over them in C#, as in the free-text
            // overload.
            DataTable filas = ClassC.LeerTablaNube(sSQL);

            if (filas != null)
            {
                foreach (DataRow fila in filas.Rows)
                {
                    decimal ajuste = 0;
                    try
                    {
                        // A value that cannot convert, such as DBNull, counts as 0 through the
                        // empty catch below.
                        ajuste = Convert.ToDecimal(fila["artc_existenciaajuste"]);
                    }
                    catch (Exception)
                    {

                    }

                    suma += ajuste;
                }
            }

            return suma;
        }

        /// <summary>
        /// The date range is always applied. The end day is made inclusive with 23:59:59.
        /// </summary>
        public DataTable BuscarCardex(int idsucursal, int idterminal, int idmovimiento, int idarticulo, DateTime FechaInicio, DateTime FechaFin, string letra, bool limite, int inicio, int tamanio)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM articuloscardex ";
            sSQL += "WHERE artc_idarticulo > 0 ";
            // The start date is formatted without a time, so it means midnight. A FechaInicio of 5
            // March at 15:00 still includes all of 5 March. Both ends of BETWEEN are inclusive.
            sSQL += " AND artc_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            // Only the date part of FechaFin is used before the fixed 23:59:59 is appended, so any
            // time it carries has no effect.
            sSQL += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idsucursal > 0)
            {
                sSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                sSQL += " AND artc_idterminal = " + idterminal.ToString();
            }

            if (idmovimiento > 0)
            {
                sSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            if (idarticulo > 0)
            {
                // An idarticulo of 0 or less keeps the movements of every article within the date
                // range.
                sSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                bool BuscarIniciaCon = false;
                string caracterInicio = letra.Substring(0, 1);
                string caracterFinal = letra.Substring(letra.Trim().Length - 1);

                if (caracterInicio.Contains("+") || caracterFinal.Contains("+"))
                {
                    BuscarIniciaCon = true;
                    letra = letra.Replace("+", string.Empty);
                }

                letra = EscaparTexto(letra);

                List<string> Busqueda = new List<string>();

                if (letra.Contains("++"))
                {
                    foreach (string Encontrados in letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                    {
                        Busqueda.Add(Encontrados);
                    }
                }
                else
                {
                    Busqueda.Add(letra);
                }

                if (letra.Contains("++"))
                {
                    foreach (var elemento in Busqueda)
                    {
                        sSQL += " AND (artc_articulo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigoalterno LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_cliente LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_usuario LIKE '%" + elemento + "%') ";
                    }
                }
                else if (BuscarIniciaCon)
                {
                    sSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                }
                else
                {
                    sSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                }
            }

            sSQL += " ORDER BY artc_fecha DESC ";

            if (limite)
            {
                // Paging over the newest-first order within the date range.
                sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
                sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Uses the same filters as the date-range BuscarCardex overload.
        /// </summary>
        public int BuscarCardexContarRegistros(int idsucursal, int idterminal, int idmovimiento, int idarticulo, DateTime FechaInicio, DateTime FechaFin, string letra)
        {
            string sSQL = "SELECT ";
            sSQL += "COUNT(artc_idtemp) AS artc_registros ";
            sSQL += "FROM articuloscardex ";
            sSQL += "WHERE artc_idarticulo > 0 ";
            // Same date bounds as the date-range search, so the count matches its pages.
            sSQL += " AND artc_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sSQL += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idsucursal > 0)
            {
                sSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                sSQL += " AND artc_idterminal = " + idterminal.ToString();
            }

            if (idmovimiento > 0)
            {
                sSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            if (idarticulo > 0)
            {
                sSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }

            // This block must stay identical to the one in the date-range BuscarCardex.
            if (letra.Trim().Length > 0)
            {
                bool BuscarIniciaCon = false;
                string caracterInicio = letra.Substring(0, 1);
                string caracterFinal = letra.Substring(letra.Trim().Length - 1);

                if (caracterInicio.Contains("+") || caracterFinal.Contains("+"))
                {
                    BuscarIniciaCon = true;
                    letra = letra.Replace("+", string.Empty);
                }

                letra = EscaparTexto(letra);

                List<string> Busqueda = new List<string>();

                if (letra.Contains("++"))
                {
                    foreach (string Encontrados in letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                    {
                        Busqueda.Add(Encontrados);
                    }
                }
                else
                {
                    Busqueda.Add(letra);
                }

                if (letra.Contains("++"))
                {
                    foreach (var elemento in Busqueda)
                    {
                        sSQL += " AND (artc_articulo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigoalterno LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_cliente LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_usuario LIKE '%" + elemento + "%') ";
                    }
                }
                else if (BuscarIniciaCon)
                {
                    sSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                }
                else
                {
                    sSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                }
            }

            return ClassC.LeerIntNube(sSQL);
        }

        /// <summary>
        /// Sums adjustments for the same filters as the date-range BuscarCardex overload.
        /// </summary>
        public decimal BuscarCardexSumarAjustes(int idsucursal, int idterminal, int idmovimiento, int idarticulo,
            DateTime FechaInicio, DateTime FechaFin, string letra)
        {
            string sSQL = "SELECT ";
            sSQL += "artc_existenciaajuste ";
            sSQL += "FROM articuloscardex ";
            sSQL += "WHERE artc_idarticulo > 0 ";
            // Same date bounds and filters as the date-range search, so the sum covers the listed
            // rows.
            sSQL += " AND artc_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sSQL += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idsucursal > 0)
            {
                sSQL += " AND artc_idsucursal = " + idsucursal.ToString();
            }

            if (idterminal > 0)
            {
                sSQL += " AND artc_idterminal = " + idterminal.ToString();
            }

            if (idmovimiento > 0)
            {
                sSQL += " AND artc_idmovimiento = " + idmovimiento.ToString();
            }

            if (idarticulo > 0)
            {
                sSQL += " AND artc_idarticulo = " + idarticulo.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                bool BuscarIniciaCon = false;
                string caracterInicio = letra.Substring(0, 1);
                string caracterFinal = letra.Substring(letra.Trim().Length - 1);

                if (caracterInicio.Contains("+") || caracterFinal.Contains("+"))
                {
                    BuscarIniciaCon = true;
                    letra = letra.Replace("+", string.Empty);
                }

                letra = EscaparTexto(letra);

                List<string> Busqueda = new List<string>();

                if (letra.Contains("++"))
                {
                    foreach (string Encontrados in letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries)) //para buscar multiples casos
                    {
                        Busqueda.Add(Encontrados);
                    }
                }
                else
                {
                    Busqueda.Add(letra);
                }

                if (letra.Contains("++"))
                {
                    foreach (var elemento in Busqueda)
                    {
                        sSQL += " AND (artc_articulo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigo LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_codigoalterno LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_cliente LIKE '%" + elemento + "%' ";
                        sSQL += " OR artc_usuario LIKE '%" + elemento + "%') ";
                    }
                }
                else if (BuscarIniciaCon)
                {
                    sSQL += " AND (artc_articulo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '" + letra + "%') ";
                }
                else
                {
                    sSQL += " AND (artc_articulo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigo LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_codigoalterno LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_cliente LIKE '%" + letra + "%' ";
                    sSQL += " OR artc_usuario LIKE '%" + letra + "%') ";
                }
            }

            decimal suma = 0;

            // The rows are added in C#, with failed conversions counting as 0, as in the other two
            // sum overloads.
            DataTable filas = ClassC.LeerTablaNube(sSQL);

            if (filas != null)
            {
                foreach (DataRow fila in filas.Rows)
                {
                    decimal ajuste = 0;
                    try
                    {
                        ajuste = Convert.ToDecimal(fila["artc_existenciaajuste"]);
                    }
                    catch (Exception)
                    {

                    }

                    suma += ajuste;
                }
            }

            return suma;
        }

        /// <summary>
        /// Emits a SET that gives the variable one more than the current highest artc_idtemp. An
        /// empty table yields 1. The value is read at the time the script runs.
        /// </summary>
        public string SiguienteIdTempKardexNew(string variable)
        {
            // SET needs a variable on its left, so the value passed must be a name declared
            // earlier in the same batch, such as @idtemp.
            variable = VariableOValor(variable);
            // The subquery adds 1 to the current maximum: with a highest artc_idtemp of 41, the
            // variable gets 42.
            return string.Empty +
            "SET " + variable + " = " +
            " (" +
            "SELECT " +
            "ISNULL(MAX(artc_idtemp),0) + 1 AS artc_idtemp " +
            "FROM articuloscardex " +
            ");" + Environment.NewLine;
        }

        /// <summary>
        /// Next promotion id as MAX + 1. An empty table gives 1.
        /// </summary>
        public string SiguienteIdPromo(string idpromo)
        {
            idpromo = VariableOValor(idpromo);
            // Here artp_ names columns of articulospromociones; they are unrelated to the artp_
            // supplier-link columns of articulosproveedores.
            return "SET " + idpromo + " = (SELECT ISNULL(MAX(artp_id), 0) + 1 FROM articulospromociones); " + Environment.NewLine;
        }

        /// <summary>
        /// Next promotion sequence number as MAX + 1. An empty table gives 1.
        /// </summary>
        public string SiguienteConsecutivoPromo(string consecutivo)
        {
            consecutivo = VariableOValor(consecutivo);
            // Same pattern with artp_consecutivo: a highest sequence of 7 gives 8.
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(artp_consecutivo), 0) + 1 FROM articulospromociones); " + Environment.NewLine;
        }

        /// <summary>
        /// Only active promotions with exactly this name count.
        /// </summary>
        public bool ExistePromocion(string promocion)
        {
            string sSQL = "SELECT ";
            // COUNT always returns exactly one row, and any count above 0 converts to true.
            sSQL += "COUNT(artp_nombre) AS artp_nombre ";
            sSQL += "FROM articulospromociones ";
            sSQL += "WHERE artp_status = 1 ";
            // Exact equality after escaping: "Verano" does not match "Verano 2x1".
            sSQL += " AND artp_nombre = '" + EscaparTexto(promocion) + "'";

            return Convert.ToBoolean(ClassC.LeerIntNube(sSQL));
        }

        /// <summary>
        /// Returns promotions with a sequence number strictly above the one given, in ascending
        /// order. Passing the last one already processed returns only newer rows.
        /// </summary>
        public DataTable LeerModoProtegidoPromocion(string consecutivo)
        {
            // Example: "15" returns promotions with consecutivo 16 and up, "0" returns every
            // promotion with a positive sequence, and "abc" throws before any query runs.
            consecutivo = NumeroEntero(consecutivo);
            string sSQL = "SELECT * ";
            sSQL += "FROM articulospromociones ";
            sSQL += "WHERE artp_consecutivo > " + consecutivo;
            sSQL += " ORDER BY artp_consecutivo ASC ";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Returns all schedule rows of one promotion; no order is specified.
        /// </summary>
        public DataTable LeerPromocionHorarioTodas(int idpromocion)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM articulospromocioneshorarios ";
            sSQL += "WHERE artph_idpromocion = " + idpromocion.ToString();

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Returns all detail rows of one promotion; no order is specified.
        /// </summary>
        public DataTable LeerPromocionDetalle(int idpromocion)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM articulospromocionesdetalle ";
            sSQL += "WHERE artpd_idpromocion = " + idpromocion.ToString();

            return ClassC.LeerTablaNube(sSQL);
        }

        #region Adenda 7 eleven
        /// <summary>
        /// Nothing here checks whether the article already has a row. DeleteAdenda7eleven removes
        /// all of an article's rows by id.
        /// </summary>
        public bool InsertAdenda7eleven(int idarticulo, string codigo, string nombre)
        {
            string stitulo = "INSERT articulosadenda7eleven ";
            stitulo += "(arta_idarticulo, ";
            stitulo += "arta_codigo, ";
            stitulo += "arta_nombre) ";
            stitulo += "VALUES ";
            stitulo += "(@arta_idarticulo, ";
            stitulo += "@arta_codigo, ";
            stitulo += "@arta_nombre) ";

            // The values travel as parameters, so quotes in the code or the name need no escaping.
            SqlCommand scmd = new SqlCommand(stitulo);
            scmd.Parameters.AddWithValue("@arta_idarticulo", idarticulo);
            scmd.Parameters.AddWithValue("@arta_codigo", codigo);
            scmd.Parameters.AddWithValue("@arta_nombre", nombre);
            return ClassC.EjecutarComandoNube(scmd);
        }

        /// <summary>
        /// Removes every extra row for the article, not just one.
        /// </summary>
        public bool DeleteAdenda7eleven(int idarticulo)
        {
            string stitulo = "DELETE FROM articulosadenda7eleven ";
            // The article id is the only condition, passed as an int parameter.
            stitulo += "WHERE arta_idarticulo = @arta_idarticulo";
            SqlCommand scmd = new SqlCommand(stitulo);
            scmd.Parameters.AddWithValue("@arta_idarticulo", idarticulo);
            return ClassC.EjecutarComandoNube(scmd);
        }

        /// <summary>
        /// Returns every row stored for the article.
        /// </summary>
        public DataTable LeerAdenda7eleven(int idarticulo)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM articulosadenda7eleven ";
            sSQL += "WHERE arta_idarticulo = " + idarticulo.ToString();

            return ClassC.LeerTablaNube(sSQL);
        }
        #endregion

        /// <summary>
        /// Same strictly-greater rule as LeerModoProtegidoPromocion, read in pages of tamanio rows
        /// starting after inicio rows.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo, int inicio, int tamanio)
        {
            // Example: Consecutivo "100", inicio 0 and tamanio 500 read the first 500 articles
            // with art_consecutivo above 100. The next page keeps the same Consecutivo and uses
            // inicio 500.
            Consecutivo = NumeroEntero(Consecutivo);
            string sSQL = "SELECT * ";
            sSQL += "FROM articulos ";
            sSQL += "WHERE art_consecutivo > " + Consecutivo;
            sSQL += " ORDER BY art_consecutivo ASC ";
            // OFFSET and FETCH are always applied here; unlike the searches, this method has no
            // flag to read everything at once.
            sSQL += " OFFSET " + inicio.ToString() + " ROWS ";
            sSQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Builds exactly the same statement as LeerArticulosIds.
        /// </summary>
        public DataTable LeerArticulosIdsTEMP()
        {
            string sSQL = "SELECT ";
            sSQL += "art_id, ";
            sSQL += "art_idfiltro2 ";
            sSQL += "FROM articulos ";
            sSQL += "ORDER BY art_id ASC";

            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Returns the price rows of one article for one branch and one schedule.
        /// </summary>
        public DataTable LeerPreciosTEMP(int IdArticulo, int IdSucursal, int IdHorario)
        {
            string sSQL = "SELECT * ";
            sSQL += "FROM sucursalespreciosarticulos ";
            sSQL += "WHERE spre_idarticulo = " + IdArticulo.ToString();
            sSQL += " AND spre_idsucursal = " + IdSucursal.ToString();
            sSQL += " AND spre_idhorario = " + IdHorario.ToString();
            return ClassC.LeerTablaNube(sSQL);
        }

        /// <summary>
        /// Deletes the article's prices for that schedule in every branch, because no branch
        /// condition is applied.
        /// </summary>
        public bool DeletePrecioTemp(int IdArticulo, int IdHorario)
        {
            // Article and schedule are int parameters; each price row matching both is removed.
            string stitulo = "DELETE FROM sucursalespreciosarticulos ";
            stitulo += "WHERE spre_idarticulo = @spre_idarticulo ";
            stitulo += " AND spre_idhorario = @spre_idhorario ";
            SqlCommand scmd = new SqlCommand(stitulo);
            scmd.Parameters.AddWithValue("@spre_idarticulo", IdArticulo);
            scmd.Parameters.AddWithValue("@spre_idhorario", IdHorario);
            return ClassC.EjecutarComandoNube(scmd);
        }

        /// <summary>
        /// Removes every price-scale row of the article.
        /// </summary>
        public bool DeleteEscalaTemp(int IdArticulo)
        {
            string stitulo = "DELETE FROM escalasdeprecioarticulos ";
            stitulo += "WHERE esca_idarticulo = @esca_idarticulo ";
            SqlCommand scmd = new SqlCommand(stitulo);
            scmd.Parameters.AddWithValue("@esca_idarticulo", IdArticulo);
            return ClassC.EjecutarComandoNube(scmd);
        }

        /// <summary>
        /// Removes every tax row of the article.
        /// </summary>
        public bool DeleteImpuestosTemp(int IdArticulo)
        {
            string stitulo = "DELETE FROM articulosimpuestos ";
            stitulo += "WHERE arti_idarticulo = @arti_idarticulo ";
            SqlCommand scmd = new SqlCommand(stitulo);
            scmd.Parameters.AddWithValue("@arti_idarticulo", IdArticulo);
            return ClassC.EjecutarComandoNube(scmd);
        }

        /// <summary>
        /// The statement has no WHERE clause, so every row receives the same tax id.
        /// </summary>
        public bool UpdateArtCla2ImpuestoTemp(int IdImpuesto)
        {
            string stitulo = "UPDATE articulosclasificacion2impuestos SET ";
            stitulo += "fil_idimpuesto = @fil_idimpuesto ";
            SqlCommand scmd = new SqlCommand(stitulo);
            // The tax id is an int parameter, and the same value is written to every row.
            scmd.Parameters.AddWithValue("@fil_idimpuesto", IdImpuesto);
            return ClassC.EjecutarComandoNube(scmd);
        }

        /// <summary>
        /// The statement has no WHERE clause, so every article receives the same production area.
        /// </summary>
        public bool UpdateAreaProduccion(int idareaproduccion)
        {
            string stitulo = "UPDATE articulos SET ";
            stitulo += "art_idareaproduccion = @art_idareaproduccion ";
            SqlCommand scmd = new SqlCommand(stitulo);
            // The area id is an int parameter, and the same value is written to every article.
            scmd.Parameters.AddWithValue("@art_idareaproduccion", idareaproduccion);
            return ClassC.EjecutarComandoNube(scmd);
        }
        #endregion
    }
}
