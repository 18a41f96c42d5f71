/*
 * Shows and saves one branch's sales settings on this form. The form reads them from a local
 * settings object into picture-box checkmarks, combo boxes and text boxes, and writes them back
 * through one positional update call. A picture box counts as checked when its Image holds the
 * shared _imgcheck image and unchecked when it is null; every toggle handler, CargarAmbiente and
 * GuardarAmbiente rely on that convention. Inicializar binds the combos and sets defaults, then
 * CargarAmbiente and CargarAmbienteFolios overwrite them with stored values, and only then are the
 * wheel handlers attached. Saving goes through GuardarAmbienteVenta: validate, update the
 * settings, update the folios, sync, then close.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmAmbienteVentas: System.Windows.Forms.Form
    {
        /// <summary>
        /// Each start-mode picture passes a fixed code to SeleccionarRadImgVenCom: 2 here and 3 for
        /// the comments picture below. Inicializar starts from 1 before CargarAmbiente replaces it
        /// with the stored InicioImgVenCom.
        /// </summary>
        private void pbRadIniciarVendedor_Click(object sender, EventArgs e)
        {
            SeleccionarRadImgVenCom(2);
        }
        private void pbRadIniciarComentarios_Click(object sender, EventArgs e)
        {
            SeleccionarRadImgVenCom(3);
        }

        /// <summary>
        /// A check picture box keeps its on/off state only in its Image: null is off and _imgcheck
        /// is on. A click swaps one for the other, so two clicks return to the starting state.
        /// Nothing is stored until GuardarAmbiente reads the Image back.
        /// </summary>
        private void pbBasMostrarSiempre_Click(object sender, EventArgs e)
        {
            pbBasMostrarSiempre.Image = pbBasMostrarSiempre.Image == null ? _imgcheck : null;
        }

        private void pbBasManual_Click(object sender, EventArgs e)
        {
            pbBasManual.Image = pbBasManual.Image == null ? _imgcheck : null;
        }

        private void pbBasContinua_Click(object sender, EventArgs e)
        {
            pbBasContinua.Image = pbBasContinua.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// From here on the payment-screen toggles follow the same pattern. CargarAmbiente sets
        /// each one from its stored flag (MostrarVcPagoExacto for this one), and GuardarAmbiente
        /// turns it into 0 or 1. A new toggle therefore needs a line in both methods and an
        /// argument in the update call.
        /// </summary>
        private void pbMostrarVcPagoExacto_Click(object sender, EventArgs e)
        {
            pbMostrarVcPagoExacto.Image = pbMostrarVcPagoExacto.Image == null ? _imgcheck : null;
        }

        private void pbMostrarVcFormasDePago_Click(object sender, EventArgs e)
        {
            pbMostrarVcFormasDePago.Image = pbMostrarVcFormasDePago.Image == null ? _imgcheck : null;
        }

        private void pbMostrarVcCredito_Click(object sender, EventArgs e)
        {
            pbMostrarVcCredito.Image = pbMostrarVcCredito.Image == null ? _imgcheck : null;
        }

        private void pbMostrarVcApartado_Click(object sender, EventArgs e)
        {
            pbMostrarVcApartado.Image = pbMostrarVcApartado.Image == null ? _imgcheck : null;
        }

        private void pbMostrarVcADomicilio_Click(object sender, EventArgs e)
        {
            pbMostrarVcADomicilio.Image = pbMostrarVcADomicilio.Image == null ? _imgcheck : null;
        }

        private void pbMostrarVcSaldoFavor_Click(object sender, EventArgs e)
        {
            pbMostrarVcSaldoFavor.Image = pbMostrarVcSaldoFavor.Image == null ? _imgcheck : null;
        }

        private void pbMostrarVcFacturar_Click(object sender, EventArgs e)
        {
            pbMostrarVcFacturar.Image = pbMostrarVcFacturar.Image == null ? _imgcheck : null;
        }

        private void pbMostrarVcRetencion_Click(object sender, EventArgs e)
        {
            pbMostrarVcRetencion.Image = pbMostrarVcRetencion.Image == null ? _imgcheck : null;
        }

        private void pbMostrarVcCreditoPendiente_Click(object sender, EventArgs e)
        {
            pbMostrarVcCreditoPendiente.Image = pbMostrarVcCreditoPendiente.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// The cash-movement toggles load from flags with different names, such as
        /// MostrarRetDinlibre for this one. They are saved as locals such as mostrarretiroslibres,
        /// so look up both names when tracing one setting.
        /// </summary>
        private void pbMostrarRetirosDeDinero_Click(object sender, EventArgs e)
        {
            pbMostrarRetirosDeDinero.Image = pbMostrarRetirosDeDinero.Image == null ? _imgcheck : null;
        }

        private void pbMostrarEntradasDeDinero_Click(object sender, EventArgs e)
        {
            pbMostrarEntradasDeDinero.Image = pbMostrarEntradasDeDinero.Image == null ? _imgcheck : null;
        }

        private void pbMostrarRetirosABoveda_Click(object sender, EventArgs e)
        {
            pbMostrarRetirosABoveda.Image = pbMostrarRetirosABoveda.Image == null ? _imgcheck : null;
        }

        private void pbMostrarValesAEmpleados_Click(object sender, EventArgs e)
        {
            pbMostrarValesAEmpleados.Image = pbMostrarValesAEmpleados.Image == null ? _imgcheck : null;
        }

        private void pbMostrarPagosAProveedores_Click(object sender, EventArgs e)
        {
            pbMostrarPagosAProveedores.Image = pbMostrarPagosAProveedores.Image == null ? _imgcheck : null;
        }

        private void pbMostrarPagosAServicios_Click(object sender, EventArgs e)
        {
            pbMostrarPagosAServicios.Image = pbMostrarPagosAServicios.Image == null ? _imgcheck : null;
        }

        private void pbMostrarPagosANominas_Click(object sender, EventArgs e)
        {
            pbMostrarPagosANominas.Image = pbMostrarPagosANominas.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// The article and ticket-print toggles below load from ActivarTallasyColores,
        /// ImprimirImporteAhorrado and similar flags. GuardarAmbiente passes them near the end of
        /// the argument list, after escribirpagare and validarfechacortez.
        /// </summary>
        private void pbActivarTallasyColores_Click(object sender, EventArgs e)
        {
            pbActivarTallasyColores.Image = pbActivarTallasyColores.Image == null ? _imgcheck : null;
        }

        private void pbImprimirImporteAhorrado_Click(object sender, EventArgs e)
        {
            pbImprimirImporteAhorrado.Image = pbImprimirImporteAhorrado.Image == null ? _imgcheck : null;
        }

        private void pbImprimirPuntosGanados_Click(object sender, EventArgs e)
        {
            pbImprimirPuntosGanados.Image = pbImprimirPuntosGanados.Image == null ? _imgcheck : null;
        }

        private void pbImprimirDescImporte_Click(object sender, EventArgs e)
        {
            pbImprimirDescImporte.Image = pbImprimirDescImporte.Image == null ? _imgcheck : null;
        }

        private void pbImprimirVendedor_Click(object sender, EventArgs e)
        {
            pbImprimirVendedor.Image = pbImprimirVendedor.Image == null ? _imgcheck : null;
        }

        private void pbEliminarCeroInicialEnCodigo_Click(object sender, EventArgs e)
        {
            pbEliminarCeroInicialEnCodigo.Image = pbEliminarCeroInicialEnCodigo.Image == null ? _imgcheck : null;
        }

        private void pbSumarServicioAVenta_Click(object sender, EventArgs e)
        {
            pbSumarServicioAVenta.Image = pbSumarServicioAVenta.Image == null ? _imgcheck : null;
        }

        /// <summary>
        /// This toggle loads from ActivarPreciosMayoreo and is saved as preciosdemayoreo.
        /// </summary>
        private void pbPreciosMayoreo_Click(object sender, EventArgs e)
        {
            pbPreciosMayoreo.Image = pbPreciosMayoreo.Image == null ? _imgcheck : null;
        }

        private void pbMostrarColumnaDescuento_Click(object sender, EventArgs e)
        {
            pbMostrarColumnaDescuento.Image = pbMostrarColumnaDescuento.Image == null ? _imgcheck : null;
        }

        private void pbArticuloPaquetes_Click(object sender, EventArgs e)
        {
            pbArticuloPaquetes.Image = pbArticuloPaquetes.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// The folio buttons only call BajarFolios and HabilitarFolios. They change no check image,
        /// so they do not affect what GuardarAmbiente reads.
        /// </summary>
        private void btnBajarFolios_Click(object sender, EventArgs e)
        {
            BajarFolios();
        }

        private void pbHabilitarFolios_Click(object sender, EventArgs e)
        {
            HabilitarFolios();
        }
        /// <summary>
        /// Loads from MostrarSaldoCliente and is saved as mostrarsaldocliente.
        /// </summary>
        private void pbMostrarSaldoCreditoCte_Click(object sender, EventArgs e)
        {
            pbMostrarSaldoCreditoCte.Image = pbMostrarSaldoCreditoCte.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Loads from CargarTotalAlCobrar and is saved as cargarxcobrar, the second-to-last
        /// argument of UpdateAmbiente.
        /// </summary>
        private void pbCargarTotalAlCobrar_Click(object sender, EventArgs e)
        {
            pbCargarTotalAlCobrar.Image = pbCargarTotalAlCobrar.Image == null ? _imgcheck : null;
        }


        /// <summary>
        /// The order of steps matters here. Combos are bound before CargarAmbiente assigns their
        /// SelectedValue, and the defaults set here (ids of 1, first TouchFlow item, radio code 1)
        /// are only placeholders that CargarAmbiente overwrites. The branch to load is whatever
        /// cbSucursales holds after binding.
        /// </summary>
        private void Inicializar()
        {
            //leer Sucursales
            ClassO = new ZalviVan.claseMireDor(1);
            // _idsuco and _idtero keep the branch and terminal ids from claseMireDor(1). The
            // settings loaded below come from the combo selection, which starts on that same
            // branch.
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            // DisplayMember and ValueMember are set before DataSource so the list binds with those
            // columns straight away. Assigning SelectedValue only finds an item once DataSource
            // holds the list.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            cbSucursales.SelectedValue = ClassO.IdSucursal;

            //leer tipo de recibo impertesion
            cbTipoDocumento.DisplayMember = "rec_nombre";
            cbTipoDocumento.ValueMember = "rec_id";
            cbTipoDocumento.DataSource = ClassDt.ListaTipoRecibos();
            // Document type and format both start at id 1. CargarAmbiente later selects
            // IdNombreTickets and IdFormatoTickets instead.
            cbTipoDocumento.SelectedValue = 1;

            //leer formato de recibo de impertesion
            cbFormatoRecibo.DisplayMember = "for_nombre";
            cbFormatoRecibo.ValueMember = "for_id";
            cbFormatoRecibo.DataSource = ClassDt.ListaFormatosRecibos();
            cbFormatoRecibo.SelectedValue = 1;

            //leer tip click
            cbTouchFlowA.SelectedIndex = 0;
            cbTouchFlowB.SelectedIndex = 0;

            //leer moneda
            CargarMonedas();

            //prende radio tecla mas
            SeleccionarRadTeclaMas(1);

            //prende radio tecla menos
            SeleccionarRadTeclaMenos(1);

            //prende radio comentarios o vendedor
            SeleccionarRadImgVenCom(1);

            //nombre de clasificaciones en check
            ClassClasLoc = new ZalviVan.claseArticulosClasificacionesLocal(1);
            // ClassClasLoc is reused for both labels: first for classification 1, then 2. After
            // these lines it holds classification 2. The matching checks are set from MostrarCla1
            // and MostrarCla2 in CargarAmbiente.
            lblMostrarCla1.Text = "MOSTRAR " + ClassClasLoc.Nombre;
            ClassClasLoc = new ZalviVan.claseArticulosClasificacionesLocal(2);
            lblMostrarCla2.Text = "MOSTRAR " + ClassClasLoc.Nombre;

            // Convert.ToInt32 returns 0 for a null SelectedValue. For example, if
            // ClassO.IdSucursal was not in the bound list, CargarAmbiente would run with branch 0.
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            CargarAmbiente(idsucursal);
            CargarAmbienteFolios();
            // The wheel handlers are attached once, at the end of Inicializar. Each += adds
            // another subscription, so calling this method a second time would run the handler
            // twice per wheel event on every listed combo.
            DeshabilitarMouseWheel();
        }

        /// <summary>
        /// Subscribes ClassAb.combobox_MouseWheel to the MouseWheel event of the seven combo boxes
        /// that hold saved choices. Every wheel event over one of them also runs that handler.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMoneda.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAbonarAcuentaOrden.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbFormatoRecibo.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTipoDocumento.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTouchFlowA.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbTouchFlowB.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        private void CargarMonedas()
        {
            // LeerMonedaUnoId is called on the current ClassM1Loc before the field is replaced, so
            // ClassM1Loc must already hold an instance when CargarMonedas runs. The same applies
            // to ClassM2Loc two lines below. Each field then points to a new instance built for
            // the id it returned.
            int id = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(id);
            int idM2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(idM2);
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            // The currency list comes from the newly built first-currency instance, and the first
            // currency's id is selected as a starting value. CargarAmbiente then selects
            // IdMonedaPrecioAbierto.
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            cbMoneda.SelectedValue = id;
        }

        /// <summary>
        /// Builds the settings for the chosen branch and copies every value into a control. In each
        /// `_ = x.Image = flag ? _imgcheck : null` line the discard only drops the value of the
        /// assignment expression; the Image is still set. A false flag clears the check, so loading
        /// replaces any state the user clicked before.
        /// </summary>
        private void CargarAmbiente(int idsucursal)
        {
            ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal(idsucursal);
            _= pbValidarExistencia.Image = ClassAmbVenLoc.ValidarExistencia ? _imgcheck : null;
            _ = pbMostrarExistencia.Image = ClassAmbVenLoc.MostrarExistencia ? _imgcheck : null;
            _ = pbCPPedirReferencia.Image = ClassAmbVenLoc.CPPedirReferencia ? _imgcheck : null;
            _ = pbPedirAperturaCaja.Image = ClassAmbVenLoc.PedirAperturaDeCaja ? _imgcheck : null;

            _ = pbPedirAperturaCajon.Image = ClassAmbVenLoc.PedirMotivoAperturaCajon ? _imgcheck : null;
            _ = pbPedirCantidadAlBuscar.Image = ClassAmbVenLoc.PedirCantidadAlBuscar ? _imgcheck : null;
            _ = pbPedirPrecioSiEsAbierto.Image = ClassAmbVenLoc.PedirPrecioAbierto ? _imgcheck : null;
            // Selecting by value finds nothing if the stored currency id is not in the bound list.
            // The list's ids are text (LeerMonedasFormateadas); Mono matches the value only as text.
            cbMoneda.SelectedValue = ClassAmbVenLoc.IdMonedaPrecioAbierto.ToString();
            _ = pbCteCargarPrecio.Image = ClassAmbVenLoc.AutoCargarPrecioCte ? _imgcheck : null;
            _ = pbCobrarCteCredencial.Image = ClassAmbVenLoc.AutoCobrarCteCred ? _imgcheck : null;

            // The price boxes receive the stored values as strings. GuardarAmbiente parses them
            // back with the mexico format provider, so the text must parse under that culture.
            txtPrecioCredencial.Text = ClassAmbVenLoc.ValorCteCredStr;
            txtPrecioBoleto.Text = ClassAmbVenLoc.ValorCteBoletoStr;
            // Radio groups are set through the SeleccionarRad methods rather than by assigning
            // images here. GuardarAmbiente saves the matching fields (_ImprimirPreguntarRec,
            // _teclamas, _inicioimgvencom and the rest) instead of reading controls.
            SeleccionarRadImpRecibo(ClassAmbVenLoc.ImprimirPreguntar);
            SeleccionarRadImpAbono(ClassAmbVenLoc.ImprimirPreguntarAbo);
            SeleccionarRadImpRetiro(ClassAmbVenLoc.ImprimirPreguntarRet);
            SeleccionarRadImpFactura(ClassAmbVenLoc.ImprimirPreguntarFact);
            SeleccionarRadImpPrecuentas(ClassAmbVenLoc.ImprimirPreguntarPrecuentas);
            SeleccionarRadTeclaMas(ClassAmbVenLoc.TeclaMas);
            SeleccionarRadTeclaMenos(ClassAmbVenLoc.TeclaMenos);
            SeleccionarRadImgVenCom(ClassAmbVenLoc.InicioImgVenCom);
            _ = pbImprimirMarcaDeArticulo.Image = ClassAmbVenLoc.ImprimirMarcaArticulo ? _imgcheck : null;
            _ = pbImprimirCodigoDeArticulo.Image = ClassAmbVenLoc.ImprimirCodigoArticulo ? _imgcheck : null;
            _ = pbImprimirCliente.Image = ClassAmbVenLoc.ImprimirCliente ? _imgcheck : null;
            _ = pbImprimirCteDir.Image = ClassAmbVenLoc.ImprimirCteDir ? _imgcheck : null;
            _ = pbImprimirImpuestos.Image = ClassAmbVenLoc.ImprimirImpuestos ? _imgcheck : null;
            _ = pbDesglosarTotales.Image = ClassAmbVenLoc.DesglosarTotales ? _imgcheck : null;
            _ = pbImprimirTamanioCarta.Image = ClassAmbVenLoc.ImprimirTamanioCarta ? _imgcheck : null;
            _ = pbImprimirAreasProduccion.Image = ClassAmbVenLoc.ImprimirCopiaAreaProd ? _imgcheck : null;
            // The document type is selected by its stored id in the list bound in Inicializar.
            // IdFormatoTickets is handled the same way for cbFormatoRecibo a few lines below.
            cbTipoDocumento.SelectedValue = ClassAmbVenLoc.IdNombreTickets;
            _ = pbConIva.Image = ClassAmbVenLoc.ExportarConIva ? _imgcheck : null;
            _ = pbDesglosarIva.Image = ClassAmbVenLoc.ExportarDesglosarIva ? _imgcheck : null;

            cbFormatoRecibo.SelectedValue = ClassAmbVenLoc.IdFormatoTickets;
            _ = pbMostrarRecibosConEnter.Image = ClassAmbVenLoc.MostrarRecibosConEnter ? _imgcheck : null;
            _ = pbActivarPromociones.Image = ClassAmbVenLoc.ActivarPromociones ? _imgcheck : null;
            _ = pbActivarLotes.Image = ClassAmbVenLoc.ActivarLotes ? _imgcheck : null;
            _ = pbActivarRecetaMedica.Image = ClassAmbVenLoc.ActivarRecetaMedica ? _imgcheck : null;
            _ = pbImprimirInfoWeb.Image = ClassAmbVenLoc.ImprimirInfoWeb ? _imgcheck : null;
            _ = pbBloquearConLogin.Image = ClassAmbVenLoc.BloquearConLogin ? _imgcheck : null;
            _ = pbBloquearAlerta.Image = ClassAmbVenLoc.BloquearAlerta ? _imgcheck : null;
            _ = pbMostrarMenuImprimir.Image = ClassAmbVenLoc.MostrarMenuImprimir ? _imgcheck : null;
            _ = pbConcentrarArticulos.Image = ClassAmbVenLoc.ConcentrarArticulos ? _imgcheck : null;
            _ = pbValidarFechaCorteZ.Image = ClassAmbVenLoc.ValidarFechaCorteZ ? _imgcheck : null;

            _ = pbMostrarReembolsoRecibo.Image = ClassAmbVenLoc.CancelarReemRecibo ? _imgcheck : null;
            _ = pbMostrarReembolsoLibre.Image = ClassAmbVenLoc.CancelarReemLibre ? _imgcheck : null;
            _ = pbMostrarSoloCancelar.Image = ClassAmbVenLoc.Cancelarsolocan ? _imgcheck : null;
            _ = pbMostrarCancelarMI.Image = ClassAmbVenLoc.Cancelarcanmi ? _imgcheck : null;
            _ = pbMostrarSaldoaFavor.Image = ClassAmbVenLoc.Cancelarsaldofavor ? _imgcheck : null;
            _ = pbSumarAalmacenEspecial.Image = ClassAmbVenLoc.Cancelarmandaraalmacenespecial ? _imgcheck : null;

            // These two checks sit next to the labels Inicializar filled with classification
            // names. They are saved as mostrarcla1 and moatrarcla2.
            _ = pbMostrarCla1.Image = ClassAmbVenLoc.MostrarCla1 ? _imgcheck : null;
            _ = pbMostrarCla2.Image = ClassAmbVenLoc.MostrarCla2 ? _imgcheck : null;

            _ = pbValidarVentaIvaCero.Image = ClassAmbVenLoc.ValivarVentaIvaCero ? _imgcheck : null;
            _ = pbImprimirCuentaTemporal.Image = ClassAmbVenLoc.ImprimirCuentaTemporal ? _imgcheck : null;
            // This combo is set through Text rather than SelectedValue. GuardarAmbiente reads Text
            // back, so the stored string round-trips without going through an id.
            cbAbonarAcuentaOrden.Text = ClassAmbVenLoc.AbonarAcuentaOrden;

            _ = pbImprimirFactRecVenta.Image = ClassAmbVenLoc.ImprimirReciboVenta ? _imgcheck : null;
            _ = pbMostrarListPaqTeclaMas.Image = ClassAmbVenLoc.MostrarListPaqTeclaMas ? _imgcheck : null;
            _ = pbImprimirTodasFormasPago.Image= ClassAmbVenLoc.ImprimirTodaFormaPago? _imgcheck : null;
            _ = pbImpFormaPagoRegistradora.Image= ClassAmbVenLoc.ImprimirFormaPagoRegistradora? _imgcheck : null;
            _ = pbCteHabilitarNumero.Image = ClassAmbVenLoc.CteHabilNum ? _imgcheck : null;
            _ = pbCteHabilitarNombre.Image = ClassAmbVenLoc.CteHabilNom ? _imgcheck : null;

            _ = pbPedirClienteAlCobrar.Image = ClassAmbVenLoc.PedirClienteAlCobrar ? _imgcheck : null;
            _ = pbMostrarVcPagoExacto.Image = ClassAmbVenLoc.MostrarVcPagoExacto ? _imgcheck : null;
            _ = pbMostrarVcFormasDePago.Image = ClassAmbVenLoc.MostrarVcFormaPago ? _imgcheck : null;
            _ = pbMostrarVcCredito.Image = ClassAmbVenLoc.MostrarVcCredito ? _imgcheck : null;
            _ = pbMostrarVcApartado.Image = ClassAmbVenLoc.MostrarVcApartado ? _imgcheck : null;
            _ = pbMostrarVcADomicilio.Image = ClassAmbVenLoc.MostrarVcDomicilio ? _imgcheck : null;
            _ = pbMostrarVcSaldoFavor.Image = ClassAmbVenLoc.MostrarVcSaldoaFavor ? _imgcheck : null;
            _ = pbMostrarVcFacturar.Image = ClassAmbVenLoc.MostrarVcFacturar ? _imgcheck : null;
            _ = pbMostrarVcRetencion.Image = ClassAmbVenLoc.MostrarVcRetencion ? _imgcheck : null;
            _ = pbMostrarVcCreditoPendiente.Image = ClassAmbVenLoc.MostrarVcCreditoPendiente ? _imgcheck : null;
            _ = pbMostrarRetirosDeDinero.Image = ClassAmbVenLoc.MostrarRetDinlibre ? _imgcheck : null;
            _ = pbMostrarEntradasDeDinero.Image = ClassAmbVenLoc.MostrarEntDinlibre ? _imgcheck : null;
            _ = pbMostrarRetirosABoveda.Image = ClassAmbVenLoc.MostrarRetBoveda ? _imgcheck : null;
            _ = pbMostrarValesAEmpleados.Image = ClassAmbVenLoc.MostrarValesaEmpleado ? _imgcheck : null;
            _ = pbMostrarPagosAProveedores.Image = ClassAmbVenLoc.MostrarPagoProveedor ? _imgcheck : null;
            _ = pbMostrarPagosAServicios.Image = ClassAmbVenLoc.MostrarPagoServicios ? _imgcheck : null;
            _ = pbMostrarPagosANominas.Image = ClassAmbVenLoc.MostrarPagoNomina ? _imgcheck : null;
            // The promissory-note text is loaded as stored. GuardarAmbiente saves it trimmed, so
            // leading and trailing spaces are lost on the next save.
            txtPagare.Text = ClassAmbVenLoc.Pagare;

            _ = pbActivarTallasyColores.Image = ClassAmbVenLoc.ActivarTallasyColores ? _imgcheck : null;
            _ = pbImprimirImporteAhorrado.Image = ClassAmbVenLoc.ImprimirImporteAhorrado ? _imgcheck : null;
            _ = pbImprimirPuntosGanados.Image = ClassAmbVenLoc.ImprimirPuntosGanados ? _imgcheck : null;
            _ = pbImprimirDescImporte.Image = ClassAmbVenLoc.ImprimirDescuentoImporte ? _imgcheck : null;
            _ = pbImprimirVendedor.Image = ClassAmbVenLoc.ImprimirVendedor ? _imgcheck : null;
            _ = pbEliminarCeroInicialEnCodigo.Image = ClassAmbVenLoc.EliminarCeroInicialEnCodigo ? _imgcheck : null;
            _ = pbSumarServicioAVenta.Image = ClassAmbVenLoc.SumarServicioAVenta ? _imgcheck : null;
            _ = pbPreciosMayoreo.Image = ClassAmbVenLoc.ActivarPreciosMayoreo?_imgcheck:null;
            _ = pbMostrarColumnaDescuento.Image = ClassAmbVenLoc.MostrarColumnaDescuento?_imgcheck:null;
            _ = pbArticuloPaquetes.Image = ClassAmbVenLoc.ActivarArticuloPaquetes?_imgcheck:null;

            // The TouchFlow combos are restored and saved through Text, so the stored strings pass
            // straight through without an id lookup.
            cbTouchFlowA.Text = ClassAmbVenLoc.TouchFlowA;
            cbTouchFlowB.Text = ClassAmbVenLoc.TouchFlowB;

            _ = pbBasMostrarSiempre.Image = ClassAmbVenLoc.BasculaMostrarSiempre ? _imgcheck : null;
            _ = pbBasManual.Image = ClassAmbVenLoc.BasculaModoManual ? _imgcheck : null;
            _ = pbBasContinua.Image = ClassAmbVenLoc.BasculaLecturaContinua ? _imgcheck : null;
            // GuardarAmbiente reads this box with Convert.ToInt32, so the stored value must give
            // integer text. For example "250" saves as 250, while "250.5" would throw.
            txtBasePanelA.Text = Convert.ToString(ClassAmbVenLoc.BasePanelAstr);

            _ = pbMostrarSaldoCreditoCte.Image = ClassAmbVenLoc.MostrarSaldoCliente? _imgcheck : null;
            _ = pbCargarTotalAlCobrar.Image = ClassAmbVenLoc.CargarTotalAlCobrar? _imgcheck:null;

        } //FIN CARGAR DATOS AL FORMULARIO

        /// <summary>
        /// Fills one text box per folio series from claseMireDorFolios(1). It then focuses the
        /// receipts box and moves the caret to the end, so typing extends the current number
        /// instead of replacing it.
        /// </summary>
        private void CargarAmbienteFolios()
        {
            ClassOf = new ZalviVan.claseMireDorFolios(1);
            txtFolRecibos.Text = ClassOf.Recibos;
            txtFolRecibosCancel.Text = ClassOf.RecibosCancel;
            txtFolRecibosDev.Text = ClassOf.RecibosDev;
            txtFolCortez.Text = ClassOf.Cortez;
            txtFolCortex.Text = ClassOf.Cortex;
            txtFolEntradasCaja.Text = ClassOf.EntradasCaja;
            txtFolRetirosCaja.Text = ClassOf.RetirosCaja;
            txtFolRetirosBoveda.Text = ClassOf.RetirosBoveda;
            txtFolPagosProv.Text = ClassOf.PagosProv;
            txtFolValesEmpleado.Text = ClassOf.ValesEmpleado;
            txtFolEnvases.Text = ClassOf.Envases;
            txtServicioLibre.Text = ClassOf.ServicioLibre;
            txtFolRecibos.Focus();
            txtFolRecibos.SelectionStart = txtFolRecibos.Text.Length;

        }

        /// <summary>
        /// Runs three steps in order and stops at the first one that fails. The sync and Close
        /// happen only when all three succeed.
        /// </summary>
        private void GuardarAmbienteVenta()
        {
            bool variable = ValidarTodo();
            if (!variable)
            {
                // When ValidarTodo returns false, this method returns without showing an alert.
                return;
            }
            variable = GuardarAmbiente();
            if (!variable)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE NO MODIFICADO");
                return;
            }
            // The folios are saved only after the settings row is updated. If this step fails, the
            // settings update has already been written and nothing here reverts it, even though
            // the alert says not modified.
            variable = GuardarAmbienteFolios();
            if (!variable)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "AMBIENTE", "AMBIENTE NO MODIFICADO");
                return;
            }
            // The sync call runs only after both writes succeed. The alert comes before Close, so
            // it is shown while the form is still open.
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            ClassAv.Alerta(ZalviVan.TipoAlerta.Advertencia, "AMBIENTE", "AMBIENTE MODIFICADO");
            Close();
        }

        /// <summary>
        /// Reads every control into a local, then makes a single UpdateAmbiente call and returns
        /// its result. Check images become 0 or 1, combos give ids or text, and the price and panel
        /// boxes are parsed as numbers.
        /// </summary>
        private bool GuardarAmbiente()
        {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // The rule for every check below: null gives 0 and _imgcheck gives 1. For example, if
            // ValidarExistencia loaded as true and the user clicked once, the Image is null and
            // validar is 0.
            int validar = (pbValidarExistencia.Image == null) ? 0 : 1;
            int mostrarexistencia = (pbMostrarExistencia.Image == null) ? 0 : 1;
            int pedirreferencia = (pbCPPedirReferencia.Image == null) ? 0 : 1;

            int imprimirtamanocarta = (pbImprimirTamanioCarta.Image == null) ? 0 : 1;
            int imprimirareailocal = (pbImprimirAreasProduccion.Image == null) ? 0 : 1;
            int imprimirmarcaarticulo = (pbImprimirMarcaDeArticulo.Image == null) ? 0 : 1;
            int imprimircodigoarticulo = (pbImprimirCodigoDeArticulo.Image == null) ? 0 : 1;
            int imprimircliente = (pbImprimirCliente.Image == null) ? 0 : 1;
            int imprimirclientedir = (pbImprimirCteDir.Image == null) ? 0 : 1;
            int imprimirimpuestos = (pbImprimirImpuestos.Image == null) ? 0 : 1;
            int desglosartotales = (pbDesglosarTotales.Image == null) ? 0 : 1;
            int idtickets = Convert.ToInt32(cbTipoDocumento.SelectedValue);
            int idformattickets = Convert.ToInt32(cbFormatoRecibo.SelectedValue);
            int exportarconiva = (pbConIva.Image == null) ? 0 : 1;
            int exportardesgldejva = (pbDesglosarIva.Image == null) ? 0 : 1;
            int pedirapertcaja = (pbPedirAperturaCaja.Image == null) ? 0 : 1;
            int pedirmotivoapertcajon = (pbPedirAperturaCajon.Image == null) ? 0 : 1;
            int pedircantidadbuscar = (pbPedirCantidadAlBuscar.Image == null) ? 0 : 1;
            int pedirpreciosiesabierto = (pbPedirPrecioSiEsAbierto.Image == null) ? 0 : 1;
            // Convert.ToInt32 also parses a text id, so a SelectedValue of "2" gives 2. A null
            // selection gives 0.
            int idmonedapreciopa = Convert.ToInt32(cbMoneda.SelectedValue);
            int autocargarpreciocte = (pbCteCargarPrecio.Image == null) ? 0 : 1;
            int autocobrarcredcte = (pbCobrarCteCredencial.Image == null) ? 0 : 1;
            // Convert.ToDecimal uses the mexico format provider. Text it cannot parse, including
            // an empty box, throws FormatException, and nothing here catches it.
            decimal valorcteiden = Convert.ToDecimal(txtPrecioCredencial.Text, mexico);
            decimal valoriclinv = Convert.ToDecimal(txtPrecioBoleto.Text, mexico);
            int mostrarrecibosconenter = (pbMostrarRecibosConEnter.Image == null) ? 0 : 1;
            int ativarpromociones = (pbActivarPromociones.Image == null) ? 0 : 1;
            int ativanlotes = (pbActivarLotes.Image == null) ? 0 : 1;
            int ativarrecetamedica = (pbActivarRecetaMedica.Image == null) ? 0 : 1;
            int imprimirinfoweb = (pbImprimirInfoWeb.Image == null) ? 0 : 1;
            int mostrarformaspagotodas = (pbImprimirTodasFormasPago.Image == null) ? 0 : 1;
            int imprimirformapagoregistradora = (pbImpFormaPagoRegistradora.Image == null) ? 0 : 1;
            int bloquearlogin = (pbBloquearConLogin.Image == null) ? 0 : 1;
            int bloqueralerta = (pbBloquearAlerta.Image == null) ? 0 : 1;
            int mostrarmenuimprimir = (pbMostrarMenuImprimir.Image == null) ? 0 : 1;
            int concentrararticulos = (pbConcentrarArticulos.Image == null) ? 0 : 1;
            int validarfechacortez = (pbValidarFechaCorteZ.Image == null) ? 0 : 1;

            int mostrarreembolsorecibo = (pbMostrarReembolsoRecibo.Image == null) ? 0 : 1;
            int mostarreembolsolibre = (pbMostrarReembolsoLibre.Image == null) ? 0 : 1;
            int mostrarsoloce = (pbMostrarSoloCancelar.Image == null) ? 0 : 1;
            int mostrarcancelarmi = (pbMostrarCancelarMI.Image == null) ? 0 : 1;
            int mostrarsaldoafavor = (pbMostrarSaldoaFavor.Image == null) ? 0 : 1;
            int sumaralamacenespecial = (pbSumarAalmacenEspecial.Image == null) ? 0 : 1;
            int validarventaivacero = (pbValidarVentaIvaCero.Image == null) ? 0 : 1;

            // Convert.ToString of a string returns the same string. Unlike the promissory note,
            // this value is stored without trimming.
            string abonaracuentaorden = Convert.ToString(cbAbonarAcuentaOrden.Text);
            int imprimircuentatemporal = (pbImprimirCuentaTemporal.Image == null) ? 0 : 1;
            int mostrarcla1 = (pbMostrarCla1.Image == null) ? 0 : 1;
            int moatrarcla2 = (pbMostrarCla2.Image == null) ? 0 : 1;

            int imprimirrecventa = (pbImprimirFactRecVenta.Image == null) ? 0 : 1;
            int mostrarmostraslistaTeclaMas = (pbMostrarListPaqTeclaMas.Image == null) ? 0 : 1;

            int mostrarcteier = (pbCteHabilitarNumero.Image == null) ? 0 : 1;
            int mostrarctenom = (pbCteHabilitarNombre.Image == null) ? 0 : 1;

            int pedirclientecobrar = (pbPedirClienteAlCobrar.Image == null) ? 0 : 1;
            int mostrarpagoexacto = (pbMostrarVcPagoExacto.Image == null) ? 0 : 1;
            int mostrarformaspago = (pbMostrarVcFormasDePago.Image == null) ? 0 : 1;
            int mostrarcredito = (pbMostrarVcCredito.Image == null) ? 0 : 1;
            int mostrarapartado = (pbMostrarVcApartado.Image == null) ? 0 : 1;
            int mostrarplazo = (pbMostrarVcADomicilio.Image == null) ? 0 : 1;
            int mostrarsaldoafavorv = (pbMostrarVcSaldoFavor.Image == null) ? 0 : 1;
            int mostrarfacturar = (pbMostrarVcFacturar.Image == null) ? 0 : 1;
            int mostrarretencion = (pbMostrarVcRetencion.Image == null) ? 0 : 1;
            int mostrarcreditopendiente = (pbMostrarVcCreditoPendiente.Image == null) ? 0 : 1;
            int mostrarretiroslibres = (pbMostrarRetirosDeDinero.Image == null) ? 0 : 1;
            int mostrarentradaslibres = (pbMostrarEntradasDeDinero.Image == null) ? 0 : 1;
            int mostrarretirobovedaslibres = (pbMostrarRetirosABoveda.Image == null) ? 0 : 1;
            int mostrarvaleslibres = (pbMostrarValesAEmpleados.Image == null) ? 0 : 1;
            int mostrarpagosprov = (pbMostrarPagosAProveedores.Image == null) ? 0 : 1;
            int mostrarpagosserv = (pbMostrarPagosAServicios.Image == null) ? 0 : 1;
            int mostrarpagosnoms = (pbMostrarPagosANominas.Image == null) ? 0 : 1;
            string escribirpagare = txtPagare.Text.Trim();

            int activartallasycolores = (pbActivarTallasyColores.Image == null) ? 0 : 1;
            int imprimirimporteahorrado = (pbImprimirImporteAhorrado.Image == null) ? 0 : 1;
            int imprimirpuntosganados = (pbImprimirPuntosGanados.Image == null) ? 0 : 1;
            int imprimirdescimporte = (pbImprimirDescImporte.Image == null) ? 0 : 1;
            int imprimirvendedor = (pbImprimirVendedor.Image == null) ? 0 : 1;
            int eliminarceroinicialencodigo = (pbEliminarCeroInicialEnCodigo.Image == null) ? 0 : 1;
            int sumarservicioaventa = (pbSumarServicioAVenta.Image == null) ? 0 : 1;
            int preciosdemayoreo = (pbPreciosMayoreo.Image == null) ? 0 : 1;
            int mostrarcolumnadescuento = (pbMostrarColumnaDescuento.Image == null) ? 0 : 1;
            int activararticulopaquetes = (pbArticuloPaquetes.Image == null) ? 0 : 1;

            string touchflowa = Convert.ToString(cbTouchFlowA.Text);
            string touchflowb = Convert.ToString(cbTouchFlowB.Text);

            int basculamostrarsiempre = (pbBasMostrarSiempre.Image == null) ? 0 : 1;
            int basculamodomanual = (pbBasManual.Image == null) ? 0 : 1;
            int basculalecturacontinua = (pbBasContinua.Image == null) ? 0 : 1;
            // Convert.ToInt32 on text throws FormatException for empty or non-integer input and
            // OverflowException beyond the int range, which stops the save before any write.
            int basepanelatamanio = Convert.ToInt32(txtBasePanelA.Text);

            int mostrarsaldocliente = (pbMostrarSaldoCreditoCte.Image == null) ? 0 : 1;
            int cargarxcobrar = (pbCargarTotalAlCobrar.Image == null) ? 0 : 1;

            // Gets the next sequence number as a long and passes it as the first argument of the
            // update.
            long consecutivodb = ClassAmbVen.SiguienteConsecutivo();
            // The arguments are positional, and their order does not follow the form's layout:
            // pedirmotivoapertcajon sits near the end and pedirclientecobrar comes last. Swapping
            // two int flags still compiles but saves each value to the other's setting, so add or
            // move arguments only to match UpdateAmbiente's parameter order.
            bool variable = ClassAmbVen.UpdateAmbiente(consecutivodb, idsucursal, _ImprimirPreguntarRec, _ImprimirPreguntarAbo, _ImprimirPreguntarRet, _imprimirpreguntarfact, _imprimirpreguntarprecuentas, imprimirtamanocarta, imprimirmarcaarticulo, imprimircodigoarticulo, imprimircliente, imprimirclientedir, imprimirimpuestos, desglosartotales, validar, mostrarexistencia, idtickets, exportarconiva, exportardesgldejva, idformattickets, pedirapertcaja, pedircantidadbuscar, pedirpreciosiesabierto, idmonedapreciopa, _teclamas, _teclamenos, mostrarrecibosconenter, pedirreferencia, ativarpromociones, ativanlotes, ativarrecetamedica, imprimirareailocal, imprimirinfoweb, mostrarformaspagotodas, imprimirformapagoregistradora, bloquearlogin, bloqueralerta, autocargarpreciocte, autocobrarcredcte, valorcteiden, valoriclinv, mostrarmenuimprimir, concentrararticulos, mostrarreembolsorecibo, mostarreembolsolibre, mostrarsoloce, mostrarcancelarmi, mostrarsaldoafavor, sumaralamacenespecial, validarventaivacero, abonaracuentaorden, imprimircuentatemporal, imprimirrecventa, mostrarmostraslistaTeclaMas, mostrarcteier, mostrarctenom, _inicioimgvencom, mostrarcla1, moatrarcla2, mostrarpagoexacto, mostrarformaspago, mostrarcredito, mostrarapartado, mostrarplazo, mostrarsaldoafavorv, mostrarfacturar, mostrarretencion, mostrarcreditopendiente, mostrarretiroslibres, mostrarentradaslibres, mostrarretirobovedaslibres, mostrarvaleslibres, mostrarpagosprov, mostrarpagosserv, mostrarpagosnoms, escribirpagare, validarfechacortez, activartallasycolores, imprimirimporteahorrado, imprimirpuntosganados, imprimirdescimporte, imprimirvendedor, eliminarceroinicialencodigo, sumarservicioaventa, preciosdemayoreo, mostrarcolumnadescuento, touchflowa, touchflowb, activararticulopaquetes, basculamostrarsiempre, basculamodomanual, basculalecturacontinua, pedirmotivoapertcajon, basepanelatamanio, mostrarsaldocliente, cargarxcobrar, pedirclientecobrar);
            return variable;
        }//FIN METODOS

    }
}
