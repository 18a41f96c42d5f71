/*
 * Stores and queries inventory cut rows in the cortesinventarios table through MySQL commands,
 * which each method runs through claseConexion. The three methods have the same SQL and the same
 * behaviour as the SQL Server backend. They differ only in the command type and the Nube...My
 * connection methods, so a change to one backend usually needs the same change in the other.
 * Insert and update bind their values as parameters. The read builds its text from an int, a
 * day-only date and an article list reduced to numbers.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;

namespace ZalviVan
{
    

    public class claseCortesInventariosNubeMy
    {
        /// <summary>
        /// A private claseConexion per instance carries every command and query in this class.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        public claseCortesInventariosNubeMy()
        {

        }

        public bool InsertCorte(int IdSucursal, DateTime Fecha, int IdArticulo, string Articulo, string UM, decimal Inicial, decimal Entrada, decimal Salida, decimal Venta, decimal Final)
        {
            MySqlCommand cmd;

            // The column list and the VALUES list must stay aligned entry for entry. Binding below
            // is by name, so the AddWithValue calls can appear in any order.
            cmd = new MySqlCommand("INSERT cortesinventarios " +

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


            cmd.Parameters.AddWithValue("@cori_idsucursal", IdSucursal);
            // AddWithValue takes its type from the C# value, so Fecha is sent as a full date-time
            // and the quantities as decimals.
            cmd.Parameters.AddWithValue("@cori_fecha", Fecha);
            cmd.Parameters.AddWithValue("@cori_idarticulo", IdArticulo);
            cmd.Parameters.AddWithValue("@cori_articulo", Articulo);
            cmd.Parameters.AddWithValue("@cori_um", UM);
            cmd.Parameters.AddWithValue("@cori_inicial", Inicial);
            cmd.Parameters.AddWithValue("@cori_entrada", Entrada);
            cmd.Parameters.AddWithValue("@cori_salida", Salida);
            cmd.Parameters.AddWithValue("@cori_venta", Venta);
            cmd.Parameters.AddWithValue("@cori_final", Final);

            // The boolean from EjecutarComandoNubeMy passes back to the caller unchanged.
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        public bool UpdateCorteVenta(int IdSucursal, DateTime Fecha, decimal Venta)
        {
            MySqlCommand cmd;

            // cori_venta grows by the given amount instead of being overwritten: a stored 10 plus
            // a call with 3 gives 13. Every article row for the branch and date receives that same
            // addition.
            cmd = new MySqlCommand("UPDATE cortesinventarios SET " +
                                 "cori_venta = cori_venta + @cori_venta " +
                                 "WHERE cori_idsucursal = @cori_idsucursal " +
                                 " AND cori_fecha = @cori_fecha");

            cmd.Parameters.AddWithValue("@cori_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@cori_fecha", Fecha);
            cmd.Parameters.AddWithValue("@cori_venta", Venta);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        public DataTable LeerCorteVenta(int IdSucursal, DateTime Fecha, string ListaArticulos)
        {
            string sentencia;
            // Drops any token that is not a whole number, so " 3, x,7" becomes "3,7" and only
            // digits and commas (or NULL when none remain) are placed inside IN(...).
            string articulos = string.Join(",", (ListaArticulos ?? "").Split(',').Select(s => s.Trim()).Where(s => { long n; return long.TryParse(s, out n); }));

            sentencia = "SELECT * ";
            sentencia += "FROM cortesinventarios ";
            // IdSucursal is concatenated directly, which can only produce digits and an optional
            // leading minus.
            sentencia += "WHERE cori_idsucursal = " + IdSucursal;
            // Formatting as yyyy-MM-dd drops the time part, so only the calendar day of Fecha
            // enters the filter.
            sentencia += " AND cori_fecha = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            // IN(NULL) stands in when the filtered list is empty, so the query still parses and
            // returns no rows.
            sentencia += " AND cori_idarticulo IN(" + (articulos.Length > 0 ? articulos : "NULL") + ")";

            // Rows come back exactly as LeerTablaNubeMy returns them.
            return ClassConexion.LeerTablaNubeMy(sentencia);
        }
    }
}
