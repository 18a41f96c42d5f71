/*
 * Sets up the sequence numbers (folios) for a terminal on this form, along with several related
 * options, and puts a chain of input checks in front of saving them. ValidarTodo runs the field
 * checks and then a final confirmation. GuardarAmbienteFolios then parses the folio boxes and
 * stores them through ClassOf.UpdateJalmenia. BajarFolios goes the other way: with no local
 * receipts, it reads the next numbers for twelve document kinds from the cloud source, closes any
 * open Z and X cut, resets the sent marks with one stored-procedure call, writes the numbers
 * through the same UpdateJalmenia and reloads the form. The SeleccionarRad methods keep an int
 * field in step with three picture boxes, where the check image marks the chosen option.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Management;
using ZalviVan;

namespace Versatil{
    public partial class frmAmbienteVentas : Form{

        #region metodos

        /// <summary>
        /// Reads the twelve folio boxes and stores them in one UpdateJalmenia call, returning its
        /// result. Convert.ToInt32 throws on empty or non-numeric text, so the boxes must first
        /// pass ValidarFolios, which runs inside ValidarTodo. The leading 1 is the same first
        /// argument BajarFolios passes, so both paths write the same record. The remaining
        /// arguments must stay in UpdateJalmenia's parameter order.
        /// </summary>
        private bool GuardarAmbienteFolios(){
            int jalmenia = 1;
            int recibos = Convert.ToInt32(txtFolRecibos.Text);
            int recibost = Convert.ToInt32(txtFolRecibosCancel.Text);
            int recibosd = Convert.ToInt32(txtFolRecibosDev.Text);
            int cortez = Convert.ToInt32(txtFolCortez.Text);
            int cortex = Convert.ToInt32(txtFolCortex.Text);
            int entradas = Convert.ToInt32(txtFolEntradasCaja.Text);
            int retiros = Convert.ToInt32(txtFolRetirosCaja.Text);
            int retirosv = Convert.ToInt32(txtFolRetirosBoveda.Text);
            int pagos = Convert.ToInt32(txtFolPagosProv.Text);
            int vales = Convert.ToInt32(txtFolValesEmpleado.Text);
            int envases = Convert.ToInt32(txtFolEnvases.Text);
            int servicioslibres = Convert.ToInt32(txtServicioLibre.Text);
            bool guardo = ClassOf.UpdateJalmenia(jalmenia,recibos,recibost,recibosd,cortez,cortex,
                                              entradas,retiros,retirosv,pagos,vales,envases,servicioslibres);
            return guardo;
        }

        /// <summary>
        /// Stores the receipt print option and shows the check image on just the matching box: 1
        /// marks pbImprimirRec, 2 pbNoImprimirRec, 3 pbPreguntarRec. All three are cleared first so
        /// an earlier choice never stays visible. Any other value is still stored in
        /// _ImprimirPreguntarRec but leaves all three boxes blank.
        /// </summary>
        private void SeleccionarRadImpRecibo(int Seleccion)
        {
            _ImprimirPreguntarRec = Seleccion;
            pbImprimirRec.Image = null;
            pbNoImprimirRec.Image = null;
            pbPreguntarRec.Image = null;
            switch (Seleccion)
            {
                case 1:
                    pbImprimirRec.Image = _imgcheck;
                    break;
                case 2:
                    pbNoImprimirRec.Image = _imgcheck;
                    break;
                case 3:
                    pbPreguntarRec.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// Same pattern as SeleccionarRadImpRecibo for the Abo boxes and _ImprimirPreguntarAbo: 1
        /// checks pbImprimirAbo, 2 pbNoImprimirAbo, 3 pbPreguntarAbo, and any other value leaves
        /// all three blank.
        /// </summary>
        private void SeleccionarRadImpAbono(int Seleccion)
        {
            _ImprimirPreguntarAbo = Seleccion;
            pbImprimirAbo.Image = null;
            pbNoImprimirAbo.Image = null;
            pbPreguntarAbo.Image = null;
            switch (Seleccion)
            {
                case 1:
                    pbImprimirAbo.Image = _imgcheck;
                    break;
                case 2:
                    pbNoImprimirAbo.Image = _imgcheck;
                    break;
                case 3:
                    pbPreguntarAbo.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// Same pattern for the Ret boxes and _ImprimirPreguntarRet: 1 checks pbImprimirRet, 2
        /// pbNoImprimirRet, 3 pbPreguntarRet, and other values check nothing.
        /// </summary>
        private void SeleccionarRadImpRetiro(int Seleccion)
        {
            _ImprimirPreguntarRet = Seleccion;
            pbImprimirRet.Image = null;
            pbNoImprimirRet.Image = null;
            pbPreguntarRet.Image = null;
            switch (Seleccion)
            {
                case 1:
                    pbImprimirRet.Image = _imgcheck;
                    break;
                case 2:
                    pbNoImprimirRet.Image = _imgcheck;
                    break;
                case 3:
                    pbPreguntarRet.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// Same pattern for the Fact boxes and _imprimirpreguntarfact: 1 checks pbImprimirFact, 2
        /// pbNoImprimirFact, 3 pbPreguntarFact, and other values check nothing.
        /// </summary>
        private void SeleccionarRadImpFactura(int seleccion)
        {
            _imprimirpreguntarfact = seleccion;
            pbImprimirFact.Image = null;
            pbNoImprimirFact.Image = null;
            pbPreguntarFact.Image = null;
            switch (seleccion)
            {
                case 1:
                    pbImprimirFact.Image = _imgcheck;
                    break;
                case 2:
                    pbNoImprimirFact.Image = _imgcheck;
                    break;
                case 3:
                    pbPreguntarFact.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// Same pattern for the Precuenta boxes and _imprimirpreguntarprecuentas: 1 checks
        /// pbImprimirPrecuenta, 2 pbNoImprimirPrecuenta, 3 pbPreguntarPrecuenta.
        /// </summary>
        private void SeleccionarRadImpPrecuentas(int seleccion)
        {
            _imprimirpreguntarprecuentas = seleccion;
            pbImprimirPrecuenta.Image = null;
            pbNoImprimirPrecuenta.Image = null;
            pbPreguntarPrecuenta.Image = null;
            switch (seleccion)
            {
                case 1:
                    pbImprimirPrecuenta.Image = _imgcheck;
                    break;
                case 2:
                    pbNoImprimirPrecuenta.Image = _imgcheck;
                    break;
                case 3:
                    pbPreguntarPrecuenta.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// Unlike the print selectors, this one is zero-based: 0 checks pbApagarTeclaMas, 1
        /// pbSumarConMas, 2 pbClonarConMas. The value goes to _teclamas, so passing 3 here stores 3
        /// but checks no box.
        /// </summary>
        private void SeleccionarRadTeclaMas(int seleccion)
        {
            _teclamas = seleccion;
            pbApagarTeclaMas.Image = null;
            pbSumarConMas.Image = null;
            pbClonarConMas.Image = null;
            switch (seleccion)
            {
                case 0:
                    pbApagarTeclaMas.Image = _imgcheck;
                    break;
                case 1:
                    pbSumarConMas.Image = _imgcheck;
                    break;
                case 2:
                    pbClonarConMas.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// Zero-based like SeleccionarRadTeclaMas: 0 checks pbApagarTeclaMenos, 1 pbRestarConMenos,
        /// 2 pbBorrarConMenos, and the value is kept in _teclamenos.
        /// </summary>
        private void SeleccionarRadTeclaMenos(int seleccion)
        {
            _teclamenos = seleccion;
            pbApagarTeclaMenos.Image = null;
            pbRestarConMenos.Image = null;
            pbBorrarConMenos.Image = null;
            switch (seleccion)
            {
                case 0:
                    pbApagarTeclaMenos.Image = _imgcheck;
                    break;
                case 1:
                    pbRestarConMenos.Image = _imgcheck;
                    break;
                case 2:
                    pbBorrarConMenos.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// One-based again: 1 checks pbRadIniciarImagenes, 2 pbRadIniciarVendedor, 3
        /// pbRadIniciarComentarios, and the value is kept in _inicioimgvencom.
        /// </summary>
        private void SeleccionarRadImgVenCom(int seleccion)
        {
            _inicioimgvencom = seleccion;
            pbRadIniciarImagenes.Image = null;
            pbRadIniciarVendedor.Image = null;
            pbRadIniciarComentarios.Image = null;
            switch (seleccion)
            {
                case 1:
                    pbRadIniciarImagenes.Image = _imgcheck;
                    break;
                case 2:
                    pbRadIniciarVendedor.Image = _imgcheck;
                    break;
                case 3:
                    pbRadIniciarComentarios.Image = _imgcheck;
                    break;
            }
        }

        /// <summary>
        /// Replaces the stored folios with the next numbers read from the cloud source. Each stage
        /// returns early after showing its own alert, so a later stage runs only when all earlier
        /// ones succeed. Work already done, such as a Z cut closed before the X close fails, is not
        /// undone.
        /// </summary>
        private void BajarFolios()
        {
            // Stops unless the local receipt count is zero, the same guard HabilitarFolios uses.
            bool bien = ValidarRecibos();
            if (!bien) { return; }

            // Reads one table per document kind for _idsuco and _idtero. Nothing is indexed until
            // the two validations below have run.
            DataTable dtr = ClassRecLoc.SiguienteReciboNube(_idsuco, _idtero);
            DataTable dtrc = ClassRecLoc.SiguienteReciboCancelNube(_idsuco, _idtero);
            DataTable dtrd = ClassRecLoc.SiguienteReciboDevNube(_idsuco, _idtero);
            DataTable dtcz = ClassCzLoc.SiguienteCorteZNube(_idsuco, _idtero);
            DataTable dtcx = ClassCxLoc.SiguienteCorteXNube(_idsuco, _idtero);
            DataTable dtentradas = ClassCxLoc.SiguienteEntradaNube(_idsuco, _idtero);
            DataTable dtretiros = ClassCxLoc.SiguienteRetiroNube(_idsuco, _idtero);
            DataTable dtretirosv = ClassCxLoc.SiguienteRetiroBovedaNube(_idsuco, _idtero);
            DataTable dtpagos = ClassCxLoc.SiguientePagoaProveedorNube(_idsuco, _idtero);
            DataTable dtvales = ClassCxLoc.SiguienteValeaEmpleadoNube(_idsuco, _idtero);
            DataTable dtenvases = ClassCxLoc.SiguienteEnvaseNube(_idsuco, _idtero);
            DataTable dtservicioslibres = ClassCxLoc.SiguienteIdServicioLibreNube(_idsuco, _idtero);


            // Every table must hold at least one row. The first empty one aborts with an alert
            // naming its document kind.
            bien = ValidarFoliosLectura(dtr, dtrc, dtrd, dtcz, dtcx, dtentradas, dtretiros, dtretirosv, 
                                        dtpagos, dtvales, dtenvases,dtservicioslibres);
            if (!bien) { return; }

            // Next, the col_x values checked by ValidarFoliosIds must all be positive before any
            // cut is touched.
            bien = ValidarFoliosIds(dtr, dtrc, dtrd, dtcz, dtcx, dtentradas, dtretiros, dtretirosv,
                                        dtpagos, dtvales, dtenvases,dtservicioslibres);
            if (!bien) { return; }
            #region CERRAR CORTES

            // Looks up the highest Z cut id for this terminal on the cloud connection and loads
            // that single cut.
            int czma = ClassCzLoc.CorteZMax(_idsuco,_idtero,ClassAb.Cnube);
            DataTable dtczs = ClassCzLoc.LeerCorteZSingle(_idsuco,_idtero,czma, ClassAb.Cnube);

            // If the read returns no rows, closing is skipped and the method continues to the X
            // cut.
            bool lecturaczs = ClassAb.DatatableWhithRows(dtczs);
            if (lecturaczs)
            {
                // Only an open cut (corz_cerrado false) is closed, and an already closed cut is
                // left as is.
                bool cerradoz = Convert.ToBoolean(dtczs.Rows[0]["corz_cerrado"]);
                if (!cerradoz)
                {
                    decimal pagos_ztotal = ClassCzLoc.LeerFormaPagoZTotal(_idsuco, _idtero, czma, ClassAb.Cnube);
                    decimal cr_ztotal = ClassCzLoc.LeerCRzTotal(_idsuco, _idtero, czma, 0, ClassAb.Cnube);
                    decimal crc_ztotal = ClassCzLoc.LeerCRzTotal(_idsuco, _idtero, czma, 1, ClassAb.Cnube);
                    decimal da_ztotal = ClassCzLoc.LeerDAzTotal(_idsuco, _idtero, czma, 0, ClassAb.Cnube);
                    decimal dac_ztotal = ClassCzLoc.LeerDAzTotal(_idsuco, _idtero, czma, 1, ClassAb.Cnube);
                    DateTime ahora = DateTime.Now;
                    #region REALIZAR CALCULOS

                    // Subtracts the two flag-1 totals from the payment total before closing.
                    // Example: pagos 1000, crc 50, dac 30 gives 1000 − (50 + 30) = 920, which is
                    // passed to CerrarCorteZ.
                    pagos_ztotal -= crc_ztotal + dac_ztotal;
                    // The close carries the current user from ClassO and the clock value read
                    // above. The plain and flag-1 totals of both kinds are also passed separately.
                    bool cerrocorte = ClassCzLoc.CerrarCorteZ(_idsuco, _idtero, czma, ClassO.IdUsuario, ClassO.Usuario, ahora,
                                                            pagos_ztotal, cr_ztotal, crc_ztotal, da_ztotal, dac_ztotal, 0, ClassAb.Cnube);
                    // A failed close stops everything before the sent marks or folios change.
                    if (!cerrocorte)
                    {
                        ClassAv.Alerta(TipoAlerta.Advertencia, "CORTES Z", "CORTE Z NO CERRADO");
                        return;
                    }
                    #endregion
                }
            }

            // Same sequence for the X cut, using corx_cerrado and the X readers. It runs only
            // after the Z step has either closed its cut or found nothing to close.
            int cxma = ClassCxLoc.CorteXMax(_idsuco,_idtero,ClassAb.Cnube);
            DataTable dtcxs = ClassCxLoc.LeerCorteXSingle(_idsuco,_idtero,cxma, ClassAb.Cnube);

            bool lecturacxs = ClassAb.DatatableWhithRows(dtcxs);
            if (lecturacxs)
            {
                bool cerradox = Convert.ToBoolean(dtcxs.Rows[0]["corx_cerrado"]);
                if (!cerradox)
                {
                    decimal pagos_xtotal = ClassCxLoc.LeerFormaPagoXTotal(_idsuco, _idtero, cxma, ClassAb.Cnube);
                    decimal cr_xtotal = ClassCxLoc.LeerCRxTotal(_idsuco, _idtero, cxma, 0, ClassAb.Cnube);
                    decimal crc_xtotal = ClassCxLoc.LeerCRxTotal(_idsuco, _idtero, cxma, 1, ClassAb.Cnube);
                    decimal da_xtotal = ClassCxLoc.LeerDAxTotal(_idsuco, _idtero, cxma, 0, ClassAb.Cnube);
                    decimal dac_xtotal = ClassCxLoc.LeerDAxTotal(_idsuco, _idtero, cxma, 1, ClassAb.Cnube);
                    DateTime ahora = DateTime.Now;
                    #region REALIZAR CALCULOS

                    // Same adjustment as for Z: for example, 500 − (20 + 10) = 470.
                    pagos_xtotal -= crc_xtotal + dac_xtotal;
                    bool cerrocorte = ClassCxLoc.CerrarCorteX(_idsuco, _idtero, cxma, ClassO.IdUsuario, ClassO.Usuario, ahora,
                                                            pagos_xtotal, cr_xtotal, crc_xtotal, da_xtotal, dac_xtotal, 0, ClassAb.Cnube);
                    if (!cerrocorte)
                    {
                        ClassAv.Alerta(TipoAlerta.Advertencia, "CORTES X", "CORTE X NO CERRADO");
                        return;
                    }
                    #endregion
                }
            }
            #endregion
            #region APAGAR ENVIADOS

            // Passes 0 as the sent value, so each table touched by ApagarEnviadoEnNube gets that
            // mark before the new numbers are saved. A failure has already been alerted inside
            // that method.
            bool apago = ApagarEnviadoEnNube(_idsuco, _idtero, 0);
            if (!apago) { return; }

            #endregion

            // 1 is the same first argument GuardarAmbienteFolios passes, so this overwrites the
            // record the screen edits write.
            int ids = 1;
            // Each next number comes from the first row of its table, under a column specific to
            // its kind. Cancelled receipts use tic_idcancelado, and the six cash-movement kinds
            // each read esd_id from their own table.
            int idrecibolectura = Convert.ToInt32(dtr.Rows[0]["tic_id"]);
            int idrecibocancelado = Convert.ToInt32(dtrc.Rows[0]["tic_idcancelado"]);
            int idrecibodev = Convert.ToInt32(dtrd.Rows[0]["tic_id"]);
            int idcortez = Convert.ToInt32(dtcz.Rows[0]["corz_id"]);
            int idcortex = Convert.ToInt32(dtcx.Rows[0]["corx_id"]);
            int identradascaja = Convert.ToInt32(dtentradas.Rows[0]["esd_id"]);
            int idretirocaja = Convert.ToInt32(dtretiros.Rows[0]["esd_id"]);
            int idretirovaucher = Convert.ToInt32(dtretirosv.Rows[0]["esd_id"]);
            int idpagoprovee = Convert.ToInt32(dtpagos.Rows[0]["esd_id"]);
            int idvaleemple = Convert.ToInt32(dtvales.Rows[0]["esd_id"]);
            int idenvases = Convert.ToInt32(dtenvases.Rows[0]["esd_id"]);
            int idserviciolibre = Convert.ToInt32(dtservicioslibres.Rows[0]["sl_id"]);

            // Argument order must match UpdateJalmenia's parameter order. A swap would silently store
            // one document type's number under another.
            bool guardo = ClassOf.UpdateJalmenia(ids, idrecibolectura, idrecibocancelado, idrecibodev, idcortez, idcortex, identradascaja,
                                                   idretirocaja, idretirovaucher, idpagoprovee, idvaleemple, idenvases, idserviciolibre);
            // If the write fails, the form keeps showing its previous values. Only a successful
            // write reloads them through CargarAmbienteFolios.
            if (!guardo)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIOS NO BAJADOS");
                return;
            }
            CargarAmbienteFolios();
            ClassAv.Alerta(TipoAlerta.Correcto, "FOLIOS", "FOLIOS BAJADOS");
        }

        /// <summary>
        /// Toggles whether the five receipt and cut folio boxes can be edited, again only while no
        /// local receipts exist. The other seven folio boxes keep their current ReadOnly state.
        /// </summary>
        private void HabilitarFolios()
        {
            bool bien = ValidarRecibos();
            if (!bien) { return; }

            // The picture box image doubles as the toggle state, switching between null and the
            // check image. Example: starting from null, the first call sets the check, validaread
            // becomes false and the five boxes become editable. A second call reverses both.
            pbHabilitarFolios.Image = pbHabilitarFolios.Image == null ? _imgcheck : null;
            bool validaread = pbHabilitarFolios.Image == null;

            txtFolRecibos.ReadOnly = validaread;
            txtFolRecibosCancel.ReadOnly = validaread;
            txtFolRecibosDev.ReadOnly = validaread;
            txtFolCortez.ReadOnly = validaread;
            txtFolCortex.ReadOnly = validaread;
        }

        /// <summary>
        /// Builds one script from twelve update statements, one per line, all produced by the
        /// ClassCzLoc, ClassCxLoc and ClassRecLoc builders for the same idsucursal, idterminal and
        /// enviado. It runs the script through ClassC.LlamarSp against "nube". Returns false after
        /// an alert when the call fails, otherwise true.
        /// </summary>
        private bool ApagarEnviadoEnNube(int idsucursal, int idterminal,int enviado)
        {
            StringBuilder sb= new StringBuilder();
            sb.AppendLine(ClassCzLoc.UpdateCorte(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateCorte(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateCortesDeCaja(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateCR(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateDA(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateFormaPago(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateCRformas(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateDAformas(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateTraslados(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateCRtras(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassCxLoc.UpdateDAtras(idsucursal,idterminal,enviado));
            sb.AppendLine(ClassRecLoc.UpdateTickets(idsucursal,idterminal,enviado));
            // The procedure name embeds both ids: for example, idsucursal 3 and idterminal 2 give
            // "rescors3t2".
            string sp = "rescors" + idsucursal + "t" + idterminal;
            bool apago = ClassC.LlamarSp(sp, sb.ToString(), "nube");
            if (!apago)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "ENVIADO NO MODIFICADO");
                return false;
            }
            return apago;
        }

        /// <summary>
        /// Runs the five checks in fixed order and stops at the first failure, so the user sees one
        /// alert at a time and focus lands on the failing field. The confirmation appears only when
        /// all five pass.
        /// </summary>
        private bool ValidarTodo()
        {
            bool bien = ValidarPrecioCred();
            if (!bien) { return false; }

            bien = ValidarPrecioBol();
            if (!bien) { return false; }

            bien = ValidarFolios();
            if (!bien) { return false; }

            bien = ValidarModoBascula();
            if (!bien) { return false; }

            bien = ValidarBasePanelABol();
            if (!bien) { return false; }
            // _Respuesta is reset before asking so that a true left over from an earlier dialog
            // cannot carry over. The result is whatever _Respuesta holds once Alerta returns, with
            // this form passed to it.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Confirmacion, "AMBIENTE", "DESEA CONTINUAR ?", this);
            bien = _Respuesta;
            return bien;
        }

        /// <summary>
        /// The credential price text must pass ClassAb.DecimalGreaterEqual against 0. On failure
        /// the user is alerted and focus moves to txtPrecioCredencial.
        /// </summary>
        private bool ValidarPrecioCred()
        {
            bool bien = ClassAb.DecimalGreaterEqual(txtPrecioCredencial.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "PRECIO CREDENCIAL", "PRECIO NO PERMITIDO");
                txtPrecioCredencial.Focus();
            }
            return bien;
        }

        /// <summary>
        /// Same check against 0 for txtPrecioBoleto, with its own alert title.
        /// </summary>
        private bool ValidarPrecioBol()
        {
            bool bien = ClassAb.DecimalGreaterEqual(txtPrecioBoleto.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "PRECIO BOLETO", "PRECIO NO PERMITIDO");
                txtPrecioBoleto.Focus();
            }
            return bien;
        }


        /// <summary>
        /// A scale mode counts as chosen when either pbBasManual or pbBasContinua shows an image.
        /// Both empty fails with an alert.
        /// </summary>
        private bool ValidarModoBascula()
        {
            bool basmanual = (pbBasManual.Image != null);
            bool baschu = (pbBasContinua.Image != null);

            bool bien = basmanual || baschu;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "BASCULA", "SELECCIONAR MODO BASCULA");
                return false;
            }
            return bien;
        }

        /// <summary>
        /// Checks the folio boxes in a fixed order and stops at the first bad one, alerting and
        /// focusing it. Eleven boxes go through ClassAb.Int32GreaterThan against 0.
        /// </summary>
        private bool ValidarFolios()
        {
            bool bien = ClassAb.Int32GreaterThan(txtFolRecibos.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO RECIBO NO PERMITIDO");
                txtFolRecibos.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolRecibosCancel.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO RECIBO CANCELADO NO PERMITIDO");
                txtFolRecibosCancel.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolRecibosDev.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO RECIBO DEVOLUCION NO PERMITIDO");
                txtFolRecibosDev.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolCortez.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO CORTE Z NO PERMITIDO");
                txtFolCortez.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolCortex.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO CORTE X NO PERMITIDO");
                txtFolCortex.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolEntradasCaja.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO ENTRADAS CAJA NO PERMITIDO");
                txtFolEntradasCaja.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolRetirosCaja.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO RETIROS CAJA NO PERMITIDO");
                txtFolRetirosCaja.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolRetirosBoveda.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO RETIROS BOVEDA NO PERMITIDO");
                txtFolRetirosBoveda.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolPagosProv.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO PAGOS PROVEEDOR NO PERMITIDO");
                txtFolPagosProv.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolValesEmpleado.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO VALES A EMPLEADO NO PERMITIDO");
                txtFolValesEmpleado.Focus();
                return false;
            }
            bien = ClassAb.Int32GreaterThan(txtFolEnvases.Text, 0);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO ENVASES NO PERMITIDO");
                txtFolEnvases.Focus();
                return false;
            }
            // The servicio libre box only has to parse as an int, so 0 or a negative number passes
            // here but not in the eleven boxes above. Text such as "abc", an empty box or
            // 3000000000 (outside Int32) fails.
            int serviciolibre;
            bien = int.TryParse(txtServicioLibre.Text, out serviciolibre);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "FOLIOS", "FOLIO SERVICIO LIBRE NO PERMITIDO");
                txtServicioLibre.Focus();
                return false;
            }
            return bien;
        }

        /// <summary>
        /// txtBasePanelA must pass ClassAb.Int32GreaterEqual against 539. For example, 538 fails
        /// and focuses the box, while 539 passes.
        /// </summary>
        private bool ValidarBasePanelABol()
        {
            bool bien = ClassAb.Int32GreaterEqual(txtBasePanelA.Text, 539);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "BASE PANEL", "VALOR NO PERMITIDO");
                txtBasePanelA.Focus();
            }
            return bien;
        }

        /// <summary>
        /// Gets the local receipt count from ClassRecLoc and allows folio changes only when it is
        /// 0. Any other count shows the alert to delete sales first.
        /// </summary>
        private bool ValidarRecibos()
        {
            int canti = ClassRecLoc.ContarRecibos();
            bool bien = canti == 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS", "PRIMERO BORRAR VENTAS");
                return false;
            }
            return bien;
        }

        /// <summary>
        /// Checks each of the twelve tables read by BajarFolios with ClassAb.DatatableWhithRows, in
        /// parameter order. The first table that fails triggers an alert naming its document kind,
        /// and the method returns false.
        /// </summary>
        private bool ValidarFoliosLectura(DataTable dtr,DataTable dtrc,DataTable dtrd,DataTable dtcz,DataTable dtcx,
                                          DataTable dtentradas,DataTable dtretiros,DataTable dtretirosboveda,
                                          DataTable dtpagos,DataTable dtvales,DataTable dtenvases, DataTable dtservicioslibres)
        {
            bool bien = ClassAb.DatatableWhithRows(dtr);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"RECIBOS","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtrc);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"RECIBOS CANCELADOS","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtrd);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"DEVOLUCIONES","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtcz);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"CORTES Z","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtcx);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"CORTES X","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtentradas);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"ENTRADAS","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtretiros);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"RETIROS","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtretirosboveda);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"RETIROS BOVEDA","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtpagos);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"PAGOS A PROVEEDOR","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtvales);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"VALES","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtenvases);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"ENVASES","CONSECUTIVO NO LEIDO");
                return false;
            }
            bien = ClassAb.DatatableWhithRows(dtservicioslibres);
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia,"SERVICIOS","CONSECUTIVO NO LEIDO");
                return false;
            }
            return bien;
        }

        /// <summary>
        /// Reads col_x from the row at index 1 of each table, all twelve before any comparison. It
        /// then requires each value to be positive.
        /// </summary>
        private bool ValidarFoliosIds(DataTable dtr, DataTable dtrc, DataTable dtrd, DataTable dtcz, DataTable dtcx,
                                          DataTable dtentradas, DataTable dtretiros, DataTable dtretirosboveda,
                                          DataTable dtpagos, DataTable dtvales, DataTable dtenvases, DataTable dtservicioslibres)
        {
            int idr = Convert.ToInt32(dtr.Rows[1]["col_x"]);
            int idrc = Convert.ToInt32(dtrc.Rows[1]["col_x"]);
            int idrd = Convert.ToInt32(dtrd.Rows[1]["col_x"]);
            int idcz = Convert.ToInt32(dtcz.Rows[1]["col_x"]);
            int idcx = Convert.ToInt32(dtcx.Rows[1]["col_x"]);
            int identradas = Convert.ToInt32(dtentradas.Rows[1]["col_x"]);
            int idretiros = Convert.ToInt32(dtretiros.Rows[1]["col_x"]);
            int idretirosboveda = Convert.ToInt32(dtretirosboveda.Rows[1]["col_x"]);
            int idpagos = Convert.ToInt32(dtpagos.Rows[1]["col_x"]);
            int idvales = Convert.ToInt32(dtvales.Rows[1]["col_x"]);
            int idenvases = Convert.ToInt32(dtenvases.Rows[1]["col_x"]);
            int idservicioslibres = Convert.ToInt32(dtservicioslibres.Rows[1]["col_x"]);

            // Comparisons run in parameter order and stop at the first failure. So with idr 5 and
            // idrc 0, the alert names RECIBOS CANCELADOS and the later kinds are not checked.
            bool bien = idr > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS", "ID NO LEIDO");
                return false;
            }
            bien = idrc > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RECIBOS CANCELADOS", "ID NO LEIDO");
                return false;
            }
            bien = idrd > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "DEVOLUCIONES", "ID NO LEIDO");
                return false;
            }
            bien = idcz > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CORTES Z", "ID NO LEIDO");
                return false;
            }
            bien = idcx > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CORTES X", "ID NO LEIDO");
                return false;
            }
            bien = identradas > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ENTRADAS", "ID NO LEIDO");
                return false;
            }
            bien = idretiros > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RETIROS", "ID NO LEIDO");
                return false;
            }
            bien = idretirosboveda > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "RETIROS BOVEDA", "ID NO LEIDO");
                return false;
            }
            bien = idpagos > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "PAGOS A PROVEEDOR", "ID NO LEIDO");
                return false;
            }
            bien = idvales > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "VALES", "ID NO LEIDO");
                return false;
            }
            bien = idenvases > 0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ENVASES", "ID NO LEIDO");
                return false;
            }
            bien = idservicioslibres>0;
            if (!bien)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "SERVICIOS", "ID NO LEIDO");
                return false;
            }
            return bien;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true. The base call still
            // runs in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
