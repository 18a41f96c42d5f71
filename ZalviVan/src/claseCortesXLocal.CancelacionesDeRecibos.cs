/*
 * Builds SQL text over the cash-cut tables cortes and cortes1. The read methods compose a SELECT,
 * hand it to ClassC and return a DataTable or a decimal. The write methods only return statement
 * text, and the caller runs it. InsertCRMM turns each DataRow into a DELETE followed by an INSERT
 * on cortes1, keyed by branch, terminal, ticket and cor_idtemp and always flagged cor_enviado = 1,
 * so running the same script twice leaves one copy of each line. The UpdateCR overloads set
 * cor_enviado by cortez, by branch and terminal, or row by row with that same four-part key. Every
 * write statement ends in a semicolon so the pieces can be concatenated into one batch.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// concepto del informe que se esta queriendo imprimir
    /// mayor informacion sobre la venta en este caso de ingresos en caja
    /// </summary>
    public partial class claseCortesXLocal
    {
        /// <summary>
        /// Lee los tickets para la imprecion de facturas,
        /// Facturas en lote
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerCortesDeCajaRecibos(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            string SQL;

            // DISTINCT returns one row per ticket even when the ticket has several lines in
            // cortes. Paging below therefore counts tickets, not lines, and the result has the
            // single column cor_idticket.
            SQL = "SELECT DISTINCT ";
            SQL += "cor_idticket ";
            SQL += "FROM cortes ";
            SQL += "WHERE cor_enviado = 0 ";
            // Only rows still marked cor_enviado = 0 for this branch and terminal are listed. Once
            // rows are flagged as sent, their tickets drop out of later pages.
            SQL += " AND cor_idsucursal = " + idsucursal.ToString();
            SQL += " AND cor_idterminal = " + idterminal.ToString();
            // OFFSET/FETCH is accepted only after an ORDER BY, so this clause must stay before the
            // paging text. Because the ticket ids are distinct, the order is total and each page
            // is the same on every run.
            SQL += " ORDER BY ";
            SQL += " cor_idticket ASC ";
            // The paging clause depends on the dialect of the named connection: clocal and cnube
            // get OFFSET/FETCH, and cnubemy gets MySQL LIMIT. Any other name gets no paging
            // clause, and so does limite false; either way every unsent ticket comes back.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        // With inicio 200 and tamanio 100, this skips the first 200 tickets and
                        // returns tickets 201 to 300 in ascending order. If inicio is past the
                        // end, the result is empty.
                        SQL += " OFFSET " + inicio.ToString() + " ROWS ";
                        SQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        // MySQL reads LIMIT a,b as offset a and count b. So inicio 200 and tamanio
                        // 100 give the same window as the OFFSET/FETCH branch: 100 tickets after
                        // the first 200.
                        SQL += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }
            // The same conexion value that picked the paging syntax is passed with the text, so
            // the syntax and the target named by conexion stay paired.
            return ClassC.LeerDataTable(SQL, conexion);
        }

        /// <summary>
        /// Leer las ganancias de las escalas del producto para mandar a imprimir si el producto tiene esta configuracion
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <returns></returns>
        public DataTable LeerCortesDeCajaGanancias(DateTime Inicio, DateTime Fin)
        {
            string SQL;

            // One row is returned per price scale, with its id, its name and three sums taken over
            // the cut lines dated inside the range.
            SQL = "SELECT ";
            SQL += "cor_idescalaprecio, ";
            SQL += "esc_nombre, ";
            // cor_costo here is the plain sum of the stored cor_costo values, not multiplied by
            // quantity. LeerCancelRecXUtilidadCla2, by contrast, multiplies units by cost for its
            // cost column.
            SQL += "SUM(cor_costo) AS cor_costo, ";
            SQL += "SUM(cor_costodescuento) AS cor_costodescuento, ";
            // Profit per line is importe minus units times unit cost. For example, importe 150
            // with 3 units at cost 40 gives 150 - 120 = 30, and those per-line values are added up
            // per scale.
            SQL += "SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_ganancia ";
            SQL += "FROM cortes ";
            // The INNER JOIN drops cut lines whose cor_idescalaprecio has no matching esc_id in
            // zzescalasdeprecio. Such lines fall into no group and count toward no total.
            SQL += "INNER JOIN zzescalasdeprecio ";
            SQL += "ON cor_idescalaprecio = esc_id ";
            // The start date carries no time, so it means midnight. The end date gets 23:59:59
            // appended so the whole last day is covered by the inclusive BETWEEN. Passing the same
            // day as Inicio and Fin covers exactly that day.
            SQL += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            SQL += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // The name is grouped along with the id because it is selected without an aggregate.
            // The query has no ORDER BY, so the order of the scales is up to the database.
            SQL += " GROUP BY cor_idescalaprecio, esc_nombre ";

            return ClassC.LeerTablaLocal(SQL);
        }

        /// <summary>
        /// Leer Cortes de una determinada moneda
        /// </summary>
        /// <param name="idcortex"></param>
        /// <param name="moneda"></param>
        /// <returns></returns>
        public decimal LeerCortesXTotalM(int idcortex, int moneda)
        {
            string SQL;

            SQL = "SELECT ";
            // moneda 2 sums cor_importe, and every other value sums cor_importem1. The alias is
            // always cor_importe, so readers of the value see one name for either column.
            if (moneda == 2)
            {
                // The two-argument ISNULL turns the NULL that SUM gives over zero matching rows
                // into 0. A cortex with no lines therefore yields 0 instead of a null result.
                SQL += "ISNULL(SUM(cor_importe), 0) AS cor_importe ";
            }
            else
            {
                SQL += "ISNULL(SUM(cor_importem1), 0) AS cor_importe ";
            }
            SQL += "FROM cortes ";
            SQL += "WHERE cor_idcortex = " + idcortex.ToString();
            // moneda 1 keeps rows with cor_m2 = 0, and moneda 2 keeps rows with cor_m2 = 1. moneda
            // 0, and any value without a case, adds no filter, so it sums cor_importem1 over every
            // row of the cortex.
            switch (moneda)
            {
                case 1:
                    SQL += " AND cor_m2 = 0 ";
                    break;
                case 2:
                    SQL += " AND cor_m2 = 1 ";
                    break;
                case 0:
                    break;
            }
            // Math.Abs returns only the magnitude. A sum of -250.00 comes back as 250.00, so a
            // caller cannot tell a negative total from a positive one.
            return Math.Abs(ClassC.LeerDecimalLocal(SQL));
        }

        /// <summary>
        /// Insert en el informe de cortes de caja RM
        /// </summary>
        /// <param name="dtCortesDeCaja"></param>
        /// <returns></returns>
        public string InsertCRMM(DataTable dtCortesDeCaja)
        {
            string SQL;
            // SQLt accumulates the script for all rows. An empty table skips the loop and returns
            // an empty string.
            string SQLt = string.Empty;
            //mandar en un ciclo todos los cortes de caja RM para poderlos enviar a sincronizar la sucursal
            foreach (DataRow drCortesDeCaja in dtCortesDeCaja.Rows)
            {
                int idtemp;
                DateTime fecha;
                int idsucursal;
                int idterminal;
                int idticket;
                int idescalaprecio;
                decimal margen;
                int idarticulo;
                string articulo;
                decimal cantidad;
                string um;
                decimal cantidad2;
                string um2;
                int m2;
                decimal tipocambio;
                decimal precioplano;
                decimal importeplano;
                decimal costo;
                decimal precio;
                decimal preciounitario;
                decimal importe;
                decimal importeunitario;
                decimal descuento;
                decimal descuentounitario;
                decimal descuentoimporte;
                decimal descuentoimporteunitario;
                decimal ivas;
                decimal ieps;
                decimal retisr;
                decimal retiva;
                decimal retieps;
                decimal precioplanom1;
                decimal importeplanom1;
                decimal costom1;
                decimal preciom1;
                decimal preciounitariom1;
                decimal importem1;
                decimal importeunitariom1;
                decimal descuentom1;
                decimal descuentounitariom1;
                decimal descuentoimportem1;
                decimal descuentoimporteunitariom1;
                decimal ivasm1;
                decimal iepsm1;
                decimal retisrm1;
                decimal retivam1;
                decimal retiepm1;
                decimal precioplanom2;
                decimal importeplanom2;
                decimal costom2;
                decimal preciom2;
                decimal preciounitariom2;
                decimal importem2;
                decimal importeunitariom2;
                decimal descuentom2;
                decimal descuentounitariom2;
                decimal descuentoimportem2;
                decimal descuentoimporteunitariom2;
                decimal ivasm2;
                decimal iepsm2;
                decimal retisrm2;
                decimal retivam2;
                decimal retiepm2;
                int idcliente;
                string cliente;
                int idusuario;
                string usuario;
                int idvendedor;
                string vendedor;
                int idmarca;
                string marca;
                int idcla1;
                string cla1;
                int idcla2;
                string cla2;
                int posicion;

                int idcortex;
                int idcortez;
                int reembolso;
                int tipopreciomayoreo;
                // enviado is fixed at 1, so every line written by this script lands in cortes1
                // already flagged as sent, whatever cor_enviado the source row carried.
                int enviado = 1;
                //leer valores
                idtemp = System.Convert.ToInt32(drCortesDeCaja["cor_idtemp"]);
                fecha = System.Convert.ToDateTime(drCortesDeCaja["cor_fecha"]);
                idsucursal = System.Convert.ToInt32(drCortesDeCaja["cor_idsucursal"]);
                idterminal = System.Convert.ToInt32(drCortesDeCaja["cor_idterminal"]);
                idticket = System.Convert.ToInt32(drCortesDeCaja["cor_idticket"]);
                idescalaprecio = System.Convert.ToInt32(drCortesDeCaja["cor_idescalaprecio"]);
                margen = System.Convert.ToDecimal(drCortesDeCaja["cor_margen"]);
                idarticulo = System.Convert.ToInt32(drCortesDeCaja["cor_idarticulo"]);
                // ToString on a DBNull value gives an empty string. Missing names therefore reach
                // InsertCRBase as empty text rather than null, and the null checks there do not
                // come into play for this caller.
                articulo = drCortesDeCaja["cor_nombrearticulo"].ToString();
                cantidad = System.Convert.ToDecimal(drCortesDeCaja["cor_cantidadunidades"]);
                um = drCortesDeCaja["cor_umimpresion"].ToString();
                cantidad2 = System.Convert.ToDecimal(drCortesDeCaja["cor_cantidadunidades2"]);
                um2 = drCortesDeCaja["cor_umimpresion2"].ToString();
                m2 = System.Convert.ToInt32(drCortesDeCaja["cor_m2"]);
                // Decimal columns are converted with the format provider in mexico. That provider
                // changes the result only when a column holds a string; values already numeric are
                // converted directly.
                tipocambio = System.Convert.ToDecimal(drCortesDeCaja["cor_tipocambio"], mexico);
                precioplano = System.Convert.ToDecimal(drCortesDeCaja["cor_precioplano"], mexico);
                importeplano = System.Convert.ToDecimal(drCortesDeCaja["cor_importeplano"], mexico);
                costo = System.Convert.ToDecimal(drCortesDeCaja["cor_costo"], mexico);
                precio = System.Convert.ToDecimal(drCortesDeCaja["cor_precio"], mexico);
                preciounitario = System.Convert.ToDecimal(drCortesDeCaja["cor_preciounitario"], mexico);
                importe = System.Convert.ToDecimal(drCortesDeCaja["cor_importe"], mexico);
                importeunitario = System.Convert.ToDecimal(drCortesDeCaja["cor_importeunitario"], mexico);
                descuento = System.Convert.ToDecimal(drCortesDeCaja["cor_descuento"], mexico);
                descuentounitario = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentounitario"], mexico);
                descuentoimporte = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentoimporte"], mexico);
                descuentoimporteunitario = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentoimporteunitario"], mexico);
                ivas = System.Convert.ToDecimal(drCortesDeCaja["cor_ivas"], mexico);
                ieps = System.Convert.ToDecimal(drCortesDeCaja["cor_ieps"], mexico);
                retisr = System.Convert.ToDecimal(drCortesDeCaja["cor_retisr"], mexico);
                retiva = System.Convert.ToDecimal(drCortesDeCaja["cor_retiva"], mexico);
                // The source column is cor_retiep while the local is retieps. InsertCRBase writes
                // the value back to cor_retiep, and likewise the m1 and m2 variants go to
                // cor_retiepm1 and cor_retiepm2.
                retieps = System.Convert.ToDecimal(drCortesDeCaja["cor_retiep"], mexico);
                precioplanom1 = System.Convert.ToDecimal(drCortesDeCaja["cor_precioplanom1"], mexico);
                importeplanom1 = System.Convert.ToDecimal(drCortesDeCaja["cor_importeplanom1"], mexico);
                costom1 = System.Convert.ToDecimal(drCortesDeCaja["cor_costom1"], mexico);
                preciom1 = System.Convert.ToDecimal(drCortesDeCaja["cor_preciom1"], mexico);
                preciounitariom1 = System.Convert.ToDecimal(drCortesDeCaja["cor_preciounitariom1"], mexico);
                importem1 = System.Convert.ToDecimal(drCortesDeCaja["cor_importem1"], mexico);
                importeunitariom1 = System.Convert.ToDecimal(drCortesDeCaja["cor_importeunitariom1"], mexico);
                descuentom1 = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentom1"], mexico);
                descuentounitariom1 = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentounitariom1"], mexico);
                descuentoimportem1 = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentoimportem1"], mexico);
                descuentoimporteunitariom1 = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentoimporteunitariom1"], mexico);
                ivasm1 = System.Convert.ToDecimal(drCortesDeCaja["cor_ivasm1"], mexico);
                iepsm1 = System.Convert.ToDecimal(drCortesDeCaja["cor_iepsm1"], mexico);
                retisrm1 = System.Convert.ToDecimal(drCortesDeCaja["cor_retisrm1"], mexico);
                retivam1 = System.Convert.ToDecimal(drCortesDeCaja["cor_retivam1"], mexico);
                retiepm1 = System.Convert.ToDecimal(drCortesDeCaja["cor_retiepm1"], mexico);
                precioplanom2 = System.Convert.ToDecimal(drCortesDeCaja["cor_precioplanom2"], mexico);
                importeplanom2 = System.Convert.ToDecimal(drCortesDeCaja["cor_importeplanom2"], mexico);
                costom2 = System.Convert.ToDecimal(drCortesDeCaja["cor_costom2"], mexico);
                preciom2 = System.Convert.ToDecimal(drCortesDeCaja["cor_preciom2"], mexico);
                preciounitariom2 = System.Convert.ToDecimal(drCortesDeCaja["cor_preciounitariom2"], mexico);
                importem2 = System.Convert.ToDecimal(drCortesDeCaja["cor_importem2"], mexico);
                importeunitariom2 = System.Convert.ToDecimal(drCortesDeCaja["cor_importeunitariom2"], mexico);
                descuentom2 = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentom2"], mexico);
                descuentounitariom2 = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentounitariom2"], mexico);
                descuentoimportem2 = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentoimportem2"], mexico);
                descuentoimporteunitariom2 = System.Convert.ToDecimal(drCortesDeCaja["cor_descuentoimporteunitariom2"], mexico);
                ivasm2 = System.Convert.ToDecimal(drCortesDeCaja["cor_ivasm2"], mexico);
                iepsm2 = System.Convert.ToDecimal(drCortesDeCaja["cor_iepsm2"], mexico);
                retisrm2 = System.Convert.ToDecimal(drCortesDeCaja["cor_retisrm2"], mexico);
                retivam2 = System.Convert.ToDecimal(drCortesDeCaja["cor_retivam2"], mexico);
                retiepm2 = System.Convert.ToDecimal(drCortesDeCaja["cor_retiepm2"], mexico);
                idcliente = System.Convert.ToInt32(drCortesDeCaja["cor_idcliente"]);
                cliente = drCortesDeCaja["cor_nombrecliente"].ToString();
                // The cashier columns fill idusuario and usuario, and the filter columns fill
                // idcla1/cla1 and idcla2/cla2. InsertCRBase maps them back to cor_idcajero,
                // cor_nombrecajero and cor_idfiltro1/2.
                idusuario = System.Convert.ToInt32(drCortesDeCaja["cor_idcajero"]);
                usuario = drCortesDeCaja["cor_nombrecajero"].ToString();
                idvendedor = System.Convert.ToInt32(drCortesDeCaja["cor_idvendedor"]);
                vendedor = drCortesDeCaja["cor_nombrevendedor"].ToString();
                idmarca = System.Convert.ToInt32(drCortesDeCaja["cor_idmarca"]);
                marca = drCortesDeCaja["cor_nombremarca"].ToString();
                idcla1 = System.Convert.ToInt32(drCortesDeCaja["cor_idfiltro1"]);
                cla1 = drCortesDeCaja["cor_nombrefiltro1"].ToString();
                idcla2 = System.Convert.ToInt32(drCortesDeCaja["cor_idfiltro2"]);
                cla2 = drCortesDeCaja["cor_nombrefiltro2"].ToString();
                posicion = System.Convert.ToInt32(drCortesDeCaja["cor_posicion"]);
                idcortex = System.Convert.ToInt32(drCortesDeCaja["cor_idcortex"]);
                idcortez = System.Convert.ToInt32(drCortesDeCaja["cor_idcortez"]);
                reembolso = System.Convert.ToInt32(drCortesDeCaja["cor_reembolso"]);
                // The cut ids and the flags for refund and wholesale price type are copied
                // unchanged. Only cor_enviado is replaced, by the fixed value above.
                tipopreciomayoreo = System.Convert.ToInt32(drCortesDeCaja["cor_tipopreciomayoreo"]);

                //Poner Insert con el comando que se tiene en este codigo
                SQL = DeleteCR(idsucursal, idterminal, idticket, idtemp);

                // The DELETE for the same four-part key is placed before the INSERT, so a line
                // already in cortes1 is replaced instead of duplicated. If the order were
                // reversed, the DELETE would remove the line just inserted.
                SQL += InsertCRBase(
                            idtemp,
                            fecha,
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
                            retiepm1,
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
                            retiepm2,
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

                // Statements keep the row order of the table. Each DELETE and INSERT ends in a
                // semicolon and newline, so the concatenated text runs as one batch.
                SQLt += SQL;
            }

            // Nothing has been executed at this point; the caller decides where and when the
            // returned script runs.
            return SQLt;
        }

        /// <summary>
        /// Comando insert en el informe de cortes de caja RM, cuando se envia toda la informacion de la venta
        /// </summary>
        /// <param name="idtemp"></param>
        /// <param name="fecha"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idticket"></param>
        /// <param name="idescalaprecio"></param>
        /// <param name="margen"></param>
        /// <param name="idarticulo"></param>
        /// <param name="articulo"></param>
        /// <param name="cantidad"></param>
        /// <param name="um"></param>
        /// <param name="cantidad2"></param>
        /// <param name="um2"></param>
        /// <param name="m2"></param>
        /// <param name="tipocambio"></param>
        /// <param name="precioplano"></param>
        /// <param name="importeplano"></param>
        /// <param name="costo"></param>
        /// <param name="precio"></param>
        /// <param name="preciounitario"></param>
        /// <param name="importe"></param>
        /// <param name="importeunitario"></param>
        /// <param name="descuento"></param>
        /// <param name="descuentounitario"></param>
        /// <param name="descuentoimporte"></param>
        /// <param name="descuentoimporteunitario"></param>
        /// <param name="ivas"></param>
        /// <param name="ieps"></param>
        /// <param name="retisr"></param>
        /// <param name="retiva"></param>
        /// <param name="retieps"></param>
        /// <param name="precioplanom1"></param>
        /// <param name="importeplanom1"></param>
        /// <param name="costom1"></param>
        /// <param name="preciom1"></param>
        /// <param name="preciounitariom1"></param>
        /// <param name="importem1"></param>
        /// <param name="importeunitariom1"></param>
        /// <param name="descuentom1"></param>
        /// <param name="descuentounitariom1"></param>
        /// <param name="descuentoimportem1"></param>
        /// <param name="descuentoimporteunitariom1"></param>
        /// <param name="ivasm1"></param>
        /// <param name="iepsm1"></param>
        /// <param name="retisrm1"></param>
        /// <param name="retivam1"></param>
        /// <param name="retiepsm1"></param>
        /// <param name="precioplanom2"></param>
        /// <param name="importeplanom2"></param>
        /// <param name="costom2"></param>
        /// <param name="preciom2"></param>
        /// <param name="preciounitariom2"></param>
        /// <param name="importem2"></param>
        /// <param name="importeunitariom2"></param>
        /// <param name="descuentom2"></param>
        /// <param name="descuentounitariom2"></param>
        /// <param name="descuentoimportem2"></param>
        /// <param name="descuentoimporteunitariom2"></param>
        /// <param name="ivasm2"></param>
        /// <param name="iepsm2"></param>
        /// <param name="retisrm2"></param>
        /// <param name="retivam2"></param>
        /// <param name="retiepsm2"></param>
        /// <param name="idcliente"></param>
        /// <param name="cliente"></param>
        /// <param name="idusuario"></param>
        /// <param name="usuario"></param>
        /// <param name="idvendedor"></param>
        /// <param name="vendedor"></param>
        /// <param name="idmarca"></param>
        /// <param name="marca"></param>
        /// <param name="idcla1"></param>
        /// <param name="cla1"></param>
        /// <param name="idcla2"></param>
        /// <param name="cla2"></param>
        /// <param name="posicion"></param>
        /// <param name="idcortex"></param>
        /// <param name="idcortez"></param>
        /// <param name="reembolso"></param>
        /// <param name="tipopreciomayoreo"></param>
        /// <param name="enviado"></param>
        /// <returns></returns>
        public string InsertCRBase(
            int idtemp,
            DateTime fecha,
            int idsucursal,
            int idterminal,
            int idticket,
            int idescalaprecio,
            decimal margen,
            int idarticulo,
            string articulo,
            decimal cantidad,
            string um,
            decimal cantidad2,
            string um2,
            int m2,
            decimal tipocambio,
            decimal precioplano,
            decimal importeplano,
            decimal costo,
            decimal precio,
            decimal preciounitario,
            decimal importe,
            decimal importeunitario,
            decimal descuento,
            decimal descuentounitario,
            decimal descuentoimporte,
            decimal descuentoimporteunitario,
            decimal ivas,
            decimal ieps,
            decimal retisr,
            decimal retiva,
            decimal retieps,
            decimal precioplanom1,
            decimal importeplanom1,
            decimal costom1,
            decimal preciom1,
            decimal preciounitariom1,
            decimal importem1,
            decimal importeunitariom1,
            decimal descuentom1,
            decimal descuentounitariom1,
            decimal descuentoimportem1,
            decimal descuentoimporteunitariom1,
            decimal ivasm1,
            decimal iepsm1,
            decimal retisrm1,
            decimal retivam1,
            decimal retiepsm1,
            decimal precioplanom2,
            decimal importeplanom2,
            decimal costom2,
            decimal preciom2,
            decimal preciounitariom2,
            decimal importem2,
            decimal importeunitariom2,
            decimal descuentom2,
            decimal descuentounitariom2,
            decimal descuentoimportem2,
            decimal descuentoimporteunitariom2,
            decimal ivasm2,
            decimal iepsm2,
            decimal retisrm2,
            decimal retivam2,
            decimal retiepsm2,
            int idcliente,
            string cliente,
            int idusuario,
            string usuario,
            int idvendedor,
            string vendedor,
            int idmarca,
            string marca,
            int idcla1,
            string cla1,
            int idcla2,
            string cla2,
            int posicion,
            int idcortex,
            int idcortez,
            int reembolso,
            int tipopreciomayoreo,
            int enviado
            )
        {
            // Single quotes are doubled so a text such as 3/4' stays inside its quoted literal as
            // 3/4''. Backslashes are removed from every text value, because under MySQL
            // string rules a backslash before the closing quote would escape it.
            articulo = articulo.Replace("'", "''")
                            .Replace("\\", string.Empty);
            // cliente, like articulo, is used without a null check, so both must be non-null
            // strings. A null here throws NullReferenceException before any SQL is built.
            cliente = cliente.Replace("'", "''").Replace("\\", string.Empty);
            // A null unit passes through unchanged. string.Format writes a null argument as an
            // empty string, so the quoted column receives ''.
            um = um == null ? um : um.Replace("'", "''").Replace("\\", string.Empty);
            um2 = um2 == null ? um2 : um2.Replace("'", "''").Replace("\\", string.Empty);
            // Removing backslashes changes the stored text, not just its escaping: a cashier name
            // written A\B is inserted as AB.
            usuario = usuario == null ? usuario : usuario.Replace("'", "''").Replace("\\", string.Empty);
            vendedor = vendedor == null ? vendedor : vendedor.Replace("'", "''").Replace("\\", string.Empty);
            marca = marca == null ? marca : marca.Replace("'", "''").Replace("\\", string.Empty);
            cla1 = cla1 == null ? cla1 : cla1.Replace("'", "''").Replace("\\", string.Empty);
            // After these replacements, every text value that goes inside quotes in the statement
            // below contains only doubled quotes and no backslashes.
            cla2 = cla2 == null ? cla2 : cla2.Replace("'", "''").Replace("\\", string.Empty);

            // The format has 81 placeholders, {0} to {80}, filled by the arguments in the order of
            // the column list; the //{n} marks label every other argument. Adding a column means
            // adding it at the same position in the column list, the VALUES list and the
            // arguments. Only the date {1} and the texts {8}, {10}, {12}, {64}, {66}, {68}, {70},
            // {72} and {74} are quoted, and numbers are written bare. fecha is rendered as
            // yyyy-MM-dd HH:mm:ss, so milliseconds are dropped. The trailing semicolon and newline
            // let the caller append further statements.
            return string.Format(
                    "INSERT cortes1 " +
                    "(cor_idtemp, " +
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
                    "cor_enviado) " +
                    "VALUES " +
                    "(" +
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
                    ")" +
                    ";" +
                    Environment.NewLine
                    , idtemp, //{0}
                    fecha.ToString("yyyy-MM-dd HH:mm:ss"), //{1}
                    idsucursal, //{2}
                    idterminal, //{3}
                    idticket, //{4}
                    idescalaprecio, //{5}
                    margen, //{6}
                    idarticulo, //{7}
                    articulo, //{8}
                    cantidad, //{9}
                    um, //{10}
                    cantidad2, //{11}
                    um2, //{12}
                    m2, //{13}
                    tipocambio, //{14}
                    precioplano, //{15}
                    importeplano,
                    costo, //{17}
                    precio,
                    preciounitario, //{19}
                    importe,
                    importeunitario, //{21}
                    descuento,
                    descuentounitario, //{23}
                    descuentoimporte,
                    descuentoimporteunitario, //{25}
                    ivas,
                    ieps, //{27}
                    retisr,
                    retiva, //{29}
                    retieps,
                    precioplanom1, //{31}
                    importeplanom1,
                    costom1, //{33}
                    preciom1,
                    preciounitariom1, //{35}
                    importem1,
                    importeunitariom1, //{37}
                    descuentom1,
                    descuentounitariom1, //{39}
                    descuentoimportem1,
                    descuentoimporteunitariom1, //{41}
                    ivasm1,
                    iepsm1, //{43}
                    retisrm1,
                    retivam1, //{45}
                    retiepsm1,
                    precioplanom2, //{47}
                    importeplanom2,
                    costom2, //{49}
                    preciom2,
                    preciounitariom2, //{51}
                    importem2,
                    importeunitariom2, //{53}
                    descuentom2,
                    descuentounitariom2, //{55}
                    descuentoimportem2,
                    descuentoimporteunitariom2, //{57}
                    ivasm2,
                    iepsm2, //{59}
                    retisrm2,
                    retivam2, //{61}
                    retiepsm2,
                    idcliente, //{63}
                    cliente,
                    idusuario, //{65}
                    usuario,
                    idvendedor, //{67}
                    vendedor,
                    idmarca, //{69}
                    marca,
                    idcla1, //{71}
                    cla1,
                    idcla2, //{73}
                    cla2,
                    posicion,
                    idcortex, //{76}
                    idcortez,
                    reembolso,
                    tipopreciomayoreo,
                    enviado
                    );
        }
        /// <summary>
        /// Comando que borra informacion en el informe de cortes de caja RM
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idticket"></param>
        /// <param name="idtemp"></param>
        /// <returns></returns>
        public string DeleteCR(
            int idsucursal,
            int idterminal,
            int idticket,
            int idtemp)
        {
            // The key here, branch, terminal, ticket and cor_idtemp, matches the WHERE of
            // UpdateCR(DataTable, int), so both address the same single cut line. When no row
            // matches, the DELETE affects zero rows and the INSERT that follows it in InsertCRMM
            // still runs.
            return string.Format(
                "DELETE FROM cortes1 " +
                "WHERE cor_idsucursal = {0} " +
                " AND cor_idterminal = {1} " +
                " AND cor_idticket = {2} " +
                " AND cor_idtemp = {3};" +
                Environment.NewLine
                , idsucursal
                , idterminal
                , idticket
                , idtemp);
        }
        /// <summary>
        /// Comando update en el informe de cortes de caja RM
        /// </summary>
        /// <param name="idcortez"></param>
        /// <param name="enviado"></param>
        /// <returns></returns>
        public string UpdateCR(int idcortez, int enviado)
        {
            StringBuilder SQL = new StringBuilder();

            // Every cortes1 row that belongs to one cortez gets the given flag. AppendLine after
            // each part keeps SET, the value and the WHERE on separate lines, so no separating
            // space can go missing.
            SQL.AppendLine("UPDATE cortes1 SET ");
            SQL.AppendFormat("cor_enviado = {0} ", enviado).AppendLine();
            // A cortez id with no rows matches nothing, and the statement leaves the table
            // unchanged.
            SQL.AppendFormat("WHERE cor_idcortez = {0};", idcortez).AppendLine();

            return SQL.ToString();
        }
        /// <summary>
        /// Comando update en el informe de cortes de caja RM
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="enviado"></param>
        /// <returns></returns>
        public string UpdateCR(
            int idsucursal,
            int idterminal,
            int enviado)
        {
            StringBuilder SQL = new StringBuilder();

            // This overload is broader than the cortez one: every row of the branch and terminal
            // receives the flag, whatever its cut, ticket or current value.
            SQL.AppendLine("UPDATE cortes1 SET ");
            SQL.AppendFormat("cor_enviado = {0} ", enviado).AppendLine();
            SQL.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal).AppendLine();
            // The statement ends in a semicolon and newline, like the other builders, so it can be
            // appended to a batch built by InsertCRMM or DeleteCR.
            SQL.AppendFormat("AND cor_idterminal = {0};", idterminal).AppendLine();

            return SQL.ToString();
        }
        /// <summary>
        /// Comando update en el informe de cortes de caja RM
        /// </summary>
        /// <param name="dtCortesDeCaja"></param>
        /// <param name="enviado"></param>
        /// <returns></returns>
        public string UpdateCR(DataTable dtCortesDeCaja, int enviado)
        {
            string SQL;
            string SQLt = string.Empty;
            //mandar en un ciclo todos los cortes de caja RM para poderlos enviar a sincronizar la sucursal
            foreach (DataRow drCortesDeCaja in dtCortesDeCaja.Rows)
            {
                // Only the four key columns are read, so any table that has cor_idsucursal,
                // cor_idterminal, cor_idticket and cor_idtemp works, for example the rows of
                // LeerCortesCRNoEnviadosANube. A DBNull in one of them makes Convert throw.
                int idsucursal = System.Convert.ToInt32(drCortesDeCaja["cor_idsucursal"]);
                int idterminal = System.Convert.ToInt32(drCortesDeCaja["cor_idterminal"]);
                int idticket = System.Convert.ToInt32(drCortesDeCaja["cor_idticket"]);
                int idtemp = System.Convert.ToInt32(drCortesDeCaja["cor_idtemp"]);

                // The template is built with placeholders and filled by string.Format. {0} is the
                // flag and {1} to {4} are the key in DeleteCR order, so each statement touches
                // exactly the line that DeleteCR would remove.
                SQL = "UPDATE cortes1 SET ";
                SQL += "cor_enviado = {0} ";
                SQL += "WHERE cor_idsucursal = {1} ";
                SQL += " AND cor_idterminal = {2} ";
                SQL += " AND cor_idticket = {3} ";
                SQL += " AND cor_idtemp = {4}; ";
                SQL = string.Format(
                    SQL,
                    enviado,
                    idsucursal,
                    idterminal,
                    idticket,
                    idtemp

                    );
                // Each statement ends with a semicolon and a space but no newline, so the batch
                // comes back as one long line. An empty table returns an empty string.
                SQLt += SQL;
            }

            return SQLt;
        }
        /// <summary>
        /// Ver la cancelacion de vian o la cancelacion de aliado desgloce por todo el total
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <param name="idcla2"></param>
        /// <param name="reembolso"></param>
        /// <returns></returns>
        public decimal LeerCancelRecCla2Total(
            int idsucursal,
            int idterminal,
            int idcortex,
            int idcla2,
            int reembolso)
        {
            string SQL;

            SQL = "SELECT ";
            // Only cor_importem1 is summed. ISNULL gives 0 when no row matches all five filters:
            // cortex, branch, terminal, cor_idfiltro2 and cor_reembolso.
            SQL += "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            SQL += "FROM cortes1 ";
            SQL += "WHERE cor_idcortex = " + idcortex.ToString();
            SQL += " AND cor_idsucursal = " + idsucursal.ToString();
            SQL += " AND cor_idterminal = " + idterminal.ToString();
            SQL += " AND cor_idfiltro2 = " + idcla2.ToString();
            SQL += " AND cor_reembolso = " + reembolso.ToString();
            // Unlike LeerCortesXTotalM, the sum is returned without Math.Abs, so a negative total
            // stays negative.
            return ClassC.LeerDecimalLocal(SQL);
        }

        public DataTable LeerCortesCRNoEnviadosANube(
            bool limite,
            int inicio,
            int tamanio
            )
        {
            string SQL;

            // SELECT * returns every cortes1 column, including each one that InsertCRMM and
            // UpdateCR(DataTable, int) read by name.
            SQL = "SELECT * ";
            SQL += " FROM cortes1 ";
            //filtros
            SQL += " WHERE cor_enviado = 0 ";

            // OFFSET/FETCH needs this ORDER BY. Several lines can share one ticket, and their
            // order within a ticket is left to the database.
            SQL += " ORDER BY cor_idticket ASC ";

            // This method always uses OFFSET/FETCH when paging. With inicio 0 and tamanio 500 it
            // returns the first 500 unsent lines, and with limite false it returns all of them.
            if (limite)
            {
                SQL += " OFFSET " + inicio.ToString() + " ROWS ";
                SQL += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(SQL);
        }
        /// <summary>
        /// Leer informacion de cancelacion de vian o cancelacion de aliado recuperables en el informe de cortes de caja RM
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerCancelRecXUtilidadCla2(
            int idsucursal,
            int idterminal,
            int idcortex)
        {
            StringBuilder SQL = new StringBuilder();

            // The result has one row per cor_idfiltro2 value within a branch, terminal and cortex,
            // with the summed units, sales, cost and profit for that value.
            SQL.AppendLine("SELECT ");
            SQL.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            SQL.AppendLine("SUM(cor_importe) AS cor_importe, ");
            // Cost here is units times unit cost per line, then summed. Two units at 30 give 60,
            // and with importe 100 cor_utilidad comes out as 40.
            SQL.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            SQL.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            SQL.AppendLine("cor_idfiltro2 ");
            SQL.AppendLine("FROM cortes1 ");
            // The AppendFormat parts add no line break, so each format keeps a trailing space to
            // separate it from the next clause. Removing that space would glue the number to the
            // following keyword.
            SQL.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            SQL.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            SQL.AppendFormat("AND cor_idcortex = {0} ", idcortex);
            // The query has no ORDER BY, so the filtro2 groups come back in whatever order the
            // database chooses. A cortex with no lines returns an empty table.
            SQL.AppendLine("GROUP BY ");
            SQL.AppendLine("cor_idfiltro2;");

            return ClassC.LeerTablaLocal(SQL.ToString());
        }

        public DataTable LeerCancelRecXstx12(
            int idarticulo,
            int idsucursal,
            int idterminal,
            int idcortex,
            int idcla1,
            int idcla2)
        {
            string SQL;

            // The result has one row per branch, article id and article name. The same article
            // stored under two names therefore yields two rows.
            SQL = "SELECT ";
            SQL += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            SQL += "SUM(cor_importe) AS cor_importe, ";
            SQL += "cor_idsucursal, ";
            SQL += "cor_idarticulo, ";
            SQL += "cor_nombrearticulo ";
            SQL += "FROM cortes1 ";
            SQL += "WHERE cor_idcortex = " + idcortex.ToString();
            SQL += " AND cor_idsucursal = " + idsucursal.ToString();
            SQL += " AND cor_idfiltro1 = " + idcla1.ToString();
            SQL += " AND cor_idfiltro2 = " + idcla2.ToString();
            SQL += " AND cor_idarticulo = " + idarticulo.ToString();
            // idterminal 0 or a negative value drops the terminal filter and adds up every
            // terminal of the branch. A positive value limits the sums to that one terminal.
            if (idterminal > 0)
            {
                SQL += " AND cor_idterminal = " + idterminal.ToString();
            }
            SQL += " GROUP BY ";
            SQL += " cor_idsucursal, ";
            SQL += " cor_idarticulo, ";
            SQL += " cor_nombrearticulo ";
            // Groups are sorted by their summed importe, largest first, so the best-selling
            // article for the chosen filters comes at the top.
            SQL += " ORDER BY ";
            SQL += " cor_importe DESC";

            return ClassC.LeerTablaLocal(SQL);
        }
    }
}
