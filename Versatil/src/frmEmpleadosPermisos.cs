/*
 * Lets an operator edit the permission set of one employee, given by the _IdEmpleado and _Empleado
 * properties that a caller sets before showing the form. When the form is first shown, Inicializar
 * creates the session object ClassO, passes _IdEmpleado to CargarPermisos and opens the tree on
 * the sales node; clicking any tree node hands its Name to SeleccionarNodo. Saving, by button or
 * PageDown, runs ValidarTodo, collects the chosen permissions with ListaPermisos and replaces them
 * on the server in one batch. After a successful save it requests synchronization, refreshes the
 * session copy when the edited employee is the logged-in user, and closes. F1 and the select-all
 * button alternately clear and check a long fixed list of checkboxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEmpleadosPermisos : Form
    {
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        // Variables de clase
        bool _seleccionado;
        // Clases disponibles
        ZalviVan.claseEmpleados ClassUser = new ZalviVan.claseEmpleados();
        ZalviVan.claseEmpleadosPermisos ClassUserPer = new ZalviVan.claseEmpleadosPermisos();
        /// <summary>
        /// Has no initializer, so it stays null until Inicializar runs on Shown; GuardarPermisos
        /// and GuardarPermisosBase read IdUsuario, IdSucursal and IdTerminal from it, so saving
        /// depends on Inicializar having run.
        /// </summary>
        ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// Starts from the parameterless constructor, but GuardarPermisos replaces it with an
        /// instance built from the logged-in user's id and reads its Nombre for the session update.
        /// </summary>
        ZalviVan.claseEmpleadosLocal ClassUserLoc = new ZalviVan.claseEmpleadosLocal();
        /// <summary>
        /// Used on both sides of a save: it produces the delete and insert commands that go into
        /// the server batch, and afterwards returns the permission string handed to the session
        /// through ListaPermisosStr.
        /// </summary>
        ZalviVan.claseEmpleadosPermisosLocal ClassUserPerLoc = new ZalviVan.claseEmpleadosPermisosLocal();
        /// <summary>
        /// Supplies the variable declaration that opens the batch in GuardarPermisosBase and sends
        /// the finished batch to the server through LlamarSp.
        /// </summary>
        ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();
        /// <summary>
        /// Used only after a successful save, first to request synchronization of the EMPLEADOS
        /// table and then to show the success alert.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();
        // Controles del formulario
        private IContainer components;
        private GroupBox groupBox2;
        private Label lblNombreUsuario;
        private ImageList imageList1;
        private GroupBox groupBox1;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Its node Names decide what is displayed: Inicializar needs nodes named nodoRaiz and
        /// nodoVentas, and every mouse click on a node forwards that node's Name to
        /// SeleccionarNodo.
        /// </summary>
        private TreeView treePermisos;
        private Panel panelReportes;
        private Label label16;
        private CheckBox chLeerReportes;
        private Panel panelStocks;
        private Label label15;
        private CheckBox chHacerInventarios;
        private Panel panelImpuestos;
        private Label label14;
        private CheckBox chModificarImpuestos;
        private CheckBox chIngresarImpuestos;
        private Panel panelFamilias;
        private CheckBox chBorrarDepartamentos;
        private CheckBox chModificarDepartamentos;
        private CheckBox chIngresarDepartamentos;
        private Label label13;
        private CheckBox chBorrarFamilias;
        private CheckBox chModificarFamilias;
        private CheckBox chIngresarFamilias;
        private Panel panelProveedores;
        private Label label12;
        private CheckBox chBorrarProveedores;
        private CheckBox chLevantarPedidosInternos;
        private CheckBox chModificarProveedores;
        private CheckBox chIngresarProveedores;
        private Panel panelEmpleados;
        private Label label11;
        private CheckBox chBorrarEmpleados;
        private CheckBox chPermisos;
        private CheckBox chModificarEmpleados;
        private CheckBox chIngresarEmpleados;
        private Panel panelEmpresa;
        private CheckBox chRestaurarBaseDatos;
        private CheckBox chRespaldarBaseDatos;
        private Label label10;
        private CheckBox chModificarEmpresa;
        private Panel panelClientes;
        private Label label8;
        private CheckBox chBorrarClientes;
        private CheckBox chModificarClientes;
        private CheckBox chIngresarClientes;
        private Panel panelProductos;
        private Label label2;
        private CheckBox chBorrarProductos;
        private CheckBox chModificarProductos;
        private CheckBox chIngresarProductos;
        private Panel panelVentas;
        private Label label1;
        private CheckBox chReimprimirTicket;
        private CheckBox chCortes;
        private CheckBox chApartados;
        private CheckBox chCreditos;
        private CheckBox chVentasPendientes;
        private CheckBox chCancelarTicket;
        private CheckBox chCobrar;
        private Panel panelArbol;
        private Label lblTituloArbol;
        private Panel panelMarcas;
        private Label label3;
        private CheckBox chBorrarMarcas;
        private CheckBox chModificarMarcas;
        private CheckBox chIngresarMarcas;
        private CheckBox chInventariarCompra;
        private CheckBox chDescuentos;
        private CheckBox chCorteXprocesar;
        private CheckBox chCorteZprocesar;
        private CheckBox chActualizarVersatil;
        private CheckBox chQuitarArticulosCapturados;
        private CheckBox chVenderArticulosSinExistencia;
        private CheckBox chModificarPublicoGeneral;
        private CheckBox chCompras2;
        private CheckBox chFacturarPublicoEnGeneral;
        private CheckBox chFacturarRecibos;
        private CheckBox chFacturarLibre;
        private CheckBox chFacturarRecibosFechaAnterior;
        private CheckBox chFacturarRecibosFacturados;
        private CheckBox chVerCostosArticulos;
        private CheckBox chModificarProductosExistencia;
        private CheckBox chModificarClientesSaldo;
        private CheckBox chCancelarAbonos;
        private CheckBox chCambiarPrecio;
        private CheckBox chVerTotalesDeVenta;
        private CheckBox chCortesImprimirTotalesDeVenta;
        private CheckBox chBorrarRecibosPendientes;
        private CheckBox chRestCancelarCuentas;
        private CheckBox chRestModificarCuentas;
        private CheckBox chImprimirRecibosPendientes;
        private CheckBox chReimprimirTicketFA;
        private CheckBox chVerTotalesDeVentaFA;
        private CheckBox chDevolucionDeArticulos;
        private CheckBox chFacturarRetencion;
        private CheckBox chAbrirCajon;
        private CheckBox chVerExiTraspaSal;
        private CheckBox chCambiarMargenEnCompras;
        private CheckBox chCambiarPrecioEnCompras;
        private CheckBox chTipoCambio;
        private CheckBox chRestImprimir;
        private CheckBox chRestVerTodas;
        private CheckBox chCambiarCantidadArtPesado;
        private CheckBox chRestVerDetalle;
        private CheckBox chModificarArtPrecioRapido;
        private CheckBox chAjustarExistenciaSumar;
        private CheckBox chAjustarExistenciaSustituir;
        private CheckBox chAjustarExistenciaRestar;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnSeleccionarTodos;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnClonarPermisos;
        private CheckBox chVerContrasenas;
        private Label label4;
        private CheckBox chAjustarExistenciaBorrar;
        private CheckBox chAjustarExistenciaModificar;
        private CheckBox chAjustarExistenciaIngresar;
        private CheckBox chAjustarExistenciaSubir;
        private CheckBox cbTerAjuExisInventariar;
        private CheckBox cbTerAjuExisBorrar;
        private CheckBox cbTerAjuExisModificar;
        private CheckBox cbTerAjuExisIngresar;
        private Label label5;
        private CheckBox cbTerAjuExisSustituir;
        private CheckBox cbTerAjuExisRestar;
        private CheckBox cbTerAjuExisSumar;
        private CheckBox chLevantarPedidosCtes;
        private CheckBox chVerExiTraspaEnt;
        private CheckBox chInventariarTrasEnt;
        private CheckBox chInventariarTrasSal;
        private CheckBox chModificarCantRecibidaTrasEnt;
        private Label label6;
        private CheckBox chModificarExistenciaTrasEnt;
        private CheckBox chInventariarTrasEntts;
        private Label label7;
        private Label label9;
        private CheckBox chInventariarTrasSalts;
        private CheckBox chVcAplicarPrecioDeCliennte;
        private CheckBox chVcEscalaDescuento;
        private CheckBox chVcEscalaPrecio;
        private CheckBox chVcImpuestos;
        private CheckBox chVcMostrarSoloVentanaDeVenta;
        private Label label18;
        private Label label17;
        private Label label19;
        private CheckBox chBorrarAlm;
        private CheckBox chModificarAlm;
        private CheckBox chIngresarAlm;
        private CheckBox chBorrarAlmExistencias;
        private Label label20;
        private Label label21;
        private CheckBox chRestModificarComandas;
        private CheckBox chRestModificarReferencia;
        private CheckBox chRestModificarAreas;
        private CheckBox chRestModificarPersonas;
        private CheckBox chRestModificarClientes;
        private CheckBox chRestModificarServImporte;
        private CheckBox chRestModificarServPorc;
        private CheckBox chRestModificarMesero;
        private CheckBox chRestIngresarCuentas;
        private CheckBox chRestIngresarComandas;
        private CheckBox chRestBorrarServicio;
        private CheckBox chvAutorizarEscalaDePrecio;
        private CheckBox chInvPonerExistenciaEnCero;
        private CheckBox chInvSoloSumar;
        private Panel panelRestaurante;
        private Label label22;
        private CheckBox chArtVerCardex;
        private CheckBox chArtVerExistencias;
        private CheckBox chCotizacionesImprimir;
        private CheckBox chCotizacionesBorrar;
        private CheckBox chCotizaciones;
        private CheckBox chCotizacionesEnviar;
        private CheckBox chCotizacionesModificar;
        private CheckBox chRestDividirCuentas;
        private CheckBox chRestUnirCuentas;
        private CheckBox chClienteIngresarCreditoManual;
        // Parametros requeridos
        public int _IdEmpleado { set; get; }
        /// <summary>
        /// Only copied into lblNombreUsuario when the form is shown; the name sent to the session
        /// on save is read from the local employee record instead.
        /// </summary>
        public string _Empleado { set; get; }
        public bool _Respuesta { set; get; }

        /// <summary>
        /// Builds the designer controls only; no employee data is read here, so _IdEmpleado and
        /// _Empleado can still be set after construction, as long as that happens before the form
        /// is shown.
        /// </summary>
        public frmEmpleadosPermisos()
        {
            InitializeComponent();
        }


        private void frmEmpleadosPermisos_Load(object sender, EventArgs e)
        {
            // Esta linea posiciona el formulario en la parte superior izquierda de la pantalla
            Location = new Point(-10, 0);
            // Este bloque se encarga de que el formulario abarque por completo la pantalla donde va a desplegarse
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            // With a working area of 1366 by 728 the form becomes 1386 by 738 placed at x = -10,
            // so it reaches 10 pixels past the left and right edges and 10 pixels below the bottom
            // of the working area.
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// The shortcuts mirror the three buttons: PageDown saves like btnGuardar, F1 toggles like
        /// btnSeleccionarTodos, F2 runs the same action as btnClonarPermisos, and Escape closes the
        /// form without saving anything.
        /// </summary>
        private void frmEmpleadosPermisos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the PageDown key.
                case Keys.Next:
                    GuardarPermisos();
                    break;
                case Keys.F1:
                    SeleccionarTodos();
                    break;
                case Keys.F2:
                    SeleccionarUsuario();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Loading is tied to Shown rather than Load, so the permissions are read and ClassO is
        /// created only once the form is already on screen.
        /// </summary>
        private void frmEmpleadosPermisos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarPermisos();
        }

        private void btnSeleccionarTodos_Click(object sender, EventArgs e)
        {
            SeleccionarTodos();
        }

        private void btnClonarPermisos_Click(object sender, EventArgs e)
        {
            SeleccionarUsuario();
        }

        /// <summary>
        /// Passes the Name of the node that was clicked, which need not yet be the tree's
        /// SelectedNode when this event fires.
        /// </summary>
        private void treePermisos_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            SeleccionarNodo(e.Node.Name);
        }

        #region Metodos privados
        /// <summary>
        /// The steps run in order: create ClassO, fill the label and checkboxes from the caller's
        /// properties, expand the root, then select nodoVentas and open its panel. The form
        /// therefore always opens on sales. If nodoRaiz is missing the indexer returns null and
        /// Expand throws; if nodoVentas is missing the empty array makes the [0] index throw.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new ZalviVan.claseMireDor(1);
            lblNombreUsuario.Text = _Empleado;
            CargarPermisos(_IdEmpleado);
            treePermisos.Nodes["nodoRaiz"].Expand();
            // Passing true for searchAllChildren searches the tree at every depth, not just among
            // the top-level nodes.
            TreeNode[] busquedaventas = treePermisos.Nodes.Find("nodoVentas", true);
            treePermisos.SelectedNode = busquedaventas[0];
            SeleccionarNodo("nodoVentas");
        }

        /// <summary>
        /// Hides the twelve category panels and nothing else; panelArbol and the button panels keep
        /// their visibility.
        /// </summary>
        private void OcultarPaneles()
        {
            panelVentas.Visible = false;
            panelProductos.Visible = false;
            panelClientes.Visible = false;
            panelEmpresa.Visible = false;
            panelEmpleados.Visible = false;
            panelProveedores.Visible = false;
            panelFamilias.Visible = false;
            panelMarcas.Visible = false;
            panelImpuestos.Visible = false;
            panelStocks.Visible = false;
            panelReportes.Visible = false;
            panelRestaurante.Visible = false;
        }

        /// <summary>
        /// Sets each checkbox named below to the current _seleccionado value and only then flips
        /// the flag, so successive calls alternate. The flag starts false, so the first call clears
        /// the boxes and sets it to true; the second checks them all and sets it back to false. The
        /// flag does not look at boxes ticked by hand, and any checkbox not named here keeps its
        /// state.
        /// </summary>
        private void SeleccionarTodos()
        {
            chCobrar.Checked = _seleccionado;
            chCambiarPrecio.Checked = _seleccionado;
            chCambiarCantidadArtPesado.Checked = _seleccionado;
            chCancelarTicket.Checked = _seleccionado;
            chDevolucionDeArticulos.Checked = _seleccionado;
            chCancelarAbonos.Checked = _seleccionado;
            chReimprimirTicket.Checked = _seleccionado;
            chReimprimirTicketFA.Checked = _seleccionado;
            chCreditos.Checked = _seleccionado;
            chApartados.Checked = _seleccionado;
            chCortes.Checked = _seleccionado;
            chCorteZprocesar.Checked = _seleccionado;
            chCorteXprocesar.Checked = _seleccionado;
            chVerTotalesDeVenta.Checked = _seleccionado;
            chVerTotalesDeVentaFA.Checked = _seleccionado;
            chCortesImprimirTotalesDeVenta.Checked = _seleccionado;
            chDescuentos.Checked = _seleccionado;
            chQuitarArticulosCapturados.Checked = _seleccionado;
            chVenderArticulosSinExistencia.Checked = _seleccionado;
            chAbrirCajon.Checked = _seleccionado;
            chTipoCambio.Checked = _seleccionado;
            chvAutorizarEscalaDePrecio.Checked = _seleccionado;
            chFacturarRecibos.Checked = _seleccionado;
            chFacturarPublicoEnGeneral.Checked=_seleccionado;
            chFacturarLibre.Checked = _seleccionado;
            chFacturarRecibosFechaAnterior.Checked = _seleccionado;
            chFacturarRecibosFacturados.Checked = _seleccionado;
            chFacturarRetencion.Checked = _seleccionado;
            chVentasPendientes.Checked = _seleccionado;
            chBorrarRecibosPendientes.Checked = _seleccionado;
            chImprimirRecibosPendientes.Checked = _seleccionado;
            chCotizaciones.Checked = _seleccionado;
            chCotizacionesModificar.Checked = _seleccionado;
            chCotizacionesBorrar.Checked = _seleccionado;
            chCotizacionesImprimir.Checked = _seleccionado;
            chCotizacionesEnviar.Checked = _seleccionado;

            // These Vc options are switched together with the sales group, in the same call.
            chVcImpuestos.Checked = _seleccionado;
            chVcEscalaPrecio.Checked = _seleccionado;
            chVcEscalaDescuento.Checked = _seleccionado;
            chVcAplicarPrecioDeCliennte.Checked = _seleccionado;

            // Restaurant viewing, account, service and order checkboxes follow, all set to the
            // same value as the rest.
            chRestVerTodas.Checked = _seleccionado;
            chRestImprimir.Checked = _seleccionado;
            chRestVerDetalle.Checked = _seleccionado;


            chRestIngresarCuentas.Checked = _seleccionado;
            chRestCancelarCuentas.Checked = _seleccionado;
            chRestModificarCuentas.Checked = _seleccionado;
            chRestUnirCuentas.Checked = _seleccionado;
            chRestDividirCuentas.Checked = _seleccionado;
            chRestModificarReferencia.Checked = _seleccionado;
            chRestModificarPersonas.Checked = _seleccionado;
            chRestModificarAreas.Checked = _seleccionado;
            chRestModificarClientes.Checked = _seleccionado;

            chRestModificarServImporte.Checked = _seleccionado;
            chRestModificarServPorc.Checked = _seleccionado;
            chRestBorrarServicio.Checked = _seleccionado;
            chRestModificarMesero.Checked = _seleccionado;


            chRestIngresarComandas.Checked = _seleccionado;
            chRestModificarComandas.Checked = _seleccionado;

            // Product, client, company, employee, supplier, warehouse, family, brand, tax and
            // inventory checkboxes follow, in that order; each gets the same value.
            chIngresarProductos.Checked = _seleccionado;
            chModificarProductos.Checked = _seleccionado;
            chModificarProductosExistencia.Checked = _seleccionado;
            chBorrarProductos.Checked = _seleccionado;
            chModificarArtPrecioRapido.Checked = _seleccionado;
            chVerCostosArticulos.Checked = _seleccionado;
            chArtVerExistencias.Checked = _seleccionado;
            chArtVerCardex.Checked = _seleccionado;

            chIngresarClientes.Checked = _seleccionado;
            chModificarClientes.Checked = _seleccionado;
            chModificarClientesSaldo.Checked = _seleccionado;
            chBorrarClientes.Checked = _seleccionado;
            chModificarPublicoGeneral.Checked = _seleccionado;
            chClienteIngresarCreditoManual.Checked = _seleccionado;

            chModificarEmpresa.Checked = _seleccionado;
            chRespaldarBaseDatos.Checked = _seleccionado;
            chRestaurarBaseDatos.Checked = _seleccionado;
            chVerContrasenas.Checked = _seleccionado;

            chIngresarEmpleados.Checked = _seleccionado;
            chModificarEmpleados.Checked = _seleccionado;
            chBorrarEmpleados.Checked = _seleccionado;
            chPermisos.Checked = _seleccionado;
            chActualizarVersatil.Checked = _seleccionado;

            chIngresarProveedores.Checked = _seleccionado;
            chModificarProveedores.Checked = _seleccionado;
            chBorrarProveedores.Checked = _seleccionado;
            chInventariarCompra.Checked = _seleccionado;
            chCambiarMargenEnCompras.Checked = _seleccionado;
            chCambiarPrecioEnCompras.Checked = _seleccionado;
            chLevantarPedidosInternos.Checked = _seleccionado;
            chLevantarPedidosCtes.Checked = _seleccionado;
            chInventariarTrasSal.Checked = _seleccionado;
            chVerExiTraspaSal.Checked = _seleccionado;
            chInventariarTrasSalts.Checked= _seleccionado;
            chInventariarTrasEnt.Checked = _seleccionado;
            chVerExiTraspaEnt.Checked = _seleccionado;
            chModificarExistenciaTrasEnt.Checked = _seleccionado;
            chModificarCantRecibidaTrasEnt.Checked = _seleccionado;
            chInventariarTrasEntts.Checked = _seleccionado;

            chIngresarAlm.Checked = _seleccionado;
            chModificarAlm.Checked = _seleccionado;
            chBorrarAlm.Checked = _seleccionado;
            chBorrarAlmExistencias.Checked = _seleccionado;

            chIngresarFamilias.Checked = _seleccionado;
            chModificarFamilias.Checked = _seleccionado;
            chBorrarFamilias.Checked = _seleccionado;
            chIngresarDepartamentos.Checked = _seleccionado;
            chModificarDepartamentos.Checked = _seleccionado;
            chBorrarDepartamentos.Checked = _seleccionado;

            chIngresarMarcas.Checked = _seleccionado;
            chModificarMarcas.Checked = _seleccionado;
            chBorrarMarcas.Checked = _seleccionado;

            chIngresarImpuestos.Checked = _seleccionado;
            chModificarImpuestos.Checked = _seleccionado;

            chHacerInventarios.Checked = _seleccionado;
            chInvPonerExistenciaEnCero.Checked = _seleccionado;
            chAjustarExistenciaIngresar.Checked = _seleccionado;
            chAjustarExistenciaModificar.Checked = _seleccionado;
            chAjustarExistenciaBorrar.Checked = _seleccionado;
            chAjustarExistenciaSubir.Checked = _seleccionado;
            chAjustarExistenciaSumar.Checked = _seleccionado;
            chAjustarExistenciaRestar.Checked = _seleccionado;
            chAjustarExistenciaSustituir.Checked = _seleccionado;

            // The cbTer checkboxes use a different prefix from the rest but are toggled by the
            // same flag.
            cbTerAjuExisIngresar.Checked= _seleccionado;
            cbTerAjuExisModificar.Checked= _seleccionado;
            cbTerAjuExisBorrar.Checked = _seleccionado;
            cbTerAjuExisInventariar.Checked = _seleccionado;
            cbTerAjuExisSumar.Checked = _seleccionado;
            cbTerAjuExisRestar.Checked = _seleccionado;
            cbTerAjuExisSustituir.Checked = _seleccionado;

            chLeerReportes.Checked = _seleccionado;
            chCompras2.Checked = _seleccionado;

            // Flipping after the assignments rather than before is what makes the first call clear
            // the boxes instead of checking them.
            _seleccionado = !_seleccionado;
        }

        /// <summary>
        /// Each step runs only if the one before it succeeded. If ValidarTodo or the server call
        /// fails, the method returns with the form still open, nothing synchronized, no alert shown
        /// and the session unchanged. Only a full success shows the alert and closes the form.
        /// </summary>
        private void GuardarPermisos()
        {
            // Valida la integridad de las sentencias ejecutadas
            bool dlTest = ValidarTodo();
            // Si la validacion lleva a concluir que debe detenerse, sale de la rutina
            if (dlTest == false) { return; }
            // Obtiene la lista de permisos seleccionados
            List<string> tmpPermisos = ListaPermisos();
            // Ejecuta la rutina de guardado de la base de datos en la localidad requerida
            dlTest = GuardarPermisosBase(_IdEmpleado, tmpPermisos);
            // Si no se pudo guardar en el servidor, sale de la rutina
            if (!dlTest) { return; }
            // Este Assorted reporta actualizacion a base central desde cualquier tabla actualizada
            ClassAv.SincronizarDB("importandonube", "EMPLEADOS");
            // Verifica si el usuario actualmente activo es el que se ha cambiado permisos para actualizar la informacion ambiente jalmenia
            if (_IdEmpleado == ClassO.IdUsuario)
            {
                // Re-reads the employee's name and permission string through the local classes by
                // id, rather than reusing the list just built from the checkboxes, and passes both
                // to the session.
                int tmpIdUsuario = ClassO.IdUsuario;
                ClassUserLoc = new ZalviVan.claseEmpleadosLocal(tmpIdUsuario);
                string tmpNombreUsuario = ClassUserLoc.Nombre;
                string tmpListaPermisos = ClassUserPerLoc.ListaPermisosStr(tmpIdUsuario);
                ClassO.UpdateJalmeniaUsuario(1, tmpIdUsuario, tmpNombreUsuario, tmpListaPermisos);
            }
            // Reached only after the save and the optional session refresh; the form closes right
            // after, so this alert is the only confirmation the user sees.
            ClassAv.Alerta(ZalviVan.TipoAlerta.Success, "PERMISOS", "PERMISOS MODIFICADOS");
            Close();
        }

        /// <summary>
        /// Builds a single multi-statement batch and sends it in one call, returning LlamarSp's
        /// result unchanged. The wait cursor is set before the batch is built and restored before
        /// returning.
        /// </summary>
        private bool GuardarPermisosBase(int idempleado, List<string> listapermisos)
        {
            this.Cursor = Cursors.WaitCursor;
            // Se declara una variable StringBuilder que nos permite ir agregando todos los macrocomandos en forma secuencial para darle salida en una sola secuencia
            StringBuilder SB = new StringBuilder();
            // Los comandos necesarios a ejecutar dentro del servidor. En este caso necesita primero borrar los permisos actuales, volver a insertar los nuevos permisos, obtener el siguiente consecutivo y actualizar su ultimo producto en tabla de empleados
            string macro1 = "@empleconses";
            // The declaration has to come first because the last two statements use the variable:
            // SiguienteConsecutivo receives its name to store the next consecutive, and
            // UpdateEmpleado then writes that value to the employee row.
            SB.AppendLine(ClassC.VariableDeclarar(macro1, "BIGINT"));
            // Deleting before inserting replaces the whole set, so a permission unticked on the
            // form is removed and one that stays ticked is not inserted twice.
            SB.AppendLine(ClassUserPerLoc.DeletePermisosCom(idempleado));
            SB.AppendLine(ClassUserPerLoc.InsertPermisosCom(idempleado, listapermisos));
            SB.AppendLine(ClassUser.SiguienteConsecutivo(macro1));
            // This runs after the insert, so the employee row is updated in the same batch that
            // changes the permissions.
            SB.AppendLine(ClassUser.UpdateEmpleado(idempleado, macro1));
            // Realiza el llamado al servidor correspondiente
            string numequipo = "emples" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The whole batch goes to the "nube" target in one call, so the declaration, delete,
            // insert, consecutive and update are sent together, and the returned flag covers all
            // of them.
            bool r = ClassC.LlamarSp(numequipo, SB.ToString(), "nube");

            this.Cursor = Cursors.Default;
            return r;
        }
        #endregion

    }
}
