/*
 * Keeps one SQL Server table, tablarepventas, in step with sales figures and reads it back for
 * reports. Every method builds one SQL text and hands it to ClassC, and the class keeps no state
 * of its own between calls. Writes go through EjecutarComandoSpeculum, whose bool each update
 * returns; reads go through LeerTablaSpeculum or LeerIntSpeculum. Per-branch figures sit in
 * columns whose names end with the branch id, so rep_venta4 belongs to branch 4, while the columns
 * ending in t hold cross-branch totals. The Cla1 and Cla2 groups find rows by level-1 or level-2
 * id, and the customer methods at the end store per-client, per-article weekday quantities.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Esta clase se comunica con sqlserver para utilizar como un reporte sql, ejemplo utilidad del periodo como reporte en v7
    /// </summary>
    public partial class claseSpeculum
    {
        /////////////// Update
        /// <summary>
        /// update tabla rep ventas
        /// </summary>
        /// <param name="idcla1">id del nivel 1, como lineas o marcas</param>
        /// <param name="um">unidades</param>
        /// <param name="venta">venta</param>
        /// <param name="costo">costo</param>
        /// <param name="utilidad">utilidad</param>
        /// <param name="margen">margen</param>
        /// <param name="idsucursal">id sucursal</param>
        public bool UpdateRepVentasPorCla1(int idcla1, decimal um, decimal venta, decimal costo, decimal utilidad, decimal margen, int idsucursal)
        {
            // Builds the SET list by appending the branch id to each column and parameter name, so
            // with idsucursal 2 the first assignment reads rep_um2 = @rep_um2. The branch columns
            // are replaced outright, while the five total columns below are increased. Two calls
            // for branch 2 with um 5 and then um 7 therefore leave rep_um2 at 7 but raise rep_umt
            // by 12.
            string sql = "UPDATE tablarepventas SET ";
            sql = sql + "rep_um" + idsucursal.ToString() + " = @rep_um" + idsucursal.ToString() + ", ";
            sql = sql + "rep_venta" + idsucursal.ToString() + " = @rep_venta" + idsucursal.ToString() + ", ";
            sql = sql + "rep_costo" + idsucursal.ToString() + " = @rep_costo" + idsucursal.ToString() + ", ";
            sql = sql + "rep_utilidad" + idsucursal.ToString() + " = @rep_utilidad" + idsucursal.ToString() + ", ";
            sql = sql + "rep_margen" + idsucursal.ToString() + " = @rep_margen" + idsucursal.ToString() + ", ";
            // From here on the totals add to the stored value. In SQL Server a NULL column plus a
            // number stays NULL. UpdateRepVentasDefaults gives these columns DEFAULT 0, so rows
            // inserted without them start at zero.
            sql = sql + "rep_umt = rep_umt + @rep_umt, ";
            sql = sql + "rep_ventat = rep_ventat + @rep_ventat, ";
            sql = sql + "rep_costot = rep_costot + @rep_costot, ";
            sql = sql + "rep_utilidadt = rep_utilidadt + @rep_utilidadt, ";
            sql = sql + "rep_margent = rep_margent + @rep_margent ";
            // Only rep_idcla1 is tested, so every row carrying that level-1 id gets the same
            // assignments and the same increments. If no row matches, the statement changes
            // nothing.
            sql = sql + "WHERE ";
            sql = sql + "rep_idcla1 = @rep_idcla1 ";

            // The SqlCommand is created from text alone with no connection set;
            // ClassC.EjecutarComandoSpeculum receives it as it is, and its bool is returned
            // unchanged.
            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla1", idcla1);

            // Each parameter name must be built with the same suffix as the placeholder in the SQL
            // text above. Otherwise a placeholder such as @rep_um2 has no value bound and the
            // statement cannot run.
            comando.Parameters.AddWithValue("@rep_um" + idsucursal.ToString(), um);
            comando.Parameters.AddWithValue("@rep_venta" + idsucursal.ToString(), venta);
            comando.Parameters.AddWithValue("@rep_costo" + idsucursal.ToString(), costo);
            comando.Parameters.AddWithValue("@rep_utilidad" + idsucursal.ToString(), utilidad);
            comando.Parameters.AddWithValue("@rep_margen" + idsucursal.ToString(), margen);

            // The same five values are bound a second time under the total names, because the
            // statement uses them in two separate sets of placeholders.
            comando.Parameters.AddWithValue("@rep_umt", um);
            comando.Parameters.AddWithValue("@rep_ventat", venta);
            comando.Parameters.AddWithValue("@rep_costot", costo);
            comando.Parameters.AddWithValue("@rep_utilidadt", utilidad);
            comando.Parameters.AddWithValue("@rep_margent", margen);

            // The result comes straight from ClassC.EjecutarComandoSpeculum; nothing here checks
            // how many rows were touched.
            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update tabla rep ventas
        /// </summary>
        /// <param name="idcla1">id del nivel 1, como lineas o marcas</param>
        /// <param name="um">unidades</param>
        /// <param name="venta">venta</param>
        /// <param name="costo">costo</param>
        /// <param name="utilidad">utilidad</param>
        /// <param name="margen">margen</param>
        /// <param name="idsucursal">id sucursal</param>
        public bool UpdateRepVentasPorCla1Restar(int idcla1, decimal um, decimal venta, decimal costo, decimal utilidad, decimal margen, int idsucursal)
        {
            // The five suffixed column names are computed once and used on both sides of each
            // assignment. For branch 3 the first one becomes rep_um3 = rep_um3 - @um.
            string repumsuc = "rep_um" + idsucursal.ToString();
            string repventasuc = "rep_venta" + idsucursal.ToString();
            string repcostosuc = "rep_costo" + idsucursal.ToString();
            string reputilidadsuc = "rep_utilidad" + idsucursal.ToString();
            string repmargensuc = "rep_margen" + idsucursal.ToString();

            string sql = "UPDATE tablarepventas SET ";
            // Unlike UpdateRepVentasPorCla1, the branch columns here are decreased rather than
            // overwritten, and the totals are decreased as well. Passing um 2 for branch 3 removes
            // 2 from both rep_um3 and rep_umt on every row with the given rep_idcla1.
            sql = sql + repumsuc + " = " + repumsuc + " - @um, ";
            sql = sql + repventasuc + " = " + repventasuc + " - @venta, ";
            sql = sql + repcostosuc + " = " + repcostosuc + " - @costo, ";
            sql = sql + reputilidadsuc + " = " + reputilidadsuc + " - @utilidad, ";
            sql = sql + repmargensuc + " = " + repmargensuc + " - @margen, ";
            sql = sql + "rep_umt = rep_umt - @rep_umt, ";
            sql = sql + "rep_ventat = rep_ventat - @rep_ventat, ";
            sql = sql + "rep_costot = rep_costot - @rep_costot, ";
            sql = sql + "rep_utilidadt = rep_utilidadt - @rep_utilidadt, ";
            sql = sql + "rep_margent = rep_margent - @rep_margent ";
            sql = sql + "WHERE ";
            sql = sql + "rep_idcla1 = @rep_idcla1 ";

            // The key is bound under @rep_idcla1, matching the WHERE placeholder built above.
            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla1", idcla1);

            // These branch placeholders carry no suffix, because the suffix already sits in the
            // column name on the left. The totals still get their own @rep_..t names, bound to the
            // same five values.
            comando.Parameters.AddWithValue("@um", um);
            comando.Parameters.AddWithValue("@venta", venta);
            comando.Parameters.AddWithValue("@costo", costo);
            comando.Parameters.AddWithValue("@utilidad", utilidad);
            comando.Parameters.AddWithValue("@margen", margen);

            comando.Parameters.AddWithValue("@rep_umt", um);
            comando.Parameters.AddWithValue("@rep_ventat", venta);
            comando.Parameters.AddWithValue("@rep_costot", costo);
            comando.Parameters.AddWithValue("@rep_utilidadt", utilidad);
            comando.Parameters.AddWithValue("@rep_margent", margen);

            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update tabla rep ventas totales
        /// </summary>
        /// <param name="idcla1">id del nivel 1, como lineas o marcas</param>
        /// <param name="um">unidades</param>
        /// <param name="venta">venta</param>
        /// <param name="costo">costo</param>
        /// <param name="utilidad">utilidad</param>
        /// <param name="margen">margen</param>
        public bool UpdateRepVentasPorCla1Total(int idcla1, decimal um, decimal venta, decimal costo, decimal utilidad, decimal margen)
        {
            // Touches only the five total columns, adding each value to the stored one on every
            // row whose rep_idcla1 matches; the per-branch columns stay as they are. For example,
            // two calls with venta 100 and then 40 raise rep_ventat by 140.
            string sql = "UPDATE tablarepventas SET ";
            sql = sql + "rep_umt = rep_umt + @rep_umt, ";
            sql = sql + "rep_ventat = rep_ventat + @rep_ventat, ";
            sql = sql + "rep_costot = rep_costot + @rep_costot, ";
            sql = sql + "rep_utilidadt = rep_utilidadt + @rep_utilidadt, ";
            sql = sql + "rep_margent = rep_margent + @rep_margent ";
            sql = sql + "WHERE ";
            sql = sql + "rep_idcla1 = @rep_idcla1 ";

            // Six parameters are bound: the key plus one per total placeholder.
            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla1", idcla1);

            comando.Parameters.AddWithValue("@rep_umt", um);
            comando.Parameters.AddWithValue("@rep_ventat", venta);
            comando.Parameters.AddWithValue("@rep_costot", costo);
            comando.Parameters.AddWithValue("@rep_utilidadt", utilidad);
            comando.Parameters.AddWithValue("@rep_margent", margen);

            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update tabla rep ventas totales
        /// </summary>
        /// <param name="idcla1">id del nivel 1, como lineas o marcas</param>
        /// <param name="margen">margen</param>
        public bool UpdateRepVentasPorCla1Total(int idcla1, decimal margen)
        {
            // This overload replaces rep_margent with the given margin instead of adding to it, on
            // every row with this rep_idcla1. Any margin added by the other update methods is
            // discarded, and no other column changes.
            string sql = "UPDATE tablarepventas SET ";
            sql = sql + "rep_margent = @rep_margent ";
            sql = sql + "WHERE ";
            sql = sql + "rep_idcla1 = @rep_idcla1 ";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla1", idcla1);

            comando.Parameters.AddWithValue("@rep_margent", margen);

            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update tabla rep ventas totales
        /// </summary>
        /// <param name="idcla1">id del nivel 1, como lineas o marcas</param>
        /// <param name="um">unidades</param>
        /// <param name="venta">venta</param>
        /// <param name="costo">costo</param>
        /// <param name="utilidad">utilidad</param>
        /// <param name="margen">margen</param>
        /// <param name="idsucursal">id sucursal</param>
        public bool UpdateRepVentasPorCla1TotalSuc(int idcla1, decimal um, decimal venta, decimal costo, decimal utilidad, decimal margen, int idsucursal)
        {
            // Writes only the per-branch columns, replacing their values, and leaves the t totals
            // untouched. Calling it for branch 1 with venta 50 sets rep_venta1 to 50 whatever
            // rep_ventat holds.
            string sql = "UPDATE tablarepventas SET ";
            sql = sql + " rep_um" + idsucursal.ToString() + " = @rep_um" + idsucursal.ToString() + ", ";
            sql = sql + " rep_venta" + idsucursal.ToString() + " = @rep_venta" + idsucursal.ToString() + ", ";
            sql = sql + " rep_costo" + idsucursal.ToString() + " = @rep_costo" + idsucursal.ToString() + ", ";
            sql = sql + " rep_utilidad" + idsucursal.ToString() + " = @rep_utilidad" + idsucursal.ToString() + ", ";
            // The last assignment has no trailing comma. The WHERE fragment that follows starts
            // with a space, so the text stays valid.
            sql = sql + " rep_margen" + idsucursal.ToString() + " = @rep_margen" + idsucursal.ToString();
            sql = sql + " WHERE ";
            sql = sql + " rep_idcla1 = @rep_idcla1 ";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla1", idcla1);

            // The suffix on each parameter name must match the one used in the SET text above for
            // the same branch id.
            comando.Parameters.AddWithValue("@rep_um" + idsucursal.ToString(), um);
            comando.Parameters.AddWithValue("@rep_venta" + idsucursal.ToString(), venta);
            comando.Parameters.AddWithValue("@rep_costo" + idsucursal.ToString(), costo);
            comando.Parameters.AddWithValue("@rep_utilidad" + idsucursal.ToString(), utilidad);
            comando.Parameters.AddWithValue("@rep_margen" + idsucursal.ToString(), margen);


            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update tabla rep ventas
        /// </summary>
        /// <param name="idcla2">id del nivel 2, como categoria</param>
        /// <param name="um">unidades</param>
        /// <param name="venta">venta</param>
        /// <param name="costo">costo</param>
        /// <param name="utilidad">utilidad</param>
        /// <param name="margen">margen</param>
        /// <param name="idsucursal">id sucursal</param>
        public bool UpdateRepVentasPorCla2(int idcla2, decimal um, decimal venta, decimal costo, decimal utilidad, decimal margen, int idsucursal)
        {
            // Same shape as UpdateRepVentasPorCla1 but keyed on the level-2 id. Branch columns are
            // overwritten and totals are added to on every matching row, so the
            // overwrite-versus-add difference shown there holds here too.
            string sql = "UPDATE tablarepventas SET ";
            sql = sql + "rep_um" + idsucursal.ToString() + " = @rep_um" + idsucursal.ToString() + ", ";
            sql = sql + "rep_venta" + idsucursal.ToString() + " = @rep_venta" + idsucursal.ToString() + ", ";
            sql = sql + "rep_costo" + idsucursal.ToString() + " = @rep_costo" + idsucursal.ToString() + ", ";
            sql = sql + "rep_utilidad" + idsucursal.ToString() + " = @rep_utilidad" + idsucursal.ToString() + ", ";
            sql = sql + "rep_margen" + idsucursal.ToString() + " = @rep_margen" + idsucursal.ToString() + ", ";
            sql = sql + "rep_umt = rep_umt + @rep_umt, ";
            sql = sql + "rep_ventat = rep_ventat + @rep_ventat, ";
            sql = sql + "rep_costot = rep_costot + @rep_costot, ";
            sql = sql + "rep_utilidadt = rep_utilidadt + @rep_utilidadt, ";
            sql = sql + "rep_margent = rep_margent + @rep_margent ";
            sql = sql + "WHERE ";
            // Only rep_idcla2 is tested, so every row carrying this id is changed, whatever its
            // rep_idcla1.
            sql = sql + "rep_idcla2 = @rep_idcla2 ";

            // The key parameter name must stay @rep_idcla2 to match the WHERE placeholder.
            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla2", idcla2);

            comando.Parameters.AddWithValue("@rep_um" + idsucursal.ToString(), um);
            comando.Parameters.AddWithValue("@rep_venta" + idsucursal.ToString(), venta);
            comando.Parameters.AddWithValue("@rep_costo" + idsucursal.ToString(), costo);
            comando.Parameters.AddWithValue("@rep_utilidad" + idsucursal.ToString(), utilidad);
            comando.Parameters.AddWithValue("@rep_margen" + idsucursal.ToString(), margen);

            comando.Parameters.AddWithValue("@rep_umt", um);
            comando.Parameters.AddWithValue("@rep_ventat", venta);
            comando.Parameters.AddWithValue("@rep_costot", costo);
            comando.Parameters.AddWithValue("@rep_utilidadt", utilidad);
            comando.Parameters.AddWithValue("@rep_margent", margen);

            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update tabla rep ventas
        /// </summary>
        /// <param name="idcla2">id del nivel 2, como categoria</param>
        /// <param name="um">unidades</param>
        /// <param name="venta">venta</param>
        /// <param name="costo">costo</param>
        /// <param name="utilidad">utilidad</param>
        /// <param name="margen">margen</param>
        /// <param name="idsucursal">id sucursal</param>
        public bool UpdateRepVentasPorCla2Restar(int idcla2, decimal um, decimal venta, decimal costo, decimal utilidad, decimal margen, int idsucursal)
        {
            // Level-2 counterpart of UpdateRepVentasPorCla1Restar. For branch 5 and venta 30 it
            // runs rep_venta5 = rep_venta5 - @venta and rep_ventat = rep_ventat - @rep_ventat,
            // with 30 bound to both.
            string repumsuc = "rep_um" + idsucursal.ToString();
            string repventasuc = "rep_venta" + idsucursal.ToString();
            string repcostosuc = "rep_costo" + idsucursal.ToString();
            string reputilidadsuc = "rep_utilidad" + idsucursal.ToString();
            string repmargensuc = "rep_margen" + idsucursal.ToString();

            string sql = "UPDATE tablarepventas SET ";
            sql = sql + repumsuc + " = " + repumsuc + " - @um, ";
            sql = sql + repventasuc + " = " + repventasuc + " - @venta, ";
            sql = sql + repcostosuc + " = " + repcostosuc + " - @costo, ";
            sql = sql + reputilidadsuc + " = " + reputilidadsuc + " - @utilidad, ";
            sql = sql + repmargensuc + " = " + repmargensuc + " - @margen, ";
            sql = sql + "rep_umt = rep_umt - @rep_umt, ";
            sql = sql + "rep_ventat = rep_ventat - @rep_ventat, ";
            sql = sql + "rep_costot = rep_costot - @rep_costot, ";
            sql = sql + "rep_utilidadt = rep_utilidadt - @rep_utilidadt, ";
            sql = sql + "rep_margent = rep_margent - @rep_margent ";
            sql = sql + "WHERE ";
            sql = sql + "rep_idcla2 = @rep_idcla2 ";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla2", idcla2);

            // The branch placeholders have no suffix, so the same five names serve any branch id;
            // the totals below reuse the values under their own names.
            comando.Parameters.AddWithValue("@um", um);
            comando.Parameters.AddWithValue("@venta", venta);
            comando.Parameters.AddWithValue("@costo", costo);
            comando.Parameters.AddWithValue("@utilidad", utilidad);
            comando.Parameters.AddWithValue("@margen", margen);

            comando.Parameters.AddWithValue("@rep_umt", um);
            comando.Parameters.AddWithValue("@rep_ventat", venta);
            comando.Parameters.AddWithValue("@rep_costot", costo);
            comando.Parameters.AddWithValue("@rep_utilidadt", utilidad);
            comando.Parameters.AddWithValue("@rep_margent", margen);


            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update tabla rep ventas totales
        /// </summary>
        /// <param name="idcla2">id del nivel 2, como categoria</param>
        /// <param name="um">unidades</param>
        /// <param name="venta">venta</param>
        /// <param name="costo">costo</param>
        /// <param name="utilidad">utilidad</param>
        /// <param name="margen">margen</param>
        public bool UpdateRepVentasPorCla2Total(int idcla2, decimal um, decimal venta, decimal costo, decimal utilidad, decimal margen)
        {
            // Adds to the five totals only, on every row whose rep_idcla2 matches; branch columns
            // are left alone.
            string sql = "UPDATE tablarepventas SET ";
            sql = sql + "rep_umt = rep_umt + @rep_umt, ";
            sql = sql + "rep_ventat = rep_ventat + @rep_ventat, ";
            sql = sql + "rep_costot = rep_costot + @rep_costot, ";
            sql = sql + "rep_utilidadt = rep_utilidadt + @rep_utilidadt, ";
            sql = sql + "rep_margent = rep_margent + @rep_margent ";
            sql = sql + "WHERE ";
            sql = sql + "rep_idcla2 = @rep_idcla2 ";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla2", idcla2);

            comando.Parameters.AddWithValue("@rep_umt", um);
            comando.Parameters.AddWithValue("@rep_ventat", venta);
            comando.Parameters.AddWithValue("@rep_costot", costo);
            comando.Parameters.AddWithValue("@rep_utilidadt", utilidad);
            comando.Parameters.AddWithValue("@rep_margent", margen);

            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update tabla rep ventas totales
        /// </summary>
        /// <param name="idcla2">id del nivel 2, como categoria</param>
        /// <param name="margen">margen</param>
        public bool UpdateRepVentasPorCla2Total(int idcla2, decimal margen)
        {
            // Replaces rep_margent rather than adding to it, on all rows with this level-2 id;
            // nothing else changes.
            string sql = "UPDATE tablarepventas SET ";
            sql = sql + "rep_margent = @rep_margent ";
            sql = sql + "WHERE ";
            sql = sql + "rep_idcla2 = @rep_idcla2 ";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla2", idcla2);

            comando.Parameters.AddWithValue("@rep_margent", margen);

            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update tabla rep ventas totales
        /// </summary>
        /// <param name="idcla2">id del nivel 2, como categoria</param>
        /// <param name="um">unidades</param>
        /// <param name="venta">venta</param>
        /// <param name="costo">costo</param>
        /// <param name="utilidad">utilidad</param>
        /// <param name="margen">margen</param>
        /// <param name="idsucursal">id sucursal</param>
        public bool UpdateRepVentasPorCla2TotalSuc(int idcla2, decimal um, decimal venta, decimal costo, decimal utilidad, decimal margen, int idsucursal)
        {
            // Replaces only the branch columns for the given level-2 id and leaves every t total
            // as it was.
            string sql = "UPDATE tablarepventas SET ";
            sql = sql + " rep_um" + idsucursal.ToString() + " = @rep_um" + idsucursal.ToString() + ", ";
            sql = sql + " rep_venta" + idsucursal.ToString() + " = @rep_venta" + idsucursal.ToString() + ", ";
            sql = sql + " rep_costo" + idsucursal.ToString() + " = @rep_costo" + idsucursal.ToString() + ", ";
            sql = sql + " rep_utilidad" + idsucursal.ToString() + " = @rep_utilidad" + idsucursal.ToString() + ", ";
            // As in the level-1 version, the final assignment has no comma before the space-led
            // WHERE.
            sql = sql + " rep_margen" + idsucursal.ToString() + " = @rep_margen" + idsucursal.ToString();
            sql = sql + " WHERE ";
            sql = sql + " rep_idcla2 = @rep_idcla2 ";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcla2", idcla2);

            // Suffixes must match those in the SET text, for example @rep_costo6 for branch 6.
            comando.Parameters.AddWithValue("@rep_um" + idsucursal.ToString(), um);
            comando.Parameters.AddWithValue("@rep_venta" + idsucursal.ToString(), venta);
            comando.Parameters.AddWithValue("@rep_costo" + idsucursal.ToString(), costo);
            comando.Parameters.AddWithValue("@rep_utilidad" + idsucursal.ToString(), utilidad);
            comando.Parameters.AddWithValue("@rep_margen" + idsucursal.ToString(), margen);


            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// añadir a la tabla rep ventas los valores por defecto de los totales y de cada sucursal
        /// </summary>
        /// <param name="listasucursales">lista del id de las sucursales activas</param>
        public void UpdateRepVentasDefaults(List<int> listasucursales)
        {
            // Adds a named DEFAULT 0 constraint to each total column so that newly inserted rows
            // that omit these columns start at zero instead of NULL. All five statements go in one
            // batch, separated by semicolons.
            string sql = "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_umt DEFAULT 0 FOR rep_umt; ";
            sql = sql + "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_ventat DEFAULT 0 FOR rep_ventat; ";
            sql = sql + "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_costot DEFAULT 0 FOR rep_costot; ";
            sql = sql + "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_utilidadt DEFAULT 0 FOR rep_utilidadt; ";
            sql = sql + "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_margent DEFAULT 0 FOR rep_margent; ";

            // The result of this batch is not kept, so the branch loop below runs whether or not
            // it succeeded. Constraint names such as DF_rep_umt must be unique in the database, so
            // each batch can succeed only while its names are free.
            SqlCommand comando = new SqlCommand(sql);
            ClassC.EjecutarComandoSpeculum(comando);

            // Sends one batch per active branch with five constraints each. Branches 1 and 4
            // produce DF_rep_um1 through DF_rep_margen1, then DF_rep_um4 through DF_rep_margen4.
            // An empty list adds only the total defaults.
            foreach (int x in listasucursales)
            {
                sql = "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_um" + x + " DEFAULT 0 FOR rep_um" + x + "; ";
                sql = sql + "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_venta" + x + " DEFAULT 0 FOR rep_venta" + x + "; ";
                sql = sql + "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_costo" + x + " DEFAULT 0 FOR rep_costo" + x + "; ";
                sql = sql + "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_utilidad" + x + " DEFAULT 0 FOR rep_utilidad" + x + "; ";
                sql = sql + "ALTER TABLE tablarepventas ADD CONSTRAINT DF_rep_margen" + x + " DEFAULT 0 FOR rep_margen" + x + "; ";
                // Each branch gets a fresh command built from the new text. Its result is not
                // checked either, so a failed branch does not stop the next one.
                comando = new SqlCommand(sql);
                ClassC.EjecutarComandoSpeculum(comando);
            }

        }

        ////////////// Read
        /// <summary>
        /// leer un datatable de rep ventas
        /// </summary>
        /// <returns>data table con rep ventas</returns>
        public System.Data.DataTable LeerRepVentasTable()
        {
            // Returns every column of every row in rep_id order, so the column set follows
            // whatever the table holds.
            string sql = "SELECT * ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " ORDER BY rep_id ASC ";

            return ClassC.LeerTablaSpeculum(sql);
        }

        /// <summary>
        /// leer un datatable de rep ventas suma de totales
        /// </summary>
        /// <param name="listasucursales">lista del id sucursal activo</param>
        /// <returns>data table con rep ventas suma de totales</returns>
        public System.Data.DataTable LeerRepVentasTotales(List<int> listasucursales)
        {
            // An aggregate with no GROUP BY always returns exactly one row, here holding sums over
            // the whole table. For each branch id, five SUM columns are aliased back to the column
            // name, so the result keeps names like rep_venta2.
            string sql = "SELECT ";

            foreach (int x in listasucursales)
            {
                // Each fragment ends in ", ", which is safe because the total sums always follow.
                // With an empty list the SELECT starts directly at SUM(rep_umt).
                sql = sql + "SUM(rep_um" + x + ") AS rep_um" + x + ", ";
                sql = sql + "SUM(rep_venta" + x + ") AS rep_venta" + x + ", ";
                sql = sql + "SUM(rep_costo" + x + ") AS rep_costo" + x + ", ";
                sql = sql + "SUM(rep_utilidad" + x + ") AS rep_utilidad" + x + ", ";
                // This alias has no AS, which T-SQL accepts, so the column is still named
                // rep_margen plus the branch id.
                sql = sql + "SUM(rep_margen" + x + ") rep_margen" + x + ", ";
            }

            // SUM skips NULL cells, and on an empty table each sum comes back NULL rather than 0.
            sql = sql + "SUM(rep_umt) AS rep_umt, ";
            sql = sql + "SUM(rep_ventat) AS rep_ventat, ";
            sql = sql + "SUM(rep_costot) AS rep_costot, ";
            sql = sql + "SUM(rep_utilidadt) AS rep_utilidadt, ";
            sql = sql + "SUM(rep_margent) AS rep_margent ";
            sql = sql + "FROM tablarepventas ";

            return ClassC.LeerTablaSpeculum(sql);
        }

        /// <summary>
        /// leer un datatable de rep ventas por lista de sucursales
        /// </summary>
        /// <param name="listasucursales">lista del id de las sucursales activas</param>
        /// <returns>data table con rep ventas</returns>
        public System.Data.DataTable LeerRepVentasPorArtTable(List<int> listasucursales)
        {
            // Lists article columns first, then five columns per branch in list order, then the
            // totals. Code that reads the result by position must use the same branch order.
            string sql = "SELECT ";
            sql = sql + "rep_idarticulo, ";
            sql = sql + "rep_articulo, ";
            sql = sql + "rep_artum, ";
            sql = sql + "rep_artcosto, ";

            // With branches 2 and 3 this adds rep_um2 through rep_margen2, then rep_um3 through
            // rep_margen3. An id whose columns do not exist in the table makes SQL Server refuse
            // the whole query.
            foreach (int x in listasucursales)
            {
                sql = sql + "rep_um" + x + ", ";
                sql = sql + "rep_venta" + x + ", ";
                sql = sql + "rep_costo" + x + ", ";
                sql = sql + "rep_utilidad" + x + ", ";
                sql = sql + "rep_margen" + x + ", ";
            }

            // The totals always close the list, so the last comma from the loop is always followed
            // by a column.
            sql = sql + "rep_umt, ";
            sql = sql + "rep_ventat, ";
            sql = sql + "rep_costot, ";
            sql = sql + "rep_utilidadt, ";
            sql = sql + "rep_margent ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " ORDER BY rep_id ASC ";

            return ClassC.LeerTablaSpeculum(sql);
        }

        /// <summary>
        /// leer un datatable de rep ventas divididos por nivel 1 como linea o marca
        /// </summary>
        /// <param name="listasucursales">lista del id de las sucursales activas</param>
        /// <returns>data table con rep ventas</returns>
        public System.Data.DataTable LeerRepVentasPorCla1Table(List<int> listasucursales)
        {
            // Level-1 view: the id and name of the level-1 entry, then the branch and total
            // columns, in rep_id order.
            string sql = "SELECT ";
            sql = sql + "rep_idcla1, ";
            sql = sql + "rep_cla1, ";

            foreach (int x in listasucursales)
            {
                sql = sql + "rep_um" + x + ", ";
                sql = sql + "rep_venta" + x + ", ";
                sql = sql + "rep_costo" + x + ", ";
                sql = sql + "rep_utilidad" + x + ", ";
                sql = sql + "rep_margen" + x + ", ";
            }

            // rep_margent has no trailing comma because FROM follows.
            sql = sql + "rep_umt, ";
            sql = sql + "rep_ventat, ";
            sql = sql + "rep_costot, ";
            sql = sql + "rep_utilidadt, ";
            sql = sql + "rep_margent ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " ORDER BY rep_id ASC ";

            return ClassC.LeerTablaSpeculum(sql);
        }

        /// <summary>
        /// leer un datatable de rep ventas divididos por nivel 1 como linea o marca y nivel 2 como categoria
        /// </summary>
        /// <param name="listasucursales">lista del id de las sucursales activas</param>
        /// <returns>data table con rep ventas</returns>
        public System.Data.DataTable LeerRepVentasPorCla2Table(List<int> listasucursales)
        {
            // Adds the level-2 id and name. Rows are sorted by level-1 name and then by level-2
            // name, so categories appear grouped under their line or brand rather than in rep_id
            // order.
            string sql = "SELECT ";
            sql = sql + "rep_idcla1, ";
            sql = sql + "rep_cla1, ";
            sql = sql + "rep_idcla2, ";
            sql = sql + "rep_cla2, ";

            foreach (int x in listasucursales)
            {
                sql = sql + "rep_um" + x + ", ";
                sql = sql + "rep_venta" + x + ", ";
                sql = sql + "rep_costo" + x + ", ";
                sql = sql + "rep_utilidad" + x + ", ";
                sql = sql + "rep_margen" + x + ", ";
            }

            sql = sql + "rep_umt, ";
            sql = sql + "rep_ventat, ";
            sql = sql + "rep_costot, ";
            sql = sql + "rep_utilidadt, ";
            sql = sql + "rep_margent ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " ORDER BY ";
            sql = sql + " rep_cla1 ASC, ";
            sql = sql + " rep_cla2 ASC ";

            return ClassC.LeerTablaSpeculum(sql);
        }

        /// <summary>
        /// leer rep ventas con el id articulo
        /// </summary>
        /// <param name="idarticulo">id del articulo</param>
        public int LeerRepVentasPorArt(int idarticulo)
        {
            // The id is an int, so its text can hold only digits and a minus sign. The SELECT * is
            // passed to ClassC.LeerIntSpeculum, which decides which int comes back.
            string sql = "SELECT * ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " WHERE rep_idarticulo = " + idarticulo.ToString();

            return ClassC.LeerIntSpeculum(sql);
        }


        /// <summary>
        /// leer rep ventas con el id cla 1
        /// </summary>
        /// <param name="idcla1">id cla 1 como linea o marca</param>
        public int LeerRepVentasPorCla1(int idcla1)
        {
            // Same pattern as LeerRepVentasPorArt, filtering on rep_idcla1 with the id written
            // into the text as digits.
            string sql = "SELECT * ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " WHERE rep_idcla1 = " + idcla1.ToString();

            return ClassC.LeerIntSpeculum(sql);
        }

        /// <summary>
        /// leer rep ventas con el id cla 2
        /// </summary>
        /// <param name="idcla2">id de la categoría</param>
        public int LeerRepVentasPorCla2(int idcla2)
        {
            // Same pattern again, filtering on rep_idcla2.
            string sql = "SELECT * ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " WHERE rep_idcla2 = " + idcla2.ToString();

            return ClassC.LeerIntSpeculum(sql);
        }


        ////////////// Metodos prevendedores

        /// <summary>
        /// insertar rep ventas de cliente
        /// </summary>
        /// <param name="idcliente">id del cliente</param>
        /// <param name="cliente">nombre del cliente</param>
        /// <param name="idarticulo">id artículo</param>
        /// <param name="articulo">descripción del artículo</param>
        /// <param name="um">unidad de medida</param>
        /// <param name="um2">unidad de medida en presentación</param>
        /// <param name="sunday">cantidad de domingo</param>
        /// <param name="monday">cantidad de lunes</param>
        /// <param name="tuesday">cantidad de martes</param>
        /// <param name="wednesday">cantidad de miercoles</param>
        /// <param name="thursday">cantidad de jueves</param>
        /// <param name="friday">cantidad de viernes</param>
        /// <param name="saturday">cantidad de sabado</param>
        /// <param name="total">total de la cantidad en compra</param>
        /// <param name="totalfinal">total de la cantidad en la compra final</param>
        /// <param name="ordenar">ordenar por click</param>
        public bool InsertRepVentasCte(int idcliente, string cliente, int idarticulo, string articulo, string um, string um2, decimal sunday, decimal monday, decimal tuesday, decimal wednesday, decimal thursday, decimal friday, decimal saturday, decimal total, decimal totalfinal, decimal ordenar)
        {
            // Inserts one customer-article row with its seven weekday quantities and two totals.
            // The caller supplies total and totalfinal; they are not derived here from the weekday
            // amounts.
            string sql = "INSERT tablarepventas ";
            sql = sql + "( ";
            sql = sql + "rep_idcliente, ";
            sql = sql + "rep_cliente, ";
            sql = sql + "rep_idarticulo, ";
            sql = sql + "rep_articulo, ";
            sql = sql + "rep_um, ";
            sql = sql + "rep_um2, ";
            sql = sql + "rep_sunday, ";
            sql = sql + "rep_monday, ";
            sql = sql + "rep_tuesday, ";
            sql = sql + "rep_wednesday, ";
            sql = sql + "rep_thursday, ";
            sql = sql + "rep_friday, ";
            sql = sql + "rep_saturday, ";
            sql = sql + "rep_total, ";
            sql = sql + "rep_totalfinal, ";
            // The column list and the VALUES list must keep the same sixteen entries in the same
            // order, or values land in the wrong columns.
            sql = sql + "rep_ordenar";
            sql = sql + ")";
            sql = sql + "VALUES ";
            sql = sql + "(";
            sql = sql + "@rep_idcliente, ";
            sql = sql + "@rep_cliente, ";
            sql = sql + "@rep_idarticulo, ";
            sql = sql + "@rep_articulo, ";
            sql = sql + "@rep_um, ";
            sql = sql + "@rep_um2, ";
            sql = sql + "@rep_sunday, ";
            sql = sql + "@rep_monday, ";
            sql = sql + "@rep_tuesday, ";
            sql = sql + "@rep_wednesday, ";
            sql = sql + "@rep_thursday, ";
            sql = sql + "@rep_friday, ";
            sql = sql + "@rep_saturday, ";
            sql = sql + "@rep_total, ";
            sql = sql + "@rep_totalfinal, ";
            sql = sql + "@rep_ordenar";
            sql = sql + ")";

            // Every value goes through a parameter, so text such as cliente or articulo is sent as
            // data, not spliced into the SQL. AddWithValue infers the SQL type from the .NET type
            // of each argument.
            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcliente", idcliente);
            comando.Parameters.AddWithValue("@rep_cliente", cliente);
            comando.Parameters.AddWithValue("@rep_idarticulo", idarticulo);
            comando.Parameters.AddWithValue("@rep_articulo", articulo);
            comando.Parameters.AddWithValue("@rep_um", um);
            comando.Parameters.AddWithValue("@rep_um2", um2);
            comando.Parameters.AddWithValue("@rep_sunday", sunday);
            comando.Parameters.AddWithValue("@rep_monday", monday);
            comando.Parameters.AddWithValue("@rep_tuesday", tuesday);
            comando.Parameters.AddWithValue("@rep_wednesday", wednesday);
            comando.Parameters.AddWithValue("@rep_thursday", thursday);
            comando.Parameters.AddWithValue("@rep_friday", friday);
            comando.Parameters.AddWithValue("@rep_saturday", saturday);
            comando.Parameters.AddWithValue("@rep_total", total);
            comando.Parameters.AddWithValue("@rep_totalfinal", totalfinal);
            comando.Parameters.AddWithValue("@rep_ordenar", ordenar);

            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update rep ventas de cliente
        /// </summary>
        /// <param name="idcliente">id del cliente</param>
        /// <param name="idarticulo">id artículo</param>
        /// <param name="cantidad">cantidad vendida</param>
        /// <param name="cantidadfinal">cantidad vendida final</param>
        /// <param name="dia">dia de la semana</param>
        public bool UpdateRepVentasCte(int idcliente, int idarticulo, decimal cantidad, decimal cantidadfinal, string dia)
        {
            // Adds the quantity to one weekday column and to rep_total, and the final quantity to
            // rep_totalfinal, for one client and article. For example, dia "friday" with cantidad
            // 3 and cantidadfinal 2 raises rep_friday and rep_total by 3 and rep_totalfinal by 2.
            string sql = "UPDATE tablarepventas SET ";

            // The string match is exact and case-sensitive, so dia must be one of the seven
            // lowercase English day names. Any other text adds no assignment and leaves SET
            // directly before WHERE.
            switch (dia)
            {
                case "sunday":
                    sql = sql + "rep_sunday = rep_sunday + @rep_cantidad, ";
                    sql = sql + "rep_total = rep_total + @rep_cantidad, ";
                    sql = sql + "rep_totalfinal = rep_totalfinal + @rep_cantidadfinal ";
                    break;

                case "monday":
                    sql = sql + "rep_monday = rep_monday + @rep_cantidad, ";
                    sql = sql + "rep_total = rep_total + @rep_cantidad, ";
                    sql = sql + "rep_totalfinal = rep_totalfinal + @rep_cantidadfinal ";
                    break;

                case "tuesday":
                    sql = sql + "rep_tuesday = rep_tuesday + @rep_cantidad, ";
                    sql = sql + "rep_total = rep_total + @rep_cantidad, ";
                    sql = sql + "rep_totalfinal = rep_totalfinal + @rep_cantidadfinal ";
                    break;

                case "wednesday":
                    sql = sql + "rep_wednesday = rep_wednesday + @rep_cantidad, ";
                    sql = sql + "rep_total = rep_total + @rep_cantidad, ";
                    sql = sql + "rep_totalfinal = rep_totalfinal + @rep_cantidadfinal ";
                    break;

                case "thursday":
                    sql = sql + "rep_thursday = rep_thursday + @rep_cantidad, ";
                    sql = sql + "rep_total = rep_total + @rep_cantidad, ";
                    sql = sql + "rep_totalfinal = rep_totalfinal + @rep_cantidadfinal ";
                    break;

                case "friday":
                    sql = sql + "rep_friday = rep_friday + @rep_cantidad, ";
                    sql = sql + "rep_total = rep_total + @rep_cantidad, ";
                    sql = sql + "rep_totalfinal = rep_totalfinal + @rep_cantidadfinal ";
                    break;

                case "saturday":
                    sql = sql + "rep_saturday = rep_saturday + @rep_cantidad, ";
                    sql = sql + "rep_total = rep_total + @rep_cantidad, ";
                    sql = sql + "rep_totalfinal = rep_totalfinal + @rep_cantidadfinal ";
                    break;
            }

            // The row is found by client and article together. Every row with that pair is
            // incremented, and with no such row nothing changes.
            sql = sql + "WHERE ";
            sql = sql + "rep_idcliente = @rep_idcliente ";
            sql = sql + "AND rep_idarticulo = @rep_idarticulo";

            // The four parameters serve whichever branch was chosen, since each branch uses the
            // same @rep_cantidad and @rep_cantidadfinal placeholders.
            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcliente", idcliente);
            comando.Parameters.AddWithValue("@rep_idarticulo", idarticulo);
            comando.Parameters.AddWithValue("@rep_cantidad", cantidad);
            comando.Parameters.AddWithValue("@rep_cantidadfinal", cantidadfinal);

            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// update rep ventas de cliente cuando doble click al rep
        /// </summary>
        /// <param name="idcliente">id del cliente</param>
        /// <param name="ordenar">ordenar por click</param>
        public bool UpdateRepVentasCteOrdenar(int idcliente, decimal ordenar)
        {
            // Sets rep_ordenar on every article row of the client at once, so all of that
            // customer's rows share one sort value.
            string sql = "UPDATE tablarepventas SET ";
            sql = sql + "rep_ordenar = @rep_ordenar ";
            sql = sql + "WHERE ";
            sql = sql + "rep_idcliente = @rep_idcliente ";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@rep_idcliente", idcliente);
            comando.Parameters.AddWithValue("@rep_ordenar", ordenar);

            return ClassC.EjecutarComandoSpeculum(comando);
        }

        /// <summary>
        /// leer table rep ventas por cliente
        /// </summary>
        /// <param name="ordenar">ordenar columnas por id desc cuando doble click al rep, ASC, DESC</param>
        public System.Data.DataTable LeerRepVentasCte(string ordenar)
        {
            // Reads all rows; ordenar must be exactly "ASC" or "DESC", since any other text
            // appends nothing after ORDER BY.
            string sql = "SELECT * ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " ORDER BY ";

            switch (ordenar)
            {
                // Rows are ordered by rep_ordenar in the chosen direction. Ties are always broken
                // by article description ascending, in both directions.
                case "ASC":
                    sql = sql + " rep_ordenar ASC, ";
                    sql = sql + " rep_articulo ASC ";
                    break;

                case "DESC":
                    sql = sql + " rep_ordenar DESC, ";
                    sql = sql + " rep_articulo ASC ";
                    break;
            }

            return ClassC.LeerTablaSpeculum(sql);
        }

        /// <summary>
        /// suma de rep ventas de clientes del campo total final
        /// </summary>
        public System.Data.DataTable LeerRepVentasSumaCte()
        {
            // Returns one row per distinct client with rep_totalfinal summed over all of that
            // client's article rows; NULL cells are skipped by SUM.
            string sql = "SELECT ";
            sql = sql + "rep_idcliente, ";
            sql = sql + "SUM(rep_totalfinal) AS rep_totalfinal ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " GROUP BY ";
            sql = sql + " rep_idcliente ";

            return ClassC.LeerTablaSpeculum(sql);
        }

        /// <summary>
        /// leer un rep ventas por clientes
        /// </summary>
        /// <param name="idcliente">id del cliente</param>
        /// <param name="idarticulo">id artículo</param>
        public System.Data.DataTable LeerRepVentasCte(int idcliente, int idarticulo)
        {
            // Both ids are ints written into the text as digits. Every row with that
            // client-article pair is returned, so an empty table means the pair has no row yet.
            string sql = "SELECT * ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " WHERE rep_idcliente = " + idcliente;
            sql = sql + " AND rep_idarticulo = " + idarticulo;

            return ClassC.LeerTablaSpeculum(sql);
        }

        /// <summary>
        /// leer un datatable con promociones por cliente
        /// </summary>
        /// <param name="cantidad">cantidad de la promocion</param>
        public System.Data.DataTable LeerRepVentasCteConPromo(decimal cantidad)
        {
            // Lists rep_idcliente for each row whose rep_ordenar is at least the given amount.
            // There is no DISTINCT, so a client with three qualifying article rows appears three
            // times.
            string sql = "SELECT ";
            sql = sql + "rep_idcliente ";
            sql = sql + " FROM tablarepventas ";
            sql = sql + " WHERE ";
            // InvariantCulture keeps the decimal point as '.', so 2.5 is written as 2.5 even where
            // the current culture would print 2,5, which SQL would not read as one number.
            sql = sql + " rep_ordenar >= " + cantidad.ToString(System.Globalization.CultureInfo.InvariantCulture);

            return ClassC.LeerTablaSpeculum(sql);
        }
    }
}
