/*
 * Lists the discount scales in a grid, each with the unit price it would leave, and applies the
 * chosen scale to the temporary ticket, either to one detail row or to every row. When the form is
 * shown, Inicializar resets the shared claseTemporalv values, creates ClassO and fills the grid.
 * Enter, double-click or the select button then go through PressEnterMaster, which, depending on
 * _Ventana, runs DescuentoDefault. That method may ask for authorization, then uses
 * PorcientoSingle or PorcientoAll for a nonzero percentage and EliminarSingle or EliminarAll for a
 * zero one; each writes margin, discount and amounts with UpdateCTicketDetMargenDescuento and then
 * recalculates the row. The caller must set the public properties before the form is shown; on
 * success the owner form's _Respuesta is set to true and the window closes.
 */
using System;
using ZalviVan;

namespace Versatil
{
    public partial class frmEscalasDescuentoPV : System.Windows.Forms.Form
    {
        /// <summary>
        /// Provides the grid and table checks and the tax, margin, price, unit and currency
        /// calculations that every discount path relies on.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        // CLASES
        private claseMireDor ClassO;
        /// <summary>
        /// Reads the temporary ticket detail rows and writes the new margin, discount and amounts
        /// back to them, then recalculates each row's totals.
        /// </summary>
        private claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();
        /// <summary>
        /// Supplies the list of scales for the grid and answers, per scale id, whether applying it
        /// needs authorization.
        /// </summary>
        private claseEscalasDescuentoaLocal ClassEscDesLoc = new claseEscalasDescuentoaLocal();
        /// <summary>
        /// Reassigned for each ticket row inside PorcientoAll, so after that loop it holds the last
        /// article that was read.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc;
        private claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();
        /// <summary>
        /// Its Autenticar call is passed this form, and the result is read afterwards from
        /// _Respuesta.
        /// </summary>
        private claseAssortedv ClassAv = new claseAssortedv();

        // IMAGENES
        private System.Drawing.Image _imgblanco = Properties.Resources.blanco32;
        /// <summary>
        /// The same image serves three purposes: it marks the selected grid row, marks scales that
        /// need authorization, and, when set as pbAplicarTodo.Image, means the scale goes to the
        /// whole sale.
        /// </summary>
        private System.Drawing.Image _imgcheck = Properties.Resources.check32;

        // REGIONAL MEXICANA
        private System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");

        // VARIABLES PRIVADAS
        decimal hp, hq, hr, hs;

        // CONSTRUCTOR
        public frmEscalasDescuentoPV()
        {
            // Builds the controls; no data is loaded here, because loading waits for the Shown
            // event.
            InitializeComponent();
        }

        // PARAMETROS
        #region  ********************************* PARAMETROS ********************************* 

        public int _IdTemp { get; set; }
        /// <summary>
        /// Branch used when recalculating row totals; the tax lookup in CargarEscalas uses
        /// ClassO.IdSucursal instead.
        /// </summary>
        public int _IdSucursal { get; set; }
        public int _IdTerminal { get; set; }
        /// <summary>
        /// Article whose taxes are read while the grid is filled.
        /// </summary>
        public int _IdArticulo { get; set; }
        public string _Articulo { get; set; }
        /// <summary>
        /// Cost and price of the single ticket row _IdTemp; the single-row methods compute the
        /// discount amount and margin from these.
        /// </summary>
        public decimal _CostoUnidad { get => hp; set => hp = value; }
        public decimal _PrecioUnidad { get => hq; set => hq = value; }
        /// <summary>
        /// Multiplied by each unit amount to get the row totals in PorcientoSingle.
        /// </summary>
        public decimal _Cantidad { get => hr; set => hr = value; }
        /// <summary>
        /// Tax table for the single row; GetTrasladoTasa sums it into transferred and withheld
        /// totals, and GetPrecio receives it directly.
        /// </summary>
        public System.Data.DataTable _DtImpuestosTraslados { get; set; }
        public bool _RetenerImpuestos { get; set; }
        /// <summary>
        /// Passed to ConvertirMoneda and CalcularTotalRenglon together with the exchange rate.
        /// </summary>
        public string _M2Operacion { get; set; }
        public decimal _TipoCambio { get => hs; set => hs = value; }
        /// <summary>
        /// Name of the calling form; it decides whether PressEnterMaster does anything and which
        /// owner type receives _Respuesta.
        /// </summary>
        public string _Ventana { get; set; }        
        /// <summary>
        /// Set to false before authentication and checked right after it; authorization counts as
        /// granted only if it has become true by then.
        /// </summary>
        public bool _Respuesta { get; set; }

        #endregion

        // EVENTOS DE TECLAS
        #region  *************************** EVENTOS DE TECLAS ***************************

        private void frmEscalasDescuentoPV_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape closes the form even while the grid has
            // focus.
            switch (e.KeyCode) { case System.Windows.Forms.Keys.Escape: Close(); break; }
        }

        #endregion

        // EVENTOS DEL FORMULARIO
        #region  *************************** EVENTOS DEL FORMULARIO ***************************

        private void frmEscalasDescuentoPV_Shown(object sender, System.EventArgs e)
        {
            // Loading on Shown rather than on construction lets the caller set the properties
            // between creating the form and showing it.
            Inicializar();
        }
        private void btnSeleccionar_Click(object sender, System.EventArgs e)
        {
            PressEnterMaster();
        }
        private void btnSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void pbAplicarTodo_Click(object sender, System.EventArgs e)
        {
            // Toggles between the check image and no image; the background keeps the empty box, so
            // a null Image reads as unchecked.
            pbAplicarTodo.Image = pbAplicarTodo.Image == null ? _imgcheck : null;
            // In whole-sale mode the discount and price columns are hidden because the price shown
            // was computed only for this form's own article.
            dgvcDescuentoShow.Visible = pbAplicarTodo.Image == null;
            dgvcPrecio.Visible = pbAplicarTodo.Image == null;
            // Unchecking restores the article name that Inicializar showed.
            lblArticulo.Text = pbAplicarTodo.Image == null ? _Articulo : "APLICAR ESCALA A TODA LA VENTA";
        }

        #endregion

        // EVENTOS DEL GRID
        #region  ********************************* EVENTOS DEL GRID *********************************
        
        private void dgvEscalas_DoubleClick(object sender, System.EventArgs e)
        {
            PressEnterMaster();
        }

        private void dgvEscalas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode) 
            { 
                // Suppressing the key keeps the grid from moving to the next row before the
                // current selection is applied.
                case System.Windows.Forms.Keys.Return: e.SuppressKeyPress = true; PressEnterMaster(); break;
            }
        }

        private void dgvEscalas_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Selects the entered row explicitly so that SelectedRows[0] in MarcarEscala refers to
            // it.
            this.dgvEscalas.Rows[e.RowIndex].Selected = true;
            MarcarEscala();
        }   

        #endregion

        // METODOS
        #region  ********************************* METODOS *********************************

        private void Inicializar()
        {
            // Clears the shared selection state first, so a caller reading claseTemporalv after
            // the window closes will not see a value left from an earlier use.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdEscala = 0;
            claseTemporalv.DescuentoEscala = 0;
            // Has to come before CargarEscalas, which reads ClassO.IdSucursal.
            ClassO = new claseMireDor(1);
            lblArticulo.Text = _Articulo;
            CargarEscalas();
            // Focus on the grid lets Enter and the arrow keys work at once.
            dgvEscalas.Focus();
        }
        private void CargarEscalas()
        {
            // DATATABLE CON LAS ESCALAS
            System.Data.DataTable dt_escalas = ClassEscDesLoc.LeerEscalas();

            // DATATABLE CON LOS IMPUESTOS DEL CODIGO
            System.Data.DataTable dt_impuestos = ClassImpuLoc.LeerArticulosImpuestos(_IdArticulo, ClassO.IdSucursal);

            // ELIMINAR EL EVENTO DE SELECCION EN EL GRID
            dgvEscalas.RowEnter -= new System.Windows.Forms.DataGridViewCellEventHandler(dgvEscalas_RowEnter);

            // BORRAR EL GRID
            dgvEscalas.Rows.Clear();

            // LLENAR EL GRID
            foreach (System.Data.DataRow customer in dt_escalas.Rows)
            {
                // ATRIBUTOS
                int ide = Convert.ToInt32(customer["edes_id"]);
                // Worked example: a scale with edes_descuento "10" and a _PrecioUnidad of 250.00
                // gives descuento 0.10, dif 25.00 and dxp 225.00, shown as "$ 225.00".
                string nombre = customer["edes_nombre"].ToString();
                string montostr = customer["edes_descuento"].ToString();
                decimal descuento = Convert.ToDecimal(montostr) / 100;
                // The same field is kept as an integer in a hidden column and turned into a check
                // or blank image for display.
                int autorizacionint = Convert.ToInt32(customer["edes_autorizacion"]);
                System.Drawing.Image autorizacion = Convert.ToBoolean(customer["edes_autorizacion"]) ? _imgcheck : _imgblanco;

                // CALCULAR EL PRECIO FINAL

                // 1.- APLICAR EL DESCUENTO
                decimal dif = Math.Round(_PrecioUnidad * descuento, 2);
                // Both steps round to cents, so the price shown matches the diferencia that
                // PorcientoSingle computes for the same percentage.
                decimal dxp = Math.Round(_PrecioUnidad - dif, 2);
                string preciostr = dxp.ToString("$ ###,##0.00");

                // AGREGAR AL GRID
                dgvEscalas.Rows.Add(1);
                // The new row is always the last one, since user-added rows are disabled.
                int fila = dgvEscalas.RowCount - 1;
                dgvEscalas.Rows[fila].Cells["dgvcSeleccionImg"].Value = _imgblanco;
                dgvEscalas.Rows[fila].Cells["dgvcEscala"].Value = nombre;
                dgvEscalas.Rows[fila].Cells["dgvcDescuentoShow"].Value = montostr + " %";
                dgvEscalas.Rows[fila].Cells["dgvcPrecio"].Value = preciostr;
                dgvEscalas.Rows[fila].Cells["dgvcAutorizacion"].Value = autorizacion;
                // The raw percentage string is stored separately from the display text, because
                // DescuentoDefault compares it with "0" and passes it on to be parsed.
                dgvEscalas.Rows[fila].Cells["dgvcDescuentoSf"].Value = montostr;
                dgvEscalas.Rows[fila].Cells["dgvcIdEscala"].Value = ide;
                dgvEscalas.Rows[fila].Cells["dgvcSeleccionInt"].Value = 0;
                dgvEscalas.Rows[fila].Cells["dgvcAutorizacionInt"].Value = autorizacionint;
            }

            // ASIGNAR EL EVENTO DE SELECCION EN EL GRID
            dgvEscalas.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvEscalas_RowEnter);
        }
        private void PressEnterMaster()
        {
            // For the editing windows named in the cases nothing happens, and the form stays open;
            // every other caller gets DescuentoDefault.
            switch (_Ventana)
            {
                case "frmEditarCfdiFactura":
                case "frmEditarCfdiFacturaTEN":
                case "frmEditarCfdiNotaDeCredito":
                    break;
                case "frmPVRest1EditarCuenta":
                    break;
                default:
                    DescuentoDefault();
                    break;
            }
        }
        private void MarcarEscala()
        {
            // VERIFICAR QUE EXISTAN REGISTROS
            bool exist = ClassAb.GridWhithRows(dgvEscalas);
            // Without this guard, SelectedRows[0] would throw on an empty grid.
            if (exist) 
            {
                // DESMARCAR TODOS LOS REGISTROS
                foreach (System.Windows.Forms.DataGridViewRow row in dgvEscalas.Rows)
                {
                    // All rows are cleared first so that only one row shows the check at a time;
                    // the hidden integer column mirrors the image as 0 or 1.
                    row.Cells["dgvcSeleccionImg"].Value = _imgblanco;
                    row.Cells["dgvcSeleccionInt"].Value = 0;
                }

                // BUSCAR EL ID A MARCAR
                int indexselec = dgvEscalas.SelectedRows[0].Index;

                // MARCAR EL ID LEIDO
                dgvEscalas.Rows[indexselec].Cells["dgvcSeleccionImg"].Value = _imgcheck;
                dgvEscalas.Rows[indexselec].Cells["dgvcSeleccionInt"].Value = 1;
            }
        }
        private void DescuentoDefault()
        {
            // LEER EL PORCENTAJE
            int rowindex = dgvEscalas.SelectedRows[0].Index;
            // The hidden raw string is read, not the display text with " %".
            string descuentostr = dgvEscalas.Rows[rowindex].Cells["dgvcDescuentoSf"].Value.ToString();
            // Only the exact string "0" counts as removing the discount; any other text goes to
            // the percentage path.
            bool noaplica = descuentostr == "0";

            // VALIDAR SI REQUIERE AUTORIZACION
            int idescala = Convert.ToInt32(dgvEscalas.Rows[rowindex].Cells["dgvcIdEscala"].Value);
            // Authorization is checked against the stored scale data by id, not against the image
            // shown in the grid.
            bool autorizar = ClassEscDesLoc.RequiereAutorizacion(idescala);
            if (autorizar)
            {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "autorizarescaladeprecio";
                string accion = "buscarpermiso";
                bool bloquearventana = false;
                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                // On refused authorization the method returns before touching the ticket, and the
                // window stays open for another choice.
                if (!_Respuesta) return;
            }

            // EJECUTAR EL PROCEDIMIENTO 
            bool aplicaatodo = pbAplicarTodo.Image != null;
            if (aplicaatodo)
            {
                // APLICAR A TODA LA COMPRA
                if (noaplica)
                {
                    EliminarAll();
                }
                else
                {
                    PorcientoAll(descuentostr);
                }
            }
            else
            {
                // APLICAR DESCUENTO
                if (noaplica)
                {
                    EliminarSingle();
                }
                else
                {
                    PorcientoSingle(descuentostr);
                }
            }

            // ACTUALIZAR EL CARRITO
            switch (_Ventana)
            {
                // Each owner is cast to the type that its _Ventana name gives; when the name
                // matches none of these cases, no owner is flagged, but the form still closes.
                case "frmPV": var f = this.Owner as frmPV; f._Respuesta = true; break;
                case "frmPVTouch": var g = this.Owner as frmPVTouch; g._Respuesta = true; break;
                case "frmPVTouchVersatil": var g1 = this.Owner as frmPVTouchVersatil; g1._Respuesta = true; break;
                case "frmPVBinario": var g2 = this.Owner as frmPVBinario; g2._Respuesta = true; break;
                case "frmPVRest1": var h = this.Owner as frmPVRest1; h._Respuesta = true; break;
                case "frmEditarCotizaciones": var i = this.Owner as frmEditarCotizaciones; i._Respuesta = true; break;
            }

            // CERRAR LA VENTANA
            Close();
        }
        /// <summary>
        /// Applies the percentage to ticket row _IdTemp: it derives the cash discount, finds a
        /// margin that reproduces the discounted price, stores the discount and amounts, and
        /// recalculates the row.
        /// </summary>
        private void PorcientoSingle(string descuentostr)
        {
            // CURSOR DE ESPERA
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // IMPUESTOS
            decimal totalimpuestos, totalimpuestosret;
            totalimpuestos = totalimpuestosret = 0;
            // Both totals start at zero and are filled by reference from the row's tax table.
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref totalimpuestos, ref totalimpuestosret);

            // CALCULAR EL MONTO EN PESOS
            decimal descuento = Convert.ToDecimal(descuentostr, mexico);
            // Example: a price of 250.00 at "10" gives montomxn 25.00 and diferencia 225.00, the
            // price GetPrecio has to reach.
            decimal montomxn = Math.Round(_PrecioUnidad * (descuento / 100), 2);

            // CALCULAR EL PRECIO FINAL
            decimal diferencia = Math.Round(_PrecioUnidad - montomxn, 2);
            // GetMargen works backwards from the target price to a margin over cost; GetPrecio
            // then goes forward again, which can land slightly off because of rounding.
            decimal margenE = ClassAb.GetMargen(diferencia, _CostoUnidad, totalimpuestos, totalimpuestosret);
            decimal precioF = ClassAb.GetPrecio(_CostoUnidad, margenE, descuento, _DtImpuestosTraslados);

            // AJUSTE AL CENTAVO
            if (precioF > diferencia)
            {
                // Steps the margin down by 0.000001 until GetPrecio no longer exceeds the target;
                // it stops at the first margin whose price is at or below diferencia. There is no
                // iteration limit, so the loop ends only once the price crosses the target.
                bool ext = true; margenE -= 0.000001M;
                do
                {
                    precioF = ClassAb.GetPrecio(_CostoUnidad, margenE, descuento, _DtImpuestosTraslados);
                    ext = precioF > diferencia;
                    margenE -= ext ? 0.000001M : 0;
                } while (ext);
            }
            else if (precioF < diferencia)
            {
                // Mirror case: the margin rises in the same steps until the price first reaches or
                // passes diferencia.
                bool ext = true; margenE += 0.000001M;
                do
                {
                    precioF = ClassAb.GetPrecio(_CostoUnidad, margenE, descuento, _DtImpuestosTraslados);
                    ext = precioF < diferencia;
                    margenE += ext ? 0.000001M : 0;
                } while (ext);
            }

            // DESCUENTO DEL RENGLON
            decimal pun = montomxn;
            // pun is the cash discount per unit and cun is the result of GetUnitario for it with
            // two decimals; totals multiply by _Cantidad, so 3 units at 25.00 give ptm 75.00.
            decimal cun = ClassAb.GetUnitario(pun, totalimpuestos, totalimpuestosret, 2);
            decimal ptm = Math.Round(_Cantidad * pun, 2);
            decimal ctm = Math.Round(_Cantidad * cun, 2);

            // DESCUENTO DE LA ESCALA
            decimal pue = montomxn;
            // These hold the same values as the row block just above, stored in the scale's own
            // fields.
            decimal cue = ClassAb.GetUnitario(pue, totalimpuestos, totalimpuestosret, 2);
            decimal pte = Math.Round(_Cantidad * pue, 2);
            decimal cte = Math.Round(_Cantidad * cue, 2);

            // PARIDAD DEL RENGLON
            decimal pdr = ClassAb.ConvertirMoneda(_M2Operacion, montomxn, _TipoCambio);
            decimal cdr = ClassAb.GetUnitario(pdr, totalimpuestos, totalimpuestosret, 2);
            decimal pdm = Math.Round(_Cantidad * pdr, 2);
            decimal cdm = Math.Round(_Cantidad * cdr, 2);

            // MODIFICAR EL PRECIO Y EL DESCUENTO
            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(_IdTemp, margenE, descuento,
                                                        pun, cun, ptm, ctm,
                                                        pue, cue, pte, cte,
                                                        pdr, cdr, pdm, cdm);

            // RECALCULAR LOS SUBTOTALES Y PRECIO DETALLES
            ClassTicTempLoc.CalcularTotalRenglon(_IdTemp, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);

            // CURSOR DEFAULT
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Applies the percentage to every ticket row, using each article's current price and cost
        /// rather than this form's single-row properties.
        /// </summary>
        private void PorcientoAll(string descuentostr)
        {
            // LEER TODOS LOS REGISTROS DEL TEMPORAL
            System.Data.DataTable dt_ticket = ClassTicTempLoc.LeerCTicketDet();
            // With an empty ticket, nothing is changed and the cursor is left as it was.
            bool exist = ClassAb.DatatableWhithRows(dt_ticket);
            if (exist)
            {
                // CURSOR DE ESPERA
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // APLICAR EL DESCUENTO A CADA RENGLON
                foreach (System.Data.DataRow row in dt_ticket.Rows)
                {
                    // ATRIBUTOS
                    int idrow = Convert.ToInt32(row["ctd_idtemp"]);
                    int idarticulo = Convert.ToInt32(row["ctd_idarticulo"]);
                    decimal tipocambio = Convert.ToDecimal(row["ctd_tipocambio"]);
                    decimal cantidad = Convert.ToDecimal(row["ctd_cantidad"]);

                    // DETERMINAR EL NUEVO PRECIO A APLICAR EN EL RENGLON
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, _IdSucursal, 1);
                    decimal precioV = ClassArtLoc.PrecioM1;
                    decimal costoV = ClassArtLoc.CostoUnidadM1;

                    // LEER LAS TASAS DE IMPUESTOS
                    string itemref = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idrow);
                    // Each row's own tax ids are used, since articles in the sale can carry
                    // different taxes.
                    System.Data.DataTable dt_imptra = ClassImpuLoc.LeerImpuestosPorIds(itemref);

                    // IMPUESTOS
                    decimal totalimpuestos, totalimpuestosret;
                    totalimpuestos = totalimpuestosret = 0;
                    ClassAb.GetTrasladoTasa(dt_imptra, ref totalimpuestos, ref totalimpuestosret);

                    // DESCUENTO DE LA ESCALA

                    // 1.- CALCULAR EL MONTO EN PESOS
                    decimal descuento = Convert.ToDecimal(descuentostr, mexico);
                    // Same steps and example as PorcientoSingle, using precioV in place of
                    // _PrecioUnidad.
                    decimal montomxn = Math.Round(precioV * (descuento / 100), 2);

                    // 2.- CALCULAR EL PRECIO FINAL
                    decimal diferencia = Math.Round(precioV - montomxn, 2);
                    decimal margenE = ClassAb.GetMargen(diferencia, costoV, totalimpuestos, totalimpuestosret);
                    decimal precioF = ClassAb.GetPrecio(costoV, margenE, descuento, dt_imptra);

                    // AJUSTE AL CENTAVO
                    if (precioF > diferencia)
                    {
                        // Same margin search as in PorcientoSingle: it stops at the first margin
                        // whose price is at or below diferencia, or at or above it in the other
                        // branch.
                        bool ext = true; margenE -= 0.000001M;
                        do
                        {
                            precioF = ClassAb.GetPrecio(costoV, margenE, descuento, dt_imptra);
                            ext = precioF > diferencia;
                            margenE -= ext ? 0.000001M : 0;
                        } while (ext);
                    }
                    else if (precioF < diferencia)
                    {
                        bool ext = true; margenE += 0.000001M;
                        do
                        {
                            precioF = ClassAb.GetPrecio(costoV, margenE, descuento, dt_imptra);
                            ext = precioF < diferencia;
                            margenE += ext ? 0.000001M : 0;
                        } while (ext);
                    }

                    // DESCUENTO DEL RENGLON
                    decimal pun = montomxn;
                    decimal cun = ClassAb.GetUnitario(pun, totalimpuestos, totalimpuestosret, 2);
                    decimal ptm = Math.Round(cantidad * pun, 2);
                    decimal ctm = Math.Round(cantidad * cun, 2);

                    // DESCUENTO DE LA ESCALA
                    decimal pue = montomxn;
                    decimal cue = ClassAb.GetUnitario(pue, totalimpuestos, totalimpuestosret, 2);
                    decimal pte = Math.Round(cantidad * pue, 2);
                    decimal cte = Math.Round(cantidad * cue, 2);

                    // PARIDAD DEL RENGLON
                    decimal pdr = ClassAb.ConvertirMoneda(_M2Operacion, montomxn, tipocambio);
                    decimal cdr = ClassAb.GetUnitario(pdr, totalimpuestos, totalimpuestosret, 2);
                    decimal pdm = Math.Round(cantidad * pdr, 2);
                    decimal cdm = Math.Round(cantidad * cdr, 2);

                    // MODIFICAR EL PRECIO Y EL DESCUENTO
                    ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idrow, margenE, descuento,
                                                                pun, cun, ptm, ctm,
                                                                pue, cue, pte, cte,
                                                                pdr, cdr, pdm, cdm);

                    // RECALCULAR LOS SUBTOTALES Y PRECIO DETALLES
                    ClassTicTempLoc.CalcularTotalRenglon(idrow, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
                } // FIN DEL FOREACH

                // CURSOR DEFAULT
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Removes the discount from row _IdTemp: the margin is recomputed from the undiscounted
        /// price and cost, and the discount and all twelve amounts are written as zero.
        /// </summary>
        private void EliminarSingle()
        {
            // IMPUESTOS
            decimal totalimpuestos, totalimpuestosret;
            totalimpuestos = totalimpuestosret = 0;
            ClassAb.GetTrasladoTasa(_DtImpuestosTraslados, ref totalimpuestos, ref totalimpuestosret);

            // CALCULAR EL MARGEN
            decimal margenE = ClassAb.GetMargen(_PrecioUnidad, _CostoUnidad, totalimpuestos, totalimpuestosret);

            // DESCUENTO 0 DEL RENGLON
            decimal uncost, uprice, trcost, trprice;
            uncost = uprice = trcost = trprice = 0;

            // DESCUENTO 0 DE LA ESCALA
            decimal cosche, pricesc, tcosesc, pricetotalesc;
            cosche = pricesc = tcosesc = pricetotalesc = 0;

            // PARIDAD DEL RENGLON
            decimal unipai, uniprecpai, totalpai, traprecpai;
            unipai = uniprecpai = totalpai = traprecpai = 0;

            // EJECUTAR LA INSERCION UPDATE
            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(_IdTemp, margenE, 0,
                                                        uncost, uprice, trcost, trprice,
                                                        cosche, pricesc, tcosesc, pricetotalesc,
                                                        unipai, uniprecpai, totalpai, traprecpai);

            // RECALCULAR LOS SUBTOTALES Y PRECIO DETALLES
            ClassTicTempLoc.CalcularTotalRenglon(_IdTemp, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
        }
        /// <summary>
        /// Removes the discount from every ticket row, using each row's stored list price and cost.
        /// </summary>
        private void EliminarAll()
        {
            // LEER TODOS LOS REGISTROS DEL TEMPORAL
            System.Data.DataTable dt_ticket = ClassTicTempLoc.LeerCTicketDet();
            bool exist = ClassAb.DatatableWhithRows(dt_ticket);
            // An empty ticket returns before the cursor is changed.
            if (!exist) return;

            // CURSOR DE ESPERA
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // APLICAR EL DESCUENTO A CADA RENGLON
            foreach (System.Data.DataRow row in dt_ticket.Rows)
            {
                // ATRIBUTOS
                int idrow = Convert.ToInt32(row["ctd_idtemp"]);
                // Unlike PorcientoAll, price and cost come from the ticket row itself, not from
                // the article.
                decimal precioV = Convert.ToDecimal(row["ctd_precioplanom1"]);
                decimal costoV = Convert.ToDecimal(row["ctd_costom1"]);

                // LEER LAS TASAS DE IMPUESTOS
                string itemref = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idrow);
                System.Data.DataTable dt_imptra = ClassImpuLoc.LeerImpuestosPorIds(itemref);

                // IMPUESTOS
                decimal totalimpuestos, totalimpuestosret;
                totalimpuestos = totalimpuestosret = 0;
                ClassAb.GetTrasladoTasa(dt_imptra, ref totalimpuestos, ref totalimpuestosret);

                // CALCULAR EL MARGEN
                decimal margenE = ClassAb.GetMargen(precioV, costoV, totalimpuestos, totalimpuestosret);

                // DESCUENTO 0 DEL RENGLON
                decimal uncost, uprice, trcost, trprice;
                uncost = uprice = trcost = trprice = 0;

                // DESCUENTO 0 DE LA ESCALA
                decimal cosche, pricesc, tcosesc, pricetotalesc;
                cosche = pricesc = tcosesc = pricetotalesc = 0;

                // PARIDAD DEL RENGLON
                decimal unipai, uniprecpai, totalpai, traprecpai;
                unipai = uniprecpai = totalpai = traprecpai = 0;

                // EJECUTAR LA INSERCION UPDATE
                ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idrow, margenE, 0,
                                                            uncost, uprice, trcost, trprice,
                                                            cosche, pricesc, tcosesc, pricetotalesc,
                                                            unipai, uniprecpai, totalpai, traprecpai);

                // RECALCULAR LOS SUBTOTALES Y PRECIO DETALLES
                ClassTicTempLoc.CalcularTotalRenglon(idrow, _IdSucursal, _IdTerminal, _RetenerImpuestos, _M2Operacion);
            }

            // CURSOR DEFAULT
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Records a scale chosen for the article in the shared claseTemporalv values instead of
        /// changing the ticket, and closes the window once any needed authorization is granted.
        /// </summary>
        private void SeleccionarEscalaArticulo()
        {
            // VALIDAR QUE SE HAYA SELECCIONADO UN ARTICULO
            bool sel = ClassAb.GridWhithCellsSel(dgvEscalas);
            if (sel)
            {
                // LEER LOS DATOS DE LA ESCALA
                int rowIndex = dgvEscalas.SelectedCells[0].RowIndex;
                // The row comes from the first selected cell; id and percentage are read from the
                // cells under these names.
                int idescala = Convert.ToInt32(dgvEscalas.Rows[rowIndex].Cells["dgvcIdEscalaArticulo"].Value);
                decimal descuento = Convert.ToDecimal(dgvEscalas.Rows[rowIndex].Cells["dgvcDescuentoArticulo"].Value);

                // VALIDAR SI REQUIERE AUTORIZACION
                bool autorizar = ClassEscDesLoc.RequiereAutorizacion(idescala);
                bool elegido = true;
                if (autorizar)
                {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "autorizarescaladeprecio";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    // Without authorization, elegido stays false, nothing is recorded and the
                    // window stays open.
                    elegido = _Respuesta;
                }

                // VALIDACIÓN PARA CONTINUAR
                if (elegido)
                {
                    // SELECCIONAR LA ESCALA
                    claseTemporalv.Seleccionado = true;
                    claseTemporalv.DescuentoEscala = descuento;
                    // Seleccionado, DescuentoEscala and TipoEscala are set together, which
                    // overrides the reset done in Inicializar.
                    claseTemporalv.TipoEscala = "sobrearticulo";

                    // CERRAR LA VENTANA
                    Close();
                }
            }
        }

        #endregion
    }
}
