/*
 * Loads and saves a branch's cash-cut (corte X) settings for this form. CargarAmbiente fills the
 * form from a claseAmbCorXLocal built for the branch id, and CargarAmbienteJalmenia fills it from
 * ClassO. Each yes/no option is a picture box whose Image is _imgcheck when on and null when off.
 * GuardarAmbienteCortes reads those images back as 1 or 0, validates and asks for confirmation,
 * writes through ClassAmbCx and ClassO, syncs and closes the form. The saved payment method is
 * _idformaarqueo, which only CargarFormasDePago sets, so it must have run before saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmAmbienteCortesX : Form
    {
        /// <summary>
        /// Fills the form for branch idsucursal and keeps the settings object in ClassAmbCxLoc. The
        /// payment-method combo is set to the arqueo payment method, and CargarFormasDePago gets
        /// the same id so _idformaarqueo and the labels match it. Example: a branch whose
        /// Imprimirhora is true gets pbImprimirHoraDelCorte showing _imgcheck, and a save then
        /// sends imprimirhora as 1.
        /// </summary>
        void CargarAmbiente(int idsucursal)
        {
            ClassAmbCxLoc = new claseAmbCorXLocal(idsucursal);
            cbFormaPago.SelectedValue = ClassAmbCxLoc.IdFormaPagoArqueo;
            CargarFormasDePago(ClassAmbCxLoc.IdFormaPagoArqueo);

            // The Image doubles as the check state, and non-null means on. The save code tests
            // only for null, so it would also read any other image put here as on.
            pbSumarFondo.Image = ClassAmbCxLoc.SumarFondoAVenta ? _imgcheck : null;

            pbImprimirCorteX.Image = ClassAmbCxLoc.Imprimircortex ? _imgcheck : null;
            pbImprimirHoraDelCorte.Image = ClassAmbCxLoc.Imprimirhora ? _imgcheck : null;
            pbImprimirUnCortePorMoneda.Image = ClassAmbCxLoc.Imprimirm1m2separadas ? _imgcheck : null;
            pbImprResumenTotal.Image = ClassAmbCxLoc.Imprimirresumentotal ? _imgcheck : null;
            pbImprResumenVendidoxArticulo.Image = ClassAmbCxLoc.Imprimirvendidoporarticulo ? _imgcheck : null;
            pbImprConteoIngresado.Image = ClassAmbCxLoc.Imprimirconteoingresado ? _imgcheck : null;
            pbImprRetiros.Image = ClassAmbCxLoc.Imprimirretiros ? _imgcheck : null;
            pbImprRetirosBov.Image = ClassAmbCxLoc.Imprimirretirosbov ? _imgcheck : null;
            pbImprEntradaVsSalida.Image = ClassAmbCxLoc.Imprimirentradasvssalidas ? _imgcheck : null;
            pbImprEntradaVsSalidaDif.Image = ClassAmbCxLoc.Imprimirentradasvssalidasdif ? _imgcheck : null;
            pbImprimirImpuestos.Image = ClassAmbCxLoc.Imprimirimpuestos ? _imgcheck : null;
            pbImprimirVentasCla2.Image = ClassAmbCxLoc.Imprimirvendidoporcla2 ? _imgcheck : null;
            pbImprimirPagoProveedores.Image = ClassAmbCxLoc.Imprimirpagoproveedores ? _imgcheck : null;
            pbImprimirVales.Image = ClassAmbCxLoc.Imprimirvales ? _imgcheck : null;
            pbImprMatrizInventario.Image = ClassAmbCxLoc.Imprimirmatrizinventario ? _imgcheck : null;
            pbImprMatrizVentas.Image = ClassAmbCxLoc.Imprimirmatrizventas ? _imgcheck : null;
            pbImprInventarios.Image = ClassAmbCxLoc.Imprimirinventario ? _imgcheck : null;
            pbImprUtilidad.Image = ClassAmbCxLoc.ImprimirUtilidad ? _imgcheck : null;
            pbImpVentasPorHora.Image = ClassAmbCxLoc.ImprimirVentasPorHora ? _imgcheck : null;
            pbImprimirVentam1.Image = ClassAmbCxLoc.ImprimirVentasm1 ? _imgcheck : null;
            pbImprimirVentam2.Image = ClassAmbCxLoc.ImprimirVentasm2 ? _imgcheck : null;
            pbImprimirImpuestosFactGlobal.Image = ClassAmbCxLoc.ImprimirImpFacGlobal ? _imgcheck : null;
            pbImprimirListaEntradasMenosSalidas.Image = ClassAmbCxLoc.ImprimirEntradasMenosSalidas ? _imgcheck : null;
            pbImprCla1.Image = ClassAmbCxLoc.ImprimirCla1 ? _imgcheck : null;
            pbImprMarcas.Image = ClassAmbCxLoc.ImprimirMarcas ? _imgcheck : null;
            pbImprClientes.Image = ClassAmbCxLoc.ImprimirClientes ? _imgcheck : null;
            pbImprCajeros.Image = ClassAmbCxLoc.ImprimirCajeros ? _imgcheck : null;
            pbImprVendedores.Image = ClassAmbCxLoc.ImprimirVendedores ? _imgcheck : null;
            pbImprImpuestosCla1.Image = ClassAmbCxLoc.ImprimirImpCla1 ? _imgcheck : null;
            pbImprImpuestosCla2.Image = ClassAmbCxLoc.ImprimirImpCla2 ? _imgcheck : null;
            pbImprComisiones.Image = ClassAmbCxLoc.ImprimirComisiones ? _imgcheck : null;

            // The send options mirror the print options one for one, each read from its own Enviar
            // flag on the same settings object.
            pbEnviarCorteX.Image = ClassAmbCxLoc.Enviarcortex ? _imgcheck : null;
            pbEnviarHoraDelCorte.Image = ClassAmbCxLoc.Enviarhora ? _imgcheck : null;
            pbEnviarUnCortePorMoneda.Image = ClassAmbCxLoc.Enviarm1m2separadas ? _imgcheck : null;
            pbEnviarResumenTotal.Image = ClassAmbCxLoc.Enviarresumentotal ? _imgcheck : null;
            pbEnviarTotalPorArticulo.Image = ClassAmbCxLoc.Enviarvendidoxarticulo ? _imgcheck : null;
            pbEnviarConteoIngresado.Image = ClassAmbCxLoc.Enviarconteoingresado ? _imgcheck : null;
            pbEnviarRetiros.Image = ClassAmbCxLoc.Enviarretiros ? _imgcheck : null;
            pbEnviarRetirosBov.Image = ClassAmbCxLoc.Enviarretirosbov ? _imgcheck : null;
            pbEnviarEntradaVsSalida.Image = ClassAmbCxLoc.Enviarentradasvssalidas ? _imgcheck : null;
            pbEnviarEntradaVsSalidaDif.Image = ClassAmbCxLoc.Enviarentradasvssalidasdif ? _imgcheck : null;
            pbEnviarImpuestos.Image = ClassAmbCxLoc.Enviarimpuestos ? _imgcheck : null;
            pbEnviarVentasCla2.Image = ClassAmbCxLoc.Enviarvendidoporcla2 ? _imgcheck : null;
            pbEnviarPagoProveedores.Image = ClassAmbCxLoc.Enviarpagoproveedores ? _imgcheck : null;
            pbEnviarVales.Image = ClassAmbCxLoc.Enviarvales ? _imgcheck : null;
            pbEnviarMatrizInventario.Image = ClassAmbCxLoc.Enviarmatrizinventario ? _imgcheck : null;
            pbEnviarMatrizVentas.Image = ClassAmbCxLoc.Enviarmatrizventas ? _imgcheck : null;
            pbEnviarInventarios.Image = ClassAmbCxLoc.Enviarinventario ? _imgcheck : null;
            pbEnviarUtilidad.Image = ClassAmbCxLoc.EnviarUtilidad ? _imgcheck : null;
            pbEnviarVentasPorHora.Image = ClassAmbCxLoc.EnviarVentasPorHora ? _imgcheck : null;
            pbEnviarVentam1.Image = ClassAmbCxLoc.EnviarVentasm1 ? _imgcheck : null;
            pbEnviarVentam2.Image = ClassAmbCxLoc.EnviarVentasm2 ? _imgcheck : null;
            pbEnviarImpuestosFactGlobal.Image = ClassAmbCxLoc.EnviarImpFacGlobal ? _imgcheck : null;
            pbEnviarListaEntradasMenosSalidas.Image = ClassAmbCxLoc.EnviarEntradasMenosSalidas ? _imgcheck : null;
            pbEnviarCla1.Image = ClassAmbCxLoc.EnviarCla1 ? _imgcheck : null;
            pbEnviarMarcas.Image = ClassAmbCxLoc.EnviarMarcas ? _imgcheck : null;
            pbEnviarClientes.Image = ClassAmbCxLoc.EnviarClientes ? _imgcheck : null;
            pbEnviarCajeros.Image = ClassAmbCxLoc.EnviarCajeros ? _imgcheck : null;
            pbEnviarVendedores.Image = ClassAmbCxLoc.EnviarVendedores ? _imgcheck : null;
            pbEnviarImpuestosCla1.Image = ClassAmbCxLoc.EnviarImpCla1 ? _imgcheck : null;
            pbEnviarImpuestosCla2.Image = ClassAmbCxLoc.EnviarImpCla2 ? _imgcheck : null;
            pbEnviarComisiones.Image = ClassAmbCxLoc.EnviarComisiones ? _imgcheck : null;
            // This runs after CargarFormasDePago, which focused txtNumeroAlertas, so the combo
            // ends up with the focus.
            cbFormaPago.Focus();

        }
        /// <summary>
        /// Fills the alert and closing options from ClassO, the same values GuardarAmbienteJalmenia
        /// later writes back through UpdateCorteX. The text boxes take the string forms of the
        /// alert count and the maximum amount.
        /// </summary>
        void CargarAmbienteJalmenia()
        {
            pbAlertaArqueo.Image = ClassO.AlertasArqueo ? _imgcheck : null;
            txtNumeroAlertas.Text = ClassO.NumeroAlertasArqueoStr;
            txtArqueoMaximo.Text = ClassO.MaximoArqueoStr;
            pbContarDineroCorteX.Image = ClassO.ArqueoObligatorio ? _imgcheck : null;
            pbObligatorioCerrarX.Image = ClassO.CerrarxObligatorio ? _imgcheck : null;
            pbMostrarCerradoRapido.Image = ClassO.MostrarCerradoRapido ? _imgcheck : null;
            pbCerrarVentana.Image = ClassO.CerrarVentanaX ? _imgcheck : null;
            pbCerrarVersatil.Image = ClassO.CerrarVersatilX ? _imgcheck : null;
        }

        /// <summary>
        /// Saves everything and closes the form, but only if ValidarTodo passes, which includes the
        /// user answering yes to the confirmation question. On any failure nothing is written and
        /// the form stays open.
        /// </summary>
        void GuardarAmbienteCortes()
        {
            bool rv = this.ValidarTodo();
            if (!rv)
                return;

            // Convert.ToInt32 of a null SelectedValue gives 0, so with no branch selected the
            // settings are saved under branch 0.
            var idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // Each flag becomes 0 when its picture box has no image and 1 otherwise, matching the
            // ints UpdateAmbiente takes.
            var sumarfondo = pbSumarFondo.Image == null ? 0 : 1;
            var imprimircorte = pbImprimirCorteX.Image == null ? 0 : 1;
            var imprimirhora = pbImprimirHoraDelCorte.Image == null ? 0 : 1;
            var imprimir2monedas = pbImprimirUnCortePorMoneda.Image == null ? 0 : 1;
            var imprimirtotal = pbImprResumenTotal.Image == null ? 0 : 1;
            var impirmirresumenvendido = pbImprResumenVendidoxArticulo.Image == null ? 0 : 1;
            var imprimirconteo = pbImprConteoIngresado.Image == null ? 0 : 1;
            var imprimirretiros = pbImprRetiros.Image == null ? 0 : 1;
            var imprimirretirosbov = pbImprRetirosBov.Image == null ? 0 : 1;
            var imprimirentradsalidas = pbImprEntradaVsSalida.Image == null ? 0 : 1;
            var imprimirentradsalidasdif = pbImprEntradaVsSalidaDif.Image == null ? 0 : 1;
            var imprimirimpuestos = pbImprimirImpuestos.Image == null ? 0 : 1;
            var imprimirvendidocla2 = pbImprimirVentasCla2.Image == null ? 0 : 1;
            var imprimirpagoproveedores = pbImprimirPagoProveedores.Image == null ? 0 : 1;
            var imprimirvale = pbImprimirVales.Image == null ? 0 : 1;
            var imprimirmatrizinventario = pbImprMatrizInventario.Image == null ? 0 : 1;
            var imprimirmatrizventa = pbImprMatrizVentas.Image == null ? 0 : 1;
            var imprimirinventario = pbImprInventarios.Image == null ? 0 : 1;
            var imprimirUtilidad = pbImprUtilidad.Image == null ? 0 : 1;
            var imprimirventasporhora = pbImpVentasPorHora.Image == null ? 0 : 1;

            var imprimirventam1 = pbImprimirVentam1.Image == null ? 0 : 1;
            var imprimirventam2 = pbImprimirVentam2.Image == null ? 0 : 1;
            var imprimirimpfacglobal = pbImprimirImpuestosFactGlobal.Image == null ? 0 : 1;
            var imprimirentradasmenossalidas = pbImprimirListaEntradasMenosSalidas.Image == null ? 0 : 1;
            var imprimircla1 = pbImprCla1.Image == null ? 0 : 1;
            var imprimirimpcla1 = pbImprImpuestosCla1.Image == null ? 0 : 1;
            var imprimirimpcla2 = pbImprImpuestosCla2.Image == null ? 0 : 1;
            var imprimirmarcas = pbImprMarcas.Image == null ? 0 : 1;
            var imprimirclientes = pbImprClientes.Image == null ? 0 : 1;
            var imprimirvendedores = pbImprVendedores.Image == null ? 0 : 1;
            var imprimircajeros = pbImprCajeros.Image == null ? 0 : 1;
            var imprimircomisiones = pbImprComisiones.Image == null ? 0 : 1;

            var enviarcorte = pbEnviarCorteX.Image == null ? 0 : 1;
            var enviarhora = pbEnviarHoraDelCorte.Image == null ? 0 : 1;
            var enviar2monedas = pbEnviarUnCortePorMoneda.Image == null ? 0 : 1;
            var enviartotal = pbEnviarResumenTotal.Image == null ? 0 : 1;
            var enviartotalarticulo = pbEnviarTotalPorArticulo.Image == null ? 0 : 1;
            var enviarconteo = pbEnviarConteoIngresado.Image == null ? 0 : 1;
            var enviarretiros = pbEnviarRetiros.Image == null ? 0 : 1;
            var enviarretirosbov = pbEnviarRetirosBov.Image == null ? 0 : 1;
            var enviarentradsalidas = pbEnviarEntradaVsSalida.Image == null ? 0 : 1;
            var enviarentradsalidasdif = pbEnviarEntradaVsSalidaDif.Image == null ? 0 : 1;
            var enviarimpuestos = pbEnviarImpuestos.Image == null ? 0 : 1;
            var enviarvendidocla2 = pbEnviarVentasCla2.Image == null ? 0 : 1;
            var enviarpagoproveedores = pbEnviarPagoProveedores.Image == null ? 0 : 1;

            var enviarvale = pbEnviarVales.Image == null ? 0 : 1;
            var enviarmatrizinventario = pbEnviarMatrizInventario.Image == null ? 0 : 1;
            var enviarmatrizventa = pbEnviarMatrizVentas.Image == null ? 0 : 1;
            var enviarinventario = pbEnviarInventarios.Image == null ? 0 : 1;
            var enviarUtilidad = pbEnviarUtilidad.Image == null ? 0 : 1;
            var enviarventasporhora = pbEnviarVentasPorHora.Image == null ? 0 : 1;

            var enviarventa1 = pbEnviarVentam1.Image == null ? 0 : 1;
            var enviarventa2 = pbEnviarVentam2.Image == null ? 0 : 1;
            var enviarimpfacglobal = pbEnviarImpuestosFactGlobal.Image == null ? 0 : 1;
            var enviarentradasmenossalidas = pbEnviarListaEntradasMenosSalidas.Image == null ? 0 : 1;
            var enviarcla1 = pbEnviarCla1.Image == null ? 0 : 1;
            var enviarimpcla1 = pbEnviarImpuestosCla1.Image == null ? 0 : 1;
            var enviarimpcla2 = pbEnviarImpuestosCla2.Image == null ? 0 : 1;
            var enviarmarcas = pbEnviarMarcas.Image == null ? 0 : 1;
            var enviarclientes = pbEnviarClientes.Image == null ? 0 : 1;
            var enviarvendedores = pbEnviarVendedores.Image == null ? 0 : 1;
            var enviarcajeros = pbEnviarCajeros.Image == null ? 0 : 1;
            var enviarcomision = pbEnviarComisiones.Image == null ? 0 : 1;

            // A new consecutive number is taken from ClassAmbCx just before the update and passed
            // as its first argument.
            long cons = ClassAmbCx.SiguienteConsecutivo();
            // The arguments are positional ints, so their order must match UpdateAmbiente's
            // parameter list exactly. Swapping two neighbours would store one option under the
            // other with no error. The payment method comes from _idformaarqueo, not directly from
            // cbFormaPago.
            ClassAmbCx.UpdateAmbiente(cons, idsucursal, _idformaarqueo, sumarfondo, imprimircorte,
                                        imprimirhora, imprimir2monedas, imprimirtotal, impirmirresumenvendido,
                                        imprimirconteo, imprimirretiros, imprimirretirosbov,
                                        imprimirentradsalidas, imprimirentradsalidasdif, imprimirimpuestos,
                                        imprimirvendidocla2, imprimirpagoproveedores, imprimirvale,
                                        imprimirmatrizinventario, imprimirmatrizventa, imprimirinventario, imprimirUtilidad,
                                        imprimirventasporhora, imprimirventam1, imprimirventam2,
                                        imprimirimpfacglobal, imprimirentradasmenossalidas, imprimircla1,
                                        imprimirimpcla1, imprimirimpcla2, imprimirmarcas,
                                        imprimirclientes, imprimirvendedores, imprimircajeros, imprimircomisiones,
                                        enviarcorte, enviarhora, enviar2monedas, enviartotal, enviartotalarticulo,
                                        enviarconteo, enviarretiros, enviarretirosbov, enviarentradsalidas, enviarentradsalidasdif,
                                        enviarimpuestos, enviarvendidocla2, enviarpagoproveedores, enviarvale, enviarmatrizinventario,
                                        enviarmatrizventa, enviarinventario, enviarUtilidad, enviarventasporhora, enviarventa1,
                                        enviarventa2, enviarimpfacglobal, enviarentradasmenossalidas, enviarcla1,
                                        enviarimpcla1, enviarimpcla2, enviarmarcas, enviarclientes,
                                        enviarvendedores, enviarcajeros, enviarcomision);

            // Writes the alert and closing options after the branch settings. Its checks are the
            // same two that ValidarTodo already passed, so with unchanged controls it reaches
            // UpdateCorteX.
            GuardarAmbienteJalmenia();

            // The sync and the success message run only after both writes, and then the form
            // closes.
            ClassAv.SincronizarDB("importandonube", "AMBIENTES");
            ClassAv.Alerta(TipoAlerta.Ok, "CORTES", "INFORMACION MODIFICADA");
            this.Close();
        }
        /// <summary>
        /// Validates without the confirmation question and converts the check images to 0 or 1. It
        /// converts the two text boxes through ClassAb, then writes all the values with
        /// UpdateCorteX, whose first argument is fixed at 1.
        /// </summary>
        void GuardarAmbienteJalmenia()
        {
            bool rv = this.ValidarTodoJalmenia();
            if (!rv)
                return;

            var alertas = pbAlertaArqueo.Image == null ? 0 : 1;
            var numalertas = ClassAb.Int32v0(txtNumeroAlertas.Text);
            var maximo = ClassAb.Dec0(txtArqueoMaximo.Text);
            var arqueo = pbContarDineroCorteX.Image == null ? 0 : 1;
            var cerrar = pbObligatorioCerrarX.Image == null ? 0 : 1;
            var inmediato = pbMostrarCerradoRapido.Image == null ? 0 : 1;
            var ventana = pbCerrarVentana.Image == null ? 0 : 1;
            var vers = pbCerrarVersatil.Image == null ? 0 : 1;
            ClassO.UpdateCorteX(1, alertas, numalertas, maximo, arqueo, cerrar, inmediato, ventana, vers);

        }

        /// <summary>
        /// Succeeds whenever the alert option is off, whatever the text box holds. When the option
        /// is on, the parsed count must be above zero. Example: alert on with a count of 3 passes.
        /// Alert on with a count that parses to 0 fails, shows the warning and puts the caret at
        /// the end of the text box.
        /// </summary>
        bool ValidarNumeroAlertas()
        {
            bool rv = true;

            bool imprimealerta = pbAlertaArqueo.Image != null;
            if (imprimealerta)
            {
                int num = ClassAb.Int32v0(txtNumeroAlertas.Text);
                rv = num > 0;
            }
            if (!rv)
            {
                ClassAv.Alerta(TipoAlerta.Alerta, "NUMERO ALERTAS", "CANTIDAD NO PERMITIDA");
                txtNumeroAlertas.Focus();
                txtNumeroAlertas.SelectionStart = txtNumeroAlertas.Text.Length;
            }
            return rv;
        }
        /// <summary>
        /// Follows the same pattern as ValidarNumeroAlertas for the maximum cash amount, and it too
        /// is gated only by pbAlertaArqueo. With the alert on, an amount that parses to 0 or less
        /// fails and refocuses txtArqueoMaximo.
        /// </summary>
        bool ValidarMaximoEfectivo()
        {
            bool rv = true;

            bool imprimealerta = pbAlertaArqueo.Image != null;
            if (imprimealerta)
            {
                decimal monto = ClassAb.Dec0(txtArqueoMaximo.Text);
                rv = monto > 0;
            }
            if (!rv)
            {
                ClassAv.Alerta(TipoAlerta.Alerta, "ARQUEOS", "CANTIDAD NO PERMITIDA");
                txtArqueoMaximo.Focus();
                txtArqueoMaximo.SelectionStart = txtArqueoMaximo.Text.Length;
            }
            return rv;
        }

        /// <summary>
        /// Runs the count check, then the amount check, then asks for confirmation. It stops at the
        /// first failure, so the user sees only one message and no question after a field error.
        /// </summary>
        bool ValidarTodo()
        {
            bool rv = this.ValidarNumeroAlertas();
            if (!rv)
                return false;

            rv = this.ValidarMaximoEfectivo();
            if (!rv)
                return false;

            // Reset before asking, so the answer counts as no unless the question dialog, given
            // this form, sets _Respuesta to true before Alerta returns.
            this._Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CORTES", "DESEA CONTINUAR ?", this);
            rv = this._Respuesta;
            if (!rv)
                return false;

            return rv;
        }
        /// <summary>
        /// Runs the two field checks of ValidarTodo without the confirmation question;
        /// GuardarAmbienteJalmenia uses it.
        /// </summary>
        bool ValidarTodoJalmenia()
        {
            bool rv = this.ValidarNumeroAlertas();
            if (!rv)
                return false;

            rv = this.ValidarMaximoEfectivo();
            if (!rv)
                return false;

            return rv;
        }

        /// <summary>
        /// Stores idforma in _idformaarqueo, the value GuardarAmbienteCortes saves. It loads the
        /// catalog entry into ClassForPagLoc so both labels name that payment method's internal
        /// description.
        /// </summary>
        void CargarFormasDePago(int idforma)
        {
            _idformaarqueo = idforma;
            ClassForPagLoc = new claseCatFormaDePagoLocal(idforma);
            lblMostrarAlerta.Text = "MOSTRAR ALERTA PARA RETIRO: " + ClassForPagLoc.DescripcionInterna;
            lblArqueoMaximo.Text = "MAXIMO PERMITIDO: " + ClassForPagLoc.DescripcionInterna;
            // Moves the focus to the alert count with the caret at the end of its text, ready for
            // typing.
            txtNumeroAlertas.Focus();
            txtNumeroAlertas.SelectionStart = txtNumeroAlertas.Text.Length;
        }

        /// <summary>
        /// Standard form disposal: the components container is released only on an explicit
        /// dispose, and then the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
