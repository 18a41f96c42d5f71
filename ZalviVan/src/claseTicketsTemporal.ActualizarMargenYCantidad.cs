/*
 * Updates rows of the ticketsdetalletemporal table selected by ctd_idtemp, one group of columns
 * per method: quantities, description, margin, discounts, flat prices, price scale and sale
 * warehouse. Almost every method builds a parameterized UPDATE whose placeholders mirror the
 * column names, passes it to ClassC.EjecutarComandoLocal and returns that call's bool. Overloads
 * that share a name widen the set of columns, adding discount or flat-price fields for three
 * variants: base, m1 and m2. One UpdateCTicketDetMargenDescuento overload only returns the SQL
 * text and leaves running it to its caller. UpdateCTicketDetPromo is the one method with
 * calculations: it derives discount amounts and a margin from a promotional percentage, writes
 * them through the 15-value UpdateCTicketDetMargenDescuento and then calls CalcularTotalRenglon
 * for the row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Windows.Forms;

using Telerik.Reporting;
using Telerik.Reporting.Processing;

using System.Text;

namespace ZalviVan
{
    public partial class claseTicketsTemporal
    {
        //Ticketdetalle_Update
        public bool UpdateCTicketDetCantidad(int idtemp, string cantidad, string cantidad2, decimal cv, decimal ce)
        {
            // Overwrites the four quantity columns with the given values. cantidad and cantidad2
            // arrive as strings, so AddWithValue gives their parameters a string type, and the
            // server converts them if the columns have another type; cv and ce are sent as
            // decimals. Every row matching idtemp is changed. If no row matches, nothing is
            // written, and the method returns whatever ClassC.EjecutarComandoLocal reports.
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                "ctd_cantidad = @ctd_cantidad, " +
                "ctd_cantidad2 = @ctd_cantidad2, " +
                "ctd_cantidadventa = @ctd_cantidadventa, " +
                "ctd_cantidadespecial = @ctd_cantidadespecial " +
                "WHERE ctd_idtemp = @ctd_idtemp");
            // SqlClient binds parameters by name, so the order of these AddWithValue calls does
            // not have to follow the order of the placeholders in the SQL. Each name must match
            // its placeholder exactly, or the command fails when it runs.
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@ctd_cantidad2", cantidad2);
            cmd.Parameters.AddWithValue("@ctd_cantidadventa", cv);
            cmd.Parameters.AddWithValue("@ctd_cantidadespecial", ce);
            return ClassC.EjecutarComandoLocal(cmd);
        }

		/// <summary>
		/// Does the same quantity update as the five-argument overload and adds the six discount
		/// amount columns: total and unitary amount for the base variant, m1 and m2. Each argument
		/// pairs with the column of the same name. Swapping two of the decimals would still compile
		/// and would store them in the wrong columns.
		/// </summary>
		public bool UpdateCTicketDetCantidad(int idtemp, string cantidad, string cantidad2, decimal cv, decimal ce, decimal descuentoimporte, decimal descuentoimporteunitario, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal descuentoimportem2, decimal descuentoimporteunitariom2)
		{
			SqlCommand cmd;
			cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
				"ctd_cantidad = @ctd_cantidad, " +
				"ctd_cantidad2 = @ctd_cantidad2, " +
				"ctd_cantidadventa = @ctd_cantidadventa, " +
				"ctd_cantidadespecial = @ctd_cantidadespecial, " +
				"ctd_descuentoimporte = @ctd_descuentoimporte, " +
				"ctd_descuentoimporteunitario = @ctd_descuentoimporteunitario, " +
				"ctd_descuentoimportem1 = @ctd_descuentoimportem1, " +
				"ctd_descuentoimporteunitariom1 = @ctd_descuentoimporteunitariom1, " +
				"ctd_descuentoimportem2 = @ctd_descuentoimportem2, " +
				"ctd_descuentoimporteunitariom2 = @ctd_descuentoimporteunitariom2 " +
				"WHERE ctd_idtemp = @ctd_idtemp");
			cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
			cmd.Parameters.AddWithValue("@ctd_cantidad", cantidad);
			cmd.Parameters.AddWithValue("@ctd_cantidad2", cantidad2);
			cmd.Parameters.AddWithValue("@ctd_cantidadventa", cv);
			cmd.Parameters.AddWithValue("@ctd_cantidadespecial", ce);
			cmd.Parameters.AddWithValue("@ctd_descuentoimporte", descuentoimporte);
			cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitario", descuentoimporteunitario);
			cmd.Parameters.AddWithValue("@ctd_descuentoimportem1", descuentoimportem1);
			cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitariom1", descuentoimporteunitariom1);
			cmd.Parameters.AddWithValue("@ctd_descuentoimportem2", descuentoimportem2);
			cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitariom2", descuentoimporteunitariom2);
			return ClassC.EjecutarComandoLocal(cmd);
		}

		/// <summary>
		/// Replaces only the description text of the row and leaves quantities, margin and amounts
		/// untouched.
		/// </summary>
		public bool UpdateCTicketDetDescripcion(int idtemp, string descripcion)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                "ctd_descripcion = @ctd_descripcion " +
                "WHERE ctd_idtemp = @ctd_idtemp");
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_descripcion", descripcion);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// Sets only ctd_margen, so the flat price and amount columns keep their old values. The
        /// eight-argument overload below writes the margin together with those columns.
        /// </summary>
        public bool UpdateCTicketDetMargen(int idtemp, decimal margen)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                "ctd_margen = @ctd_margen " +
                "WHERE ctd_idtemp = @ctd_idtemp");
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_margen", margen);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// Writes the margin with the flat price and flat amount for the base variant, m1 and m2.
        /// All seven columns go in one UPDATE, so they change together.
        /// </summary>
        public bool UpdateCTicketDetMargen(int idtemp, decimal margen, decimal precioplano, decimal importeplano, decimal precioplanom1, decimal importeplanom1, decimal precioplanom2, decimal importeplanom2)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                "ctd_margen = @ctd_margen, " +
                "ctd_precioplano = @ctd_precioplano, " +
                "ctd_importeplano = @ctd_importeplano, " +
                "ctd_precioplanom1 = @ctd_precioplanom1, " +
                "ctd_importeplanom1 = @ctd_importeplanom1, " +
                "ctd_precioplanom2 = @ctd_precioplanom2, " +
                "ctd_importeplanom2 = @ctd_importeplanom2 " +
                "WHERE ctd_idtemp = @ctd_idtemp");
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_margen", margen);
            cmd.Parameters.AddWithValue("@ctd_precioplano", precioplano);
            cmd.Parameters.AddWithValue("@ctd_importeplano", importeplano);
            cmd.Parameters.AddWithValue("@ctd_precioplanom1", precioplanom1);
            cmd.Parameters.AddWithValue("@ctd_importeplanom1", importeplanom1);
            cmd.Parameters.AddWithValue("@ctd_precioplanom2", precioplanom2);
            cmd.Parameters.AddWithValue("@ctd_importeplanom2", importeplanom2);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// Sets the margin and three quantity columns in one statement. Unlike
        /// UpdateCTicketDetCantidad, cantidad is a decimal here, and ctd_cantidad2 is not touched,
        /// so it keeps its previous value.
        /// </summary>
        public bool UpdateCTicketDetMargenyCantidad(int idtemp, decimal margen, decimal cantidad, decimal cv, decimal ce)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                "ctd_margen = @ctd_margen, " +
                "ctd_cantidad = @ctd_cantidad, " +
                "ctd_cantidadventa = @ctd_cantidadventa, " +
                "ctd_cantidadespecial = @ctd_cantidadespecial " +
                "WHERE ctd_idtemp = @ctd_idtemp;");
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_margen", margen);
            cmd.Parameters.AddWithValue("@ctd_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@ctd_cantidadventa", cv);
            cmd.Parameters.AddWithValue("@ctd_cantidadespecial", ce);
            return ClassC.EjecutarComandoLocal(cmd);
        }

		/// <summary>
		/// Adds the six discount amount columns to the previous overload's set. ctd_cantidad2 is
		/// again left unchanged.
		/// </summary>
		public bool UpdateCTicketDetMargenyCantidad(int idtemp, decimal margen, decimal cantidad, decimal cv, decimal ce, decimal descuentoimporte, decimal descuentoimporteunitario, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal descuentoimportem2, decimal descuentoimporteunitariom2)
		{
			SqlCommand cmd;
			cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
				"ctd_margen = @ctd_margen, " +
				"ctd_cantidad = @ctd_cantidad, " +
				"ctd_cantidadventa = @ctd_cantidadventa, " +
				"ctd_cantidadespecial = @ctd_cantidadespecial, " +
				"ctd_descuentoimporte = @ctd_descuentoimporte, " +
				"ctd_descuentoimporteunitario = @ctd_descuentoimporteunitario, " +
				"ctd_descuentoimportem1 = @ctd_descuentoimportem1, " +
				"ctd_descuentoimporteunitariom1 = @ctd_descuentoimporteunitariom1, " +
				"ctd_descuentoimportem2 = @ctd_descuentoimportem2, " +
				"ctd_descuentoimporteunitariom2 = @ctd_descuentoimporteunitariom2 " +
				"WHERE ctd_idtemp = @ctd_idtemp;");
			cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
			cmd.Parameters.AddWithValue("@ctd_margen", margen);
			cmd.Parameters.AddWithValue("@ctd_cantidad", cantidad);
			cmd.Parameters.AddWithValue("@ctd_cantidadventa", cv);
			cmd.Parameters.AddWithValue("@ctd_cantidadespecial", ce);
			cmd.Parameters.AddWithValue("@ctd_descuentoimporte", descuentoimporte);
			cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitario", descuentoimporteunitario);
			cmd.Parameters.AddWithValue("@ctd_descuentoimportem1", descuentoimportem1);
			cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitariom1", descuentoimporteunitariom1);
			cmd.Parameters.AddWithValue("@ctd_descuentoimportem2", descuentoimportem2);
			cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitariom2", descuentoimporteunitariom2);
			return ClassC.EjecutarComandoLocal(cmd);
		}

		/// <summary>
		/// Sets the margin and the discount percentage only. The discount amount columns are not
		/// recomputed here, so they keep their old values until another method writes them.
		/// </summary>
		public bool UpdateCTicketDetMargenyDesc(int idtemp, decimal margen, decimal descuentoporciento)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                "ctd_margen = @ctd_margen, " +
                "ctd_descuentoporciento = @ctd_descuentoporciento " +
                "WHERE ctd_idtemp = @ctd_idtemp");
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_margen", margen);
            cmd.Parameters.AddWithValue("@ctd_descuentoporciento", descuentoporciento);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// This overload shares a name with the one above but clears discounts instead of setting
        /// one. Every discount percentage, amount and unitary column for the base variant, m1 and
        /// m2 is set to zero, ctd_tipopreciomayoreo is set to zero, and only the margin comes from
        /// the caller. Calling this overload instead of the other one by argument count wipes all
        /// discount data of the row.
        /// </summary>
        public bool UpdateCTicketDetMargenyDesc(int idtemp, decimal margen)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +

                "ctd_descuentoporciento = '0', " +
                "ctd_descuento = 0, " +
                "ctd_descuentounitario = 0, " +
                "ctd_descuentoimporte = 0, " +
                "ctd_descuentoimporteunitario = 0, " +

                "ctd_descuentom1 = 0, " +
                "ctd_descuentounitariom1 = 0, " +
                "ctd_descuentoimportem1 = 0, " +
                "ctd_descuentoimporteunitariom1 = 0, " +

                "ctd_descuentom2 = 0, " +
                "ctd_descuentounitariom2 = 0, " +
                "ctd_descuentoimportem2 = 0, " +
                "ctd_descuentoimporteunitariom2 = 0, " +

                "ctd_tipopreciomayoreo = 0, " +

                "ctd_margen = @ctd_margen " +
                "WHERE ctd_idtemp = @ctd_idtemp"
                );
            // Two parameters are enough, because every other column gets a literal zero written in
            // the SQL text.
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_margen", margen);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// Changes only the discount percentage and leaves the margin and every discount amount
        /// column as they were.
        /// </summary>
        public bool UpdateCTicketDetDescuento(int idtemp, decimal descuentoporciento)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                "ctd_descuentoporciento = @ctd_descuentoporciento " +
                "WHERE ctd_idtemp = @ctd_idtemp");
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_descuentoporciento", descuentoporciento);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// Stores the margin together with the price scale id and its name, so a row moved to
        /// another scale gets its new margin in the same statement.
        /// </summary>
        public bool UpdateCTicketDetEscala(int idtemp, decimal margen, int idescalaprecio, String escalaprecio)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                "ctd_margen = @ctd_margen, " +
                "ctd_idescalaprecio = @ctd_idescalaprecio, " +
                "ctd_escalaprecio = @ctd_escalaprecio " +
                "WHERE ctd_idtemp = @ctd_idtemp");
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_margen", margen);
            cmd.Parameters.AddWithValue("@ctd_idescalaprecio", idescalaprecio);
            cmd.Parameters.AddWithValue("@ctd_escalaprecio", escalaprecio);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// Writes the margin, the discount percentage and twelve discount columns in one statement:
        /// discount, unitary discount, amount and unitary amount for the base variant, m1 and m2.
        /// UpdateCTicketDetPromo calls this overload. The 21-argument overload below extends it
        /// with the flat price columns.
        /// </summary>
        public bool UpdateCTicketDetMargenDescuento(int idtemp, decimal margen, decimal descuentoporciento, decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                //INICIO RENGLON 1
				"ctd_margen = @ctd_margen, " +
                "ctd_descuentoporciento = @ctd_descuentoporciento, " +
                "ctd_descuento = @ctd_descuento, " +
                "ctd_descuentounitario = @ctd_descuentounitario, " +
                "ctd_descuentoimporte = @ctd_descuentoimporte, " +
                "ctd_descuentoimporteunitario = @ctd_descuentoimporteunitario, " +

                "ctd_descuentom1 = @ctd_descuentom1, " +
                "ctd_descuentounitariom1 = @ctd_descuentounitariom1, " +
                "ctd_descuentoimportem1 = @ctd_descuentoimportem1, " +
                "ctd_descuentoimporteunitariom1 = @ctd_descuentoimporteunitariom1, " +

                "ctd_descuentom2 = @ctd_descuentom2, " +
                "ctd_descuentounitariom2 = @ctd_descuentounitariom2, " +
                "ctd_descuentoimportem2 = @ctd_descuentoimportem2, " +
                "ctd_descuentoimporteunitariom2 = @ctd_descuentoimporteunitariom2 " +
                //FIN RENGLON 1
                "WHERE ctd_idtemp = @ctd_idtemp"
                );
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_margen", margen);
            cmd.Parameters.AddWithValue("@ctd_descuentoporciento", descuentoporciento);
            cmd.Parameters.AddWithValue("@ctd_descuento", descuento);
            cmd.Parameters.AddWithValue("@ctd_descuentounitario", descuentounitario);
            cmd.Parameters.AddWithValue("@ctd_descuentoimporte", descuentoimporte);
            cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitario", descuentoimporteunitario);

            cmd.Parameters.AddWithValue("@ctd_descuentom1", descuentom1);
            cmd.Parameters.AddWithValue("@ctd_descuentounitariom1", descuentounitariom1);
            cmd.Parameters.AddWithValue("@ctd_descuentoimportem1", descuentoimportem1);
            cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitariom1", descuentoimporteunitariom1);

            cmd.Parameters.AddWithValue("@ctd_descuentom2", descuentom2);
            cmd.Parameters.AddWithValue("@ctd_descuentounitariom2", descuentounitariom2);
            cmd.Parameters.AddWithValue("@ctd_descuentoimportem2", descuentoimportem2);
            cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitariom2", descuentoimporteunitariom2);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// Returns the UPDATE text instead of running it, so nothing reaches the database unless
        /// the caller runs the string. Values are written into the text with AppendFormat, which
        /// formats each number with the current culture rather than binding parameters. The
        /// statement ends with a semicolon and a newline, so several returned strings can be joined
        /// into one batch. It is the only variant that also sets ctd_idobjetoimpuesto.
        /// </summary>
        public string UpdateCTicketDetMargenDescuento(int idtemp, int idobjetoimpuesto, decimal margen, decimal descuentoporciento, decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("UPDATE ticketsdetalletemporal SET ");
			sql.AppendFormat("ctd_idobjetoimpuesto = {0}, ", idobjetoimpuesto).AppendLine();
			sql.AppendFormat("ctd_margen = {0}, ", margen).AppendLine();
			sql.AppendFormat("ctd_descuentoporciento = {0}, ", descuentoporciento).AppendLine();
			sql.AppendFormat("ctd_descuento = {0}, ", descuento).AppendLine();
			sql.AppendFormat("ctd_descuentounitario = {0}, ", descuentounitario).AppendLine();
			sql.AppendFormat("ctd_descuentoimporte = {0}, ", descuentoimporte).AppendLine();
			sql.AppendFormat("ctd_descuentoimporteunitario = {0}, ", descuentoimporteunitario).AppendLine();
			sql.AppendFormat("ctd_descuentom1 = {0}, ", descuentom1).AppendLine();
			sql.AppendFormat("ctd_descuentounitariom1 = {0}, ", descuentounitariom1).AppendLine();
			sql.AppendFormat("ctd_descuentoimportem1 = {0}, ", descuentoimportem1).AppendLine();
			sql.AppendFormat("ctd_descuentoimporteunitariom1 = {0}, ", descuentoimporteunitariom1).AppendLine();
			sql.AppendFormat("ctd_descuentom2 = {0}, ", descuentom2).AppendLine();
			sql.AppendFormat("ctd_descuentounitariom2 = {0}, ", descuentounitariom2).AppendLine();
			sql.AppendFormat("ctd_descuentoimportem2 = {0}, ", descuentoimportem2).AppendLine();
			sql.AppendFormat("ctd_descuentoimporteunitariom2 = {0} ", descuentoimporteunitariom2).AppendLine();
			// The last SET entry has no trailing comma, and the WHERE clause closes the statement.
			// Keep that shape when adding or reordering columns, or the text becomes invalid SQL.
			sql.AppendFormat("WHERE ctd_idtemp = {0};", idtemp).AppendLine();
			return sql.ToString();
		}
        /// <summary>
        /// Does the same as the 15-value overload and adds the flat price and flat amount columns
        /// for the base variant, m1 and m2. Margin, discounts and flat values are stored together
        /// for the row in a single UPDATE.
        /// </summary>
        public bool UpdateCTicketDetMargenDescuento(int idtemp, decimal margen, decimal descuentoporciento, decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2, decimal precioplano, decimal importeplano, decimal precioplanom1, decimal importeplanom1, decimal precioplanom2, decimal importeplanom2)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                //INICIO RENGLON 1
                        "ctd_margen = @ctd_margen, " +
                        "ctd_descuentoporciento = @ctd_descuentoporciento, " +
                        "ctd_descuento = @ctd_descuento, " +
                        "ctd_descuentounitario = @ctd_descuentounitario, " +
                        "ctd_descuentoimporte = @ctd_descuentoimporte, " +
                        "ctd_descuentoimporteunitario = @ctd_descuentoimporteunitario, " +

                        "ctd_descuentom1 = @ctd_descuentom1, " +
                        "ctd_descuentounitariom1 = @ctd_descuentounitariom1, " +
                        "ctd_descuentoimportem1 = @ctd_descuentoimportem1, " +
                        "ctd_descuentoimporteunitariom1 = @ctd_descuentoimporteunitariom1, " +

                        "ctd_descuentom2 = @ctd_descuentom2, " +
                        "ctd_descuentounitariom2 = @ctd_descuentounitariom2, " +
                        "ctd_descuentoimportem2 = @ctd_descuentoimportem2, " +
                        "ctd_descuentoimporteunitariom2 = @ctd_descuentoimporteunitariom2, " +

                        "ctd_precioplano = @ctd_precioplano, " +
                        "ctd_importeplano = @ctd_importeplano, " +
                        "ctd_precioplanom1 = @ctd_precioplanom1, " +
                        "ctd_importeplanom1 = @ctd_importeplanom1, " +
                        "ctd_precioplanom2 = @ctd_precioplanom2, " +
                        "ctd_importeplanom2 = @ctd_importeplanom2 " +
                //FIN RENGLON 1
                "WHERE ctd_idtemp = @ctd_idtemp"
                );
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_margen", margen);
            cmd.Parameters.AddWithValue("@ctd_descuentoporciento", descuentoporciento);
            cmd.Parameters.AddWithValue("@ctd_descuento", descuento);
            cmd.Parameters.AddWithValue("@ctd_descuentounitario", descuentounitario);
            cmd.Parameters.AddWithValue("@ctd_descuentoimporte", descuentoimporte);
            cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitario", descuentoimporteunitario);

            cmd.Parameters.AddWithValue("@ctd_descuentom1", descuentom1);
            cmd.Parameters.AddWithValue("@ctd_descuentounitariom1", descuentounitariom1);
            cmd.Parameters.AddWithValue("@ctd_descuentoimportem1", descuentoimportem1);
            cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitariom1", descuentoimporteunitariom1);

            cmd.Parameters.AddWithValue("@ctd_descuentom2", descuentom2);
            cmd.Parameters.AddWithValue("@ctd_descuentounitariom2", descuentounitariom2);
            cmd.Parameters.AddWithValue("@ctd_descuentoimportem2", descuentoimportem2);
            cmd.Parameters.AddWithValue("@ctd_descuentoimporteunitariom2", descuentoimporteunitariom2);

            cmd.Parameters.AddWithValue("@ctd_precioplano", precioplano);
            cmd.Parameters.AddWithValue("@ctd_importeplano", importeplano);
            cmd.Parameters.AddWithValue("@ctd_precioplanom1", precioplanom1);
            cmd.Parameters.AddWithValue("@ctd_importeplanom1", importeplanom1);
            cmd.Parameters.AddWithValue("@ctd_precioplanom2", precioplanom2);
            cmd.Parameters.AddWithValue("@ctd_importeplanom2", importeplanom2);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// Adds the given amounts to the current quantities instead of replacing them; the server
        /// computes the sums inside one UPDATE. For example, a row holding ctd_cantidad 2, called
        /// with cantidad 3, ends with 5, and a negative argument lowers the value. In SQL a NULL
        /// column plus any number stays NULL, so a row whose quantity is NULL does not accumulate.
        /// </summary>
        public bool UpdateCTicketDetConcentrar(int idtemp, decimal cantidad, decimal cantidad2, decimal cantidadventa, decimal cantidadespecial)
        {
            SqlCommand cmd;
            cmd = new SqlCommand(
                "UPDATE ticketsdetalletemporal SET " +
                    "ctd_cantidad = ctd_cantidad + @ctd_cantidad, " +
                    "ctd_cantidad2 = ctd_cantidad2 + @ctd_cantidad2, " +
                    "ctd_cantidadventa = ctd_cantidadventa + @ctd_cantidadventa, " +
                    "ctd_cantidadespecial = ctd_cantidadespecial + @ctd_cantidadespecial " +
                "WHERE ctd_idtemp = @ctd_idtemp; "
                );
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@ctd_cantidad2", cantidad2);
            cmd.Parameters.AddWithValue("@ctd_cantidadventa", cantidadventa);
            cmd.Parameters.AddWithValue("@ctd_cantidadespecial", cantidadespecial);
            return ClassC.EjecutarComandoLocal(cmd);
        }
        /// <summary>
        /// Applies a promotional discount percentage to one row. It reads the tax rate and factor
        /// from DtImpuestosTraslados and turns descuentopromo into a discounted unit price. It then
        /// searches for the margin whose ClassAb.GetPrecio result matches that price and derives
        /// the discount amounts for the base variant, m1 and m2. Finally it writes them with
        /// UpdateCTicketDetMargenDescuento and calls CalcularTotalRenglon. The bool from the write
        /// is not checked, so CalcularTotalRenglon runs even when the write returns false.
        /// </summary>
        public void UpdateCTicketDetPromo(int idtemp, int idsuco, int idtero, decimal cantidad, decimal costounidad, decimal preciounidad, decimal descuentopromo, String operacionm2, decimal tipocambio, bool retenerimpuestos, DataTable DtImpuestosTraslados)
        {
            // FACTOR PARA CALCULAR EL IVA DE LOS PRODUCTOS QUE COTIZAN O REGISTRAN CON IVA INCLUIDO
            decimal tasa, factor;
            // tasa and factor are filled by GetTrasladoTasa through out parameters, which
            // overwrite these zeros. They then feed GetMargen, GetUnitario and the margin search
            // below.
            tasa = 0; factor = 0;
            ClassAb.GetTrasladoTasa(DtImpuestosTraslados, out tasa, out factor);
            //INICIO RENGLON 1
            decimal resdescuentoporciento = descuentopromo;
            // Example: preciounidad 100 and descuentopromo 15 give resdescuento 100 * 0.15 = 15.00
            // and resprecio 85.00. Both are rounded to two decimals, so the target price is a cent
            // value.
            decimal resdescuento = Math.Round((preciounidad * (descuentopromo / 100)), 2);
            decimal resprecio = Math.Round((preciounidad - resdescuento), 2);
            // The first margin estimate comes from the discounted price and the cost. GetPrecio is
            // then called with this margin and the discount percentage to check whether it gives
            // back resprecio, and the loops below close any gap.
            decimal resmargen = ClassAb.GetMargen(resprecio, costounidad, tasa, factor);

            //-- OBTENEMOS Y AJUSTAMOS EL PRECIO CON EL DESCUENTO
            decimal resPrecioPublico = ClassAb.GetPrecio(costounidad, resmargen, resdescuentoporciento, DtImpuestosTraslados);

            // If the recomputed price is above the target, the margin is lowered in steps of
            // 0.000001, and the price is recomputed after each step. The mirror branch raises the
            // margin while the price is below the target. When the prices are equal, both branches
            // are skipped and the first estimate stays. Each step costs one GetPrecio call, so a
            // wide gap means many calls.
            if (resPrecioPublico > resprecio)
            {
                bool flag = true;
                // The first step is taken before the loop, so the first recalculation already uses
                // a changed margin.
                resmargen -= 0.000001M;
                do
                {
                    resPrecioPublico = ClassAb.GetPrecio(costounidad, resmargen, resdescuentoporciento, DtImpuestosTraslados);
                    flag = resPrecioPublico > resprecio;
                    // The margin is decreased only while the price is still too high. For example,
                    // a price of 85.01 against 85.00 takes another step; once GetPrecio returns
                    // 85.00, the loop ends and that margin is kept.
                    resmargen -= (flag) ? 0.000001M : 0;
                } while (flag);
            }
            else if (resPrecioPublico < resprecio)
            {
                bool flag = true;
                // This steps upward the same way and stops at the first margin whose price is no
                // longer below resprecio.
                resmargen += 0.000001M;
                do
                {
                    resPrecioPublico = ClassAb.GetPrecio(costounidad, resmargen, resdescuentoporciento, DtImpuestosTraslados);
                    flag = resPrecioPublico < resprecio;
                    resmargen += (flag) ? 0.000001M : 0;
                } while (flag);
            }

            // The base discount per unit is the rounded resdescuento. GetUnitario derives its
            // unitary value from the tax rate and factor at two decimals. Both are multiplied by
            // cantidad and rounded to cents; for example, cantidad 3 with resdescuento 15.00 gives
            // resdescuentoimporte 45.00.
            decimal resdescuentounitario = resdescuento;
            decimal resdescuentoimporteunitario = ClassAb.GetUnitario(resdescuentounitario, tasa, factor, 2);
            decimal resdescuentoimporte = Math.Round((cantidad * resdescuentounitario), 2);
            decimal resdescuentoimporteitario = Math.Round((cantidad * resdescuentoimporteunitario), 2);

            // The m1 values repeat the base ones. resdescuentom1 equals resdescuento, and its
            // unitary value is computed from the same input as the base unitary value.
            decimal resdescuentom1 = resdescuento;
            decimal resdescuentounitariom1 = ClassAb.GetUnitario(resdescuentounitario, tasa, factor, 2);
            decimal resdescuentomoneda1 = Math.Round((cantidad * resdescuentom1), 2);
            decimal resdescuentomoneda1unitario = Math.Round((cantidad * resdescuentounitariom1), 2);

            // For m2, the discount first goes through ClassAb.ConvertirMoneda with operacionm2 and
            // tipocambio. After that it is handled like the base values: unitary value from
            // GetUnitario, then both amounts multiplied by cantidad.
            decimal resdescuentom2 = ClassAb.ConvertirMoneda(operacionm2, resdescuento, tipocambio);
            decimal resdescuentounitariom2 = ClassAb.GetUnitario(resdescuentom2, tasa, factor, 2);
            decimal resdescuentomoneda2 = Math.Round((cantidad * resdescuentom2), 2);
            decimal resdescuentomoneda2unitario = Math.Round((cantidad * resdescuentounitariom2), 2);

            // Values are matched by position with the parameters of the 15-value overload, so
            // changing the order of these arguments changes which column receives each value.
            // After the write, CalcularTotalRenglon runs for the same idtemp with idsuco, idtero,
            // retenerimpuestos and operacionm2.
            UpdateCTicketDetMargenDescuento(idtemp, resmargen, resdescuentoporciento, resdescuentounitario, resdescuentoimporteunitario, resdescuentoimporte, resdescuentoimporteitario, resdescuentom1, resdescuentounitariom1, resdescuentomoneda1, resdescuentomoneda1unitario, resdescuentom2, resdescuentounitariom2, resdescuentomoneda2, resdescuentomoneda2unitario);
            //FIN RENGLON 1
            CalcularTotalRenglon(idtemp, idsuco, idtero, retenerimpuestos, operacionm2);
        }

        /// <summary>
        /// Sets only the sale warehouse id of the row and leaves every quantity, price and discount
        /// column untouched.
        /// </summary>
        public bool UpdateCTicketDetAlmacenVenta(int idtemp, int idalmacenventa)
        {
            SqlCommand cmd;
            cmd = new SqlCommand("UPDATE ticketsdetalletemporal SET " +
                "ctd_idalmacenventa = @ctd_idalmacenventa " +
                "WHERE ctd_idtemp = @ctd_idtemp"
                );
            cmd.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@ctd_idalmacenventa", idalmacenventa);
            return ClassC.EjecutarComandoLocal(cmd);
        }

    }
}
