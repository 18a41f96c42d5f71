/*
 * Builds SQL text for the warehouse tables (almacenes, almacenesexistencias and
 * almacenesexistenciaslotes) and sends reads and stock changes to one of two backend classes.
 * Methods ending in Str, and the lot and SetExistenciasEnCero builders, only return statement
 * text, most of it ending in a newline so callers can join several statements into one batch;
 * nothing here runs them. The other methods check claseTemporal.NubeAmazon on every call and
 * forward to ClassAlmaMy when it is true and to ClassAlma when it is false, so a change to that
 * flag affects the next call. The two LeerExistenciasAuto overloads are different: they build a
 * SELECT here and run it through ClassC against ClassAb.Cnube whatever the flag is. Text values go
 * through Texto so their quotes are escaped in the dialect that the flag selects.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAlmacenesa
    {
        /// <summary>
        /// Backend used by every delegating method when claseTemporal.NubeAmazon is false; each
        /// claseAlmacenesa instance creates its own.
        /// </summary>
        private claseAlmacenesaNube ClassAlma = new claseAlmacenesaNube();
        /// <summary>
        /// Backend used when claseTemporal.NubeAmazon is true; it exposes the same method names as
        /// ClassAlma, so each delegating method differs only in its target.
        /// </summary>
        private claseAlmacenesaNubeMy ClassAlmaMy = new claseAlmacenesaNubeMy();
        /// <summary>
        /// Only its Cnube member is read here, as the connection argument in both
        /// LeerExistenciasAuto overloads.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Runs the SELECT text built by LeerExistenciasAuto and returns the result as a DataTable.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        public claseAlmacenesa()
        { }

        /// <summary>
        /// Escapes a value that will sit between single quotes in the generated SQL. Null comes
        /// back as null, and string.Format prints null as nothing, so the column receives ''. On
        /// the non-NubeAmazon path each quote is doubled: O'Brien becomes O''Brien. On the
        /// NubeAmazon path MySqlHelper.EscapeString applies MySQL's escaping instead.
        /// </summary>
        private static string Texto(string valor)
        {
            if (valor == null)
            {
                return valor;
            }

            // Picks the escaping by the same flag that picks the backend, so the text matches the
            // dialect of the database that will run it.
            return claseTemporal.NubeAmazon ? MySqlHelper.EscapeString(valor) : valor.Replace("'", "''");
        }

        #region ALMACENES

        /// <summary>
        /// Only Nombre is quoted and escaped. consecutivo is a string placed without quotes, so it
        /// must already be valid as a bare SQL value. The ids and status are ints and print as
        /// plain numbers.
        /// </summary>
        public string InsertAlmacenStr(string consecutivo, int idalmacen, string Nombre, int idsucursal, int statuss)
        {
            return string.Format(
                "INSERT almacenes " +
                "(alm_consecutivo, " +
                "alm_id, " +
                "alm_nombre, " +
                "alm_idsucursal, " +
                "alm_status) " +
                "VALUES " +
                "(" +
                "{0}," +
                "{1}," +
                "'{2}'," +
                "{3}," +
                "{4}" +
                ");" + Environment.NewLine,
                consecutivo,
                idalmacen,
                Texto(Nombre),
                idsucursal,
                statuss);
        }

        /// <summary>
        /// Changes only the consecutivo and the name of the row matching alm_id. Branch and status
        /// stay as they were; use DeleteAlmacenStr to change the status.
        /// </summary>
        public string UpdateAlmacenStr(string Consecutivo, int IdAlmacen, string Nombre)
        {
            return string.Format(
                "UPDATE almacenes SET " +
                "alm_consecutivo = {0}, " +
                "alm_nombre = '{1}' " +
                "WHERE alm_id = {2};" + Environment.NewLine,
                Consecutivo,
                Texto(Nombre),
                IdAlmacen);
        }

        /// <summary>
        /// Does not remove the row. It writes status 0 and a new consecutivo. Because
        /// LeerExistenciasAuto filters on alm_status = 1, existences in a warehouse marked this way
        /// stop appearing there.
        /// </summary>
        public string DeleteAlmacenStr(string Consecutivo, int IdAlmacen)
        {
            return string.Format(
                "UPDATE almacenes SET " +
                "alm_consecutivo = {0}, " +
                "alm_status = {1} " +
                "WHERE alm_id = {2};" + Environment.NewLine,
                Consecutivo,
                0,
                IdAlmacen);
        }

        /// <summary>
        /// Returns statement text from the selected backend rather than running it, so the result
        /// can be added to a larger batch.
        /// </summary>
        public string ClonarExistenciasStr(int idalmacen)
        {
            string consulta = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                consulta = ClassAlmaMy.ClonarExistenciasStr(idalmacen);
            }
            else
            {
                consulta = ClassAlma.ClonarExistenciasStr(idalmacen);
            }

            return consulta;
        }

        /// <summary>
        /// Passes nombrevar through unchanged; the text returned by the backend is what uses it.
        /// </summary>
        public string SiguienteConsecutivoAlmacenStr(string nombrevar)
        {
            string consulta = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                consulta = ClassAlmaMy.SiguienteConsecutivoAlmacenStr(nombrevar);
            }
            else
            {
                consulta = ClassAlma.SiguienteConsecutivoAlmacenStr(nombrevar);
            }

            return consulta;
        }

        /// <summary>
        /// Leer todos los almacenes filtrados
        /// </summary>
        /// <param name="statusbool">true: activos, false: inactivos, false false anulados</param>
        /// <param name="statusint">1: activos, 0: inactivos, </param>
        public DataTable LeerAlmacenes(bool statusbool, int statusint)
        {
            // The empty table is only a starting value; both branches replace it with the
            // backend's result, so what the caller gets is exactly what the backend returned.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerAlmacenes(statusbool, statusint);
            }
            else
            {
                tabla = ClassAlma.LeerAlmacenes(statusbool, statusint);
            }

            return tabla;
        }

        /// <summary>
        /// Regresa el ultimo almacen ingresado a la base de datos
        /// </summary>
        public int UltimoAlmacenIngresado()
        {
            // The 0 is overwritten in both branches, so the result is always the backend's value.
            int idalmacen = 0;

            if (claseTemporal.NubeAmazon)
            {
                idalmacen = ClassAlmaMy.UltimoAlmacenIngresado();
            }
            else
            {
                idalmacen = ClassAlma.UltimoAlmacenIngresado();
            }

            return idalmacen;
        }

        #endregion

        #region ALMACENESEXISTENCIAS

        /// <summary>
        /// The 18 columns line up one-to-one with placeholders {0} to {17}; adding a column means
        /// adding a name, a placeholder and an argument in the same position. IdArticulo and
        /// IdAlmacen are strings written without quotes. The two dates become quoted, zero-padded
        /// text on a 24-hour clock. Ubicacion and Caja are escaped with Texto. The decimals use
        /// string.Format's default formatting, unlike the lot methods below, which use the
        /// invariant culture.
        /// </summary>
        public string InsertAlmacenExistenciaStr(
            string IdArticulo,
            string IdAlmacen,
            decimal Existencia,
            decimal existencia2,
            decimal Minimo,
            decimal Maximo,
            decimal Entradas,
            decimal Salidas,
            DateTime UltimaVenta,
            DateTime UltimaCompra,
            int NumeroDeInventario,
            string Ubicacion,
            int Marcado,
            decimal NuevaExistencia,
            decimal nuevaexistencia2,
            decimal Diferencia,
            decimal Diferencia2,
            string Caja)
        {
            return string.Format(
                "INSERT almacenesexistencias " +
                "(exi_idarticulo, " +
                "exi_idalmacen, " +
                "exi_existencia, " +
                "exi_existencia2, " +
                "exi_minimo, " +
                "exi_maximo, " +
                "exi_entradas, " +
                "exi_salidas, " +
                "exi_ultimaventa, " +
                "exi_ultimacompra, " +
                "exi_numerodeinventario, " +
                "exi_ubicacion, " +
                "exi_marcado, " +
                "exi_nuevaexistencia, " +
                "exi_nuevaexistencia2, " +
                "exi_diferencia, " +
                "exi_diferencia2, " +
                "exi_caja) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4}, " +
                "{5}, " +
                "{6}, " +
                "{7}, " +
                "'{8}', " +
                "'{9}', " +
                "{10}, " +
                "'{11}', " +
                "{12}, " +
                "{13}, " +
                "{14}, " +
                "{15}, " +
                "{16}, " +
                "'{17}' " +
                ");" + Environment.NewLine,
                IdArticulo,
                IdAlmacen,
                Existencia,
                existencia2,
                Minimo,
                Maximo,
                Entradas,
                Salidas,
                UltimaVenta.ToString("yyyy-MM-dd HH:mm:ss"),
                UltimaCompra.ToString("yyyy-MM-dd HH:mm:ss"),
                NumeroDeInventario,
                Texto(Ubicacion),
                Marcado,
                NuevaExistencia,
                nuevaexistencia2,
                Diferencia,
                Diferencia2,
                Texto(Caja));
        }

        /// <summary>
        /// Sets only minimum, maximum and location for one article and warehouse pair; the stock
        /// columns are left alone. If no pair matches, the UPDATE changes nothing and no row is
        /// created.
        /// </summary>
        public string UpdateAlmacenExistenciaStr(string IdArticulo, int IdAlmacen, decimal Minimo, decimal Maximo, string Ubicacion)
        {
            return string.Format(
                "UPDATE almacenesexistencias SET " +
                "exi_minimo = {0}, " +
                "exi_maximo = {1}, " +
                "exi_ubicacion = '{2}' " +
                "WHERE exi_idarticulo = {3} " +
                " AND exi_idalmacen = {4};" + Environment.NewLine,
                Minimo,
                Maximo,
                Texto(Ubicacion),
                IdArticulo,
                IdAlmacen);
        }

        /// <summary>
        /// COloca en cero un articulo tanto existencia1 como existencia2
        /// </summary>
        public bool UpdateSetCero(int idarticulo, int idalmacen)
        {
            // The backend's boolean is returned as given; false is only the starting value.
            bool agrego = false;

            if (claseTemporal.NubeAmazon)
            {
                agrego = ClassAlmaMy.UpdateSetCero(idarticulo, idalmacen);
            }
            else
            {
                agrego = ClassAlma.UpdateSetCero(idarticulo, idalmacen);
            }

            return agrego;
        }

        /// <summary>
        /// Agregar la existencia correspondiente (inventario, alta, etc)
        /// </summary>
        /// <param name="idarticulo">Articulo a alterar</param>
        /// <param name="idalmacen">Almacen donde se hara la alteracion</param>
        /// <param name="cantidad">Cantidad que se le sumara o restara</param>
        public bool UpdateExistencia(int idarticulo, int idalmacen, decimal cantidad, decimal cantidad2)
        {
            // Same dispatch as the string builders' counterpart. Compare UpdateExistenciaStr,
            // which adds to the stored amounts, with UpdateExistenciaDesdeInventarioStr, which
            // replaces them.
            bool agrego = false;

            if (claseTemporal.NubeAmazon)
            {
                agrego = ClassAlmaMy.UpdateExistencia(idarticulo, idalmacen, cantidad, cantidad2);
            }
            else
            {
                agrego = ClassAlma.UpdateExistencia(idarticulo, idalmacen, cantidad, cantidad2);
            }

            return agrego;
        }

        /// <summary>
        /// Relative change: each amount is added to the stored value, so a negative string
        /// subtracts. For example, exi_existencia 10 with cantidad "-3" becomes 7. cantidad and
        /// cantidad2 are inserted verbatim, so the caller must pass them already formatted as SQL
        /// numbers.
        /// </summary>
        public string UpdateExistenciaStr(string idarticulo, int idalmacen, string cantidad, string cantidad2)
        {
            return string.Format(
                "UPDATE almacenesexistencias SET " +
                "exi_existencia = exi_existencia + {0}, " +
                "exi_existencia2 = exi_existencia2 + {1} " +
                "WHERE exi_idarticulo = {2} " +
                " AND exi_idalmacen = {3};" + Environment.NewLine,
                cantidad,
                cantidad2,
                idarticulo,
                idalmacen);
        }

        /// <summary>
        /// The DesdeInventario family writes counted amounts instead of adding movements; see
        /// UpdateExistenciaDesdeInventarioStr for the statement shape.
        /// </summary>
        public bool UpdateExistenciaDesdeInventario(int idarticulo, int idalmacen, decimal cantidad, decimal cantidad2)
        {
            bool agrego = false;

            if (claseTemporal.NubeAmazon)
            {
                agrego = ClassAlmaMy.UpdateExistenciaDesdeInventario(idarticulo, idalmacen, cantidad, cantidad2);
            }
            else
            {
                agrego = ClassAlma.UpdateExistenciaDesdeInventario(idarticulo, idalmacen, cantidad, cantidad2);
            }

            return agrego;
        }

        /// <summary>
        /// Absolute change: both columns are overwritten. For example, exi_existencia 10 with
        /// cantidad "4" becomes 4, not 14. As in UpdateExistenciaStr, the amounts are passed
        /// through as text.
        /// </summary>
        public string UpdateExistenciaDesdeInventarioStr(string idarticulo, int idalmacen, string cantidad, string cantidad2)
        {
            return string.Format(
                "UPDATE almacenesexistencias SET " +
                "exi_existencia = {0}, " +
                "exi_existencia2 = {1} " +
                "WHERE exi_idarticulo = {2} " +
                " AND exi_idalmacen = {3};" + Environment.NewLine,
                cantidad,
                cantidad2,
                idarticulo,
                idalmacen);
        }

        /// <summary>
        /// Touches only the first stock column; UpdateExistencia2DesdeInventario is its counterpart
        /// for the second.
        /// </summary>
        public bool UpdateExistencia1DesdeInventario(int idarticulo, int idalmacen, decimal cantidad)
        {
            bool agrego = false;

            if (claseTemporal.NubeAmazon)
            {
                agrego = ClassAlmaMy.UpdateExistencia1DesdeInventario(idarticulo, idalmacen, cantidad);
            }
            else
            {
                agrego = ClassAlma.UpdateExistencia1DesdeInventario(idarticulo, idalmacen, cantidad);
            }

            return agrego;
        }

        /// <summary>
        /// Touches only exi_existencia2, so the first stock column keeps its value.
        /// </summary>
        public bool UpdateExistencia2DesdeInventario(int idarticulo, int idalmacen, decimal cantidad2)
        {
            bool agrego = false;

            if (claseTemporal.NubeAmazon)
            {
                agrego = ClassAlmaMy.UpdateExistencia2DesdeInventario(idarticulo, idalmacen, cantidad2);
            }
            else
            {
                agrego = ClassAlma.UpdateExistencia2DesdeInventario(idarticulo, idalmacen, cantidad2);
            }

            return agrego;
        }

        /// <summary>
        /// Builds a template with {0} and {1} left open and fills both in one string.Format at the
        /// end, after the switch has added the ending. listaarticulos is dropped into IN() as
        /// given: "5,8" gives IN(5,8).
        /// </summary>
        public string SetExistenciasEnCero(int idalmacen, string listaarticulos, string tipo)
        {
            string strupdate = "UPDATE almacenesexistencias SET ";
            strupdate += "exi_existencia = 0, ";
            strupdate += "exi_existencia2 = 0 ";
            strupdate += "WHERE exi_idalmacen = {0} ";
            strupdate += "AND exi_idarticulo IN({1}) ";

            // An unrecognized tipo adds nothing, so the returned statement has neither ";" nor a
            // trailing newline.
            switch (tipo)
            {
                case "todo":
                    strupdate += ";" + Environment.NewLine;
                    break;

                // The filter tests only exi_existencia; for rows that pass it, exi_existencia2 is
                // zeroed whatever its own sign.
                case "positiva":
                    strupdate += " AND exi_existencia > 0;" + Environment.NewLine;
                    break;

                case "negativa":
                    strupdate += " AND exi_existencia < 0;" + Environment.NewLine;
                    break;
            }

            return string.Format(strupdate, idalmacen, listaarticulos);
        }

        /// <summary>
        /// Unlike the overload above, this one goes through the backend and returns its boolean
        /// instead of SQL text.
        /// </summary>
        public bool SetExistenciasEnCero(int IdAlmacen)
        {
            bool agrego = false;

            if (claseTemporal.NubeAmazon)
            {
                agrego = ClassAlmaMy.SetExistenciasEnCero(IdAlmacen);
            }
            else
            {
                agrego = ClassAlma.SetExistenciasEnCero(IdAlmacen);
            }

            return agrego;
        }

        /// <summary>
        /// Physical delete of the article's rows in every warehouse at once, unlike
        /// DeleteAlmacenStr, which keeps the row and only changes its status.
        /// </summary>
        public string DeleteAlmacenExistenciaForeverStr(int idarticulo)
        {
            return string.Format(
                "DELETE FROM almacenesexistencias " +
                "WHERE exi_idarticulo = {0}; " + Environment.NewLine,
                idarticulo);
        }

        /// <summary>
        /// Leer la existencia individual de cada articulo por almacen
        /// </summary>
        public DataTable LeerExistenciasTabla(int idarticulo)
        {
            // Overload keyed by one article id; the string overload below takes a list of ids.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerExistenciasTabla(idarticulo);
            }
            else
            {
                tabla = ClassAlma.LeerExistenciasTabla(idarticulo);
            }

            return tabla;
        }

        /// <summary>
        /// Leer existencia de una varios articulos por almacen
        /// </summary>
        public DataTable LeerExistenciasTabla(string idsarticulos)
        {
            // idsarticulos is passed to the backend unchanged.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerExistenciasTabla(idsarticulos);
            }
            else
            {
                tabla = ClassAlma.LeerExistenciasTabla(idsarticulos);
            }

            return tabla;
        }

        /// <summary>
        /// Leer la existencia individual de cada articulo por almacen
        /// </summary>
        public DataTable LeerExistencias(int idarticulo)
        {
            // Same article-only key as LeerExistenciasTabla(int), but it calls the backend's
            // LeerExistencias.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerExistencias(idarticulo);
            }
            else
            {
                tabla = ClassAlma.LeerExistencias(idarticulo);
            }

            return tabla;
        }

        /// <summary>
        /// Leer la existencia individual de cada articulo por almacen
        /// </summary>
        public DataTable LeerExistenciasAuto(string articulos, int idalmacen)
        {
            // Builds and runs the query here instead of delegating, always through ClassC with
            // ClassAb.Cnube, whatever NubeAmazon says. Units of measure are joined three times,
            // for the purchase presentation (umc), the main unit (um) and the second unit (um2).
            // The aliases keep the three sets of columns from colliding: umc_descripcion,
            // um_descripcion and um_descripcion2. Because every join is INNER, an article missing
            // any of the three unit ids, or one stored in an inactive warehouse, yields no row.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"SELECT ");
            sb.AppendLine($"exi_idarticulo, ");
            sb.AppendLine($"exi_idalmacen, ");
            sb.AppendLine($"exi_existencia, ");
            sb.AppendLine($"exi_existencia2, ");
            sb.AppendLine($"alm_nombre, ");
            sb.AppendLine($"art_factor, ");
            sb.AppendLine($"umc.um_descripcion AS umc_descripcion, ");
            sb.AppendLine($"umc.um_impresion AS umc_impresion, ");
            sb.AppendLine($"umc.um_clavesat AS umc_clavesat,  ");
            sb.AppendLine($"um.um_descripcion, ");
            sb.AppendLine($"um.um_impresion, ");
            sb.AppendLine($"um.um_clavesat, ");
            sb.AppendLine($"um2.um_descripcion AS um_descripcion2, ");
            sb.AppendLine($"um2.um_impresion AS um_impresion2, ");
            sb.AppendLine($"um2.um_clavesat AS um_clavesat2 ");
            sb.AppendLine($"FROM almacenesexistencias ");
            sb.AppendLine($"INNER JOIN almacenes ");
            sb.AppendLine($"ON exi_idalmacen = alm_id ");
            sb.AppendLine($"INNER JOIN articulos ");
            sb.AppendLine($"ON exi_idarticulo = art_id ");
            sb.AppendLine($"INNER JOIN unidadesdemedida umc ");
            sb.AppendLine($"ON art_idpresentacioncompra = umc.um_id ");
            sb.AppendLine($"INNER JOIN unidadesdemedida um ");
            sb.AppendLine($"ON art_idum = um.um_id ");
            sb.AppendLine($"INNER JOIN unidadesdemedida um2 ");
            sb.AppendLine($"ON art_idum2 = um2.um_id ");
            sb.AppendLine($"WHERE alm_status = 1 ");
            // articulos is written into IN() unchanged, so it must be a comma-separated list of
            // ids; AppendLine keeps each clause on its own line.
            sb.AppendFormat("AND exi_idarticulo IN({0}) ", articulos).AppendLine();
            sb.AppendFormat("AND exi_idalmacen = {0};", idalmacen).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Leer la existencia individual de cada articulo por almacen
        /// </summary>
        public DataTable LeerExistenciasAuto(int idarticulo, int idalmacen)
        {
            // Same SELECT as the list overload above but filtered by one article; a change to the
            // columns or joins must be made in both to keep the result shapes equal.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"SELECT ");
            sb.AppendLine($"exi_idarticulo, ");
            sb.AppendLine($"exi_idalmacen, ");
            sb.AppendLine($"exi_existencia, ");
            sb.AppendLine($"exi_existencia2, ");
            sb.AppendLine($"alm_nombre, ");
            sb.AppendLine($"art_factor, ");
            sb.AppendLine($"umc.um_descripcion AS umc_descripcion, ");
            sb.AppendLine($"umc.um_impresion AS umc_impresion, ");
            sb.AppendLine($"umc.um_clavesat AS umc_clavesat,  ");
            sb.AppendLine($"um.um_descripcion, ");
            sb.AppendLine($"um.um_impresion, ");
            sb.AppendLine($"um.um_clavesat, ");
            sb.AppendLine($"um2.um_descripcion AS um_descripcion2, ");
            sb.AppendLine($"um2.um_impresion AS um_impresion2, ");
            sb.AppendLine($"um2.um_clavesat AS um_clavesat2 ");
            sb.AppendLine($"FROM almacenesexistencias ");
            sb.AppendLine($"INNER JOIN almacenes ");
            sb.AppendLine($"ON exi_idalmacen = alm_id ");
            sb.AppendLine($"INNER JOIN articulos ");
            sb.AppendLine($"ON exi_idarticulo = art_id ");
            sb.AppendLine($"INNER JOIN unidadesdemedida umc ");
            sb.AppendLine($"ON art_idpresentacioncompra = umc.um_id ");
            sb.AppendLine($"INNER JOIN unidadesdemedida um ");
            sb.AppendLine($"ON art_idum = um.um_id ");
            sb.AppendLine($"INNER JOIN unidadesdemedida um2 ");
            sb.AppendLine($"ON art_idum2 = um2.um_id ");
            sb.AppendLine($"WHERE alm_status = 1 ");
            // idarticulo is an int here, so it prints as a plain number with no quoting.
            sb.AppendFormat("AND exi_idarticulo = {0} ", idarticulo).AppendLine();
            sb.AppendFormat("AND exi_idalmacen = {0};", idalmacen).AppendLine();
            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Leer la existencia individual de un articulo por almacen
        /// si no existe la existencia, lo crea con 0 sevalde que sepueda augmentar
        /// </summary>
        public DataTable LeerExistencias(int idarticulo, int idalmacen)
        {
            // The backend call takes both ids, unlike LeerExistencias(int), which returns every
            // warehouse for the article.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerExistencias(idarticulo, idalmacen);
            }
            else
            {
                tabla = ClassAlma.LeerExistencias(idarticulo, idalmacen);
            }

            return tabla;
        }

        /// <summary>
        /// Usada en Mime
        /// </summary>
        public DataTable LeerExistenciasRespaldar(int idcla2, int idalmacen, int idsucursal)
        {
            // The three ids go to the backend in the same order they are received.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerExistenciasRespaldar(idcla2, idalmacen, idsucursal);
            }
            else
            {
                tabla = ClassAlma.LeerExistenciasRespaldar(idcla2, idalmacen, idsucursal);
            }

            return tabla;
        }

        /// <summary>
        /// Usada en Mime
        /// </summary>
        public DataTable LeerExistenciasRespaldar(int idalmacen, string idsarticulos)
        {
            // Same name as the overload above, but it filters by warehouse and an id list instead
            // of class and branch.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerExistenciasRespaldar(idalmacen, idsarticulos);
            }
            else
            {
                tabla = ClassAlma.LeerExistenciasRespaldar(idalmacen, idsarticulos);
            }

            return tabla;
        }

        /// <summary>
        /// Leer la existencia exi_existencia de un articulo por almacen
        /// </summary>
        public decimal LeerExistencia(int IdArticulo, int IdAlmacen)
        {
            // The 0 is overwritten in both branches, so the value is whatever the backend reports
            // for exi_existencia.
            decimal regresa;
            regresa = 0;

            if (claseTemporal.NubeAmazon)
            {
                regresa = ClassAlmaMy.LeerExistencia(IdArticulo, IdAlmacen);
            }
            else
            {
                regresa = ClassAlma.LeerExistencia(IdArticulo, IdAlmacen);
            }

            return regresa;
        }

        /// <summary>
        /// Leer la existencia exi_existencia2 de un articulo por almacen
        /// </summary>
        public decimal LeerExistencia2(int idarticulo, int idalmacen)
        {
            // Same pattern as LeerExistencia, reading the second stock column.
            decimal regresa;
            regresa = 0;

            if (claseTemporal.NubeAmazon)
            {
                regresa = ClassAlmaMy.LeerExistencia2(idarticulo, idalmacen);
            }
            else
            {
                regresa = ClassAlma.LeerExistencia2(idarticulo, idalmacen);
            }

            return regresa;
        }

        /// <summary>
        /// Declarar una variable que lee la existencia de almacenesexistencias
        /// </summary>
        public string LeerExistenciaNew(int idarticulo, int idalmacen, string variable)
        {
            // Returns SQL text built by the backend instead of a value. The caller must place it
            // in the batch before any statement that uses the name given in variable.
            string strsql = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                strsql = ClassAlmaMy.LeerExistenciaNew(idarticulo, idalmacen, variable);
            }
            else
            {
                strsql = ClassAlma.LeerExistenciaNew(idarticulo, idalmacen, variable);
            }

            return strsql;
        }

        /// <summary>
        /// Declarar una variable que lee la existencia2 de almacenesexistencias
        /// </summary>
        public string LeerExistencia2New(int idarticulo, int idalmacen, string variable)
        {
            // Counterpart of LeerExistenciaNew for exi_existencia2; the same placement rule
            // applies.
            string strsql = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                strsql = ClassAlmaMy.LeerExistencia2New(idarticulo, idalmacen, variable);
            }
            else
            {
                strsql = ClassAlma.LeerExistencia2New(idarticulo, idalmacen, variable);
            }

            return strsql;
        }

        /// <summary>
        /// DEclare la variable @ajuste
        /// </summary>
        public string DeclareAjusteNew(string variable, decimal valor)
        {
            // Returns declaration text only; valor is passed as a decimal and the backend decides
            // how it is written.
            string strsql = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                strsql = ClassAlmaMy.DeclareAjusteNew(variable, valor);
            }
            else
            {
                strsql = ClassAlma.DeclareAjusteNew(variable, valor);
            }

            return strsql;
        }

        /// <summary>
        /// Declare la variable @nexist1, @nexist2, @nexist3
        /// </summary>
        public string DeclareNuevaExistenciaNew(string variable, string exiante, string ajuste, string operador)
        {
            // exiante, ajuste and operador are passed to the backend as text unchanged, so
            // whatever the caller provides is what the backend builds its expression from.
            string strsql = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                strsql = ClassAlmaMy.DeclareNuevaExistenciaNew(variable, exiante, ajuste, operador);
            }
            else
            {
                strsql = ClassAlma.DeclareNuevaExistenciaNew(variable, exiante, ajuste, operador);
            }

            return strsql;
        }

        /// <summary>
        /// Leer existencias de articulos no activos para el dashboard
        /// SI SE EDITA, tambien editar en claseArticulosa
        /// </summary>
        public DataTable LeerExistenciasDashboard(int IdAlmacen)
        {
            // Delegates with the warehouse id only; the backend decides which articles count.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerExistenciasDashboard(IdAlmacen);
            }
            else
            {
                tabla = ClassAlma.LeerExistenciasDashboard(IdAlmacen);
            }

            return tabla;
        }

        #endregion

        #region ALMACEN EXISTENCIA LOTE

        /// <summary>
        /// Regresar instruccion sql para agregar un lote con su existencia respectiva
        /// </summary>
        public string InsertAlmacenExistenciaLote(
            string idlote, 
            int idarticulo, 
            int idalmacen, 
            int idsucursal, 
            decimal existencia)
        {
            // Pieces are appended without line breaks, so the statement stays on one line and the
            // final AppendLine gives it a single trailing newline. idlote is a string written
            // without quotes. existencia is formatted with the invariant culture, so 2.5 is always
            // written as 2.5, even where the current culture uses a comma.
            StringBuilder sb = new StringBuilder();
            sb.Append("INSERT almacenesexistenciaslotes ");
            sb.Append("(");
            sb.Append("ael_idlote,");
            sb.Append("ael_idarticulo,");
            sb.Append("ael_idalmacen,");
            sb.Append("ael_idsucursal,");
            sb.Append("ael_existencia");
            sb.Append(") VALUES (");
            sb.AppendFormat("{0},", idlote);
            sb.AppendFormat("{0},", idarticulo);
            sb.AppendFormat("{0},", idalmacen);
            sb.AppendFormat("{0},", idsucursal);
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0}", existencia);
            sb.AppendLine(");");
            return sb.ToString();
        }

        public string UpdateAlmacenExistenciaLote(string idlote, int idalmacen, decimal existencia)
        {
            // Relative change keyed by lot and warehouse, not by article: a stored 5 with
            // existencia -2 becomes 3. The invariant culture keeps the decimal point as "." here
            // too.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"UPDATE almacenesexistenciaslotes SET ");
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "ael_existencia = ael_existencia + {0} ", existencia).AppendLine();
            sb.AppendFormat("WHERE ael_idlote = {0} ", idlote).AppendLine();
            sb.AppendFormat("AND ael_idalmacen = {0};", idalmacen).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// idlote is an int here, while the insert and update take it as a string. almacenes is
        /// written into IN() as given, so "1,3" deletes the lot's rows in warehouses 1 and 3 only.
        /// </summary>
        public string DeleteAlmacenExistenciaLote(int idlote, string almacenes)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM almacenesexistenciaslotes ");
            sb.AppendFormat("WHERE ael_idlote = {0} ", idlote);
            sb.AppendFormat(" AND ael_idalmacen IN({0});", almacenes).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Leer almacenes existencias lotes de un articulo
        /// </summary>
        public DataTable LeerAlmacenExistenciaLoteArt(int idarticulo)
        {
            // Keyed by article, so it can return rows for several lots and warehouses.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerAlmacenExistenciaLoteArt(idarticulo);
            }
            else
            {
                tabla = ClassAlma.LeerAlmacenExistenciaLoteArt(idarticulo);
            }

            return tabla;
        }

        /// <summary>
        /// Leer almacenes existencias lotes 
        /// </summary>
        public DataTable LeerAlmacenExistenciaLote(int idlote)
        {
            // Keyed by lot only, so it returns that lot's rows for every warehouse the backend
            // finds.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerAlmacenExistenciaLote(idlote);
            }
            else
            {
                tabla = ClassAlma.LeerAlmacenExistenciaLote(idlote);
            }

            return tabla;
        }

        #endregion

        #region MODO PROTEGIDO EN ALMACENES
        /// <summary>
        /// Leer si el modo protegido existe antes de editar o capturar una operacion
        /// </summary>
        public DataTable LeerModoProtegidoAlmacen(string Consecutivo)
        {
            // The consecutivo goes to the backend as a string.
            DataTable tabla = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassAlmaMy.LeerModoProtegidoAlmacen(Consecutivo);
            }
            else
            {
                tabla = ClassAlma.LeerModoProtegidoAlmacen(Consecutivo);
            }

            return tabla;
        }
        #endregion
    }
}
