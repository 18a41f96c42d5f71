/*
 * Acts as the program's main menu. Each large button opens a modal category submenu, and the key
 * that submenu leaves in _OpcionSeleccionada picks the detail window to open next. Control runs
 * from the button handler to a Seleccionar method, through the submenu dialog and its switch, to a
 * Mostrar method. Many Mostrar methods first run a connection or cloud-state check from ClassC and
 * stop when it returns false. Values travel between windows through the public _OpcionSeleccionada
 * and _Respuesta properties and the static members of claseTemporalv. ClassO and ClassOt are built
 * only when the form is first shown, so every path that reads them depends on Inicializar having
 * run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmFrameMenu : Form
    {
        /// <summary>
        /// Used only by CerrarCorteBase, which calls its KillVersatilAll when the settings in
        /// ClassO ask for it after a cash-register closing.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Holds the key of the option chosen in the latest submenu. Each Seleccionar method, and
        /// each nested configuration menu, sets it to empty before showing its dialog and switches
        /// on it right after. This class writes no other value, so a case runs only if the key is
        /// written from outside while the dialog is open. Each read follows its own dialog, so one
        /// key can mean different things: "excel" opens frmExcel after the articles menu but
        /// frmExcelClientes after the clients menu.
        /// </summary>
        public string _OpcionSeleccionada { get; set; }
        public string _Ventana { get; set; }
        /// <summary>
        /// Holds the yes/no answer from a confirmation alert or from the cash-closing menu. Callers
        /// set it to false just before the alert or dialog and read it right after. Any outcome
        /// other than a write of true during that call is treated as "no" and ends the calling
        /// method.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Supplies the two text pieces that ResetFoliosRestaurant joins, in a fixed order, and
        /// passes to ClassC.LlamarSp.
        /// </summary>
        claseRestCuentas ClassRestC = new claseRestCuentas();
        /// <summary>
        /// Assigned in Inicializar when the form is shown, not in the constructor. The Escape
        /// handler, CargarPerfilDeEmpleado, the closing methods, MostrarEnviarCorreos and the folio
        /// reset all read from it, so each of them works only after that assignment.
        /// </summary>
        claseMireDor ClassO;
        /// <summary>
        /// Also assigned in Inicializar. Its PantallaProduccion flag is read once, at show time, to
        /// decide whether the production-screen button appears.
        /// </summary>
        claseMireDorTouch ClassOt;
        /// <summary>
        /// Filled by CargarPerfilDeEmpleado using the user id that ClassO holds.
        /// </summary>
        claseEmpleadosLocal ClassEmpleLoc;
        /// <summary>
        /// Filled from the profile id of ClassEmpleLoc, so it can only be built after that object
        /// exists.
        /// </summary>
        claseEmpleadosPerfilesPermisosLocal ClassPerfPerLoc;
        /// <summary>
        /// Provides the permission check, the alert dialogs and the time-clock opener used by the
        /// closing and user menus.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Provides the connection and cloud-state checks that guard many windows, and the call
        /// that runs the folio reset. Each check returns a bool, and a false result makes the
        /// calling method return without opening anything.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        #region EVENTOS **************************************************************************************
        /// <summary>
        /// The designer sets KeyPreview, so this handler sees key presses before the focused button
        /// does. Escape closes the menu only while ClassO.PinBancario is false. Every other key
        /// falls through the switch with no effect. ClassO is assigned on Shown, so this handler
        /// needs Inicializar to have run first.
        /// </summary>
        private void frmFrameMenu_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    if (!ClassO.PinBancario)
                    { Close(); }
                    break;
            }
        }

        /// <summary>
        /// Setup runs on Shown, not in the constructor, so the window is already on screen before
        /// ClassO, ClassOt and the employee profile are loaded.
        /// </summary>
        private void frmFrameMenu_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Closes the form directly, without the PinBancario test that the Escape key applies.
        /// </summary>
        private void pbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Inicializar hides this button when ClassOt.PantallaProduccion is false, so the handler
        /// can only be reached when that flag was true at show time.
        /// </summary>
        private void btnPantallaProduccion_Click(object sender, EventArgs e)
        {
            MostrarMonitorDeProduccion();
        }

        /// <summary>
        /// This handler and the seven below it only forward to their Seleccionar method. The
        /// category logic, including closing frmImagenVenta, is all in those methods.
        /// </summary>
        private void btnVentas_Click(object sender, EventArgs e)
        {
            SeleccionarVentas();
        }

        private void btnArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }

        private void btnClientes_Click(object sender, EventArgs e)
        {
            SeleccionarClientes();
        }

        private void btnFacturacion_Click(object sender, EventArgs e)
        {
            SeleccionarFacturas();
        }

        private void btnReportes_Click(object sender, EventArgs e)
        {
            SeleccionarReporte();
        }

        private void btnProveedores_Click(object sender, EventArgs e)
        {
            SeleccionarProveedores();
        }

        private void btnUsuarios_Click(object sender, EventArgs e)
        {
            SeleccionarUsuarios();
        }

        private void btnConfiguracion_Click(object sender, EventArgs e)
        {
            SeleccionarConfiguracion();
        }
        #endregion

        /// <summary>
        /// Only builds the designer controls. Everything that depends on the current user or
        /// terminal is loaded later, in Inicializar.
        /// </summary>
        public frmFrameMenu()
        {
            InitializeComponent();
        }
        #region METODOS **************************************************************************************
        /// <summary>
        /// Order matters here, because CargarPerfilDeEmpleado reads ClassO.IdUsuario and ClassO
        /// must already exist. When the production button is hidden, the FlowLayoutPanel leaves it
        /// out of the layout, so VENTAS moves into the first slot. Focus is then placed on VENTAS
        /// so keyboard use starts on that button.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            ClassOt = new claseMireDorTouch(1);
            CargarPerfilDeEmpleado();
            btnPantallaProduccion.Visible = ClassOt.PantallaProduccion;
            btnVentas.Focus();
        }

        /// <summary>
        /// A two-step lookup: the user id in ClassO gives the employee record, and that record's
        /// IdPerfil gives the profile permissions object.
        /// </summary>
        private void CargarPerfilDeEmpleado()
        {
            ClassEmpleLoc = new claseEmpleadosLocal(ClassO.IdUsuario);
            ClassPerfPerLoc = new claseEmpleadosPerfilesPermisosLocal(ClassEmpleLoc.IdPerfil);
        }

        /// <summary>
        /// Opens the production monitor only when ValidConnectionSql for "servodb" and "SERVER"
        /// returns true; on false it returns without a window. A form shown with ShowDialog is
        /// hidden rather than disposed when it closes, so the using block disposes it once the
        /// dialog returns. The same using-around-ShowDialog shape is used for every window in this
        /// class.
        /// </summary>
        private void MostrarMonitorDeProduccion()
        {
            bool Respuesta = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (Respuesta == false) { return; }
            using (frmPVRest1Pantalla f = new frmPVRest1Pantalla())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Sets the pattern every Seleccionar method follows. First close any open window named
        /// frmImagenVenta. Then clear the option key and show the category submenu modally as a
        /// form owned by this one. Finally switch on the key. An empty or unknown key matches no
        /// case, so closing the submenu without a choice just returns to this menu.
        /// </summary>
        private void SeleccionarVentas()
        {
            // The lookup is by the Name property. SingleOrDefault returns null when no such form
            // is open and throws InvalidOperationException when two or more open forms share that
            // name.
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault<Form>();
            if (result != null) { result.Close(); }
            // Cleared before the dialog so that a key left by an earlier submenu cannot trigger a
            // case in this switch.
            _OpcionSeleccionada = string.Empty;
            using (frmMenuVventas f = new frmMenuVventas())
            {
                // Owned only while the dialog is open. RemoveOwnedForm runs after ShowDialog
                // returns and before the using block disposes the submenu.
                AddOwnedForm(f);
                f._Ventana = "frmFrameMenu";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            // "cortesdecaja" leads into a second menu, SeleccionarCortesDeCaja, rather than a
            // window. Every other key here opens exactly one window.
            switch (_OpcionSeleccionada)
            {
                case "cortesdecaja":
                    SeleccionarCortesDeCaja();
                    break;
                case "recibos":
                    MostrarRecibos();
                    break;
                case "recibospendientes":
                    MostrarRecibosPendientes();
                    break;
                case "reciboscancelados":
                    MostrarRecibosCancelados();
                    break;
                case "recibosdevoluciones":
                    MostrarRecibosDevoluciones();
                    break;
                case "creditospendientes":
                    MostrarCreditosPendientes();
                    break;
                case "escalasdeprecio":
                    MostrarEscalasDePrecio();
                    break;
                case "escalasdepreciofijas":
                    MostrarEscalasDePrecioFijas();
                    break;
                case "escalasdedescuento":
                    MostrarEscalasDeDescuento();
                    break;
                case "escalasdedescuentofija":
                    MostrarEscalasDeDescuentoFija();
                    break;
                case "cotizaciones":
                    MostrarCotizaciones();
                    break;
                case "cotizacionespre":
                    MostrarCotizacionesPre();
                    break;
                case "garantias":
                    MostrarGarantias();
                    break;
                case "rutasdeentrega":
                    MostrarRutasDeEntrega();
                    break;
                case "aperturasdecajon":
                    MostrarAperturasDeCajon();
                    break;
            }
        }

        /// <summary>
        /// This window and the other ticket lists below are given the tag "frmFrame" through
        /// _Ventana before being shown.
        /// </summary>
        private void MostrarRecibos()
        {
            using (frmTickets f = new frmTickets())
            {
                f._Ventana = "frmFrame";
                f.ShowDialog();
            }
        }

        private void MostrarRecibosPendientes()
        {
            using (frmTicketsPendientes f = new frmTicketsPendientes())
            {
                // The pending-tickets list is opened from here with _Seleccionar set to false, and
                // nothing else is set on it.
                f._Seleccionar = false;
                f.ShowDialog();
            }
        }

        private void MostrarRecibosCancelados()
        {
            using (frmTicketsCancelados f = new frmTicketsCancelados())
            {
                f._Ventana = "frmFrame";
                f.ShowDialog();
            }
        }

        private void MostrarRecibosDevoluciones()
        {
            using (frmTicketsDevoluciones f = new frmTicketsDevoluciones())
            {
                f._Ventana = "frmFrame";
                f.ShowDialog();
            }
        }

        private void MostrarCreditosPendientes()
        {
            using (frmTicketsCreditoPendiente f = new frmTicketsCreditoPendiente())
            {
                f._Ventana = "frmFrame";
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Guarded by NubeActualizadaAll. The same call guards Apartados, ADomicilios,
        /// ChecadorAdmin and AreasDeTrabajo, while most other guarded windows use
        /// NubeActualizadaNube.
        /// </summary>
        private void MostrarCotizaciones()
        {
            // The result is stored in the static claseTemporalv.NubeActualizada rather than in a
            // local. Each guarded method overwrites it, so it always holds the result of the
            // latest check made from this menu. A false result returns before the window is
            // created.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmCotizaciones f = new frmCotizaciones())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The template window and the four price and discount scale windows below open with no
        /// connection or cloud check.
        /// </summary>
        private void MostrarCotizacionesPre()
        {
            using (frmArticulosPlantillas f = new frmArticulosPlantillas())
            {
                f.ShowDialog();
            }
        }

        private void MostrarEscalasDePrecio()
        {
            using (frmEscalasDePrecio f = new frmEscalasDePrecio())
            {
                f.ShowDialog();
            }
        }

        private void MostrarEscalasDePrecioFijas()
        {
            using (frmEscalasDePrecioFija f = new frmEscalasDePrecioFija())
            {
                f.ShowDialog();
            }
        }

        private void MostrarEscalasDeDescuento()
        {
            using (frmEscalasDescuento f = new frmEscalasDescuento())
            {
                f.ShowDialog();
            }
        }

        private void MostrarEscalasDeDescuentoFija()
        {
            using (frmEscalasDescuentoFija f = new frmEscalasDescuentoFija())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Guarded by the NubeActualizadaNube check; a false result ends the method before
        /// frmArticulosCotizados is created.
        /// </summary>
        private void MostrarGarantias()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmArticulosCotizados f = new frmArticulosCotizados())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRutasDeEntrega()
        {
            using (frmRutasDeEntrega f = new frmRutasDeEntrega())
            {
                f.ShowDialog();
            }
        }

        private void MostrarAperturasDeCajon()
        {
            using (frmAperturasCajon f = new frmAperturasCajon())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the Seleccionar pattern. The keys here are scoped to the articles submenu, so
        /// "excel" opens frmExcel and "articulos" opens the articles catalogue, while the same keys
        /// mean other windows in the clients and reports menus.
        /// </summary>
        private void SeleccionarArticulos()
        {
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault<Form>();
            if (result != null) { result.Close(); }
            _OpcionSeleccionada = string.Empty;
            using (frmMenuVarticulos f = new frmMenuVarticulos())
            {
                AddOwnedForm(f);
                f._Ventana = "frmFrameMenu";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "articulos":
                    MostrarArticulos();
                    break;
                case "artfiltros":
                    MostrarArticulosFiltrosEspeciales();
                    break;
                case "artvariantesdinamicas":
                    MostrarArticulosVariantesDinamicas();
                    break;
                case "arttouch":
                    MostrarArticulosTouch();
                    break;
                case "excel":
                    MostrarExcel();
                    break;
                case "pedimentoslista":
                    MostrarPedimentosLista();
                    break;
                case "artpedimentos":
                    MostrarArticulosPedimentos();
                    break;
                case "artlotes":
                    MostrarArticulosLotes();
                    break;
                case "unidadesdemedida":
                    MostrarUnidadesDeMedida();
                    break;
                case "promocionesactivas":
                    MostrarPromocionesActivas();
                    break;
                case "artkardex":
                    MostrarArticulosKardex();
                    break;
                case "familiasdepartamentos":
                    MostrarFamiliasDepartamentos();
                    break;
                case "areasdeproduccion":
                    MostrarAreasDeProduccion();
                    break;
                case "marcas":
                    MostrarMarcas();
                    break;
                case "horariosdeprecio":
                    MostrarArtHorariosDePrecio();
                    break;
                case "inventarios":
                    MostrarInventarios();
                    break;
                case "inventariospre":
                    MostrarInventariosPre();
                    break;
                case "ajustarexistencias":
                    MostrarAjusteExistencias();
                    break;
                case "terminarajuste":
                    MostrarTerminarAjuste();
                    break;
                case "catcolores":
                    MostrarArtCatColores();
                    break;
                case "cattallas":
                    MostrarArtCatTallas();
                    break;
                case "catmateriales":
                    MostrarArtCatMateriales();
                    break;
            }
        }

        /// <summary>
        /// The articles, filters, dynamic variants, touch articles, Excel and customs-document list
        /// windows open with no check at all.
        /// </summary>
        private void MostrarArticulos()
        {
            using (frmArticulos f = new frmArticulos())
            {
                f.ShowDialog();
            }
        }

        private void MostrarArticulosFiltrosEspeciales()
        {
            using (frmArticulosFiltrosEspeciales f = new frmArticulosFiltrosEspeciales())
            {
                f.ShowDialog();
            }
        }

        private void MostrarArticulosVariantesDinamicas()
        {
            using (frmArticulosVariantesDinamicas f = new frmArticulosVariantesDinamicas())
            {
                f.ShowDialog();
            }
        }
        private void MostrarArticulosTouch()
        {
            using (frmArticulosTouchs f = new frmArticulosTouchs())
            {
                f.ShowDialog();
            }
        }

        private void MostrarExcel()
        {
            using (frmExcel f = new frmExcel())
            {
                f.ShowDialog();
            }
        }

        private void MostrarPedimentosLista()
        {
            using (frmPedimentos f = new frmPedimentos())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Runs the cloud check first, then looks for an open frmPedimentosCaptura. If one is
        /// found, it is restored to Normal and brought to the front, and no second copy is created.
        /// If none is found, a new one is shown modally. Because the check comes first, a failed
        /// check does not even bring an existing window forward. The same order is used by
        /// MostrarArticulosLotes and by every invoicing window.
        /// </summary>
        private void MostrarArticulosPedimentos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            // SingleOrDefault throws if two open forms are both named frmPedimentosCaptura, so at
            // most one instance is expected to be open.
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmPedimentosCaptura").SingleOrDefault<Form>();
            if (result != null)
            {
                result.WindowState = FormWindowState.Normal;
                result.BringToFront();
            }
            else
            {
                using (frmPedimentosCaptura f = new frmPedimentosCaptura())
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same check-then-reuse-or-open sequence as MostrarArticulosPedimentos, applied to the
        /// form named frmLotes.
        /// </summary>
        private void MostrarArticulosLotes()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmLotes").SingleOrDefault<Form>();
            if (result != null)
            {
                result.WindowState = FormWindowState.Normal;
                result.BringToFront();
            }
            else
            {
                using (frmLotes f = new frmLotes())
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Units, promotions, kardex, families, production areas, brands and price schedules all
        /// open directly, with no check.
        /// </summary>
        private void MostrarUnidadesDeMedida()
        {
            using (frmUnidadesDeMedida f = new frmUnidadesDeMedida())
            {
                f.ShowDialog();
            }
        }

        private void MostrarPromocionesActivas()
        {
            using (frmArticulosPromocionesHorarios f = new frmArticulosPromocionesHorarios())
            {
                f.ShowDialog();
            }
        }

        private void MostrarArticulosKardex()
        {
            using (frmArticulosCardex f = new frmArticulosCardex())
            {
                f.ShowDialog();
            }
        }

        private void MostrarFamiliasDepartamentos()
        {
            using (frmArticulosCla1 f = new frmArticulosCla1())
            {
                f.ShowDialog();
            }
        }

        private void MostrarAreasDeProduccion()
        {
            using (frmAreasDeProduccion f = new frmAreasDeProduccion())
            {
                f.ShowDialog();
            }
        }

        private void MostrarMarcas()
        {
            using (frmMarcas f = new frmMarcas())
            {
                f.ShowDialog();
            }
        }

        private void MostrarArtHorariosDePrecio()
        {
            using (frmHorariosDePrecio f = new frmHorariosDePrecio())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Both inventory windows require the NubeActualizadaNube check to return true before they
        /// are created.
        /// </summary>
        private void MostrarInventarios()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmInventarios f = new frmInventarios())
            {
                f.ShowDialog();
            }
        }

        private void MostrarInventariosPre()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmInventariosPre f = new frmInventariosPre())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The local stock adjustment opens with no check, while finishing an adjustment through
        /// MostrarTerminarAjuste requires the cloud check first.
        /// </summary>
        private void MostrarAjusteExistencias()
        {
            using (frmAlmacenesAjustesLocal f = new frmAlmacenesAjustesLocal())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens frmAlmacenesAjustes only after NubeActualizadaNube returns true.
        /// </summary>
        private void MostrarTerminarAjuste()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmAlmacenesAjustes f = new frmAlmacenesAjustes())
            {
                f.ShowDialog();
            }
        }


        /// <summary>
        /// The colour, size and material catalogues each require the NubeActualizadaNube check to
        /// pass before their window is created.
        /// </summary>
        private void MostrarArtCatColores()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmCatColores f = new frmCatColores())
            {
                f.ShowDialog();
            }
        }

        private void MostrarArtCatTallas()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmCatTallas f = new frmCatTallas())
            {
                f.ShowDialog();
            }
        }

        private void MostrarArtCatMateriales()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmCatMateriales f = new frmCatMateriales())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the Seleccionar pattern with the clients submenu. Here "excel" opens
        /// frmExcelClientes, not the articles import window.
        /// </summary>
        private void SeleccionarClientes()
        {
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault<Form>();
            if (result != null) { result.Close(); }
            _OpcionSeleccionada = string.Empty;
            using (frmMenuVclientes f = new frmMenuVclientes())
            {
                AddOwnedForm(f);
                f._Ventana = "frmFrameMenu";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "clientes":
                    MostrarClientes();
                    break;
                case "clientesPedidos":
                    MostrarCtePedidos();
                    break;
                case "clientesPedidosBasico":
                    MostrarCtePedidosBasico();
                    break;
                case "creditos":
                    MostrarCreditos();
                    break;
                case "apartados":
                    MostrarApartados();
                    break;
                case "adomicilio":
                    MostrarADomicilios();
                    break;
                case "vehiculos":
                    MostrarCteVehiculos();
                    break;
                case "enviarcorreos":
                    MostrarEnviarCorreos();
                    break;
                case "excel":
                    MostrarExcelClientes();
                    break;
                case "citas":
                    MostrarCitas();
                    break;
                case "veterinaria":
                    MostrarVeterinaria();
                    break;
            }
        }

        private void MostrarClientes()
        {
            using (frmClientes f = new frmClientes())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Both order windows, full and basic, are guarded by NubeActualizadaNube.
        /// </summary>
        private void MostrarCtePedidos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmPedidosDeClientes f = new frmPedidosDeClientes())
            {
                f.ShowDialog();
            }
        }

        private void MostrarCtePedidosBasico()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmPedidosCteBasico f = new frmPedidosCteBasico())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Works in two stages. After the cloud check, a filter dialog runs first. Then
        /// claseTemporalv.Seleccionado decides whether the receivables window opens at all. The
        /// filter values reach that window only through the static claseTemporalv members, so the
        /// filter dialog must run before the copy.
        /// </summary>
        private void MostrarCreditos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmPorCobrarFiltros f = new frmPorCobrarFiltros())
            {
                f.ShowDialog();
            }
            // Seleccionado is read right after the filter dialog closes; a false value ends the
            // method with no report window.
            if (claseTemporalv.Seleccionado == false) { return; }
            using (frmPorCobrar f = new frmPorCobrar())
            {
                // Every parameter of frmPorCobrar is copied from claseTemporalv, so the window
                // shows whatever the filter dialog left in those members.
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

        /// <summary>
        /// Same two-stage flow as MostrarCreditos, but guarded by NubeActualizadaAll and copying
        /// one fewer value: there is no Documentos here. The properties on frmApartados have no
        /// leading underscore.
        /// </summary>
        private void MostrarApartados()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmApartadosFiltros f = new frmApartadosFiltros())
            {
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado == false) { return; }
            using (frmApartados f = new frmApartados())
            {
                // The client list, seller, dates, filter, currency pair, order and mode are all
                // taken from the values the filter dialog left in claseTemporalv.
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

        /// <summary>
        /// Same flow as MostrarApartados, with frmAdomiciliosFiltros feeding frmAdomicilios through
        /// the same claseTemporalv members.
        /// </summary>
        private void MostrarADomicilios()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmAdomiciliosFiltros f = new frmAdomiciliosFiltros())
            {
                f.ShowDialog();
            }
            if (claseTemporalv.Seleccionado == false) { return; }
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

        private void MostrarCteVehiculos()
        {
            using (frmClientesVehiculos f = new frmClientesVehiculos())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the mail window in the "correolibre" mode, scoped to the branch id that ClassO
        /// holds.
        /// </summary>
        private void MostrarEnviarCorreos()
        {
            using (frmEnviarCorreos f = new frmEnviarCorreos())
            {
                f.Enviar = "correolibre";
                f.IdSucursal = ClassO.IdSucursal;
                f.ShowDialog();
            }
        }

        private void MostrarExcelClientes()
        {
            using (frmExcelClientes f = new frmExcelClientes())
            {
                f.ShowDialog();
            }
        }

        private void MostrarCitas()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
        }

        /// <summary>
        /// Opens frmVeterinaria only after the NubeActualizadaNube check returns true.
        /// </summary>
        private void MostrarVeterinaria()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmVeterinaria f = new frmVeterinaria())
            {
                f.ShowDialog();
            }
        }


        /// <summary>
        /// Follows the Seleccionar pattern. All six invoicing keys lead to the
        /// check-then-reuse-or-open sequence, each with its own form name.
        /// </summary>
        private void SeleccionarFacturas()
        {
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault<Form>();
            if (result != null) { result.Close(); }
            _OpcionSeleccionada = string.Empty;
            using (frmMenuVfacturacion f = new frmMenuVfacturacion())
            {
                AddOwnedForm(f);
                f._Ventana = "frmFrameMenu";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "facturas":
                    MostrarFacturas();
                    break;
                case "facturasglobales":
                    MostrarFacturasGlobales();
                    break;
                case "complementosdepago":
                    MostrarComplementosDePago();
                    break;
                case "notasdecredito":
                    MostrarNotasDeCredito();
                    break;
                case "notasdecreditoglobal":
                    MostrarNotasDeCreditoGlobal();
                    break;
                case "facturastraslado":
                    MostrarFacturasTraslado();
                    break;
            }
        }

        /// <summary>
        /// The cloud check runs before the search for an open frmCfdisFacturas, so on a failed
        /// check neither a restore nor a new window happens.
        /// </summary>
        private void MostrarFacturas()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturas").SingleOrDefault<Form>();
            if (result != null)
            {
                result.WindowState = FormWindowState.Normal;
                result.BringToFront();
            }
            else
            {
                using (frmCfdisFacturas f = new frmCfdisFacturas())
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same check-then-reuse-or-open sequence as MostrarFacturas, keyed on the form name
        /// frmCfdisFacturasGlobal.
        /// </summary>
        private void MostrarFacturasGlobales()
        {                                   
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturasGlobal").SingleOrDefault<Form>();
            if (result != null)
            {
                result.WindowState = FormWindowState.Normal;
                result.BringToFront();
            }
            else
            {
                using (frmCfdisFacturasGlobal f = new frmCfdisFacturasGlobal())
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same check-then-reuse-or-open sequence, keyed on the form name frmCfdisFacturasPago.
        /// </summary>
        private void MostrarComplementosDePago()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturasPago").SingleOrDefault<Form>();
            if (result != null)
            {
                result.WindowState = FormWindowState.Normal;
                result.BringToFront();
            }
            else
            {
                using (frmCfdisFacturasPago f = new frmCfdisFacturasPago())
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same check-then-reuse-or-open sequence, keyed on the form name frmCfdisNotaDeCredito.
        /// </summary>
        private void MostrarNotasDeCredito()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisNotaDeCredito").SingleOrDefault<Form>();
            if (result != null)
            {
                result.WindowState = FormWindowState.Normal;
                result.BringToFront();
            }
            else
            {
                using (frmCfdisNotaDeCredito f = new frmCfdisNotaDeCredito())
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same check-then-reuse-or-open sequence. The name searched for,
        /// frmEditarCfdiNotaCreditoGlobal, matches the type created in the else branch.
        /// </summary>
        private void MostrarNotasDeCreditoGlobal()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmEditarCfdiNotaCreditoGlobal").SingleOrDefault<Form>();
            if (result != null)
            {
                result.WindowState = FormWindowState.Normal;
                result.BringToFront();
            }
            else
            {
                using (frmEditarCfdiNotaCreditoGlobal f = new frmEditarCfdiNotaCreditoGlobal())
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same check-then-reuse-or-open sequence, keyed on the form name frmCfdisFacturasTraslado.
        /// </summary>
        private void MostrarFacturasTraslado()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmCfdisFacturasTraslado").SingleOrDefault<Form>();
            if (result != null)
            {
                result.WindowState = FormWindowState.Normal;
                result.BringToFront();
            }
            else
            {
                using (frmCfdisFacturasTraslado f = new frmCfdisFacturasTraslado())
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Follows the Seleccionar pattern with the suppliers and warehouses submenu. The four
        /// supplier and warehouse maintenance windows open directly, while purchases, orders and
        /// transfers each need the cloud check.
        /// </summary>
        private void SeleccionarProveedores()
        {
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault<Form>();
            if (result != null) { result.Close(); }
            _OpcionSeleccionada = string.Empty;
            using (frmMenuVproveedores f = new frmMenuVproveedores())
            {
                AddOwnedForm(f);
                f._Ventana = "frmFrameMenu";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "proveedores":
                    MostrarProveedores();
                    break;
                case "almacenes":
                    MostrarAlmacenes();
                    break;
                case "almacenesborrarexistencia":
                    MostrarAlmacenesBorrarExistencia();
                    break;
                case "almacenesrespaldarexistencia":
                    MostrarAlmacenesRespaldarExistencia();
                    break;
                case "compras":
                    MostrarCompras();
                    break;
                case "pedidos":
                    MostrarPedidos();
                    break;
                case "pedidosinternos":
                    MostrarPedidosInternos();
                    break;
                case "pedidospendientes":
                    MostrarPedidosPendientes();
                    break;
                case "traspasosentradas":
                    MostrarTraspasoEntrada();
                    break;
                case "traspasossalidas":
                    MostrarTraspasoSalida();
                    break;
                case "salidarapida":
                    MostrarSalidaRapida();
                    break;
            }
        }

        private void MostrarProveedores()
        {
            using (frmProveedores f = new frmProveedores())
            {
                f.ShowDialog();
            }
        }

        private void MostrarAlmacenes()
        {
            using (frmAlmacenes f = new frmAlmacenes())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The zero-stock window receives the tag "existenciascero" in _Ventana before it is shown.
        /// </summary>
        private void MostrarAlmacenesBorrarExistencia()
        {
            using (frmAlmacenesExistenciaCero f = new frmAlmacenesExistenciaCero())
            {
                f._Ventana = "existenciascero";
                f.ShowDialog();
            }
        }

        private void MostrarAlmacenesRespaldarExistencia()
        {
            using (frmAlmacenesExistenciaHist f = new frmAlmacenesExistenciaHist())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// This method and every method below it in this group, down to MostrarSalidaRapida,
        /// returns without a window when NubeActualizadaNube returns false.
        /// </summary>
        private void MostrarCompras()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmCompras f = new frmCompras())
            {
                f.ShowDialog();
            }
        }

        private void MostrarPedidos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmPedidosAProveedor f = new frmPedidosAProveedor())
            {
                f.ShowDialog();
            }
        }

        private void MostrarPedidosInternos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmPedidosInternos f = new frmPedidosInternos())
            {
                f.ShowDialog();
            }
        }

        private void MostrarPedidosPendientes()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmPedidosPendientes f = new frmPedidosPendientes())
            {
                f.ShowDialog();
            }
        }

        private void MostrarTraspasoEntrada()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmAlmacenesEntradas f = new frmAlmacenesEntradas())
            {
                f.ShowDialog();
            }
        }

        private void MostrarTraspasoSalida()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmAlmacenesSalidas f = new frmAlmacenesSalidas())
            {
                f.ShowDialog();
            }
        }

        private void MostrarSalidaRapida()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmAlmacenesSalidasRapida f = new frmAlmacenesSalidasRapida())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Follows the Seleccionar pattern. "checador" opens no window from this class; it hands
        /// the work to ClassAv.AbrirRelojChecador.
        /// </summary>
        private void SeleccionarUsuarios()
        {
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault<Form>();
            if (result != null) { result.Close(); }
            _OpcionSeleccionada = string.Empty;
            using (frmMenuVusuarios f = new frmMenuVusuarios())
            {
                AddOwnedForm(f);
                f._Ventana = "frmFrameMenu";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "usuarios":
                    MostrarUsuarios();
                    break;
                case "usuariosperfiles":
                    MostrarUsuariosPerfiles();
                    break;
                case "checador":
                    ClassAv.AbrirRelojChecador();
                    break;
                case "checadoradmin":
                    MostrarChecadorAdmin();
                    break;
                case "areastrabajo":
                    MostrarAreasDeTrabajo();
                    break;
            }
        }

        /// <summary>
        /// User and profile maintenance open directly, while the time-clock admin and work areas
        /// below need the NubeActualizadaAll check.
        /// </summary>
        private void MostrarUsuarios()
        {
            using (frmUsuarios f = new frmUsuarios())
            {
                f.ShowDialog();
            }
        }

        private void MostrarUsuariosPerfiles()
        {
            using (frmUsuariosPerfiles f = new frmUsuariosPerfiles())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens frmRelojChecadorAdmin only when NubeActualizadaAll returns true.
        /// </summary>
        private void MostrarChecadorAdmin()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmRelojChecadorAdmin f = new frmRelojChecadorAdmin())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens frmAreasDeTrabajo only when NubeActualizadaAll returns true.
        /// </summary>
        private void MostrarAreasDeTrabajo()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaAll(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmAreasDeTrabajo f = new frmAreasDeTrabajo())
            {
                f.ShowDialog();
            }
        }


        /// <summary>
        /// Follows the Seleccionar pattern with the reports submenu. In this switch, keys shared
        /// with other menus, such as "articulos", "facturas", "compras", "checador" and
        /// "familiasdepartamentos", open report windows rather than the catalogues those keys open
        /// elsewhere.
        /// </summary>
        private void SeleccionarReporte()
        {
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault<Form>();
            if (result != null) { result.Close(); }
            _OpcionSeleccionada = string.Empty;
            using (frmMenuVreportes f = new frmMenuVreportes())
            {
                AddOwnedForm(f);
                f._Ventana = "frmFrameMenu";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "articulos":
                    MostrarRepArticulos();
                    break;
                case "ventautilidad":
                    MostrarRepVentaUtilidad();
                    break;
                case "ventacortesdecaja":
                    MostrarRepVentaCortesDeCaja();
                    break;
                case "ventarecibos":
                    MostrarRepVentaRecibos();
                    break;
                case "ventaclientes":
                    MostrarRepVentaClientes();
                    break;
                case "ventaproveedores":
                    MostrarRepVentaProveedores();
                    break;
                case "ventaarticulos":
                    MostrarRepVentaArticulos();
                    break;
                case "repventacompraventatotales":
                    MostrarRepVentaCompraVenta();
                    break;
                case "ventaespTCDS":
                    MostrarRepEspTCDS();
                    break;
                case "ventaformasdepago":
                    MostrarRepVentaFormasDePago();
                    break;
                case "ventafiltroespecial":
                    MostrarRepVentaFiltroEspecial();
                    break;
                case "ventacreditos":
                    MostrarRepVentaCreditos();
                    break;
                case "ventaganancias":
                    MostrarRepVentaGanancias();
                    break;
                case "ventacomisiones":
                    MostrarRepVentaComisiones();
                    break;
                case "facturas":
                    MostrarRepFacturas();
                    break;
                case "articulosvendidos":
                    MostrarRepArticulosVendidos();
                    break;
                case "articuloscomprados":
                    MostrarRepArticulosComprados();
                    break;
                case "articuloscotizados":
                    MostrarRepArticulosCotizados();
                    break;
                case "compras":
                    MostrarRepCompras();
                    break;
                case "pedidosctebasico":
                    MostrarRepPedidosCteBasico();
                    break;
                case "articulosremovidos":
                    MostrarRepArticulosRemovidos();
                    break;
                case "checador":
                    MostrarRepChecador();
                    break;
                case "familiasdepartamentos":
                    MostrarRepFamiliasDepartamentos();
                    break;
                case "proveedores":
                    break;
                case "cotizaciones":
                    break;
                case "concentrarartrecetas":
                    MostrarArtConcentrarRecetas();
                    break;
            }
        }

        /// <summary>
        /// The articles report opens with no check; the sales-profit and cash-closing reports below
        /// require NubeActualizadaNube.
        /// </summary>
        private void MostrarRepArticulos()
        {
            using (frmSetReporteArticulos f = new frmSetReporteArticulos())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepVentaUtilidad()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmSetRepVentas f = new frmSetRepVentas())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepVentaCortesDeCaja()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmSetRepCortes f = new frmSetRepCortes())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The ticket, client-sales and supplier-sales reports open directly, with no check.
        /// </summary>
        private void MostrarRepVentaRecibos()
        {
            using (frmSetRepTickets f = new frmSetRepTickets())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepVentaClientes()
        {
            using (frmSetRepVentaCte f = new frmSetRepVentaCte())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepVentaProveedores()
        {
            using (frmSetRepVentaProv f = new frmSetRepVentaProv())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepVentaArticulos()
        {
        }

        /// <summary>
        /// Opens the purchase-versus-sale totals report with no check.
        /// </summary>
        private void MostrarRepVentaCompraVenta()
        {
            using (frmSetRepVentaCompraVenta f = new frmSetRepVentaCompraVenta()) { f.ShowDialog(); }
        }

        /// <summary>
        /// Opens only the receivables report filter. Unlike MostrarCreditos, it does not read
        /// claseTemporalv.Seleccionado or open a second window afterwards.
        /// </summary>
        private void MostrarRepVentaCreditos()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmPorCobrarFiltrosReporte f = new frmPorCobrarFiltrosReporte())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the payment-method sales report only after NubeActualizadaNube returns true.
        /// </summary>
        private void MostrarRepVentaFormasDePago()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmRepVentasFormaPago f = new frmRepVentasFormaPago()) { f.ShowDialog(); }
        }

        /// <summary>
        /// Opens the sold-articles filter window only after NubeActualizadaNube returns true.
        /// </summary>
        private void MostrarRepVentaFiltroEspecial()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmArticulosVendidosFiltros f = new frmArticulosVendidosFiltros())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The profit, commission and TCDS reports open directly, with no check.
        /// </summary>
        private void MostrarRepVentaGanancias()
        {
            using (frmReporteGanancias f = new frmReporteGanancias())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepVentaComisiones()
        {
            using (frmSetRepComisiones f = new frmSetRepComisiones())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepEspTCDS()
        {
            using (frmSetRepEspTCDS f = new frmSetRepEspTCDS())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The invoice report, like the purchases and basic client-order reports below, requires
        /// the NubeActualizadaNube check to pass.
        /// </summary>
        private void MostrarRepFacturas()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmSetReporteCfdiFacturas f = new frmSetReporteCfdiFacturas())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The sold, bought, quoted and removed article lists and the time-clock report open with
        /// no check.
        /// </summary>
        private void MostrarRepArticulosVendidos()
        {
            using (frmArticulosVendidos f = new frmArticulosVendidos())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepArticulosComprados()
        {
            using (frmArticulosComprados f = new frmArticulosComprados())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepArticulosCotizados()
        {
            using (frmArticulosCotizados f = new frmArticulosCotizados())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepCompras()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmSetReporteCompras f = new frmSetReporteCompras())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepPedidosCteBasico()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada == false) { return; }
            using (frmSetRepPedidoCteBasico f = new frmSetRepPedidoCteBasico())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepArticulosRemovidos()
        {
            using (frmArticulosRemovidos f = new frmArticulosRemovidos())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepChecador()
        {
            using (frmSetRepChecador f = new frmSetRepChecador())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the classification report for the "familiasdepartamentos" key of the reports menu.
        /// </summary>
        private void MostrarRepFamiliasDepartamentos()
        {
            using (frmSetReporteArticulosClasificacion f = new frmSetReporteArticulosClasificacion())
            {
                f.ShowDialog();
            }
        }

        private void MostrarRepProveedores()
        {
        }

        private void MostrarRepCotizaciones()
        {
        }

        /// <summary>
        /// Reached by the "concentrarartrecetas" key of the reports menu; it opens with no check.
        /// </summary>
        private void MostrarArtConcentrarRecetas()
        {
            using (frmArticulosConcentrarRecetas f = new frmArticulosConcentrarRecetas())
            {
                f.ShowDialog();
            }
        }


        /// <summary>
        /// Follows the Seleccionar pattern with the configuration submenu. "ambiente" and
        /// "formatoderecibos" each lead to a further menu level, "reiniciarfoliosrestaurante" runs
        /// the folio reset, and every other listed key opens one settings window.
        /// </summary>
        private void SeleccionarConfiguracion()
        {
            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault<Form>();
            if (result != null) { result.Close(); }
            _OpcionSeleccionada = string.Empty;
            using (frmMenuVconfiguracion f = new frmMenuVconfiguracion())
            {
                AddOwnedForm(f);
                f._Ventana = "frmFrameMenu";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "ambiente":
                    MostrarConAmbiente();
                    break;
                case "certificadocfdi":
                    MostrarConCertificadoCfdi();
                    break;
                case "formasdepago":
                    MostrarConFormasDePago();
                    break;
                case "perifericos":
                    MostrarConPerifericos();
                    break;
                case "formatoderecibos":
                    MostrarConFormatoDeRecibos();
                    break;
                case "reiniciarfoliosrestaurante":
                    MostrarConReiniciarFoliosRestaurante();
                    break;
                case "sucursales":
                    MostrarConSucursales();
                    break;
                case "terminales":
                    MostrarConTerminales();
                    break;
                case "areasdesucursal":
                    MostrarAreasDeSucursal();
                    break;
                case "cfdispacs":
                    MostrarConCfdisPacs();
                    break;
                case "cfdisfolios":
                    MostrarConCfdisFolios();
                    break;
                case "impuestos":
                    MostrarConImpuestos();
                    break;
                case "monedas":
                    MostrarConMonedas();
                    break;
                case "horarios":
                    MostrarConHorarios();
                    break;
                case "recursos":
                    MostrarConRecursos();
                    break;
                case "recursostipos":
                    MostrarConRecursosTipos();
                    break;
                case "conceptos":
                    MostrarConConceptos();
                    break;
                case "correosasuntos":
                    MostrarConCorreosAsuntos();
                    break;
                case "correosreportarcortes":
                    MostrarConCorreosReportarCortes();
                    break;
                case "cartaporte":
                    break;
            }
        }

        /// <summary>
        /// A nested menu. It clears _OpcionSeleccionada again and shows frmMenuAmbiente as an owned
        /// dialog, but sets no _Ventana and leaves frmImagenVenta alone. Overwriting the key is
        /// harmless here, because the outer switch in SeleccionarConfiguracion already picked its
        /// case before this method runs.
        /// </summary>
        private void MostrarConAmbiente()
        {
            _OpcionSeleccionada = string.Empty;
            using (frmMenuAmbiente f = new frmMenuAmbiente())
            {
                AddOwnedForm(f);
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "menuambienteespecial":
                    MostrarConAmbienteEspecial();
                    break;
                case "menuambientepantallaproduccion":
                    MostrarConAmbPantallaProduccion();
                    break;
                case "menuambientebotonestouch":
                    MostrarConAmbBotonesTouch();
                    break;
            }
        }

        private void MostrarConCertificadoCfdi()
        {
            using (frmCertificadosCfdi f = new frmCertificadosCfdi())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConFormasDePago()
        {
            using (frmFormasDePago f = new frmFormasDePago())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConPerifericos()
        {
            using (frmMenuPerifericos f = new frmMenuPerifericos())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Forwards to SeleccionarFormatos, which shows one more menu level.
        /// </summary>
        private void MostrarConFormatoDeRecibos()
        {
            SeleccionarFormatos();
        }

        /// <summary>
        /// Forwards to ResetFoliosRestaurant, which asks for confirmation before changing anything.
        /// </summary>
        private void MostrarConReiniciarFoliosRestaurante()
        {
            ResetFoliosRestaurant();
        }

        private void MostrarConSucursales()
        {
            using (frmSucursales f = new frmSucursales())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConTerminales()
        {
            using (frmSucursalesTerminales f = new frmSucursalesTerminales())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The PAC window is opened with Editar set to true.
        /// </summary>
        private void MostrarConCfdisPacs()
        {
            using (frmCfdisPacs f = new frmCfdisPacs())
            {
                f.Editar = true;
                f.ShowDialog();
            }
        }

        private void MostrarConCfdisFolios()
        {
            using (frmCfdisFoliosPorSuc f = new frmCfdisFoliosPorSuc())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConImpuestos()
        {
            using (frmImpuestos f = new frmImpuestos())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The "monedas" key opens the cloud currency window frmMonedasNube.
        /// </summary>
        private void MostrarConMonedas()
        {
            using (frmMonedasNube f = new frmMonedasNube())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConHorarios()
        {
            using (frmHorarios f = new frmHorarios())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConRecursos()
        {
            using (frmRecursos f = new frmRecursos())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConRecursosTipos()
        {
            using (frmRecursosTipos f = new frmRecursosTipos())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The "conceptos" key opens the cloud classification window
        /// frmArticulosClasificacionesNube.
        /// </summary>
        private void MostrarConConceptos()
        {
            using (frmArticulosClasificacionesNube f = new frmArticulosClasificacionesNube())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConCorreosAsuntos()
        {
            using (frmCorreosAsuntos f = new frmCorreosAsuntos())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConCorreosReportarCortes()
        {
            using (frmCorreosMonitorDeCortes f = new frmCorreosMonitorDeCortes())
            {
                f.ShowDialog();
            }
        }
        private void MostrarAreasDeSucursal()
        {
            using (frmAreasDeSucursal f = new frmAreasDeSucursal())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// A third menu level, reached from configuration. It closes frmImagenVenta again, though
        /// SeleccionarConfiguracion has usually closed it already, then follows the Seleccionar
        /// pattern. Here "recibos" opens the ticket format designer, not the ticket list that the
        /// sales menu opens with the same key.
        /// </summary>
        private void SeleccionarFormatos()
        {

            Form result = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault<Form>();
            if (result != null) { result.Close(); }
            _OpcionSeleccionada = string.Empty;
            using (frmMenuFormatoDeRecibos f = new frmMenuFormatoDeRecibos())
            {
                AddOwnedForm(f);
                f._Ventana = "frmFrameMenu";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "recibos":
                    using (frmFormatoTickets f = new frmFormatoTickets()) { f.ShowDialog(); }
                    break;
                case "precuentas":
                    using (frmFormatoPrecuenta f = new frmFormatoPrecuenta()) { f.ShowDialog(); }
                    break;
                case "comandas":
                    using (frmFormatoComandas f = new frmFormatoComandas()) { f.ShowDialog(); }
                    break;
                case "facturacion":
                    using (frmFormatoFacturacion f = new frmFormatoFacturacion()) { f.ShowDialog(); }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reached from the "cortesdecaja" key of the sales menu. Only _Respuesta is reset, so
        /// _OpcionSeleccionada still holds "cortesdecaja" on entry. If the closing menu sets
        /// _Respuesta to true without writing a new key, the switch sees "cortesdecaja", matches no
        /// case and does nothing. A false _Respuesta skips the switch entirely.
        /// </summary>
        private void SeleccionarCortesDeCaja()
        {
            _Respuesta = false;
            using (FrmMenuCortesDeCaja f = new FrmMenuCortesDeCaja())
            {
                AddOwnedForm(f);
                // Passes this form's Name, which the designer sets to "frmFrameMenu", rather than
                // a literal string.
                f._Ventana = Name;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (_Respuesta == false) { return; }
            switch (_OpcionSeleccionada)
            {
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
                default:
                    break;
            }
        }

        /// <summary>
        /// The four viewers X, Z, P and the cortes list all require the same "corteshistorial"
        /// permission in ClassO.Permisos. A false result from ClassAv.Permisos returns before any
        /// window is created.
        /// </summary>
        private void CortesX()
        {
            bool r = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");
            if (r == false) { return; }
            using (frmCortesX f = new frmCortesX())
            {
                f.ShowDialog();
            }
        }

        private void CortesZ()
        {
            bool r = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");
            if (r == false) { return; }
            using (frmCortesZ f = new frmCortesZ())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Uses the detailed closing window with _TipoCorte "p" rather than a window of its own.
        /// </summary>
        private void CortesP()
        {
            bool r = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");
            if (r == false) { return; }
            using (frmCortesDetalladoZX f = new frmCortesDetalladoZX())
            {
                f._TipoCorte = "p";
                f.ShowDialog();
            }
        }

        private void CortesDeCaja()
        {
            bool r = ClassAv.Permisos(ClassO.Permisos, "corteshistorial");
            if (r == false) { return; }
            using (frmCortes f = new frmCortes())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// A fixed sequence. First the "corteszprocesar" permission is checked. Next a confirmation
        /// runs that must set _Respuesta to true. Then the loader window closes the Z cut with
        /// _PrimeraImpresion on. Last, CerrarCorteBase("z") applies the ClassO settings for after a
        /// Z closing. A failure at either of the first two steps returns before the loader runs.
        /// </summary>
        private void CerrarCorteZ()
        {
            bool r = ClassAv.Permisos(ClassO.Permisos, "corteszprocesar");
            if (r == false) { return; }
            _Respuesta = false;
            // This form is passed as the alert's owner, and the answer comes back only through
            // _Respuesta, which was set to false just above.
            ClassAv.Alerta(TipoAlerta.RECONSULTAR, "CORTES", "DESEA CONTINUAR ?", this);
            if (_Respuesta == false) { return; }
            using (frmLoaderCerrarCorte f = new frmLoaderCerrarCorte())
            {
                f._TipoCorte = "z";
                f._PrimeraImpresion = true;
                f._Mensaje = "CERRANDO CORTE Z";
                f.ShowDialog();
            }
            // Runs after the loader dialog returns, whatever happened inside it, because no result
            // from the loader is checked.
            CerrarCorteBase("z");
        }

        /// <summary>
        /// Mirrors CerrarCorteZ with the "cortesxprocesar" permission, _TipoCorte "x" and
        /// CerrarCorteBase("x").
        /// </summary>
        private void CerrarCorteX()
        {
            bool r = ClassAv.Permisos(ClassO.Permisos, "cortesxprocesar");
            if (r == false) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.RECONSULTAR, "CORTES", "DESEA CONTINUAR ?", this);
            if (_Respuesta == false) { return; }
            using (frmLoaderCerrarCorte f = new frmLoaderCerrarCorte())
            {
                f._TipoCorte = "x";
                f._PrimeraImpresion = true;
                f._Mensaje = "CERRANDO CORTE X";
                f.ShowDialog();
            }
            CerrarCorteBase("x");
        }

        /// <summary>
        /// Picks the two after-closing flags for the closing type: "z" reads CerrarVentanaZ and
        /// CerrarVersatilZ, and "x" reads the X pair. Any other value leaves both flags false, so
        /// nothing happens. For example, with type "x", CerrarVersatilX true and CerrarVentanaX
        /// false, KillVersatilAll is called and this menu is not closed by this method.
        /// </summary>
        private void CerrarCorteBase(string tipo)
        {
            bool vc = false;
            bool vk = false;
            switch (tipo)
            {
                case "z":
                    vc = ClassO.CerrarVentanaZ;
                    vk = ClassO.CerrarVersatilZ;
                    break;
                case "x":
                    vc = ClassO.CerrarVentanaX;
                    vk = ClassO.CerrarVersatilX;
                    break;
                default:
                    break;
            }
            // The kill runs before Close, so when both flags are true, KillVersatilAll is called
            // first.
            if (vk == true) { ClassAb.KillVersatilAll(); }
            if (vc == true) { Close(); }
        }

        /// <summary>
        /// The production-screen and touch-button settings windows open directly from the
        /// environment menu.
        /// </summary>
        private void MostrarConAmbPantallaProduccion()
        {
            using (frmAmbPantallaProduccion f = new frmAmbPantallaProduccion())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConAmbBotonesTouch()
        {
            using (frmAmbBotonesTouch f = new frmAmbBotonesTouch())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Another nested menu under the environment menu, with the same clear-show-switch steps as
        /// MostrarConAmbiente. An empty or unknown key opens nothing.
        /// </summary>
        private void MostrarConAmbienteEspecial()
        {
            _OpcionSeleccionada = string.Empty;
            using (frmMenuAmbEspecial f = new frmMenuAmbEspecial())
            {
                AddOwnedForm(f);
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            switch (_OpcionSeleccionada)
            {
                case "tortilleriaprivalia":
                    MostrarConAmbGarlaVel();
                    break;
                case "artfactores":
                    MostrarConAmbArticulosFactores();
                    break;

            }
        }

        private void MostrarConAmbGarlaVel()
        {
            using (frmAmbienteEspecial f = new frmAmbienteEspecial())
            {
                f.ShowDialog();
            }
        }

        private void MostrarConAmbArticulosFactores()
        {
            using (frmArticulosFactores f = new frmArticulosFactores())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Runs only when ValidarResetFoliosRestaurant returns true, meaning the connection check
        /// passed and the user confirmed. The text from ResetSiguienteCuentastr and then
        /// ResetComandaFolioStr is joined in that order and passed to LlamarSp. The same r carries
        /// both results, so the success alert appears only when the validation and the call both
        /// return true. A failure at either step shows nothing from this method.
        /// </summary>
        private void ResetFoliosRestaurant()
        {
            bool r = ValidarResetFoliosRestaurant();
            if (r == true)
            {
                string proc = ClassRestC.ResetSiguienteCuentastr();
                proc += ClassRestC.ResetComandaFolioStr();
                // The name is built from ClassO's branch and terminal ids; branch 3 and terminal 2
                // give "restfolioss3t2". Each terminal therefore gets its own name.
                string nombresp = "restfolioss" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                r = ClassC.LlamarSp(nombresp, proc, "server");
            }
            if (r == true)
            {
                // This alert is given no owner, unlike the confirmation, which is tied to this
                // form.
                ClassAv.Alerta(TipoAlerta.REMOVER, "COMANDAS", "FOLIOS REINICIADOS");
            }
        }

        /// <summary>
        /// Returns false at once if the "servodb" connection check fails, without asking anything.
        /// Otherwise it shows the confirmation and returns whatever _Respuesta holds afterwards,
        /// which stays false unless set to true during the alert.
        /// </summary>
        private bool ValidarResetFoliosRestaurant()
        {
            bool v = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (v == true)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.RECONSULTAR, "COMANDAS", "DESEA CONTINUAR ?", this);
                v = _Respuesta;
            }
            return v;
        }

        #endregion
    }
}
