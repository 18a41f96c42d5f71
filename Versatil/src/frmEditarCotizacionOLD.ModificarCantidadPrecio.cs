/*
 * Manages the line items of a quotation form: adding lines from a saved template, turning an
 * edited grid cell into a quantity or price prompt, removing lines, and recomputing each line's
 * first-currency amounts and taxes. Picker and calculator dialogs pass their results back through
 * claseTemporalv, which holds the Seleccionado flag, the ids and the typed value in Teclado[0].
 * Edits go to the temporary quotation store in ClassCotTempLoc, keyed by the row's dgvcIdTemp. The
 * per-line routines then read that store back, write the computed totals, and CalcularTotales
 * follows. Several methods clear _ModificarGrid while they work, and ModificarLocal does nothing
 * while it is false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizacionOLD : Form
    {
        /// <summary>
        /// Adds one grid row per article of a template chosen in the template picker, then
        /// recalculates line and quotation totals and scrolls to the last row.
        /// </summary>
        private void SeleccionarPlantillas()
        {
            // Cleared while rows are added, so ModificarLocal ignores the cell changes this method
            // makes. It is set back at the end whether or not a template was picked.
            _ModificarGrid = false;


            // The picker runs modally in selection mode and reports the chosen template through
            // claseTemporalv.
            using (frmArticulosPlantillas artplant = new frmArticulosPlantillas())
            {
                artplant.Seleccionar = true;
                artplant.ShowDialog();
            }

            // If the picker was closed without choosing, nothing is added, but the flag is still
            // restored and the grid gets focus.
            if (claseTemporalv.Seleccionado)
            {
                // The branch comes from the branch combo and is used to load each article's units,
                // codes and product/service key.
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                DataTable trasT = ClassArtPlanLoc.LeerArticuloFiltro(claseTemporalv.IdPlantilla);
                txtTelefono.Focus();

                DataTable artT = ClassArtPlanLoc.LeerArticuloFiltroDetalle(claseTemporalv.IdPlantilla);
                foreach (DataRow artD in artT.Rows)
                {
                    // Quantity, name, cost and margin come from the template detail row. The
                    // second quantity starts at "0".
                    int idarticulo = Convert.ToInt32(artD["plad_idarticulo"]);
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, idsucursal, 1);
                    string nombre = artD["plad_nombrearticulo"].ToString();
                    string cant1 = artD["plad_cantidad"].ToString();
                    string cant2 = "0";
                    decimal precio = Convert.ToDecimal(artD["plad_preciounitario"]);
                    string costom1 = artD["plad_costom1"].ToString();
                    string margen = artD["plad_margen"].ToString();

                    string um1 = ClassArtLoc.UmVimpre;
                    string um2 = ClassArtLoc.UmVimpre2;
                    // With an alternate code, both codes show on two lines, alternate first. For
                    // example "ALT" and "COD" display as "ALT", newline, "COD". Without one, only
                    // the main code is shown.
                    string codigomostrar = ClassArtLoc.CodigoAlterno;
                    if (codigomostrar.Length > 0)
                    {
                        codigomostrar = codigomostrar + System.Environment.NewLine + ClassArtLoc.Codigo;
                    }
                    else
                    {
                        codigomostrar = ClassArtLoc.Codigo;
                    }

                    // Rows.Add(1) appends a single row, so RowCount - 1 is its index.
                    dgvDetalle.Rows.Add(1);
                    int r = dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows[r].Cells["dgvcExistencia"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcCantidad"].Value = cant1;
                    dgvDetalle.Rows[r].Cells["dgvcUM"].Value = um1;
                    dgvDetalle.Rows[r].Cells["dgvcExistencia2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcCantidad2"].Value = cant2;
                    dgvDetalle.Rows[r].Cells["dgvcUM2"].Value = um2;
                    dgvDetalle.Rows[r].Cells["dgvcCodigoMostrar"].Value = codigomostrar;
                    dgvDetalle.Rows[r].Cells["dgvcClaveProdSer"].Value = ClassArtLoc.CatClaveProdServ;
                    dgvDetalle.Rows[r].Cells["dgvcDescripcion"].Value = nombre;
                    // Stock, price, amount, discount and tax cells start at zero. Of the money
                    // values, only cost and margin come from the template here.
                    dgvDetalle.Rows[r].Cells["dgvcPrecioUnitario"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteUnitario"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcCostoM1"].Value = costom1;
                    dgvDetalle.Rows[r].Cells["dgvcCostoM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcMargen"].Value = margen;
                    dgvDetalle.Rows[r].Cells["dgvcDescuento"].Value = 0;

                    dgvDetalle.Rows[r].Cells["dgvcPrecioSFM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteSFM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcPrecioUnitarioSFM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteUnitarioSFM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcDescuentoImporteM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIvasM1"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIepsM1"].Value = 0;

                    dgvDetalle.Rows[r].Cells["dgvcPrecioSFM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteSFM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcPrecioUnitarioSFM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcImporteUnitarioSFM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcDescuentoImporteM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIvasM2"].Value = 0;
                    dgvDetalle.Rows[r].Cells["dgvcIepsM2"].Value = 0;

                    dgvDetalle.Rows[r].Cells["dgvcIdArticulo"].Value = idarticulo;
                    // Price scale 1, the same scale value passed when the article was loaded.
                    dgvDetalle.Rows[r].Cells["dgvcIdEscalaPrecio"].Value = 1;

                    // Passing 0 makes the line routines use the stored line with the highest id
                    // when promotions are off, or every stored line when they are on. They read
                    // the temporary store, not this grid row.
                    CalcularTotalRenglonM1(0);
                    CalcularTotalRenglonM2(0);
                }

                // On an empty grid u is -1 and the scroll and selection are skipped.
                int u = dgvDetalle.RowCount - 1;
                if (u >= 0)
                {
                    dgvDetalle.FirstDisplayedScrollingRowIndex = u;
                    dgvDetalle.Rows[u].Selected = true;
                }
                CalcularTotales();
                MostrarCaptura();
                ValidarExistencias(false);
            }

            _ModificarGrid = true;
            dgvDetalle.Focus();

        }

        /// <summary>
        /// Lets the user pick the salesperson for the quotation and shows the name on the vendor
        /// label.
        /// </summary>
        private void SeleccionarEmpleado()
        {
            // Cleared first, so a cancelled picker leaves no salesperson and the label shows its
            // default text.
            _IdEmpleado = 0;
            _NombreEmpleado = string.Empty;
            lblVendedor.Text = "VENDEDOR";

            using (frmUsuarios f = new frmUsuarios())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                _IdEmpleado = claseTemporalv.IdEmpleado;
                _NombreEmpleado = claseTemporalv.Empleado;
                lblVendedor.Text = _NombreEmpleado;
            }
        }

        /// <summary>
        /// Lets the user pick one of the master client's vehicles and shows its description on the
        /// vehicle label.
        /// </summary>
        private void SeleccionarVehiculo()
        {
            // Reset before the picker opens, so cancelling clears any earlier vehicle.
            _IdVehiculo = 0;
            _DescripcionVehiculo = string.Empty;
            lblVehiculo.Text = "VEHICULO";

            using (frmClientesVehiculos frm = new frmClientesVehiculos())
            {
                frm._Seleccionar = true;
                // The picker receives the current master client's id and name.
                frm._IdCliente = _IdClienteMaster;
                frm._Cliente = _NombreClienteMaster;
                frm.ShowDialog();
            }

            bool s = claseTemporalv.Seleccionado;
            if (s == false)
            {
                return;
            }

            // The description is loaded from the vehicle record by the picked id, not taken from
            // the picker.
            ClassVehLoc = new claseTallerVehiculosLocal(claseTemporalv.TallerIdVehiculo);
            _IdVehiculo = claseTemporalv.TallerIdVehiculo;
            _DescripcionVehiculo = ClassVehLoc.Descripcion;
            lblVehiculo.Text = ClassVehLoc.Descripcion;

        }

        /// <summary>
        /// Loads an address record and its client, then builds a phone string and a one-line
        /// address from them.
        /// </summary>
        private void CargarDireccion(int IdDireccion)
        {
            ClassCteDirLoc = new claseClientesDireccionesLocal(IdDireccion);
            ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);

            // Phone, then mobile after a space. For example, an empty phone and mobile "M" give "
            // M", and both present give "P M".
            string tel = string.Empty;

            if (ClassCteLoc.Telefono.Trim().Length > 0)
            {
                tel = ClassCteLoc.Telefono;
            }

            if (ClassCteLoc.Celular.Trim().Length > 0)
            {
                tel = tel + " " + ClassCteLoc.Celular;
            }

            // Parts are joined with single spaces, so empty parts such as a missing interior
            // number leave double spaces.
            string dir = ClassCteDirLoc.Calle + " " + ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint + " " + ClassCteDirLoc.Colonia + " " + ClassCteDirLoc.Municipio + " " + tel;
        }

        /// <summary>
        /// Deletes the line under the first selected cell from the temporary store, together with
        /// its tax rows, then recomputes totals.
        /// </summary>
        private void BorrarDetalle()
        {
            _ModificarGrid = false;
            // When ClassAb.GridWhithCellsSel does not report a selection, nothing is deleted.
            bool i = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (i == true)
            {
                // Only the row of the first selected cell is used, even when cells in several rows
                // are selected.
                int ri = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[ri].Cells["dgvcIdTemp"].Value);
                // The detail row and its tax rows are removed by the same temporary id.
                ClassCotTempLoc.DeleteCotDet(idtemp);
                ClassCotTempLoc.DeleteCotDetImpuesto(idtemp);

                CalcularTotales();
                MostrarCaptura();
            }
            _ModificarGrid = true;
        }

        /// <summary>
        /// After a confirmation, removes every line whose quantity is zero or unreadable, in one
        /// call for the detail rows and one for their tax rows.
        /// </summary>
        private void LimpiarDetalle()
        {
            _ModificarGrid = false;
            bool i = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (i == true)
            {
                // Reset before the alert because the answer is read from _Respuesta afterwards.
                // Without the reset, an answer left from an earlier prompt could be reused.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "COTIZACIONES", "DESEA CONTINUAR ?", this);
                i = _Respuesta;
            }
            if (i == true)
            {
                // The id list starts with "0" so it is never empty. For example, zero-quantity
                // rows with ids 7 and 9 give "0,7,9".
                string val = "0";
                foreach (DataGridViewRow dr in dgvDetalle.Rows)
                {
                    decimal cantidad = 0;
                    // A value that cannot be converted leaves cantidad at 0, so that row is
                    // deleted too.
                    try
                    {
                        cantidad = Convert.ToDecimal(dr.Cells["dgvcCantidad"].Value);
                    }
                    catch (Exception)
                    {
                    }

                    if (cantidad == 0)
                    {
                        int idtemp = Convert.ToInt32(dr.Cells["dgvcIdTemp"].Value);
                        val = val + "," + idtemp;
                    }

                }
                // The list overload deletes every id in the comma-separated string in one call.
                ClassCotTempLoc.DeleteCotDet(val);
                ClassCotTempLoc.DeleteCotDetImpuesto(val);

                CalcularTotales();
                MostrarCaptura();
                ValidarExistencias(false);
            }
            _ModificarGrid = true;
        }

        /// <summary>
        /// Runs when a grid cell is edited, sending quantity edits and first-currency price edits
        /// to their prompt routines.
        /// </summary>
        private void ModificarLocal(int renglon, int columna)
        {
            // The non-short-circuit & still calls GridWhithCellsSel when _ModificarGrid is false,
            // but the result is false either way.
            bool r = ClassAb.GridWhithCellsSel(dgvDetalle, 0) & _ModificarGrid;
            if (r == true)
            {
                // Both quantity columns go to the same quantity prompt. Edits to any other column
                // only refresh the capture and stock checks below.
                switch (dgvDetalle.Columns[columna].Name)
                {
                    case "dgvcCantidad":
                    case "dgvcCantidad2":
                        ModificarCantidadMaster(renglon);
                        break;
                    case "dgvcPrecioUnitarioSFM1":
                        ModificarPrecioMaster(renglon);
                        break;
                }

                // Runs after any edit that passed the check, including edits to columns with no
                // prompt.
                MostrarCaptura();
                ValidarExistencias(false);
            }
        }

        /// <summary>
        /// Prompts for a new quantity on the line shown at the given grid row, then recalculates
        /// and reselects that row.
        /// </summary>
        private void ModificarCantidadMaster(int renglon)
        {

            int idtemp = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);
            ModificarCantidadBase(idtemp);

            // With promotions active, the line totals are not recalculated here. Only
            // CalcularTotales runs.
            if (ClassAmbVenLoc.ActivarPromociones == false)
            {
                CalcularTotalRenglonM1(idtemp);
                CalcularTotalRenglonM2(idtemp);
            }
            CalcularTotales();
            SeleccionarRenglon(renglon);
        }

        /// <summary>
        /// Shows the quantity dialog that suits the stored line's article: a weight calculator for
        /// items marked "pesado", otherwise the plain calculator. The result is written back to the
        /// store.
        /// </summary>
        private void ModificarCantidadBase(int idtemp)
        {
            DataTable dtt = ClassCotTempLoc.LeerCotDet(idtemp);
            int idarticulo = Convert.ToInt32(dtt.Rows[0]["cdt_idarticulo"]);
            string descripcion = dtt.Rows[0]["cdt_descripcion"].ToString();
            decimal cantidad = Convert.ToDecimal(dtt.Rows[0]["cdt_cantidad"], mexico);

            ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            // The calculator allows 3 decimals only for articles with the "venderfracciones"
            // attribute. All others take whole numbers.
            int decimales = 0;
            if (ClassAtriLoc.Atributos.Contains("venderfracciones"))
            {
                decimales = 3;
            }

            // Combo and package articles always get the plain calculator, even if they carry the
            // "pesado" attribute.
            if ((ClassArtLoc.Combo || ClassArtLoc.Paquete) == true)
            {
                using (frmCalculadora f = new frmCalculadora())
                {
                    f._Titulo = "CANTIDAD";
                    f._Cantidad = 1;
                    f._Decimales = decimales;
                    f.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    SetCantidad1(idtemp);
                }
            }
            else
            {
                // Weighed items open with the stored quantity and the article's first-currency
                // price, and the dialog returns both a quantity and a price.
                if (ClassAtriLoc.Atributos.Contains("pesado"))
                {
                    using (frmCalculadoraPeso f = new frmCalculadoraPeso())
                    {
                        f._IdArticulo = idarticulo;
                        f._Articulo = descripcion;
                        f._Cantidad = cantidad;
                        f._Precio = ClassArtLoc.PrecioM1;
                        f.ShowDialog();
                    }
                    if (claseTemporalv.Seleccionado)
                    {
                        SetPesado(idtemp);
                    }
                }
                else
                {
                    // The plain calculator starts at 1, not at the line's stored quantity.
                    using (frmCalculadora f = new frmCalculadora())
                    {
                        f._Titulo = "CANTIDAD";
                        f._Cantidad = 1;
                        f._Decimales = decimales;
                        f.ShowDialog();
                    }
                    if (claseTemporalv.Seleccionado)
                    {
                        SetCantidad1(idtemp);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the calculator's typed value as the line's new quantity. The value is parsed with
        /// the mexico format provider.
        /// </summary>
        private void SetCantidad1(int idtemp)
        {
            decimal ncantidad = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
            ClassCotTempLoc.UpdateCotDetCantidad1(idtemp, ncantidad);
        }

        /// <summary>
        /// Turns a typed price into a margin and stores only that margin.
        /// CalcularTotalRenglonM1Base later rebuilds the price as cost × (1 + margin/100).
        /// </summary>
        private void SetPrecio(int idtemp)
        {
            // The typed value is the new price, parsed with the mexico format provider.
            decimal nprecio = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
            string idsimp = ClassCotTempLoc.LeerCotDetImpuestoLista(idtemp);
            DataTable imp = ClassImpueLoc.LeerImpuestosPorIds(idsimp);
            decimal trasladoiva, trasladoieps;
            trasladoiva = 0;
            trasladoieps = 0;
            // The line's stored tax ids give the IVA and IEPS rates that ClassAb.GetMargen uses to
            // turn the price into a margin.
            ClassAb.GetTrasladoTasa(imp, ref trasladoiva, ref trasladoieps);
            decimal costo = 0;
            if (_IdMoneda == ClassM1Loc.IdMoneda)
            {
                costo = ClassCotTempLoc.LeerCotDetCostoM1(idtemp);
            }
            else
            {
                costo = ClassCotTempLoc.LeerCotDetCostoM1(idtemp);
            }
            // GetMargen derives the margin from the new price, the line cost and both tax rates.
            decimal nmargen = ClassAb.GetMargen(nprecio, costo, trasladoiva, trasladoieps);
            ClassCotTempLoc.UpdateCotDetMargen(idtemp, nmargen);

        }

        /// <summary>
        /// Applies a weight-calculator result: it stores the new quantity and the margin that
        /// yields the typed price.
        /// </summary>
        private void SetPesado(int idtemp)
        {
            char[] delimit = new char[] { '|' };
            // Teclado[0] holds "quantity|price". For example "1.250|80.00" gives a quantity of
            // 1.250 and a price of 80.00. Without a "|" separator, val[1] throws
            // IndexOutOfRangeException.
            string[] val = claseTemporalv.Teclado[0].Split(delimit);
            decimal ncantidad = Convert.ToDecimal(val[0], mexico);
            decimal nprecio = Convert.ToDecimal(val[1], mexico);

            string idsimp = ClassCotTempLoc.LeerCotDetImpuestoLista(idtemp);
            DataTable imp = ClassImpueLoc.LeerImpuestosPorIds(idsimp);
            decimal trasladoiva, trasladoieps;
            trasladoiva = 0;
            trasladoieps = 0;
            ClassAb.GetTrasladoTasa(imp, ref trasladoiva, ref trasladoieps);
            decimal costo = 0;
            if (_IdMoneda == ClassM1Loc.IdMoneda)
            {
                costo = ClassCotTempLoc.LeerCotDetCostoM1(idtemp);
            }
            else
            {
                costo = ClassCotTempLoc.LeerCotDetCostoM1(idtemp);
            }
            // The margin is derived the same way as in SetPrecio, then stored together with the
            // quantity in one update.
            decimal nmargen = ClassAb.GetMargen(nprecio, costo, trasladoiva, trasladoieps);
            ClassCotTempLoc.UpdateCotDetMargenyCantidad(idtemp, nmargen, ncantidad);
        }

        /// <summary>
        /// Prompts for a new price on the line at the given grid row, then recalculates that line
        /// in both currencies and the quotation totals.
        /// </summary>
        private void ModificarPrecioMaster(int renglon)
        {
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);
            ModificarPrecioBase(idtemp);

            // Unlike the quantity path, this runs even with promotions active, and in that case it
            // recalculates every stored line.
            CalcularTotalRenglonM1(idtemp);
            CalcularTotalRenglonM2(idtemp);
            CalcularTotales();
        }

        /// <summary>
        /// Shows the price dialog for the stored line's article, or the weight calculator for items
        /// marked "pesado". The result is turned into a stored margin, or into a margin plus a
        /// quantity.
        /// </summary>
        private void ModificarPrecioBase(int idtemp)
        {
            DataTable dtt = ClassCotTempLoc.LeerCotDet(idtemp);
            int idarticulo = Convert.ToInt32(dtt.Rows[0]["cdt_idarticulo"]);
            string descripcion = dtt.Rows[0]["cdt_descripcion"].ToString();
            decimal cantidad = Convert.ToDecimal(dtt.Rows[0]["cdt_cantidad"], mexico);

            bool mostrarbandera = true;
            // The calculator shows the icon of the quotation's currency: the first currency's icon
            // when _IdMoneda matches it, otherwise the second currency's.
            Image mb = ClassM1Loc.Icono;
            if (_IdMoneda == ClassM1Loc.IdMoneda)
            {
                mb = ClassM1Loc.Icono;
            }
            else
            {
                mb = ClassM2Loc.Icono;
            }

            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
            // Combo and package articles use the plain price calculator even when they are marked
            // "pesado".
            if ((ClassArtLoc.Combo || ClassArtLoc.Paquete) == true)
            {
                using (frmCalculadora f = new frmCalculadora())
                {
                    f._Titulo = "PRECIO";
                    // Prices are typed with 2 decimals.
                    f._Decimales = 2;
                    f._Bandera = mb;
                    f._MostrarBandera = mostrarbandera;
                    f.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    SetPrecio(idtemp);
                }
            }
            else
            {
                if (ClassAtriLoc.Atributos.Contains("pesado"))
                {
                    using (frmCalculadoraPeso f = new frmCalculadoraPeso())
                    {
                        f._IdArticulo = idarticulo;
                        f._Articulo = descripcion;
                        f._Cantidad = cantidad;
                        f._Precio = ClassArtLoc.PrecioM1;
                        f.ShowDialog();
                    }
                    if (claseTemporalv.Seleccionado)
                    {
                        SetPesado(idtemp);
                    }
                }
                else
                {
                    using (frmCalculadora f = new frmCalculadora())
                    {
                        f._Titulo = "PRECIO";
                        f._Decimales = 2;
                        f._Bandera = mb;
                        f._MostrarBandera = mostrarbandera;
                        f.ShowDialog();
                    }
                    if (claseTemporalv.Seleccionado)
                    {
                        SetPrecio(idtemp);
                    }
                }
            }
        }

        /// <summary>
        /// Scrolls to the given row and selects its description cell.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            // Exceptions, such as one from a row index outside the grid, are swallowed, so a bad
            // index leaves the view as it was.
            try
            {
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Selected = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scrolls to the last row and selects its description cell.
        /// </summary>
        private void SeleccionarRenglon()
        {
            try
            {
                // On an empty grid renglon is -1. The exception that follows is caught and nothing
                // changes.
                int renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Selected = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds up the dgvcCantidad column across all grid rows into rc.
        /// </summary>
        private void MostrarCaptura()
        {
            decimal rc = 0;
            foreach (DataGridViewRow rd in dgvDetalle.Rows)
            {
                try
                {
                    // A cell that fails conversion is skipped, so one bad value does not stop the
                    // sum.
                    rc = rc + Convert.ToDecimal(rd.Cells["dgvcCantidad"].Value);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Recalculates first-currency totals for stored lines. It does nothing when the temporary
        /// store has no lines.
        /// </summary>
        private void CalcularTotalRenglonM1(int idtempmaster)
        {
            DataTable dt = ClassCotTempLoc.LeerCotDet();
            bool d = ClassAb.DatatableWhithRows(dt);
            if (d == true)
            {
                int idtemp = 0;
                bool desc = ClassAmbVenLoc.ActivarPromociones;
                // With promotions on, every stored line is recomputed and the given id is ignored.
                if (desc == true)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        idtemp = Convert.ToInt32(dr["cdt_idtemp"]);
                        CalcularTotalRenglonM1Base(idtemp);
                    }
                }
                else
                {
                    // Callers pass a stored line id here, or 0 for the newest line.
                    // Any value above 0 is taken as the line id.
                    idtemp = idtempmaster > 0 ? idtempmaster : ClassCotTempLoc.LeerIdTempMayorCotDet();
                    CalcularTotalRenglonM1Base(idtemp);
                }
            }
        }

        /// <summary>
        /// Recomputes first-currency totals for every stored line, whatever the promotions setting.
        /// </summary>
        private void CalcularTotalRenglonM1all()
        {
            DataTable dt = ClassCotTempLoc.LeerCotDet();
            bool d = ClassAb.DatatableWhithRows(dt);
            if (d == true)
            {
                int idtemp = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    idtemp = Convert.ToInt32(dr["cdt_idtemp"]);
                    CalcularTotalRenglonM1Base(idtemp);
                }
            }
        }

        /// <summary>
        /// Second-currency counterpart of CalcularTotalRenglonM1, with the same choice between all
        /// lines and a single line.
        /// </summary>
        private void CalcularTotalRenglonM2(int idtempmaster)
        {
            DataTable dt = ClassCotTempLoc.LeerCotDet();
            bool d = ClassAb.DatatableWhithRows(dt);
            if (d == true)
            {
                int idtemp = 0;
                bool desc = ClassAmbVenLoc.ActivarPromociones;
                if (desc == true)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        idtemp = Convert.ToInt32(dr["cdt_idtemp"]);
                        CalcularTotalRenglonM2Base(idtemp);
                    }
                }
                else
                {
                    // As with the first currency, 0 selects the stored line with the highest id.
                    idtemp = idtempmaster > 0 ? idtempmaster : ClassCotTempLoc.LeerIdTempMayorCotDet();
                    CalcularTotalRenglonM2Base(idtemp);
                }
            }
        }

        /// <summary>
        /// Recomputes second-currency totals for every stored line, whatever the promotions
        /// setting.
        /// </summary>
        private void CalcularTotalRenglonM2all()
        {
            DataTable dt = ClassCotTempLoc.LeerCotDet();
            bool d = ClassAb.DatatableWhithRows(dt);
            if (d == true)
            {
                int idtemp = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    idtemp = Convert.ToInt32(dr["cdt_idtemp"]);
                    CalcularTotalRenglonM2Base(idtemp);
                }
            }
        }
        /// <summary>
        /// Builds one stored line's first-currency unit price, discount, taxes and amounts from its
        /// cost, margin, discount percent and quantity, and writes them back to the store.
        /// </summary>
        private void CalcularTotalRenglonM1Base(int idtemp)
        {
            DataTable dt = ClassCotTempLoc.LeerCotDet(idtemp);

            int idarticulo = Convert.ToInt32(dt.Rows[0]["cdt_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dt.Rows[0]["cdt_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(dt.Rows[0]["cdt_costom1"], mexico);
            decimal descuento = Convert.ToDecimal(dt.Rows[0]["cdt_descuento"], mexico);
            // The margin is stored as a percent and becomes a multiplier. For example, 20 gives
            // 1.20.
            decimal margen = 1.0m + (Convert.ToDecimal(dt.Rows[0]["cdt_margen"], mexico) / 100m);

            decimal ivasm1 = 0;
            decimal iepsm1 = 0;
            // The unit price before discount, at 6 decimals. For example, cost 100 × 1.20 =
            // 120.000000.
            decimal preciofm1 = Math.Round(costom1 * margen, 6);
            decimal importesfm1;
            decimal importenudinero;
            decimal importesfnudm1 = 0;
            decimal importenud = 0;
            decimal importenudieps = 0;
            string idimpuestos = ClassCotTempLoc.LeerCotDetImpuestoLista(idtemp);
            DataTable imp = ClassImpueLoc.LeerImpuestosPorIds(idimpuestos);
            decimal trasladoiva, trasladoieps;
            trasladoiva = 0;
            trasladoieps = 0;
            // ClassAb.GetTrasladoTasa fills the IVA and IEPS rates from the line's tax rows. The
            // unit total with tax below is built only when either rate is above 1.
            ClassAb.GetTrasladoTasa(imp, ref trasladoiva, ref trasladoieps);

            decimal totalrenglon = preciofm1;
            decimal totalrenglonNA = Math.Round(preciofm1, 2);
            // totalrenglon is the unit price with tax, before discount. When the check fails, it
            // stays at the unrounded 6-decimal price.
            if (trasladoiva > 1 || trasladoieps > 1)
            {
                decimal valtras = 0;
                decimal pn;
                // Finds the price with IEPS. If several rows have key "003", the last one wins.
                foreach (DataRow impr in imp.Rows)
                {
                    string clave = impr["imp_clavesat"].ToString();
                    decimal tasa = (Convert.ToDecimal(impr["imp_tasa"]) / 100M) + 1M;
                    if (clave == "003")//ieps
                    {
                        pn = Math.Round(preciofm1 * tasa, 6);
                        valtras = pn;
                    }
                }
                decimal traslado = 0;
                // Keys 001 and 002 are taxed on the price with IEPS when there is IEPS, otherwise
                // on the bare price. IEPS itself is on the bare price. For example, at 120 with a
                // rate of 16 on key 002 and 8 on IEPS: 20.74 + 9.60, for a total of 150.34.
                foreach (DataRow impr in imp.Rows)
                {
                    string clave = impr["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(impr["imp_tasa"]) / 100M;
                    string desc = impr["imp_descripcion"].ToString();
                    switch (clave)
                    {
                        case "001":
                        case "002":
                            if (valtras > 0)
                            {
                                traslado = traslado + Math.Round(valtras * tasa, 2);
                            }
                            else
                            {
                                traslado = traslado + Math.Round(preciofm1 * tasa, 2);
                            }
                            break;
                        case "003":
                            traslado = traslado + Math.Round(preciofm1 * tasa, 2);
                            break;
                    }
                }
                // Each tax is rounded to 2 decimals and then added to the price rounded to 2
                // decimals.
                totalrenglonNA = totalrenglonNA + traslado;
                totalrenglon = totalrenglonNA;
            }

            decimal des = 0;
            decimal desNA = 0;
            // The discount is a percent of the unit price. For example, 10% of 120 is 12 per unit.
            // At quantity 3 that makes des = 36, and the unit price drops to 108.
            if (descuento > 0)
            {
                descuento = descuento / 100M;
                // The per-unit discount is subtracted from preciofm1, so every figure after this
                // point uses the discounted price.
                decimal impDNA = Math.Round(preciofm1 * descuento, 6);
                des = Math.Round(cantidad * impDNA, 6);
                desNA = Math.Round(des, 2);
                preciofm1 = Math.Round(preciofm1 - impDNA, 6);

            }

            // The discount amount gets the same taxes as the price, using the same IEPS-first
            // rule. For example, 36 with a rate of 16 on key 002 gives 5.76, so des becomes 41.76.
            if (des > 0)
            {
                if (trasladoiva > 1 || trasladoieps > 1)
                {
                    decimal valtras = 0;
                    decimal pn;
                    foreach (DataRow impr in imp.Rows)
                    {
                        string clave = impr["imp_clavesat"].ToString();
                        decimal tasa = (Convert.ToDecimal(impr["imp_tasa"]) / 100M) + 1M;
                        if (clave == "003")//ieps
                        {
                            pn = Math.Round(des * tasa, 6);
                            valtras = pn;
                        }
                    }
                    decimal traslado = 0;
                    foreach (DataRow impr in imp.Rows)
                    {
                        string clave = impr["imp_clavesat"].ToString();
                        decimal tasa = Convert.ToDecimal(impr["imp_tasa"]) / 100M;
                        string desc = impr["imp_descripcion"].ToString();
                        switch (clave)
                        {
                            case "001":
                            case "002":
                                if (valtras > 0)
                                {
                                    traslado = traslado + Math.Round(valtras * tasa, 2);
                                }
                                else
                                {
                                    traslado = traslado + Math.Round(des * tasa, 2);
                                }
                                break;
                            case "003":
                                traslado = traslado + Math.Round(des * tasa, 2);
                                break;
                        }
                    }
                    // desNA is the discount rounded to 2 decimals, so the stored discount is that
                    // amount plus its rounded taxes.
                    des = desNA + traslado;
                }
            }

            // Line amount before tax: quantity × discounted unit price. For example, 3 × 108 =
            // 324.
            importenud = Math.Round(cantidad * preciofm1, 6);

            //SFM1
            foreach (DataRow impr in imp.Rows)
            {
                // Unit-price taxes after discount, kept apart from the line's taxes. These loops
                // depend only on the rows in imp, not on the rate check above.
                string clave = impr["imp_clavesat"].ToString();
                decimal tasa = (Convert.ToDecimal(impr["imp_tasa"]) / 100) + 1;
                if (clave == "003")//ieps
                {
                    importesfnudm1 = Math.Round(preciofm1 * tasa, 6);
                }
            }
            decimal pnc = 0;
            decimal pnc2 = 0;
            // pnc adds keys 001 and 002, based on the price with IEPS when it exists. pnc2 adds
            // IEPS. For example, 108 with a rate of 16 gives pnc = 17.28.
            foreach (DataRow impr in imp.Rows)
            {
                decimal tasa = Convert.ToDecimal(impr["imp_tasa"]) / 100;
                string clave = impr["imp_clavesat"].ToString();
                switch (clave)
                {
                    case "001":
                    case "002":
                        if (importesfnudm1 > 0)
                        {
                            pnc = pnc + Math.Round(importesfnudm1 * tasa, 2);
                        }
                        else
                        {
                            pnc = pnc + Math.Round(preciofm1 * tasa, 2);
                        }
                        break;
                    case "003":
                        pnc2 = pnc2 + Math.Round(preciofm1 * tasa, 2);
                        break;
                }
            }

            // The line's amount with IEPS is the base for keys 001 and 002 when the line has IEPS.
            foreach (DataRow impr in imp.Rows)
            {
                string clave = impr["imp_clavesat"].ToString();
                decimal tasa = (Convert.ToDecimal(impr["imp_tasa"]) / 100) + 1;
                if (clave == "003")//ieps
                {
                    importenudieps = Math.Round(importenud * tasa, 6);
                }
            }
            // Line taxes are rounded row by row. For example, 324 with a rate of 16 gives ivasm1 =
            // 51.84.
            foreach (DataRow impr in imp.Rows)
            {
                decimal tasa = Convert.ToDecimal(impr["imp_tasa"]) / 100;
                string clave = impr["imp_clavesat"].ToString();
                switch (clave)
                {
                    case "001":
                    case "002":
                        if (importenudieps > 0)
                        {
                            ivasm1 = ivasm1 + Math.Round(importenudieps * tasa, 2);
                        }
                        else
                        {
                            ivasm1 = ivasm1 + Math.Round(importenud * tasa, 2);
                        }
                        break;
                    case "003":
                        iepsm1 = iepsm1 + Math.Round(importenud * tasa, 2);
                        break;
                }

            }

            // Unit and line totals with tax. For example, 108.00 + 17.28 = 125.28 and 324.00 +
            // 51.84 = 375.84.
            decimal importesfm1M = Math.Round(preciofm1, 2);
            decimal importeM1M = Math.Round(importenud, 2);
            importesfm1 = importesfm1M + pnc + pnc2;
            importenudinero = importeM1M + ivasm1 + iepsm1;

            // Stores, in this order: the unit price with tax before discount, the unit price with
            // tax after discount, the line amount with tax, the discounted unit price at 6
            // decimals, the line amount before tax, the discount, and the two tax sums.
            ClassCotTempLoc.UpdateCotDetTotalesM1(idtemp, totalrenglon, importesfm1, importenudinero, preciofm1, importeM1M, des, ivasm1, iepsm1);
        }
    }
}
