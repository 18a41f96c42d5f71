/*
 * Adds articles to the quotation being edited on this form by turning one article id into zero or
 * more pending rows and writing each row into the temporary ticket detail store. An entry point
 * picks the article: the configured common article, the manual search dialog, or a caller that
 * already knows the price. ArticuloEncontradoX or ArticuloEncontradoDirecto then choose a branch
 * (sizes and colors, combo group, packages, or weighed), which may open a modal dialog, and fill a
 * DataTable of rows. MostrarArticulo or MostrarArticuloDirecto insert each row, possibly merging
 * it into an existing line, asking for quantity or price and recalculating the line, then refresh
 * totals and stock once. The form fields ClassArtLoc and ClassAtriLoc are reloaded at many steps,
 * and dialog results come back through _IdTallaColor, _Respuesta and _IdPaquete, which are reset
 * before each dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizaciones : Form
    {
        /// <summary>
        /// Unbinds the detail grid first and then resets every temporary ticket table for the
        /// _idsuco and _idtero pair.
        /// </summary>
        private void ResetVentanaBase()
        {
            dgvDetalle.DataSource = null;
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
        }

        #region BuscarArticulosBase
        /// <summary>
        /// Adds the article configured as ClassAmbArtLoc.IdArticuloComun with quantity 1 and no
        /// size. When that id is zero or negative nothing is added, no sound plays and the code box
        /// keeps its text.
        /// </summary>
        private void BuscarArticulosComun()
        {
            // Focus returns to the code box and the caret moves to the end before any check, so
            // the box is ready for the next entry even when the method returns early.
            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
            // The shared id list is emptied here as in the manual search, even though this path
            // takes its id from configuration and never reads the list.
            claseTemporalv.ListaIdsArticulos.Clear();

            int idarticulo = ClassAmbArtLoc.IdArticuloComun;
            bool valida = idarticulo > 0;
            if (!valida) { return; }

            int idtalla = 0;
            decimal cantidadmaster = 1;
            bool pedirpreciomaster = true;
            bool pedircantidadmaster = true;

            // Both prompt flags are true here, so a plain common article asks for quantity and, if
            // the user and article allow it, for price.
            ArticuloEncontradoX(cantidadmaster, idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster);
            ClassAv.PlayAudio("zveep.wav");
            txtCodigo.Clear();
        }
        /// <summary>
        /// Opens the article search dialog prefilled with texto and adds every article the user
        /// sends back. When validar is true the dialog opens only if
        /// ClassAmbArtLoc.AbrirVentanaEnPv allows it; when false that setting is ignored.
        /// </summary>
        private void BuscarArticulosManual(string texto, bool validar)
        {
            int idtalla = 0;
            decimal cantidadmaster = 1;
            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
            // Emptied before the dialog so that afterwards the list holds only ids picked in this
            // session; an empty list (dialog closed without a choice) ends the method before the
            // sound and the clearing of the code box.
            claseTemporalv.ListaIdsArticulos.Clear();

            bool valida = validar ? ClassAmbArtLoc.AbrirVentanaEnPv : true;
            if (!valida) { return; }
            using (frmArticulos frm = new frmArticulos())
            {
                this.AddOwnedForm(frm);
                frm._Seleccionar = true;
                frm._SeleccionarStr = "ENVIAR\u00A0A\u00A0VENTA";
                frm._BuscarAutomatico = true;
                frm._Texto = texto;
                // Modal call: execution waits here until the dialog closes, and the selected ids
                // are read from claseTemporalv.ListaIdsArticulos afterwards.
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }

            valida = claseTemporalv.ListaIdsArticulos.Count > 0;
            if (!valida) { return; }

            // Each selected id goes through its own ArticuloEncontradoX call, so each may open its
            // own size or package dialog and each ends with its own totals refresh.
            foreach (var item in claseTemporalv.ListaIdsArticulos)
            {
                // The argument order here is price flag then quantity flag, matching the parameter
                // order of ArticuloEncontradoX.
                ArticuloEncontradoX(cantidadmaster, item, idtalla, ClassAmbVenLoc.PedirPrecioAbierto, ClassAmbVenLoc.PedirCantidadAlBuscar);
            }
            ClassAv.PlayAudio("zveep.wav");
            txtCodigo.Clear();
        }

        /// <summary>
        /// Builds the pending rows for one article and inserts them. Branches are tested in a fixed
        /// order and the first match wins: sizes and colors, then combo group, then packages, then
        /// weighed, then a plain single row. An article with both the tallasycolores and pesado
        /// attributes is therefore handled only as a sized article and is never weighed.
        /// </summary>
        private void ArticuloEncontradoX(decimal cantidadmaster, int idarticulo, int idtalla, bool pedirpreciomaster, bool pedircantidadmaster)
        {
            // Fresh table whose columns are, by position, idarticulo, idtalla, pedirprecio,
            // pedircantidad and cantidad, as read back by name in MostrarArticulo. Rows are added
            // positionally, so the argument order of every Rows.Add below must match.
            DataTable dt = ClassAd.ResetTablaPvArtsEncontrados();

            // Reloads the form-level article and attribute objects for this id; the branch tests
            // below read these fields.
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
            bool tallas = ClassAtriLoc.Atributos.Contains("tallasycolores");
            if (tallas)
            {
                dt = ArticuloEncontradoTalla(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }

            // The combo test reads the article record rather than an attribute and is reached only
            // when the article has no sizes.
            bool combogrupo = ClassArtLoc.ComboGrupo;
            if (combogrupo)
            {
                dt = ArticuloEncontradoComboGrupo(idarticulo, pedirpreciomaster, pedircantidadmaster, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }

            // Package rows are read only after the size and combo tests fail, so a combo-group
            // article never offers its packages.
            DataTable dtpaqs = ClassArtLoc.LeerArticuloPaquetes(idarticulo, _idsuco, 1);
            bool paquetes = ClassAb.DatatableWhithRows(dtpaqs);
            if (paquetes)
            {
                dt = ArticuloEncontradoPaquetes(idarticulo, pedirpreciomaster, pedircantidadmaster, dtpaqs, dt);
                MostrarArticulo(dt);
                return;
            }

            bool pesado = ClassAtriLoc.Atributos.Contains("pesado");
            if (pesado)
            {
                dt = ArticuloEncontradoPesado(idarticulo, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }

            // Plain article: one row with the caller's size, prompt flags and quantity. For
            // example, BuscarArticulosComun produces (idarticulo, 0, true, true, 1).
            dt.Rows.Add(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster);
            MostrarArticulo(dt);
        }
        /// <summary>
        /// Adds one row for a sized article, asking for the size only when idtalla is 0.
        /// _IdTallaColor is set to 0 before the size dialog, so if the dialog closes without a
        /// choice the read-back value stays 0, valida becomes false and the table is returned
        /// unchanged without any message.
        /// </summary>
        private DataTable ArticuloEncontradoTalla(int idarticulo, int idtalla, bool pedirpreciomaster, bool pedircantidadmaster, decimal cantidadmaster, DataTable dt)
        {
            bool valida = true;
            bool tallasnecesarias = idtalla == 0;
            if (tallasnecesarias)
            {
                _IdTallaColor = 0;
                using (frmTallasSeleccionar frm = new frmTallasSeleccionar())
                {
                    this.AddOwnedForm(frm);
                    frm._Ventana = "frmEditarCotizaciones";
                    frm._IdArticulo = idarticulo;
                    frm.ShowDialog();
                    this.RemoveOwnedForm(frm);
                }
                idtalla = _IdTallaColor;
                valida = idtalla > 0;
            }

            if (valida)
            {
                dt.Rows.Add(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster);
            }
            return dt;
        }
        /// <summary>
        /// Expands a combo group into one row per component read by LeerComboGrupo. An empty
        /// component list returns dt with no rows, so MostrarArticulo adds nothing but still
        /// refreshes totals.
        /// </summary>
        private DataTable ArticuloEncontradoComboGrupo(int idarticulo, bool pedirpreciomaster, bool pedircantidadmaster, decimal cantidadmaster, DataTable dt)
        {
            DataTable dtgrupo = ClassArtCombLoc.LeerComboGrupo(idarticulo);
            bool valida = ClassAb.DatatableWhithRows(dtgrupo);
            if (valida)
            {
                foreach (DataRow item in dtgrupo.Rows)
                {
                    int idartg = Convert.ToInt32(item["com_idarticulo"]);
                    decimal cantidadcomboUN = Convert.ToDecimal(item["com_cantidad"]);
                    // Component quantity is the master quantity times the per-combo amount,
                    // rounded to 3 decimals. For example, master 2 and com_cantidad 0.3333 give
                    // 0.6666, stored as 0.667.
                    decimal cantidadarticulog = Math.Round(cantidadmaster * cantidadcomboUN, 3);
                    int idtallag = 0;

                    // Overwrites the form-level ClassAtriLoc with the component's attributes;
                    // after the loop it holds the last component, not the combo article.
                    ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idartg);
                    bool tallas = ClassAtriLoc.Atributos.Contains("tallasycolores");
                    if (tallas)
                    {
                        // Sized components open their own size dialog and carry the master's
                        // prompt flags; cancelling that dialog drops only this component while the
                        // others are still added.
                        dt = ArticuloEncontradoTalla(idartg, idtallag, pedirpreciomaster, pedircantidadmaster, cantidadarticulog, dt);
                    }
                    else
                    {
                        // Components without sizes never prompt for price or quantity, whatever
                        // flags the combo was searched with.
                        dt.Rows.Add(idartg, idtallag, false, false, cantidadarticulog);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Lets the user pick a package of the article and adds a row for the chosen package id,
        /// not the searched article, with size 0 and quantity fixed at 1. _Respuesta and _IdPaquete
        /// are cleared before the dialog and read after it, so closing without accepting adds
        /// nothing.
        /// </summary>
        private DataTable ArticuloEncontradoPaquetes(int idarticulo, bool pedirpreciomaster, bool pedircantidadmaster, DataTable dtpaqs, DataTable dt)
        {
            int idtallaa = 0;
            decimal cantidadd = 1;
            _Respuesta = false; _IdPaquete = 0;
            using (frmArticulosPaquetesSel frm = new frmArticulosPaquetesSel())
            {
                this.AddOwnedForm(frm);
                frm._IdArticulo = idarticulo;
                frm._DtPaquetes = dtpaqs;
                frm._Ventana = "frmEditarCotizaciones";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }

            if (_Respuesta)
            {
                dt.Rows.Add(_IdPaquete, idtallaa, pedirpreciomaster, pedircantidadmaster, cantidadd);
            }
            return dt;
        }
        /// <summary>
        /// Adds one row for a weighed article and never prompts for price. With a scale (_idbascula
        /// positive), a positive reading becomes the quantity with no quantity prompt. A reading of
        /// exactly 0 keeps the passed quantity and turns the prompt on, and a negative reading
        /// keeps it with the prompt off. Without a scale the passed quantity is kept and the prompt
        /// is on. Example: a reading of 1.250 gives the row (id, 0, false, false, 1.250).
        /// </summary>
        private DataTable ArticuloEncontradoPesado(int idarticulo, decimal cantidad, DataTable dt)
        {
            int idtallaa = 0;
            bool valida = _idbascula > 0;
            if (valida)
            {
                decimal pesoexacto = ClassBasLoc.LeerPeso3times(_idbascula);
                bool salirapagar = pesoexacto == 0 ? true : false;
                decimal cantidaddefinitiva = pesoexacto > 0 ? pesoexacto : cantidad;
                dt.Rows.Add(idarticulo, idtallaa, false, salirapagar, cantidaddefinitiva);
            }
            else
            {
                dt.Rows.Add(idarticulo, idtallaa, false, true, cantidad);
            }
            return dt;
        }
        /// <summary>
        /// Inserts every pending row in table order through IngresarDetalleNormalUno. It then makes
        /// one call each to Totales(-1) and CargarExistencias("validar") and resets the code box;
        /// this refresh runs even when dt is empty.
        /// </summary>
        private void MostrarArticulo(DataTable dt)
        {
            foreach (DataRow item in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(item["idarticulo"]);
                int idtalla = Convert.ToInt32(item["idtalla"]);
                bool pedirprecio = Convert.ToBoolean(item["pedirprecio"]);
                bool pedircantidad = Convert.ToBoolean(item["pedircantidad"]);
                decimal cantidad = Convert.ToDecimal(item["cantidad"]);
                IngresarDetalleNormalUno(idarticulo, idtalla, pedirprecio, pedircantidad, cantidad);
            }
            Totales(-1); CargarExistencias("validar"); txtCodigo.Clear(); txtCodigo.Focus();
        }
        /// <summary>
        /// Splits the quantity between the sale and special warehouses before inserting. By default
        /// it is all sale quantity and the special part is 0. Only when
        /// InventarioComprasNoFacturadas is on is the special warehouse's stock read, letting
        /// GetCantidadEspecial move part of it into cantidadespecial. The full cantidad is still
        /// passed alongside both parts.
        /// </summary>
        private void IngresarDetalleNormalUno(int idarticulo, int idtalla, bool pedirprecio, bool pedircantidad, decimal cantidad)
        {
            decimal cantidadventa = cantidad;
            decimal cantidadespecial;
            cantidadespecial = 0;
            bool valida1 = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (valida1)
            {
                decimal sepalmacesp = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, sepalmacesp, ref cantidadventa, ref cantidadespecial);
            }
            IngresarDetalleNormalSingle(idarticulo, idtalla, pedirprecio, pedircantidad, cantidad, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial);
        }
        /// <summary>
        /// Writes one row into the temporary detail, either merging it into an existing line or
        /// creating a new one, then applies the optional quantity and price prompts to that line.
        /// </summary>
        private void IngresarDetalleNormalSingle(int idarticulo, int idtalla, bool pedirprecio, bool pedircantidad, decimal cantidad,
            int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial)
        {
            int idtemp = 0;
            decimal cantidadGeneralent;
            cantidadGeneralent = 0;
            bool valida = false;
            bool valida2 = true;
            // Merging happens only when ConcentrarArticulos is on and sizes and colors are off;
            // the local named tallasycolores holds the negation of that setting.
            bool concentrarrenglones = ClassAmbVenLoc.ConcentrarArticulos;
            bool tallasycolores = !ClassAmbVenLoc.ActivarTallasyColores;
            bool valida1 = concentrarrenglones && tallasycolores;
            if (valida1)
            {
                // If a line for the same article exists, the first match gets this quantity added
                // (with cantidadGeneralent 0) instead of a new line, and valida2 false skips the
                // insert. A failed update ends the method with no prompts.
                DataTable dt = ClassTicTempLoc.LeerCTicketDetExisteArticulo(idarticulo);
                valida = ClassAb.DatatableWhithRows(dt);
                if (valida)
                {
                    valida2 = false;
                    idtemp = Convert.ToInt32(dt.Rows[0]["ctd_idtemp"]);
                    valida = ClassTicTempLoc.UpdateCTicketDetConcentrar(idtemp, cantidad, cantidadGeneralent, cantidadventa, cantidadespecial);
                    if (!valida) { return; }
                    SetOferta(idtemp); SetCortesia(idarticulo, idtemp);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }
            }
            if (valida2)
            {
                // New line: the next temp id is taken right before insertion and becomes the key
                // for every later step on this row. A false result from IngresarDetalleNormalBase
                // (article not loaded) ends the method.
                idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                valida = IngresarDetalleNormalBase(idarticulo, idtalla, cantidad, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, idtemp);
                if (!valida) { return; }
            }
            // Here valida is always true, so the prompt flags decide alone; the prompt acts on
            // idtemp, which may be the merged existing line.
            pedircantidad = valida && pedircantidad;
            if (pedircantidad)
            {
                // A false result from the quantity dialog calls ResetTablasTempDetImpRetPed for
                // idtemp and stops, skipping the price prompt.
                valida = ModificarCantidadBase(idtemp);
                if (!valida)
                {
                    ClassTicTempLoc.ResetTablasTempDetImpRetPed(idtemp, _idsuco, _idtero);
                    return;
                }
                SetOferta(idtemp); SetCortesia(idarticulo, idtemp);
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            pedirprecio = valida && pedirprecio;
            if (pedirprecio)
            {
                // The price prompt needs both the cambiarprecioabierto permission and the
                // article's precioabierto attribute; without either, the method returns quietly
                // and the line keeps its current price.
                valida = ClassAv.Permisos(ClassO.Permisos, "cambiarprecioabierto", false);
                if (!valida) { return; }

                ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
                valida = ClassAtriLoc.Atributos.Contains("precioabierto");
                if (!valida) { return; }

                valida = ModificarPrecioBase(idtemp);
                if (!valida)
                {
                    ClassTicTempLoc.ResetTablasTempDetImpRetPed(idtemp, _idsuco, _idtero);
                    return;
                }
                // After a manual price only courtesy and the line total are recomputed; SetOferta
                // is not called again, unlike after a quantity change.
                SetCortesia(idarticulo, idtemp);
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
        }
        /// <summary>
        /// Inserts a brand-new temporary detail line for idarticulo under idtemp and computes its
        /// total. Returns false without touching the store when the article does not load
        /// (IdArticulo not positive), otherwise true.
        /// </summary>
        private bool IngresarDetalleNormalBase(int idarticulo, int idtalla, decimal cantidad, int idalmacenventa, int idalmacenespecial,
            decimal cantidadventa, decimal cantidadespecial, int idtemp)
        {
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
            bool valida = ClassArtLoc.IdArticulo > 0;
            if (!valida)
            { return false; }

            string icodigo = ClassArtLoc.Codigo;
            string icodigoalt = ClassArtLoc.CodigoAlterno;

            // Values are snapshotted from the freshly loaded article; the base price sent to the
            // store is PrecioM1 and the price scale comes from the form fields _idescalaprecio and
            // _escalaprecio.
            string codigoxml = ClassArtLoc.Codigo;
            string nombrexml = ClassArtLoc.Nombre;
            decimal margenminimoxml = ClassArtLoc.Margen;
            decimal costotemporalxml = ClassArtLoc.CostoUnidadM1;
            decimal precioabasexml = ClassArtLoc.PrecioM1;
            int envaseint = ClassArtLoc.EnvaseInt;
            decimal pbaseant = ClassArtLoc.PrecioM1;
            string um1 = ClassArtLoc.UmVimpre;
            string um2 = ClassArtLoc.UmVimpre2;
            string umsat = ClassArtLoc.UmVclave;
            string clavesat = ClassArtLoc.CatClaveProdServ;
            int idmarcaxml = ClassArtLoc.IdMarca;
            string marcaxml = ClassArtLoc.Marca;
            int idclaxml = ClassArtLoc.IdCla1;
            string claxml = ClassArtLoc.Cla1;
            int idclaxml2 = ClassArtLoc.IdCla2;
            string claxml2 = ClassArtLoc.Cla2;
            int idclaxml3 = ClassArtLoc.IdCla3;
            int idobjeto = ClassArtLoc.IdObjetoImpuesto;
            // When the article is flagged VenderEnM2 its own VenderEnM2Int and TipoCambio are
            // used; otherwise the marker is 0 and the form's _tipocambioventa applies.
            int vendereneste = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string operacion = ClassM2Loc.Operacion;
            int idinventario = 0, tipomovinv = 0, unimultiint = 0;
            // Attribute flags go to the store as 0/1 integers; isenpromocion is 1 whenever
            // LeerIdPromocion returns a non-zero id.
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int idpromocion = ClassA.LeerIdPromocion(idarticulo, _idsuco, ClassAmbVenLoc.ActivarPromociones);
            int isenpromocion = idpromocion == 0 ? 0 : 1;
            int poneroferta = 0;
            decimal precioOFR = 1;
            // The line is anchored to itself (idtemporancla equals idtemp, desdetemporancla 1),
            // with no observation, order, profit or parent add-on links.
            int idtemporancla = idtemp;
            int desdetemporancla = 1;
            int idobserv = 0;
            int idpedido = 0;
            int idrenpedido = 0;
            int idganancia = 0;
            int posicionganancia = 0;
            int deladicional = 1;
            int adicpadre = 0;
            DataTable dtimpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            // Tax positions are registered for idtemp before the line is inserted.
            // PrecioPorHorarioMargen may replace cost and margin through its out parameters, so
            // the inserted values can differ from those just read.
            SetImpuestosPosicion(idtemp, dtimpuestos);
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costotemporalxml, margenminimoxml, out costotemporalxml, out margenminimoxml);
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, idtemporancla, desdetemporancla, idobserv, idganancia, posicionganancia, idpedido, idrenpedido,
                deladicional, icodigo, icodigoalt,
                codigoxml, nombrexml, cantidad, precioOFR,
                idarticulo, precioabasexml, um1, um2, umsat, clavesat,
                idmarcaxml, marcaxml,
                idclaxml, claxml, idclaxml2, claxml2, idclaxml3, costotemporalxml, margenminimoxml, vendereneste, tipocambio, operacion,
                idinventario,
                tipomovinv, _idescalaprecio, _escalaprecio, unimultiint, envaseint,
                pesado,
                isenpromocion, poneroferta,
                lotes, recetamedica,
                idtalla, idobjeto, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, adicpadre);
            // With AutoCargarPrecioCte on, the customer price replaces SetOferta; otherwise the
            // offer is applied. Either way courtesy and the line total are computed last.
            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                PrecioClienteArticulo(idarticulo, pbaseant, costotemporalxml, idtemp);
            }
            else
            {
                SetOferta(idtemp);
            }
            SetCortesia(idarticulo, idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

            return valida;
        }
        #endregion

        #region BuscarArticulosPrecios
        /// <summary>
        /// Same branching as ArticuloEncontradoX, but for a caller that already knows the price.
        /// Rows carry quantity and price instead of prompt flags, nothing is asked for, and there
        /// is no weighed branch, so a pesado article becomes a plain row.
        /// </summary>
        private void ArticuloEncontradoDirecto(decimal cantidadmaster, int idartpater, int idtalla, decimal preciomaster)
        {
            // Columns by position are art_id, art_idtalla, art_cantidad and art_precio, as read by
            // name in MostrarArticuloDirecto.
            DataTable dt = ClassAd.ResetTablaPvArtsEncontradosDirecto();

            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idartpater, _idsuco, 1);
            ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idartpater);
            bool tallas = ClassAtriLoc.Atributos.Contains("tallasycolores");
            if (tallas)
            {
                dt = ArticuloEncontradoDirectoTalla(idartpater, idtalla, cantidadmaster, preciomaster, dt);
                MostrarArticuloDirecto(dt);
                return;
            }

            bool combogrupo = ClassArtLoc.ComboGrupo;
            if (combogrupo)
            {
                dt = ArticuloEncontradoDirectoComboGrupo(idartpater, cantidadmaster, preciomaster, dt);
                MostrarArticuloDirecto(dt);
                return;
            }

            DataTable dtpaqs = ClassArtLoc.LeerArticuloPaquetes(idartpater, _idsuco, 1);
            bool paquetes = ClassAb.DatatableWhithRows(dtpaqs);
            if (paquetes)
            {
                dt = ArticuloEncontradoDirectoPaquetes(idartpater, cantidadmaster, preciomaster, dtpaqs, dt);
                MostrarArticuloDirecto(dt);
                return;
            }

            dt.Rows.Add(idartpater, idtalla, cantidadmaster, preciomaster);
            MostrarArticuloDirecto(dt);
        }
        private DataTable ArticuloEncontradoDirectoTalla(int idarticulo, int idtalla, decimal cantidadmaster, decimal preciomaster, DataTable dt)
        {
            bool valida = true;
            bool tallasnecesarias = idtalla == 0;
            if (tallasnecesarias)
            {
                _IdTallaColor = 0;
                using (frmTallasSeleccionar frm = new frmTallasSeleccionar())
                {
                    this.AddOwnedForm(frm);
                    frm._Ventana = "frmEditarCotizaciones";
                    frm._IdArticulo = idarticulo;
                    frm.ShowDialog();
                    this.RemoveOwnedForm(frm);
                }
                idtalla = _IdTallaColor;
                valida = idtalla > 0;
            }

            if (valida)
            {
                // As in ArticuloEncontradoTalla, valida starts true here, so a row is added when a
                // size is chosen in the dialog or when a non-zero idtalla is passed in.
                dt.Rows.Add(idarticulo, idtalla, cantidadmaster, preciomaster);
            }
            return dt;
        }
        /// <summary>
        /// Every component gets the full preciomaster as its price, not a share of it; quantities
        /// are rounded to 3 decimals as in ArticuloEncontradoComboGrupo.
        /// </summary>
        private DataTable ArticuloEncontradoDirectoComboGrupo(int idarticulo, decimal cantidadmaster, decimal preciomaster, DataTable dt)
        {
            DataTable dtgrupo = ClassArtCombLoc.LeerComboGrupo(idarticulo);
            bool valida = ClassAb.DatatableWhithRows(dtgrupo);
            if (valida)
            {
                foreach (DataRow item in dtgrupo.Rows)
                {
                    int idartg = Convert.ToInt32(item["com_idarticulo"]);
                    decimal cantidadcomboUN = Convert.ToDecimal(item["com_cantidad"]);
                    decimal cantidadarticulog = Math.Round(cantidadmaster * cantidadcomboUN, 3);
                    int idtallag = 0;

                    ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idartg);
                    bool tallas = ClassAtriLoc.Atributos.Contains("tallasycolores");
                    if (tallas)
                    {
                        dt = ArticuloEncontradoDirectoTalla(idartg, idtallag, cantidadarticulog, preciomaster, dt);
                        continue;
                    }
                    dt.Rows.Add(idartg, idtallag, cantidadarticulog, preciomaster);
                }
            }
            return dt;
        }
        /// <summary>
        /// Like ArticuloEncontradoPaquetes, but the row keeps cantidadmaster and takes its price
        /// from the chosen package's PrecioM1, ignoring preciomaster. ClassArtLoc is left loaded
        /// with the package.
        /// </summary>
        private DataTable ArticuloEncontradoDirectoPaquetes(int idarticulo, decimal cantidadmaster, decimal preciomaster, DataTable dtpaqs, DataTable dt)
        {
            int idtallaa = 0;
            _Respuesta = false; _IdPaquete = 0;
            using (frmArticulosPaquetesSel frm = new frmArticulosPaquetesSel())
            {
                this.AddOwnedForm(frm);
                frm._IdArticulo = idarticulo;
                frm._DtPaquetes = dtpaqs;
                frm._Ventana = "frmEditarCotizaciones";
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
            if (_Respuesta)
            {
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(_IdPaquete, _idsuco, 1);
                decimal precioalm = ClassArtLoc.PrecioM1;
                dt.Rows.Add(_IdPaquete, idtallaa, cantidadmaster, precioalm);
            }
            return dt;
        }
        /// <summary>
        /// Inserts each row through IngresarDetalleNormalDirecto, then refreshes totals, stock and
        /// the code box once, as MostrarArticulo does.
        /// </summary>
        private void MostrarArticuloDirecto(DataTable dt)
        {
            foreach (DataRow item in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(item["art_id"]);
                int idtalla = Convert.ToInt32(item["art_idtalla"]);
                decimal cantidad = Convert.ToDecimal(item["art_cantidad"]);
                decimal precio = Convert.ToDecimal(item["art_precio"]);
                IngresarDetalleNormalDirecto(idarticulo, idtalla, cantidad, precio);
            }
            Totales(-1); CargarExistencias("validar"); txtCodigo.Clear(); txtCodigo.Focus();
        }
        /// <summary>
        /// Direct insert with a known price; the quantity is split between sale and special
        /// warehouses as in IngresarDetalleNormalUno.
        /// </summary>
        private void IngresarDetalleNormalDirecto(int idarticulo, int idtalla, decimal cantidad, decimal precio)
        {
            int idtemp = 0;
            decimal cantidadGeneralent;
            cantidadGeneralent = 0;
            decimal cantidadventa = cantidad;
            decimal cantidadespecial;
            cantidadespecial = 0;
            bool valida1 = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (valida1)
            {
                decimal sepalmacesp = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, sepalmacesp, ref cantidadventa, ref cantidadespecial);
            }
            bool valida = true;
            bool concentrarrenglones = ClassAmbVenLoc.ConcentrarArticulos;
            bool tallasycolores = !ClassAmbVenLoc.ActivarTallasyColores;
            bool valida2 = concentrarrenglones && tallasycolores;
            if (valida2)
            {
                // When merging applies and the article already has a line, the quantity is added
                // to that line and valida false skips creating a new one; the given precio is not
                // applied to the merged line. If the update fails, nothing is added and no message
                // is shown.
                DataTable dt = ClassTicTempLoc.LeerCTicketDetExisteArticulo(idarticulo);
                bool existe = ClassAb.DatatableWhithRows(dt);
                if (existe)
                {
                    valida = false;
                    idtemp = Convert.ToInt32(dt.Rows[0]["ctd_idtemp"]);
                    valida1 = ClassTicTempLoc.UpdateCTicketDetConcentrar(idtemp, cantidad, cantidadGeneralent, cantidadventa, cantidadespecial);
                    if (valida1)
                    {
                        SetOferta(idtemp); SetCortesia(idarticulo, idtemp);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                    }
                }
            }
            if (valida)
            {
                // Only new lines receive the supplied price; the boolean result of the base insert
                // is not checked.
                idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                IngresarDetalleNormalDirectoBase(idarticulo, idtalla, cantidad, precio, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, idtemp);
            }
        }
        /// <summary>
        /// Inserts a new line like IngresarDetalleNormalBase, but always with price scale 1 and
        /// that scale's name. It then overwrites the price through ModificarPrecioDirecto using the
        /// given precio and cantidad. There is no customer price or SetOferta step. Returns false
        /// if the article does not load.
        /// </summary>
        private bool IngresarDetalleNormalDirectoBase(int idarticulo, int idtalla, decimal cantidad, decimal precio, int idalmacenventa, int idalmacenespecial,
            decimal cantidadventa, decimal cantidadespecial, int idtemp)
        {
            int idescala = 1;
            // The scale and article objects are loaded before the existence check, so
            // ClassEscPreLoc and ClassArtLoc are replaced even when the method returns false.
            ClassEscPreLoc = new ZalviVan.claseEscalasDePrecioaLocal(idescala);
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
            bool valida = ClassArtLoc.IdArticulo > 0;
            if (!valida)
            { return false; }

            string escalaprecio = ClassEscPreLoc.Nombre;

            string icodigo = ClassArtLoc.Codigo;
            string icodigoalt = ClassArtLoc.CodigoAlterno;

            string codigoxml = ClassArtLoc.Codigo;
            string nombrexml = ClassArtLoc.Nombre;
            decimal margenminimoxml = ClassArtLoc.Margen;
            decimal costotemporalxml = ClassArtLoc.CostoUnidadM1;
            int envaseint = ClassArtLoc.EnvaseInt;
            decimal pbaseant = ClassArtLoc.PrecioM1;
            string um1 = ClassArtLoc.UmVimpre;
            string um2 = ClassArtLoc.UmVimpre2;
            string umsat = ClassArtLoc.UmVclave;
            string clavesat = ClassArtLoc.CatClaveProdServ;
            int idmarcaxml = ClassArtLoc.IdMarca;
            string marcaxml = ClassArtLoc.Marca;
            int idclaxml = ClassArtLoc.IdCla1;
            string claxml = ClassArtLoc.Cla1;
            int idclaxml2 = ClassArtLoc.IdCla2;
            string claxml2 = ClassArtLoc.Cla2;
            int idclaxml3 = ClassArtLoc.IdCla3;
            int idobjeto = ClassArtLoc.IdObjetoImpuesto;
            int vendereneste = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string operacion = ClassM2Loc.Operacion;
            int idinventario = 0, tipomovinv = 0, unimultiint = 0;
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int idpromocion = ClassA.LeerIdPromocion(idarticulo, _idsuco, ClassAmbVenLoc.ActivarPromociones);
            int isenpromocion = idpromocion == 0 ? 0 : 1;
            int poneroferta = 0;
            decimal precioOFR = 1;
            int idtemporancla = idtemp;
            int desdetemporancla = 1;
            int idobserv = 0;
            int idpedido = 0;
            int idrenpedido = 0;
            int idganancia = 0;
            int posicionganancia = 0;
            int deladicional = 1;
            int adicpadre = 0;
            DataTable dtimpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(idtemp, dtimpuestos);
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costotemporalxml, margenminimoxml, out costotemporalxml, out margenminimoxml);
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, idtemporancla, desdetemporancla, idobserv, idganancia, posicionganancia, idpedido, idrenpedido,
                deladicional, icodigo, icodigoalt,
                codigoxml, nombrexml, cantidad, precioOFR,
                idarticulo, pbaseant, um1, um2, umsat, clavesat,
                idmarcaxml, marcaxml,
                idclaxml, claxml, idclaxml2, claxml2, idclaxml3, costotemporalxml, margenminimoxml, vendereneste, tipocambio, operacion,
                idinventario,
                tipomovinv, idescala, escalaprecio, unimultiint, envaseint,
                pesado,
                isenpromocion, poneroferta,
                lotes, recetamedica,
                idtalla, idobjeto, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, adicpadre);
            ModificarPrecioDirecto(idtemp, idarticulo, cantidad, precio);
            SetCortesia(idarticulo, idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

            return valida;
        }
        #endregion

        #region IngresosMixtos
        /// <summary>
        /// Adds a new line for idarticulo modelled on the existing temporary line idtempclonado:
        /// size and tax positions are copied from it, while quantity and price scale are fixed at
        /// 1. If the source line is missing the size stays 0. The article's existence is not
        /// checked here, and totals and stock are refreshed but the code box is left as is.
        /// </summary>
        private void IngresarDetalleClonado(int idtempclonado, int idarticulo)
        {
            int idescala = 1;
            decimal cantidad = 1;
            int idtalla = 0;
            DataTable dt2 = ClassTicTempLoc.LeerCTicketDet(idtempclonado);
            bool valida = ClassAb.DatatableWhithRows(dt2);
            if (valida) { idtalla = Convert.ToInt32(dt2.Rows[0]["ctd_idtalla"]); }
            ClassEscPreLoc = new ZalviVan.claseEscalasDePrecioaLocal(idescala);
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);
            string escalaprecio = ClassEscPreLoc.Nombre;
            string icodigo = ClassArtLoc.Codigo;
            string icodigoalt = ClassArtLoc.CodigoAlterno;
            string codigoxml = ClassArtLoc.Codigo;
            string nombrexml = ClassArtLoc.Nombre;
            decimal margenminimoxml = ClassArtLoc.Margen;
            decimal costotemporalxml = ClassArtLoc.CostoUnidadM1;
            decimal pbaseant = ClassArtLoc.PrecioM1;
            int envaseint = ClassArtLoc.EnvaseInt;
            decimal precio = ClassArtLoc.PrecioM1;
            string um1 = ClassArtLoc.UmVimpre;
            string um2 = ClassArtLoc.UmVimpre2;
            string umsat = ClassArtLoc.UmVclave;
            string clavesat = ClassArtLoc.CatClaveProdServ;
            int idmarcaxml = ClassArtLoc.IdMarca;
            string marcaxml = ClassArtLoc.Marca;
            int idclaxml = ClassArtLoc.IdCla1;
            string claxml = ClassArtLoc.Cla1;
            int idclaxml2 = ClassArtLoc.IdCla2;
            string claxml2 = ClassArtLoc.Cla2;
            int idclaxml3 = ClassArtLoc.IdCla3;
            int idobjeto = ClassArtLoc.IdObjetoImpuesto;
            int vendereneste = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string operacion = ClassM2Loc.Operacion;
            decimal precioOFR = 1.0m;
            int unimultiint = 0;
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int idinventario = 0, tipomovinv = 0; int isenpromocion = 0, poneroferta = 0;
            int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int idtempancla = idtemp;
            int desdetempancla = 1;
            int idobservcopy = 0, idpedidocopy = 0, idrenpedidocopy = 0, idgananciacopy = 0;
            int posicionganancodigo = 0; int deladicioncopy = 1; int adicpadrecopy = 0;
            decimal cantidadventa = 0;
            decimal cantidadespecial = 0;
            // GetSepararEspecial fills the sale and special parts through its out parameters,
            // replacing the zero starting values.
            GetSepararEspecial(idarticulo, cantidad, out cantidadventa, out cantidadespecial);
            DataTable dtimpuespos1 = ClassTicTempLoc.LeerCTicketDetImpuesto(idtempclonado);
            // Tax positions come from the source line's tax rows rather than from the article's
            // tax setup.
            SetImpuestosPosicionClonado(idtemp, dtimpuespos1);
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costotemporalxml, margenminimoxml, out costotemporalxml, out margenminimoxml);
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, idtempancla, desdetempancla, idobservcopy, idgananciacopy, posicionganancodigo, idpedidocopy, idrenpedidocopy,
                deladicioncopy, icodigo, icodigoalt,
                codigoxml, nombrexml, cantidad, precioOFR,
                idarticulo, pbaseant, um1, um2, umsat, clavesat,
                idmarcaxml, marcaxml,
                idclaxml, claxml, idclaxml2, claxml2, idclaxml3, costotemporalxml, margenminimoxml, vendereneste, tipocambio, operacion,
                idinventario,
                tipomovinv, idescala, escalaprecio, unimultiint, envaseint,
                pesado,
                isenpromocion, poneroferta, lotes, recetamedica,
                idtalla, idobjeto, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, adicpadrecopy);
            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                // precio and pbaseant both hold PrecioM1, so the customer price starts from the
                // same base as the inserted line.
                PrecioClienteArticulo(idarticulo, precio, costotemporalxml, idtemp);
            }
            else
            {
                SetOferta(idtemp);
            }
            SetCortesia(idarticulo, idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(-1); CargarExistencias("validar");
        }
        #endregion
    }
}
