/*
 * Handles the line items of a quotation being edited: filling the dgvDetalle grid from a template,
 * picking a seller and a vehicle, deleting lines, and sending quantity and price edits through
 * calculator dialogs into the temporary detail store ClassCotTempLoc. Every dialog reports back
 * through claseTemporalv, whose Seleccionado flag is checked after the dialog closes and before
 * any result is read. Edits are written to the temporary store first; then
 * CalcularTotalRenglonM1/M2 recompute line totals, and CalcularTotales recomputes the document
 * totals after them. While the template, delete and clear methods change the grid, _ModificarGrid
 * is false, so ModificarLocal does nothing. CalcularTotalRenglonM1Base holds the line arithmetic:
 * price from cost and margin, a per-unit discount, then taxes layered so that "001"/"002" are
 * taken on top of the "003" amount when a "003" row exists.
 */
using DPUruNet;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Serialization;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizacion : Form
    {
        /// <summary>
        /// Adds every article of a chosen template to the grid, one row per detail row, then
        /// refreshes totals, capture and stock checks. If the dialog is cancelled, nothing is
        /// added, but the grid still gets focus at the end.
        /// </summary>
        private void SeleccionarPlantillas()
        {
            // Turned off for the whole method so that ModificarLocal ignores the cell values
            // written below. It is set back to true at the end on both paths.
            _ModificarGrid = false;
            using (frmArticulosPlantillas frmArticulosPlantillas = new frmArticulosPlantillas())
            {
                frmArticulosPlantillas.Seleccionar = true;
                frmArticulosPlantillas.ShowDialog();
            }
            // Seleccionado and IdPlantilla are read from the shared claseTemporalv only after the
            // dialog has closed. If Seleccionado is false, the template is not read.
            if (claseTemporalv.Seleccionado)
            {
                int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                DataTable dataTable = ClassArticulosFiltro.LeerArticuloFiltro(claseTemporalv.IdPlantilla);
                txtTelefono.Focus();
                // The detail rows give the article id, name, quantity, cost and margin. The branch
                // and the unit codes come from the article record loaded just below.
                DataTable dataTable2 = ClassArticulosFiltro.LeerArticuloFiltroDetalle(claseTemporalv.IdPlantilla);
                foreach (DataRow dataRow in dataTable2.Rows)
                {
                    int id = Convert.ToInt32(dataRow["plad_idarticulo"]);
                    // ClassArtLoc is a form field and is replaced on each pass, so after the loop
                    // it holds the last template article.
                    ClassArtLoc = new claseArticulosaLocal(id, idsucursal, 1);
                    string descripcion = dataRow["plad_nombrearticulo"].ToString();
                    string cantidad = dataRow["plad_cantidad"].ToString();
                    string cantidad2 = "0";
                    decimal preciounitario = Convert.ToDecimal(dataRow["plad_preciounitario"]);
                    string costom1 = dataRow["plad_costom1"].ToString();
                    string margen = dataRow["plad_margen"].ToString();
                    string umVimpre = ClassArtLoc.UmVimpre;
                    string umVimpre2 = ClassArtLoc.UmVimpre2;
                    string codigo = ClassArtLoc.CodigoAlterno;
                    // When an alternate code exists, both codes are shown on two lines, alternate
                    // first. For example, alternate "A-1" and code "100" display as "A-1" above
                    // "100".
                    if (codigo.Length > 0)
                    {
                        codigo = codigo + Environment.NewLine + ClassArtLoc.Codigo;
                    }
                    else
                    {
                        codigo = ClassArtLoc.Codigo;
                    }
                    // The new row is always the last one, so its index is RowCount - 1 right after
                    // Add.
                    dgvDetalle.Rows.Add(1);
                    int index = dgvDetalle.RowCount - 1;
                    // Stock, second quantity, all price, discount and tax cells start at zero.
                    // Only quantity, cost and margin come from the template, because
                    // CalcularTotalRenglonM1Base rebuilds the price from cost and margin.
                    dgvDetalle.Rows[index].Cells["dgvcExistencia"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcCantidad"].Value = cantidad;
                    dgvDetalle.Rows[index].Cells["dgvcUM"].Value = umVimpre;
                    dgvDetalle.Rows[index].Cells["dgvcExistencia2"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcCantidad2"].Value = cantidad2;
                    dgvDetalle.Rows[index].Cells["dgvcUM2"].Value = umVimpre2;
                    dgvDetalle.Rows[index].Cells["dgvcCodigoMostrar"].Value = codigo;
                    dgvDetalle.Rows[index].Cells["dgvcClaveProdSer"].Value = ClassArtLoc.CatClaveProdServ;
                    dgvDetalle.Rows[index].Cells["dgvcDescripcion"].Value = descripcion;
                    dgvDetalle.Rows[index].Cells["dgvcPrecioUnitario"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcImporteUnitario"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcCostoM1"].Value = costom1;
                    dgvDetalle.Rows[index].Cells["dgvcCostoM2"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcMargen"].Value = margen;
                    dgvDetalle.Rows[index].Cells["dgvcDescuento"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcPrecioSFM1"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcImporteSFM1"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcPrecioUnitarioSFM1"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcImporteUnitarioSFM1"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcDescuentoImporteM1"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcIvasM1"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcIepsM1"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcPrecioSFM2"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcImporteSFM2"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcPrecioUnitarioSFM2"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcImporteUnitarioSFM2"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcDescuentoImporteM2"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcIvasM2"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcIepsM2"].Value = 0;
                    dgvDetalle.Rows[index].Cells["dgvcIdArticulo"].Value = id;
                    // Every template row is tagged with price scale 1, whatever the article's
                    // usual scale.
                    dgvDetalle.Rows[index].Cells["dgvcIdEscalaPrecio"].Value = 1;
                    // Each row is recalculated right after it is filled. Both M1 and M2 take the
                    // row's idtemp here, as other callers do.
                    CalcularTotalRenglonM1(Convert.ToInt32(dgvDetalle.Rows[index].Cells["dgvcIdTemp"].Value));
                    CalcularTotalRenglonM2(Convert.ToInt32(dgvDetalle.Rows[index].Cells["dgvcIdTemp"].Value));
                }
                // With an empty template and an empty grid, ultimorenglon is -1 and the scroll and
                // selection below are skipped.
                int ultimorenglon = dgvDetalle.RowCount - 1;
                if (ultimorenglon >= 0)
                {
                    dgvDetalle.FirstDisplayedScrollingRowIndex = ultimorenglon;
                    dgvDetalle.Rows[ultimorenglon].Selected = true;
                }
                // Document totals are recalculated once after all rows, not once per row.
                CalcularTotales();
                MostrarCaptura();
                ValidarExistencias(false);
            }
            // Restored only after all grid writes and recalculations, so none of them reach
            // ModificarLocal.
            _ModificarGrid = true;
            dgvDetalle.Focus();
        }

        /// <summary>
        /// Clears the seller before showing the picker. A cancelled pick leaves _IdEmpleado at 0
        /// and the label at "VENDEDOR" instead of keeping the earlier seller.
        /// </summary>
        private void SeleccionarEmpleado()
        {
            _IdEmpleado = 0;
            _NombreEmpleado = string.Empty;
            lblVendedor.Text = "VENDEDOR";
            using (frmUsuarios frmUsuarios = new frmUsuarios())
            {
                frmUsuarios._Seleccionar = true;
                frmUsuarios.ShowDialog();
            }
            // The id and name both come from claseTemporalv, which the users dialog is read
            // through after it closes.
            if (claseTemporalv.Seleccionado)
            {
                _IdEmpleado = claseTemporalv.IdEmpleado;
                _NombreEmpleado = claseTemporalv.Empleado;
                lblVendedor.Text = _NombreEmpleado;
            }
        }

        /// <summary>
        /// Clears the vehicle, then opens the vehicle list limited to the current master client. A
        /// cancelled pick leaves _IdVehiculo at 0 and the label at "VEHICULO".
        /// </summary>
        private void SeleccionarVehiculo()
        {
            _IdVehiculo = 0;
            _DescripcionVehiculo = string.Empty;
            lblVehiculo.Text = "VEHICULO";
            using (frmClientesVehiculos frmClientesVehiculos = new frmClientesVehiculos())
            {
                frmClientesVehiculos._Seleccionar = true;
                // The picker receives _IdClienteMaster and _NombreClienteMaster, so these must be
                // set before this method runs.
                frmClientesVehiculos._IdCliente = _IdClienteMaster;
                frmClientesVehiculos._Cliente = _NombreClienteMaster;
                frmClientesVehiculos.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                // Only the vehicle id comes from the dialog. The description is read again through
                // claseTallerVehiculosLocal.
                ClassVehiculo = new claseTallerVehiculosLocal(claseTemporalv.TallerIdVehiculo);
                _IdVehiculo = claseTemporalv.TallerIdVehiculo;
                _DescripcionVehiculo = ClassVehiculo.Descripcion;
                lblVehiculo.Text = ClassVehiculo.Descripcion;
            }
        }

        /// <summary>
        /// Loads the address with the given id into ClassClienteDireccion, then loads the client
        /// that owns it into ClassClientes, replacing both fields.
        /// </summary>
        private void CargarDireccion(int IdDireccion)
        {
            ClassClienteDireccion = new claseClientesDireccionesLocal(IdDireccion);
            ClassClientes = new claseClientesaLocal(ClassClienteDireccion.IdCliente);
            string telefonos = string.Empty;
            // Telephone and mobile are joined with a single space. A blank value is skipped; when
            // only the mobile is present, the result starts with a space.
            if (ClassClientes.Telefono.Trim().Length > 0)
            {
                telefonos = ClassClientes.Telefono;
            }
            if (ClassClientes.Celular.Trim().Length > 0)
            {
                telefonos = telefonos + " " + ClassClientes.Celular;
            }
            string direccion = ClassClienteDireccion.Calle + " " + ClassClienteDireccion.Numext + " " + ClassClienteDireccion.Numint + " " + ClassClienteDireccion.Colonia + " " + ClassClienteDireccion.Municipio + " " + telefonos;
        }

        /// <summary>
        /// Deletes the line under the first selected cell from the temporary store, together with
        /// its tax rows, then refreshes the totals. The grid row is not removed here directly.
        /// </summary>
        private void BorrarDetalle()
        {
            _ModificarGrid = false;
            bool flag = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (flag)
            {
                // Only the first selected cell counts. With several rows selected, only that
                // cell's row is deleted.
                int rowIndex = dgvDetalle.SelectedCells[0].RowIndex;
                int idtemp = Convert.ToInt32(dgvDetalle.Rows[rowIndex].Cells["dgvcIdTemp"].Value);
                // The detail row and its tax rows are deleted by the same idtemp. Both are needed,
                // or tax rows would remain for a line that no longer exists.
                ClassCotTempLoc.DeleteCotDet(idtemp);
                ClassCotTempLoc.DeleteCotDetImpuesto(idtemp);
                // No line total is recalculated here; only the document totals are.
                CalcularTotales();
                MostrarCaptura();
            }
            _ModificarGrid = true;
        }

        /// <summary>
        /// Deletes every line whose quantity is zero or unreadable, after the user confirms.
        /// Nothing is deleted when ClassAb.GridWhithCellsSel reports false, and the question is not
        /// asked then.
        /// </summary>
        private void LimpiarDetalle()
        {
            _ModificarGrid = false;
            bool flag = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (flag)
            {
                // Alerta sets this.Respuesta. A negative answer leaves flag false and skips the
                // whole deletion.
                Alerta("question", "COTIZACIONES", "DESEA CONTINUAR ?");
                flag = (this.Respuesta ? true : false);
            }
            if (flag)
            {
                // The list starts with "0" so it is never empty. With zero-quantity rows 5 and 9
                // it becomes "0,5,9", and one call deletes them all.
                string ids = "0";
                foreach (DataGridViewRow dataGridViewRow in dgvDetalle.Rows)
                {
                    decimal cantidad = decimal.Zero;
                    // A value that cannot be converted leaves cantidad at zero, so such a row is
                    // also deleted. A null cell converts to zero as well.
                    try
                    {
                        cantidad = Convert.ToDecimal(dataGridViewRow.Cells["dgvcCantidad"].Value);
                    }
                    catch (Exception)
                    {
                    }
                    if (cantidad == decimal.Zero)
                    {
                        int idtemp = Convert.ToInt32(dataGridViewRow.Cells["dgvcIdTemp"].Value);
                        ids = ids + ",".ToString() + idtemp.ToString();
                    }
                }
                // Detail rows and their tax rows are deleted with the same id list.
                ClassCotTempLoc.DeleteCotDet(ids);
                ClassCotTempLoc.DeleteCotDetImpuesto(ids);
                CalcularTotales();
                MostrarCaptura();
                ValidarExistencias(false);
            }
            _ModificarGrid = true;
        }

        /// <summary>
        /// Sends a grid edit to the right handler by column name: either quantity column opens the
        /// quantity dialog, and the price column opens the price dialog.
        /// </summary>
        private void ModificarLocal(int renglon, int columna)
        {
            // Does nothing while _ModificarGrid is false, which is the case while other methods in
            // this class are writing to the grid.
            bool flag = ClassAb.GridWhithCellsSel(dgvDetalle, 0) && _ModificarGrid;
            if (flag)
            {
                // Any other column triggers no recalculation, only the capture refresh and the
                // stock check below.
                switch (dgvDetalle.Columns[columna].Name)
                {
                    case "dgvcCantidad":
                    case "dgvcCantidad2":
                        ModificarCantidadMaster(renglon);
                        break;
                    case "dgvcPrecioUnitario":
                        ModificarPrecioMaster(renglon);
                        break;
                }
                // Runs after any handled or unhandled column, so the stock check is redone after
                // every accepted edit.
                MostrarCaptura();
                ValidarExistencias(false);
            }
        }

        /// <summary>
        /// Asks for a new quantity for the line in grid row renglon, then recalculates and puts the
        /// selection back on that row.
        /// </summary>
        private void ModificarCantidadMaster(int renglon)
        {
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);
            ModificarCantidadBase(idtemp);
            // Line totals are recalculated here only when promotions are off. With promotions on,
            // only CalcularTotales runs after the quantity change.
            if (!ClassAmbVenLoc.ActivarPromociones)
            {
                CalcularTotalRenglonM1(idtemp);
                CalcularTotalRenglonM2(idtemp);
            }
            CalcularTotales();
            // Selection is restored last, after the totals are refreshed.
            SeleccionarRenglon(renglon);
        }

        /// <summary>
        /// Chooses the quantity dialog from the article type and stores the result by idtemp. It
        /// reads row 0 of the detail, so the idtemp must exist in the temporary store.
        /// </summary>
        private void ModificarCantidadBase(int idtemp)
        {
            DataTable dataTable = ClassCotTempLoc.LeerCotDet(idtemp);
            int idarticulo = Convert.ToInt32(dataTable.Rows[0]["cdt_idarticulo"]);
            string descripcion = dataTable.Rows[0]["cdt_descripcion"].ToString();
            decimal cantidad = Convert.ToDecimal(dataTable.Rows[0]["cdt_cantidad"], mexico);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassOr.IdSucursal, 1);
            // Combo and package are checked before the "pesado" attribute, so a combo or package
            // always gets the plain calculator.
            if (ClassArtLoc.Combo || ClassArtLoc.Paquete)
            {
                using (frmCalculadora frmCalculadora = new frmCalculadora())
                {
                    frmCalculadora._Titulo = "CANTIDAD";
                    // Starts at 1 instead of the line's current quantity. No decimal count is set
                    // in this branch.
                    frmCalculadora._Cantidad = decimal.One;
                    frmCalculadora.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    SetCantidad1(idtemp);
                }
            }
            else
            {
                ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
                // Weighed articles go to the weight calculator, which is given the current
                // quantity and PrecioM1. Its result is stored through SetPesado, which also
                // changes the margin.
                if (ClassAtriLoc.Atributos.Contains("pesado"))
                {
                    using (frmCalculadoraPeso frmCalculadoraPeso = new frmCalculadoraPeso())
                    {
                        frmCalculadoraPeso._IdArticulo = idarticulo;
                        frmCalculadoraPeso._Articulo = descripcion;
                        frmCalculadoraPeso._Cantidad = cantidad;
                        frmCalculadoraPeso._Precio = ClassArtLoc.PrecioM1;
                        frmCalculadoraPeso.ShowDialog();
                    }
                    if (claseTemporalv.Seleccionado)
                    {
                        SetPesado(idtemp);
                    }
                }
                else
                {
                    using (frmCalculadora frmCalculadora = new frmCalculadora())
                    {
                        frmCalculadora._Titulo = "CANTIDAD";
                        frmCalculadora._Cantidad = decimal.One;
                        // In this branch the plain calculator is limited to 2 decimals, unlike the
                        // combo/package branch above.
                        frmCalculadora._Decimales = 2;
                        frmCalculadora.ShowDialog();
                    }
                    if (claseTemporalv.Seleccionado)
                    {
                        SetCantidad1(idtemp);
                    }
                }
            }
        }

        /// <summary>
        /// Parses the first keypad value with the mexico culture and stores it as the line's
        /// quantity. Nothing else on the line changes.
        /// </summary>
        private void SetCantidad1(int idtemp)
        {
            decimal cantidad = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
            ClassCotTempLoc.UpdateCotDetCantidad1(idtemp, cantidad);
        }

        /// <summary>
        /// Stores a typed price as a margin, not as a price. ClassAb.GetMargen turns price, cost
        /// and tax rates into the margin that CalcularTotalRenglonM1Base later uses to rebuild the
        /// price from the cost.
        /// </summary>
        private void SetPrecio(int idtemp)
        {
            decimal precio = Convert.ToDecimal(claseTemporalv.Teclado[0], mexico);
            string listaId = ClassCotTempLoc.LeerCotDetImpuestoLista(idtemp);
            DataTable dataTable = ClassImpueLoc.LeerImpuestosPorIds(listaId);
            decimal traslado = decimal.Zero;
            decimal retenido = decimal.Zero;
            // The rates come from the line's own tax ids, so the margin matches the same taxes the
            // line totals use.
            ClassAb.GetTrasladoTasa(dataTable, ref traslado, ref retenido);
            decimal costo = decimal.Zero;
            if (_IdMoneda == ClassM1Loc.IdMoneda)
            {
                costo = ClassCotTempLoc.LeerCotDetCostoM1(idtemp);
            }
            else
            {
                costo = ClassCotTempLoc.LeerCotDetCostoM1(idtemp);
            }
            // Only the margin is written. The line totals stay stale until
            // CalcularTotalRenglonM1/M2 run, which ModificarPrecioMaster does next.
            decimal margen = ClassAb.GetMargen(precio, costo, traslado, retenido);
            ClassCotTempLoc.UpdateCotDetMargen(idtemp, margen);
        }

        /// <summary>
        /// Stores a weighed result as quantity plus the margin that matches the chosen price, in
        /// one update.
        /// </summary>
        private void SetPesado(int idtemp)
        {
            char[] separator = new char[] { '|' };
            // The keypad value has the form "quantity|price". For example, "1.250|80.00" gives
            // cantidad 1.250 and precio 80.00, both parsed with the mexico culture.
            string[] array = claseTemporalv.Teclado[0].Split(separator);
            decimal cantidad = Convert.ToDecimal(array[0], mexico);
            decimal precio = Convert.ToDecimal(array[1], mexico);
            string listaId = ClassCotTempLoc.LeerCotDetImpuestoLista(idtemp);
            DataTable dataTable = ClassImpueLoc.LeerImpuestosPorIds(listaId);
            decimal traslado = decimal.Zero;
            decimal retenido = decimal.Zero;
            ClassAb.GetTrasladoTasa(dataTable, ref traslado, ref retenido);
            decimal costo = decimal.Zero;
            if (_IdMoneda == ClassM1Loc.IdMoneda)
            {
                costo = ClassCotTempLoc.LeerCotDetCostoM1(idtemp);
            }
            else
            {
                costo = ClassCotTempLoc.LeerCotDetCostoM1(idtemp);
            }
            decimal margen = ClassAb.GetMargen(precio, costo, traslado, retenido);
            // Quantity and margin are written together, so the line never holds a new quantity
            // with an old margin.
            ClassCotTempLoc.UpdateCotDetMargenyCantidad(idtemp, margen, cantidad);
        }

        /// <summary>
        /// Unlike the quantity path, a price change always recalculates the line totals, whether
        /// promotions are on or off.
        /// </summary>
        private void ModificarPrecioMaster(int renglon)
        {
            int idtemp = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);
            ModificarPrecioBase(idtemp);
            CalcularTotalRenglonM1(idtemp);
            CalcularTotalRenglonM2(idtemp);
            CalcularTotales();
        }

        /// <summary>
        /// Chooses the price dialog from the article type. Combo and package come first, then
        /// weighed articles, then the plain calculator.
        /// </summary>
        private void ModificarPrecioBase(int idtemp)
        {
            DataTable dataTable = ClassCotTempLoc.LeerCotDet(idtemp);
            int idarticulo = Convert.ToInt32(dataTable.Rows[0]["cdt_idarticulo"]);
            string descripcion = dataTable.Rows[0]["cdt_descripcion"].ToString();
            decimal cantidad = Convert.ToDecimal(dataTable.Rows[0]["cdt_cantidad"], mexico);
            bool visible = true;
            // The calculator shows the icon of the currency the quotation uses: ClassM1Loc when
            // _IdMoneda matches it, otherwise ClassM2Loc.
            Image image = ClassM1Loc.Icono;
            if (_IdMoneda == ClassM1Loc.IdMoneda)
            {
                image = ClassM1Loc.Icono;
            }
            else
            {
                image = ClassM2Loc.Icono;
            }
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassOr.IdSucursal, 1);
            if (ClassArtLoc.Combo || ClassArtLoc.Paquete)
            {
                using (frmCalculadora frmCalculadora = new frmCalculadora())
                {
                    frmCalculadora._Titulo = "PRECIO";
                    frmCalculadora._Decimales = 2;
                    frmCalculadora._Bandera = image;
                    frmCalculadora._MostrarBandera = visible;
                    frmCalculadora.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    SetPrecio(idtemp);
                }
            }
            else if (ClassAtriLoc.Atributos.Contains("pesado"))
            {
                // Weighed articles change price through the weight dialog too, so a price edit can
                // also change the quantity through SetPesado.
                using (frmCalculadoraPeso frmCalculadoraPeso = new frmCalculadoraPeso())
                {
                    frmCalculadoraPeso._IdArticulo = idarticulo;
                    frmCalculadoraPeso._Articulo = descripcion;
                    frmCalculadoraPeso._Cantidad = cantidad;
                    frmCalculadoraPeso._Precio = ClassArtLoc.PrecioM1;
                    frmCalculadoraPeso.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    SetPesado(idtemp);
                }
            }
            else
            {
                using (frmCalculadora frmCalculadora = new frmCalculadora())
                {
                    frmCalculadora._Titulo = "PRECIO";
                    frmCalculadora._Decimales = 2;
                    frmCalculadora._Bandera = image;
                    frmCalculadora._MostrarBandera = visible;
                    frmCalculadora.ShowDialog();
                }
                if (claseTemporalv.Seleccionado)
                {
                    SetPrecio(idtemp);
                }
            }
        }

        /// <summary>
        /// Scrolls to row renglon and selects its description cell. Any failure, such as an index
        /// out of range, is swallowed and leaves the selection as it was.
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

        /// <summary>
        /// Same as the overload above, for the last row.
        /// </summary>
        private void SeleccionarRenglon()
        {
            try
            {
                // On an empty grid this is -1. Setting the scroll index then throws, and the catch
                // swallows it.
                int renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Selected = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds up the dgvcCantidad cell of every grid row. A value that Convert.ToDecimal rejects
        /// is skipped by the empty catch.
        /// </summary>
        private void MostrarCaptura()
        {
            decimal cantidad = decimal.Zero;
            foreach (DataGridViewRow dataGridViewRow in dgvDetalle.Rows)
            {
                try
                {
                    cantidad += Convert.ToDecimal(dataGridViewRow.Cells["dgvcCantidad"].Value);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Recalculates M1 line totals. If the temporary store has no detail rows, it does nothing.
        /// </summary>
        private void CalcularTotalRenglonM1(int idtempmaster)
        {
            DataTable dataTable = ClassCotTempLoc.LeerCotDet();
            bool flag = ClassAb.DatatableWhithRows(dataTable);
            if (flag)
            {
                int idtemp = 0;
                // With promotions on, every line is recalculated, and idtempmaster is ignored.
                bool activarPromociones = ClassAmbVenLoc.ActivarPromociones;
                if (activarPromociones)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        idtemp = Convert.ToInt32(dataRow["cdt_idtemp"]);
                        CalcularTotalRenglonM1Base(idtemp);
                    }
                }
                else
                {
                    idtemp = ((idtempmaster > 0) ? idtempmaster : ClassCotTempLoc.LeerIdTempMayorCotDet());
                    CalcularTotalRenglonM1Base(idtemp);
                }
            }
        }

        /// <summary>
        /// Recalculates the M1 totals of every line, whatever the promotions setting is.
        /// </summary>
        private void CalcularTotalRenglonM1all()
        {
            DataTable dataTable = ClassCotTempLoc.LeerCotDet();
            bool flag = ClassAb.DatatableWhithRows(dataTable);
            if (flag)
            {
                int idtemp = 0;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    idtemp = Convert.ToInt32(dataRow["cdt_idtemp"]);
                    CalcularTotalRenglonM1Base(idtemp);
                }
            }
        }

        /// <summary>
        /// M2 counterpart of CalcularTotalRenglonM1, with the same promotions rule and the same
        /// fallback to the highest idtemp.
        /// </summary>
        private void CalcularTotalRenglonM2(int idtempmaster)
        {
            DataTable dataTable = ClassCotTempLoc.LeerCotDet();
            bool flag = ClassAb.DatatableWhithRows(dataTable);
            if (flag)
            {
                int idtemp = 0;
                bool activarPromociones = ClassAmbVenLoc.ActivarPromociones;
                if (activarPromociones)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        idtemp = Convert.ToInt32(dataRow["cdt_idtemp"]);
                        CalcularTotalRenglonM2Base(idtemp);
                    }
                }
                else
                {
                    idtemp = ((idtempmaster > 0) ? idtempmaster : ClassCotTempLoc.LeerIdTempMayorCotDet());
                    CalcularTotalRenglonM2Base(idtemp);
                }
            }
        }

        /// <summary>
        /// Recalculates the M2 totals of every line, whatever the promotions setting is.
        /// </summary>
        private void CalcularTotalRenglonM2all()
        {
            DataTable dataTable = ClassCotTempLoc.LeerCotDet();
            bool flag = ClassAb.DatatableWhithRows(dataTable);
            if (flag)
            {
                int idtemp = 0;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    idtemp = Convert.ToInt32(dataRow["cdt_idtemp"]);
                    CalcularTotalRenglonM2Base(idtemp);
                }
            }
        }

        /// <summary>
        /// Works out and stores all M1 totals of one line from its stored cost, margin, discount,
        /// quantity and tax list. The line must exist, because row 0 is read without a check.
        /// </summary>
        private void CalcularTotalRenglonM1Base(int idtemp)
        {
            DataTable dataTable = ClassCotTempLoc.LeerCotDet(idtemp);
            int idarticulo = Convert.ToInt32(dataTable.Rows[0]["cdt_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dataTable.Rows[0]["cdt_cantidad"], mexico);
            decimal costom1 = Convert.ToDecimal(dataTable.Rows[0]["cdt_costom1"], mexico);
            decimal descuento = Convert.ToDecimal(dataTable.Rows[0]["cdt_descuento"], mexico);
            // Margin is stored as a percentage. Cost 50 with margin 30 gives factormargen = 1.30
            // and a price of 65.000000 before discount.
            decimal factormargen = decimal.One + Convert.ToDecimal(dataTable.Rows[0]["cdt_margen"], mexico) / new decimal(100);
            // preciounitario and precio start equal, but only preciounitario is reduced by the
            // discount below. precio keeps the undiscounted price used for precioreal.
            decimal preciounitario = Math.Round(costom1 * factormargen, 6);
            // Numbers used in the examples below: cost 50 and margin 30 give 65.000000.
            decimal precio = Math.Round(costom1 * factormargen, 6);
            decimal preciounitarioieps = decimal.Zero;
            decimal subtotalieps = decimal.Zero;
            decimal ivas = decimal.Zero;
            decimal ieps = decimal.Zero;
            decimal ivasunitario = decimal.Zero;
            decimal iepsunitario = decimal.Zero;
            string listaId = ClassCotTempLoc.LeerCotDetImpuestoLista(idtemp);
            DataTable dataTable2 = ClassImpueLoc.LeerImpuestosPorIds(listaId);
            decimal traslado = decimal.Zero;
            decimal retenido = decimal.Zero;
            ClassAb.GetTrasladoTasa(dataTable2, ref traslado, ref retenido);
            decimal precioreal = precio;
            // Rounding to 2 places happens once here. The taxes are added to this rounded value,
            // not to the 6-place price.
            decimal precioredondeado = Math.Round(precio, 2);
            // GetTrasladoTasa fills both rates as percentages, so "> 1" treats anything up to 1%
            // as no tax. In that case precioreal stays the unrounded price with no tax added.
            if (traslado > decimal.One || retenido > decimal.One)
            {
                decimal precioieps = decimal.Zero;
                foreach (DataRow dataRow in dataTable2.Rows)
                {
                    string clave = dataRow["imp_clavesat"].ToString();
                    decimal factor = decimal.One + Convert.ToDecimal(dataRow["imp_tasa"]) / new decimal(100);
                    // Only the last "003" row in the list sets precioieps. With more than one, the
                    // earlier ones are overwritten.
                    if (clave == "003")
                    {
                        precioieps = Math.Round(precio * factor, 6);
                    }
                }
                // Example with price 100, "003" at 8% and "002" at 16%: precioieps = 108,
                // impuestos = 8 + round(108 × 0.16, 2) = 8 + 17.28 = 25.28, and precioreal =
                // 125.28.
                decimal impuestos = decimal.Zero;
                foreach (DataRow dataRow2 in dataTable2.Rows)
                {
                    string clave = dataRow2["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(dataRow2["imp_tasa"]) / new decimal(100);
                    string descripcion = dataRow2["imp_descripcion"].ToString();
                    // Only the clave values "001", "002" and "003" add tax. Rows with any other
                    // clave are skipped by the continue.
                    if (!(clave == "001"))
                    {
                        if (!(clave == "002"))
                        {
                            if (!(clave == "003"))
                            {
                                continue;
                            }
                            impuestos += Math.Round(precio * tasa, 2);
                            continue;
                        }
                    }
                    // "001" and "002" use precioieps as their base when a "003" row set it,
                    // otherwise the plain price.
                    if (precioieps > decimal.Zero)
                    {
                        impuestos += Math.Round(precioieps * tasa, 2);
                        continue;
                    }
                    impuestos += Math.Round(precio * tasa, 2);
                }
                // precioreal is the price rounded to 2 places plus each tax rounded to 2 places, so
                // it can differ from rounding the grossed-up total once.
                precioreal = precioredondeado + impuestos;
            }
            // Both stay zero when the line has no discount.
            decimal descuentoimporte = decimal.Zero;
            decimal descuentoredondeado = decimal.Zero;
            // The discount is stored as a percentage and is applied per unit. Price 65 at 10% gives
            // descuentounitario = 6.5, a new preciounitario of 58.5, and with quantity 2 a line
            // discount descuentoimporte of 13.
            if (descuento > decimal.Zero)
            {
                // The stored discount is a percentage; from here on it is a fraction, so 10
                // becomes 0.10.
                descuento /= new decimal(100);
                decimal descuentounitario = Math.Round(preciounitario * descuento, 6);
                descuentoimporte = Math.Round(cantidad * descuentounitario, 6);
                descuentoredondeado = Math.Round(descuentoimporte, 2);
                preciounitario = Math.Round(preciounitario - descuentounitario, 6);
            }
            // When taxes apply, descuentoimporte is reset to the discount amount plus the taxes on
            // that amount, worked the same layered way as the price. descuentoredondeado keeps the
            // plain rounded discount.
            if (descuentoimporte > decimal.Zero && (traslado > decimal.One || retenido > decimal.One))
            {
                decimal impuestosdescuento = decimal.Zero;
                decimal descuentoieps = decimal.Zero;
                // Follows the same two-pass order as the price: first the "003" grossed-up base,
                // then each rate applied to it.
                foreach (DataRow dataRow3 in dataTable2.Rows)
                {
                    string clave = dataRow3["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(dataRow3["imp_tasa"]) / new decimal(100);
                    if (clave == "003")
                    {
                        // Here the "003" base is the discount grossed up by the rate, set the
                        // same way as precioieps.
                        descuentoieps = Math.Round(descuentoimporte * (decimal.One + tasa), 6);
                    }
                }
                // Example: discount 13 with only "002" at 16% gives descuentoieps 0 and
                // impuestosdescuento = round(13 × 0.16, 2) = 2.08, so descuentoimporte becomes
                // 15.08.
                foreach (DataRow dataRow4 in dataTable2.Rows)
                {
                    string clave = dataRow4["imp_clavesat"].ToString();
                    decimal tasa = Convert.ToDecimal(dataRow4["imp_tasa"]) / new decimal(100);
                    string descripcion = dataRow4["imp_descripcion"].ToString();
                    if (!(clave == "001"))
                    {
                        if (!(clave == "002"))
                        {
                            if (!(clave == "003"))
                            {
                                continue;
                            }
                            impuestosdescuento += Math.Round(descuentoimporte * tasa, 2);
                            continue;
                        }
                    }
                    // "001"/"002" on the discount are taken on descuentoieps when it is positive,
                    // otherwise on the discount itself.
                    if (descuentoieps > decimal.Zero)
                    {
                        impuestosdescuento += Math.Round(descuentoieps * tasa, 2);
                        continue;
                    }
                    impuestosdescuento += Math.Round(descuentoimporte * tasa, 2);
                }
                descuentoimporte = descuentoredondeado + impuestosdescuento;
            }
            // subtotal is the line subtotal: quantity times the discounted unit price, rounded to 6
            // places before any tax.
            decimal subtotal = Math.Round(cantidad * preciounitario, 6);
            // Unlike the precioreal block, this loop and the ones after it have no
            // traslado/retenido check, so every listed tax adds to the totals below.
            foreach (DataRow dataRow5 in dataTable2.Rows)
            {
                string clave = dataRow5["imp_clavesat"].ToString();
                decimal factor = decimal.One + Convert.ToDecimal(dataRow5["imp_tasa"]) / new decimal(100);
                // preciounitarioieps is the discounted unit price grossed up by "003". It feeds
                // ivasunitario, the per-unit "001"/"002" tax.
                if (clave == "003")
                {
                    preciounitarioieps = Math.Round(preciounitario * factor, 6);
                }
            }
            foreach (DataRow dataRow6 in dataTable2.Rows)
            {
                decimal tasa = Convert.ToDecimal(dataRow6["imp_tasa"]) / new decimal(100);
                string clave = dataRow6["imp_clavesat"].ToString();
                if (!(clave == "001"))
                {
                    if (!(clave == "002"))
                    {
                        if (!(clave == "003"))
                        {
                            continue;
                        }
                        // iepsunitario is per-unit "003" tax, and ivasunitario collects per-unit
                        // "001"/"002". They are kept apart so the later totals can add them
                        // separately.
                        iepsunitario += Math.Round(preciounitario * tasa, 2);
                        continue;
                    }
                }
                // Example: discounted unit price 58.5 with only "002" at 16% gives
                // preciounitarioieps 0 and ivasunitario = round(58.5 × 0.16, 2) = 9.36.
                if (preciounitarioieps > decimal.Zero)
                {
                    ivasunitario += Math.Round(preciounitarioieps * tasa, 2);
                    continue;
                }
                ivasunitario += Math.Round(preciounitario * tasa, 2);
            }
            foreach (DataRow dataRow7 in dataTable2.Rows)
            {
                string clave = dataRow7["imp_clavesat"].ToString();
                decimal factor = decimal.One + Convert.ToDecimal(dataRow7["imp_tasa"]) / new decimal(100);
                if (clave == "003")
                {
                    // The same layering repeated at line level. ivas is the "001"/"002" tax and
                    // ieps the "003" tax on the whole subtotal.
                    subtotalieps = Math.Round(subtotal * factor, 6);
                }
            }
            // Line-level taxes are worked on the whole subtotal, not as per-unit tax times
            // quantity, so rounding can make them differ from quantity × ivasunitario.
            foreach (DataRow dataRow8 in dataTable2.Rows)
            {
                decimal tasa = Convert.ToDecimal(dataRow8["imp_tasa"]) / new decimal(100);
                string clave = dataRow8["imp_clavesat"].ToString();
                if (!(clave == "001"))
                {
                    if (!(clave == "002"))
                    {
                        if (!(clave == "003"))
                        {
                            continue;
                        }
                        ieps += Math.Round(subtotal * tasa, 2);
                        continue;
                    }
                }
                // Example: quantity 2 at 58.5 gives subtotal 117; with only "002" at 16%, ivas =
                // 18.72 and importeconimpuestos = 135.72.
                if (subtotalieps > decimal.Zero)
                {
                    ivas += Math.Round(subtotalieps * tasa, 2);
                    continue;
                }
                ivas += Math.Round(subtotal * tasa, 2);
            }
            // In the same example, precioconimpuestos = 58.50 + 9.36 = 67.86.
            decimal preciounitarioredondeado = Math.Round(preciounitario, 2);
            decimal subtotalredondeado = Math.Round(subtotal, 2);
            // Each tax was rounded to 2 places on its own before being summed, so these totals are
            // sums of rounded parts. Order matters: preciounitario must already be discounted here.
            decimal precioconimpuestos = preciounitarioredondeado + ivasunitario + iepsunitario;
            decimal importeconimpuestos = subtotalredondeado + ivas + ieps;
            // Writes every M1 figure in one call. preciounitario is stored at 6 places, while the
            // subtotal is stored rounded to 2.
            ClassCotTempLoc.UpdateCotDetTotalesM1(idtemp, precioreal, precioconimpuestos, importeconimpuestos, preciounitario, subtotalredondeado, descuentoimporte, ivas, ieps);
        }
    }
}
