/*
 * Menu handlers for the touch point-of-sale form. Each one opens a modal menu or module form and
 * reads back what the user chose from shared state: claseTemporalv.ModuloVenta, or _Respuesta and
 * _OpcionSeleccionada. It then runs the matching cash-cut, withdrawal, inventory, invoice or
 * reprint action. That state is read only after ShowDialog returns, so it must be written while
 * the dialog is open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouchVersatil : Form
    {
        private void SeleccionarMenuRetiros()
        {
            //-- EL FOCUS PASA AL FORMULARIO FRMMENURETIROS SI SE CIERRA DEBE REGRESAR EL FOCUS EN ESTE FORMULARIO
            claseTemporalv.ModuloVenta = string.Empty;
            CerrarImagenes();
            // ModuloVenta is cleared just above, so closing the menu without choosing leaves it
            // empty and no case below matches.
            using (frmMenuCortesRetiros retiros = new frmMenuCortesRetiros()) retiros.ShowDialog();

            switch (claseTemporalv.ModuloVenta)
            {
                case "cortesentradas":
                    // A missing "cobrar" permission returns at once, skipping the focus reset that
                    // the completed paths perform.
                    if (!ClassAv.Permisos(ClassO.Permisos, "cobrar")) return;
                    using (frmCortesEntradas corte = new frmCortesEntradas()) corte.ShowDialog();
                    FocusNumeroCodigo();
                    break;

                case "cortesretiros":
                    if (!ClassAv.Permisos(ClassO.Permisos, "cobrar")) return;
                    using (frmCortesRetiros corte = new frmCortesRetiros()) corte.ShowDialog();
                    FocusNumeroCodigo();
                    break;

                case "cortesretirosboveda":
                    if (!ClassAv.Permisos(ClassO.Permisos, "cobrar")) return;
                    using (frmCortesRetirosBoveda corte = new frmCortesRetirosBoveda()) corte.ShowDialog();
                    FocusNumeroCodigo();
                    break;

                case "cortespagoproveedor":
                    using (frmCortesPagosaProveedor corte = new frmCortesPagosaProveedor()) corte.ShowDialog();
                    FocusNumeroCodigo();
                    break;

                case "cortesvaleempleado":
                    using (frmCortesValesaEmpleados corte = new frmCortesValesaEmpleados()) corte.ShowDialog();
                    FocusNumeroCodigo();
                    break;
            }
        }

        private void SeleccionarMenuCortes()
        {
            //-- 1.-- MANDAMOS A LLAMAR AL MENU FORMA
            _Respuesta = false;
            // Passing this form's Name and making the menu an owned form keeps it in front of this
            // window while it is open. RemoveOwnedForm detaches it before the using block disposes
            // it.
            using (FrmMenuCortesDeCaja form = new FrmMenuCortesDeCaja { _Ventana = Name })
            {
                AddOwnedForm(form);
                form.ShowDialog();
                RemoveOwnedForm(form);
            }

            // _Respuesta was set to false before the dialog, so unless it comes back true nothing
            // runs, not even the cut-id refresh at the end.
            if (!_Respuesta) return;
            CerrarImagenes();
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
            }

            // The Z cut id is reloaded first because the open X cut is looked up under it. Doing
            // it after the switch keeps both ids current once any chosen option has run.
            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
        }

        /// <summary>
        /// Unlike SeleccionarMenuCortes, this reads the choice from ModuloVenta and does not reload
        /// _idcz or _idcx afterwards.
        /// </summary>
        private void MostrarCerradoRapidoSingle()
        {
            using (FrmMenuCortesDeCaja menu = new FrmMenuCortesDeCaja())
                menu.ShowDialog();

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

        private void SeleccionarMenuNube()
        {
            ClassAv.SeleccionarMenuNube();
            FocusNumeroCodigo();
            // The cloud icon reflects the NubeActualizada flag as it stands after the cloud menu
            // returns.
            pbNube.Image = claseTemporalv.NubeActualizada ? _imgnubeimportar : _imgnubetormenta;
        }

        private void SeleccionarFacturas()
        {
            // The cloud state is refreshed before opening invoices; when it is false the method
            // does nothing.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (claseTemporalv.NubeActualizada)
            {
                // Matching by Name reuses an existing invoices window, restoring it from
                // minimized, instead of opening a second one. A new one is shown modeless and not
                // disposed here.
                Form alreadyOpen = Application.OpenForms.OfType<Form>().SingleOrDefault(pre => pre.Name == "frmCfdisFacturas");
                if (alreadyOpen != null)
                {
                    alreadyOpen.WindowState = FormWindowState.Normal;
                    alreadyOpen.BringToFront();
                }
                else
                {
                    frmCfdisFacturas frm = new frmCfdisFacturas();
                    frm.Show();
                }
            }
        }

        private void AjustarInventarios()
        {
            using (frmEditarCompraPre compra = new frmEditarCompraPre())
            {
                // The editor runs in "local" mode and is told it was opened from the point of
                // sale.
                compra._NubeLocal = "local";
                compra._DesdePuntoDeVenta = true;
                compra.ShowDialog();
            }
            // The sale detail is cleared only when the editor left Seleccionado set;
            // InventariosNormal clears it unconditionally.
            if (claseTemporalv.Seleccionado) BorrarDetalleBase();
            claseTemporalv.ModuloVenta = string.Empty;
            txtCodigo.Focus();
        }

        private void InventariosNormal()
        {
            using (frmInventarios compra = new frmInventarios()) compra.ShowDialog();
            BorrarDetalleBase();
            txtCodigo.Focus();
        }

        private async void ImprimirTicketCopiaAsync()
        {
            // The reprint runs on a thread-pool thread; because this is async void, the caller
            // cannot await it or observe its exceptions.
            await System.Threading.Tasks.Task.Run(() => ImprimirTicketCopia());
        }

        private void ImprimirTicketCopia()
        {
            if (!ClassAv.Permisos(ClassO.Permisos, "reimprimir")) return;
            int ultimorecibo = ClassTicLoc.UltimoTicketIngresado();
            // A result of zero or below means there is no ticket to reprint.
            if (ultimorecibo <= 0) return;
            //--
            DataTable dtTicket = ClassTicLoc.LeerRecibo(_idsuco, _idtero, ultimorecibo, _idsuco, _idtero);
            DataTable dtTicketDetalle = ClassTicLoc.LeerReciboDetalle(_idsuco, _idtero, ultimorecibo, _idsuco, _idtero);
            DataTable dtPagos = ClassTicLoc.LeerReciboPagosMostrar(_idsuco, _idtero, ultimorecibo, _idsuco, _idtero);
            DataTable dtFormasCambio = ClassTicLoc.LeerReciboFormasCambio(_idsuco, _idtero, ultimorecibo, _idsuco, _idtero);
            DataTable dtIvas = ClassTicLoc.LeerReciboIvasImpPrint(_idsuco, _idtero, ultimorecibo, _idsuco, _idtero);
            DataTable dtMFormato = ClassTicLoc.LeerFormatoTicket(_idsuco);
            DataTable dtCorteServ = ClassCxLoc.LeerCortesServicioRecibo(_idsuco, _idtero, ultimorecibo, ClassAb.Clocal);
            //--
            if (ClassAmbArtLoc.InventarioBinario) dtTicketDetalle = ClassTicLoc.LeerReciboDetAgrupadoBinario(_idsuco, _idtero, ultimorecibo, _idsuco, _idtero);
            // Only the first five tables must have rows; the format and cut-service tables are
            // passed on even when empty.
            if (!ClassAb.DatatableWhithRows(dtTicket, dtTicketDetalle, dtPagos, dtFormasCambio, dtIvas))
            {
                ClassAv.Alerta(TipoAlerta.error, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }
            ClassImpri.ImprimirTicketVentaCopia(_idsuco, _idtero, ultimorecibo, "imprimirrecibo", dtTicket, dtTicketDetalle, dtPagos, dtFormasCambio, dtIvas, dtMFormato, dtCorteServ); //-- Mandar a imprimir el Ticket
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base Form
            // release its own resources.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
