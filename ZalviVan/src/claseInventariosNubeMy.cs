/*
 * Reads and writes inventory data in a MySQL database through one claseConexion helper. It covers
 * finished inventories and their lines, pre-inventory headers and lines, stock adjustments, and
 * saved snapshots of warehouse stock history. Read methods build SELECT text by joining in
 * integers, dates formatted as yyyy-MM-dd, and comma lists filtered by ListaIds, then pass that
 * text to LeerTablaNubeMy. Inserts and updates bind named MySqlCommand parameters and go through
 * EjecutarComandoNubeMy. Several methods return SQL text instead of running it: SET statements
 * that store the highest or next id in a variable named by the caller. Pre-inventory data is
 * written header first, then one detail row per line that carries the header id, which
 * UltimoPreInventarioIngresado can read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Keeps no state besides ClassCon. The query and command methods each build one statement and
    /// make one call on ClassCon. The methods that return a string only build SQL text and open no
    /// connection.
    /// </summary>
    public class claseInventariosNubeMy
    {
        /// <summary>
        /// Every read and write in this class goes through this one instance. LeerTablaNubeMy takes
        /// SELECT text and returns a DataTable. EjecutarComandoNubeMy takes a parameterized
        /// MySqlCommand and returns a bool, which the Insert and Update methods pass back
        /// unchanged.
        /// </summary>
        claseConexion ClassCon = new claseConexion();

        /// <summary>
        /// Has no body, because ClassCon is already created by its field initializer.
        /// </summary>
        public claseInventariosNubeMy()
        {

        }

        /// <summary>
        /// Turns a comma-separated text list into a list of plain integers that can go inside an
        /// SQL IN(...). Each piece is trimmed of spaces, then of single quotes, and kept only if it
        /// parses as a long. Anything else is dropped without error. The result is empty when
        /// nothing survives, and callers test for that empty string to leave a filter out.
        /// </summary>
        private static string ListaIds(string lista)
        {
            List<string> ids = new List<string>();
            // A null list gives an empty result instead of an exception.
            if (lista != null)
            {
                foreach (string parte in lista.Split(','))
                {
                    long id;
                    // Example: " '007', 12,abc,,-3" gives "7,12,-3". Leading zeros vanish because
                    // the number is rebuilt with ToString, and the text "abc" and the empty piece
                    // are skipped.
                    if (long.TryParse(parte.Trim().Trim('\''), out id))
                        ids.Add(id.ToString());
                }
            }
            // With no valid ids the result is the empty string, not "0" or "NULL".
            return string.Join(",", ids);
        }

        #region PREINVENTARIOS

        #region CATALOGOS

        /// <summary>
        /// Returns the header row of one inventory, with all columns. The table is empty when the
        /// id does not exist.
        /// </summary>
        public DataTable LeerInventario(int IdInventario)
        {
            string sql = "SELECT * ";
            sql += "FROM inventarios ";
            sql += "WHERE inv_id = " + IdInventario.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Lists the inventory headers of one branch for the current year, taken from the local
        /// clock at call time. Pass a Mes of 0 or less to get the whole year. Newest ids come
        /// first.
        /// </summary>
        public DataTable LeerInventarios(int IdSucursal, int Mes, bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT * ";
            sql += "FROM inventarios ";
            sql += "WHERE inv_idsucursal = " + IdSucursal.ToString();
            // The year cannot be chosen here. The overload that takes Inicio and Fin is the way to
            // reach other years.
            sql += " AND YEAR(inv_fecha) = " + DateTime.Now.Year.ToString();
            if (Mes > 0)
                sql += " AND MONTH(inv_fecha) = " + Mes.ToString();
            sql += " ORDER BY inv_id DESC ";
            if (limite)
                sql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Lists the inventory headers of one branch between two days, both included. Rows are
        /// ordered by date, newest first, not by id.
        /// </summary>
        public DataTable LeerInventarios(int IdSucursal, DateTime Inicio, DateTime Fin, bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT * ";
            sql += "FROM inventarios ";
            sql += "WHERE inv_idsucursal = " + IdSucursal.ToString();
            // DATE() drops the time part, so a record at any hour of the Fin day still matches.
            // Only the date part of Inicio and Fin is used.
            sql += " AND DATE(inv_fecha) >= '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND DATE(inv_fecha) <= '" + Fin.ToString("yyyy-MM-dd") + "' ";
            sql += " ORDER BY inv_fecha DESC ";
            if (limite)
                sql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        public string UltimoInventarioIngresado(string idinventario)
        {
            return "SET " + idinventario + " = (SELECT MAX(inv_id) FROM inventarios); " + Environment.NewLine;
        }

        /// <summary>
        /// Returns the lines of one inventory, with the currency description, brand name and both
        /// classification names looked up. Because every join is INNER, a line whose currency,
        /// brand or classification id has no matching row is left out of the result.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdInventario)
        {
            string sql = "SELECT ";
            sql += "inv_idinventario, ";
            sql += "inv_idarticulo, ";
            sql += "inv_codigo, ";
            sql += "inv_codigoalterno, ";
            sql += "inv_nombre, ";
            sql += "inv_um, ";
            sql += "inv_existencia, ";
            sql += "inv_ajuste, ";
            sql += "inv_nuevaexistencia, ";
            sql += "inv_costounitario, ";
            sql += "inv_um2, ";
            sql += "inv_existencia2, ";
            sql += "inv_ajuste2, ";
            sql += "inv_nuevaexistencia2, ";
            sql += "inv_idmoneda, ";
            sql += "inv_ajustepositivo, ";
            sql += "inv_ajustenegativo, ";
            sql += "inv_idmarca, ";
            sql += "inv_idfiltro1, ";
            sql += "inv_idfiltro2, ";
            sql += "inv_sumresaju, ";
            sql += "mon_descripcion, ";
            sql += "mar_nombre, ";
            // Both classification tables have a fil_nombre column, so the aliases cla1_nombre and
            // cla2_nombre are what callers read to tell them apart.
            sql += "articulosclasificacion1.fil_nombre AS cla1_nombre, ";
            sql += "articulosclasificacion2.fil_nombre AS cla2_nombre ";
            sql += "FROM inventariosdetalle ";
            sql += "INNER JOIN monedas ";
            sql += "ON inv_idmoneda = mon_id ";
            sql += "INNER JOIN marcas ";
            sql += "ON inv_idmarca = mar_id ";
            sql += "INNER JOIN articulosclasificacion1 ";
            sql += "ON inv_idfiltro1 = fil_id ";
            sql += "INNER JOIN articulosclasificacion2 ";
            sql += "ON inv_idfiltro2 = articulosclasificacion2.fil_id ";
            sql += "WHERE inv_idinventario = " + IdInventario.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Looks up positive adjustments of one article at one branch during the current year,
        /// optionally only in month Mes when Mes is greater than 0. GROUP BY makes one row per
        /// branch, article name and article id. The id comes back renamed as invd_idarticulo, the
        /// same column name the other summary overloads use.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, int IdArticulo, int Mes)
        {
            string sql = "SELECT ";
            sql += "inv_idsucursal, ";
            sql += "inv_costounitario, ";
            sql += "inv_idarticulo AS invd_idarticulo ";
            sql += "FROM inventarios ";
            sql += "INNER JOIN inventariosdetalle ";
            sql += "ON inv_id = inv_idinventario ";
            sql += "WHERE YEAR(inv_fecha) = " + DateTime.Now.Year.ToString();
            sql += " AND inv_idsucursal = " + IdSucursal.ToString();
            sql += " AND inv_idarticulo = " + IdArticulo.ToString();
            // Only increases are counted. Lines with a zero or negative inv_ajuste are excluded
            // before grouping.
            sql += " AND inv_ajuste > 0 ";
            if (Mes > 0)
                sql += " AND MONTH(inv_fecha) = " + Mes.ToString();
            sql += " GROUP BY ";
            sql += " inv_idsucursal, ";
            sql += " inv_nombre, ";
            sql += " inv_idarticulo ";
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Same filter by branch, article and positive adjustment, but over a day range instead of
        /// the current year. Each group also returns totals: invd_ajuste and invd_costoimporte.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, int IdArticulo, DateTime Inicio, DateTime Fin)
        {
            string sql = "SELECT ";
            sql += "inv_idsucursal, ";
            // Adjustments of 2 and 3 in the range give invd_ajuste = 5 for that article.
            sql += "SUM(inv_ajuste) AS invd_ajuste, ";
            sql += "inv_nombre AS invd_nombre, ";
            // The cost figure sums each adjustment times its unit cost. For example, adjustments 2
            // and 3 with unit costs 10 and 10 give 20 + 30 = 50.
            sql += "SUM(inv_ajuste * inv_costounitario) AS invd_costoimporte, ";
            sql += "inv_idarticulo AS invd_idarticulo ";
            sql += "FROM inventarios ";
            sql += "INNER JOIN inventariosdetalle ";
            sql += "ON inv_id = inv_idinventario ";
            // Inicio and Fin are compared by calendar day, and both ends are included.
            sql += "WHERE DATE(inv_fecha) >= '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND DATE(inv_fecha) <= '" + Fin.ToString("yyyy-MM-dd") + "' ";
            sql += " AND inv_idsucursal = " + IdSucursal.ToString();
            sql += " AND inv_idarticulo = " + IdArticulo.ToString();
            sql += " AND inv_ajuste > 0 ";
            sql += " GROUP BY ";
            sql += " inv_idsucursal, ";
            sql += " inv_nombre, ";
            sql += " inv_idarticulo ";
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Returns positive-adjustment totals of the current year for every article at the branch
        /// except those whose ids appear in ListaArticulosVendidos. There is one row per branch,
        /// name and article id.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, string ListaArticulosVendidos, int Mes)
        {
            string sql = "SELECT ";
            sql += "inv_idsucursal, ";
            sql += "SUM(inv_ajuste) AS invd_ajuste, ";
            sql += "inv_nombre AS invd_nombre, ";
            sql += "SUM(inv_ajuste * inv_costounitario) AS invd_costoimporte, ";
            sql += "inv_idarticulo AS invd_idarticulo ";
            sql += "FROM inventarios ";
            sql += "INNER JOIN inventariosdetalle ";
            sql += "ON inv_id = inv_idinventario ";
            sql += "WHERE YEAR(inv_fecha) = " + DateTime.Now.Year.ToString();
            sql += " AND inv_idsucursal = " + IdSucursal.ToString();
            // When ListaIds yields nothing, the NOT IN clause is left out entirely, so every
            // article is returned. For example, "'4','9'" adds NOT IN(4,9), while null or "x" adds
            // no filter.
            sql += ListaIds(ListaArticulosVendidos) == "" ? "" : " AND inv_idarticulo NOT IN(" + ListaIds(ListaArticulosVendidos) + ") ";
            sql += " AND inv_ajuste > 0 ";
            if (Mes > 0)
                sql += " AND MONTH(inv_fecha) = " + Mes.ToString();
            sql += " GROUP BY ";
            sql += " inv_idsucursal, ";
            sql += " inv_nombre, ";
            sql += " inv_idarticulo ";
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Day-range form of the overload above. It gives the same columns and grouping, and
        /// ignores the current year.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, string ListaArticulosVendidos, DateTime Inicio, DateTime Fin)
        {
            string sql = "SELECT ";
            sql += "inv_idsucursal, ";
            sql += "SUM(inv_ajuste) AS invd_ajuste, ";
            sql += "inv_nombre AS invd_nombre, ";
            sql += "SUM(inv_ajuste * inv_costounitario) AS invd_costoimporte, ";
            sql += "inv_idarticulo AS invd_idarticulo ";
            sql += "FROM inventarios ";
            sql += "INNER JOIN inventariosdetalle ";
            sql += "ON inv_id = inv_idinventario ";
            sql += "WHERE DATE(inv_fecha) >= '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND DATE(inv_fecha) <= '" + Fin.ToString("yyyy-MM-dd") + "' ";
            sql += " AND inv_idsucursal = " + IdSucursal.ToString();
            // The same rule as in the monthly overload: an empty or fully invalid list removes the
            // exclusion instead of matching nothing.
            sql += ListaIds(ListaArticulosVendidos) == "" ? "" : " AND inv_idarticulo NOT IN(" + ListaIds(ListaArticulosVendidos) + ") ";
            sql += " AND inv_ajuste > 0 ";
            sql += " GROUP BY ";
            sql += " inv_idsucursal, ";
            sql += " inv_nombre, ";
            sql += " inv_idarticulo ";
            return ClassCon.LeerTablaNubeMy(sql);
        }

        #endregion

        #region PREINVENTARIO

        /// <summary>
        /// Inserts one pre-inventory header into inventariospre and returns the bool from
        /// EjecutarComandoNubeMy. The new id is not returned. UltimoPreInventarioIngresado reads
        /// the highest inv_id afterward, and that is the value the detail rows take as
        /// IdInventario.
        /// </summary>
        public bool InsertPreInventario(DateTime Fecha, int IdUsuario, string NombreUsuario, decimal AjustePositivo, decimal AjusteNegativo,
            int IdSucursal, string NombreSucursal, int IdAlmacen, string NombreAlmacen, int IdMotivo, string NombreMotivo,
            string Observaciones, DateTime FechaCaptura)
        {
            MySqlCommand sqlCmd = new MySqlCommand();
            // MySQL accepts INSERT without INTO. The thirteen listed columns must stay in step
            // with the thirteen placeholders in VALUES.
            sqlCmd.CommandText = "INSERT inventariospre " +
                        "(inv_fecha, " +
                        "inv_idusuario, " +
                        "inv_nombreusuario, " +
                        "inv_ajustepositivo, " +
                        "inv_ajustenegativo, " +
                        "inv_idsucursal, " +
                        "inv_sucursal, " +
                        "inv_idalmacen, " +
                        "inv_almacen, " +
                        "inv_idmotivo, " +
                        "inv_motivo, " +
                        "inv_observaciones, " +
                        "inv_fechacaptura) " +
                        "VALUES " +
                        "(@inv_fecha, " +
                        "@inv_idusuario, " +
                        "@inv_nombreusuario, " +
                        "@inv_ajustepositivo, " +
                        "@inv_ajustenegativo, " +
                        "@inv_idsucursal, " +
                        "@inv_sucursal, " +
                        "@inv_idalmacen, " +
                        "@inv_almacen, " +
                        "@inv_idmotivo, " +
                        "@inv_motivo, " +
                        "@inv_observaciones, " +
                        "@inv_fechacaptura) ";
            // Values are bound by name, so each AddWithValue name must match a placeholder in
            // CommandText exactly. The order of these calls does not matter. The column type comes
            // from the .NET type of each argument.
            sqlCmd.Parameters.AddWithValue("@inv_fecha", Fecha);
            sqlCmd.Parameters.AddWithValue("@inv_idusuario", IdUsuario);
            sqlCmd.Parameters.AddWithValue("@inv_nombreusuario", NombreUsuario);
            sqlCmd.Parameters.AddWithValue("@inv_ajustepositivo", AjustePositivo);
            sqlCmd.Parameters.AddWithValue("@inv_ajustenegativo", AjusteNegativo);
            sqlCmd.Parameters.AddWithValue("@inv_idsucursal", IdSucursal);
            sqlCmd.Parameters.AddWithValue("@inv_sucursal", NombreSucursal);
            sqlCmd.Parameters.AddWithValue("@inv_idalmacen", IdAlmacen);
            sqlCmd.Parameters.AddWithValue("@inv_almacen", NombreAlmacen);
            sqlCmd.Parameters.AddWithValue("@inv_idmotivo", IdMotivo);
            sqlCmd.Parameters.AddWithValue("@inv_motivo", NombreMotivo);
            sqlCmd.Parameters.AddWithValue("@inv_observaciones", Observaciones);
            sqlCmd.Parameters.AddWithValue("@inv_fechacaptura", FechaCaptura);
            // The command is handed over with no connection set on it, so opening the connection
            // and running the command is left to ClassCon.
            return ClassCon.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Returns one pre-inventory header with all columns, or an empty table when the id is
        /// unknown.
        /// </summary>
        public DataTable LeerPreInventario(int IdInventario)
        {
            string sql = "SELECT * ";
            sql += "FROM inventariospre ";
            sql += "WHERE inv_id = " + IdInventario.ToString();            
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Lists pre-inventory headers of every branch for the current year, optionally narrowed to
        /// month Mes when Mes is greater than 0. Newest ids come first. There is no branch filter
        /// and no paging, unlike LeerInventarios.
        /// </summary>
        public DataTable LeerPreInventarios(int Mes)
        {
            string sql = "SELECT * ";
            sql += "FROM inventariospre ";
            sql += "WHERE YEAR(inv_fecha) = " + DateTime.Now.Year.ToString();
            if (Mes > 0)
                sql += " AND MONTH(inv_fecha) = " + Mes.ToString();
            sql += " ORDER BY inv_id DESC";
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Lists pre-inventory headers from day Inicio through day Fin, both included and compared
        /// by date only. Newest dates come first.
        /// </summary>
        public DataTable LeerPreInventarios(DateTime Inicio, DateTime Fin)
        {
            string sql = "SELECT * ";
            sql += "FROM inventariospre ";
            sql += "WHERE DATE(inv_fecha) >= '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += "AND DATE(inv_fecha) <= '" + Fin.ToString("yyyy-MM-dd") + "' ";
            sql += "ORDER BY inv_fecha DESC";
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Returns the highest id in inventariospre, or 1 when it cannot be read.
        /// </summary>
        public int UltimoPreInventarioIngresado()
        {
            // This fallback is returned whenever the lookup below fails.
            int valor = 1;
            string sql = "SELECT MAX(inv_id) AS inv_id FROM inventariospre";
            DataTable dt = ClassCon.LeerTablaNubeMy(sql);
            try
            {
                // On an empty table MAX yields DBNull, and Convert.ToInt32 throws on it. A null
                // table or one with no rows also throws. The empty catch turns all of these cases,
                // and any other exception, into the default 1.
                valor = Convert.ToInt32(dt.Rows[0]["inv_id"]);
            }
            catch (Exception)
            {

            }
            return valor;
        }

        /// <summary>
        /// Inserts one line of a pre-inventory. It is called once per article. IdInventario links
        /// the line to its header in inventariospre, and LeerPreInventarioDetalle later reads the
        /// lines back by that value.
        /// </summary>
        public bool InsertPreInventarioDetalle(int IdInventario, int IdArticulo, string Codigo, string CodigoAlterno,
            string NombreArticulo, string UM, decimal ExistenciaSistema, decimal Ajuste, decimal NuevaExistencia, decimal CostoUnitario,
            string UM2, decimal ExistenciaSistema2, decimal Ajuste2, decimal NuevaExistencia2, int IdMoneda, decimal AjustePositivo,
            decimal AjusteNegativo, int IdMarca, int IdFiltro1, int IdFiltro2, int SumResAju)
        {
            MySqlCommand sqlCmd = new MySqlCommand();
            sqlCmd.CommandText = "INSERT inventariospredetalle " +
                "(inv_idinventario, " +
                "inv_idarticulo, " +
                "inv_codigo, " +
                "inv_codigoalterno, " +
                "inv_nombre, " +
                "inv_um, " +
                "inv_existencia, " +
                "inv_ajuste, " +
                "inv_nuevaexistencia, " +
                "inv_costounitario, " +
                "inv_um2, " +
                "inv_existencia2, " +
                "inv_ajuste2, " +
                "inv_nuevaexistencia2, " +
                "inv_idmoneda, " +
                "inv_ajustepositivo, " +
                "inv_ajustenegativo, " +
                "inv_idmarca, " +
                "inv_idfiltro1, " +
                "inv_idfiltro2, " +
                "inv_sumresaju) " +
                "VALUES " +
                "(@inv_idinventario, " +
                "@inv_idarticulo, " +
                "@inv_codigo, " +
                "@inv_codigoalterno, " +
                "@inv_nombre, " +
                "@inv_um, " +
                "@inv_existencia, " +
                "@inv_ajuste, " +
                "@inv_nuevaexistencia, " +
                "@inv_costounitario, " +
                "@inv_um2, " +
                "@inv_existencia2, " +
                "@inv_ajuste2, " +
                "@inv_nuevaexistencia2, " +
                "@inv_idmoneda, " +
                "@inv_ajustepositivo, " +
                "@inv_ajustenegativo, " +
                "@inv_idmarca, " +
                "@inv_idfiltro1, " +
                "@inv_idfiltro2, " +
                "@inv_sumresaju)";
            // As in the header insert, binding is by name, so these calls may be in any order.
            // Each name still has to match one of the 21 placeholders.
            sqlCmd.Parameters.AddWithValue("@inv_idinventario", IdInventario);
            sqlCmd.Parameters.AddWithValue("@inv_idarticulo", IdArticulo);
            sqlCmd.Parameters.AddWithValue("@inv_codigo", Codigo);
            sqlCmd.Parameters.AddWithValue("@inv_codigoalterno", CodigoAlterno);
            sqlCmd.Parameters.AddWithValue("@inv_nombre", NombreArticulo);
            sqlCmd.Parameters.AddWithValue("@inv_um", UM);
            sqlCmd.Parameters.AddWithValue("@inv_existencia", ExistenciaSistema);
            sqlCmd.Parameters.AddWithValue("@inv_ajuste", Ajuste);
            sqlCmd.Parameters.AddWithValue("@inv_nuevaexistencia", NuevaExistencia);
            sqlCmd.Parameters.AddWithValue("@inv_costounitario", CostoUnitario);
            sqlCmd.Parameters.AddWithValue("@inv_um2", UM2);
            sqlCmd.Parameters.AddWithValue("@inv_existencia2", ExistenciaSistema2);
            sqlCmd.Parameters.AddWithValue("@inv_ajuste2", Ajuste2);
            sqlCmd.Parameters.AddWithValue("@inv_nuevaexistencia2", NuevaExistencia2);
            sqlCmd.Parameters.AddWithValue("@inv_idmoneda", IdMoneda);
            sqlCmd.Parameters.AddWithValue("@inv_ajustepositivo", AjustePositivo);
            sqlCmd.Parameters.AddWithValue("@inv_ajustenegativo", AjusteNegativo);
            sqlCmd.Parameters.AddWithValue("@inv_idmarca", IdMarca);
            sqlCmd.Parameters.AddWithValue("@inv_idfiltro1", IdFiltro1);
            sqlCmd.Parameters.AddWithValue("@inv_idfiltro2", IdFiltro2);
            sqlCmd.Parameters.AddWithValue("@inv_sumresaju", SumResAju);
            return ClassCon.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Reads the lines of one pre-inventory, joined to currency, brand and both classifications
        /// in the same way as LeerInventarioDetalle. Unlike that method, this select does not
        /// include inv_um2. Lines with no matching currency, brand or classification row are left
        /// out because the joins are INNER.
        /// </summary>
        public DataTable LeerPreInventarioDetalle(int IdInventario)
        {
            string sql = "SELECT ";
            sql += "inv_idinventario, ";
            sql += "inv_idarticulo, ";
            sql += "inv_codigo, ";
            sql += "inv_codigoalterno, ";
            sql += "inv_nombre, ";
            sql += "inv_um, ";
            sql += "inv_existencia, ";
            sql += "inv_ajuste, ";
            sql += "inv_nuevaexistencia, ";
            sql += "inv_costounitario, ";
            sql += "inv_existencia2, ";
            sql += "inv_ajuste2, ";
            sql += "inv_nuevaexistencia2, ";
            sql += "inv_idmoneda, ";
            sql += "inv_ajustepositivo, ";
            sql += "inv_ajustenegativo, ";
            sql += "inv_idmarca, ";
            sql += "inv_idfiltro1, ";
            sql += "inv_idfiltro2, ";
            sql += "inv_sumresaju, ";
            sql += "mon_descripcion, ";
            sql += "mar_nombre, ";
            sql += "articulosclasificacion1.fil_nombre AS cla1_nombre, ";
            sql += "articulosclasificacion2.fil_nombre AS cla2_nombre ";
            sql += "FROM inventariospredetalle ";
            sql += "INNER JOIN monedas ";
            sql += "ON inv_idmoneda = mon_id ";
            sql += "INNER JOIN marcas ";
            sql += "ON inv_idmarca = mar_id ";
            sql += "INNER JOIN articulosclasificacion1 ";
            sql += "ON inv_idfiltro1 = fil_id ";
            sql += "INNER JOIN articulosclasificacion2 ";
            sql += "ON inv_idfiltro2 = articulosclasificacion2.fil_id ";
            sql += "WHERE inv_idinventario = " + IdInventario.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        #endregion

        #endregion

        #region AJUSTE MASIVO


        /// <summary>
        /// Marks one stock adjustment as inventoried: it sets almaju_inventariado to 1 and records
        /// fecha as the inventory date. It returns the bool from EjecutarComandoNubeMy.
        /// </summary>
        public bool UpdateAjusteInventario(int idajuste, DateTime fecha)
        {
            MySqlCommand sqlCmd = new MySqlCommand();
            sqlCmd.CommandText = "UPDATE almacenesajustes SET " +
                                 "almaju_inventariado = @almaju_inventariado, " +
                                 "almaju_fechainventario = @almaju_fechainventario " +
                                 "WHERE almaju_id = @almaju_id";
            // The parameters are added in a different order from the SET clause. This works
            // because MySqlCommand binds them by name, not by position.
            sqlCmd.Parameters.AddWithValue("@almaju_id", idajuste);
            sqlCmd.Parameters.AddWithValue("@almaju_inventariado", 1);
            sqlCmd.Parameters.AddWithValue("@almaju_fechainventario", fecha);
            return ClassCon.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Returns one adjustment header with the supplier, branch, warehouse, employee and
        /// currency names. The result is an empty table when the id is unknown.
        /// </summary>
        public DataTable LeerAjuste(int idajuste)
        {
            string sql = "SELECT ";
            sql += "almaju_id, ";
            sql += "almaju_idproveedor, ";
            sql += "almaju_idsucursal, ";
            sql += "almaju_idterminal, ";
            sql += "almaju_idalmacen, ";
            sql += "almaju_idempleado, ";
            sql += "almaju_fecha, ";
            sql += "almaju_fechainventario, ";
            sql += "almaju_tipoajuste, ";
            sql += "almaju_serie, ";
            sql += "almaju_folio, ";
            sql += "almaju_fechadoc, ";
            sql += "almaju_idmoneda, ";
            sql += "almaju_comentarios, ";
            sql += "almaju_inventariado, ";
            sql += "almaju_comentarios, ";
            sql += "prov_nombre, ";
            sql += "suc_nombre, ";
            sql += "alm_nombre, ";
            sql += "empl_nombre, ";
            sql += "mon_descripcion ";
            sql += "FROM almacenesajustes ";
            // All five joins are INNER, so an adjustment whose supplier, branch, warehouse,
            // employee or currency row is missing does not appear at all.
            sql += "INNER JOIN proveedores ";
            sql += "ON almaju_idproveedor = prov_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON almaju_idsucursal = suc_id ";
            sql += "INNER JOIN almacenes ";
            sql += "ON almaju_idalmacen = alm_id ";
            sql += "INNER JOIN empleados ";
            sql += "ON almaju_idempleado = empl_id ";
            sql += "INNER JOIN monedas ";
            sql += "ON almaju_idmoneda = mon_id ";
            sql += "WHERE almaju_id = " + idajuste.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }


        /// <summary>
        /// Lists adjustment headers for the year anio, newest id first. Unlike the inventory
        /// queries, the year here is supplied by the caller.
        /// </summary>
        public DataTable LeerAjustes(int idsucursal, int anio, int mes, bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT ";
            sql += "almaju_id, ";
            sql += "almaju_idproveedor, ";
            sql += "almaju_idsucursal, ";
            sql += "almaju_idterminal, ";
            sql += "almaju_idalmacen, ";
            sql += "almaju_idempleado, ";
            sql += "almaju_fecha, ";
            sql += "almaju_fechainventario, ";
            sql += "almaju_tipoajuste, ";
            sql += "almaju_serie, ";
            sql += "almaju_folio, ";
            sql += "almaju_fechadoc, ";
            sql += "almaju_idmoneda, ";
            sql += "almaju_comentarios, ";
            sql += "almaju_inventariado, ";
            sql += "prov_nombre, ";
            sql += "suc_nombre, ";
            sql += "alm_nombre, ";
            sql += "empl_nombre, ";
            sql += "mon_descripcion ";
            sql += "FROM almacenesajustes ";
            sql += "INNER JOIN proveedores ";
            sql += "ON almaju_idproveedor = prov_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON almaju_idsucursal = suc_id ";
            sql += "INNER JOIN almacenes ";
            sql += "ON almaju_idalmacen = alm_id ";
            sql += "INNER JOIN empleados ";
            sql += "ON almaju_idempleado = empl_id ";
            sql += "INNER JOIN monedas ";
            sql += "ON almaju_idmoneda = mon_id ";
            // A mes of 0 or less keeps the whole year. An idsucursal of 0 or less returns every
            // branch.
            sql += "WHERE YEAR(almaju_fecha) = " + anio.ToString();
            if (mes > 0)
                sql += " AND MONTH(almaju_fecha) = " + mes.ToString();
            if (idsucursal > 0)
                sql += " AND almaju_idsucursal = " + idsucursal.ToString();
            sql += " ORDER BY almaju_id DESC ";
            if (limite)
                sql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Lists adjustment headers between two days, newest date first. An idsucursal of 0 or less
        /// means every branch. Paging works as in the other overload.
        /// </summary>
        public DataTable LeerAjustes(int idsucursal, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT ";
            sql += "almaju_id, ";
            sql += "almaju_idproveedor, ";
            sql += "almaju_idsucursal, ";
            sql += "almaju_idterminal, ";
            sql += "almaju_idalmacen, ";
            sql += "almaju_idempleado, ";
            sql += "almaju_fecha, ";
            sql += "almaju_fechainventario, ";
            sql += "almaju_tipoajuste, ";
            sql += "almaju_serie, ";
            sql += "almaju_folio, ";
            sql += "almaju_fechadoc, ";
            sql += "almaju_idmoneda, ";
            sql += "almaju_comentarios, ";
            sql += "almaju_inventariado, ";
            sql += "prov_nombre, ";
            sql += "suc_nombre, ";
            sql += "alm_nombre, ";
            sql += "empl_nombre, ";
            sql += "mon_descripcion ";
            sql += "FROM almacenesajustes ";
            sql += "INNER JOIN proveedores ";
            sql += "ON almaju_idproveedor = prov_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON almaju_idsucursal = suc_id ";
            sql += "INNER JOIN almacenes ";
            sql += "ON almaju_idalmacen = alm_id ";
            sql += "INNER JOIN empleados ";
            sql += "ON almaju_idempleado = empl_id ";
            sql += "INNER JOIN monedas ";
            sql += "ON almaju_idmoneda = mon_id ";
            // The start becomes midnight of fechainicio and the end becomes 23:59:59 of fechafin,
            // so the whole last day is included even though almaju_fecha keeps a time of day.
            sql += "WHERE almaju_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idsucursal > 0)
                sql += " AND almaju_idsucursal = " + idsucursal.ToString();
            sql += " ORDER BY almaju_fecha DESC ";
            if (limite)
                sql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Builds, without running, a SET statement that stores the next adjustment id in the named
        /// variable. IFNULL makes an empty table give 1. When the highest id is 41, the variable
        /// gets 42.
        /// </summary>
        public string SiguienteAjuste(string variable)
        {
            return "SET " + variable + " = " +
                           "(SELECT IFNULL(MAX(almaju_id), 0) + 1 AS almaju_id FROM almacenesajustes); " +
                           Environment.NewLine;
        }

        /// <summary>
        /// Returns every line of one adjustment with its article name and the printed labels of
        /// both units. The um and um2 aliases let the same units table be joined twice.
        /// </summary>
        public DataTable LeerAjusteDetalle(int idajuste)
        {
            string sql = "SELECT ";
            sql += "det_idajuste, ";
            sql += "det_idtemp, ";
            sql += "det_idarticulo, ";
            sql += "det_codigo, ";
            sql += "det_codigoingresado, ";
            sql += "det_cantidad, ";
            sql += "det_cantidad2, ";
            sql += "det_nuevacantidad, ";
            sql += "det_nuevacantidad2, ";
            sql += "det_idumv, ";
            sql += "det_idumv2, ";
            sql += "art_nombre, ";
            sql += "um.um_impresion, ";
            sql += "um2.um_impresion AS um_impresion2 ";
            sql += "FROM almacenesajustesdetalle ";
            sql += "INNER JOIN articulos ";
            sql += "ON det_idarticulo = art_id ";
            // The first unit comes back as um_impresion and the second as um_impresion2. Lines
            // whose unit ids have no match are left out.
            sql += "INNER JOIN unidadesdemedida um ";
            sql += "ON det_idumv = um.um_id ";
            sql += "INNER JOIN unidadesdemedida um2 ";
            sql += "ON det_idumv2 = um2.um_id ";
            sql += "WHERE det_idajuste = " + idajuste.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Collapses the lines of one adjustment into one row per article, code and unit pair,
        /// adding up both quantities. For example, three lines of one article with det_cantidad 1,
        /// 2 and 1 give a single row with 4.
        /// </summary>
        public DataTable LeerAjusteDetalleResumen(int idajuste)
        {
            string sql = "SELECT ";
            sql += "det_idarticulo, ";
            sql += "det_codigo, ";
            sql += "SUM(det_cantidad) AS det_cantidad, ";
            sql += "SUM(det_cantidad2) AS det_cantidad2, ";
            // Each group keeps its largest det_idtemp, and the ORDER BY uses that value. Groups
            // therefore appear in the order of the last line captured for each one.
            sql += "MAX(det_idtemp) AS det_idtemp, ";
            sql += "art_nombre, ";
            sql += "um.um_impresion, ";
            sql += "um2.um_impresion AS um_impresion2 ";
            sql += "FROM almacenesajustesdetalle ";
            sql += "INNER JOIN articulos ";
            sql += "ON det_idarticulo = art_id ";
            sql += "INNER JOIN unidadesdemedida um ";
            sql += "ON det_idumv = um.um_id ";
            sql += "INNER JOIN unidadesdemedida um2 ";
            sql += "ON det_idumv2 = um2.um_id ";
            sql += "WHERE det_idajuste = " + idajuste.ToString();
            sql += " GROUP BY ";
            sql += " det_idarticulo, ";
            sql += " det_codigo, ";
            sql += " art_nombre, ";
            sql += " um.um_impresion, ";
            sql += " um2.um_impresion ";
            sql += " ORDER BY det_idtemp ASC ";
            return ClassCon.LeerTablaNubeMy(sql);
        }

        #endregion

        #region EXISTENCIASHISTORIAL


        /// <summary>
        /// Replaces the comments of one stock-history snapshot and returns the bool from
        /// EjecutarComandoNubeMy.
        /// </summary>
        public bool UpdateExistenciaComentarios(int idrespaldo, string comentarios)
        {
            MySqlCommand sqlCmd = new MySqlCommand();
            sqlCmd.CommandText = "UPDATE almacenesexistenciashistorial SET " +
                "aeh_comentarios = @aeh_comentarios " +
                "WHERE aeh_id = @aeh_id";
            sqlCmd.Parameters.AddWithValue("@aeh_id", idrespaldo);
            sqlCmd.Parameters.AddWithValue("@aeh_comentarios", comentarios);
            return ClassCon.EjecutarComandoNubeMy(sqlCmd);
        }

        /// <summary>
        /// Lists stock-history snapshot headers with the branch and warehouse names. The filters,
        /// date mode, sort column, direction and paging are each chosen by string switches. Values
        /// the switches do not recognize add nothing, so that part of the query is simply left out.
        /// </summary>
        public DataTable LeerExistenciaHistorial(string sucursales, string almacenes, bool fechafinalizado, string ordenarpor, string modoordenarpor, string mesdiarango, int anio, int mes, DateTime fechadia, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            string sql = string.Empty;
            sql += "SELECT ";
            sql += "aeh_id, ";
            sql += "aeh_idsucursal, ";
            sql += "aeh_idalmacen, ";
            sql += "aeh_fecha, ";
            sql += "aeh_fin, ";
            sql += "aeh_fechafin, ";
            sql += "aeh_comentarios, ";
            sql += "suc_nombreinterno, ";
            sql += "alm_nombre ";
            sql += "FROM almacenesexistenciashistorial ";
            sql += "INNER JOIN almacenes ";
            sql += "ON aeh_idalmacen = alm_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON aeh_idsucursal = suc_id " + Environment.NewLine;
            // Always true for positive ids. It gives the WHERE clause a first condition, so every
            // optional filter below can start with AND.
            sql += "WHERE aeh_id > 0 " + Environment.NewLine;
            // A blank string means no filter. Otherwise the text passes through ListaIds, so
            // quotes and spaces in a list like "'1', '3'" end up as IN(1,3).
            if (sucursales.Trim().Length > 0)
                sql += " AND aeh_idsucursal IN(" + ListaIds(sucursales) + ") " + Environment.NewLine;
            if (almacenes.Trim().Length > 0)
                sql += " AND aeh_idalmacen IN(" + ListaIds(almacenes) + ") " + Environment.NewLine;
            // "mes" filters by year and optional month, "dia" by one calendar day, and "rango" by
            // an inclusive day range. Any other value applies no date filter.
            switch (mesdiarango)
            {
                case "mes":
                    // When fechafinalizado is true, every date test uses the finish date
                    // aeh_fechafin. When it is false, the tests use the start date aeh_fecha.
                    if (fechafinalizado)
                    {
                        sql += " AND YEAR(aeh_fechafin) = " + anio.ToString() + " " + Environment.NewLine;
                        if (mes > 0)
                            sql += " AND MONTH(aeh_fechafin) = " + mes.ToString() + " " + Environment.NewLine;
                    }
                    else
                    {
                        sql += " AND YEAR(aeh_fecha) = " + anio.ToString() + " " + Environment.NewLine;
                        if (mes > 0)
                            sql += " AND MONTH(aeh_fecha) = " + mes.ToString() + " " + Environment.NewLine;
                    }
                    break;
                case "dia":
                    if (fechafinalizado)
                    {
                        sql += " AND DATE(aeh_fechafin) = '" + fechadia.ToString("yyyy-MM-dd") + "' " + Environment.NewLine;
                    }
                    else
                    {
                        sql += " AND DATE(aeh_fecha) = '" + fechadia.ToString("yyyy-MM-dd") + "' " + Environment.NewLine;
                    }
                    break;
                case "rango":
                    if (fechafinalizado)
                    {
                        // The parentheses keep both bounds together as one condition. Both ends
                        // are included.
                        sql += " AND (DATE(aeh_fechafin) >= '" + fechainicio.ToString("yyyy-MM-dd") + "' " + Environment.NewLine;
                        sql += " AND DATE(aeh_fechafin) <= '" + fechafin.ToString("yyyy-MM-dd") + "') " + Environment.NewLine;
                    }
                    else
                    {
                        sql += " AND (DATE(aeh_fecha) >= '" + fechainicio.ToString("yyyy-MM-dd") + "' " + Environment.NewLine;
                        sql += " AND DATE(aeh_fecha) <= '" + fechafin.ToString("yyyy-MM-dd") + "') " + Environment.NewLine;
                    }
                    break;
            }
            // Chooses the sort column: folio by id, branch name, warehouse name, start date, or
            // finish date. An unknown value adds no ORDER BY.
            switch (ordenarpor)
            {
                case "folio":
                    sql += " ORDER BY aeh_id " + Environment.NewLine;
                    break;
                case "sucursal":
                    sql += " ORDER BY suc_nombreinterno " + Environment.NewLine;
                    break;
                case "almacen":
                    sql += " ORDER BY alm_nombre " + Environment.NewLine;
                    break;
                case "fecha":
                    sql += " ORDER BY aeh_fecha " + Environment.NewLine;
                    break;
                case "fechafinalizado":
                    sql += " ORDER BY aeh_fechafin " + Environment.NewLine;
                    break;
            }
            // Appends ASC or DESC directly after the ORDER BY column above. Values other than
            // "asc" and "desc" add nothing, leaving MySQL's default ascending order.
            switch (modoordenarpor)
            {
                case "asc":
                    sql += " ASC " + Environment.NewLine;
                    break;
                case "desc":
                    sql += " DESC " + Environment.NewLine;
                    break;
            }
            if (limite)
                sql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Returns the header row of one snapshot with all columns.
        /// </summary>
        public DataTable LeerExistenciaHistorial(int idrespaldo)
        {
            string sql = "SELECT  * FROM almacenesexistenciashistorial WHERE aeh_id = " + idrespaldo.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Works like SiguienteAjuste, but for almacenesexistenciashistorial. The statement stores
        /// the highest aeh_id plus 1 in the named variable, or 1 when the table is empty. It is
        /// only returned as text, not run.
        /// </summary>
        public string SiguienteIdExisHist(string idexishist)
        {
            return "SET " + idexishist + " = " +
                           "(SELECT IFNULL(MAX(aeh_id), 0) + 1 FROM almacenesexistenciashistorial); " +
                           Environment.NewLine;
        }

        /// <summary>
        /// Returns every detail row of one snapshot, with raw columns and no joins.
        /// </summary>
        public DataTable LeerExistenciaHistorialDet(int idrespaldo)
        {
            string sql = "SELECT  * FROM almacenesexistenciashistorialdet WHERE aehd_idhistorial = " + idrespaldo.ToString();
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Returns the detail rows of one snapshot, one per article, with the article code and
        /// name, both classification names, and the branch and warehouse names. The positive and
        /// negative stock differences and their costs are given for both units.
        /// </summary>
        public DataTable LeerExistenciaHistorialArt(int idrespaldo)
        {
            string sql = "SELECT ";
            sql += "aehd_idarticulo, ";
            sql += "aehd_idcla1, ";
            sql += "aehd_idcla2, ";
            sql += "aehd_idsucursal, ";
            sql += "aehd_idalmacen, ";
            sql += "aehd_existencia, ";
            sql += "aehd_existencia2, ";
            sql += "aehd_existenciafinal, ";
            sql += "aehd_existencia2final, ";
            sql += "aehd_existenciadifpos, ";
            sql += "aehd_existenciadifneg, ";
            sql += "aehd_existencia2difpos, ";
            sql += "aehd_existencia2difneg, ";
            sql += "aehd_existenciadifposcosto, ";
            sql += "aehd_existenciadifnegcosto, ";
            sql += "aehd_existencia2difposcosto, ";
            sql += "aehd_existencia2difnegcosto, ";
            sql += "aehd_costom1, ";
            sql += "art_codigo, ";
            sql += "art_nombre, ";
            sql += "cla1.fil_nombre AS art_cla1, ";
            sql += "cla2.fil_nombre AS art_cla2, ";
            sql += "suc_nombreinterno, ";
            sql += "alm_nombre ";
            sql += "FROM almacenesexistenciashistorialdet ";
            sql += "INNER JOIN articulos ";
            sql += "ON aehd_idarticulo = art_id ";
            // The cla1 and cla2 aliases join the two classification tables. Their names come back
            // as art_cla1 and art_cla2. Rows missing any joined record are left out.
            sql += "INNER JOIN articulosclasificacion1 cla1 ";
            sql += "ON aehd_idcla1 = cla1.fil_id ";
            sql += "INNER JOIN articulosclasificacion2 cla2 ";
            sql += "ON aehd_idcla2 = cla2.fil_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON aehd_idsucursal = suc_id ";
            sql += "INNER JOIN almacenes ";
            sql += "ON aehd_idalmacen = alm_id ";
            sql += "WHERE aehd_idhistorial = " + idrespaldo.ToString();
            // The sort uses the select aliases, so rows come grouped by classification 1, then
            // classification 2, then article name, all ascending.
            sql += " ORDER BY ";
            sql += " art_cla1 ASC, ";
            sql += " art_cla2 ASC, ";
            sql += " art_nombre ASC ";
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Totals the differences and their costs of one snapshot for each classification 1 name.
        /// For example, two articles in the same classification with aehd_existenciadifpos of 3 and
        /// 5 give one row with 8.
        /// </summary>
        public DataTable LeerExistenciaHistorialCla1(int idrespaldo)
        {
            string sql = "SELECT ";
            sql += "SUM(aehd_existenciadifpos) AS aehd_existenciadifpos, ";
            sql += "SUM(aehd_existenciadifneg) AS aehd_existenciadifneg, ";
            sql += "SUM(aehd_existencia2difpos) AS aehd_existencia2difpos, ";
            sql += "SUM(aehd_existencia2difneg) AS aehd_existencia2difneg, ";
            sql += "SUM(aehd_existenciadifposcosto) AS aehd_existenciadifposcosto, ";
            sql += "SUM(aehd_existenciadifnegcosto) AS aehd_existenciadifnegcosto, ";
            sql += "SUM(aehd_existencia2difposcosto) AS aehd_existencia2difposcosto, ";
            sql += "SUM(aehd_existencia2difnegcosto) AS aehd_existencia2difnegcosto, ";
            // MAX gives a single value for each name column within a group. For art_cla1 that is
            // simply the group's own name. For branch and warehouse it is the largest name in the
            // group.
            sql += "MAX(cla1.fil_nombre) AS art_cla1, ";
            sql += "MAX(suc_nombreinterno) AS suc_nombreinterno, ";
            sql += "MAX(alm_nombre) AS alm_nombre ";
            sql += "FROM almacenesexistenciashistorialdet ";
            sql += "INNER JOIN articulosclasificacion1 cla1 ";
            sql += "ON aehd_idcla1 = cla1.fil_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON aehd_idsucursal = suc_id ";
            sql += "INNER JOIN almacenes ";
            sql += "ON aehd_idalmacen = alm_id ";
            sql += "WHERE aehd_idhistorial = " + idrespaldo.ToString();
            sql += " GROUP BY cla1.fil_nombre ";
            sql += " ORDER BY ";
            sql += " art_cla1 ASC ";
            return ClassCon.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// Same totals as the classification 1 summary, but with one row for each pair of
        /// classification 1 and classification 2 names, sorted by both.
        /// </summary>
        public DataTable LeerExistenciaHistorialCla2(int idrespaldo)
        {
            string sql = "SELECT ";
            sql += "SUM(aehd_existenciadifpos) AS aehd_existenciadifpos, ";
            sql += "SUM(aehd_existenciadifneg) AS aehd_existenciadifneg, ";
            sql += "SUM(aehd_existencia2difpos) AS aehd_existencia2difpos, ";
            sql += "SUM(aehd_existencia2difneg) AS aehd_existencia2difneg, ";
            sql += "SUM(aehd_existenciadifposcosto) AS aehd_existenciadifposcosto, ";
            sql += "SUM(aehd_existenciadifnegcosto) AS aehd_existenciadifnegcosto, ";
            sql += "SUM(aehd_existencia2difposcosto) AS aehd_existencia2difposcosto, ";
            sql += "SUM(aehd_existencia2difnegcosto) AS aehd_existencia2difnegcosto, ";
            sql += "MAX(cla1.fil_nombre) AS art_cla1, ";
            sql += "MAX(cla2.fil_nombre) AS art_cla2, ";
            sql += "MAX(suc_nombreinterno) AS suc_nombreinterno, ";
            sql += "MAX(alm_nombre) AS alm_nombre ";
            sql += "FROM almacenesexistenciashistorialdet ";
            sql += "INNER JOIN articulosclasificacion1 cla1 ";
            sql += "ON aehd_idcla1 = cla1.fil_id ";
            sql += "INNER JOIN articulosclasificacion2 cla2 ";
            sql += "ON aehd_idcla2 = cla2.fil_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON aehd_idsucursal = suc_id ";
            sql += "INNER JOIN almacenes ";
            sql += "ON aehd_idalmacen = alm_id ";
            sql += "WHERE aehd_idhistorial = " + idrespaldo.ToString();
            // Grouping is by names, not ids, so two classification rows that share a name are
            // added together into one row.
            sql += " GROUP BY ";
            sql += " cla1.fil_nombre, ";
            sql += " cla2.fil_nombre ";
            sql += " ORDER BY ";
            sql += " art_cla1 ASC, ";
            sql += " art_cla2 ASC ";
            return ClassCon.LeerTablaNubeMy(sql);
        }


        #endregion
    }
}
