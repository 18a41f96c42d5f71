/*
 * Handles part of the touch point-of-sale form: checks run before a sale, loading and switching
 * the two sale currencies, clearing the captured ticket, and the modal menus for sundry options,
 * cash cuts and withdrawals. Each menu is a dialog whose choice is read from a shared field
 * (_OpcionSeleccionada or claseTemporalv.ModuloVenta) after it closes, so that field is cleared
 * before the dialog opens. Currency state lives in ClassM1Loc, ClassM2Loc, _idmonedaventa and
 * _monedaventa, and CargarMonedas has to run before anything that reads the exchange rate.
 * Clearing the ticket always goes through BorrarDetalleBase, which the delete, inventory and
 * adjustment paths share, and the last-ticket reprint runs on a thread-pool task.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Versatil
{
    public partial class frmPVTouchDinamico : Form
    {
        /// <summary>
        /// With the check on, returns true only when a Z cut exists, is still open and was started
        /// today; any failed step skips the later ones, so the row reads below only run once the
        /// table is known to have rows.
        /// </summary>
        bool ValidarFechaCorteZ()
        {
            // Starts true so the first step runs; each later block runs only while every earlier
            // step has passed.
            bool resultado = true;
            DataTable dtCorteZ = new DataTable();

            // This setting gates the whole check; when it is off the method returns true without
            // reading any cut.
            if (!ClassAmbVenLoc.ValidarFechaCorteZ) return true;

            if (resultado)
            {
                // Loads the current Z cut (argument 1) as a single row; an empty table gives false
                // with no alert, so the row reads below are never reached on a missing cut.
                int idcorteztemp = ClassOf.ActualCorteZ(1);
                dtCorteZ = ClassCzLoc.LeerCorteZSingle(idcorteztemp);
                resultado = ClassAb.DatatableWhithRows(dtCorteZ);
            }

            if (resultado)
            {
                // A closed cut fails the check silently, with no alert; only the date mismatch
                // below warns the user.
                bool cerrado = Convert.ToBoolean(dtCorteZ.Rows[0]["corz_cerrado"]);
                resultado = !cerrado;
            }

            if (resultado)
            {
                DateTime fecha = Convert.ToDateTime(dtCorteZ.Rows[0]["corz_horainicio"]);
                // Compares calendar dates only: a cut started at 23:50 yesterday fails at 00:05
                // today and triggers the warning asking to close the Z cut.
                resultado = DateTime.Now.Date == fecha.Date;
                if (!resultado)
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Advertencia, "CORTE Z", "CERRAR CORTE Z");
                }
            }

            return resultado;
        }
        /// <summary>
        /// Returns false and warns to make a vault withdrawal once the accumulated cash count
        /// reaches the configured maximum. The check is skipped, and the result is true, unless
        /// alerts are enabled and an X cut is open (_idcortex &gt; 0). The comparison is inclusive:
        /// with a maximum of 5000, an accumulated 5000 blocks and 4999.99 passes.
        /// </summary>
        bool ValidarAcumuladoArqueo()
        {
            bool resultado = true;

            bool validar = ClassO.AlertasArqueo && _idcortex > 0;

            if (validar)
            {
                decimal acumuladoarqueo = FormaArqueoAcumulado();

                if (acumuladoarqueo >= ClassO.MaximoArqueo)
                {
                    ClassAv.Alerta(ZalviVan.TipoAlerta.Advertencia, "CORTES DE CAJA", "HACER RETIRO A BOVEDA");
                    resultado = false;
                }
            }
            
            return resultado;
        }
        /// <summary>
        /// Returns true on every call, so callers that test it are never blocked by it.
        /// </summary>
        bool ValidarExistencias()
        {
            bool resultado = true;
            return resultado;
        }
        /// <summary>
        /// Returns true on every call, so callers that test it are never blocked by it.
        /// </summary>
        bool ValidarCantidadesPrecios()
        {
            bool resultado = true;
            return resultado;
        }
        /// <summary>
        /// Opens the current X cut with zero cash, cheques and expenses, keeping the second
        /// currency's exchange rate as it is, and writes that rate to both currency records.
        /// </summary>
        void GuardarAutoApertura()
        {
            string efectivo = "0";
            string cheques = "0";
            string gastos = "0";

            // The Z cut number has to be obtained first because the X cut lookup takes it as an
            // argument.
            int idcz = ClassCzLoc.NumeroCorteZ(ClassO.IdUsuario, ClassO.Usuario);
            int idcx = ClassCxLoc.NumeroCorteX(idcz, ClassO.IdUsuario, ClassO.Usuario);


            int idmoneda = ClassM2Loc.IdMoneda;
            string tipocambio = ClassM2Loc.TipoCambioStr;
            // The opening amounts and the rate are passed as strings, so the zero amounts are the
            // literal "0".
            ClassCxLoc.UpdateAperturaX(idcx, efectivo, cheques, tipocambio, gastos);
            ClassM2Loc.UpdateTipoCambio(idmoneda, tipocambio);

            //actualizar clasemoneda para subir a la nube
            long siguiente = ClassMon.SiguienteConsecutivo();
            // The rate is also written under the next consecutive number from the second currency
            // store, as the existing note says, for upload to the cloud.
            ClassMon.UpdateMoneda(siguiente, idmoneda, tipocambio);
        }

        /// <summary>
        /// Rebuilds both currency objects from their stored ids and shows the sale exchange rate.
        /// Each id is read through the current instance before that instance is replaced, so
        /// ClassM1Loc and ClassM2Loc must already exist when this runs.
        /// </summary>
        void CargarMonedas()
        {


            //MONEDA 1
            int idm1 = ClassM1Loc.LeerMonedaUnoId();
            // Replacing the instance reloads that currency's description, symbol and id from the
            // stored record.
            ClassM1Loc = new ZalviVan.claseMonedasLocal(idm1);
            //MONEDA 2
            int idm2 = ClassM2Loc.LeerMonedaDosId();
            // The exchange rate and operation used in ticket totals come from this second-currency
            // instance.
            ClassM2Loc = new ZalviVan.claseMonedasLocal(idm2);
            //TIPO CAMBIO 
            _tipocambioventa = ClassM2Loc.TipoCambio;
            //TC
            lblTipoCambio.Text = "TC " + _tipocambioventa.ToString("##0.00##");
        }
        /// <summary>
        /// Toggles the sale currency: if the current currency is the first it switches to the
        /// second, and any other value, including an unset one, switches to the first. After the
        /// toggle the detail rows are recalculated, promotions reapplied, and the totals shown
        /// again.
        /// </summary>
        void CambiarMonedasTerminar()
        {
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                _idmonedaventa = ClassM2Loc.IdMoneda;
                _monedaventa = ClassM2Loc.Descripcion;
            }
            else
            {
                _idmonedaventa = ClassM1Loc.IdMoneda;
                _monedaventa = ClassM1Loc.Descripcion;
            }

            //REDONDEAR LOS TOTALES DEL DETALLE A 2 DECIMALES PARA QUE EL PRECIO NORMAL SE CUADRE CON EL IMPUESTO, TOTAL Y SUBTOTAL
            ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            //APLICAR SOLO PROMOCIONES; PARA ESTE PUNTO YA DIVIDIO PRECIO NORMAL ENTRE IMPUESTO
            //PRECIO IMPUESTO SE TOMA SIEMPRE ENTERO; EL RESTANTE ES PROMOCION
            ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio, _idalmacenventa, _idalmacenespecial);

            // Runs last so the labels reflect the rows that were just recalculated and repriced.
            CalcularTotales();
        }
        /// <summary>
        /// Puts the sale back in the first currency and zeroes both total labels; the second label
        /// keeps its currency symbol, for example "0.00 $".
        /// </summary>
        void CasarMonedaPrincipal()
        {
            _idmonedaventa = ClassM1Loc.IdMoneda;
            _monedaventa = ClassM1Loc.Descripcion;

            lblTotalM1.Text = "0.00";
            lblTotalM2.Text = "0.00 " + ClassM2Loc.Simbolo;
        }
        /// <summary>
        /// Reloads settings and currencies after a till opening and recalculates the ticket with
        /// the fresh rate.
        /// </summary>
        void RefreshAperturaDeCaja()
        {
            // Reloading settings first matters because MonedaDeTrabajo reads SoloM1 from this new
            // instance.
            ClassO = new ZalviVan.claseMireDor(1);

            // Must run before MonedaDeTrabajo, which may overwrite the "TC" label that this sets.
            CargarMonedas();
            MonedaDeTrabajo();

            ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            // Recalculates the rows with the second currency's operation before the totals are
            // redrawn.
            Totales(-1);
        }
        /// <summary>
        /// Shows the first currency's symbol in place of the exchange rate when only that currency
        /// is in use; otherwise the label keeps the "TC" text from CargarMonedas.
        /// </summary>
        void MonedaDeTrabajo()
        {
            if (ClassO.SoloM1)
            {
                lblTipoCambio.Text = "TOTAL " + ClassM1Loc.Simbolo;
            }
        }
        void BorrarDetalle()
        {
        }
        /// <summary>
        /// Clears the whole captured ticket only after three gates: the ticket has rows, the user
        /// confirms, and the user holds the removal permission or an administrator authenticates.
        /// An empty ticket skips every prompt and only refocuses the code field.
        /// </summary>
        void BorrarDetalleTodo()
        {
            DataTable dt = ClassTicTempLoc.LeerCTicketDet();

            bool resultado = ClassAb.DatatableWhithRows(dt);
            if (resultado)
            {
                string message = "BORRARA TODA LA CAPTURA" + Environment.NewLine + "DESEA CONTINUAR ?";
                // Reset to false before the dialog, which receives this form; the answer is read
                // back from _Respuesta, so a dialog that leaves it unset counts as "no".
                _Respuesta = false;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Pregunta, "VENTA", message, this);
                resultado = _Respuesta;
            }

            if (resultado)
            {
                // When the user lacks the permission, an administrator login is requested for the
                // same permission key in a non-blocking window, and its outcome is again read from
                // _Respuesta.
                resultado = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");
                if (!resultado)
                {
                    string titulo = "ADMINISTRADOR";
                    string permiso = "quitararticuloscapturados";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    resultado = _Respuesta;
                }
            }

            if (resultado)
            {
                BorrarDetalleBase();
            }

            // Focus returns to the code field whether or not anything was deleted.
            FocusCodigo();
        }
        /// <summary>
        /// Resets the sale to its defaults: first currency, general-public customer, the logged-in
        /// user as seller, and empty temporary tables for this branch and terminal (_idsuco,
        /// _idtero). Pending state, the dining mode ("paracomedor") and the picture panel are reset
        /// as well. CalcularTotales runs last so the labels show the empty ticket.
        /// </summary>
        void BorrarDetalleBase()
        {
            CasarMonedaPrincipal();
            CargarPublicoGeneral();
            CargarVendedor(ClassO.IdUsuario);
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            ResetPendiente();
            SetComedor("paracomedor");
            CargarDetalleFotoFamDep();
            CalcularTotales();
        }
        void ModificarDetalle()
        {
        }
        /// <summary>
        /// Shows the sundry-options menu as a dialog owned by this form and acts on the choice. The
        /// choice is read from _OpcionSeleccionada after the dialog closes; clearing it first means
        /// a dialog closed without a choice matches no case. Focus returns to the code field
        /// whichever case ran.
        /// </summary>
        void SeleccionarMenuDiversos()
        {
            _OpcionSeleccionada = string.Empty;
            using (frmMenuDiversosPV f = new frmMenuDiversosPV())
            {
                // Ownership is added only for the life of the dialog and removed once it closes;
                // _Ventana passes this form's name to the menu.
                AddOwnedForm(f);
                f._Ventana = "frmPVTouchDinamico";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            switch (_OpcionSeleccionada)
            {
                case "recibos":
                    break;
                case "ticketscancelados":
                    break;
                case "cotizar":

                    break;
                case "cotizaciones":
                    break;
                case "plantillas":
                    break;
                case "aperturadecaja":
                    // Every recognised option hands off to a method or dialog; cases with an empty
                    // body do nothing here.
                    PedirAperturaDeCajaManual();
                    break;
                case "vendedores":
                    SeleccionarVendedor();
                    break;
                case "vendedoresreset":
                    CargarVendedor(ClassO.IdUsuario);
                    break;
                case "creditos":
                    // Credits need the cloud check to pass; the result is stored in
                    // claseTemporalv.NubeActualizada, and on failure nothing opens and focus is
                    // not set here. The filter dialog fills claseTemporalv, and the report opens
                    // only when claseTemporalv.Seleccionado is true, with each filter value copied
                    // into it.
                    claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                    if (claseTemporalv.NubeActualizada)
                    {
                        using (frmPorCobrarFiltros f = new frmPorCobrarFiltros())
                        {
                            f.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmPorCobrar f = new frmPorCobrar())
                            {
                                f._IdsClientes = claseTemporalv.ListaIdsCliente;
                                f._IdVendedor = claseTemporalv.IdEmpleado;
                                f._Vendedor = claseTemporalv.Empleado;
                                f._FechaReporte = claseTemporalv.FechaReporte;
                                f._FechaInicio = claseTemporalv.FechaInicio;
                                f._FechaFin = claseTemporalv.FechaFin;
                                f._Documentos = claseTemporalv.Documentos;
                                f._FiltroReporte = claseTemporalv.FiltroReporte;
                                f._MonedaReporte = claseTemporalv.MonedaReporte;
                                f._IdM1 = claseTemporalv.IdMoneda1;
                                f._IdM2 = claseTemporalv.IdMoneda2;
                                f._OrdenReporte = claseTemporalv.OrdenReporte;
                                f._ModoReporte = claseTemporalv.ModoReporte;
                                f.ShowDialog();
                            }
                        }
                        txtCodigo.Focus();
                    }
                    break;
                case "apartados":
                    // Layaways and home deliveries are gated by a SQL connection check against
                    // "servodb" rather than the cloud check, then follow the same
                    // filter-then-report pattern through claseTemporalv.
                    bool conectado1 = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (conectado1)
                    {
                        using (frmApartadosFiltros f = new frmApartadosFiltros())
                        {
                            f.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmApartados f = new frmApartados())
                            {
                                f.IdsClientes = claseTemporalv.ListaIdsCliente;
                                f.IdVendedor = claseTemporalv.IdEmpleado;
                                f.NombreVendedor = claseTemporalv.Empleado;
                                f.FechaReporte = claseTemporalv.FechaReporte;
                                f.FechaInicio = claseTemporalv.FechaInicio;
                                f.FechaFin = claseTemporalv.FechaFin;
                                f.FiltroReporte = claseTemporalv.FiltroReporte;
                                f.MonedaReporte = claseTemporalv.MonedaReporte;
                                f.IdMoneda1 = claseTemporalv.IdMoneda1;
                                f.IdMoneda2 = claseTemporalv.IdMoneda2;
                                f.OrdenReporte = claseTemporalv.OrdenReporte;
                                f.ModoReporte = claseTemporalv.ModoReporte;
                                f.ShowDialog();
                            }
                        }

                        txtCodigo.Focus();
                    }
                    break;
                case "adomicilio":
                    bool conectado2 = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (conectado2)
                    {
                        using (frmAdomiciliosFiltros f = new frmAdomiciliosFiltros())
                        {
                            f.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmAdomicilios f = new frmAdomicilios())
                            {
                                f.IdsClientes = claseTemporalv.ListaIdsCliente;
                                f.IdVendedor = claseTemporalv.IdEmpleado;
                                f.NombreVendedor = claseTemporalv.Empleado;
                                f.FechaReporte = claseTemporalv.FechaReporte;
                                f.FechaInicio = claseTemporalv.FechaInicio;
                                f.FechaFin = claseTemporalv.FechaFin;
                                f.FiltroReporte = claseTemporalv.FiltroReporte;
                                f.MonedaReporte = claseTemporalv.MonedaReporte;
                                f.IdMoneda1 = claseTemporalv.IdMoneda1;
                                f.IdMoneda2 = claseTemporalv.IdMoneda2;
                                f.OrdenReporte = claseTemporalv.OrdenReporte;
                                f.ModoReporte = claseTemporalv.ModoReporte;
                                f.ShowDialog();
                            }
                        }

                        txtCodigo.Focus();
                    }
                    break;
                case "abrirgaveta":
                    // The cash drawer opens only with permission, in this menu as in the older one below.
                    bool permiso = ClassAv.Permisos(ClassO.Permisos, "abrircajondedinero");
                    if (permiso)
                    {
                        ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
                        // Each drawer opening is recorded with branch, terminal, X and Z cut ids,
                        // user and current time; a denied permission neither opens nor records
                        // anything.
                        ClassCxLoc.InsertAperturaCajonX(_idsuco, _idtero, _idcortex, _idcortez, ClassO.IdUsuario, DateTime.Now, string.Empty);
                    }
                    break;
                case "proveedores":
                    using (frmProveedores f = new frmProveedores())
                    {
                        f.ShowDialog();
                    }
                    break;
                case "envases":

                    break;
                case "cortesenvases":
                    using (frmCortesEnvases f = new frmCortesEnvases())
                    {
                        f.ShowDialog();
                    }
                    break;
                case "ajustarinventario":
                    // Both inventory options clear the captured ticket afterwards, the adjustment
                    // only when something was selected.
                    AjustarInventarios();
                    break;
                case "inventarionormal":
                    InventariosNormal();
                    break;
                case "pedidosdeclientes":

                    break;
                case "pedidosctebasico":

                    break;
                case "ventainfoextra":


                    break;
                case "escalasdeprecio":
                    break;
                case "clientedireccion":
                    SeleccionarDireccion();
                    break;
                case "cortesdecaja":
                    // The cuts menu also refreshes _idcortez and _idcortex before returning here.
                    SeleccionarMenuCortes();
                    break;
                case "retiros":
                    SeleccionarMenuRetiros();
                    break;
            }
            // Runs for every option, including an empty choice.
            FocusCodigo();
        }
        /// <summary>
        /// Shows the same menu but reads the choice from claseTemporalv.ModuloVenta instead of
        /// _OpcionSeleccionada, and the dialog is not owned by this form. Focus is set per case
        /// with FocusNumeroCodigo instead of once at the end, so an empty or unmatched choice
        /// leaves focus where it was.
        /// </summary>
        void SeleccionarMenuDiversos2()
        {
            claseTemporalv.ModuloVenta = string.Empty;
            using (frmMenuDiversosPV f = new frmMenuDiversosPV())
            {
                f.ShowDialog();
            }

            switch (claseTemporalv.ModuloVenta)
            {
                case "tickets":
                    break;
                case "ticketscancelados":
                    break;
                case "cotizaciones":
                    break;
                case "plantillas":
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
                    // The same cloud gate as in the other menu; focus goes to the numeric code
                    // field only when the check passed.
                    claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                    if (claseTemporalv.NubeActualizada)
                    {
                        using (frmPorCobrarFiltros f = new frmPorCobrarFiltros())
                        {
                            f.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmPorCobrar f = new frmPorCobrar())
                            {
                                f._IdsClientes = claseTemporalv.ListaIdsCliente;
                                f._IdVendedor = claseTemporalv.IdEmpleado;
                                f._Vendedor = claseTemporalv.Empleado;
                                f._FechaReporte = claseTemporalv.FechaReporte;
                                f._FechaInicio = claseTemporalv.FechaInicio;
                                f._FechaFin = claseTemporalv.FechaFin;
                                f._Documentos = claseTemporalv.Documentos;
                                f._FiltroReporte = claseTemporalv.FiltroReporte;
                                f._MonedaReporte = claseTemporalv.MonedaReporte;
                                f._IdM1 = claseTemporalv.IdMoneda1;
                                f._IdM2 = claseTemporalv.IdMoneda2;
                                f._OrdenReporte = claseTemporalv.OrdenReporte;
                                f._ModoReporte = claseTemporalv.ModoReporte;
                                f.ShowDialog();
                            }
                        }

                        FocusNumeroCodigo();
                    }
                    break;
                case "apartados":
                    // The SQL connection check gates both the filter and the report; on failure
                    // focus is not moved.
                    bool conectado1 = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (conectado1)
                    {
                        using (frmApartadosFiltros f = new frmApartadosFiltros())
                        {
                            f.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmApartados f = new frmApartados())
                            {
                                f.IdsClientes = claseTemporalv.ListaIdsCliente;
                                f.IdVendedor = claseTemporalv.IdEmpleado;
                                f.NombreVendedor = claseTemporalv.Empleado;
                                f.FechaReporte = claseTemporalv.FechaReporte;
                                f.FechaInicio = claseTemporalv.FechaInicio;
                                f.FechaFin = claseTemporalv.FechaFin;
                                f.FiltroReporte = claseTemporalv.FiltroReporte;
                                f.MonedaReporte = claseTemporalv.MonedaReporte;
                                f.IdMoneda1 = claseTemporalv.IdMoneda1;
                                f.IdMoneda2 = claseTemporalv.IdMoneda2;
                                f.OrdenReporte = claseTemporalv.OrdenReporte;
                                f.ModoReporte = claseTemporalv.ModoReporte;
                                f.ShowDialog();
                            }
                        }
                        FocusNumeroCodigo();
                    }
                    break;
                case "adomicilio":
                    bool conectado2 = ClassC.ValidConnectionSql("servodb", "SERVER", true);
                    if (conectado2)
                    {

                        using (frmAdomiciliosFiltros f = new frmAdomiciliosFiltros())
                        {
                            f.ShowDialog();
                        }
                        if (claseTemporalv.Seleccionado)
                        {
                            using (frmAdomicilios f = new frmAdomicilios())
                            {
                                f.IdsClientes = claseTemporalv.ListaIdsCliente;
                                f.IdVendedor = claseTemporalv.IdEmpleado;
                                f.NombreVendedor = claseTemporalv.Empleado;
                                f.FechaReporte = claseTemporalv.FechaReporte;
                                f.FechaInicio = claseTemporalv.FechaInicio;
                                f.FechaFin = claseTemporalv.FechaFin;
                                f.FiltroReporte = claseTemporalv.FiltroReporte;
                                f.MonedaReporte = claseTemporalv.MonedaReporte;
                                f.IdMoneda1 = claseTemporalv.IdMoneda1;
                                f.IdMoneda2 = claseTemporalv.IdMoneda2;
                                f.OrdenReporte = claseTemporalv.OrdenReporte;
                                f.ModoReporte = claseTemporalv.ModoReporte;
                                f.ShowDialog();
                            }
                        }

                        FocusNumeroCodigo();
                    }
                    break;
                case "abrirgaveta":
                    // Unlike the credits and layaway cases, focus moves here even when the
                    // permission is denied.
                    if (ClassAv.Permisos(ClassO.Permisos, "abrircajondedinero"))
                    {
                        ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
                        ClassCxLoc.InsertAperturaCajonX(_idsuco, _idtero, _idcortex, _idcortez, ClassO.IdUsuario, DateTime.Now, string.Empty);
                    }
                    FocusNumeroCodigo();
                    break;
                case "proveedores":
                    using (frmProveedores f = new frmProveedores())
                    {
                        f.ShowDialog();
                    }
                    FocusNumeroCodigo();
                    break;
                case "envases":

                    break;
                case "cortesenvases":
                    using (frmCortesEnvases f = new frmCortesEnvases())
                    {
                        f.ShowDialog();
                    }
                    FocusNumeroCodigo();
                    break;
            }
        }
        /// <summary>
        /// Shows the cash withdrawals menu and opens the chosen form. Entries, withdrawals and
        /// vault withdrawals require the "cobrar" permission; a denial does nothing, not even
        /// refocus. Supplier payments and employee vouchers open with no permission check.
        /// </summary>
        void SeleccionarMenuRetiros()
        {
            claseTemporalv.ModuloVenta = string.Empty;
            using (frmMenuCortesRetiros f = new frmMenuCortesRetiros())
            {
                f.ShowDialog();
            }

            switch (claseTemporalv.ModuloVenta)
            {
                case "cortesentradas":
                    bool ventacaja = ClassAv.Permisos(ClassO.Permisos, "cobrar");
                    if (ventacaja)
                    {
                        using (frmCortesEntradas f = new frmCortesEntradas())
                        {
                            f.ShowDialog();
                        }
                        FocusNumeroCodigo();
                    }
                    break;
                case "cortesretiros":
                    bool v1 = ClassAv.Permisos(ClassO.Permisos, "cobrar");
                    if (v1)
                    {
                        using (frmCortesRetiros f = new frmCortesRetiros())
                        {
                            f.ShowDialog();
                        }
                        FocusNumeroCodigo();
                    }
                    break;
                case "cortesretirosboveda":
                    bool v2 = ClassAv.Permisos(ClassO.Permisos, "cobrar");
                    if (v2)
                    {
                        using (frmCortesRetirosBoveda f = new frmCortesRetirosBoveda())
                        {
                            f.ShowDialog();
                        }
                        FocusNumeroCodigo();
                    }
                    break;
                case "cortespagoproveedor":
                    using (frmCortesPagosaProveedor f = new frmCortesPagosaProveedor())
                    {
                        f.ShowDialog();
                    }
                    FocusNumeroCodigo();
                    break;
                case "cortesvaleempleado":
                    using (frmCortesValesaEmpleados f = new frmCortesValesaEmpleados())
                    {
                        f.ShowDialog();
                    }
                    FocusNumeroCodigo();
                    break;
            }
        }
        /// <summary>
        /// Chooses which cuts menu to show, then re-reads the cut ids. With quick close enabled the
        /// quick menu opens; otherwise users with the history permission go straight to the cut
        /// history and all others get the quick menu.
        /// </summary>
        void SeleccionarMenuCortes()
        {
            claseTemporalv.ModuloVenta = string.Empty;
            bool mostrarrapido = ClassO.MostrarCerradoRapido;
            if (mostrarrapido)
            {
                MostrarCerradoRapidoSingle();
            }
            else
            {
                // The third argument is false here, unlike the two-argument permission checks
                // elsewhere in this form.
                bool v1 = ClassAv.Permisos(ClassO.Permisos, "corteshistorial", false);
                if (v1)
                {
                    CortesDeCaja();
                }
                else
                {
                    MostrarCerradoRapidoSingle();
                }
            }

            // Re-read on every path because the chosen option may close a Z or X cut; later sales
            // and drawer records use these ids.
            _idcortez = ClassOf.ActualCorteZ(1);
            _idcortex = ClassCxLoc.CorteXIdAbierto(_idcortez);
        }
        /// <summary>
        /// Opens the cuts dialog and runs the matching action from claseTemporalv.ModuloVenta; any
        /// other value does nothing.
        /// </summary>
        void MostrarCerradoRapidoSingle()
        {
            using (FrmMenuCortesDeCaja f = new FrmMenuCortesDeCaja())
            {
                f.ShowDialog();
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
        void SeleccionarMenuNube()
        {
            // The icon is set from claseTemporalv.NubeActualizada as it stands after the menu
            // returns: import image when updated, storm image otherwise.
            ClassAv.SeleccionarMenuNube();
            FocusNumeroCodigo();
            pbNube.Image = claseTemporalv.NubeActualizada ? _imgnubeimportar : _imgnubetormenta;
        }
        /// <summary>
        /// Opens the invoices window only when the cloud check passes. If a form named
        /// "frmCfdisFacturas" is already open it is restored and brought to the front, otherwise a
        /// new one is shown modelessly so the sale screen stays usable.
        /// </summary>
        void SeleccionarFacturas()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada)
            {
                Form FormaPre = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturas").SingleOrDefault();
                if (FormaPre != null)
                {
                    FormaPre.WindowState = FormWindowState.Normal;
                    FormaPre.BringToFront();
                }
                else
                {
                    frmCfdisFacturas f = new frmCfdisFacturas();
                    f.Show();
                }
            }
        }
        /// <summary>
        /// Opens the purchase editor in local mode from the point of sale; the captured ticket is
        /// cleared only when claseTemporalv.Seleccionado is true afterwards. ModuloVenta is cleared
        /// afterwards whatever happened.
        /// </summary>
        void AjustarInventarios()
        {
            using (frmEditarCompraPre f = new frmEditarCompraPre())
            {
                f._NubeLocal = "local";
                f._DesdePuntoDeVenta = true;
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                BorrarDetalleBase();
            }
            claseTemporalv.ModuloVenta = string.Empty;
            txtCodigo.Focus();
        }
        /// <summary>
        /// The captured ticket is cleared every time the inventory window closes, whether or not
        /// anything changed.
        /// </summary>
        void InventariosNormal()
        {
            using (frmInventarios f = new frmInventarios())
            {
                f.ShowDialog();
            }
            BorrarDetalleBase();
            txtCodigo.Focus();
        }
        /// <summary>
        /// Runs the reprint on a thread-pool task through Task.Run; being async void, the caller
        /// does not wait for it.
        /// </summary>
        async void ImprimirTicketCopiaAsync()
        {
            await Task.Run(() => ImprimirTicketCopia());
        }
        /// <summary>
        /// Reprints the last ticket entered, after the reprint permission check; with no permission
        /// or no ticket (id 0 or less) it returns silently. The header, detail, payments, change,
        /// taxes, ticket format and cut detail are loaded for that ticket on this branch and
        /// terminal.
        /// </summary>
        void ImprimirTicketCopia()
        {
            bool v1 = ClassAv.Permisos(ClassO.Permisos, "reimprimir");
            if (!v1)
            {
                return;
            }

            int ultimoticket1 = ClassTicLoc.UltimoTicketIngresado();
            v1 = ultimoticket1 > 0;

            if (!v1)
            {
                return;
            }
            DataTable TicketEncabezado = ClassTicLoc.LeerRecibo(_idsuco, _idtero, ultimoticket1, _idsuco, _idtero);
            DataTable TicketDetalle = ClassTicLoc.LeerReciboDetalle(_idsuco, _idtero, ultimoticket1, _idsuco, _idtero);
            DataTable TicketPago = ClassTicLoc.LeerReciboPagosMostrar(_idsuco, _idtero, ultimoticket1, _idsuco, _idtero);
            DataTable TicketCambio = ClassTicLoc.LeerReciboFormasCambio(_idsuco, _idtero, ultimoticket1, _idsuco, _idtero);
            DataTable TicketIvasImp = ClassTicLoc.LeerReciboIvasImpPrint(_idsuco, _idtero, ultimoticket1, _idsuco, _idtero);
            DataTable TicketFotmato = ClassTicLoc.LeerFormatoTicket(_idsuco);
            DataTable CorteDetalle = ClassCxLoc.LeerCortesServicioRecibo(_idsuco, _idtero, ultimoticket1, ClassAb.Clocal);

            if (ClassAmbArtLoc.InventarioBinario)
            {
                // With binary inventory on, the plain detail is replaced by the grouped detail
                // before printing.
                TicketDetalle = ClassTicLoc.LeerReciboDetAgrupadoBinario(_idsuco, _idtero, ultimoticket1, _idsuco, _idtero);
            }

            // Only the first five tables must have rows; the format and cut detail tables are
            // passed to the printer unchecked.
            v1 = ClassAb.DatatableWhithRows(TicketEncabezado, TicketDetalle, TicketPago, TicketCambio, TicketIvasImp);
            if (!v1)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Advertencia, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }

            ClassImpri.ImprimirTicketVentaCopia(_idsuco, _idtero, ultimoticket1, "imprimirrecibo", TicketEncabezado, TicketDetalle, TicketPago, TicketCambio, TicketIvasImp, TicketFotmato, CorteDetalle);
        }
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release the rest.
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
