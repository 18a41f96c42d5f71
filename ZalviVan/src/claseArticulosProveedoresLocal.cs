/*
 * Reads and writes links between articles and suppliers in the local database. The constructor
 * fills one record's properties by reading a single article and supplier pair. Two methods only
 * build SQL text, for inserting a link or deleting all links of an article. Each of those strings
 * ends in a newline, so a caller can join several into one batch and run them. The remaining
 * methods run SELECTs through the shared claseConexion instance and return a DataTable or a bool.
 * Every query is built by concatenating ids, and in places quote-doubled text, into the SQL.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Clase de ArticulosProveedores para la Base de Datos Local
    /// </summary>
    public class claseArticulosProveedoresLocal
    {
        /// <summary>
        /// Variables
        /// </summary>
        private claseConexion ClassCon = new claseConexion();

        /// <summary>
        /// Text properties start as empty strings, so an instance built with the parameterless
        /// constructor, or one whose lookup finds no row, never exposes null here.
        /// </summary>
        public string Codigo { get; set; } = string.Empty;
        public string Nombre { get; set; } = string.Empty;

        /// <summary>
        /// Id of the purchase presentation (artp_idpresentacioncompra), paired with UmCompra, its
        /// description taken from the umc join.
        /// </summary>
        public int IdUmCompra { get; set; }
        public string UmCompra { get; set; } = string.Empty;

        /// <summary>
        /// Holds artp_factor as text, exactly as the column value's ToString renders it.
        /// </summary>
        public string Contenido { get; set; } = string.Empty;

        /// <summary>
        /// Id of the sale unit (artp_idum), paired with UmVenta, its description from the um join.
        /// </summary>
        public int IdUmVenta { get; set; }
        public string UmVenta { get; set; } = string.Empty;

        public int IdMoneda { get; set; }
        public string Moneda { get; set; } = string.Empty;

        /// <summary>
        /// Exchange rate and both costs are kept as text from ToString, so decimal values come out
        /// in the format of the current culture.
        /// </summary>
        public string TipoDeCambio { get; set; } = string.Empty;
        public string CostoPresentacion { get; set; } = string.Empty;
        public string CostoUnidad { get; set; } = string.Empty;
        /// <summary>
        /// 1900-01-01 stays in place when no row is read.
        /// </summary>
        public DateTime UltimaCompra { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>
        /// Constructor
        /// </summary>
        public claseArticulosProveedoresLocal() { }

        /// <summary>
        /// Constructor
        /// </summary>
        public claseArticulosProveedoresLocal(int idarticulo, int idproveedor)
        {
            //Leer ArticulosProveedores
            DataTable dt = LeerArticulosProveedores(idarticulo, idproveedor);
            // If the read returns null, every property keeps its default.
            if (dt != null)
            {
                // Each row overwrites all properties, so if several rows came back the last one
                // wins. With no rows, the defaults remain.
                foreach (DataRow rProveedor in dt.Rows)
                {
                    Codigo = rProveedor["artp_codigo"].ToString();
                    Nombre = rProveedor["artp_nombre"].ToString();
                    // Convert.ToInt32 throws InvalidCastException on a DBNull column, so all three
                    // id columns must hold values.
                    IdUmCompra = Convert.ToInt32(rProveedor["artp_idpresentacioncompra"]);
                    // umc_descripcion is the alias the query gives the purchase unit's
                    // description. um_descripcion is the sale unit's.
                    UmCompra = rProveedor["umc_descripcion"].ToString();
                    Contenido = rProveedor["artp_factor"].ToString();
                    IdUmVenta = Convert.ToInt32(rProveedor["artp_idum"]);
                    UmVenta = rProveedor["um_descripcion"].ToString();
                    IdMoneda = Convert.ToInt32(rProveedor["artp_idmoneda"]);
                    Moneda = rProveedor["mon_descripcion"].ToString();
                    TipoDeCambio = rProveedor["artp_tipocambio"].ToString();
                    CostoPresentacion = rProveedor["artp_costopresentacion"].ToString();
                    CostoUnidad = rProveedor["artp_costounidad"].ToString();
                    // Convert.ToDateTime also throws on DBNull, so artp_ultimacompra must be
                    // filled.
                    UltimaCompra = Convert.ToDateTime(rProveedor["artp_ultimacompra"]);
                }
            }
        }

        /// <summary>
        /// Obtiene el comando sql para insertar un articuloproveedor
        /// </summary>
        public string InsertArticulosProveedoresStr(int IdArticulo, int IdProveedor, string Codigo, string Nombre,
            int IdUmCompra, string Contenido, int IdUmVenta, int IdMoneda, string TipoDeCambio,
            string CostoPresentacion, string CostoUnidad, DateTime UltimaCompra, int Seleccionado)
        {
            // Numeric placeholders go in unquoted, and text placeholders go inside single quotes
            // with any embedded quote doubled. For example, Nombre "Tubo 1/2'" becomes 'Tubo
            // 1/2'''. A null text argument becomes '' because ?. yields null and string.Format
            // writes null as empty. The date is written as yyyy-MM-dd HH:mm:ss. Seleccionado fills
            // artp_seleccionado, a column the reads in this class never select.
            return string.Format("INSERT zzarticulosproveedores " +
                                "(artp_idarticulo, " +
                                 "artp_idproveedor, " +
                                 "artp_codigo, " +
                                 "artp_nombre, " +
                                 "artp_idpresentacioncompra, " +
                                 "artp_factor, " +
                                 "artp_idum, " +
                                 "artp_idmoneda, " +
                                 "artp_tipocambio, " +
                                 "artp_costopresentacion, " +
                                 "artp_costounidad, " +
                                 "artp_ultimacompra, " +
                                 "artp_seleccionado) " +
                                "VALUES " +
                                "(" +
                                "{0}," +
                                "{1}," +
                                "'{2}'," +
                                "'{3}'," +
                                "{4}," +
                                "'{5}'," +
                                "{6}," +
                                "{7}," +
                                "'{8}'," +
                                "'{9}'," +
                                "'{10}'," +
                                "'{11}'," +
                                "{12}" +
                                ");" + Environment.NewLine,
                                IdArticulo, IdProveedor, Codigo?.Replace("'", "''"), Nombre?.Replace("'", "''"),
                                IdUmCompra, Contenido?.Replace("'", "''"),
                                IdUmVenta, IdMoneda, TipoDeCambio?.Replace("'", "''"),
                                CostoPresentacion?.Replace("'", "''"), CostoUnidad?.Replace("'", "''"),
                                UltimaCompra.ToString("yyyy-MM-dd HH:mm:ss"), Seleccionado);
        }

        /// <summary>
        /// Obtiene el comando para eliminar todos los ArticulosProveedores por Articulo
        /// </summary>
        public string DeleteArticulosProveedoresArtStr(int idarticulo)
        {
            // Removes every supplier link of the article. Concatenated before insert strings, it
            // lets a caller rewrite an article's whole set of links in one batch.
            return string.Format("DELETE FROM zzarticulosproveedores " +
                                        "WHERE artp_idarticulo = {0};" + Environment.NewLine,
                                        idarticulo);
        }

        /// <summary>
        /// Lee los registros de Proveedores de un Articulo en la Base de Datos Local
        /// </summary>
        public DataTable LeerArticulosProveedores(int IdArticulo)
        {
            // Every join is INNER, so link rows whose supplier, currency or either unit has no
            // match are dropped. The three id columns are not selected, so this result lacks what
            // the constructor converts.
            string cadena = "SELECT ";

            cadena += "artp_idarticulo, ";
            cadena += "artp_idproveedor, ";
            cadena += "artp_codigo, ";
            cadena += "artp_nombre, ";
            cadena += "artp_factor, ";
            cadena += "artp_tipocambio, ";
            cadena += "artp_costopresentacion, ";
            cadena += "artp_costounidad, ";
            cadena += "artp_ultimacompra, ";

            cadena += "prov_nombre, ";

            cadena += "mon_descripcion, ";

            // zzunidadesdemedida is joined twice: umc for the purchase presentation and um for the
            // sale unit. The umc columns get a umc_ prefix so their names don't collide with um's.
            cadena += "umc.um_descripcion AS umc_descripcion, ";
            cadena += "umc.um_impresion AS umc_impresion, ";
            cadena += "umc.um_clavesat AS umc_clavesat,  ";

            cadena += "um.um_descripcion, ";
            cadena += "um.um_impresion, ";
            cadena += "um.um_clavesat ";

            cadena += "FROM zzarticulosproveedores ";
            cadena += "INNER JOIN zzproveedores ";
            cadena += "ON artp_idproveedor = prov_id ";

            cadena += "INNER JOIN zzmonedas ";
            cadena += "ON artp_idmoneda = mon_id ";

            cadena += "INNER JOIN zzunidadesdemedida umc ";
            cadena += "ON artp_idpresentacioncompra = umc.um_id ";

            cadena += "INNER JOIN zzunidadesdemedida um ";
            cadena += "ON artp_idum = um.um_id ";

            // The id is appended as a number, so no quoting is needed.
            cadena += "WHERE artp_idarticulo = " + IdArticulo.ToString();

            // Cheapest unit cost comes first, so row 0 is the lowest-cost supplier as the database
            // sorts that column.
            cadena += " ORDER BY artp_costounidad ASC";

            return ClassCon.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Lee los registros de Proveedores de un Articulo en la Base de Datos Local
        /// </summary>
        public DataTable LeerArticulosProveedores(int IdArticulo, int IdProveedor)
        {
            // Same joins as the one-argument overload, but it also selects
            // artp_idpresentacioncompra, artp_idum and artp_idmoneda, which the constructor reads.
            // It filters to a single supplier and has no ORDER BY.
            string cadena = "SELECT ";

            cadena += "artp_idarticulo, ";
            cadena += "artp_idproveedor, ";
            cadena += "artp_codigo, ";
            cadena += "artp_nombre, ";
            cadena += "artp_idpresentacioncompra, ";
            cadena += "artp_factor, ";
            cadena += "artp_idum, ";
            cadena += "artp_idmoneda, ";
            cadena += "artp_tipocambio, ";
            cadena += "artp_costopresentacion, ";
            cadena += "artp_costounidad, ";
            cadena += "artp_ultimacompra, ";

            cadena += "prov_nombre, ";

            cadena += "mon_descripcion, ";

            cadena += "umc.um_descripcion AS umc_descripcion, ";
            cadena += "umc.um_impresion AS umc_impresion, ";
            cadena += "umc.um_clavesat AS umc_clavesat,  ";

            cadena += "um.um_descripcion, ";
            cadena += "um.um_impresion, ";
            cadena += "um.um_clavesat ";

            cadena += "FROM zzarticulosproveedores ";
            cadena += "INNER JOIN zzproveedores ";
            cadena += "ON artp_idproveedor = prov_id ";

            cadena += "INNER JOIN zzmonedas ";
            cadena += "ON artp_idmoneda = mon_id ";

            cadena += "INNER JOIN zzunidadesdemedida umc ";
            cadena += "ON artp_idpresentacioncompra = umc.um_id ";

            cadena += "INNER JOIN zzunidadesdemedida um ";
            cadena += "ON artp_idum = um.um_id ";

            cadena += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            // With both ids fixed, the result normally holds one link, or none when any join
            // fails.
            cadena += " AND artp_idproveedor = " + IdProveedor.ToString();

            return ClassCon.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Lee los registros de ArticulosProveedores en la Base de Datos Local
        /// </summary>
        public DataTable LeerArticulosDeProveedor(int idproveedor)
        {
            // Returns only article ids, with no joins, so links with missing supplier, currency or
            // unit rows are still listed here.
            string cadena = "SELECT ";

            cadena += "artp_idarticulo ";

            cadena += "FROM zzarticulosproveedores ";

            cadena += "WHERE artp_idproveedor = " + idproveedor.ToString();

            return ClassCon.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Lee los registros de Proveedores de un Articulo en la Base de Datos Local con precio mayor
        /// </summary>
        public DataTable LeerCostoHigher(int IdArticulo)
        {
            // Same columns, joins and filter as the one-argument LeerArticulosProveedores. Only
            // the ordering differs, so row 0 holds the highest presentation cost.
            string cadena = "SELECT ";

            cadena += "artp_idarticulo, ";
            cadena += "artp_idproveedor, ";
            cadena += "artp_codigo, ";
            cadena += "artp_nombre, ";
            cadena += "artp_factor, ";
            cadena += "artp_tipocambio, ";
            cadena += "artp_costopresentacion, ";
            cadena += "artp_costounidad, ";
            cadena += "artp_ultimacompra, ";

            cadena += "prov_nombre, ";

            cadena += "mon_descripcion, ";

            cadena += "umc.um_descripcion AS umc_descripcion, ";
            cadena += "umc.um_impresion AS umc_impresion, ";
            cadena += "umc.um_clavesat AS umc_clavesat,  ";

            cadena += "um.um_descripcion, ";
            cadena += "um.um_impresion, ";
            cadena += "um.um_clavesat ";

            cadena += "FROM zzarticulosproveedores ";
            cadena += "INNER JOIN zzproveedores ";
            cadena += "ON artp_idproveedor = prov_id ";

            cadena += "INNER JOIN zzmonedas ";
            cadena += "ON artp_idmoneda = mon_id ";

            cadena += "INNER JOIN zzunidadesdemedida umc ";
            cadena += "ON artp_idpresentacioncompra = umc.um_id ";

            cadena += "INNER JOIN zzunidadesdemedida um ";
            cadena += "ON artp_idum = um.um_id ";

            cadena += "WHERE artp_idarticulo = " + IdArticulo.ToString();

            // Sorts by presentation cost descending, unlike the unit-cost ascending order used
            // elsewhere.
            cadena += " ORDER BY artp_costopresentacion DESC";

            return ClassCon.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Determina si existe la relacion del Articulo y el Proveedor
        /// </summary>
        public bool ExisteArticulosProveedores(int IdArticulo, int IdProveedor)
        {
            // Stays false unless the query returns at least one row. Duplicate links still give
            // true.
            bool Existe = false;

            string cadena = "SELECT ";

            cadena += "artp_idarticulo ";

            cadena += "FROM zzarticulosproveedores ";
            cadena += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            cadena += " AND artp_idproveedor = " + IdProveedor.ToString();

            // Unlike the other reads, this query has no joins, so a link counts even when its
            // supplier or unit rows are missing.
            if (ClassCon.LeerTablaLocal(cadena).Rows.Count > 0)
            {
                Existe = true;
            }

            return Existe;
        }

        /// <summary>
        /// Lee los datos para llenar el detalle de la Compra de Proveedor
        /// </summary>
        public DataTable LeerArticuloParaCompra(int IdArticulo, int IdProveedor)
        {
            // Units here come from the article itself (art_idpresentacioncompra, art_idum), not
            // from the link as in the other reads. zzmonedas is joined but none of its columns are
            // selected, so it only drops links whose currency has no row.
            string cadena = "SELECT DISTINCT ";

            cadena += "artp_nombre, ";
            cadena += "artp_codigo, ";
            cadena += "artp_costopresentacion, ";

            cadena += "art_id, ";
            cadena += "art_nombre, ";

            cadena += "umc.um_descripcion AS umc_descripcion, ";
            cadena += "umc.um_impresion AS umc_impresion, ";
            cadena += "umc.um_clavesat AS umc_clavesat,  ";

            cadena += "um.um_descripcion, ";
            cadena += "um.um_impresion, ";
            cadena += "um.um_clavesat ";

            cadena += "FROM zzarticulosproveedores ";
            cadena += "INNER JOIN zzarticulos ";
            cadena += "ON artp_idarticulo = art_id ";

            cadena += "INNER JOIN zzunidadesdemedida umc ";
            cadena += "ON art_idpresentacioncompra = umc.um_id ";

            cadena += "INNER JOIN zzunidadesdemedida um ";
            cadena += "ON art_idum = um.um_id ";

            cadena += "INNER JOIN zzmonedas ";
            cadena += "ON artp_idmoneda = mon_id ";

            // Only articles with art_status = 1 are returned, so inactive articles give an empty
            // table even when a link exists.
            cadena += "WHERE art_status = 1 ";
            cadena += " AND artp_idarticulo = " + IdArticulo.ToString();
            cadena += " AND artp_idproveedor = " + IdProveedor.ToString();

            // DISTINCT removes rows that repeat after the joins, and the result is ordered by the
            // article's name.
            cadena += " ORDER BY art_nombre ASC";

            return ClassCon.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Lee los datos para llenar el detalle de la Compra de Proveedor
        /// </summary>
        public DataTable LeerArticuloParaCompraPorXML(string CodigoAsignadoPorProveedor, string NombreAsignadoPorProveedor,
                        int IdProveedor)
        {
            // Finds the local article for a supplier's own code and name, using the article's
            // units and also requiring a matching zzcat33claveprodserv row through art_idclavesat.
            string cadena = "SELECT DISTINCT ";

            cadena += "art_id, ";
            cadena += "art_nombre, ";
            cadena += "art_codigo, ";
            cadena += "art_codigoalterno, ";
            cadena += "art_idclavesat, ";
            cadena += "artp_nombre, ";
            cadena += "artp_codigo, ";
            cadena += "artp_costopresentacion, ";
            cadena += "cat_clave, ";
            cadena += "mon_descripcion, ";

            cadena += "umc.um_descripcion AS umc_descripcion, ";
            cadena += "umc.um_impresion AS umc_impresion, ";
            cadena += "umc.um_clavesat AS umc_clavesat,  ";

            cadena += "um.um_descripcion, ";
            cadena += "um.um_impresion, ";
            cadena += "um.um_clavesat ";

            cadena += "FROM zzarticulos ";
            cadena += "INNER JOIN zzarticulosproveedores ";
            cadena += "ON art_id = artp_idarticulo ";

            cadena += "INNER JOIN zzunidadesdemedida umc ";
            cadena += "ON art_idpresentacioncompra = umc.um_id ";

            cadena += "INNER JOIN zzunidadesdemedida um ";
            cadena += "ON art_idum = um.um_id ";

            cadena += "INNER JOIN zzmonedas ";
            cadena += "ON artp_idmoneda = mon_id ";

            cadena += "INNER JOIN zzcat33claveprodserv ";
            cadena += "ON art_idclavesat = cat_id ";

            cadena += "WHERE art_status = 1 ";
            cadena += " AND artp_idproveedor = " + IdProveedor.ToString();
            // The code must match exactly. A null code becomes artp_codigo = '', because a null
            // Replace result concatenates as empty.
            cadena += " AND artp_codigo = '" + CodigoAsignadoPorProveedor?.Replace("'", "''") + "' ";
            // The name matches as a substring. "TUBO PVC" matches "TUBO PVC 1/2". A null or empty
            // name gives LIKE '%%', which accepts every non-null name. Only quotes are doubled, so
            // % and _ in the name still act as wildcards.
            cadena += " AND artp_nombre LIKE '%" + NombreAsignadoPorProveedor?.Replace("'", "''") + "%'";

            return ClassCon.LeerTablaLocal(cadena);
        }
    }
}
