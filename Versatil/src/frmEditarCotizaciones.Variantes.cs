/*
 * Adds lines to a quote's temporary detail store from scanned codes, weight or price labels, and
 * variant pickers, and keeps each line's taxes, line total and the form totals in step. A scanned
 * code is tried as a plain code, then as quantity*code, then as quantity*code*price, then as a
 * master label; each lookup falls back from code to alternate code, extra code and sizes. Every
 * insertion reserves a new idtemp, writes that line's tax ids first, inserts the detail row, then
 * runs CalcularTotalRenglon; callers finish with Totales(-1). ClassArtLoc, ClassAtriLoc and
 * ClassEscPreLoc are form fields that each insertion overwrites, and
 * claseTemporalv.ListaRestVariantes carries dialog choices into IngresarDetalleVariantes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;
using Telerik.Reporting.Processing;
using System.Management;
using System.Runtime.Serialization.Json;

namespace Versatil
{
    public partial class frmEditarCotizaciones : Form
    {
        /// <summary>
        /// Inserts one master line for an article read from a weight label, using the label's
        /// quantity as is and the article's stored margin; price scale id 1 is used and its name
        /// goes on the row.
        /// </summary>
        private void IngresarDetalleEtiquetaPeso(int idarticulo, decimal CantidadPeso)
        {
            int idescalamayoreo = 1;
            // These assignments replace form-wide fields, so any code that runs later and reads
            // ClassArtLoc or ClassAtriLoc sees this article.
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescalamayoreo);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            string escalaprecio = ClassEscPreLoc.Nombre;
            string codigo = ClassArtLoc.Codigo;
            string codigoalterno = ClassArtLoc.CodigoAlterno;
            // The internal code is filled from Codigo as well, so it always equals codigo on rows
            // inserted here.
            string codigointerno = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            // Starts as the unit cost; PrecioPorHorarioMargen may later overwrite both it and
            // margen before the row is written.
            decimal from = ClassArtLoc.CostoUnidadM1;
            // costoimporte and precio2 both hold PrecioM1; costoimporte is only passed on to
            // PrecioClienteArticulo.
            decimal costoimporte = ClassArtLoc.PrecioM1;
            int envase = ClassArtLoc.EnvaseInt;
            decimal precio2 = ClassArtLoc.PrecioM1;
            string txtuvimpre = ClassArtLoc.UmVimpre;
            string txtuvimpre2 = ClassArtLoc.UmVimpre2;
            string umvclave = ClassArtLoc.UmVclave;
            string catsatclaveprodserv = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idObjetoImpuesto = ClassArtLoc.IdObjetoImpuesto;
            // For articles not sold in M2 the flag is stored as 0 and the form's sale exchange
            // rate is used instead of the article's.
            int VenderEnM2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string operacion = ClassM2Loc.Operacion;
            decimal cantidad = CantidadPeso;
            decimal cantidadcompra = 1;
            int adicional = 0;
            // Each flag is 1 when Atributos contains that token and 0 otherwise; note the balance
            // flag is driven by "lotes".
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int pesadobalanza = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int antibiotico = 0;
            int controleditado = 0;
            int controlmanual = 0;
            int concepto = 0;
            int dejado = 0;
            decimal cantidadventa = cantidad;
            decimal cantidadespecial = 0;
            // The new idtemp doubles as the position, so this line opens its own position group;
            // subposicion 1 marks it as the master that SeleccionarVariantes will accept.
            int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int posicion = idtemp;
            int subposicion = 1;
            int idvariante = 0;
            int idvarianteconsin = 0;
            int idarticulopater = 0;
            int idarticuloinv = 0;
            int idarticuloimp = 0;
            int cobrar = 1;
            int banco = 0;
            //METODO PARA SEPARAR COMPRAS ESPECIALES
            if (ClassAmbArtLoc.InventarioComprasNoFacturadas)
            {
                // With the option on, stock in the special warehouse is read and
                // GetCantidadEspecial splits the quantity between sale and special through the ref
                // arguments; with it off the whole quantity stays as sale, as set above.
                decimal VentayEspecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, VentayEspecial, ref cantidadventa, ref cantidadespecial);
            }
            // Tax ids are written for idtemp before the detail row exists; the same table is
            // reused rather than read again.
            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(idtemp, dtImpuestos);
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, from, margen, out from, out margen);
            // Writes the detail row with every value gathered above; the argument order must match
            // IngresarDetalleTemp exactly since many neighbours share a type.
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, posicion, subposicion, idvariante, idvarianteconsin, idarticulopater, idarticuloinv, idarticuloimp, cobrar,
                codigo, codigoalterno, codigointerno, nombre, cantidad, cantidadcompra, idarticulo, precio2, txtuvimpre, txtuvimpre2, umvclave, catsatclaveprodserv,
                idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, from, margen, VenderEnM2, tipocambio, operacion, antibiotico,
                controleditado, idescalamayoreo, escalaprecio, controlmanual, envase, pesado, dejado, adicional, pesadobalanza, recetamedica, concepto,
                idObjetoImpuesto, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, banco);
            // Exactly one pricing rule is applied: the client's price when auto-loading is on,
            // otherwise any offer.
            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                PrecioClienteArticulo(idarticulo, costoimporte, from, idtemp);
            }
            else
            {
                SetOferta(idtemp);
            }
            SetCortesia(idarticulo, idtemp);
            // The line total is computed only after price, offer and courtesy adjustments, so it
            // reflects them; Totales(-1) then refreshes the whole quote.
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(-1);
            txtCodigo.Clear();
            txtCodigo.SelectAll();
        }

        /// <summary>
        /// Inserts one master line from a price label: the label gives an amount of money and the
        /// quantity is derived from the unit price, and the margin is recomputed from price, cost
        /// and taxes.
        /// </summary>
        private void IngresarDetalleEtiquetaPrecio(int idarticulo, decimal cantidadprecio)
        {
            int idescalamayoreo = 1;
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescalamayoreo);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            string escalaprecio = ClassEscPreLoc.Nombre;
            string codigo = ClassArtLoc.Codigo;
            string codigoalterno = ClassArtLoc.CodigoAlterno;
            string codigointerno = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal from = ClassArtLoc.CostoUnidadM1;
            int envase = ClassArtLoc.EnvaseInt;
            decimal precio2 = ClassArtLoc.PrecioM1;
            string txtuvimpre = ClassArtLoc.UmVimpre;
            string txtuvimpre2 = ClassArtLoc.UmVimpre2;
            string umvclave = ClassArtLoc.UmVclave;
            string catsatclaveprodserv = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idObjetoImpuesto = ClassArtLoc.IdObjetoImpuesto;
            int VenderEnM2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
            string operacion = ClassM2Loc.Operacion;
            // Quantity is amount divided by unit price, rounded to 3 decimals; for example 45.50
            // at 18.20 gives 2.500. A PrecioM1 of zero makes this decimal division throw
            // DivideByZeroException.
            decimal cantidad = Math.Round(cantidadprecio / ClassArtLoc.PrecioM1, 3);
            decimal cantidadcompra = 1;
            int adicional = 0;
            int cobrar = 1;
            int banco = 0;
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int pesadobalanza = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int antibiotico = 0;
            int controleditado = 0;
            int controlmanual = 0;
            int concepto = 0;
            int dejado = 0;
            decimal cantidadventa = cantidad;
            decimal cantidadespecial = 0;
            int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int posicion = idtemp;
            int subposicion = 1;
            int idvariante = 0;
            int idvarianteconsin = 0;
            int idarticulopater = 0;
            int idarticuloinv = 0;
            int idarticuloimp = 0;
            //METODO PARA SEPARAR COMPRAS ESPECIALES
            if (ClassAmbArtLoc.InventarioComprasNoFacturadas)
            {
                decimal VentayEspecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, VentayEspecial, ref cantidadventa, ref cantidadespecial);
            }
            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(idtemp, dtImpuestos);
            // Unlike the weight path, the margin is derived from price, cost and the article's tax
            // table, so it must come after dtImpuestos is read.
            decimal margen = ClassAb.GetMargen(ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1, dtImpuestos);

            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, from, margen, out from, out margen);

            ClassTicTempLoc.IngresarDetalleTemp(idtemp, posicion, subposicion, idvariante, idvarianteconsin, idarticulopater, idarticuloinv, idarticuloimp,
                cobrar, codigo, codigoalterno, codigointerno, nombre, cantidad, cantidadcompra, idarticulo, precio2, txtuvimpre, txtuvimpre2,
                umvclave, catsatclaveprodserv, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, from, margen, VenderEnM2, tipocambio, operacion,
                antibiotico, controleditado, idescalamayoreo, escalaprecio, controlmanual, envase, pesado, dejado, adicional, pesadobalanza, recetamedica, concepto, idObjetoImpuesto,
                _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, banco);
            // This path always applies offers and never the client-price rule.
            SetOferta(idtemp);
            SetCortesia(idarticulo, idtemp);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(-1);
            txtCodigo.Clear();
            txtCodigo.SelectAll();
        }

        /// <summary>
        /// Lets the user add variants under the selected master line. Nothing is added when
        /// promotions or article concentration are on; only rows with subposicion 1 qualify, and
        /// the article must have variants.
        /// </summary>
        private void SeleccionarVariantes()
        {
            int posicion = 0;
            int subposicion = 0;
            int idarticulomaster = 0;
            string articulomaster = string.Empty;
            // Cleared first so entries from an earlier selection are never inserted again.
            claseTemporalv.ListaRestVariantes.Clear();
            DataTable dtvariantes = new DataTable();

            // The two alerts are exclusive: the concentration message only shows when promotions
            // are off, so at most one message appears.
            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                if (ClassAmbVenLoc.ActivarPromociones)
                {
                    ClassAv.Alerta(TipoAlerta.Mensaje, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON PROMOCIONES");
                }
            }

            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0) && !ClassAmbVenLoc.ActivarPromociones)
            {
                if (ClassAmbVenLoc.ConcentrarArticulos)
                {
                    ClassAv.Alerta(TipoAlerta.Mensaje, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON CONCENTRAR ARTICULOS");
                }
            }

            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                if (!ClassAmbVenLoc.ActivarPromociones)
                {
                    if (!ClassAmbVenLoc.ConcentrarArticulos)
                    {
                        // Only the row of the first selected cell is used, even when several cells
                        // are selected.
                        int index = dgvDetalle.SelectedCells[0].RowIndex;
                        posicion = Convert.ToInt32(dgvDetalle.Rows[index].Cells[dgvcPosicion.Name].Value);
                        subposicion = Convert.ToInt32(dgvDetalle.Rows[index].Cells[dgvcSubPosicion.Name].Value);
                        idarticulomaster = Convert.ToInt32(dgvDetalle.Rows[index].Cells[dgvcIdArticulo.Name].Value);
                        articulomaster = dgvDetalle.Rows[index].Cells[dgvcDescripcion.Name].Value.ToString();
                        // Variant rows get higher subpositions when inserted, so selecting one of
                        // them does nothing here.
                        if (subposicion == 1)
                        {
                            dtvariantes = ClassVarLoc.ListaVariantesTouch(idarticulomaster);
                            if (ClassAb.DatatableWhithRows(dtvariantes))
                            {
                                ClassArtLoc = new claseArticulosaLocal(idarticulomaster, _idsuco, 1);
                                // For combo articles the dialog is skipped, and whether anything
                                // is inserted then depends only on what ListaRestVariantes already
                                // holds.
                                if (!ClassArtLoc.Combo)
                                {
                                    using (frmArticulosVariantesSeleccionar frm = new frmArticulosVariantesSeleccionar())
                                    {
                                        frm._IdArticuloMaster = idarticulomaster;
                                        frm._ArticuloMaster = articulomaster;
                                        frm._dtVariantes = dtvariantes;
                                        frm._ArtBase = _btnbase;
                                        frm._ArtAltura = _btnaltura;
                                        frm._ArtLetra = _btnletra;
                                        frm.ShowDialog();
                                    }
                                }
                                // The dialog reports its choices by filling ListaRestVariantes; an
                                // empty list means nothing was chosen, and no rows or totals
                                // change.
                                if (claseTemporalv.ListaRestVariantes.Count > 0)
                                {
                                    IngresarDetalleVariantes(posicion);
                                    Totales(-1);
                                }
                            }
                            else
                            {
                                ClassAv.Alerta(TipoAlerta.Mensaje, "VARIANTES", "NO HAY VARIANTES");
                            }
                        }
                    }
                }
            }
            // Focus returns to the code box on every path, including every early exit.
            FocusCodigo();
        }

        /// <summary>
        /// Same flow as SeleccionarVariantes but for with/without variants: the list comes from
        /// ClassVCSLoc and only decides whether the dialog opens, since the dialog is not given the
        /// table.
        /// </summary>
        private void SeleccionarVariantesConSin()
        {
            int posicion = 0;
            int subposicion = 0;
            int idarticulomaster = 0;
            string articulomaster = string.Empty;
            claseTemporalv.ListaRestVariantes.Clear();
            DataTable dtvariantes = new DataTable();

            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                if (ClassAmbVenLoc.ActivarPromociones)
                {
                    ClassAv.Alerta(TipoAlerta.Mensaje, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON PROMOCIONES");
                }
            }

            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0) && !ClassAmbVenLoc.ActivarPromociones)
            {
                if (ClassAmbVenLoc.ConcentrarArticulos)
                {
                    ClassAv.Alerta(TipoAlerta.Mensaje, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON CONCENTRAR ARTICULOS");
                }
            }

            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                if (!ClassAmbVenLoc.ActivarPromociones)
                {
                    if (!ClassAmbVenLoc.ConcentrarArticulos)
                    {
                        int index = dgvDetalle.SelectedCells[0].RowIndex;
                        posicion = Convert.ToInt32(dgvDetalle.Rows[index].Cells[dgvcPosicion.Name].Value);
                        subposicion = Convert.ToInt32(dgvDetalle.Rows[index].Cells[dgvcSubPosicion.Name].Value);
                        idarticulomaster = Convert.ToInt32(dgvDetalle.Rows[index].Cells[dgvcIdArticulo.Name].Value);
                        articulomaster = dgvDetalle.Rows[index].Cells[dgvcDescripcion.Name].Value.ToString();
                        if (subposicion == 1)
                        {
                            dtvariantes = ClassVCSLoc.ListaVariantes(idarticulomaster);
                            if (ClassAb.DatatableWhithRows(dtvariantes))
                            {
                                ClassArtLoc = new claseArticulosaLocal(idarticulomaster, _idsuco, 1);
                                if (!ClassArtLoc.Combo)
                                {
                                    using (frmArticulosVariantesConSinSeleccionar frm = new frmArticulosVariantesConSinSeleccionar())
                                    {
                                        frm._IdArticuloMaster = idarticulomaster;
                                        frm._ArticuloMaster = articulomaster;
                                        frm._ArtBase = _btnbase;
                                        frm._ArtAltura = _btnaltura;
                                        frm._ArtLetra = _btnletra;
                                        frm.ShowDialog();
                                    }
                                }
                                if (claseTemporalv.ListaRestVariantes.Count > 0)
                                {
                                    IngresarDetalleVariantes(posicion);
                                    Totales(-1);
                                }
                            }
                            else
                            {
                                ClassAv.Alerta(TipoAlerta.Mensaje, "VARIANTES CON SIN", "NO HAY VARIANTES");
                            }
                        }
                    }
                }
            }
            FocusCodigo();
        }

        /// <summary>
        /// Turns each entry of ListaRestVariantes into a detail row under the given position, each
        /// with a fresh idtemp and the next subposition of that position, then empties the list.
        /// </summary>
        private void IngresarDetalleVariantes(int posicion)
        {
            foreach (claseRestVariantesDetalle detalle in claseTemporalv.ListaRestVariantes)
            {
                int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                // Subposition is asked for per entry, after the previous row was inserted, so
                // variants of one selection line up one after another under the same master
                // position.
                int subposicion = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);
                int idvariante = detalle.IdVariante;
                int idvarianteconsin = detalle.IdVarianteConSin;
                int idarticulopater = detalle.IdArticuloPater;
                int idarticuloinv = detalle.IdArticuloInv;
                int idarticuloimp = detalle.IdArticuloImp;
                int cobrar = detalle.Cobrar;
                // The row's shown quantity comes from Cantidadsf, while the sale and special split
                // below is based on CantidadInv.
                decimal cantidad = Convert.ToDecimal(detalle.Cantidadsf);
                decimal from = Convert.ToDecimal(detalle.Costo);
                decimal margen = Convert.ToDecimal(detalle.Margen);
                decimal precio2 = Convert.ToDecimal(detalle.Precio);
                string desccielo = detalle.Descripcion;

                decimal cantidadinv = detalle.CantidadInv;
                // Zero inventory or tax article ids fall back to the parent; for example
                // IdArticuloInv 0 with IdArticuloPater 57 means stock is taken from article 57.
                int idarticuloinventario = detalle.IdArticuloInv > 0 ? detalle.IdArticuloInv : detalle.IdArticuloPater;
                int idarticuloimpuesto = detalle.IdArticuloImp > 0 ? detalle.IdArticuloImp : detalle.IdArticuloPater;
                decimal cantidadcompra = 1;
                decimal cantidadventa = 0;
                decimal cantidadespecial = 0;

                int banco = 0;

                int idescalamayoreo = 1;
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescalamayoreo);
                ClassArtLoc = new claseArticulosaLocal(idarticulopater, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idarticulopater);
                // Entries whose parent article is not found locally are skipped entirely, before
                // any tax or detail row is written.
                if (ClassArtLoc.IdArticulo <= 0) { continue; }
                // Read from the parent before ClassArtLoc may be replaced by the inventory article
                // below, so the tax object always comes from the parent.
                int idObjetoImpuesto = ClassArtLoc.IdObjetoImpuesto;

                // When a separate inventory article exists, codes, units, brand and classes on the
                // row come from it instead of the parent, and only then is the special-warehouse
                // split applied.
                if (idarticuloinv > 0)
                {
                    ClassArtLoc = new claseArticulosaLocal(idarticuloinv, _idsuco, 1);
                    ClassAtriLoc = new claseArticulosAtributosLocal(idarticuloinv);

                    //METODO PARA SEPARAR COMPRAS ESPECIALES
                    GetSepararEspecial(idarticuloinv, cantidadinv, out cantidadventa, out cantidadespecial);
                }
                else
                {
                    // Without an inventory article the whole inventory quantity counts as sale and
                    // nothing goes to the special warehouse.
                    cantidadventa = cantidadinv;
                }

                string escalaprecio = ClassEscPreLoc.Nombre;
                string codigo = ClassArtLoc.Codigo;
                string codigoalterno = ClassArtLoc.CodigoAlterno;
                string codigointerno = ClassArtLoc.Codigo;
                int envase = 0;
                string txtuvimpre = ClassArtLoc.UmVimpre;
                string txtuvimpre2 = ClassArtLoc.UmVimpre2;
                string umvclave = ClassArtLoc.UmVclave;
                string catsatclaveprodserv = ClassArtLoc.CatClaveProdServ;
                int idmarca = ClassArtLoc.IdMarca;
                string marca = ClassArtLoc.Marca;
                int idcla1 = ClassArtLoc.IdCla1;
                string cla1 = ClassArtLoc.Cla1;
                int idcla2 = ClassArtLoc.IdCla2;
                string cla2 = ClassArtLoc.Cla2;
                int idcla3 = ClassArtLoc.IdCla3;
                int VenderEnM2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal tipocambioventa = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string operacion = ClassM2Loc.Operacion;

                int antibiotico = 0;
                int controleditado = 0;
                int controlmanual = 0;
                int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int pesadobalanza = 0;
                int recetamedica = 0;
                int concepto = 0;
                int dejado = 0;
                int adicional = 0;
                // Taxes come from the tax article, or from the parent when none is set, using the
                // overload that reads the article's taxes itself.
                SetImpuestosPosicion(idtemp, idarticuloimpuesto);
                // The variant's own description and prices are stored, and the article id written
                // is the inventory article, not the parent.
                ClassTicTempLoc.IngresarDetalleTemp(idtemp, posicion, subposicion, idvariante, idvarianteconsin, idarticulopater, idarticuloinv, idarticuloimp,
                    cobrar, codigo, codigoalterno, codigointerno, desccielo, cantidad, cantidadcompra, idarticuloinventario, precio2, txtuvimpre, txtuvimpre2,
                    umvclave, catsatclaveprodserv, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, from, margen, VenderEnM2, tipocambioventa, operacion,
                    antibiotico, controleditado, idescalamayoreo, escalaprecio, controlmanual, envase, pesado, dejado, adicional, pesadobalanza, recetamedica, concepto, idObjetoImpuesto,
                     _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, banco);
                // Only the line total is computed here; the callers run Totales(-1) once after the
                // loop.
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            // Emptied afterwards so the next variant dialog starts from an empty list.
            claseTemporalv.ListaRestVariantes.Clear();
        }

        /// <summary>
        /// Opens the lot picker for the selected line when the article has lots in the sale
        /// warehouse; with no lots it returns silently and _Respuesta is left untouched.
        /// </summary>
        private void SeleccionarLotes()
        {
            if (ClassAb.GridWhithCellsSel(dgvDetalle, 0))
            {
                int index = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[index].Cells[dgvcIdTemp.Name].Value);
                int idarticulo = Convert.ToInt32(dgvDetalle.Rows[index].Cells[dgvcIdArticulo.Name].Value);
                decimal cantidad = Convert.ToDecimal(dgvDetalle.Rows[index].Cells[dgvcCantidadsf.Name].Value);
                DataTable dtLotes = ClassLotes.LeerLotesDeArticulo(idarticulo, _idalmacenventa);
                if (!ClassAb.DatatableWhithRows(dtLotes)) { return; }
                _Respuesta = false;
                using (frmLotesSeleccionar frm = new frmLotesSeleccionar())
                {
                    // The form is set as owner only while the dialog is shown and is detached once
                    // it closes.
                    frm.Owner = this;
                    frm._Ventana = "frmEditarCotizaciones";
                    frm._IdTemp = idtemp;
                    frm._IdArticulo = idarticulo;
                    frm._IdAlmacen = _idalmacenventa;
                    frm._Cantidad = cantidad;
                    frm._dtLotes = dtLotes;
                    frm.ShowDialog();
                    frm.Owner = null;
                }
            }
        }

        /// <summary>
        /// Refreshes the stock column. The column is always blanked first, even when stock is not
        /// to be shown or the cloud is off or not yet updated.
        /// </summary>
        private void CargarExistencias(string tipo)
        {
            FocusNumeroCodigo();
            LimpiarColumnaExistencia();
            if (!VerExistencia(tipo)) { return; }
            if (!ClassO.NubeOn || !claseTemporalv.NubeActualizada) { return; }
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(row.Cells[dgvcIdArticulo.Name].Value);
                int idtalla = Convert.ToInt32(row.Cells[dgvcIdTalla.Name].Value);
                if (idarticulo > 0)
                {
                    // Rows with a size read that size's stock and others read the article's stock,
                    // both from the sale warehouse; the two tokens never match each other, so only
                    // one read runs.
                    string pase = idtalla > 0 ? "talla" : "articulo";
                    decimal existencia = 0;
                    if (pase.Contains("talla"))
                    {
                        existencia = ClassArtTall.LeerTallasExistenciaAlmacen(idtalla, _idalmacenventa);
                    }
                    if (pase.Contains("articulo"))
                    {
                        existencia = ClassAlma.LeerExistencia(idarticulo, _idalmacenventa);
                    }
                    // Positive stock is formatted with grouping and up to 3 decimals, for example
                    // 1234.5 becomes "1,234.5"; zero or negative stock stays blank.
                    string existenciaStr = existencia > 0 ? existencia.ToString("###,##0.###") : string.Empty;
                    row.Cells[dgvcExistencia.Name].Value = existenciaStr;
                }
            }
        }

        private void LimpiarColumnaExistencia()
        {
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                row.Cells[dgvcExistencia.Name].Value = string.Empty;
            }
        }

        /// <summary>
        /// "directa" always shows stock and "validar" follows the MostrarExistencia setting; any
        /// other value, including null, returns false.
        /// </summary>
        private bool VerExistencia(string tipo)
        {
            bool ver = false;
            switch (tipo)
            {
                case "directa":
                    ver = true;
                    break;
                case "validar":
                    ver = ClassAmbVenLoc.MostrarExistencia;
                    break;
            }
            return ver;
        }

        /// <summary>
        /// When the article has no local row, an import of articles from the cloud is started;
        /// nothing happens when the row exists.
        /// </summary>
        private void ValidarExisteArticulo(int IdArticulo)
        {
            DataTable dtArticulo = ClassArtLoc.LeerArticulo(IdArticulo, _idsuco, 1);
            if (!ClassAb.DatatableWhithRows(dtArticulo))
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
            }
        }

        /// <summary>
        /// Copies every tax id of an article into the detail tax table for idtemp; an article with
        /// no taxes inserts nothing.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, int idarticulo)
        {
            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        /// <summary>
        /// Same as the overload above but with a table already read, which lets callers reuse one
        /// read for both taxes and margin.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, DataTable dtImpuestos)
        {
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        /// <summary>
        /// Copies the tax ids of another temporary line (idclonado) onto idtemp, so a cloned line
        /// keeps the same taxes.
        /// </summary>
        private void SetImpuestosPosicionClonado(int idtemp, int idclonado)
        {
            DataTable dtImpuestos = ClassTicTempLoc.LeerCTicketDetImpuesto(idclonado);
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        /// <summary>
        /// Same as the overload above but over a table already read, keyed by the ticdai_ columns.
        /// </summary>
        private void SetImpuestosPosicionClonado(int idtemp, DataTable dtImpuestos)
        {
            foreach (DataRow row in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        /// <summary>
        /// Picks from a table of pending lines only the taxes of idtempendiente; the filter is
        /// built from an int, so it is always a numeric comparison.
        /// </summary>
        private void SetImpuestosPosicionPendiente(int idtemp, int idtempendiente, DataTable dtImpuestos)
        {
            DataRow[] rows = dtImpuestos.Select("tpdai_idtemp = " + idtempendiente.ToString());
            foreach (DataRow row in rows)
            {
                int idimpuesto = Convert.ToInt32(row["tpdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        /// <summary>
        /// Returns the tax ids of a pending line as a comma list that always starts with "0"; for
        /// example taxes 2 and 5 give "0,2,5", and none gives "0".
        /// </summary>
        private string LeerImpuestosPosicionPendiente(int idtempendiente, DataTable dtImpuestos)
        {
            string valor = "0";
            DataRow[] rows = dtImpuestos.Select("tpdai_idtemp = " + idtempendiente.ToString());
            foreach (DataRow row in rows)
            {
                valor = valor + "," + Convert.ToInt32(row["tpdai_idimpuesto"]).ToString();
            }
            return valor;
        }

        /// <summary>
        /// Same filtering as the pending version, but over receipt tax rows keyed by ticdai_idtemp.
        /// </summary>
        private void SetImpuestosPosicionRecibo(int idtemp, int idtemprecibo, DataTable dtImpuestos)
        {
            DataRow[] rows = dtImpuestos.Select("ticdai_idtemp = " + idtemprecibo.ToString());
            foreach (DataRow row in rows)
            {
                int idimpuesto = Convert.ToInt32(row["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        /// <summary>
        /// Same filtering, over quote tax rows keyed by cotdai_idtemp.
        /// </summary>
        private void SetImpuestosPosicionCoti(int idtemp, int idtempcoti, DataTable dtImpuestos)
        {
            DataRow[] rows = dtImpuestos.Select("cotdai_idtemp = " + idtempcoti.ToString());
            foreach (DataRow row in rows)
            {
                int idimpuesto = Convert.ToInt32(row["cotdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        /// <summary>
        /// Selects the last row when ultimo is true; otherwise the row just before renglon, never
        /// below 0, so 3 selects 2 and 0 selects 0.
        /// </summary>
        private void SeleccionarRow(int renglon, bool ultimo)
        {
            if (ultimo)
            {
                SeleccionarRenglon();
            }
            else
            {
                renglon = renglon == 0 ? 0 : renglon - 1;
                SeleccionarRenglon(renglon);
            }
        }

        /// <summary>
        /// Scrolls to row r and selects its description cell; any exception, such as an index
        /// outside the grid, is caught and ignored.
        /// </summary>
        private void SeleccionarRenglon(int r)
        {
            try
            {
                dgvDetalle.FirstDisplayedScrollingRowIndex = r;
                dgvDetalle.ClearSelection();
                dgvDetalle.Rows[r].Cells[dgvcDescripcion.Name].Selected = true;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Selects the last row, doing nothing when the grid has no rows.
        /// </summary>
        private void SeleccionarRenglon()
        {
            if (!ClassAb.GridWhithRows(dgvDetalle, 0)) { return; }
            int r = dgvDetalle.RowCount - 1;
            SeleccionarRenglon(r);
        }

        /// <summary>
        /// Splits a quantity between sale and special warehouse the same way the label methods do;
        /// with the option off all of it is sale and special is 0.
        /// </summary>
        private void GetSepararEspecial(int idarticulo, decimal cantidad,
    out decimal cantidadventa, out decimal cantidadespecial)
        {
            decimal dcantidadventa = cantidad;
            decimal dcantidadespecial = 0;

            //METODO PARA SEPARAR COMPRAS ESPECIALES
            if (ClassAmbArtLoc.InventarioComprasNoFacturadas)
            {
                decimal VentayEspecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, VentayEspecial, ref dcantidadventa, ref dcantidadespecial);
            }
            cantidadventa = dcantidadventa;
            cantidadespecial = dcantidadespecial;
        }

        /// <summary>
        /// Runs a search for the trimmed text in the code box; blank input is ignored.
        /// </summary>
        private void AccionPV()
        {
            string strBuscador = txtCodigo.Text.Trim();
            if (strBuscador.Length <= 0) { return; }
            BuscarCodigo(strBuscador);
        }

        /// <summary>
        /// After any search outcome the box is cleared and refocused, ready for the next scan.
        /// </summary>
        private void BuscarCodigo(string codigo)
        {
            BuscarCodigoBase(codigo);
            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Each search step returns false once it has added a line, which ends the chain.
        /// Backslashes and apostrophes are removed and leading zeros may be dropped; an input that
        /// ends up empty stops at once.
        /// </summary>
        private void BuscarCodigoBase(string codigo)
        {
            FocusNumeroCodigo();
            codigo = codigo.Replace(@"\", string.Empty).Replace("'", string.Empty);
            if (codigo.Trim().Length <= 0) { return; }
            bool quitarceroinicial = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
            codigo = ClassAb.StringQuitarCeroInicial(codigo, quitarceroinicial);
            if (codigo.Trim().Length <= 0) { return; }

            bool buscar;
            // The whole input, asterisks included, is tried first by code and then by alternate
            // code, so an article whose code contains "*" wins before any parsing.
            buscar = Buscar1(codigo, false);
            if (!buscar) { return; }
            buscar = Buscar1(codigo, true);
            if (!buscar) { return; }

            // One asterisk means quantity*code, for example "3*AB12" adds 3 of AB12; two mean
            // quantity*code*price, for example "2*AB12*15.5". Other counts, or a zero quantity,
            // price or empty code, fall through to the label check.
            int contar = ClassAb.ContarCaracter(codigo, "*");
            switch (contar)
            {
                case 1:
                    string[] codex0 = { "*" };
                    string[] x0 = codigo.Split(codex0, StringSplitOptions.RemoveEmptyEntries);
                    decimal qty0 = ClassAb.Dec0(x0, 0);
                    string cod0 = ClassAb.StringArray(x0, 1);
                    if (qty0 > 0 && cod0.Length > 0)
                    {
                        quitarceroinicial = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
                        cod0 = ClassAb.StringQuitarCeroInicial(cod0, quitarceroinicial);

                        buscar = Buscar2(qty0, cod0, false);
                        if (buscar) { buscar = Buscar2(qty0, cod0, true); }
                    }
                    break;
                case 2:
                    string[] codex1 = { "*" };
                    string[] x1 = codigo.Split(codex1, StringSplitOptions.RemoveEmptyEntries);
                    decimal qty1 = ClassAb.Dec0(x1, 0);
                    string cod1 = ClassAb.StringArray(x1, 1);
                    decimal px1 = ClassAb.Dec0(x1, 2);
                    if (qty1 > 0 && cod1.Length > 0 && px1 > 0)
                    {
                        quitarceroinicial = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
                        cod1 = ClassAb.StringQuitarCeroInicial(cod1, quitarceroinicial);

                        buscar = Buscar3(qty1, px1, cod1, false);
                        if (buscar) { buscar = Buscar3(qty1, px1, cod1, true); }
                    }
                    break;
            }
            if (!buscar) { return; }

            // Master label lookup uses the same convention: false means it added a line.
            buscar = BuscarEtiquetaMaster(codigo);
            if (!buscar) { return; }

            buscar = codigo.Length > 0;
            if (!buscar) { return; }
            string mensaje = "CODIGO NO ENCONTRADO " + Environment.NewLine + codigo;
            bool trae = false;
            bool potser = true;
            // The blocking flag passed to the alert is the opposite of the BloquearAlerta setting.
            bool bloquear = ClassAmbVenLoc.BloquearAlerta ? false : true;
            ClassAv.Alerta(TipoAlerta.Mensaje, "ARTICULOS", mensaje, trae, potser, bloquear, this);
        }

        /// <summary>
        /// Looks up by code or alternate code, then by extra code, then by size, which also yields
        /// idtalla. A match adds quantity 1, asking for an open price when that setting is on,
        /// plays a sound and returns false; no match returns true.
        /// </summary>
        private bool Buscar1(string codigo, bool alterno)
        {
            bool buscar = true;
            int idarticulo = 0;
            int idtalla = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigo);
            }
            if (idarticulo == 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigo);
            }
            if (idarticulo == 0)
            {
                BuscarTallas(codigo, out idarticulo, out idtalla);
            }
            if (idarticulo > 0)
            {
                decimal qty = 1;
                ArticuloEncontradoX(qty, idarticulo, idtalla, ClassAmbVenLoc.PedirPrecioAbierto, false);
                ClassAv.PlayAudio("zveep.wav");
                buscar = false;
            }
            return buscar;
        }

        /// <summary>
        /// Same lookup order as Buscar1, but adds the quantity parsed from the input.
        /// </summary>
        private bool Buscar2(decimal cantidad, string codigo, bool alterno)
        {
            bool buscar = true;
            int idarticulo = 0;
            int idtalla = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigo);
            }
            if (idarticulo == 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigo);
            }
            if (idarticulo == 0)
            {
                BuscarTallas(codigo, out idarticulo, out idtalla);
            }
            if (idarticulo > 0)
            {
                ArticuloEncontradoX(cantidad, idarticulo, idtalla, ClassAmbVenLoc.PedirPrecioAbierto, false);
                ClassAv.PlayAudio("zveep.wav");
                buscar = false;
            }
            return buscar;
        }

        /// <summary>
        /// Same lookup order, but adds the parsed quantity at the parsed price through
        /// ArticuloEncontradoDirecto, so the open-price setting is not used.
        /// </summary>
        private bool Buscar3(decimal cantidad, decimal precio, string codigo, bool alterno)
        {
            bool buscar = true;
            int idarticulo = 0;
            int idtalla = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigo);
            }
            if (idarticulo == 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigo);
            }
            if (idarticulo == 0)
            {
                BuscarTallas(codigo, out idarticulo, out idtalla);
            }
            if (idarticulo > 0)
            {
                ArticuloEncontradoDirecto(cantidad, idarticulo, idtalla, precio);
                ClassAv.PlayAudio("zveep.wav");
                buscar = false;
            }
            return buscar;
        }
    }
}
