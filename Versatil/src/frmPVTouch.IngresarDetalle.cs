/*
 * Adds article lines to the ticket detail that ClassTicTempLoc holds, each line keyed by an idtemp
 * from LeerSiguienteIdTempTicDet. Every path follows the same order: load the article into the
 * shared ClassArtLoc and ClassAtriLoc fields, write the tax positions for the new idtemp, adjust
 * cost and margin by schedule, insert the row, apply price, offer or courtesy rules, and
 * recalculate the line total last. The direct-article path first collects rows into a DataTable,
 * possibly after a size/color or package dialog, and MostrarArticuloDirecto then inserts each one.
 * When article concentration is on, a repeat article updates the existing row instead of adding a
 * new one. The clone, weight-label and price-label paths each insert one line and refresh the
 * totals themselves.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouch : Form
    {
        #region"Ingresar Detalle"
        /// <summary>
        /// Adds one article line and then runs the optional quantity and price prompts against that
        /// line. The caller supplies the warehouses and the quantity split. If concentration finds
        /// an existing row for the article, that row is updated instead of inserting. Both prompts
        /// then act on the row whose idtemp was updated, not on a new one.
        /// </summary>
        private void IngresarDetalleNormalSingle(int idarticulo, int idtalla, bool pedirprecio, bool pedircantidad,
            decimal cantidad, int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial)
        {
            int idtemp = 0;
            // Always zero here and only passed to UpdateCTicketDetConcentrar.
            decimal especial = 0;
            bool insertar = false;
            bool addnew = true;

            bool concentrar = ClassAmbVenLoc.ConcentrarArticulos;
            // The flag holds the negation, so concentration happens only when ConcentrarArticulos
            // is on and ActivarTallasyColores is off. With sizes and colors active, every scan
            // inserts a new row, so lines with different sizes stay separate.
            bool tallasycolores = !ClassAmbVenLoc.ActivarTallasyColores;
            bool concentrararts = concentrar && tallasycolores;
            
            if (concentrararts)
            {
                // Only the first returned row is reused when the article already appears on the
                // ticket more than once.
                System.Data.DataTable dt = ClassTicTempLoc.LeerCTicketDetExisteArticulo(idarticulo);
                bool siejiste = ClassAb.DatatableWhithRows(dt);
                if (siejiste)
                {
                    // Cleared before the update result is known, so a failed update neither
                    // inserts a new row nor runs the prompts below.
                    addnew = false;
                    idtemp = Convert.ToInt32(dt.Rows[0]["ctd_idtemp"]);
                    insertar = ClassTicTempLoc.UpdateCTicketDetConcentrar(idtemp, cantidad, especial, cantidadventa, cantidadespecial);
                    if (insertar)
                    {
                        // The offer and courtesy are applied again because the row's quantity
                        // changed, and CalcularTotalRenglon goes last so the total reflects both.
                        SetOferta(idtemp);
                        SetCortesia(idarticulo, idtemp);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                    }
                }
            }

            if (addnew)
            {
                // The id is read before the insert because IngresarDetalleNormalBase writes the
                // tax positions and the row under this same value.
                idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                // Returns false when the article id does not resolve, in which case the prompts
                // below are skipped.
                insertar = IngresarDetalleNormalBase(idarticulo, idtalla, cantidad, idalmacenventa, idalmacenespecial,
                    cantidadventa, cantidadespecial, idtemp);
            }

            if (insertar)
            {
                // After the quantity edit, the offer and courtesy are reapplied and the line total
                // is recomputed. Skipping any of these would leave the total based on the old
                // quantity.
                if (pedircantidad)
                {
                    ModificarCantidadBase(idtemp);
                    SetOferta(idtemp);
                    SetCortesia(idarticulo, idtemp);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }

                // Runs after the quantity prompt when both flags are set, so a price entered here
                // is applied to the already edited quantity.
                if (pedirprecio)
                {
                    ModificarPrecioBase(idtemp, false);
                    SetCortesia(idarticulo, idtemp);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }
            }
        }

        /// <summary>
        /// Reads the article and its attributes, builds every field of a new detail row with fixed
        /// defaults for the unused ones, and inserts it under the given idtemp. It then applies the
        /// customer price or the offer, then the courtesy, and finally the line total. Returns
        /// false without writing anything if the article is not found.
        /// </summary>
        private bool IngresarDetalleNormalBase(int idarticulo, int idtalla, decimal cantidad, int idalmacenventa, int idalmacenespecial,
            decimal cantidadventa, decimal cantidadespecial, int idtemp)
        {
            // Overwrites the form-wide article and attribute objects, so any caller that read them
            // before this call sees this article afterwards.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);

            // An IdArticulo of zero or less counts as not found.
            bool existe = ClassArtLoc.IdArticulo > 0;
            if (existe == false)
            {
                return false;
            }
            else
            {
                string coditem = ClassArtLoc.Codigo;
                string alterno = ClassArtLoc.CodigoAlterno;
                // The primary code and the item code both take Codigo, and the alternate code is
                // stored separately.
                string codpri = ClassArtLoc.Codigo;
                string nombre = ClassArtLoc.Nombre;
                decimal margen = ClassArtLoc.Margen;
                decimal costo = ClassArtLoc.CostoUnidadM1;
                // precio is used only for the customer-price lookup below. The row itself receives
                // precioenv, which holds the same PrecioM1 value.
                decimal precio = ClassArtLoc.PrecioM1;
                int envase = ClassArtLoc.EnvaseInt;
                decimal precioenv = ClassArtLoc.PrecioM1;
                string vimpre = ClassArtLoc.UmVimpre;
                string vimpre2 = ClassArtLoc.UmVimpre2;
                string vclave = ClassArtLoc.UmVclave;
                string prodserv = ClassArtLoc.CatClaveProdServ;
                int idmarca = ClassArtLoc.IdMarca;
                string marca = ClassArtLoc.Marca;
                int idcla1 = ClassArtLoc.IdCla1;
                string cla1 = ClassArtLoc.Cla1;
                int idcla2 = ClassArtLoc.IdCla2;
                string cla2 = ClassArtLoc.Cla2;
                int idcla3 = ClassArtLoc.IdCla3;
                int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
                // Articles not sold in M2 get a flag of 0 and the form's _tipocambioventa rate
                // instead of the article's own rate.
                int venderenm2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal m2tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string m2Operacion = ClassM2Loc.Operacion;
                int combogrupo = 0;
                int notamovimiento = 0;
                int descfinpeso = 0;
                // Each attribute flag is stored as 1 or 0, depending on whether the attribute list
                // contains that exact name.
                int esPesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int esLote = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int esReceta = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int idpromocion = ClassA.LeerIdPromocion(idarticulo, _idsuco, ClassAmbVenLoc.ActivarPromociones);
                // Any non-zero promotion id marks the row as promotional, and the id itself is not
                // stored on the row.
                int promocion = idpromocion == 0 ? 0 : 1;
                int oferta = 0;
                decimal cantidadprom = 1;
                // The lot id is set equal to the row id, so each line forms its own lot.
                int idlote = idtemp;
                int partida = 1;
                int idnotapromo = 0;
                int descfactor = 0;
                int comanda = 0;
                int cocina = 0;
                int idpaquete = 0;
                int imprimir = 1;
                int siesconcortesia = 0;

                System.Data.DataTable dthojasimpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
                // The tax positions are written under idtemp before the row exists, so they are
                // already in place when CalcularTotalRenglon reads them.
                SetImpuestosPosicion(idtemp, dthojasimpuestos);

                // Replaces costo and margen through the out parameters, so the row stores the
                // schedule-adjusted values instead of the catalog ones.
                ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
                // Unlike the direct, clone and label paths, which fix price scale 1, this path
                // uses the form's current price scale from _idescalaprecio and _escalaprecio.
                ClassTicTempLoc.IngresarDetalleTemp(idtemp, idlote, partida, idnotapromo, descfactor, cocina,
                    siesconcortesia, descfinpeso, imprimir, codpri, alterno, coditem, nombre, cantidad, cantidadprom,
                    idarticulo, precioenv, vimpre, vimpre2, vclave, prodserv,
                    idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3,
                    costo, margen, venderenm2, m2tipocambio, m2Operacion, combogrupo, notamovimiento,
                    _idescalaprecio, _escalaprecio, comanda, envase, esPesado, promocion, oferta,
                    esLote, esReceta,
                    idtalla, idobjetoimpuesto, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, idpaquete);

                // Only one of the two is applied: either the customer-specific price or the offer,
                // never both in this method.
                if (ClassAmbVenLoc.AutoCargarPrecioCte)
                {
                    PrecioClienteArticulo(idarticulo, precio, costo, idtemp);
                }
                else
                {
                    SetOferta(idtemp);
                }

                SetCortesia(idarticulo, idtemp);
                
                // Recomputed last so the stored total includes the customer price or offer and the
                // courtesy applied above.
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                return existe;
            }
        }
        #endregion"Ingresar Detalle"

        #region"Direct Articles"
        /// <summary>
        /// Resolves a scanned article into the rows to insert and inserts them. Size/color articles
        /// take precedence, then combo groups, then packages, and any other article becomes a
        /// single row with the given quantity and price. Every branch ends in
        /// MostrarArticuloDirecto, so the totals refresh even when a dialog is cancelled and no row
        /// is added.
        /// </summary>
        private void ArticuloEncontradoDirecto(decimal cantidadmaster, int idartpater, int idtalla, decimal preciomaster)
        {
            // A new table is built on every call, so rows from an earlier scan are never inserted
            // again.
            System.Data.DataTable dtartsenc = ClassAd.ResetTablaPvArtsEncontradosDirecto();

            ClassArtLoc = new claseArticulosaLocal(idartpater, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idartpater);

            bool esTallasyColores = ClassAtriLoc.Atributos.Contains("tallasycolores");
            if (esTallasyColores)
            {
                //Presentar las tallasycolores
                dtartsenc = ArticuloEncontradoDirectoTalla(idartpater, idtalla, cantidadmaster, preciomaster, dtartsenc);
                MostrarArticuloDirecto(dtartsenc);
            }
            else
            {
                // verificamos si es Combo por Grupo
                bool comboGrupo = ClassArtLoc.ComboGrupo;

                if (comboGrupo)
                {
                    dtartsenc = ArticuloEncontradoDirectoComboGrupo(idartpater, cantidadmaster, preciomaster, dtartsenc);
                    MostrarArticuloDirecto(dtartsenc);
                }
                else
                {
                    // Solo verificamos si es un paquete e insertamos el paquete con sus articulos correspondientes
                    System.Data.DataTable dtpaqs = ClassArtLoc.LeerArticuloPaquetes(idartpater, _idsuco, 1);
                    bool paqu = ClassAb.DatatableWhithRows(dtpaqs);
                    if (paqu)
                    {
                        //mostramos el formulario de paquetes
                        dtartsenc = ArticuloEncontradoDirectoPaquetes(idartpater, cantidadmaster, preciomaster, dtpaqs,dtartsenc);
                        MostrarArticuloDirecto(dtartsenc);
                    }
                    else
                    {
                        // Values are added by position and read back as art_id, art_idtalla,
                        // art_cantidad and art_precio, so every Rows.Add in this region must keep
                        // that order.
                        dtartsenc.Rows.Add(idartpater, idtalla, cantidadmaster, preciomaster);
                        MostrarArticuloDirecto(dtartsenc);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one row for a size/color article to dt and returns the same table. If no size is
        /// given, the size is chosen in a dialog. With a cancelled dialog or a negative size,
        /// nothing is added.
        /// </summary>
        private System.Data.DataTable ArticuloEncontradoDirectoTalla(int idarticulo, int idtalla, decimal cantidadmaster, decimal preciomaster,
           System.Data.DataTable dt)
        {
            // A negative idtalla skips both the dialog and the insert, so it adds no row.
            bool addnew = idtalla > 0;

            if (idtalla == 0)//Solo las tallyycolores
            {
                // Reset before the dialog, because the chosen size is read back from this field. A
                // dialog closed without a selection leaves 0, and no row is added.
                _IdTallaColor = 0;
                using (frmTallasSeleccionar frmTallas = new frmTallasSeleccionar())
                {
                    this.AddOwnedForm(frmTallas);
                    frmTallas._Ventana = "frmPVTouch";
                    frmTallas._IdArticulo = idarticulo;
                    frmTallas.ShowDialog();
                    this.RemoveOwnedForm(frmTallas);
                }
                idtalla = _IdTallaColor;
                addnew = idtalla > 0;
            }

            if (addnew) { dt.Rows.Add(idarticulo, idtalla, cantidadmaster, preciomaster); }
            return dt;
        }

        /// <summary>
        /// Expands a combo group into one row per component, each with its quantity scaled by the
        /// master quantity. Every component gets the master price, not its own. An empty group adds
        /// nothing.
        /// </summary>
        private System.Data.DataTable ArticuloEncontradoDirectoComboGrupo(int idarticulo, decimal cantidadmaster,
           decimal preciomaster, System.Data.DataTable dt)
        {
            System.Data.DataTable dtcombos = ClassArtCombLoc.LeerComboGrupo(idarticulo);
            bool siuno = ClassAb.DatatableWhithRows(dtcombos);

            if (siuno)
            {
                foreach (System.Data.DataRow rowart in dtcombos.Rows)
                {
                    int idartsub = Convert.ToInt32(rowart["com_idarticulo"]);
                    decimal cantsub = Convert.ToDecimal(rowart["com_cantidad"]);
                    // Rounded to three decimals, for example a master quantity of 3 and a
                    // component quantity of 0.3333 give 0.9999, stored as 1.000.
                    decimal cantidadnvasub = Math.Round(cantidadmaster * cantsub, 3);
                    int idtallasub = 0;

                    // Replaces the shared attribute object with this component's attributes, so
                    // after the loop ClassAtriLoc describes the last component, not the combo.
                    ClassAtriLoc = new claseArticulosAtributosLocal(idartsub);
                    bool esTallasyColores = ClassAtriLoc.Atributos.Contains("tallasycolores");
                    if (esTallasyColores)
                    {
                        //Tallasycolores
                        dt = ArticuloEncontradoDirectoTalla(idartsub, idtallasub, cantidadnvasub, preciomaster, dt);
                    }
                    else
                    {
                        dt.Rows.Add(idartsub, idtallasub, cantidadnvasub, preciomaster);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Lets the user pick one package for the article in a dialog and adds it as a single row.
        /// The row's price is the chosen package's own PrecioM1, and preciomaster is not used.
        /// </summary>
        private System.Data.DataTable ArticuloEncontradoDirectoPaquetes(int idarticulo, decimal cantidadmaster,
            decimal preciomaster, System.Data.DataTable dtpaqs, System.Data.DataTable dt)
        {
            int idtallasub = 0;
            // Both result fields are reset first, so a dialog closed without confirming leaves
            // _Respuesta false and nothing is added.
            _Respuesta = false;
            _IdPaquete = 0;

            using (frmArticulosPaquetesSel frmArtsPaqsel = new frmArticulosPaquetesSel())
            {
                AddOwnedForm(frmArtsPaqsel);
                frmArtsPaqsel._IdArticulo = idarticulo;
                frmArtsPaqsel._DtPaquetes = dtpaqs;
                frmArtsPaqsel._Ventana = "frmPVTouch";
                frmArtsPaqsel.ShowDialog();
                RemoveOwnedForm(frmArtsPaqsel);
            }

            if (_Respuesta)
            {
                // Overwrites the shared ClassArtLoc with the chosen package.
                ClassArtLoc = new claseArticulosaLocal(_IdPaquete, _idsuco, 1);
                decimal preciomasterdemodo = ClassArtLoc.PrecioM1;
                dt.Rows.Add(_IdPaquete, idtallasub, cantidadmaster, preciomasterdemodo);
            }

            return dt;
        }

        /// <summary>
        /// Inserts every collected row as a direct line, then refreshes the totals, validates
        /// stock, and clears and refocuses the code box. The refresh runs even for an empty table.
        /// </summary>
        private void MostrarArticuloDirecto(System.Data.DataTable dt)
        {
            foreach (System.Data.DataRow rowart in dt.Rows)
            {
                int idar = Convert.ToInt32(rowart["art_id"]);
                int idta = Convert.ToInt32(rowart["art_idtalla"]);
                decimal ca = Convert.ToDecimal(rowart["art_cantidad"]);
                decimal pr = Convert.ToDecimal(rowart["art_precio"]);

                // Each row goes through concentration on its own, so two rows for the same article
                // can end up on one ticket line.
                IngresarDetalleNormalDirecto(idar, idta, ca, pr);
            }

            // Runs once after all inserts, not per row.
            Totales(-1);
            CargarExistencias("validar");
            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Inserts or concentrates one direct line using the form's warehouses and an explicit
        /// price. Without InventarioComprasNoFacturadas, the whole quantity is counted as sale
        /// quantity and the special quantity is 0.
        /// </summary>
        private void IngresarDetalleNormalDirecto(int idarticulo, int idtalla, decimal cantidad, decimal precio)
        {
            int idtemp = 0;
            decimal especial = 0;
            decimal cantidadventa = cantidad;
            decimal cantidadespecial = 0;
            bool almacenerp = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (almacenerp)
            {
                // With InventarioComprasNoFacturadas on, GetCantidadEspecial splits the quantity
                // between sale and special based on the stock in _idalmacenespecial.
                decimal existencias = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, existencias, ref cantidadventa, ref cantidadespecial);
            }

            bool insertar = true;
            bool addnew = true;

            bool concentrar = ClassAmbVenLoc.ConcentrarArticulos;
            bool tallasycolores = !ClassAmbVenLoc.ActivarTallasyColores;
            // Same rule as in IngresarDetalleNormalSingle: concentration applies only with
            // ConcentrarArticulos on and ActivarTallasyColores off.
            bool concentrararts = concentrar && tallasycolores;

            if (concentrararts)
            {
                System.Data.DataTable dt = ClassTicTempLoc.LeerCTicketDetExisteArticulo(idarticulo);
                bool siejiste = ClassAb.DatatableWhithRows(dt);
                if (siejiste)
                {
                    // Set before the update, so an existing row is never duplicated even if
                    // UpdateCTicketDetConcentrar fails.
                    addnew = false;
                    idtemp = Convert.ToInt32(dt.Rows[0]["ctd_idtemp"]);
                    insertar = ClassTicTempLoc.UpdateCTicketDetConcentrar(idtemp, cantidad, especial, cantidadventa, cantidadespecial);
                    if (insertar)
                    {
                        // A concentrated row keeps its stored price, because the explicit precio
                        // is used only when a new row is inserted.
                        SetOferta(idtemp);
                        SetCortesia(idarticulo, idtemp);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                    }
                }
            }

            if (addnew)
            {
                // This id is used for the tax positions and for the row that
                // IngresarDetalleNormalDirectoBase inserts.
                idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                IngresarDetalleNormalDirectoBase(idarticulo, idtalla, cantidad, precio, _idalmacenventa, _idalmacenespecial,
                        cantidadventa, cantidadespecial, idtemp);
            }
        }

        /// <summary>
        /// Builds and inserts a new row like IngresarDetalleNormalBase, with a fixed price scale of
        /// 1. The row's price is then replaced through ModificarPrecioDirecto. Customer pricing and
        /// offers are not applied. Returns false without writing anything if the article is not
        /// found.
        /// </summary>
        private bool IngresarDetalleNormalDirectoBase(int idarticulo, int idtalla, decimal cantidad, decimal precio,
            int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial, int idtemp)
        {
            int idescpre = 1;
            // The price-scale name stored on the row comes from scale 1, not from the form's
            // current scale.
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescpre);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);

            bool existe = ClassArtLoc.IdArticulo > 0;
            if (existe == false)
            {
                return false;
            }
            else
            {
                string descuentoescpre = ClassEscPreLoc.Nombre;
                string coditem = ClassArtLoc.Codigo;
                string alterno = ClassArtLoc.CodigoAlterno;
                string codpri = ClassArtLoc.Codigo;
                string nombre = ClassArtLoc.Nombre;
                decimal margen = ClassArtLoc.Margen;
                decimal costo = ClassArtLoc.CostoUnidadM1;
                int envase = ClassArtLoc.EnvaseInt;
                decimal precioenv = ClassArtLoc.PrecioM1;
                string vimpre = ClassArtLoc.UmVimpre;
                string vimpre2 = ClassArtLoc.UmVimpre2;
                string vclave = ClassArtLoc.UmVclave;
                string prodserv = ClassArtLoc.CatClaveProdServ;
                int idmarca = ClassArtLoc.IdMarca;
                string marca = ClassArtLoc.Marca;
                int idcla1 = ClassArtLoc.IdCla1;
                string cla1 = ClassArtLoc.Cla1;
                int idcla2 = ClassArtLoc.IdCla2;
                string cla2 = ClassArtLoc.Cla2;
                int idcla3 = ClassArtLoc.IdCla3;
                int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
                int venderenm2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal m2tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string m2Operacion = ClassM2Loc.Operacion;
                int combogrupo = 0;
                int notamovimiento = 0;
                int descfinpeso = 0;
                int esPesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int esLote = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int esReceta = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int idpromocion = ClassA.LeerIdPromocion(idarticulo, _idsuco, ClassAmbVenLoc.ActivarPromociones);
                int promocion = idpromocion == 0 ? 0 : 1;
                int oferta = 0;
                decimal cantidadprom = 1;
                int idlote = idtemp;
                int partida = 1;
                int idnotapromo = 0;
                int descfactor = 0;
                int comanda = 0;
                int cocina = 0;
                int imprimir = 1;
                int siesconcortesia = 0;
                int idpaquete = 0;

                System.Data.DataTable dthojasimpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
                // The tax positions must exist under idtemp before the insert and before the total
                // is calculated below.
                SetImpuestosPosicion(idtemp, dthojasimpuestos);

                ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
                ClassTicTempLoc.IngresarDetalleTemp(idtemp, idlote, partida, idnotapromo, descfactor, cocina,
                    siesconcortesia, descfinpeso, imprimir, codpri, alterno, coditem, nombre, cantidad, cantidadprom,
                    idarticulo, precioenv, vimpre, vimpre2, vclave, prodserv,
                    idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3,
                    costo, margen, venderenm2, m2tipocambio, m2Operacion, combogrupo, notamovimiento,
                    idescpre, descuentoescpre, comanda, envase, esPesado, promocion, oferta,
                    esLote, esReceta,
                    idtalla, idobjetoimpuesto, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, idpaquete);

                // Runs after the insert because it acts on the row under idtemp. It sets the
                // caller's price for the given quantity, and the row was first inserted with the
                // catalog PrecioM1.
                ModificarPrecioDirecto(idtemp, idarticulo, cantidad, precio);

                SetCortesia(idarticulo, idtemp);
                // Recomputed after the price override and courtesy so the stored total matches the
                // final price.
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                return existe;
            }
        }
        #endregion "Direct Articles"

        #region "Ingresar Detalle Devolucion - Cambios"
        /// <summary>
        /// Adds a new line of quantity 1 for the article, copying the size and the tax positions
        /// from an existing row idtempclonado. There is no concentration, so each call adds a
        /// separate row. It refreshes the totals and validates stock, but leaves the code box
        /// alone.
        /// </summary>
        private void IngresarDetalleClonado(int idtempclonado, int idarticulo)
        {
            int idescpre = 1;
            // Always one unit per clone, whatever quantity the source row has.
            decimal cantidad = 1;

            int idtalla = 0;
            // If the source row is not found, the size stays 0 and the clone is inserted without a
            // size.
            System.Data.DataTable dtctd = ClassTicTempLoc.LeerCTicketDet(idtempclonado);
            bool siuno = ClassAb.DatatableWhithRows(dtctd);
            if (siuno)
            {
                idtalla = Convert.ToInt32(dtctd.Rows[0]["ctd_idtalla"]);
            }

            ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescpre);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            
            string descuentoescpre = ClassEscPreLoc.Nombre;
            string coditem = ClassArtLoc.Codigo;
            string alterno = ClassArtLoc.CodigoAlterno;
            string codpri = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            decimal precio = ClassArtLoc.PrecioM1;
            int envase = ClassArtLoc.EnvaseInt;
            decimal precioenv = ClassArtLoc.PrecioM1;
            string vimpre = ClassArtLoc.UmVimpre;
            string vimpre2 = ClassArtLoc.UmVimpre2;
            string vclave = ClassArtLoc.UmVclave;
            string prodserv = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
            int venderenm2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal m2tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string m2Operacion = ClassM2Loc.Operacion;
            decimal cantidadprom = 1;
            int descfinpeso = 0;
            int esPesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int esLote = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int esReceta = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int combogrupo = 0;
            int idnotapromo = 0;
            int notamovimiento = 0;
            // The promotion and offer flags stay 0, and no promotion lookup is done on this path.
            int promocion = 0;
            int oferta = 0;
            int descfactor = 0;
            int comanda = 0;
            int cocina = 0;
            int siesconcortesia = 0;
            int idpaquete = 0;
            int imprimir = 1;

            int idtempdet = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int idlotetemp = idtempdet;
            int partida = 1;

            decimal cantidadventa;
            decimal cantidadespecial;
            // GetSepararEspecial fills the sale and special quantities for this single unit before
            // the row is written.
            GetSepararEspecial(idarticulo, cantidad, out cantidadventa, out cantidadespecial);

            System.Data.DataTable dtimps = ClassTicTempLoc.LeerCTicketDetImpuesto(idtempclonado);
            // The taxes come from the source row's stored tax lines rather than the article's
            // current tax sheets, so the clone keeps the source's tax setup.
            SetImpuestosPosicionClonado(idtempdet, dtimps);

            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            ClassTicTempLoc.IngresarDetalleTemp(idtempdet, idlotetemp, partida, idnotapromo, descfactor, cocina,
                siesconcortesia, descfinpeso, imprimir, codpri, alterno, coditem, nombre, cantidad, cantidadprom,
                idarticulo, precioenv, vimpre, vimpre2, vclave, prodserv,
                idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, 
                costo, margen, venderenm2, m2tipocambio, m2Operacion, combogrupo, notamovimiento,
                idescpre, descuentoescpre, comanda, envase, esPesado, promocion, oferta,
                esLote, esReceta,
                idtalla, idobjetoimpuesto,
                _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, idpaquete);

            // When the customer price is off, the catalog PrecioM1 stays, and no offer is applied
            // in that case.
            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                PrecioClienteArticulo(idarticulo, precio, costo, idtempdet);
            }

            SetCortesia(idarticulo, idtempdet);
            ClassTicTempLoc.CalcularTotalRenglon(idtempdet, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

            // Refreshed immediately, because this path does not go through MostrarArticuloDirecto.
            Totales(-1);
            CargarExistencias("validar");
        }
        #endregion"Ingresar Detalle Devolucion - Cambios"

        #region"Codigo de Barras con Peso"
        /// <summary>
        /// Adds one line from a weight barcode. The decoded weight becomes the quantity, and the
        /// catalog PrecioM1 is the unit price. Each label always adds a new row and never
        /// concentrates, and no promotion lookup or offer is applied.
        /// </summary>
        private void IngresarDetalleEtiquetaPeso(int idarticulo, decimal CantidadPeso)
        {
            int idescpre = 1;
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescpre);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);

            string descuentoescpre = ClassEscPreLoc.Nombre;
            string coditem = ClassArtLoc.Codigo;
            string alterno = ClassArtLoc.CodigoAlterno;
            string codpri = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            decimal precio = ClassArtLoc.PrecioM1;
            int envase = ClassArtLoc.EnvaseInt;
            decimal precioenv = ClassArtLoc.PrecioM1;
            string vimpre = ClassArtLoc.UmVimpre;
            string vimpre2 = ClassArtLoc.UmVimpre2;
            string vclave = ClassArtLoc.UmVclave;
            string prodserv = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
            int venderenm2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal m2tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string m2Operacion = ClassM2Loc.Operacion;
            // The weight is used as-is, with no rounding.
            decimal cantidad = CantidadPeso;
            decimal cantidadprom = 1;
            int comanda = 0;
            int esPesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int esLote = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int esReceta = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;

            int idtalla = 0;
            int combogrupo = 0;
            int idnotapromo = 0;
            int notamovimiento = 0;
            int promocion = 0;
            int oferta = 0;
            int descfactor = 0;
            int cocina = 0;
            int siesconcortesia = 0;
            int descfinpeso = 0;

            decimal cantidadventa = cantidad;
            // Without InventarioComprasNoFacturadas, the whole weight counts as sale quantity.
            decimal cantidadespecial = 0;
            int idpaquete = 0;

            int idtempdet = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int idlotetemp = idtempdet;
            int partida = 1;
            int imprimir = 1;

            bool almacenerp = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (almacenerp)
            {
                decimal existencias = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                // The split must run before IngresarDetalleTemp, because the row stores
                // cantidadventa and cantidadespecial as they are at insert time.
                ClassAb.GetCantidadEspecial(cantidad, existencias, ref cantidadventa, ref cantidadespecial);
            }

            System.Data.DataTable dthojasimpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(idtempdet, dthojasimpuestos);

            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            ClassTicTempLoc.IngresarDetalleTemp(idtempdet, idlotetemp, partida, idnotapromo, descfactor, cocina,
                siesconcortesia, descfinpeso, imprimir, codpri, alterno, coditem, nombre, cantidad, cantidadprom,
                idarticulo, precioenv, vimpre, vimpre2, vclave, prodserv,
                idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen, venderenm2, m2tipocambio, m2Operacion,
                combogrupo, notamovimiento,
                idescpre, descuentoescpre,
                comanda, envase, esPesado, promocion, oferta,
                esLote, esReceta,
                idtalla, idobjetoimpuesto, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, idpaquete);

            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                PrecioClienteArticulo(idarticulo, precio, costo, idtempdet);
            }

            SetCortesia(idarticulo, idtempdet);
            ClassTicTempLoc.CalcularTotalRenglon(idtempdet, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

            // Only the totals are refreshed here, and no CargarExistencias stock validation is
            // run. The code box is cleared and left ready for the next scan.
            Totales(-1);
            txtCodigo.Clear();
            txtCodigo.SelectAll();
        }
        #endregion"Codigo de Barras con Peso"

        #region"Codigo de Barras con Precio"
        /// <summary>
        /// Adds one line from a price barcode. The quantity is derived by dividing the label amount
        /// by the unit price PrecioM1, so the line is worth about the label amount. The margin is
        /// recomputed from price, cost and taxes rather than taken from the article. No customer
        /// price or offer is applied.
        /// </summary>
        private void IngresarDetalleEtiquetaPrecio(int idarticulo, decimal CantidadPrecio)
        {
            int idescpre = 1;
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescpre);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);

            string descuentoescpre = ClassEscPreLoc.Nombre;
            string coditem = ClassArtLoc.Codigo;
            string alterno = ClassArtLoc.CodigoAlterno;
            string codpri = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            int envase = ClassArtLoc.EnvaseInt;
            decimal precio = ClassArtLoc.PrecioM1;
            string vimpre = ClassArtLoc.UmVimpre;
            string vimpre2 = ClassArtLoc.UmVimpre2;
            string vclave = ClassArtLoc.UmVclave;
            string prodserv = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
            int venderenm2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal m2tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string m2Operacion = ClassM2Loc.Operacion;
            // Rounded to three decimals, for example 45.00 / 30.00 gives 1.500 and 10.00 / 3.00
            // gives 3.333. A PrecioM1 of zero makes the decimal division throw
            // DivideByZeroException before anything is written.
            decimal cantidad = Math.Round(CantidadPrecio / ClassArtLoc.PrecioM1, 3);
            decimal cantidadprom = 1;
            int comanda = 0;

            int esPesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int esLote = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int esReceta = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;

            int idtalla = 0;
            int combogrupo = 0;
            int idnotapromo = 0;
            int notamovimiento = 0;
            int promocion = 0;
            int oferta = 0;
            int descfactor = 0;
            int cocina = 0;
            int siesconcortesia = 0;
            int descfinpeso = 0;

            decimal cantidadventa = cantidad;
            decimal cantidadespecial = 0;

            int idpaquete = 0;

            int idtempdet = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int idlotetemp = idtempdet;
            int partida = 1;
            int imprimir = 1;

            bool almacenerp = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (almacenerp)
            {
                decimal existencias = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, existencias, ref cantidadventa, ref cantidadespecial);
            }

            System.Data.DataTable dthojasimpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(idtempdet, dthojasimpuestos);
            // Computed after the tax sheets are read because GetMargen uses them, and the result
            // then passes through the schedule adjustment like the stored margin on other paths.
            decimal margen = ClassAb.GetMargen(ClassArtLoc.PrecioM1,ClassArtLoc.CostoUnidadM1, dthojasimpuestos);
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            // The unit price passed is PrecioM1, matching the divisor used for the quantity, so
            // quantity times price gives back roughly the label amount.
            ClassTicTempLoc.IngresarDetalleTemp(idtempdet, idlotetemp, partida, idnotapromo, descfactor, cocina,
                siesconcortesia, descfinpeso, imprimir, codpri, alterno, coditem, nombre, cantidad, cantidadprom,
                idarticulo, precio, vimpre, vimpre2, vclave, prodserv,
                idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, 
                costo, margen, venderenm2, m2tipocambio, m2Operacion, combogrupo, notamovimiento,
                idescpre, descuentoescpre,
                comanda, envase, esPesado, promocion, oferta,
                esLote, esReceta,
                idtalla, idobjetoimpuesto, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, idpaquete);

            SetCortesia(idarticulo, idtempdet);
            ClassTicTempLoc.CalcularTotalRenglon(idtempdet, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

            // As with weight labels, the totals are refreshed without a stock validation and the
            // code box is reset.
            Totales(-1);
            txtCodigo.Clear();
            txtCodigo.SelectAll();
        }

        #endregion"Codigo de Barras con Precio"
    }
}
