/*
 * Manages the order lines of this order-taking form. Articles, separators and comments are added
 * as rows to the in-memory table _dtdettemp. After each addition the grid is rebuilt from that
 * table, sorted by position and subposition, and then the last row is selected, totals are
 * recalculated and the grid width is adjusted. Quantity and price edits change grid cells
 * directly, then call RefreshGrid and CalcularTotales. CalcularTotales reprices every row in both
 * currencies before it sums them. Dialog results come back through claseTemporalv.Seleccionado and
 * claseTemporalv.Teclado[0], and several methods reassign the shared ClassArtLoc field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVRest1Comandero : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one ordered article as a new top-level line with subposition 1 and the given
        /// quantity. Nothing is added when the article does not load (IdArticulo not above 0), or
        /// when it is a combo whose component list comes back without rows; in that combo case an
        /// alert is shown.
        /// </summary>
        private void IngresarDetalleNormal(int idarticulopadre, decimal cantidadd)
        {
            System.Data.DataTable dtCombo = new System.Data.DataTable();
            // Position and temporary id are taken before the article is validated, but they are
            // only written when a row is actually added.
            int posicion = SiguientePosicion();
            int subposicion = 1;
            int idtemporal = SiguienteIdTemporal();

            // Loads the article for the current branch into the shared ClassArtLoc field. For
            // combos that field is overwritten inside the component loop below, so afterwards it
            // holds the last component, not this article.
            ClassArtLoc = new claseArticulosaLocal(idarticulopadre, _idsucursal, 1);
            bool articulovalido = ClassArtLoc.IdArticulo > 0;
            if (articulovalido)
            {
                if (ClassArtLoc.Combo)
                {
                    dtCombo = ClassArtComLoc.LeerCombo(idarticulopadre);
                    articulovalido = ClassAb.DatatableWhithRows(dtCombo);
                    if (!articulovalido)
                    {
                        ClassAv.Alerta(TipoAlerta.Aviso, "ARTICULOS", "COMBO NO LEIDO");
                    }
                }
            }

            if (articulovalido)
            {
                // Two text forms of the quantity are kept: one formatted to 3 decimals by ClassAb,
                // and one from decimal.ToString, which keeps the value's own scale and uses the
                // current culture (2.5m gives "2.5").
                string strcantidad = ClassAb.DecimalToStr(cantidadd, 3);
                string strcantidadbase = cantidadd.ToString();
                int subposicionbase = 1;
                decimal margenxhorariobase = ClassArtLoc.Margen;

                decimal margenxhorariomaster = HorarioPrecioMargen(idarticulopadre);

                // A time-of-day margin replaces the article's base margin only when it is
                // positive. For example, base 30 and schedule 45 gives 45; when no schedule
                // matches, HorarioPrecioMargen returns 0 and the base 30 is kept.
                margenxhorariobase = margenxhorariomaster > decimal.Zero ? margenxhorariomaster : margenxhorariobase;

                // These locals exist only to feed Rows.Add below, in column order. Price, tax and
                // total columns start as "0" and are filled later, when CalcularTotales writes the
                // grid cells.
                string atributopesado = string.Empty;
                int personabase = _persona;
                string strcantidadbase1 = strcantidad;
                string nombrebase = ClassArtLoc.Nombre;
                string idarticuloincentivobase = "0";
                string subcuentaincentivobase = "0";
                string strcantidadbase2 = strcantidadbase;
                string strcostobase = ClassArtLoc.CostoUnidadM1str;
                string margenbase = margenxhorariobase.ToString();
                string comandabase = "0";
                string impresobase = "0";
                string horaprecioanteriorbase = "0";
                string idarticuloacompbase = "0";
                string strporcbase = "0";
                string strporcinbase = "0";
                string strporcioebase = "0";
                string strporccedulabase = "0";
                string strtrainbase = "0";
                string strtraiepsbase = "0";
                string strretisrbase = "0";
                string strretivabase = "0";
                string strretiepsbase = "0";
                string punitariobase = "0";
                string importebase = "0";
                string subtotalm1base = "0";
                string ivam1base = "0";
                string impuestosm1base = "0";
                string retisrm1base = "0";
                string retivam1base = "0";
                string retiepsm1base = "0";
                string totalm1base = "0";
                string nombreincentivobase = "0";
                string subcuentaincentivonombrebase = "0";
                string descuentom1base = "0";
                string descuentoporcbase = "0";
                string cedulam1base = "0";
                int subpos = subposicionbase;
                int idarticulobase = idarticulopadre;
                int canceladobase = 0;
                int enviadobase = 0;
                int posicionbase = posicion;
                int subposicionbase1 = subposicion;
                int idtemporalbase = idtemporal;
                int idareaproduccionbase = ClassArtLoc.IdAreaProduccion;
                int statuspreparacionbase = 1;
                int statusrecimprbase = 1;
                int combobase = ClassArtLoc.ComboInt;
                int cla2activoenventabase = ClassArtLoc.Cla2ActivoEnVentaInt;
                int registro = 1;

                // DataRowCollection.Add matches values to columns purely by position. Inserting,
                // removing or reordering any argument shifts every later value into the wrong
                // column, and nothing reports it unless the count exceeds the column count.
                _dtdettemp.Rows.Add(atributopesado, personabase, strcantidadbase1, nombrebase, idarticuloincentivobase, subcuentaincentivobase, strcantidadbase2, strcostobase, margenbase, comandabase, impresobase, horaprecioanteriorbase, idarticuloacompbase, strporcbase, strporcinbase, strporcioebase, strporccedulabase, strtrainbase, strtraiepsbase, strretisrbase, strretivabase, strretiepsbase, punitariobase, importebase, subtotalm1base, ivam1base, impuestosm1base, retisrm1base, retivam1base, retiepsm1base, totalm1base, nombreincentivobase, subcuentaincentivonombrebase, descuentom1base, descuentoporcbase, cedulam1base, subpos, idarticulobase, canceladobase, enviadobase, posicionbase, subposicionbase1, idtemporalbase, idareaproduccionbase, statuspreparacionbase, statusrecimprbase, combobase, cla2activoenventabase, registro);

                // Only rows with a positive cued_posicion reach the grid. Sorting by position,
                // then subposition, places rows that share a position directly under the one with
                // subposition 1.
                DataRow[] registros = _dtdettemp.Select("cued_posicion > 0", "cued_posicion ASC, cued_subposicion ASC");
                DataRowsToGrid(registros);

                // The last grid row is selected; given the sort, this is the new line only when
                // its position is the highest.
                int rngrid = dgvArticulos.RowCount - 1;
                SeleccionarRenglonGrid(rngrid);
                CalcularTotales();
                GridResponsive();

                // Combo components are not added to _dtdettemp or to the grid here. Each one is
                // written through ClassS.InsertCuentaDetalleComboTemp, linked to the parent by
                // idarticulopadre and the parent's position, and all of them share one timestamp.
                if (ClassArtLoc.Combo)
                {
                    System.DateTime fechahora = System.DateTime.Now;
                    foreach (DataRow dr in dtCombo.Rows)
                    {
                        // Each component gets its own combo position and combo temporary id, and
                        // its subposition is always 1.
                        int posicioncombo = SiguientePosicionCombo();
                        int subposicioncombo = 1;
                        int idtemporalcombo = SiguienteIdTemporalCombo();
                        int idarticulocombo = System.Convert.ToInt32(dr["com_idarticulo"]);
                        // The component quantity is passed on as the raw text of com_cantidad,
                        // while the price, tax and total arguments are all "0".
                        string strcantidadcombo = dr["com_cantidad"].ToString();
                        // Loaded with branch id 1. Only IdAreaProduccion is read from this load,
                        // but it still replaces the shared ClassArtLoc.
                        ClassArtLoc = new claseArticulosaLocal(idarticulocombo, 1, 1);
                        ClassArtTouLoc = new claseArticulosTouchLocal(idarticulocombo);
                        long idturno = 0;
                        int idfamilia = 0;
                        int idsubfamilia = 0;
                        int idfamiliatactil = 0;
                        System.DateTime fecha = fechahora;
                        int idejercicio = 0;
                        int idarticulo = idarticulocombo;
                        int idarticulopadrecombo = idarticulopadre;
                        int posicionpadre = posicion;
                        int persona = 0;
                        int personacombo = 0;
                        int comandado = 0;
                        string nombreart = ClassArtTouLoc.NombreCorto;
                        string incentivoarticulo = string.Empty;
                        string cantidadstr = strcantidadcombo;
                        string cantidadpeso = "1";
                        string cantidadpedida = "1";
                        string cantidadvendida = "0";
                        string cantidadcancelada = "0";
                        string porciva = "0";
                        string porciva2 = "0";
                        string porcieps = "0";
                        string porccedula = "0";
                        string porcisr = "0";
                        string trasladoiva = "0";
                        string trasladoieps = "0";
                        string retencionisr = "0";
                        string retencioniva = "0";
                        string retencionieps = "0";
                        string costostr = "0";
                        string preciostr = "0";
                        string preciostrsinimpuesto = "0";
                        string importetotalstr = "0";
                        string descuentostr = "0";
                        string itemstatusstr = "0";
                        string tiemponormal = "0";
                        string tiempominimo = "0";
                        string tiempomedio = "0";
                        string tiempomaximo = "0";
                        string subtotalstr = "0";
                        string ivastr = "0";
                        string impuestosstr = "0";
                        string totalstr = "0";
                        string cantidadentregada = "0";
                        int posicionpadrecombo = posicioncombo;
                        int subposcombo = subposicioncombo;
                        int idtemporalpadrecombo = idtemporalcombo;
                        int idareaproduccion = ClassArtLoc.IdAreaProduccion;
                        int statuspreparacion = 1;
                        int statusrecimpr = 0;
                        int cla2activoenventa = 1;

                        // The arguments are positional, like the Rows.Add above, so their order
                        // must match the method's parameter list exactly.
                        ClassS.InsertCuentaDetalleComboTemp(idturno, idfamilia, idsubfamilia, idfamiliatactil, fecha, idejercicio, idarticulo, idarticulopadrecombo, posicionpadre, persona, personacombo, comandado, nombreart, incentivoarticulo, cantidadstr, cantidadpeso, cantidadpedida, cantidadvendida, cantidadcancelada, porciva, porciva2, porcieps, porccedula, porcisr, trasladoiva, trasladoieps, retencionisr, retencioniva, retencionieps, costostr, preciostr, preciostrsinimpuesto, importetotalstr, descuentostr, itemstatusstr, tiemponormal, tiempominimo, tiempomedio, tiempomaximo, subtotalstr, ivastr, impuestosstr, totalstr, cantidadentregada, posicionpadrecombo, subposcombo, idtemporalpadrecombo, idareaproduccion, statuspreparacion, statusrecimpr, cla2activoenventa);
                    }
                }
            }
        }

        /// <summary>
        /// A separator is attached only when a grid cell is selected; either way, focus returns to
        /// the code box.
        /// </summary>
        private void IngresarSeparador(string Separador)
        {
            if (ClassAb.GridWhithCellsSel(dgvArticulos, 0))
            {
                TerminarSeparadorComentario(Separador);
            }
            FocusCodigo();
        }

        /// <summary>
        /// Attaches extra text to the selected line, and only when that line has subposition 1,
        /// which skips rows that are themselves attachments. Focus goes to the code box first, so
        /// every early return still leaves it there.
        /// </summary>
        private void IngresarComentario()
        {
            FocusCodigo();

            if (!ClassAb.GridWhithCellsSel(dgvArticulos, 0))
            {
                return;
            }

            bool activarpromociones = ClassAmbVenLoc.ActivarPromociones;
            bool concentrararticulos = ClassAmbVenLoc.ConcentrarArticulos;

            int renglon = dgvArticulos.SelectedCells[0].RowIndex;
            int subposicion = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcSubPosicion"].Value);

            if (subposicion != 1)
            {
                return;
            }

            int posicion = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcPosicion"].Value);
            int idarticulo = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
            string articulo = dgvArticulos.Rows[renglon].Cells["dgvcDescripcion"].Value.ToString();
            int persona = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcPersona"].Value);
            bool combo = System.Convert.ToBoolean(dgvArticulos.Rows[renglon].Cells["dgvcCombo"].Value);
            // The shared variant list is emptied before either dialog opens, so no variants from a
            // previous line carry over.
            claseTemporalv.ListaRestVariantes.Clear();
            if (combo)
            {
                // For a combo, the combo dialog gets the parent's article, position, person and a
                // fresh combo temporary id. This method does not refresh the grid or totals after
                // that dialog closes.
                int idtemporalcombo = SiguienteIdTemporalCombo();
                using (frmPVRest1ComanderoCombo f = new frmPVRest1ComanderoCombo())
                {
                    f._Apertura = _Apertura;
                    f._FolioComanda = _foliocomanda;
                    f._IdArticuloPadre = idarticulo;
                    f._Articulo = articulo;
                    f._PosicionPadre = posicion;
                    f._IdTemporalCombo = idtemporalcombo;
                    f._PersonaDetalle = persona;
                    f._TipoCambio = _tipocambioventa;
                    f._ArtBase = _btnbase;
                    f._ArtAltura = _btnaltura;
                    f._ArtLetra = _btnletra;
                    f._ActivarPromociones = activarpromociones;
                    f._ConcentrarArticulos = concentrararticulos;
                    f.ShowDialog();
                }
            }
            else
            {
                // _Respuesta is cleared first; unless it is true after the keyboard dialog closes,
                // the method stops and nothing is added.
                _Respuesta = false;
                using (frmTecladoComandas f = new frmTecladoComandas())
                {
                    AddOwnedForm(f);
                    f._Titulo = "COMENTARIOS";
                    f._Ventana = "frmPVRest1Comandero";
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }

                if (!_Respuesta)
                {
                    return;
                }

                System.Text.StringBuilder sbComentario = new StringBuilder();
                // Blank entries are skipped and each kept entry is written as "   ..." plus the
                // text and a line break. For example, ["sin cebolla", "", "extra queso"] becomes
                // two indented lines, and TrimEnd removes the last line break. If every entry is
                // blank, an empty text is still added as a row.
                foreach (string comentario in _Comentarios)
                {
                    if (comentario.Trim().Length <= 0)
                    {
                        continue;
                    }
                    sbComentario.AppendFormat("   ...{0}", comentario).AppendLine();
                }

                TerminarSeparadorComentario(sbComentario.ToString().TrimEnd());
            }
        }

        /// <summary>
        /// Adds a text-only row under the selected line. It copies that line's position, production
        /// area and person, and takes the next free subposition for that position. A cell must be
        /// selected; both callers check this before calling.
        /// </summary>
        private void TerminarSeparadorComentario(string info)
        {
            int renglon = dgvArticulos.SelectedCells[0].RowIndex;
            int idarticulo = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
            int posicion = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcPosicion"].Value);
            int idareaproduccion = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdAreaProduccion"].Value);
            int persona = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcPersona"].Value);
            int subposicion = SiguienteSubPosicion(posicion);
            int idtemporal = SiguienteIdTemporal();
            string incentivoarticulonombre = string.Empty;
            int personabase = persona;
            string cantidadstrbase = string.Empty;
            string nombrebase = info;
            string idarticulonventivobase = "0";
            string subcuentaincentivobase = "0";
            string strcantidadbase2 = "0";
            // Cost 1 with margin -100 gives a price factor of 1 + (-100 / 100) = 0 in
            // CalcularTotalRenglonM1Base. The row therefore prices to 0.00 and its price and
            // amount cells show blank.
            string costobase = "1";
            string margenbase = "-100";
            string comandabase = "0";
            string impresobase = "0";
            string horaprecioanteriorbase = "0";
            string idarticuloacompbase = "0";
            string strporcbase = "0";
            string strporcinbase = "0";
            string strporcioebase = "0";
            string strporccedulabase = "0";
            string strtrainbase = "0";
            string strtraiepsbase = "0";
            string strretisrbase = "0";
            string strretivabase = "0";
            string strretiepsbase = "0";
            string punitariobase = "0";
            string importebase = "0";
            string subtotalm1base = "0";
            string ivam1base = "0";
            string impuestosm1base = "0";
            string retisrm1base = "0";
            string retivam1base = "0";
            string retiepsm1base = "0";
            string totalm1base = "0";
            string nombreincentivobase = "0";
            string subcuentaincentivonombrebase = "0";
            string descuentom1base = "0";
            string descuentoporcbase = "0";
            string cedulam1base = "0";
            int canceladobase = 1;
            int enviadobase = idarticulo;
            int posicionbase = 0;
            int subposicionbase = 0;
            int posbase = posicion;
            int subpos = subposicion;
            int idtemporalbase = idtemporal;
            int idareaproduccionbase = idareaproduccion;
            int statuspreparacionbase = 1;
            int statusrecimprbase = 0;
            int combobase = 0;
            int cla2activoenventabase = 1;
            int registro = 1;

            // The same positional rule as in IngresarDetalleNormal applies; the values must follow
            // the table's column order.
            _dtdettemp.Rows.Add(incentivoarticulonombre, personabase, cantidadstrbase, nombrebase, idarticulonventivobase, subcuentaincentivobase, strcantidadbase2, costobase, margenbase, comandabase, impresobase, horaprecioanteriorbase, idarticuloacompbase, strporcbase, strporcinbase, strporcioebase, strporccedulabase, strtrainbase, strtraiepsbase, strretisrbase, strretivabase, strretiepsbase, punitariobase, importebase, subtotalm1base, ivam1base, impuestosm1base, retisrm1base, retivam1base, retiepsm1base, totalm1base, nombreincentivobase, subcuentaincentivonombrebase, descuentom1base, descuentoporcbase, cedulam1base, canceladobase, enviadobase, posicionbase, subposicionbase, posbase, subpos, idtemporalbase, idareaproduccionbase, statuspreparacionbase, statusrecimprbase, combobase, cla2activoenventabase, registro);

            DataRow[] registros = _dtdettemp.Select("cued_posicion > 0", "cued_posicion ASC, cued_subposicion ASC");
            DataRowsToGrid(registros);

            renglon = dgvArticulos.RowCount - 1;
            SeleccionarRenglonGrid(renglon);
            CalcularTotales();
            GridResponsive();
        }

        /// <summary>
        /// Returns the margin from the first non-base price schedule that covers today's weekday
        /// and the current time and has a price row for this article and branch; otherwise it
        /// returns 0. Start is inclusive and end is exclusive, so a window whose end is not after
        /// its start matches no time.
        /// </summary>
        private decimal HorarioPrecioMargen(int idarticulo)
        {
            decimal margenxhorario = new decimal();

            // Each time is moved onto the same date (1900-01-01), so only the time of day is
            // compared. For example, 14:30:00 falls inside 13:00 to 17:00.
            DateTime horarioactual = System.Convert.ToDateTime(string.Concat("1900-01-01 ", System.DateTime.Now.ToString("HH:mm:ss")));
            System.Data.DataTable dtHorarioPrecioMargen = new System.Data.DataTable();
            System.Data.DataTable dtCombinacionHorarioPrecio = ClassHorPreLoc.LeerHorarioNoBase();
            if (ClassAb.DatatableWhithRows(dtCombinacionHorarioPrecio))
            {
                foreach (DataRow dr in dtCombinacionHorarioPrecio.Rows)
                {
                    int idhorarioprecio = System.Convert.ToInt32(dr["horp_id"]);
                    System.DateTime horainicio = System.Convert.ToDateTime(dr["horp_inicio"]);
                    System.DateTime horafin = System.Convert.ToDateTime(dr["horp_fin"]);
                    bool domingo = System.Convert.ToBoolean(dr["horp_domingo"]);
                    bool lunes = System.Convert.ToBoolean(dr["horp_lunes"]);
                    bool martes = System.Convert.ToBoolean(dr["horp_martes"]);
                    bool miercoles = System.Convert.ToBoolean(dr["horp_miercoles"]);
                    bool jueves = System.Convert.ToBoolean(dr["horp_jueves"]);
                    bool viernes = System.Convert.ToBoolean(dr["horp_viernes"]);
                    bool sabado = System.Convert.ToBoolean(dr["horp_sabado"]);

                    bool verificandodia = false;
                    switch (System.DateTime.Now.DayOfWeek)
                    {
                        case System.DayOfWeek.Sunday: { verificandodia = domingo; break; }
                        case System.DayOfWeek.Monday: { verificandodia = lunes; break; }
                        case System.DayOfWeek.Tuesday: { verificandodia = martes; break; }
                        case System.DayOfWeek.Wednesday: { verificandodia = miercoles; break; }
                        case System.DayOfWeek.Thursday: { verificandodia = jueves; break; }
                        case System.DayOfWeek.Friday: { verificandodia = viernes; break; }
                        case System.DayOfWeek.Saturday: { verificandodia = sabado; break; }
                    }

                    if (verificandodia)
                    {
                        horainicio = System.Convert.ToDateTime(string.Concat("1900-01-01 ", horainicio.ToString("HH:mm:ss")));
                        horafin = System.Convert.ToDateTime(string.Concat("1900-01-01 ", horafin.ToString("HH:mm:ss")));
                        // The non-short-circuit & gives the same result as && here, because both
                        // sides are plain comparisons.
                        if (horarioactual >= horainicio & horarioactual < horafin)
                        {
                            dtHorarioPrecioMargen = ClassSucLoc.LeerPrecioArticulo(idarticulo, _idsucursal, idhorarioprecio);
                            // The loop stops at the first matching schedule, so the row order
                            // returned by LeerHorarioNoBase decides which of several overlapping
                            // schedules applies.
                            break;
                        }
                    }
                }
            }

            if (ClassAb.DatatableWhithRows(dtHorarioPrecioMargen))
            {
                // Only the first price row is used, and it is parsed with the mexico format
                // provider.
                margenxhorario = System.Convert.ToDecimal(dtHorarioPrecioMargen.Rows[0]["spre_margen"], mexico);
            }
            return margenxhorario;
        }

        private void GridResponsive()
        {
            // The grid is 422 px wide with 7 or more rows and 479 px with fewer; callers run this
            // after rows are added or removed.
            dgvArticulos.Width = dgvArticulos.RowCount < 7 ? 479 : 422;
        }

        /// <summary>
        /// Selects the description cell of a row and scrolls to it. Any exception, such as Rows[-1]
        /// on an empty grid, is swallowed, so callers pass indices without checking them first.
        /// </summary>
        private void SeleccionarRenglonGrid(int Renglon)
        {
            try
            {
                dgvArticulos.ClearSelection();
                dgvArticulos.Rows[Renglon].Cells["dgvcDescripcion"].Selected = true;
                dgvArticulos.FirstDisplayedScrollingColumnIndex = 0;
                dgvArticulos.FirstDisplayedScrollingRowIndex = Renglon;
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Blank input does nothing. A known code is passed to ArticuloEncontrado as a one-item
        /// list. An unknown code raises an alert and selects the text so it can be typed over.
        /// </summary>
        private void AccionCodigo()
        {
            string codigo = txtCodigo.Text.Trim();

            if (codigo.Length > 0)
            {
                int idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigo);
                if (idarticulo > 0)
                {
                    List<int> idarticulos = new List<int>()
                    {
                        idarticulo
                    };
                    ArticuloEncontrado(idarticulos);
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Aviso, "ARTICULOS", "CODIGO NO ENCONTRADO");
                    txtCodigo.Focus();
                    txtCodigo.SelectAll();
                }
            }
        }

        /// <summary>
        /// Changes the quantity of the selected line. Combo lines and lines with an empty displayed
        /// quantity are skipped. Packages take a whole-number count, articles with the "pesado"
        /// attribute go through the scale dialog, and everything else uses the decimal calculator.
        /// Each path writes both the display cell and the numeric cell, and only when the dialog
        /// sets Seleccionado.
        /// </summary>
        private void ModificarCantidad()
        {
            int idarticulo = 0;
            string nombreart = string.Empty;
            int renglon = -2;
            bool modificar = ClassAb.GridWhithCellsSel(dgvArticulos, 0);

            if (modificar)
            {
                renglon = dgvArticulos.SelectedCells[0].RowIndex;
                idarticulo = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                nombreart = dgvArticulos.Rows[renglon].Cells["dgvcDescripcion"].Value.ToString();
                bool combo = System.Convert.ToBoolean(dgvArticulos.Rows[renglon].Cells["dgvcCombo"].Value);
                string cantidadstr = dgvArticulos.Rows[renglon].Cells["dgvcCantidadShow"].Value.ToString();

                modificar = cantidadstr.Trim().Length > 0 && !combo;
            }

            if (modificar)
            {
                ClassArtLoc = new claseArticulosaLocal(idarticulo, 1, 1);

                if (ClassArtLoc.Paquete)
                {
                    using (frmCalculadora fc = new frmCalculadora())
                    {
                        fc._Titulo = "CANTIDAD";
                        fc.ShowDialog();
                    }
                    if (claseTemporalv.Seleccionado)
                    {
                        // Convert.ToInt32 on a string accepts only whole numbers, so a fractional
                        // entry such as "2.5" throws here.
                        int cantidaditems = System.Convert.ToInt32(claseTemporalv.Teclado[0], mexico);
                        // "###,##0" shows 1500 as 1,500 in cultures that use comma grouping.
                        dgvArticulos.Rows[renglon].Cells["dgvcCantidadShow"].Value = cantidaditems.ToString("###,##0");
                        dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = cantidaditems;
                    }
                }
                else
                {
                    ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                    if (ClassAtriLoc.Atributos.Contains("pesado"))
                    {
                        string preciostr = dgvArticulos.Rows[renglon].Cells["dgvcPrecio"].Value.ToString();

                        using (frmCalculadoraPeso fp = new frmCalculadoraPeso())
                        {
                            fp._Articulo = nombreart;
                            fp._Precio = System.Convert.ToDecimal(preciostr);
                            fp._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
                            fp._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
                            fp.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            // Only the text before the first '|' in the scale result is used as
                            // the quantity.
                            decimal cantidadpeso = System.Convert.ToDecimal(claseTemporalv.Teclado[0].Split('|')[0], mexico);
                            dgvArticulos.Rows[renglon].Cells["dgvcCantidadShow"].Value = cantidadpeso.ToString("###,##0.###");
                            dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = cantidadpeso;
                        }
                    }
                    else
                    {
                        using (frmCalculadora fc = new frmCalculadora())
                        {
                            fc._Titulo = "CANTIDAD";
                            fc.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            decimal cantidadpeso = System.Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                            dgvArticulos.Rows[renglon].Cells["dgvcCantidadShow"].Value = cantidadpeso.ToString("###,##0.###");
                            dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = cantidadpeso;
                        }
                    }
                }
                // The grid is refreshed and totals are recalculated even when the dialog was
                // cancelled.
                RefreshGrid("grid", null); SeleccionarRenglonGrid(renglon);
                CalcularTotales();
            }
            FocusCodigo();
        }

        /// <summary>
        /// Acts only when the selected line's dgvcCobrar cell is true; after the price dialog it
        /// refreshes the grid and the totals.
        /// </summary>
        private void ModificarPrecioMaster()
        {
            bool cambiarprecioabierto = false;

            if (ClassAb.GridWhithCellsSel(dgvArticulos, 0))
            {
                int renglon = dgvArticulos.SelectedCells[0].RowIndex;
                cambiarprecioabierto = System.Convert.ToBoolean(dgvArticulos.Rows[renglon].Cells["dgvcCobrar"].Value);
            }

            if (cambiarprecioabierto)
            {
                int renglon = dgvArticulos.SelectedCells[0].RowIndex;
                int idarticulo = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                ModificarPrecioBase(renglon, idarticulo);
                RefreshGrid("grid", null); SeleccionarRenglonGrid(renglon);
                CalcularTotales();
            }
        }

        /// <summary>
        /// Requires the "cambiarprecioabierto" permission and an article with the "precioabierto"
        /// attribute. Combos and packages, and articles that are not weighed, get the price
        /// calculator. A weighed article that is neither combo nor package gets no dialog.
        /// </summary>
        private void ModificarPrecioBase(int renglon, int idarticulo)
        {
            if (!ClassAv.Permisos(ClassO.Permisos, "cambiarprecioabierto", true))
            {
                return;
            }

            int idmonedaprecioabierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;
            // The calculator shows the M2 icon when the configured open-price currency id equals
            // M2's id, and the M1 icon otherwise.
            System.Drawing.Image bandera = idmonedaprecioabierto == ClassM2Loc.IdMoneda ? ClassM2Loc.Icono : ClassM1Loc.Icono;
            bool mostrarbandera = true;
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            if (ClassAtriLoc.Atributos.Contains("precioabierto"))
            {
                ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
                if (ClassArtLoc.Combo | ClassArtLoc.Paquete)
                {
                    using (frmCalculadora f = new frmCalculadora())
                    {
                        f._Titulo = "PRECIO";
                        f._Decimales = 2;
                        f._IdMoneda = idmonedaprecioabierto;
                        f._Bandera = bandera;
                        f._MostrarBandera = mostrarbandera;
                        f.ShowDialog();
                    }

                    if (claseTemporalv.Seleccionado)
                    {
                        SetPrecio(renglon, idarticulo);
                    }
                }
                else if (ClassAtriLoc.Atributos.Contains("pesado"))
                {

                }
                else
                {
                    using (frmCalculadora f = new frmCalculadora())
                    {
                        f._Titulo = "PRECIO";
                        f._Decimales = 2;
                        f._IdMoneda = idmonedaprecioabierto;
                        f._Bandera = bandera;
                        f._MostrarBandera = mostrarbandera;
                        f.ShowDialog();
                    }

                    if (claseTemporalv.Seleccionado)
                    {
                        SetPrecio(renglon, idarticulo);
                    }
                }
            }
        }

        /// <summary>
        /// The typed price is never stored. Instead the margin is worked back from that price, the
        /// row's M1 cost and the article's taxes, and CalcularTotales later rebuilds the price from
        /// cost and margin. A price below 1, for example 0.50, skips the tax lookup, so the table
        /// stays empty and the row is not changed.
        /// </summary>
        private void SetPrecio(int renglon, int idarticulo)
        {
            System.Data.DataTable dtimpuestos = new System.Data.DataTable();
            decimal preciocapturado = System.Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
            if (preciocapturado >= 1)
            {
                dtimpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, ClassO.IdSucursal);
            }

            if (ClassAb.DatatableWhithRows(dtimpuestos))
            {
                decimal costobase = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value);
                decimal margen = ClassAb.GetMargen(preciocapturado, costobase, dtimpuestos);
                dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = margen;
            }
        }

        /// <summary>
        /// Adds 1 to the selected line's quantity, for example 2.5 becomes 3.5. Combo lines and
        /// lines with a quantity of 0 or less are left unchanged.
        /// </summary>
        private void Sumar()
        {
            decimal cantidad = new decimal();
            string cantidadstr = string.Empty;
            bool sumar = ClassAb.GridWhithCellsSel(dgvArticulos, 0);

            if (sumar)
            {
                int renglon = dgvArticulos.SelectedCells[0].RowIndex;
                bool combo = System.Convert.ToBoolean(dgvArticulos.Rows[renglon].Cells["dgvcCombo"].Value);
                decimal cantidactual = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value);
                cantidad = cantidactual + decimal.One;
                cantidadstr = cantidad.ToString("###,##0.###");
                // The new value is computed first but written only when this check passes.
                sumar = cantidactual > decimal.Zero && !combo;
            }

            if (sumar)
            {
                int renglonn = dgvArticulos.SelectedCells[0].RowIndex;
                dgvArticulos.Rows[renglonn].Cells["dgvcCantidadShow"].Value = cantidadstr;
                dgvArticulos.Rows[renglonn].Cells["dgvcCantidad"].Value = cantidad;

                RefreshGrid("grid", null);

                if (ClassAb.GridWhithCellsSel(dgvArticulos, 0))
                {
                    SeleccionarRenglonGrid(renglonn);
                }

                CalcularTotales();
            }
            FocusCodigo();
        }

        /// <summary>
        /// Subtracts 1 from the selected line's quantity. A quantity of 1 or less, such as 1 or
        /// 0.5, removes the line through BorrarDetalleRestar, while 2.5 becomes 1.5. Combo lines
        /// are never changed.
        /// </summary>
        private void Restar()
        {
            int renglon = 0;
            decimal cantidad = new decimal();
            decimal cantidadactual = new decimal();

            bool combo = false;
            bool restar = ClassAb.GridWhithCellsSel(dgvArticulos, 0);

            if (restar)
            {
                renglon = dgvArticulos.SelectedCells[0].RowIndex;
                cantidadactual = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcCantidad"]);
                combo = System.Convert.ToBoolean(dgvArticulos.Rows[renglon].Cells["dgvcCombo"].Value);
                restar = !combo;
            }

            if (restar)
            {
                if (cantidadactual <= decimal.One)
                {
                    BorrarDetalleRestar();
                }
                else
                {
                    cantidad = cantidadactual - decimal.One;
                    string cantidadstr = cantidad.ToString("###,##0.###");
                    dgvArticulos.Rows[renglon].Cells["dgvcCantidadShow"].Value = cantidadstr;
                    dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = cantidad;

                    RefreshGrid("grid", null);
                    if (ClassAb.GridWhithCellsSel(dgvArticulos, 0))
                    {
                        SeleccionarRenglonGrid(renglon);
                    }

                    CalcularTotales();
                    GridResponsive();
                }
            }
            FocusCodigo();
        }

        /// <summary>
        /// Resets the form's total fields and the window title. With an empty grid it stops there,
        /// without clearing the code box. Otherwise a first pass reprices every row in both
        /// currencies, and a second pass sums the M1 and M2 amount cells. The title lists the
        /// master currency first, and _grantotalmm starts as the master total.
        /// </summary>
        private void CalcularTotales()
        {
            _unitariom1 = new decimal();
            _subtotalm1 = new decimal();
            _ivam1 = new decimal();
            _impuestosm1 = new decimal();
            _retisrm1 = new decimal();
            _retivam1 = new decimal();
            _retiepm1 = new decimal();
            _totalm1 = new decimal();

            _unitariom2 = new decimal();
            _subtotalm2 = new decimal();
            _ivam2 = new decimal();
            _impuestosm2 = new decimal();
            _retisrm2 = new decimal();
            _retivam2 = new decimal();
            _retiepm2 = new decimal();
            _totalm2 = new decimal();

            _servimpomm = new decimal();
            _servporcmm = new decimal();
            _grantotalmm = new decimal();

            this.Text = "VERSATIL";

            if (!ClassAb.GridWhithRows(dgvArticulos, 0))
            {
                return;
            }

            string totalesstr = string.Empty;

            foreach (DataGridViewRow dgvrRenglon in dgvArticulos.Rows)
            {
                CalcularTotalRenglonM1(dgvrRenglon);
                CalcularTotalRenglonM2(dgvrRenglon);
            }

            foreach (DataGridViewRow dgvrRenglon in dgvArticulos.Rows)
            {
                // The amount cells hold "##0.00" text written by the row methods and are parsed
                // with the mexico provider. A row that was not repriced contributes whatever text
                // it already had.
                _totalm1 = _totalm1 + System.Convert.ToDecimal(dgvrRenglon.Cells["dgvcImporte"].Value, mexico);
                _totalm2 = _totalm2 + System.Convert.ToDecimal(dgvrRenglon.Cells["dgvcImporteM2"].Value, mexico);
            }

            if (_monedamaster)
            {
                string preciom1 = _totalm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                string preciom2 = _totalm2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                totalesstr = preciom1 + " | " + preciom2 + " | ";
                _grantotalmm = _totalm1;
            }
            else
            {
                string preciom1 = _totalm2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                string preciom2 = _totalm1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                totalesstr = preciom1 + " | " + preciom2 + " | ";
                _grantotalmm = _totalm2;
            }

            // A fixed service amount is added when its flag is 1 and the amount is positive, and
            // its equivalent percentage is also recorded.
            if (_Apertura.SerImpoint == 1 & _Apertura.SerImpo > decimal.Zero)
            {
                _servimpomm = _Apertura.SerImpo;
                _servporcmm = ClassAb.EquivalentePorciento(_servimpomm, _totalmm);
                _grantotalmm = _totalmm + _servimpomm;
            }

            // A percentage service charge is applied after the fixed one and overwrites it when
            // both are set. For example, _totalmm 250.00 at 10 gives 25.00, for a grand total of
            // 275.00.
            if (_Apertura.SerPorcint == 1 & _Apertura.SerPorc > decimal.Zero)
            {
                _servporcmm = _Apertura.SerPorc;
                _servimpomm = Math.Round(_totalmm * (_servporcmm / new decimal(100)), 2);
                _grantotalmm = _totalmm + _servimpomm;
            }

            string txtoriginal = "VERSATIL | ";
            txtoriginal = txtoriginal + "TOTAL: " + totalesstr;
            this.Text = txtoriginal;

            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Reprices the row's M1 cells only when the sales rounding setting is "PRECIO NORMAL";
        /// with any other value the row cells are left as they are.
        /// </summary>
        private void CalcularTotalRenglonM1(DataGridViewRow dgvrRenglon)
        {
            switch (ClassO.RedondeoVentas)
            {
                case "PRECIO NORMAL":
                    CalcularTotalRenglonM1Base(dgvrRenglon);
                    break;
                case "ARTICULO SIGUIENTE 0.5":
                    break;
                case "ARTICULO SIGUIENTE ENTERO":
                    break;
            }
        }

        /// <summary>
        /// Works the same way as the M1 dispatcher, but for the M2 cells.
        /// </summary>
        private void CalcularTotalRenglonM2(DataGridViewRow dgvrRenglon)
        {
            switch (ClassO.RedondeoVentas)
            {
                case "PRECIO NORMAL":
                    CalcularTotalRenglonM2Base(dgvrRenglon);
                    break;
                case "ARTICULO SIGUIENTE 0.5":
                    break;
                case "ARTICULO SIGUIENTE ENTERO":
                    break;
            }
        }

        /// <summary>
        /// The pre-tax unit price is cost × (1 + margin/100), and the row total is quantity × cost
        /// × that factor, both rounded to 6 decimals. Transferred IVA and IEPS are then added and
        /// the results rounded to 2. For example, cost 100, margin 50 and quantity 2 give 150 and
        /// 300; with taxes of 24 per unit and 48 per row, the results are 174.00 and 348.00.
        /// </summary>
        private void CalcularTotalRenglonM1Base(DataGridViewRow gr)
        {
            int idarticulo = System.Convert.ToInt32(gr.Cells["dgvcIdArticulo"].Value);
            decimal cantidad = System.Convert.ToDecimal(gr.Cells["dgvcCantidad"].Value, mexico);
            decimal costoM1 = System.Convert.ToDecimal(gr.Cells["dgvcCostoM1"].Value, mexico);
            decimal margen = decimal.One + System.Convert.ToDecimal(gr.Cells["dgvcMargen"].Value) / new decimal(100);

            decimal porciUnitario = Math.Round(costoM1 * margen, 6);
            decimal totalRenglon = Math.Round(cantidad * costoM1 * margen, 6);

            System.Data.DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsucursal);

            decimal trasladoIvaUnidadM1 = new decimal();
            decimal trasladoIepsUnidadM1 = new decimal();
            decimal trasladoIvaRenglonM1 = new decimal();
            decimal trasladoIepsRenglonM1 = new decimal();

            ClassAb.GetTrasladoIvaIep(dtImpuestos, porciUnitario, totalRenglon, ref trasladoIvaUnidadM1, ref trasladoIepsUnidadM1, ref trasladoIvaRenglonM1, ref trasladoIepsRenglonM1);

            decimal porciUnitarioMasImpuestos = Math.Round(porciUnitario + trasladoIvaUnidadM1 + trasladoIepsUnidadM1, 2);
            decimal totalRenglonMasImpuestos = Math.Round(totalRenglon + trasladoIvaRenglonM1 + trasladoIepsRenglonM1, 2);

            // A zero result, as on a comment row, shows blank, while the numeric cells still
            // receive "0.00".
            string porciUnitarioMasImpuestosShowStr = porciUnitarioMasImpuestos > decimal.Zero ? porciUnitarioMasImpuestos.ToString("###,##0.00") : string.Empty;
            string totalRenglonMasImpuestosShowStr = totalRenglonMasImpuestos > decimal.Zero ? totalRenglonMasImpuestos.ToString("###,##0.00") : string.Empty;

            gr.Cells["dgvcPrecioShow"].Value = porciUnitarioMasImpuestosShowStr;
            gr.Cells["dgvcImporteShow"].Value = totalRenglonMasImpuestosShowStr;
            gr.Cells["dgvcPrecio"].Value = porciUnitarioMasImpuestos.ToString("##0.00");
            gr.Cells["dgvcImporte"].Value = totalRenglonMasImpuestos.ToString("##0.00");
        }

        /// <summary>
        /// Converts the M1 cost into M2 with ClassM2Loc.Operacion at _tipocambioventa. The row
        /// total here is quantity × the already rounded unit price, whereas M1 multiplies by the
        /// unrounded product, so the two can differ in the last decimals.
        /// </summary>
        private void CalcularTotalRenglonM2Base(DataGridViewRow gr)
        {
            int idarticulo = System.Convert.ToInt32(gr.Cells["dgvcIdArticulo"].Value);
            decimal cantidad = System.Convert.ToDecimal(gr.Cells["dgvcCantidad"].Value, mexico);
            decimal costoM1Base = System.Convert.ToDecimal(gr.Cells["dgvcCostoM1"].Value);
            decimal costoM2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, costoM1Base, _tipocambioventa);
            decimal margen = decimal.One + System.Convert.ToDecimal(gr.Cells["dgvcMargen"].Value) / new decimal(100);

            decimal porciUnitario = Math.Round(costoM2 * margen, 6);
            decimal totalRenglon = Math.Round(cantidad * porciUnitario, 6);

            System.Data.DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsucursal);

            decimal trasladoIvaUnidadM1 = new decimal();
            decimal trasladoIepsUnidadM1 = new decimal();
            decimal trasladoIvaRenglonM1 = new decimal();
            decimal trasladoIepsRenglonM1 = new decimal();

            ClassAb.GetTrasladoIvaIep(dtImpuestos, porciUnitario, totalRenglon, ref trasladoIvaUnidadM1, ref trasladoIepsUnidadM1, ref trasladoIvaRenglonM1, ref trasladoIepsRenglonM1);

            decimal porciUnitarioMasImpuestos = Math.Round(porciUnitario + trasladoIvaUnidadM1 + trasladoIepsUnidadM1, 2);
            decimal totalRenglonMasImpuestos = Math.Round(totalRenglon + trasladoIvaRenglonM1 + trasladoIepsRenglonM1, 2);

            string porciUnitarioMasImpuestosShowStr = porciUnitarioMasImpuestos > decimal.Zero ? porciUnitarioMasImpuestos.ToString("###,##0.00") : string.Empty;
            string totalRenglonMasImpuestosShowStr = totalRenglonMasImpuestos > decimal.Zero ? totalRenglonMasImpuestos.ToString("###,##0.00") : string.Empty;

            // The display cells are overwritten only when M2 is the master currency. Because M1
            // runs first for each row, the M2 figures are the ones that stay visible in that case.
            if (!_monedamaster)
            {
                gr.Cells["dgvcPrecioShow"].Value = porciUnitarioMasImpuestosShowStr;
                gr.Cells["dgvcImporteShow"].Value = totalRenglonMasImpuestosShowStr;
            }
            gr.Cells["dgvcPrecioM2"].Value = porciUnitarioMasImpuestos.ToString("##0.00");
            gr.Cells["dgvcImporteM2"].Value = totalRenglonMasImpuestos.ToString("##0.00");
        }
    }
}
