/*
 * Validates the payment choices on the point-of-sale charge form and prints the resulting receipt.
 * Most Validar methods run their checks in order on one flag, skip the later checks once it turns
 * false, and pass the reason to ClassAv.Alerta. Several of them end with a confirmation whose
 * answer comes back through the shared _Respuesta field. They read form state shared across the
 * partial class, such as the client id, ticket currency, totals and credit data, along with the
 * temporary ticket payment-form table. The credential checks build a time window from the client's
 * schedule, which may cross midnight, and count existing records inside it.
 */
using ZalviVan;

namespace Versatil
{
    public partial class frmPVCobrar : System.Windows.Forms.Form
    {
        private void ImprimirTicket()
        {
            // Nothing is read or printed unless at least one of the two print answers is true.
            bool faf = _RespuestaImprimirRecibo || (_RespuestaImprimirDocumento);

            if (!faf) { return; }

            // All reads use the current branch, terminal and receipt ids held by the form, so
            // these must already point at the saved receipt.
            System.Data.DataTable dtrecibo = ClassTicLoc.LeerRecibo(_idsuco, _idtero, _idrecibo, _idsuco, _idtero);
            System.Data.DataTable dtreciboarticulos = ClassTicLoc.LeerReciboDetalle(_idsuco, _idtero, _idrecibo, _idsuco, _idtero);
            System.Data.DataTable dtrecibopagosm = ClassTicLoc.LeerReciboPagosMostrar(_idsuco, _idtero, _idrecibo, _idsuco, _idtero);
            System.Data.DataTable dtcambiosmoneda = ClassTicLoc.LeerReciboFormasCambio(_idsuco, _idtero, _idrecibo, _idsuco, _idtero);
            System.Data.DataTable dtivasimpueprint = ClassTicLoc.LeerReciboIvasImpPrint(_idsuco, _idtero, _idrecibo, _idsuco, _idtero);
            System.Data.DataTable dtformatoticket = ClassTicLoc.LeerFormatoTicket(_idsuco);
            System.Data.DataTable dtcortey = ClassCxLoc.LeerCortesServicioRecibo(_idsuco, _idtero, _idrecibo, ClassAb.Clocal);

            // With binary inventory on, the line items are replaced by the grouped detail and the
            // plain detail read above is discarded. The grouped rows then feed both the ticket and
            // the labels.
            if (ClassAmbArtLoc.InventarioBinario)
            {
                dtreciboarticulos = ClassTicLoc.LeerReciboDetAgrupadoBinario(_idsuco, _idtero, _idrecibo, _idsuco, _idtero);
            }

            // Only these five tables must have rows. The ticket format and the cut tables may be
            // empty and are still passed through.
            faf = ClassAb.DatatableWhithRows(dtrecibo, dtreciboarticulos, dtrecibopagosm, dtcambiosmoneda, dtivasimpueprint);

            if (!faf)
            {
                ClassAv.Alerta(TipoAlerta.Alert, "RECIBOS", "RECIBO NO LEIDO");
            }
            else
            {
                ClassImprimir.ImprimirTicketVenta(_idsuco, _idtero, _idrecibo, _RespuestaImprimirRecibo, _RespuestaImprimirDocumento, "imprimirrecibo", _RespuestaPagare, dtrecibo, dtreciboarticulos, dtrecibopagosm, dtcambiosmoneda, dtivasimpueprint, dtformatoticket, dtcortey);
                
                // Labels are printed only after the ticket, and only when this printer setting is
                // on. They reuse the same receipt and item tables.
                faf = ClassImpreLoc.ImprimirEtiquetasBixolon;
                if (!faf) { return; }
                ClassImprimir.ImprimirTicketEtiquetas(dtrecibo, dtreciboarticulos);
            }
        }

        private void ImprimirTicketcp(int idticket, int idsucursal, int idterminal)
        {
            // The arguments are passed in a different order than this method receives them:
            // branch, terminal, ticket. Keep that order if the signature changes.
            ClassImprimir.ImprimirTicketVentacp(idsucursal, idterminal, idticket, "imprimirrecibo");
        }

        /// <summary>
        /// Being async void, the caller cannot await this method or observe its failures. The work
        /// runs on a thread-pool thread, so ImprimirTicketBarra must not touch controls.
        /// </summary>
        private async void ImprimirTicketBarraAsync(bool imprimircomentarios)
        {
            await System.Threading.Tasks.Task.Run(() => ImprimirTicketBarra(imprimircomentarios));
        }
        private void ImprimirTicketBarra(bool imprimircomentarios)
        {
            // A restaurant account being charged skips the production-area copy entirely, as does
            // the setting being off.
            if (_CobrandoCuentaRestaurante) { return; }
            bool faf = ClassAmbVenLoc.ImprimirCopiaAreaProd;

            if (!faf) { return; }

            // The copy is for the most recently entered ticket rather than a passed id. A result
            // of zero or less means there is nothing to print.
            int idticket = ClassTicLoc.UltimoTicketIngresado();

            faf = idticket > 0;
            if (!faf) { return; }

            ClassImprimir.ImprimirBarraExtraMaster(_idsuco, _idtero, idticket, false, false, _TipoComensal, imprimircomentarios);
        }

        private void CerrarVentana()
        {
            // The window stays open whenever ValidarCobros refuses, which happens while pin-pad
            // payments are recorded.
            bool faf = ValidarCobros();
            if (faf) { Close(); }
        }

        private bool ValidarCobros()
        {
            bool faf = true;

            System.Data.DataTable dtticformapago = ClassTicTempLoc.LeerTicFormaPago();
            bool existeticformapago = ClassAb.DatatableWhithRows(dtticformapago);
            bool existenteformafowithpin = _listaformaspinpad.Count > 0;

            // Both conditions are already computed booleans, so the non-short-circuit & gives the
            // same result as &&. With no rows or an empty pin-pad list the loop is skipped and the
            // result is true.
            if (existeticformapago & existenteformafowithpin)
            {
                foreach (System.Data.DataRow item in dtticformapago.Rows)
                {
                    // The column is converted with Convert.ToInt32, so a DBNull value would throw
                    // here rather than be skipped.
                    int idformapago = System.Convert.ToInt32(item["ticf_idformapago"]);
                    bool validarformaxpin = _listaformaspinpad.Contains(idformapago);

                    if (validarformaxpin)
                    {
                        ClassAv.Alerta(TipoAlerta.Alert, "FORMAS DE PAGO", "EXISTEN COBROS CON PIN PAD");
                        faf = false;
                        // One matching row is enough to refuse, so the alert appears once even if
                        // several pin-pad payments exist.
                        break;
                    }
                }
            }
            return faf;
        }

        private bool ValidarCobroExacto()
        {
            // _Respuesta is reset first so that, unless the Cuestion call sets it, the answer
            // counts as a refusal.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Cuestion, "PAGO EXACTO", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        private bool ValidarCreditoCliente()
        {
            decimal saldo;
            saldo = 0;
            decimal saldo2;
            saldo2 = 0;

            // Client id 1 and below do not count as a selected client, so credit is refused for
            // them.
            bool faf = _IdClienteMaster > 1;
            if (!faf) { ClassAv.Alerta(TipoAlerta.Alert, "CREDITO", "SELECCIONAR CLIENTE"); }

            if (faf)
            {
                // The cloud-update result is also stored in claseTemporalv, which later code can
                // read. A false result ends the checks without its own alert from this method.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                faf = claseTemporalv.NubeActualizada;
            }

            if (faf)
            {
                faf = _ctecredito;
                if (!faf)
                {
                    ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CLIENTE NO TIENE CREDITO");
                }
            }

            if (faf)
            {
                // The ticket currency picks which limit and total apply: ClassM1Loc's currency
                // uses _ctelimitem1 and _totalm1, and any other currency uses the second pair. For
                // example, a limit of 5000 with a balance of 4200.50 leaves 799.50, so a total of
                // 800 is refused.
                if (_IdMonedaTicket == ClassM1Loc.IdMoneda)
                {
                    saldo = ClassPC.SaldoPorCobrar(_IdClienteMaster, ClassM1Loc.IdMoneda);
                    decimal disponible = System.Math.Round(_ctelimitem1 - saldo, 2);
                    faf = _totalm1 <= disponible;
                    if (!faf)
                    {
                        ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CLIENTE LLEGO AL LIMITE");
                        txtDisplay.Focus();
                    }
                }
                else
                {
                    saldo2 = ClassPC.SaldoPorCobrar(_IdClienteMaster, ClassM2Loc.IdMoneda);
                    decimal disponible = System.Math.Round(_ctelimitem2 - saldo2, 2);
                    faf = _totalm2 <= disponible;
                    if (!faf)
                    {
                        ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CLIENTE LLEGO AL LIMITE");
                        txtDisplay.Focus();
                    }
                }
            }

            if (faf)
            {
                // A client password is asked for only when one is stored. The flag is set to false
                // before the dialog, so closing the keypad without a selection also refuses
                // credit.
                bool existenass = _ctecreditopass.Length > 0;

                if (existenass)
                {
                    faf = false;
                    using (frmTeclado a = new frmTeclado())
                    {
                        a._Titulo = "SOLICITAR CONTRASEÑA DE CLIENTE";
                        a.ShowDialog();
                    }

                    if (claseTemporalv.Seleccionado)
                    {
                        // Only the first keypad entry is compared, and the comparison is an exact
                        // string match.
                        faf = claseTemporalv.Teclado[0] == _ctecreditopass;
                        if (!faf)
                        {
                            ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CONTRASEÑA INCORRECTA");
                        }
                    }
                }
            }

            if (faf)
            {
                _Respuesta = false;
                // The final confirmation is reached only when every earlier check passed, and its
                // answer becomes the result.
                ClassAv.Alerta(TipoAlerta.Cuestion, "CREDITO", "DESEA CONTINUAR ?", this); faf = _Respuesta;
            }
            return faf;
        }

        /// <summary>
        /// This follows the same steps as ValidarCreditoCliente with two differences. It refuses
        /// when payment forms are already recorded, and it reads the balance through
        /// ClassTic.LeerSaldocp instead of ClassPC.SaldoPorCobrar.
        /// </summary>
        private bool ValidarCreditoClienteCP()
        {
            string titulo = string.Empty;

            bool faf = _IdClienteMaster > 1;
            if (!faf) { ClassAv.Alerta(TipoAlerta.Alert, "CREDITO", "SELECCIONAR CLIENTE"); }

            if (faf)
            {
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                faf = claseTemporalv.NubeActualizada;
            }

            if (faf)
            {
                faf = _ctecredito;
                if (!faf)
                {
                    ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CLIENTE NO TIENE CREDITO");
                }
            }

            if (faf)
            {
                // Any row in the temporary payment-form table blocks this credit, whatever its
                // payment form is.
                System.Data.DataTable dtticformap = ClassTicTempLoc.LeerTicFormaPago();
                bool existedatos = ClassAb.DatatableWhithRows(dtticformap);
                if (existedatos)
                {
                    ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "YA HAY FORMAS DE PAGO");
                    faf = false;
                }
            }

            if (faf)
            {
                if (_IdMonedaTicket == ClassM1Loc.IdMoneda)
                {
                    // The balance is rounded together with the limit to two decimals before
                    // comparing. A total exactly equal to the available amount is accepted.
                    decimal saldo = ClassTic.LeerSaldocp(_IdClienteMaster, ClassM1Loc.IdMoneda);
                    decimal disponible = System.Math.Round(_ctelimitem1 - saldo, 2);
                    faf = _totalm1 <= disponible;
                    if (!faf)
                    {
                        ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CLIENTE LLEGO AL LIMITE");
                        txtDisplay.Focus();
                    }
                }
                else
                {
                    decimal saldo = ClassTic.LeerSaldocp(_IdClienteMaster, ClassM2Loc.IdMoneda);
                    decimal disponible = System.Math.Round(_ctelimitem2 - saldo, 2);
                    faf = _totalm2 <= disponible;
                    if (!faf)
                    {
                        ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CLIENTE LLEGO AL LIMITE");
                        txtDisplay.Focus();
                    }
                }
            }

            if (faf)
            {
                bool existenass = _ctecreditopass.Length > 0;

                if (existenass)
                {
                    faf = false;
                    using (frmTeclado a = new frmTeclado())
                    {
                        a._Titulo = "SOLICITAR CONTRASEÑA DE CLIENTE";
                        a.ShowDialog();
                    }

                    if (claseTemporalv.Seleccionado)
                    {
                        faf = claseTemporalv.Teclado[0] == _ctecreditopass;
                        if (!faf)
                        {
                            ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CONTRASEÑA INCORRECTA");
                        }
                    }
                }
            }

            if (faf)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Cuestion, "CREDITO", "DESEA CONTINUAR ?", this); faf = _Respuesta;
            }
            return faf;
        }

        private bool ValidarCantidadEntregada()
        {
            bool faf = true;
            string mensaje = "CANTIDAD NO PERMITIDA";
            // The amount comes from the display text. Dec0 is applied to it, so the check works on
            // its result rather than on the raw text.
            decimal importe = ClassAb.Dec0(txtDisplay.Text);

            // A zero total accepts only a zero amount. Otherwise the amount must be above zero and
            // at most 999999999. For example, a total of 150 with "0" entered is refused.
            if (_totalm1 == 0)
            {
                faf = importe == decimal.Zero;
            }
            else
            {
                faf = importe > decimal.Zero & importe <= 999999999;
            }

            if (!faf)
            {
                ClassAv.Alerta(TipoAlerta.Alert, "CANTIDAD PAGO", mensaje);
                txtDisplay.Focus();
                // The caret is moved to the end of the text so the cashier can keep typing after
                // the alert.
                txtDisplay.SelectionStart = txtDisplay.Text.Length;
            }
            return faf;
        }

        private bool ValidarCantidadEntregadaEnSelFormasDePago()
        {
            // A total of zero or less is treated as a courtesy sale, and choosing payment forms is
            // refused for it.
            bool faf = _totalm1 > 0;

            if (!faf)
            {
                ClassAv.Alerta(TipoAlerta.Alert, "COBRAR", "VENTA ES CORTESIA");
                txtDisplay.Focus();
                txtDisplay.SelectionStart = txtDisplay.Text.Length;
            }

            if (faf)
            {
                // Only payments received in ClassM1Loc's currency may go on to selecting payment
                // forms.
                faf = _idmonedarecibida == ClassM1Loc.IdMoneda;

                if (!faf)
                {
                    ClassAv.Alerta(TipoAlerta.Alert, "COBRAR", "MONEDA NO PERMITIDA");
                    txtDisplay.Focus();
                    txtDisplay.SelectionStart = txtDisplay.Text.Length;
                }
            }

            return faf;
        }

        private bool ValidarCobroApartado()
        {
            bool faf = false;

            // A client above id 1 is required. Then a connection check on "servodb" must pass
            // before the confirmation is asked.
            if (_IdClienteMaster > 1) { faf = true; }
            else { ClassAv.Alerta(TipoAlerta.Alert, "APARTADO", "SELECCIONAR CLIENTE"); }

            if (faf)
            {
                faf = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            }


            if (faf)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Cuestion, "APARTADO", "DESEA CONTINUAR ?", this);
                faf = _Respuesta;
            }
            return faf;
        }

        /// <summary>
        /// This mirrors ValidarCobroApartado step for step and differs only in the alert titles.
        /// </summary>
        private bool ValidarCobroAdomicilio()
        {
            bool faf = false;

            if (_IdClienteMaster > 1) { faf = true; }
            else { ClassAv.Alerta(TipoAlerta.Alert, "A DOMICILIO", "SELECCIONAR CLIENTE"); }

            if (faf)
            {
                faf = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            }


            if (faf)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Cuestion, "A DOMICILIO", "DESEA CONTINUAR ?", this);
                faf = _Respuesta;
            }
            return faf;
        }

        private bool ValidarCobroCredencial()
        {
            // Both the client number and the id must differ from the default client. The
            // non-short-circuit & evaluates both sides either way.
            bool faf = _NumeroClienteMaster != "1" & _IdClienteMaster > 1;

            if (!faf)
            {
                ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "SELECCIONAR CLIENTE");
            }

            if (faf)
            {
                faf = ClassAmbVenLoc.ValorCteCred > 0;

                if (!faf)
                {
                    ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "ASIGNAR VALOR A CREDENCIAL");
                }
            }

            if (faf)
            {
                // A temporary payment row for form 9005 means it is already on this ticket, so it
                // cannot be added a second time.
                System.Data.DataTable dtticformapago = ClassTicTempLoc.LeerTicFormaPago(9005);
                bool existeticformapago = ClassAb.DatatableWhithRows(dtticformapago);
                if (existeticformapago)
                {
                    faf = false;
                    ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CREDENCIAL APLICADA");
                }
            }

            if (faf)
            {
                System.DateTime hoymedianoche = new System.DateTime(1900, 1, 1, 0, 0, 1);
                System.TimeSpan hoymedianocher = hoymedianoche.TimeOfDay;
                System.DateTime mediabandche = new System.DateTime(1900, 1, 1, 23, 59, 59);
                System.TimeSpan mediabandchere = mediabandche.TimeOfDay;
                System.DateTime ahorareal = System.DateTime.Now;
                System.TimeSpan ahorarreal = ahorareal.TimeOfDay;

                // The client and schedule objects are stored in shared fields, so other code in
                // the class sees the objects loaded here.
                ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);
                ClassHorLoc = new claseHorariosLocal(ClassCteLoc.IdHorario);

                System.TimeSpan hprinicioc = ClassHorLoc.Inicio.TimeOfDay;
                System.TimeSpan hprfinc = ClassHorLoc.Fin.TimeOfDay;

                System.DateTime ahorainicio = new System.DateTime(1900, 1, 1, 0, 0, 0);
                System.DateTime ahorafin = new System.DateTime(1900, 1, 1, 0, 0, 0);

                // A start later than the end is an overnight schedule. For 22:00 to 06:00, a time
                // of 23:30 gives today 22:00 to tomorrow 06:00, and 02:00 gives yesterday 22:00 to
                // today 06:00. Any other time, such as 12:00, leaves both bounds at 1900-01-01, so
                // the later test fails.
                if (hprinicioc > hprfinc)
                {
                    if (ahorarreal > hprinicioc & ahorarreal < mediabandchere)
                    {
                        System.DateTime mañana = ahorareal.AddDays(1);
                        ahorainicio = new System.DateTime(ahorareal.Year, ahorareal.Month, ahorareal.Day, hprinicioc.Hours, hprinicioc.Minutes, hprinicioc.Seconds);
                        ahorafin = new System.DateTime(mañana.Year, mañana.Month, mañana.Day, hprfinc.Hours, hprfinc.Minutes, hprfinc.Seconds);
                    }

                    if (ahorarreal > hoymedianocher & ahorarreal < hprfinc)
                    {
                        System.DateTime ayer = ahorareal.AddDays(-1);
                        ahorainicio = new System.DateTime(ayer.Year, ayer.Month, ayer.Day, hprinicioc.Hours, hprinicioc.Minutes, hprinicioc.Seconds);
                        ahorafin = new System.DateTime(ahorareal.Year, ahorareal.Month, ahorareal.Day, hprfinc.Hours, hprfinc.Minutes, hprfinc.Seconds);
                    }
                }

                // A same-day schedule, such as 08:00 to 17:00, uses today's date for both bounds.
                // Equal start and end match neither branch, so the window stays empty.
                if (hprinicioc < hprfinc)
                {
                    ahorainicio = new System.DateTime(ahorareal.Year, ahorareal.Month, ahorareal.Day, hprinicioc.Hours, hprinicioc.Minutes, hprinicioc.Seconds);
                    ahorafin = new System.DateTime(ahorareal.Year, ahorareal.Month, ahorareal.Day, hprfinc.Hours, hprfinc.Minutes, hprfinc.Seconds);
                }

                // The comparisons are strict, so a time exactly at the start or end counts as
                // outside the schedule.
                faf = ahorareal > ahorainicio & ahorareal < ahorafin;

                if (faf)
                {
                    // The local check runs first, and the checks on the other connections run only
                    // when it passes. Both receive the window computed here.
                    faf = ValidarCredencialLocal(ahorainicio, ahorafin);

                    if (faf)
                    {
                        faf = ValidarCredencialRed(ahorainicio, ahorafin);
                    }
                }
                else
                {
                    // The client and schedule are reloaded here only to build the message, which
                    // shows the schedule name and its start and end times.
                    ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);
                    ClassHorLoc = new claseHorariosLocal(ClassCteLoc.IdHorario);
                    string mensaje = "CLIENTE FUERA DE HORARIO" + System.Environment.NewLine;
                    mensaje += "HORARIO: " + ClassHorLoc.Nombre + System.Environment.NewLine;
                    mensaje += ClassHorLoc.Inicio.ToShortTimeString() + " | " + ClassHorLoc.Fin.ToShortTimeString();
                    ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", mensaje);
                }
            }
            return faf;
        }

        /// <summary>
        /// The schedule window is built exactly as in ValidarCobroCredencial. Here the check allows
        /// up to two existing records of form 9005 for this client and branch inside it: a count of
        /// 2 passes and 3 refuses.
        /// </summary>
        private bool ValidarClienteChecadasCredencial()
        {
            System.DateTime hoymedianoche = new System.DateTime(1900, 1, 1, 0, 0, 1);
            System.TimeSpan hoymedianocher = hoymedianoche.TimeOfDay;
            System.DateTime mediabandche = new System.DateTime(1900, 1, 1, 23, 59, 59);
            System.TimeSpan mediabandchere = mediabandche.TimeOfDay;
            System.DateTime ahorareal = System.DateTime.Now;
            System.TimeSpan ahorarreal = ahorareal.TimeOfDay;

            ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);
            ClassHorLoc = new claseHorariosLocal(ClassCteLoc.IdHorario);

            System.TimeSpan hprinicioc = ClassHorLoc.Inicio.TimeOfDay;
            System.TimeSpan hprfinc = ClassHorLoc.Fin.TimeOfDay;

            System.DateTime ahorainicio = new System.DateTime(1900, 1, 1, 0, 0, 0);
            System.DateTime ahorafin = new System.DateTime(1900, 1, 1, 0, 0, 0);

            if (hprinicioc > hprfinc)
            {
                if (ahorarreal > hprinicioc & ahorarreal < mediabandchere)
                {
                    System.DateTime mañana = ahorareal.AddDays(1);
                    ahorainicio = new System.DateTime(ahorareal.Year, ahorareal.Month, ahorareal.Day, hprinicioc.Hours, hprinicioc.Minutes, hprinicioc.Seconds);
                    ahorafin = new System.DateTime(mañana.Year, mañana.Month, mañana.Day, hprfinc.Hours, hprfinc.Minutes, hprfinc.Seconds);
                }

                if (ahorarreal > hoymedianocher & ahorarreal < hprfinc)
                {
                    System.DateTime ayer = ahorareal.AddDays(-1);
                    ahorainicio = new System.DateTime(ayer.Year, ayer.Month, ayer.Day, hprinicioc.Hours, hprinicioc.Minutes, hprinicioc.Seconds);
                    ahorafin = new System.DateTime(ahorareal.Year, ahorareal.Month, ahorareal.Day, hprfinc.Hours, hprfinc.Minutes, hprfinc.Seconds);
                }
            }

            if (hprinicioc < hprfinc)
            {
                ahorainicio = new System.DateTime(ahorareal.Year, ahorareal.Month, ahorareal.Day, hprinicioc.Hours, hprinicioc.Minutes, hprinicioc.Seconds);
                ahorafin = new System.DateTime(ahorareal.Year, ahorareal.Month, ahorareal.Day, hprfinc.Hours, hprfinc.Minutes, hprfinc.Seconds);
            }

            bool faf = ahorareal > ahorainicio & ahorareal < ahorafin;

            if (faf)
            {
                int idformapago = 9005;
                int totalregistros = ClassCx.LeerFormaPagoXFPGroupCteNumeroContar(_idsuco, ahorainicio, ahorafin, idformapago, _IdClienteMaster);
                faf = totalregistros < 3;
                if (!faf)
                {
                    ClassAv.Alerta(TipoAlerta.Alert, "CLIENTES", "YA TIENE 3 REGISTROS");
                }
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Alert, "CLIENTES", "FUERA DE HORARIO");
            }

            return faf;
        }

        private bool ValidarCredencialLocal(System.DateTime dtInicio, System.DateTime dtFin)
        {
            int credencial = 9005;
            string conectionstring = string.Empty;
            // One existing record inside the window is enough to refuse.
            int totalregistros = ClassCxLoc.LeerChecadasX(_idsuco, dtInicio, dtFin, credencial, _IdClienteMaster, conectionstring);

            bool faf = totalregistros < 1;

            if (!faf)
            {
                ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CLIENTE TIENE 1 REGISTROS");
            }

            return faf;
        }

        private bool ValidarCredencialRed(System.DateTime dtInicio, System.DateTime dtFin)
        {
            int credencial = 9005;
            bool faf = true;

            // Each connection row is turned into a connection string and queried in turn. With no
            // rows the loop is skipped and the result stays true.
            System.Data.DataTable dtconexiones = ClassConRestLoc.LeerConexiones();

            bool existedatos = ClassAb.DatatableWhithRows(dtconexiones);

            if (existedatos)
            {
                foreach (System.Data.DataRow item in dtconexiones.Rows)
                {
                    string _Database = item["con_db"].ToString();
                    string _Server = item["con_server"].ToString();
                    string _Port = item["con_port"].ToString();
                    string _User = item["con_user"].ToString();
                    string _Pass = item["con_pass"].ToString();
                    string _MotorMssql = item["con_nombremotor"].ToString();

                    // The string is built from the row's server, port, instance name, user,
                    // password and database, in that order.
                    string rutamssqlminecraft = "Data Source=" + _Server + "," + _Port + "\\" + _MotorMssql + ";" + "User Id=" + _User + ";" + "password=" + _Pass + ";" + "Initial Catalog=" + _Database + ";";

                    int totalregistros = ClassCxLoc.LeerChecadasX(_idsuco, dtInicio, dtFin, credencial, _IdClienteMaster, rutamssqlminecraft);

                    faf = totalregistros < 1;

                    if (!faf)
                    {
                        ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", "CLIENTE TIENE 1 REGISTROS");
                        // The loop stops at the first connection that has a record. Otherwise the
                        // result is the one from the last connection checked.
                        break;
                    }

                }
            }

            return faf;
        }

        private bool ValidarSaldoaFavor()
        {
            string titulo = string.Empty;

            bool faf = _IdClienteMaster > 1;

            if (!faf) { ClassAv.Alerta(TipoAlerta.Alert, "SALDO A FAVOR", "SELECCIONAR CLIENTE"); }

            if (faf)
            {
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                faf = claseTemporalv.NubeActualizada;
            }

            if (faf)
            {
                // The client is loaded fresh from ClassCte, and a balance of zero or less counts
                // as used up.
                ClassCte = new claseClientesa(_IdClienteMaster);

                if (ClassCte.SaldoaFavor <= decimal.Zero)
                {
                    faf = false;
                    titulo = "SALDO AGOTADO";
                }
            }

            if (faf)
            {
                // A temporary payment row for form 9004 means the balance was already applied to
                // this ticket.
                System.Data.DataTable dtticformapago = ClassTicTempLoc.LeerTicFormaPago(9004);
                bool existedatos = ClassAb.DatatableWhithRows(dtticformapago);
                if (existedatos)
                {
                    faf = false;
                    titulo = "SALDO APLICADO";
                }
            }

            // One alert is shown with the title set by the failing step. The titles are set only
            // by the balance check and the already-applied check.
            if (!faf)
            {
                ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", titulo);
            }

            if (faf)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Cuestion, "PUNTO DE VENTA", "DESEA CONTINUAR ?", this);
                faf = _Respuesta;
            }
            return faf;
        }

        private bool ValidarBoleto()
        {
            string titulo = string.Empty;

            bool faf = true;

            if (faf)
            {
                // This is the only check made. The flag starts as true, so the boleto value being
                // above zero decides the result.
                faf = ClassAmbVenLoc.ValorCteBoleto > decimal.Zero;

                if (!faf)
                {
                    titulo = "ASIGNAR VALOR A BOLETO";
                }
            }

            if (!faf)
            {
                ClassAv.Alerta(TipoAlerta.Alert, "PUNTO DE VENTA", titulo);
            }
            return faf;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only during explicit disposal. The base form is
            // disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
