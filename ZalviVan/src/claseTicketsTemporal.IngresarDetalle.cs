using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseTicketsTemporal
    {
        /// <summary>
        /// Builds the tax lines of one temporary detail row and returns them as text, one line per
        /// row of dtImpuestosTraslados, from InsertTicketTrasladosTempStr. Nothing is written here,
        /// so the caller must run the returned text. An empty tax table gives an empty string.
        /// </summary>
        public string SetImpuestosTemp(int idtemp, DataRow drDet, DataTable dtImpuestosTraslados)
        {
            int ctd_idarticulo            = Convert.ToInt32(drDet["ctd_idarticulo"]);
            int ctd_artidmarca            = Convert.ToInt32(drDet["ctd_artidmarca"]);
            int ctd_artidcla1             = Convert.ToInt32(drDet["ctd_artidcla1"]);
            int ctd_artidcla2             = Convert.ToInt32(drDet["ctd_artidcla2"]);
            // Decimals are read with the mexico format provider so text values parse the same on
            // any machine culture. The integer fields are read without it.
            decimal ctd_cantidad          = Convert.ToDecimal(drDet["ctd_cantidad"],  mexico);
            decimal ctd_costom1           = Convert.ToDecimal(drDet["ctd_costom1"],   mexico);
            decimal ctd_costom2           = Convert.ToDecimal(drDet["ctd_costom2"],   mexico);
            decimal ctd_descuentoporciento= Convert.ToDecimal(drDet["ctd_descuentoporciento"], mexico);
            decimal ctd_margen            = Convert.ToDecimal(drDet["ctd_margen"],    mexico);
            int ctd_m2                    = Convert.ToInt32(drDet["ctd_m2"]);
            // The same column is read twice: as an int it is stored with each tax line, and as a
            // bool any nonzero value selects the second-currency cost below.
            bool bctd_m2                  = Convert.ToBoolean(drDet["ctd_m2"]);
            decimal ctd_tipocambio        = Convert.ToDecimal(drDet["ctd_tipocambio"], mexico);

            // The margin is a percentage, so a margin of 16 gives a factor of 1.16.
            decimal m = 1 + ctd_margen / 100;
            decimal vpu = bctd_m2 ? ctd_costom2 : ctd_costom1;
            // Unit price and amount are kept at 6 decimals so the 2-decimal tax rounding below is
            // not thrown off by an early rounding. For example, cost 100, margin 16 and quantity 3
            // give pu 116.000000 and monto 348.000000.
            decimal pu = Math.Round(vpu * m, 6);
            // The amount multiplies quantity, cost and factor before rounding, rather than
            // quantity times the rounded pu, so it can differ from cantidad * pu in the sixth
            // decimal.
            decimal monto = Math.Round(ctd_cantidad * vpu * m, 6);

            StringBuilder sbInsert = new StringBuilder();

            decimal ivappu = 0;
            decimal ivapmonto = 0;
            // Fills ivappu and ivapmonto from the same tax table. A positive ivappu switches the
            // 001/002 branch below to these values as the tax base.
            ClassAb.GetTrasladoIep(dtImpuestosTraslados, pu, monto, out ivappu, out ivapmonto);

            decimal sctd_ivas = 0;
            decimal sctd_ieps = 0;
            decimal sctd_retisr = 0;
            decimal sctd_retisrimporte = 0;


            #region IVAS
            // Each tax row is handled on its own and adds exactly one line to the result, even
            // when its SAT key matches no case.
            foreach (DataRow dr in dtImpuestosTraslados.Rows)
            {
                const decimal Cien = 100m;

                int imp_id              = Convert.ToInt32(dr["imp_id"]);
                string imp_nombre       = dr["imp_tasa"].ToString();
                // imp_tasa is stored as a percentage, so 16 becomes 0.16. It is converted without
                // the mexico provider, unlike the detail fields.
                decimal imp_porciento   = Convert.ToDecimal(dr["imp_tasa"]) / Cien;
                string imp_tasaocuota   = dr["imp_tasaocuota"].ToString();
                string imp_tipofactor   = dr["imp_tipofactor"].ToString();
                string imp_clavesat     = dr["imp_clavesat"].ToString();
                string imp_descripcion  = dr["imp_descripcion"].ToString();

                decimal pcalculada = pu;
                decimal mcalculada = monto;
                // mexentas starts as the full amount and is cleared only when the alternate base
                // from GetTrasladoIep is used.
                decimal mexentas = monto;

                string cadena = imp_tasaocuota + imp_tipofactor + imp_clavesat;
                decimal calculado = 0;
                decimal capi;
                decimal cap;
                // Keys other than 001, 002 and 003 leave calculado at 0 and mcalculada at monto.
                // Their line then carries an importe equal to the plain amount.
                switch (imp_clavesat)
                {
                    //IVAS  &&  IEPS
                    case "001":
                    case "002":
                        //SOLO HAY QUE IEP = aqui solamente entran los que son iep    SI SE IMPACTA
                        if (ivappu > 0)
                        {
                            mexentas = 0;
                            pcalculada = ivappu;
                            mcalculada = ivapmonto;

                            // A 100% discount zeroes both the unit and the amount base, so the
                            // line records a tax of 0. Only exactly 100 triggers this; smaller
                            // discounts are not applied to the base here.
                            capi = ((ctd_descuentoporciento == Cien) ? (decimal)0.0 : pcalculada);
                            pcalculada = capi;
                            mcalculada = ctd_descuentoporciento == Cien ? (decimal)0.0 : mcalculada;

                            // The unit tax is computed first, but calculado is then overwritten by
                            // the amount tax. The line stored below therefore always carries the
                            // amount-based figure.
                            calculado = Math.Round(pcalculada * imp_porciento, 2);
                            sctd_ivas += calculado;

                            // With an amount of 348 at 0.16, this gives 55.68.
                            calculado = Math.Round(mcalculada * imp_porciento, 2);
                            sctd_ieps += calculado;
                        }
                        else
                        {
                            // This is the same 100% discount rule applied to the plain pu and
                            // monto when no alternate base applies.
                            pcalculada    = (ctd_descuentoporciento == Cien) ? (decimal)0.0 : pcalculada;
                            calculado = Math.Round(pcalculada * imp_porciento, 2);
                            sctd_ivas += calculado;

                            mcalculada    = (ctd_descuentoporciento == Cien) ? (decimal)0.0 : mcalculada;
                            calculado = Math.Round(mcalculada * imp_porciento, 2);
                            sctd_ieps += calculado;
                        }
                        break;
                    //RETENCIONES  ISR
                    case "003":
                        // For withholdings the base is always the plain pu and monto. The
                        // alternate base does not apply.
                        cap = ((ctd_descuentoporciento == Cien) ? (decimal)0.0 : pcalculada);
                        pcalculada = cap;

                        // The unit withholding goes to sctd_retisr and the amount withholding to
                        // sctd_retisrimporte. As in the branch above, calculado ends up holding
                        // the amount figure.
                        calculado = Math.Round(pcalculada * imp_porciento, 2);
                        sctd_retisr += calculado;

                        mcalculada = ctd_descuentoporciento == Cien ? (decimal)0.0 : mcalculada;
                        calculado = Math.Round(mcalculada * imp_porciento, 2);
                        sctd_retisrimporte += calculado;
                        break;
                }
                // The line total is the base plus its own tax, rounded to 2 decimals. For example,
                // 348 + 55.68 gives 403.68. For a 100% discount, both parts are 0.
                decimal importe = Math.Round(mcalculada + calculado, 2);


                // The item, brand and class ids are repeated on every tax line so each line can be
                // matched to the article without joining back to the detail.
                sbInsert.AppendLine(InsertTicketTrasladosTempStr(
                    idtemp,
                    imp_id,
                    imp_descripcion,
                    ctd_m2,
                    ctd_tipocambio,
                    mcalculada,
                    mexentas,
                    calculado,
                    importe,
                    ctd_idarticulo,
                    ctd_artidmarca,
                    ctd_artidcla1,
                    ctd_artidcla2));
            }
            #endregion

            return sbInsert.ToString();
        }



        /// <summary>
        /// Copies temporary rows into the ticket detail one position at a time. Rows that share
        /// ctd_posicion become one group under a single new position id. An empty table inserts
        /// nothing. The method always returns true.
        /// </summary>
        public bool InsertTicketDetFromTemp(int idsuco, int idtero, bool retenerimpuestos, string operacion2, DataTable dt)
        {
            //OBTENER POSICIONES
            foreach (DataRow dtRow in dt.DefaultView.ToTable(true, new string[] { "ctd_posicion" }).Rows)
            {
                // The distinct view keeps positions in the order they first appear in dt, so
                // groups are inserted in that order rather than by number.
                int posicion = Convert.ToInt32(dtRow["ctd_posicion"]);
                // Rows inside a group are passed in ascending ctd_subposicion order. This keeps
                // their relative order in the new sub-positions.
                DataRow[] drs = dt.Select(@"ctd_posicion"+ @" = "+ posicion.ToString(), @"ctd_subposicion"+ @" ASC");
                InsertTicketDetFromTemp(idsuco, idtero, retenerimpuestos, operacion2, drs);
            }
            return true;
        }
        /// <summary>
        /// Inserts one group of rows under a shared position. Every row gets its own new detail id,
        /// and all rows share the id read before the loop as their position. An empty array still
        /// reads one id but inserts nothing. The method always returns true.
        /// </summary>
        public bool InsertTicketDetFromTemp(int idsuco, int idtero, bool retenerimpuestos, string operacion2, DataRow[] drs)  { 
            // This first id becomes the group's position (siguiente_1). It is read before any
            // insert, so it matches the id the first row receives only if nothing else takes an id
            // in between.
            int siguiente = LeerSiguienteIdTempTicDet();
            int siguiente_1 = siguiente;

            foreach (DataRow drDet in drs)
            {
                // A fresh id is read for each row. The row must be inserted before the next read,
                // or two rows would get the same id.
                siguiente = LeerSiguienteIdTempTicDet();
                // The sub-position is computed against the group's position on each pass, so it
                // counts the rows already inserted for that position.
                int nextSubposi = LeerSiguienteSubPosiTicDet(siguiente_1);
                int ctd_idvariante                       = Convert.ToInt32(drDet["ctd_idvariante"]);
                int ctd_idvarianteconsin                 = Convert.ToInt32(drDet["ctd_idvarianteconsin"]);
                int ctd_varidarticulopater               = Convert.ToInt32(drDet["ctd_varidarticulopater"]);
                int ctd_varidarticuloinv                 = Convert.ToInt32(drDet["ctd_varidarticuloinv"]);
                int ctd_varidarticuloimpuestos           = Convert.ToInt32(drDet["ctd_varidarticuloimpuestos"]);
                int ctd_idvariantedinamica               = Convert.ToInt32(drDet["ctd_idvariantedinamica"]);
                int ctd_cobrar                           = Convert.ToInt32(drDet["ctd_cobrar"]);
                string ctd_codigo                        = Convert.ToString(drDet["ctd_codigo"]);
                string ctd_codigoalterno                 = Convert.ToString(drDet["ctd_codigoalterno"]);
                string ctd_codigoingresado               = Convert.ToString(drDet["ctd_codigoingresado"]);
                string ctd_descripcion                   = Convert.ToString(drDet["ctd_descripcion"]);
                // From here on the values are converted with the current culture, not the mexico
                // provider used when building tax lines. Both sides must agree on the decimal
                // format for stored text.
                decimal ctd_cantidad                     = Convert.ToDecimal(drDet["ctd_cantidad"]);
                decimal ctd_cantidad2                    = Convert.ToDecimal(drDet["ctd_cantidad2"]);
                int ctd_idarticulo                       = Convert.ToInt32(drDet["ctd_idarticulo"]);
                decimal ctd_artprecio                    = Convert.ToDecimal(drDet["ctd_artprecio"]);
                string ctd_artumvimpre                   = Convert.ToString(drDet["ctd_artumvimpre"]);
                string ctd_artumvimpre2                  = Convert.ToString(drDet["ctd_artumvimpre2"]);
                string ctd_artumvclave                   = Convert.ToString(drDet["ctd_artumvclave"]);
                string ctd_artclavesat                   = Convert.ToString(drDet["ctd_artclavesat"]);
                int ctd_artidmarca                       = Convert.ToInt32(drDet["ctd_artidmarca"]);
                string ctd_artmarca                      = Convert.ToString(drDet["ctd_artmarca"]);
                int ctd_artidcla1                        = Convert.ToInt32(drDet["ctd_artidcla1"]);
                string ctd_cla1                          = Convert.ToString(drDet["ctd_cla1"]);
                int ctd_artidcla2                        = Convert.ToInt32(drDet["ctd_artidcla2"]);
                string ctd_cla2                          = Convert.ToString(drDet["ctd_cla2"]);
                int ctd_artidcla3                        = Convert.ToInt32(drDet["ctd_artidcla3"]);
                decimal ctd_margen                       = Convert.ToDecimal(drDet["ctd_margen"]);
                decimal ctd_descuentoporciento           = Convert.ToDecimal(drDet["ctd_descuentoporciento"]);
                int ctd_m2                               = Convert.ToInt32(drDet["ctd_m2"]);
                decimal ctd_tipocambio                   = Convert.ToDecimal(drDet["ctd_tipocambio"]);
                decimal ctd_precioplano                  = Convert.ToDecimal(drDet["ctd_precioplano"]);
                decimal ctd_importeplano                 = Convert.ToDecimal(drDet["ctd_importeplano"]);
                decimal ctd_costo                        = Convert.ToDecimal(drDet["ctd_costo"]);
                decimal ctd_precio                       = Convert.ToDecimal(drDet["ctd_precio"]);
                decimal ctd_preciounitario               = Convert.ToDecimal(drDet["ctd_preciounitario"]);
                decimal ctd_importe                      = Convert.ToDecimal(drDet["ctd_importe"]);
                decimal ctd_importeunitario              = Convert.ToDecimal(drDet["ctd_importeunitario"]);
                decimal ctd_descuento                    = Convert.ToDecimal(drDet["ctd_descuento"]);
                decimal ctd_descuentounitario            = Convert.ToDecimal(drDet["ctd_descuentounitario"]);
                decimal ctd_descuentoimporte             = Convert.ToDecimal(drDet["ctd_descuentoimporte"]);
                decimal ctd_descuentoimporteunitario     = Convert.ToDecimal(drDet["ctd_descuentoimporteunitario"]);
                decimal ctd_ivas                         = Convert.ToDecimal(drDet["ctd_ivas"]);
                decimal ctd_ieps                         = Convert.ToDecimal(drDet["ctd_ieps"]);
                decimal ctd_retisr                       = Convert.ToDecimal(drDet["ctd_retisr"]);
                decimal ctd_retiva                       = Convert.ToDecimal(drDet["ctd_retiva"]);
                decimal ctd_retiep                       = Convert.ToDecimal(drDet["ctd_retiep"]);
                decimal ctd_precioplanom1                = Convert.ToDecimal(drDet["ctd_precioplanom1"]);
                decimal ctd_importeplanom1               = Convert.ToDecimal(drDet["ctd_importeplanom1"]);
                decimal ctd_costom1                      = Convert.ToDecimal(drDet["ctd_costom1"]);
                decimal ctd_preciom1                     = Convert.ToDecimal(drDet["ctd_preciom1"]);
                decimal ctd_preciounitariom1             = Convert.ToDecimal(drDet["ctd_preciounitariom1"]);
                decimal ctd_importem1                    = Convert.ToDecimal(drDet["ctd_importem1"]);
                decimal ctd_importeunitariom1            = Convert.ToDecimal(drDet["ctd_importeunitariom1"]);
                decimal ctd_descuentom1                  = Convert.ToDecimal(drDet["ctd_descuentom1"]);
                decimal ctd_descuentounitariom1          = Convert.ToDecimal(drDet["ctd_descuentounitariom1"]);
                decimal ctd_descuentoimportem1           = Convert.ToDecimal(drDet["ctd_descuentoimportem1"]);
                decimal ctd_descuentoimporteunitariom1   = Convert.ToDecimal(drDet["ctd_descuentoimporteunitariom1"]);
                decimal ctd_ivasm1                       = Convert.ToDecimal(drDet["ctd_ivasm1"]);
                decimal ctd_iepsm1                       = Convert.ToDecimal(drDet["ctd_iepsm1"]);
                decimal ctd_retisrm1                     = Convert.ToDecimal(drDet["ctd_retisrm1"]);
                decimal ctd_retivam1                     = Convert.ToDecimal(drDet["ctd_retivam1"]);
                decimal ctd_retiepm1                     = Convert.ToDecimal(drDet["ctd_retiepm1"]);
                decimal ctd_importesaldom1               = Convert.ToDecimal(drDet["ctd_importesaldom1"]);
                decimal ctd_precioplanom2                = Convert.ToDecimal(drDet["ctd_precioplanom2"]);
                decimal ctd_importeplanom2               = Convert.ToDecimal(drDet["ctd_importeplanom2"]);
                decimal ctd_costom2                      = Convert.ToDecimal(drDet["ctd_costom2"]);
                decimal ctd_preciom2                     = Convert.ToDecimal(drDet["ctd_preciom2"]);
                decimal ctd_preciounitariom2             = Convert.ToDecimal(drDet["ctd_preciounitariom2"]);
                decimal ctd_importem2                    = Convert.ToDecimal(drDet["ctd_importem2"]);
                decimal ctd_importeunitariom2            = Convert.ToDecimal(drDet["ctd_importeunitariom2"]);
                decimal ctd_descuentom2                  = Convert.ToDecimal(drDet["ctd_descuentom2"]);
                decimal ctd_descuentounitariom2          = Convert.ToDecimal(drDet["ctd_descuentounitariom2"]);
                decimal ctd_descuentoimportem2           = Convert.ToDecimal(drDet["ctd_descuentoimportem2"]);
                decimal ctd_descuentoimporteunitariom2   = Convert.ToDecimal(drDet["ctd_descuentoimporteunitariom2"]);
                decimal ctd_ivasm2                       = Convert.ToDecimal(drDet["ctd_ivasm2"]);
                decimal ctd_iepsm2                       = Convert.ToDecimal(drDet["ctd_iepsm2"]);
                decimal ctd_retisrm2                     = Convert.ToDecimal(drDet["ctd_retisrm2"]);
                decimal ctd_retivam2                     = Convert.ToDecimal(drDet["ctd_retivam2"]);
                decimal ctd_retiepm2                     = Convert.ToDecimal(drDet["ctd_retiepm2"]);
                decimal ctd_importesaldom2               = Convert.ToDecimal(drDet["ctd_importesaldom2"]);
                int ctd_idticketpendiente                = Convert.ToInt32(drDet["ctd_idticketpendiente"]);
                int ctd_idticketpendienteterminal        = Convert.ToInt32(drDet["ctd_idticketpendienteterminal"]);
                int ctd_idescalaprecio                   = Convert.ToInt32(drDet["ctd_idescalaprecio"]);
                string ctd_escalaprecio                  = Convert.ToString(drDet["ctd_escalaprecio"]);
                int ctd_concargo                         = Convert.ToInt32(drDet["ctd_concargo"]);
                int ctd_esenvase                         = Convert.ToInt32(drDet["ctd_esenvase"]);
                int ctd_pesado                           = Convert.ToInt32(drDet["ctd_pesado"]);
                int ctd_promo                            = Convert.ToInt32(drDet["ctd_promo"]);
                int ctd_promoaplicada                    = Convert.ToInt32(drDet["ctd_promoaplicada"]);
                int ctd_lotes                            = Convert.ToInt32(drDet["ctd_lotes"]);
                int ctd_recetamedica                     = Convert.ToInt32(drDet["ctd_recetamedica"]);
                int ctd_idtalla                          = Convert.ToInt32(drDet["ctd_idtalla"]);
                int ctd_idobjetoimpuesto                 = Convert.ToInt32(drDet["ctd_idobjetoimpuesto"]);
                int ctd_idalmacenventa                   = Convert.ToInt32(drDet["ctd_idalmacenventa"]);
                int ctd_idalmacenespecial                = Convert.ToInt32(drDet["ctd_idalmacenespecial"]);
                decimal ctd_cantidadventa                = Convert.ToDecimal(drDet["ctd_cantidadventa"]);
                decimal ctd_cantidadespecial             = Convert.ToDecimal(drDet["ctd_cantidadespecial"]);
                int ctd_tipopreciomayoreo                = Convert.ToInt32(drDet["ctd_tipopreciomayoreo"]);

                // Article taxes are read for this branch (idsuco), not taken from the temporary
                // row. Any change in the article's taxes since the temporary line was built is
                // therefore picked up here.
                DataTable dt2 = ClassImpueLoc.LeerArticulosImpuestos(ctd_idarticulo, idsuco);
                // Taxes are attached to the new id before the detail row exists, so
                // CalcularTotalRenglon below can find both.
                SetImpuestosPosicion(siguiente, dt2);

                InsertCTicketDetalleBase (
                    siguiente,// TIPO INT
                    siguiente_1,// TIPO INT
                    nextSubposi,// TIPO INT
                    ctd_idvariante,// TIPO INT
                    ctd_idvarianteconsin,// TIPO INT
                    ctd_varidarticulopater,// TIPO INT
                    ctd_varidarticuloinv,// TIPO INT
                    ctd_varidarticuloimpuestos,// TIPO INT
                    ctd_idvariantedinamica,// TIPO INT
                    ctd_cobrar,// TIPO INT
                    ctd_codigo,// TIPO TEXT
                    ctd_codigoalterno,// TIPO TEXT
                    ctd_codigoingresado,// TIPO TEXT
                    ctd_descripcion,// TIPO TEXT
                    ctd_cantidad,// TIPO DECIMAL
                    ctd_cantidad2,// TIPO DECIMAL
                    ctd_idarticulo,// TIPO INT
                    ctd_artprecio,// TIPO DECIMAL
                    ctd_artumvimpre,// TIPO TEXT
                    ctd_artumvimpre2,// TIPO TEXT
                    ctd_artumvclave,// TIPO TEXT
                    ctd_artclavesat,// TIPO TEXT
                    ctd_artidmarca,// TIPO INT
                    ctd_artmarca,// TIPO TEXT
                    ctd_artidcla1,// TIPO INT
                    ctd_cla1,// TIPO TEXT
                    ctd_artidcla2,// TIPO INT
                    ctd_cla2,// TIPO TEXT
                    ctd_artidcla3,// TIPO INT
                    ctd_margen,// TIPO DECIMAL
                    ctd_descuentoporciento,// TIPO DECIMAL
                    ctd_m2,// TIPO INT
                    ctd_tipocambio,// TIPO DECIMAL
                    ctd_precioplano,// TIPO DECIMAL
                    ctd_importeplano,// TIPO DECIMAL
                    ctd_costo,// TIPO DECIMAL
                    ctd_precio,// TIPO DECIMAL
                    ctd_preciounitario,// TIPO DECIMAL
                    ctd_importe,// TIPO DECIMAL
                    ctd_importeunitario,// TIPO DECIMAL
                    ctd_descuento,// TIPO DECIMAL
                    ctd_descuentounitario,// TIPO DECIMAL
                    ctd_descuentoimporte,// TIPO DECIMAL
                    ctd_descuentoimporteunitario,// TIPO DECIMAL
                    ctd_ivas,// TIPO DECIMAL
                    ctd_ieps,// TIPO DECIMAL
                    ctd_retisr,// TIPO DECIMAL
                    ctd_retiva,// TIPO DECIMAL
                    ctd_retiep,// TIPO DECIMAL
                    ctd_precioplanom1,// TIPO DECIMAL
                    ctd_importeplanom1,// TIPO DECIMAL
                    ctd_costom1,// TIPO DECIMAL
                    ctd_preciom1,// TIPO DECIMAL
                    ctd_preciounitariom1,// TIPO DECIMAL
                    ctd_importem1,// TIPO DECIMAL
                    ctd_importeunitariom1,// TIPO DECIMAL
                    ctd_descuentom1,// TIPO DECIMAL
                    ctd_descuentounitariom1,// TIPO DECIMAL
                    ctd_descuentoimportem1,// TIPO DECIMAL
                    ctd_descuentoimporteunitariom1,// TIPO DECIMAL
                    ctd_ivasm1,// TIPO DECIMAL
                    ctd_iepsm1,// TIPO DECIMAL
                    ctd_retisrm1,// TIPO DECIMAL
                    ctd_retivam1,// TIPO DECIMAL
                    ctd_retiepm1,// TIPO DECIMAL
                    ctd_importesaldom1,// TIPO DECIMAL
                    ctd_precioplanom2,// TIPO DECIMAL
                    ctd_importeplanom2,// TIPO DECIMAL
                    ctd_costom2,// TIPO DECIMAL
                    ctd_preciom2,// TIPO DECIMAL
                    ctd_preciounitariom2,// TIPO DECIMAL
                    ctd_importem2,// TIPO DECIMAL
                    ctd_importeunitariom2,// TIPO DECIMAL
                    ctd_descuentom2,// TIPO DECIMAL
                    ctd_descuentounitariom2,// TIPO DECIMAL
                    ctd_descuentoimportem2,// TIPO DECIMAL
                    ctd_descuentoimporteunitariom2,// TIPO DECIMAL
                    ctd_ivasm2,// TIPO DECIMAL
                    ctd_iepsm2,// TIPO DECIMAL
                    ctd_retisrm2,// TIPO DECIMAL
                    ctd_retivam2,// TIPO DECIMAL
                    ctd_retiepm2,// TIPO DECIMAL
                    ctd_importesaldom2,// TIPO DECIMAL
                    ctd_idticketpendiente,// TIPO INT
                    ctd_idticketpendienteterminal,// TIPO INT
                    ctd_idescalaprecio,// TIPO INT
                    ctd_escalaprecio,// TIPO TEXT
                    ctd_concargo,// TIPO INT
                    ctd_esenvase,// TIPO INT
                    ctd_pesado,// TIPO INT
                    ctd_promo,// TIPO INT
                    ctd_promoaplicada,// TIPO INT
                    ctd_lotes,// TIPO INT
                    ctd_recetamedica,// TIPO INT
                    ctd_idtalla,// TIPO INT
                    ctd_idobjetoimpuesto,// TIPO INT
                    ctd_idalmacenventa,// TIPO INT
                    ctd_idalmacenespecial,// TIPO INT
                    ctd_cantidadventa,// TIPO DECIMAL
                    ctd_cantidadespecial,// TIPO DECIMAL
                    ctd_tipopreciomayoreo// TIPO INT
                );
                // Totals run after the insert, one row at a time, because they read the row just
                // stored under siguiente.
                CalcularTotalRenglon (siguiente, idsuco, idtero, retenerimpuestos, operacion2);

            }
            return true;  
        }

        /// <summary>
        /// Stores a new temporary detail line from an article's price and cost, with no discount.
        /// All price, amount and tax totals are passed as 0 and only the flat price, flat amount
        /// and cost are filled in.
        /// </summary>
        public void IngresarDetalleTemp(
            int idtemp,//TIPO INT
            int posicion,//TIPO INT
            int subposicion,//TIPO INT
            int idvariante,//TIPO INT
            int idvarianteconsin,//TIPO INT
            int varidarticulopater,//TIPO INT
            int varidarticuloinv,//TIPO INT
            int varidarticuloimpuestos,//TIPO INT
            int cobrar,//TIPO INT
            string codigo,//TIPO TEXT
            string codigoalterno,//TIPO TEXT
            string codigoingresado,//TIPO TEXT
            string descripcion,//TIPO TEXT
            decimal cantidad,//TIPO DECIMAL
            decimal cantidad2,//TIPO DECIMAL
            int idarticulo,//TIPO INT
            decimal artprecio,//TIPO DECIMAL
            string artumvimpre,//TIPO TEXT
            string artumvimpre2,//TIPO TEXT
            string artumvclave,//TIPO TEXT
            string artclavesat,//TIPO TEXT
            int artidmarca,//TIPO INT
            string artmarca,//TIPO TEXT
            int artidcla1,//TIPO INT
            string cla1,//TIPO TEXT
            int artidcla2,//TIPO INT
            string cla2,//TIPO TEXT
            int artidcla3,//TIPO INT
            decimal costom,//TIPO DECIMAL
            decimal margen,//TIPO DECIMAL
            int m2,//TIPO INT
            decimal tipocambio,//TIPO DECIMAL
            string operacionm2,//TIPO TEXT
            int idticketpendiente,//TIPO INT
            int idticketpendienteterminal,//TIPO INT
            int idescalaprecio,//TIPO INT
            string escalaprecio,//TIPO TEXT
            int concargo,//TIPO INT
            int esenvase,//TIPO INT
            int pesado,//TIPO INT
            int promo,//TIPO INT
            int promoaplicada,//TIPO INT
            int lotes,//TIPO INT
            int recetamedica,//TIPO INT
            int idtalla,//TIPO INT
            int idobjetoimpuesto,//TIPO INT
            int idalmacenventa,//TIPO INT
            int idalmacenespecial,//TIPO INT
            decimal cantidadventa,//TIPO DECIMAL
            decimal cantidadespecial,//TIPO DECIMAL
            int tipopreciomayoreo//TIPO INT
        )
        {
            // A plain entry always starts with no discount in every currency.
            // IngresarDetalleTempDesc is the variant that carries one.
            decimal ctd_descuentoporciento = 0;
            decimal ctd_descuento = 0;
            decimal ctd_descuentounitario = 0;
            decimal ctd_descuentoimporte = 0;
            decimal ctd_descuentoimporteunitario = 0;

            decimal ctd_descuentom1 = 0;
            decimal ctd_descuentounitariom1 = 0;
            decimal ctd_descuentoimportem1 = 0;
            decimal ctd_descuentoimporteunitariom1 = 0;

            decimal ctd_descuentom2 = 0;
            decimal ctd_descuentounitariom2 = 0;
            decimal ctd_descuentoimportem2 = 0;
            decimal ctd_descuentoimporteunitariom2 = 0;

            // The base cost and the first-currency cost are the same value. Only the second
            // currency is converted.
            decimal ctd_costo = costom;
            decimal ctd_costom1 = costom;
            // The second-currency cost comes from applying operacionm2 with tipocambio. The same
            // operation and rate are used for the flat price and amount below, so all m2 values
            // stay consistent.
            decimal ctd_costom2 = ClassAb.ConvertirMoneda(operacionm2, costom, tipocambio);

            decimal ctd_precioplano = artprecio;
            // The flat amount is rounded to 2 decimals with the default banker's rounding. For
            // example, 3 × 12.345 = 37.035 rounds to 37.04.
            decimal ctd_importeplano = Math.Round(cantidad * artprecio, 2);

            decimal ctd_precioplanom1 = artprecio;
            decimal ctd_importeplanom1 = ctd_importeplano;
            decimal ctd_precioplanom2 = ClassAb.ConvertirMoneda(operacionm2, artprecio, tipocambio);
            // The second-currency amount converts the already-rounded flat amount. It is not
            // computed as quantity times the converted price, so the two can differ by rounding.
            decimal ctd_importeplanom2 = ClassAb.ConvertirMoneda(operacionm2, ctd_importeplano, tipocambio);

            // The ninth argument is passed as 0 in the place of the variant id that the copy path
            // fills from ctd_idvariantedinamica.
            InsertCTicketDetalleBase(
                idtemp,//TIPO INT
                posicion,//TIPO INT
                subposicion,//TIPO INT
                idvariante,//TIPO INT
                idvarianteconsin,//TIPO INT
                varidarticulopater,//TIPO INT
                varidarticuloinv,//TIPO INT
                varidarticuloimpuestos,//TIPO INT
                0,//TIPO INT
                cobrar,//TIPO INT
                codigo,//TIPO TEXT
                codigoalterno,//TIPO TEXT
                codigoingresado,//TIPO TEXT
                descripcion,//TIPO TEXT
                cantidad,//TIPO DECIMAL
                cantidad2,//TIPO DECIMAL
                idarticulo,//TIPO INT
                artprecio,//TIPO DECIMAL
                artumvimpre,//TIPO TEXT
                artumvimpre2,//TIPO TEXT
                artumvclave,//TIPO TEXT
                artclavesat,//TIPO TEXT
                artidmarca,//TIPO INT
                artmarca,//TIPO TEXT
                artidcla1,//TIPO INT
                cla1,//TIPO TEXT
                artidcla2,//TIPO INT
                cla2,//TIPO TEXT
                artidcla3,//TIPO INT
                margen,//TIPO DECIMAL

                ctd_descuentoporciento,//TIPO DECIMAL
                m2,//TIPO INT
                tipocambio,//TIPO DECIMAL
                ctd_precioplano,//TIPO DECIMAL
                ctd_importeplano,//TIPO DECIMAL
                ctd_costo,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                ctd_descuento,//TIPO DECIMAL
                ctd_descuentounitario,//TIPO DECIMAL
                ctd_descuentoimporte,//TIPO DECIMAL
                ctd_descuentoimporteunitario,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                ctd_precioplanom1,//TIPO DECIMAL
                ctd_importeplanom1,//TIPO DECIMAL
                ctd_costom1,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                ctd_descuentom1,//TIPO DECIMAL
                ctd_descuentounitariom1,//TIPO DECIMAL
                ctd_descuentoimportem1,//TIPO DECIMAL
                ctd_descuentoimporteunitariom1,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                ctd_precioplanom2,//TIPO DECIMAL
                ctd_importeplanom2,//TIPO DECIMAL
                ctd_costom2,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                ctd_descuentom2,//TIPO DECIMAL
                ctd_descuentounitariom2,//TIPO DECIMAL
                ctd_descuentoimportem2,//TIPO DECIMAL
                ctd_descuentoimporteunitariom2,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                idticketpendiente,//TIPO INT
                idticketpendienteterminal,//TIPO INT
                idescalaprecio,//TIPO INT
                escalaprecio,//TIPO TEXT
                concargo,//TIPO INT
                esenvase,//TIPO INT
                pesado,//TIPO INT
                promo,//TIPO INT
                promoaplicada,//TIPO INT
                lotes,//TIPO INT
                recetamedica,//TIPO INT
                idtalla,//TIPO INT
                idobjetoimpuesto,//TIPO INT
                idalmacenventa,//TIPO INT
                idalmacenespecial,//TIPO INT
                cantidadventa,//TIPO DECIMAL
                cantidadespecial,//TIPO DECIMAL
                tipopreciomayoreo//TIPO INT
            );
        }
#region DAR OTRO
        /// <summary>
        /// This works the same as IngresarDetalleTemp but keeps the discount percentage and all
        /// twelve discount figures given by the caller. Prices, amounts and taxes still start at 0.
        /// </summary>
        public void IngresarDetalleTempDesc(
            int idtemp,//TIPO INT
            int posicion,//TIPO INT
            int subposicion,//TIPO INT
            int idvariante,//TIPO INT
            int idvarianteconsin,//TIPO INT
            int varidarticulopater,//TIPO INT
            int varidarticuloinv,//TIPO INT
            int varidarticuloimpuestos,//TIPO INT
            int cobrar,//TIPO INT
            string codigo,//TIPO TEXT
            string codigoalterno,//TIPO TEXT
            string codigoingresado,//TIPO TEXT
            string descripcion,//TIPO TEXT
            decimal cantidad,//TIPO DECIMAL
            decimal cantidad2,//TIPO DECIMAL
            int idarticulo,//TIPO INT
            decimal artprecio,//TIPO DECIMAL
            string artumvimpre,//TIPO TEXT
            string artumvimpre2,//TIPO TEXT
            string artumvclave,//TIPO TEXT
            string artclavesat,//TIPO TEXT
            int artidmarca,//TIPO INT
            string artmarca,//TIPO TEXT
            int artidcla1,//TIPO INT
            string cla1,//TIPO TEXT
            int artidcla2,//TIPO INT
            string cla2,//TIPO TEXT
            int artidcla3,//TIPO INT
            decimal costom,//TIPO DECIMAL
            decimal margen,//TIPO DECIMAL
            decimal descuentoporciento,//TIPO DECIMAL
            int m2,//TIPO INT
            decimal tipocambio,//TIPO DECIMAL
            string operacionm2,//TIPO TEXT
            decimal descuento,//TIPO DECIMAL
            decimal descuentounitario,//TIPO DECIMAL
            decimal descuentoimporte,//TIPO DECIMAL
            decimal descuentoimporteunitario,//TIPO DECIMAL
            decimal descuentom1,//TIPO DECIMAL
            decimal descuentounitariom1,//TIPO DECIMAL
            decimal descuentoimportem1,//TIPO DECIMAL
            decimal descuentoimporteunitariom1,//TIPO DECIMAL
            decimal descuentom2,//TIPO DECIMAL
            decimal descuentounitariom2,//TIPO DECIMAL
            decimal descuentoimportem2,//TIPO DECIMAL
            decimal descuentoimporteunitariom2,//TIPO DECIMAL
            int idticketpendiente,//TIPO INT
            int idticketpendienteterminal,//TIPO INT
            int idescalaprecio,//TIPO INT
            string escalaprecio,//TIPO TEXT
            int concargo,//TIPO INT
            int esenvase,//TIPO INT
            int pesado,//TIPO INT
            int promo,//TIPO INT
            int promoaplicada,//TIPO INT
            int lotes,//TIPO INT
            int recetamedica,//TIPO INT
            int idtalla,//TIPO INT
            int idobjetoimpuesto,//TIPO INT
            int idalmacenventa,//TIPO INT
            int idalmacenespecial,//TIPO INT
            decimal cantidadventa,//TIPO DECIMAL
            decimal cantidadespecial,//TIPO DECIMAL
            int tipopreciomayoreo//TIPO INT
        )
        {
            // Cost and flat values are derived exactly as in IngresarDetalleTemp. The discounts
            // passed in are not applied to them here.
            decimal ctd_costo                 = costom;
            decimal ctd_costom1               = costom;
            // Only cost, flat price and flat amount are converted to the second currency. The
            // descuentom2 values are stored as given, so the caller must supply them already in
            // that currency.
            decimal ctd_costom2               = ClassAb.ConvertirMoneda(operacionm2, costom, tipocambio);

            decimal ctd_precioplano           = artprecio;
            // As in the plain entry, the flat amount ignores the discount and is rounded to 2
            // decimals with banker's rounding.
            decimal ctd_importeplano          = Math.Round(cantidad * artprecio, 2);

            decimal ctd_precioplanom1         = artprecio;
            decimal ctd_importeplanom1        = ctd_importeplano;
            decimal ctd_precioplanom2         = ClassAb.ConvertirMoneda(operacionm2, artprecio, tipocambio);
            decimal ctd_importeplanom2        = ClassAb.ConvertirMoneda(operacionm2, ctd_importeplano, tipocambio);

            InsertCTicketDetalleBase(
                idtemp,//TIPO INT
                posicion,//TIPO INT
                subposicion,//TIPO INT
                idvariante,//TIPO INT
                idvarianteconsin,//TIPO INT
                varidarticulopater,//TIPO INT
                varidarticuloinv,//TIPO INT
                varidarticuloimpuestos,//TIPO INT
                0,//TIPO INT
                cobrar,//TIPO INT
                codigo,//TIPO TEXT
                codigoalterno,//TIPO TEXT
                codigoingresado,//TIPO TEXT
                descripcion,//TIPO TEXT
                cantidad,//TIPO DECIMAL
                cantidad2,//TIPO DECIMAL
                idarticulo,//TIPO INT
                artprecio,//TIPO DECIMAL
                artumvimpre,//TIPO TEXT
                artumvimpre2,//TIPO TEXT
                artumvclave,//TIPO TEXT
                artclavesat,//TIPO TEXT
                artidmarca,//TIPO INT
                artmarca,//TIPO TEXT
                artidcla1,//TIPO INT
                cla1,//TIPO TEXT
                artidcla2,//TIPO INT
                cla2,//TIPO TEXT
                artidcla3,//TIPO INT
                margen,//TIPO DECIMAL

                descuentoporciento,//TIPO DECIMAL
                m2,//TIPO INT
                tipocambio,//TIPO DECIMAL
                ctd_precioplano,//TIPO DECIMAL
                ctd_importeplano,//TIPO DECIMAL
                ctd_costo,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                descuento,//TIPO DECIMAL
                descuentounitario,//TIPO DECIMAL
                descuentoimporte,//TIPO DECIMAL
                descuentoimporteunitario,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                ctd_precioplanom1,//TIPO DECIMAL
                ctd_importeplanom1,//TIPO DECIMAL
                ctd_costom1,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                descuentom1,//TIPO DECIMAL
                descuentounitariom1,//TIPO DECIMAL
                descuentoimportem1,//TIPO DECIMAL
                descuentoimporteunitariom1,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                ctd_precioplanom2,//TIPO DECIMAL
                ctd_importeplanom2,//TIPO DECIMAL
                ctd_costom2,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                descuentom2,//TIPO DECIMAL
                descuentounitariom2,//TIPO DECIMAL
                descuentoimportem2,//TIPO DECIMAL
                descuentoimporteunitariom2,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                0,//TIPO DECIMAL
                idticketpendiente,//TIPO INT
                idticketpendienteterminal,//TIPO INT
                idescalaprecio,//TIPO INT
                escalaprecio,//TIPO TEXT
                concargo,//TIPO INT
                esenvase,//TIPO INT
                pesado,//TIPO INT
                promo,//TIPO INT
                promoaplicada,//TIPO INT
                lotes,//TIPO INT
                recetamedica,//TIPO INT
                idtalla,//TIPO INT
                idobjetoimpuesto,//TIPO INT
                idalmacenventa,//TIPO INT
                idalmacenespecial,//TIPO INT
                cantidadventa,//TIPO DECIMAL
                cantidadespecial,//TIPO DECIMAL
                tipopreciomayoreo//TIPO INT
            );
        }
#endregion
    }
}
