/*
 * Builds SQL text for variant records, their inventory rows and their per-branch prices, and runs
 * the read queries through ClassC. Methods that return a string only build statements, and the
 * caller runs them, so several can be joined into one batch. Identifier and consecutivo arguments
 * go into that text unquoted. A variable named for SiguienteId or SiguienteConsecutivo can
 * therefore be set first and then reused by InsertVariante, InsertInventario and InsertPrecios in
 * the same batch. Every write also sets avd_consecutivo, and LeerModoProtegido reads rows with a
 * higher consecutivo from the Cnube connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;

namespace ZalviVan {
    /// <summary>
    /// Each instance holds one variant's fields, loaded by the two-argument constructor or left at
    /// defaults, plus helpers that work on any variant id.
    /// </summary>
    public class claseArticulosVariantesDinamicas {
        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        public int IdVariante { get; set; }
        public int IdCla { get; set; }
        public string Cla { get; set; } = string.Empty;
        public bool Activa { get; set; }
        public bool MismoPrecio { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public string NombreCorto { get; set; } = string.Empty;
        /// <summary>
        /// The four colour components are stored as separate integer columns avd_a, avd_r, avd_g
        /// and avd_b, in that order.
        /// </summary>
        public int ColorA { get; set; }
        public int ColorR { get; set; }
        public int ColorG { get; set; }
        public int ColorB { get; set; }
        public bool LetraBold { get; set; }
        public bool LetraWhite { get; set; }
        public bool MostrarNombre { get; set; }
        /// <summary>
        /// Imagen is decoded from ImagenByte by ByteArrayToImage, so the two describe the same
        /// picture after loading.
        /// </summary>
        public Image Imagen { get; set; }
        public byte[] ImagenByte { get; set; }
        public bool ImgStretch { get; set; }
        /// <summary>
        /// Price for the branch row that came back first for the requested idhorario, not a price
        /// stored on the variant row itself.
        /// </summary>
        public decimal Precio { get; set; }

        public claseArticulosVariantesDinamicas() {

        }

        /// <summary>
        /// Loads one variant through LeerVariante, so it only finds variants with avd_status = 1
        /// that have a cla row and a price row for idhorario. When nothing matches, it returns
        /// early and every property keeps its default (0, false, empty string or null).
        /// </summary>
        public claseArticulosVariantesDinamicas(int idvariante, int idhorario) {
            DataTable dt = LeerVariante(idvariante, idhorario);
            if (!ClassAb.DatatableWhithRows(dt)) {
                return;
            }
            // Only the first row is used. The join with the price table gives one row per branch
            // for that idhorario, and the query has no ORDER BY, so which branch's price lands in
            // Precio is up to the database.
            IdVariante = Convert.ToInt32(dt.Rows[0]["avd_id"]);
            IdCla = Convert.ToInt32(dt.Rows[0]["avd_idcla"]);
            Cla = Convert.ToString(dt.Rows[0]["avdc_nombre"]);
            Activa = Convert.ToBoolean(dt.Rows[0]["avd_activa"]);
            MismoPrecio = Convert.ToBoolean(dt.Rows[0]["avd_mismoprecio"]);
            Nombre = Convert.ToString(dt.Rows[0]["avd_nombre"]);
            NombreCorto = Convert.ToString(dt.Rows[0]["avd_nombrecorto"]);
            ColorA = Convert.ToInt32(dt.Rows[0]["avd_a"]);
            ColorR = Convert.ToInt32(dt.Rows[0]["avd_r"]);
            ColorG = Convert.ToInt32(dt.Rows[0]["avd_g"]);
            ColorB = Convert.ToInt32(dt.Rows[0]["avd_b"]);
            LetraBold = Convert.ToBoolean(dt.Rows[0]["avd_bold"]);
            LetraWhite = Convert.ToBoolean(dt.Rows[0]["avd_white"]);
            MostrarNombre = Convert.ToBoolean(dt.Rows[0]["avd_vernombre"]);
            // The raw bytes are read first because Imagen is built from them on the next line.
            ImagenByte = ClassAb.ColumnToByteArray(dt.Rows[0], "avd_imagen");
            Imagen = ClassAb.ByteArrayToImage(ImagenByte);
            ImgStretch = Convert.ToBoolean(dt.Rows[0]["avd_imagenstretch"]);
            Precio = Convert.ToDecimal(dt.Rows[0]["avdp_precio"]);
        }

        /// <summary>
        /// Doubles every apostrophe so the text stays inside the single-quoted SQL literal around
        /// it, e.g. O'Hara becomes O''Hara. A null input returns null, which AppendFormat writes as
        /// nothing, giving ''.
        /// </summary>
        private static string Escapar(string texto) {
            return texto?.Replace("'", "''");
        }

        /// <summary>
        /// Builds, without running, one INSERT for a variant row. idvariante and consecutivo are
        /// strings so they can carry a literal number or a variable set earlier by SiguienteId and
        /// SiguienteConsecutivo. The flag parameters are ints (0 or 1) that the constructor later
        /// reads back with Convert.ToBoolean.
        /// </summary>
        public string InsertVariante(string idvariante, string consecutivo, int idcla, int activa, int mismoprecio, string nombre, string nombrecorto, int colora, int colorr, int colorg, int colorb, int letrabold, int letrawhite, int vernombre, byte[] imagen, int imagenstretch, int statuss) {
            // The image text is appended unquoted further down, so whatever ByteArrayToStringImage
            // returns is written into the SQL exactly as it comes.
            string image = ClassAb.ByteArrayToStringImage(imagen);
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("INSERT articulosvariantesdinamicas (");
            stb.AppendLine("avd_id, ");
            stb.AppendLine("avd_consecutivo, ");
            stb.AppendLine("avd_idcla, ");
            stb.AppendLine("avd_activa, ");
            stb.AppendLine("avd_mismoprecio, ");
            stb.AppendLine("avd_nombre, ");
            stb.AppendLine("avd_nombrecorto, ");
            stb.AppendLine("avd_a, ");
            stb.AppendLine("avd_r, ");
            stb.AppendLine("avd_g, ");
            stb.AppendLine("avd_b, ");
            stb.AppendLine("avd_bold, ");
            stb.AppendLine("avd_white, ");
            stb.AppendLine("avd_vernombre, ");
            stb.AppendLine("avd_imagen, ");
            stb.AppendLine("avd_imagenstretch, ");
            stb.AppendLine("avd_status");
            stb.AppendLine(") VALUES (");
            // Unquoted on purpose: a value such as a variable name from SiguienteId must reach the
            // SQL as an expression, not as a text literal.
            stb.AppendFormat("{0},", idvariante).AppendLine();
            stb.AppendFormat("{0}, ", consecutivo).AppendLine();
            stb.AppendFormat("{0},", idcla).AppendLine();
            stb.AppendFormat("{0},", activa).AppendLine();
            stb.AppendFormat("{0},", mismoprecio).AppendLine();
            // Only the two name columns are quoted, so only they pass through Escapar.
            stb.AppendFormat("'{0}',", Escapar(nombre)).AppendLine();
            stb.AppendFormat("'{0}',", Escapar(nombrecorto)).AppendLine();
            stb.AppendFormat("{0},", colora).AppendLine();
            stb.AppendFormat("{0},", colorr).AppendLine();
            stb.AppendFormat("{0},", colorg).AppendLine();
            stb.AppendFormat("{0},", colorb).AppendLine();
            stb.AppendFormat("{0},", letrabold).AppendLine();
            stb.AppendFormat("{0},", letrawhite).AppendLine();
            stb.AppendFormat("{0},", vernombre).AppendLine();
            stb.AppendFormat("{0},", image).AppendLine();
            stb.AppendFormat("{0},", imagenstretch).AppendLine();
            // The status value closes the VALUES list and so has no trailing comma. Keep the
            // column list above in the same order as these values.
            stb.AppendFormat("{0}", statuss).AppendLine();
            stb.AppendLine(");");
            return stb.ToString();
        }

        /// <summary>
        /// Updates only the appearance columns (colours, bold, white text, show name, image
        /// stretch) and the consecutivo. The cla, the flags, the names and the image are left as
        /// they are.
        /// </summary>
        public string UpdateVariante(int idvariante, string consecutivo, int colora, int colorr, int colorg, int colorb, int letrabold, int letrawhite, int vernombre, int imagenstretch) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("UPDATE articulosvariantesdinamicas SET ");
            // Every UpdateVariante overload rewrites avd_consecutivo, so the changed row counts as
            // newer for LeerModoProtegido.
            stb.AppendFormat("avd_consecutivo = {0}, ", consecutivo).AppendLine();
            stb.AppendFormat("avd_a = {0}, ", colora).AppendLine();
            stb.AppendFormat("avd_r = {0}, ", colorr).AppendLine();
            stb.AppendFormat("avd_g = {0}, ", colorg).AppendLine();
            stb.AppendFormat("avd_b = {0}, ", colorb).AppendLine();
            stb.AppendFormat("avd_bold = {0}, ", letrabold).AppendLine();
            stb.AppendFormat("avd_white = {0}, ", letrawhite).AppendLine();
            stb.AppendFormat("avd_vernombre = {0}, ", vernombre).AppendLine();
            // The last SET item has no trailing comma, because WHERE follows directly.
            stb.AppendFormat("avd_imagenstretch = {0} ", imagenstretch).AppendLine();
            stb.AppendFormat("WHERE avd_id = {0};", idvariante).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Same as the appearance-only overload, but also rewrites the cla, the active and
        /// same-price flags, and both names. The image and the status are still not touched.
        /// </summary>
        public string UpdateVariante(int idvariante, string consecutivo, int idcla, int activa, int mismoprecio, string nombre, string nombrecorto, int colora, int colorr, int colorg, int colorb, int letrabold, int letrawhite, int vernombre, int imagenstretch) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("UPDATE articulosvariantesdinamicas SET ");
            stb.AppendFormat("avd_consecutivo = {0}, ", consecutivo).AppendLine();
            stb.AppendFormat("avd_idcla = {0}, ", idcla).AppendLine();
            stb.AppendFormat("avd_activa = {0}, ", activa).AppendLine();
            stb.AppendFormat("avd_mismoprecio = {0}, ", mismoprecio).AppendLine();
            stb.AppendFormat("avd_nombre = '{0}', ", Escapar(nombre)).AppendLine();
            stb.AppendFormat("avd_nombrecorto = '{0}', ", Escapar(nombrecorto)).AppendLine();
            stb.AppendFormat("avd_a = {0}, ", colora).AppendLine();
            stb.AppendFormat("avd_r = {0}, ", colorr).AppendLine();
            stb.AppendFormat("avd_g = {0}, ", colorg).AppendLine();
            stb.AppendFormat("avd_b = {0}, ", colorb).AppendLine();
            stb.AppendFormat("avd_bold = {0}, ", letrabold).AppendLine();
            stb.AppendFormat("avd_white = {0}, ", letrawhite).AppendLine();
            stb.AppendFormat("avd_vernombre = {0}, ", vernombre).AppendLine();
            stb.AppendFormat("avd_imagenstretch = {0} ", imagenstretch).AppendLine();
            stb.AppendFormat("WHERE avd_id = {0};", idvariante).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Replaces only the image (and the consecutivo). The converted image text is inserted
        /// unquoted, as in InsertVariante.
        /// </summary>
        public string UpdateVariante(int idvariante, string consecutivo, byte[] imagen) {
            string image = ClassAb.ByteArrayToStringImage(imagen);
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("UPDATE articulosvariantesdinamicas SET ");
            stb.AppendFormat("avd_consecutivo = {0}, ", consecutivo).AppendLine();
            stb.AppendFormat("avd_imagen = {0} ", image).AppendLine();
            stb.AppendFormat("WHERE avd_id = {0};", idvariante).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Changes only avd_status. Every read that goes through BuscarBase filters on avd_status =
        /// 1, so any other value hides the variant from LeerVariante, BuscarVariantes and
        /// BuscarVariantesCla.
        /// </summary>
        public string UpdateVariante(int idvariante, string consecutivo, int statuss) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("UPDATE articulosvariantesdinamicas SET ");
            stb.AppendFormat("avd_consecutivo = {0}, ", consecutivo).AppendLine();
            stb.AppendFormat("avd_status = {0} ", statuss).AppendLine();
            stb.AppendFormat("WHERE avd_id = {0};", idvariante).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Deletes only the variant row. Its inventory and price rows stay until DeleteInventario
        /// and DeletePrecios are also added to the batch.
        /// </summary>
        public string DeleteVariantes(int idvariante) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("DELETE FROM articulosvariantesdinamicas ");
            stb.AppendFormat("WHERE avd_id = {0};", idvariante).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Emits a SET statement that assigns MAX(avd_id) + 1 to the named variable, with MAX
        /// wrapped by the function CondicionIf names and a second argument of 0. For example, with
        /// a highest id of 41 the variable becomes 42. The result ends with a newline so that more
        /// statements can be appended.
        /// </summary>
        public string SiguienteId(string idvariante) {
            string condicion = ClassC.CondicionIf();
            return $"SET {idvariante} = (SELECT {condicion}(MAX(avd_id), 0) + 1 AS avd_id FROM articulosvariantesdinamicas);" + Environment.NewLine;
        }

        /// <summary>
        /// Same pattern as SiguienteId, but over avd_consecutivo. Its variable is meant for the
        /// consecutivo argument of the insert and update builders.
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo) {
            string condicion = ClassC.CondicionIf();
            return $"SET {consecutivo} = (SELECT {condicion}(MAX(avd_consecutivo), 0) + 1 AS avd_consecutivo FROM articulosvariantesdinamicas);" + Environment.NewLine;
        }

        /// <summary>
        /// Adds two conditions to BuscarBase and runs the query on the Clocal connection. The
        /// constructor depends on the column names this returns.
        /// </summary>
        public DataTable LeerVariante(int idvariante, int idhorario) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine(BuscarBase());
            stb.AppendFormat("AND avd_id = {0} ", idvariante).AppendLine();
            stb.AppendFormat("AND avdp_idhorario = {0};", idhorario).AppendLine();
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Shared SELECT for the variant reads. Both joins are inner joins, so a variant with no
        /// matching cla row, or with no price row at all, never appears. A variant with several
        /// price rows appears once per price row.
        /// </summary>
        private string BuscarBase() {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("avd_id, ");
            stb.AppendLine("avd_idcla, ");
            stb.AppendLine("avd_activa, ");
            stb.AppendLine("avd_mismoprecio, ");
            stb.AppendLine("avd_nombre, ");
            stb.AppendLine("avd_nombrecorto, ");
            stb.AppendLine("avd_a, ");
            stb.AppendLine("avd_r, ");
            stb.AppendLine("avd_g, ");
            stb.AppendLine("avd_b, ");
            stb.AppendLine("avd_bold, ");
            stb.AppendLine("avd_white, ");
            stb.AppendLine("avd_vernombre, ");
            stb.AppendLine("avd_imagen, ");
            stb.AppendLine("avd_imagenstretch, ");
            stb.AppendLine("avd_status, ");
            stb.AppendLine("avdc_nombre, ");
            stb.AppendLine("avdp_precio ");
            stb.AppendLine("FROM articulosvariantesdinamicas ");
            stb.AppendLine("INNER JOIN articulosvariantesdinamicasclas ");
            stb.AppendLine("ON avd_idcla = avdc_id ");
            stb.AppendLine("INNER JOIN articulosvariantesdinamicasprecios ");
            stb.AppendLine("ON avd_id = avdp_idvariante ");
            // The statement deliberately ends on an open WHERE clause without a semicolon. Callers
            // append "AND ..." conditions, ORDER BY and a limit after it.
            stb.AppendLine("WHERE avd_status = 1 ");
            return stb.ToString();
        }

        /// <summary>
        /// Filters by avd_nombre with a LIKE pattern built from letra. letra must be non-null,
        /// because Trim and Contains are called on it. tipobusqueda 2 asks for a prefix match. A
        /// leading or trailing plus sign asks for the same, and all plus signs are then removed.
        /// </summary>
        public DataTable BuscarVariantes(string letra, int tipobusqueda, bool limite, int inicio, int tamanio) {
            bool buscarInicio = tipobusqueda == 2;
            // Example: "+pan" gives buscarInicio true and letra "pan", which becomes LIKE 'pan%'.
            // "+a++b" loses every plus sign and becomes "ab", so it no longer takes the multi-word
            // path below.
            if (!buscarInicio && letra.Trim().Length > 0) {
                string primer = letra.Substring(0, 1);
                string ultimo = letra.Substring(letra.Trim().Length - 1);
                if (primer.Contains("+") || ultimo.Contains("+")) {
                    buscarInicio = true;
                    letra = letra.Replace("+", string.Empty);
                }
            }
            List<string> words = new List<string>();
            // "pan++dulce" is split into "pan" and "dulce". RemoveEmptyEntries drops the empty
            // pieces from input such as "pan++++dulce".
            if (letra.Contains("++")) {
                string[] wordsSplit = letra.Split(new string[] { "++" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string word in wordsSplit) {
                    words.Add(word);
                }
            } else {
                words.Add(letra);
            }
            StringBuilder stb = new StringBuilder();
            stb.AppendLine(BuscarBase());
            // The multi-word branch ignores buscarInicio and requires every word to appear
            // anywhere in the name, with one AND clause per word. An empty letra gives LIKE '%%',
            // which matches every non-null name.
            if (letra.Contains("++")) {
                foreach (string word in words) {
                    stb.AppendLine("AND avd_nombre LIKE '%" + Escapar(word) + "%' ");
                }
            } else {
                if (buscarInicio) {
                    stb.AppendLine("AND avd_nombre LIKE '" + Escapar(letra) + "%' ");
                } else {
                    stb.AppendLine("AND avd_nombre LIKE '%" + Escapar(letra) + "%' ");
                }
            }
            stb.AppendLine("ORDER BY avd_nombre ASC ");
            // Paging is added only when limite is true. The clause comes from QueryLimite after
            // ORDER BY, so pages follow name order.
            if (limite) {
                stb.AppendLine(ClassC.QueryLimite(inicio, tamanio, Dbs.Sql));
            }
            return ClassC.LeerTablaLocal(stb.ToString());
        }

        /// <summary>
        /// Lists the variants of one cla in name order, optionally paged. It uses the same base
        /// query, so duplicate rows appear when a variant has several prices.
        /// </summary>
        public DataTable BuscarVariantesCla(int idcla, bool limite, int inicio, int tamanio) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine(BuscarBase());
            stb.AppendFormat("AND avd_idcla = {0} ", idcla).AppendLine();
            stb.AppendLine("ORDER BY avd_nombre ASC ");
            if (limite) {
                stb.AppendLine(ClassC.QueryLimite(inicio, tamanio, Dbs.Sql));
            }
            return ClassC.LeerTablaLocal(stb.ToString());
        }

        /// <summary>
        /// Returns the highest avd_consecutivo as text from the local data. That value can be
        /// passed to LeerModoProtegido to fetch only the rows with a higher consecutivo.
        /// </summary>
        public string LeerUltimaImportacion() {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("MAX(avd_consecutivo) AS avd_consecutivo ");
            stb.AppendLine("FROM articulosvariantesdinamicas;");
            return ClassC.LeerStringLocal(stb.ToString(), true);
        }

        /// <summary>
        /// Reads every column of the variant rows whose consecutivo is above the given value, on
        /// the Cnube connection. consecutivo is inserted unquoted, so it must already be a valid
        /// numeric expression.
        /// </summary>
        public DataTable LeerModoProtegido(string consecutivo) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT * ");
            stb.AppendLine("FROM articulosvariantesdinamicas ");
            stb.AppendFormat("WHERE avd_consecutivo > {0};", consecutivo).AppendLine();
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Builds an INSERT for one inventory line of a variant. idvariante is a string so that the
        /// variable from SiguienteId can be used. cantidad is written with decimal's default
        /// formatting.
        /// </summary>
        public string InsertInventario(string idvariante, int idarticuloinv, decimal cantidad) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("INSERT articulosvariantesdinamicasinv (");
            stb.AppendLine("avdi_idvariante, ");
            stb.AppendLine("avdi_idarticuloinv, ");
            stb.AppendLine("avdi_cantidad");
            stb.AppendLine(") VALUES (");
            stb.AppendFormat("{0},", idvariante).AppendLine();
            stb.AppendFormat("{0}, ", idarticuloinv).AppendLine();
            stb.AppendFormat("{0}", cantidad).AppendLine();
            stb.AppendLine(");");
            return stb.ToString();
        }

        /// <summary>
        /// Removes every inventory line of the variant in one statement.
        /// </summary>
        public string DeleteInventario(int idvariante) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("DELETE FROM articulosvariantesdinamicasinv ");
            stb.AppendFormat("WHERE avdi_idvariante = {0};", idvariante).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Same inventory lines as LeerInventarios, but read on the Cnube connection, without the
        /// article join or any ordering.
        /// </summary>
        public DataTable LeerInventariosNube(int idvariante) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("avdi_idvariante, ");
            stb.AppendLine("avdi_idarticuloinv, ");
            stb.AppendLine("avdi_cantidad ");
            stb.AppendLine("FROM articulosvariantesdinamicasinv ");
            stb.AppendFormat("WHERE avdi_idvariante = {0};", idvariante).AppendLine();
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Reads the variant's inventory lines on the Clocal connection, joined to zzarticulos for
        /// code, alternate code and name. Lines whose article id has no zzarticulos row are dropped
        /// by the inner join.
        /// </summary>
        public DataTable LeerInventarios(int idvariante) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("avdi_idvariante, ");
            stb.AppendLine("avdi_idarticuloinv, ");
            stb.AppendLine("avdi_cantidad, ");
            stb.AppendLine("art_codigo, ");
            stb.AppendLine("art_codigoalterno, ");
            stb.AppendLine("art_nombre ");
            stb.AppendLine("FROM articulosvariantesdinamicasinv ");
            stb.AppendLine("INNER JOIN zzarticulos ");
            stb.AppendLine("ON avdi_idarticuloinv = art_id ");
            stb.AppendFormat("WHERE avdi_idvariante = {0} ", idvariante).AppendLine();
            stb.AppendLine("ORDER BY art_nombre ASC;");
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Builds an INSERT for one price row, keyed by variant, branch and idhorario, with the
        /// current and new price. idvariante is a string for the same variable reuse as in
        /// InsertVariante.
        /// </summary>
        public string InsertPrecios(string idvariante, int idsucursal, int idhorario, decimal precio, decimal precionuevo) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("INSERT articulosvariantesdinamicasprecios (");
            stb.AppendLine("avdp_idvariante, ");
            stb.AppendLine("avdp_idsucursal, ");
            stb.AppendLine("avdp_idhorario, ");
            stb.AppendLine("avdp_precio, ");
            stb.AppendLine("avdp_precionuevo");
            stb.AppendLine(") VALUES (");
            stb.AppendFormat("{0},", idvariante).AppendLine();
            stb.AppendFormat("{0}, ", idsucursal).AppendLine();
            stb.AppendFormat("{0}, ", idhorario).AppendLine();
            stb.AppendFormat("{0}, ", precio).AppendLine();
            stb.AppendFormat("{0}", precionuevo).AppendLine();
            stb.AppendLine(");");
            return stb.ToString();
        }

        /// <summary>
        /// Changes both prices only where variant, branch and idhorario all match. When no such row
        /// exists the UPDATE changes nothing and adds no row, so InsertPrecios is needed for new
        /// combinations.
        /// </summary>
        public string UpdatePrecios(int idvariante, int idsucursal, int idhorario, decimal precio, decimal precionuevo) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("UPDATE articulosvariantesdinamicasprecios SET ");
            stb.AppendFormat("avdp_precio = {0}, ", precio).AppendLine();
            stb.AppendFormat("avdp_precionuevo = {0} ", precionuevo).AppendLine();
            stb.AppendLine("WHERE ");
            stb.AppendFormat("avdp_idvariante = {0} ", idvariante).AppendLine();
            stb.AppendFormat("AND avdp_idsucursal = {0} ", idsucursal).AppendLine();
            stb.AppendFormat("AND avdp_idhorario = {0};", idhorario).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Deletes every price row of the variant for all branches and all idhorario values.
        /// </summary>
        public string DeletePrecios(int idvariante) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("DELETE FROM articulosvariantesdinamicasprecios ");
            stb.AppendFormat("WHERE avdp_idvariante = {0};", idvariante).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Narrower overload that deletes the variant's prices for one branch across all idhorario
        /// values.
        /// </summary>
        public string DeletePrecios(int idvariante, int idsucursal) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("DELETE FROM articulosvariantesdinamicasprecios ");
            stb.AppendFormat("WHERE avdp_idvariante = {0} ", idvariante).AppendLine();
            stb.AppendFormat("AND avdp_idsucursal = {0};", idsucursal).AppendLine();
            return stb.ToString();
        }

        /// <summary>
        /// Reads all price rows of the variant for every branch and idhorario on the Cnube
        /// connection, without a join.
        /// </summary>
        public DataTable LeerPreciosNube(int idvariante) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("avdp_idvariante, ");
            stb.AppendLine("avdp_idsucursal, ");
            stb.AppendLine("avdp_idhorario, ");
            stb.AppendLine("avdp_precio, ");
            stb.AppendLine("avdp_precionuevo ");
            stb.AppendLine("FROM articulosvariantesdinamicasprecios ");
            stb.AppendFormat("WHERE avdp_idvariante = {0};", idvariante).AppendLine();
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Local price rows of the variant for one idhorario, one per branch, ordered by the branch
        /// name from zzsucursales. Rows whose branch is missing from that table are dropped.
        /// </summary>
        public DataTable LeerPrecios(int idvariante, int idhorario) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("avdp_idvariante, ");
            stb.AppendLine("avdp_idsucursal, ");
            stb.AppendLine("avdp_idhorario, ");
            stb.AppendLine("avdp_precio, ");
            stb.AppendLine("avdp_precionuevo, ");
            stb.AppendLine("suc_nombreinterno ");
            stb.AppendLine("FROM articulosvariantesdinamicasprecios ");
            stb.AppendLine("INNER JOIN zzsucursales ");
            stb.AppendLine("ON avdp_idsucursal = suc_id ");
            stb.AppendFormat("WHERE avdp_idvariante = {0} ", idvariante).AppendLine();
            stb.AppendFormat("AND avdp_idhorario = {0} ", idhorario).AppendLine();
            stb.AppendLine("ORDER BY suc_nombreinterno ASC;");
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Clocal);
        }

        /// <summary>
        /// Same as the two-key overload, but limited to one branch, so it normally returns at most
        /// one row per matching price entry.
        /// </summary>
        public DataTable LeerPrecios(int idvariante, int idsucursal, int idhorario) {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("avdp_idvariante, ");
            stb.AppendLine("avdp_idsucursal, ");
            stb.AppendLine("avdp_idhorario, ");
            stb.AppendLine("avdp_precio, ");
            stb.AppendLine("avdp_precionuevo, ");
            stb.AppendLine("suc_nombreinterno ");
            stb.AppendLine("FROM articulosvariantesdinamicasprecios ");
            stb.AppendLine("INNER JOIN zzsucursales ");
            stb.AppendLine("ON avdp_idsucursal = suc_id ");
            stb.AppendFormat("WHERE avdp_idvariante = {0} ", idvariante).AppendLine();
            stb.AppendFormat("AND avdp_idsucursal = {0} ", idsucursal).AppendLine();
            stb.AppendFormat("AND avdp_idhorario = {0} ", idhorario).AppendLine();
            stb.AppendLine("ORDER BY suc_nombreinterno ASC;");
            return ClassC.LeerDataTable(stb.ToString(), ClassAb.Clocal);
        }
    }
}
