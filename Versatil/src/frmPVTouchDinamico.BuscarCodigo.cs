/*
 * Turns text typed or scanned into the code box into lines of a local temporary ticket, then
 * redraws the on-screen list and its totals. AccionCodigo either searches the code or, when the
 * box is empty and lines exist, saves a pending order in comandero mode or opens checkout
 * otherwise. BuscarCodigo runs a chain of lookups (plain code, "qty*code", "qty*code*price", then
 * scale labels), each stage running only while the shared flag run is still true. Adding a line
 * ends in Totales, which reapplies wholesale prices and promotions, recalculates every line, sums
 * the rows into the m1/m2 fields and rebuilds the panels. Rows are grouped by position; the row
 * with subposition 1 is the parent shown on screen, and the other rows of that position add to its
 * amount.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    partial class frmPVTouchDinamico
    {
        /// <summary>
        /// Adds one line read from a price-embedded scale label. The weight comes from dividing the
        /// label amount by the unit price: a label value of 45.00 on an article priced 90 gives
        /// peso 0.500. That weight is also the starting sale quantity.
        /// </summary>
        private void IngresarDetalleEtiquetaPrecio(int idarticulo, decimal CantidadPrecio)
        {
            int tipo = 1;
            // Scale type 1 selects the scale name and is also stored on the line as its scale
            // type. The three Class*Loc fields are shared form state, so they stay loaded with
            // this article after the call.
            ClassEscPreLoc = new ZalviVan.claseEscalasDePrecioaLocal(tipo);
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal(idarticulo);

            string escala = ClassEscPreLoc.Nombre;
            string codigo = ClassArtLoc.Codigo;
            string codigoalterno = ClassArtLoc.CodigoAlterno;
            string codigonombre = ClassArtLoc.Codigo;
            string nombre = ClassArtLoc.Nombre;
            decimal costo = ClassArtLoc.CostoUnidadM1;
            int envase = ClassArtLoc.EnvaseInt;
            decimal precio = ClassArtLoc.PrecioM1;
            string um = ClassArtLoc.UmVimpre;
            string umpeso = ClassArtLoc.UmVimpre2;
            string umclaveverificar = ClassArtLoc.UmVclave;
            string ClaveProdServ = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idcategoria1 = ClassArtLoc.IdCla1;
            string categoria1 = ClassArtLoc.Cla1;
            int idcategoria2 = ClassArtLoc.IdCla2;
            string categoria2 = ClassArtLoc.Cla2;
            int idcompra = ClassArtLoc.IdCla3;
            int idobjeto = ClassArtLoc.IdObjetoImpuesto;
            // Square-meter articles carry their own flag value and exchange rate; other articles
            // store 0 and use the form's sale exchange rate.
            int vendersePorM2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
            decimal tcv = (ClassArtLoc.VenderEnM2) ? ClassArtLoc.TipoCambio : _tipocambioventa;
            // Reads the second-currency object already loaded on the form, so it must be set
            // before any label is processed.
            string operacionm2 = ClassM2Loc.Operacion;

            // A PrecioM1 of zero throws DivideByZeroException here, before anything is inserted;
            // the catch in BuscarEtiquetaMaster absorbs it.
            decimal peso = System.Math.Round(CantidadPrecio / ClassArtLoc.PrecioM1, 3);
            decimal cantidad = 1;
            int idclienteespecial = 0;
            int clienteesunPesado = 0;
            int medidacorte2m = 0;
            // Attribute flags are turned into 0/1 integers for the detail row; "lotes" sets the
            // label-model id to 1.
            int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
            int idmodeloetiqueta = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
            int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
            int idexcenciontax = 0;
            int inhabilitarimpresion = 0;
            int idcategoria3 = 0;
            decimal cantidadventa = peso;
            decimal cantidadespecial = 0;
            decimal costoespecia = 0;
            // The new temp id doubles as the position and subposition is 1, so the line is its own
            // parent and MostrarArts will draw it.
            int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int posicion = idtemp;
            int subposicion = 1;
            int margenespecial = 0;
            // With the non-invoiced purchases inventory option on, GetCantidadEspecial may split
            // the weight between the sale warehouse and the special warehouse, based on stock in
            // the special one. Otherwise all of it stays in cantidadventa and cantidadespecial
            // stays 0.
            bool almacenerp = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (almacenerp)
            {
                decimal existenciaespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(peso, existenciaespecial, ref cantidadventa, ref cantidadespecial);
            }
            // The tax table is read once and used both to attach tax rows to the line and to
            // compute the margin. That is why the DataTable overload of SetImpuestosPosicion is
            // used here.
            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            SetImpuestosPosicion(idtemp, dt);
            decimal margen = ClassAb.GetMargen(ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1, dt);
            // Passes costo and margen in and receives possibly replaced values back into the same
            // variables, so the insert below uses the schedule-adjusted ones.
            ClassA.PrecioPorHorarioMargen(idarticulo, _idsuco, costo, margen, out costo, out margen);
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, posicion, subposicion, 0, 0, 0, 0, 0, 1, codigo, codigoalterno, codigonombre, nombre, peso, Convert.ToDecimal(cantidad), idarticulo, precio, um, umpeso, umclaveverificar, ClaveProdServ, idmarca, marca, idcategoria1, categoria1, idcategoria2, categoria2, idcompra, costo, margen, vendersePorM2, tcv, operacionm2, idclienteespecial, clienteesunPesado, tipo, escala, medidacorte2m, envase, pesado, inhabilitarimpresion, idcategoria3, idmodeloetiqueta, recetamedica, idexcenciontax, idobjeto, _idalmacenventa, _idalmacenespecial, cantidadespecial, costoespecia, margenespecial);
            SetCortesia(idarticulo, idtemp);
            // The line total is computed first; Totales then recalculates the whole ticket,
            // including promotions and wholesale prices.
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            Totales(-1);
            // Clears the box for the next scan.
            txtCodigo.Clear();
            txtCodigo.SelectAll();
        }
        /// <summary>
        /// Shows the dine-in / take-away / delivery menu as a modal dialog owned by this form. The
        /// dialog is given this form's name, and the code reads _Respuesta and _MenuComedor back
        /// from this form once it closes.
        /// </summary>
        private void SeleccionarComedor()
        {
            // Reset first so that closing the dialog without a choice leaves the current mode
            // untouched.
            _Respuesta = false;
            using (frmMenuComedor frm = new frmMenuComedor())
            {
                this.AddOwnedForm(frm);
                frm._Ventana = "frmPVTouchDinamico";
                frm.ShowDialog();
                this.RemoveOwnedForm((System.Windows.Forms.Form)frm);
            }
            if (_Respuesta)
            {
                // _MenuComedor is read after the dialog, so it must already hold the new mode;
                // SetComedor then updates the picture and button to match it.
                SetComedor(_MenuComedor);
            }
            FocusCodigo();
        }
        /// <summary>
        /// Stores the mode and updates the picture and button caption for the three known values.
        /// Any other string is still stored, but the picture and caption keep their previous state.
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
        /// If the local database has no rows for the article, starts a cloud import of the
        /// ARTICULOS table. The article is not re-read here afterwards.
        /// </summary>
        private void ValidarExisteArticulo(int idarticulo)
        {
            DataTable dt = ClassArtLoc.LeerArticulo(idarticulo, _idsuco, 1);
            bool found = ClassAb.DatatableWhithRows(dt);
            if (!found)
            {
                ClassAv.SincronizarDB("importandonube", "ARTICULOS");
            }
        }
        /// <summary>
        /// Attaches every tax of the article to the ticket line idtemp, one
        /// InsertCTicketDetImpuesto call per imp_id row. An article with no taxes adds nothing.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, int idarticulo)
        {
            DataTable dt = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            foreach (DataRow dr in dt.Rows)
            {
                int idii = Convert.ToInt32(dr["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idii);
            }
        }
        /// <summary>
        /// Same as the overload above, but with a tax table the caller has already read, so the
        /// taxes are not queried twice.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, DataTable dtImpuestos)
        {
            foreach (DataRow dr in dtImpuestos.Rows)
            {
                int idii = Convert.ToInt32(dr["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idii);
            }
        }
        /// <summary>
        /// Copies the tax ids of an existing ticket line (idclonado) onto a new line, reading the
        /// ticdai_idimpuesto column of the ticket tax table.
        /// </summary>
        private void SetImpuestosPosicionClonado(int idtemp, int idclonado)
        {
            DataTable dt = ClassTicTempLoc.LeerCTicketDetImpuesto(idclonado);
            foreach (DataRow dr in dt.Rows)
            {
                int idii = Convert.ToInt32(dr["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idii);
            }
        }
        /// <summary>
        /// Clone variant that works on tax rows the caller has already loaded.
        /// </summary>
        private void SetImpuestosPosicionClonado(int idtemp, DataTable dtImpuestos)
        {
            foreach (DataRow dr in dtImpuestos.Rows)
            {
                int idii = Convert.ToInt32(dr["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idii);
            }
        }
        /// <summary>
        /// Restores the taxes of a line from a pending (saved) order. Only the rows whose
        /// tpdai_idtemp equals the pending line id are copied.
        /// </summary>
        private void SetImpuestosPosicionPendiente(int idtemp, int idtempendiente, DataTable dtImpuestos)
        {
            // The filter is a DataTable expression built from an integer, so no quoting is needed.
            DataRow[] drs = dtImpuestos.Select("tpdai_idtemp = " + idtempendiente);
            foreach (DataRow dr in drs)
            {
                int idii = Convert.ToInt32(dr["tpdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idii);
            }
        }
        /// <summary>
        /// Builds a comma-separated list of the pending line's tax ids, always starting with "0".
        /// Ids 3 and 7 give "0,3,7"; a line with no taxes gives "0", so the result is never empty.
        /// </summary>
        private string LeerImpuestosPosicionPendiente(int idtempendiente, DataTable dtImpuestos)
        {
            string ids = "0";
            DataRow[] drs = dtImpuestos.Select("tpdai_idtemp = " + idtempendiente);
            foreach (DataRow dr in drs)
            {
                ids += "," + Convert.ToInt32(dr["tpdai_idimpuesto"]);
            }
            return ids;
        }
        /// <summary>
        /// Copies taxes from a receipt's detail tax rows, filtered by the receipt line's temp id.
        /// </summary>
        private void SetImpuestosPosicionRecibo(int idtemp, int idtemprecibo, DataTable dtDetImpuestos)
        {
            DataRow[] drs = dtDetImpuestos.Select("ticdai_idtemp = " + idtemprecibo);
            foreach (DataRow dr in drs)
            {
                int idii = Convert.ToInt32(dr["ticdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idii);
            }
        }
        /// <summary>
        /// Copies taxes from a quotation's detail tax rows, filtered by cotdai_idtemp.
        /// </summary>
        private void SetImpuestosPosicionCoti(int idtemp, int idtempcoti, DataTable dtImpuestos)
        {
            DataRow[] drs = dtImpuestos.Select("cotdai_idtemp = " + idtempcoti);
            foreach (DataRow dr in drs)
            {
                int idii = Convert.ToInt32(dr["cotdai_idimpuesto"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idii);
            }
        }
        /// <summary>
        /// Reusable version of the split done in IngresarDetalleEtiquetaPrecio. With the inventory
        /// option off, cantidadventa equals cantidad and cantidadespecial is 0; with it on,
        /// GetCantidadEspecial decides the split from the special warehouse's stock.
        /// </summary>
        private void GetSepararEspecial(int idarticulo, decimal cantidad, out decimal cantidadventa, out decimal cantidadespecial)
        {
            decimal _cantidadventa = cantidad;
            decimal _cantidadespecial = 0;
            bool almacenerp = ClassAmbArtLoc.InventarioComprasNoFacturadas;
            if (almacenerp)
            {
                decimal existenciaespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, existenciaespecial, ref _cantidadventa, ref _cantidadespecial);
            }
            cantidadventa = _cantidadventa;
            cantidadespecial = _cantidadespecial;
        }
        /// <summary>
        /// Both modes search a non-empty code the same way; they differ only in what an empty box
        /// does. In comandero mode it saves the order as pending, otherwise it opens checkout.
        /// </summary>
        private void AccionCodigo()
        {
            string codigo = txtCodigo.Text.Trim();
            bool comandero = ClassO.Comandero;
            if (comandero)
            {
                if (codigo.Length > 0)
                {
                    BuscarCodigo(codigo);
                    txtCodigo.Clear();
                    txtCodigo.Focus();
                }
                else
                {
                    // An empty box on an empty ticket does nothing and leaves focus where it is.
                    bool itemsExisten = flowArticulos.Controls.Count > 0;
                    if (!itemsExisten)
                    {
                        return;
                    }

                    GuardarPendiente();
                    FocusNumeroCodigo();
                }
            }
            else
            {
                if (codigo.Length > 0)
                {
                    BuscarCodigo(codigo);
                    txtCodigo.Clear();
                    txtCodigo.Focus();
                }
                else
                {
                    bool itemsExisten = flowArticulos.Controls.Count > 0;
                    if (!itemsExisten)
                    {
                        return;
                    }

                    MostrarCobroVersatil();
                    FocusNumeroCodigo();
                }
            }
        }
        /// <summary>
        /// Runs the lookup chain. Each Buscar* returns true while it found nothing, and the next
        /// stage runs only on true, so a code found as a plain article is never treated as a label.
        /// </summary>
        private void BuscarCodigo(string codigo)
        {
            // Backslashes and apostrophes are removed before any lookup, so "12'34" is searched as
            // "1234".
            codigo = codigo.Replace(@"\", string.Empty).Replace(@"'", string.Empty);
            bool run = Buscar1(codigo, false);
            if (run)
            {
                run = Buscar1(codigo, true);
            }
            if (run)
            {
                // The number of asterisks picks the format: one means quantity*code (e.g. "3*7501"
                // adds 3 of 7501), two means quantity*code*price (e.g. "2*7501*15.5"). Any other
                // count skips straight to the label check.
                int i = ClassAb.ContarCaracter(codigo, "*");
                switch (i)
                {
                    case 1:
                        string[] separador = new string[] { "*" };
                        string[] split = codigo.Split(separador, StringSplitOptions.RemoveEmptyEntries);
                        decimal cant = ClassAb.Dec0(split, 0);
                        string cod = ClassAb.StringArray(split, 1);
                        // The lookup runs only with a positive quantity and a non-empty code;
                        // otherwise run stays true and the label check follows.
                        bool ok = cant > 0 && cod.Length > 0;
                        if (ok)
                        {
                            run = Buscar2(cant, cod, false);
                            if (run)
                            {
                                _ = Buscar2(cant, cod, true);
                            }
                        }
                        break;

                    case 2:
                        string[] separador1 = new string[] { "*" };
                        string[] split1 = codigo.Split(separador1, StringSplitOptions.RemoveEmptyEntries);
                        decimal cant1 = ClassAb.Dec0(split1, 0);
                        string cod1 = ClassAb.StringArray(split1, 1);
                        decimal precio = ClassAb.Dec0(split1, 2);
                        // Also requires a positive price, since Buscar3 uses it directly as the
                        // line price.
                        bool ok1 = cant1 > 0 && cod1.Length > 0 && precio > 0;
                        if (ok1)
                        {
                            run = Buscar3(cant1, precio, cod1, false);
                            if (run)
                            {
                                run = Buscar3(cant1, precio, cod1, true);
                            }
                        }
                        break;
                }
            }
            if (run)
            {
                // Scale labels are tried last, using the whole cleaned code.
                run = BuscarEtiquetaMaster(codigo);
            }
            FocusNumeroCodigo();
        }
        /// <summary>
        /// Lookup order: primary code (or alternate code when alterno), then extra code, then the
        /// size table. BuscarCodigo calls it twice, so extra codes and sizes are checked in both
        /// passes.
        /// </summary>
        private bool Buscar1(string codigo, bool alterno)
        {
            bool run = true;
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
            // A hit adds quantity 1. The price prompt follows the sales setting and the quantity
            // prompt is always off; returning false stops the chain.
            if (idarticulo > 0)
            {
                decimal cantidad = 1;
                bool pedirprecio = ClassAmbVenLoc.PedirPrecioAbierto;
                bool pedircantidad = false;
                ArticuloEncontradoX(cantidad, idarticulo, idtalla, pedirprecio, pedircantidad);
                run = false;
            }
            return run;
        }
        /// <summary>
        /// Same lookup order as Buscar1, but the hit is added with the quantity typed before the
        /// asterisk.
        /// </summary>
        private bool Buscar2(decimal cantidad, string codigo, bool alterno)
        {
            bool run = true;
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
                bool pedirprecio = ClassAmbVenLoc.PedirPrecioAbierto;
                bool pedircantidad = false;
                ArticuloEncontradoX(cantidad, idarticulo, idtalla, pedirprecio, pedircantidad);
                run = false;
            }
            return run;
        }
        /// <summary>
        /// Same lookup order, but the hit goes through ArticuloEncontradoDirecto with the typed
        /// quantity and price, and no prompts are shown.
        /// </summary>
        private bool Buscar3(decimal cantidad, decimal precio, string codigo, bool alterno)
        {
            bool run = true;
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
                run = false;
            }
            return run;
        }
        /// <summary>
        /// Tries every active scale-label format against the scanned text. ClassBasEtiLoc is
        /// reloaded for each format, and BuscarEtiqueta reads the value positions from that shared
        /// field, so the order matters.
        /// </summary>
        private bool BuscarEtiquetaMaster(string etiquetalectura)
        {
            bool run = true;
            try
            {
                DataTable dt = ClassBasEtiLoc.LeerEtiquetasActivas();
                bool found = ClassAb.DatatableWhithRows(dt);
                if (found)
                {
                    foreach (DataRow drn in dt.Rows)
                    {
                        int ideti = Convert.ToInt32(drn["eti_id"]);
                        ClassBasEtiLoc = new ZalviVan.claseBasculasEtiquetasLocal(ideti);
                        // The format matches when the first characters equal DigitosIniciales,
                        // ignoring case. Text shorter than the prefix makes Substring throw; the
                        // outer catch then ends the loop and returns the current run.
                        int dii = ClassBasEtiLoc.DigitosIniciales.Length;
                        string digitos = (etiquetalectura.Substring(0, dii));
                        bool encontre = (digitos.ToLower() == ClassBasEtiLoc.DigitosIniciales.ToLower());
                        // The loop does not stop at the first match; every matching format is
                        // tried, and run reflects the last one tried.
                        if (encontre)
                        {
                            // CodigoInicio is 1-based. With prefix "20", start 3 and length 5, the
                            // text "2000123…" gives "00123".
                            string strC = (etiquetalectura.Substring((ClassBasEtiLoc.CodigoInicio - 1), ClassBasEtiLoc.CodigoLongitud));
                            string codigoarticulo = strC;
                            bool omitircerosizquierda = true;
                            // The flag is always true here, so leading zeros are always dropped
                            // when the text is a valid int: "00123" becomes "123". Text that is
                            // not a valid int is kept as read.
                            if (omitircerosizquierda)
                            {
                                try { codigoarticulo = Convert.ToInt32(strC).ToString(); }
                                catch (Exception) { codigoarticulo = strC; }
                            }

                            run = BuscarEtiqueta(codigoarticulo, etiquetalectura, false);
                            if (run)
                            {
                                run = BuscarEtiqueta(codigoarticulo, etiquetalectura, true);
                            }
                        }
                    }
                }

            }
            catch (Exception) { }
            return run;
        }
        /// <summary>
        /// Looks the label's article code up by primary or alternate code, then by extra code
        /// (sizes are not consulted). It then reads the embedded value with the current label
        /// format and adds the line.
        /// </summary>
        private bool BuscarEtiqueta(string codigoarticulo, string etiquetalectura, bool alterno)
        {
            bool run = true;
            int idarticulo = 0;
            if (alterno)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigoarticulo);
            }
            else
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigoarticulo);
            }
            if (idarticulo == 0)
            {
                idarticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigoarticulo);
            }
            if (idarticulo > 0)
            {
                // ValorInicio is 1-based. The last ValorDecimales digits are the fraction: "01250"
                // with 3 decimals splits into "01" and "250", giving 1.250.
                string strV = (etiquetalectura.Substring((ClassBasEtiLoc.ValorInicio - 1), ClassBasEtiLoc.ValorLongitud));
                string entero = strV.Substring(0, (strV.Length - ClassBasEtiLoc.ValorDecimales));
                string decimales = strV.Substring(entero.Length, ClassBasEtiLoc.ValorDecimales);
                // The invariant culture makes the dot the decimal separator whatever the machine's
                // regional settings are.
                decimal valor = Convert.ToDecimal(entero + "." + decimales, System.Globalization.CultureInfo.InvariantCulture);
                // PESO treats the value as a weight and PRECIO as an amount to divide by the unit
                // price. Any other type adds no line, but run still becomes false and the chain
                // stops.
                switch (ClassBasEtiLoc.Valortipo)
                {
                    case "PESO":
                        IngresarDetalleEtiquetaPeso(idarticulo, valor);
                        break;
                    case "PRECIO":
                        IngresarDetalleEtiquetaPrecio(idarticulo, valor);
                        break;
                }
                run = false;
            }
            return run;
        }
        /// <summary>
        /// Resolves a code through the size table, taking only the first matching row. With no rows
        /// both outputs are 0, which callers read as not found.
        /// </summary>
        private void BuscarTallas(string codigoarticulo, out int idarticulo, out int idtalla)
        {
            int a = 0;
            int t = 0;
            DataTable dt = ClassArtTall.LeerTallasPorCodigo(codigoarticulo, ClassAb.Clocal);
            bool found = ClassAb.DatatableWhithRows(dt);
            if (found)
            {
                a = Convert.ToInt32(dt.Rows[0]["at_idarticulo"]);
                t = Convert.ToInt32(dt.Rows[0]["at_idtalla"]);
            }
            idarticulo = a;
            idtalla = t;
        }
        /// <summary>
        /// Deletes the whole ticket position of the clicked line after recording it.
        /// LeerCTicketDet(idtemp) must return a row, because Rows[0] is read without a check.
        /// </summary>
        private void BorrarArticulo(int idtemp)
        {
            int posicion = ClassTicTempLoc.LeerCTicketDetPosicion(idtemp);
            // The removed line is kept for the ARTICULOS REMOVIDOS report.
            DataRow rem = ClassTicTempLoc.LeerCTicketDet(idtemp).Rows[0];
            new ZalviVan.claseArticulosRemovidosLocal().InsertArticuloRecibo(_idsuco, _idtero, _idcortez, _idcortex, Convert.ToInt32(rem["ctd_idarticulo"]), rem["ctd_descripcion"].ToString(), ClassO.IdUsuario, ClassO.Usuario, Convert.ToDecimal(rem["ctd_cantidad"]), Convert.ToDecimal(rem["ctd_precio"]), DateTime.Now, 0);
            // The delete is keyed by position, not idtemp. Totals are redrawn only when it reports
            // success, and through CalcularTotales, so promotions and wholesale prices are not
            // reapplied here.
            bool exec = ClassTicTempLoc.DeleteCTicketDetPosicion(posicion);
            if (!exec)
            {
            }
            else
                CalcularTotales();
        }
        /// <summary>
        /// Only parent rows (subposition 1) can be cloned; a child id, or an id with no row, does
        /// nothing. The whole position is copied, then the totals are redrawn.
        /// </summary>
        private void ClonarArticulo(int idtemp)
        {
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(idtemp);
            bool found = ClassAb.DatatableWhithRows(dt);
            if (!found)
            {
            }
            else
            {
                int ctd_posicion = Convert.ToInt32(dt.Rows[0]["ctd_posicion"]);
                int ctd_subposicion = Convert.ToInt32(dt.Rows[0]["ctd_subposicion"]);
                found = ctd_subposicion == 1;
                if (!found)
                    return;
                IngresarDetalleClonado(ctd_posicion);
                CalcularTotales();
            }


        }
        /// <summary>
        /// Loads every row of the position and inserts copies through InsertTicketDetFromTemp,
        /// ordered by subposition so the parent comes first.
        /// </summary>
        private void IngresarDetalleClonado(int posicion)
        {
            DataTable dt = ClassTicTempLoc.LeerCTicketDetTodaPosicion(posicion);
            bool found = ClassAb.DatatableWhithRows(dt);
            if (!found)
            {
            }
            else
            {
                DataRow[] drsHijos = dt.Select("ctd_posicion > 0", "ctd_subposicion ASC");
                ClassTicTempLoc.InsertTicketDetFromTemp(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, drsHijos);
            }
        }

        private void TeclaPlus()
        {
        }
        private void Sumar()
        {
        }
        private void TeclaMenos()
        {
        }
        private void Restar()
        {
        }
        /// <summary>
        /// Shows the package picker only when the article has packages. The dialog sets _Respuesta
        /// and _IdPaquete on this form, and a confirmed choice adds one unit of the chosen package
        /// using the sales settings for price and quantity prompts.
        /// </summary>
        private void MostrarListaPaquetes(int idarticulo, DataTable dtPaquetes)
        {
            bool run = ClassAb.DatatableWhithRows(dtPaquetes);
            if (run)
            {
                _Respuesta = false;
                using (frmArticulosPaquetesSel frm = new frmArticulosPaquetesSel())
                {
                    this.AddOwnedForm(frm);
                    frm._IdArticulo = idarticulo;
                    frm._DtPaquetes = dtPaquetes;
                    frm._Ventana = this.Name;
                    frm.ShowDialog();
                    this.RemoveOwnedForm((System.Windows.Forms.Form)frm);
                }
                run = _Respuesta;
            }
            if (run)
            {
                decimal cantidad = 1;
                int serie = 0;
                IngresarDetalleNormalUno(_IdPaquete, serie, ClassAmbVenLoc.PedirPrecioAbierto, ClassAmbVenLoc.PedirCantidadAlBuscar, cantidad);
                Totales(-1);
                txtCodigo.Clear();
                txtCodigo.Focus();
            }
        }
        private void ClonarArticulo()
        {
        }
        /// <summary>
        /// Full recalculation in a fixed order: wholesale prices and promotions change line prices,
        /// every line is recalculated, then totals and panels are rebuilt, the detail photo is
        /// loaded and the pending-save state is reset.
        /// </summary>
        private void Totales(int renglon)
        {
            ClassTicTempLoc.SetPreciosMayoreo(ClassAmbVenLoc.ActivarPreciosMayoreo, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
            ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);
            ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            CalcularTotales();
            CargarDetalleFotoFamDep();
            ResetPendienteGuardar();
        }
        /// <summary>
        /// Clears the panels, resets the sixteen m1/m2 accumulators and sums every ticket row. It
        /// then shows the totals in the sale currency first and mirrors that currency's figures
        /// into the *mm fields.
        /// </summary>
        private void CalcularTotales()
        {
            FocusCodigo();
            LimpiarArticulos();
            _subtotalm1 = 0;
            _descuentoimporteunitariom1 = 0;
            _ivam1 = 0;
            _impuestosm1 = 0;
            _retisrm1 = 0;
            _retivam1 = 0;
            _retiepm1 = 0;
            _totalm1 = 0;

            _subtotalm2 = 0;
            _descuentoimporteunitariom2 = 0;
            _ivam2 = 0;
            _impuestosm2 = 0;
            _retisrm2 = 0;
            _retivam2 = 0;
            _retiepm2 = 0;
            _totalm2 = 0;

            // The second label shows the symbol of the currency that is not the sale currency:
            // selling in M1 shows M2's symbol, otherwise M1's.
            string simbolom2 = _idmonedaventa == ClassM1Loc.IdMoneda ? ClassM2Loc.Simbolo : ClassM1Loc.Simbolo;
            lblTotalM1.Text = "0.00";
            lblTotalM2.Text = "0.00 " + simbolom2;
            DataTable dtManejo = ClassAd.ResetTablaPvArts();
            DataTable dtDetalleTicket = ClassTicTempLoc.LeerCTicketDet();
            bool run = ClassAb.DatatableWhithRows(dtDetalleTicket);
            if (!run)
            {
            }
            else
            {
                foreach (DataRow dr in dtDetalleTicket.Rows)
                {
                    _subtotalm1 += Convert.ToDecimal(dr["ctd_importeunitariom1"]);
                    _descuentoimporteunitariom1 += Convert.ToDecimal(dr["ctd_descuentoimporteunitariom1"]);
                    _ivam1 += Convert.ToDecimal(dr["ctd_ivasm1"]);
                    _impuestosm1 += Convert.ToDecimal(dr["ctd_iepsm1"]);
                    _retisrm1 += Convert.ToDecimal(dr["ctd_retisrm1"]);
                    _retivam1 += Convert.ToDecimal(dr["ctd_retivam1"]);
                    _retiepm1 += Convert.ToDecimal(dr["ctd_retiepm1"]);

                    _subtotalm2 += Convert.ToDecimal(dr["ctd_importeunitariom2"]);
                    _descuentoimporteunitariom2 += Convert.ToDecimal(dr["ctd_descuentoimporteunitariom2"]);
                    _ivam2 += Convert.ToDecimal(dr["ctd_ivasm2"]);
                    _impuestosm2 += Convert.ToDecimal(dr["ctd_iepsm2"]);
                    _retisrm2 += Convert.ToDecimal(dr["ctd_retisrm2"]);
                    _retivam2 += Convert.ToDecimal(dr["ctd_retivam2"]);
                    _retiepm2 += Convert.ToDecimal(dr["ctd_retiepm2"]);
                }
                MostrarArts(dtDetalleTicket);
                // Total is subtotal + IVA + IEPS minus the three retentions; the accumulated
                // discount is not part of this formula. Subtotal 100, IVA 16 and retentions of 10
                // and 10.67 give 95.33.
                _totalm1 = _subtotalm1 + _ivam1 + _impuestosm1 - _retisrm1 - _retivam1 - _retiepm1;
                _totalm2 = _subtotalm2 + _ivam2 + _impuestosm2 - _retisrm2 - _retivam2 - _retiepm2;
                if (_idmonedaventa == ClassM1Loc.IdMoneda)
                {
                    lblTotalM1.Text = _totalm1.ToString("###,##0.00");
                    lblTotalM2.Text = _totalm2.ToString("###,##0.00") + " " + simbolom2;
                    _subtotalmm = _subtotalm1;
                    _ivamm = _ivam1;
                    _impuestosmm = _impuestosm1;
                    _retisrmm = _retisrm1;
                    _retivamm = _retivam1;
                    _retiepmm = _retiepm1;
                    _totalmm = _totalm1;
                }
                else
                {
                    // When the sale currency is not M1, the labels swap: the M2 total goes in the
                    // main label and the M1 total in the secondary one.
                    lblTotalM1.Text = _totalm2.ToString("###,##0.00");
                    lblTotalM2.Text = _totalm1.ToString("###,##0.00") + " " + simbolom2;
                    _subtotalmm = _subtotalm2;
                    _ivamm = _ivam2;
                    _impuestosmm = _impuestosm2;
                    _retisrmm = _retisrm2;
                    _retivamm = _retivam2;
                    _retiepmm = _retiepm2;
                    _totalmm = _totalm2;
                }
            }
        }
        /// <summary>
        /// Applies the same formula to a subset of rows and returns only the M1 total. MostrarArt
        /// uses it for a line's amount, summing the parent and every child row of its position: 50
        /// + 10 + 9.60 IVA shows 69.60.
        /// </summary>
        private decimal CalcularTotales(DataRow[] drs)
        {
            decimal subtotalm1 = 0;
            decimal descuento1m1 = 0;
            decimal ivam1 = 0;
            decimal impuestosm1 = 0;
            decimal retisrm1 = 0;
            decimal retivam1 = 0;
            decimal retiepm1 = 0;
            decimal totalm1 = 0;
            decimal subtotalm2 = 0;
            decimal descuento1m2 = 0;
            decimal ivam2 = 0;
            decimal impuestosm2 = 0;
            decimal retisrm2 = 0;
            decimal retivam2 = 0;
            decimal retiepm2 = 0;
            decimal totalm2 = 0;
            foreach (DataRow drDetalleTicket in drs)
            {
                subtotalm1 += Convert.ToDecimal(drDetalleTicket["ctd_importeunitariom1"]);
                descuento1m1 += Convert.ToDecimal(drDetalleTicket["ctd_descuentoimporteunitariom1"]);
                ivam1 += Convert.ToDecimal(drDetalleTicket["ctd_ivasm1"]);
                impuestosm1 += Convert.ToDecimal(drDetalleTicket["ctd_iepsm1"]);
                retisrm1 += Convert.ToDecimal(drDetalleTicket["ctd_retisrm1"]);
                retivam1 += Convert.ToDecimal(drDetalleTicket["ctd_retivam1"]);
                retiepm1 += Convert.ToDecimal(drDetalleTicket["ctd_retiepm1"]);

                subtotalm2 += Convert.ToDecimal(drDetalleTicket["ctd_importeunitariom2"]);
                descuento1m2 += Convert.ToDecimal(drDetalleTicket["ctd_descuentoimporteunitariom2"]);
                ivam2 += Convert.ToDecimal(drDetalleTicket["ctd_ivasm2"]);
                impuestosm2 += Convert.ToDecimal(drDetalleTicket["ctd_iepsm2"]);
                retisrm2 += Convert.ToDecimal(drDetalleTicket["ctd_retisrm2"]);
                retivam2 += Convert.ToDecimal(drDetalleTicket["ctd_retivam2"]);
                retiepm2 += Convert.ToDecimal(drDetalleTicket["ctd_retiepm2"]);
            }
            totalm1 = subtotalm1 + ivam1 + impuestosm1 - retisrm1 - retivam1 - retiepm1;
            totalm2 = subtotalm2 + ivam2 + impuestosm2 - retisrm2 - retivam2 - retiepm2;
            return totalm1;
        }
        private void LimpiarArticulos()
        {
            // The controls are copied to a list first, because Clear empties the collection they
            // would otherwise be read from.
            List<Control> controles = new List<Control>();
            foreach (Control c in flowArticulos.Controls)
                controles.Add(c);
            flowArticulos.Controls.Clear();
            // Disposed once the current event is done: a click on a line's picture box is
            // still running inside one of these controls when it recalculates the totals.
            Action disponer = () =>
            {
                foreach (Control c in controles)
                {
                    // Each label gets its own new Font in MostrarArt, so those fonts are gathered
                    // and disposed after their control.
                    List<Font> fuentes = new List<Font>();
                    foreach (Control h in c.Controls)
                    {
                        if (h is Label)
                            fuentes.Add(h.Font);
                    }
                    c.Dispose();
                    foreach (Font f in fuentes)
                        f.Dispose();
                }
            };
            // BeginInvoke needs a window handle; before the handle exists the controls are
            // disposed immediately.
            if (IsHandleCreated)
                BeginInvoke(disponer);
            else
                disponer();
        }
        /// <summary>
        /// Two passes: first collect the parent temp ids (subposition 1), then build one panel per
        /// parent, passing its own row and every row of its position.
        /// </summary>
        private void MostrarArts(DataTable dt)
        {
            flowArticulos.Controls.Clear();
            List<int> additems = new List<int>();
            foreach (DataRow dr in dt.Rows)
            {
                int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                int subposicion = Convert.ToInt32(dr["ctd_subposicion"]);
                bool padre = subposicion == 1;
                if (!padre)
                {
                    continue;
                }

                additems.Add(idtemp);
            }
            Cursor = Cursors.WaitCursor;
            foreach (int idtemp in additems)
            {
                DataRow[] arrtemp = dt.Select("ctd_idtemp = " + idtemp);
                int posicion = Convert.ToInt32(arrtemp[0]["ctd_posicion"]);
                DataRow[] arrposicion = dt.Select("ctd_posicion = " + posicion);
                MostrarArt(arrtemp, arrposicion);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Builds one line panel with a fixed layout about 400 pixels wide: name and expand button
        /// on top, then delete, duplicate and the amount. Each control's name ends with the line's
        /// idtemp.
        /// </summary>
        private void MostrarArt(DataRow[] drtemp, DataRow[] drposicion)
        {
            int idtemp = Convert.ToInt32(drtemp[0]["ctd_idtemp"]);
            int posicion = Convert.ToInt32(drtemp[0]["ctd_posicion"]);
            int idarticulo = Convert.ToInt32(drtemp[0]["ctd_idarticulo"]);
            string nombre = Convert.ToString(drtemp[0]["ctd_descripcion"]);
            decimal cantidad = Convert.ToDecimal(drtemp[0]["ctd_cantidad"]);
            decimal importe = CalcularTotales(drposicion);
            // The amount is padded to 12 characters and shown in Lucida Console, a fixed-width
            // font, so the padding keeps amounts aligned: "1,234.50" gets four leading spaces.
            string strimporte = importe.ToString("###,##0.00").PadLeft(12);
            string strcantidad = ClassAb.DecimalToStr(cantidad, 3);
            string strdetalle = strcantidad + "x " + strimporte;
            int anchorimage = flowArticulos.Width - 20;
            Panel panArticulo = new Panel();
            panArticulo.Name = "panArticulo" + idtemp;
            panArticulo.Size = new Size(anchorimage, 95);
            panArticulo.BorderStyle = BorderStyle.None;

            Label lblArticulo = new Label();
            lblArticulo.Name = "lblArticulo" + idtemp;
            lblArticulo.Size = new Size(354, 40);
            lblArticulo.Location = new Point(0, 0);
            lblArticulo.Font = new Font("Segoe UI", 14f, FontStyle.Regular);
            lblArticulo.Text = nombre;
            lblArticulo.Cursor = Cursors.Hand;
            lblArticulo.Click += new EventHandler(lblArticulo_Click);

            PictureBox pbExpandir = new PictureBox();
            pbExpandir.Name = "pbExpandir" + idtemp;
            pbExpandir.Size = new Size(40, 40);
            pbExpandir.Location = new Point(360, 0);
            pbExpandir.Image = Versatil.Properties.Resources.abajo25;
            pbExpandir.SizeMode = PictureBoxSizeMode.CenterImage;
            pbExpandir.Cursor = Cursors.Hand;
            pbExpandir.Click += new EventHandler(pbExpandir_Click);

            PictureBox pbBorrar = new PictureBox();
            pbBorrar.Name = "pbBorrar" + idtemp;
            pbBorrar.Size = new Size(40, 40);
            pbBorrar.Location = new Point(15, 46);
            pbBorrar.Image = Versatil.Properties.Resources.borrar32;
            pbBorrar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbBorrar.Cursor = Cursors.Hand;
            pbBorrar.Click += new EventHandler(pbBorrar_Click);

            PictureBox pbDuplicar = new PictureBox();
            pbDuplicar.Name = "pbDuplicar" + idtemp;
            pbDuplicar.Size = new Size(40, 40);
            pbDuplicar.Location = new Point(61, 46);
            pbDuplicar.Image = Versatil.Properties.Resources.mas32;
            pbDuplicar.SizeMode = PictureBoxSizeMode.CenterImage;
            pbDuplicar.Cursor = Cursors.Hand;
            pbDuplicar.Click += new EventHandler(pbDuplicar_Click);

            Label lblImporte = new Label();
            lblImporte.Name = "lblImporte" + idtemp;
            lblImporte.Size = new Size(236, 40);
            lblImporte.Location = new Point(161, 46);
            lblImporte.Font = new Font("Lucida Console", 14f, FontStyle.Regular);
            lblImporte.Text = strdetalle;
            lblImporte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblImporte.Cursor = Cursors.Hand;

            panArticulo.Controls.Add(lblArticulo);
            panArticulo.Controls.Add(pbExpandir);
            panArticulo.Controls.Add(pbBorrar);
            panArticulo.Controls.Add(pbDuplicar);
            panArticulo.Controls.Add(lblImporte);
            flowArticulos.Controls.Add(panArticulo);
        }
    }
}
