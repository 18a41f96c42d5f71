/*
 * Handles price changes on ticket lines, price scales for a line, the whole sale or the current
 * client, and the dialogs this sale screen opens for returns, containers, checkout, quotes and the
 * article image window. Most actions take the article id and temporary line id from the selected
 * dgvDetalle row, open a modal form, and read its outcome from the static claseTemporalv
 * (Seleccionado, Teclado, TipoEscala, VentaCobrada) after the form closes. Line changes go through
 * ClassTicTempLoc: UpdateCTicketDetEscala or UpdateCTicketDetMargen stores a margin,
 * CalcularTotalRenglon recalculates that line, and CalcularTotales then updates the sale. The
 * price paths here turn a typed or discounted price into a margin over cost with ClassAb.GetMargen
 * before storing it. Shared fields such as ClassArtLoc, ClassAtriLoc, ClassCteLoc and
 * ClassEscPreLoc are reloaded in place, so a method may depend on what an earlier call loaded.
 */
using DPCtlUruNet;
using DPUruNet;
using Gma.QrCodeNet.Encoding.Windows.Forms;
using System;
using System.Security.Cryptography;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.Tracing;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Policy;
using System.Web.Services;
using System.Windows.Forms;
using System.Xml.Serialization;
using Telerik.Reporting.Processing;
using ZalviVan;
using Path = System.IO.Path;

namespace Versatil
{
    public partial class frmPVTouch : Form
    {
        /// <summary>
        /// Asks for a new price on temporary line idtemp when the user holds the
        /// "cambiarprecioabierto" permission and the article has the "precioabierto" attribute. sel
        /// starts true and changes only to claseTemporalv.Seleccionado after a dialog closes. The
        /// result is therefore false only when a dialog was shown and nothing was selected; a
        /// denied permission or an article without open price returns true with nothing changed.
        /// </summary>
        private bool ModificarPrecioBase(int idtemp, bool mostraralerta)
        {
            bool sel = true;
            bool permisomodificar;
            // mostraralerta is forwarded to the permission check unchanged.
            permisomodificar = ClassAv.Permisos(ClassO.Permisos, "cambiarprecioabierto", mostraralerta);

            if (permisomodificar == true)
            {
                // Only the first row of the line lookup is read, so idtemp must match an existing
                // line or Rows[0] throws.
                DataTable tmp = ClassTicTempLoc.LeerCTicketDet(idtemp);
                int idarticulo = Convert.ToInt32(tmp.Rows[0]["ctd_idarticulo"]);
                string articulo = tmp.Rows[0]["ctd_descripcion"].ToString();
                // Parsed with the mexico culture; the value is only used as the starting quantity
                // of the weighing form.
                decimal cantidad = Convert.ToDecimal(tmp.Rows[0]["ctd_cantidad"], mexico);
                // The icon defaults to currency 1 and switches to currency 2 only when the
                // open-price currency id equals ClassM2Loc.IdMoneda; any other id keeps currency
                // 1's icon.
                int moneda1 = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                Image img1 = ClassM1Loc.Icono;
                bool vis1 = true;

                if (moneda1 == ClassM2Loc.IdMoneda)
                {
                    img1 = ClassM2Loc.Icono;
                }

                // Reloads the shared attribute holder for this article; the "pesado" check further
                // down reads the same instance.
                ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                bool abierto = ClassAtriLoc.Atributos.Contains("precioabierto");

                if (abierto == true)
                {
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                    // Combos and packages always get the plain price calculator, even when they
                    // carry "pesado", because the weight check is only reached in the else branch.
                    bool compuesto = ClassArtLoc.Combo || ClassArtLoc.Paquete;

                    if (compuesto == true)
                    {
                        using (frmCalculadora precio = new frmCalculadora())
                        {
                            precio._Titulo = "PRECIO";
                            precio._Decimales = 2;
                            precio._IdMoneda = moneda1;
                            precio._Bandera = img1;
                            precio._MostrarBandera = vis1;
                            precio.ShowDialog();
                        }

                        // The calculator's answer is read from the shared claseTemporalv state
                        // after the modal form has closed.
                        sel = claseTemporalv.Seleccionado;

                        if (sel == true)
                        {
                            // Teclado[0] holds the price text, parsed with the mexico culture, and
                            // Teclado[1] an integer passed as SetPrecio's second argument.
                            decimal precionuevo = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                            int tempo = Convert.ToInt32(claseTemporalv.Teclado[1]);
                            SetPrecio(idtemp, tempo, precionuevo);
                        }
                    }
                    else
                    {
                        bool pesado = ClassAtriLoc.Atributos.Contains("pesado");

                        if (pesado == true)
                        {
                            // The weighing form receives the article, its current quantity and
                            // PrecioM1, plus ids, operations and symbols for both currencies and
                            // the scale reading modes from the sales settings.
                            using (frmCalculadoraPeso precio = new frmCalculadoraPeso())
                            {
                                precio._IdArticulo = idarticulo;
                                precio._Articulo = articulo;
                                precio._Cantidad = cantidad;
                                precio._Precio = ClassArtLoc.PrecioM1;
                                precio._Bandera = img1;
                                precio._MostrarBandera = true;
                                precio._IdMonedaVenta = _idmonedaventa;
                                precio._IdMonedaPrecioAbierto = ClassAmbVenLoc.IdMonedaPrecioAbierto;
                                precio._IdM1 = ClassM1Loc.IdMoneda; precio._M1operacion = ClassM1Loc.Operacion; precio._M1simbolo = ClassM1Loc.Simbolo;
                                precio._IdM2 = ClassM2Loc.IdMoneda; precio._M2operacion = ClassM2Loc.Operacion; precio._M2simbolo = ClassM2Loc.Simbolo;
                                precio._LecturaManual = ClassAmbVenLoc.BasculaModoManual;
                                precio._LecturaContinua = ClassAmbVenLoc.BasculaLecturaContinua;
                                precio.ShowDialog();
                            }

                            sel = claseTemporalv.Seleccionado;

                            if (sel == true)
                            {
                                // SetPesado takes no quantity or price arguments;
                                // ModificarPrecioDirecto shows that this input is staged in
                                // claseTemporalv.Teclado[0] before the call.
                                SetPesado(idarticulo, idtemp);
                            }
                        }
                        else
                        {
                            // Non-composite, non-weighed open-price articles use the same
                            // calculator and price handling as the combo branch above.
                            using (frmCalculadora precio = new frmCalculadora())
                            {
                                precio._Titulo = "PRECIO";
                                precio._Decimales = 2;
                                precio._IdMoneda = moneda1;
                                precio._Bandera = img1;
                                precio._MostrarBandera = vis1;
                                precio.ShowDialog();
                            }

                            sel = claseTemporalv.Seleccionado;

                            if (sel == true)
                            {
                                decimal precionuevo = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
                                int tempo = Convert.ToInt32(claseTemporalv.Teclado[1]);
                                SetPrecio(idtemp, tempo, precionuevo);
                            }
                        }
                    }
                }
            }
            return sel;
        }

        /// <summary>
        /// Applies a known quantity and price to line idtemp without opening any dialog. Combos,
        /// packages and recipe combos always take the margin path. Other articles go through
        /// SetPesado only when they carry "pesado", otherwise through the margin path. Both
        /// ClassArtLoc and ClassAtriLoc are reloaded for idarticulo as a side effect.
        /// </summary>
        private void ModificarPrecioDirecto(int idtemp, int idarticulo, decimal cantidad, decimal precio)
        {
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            bool comboNoPesado = ClassArtLoc.Combo || ClassArtLoc.Paquete;

            if (comboNoPesado == true || ClassArtLoc.ComboReceta == true)
            {
                ModificarPrecioDirectoNoPesado(idtemp,precio);
            }
            else
            {
                ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                bool pesado = ClassAtriLoc.Atributos.Contains("pesado");

                if (pesado == true)
                {
                    // A new one-slot array replaces the buffer, so anything left in other Teclado
                    // slots by an earlier dialog is dropped.
                    claseTemporalv.Teclado = new string[1];
                    // Written with the mexico culture, which SetPesado parses it with.
                    claseTemporalv.Teclado[0] = cantidad.ToString(mexico) + "|" + precio.ToString(mexico);
                    SetPesado(idarticulo, idtemp);
                }
                else
                {
                    ModificarPrecioDirectoNoPesado(idtemp,precio);
                }
            }
        }

        /// <summary>
        /// Turns an entered price into a margin for line idtemp and stores only that margin. The
        /// line's tax ids are read as one list value and expanded into a tax table, and the cost
        /// comes from the line itself in the sale currency.
        /// </summary>
        private void ModificarPrecioDirectoNoPesado(int idtemp, decimal precioingresado)
        {
            string imp = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable tablaimpuestos = ClassImpueLoc.LeerImpuestosPorIds(imp);
            decimal preciobase;
            preciobase = 0;

            // Sale currency equal to currency 1 uses the line's M1 cost; any other sale currency
            // uses the M2 cost.
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                preciobase = ClassTicTempLoc.LeerCTicketDetCostoM1(idtemp);
            }
            else
            {
                preciobase = ClassTicTempLoc.LeerCTicketDetCostoM2(idtemp);
            }

            // GetMargen takes the price, the cost and the tax table in that order, the same order
            // used by the client price methods below.
            decimal margen = ClassAb.GetMargen(precioingresado, preciobase, tablaimpuestos);
            ClassTicTempLoc.UpdateCTicketDetMargen(idtemp, margen);
        }

        /// <summary>
        /// Applies the price scale chosen in frmEscalasDePrecioPV. "sobrearticulo" changes only the
        /// selected row, using the margin the dialog returned; "sobreventa" and "sobrecliente"
        /// re-read each article's own margin in that scale through ResetEscala;
        /// "sobreventaespecial" gives every row the same returned margin. Any other TipoEscala
        /// changes no line, but totals are still recalculated.
        /// </summary>
        private void SeleccionarEscala()
        {
            FocusNumeroCodigo();
            // Returns at once when no cell is selected, so the SelectedCells[0] reads below always
            // have a row.
            bool sel = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (sel == false) { return; }
            int rx = dgvDetalle.SelectedCells[0].RowIndex;
            int idarticulo = Convert.ToInt32(dgvDetalle.Rows[rx].Cells["dgvcIdArticulo"].Value);
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[rx].Cells["dgvcIdTemp"].Value);
            string nombrearticulo = dgvDetalle.Rows[rx].Cells["dgvcDescripcion"].Value.ToString();

            using (frmEscalasDePrecioPV precio = new frmEscalasDePrecioPV())
            {
                precio._IdArticulo = idarticulo;
                precio._Articulo = nombrearticulo;
                precio.ShowDialog();
            }

            if (claseTemporalv.Seleccionado == true)
            {
                // The scale is loaded into the shared ClassEscPreLoc; its Nombre fills the grid
                // cell, and ResetEscala reads margins through this same instance.
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(claseTemporalv.IdEscala);

                switch (claseTemporalv.TipoEscala)
                {
                    case "sobrearticulo":
                        // The row index is read again after the modal dialog instead of reusing
                        // the earlier value.
                        rx = dgvDetalle.SelectedCells[0].RowIndex;
                        dgvDetalle.Rows[rx].Cells["dgvcEscala"].Value = ClassEscPreLoc.Nombre;
                        // The grid shows the scale name while the stored line label is the fixed
                        // text "PRECIO DE LISTA".
                        ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, claseTemporalv.MargenEscala, claseTemporalv.IdEscala, "PRECIO DE LISTA");
                        ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                        break;
                    case "sobreventa":
                    case "sobrecliente":
                        ResetEscala(claseTemporalv.IdEscala, ClassEscPreLoc.Nombre);
                        break;
                    case "sobreventaespecial":
                        foreach (DataGridViewRow row in dgvDetalle.Rows)
                        {
                            // idtemp is reused for each row, so after this loop it no longer
                            // refers to the selected line.
                            idtemp = Convert.ToInt32(row.Cells["dgvcIdTemp"].Value);
                            row.Cells["dgvcEscala"].Value = ClassEscPreLoc.Nombre;
                            ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, claseTemporalv.MargenEscala, claseTemporalv.IdEscala, "PRECIO DE LISTA");
                            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
                        }
                        break;
                }

                // Runs after any accepted selection, because the branches above recalculate single
                // lines only.
                CalcularTotales();
            }
        }

        /// <summary>
        /// For every grid row, reads that article's margin in scale IdEscala through
        /// ClassEscPreLoc, so the caller must load ClassEscPreLoc first, as SeleccionarEscala does.
        /// Each line is recalculated but sale totals are left to the caller.
        /// </summary>
        private void ResetEscala(int IdEscala, string Escala)
        {
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                int idtemp = Convert.ToInt32(row.Cells["dgvcIdTemp"].Value);
                decimal margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, IdEscala, _idsuco);

                row.Cells["dgvcEscala"].Value = Escala;
                ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, margen, IdEscala, "PRECIO DE LISTA");
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            }
        }

        /// <summary>
        /// Applies or clears the client's prices on the selected line or the whole sale. It stops
        /// silently at each guard: no selected cell, client id of 1 or less, or missing
        /// "aplicarprecioclientepv" permission. A client whose IdEscalaFija is 1 or less gets an
        /// error alert instead. The dialog's TipoEscala then picks one of four actions.
        /// </summary>
        private void SeleccionarEscalaPrecioCliente()
        {
            FocusCodigo();
            bool sel = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (sel == false) { return; }

            // Ids of 1 or less count as no specific client; SeleccionarCotizacion falls back to
            // client 1 when a quote has no client.
            sel = _idcliente > 1;
            if (sel == false) { return; }

            sel = ClassAv.Permisos(ClassO.Permisos, "aplicarprecioclientepv");
            if (sel == false) { return; }

            // Reloads the client into the shared ClassCteLoc so the fixed-scale check and later
            // RetenerImpuestos reads use current data.
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            sel = ClassCteLoc.IdEscalaFija > 1;

            if (sel == false)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CLIENTES", "CLIENTE SIN ESCALA FIJA");
                return;
            }

            int rx = dgvDetalle.SelectedCells[0].RowIndex;
            int idarticulo = Convert.ToInt32(dgvDetalle.Rows[rx].Cells["dgvcIdArticulo"].Value);
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[rx].Cells["dgvcIdTemp"].Value);
            string nombrearticulo = dgvDetalle.Rows[rx].Cells["dgvcDescripcion"].Value.ToString();

            using (frmEscalasDePrecioFijaPV precio = new frmEscalasDePrecioFijaPV())
            {
                precio._IdArticulo = idarticulo;
                precio._Articulo = nombrearticulo;
                precio._IdCliente = _idcliente;
                precio.ShowDialog();
            }

            sel = claseTemporalv.Seleccionado;
            if (sel == false) { return; }

            switch (claseTemporalv.TipoEscala)
            {
                case "sobrearticulo":
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                    // ClassArtLoc is loaded just above, and PrecioClienteArticulo also reads its
                    // Margen as the fallback margin, so the two must refer to the same article.
                    PrecioClienteArticulo(idarticulo, ClassArtLoc.PrecioM1, ClassArtLoc.CostoUnidadM1, idtemp);

                    break;
                case "resetprecioarticulo":
                    PrecioClienteResetArticulo(idarticulo, idtemp);
                    break;
                case "sobreventa":
                    PrecioClienteVenta();
                    break;
                case "resetprecioventa":
                    PrecioClienteResetVenta();
                    break;
            }

            // Totals are recalculated and the selection restored to the row index captured before
            // the dialog.
            CalcularTotales();
            SeleccionarRenglon(rx);
        }

        /// <summary>
        /// Chooses a margin for one line from the first client setting whose id is above 1, checked
        /// in order: fixed price scale, fixed discount scale, discount scale, price scale. The
        /// fallback is ClassArtLoc.Margen, so ClassArtLoc must already hold this article. Only the
        /// price-scale branch changes the stored scale id and name; the others keep the sale's
        /// default _idescalaprecio and _escalaprecio.
        /// </summary>
        private void PrecioClienteArticulo(int idarticulo, decimal preciom1, decimal costounidadm1, int idtemp)
        {
            DataTable tablaimpuestoaux = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            decimal margen;
            margen = ClassArtLoc.Margen;

            int IdEscala = _idescalaprecio;
            string Escala = _escalaprecio;

            ClassCteLoc = new claseClientesaLocal(_idcliente);
            bool tieneescalafija = ClassCteLoc.IdEscalaFija > 1;
            bool tienedescalafija = ClassCteLoc.IdEscalaDescuentoFija > 1;
            bool tienedescalaalcliente = ClassCteLoc.IdEscalaDescuento > 1;
            bool tieneesalaprecio = ClassCteLoc.IdEscala > 1;

            if (tieneescalafija == true)
            {
                // A positive fixed price is turned into a margin against the unit cost; zero or a
                // negative value keeps the article's own margin.
                decimal preciopv = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, _idsuco, idarticulo);
                IdEscala = _idescalaprecio;
                Escala = _escalaprecio;

                if (preciopv > 0)
                {
                    margen = ClassAb.GetMargen(preciopv, costounidadm1, tablaimpuestoaux);
                }
                else
                {
                    margen = ClassArtLoc.Margen;
                }
            }
            else if (tienedescalafija == true)
            {
                DataTable tabla = ClassEscDescFijLoc.LeerEscalaDetalle(ClassCteLoc.IdEscalaDescuentoFija, _idsuco, idarticulo);
                bool c1 = ClassAb.DatatableWhithRows(tabla);

                // With no detail row for this article the method returns without touching the
                // line, unlike the other branches, which always write.
                if (c1 == false)
                {
                    return;
                }

                string tipo = tabla.Rows[0]["edfd_tipo"].ToString();
                decimal cantidad = Convert.ToDecimal(tabla.Rows[0]["edfd_cantidad"]);
                decimal p;
                p = 0;

                // Example with preciom1 100 and cantidad 15: "IMPORTE" gives 100 - 15 = 85, and
                // "PORCIENTO" gives 100 - round(100 * 0.15, 2) = 85.00. Any other tipo leaves p at
                // 0, which falls back to the article margin below.
                switch (tipo)
                {
                    case "IMPORTE":
                        p = preciom1 - cantidad;
                        break;

                    case "PORCIENTO":
                        decimal resultado = cantidad / 100;
                        decimal resultado2 = Math.Round(preciom1 * resultado, 2);
                        p = preciom1 - resultado2;
                        break;
                }
                IdEscala = _idescalaprecio;
                Escala = _escalaprecio;
                // The check is strictly greater than zero, so a discount equal to or above the
                // price keeps the article margin.
                bool c2 = p > 0;
                if (c2)
                {
                    margen = ClassAb.GetMargen(p, costounidadm1, tablaimpuestoaux);
                }
                else
                {
                    margen = ClassArtLoc.Margen;
                }
            }
            else if (tienedescalaalcliente == true)
            {
                ClassEscDescLoc = new claseEscalasDescuentoaLocal(ClassCteLoc.IdEscalaDescuento);
                // Descuento is a percentage. Example: Descuento 10 on preciom1 59.99 gives p =
                // round(5.999, 2) = 6.00 and p1 = 53.99. This branch accepts p1 = 0, so a 100
                // percent discount is stored, while the fixed-discount branch rejects a zero
                // price.
                decimal desc = ClassEscDescLoc.Descuento / 100;
                decimal p = Math.Round(preciom1 * desc, 2);
                decimal p1 = preciom1 - p;
                IdEscala = _idescalaprecio;
                Escala = _escalaprecio;
                bool c1 = p1 >= 0;

                if (c1)
                {
                    margen = ClassAb.GetMargen(p1, costounidadm1, tablaimpuestoaux);
                }
                else
                {
                    margen = ClassArtLoc.Margen;
                }
            }
            else if (tieneesalaprecio == true)
            {
                // The margin comes straight from the client's price scale for this article, and
                // the line is labelled with that scale's id and name instead of the sale default.
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(ClassCteLoc.IdEscala);
                margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, ClassCteLoc.IdEscala, _idsuco);
                IdEscala = ClassCteLoc.IdEscala;
                Escala = ClassEscPreLoc.Nombre;
            }

            // Each branch that gets this far writes margin, scale id and name and recalculates
            // this line; the caller updates the sale totals.
            ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, margen, IdEscala, Escala);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
        }

        /// <summary>
        /// Restores the article's own margin and the sale's default scale on one line.
        /// RetenerImpuestos is read from whichever client ClassCteLoc currently holds.
        /// </summary>
        private void PrecioClienteResetArticulo(int idarticulo, int idtemp)
        {
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, ClassArtLoc.Margen, _idescalaprecio, _escalaprecio);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
        }

        /// <summary>
        /// Runs the same four-way choice as PrecioClienteArticulo on every row, taking the price
        /// from each reloaded ClassArtLoc.PrecioM1. The client flags are computed once before the
        /// loop. When a fixed discount scale has no detail for an article, that row still gets the
        /// article margin written. The grid's scale cell changes only in the price-scale branch.
        /// </summary>
        private void PrecioClienteVenta()
        {
            // An empty grid returns before the wait cursor is set.
            bool sel = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (sel == false) { return; }
            this.Cursor = Cursors.WaitCursor;
            ClassCteLoc = new claseClientesaLocal(_idcliente);

            bool tieneescalafija = ClassCteLoc.IdEscalaFija > 1;
            bool tienedescalafija = ClassCteLoc.IdEscalaDescuentoFija > 1;
            bool tienedescalaalcliente = ClassCteLoc.IdEscalaDescuento > 1;
            bool tieneesalaprecio = ClassCteLoc.IdEscala > 1;

            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                int idtemp = Convert.ToInt32(row.Cells["dgvcIdTemp"].Value);

                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                decimal costounidadm1 = ClassArtLoc.CostoUnidadM1;
                DataTable tablaimpuestoaux = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
                decimal margen = ClassArtLoc.Margen;

                int IdEscala = _idescalaprecio;
                string Escala = _escalaprecio;

                if (tieneescalafija == true)
                {
                    decimal p2 = ClassEscArtFijLoc.LeerPrecioEscalaDet(ClassCteLoc.IdEscalaFija, _idsuco, idarticulo);
                    IdEscala = _idescalaprecio;
                    Escala = _escalaprecio;

                    if (p2 > 0)
                    {
                        margen = ClassAb.GetMargen(p2, costounidadm1, tablaimpuestoaux);
                    }
                    else
                    {
                        margen = ClassArtLoc.Margen;
                    }
                }
                else if (tienedescalafija == true)
                {
                    DataTable tabla = ClassEscDescFijLoc.LeerEscalaDetalle(ClassCteLoc.IdEscalaDescuentoFija, _idsuco, idarticulo);
                    // sel is reused here, so after the loop it holds the last row's detail check
                    // rather than the grid check.
                    sel = ClassAb.DatatableWhithRows(tabla);

                    if (sel == true)
                    {
                        string tipo = tabla.Rows[0]["edfd_tipo"].ToString();
                        decimal cantidad = Convert.ToDecimal(tabla.Rows[0]["edfd_cantidad"]);
                        decimal precio;
                        precio = 0;

                        switch (tipo)
                        {
                            case "IMPORTE":
                                precio = ClassArtLoc.PrecioM1 - cantidad;
                                break;

                            case "PORCIENTO":
                                decimal resultado = cantidad / 100;
                                decimal resultado2 = Math.Round(ClassArtLoc.PrecioM1 * resultado, 2);
                                precio = ClassArtLoc.PrecioM1 - resultado2;
                                break;
                        }
                        IdEscala = _idescalaprecio;
                        Escala = _escalaprecio;
                        bool c1 = precio > 0;
                        if (c1)
                        {
                            margen = ClassAb.GetMargen(precio, costounidadm1, tablaimpuestoaux);
                        }
                        else
                        {
                            margen = ClassArtLoc.Margen;
                        }
                    }
                }
                else if (tienedescalaalcliente == true)
                {
                    ClassEscDescLoc = new claseEscalasDescuentoaLocal(ClassCteLoc.IdEscalaDescuento);
                    decimal desc = ClassEscDescLoc.Descuento / 100;
                    decimal p = Math.Round(ClassArtLoc.PrecioM1 * desc, 2);
                    decimal p1 = ClassArtLoc.PrecioM1 - p;
                    IdEscala = _idescalaprecio;
                    Escala = _escalaprecio;
                    bool c1 = p1 >= 0;

                    if (c1)
                    {
                        margen = ClassAb.GetMargen(p1, costounidadm1, tablaimpuestoaux);
                    }
                    else
                    {
                        margen = ClassArtLoc.Margen;
                    }
                }
                else if (tieneesalaprecio == true)
                {
                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(ClassCteLoc.IdEscala);
                    margen = ClassEscPreLoc.LeerEscalaArticulo(idarticulo, ClassCteLoc.IdEscala, _idsuco);
                    IdEscala = ClassCteLoc.IdEscala;
                    Escala = ClassEscPreLoc.Nombre;
                    row.Cells["dgvcEscala"].Value = ClassEscPreLoc.Nombre;
                }

                ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, margen, IdEscala, Escala);
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Puts every row back to its article margin and the sale's default scale; with an empty
        /// grid the loop does nothing and only the cursor changes.
        /// </summary>
        private void PrecioClienteResetVenta()
        {
            this.Cursor = Cursors.WaitCursor;

            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int idarticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                int idtemp = Convert.ToInt32(row.Cells["dgvcIdTemp"].Value);
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                ClassTicTempLoc.UpdateCTicketDetEscala(idtemp, ClassArtLoc.Margen, _idescalaprecio, _escalaprecio);
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts a return of the current sale through frmMenuCancelarTicket after four gates: a
        /// selected cell, an open cash register, the "devoluciondearticulos" permission or a
        /// password prompt for it, and a confirmation. The prompts report through _Respuesta, which
        /// is set to false before each one so that a leftover true from an earlier prompt cannot
        /// count as consent.
        /// </summary>
        private void DevolucionArticulos()
        {
            //Si no hay renglon seleccionado no continua
            bool sel = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (sel == false) { return; }

            sel = ValidarAperturaCaja();
            if (sel == false) { return; }

            //permiso para devolver
            sel = ClassAv.Permisos(ClassO.Permisos, "devoluciondearticulos");

            if (sel == false)
            {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "devoluciondearticulos";
                string accion = "buscarpermiso";
                bool bloquearventana = false;

                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                sel = _Respuesta;
                if (sel == false) { return; }
            }

            //confirma
            _Respuesta = false; ClassAv.Alerta(TipoAlerta.Alerta, "DEVOLUCION", "DESEA CONTINUAR ?", this); sel = _Respuesta;
            if (sel == false) { return; }

            //obtiene la venta actual para meterla en devolucion
            using (frmMenuCancelarTicket devolver = new frmMenuCancelarTicket())
            {
                devolver._TipoTicket = "NORMAL";
                devolver._TipoCancelacion = "cancelacionlibre";
                devolver._IdReciboSeleccionado = 0;
                devolver._IdClienteMaster = _idcliente;
                devolver._NombreClienteMaster = _cliente;
                devolver._IdVendedorMaster = _IdVendedor;
                devolver._NombreVendedorMaster = _Vendedor;
                devolver._Subtotal = _subtotalmm.ToString();
                devolver._Iva = _ivamm.ToString();
                devolver._Impuestos = _impuestosmm.ToString();
                devolver._Total = _totalmm.ToString();
                devolver._MontoAbonado = _totalmm;
                devolver._IdMoneda = _idmonedaventa;
                devolver._Moneda = _monedaventa;
                devolver._TipoCambio = _tipocambioventa;

                devolver.ShowDialog();
            }

            // The return dialog's VentaCobrada decides how ResetVentas resets the screen, and the
            // flag is cleared afterwards so the next flow starts from false.
            ResetVentas(claseTemporalv.VentaCobrada);
            FocusNumeroCodigo();
            claseTemporalv.VentaCobrada = false;
        }

        /// <summary>
        /// Adds one unit of the container article picked in frmSeleccionarEnvases, with size 0 and
        /// both extra flags false; nothing is added when nothing is selected.
        /// </summary>
        private void SeleccionarEnvases()
        {
            using (frmSeleccionarEnvases envase = new frmSeleccionarEnvases()) { envase.ShowDialog(); }
            bool sel = claseTemporalv.Seleccionado;
            if (sel == false) { return; }

            decimal cantidad = 1;
            int idarticulo = claseTemporalv.IdArticulo;
            int idtalla = 0;
            ArticuloEncontradoX(cantidad, idarticulo, idtalla, false, false);
        }

        /// <summary>
        /// Opens checkout only if every validation passes, each later check running only when all
        /// earlier ones passed. The final check caps the currency 1 total at 999999999, so
        /// 1000000000 fails. PedirCliente runs whether or not validation passed.
        /// </summary>
        private void MostrarCobroVersatil()
        {
            bool grid = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (grid == true) { grid = ValidarAperturaCaja(); }
            if (grid == true) { grid = ValidarFechaCorteZ(); }
            if (grid == true) { grid = ValidarCliente(); }
            if (grid == true) { grid = ValidarAcumuladoArqueo(); }
            if (grid == true) { grid = ValidarExistencias(); }
            if (grid == true) { grid = ValidarCantidadesPrecios(); }
            if (grid == true) { grid = _totalm1 <= 999999999; }

            PedirCliente();

            if (grid == true)
            {
                // Cleared before the dialog so that the check after it reflects a payment made in
                // this dialog.
                claseTemporalv.VentaCobrada = false;
                string ClienteEtiqueta = txtCliente.Text.Trim();

                // Key preview is turned off and the screen disabled while the owned checkout form
                // is open; both are restored once it closes.
                this.KeyPreview = false;
                this.Enabled = false;
                using (frmPVCobrar cobrar = new frmPVCobrar())
                {
                    this.AddOwnedForm(cobrar);
                    cobrar._IdClienteMaster = _idcliente;
                    cobrar._ClienteMaster = _cliente;
                    cobrar._ClienteEtiqueta = ClienteEtiqueta;
                    cobrar._IdDireccionMaster = _iddireccion;
                    cobrar._IdVendedorMaster = _IdVendedor;
                    cobrar._NombreVendedorMaster = _Vendedor;
                    cobrar._IdMonedaTicket = _idmonedaventa;
                    cobrar._Moneda = _monedaventa;
                    cobrar._IdCorteZ = _idcz;
                    cobrar._IdCorteX = _idcx;
                    cobrar._Comentarios = claseTemporalv.ComentariosDeTicket;
                    cobrar._FechaVenta = DateTime.Now;
                    cobrar._Ventana = "frmPVTouch";
                    cobrar._TipoComensal = _MenuComedor;

                    cobrar.ShowDialog();
                    this.RemoveOwnedForm(cobrar);
                }
                this.KeyPreview = true;
                this.Enabled = true;
            }
            
            FocusNumeroCodigo();

            // When validation failed no dialog was shown, and this reads the flag as the method
            // left it, cleared at its end.
            grid = claseTemporalv.VentaCobrada;
            if (grid == true)
            {

                ResetVentas(grid);
                MostrarCambio();
                BloquearVentana();

                // The sync settings are read from ClassO and the cloud state from
                // claseTemporalv.NubeActualizada.
                bool siguardarenlanube = ClassO.NubeOn;
                bool siSincronizarVentasEnNube = ClassO.SincronizarVentasEnNube;
                bool siRestarVentasDelInventario = ClassO.RestarVentasDelInventario;
                bool siSincronizarReciboAlCobrarlo = ClassO.SincronizarReciboAlCobrarlo;
                bool nubeactualizada = claseTemporalv.NubeActualizada;

                //Sincronizar las VENTAS, 1 requiere guardar en nube, 2 y 4 Que este prendido y 3 que este actualizada
                if (siguardarenlanube && siSincronizarVentasEnNube && nubeactualizada)
                {
                    // Tickets are uploaded after a charge only when cloud storage, sale sync, an
                    // updated cloud state and sync-on-charge are all on.
                    if (siSincronizarReciboAlCobrarlo)
                    {
                        ClassA.ResubirTicketsAsync(_idsuco, _idtero);
                    }
                }

                //Restar las existencias1, 3 que este prendido, 2 que este actualizada y 4 que este prendido
                if (siguardarenlanube && siRestarVentasDelInventario && nubeactualizada)
                {
                    // Stock is subtracted in the cloud only when cloud storage, inventory
                    // subtraction, an updated cloud state and sync-on-charge are all on.
                    if (siSincronizarReciboAlCobrarlo)
                    {
                        ClassA.RestarExistenciasAsync();
                    }
                }
            }
            else
            {
                // Without a completed charge the line balances are updated instead of resetting
                // the sale.
                ClassTicTempLoc.UpdateCTicketDetSaldos();
            }
            claseTemporalv.VentaCobrada = false;
        }

        /// <summary>
        /// After a charge, locks the screen behind a login when BloquearConLogin is set. The prompt
        /// uses action "cambiarusuario" with no permission name. On success ClassO is rebuilt
        /// before CargarVendedor reads ClassO.IdUsuario, so the new user's branch name and vendor
        /// are shown.
        /// </summary>
        private void BloquearVentana()
        {
            bool sel = ClassAmbVenLoc.BloquearConLogin;
            if (sel == false) { return; }

            string titulo = "INGRESAR CONTRASEÑA";
            string permiso = string.Empty;
            string accion = "cambiarusuario";
            bool bloquearventana = true;

            _Respuesta = false;
            ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
            sel = _Respuesta;
            if (sel == false) { return; }

            ClassO = new claseMireDor(1);
            CargarNombreSucursal();
            CargarVendedor(ClassO.IdUsuario);
        }

        /// <summary>
        /// Returns the net amount held in the arqueo payment form for cut X _idcx: six inflows
        /// minus four outflows. Example: sales 1000 plus entries 200 minus withdrawals 300 and
        /// vault withdrawals 100 gives 1200 - 400 = 800; the result can be negative.
        /// </summary>
        private decimal FormaArqueoAcumulado()
        {
            decimal ve = ClassCxLoc.LeerFormaPagoX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal ve1 = ClassCxLoc.LeerEntradaX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal ve2 = ClassCxLoc.LeerAbonoCreditoX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal ve3 = ClassCxLoc.LeerAbonoApartadoX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal ve4 = ClassCxLoc.LeerAbonoDomicilioX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal ve5 = ClassCxLoc.LeerAbonoFacturaX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);

            decimal ven = ve + ve1 + ve2 + ve3 + ve4 + ve5;

            decimal c = ClassCxLoc.LeerRetiroX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal c1 = ClassCxLoc.LeerRetiroBovedaX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal c2 = ClassCxLoc.LeerPagoaProveedorX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);
            decimal c3 = ClassCxLoc.LeerValeaEmpleadoX(_idcx, ClassAmbCxLoc.IdFormaPagoArqueo);

            decimal com = c + c1 + c2 + c3;

            return ven - com;
        }

        /// <summary>
        /// When an article image window is open, closes it and opens a new one for idarticulo
        /// regardless of imagenprincipal; when none is open, one is opened only if imagenprincipal
        /// is true. SingleOrDefault throws if more than one open form is named "frmImagenVenta".
        /// </summary>
        private void ResetImagenes(int idarticulo, bool imagenprincipal)
        {
            var q = from pre in Application.OpenForms.OfType<Form>() where pre.Name == "frmImagenVenta" select pre;

            Form form = q.SingleOrDefault();
            {
                if (form != null)
                {
                    form.Close();
                    frmImagenVenta imagenGrande = new frmImagenVenta();
                    imagenGrande.IdArticulo = idarticulo;
                    imagenGrande.Show();
                }
                else
                {
                    if (imagenprincipal == true)
                    {
                        frmImagenVenta imagenGrande = new frmImagenVenta();
                        imagenGrande.IdArticulo = idarticulo;
                        imagenGrande.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Closes the article image window when one is open; with none open nothing happens.
        /// </summary>
        private void CerrarImagenes()
        {
            var q = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta");
            {
                Form form = q.SingleOrDefault();
                if (form != null)
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Opens the quote dialog with the current client, vendor, totals and currency once
        /// ValidarCotizarVenta passes. VentaCobrada after the dialog is the signal to reset the
        /// quote, and this method does not clear that flag.
        /// </summary>
        private void CotizarVenta()
        {
            bool sel = ValidarCotizarVenta();

            if (sel == true)
            {
                using (frmCotizar cotizar = new frmCotizar())
                {
                    cotizar._IdCliente = _idcliente;
                    cotizar._Cliente = _cliente;
                    cotizar._IdDireccion = _iddireccion;
                    cotizar._IdEmpleado = _IdVendedor;
                    cotizar._Empleado = _Vendedor;
                    cotizar._Subtotal = _subtotalmm;
                    cotizar._Iva = _ivamm;
                    cotizar._Impuestos = _impuestosmm;
                    cotizar._Total = _totalmm;
                    cotizar._TotalM1 = _totalm1;
                    cotizar._TotalM2 = _totalm2;
                    cotizar._IdMoneda = _idmonedaventa;
                    cotizar._Moneda = _monedaventa;
                    cotizar._TipoCambio = _tipocambioventa;
                    cotizar.ShowDialog();
                }

                sel = claseTemporalv.VentaCobrada;
            }

            if (sel == true)
            {
                ResetearCotizacion();
            }

            FocusNumeroCodigo();
        }

        /// <summary>
        /// Loads a saved quote into the sale. The list opens only after the cloud state is
        /// refreshed and reported as updated, and a quote is used only when selected with an id
        /// above 0. Header, detail and tax tables are read by the quote id and branch pair, and all
        /// three must have rows.
        /// </summary>
        private void SeleccionarCotizacion()
        {
            // Start as empty tables and are replaced only when a quote is read.
            DataTable tabla = new DataTable();
            DataTable tablad1 = new DataTable();
            DataTable tablad2 = new DataTable();

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            bool sel = claseTemporalv.NubeActualizada;

            if (sel == true)
            {
                using (frmCotizaciones cotiza = new frmCotizaciones())
                {
                    cotiza._Seleccionar = true;
                    cotiza.ShowDialog();
                }

                sel = claseTemporalv.Seleccionado && claseTemporalv.IdCotizacion > 0;
            }

            if (sel == true)
            {
                tabla = ClassCot.LeerCotizaciones(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
                tablad1 = ClassCot.LeerCotizacionDetalle(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
                tablad2 = ClassCot.LeerCotizacionDetImp(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);

                sel = ClassAb.DatatableWhithRows(tabla, tablad1, tablad2);
            }

            if (sel == true)
            {
                DataRow row1 = tabla.Rows[0];
                _idcliente = Convert.ToInt32(row1["cot_idcliente"]);
                _cliente = row1["cot_nombrecliente"].ToString();
                _iddireccion = Convert.ToInt32(row1["cot_iddireccion"]);

                // A quote without a client (id 0) falls back to client 1 with that client's name
                // and favourite address.
                if (_idcliente == 0)
                {
                    _idcliente = 1;
                    ClassCteLoc = new claseClientesaLocal(_idcliente);
                    _cliente = ClassCteLoc.Nombre;
                    _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
                }

                ValidarExisteCliente(_idcliente);
                CargarDireccion(_iddireccion);

                txtCliente.Text = _cliente;
                // Lines are added from the detail and tax tables after the client and address are
                // set, then the extra client info is loaded.
                IngresarDetalleCotizacion(tablad1, tablad2);
                CargarClienteInfoExtra();
            }

            FocusNumeroCodigo();
        }
    }
}
