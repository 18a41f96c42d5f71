/*
 * Keeps a working copy of a quotation's lines in two local tables: cotizacionesdetalletemporal,
 * keyed by cdt_idtemp, and cotizacionesdetivasimpuestostemporal, which links each cdai_idtemp to
 * tax ids. Each method builds a parameterized SqlCommand or a query string and hands it to
 * claseConexion to run. A line's id comes from LeerSiguienteIdTempCotDet, which returns one more
 * than the largest stored id, and the same number is what ties the line to its tax rows. The two
 * IvasImpuestosDeCot methods read every line back, rebuild its price from cost, margin and
 * discount, look up the linked tax rates through claseImpuestosLocal and total the tax amounts by
 * tax description, in the first currency or converted into the second. Because the tables share
 * only that id number, their rows are cleared together, as ResetTablasTemp does.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Holds no quotation data in memory beyond the currency objects that CargarMonedas replaces,
    /// so every read goes to the local tables and two instances see the same lines.
    /// </summary>
    public class claseCotizacionesTemporal
    {

        /// <summary>
        /// Format provider for Convert.ToDecimal in the tax methods. It only changes the result
        /// when a column value reaches the code as text, where it decides which characters mark
        /// decimals and thousands.
        /// </summary>
        System.Globalization.CultureInfo mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Runs every command and query of this class against the local database. The methods here
        /// build the command or query text and pass it on without opening a connection themselves.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        /// <summary>
        /// Replaced by CargarMonedas, on each tax calculation, with an instance built from the id
        /// that LeerMonedaUnoId returns.
        /// </summary>
        claseMonedasLocal ClassMoneda1 = new claseMonedasLocal();
        /// <summary>
        /// Also replaced by CargarMonedas, from LeerMonedaDosId. IvasImpuestosDeCotM2 reads its
        /// Operacion and TipoCambio to turn first-currency costs into second-currency costs, so the
        /// rate used is the one loaded at the moment of that call.
        /// </summary>
        claseMonedasLocal ClassMoneda2 = new claseMonedasLocal();
        /// <summary>
        /// Turns the comma list of tax ids from LeerCotDetImpuestoLista into rows with
        /// imp_clavesat, imp_tasa and imp_descripcion, which drive the tax totals.
        /// </summary>
        claseImpuestosLocal ClassImpuestos = new claseImpuestosLocal();

        /// <summary>
        /// Adds one quotation line with every stored column: codes, description, both quantities,
        /// discount, margin and costs. It also stores price, amount, unit price, unit amount,
        /// discount amount and two tax amounts for each currency (the m1 and m2 groups), plus
        /// article, unit, price-scale and promotion data. The id comes from the caller and is not
        /// generated by the statement; LeerSiguienteIdTempCotDet gives the next unused one.
        /// </summary>
        public bool InsertCotDet(
            int idtemp,
            int posicion,
            string codigo,
            string codigoalterno,
            string codigoingresado,
            string descripcion,
            decimal cantidad,
            decimal cantidad2,
            decimal descuento,
            decimal precioreal,
            decimal costom1,
            decimal costom2,
            decimal margen,
            decimal preciom1,
            decimal importem1,
            decimal preciounitariom1,
            decimal importeunitariom1,
            decimal descuentoimportem1,
            decimal ivasm1,
            decimal iepsm1,
            decimal preciom2,
            decimal importem2,
            decimal preciounitariom2,
            decimal importeunitariom2,
            decimal descuentoimportem2,
            decimal ivasm2,
            decimal iepsm2,
            int idarticulo,
            string artumvimpre,
            string artumvimpre2,
            string artclavesat,
            int idescalaprecio,
            string escalaprecionombre,
            int promo,
            int promoaplicada)
        {
            // The article SAT key is stored in a column named ctd_artclavesat, with the ctd
            // prefix, and the grouped reads alias it back to cdt_artclavesat. Parameters are
            // matched by name, not by place, so each column's parameter name must match its VALUES
            // entry.
            SqlCommand cmd = new SqlCommand(
                "INSERT cotizacionesdetalletemporal " +
                "(cdt_idtemp, " +
                "cdt_posicion, " +
                "cdt_codigo, " +
                "cdt_codigoalterno, " +
                "cdt_codigoingresado, " +
                "cdt_descripcion, " +
                "cdt_cantidad, " +
                "cdt_cantidad2, " +
                "cdt_descuento, " +
                "cdt_precioreal, " +
                "cdt_costom1, " +
                "cdt_costom2, " +
                "cdt_margen, " +
                "cdt_preciom1, " +
                "cdt_importem1, " +
                "cdt_preciounitariom1, " +
                "cdt_importeunitariom1, " +
                "cdt_descuentoimportem1, " +
                "cdt_ivasm1, " +
                "cdt_iepsm1, " +
                "cdt_preciom2, " +
                "cdt_importem2, " +
                "cdt_preciounitariom2, " +
                "cdt_importeunitariom2, " +
                "cdt_descuentoimportem2, " +
                "cdt_ivasm2, " +
                "cdt_iepsm2, " +
                "cdt_idarticulo, " +
                "cdt_artumvimpre, " +
                "cdt_artumvimpre2, " +
                "ctd_artclavesat, " +
                "cdt_idescalaprecio, " +
                "cdt_escalaprecio, " +
                "cdt_promo, " +
                "cdt_promoaplicada) " +
                "VALUES " +
                "(@cdt_idtemp, " +
                "@cdt_posicion, " +
                "@cdt_codigo, " +
                "@cdt_codigoalterno, " +
                "@cdt_codigoingresado, " +
                "@cdt_descripcion, " +
                "@cdt_cantidad, " +
                "@cdt_cantidad2, " +
                "@cdt_descuento, " +
                "@cdt_precioreal, " +
                "@cdt_costom1, " +
                "@cdt_costom2, " +
                "@cdt_margen, " +
                "@cdt_preciom1, " +
                "@cdt_importem1, " +
                "@cdt_preciounitariom1, " +
                "@cdt_importeunitariom1, " +
                "@cdt_descuentoimportem1, " +
                "@cdt_ivasm1, " +
                "@cdt_iepsm1, " +
                "@cdt_preciom2, " +
                "@cdt_importem2, " +
                "@cdt_preciounitariom2, " +
                "@cdt_importeunitariom2, " +
                "@cdt_descuentoimportem2, " +
                "@cdt_ivasm2, " +
                "@cdt_iepsm2, " +
                "@cdt_idarticulo, " +
                "@cdt_artumvimpre, " +
                "@cdt_artumvimpre2, " +
                "@ctd_artclavesat, " +
                "@cdt_idescalaprecio, " +
                "@cdt_escalaprecio, " +
                "@cdt_promo, " +
                "@cdt_promoaplicada)"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_posicion", posicion);
            // AddWithValue takes the SQL type from the .NET value. A null string sends a parameter
            // with no value, which SQL Server rejects as not supplied, so text arguments must be
            // non-null; an empty string is stored as is.
            cmd.Parameters.AddWithValue("@cdt_codigo", codigo);
            cmd.Parameters.AddWithValue("@cdt_codigoalterno", codigoalterno);
            cmd.Parameters.AddWithValue("@cdt_codigoingresado", codigoingresado);
            cmd.Parameters.AddWithValue("@cdt_descripcion", descripcion);
            cmd.Parameters.AddWithValue("@cdt_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@cdt_cantidad2", cantidad2);
            cmd.Parameters.AddWithValue("@cdt_descuento", descuento);
            cmd.Parameters.AddWithValue("@cdt_precioreal", precioreal);
            cmd.Parameters.AddWithValue("@cdt_costom1", costom1);
            cmd.Parameters.AddWithValue("@cdt_costom2", costom2);
            cmd.Parameters.AddWithValue("@cdt_margen", margen);
            cmd.Parameters.AddWithValue("@cdt_preciom1", preciom1);
            cmd.Parameters.AddWithValue("@cdt_importem1", importem1);
            cmd.Parameters.AddWithValue("@cdt_preciounitariom1", preciounitariom1);
            cmd.Parameters.AddWithValue("@cdt_importeunitariom1", importeunitariom1);
            cmd.Parameters.AddWithValue("@cdt_descuentoimportem1", descuentoimportem1);
            cmd.Parameters.AddWithValue("@cdt_ivasm1", ivasm1);
            cmd.Parameters.AddWithValue("@cdt_iepsm1", iepsm1);
            cmd.Parameters.AddWithValue("@cdt_preciom2", preciom2);
            cmd.Parameters.AddWithValue("@cdt_importem2", importem2);
            cmd.Parameters.AddWithValue("@cdt_preciounitariom2", preciounitariom2);
            cmd.Parameters.AddWithValue("@cdt_importeunitariom2", importeunitariom2);
            cmd.Parameters.AddWithValue("@cdt_descuentoimportem2", descuentoimportem2);
            cmd.Parameters.AddWithValue("@cdt_ivasm2", ivasm2);
            cmd.Parameters.AddWithValue("@cdt_iepsm2", iepsm2);
            cmd.Parameters.AddWithValue("@cdt_idarticulo", idarticulo);
            cmd.Parameters.AddWithValue("@cdt_artumvimpre", artumvimpre);
            cmd.Parameters.AddWithValue("@cdt_artumvimpre2", artumvimpre2);
            cmd.Parameters.AddWithValue("@ctd_artclavesat", artclavesat);
            cmd.Parameters.AddWithValue("@cdt_idescalaprecio", idescalaprecio);
            cmd.Parameters.AddWithValue("@cdt_escalaprecio", escalaprecionombre);
            cmd.Parameters.AddWithValue("@cdt_promo", promo);
            cmd.Parameters.AddWithValue("@cdt_promoaplicada", promoaplicada);
            // Returns the bool that EjecutarComandoLocal reports for the insert; this method does
            // not check it or retry.
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Changes both quantities, the discount and the two promotion flags of the line matched by
        /// cdt_idtemp. Stored prices, amounts and tax amounts are not recalculated here;
        /// UpdateCotDetTotalesM1 and UpdateCotDetTotalesM2 are the methods that write those
        /// columns.
        /// </summary>
        public bool UpdateCotDet(
            int idtemp,
            decimal cantidad,
            decimal cantidad2,
            decimal descuento,
            int promo,
            int promoaplicada)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_cantidad = @cdt_cantidad, " +
                "cdt_cantidad2 = @cdt_cantidad2, " +
                "cdt_descuento = @cdt_descuento, " +
                "cdt_promo = @cdt_promo, " +
                "cdt_promoaplicada = @cdt_promoaplicada " +
                "WHERE cdt_idtemp = @cdt_idtemp "
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@cdt_cantidad2", cantidad2);
            cmd.Parameters.AddWithValue("@cdt_descuento", descuento);
            cmd.Parameters.AddWithValue("@cdt_promo", promo);
            cmd.Parameters.AddWithValue("@cdt_promoaplicada", promoaplicada);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Overwrites cdt_precioreal and the first-currency result columns of one line. Cost and
        /// margin are not touched, and the values are stored as given, without being checked
        /// against cost, margin or quantity.
        /// </summary>
        public bool UpdateCotDetTotalesM1(
            int idtemp,
            decimal precioreal,
            decimal preciom1,
            decimal importem1,
            decimal preciounitariom1,
            decimal importeunitariom1,
            decimal descuentoimportem1,
            decimal ivasm1,
            decimal iepsm1
        )
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_precioreal = @cdt_precioreal, " +
                "cdt_preciom1 = @cdt_preciom1, " +
                "cdt_importem1 = @cdt_importem1, " +
                "cdt_preciounitariom1 = @cdt_preciounitariom1, " +
                "cdt_importeunitariom1 = @cdt_importeunitariom1, " +
                "cdt_descuentoimportem1 = @cdt_descuentoimportem1, " +
                "cdt_ivasm1 = @cdt_ivasm1, " +
                "cdt_iepsm1 = @cdt_iepsm1 " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_precioreal", precioreal);
            cmd.Parameters.AddWithValue("@cdt_preciom1", preciom1);
            cmd.Parameters.AddWithValue("@cdt_importem1", importem1);
            cmd.Parameters.AddWithValue("@cdt_preciounitariom1", preciounitariom1);
            cmd.Parameters.AddWithValue("@cdt_importeunitariom1", importeunitariom1);
            cmd.Parameters.AddWithValue("@cdt_descuentoimportem1", descuentoimportem1);
            cmd.Parameters.AddWithValue("@cdt_ivasm1", ivasm1);
            cmd.Parameters.AddWithValue("@cdt_iepsm1", iepsm1);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Overwrites cdt_precioreal and the second-currency columns of one line, including its
        /// stored second-currency cost. The nine-argument overload below does the same except
        /// cdt_precioreal, so the choice of overload decides whether that column changes.
        /// </summary>
        public bool UpdateCotDetTotalesM2(
            int idtemp,
            decimal precioreal,
            decimal costom2,
            decimal preciom2,
            decimal importem2,
            decimal preciounitariom2,
            decimal importeunitariom2,
            decimal descuentoimportem2,
            decimal ivasm2,
            decimal iepsm2)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_precioreal = @cdt_precioreal, " +
                "cdt_costom2 = @cdt_costom2, " +
                "cdt_preciom2 = @cdt_preciom2, " +
                "cdt_importem2 = @cdt_importem2, " +
                "cdt_preciounitariom2 = @cdt_preciounitariom2, " +
                "cdt_importeunitariom2 = @cdt_importeunitariom2, " +
                "cdt_descuentoimportem2 = @cdt_descuentoimportem2, " +
                "cdt_ivasm2 = @cdt_ivasm2, " +
                "cdt_iepsm2 = @cdt_iepsm2 " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_precioreal", precioreal);
            cmd.Parameters.AddWithValue("@cdt_costom2", costom2);
            cmd.Parameters.AddWithValue("@cdt_preciom2", preciom2);
            cmd.Parameters.AddWithValue("@cdt_importem2", importem2);
            cmd.Parameters.AddWithValue("@cdt_preciounitariom2", preciounitariom2);
            cmd.Parameters.AddWithValue("@cdt_importeunitariom2", importeunitariom2);
            cmd.Parameters.AddWithValue("@cdt_descuentoimportem2", descuentoimportem2);
            cmd.Parameters.AddWithValue("@cdt_ivasm2", ivasm2);
            cmd.Parameters.AddWithValue("@cdt_iepsm2", iepsm2);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Same update as the overload above without cdt_precioreal. C# picks this overload when
        /// the call passes nine arguments instead of ten.
        /// </summary>
        public bool UpdateCotDetTotalesM2(
            int idtemp,
            decimal costom2,
            decimal preciom2,
            decimal importem2,
            decimal preciounitariom2,
            decimal importeunitariom2,
            decimal descuentoimportem2,
            decimal ivasm2,
            decimal iepsm2)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_costom2 = @cdt_costom2, " +
                "cdt_preciom2 = @cdt_preciom2, " +
                "cdt_importem2 = @cdt_importem2, " +
                "cdt_preciounitariom2 = @cdt_preciounitariom2, " +
                "cdt_importeunitariom2 = @cdt_importeunitariom2, " +
                "cdt_descuentoimportem2 = @cdt_descuentoimportem2, " +
                "cdt_ivasm2 = @cdt_ivasm2, " +
                "cdt_iepsm2 = @cdt_iepsm2 " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_costom2", costom2);
            cmd.Parameters.AddWithValue("@cdt_preciom2", preciom2);
            cmd.Parameters.AddWithValue("@cdt_importem2", importem2);
            cmd.Parameters.AddWithValue("@cdt_preciounitariom2", preciounitariom2);
            cmd.Parameters.AddWithValue("@cdt_importeunitariom2", importeunitariom2);
            cmd.Parameters.AddWithValue("@cdt_descuentoimportem2", descuentoimportem2);
            cmd.Parameters.AddWithValue("@cdt_ivasm2", ivasm2);
            cmd.Parameters.AddWithValue("@cdt_iepsm2", iepsm2);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Moves one line in the list order. LeerCotDet and both grouped reads sort by
        /// cdt_posicion, and nothing in this class keeps positions unique or without gaps, so
        /// swapping two lines takes two calls.
        /// </summary>
        public bool UpdateCotDetPosicion(int idtemp, int posicion)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_posicion = @cdt_posicion " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_posicion", posicion);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Sets only cdt_cantidad of one line. cdt_cantidad2 keeps its old value and the m1 and m2
        /// amounts are not recomputed.
        /// </summary>
        public bool UpdateCotDetCantidad1(int idtemp, decimal cantidad1)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_cantidad = @cdt_cantidad " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_cantidad", cantidad1);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Sets only cdt_cantidad2. The tax totals are built from cdt_cantidad, so a change made
        /// only here does not alter them.
        /// </summary>
        public bool UpdateCotDetCantidad2(int idtemp, decimal cantidad2)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_cantidad2 = @cdt_cantidad2 " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_cantidad2", cantidad2);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Sets both quantities of one line in a single UPDATE, so no read sees one changed without
        /// the other.
        /// </summary>
        public bool UpdateCotDetCantidad(int idtemp, decimal cantidad, decimal cantidad2)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_cantidad = @cdt_cantidad, " +
                "cdt_cantidad2 = @cdt_cantidad2 " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@cdt_cantidad2", cantidad2);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Replaces the text of one line. The grouped reads group by cdt_descripcion, so a line
        /// given different text no longer merges with lines that are otherwise equal.
        /// </summary>
        public bool UpdateCotDetDescripcion(int idtemp, string descripcion)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_descripcion = @cdt_descripcion " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_descripcion", descripcion);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Sets cdt_margen, a percentage: the tax methods turn a margin of 25 into a markup of 1.25
        /// over cdt_costom1.
        /// </summary>
        public bool UpdateCotDetMargen(int idtemp, decimal margen)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_margen = @cdt_margen " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_margen", margen);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Sets margin and first quantity in one statement; cdt_cantidad2 is left as it was.
        /// </summary>
        public bool UpdateCotDetMargenyCantidad(int idtemp, decimal margen, decimal cantidad)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_margen = @cdt_margen, " +
                "cdt_cantidad = @cdt_cantidad " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_margen", margen);
            cmd.Parameters.AddWithValue("@cdt_cantidad", cantidad);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Sets margin, both quantities and the description of one line in a single statement.
        /// </summary>
        public bool UpdateCotDetMargenyCantidadDesc(
            int idtemp,
            decimal margen,
            decimal cantidad,
            decimal cantidad2,
            string descripcion)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_margen = @cdt_margen, " +
                "cdt_cantidad = @cdt_cantidad, " +
                "cdt_cantidad2 = @cdt_cantidad2, " +
                "cdt_descripcion = @cdt_descripcion " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_margen", margen);
            cmd.Parameters.AddWithValue("@cdt_cantidad", cantidad);
            cmd.Parameters.AddWithValue("@cdt_cantidad2", cantidad2);
            cmd.Parameters.AddWithValue("@cdt_descripcion", descripcion);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Writes cdt_margen and cdt_descuento of one line; the description column is left
        /// unchanged.
        /// </summary>
        public bool UpdateCotDetMargenyDesc(int idtemp, decimal margen, decimal descuento)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_margen = @cdt_margen, " +
                "cdt_descuento = @cdt_descuento " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_margen", margen);
            cmd.Parameters.AddWithValue("@cdt_descuento", descuento);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Has no WHERE clause, so it puts the same discount percentage on every line in the table
        /// at once, including lines whose promotion flags are set.
        /// </summary>
        public bool UpdateCotDetDescuento(decimal descuento)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_descuento = @cdt_descuento; "
            );
            cmd.Parameters.AddWithValue("@cdt_descuento", descuento);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Sets the discount of one line and leaves cdt_promoaplicada as it was, unlike the
        /// three-argument overload below.
        /// </summary>
        public bool UpdateCotDetDescuento(int idtemp, decimal descuento)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_descuento = @cdt_descuento " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_descuento", descuento);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Sets discount and cdt_promoaplicada together. LeerCotDetArtsSueltos selects only lines
        /// where cdt_promoaplicada is 0, so a nonzero value here removes the line from that read.
        /// </summary>
        public bool UpdateCotDetDescuento(int idtemp, decimal descuento, int promoaplicada)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_descuento = @cdt_descuento, " +
                "cdt_promoaplicada = @cdt_promoaplicada " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_descuento", descuento);
            cmd.Parameters.AddWithValue("@cdt_promoaplicada", promoaplicada);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Writes the margin and the price-scale id of one line. The scale name in
        /// cdt_escalaprecio, which only InsertCotDet writes, keeps its old text.
        /// </summary>
        public bool UpdateCotDetEscala(int idtemp, decimal margen, int idescalaprecio)
        {
            SqlCommand cmd = new SqlCommand(
                "UPDATE cotizacionesdetalletemporal SET " +
                "cdt_margen = @cdt_margen, " +
                "cdt_idescalaprecio = @cdt_idescalaprecio " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdt_margen", margen);
            cmd.Parameters.AddWithValue("@cdt_idescalaprecio", idescalaprecio);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Empties the detail table with no WHERE clause. The tax links remain unless
        /// DeleteCotDetImpuesto() is also called, as ResetTablasTemp does.
        /// </summary>
        public bool DeleteCotDet()
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM cotizacionesdetalletemporal ");
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Deletes one line by id but not its tax links. LeerSiguienteIdTempCotDet hands out MAX+1,
        /// so deleting the highest line lets its id be given out again, and leftover links would
        /// then attach to the new line. DeleteCotDetImpuesto(int) removes those links.
        /// </summary>
        public bool DeleteCotDet(int idtemp)
        {
            SqlCommand cmd = new SqlCommand(
                "DELETE FROM cotizacionesdetalletemporal " +
                "WHERE cdt_idtemp = @cdt_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdt_idtemp", idtemp);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Deletes the lines whose ids appear in a comma list such as "3,7,9". ListaEnteros
        /// rebuilds the list from the parts that parse as integers, so only integers and commas
        /// reach the SQL text.
        /// </summary>
        public bool DeleteCotDet(string idstemp)
        {
            SqlCommand cmd = new SqlCommand(
                "DELETE FROM cotizacionesdetalletemporal " +
                "WHERE cdt_idtemp IN(" + ListaEnteros(idstemp) + ")"
            );
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Clears both temporary tables and ignores the bools the two deletes return. Clearing only
        /// the detail table would restart the numbering at 1 while old links keyed to those numbers
        /// remained.
        /// </summary>
        public void ResetTablasTemp()
        {
            DeleteCotDet();
            DeleteCotDetImpuesto();
        }

        /// <summary>
        /// Returns all lines ordered by cdt_posicion, the table the tax methods walk. Lines with
        /// equal positions come back in an order SQL does not fix.
        /// </summary>
        public DataTable LeerCotDet()
        {
            string query = "SELECT * ";
            query += "FROM cotizacionesdetalletemporal ";
            query += "ORDER BY cdt_posicion ASC";
            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Returns the rows whose cdt_idtemp equals the id. The id is an int, so only its digits
        /// and sign are joined into the query text.
        /// </summary>
        public DataTable LeerCotDet(int idtemp)
        {
            string query = "SELECT * ";
            query += "FROM cotizacionesdetalletemporal ";
            query += "WHERE cdt_idtemp = " + idtemp;
            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Reads the discount percentage of one line, the same column the tax methods divide by
        /// 100.
        /// </summary>
        public decimal LeerCotDetDescuento(int idtemp)
        {
            string query = "SELECT ";
            query += "cdt_descuento ";
            query += "FROM cotizacionesdetalletemporal ";
            query += "WHERE cdt_idtemp = " + idtemp;
            return ClassConexion.LeerDecimalLocal(query);
        }

        /// <summary>
        /// Reads the first-currency cost, the base from which both tax methods rebuild prices.
        /// </summary>
        public decimal LeerCotDetCostoM1(int idtemp)
        {
            string query = "SELECT ";
            query += "cdt_costom1 ";
            query += "FROM cotizacionesdetalletemporal ";
            query += "WHERE cdt_idtemp = " + idtemp;
            return ClassConexion.LeerDecimalLocal(query);
        }

        /// <summary>
        /// Reads the stored second-currency cost. IvasImpuestosDeCotM2 does not use this column but
        /// converts cdt_costom1 at the current rate, so the two can differ once the rate changes.
        /// </summary>
        public decimal LeerCotDetCostoM2(int idtemp)
        {
            string query = "SELECT ";
            query += "cdt_costom2 ";
            query += "FROM cotizacionesdetalletemporal ";
            query += "WHERE cdt_idtemp = " + idtemp;
            return ClassConexion.LeerDecimalLocal(query);
        }

        /// <summary>
        /// Reads the stored first-currency price as written by InsertCotDet or
        /// UpdateCotDetTotalesM1.
        /// </summary>
        public decimal LeerCotDetPrecioM1(int idtemp)
        {
            string query = "SELECT ";
            query += "cdt_preciom1 ";
            query += "FROM cotizacionesdetalletemporal ";
            query += "WHERE cdt_idtemp = " + idtemp;
            return ClassConexion.LeerDecimalLocal(query);
        }

        /// <summary>
        /// Reads the stored second-currency price as written by InsertCotDet or an
        /// UpdateCotDetTotalesM2 overload.
        /// </summary>
        public decimal LeerCotDetPrecioM2(int idtemp)
        {
            string query = "SELECT ";
            query += "cdt_preciom2 ";
            query += "FROM cotizacionesdetalletemporal ";
            query += "WHERE cdt_idtemp = " + idtemp;
            return ClassConexion.LeerDecimalLocal(query);
        }

        /// <summary>
        /// Merges lines that agree on every grouped column into one row, summing quantities and
        /// keeping the earliest position. Two lines of article 5 at positions 4 and 1 with
        /// quantities 2 and 3 come back as one row at position 1 with quantity 5. Lines that differ
        /// in any grouped value, for example discounts 0 and 10, stay separate.
        /// </summary>
        public DataTable LeerCotDetAgrupado()
        {
            string query = "SELECT ";
            query += "MIN(cdt_posicion) AS cdt_posicion, ";
            query += "SUM(cdt_cantidad) AS cdt_cantidad, ";
            query += "SUM(cdt_cantidad2) AS cdt_cantidad2, ";
            query += "cdt_idarticulo, ";
            query += "cdt_codigo, ";
            query += "cdt_codigoalterno, ";
            query += "cdt_descripcion, ";
            query += "cdt_descuento, ";
            query += "cdt_costom1, ";
            query += "cdt_margen, ";
            query += "cdt_idarticulo, ";
            // cdt_artprecio, cdt_artumvclave, cdt_artidmarca, cdt_artmarca, cdt_artidcla1,
            // cdt_artidcla2, cdt_idticketpendiente and cdt_esenvase are read here, but no method
            // of this class sets them.
            query += "cdt_artprecio, ";
            query += "cdt_artumvimpre, ";
            query += "cdt_artumvimpre2, ";
            query += "cdt_artumvclave, ";
            // The alias gives the result column the cdt_ name the other columns use, while the
            // GROUP BY below must name the stored column ctd_artclavesat.
            query += "ctd_artclavesat AS cdt_artclavesat, ";
            query += "cdt_artidmarca, ";
            query += "cdt_artmarca, ";
            query += "cdt_artidcla1, ";
            query += "cdt_artidcla2, ";
            query += "cdt_idticketpendiente, ";
            query += "cdt_idescalaprecio, ";
            query += "cdt_escalaprecio, ";
            query += "cdt_esenvase, ";
            query += "cdt_promo ";
            query += "FROM cotizacionesdetalletemporal ";
            // SQL Server accepts the query only if every non-aggregated selected column appears in
            // this list. A column added to the SELECT must be added here too, and its value then
            // also splits groups.
            query += "GROUP BY ";
            query += "cdt_idarticulo, ";
            query += "cdt_codigo, ";
            query += "cdt_codigoalterno, ";
            query += "cdt_descripcion, ";
            query += "cdt_descuento, ";
            query += "cdt_costom1, ";
            query += "cdt_margen, ";
            query += "cdt_idarticulo, ";
            query += "cdt_artprecio, ";
            query += "cdt_artumvimpre, ";
            query += "cdt_artumvimpre2, ";
            query += "cdt_artumvclave, ";
            query += "ctd_artclavesat, ";
            query += "cdt_artidmarca, ";
            query += "cdt_artmarca, ";
            query += "cdt_artidcla1, ";
            query += "cdt_artidcla2, ";
            query += "cdt_idticketpendiente, ";
            query += "cdt_idescalaprecio, ";
            query += "cdt_escalaprecio, ";
            query += "cdt_esenvase, ";
            query += "cdt_promo ";
            query += "ORDER BY cdt_posicion ASC ";
            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Returns lines of the listed articles whose cdt_promoaplicada is 0, in position order.
        /// The article list passes through ListaEnteros, so "4, 9,x" filters on articles 4 and 9.
        /// </summary>
        public DataTable LeerCotDetArtsSueltos(string articulos)
        {
            string query = "SELECT * ";
            query += "FROM cotizacionesdetalletemporal ";
            query += "WHERE cdt_promoaplicada = 0 ";
            query += " AND cdt_idarticulo IN(" + ListaEnteros(articulos) + ") ";
            query += " ORDER BY cdt_posicion ASC ";
            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Like LeerCotDetAgrupado, but also sums both currency amounts and groups by the two
        /// stored unit prices, so lines of one article with different prices stay apart. The brand,
        /// class, pending-ticket and cdt_esenvase columns are not part of this read.
        /// </summary>
        public DataTable LeerCotDetAgrupadoBinario()
        {
            string query = "SELECT ";
            query += "MIN(cdt_posicion) AS cdt_posicion, ";
            query += "SUM(cdt_cantidad) AS cdt_cantidad, ";
            query += "SUM(cdt_cantidad2) AS cdt_cantidad2, ";
            // Amounts add up within each group: two lines with amounts 225 and 112.5 that match on
            // every grouped column give one row with 337.5.
            query += "SUM(cdt_importem1) AS cdt_importem1, ";
            query += "SUM(cdt_importem2) AS cdt_importem2, ";
            query += "cdt_idarticulo, ";
            query += "cdt_codigo, ";
            query += "cdt_codigoalterno, ";
            query += "cdt_descripcion, ";
            query += "cdt_descuento, ";
            query += "cdt_costom1, ";
            query += "cdt_margen, ";
            query += "cdt_idarticulo, ";
            query += "cdt_preciom1, ";
            query += "cdt_preciom2, ";
            query += "cdt_artumvimpre, ";
            query += "cdt_artumvimpre2, ";
            query += "cdt_artumvclave, ";
            query += "ctd_artclavesat AS cdt_artclavesat, ";
            query += "cdt_idescalaprecio, ";
            query += "cdt_escalaprecio, ";
            query += "cdt_promo ";
            query += "FROM cotizacionesdetalletemporal ";
            query += "GROUP BY ";
            query += "cdt_idarticulo, ";
            query += "cdt_codigo, ";
            query += "cdt_codigoalterno, ";
            query += "cdt_descripcion, ";
            query += "cdt_descuento, ";
            query += "cdt_costom1, ";
            query += "cdt_margen, ";
            query += "cdt_idarticulo, ";
            query += "cdt_preciom1, ";
            query += "cdt_preciom2, ";
            query += "cdt_artumvimpre, ";
            query += "cdt_artumvimpre2, ";
            query += "cdt_artumvclave, ";
            query += "ctd_artclavesat, ";
            query += "cdt_idescalaprecio, ";
            query += "cdt_escalaprecio, ";
            query += "cdt_promo ";
            query += "ORDER BY cdt_posicion ASC ";
            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Finds lines by the code exactly as it was entered, stored in cdt_codigoingresado, which
        /// can differ from cdt_codigo and cdt_codigoalterno.
        /// </summary>
        public DataTable LeerCotDetCodigoIngresado(string codigoingresado)
        {
            string query = "SELECT * ";
            query += "FROM cotizacionesdetalletemporal ";
            // Null becomes an empty string and each single quote is doubled, so the value stays
            // inside its SQL literal: AB'C is sent as 'AB''C'.
            query += "WHERE cdt_codigoingresado = '" + (codigoingresado ?? "").Replace("'", "''") + "'";
            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Totals the taxes of the whole quotation in the first currency, keyed by imp_descripcion,
        /// so equal descriptions on different lines add into one entry. For each line it rebuilds
        /// the price from cdt_costom1, cdt_margen and cdt_descuento instead of reading the stored
        /// m1 columns, then applies the line's linked taxes to quantity times that price. Returns
        /// an empty dictionary when there are no lines or no linked taxes.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, decimal> IvasImpuestosDeCotM1()
        {
            System.Collections.Generic.Dictionary<string, decimal> trasladosImportes 
                = new System.Collections.Generic.Dictionary<string, decimal>();
            DataTable dtcoti = LeerCotDet();
            // Reloads both currency objects from their stored ids before any line is read.
            CargarMonedas();
            foreach (DataRow row in dtcoti.Rows)
            {
                int idarticulo = Convert.ToInt32(row["cdt_idarticulo"]);
                // The tax links for the line are looked up with the value of cdt_idtemp. So
                // cdai_idtemp rows must hold that same number for the line's taxes to be found.
                int idtemp = Convert.ToInt32(row["cdt_idtemp"]);
                // cdt_cantidad is the quantity taxed; cdt_cantidad2 plays no part in this total.
                decimal cantidad1 = Convert.ToDecimal(row["cdt_cantidad"], mexico);
                decimal costomoneda1 = Convert.ToDecimal(row["cdt_costom1"], mexico);
                decimal descuentopermitido = Convert.ToDecimal(row["cdt_descuento"], mexico);
                decimal margen = Convert.ToDecimal(row["cdt_margen"], mexico);
                // The margin percentage becomes a multiplier: a margin of 25 gives 1 + 25/100 =
                // 1.25.
                decimal markup = 1 + (margen / 100);
                // A cost of 100 with markup 1.25 gives a price of 125. Intermediate values keep
                // six decimals; only the tax amounts are rounded to two.
                decimal preciomoneda1auxiliar = Math.Round(costomoneda1 * markup, 6);

                decimal totalParaIvas;
                decimal totalParaIeps;
                decimal totalParaIvasLinea;
                totalParaIvas = 0;
                totalParaIeps = 0;
                totalParaIvasLinea = 0;

                // Comma list of this line's tax ids, always starting with "0", for example
                // "0,3,5"; with no links it is just "0".
                string impuestoIdsLocales = LeerCotDetImpuestoLista(idtemp);
                DataTable impuestosLocales = ClassImpuestos.LeerImpuestosPorIds(impuestoIdsLocales);

                decimal importeFinalLocal;

                // A zero or negative discount leaves the price as computed. A positive one is a
                // percentage off: 10 on 125 removes 12.5 and leaves 112.5.
                if (descuentopermitido > 0)
                {
                    decimal baseDescuentoConPermisos = descuentopermitido / 100;
                    decimal descuentoWholesaleConPermisos = Math.Round(
                        preciomoneda1auxiliar * baseDescuentoConPermisos, 6);
                    preciomoneda1auxiliar = Math.Round(
                        preciomoneda1auxiliar - descuentoWholesaleConPermisos, 6);
                }

                // Line amount before taxes: quantity 2 at 112.5 gives 225.
                importeFinalLocal = Math.Round(cantidad1 * preciomoneda1auxiliar, 6);

                // This first pass only looks for the line's "003" tax and stores amount × (1 +
                // rate): 225 at rate 16 gives 261. With several "003" rows the last one read sets
                // the value; with none it stays 0.
                foreach (DataRow imp in impuestosLocales.Rows)
                {
                    string cveSAT = imp["imp_clavesat"].ToString();
                    decimal tasaA = 1 + (Convert.ToDecimal(imp["imp_tasa"]) / 100);
                    if (cveSAT == "003")
                    {
                        totalParaIvas = Math.Round(importeFinalLocal * tasaA, 6);
                    }
                }

                foreach (DataRow imp in impuestosLocales.Rows)
                {
                    decimal tasaR = Convert.ToDecimal(imp["imp_tasa"]) / 100;
                    string cveSAT = imp["imp_clavesat"].ToString();
                    string impDesc = imp["imp_descripcion"].ToString();

                    switch (cveSAT)
                    {
                        case "001":
                        case "002":
                            // Codes "001" and "002" take their base from totalParaIvas when a
                            // "003" tax was found, otherwise from the bare amount. At rate 8 that
                            // gives round(261 × 0.08, 2) = 20.88 in the first case and round(225 ×
                            // 0.08, 2) = 18.00 in the second.
                            if (totalParaIvas > 0)
                            {
                                // Math.Round with two decimals rounds a half to the even digit, so
                                // 0.125 gives 0.12 and 0.135 gives 0.14.
                                totalParaIeps = Math.Round(totalParaIvas * tasaR, 2);
                                // The first line with a given description creates the entry and
                                // later lines add to it, giving a running total per description
                                // across the quotation.
                                if (trasladosImportes.ContainsKey(impDesc))
                                {
                                    trasladosImportes[impDesc] += totalParaIeps;
                                }
                                else
                                {
                                    trasladosImportes.Add(impDesc, totalParaIeps);
                                }
                            }
                            else
                            {
                                totalParaIeps = Math.Round(importeFinalLocal * tasaR, 2);
                                if (trasladosImportes.ContainsKey(impDesc))
                                {
                                    trasladosImportes[impDesc] += totalParaIeps;
                                }
                                else
                                {
                                    trasladosImportes.Add(impDesc, totalParaIeps);
                                }
                            }
                            break;
                        case "003":
                            // With the line's single "003" tax at rate 16, round(225 × 0.16, 2) =
                            // 36.00 goes to its description; this amount is taken from the bare
                            // line amount, not the marked-up total.
                            totalParaIvasLinea += Math.Round(
                                importeFinalLocal * tasaR, 2);
                            if (trasladosImportes.ContainsKey(impDesc))
                            {
                                trasladosImportes[impDesc] += totalParaIvasLinea;
                            }
                            else
                            {
                                trasladosImportes.Add(impDesc, totalParaIvasLinea);
                            }
                            break;
                        // Tax rows with any other imp_clavesat add nothing to the result.
                        default:
                            break;
                    }
                }
            }
            // Each value is a sum of amounts already rounded to two decimals per line and tax.
            return trasladosImportes;
        }

        /// <summary>
        /// Same total as IvasImpuestosDeCotM1, but in the second currency. Each line's cdt_costom1
        /// is converted at the rate loaded by CargarMonedas, and the stored cdt_costom2 and m2
        /// columns are not read. Quantity, margin, discount and both tax passes then follow the
        /// first-currency steps.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, decimal> IvasImpuestosDeCotM2()
        {
            System.Collections.Generic.Dictionary<string, decimal> trasladosImportes 
                = new System.Collections.Generic.Dictionary<string, decimal>();
            DataTable dtcoti = LeerCotDet();
            // Must run before the switch below, which reads Operacion and TipoCambio from the
            // ClassMoneda2 instance this call creates.
            CargarMonedas();
            foreach (DataRow row in dtcoti.Rows)
            {
                int idarticulo = Convert.ToInt32(row["cdt_idarticulo"]);
                int idtemp = Convert.ToInt32(row["cdt_idtemp"]);
                // Quantity still comes from cdt_cantidad, the same column the first-currency total
                // uses.
                decimal cantidad1 = Convert.ToDecimal(row["cdt_cantidad"], mexico);
                decimal costomoneda1 = Convert.ToDecimal(row["cdt_costom1"], mexico);
                decimal descuentopermitido = Convert.ToDecimal(row["cdt_descuento"], mexico);
                decimal margen = Convert.ToDecimal(row["cdt_margen"], mexico);
                decimal markup = 1 + (margen / 100);

                decimal costomoneda2;
                costomoneda2 = 0;
                // Operacion sets the direction of conversion: with TipoCambio 20, DIVISION turns a
                // cost of 100 into 5 and MULTIPLICACION into 2000. Any other text leaves the cost
                // at 0, so the line adds zero amounts, though its tax descriptions still get
                // entries.
                switch (ClassMoneda2.Operacion)
                {
                    case "DIVISION":
                        // A TipoCambio of 0 with DIVISION throws DivideByZeroException, which ends
                        // the whole calculation.
                        costomoneda2 = costomoneda1 / ClassMoneda2.TipoCambio;
                        break;
                    case "MULTIPLICACION":
                        costomoneda2 = costomoneda1 * ClassMoneda2.TipoCambio;
                        break;
                }

                // The markup applies after conversion: a converted cost of 5 at margin 25 gives
                // 6.25.
                decimal preciomoneda2auxiliar = Math.Round(costomoneda2 * markup, 6);

                decimal totalParaIvas;
                decimal totalParaIeps;
                decimal totalParaIvasLinea;
                totalParaIvas = 0;
                totalParaIeps = 0;
                totalParaIvasLinea = 0;

                string impuestoIdsLocales = LeerCotDetImpuestoLista(idtemp);
                DataTable impuestosLocales = ClassImpuestos.LeerImpuestosPorIds(impuestoIdsLocales);
                decimal importeFinalLocal;

                // The discount works as in the first currency, on the converted price: 10 on 6.25
                // removes 0.625 and leaves 5.625.
                if (descuentopermitido > 0)
                {
                    decimal baseDescuentoLocalConPermisos = descuentopermitido / 100;
                    decimal descuentoWholesaleConPermisosLocal = Math.Round(
                        preciomoneda2auxiliar * baseDescuentoLocalConPermisos, 6);
                    preciomoneda2auxiliar = Math.Round(
                        preciomoneda2auxiliar - descuentoWholesaleConPermisosLocal, 6);
                }

                // Quantity 2 at 5.625 gives 11.25, the base for the second-currency taxes.
                importeFinalLocal = Math.Round(cantidad1 * preciomoneda2auxiliar, 6);

                // Finds the "003" factor as in the first-currency pass: 11.25 at rate 16 gives
                // 13.05.
                foreach (DataRow imp in impuestosLocales.Rows)
                {
                    string cveSAT = imp["imp_clavesat"].ToString();
                    decimal tasaA = 1 + (Convert.ToDecimal(imp["imp_tasa"]) / 100);
                    if (cveSAT == "003")
                    {
                        totalParaIvas = Math.Round(importeFinalLocal * tasaA, 6);
                    }
                }

                foreach (DataRow imp in impuestosLocales.Rows)
                {
                    decimal tasaR = Convert.ToDecimal(imp["imp_tasa"]) / 100;
                    string cveSAT = imp["imp_clavesat"].ToString();
                    string impDesc = imp["imp_descripcion"].ToString();

                    switch (cveSAT)
                    {
                        case "001":
                        case "002":
                            // Same choice of base as in the first currency: rate 8 on 13.05 gives
                            // round(1.044, 2) = 1.04.
                            if (totalParaIvas > 0)
                            {
                                totalParaIeps = Math.Round(totalParaIvas * tasaR, 2);
                                if (trasladosImportes.ContainsKey(impDesc))
                                {
                                    trasladosImportes[impDesc] += totalParaIeps;
                                }
                                else
                                {
                                    trasladosImportes.Add(impDesc, totalParaIeps);
                                }
                            }
                            else
                            {
                                totalParaIeps = Math.Round(importeFinalLocal * tasaR, 2);
                                if (trasladosImportes.ContainsKey(impDesc))
                                {
                                    trasladosImportes[impDesc] += totalParaIeps;
                                }
                                else
                                {
                                    trasladosImportes.Add(impDesc, totalParaIeps);
                                }
                            }
                            break;
                        case "003":
                            // 11.25 at rate 16 gives 1.80 for the line's "003" tax.
                            totalParaIvasLinea += Math.Round(importeFinalLocal * tasaR, 2);
                            if (trasladosImportes.ContainsKey(impDesc))
                            {
                                trasladosImportes[impDesc] += totalParaIvasLinea;
                            }
                            else
                            {
                                trasladosImportes.Add(impDesc, totalParaIvasLinea);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            // For the same lines it holds the same descriptions as the first-currency result, with
            // amounts in the second currency.
            return trasladosImportes;
        }

        /// <summary>
        /// Reads each currency id through the current instance, then swaps in a new instance built
        /// for that id, so rate and operation reflect the database at the time of the call.
        /// </summary>
        private void CargarMonedas()
        {
            int idmoneda = ClassMoneda1.LeerMonedaUnoId();
            ClassMoneda1 = new claseMonedasLocal(idmoneda);
            int idmoneda2 = ClassMoneda2.LeerMonedaDosId();
            ClassMoneda2 = new claseMonedasLocal(idmoneda2);
        }

        /// <summary>
        /// Next free line id: one more than the largest stored, or 1 on an empty table because
        /// ISNULL turns the NULL from MAX into 0. With ids 1, 2 and 7 it returns 8; gaps are never
        /// refilled, but a deleted top id is handed out again.
        /// </summary>
        public int LeerSiguienteIdTempCotDet()
        {
            string query = "SELECT ";
            query += " ISNULL(MAX(cdt_idtemp), 0) + 1 ";
            query += " FROM cotizacionesdetalletemporal ";
            return ClassConexion.LeerIntLocal(query);
        }

        /// <summary>
        /// Largest stored id without the ISNULL of LeerSiguienteIdTempCotDet. On an empty table the
        /// query yields NULL, and the int returned is whatever LeerIntLocal makes of that.
        /// </summary>
        public int LeerIdTempMayorCotDet()
        {
            string query = "SELECT ";
            query += "MAX(cdt_idtemp) AS cdt_idtemp ";
            query += "FROM cotizacionesdetalletemporal ";
            return ClassConexion.LeerIntLocal(query);
        }

        /// <summary>
        /// Links one tax to one line and stores the pair as given. Inserting the same pair twice
        /// makes the id appear twice in the list from LeerCotDetImpuestoLista.
        /// </summary>
        public bool InsertCotDetImpuesto(int idtemp, int idimpuesto)
        {
            SqlCommand cmd = new SqlCommand(
                "INSERT cotizacionesdetivasimpuestostemporal " +
                "(cdai_idtemp, " +
                "cdai_idimpuesto) " +
                "VALUES " +
                "(@cdai_idtemp, " +
                "@cdai_idimpuesto)"
            );
            cmd.Parameters.AddWithValue("@cdai_idtemp", idtemp);
            cmd.Parameters.AddWithValue("@cdai_idimpuesto", idimpuesto);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Removes every tax link; ResetTablasTemp pairs it with DeleteCotDet().
        /// </summary>
        public bool DeleteCotDetImpuesto()
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM cotizacionesdetivasimpuestostemporal");
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Removes the links of one line. It is the counterpart of DeleteCotDet(int), so a reused
        /// id does not inherit old taxes.
        /// </summary>
        public bool DeleteCotDetImpuesto(int idtemp)
        {
            SqlCommand cmd = new SqlCommand(
                "DELETE FROM cotizacionesdetivasimpuestostemporal " +
                "WHERE cdai_idtemp = @cdai_idtemp"
            );
            cmd.Parameters.AddWithValue("@cdai_idtemp", idtemp);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Removes links for a comma list of line ids, cleaned by ListaEnteros the same way as in
        /// DeleteCotDet(string).
        /// </summary>
        public bool DeleteCotDetImpuesto(string idstemp)
        {
            SqlCommand cmd = new SqlCommand(
                "DELETE FROM cotizacionesdetivasimpuestostemporal " +
                "WHERE cdai_idtemp IN(" + ListaEnteros(idstemp) + ")"
            );
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Returns every link row, in no set order.
        /// </summary>
        public DataTable LeerCotDetImpuestoTodo()
        {
            string query = "SELECT * ";
            query += "FROM cotizacionesdetivasimpuestostemporal;";
            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Link rows of one line, with each tax id in cdai_idimpuesto.
        /// </summary>
        public DataTable LeerCotDetImpuesto(int idtemp)
        {
            string query = "SELECT * ";
            query += "FROM cotizacionesdetivasimpuestostemporal ";
            query += "WHERE cdai_idtemp = " + idtemp;
            return ClassConexion.LeerTablaLocal(query);
        }

        /// <summary>
        /// Builds the id list that ClassImpuestos.LeerImpuestosPorIds takes. It starts with "0" so
        /// the list is never empty, then appends each linked tax id: links 3 and 5 give "0,3,5",
        /// and no links give "0".
        /// </summary>
        public string LeerCotDetImpuestoLista(int idtemp)
        {
            string idslocales = "0";
            DataTable impuestoslocales = LeerCotDetImpuesto(idtemp);
            foreach (DataRow imp in impuestoslocales.Rows)
            {
                int id = Convert.ToInt32(imp["cdai_idimpuesto"]);
                idslocales += "," + id;
            }
            return idslocales;
        }

        /// <summary>
        /// Rebuilds a comma list from the parts that int.TryParse accepts after trimming, written
        /// back in plain integer form: " 4, x,07 ,-2" gives "4,7,-2". Null, an empty string or a
        /// list with no valid parts gives an empty string.
        /// </summary>
        private string ListaEnteros(string lista)
        {
            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
            if (lista != null)
            {
                foreach (string parte in lista.Split(','))
                {
                    int id;
                    // TryParse accepts a leading sign and rejects values outside the int range,
                    // which are dropped like any other text.
                    if (int.TryParse(parte.Trim(), out id))
                    {
                        ids.Add(id.ToString());
                    }
                }
            }
            return string.Join(",", ids);
        }
    }
}
