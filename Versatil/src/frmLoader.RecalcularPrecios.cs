/*
 * Recalculates and saves prices, margins, price factors, taxes, sales commissions, rounding type
 * and display colors for the articles of the selected classification, for each selected branch.
 * Each routine builds one text batch by appending statement strings returned by helper classes,
 * adds the output of ClassArt.ProtegerArticulos for the same articles, and passes the batch to
 * ClassC.LlamarSp under a name made of a prefix plus _idsuco, "t" and _idtero, with "nube" as the
 * last argument. The price routines share the form fields ClassArtLoc, _precio, _preciom1, _margen
 * and _fa4, and overwrite them for each article and schedule. Their values are only meaningful
 * right after they are computed and written into the batch. Price recalculation runs cost, then
 * margin, then tax amounts, then optional rounding, and the margin and factor 4 are derived back
 * from the rounded price.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmLoader : Form
    {
        #region Funciones factores precios

        /// <summary>
        /// Writes factor 1 for every article of _IdCla2 in every branch of _ListaSucII in a single
        /// batch, with no paging. Nothing is sent when the classification has no articles.
        /// </summary>
        private void SetFactor1()
        {
            // Uses the overload without paging, so a large classification produces one large
            // batch.
            DataTable dtArticulos = ClassCla2Loc.LeerListaArticulosParaPrecio(_IdCla2);
            bool b = ClassAb.DatatableWhithRows(dtArticulos);
            if (!b) return;
            StringBuilder sb = new StringBuilder();
            // Branches form the outer loop, so 3 branches and 50 articles give 150 update
            // statements, followed by one protection block.
            foreach (int idsuc in _ListaSucII)
            {
                foreach (DataRow dr in dtArticulos.Rows)
                {
                    String idarticulo = dr["art_id"].ToString();
                    sb.AppendLine(ClassSucs.UpdatePrecioArtF1(idarticulo, idsuc, _Factor1.ToString()));
                }
            }
            // The protection statements go into the same batch, so they are sent in the same call
            // as the updates.
            sb.AppendLine(ClassArt.ProtegerArticulos(_idsuco, _idtero, dtArticulos));
            // For example, _idsuco 2 and _idtero 7 give the name "setfa1s2t7". The routines in
            // this file use the same naming pattern with different prefixes.
            string spname = "setfa1s" + _idsuco.ToString() + "t" + _idtero.ToString();
            ClassC.LlamarSp(spname, sb.ToString(), "nube");
        }
        #endregion
        #region funciones para guardado de precios
        /// <summary>
        /// Chooses the save routine from _TipoPrecio. Any value other than the three listed cases
        /// does nothing.
        /// </summary>
        private void CalcularPreciosArts()
        {
            switch (_TipoPrecio)
            {
                case "recalcularmargen":
                    GuardaRecalcularMargen();
                    break;
                case "recalcularpreciocosto":
                    GuardaRecalcularPrecioCosto();
                    break;
                case "recalcularprecioprecio":
                    GuardaRecalcularPrecioPrecio();
                    break;

            }
        }
        /// <summary>
        /// Saves margins recalculated from the current price, one page of _paginatamano articles at
        /// a time. Each page is sent as its own batch. For example, a size of 100 reads rows from
        /// 0, then 100, then 200, until a page comes back without rows.
        /// </summary>
        private void GuardaRecalcularMargen()
        {
            int desde = 0;
            // The first page is read before the loop, so an empty classification returns before
            // anything is built or sent.
            DataTable dtArticulos = ClassCla2Loc.LeerListaArticulosParaPrecio(_IdCla2, desde, _paginatamano);
            bool b = ClassAb.DatatableWhithRows(dtArticulos);
            if (!b) return;
            do
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(RecalcularMargenClasico(dtArticulos));
                sb.AppendLine(ClassArt.ProtegerArticulos(_idsuco, _idtero, dtArticulos));
                string spname = "recpremars" + _idsuco.ToString() + "t" + _idtero.ToString();
                // The call's result is kept, and a false result stops the paging, so later pages
                // are not sent.
                b = ClassC.LlamarSp(spname, sb.ToString(), "nube");
                if (!b) break;
                // The offset advances by the page size before the next read, so no page is read
                // twice.
                desde += _paginatamano;
                dtArticulos = ClassCla2Loc.LeerListaArticulosParaPrecio(_IdCla2, desde, _paginatamano);
                b = ClassAb.DatatableWhithRows(dtArticulos);
            } while (b);
        }

        /// <summary>
        /// Pages through the articles in the same way as GuardaRecalcularMargen, but recomputes
        /// prices from cost and the stored margin.
        /// </summary>
        private void GuardaRecalcularPrecioCosto()
        {
            int desde = 0;
            DataTable dtArticulos = ClassCla2Loc.LeerListaArticulosParaPrecio(_IdCla2, desde, _paginatamano);
            bool b = ClassAb.DatatableWhithRows(dtArticulos);
            if (!b) return;
            do
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(RecalcularPrecioClasicoCosto(dtArticulos));
                sb.AppendLine(ClassArt.ProtegerArticulos(_idsuco, _idtero, dtArticulos));
                // Uses the same "recpremars" prefix as the margin routine, so both calls get the
                // same name.
                string spname = "recpremars" + _idsuco.ToString() + "t" + _idtero.ToString();
                b = ClassC.LlamarSp(spname, sb.ToString(), "nube");
                if (!b) break;
                desde += _paginatamano;
                dtArticulos = ClassCla2Loc.LeerListaArticulosParaPrecio(_IdCla2, desde, _paginatamano);
                b = ClassAb.DatatableWhithRows(dtArticulos);
            } while (b);
        }

        /// <summary>
        /// Pages through the articles in the same way, but first derives the margin from the
        /// current price and then rebuilds the price from cost.
        /// </summary>
        private void GuardaRecalcularPrecioPrecio()
        {
            int desde = 0;
            DataTable dtArticulos = ClassCla2Loc.LeerListaArticulosParaPrecio(_IdCla2, desde, _paginatamano);
            bool b = ClassAb.DatatableWhithRows(dtArticulos);
            if (!b) return;
            do
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(RecalcularPrecioClasicoPrecio(dtArticulos));
                sb.AppendLine(ClassArt.ProtegerArticulos(_idsuco, _idtero, dtArticulos));
                string spname = "recpremars" + _idsuco.ToString() + "t" + _idtero.ToString();
                b = ClassC.LlamarSp(spname, sb.ToString(), "nube");
                if (!b) break;
                desde += _paginatamano;
                dtArticulos = ClassCla2Loc.LeerListaArticulosParaPrecio(_IdCla2, desde, _paginatamano);
                b = ClassAb.DatatableWhithRows(dtArticulos);
            } while (b);
        }
        #endregion
        #region funciones IVA IMPUESTOS GUARDADOS
        /// <summary>
        /// Replaces the tax assignments of _IdCla2 in every branch of _ListaSucII. For each branch
        /// it deletes the existing rows, then inserts one row per id in _ListaIvas and one per id
        /// in _ListaImpuestos. If both lists are empty, only the deletes are sent.
        /// </summary>
        private void GuardarIvasImpuestosCla2()
        {
            string cla2Id = _IdCla2.ToString();
            StringBuilder sb = new StringBuilder();

            // The delete is appended before the inserts for the same branch, so once the batch
            // runs, the stored set matches the two lists.
            foreach (int idsuc in _ListaSucII)
            {
                //Primero se borran los existentes
                sb.AppendLine(ClassImpu.DeleteCla2Impuestos(_IdCla2, idsuc));
                //Luego se insertan los seleccionados
                foreach (int impu_id in _ListaIvas)
                {
                    // Both lists use the same insert builder, so both kinds of ids end up in the
                    // same per-branch tax rows.
                    sb.AppendLine(ClassImpu.InsertCla2Impuestos(cla2Id, idsuc, impu_id));
                }
                foreach (int impu_id in _ListaImpuestos)
                {
                    sb.AppendLine(ClassImpu.InsertCla2Impuestos(cla2Id, idsuc, impu_id));
                }
            }
            string spname = "artcla2sps" + _idsuco.ToString() + "t" + _idtero.ToString();
            ClassC.LlamarSp(spname, sb.ToString(), "nube");
        }
        #endregion
        #region funciones recalcular margen y precios

        /// <summary>
        /// Returns statements that store, for each branch, article and schedule in _dtHorarios, the
        /// margin implied by the article's current PrecioM1 and CostoUnidadM1.
        /// </summary>
        private string RecalcularMargenClasico(DataTable dtArticulos)
        {
            StringBuilder sb = new StringBuilder();
            foreach (int idsuc in _ListaSucII)
            {
                foreach (DataRow dr in dtArticulos.Rows)
                {

                    int idart = Convert.ToInt32(dr["art_id"]);
                    // The tax table is read once per article and branch, and then reused for every
                    // schedule.
                    DataTable dtImpuestosTraslados = ClassImpu.LeerArticulosImpuestos(idart, idsuc);
                    foreach (DataRow drh in _dtHorarios.Rows)
                    {
                        int horp_id = Convert.ToInt32(drh["horp_id"]);

                        // The shared ClassArtLoc is replaced on each schedule, so its values refer
                        // to the current article, branch and schedule.
                        ClassArtLoc = new claseArticulosaLocal(idart, idsuc, horp_id);
                        // Removes the taxes from the price and compares the result with cost. For
                        // example, a price of 116 with a rate of 1.16 and a cost of 80 gives 25.
                        decimal margenespecial = RecalcularMargenbase(ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1, dtImpuestosTraslados);
                        // Formats the margin with six decimals and at least one integer digit, so
                        // 25 becomes "25.000000".
                        string predespecial = margenespecial.ToString("##0.000000");
                        sb.AppendLine(ClassSucs.UpdatePrecioArticulosStr(idart, idsuc, horp_id, predespecial));
                        // Only schedule 1 also updates the price scale working margin.
                        if (horp_id == 1)
                        {
                            //Actualizar el valor si es 1
                            sb.AppendLine(ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idart.ToString(), idsuc, predespecial));

                        }
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns statements that rebuild each article's price from its cost and stored Margen,
        /// for each branch and schedule. When the rounding setting applies, the price is rounded
        /// up, and the margin and factor 4 are recomputed from the rounded price.
        /// </summary>
        private string RecalcularPrecioClasicoCosto(DataTable dtArticulos)
        {
            StringBuilder sb = new StringBuilder();
            foreach (int idsuc in _ListaSucII)
            {
                foreach (DataRow dr in dtArticulos.Rows)
                {
                    // Reset for each article. When rounding changes the price it becomes
                    // "precioymargen", which selects the update that also writes the margin and
                    // factor 4.
                    string recalcular = string.Empty;
                    int idart = Convert.ToInt32(dr["art_id"]);
                    DataTable dtImpuestosTraslados = ClassImpu.LeerArticulosImpuestos(idart, idsuc);
                    foreach (DataRow drh in _dtHorarios.Rows)
                    {
                        int horp_id = Convert.ToInt32(drh["horp_id"]);

                        ClassArtLoc = new claseArticulosaLocal(idart, idsuc, horp_id);
                        //Obtener Nuevo Precio
                        int idmonedaart = ClassArtLoc.IdMoneda;
                        decimal tipocambioart = ClassArtLoc.TipoCambio;
                        decimal contenido = ClassArtLoc.Contenido;
                        decimal costocompraarilocal = ClassArtLoc.CostoCompraMC;
                        decimal costoarilocal = ClassArtLoc.CostoUnidadMC;
                        decimal cosocompraprilocal = ClassArtLoc.CostoCompraM1;
                        decimal costopriloca = ClassArtLoc.CostoUnidadM1;
                        // Turns a percentage into a multiplier, so a Margen of 25 gives 1.25.
                        decimal margen = 1 + (ClassArtLoc.Margen / 100);
                        // For a package, the unit cost is replaced by the purchase cost times
                        // Contenido. For example, 10 × 12 gives 120.
                        if (ClassArtLoc.Paquete)
                        {
                            costoarilocal = Math.Round(costocompraarilocal * contenido, 6);
                        }
                        //Esto es para la moneda de compra
                        decimal nuevoprecioi = Math.Round(costoarilocal * margen, 6);
                        // For example, a cost of 80 with a multiplier of 1.25 gives a base of 100.
                        // With a row "003" at 8 and a row "001" at 16, the price is 100 + 17.28 +
                        // 8.00 = 125.28.
                        decimal risti = 0;
                        decimal iepsi = 0;
                        // Gives 0 when the article has no row with clave "003". GetImpuestoImporte
                        // then applies the other rates to the unrounded base.
                        decimal postocioniepstres = GetPrecioConIeps(nuevoprecioi, dtImpuestosTraslados);
                        GetImpuestoImporte(nuevoprecioi, postocioniepstres, dtImpuestosTraslados, out risti, out iepsi);
                        decimal precioantesimportei = Math.Round(nuevoprecioi, 2);
                        // The base is rounded to 2 decimals before the tax amounts, which are
                        // already rounded to cents, are added.
                        _precio = precioantesimportei + risti + iepsi;
                        //Precio se obtuvo, convertir mis moneda principal y obterner el precio
                        _preciom1 = _precio;
                        //Obterner precio en moneda accesoria
                        if (idmonedaart == ClassM2Loc.IdMoneda)
                        {
                            // When the article's currency is ClassM2Loc's, the price in the main
                            // currency is rebuilt from CostoUnidadM1 with the same multiplier and
                            // taxes, rather than copied.
                            decimal nuevoprecioi2 = Math.Round(costopriloca * margen, 6);
                            risti = 0;
                            iepsi = 0;
                            postocioniepstres = GetPrecioConIeps(nuevoprecioi2, dtImpuestosTraslados);
                            GetImpuestoImporte(nuevoprecioi2, postocioniepstres, dtImpuestosTraslados, out risti, out iepsi);
                            var precioantesimporte = Math.Round(nuevoprecioi2, 2);
                            _preciom1 = precioantesimporte + risti + iepsi;
                        }
                        //verificar si se acepta un redondeo
                        if (_IdRedondeo > 1)
                        {
                            // Rounding steps are 0.10, 0.50 or 1. Any other setting gives 0, and
                            // then no rounding is done.
                            decimal valorredondeo = GetRedondeador(_IdRedondeo);
                            decimal precioredondeado = 0;
                            if (valorredondeo > 0)
                            {
                                // Rounds the price that belongs to the article's currency. This is
                                // _precio when the article is in ClassM1Loc's currency, and
                                // _preciom1 otherwise.
                                decimal precioredondear = idmonedaart == ClassM1Loc.IdMoneda ? _precio : _preciom1;
                                // Rounds up to the next multiple of the step. For example, 125.28
                                // with a step of 0.50 gives a remainder of 0.28 and a result of
                                // 125.50. A price that is already a multiple stays at 0 here, so
                                // nothing changes and the plain price update is used.
                                decimal resto = precioredondear % valorredondeo;
                                if (resto > 0)
                                {
                                    decimal parte = precioredondear - resto;
                                    precioredondeado = parte + valorredondeo;
                                }
                            }
                            // A rounded value above 0 is the only signal that rounding took place.
                            if (precioredondeado > 0)
                            {
                                if (idmonedaart == ClassM1Loc.IdMoneda)
                                {
                                    _precio = precioredondeado;
                                    _preciom1 = precioredondeado;
                                    // The margin and factor 4 are derived from the rounded price
                                    // and the cost used above. A zero cost throws
                                    // DivideByZeroException.
                                    _margen = RecalcularMargenbase(_precio, costoarilocal, dtImpuestosTraslados);
                                    _fa4 = CalcularMargenF4(_precio, costoarilocal);
                                    recalcular = "precioymargen";
                                }
                                else
                                {
                                    // In the other currency, only the main-currency price is
                                    // rounded. The margin comes from that price, and the
                                    // purchase-currency price is then rebuilt from that margin, so
                                    // both prices agree.
                                    _preciom1 = precioredondeado;
                                    _margen = RecalcularMargenbase(_preciom1, costopriloca, dtImpuestosTraslados);
                                    _fa4 = CalcularMargenF4(_preciom1, costopriloca);
                                    recalcular = "precioymargen";
                                    //Volver a calcular el precio de la moneda extranjera
                                    margen = 1 + (_margen / 100);
                                    // Uses costoarilocal, which for a package is already
                                    // multiplied by Contenido.
                                    nuevoprecioi = Math.Round(costoarilocal * margen, 6);
                                    risti = 0;
                                    iepsi = 0;
                                    postocioniepstres = GetPrecioConIeps(nuevoprecioi, dtImpuestosTraslados);
                                    GetImpuestoImporte(nuevoprecioi, postocioniepstres, dtImpuestosTraslados, out risti,
                                        out iepsi);
                                    precioantesimportei = Math.Round(nuevoprecioi, 2);
                                    _precio = precioantesimportei + risti + iepsi;
                                }
                            }
                        }
                        //insertar sentencias
                        switch (recalcular)
                        {
                            // The rounded case writes the margin, factor 4 and both prices. For
                            // schedule 1 it also updates the scale working margin.
                            case "precioymargen":
                                sb.AppendLine(ClassSucs.UpdatePrecioArticulosMargenF4Str(idart, idsuc, horp_id, _margen.ToString(),
                                    _fa4.ToString(), _precio.ToString(), _preciom1.ToString()));
                                //Si es la horario 1, actualizar la escala de precios
                                if (horp_id == 1)
                                {
                                    //Actualizar el valor si es 1
                                    sb.AppendLine(ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idart.ToString(), idsuc, _margen.ToString()));

                                }
                                break;
                            // Without rounding, only the two prices are written. _margen and _fa4
                            // are not recomputed on this path.
                            default:
                                sb.AppendLine(ClassSucs.UpdatePrecioArticulosCla2Str(idart, idsuc, horp_id, _precio.ToString(), _preciom1.ToString()));
                                break;
                        }
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Works like RecalcularPrecioClasicoCosto, except that the margin is first derived from
        /// the article's current PrecioM1 and not taken from the stored Margen.
        /// </summary>
        private string RecalcularPrecioClasicoPrecio(DataTable dtArticulos)
        {
            StringBuilder sb = new StringBuilder();
            foreach (int idsuc in _ListaSucII)
            {
                foreach (DataRow dr in dtArticulos.Rows)
                {
                    string recalcular = string.Empty;
                    int idart = Convert.ToInt32(dr["art_id"]);
                    DataTable dtImpuestosTraslados = ClassImpu.LeerArticulosImpuestos(idart, idsuc);
                    foreach (DataRow drh in _dtHorarios.Rows)
                    {
                        int horp_id = Convert.ToInt32(drh["horp_id"]);

                        ClassArtLoc = new claseArticulosaLocal(idart, idsuc, horp_id);
                        //Obtener Nuevo Precio
                        decimal precioconimpusti = SumarImpuestosbase(ClassArtLoc.PrecioM1, dtImpuestosTraslados);
                        decimal margen = RecalcularMargenbase(precioconimpusti, ClassArtLoc.CostoUnidadM1, dtImpuestosTraslados);
                        int idmonedaart = ClassArtLoc.IdMoneda;
                        decimal tipocambioart = ClassArtLoc.TipoCambio;
                        decimal contenido = ClassArtLoc.Contenido;
                        decimal costocompraarilocal = ClassArtLoc.CostoCompraMC;
                        decimal costoarilocal = ClassArtLoc.CostoUnidadMC;
                        decimal cosocompraprilocal = ClassArtLoc.CostoCompraM1;
                        decimal costopriloca = ClassArtLoc.CostoUnidadM1;
                        // For example, a derived margin of 25 gives a multiplier of 1.25, which is
                        // then applied to the cost in the same way as in the cost-based routine.
                        var margenPorcentaje = 1 + (margen / 100);
                        if (ClassArtLoc.Paquete)
                        {
                            costoarilocal = Math.Round(costocompraarilocal * contenido, 6);
                        }
                        //Esto es para la moneda de compra
                        decimal nuevoprecioi = Math.Round(costoarilocal * margenPorcentaje, 6);
                        decimal risti = 0;
                        decimal iepsi = 0;
                        decimal postocioniepstres = GetPrecioConIeps(nuevoprecioi, dtImpuestosTraslados);
                        GetImpuestoImporte(nuevoprecioi, postocioniepstres, dtImpuestosTraslados, out risti, out iepsi);
                        decimal precioantesimportei = Math.Round(nuevoprecioi, 2);
                        _precio = precioantesimportei + risti + iepsi;
                        //Precio se obtuvo, convertir mis moneda principal y obterner el precio
                        _preciom1 = _precio;
                        //Obterner precio en moneda accesoria
                        if (idmonedaart == ClassM2Loc.IdMoneda)
                        {
                            // For an article in ClassM2Loc's currency, the main-currency price is
                            // rebuilt from CostoUnidadM1 with the same multiplier.
                            decimal nuevoprecioi2 = Math.Round(costopriloca * margenPorcentaje, 6);
                            risti = 0;
                            iepsi = 0;
                            postocioniepstres = GetPrecioConIeps(nuevoprecioi2, dtImpuestosTraslados);
                            GetImpuestoImporte(nuevoprecioi2, postocioniepstres, dtImpuestosTraslados, out risti, out iepsi);
                            var precioantesimporte = Math.Round(nuevoprecioi2, 2);
                            _preciom1 = precioantesimporte + risti + iepsi;
                        }
                        //verificar si se acepta un redondeo
                        if (_IdRedondeo > 1)
                        {
                            decimal valorredondeo = GetRedondeador(_IdRedondeo);
                            decimal precioredondeado = 0;
                            if (valorredondeo > 0)
                            {
                                // The rounding and the recomputation that follows it are the same
                                // as in RecalcularPrecioClasicoCosto.
                                decimal precioredondear = idmonedaart == ClassM1Loc.IdMoneda ? _precio : _preciom1;
                                decimal resto = precioredondear % valorredondeo;
                                if (resto > 0)
                                {
                                    decimal parte = precioredondear - resto;
                                    precioredondeado = parte + valorredondeo;
                                }
                            }
                            if (precioredondeado > 0)
                            {
                                if (idmonedaart == ClassM1Loc.IdMoneda)
                                {
                                    _precio = precioredondeado;
                                    _preciom1 = precioredondeado;
                                    _margen = RecalcularMargenbase(_precio, costoarilocal, dtImpuestosTraslados);
                                    _fa4 = CalcularMargenF4(_precio, costoarilocal);
                                    recalcular = "precioymargen";
                                }
                                else
                                {
                                    // Rounds only the main-currency price, then rebuilds the
                                    // purchase-currency price from the new margin.
                                    _preciom1 = precioredondeado;
                                    _margen = RecalcularMargenbase(_preciom1, costopriloca, dtImpuestosTraslados);
                                    _fa4 = CalcularMargenF4(_preciom1, costopriloca);
                                    recalcular = "precioymargen";
                                    //Volver a calcular el precio de la moneda extranjera
                                    margenPorcentaje = 1 + (_margen / 100);
                                    nuevoprecioi = Math.Round(costoarilocal * margenPorcentaje, 6);
                                    risti = 0;
                                    iepsi = 0;
                                    postocioniepstres = GetPrecioConIeps(nuevoprecioi, dtImpuestosTraslados);
                                    GetImpuestoImporte(nuevoprecioi, postocioniepstres, dtImpuestosTraslados, out risti,
                                        out iepsi);
                                    precioantesimportei = Math.Round(nuevoprecioi, 2);
                                    _precio = precioantesimportei + risti + iepsi;
                                }
                            }
                        }
                        //insertar sentencias
                        switch (recalcular)
                        {
                            // Writes the margin, factor 4 and both prices. For schedule 1 it also
                            // updates the scale.
                            case "precioymargen":
                                sb.AppendLine(ClassSucs.UpdatePrecioArticulosMargenF4Str(idart, idsuc, horp_id, _margen.ToString(),
                                    _fa4.ToString(), _precio.ToString(), _preciom1.ToString()));
                                //Si es la horario 1, actualizar la escala de precios
                                if (horp_id == 1)
                                {
                                    //Actualizar el valor si es 1
                                    sb.AppendLine(ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idart.ToString(), idsuc, _margen.ToString()));

                                }
                                break;
                            // Without rounding, only the prices are written.
                            default:
                                sb.AppendLine(ClassSucs.UpdatePrecioArticulosCla2Str(idart, idsuc, horp_id, _precio.ToString(), _preciom1.ToString()));
                                break;
                        }
                    }
                }
            }
            return sb.ToString();
        }
        #endregion
        #region funciones recalcular precio

        /// <summary>
        /// Returns the percentage margin of a price that includes taxes over a cost. The price is
        /// divided by the transfer rate, then by the amount factor when that factor exceeds 1, then
        /// by the cost. One is subtracted, the result is multiplied by 100 and it is truncated to 6
        /// decimals. A zero rate, factor or cost throws DivideByZeroException.
        /// </summary>
        private decimal RecalcularMargenbase(decimal precio, decimal costo, DataTable dtImpuestosTraslados)
        {
            decimal margen = 0;
            decimal precioconimpu = 0;
            decimal precioanteimportiepss = 0;
            decimal tasatraslado = 0;
            decimal importetraslado = 0;
            // Both values start at 0 and are filled through ref by ClassAb.GetTrasladoTasa.
            ClassAb.GetTrasladoTasa(dtImpuestosTraslados, ref tasatraslado, ref importetraslado);
            //Checar si existe un traslado importe
            if (importetraslado > 1)
            {
                // For example, 125.28 / 1.16 = 108 and 108 / 1.08 = 100. A cost of 80 then gives a
                // margin of 25.
                precioconimpu = precio / tasatraslado;
                precioanteimportiepss = precioconimpu / importetraslado;
                margen = precioanteimportiepss / costo;
                // Truncates toward zero instead of rounding, so 24.9999999 becomes 24.999999.
                margen = ClassAb.DecTruncate((margen - 1) * 100, 6);
            }
            else
            {
                // With a factor of 1 or less, only the rate is removed. For example, 116 / 1.16 /
                // 80 gives a margin of 25.
                precioconimpu = precio / tasatraslado;
                margen = precioconimpu / costo;
                margen = ClassAb.DecTruncate((margen - 1) * 100, 6);
            }
            return margen;
        }

        /// <summary>
        /// Gives factor 4 as the price divided by the unit cost and by factors 1, 2 and 3, rounded
        /// to 6 decimals. For example, 150 / 100 / 1 / 1.2 / 1 gives 1.25. The factors are
        /// converted with the mexico format provider, and a zero factor or cost throws.
        /// </summary>
        private decimal CalcularMargenF4(decimal precio, decimal costounidad)
        {
            decimal _pFactor1 = Convert.ToDecimal(_Factor1, mexico);
            decimal _pFactor2 = Convert.ToDecimal(_Factor2, mexico);
            decimal _pFactor3 = Convert.ToDecimal(_Factor3, mexico);
            decimal fa4 = 0;
            fa4 = Math.Round(precio / costounidad / _pFactor1 / _pFactor2 / _pFactor3, 6);
            return fa4;
        }

        /// <summary>
        /// Returns the unit price raised by the rate of the row with clave "003", rounded to 6
        /// decimals. For example, 100 at 8 gives 108. If there are several such rows, the last one
        /// wins. If there are none, the result is 0.
        /// </summary>
        private decimal GetPrecioConIeps(decimal preciosunitario, DataTable dtImpuestosTraslados)
        {
            decimal precio = 0;
            foreach (DataRow dr in dtImpuestosTraslados.Rows)
            {
                string clavesat = dr["imp_clavesat"].ToString();
                decimal tasa = Convert.ToDecimal(dr["imp_tasa"]);
                // Rows with other claves are skipped.
                if (clavesat != "003") continue;
                decimal tasa1 = 1 + (tasa / 100);
                precio = Math.Round(preciosunitario * tasa1, 6);
            }
            return precio;
        }

        /// <summary>
        /// Adds up tax amounts in cents. Rows "001" and "002" go to trasimpo and rows "003" go to
        /// impimpo, and rows with other claves are ignored. Each amount is rounded to 2 decimals
        /// before it is added.
        /// </summary>
        private void GetImpuestoImporte(decimal preciosunitario, decimal precioconiepstras, DataTable dtImpuestosTraslados, out decimal trasimpo, out decimal impimpo)
        {
            decimal _trasimpo = 0;
            decimal _impimpo = 0;
            foreach (DataRow dr in dtImpuestosTraslados.Rows)
            {
                string clavesat = dr["imp_clavesat"].ToString();
                decimal tasa = Convert.ToDecimal(dr["imp_tasa"]);
                var porciento = tasa.ToString("##0.######") + "%";
                decimal tasa1 = (tasa / 100);
                switch (clavesat)
                {
                    case "001":
                    case "002":
                        // When a "003" price exists, rates "001" and "002" apply to that raised
                        // price. For example, 16 on 108 gives 17.28. Otherwise they apply to the
                        // unit price.
                        if (precioconiepstras > 0)
                        {
                            _trasimpo += Math.Round(precioconiepstras * tasa1, 2);
                        }
                        else
                        {
                            _trasimpo += Math.Round(preciosunitario * tasa1, 2);
                        }
                        break;
                    // The "003" amount is always taken on the unit price. For example, 8 on 100
                    // gives 8.00.
                    case "003":
                        _impimpo += Math.Round(preciosunitario * tasa1, 2);
                        break;
                }
            }
            // Both outputs are assigned only after the loop, so the caller sees the totals over
            // all rows.
            trasimpo = _trasimpo;
            impimpo = _impimpo;
        }

        /// <summary>
        /// Maps the rounding setting to a step: 2 gives 0.10, 3 gives 0.50 and 4 gives 1. The
        /// settings 1 and 5, and any other value, give 0, which callers treat as no rounding.
        /// </summary>
        private decimal GetRedondeador(int idredondeo)
        {
            decimal redondeador = 0;
            switch (idredondeo)
            {
                case 1:

                    break;
                case 2:
                    redondeador = 0.10m;
                    break;
                case 3:
                    redondeador = 0.50m;
                    break;
                case 4:
                    redondeador = 1;
                    break;
                case 5:

                    break;
            }
            return redondeador;
        }

        /// <summary>
        /// Adds the taxes to a price without taxes: the price is multiplied by the transfer rate,
        /// then by the amount factor when that factor exceeds 1, and the result is rounded to 2
        /// decimals. For example, 100 × 1.16 × 1.08 gives 125.28.
        /// </summary>
        private decimal SumarImpuestosbase(decimal precio, DataTable dtImpuestosTraslados)
        {
            decimal precioSumaImp = 0;
            decimal tasatraslado = 0;
            decimal importetraslado = 0;
            ClassAb.GetTrasladoTasa(dtImpuestosTraslados, ref tasatraslado, ref importetraslado);
            //Checar si existe un traslado importe
            if (importetraslado > 1)
            {
                precioSumaImp = precio * tasatraslado;
                precioSumaImp = precioSumaImp * importetraslado;
                precioSumaImp = Math.Round(precioSumaImp, 2);
            }
            else
            {
                // With a factor of 1 or less, only the rate applies. For example, 100 × 1.16 gives
                // 116.00.
                precioSumaImp = precio * tasatraslado;
                precioSumaImp = Math.Round(precioSumaImp, 2);
            }
            return precioSumaImp;
        }
        #endregion
        #region funciones para actualizar comisiones
        /// <summary>
        /// Sets the sales commission in one batch. It can update the filters of _IdCla1, and the
        /// commission rows of the articles of _IdCla1 or _IdCla2, depending on three flags. Nothing
        /// is sent if the batch ends up empty.
        /// </summary>
        private void UpdateComisionVenta()
        {
            DataTable dtiArt = new DataTable();
            String lsp = string.Empty;
            if (_ActualizarCla2)
            {
                // Filters are read in the order of "nombre", and each one gets the next
                // consecutive value in the declared variable before its update.
                DataTable dtFiltros = ClassCla2Loc.LeerFiltrosDeFiltro1(_IdCla1, "nombre");
                String filtro2cons = "@cla2cons" + _idsuco.ToString() + "t" + _idtero.ToString();
                // The variable is declared once, before any statement that uses it, and its name
                // carries the same _idsuco and _idtero suffix as the call name.
                lsp += ClassC.VariableDeclarar(filtro2cons, "BIGINT");
                foreach (DataRow dr in dtFiltros.Rows)
                {
                    int fil_id = Convert.ToInt32(dr["fil_id"]);
                    lsp += ClassCla2.SiguienteConsecutivoOldStr(filtro2cons);
                    lsp += ClassCla2.UpdateFiltro2Str(filtro2cons, fil_id, _ComisionVenta, _ComisionTipo);
                }
            }
            // If both article flags are set, the _IdCla2 list read next replaces this one, so only
            // the articles of _IdCla2 are updated.
            if (_ActualizarArtCla1)
            {
                dtiArt = ClassCla1Loc.LeerIdsArticulos(_IdCla1);
            }
            if (_ActualizarArtCla2)
            {
                dtiArt = ClassCla2Loc.LeerIdsArticulos(_IdCla2);
            }
            // When no article flag is set, dtiArt is the empty table created above, so only the
            // filter statements, if any, are sent.
            bool b = ClassAb.DatatableWhithRows(dtiArt);
            if (b)
            {
                //Actualizar artículos desde dtart
                foreach (int idsuc in _ListaSucCV)
                {
                    // For each branch in _ListaSucCV and each article, the existing commission is
                    // deleted before the new one is inserted, so each article ends up with one row
                    // per branch.
                    foreach (DataRow dr in dtiArt.Rows)
                    {
                        string idarticulo = dr["art_id"].ToString();
                        lsp += ClassArtComi.DeleteComiArtStr(idarticulo, idsuc);
                        lsp += ClassArtComi.InsertComiStr(idarticulo, idsuc, _ComisionVenta, _ComisionTipo);
                    }
                }
                lsp += ClassArt.ProtegerArticulos(_idsuco, _idtero, dtiArt);
            }
            // Checks the length so that an empty batch never results in a call.
            b = lsp.Length > 0;
            if (b)
            {
                string spname = "gencomiventsps" + _idsuco.ToString() + "t" + _idtero.ToString();
                b = ClassC.LlamarSp(spname, lsp, "nube");
            }
        }

        #endregion
        #region funciones para actualizar porciento especial
        /// <summary>
        /// Writes _PorcientoEspecial for every article of _IdCla2 in every branch of _ListaSucPE,
        /// together with the protection statements. An empty classification produces no call.
        /// </summary>
        private void UpdatePE()
        {
            string lsp = string.Empty;
            DataTable dtArts = ClassCla2Loc.LeerIdsArticulos(_IdCla2);
            bool b = ClassAb.DatatableWhithRows(dtArts);
            if (b)
            {
                foreach (int idsuc in _ListaSucPE)
                {
                    foreach (DataRow dr in dtArts.Rows)
                    {
                        String idarticulo = dr["art_id"].ToString();
                        lsp += ClassSucs.UpdatePrecioArtPorcientoEspecial(idarticulo, idsuc, _PorcientoEspecial);
                    }
                }
                lsp += ClassArt.ProtegerArticulos(_idsuco, _idtero, dtArts);
            }
            // The batch is empty only when the classification has no articles.
            b = lsp.Length > 0;
            if (b)
            {
                string spname = "genporespsps" + _idsuco.ToString() + "t" + _idtero.ToString();
                b = ClassC.LlamarSp(spname, lsp, "nube");
            }
        }
        #endregion
        #region funciones para actualizar factores
        /// <summary>
        /// Writes factors 2, 3 and 4 for the articles of _IdCla2. Each factor uses its own branch
        /// list and is written only when its flag is set. The routine then appends a price or
        /// margin recalculation, and sends everything as one batch. It returns early when no flag
        /// is set or when there are no articles.
        /// </summary>
        private void UpdateFactores()
        {
            bool b = (_ActualizarF2 || _ActualizarF3) || _ActualizarF4;
            if (!b) return;
            string lsp = string.Empty;
            DataTable dtArts = ClassCla2Loc.LeerIdsArticulos(_IdCla2);
            b = ClassAb.DatatableWhithRows(dtArts);
            if (!b) return;
            // Each factor has its own branch list, so a branch can receive factor 2 without factor
            // 3.
            if (_ActualizarF2)
            {
                foreach (int idsuc in _ListaSucF2)
                {
                    foreach (DataRow dr in dtArts.Rows)
                    {
                        String idarticulo = dr["art_id"].ToString();
                        lsp += ClassSucs.UpdatePrecioArtF2(idarticulo, idsuc, _Factor2);
                    }
                }
            }
            if (_ActualizarF3)
            {
                foreach (int idsuc in _ListaSucF3)
                {
                    foreach (DataRow dr in dtArts.Rows)
                    {
                        String idarticulo = dr["art_id"].ToString();
                        lsp += ClassSucs.UpdatePrecioArtF3(idarticulo, idsuc, _Factor3);
                    }
                }
            }
            if (_ActualizarF4)
            {
                foreach (int idsuc in _ListaSucF4)
                {
                    foreach (DataRow dr in dtArts.Rows)
                    {
                        String idarticulo = dr["art_id"].ToString();
                        lsp += ClassSucs.UpdatePrecioArtF4(idarticulo, idsuc, _Factor4);
                    }
                }
            }

            // This switch recognizes "recalcularprecio", which CalcularPreciosArts does not. Any
            // other value leaves the prices and margins unchanged.
            switch (_TipoPrecio)
            {
                case "recalcularprecio":
                    lsp += RecalcularPrecioClasicoF(dtArts);
                    break;
                case "recalcularmargen":
                    lsp += RecalcularMargenClasicoF(dtArts);
                    break;
            }
            // The protection statements are added after the updates and recalculations and go in
            // the same call.
            lsp += ClassArt.ProtegerArticulos(_idsuco, _idtero, dtArts);
            b = lsp.Length > 0;
            if (!b) return;
            string spname = "genartfactss" + _idsuco.ToString() + "t" + _idtero.ToString();
            b = ClassC.LlamarSp(spname, lsp, "nube");
        }

        /// <summary>
        /// Rebuilds prices from cost and the four factors for schedule 1 only, in each branch of
        /// _ListaSucPrecios. The price is cost × factor 2 × factor 3 × factor 4, rounded to 2
        /// decimals, then times factor 1, rounded to 2. For example, 10 × 1.2 × 1 × 1.5 = 18.00,
        /// and 18.00 × 1.16 = 20.88. Every article gets a full margin, factor 4 and price update,
        /// plus a scale update.
        /// </summary>
        private string RecalcularPrecioClasicoF(DataTable dtArticulos)
        {
            string lsp = string.Empty;
            foreach (int idsuc in _ListaSucPrecios)
            {
                foreach (DataRow dr in dtArticulos.Rows)
                {
                    String recalcular = string.Empty;
                    int idart = Convert.ToInt32(dr["art_id"]);
                    // Loads schedule 1 only, so other schedules are not changed by this path.
                    ClassArtLoc = new claseArticulosaLocal(idart, idsuc, 1);
                    DataTable dtImpuestosTraslados = ClassImpu.LeerArticulosImpuestos(idart, idsuc);
                    //Obtener Nuevo Precio
                    int idmonedaart = ClassArtLoc.IdMoneda;
                    decimal tipocambioart = ClassArtLoc.TipoCambio;
                    decimal contenido = ClassArtLoc.Contenido;
                    decimal costocompraarilocal = ClassArtLoc.CostoCompraMC;
                    decimal costoarilocal = ClassArtLoc.CostoUnidadMC;
                    decimal cosocompraprilocal = ClassArtLoc.CostoCompraM1;
                    decimal costopriloca = ClassArtLoc.CostoUnidadM1;
                    // Factor 1 is used as it is, while factors 2, 3 and 4 are converted with the
                    // mexico format provider. _fa4 is overwritten with factor 4 for each article.
                    decimal _pFactor1 = _Factor1;
                    decimal _pFactor2 = Convert.ToDecimal(_Factor2, mexico);
                    decimal _pFactor3 = Convert.ToDecimal(_Factor3, mexico);
                    _fa4 = Convert.ToDecimal(_Factor4, mexico);
                    if (ClassArtLoc.Paquete)
                    {
                        costoarilocal = Math.Round(costocompraarilocal * contenido, 6);
                    }
                    //Esto es para la moneda de compra
                    decimal nuevoprecioi = Math.Round(costoarilocal * _pFactor2 * _pFactor3 * _fa4, 6);
                    // Rounds to 2 decimals before factor 1 is applied, and rounds again after.
                    decimal precioantesimporte = Math.Round(nuevoprecioi, 2);
                    _precio = Math.Round(precioantesimporte * _pFactor1, 2);

                    _preciom1 = _precio;
                    // For an article in ClassM2Loc's currency, the purchase cost is converted with
                    // ClassM1Loc's operation and the article's exchange rate. It is then divided
                    // by Contenido, or, for a package, multiplied by Contenido, and the same
                    // factors give the main-currency price. A zero Contenido throws.
                    if (idmonedaart == ClassM2Loc.IdMoneda)
                    {
                        costocompraarilocal = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, costocompraarilocal, tipocambioart);
                        costoarilocal = Math.Round(costocompraarilocal / contenido, 6);
                        if (ClassArtLoc.Paquete)
                        {
                            costoarilocal = Math.Round(costocompraarilocal * contenido, 6);
                        }
                        nuevoprecioi = Math.Round(costoarilocal * _pFactor2 * _pFactor3 * _fa4, 6);
                        precioantesimporte = Math.Round(nuevoprecioi, 2);
                        _preciom1 = Math.Round(precioantesimporte * _pFactor1, 2);
                    }
                    // Takes the margin from ClassAb.GetMargen on the main-currency price and
                    // CostoUnidadM1. Rounding may replace it below.
                    _margen = ClassAb.GetMargen(_preciom1, costopriloca, dtImpuestosTraslados);
                    //verificar si se acepta un redondeo
                    if (_IdRedondeo > 1)
                    {
                        // Uses the same steps as GetRedondeador: 0.10, 0.50 or 1. Other settings
                        // give 0, and then nothing is rounded.
                        decimal valorredondeo = 0;
                        switch (_IdRedondeo)
                        {
                            case 1:

                                break;
                            case 2:
                                valorredondeo = 0.10m;
                                break;
                            case 3:
                                valorredondeo = 0.50m;
                                break;
                            case 4:
                                valorredondeo = 1;
                                break;
                            case 5:

                                break;
                        }
                        decimal precioredondeado = 0;
                        if (valorredondeo > 0)
                        {
                            // Rounds up to the next multiple of the step. For example, 20.88 with
                            // a step of 1 gives 21. A price that is already a multiple is left as
                            // it is.
                            decimal precioredondear = idmonedaart == ClassM1Loc.IdMoneda ? _precio : _preciom1;
                            decimal resto = precioredondear % valorredondeo;
                            if (resto > 0)
                            {
                                decimal parte = precioredondear - resto;
                                precioredondeado = parte + valorredondeo;
                            }
                        }
                        // When the article is in ClassM1Loc's currency, both prices take the
                        // rounded value and the margin and factor 4 are recomputed from it.
                        if (precioredondeado > 0)
                        {
                            if (idmonedaart == ClassM1Loc.IdMoneda)
                            {
                                _precio = precioredondeado;
                                _preciom1 = precioredondeado;
                                _margen = RecalcularMargenbase(_precio, costoarilocal, dtImpuestosTraslados);
                                _fa4 = CalcularMargenF4(_precio, costoarilocal);
                                recalcular = "precioymargen";
                            }
                            else
                            {
                                // In the other currency, the main-currency price is rounded, and
                                // factor 4 is recomputed from it. The purchase-currency price is
                                // then rebuilt with that new factor 4.
                                _preciom1 = precioredondeado;
                                _margen = RecalcularMargenbase(_preciom1, costopriloca, dtImpuestosTraslados);
                                _fa4 = CalcularMargenF4(_preciom1, costopriloca);
                                recalcular = "precioymargen";
                                //Volver a calcular el precio de la moneda extranjera
                                nuevoprecioi = Math.Round(costoarilocal * _pFactor2 * _pFactor3 * _fa4, 6);
                                precioantesimporte = Math.Round(nuevoprecioi, 2);
                                _precio = precioantesimporte * _pFactor1;
                            }
                        }
                    }
                    //insertar sentencias
                    lsp += ClassSucs.UpdatePrecioArticulosMargenF4Str(idart, idsuc, 1, _margen.ToString(),
                        _fa4.ToString(), _precio.ToString(), _preciom1.ToString());
                    //Actualizar el valor
                    lsp += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idart.ToString(), idsuc, _margen.ToString());
                }
            }
            // The string holds one price update and one scale update per article and branch, in
            // branch order.
            return lsp;
        }

        /// <summary>
        /// Leaves prices as they are and, for schedule 1 in each branch of _ListaSucPrecios, writes
        /// the margin and the factor 4 implied by the current PrecioM1 and CostoUnidadM1.
        /// </summary>
        private string RecalcularMargenClasicoF(DataTable dtArticulos)
        {
            String lsp = string.Empty;
            foreach (int idsuc in _ListaSucPrecios)
            {
                foreach (DataRow dr in dtArticulos.Rows)
                {
                    int idart = Convert.ToInt32(dr["art_id"]);
                    ClassArtLoc = new claseArticulosaLocal(idart, idsuc, 1);
                    decimal _pFactor1 = _Factor1;
                    decimal _pFactor2 = Convert.ToDecimal(_Factor2, mexico);
                    decimal _pFactor3 = Convert.ToDecimal(_Factor3, mexico);
                    // Factor 4 is the value that reproduces the current price from cost and
                    // factors 1 to 3. For example, 20.88 / 10 / 1.16 / 1.2 / 1 gives 1.5. A zero
                    // cost or factor throws.
                    decimal fa4 = Math.Round((ClassArtLoc.PrecioM1 / ClassArtLoc.CostoUnidadM1 / _pFactor1 / _pFactor2 / _pFactor3), 6);
                    DataTable dtImpuestosTraslados = ClassImpu.LeerArticulosImpuestos(idart, idsuc);
                    // The margin comes from ClassAb.GetMargen, not from RecalcularMargenbase, and
                    // is formatted with six decimals.
                    decimal margen = ClassAb.GetMargen(ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1, dtImpuestosTraslados);
                    String margenstr = margen.ToString("##0.000000");
                    // Uses the five-argument update, which carries no prices, so only the margin
                    // and factor 4 are written.
                    lsp += ClassSucs.UpdatePrecioArticulosMargenF4Str(idart, idsuc, 1, margenstr, fa4.ToString());
                    //Actualizar el valor
                    lsp += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idart.ToString(), idsuc, margenstr);
                }
            }
            return lsp;
        }
        #endregion
        #region funciones tipo redondeo
        /// <summary>
        /// Stores _IdRedondeo on the articles of _IdCla2 and protects the same articles, all in one
        /// batch.
        /// </summary>
        private void UpdateTipoRedondeo()
        {
            String sp = string.Empty;
            sp += ClassArt.UpdateArtTipoRedondeo(_IdCla2, _IdRedondeo);
            var dtArticulos = ClassCla2Loc.LeerIdsArticulos(_IdCla2);
            sp += ClassArt.ProtegerArticulos(_idsuco, _idtero, dtArticulos);
            //Hacer el update de las articulos
            string spname = "atrs" + _idsuco.ToString() + "t" + _idtero.ToString();
            // The result of the call is stored but not used.
            bool b = ClassC.LlamarSp(spname, sp, "nube");
        }
        #endregion

        #region Puntos de venta
        /// <summary>
        /// Applies the color, bold, white-letter and show-name settings to the articles of _IdCla2
        /// through one update built for the whole classification, then adds the protection of those
        /// articles.
        /// </summary>
        private void UpdateArtTouchCla2()
        {
            String sp = string.Empty;
            sp += ClassArtTouch.UpdateArticuloDeCla2Str(_IdCla2, _Colora, _Colorr, _Colorg, _Colorb, _LetraBold, _LetraBlanca, _MostrarNombre);
            //Hacer el update de las articulos
            var dtArticulos = ClassCla2Loc.LeerIdsArticulos(_IdCla2);
            sp += ClassArt.ProtegerArticulos(_idsuco, _idtero, dtArticulos);
            //Hacer el update de las articulos
            string spname = "atc2s" + _idsuco.ToString() + "t" + _idtero.ToString();
            bool b = ClassC.LlamarSp(spname, sp, "nube");
        }
        /// <summary>
        /// Same as UpdateArtTouchCla2, for _IdCla3. The protected articles come from
        /// LeerIdsArticulosTodos.
        /// </summary>
        private void UpdateArtTouchCla3()
        {
            String sp = string.Empty;
            sp += ClassArtTouch.UpdateArticuloDeCla3Str(_IdCla3, _Colora, _Colorr, _Colorg, _Colorb, _LetraBold, _LetraBlanca, _MostrarNombre);
            //Hacer el update de las articulos
            var dtArticulos = ClassCla3Loc.LeerIdsArticulosTodos(_IdCla3);
            sp += ClassArt.ProtegerArticulos(_idsuco, _idtero, dtArticulos);
            //Hacer el update de las articulos
            string spname = "atc3s" + _idsuco.ToString() + "t" + _idtero.ToString();
            bool b = ClassC.LlamarSp(spname, sp, "nube");
        }
        #endregion

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
