/*
 * Adds articles to the touch point-of-sale ticket and handles closing the sale window. There are
 * two entry paths. ArticuloEncontradoX serves search and scan, and ArticuloEncontradoDirecto
 * passes a price from the caller. Each path sorts the article into one case (sizes/colours, combo
 * group, package, weighed or single) and builds a small DataTable of rows to add. MostrarArticulo
 * or MostrarArticuloDirecto then writes each row into the temporary ticket detail, merging it into
 * an existing line when concentration is enabled, and refreshes totals and stock. The helpers
 * share state through form fields: ClassArtLoc and ClassAtriLoc are reloaded by almost every step,
 * and _Respuesta, _IdTallaColor and _IdPaquete are reset before a modal dialog and read after it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouchVersatil : Form
    {
        #region manuales
        /// <summary>
        /// Closing goes ahead only while ClassO.PinBancario is false; when it is true the call does
        /// nothing and the window stays open.
        /// </summary>
        private void CerrarVersatil()
        {
            bool respuesta = ClassO.PinBancario;
            if (!respuesta)
            {
                CerrarVersatilBase();
            }
        }
        /// <summary>
        /// Asks for confirmation, and for administrator authentication when needed, before closing.
        /// respuesta starts true, so the window closes straight away when the grid check returns
        /// false.
        /// </summary>
        private void CerrarVersatilBase()
        {
            bool respuesta = true;
            bool privilegio = false;

            txtCodigo.Focus();
            // The result decides whether any prompt is shown at all: a false result skips the
            // confirmation, the privilege check and the authentication.
            bool cerrar = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (cerrar)
            {
                // _Respuesta is cleared before the dialog and read right after it, so the answer
                // from an earlier dialog cannot be taken as this one.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.S, "VERSATIL", "DESEA CERRAR VERSATIL ?", this);
                respuesta = _Respuesta;
            }

            if (cerrar)
            {
                privilegio = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");
            }
            // Without the privilege to remove captured items, an administrator must authenticate
            // once the close is confirmed.
            if (cerrar && respuesta && !privilegio)
            {
                string titulo = "ADMINISTRADOR";
                string permiso = "quitararticuloscapturados";
                string accion = "buscarpermiso";
                bool bloquearventana = false;
                // Cleared again so that only the authentication outcome decides; the earlier
                // confirmation answer is replaced here.
                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                respuesta = _Respuesta;
            }
            // True when the grid check was false, when the user confirmed and holds the privilege,
            // or when authentication set _Respuesta.
            if (respuesta)
            {
                CerrarVentanaBase();
            }
        }
        /// <summary>
        /// The temporary data is reset before Close, so the ticket tables for this branch and
        /// terminal are emptied even though the form is going away.
        /// </summary>
        private void CerrarVentanaBase()
        {
            ResetVentanaBase();

            Close();
        }
        /// <summary>
        /// Unbinds the grid first, then releases images, then empties the temporary ticket tables
        /// keyed by _idsuco and _idtero.
        /// </summary>
        private void ResetVentanaBase()
        {
            dgvDetalle.DataSource = null;
            CerrarImagenes();
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
        }
        /// <summary>
        /// Opens the article browser in selection mode with the typed text. It then adds each
        /// article id left in claseTemporalv.ListaIdsArticulos through the normal search path.
        /// </summary>
        private void BuscarArticulosManual(string texto, bool validar)
        {
            // The shared id list is emptied first, so ids from an earlier search are never added
            // twice. When the browser is not opened, the list stays empty and only the focus
            // branch runs.
            claseTemporalv.ListaIdsArticulos.Clear();

            bool respuesta = true;
            if (validar)
            {
                // With validar false the browser always opens. With validar true it opens only
                // when the AbrirVentanaEnPv setting allows it.
                respuesta = ClassAmbArtLoc.AbrirVentanaEnPv;
            }

            if (respuesta)
            {
                using (frmArticulos f = new frmArticulos())
                {
                    AddOwnedForm(f);
                    f._Seleccionar = true;
                    f._SeleccionarStr = "ENVIAR\u00A0A\u00A0VENTA";
                    f._BuscarAutomatico = true;
                    f._Texto = texto;
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }

                // The code box is cleared whether or not anything was chosen.
                txtCodigo.Clear();
            }

            /*multi productos*/
            bool ids = claseTemporalv.ListaIdsArticulos.Count > 0;
            if (ids)
            {
                // Every selected id is added with quantity 1 and no preset size. The
                // weighed-article branch stays enabled, and the price and quantity prompts follow
                // the sales settings.
                decimal cantidad = 1;
                bool validarpesado = true;
                int idtalla = 0;

                foreach (int item in claseTemporalv.ListaIdsArticulos)
                {
                    ArticuloEncontradoX(cantidad, item, idtalla, ClassAmbVenLoc.PedirPrecioAbierto, ClassAmbVenLoc.PedirCantidadAlBuscar, validarpesado);
                }
            }
            else
            {
                // Nothing selected: the focus returns to the code box with the caret placed after
                // any remaining text.
                txtCodigo.Focus();
                txtCodigo.SelectionStart = txtCodigo.Text.Length;
            }
        }
        #endregion

        #region AltaArticulo
        /// <summary>
        /// Sorts an article into one case and fills a row table that MostrarArticulo inserts. The
        /// first match wins, in this order: sizes/colours, combo group, packages, weighed, single.
        /// A quantity that fails the fraction check stops the call before anything is added, and
        /// MostrarArticulo is not reached.
        /// </summary>
        private void ArticuloEncontradoX(decimal cantidadmaster, int idarticulo, int idtalla, bool pedirpreciomaster, bool pedircantidadmaster, bool validarpesado)
        {
            DataTable dt = ClassAd.ResetTablaPvArtsEncontrados();

            // These shared fields are overwritten here. Later helpers such as the combo loop and
            // the insert step overwrite them again, so their values after this call belong to
            // whichever article was loaded last.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);

            //---validar si el articulos es pesado
            bool aspesado = ClassAtriLoc.Atributos.Contains("pesado");
            bool asfracciones = ClassAtriLoc.Atributos.Contains("venderfracciones");
            bool aspesoofracciones = aspesado | asfracciones;
            if (!aspesoofracciones)
            {
                // The remainder after division by 1 is the fractional part. For example, 2.5 % 1 =
                // 0.5 is rejected for an article without "pesado" or "venderfracciones", while 3 %
                // 1 = 0 passes.
                decimal userval = cantidadmaster % 1;
                if (userval > 0)
                {
                    ClassAv.Alerta(TipoAlerta.A, "ARTICULO", "CANTIDAD NO PERMITIDA");
                    return;
                }
            }

            //TALLAS Y COLORES
            bool tallacolor = ClassAtriLoc.Atributos.Contains("tallasycolores");
            if (tallacolor)
            {
                // Size/colour articles return here even if they are also combos, packages or
                // weighed, so those branches are never reached for them.
                dt = ArticuloEncontradoTalla(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }

            //COMBOS MIXTOS
            bool combogrupo = ClassArtLoc.ComboGrupo;
            if (combogrupo)
            {
                dt = ArticuloEncontradoComboGrupo(idarticulo, pedirpreciomaster, pedircantidadmaster, cantidadmaster, dt);
                MostrarArticulo(dt);
                return;
            }

            // Packages are considered only when the ActivarArticuloPaquetes setting is on and the
            // article has at least one package row; otherwise the flow falls through to the
            // weighed/single cases.
            bool activarpaquetes = ClassAmbVenLoc.ActivarArticuloPaquetes;
            if (activarpaquetes)
            {
                DataTable dtpaqs = ClassArtLoc.LeerArticuloPaquetes(idarticulo, _idsuco, 1);
                bool tienepaquetes = ClassAb.DatatableWhithRows(dtpaqs);
                if (tienepaquetes)
                {
                    dt = ArticuloEncontradoPaquetes(idarticulo, cantidadmaster, pedirpreciomaster, pedircantidadmaster,
                        dtpaqs, dt);
                    MostrarArticulo(dt);
                    return;
                }
            }

            // The weighed branch needs both the "pesado" attribute and validarpesado. An article
            // that only sells in fractions takes the single-row branch.
            if (aspesado & validarpesado)
            {
                dt = ArticuloEncontradoPesado(idarticulo, cantidadmaster, dt);
                MostrarArticulo(dt);
            }
            else
            {
                // Values are positional and follow the column order idarticulo, idtalla,
                // pedirprecio, pedircantidad, cantidad. MostrarArticulo reads these columns back
                // by name.
                dt.Rows.Add(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster);
                MostrarArticulo(dt);
            }
        }
        /// <summary>
        /// Adds one row for a size/colour article. With idtalla 0 it asks for the size through a
        /// dialog; with a nonzero idtalla it adds the row directly.
        /// </summary>
        private DataTable ArticuloEncontradoTalla(int idarticulo, int idtalla, bool pedirpreciomaster, bool pedircantidadmaster, decimal cantidadmaster, DataTable dt)
        {
            bool agregar = true;

            bool itallacolor = idtalla == 0;
            if (itallacolor)
            {
                // Reset to 0 before the dialog, so closing it without a choice leaves 0 and no row
                // is added.
                _IdTallaColor = 0;
                using (frmTallasSeleccionar f = new frmTallasSeleccionar())
                {
                    AddOwnedForm(f);
                    f._Ventana = "frmPVTouchVersatil";
                    f._IdArticulo = idarticulo;
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }
                idtalla = _IdTallaColor;

                //cancelar seleccionar talla
                agregar = idtalla > 0;
            }

            if (agregar)
            {
                // The returned table is the same one passed in, now with at most one extra row.
                dt.Rows.Add(idarticulo, idtalla, pedirpreciomaster, pedircantidadmaster, cantidadmaster);
            }

            return dt;
        }
        /// <summary>
        /// Expands a combo group into one row per component, scaling each component quantity by the
        /// quantity asked for. An empty component list returns the table unchanged.
        /// </summary>
        private DataTable ArticuloEncontradoComboGrupo(int idarticulo, bool pedirpreciomaster, bool pedircantidadmaster, decimal cantidadmaster, DataTable dt)
        {
            DataTable dttallas = ClassArtCombLoc.LeerComboGrupo(idarticulo);
            bool tienectallas = ClassAb.DatatableWhithRows(dttallas);
            if (tienectallas)
            {
                foreach (DataRow item in dttallas.Rows)
                {
                    int idart = Convert.ToInt32(item["com_idarticulo"]);
                    decimal com_cantidad = Convert.ToDecimal(item["com_cantidad"]);
                    // Worked example: 2 combos with com_cantidad 0.3333 give 0.6666, which is
                    // rounded to 0.667 (three decimals).
                    decimal cantidad = Math.Round(cantidadmaster * com_cantidad, 3);
                    int idtalla = 0;

                    // ClassAtriLoc is reloaded for each component, so it ends holding the last
                    // component's attributes.
                    ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                    bool tallacolor = ClassAtriLoc.Atributos.Contains("tallasycolores");
                    if (tallacolor)
                    {
                        // A component with sizes/colours opens its own size dialog. If that dialog
                        // is cancelled only this component is left out; the other components are
                        // still added.
                        dt = ArticuloEncontradoTalla(idart, idtalla, pedirpreciomaster, pedircantidadmaster, cantidad, dt);
                    }
                    else
                    {
                        // Components without sizes never prompt for price or quantity, whatever
                        // the master flags say.
                        dt.Rows.Add(idart, idtalla, false, false, cantidad);
                    }
                }
            }

            return dt;
        }
        /// <summary>
        /// Lets the user pick one of the article's packages. The chosen package id becomes the
        /// row's article id, with the original quantity and prompt flags.
        /// </summary>
        private DataTable ArticuloEncontradoPaquetes(int idarticulo, decimal cantidad, bool pedirpreciomaster, bool pedircantidadmaster,
            DataTable dtpaqs, DataTable dt)
        {
            int idtalla = 0;
            // Both shared fields are cleared before the dialog, so a cancelled dialog leaves
            // _Respuesta false and no row is added.
            _Respuesta = false;
            _IdPaquete = 0;

            using (frmArticulosPaquetesSel f = new frmArticulosPaquetesSel())
            {
                AddOwnedForm(f);
                f._IdArticulo = idarticulo;
                f._DtPaquetes = dtpaqs;
                f._Ventana = "frmPVTouchVersatil";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            if (_Respuesta)
            {
                dt.Rows.Add(_IdPaquete, idtalla, pedirpreciomaster, pedircantidadmaster, cantidad);
            }
            return dt;
        }
        /// <summary>
        /// Builds the row for a weighed article. It uses the scale reading when a scale is
        /// configured and the reading is positive; otherwise it falls back to the given quantity
        /// and asks for it.
        /// </summary>
        private DataTable ArticuloEncontradoPesado(int idarticulo, decimal cantidad, DataTable dt)
        {
            int idtalla = 0;

            bool existebascula = _idbascula > 0;
            if (existebascula)
            {
                // Example: a reading of 1.250 stores 1.250 with no quantity prompt. A reading of 0
                // stores the given quantity with pedircantidad true.
                decimal decimaleses = ClassBasLoc.LeerPeso3times(_idbascula);
                bool pedircantidad = decimaleses == 0;
                decimal cantidadpesada = decimaleses > 0 ? decimaleses : cantidad;
                dt.Rows.Add(idarticulo, idtalla, false, pedircantidad, cantidadpesada);
            }
            else
            {
                // Without a scale (_idbascula 0 or less) the quantity is always prompted. The
                // price is never prompted for weighed rows.
                dt.Rows.Add(idarticulo, idtalla, false, true, cantidad);
            }

            return dt;
        }
        /// <summary>
        /// Inserts every prepared row in table order, then refreshes the ticket once.
        /// </summary>
        private void MostrarArticulo(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["idarticulo"]);
                int idtalla = Convert.ToInt32(dr["idtalla"]);
                bool pedirprecio = Convert.ToBoolean(dr["pedirprecio"]);
                bool pedircantidad = Convert.ToBoolean(dr["pedircantidad"]);
                decimal cantidad = Convert.ToDecimal(dr["cantidad"]);
                IngresarDetalleNormalUno(idarticulo, idtalla, pedirprecio, pedircantidad, cantidad);
            }

            // Totals, stock check and clearing of the code box run even when the table is empty,
            // for example after a cancelled size or package dialog.
            Totales(-1);
            CargarExistencias("validar");
            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /*cantidad normal y cantidad especial*/
        private void IngresarDetalleNormalUno(int idarticulo, int idtalla, bool pedirprecio, bool pedircantidad, decimal cantidad)
        {
            // By default the whole quantity counts as regular sale quantity and the special
            // quantity is 0.
            decimal cantidadventa = cantidad;
            decimal cantidadespecial = 0;

            // When stock from uninvoiced purchases is tracked, the special warehouse's stock is
            // read and GetCantidadEspecial splits the quantity between the two ref values.
            bool inventariocompros = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (inventariocompros)
            {
                decimal existencia = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, existencia, ref cantidadventa, ref cantidadespecial);
            }

            IngresarDetalleNormalSingle(idarticulo, idtalla, pedirprecio, pedircantidad, cantidad,
                _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial);
        }
        /// <summary>
        /// Adds or merges one ticket line, then runs the optional quantity and price prompts. Each
        /// prompt runs only while every earlier step has succeeded, and a cancelled prompt resets
        /// that line's temporary data.
        /// </summary>
        private void IngresarDetalleNormalSingle(int idarticulo, int idtalla, bool pedirprecio, bool pedircantidad, decimal cantidad,
            int idalmacenventa, int idalmacenespecial, decimal cantidadventa, decimal cantidadespecial)
        {
            int idtemp = 0;
            decimal nocantidadgrid = 0;
            bool respuesta = false;
            bool ninguna = true;
            bool concentrar = ClassAmbVenLoc.ConcentrarArticulos;
            bool intallasycolores = !ClassAmbVenLoc.ActivarTallasyColores;
            // Merging into an existing line happens only when concentration is on and
            // sizes/colours are off, so lines that differ by size are never combined.
            bool validarconcentrar = concentrar && intallasycolores;
            if (validarconcentrar)
            {
                DataTable dtids = ClassTicTempLoc.LeerCTicketDetExisteArticulo(idarticulo);
                bool existearticulo = ClassAb.DatatableWhithRows(dtids);
                if (existearticulo)
                {
                    ninguna = false;
                    // Only the first matching line is used when several exist for the article.
                    idtemp = Convert.ToInt32(dtids.Rows[0]["ctd_idtemp"]);
                    // The existing line's quantities are updated. Offer, courtesy and line total
                    // are then recalculated only if the update reports success.
                    respuesta = ClassTicTempLoc.UpdateCTicketDetConcentrar(idtemp, cantidad, nocantidadgrid, cantidadventa, cantidadespecial);
                    if (respuesta)
                    {
                        SetOferta(idtemp);
                        SetCortesia(idarticulo, idtemp);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                    }
                }
            }

            // ninguna stays true when no line was merged, so a new line is created under the next
            // free temporary id.
            if (ninguna)
            {
                idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                respuesta = IngresarDetalleNormalBase(idarticulo, idtalla, cantidad, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, idtemp);
            }

            // Prompts run only when the insert or merge succeeded. A failed insert (unknown
            // article) ends with no prompts.
            pedircantidad = respuesta && pedircantidad;
            if (pedircantidad)
            {
                respuesta = ModificarCantidadBase(idtemp);
                if (!respuesta)
                {
                    // Cancelling the quantity resets the temporary data for idtemp. After a merge,
                    // this is the existing line that was merged into.
                    ClassTicTempLoc.ResetTablasTempDetImpRetPed(idtemp, _idsuco, _idtero);
                    return;
                }

                // The article is reloaded with the "oferta" variant to get its discount. The offer
                // is reapplied because the quantity changed, and the shared ClassArtLoc is
                // replaced again.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, "oferta");
                ClassTicTempLoc.SetOferta(idtemp, _idsuco, ClassArtLoc.Descuento, ClassM2Loc.Operacion, _tipocambioventa);
                SetCortesia(idarticulo, idtemp);
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }

            pedirprecio = respuesta && pedirprecio;
            if (pedirprecio)
            {
                // Without the open-price permission or the "precioabierto" attribute, the method
                // returns quietly and the line keeps its current price.
                respuesta = ClassAv.Permisos(ClassO.Permisos, "cambiarprecioabierto", false);
                if (!respuesta)
                {
                    return;
                }

                ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                respuesta = ClassAtriLoc.Atributos.Contains("precioabierto");
                if (!respuesta)
                {
                    return;
                }

                // A cancelled price entry resets the line. An accepted price is followed by
                // courtesy and a recalculated line total.
                respuesta = ModificarPrecioBase(idtemp, false);
                if (!respuesta)
                {
                    ClassTicTempLoc.ResetTablasTempDetImpRetPed(idtemp, _idsuco, _idtero);
                }
                else
                {
                    SetCortesia(idarticulo, idtemp);
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }
            }
        }
        /// <summary>
        /// Inserts a new temporary ticket line using the article's current data. It returns false
        /// without inserting when the article id does not resolve, and true otherwise.
        /// </summary>
        private bool IngresarDetalleNormalBase(int idarticulo, int idtalla, decimal cantidad, int idalmacenventa, int idalmacenespecial,
            decimal cantidadventa, decimal cantidadespecial, int idtemp)
        {
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);

            bool respuesta = ClassArtLoc.IdArticulo > 0;
            if (!respuesta)
            {
                return false;
            }
            string ctd_codarticulo = ClassArtLoc.Codigo;
            string ctd_codalterno = ClassArtLoc.CodigoAlterno;
            // The barcode column receives the article code, the same value as ctd_codarticulo.
            string ctd_codbarras = ClassArtLoc.Codigo;
            string ctd_descripcion = ClassArtLoc.Nombre;
            decimal ctd_margenart = ClassArtLoc.Margen;
            decimal ctd_costoart = ClassArtLoc.CostoUnidadM1;
            decimal ctd_precioart = ClassArtLoc.PrecioM1;
            int ctd_envase = ClassArtLoc.EnvaseInt;
            decimal ctd_preciopublicoart = ClassArtLoc.PrecioM1;
            string ctd_uvimpre = ClassArtLoc.UmVimpre;
            string ctd_uvimpre2 = ClassArtLoc.UmVimpre2;
            string ctd_uvclave = ClassArtLoc.UmVclave;
            string ctd_catprodserv = ClassArtLoc.CatClaveProdServ;
            int ctd_idmarca = ClassArtLoc.IdMarca;
            string ctd_nommarca = ClassArtLoc.Marca;
            int ctd_idcla1 = ClassArtLoc.IdCla1;
            string ctd_nomcla1 = ClassArtLoc.Cla1;
            int ctd_idcla2 = ClassArtLoc.IdCla2;
            string ctd_nomcla2 = ClassArtLoc.Cla2;
            int ctd_idcla3 = ClassArtLoc.IdCla3;
            int ctd_idobjimpuesto = ClassArtLoc.IdObjetoImpuesto;
            // Articles sold in the second currency carry its currency number and their own
            // exchange rate. Others store 0 and the form's sales exchange rate.
            int ctd_idmoneda = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal ctd_tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string ctd_operandomoneda = ClassM2Loc.Operacion;
            int ctd_orden = 0;
            int ctd_idconfig = 0;
            int ctd_idlisprecio = 0;
            // This flag is 1 exactly when the article has the "pesado" attribute.
            int ctd_pedirprecio = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int ctd_pedircostoart = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int ctd_pedircostoartmedico = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int ctd_idcostomilar = ClassA.LeerIdPromocion(idarticulo, _idsuco, ClassAmbVenLoc.ActivarPromociones);
            // The line is marked as promotable when LeerIdPromocion returns a nonzero id.
            int ctd_sepuedepromocionar = ctd_idcostomilar == 0 ? 0 : 1;
            int ctd_idexplosion = 0;
            decimal ctd_equivalencia = 1;
            int ctd_idtemp = idtemp;
            int ctd_activa = 1;
            int ctd_costosincluidos = 0;
            int ctd_modificado = 0;
            int ctd_idtermx = 0;
            int ctd_escombo = 0;
            int ctd_respuestakit = 0;
            int validargrid = 1;
            int ctd_idover = 0;

            // Tax rows are prepared for this idtemp before the detail is written, so that they
            // exist when CalcularTotalRenglon runs.
            DataTable dtimpart = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(idtemp, dtimpart);

            //preciosporhorario
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, ctd_costoart, ctd_margenart, out ctd_costoart, out ctd_margenart);

            // The cost and margin passed here are the values after the schedule-based adjustment
            // above. The price scale comes from the form's current _idescalaprecio and
            // _escalaprecio.
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, ctd_idtemp, ctd_activa, ctd_costosincluidos, ctd_modificado, ctd_idtermx, ctd_escombo, ctd_respuestakit, validargrid,
                ctd_codarticulo, ctd_codalterno, ctd_codbarras, ctd_descripcion, cantidad, ctd_equivalencia, idarticulo, ctd_precioart,
                ctd_uvimpre, ctd_uvimpre2, ctd_uvclave, ctd_catprodserv, ctd_idmarca, ctd_nommarca, ctd_idcla1, ctd_nomcla1, ctd_idcla2,
                ctd_nomcla2, ctd_idcla3, ctd_costoart, ctd_margenart, ctd_idmoneda, ctd_tipocambio, ctd_operandomoneda, ctd_orden,
                ctd_idconfig, _idescalaprecio, _escalaprecio, ctd_idlisprecio, ctd_envase, ctd_pedirprecio, ctd_sepuedepromocionar, ctd_idover,
                ctd_pedircostoart, ctd_pedircostoartmedico, idtalla, ctd_idobjimpuesto, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, ctd_idexplosion);

            //--actualizar precio y descuento del cliente
            bool autocargapreciocte = ClassAmbVenLoc.AutoCargarPrecioCte;
            // Either the customer's price for the article is loaded or the article offer is
            // applied, never both.
            if (autocargapreciocte)
            {
                PrecioClienteArticulo(idarticulo, ctd_preciopublicoart, ctd_costoart, idtemp);
            }
            else
            {
                SetOferta(idtemp);
            }

            // Courtesy and the line total are computed last, so the total reflects the final price
            // and discount.
            SetCortesia(idarticulo, idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

            return respuesta;
        }

        /*directo de ventana articulos y quitar ya no mostrar ventana*/
        private void ArticuloEncontradoDirecto(decimal cantidadmaster, int idartpater, int idtalla, decimal preciomaster)
        {
            // Same case order as the search path, without the fractional-quantity check and
            // without the weighed branch. Every row carries a caller-supplied price into
            // MostrarArticuloDirecto.
            DataTable dt = ClassAd.ResetTablaPvArtsEncontradosDirecto();

            ClassArtLoc = new claseArticulosaLocal(idartpater, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idartpater);

            //TALLAS Y COLORES
            bool tallacolor = ClassAtriLoc.Atributos.Contains("tallasycolores");
            if (tallacolor)
            {
                dt = ArticuloEncontradoDirectoTalla(idartpater, idtalla, cantidadmaster, preciomaster, dt);
                MostrarArticuloDirecto(dt);
                return;
            }

            //COMBOS MIXTOS
            bool combogrupo = ClassArtLoc.ComboGrupo;
            if (combogrupo)
            {
                dt = ArticuloEncontradoDirectoComboGrupo(idartpater, cantidadmaster, preciomaster, dt);
                MostrarArticuloDirecto(dt);
                return;
            }

            // Unlike the search path, packages are checked here whether or not the
            // ActivarArticuloPaquetes setting is on.
            DataTable dtpaqs = ClassArtLoc.LeerArticuloPaquetes(idartpater, _idsuco, 1);
            bool tienepaquetes = ClassAb.DatatableWhithRows(dtpaqs);
            if (tienepaquetes)
            {
                dt = ArticuloEncontradoDirectoPaquetes(idartpater, cantidadmaster, preciomaster, dtpaqs, dt);
                MostrarArticuloDirecto(dt);
                return;
            }

            //SINGLE
            {
                // Values follow the column order art_id, art_idtalla, art_cantidad, art_precio,
                // which MostrarArticuloDirecto reads by name.
                dt.Rows.Add(idartpater, idtalla, cantidadmaster, preciomaster);
                MostrarArticuloDirecto(dt);
            }
        }
        /// <summary>
        /// Direct-path version of the size selection. It carries the price instead of prompt flags,
        /// and a cancelled dialog adds no row.
        /// </summary>
        private DataTable ArticuloEncontradoDirectoTalla(int idarticulo, int idtalla, decimal cantidadmaster, decimal preciomaster, DataTable dt)
        {
            bool agregar = true;

            bool itallacolor = idtalla == 0;
            if (itallacolor)
            {
                _IdTallaColor = 0;
                using (frmTallasSeleccionar f = new frmTallasSeleccionar())
                {
                    AddOwnedForm(f);
                    f._Ventana = "frmPVTouchVersatil";
                    f._IdArticulo = idarticulo;
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }
                idtalla = _IdTallaColor;

                //cancelar seleccionar talla
                agregar = idtalla > 0;
            }

            if (agregar)
            {
                dt.Rows.Add(idarticulo, idtalla, cantidadmaster, preciomaster);
            }

            return dt;
        }
        /// <summary>
        /// Expands a combo group like ArticuloEncontradoComboGrupo, with quantities scaled and
        /// rounded to three decimals. Every component row gets the same preciomaster.
        /// </summary>
        private DataTable ArticuloEncontradoDirectoComboGrupo(int idarticulo, decimal cantidadmaster, decimal preciomaster, DataTable dt)
        {
            DataTable dttallas = ClassArtCombLoc.LeerComboGrupo(idarticulo);
            bool tienectallas = ClassAb.DatatableWhithRows(dttallas);
            if (tienectallas)
            {
                foreach (DataRow item in dttallas.Rows)
                {
                    int idart = Convert.ToInt32(item["com_idarticulo"]);
                    decimal com_cantidad = Convert.ToDecimal(item["com_cantidad"]);
                    decimal cantidad = Math.Round(cantidadmaster * com_cantidad, 3);
                    int idtalla = 0;

                    ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                    bool tallacolor = ClassAtriLoc.Atributos.Contains("tallasycolores");
                    if (tallacolor)
                    {
                        dt = ArticuloEncontradoDirectoTalla(idart, idtalla, cantidad, preciomaster, dt);
                    }
                    else
                    {
                        dt.Rows.Add(idart, idtalla, cantidad, preciomaster);
                    }
                }
            }

            return dt;
        }
        /// <summary>
        /// Package selection for the direct path. The caller's price is replaced by the chosen
        /// package's PrecioM1.
        /// </summary>
        private DataTable ArticuloEncontradoDirectoPaquetes(int idarticulo, decimal cantidadmaster, decimal preciomaster, DataTable dtpaqs, DataTable dt)
        {
            int idtalla = 0;
            _Respuesta = false;
            _IdPaquete = 0;

            using (frmArticulosPaquetesSel f = new frmArticulosPaquetesSel())
            {
                AddOwnedForm(f);
                f._IdArticulo = idarticulo;
                f._DtPaquetes = dtpaqs;
                f._Ventana = "frmPVTouchVersatil";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            if (_Respuesta)
            {
                // ClassArtLoc is replaced by the package article here, so it no longer refers to
                // the article that was searched.
                ClassArtLoc = new claseArticulosaLocal(_IdPaquete, _idsuco, 1);
                decimal preciombase = ClassArtLoc.PrecioM1;
                dt.Rows.Add(_IdPaquete, idtalla, cantidadmaster, preciombase);
            }

            return dt;
        }
        /// <summary>
        /// Inserts each direct row with its price, then refreshes totals, stock and the code box
        /// once, even when no rows were added.
        /// </summary>
        private void MostrarArticuloDirecto(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["art_id"]);
                int idtalla = Convert.ToInt32(dr["art_idtalla"]);
                decimal cantidad = Convert.ToDecimal(dr["art_cantidad"]);
                decimal precio = Convert.ToDecimal(dr["art_precio"]);
                IngresarDetalleNormalDirecto(idarticulo, idtalla, cantidad, precio);
            }

            Totales(-1);
            CargarExistencias("validar");
            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /*cantidad normal y cantidad especial*/
        private void IngresarDetalleNormalDirecto(int idarticulo, int idtalla, decimal cantidad, decimal precio)
        {
            // Direct insert without any price or quantity prompt. The quantity split into regular
            // and special happens before the merge check, so a merge receives the split amounts.
            int idtemp = 0;
            decimal nocantidadgrid = 0;
            decimal cantidadventa = cantidad;
            decimal cantidadespecial = 0;
            bool ninguna = true;

            bool inventariocompros = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (inventariocompros)
            {
                decimal existencia = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, existencia, ref cantidadventa, ref cantidadespecial);
            }

            bool concentrar = ClassAmbVenLoc.ConcentrarArticulos;
            bool intallasycolores = !ClassAmbVenLoc.ActivarTallasyColores;
            bool validarconcentrar = concentrar && intallasycolores;
            if (validarconcentrar)
            {
                DataTable dtids = ClassTicTempLoc.LeerCTicketDetExisteArticulo(idarticulo);
                bool existearticulo = ClassAb.DatatableWhithRows(dtids);
                if (existearticulo)
                {
                    ninguna = false;
                    idtemp = Convert.ToInt32(dtids.Rows[0]["ctd_idtemp"]);

                    // inventariocompros is reused to hold the merge result. Offer, courtesy and
                    // total are recalculated only when the update succeeds.
                    inventariocompros = ClassTicTempLoc.UpdateCTicketDetConcentrar(idtemp, cantidad, nocantidadgrid, cantidadventa, cantidadespecial);
                    if (inventariocompros)
                    {
                        SetOferta(idtemp);
                        SetCortesia(idarticulo, idtemp);
                        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                    }
                }
            }

            if (ninguna)
            {
                idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                // The insert result is not checked; an article that does not resolve simply adds
                // no line.
                IngresarDetalleNormalDirectoBase(idarticulo, idtalla, cantidad, precio, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, idtemp);
            }
        }
        /// <summary>
        /// Inserts a new line like IngresarDetalleNormalBase, but with price scale 1 instead of the
        /// form's current scale. It then applies the supplied price through ModificarPrecioDirecto
        /// in place of the customer-price or offer step.
        /// </summary>
        private bool IngresarDetalleNormalDirectoBase(int idarticulo, int idtalla, decimal cantidad, decimal precio, int idalmacenventa, int idalmacenespecial,
            decimal cantidadventa, decimal cantidadespecial, int idtemp)
        {
            // Price scale 1 and its name are stored on the line regardless of the scale selected
            // in the form.
            int ctd_idescalaprecio = 1;
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(ctd_idescalaprecio);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);

            bool respuesta = ClassArtLoc.IdArticulo > 0;
            if (!respuesta)
            {
                return false;
            }
            string ctd_escalaprecioart = ClassEscPreLoc.Nombre;
            string ctd_codarticulo = ClassArtLoc.Codigo;
            string ctd_codalterno = ClassArtLoc.CodigoAlterno;
            string ctd_codbarras = ClassArtLoc.Codigo;
            string ctd_descripcion = ClassArtLoc.Nombre;
            decimal ctd_margenart = ClassArtLoc.Margen;
            decimal ctd_costoart = ClassArtLoc.CostoUnidadM1;
            int ctd_envase = ClassArtLoc.EnvaseInt;
            decimal ctd_preciopublicoart = ClassArtLoc.PrecioM1;
            string ctd_uvimpre = ClassArtLoc.UmVimpre;
            string ctd_uvimpre2 = ClassArtLoc.UmVimpre2;
            string ctd_uvclave = ClassArtLoc.UmVclave;
            string ctd_catprodserv = ClassArtLoc.CatClaveProdServ;
            int ctd_idmarca = ClassArtLoc.IdMarca;
            string ctd_nommarca = ClassArtLoc.Marca;
            int ctd_idcla1 = ClassArtLoc.IdCla1;
            string ctd_nomcla1 = ClassArtLoc.Cla1;
            int ctd_idcla2 = ClassArtLoc.IdCla2;
            string ctd_nomcla2 = ClassArtLoc.Cla2;
            int ctd_idcla3 = ClassArtLoc.IdCla3;
            int ctd_idobjimpuesto = ClassArtLoc.IdObjetoImpuesto;
            int ctd_idmoneda = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal ctd_tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string ctd_operandomoneda = ClassM2Loc.Operacion;
            int ctd_orden = 0;
            int ctd_idconfig = 0;
            int ctd_idlisprecio = 0;
            int ctd_pedirprecio = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int ctd_pedircostoart = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int ctd_pedircostoartmedico = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int ctd_idcostomilar = ClassA.LeerIdPromocion(idarticulo, _idsuco, ClassAmbVenLoc.ActivarPromociones);
            int ctd_sepuedepromocionar = ctd_idcostomilar == 0 ? 0 : 1;
            int ctd_idexplosion = 0;
            decimal ctd_equivalencia = 1;
            int ctd_idtemp = idtemp;
            int ctd_activa = 1;
            int ctd_costosincluidos = 0;
            int ctd_modificado = 0;
            int ctd_idtermx = 0;
            int ctd_escombo = 0;
            int ctd_respuestakit = 0;
            int validargrid = 1;
            int ctd_idover = 0;

            DataTable dtimpart = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(idtemp, dtimpart);

            //preciosporhorario
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, ctd_costoart, ctd_margenart, out ctd_costoart, out ctd_margenart);

            // The line is first written at the article's public price. ModificarPrecioDirecto then
            // applies the caller's price before the courtesy and total steps.
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, ctd_idtemp, ctd_activa, ctd_costosincluidos, ctd_modificado, ctd_idtermx,
                ctd_escombo, ctd_respuestakit, validargrid, ctd_codarticulo, ctd_codalterno, ctd_codbarras, ctd_descripcion,
                cantidad, ctd_equivalencia, idarticulo, ctd_preciopublicoart, ctd_uvimpre, ctd_uvimpre2, ctd_uvclave, ctd_catprodserv, ctd_idmarca,
                ctd_nommarca, ctd_idcla1, ctd_nomcla1, ctd_idcla2, ctd_nomcla2, ctd_idcla3, ctd_costoart, ctd_margenart, ctd_idmoneda, ctd_tipocambio,
                ctd_operandomoneda, ctd_orden, ctd_idconfig, ctd_idescalaprecio, ctd_escalaprecioart, ctd_idlisprecio, ctd_envase, ctd_pedirprecio,
                ctd_sepuedepromocionar, ctd_idover, ctd_pedircostoart, ctd_pedircostoartmedico, idtalla,
                ctd_idobjimpuesto, idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial, ctd_idexplosion);

            // Courtesy and the line total run after the direct price is set, so the stored total
            // is based on the supplied price.
            ModificarPrecioDirecto(idtemp, idarticulo, cantidad, precio);
            SetCortesia(idarticulo, idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

            return respuesta;
        }
        #endregion
    }
}
