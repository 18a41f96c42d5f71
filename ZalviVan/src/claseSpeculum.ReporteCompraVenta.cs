/*
 * Builds SQL Server statements by hand and passes them to ClassC: writes go to
 * EjecutarComandoSpeculum and give back its bool, table reads go to LeerTablaSpeculum and
 * single-value reads go to LeerDecimalSpeculum. The first two groups both use tablarepventas but
 * with different column sets. The sales/purchase group keys rows by the calendar day of
 * rep_fechaventa and has one column per class id in the forms rep_cantidadventaN and
 * rep_cantidadcompraN. The weekday group keys rows by branch id plus article id and keeps one
 * quantity column per weekday. A caller should insert a row first and then update it, because the
 * UPDATE statements only change rows that already exist. The last group keeps class-1/class-2
 * pairs in tempseleccionarcla1cla2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public partial class claseSpeculum
    {
        //SECCION DE TABLA Reporte de Ventas y Compras por Venta
        public bool InsertRepVentasCompraVenta(DateTime fecha, List<int> listacla2)
        {
            // Inserts one zeroed row for the day in fecha. Both column lists are built from
            // listacla2, so every id in it must have matching rep_cantidadventaN and
            // rep_cantidadcompraN columns. T-SQL accepts INSERT without INTO.
            string query = "INSERT tablarepventas ";
            query = query + "( ";
            query = query + "rep_fechav, ";
            query = query + "rep_fechaventa, ";
            // One venta column per class id, in list order. For example, [3, 7] gives
            // "rep_cantidadventa3, rep_cantidadventa7, ". The same list drives the compra columns
            // and both runs of zeros below, so column and value counts always match. For n ids
            // there are 2n + 7 of each, and an empty list gives 7.
            foreach (int idcla2 in listacla2)
            {
                query = query + "rep_cantidadventa" + idcla2.ToString() + ", ";
            }
            query = query + "rep_totalventa, ";
            query = query + "rep_espacio, ";
            query = query + "rep_fechac, ";
            query = query + "rep_fechacompra, ";
            foreach (int idcla2 in listacla2)
            {
                query = query + "rep_cantidadcompra" + idcla2.ToString() + ", ";
            }
            query = query + "rep_totalcompra ";
            query = query + ")";
            query = query + "VALUES ";
            query = query + "(";
            // ToShortDateString follows the current culture, so this text column holds a
            // culture-formatted date. rep_fechaventa gets a fixed year-month-day form, and the
            // update and read methods match rows on that column.
            query = query + "'" + fecha.ToShortDateString() + "', ";
            query = query + "'" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "', ";
            // One 0.00 per venta column, in the same order as the loop that named them.
            foreach (int idcla2 in listacla2)
            {
                query = query + "0.00, ";
            }
            query = query + "0.00, ";
            // rep_espacio starts as an empty string.
            query = query + "'', ";
            // The purchase date columns get the same two values as the sale date columns, so both
            // halves of the row start on the same day.
            query = query + "'" + fecha.ToShortDateString() + "', ";
            query = query + "'" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "', ";
            foreach (int idcla2 in listacla2)
            {
                query = query + "0.00, ";
            }
            // rep_totalcompra has no trailing comma because it is the last value before the
            // closing parenthesis.
            query = query + "0.00 ";
            query = query + ")";
            SqlCommand cmd = new SqlCommand(query);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Same row layout as the overload above. The difference is that rep_fechav comes from the
        /// caller's fechastr as a parameter rather than from fecha, and rep_fechac is set to a
        /// single space instead of a date.
        /// </summary>
        public bool InsertRepVentasCompraVenta(DateTime fecha, string fechastr, List<int> listacla2)
        {
            string query = "INSERT tablarepventas ";
            query = query + "( ";
            query = query + "rep_fechav, ";
            query = query + "rep_fechaventa, ";
            foreach (int idcla2 in listacla2)
            {
                query = query + "rep_cantidadventa" + idcla2.ToString() + ", ";
            }
            query = query + "rep_totalventa, ";
            query = query + "rep_espacio, ";
            query = query + "rep_fechac, ";
            query = query + "rep_fechacompra, ";
            foreach (int idcla2 in listacla2)
            {
                query = query + "rep_cantidadcompra" + idcla2.ToString() + ", ";
            }
            query = query + "rep_totalcompra ";
            query = query + ")";
            query = query + "VALUES ";
            query = query + "(";
            // The only parameterized value in the statement; everything else is literal text.
            query = query + "@rep_fechav, ";
            query = query + "'" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "', ";
            foreach (int idcla2 in listacla2)
            {
                query = query + "0.00, ";
            }
            query = query + "0.00, ";
            query = query + "'', ";
            // rep_fechac gets one space, unlike rep_espacio just above, which gets an empty
            // string.
            query = query + "' ', ";
            query = query + "'" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "', ";
            foreach (int idcla2 in listacla2)
            {
                query = query + "0.00, ";
            }
            query = query + "0.00 ";
            query = query + ")";
            SqlCommand cmd = new SqlCommand(query);
            // The cast to object lets ?? choose DBNull.Value when fechastr is null, so the column
            // is written as SQL NULL instead of the parameter going unset.
            cmd.Parameters.AddWithValue("@rep_fechav", (object)fechastr ?? DBNull.Value);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Writes the class column for the day and adds to the running totals in the same
        /// statement. The class column is overwritten, but the total is incremented. Calling twice
        /// for class 3 on one day with ventas 5 and then 8 leaves rep_cantidadventa3 = 8 and adds
        /// 13 to rep_totalventa.
        /// </summary>
        public bool UpdateRepVentasComVenCyV(int idcla2, int anio, int mes, int dia, decimal cantidadcompra, decimal cantidadventa)
        {
            // The class id is placed straight into the column name because a column name cannot be
            // passed as a parameter. The date parts and amounts are passed as parameters.
            SqlCommand cmd = new SqlCommand(
            "UPDATE tablarepventas SET "
            + "rep_cantidadcompra" + idcla2.ToString() + " = @rep_cantidadcompra, "
            + "rep_totalcompra = rep_totalcompra + @rep_cantidadcompra, "
            + "rep_cantidadventa" + idcla2.ToString() + " = @rep_cantidadventa, "
            + "rep_totalventa = rep_totalventa + @rep_cantidadventa "
            + "WHERE "
            + " YEAR(rep_fechaventa) = @rep_anio "
            + " AND MONTH(rep_fechaventa) = @rep_mes "
            + " AND DAY(rep_fechaventa) = @rep_dia "
            );
            cmd.Parameters.AddWithValue("@rep_anio", anio);
            cmd.Parameters.AddWithValue("@rep_mes", mes);
            cmd.Parameters.AddWithValue("@rep_dia", dia);
            cmd.Parameters.AddWithValue("@rep_cantidadcompra", cantidadcompra);
            cmd.Parameters.AddWithValue("@rep_cantidadventa", cantidadventa);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Produces the same statement and parameters as UpdateRepVentasComVenCyV, so it has the
        /// same effect: the class columns are overwritten and both totals are incremented.
        /// </summary>
        public bool UpdateRepVentasComVenCyVtot(int idcla2, int anio, int mes, int dia, decimal cantidadcompra, decimal cantidadventa)
        {
            SqlCommand cmd = new SqlCommand(
            "UPDATE tablarepventas SET "
            + "rep_cantidadcompra" + idcla2.ToString() + " = @rep_cantidadcompra, "
            + "rep_totalcompra = rep_totalcompra + @rep_cantidadcompra, "
            + "rep_cantidadventa" + idcla2.ToString() + " = @rep_cantidadventa, "
            + "rep_totalventa = rep_totalventa + @rep_cantidadventa "
            + "WHERE "
            + " YEAR(rep_fechaventa) = @rep_anio "
            + " AND MONTH(rep_fechaventa) = @rep_mes "
            + " AND DAY(rep_fechaventa) = @rep_dia "
            );
            cmd.Parameters.AddWithValue("@rep_anio", anio);
            cmd.Parameters.AddWithValue("@rep_mes", mes);
            cmd.Parameters.AddWithValue("@rep_dia", dia);
            cmd.Parameters.AddWithValue("@rep_cantidadcompra", cantidadcompra);
            cmd.Parameters.AddWithValue("@rep_cantidadventa", cantidadventa);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Overwrites only the class venta column for the day. rep_totalventa is left as it is, so
        /// the total is no longer the sum it was built from.
        /// </summary>
        public bool UpdateRepVentasComVenV(int idcla2, int anio, int mes, int dia, decimal cantidadventa)
        {
            SqlCommand cmd = new SqlCommand(
            "UPDATE tablarepventas SET "
            + "rep_cantidadventa" + idcla2.ToString() + " = @rep_cantidadventa "
            + "WHERE "
            + " YEAR(rep_fechaventa) = @rep_anio "
            + " AND MONTH(rep_fechaventa) = @rep_mes "
            + " AND DAY(rep_fechaventa) = @rep_dia "
            );
            cmd.Parameters.AddWithValue("@rep_anio", anio);
            cmd.Parameters.AddWithValue("@rep_mes", mes);
            cmd.Parameters.AddWithValue("@rep_dia", dia);
            cmd.Parameters.AddWithValue("@rep_cantidadventa", cantidadventa);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Stores margen in the class venta column, the same column UpdateRepVentasComVenV writes,
        /// so whichever call runs last decides its value. Totals are not touched.
        /// </summary>
        public bool UpdateRepVentasComVenMargen(int idcla2, int anio, int mes, int dia, decimal margen)
        {
            SqlCommand cmd = new SqlCommand(
            "UPDATE tablarepventas SET "
            + "rep_cantidadventa" + idcla2.ToString() + " = @rep_margen "
            + "WHERE "
            + " YEAR(rep_fechaventa) = @rep_anio "
            + " AND MONTH(rep_fechaventa) = @rep_mes "
            + " AND DAY(rep_fechaventa) = @rep_dia "
            );
            cmd.Parameters.AddWithValue("@rep_anio", anio);
            cmd.Parameters.AddWithValue("@rep_mes", mes);
            cmd.Parameters.AddWithValue("@rep_dia", dia);
            cmd.Parameters.AddWithValue("@rep_margen", margen);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Also writes to rep_cantidadventaN, with the same WHERE clause and no change to totals.
        /// Its SQL differs from UpdateRepVentasComVenMargen only in the parameter name.
        /// </summary>
        public bool UpdateRepVentasComVenMargenPorCompra(int idcla2, int anio, int mes, int dia, decimal cantidad)
        {
            SqlCommand cmd = new SqlCommand(
            "UPDATE tablarepventas SET "
            + "rep_cantidadventa" + idcla2.ToString() + " = @rep_cantidad "
            + "WHERE "
            + " YEAR(rep_fechaventa) = @rep_anio "
            + " AND MONTH(rep_fechaventa) = @rep_mes "
            + " AND DAY(rep_fechaventa) = @rep_dia "
            );
            cmd.Parameters.AddWithValue("@rep_anio", anio);
            cmd.Parameters.AddWithValue("@rep_mes", mes);
            cmd.Parameters.AddWithValue("@rep_dia", dia);
            cmd.Parameters.AddWithValue("@rep_cantidad", cantidad);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        public DataTable LeerRepVentasCompraVenta()
        {
            // Returns every row, both sales/purchase rows and weekday rows, ordered by rep_id.
            string query = "SELECT * ";
            query += " FROM tablarepventas ";
            query += " ORDER BY rep_id ASC";
            return ClassC.LeerTablaSpeculum(query);
        }
        /// <summary>
        /// Sums one class's venta column over all rows dated after 1900. SUM over no matching rows,
        /// or over only NULLs, gives NULL, and ISNULL turns that into 0. Two rows holding 12.50 and
        /// 7.50 give 20.00.
        /// </summary>
        public decimal LeerRepVentasCompraVentaV(int idcla2)
        {
            string query = "SELECT ";
            query = query + "ISNULL(SUM(rep_cantidadventa" + idcla2.ToString() + "), 0) AS rep_cantidadventa ";
            query += "FROM tablarepventas ";
            query += "WHERE ";
            // The year filter leaves out rows whose rep_fechaventa is NULL or has a year of 1900
            // or earlier.
            query += "YEAR(rep_fechaventa) > 1900 ";
            return ClassC.LeerDecimalSpeculum(query);
        }
        /// <summary>
        /// Works like LeerRepVentasCompraVentaV but sums the class purchase column.
        /// </summary>
        public decimal LeerRepVentasCompraVentaC(int idcla2)
        {
            string query = "SELECT ";
            query = query + "ISNULL(SUM(rep_cantidadcompra" + idcla2.ToString() + "), 0) AS rep_cantidadcompra ";
            query += "FROM tablarepventas ";
            query += "WHERE ";
            query += "YEAR(rep_fechaventa) > 1900 ";
            return ClassC.LeerDecimalSpeculum(query);
        }

        /// <summary>
        /// Reads rep_cantidadventaN for one calendar day, under the alias rep_cantidadcompra.
        /// ISNULL only covers a NULL value in a matched row. What comes back when no row matches,
        /// or when several do, depends on LeerDecimalSpeculum.
        /// </summary>
        public decimal LeerRepVentasCompraVentaCdia(int idcla2, int anio, int mes, int dia)
        {
            string query = "SELECT ";
            query = query + "ISNULL(rep_cantidadventa" + idcla2.ToString() + ", 0) AS rep_cantidadcompra ";
            query += "FROM tablarepventas ";
            query += "WHERE ";
            // The date parts are ints and are joined into the text as digits, not passed as
            // parameters.
            query = query + " YEAR(rep_fechaventa) = " + anio.ToString();
            query = query + " AND MONTH(rep_fechaventa) = " + mes.ToString();
            query = query + " AND DAY(rep_fechaventa) = " + dia.ToString();
            return ClassC.LeerDecimalSpeculum(query);
        }

        //SECCION DE TABLA Reporte de Especiales TCDs [Reporte TCDS]
        public bool InsertRepEspTCDS(int idsucursal, string sucursal, int idarticulo, string articulo, decimal sunday, decimal monday, decimal tuesday, decimal wednesday, decimal thursday, decimal friday, decimal saturday, decimal sundaycha, decimal mondaycha, decimal tuesdaycha, decimal wednesdaycha, decimal thursdaycha, decimal fridaycha, decimal saturdaycha, decimal sundaysac, decimal mondaysac, decimal tuesdaysac, decimal wednesdaysac, decimal thursdaysac, decimal fridaysac, decimal saturdaysac)
        {
            // Adds a row for one branch/article pair with all 21 weekday values given. The update
            // and read methods find it by rep_idsucursal and rep_idarticulo, so it must exist
            // before they are called.
            string query = "INSERT tablarepventas ";
            query = query + "( ";
            query = query + "rep_idsucursal, ";
            query = query + "rep_sucursal, ";
            query = query + "rep_idarticulo, ";
            query = query + "rep_articulo, ";
            // Seven quantity columns, followed by seven columns with a cha suffix and seven with a
            // sac suffix, one of each per weekday from Sunday to Saturday.
            query = query + "rep_sunday, ";
            query = query + "rep_monday, ";
            query = query + "rep_tuesday, ";
            query = query + "rep_wednesday, ";
            query = query + "rep_thursday, ";
            query = query + "rep_friday, ";
            query = query + "rep_saturday, ";
            query = query + "rep_sundaycha, ";
            query = query + "rep_mondaycha, ";
            query = query + "rep_tuesdaycha, ";
            query = query + "rep_wednesdaycha, ";
            query = query + "rep_thursdaycha, ";
            query = query + "rep_fridaycha, ";
            query = query + "rep_saturdaycha, ";
            query = query + "rep_sundaysac, ";
            query = query + "rep_mondaysac, ";
            query = query + "rep_tuesdaysac, ";
            query = query + "rep_wednesdaysac, ";
            query = query + "rep_thursdaysac, ";
            query = query + "rep_fridaysac, ";
            query = query + "rep_saturdaysac ";
            query = query + ")";
            query = query + "VALUES ";
            query = query + "(";
            query = query + "@rep_idsucursal, ";
            query = query + "@rep_sucursal, ";
            query = query + "@rep_idarticulo, ";
            query = query + "@rep_articulo, ";
            query = query + "@rep_sunday, ";
            query = query + "@rep_monday, ";
            query = query + "@rep_tuesday, ";
            query = query + "@rep_wednesday, ";
            query = query + "@rep_thursday, ";
            query = query + "@rep_friday, ";
            query = query + "@rep_saturday, ";
            query = query + "@rep_sundaycha, ";
            query = query + "@rep_mondaycha, ";
            query = query + "@rep_tuesdaycha, ";
            query = query + "@rep_wednesdaycha, ";
            query = query + "@rep_thursdaycha, ";
            query = query + "@rep_fridaycha, ";
            query = query + "@rep_saturdaycha, ";
            query = query + "@rep_sundaysac, ";
            query = query + "@rep_mondaysac, ";
            query = query + "@rep_tuesdaysac, ";
            query = query + "@rep_wednesdaysac, ";
            query = query + "@rep_thursdaysac, ";
            query = query + "@rep_fridaysac, ";
            query = query + "@rep_saturdaysac ";
            query = query + ")";
            // Each placeholder below gets its matching argument. AddWithValue infers each SQL type
            // from the C# type: int, string or decimal.
            SqlCommand cmd = new SqlCommand(query);
            cmd.Parameters.AddWithValue("@rep_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@rep_sucursal", sucursal);
            cmd.Parameters.AddWithValue("@rep_idarticulo", idarticulo);
            cmd.Parameters.AddWithValue("@rep_articulo", articulo);
            cmd.Parameters.AddWithValue("@rep_sunday", sunday);
            cmd.Parameters.AddWithValue("@rep_monday", monday);
            cmd.Parameters.AddWithValue("@rep_tuesday", tuesday);
            cmd.Parameters.AddWithValue("@rep_wednesday", wednesday);
            cmd.Parameters.AddWithValue("@rep_thursday", thursday);
            cmd.Parameters.AddWithValue("@rep_friday", friday);
            cmd.Parameters.AddWithValue("@rep_saturday", saturday);
            cmd.Parameters.AddWithValue("@rep_sundaycha", sundaycha);
            cmd.Parameters.AddWithValue("@rep_mondaycha", mondaycha);
            cmd.Parameters.AddWithValue("@rep_tuesdaycha", tuesdaycha);
            cmd.Parameters.AddWithValue("@rep_wednesdaycha", wednesdaycha);
            cmd.Parameters.AddWithValue("@rep_thursdaycha", thursdaycha);
            cmd.Parameters.AddWithValue("@rep_fridaycha", fridaycha);
            cmd.Parameters.AddWithValue("@rep_saturdaycha", saturdaycha);
            cmd.Parameters.AddWithValue("@rep_sundaysac", sundaysac);
            cmd.Parameters.AddWithValue("@rep_mondaysac", mondaysac);
            cmd.Parameters.AddWithValue("@rep_tuesdaysac", tuesdaysac);
            cmd.Parameters.AddWithValue("@rep_wednesdaysac", wednesdaysac);
            cmd.Parameters.AddWithValue("@rep_thursdaysac", thursdaysac);
            cmd.Parameters.AddWithValue("@rep_fridaysac", fridaysac);
            cmd.Parameters.AddWithValue("@rep_saturdaysac", saturdaysac);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }

        /// <summary>
        /// Adds cantidad to one weekday's quantity for the branch/article row. dia must be a
        /// lower-case English day name. Any other value leaves nothing after SET, so the text is
        /// not a valid UPDATE.
        /// </summary>
        public bool UpdateRepEspTCDS(int idsucursal, int idarticulo, decimal cantidad, string dia)
        {
            string query = "UPDATE tablarepventas SET ";
            switch (dia)
            {
                case "sunday":
                    // The column is incremented, not replaced, so repeated calls build up a sum
                    // that UpdateRepEspTCDSpromedio can later turn into an average.
                    query = query + "rep_sunday = rep_sunday + @rep_cantidad ";
                    break;
                case "monday":
                    query = query + "rep_monday = rep_monday + @rep_cantidad ";
                    break;
                case "tuesday":
                    query = query + "rep_tuesday = rep_tuesday + @rep_cantidad ";
                    break;
                case "wednesday":
                    query = query + "rep_wednesday = rep_wednesday + @rep_cantidad ";
                    break;
                case "thursday":
                    query = query + "rep_thursday = rep_thursday + @rep_cantidad ";
                    break;
                case "friday":
                    query = query + "rep_friday = rep_friday + @rep_cantidad ";
                    break;
                case "saturday":
                    query = query + "rep_saturday = rep_saturday + @rep_cantidad ";
                    break;
            }
            query = query + "WHERE ";
            query = query + "rep_idsucursal = @rep_idsucursal ";
            // Both ids must match, so only that pair's row is changed. Rows from the
            // sales/purchase section have no such ids and are not matched.
            query = query + "AND rep_idarticulo = @rep_idarticulo";
            SqlCommand cmd = new SqlCommand(query);
            cmd.Parameters.AddWithValue("@rep_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@rep_idarticulo", idarticulo);
            cmd.Parameters.AddWithValue("@rep_cantidad", cantidad);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Divides one weekday's accumulated total by diascontados to get an average. It should run
        /// once, after all additions for that day. For example, three Sundays adding 10, 20 and 30
        /// give 60, and dividing by 3 stores 20. A second call would divide again, giving 6.67.
        /// </summary>
        public bool UpdateRepEspTCDSpromedio(int idsucursal, int idarticulo, decimal diascontados, string dia)
        {
            string query = "UPDATE tablarepventas SET ";
            switch (dia)
            {
                case "sunday":
                    // SQL Server raises an error when the divisor is 0, so diascontados must be
                    // nonzero for the command to succeed.
                    query = query + "rep_sunday = rep_sunday / @rep_diascontados ";
                    break;
                case "monday":
                    query = query + "rep_monday = rep_monday / @rep_diascontados ";
                    break;
                case "tuesday":
                    query = query + "rep_tuesday = rep_tuesday / @rep_diascontados ";
                    break;
                case "wednesday":
                    query = query + "rep_wednesday = rep_wednesday / @rep_diascontados ";
                    break;
                case "thursday":
                    query = query + "rep_thursday = rep_thursday / @rep_diascontados ";
                    break;
                case "friday":
                    query = query + "rep_friday = rep_friday / @rep_diascontados ";
                    break;
                case "saturday":
                    query = query + "rep_saturday = rep_saturday / @rep_diascontados ";
                    break;
            }
            // The same branch/article filter as the other weekday updates. An unknown dia makes
            // the statement invalid here too.
            query = query + "WHERE ";
            query = query + "rep_idsucursal = @rep_idsucursal ";
            query = query + "AND rep_idarticulo = @rep_idarticulo";
            SqlCommand cmd = new SqlCommand(query);
            cmd.Parameters.AddWithValue("@rep_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@rep_idarticulo", idarticulo);
            cmd.Parameters.AddWithValue("@rep_diascontados", diascontados);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Replaces, rather than adds to, one weekday's cha and sac values for the pair, setting
        /// both in one statement. The same lower-case day names are expected.
        /// </summary>
        public bool UpdateRepEspTCDSCharSac(int idsucursal, int idarticulo, decimal charolas, decimal sacos, string dia)
        {
            string query = "UPDATE tablarepventas SET ";
            switch (dia)
            {
                case "sunday":
                    // The comma separates the two assignments, and the second one has none before
                    // WHERE.
                    query = query + "rep_sundaycha = @rep_cha, ";
                    query = query + "rep_sundaysac = @rep_sac ";
                    break;
                case "monday":
                    query = query + "rep_mondaycha = @rep_cha, ";
                    query = query + "rep_mondaysac = @rep_sac ";
                    break;
                case "tuesday":
                    query = query + "rep_tuesdaycha = @rep_cha, ";
                    query = query + "rep_tuesdaysac = @rep_sac ";
                    break;
                case "wednesday":
                    query = query + "rep_wednesdaycha = @rep_cha, ";
                    query = query + "rep_wednesdaysac = @rep_sac ";
                    break;
                case "thursday":
                    query = query + "rep_thursdaycha = @rep_cha, ";
                    query = query + "rep_thursdaysac = @rep_sac ";
                    break;
                case "friday":
                    query = query + "rep_fridaycha = @rep_cha, ";
                    query = query + "rep_fridaysac = @rep_sac ";
                    break;
                case "saturday":
                    query = query + "rep_saturdaycha = @rep_cha, ";
                    query = query + "rep_saturdaysac = @rep_sac ";
                    break;
            }
            query = query + "WHERE ";
            query = query + "rep_idsucursal = @rep_idsucursal ";
            query = query + "AND rep_idarticulo = @rep_idarticulo";
            SqlCommand cmd = new SqlCommand(query);
            cmd.Parameters.AddWithValue("@rep_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@rep_idarticulo", idarticulo);
            cmd.Parameters.AddWithValue("@rep_cha", charolas);
            cmd.Parameters.AddWithValue("@rep_sac", sacos);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Returns every table row, sorted by branch name and then by article id. Rows with NULL in
        /// these columns sort first in ascending order.
        /// </summary>
        public DataTable LeerRepEspTCDS()
        {
            string query = "SELECT * ";
            query += " FROM tablarepventas ";
            query += " ORDER BY ";
            query += " rep_sucursal ASC, ";
            query += " rep_idarticulo ASC ";
            return ClassC.LeerTablaSpeculum(query);
        }
        /// <summary>
        /// Returns only the row or rows for one branch/article pair. The ids are ints joined into
        /// the text as digits.
        /// </summary>
        public DataTable LeerRepEspTCDS(int idsucursal, int idarticulo)
        {
            string query = "SELECT * ";
            query += " FROM tablarepventas ";
            query = query + " WHERE rep_idsucursal = " + idsucursal.ToString();
            query = query + " AND rep_idarticulo = " + idarticulo.ToString();
            return ClassC.LeerTablaSpeculum(query);
        }
        /// <summary>
        /// Reads one weekday's quantity for a branch/article pair as a single decimal. An
        /// unrecognized dia leaves the select list empty, so the query is not valid. The result for
        /// a missing row depends on LeerDecimalSpeculum.
        /// </summary>
        public decimal LeerRepEspTCDSdecimal(string dia, int idsucursal, int idarticulo)
        {
            string query = "SELECT ";
            switch (dia)
            {
                case "sunday":
                    query = query + "rep_sunday ";
                    break;
                case "monday":
                    query = query + "rep_monday ";
                    break;
                case "tuesday":
                    query = query + "rep_tuesday ";
                    break;
                case "wednesday":
                    query = query + "rep_wednesday ";
                    break;
                case "thursday":
                    query = query + "rep_thursday ";
                    break;
                case "friday":
                    query = query + "rep_friday ";
                    break;
                case "saturday":
                    query = query + "rep_saturday ";
                    break;
            }
            query = query + " FROM tablarepventas ";
            query = query + " WHERE rep_idsucursal = " + idsucursal.ToString();
            query = query + " AND rep_idarticulo = " + idarticulo.ToString();
            return ClassC.LeerDecimalSpeculum(query);
        }
        //SECCION DE APP speculum
        //SECCION DE TABLA Seleccionar Cla1 Cla2
        public bool InsertTempSeleccionarCla1Cla2(int idcla1, string cla1, int idcla2, string cla2)
        {
            // Stores one selected class-1/class-2 pair, with both ids and both names. Nothing here
            // prevents the same pair from being inserted twice.
            SqlCommand cmd = new SqlCommand("INSERT tempseleccionarcla1cla2 " +
                              "(temp_idcla1, " +
                              "temp_cla1, " +
                              "temp_idcla2, " +
                              "temp_cla2)" +
                              "VALUES " +
                              "(@temp_idcla1, " +
                              "@temp_cla1, " +
                              "@temp_idcla2, " +
                              "@temp_cla2)");
            cmd.Parameters.AddWithValue("@temp_idcla1", idcla1);
            cmd.Parameters.AddWithValue("@temp_cla1", cla1);
            cmd.Parameters.AddWithValue("@temp_idcla2", idcla2);
            cmd.Parameters.AddWithValue("@temp_cla2", cla2);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        public bool DeleteTempSeleccionarClas()
        {
            // No WHERE clause, so this empties the whole selection table. The appended empty
            // string adds nothing to the command.
            SqlCommand cmd = new SqlCommand("DELETE FROM tempseleccionarcla1cla2 " +
                              "");
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Removes every class-2 entry under one class-1 id.
        /// </summary>
        public bool DeleteTempSeleccionarCla1(int idcla1)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM tempseleccionarcla1cla2 " +
                              "WHERE " +
                              "temp_idcla1 = @temp_idcla1 ");
            cmd.Parameters.AddWithValue("@temp_idcla1", idcla1);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Removes just the one pair. Both ids must match.
        /// </summary>
        public bool DeleteTempSeleccionarCla1Cla2(int idcla1, int idcla2)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM tempseleccionarcla1cla2 " +
                              "WHERE " +
                              " temp_idcla1 = @temp_idcla1 " +
                              " AND temp_idcla2 = @temp_idcla2 ");
            cmd.Parameters.AddWithValue("@temp_idcla1", idcla1);
            cmd.Parameters.AddWithValue("@temp_idcla2", idcla2);
            return ClassC.EjecutarComandoSpeculum(cmd);
        }
        /// <summary>
        /// Returns the current selection sorted by class-1 name and then class-2 name, so the order
        /// follows the text values rather than the ids.
        /// </summary>
        public DataTable LeerTempSeleccionarCla1Cla2()
        {
            string query = "SELECT * ";
            query += " FROM tempseleccionarcla1cla2 ";
            query += " ORDER BY ";
            query += " temp_cla1 ASC, ";
            query += " temp_cla2 ASC ";
            return ClassC.LeerTablaSpeculum(query);
        }
    }
}
