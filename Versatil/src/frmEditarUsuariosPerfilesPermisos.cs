/*
 * Edits the permissions granted to one employee profile, showing each permission as a clickable
 * check box in one of three sections: sales, tickets and cash cuts. The caller sets IdPerfil and
 * Perfil before showing the form. On Shown, Inicializar displays the name, sizes the sections and
 * marks every box whose permission string LeerPermisos returns. A box counts as granted when its
 * PictureBox.Image is non-null, which means it holds the check image, and as denied when Image is
 * null; the empty box is drawn underneath as BackgroundImage. Saving asks for confirmation,
 * updates the profile, deletes and re-inserts its permission rows from the box states, runs a
 * loader dialog and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarUsuariosPerfilesPermisos : Form
    {
        bool _Seleccionar = true;
        /// <summary>
        /// Toggle read by PbTodoVentas_Click. True means the next click on the sales select-all box
        /// marks everything. SeleccionarTodoVentas sets it to the opposite of what it just did.
        /// Clearing any single sales box resets it to true, so the next select-all click marks
        /// again.
        /// </summary>
        bool _SeleccionarVentas = true;
        /// <summary>
        /// Same role as _SeleccionarVentas, for the tickets section and its pbTodoTickets box.
        /// </summary>
        bool _SeleccionarTickets = true;
        /// <summary>
        /// Same role as _SeleccionarVentas, for the cash-cut section and its pbTodoCortesDeCaja
        /// box.
        /// </summary>
        bool _SeleccionarCortesDeCaja = true;
        /// <summary>
        /// The one check image assigned to every marked box; all boxes share this instance. Code
        /// only ever tests a box's Image against null, so any non-null image reads as granted.
        /// </summary>
        Image _ImgMarca = Properties.Resources.check32;
        /// <summary>
        /// Scratch value shared by the three SeleccionarTodo methods. Each method resets it to
        /// null, sets it to _ImgMarca only when selecting, and then copies it into every box of its
        /// section.
        /// </summary>
        Image _Img = null;
        /// <summary>
        /// Profile store; GuardarPermisos uses it for SiguienteConsecutivo and UpdatePerfil.
        /// </summary>
        claseEmpleadosPerfiles ClassEmplPer = new claseEmpleadosPerfiles();
        /// <summary>
        /// Permission store written on save: one DeletePermisos call, then one InsertPermisos call
        /// per marked box.
        /// </summary>
        claseEmpleadosPerfilesPermisos ClassEmplPerfPer = new claseEmpleadosPerfilesPermisos();
        claseEmpleadosPerfilesLocal ClassEmplPerLocal = new claseEmpleadosPerfilesLocal();
        /// <summary>
        /// Local permission store read by CargarPermisos. The form reads through this object but
        /// writes through ClassEmplPerfPer.
        /// </summary>
        claseEmpleadosPerfilesPermisosLocal ClassEmplPerfPerLocal = new claseEmpleadosPerfilesPermisosLocal();
        claseAssorted ClassAssorted = new claseAssorted();

        /// <summary>
        /// Profile key set by the caller before showing the form. It scopes the permission read,
        /// the profile update and the delete-then-insert of permissions. With the default of 0, all
        /// of these run against profile 0.
        /// </summary>
        public int IdPerfil { get; set; } = 0;
        /// <summary>
        /// Profile name. It is shown in lblPerfil on Shown and written back unchanged through
        /// UpdatePerfil on save.
        /// </summary>
        public string Perfil { get; set; } = string.Empty;
        /// <summary>
        /// Alerta sets this to false before each dialog, and ValidarTodo reads it afterwards as the
        /// yes/no answer. Its value therefore reflects only the most recent Alerta call; after a
        /// successful save that call is the success notice, not the confirmation.
        /// </summary>
        public bool Respuesta { get; set; } = false;

        /// <summary>
        /// Only builds the controls. Profile data is not loaded until the form is first shown.
        /// </summary>
        public frmEditarUsuariosPerfilesPermisos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stretches the form past the primary screen's working area: it starts 10 px left of the
        /// edge, is 20 px wider and 10 px taller. For a 1366×728 working area the form sits at x =
        /// -10 and measures 1386×738, so 10 px overhang each side edge.
        /// </summary>
        private void FrmEditarUsuariosPerfilesPermisos_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while a child control
        /// has focus. Escape closes without saving; PageDown runs the same confirm-and-save path as
        /// GUARDAR.
        /// </summary>
        private void FrmEditarUsuariosPerfilesPermisos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.PageDown:
                    GuardarPermisos();
                    break;
            }
        }

        /// <summary>
        /// Loading runs here, after Load has already resized the form. Running it a second time
        /// could only add marks, because CargarPermisos never clears a box.
        /// </summary>
        private void FrmEditarUsuariosPerfilesPermisos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// GUARDAR and PageDown share GuardarPermisos, which writes nothing unless the confirmation
        /// comes back yes.
        /// </summary>
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarPermisos();
        }

        private void toolSeleccionarTodos_Click(object sender, EventArgs e)
        {
            SeleccionarTodos();
        }

        private void ToolAbrirTodo_Click(object sender, EventArgs e)
        {
            CerrarSubMenus(true);
        }

        private void ToolCerrarTodo_Click(object sender, EventArgs e)
        {
            CerrarSubMenus(false);
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The sales section opens and closes by height, not by Visible as the other sections do.
        /// btnVentas is docked at the top and is 40 px tall, so a height of 40 shows only the
        /// header, while 360 also shows the lowest row of boxes (y 292 to 324). The designer starts
        /// the panel at 50, so the first click collapses it to 40 and the second opens it to 360.
        /// </summary>
        private void btnVentas_Click(object sender, EventArgs e)
        {
            if (panVentas.Height == 40)
                panVentas.Height = 360;
            else
                panVentas.Height = 40;
        }

        private void pbVentas_Click(object sender, EventArgs e)
        {
            MostrarSubMenu(panVentas);
        }

        private void lblVentas_Click(object sender, EventArgs e)
        {
            MostrarSubMenu(panVentas);
        }

        private void panVentast_Click(object sender, EventArgs e)
        {
            MostrarSubMenu(panVentas);
        }

        /// <summary>
        /// The tickets section is shown or hidden through Visible by MostrarSubMenu.
        /// </summary>
        private void BtnTickets_Click(object sender, EventArgs e)
        {
            MostrarSubMenu(panTickets);
        }

        /// <summary>
        /// Same Visible toggle as BtnTickets_Click, for the cash-cut section.
        /// </summary>
        private void BtnCortesDeCaja_Click(object sender, EventArgs e)
        {
            MostrarSubMenu(panCortesDeCaja);
        }

        /// <summary>
        /// Passes the section flag, so clicks alternate between mark-all and clear-all. Starting
        /// from true, the first click marks the select-all box and all 18 sales boxes and sets the
        /// flag to false; the second click clears them all.
        /// </summary>
        private void PbTodoVentas_Click(object sender, EventArgs e)
        {
            SeleccionarTodoVentas(_SeleccionarVentas);
        }

        /// <summary>
        /// Toggle pattern shared by every permission box. If Image is null the click marks the box.
        /// Otherwise it clears the box, clears the section's select-all mark and resets
        /// _SeleccionarVentas to true, so the select-all box never stays marked over a partly
        /// cleared section. Marking the last unchecked box does not mark the select-all box. This
        /// box is saved as "ventas | Cobrar".
        /// </summary>
        private void PbVentasCobrar_Click(object sender, EventArgs e)
        {
            if (pbVentasCobrar.Image == null)
                pbVentasCobrar.Image = _ImgMarca;
            else
            {
                pbVentasCobrar.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle as PbVentasCobrar_Click; saved as "ventas | Pendientes".
        /// </summary>
        private void PbVentasPendientes_Click(object sender, EventArgs e)
        {
            if (pbVentasPendientes.Image == null)
                pbVentasPendientes.Image = _ImgMarca;
            else
            {
                pbVentasPendientes.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | Credito".
        /// </summary>
        private void PbVentasACredito_Click(object sender, EventArgs e)
        {
            if (pbVentasACredito.Image == null)
                pbVentasACredito.Image = _ImgMarca;
            else
            {
                pbVentasACredito.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | Apartado".
        /// </summary>
        private void PbVentasDeApartado_Click(object sender, EventArgs e)
        {
            if (pbVentasDeApartado.Image == null)
                pbVentasDeApartado.Image = _ImgMarca;
            else
            {
                pbVentasDeApartado.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | Domicilio".
        /// </summary>
        private void PbVentasADomicilio_Click(object sender, EventArgs e)
        {
            if (pbVentasADomicilio.Image == null)
                pbVentasADomicilio.Image = _ImgMarca;
            else
            {
                pbVentasADomicilio.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | CerrarVentana".
        /// </summary>
        private void PbVentasCerrarVentana_Click(object sender, EventArgs e)
        {
            if (pbVentasCerrarVentana.Image == null)
                pbVentasCerrarVentana.Image = _ImgMarca;
            else
            {
                pbVentasCerrarVentana.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | DescuentoDirecto".
        /// </summary>
        private void PbVentasDescuentoDirecto_Click(object sender, EventArgs e)
        {
            if (pbVentasDescuentoDirecto.Image == null)
                pbVentasDescuentoDirecto.Image = _ImgMarca;
            else
            {
                pbVentasDescuentoDirecto.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | EscalasDePrecios".
        /// </summary>
        private void PbVentasEscalasDePrecios_Click(object sender, EventArgs e)
        {
            if (pbVentasEscalasDePrecios.Image == null)
                pbVentasEscalasDePrecios.Image = _ImgMarca;
            else
            {
                pbVentasEscalasDePrecios.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | EscalasDeDescuento".
        /// </summary>
        private void PbVentasEscalasDeDescuento_Click(object sender, EventArgs e)
        {
            if (pbVentasEscalasDeDescuento.Image == null)
                pbVentasEscalasDeDescuento.Image = _ImgMarca;
            else
            {
                pbVentasEscalasDeDescuento.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | QuitarArticulos".
        /// </summary>
        private void PbVentasQuitarArticulos_Click(object sender, EventArgs e)
        {
            if (pbVentasQuitarArticulos.Image == null)
                pbVentasQuitarArticulos.Image = _ImgMarca;
            else
            {
                pbVentasQuitarArticulos.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | LimpiarArticulos".
        /// </summary>
        private void PbVentasLimpiarArticulos_Click(object sender, EventArgs e)
        {
            if (pbVentasLimpiarArticulos.Image == null)
                pbVentasLimpiarArticulos.Image = _ImgMarca;
            else
            {
                pbVentasLimpiarArticulos.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | DevolucionDeArticulos". The stored name differs from the
        /// control name.
        /// </summary>
        private void PbVentasDevolucionArticulos_Click(object sender, EventArgs e)
        {
            if (pbVentasDevolucionArticulos.Image == null)
                pbVentasDevolucionArticulos.Image = _ImgMarca;
            else
            {
                pbVentasDevolucionArticulos.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | CotizarArticulos".
        /// </summary>
        private void PbVentasCotizarArticulos_Click(object sender, EventArgs e)
        {
            if (pbVentasCotizarArticulos.Image == null)
                pbVentasCotizarArticulos.Image = _ImgMarca;
            else
            {
                pbVentasCotizarArticulos.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | AbrirGaveta".
        /// </summary>
        private void PbVentasAbrirGaveta_Click(object sender, EventArgs e)
        {
            if (pbVentasAbrirGaveta.Image == null)
                pbVentasAbrirGaveta.Image = _ImgMarca;
            else
            {
                pbVentasAbrirGaveta.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | ModificarTipoDeCambio".
        /// </summary>
        private void PbVentasModificarTipoCambio_Click(object sender, EventArgs e)
        {
            if (pbVentasModificarTipoCambio.Image == null)
                pbVentasModificarTipoCambio.Image = _ImgMarca;
            else
            {
                pbVentasModificarTipoCambio.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | ModificarFondoDeCaja".
        /// </summary>
        private void PbVentasModificarFondoCaja_Click(object sender, EventArgs e)
        {
            if (pbVentasModificarFondoCaja.Image == null)
                pbVentasModificarFondoCaja.Image = _ImgMarca;
            else
            {
                pbVentasModificarFondoCaja.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | ModificarDescripcion".
        /// </summary>
        private void PbVentasModificarDescripcion_Click(object sender, EventArgs e)
        {
            if (pbVentasModificarDescripcion.Image == null)
                pbVentasModificarDescripcion.Image = _ImgMarca;
            else
            {
                pbVentasModificarDescripcion.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same toggle; saved as "ventas | ModificarFecha".
        /// </summary>
        private void PbVentasModificarFecha_Click(object sender, EventArgs e)
        {
            if (pbVentasModificarFecha.Image == null)
                pbVentasModificarFecha.Image = _ImgMarca;
            else
            {
                pbVentasModificarFecha.Image = null;
                pbTodoVentas.Image = null;
                _SeleccionarVentas = true;
            }
        }

        /// <summary>
        /// Same alternation as PbTodoVentas_Click, over the select-all box and the 12 ticket boxes.
        /// </summary>
        private void PbTodoTickets_Click(object sender, EventArgs e)
        {
            SeleccionarTodoTickets(_SeleccionarTickets);
        }

        /// <summary>
        /// Ticket boxes follow the same pattern as the sales boxes, but clearing one resets
        /// pbTodoTickets and _SeleccionarTickets. Saved as "tickets | Reimprimir".
        /// </summary>
        private void PbTicketsReimprimir_Click(object sender, EventArgs e)
        {
            if (pbTicketsReimprimir.Image == null)
                pbTicketsReimprimir.Image = _ImgMarca;
            else
            {
                pbTicketsReimprimir.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | Exportar".
        /// </summary>
        private void PbTicketsExportar_Click(object sender, EventArgs e)
        {
            if (pbTicketsExportar.Image == null)
                pbTicketsExportar.Image = _ImgMarca;
            else
            {
                pbTicketsExportar.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | CancelarYModificarInventario".
        /// </summary>
        private void PbTicketsCancelYModInv_Click(object sender, EventArgs e)
        {
            if (pbTicketsCancelYModInv.Image == null)
                pbTicketsCancelYModInv.Image = _ImgMarca;
            else
            {
                pbTicketsCancelYModInv.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | CancelarYSaldoAFavor".
        /// </summary>
        private void PbTicketsCancelYSaldoFavor_Click(object sender, EventArgs e)
        {
            if (pbTicketsCancelYSaldoFavor.Image == null)
                pbTicketsCancelYSaldoFavor.Image = _ImgMarca;
            else
            {
                pbTicketsCancelYSaldoFavor.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | CancelarYReembolso".
        /// </summary>
        private void PbTicketsCancelYReembolso_Click(object sender, EventArgs e)
        {
            if (pbTicketsCancelYReembolso.Image == null)
                pbTicketsCancelYReembolso.Image = _ImgMarca;
            else
            {
                pbTicketsCancelYReembolso.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | SoloCancelar".
        /// </summary>
        private void PbTicketsSoloCancel_Click(object sender, EventArgs e)
        {
            if (pbTicketsSoloCancel.Image == null)
                pbTicketsSoloCancel.Image = _ImgMarca;
            else
            {
                pbTicketsSoloCancel.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | Facturar".
        /// </summary>
        private void PbTicketsFacturar_Click(object sender, EventArgs e)
        {
            if (pbTicketsFacturar.Image == null)
                pbTicketsFacturar.Image = _ImgMarca;
            else
            {
                pbTicketsFacturar.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | FacturarAPublicoEnGeneral".
        /// </summary>
        private void PbTicketsFacturarPublico_Click(object sender, EventArgs e)
        {
            if (pbTicketsFacturarPublico.Image == null)
                pbTicketsFacturarPublico.Image = _ImgMarca;
            else
            {
                pbTicketsFacturarPublico.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | FacturarMesAnterior".
        /// </summary>
        private void PbTicketsFacturarMesAnterior_Click(object sender, EventArgs e)
        {
            if (pbTicketsFacturarMesAnterior.Image == null)
                pbTicketsFacturarMesAnterior.Image = _ImgMarca;
            else
            {
                pbTicketsFacturarMesAnterior.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | FacturarDobleVez".
        /// </summary>
        private void PbTicketsFacturarDobleVez_Click(object sender, EventArgs e)
        {
            if (pbTicketsFacturarDobleVez.Image == null)
                pbTicketsFacturarDobleVez.Image = _ImgMarca;
            else
            {
                pbTicketsFacturarDobleVez.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | CambiarCliente".
        /// </summary>
        private void PbTicketsCambiarCliente_Click(object sender, EventArgs e)
        {
            if (pbTicketsCambiarCliente.Image == null)
                pbTicketsCambiarCliente.Image = _ImgMarca;
            else
            {
                pbTicketsCambiarCliente.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same ticket toggle; saved as "tickets | Abonar".
        /// </summary>
        private void PbTicketsAbonar_Click(object sender, EventArgs e)
        {
            if (pbTicketsAbonar.Image == null)
                pbTicketsAbonar.Image = _ImgMarca;
            else
            {
                pbTicketsAbonar.Image = null;
                pbTodoTickets.Image = null;
                _SeleccionarTickets = true;
            }
        }

        /// <summary>
        /// Same alternation as PbTodoVentas_Click, over the select-all box and the 11 cash-cut
        /// boxes.
        /// </summary>
        private void PbTodoCortesDeCaja_Click(object sender, EventArgs e)
        {
            SeleccionarTodoCortesDeCaja(_SeleccionarCortesDeCaja);
        }

        /// <summary>
        /// Cash-cut boxes follow the same pattern, but clearing one resets pbTodoCortesDeCaja and
        /// _SeleccionarCortesDeCaja. Saved as "cortesdecaja | Historial".
        /// </summary>
        private void PbCorteCajaHistorial_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaHistorial.Image == null)
                pbCorteCajaHistorial.Image = _ImgMarca;
            else
            {
                pbCorteCajaHistorial.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | MostrarTotales".
        /// </summary>
        private void PbCorteCajaMostrarTotales_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaMostrarTotales.Image == null)
                pbCorteCajaMostrarTotales.Image = _ImgMarca;
            else
            {
                pbCorteCajaMostrarTotales.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | MostrarDetalle".
        /// </summary>
        private void PbCorteCajaMostrarDetalle_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaMostrarDetalle.Image == null)
                pbCorteCajaMostrarDetalle.Image = _ImgMarca;
            else
            {
                pbCorteCajaMostrarDetalle.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | MostrarPeriodo".
        /// </summary>
        private void PbCorteCajaMostrarPeriodo_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaMostrarPeriodo.Image == null)
                pbCorteCajaMostrarPeriodo.Image = _ImgMarca;
            else
            {
                pbCorteCajaMostrarPeriodo.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | CerrarZ".
        /// </summary>
        private void PbCorteCajaCerrarZ_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaCerrarZ.Image == null)
                pbCorteCajaCerrarZ.Image = _ImgMarca;
            else
            {
                pbCorteCajaCerrarZ.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | CerrarX".
        /// </summary>
        private void PbCorteCajaCerrarX_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaCerrarX.Image == null)
                pbCorteCajaCerrarX.Image = _ImgMarca;
            else
            {
                pbCorteCajaCerrarX.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | CerrarZDirecto".
        /// </summary>
        private void PbCorteCajaCerrarZDirecto_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaCerrarZDirecto.Image == null)
                pbCorteCajaCerrarZDirecto.Image = _ImgMarca;
            else
            {
                pbCorteCajaCerrarZDirecto.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | CerrarXDirecto".
        /// </summary>
        private void PbCorteCajaCerrarXDirecto_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaCerrarXDirecto.Image == null)
                pbCorteCajaCerrarXDirecto.Image = _ImgMarca;
            else
            {
                pbCorteCajaCerrarXDirecto.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | Imprimir".
        /// </summary>
        private void PbCorteCajaImprimir_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaImprimir.Image == null)
                pbCorteCajaImprimir.Image = _ImgMarca;
            else
            {
                pbCorteCajaImprimir.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | Exportar".
        /// </summary>
        private void PbCorteCajaExportar_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaExportar.Image == null)
                pbCorteCajaExportar.Image = _ImgMarca;
            else
            {
                pbCorteCajaExportar.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Same cash-cut toggle; saved as "cortesdecaja | EnviarCorreo".
        /// </summary>
        private void PbCorteCajaEnviarCorreo_Click(object sender, EventArgs e)
        {
            if (pbCorteCajaEnviarCorreo.Image == null)
                pbCorteCajaEnviarCorreo.Image = _ImgMarca;
            else
            {
                pbCorteCajaEnviarCorreo.Image = null;
                pbTodoCortesDeCaja.Image = null;
                _SeleccionarCortesDeCaja = true;
            }
        }

        /// <summary>
        /// Runs in this order: show the name, size the sections, then mark the boxes. The designer
        /// never sets any box's Image, so every box starts unchecked and loading only has to add
        /// marks.
        /// </summary>
        private void Inicializar()
        {
            lblPerfil.Text = Perfil;
            InicializarControles();
            CargarPermisos(IdPerfil);
        }

        /// <summary>
        /// The designer gives panTickets a width of 80 and panCortesDeCaja 95, far narrower than
        /// their label columns, which reach x = 616. Setting 900 makes every column reachable. In
        /// the 954-wide flow panel two 900-wide controls cannot share a row, so each header and
        /// section wraps onto its own line and they stack vertically.
        /// </summary>
        private void InicializarControles()
        {
            panVentas.Width = 900;
            btnTickets.Width = 900;
            panTickets.Width = 900;
            btnCortesDeCaja.Width = 900;
            panCortesDeCaja.Width = 900;
            CerrarSubMenus(false);
        }

        private void CerrarSubMenus(bool Opcion)
        {
        }

        /// <summary>
        /// Toggles one section. A visible section is hidden. A hidden section first gets
        /// CerrarSubMenus(false) and is then shown. Only Visible changes here, never height.
        /// </summary>
        private void MostrarSubMenu(Panel SubMenu)
        {
            if (SubMenu.Visible)
                SubMenu.Visible = false;
            else
            {
                CerrarSubMenus(false);
                SubMenu.Visible = true;
            }
        }

        /// <summary>
        /// Uses the single _Seleccionar flag for all three sections and ignores their own flags,
        /// but each section call still updates its own flag. From the start, the first click marks
        /// all 41 permission boxes and the 3 select-all boxes and leaves all four flags false; the
        /// second click clears everything.
        /// </summary>
        private void SeleccionarTodos()
        {
            SeleccionarTodoVentas(_Seleccionar);
            SeleccionarTodoTickets(_Seleccionar);
            SeleccionarTodoCortesDeCaja(_Seleccionar);
            _Seleccionar = !_Seleccionar;
        }

        /// <summary>
        /// Writes one value into the select-all box and all 18 sales boxes. When selecting, it also
        /// makes panVentas visible; when clearing, visibility is left alone. It ends by setting the
        /// section flag to the opposite, so the next select-all click undoes this one.
        /// </summary>
        private void SeleccionarTodoVentas(bool Seleccion)
        {
            // The reset matters because _Img is shared between the three methods. Without it, a
            // clear call made after a select call would copy the leftover check image instead of
            // null.
            _Img = null;
            if (Seleccion)
            {
                _Img = _ImgMarca;
                panVentas.Visible = true;
            }
            pbTodoVentas.Image = _Img;
            pbVentasCobrar.Image = _Img;
            pbVentasPendientes.Image = _Img;
            pbVentasACredito.Image = _Img;
            pbVentasDeApartado.Image = _Img;
            pbVentasADomicilio.Image = _Img;
            pbVentasCerrarVentana.Image = _Img;
            pbVentasDescuentoDirecto.Image = _Img;
            pbVentasEscalasDePrecios.Image = _Img;
            pbVentasEscalasDeDescuento.Image = _Img;
            pbVentasQuitarArticulos.Image = _Img;
            pbVentasLimpiarArticulos.Image = _Img;
            pbVentasDevolucionArticulos.Image = _Img;
            pbVentasCotizarArticulos.Image = _Img;
            pbVentasAbrirGaveta.Image = _Img;
            pbVentasModificarTipoCambio.Image = _Img;
            pbVentasModificarFondoCaja.Image = _Img;
            pbVentasModificarDescripcion.Image = _Img;
            pbVentasModificarFecha.Image = _Img;
            _SeleccionarVentas = !Seleccion;
        }

        /// <summary>
        /// Tickets counterpart of SeleccionarTodoVentas over 12 boxes; selecting also makes
        /// panTickets visible.
        /// </summary>
        private void SeleccionarTodoTickets(bool Seleccion)
        {
            _Img = null;
            if (Seleccion)
            {
                _Img = _ImgMarca;
                panTickets.Visible = true;
            }
            pbTodoTickets.Image = _Img;
            pbTicketsReimprimir.Image = _Img;
            pbTicketsExportar.Image = _Img;
            pbTicketsCancelYModInv.Image = _Img;
            pbTicketsCancelYSaldoFavor.Image = _Img;
            pbTicketsCancelYReembolso.Image = _Img;
            pbTicketsSoloCancel.Image = _Img;
            pbTicketsFacturar.Image = _Img;
            pbTicketsFacturarPublico.Image = _Img;
            pbTicketsFacturarMesAnterior.Image = _Img;
            pbTicketsFacturarDobleVez.Image = _Img;
            pbTicketsCambiarCliente.Image = _Img;
            pbTicketsAbonar.Image = _Img;
            _SeleccionarTickets = !Seleccion;
        }

        /// <summary>
        /// Cash-cut counterpart of SeleccionarTodoVentas over 11 boxes; selecting also makes
        /// panCortesDeCaja visible.
        /// </summary>
        private void SeleccionarTodoCortesDeCaja(bool Seleccion)
        {
            _Img = null;
            if (Seleccion)
            {
                _Img = _ImgMarca;
                panCortesDeCaja.Visible = true;
            }
            pbTodoCortesDeCaja.Image = _Img;
            pbCorteCajaHistorial.Image = _Img;
            pbCorteCajaMostrarTotales.Image = _Img;
            pbCorteCajaMostrarDetalle.Image = _Img;
            pbCorteCajaMostrarPeriodo.Image = _Img;
            pbCorteCajaCerrarZ.Image = _Img;
            pbCorteCajaCerrarX.Image = _Img;
            pbCorteCajaCerrarZDirecto.Image = _Img;
            pbCorteCajaCerrarXDirecto.Image = _Img;
            pbCorteCajaImprimir.Image = _Img;
            pbCorteCajaExportar.Image = _Img;
            pbCorteCajaEnviarCorreo.Image = _Img;
            _SeleccionarCortesDeCaja = !Seleccion;
        }

        private void GuardarPermisos()
        {
            bool Ok = ValidarTodo();

            // If the user declines, the method ends here and the form stays open with the boxes as
            // edited.
            if (Ok)
            {
                // The wait cursor covers the store calls and is restored before the loader dialog
                // appears.
                Cursor = Cursors.WaitCursor;

                // The next consecutive number is fetched and passed, with the id and name, to
                // UpdatePerfil before any permission row changes.
                long Consecutivo = ClassEmplPer.SiguienteConsecutivo();

                ClassEmplPer.UpdatePerfil(IdPerfil, Consecutivo, Perfil);

                // Every existing permission row for the profile is deleted first, then one row is
                // inserted per marked box. The stored set therefore equals exactly the boxes
                // marked now, and a box the user cleared is simply not re-inserted. Running the
                // delete after the inserts would wipe the new rows; omitting it would keep old
                // grants.
                ClassEmplPerfPer.DeletePermisos(IdPerfil);

                // Each insert passes the section name and a "section | Name" string. These strings
                // must match the case labels in CargarPermisos character for character, including
                // the spaces around the bar, or a saved grant will not show as marked next time.
                // The select-all boxes are never saved.
                if (pbVentasCobrar.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | Cobrar");

                if (pbVentasPendientes.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | Pendientes");

                if (pbVentasACredito.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | Credito");

                if (pbVentasDeApartado.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | Apartado");

                if (pbVentasADomicilio.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | Domicilio");

                if (pbVentasCerrarVentana.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | CerrarVentana");

                if (pbVentasDescuentoDirecto.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | DescuentoDirecto");

                if (pbVentasEscalasDePrecios.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | EscalasDePrecios");

                if (pbVentasEscalasDeDescuento.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | EscalasDeDescuento");

                if (pbVentasQuitarArticulos.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | QuitarArticulos");

                if (pbVentasLimpiarArticulos.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | LimpiarArticulos");

                if (pbVentasDevolucionArticulos.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | DevolucionDeArticulos");

                if (pbVentasCotizarArticulos.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | CotizarArticulos");

                if (pbVentasAbrirGaveta.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | AbrirGaveta");
                
                if (pbVentasModificarTipoCambio.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | ModificarTipoDeCambio");

                if (pbVentasModificarFondoCaja.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | ModificarFondoDeCaja");

                if (pbVentasModificarDescripcion.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | ModificarDescripcion");

                if (pbVentasModificarFecha.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "ventas", "ventas | ModificarFecha");

                // Ticket grants are stored under the section "tickets", with the same string
                // format.
                if (pbTicketsReimprimir.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | Reimprimir");

                if (pbTicketsExportar.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | Exportar");
                
                if (pbTicketsCancelYModInv.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | CancelarYModificarInventario");
                
                if (pbTicketsCancelYSaldoFavor.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | CancelarYSaldoAFavor");
                
                if (pbTicketsCancelYReembolso.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | CancelarYReembolso");
                
                if (pbTicketsSoloCancel.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | SoloCancelar");

                if (pbTicketsFacturar.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | Facturar");

                if (pbTicketsFacturarPublico.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | FacturarAPublicoEnGeneral");

                if (pbTicketsFacturarMesAnterior.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | FacturarMesAnterior");
                
                if (pbTicketsFacturarDobleVez.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | FacturarDobleVez");

                if (pbTicketsCambiarCliente.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | CambiarCliente");

                if (pbTicketsAbonar.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "tickets", "tickets | Abonar");

                // Cash-cut grants are stored under the section "cortesdecaja".
                if (pbCorteCajaHistorial.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | Historial");

                if (pbCorteCajaMostrarTotales.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | MostrarTotales");

                if (pbCorteCajaMostrarDetalle.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | MostrarDetalle");

                if (pbCorteCajaMostrarPeriodo.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | MostrarPeriodo");

                if (pbCorteCajaCerrarZ.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | CerrarZ");

                if (pbCorteCajaCerrarX.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | CerrarX");
                
                if (pbCorteCajaCerrarZDirecto.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | CerrarZDirecto");

                if (pbCorteCajaCerrarXDirecto.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | CerrarXDirecto");

                if (pbCorteCajaImprimir.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | Imprimir");

                if (pbCorteCajaExportar.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | Exportar");
                
                if (pbCorteCajaEnviarCorreo.Image != null)
                    ClassEmplPerfPer.InsertPermisos(IdPerfil, "cortesdecaja", "cortesdecaja | EnviarCorreo");

                Cursor = Cursors.Default;

                // After the writes, the modal loader runs its "importandonube" job for the
                // "EMPLEADOS PERFILES" set, and this method waits until it closes.
                SincronizarDB("EMPLEADOS PERFILES");

                // Alerta resets Respuesta before showing this notice, so the confirmation answer
                // is not kept afterwards.
                Alerta(TipoAlerta.Correcto,"PERMISOS", "PERMISOS MODIFICADOS");

                // The form closes only on this path, after a confirmed save.
                Close();
            }
        }

        /// <summary>
        /// The parameter hides the IdPerfil property; Inicializar passes the property's value. Each
        /// row's perp_permiso text is compared exactly against the strings GuardarPermisos writes,
        /// and a match marks its box. Unknown strings are ignored, a duplicate row just marks the
        /// same box again, and an empty table leaves every box unchecked. Boxes are only ever
        /// marked here, never cleared.
        /// </summary>
        private void CargarPermisos(int IdPerfil)
        {
            DataTable dt =  ClassEmplPerfPerLocal.LeerPermisos(IdPerfil);

            foreach (DataRow row in dt.Rows)
            {
                // Text of the stored permission; it must equal one of the case labels below for
                // any box to change.
                string Permiso = row["perp_permiso"].ToString();
                switch (Permiso)
                {
                    case "ventas | Cobrar":
                        pbVentasCobrar.Image = _ImgMarca;
                        break;
                    case "ventas | Pendientes":
                        pbVentasPendientes.Image = _ImgMarca;
                        break;
                    case "ventas | Credito":
                        pbVentasACredito.Image = _ImgMarca;
                        break;
                    case "ventas | Apartado":
                        pbVentasDeApartado.Image = _ImgMarca;
                        break;
                    case "ventas | Domicilio":
                        pbVentasADomicilio.Image = _ImgMarca;
                        break;
                    case "ventas | CerrarVentana":
                        pbVentasCerrarVentana.Image = _ImgMarca;
                        break;
                    case "ventas | DescuentoDirecto":
                        pbVentasDescuentoDirecto.Image = _ImgMarca;
                        break;
                    case "ventas | EscalasDePrecios":
                        pbVentasEscalasDePrecios.Image = _ImgMarca;
                        break;
                    case "ventas | EscalasDeDescuento":
                        pbVentasEscalasDeDescuento.Image = _ImgMarca;
                        break;
                    case "ventas | QuitarArticulos":
                        pbVentasQuitarArticulos.Image = _ImgMarca;
                        break;
                    case "ventas | LimpiarArticulos":
                        pbVentasLimpiarArticulos.Image = _ImgMarca;
                        break;
                    case "ventas | DevolucionDeArticulos":
                        pbVentasDevolucionArticulos.Image = _ImgMarca;
                        break;
                    case "ventas | CotizarArticulos":
                        pbVentasCotizarArticulos.Image = _ImgMarca;
                        break;
                    case "ventas | AbrirGaveta":
                        pbVentasAbrirGaveta.Image = _ImgMarca;
                        break;           
                    case "ventas | ModificarTipoDeCambio":
                        pbVentasModificarTipoCambio.Image = _ImgMarca;
                        break;    
                    case "ventas | ModificarFondoDeCaja":
                        pbVentasModificarFondoCaja.Image = _ImgMarca;
                        break;
                    case "ventas | ModificarDescripcion":
                        pbVentasModificarDescripcion.Image = _ImgMarca;
                        break;
                    case "ventas | ModificarFecha":
                        pbVentasModificarFecha.Image = _ImgMarca;
                        break;
                    case "tickets | Reimprimir":
                        pbTicketsReimprimir.Image = _ImgMarca;
                        break;
                    case "tickets | Exportar":
                        pbTicketsExportar.Image = _ImgMarca;
                        break;
                    case "tickets | CancelarYModificarInventario":
                        pbTicketsCancelYModInv.Image = _ImgMarca;
                        break;
                    case "tickets | CancelarYSaldoAFavor":
                        pbTicketsCancelYSaldoFavor.Image = _ImgMarca;
                        break;
                    case "tickets | CancelarYReembolso":
                        pbTicketsCancelYReembolso.Image = _ImgMarca;
                        break;
                    case "tickets | SoloCancelar":
                        pbTicketsSoloCancel.Image = _ImgMarca;
                        break;
                    case "tickets | Facturar":
                        pbTicketsFacturar.Image = _ImgMarca;
                        break;
                    case "tickets | FacturarAPublicoEnGeneral":
                        pbTicketsFacturarPublico.Image = _ImgMarca;
                        break;
                    case "tickets | FacturarMesAnterior":
                        pbTicketsFacturarMesAnterior.Image = _ImgMarca;
                        break;
                    case "tickets | FacturarDobleVez":
                        pbTicketsFacturarDobleVez.Image = _ImgMarca;
                        break;
                    case "tickets | CambiarCliente":
                        pbTicketsCambiarCliente.Image = _ImgMarca;
                        break;
                    case "tickets | Abonar":
                        pbTicketsAbonar.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | Historial":
                        pbCorteCajaHistorial.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | MostrarTotales":
                        pbCorteCajaMostrarTotales.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | MostrarDetalle":
                        pbCorteCajaMostrarDetalle.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | MostrarPeriodo":
                        pbCorteCajaMostrarPeriodo.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | CerrarZ":
                        pbCorteCajaCerrarZ.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | CerrarX":
                        pbCorteCajaCerrarX.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | CerrarZDirecto":
                        pbCorteCajaCerrarZDirecto.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | CerrarXDirecto":
                        pbCorteCajaCerrarXDirecto.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | Imprimir":
                        pbCorteCajaImprimir.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | Exportar":
                        pbCorteCajaExportar.Image = _ImgMarca;
                        break;
                    case "cortesdecaja | EnviarCorreo":
                        pbCorteCajaEnviarCorreo.Image = _ImgMarca;
                        break;
                    // A fully granted section does not mark its select-all box or touch its flag
                    // here, so the first select-all click still marks rather than clears.
                    default:
                        break;
                }
            }
         }

        /// <summary>
        /// Ok starts true, so the confirmation dialog always runs. The result is whatever Respuesta
        /// holds when the modal dialog returns. Alerta sets it to false beforehand, so unless the
        /// dialog changes it, the answer counts as no.
        /// </summary>
        private bool ValidarTodo()
        {
            bool Ok = true;

            if (Ok)
            {
                Alerta(TipoAlerta.Interrogacion, "USUARIOS", "DESEA CONTINUAR ?");
                Ok = Respuesta;
            }
            return Ok;
        }

        /// <summary>
        /// Shows a modal message box owned by this form. Respuesta is reset first, so a yes from an
        /// earlier dialog cannot carry over into this one. The box is registered as an owned form
        /// around ShowDialog and unregistered afterwards, and the using block disposes it. _Ventana
        /// passes this form's name as plain text.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;

            using (frmMessageBox frmMessageBox = new frmMessageBox())
            {
                AddOwnedForm(frmMessageBox);
                frmMessageBox._Tipo = tipo;
                frmMessageBox._Titulo = Titulo;
                frmMessageBox._Mensaje = Mensaje;
                frmMessageBox._Ventana = "frmEditarUsuariosPerfilesPermisos";
                frmMessageBox.ShowDialog();
                RemoveOwnedForm(frmMessageBox);
            }
        }

        /// <summary>
        /// Runs a modal loader dialog that shows "IMPORTANDO NUBE", with job "importandonube" and
        /// the given set name passed as _InfoPorImportar, and sets _MostrarAlerta to true. The
        /// caller waits until the dialog closes, and the using block then disposes it.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader frmLoader = new frmLoader())
            { 
                frmLoader._Mensaje = "IMPORTANDO NUBE";
                frmLoader._Trabajo = "importandonube";
                frmLoader._InfoPorImportar = importando;
                frmLoader._MostrarAlerta = true;
                frmLoader.ShowDialog();
            }
        }
    }
}
