/*
 * Builds and runs SQL Server statements over four working tables: customs-document concept rows
 * (conceptosportedocuaduanera), combo detail rows of an account (restcuentasdetallecombo), extra
 * sale data keyed by a temp id (ventainfoextra), and a sales report table (tablarepventas). Each
 * write method fills a SqlCommand with named parameters, hands it to
 * ClassC.EjecutarComandoSpeculum and returns that call's bool. Each read method builds a SELECT
 * string and returns what ClassC.LeerTablaSpeculum or ClassC.LeerIntSpeculum gives back. The
 * report methods pick per-branch columns by appending idsucursal to the column name. A report row
 * can therefore be inserted with only its article data, its branch columns overwritten one branch
 * at a time, and its running totals in the columns ending in t added to or subtracted from. These
 * methods keep no state of their own between calls; the tables are the only thing they share.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Clase para Speculum
    /// </summary>
    public partial class claseSpeculum
    {
        #region "Constructores"
        #endregion
        #region "BorrarConceptosPorteDocuAduana"
        #region "BorrarConceptosPorteDocuAduana con Mensaje"
        /// <summary>
        /// Returns the text of a statement that empties the whole conceptosportedocuaduanera table.
        /// The text ends in a line break, so several such strings can be joined into one batch.
        /// Nothing is run here; the caller decides when to execute it.
        /// </summary>
        public string BorrarConceptosPorteDocuAduanastr()
        {
            // There is no WHERE clause, so when this text runs it removes every row, not just the
            // rows of one temp id.
            string msj = "DELETE FROM conceptosportedocuaduanera;" + Environment.NewLine;
            return msj;
        }
        #endregion
        #region "BorrarConceptosPorteDocuAduana"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool BorrarConceptosPorteDocuAduana(
                int idtemp
                )
        {
            // Removes only the concept rows tagged with the given temp id, and rows of other temp
            // ids stay. The id travels as a parameter, so the command text is identical on every
            // call.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "DELETE FROM conceptosportedocuaduanera " +
                    " WHERE cpp_idtemp = @cpp_idtemp");
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@cpp_idtemp", idtemp);
            // The result is passed straight through from ClassC.EjecutarComandoSpeculum. This
            // method adds no check of its own on how many rows were deleted.
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "BorrarConceptosPorteDocuAduana"
        /// <summary>
        /// Does the same delete as the idtemp version but keys it on the merchandise id. It clears
        /// every concept row linked to one merchandise entry, whatever temp id those rows carry.
        /// </summary>
        public bool BorrarConceptosPorteDocuAduanaM(
                int idmercancia
                )
        {
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "DELETE FROM conceptosportedocuaduanera " +
                    " WHERE cpp_idmercancia = @cpp_idmercancia");
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@cpp_idmercancia", idmercancia);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #endregion
        #region "LeerSiguienteIdTempDocuAduana"
        /// <returns>
        /// regresa posicion
        /// </returns>
        public int LeerSiguienteIdTempDocuAduana()
        {
            // Computes the next temp id as one more than the largest stored cpp_idtemp. With ids 3
            // and 7 in the table, the result is 8.
            string querystats = "SELECT ";
            // On an empty table MAX yields NULL, and ISNULL turns it into 0. Without it the sum
            // would be NULL instead of 1, so the first id handed out is 1.
            querystats += " ISNULL(MAX(cpp_idtemp), 0) + 1 ";
            querystats += " FROM conceptosportedocuaduanera ";
            // The id is only read, not reserved, and no row is written. Calling this twice without
            // inserting returns the same number both times.
            return ClassC.LeerIntSpeculum(querystats);
        }
        #endregion
        #region "LeerConceptosPorteDocuAduana"

        /// <summary>
        /// Returns every concept row with no filter and no ORDER BY, so row order is whatever SQL
        /// Server returns.
        /// </summary>
        public DataTable LeerConceptosPorteDocuAduana()
        {
            string queryIndiv = "SELECT * FROM conceptosportedocuaduanera";
            return ClassC.LeerTablaSpeculum(queryIndiv);
        }

        /// <summary>
        /// Unlike the delete methods, this filter places the merchandise id into the SQL text by
        /// concatenation rather than sending it as a parameter. An id with no concept rows matches
        /// nothing.
        /// </summary>
        public DataTable LeerConceptosPorteDocuAduana(int idmercancia)
        {
            string queryIndiv = "SELECT * ";
            queryIndiv += "FROM conceptosportedocuaduanera ";
            queryIndiv += "WHERE cpp_idmercancia = " + idmercancia.ToString();
            return ClassC.LeerTablaSpeculum(queryIndiv);
        }
        #endregion
        #region "InsertCuentaDetalleComboTemp"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool InsertCuentaDetalleComboTemp(
                long idcuenta,
                int idsucursal,
                int idterminal,
                int comanda,
                DateTime fecha,
                int persona,
                int idarticulo,
                int idarticulopadre,
                int posicionpadre,
                int idescalaprecio,
                int idvariante,
                int idvarianteconsin,
                string descripcion,
                string comentarios,
                string cantidad,
                string costom1,
                string margen,
                string descuentoporciento,
                string precio,
                string importe,
                string preciounitario,
                string importeunitario,
                string descuento,
                string descuentoimporte,
                string descuentounitario,
                string descuentounitarioimporte,
                string ivas,
                string ieps,
                string retisr,
                string retiva,
                string retiep,
                string preciom2,
                string importem2,
                string preciounitariom2,
                string importeunitariom2,
                string descuentom2,
                string descuentoimportem2,
                string descuentounitariom2,
                string descuentounitarioimportem2,
                string ivasm2,
                string iepsm2,
                string retisrm2,
                string retivam2,
                string retiepm2,
                int posicion,
                int subposicion,
                int idtemporal,
                int idareaproduccion,
                int impresa,
                int cobrar,
                int statusmonitor
                )
        {
            // Inserts one combo detail row for an account. Each of the 51 columns has a matching @
            // placeholder and a matching AddWithValue call below. The column list, the VALUES list
            // and the parameter calls must stay in step, because SQL Server rejects a command with
            // a placeholder that has no parameter.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "INSERT restcuentasdetallecombo " +
                    "(cued_idcuenta, " +
                    "cued_idsucursal, " +
                    "cued_idterminal, " +
                    "cued_comanda, " +
                    "cued_fecha, " +
                    "cued_persona, " +
                    "cued_idarticulo, " +
                    "cued_idarticulopadre, " +
                    "cued_posicionpadre, " +
                    "cued_idescalaprecio, " +
                    "cued_idvariante, " +
                    "cued_idvarianteconsin, " +
                    "cued_descripcion, " +
                    "cued_comentarios, " +
                    "cued_cantidad, " +
                    "cued_costom1, " +
                    "cued_margen, " +
                    "cued_descuentoporciento, " +
                    "cued_precio, " +
                    "cued_importe, " +
                    "cued_preciounitario, " +
                    "cued_importeunitario, " +
                    "cued_descuento, " +
                    "cued_descuentoimporte, " +
                    "cued_descuentounitario, " +
                    "cued_descuentounitarioimporte, " +
                    "cued_ivas, " +
                    "cued_ieps, " +
                    "cued_retisr, " +
                    "cued_retiva, " +
                    "cued_retiep, " +
                    "cued_preciom2, " +
                    "cued_importem2, " +
                    "cued_preciounitariom2, " +
                    "cued_importeunitariom2, " +
                    "cued_descuentom2, " +
                    "cued_descuentoimportem2, " +
                    "cued_descuentounitariom2, " +
                    "cued_descuentounitarioimportem2, " +
                    "cued_ivasm2, " +
                    "cued_iepsm2, " +
                    "cued_retisrm2, " +
                    "cued_retivam2, " +
                    "cued_retiepm2, " +
                    "cued_posicion, " +
                    "cued_subposicion, " +
                    "cued_idtemporal, " +
                    "cued_idareaproduccion, " +
                    "cued_impresa, " +
                    "cued_cobrar, " +
                    "cued_statusmonitor) " +
                    "VALUES " +
                    "(@cued_idcuenta, " +
                    "@cued_idsucursal, " +
                    "@cued_idterminal, " +
                    "@cued_comanda, " +
                    "@cued_fecha, " +
                    "@cued_persona, " +
                    "@cued_idarticulo, " +
                    "@cued_idarticulopadre, " +
                    "@cued_posicionpadre, " +
                    "@cued_idescalaprecio, " +
                    "@cued_idvariante, " +
                    "@cued_idvarianteconsin, " +
                    "@cued_descripcion, " +
                    "@cued_comentarios, " +
                    "@cued_cantidad, " +
                    "@cued_costom1, " +
                    "@cued_margen, " +
                    "@cued_descuentoporciento, " +
                    "@cued_precio, " +
                    "@cued_importe, " +
                    "@cued_preciounitario, " +
                    "@cued_importeunitario, " +
                    "@cued_descuento, " +
                    "@cued_descuentoimporte, " +
                    "@cued_descuentounitario, " +
                    "@cued_descuentounitarioimporte, " +
                    "@cued_ivas, " +
                    "@cued_ieps, " +
                    "@cued_retisr, " +
                    "@cued_retiva, " +
                    "@cued_retiep, " +
                    "@cued_preciom2, " +
                    "@cued_importem2, " +
                    "@cued_preciounitariom2, " +
                    "@cued_importeunitariom2, " +
                    "@cued_descuentom2, " +
                    "@cued_descuentoimportem2, " +
                    "@cued_descuentounitariom2, " +
                    "@cued_descuentounitarioimportem2, " +
                    "@cued_ivasm2, " +
                    "@cued_iepsm2, " +
                    "@cued_retisrm2, " +
                    "@cued_retivam2, " +
                    "@cued_retiepm2, " +
                    "@cued_posicion, " +
                    "@cued_subposicion, " +
                    "@cued_idtemporal, " +
                    "@cued_idareaproduccion, " +
                    "@cued_impresa, " +
                    "@cued_cobrar, " +
                    "@cued_statusmonitor) ");
            // The money, tax and quantity values arrive as strings, so AddWithValue types those
            // parameters as NVarChar. Any conversion to a numeric column type is left to SQL
            // Server, and text it cannot convert makes the insert fail.
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idcuenta", idcuenta);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idsucursal", idsucursal);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idterminal", idterminal);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_comanda", comanda);
            // fecha is sent as a DateTime parameter, so no date formatting ever enters the SQL
            // text.
            microsoftSQLInsert.Parameters.AddWithValue("@cued_fecha", fecha);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_persona", persona);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idarticulo", idarticulo);
            // idarticulopadre and posicionpadre tie this combo row to its parent line. The
            // two-argument overloads of DeleteCuentaDetalleTemp and LeerCuentaDetalleComboTemp
            // select rows by exactly this pair.
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idarticulopadre", idarticulopadre);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_posicionpadre", posicionpadre);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idescalaprecio", idescalaprecio);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idvariante", idvariante);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idvarianteconsin", idvarianteconsin);
            // A null string here leaves the parameter with no value, and ADO.NET treats such a
            // parameter as not supplied, so the command fails. Callers must pass a non-null string
            // for descripcion, comentarios and every amount field.
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descripcion", descripcion);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_comentarios", comentarios);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_cantidad", cantidad);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_costom1", costom1);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_margen", margen);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descuentoporciento", descuentoporciento);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_precio", precio);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_importe", importe);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_preciounitario", preciounitario);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_importeunitario", importeunitario);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descuento", descuento);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descuentoimporte", descuentoimporte);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descuentounitario", descuentounitario);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descuentounitarioimporte", descuentounitarioimporte);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_ivas", ivas);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_ieps", ieps);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_retisr", retisr);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_retiva", retiva);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_retiep", retiep);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_preciom2", preciom2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_importem2", importem2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_preciounitariom2", preciounitariom2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_importeunitariom2", importeunitariom2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descuentom2", descuentom2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descuentoimportem2", descuentoimportem2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descuentounitariom2", descuentounitariom2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_descuentounitarioimportem2", descuentounitarioimportem2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_ivasm2", ivasm2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_iepsm2", iepsm2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_retisrm2", retisrm2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_retivam2", retivam2);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_retiepm2", retiepm2);
            // posicion and subposicion fix the row's place in the detail list.
            // LeerCuentaDetalleComboTemp sorts by them, and the parameterless
            // DeleteCuentaDetalleTemp removes only rows whose posicion is above zero.
            microsoftSQLInsert.Parameters.AddWithValue("@cued_posicion", posicion);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_subposicion", subposicion);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idtemporal", idtemporal);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_idareaproduccion", idareaproduccion);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_impresa", impresa);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_cobrar", cobrar);
            microsoftSQLInsert.Parameters.AddWithValue("@cued_statusmonitor", statusmonitor);
            // Returns the executor's bool unchanged. Nothing is retried or rolled back here if one
            // insert of a series fails.
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "DeleteCuentaDetalleTemp"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool DeleteCuentaDetalleTemp()
        {
            // Clears the combo detail rows whose cued_posicion is above zero. Rows stored with
            // posicion 0 or below survive: a row inserted with posicion 0 is kept, while one with
            // posicion 1 is removed.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "DELETE FROM restcuentasdetallecombo " +
                    "WHERE cued_posicion > 0 ");
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "DeleteCuentaDetalleTemp"
        public bool DeleteCuentaDetalleTemp(
                int idarticulopadre,
                int posicionpadre
                )
        {
            // Removes just the combo rows of one parent line, and both the parent article and the
            // parent position must match. If the same article sits at positions 1 and 2, clearing
            // position 1 leaves the rows of position 2 in place.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "DELETE FROM restcuentasdetallecombo " +
                    "WHERE cued_idarticulopadre = " +
                    "@cued_idarticulopadre " +
                    " AND cued_posicionpadre = " +
                    "@cued_posicionpadre");
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@cued_idarticulopadre", idarticulopadre);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@cued_posicionpadre", posicionpadre);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "LeerCuentaDetalleComboTemp"
        /// <returns>
        /// regresa renglones de detalle
        /// </returns>
        public DataTable LeerCuentaDetalleComboTemp()
        {
            // Returns all combo rows ordered by posicion, then subposicion, for example (1,0),
            // (1,2), (2,1). Rows of different parents are interleaved in that order.
            string querystats = "SELECT * ";
            querystats += "FROM restcuentasdetallecombo ";
            querystats += " ORDER BY ";
            querystats += " cued_posicion ASC, ";
            querystats += " cued_subposicion ASC";
            return
                    ClassC.LeerTablaSpeculum(querystats);
        }
        public DataTable LeerCuentaDetalleComboTemp(
                int idarticulopadre,
                int posicionpadre
                )
        {
            // Uses the same ordering as the overload above but is limited to one parent line. Both
            // ids are concatenated into the SQL text rather than sent as parameters.
            string querystats = "SELECT * ";
            querystats += "FROM restcuentasdetallecombo ";
            querystats += "WHERE cued_idarticulopadre = " +
                    idarticulopadre.ToString();
            querystats += " AND cued_posicionpadre = " +
                    posicionpadre.ToString();
            querystats += " ORDER BY ";
            querystats += " cued_posicion ASC, ";
            querystats += " cued_subposicion ASC";
            return
                    ClassC.LeerTablaSpeculum(querystats);
        }
        #endregion
        #region "InsertVentaInfoExtra"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool InsertVentaInfoExtra(
                int idtemp,
                int idvendedor,
                string comentarios,
                DateTime fechaventa
                )
        {
            // Inserts one extra-data row for a sale, keyed by the temp id. UpdateVentaInfoExtra,
            // UpdateVentaInfoExtraVendedor and LeerVentaInfoExtra later find it by the same
            // vie_idtemp.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "INSERT ventainfoextra " +
                    "(vie_idtemp, " +
                    "vie_idvendedor, " +
                    "vie_comentarios, " +
                    "vie_fechaventa) " +
                    "VALUES " +
                    "(@vie_idtemp, " +
                    "@vie_idvendedor, " +
                    "@vie_comentarios, " +
                    "@vie_fechaventa)");
            // The four parameters may be added in any order, because SqlClient binds them by name,
            // not by position.
            microsoftSQLInsert.Parameters.AddWithValue("@vie_idtemp", idtemp);
            microsoftSQLInsert.Parameters.AddWithValue("@vie_idvendedor", idvendedor);
            microsoftSQLInsert.Parameters.AddWithValue("@vie_comentarios", comentarios);
            microsoftSQLInsert.Parameters.AddWithValue("@vie_fechaventa", fechaventa);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "UpdateVentaInfoExtra"
        /// <returns>
        /// Value
        /// </returns>
        public bool UpdateVentaInfoExtra(
                int idtemp,
                int idvendedor,
                string comentarios,
                DateTime fechaventa
                )
        {
            // Overwrites the seller, comments and sale date of every row with this temp id. If no
            // such row exists, the UPDATE changes nothing and no row is created, so
            // InsertVentaInfoExtra must have run first.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "UPDATE ventainfoextra SET " +
                    " vie_idvendedor = @vie_idvendedor, " +
                    " vie_comentarios = @vie_comentarios, " +
                    " vie_fechaventa = @vie_fechaventa " +
                    " WHERE vie_idtemp = @vie_idtemp;");
            // The temp id parameter serves only the WHERE clause. vie_idtemp itself is never
            // changed by this update.
            microsoftSQLInsert.Parameters.AddWithValue("@vie_idtemp", idtemp);
            microsoftSQLInsert.Parameters.AddWithValue("@vie_idvendedor", idvendedor);
            microsoftSQLInsert.Parameters.AddWithValue("@vie_comentarios", comentarios);
            microsoftSQLInsert.Parameters.AddWithValue("@vie_fechaventa", fechaventa);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "UpdateVentaInfoExtraVendedor"
        /// <returns>
        /// Value
        /// </returns>
        public bool UpdateVentaInfoExtraVendedor(
                int idtemp,
                int idvendedor
                )
        {
            // Changes only the seller and leaves the stored comments and sale date as they are.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "UPDATE ventainfoextra SET " +
                    " vie_idvendedor = @vie_idvendedor " +
                    " WHERE vie_idtemp = @vie_idtemp;");
            microsoftSQLInsert.Parameters.AddWithValue("@vie_idtemp", idtemp);
            microsoftSQLInsert.Parameters.AddWithValue("@vie_idvendedor", idvendedor);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "DeleteVentaInfoExtra"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool DeleteVentaInfoExtra(
                )
        {
            // Empties the whole ventainfoextra table, not just one temp id's row, because the
            // statement has no WHERE clause.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "DELETE FROM ventainfoextra;");
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "LeerVentaInfoExtra"
        /// <returns>
        /// regresa renglones de detalle
        /// </returns>
        public DataTable LeerVentaInfoExtra(
            int idtemp
                )
        {
            // Reads the extra data for one temp id. Every row with that vie_idtemp comes back, and
            // an unknown id matches no rows.
            string querystats = "SELECT * ";
            querystats += "FROM ventainfoextra ";
            querystats += "WHERE vie_idtemp = " + idtemp.ToString();
            return
                    ClassC.LeerTablaSpeculum(querystats);
        }
        #endregion
        #region "Inventario"
        #region "InsertRepVentas"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool InsertRepVentas(int idcla1, string cla1, int idcla2, string cla2,
            int idarticulo, string articulo, string artum, decimal artcosto,
            decimal um, decimal venta, decimal costo, decimal utilidad, decimal margen,
            decimal umt, decimal ventat, decimal costot, decimal utilidadt, decimal margent,
            int idsucursal)
        {
            // Inserts a report row for one article with its two classification pairs, its cost and
            // the five figures of a single branch. Branch columns are named by appending
            // idsucursal: with idsucursal 3 the statement writes rep_um3, rep_venta3, rep_costo3,
            // rep_utilidad3 and rep_margen3. A column with that suffix must therefore exist in
            // tablarepventas. Columns of other branches are not listed and take whatever the table
            // supplies.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "INSERT tablarepventas " +
                    "(rep_idcla1, " +
                    "rep_cla1, " +
                    "rep_idcla2, " +
                    "rep_cla2, " +
                    "rep_idarticulo, " +
                    "rep_articulo, " +
                    "rep_artum, " +
                    "rep_artcosto, " +
                    "rep_um" + idsucursal.ToString() + ", " +
                    "rep_venta" + idsucursal.ToString() + ", " +
                    "rep_costo" + idsucursal.ToString() + ", " +
                    "rep_utilidad" + idsucursal.ToString() + ", " +
                    "rep_margen" + idsucursal.ToString() + ", " +
                    "rep_umt, " +
                    "rep_ventat, " +
                    "rep_costot, " +
                    "rep_utilidadt, " +
                    "rep_margent)" +
                    "VALUES " +
                    "(@rep_idcla1, " +
                    "@rep_cla1, " +
                    "@rep_idcla2, " +
                    "@rep_cla2, " +
                    "@rep_idarticulo, " +
                    "@rep_articulo, " +
                    "@rep_artum, " +
                    "@rep_artcosto, " +
                    "@rep_um" + idsucursal.ToString() + ", " +
                    "@rep_venta" + idsucursal.ToString() + ", " +
                    "@rep_costo" + idsucursal.ToString() + ", " +
                    "@rep_utilidad" + idsucursal.ToString() + ", " +
                    "@rep_margen" + idsucursal.ToString() + ", " +
                    "@rep_umt, " +
                    "@rep_ventat, " +
                    "@rep_costot, " +
                    "@rep_utilidadt, " +
                    "@rep_margent)");
            microsoftSQLInsert.Parameters.AddWithValue("@rep_idcla1", idcla1);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_cla1", cla1);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_idcla2", idcla2);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_cla2", cla2);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_idarticulo", idarticulo);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_articulo", articulo);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_artum", artum);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_artcosto", artcosto);
            // The parameter names carry the same suffix as the columns. The name built here must
            // match the placeholder built in the VALUES list above, or the command has an
            // undeclared variable.
            microsoftSQLInsert.Parameters.AddWithValue("@rep_um" + idsucursal.ToString(), um);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_venta" + idsucursal.ToString(), venta);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_costo" + idsucursal.ToString(), costo);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_utilidad" + idsucursal.ToString(), utilidad);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_margen" + idsucursal.ToString(), margen);
            // The total columns receive their starting values here. Later update calls add to them
            // or subtract from them instead of replacing them.
            microsoftSQLInsert.Parameters.AddWithValue("@rep_umt", umt);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_ventat", ventat);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_costot", costot);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_utilidadt", utilidadt);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_margent", margent);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "InsertRepVentas"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool InsertRepVentas(int idcla1, string cla1, int idcla2, string cla2,
            int idarticulo, string articulo, string artum, decimal artcosto)
        {
            // Writes only the classification, article and cost columns, leaving every branch and
            // total column to the table's own values. The update methods below can then fill the
            // row, since they find it by rep_idarticulo alone.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "INSERT tablarepventas " +
                    "(rep_idcla1, " +
                    "rep_cla1, " +
                    "rep_idcla2, " +
                    "rep_cla2, " +
                    "rep_idarticulo, " +
                    "rep_articulo, " +
                    "rep_artum, " +
                    "rep_artcosto)" +
                    "VALUES " +
                    "(@rep_idcla1, " +
                    "@rep_cla1, " +
                    "@rep_idcla2, " +
                    "@rep_cla2, " +
                    "@rep_idarticulo, " +
                    "@rep_articulo, " +
                    "@rep_artum, " +
                    "@rep_artcosto)");
            microsoftSQLInsert.Parameters.AddWithValue("@rep_idcla1", idcla1);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_cla1", cla1);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_idcla2", idcla2);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_cla2", cla2);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_idarticulo", idarticulo);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_articulo", articulo);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_artum", artum);
            microsoftSQLInsert.Parameters.AddWithValue("@rep_artcosto", artcosto);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "UpdateRepVentasPorArt"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool UpdateRepVentasPorArt(
            int idarticulo,
            decimal um,
            decimal venta,
            decimal costo,
            decimal utilidad,
            decimal margen,
            int idsucursal
            )
        {
            // Overwrites the branch columns while increasing the totals by the same figures. With
            // idsucursal 2, rep_venta2 at 0 and rep_ventat at 500, passing venta 120 leaves
            // rep_venta2 = 120 and rep_ventat = 620. Calling it twice for the same article and
            // branch sets rep_venta2 to the last value but adds to the total both times.
            string query = "UPDATE tablarepventas SET ";
            query += "rep_um" + idsucursal.ToString() + " = @rep_um" + idsucursal.ToString() + ", ";
            query += "rep_venta" + idsucursal.ToString() + " = @rep_venta" + idsucursal.ToString() + ", ";
            query += "rep_costo" + idsucursal.ToString() + " = @rep_costo" + idsucursal.ToString() + ", ";
            query += "rep_utilidad" + idsucursal.ToString() + " = @rep_utilidad" + idsucursal.ToString() + ", ";
            query += "rep_margen" + idsucursal.ToString() + " = @rep_margen" + idsucursal.ToString() + ", ";
            // SQL arithmetic with NULL gives NULL, so a total column still holding NULL stays NULL
            // however much is added.
            query += "rep_umt = rep_umt + @rep_umt, ";
            query += "rep_ventat = rep_ventat + @rep_ventat, ";
            query += "rep_costot = rep_costot + @rep_costot, ";
            query += "rep_utilidadt = rep_utilidadt + @rep_utilidadt, ";
            // The margin is summed into rep_margent like the other totals. The two-argument
            // UpdateRepVentasPorArtTotal instead sets rep_margent outright.
            query += "rep_margent = rep_margent + @rep_margent ";
            query += "WHERE ";
            // The match is on article id alone, so every row with this rep_idarticulo is updated,
            // whatever its classification.
            query += "rep_idarticulo = @rep_idarticulo ";
            SqlCommand microsoftSQLInsert = new SqlCommand(query);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_idarticulo", idarticulo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_um" + idsucursal.ToString(), um);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_venta" + idsucursal.ToString(), venta);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_costo" + idsucursal.ToString(), costo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_utilidad" + idsucursal.ToString(), utilidad);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_margen" + idsucursal.ToString(), margen);
            // The totals reuse the method's own arguments. Each of um, venta, costo, utilidad and
            // margen feeds both a branch parameter and a total parameter.
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_umt", um);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_ventat", venta);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_costot", costo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_utilidadt", utilidad);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_margent", margen);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "UpdateRepVentasPorArt"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool UpdateRepVentasPorArtRestar(
            int idarticulo,
            decimal um,
            decimal venta,
            decimal costo,
            decimal utilidad,
            decimal margen,
            int idsucursal
            )
        {
            // The suffixed column names are built once into locals. The parameters use fixed short
            // names such as @um and @venta, because only the column names change from branch to
            // branch.
            string um_ = "rep_um" + idsucursal.ToString();
            string venta_ = "rep_venta" + idsucursal.ToString();
            string costo_ = "rep_costo" + idsucursal.ToString();
            string utilidad_ = "rep_utilidad" + idsucursal.ToString();
            string margen_ = "rep_margen" + idsucursal.ToString();
            string query = "UPDATE tablarepventas SET ";
            // Unlike UpdateRepVentasPorArt, this reduces both the branch columns and the totals.
            // With rep_venta1 = 100 and rep_ventat = 250, venta 40 on branch 1 leaves 60 and 210.
            // After an UpdateRepVentasPorArt call, subtracting the same figures restores the
            // totals, but the branch column ends at zero rather than at its earlier value.
            query += um_ + " = " + um_ + " - @um, ";
            query += venta_ + " = " + venta_ + " - @venta, ";
            query += costo_ + " = " + costo_ + " - @costo, ";
            query += utilidad_ + " = " + utilidad_ + " - @utilidad, ";
            query += margen_ + " = " + margen_ + " - @margen, ";
            query += "rep_umt = rep_umt - @rep_umt, ";
            query += "rep_ventat = rep_ventat - @rep_ventat, ";
            query += "rep_costot = rep_costot - @rep_costot, ";
            query += "rep_utilidadt = rep_utilidadt - @rep_utilidadt, ";
            query += "rep_margent = rep_margent - @rep_margent ";
            query += "WHERE ";
            query += "rep_idarticulo = @rep_idarticulo ";
            // The command text holds only column names built from idsucursal; every amount still
            // travels as a parameter.
            SqlCommand microsoftSQLInsert = new SqlCommand(query);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_idarticulo", idarticulo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@um", um);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@venta", venta);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@costo", costo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@utilidad", utilidad);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@margen", margen);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_umt", um);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_ventat", venta);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_costot", costo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_utilidadt", utilidad);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_margent", margen);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "UpdateRepVentasPorArtTotal"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool UpdateRepVentasPorArtTotal(
            int idarticulo,
            decimal um,
            decimal venta,
            decimal costo,
            decimal utilidad,
            decimal margen
            )
        {
            // Adds the figures only to the total columns, leaving every branch column untouched.
            // For example, rep_umt 10 plus um 4 gives 14.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "UPDATE tablarepventas SET " +
                    "rep_umt = rep_umt + @rep_umt, " +
                    "rep_ventat = rep_ventat + @rep_ventat, " +
                    "rep_costot = rep_costot + @rep_costot, " +
                    "rep_utilidadt = rep_utilidadt + @rep_utilidadt, " +
                    "rep_margent = rep_margent + @rep_margent " +
                    "WHERE " +
                    "rep_idarticulo = @rep_idarticulo ");
            // Every row with this rep_idarticulo receives the addition.
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_idarticulo", idarticulo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_umt", um);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_ventat", venta);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_costot", costo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_utilidadt", utilidad);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_margent", margen);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "UpdateRepVentasPorArtTotal"
        /// <returns>
        /// True si se efectuo la operacion con exito.
        /// </returns>
        public bool UpdateRepVentasPorArtTotal(
            int idarticulo,
            decimal margen
            )
        {
            // Sets rep_margent to the given margin outright, replacing whatever sum the other
            // updates built up. A stored 75 becomes the 25 passed in.
            SqlCommand microsoftSQLInsert = new SqlCommand(
                    "UPDATE tablarepventas SET " +
                    "rep_margent = @rep_margent " +
                    "WHERE " +
                    "rep_idarticulo = @rep_idarticulo ");
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_idarticulo", idarticulo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_margent", margen);
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #region "UpdateRepVentasPorArtTotalSuc"
        public bool UpdateRepVentasPorArtTotalSuc(
            int idarticulo,
            decimal um,
            decimal venta,
            decimal costo,
            decimal utilidad,
            decimal margen,
            int idsucursal
            )
        {
            // Overwrites the five columns of one branch and leaves the totals alone. Combined with
            // the six-argument UpdateRepVentasPorArtTotal, it has the same effect as one
            // UpdateRepVentasPorArt call.
            string query = "UPDATE tablarepventas SET ";
            query += " rep_um" + idsucursal.ToString() + " = @rep_um" + idsucursal.ToString() + ", ";
            query += " rep_venta" + idsucursal.ToString() + " = @rep_venta" + idsucursal.ToString() + ", ";
            query += " rep_costo" + idsucursal.ToString() + " = @rep_costo" + idsucursal.ToString() + ", ";
            query += " rep_utilidad" + idsucursal.ToString() + " = @rep_utilidad" + idsucursal.ToString() + ", ";
            // The last branch assignment has no trailing comma because the WHERE clause follows it
            // directly. The leading space before WHERE keeps the two words apart.
            query += " rep_margen" + idsucursal.ToString() + " = @rep_margen" + idsucursal.ToString();
            query += " WHERE ";
            query += " rep_idarticulo = @rep_idarticulo ";
            SqlCommand microsoftSQLInsert = new SqlCommand(query);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_idarticulo", idarticulo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_um" + idsucursal.ToString(), um);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_venta" + idsucursal.ToString(), venta);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_costo" + idsucursal.ToString(), costo);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_utilidad" + idsucursal.ToString(), utilidad);
            microsoftSQLInsert.Parameters.AddWithValue(
                    "@rep_margen" + idsucursal.ToString(), margen);
            // Returns the executor's bool. The update is a single statement, so all five branch
            // columns change together or the statement fails as a whole.
            return ClassC.EjecutarComandoSpeculum(
                    microsoftSQLInsert);
        }
        #endregion
        #endregion
    }
}
