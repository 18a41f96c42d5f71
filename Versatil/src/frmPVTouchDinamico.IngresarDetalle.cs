/*
 * Turns a found article into lines of the temporary ticket detail kept through ClassTicTempLoc.
 * The ArticuloEncontrado methods fill a small DataTable of pending lines: size-and-colour articles
 * go through a size dialog, combo groups expand into components, and packages go through a package
 * dialog. MostrarArticulo or MostrarArticuloDirecto then inserts each row and refreshes totals
 * once. Each insert merges into an existing line when concentration is on, or else reserves a new
 * idtemp and writes a full row before recalculating it. ClassArtLoc, ClassAtriLoc, _IdTallaColor,
 * _Respuesta and _IdPaquete are shared fields that these steps overwrite.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouchDinamico : Form
    {
        #region FUNCIONES AGREGAR PRODUCTO
        /// <summary>
        /// Appends one pending row (idarticulo, idtalla, pedirprecio, pedircantidad, cantidad) to
        /// dt and returns the same table so callers can chain it. A nonzero idtalla is used as
        /// given; a zero idtalla means the size must be picked in a dialog first.
        /// </summary>
        private DataTable ArticuloEncontradoTalla(int idarticulo, int idtalla, bool pedirpreciomaster, bool pedircantidadmaster, decimal cantidadmaster, DataTable dt)
        {
            bool continuar = true;
            // A size of 0 means "not chosen yet", so the size dialog is opened for this article.
            if (idtalla == 0)
            {
                // Reset before the dialog so that closing it without a choice leaves 0, which the
                // check below turns into "add nothing".
                _IdTallaColor = 0;
                using (frmTallasSeleccionar eof = new frmTallasSeleccionar())
                {
                    // The form owns the dialog only while it is shown; _Ventana tells the dialog
                    // which caller it is working for.
                    this.AddOwnedForm(eof);
                    eof._Ventana = "frmPVTouchDinamico";
                    eof._IdArticulo = idarticulo;
                    eof.ShowDialog();
                    this.RemoveOwnedForm(eof);
                }
                // The chosen size is read back from the shared _IdTallaColor field once the dialog
                // has closed.
                idtalla = _IdTallaColor;
                // Any value of 0 or below cancels the row, so the article is not added without a
                // size.
                continuar = (idtalla > 0 ? true : false);
            }
            if (continuar)
            {
                dt.Rows.Add(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster);
            }
            return dt;
        }
        /// <summary>
        /// Expands a combo-group article into its component articles, one pending row per
        /// component, scaling each component quantity by cantidadmaster. If the group has no
        /// components, dt comes back unchanged and the parent itself is not added.
        /// </summary>
        private DataTable ArticuloEncontradoComboGrupo(int idarticulo, bool pedirpreciomaster, bool pedircantidadmaster, decimal cantidadmaster, DataTable dt)
        {
            DataTable dtcg = ClassArtCombLoc.LeerComboGrupo(idarticulo);
            bool hcg = ClassAb.DatatableWhithRows(dtcg);
            if (hcg)
            {
                foreach (DataRow drcg in dtcg.Rows)
                {
                    int com_idarticulo = Convert.ToInt32(drcg["com_idarticulo"]);
                    decimal com_cantidad = Convert.ToDecimal(drcg["com_cantidad"]);
                    // Component quantity is master quantity times the per-unit component amount,
                    // rounded to 3 decimals; for example 3 × 0.3333 = 0.9999, which rounds to
                    // 1.000.
                    decimal resultadoART = Math.Round(cantidadmaster * com_cantidad, 3);
                    int idtalla = 0;
                    // ClassAtriLoc is overwritten for each component, so after the loop it holds
                    // the attributes of the last component, not of the parent.
                    ClassAtriLoc = new claseArticulosAtributosLocal(com_idarticulo);
                    bool tycART = ClassAtriLoc.Atributos.Contains("tallasycolores");
                    // Sized components go through the size dialog (idtalla is 0) and keep the
                    // master's ask-price and ask-quantity flags; a cancelled dialog drops only
                    // that component.
                    if (tycART)
                    {
                        dt = ArticuloEncontradoTalla(com_idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, resultadoART, dt);
                    }
                    else
                    {
                        // Unsized components never prompt for price or quantity, whatever the
                        // master flags say.
                        dt.Rows.Add(com_idarticulo, idtalla, false, false, resultadoART);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Lets the user pick one package of the article from dtpaqs and adds that package as a
        /// single pending row with quantity 1 and no size.
        /// </summary>
        private DataTable ArticuloEncontradoPaquetes(int idarticulo, bool pedirpreciomaster, bool pedircantidadmaster, DataTable dtpaqs, DataTable dt)
        {
            int idtalla = 0;
            decimal cantidad = 1;
            // _Respuesta and _IdPaquete are shared with the package dialog; clearing them first
            // means a dialog closed without a choice adds nothing.
            _Respuesta = false;
            _IdPaquete = 0;
            // AbrirVentanaPaquetes
            using (frmArticulosPaquetesSel eof = new frmArticulosPaquetesSel())
            {
                this.AddOwnedForm(eof);
                eof._IdArticulo = idarticulo;
                eof._DtPaquetes = dtpaqs;
                eof._Ventana = "frmPVTouchDinamico";
                eof.ShowDialog();
                this.RemoveOwnedForm(eof);
            }
            // Only a confirmed choice adds a row, and the row's article id is the chosen package
            // id, not the idarticulo that was searched.
            if (_Respuesta)
            {
                dt.Rows.Add(_IdPaquete, idtalla, pedirpreciomaster, pedircantidadmaster, cantidad);
            }
            return dt;
        }
        /// <summary>
        /// Adds a weighed article, taking its quantity from the scale when one is configured. Size
        /// is always 0 and price is never asked for.
        /// </summary>
        private DataTable ArticuloEncontradoPesado(int idarticulo, decimal cantidad, DataTable dt)
        {
            int idtalla = 0;
            bool pedirprecio = false;
            // A scale id of 0 or less means no scale, so the quantity must always be typed in.
            if(_idbascula > 0)
            {
                // A reading of 0 is treated as "no weight": the passed cantidad is kept and the
                // quantity prompt is turned on. For example, a reading of 1.250 gives a row with
                // cantidad 1.250 and pedircantidad false, while a reading of 0 with cantidad 1
                // gives cantidad 1 and pedircantidad true.
                decimal pesobascula = ClassBasLoc.LeerPeso3times(_idbascula);
                bool pedircant = pesobascula == 0 ? true : false;
                decimal cantidadart = pesobascula > 0 ? pesobascula : cantidad;
                dt.Rows.Add(idarticulo, idtalla, pedirprecio, pedircant, cantidadart);
            }
            else
            {
                dt.Rows.Add(idarticulo, idtalla, pedirprecio, true, cantidad);
            }
            return dt;
        }
        /// <summary>
        /// Inserts every pending row built by the ArticuloEncontrado methods, in table order, then
        /// recalculates totals once and clears the code box for the next scan. An empty table still
        /// refreshes totals and clears the box.
        /// </summary>
        private void MostrarArticulo(DataTable dt)
        { 
            foreach (DataRow drart in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(drart["idarticulo"]);
                int idtalla = Convert.ToInt32(drart["idtalla"]);
                bool pedirprecio = Convert.ToBoolean(drart["pedirprecio"]);
                bool pedircantidad = Convert.ToBoolean(drart["pedircantidad"]);
                decimal cantidad = Convert.ToDecimal(drart["cantidad"]);
                IngresarDetalleNormalUno(idarticulo, idtalla, pedirprecio, pedircantidad, cantidad);
            }
            Totales(-1);
            txtCodigo.Clear();
            txtCodigo.Focus();
        }
        /// <summary>
        /// Works out how much of cantidad is sold from the sale warehouse and how much from the
        /// special warehouse, then passes both amounts on for insertion.
        /// </summary>
        private void IngresarDetalleNormalUno(int idarticulo, int idtalla, bool pedirprecio, bool pedircantidad, decimal cantidad)
        {
            decimal cantidadventa = cantidad;
            // With the flag off, the whole quantity stays as cantidadventa and cantidadespecial
            // stays 0.
            decimal cantidadespecial = 0;//result
            bool invieneflag = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (invieneflag)
            {
                decimal stockespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                // ClassAb.GetCantidadEspecial may overwrite both amounts through ref, based on the
                // requested quantity and the stock read from _idalmacenespecial.
                ClassAb.GetCantidadEspecial(cantidad, stockespecial, ref cantidadventa, ref cantidadespecial);
            }
            IngresarDetalleNormalSingle(idarticulo, idtalla, pedirprecio, pedircantidad, cantidad, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial);
        }
        /// <summary>
        /// Either adds cantidad to an existing ticket line for the same article or inserts a new
        /// line. It then runs the quantity prompt and the price prompt on that line when the flags
        /// ask for them.
        /// </summary>
        private void IngresarDetalleNormalSingle(int idarticulo, int idtalla, bool pedirprecio, bool pedircantidad, decimal cantidad, int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial)
        {
            int idtemp = 0;
            decimal pedidoart = 0;
            bool guardar = false;
            bool insertnuevo = true;
            bool conca = ClassAmbVenLoc.ConcentrarArticulos;
            // Despite its name, tyc is true when sizes and colours are switched off; lines are
            // merged only when ConcentrarArticulos is on and sizes are off, since a merge by
            // article id alone would mix different sizes.
            bool tyc = !ClassAmbVenLoc.ActivarTallasyColores;
            bool concentrarflag = conca && tyc;
            if (concentrarflag)
            {
                DataTable dtConExiste = ClassTicTempLoc.LeerCTicketDetExisteArticulo(idarticulo);
                bool hayConExiste = ClassAb.DatatableWhithRows(dtConExiste);
                if (hayConExiste)
                {
                    insertnuevo = false;
                    // When the article is already on the ticket, the first matching line receives
                    // the extra quantity and no new idtemp is reserved.
                    idtemp = Convert.ToInt32(dtConExiste.Rows[0]["ctd_idtemp"]);
                    guardar = ClassTicTempLoc.UpdateCTicketDetConcentrar(idtemp, cantidad, pedidoart, cantidadventa, cantidadespecial);
                    if (guardar)
                    {
                        // Offer, courtesy and row total are redone because the merged quantity
                        // changes them.
                        SetOferta(idtemp);
                        SetCortesia(idarticulo, idtemp);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                    }
                }
            }
            // This runs when concentration is off, or when no line for the article exists yet.
            if (insertnuevo)
            {
                idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                // guardar is false when the article cannot be loaded, and then no prompts follow.
                guardar = IngresarDetalleNormalBase(idarticulo, idtalla, cantidad, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, idtemp);
            }
            if (guardar)
            {
                // The prompts apply to merged and new lines alike. The quantity prompt runs before
                // the price prompt, and each is followed by a fresh row total so that the price
                // step works from the updated quantity.
                if (pedircantidad)
                {
                    ModificarCantidadBase(idtemp);
                    SetOferta(idtemp);
                    SetCortesia(idarticulo, idtemp);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }
                if (pedirprecio)
                {
                    bool concosto = false;
                    // concosto = false is passed to ModificarPrecioBase; after a price change only
                    // courtesy is reapplied, not the offer.
                    ModificarPrecioBase(idtemp, concosto);
                    SetCortesia(idarticulo, idtemp);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }
            }
        }
        /// <summary>
        /// Writes one complete new temporary ticket line under idtemp from the article's catalogue
        /// data for this branch. It returns false, without writing anything, when the article does
        /// not load (IdArticulo is 0 or less).
        /// </summary>
        private bool IngresarDetalleNormalBase(int idarticulo, int idtalla, decimal cantidad,int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial, int idtemp)
        {
            // Both ClassArtLoc and ClassAtriLoc are reloaded here, replacing whatever an earlier
            // step left in these shared fields.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            bool hay = ClassArtLoc.IdArticulo > 0;
            if (!hay)
            {
                return false;
            }
            string codigo = ClassArtLoc.Codigo;
            string codigoalt = ClassArtLoc.CodigoAlterno;
            string codigoppal = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            decimal precio = ClassArtLoc.PrecioM1;
            int idenvase = ClassArtLoc.EnvaseInt;
            decimal enlaprecio = ClassArtLoc.PrecioM1;
            string um = ClassArtLoc.UmVimpre;
            string umvimpre2 = ClassArtLoc.UmVimpre2;
            string cveum = ClassArtLoc.UmVclave;
            string cveprod = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjueto = ClassArtLoc.IdObjetoImpuesto;
            // Second-currency data is used only for articles sold in it; otherwise the form's sale
            // exchange rate _tipocambioventa is stored.
            int vendervarios = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal variotipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string varioopera = ClassM2Loc.Operacion;
            int comprargrupo = 0;
            int idclaseart = 0;
            int idumd = 0;
            // Attribute flags are stored as 1/0 integers in the row.
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int idpromo = ClassA.LeerIdPromocion(idarticulo, _idsuco, ClassAmbVenLoc.ActivarPromociones);
            // Any promotion id other than 0 marks the line as promotional.
            int promocion = idpromo == 0 ? 0 : 1;
            int idpromogrupo = 0;
            decimal comision = 1;
            // A new line is its own origin, so idtemporigen equals idtemp.
            int idtemporigen = idtemp;
            int espedido = 1;
            int idpedino = 0;
            int idpedidoiar = 0;
            int idpeddet = 0;
            int idart = 0;
            int idusu = 0;
            int parcial = 1;
            int idticketventa = 0;
            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            // The article's taxes for this branch are placed on idtemp before the line itself is
            // written.
            SetImpuestosPosicion(idtemp, dt);
            // Cost and margen are replaced by their time-of-day values before the insert, so the
            // stored line and the customer price step below use the adjusted cost.
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            // This path stores the form's current price scale (_idescalaprecio, _escalaprecio);
            // the other insert paths store scale 1.
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, idtemporigen, espedido, idpedino, idpedidoiar, idpeddet, idart, idusu, parcial, codigo, codigoalt, codigoppal, nombre, cantidad, comision, idarticulo, enlaprecio, um, umvimpre2, cveum, cveprod, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen, vendervarios, variotipocambio, varioopera, comprargrupo, idclaseart, _idescalaprecio, _escalaprecio, idumd, idenvase, pesado, promocion, idpromogrupo, lotes, recetamedica, idtalla, idobjueto, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, idticketventa);

            // With automatic customer pricing on, the customer's price is applied; otherwise the
            // article's offer is applied.
            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                PrecioClienteArticulo(idarticulo, precio, costo, idtemp);
            }
            else
            {
                SetOferta(idtemp);
            }
            SetCortesia(idarticulo, idtemp);
            // The row total is recalculated last, after tax, price and courtesy are all in place.
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            return hay;
        }
        /// <summary>
        /// Adds an article with a price supplied by the caller. It picks how to expand the parent
        /// in a fixed order: size-and-colour first, then combo group, then package, and finally a
        /// plain article. The branches are exclusive; every branch hands its rows to
        /// MostrarArticuloDirecto.
        /// </summary>
        private void ArticuloEncontradoDirecto(decimal cantidadmaster, int idartpater, int idtalla, decimal preciomaster) 
        { 
            // The direct table's rows are (art_id, art_idtalla, art_cantidad, art_precio), with no
            // prompt flags.
            DataTable dt = ClassAd.ResetTablaPvArtsEncontradosDirecto();
            ClassArtLoc = new claseArticulosaLocal(idartpater, _idsuco, 1); 
            ClassAtriLoc = new claseArticulosAtributosLocal(idartpater);
            bool tyc = ClassAtriLoc.Atributos.Contains("tallasycolores");
            if (tyc) //ARTICULO PADRE QUE CONTIENE TALLAS O COLORES
            {
                dt = ArticuloEncontradoDirectoTalla(idartpater, idtalla, cantidadmaster, preciomaster, dt);
                MostrarArticuloDirecto(dt);
            }
            else
             {
                bool cg = ClassArtLoc.ComboGrupo;
                if (cg) //ARTICULO PADRE QUE CONTIENE ARTICULO HIJOS 
                {
                    dt = ArticuloEncontradoDirectoComboGrupo(idartpater, cantidadmaster, preciomaster, dt);
                    MostrarArticuloDirecto(dt);
                }
                else // ARTICULOS SIMPLES Y PAQUETES
                {
                    // The package list is read only for articles that are neither sized nor combo
                    // groups.
                    DataTable dtpaqs = ClassArtLoc.LeerArticuloPaquetes(idartpater, _idsuco, 1);
                    bool hpaqs = ClassAb.DatatableWhithRows(dtpaqs);
                    if (hpaqs) //ARTICULO PADRE QUE ES PAQUETE 
                    {
                        dt = ArticuloEncontradoDirectoPaquetes(idartpater, cantidadmaster, preciomaster, dtpaqs, dt);
                        MostrarArticuloDirecto(dt);
                    }
                    else // ARTICULO NORMAL
                    {
                        // A plain article goes in as one row with the caller's size, quantity and
                        // price, without any dialog.
                        dt.Rows.Add(idartpater, idtalla, cantidadmaster, preciomaster);
                        MostrarArticuloDirecto(dt);
                    }
                }
            }
        }
        /// <summary>
        /// Same size-dialog logic as ArticuloEncontradoTalla, but the row carries a quantity and a
        /// fixed price instead of prompt flags.
        /// </summary>
        private DataTable ArticuloEncontradoDirectoTalla(int idarticulo, int idtalla, decimal cantidadmaster, decimal preciomaster,  DataTable dt)
        {
            bool continuar = true;
            if (idtalla == 0)
            {
                _IdTallaColor = 0;
                using (frmTallasSeleccionar eof = new frmTallasSeleccionar())
                {
                    this.AddOwnedForm(eof);
                    eof._Ventana = "frmPVTouchDinamico";
                    eof._IdArticulo = idarticulo;
                    eof.ShowDialog();
                    this.RemoveOwnedForm(eof);
                }
                idtalla = _IdTallaColor;
                continuar = (idtalla > 0 ? true : false);
            }
            if (continuar)
            {
                dt.Rows.Add(idarticulo, idtalla, cantidadmaster, preciomaster);
            }
            return dt;
        }
        /// <summary>
        /// Expands a combo group for the direct path. Each component gets cantidadmaster ×
        /// com_cantidad, rounded to 3 decimals, and every component row carries the same
        /// preciomaster.
        /// </summary>
        private DataTable ArticuloEncontradoDirectoComboGrupo(int idarticulo, decimal cantidadmaster, decimal preciomaster, DataTable dt)
        {
            DataTable dtcg = ClassArtCombLoc.LeerComboGrupo(idarticulo);
            bool hayCg = ClassAb.DatatableWhithRows(dtcg);
            if (hayCg)
            {
                foreach (DataRow drcg in dtcg.Rows)
                {
                    int idarticuloCG = Convert.ToInt32(drcg["com_idarticulo"]);
                    decimal comCantidadCG = Convert.ToDecimal(drcg["com_cantidad"]);
                    decimal resultadoART = Math.Round(cantidadmaster * comCantidadCG, 3);
                    int idtalla = 0;
                    // ClassAtriLoc is replaced for each component while the loop runs.
                    ClassAtriLoc = new claseArticulosAtributosLocal(idarticuloCG);
                    bool tycART = ClassAtriLoc.Atributos.Contains("tallasycolores");
                    if (tycART)
                    {
                        dt = ArticuloEncontradoDirectoTalla(idarticuloCG, idtalla, resultadoART, preciomaster, dt);
                    }
                    else
                    {
                        dt.Rows.Add(idarticuloCG, idtalla, resultadoART, preciomaster);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Package selection for the direct path: the chosen package keeps cantidadmaster, but its
        /// price comes from the package's own PrecioM1, not from preciomaster.
        /// </summary>
        private DataTable ArticuloEncontradoDirectoPaquetes(int idarticulo, decimal cantidadmaster, decimal preciomaster, DataTable dtpaqs, DataTable dt)
        {
            int idtalla = 0;
            _Respuesta = false;
            _IdPaquete = 0;
            // AbrirVentanaPaquetes
            using (frmArticulosPaquetesSel eof = new frmArticulosPaquetesSel())
            {
                this.AddOwnedForm(eof);
                eof._IdArticulo = idarticulo;
                eof._DtPaquetes = dtpaqs;
                eof._Ventana = "frmPVTouchDinamico";
                eof.ShowDialog();
                this.RemoveOwnedForm(eof);
            }
            if (_Respuesta)
            {
                // This reload leaves ClassArtLoc pointing at the chosen package instead of the
                // parent article.
                ClassArtLoc = new claseArticulosaLocal(_IdPaquete, _idsuco, 1);
                decimal precioPaq = ClassArtLoc.PrecioM1;
                dt.Rows.Add(_IdPaquete, idtalla, cantidadmaster, precioPaq);
            }
            return dt;
        }
        /// <summary>
        /// Inserts each direct row with its given price, then recalculates totals once and readies
        /// the code box for the next entry.
        /// </summary>
        private void MostrarArticuloDirecto(DataTable dt)
        {
            foreach (DataRow drart in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(drart["art_id"]);
                int idtalla = Convert.ToInt32(drart["art_idtalla"]);
                decimal cantidad = Convert.ToDecimal(drart["art_cantidad"]);
                decimal precio = Convert.ToDecimal(drart["art_precio"]);
                IngresarDetalleNormalDirecto(idarticulo, idtalla, cantidad, precio);
            }
            Totales(-1);
            txtCodigo.Clear();
            txtCodigo.Focus();
        }
        /// <summary>
        /// Direct counterpart of IngresarDetalleNormalUno plus IngresarDetalleNormalSingle: it
        /// splits stock the same way and merges into an existing line under the same concentration
        /// rule, but never prompts for quantity or price.
        /// </summary>
        private void IngresarDetalleNormalDirecto(int idarticulo, int idtalla, decimal cantidad, decimal precio)
        {
            int idtemp = 0;
            decimal cantidadventa = cantidad;
            decimal cantidadespecial = 0;//result
            bool invieneflag = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (invieneflag)
            {
                decimal stockespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, stockespecial, ref cantidadventa, ref cantidadespecial);
            }
            decimal pedidoart = 0;
            bool guardar = false;
            bool insertnuevo = true;
            bool conca = ClassAmbVenLoc.ConcentrarArticulos;
            bool tyc = !ClassAmbVenLoc.ActivarTallasyColores;
            bool concentrarflag = conca && tyc;
            if (concentrarflag)
            {
                DataTable dtConExiste = ClassTicTempLoc.LeerCTicketDetExisteArticulo(idarticulo);
                bool hayConExiste = ClassAb.DatatableWhithRows(dtConExiste);
                if (hayConExiste)
                {
                    insertnuevo = false;
                    idtemp = Convert.ToInt32(dtConExiste.Rows[0]["ctd_idtemp"]);
                    // A merged line keeps its existing price; the supplied precio is only used
                    // when a new line is inserted.
                    guardar = ClassTicTempLoc.UpdateCTicketDetConcentrar(idtemp, cantidad, pedidoart, cantidadventa, cantidadespecial);
                    if (guardar)
                    {
                        SetOferta(idtemp);
                        SetCortesia(idarticulo, idtemp);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                    }
                }
            }
            // The result of the insert is not checked here, so an article that fails to load
            // simply adds no line.
            if (insertnuevo)
            {
                idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                IngresarDetalleNormalDirectoBase(idarticulo, idtalla, cantidad, precio, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, idtemp);
            }
        }
        /// <summary>
        /// Writes a new temporary line like IngresarDetalleNormalBase, but always with price scale
        /// 1, and then forces the caller's price on it. Offer, courtesy and customer pricing are
        /// not applied on this path.
        /// </summary>
        private bool IngresarDetalleNormalDirectoBase(int idarticulo, int idtalla, decimal cantidad, decimal precio, int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial, int idtemp)
        {
            int metodo = 1;
            // Scale 1 is loaded only for its name, which is stored along with metodo in the line.
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(metodo);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            // An article that cannot be loaded returns false before anything is written for
            // idtemp.
            bool hay = ClassArtLoc.IdArticulo > 0;
            if (!hay)
            {
                return false;
            }
            string espre = ClassEscPreLoc.Nombre;
            string codigo = ClassArtLoc.Codigo;
            string codigoalt = ClassArtLoc.CodigoAlterno;
            string codigoppal = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            int idenvase = ClassArtLoc.EnvaseInt;
            decimal enlaprecio = ClassArtLoc.PrecioM1;
            string um = ClassArtLoc.UmVimpre;
            string umvimpre2 = ClassArtLoc.UmVimpre2;
            string cveum = ClassArtLoc.UmVclave;
            string cveprod = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjueto = ClassArtLoc.IdObjetoImpuesto;
            int vendervarios = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal variotipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string varioopera = ClassM2Loc.Operacion;
            int comprargrupo = 0;
            int idclaseart = 0;
            int idumd = 0;
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int idpromo = ClassA.LeerIdPromocion(idarticulo, _idsuco, ClassAmbVenLoc.ActivarPromociones);
            int promocion = idpromo == 0 ? 0 : 1;
            int idpromogrupo = 0;
            decimal comision = 1;
            int idtemporigen = idtemp;
            int espedido = 1;
            int idpedino = 0;
            int idpedidoiar = 0;
            int idpeddet = 0;
            int idart = 0;
            int idusu = 0;
            int parcial = 1;
            int cortesia = 0;

            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(idtemp, dt);
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, idtemporigen, espedido, idpedino, idpedidoiar, idpeddet, idart, idusu, parcial, codigo, codigoalt, codigoppal, nombre, cantidad, comision, idarticulo, enlaprecio, um, umvimpre2, cveum, cveprod, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen, vendervarios, variotipocambio, varioopera, comprargrupo, idclaseart, metodo, espre, idumd, idenvase, pesado, promocion, idpromogrupo, lotes, recetamedica, idtalla, idobjueto, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, cortesia);
            // The supplied price replaces the catalogue price that IngresarDetalleTemp stored; it
            // runs after the insert because the line must already exist under idtemp.
            ModificarPrecioDirecto(idtemp, idarticulo, cantidad, precio);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            return hay;
        }
        /// <summary>
        /// Adds one unit of idarticulo as a new line that copies the size and tax data of an
        /// existing line (idtempclonado) instead of reading the article's own taxes. It refreshes
        /// totals but leaves the code box as it is.
        /// </summary>
        private void IngresarDetalleClonado(int idtempclonado, int idarticulo)
        {
            int metodo = 1;
            decimal cantidad = 1;
            int idtalla = 0;
            DataTable dttclon = ClassTicTempLoc.LeerCTicketDet(idtempclonado);
            bool hayclon = ClassAb.DatatableWhithRows(dttclon);
            // If the source line is not found, the size stays 0.
            if (hayclon)
            {
                idtalla = Convert.ToInt32(dttclon.Rows[0]["ctd_idtalla"]);
            }
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(metodo);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            // There is no existence check here, unlike the Base methods: the line is written with
            // whatever the article lookup returns.
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            string espre = ClassEscPreLoc.Nombre;
            string codigo = ClassArtLoc.Codigo;
            string codigoalt = ClassArtLoc.CodigoAlterno;
            string codigoppal = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            decimal precio = ClassArtLoc.PrecioM1;
            int idenvase = ClassArtLoc.EnvaseInt;
            decimal enlaprecio = ClassArtLoc.PrecioM1;
            string um = ClassArtLoc.UmVimpre;
            string umvimpre2 = ClassArtLoc.UmVimpre2;
            string cveum = ClassArtLoc.UmVclave;
            string cveprod = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjueto = ClassArtLoc.IdObjetoImpuesto;
            int vendervarios = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal variotipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string varioopera = ClassM2Loc.Operacion;
            decimal comision = 1;
            int idpromogrupo = 0;
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            // Promotion is forced off for cloned lines.
            int promocion = 0;
            int comprargrupo = 0;
            int idclaseart = 0;
            int idumd = 0;
            // A new idtemp is reserved, so the clone never overwrites the source line.
            int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int idtemporigen = idtemp;
            int espedido = 1;
            int idpedino = 0;
            int idpedidoiar = 0;
            int idpeddet = 0;
            int idart = 0;
            int idusu = 0;
            int parcial = 1;
            int cortesia = 0;
            decimal cantidadventa; //result
            decimal cantidadespecial; //result
            // The split between sale and special warehouse is done through GetSepararEspecial,
            // with both results returned as out values.
            GetSepararEspecial(idarticulo, cantidad, out cantidadventa, out cantidadespecial);
            DataTable dt = ClassTicTempLoc.LeerCTicketDetImpuesto(idtempclonado);
            // Taxes come from the source line (LeerCTicketDetImpuesto) and are placed on the new
            // idtemp before the insert.
            SetImpuestosPosicionClonado(idtemp, dt);
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, idtemporigen, espedido, idpedino, idpedidoiar, idpeddet, idart, idusu, parcial, codigo, codigoalt, codigoppal, nombre, cantidad, comision, idarticulo, precio, um, umvimpre2, cveum, cveprod, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen, vendervarios, variotipocambio, varioopera, comprargrupo, idclaseart, metodo, espre, idumd, idenvase, pesado, promocion, idpromogrupo, lotes, recetamedica, idtalla, idobjueto, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, cortesia);
            // Without automatic customer pricing, no offer is applied here, unlike
            // IngresarDetalleNormalBase.
            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                PrecioClienteArticulo(idarticulo, precio, costo, idtemp);
            }
            SetCortesia(idarticulo, idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(-1);
        }
        /// <summary>
        /// Adds a line whose quantity is the weight read from a weight label, for example a label
        /// weight of 0.750 gives a line of 0.750. The line uses price scale 1, no size and no
        /// promotion. It refreshes totals and then prepares the code box.
        /// </summary>
        private void IngresarDetalleEtiquetaPeso(int idarticulo, decimal CantidadPeso)
        {
            int metodo = 1;
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(metodo);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            string espre = ClassEscPreLoc.Nombre;
            string codigo = ClassArtLoc.Codigo;
            string codigoalt = ClassArtLoc.CodigoAlterno;
            string codigoppal = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            decimal precio = ClassArtLoc.PrecioM1;
            int idenvase = ClassArtLoc.EnvaseInt;
            decimal enlaprecio = ClassArtLoc.PrecioM1;
            string um = ClassArtLoc.UmVimpre;
            string umvimpre2 = ClassArtLoc.UmVimpre2;
            string cveum = ClassArtLoc.UmVclave;
            string cveprod = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjueto = ClassArtLoc.IdObjetoImpuesto;
            int vendervarios = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal variotipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string varioopera = ClassM2Loc.Operacion;
            decimal cantidad = CantidadPeso;
            decimal comision = 1;
            int idpromogrupo = 0;
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int promocion = 0;
            int idtalla = 0;
            int comprargrupo = 0;
            int idclaseart = 0;
            int idumd = 0;
            int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int idtemporigen = idtemp;
            int espedido = 1;
            int idpedino = 0;
            int idpedidoiar = 0;
            int idpeddet = 0;
            int idart = 0;
            int idusu = 0;
            int parcial = 1;
            int cortesia = 0;
            decimal cantidadventa = cantidad;
            decimal cantidadespecial = 0; //result
            // The weight is split between the sale and special warehouses the same way as in
            // IngresarDetalleNormalUno.
            bool invieneflag = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (invieneflag)
            {
                decimal stockespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, stockespecial, ref cantidadventa, ref cantidadespecial);
            }

            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            // Taxes come from the article's catalogue for this branch and must be set on idtemp
            // before the line is written.
            SetImpuestosPosicion(idtemp, dt);
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, idtemporigen, espedido, idpedino, idpedidoiar, idpeddet, idart, idusu, parcial, codigo, codigoalt, codigoppal, nombre, cantidad, comision, idarticulo, precio, um, umvimpre2, cveum, cveprod, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen, vendervarios, variotipocambio, varioopera, comprargrupo, idclaseart, metodo, espre, idumd, idenvase, pesado, promocion, idpromogrupo, lotes, recetamedica, idtalla, idobjueto, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, cortesia);

            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                // enlaprecio and precio both hold PrecioM1, so the customer price step starts from
                // the catalogue price.
                PrecioClienteArticulo(idarticulo, enlaprecio, costo, idtemp);
            }
            SetCortesia(idarticulo, idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(-1);
            txtCodigo.Clear();
            // After Clear there is no text to select, and focus is not moved to the code box here,
            // unlike the Mostrar methods.
            txtCodigo.SelectAll();
        }
        #endregion
    }
}
