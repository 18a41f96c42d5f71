/*
 * Handles the side-menu choices of the touch point-of-sale form, plus inventory adjustment and
 * reprinting the last ticket. Each menu method shows a modal menu form and then reads the choice
 * from shared state: this form's _OpcionSeleccionada or _Respuesta, or claseTemporalv.ModuloVenta.
 * It then dispatches on that string to an action. The credit report and the "apartados" and
 * "adomicilio" reports use two steps. A filter dialog runs first, its outcome is read from
 * claseTemporalv.Seleccionado and the report fields, and those values are then copied onto the
 * report form. Selection values are cleared before each menu is shown, so a choice from an earlier
 * run is not repeated.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmPVTouch : Form
    {
        #region Opciones del menú lateral - Versatil 2021
        /// <summary>
        /// Shows frmMenuDiversosPV as an owned modal dialog and reads the choice back from
        /// _OpcionSeleccionada once ShowDialog returns. An empty or unmatched value runs no case
        /// and only reaches FocusCodigo at the end.
        /// </summary>
        private void SeleccionarMenuDiversos()
        {
            CerrarImagenes();
            // Cleared before the dialog, so closing the menu without a choice leaves nothing to
            // match and no earlier action runs again.
            _OpcionSeleccionada = string.Empty;
            using (frmMenuDiversosPV form = new frmMenuDiversosPV())
            {
                // AddOwnedForm makes this form the dialog's Owner while it is open, and
                // RemoveOwnedForm drops that link once the modal loop ends. _Ventana tells the
                // menu which window called it.
                AddOwnedForm(form);
                form._Ventana = "frmPVTouch";
                form.ShowDialog();
                RemoveOwnedForm(form);
            }

            switch (_OpcionSeleccionada)
            {
                case "recibos":
                    BuscarRecibos();
                    break;
                case "ticketscancelados":
                    BuscarRecibosCancelados();
                    break;
                case "cotizar":
                    CotizarVenta();
                    break;
                case "cotizaciones":
                    SeleccionarCotizacion();
                    break;
                case "plantillas":
                    SeleccionarPlantillas();
                    break;
                case "aperturadecaja":
                    PedirAperturaDeCajaManual();
                    break;
                case "vendedores":
                    SeleccionarVendedor();
                    break;
                case "vendedoresreset":
                    // Reloads the salesperson from ClassO.IdUsuario directly instead of opening
                    // the picker that "vendedores" uses.
                    CargarVendedor(ClassO.IdUsuario);
                    break;
                case "creditos":
                    // The result of ClassC.NubeActualizadaNube(true) is stored in
                    // claseTemporalv.NubeActualizada, where other code can also read it. When it
                    // is false, no dialog opens and only the final FocusCodigo runs.
                    claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                    if (claseTemporalv.NubeActualizada)
                    {
                        // Nothing is passed to the filter dialog. The lines after it read its
                        // outcome only from claseTemporalv, and Seleccionado decides whether the
                        // report opens at all.
                        using (frmPorCobrarFiltros formpc = new frmPorCobrarFiltros())
                        {
                            formpc.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmPorCobrar formpc = new frmPorCobrar())
                            {
                                // Each filter value is copied from claseTemporalv onto
                                // frmPorCobrar before ShowDialog, because the report takes them
                                // through its fields. Unlike the other two reports, it uses
                                // underscore names, _IdM1 and _IdM2 for the two currency ids, and
                                // it also takes _Documentos.
                                formpc._IdsClientes = claseTemporalv.ListaIdsCliente;
                                formpc._IdVendedor = claseTemporalv.IdEmpleado;
                                formpc._Vendedor = claseTemporalv.Empleado;
                                formpc._FechaReporte = claseTemporalv.FechaReporte;
                                formpc._FechaInicio = claseTemporalv.FechaInicio;
                                formpc._FechaFin = claseTemporalv.FechaFin;
                                formpc._Documentos = claseTemporalv.Documentos;
                                formpc._FiltroReporte = claseTemporalv.FiltroReporte;
                                formpc._MonedaReporte = claseTemporalv.MonedaReporte;
                                formpc._IdM1 = claseTemporalv.IdMoneda1; // IdMoneda1
                                formpc._IdM2 = claseTemporalv.IdMoneda2;//IdMoneda2
                                formpc._OrdenReporte = claseTemporalv.OrdenReporte;
                                formpc._ModoReporte = claseTemporalv.ModoReporte;
                                formpc.ShowDialog();
                            }
                        }
                        // Focus returns to the code box whether or not the report was opened, as
                        // long as the cloud check passed.
                        txtCodigo.Focus();
                    }
                    break;
                case "apartados":
                    // This report is gated by ClassC.ValidConnectionSql("servodb", "SERVER", true)
                    // rather than by the cloud check. When it returns false, the case does
                    // nothing.
                    bool br = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (br)
                    {
                        using (frmApartadosFiltros formpc = new frmApartadosFiltros())
                        {
                            formpc.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmApartados formpc = new frmApartados())
                            {
                                // Same copy step as for credits, but onto frmApartados, whose
                                // properties carry no underscore, and with no Documentos value.
                                formpc.IdsClientes = claseTemporalv.ListaIdsCliente;
                                formpc.IdVendedor = claseTemporalv.IdEmpleado;
                                formpc.NombreVendedor = claseTemporalv.Empleado;
                                formpc.FechaReporte = claseTemporalv.FechaReporte;
                                formpc.FechaInicio = claseTemporalv.FechaInicio;
                                formpc.FechaFin = claseTemporalv.FechaFin;
                                formpc.FiltroReporte = claseTemporalv.FiltroReporte;
                                formpc.MonedaReporte = claseTemporalv.MonedaReporte;
                                formpc.IdMoneda1 = claseTemporalv.IdMoneda1;
                                formpc.IdMoneda2 = claseTemporalv.IdMoneda2;
                                formpc.OrdenReporte = claseTemporalv.OrdenReporte;
                                formpc.ModoReporte = claseTemporalv.ModoReporte;
                                formpc.ShowDialog();
                            }
                        }
                        txtCodigo.Focus();
                    }
                    break;
                case "adomicilio":
                    // Same gate and filter-then-report sequence as "apartados", using
                    // frmAdomiciliosFiltros and frmAdomicilios.
                    bool aor = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (aor)
                    {
                        using (frmAdomiciliosFiltros formpc = new frmAdomiciliosFiltros())
                        {
                            formpc.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmAdomicilios formpc = new frmAdomicilios())
                            {
                                formpc.IdsClientes = claseTemporalv.ListaIdsCliente;
                                formpc.IdVendedor = claseTemporalv.IdEmpleado;
                                formpc.NombreVendedor = claseTemporalv.Empleado;
                                formpc.FechaReporte = claseTemporalv.FechaReporte;
                                formpc.FechaInicio = claseTemporalv.FechaInicio;
                                formpc.FechaFin = claseTemporalv.FechaFin;
                                formpc.FiltroReporte = claseTemporalv.FiltroReporte;
                                formpc.MonedaReporte = claseTemporalv.MonedaReporte;
                                formpc.IdMoneda1 = claseTemporalv.IdMoneda1;
                                formpc.IdMoneda2 = claseTemporalv.IdMoneda2;
                                formpc.OrdenReporte = claseTemporalv.OrdenReporte;
                                formpc.ModoReporte = claseTemporalv.ModoReporte;
                                formpc.ShowDialog();
                            }
                        }
                        txtCodigo.Focus();
                    }
                    break;
                case "abrirgaveta":
                    // The drawer opens only when ClassAv.Permisos returns true for
                    // "abrircajondedinero". Without that permission, nothing is opened or
                    // recorded.
                    bool ok = ClassAv.Permisos(ClassO.Permisos, "abrircajondedinero");
                    if (ok)
                    {
                        // The drawer is opened first, using the T1 printer, drawer and pulse
                        // settings from ClassImpreLoc. The opening record is inserted afterwards,
                        // with this form's _idsuco, _idtero, _idcx and _idcz, the current user and
                        // DateTime.Now.
                        ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
                        ClassCxLoc.InsertAperturaCajonX(_idsuco, _idtero, _idcx, _idcz, ClassO.IdUsuario, DateTime.Now, string.Empty);
                    }
                    break;
                case "proveedores":
                    // Modal and disposed by the using block; nothing is read back from this form
                    // afterwards.
                    using (Versatil.frmProveedores form = new Versatil.frmProveedores())
                    {
                        form.ShowDialog();
                    }
                    break;
                case "envases":
                    SeleccionarEnvases();
                    break;
                case "cortesenvases":
                    using (Versatil.frmCortesEnvases form = new Versatil.frmCortesEnvases())
                    {
                        form.ShowDialog();
                    }
                    break;
                case "ajustarinventario":
                    AjustarInventarios();
                    break;
                case "inventarionormal":
                    InventariosNormal();
                    break;
                case "pedidosdeclientes":
                    SeleccionarPedidoDeCte();
                    break;
                case "pedidosctebasico":
                    SeleccionarPedidoCteBasico();
                    break;
                case "ventainfoextra":
                    break;
                case "escalasdeprecio":
                    SeleccionarEscala();
                    break;
                case "clientedireccion":
                    SeleccionarDireccion();
                    break;
                case "cortesdecaja":
                    SeleccionarMenuCortes();
                    break;
                case "retiros":
                    SeleccionarMenuRetiros();
                    break;
            }

            // Runs after every branch, including an empty or unmatched choice.
            FocusCodigo();
        }

        /// <summary>
        /// Shows the same menu form, but without ownership or _Ventana, and reads
        /// claseTemporalv.ModuloVenta instead of _OpcionSeleccionada. Some keys differ from the
        /// first method, for example "tickets" here against "recibos" there. Focus moves per case
        /// via FocusNumeroCodigo, so an unmatched value leaves focus where it was.
        /// </summary>
        private void SeleccionarMenuDiversos2()
        {
            // Reset so that a value left by another menu does not dispatch if this menu closes
            // without a choice.
            claseTemporalv.ModuloVenta = string.Empty;
            CerrarImagenes();
            using (Versatil.frmMenuDiversosPV form = new Versatil.frmMenuDiversosPV())
            {
                form.ShowDialog();
            }

            switch (claseTemporalv.ModuloVenta)
            {
                case "tickets":
                    BuscarRecibos();
                    break;
                case "ticketscancelados":
                    BuscarRecibosCancelados();
                    break;
                case "cotizaciones":
                    SeleccionarCotizacion();
                    break;
                case "plantillas":
                    SeleccionarPlantillas();
                    break;
                case "impuestosrestar":
                    break;
                case "impuestossumar":
                    break;
                case "aperturadecaja":
                    PedirAperturaDeCajaManual();
                    break;
                case "vendedores":
                    SeleccionarVendedor();
                    break;
                case "creditos":
                    claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                    if (claseTemporalv.NubeActualizada)
                    {
                        using (frmPorCobrarFiltros formpc = new frmPorCobrarFiltros())
                        {
                            formpc.ShowDialog();
                        }

                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmPorCobrar formpc = new frmPorCobrar())
                            {
                                formpc._IdsClientes = claseTemporalv.ListaIdsCliente;
                                formpc._IdVendedor = claseTemporalv.IdEmpleado;
                                formpc._Vendedor = claseTemporalv.Empleado;
                                formpc._FechaReporte = claseTemporalv.FechaReporte;
                                formpc._FechaInicio = claseTemporalv.FechaInicio;
                                formpc._FechaFin = claseTemporalv.FechaFin;
                                formpc._Documentos = claseTemporalv.Documentos;
                                formpc._FiltroReporte = claseTemporalv.FiltroReporte;
                                formpc._MonedaReporte = claseTemporalv.MonedaReporte;
                                formpc._IdM1 = claseTemporalv.IdMoneda1; // IdMoneda1
                                formpc._IdM2 = claseTemporalv.IdMoneda2;//IdMoneda2
                                formpc._OrdenReporte = claseTemporalv.OrdenReporte;
                                formpc._ModoReporte = claseTemporalv.ModoReporte;
                                formpc.ShowDialog();
                            }
                        }
                        // Inside the cloud check, so a failed check leaves focus unchanged.
                        FocusNumeroCodigo();
                    }
                    break;
                case "apartados":
                    bool br = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (br)
                    {
                        using (frmApartadosFiltros formpc = new frmApartadosFiltros())
                        {
                            formpc.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmApartados formpc = new frmApartados())
                            {
                                formpc.IdsClientes = claseTemporalv.ListaIdsCliente;
                                formpc.IdVendedor = claseTemporalv.IdEmpleado;
                                formpc.NombreVendedor = claseTemporalv.Empleado;
                                formpc.FechaReporte = claseTemporalv.FechaReporte;
                                formpc.FechaInicio = claseTemporalv.FechaInicio;
                                formpc.FechaFin = claseTemporalv.FechaFin;
                                formpc.FiltroReporte = claseTemporalv.FiltroReporte;
                                formpc.MonedaReporte = claseTemporalv.MonedaReporte;
                                formpc.IdMoneda1 = claseTemporalv.IdMoneda1;
                                formpc.IdMoneda2 = claseTemporalv.IdMoneda2;
                                formpc.OrdenReporte = claseTemporalv.OrdenReporte;
                                formpc.ModoReporte = claseTemporalv.ModoReporte;
                                formpc.ShowDialog();
                            }
                        }
                        FocusNumeroCodigo();
                    }
                    break;
                case "adomicilio":
                    bool aor = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (aor)
                    {
                        using (frmAdomiciliosFiltros formpc = new frmAdomiciliosFiltros())
                        {
                            formpc.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmAdomicilios formpc = new frmAdomicilios())
                            {
                                formpc.IdsClientes = claseTemporalv.ListaIdsCliente;
                                formpc.IdVendedor = claseTemporalv.IdEmpleado;
                                formpc.NombreVendedor = claseTemporalv.Empleado;
                                formpc.FechaReporte = claseTemporalv.FechaReporte;
                                formpc.FechaInicio = claseTemporalv.FechaInicio;
                                formpc.FechaFin = claseTemporalv.FechaFin;
                                formpc.FiltroReporte = claseTemporalv.FiltroReporte;
                                formpc.MonedaReporte = claseTemporalv.MonedaReporte;
                                formpc.IdMoneda1 = claseTemporalv.IdMoneda1;
                                formpc.IdMoneda2 = claseTemporalv.IdMoneda2;
                                formpc.OrdenReporte = claseTemporalv.OrdenReporte;
                                formpc.ModoReporte = claseTemporalv.ModoReporte;
                                formpc.ShowDialog();
                            }
                        }
                        FocusNumeroCodigo();
                    }
                    break;
                // Same permission gate and drawer-then-record order as in the first menu.
                case "abrirgaveta":
                    if (ClassAv.Permisos(ClassO.Permisos, "abrircajondedinero"))
                    {
                        ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
                        ClassCxLoc.InsertAperturaCajonX(_idsuco, _idtero, _idcx, _idcz, ClassO.IdUsuario, DateTime.Now, string.Empty);
                    }
                    // Unlike the report cases, focus is restored here even when the permission
                    // check fails.
                    FocusNumeroCodigo();
                    break;
                case "proveedores":
                    using (Versatil.frmProveedores form = new Versatil.frmProveedores())
                    {
                        form.ShowDialog();
                    }
                    FocusNumeroCodigo();
                    break;
                case "envases":
                    SeleccionarEnvases();
                    FocusNumeroCodigo();
                    break;
                case "cortesenvases":
                    using (Versatil.frmCortesEnvases form = new Versatil.frmCortesEnvases())
                    {
                        form.ShowDialog();
                    }
                    FocusNumeroCodigo();
                    break;
            }
        }

        /// <summary>
        /// Shows frmMenuCortesRetiros and dispatches on claseTemporalv.ModuloVenta. The three
        /// cash-movement forms require the "cobrar" permission. The supplier-payment and
        /// employee-voucher forms open without any check.
        /// </summary>
        private void SeleccionarMenuRetiros()
        {
            // Cleared first, so dismissing the menu runs none of the cases.
            claseTemporalv.ModuloVenta = string.Empty;
            CerrarImagenes();
            using (Versatil.frmMenuCortesRetiros form = new Versatil.frmMenuCortesRetiros())
            {
                form.ShowDialog();
            }
            switch (claseTemporalv.ModuloVenta)
            {
                case "cortesentradas":
                    // Without "cobrar", the form is not shown and focus is not moved.
                    if (ClassAv.Permisos(ClassO.Permisos, "cobrar"))
                    {
                        using (Versatil.frmCortesEntradas form = new Versatil.frmCortesEntradas())
                        {
                            form.ShowDialog();
                        }

                        FocusNumeroCodigo();
                    }
                    break;
                case "cortesretiros":
                    if (ClassAv.Permisos(ClassO.Permisos, "cobrar"))
                    {
                        using (Versatil.frmCortesRetiros form = new Versatil.frmCortesRetiros())
                        {
                            form.ShowDialog();
                        }

                        FocusNumeroCodigo();
                    }
                    break;
                case "cortesretirosboveda":
                    if (ClassAv.Permisos(ClassO.Permisos, "cobrar"))
                    {
                        using (Versatil.frmCortesRetirosBoveda form = new Versatil.frmCortesRetirosBoveda())
                        {
                            form.ShowDialog();
                        }

                        FocusNumeroCodigo();
                    }
                    break;
                case "cortespagoproveedor":
                    using (Versatil.frmCortesPagosaProveedor form = new Versatil.frmCortesPagosaProveedor())
                    {
                        form.ShowDialog();
                    }

                    FocusNumeroCodigo();
                    break;
                case "cortesvaleempleado":
                    using (Versatil.frmCortesValesaEmpleados form = new Versatil.frmCortesValesaEmpleados())
                    {
                        form.ShowDialog();
                    }

                    FocusNumeroCodigo();
                    break;
            }
        }

        /// <summary>
        /// Uses _Respuesta as a confirmation flag that is reset to false before the dialog. If it
        /// is still false afterwards, the method returns before CerrarImagenes and before the cut
        /// ids are refreshed. When it is true, the code dispatches on _OpcionSeleccionada.
        /// </summary>
        private void SeleccionarMenuCortes()
        {
            _Respuesta = false;
            using (Versatil.FrmMenuCortesDeCaja form = new Versatil.FrmMenuCortesDeCaja())
            {
                AddOwnedForm(form);
                // Passes this form's Name so the menu knows its caller; the owned-form link is set
                // up the same way as in SeleccionarMenuDiversos.
                form._Ventana = Name;
                form.ShowDialog();
                RemoveOwnedForm(form);
            }

            if (!_Respuesta)
            {
                return;
            }
            CerrarImagenes();
            switch (_OpcionSeleccionada)
            {
                // Each short key selects one cut action; "x", "z" and "p" open the cut views, and
                // the "cerrar" keys run the closing procedures.
                case "x":
                    CortesX();
                    break;
                case "z":
                    CortesZ();
                    break;
                case "p":
                    CortesP();
                    break;
                case "cortes":
                    CortesDeCaja();
                    break;
                case "cerrarx":
                    CerrarCorteX();
                    break;
                case "cerrarz":
                    CerrarCorteZ();
                    break;
            }

            // Runs after any confirmed choice, even one that matched no case. The Z id must be
            // read first, because the open X cut is looked up for that Z. This way the code that
            // uses _idcz and _idcx later, such as the drawer-opening record, sees values read
            // after the cut action.
            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
        }

        /// <summary>
        /// Shows FrmMenuCortesDeCaja without owner or _Ventana and dispatches on
        /// claseTemporalv.ModuloVenta, as that value stands after the dialog. Its keys
        /// ("cortesdecaja", "cortesz", "cortesx") are not the ones SeleccionarMenuCortes reads from
        /// _OpcionSeleccionada.
        /// </summary>
        private void MostrarCerradoRapidoSingle()
        {
            using (Versatil.FrmMenuCortesDeCaja form = new Versatil.FrmMenuCortesDeCaja())
            {
                form.ShowDialog();
            }

            switch (claseTemporalv.ModuloVenta)
            {
                case "cortesdecaja":
                    CortesDeCaja();
                    break;
                case "cortesz":
                    CerrarCorteZ();
                    break;
                case "cortesx":
                    CerrarCorteX();
                    break;
            }
        }

        /// <summary>
        /// Delegates the cloud menu to ClassAv.SeleccionarMenuNube, then refreshes the cloud icon.
        /// The flag is read after the call: true shows the import image and false shows the storm
        /// image.
        /// </summary>
        private void SeleccionarMenuNube()
        {
            ClassAv.SeleccionarMenuNube();
            FocusNumeroCodigo();
            pbNube.Image = claseTemporalv.NubeActualizada ? _imgnubeimportar : _imgnubetormenta;
        }

        private void SeleccionarFacturas()
        {
            // Unlike the other cloud-gated paths, this one stores the cloud check result and then
            // does nothing visible when it is false.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada)
            {
                // Finds an already open form named "frmCfdisFacturas". SingleOrDefault returns
                // null when none is open and throws if more than one has that name. This path
                // creates one only when none is found.
                var cfdis = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturas").SingleOrDefault();
                if (cfdis != null)
                {
                    // Restores a minimized or maximized window to normal before bringing it to the
                    // front.
                    cfdis.WindowState = FormWindowState.Normal;
                    cfdis.BringToFront();
                }
                else
                {
                    // Show is modeless, so the form outlives this method and is not wrapped in
                    // using; the invoices window stays open alongside the sale.
                    Versatil.frmCfdisFacturas formfa = new Versatil.frmCfdisFacturas();
                    formfa.Show();
                }
            }
        }
        #endregion

        #region Procesos especales
        /// <summary>
        /// Opens frmEditarCompraPre in "local" mode, flagged as called from the point of sale. The
        /// sale detail is cleared only when the dialog leaves claseTemporalv.Seleccionado true.
        /// </summary>
        private void AjustarInventarios()
        {
            using (frmEditarCompraPre formABM = new frmEditarCompraPre())
            {
                formABM._NubeLocal = "local";
                formABM._DesdePuntoDeVenta = true;
                formABM.ShowDialog();
            }

            // Seleccionado is the same shared flag the report filter dialogs set, so it is read
            // right after this dialog closes.
            if (claseTemporalv.Seleccionado)
            {
                BorrarDetalleBase();
            }


            // Cleared so a later menu that dispatches on ModuloVenta does not act on a value left
            // from here.
            claseTemporalv.ModuloVenta = string.Empty;

            txtCodigo.Focus();
        }

        /// <summary>
        /// Unlike AjustarInventarios, this always clears the sale detail after the inventory form
        /// closes, whatever was done in it.
        /// </summary>
        private void InventariosNormal()
        {
            using (frmInventarios formABM = new frmInventarios())
            {
                formABM.ShowDialog();
            }

            BorrarDetalleBase();

            txtCodigo.Focus();
        }

        /// <summary>
        /// async void wrapper that runs the reprint on a thread-pool thread through Task.Run, so
        /// the UI thread is not held during the reads and printing. Because it is async void,
        /// callers cannot await it or catch its exceptions.
        /// </summary>
        private async void ImprimirTicketCopiaAsync()
        {
            await Task.Run(() => ImprimirTicketCopia());
        }

        /// <summary>
        /// Reprints the most recent ticket. It returns silently when the "reimprimir" permission is
        /// missing or when UltimoTicketIngresado returns 0. Otherwise it loads the header, detail,
        /// payments, change, tax and ticket-format tables plus the cut rows for the ticket, and
        /// sends all of them to the printer routine.
        /// </summary>
        private void ImprimirTicketCopia()
        {
            bool br = ClassAv.Permisos(ClassO.Permisos, "reimprimir");
            if (!br)
            {
                return;
            }


            int IdTicket = ClassTicLoc.UltimoTicketIngresado();

            if (IdTicket == 0)
            {
                return;
            }


            // The five-argument reads receive _idsuco and _idtero twice, once next to IdTicket and
            // once again as the trailing pair.
            DataTable dt0 = ClassTicLoc.LeerRecibo(_idsuco, _idtero, IdTicket, _idsuco, _idtero);
            DataTable dt1 = ClassTicLoc.LeerReciboDetalle(_idsuco, _idtero, IdTicket, _idsuco, _idtero);
            DataTable dt2 = ClassTicLoc.LeerReciboPagosMostrar(_idsuco, _idtero, IdTicket, _idsuco, _idtero);
            DataTable dt3 = ClassTicLoc.LeerReciboFormasCambio(_idsuco, _idtero, IdTicket, _idsuco, _idtero);
            DataTable dt4 = ClassTicLoc.LeerReciboIvasImpPrint(_idsuco, _idtero, IdTicket, _idsuco, _idtero);
            DataTable dt5 = ClassTicLoc.LeerFormatoTicket(_idsuco);
            // The cut rows are read with ClassAb.Clocal as an extra argument, unlike the ticket
            // reads above.
            DataTable dt6 = ClassCxLoc.LeerCortesServicioRecibo(_idsuco, _idtero, IdTicket, ClassAb.Clocal);

            // When InventarioBinario is set, the detail table read above is discarded and replaced
            // by the grouped detail for the same ticket.
            if (ClassAmbArtLoc.InventarioBinario)
            {
                dt1 = ClassTicLoc.LeerReciboDetAgrupadoBinario(_idsuco, _idtero, IdTicket, _idsuco, _idtero);
            }

            // Only dt0 through dt4 go to DatatableWhithRows. An empty format table (dt5) or empty
            // cut rows (dt6) therefore do not stop the reprint.
            bool mostrarresultado = ClassAb.DatatableWhithRows(dt0, dt1, dt2, dt3, dt4);

            if (!mostrarresultado)
            {
                // Shows an information alert and prints nothing when the check on dt0 through dt4
                // fails.
                ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }

            // All seven tables are passed along with the ticket keys and the "imprimirrecibo" mode
            // string.
            ClassImpri.ImprimirTicketVentaCopia(_idsuco, _idtero, IdTicket, "imprimirrecibo", dt0, dt1, dt2, dt3, dt4, dt5, dt6);
        }
        #endregion

        /// <summary>
        /// Disposes the designer's components container only when disposing is true, that is, on an
        /// explicit Dispose rather than a finalizer run, and then lets the base Form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
