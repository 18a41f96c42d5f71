/*
 * Turns the rows of a DataTable into one concatenated string. Each row's columns are read into
 * typed locals and passed, one row at a time, to InsertCortesDeCajaBase, and the returned strings
 * are joined in row order. InsertCortesDeCajaCobrado and the first InsertCortesDeCaja overload
 * take the sale-level values as parameters and combine them with per-line ctd_ or det_ columns.
 * These are the date, branch, terminal, ticket, customer, user, seller, cortex and cortez ids. The
 * DataTable-only overload instead reads every value, header ones included, from cor_ columns of
 * each row. None of the three opens a connection; they only return text, and a missing column or a
 * DBNull in a numeric column throws before anything is returned.
 */
using System;

using System.Text;

using System.Data;

using System.Windows.Forms;

using MySql.Data.MySqlClient;

using ZalviVan;



using System.IO.Ports;






namespace ZalviVan

{
    public partial class claseCortesXLocal

    {



        /// <summary>
        /// Builds one fragment per row of dtTD, in row order, each followed by a line break from
        /// AppendLine; an empty table yields an empty string. The scalar parameters are repeated
        /// unchanged into every row's fragment, so a table of three lines gives three fragments
        /// that all carry the same fecha, idticket, idcortex and idcortez.
        /// </summary>
        public string InsertCortesDeCaja(int idsucursal, int idterminal, int idticket, int idcliente, string cliente, int idusuario, string usuario, int idvendedor, string vendedor, int idcortex, int idcortez, DateTime fecha, DataTable dtTD)

        {





            // Passed as the last argument of every InsertCortesDeCajaBase call and never changed
            // here, so every fragment this method produces gets 0 in that slot.
            int sw = 0;







            // StringBuilder keeps the growing text from being re-copied on every row; AppendLine
            // adds Environment.NewLine after each fragment, which the other two methods do not.
            StringBuilder insConsulta = new StringBuilder();



            // Rows are read in the table's current Rows order, which sets the order of fragments
            // in the result; duplicate rows are not merged, and each produces its own fragment.
            foreach (DataRow drTD in dtTD.Rows)

            {

                // Convert.ToInt32 on a cell holding DBNull throws InvalidCastException, and an
                // unknown column name makes the DataRow indexer throw, so one bad row aborts the
                // whole method with no partial result. A decimal cell is rounded to the nearest
                // even integer, so 2.5 gives 2 and 3.5 gives 4.
                int ctd_idtemp = Convert.ToInt32(drTD["ctd_idtemp"]);

                int ctd_idescalaprecio = Convert.ToInt32(drTD["ctd_idescalaprecio"]);

                // The mexico format provider only affects cells stored as strings, where it
                // decides the decimal and group separators; cells already typed as decimal or
                // double convert numerically and ignore it.
                decimal ctd_margen = Convert.ToDecimal(drTD["ctd_margen"], mexico);

                int ctd_idarticulo = Convert.ToInt32(drTD["ctd_idarticulo"]);

                // ToString on DBNull returns an empty string, so text columns never throw on nulls
                // the way the numeric conversions do.
                string ctd_descripcion = drTD["ctd_descripcion"].ToString();

                decimal ctd_cantidad = Convert.ToDecimal(drTD["ctd_cantidad"], mexico);

                string ctd_artumvimpre = drTD["ctd_artumvimpre"].ToString();

                decimal ctd_cantidad2 = Convert.ToDecimal(drTD["ctd_cantidad2"], mexico);

                string ctd_artumvimpre2 = drTD["ctd_artumvimpre2"].ToString();

                int ctd_m2 = Convert.ToInt32(drTD["ctd_m2"]);

                decimal ctd_tipocambio = Convert.ToDecimal(drTD["ctd_tipocambio"], mexico);

                decimal ctd_precioplano = Convert.ToDecimal(drTD["ctd_precioplano"], mexico);

                decimal ctd_importeplano = Convert.ToDecimal(drTD["ctd_importeplano"], mexico);

                decimal ctd_costo = Convert.ToDecimal(drTD["ctd_costo"], mexico);

                decimal ctd_precio = Convert.ToDecimal(drTD["ctd_precio"], mexico);

                decimal ctd_preciounitario = Convert.ToDecimal(drTD["ctd_preciounitario"], mexico);

                decimal ctd_importe = Convert.ToDecimal(drTD["ctd_importe"], mexico);

                decimal ctd_importeunitario = Convert.ToDecimal(drTD["ctd_importeunitario"], mexico);

                decimal ctd_descuento = Convert.ToDecimal(drTD["ctd_descuento"], mexico);

                decimal ctd_descuentounitario = Convert.ToDecimal(drTD["ctd_descuentounitario"], mexico);

                decimal ctd_descuentoimporte = Convert.ToDecimal(drTD["ctd_descuentoimporte"], mexico);

                decimal ctd_descuentoimporteunitario = Convert.ToDecimal(drTD["ctd_descuentoimporteunitario"], mexico);

                decimal ctd_ivas = Convert.ToDecimal(drTD["ctd_ivas"], mexico);

                decimal ctd_ieps = Convert.ToDecimal(drTD["ctd_ieps"], mexico);

                decimal ctd_retisr = Convert.ToDecimal(drTD["ctd_retisr"], mexico);

                decimal ctd_retiva = Convert.ToDecimal(drTD["ctd_retiva"], mexico);

                decimal ctd_retiep = Convert.ToDecimal(drTD["ctd_retiep"], mexico);

                // The m1 group repeats the sixteen price, amount, discount and tax columns of the
                // unsuffixed group, and the m2 group below repeats them again; both groups are
                // passed to InsertCortesDeCajaBase in exactly this order.
                decimal ctd_precioplanom1 = Convert.ToDecimal(drTD["ctd_precioplanom1"], mexico);

                decimal ctd_importeplanom1 = Convert.ToDecimal(drTD["ctd_importeplanom1"], mexico);

                decimal ctd_costom1 = Convert.ToDecimal(drTD["ctd_costom1"], mexico);

                decimal ctd_preciom1 = Convert.ToDecimal(drTD["ctd_preciom1"], mexico);

                decimal ctd_preciounitariom1 = Convert.ToDecimal(drTD["ctd_preciounitariom1"], mexico);

                decimal ctd_importem1 = Convert.ToDecimal(drTD["ctd_importem1"], mexico);

                decimal ctd_importeunitariom1 = Convert.ToDecimal(drTD["ctd_importeunitariom1"], mexico);

                decimal ctd_descuentom1 = Convert.ToDecimal(drTD["ctd_descuentom1"], mexico);

                decimal ctd_descuentounitariom1 = Convert.ToDecimal(drTD["ctd_descuentounitariom1"], mexico);

                decimal ctd_descuentoimportem1 = Convert.ToDecimal(drTD["ctd_descuentoimportem1"], mexico);

                decimal ctd_descuentoimporteunitariom1 = Convert.ToDecimal(drTD["ctd_descuentoimporteunitariom1"], mexico);

                decimal ctd_ivasm1 = Convert.ToDecimal(drTD["ctd_ivasm1"], mexico);

                decimal ctd_iepsm1 = Convert.ToDecimal(drTD["ctd_iepsm1"], mexico);

                decimal ctd_retisrm1 = Convert.ToDecimal(drTD["ctd_retisrm1"], mexico);

                decimal ctd_retivam1 = Convert.ToDecimal(drTD["ctd_retivam1"], mexico);

                decimal ctd_retiepm1 = Convert.ToDecimal(drTD["ctd_retiepm1"], mexico);

                decimal ctd_precioplanom2 = Convert.ToDecimal(drTD["ctd_precioplanom2"], mexico);

                decimal ctd_importeplanom2 = Convert.ToDecimal(drTD["ctd_importeplanom2"], mexico);

                decimal ctd_costom2 = Convert.ToDecimal(drTD["ctd_costom2"], mexico);

                decimal ctd_preciom2 = Convert.ToDecimal(drTD["ctd_preciom2"], mexico);

                decimal ctd_preciounitariom2 = Convert.ToDecimal(drTD["ctd_preciounitariom2"], mexico);

                decimal ctd_importem2 = Convert.ToDecimal(drTD["ctd_importem2"], mexico);

                decimal ctd_importeunitariom2 = Convert.ToDecimal(drTD["ctd_importeunitariom2"], mexico);

                decimal ctd_descuentom2 = Convert.ToDecimal(drTD["ctd_descuentom2"], mexico);

                decimal ctd_descuentounitariom2 = Convert.ToDecimal(drTD["ctd_descuentounitariom2"], mexico);

                decimal ctd_descuentoimportem2 = Convert.ToDecimal(drTD["ctd_descuentoimportem2"], mexico);

                decimal ctd_descuentoimporteunitariom2 = Convert.ToDecimal(drTD["ctd_descuentoimporteunitariom2"], mexico);

                decimal ctd_ivasm2 = Convert.ToDecimal(drTD["ctd_ivasm2"], mexico);

                decimal ctd_iepsm2 = Convert.ToDecimal(drTD["ctd_iepsm2"], mexico);

                decimal ctd_retisrm2 = Convert.ToDecimal(drTD["ctd_retisrm2"], mexico);

                decimal ctd_retivam2 = Convert.ToDecimal(drTD["ctd_retivam2"], mexico);

                decimal ctd_retiepm2 = Convert.ToDecimal(drTD["ctd_retiepm2"], mexico);

                // Brand and the two cla classifications are read as id and name pairs taken
                // straight from the row, so the names are whatever text the table holds for that
                // line.
                int ctd_artidmarca = Convert.ToInt32(drTD["ctd_artidmarca"]);

                string ctd_artmarca = drTD["ctd_artmarca"].ToString();

                int ctd_artidcla1 = Convert.ToInt32(drTD["ctd_artidcla1"]);

                string ctd_cla1 = drTD["ctd_cla1"].ToString();

                int ctd_artidcla2 = Convert.ToInt32(drTD["ctd_artidcla2"]);

                string ctd_cla2 = drTD["ctd_cla2"].ToString();

                int ctd_posicion = Convert.ToInt32(drTD["ctd_posicion"]);

                int ctd_tipopreciomayoreo = Convert.ToInt32(drTD["ctd_tipopreciomayoreo"]);





                // InsertCortesDeCajaBase takes 80 positional arguments, many of them adjacent
                // decimals, so swapping two of the same type still compiles and silently puts a
                // value in the wrong slot. Keep the order identical across these three calls when
                // adding or removing a field. Header values are interleaved: fecha through
                // idticket follow the temp id, and idcliente through vendedor sit between the m2
                // taxes and the brand.
                insConsulta.AppendLine(InsertCortesDeCajaBase(ctd_idtemp, fecha, idsucursal, idterminal, idticket, ctd_idescalaprecio, ctd_margen, ctd_idarticulo, ctd_descripcion, ctd_cantidad, ctd_artumvimpre, ctd_cantidad2, ctd_artumvimpre2, ctd_m2, ctd_tipocambio, ctd_precioplano, ctd_importeplano, ctd_costo, ctd_precio, ctd_preciounitario, ctd_importe, ctd_importeunitario, ctd_descuento, ctd_descuentounitario, ctd_descuentoimporte, ctd_descuentoimporteunitario, ctd_ivas, ctd_ieps, ctd_retisr, ctd_retiva, ctd_retiep, ctd_precioplanom1, ctd_importeplanom1, ctd_costom1, ctd_preciom1, ctd_preciounitariom1, ctd_importem1, ctd_importeunitariom1, ctd_descuentom1, ctd_descuentounitariom1, ctd_descuentoimportem1, ctd_descuentoimporteunitariom1, ctd_ivasm1, ctd_iepsm1, ctd_retisrm1, ctd_retivam1, ctd_retiepm1, ctd_precioplanom2, ctd_importeplanom2, ctd_costom2, ctd_preciom2, ctd_preciounitariom2, ctd_importem2, ctd_importeunitariom2, ctd_descuentom2, ctd_descuentounitariom2, ctd_descuentoimportem2, ctd_descuentoimporteunitariom2, ctd_ivasm2, ctd_iepsm2, ctd_retisrm2, ctd_retivam2, ctd_retiepm2, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, ctd_artidmarca, ctd_artmarca, ctd_artidcla1, ctd_cla1, ctd_artidcla2, ctd_cla2, ctd_posicion, idcortex, idcortez, ctd_tipopreciomayoreo, sw));

            }

            // Returns the accumulated fragments; the line break appended after the last one
            // remains at the end of the string.
            return insConsulta.ToString();

        }



        /// <summary>
        /// Follows the same row-to-fragment path as the first overload, but for a table with det_
        /// columns. The column names differ (det_unidaddemedida, det_marca, det_idcla1), yet each
        /// value goes in the same position as its ctd_ counterpart. Fragments are joined with no
        /// separator between them.
        /// </summary>
        public string InsertCortesDeCajaCobrado(int idsucursal, int idterminal, int idticket, int idcliente, string cliente, int idusuario, string usuario, int idvendedor, string vendedor, int idcortex, int idcortez, DateTime fecha, DataTable dtDetcp)

        {

            // Concatenation in the loop rebuilds the whole text on every row; the result is the
            // fragments laid end to end, and it stays empty when dtDetcp has no rows.
            string insConsulta = string.Empty;



            // Always 0 here, as in the first overload; it is not read from any column.
            int sw = 0;



            // Order and failure behave as in the first overload: rows are read in table order, and
            // a DBNull in a numeric column or a missing column name throws and discards the
            // fragments built so far.
            foreach (DataRow drDetcp in dtDetcp.Rows)

            {

                int det_idtemp = Convert.ToInt32(drDetcp["det_idtemp"]);

                int det_idescalaprecio = Convert.ToInt32(drDetcp["det_idescalaprecio"]);

                decimal det_margen = Convert.ToDecimal(drDetcp["det_margen"], mexico);

                int det_idarticulo = Convert.ToInt32(drDetcp["det_idarticulo"]);

                string det_descripcion = drDetcp["det_descripcion"].ToString();

                decimal det_cantidad = Convert.ToDecimal(drDetcp["det_cantidad"], mexico);

                // Unit-of-measure names are read as plain text and passed where the first overload
                // passes ctd_artumvimpre and ctd_artumvimpre2.
                string det_unidaddemedida = drDetcp["det_unidaddemedida"].ToString();

                decimal det_cantidad2 = Convert.ToDecimal(drDetcp["det_cantidad2"], mexico);

                string det_unidaddemedida2 = drDetcp["det_unidaddemedida2"].ToString();

                int det_m2 = Convert.ToInt32(drDetcp["det_m2"]);

                decimal det_tipocambio = Convert.ToDecimal(drDetcp["det_tipocambio"], mexico);

                decimal det_precioplano = Convert.ToDecimal(drDetcp["det_precioplano"], mexico);

                decimal det_importeplano = Convert.ToDecimal(drDetcp["det_importeplano"], mexico);

                decimal det_costo = Convert.ToDecimal(drDetcp["det_costo"], mexico);

                decimal det_precio = Convert.ToDecimal(drDetcp["det_precio"], mexico);

                decimal det_preciounitario = Convert.ToDecimal(drDetcp["det_preciounitario"], mexico);

                decimal det_importe = Convert.ToDecimal(drDetcp["det_importe"], mexico);

                decimal det_importeunitario = Convert.ToDecimal(drDetcp["det_importeunitario"], mexico);

                decimal det_descuento = Convert.ToDecimal(drDetcp["det_descuento"], mexico);

                decimal det_descuentounitario = Convert.ToDecimal(drDetcp["det_descuentounitario"], mexico);

                decimal det_descuentoimporte = Convert.ToDecimal(drDetcp["det_descuentoimporte"], mexico);

                decimal det_descuentoimporteunitario = Convert.ToDecimal(drDetcp["det_descuentoimporteunitario"], mexico);

                decimal det_ivas = Convert.ToDecimal(drDetcp["det_ivas"], mexico);

                decimal det_ieps = Convert.ToDecimal(drDetcp["det_ieps"], mexico);

                decimal det_retisr = Convert.ToDecimal(drDetcp["det_retisr"], mexico);

                decimal det_retiva = Convert.ToDecimal(drDetcp["det_retiva"], mexico);

                decimal det_retiep = Convert.ToDecimal(drDetcp["det_retiep"], mexico);

                decimal det_precioplanom1 = Convert.ToDecimal(drDetcp["det_precioplanom1"], mexico);

                decimal det_importeplanom1 = Convert.ToDecimal(drDetcp["det_importeplanom1"], mexico);

                decimal det_costom1 = Convert.ToDecimal(drDetcp["det_costom1"], mexico);

                decimal det_preciom1 = Convert.ToDecimal(drDetcp["det_preciom1"], mexico);

                decimal det_preciounitariom1 = Convert.ToDecimal(drDetcp["det_preciounitariom1"], mexico);

                decimal det_importem1 = Convert.ToDecimal(drDetcp["det_importem1"], mexico);

                decimal det_importeunitariom1 = Convert.ToDecimal(drDetcp["det_importeunitariom1"], mexico);

                decimal det_descuentom1 = Convert.ToDecimal(drDetcp["det_descuentom1"], mexico);

                decimal det_descuentounitariom1 = Convert.ToDecimal(drDetcp["det_descuentounitariom1"], mexico);

                decimal det_descuentoimportem1 = Convert.ToDecimal(drDetcp["det_descuentoimportem1"], mexico);

                decimal det_descuentoimporteunitariom1 = Convert.ToDecimal(drDetcp["det_descuentoimporteunitariom1"], mexico);

                decimal det_ivasm1 = Convert.ToDecimal(drDetcp["det_ivasm1"], mexico);

                decimal det_iepsm1 = Convert.ToDecimal(drDetcp["det_iepsm1"], mexico);

                decimal det_retisrm1 = Convert.ToDecimal(drDetcp["det_retisrm1"], mexico);

                decimal det_retivam1 = Convert.ToDecimal(drDetcp["det_retivam1"], mexico);

                decimal det_retiepm1 = Convert.ToDecimal(drDetcp["det_retiepm1"], mexico);

                decimal det_precioplanom2 = Convert.ToDecimal(drDetcp["det_precioplanom2"], mexico);

                decimal det_importeplanom2 = Convert.ToDecimal(drDetcp["det_importeplanom2"], mexico);

                decimal det_costom2 = Convert.ToDecimal(drDetcp["det_costom2"], mexico);

                decimal det_preciom2 = Convert.ToDecimal(drDetcp["det_preciom2"], mexico);

                decimal det_preciounitariom2 = Convert.ToDecimal(drDetcp["det_preciounitariom2"], mexico);

                decimal det_importem2 = Convert.ToDecimal(drDetcp["det_importem2"], mexico);

                decimal det_importeunitariom2 = Convert.ToDecimal(drDetcp["det_importeunitariom2"], mexico);

                decimal det_descuentom2 = Convert.ToDecimal(drDetcp["det_descuentom2"], mexico);

                decimal det_descuentounitariom2 = Convert.ToDecimal(drDetcp["det_descuentounitariom2"], mexico);

                decimal det_descuentoimportem2 = Convert.ToDecimal(drDetcp["det_descuentoimportem2"], mexico);

                decimal det_descuentoimporteunitariom2 = Convert.ToDecimal(drDetcp["det_descuentoimporteunitariom2"], mexico);

                decimal det_ivasm2 = Convert.ToDecimal(drDetcp["det_ivasm2"], mexico);

                decimal det_iepsm2 = Convert.ToDecimal(drDetcp["det_iepsm2"], mexico);

                decimal det_retisrm2 = Convert.ToDecimal(drDetcp["det_retisrm2"], mexico);

                decimal det_retivam2 = Convert.ToDecimal(drDetcp["det_retivam2"], mexico);

                decimal det_retiepm2 = Convert.ToDecimal(drDetcp["det_retiepm2"], mexico);

                // det_idmarca and det_marca fill the slots the first overload fills from
                // ctd_artidmarca and ctd_artmarca.
                int det_idmarca = Convert.ToInt32(drDetcp["det_idmarca"]);

                string det_marca = drDetcp["det_marca"].ToString();

                int det_idcla1 = Convert.ToInt32(drDetcp["det_idcla1"]);

                string det_cla1 = drDetcp["det_cla1"].ToString();

                int det_idcla2 = Convert.ToInt32(drDetcp["det_idcla2"]);

                string det_cla2 = drDetcp["det_cla2"].ToString();

                int det_posicion = Convert.ToInt32(drDetcp["det_posicion"]);

                int det_tipopreciomayoreo = Convert.ToInt32(drDetcp["det_tipopreciomayoreo"]);





                // Uses the same 80-argument order as the first overload; only the source column
                // names change. idcliente through vendedor, idcortex and idcortez still come from
                // the method parameters rather than the row.
                string queryStr1 = InsertCortesDeCajaBase(det_idtemp, fecha, idsucursal, idterminal, idticket, det_idescalaprecio, det_margen, det_idarticulo, det_descripcion, det_cantidad, det_unidaddemedida, det_cantidad2, det_unidaddemedida2, det_m2, det_tipocambio, det_precioplano, det_importeplano, det_costo, det_precio, det_preciounitario, det_importe, det_importeunitario, det_descuento, det_descuentounitario, det_descuentoimporte, det_descuentoimporteunitario, det_ivas, det_ieps, det_retisr, det_retiva, det_retiep, det_precioplanom1, det_importeplanom1, det_costom1, det_preciom1, det_preciounitariom1, det_importem1, det_importeunitariom1, det_descuentom1, det_descuentounitariom1, det_descuentoimportem1, det_descuentoimporteunitariom1, det_ivasm1, det_iepsm1, det_retisrm1, det_retivam1, det_retiepm1, det_precioplanom2, det_importeplanom2, det_costom2, det_preciom2, det_preciounitariom2, det_importem2, det_importeunitariom2, det_descuentom2, det_descuentounitariom2, det_descuentoimportem2, det_descuentoimporteunitariom2, det_ivasm2, det_iepsm2, det_retisrm2, det_retivam2, det_retiepm2, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, det_idmarca, det_marca, det_idcla1, det_cla1, det_idcla2, det_cla2, det_posicion, idcortex, idcortez, det_tipopreciomayoreo, sw);

                // Appended with no line break, so the boundary between one fragment and the next
                // is marked only by the fragments' own text.
                insConsulta += queryStr1;

            }

            // Never null: it starts as string.Empty, and concatenation only adds to it.
            return insConsulta;

        }

    /// <summary>
    /// Takes no header parameters, unlike the other two methods. Every value comes from each row,
    /// including the date, branch, terminal, ticket, customer, cashier, seller and the cortex and
    /// cortez ids. One call can therefore cover rows from different tickets or dates, and each
    /// fragment carries its own row's values.
    /// </summary>
    public string InsertCortesDeCaja(DataTable dtCortes)

        {

            string insConsulta = string.Empty;

            // Declared outside the loop and overwritten on every row, so after the loop it holds
            // only the last row's fragment; the running result is kept in insConsulta.
            string queryStr1 = string.Empty;



            foreach (DataRow drCortes in dtCortes.Rows)

            {



                // The same failure rule applies as above: a DBNull or a missing cor_ column
                // throws, and no text is returned.
                int cor_idtemp = Convert.ToInt32(drCortes["cor_idtemp"]);

                // Convert.ToDateTime returns a DateTime cell as is; a string cell is parsed with
                // the current culture, since no provider is given.
                DateTime cor_fecha = Convert.ToDateTime(drCortes["cor_fecha"]);



                int cor_idsucursal = Convert.ToInt32(drCortes["cor_idsucursal"]);

                int cor_idterminal = Convert.ToInt32(drCortes["cor_idterminal"]);

                int cor_idticket = Convert.ToInt32(drCortes["cor_idticket"]);

                int cor_idescalaprecio = Convert.ToInt32(drCortes["cor_idescalaprecio"]);

                decimal cor_margen = Convert.ToDecimal(drCortes["cor_margen"]);

                int cor_idarticulo = Convert.ToInt32(drCortes["cor_idarticulo"]);

                string cor_nombrearticulo = drCortes["cor_nombrearticulo"].ToString();

                decimal cor_cantidadunidades = Convert.ToDecimal(drCortes["cor_cantidadunidades"]);

                string cor_umimpresion = drCortes["cor_umimpresion"].ToString();

                decimal cor_cantidadunidades2 = Convert.ToDecimal(drCortes["cor_cantidadunidades2"]);

                string cor_umimpresion2 = drCortes["cor_umimpresion2"].ToString();

                int cor_m2 = Convert.ToInt32(drCortes["cor_m2"]);

                // From here the decimal columns are read with the mexico provider, following the
                // same sixteen-field pattern for the unsuffixed, m1 and m2 groups as the other
                // methods.
                decimal cor_tipocambio = Convert.ToDecimal(drCortes["cor_tipocambio"], mexico);

                decimal cor_precioplano = Convert.ToDecimal(drCortes["cor_precioplano"], mexico);

                decimal cor_importeplano = Convert.ToDecimal(drCortes["cor_importeplano"], mexico);

                decimal cor_costo = Convert.ToDecimal(drCortes["cor_costo"], mexico);


                decimal cor_precio = Convert.ToDecimal(drCortes["cor_precio"], mexico);

                decimal cor_preciounitario = Convert.ToDecimal(drCortes["cor_preciounitario"], mexico);

                decimal cor_importe = Convert.ToDecimal(drCortes["cor_importe"], mexico);

                decimal cor_importeunitario = Convert.ToDecimal(drCortes["cor_importeunitario"], mexico);

                decimal cor_descuento = Convert.ToDecimal(drCortes["cor_descuento"], mexico);

                decimal cor_descuentounitario = Convert.ToDecimal(drCortes["cor_descuentounitario"], mexico);

                decimal cor_descuentoimporte = Convert.ToDecimal(drCortes["cor_descuentoimporte"], mexico);

                decimal cor_descuentoimporteunitario = Convert.ToDecimal(drCortes["cor_descuentoimporteunitario"], mexico);

                decimal cor_ivas = Convert.ToDecimal(drCortes["cor_ivas"], mexico);


                decimal cor_ieps = Convert.ToDecimal(drCortes["cor_ieps"], mexico);

                decimal cor_retisr = Convert.ToDecimal(drCortes["cor_retisr"], mexico);

                decimal cor_retiva = Convert.ToDecimal(drCortes["cor_retiva"], mexico);

                decimal cor_retiep = Convert.ToDecimal(drCortes["cor_retiep"], mexico);

                decimal cor_precioplanom1 = Convert.ToDecimal(drCortes["cor_precioplanom1"], mexico);

                decimal cor_importeplanom1 = Convert.ToDecimal(drCortes["cor_importeplanom1"], mexico);

                decimal cor_costom1 = Convert.ToDecimal(drCortes["cor_costom1"], mexico);

                decimal cor_preciom1 = Convert.ToDecimal(drCortes["cor_preciom1"], mexico);

                decimal cor_preciounitariom1 = Convert.ToDecimal(drCortes["cor_preciounitariom1"], mexico);

                decimal cor_importem1 = Convert.ToDecimal(drCortes["cor_importem1"], mexico);

                decimal cor_importeunitariom1 = Convert.ToDecimal(drCortes["cor_importeunitariom1"], mexico);


                decimal cor_descuentom1 = Convert.ToDecimal(drCortes["cor_descuentom1"], mexico);

                decimal cor_descuentounitariom1 = Convert.ToDecimal(drCortes["cor_descuentounitariom1"], mexico);

                decimal cor_descuentoimportem1 = Convert.ToDecimal(drCortes["cor_descuentoimportem1"], mexico);

                decimal cor_descuentoimporteunitariom1 = Convert.ToDecimal(drCortes["cor_descuentoimporteunitariom1"], mexico);

                decimal cor_ivasm1 = Convert.ToDecimal(drCortes["cor_ivasm1"], mexico);

                decimal cor_iepsm1 = Convert.ToDecimal(drCortes["cor_iepsm1"], mexico);

                decimal cor_retisrm1 = Convert.ToDecimal(drCortes["cor_retisrm1"], mexico);

                decimal cor_retivam1 = Convert.ToDecimal(drCortes["cor_retivam1"], mexico);

                decimal cor_retiepm1 = Convert.ToDecimal(drCortes["cor_retiepm1"], mexico);

                decimal cor_precioplanom2 = Convert.ToDecimal(drCortes["cor_precioplanom2"], mexico);

                decimal cor_importeplanom2 = Convert.ToDecimal(drCortes["cor_importeplanom2"], mexico);

                decimal cor_costom2 = Convert.ToDecimal(drCortes["cor_costom2"], mexico);

                decimal cor_preciom2 = Convert.ToDecimal(drCortes["cor_preciom2"], mexico);

                decimal cor_preciounitariom2 = Convert.ToDecimal(drCortes["cor_preciounitariom2"], mexico);

                decimal cor_importem2 = Convert.ToDecimal(drCortes["cor_importem2"], mexico);

                decimal cor_importeunitariom2 = Convert.ToDecimal(drCortes["cor_importeunitariom2"], mexico);


                decimal cor_descuentom2 = Convert.ToDecimal(drCortes["cor_descuentom2"], mexico);

                decimal cor_descuentounitariom2 = Convert.ToDecimal(drCortes["cor_descuentounitariom2"], mexico);

                decimal cor_descuentoimportem2 = Convert.ToDecimal(drCortes["cor_descuentoimportem2"], mexico);

                decimal cor_descuentoimporteunitariom2 = Convert.ToDecimal(drCortes["cor_descuentoimporteunitariom2"], mexico);

                decimal cor_ivasm2 = Convert.ToDecimal(drCortes["cor_ivasm2"], mexico);

                decimal cor_iepsm2 = Convert.ToDecimal(drCortes["cor_iepsm2"], mexico);

                decimal cor_retisrm2 = Convert.ToDecimal(drCortes["cor_retisrm2"], mexico);

                decimal cor_retivam2 = Convert.ToDecimal(drCortes["cor_retivam2"], mexico);

                decimal cor_retiepm2 = Convert.ToDecimal(drCortes["cor_retiepm2"], mexico);

                // Customer, cashier and seller come from the row; cor_idcajero and
                // cor_nombrecajero occupy the positions where the other methods pass idusuario and
                // usuario.
                int cor_idcliente = Convert.ToInt32(drCortes["cor_idcliente"]);

                string cor_nombrecliente = drCortes["cor_nombrecliente"].ToString();

                int cor_idcajero = Convert.ToInt32(drCortes["cor_idcajero"]);

                string cor_nombrecajero = drCortes["cor_nombrecajero"].ToString();

                int cor_idvendedor = Convert.ToInt32(drCortes["cor_idvendedor"]);

                string cor_nombrevendedor = drCortes["cor_nombrevendedor"].ToString();

                int cor_idmarca = Convert.ToInt32(drCortes["cor_idmarca"]);

                string cor_nombremarca = drCortes["cor_nombremarca"].ToString();

                // cor_idfiltro1 and cor_idfiltro2, with their names, fill the slots the other
                // methods fill from the cla1 and cla2 columns.
                int cor_idfiltro1 = Convert.ToInt32(drCortes["cor_idfiltro1"]);

                string cor_nombrefiltro1 = drCortes["cor_nombrefiltro1"].ToString();

                int cor_idfiltro2 = Convert.ToInt32(drCortes["cor_idfiltro2"]);

                string cor_nombrefiltro2 = drCortes["cor_nombrefiltro2"].ToString();

                int cor_posicion = Convert.ToInt32(drCortes["cor_posicion"]);

                // The cortex and cortez ids are read per row, so rows in one table may carry
                // different ids.
                int cor_idcortex = Convert.ToInt32(drCortes["cor_idcortex"]);

                int cor_idcortez = Convert.ToInt32(drCortes["cor_idcortez"]);

                int cor_tipopreciomayoreo = Convert.ToInt32(drCortes["cor_tipopreciomayoreo"]);

                // Redeclared as 0 on each pass; as in the other methods, no row value reaches this
                // argument.
                int sw = 0;



                // Positional call with the same 80-argument layout as the other two; a change to
                // InsertCortesDeCajaBase's parameter list must be mirrored in each of these three
                // calls.
                queryStr1 = InsertCortesDeCajaBase(cor_idtemp, cor_fecha, cor_idsucursal, cor_idterminal, cor_idticket, cor_idescalaprecio, cor_margen, cor_idarticulo, cor_nombrearticulo, cor_cantidadunidades, cor_umimpresion, cor_cantidadunidades2, cor_umimpresion2, cor_m2, cor_tipocambio, cor_precioplano, cor_importeplano, cor_costo, cor_precio, cor_preciounitario, cor_importe, cor_importeunitario, cor_descuento, cor_descuentounitario, cor_descuentoimporte, cor_descuentoimporteunitario, cor_ivas, cor_ieps, cor_retisr, cor_retiva, cor_retiep, cor_precioplanom1, cor_importeplanom1, cor_costom1, cor_preciom1, cor_preciounitariom1, cor_importem1, cor_importeunitariom1, cor_descuentom1, cor_descuentounitariom1, cor_descuentoimportem1, cor_descuentoimporteunitariom1, cor_ivasm1, cor_iepsm1, cor_retisrm1, cor_retivam1, cor_retiepm1, cor_precioplanom2, cor_importeplanom2, cor_costom2, cor_preciom2, cor_preciounitariom2, cor_importem2, cor_importeunitariom2, cor_descuentom2, cor_descuentounitariom2, cor_descuentoimportem2, cor_descuentoimporteunitariom2, cor_ivasm2, cor_iepsm2, cor_retisrm2, cor_retivam2, cor_retiepm2, cor_idcliente, cor_nombrecliente, cor_idcajero, cor_nombrecajero, cor_idvendedor, cor_nombrevendedor, cor_idmarca, cor_nombremarca, cor_idfiltro1, cor_nombrefiltro1, cor_idfiltro2, cor_nombrefiltro2, cor_posicion, cor_idcortex, cor_idcortez, cor_tipopreciomayoreo, sw);

                // Joined with no separator, as in InsertCortesDeCajaCobrado.
                insConsulta += queryStr1;

            }

            // Empty when dtCortes has no rows.
            return insConsulta;

        }





    }



}
