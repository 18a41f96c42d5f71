/*
 * Builds MySQL command text for the cortes table as plain strings. Only the two read methods run
 * anything: they pass a SELECT to ClassC.LeerTablaLocal and return its DataTable. Both insert
 * entry points turn source rows into per-article values and send each through
 * InsertCortesDeCajaBase, which escapes the text and formats one INSERT of 80 columns. The counter
 * path takes rows already named with cor_ columns and puts a DELETE for the listed tickets in
 * front of them. The register path maps ticket header and detail columns and numbers the rows
 * itself. The cor_enviado value written on insert (1 or 0) can be changed by the three
 * UpdateCortesDeCaja overloads, which select rows by cortez, by terminal, or by branch, terminal,
 * ticket and idtemp.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        #region InsertCortesDeCaja
        /// <summary>
        /// Inserta la venta en la tabla cortes desde Mostrador
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="recibos"></param>
        /// <param name="dtCortesDeCaja"></param>
        /// <returns></returns>
        public string InsertCortesDeCajaMM(int idsucursal, int idterminal, string recibos, DataTable dtCortesDeCaja)
        {
            // The caller gets several statements in one string, with the DELETE first and then one
            // INSERT per row. If the DELETE ran after the INSERTs, it would also remove the new
            // rows for any ticket listed in recibos, so the order must be kept.
            StringBuilder sql = new StringBuilder();

            // Removes the rows already stored for this branch and terminal whose ticket id appears
            // in recibos. For example, recibos "101,102" produces IN(101,102). Tickets present in
            // dtCortesDeCaja but missing from recibos are not cleared before their rows are
            // inserted.
            sql.AppendLine(DeleteCorteCajaRecibos(idsucursal, idterminal, recibos));

            // Every row must already carry the cortes column names. A missing column throws
            // ArgumentException, and a DBNull in any int, decimal or date column throws
            // InvalidCastException from Convert, so no script is returned. An empty table gives a
            // script that holds only the DELETE.
            foreach (DataRow drArticulo in dtCortesDeCaja.Rows)
            {
                // cor_idtemp is copied from the row, not renumbered. Together with branch,
                // terminal and ticket it forms the key that UpdateCortesDeCaja(DataTable, int)
                // matches on.
                int cor_idtemp = Convert.ToInt32(drArticulo["cor_idtemp"]);
                DateTime cor_fecha = Convert.ToDateTime(drArticulo["cor_fecha"]);
                int cor_idsucursal = Convert.ToInt32(drArticulo["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(drArticulo["cor_idterminal"]);
                int cor_idticket = Convert.ToInt32(drArticulo["cor_idticket"]);
                int cor_idescalaprecio = Convert.ToInt32(drArticulo["cor_idescalaprecio"]);
                // cor_margen is converted without the mexico provider, so a text cell is parsed
                // with the current culture. The money columns below pass mexico. The provider only
                // matters when a cell holds text; a cell already typed as a number converts
                // directly.
                decimal cor_margen = Convert.ToDecimal(drArticulo["cor_margen"]);
                int cor_idarticulo = Convert.ToInt32(drArticulo["cor_idarticulo"]);
                // ToString on a DBNull cell gives an empty string, so text columns do not throw
                // here, unlike the numeric ones.
                string cor_nombrearticulo = drArticulo["cor_nombrearticulo"].ToString();
                decimal cor_cantidadunidades = Convert.ToDecimal(drArticulo["cor_cantidadunidades"]);
                string cor_umimpresion = drArticulo["cor_umimpresion"].ToString();
                decimal cor_cantidadunidades2 = Convert.ToDecimal(drArticulo["cor_cantidadunidades2"]);
                string cor_umimpresion2 = drArticulo["cor_umimpresion2"].ToString();
                int cor_m2 = Convert.ToInt32(drArticulo["cor_m2"]);
                // From here on, the price, amount, discount and tax columns are converted with the
                // mexico provider. The m1 and m2 groups repeat the same set of figures as the base
                // group and pass through unchanged.
                decimal cor_tipocambio = Convert.ToDecimal(drArticulo["cor_tipocambio"], mexico);
                decimal cor_precioplano = Convert.ToDecimal(drArticulo["cor_precioplano"], mexico);
                decimal cor_importeplano = Convert.ToDecimal(drArticulo["cor_importeplano"], mexico);
                decimal cor_costo = Convert.ToDecimal(drArticulo["cor_costo"], mexico);
                decimal cor_precio = Convert.ToDecimal(drArticulo["cor_precio"], mexico);
                decimal cor_preciounitario = Convert.ToDecimal(drArticulo["cor_preciounitario"], mexico);
                decimal cor_importe = Convert.ToDecimal(drArticulo["cor_importe"], mexico);
                decimal cor_importeunitario = Convert.ToDecimal(drArticulo["cor_importeunitario"], mexico);
                decimal cor_descuento = Convert.ToDecimal(drArticulo["cor_descuento"], mexico);
                decimal cor_descuentounitario = Convert.ToDecimal(drArticulo["cor_descuentounitario"], mexico);
                decimal cor_descuentoimporte = Convert.ToDecimal(drArticulo["cor_descuentoimporte"], mexico);
                decimal cor_descuentoimporteunitario = Convert.ToDecimal(drArticulo["cor_descuentoimporteunitario"], mexico);
                decimal cor_ivas = Convert.ToDecimal(drArticulo["cor_ivas"], mexico);
                decimal cor_ieps = Convert.ToDecimal(drArticulo["cor_ieps"], mexico);
                decimal cor_retisr = Convert.ToDecimal(drArticulo["cor_retisr"], mexico);
                decimal cor_retiva = Convert.ToDecimal(drArticulo["cor_retiva"], mexico);
                decimal cor_retiep = Convert.ToDecimal(drArticulo["cor_retiep"], mexico);
                decimal cor_precioplanom1 = Convert.ToDecimal(drArticulo["cor_precioplanom1"], mexico);
                decimal cor_importeplanom1 = Convert.ToDecimal(drArticulo["cor_importeplanom1"], mexico);
                decimal cor_costom1 = Convert.ToDecimal(drArticulo["cor_costom1"], mexico);
                decimal cor_preciom1 = Convert.ToDecimal(drArticulo["cor_preciom1"], mexico);
                decimal cor_preciounitariom1 = Convert.ToDecimal(drArticulo["cor_preciounitariom1"], mexico);
                decimal cor_importem1 = Convert.ToDecimal(drArticulo["cor_importem1"], mexico);
                decimal cor_importeunitariom1 = Convert.ToDecimal(drArticulo["cor_importeunitariom1"], mexico);
                decimal cor_descuentom1 = Convert.ToDecimal(drArticulo["cor_descuentom1"], mexico);
                decimal cor_descuentounitariom1 = Convert.ToDecimal(drArticulo["cor_descuentounitariom1"], mexico);
                decimal cor_descuentoimportem1 = Convert.ToDecimal(drArticulo["cor_descuentoimportem1"], mexico);
                decimal cor_descuentoimporteunitariom1 = Convert.ToDecimal(drArticulo["cor_descuentoimporteunitariom1"], mexico);
                decimal cor_ivasm1 = Convert.ToDecimal(drArticulo["cor_ivasm1"], mexico);
                decimal cor_iepsm1 = Convert.ToDecimal(drArticulo["cor_iepsm1"], mexico);
                decimal cor_retisrm1 = Convert.ToDecimal(drArticulo["cor_retisrm1"], mexico);
                decimal cor_retivam1 = Convert.ToDecimal(drArticulo["cor_retivam1"], mexico);
                decimal cor_retiepm1 = Convert.ToDecimal(drArticulo["cor_retiepm1"], mexico);
                decimal cor_precioplanom2 = Convert.ToDecimal(drArticulo["cor_precioplanom2"], mexico);
                decimal cor_importeplanom2 = Convert.ToDecimal(drArticulo["cor_importeplanom2"], mexico);
                decimal cor_costom2 = Convert.ToDecimal(drArticulo["cor_costom2"], mexico);
                decimal cor_preciom2 = Convert.ToDecimal(drArticulo["cor_preciom2"], mexico);
                decimal cor_preciounitariom2 = Convert.ToDecimal(drArticulo["cor_preciounitariom2"], mexico);
                decimal cor_importem2 = Convert.ToDecimal(drArticulo["cor_importem2"], mexico);
                decimal cor_importeunitariom2 = Convert.ToDecimal(drArticulo["cor_importeunitariom2"], mexico);
                decimal cor_descuentom2 = Convert.ToDecimal(drArticulo["cor_descuentom2"], mexico);
                decimal cor_descuentounitariom2 = Convert.ToDecimal(drArticulo["cor_descuentounitariom2"], mexico);
                decimal cor_descuentoimportem2 = Convert.ToDecimal(drArticulo["cor_descuentoimportem2"], mexico);
                decimal cor_descuentoimporteunitariom2 = Convert.ToDecimal(drArticulo["cor_descuentoimporteunitariom2"], mexico);
                decimal cor_ivasm2 = Convert.ToDecimal(drArticulo["cor_ivasm2"], mexico);
                decimal cor_iepsm2 = Convert.ToDecimal(drArticulo["cor_iepsm2"], mexico);
                decimal cor_retisrm2 = Convert.ToDecimal(drArticulo["cor_retisrm2"], mexico);
                decimal cor_retivam2 = Convert.ToDecimal(drArticulo["cor_retivam2"], mexico);
                decimal cor_retiepm2 = Convert.ToDecimal(drArticulo["cor_retiepm2"], mexico);
                // In this path the client, cashier and seller names are taken from the row itself,
                // whereas the register path looks them up by id.
                int cor_idcliente = Convert.ToInt32(drArticulo["cor_idcliente"]);
                string cor_nombrecliente = drArticulo["cor_nombrecliente"].ToString();
                int cor_idcajero = Convert.ToInt32(drArticulo["cor_idcajero"]);
                string cor_nombrecajero = drArticulo["cor_nombrecajero"].ToString();
                int cor_idvendedor = Convert.ToInt32(drArticulo["cor_idvendedor"]);
                string cor_nombrevendedor = drArticulo["cor_nombrevendedor"].ToString();
                int cor_idmarca = Convert.ToInt32(drArticulo["cor_idmarca"]);
                string cor_nombremarca = drArticulo["cor_nombremarca"].ToString();
                int cor_idfiltro1 = Convert.ToInt32(drArticulo["cor_idfiltro1"]);
                string cor_nombrefiltro1 = drArticulo["cor_nombrefiltro1"].ToString();
                int cor_idfiltro2 = Convert.ToInt32(drArticulo["cor_idfiltro2"]);
                string cor_nombrefiltro2 = drArticulo["cor_nombrefiltro2"].ToString();
                int cor_posicion = Convert.ToInt32(drArticulo["cor_posicion"]);
                // The cortex and cortez ids are stored as given. UpdateCortesDeCaja(int, int)
                // selects rows by cortez, and LeerArticulosXCorCla1Cla2 selects them by cortex.
                int cor_idcortex = Convert.ToInt32(drArticulo["cor_idcortex"]);
                int cor_idcortez = Convert.ToInt32(drArticulo["cor_idcortez"]);
                int cor_tipopreciomayoreo = Convert.ToInt32(drArticulo["cor_tipopreciomayoreo"]);

                // Rows inserted through this path are always stored with cor_enviado = 1, whatever
                // the source row held. The register path stores 0 instead.
                int cor_enviado = 1;

                // The arguments must follow InsertCortesDeCajaBase parameter by parameter. Most
                // are decimals, so swapping two of them still compiles and writes the values into
                // the wrong columns.
                sql.AppendLine(InsertCortesDeCajaBase(cor_idtemp, cor_fecha, cor_idsucursal, cor_idterminal, cor_idticket, cor_idescalaprecio, cor_margen, cor_idarticulo, cor_nombrearticulo, cor_cantidadunidades, cor_umimpresion, cor_cantidadunidades2, cor_umimpresion2, cor_m2, cor_tipocambio, cor_precioplano, cor_importeplano, cor_costo, cor_precio, cor_preciounitario, cor_importe, cor_importeunitario, cor_descuento, cor_descuentounitario, cor_descuentoimporte, cor_descuentoimporteunitario, cor_ivas, cor_ieps, cor_retisr, cor_retiva, cor_retiep, cor_precioplanom1, cor_importeplanom1, cor_costom1, cor_preciom1, cor_preciounitariom1, cor_importem1, cor_importeunitariom1, cor_descuentom1, cor_descuentounitariom1, cor_descuentoimportem1, cor_descuentoimporteunitariom1, cor_ivasm1, cor_iepsm1, cor_retisrm1, cor_retivam1, cor_retiepm1, cor_precioplanom2, cor_importeplanom2, cor_costom2, cor_preciom2, cor_preciounitariom2, cor_importem2, cor_importeunitariom2, cor_descuentom2, cor_descuentounitariom2, cor_descuentoimportem2, cor_descuentoimporteunitariom2, cor_ivasm2, cor_iepsm2, cor_retisrm2, cor_retivam2, cor_retiepm2, cor_idcliente, cor_nombrecliente, cor_idcajero, cor_nombrecajero, cor_idvendedor, cor_nombrevendedor, cor_idmarca, cor_nombremarca, cor_idfiltro1, cor_nombrefiltro1, cor_idfiltro2, cor_nombrefiltro2, cor_posicion, cor_idcortex, cor_idcortez, cor_tipopreciomayoreo, cor_enviado));
            }

            // Returns the accumulated text without executing it.
            return sql.ToString();
        }

        /// <summary>
        /// Inserta la venta en la tabla cortes desde Caja Registradora
        /// </summary>
        /// <param name="dtTicket"></param>
        /// <param name="dtTD"></param>
        /// <returns></returns>
        public string InsertCortesDeCaja(DataTable dtTicket, DataTable dtTD)
        {
            // Builds the cortes rows for one sale. The header values come from the first row of
            // dtTicket and are repeated on every article row taken from dtTD. No DELETE is put in
            // front, so two calls for the same ticket produce the inserts twice. Each INSERT
            // already ends with a newline, so plain concatenation keeps one statement per line.
            string sql = string.Empty;

            // These helpers are created per call and are used only to turn the client and employee
            // ids into the names stored next to them.
            claseClientesaLocal ClassCliente = new claseClientesaLocal();
            claseEmpleadosLocal ClassEm = new claseEmpleadosLocal();

            #region Asignar varibles del Ticked
            // dtTicket needs at least one row; an empty table throws IndexOutOfRangeException
            // here. Any rows after the first are not read.
            int cor_idsucursal = Convert.ToInt32(dtTicket.Rows[0]["tic_idsucursal"]);
            int cor_idterminal = Convert.ToInt32(dtTicket.Rows[0]["tic_idterminal"]);
            int cor_idticket = Convert.ToInt32(dtTicket.Rows[0]["tic_id"]);
            int cor_idcliente = Convert.ToInt32(dtTicket.Rows[0]["tic_idcliente"]);
            // The stored client name is whatever ClassCliente.LeerClienteNombre returns for the
            // id. A null result makes InsertCortesDeCajaBase throw, because it escapes cliente
            // without a null check.
            string cor_nombrecliente = ClassCliente.LeerClienteNombre(cor_idcliente);
            int cor_idcajero = Convert.ToInt32(dtTicket.Rows[0]["tic_idusuario"]);
            string cor_nombrecajero = ClassEm.LeerEmpleadosNombreCorto(cor_idcajero);
            int cor_idvendedor = Convert.ToInt32(dtTicket.Rows[0]["tic_idvendedor"]);
            // The cashier and the seller go through the same employee lookup, so both names come
            // from the employee records and not from the ticket.
            string cor_nombrevendedor = ClassEm.LeerEmpleadosNombreCorto(cor_idvendedor);
            int cor_idcortex = Convert.ToInt32(dtTicket.Rows[0]["tic_idcortex"]);
            int cor_idcortez = Convert.ToInt32(dtTicket.Rows[0]["tic_idcortez"]);
            DateTime cor_fecha = Convert.ToDateTime(dtTicket.Rows[0]["tic_fecha"]);
            // log is passed as cor_enviado, so register sales are stored with 0, while the counter
            // path stores 1.
            int log = 0;
            #endregion

            // Numbers the detail rows from 1 in the order dtTD enumerates them. A ticket with
            // three articles gets idtemp 1, 2 and 3, so each row of the ticket has its own value
            // in the branch, terminal, ticket and idtemp key.
            int cor_idtemp = 1;
            foreach (DataRow drArticulo in dtTD.Rows)
            {
                #region Asignar valores a cada columna
                // Detail columns are read by their ctd_ names and mapped onto the cor_ fields. The
                // brand and the two classification columns become cor_idmarca, cor_idfiltro1 and
                // cor_idfiltro2. Here cor_margen is also converted with mexico.
                int cor_idescalaprecio = Convert.ToInt32(drArticulo["ctd_idescalaprecio"]);
                decimal cor_margen = Convert.ToDecimal(drArticulo["ctd_margen"], mexico);
                int cor_idarticulo = Convert.ToInt32(drArticulo["ctd_idarticulo"]);
                string cor_nombrearticulo = drArticulo["ctd_descripcion"].ToString();
                decimal cor_cantidadunidades = Convert.ToDecimal(drArticulo["ctd_cantidad"], mexico);
                string cor_umimpresion = drArticulo["ctd_artumvimpre"].ToString();
                decimal cor_cantidadunidades2 = Convert.ToDecimal(drArticulo["ctd_cantidad2"], mexico);
                string cor_umimpresion2 = drArticulo["ctd_artumvimpre2"].ToString();
                int cor_m2 = Convert.ToInt32(drArticulo["ctd_m2"]);
                decimal cor_tipocambio = Convert.ToDecimal(drArticulo["ctd_tipocambio"], mexico);
                decimal cor_precioplano = Convert.ToDecimal(drArticulo["ctd_precioplano"], mexico);
                decimal cor_importeplano = Convert.ToDecimal(drArticulo["ctd_importeplano"], mexico);
                decimal cor_costo = Convert.ToDecimal(drArticulo["ctd_costo"], mexico);
                decimal cor_precio = Convert.ToDecimal(drArticulo["ctd_precio"], mexico);
                decimal cor_preciounitario = Convert.ToDecimal(drArticulo["ctd_preciounitario"], mexico);
                decimal cor_importe = Convert.ToDecimal(drArticulo["ctd_importe"], mexico);
                decimal cor_importeunitario = Convert.ToDecimal(drArticulo["ctd_importeunitario"], mexico);
                decimal cor_descuento = Convert.ToDecimal(drArticulo["ctd_descuento"], mexico);
                decimal cor_descuentounitario = Convert.ToDecimal(drArticulo["ctd_descuentounitario"], mexico);
                decimal cor_descuentoimporte = Convert.ToDecimal(drArticulo["ctd_descuentoimporte"], mexico);
                decimal cor_descuentoimporteunitario = Convert.ToDecimal(drArticulo["ctd_descuentoimporteunitario"], mexico);
                decimal cor_ivas = Convert.ToDecimal(drArticulo["ctd_ivas"], mexico);
                decimal cor_ieps = Convert.ToDecimal(drArticulo["ctd_ieps"], mexico);
                decimal cor_retisr = Convert.ToDecimal(drArticulo["ctd_retisr"], mexico);
                decimal cor_retiva = Convert.ToDecimal(drArticulo["ctd_retiva"], mexico);
                decimal cor_retiep = Convert.ToDecimal(drArticulo["ctd_retiep"], mexico);
                decimal cor_precioplanom1 = Convert.ToDecimal(drArticulo["ctd_precioplanom1"], mexico);
                decimal cor_importeplanom1 = Convert.ToDecimal(drArticulo["ctd_importeplanom1"], mexico);
                decimal cor_costom1 = Convert.ToDecimal(drArticulo["ctd_costom1"], mexico);
                decimal cor_preciom1 = Convert.ToDecimal(drArticulo["ctd_preciom1"], mexico);
                decimal cor_preciounitariom1 = Convert.ToDecimal(drArticulo["ctd_preciounitariom1"], mexico);
                decimal cor_importem1 = Convert.ToDecimal(drArticulo["ctd_importem1"], mexico);
                decimal cor_importeunitariom1 = Convert.ToDecimal(drArticulo["ctd_importeunitariom1"], mexico);
                decimal cor_descuentom1 = Convert.ToDecimal(drArticulo["ctd_descuentom1"], mexico);
                decimal cor_descuentounitariom1 = Convert.ToDecimal(drArticulo["ctd_descuentounitariom1"], mexico);
                decimal cor_descuentoimportem1 = Convert.ToDecimal(drArticulo["ctd_descuentoimportem1"], mexico);
                decimal cor_descuentoimporteunitariom1 = Convert.ToDecimal(drArticulo["ctd_descuentoimporteunitariom1"], mexico);
                decimal cor_ivasm1 = Convert.ToDecimal(drArticulo["ctd_ivasm1"], mexico);
                decimal cor_iepsm1 = Convert.ToDecimal(drArticulo["ctd_iepsm1"], mexico);
                decimal cor_retisrm1 = Convert.ToDecimal(drArticulo["ctd_retisrm1"], mexico);
                decimal cor_retivam1 = Convert.ToDecimal(drArticulo["ctd_retivam1"], mexico);
                decimal cor_retiepm1 = Convert.ToDecimal(drArticulo["ctd_retiepm1"], mexico);
                decimal cor_precioplanom2 = Convert.ToDecimal(drArticulo["ctd_precioplanom2"], mexico);
                decimal cor_importeplanom2 = Convert.ToDecimal(drArticulo["ctd_importeplanom2"], mexico);
                decimal cor_costom2 = Convert.ToDecimal(drArticulo["ctd_costom2"], mexico);
                decimal cor_preciom2 = Convert.ToDecimal(drArticulo["ctd_preciom2"], mexico);
                decimal cor_preciounitariom2 = Convert.ToDecimal(drArticulo["ctd_preciounitariom2"], mexico);
                decimal cor_importem2 = Convert.ToDecimal(drArticulo["ctd_importem2"], mexico);
                decimal cor_importeunitariom2 = Convert.ToDecimal(drArticulo["ctd_importeunitariom2"], mexico);
                decimal cor_descuentom2 = Convert.ToDecimal(drArticulo["ctd_descuentom2"], mexico);
                decimal cor_descuentounitariom2 = Convert.ToDecimal(drArticulo["ctd_descuentounitariom2"], mexico);
                decimal cor_descuentoimportem2 = Convert.ToDecimal(drArticulo["ctd_descuentoimportem2"], mexico);
                decimal cor_descuentoimporteunitariom2 = Convert.ToDecimal(drArticulo["ctd_descuentoimporteunitariom2"], mexico);
                decimal cor_ivasm2 = Convert.ToDecimal(drArticulo["ctd_ivasm2"], mexico);
                decimal cor_iepsm2 = Convert.ToDecimal(drArticulo["ctd_iepsm2"], mexico);
                decimal cor_retisrm2 = Convert.ToDecimal(drArticulo["ctd_retisrm2"], mexico);
                decimal cor_retivam2 = Convert.ToDecimal(drArticulo["ctd_retivam2"], mexico);
                decimal cor_retiepm2 = Convert.ToDecimal(drArticulo["ctd_retiepm2"], mexico);
                int cor_idmarca = Convert.ToInt32(drArticulo["ctd_artidmarca"]);
                string cor_nombremarca = drArticulo["ctd_artmarca"].ToString();
                int cor_idfiltro1 = Convert.ToInt32(drArticulo["ctd_artidcla1"]);
                string cor_nombrefiltro1 = drArticulo["ctd_cla1"].ToString();
                int cor_idfiltro2 = Convert.ToInt32(drArticulo["ctd_artidcla2"]);
                string cor_nombrefiltro2 = drArticulo["ctd_cla2"].ToString();
                int cor_posicion = Convert.ToInt32(drArticulo["ctd_posicion"]);
                int cor_tipopreciomayoreo = Convert.ToInt32(drArticulo["ctd_tipopreciomayoreo"]);

                // Same positional argument order as the counter path, with log passed in the
                // enviado position.
                string InsertCorte = InsertCortesDeCajaBase(cor_idtemp, cor_fecha, cor_idsucursal, cor_idterminal, cor_idticket, cor_idescalaprecio, cor_margen, cor_idarticulo, cor_nombrearticulo, cor_cantidadunidades, cor_umimpresion, cor_cantidadunidades2, cor_umimpresion2, cor_m2, cor_tipocambio, cor_precioplano, cor_importeplano, cor_costo, cor_precio, cor_preciounitario, cor_importe, cor_importeunitario, cor_descuento, cor_descuentounitario, cor_descuentoimporte, cor_descuentoimporteunitario, cor_ivas, cor_ieps, cor_retisr, cor_retiva, cor_retiep, cor_precioplanom1, cor_importeplanom1, cor_costom1, cor_preciom1, cor_preciounitariom1, cor_importem1, cor_importeunitariom1, cor_descuentom1, cor_descuentounitariom1, cor_descuentoimportem1, cor_descuentoimporteunitariom1, cor_ivasm1, cor_iepsm1, cor_retisrm1, cor_retivam1, cor_retiepm1, cor_precioplanom2, cor_importeplanom2, cor_costom2, cor_preciom2, cor_preciounitariom2, cor_importem2, cor_importeunitariom2, cor_descuentom2, cor_descuentounitariom2, cor_descuentoimportem2, cor_descuentoimporteunitariom2, cor_ivasm2, cor_iepsm2, cor_retisrm2, cor_retivam2, cor_retiepm2, cor_idcliente, cor_nombrecliente, cor_idcajero, cor_nombrecajero, cor_idvendedor, cor_nombrevendedor, cor_idmarca, cor_nombremarca, cor_idfiltro1, cor_nombrefiltro1, cor_idfiltro2, cor_nombrefiltro2, cor_posicion, cor_idcortex, cor_idcortez, cor_tipopreciomayoreo, log);
                sql += InsertCorte;

                // Incremented only after the INSERT is built, so the first article gets 1 and the
                // numbering stays one-based.
                cor_idtemp += 1;
                #endregion
            }
            // With no detail rows the result is an empty string, but dtTicket is still read and
            // the name lookups still run first.
            return sql;
        }

        /// <summary>
        /// Inserta uan fila en la tabla Cortes .
        /// </summary>
        /// <returns>Query de insercion.</returns>
        public string InsertCortesDeCajaBase(int idtemp, DateTime fecha, int idsucursal, int idterminal, int idticket, int idescalaprecio, decimal margen, int idarticulo, string articulo, decimal cantidad, string um, decimal cantidad2, string um2, int m2, decimal tipocambio, decimal precioplano, decimal importeplano, decimal costo, decimal precio, decimal preciounitario, decimal importe, decimal importeunitario, decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario, decimal ivas, decimal ieps, decimal retisr, decimal retiva, decimal retieps, decimal precioplanom1, decimal importeplanom1, decimal costom1, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal ivasm1, decimal iepsm1, decimal retisrm1, decimal retivam1, decimal retiepsm1, decimal precioplanom2, decimal importeplanom2, decimal costom2, decimal preciom2, decimal preciounitariom2, decimal importem2, decimal importeunitariom2, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2, decimal ivasm2, decimal iepsm2, decimal retisrm2, decimal retivam2, decimal retiepsm2, int idcliente, string cliente, int idusuario, string usuario, int idvendedor, string vendedor, int idmarca, string marca, int idcla1, string cla1, int idcla2, string cla2, int posicion, int idcortex, int idcortez, int tipopreciomayoreo, int enviado)
        {
            // Escapes the text values, then formats one INSERT of 80 columns followed by a
            // newline. The article name has single quotes doubled and every backslash removed, so
            // D'Luca\A becomes D''LucaA, which MySQL stores as D'LucaA.
            articulo = articulo.Replace("'", "''").Replace("\\", string.Empty);
            // The other text values keep their backslashes by doubling them before the quotes are
            // doubled. D'Luca\A becomes D''Luca\\A, which MySQL reads back as D'Luca\A under its
            // default backslash escaping. articulo and cliente are dereferenced without ?. so a
            // null in either throws NullReferenceException. The remaining text values may be null;
            // string.Format writes null as empty, so they are stored as an empty quoted string.
            cliente = cliente.Replace("\\", "\\\\").Replace("'", "''");
            um = um?.Replace("\\", "\\\\").Replace("'", "''");
            um2 = um2?.Replace("\\", "\\\\").Replace("'", "''");
            usuario = usuario?.Replace("\\", "\\\\").Replace("'", "''");
            vendedor = vendedor?.Replace("\\", "\\\\").Replace("'", "''");
            marca = marca?.Replace("\\", "\\\\").Replace("'", "''");
            cla1 = cla1?.Replace("\\", "\\\\").Replace("'", "''");
            cla2 = cla2?.Replace("\\", "\\\\").Replace("'", "''");

            // Columns, placeholders and arguments are positional: column n takes placeholder {n}
            // and the n-th argument, so adding a column means editing all three at the same spot.
            // Only placeholders 1, 8, 10, 12 and the even ones from 64 to 74 are quoted. The date
            // is written as yyyy-MM-dd HH:mm:ss. Numbers are formatted with the current culture,
            // so the text is valid SQL only where that culture uses a period as the decimal point.
            // {80} adds a newline after the semicolon, and MySQL accepts INSERT without INTO.
            return string.Format(
                    "INSERT cortes " +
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
                    "{79} " +
                ");{80}", idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idsucursal, idterminal, idticket, idescalaprecio, margen, idarticulo, articulo, cantidad, um, cantidad2, um2, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps, precioplanom1, importeplanom1, costom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepsm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepsm2, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, idmarca, marca, idcla1, cla1, idcla2, cla2, posicion, idcortex, idcortez, tipopreciomayoreo, enviado, System.Environment.NewLine);
        }
        #endregion

        #region UpdateCortesDeCaja
        /// <summary>
        /// Sets cor_enviado on every cortes row with this cortez id, whatever its branch, terminal
        /// or ticket, and returns the statement without running it.
        /// </summary>
        public string UpdateCortesDeCaja(int idcortez, int enviado)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE cortes SET ");
            sql.AppendFormat("cor_enviado = {0} ", enviado).AppendLine();
            // Ends with a semicolon and a newline so the statement can be appended to a larger
            // script.
            sql.AppendFormat("WHERE cor_idcortez = {0}; ", idcortez).AppendLine();

            return sql.ToString();
        }

        /// <summary>
        /// Sets cor_enviado on every row of one branch and terminal, across all of its tickets and
        /// cortes.
        /// </summary>
        public string UpdateCortesDeCaja(int idsucursal, int idterminal, int enviado)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE cortes SET ");
            sql.AppendFormat("cor_enviado = {0} ", enviado).AppendLine();
            sql.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal).AppendLine();
            sql.AppendFormat("AND cor_idterminal = {0};", idterminal).AppendLine();

            return sql.ToString();
        }

        /// <summary>
        /// Emits one UPDATE per row of dtCortesDeCaja, each aimed at a single cortes row by branch,
        /// terminal, ticket and idtemp, the same four values the insert methods write. Other
        /// columns in the rows are ignored. An empty table gives an empty string.
        /// </summary>
        public string UpdateCortesDeCaja(DataTable dtCortesDeCaja, int enviado)
        {
            StringBuilder sql = new StringBuilder();

            foreach (DataRow drArticulo in dtCortesDeCaja.Rows)
            {
                // A missing column or a DBNull in any of these four throws out of the method, so
                // no script is returned.
                int cor_idsucursal = Convert.ToInt32(drArticulo["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(drArticulo["cor_idterminal"]);
                int cor_idticket = Convert.ToInt32(drArticulo["cor_idticket"]);
                int cor_idtemp = Convert.ToInt32(drArticulo["cor_idtemp"]);

                // Each statement is built on one line and closed with a semicolon and a newline,
                // so all of them can be sent together as one script.
                sql.Append("UPDATE cortes SET ");
                sql.AppendFormat("cor_enviado = {0} ", enviado);
                sql.AppendFormat("WHERE cor_idsucursal = {0} ", cor_idsucursal);
                sql.AppendFormat("AND cor_idterminal = {0} ", cor_idterminal);
                sql.AppendFormat("AND cor_idticket = {0} ", cor_idticket);
                sql.AppendFormat("AND cor_idtemp = {0};", cor_idtemp).AppendLine();
            }

            return sql.ToString();
        }
        #endregion UpdateCortesDeCaja

        #region DeleteCorteCajaRecibos
        /// <summary>
        /// Builds a DELETE for the listed ticket ids of one branch and terminal. recibos is a
        /// comma-separated id list placed directly inside IN(...).
        /// </summary>
        public string DeleteCorteCajaRecibos(int idsucursal, int idterminal, string recibos)
        {
            // Only digits, commas, spaces and hyphens are kept, and null becomes empty. Dropped
            // characters join their neighbours: "12, 15;x20" becomes "12, 1520".
            recibos = new string((recibos ?? string.Empty).Where(ch => char.IsDigit(ch) || ch == ',' || ch == ' ' || ch == '-').ToArray());

            // If nothing survives the filter, the clause reads IN(), which MySQL does not accept
            // as syntax, so at least one id has to remain.
            return string.Format("DELETE FROM cortes " +
                    "WHERE cor_idsucursal = {0} " +
                    " AND cor_idterminal = {1} " +
                    " AND cor_idticket IN({2});{3}", idsucursal, idterminal, recibos, Environment.NewLine);
        }
        #endregion DeleteCorteCajaRecibos

        #region Lectura de Datos

        /// <summary>
        /// Returns every cortes row for this ticket id. Branch and terminal are not filtered, so
        /// matching ticket ids from different terminals come back together.
        /// </summary>
        public DataTable LeerCorteCaja(int idticket)
        {
            string Comando = "SELECT * ";
            Comando += "FROM cortes ";
            Comando += "WHERE cor_idticket = " + idticket.ToString();

            return ClassC.LeerTablaLocal(Comando);
        }

        /// <summary>
        /// Adds up the units and amount per article for one cortex and one pair of filter ids,
        /// largest amount first. For example, two rows of article 7 with importe 100 and 50 in the
        /// same cortex and filters come back as one row with importe 150.
        /// </summary>
        public DataTable LeerArticulosXCorCla1Cla2(int idcortex, int IdCla1, int IdCla2)
        {
            string Comando = "SELECT ";
            Comando += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            Comando += "SUM(cor_importe) AS cor_importe, ";
            Comando += "cor_idsucursal, ";
            Comando += "cor_idarticulo, ";
            Comando += "cor_nombrearticulo ";
            Comando += "FROM cortes ";
            Comando += "WHERE cor_idcortex = " + idcortex.ToString();
            Comando += " AND cor_idfiltro1 = " + IdCla1.ToString();
            Comando += " AND cor_idfiltro2 = " + IdCla2.ToString();
            // Because branch and stored article name are also grouped on, the same article id can
            // come back as several rows if it was recorded under different branches or names.
            Comando += " GROUP BY ";
            Comando += " cor_idsucursal, ";
            Comando += " cor_idarticulo, ";
            Comando += " cor_nombrearticulo ";
            // MySQL resolves ORDER BY cor_importe to the SUM alias in the select list first, so
            // the sort uses each article's summed amount, not a single row's value.
            Comando += " ORDER BY ";
            Comando += " cor_importe DESC";


            // The query text is handed to ClassC.LeerTablaLocal and its DataTable is returned
            // unchanged.
            return ClassC.LeerTablaLocal(Comando);
        }
        #endregion Lectura de Datos
    }
}
