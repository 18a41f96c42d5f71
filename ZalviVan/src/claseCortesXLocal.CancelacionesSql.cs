/*
 * Builds SQL script text for three cut tables from DataTable rows: cortes1 line items,
 * cortes1formapago payment forms and cortes1ivasimpuestos tax transfers. It also reads back the
 * cortes1 rows still marked unsent. Each Insert...RC method walks its table and converts every
 * needed column. It emits DELETE text for the keys it is about to write, then the INSERT built by
 * the matching ...BaseRC method, so running the same script again replaces rows instead of
 * duplicating them. Every inserted row carries an enviado value of 0. LeerCortesRC selects cortes1
 * rows where cor_enviado is 0, optionally one page at a time. UpdateCortesRC produces UPDATE text
 * that sets that column for rows matched on sucursal, terminal, ticket and idtemp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        #region [MÉTODO: CortesRC]

        /// <summary>
        /// Genera cadena de SQL para Insertar Cortes 1
        /// </summary>
        public string InsertCortesRC(int idticket, int idusuario, string usuario,
            int idcortex, int idcortez, int reembolso,
            DateTime fecha, DataTable dtCortesDeCaja)
        {
            // Collects one DELETE and one INSERT per row, in row order, and an empty table yields
            // an empty string. Columns are read through the DataRow indexer and Convert, so a
            // missing column throws ArgumentException. A DBNull in a numeric cell throws
            // InvalidCastException, and no text is returned for any row.
            StringBuilder sbCortesDeCaja = new StringBuilder();
            // Recorre datatable y genera insert para cada articulo
            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                // Campos de la tabla corte1
                int cor_idtemp = Convert.ToInt32(dr["cor_idtemp"]);
                // Sucursal and terminal come from each row, while the ticket id comes from the
                // idticket argument, so every row of one call is written under the same ticket.
                int cor_idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int cor_idescalaprecio = Convert.ToInt32(dr["cor_idescalaprecio"]);
                // Margin and the two quantity columns are converted without a format provider, so
                // any text stored in them is read with the current culture.
                decimal cor_margen = Convert.ToDecimal(dr["cor_margen"]);
                int cor_idarticulo = Convert.ToInt32(dr["cor_idarticulo"]);
                string cor_nombrearticulo = dr["cor_nombrearticulo"].ToString();
                decimal cor_cantidadunidades = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                string cor_umimpresion = dr["cor_umimpresion"].ToString();
                decimal cor_cantidadunidades2 = Convert.ToDecimal(dr["cor_cantidadunidades2"]);
                string cor_umimpresion2 = dr["cor_umimpresion2"].ToString();
                int cor_m2 = Convert.ToInt32(dr["cor_m2"]);
                // Rates and money columns are converted with the mexico format provider, so text
                // cells are parsed by its number rules, while boxed decimal values convert
                // directly.
                decimal cor_tipocambio = Convert.ToDecimal(dr["cor_tipocambio"], mexico);
                decimal cor_precioplano = Convert.ToDecimal(dr["cor_precioplano"], mexico);
                decimal cor_importeplano = Convert.ToDecimal(dr["cor_importeplano"], mexico);
                decimal cor_costo = Convert.ToDecimal(dr["cor_costo"], mexico);
                decimal cor_precio = Convert.ToDecimal(dr["cor_precio"], mexico);
                decimal cor_preciounitario = Convert.ToDecimal(dr["cor_preciounitario"], mexico);
                decimal cor_importe = Convert.ToDecimal(dr["cor_importe"], mexico);
                decimal cor_importeunitario = Convert.ToDecimal(dr["cor_importeunitario"], mexico);
                decimal cor_descuento = Convert.ToDecimal(dr["cor_descuento"], mexico);
                decimal cor_descuentounitario = Convert.ToDecimal(dr["cor_descuentounitario"], mexico);
                decimal cor_descuentoimporte = Convert.ToDecimal(dr["cor_descuentoimporte"], mexico);
                decimal cor_descuentoimporteunitario = Convert.ToDecimal(dr["cor_descuentoimporteunitario"], mexico);
                decimal cor_ivas = Convert.ToDecimal(dr["cor_ivas"], mexico);
                decimal cor_ieps = Convert.ToDecimal(dr["cor_ieps"], mexico);
                decimal cor_retisr = Convert.ToDecimal(dr["cor_retisr"], mexico);
                decimal cor_retiva = Convert.ToDecimal(dr["cor_retiva"], mexico);
                decimal cor_retiep = Convert.ToDecimal(dr["cor_retiep"], mexico);
                // The m1 and m2 groups repeat the same price, amount, discount and tax columns as
                // the unsuffixed group. Each value is carried unchanged into the cortes1 column of
                // the same name.
                decimal cor_precioplanom1 = Convert.ToDecimal(dr["cor_precioplanom1"], mexico);
                decimal cor_importeplanom1 = Convert.ToDecimal(dr["cor_importeplanom1"], mexico);
                decimal cor_costom1 = Convert.ToDecimal(dr["cor_costom1"], mexico);
                decimal cor_preciom1 = Convert.ToDecimal(dr["cor_preciom1"], mexico);
                decimal cor_preciounitariom1 = Convert.ToDecimal(dr["cor_preciounitariom1"], mexico);
                decimal cor_importem1 = Convert.ToDecimal(dr["cor_importem1"], mexico);
                decimal cor_importeunitariom1 = Convert.ToDecimal(dr["cor_importeunitariom1"], mexico);
                decimal cor_descuentom1 = Convert.ToDecimal(dr["cor_descuentom1"], mexico);
                decimal cor_descuentounitariom1 = Convert.ToDecimal(dr["cor_descuentounitariom1"], mexico);
                decimal cor_descuentoimportem1 = Convert.ToDecimal(dr["cor_descuentoimportem1"], mexico);
                decimal cor_descuentoimporteunitariom1 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom1"], mexico);
                decimal cor_ivasm1 = Convert.ToDecimal(dr["cor_ivasm1"], mexico);
                decimal cor_iepsm1 = Convert.ToDecimal(dr["cor_iepsm1"], mexico);
                decimal cor_retisrm1 = Convert.ToDecimal(dr["cor_retisrm1"], mexico);
                decimal cor_retivam1 = Convert.ToDecimal(dr["cor_retivam1"], mexico);
                decimal cor_retiepm1 = Convert.ToDecimal(dr["cor_retiepm1"], mexico);
                decimal cor_precioplanom2 = Convert.ToDecimal(dr["cor_precioplanom2"], mexico);
                decimal cor_importeplanom2 = Convert.ToDecimal(dr["cor_importeplanom2"], mexico);
                decimal cor_costom2 = Convert.ToDecimal(dr["cor_costom2"], mexico);
                decimal cor_preciom2 = Convert.ToDecimal(dr["cor_preciom2"], mexico);
                decimal cor_preciounitariom2 = Convert.ToDecimal(dr["cor_preciounitariom2"], mexico);
                decimal cor_importem2 = Convert.ToDecimal(dr["cor_importem2"], mexico);
                decimal cor_importeunitariom2 = Convert.ToDecimal(dr["cor_importeunitariom2"], mexico);
                decimal cor_descuentom2 = Convert.ToDecimal(dr["cor_descuentom2"], mexico);
                decimal cor_descuentounitariom2 = Convert.ToDecimal(dr["cor_descuentounitariom2"], mexico);
                decimal cor_descuentoimportem2 = Convert.ToDecimal(dr["cor_descuentoimportem2"], mexico);
                decimal cor_descuentoimporteunitariom2 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom2"], mexico);
                decimal cor_ivasm2 = Convert.ToDecimal(dr["cor_ivasm2"], mexico);
                decimal cor_iepsm2 = Convert.ToDecimal(dr["cor_iepsm2"], mexico);
                decimal cor_retisrm2 = Convert.ToDecimal(dr["cor_retisrm2"], mexico);
                decimal cor_retivam2 = Convert.ToDecimal(dr["cor_retivam2"], mexico);
                decimal cor_retiepm2 = Convert.ToDecimal(dr["cor_retiepm2"], mexico);
                // Client, seller, brand and both filters are read as an id plus a display name.
                // The names are escaped later, inside InsertCortesBaseRC.
                Int32 cor_idcliente = Convert.ToInt32(dr["cor_idcliente"]);
                string cor_nombrecliente = dr["cor_nombrecliente"].ToString();
                Int32 cor_idvendedor = Convert.ToInt32(dr["cor_idvendedor"]);
                string cor_nombrevendedor = dr["cor_nombrevendedor"].ToString();
                Int32 cor_idmarca = Convert.ToInt32(dr["cor_idmarca"]);
                string cor_nombremarca = dr["cor_nombremarca"].ToString();
                Int32 cor_idfiltro1 = Convert.ToInt32(dr["cor_idfiltro1"]);
                string cor_nombrefiltro1 = dr["cor_nombrefiltro1"].ToString();
                Int32 cor_idfiltro2 = Convert.ToInt32(dr["cor_idfiltro2"]);
                string cor_nombrefiltro2 = dr["cor_nombrefiltro2"].ToString();
                int cor_posicion = Convert.ToInt32(dr["cor_posicion"]);
                int cor_tipopreciomayoreo = Convert.ToInt32(dr["cor_tipopreciomayoreo"]);
                // Every line item is written as unsent. LeerCortesRC returns only rows whose
                // cor_enviado is 0, so freshly written rows are included in its next read.
                int cor_enviado = 0;

                // The DELETE for the same sucursal, terminal, ticket and idtemp key comes before
                // the INSERT, so executing the script twice still leaves one row per key.
                sbCortesDeCaja.AppendLine(
                    DeleteCortesRC(cor_idsucursal, cor_idterminal, idticket, cor_idtemp));

                // idusuario and usuario fill the cor_idcajero and cor_nombrecajero columns. The
                // corte ids, reembolso and fecha are the same for every row of the call.
                sbCortesDeCaja.AppendLine(
                    InsertCortesBaseRC(
                    cor_idtemp, fecha, cor_idsucursal, cor_idterminal, idticket, cor_idescalaprecio,
                    cor_margen, cor_idarticulo, cor_nombrearticulo, cor_cantidadunidades, cor_umimpresion,
                    cor_cantidadunidades2, cor_umimpresion2, cor_m2, cor_tipocambio, cor_precioplano,
                    cor_importeplano, cor_costo, cor_precio, cor_preciounitario, cor_importe, cor_importeunitario,
                    cor_descuento, cor_descuentounitario, cor_descuentoimporte, cor_descuentoimporteunitario,
                    cor_ivas, cor_ieps, cor_retisr, cor_retiva, cor_retiep, cor_precioplanom1, cor_importeplanom1,
                    cor_costom1, cor_preciom1, cor_preciounitariom1, cor_importem1, cor_importeunitariom1,
                    cor_descuentom1, cor_descuentounitariom1, cor_descuentoimportem1, cor_descuentoimporteunitariom1,
                    cor_ivasm1, cor_iepsm1, cor_retisrm1, cor_retivam1, cor_retiepm1, cor_precioplanom2, cor_importeplanom2,
                    cor_costom2, cor_preciom2, cor_preciounitariom2, cor_importem2, cor_importeunitariom2,
                    cor_descuentom2, cor_descuentounitariom2, cor_descuentoimportem2, cor_descuentoimporteunitariom2,
                    cor_ivasm2, cor_iepsm2, cor_retisrm2, cor_retivam2, cor_retiepm2, cor_idcliente, cor_nombrecliente,
                    idusuario, usuario, cor_idvendedor, cor_nombrevendedor, cor_idmarca, cor_nombremarca,
                    cor_idfiltro1, cor_nombrefiltro1, cor_idfiltro2, cor_nombrefiltro2, cor_posicion,
                    idcortex, idcortez, reembolso, cor_tipopreciomayoreo, cor_enviado));
            }
            // Each statement ends with a semicolon and a newline, so the pieces concatenate into
            // one multi-statement script.
            return sbCortesDeCaja.ToString();
        }

        /// <summary>
        /// Duplica comillas simples y quita diagonales invertidas de un texto para incluirlo en SQL
        /// </summary>
        private static string EscaparCadena(string valor)
        {
            // A null text stays null. string.Format renders a null argument as empty text, so a
            // quoted placeholder then becomes the empty SQL string ''.
            if (valor == null)
            {
                return null;
            }
            // Quotes are doubled first and backslashes removed afterwards; for example it's\ok
            // becomes it''sok. No other characters are changed.
            return valor.Replace("'", "''").Replace("\\", string.Empty);
        }

        /// <summary>
        /// Genera cadena de SQL para Insertar Cortes 1
        /// </summary>
        public string InsertCortesBaseRC(
            int idtemp, DateTime fecha, int idsucursal, int idterminal, int idticket, 
            int idescalaprecio, decimal margen, int idarticulo, string articulo, decimal cantidad, string um,
            decimal cantidad2, string um2, int m2, decimal tipocambio, decimal precioplano,
            decimal importeplano, decimal costo, decimal precio, decimal preciounitario, decimal importe, decimal importeunitario,
            decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario,
            decimal ivas, decimal ieps, decimal retisr, decimal retiva, decimal retieps, decimal precioplanom1, decimal importeplanom1,
            decimal costom1, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1,
            decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1,
            decimal ivasm1, decimal iepsm1, decimal retisrm1, decimal retivam1, decimal retiepsm1, decimal precioplanom2, decimal importeplanom2,
            decimal costom2, decimal preciom2, decimal preciounitariom2, decimal importem2, decimal importeunitariom2,
            decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2,
            decimal ivasm2, decimal iepsm2, decimal retisrm2, decimal retivam2, decimal retiepsm2, int idcliente, string cliente,
            int idusuario, string usuario, int idvendedor, string vendedor, 
            int idmarca, string marca, int idcla1, string cla1, int idcla2, string cla2, int posicion,
            int idcortex, int idcortez, int reembolso, int tipopreciomayoreo, int enviado)
        {
            // Filtra cadenas
            articulo = articulo.Replace("'", "''").Replace("\\", string.Empty);
            // Article and client names get the same quote doubling and backslash removal as
            // EscaparCadena, but inline and without its null check, so both must be non-null here
            // or NullReferenceException is thrown. Through InsertCortesRC they come from ToString
            // on the cell value.
            cliente = cliente.Replace("'", "''").Replace("\\", string.Empty);
            // The remaining texts go through EscaparCadena, which passes a null through unchanged.
            um = EscaparCadena(um);
            um2 = EscaparCadena(um2);
            usuario = EscaparCadena(usuario);
            vendedor = EscaparCadena(vendedor);
            marca = EscaparCadena(marca);
            cla1 = EscaparCadena(cla1);
            cla2 = EscaparCadena(cla2);

            // InvariantCulture makes every decimal print with a period, such as 1234.5 for
            // 1234.5m, whatever the machine culture. Only placeholders 1, 8, 10, 12, 64, 66, 68,
            // 70, 72 and 74 are quoted; position 1 is fecha, already turned into year-month-day
            // 24-hour text. All other values are emitted bare, so the 81 arguments must keep the
            // exact order of the 81 listed columns.
            string strSQL = string.Format(System.Globalization.CultureInfo.InvariantCulture, "INSERT cortes1 " +
                "(" +
                "cor_idtemp, " +
                "cor_fecha, " +
                "cor_idsucursal, " +
                "cor_idterminal, " +
                "cor_idticket, " +
                "cor_idescalaprecio, " +
                "cor_margen, " +
                "cor_idarticulo, " +
                "cor_nombrearticulo, " +
                "cor_cantidadunidades, " +
                "cor_umimpresion, " +
                "cor_cantidadunidades2, " +
                "cor_umimpresion2, " +
                "cor_m2, " +
                "cor_tipocambio , " +
                "cor_precioplano, " +
                "cor_importeplano, " +
                "cor_costo, " +
                "cor_precio, " +
                "cor_preciounitario, " +
                "cor_importe, " +
                "cor_importeunitario, " +
                "cor_descuento, " +
                "cor_descuentounitario, " +
                "cor_descuentoimporte, " +
                "cor_descuentoimporteunitario, " +
                "cor_ivas, " +
                "cor_ieps, " +
                "cor_retisr, " +
                "cor_retiva, " +
                "cor_retiep, " +
                "cor_precioplanom1, " +
                "cor_importeplanom1, " +
                "cor_costom1, " +
                "cor_preciom1, " +
                "cor_preciounitariom1, " +
                "cor_importem1, " +
                "cor_importeunitariom1, " +
                "cor_descuentom1, " +
                "cor_descuentounitariom1, " +
                "cor_descuentoimportem1, " +
                "cor_descuentoimporteunitariom1, " +
                "cor_ivasm1, " +
                "cor_iepsm1, " +
                "cor_retisrm1, " +
                "cor_retivam1, " +
                "cor_retiepm1, " +
                "cor_precioplanom2, " +
                "cor_importeplanom2, " +
                "cor_costom2, " +
                "cor_preciom2, " +
                "cor_preciounitariom2, " +
                "cor_importem2, " +
                "cor_importeunitariom2, " +
                "cor_descuentom2, " +
                "cor_descuentounitariom2, " +
                "cor_descuentoimportem2, " +
                "cor_descuentoimporteunitariom2, " +
                "cor_ivasm2, " +
                "cor_iepsm2, " +
                "cor_retisrm2, " +
                "cor_retivam2, " +
                "cor_retiepm2, " +
                "cor_idcliente, " +
                "cor_nombrecliente, " +
                "cor_idcajero, " +
                "cor_nombrecajero, " +
                "cor_idvendedor, " +
                "cor_nombrevendedor, " +
                "cor_idmarca, " +
                "cor_nombremarca, " +
                "cor_idfiltro1, " +
                "cor_nombrefiltro1, " +
                "cor_idfiltro2, " +
                "cor_nombrefiltro2, " +
                "cor_posicion, " +
                "cor_idcortex, " +
                "cor_idcortez, " +
                "cor_reembolso, " +
                "cor_tipopreciomayoreo, " +
                "cor_enviado" +
                ") VALUES (" +
                "{0}, " +
                "'{1}', " +
                "{2}, " +
                "{3}, " +
                "{4}, " +
                "{5}, " +
                "{6}, " +
                "{7}, " +
                "'{8}', " +
                "{9}, " +
                "'{10}', " +
                "{11}, " +
                "'{12}', " +
                "{13}, " +
                "{14}, " +
                "{15}, " +
                "{16}, " +
                "{17}, " +
                "{18}, " +
                "{19}, " +
                "{20}, " +
                "{21}, " +
                "{22}, " +
                "{23}, " +
                "{24}, " +
                "{25}, " +
                "{26}, " +
                "{27}, " +
                "{28}, " +
                "{29}, " +
                "{30}, " +
                "{31}, " +
                "{32}, " +
                "{33}, " +
                "{34}, " +
                "{35}, " +
                "{36}, " +
                "{37}, " +
                "{38}, " +
                "{39}, " +
                "{40}, " +
                "{41}, " +
                "{42}, " +
                "{43}, " +
                "{44}, " +
                "{45}, " +
                "{46}, " +
                "{47}, " +
                "{48}, " +
                "{49}, " +
                "{50}, " +
                "{51}, " +
                "{52}, " +
                "{53}, " +
                "{54}, " +
                "{55}, " +
                "{56}, " +
                "{57}, " +
                "{58}, " +
                "{59}, " +
                "{60}, " +
                "{61}, " +
                "{62}, " +
                "{63}, " +
                "'{64}', " +
                "{65}, " +
                "'{66}', " +
                "{67}, " +
                "'{68}', " +
                "{69}, " +
                "'{70}', " +
                "{71}, " +
                "'{72}', " +
                "{73}, " +
                "'{74}', " +
                "{75}, " +
                "{76}, " +
                "{77}, " +
                "{78}, " +
                "{79}, " +
                "{80} " +
                ");" + Environment.NewLine +
                "", idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                    idsucursal, idterminal, idticket, idescalaprecio, margen, idarticulo, articulo,
                    cantidad, um, cantidad2, um2, m2, tipocambio, precioplano, importeplano,
                    costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario,
                    descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps, precioplanom1, importeplanom1,
                    costom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1,
                    descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepsm1,
                    precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2,
                    descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2,
                    retisrm2, retivam2, retiepsm2, idcliente, cliente, idusuario, usuario, idvendedor, vendedor,
                    idmarca, marca, idcla1, cla1, idcla2, cla2, posicion,
                    idcortex, idcortez, reembolso, tipopreciomayoreo, enviado);

            // The statement already ends in a newline, so the AppendLine in InsertCortesRC leaves
            // a blank line after each INSERT.
            return strSQL;
        }

        /// <summary>
        /// Genera cadena de SQL para Updatear los StatusEnviado de la tabla cortes1
        /// </summary>
        public string UpdateCortesRC(DataTable dtCortesDeCaja, int enviado)
        {
            // Builds one UPDATE per row keyed on sucursal, terminal, ticket and idtemp, the same
            // four columns DeleteCortesRC matches. An empty table gives an empty string.
            StringBuilder sbResult = new StringBuilder();
            // Recorre datatable y genera update para cada registro
            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {                
                // Campos de la tabla corte1
                int cor_idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                // Unlike InsertCortesRC, the ticket id is read from each row, so rows of several
                // tickets can be marked in one call, such as a page returned by LeerCortesRC.
                int cor_idticket = Convert.ToInt32(dr["cor_idticket"]);
                int cor_idtemp = Convert.ToInt32(dr["cor_idtemp"]);

                sbResult.AppendLine("UPDATE cortes1 SET ");
                // The same enviado value is applied to every row. Only the last of the six lines
                // per statement carries the semicolon.
                sbResult.AppendFormat("cor_enviado = {0} ", enviado).AppendLine();
                sbResult.AppendFormat("WHERE cor_idsucursal = {0} ", cor_idsucursal).AppendLine();
                sbResult.AppendFormat("AND cor_idterminal = {0} ", cor_idterminal).AppendLine();
                sbResult.AppendFormat("AND cor_idticket = {0} ", cor_idticket).AppendLine();
                sbResult.AppendFormat("AND cor_idtemp = {0};", cor_idtemp).AppendLine();
            }
            return sbResult.ToString();
        }

        /// <summary>
        /// DELETE cortes 1
        /// </summary>
        public string DeleteCortesRC(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            // Only integers are formatted, so no culture is passed. It matches the same
            // four-column key that InsertCortesRC writes for a line item.
            return string.Format(
                "DELETE FROM cortes1 " +
                "WHERE cor_idsucursal = {0} " +
                " AND cor_idterminal = {1} " +
                " AND cor_idticket = {2} " +
                " AND cor_idtemp = {3};" + Environment.NewLine,
                idsucursal, idterminal, idticket, idtemp);
        }

        /// <summary>
        /// Lee los cortes acumulados a enviar
        /// </summary>
        public DataTable LeerCortesRC(int idsucursal, int idterminal,
            bool limite, int inicio, int tamanio, string conexion)
        {
            // Selects every cortes1 column of unsent rows for one sucursal and terminal. Ordering
            // by sucursal, ticket and idtemp fixes the row order, so consecutive pages neither
            // skip nor repeat rows while the data is unchanged.
            string SqlStr = "SELECT * ";
            SqlStr = SqlStr + "FROM cortes1 ";
            SqlStr = SqlStr + "WHERE cor_enviado = 0 ";
            SqlStr = SqlStr + " AND cor_idsucursal = " + idsucursal.ToString();
            SqlStr = SqlStr + " AND cor_idterminal = " + idterminal.ToString();
            SqlStr = SqlStr + " ORDER BY ";
            SqlStr = SqlStr + " cor_idsucursal ASC, ";
            SqlStr = SqlStr + " cor_idticket ASC, ";
            SqlStr = SqlStr + " cor_idtemp ASC ";
            
            // The paging clause depends on the connection key. Any key other than the three listed
            // gets the query without paging, even when limite is true.
            switch (conexion)
            {
                // clocal and cnube use OFFSET and FETCH NEXT, which rely on the ORDER BY above.
                // For example, inicio 200 and tamanio 100 skip 200 rows and return rows 201 to
                // 300.
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        SqlStr = SqlStr + " OFFSET " + inicio.ToString() + " ROWS ";
                        SqlStr = SqlStr + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                // cnubemy uses the MySQL LIMIT offset,count form, so inicio 200 and tamanio 100
                // give LIMIT 200,100, the same page as above.
                case "cnubemy":
                    if (limite)
                    {
                        SqlStr = SqlStr + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }                    
                    break;
            }

            // The query text and the connection key are passed together to ClassC.LeerDataTable,
            // and its DataTable is returned.
            return ClassC.LeerDataTable(SqlStr, conexion);
        }
        #endregion

        #region [MÉTODO: FormasPago]
        // Constantes para SQL
        /// <summary>
        /// Constante para el SQL INSERT de las formas de pago en corte
        /// </summary>
        const string SQL_INSERT_CORTEBASEFORMA =
            "INSERT cortes1formapago (" +
            "corf_idsucursal, " +
            "corf_idterminal, " +
            "corf_idticket, " +
            "corf_idtemp, " +
            "corf_fecha, " +
            "corf_idformapago, " +
            "corf_idmoneda, " +
            "corf_tipocambio, " +
            "corf_cantidad, " +
            "corf_cantidadm1, " +
            "corf_idcortex, " +
            "corf_idcortez, " +
            "corf_reembolso, " +
            "corf_enviado" +
            ") VALUES (" +
            "{0}, " +
            "{1}, " +
            "{2}, " +
            "{3}, " +
            "'{4}', " +
            "{5}, " +
            "{6}, " +
            "{7}, " +
            "{8}, " +
            "{9}, " +
            "{10}, " +
            "{11}, " +
            "{12}, " +
            "{13}  " +
            ");";

        /// <summary>
        /// Genera los insert en SQL de las formas de pago para cortes
        /// </summary>
        public string InsertFormasPagoRC(int idticket, int idcortex, 
            int idcortez, int reembolso, 
            DateTime fecha, DataTable dtCortesFormas)
        {
            // Unlike line items, payment forms are cleared with a single DELETE before the loop
            // and then re-inserted row by row.
            StringBuilder sbCortesFormas = new StringBuilder();

            // Sucursal and terminal are taken from the first row only and reused for every insert.
            // The table must therefore have at least one row; an empty table throws
            // IndexOutOfRangeException here.
            int idsucursal = Convert.ToInt32(dtCortesFormas.Rows[0]["corf_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCortesFormas.Rows[0]["corf_idterminal"]);
            // The DELETE matches on cortex and ticket rather than idtemp. It removes every payment
            // form of that ticket in that corte X, including forms missing from the new table.
            sbCortesFormas.AppendLine(DeleteFormaPagoRC(idsucursal, idterminal, idcortex, idticket));
            foreach (DataRow dr in dtCortesFormas.Rows)
            {
                int idtemp = Convert.ToInt32(dr["corf_idtemp"]);
                // Amounts and the exchange rate are parsed with the mexico provider, the same way
                // as the line item amounts.
                decimal cantidad = Convert.ToDecimal(dr["corf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(dr["corf_cantidadm1"],mexico);
                int idmoneda = Convert.ToInt32(dr["corf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(dr["corf_tipocambio"], mexico);
                int idformapago = Convert.ToInt32(dr["corf_idformapago"]);
                // Each payment form is written as unsent, matching cor_enviado in InsertCortesRC.
                int enviado = 0;

                sbCortesFormas.AppendLine(
                    InsertCorteFormaPagoBaseRC(
                    idsucursal, idterminal, idticket, idtemp, idcortex, idcortez,
                    fecha, cantidad, cantidadm1, idmoneda, 
                    tipocambio, idformapago, reembolso, enviado));
            }

            // The result is the DELETE followed by one INSERT per row, each statement ending with
            // a semicolon.
            return sbCortesFormas.ToString();

        }

        /// <summary>
        /// Genera insert en SQL de formas de pago para cortes
        /// </summary>
        public string InsertCorteFormaPagoBaseRC(
            int idsucursal, int idterminal, int idticket, int idtemp,
            int idcortex, int idcortez, DateTime fecha, decimal cantidad, decimal cantidadm1,
            int idmoneda, decimal tipocambio, int idformapago,
            int reembolso, int enviado)
        {
            // SQL_INSERT_CORTEBASEFORMA quotes only placeholder 4, the formatted fecha. Its
            // arguments follow the column order, not this method's parameter order: idformapago
            // comes before idmoneda and tipocambio, and the corte ids come after the amounts.
            // InvariantCulture keeps the period as the decimal separator for tipocambio and both
            // amounts.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, SQL_INSERT_CORTEBASEFORMA + Environment.NewLine,
                idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idformapago,
                idmoneda, tipocambio, cantidad, cantidadm1, idcortex, idcortez, reembolso,
                enviado);
        }

        /// <summary>
        /// Genera la instrucción SQL delete para el corte de formas de pago.
        /// </summary>
        public string DeleteFormaPagoRC(int idsucursal, int idterminal, int idcortex, int idticket)
        {
            // Only integers are formatted, so no culture is passed. Sucursal and terminal limit
            // the delete to one terminal, while cortex and ticket select the payment forms being
            // replaced.
            return string.Format(
                "DELETE FROM cortes1formapago " +
                "WHERE corf_idsucursal = {0} " +
                " AND corf_idterminal = {1} " +
                " AND corf_idcortex = {2} " +
                " AND corf_idticket = {3};" + Environment.NewLine,
                idsucursal, idterminal, idcortex, idticket);
        }
        #endregion

        #region [MÉTODO: CortesIVAsImpuestosRC]
        /// <summary>
        /// Inserta Traslados de impuestos y ivas del corte, invocando por cada registro 
        /// el método InsertCortesImpuestosBaseRC().
        /// </summary>
        public string InsertCortesImpuestosRC(int idticket, int idusuario,
            int idcortex, int idcortez, int reembolso,
            DateTime fecha, DataTable dtTraslados)
        {
            StringBuilder sbInsert = new StringBuilder();
            // When ClassAb.DatatableWhithRows returns false for dtTraslados, no statements are
            // built and an empty string is returned.
            if (!ClassAb.DatatableWhithRows(dtTraslados))
            {
                return string.Empty;
            }
                

            // Inserta cada row del datatable de Traslados
            HashSet<string> lineasBorradas = new HashSet<string>();
            // One line item can have several tax rows with the same idtemp, one per tax.
            // lineasBorradas tracks which keys already have their DELETE in the script.
            foreach (DataRow dr in dtTraslados.Rows)
            {
                // Obtiene valores de cada fila
                int cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);
                int cori_idimpuesto = Convert.ToInt32(dr["cori_idimpuesto"]);
                // The tax name is the only text column, and it is escaped in
                // InsertCortesImpuestosBaseRC.
                string cori_impuesto = dr["cori_impuesto"].ToString();

                int cori_m2 = Convert.ToInt32(dr["cori_m2"]);
                // Rate, base, accumulated base, transfer and total are repeated for the m1 and m2
                // groups, each parsed with the mexico provider.
                decimal cori_tipocambio = Convert.ToDecimal(dr["cori_tipocambio"], mexico);
                decimal cori_base = Convert.ToDecimal(dr["cori_base"], mexico);
                decimal cori_baseacumulado = Convert.ToDecimal(dr["cori_baseacumulado"], mexico);
                decimal cori_traslado = Convert.ToDecimal(dr["cori_traslado"], mexico);
                decimal cori_total = Convert.ToDecimal(dr["cori_total"], mexico);

                decimal cori_basem1 = Convert.ToDecimal(dr["cori_basem1"], mexico);
                decimal cori_baseacumuladom1 = Convert.ToDecimal(dr["cori_baseacumuladom1"], mexico);
                decimal cori_trasladom1 = Convert.ToDecimal(dr["cori_trasladom1"], mexico);
                decimal cori_totalm1 = Convert.ToDecimal(dr["cori_totalm1"], mexico);

                decimal cori_basem2 = Convert.ToDecimal(dr["cori_basem2"], mexico);
                decimal cori_baseacumuladom2 = Convert.ToDecimal(dr["cori_baseacumuladom2"], mexico);
                decimal cori_trasladom2 = Convert.ToDecimal(dr["cori_trasladom2"], mexico);
                decimal cori_totalm2 = Convert.ToDecimal(dr["cori_totalm2"], mexico);
                 
                int cori_idarticulo = Convert.ToInt32(dr["cori_idarticulo"]);
                int cori_idcliente = Convert.ToInt32(dr["cori_idcliente"]);
                int cori_idvendedor = Convert.ToInt32(dr["cori_idvendedor"]);
                int cori_idmarca = Convert.ToInt32(dr["cori_idmarca"]);
                int cori_idcla1 = Convert.ToInt32(dr["cori_idcla1"]);
                int cori_idcla2 = Convert.ToInt32(dr["cori_idcla2"]);
                // Every tax row is written as unsent, like the line items and payment forms.
                int lenviado = 0;
                
                // HashSet.Add returns true only the first time a key is seen. Two tax rows with
                // idtemp 3 therefore give one DELETE and then two INSERTs; a second DELETE after
                // the first INSERT would erase that row. The | separator keeps keys such as 1|23
                // and 12|3 apart.
                if (lineasBorradas.Add(cori_idsucursal + "|" + cori_idterminal + "|" + idticket + "|" + cori_idtemp))
                    sbInsert.AppendLine(DeleteTrasladosSingleRC(cori_idsucursal, cori_idterminal, idticket, cori_idtemp));
                
                // Terminal and ticket are turned into text with ToString because the base method
                // takes them as strings. idusuario from the call, not from the row, fills
                // cori_idusuario.
                sbInsert.AppendLine(
                    InsertCortesImpuestosBaseRC(
                    cori_idsucursal, cori_idterminal.ToString(), idticket.ToString(), cori_idtemp, 
                    fecha, cori_idimpuesto, cori_impuesto,
                    cori_m2, cori_tipocambio, cori_base, cori_baseacumulado, cori_traslado, cori_total,
                    cori_basem1, cori_baseacumuladom1, cori_trasladom1, cori_totalm1,
                    cori_basem2, cori_baseacumuladom2, cori_trasladom2, cori_totalm2,
                    cori_idarticulo, cori_idcliente, idusuario, cori_idvendedor, cori_idmarca, cori_idcla1, cori_idcla2,
                    idcortex, idcortez, reembolso, lenviado));
            }
            // Statements appear in row order, and a key's DELETE always precedes that key's first
            // INSERT.
            return sbInsert.ToString();
        }

        /// <summary>
        /// SQL inserción cortes
        /// </summary>
        public string InsertCortesImpuestosBaseRC(int idsucursal, string idterminal, string idticket, int idtemp,
            DateTime fecha, int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee, decimal baseacumulado,
            decimal traslado, decimal total, decimal basem1, decimal baseacumuladom1,
            decimal trasladom1, decimal totalm1, decimal basem2, decimal baseacumuladom2, decimal trasladom2, decimal totalm2,
            int idarticulo, int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1, int idcla2,
            int idcortex, int idcortez, int reembolso, int enviado)
        {
            // Only the tax name is escaped. idterminal and idticket arrive as strings but are
            // placed without quotes, so callers must pass digits only.
            impuesto = EscaparCadena(impuesto);

            // Placeholders 4, the formatted fecha, and 6, the tax name, are quoted. The other 30
            // are bare, and InvariantCulture prints the base, transfer and total decimals with a
            // period. The 32 arguments follow the column list one to one.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "INSERT cortes1ivasimpuestos " +
                "(cori_idsucursal, " +
                "cori_idterminal, " +
                "cori_idticket, " +
                "cori_idtemp, " +
                "cori_fecha, " +
                "cori_idimpuesto, " +
                "cori_impuesto, " +
                "cori_m2, " +
                "cori_tipocambio, " +
                "cori_base, " +
                "cori_baseacumulado, " +
                "cori_traslado, " +
                "cori_total, " +
                "cori_basem1, " +
                "cori_baseacumuladom1, " +
                "cori_trasladom1, " +
                "cori_totalm1, " +
                "cori_basem2, " +
                "cori_baseacumuladom2, " +
                "cori_trasladom2, " +
                "cori_totalm2, " +
                "cori_idarticulo, " +
                "cori_idcliente, " +
                "cori_idusuario, " +
                "cori_idvendedor, " +
                "cori_idmarca, " +
                "cori_idcla1, " +
                "cori_idcla2, " +
                "cori_idcortex, " +
                "cori_idcortez, " +
                "cori_reembolso, " +
                "cori_enviado) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "'{4}', " +
                "{5}, " +
                "'{6}', " +
                "{7}, " +
                "{8}, " +
                "{9}, " +
                "{10}, " +
                "{11}, " +
                "{12}, " +
                "{13}, " +
                "{14}, " +
                "{15}, " +
                "{16}, " +
                "{17}, " +
                "{18}, " +
                "{19}, " +
                "{20}, " +
                "{21}, " +
                "{22}, " +
                "{23}, " +
                "{24}, " +
                "{25}, " +
                "{26}, " +
                "{27}, " +
                "{28}, " +
                "{29}, " +
                "{30}, " +
                "{31} " +
                ");" + Environment.NewLine +
                "", idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idimpuesto, impuesto, m2, tipocambio,
                basee, baseacumulado, traslado, total, basem1, baseacumuladom1, trasladom1, totalm1, basem2,
                baseacumuladom2, trasladom2, totalm2, idarticulo, idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2,
                idcortex, idcortez, reembolso, enviado);
        }
        
        /// <summary>
        /// Genera la sentencia SQL DELETE para eliminar los registros de traslados de impuestos
        /// e iva.
        /// </summary>
        public string DeleteTrasladosSingleRC(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            // Deletes every tax row of one line item key. InsertCortesImpuestosRC emits this
            // statement once per key, before that key's inserts.
            return string.Format(
                "DELETE FROM cortes1ivasimpuestos " +
                "WHERE cori_idsucursal = {0} " +
                " AND cori_idterminal = {1} " +
                " AND cori_idticket = {2} " +
                " AND cori_idtemp = {3}; " + Environment.NewLine,
                idsucursal, idterminal, idticket, idtemp);
        }
        #endregion
    }
}
