/*
 * Rebuilds the temporary ticket detail from a grouped snapshot and applies article promotions to
 * the rebuilt lines. There are three kinds: a percent discount on whole multiples of a quantity, a
 * package discount spread across loose lines of several articles, and a buy-A-pay-B split that
 * marks part of each bundle as courtesy. Every new line follows the same sequence: take a fresh
 * temp id, insert the line, attach catalog taxes with SetImpuestosPosicion, then compute its
 * total. The margin helpers reload catalog articles into the shared ClassArtLoc and ClassAtriLoc
 * fields and write each line's catalog margin back by its position.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseTicketsTemporal
    {
        /// <summary>
        /// Applies ticket promotions to the temporary ticket detail. It rebuilds every line from a
        /// grouped snapshot, then splits and discounts the lines whose article has an active
        /// promotion. It finishes by recalculating every line total. The order is reset margins,
        /// read the snapshot, clear the temp tables, reinsert, apply promotions, recalculate; each
        /// step reads what the one before it wrote.
        /// </summary>
        public void SetPromociones(
            bool activarpromociones,
            bool clienteretenerimpuestos,
            int idsuco,
            int idtero,
            string m2operacion,
            decimal m2tipocambio,
            int idalmacenventa,
            int idalmacenespecial
        )
        {
            // With promotions disabled, the ticket detail is left completely untouched, including
            // margins.
            if (!activarpromociones)
            {
                // Returning here also skips the final CalcularTotalRenglonAll, so stored line
                // totals keep whatever values they held before the call.
                return;
            }

            // Shared by both passes; every insert path assigns it just before IngresarDetalleTemp,
            // so a value left over from one row never reaches another row's insert.
            decimal cantidadseleccionada = 0m;
            // Every assignment in this method sets it to 0, so every line inserted here is stored
            // with no gift quantity.
            decimal cantidadregalo = 0m;
            // Holds the temp id most recently handed out; each insert path copies its new id here
            // before passing it as IngresarDetalleTemp's second argument.
            int idtemp = 0;
            // These defaults are reassigned before every insert, because the AxB branch sets
            // incluirenimpresion to line ids.
            int incluirenimpresion = 1;
            int reglasmayoreo = 0;
            int esparaotraarea = 0;
            int humedad = 0;
            int buscarseriesdisponibles = 0;
            int reglasespeciales = 0;
            // reglascontiempoaire is the only one of these option flags whose default and
            // reassigned value is 1 rather than 0.
            int reglascontiempoaire = 1;

            // RESETAR MARGENES Y DESCUENTOS
            ResetMargenyDescAll(idsuco);

            // PROCESO PARA CHECAR SI HAY PROMOCIONES ASOCIADAS A LOS ARTICULOS DEL TICKET
            DataTable dtArcticulos = LeerCTicketDetAgrupado();
            // The grouped snapshot is read before the temp tables are cleared. Reversing these two
            // calls would leave nothing to regroup.
            ResetTablasTempAlls(idsuco, idtero);
            // Each snapshot row becomes exactly one new line at its full grouped quantity; no line
            // is split here, because promotions are applied only in the second pass.
            foreach (DataRow Row in dtArcticulos.Rows)
            {
                // Text columns are copied with ToString, which turns a DBNull value into an empty
                // string instead of throwing.
                string codigo = Row["ctd_codigo"].ToString();
                string codigoalterno = Row["ctd_codigoalterno"].ToString();
                string codigoingresado = Row["ctd_codigoingresado"].ToString();
                string descripcion = Row["ctd_descripcion"].ToString();
                string cantidad1 = Row["ctd_cantidad"].ToString();
                // Convert.ToDecimal without a provider uses the current culture for string values,
                // and a DBNull value makes it throw InvalidCastException before the line is
                // inserted.
                decimal cantidad = Convert.ToDecimal(Row["ctd_cantidad"]);
                // In this pass cantidad2 is passed through unchanged; every later insert path
                // passes a zero variable in this same argument position instead.
                decimal cantidad2 = Convert.ToDecimal(Row["ctd_cantidad2"]);
                // Before any promotion is applied, the selected quantity is the whole grouped
                // quantity and the gift quantity is zero.
                cantidadseleccionada = cantidad;
                cantidadregalo = 0;
                // idarticulo is also the key SetImpuestosPosicion uses after the insert to load
                // this article's catalog taxes.
                int idarticulo = Convert.ToInt32(Row["ctd_idarticulo"]);
                // Prices, cost, margin and discount are converted with the mexico format provider.
                // Quantities and exchange rate use the current culture.
                decimal precio = Convert.ToDecimal(Row["ctd_artprecio"], mexico);
                string umvimp1 = Row["ctd_artumvimpre"].ToString();
                string umvimp2 = Row["ctd_artumvimpre2"].ToString();
                string umvclave = Row["ctd_artumvclave"].ToString();
                string claveunisat = Row["ctd_artclavesat"].ToString();
                // The Int32 columns read here and below must hold values; a DBNull in any of them
                // throws, and that stops the method after the temp tables were already cleared.
                int idmarca = Convert.ToInt32(Row["ctd_artidmarca"]);
                string marca = Row["ctd_artmarca"].ToString();
                int idclasifa = Convert.ToInt32(Row["ctd_artidcla1"]);
                string clasifa = Row["ctd_cla1"].ToString();
                int idclasifb = Convert.ToInt32(Row["ctd_artidcla2"]);
                string clasifb = Row["ctd_cla2"].ToString();
                int idclasifc = Convert.ToInt32(Row["ctd_artidcla3"]);
                // costoant and margen use the mexico provider like precio; each promotion case
                // reads the same columns again from the snapshot row instead of reusing these
                // locals.
                decimal costoant = Convert.ToDecimal(Row["ctd_costom1"], mexico);
                decimal margen = Convert.ToDecimal(Row["ctd_margen"], mexico);
                decimal descuentoporciento = Convert.ToDecimal(Row["ctd_descuentoporciento"], mexico);
                int m2 = Convert.ToInt32(Row["ctd_m2"]);
                // The insert receives the row's own tipocambio; the m2tipocambio argument reaches
                // only UpdateCTicketDetPromo in the discount branches.
                decimal tipocambio = Convert.ToDecimal(Row["ctd_tipocambio"]);
                // tipooperacion always takes the m2operacion argument, so every reinserted line
                // gets the caller's operation whatever the grouped row held.
                string tipooperacion = m2operacion;
                // The pending-ticket ids, price scale, and the flags read below are copied
                // unchanged into the new line; only the temp id and the option flags are new.
                int idpendiente = Convert.ToInt32(Row["ctd_idticketpendiente"]);
                int idpendienteterminal = Convert.ToInt32(Row["ctd_idticketpendienteterminal"]);
                int idescala = Convert.ToInt32(Row["ctd_idescalaprecio"]);
                string escala = Row["ctd_escalaprecio"].ToString();
                int concargo = Convert.ToInt32(Row["ctd_concargo"]);
                int pesado = Convert.ToInt32(Row["ctd_pesado"]);
                int lotes = Convert.ToInt32(Row["ctd_lotes"]);
                int recetamedica = Convert.ToInt32(Row["ctd_recetamedica"]);
                int idtallaropa = Convert.ToInt32(Row["ctd_idtalla"]);
                int idobjetoimpuesto = Convert.ToInt32(Row["ctd_idobjetoimpuesto"]);
                int esenvase = Convert.ToInt32(Row["ctd_esenvase"]);
                // The line stores promo as well, but the second pass reads ctd_promo from this
                // same snapshot row, not from the reinserted line.
                int promo = Convert.ToInt32(Row["ctd_promo"]);
                // 0 means the line is inserted with no promotion discount; only the discount
                // branches set this flag to 1.
                int aplicarmargenordescuento = 0;
                // ctd_tipopreciomayoreo is passed as esporcentaje, the last IngresarDetalleTemp
                // argument, on every insert path in this method.
                int esporcentaje = Convert.ToInt32(Row["ctd_tipopreciomayoreo"]);
                // Each grouped row gets a fresh temp id, used both as the line id and as its
                // second id argument.
                idtemp = LeerSiguienteIdTempTicDet();

                // Insertar con cantidad agrupada
                incluirenimpresion = 1;
                reglasmayoreo = 0;
                esparaotraarea = 0;
                humedad = 0;
                buscarseriesdisponibles = 0;
                reglasespeciales = 0;
                reglascontiempoaire = 1;

                // The argument order must match IngresarDetalleTemp exactly; many neighbouring
                // parameters share a type (int flags, decimal quantities), so a swapped pair still
                // compiles and stores wrong data.
                IngresarDetalleTemp(
                    idtemp,
                    idtemp,
                    incluirenimpresion,
                    reglasmayoreo,
                    esparaotraarea,
                    humedad,
                    buscarseriesdisponibles,
                    reglasespeciales,
                    reglascontiempoaire,
                    codigo,
                    codigoalterno,
                    codigoingresado,
                    descripcion,
                    cantidad,
                    cantidad2,
                    idarticulo,
                    precio,
                    umvimp1,
                    umvimp2,
                    umvclave,
                    claveunisat,
                    idmarca,
                    marca,
                    idclasifa,
                    clasifa,
                    idclasifb,
                    clasifb,
                    idclasifc,
                    costoant,
                    margen,
                    m2,
                    tipocambio,
                    tipooperacion,
                    idpendiente,
                    idpendienteterminal,
                    idescala,
                    escala,
                    concargo,
                    esenvase,
                    pesado,
                    promo,
                    aplicarmargenordescuento,
                    lotes,
                    recetamedica,
                    idtallaropa,
                    idobjetoimpuesto,
                    idalmacenventa,
                    idalmacenespecial,
                    cantidadseleccionada,
                    cantidadregalo,
                    esporcentaje
                );
                // Taxes are attached from the article catalog after the line exists, because they
                // are keyed by the new temp id.
                SetImpuestosPosicion(idtemp, idarticulo, idsuco);
            }

            // CHECAR PROMOCIONES PARA LOS ARTICULOS DEL TICKET
            foreach (DataRow Rowtmp in dtArcticulos.Rows)
            {
                // The second pass walks the same snapshot rows, so each grouped article is looked
                // at once for promotions; lines created by earlier splits are never visited as
                // rows here.
                int idarticulopromo = Convert.ToInt32(Rowtmp["ctd_idarticulo"]);
                int promo = Convert.ToInt32(Rowtmp["ctd_promo"]);
                // Only rows flagged ctd_promo = 1 are looked up. The promotion data comes from its
                // first returned row.
                if (promo == 1)
                {
                    // The id returned for the article and idsuco is the key handed to
                    // LeerPromocionDeArticuloSingle on the next line; the true argument is passed
                    // as given.
                    int idarticulopromotmp = ClassA.LeerIdPromocion(idarticulopromo, idsuco, true);
                    // Only the first row of this table is read below, for the promotion id, its
                    // type, both quantities and, in the mono-article case, the percent.
                    DataTable dtpromotmp = ClassArtLoc.LeerPromocionDeArticuloSingle(idarticulopromotmp, idsuco);
                    // An article flagged for promotion without promotion data is skipped.
                    if (ClassAb.DatatableWhithRows(dtpromotmp))
                    {
                        string tipo = string.Empty;
                        // Scoped to this row; each case sets it explicitly before every call that
                        // receives it, so its starting value of 1 is never relied on.
                        int aplicarmargenordescuento = 1;
                        decimal porciento;
                        // idpromo is used only by the multi-article case, which loads the
                        // package's article list and the per-article percents with it.
                        int idpromo = Convert.ToInt32(dtpromotmp.Rows[0]["artp_id"]);
                        // The switch compares this text exactly and case-sensitively, so
                        // artp_tipopromocion must match a label character for character or it
                        // falls to default.
                        string tipopromo = dtpromotmp.Rows[0]["artp_tipopromocion"].ToString();
                        // cantidada is the bundle size used as the divisor in both discount cases
                        // and as A in AxB; cantidadb is read only by AxB, as the paid count.
                        decimal cantidada = Convert.ToDecimal(dtpromotmp.Rows[0]["artph_cantidada"]);
                        decimal cantidadb = Convert.ToDecimal(dtpromotmp.Rows[0]["artph_cantidadb"]);
                        // Each promoted row starts from 0 before its case assigns the percent it
                        // uses.
                        porciento = 0;
                        switch (tipopromo)
                        {
                            // Gift promotions make no change in this method and move on to the
                            // next row.
                            case "REGALO MONO-ARTICULO":
                                continue;

                            case "REGALO MULTI-ARTICULO":
                                continue;

                            // Keeps the discounted whole multiples on the row's existing line and
                            // moves any remainder to a new line at normal price.
                            case "DESCUENTO MONO-ARTICULO":
                                {
                                    // The line to update is found by the snapshot row's ctd_idtemp
                                    // value.
                                    int idtempi = Convert.ToInt32(Rowtmp["ctd_idtemp"]);
                                    string cantidad1 = Rowtmp["ctd_cantidad"].ToString();
                                    // cantidadi is reduced as units are discounted; what is left
                                    // after subtracting x2 is the quantity for the remainder line.
                                    decimal cantidadi = Convert.ToDecimal(Rowtmp["ctd_cantidad"]);
                                    decimal cantidad2i = Convert.ToDecimal(Rowtmp["ctd_cantidad2"]);
                                    string codigo = Rowtmp["ctd_codigo"].ToString();
                                    string codigoalterno = Rowtmp["ctd_codigoalterno"].ToString();
                                    string codigoingresado = Rowtmp["ctd_codigoingresado"].ToString();
                                    string descripcion = Rowtmp["ctd_descripcion"].ToString();
                                    decimal costoant = Convert.ToDecimal(Rowtmp["ctd_costom1"], mexico);
                                    decimal margen = Convert.ToDecimal(Rowtmp["ctd_margen"], mexico);
                                    int idarticulo = Convert.ToInt32(Rowtmp["ctd_idarticulo"]);
                                    int idpendiente = Convert.ToInt32(Rowtmp["ctd_idticketpendiente"]);
                                    int idpendienteterminal = Convert.ToInt32(Rowtmp["ctd_idticketpendienteterminal"]);
                                    int idescala = Convert.ToInt32(Rowtmp["ctd_idescalaprecio"]);
                                    int pesado = Convert.ToInt32(Rowtmp["ctd_pesado"]);
                                    int lotes = Convert.ToInt32(Rowtmp["ctd_lotes"]);
                                    int recetamedica = Convert.ToInt32(Rowtmp["ctd_recetamedica"]);
                                    int idtallaropa = Convert.ToInt32(Rowtmp["ctd_idtalla"]);
                                    int idobjetoimpuesto = Convert.ToInt32(Rowtmp["ctd_idobjetoimpuesto"]);
                                    int concargo = Convert.ToInt32(Rowtmp["ctd_concargo"]);
                                    int esenvase = Convert.ToInt32(Rowtmp["ctd_esenvase"]);
                                    // promoi keeps the row's promotion flag on both the updated
                                    // line and the remainder line.
                                    int promoi = Convert.ToInt32(Rowtmp["ctd_promo"]);
                                    int m2 = Convert.ToInt32(Rowtmp["ctd_m2"]);
                                    decimal tipocambio = Convert.ToDecimal(Rowtmp["ctd_tipocambio"]);
                                    string tipooperacion = m2operacion;
                                    string escala = Rowtmp["ctd_escalaprecio"].ToString();
                                    decimal precio = Convert.ToDecimal(Rowtmp["ctd_artprecio"], mexico);
                                    string umvimp1 = Rowtmp["ctd_artumvimpre"].ToString();
                                    string umvimp2 = Rowtmp["ctd_artumvimpre2"].ToString();
                                    string umvclave = Rowtmp["ctd_artumvclave"].ToString();
                                    string claveunisat = Rowtmp["ctd_artclavesat"].ToString();
                                    int idmarca = Convert.ToInt32(Rowtmp["ctd_artidmarca"]);
                                    string marca = Rowtmp["ctd_artmarca"].ToString();
                                    int idclasifa = Convert.ToInt32(Rowtmp["ctd_artidcla1"]);
                                    string clasifa = Rowtmp["ctd_cla1"].ToString();
                                    int idclasifb = Convert.ToInt32(Rowtmp["ctd_artidcla2"]);
                                    string clasifb = Rowtmp["ctd_cla2"].ToString();
                                    int idclasifc = Convert.ToInt32(Rowtmp["ctd_artidcla3"]);
                                    int esporcentaje = Convert.ToInt32(Rowtmp["ctd_tipopreciomayoreo"]);

                                    // x1 is the quantity that does not fill a whole promotion
                                    // unit, and x2 is the largest multiple of cantidada that fits.
                                    // Example: cantidadi 7 and cantidada 3 give x1 1 and x2 6, so
                                    // 6 units get the discount and 1 unit is split off at normal
                                    // price. A cantidada of 0 makes the decimal remainder throw
                                    // DivideByZeroException.
                                    decimal x1 = cantidadi % cantidada;
                                    decimal x2 = cantidadi - x1;
                                    aplicarmargenordescuento = 1;
                                    // The discount percent comes from the promotion itself, the
                                    // same for every unit of x2.
                                    porciento = Convert.ToDecimal(dtpromotmp.Rows[0]["artpd_porciento"], mexico);
                                    // When cantidadi is below cantidada, x2 is 0 and the line is
                                    // left untouched at its full quantity and normal price; for
                                    // example, 2 units with cantidada 3.
                                    if (x2 > 0)
                                    {
                                        // preciofinal stays 0; it goes in as UpdateCTicketDet's
                                        // third argument and in the remainder insert's cantidad2
                                        // position.
                                        decimal preciofinal = 0;
                                        aplicarmargenordescuento = 1;
                                        // The discounted part keeps the current line id. Its
                                        // quantity becomes x2, and the discount flag makes the
                                        // promotion percent apply.
                                        UpdateCTicketDet(idtempi, x2, preciofinal, porciento, promoi, aplicarmargenordescuento);
                                        // The line's tax list is read back after the update and
                                        // passed to the promotion recalculation of the line.
                                        string impuestolistaultimo = LeerCTicketDetImpuestoLista(idtempi);
                                        // LeerImpuestosPorIds turns the stored tax list into rows,
                                        // so the promotion recalculation uses the taxes already
                                        // attached to this line instead of rereading the catalog.
                                        DataTable dtimpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestolistaultimo);
                                        // Receives the new quantity x2 together with the row's
                                        // cost, the undiscounted catalog price, the promotion
                                        // percent, and this method's operation, exchange-rate and
                                        // retention arguments.
                                        UpdateCTicketDetPromo(
                                            idtempi,
                                            idsuco,
                                            idtero,
                                            x2,
                                            costoant,
                                            precio,
                                            porciento,
                                            m2operacion,
                                            m2tipocambio,
                                            clienteretenerimpuestos,
                                            dtimpuestos
                                        );
                                        // After this subtraction cantidadi equals x1, the quantity
                                        // that falls outside whole promotion units.
                                        cantidadi = cantidadi - x2;
                                        // With an exact multiple x1 is 0 and no remainder line is
                                        // created; for example, 6 units with cantidada 3 leave the
                                        // single discounted line of 6.
                                        if (cantidadi > 0)
                                        {
                                            // The remainder line's selected quantity is the
                                            // remainder itself, not the grouped total the row
                                            // started with.
                                            cantidadseleccionada = cantidadi;
                                            // The split-off remainder is inserted with
                                            // aplicarmargenordescuento 0, so the promotion percent
                                            // is not applied to it.
                                            aplicarmargenordescuento = 0;
                                            // The remainder gets a brand-new temp id, so it
                                            // becomes a line separate from the discounted one,
                                            // which kept the original id.
                                            idtempi = LeerSiguienteIdTempTicDet();
                                            // idtemp is kept equal to the new id because it is
                                            // passed as the insert's second argument.
                                            idtemp = idtempi;
                                            incluirenimpresion = 1;
                                            reglasmayoreo = 0;
                                            esparaotraarea = 0;
                                            humedad = 0;
                                            buscarseriesdisponibles = 0;
                                            reglasespeciales = 0;
                                            reglascontiempoaire = 1;
                                            // Compared with the first-pass insert, this call
                                            // changes the quantity to the remainder, passes
                                            // preciofinal 0 where cantidad2 went, and passes the
                                            // discount flag 0.
                                            IngresarDetalleTemp(
                                                idtempi,
                                                idtemp,
                                                incluirenimpresion,
                                                reglasmayoreo,
                                                esparaotraarea,
                                                humedad,
                                                buscarseriesdisponibles,
                                                reglasespeciales,
                                                reglascontiempoaire,
                                                codigo,
                                                codigoalterno,
                                                codigoingresado,
                                                descripcion,
                                                cantidadi,
                                                preciofinal,
                                                idarticulo,
                                                precio,
                                                umvimp1,
                                                umvimp2,
                                                umvclave,
                                                claveunisat,
                                                idmarca,
                                                marca,
                                                idclasifa,
                                                clasifa,
                                                idclasifb,
                                                clasifb,
                                                idclasifc,
                                                costoant,
                                                margen,
                                                m2,
                                                tipocambio,
                                                tipooperacion,
                                                idpendiente,
                                                idpendienteterminal,
                                                idescala,
                                                escala,
                                                concargo,
                                                esenvase,
                                                pesado,
                                                promoi,
                                                aplicarmargenordescuento,
                                                lotes,
                                                recetamedica,
                                                idtallaropa,
                                                idobjetoimpuesto,
                                                idalmacenventa,
                                                idalmacenespecial,
                                                cantidadseleccionada,
                                                cantidadregalo,
                                                esporcentaje
                                            );
                                            // Catalog taxes are attached before
                                            // CalcularTotalRenglon runs for the new line, the same
                                            // insert, taxes, total order used on every insert path
                                            // here.
                                            SetImpuestosPosicion(idtempi, idarticulo, idsuco);
                                            // The new remainder line's total is computed at once.
                                            // The discounted line was recalculated by
                                            // UpdateCTicketDetPromo.
                                            CalcularTotalRenglon(idtempi, idsuco, idtero, clienteretenerimpuestos, m2operacion);
                                        }
                                    }
                                }
                                // The mono-article row ends here; the final
                                // CalcularTotalRenglonAll still recalculates both the discounted
                                // line and the remainder line.
                                continue;

                            // Pools the loose ticket lines of all the package's articles and
                            // discounts the part of their combined quantity that fills whole
                            // packages of cantidada units.
                            case "DESCUENTO MULTI-ARTICULO":
                                {
                                    // The articles belonging to the package feed the query of
                                    // loose ticket lines that can fill it.
                                    string articulospromo = ClassArtLoc.LeerPromocionDetalleArticulos(idpromo, idsuco);
                                    // The loop below walks dtarticulos by index, in the order this
                                    // call returns its rows.
                                    DataTable dtarticulos = LeerCTicketDetArtsSueltos(articulospromo);
                                    // cantpromo is the combined quantity of those lines; with no
                                    // rows it stays 0, which makes y2 0 so the case changes
                                    // nothing.
                                    decimal cantpromo = 0;
                                    foreach (DataRow Rowin in dtarticulos.Rows)
                                    {
                                        cantpromo += Convert.ToDecimal(Rowin["ctd_cantidad"]);
                                    }

                                    // Validar si los articulos cumplen con la cantidad del paquete
                                    decimal y1 = cantpromo % cantidada;
                                    // Example: lines of 2, 3 and 2 units give cantpromo 7; with
                                    // cantidada 3, y1 is 1 and y2 is 6, so six units across the
                                    // lines are discounted.
                                    decimal y2 = cantpromo - y1;
                                    // A y2 of 0 means not even one full package is on the ticket,
                                    // and every line keeps its normal price.
                                    if (y2 > 0)
                                    {
                                        // i indexes dtarticulos; each pass consumes one line, and
                                        // the loop moves on until y2 is used up.
                                        int i = 0;
                                        do
                                        {
                                            // The line id comes from the query row rather than
                                            // from the snapshot row, so updates act on whichever
                                            // package lines the query returned.
                                            int idtempin = Convert.ToInt32(dtarticulos.Rows[i]["ctd_idtemp"]);
                                            decimal cantidadin = Convert.ToDecimal(dtarticulos.Rows[i]["ctd_cantidad"]);
                                            string codigo = dtarticulos.Rows[i]["ctd_codigo"].ToString();
                                            string codigoalterno = dtarticulos.Rows[i]["ctd_codigoalterno"].ToString();
                                            string codigoingresado = dtarticulos.Rows[i]["ctd_codigoingresado"].ToString();
                                            string descripcion = dtarticulos.Rows[i]["ctd_descripcion"].ToString();
                                            decimal costoant = Convert.ToDecimal(dtarticulos.Rows[i]["ctd_costom1"], mexico);
                                            decimal margen = Convert.ToDecimal(dtarticulos.Rows[i]["ctd_margen"], mexico);
                                            int idarticulo = Convert.ToInt32(dtarticulos.Rows[i]["ctd_idarticulo"]);
                                            int idpendiente = Convert.ToInt32(dtarticulos.Rows[i]["ctd_idticketpendiente"]);
                                            int idpendienteterminal = Convert.ToInt32(dtarticulos.Rows[i]["ctd_idticketpendienteterminal"]);
                                            int idescala = Convert.ToInt32(dtarticulos.Rows[i]["ctd_idescalaprecio"]);
                                            string escala = dtarticulos.Rows[i]["ctd_escalaprecio"].ToString();
                                            int concargo = Convert.ToInt32(dtarticulos.Rows[i]["ctd_concargo"]);
                                            int esenvase = Convert.ToInt32(dtarticulos.Rows[i]["ctd_esenvase"]);
                                            int pesado = Convert.ToInt32(dtarticulos.Rows[i]["ctd_pesado"]);
                                            int lotes = Convert.ToInt32(dtarticulos.Rows[i]["ctd_lotes"]);
                                            int recetamedica = Convert.ToInt32(dtarticulos.Rows[i]["ctd_recetamedica"]);
                                            int idtallaropa = Convert.ToInt32(dtarticulos.Rows[i]["ctd_idtalla"]);
                                            int idobjetoimpuesto = Convert.ToInt32(dtarticulos.Rows[i]["ctd_idobjetoimpuesto"]);
                                            int promoi = Convert.ToInt32(dtarticulos.Rows[i]["ctd_promo"]);
                                            int m2 = Convert.ToInt32(dtarticulos.Rows[i]["ctd_m2"]);
                                            decimal tipocambio = Convert.ToDecimal(dtarticulos.Rows[i]["ctd_tipocambio"]);
                                            string tipooperacion = m2operacion;
                                            decimal precio = Convert.ToDecimal(dtarticulos.Rows[i]["ctd_artprecio"], mexico);
                                            string umvimp1 = dtarticulos.Rows[i]["ctd_artumvimpre"].ToString();
                                            string umvimp2 = dtarticulos.Rows[i]["ctd_artumvimpre2"].ToString();
                                            string umvclave = dtarticulos.Rows[i]["ctd_artumvclave"].ToString();
                                            string claveunisat = dtarticulos.Rows[i]["ctd_artclavesat"].ToString();
                                            int idmarca = Convert.ToInt32(dtarticulos.Rows[i]["ctd_artidmarca"]);
                                            string marca = dtarticulos.Rows[i]["ctd_artmarca"].ToString();
                                            int idclasifa = Convert.ToInt32(dtarticulos.Rows[i]["ctd_artidcla1"]);
                                            string clasifa = dtarticulos.Rows[i]["ctd_cla1"].ToString();
                                            int idclasifb = Convert.ToInt32(dtarticulos.Rows[i]["ctd_artidcla2"]);
                                            string clasifb = dtarticulos.Rows[i]["ctd_cla2"].ToString();
                                            int idclasifc = Convert.ToInt32(dtarticulos.Rows[i]["ctd_artidcla3"]);
                                            int esporcentaje = Convert.ToInt32(dtarticulos.Rows[i]["ctd_tipopreciomayoreo"]);

                                            // In a package, the percent is read per article, so
                                            // lines of the same package can get different
                                            // discounts.
                                            porciento = ClassArtLoc.LeerPromocionDetallePorciento(idpromo, idarticulo, idsuco);

                                            // y2 is the discountable quantity still to hand out. A
                                            // line larger than what is left gets only y2
                                            // discounted, and its excess goes into a new
                                            // full-price line. Setting y2 to 0 ends the loop.
                                            // Otherwise the whole line is discounted and its
                                            // quantity is taken from y2.
                                            if (cantidadin > y2)
                                            {
                                                // y3 is 0 and fills the slots where the mono-article
                                                // case passes preciofinal: UpdateCTicketDet's third
                                                // argument and the insert's cantidad2 position.
                                                decimal y3;
                                                y3 = 0;
                                                aplicarmargenordescuento = 1;
                                                // The quantity is set to y2 first; the tax list is
                                                // then read back and UpdateCTicketDetPromo
                                                // recalculates the line with that same y2.
                                                UpdateCTicketDet(idtempin, y2, y3, porciento, promoi, aplicarmargenordescuento);
                                                string impuestolistaultimo = LeerCTicketDetImpuestoLista(idtempin);
                                                DataTable dtimpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestolistaultimo);

                                                UpdateCTicketDetPromo(
                                                    idtempin,
                                                    idsuco,
                                                    idtero,
                                                    y2,
                                                    costoant,
                                                    precio,
                                                    porciento,
                                                    m2operacion,
                                                    m2tipocambio,
                                                    clienteretenerimpuestos,
                                                    dtimpuestos
                                                );
                                                // Example: y2 4 and a line of 6 leave cantidadin 2,
                                                // which becomes the new full-price line.
                                                cantidadin = cantidadin - y2;
                                                // cantidadin is strictly greater than y2 in this
                                                // branch and y2 is positive inside the loop, so this
                                                // test always holds here.
                                                if (cantidadin > 0)
                                                {
                                                    cantidadseleccionada = cantidadin;
                                                    aplicarmargenordescuento = 0;
                                                    // A new id keeps the discounted part on the original
                                                    // line and puts the excess on a line of its own.
                                                    idtempin = LeerSiguienteIdTempTicDet();
                                                    idtemp = idtempin;
                                                    incluirenimpresion = 1;
                                                    reglasmayoreo = 0;
                                                    esparaotraarea = 0;
                                                    humedad = 0;
                                                    buscarseriesdisponibles = 0;
                                                    reglasespeciales = 0;
                                                    reglascontiempoaire = 1;
                                                    // Same argument layout as the first-pass insert, but
                                                    // with the excess quantity, y3 where cantidad2 went,
                                                    // and the discount flag 0.
                                                    IngresarDetalleTemp(
                                                        idtempin,
                                                        idtemp,
                                                        incluirenimpresion,
                                                        reglasmayoreo,
                                                        esparaotraarea,
                                                        humedad,
                                                        buscarseriesdisponibles,
                                                        reglasespeciales,
                                                        reglascontiempoaire,
                                                        codigo,
                                                        codigoalterno,
                                                        codigoingresado,
                                                        descripcion,
                                                        cantidadin,
                                                        y3,
                                                        idarticulo,
                                                        precio,
                                                        umvimp1,
                                                        umvimp2,
                                                        umvclave,
                                                        claveunisat,
                                                        idmarca,
                                                        marca,
                                                        idclasifa,
                                                        clasifa,
                                                        idclasifb,
                                                        clasifb,
                                                        idclasifc,
                                                        costoant,
                                                        margen,
                                                        m2,
                                                        tipocambio,
                                                        tipooperacion,
                                                        idpendiente,
                                                        idpendienteterminal,
                                                        idescala,
                                                        escala,
                                                        concargo,
                                                        esenvase,
                                                        pesado,
                                                        promoi,
                                                        aplicarmargenordescuento,
                                                        lotes,
                                                        recetamedica,
                                                        idtallaropa,
                                                        idobjetoimpuesto,
                                                        idalmacenventa,
                                                        idalmacenespecial,
                                                        cantidadseleccionada,
                                                        cantidadregalo,
                                                        esporcentaje
                                                    );
                                                    SetImpuestosPosicion(idtempin, idarticulo, idsuco);
                                                    // The excess of a partially discounted package line
                                                    // becomes a separate full-price line with its own
                                                    // taxes and total.
                                                    CalcularTotalRenglon(idtempin, idsuco, idtero, clienteretenerimpuestos, m2operacion);
                                                }
                                                // Once a line absorbs the rest of y2, no package
                                                // quantity is left and the do-while ends after i is
                                                // incremented.
                                                y2 = 0;
                                            }
                                            else
                                            {
                                                // nuevaCantidadTotal is 0 and fills the same
                                                // argument slot as y3 in the other branch.
                                                decimal nuevaCantidadTotal;
                                                nuevaCantidadTotal = 0;
                                                aplicarmargenordescuento = 1;
                                                // Here cantidadin is at most y2, so the whole line
                                                // is discounted at its own quantity and no new line
                                                // is created.
                                                UpdateCTicketDet(idtempin, cantidadin, nuevaCantidadTotal, porciento, promoi, aplicarmargenordescuento);
                                                string impuestolistaultimo = LeerCTicketDetImpuestoLista(idtempin);
                                                DataTable dtimpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestolistaultimo);
                                                UpdateCTicketDetPromo(
                                                    idtempin,
                                                    idsuco,
                                                    idtero,
                                                    cantidadin,
                                                    costoant,
                                                    precio,
                                                    porciento,
                                                    m2operacion,
                                                    m2tipocambio,
                                                    clienteretenerimpuestos,
                                                    dtimpuestos
                                                );
                                                // Example: y2 6 and a line of 2 leave y2 4 for the
                                                // next row. The loop runs while y2 > 0, and rows are
                                                // visited in the order LeerCTicketDetArtsSueltos
                                                // returns them.
                                                y2 = y2 - cantidadin;
                                            }
                                            // With non-negative quantities, y2 never exceeds the
                                            // sum of the lines' quantities, so it reaches 0 no
                                            // later than the last returned row.
                                            i += 1;
                                        } while (y2 > 0);
                                    }
                                }
                                continue;

                            // Replaces the line with pairs of lines, one pair per A-for-B bundle:
                            // a paid line of cantidadb units and a courtesy line of the rest. Any
                            // leftover units are then reinserted at normal price.
                            case "AxB":
                                {
                                    // idtempi starts as the snapshot line's id, used only to clear
                                    // that line; afterwards it is reassigned to each new line's
                                    // id.
                                    int idtempi = Convert.ToInt32(Rowtmp["ctd_idtemp"]);
                                    string cantidad1 = Rowtmp["ctd_cantidad"].ToString();
                                    decimal cantidadi = Convert.ToDecimal(Rowtmp["ctd_cantidad"]);
                                    decimal cantidad2i = Convert.ToDecimal(Rowtmp["ctd_cantidad2"]);
                                    string codigo = Rowtmp["ctd_codigo"].ToString();
                                    string codigoalterno = Rowtmp["ctd_codigoalterno"].ToString();
                                    string codigoingresado = Rowtmp["ctd_codigoingresado"].ToString();
                                    string descripcion = Rowtmp["ctd_descripcion"].ToString();
                                    decimal costoant = Convert.ToDecimal(Rowtmp["ctd_costom1"], mexico);
                                    decimal margen = Convert.ToDecimal(Rowtmp["ctd_margen"], mexico);
                                    int idarticulo = Convert.ToInt32(Rowtmp["ctd_idarticulo"]);
                                    int idpendiente = Convert.ToInt32(Rowtmp["ctd_idticketpendiente"]);
                                    int idpendienteterminal = Convert.ToInt32(Rowtmp["ctd_idticketpendienteterminal"]);
                                    int idescala = Convert.ToInt32(Rowtmp["ctd_idescalaprecio"]);
                                    string escala = Rowtmp["ctd_escalaprecio"].ToString();
                                    decimal descuentoporciento = Convert.ToDecimal(Rowtmp["ctd_descuentoporciento"]);
                                    int pesado = Convert.ToInt32(Rowtmp["ctd_pesado"]);
                                    int lotes = Convert.ToInt32(Rowtmp["ctd_lotes"]);
                                    int recetamedica = Convert.ToInt32(Rowtmp["ctd_recetamedica"]);
                                    int idtallaropa = Convert.ToInt32(Rowtmp["ctd_idtalla"]);
                                    int idobjetoimpuesto = Convert.ToInt32(Rowtmp["ctd_idobjetoimpuesto"]);
                                    int concargo = Convert.ToInt32(Rowtmp["ctd_concargo"]);
                                    int esenvase = Convert.ToInt32(Rowtmp["ctd_esenvase"]);
                                    int promoi = Convert.ToInt32(Rowtmp["ctd_promo"]);
                                    int m2 = Convert.ToInt32(Rowtmp["ctd_m2"]);
                                    decimal tipocambio = Convert.ToDecimal(Rowtmp["ctd_tipocambio"]);
                                    string tipooperacion = m2operacion;
                                    decimal precio = Convert.ToDecimal(Rowtmp["ctd_artprecio"], mexico);
                                    string umvimp1 = Rowtmp["ctd_artumvimpre"].ToString();
                                    string umvimp2 = Rowtmp["ctd_artumvimpre2"].ToString();
                                    string umvclave = Rowtmp["ctd_artumvclave"].ToString();
                                    string claveunisat = Rowtmp["ctd_artclavesat"].ToString();
                                    int idmarca = Convert.ToInt32(Rowtmp["ctd_artidmarca"]);
                                    string marca = Rowtmp["ctd_artmarca"].ToString();
                                    int idclasifa = Convert.ToInt32(Rowtmp["ctd_artidcla1"]);
                                    string clasifa = Rowtmp["ctd_cla1"].ToString();
                                    int idclasifb = Convert.ToInt32(Rowtmp["ctd_artidcla2"]);
                                    string clasifb = Rowtmp["ctd_cla2"].ToString();
                                    int idclasifc = Convert.ToInt32(Rowtmp["ctd_artidcla3"]);
                                    int esporcentaje = Convert.ToInt32(Rowtmp["ctd_tipopreciomayoreo"]);

                                    porciento = 100;
                                    decimal cantidadnormal;
                                    decimal preciopublico;
                                    // preciopublico stays 0 for every insert in this case and goes
                                    // in the position where the first pass passes cantidad2.
                                    preciopublico = 0;

                                    // cantidadnormal is the number of free units in one "buy A,
                                    // pay B" bundle. Example: cantidada 3 and cantidadb 2 give 1
                                    // free unit per bundle. Each round writes a paid line of 2 and
                                    // a line of 1, and the line of 1 is marked as courtesy.
                                    cantidadnormal = cantidada - cantidadb;
                                    bool isFirst = false;
                                    // The original line's temp detail and taxes are cleared only
                                    // when at least one full bundle fits. If none fits, the line
                                    // stays as it was grouped.
                                    if (cantidadi >= cantidada)
                                    {
                                        // Clears the original line's temp data by its id, so the
                                        // bundle lines below replace it instead of being added
                                        // alongside it.
                                        ResetTablasTempDetImpRetPed(idtempi, idsuco, idtero);
                                    }
                                    // The body repeats the loop condition, so with cantidadi below
                                    // cantidada the first pass inserts nothing. isFirst then stays
                                    // false and the leftover block below is skipped.
                                    do
                                    {
                                        if (cantidadi >= cantidada)
                                        {
                                            // isFirst records that the line was replaced by bundle
                                            // lines. The remainder therefore needs its own line,
                                            // because the original line was cleared.
                                            isFirst = true;
                                            // Both lines of every bundle carry the discount flag
                                            // 1; only the leftover line below uses 0.
                                            aplicarmargenordescuento = 1;
                                            // Each bundle line takes a fresh temp id; 7 units with
                                            // bundle 3 use four ids for two bundles and a fifth
                                            // for the leftover.
                                            int idtempb = LeerSiguienteIdTempTicDet();
                                            idtempi = idtempb;
                                            idtemp = idtempb;
                                            // Here incluirenimpresion takes the new line id,
                                            // unlike the value 1 used on every other insert path.
                                            incluirenimpresion = idtempb;
                                            reglasmayoreo = 0;
                                            esparaotraarea = 0;
                                            humedad = 0;
                                            buscarseriesdisponibles = 0;
                                            reglasespeciales = 0;
                                            reglascontiempoaire = 1;

                                            // The paid part of the bundle carries cantidadb as its
                                            // selected quantity, with no gift quantity.
                                            cantidadseleccionada = cantidadb;
                                            cantidadregalo = 0;

                                            // The paid line gets cantidadb units, with
                                            // preciopublico 0 in the cantidad2 position.
                                            IngresarDetalleTemp(
                                                idtempi,
                                                idtemp,
                                                incluirenimpresion,
                                                reglasmayoreo,
                                                esparaotraarea,
                                                humedad,
                                                buscarseriesdisponibles,
                                                reglasespeciales,
                                                reglascontiempoaire,
                                                codigo,
                                                codigoalterno,
                                                codigoingresado,
                                                descripcion,
                                                cantidadb,
                                                preciopublico,
                                                idarticulo,
                                                precio,
                                                umvimp1,
                                                umvimp2,
                                                umvclave,
                                                claveunisat,
                                                idmarca,
                                                marca,
                                                idclasifa,
                                                clasifa,
                                                idclasifb,
                                                clasifb,
                                                idclasifc,
                                                costoant,
                                                margen,
                                                m2,
                                                tipocambio,
                                                tipooperacion,
                                                idpendiente,
                                                idpendienteterminal,
                                                idescala,
                                                escala,
                                                concargo,
                                                esenvase,
                                                pesado,
                                                promoi,
                                                aplicarmargenordescuento,
                                                lotes,
                                                recetamedica,
                                                idtallaropa,
                                                idobjetoimpuesto,
                                                idalmacenventa,
                                                idalmacenespecial,
                                                cantidadseleccionada,
                                                cantidadregalo,
                                                esporcentaje
                                            );
                                            // Taxes and the total are set right after the insert
                                            // and before the next id is taken, so each bundle line
                                            // is complete before its partner is created.
                                            SetImpuestosPosicion(idtempi, idarticulo, idsuco);
                                            CalcularTotalRenglon(idtempi, idsuco, idtero, clienteretenerimpuestos, m2operacion);
                                            // The second half of the bundle gets its own new id,
                                            // separate from the paid line.
                                            idtempb = LeerSiguienteIdTempTicDet();
                                            idtempi = idtempb;
                                            idtemp = idtempb;
                                            incluirenimpresion = idtempb;
                                            reglasmayoreo = 0;
                                            esparaotraarea = 0;
                                            humedad = 0;
                                            buscarseriesdisponibles = 0;
                                            reglasespeciales = 0;
                                            reglascontiempoaire = 1;

                                            // Example: cantidada 3 and cantidadb 2 make this 1,
                                            // the free unit of each bundle.
                                            cantidadseleccionada = cantidadnormal;
                                            cantidadregalo = 0;

                                            // Same layout as the paid-line insert, with
                                            // cantidadnormal in place of cantidadb as both the
                                            // quantity and the selected quantity.
                                            IngresarDetalleTemp(
                                                idtempi,
                                                idtemp,
                                                incluirenimpresion,
                                                reglasmayoreo,
                                                esparaotraarea,
                                                humedad,
                                                buscarseriesdisponibles,
                                                reglasespeciales,
                                                reglascontiempoaire,
                                                codigo,
                                                codigoalterno,
                                                codigoingresado,
                                                descripcion,
                                                cantidadnormal,
                                                preciopublico,
                                                idarticulo,
                                                precio,
                                                umvimp1,
                                                umvimp2,
                                                umvclave,
                                                claveunisat,
                                                idmarca,
                                                marca,
                                                idclasifa,
                                                clasifa,
                                                idclasifb,
                                                clasifb,
                                                idclasifc,
                                                costoant,
                                                margen,
                                                m2,
                                                tipocambio,
                                                tipooperacion,
                                                idpendiente,
                                                idpendienteterminal,
                                                idescala,
                                                escala,
                                                concargo,
                                                esenvase,
                                                pesado,
                                                promoi,
                                                aplicarmargenordescuento,
                                                lotes,
                                                recetamedica,
                                                idtallaropa,
                                                idobjetoimpuesto,
                                                idalmacenventa,
                                                idalmacenespecial,
                                                cantidadseleccionada,
                                                cantidadregalo,
                                                esporcentaje
                                            );
                                            SetImpuestosPosicion(idtempi, idarticulo, idsuco);
                                            CalcularTotalRenglon(idtempi, idsuco, idtero, clienteretenerimpuestos, m2operacion);
                                            // The second line of each bundle, holding
                                            // cantidadnormal units, is the one marked as courtesy.
                                            // The paid cantidadb line is left as is.
                                            SetCortesiaBase(idtempi);
                                            // Example: 7 units with cantidada 3 run two rounds (7
                                            // → 4 → 1), which leaves 1 unit for the block below.
                                            cantidadi = cantidadi - cantidada;
                                        }
                                    } while (cantidadi >= cantidada);

                                    // Leftover units that do not complete a bundle are reinserted
                                    // with aplicarmargenordescuento 0, so they keep the catalog
                                    // price.
                                    if (isFirst && cantidadi > 0)
                                    {
                                        // The leftover line carries flag 0 but, like the bundle
                                        // lines, still takes its own id as incluirenimpresion.
                                        aplicarmargenordescuento = 0;
                                        int idtempn = LeerSiguienteIdTempTicDet();
                                        idtempi = idtempn;
                                        idtemp = idtempn;
                                        incluirenimpresion = idtempn;
                                        reglasmayoreo = 0;
                                        esparaotraarea = 0;
                                        humedad = 0;
                                        buscarseriesdisponibles = 0;
                                        reglasespeciales = 0;
                                        reglascontiempoaire = 1;

                                        // Example: 7 units with bundle 3 leave 1 here, so the
                                        // leftover line's selected quantity is 1.
                                        cantidadseleccionada = cantidadi;
                                        cantidadregalo = 0;

                                        // Unlike the grouped line it replaces, this insert passes
                                        // preciopublico 0 where the first pass passed cantidad2.
                                        IngresarDetalleTemp(
                                            idtempi,
                                            idtemp,
                                            incluirenimpresion,
                                            reglasmayoreo,
                                            esparaotraarea,
                                            humedad,
                                            buscarseriesdisponibles,
                                            reglasespeciales,
                                            reglascontiempoaire,
                                            codigo,
                                            codigoalterno,
                                            codigoingresado,
                                            descripcion,
                                            cantidadi,
                                            preciopublico,
                                            idarticulo,
                                            precio,
                                            umvimp1,
                                            umvimp2,
                                            umvclave,
                                            claveunisat,
                                            idmarca,
                                            marca,
                                            idclasifa,
                                            clasifa,
                                            idclasifb,
                                            clasifb,
                                            idclasifc,
                                            costoant,
                                            margen,
                                            m2,
                                            tipocambio,
                                            tipooperacion,
                                            idpendiente,
                                            idpendienteterminal,
                                            idescala,
                                            escala,
                                            concargo,
                                            esenvase,
                                            pesado,
                                            promoi,
                                            aplicarmargenordescuento,
                                            lotes,
                                            recetamedica,
                                            idtallaropa,
                                            idobjetoimpuesto,
                                            idalmacenventa,
                                            idalmacenespecial,
                                            cantidadseleccionada,
                                            cantidadregalo,
                                            esporcentaje
                                        );
                                        // The leftover line gets catalog taxes and its own total,
                                        // in the same order as every other new line.
                                        SetImpuestosPosicion(idtempi, idarticulo, idsuco);
                                        CalcularTotalRenglon(idtempi, idsuco, idtero, clienteretenerimpuestos, m2operacion);
                                    }
                                }
                                // Inside the foreach, break only leaves the switch and reaches the
                                // end of the loop body. It has the same effect here as the
                                // continue used by the other cases.
                                break;

                            default:
                                // Unknown promotion types leave the row unchanged.
                                continue;
                        }
                    }
                }
            }
            // Every line total is recalculated last, so lines changed by any branch end up
            // consistent.
            CalcularTotalRenglonAll(idsuco, idtero, clienteretenerimpuestos, m2operacion);
        }

        // reglas de impuestos

        private void SetImpuestosPosicion(int idtemp, int idarticulo, int idsuco)
        {
            // Loads the article's catalog taxes for idsuco and links each one to the line by
            // idtemp; an article with no taxes adds nothing.
            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, idsuco);
            // Makes one InsertCTicketDetImpuesto call per returned row, in the order the rows are
            // returned.
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["imp_id"]);
                InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        /// <summary>
        /// Same as the overload above, but it uses an already loaded tax table instead of reading
        /// the catalog.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, DataTable dtImpuestos)
        {
            // The table must have an imp_id column convertible to Int32; an empty table leaves the
            // line with no taxes added.
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["imp_id"]);
                InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        // reglas de margenes

        private void ResetMargenyDescAll(int idsuco)
        {
            // Reads the current detail lines rather than the grouped snapshot, so each line, keyed
            // by ctd_posicion, is reset on its own.
            DataTable dtArcticulos = LeerCTicketDet();
            // When this check on the table fails, no line is reset and the method returns at once.
            if (!ClassAb.DatatableWhithRows(dtArcticulos))
            {
                return;
            }
            //reset de datos
            foreach (DataRow Row in dtArcticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(Row["ctd_idarticulo"]);
                // Convert.ToBoolean treats any non-zero numeric ctd_promo as true.
                bool promo = Convert.ToBoolean(Row["ctd_promo"]);
                // ctd_posicion, not the article id, selects the line to update, so repeated lines
                // of one article are each reset.
                int posicion = Convert.ToInt32(Row["ctd_posicion"]);
                // Only promotion lines get their margin reset here; other lines keep whatever
                // margin they have.
                if (promo)
                {
                    // This replaces the shared ClassArtLoc field, and later calls on the field
                    // then use this instance.
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, idsuco, 1);
                    // The margin written back comes from the freshly loaded catalog article and is
                    // applied to the line at this position.
                    UpdateCTicketDetMargenyDesc(posicion, ClassArtLoc.Margen);
                }
            }
        }

        /// <summary>
        /// Restores the catalog margin on every line except articles with the "precioabierto"
        /// attribute, whose manually entered price is kept.
        /// </summary>
        private void ResetMargenyDescMayoreoAll(int idsuco)
        {
            // Same flow as ResetMargenyDescAll, except that an article attribute, not the promo
            // flag, decides which lines are reset.
            DataTable dtArcticulos = LeerCTicketDet();
            if (!ClassAb.DatatableWhithRows(dtArcticulos))
            {
                return;
            }
            //reset de datos
            foreach (DataRow Row in dtArcticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(Row["ctd_idarticulo"]);
                int posicion = Convert.ToInt32(Row["ctd_posicion"]);
                // ClassAtriLoc is also a shared field, replaced once per line; after the loop it
                // holds the last line's article attributes.
                ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                // Each reset line causes two catalog loads, one for the attributes and one for the
                // article itself.
                if (!ClassAtriLoc.Atributos.Contains("precioabierto"))
                {
                    // After the loop ClassArtLoc holds the last article that was reset, and later
                    // users of the field see that instance.
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, idsuco, 1);
                    UpdateCTicketDetMargenyDesc(posicion, ClassArtLoc.Margen);
                }
            }
        }

        /// <summary>
        /// Restores the catalog margin on every line, whatever its promotion flag.
        /// </summary>
        public void ResetMargenyDescuentos(int idsuco)
        {
            // No promotion or attribute test gates the update here, so every line present is
            // reset.
            DataTable dtArcticulos = LeerCTicketDet();
            if (!ClassAb.DatatableWhithRows(dtArcticulos))
            {
                return;
            }
            //reset de datos
            foreach (DataRow Row in dtArcticulos.Rows)
            {
                int idarticulo = Convert.ToInt32(Row["ctd_idarticulo"]);
                bool promo = Convert.ToBoolean(Row["ctd_promo"]);
                int posicion = Convert.ToInt32(Row["ctd_posicion"]);
                // Each line triggers its own catalog load and update, so the work grows with the
                // number of detail lines.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, idsuco, 1);
                // As in the other reset helpers, the line is addressed by ctd_posicion and
                // receives the catalog margin.
                UpdateCTicketDetMargenyDesc(posicion, ClassArtLoc.Margen);
            }
        }
    }
}
