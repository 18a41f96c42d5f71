/*
 * Adds rows to a touch point-of-sale ticket that is held in temporary detail tables: a copy of an
 * existing row, items read from weight or price labels, and variant sub-rows picked in dialogs. It
 * also copies tax links onto new rows, fills the stock column, sets the dine-in or take-away mode
 * and decides what the Enter action on the code box does. Each add path loads the article into the
 * form-wide fields ClassEscPreLoc, ClassArtLoc and ClassAtriLoc, replacing what they held. It then
 * reserves the next temporary detail id and inserts that id's tax links. After that it writes the
 * row with IngresarDetalleTemp and computes the row total, in that order. Variant selection passes
 * the chosen items through the shared list claseTemporalv.ListaRestVariantes, which is cleared
 * before each selection and again after the rows are written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouchVersatil : Form
    {
        /// <summary>
        /// Adds a new row for idarticulo that takes only its size and its tax links from the
        /// existing temporary row idtempclonado. Code, name, cost, margin and price are read again
        /// from the article, not from the copied row. The quantity is one unit at price scale 1.
        /// The method ends by refreshing the ticket totals and then the stock column in "validar"
        /// mode.
        /// </summary>
        private void IngresarDetalleClonado(int idtempclonado, int idarticulo)
        {
            //INICIO DE PROCEDIMIENTO
            int escalaprecios = 1;
            // The copy always sells exactly one unit, whatever quantity the source row had.
            decimal cantidadpeso = 1.000M;
            int idtalla = 0;
            // Only the size id is taken from the source row. If the row is not found, idtalla
            // stays 0, and CargarExistencias then shows stock by article instead of by size.
            DataTable dtdet = ClassTicTempLoc.LeerCTicketDet(idtempclonado);
            bool bandera = ClassAb.DatatableWhithRows(dtdet);
            if (bandera)
            {
                idtalla = Convert.ToInt32(dtdet.Rows[0]["ctd_idtalla"]);
            }
            // These assignments replace the form-wide article, attribute and price-scale objects,
            // so any code that reads them after this call sees this article.
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(escalaprecios);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            string escnombre = ClassEscPreLoc.Nombre;
            string ticcodigo = ClassArtLoc.Codigo;
            string ticcodalterno = ClassArtLoc.CodigoAlterno;
            // The origin code is the article's own code; for a top-level row it never differs from
            // ticcodigo.
            string ticcodigoorigen = ClassArtLoc.Codigo;
            string ticnombre = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            // uolista and preciolista hold the same list price: uolista goes to
            // PrecioClienteArticulo, and preciolista is stored on the row.
            decimal uolista = ClassArtLoc.PrecioM1;
            int uoenvase = ClassArtLoc.EnvaseInt;
            decimal preciolista = ClassArtLoc.PrecioM1;
            string umvimpre = ClassArtLoc.UmVimpre;
            string umvimpre2 = ClassArtLoc.UmVimpre2;
            string umclave = ClassArtLoc.UmVclave;
            string numseriefiscal = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjimp = ClassArtLoc.IdObjetoImpuesto;
            // An article sold in the M2 currency stores its M2 flag and its own exchange rate; any
            // other article stores 0 and the form's _tipocambioventa.
            int vendereneuros = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0);
            decimal tipocambioventa = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa);
            string operacionventa = ClassM2Loc.Operacion;
            decimal cantidadm2 = 1.000M;
            int idm2 = 0;
            // Each of these flags is 1 or 0, depending on whether the article's Atributos contains
            // the matching word.
            int articulopesado = (ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0);
            int manejaloteventa = (ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0);
            int recetamedica = (ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0);
            int paraconsultapaquete = 0;
            int paraconsultadetalle = 0;
            int idlote = 0;
            int idvariante = 0;
            // The new row's id is also passed as its position value, with 1 and zeros in the slots
            // that follow. Variant rows added later under it pass this grid position as their
            // parent in the same argument slot.
            int posicion = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int tpdd_idtemp = posicion;
            int tpdd_posicion = 1;
            int tpdd_subposicion = 0;
            int tpdd_subpaqventa = 0;
            int tpdd_renglon = 0;
            int tpdd_idlote = 0;
            int tpdd_idvariante = 0;
            int tpdd_cobrar = 1;
            int tpdd_idvarciinv = 0;
            decimal cantidadventa;
            cantidadventa = 0;
            decimal cantidadespecial2;
            cantidadespecial2 = 0;
            // Splits the single unit between the sale warehouse and the special warehouse; the
            // split happens only when InventarioComprasNoFacturadas is on.
            GetSepararEspecial(idarticulo, cantidadpeso, out cantidadventa, out cantidadespecial2);
            // The tax links come from the copied row's own links (column ticdai_idimpuesto), not
            // from the article's tax setup, so the copy is taxed the same way as its source even
            // if the article's setup has changed since.
            DataTable dtImpuestos = ClassTicTempLoc.LeerCTicketDetImpuesto(idtempclonado);
            SetImpuestosPosicionClonado(posicion, dtImpuestos);
            // costo and margen are passed in and overwritten by the out values, so the row stores
            // whatever PrecioPorHorarioMargen returns for this article and branch.
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            // The arguments are positional and many share a type, so the order must match
            // IngresarDetalleTemp exactly; swapping cantidadventa and cantidadespecial2, for
            // example, would still compile.
            ClassTicTempLoc.IngresarDetalleTemp(posicion, tpdd_idtemp, tpdd_posicion, tpdd_subposicion, tpdd_subpaqventa, tpdd_renglon, tpdd_idlote, tpdd_idvariante, tpdd_cobrar, ticcodigo, ticcodalterno, ticcodigoorigen, ticnombre, cantidadpeso, cantidadm2, idarticulo, preciolista, umvimpre,
                umvimpre2, umclave, numseriefiscal, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen, vendereneuros, tipocambioventa, operacionventa, idlote, idvariante,
                escalaprecios, escnombre, idm2, uoenvase, articulopesado, paraconsultapaquete, paraconsultadetalle, manejaloteventa, recetamedica, idtalla, idobjimp, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial2, tpdd_idvarciinv);
            // The customer price is applied only after the row exists, because
            // PrecioClienteArticulo finds the row by posicion.
            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                PrecioClienteArticulo(idarticulo, uolista, costo, posicion);
            }
            SetCortesia(idarticulo, posicion);
            // The row total is computed after the price and courtesy steps, so it includes both.
            // Totales(-1) then refreshes the ticket totals from the rows.
            ClassTicTempLoc.CalcularTotalRenglon(posicion, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(-1);
            // Clears the code box and fills the stock column only if the MostrarExistencia setting
            // is on.
            CargarExistencias("validar");
        }
        /// <summary>
        /// Adds a row for an article scanned from a weight label, with quantity CantidadPeso. Taxes
        /// come from the article's setup for branch _idsuco, and the margin is the article's own
        /// before the schedule adjustment. Unlike the copy path, the stock column is not refreshed;
        /// the code box is cleared instead.
        /// </summary>
        private void IngresarDetalleEtiquetaPeso(int idarticulo, decimal CantidadPeso)
        {
            //INICIO DE PROCEDIMIENTO
            int escalaprecios = 1;
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(escalaprecios);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            string escnombre = ClassEscPreLoc.Nombre;
            string ticcodigo = ClassArtLoc.Codigo;
            string ticcodalterno = ClassArtLoc.CodigoAlterno;
            string ticcodigoorigen = ClassArtLoc.Codigo;
            string ticnombre = ClassArtLoc.Nombre;
            decimal margen = ClassArtLoc.Margen;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            decimal uolista = ClassArtLoc.PrecioM1;
            int uoenvase = ClassArtLoc.EnvaseInt;
            decimal preciolista = ClassArtLoc.PrecioM1;
            string umvimpre = ClassArtLoc.UmVimpre;
            string umvimpre2 = ClassArtLoc.UmVimpre2;
            string umclave = ClassArtLoc.UmVclave;
            string numseriefiscal = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjimp = ClassArtLoc.IdObjetoImpuesto;
            int vendereneuros = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0);
            decimal tipocambioventa = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa);
            string operacionventa = ClassM2Loc.Operacion;
            decimal cantidadpeso = CantidadPeso;
            decimal cantidadm2 = 1.000M;
            int idm2 = 0;
            int articulopesado = (ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0);
            int manejaloteventa = (ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0);
            int recetamedica = (ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0);
            int idtalla = 0;
            int paraconsultapaquete = 0;
            int paraconsultadetalle = 0;
            int idlote = 0;
            int idvariante = 0;
            // By default the whole weight is sold from the sale warehouse and nothing from the
            // special one.
            decimal cantidadventa = cantidadpeso;
            decimal cantidadespecial = 0;
            int posicion = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int tpdd_idtemp = posicion;
            int tpdd_posicion = 1;
            int tpdd_subposicion = 0;
            int tpdd_subpaqventa = 0;
            int tpdd_renglon = 0;
            int tpdd_idlote = 0;
            int tpdd_idvariante = 0;
            int tpdd_cobrar = 1;
            int tpdd_idvarciinv = 0;
            // This is the same split that GetSepararEspecial performs, written inline.
            // GetCantidadEspecial adjusts both quantities by ref, using the special warehouse's
            // stock.
            bool bespecial = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (bespecial)
            {
                decimal existenciaespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidadpeso, existenciaespecial, ref cantidadventa, ref cantidadespecial);
            }
            // The table is read once; it is used to insert the row's tax links here.
            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(posicion, dtImpuestos);
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            ClassTicTempLoc.IngresarDetalleTemp(posicion, tpdd_idtemp, tpdd_posicion, tpdd_subposicion, tpdd_subpaqventa, tpdd_renglon, tpdd_idlote, tpdd_idvariante, tpdd_cobrar, ticcodigo, ticcodalterno, ticcodigoorigen, ticnombre, cantidadpeso, cantidadm2, idarticulo, preciolista, umvimpre,
                umvimpre2, umclave, numseriefiscal, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen, vendereneuros, tipocambioventa, operacionventa, idlote, idvariante,
                escalaprecios, escnombre, idm2, uoenvase, articulopesado, paraconsultapaquete, paraconsultadetalle, manejaloteventa, recetamedica, idtalla, idobjimp, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, tpdd_idvarciinv);
            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                PrecioClienteArticulo(idarticulo, uolista, costo, posicion);
            }
            SetCortesia(idarticulo, posicion);
            ClassTicTempLoc.CalcularTotalRenglon(posicion, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(-1);
            // Empties the code box so the next scan starts clean.
            txtCodigo.Clear();
            txtCodigo.SelectAll();
        }
        /// <summary>
        /// Adds a row for an article scanned from a price label, where CantidadPrecio is the amount
        /// charged. The quantity is worked out from the article's list price. The margin is
        /// computed from price, cost and taxes instead of being read from the article. This path
        /// never calls PrecioClienteArticulo, so the automatic customer price is not applied.
        /// </summary>
        private void IngresarDetalleEtiquetaPrecio(int idarticulo, decimal CantidadPrecio)
        {
            //INICIO DE PROCEDIMIENTO
            int escalaprecios = 1;
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(escalaprecios);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            string escnombre = ClassEscPreLoc.Nombre;
            string ticcodigo = ClassArtLoc.Codigo;
            string ticcodalterno = ClassArtLoc.CodigoAlterno;
            string ticcodigoorigen = ClassArtLoc.Codigo;
            string ticnombre = ClassArtLoc.Nombre;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            int uoenvase = ClassArtLoc.EnvaseInt;
            decimal preciolista = ClassArtLoc.PrecioM1;
            string umvimpre = ClassArtLoc.UmVimpre;
            string umvimpre2 = ClassArtLoc.UmVimpre2;
            string umclave = ClassArtLoc.UmVclave;
            string numseriefiscal = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcla1 = ClassArtLoc.IdCla1;
            string cla1 = ClassArtLoc.Cla1;
            int idcla2 = ClassArtLoc.IdCla2;
            string cla2 = ClassArtLoc.Cla2;
            int idcla3 = ClassArtLoc.IdCla3;
            int idobjimp = ClassArtLoc.IdObjetoImpuesto;
            int vendereneuros = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0);
            decimal tipocambioventa = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa);
            string operacionventa = ClassM2Loc.Operacion;
            // Quantity equals label amount divided by list price, rounded to 3 decimals: 45.00 /
            // 30.00 gives 1.500, and 10.00 / 3.00 gives 3.333. Math.Round with no mode rounds
            // halves to even, so 1.0005 becomes 1.000. A list price of 0 throws
            // DivideByZeroException.
            decimal cantidadpeso = Math.Round(CantidadPrecio / ClassArtLoc.PrecioM1, 3);
            decimal cantidadm2 = 1.000M;
            int idm2 = 0;
            int articulopesado = (ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0);
            int manejaloteventa = (ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0);
            int recetamedica = (ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0);
            int idtalla = 0;
            int paraconsultapaquete = 0;
            int paraconsultadetalle = 0;
            int idlote = 0;
            int idvariante = 0;
            // The derived quantity is the default sale quantity, with 0 taken from the special
            // warehouse until the split below changes that.
            decimal cantidadventa = cantidadpeso;
            decimal cantidadespecial = 0;
            int posicion = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int tpdd_idtemp = posicion;
            int tpdd_posicion = 1;
            int tpdd_subposicion = 0;
            int tpdd_subpaqventa = 0;
            int tpdd_renglon = 0;
            int tpdd_idlote = 0;
            int tpdd_idvariante = 0;
            int tpdd_cobrar = 1;
            int tpdd_idvarciinv = 0;
            bool bespecial = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (bespecial)
            {
                decimal existenciaespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidadpeso, existenciaespecial, ref cantidadventa, ref cantidadespecial);
            }

            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(posicion, dtImpuestos);
            // GetMargen is given the list price, the unit cost and the article's taxes. It runs
            // after the tax table is read because it needs that table.
            decimal margen;
            margen = ClassAb.GetMargen(ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1, dtImpuestos);
            // Whatever margen GetMargen produced can still be replaced here, together with costo.
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            ClassTicTempLoc.IngresarDetalleTemp(posicion, tpdd_idtemp, tpdd_posicion, tpdd_subposicion, tpdd_subpaqventa, tpdd_renglon, tpdd_idlote, tpdd_idvariante, tpdd_cobrar, ticcodigo, ticcodalterno, ticcodigoorigen, ticnombre, cantidadpeso, cantidadm2, idarticulo, preciolista, umvimpre,
                umvimpre2, umclave, numseriefiscal, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costo, margen, vendereneuros, tipocambioventa, operacionventa, idlote, idvariante,
                escalaprecios, escnombre, idm2, uoenvase, articulopesado, paraconsultapaquete, paraconsultadetalle, manejaloteventa, recetamedica, idtalla, idobjimp, _idalmacenventa, _idalmacenespecial, cantidadventa, cantidadespecial, tpdd_idvarciinv);
            SetCortesia(idarticulo, posicion);
            ClassTicTempLoc.CalcularTotalRenglon(posicion, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(-1);
            txtCodigo.Clear();
            txtCodigo.SelectAll();
        }
        /// <summary>
        /// Attaches variants to the selected ticket row. The checks run in sequence, and each runs
        /// only if the previous one passed. Alerts appear only when promotions or article
        /// concentration is on, or when the article has no variants. The method stops silently when
        /// no cell is selected, when the row's sub-position is not 1, or when the article is a
        /// combo. Focus always returns to the code box.
        /// </summary>
        private void SeleccionarVariantes()
        {
            //INICIO DE PROCEDIMIENTO
            int posicion = 0;
            int subposicion = 0;
            int articulopadre = 0;
            string articulopadrenombre = string.Empty;
            // Cleared before any check, so selections left over from an earlier dialog can never
            // be written as rows.
            claseTemporalv.ListaRestVariantes.Clear();
            DataTable dtVariantes = new DataTable();
            // If this check fails, nothing later runs, so the SelectedCells[0] read further down
            // is never reached.
            bool respuesta = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (respuesta)
            {
                respuesta = !ClassAmbVenLoc.ActivarPromociones;
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON PROMOCIONES");
                }
            }
            if (respuesta)
            {
                respuesta = !ClassAmbVenLoc.ConcentrarArticulos;
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON CONCENTRAR ARTICULOS");
                }
            }
            if (respuesta)
            {
                // Only the first selected cell counts; its row supplies the parent position, the
                // article and the name shown in the dialog.
                int fila = dgvDetalle.SelectedCells[0].RowIndex;
                posicion = Convert.ToInt32(dgvDetalle.Rows[fila].Cells["dgvcPosicion"].Value);
                subposicion = Convert.ToInt32(dgvDetalle.Rows[fila].Cells["dgvcSubPosicion"].Value);
                articulopadre = Convert.ToInt32(dgvDetalle.Rows[fila].Cells["dgvcIdArticulo"].Value);
                articulopadrenombre = dgvDetalle.Rows[fila].Cells["dgvcDescripcion"].Value.ToString();
                // Only rows whose sub-position is 1 can take variants; any other row ends the flow
                // without a message.
                respuesta = subposicion == 1;
            }
            if (respuesta)
            {
                // The variant table is read once, used to check that variants exist, and then
                // handed to the dialog so it does not need to load them again.
                dtVariantes = ClassVarLoc.ListaVariantesTouch(articulopadre);
                respuesta = ClassAb.DatatableWhithRows(dtVariantes);
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "VARIANTES", "NO HAY VARIANTES");
                }
            }
            if (respuesta)
            {
                ClassArtLoc = new claseArticulosaLocal(articulopadre, _idsuco, 1);
                // A combo article skips the dialog. Because the list was cleared at the start, the
                // count check below then fails and no rows are added.
                respuesta = ClassArtLoc.Combo;
                if (respuesta)
                {
                }
                else
                {
                    // The dialog reports its choice only by filling
                    // claseTemporalv.ListaRestVariantes; the size settings from the form are
                    // passed in for its buttons.
                    using (frmArticulosVariantesSeleccionar form = new frmArticulosVariantesSeleccionar())
                    {
                        form._IdSucursal = _idsuco;
                        form._IdArticuloMaster = articulopadre;
                        form._ArticuloMaster = articulopadrenombre;
                        form._dtVariantes = dtVariantes;
                        form._ArtBase = _btnbase;
                        form._ArtAltura = _btnaltura;
                        form._ArtLetra = _btnletra;
                        form.ShowDialog();
                    }
                }
                // An empty list, for example after a cancelled dialog, adds nothing.
                respuesta = claseTemporalv.ListaRestVariantes.Count > 0;
            }
            if (respuesta)
            {
                // The selected row's position becomes the parent of every variant row. Totales
                // runs once after all of them are written.
                IngresarDetalleVariantes(posicion);
                Totales(-1);
            }
            FocusCodigo();
        }
        /// <summary>
        /// The same flow as SeleccionarVariantes, but the variants come from ClassVCSLoc and the
        /// alert title differs. The dialog is not given dtVariantes; the table only decides whether
        /// the dialog opens.
        /// </summary>
        private void SeleccionarVariantesConSin()
        {
            //INICIO DE PROCEDIMIENTO
            int posicion = 0;
            int subposicion = 0;
            int articulopadre = 0;
            string articulopadrenombre = string.Empty;
            claseTemporalv.ListaRestVariantes.Clear();
            DataTable dtVariantes = new DataTable();
            bool respuesta = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (respuesta)
            {
                respuesta = !ClassAmbVenLoc.ActivarPromociones;
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON PROMOCIONES");
                }
            }
            if (respuesta)
            {
                respuesta = !ClassAmbVenLoc.ConcentrarArticulos;
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "ARTICULOS", "VARIANTE NO ES COMPATIBLE CON CONCENTRAR ARTICULOS");
                }
            }
            if (respuesta)
            {
                int fila = dgvDetalle.SelectedCells[0].RowIndex;
                posicion = Convert.ToInt32(dgvDetalle.Rows[fila].Cells["dgvcPosicion"].Value);
                subposicion = Convert.ToInt32(dgvDetalle.Rows[fila].Cells["dgvcSubPosicion"].Value);
                articulopadre = Convert.ToInt32(dgvDetalle.Rows[fila].Cells["dgvcIdArticulo"].Value);
                articulopadrenombre = dgvDetalle.Rows[fila].Cells["dgvcDescripcion"].Value.ToString();
                respuesta = subposicion == 1;
            }
            if (respuesta)
            {
                dtVariantes = ClassVCSLoc.ListaVariantes(articulopadre);
                respuesta = ClassAb.DatatableWhithRows(dtVariantes);
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Informacion, "VARIANTES CON SIN", "NO HAY VARIANTES");
                }
            }
            if (respuesta)
            {
                ClassArtLoc = new claseArticulosaLocal(articulopadre, _idsuco, 1);
                respuesta = ClassArtLoc.Combo;
                if (respuesta)
                {
                }
                else
                {

                    using (frmArticulosVariantesConSinSeleccionar form = new frmArticulosVariantesConSinSeleccionar())
                    {
                        form._IdSucursal = _idsuco;
                        form._IdArticuloMaster = articulopadre;
                        form._ArticuloMaster = articulopadrenombre;
                        form._ArtBase = _btnbase;
                        form._ArtAltura = _btnaltura;
                        form._ArtLetra = _btnletra;
                        form.ShowDialog();
                    }
                }
                respuesta = claseTemporalv.ListaRestVariantes.Count > 0;
            }
            if (respuesta)
            {
                IngresarDetalleVariantes(posicion);
                Totales(-1);
            }
            FocusCodigo();
        }
        /// <summary>
        /// Writes one sub-row under the parent position for each entry in
        /// claseTemporalv.ListaRestVariantes. Each sub-row gets a new temporary id and the parent's
        /// next sub-position, and its row total is computed. Quantity, cost, margin, price and
        /// description come from the list entry, while codes and classifications come from the
        /// article that is loaded. Ticket totals are left to the caller. The list is cleared at the
        /// end, including entries that were skipped.
        /// </summary>
        private void IngresarDetalleVariantes(int posicion)
        {
            //INICIO DE PROCEDIMIENTO
            foreach (var item in claseTemporalv.ListaRestVariantes)
            {
                int idTemDet = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                // Sub-positions are numbered separately for each parent, so variants of different
                // rows do not share a counter.
                int subposicion = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);
                int idArtPadre = item.IdArticuloPater;
                int fila = item.IdVariante;
                int filacs = item.IdVarianteConSin;
                int ticidArtPadre = item.IdArticuloPater;
                int ticidArtInv = item.IdArticuloInv;
                int ticidArtImp = item.IdArticuloImp;
                int cobrar = item.Cobrar;
                // The list entry stores quantity, cost, margin and price as values that
                // Convert.ToDecimal turns into decimals before they are written.
                decimal ticcantidad = Convert.ToDecimal(item.Cantidadsf);
                decimal ticcosto = Convert.ToDecimal(item.Costo);
                decimal ticmargen = Convert.ToDecimal(item.Margen);
                decimal ticprecio = Convert.ToDecimal(item.Precio);
                string ticnombre = item.Descripcion;
                decimal ticcantidadinv = item.CantidadInv;
                // Both ids fall back to the parent when the entry has no value of its own. For
                // example, IdArticuloInv 0 with IdArticuloPater 120 gives 120 for tpdd_idvarciinv.
                int tpdd_idvarciinv = item.IdArticuloInv > 0 ? item.IdArticuloInv : item.IdArticuloPater;
                int tpdd_introducido = (item.IdArticuloImp > 0 ? item.IdArticuloImp : item.IdArticuloPater);
                decimal cantidad2 = 1.000M;
                decimal cantidadespecial;
                cantidadespecial = 0;
                decimal cantidadespecial2;
                cantidadespecial2 = 0;
                int escalaprecios = 1;
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(escalaprecios);
                // The tax object id is read from the parent before ClassArtLoc may be replaced by
                // the inventory article below, so the row keeps the parent's value.
                ClassArtLoc = new claseArticulosaLocal(idArtPadre, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idArtPadre);
                int idobjimp = ClassArtLoc.IdObjetoImpuesto;
                // When the variant points to an inventory article, that article's data and
                // attributes replace the parent's. Its stock quantity is split into
                // cantidadespecial and cantidadespecial2; these locals receive
                // GetSepararEspecial's sale and special outputs in that order.
                bool respuesta = ticidArtInv > 0;
                if (respuesta)
                {
                    ClassArtLoc = new claseArticulosaLocal(ticidArtInv, _idsuco, 1);
                    ClassAtriLoc = new claseArticulosAtributosLocal(ticidArtInv);
                    GetSepararEspecial(ticidArtInv, ticcantidadinv, out cantidadespecial, out cantidadespecial2);
                }
                else
                {
                    // With no inventory article, the whole CantidadInv goes into cantidadespecial
                    // and cantidadespecial2 stays 0.
                    cantidadespecial = ticcantidadinv;
                }
                // If the loaded article has no id above 0, the entry is skipped without a message.
                respuesta = ClassArtLoc.IdArticulo > 0;
                if (respuesta)
                {
                    string escnombre = ClassEscPreLoc.Nombre;
                    string ticcodigo = ClassArtLoc.Codigo;
                    string ticcodalterno = ClassArtLoc.CodigoAlterno;
                    string ticcodigoorigen = ClassArtLoc.Codigo;
                    int articulopesado = (ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0);
                    string umvimpre = ClassArtLoc.UmVimpre;
                    string umvimpre2 = ClassArtLoc.UmVimpre2;
                    string umclave = ClassArtLoc.UmVclave;
                    string numseriefiscal = ClassArtLoc.CatClaveProdServ;
                    int idmarca = ClassArtLoc.IdMarca;
                    string marca = ClassArtLoc.Marca;
                    int idcla1 = ClassArtLoc.IdCla1;
                    string cla1 = ClassArtLoc.Cla1;
                    int idcla2 = ClassArtLoc.IdCla2;
                    string cla2 = ClassArtLoc.Cla2;
                    int idcla3 = ClassArtLoc.IdCla3;
                    int vendereneuros = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0);
                    decimal tipocambioventa = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa);
                    string operacionventa = ClassM2Loc.Operacion;
                    int idm2 = 0;
                    int articuloencom = 0;
                    int idlote = 0;
                    int idvariante = 0;
                    int manejaloteventa = (ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0);
                    // Prescription flag is fixed at 0 for variant rows; it is not read from the
                    // attributes.
                    int recetamedica = 0;
                    int paraconsultapaquete = 0;
                    int paraconsultadetalle = 0;
                    int idencorigen = 0;
                    // Taxes come from the article that was entered (tpdd_introducido), or from the
                    // parent when the entry names none.
                    DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(tpdd_introducido, _idsuco);
                    SetImpuestosPosicion(idTemDet, dtImpuestos);
                    // The argument order differs from the top-level calls: after the new id come
                    // the parent position, the sub-position, the variant ids and the three article
                    // ids. The last argument is always 0.
                    ClassTicTempLoc.IngresarDetalleTemp(idTemDet, posicion, subposicion, fila, filacs,
                        ticidArtPadre, ticidArtInv, ticidArtImp, cobrar, ticcodigo, ticcodalterno, ticcodigoorigen, ticnombre, ticcantidad,
                        cantidad2, tpdd_idvarciinv, ticprecio, umvimpre, umvimpre2, umclave, numseriefiscal, idmarca, marca, idcla1, cla1, idcla2,
                        cla2, idcla3, ticcosto, ticmargen, vendereneuros, tipocambioventa, operacionventa, idm2,
                        articuloencom, escalaprecios, escnombre, idlote, paraconsultapaquete, articulopesado, idvariante, recetamedica, manejaloteventa,
                        paraconsultadetalle, idencorigen, idobjimp, _idalmacenventa, _idalmacenespecial, cantidadespecial, cantidadespecial2, 0);
                    ClassTicTempLoc.CalcularTotalRenglon(idTemDet, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                }
            }
            // The list is cleared after all entries are written, so the next selection starts
            // empty.
            claseTemporalv.ListaRestVariantes.Clear();
        }
        /// <summary>
        /// Opens the dine-in or take-away menu as a form owned by this one, and applies the choice
        /// only if _Respuesta is true after the dialog closes. _Respuesta is reset first, so a
        /// cancelled dialog cannot reuse a true left from an earlier run.
        /// </summary>
        private void SeleccionarComedor()
        {
            //INICIO DE PROCEDIMIENTO
            _Respuesta = false;
            using (frmMenuComedor form = new frmMenuComedor())
            {
                AddOwnedForm(form);
                form._Ventana = "frmPVTouchVersatil";
                form.ShowDialog();
                RemoveOwnedForm(form);
            }
            if (_Respuesta)
            {
                SetComedor(_MenuComedor);
            }
            FocusCodigo();
        }
        /// <summary>
        /// Stores the mode and changes the icon and button text for the three known values. Any
        /// other string is still stored in _MenuComedor but leaves the icon and text as they were.
        /// </summary>
        private void SetComedor(string tipo)
        {
            _MenuComedor = tipo;
            switch (tipo)
            {
                case "paracomedor":
                    pbComedor.Image = _imgcomedor;
                    btnComedor.Text = "COMEDOR";
                    break;
                case "parallevar":
                    pbComedor.Image = _imgllevar;
                    btnComedor.Text = "LLEVAR";
                    break;
                case "paradomicilio":
                    pbComedor.Image = _imgllevardomicilio;
                    btnComedor.Text = "DOMICILIO";
                    break;
            }
        }
        /// <summary>
        /// Always clears the code box and the stock column. It fills the column only if
        /// VerExistencia allows it and the cloud is both on and updated. For each row with an
        /// article id above 0, it reads the stock in the sale warehouse: by size when the row has a
        /// size id, otherwise by article.
        /// </summary>
        private void CargarExistencias(string tipo)
        {
            txtCodigo.Clear();
            txtCodigo.Focus();
            LimpiarColumnaExistencia();
            bool mostrarexistencia = VerExistencia(tipo);

            if (!mostrarexistencia) return;

            mostrarexistencia = ClassO.NubeOn && claseTemporalv.NubeActualizada;

            if (!mostrarexistencia) return;

            foreach (DataGridViewRow item in dgvDetalle.Rows)
            {
                int dgvidart = Convert.ToInt32(item.Cells["dgvcIdArticulo"].Value);
                int dgvidtalla = Convert.ToInt32(item.Cells["dgvcIdTalla"].Value);
                mostrarexistencia = dgvidart > 0;
                if (mostrarexistencia)
                {
                    // Only one of the two reads below runs, because tipoexist holds exactly one of
                    // the two words.
                    string tipoexist = dgvidtalla > 0 ? "talla" : "articulo";
                    decimal expresionpunto = 0.000M;
                    if (tipoexist.Contains("talla"))
                    {
                        expresionpunto = ClassArtTall.LeerTallasExistenciaAlmacen(dgvidtalla, _idalmacenventa);
                    }
                    if (tipoexist.Contains("articulo"))
                    {
                        expresionpunto = ClassAlma.LeerExistencia(dgvidart, _idalmacenventa);
                    }
                    // Only positive stock is shown, so zero and negative stock leave the cell
                    // blank. With the current culture's separators, 1234.5 shows as 1,234.5 and
                    // 0.25 as 0.25.
                    string expresioncoma = expresionpunto > 0.000M ? expresionpunto.ToString("###,##0.###") : string.Empty;
                    item.Cells["dgvcExistencia"].Value = expresioncoma;
                }
            }
        }
        /// <summary>
        /// Blanks the column first, so rows that are skipped later show no stale value.
        /// </summary>
        private void LimpiarColumnaExistencia()
        {
            foreach (DataGridViewRow item in dgvDetalle.Rows)
            {
                item.Cells["dgvcExistencia"].Value = string.Empty;
            }
        }
        /// <summary>
        /// "directa" always shows stock, "validar" follows the MostrarExistencia setting, and any
        /// other value returns false.
        /// </summary>
        private bool VerExistencia(string tipo)
        {
            //INICIO DE PROCEDIMIENTO
            bool resultado = false;
            switch (tipo)
            {
                case "directa":
                    resultado = true;
                    break;
                case "validar":
                    resultado = ClassAmbVenLoc.MostrarExistencia;
                    break;
            }
            return resultado;
        }
        /// <summary>
        /// If the article is not in the local tables for this branch, a cloud import of articles is
        /// started.
        /// </summary>
        private void ValidarExisteArticulo(int IdArticulo)
        {
            DataTable dt = ClassArtLoc.LeerArticulo(IdArticulo, _idsuco, 1);
            bool bandera = ClassAb.DatatableWhithRows(dt);
            if (!bandera)
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
            }
        }
        /// <summary>
        /// This overload reads the article's tax setup for the branch itself. The DataTable
        /// overload expects that same table, with column imp_id.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, int idarticulo)
        {
            DataTable dttemp = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            foreach (DataRow rowImpuesto in dttemp.Rows)
            {
                int imp_id = Convert.ToInt32(rowImpuesto["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, imp_id);
            }
        }
        /// <summary>
        /// Adds one tax link per row of the table to temporary row idtemp. An empty table adds
        /// none, and a table without column imp_id throws.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, DataTable dtImpuestos)
        {
            foreach (DataRow rowImpuesto in dtImpuestos.Rows)
            {
                int imp_id = Convert.ToInt32(rowImpuesto["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, imp_id);
            }
        }
        /// <summary>
        /// Copies the links of another temporary row, which use column ticdai_idimpuesto, not
        /// imp_id.
        /// </summary>
        private void SetImpuestosPosicionClonado(int idtemp, int idclonado)
        {
            DataTable dttemp = ClassTicTempLoc.LeerCTicketDetImpuesto(idclonado);
            foreach (DataRow rowImpuesto in dttemp.Rows)
            {
                int imp_id = Convert.ToInt32(rowImpuesto["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, imp_id);
            }
        }
        private void SetImpuestosPosicionClonado(int idtemp, DataTable dtImpuestos)
        {
            foreach (DataRow rowImpuesto in dtImpuestos.Rows)
            {
                int imp_id = Convert.ToInt32(rowImpuesto["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, imp_id);
            }
        }
        /// <summary>
        /// Filters a pending-ticket tax table down to the rows of one pending row, then copies
        /// their tax ids to the new row.
        /// </summary>
        private void SetImpuestosPosicionPendiente(int idtemp, int idtempendiente, DataTable dtImpuestos)
        {
            DataRow[] rowsfiltrados = dtImpuestos.Select("tpdai_idtemp = " + idtempendiente.ToString());
            foreach (DataRow rowImpuesto in rowsfiltrados)
            {
                int imp_id = Convert.ToInt32(rowImpuesto["tpdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, imp_id);
            }
        }
        /// <summary>
        /// Builds a comma-separated list of the pending row's tax ids that starts with "0", so it
        /// is never empty. Taxes 2 and 5 give "0,2,5"; no taxes give "0".
        /// </summary>
        private string LeerImpuestosPosicionPendiente(int idtempendiente, DataTable dtImpuestos)
        {
            string idimpuestos = "0";
            DataRow[] rowsfiltrados = dtImpuestos.Select("tpdai_idtemp = " + idtempendiente.ToString());
            foreach (DataRow rowImpuesto in rowsfiltrados)
            {
                idimpuestos += "," + Convert.ToInt32(rowImpuesto["tpdai_idimpuesto"]).ToString();
            }
            return idimpuestos;
        }
        /// <summary>
        /// The same copy for receipt detail taxes, keyed by ticdai_idtemp.
        /// </summary>
        private void SetImpuestosPosicionRecibo(int idtemp, int idtemprecibo, DataTable dtDetImpuestos)
        {
            DataRow[] rowsfiltrados = dtDetImpuestos.Select("ticdai_idtemp = " + idtemprecibo.ToString());
            foreach (DataRow rowImpuesto in rowsfiltrados)
            {
                int imp_id = Convert.ToInt32(rowImpuesto["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, imp_id);
            }
        }
        /// <summary>
        /// The same copy for quote detail taxes, keyed by cotdai_idtemp.
        /// </summary>
        private void SetImpuestosPosicionCoti(int idtemp, int idtempcoti, DataTable dtImpuestos)
        {
            DataRow[] rowsfiltrados = dtImpuestos.Select("cotdai_idtemp = " + idtempcoti.ToString());
            foreach (DataRow rowImpuesto in rowsfiltrados)
            {
                int imp_id = Convert.ToInt32(rowImpuesto["cotdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, imp_id);
            }
        }
        /// <summary>
        /// Selects the last row, or the row renglon counted from 1. A renglon of 3 selects index 2,
        /// and 0 stays 0.
        /// </summary>
        private void SeleccionarRenglon(bool ultimo, int renglon)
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
        /// Scrolls to the row and selects its description cell. An index out of range or an empty
        /// grid raises an exception that is ignored, leaving the selection unchanged.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            try
            {
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Selected = true;
            }
            catch (Exception)
            {
            }
        }
        private void SeleccionarRenglon()
        {
            try
            {
                // An empty grid gives -1, which raises an exception that is ignored.
                int renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Selected = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the whole quantity to the sale warehouse and 0 to the special one, unless
        /// InventarioComprasNoFacturadas is on. In that case GetCantidadEspecial adjusts both by
        /// ref, using the special warehouse's stock of this article.
        /// </summary>
        private void GetSepararEspecial(int idarticulo, decimal cantidad,
                out decimal cantidadventa, out decimal cantidadespecial)
        {
            decimal cantmayor = cantidad;
            decimal cantespecial;
            cantespecial = 0;
            bool bespecial = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (bespecial)
            {
                decimal existenciaespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, existenciaespecial, ref cantmayor, ref cantespecial);
            }
            cantidadventa = cantmayor;
            cantidadespecial = cantespecial;

        }

        /// <summary>
        /// Acts on Enter in the code box, using the trimmed text. Any text is looked up as a code.
        /// An empty box with rows on the ticket saves the order as pending in Comandero mode, and
        /// opens payment otherwise. An empty box with no rows does nothing.
        /// </summary>
        private void AccionCodigo()
        {
            string valor = txtCodigo.Text.Trim();
            bool respuesta = ClassO.Comandero;
            if (respuesta)
            {
                respuesta = valor.Length > 0;
                if (respuesta)
                {
                    BuscarCodigo(valor);
                    txtCodigo.Clear();
                    txtCodigo.Focus();
                }
                else
                {
                    // Without ticket rows there is nothing to save, so the method returns and
                    // leaves focus where it is.
                    respuesta = ClassAb.GridWhithRows(dgvDetalle, 0);
                    if (!respuesta)
                    {
                        return;
                    }
                    GuardarPendiente();
                    FocusNumeroCodigo();
                }
            }
            else
            {
                respuesta = valor.Length > 0;
                if (respuesta)
                {
                    BuscarCodigo(valor);
                    txtCodigo.Clear();
                    txtCodigo.Focus();
                }
                else
                {
                    // Payment opens only when the ticket has rows.
                    respuesta = ClassAb.GridWhithRows(dgvDetalle, 0);
                    if (!respuesta)
                    {
                        return;
                    }
                    MostrarCobroVersatil();
                    FocusNumeroCodigo();
                }
            }

        }
        /// <summary>
        /// Hands the code to BuscarCodigoBase, then empties and focuses the code box for the next
        /// entry.
        /// </summary>
        private void BuscarCodigo(string codigo)
        {
            BuscarCodigoBase(codigo);
            txtCodigo.Clear();
            txtCodigo.Focus();
        }
    }
}
