/*
 * Builds SQL command text for two local tables, cortes2 (per-article cash-cut lines) and
 * cortesformapago (payment-method lines), and runs a few read queries on cortes2 through ClassC.
 * The write methods execute nothing: each returns statements ending in semicolons, and several
 * loop over a DataTable and concatenate one statement per row into a single script for the caller
 * to run. The insert paths from existing cut rows emit a DELETE on the row key ahead of each
 * INSERT, so replaying the same table replaces the rows instead of duplicating them. The
 * cor_enviado and corf_enviado flags are set to 1 by those paths and to 0 by the ticket and
 * payment-history paths. The UpdateDA and UpdateFormaPago overloads rewrite those flags, and
 * LeerCortesDANoEnviadosANube pages through rows whose flag is still 0.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        // INSERT CORTES X DV //
        public string InsertDAMM(DataTable dtCortesDeCaja)
        {
            // Collects one DELETE plus INSERT pair per row, in row order; an empty table yields an
            // empty string and so an empty script.
            string txtDatosX = string.Empty;
            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                // Convert.ToInt32 and Convert.ToDateTime throw InvalidCastException on DBNull, so
                // every id and date column read here must be non-null in each row or the whole
                // method fails before returning anything.
                int txtidtemp = Convert.ToInt32(dr["cor_idtemp"]);
                DateTime txtfecha = Convert.ToDateTime(dr["cor_fecha"]);
                int txtidsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int txtidterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int txtidticket = Convert.ToInt32(dr["cor_idticket"]);
                int txtidescalaprecio = Convert.ToInt32(dr["cor_idescalaprecio"]);
                decimal txtmargen = Convert.ToDecimal(dr["cor_margen"]);
                int txtidarticulo = Convert.ToInt32(dr["cor_idarticulo"]);
                // ToString on a DBNull cell gives an empty string, so the text fields reach
                // InsertDABase non-null even when the column is empty.
                string txtarticulo = dr["cor_nombrearticulo"].ToString();
                decimal txtcantidad = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                string txtum = dr["cor_umimpresion"].ToString();
                decimal txtcantidad2 = Convert.ToDecimal(dr["cor_cantidadunidades2"]);
                string txtum2 = dr["cor_umimpresion2"].ToString();
                int txtm2 = Convert.ToInt32(dr["cor_m2"]);
                // The money and tax columns are converted with the mexico format provider, which
                // governs parsing when a cell holds text; plain numeric cells convert the same way
                // regardless of the provider.
                decimal txtTipoCambio = Convert.ToDecimal(dr["cor_tipocambio"], mexico);
                decimal txtPrecioPlano = Convert.ToDecimal(dr["cor_precioplano"], mexico);
                decimal txtImportePlano = Convert.ToDecimal(dr["cor_importeplano"], mexico);
                decimal txtCosto = Convert.ToDecimal(dr["cor_costo"], mexico);
                decimal txtPrecio = Convert.ToDecimal(dr["cor_precio"], mexico);
                decimal txtPrecioUnitario = Convert.ToDecimal(dr["cor_preciounitario"], mexico);
                decimal txtImporte = Convert.ToDecimal(dr["cor_importe"], mexico);
                decimal txtImporteUnitario = Convert.ToDecimal(dr["cor_importeunitario"], mexico);
                decimal txtDescuento = Convert.ToDecimal(dr["cor_descuento"], mexico);
                decimal txtDescuentoUnitario = Convert.ToDecimal(dr["cor_descuentounitario"], mexico);
                decimal txtDescuentoImporte = Convert.ToDecimal(dr["cor_descuentoimporte"], mexico);
                decimal txtDescuentoImporteUnitario = Convert.ToDecimal(dr["cor_descuentoimporteunitario"], mexico);
                decimal txtIvas = Convert.ToDecimal(dr["cor_ivas"], mexico);
                decimal txtIeps = Convert.ToDecimal(dr["cor_ieps"], mexico);
                decimal txtRetIsr = Convert.ToDecimal(dr["cor_retisr"], mexico);
                decimal txtRetIva = Convert.ToDecimal(dr["cor_retiva"], mexico);
                decimal txtRetIeps = Convert.ToDecimal(dr["cor_retiep"], mexico);
                // The M1 and M2 groups repeat the same price, import, discount and tax fields as
                // the unsuffixed group, each read from its own column and forwarded unchanged.
                decimal txtPrecioPlanoM1 = Convert.ToDecimal(dr["cor_precioplanom1"], mexico);
                decimal txtImportePlanoM1 = Convert.ToDecimal(dr["cor_importeplanom1"], mexico);
                decimal txtCostoM1 = Convert.ToDecimal(dr["cor_costom1"], mexico);
                decimal txtPrecioM1 = Convert.ToDecimal(dr["cor_preciom1"], mexico);
                decimal txtPrecioUnitarioM1 = Convert.ToDecimal(dr["cor_preciounitariom1"], mexico);
                decimal txtImporteM1 = Convert.ToDecimal(dr["cor_importem1"], mexico);
                decimal txtImporteUnitarioM1 = Convert.ToDecimal(dr["cor_importeunitariom1"], mexico);
                decimal txtDescuentoM1 = Convert.ToDecimal(dr["cor_descuentom1"], mexico);
                decimal txtDescuentoUnitarioM1 = Convert.ToDecimal(dr["cor_descuentounitariom1"], mexico);
                decimal txtDescuentoImporteM1 = Convert.ToDecimal(dr["cor_descuentoimportem1"], mexico);
                decimal txtDescuentoImporteUnitarioM1 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom1"], mexico);
                decimal txtIvasM1 = Convert.ToDecimal(dr["cor_ivasm1"], mexico);
                decimal txtIepsM1 = Convert.ToDecimal(dr["cor_iepsm1"], mexico);
                decimal txtRetIsrM1 = Convert.ToDecimal(dr["cor_retisrm1"], mexico);
                decimal txtRetIvaM1 = Convert.ToDecimal(dr["cor_retivam1"], mexico);
                decimal txtRetIepsM1 = Convert.ToDecimal(dr["cor_retiepm1"], mexico);
                decimal txtPrecioPlanoM2 = Convert.ToDecimal(dr["cor_precioplanom2"], mexico);
                decimal txtImportePlanoM2 = Convert.ToDecimal(dr["cor_importeplanom2"], mexico);
                decimal txtCostoM2 = Convert.ToDecimal(dr["cor_costom2"], mexico);
                decimal txtPrecioM2 = Convert.ToDecimal(dr["cor_preciom2"], mexico);
                decimal txtPrecioUnitarioM2 = Convert.ToDecimal(dr["cor_preciounitariom2"], mexico);
                decimal txtImporteM2 = Convert.ToDecimal(dr["cor_importem2"], mexico);
                decimal txtImporteUnitarioM2 = Convert.ToDecimal(dr["cor_importeunitariom2"], mexico);
                decimal txtDescuentoM2 = Convert.ToDecimal(dr["cor_descuentom2"], mexico);
                decimal txtDescuentoUnitarioM2 = Convert.ToDecimal(dr["cor_descuentounitariom2"], mexico);
                decimal txtDescuentoImporteM2 = Convert.ToDecimal(dr["cor_descuentoimportem2"], mexico);
                decimal txtDescuentoImporteUnitarioM2 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom2"], mexico);
                decimal txtIvasM2 = Convert.ToDecimal(dr["cor_ivasm2"], mexico);
                decimal txtIepsM2 = Convert.ToDecimal(dr["cor_iepsm2"], mexico);
                decimal txtRetIsrM2 = Convert.ToDecimal(dr["cor_retisrm2"], mexico);
                decimal txtRetIvaM2 = Convert.ToDecimal(dr["cor_retivam2"], mexico);
                decimal txtRetIepsM2 = Convert.ToDecimal(dr["cor_retiepm2"], mexico);
                int txtIdCliente = Convert.ToInt32(dr["cor_idcliente"]);
                string txtNomCliente = dr["cor_nombrecliente"].ToString();
                // The cashier id and name read from cor_idcajero and cor_nombrecajero are passed
                // into the idusuario and usuario parameters of InsertDABase, which write them back
                // to the same two columns.
                int txtIdCajero = Convert.ToInt32(dr["cor_idcajero"]);
                string txtNomCajero = dr["cor_nombrecajero"].ToString();
                int txtIdVendedor = Convert.ToInt32(dr["cor_idvendedor"]);
                string txtNomVendedor = dr["cor_nombrevendedor"].ToString();
                int txtIdMarca = Convert.ToInt32(dr["cor_idmarca"]);
                string txtNomMarca = dr["cor_nombremarca"].ToString();
                int txtIdCla1 = Convert.ToInt32(dr["cor_idfiltro1"]);
                string txtNomCla1 = dr["cor_nombrefiltro1"].ToString();
                int txtIdCla2 = Convert.ToInt32(dr["cor_idfiltro2"]);
                string txtNomCla2 = dr["cor_nombrefiltro2"].ToString();
                int txtPosicion = Convert.ToInt32(dr["cor_posicion"]);
                int txtIdCortex = Convert.ToInt32(dr["cor_idcortex"]);
                int txtIdCortez = Convert.ToInt32(dr["cor_idcortez"]);
                int txtReembolso = Convert.ToInt32(dr["cor_reembolso"]);
                // cor_tipopreciomayoreo is the last column value taken from the row; cor_enviado
                // is not read and is replaced by the constant below.
                int txt_tipopreciomayoreo = Convert.ToInt32(dr["cor_tipopreciomayoreo"]);
                // Rows rebuilt through this method are stored as already sent, so
                // LeerCortesDANoEnviadosANube, which filters on cor_enviado = 0, will not return
                // them afterwards.
                int txtEnviado = 1;

                // The DELETE must come before the INSERT in the script: it clears any row with the
                // same sucursal, terminal, ticket and idtemp, so running the script twice leaves
                // one row; reversed, the DELETE would remove the row just inserted.
                string txtDataDelete = DeleteDA(txtidsucursal, txtidterminal, txtidticket, txtidtemp);
                // InsertDABase takes its arguments positionally, and long runs of them share the
                // decimal type, so any swap inside a run still compiles; the order here must track
                // the parameter list exactly.
                txtDataDelete += InsertDABase(txtidtemp, txtfecha, txtidsucursal, txtidterminal, txtidticket, txtidescalaprecio, txtmargen, txtidarticulo, txtarticulo, txtcantidad, txtum, txtcantidad2, txtum2, txtm2, txtTipoCambio, txtPrecioPlano, txtImportePlano, txtCosto, txtPrecio, txtPrecioUnitario, txtImporte, txtImporteUnitario, txtDescuento, txtDescuentoUnitario, txtDescuentoImporte, txtDescuentoImporteUnitario, txtIvas, txtIeps,
                    txtRetIsr, txtRetIva, txtRetIeps, txtPrecioPlanoM1, txtImportePlanoM1, txtCostoM1, txtPrecioM1, txtPrecioUnitarioM1, txtImporteM1, txtImporteUnitarioM1, txtDescuentoM1, txtDescuentoUnitarioM1, txtDescuentoImporteM1, txtDescuentoImporteUnitarioM1, txtIvasM1, txtIepsM1, txtRetIsrM1, txtRetIvaM1, txtRetIepsM1, txtPrecioPlanoM2, txtImportePlanoM2, txtCostoM2, txtPrecioM2, txtPrecioUnitarioM2, txtImporteM2, txtImporteUnitarioM2, txtDescuentoM2, txtDescuentoUnitarioM2, txtDescuentoImporteM2, txtDescuentoImporteUnitarioM2, txtIvasM2, txtIepsM2, txtRetIsrM2, txtRetIvaM2, txtRetIepsM2,
                    txtIdCliente, txtNomCliente, txtIdCajero, txtNomCajero, txtIdVendedor, txtNomVendedor, txtIdMarca, txtNomMarca, txtIdCla1, txtNomCla1, txtIdCla2, txtNomCla2, txtPosicion, txtIdCortex, txtIdCortez, txtReembolso, txt_tipopreciomayoreo, txtEnviado);
                // Pairs are appended with no separator beyond the newline each generated statement
                // already ends with.
                txtDatosX += txtDataDelete;
            }
            // The returned text has not been executed; the caller decides when and how to run it.
            return txtDatosX;
        }

        /// <summary>
        /// Produces one INSERT for cortes2 with eighty-one values mapped to placeholders {0}
        /// through {80}; the column list, the placeholder list and the argument list must stay the
        /// same length and in the same order, because string.Format matches purely by index.
        /// </summary>
        public string InsertDABase(int idtemp, DateTime fecha, int idsucursal, 
            int idterminal, int idticket, int idescalaprecio, decimal margen, 
            int idarticulo, string articulo, decimal cantidad, string um, 
            decimal cantidad2, string um2, int m2, decimal tipocambio, 
            decimal precioplano, decimal importeplano, decimal costo, 
            decimal precio, decimal preciounitario, decimal importe, 
            decimal importeunitario, decimal descuento, decimal descuentounitario, 
            decimal descuentoimporte, decimal descuentoimporteunitario, 
            decimal ivas, decimal ieps, decimal retisr, decimal retiva, decimal retieps,
            decimal precioplanom1, decimal importeplanom1, decimal costom1, 
            decimal preciom1, decimal preciounitariom1, decimal importem1, 
            decimal importeunitariom1, decimal descuentom1, 
            decimal descuentounitariom1, decimal descuentoimportem1, 
            decimal descuentoimporteunitariom1, decimal ivasm1, decimal iepsm1, 
            decimal retisrm1, decimal retivam1, decimal retiepsm1,
            decimal precioplanom2, decimal importeplanom2, decimal costom2, 
            decimal preciom2, decimal preciounitariom2, decimal importem2, 
            decimal importeunitariom2,decimal descuentom2, 
            decimal descuentounitariom2, decimal descuentoimportem2, 
            decimal descuentoimporteunitariom2, decimal ivasm2, decimal iepsm2,
            decimal retisrm2, decimal retivam2, decimal retiepsm2,
            int idcliente, string cliente,
            int idusuario, string usuario,
            int idvendedor, string vendedor,
            int idmarca, string marca,
            int idcla1, string cla1,
            int idcla2, string cla2,
            int posicion, int idcortex, int idcortez, int reembolso, int tipopreciomayoreo, int enviado)
        {
            #region 
            // Doubling each single quote keeps the text inside its SQL literal, so an article
            // named Tubo 1/2' is written as 'Tubo 1/2'''; backslashes are removed from the article
            // name only, and articulo and cliente are not null-coalesced, so a null in either
            // throws NullReferenceException here.
            articulo = articulo.Replace("'", "''").Replace(@"\", string.Empty);
            cliente = cliente.Replace("'", "''");
            // These text parameters are coalesced to empty before escaping, so a null becomes an
            // empty quoted literal instead of an exception.
            um = (um ?? string.Empty).Replace("'", "''");
            um2 = (um2 ?? string.Empty).Replace("'", "''");
            usuario = (usuario ?? string.Empty).Replace("'", "''");
            vendedor = (vendedor ?? string.Empty).Replace("'", "''");
            marca = (marca ?? string.Empty).Replace("'", "''");
            cla1 = (cla1 ?? string.Empty).Replace("'", "''");
            cla2 = (cla2 ?? string.Empty).Replace("'", "''");
            string consulta;
            // Only placeholders 1, 8, 10, 12, 64, 66, 68, 70, 72 and 74 are wrapped in quotes; the
            // rest are written bare, with decimals rendered by string.Format under the current
            // culture, and the date is pre-formatted as yyyy-MM-dd HH:mm:ss before substitution.
            consulta = string.Format(
                    "INSERT cortes2 "
                    + "(cor_idtemp, "
                    + "cor_fecha, "
                    + "cor_idsucursal, "
                    + "cor_idterminal, "
                    + "cor_idticket, "
                    + "cor_idescalaprecio, "
                    + "cor_margen, "
                    + "cor_idarticulo, "
                    + "cor_nombrearticulo, "
                    + "cor_cantidadunidades, "
                    + "cor_umimpresion, "
                    + "cor_cantidadunidades2, "
                    + "cor_umimpresion2, "
                    + "cor_m2, "
                    + "cor_tipocambio , "
                    + "cor_precioplano, "
                    + "cor_importeplano, "
                    + "cor_costo, "
                    + "cor_precio, "
                    + "cor_preciounitario, "
                    + "cor_importe, "
                    + "cor_importeunitario, "
                    + "cor_descuento, "
                    + "cor_descuentounitario, "
                    + "cor_descuentoimporte, "
                    + "cor_descuentoimporteunitario, "
                    + "cor_ivas, "
                    + "cor_ieps, "
                    + "cor_retisr, "
                    + "cor_retiva, "
                    + "cor_retiep, "
                    + "cor_precioplanom1, "
                    + "cor_importeplanom1, "
                    + "cor_costom1, "
                    + "cor_preciom1, "
                    + "cor_preciounitariom1, "
                    + "cor_importem1, "
                    + "cor_importeunitariom1, "
                    + "cor_descuentom1, "
                    + "cor_descuentounitariom1, "
                    + "cor_descuentoimportem1, "
                    + "cor_descuentoimporteunitariom1, "
                    + "cor_ivasm1, "
                    + "cor_iepsm1, "
                    + "cor_retisrm1, "
                    + "cor_retivam1, "
                    + "cor_retiepm1, "
                    + "cor_precioplanom2, "
                    + "cor_importeplanom2, "
                    + "cor_costom2, "
                    + "cor_preciom2, "
                    + "cor_preciounitariom2, "
                    + "cor_importem2, "
                    + "cor_importeunitariom2, "
                    + "cor_descuentom2, "
                    + "cor_descuentounitariom2, "
                    + "cor_descuentoimportem2, "
                    + "cor_descuentoimporteunitariom2, "
                    + "cor_ivasm2, "
                    + "cor_iepsm2, "
                    + "cor_retisrm2, "
                    + "cor_retivam2, "
                    + "cor_retiepm2, "
                    + "cor_idcliente, "
                    + "cor_nombrecliente, "
                    + "cor_idcajero, "
                    + "cor_nombrecajero, "
                    + "cor_idvendedor, "
                    + "cor_nombrevendedor, "
                    + "cor_idmarca, "
                    + "cor_nombremarca, "
                    + "cor_idfiltro1, "
                    + "cor_nombrefiltro1, "
                    + "cor_idfiltro2, "
                    + "cor_nombrefiltro2, "
                    + "cor_posicion, "
                    + "cor_idcortex, "
                    + "cor_idcortez, "
                    + "cor_reembolso, "
                    + "cor_tipopreciomayoreo, "
                    + "cor_enviado) "
                    + "VALUES "
                    + "("
                    + "{0}, " //txtidtemp
                    + "'{1}', " //txtfecha
                    + "{2}, " //txtidsucursal
                    + "{3}, " //txtidterminal
                    + "{4}, " //txtidticket
                    + "{5}, " //txtidescalapreceio
                    + "{6}, " //txtmargen
                    + "{7}, " //txtidarticulo
                    + "'{8}', " //txtarticulo
                    + "{9}, " //txtcantidad
                    + "'{10}', " //txtum
                    + "{11}, " //txtcantidad2
                    + "'{12}', " //txtum2
                    + "{13}, " //txtm2
                    + "{14}, " //txttipocambio
                    + "{15}, " //txtpreciopleano
                    + "{16}, " //txtimporteplaneo
                    + "{17}, " //txtcosto
                    + "{18}, " //txtprecio
                    + "{19}, " //txtpreciounitario
                    + "{20}, " //txtimporte
                    + "{21}, " //txtitmporteunitario
                    + "{22}, " //txtdescuento
                    + "{23}, " //txtdescuentounitario
                    + "{24}, " //txtdescuentoimporte
                    + "{25}, " //txtdescuentoimporteunitario
                    + "{26}, " //txtivas
                    + "{27}, " //txtiieps
                    + "{28}, " //txtretisr
                    + "{29}, " //txtretiva
                    + "{30}, " //txtretieps
                    + "{31}, " //txtprecioplanom1
                    + "{32}, " //txtimporteplanom1
                    + "{33}, " //txtcostom1
                    + "{34}, " //txtpreciom1
                    + "{35}, " //txtpreciounitariom1
                    + "{36}, " //txtimportem1
                    + "{37}, " //txtimporteunitariom1
                    + "{38}, " //txtdescuentom1
                    + "{39}, " //txtdescuentounitariom1
                    + "{40}, " //txtdescuentoimportem1
                    + "{41}, " //txtodescuentopimporteunitariom1
                    + "{42}, " //txtivasm1
                    + "{43}, " //txtiepsm1
                    + "{44}, " //txtretisrm1
                    + "{45}, " //txtretivam1
                    + "{46}, " //txtretiepsm1
                    + "{47}, " //txtprecioplanom2
                    + "{48}, " //txtimporteplanom2
                    + "{49}, " //txtcostom2
                    + "{50}, " //txtpreciom2
                    + "{51}, " //txtpreciounitariom2
                    + "{52}, " //txtimportem2
                    + "{53}, " //txtimporteunitariom2
                    + "{54}, " //txtdescuentom2
                    + "{55}, " //txtdescuentounitariom2
                    + "{56}, " //txtdescuentoimportem2
                    + "{57}, " //txtodescuentopimporteunitariom2
                    + "{58}, " //txtivasm2
                    + "{59}, " //txtiepsm2
                    + "{60}, " //txtretisrm2
                    + "{61}, " //txtretivam2
                    + "{62}, " //txtretiepsm2
                    + "{63}, " //txtidcliente
                    + "'{64}', " //txtcliente
                    + "{65}, " //txtidusuario
                    + "'{66}', " //txtusuario
                    + "{67}, " //txtidvendedor
                    + "'{68}', " //txtvendedor
                    + "{69}, " //txtidmarca
                    + "'{70}', " //txtmarca
                    + "{71}, " //txtidcla1
                    + "'{72}', " //txtcla1
                    + "{73}, " //txtidcla2
                    + "'{74}', " //txtcla2
                    + "{75}, " //txtposicion
                    + "{76}, " //txtidcortex
                    + "{77}, " //txtidcortez
                    + "{78}, " //Td_reembolso
                    + "{79}, " //txt_tipopreciomayoreo
                    + "{80} " //txtenviado
                    + ");" + Environment.NewLine,
                    idtemp,
                    fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                    idsucursal,
                    idterminal,
                    idticket,
                    idescalaprecio,
                    margen,
                    idarticulo,
                    articulo,
                    cantidad,
                    um,
                    cantidad2,
                    um2,
                    m2,
                    tipocambio,
                    precioplano,
                    importeplano,
                    costo,
                    precio,
                    preciounitario,
                    importe,
                    importeunitario,
                    descuento,
                    descuentounitario,
                    descuentoimporte,
                    descuentoimporteunitario,
                    ivas,
                    ieps,
                    retisr,
                    retiva,
                    retieps,
                    precioplanom1,
                    importeplanom1,
                    costom1,
                    preciom1,
                    preciounitariom1,
                    importem1,
                    importeunitariom1,
                    descuentom1,
                    descuentounitariom1,
                    descuentoimportem1,
                    descuentoimporteunitariom1,
                    ivasm1,
                    iepsm1,
                    retisrm1,
                    retivam1,
                    retiepsm1,
                    precioplanom2,
                    importeplanom2,
                    costom2,
                    preciom2,
                    preciounitariom2,
                    importem2,
                    importeunitariom2,
                    descuentom2,
                    descuentounitariom2,
                    descuentoimportem2,
                    descuentoimporteunitariom2,
                    ivasm2,
                    iepsm2,
                    retisrm2,
                    retivam2,
                    retiepsm2,
                    idcliente,
                    cliente,
                    idusuario,
                    usuario,
                    idvendedor,
                    vendedor,
                    idmarca,
                    marca,
                    idcla1,
                    cla1,
                    idcla2,
                    cla2,
                    posicion,
                    idcortex,
                    idcortez,
                    reembolso,
                    tipopreciomayoreo,
                    enviado
                );
            // The statement ends with a semicolon and newline so that InsertDAMM can concatenate
            // many of them into one script.
            return consulta;
            #endregion
        }

        /// <summary>
        /// Targets the row key sucursal, terminal, ticket and idtemp, the same four columns
        /// InsertDAMM reads from each row and UpdateDA(DataTable) uses in its WHERE clause.
        /// </summary>
        public string DeleteDA(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            #region 
            string consulta;
            // All four values are integers, so the formatted statement contains only digits and
            // keywords around the fixed text.
            consulta = string.Format(
                "DELETE FROM cortes2 "
                + "WHERE cor_idsucursal = {0} "
                + " AND cor_idterminal = {1} "
                + " AND cor_idticket = {2} "
                + " AND cor_idtemp = {3};" + Environment.NewLine,
                idsucursal,
                idterminal,
                idticket,
                idtemp
                );
            return consulta;
            #endregion
        }

        /// <summary>
        /// Sets the sent flag on every cortes2 row that carries the given cor_idcortez, whatever
        /// its sucursal, terminal or ticket; the doubled AppendLine only adds a blank line inside
        /// the statement.
        /// </summary>
        public string UpdateDA(int idcortez, int enviado)
        {
            System.Text.StringBuilder cadRes = new System.Text.StringBuilder();
            #region 
            cadRes.AppendLine("UPDATE cortes2 SET ").AppendLine();
            cadRes.AppendFormat("cor_enviado = {0} ", enviado).AppendLine();
            cadRes.AppendFormat("WHERE cor_idcortez = {0};", idcortez).AppendLine();
            return cadRes.ToString();
            #endregion
        }

        /// <summary>
        /// Flags all rows of one sucursal and terminal at once, across all tickets and cuts, for
        /// example every line of terminal 2 of branch 7.
        /// </summary>
        public string UpdateDA(int idsucursal, int idterminal, int enviado)
        {
            System.Text.StringBuilder cadRes = new System.Text.StringBuilder();
            #region 
            cadRes.AppendLine("UPDATE cortes2 SET ");
            cadRes.AppendFormat("cor_enviado = {0} ", enviado).AppendLine();
            cadRes.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal).AppendLine();
            cadRes.AppendFormat("AND cor_idterminal = {0};", idterminal).AppendLine();
            return cadRes.ToString();
            #endregion
        }

        /// <summary>
        /// Emits one UPDATE per DataTable row, keyed on the same four columns as DeleteDA, so only
        /// the exact rows present in the table change their flag.
        /// </summary>
        public string UpdateDA(System.Data.DataTable dtCortesDeCaja, int enviado)
        {
            #region 
            // Statements are separated by the trailing semicolon and space, with no newline
            // between them; an empty table returns an empty string.
            string cadRes = string.Empty;
            foreach (System.Data.DataRow drCortesDeCaja in dtCortesDeCaja.Rows)
            {
                // The key columns must be non-null in each row, because Convert.ToInt32 throws on
                // DBNull before any statement is produced.
                int idsucursal = Convert.ToInt32(drCortesDeCaja["cor_idsucursal"]);
                int idterminal = Convert.ToInt32(drCortesDeCaja["cor_idterminal"]);
                int idticket = Convert.ToInt32(drCortesDeCaja["cor_idticket"]);
                int idtemp = Convert.ToInt32(drCortesDeCaja["cor_idtemp"]);
                string txtDataUpdate = "UPDATE cortes2 SET ";
                txtDataUpdate += "cor_enviado = {0} ";
                txtDataUpdate += "WHERE cor_idsucursal = {1} ";
                txtDataUpdate += " AND cor_idterminal = {2} ";
                txtDataUpdate += " AND cor_idticket = {3} ";
                txtDataUpdate += " AND cor_idtemp = {4}; ";
                txtDataUpdate = string.Format(txtDataUpdate,
                    enviado,
                    idsucursal,
                    idterminal,
                    idticket,
                    idtemp);
                cadRes += txtDataUpdate;
            }
            return cadRes;
            #endregion
        }


        /// <summary>
        /// Returns the total of cor_importem1 for one cut, sucursal, terminal, filtro2 value and
        /// reembolso value, as read by ClassC.LeerDecimalLocal.
        /// </summary>
        public decimal LeerDevArtCla2Total(
            int idsucursal,
            int idterminal,            
            int idcortex,
            int idcla2,
            int reembolso)
        {
            #region 
            string txtConsulta = "SELECT ";
            // ISNULL turns the NULL that SUM yields over zero matching rows into 0, so a cut with
            // no matching lines returns 0 instead of an empty or null value.
            txtConsulta += "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            txtConsulta += "FROM cortes2 ";
            // Each filter value is appended with ToString on an int, so only digits and an
            // optional minus sign enter the query text.
            txtConsulta += "WHERE cor_idcortex = " + idcortex.ToString();
            txtConsulta += " AND cor_idsucursal = " + idsucursal.ToString();
            txtConsulta += " AND cor_idterminal = " + idterminal.ToString();
            txtConsulta += " AND cor_idfiltro2 = " + idcla2.ToString();
            txtConsulta += " AND cor_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(txtConsulta);
            #endregion
        }


        /// <summary>
        /// Returns cortes2 rows whose cor_enviado is still 0; with limite false every such row
        /// comes back in one table, and with limite true only one page is returned.
        /// </summary>
        public DataTable LeerCortesDANoEnviadosANube(bool limite, int inicio, int tamanio)
        {
            #region 
            string txtConsulta = "SELECT * ";
            txtConsulta += " FROM cortes2 ";
            txtConsulta += " WHERE cor_enviado = 0 ";
            // SQL Server requires an ORDER BY before OFFSET and FETCH, so this clause must stay in
            // place for the paged form to run.
            txtConsulta += " ORDER BY cor_idticket ASC ";

            if (limite == true)
            {
                // inicio is a zero-based count of rows to skip and tamanio the page size; for
                // example inicio 200 and tamanio 100 return the 201st through 300th unsent rows in
                // ticket order.
                txtConsulta += " OFFSET " + inicio.ToString() + " ROWS ";
                txtConsulta += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(txtConsulta);
            #endregion
        }

        /// <summary>
        /// Groups the lines of one cut, sucursal and terminal by cor_idfiltro2 and returns per
        /// group the quantity, the import, the total cost and the profit.
        /// </summary>
        public DataTable LeerDevArtXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {
            #region 
            System.Text.StringBuilder cadSQLRes = new System.Text.StringBuilder();
            cadSQLRes.AppendLine("SELECT ");
            cadSQLRes.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            cadSQLRes.AppendLine("SUM(cor_importe) AS cor_importe, ");
            // Cost is quantity times unit cost per line before summing; for example 3 units at
            // cost 10 with import 45 give cor_costo 30 and cor_utilidad 15 for that line.
            cadSQLRes.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            cadSQLRes.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            cadSQLRes.AppendLine("cor_idfiltro2 ");
            cadSQLRes.AppendLine("FROM cortes2 ");
            // AppendFormat adds no line break, so the trailing space in each fragment is what
            // keeps the WHERE conditions and the GROUP BY apart.
            cadSQLRes.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            cadSQLRes.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            cadSQLRes.AppendFormat("AND cor_idcortex = {0} ", idcortex);
            cadSQLRes.AppendLine("GROUP BY ");
            cadSQLRes.AppendLine("cor_idfiltro2;");

            // Because of GROUP BY, a cut with no matching lines yields a table with zero rows
            // rather than one row of nulls.
            return ClassC.LeerTablaLocal(cadSQLRes.ToString());
            #endregion
        }

        /// <summary>
        ///Funcion para buscar la cantidad de un articulo y su total dadas las clasificaciones y articulo
        /// </summary>
        /// <param name="idarticulo"></param> 
        /// <param name="idsucursal"></param> 
        /// <param name="idterminal"></param> 
        /// <param name="idcortex"></param> 
        /// <param name="idcla1"></param> 
        /// <param name="idcla2"></param> 
        /// <returns></returns>
        public DataTable LeerDevArtXstx12(int idarticulo, int idsucursal, int idterminal, int idcortex, int idcla1, int idcla2)
        {
            #region 
            // Sums quantity and import for one article within one cut, sucursal, filtro1 and
            // filtro2, grouped by sucursal, article id and article name.
            string txtConsulta = "SELECT ";
            txtConsulta += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            txtConsulta += "SUM(cor_importe) AS cor_importe, ";
            txtConsulta += "cor_idsucursal, ";
            txtConsulta += "cor_idarticulo, ";
            txtConsulta += "cor_nombrearticulo ";
            txtConsulta += "FROM cortes2 ";
            txtConsulta += "WHERE cor_idcortex = " + idcortex.ToString();
            txtConsulta += " AND cor_idsucursal = " + idsucursal.ToString();
            txtConsulta += " AND cor_idfiltro1 = " + idcla1.ToString();
            txtConsulta += " AND cor_idfiltro2 = " + idcla2.ToString();
            txtConsulta += " AND cor_idarticulo = " + idarticulo.ToString();
            // The terminal filter is added only for a positive idterminal; passing 0 or a negative
            // value totals the article over all terminals of the sucursal.
            if (idterminal > 0)
            {
                txtConsulta += " AND cor_idterminal = " + idterminal.ToString();
            }
            // With sucursal and article fixed by the WHERE clause, the groups can differ only by
            // cor_nombrearticulo, so more than one row appears only if the same article id was
            // stored under different names.
            txtConsulta += " GROUP BY ";
            txtConsulta += " cor_idsucursal, ";
            txtConsulta += " cor_idarticulo, ";
            txtConsulta += " cor_nombrearticulo ";
            txtConsulta += " ORDER BY ";
            // This is the last fragment, so it needs no trailing space; the rows come back ordered
            // by cor_importe from highest to lowest.
            txtConsulta += " cor_importe DESC";
            return ClassC.LeerTablaLocal(txtConsulta);
            #endregion
        }

        // INSERT CORTES FORMAS DE PAGO //
        public string InsertFormasPago(int idsucursal, int idterminal,
            string recibos, DataTable dtCortesFormas)
        {
            #region 
            // Starts the script with the text returned by DeleteFormasPagoRecibos for the given
            // sucursal, terminal and recibos string, then appends one INSERT per payment row after
            // it.
            string txtDataDelete = DeleteFormasPagoRecibos(idsucursal, idterminal, recibos);
            string txtDatosX = txtDataDelete;
            // The sucursal and terminal written to each INSERT come from the row's corf_ columns,
            // not from the method parameters, which are used only for the leading delete.
            foreach (DataRow dr in dtCortesFormas.Rows)
            {
                int txtidsucursal = Convert.ToInt32(dr["corf_idsucursal"]);
                int txtidterminal = Convert.ToInt32(dr["corf_idterminal"]);
                int txtidticket = Convert.ToInt32(dr["corf_idticket"]);
                int txtidtemp = Convert.ToInt32(dr["corf_idtemp"]);
                int txtidcortex = Convert.ToInt32(dr["corf_idcortex"]);
                int txtidcortez = Convert.ToInt32(dr["corf_idcortez"]);
                DateTime txtfecha = Convert.ToDateTime(dr["corf_fecha"]);
                decimal txtCantidad = Convert.ToDecimal(dr["corf_cantidad"], mexico);
                decimal txtCantidadM1 = Convert.ToDecimal(dr["corf_cantidadm1"], mexico);
                int txtMonId = Convert.ToInt32(dr["corf_idmoneda"]);
                decimal txtMonTC =
                    Convert.ToDecimal(dr["corf_tipocambio"], mexico);
                int txtFPagId = Convert.ToInt32(dr["corf_idformapago"]);
                // Payment rows rebuilt here are stored as already sent, matching what InsertDAMM
                // does for cortes2.
                int txtEnviado = 1;

                // InsertCorteFormaPagoBase is called with thirteen positional arguments, several
                // of them int in a row, so their order must follow its parameter list.
                txtDatosX += InsertCorteFormaPagoBase(
                    txtidsucursal, txtidterminal, txtidticket, txtidtemp,
                    txtidcortex, txtidcortez, txtfecha, txtCantidad, txtCantidadM1,
                    txtMonId, txtMonTC, txtFPagId, txtEnviado);
            }
            return txtDatosX;
            #endregion
        }

        /// <summary>
        /// Writes the payment lines of one ticket as cortesformapago rows, taking the ids, cut
        /// numbers and date from the parameters and only the amounts, currency, exchange rate and
        /// payment method from each ticf_ row.
        /// </summary>
        public string InsertFormasPago(
            int idsucursal, int idterminal, int idticket, int idtemp,
            int idcortex, int idcortez, DateTime fecha, DataTable dtFormas)
        {
            #region 
            string txtDatosX = string.Empty;
            foreach (DataRow dr in dtFormas.Rows)
            {

                decimal txtCantidad = Convert.ToDecimal(dr["ticf_cantidad"], mexico);
                decimal txtCantidadM1 = Convert.ToDecimal(dr["ticf_cantidadm1"], mexico);
                int txtMonId = Convert.ToInt32(dr["ticf_idmoneda"]);
                decimal txtMonTC =
                    Convert.ToDecimal(dr["ticf_tipocambio"], mexico);
                int txtFPagId = Convert.ToInt32(dr["ticf_idformapago"]);
                // Rows from this path are stored as not sent, so they remain visible to any query
                // that filters on corf_enviado = 0.
                int txtEnviado = 0;

                string txtDataInsert = InsertCorteFormaPagoBase(idsucursal, idterminal,
                    idticket, idtemp, idcortex, idcortez, fecha, txtCantidad, txtCantidadM1,
                    txtMonId, txtMonTC, txtFPagId, txtEnviado);

                txtDatosX += txtDataInsert;
                // idtemp is incremented after each row so each inserted line gets its own idtemp;
                // starting at 5 with three rows gives 5, 6 and 7, and the caller's idtemp is left
                // unchanged because it is passed by value.
                idtemp++;
            }

            return txtDatosX;
            #endregion
        }

        /// <summary>
        /// Writes the abonos of a payment history table as cortesformapago rows for one ticket,
        /// numbering them from idtemp upward the same way as the ticket overload.
        /// </summary>
        public string InsertFormasPagoCobrado(int idsucursal, int idterminal,
            int idticket, int idtemp, int idcortex, int idcortez, DateTime fecha,
            DataTable dtHistorialcp)
        {
            #region 
            string txtDatosX = string.Empty;
            foreach (DataRow dr in dtHistorialcp.Rows)
            {

                // Both the amount and the M1 amount take acph_abono, so the two columns hold the
                // same value for these rows; these conversions pass no mexico provider, so text
                // cells are parsed under the current culture.
                decimal txtCantidad = Convert.ToDecimal(dr["acph_abono"]);
                decimal txtCantidadM1 = Convert.ToDecimal(dr["acph_abono"]);
                int txtMonId = Convert.ToInt32(dr["acph_idmoneda"]);
                decimal txtMonTC =
                    Convert.ToDecimal(dr["acph_tipocambio"]);
                int txtFPagId = Convert.ToInt32(dr["acph_idformapago"]);
                // Like the ticket path, these rows start as not sent.
                int txtEnviado = 0;

                string txtDataInsert = InsertCorteFormaPagoBase(idsucursal, idterminal,
                    idticket, idtemp, idcortex, idcortez, fecha, txtCantidad, txtCantidadM1,
                    txtMonId, txtMonTC, txtFPagId, txtEnviado);

                txtDatosX += txtDataInsert;
                // Each abono gets the next idtemp, keeping the five-part key used by
                // DeleteFormaPago and UpdateFormaPago distinct within the ticket.
                idtemp++;
            }

            return txtDatosX;
            #endregion
        }

        /// <summary>
        /// Builds a single INSERT for cortesformapago from thirteen values, with only the date
        /// placeholder quoted; there is no text field here, so no escaping is needed.
        /// </summary>
        public string InsertCorteFormaPagoBase(int idsucursal, int idterminal,
            int idticket, int idtemp, int idcortex, int idcortez, DateTime fecha,
            decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio,
            int idformapago, int enviado)
        {
            #region 
            string consulta;
            // The column list, placeholders {0} to {12} and the arguments must line up one to one,
            // because string.Format matches by index only; the date is pre-formatted as yyyy-MM-dd
            // HH:mm:ss and decimals are rendered under the current culture.
            consulta = string.Format(
                    "INSERT cortesformapago "
                    + "(corf_idsucursal, "
                    + "corf_idterminal, "
                    + "corf_idticket, "
                    + "corf_idtemp, "
                    + "corf_fecha, "
                    + "corf_idformapago, "
                    + "corf_idmoneda, "
                    + "corf_tipocambio, "
                    + "corf_cantidad, "
                    + "corf_cantidadm1, "
                    + "corf_idcortex, "
                    + "corf_idcortez, "
                    + "corf_enviado) "
                    + "VALUES "
                    + "("
                    + "{0}, " //txtidsucursal,
                    + "{1}, " //txtidterminal,
                    + "{2}, " //txtidticket,
                    + "{3}, " //txtidtemp,
                    + "'{4}', " //txtfecha,
                    + "{5}, " //txtidformapago,
                    + "{6}, " //txtidmoneda,
                    + "{7}, " //txttipocambio,
                    + "{8}, " //txtcantidad,
                    + "{9}, " //txtcantidadm1,
                    + "{10}, " //txtidcortex,
                    + "{11}, " //txtidcortez
                    + "{12}  " //txtenviado
                    + ");" + Environment.NewLine,
                    idsucursal,
                    idterminal,
                    idticket,
                    idtemp,
                    fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                    idformapago,
                    idmoneda,
                    tipocambio,
                    cantidad,
                    cantidadm1,
                    idcortex,
                    idcortez,
                    enviado);
            // Ends with a semicolon and newline so the callers can concatenate rows into one
            // script.
            return consulta;
            #endregion
        }

        /// <summary>
        /// Sets the sent flag on all cortesformapago rows of one corf_idcortez, matching
        /// UpdateDA(int, int) for cortes2.
        /// </summary>
        public string UpdateFormaPago(int idcortez, int enviado)
        {
            System.Text.StringBuilder cadRes = new System.Text.StringBuilder();
            #region 
            cadRes.AppendLine("UPDATE cortesformapago SET ");
            cadRes.AppendFormat("corf_enviado = {0} ", enviado).AppendLine();
            cadRes.AppendFormat("WHERE corf_idcortez = {0};", idcortez).AppendLine();
            return cadRes.ToString();
            #endregion
        }

        /// <summary>
        /// Flags all payment rows of one sucursal and terminal, across all tickets and cuts.
        /// </summary>
        public string UpdateFormaPago(int idsucursal, int idterminal, int enviado)
        {
            System.Text.StringBuilder cadRes = new System.Text.StringBuilder();
            #region 
            cadRes.AppendLine("UPDATE cortesformapago SET ");
            cadRes.AppendFormat("corf_enviado = {0} ", enviado).AppendLine();
            cadRes.AppendFormat("WHERE corf_idsucursal = {0} ", idsucursal).AppendLine();
            cadRes.AppendFormat("AND corf_idterminal = {0};", idterminal).AppendLine();
            return cadRes.ToString();
            #endregion
        }

        /// <summary>
        /// Emits one UPDATE per row keyed on sucursal, terminal, cut, ticket and idtemp; unlike
        /// UpdateDA(DataTable), the key includes corf_idcortex, and each statement ends in a
        /// newline.
        /// </summary>
        public string UpdateFormaPago(DataTable dtCortesFormas, int enviado)
        {
            #region 
            string cadRes = string.Empty;
            foreach (DataRow drCortesFormas in dtCortesFormas.Rows)
            {
                // Each of the five key columns must be non-null, since Convert.ToInt32 throws on
                // DBNull before the row's statement is built.
                int idsucursal = Convert.ToInt32(drCortesFormas["corf_idsucursal"]);
                int idterminal = Convert.ToInt32(drCortesFormas["corf_idterminal"]);
                int idticket = Convert.ToInt32(drCortesFormas["corf_idticket"]);
                int idcortex = Convert.ToInt32(drCortesFormas["corf_idcortex"]);
                int idtemp = Convert.ToInt32(drCortesFormas["corf_idtemp"]);
                string txtDataUpdate = "UPDATE cortesformapago SET ";
                txtDataUpdate += "corf_enviado = {0} ";
                txtDataUpdate += "WHERE corf_idsucursal = {1} ";
                txtDataUpdate += " AND corf_idterminal = {2} ";
                txtDataUpdate += " AND corf_idcortex = {3} ";
                txtDataUpdate += " AND corf_idticket = {4} ";
                txtDataUpdate += " AND corf_idtemp = {5};" + Environment.NewLine;
                txtDataUpdate = string.Format(txtDataUpdate,
                    enviado,
                    idsucursal,
                    idterminal,
                    idcortex,
                    idticket,
                    idtemp);
                cadRes += txtDataUpdate;
            }
            return cadRes;
            #endregion
        }

        /// <summary>
        /// Removes every row from cortesformapago, with no filter at all.
        /// </summary>
        public string DeleteCortesFormas()
        {
            #region 
            string consulta;
            consulta = "DELETE FROM cortesformapago;" + Environment.NewLine;
            return consulta;
            #endregion
        }

        /// <summary>
        /// Removes all payment lines of one ticket on one sucursal and terminal, across every
        /// idtemp and cut.
        /// </summary>
        public string DeleteCortesFormas(int idsucursal, int idterminal, int idticket)
        {
            #region 
            string txtDatosX;
            txtDatosX = string.Format(
                    "DELETE FROM cortesformapago "
                    + " WHERE corf_idsucursal = {0} "
                    + " AND corf_idterminal = {1} "
                    + " AND corf_idticket = {2}; " + Environment.NewLine,
                    idsucursal, idterminal, idticket);
            return txtDatosX;
            #endregion
        }

        /// <summary>
        /// Removes a single payment line identified by the same five columns that
        /// UpdateFormaPago(DataTable) uses as its key.
        /// </summary>
        public string DeleteFormaPago(int idsucursal, int idterminal, int idcortex,
            int idticket, int idtemp)
        {
            #region 
            string consulta;
            consulta = string.Format(
                "DELETE FROM cortesformapago "
                + "WHERE corf_idsucursal = {0} "
                + " AND corf_idterminal = {1} "
                + " AND corf_idcortex = {2} "
                + " AND corf_idticket = {3} "
                + " AND corf_idtemp = {4};" + Environment.NewLine,
                idsucursal,
                idterminal,
                idcortex,
                idticket,
                idtemp
                );
            return consulta;
            #endregion
        }
    }
}
