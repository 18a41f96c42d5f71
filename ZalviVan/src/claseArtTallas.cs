/*
 * Builds and runs SQL for article variants, each a row in articulostallas that combines a size,
 * color and material catalog entry, and for their stock per warehouse in
 * almacenesexistenciastallas. The non-Spec insert, update and delete methods, along with
 * SiguienteId, only return SQL text, so the caller can join several statements into one script and
 * run it. The read methods run at once through claseConexion, using a connection key that is
 * either passed in or taken from claseAssortedBase. The Spec methods use the Cspeculum connection
 * instead and key rows by at_idtemp. They store names and color components as plain columns, and
 * the id lists read by LeerTallas*Spec feed LeerIdsSpec and the filtered Delete*Spec calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    public class claseArtTallas
    {
        /// <summary>
        /// Runs every query in this class; LeerDataTable, LeerDataDecimal, EjecutarNonQuery and
        /// LeerIntSpeculum all go through this instance.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Supplies the Cnube and Cspeculum connection keys and the DatatableWhithRows check. Each
        /// claseArtTallas creates its own instance.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// These properties are filled only by the id-based constructor. The parameterless
        /// constructor and a lookup that finds nothing leave IdTalla at 0 and every string at
        /// empty.
        /// </summary>
        public int IdTalla { get; set; }
        public string CodigoId { get; set; } = string.Empty;
        public string CodigoClave { get; set; } = string.Empty;
        public string Talla { get; set; } = string.Empty;
        public string TallaClave { get; set; } = string.Empty;
        public string Colort { get; set; } = string.Empty;
        public string ColortClave { get; set; } = string.Empty;
        public string Material { get; set; } = string.Empty;
        public string MaterialClave { get; set; } = string.Empty;
        /// <summary>
        /// Derived in the constructor from Colort, Talla and Material, in that order.
        /// </summary>
        public string TallaLabel { get; set; } = string.Empty;

        public claseArtTallas()
        {

        }

        /// <summary>
        /// Loads one variant through LeerTallaSingle and copies its first row into the properties.
        /// The catalog names and keys come from LEFT JOINs, so a missing catalog row yields DBNull,
        /// which ToString turns into an empty string rather than throwing.
        /// </summary>
        public claseArtTallas(int idtalla, string conexion)
        {
            DataTable dt = LeerTallaSingle(idtalla, conexion);
            // With no matching row the constructor stops here, leaving every property at its
            // default instead of failing on Rows[0].
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            IdTalla = Convert.ToInt32(dt.Rows[0]["at_idtalla"]);
            CodigoId = dt.Rows[0]["at_codigoid"].ToString();
            CodigoClave = dt.Rows[0]["at_codigoclave"].ToString();
            Talla = dt.Rows[0]["catt_nombre"].ToString();
            TallaClave = dt.Rows[0]["catt_clave"].ToString();
            Colort = dt.Rows[0]["catc_nombre"].ToString();
            ColortClave = dt.Rows[0]["catc_clave"].ToString();
            Material = dt.Rows[0]["catm_nombre"].ToString();
            MaterialClave = dt.Rows[0]["catm_clave"].ToString();
            // Trim removes only the outer spaces left by empty parts. For example, "Rojo", "M" and
            // "" give "Rojo M", and "", "M" and "Piel" give "M Piel". An empty middle part still
            // leaves a double space inside, as in "Rojo  Piel".
            TallaLabel = (Colort + " " + Talla + " " + Material).Trim();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; O'Neil
        /// becomes O''Neil. A null input returns null, which AppendFormat renders as nothing, so
        /// the literal becomes ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor?.Replace("'", "''");
        }

        /// <summary>
        /// Returns an INSERT statement without running it. idtalla is a string written unquoted, so
        /// it can be a literal number or the variable that SiguienteId assigns. Only the three text
        /// values are quoted and escaped; the ids and status are written as plain numbers.
        /// </summary>
        public string InsertTallas(string idtalla, int idarticulo, int idtallacat, int idcolorcat, int idmaterialcat, string codigoid, string codigoclave, string nombre, int statuss)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT articulostallas (");
            sb.AppendLine("at_idtalla,");
            sb.AppendLine("at_idarticulo,");
            sb.AppendLine("at_idtallacat,");
            sb.AppendLine("at_idcolorcat,");
            sb.AppendLine("at_idmaterialcat,");
            sb.AppendLine("at_codigoid,");
            sb.AppendLine("at_codigoclave,");
            sb.AppendLine("at_nombre,");
            sb.AppendLine("at_status");
            sb.AppendLine(") VALUES (");
            sb.AppendFormat("{0},", idtalla).AppendLine();
            sb.AppendFormat("{0},", idarticulo).AppendLine();
            sb.AppendFormat("{0},", idtallacat).AppendLine();
            sb.AppendFormat("{0},", idcolorcat).AppendLine();
            sb.AppendFormat("{0},", idmaterialcat).AppendLine();
            sb.AppendFormat("'{0}',", Escapar(codigoid)).AppendLine();
            sb.AppendFormat("'{0}',", Escapar(codigoclave)).AppendLine();
            sb.AppendFormat("'{0}',", Escapar(nombre)).AppendLine();
            sb.AppendFormat("{0});", statuss).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Produces one INSERT per row of drs, all under the same idtalla, by reading the aet_
        /// columns and passing them to InsertTallasExistenciaBase. Typically used to copy stock
        /// rows onto a new variant. An empty array yields an empty string.
        /// </summary>
        public string InsertTallasExistencia(string idtalla, DataRow[] drs)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in drs)
            {
                int idarticulo = Convert.ToInt32(dr["aet_idarticulo"]);
                int idalmacen = Convert.ToInt32(dr["aet_idalmacen"]);
                int idsucursal = Convert.ToInt32(dr["aet_idsucursal"]);
                // Convert.ToDecimal throws if aet_existencia is DBNull, so every row passed in
                // must carry a stock value.
                decimal existencia = Convert.ToDecimal(dr["aet_existencia"]);
                sb.AppendLine(InsertTallasExistenciaBase(idtalla, idarticulo, idalmacen, idsucursal, existencia));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns one INSERT for a variant's stock in one warehouse. As in InsertTallas, idtalla
        /// may be a SQL variable name because it is written unquoted.
        /// </summary>
        public string InsertTallasExistenciaBase(string idtalla, int idarticulo, int idalmacen, int idsucursal, decimal existencia)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT almacenesexistenciastallas (");
            sb.AppendLine("aet_idtalla,");
            sb.AppendLine("aet_idarticulo,");
            sb.AppendLine("aet_idalmacen,");
            sb.AppendLine("aet_idsucursal,");
            sb.AppendLine("aet_existencia");
            sb.AppendLine(") VALUES (");
            sb.AppendFormat("{0},", idtalla).AppendLine();
            sb.AppendFormat("{0},", idarticulo).AppendLine();
            sb.AppendFormat("{0},", idalmacen).AppendLine();
            sb.AppendFormat("{0},", idsucursal).AppendLine();
            // InvariantCulture keeps the decimal point as "." whatever the machine culture is.
            // Without it, 12.5 could be written as 12,5, which SQL would read as two values.
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0});", existencia).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Overwrites the stock of one variant in one warehouse with an absolute value. Compare
        /// UpdateTallasExistenciaSumar, which adjusts the current value instead.
        /// </summary>
        public string UpdateTallasExistencia(int idtalla, int idalmacen, decimal cantidad)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE almacenesexistenciastallas SET ");
            sb.AppendFormat(CultureInfo.InvariantCulture, "aet_existencia = {0} ", cantidad).AppendLine();
            sb.AppendFormat("WHERE aet_idtalla = {0} ", idtalla).AppendLine();
            sb.AppendFormat("AND aet_idalmacen = {0};", idalmacen).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Adds cantidad to the stored stock inside SQL, so the database applies the change to its
        /// current value. A negative cantidad subtracts: a stock of 10 with cantidad -3 becomes 7.
        /// </summary>
        public string UpdateTallasExistenciaSumar(int idtalla, int idalmacen, decimal cantidad)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE almacenesexistenciastallas SET ");
            sb.AppendFormat(CultureInfo.InvariantCulture, "aet_existencia = aet_existencia + {0} ", cantidad).AppendLine();
            sb.AppendFormat("WHERE aet_idtalla = {0} ", idtalla).AppendLine();
            sb.AppendFormat("AND aet_idalmacen = {0};", idalmacen).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Sets the status of every variant of one article at once. UpdateTallas below does the
        /// same for a single variant.
        /// </summary>
        public string UpdateTallasStatus(int idarticulo, int statuss)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE articulostallas SET ");
            sb.AppendFormat("at_status = {0} ", statuss).AppendLine();
            sb.AppendFormat("WHERE at_idarticulo = {0};", idarticulo).AppendLine();
            return sb.ToString();
        }

        public string UpdateTallas(int idtalla, int statuss)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE articulostallas SET ");
            sb.AppendFormat("at_status = {0} ", statuss).AppendLine();
            sb.AppendFormat("WHERE at_idtalla = {0};", idtalla).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Returns SQL that removes every variant row of the article. It does not touch
        /// almacenesexistenciastallas, so any stock rows must be handled by separate statements.
        /// </summary>
        public string DeleteTallas(int idarticulo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM articulostallas ");
            sb.AppendLine("WHERE ");
            sb.AppendFormat("at_idarticulo = {0};", idarticulo).AppendLine();
            return sb.ToString();
        }



        /// <summary>
        /// Returns a SET statement that assigns the next variant id to the SQL variable named idv,
        /// so later statements in the same script can reuse that name. The function name from
        /// CondicionIf wraps MAX so an empty table gives 0 + 1 = 1. When the highest id is 7, the
        /// result is 8.
        /// </summary>
        public string SiguienteId(string idv)
        {
            string ifgreatest = ClassC.CondicionIf();
            return "SET " + idv + " = (SELECT " + ifgreatest + "(MAX(at_idtalla), 0) + 1 AS at_idtalla FROM articulostallas);" + Environment.NewLine;
        }

        /// <summary>
        /// Reads one variant together with its size, color and material names and keys, plus the
        /// catc_a/r/g/b color components. LEFT JOINs keep the variant even when a catalog row is
        /// missing, and the constructor relies on that.
        /// </summary>
        public DataTable LeerTallaSingle(int idtalla, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("at_idtalla, ");
            sb.AppendLine("at_idarticulo, ");
            sb.AppendLine("at_idtallacat, ");
            sb.AppendLine("at_idcolorcat, ");
            sb.AppendLine("at_idmaterialcat, ");
            sb.AppendLine("at_codigoid, ");
            sb.AppendLine("at_codigoclave, ");
            sb.AppendLine("at_nombre, ");
            sb.AppendLine("at_status, ");
            sb.AppendLine("catt_nombre, ");
            sb.AppendLine("catt_clave, ");
            sb.AppendLine("catc_nombre, ");
            sb.AppendLine("catc_clave, ");
            sb.AppendLine("catc_a, ");
            sb.AppendLine("catc_r, ");
            sb.AppendLine("catc_g, ");
            sb.AppendLine("catc_b, ");
            sb.AppendLine("catm_nombre, ");
            sb.AppendLine("catm_clave ");
            sb.AppendLine("FROM articulostallas ");
            sb.AppendLine("LEFT JOIN catvtallas ");
            sb.AppendLine("ON at_idtallacat = catt_id ");
            sb.AppendLine("LEFT JOIN catvcolores ");
            sb.AppendLine("ON at_idcolorcat = catc_id ");
            sb.AppendLine("LEFT JOIN catvmateriales ");
            sb.AppendLine("ON at_idmaterialcat = catm_id ");
            sb.AppendFormat("WHERE at_idtalla = {0};", idtalla).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Returns all variants of an article regardless of status, sorted by color, then size,
        /// then material name.
        /// </summary>
        public DataTable LeerTallasArticulo(int idarticulo, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("at_idtalla, ");
            sb.AppendLine("at_idarticulo, ");
            sb.AppendLine("at_idtallacat, ");
            sb.AppendLine("at_idcolorcat, ");
            sb.AppendLine("at_idmaterialcat, ");
            sb.AppendLine("at_codigoid, ");
            sb.AppendLine("at_codigoclave, ");
            sb.AppendLine("at_nombre, ");
            sb.AppendLine("at_status, ");
            sb.AppendLine("catt_nombre, ");
            sb.AppendLine("catt_clave, ");
            sb.AppendLine("catc_nombre, ");
            sb.AppendLine("catc_clave, ");
            sb.AppendLine("catc_a, ");
            sb.AppendLine("catc_r, ");
            sb.AppendLine("catc_g, ");
            sb.AppendLine("catc_b, ");
            sb.AppendLine("catm_nombre, ");
            sb.AppendLine("catm_clave ");
            sb.AppendLine("FROM articulostallas ");
            sb.AppendLine("LEFT JOIN catvtallas ");
            sb.AppendLine("ON at_idtallacat = catt_id ");
            sb.AppendLine("LEFT JOIN catvcolores ");
            sb.AppendLine("ON at_idcolorcat = catc_id ");
            sb.AppendLine("LEFT JOIN catvmateriales ");
            sb.AppendLine("ON at_idmaterialcat = catm_id ");
            sb.AppendFormat("WHERE at_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("catc_nombre ASC, ");
            sb.AppendLine("catt_nombre ASC, ");
            sb.AppendLine("catm_nombre ASC; ");
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Returns the variants of an article with a given status, along with their stock in one
        /// warehouse. Because the WHERE clause tests aet_idalmacen, variants with no stock row for
        /// that warehouse are left out despite the LEFT JOIN.
        /// </summary>
        public DataTable LeerTallasArticulo(int idarticulo, int idalmacen, int statuss, bool limite, int inicio, int tamanio, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("at_idtalla, ");
            sb.AppendLine("at_idarticulo, ");
            sb.AppendLine("at_idtallacat, ");
            sb.AppendLine("at_idcolorcat, ");
            sb.AppendLine("at_idmaterialcat, ");
            sb.AppendLine("at_codigoid, ");
            sb.AppendLine("at_codigoclave, ");
            sb.AppendLine("at_nombre, ");
            sb.AppendLine("at_status, ");
            sb.AppendLine("catt_nombre, ");
            sb.AppendLine("catt_clave, ");
            sb.AppendLine("catc_nombre, ");
            sb.AppendLine("catc_clave, ");
            sb.AppendLine("catc_a, ");
            sb.AppendLine("catc_r, ");
            sb.AppendLine("catc_g, ");
            sb.AppendLine("catc_b, ");
            sb.AppendLine("catm_nombre, ");
            sb.AppendLine("catm_clave, ");
            sb.AppendLine("aet_existencia ");
            sb.AppendLine("FROM articulostallas ");
            sb.AppendLine("LEFT JOIN catvtallas ");
            sb.AppendLine("ON at_idtallacat = catt_id ");
            sb.AppendLine("LEFT JOIN catvcolores ");
            sb.AppendLine("ON at_idcolorcat = catc_id ");
            sb.AppendLine("LEFT JOIN catvmateriales ");
            sb.AppendLine("ON at_idmaterialcat = catm_id ");
            sb.AppendLine("LEFT JOIN almacenesexistenciastallas ");
            sb.AppendLine("ON at_idtalla = aet_idtalla ");
            sb.AppendFormat("WHERE at_status = {0} ", statuss).AppendLine();
            sb.AppendFormat("AND at_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendFormat("AND aet_idalmacen = {0} ", idalmacen).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("catc_nombre ASC, ");
            sb.AppendLine("catt_nombre ASC, ");
            sb.AppendLine("catm_nombre ASC ");
            // Paging is appended only for the two known connection keys. "cnube" gets OFFSET/FETCH
            // and "cnubemy" gets LIMIT offset,count. Any other key returns every row even when
            // limite is true. For example, inicio 20 and tamanio 10 return rows 21 to 30.
            if (limite)
            {
                // The connection key doubles as the SQL dialect choice, so the same string decides
                // both the paging syntax and where the query runs.
                switch (conexion)
                {
                    case "cnube":
                        sb.AppendFormat("OFFSET {0} ROWS ", inicio).AppendLine();
                        sb.AppendFormat("FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
                        break;
                    case "cnubemy":
                        sb.AppendFormat("LIMIT {0},{1};", inicio, tamanio).AppendLine();
                        break;
                }
            }
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Returns the raw variant rows of an article with every column and no catalog joins or
        /// ordering.
        /// </summary>
        public DataTable LeerTallasArticuloTabla(int idarticulo, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM articulostallas ");
            sb.AppendFormat("WHERE at_idarticulo = {0};", idarticulo).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Finds variants with at_status = 1 whose id code or key code equals the given text. It
        /// returns only the variant and article ids, for example to resolve a scanned code.
        /// </summary>
        public DataTable LeerTallasPorCodigo(string codigo, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("at_idtalla, ");
            sb.AppendLine("at_idarticulo ");
            sb.AppendLine("FROM articulostallas ");
            sb.AppendLine("WHERE at_status = 1 ");
            sb.AppendFormat("AND (at_codigoid = '{0}' ", Escapar(codigo)).AppendLine();
            sb.AppendFormat("OR at_codigoclave = '{0}');", Escapar(codigo)).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Lists one variant's stock in every warehouse, always on the Cnube connection. The INNER
        /// JOIN drops stock rows whose warehouse is not in almacenes, and the results are sorted by
        /// warehouse name.
        /// </summary>
        public DataTable LeerTallasExistencia(int idtalla)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("aet_idtalla, ");
            sb.AppendLine("aet_idarticulo, ");
            sb.AppendLine("aet_idalmacen, ");
            sb.AppendLine("aet_idsucursal, ");
            sb.AppendLine("aet_existencia, ");
            sb.AppendLine("alm_nombre ");
            sb.AppendLine("FROM almacenesexistenciastallas ");
            sb.AppendLine("INNER JOIN almacenes ");
            sb.AppendLine("ON aet_idalmacen = alm_id ");
            sb.AppendFormat("WHERE aet_idtalla = {0} ", idtalla).AppendLine();
            sb.AppendLine("ORDER BY alm_nombre ASC;");
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Totals, per article and warehouse, the stock of all the article's other variants,
        /// leaving idtalla out. Negative stock counts as zero. Other variants holding 5, -2 and 3
        /// give 8.
        /// </summary>
        public DataTable LeerTallasExistenciaBut(int idarticulo, int idtalla)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("SUM(CASE WHEN aet_existencia > 0 THEN aet_existencia ELSE 0 END) AS aet_existencia, ");
            sb.AppendLine("aet_idarticulo, ");
            sb.AppendLine("aet_idalmacen ");
            sb.AppendLine("FROM almacenesexistenciastallas ");
            sb.AppendFormat("WHERE aet_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendFormat("AND aet_idtalla NOT IN({0}) ", idtalla).AppendLine();
            sb.AppendLine("GROUP BY ");
            sb.AppendLine("aet_idarticulo, ");
            sb.AppendLine("aet_idalmacen;");
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Lists one variant's stock per warehouse with the article's factor and two units of
        /// measure. Alias umc is joined through art_idpresentacioncompra and um through art_idum.
        /// Only warehouses with alm_status = 1 are included, and the INNER JOINs drop rows lacking
        /// any of the joined records.
        /// </summary>
        public DataTable LeerTallasExistenciaUm(int idtalla)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("aet_idtalla, ");
            sb.AppendLine("aet_idarticulo, ");
            sb.AppendLine("aet_idalmacen, ");
            sb.AppendLine("aet_existencia, ");
            sb.AppendLine("alm_nombre, ");
            sb.AppendLine("art_factor, ");
            sb.AppendLine("umc.um_descripcion AS umc_descripcion, ");
            sb.AppendLine("umc.um_impresion AS umc_impresion, ");
            sb.AppendLine("um.um_descripcion, ");
            sb.AppendLine("um.um_impresion ");
            sb.AppendLine("FROM almacenesexistenciastallas ");
            sb.AppendLine("INNER JOIN almacenes ");
            sb.AppendLine("ON aet_idalmacen = alm_id ");
            sb.AppendLine("INNER JOIN articulos ");
            sb.AppendLine("ON aet_idarticulo = art_id ");
            sb.AppendLine("INNER JOIN unidadesdemedida umc ");
            sb.AppendLine("ON art_idpresentacioncompra = umc.um_id ");
            sb.AppendLine("INNER JOIN unidadesdemedida um ");
            sb.AppendLine("ON art_idum = um.um_id ");
            sb.AppendLine("WHERE alm_status = 1 ");
            sb.AppendFormat("AND aet_idtalla = {0} ", idtalla).AppendLine();
            sb.AppendLine("ORDER BY alm_nombre ASC; ");
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Returns a single decimal: the stock of one variant in one warehouse, read from Cnube.
        /// </summary>
        public decimal LeerTallasExistenciaAlmacen(int idtalla, int idalmacen)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("aet_existencia ");
            sb.AppendLine("FROM almacenesexistenciastallas ");
            sb.AppendFormat("WHERE aet_idtalla = {0} ", idtalla).AppendLine();
            sb.AppendFormat("AND aet_idalmacen = {0};", idalmacen).AppendLine();
            return ClassC.LeerDataDecimal(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Writes one variant straight into the Cspeculum table and returns the result of
        /// EjecutarNonQuery. Unlike InsertTallas, it stores the size, color and material names and
        /// keys and the four color components as plain columns, keyed by at_idtemp. The at_idtemp
        /// value usually comes from SiguienteIdSpec.
        /// </summary>
        public bool InsertTallasSpec(int idtemp, int idarticulo, int idtallacat, string talla, string tallaclave, int idcolorcat, string color, string colorclave, int idmaterialcat, string material, string materialclave, int colora, int colorr, int colorg, int colorb, string codigo, string codigoid, string codigoclave, string nombre)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT articulostallas (");
            sb.AppendLine("at_idtemp,");
            sb.AppendLine("at_idarticulo,");
            sb.AppendLine("at_idtallacat,");
            sb.AppendLine("at_talla,");
            sb.AppendLine("at_tallaclave,");
            sb.AppendLine("at_idcolorcat,");
            sb.AppendLine("at_color,");
            sb.AppendLine("at_colorclave,");
            sb.AppendLine("at_idmaterialcat,");
            sb.AppendLine("at_material,");
            sb.AppendLine("at_materialclave,");
            sb.AppendLine("at_a,");
            sb.AppendLine("at_r,");
            sb.AppendLine("at_g,");
            sb.AppendLine("at_b,");
            sb.AppendLine("at_codigo,");
            sb.AppendLine("at_codigoid,");
            sb.AppendLine("at_codigoclave,");
            sb.AppendLine("at_nombre");
            sb.AppendLine(") VALUES (");
            sb.AppendFormat("{0},", idtemp);
            sb.AppendFormat("{0},", idarticulo);
            sb.AppendFormat("{0},", idtallacat);
            sb.AppendFormat("'{0}',", Escapar(talla));
            sb.AppendFormat("'{0}',", Escapar(tallaclave));
            sb.AppendFormat("{0},", idcolorcat);
            sb.AppendFormat("'{0}',", Escapar(color));
            sb.AppendFormat("'{0}',", Escapar(colorclave));
            sb.AppendFormat("{0},", idmaterialcat);
            sb.AppendFormat("'{0}',", Escapar(material));
            sb.AppendFormat("'{0}',", Escapar(materialclave));
            sb.AppendFormat("{0},", colora);
            sb.AppendFormat("{0},", colorr);
            sb.AppendFormat("{0},", colorg);
            sb.AppendFormat("{0},", colorb);
            sb.AppendFormat("'{0}',", Escapar(codigo));
            sb.AppendFormat("'{0}',", Escapar(codigoid));
            sb.AppendFormat("'{0}',", Escapar(codigoclave));
            sb.AppendFormat("'{0}');", Escapar(nombre)).AppendLine();
            return ClassC.EjecutarNonQuery(sb.ToString(), ClassAb.Cspeculum);
        }

        /// <summary>
        /// Rewrites the size, material, codes and name of the row with the given at_idtemp. The
        /// color id, color text and a/r/g/b columns are not in the SET list, so they keep their
        /// earlier values.
        /// </summary>
        public bool UpdateTallasSpec(int idtemp, int idtallacat, string talla, string tallaclave, int idmaterialcat, string material, string materialclave, string codigoid, string codigoclave, string nombre)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE articulostallas SET ");
            sb.AppendFormat("at_idtallacat = {0},", idtallacat).AppendLine();
            sb.AppendFormat("at_talla = '{0}',", Escapar(talla)).AppendLine();
            sb.AppendFormat("at_tallaclave = '{0}',", Escapar(tallaclave)).AppendLine();
            sb.AppendFormat("at_idmaterialcat = {0},", idmaterialcat).AppendLine();
            sb.AppendFormat("at_material = '{0}',", Escapar(material)).AppendLine();
            sb.AppendFormat("at_materialclave = '{0}',", Escapar(materialclave)).AppendLine();
            sb.AppendFormat("at_codigoid = '{0}',", Escapar(codigoid)).AppendLine();
            sb.AppendFormat("at_codigoclave = '{0}',", Escapar(codigoclave)).AppendLine();
            sb.AppendFormat("at_nombre = '{0}' ", Escapar(nombre)).AppendLine();
            sb.AppendFormat("WHERE at_idtemp = {0};", idtemp).AppendLine();
            return ClassC.EjecutarNonQuery(sb.ToString(), ClassAb.Cspeculum);
        }

        /// <summary>
        /// Empties the whole Cspeculum variant table. DeleteTallasExistenciaSpec() does the same
        /// for its stock table.
        /// </summary>
        public bool DeleteTallasSpec()
        {
            string sql = "DELETE FROM articulostallas;";
            return ClassC.EjecutarNonQuery(sql, ClassAb.Cspeculum);
        }

        /// <summary>
        /// Deletes the rows whose at_idtemp appears in dtIds. The list is built by LeerIdsSpec, so
        /// dtIds needs an at_idtemp column, as returned by the LeerTallas*Spec filters.
        /// </summary>
        public bool DeleteTallasSpec(DataTable dtIds)
        {
            string ids = LeerIdsSpec(dtIds);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM articulostallas ");
            sb.AppendLine("WHERE ");
            sb.AppendFormat("at_idtemp IN({0});", ids).AppendLine();
            return ClassC.EjecutarNonQuery(sb.ToString(), ClassAb.Cspeculum);
        }

        /// <summary>
        /// Unlike SiguienteId, this runs the query at once and returns the number. ISNULL turns an
        /// empty table's MAX into 0, so the first id is 1.
        /// </summary>
        public int SiguienteIdSpec()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ISNULL(MAX(at_idtemp), 0) + 1 AS at_idtemp FROM articulostallas;");
            return ClassC.LeerIntSpeculum(sb.ToString());
        }

        /// <summary>
        /// Returns every Cspeculum variant row, sorted by the stored color, size and material text
        /// rather than by catalog joins.
        /// </summary>
        public DataTable LeerTallasSpec()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM articulostallas ");
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("at_color ASC, ");
            sb.AppendLine("at_talla ASC, ");
            sb.AppendLine("at_material ASC;");
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cspeculum);
        }

        /// <summary>
        /// Returns only at_idtemp, the shape that LeerIdsSpec and DeleteTallasSpec(DataTable)
        /// expect. This lets the variants of one color be collected and then removed.
        /// </summary>
        public DataTable LeerTallasColorSpec(int idcolorcat)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT at_idtemp ");
            sb.AppendLine("FROM articulostallas ");
            sb.AppendFormat("WHERE at_idcolorcat = {0};", idcolorcat).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cspeculum);
        }

        public DataTable LeerTallasTallaSpec(int idtallacat)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT at_idtemp ");
            sb.AppendLine("FROM articulostallas ");
            sb.AppendFormat("WHERE at_idtallacat = {0};", idtallacat).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cspeculum);
        }

        public DataTable LeerTallasMaterialSpec(int idmaterialcat)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT at_idtemp ");
            sb.AppendLine("FROM articulostallas ");
            sb.AppendFormat("WHERE at_idmaterialcat = {0};", idmaterialcat).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cspeculum);
        }

        /// <summary>
        /// Builds a comma list for an IN clause, starting from "0" and appending each at_idtemp.
        /// Rows 4 and 9 give "0,4,9". With a null or empty table the text stays "0", and the method
        /// returns an empty string instead.
        /// </summary>
        public string LeerIdsSpec(DataTable dtIds)
        {
            string idss = "0";
            if (ClassAb.DatatableWhithRows(dtIds))
            {
                foreach (DataRow dr in dtIds.Rows)
                {
                    // Convert.ToInt32 means each at_idtemp must be numeric and not DBNull, and the
                    // list only ever holds digits and commas.
                    idss = idss + "," + Convert.ToInt32(dr["at_idtemp"]).ToString();
                }
            }
            if (idss != "0")
            {
                return idss;
            }
            return string.Empty;
        }

        /// <summary>
        /// Adds a stock row to the Cspeculum table. It stores the warehouse name in aet_almacen, so
        /// the LeerTallasExistenciaSpec overloads can sort by it without joining almacenes.
        /// </summary>
        public bool InsertTallasExistenciaSpec(int idtemp, int idarticulo, int idalmacen, string almacen, int idsucursal, decimal existencia)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT almacenesexistenciastallas (");
            sb.AppendLine("aet_idtemp,");
            sb.AppendLine("aet_idarticulo,");
            sb.AppendLine("aet_idalmacen,");
            sb.AppendLine("aet_almacen,");
            sb.AppendLine("aet_idsucursal,");
            sb.AppendLine("aet_existencia");
            sb.AppendLine(") VALUES (");
            sb.AppendFormat("{0},", idtemp);
            sb.AppendFormat("{0},", idarticulo);
            sb.AppendFormat("{0},", idalmacen);
            sb.AppendFormat("'{0}',", Escapar(almacen));
            sb.AppendFormat("{0},", idsucursal);
            sb.AppendFormat(CultureInfo.InvariantCulture, "{0});", existencia).AppendLine();
            return ClassC.EjecutarNonQuery(sb.ToString(), ClassAb.Cspeculum);
        }

        /// <summary>
        /// Sets the absolute stock for one at_idtemp in one warehouse on Cspeculum and returns
        /// whether EjecutarNonQuery succeeded.
        /// </summary>
        public bool UpdateTallasExistenciaSpec(int idtemp, int idalmacen, decimal existencia)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE almacenesexistenciastallas SET ");
            sb.AppendFormat(CultureInfo.InvariantCulture, "aet_existencia = {0} ", existencia).AppendLine();
            sb.AppendLine("WHERE ");
            sb.AppendFormat("aet_idtemp = {0} ", idtemp).AppendLine();
            sb.AppendFormat("AND aet_idalmacen = {0};", idalmacen).AppendLine();
            return ClassC.EjecutarNonQuery(sb.ToString(), ClassAb.Cspeculum);
        }

        public bool DeleteTallasExistenciaSpec()
        {
            string sql = "DELETE FROM almacenesexistenciastallas;";
            return ClassC.EjecutarNonQuery(sql, ClassAb.Cspeculum);
        }

        /// <summary>
        /// Deletes stock rows by at_idtemp with the same LeerIdsSpec list as
        /// DeleteTallasSpec(DataTable). Passing the same dtIds to both removes a variant and its
        /// stock together.
        /// </summary>
        public bool DeleteTallasExistenciaSpec(DataTable dtIds)
        {
            string ids = LeerIdsSpec(dtIds);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM almacenesexistenciastallas ");
            sb.AppendLine("WHERE ");
            sb.AppendFormat("aet_idtemp IN({0});", ids).AppendLine();
            return ClassC.EjecutarNonQuery(sb.ToString(), ClassAb.Cspeculum);
        }

        /// <summary>
        /// Returns every stock row in the Cspeculum table, sorted by the stored warehouse name.
        /// </summary>
        public DataTable LeerTallasExistenciaSpec()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM almacenesexistenciastallas ");
            sb.AppendLine("ORDER BY aet_almacen ASC;");
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cspeculum);
        }

        /// <summary>
        /// Returns the stock rows of one at_idtemp, sorted by the stored warehouse name.
        /// </summary>
        public DataTable LeerTallasExistenciaSpec(int idtemp)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM almacenesexistenciastallas ");
            sb.AppendFormat("WHERE aet_idtemp = {0} ", idtemp).AppendLine();
            sb.AppendLine("ORDER BY aet_almacen ASC;");
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cspeculum);
        }

        /// <summary>
        /// Totals the Cspeculum stock per article and warehouse, keeping negatives. Unlike
        /// LeerTallasExistenciaBut, values of 5, -2 and 3 give 6 here.
        /// </summary>
        public DataTable LeerTallasExistenciaSpecXArtAlma()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("SUM(aet_existencia) AS aet_existencia, ");
            sb.AppendLine("aet_idarticulo, ");
            sb.AppendLine("aet_idalmacen ");
            sb.AppendLine("FROM almacenesexistenciastallas ");
            sb.AppendLine("GROUP BY ");
            sb.AppendLine("aet_idarticulo, ");
            sb.AppendLine("aet_idalmacen;");
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cspeculum);
        }

    }


}
