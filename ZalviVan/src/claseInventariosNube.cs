/*
 * Builds T-SQL for inventory records, pre-inventory records, warehouse adjustments and
 * stock-history snapshots, and hands it to the shared ClassCon helper. Read methods assemble a
 * query string and return the DataTable from ClassCon.LeerTablaNube. Insert and update methods
 * build a parameterized SqlCommand and return the bool from ClassCon.EjecutarComandoNube. Three
 * methods run nothing and return a SET statement for the caller to place in a larger batch. The
 * only state shared across calls is the ClassCon instance, and comma-separated id lists go through
 * ListaIds before they reach any IN clause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalviVan
{
    /// <summary>
    /// Holds no data of its own beyond the connection helper, so one instance can serve any number
    /// of calls in any order; every method builds a fresh query or command on each call.
    /// </summary>
    public class claseInventariosNube
    {
        /// <summary>
        /// Every read and write in this class goes through this one helper: query text goes to
        /// LeerTablaNube, and commands go to EjecutarComandoNube.
        /// </summary>
        claseConexion ClassCon = new claseConexion();

        public claseInventariosNube()
        {

        }

        /// <summary>
        /// Reduces a comma-separated string to a list that contains only integers. Each piece is
        /// trimmed and kept only if int.TryParse accepts it, then written back with int.ToString,
        /// so " 3, x,5" becomes "3,5" and "a,b" becomes an empty string. A null input returns an
        /// empty string rather than throwing. Callers test for an empty result, or check their own
        /// input first, before writing an IN list.
        /// </summary>
        private static string ListaIds(string lista)
        {
            if (lista == null) return string.Empty;

            List<string> ids = new List<string>();
            foreach (string valor in lista.Split(','))
            {
                int id;
                // Re-emitting the parsed int instead of the raw piece drops the spaces and any
                // leading plus sign or leading zeros, so only plain digit runs and minus signs
                // reach the SQL.
                if (int.TryParse(valor.Trim(), out id)) ids.Add(id.ToString());
            }
            return string.Join(",", ids);
        }

        /// <summary>
        /// Returns the header row or rows of one inventory by id. An id that matches nothing gives
        /// whatever LeerTablaNube returns for an empty result.
        /// </summary>
        public DataTable LeerInventario(int IdInventario)
        {
            string consulta = "SELECT * ";
            consulta += "FROM inventarios ";
            consulta += "WHERE inv_id = " + IdInventario.ToString();

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Lists one branch's inventories for the current calendar year only, because the year
        /// comes from DateTime.Now and not from a parameter. Mes 0 or less means the whole year;
        /// Mes 3 limits the list to March of this year. Newest ids come first.
        /// </summary>
        public DataTable LeerInventarios(int IdSucursal, int Mes, bool limite, int inicio, int tamanio)
        {
            string consulta = "SELECT * ";
            consulta += "FROM inventarios ";
            consulta += "WHERE inv_idsucursal = " + IdSucursal.ToString();
            consulta += " AND YEAR(inv_fecha) = " + DateTime.Now.Year.ToString();

            if (Mes > 0)
            {
                consulta += " AND MONTH(inv_fecha) = " + Mes.ToString();
            }

            consulta += " ORDER BY inv_id DESC ";

            // OFFSET/FETCH is legal in T-SQL only after an ORDER BY, which is why it is added
            // after the sort. With inicio 20 and tamanio 10 the query skips 20 rows and returns
            // rows 21 to 30 of the sorted list. When limite is false, inicio and tamanio are
            // ignored.
            if (limite)
            {
                consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }


            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Same listing as the month overload, but filtered on an explicit date range and sorted by
        /// date, newest first. Only the date part of each bound is used; the end bound gets a time
        /// of 23:59:59 added, so an inventory stamped late on the last day is still included.
        /// </summary>
        public DataTable LeerInventarios(int IdSucursal, DateTime Inicio, DateTime Fin, bool limite, int inicio, int tamanio)
        {
            string consulta = "SELECT * ";
            consulta += "FROM inventarios ";
            consulta += "WHERE inv_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            consulta += " AND inv_idsucursal = " + IdSucursal.ToString();
            consulta += " ORDER BY inv_fecha DESC ";

            if (limite)
            {
                consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }


            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Runs nothing. It returns a SET statement that assigns the highest inv_id in inventarios
        /// to the variable named by the caller, ending with a newline so that more statements can
        /// follow. The name is inserted verbatim, so it must include the @ and must be declared
        /// earlier in the same batch. On an empty table MAX gives NULL, so the variable ends up
        /// NULL.
        /// </summary>
        public string UltimoInventarioIngresado(string idinventario)
        {
            string consulta = "SET " + idinventario + " = (SELECT MAX(inv_id) FROM inventarios); " + Environment.NewLine;
            return consulta;
        }

        /// <summary>
        /// Returns the line items of one inventory, with the currency description, the brand name
        /// and both classification names added. Because every join is INNER, a line whose currency,
        /// brand or either classification id has no matching row is left out of the result.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdInventario)
        {
            string consulta = "SELECT ";
            consulta += "inv_idinventario, ";
            consulta += "inv_idarticulo, ";
            consulta += "inv_codigo, ";
            consulta += "inv_codigoalterno, ";
            consulta += "inv_nombre, ";
            consulta += "inv_um, ";
            consulta += "inv_existencia, ";
            consulta += "inv_ajuste, ";
            consulta += "inv_nuevaexistencia, ";
            consulta += "inv_costounitario, ";
            consulta += "inv_um2, ";
            consulta += "inv_existencia2, ";
            consulta += "inv_ajuste2, ";
            consulta += "inv_nuevaexistencia2, ";
            consulta += "inv_idmoneda, ";
            consulta += "inv_ajustepositivo, ";
            consulta += "inv_ajustenegativo, ";
            consulta += "inv_idmarca, ";
            consulta += "inv_idfiltro1, ";
            consulta += "inv_idfiltro2, ";
            consulta += "inv_sumresaju, ";
            consulta += "mon_descripcion, ";
            consulta += "mar_nombre, ";
            consulta += "articulosclasificacion1.fil_nombre AS cla1_nombre, ";
            consulta += "articulosclasificacion2.fil_nombre AS cla2_nombre ";
            consulta += "FROM inventariosdetalle ";
            consulta += "INNER JOIN monedas ";
            consulta += "ON inv_idmoneda = mon_id ";
            consulta += "INNER JOIN marcas ";
            consulta += "ON inv_idmarca = mar_id ";
            // The unqualified fil_id here resolves to articulosclasificacion1, because
            // articulosclasificacion2 is joined only on the following lines. That second table
            // then has to be qualified explicitly, and both names are given aliases in the select
            // list so the two fil_nombre columns do not clash.
            consulta += "INNER JOIN articulosclasificacion1 ";
            consulta += "ON inv_idfiltro1 = fil_id ";
            consulta += "INNER JOIN articulosclasificacion2 ";
            consulta += "ON inv_idfiltro2 = articulosclasificacion2.fil_id ";
            consulta += "WHERE inv_idinventario = " + IdInventario.ToString();

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// For one article at one branch, returns the highest unit cost recorded on inventory lines
        /// with a positive adjustment in the current year, optionally narrowed to one month. Lines
        /// with adjustment zero or below are ignored. Example: lines with costs 10 and 12 give 12,
        /// and a negative-adjustment line costing 15 does not count. The grouping includes
        /// inv_nombre, so the article gives one row per distinct stored name.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, int IdArticulo, int Mes)
        {
            string consulta = "SELECT ";
            consulta += "inv_idsucursal, ";
            consulta += "MAX(inv_costounitario) AS inv_costounitario, ";
            consulta += "inv_idarticulo AS invd_idarticulo ";
            consulta += "FROM inventarios ";
            consulta += "INNER JOIN inventariosdetalle ";
            consulta += "ON inv_id = inv_idinventario ";
            consulta += "WHERE YEAR(inv_fecha) = " + DateTime.Now.Year.ToString();
            consulta += " AND inv_idsucursal = " + IdSucursal.ToString();
            consulta += " AND inv_idarticulo = " + IdArticulo.ToString();
            consulta += " AND inv_ajuste > 0 ";

            // Month 0 or less adds no month filter, so the whole current year is used.
            if (Mes > 0) consulta += " AND MONTH(inv_fecha) = " + Mes.ToString();

            consulta += " GROUP BY ";
            consulta += " inv_idsucursal, ";
            consulta += " inv_nombre, ";
            consulta += " inv_idarticulo ";

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// For one article at one branch, totals the positive adjustments and their cost amount
        /// over a date range. The end day is included up to 23:59:59. Lines with ajuste zero or
        /// below are excluded before summing.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, int IdArticulo, DateTime Inicio, DateTime Fin)
        {
            string consulta = "SELECT ";
            consulta += "inv_idsucursal, ";
            consulta += "SUM(inv_ajuste) AS invd_ajuste, ";
            consulta += "inv_nombre AS invd_nombre, ";
            // The amount is the sum, across the grouped rows, of each adjustment multiplied by its
            // unit cost. Example: two rows with ajuste 2 and 3 and costs 10 and 12
            // give 2 * 10 + 3 * 12 = 56.
            consulta += "SUM(inv_ajuste * inv_costounitario) AS invd_costoimporte, ";
            consulta += "inv_idarticulo AS invd_idarticulo ";
            consulta += "FROM inventarios ";
            consulta += "INNER JOIN inventariosdetalle ";
            consulta += "ON inv_id = inv_idinventario ";
            consulta += "WHERE inv_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            consulta += " AND inv_idsucursal = " + IdSucursal.ToString();
            consulta += " AND inv_idarticulo = " + IdArticulo.ToString();

            consulta += " AND inv_ajuste > 0 ";

            // Grouping by inv_nombre as well as the ids splits an article into several rows if its
            // stored name differs between lines.
            consulta += " GROUP BY ";
            consulta += " inv_idsucursal, ";
            consulta += " inv_nombre, ";
            consulta += " inv_idarticulo ";

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Totals positive adjustments per article for one branch in the current year, optionally
        /// for one month, leaving out every article id found in ListaArticulosVendidos. The
        /// quantity and cost amount are computed the same way as in the date-range single-article
        /// version.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, string ListaArticulosVendidos, int Mes)
        {
            string consulta = "SELECT ";
            consulta += "inv_idsucursal, ";
            consulta += "SUM(inv_ajuste) AS invd_ajuste, ";
            consulta += "inv_nombre AS invd_nombre, ";
            consulta += "SUM(inv_ajuste * inv_costounitario) AS invd_costoimporte, ";
            consulta += "inv_idarticulo AS invd_idarticulo ";
            consulta += "FROM inventarios ";
            consulta += "INNER JOIN inventariosdetalle ";
            consulta += "ON inv_id = inv_idinventario ";
            consulta += "WHERE YEAR(inv_fecha) = " + DateTime.Now.Year.ToString();
            consulta += " AND inv_idsucursal = " + IdSucursal.ToString();
            // If the list yields no valid ids, for example null, empty or "x", the exclusion is
            // skipped entirely and every article is returned. Otherwise "4, 9" becomes NOT
            // IN(4,9). ListaIds is called twice here, once for the test and once for the text, and
            // gives the same result both times.
            consulta += ListaIds(ListaArticulosVendidos) == "" ? "" : " AND inv_idarticulo NOT IN(" + ListaIds(ListaArticulosVendidos) + ") ";
            consulta += " AND inv_ajuste > 0 ";

            if (Mes > 0) consulta += " AND MONTH(inv_fecha) = " + Mes.ToString();

            consulta += " GROUP BY ";
            consulta += " inv_idsucursal, ";
            consulta += " inv_nombre, ";
            consulta += " inv_idarticulo ";

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Same per-article totals as the month version, but over an explicit date range in any
        /// year, with the end day included up to 23:59:59 and the same exclusion of the listed
        /// article ids.
        /// </summary>
        public DataTable LeerInventarioDetalle(int IdSucursal, string ListaArticulosVendidos, DateTime Inicio, DateTime Fin)
        {
            string consulta = "SELECT ";
            consulta += "inv_idsucursal, ";
            consulta += "SUM(inv_ajuste) AS invd_ajuste, ";
            consulta += "inv_nombre AS invd_nombre, ";
            consulta += "SUM(inv_ajuste * inv_costounitario) AS invd_costoimporte, ";
            consulta += "inv_idarticulo AS invd_idarticulo ";
            consulta += "FROM inventarios ";
            consulta += "INNER JOIN inventariosdetalle ";
            consulta += "ON inv_id = inv_idinventario ";
            consulta += "WHERE inv_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            consulta += " AND inv_idsucursal = " + IdSucursal.ToString();
            consulta += ListaIds(ListaArticulosVendidos) == "" ? "" : " AND inv_idarticulo NOT IN(" + ListaIds(ListaArticulosVendidos) + ") ";

            consulta += " AND inv_ajuste > 0 ";

            consulta += " GROUP BY ";
            consulta += " inv_idsucursal, ";
            consulta += " inv_nombre, ";
            consulta += " inv_idarticulo ";

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Inserts one pre-inventory header into inventariospre using named parameters, so names,
        /// observations and dates are passed as values and not as SQL text. AddWithValue infers
        /// each parameter's SQL type from the .NET value. The new row's id is not returned;
        /// UltimoPreInventarioIngresado reads the highest id from the table afterwards.
        /// </summary>
        public bool InsertPreInventario(DateTime Fecha, int IdUsuario, string NombreUsuario,
            decimal AjustePositivo, decimal AjusteNegativo, int IdSucursal, string NombreSucursal, int IdAlmacen, string NombreAlmacen,
            int IdMotivo, string NombreMotivo, string Observaciones, DateTime FechaCaptura)
        {
            SqlCommand cmd = new SqlCommand("INSERT inventariospre " +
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
                "@inv_fechacaptura) "
                );

            cmd.Parameters.AddWithValue("@inv_fecha", Fecha);
            cmd.Parameters.AddWithValue("@inv_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@inv_nombreusuario", NombreUsuario);
            cmd.Parameters.AddWithValue("@inv_ajustepositivo", AjustePositivo);
            cmd.Parameters.AddWithValue("@inv_ajustenegativo", AjusteNegativo);
            cmd.Parameters.AddWithValue("@inv_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@inv_sucursal", NombreSucursal);
            cmd.Parameters.AddWithValue("@inv_idalmacen", IdAlmacen);
            cmd.Parameters.AddWithValue("@inv_almacen", NombreAlmacen);
            cmd.Parameters.AddWithValue("@inv_idmotivo", IdMotivo);
            cmd.Parameters.AddWithValue("@inv_motivo", NombreMotivo);
            cmd.Parameters.AddWithValue("@inv_observaciones", Observaciones);
            cmd.Parameters.AddWithValue("@inv_fechacaptura", FechaCaptura);

            // The bool comes directly from EjecutarComandoNube; this method adds no retry and no
            // check of its own.
            return ClassCon.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Reads one pre-inventory header by id from inventariospre, which is separate from the
        /// inventarios table.
        /// </summary>
        public DataTable LeerPreInventario(int IdInventario)
        {
            string consulta = "SELECT * ";
            consulta += "FROM inventariospre ";
            consulta += "WHERE inv_id = " + IdInventario.ToString();

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Lists pre-inventories for the current calendar year, newest id first. Mes 0 or less
        /// returns the whole year. Unlike the inventory listings, it has no branch filter and no
        /// paging.
        /// </summary>
        public DataTable LeerPreInventarios(int Mes)
        {
            string consulta = "SELECT * ";
            consulta += "FROM inventariospre ";
            consulta += "WHERE YEAR(inv_fecha) = " + DateTime.Now.Year.ToString();

            if (Mes > 0) consulta += " AND MONTH(inv_fecha) = " + Mes.ToString();

            consulta += " ORDER BY inv_id DESC";

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Lists pre-inventories in a date range, newest date first, with the end day included up
        /// to 23:59:59. There is no branch filter and no paging.
        /// </summary>
        public DataTable LeerPreInventarios(DateTime Inicio, DateTime Fin)
        {
            string consulta = "SELECT * ";
            consulta += "FROM inventariospre ";
            consulta += "WHERE inv_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            consulta += " ORDER BY inv_fecha DESC";

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Returns the highest inv_id in inventariospre, and falls back to 1 whenever that value
        /// cannot be read.
        /// </summary>
        public int UltimoPreInventarioIngresado()
        {
            int idPreInventario = 1;
            string consulta = "SELECT MAX(inv_id) AS inv_id FROM inventariospre";
            DataTable tabla = ClassCon.LeerTablaNube(consulta);

            // Every failure lands in the empty catch and leaves the default of 1. An empty table
            // makes MAX return NULL, which reaches Convert.ToInt32 as DBNull and throws
            // InvalidCastException. A null table or a table with no rows throws before conversion.
            // So an empty table and a table whose highest id is 1 both give 1.
            try
            {
                idPreInventario = Convert.ToInt32(tabla.Rows[0]["inv_id"]);
            }
            catch (Exception)
            {

            }
            return idPreInventario;
        }

        /// <summary>
        /// Inserts one pre-inventory line into inventariospredetalle; the line is linked to its
        /// header through IdInventario. Every value is passed as a named parameter, in the same
        /// column order as the inventory detail read. SumResAju is written as an int, while the
        /// quantities and costs stay decimal.
        /// </summary>
        public bool InsertPreInventarioDetalle(int IdInventario, int IdArticulo, string Codigo, string CodigoAlterno,
            string NombreArticulo, string UM, decimal ExistenciaSistema,
            decimal Ajuste, decimal NuevaExistencia, decimal CostoUnitario,
            string UM2, decimal ExistenciaSistema2,
            decimal Ajuste2, decimal NuevaExistencia2, int IdMoneda, decimal AjustePositivo, decimal AjusteNegativo,
            int IdMarca, int IdFiltro1, int IdFiltro2, int SumResAju)
        {
            SqlCommand cmd = new SqlCommand("INSERT inventariospredetalle " +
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
                "@inv_sumresaju)"
                );

            cmd.Parameters.AddWithValue("@inv_idinventario", IdInventario);
            cmd.Parameters.AddWithValue("@inv_idarticulo", IdArticulo);
            cmd.Parameters.AddWithValue("@inv_codigo", Codigo);
            cmd.Parameters.AddWithValue("@inv_codigoalterno", CodigoAlterno);
            cmd.Parameters.AddWithValue("@inv_nombre", NombreArticulo);
            cmd.Parameters.AddWithValue("@inv_um", UM);
            cmd.Parameters.AddWithValue("@inv_existencia", ExistenciaSistema);
            cmd.Parameters.AddWithValue("@inv_ajuste", Ajuste);
            cmd.Parameters.AddWithValue("@inv_nuevaexistencia", NuevaExistencia);
            cmd.Parameters.AddWithValue("@inv_costounitario", CostoUnitario);
            cmd.Parameters.AddWithValue("@inv_um2", UM2);
            cmd.Parameters.AddWithValue("@inv_existencia2", ExistenciaSistema2);
            cmd.Parameters.AddWithValue("@inv_ajuste2", Ajuste2);
            cmd.Parameters.AddWithValue("@inv_nuevaexistencia2", NuevaExistencia2);
            cmd.Parameters.AddWithValue("@inv_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@inv_ajustepositivo", AjustePositivo);
            cmd.Parameters.AddWithValue("@inv_ajustenegativo", AjusteNegativo);
            cmd.Parameters.AddWithValue("@inv_idmarca", IdMarca);
            cmd.Parameters.AddWithValue("@inv_idfiltro1", IdFiltro1);
            cmd.Parameters.AddWithValue("@inv_idfiltro2", IdFiltro2);
            cmd.Parameters.AddWithValue("@inv_sumresaju", SumResAju);

            return ClassCon.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Returns the lines of one pre-inventory with the currency, brand and classification names
        /// added, joined the same way as the inventory detail read, so a line missing any of these
        /// lookups is left out. Its column list has no inv_um2, so callers that read the second
        /// unit of measure from this table will not find that column.
        /// </summary>
        public DataTable LeerPreInventarioDetalle(int IdInventario)
        {
            string consulta = "SELECT ";
            consulta += "inv_idinventario, ";
            consulta += "inv_idarticulo, ";
            consulta += "inv_codigo, ";
            consulta += "inv_codigoalterno, ";
            consulta += "inv_nombre, ";
            consulta += "inv_um, ";
            consulta += "inv_existencia, ";
            consulta += "inv_ajuste, ";
            consulta += "inv_nuevaexistencia, ";
            consulta += "inv_costounitario, ";
            consulta += "inv_existencia2, ";
            consulta += "inv_ajuste2, ";
            consulta += "inv_nuevaexistencia2, ";
            consulta += "inv_idmoneda, ";
            consulta += "inv_ajustepositivo, ";
            consulta += "inv_ajustenegativo, ";
            consulta += "inv_idmarca, ";
            consulta += "inv_idfiltro1, ";
            consulta += "inv_idfiltro2, ";
            consulta += "inv_sumresaju, ";
            consulta += "mon_descripcion, ";
            consulta += "mar_nombre, ";
            consulta += "articulosclasificacion1.fil_nombre AS cla1_nombre, ";
            consulta += "articulosclasificacion2.fil_nombre AS cla2_nombre ";
            consulta += "FROM inventariospredetalle ";
            consulta += "INNER JOIN monedas ";
            consulta += "ON inv_idmoneda = mon_id ";
            consulta += "INNER JOIN marcas ";
            consulta += "ON inv_idmarca = mar_id ";
            consulta += "INNER JOIN articulosclasificacion1 ";
            // As in the inventory detail query, the bare fil_id resolves to
            // articulosclasificacion1, because the second classification table has not yet been
            // joined at this point.
            consulta += "ON inv_idfiltro1 = fil_id ";
            consulta += "INNER JOIN articulosclasificacion2 ";
            consulta += "ON inv_idfiltro2 = articulosclasificacion2.fil_id ";
            consulta += "WHERE inv_idinventario = " + IdInventario.ToString();

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Marks one warehouse adjustment as inventoried by setting almaju_inventariado to 1 and
        /// storing the given date. It touches only the row whose almaju_id matches, and the result
        /// is the bool from EjecutarComandoNube.
        /// </summary>
        public bool UpdateAjusteInventario(int idajuste, DateTime fecha)
        {
            SqlCommand cmd = new SqlCommand("UPDATE almacenesajustes SET " +
                "almaju_inventariado = @almaju_inventariado, " +
                "almaju_fechainventario = @almaju_fechainventario " +
                "WHERE almaju_id = @almaju_id"
                );

            cmd.Parameters.AddWithValue("@almaju_id", idajuste);
            cmd.Parameters.AddWithValue("@almaju_inventariado", 1);
            cmd.Parameters.AddWithValue("@almaju_fechainventario", fecha);

            return ClassCon.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Reads one warehouse adjustment with the supplier, branch, warehouse, employee and
        /// currency names added. Because all five joins are INNER, the adjustment is not returned
        /// at all if any of those ids has no matching row. almaju_comentarios appears twice in the
        /// select list.
        /// </summary>
        public DataTable LeerAjuste(int idajuste)
        {
            string consulta = "SELECT ";
            consulta += "almaju_id, ";
            consulta += "almaju_idproveedor, ";
            consulta += "almaju_idsucursal, ";
            consulta += "almaju_idterminal, ";
            consulta += "almaju_idalmacen, ";
            consulta += "almaju_idempleado, ";
            consulta += "almaju_fecha, ";
            consulta += "almaju_fechainventario, ";
            consulta += "almaju_tipoajuste, ";
            consulta += "almaju_serie, ";
            consulta += "almaju_folio, ";
            consulta += "almaju_fechadoc, ";
            consulta += "almaju_idmoneda, ";
            consulta += "almaju_comentarios, ";
            consulta += "almaju_inventariado, ";
            consulta += "almaju_comentarios, ";
            consulta += "prov_nombre, ";
            consulta += "suc_nombre, ";
            consulta += "alm_nombre, ";
            consulta += "empl_nombre, ";
            consulta += "mon_descripcion ";
            consulta += "FROM almacenesajustes ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON almaju_idproveedor = prov_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON almaju_idsucursal = suc_id ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON almaju_idalmacen = alm_id ";
            consulta += "INNER JOIN empleados ";
            consulta += "ON almaju_idempleado = empl_id ";
            consulta += "INNER JOIN monedas ";
            consulta += "ON almaju_idmoneda = mon_id ";
            consulta += "WHERE almaju_id = " + idajuste.ToString();
            return ClassCon.LeerTablaNube(consulta);
        }


        /// <summary>
        /// Lists warehouse adjustments for a given year, with the same five INNER joins as
        /// LeerAjuste. A mes of 0 or less covers the whole year. An idsucursal of 0 or less removes
        /// the branch filter, so every branch is listed. Rows are sorted newest id first, and
        /// paging works as in the inventory listings: inicio rows are skipped and then tamanio rows
        /// are taken.
        /// </summary>
        public DataTable LeerAjustes(int idsucursal, int anio, int mes, bool limite, int inicio, int tamanio)
        {
            string consulta = "SELECT ";
            consulta += "almaju_id, ";
            consulta += "almaju_idproveedor, ";
            consulta += "almaju_idsucursal, ";
            consulta += "almaju_idterminal, ";
            consulta += "almaju_idalmacen, ";
            consulta += "almaju_idempleado, ";
            consulta += "almaju_fecha, ";
            consulta += "almaju_fechainventario, ";
            consulta += "almaju_tipoajuste, ";
            consulta += "almaju_serie, ";
            consulta += "almaju_folio, ";
            consulta += "almaju_fechadoc, ";
            consulta += "almaju_idmoneda, ";
            consulta += "almaju_comentarios, ";
            consulta += "almaju_inventariado, ";
            consulta += "prov_nombre, ";
            consulta += "suc_nombre, ";
            consulta += "alm_nombre, ";
            consulta += "empl_nombre, ";
            consulta += "mon_descripcion ";
            consulta += "FROM almacenesajustes ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON almaju_idproveedor = prov_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON almaju_idsucursal = suc_id ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON almaju_idalmacen = alm_id ";
            consulta += "INNER JOIN empleados ";
            consulta += "ON almaju_idempleado = empl_id ";
            consulta += "INNER JOIN monedas ";
            consulta += "ON almaju_idmoneda = mon_id ";
            consulta += "WHERE YEAR(almaju_fecha) = " + anio.ToString();

            if (mes > 0)
            {
                consulta += " AND MONTH(almaju_fecha) = " + mes.ToString();
            }

            // The branch filter is added after the month filter; both start with AND, so their
            // order does not affect the query.
            if (idsucursal > 0) consulta += " AND almaju_idsucursal = " + idsucursal.ToString();
            consulta += " ORDER BY almaju_id DESC ";

            if (limite)
            {
                consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }


            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Lists warehouse adjustments in a date range, newest date first, with the end day
        /// included up to 23:59:59. An idsucursal of 0 or less lists every branch, and paging is
        /// added only when limite is true.
        /// </summary>
        public DataTable LeerAjustes(int idsucursal, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            string consulta = "SELECT ";
            consulta += "almaju_id, ";
            consulta += "almaju_idproveedor, ";
            consulta += "almaju_idsucursal, ";
            consulta += "almaju_idterminal, ";
            consulta += "almaju_idalmacen, ";
            consulta += "almaju_idempleado, ";
            consulta += "almaju_fecha, ";
            consulta += "almaju_fechainventario, ";
            consulta += "almaju_tipoajuste, ";
            consulta += "almaju_serie, ";
            consulta += "almaju_folio, ";
            consulta += "almaju_fechadoc, ";
            consulta += "almaju_idmoneda, ";
            consulta += "almaju_comentarios, ";
            consulta += "almaju_inventariado, ";
            consulta += "prov_nombre, ";
            consulta += "suc_nombre, ";
            consulta += "alm_nombre, ";
            consulta += "empl_nombre, ";
            consulta += "mon_descripcion ";
            consulta += "FROM almacenesajustes ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON almaju_idproveedor = prov_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON almaju_idsucursal = suc_id ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON almaju_idalmacen = alm_id ";
            consulta += "INNER JOIN empleados ";
            consulta += "ON almaju_idempleado = empl_id ";
            consulta += "INNER JOIN monedas ";
            consulta += "ON almaju_idmoneda = mon_id ";
            consulta += "WHERE almaju_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";


            if (idsucursal > 0) consulta += " AND almaju_idsucursal = " + idsucursal.ToString();
            consulta += " ORDER BY almaju_fecha DESC ";

            if (limite)
            {
                consulta += " OFFSET " + inicio.ToString() + " ROWS ";
                consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }


            return ClassCon.LeerTablaNube(consulta);
        }


        /// <summary>
        /// Runs nothing. It returns a SET statement that assigns the next adjustment id, the
        /// highest almaju_id plus one, to the variable named by the caller; the variable must be
        /// declared earlier in the same batch. ISNULL turns an empty table into 0 + 1 = 1, and a
        /// highest id of 41 gives 42. UltimoInventarioIngresado, by contrast, returns MAX itself.
        /// </summary>
        public string SiguienteAjuste(string variable)
        {
            string consulta = "SET " + variable + " = " +
                " (SELECT ISNULL(MAX(almaju_id), 0) + 1 AS almaju_id FROM almacenesajustes); " + Environment.NewLine;
            return consulta;
        }

        /// <summary>
        /// Returns every detail line of one adjustment with the article name and the print labels
        /// of both units. The unit table is joined twice under the aliases um and um2, so each
        /// line's first and second unit resolve separately, and the second label is renamed
        /// um_impresion2. A line whose article or either unit has no match is left out.
        /// </summary>
        public DataTable LeerAjusteDetalle(int idajuste)
        {
            string consulta = "SELECT ";
            consulta += "det_idajuste, ";
            consulta += "det_idtemp, ";
            consulta += "det_idarticulo, ";
            consulta += "det_codigo, ";
            consulta += "det_codigoingresado, ";
            consulta += "det_cantidad, ";
            consulta += "det_cantidad2, ";
            consulta += "det_nuevacantidad, ";
            consulta += "det_nuevacantidad2, ";
            consulta += "det_idumv, ";
            consulta += "det_idumv2, ";
            consulta += "art_nombre, ";
            consulta += "um.um_impresion, ";
            consulta += "um2.um_impresion AS um_impresion2 ";
            consulta += "FROM almacenesajustesdetalle ";
            consulta += "INNER JOIN articulos ";
            consulta += "ON det_idarticulo = art_id ";
            consulta += "INNER JOIN unidadesdemedida um ";
            consulta += "ON det_idumv = um.um_id ";
            consulta += "INNER JOIN unidadesdemedida um2 ";
            consulta += "ON det_idumv2 = um2.um_id ";
            consulta += "WHERE det_idajuste = " + idajuste.ToString();
            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Merges the lines of one adjustment into one row per article, code, name and unit pair,
        /// summing both quantities. MAX(det_idtemp) keeps the latest temporary id of each group,
        /// and ORDER BY uses that aliased value. Example: an article entered on lines with
        /// temporary ids 2 and 5 and quantities 3 and 4 gives one row with quantity 7 and idtemp 5,
        /// and is sorted by the 5.
        /// </summary>
        public DataTable LeerAjusteDetalleResumen(int idajuste)
        {
            string consulta = "SELECT ";
            consulta += "det_idarticulo, ";
            consulta += "det_codigo, ";
            consulta += "SUM(det_cantidad) AS det_cantidad, ";
            consulta += "SUM(det_cantidad2) AS det_cantidad2, ";
            consulta += "MAX(det_idtemp) AS det_idtemp, ";
            consulta += "art_nombre, ";
            consulta += "um.um_impresion, ";
            consulta += "um2.um_impresion AS um_impresion2 ";
            consulta += "FROM almacenesajustesdetalle ";
            consulta += "INNER JOIN articulos ";
            consulta += "ON det_idarticulo = art_id ";
            consulta += "INNER JOIN unidadesdemedida um ";
            consulta += "ON det_idumv = um.um_id ";
            consulta += "INNER JOIN unidadesdemedida um2 ";
            consulta += "ON det_idumv2 = um2.um_id ";
            consulta += "WHERE det_idajuste = " + idajuste.ToString();
            consulta += " GROUP BY ";
            consulta += " det_idarticulo, ";
            consulta += " det_codigo, ";
            consulta += " art_nombre, ";
            consulta += " um.um_impresion, ";
            consulta += " um2.um_impresion ";
            consulta += " ORDER BY det_idtemp ASC ";
            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Replaces the comments of one stock-history record; no other column changes. The text is
        /// passed as a parameter, so it can contain quotes.
        /// </summary>
        public bool UpdateExistenciaComentarios(int idrespaldo, string comentarios)
        {
            SqlCommand cmd = new SqlCommand("UPDATE almacenesexistenciashistorial SET " +
                "aeh_comentarios = @aeh_comentarios " +
                "WHERE aeh_id = @aeh_id"
                );

            cmd.Parameters.AddWithValue("@aeh_id", idrespaldo);
            cmd.Parameters.AddWithValue("@aeh_comentarios", comentarios);

            return ClassCon.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Builds a filtered, sorted and optionally paged list of stock-history snapshots from
        /// string options. sucursales and almacenes are comma lists of ids, and blank means no
        /// filter. mesdiarango picks the kind of date filter, fechafinalizado picks which date
        /// column it applies to, ordenarpor picks the sort column and modoordenarpor the direction.
        /// Each clause ends with Environment.NewLine, which only spaces out the SQL text.
        /// </summary>
        public DataTable LeerExistenciaHistorial(string sucursales,
            string almacenes, bool fechafinalizado, string ordenarpor,
            string modoordenarpor, string mesdiarango, int anio, int mes, DateTime fechadia,
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            string consulta = string.Empty;
            consulta += "SELECT ";
            consulta += "aeh_id, ";
            consulta += "aeh_idsucursal, ";
            consulta += "aeh_idalmacen, ";
            consulta += "aeh_fecha, ";
            consulta += "aeh_fin, ";
            consulta += "aeh_fechafin, ";
            consulta += "aeh_comentarios, ";
            consulta += "suc_nombreinterno, ";
            consulta += "alm_nombre ";
            consulta += "FROM almacenesexistenciashistorial ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON aeh_idalmacen = alm_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON aeh_idsucursal = suc_id " + Environment.NewLine;
            // aeh_id > 0 gives the WHERE clause a fixed first condition, so every optional filter
            // after it can begin with AND no matter which ones are present.
            consulta += "WHERE aeh_id > 0 " + Environment.NewLine;

            // The blank check runs on the raw text, and ListaIds then drops anything that is not
            // an integer, so "3, 7" becomes IN(3,7).
            if (sucursales.Trim().Length > 0)
            {
                consulta += " AND aeh_idsucursal IN(" + ListaIds(sucursales) + ") " +
                    Environment.NewLine;
            }

            if (almacenes.Trim().Length > 0)
            {
                consulta += " AND aeh_idalmacen IN(" + ListaIds(almacenes) + ") " +
                Environment.NewLine;
            }

            // "mes" filters by year and optionally month, "dia" by a single calendar day, and
            // "rango" by an inclusive date range. Any other value, or a different case such as
            // "Mes", adds no date filter and returns snapshots from every date. In every branch
            // fechafinalizado chooses aeh_fechafin instead of aeh_fecha.
            switch (mesdiarango)
            {
                case "mes":
                    if (fechafinalizado)
                    {
                        consulta += " AND YEAR(aeh_fechafin) = " + anio.ToString() + " " +
                            Environment.NewLine;

                        // mes 0 or less keeps the whole year; mes 5 limits the rows to May of
                        // anio.
                        if (mes > 0)
                            consulta += " AND MONTH(aeh_fechafin) = " + mes.ToString() + " " +
                            Environment.NewLine;
                    }
                    else
                    {
                        consulta += " AND YEAR(aeh_fecha) = " + anio.ToString() + " " +
                            Environment.NewLine;

                        if (mes > 0)
                            consulta += " AND MONTH(aeh_fecha) = " + mes.ToString() + " " +
                            Environment.NewLine;
                    }
                    break;
                case "dia":
                    if (fechafinalizado)
                    {
                        // CONVERT(DATE, ...) removes the time of day, so any record whose date
                        // falls on fechadia matches, whatever its hour.
                        consulta += " AND CONVERT(DATE, aeh_fechafin) = '" +
                            fechadia.ToString("yyyy-MM-dd") + "' " + Environment.NewLine;
                    }
                    else
                    {
                        consulta += " AND CONVERT(DATE, aeh_fecha) = '" +
                            fechadia.ToString("yyyy-MM-dd") + "' " + Environment.NewLine;
                    }
                    break;
                case "rango":
                    if (fechafinalizado)
                    {
                        // The parentheses hold the BETWEEN together as one condition; the end
                        // bound is extended to 23:59:59 so the last day is included.
                        consulta += " AND (aeh_fechafin BETWEEN '" +
                            fechainicio.ToString("yyyy-MM-dd") + "' ";
                        consulta += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59') " +
                            Environment.NewLine;
                    }
                    else
                    {
                        consulta += " AND (aeh_fecha BETWEEN '" +
                            fechainicio.ToString("yyyy-MM-dd") + "' ";
                        consulta += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59') " +
                            Environment.NewLine;
                    }
                    break;
            }

            // Only these five keys add an ORDER BY, and any other value leaves the result
            // unsorted. Because T-SQL accepts OFFSET/FETCH only after an ORDER BY, paged calls
            // need one of these keys.
            switch (ordenarpor)
            {
                case "folio":
                    consulta += " ORDER BY aeh_id " + Environment.NewLine;
                    break;
                case "sucursal":
                    consulta += " ORDER BY suc_nombreinterno " + Environment.NewLine;
                    break;
                case "almacen":
                    consulta += " ORDER BY alm_nombre " + Environment.NewLine;
                    break;
                case "fecha":
                    consulta += " ORDER BY aeh_fecha " + Environment.NewLine;
                    break;
                case "fechafinalizado":
                    consulta += " ORDER BY aeh_fechafin " + Environment.NewLine;
                    break;
            }

            // The direction is written straight after the sort column just added. Any other value
            // adds nothing, and SQL Server then sorts ascending.
            switch (modoordenarpor)
            {
                case "asc":
                    consulta += " ASC " + Environment.NewLine;
                    break;
                case "desc":
                    consulta += " DESC " + Environment.NewLine;
                    break;
            }

            // Paging is added last, after the sort; inicio 0 and tamanio 25 return the first 25
            // rows in the chosen order.
            if (limite)
            {
                consulta += " OFFSET " + inicio.ToString() + " ROWS " + Environment.NewLine;
                consulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY " +
                    Environment.NewLine;
            }

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Reads one stock-history header by id, with all of its columns.
        /// </summary>
        public DataTable LeerExistenciaHistorial(int idrespaldo)
        {
            string consulta = "SELECT  * FROM almacenesexistenciashistorial " +
                "WHERE aeh_id = " + idrespaldo.ToString();

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Runs nothing. It returns a SET statement that gives the caller's variable the next
        /// history id, the highest aeh_id plus one; the variable must be declared earlier in the
        /// same batch. An empty table gives 1, through ISNULL.
        /// </summary>
        public string SiguienteIdExisHist(string idexishist)
        {
            string consulta = "SET " + idexishist + " = " +
                "(SELECT ISNULL(MAX(aeh_id), 0) + 1 FROM almacenesexistenciashistorial); " +
                Environment.NewLine;

            return consulta;
        }

        /// <summary>
        /// Reads all stored columns of every detail row of one stock-history record, with no joins.
        /// Unlike LeerExistenciaHistorialArt, it keeps rows even when their lookups have no match.
        /// </summary>
        public DataTable LeerExistenciaHistorialDet(int idrespaldo)
        {
            string consulta = "SELECT  * FROM almacenesexistenciashistorialdet " +
                "WHERE aehd_idhistorial = " + idrespaldo.ToString();

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Returns the per-article rows of one stock-history record, with the article code and
        /// name, both classification names, the branch and the warehouse added. All joins are
        /// INNER, so a row missing any lookup is dropped. The ORDER BY uses the select aliases
        /// art_cla1 and art_cla2, so rows are grouped by classification 1, then classification 2,
        /// then article name.
        /// </summary>
        public DataTable LeerExistenciaHistorialArt(int idrespaldo)
        {
            string consulta = "SELECT ";
            consulta += "aehd_idarticulo, ";
            consulta += "aehd_idcla1, ";
            consulta += "aehd_idcla2, ";
            consulta += "aehd_idsucursal, ";
            consulta += "aehd_idalmacen, ";
            consulta += "aehd_existencia, ";
            consulta += "aehd_existencia2, ";
            consulta += "aehd_existenciafinal, ";
            consulta += "aehd_existencia2final, ";
            consulta += "aehd_existenciadifpos, ";
            consulta += "aehd_existenciadifneg, ";
            consulta += "aehd_existencia2difpos, ";
            consulta += "aehd_existencia2difneg, ";
            consulta += "aehd_existenciadifposcosto, ";
            consulta += "aehd_existenciadifnegcosto, ";
            consulta += "aehd_existencia2difposcosto, ";
            consulta += "aehd_existencia2difnegcosto, ";
            consulta += "aehd_costom1, ";
            consulta += "art_codigo, ";
            consulta += "art_nombre, ";
            consulta += "cla1.fil_nombre AS art_cla1, ";
            consulta += "cla2.fil_nombre AS art_cla2, ";
            consulta += "suc_nombreinterno, ";
            consulta += "alm_nombre ";
            consulta += "FROM almacenesexistenciashistorialdet ";
            consulta += "INNER JOIN articulos ";
            consulta += "ON aehd_idarticulo = art_id ";
            consulta += "INNER JOIN articulosclasificacion1 cla1 ";
            consulta += "ON aehd_idcla1 = cla1.fil_id ";
            consulta += "INNER JOIN articulosclasificacion2 cla2 ";
            consulta += "ON aehd_idcla2 = cla2.fil_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON aehd_idsucursal = suc_id ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON aehd_idalmacen = alm_id ";
            consulta += "WHERE aehd_idhistorial = " + idrespaldo.ToString();
            consulta += " ORDER BY ";
            consulta += " art_cla1 ASC, ";
            consulta += " art_cla2 ASC, ";
            consulta += " art_nombre ASC ";

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Totals the positive and negative differences, in both units and in cost, per
        /// classification-1 name for one history record. Example: two rows under the same
        /// classification with positive differences 2 and 5 give one row with 7. Branch and
        /// warehouse names go through MAX, so a group that spans several branches or warehouses
        /// shows only the highest name in sort order.
        /// </summary>
        public DataTable LeerExistenciaHistorialCla1(int idrespaldo)
        {
            string consulta = "SELECT ";
            consulta += "SUM(aehd_existenciadifpos) AS aehd_existenciadifpos, ";
            consulta += "SUM(aehd_existenciadifneg) AS aehd_existenciadifneg, ";
            consulta += "SUM(aehd_existencia2difpos) AS aehd_existencia2difpos, ";
            consulta += "SUM(aehd_existencia2difneg) AS aehd_existencia2difneg, ";
            consulta += "SUM(aehd_existenciadifposcosto) AS aehd_existenciadifposcosto, ";
            consulta += "SUM(aehd_existenciadifnegcosto) AS aehd_existenciadifnegcosto, ";
            consulta += "SUM(aehd_existencia2difposcosto) AS aehd_existencia2difposcosto, ";
            consulta += "SUM(aehd_existencia2difnegcosto) AS aehd_existencia2difnegcosto, ";
            consulta += "MAX(cla1.fil_nombre) AS art_cla1, ";
            consulta += "MAX(suc_nombreinterno) AS suc_nombreinterno, ";
            consulta += "MAX(alm_nombre) AS alm_nombre ";
            consulta += "FROM almacenesexistenciashistorialdet ";
            consulta += "INNER JOIN articulosclasificacion1 cla1 ";
            consulta += "ON aehd_idcla1 = cla1.fil_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON aehd_idsucursal = suc_id ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON aehd_idalmacen = alm_id ";
            consulta += "WHERE aehd_idhistorial = " + idrespaldo.ToString();
            // Grouping on the name instead of the id joins two classification ids that share a
            // name into one row.
            consulta += " GROUP BY cla1.fil_nombre ";
            consulta += " ORDER BY ";
            consulta += " art_cla1 ASC ";

            return ClassCon.LeerTablaNube(consulta);
        }

        /// <summary>
        /// Gives the same totals as the classification-1 summary, but one row per pair of
        /// classification-1 and classification-2 names, sorted by both. Rows whose classification-2
        /// id has no match are dropped by the extra INNER join, so the totals can be lower than in
        /// the classification-1 summary for the same record.
        /// </summary>
        public DataTable LeerExistenciaHistorialCla2(int idrespaldo)
        {
            string consulta = "SELECT ";
            consulta += "SUM(aehd_existenciadifpos) AS aehd_existenciadifpos, ";
            consulta += "SUM(aehd_existenciadifneg) AS aehd_existenciadifneg, ";
            consulta += "SUM(aehd_existencia2difpos) AS aehd_existencia2difpos, ";
            consulta += "SUM(aehd_existencia2difneg) AS aehd_existencia2difneg, ";
            consulta += "SUM(aehd_existenciadifposcosto) AS aehd_existenciadifposcosto, ";
            consulta += "SUM(aehd_existenciadifnegcosto) AS aehd_existenciadifnegcosto, ";
            consulta += "SUM(aehd_existencia2difposcosto) AS aehd_existencia2difposcosto, ";
            consulta += "SUM(aehd_existencia2difnegcosto) AS aehd_existencia2difnegcosto, ";
            consulta += "MAX(cla1.fil_nombre) AS art_cla1, ";
            consulta += "MAX(cla2.fil_nombre) AS art_cla2, ";
            consulta += "MAX(suc_nombreinterno) AS suc_nombreinterno, ";
            consulta += "MAX(alm_nombre) AS alm_nombre ";
            consulta += "FROM almacenesexistenciashistorialdet ";
            consulta += "INNER JOIN articulosclasificacion1 cla1 ";
            consulta += "ON aehd_idcla1 = cla1.fil_id ";
            consulta += "INNER JOIN articulosclasificacion2 cla2 ";
            consulta += "ON aehd_idcla2 = cla2.fil_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON aehd_idsucursal = suc_id ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON aehd_idalmacen = alm_id ";
            consulta += "WHERE aehd_idhistorial = " + idrespaldo.ToString();
            consulta += " GROUP BY ";
            consulta += " cla1.fil_nombre, ";
            consulta += " cla2.fil_nombre ";
            consulta += " ORDER BY ";
            consulta += " art_cla1 ASC, ";
            consulta += " art_cla2 ASC ";

            return ClassCon.LeerTablaNube(consulta);
        }
    }
}
