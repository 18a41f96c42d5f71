/*
 * Writes and reads rows of the cortesinventarios table through SQL Server client commands, which
 * each method passes to claseConexion. InsertCorte adds one row holding a branch, a date, an
 * article with its unit, and the initial, entry, exit, sale and final quantities. UpdateCorteVenta
 * adds a sale amount to rows already stored, and LeerCorteVenta fetches the rows for a branch, a
 * date and a list of article ids. The two write methods bind their values as parameters, while the
 * read method builds its SQL text from an int, a fixed-format date and a filtered id list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalviVan
{
    public class claseCortesInventariosNube
    {
        /// <summary>
        /// Each instance has its own claseConexion, and every statement below runs through it.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        public claseCortesInventariosNube()
        {

        }

        public bool InsertCorte(int IdSucursal, DateTime Fecha, int IdArticulo, string Articulo, string UM, decimal Inicial, decimal Entrada, decimal Salida, decimal Venta, decimal Final)
        {
            SqlCommand cmd;

            // The names in the column list and the VALUES list must stay paired position by
            // position. A new field needs an entry in both lists and a matching parameter below.
            cmd = new SqlCommand("INSERT cortesinventarios " +

                                 "(cori_idsucursal, " +
                                 "cori_fecha, " +
                                 "cori_idarticulo, " +
                                 "cori_articulo, " +
                                 "cori_um, " +
                                 "cori_inicial, " +
                                 "cori_entrada, " +
                                 "cori_salida, " +
                                 "cori_venta, " +
                                 "cori_final) " +
                                 "VALUES " +
                                 "(@cori_idsucursal, " +
                                 "@cori_fecha, " +
                                 "@cori_idarticulo, " +
                                 "@cori_articulo, " +
                                 "@cori_um, " +
                                 "@cori_inicial, " +
                                 "@cori_entrada, " +
                                 "@cori_salida, " +
                                 "@cori_venta, " +
                                 "@cori_final)");


            // Parameters are bound by name, so their order here does not have to follow the SQL.
            // Every @ name in the statement still needs one AddWithValue call.
            cmd.Parameters.AddWithValue("@cori_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@cori_fecha", Fecha);
            cmd.Parameters.AddWithValue("@cori_idarticulo", IdArticulo);
            cmd.Parameters.AddWithValue("@cori_articulo", Articulo);
            cmd.Parameters.AddWithValue("@cori_um", UM);
            cmd.Parameters.AddWithValue("@cori_inicial", Inicial);
            cmd.Parameters.AddWithValue("@cori_entrada", Entrada);
            cmd.Parameters.AddWithValue("@cori_salida", Salida);
            cmd.Parameters.AddWithValue("@cori_venta", Venta);
            cmd.Parameters.AddWithValue("@cori_final", Final);

            // Returns whatever EjecutarComandoNube reports for the command, since this method adds
            // no check of its own.
            return ClassConexion.EjecutarComandoNube(cmd);
        }

        public bool UpdateCorteVenta(int IdSucursal, DateTime Fecha, decimal Venta)
        {
            SqlCommand cmd;

            // The amount is added to the stored sale rather than replacing it, so two calls with 5
            // on a row holding 10 leave 20. The filter uses only branch and date, so every article
            // row for that branch and date gets the same increment.
            cmd = new SqlCommand("UPDATE cortesinventarios SET " +
                                 "cori_venta = cori_venta + @cori_venta " +
                                 "WHERE cori_idsucursal = @cori_idsucursal " +
                                 " AND cori_fecha = @cori_fecha");

            cmd.Parameters.AddWithValue("@cori_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@cori_fecha", Fecha);
            cmd.Parameters.AddWithValue("@cori_venta", Venta);

            return ClassConexion.EjecutarComandoNube(cmd);
        }

        public DataTable LeerCorteVenta(int IdSucursal, DateTime Fecha, string ListaArticulos)
        {
            string sentencia;
            // Keeps only comma-separated tokens that parse as whole numbers before they go into
            // IN(...). For example, " 3, x,7" becomes "3,7", so only digits and commas (or NULL
            // when none remain) reach the SQL text.
            string articulos = string.Join(",", (ListaArticulos ?? "").Split(',').Select(s => s.Trim()).Where(s => { long n; return long.TryParse(s, out n); }));

            sentencia = "SELECT * ";
            sentencia += "FROM cortesinventarios ";
            // IdSucursal is an int, so the concatenation can only put digits and an optional minus
            // sign into the SQL text.
            sentencia += "WHERE cori_idsucursal = " + IdSucursal;
            // Only the day part of Fecha is written, as yyyy-MM-dd text, so any time of day is
            // dropped from the comparison.
            sentencia += " AND cori_fecha = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            // With no numeric ids left, IN(NULL) keeps the statement valid and matches no rows,
            // because in SQL nothing compares equal to NULL.
            sentencia += " AND cori_idarticulo IN(" + (articulos.Length > 0 ? articulos : "NULL") + ")";

            // The table comes straight from claseConexion.LeerTablaNube, with no further filtering
            // here.
            return ClassConexion.LeerTablaNube(sentencia);
        }
    }
}
