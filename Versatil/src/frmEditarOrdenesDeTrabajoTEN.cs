/*
 * Edits one workshop order at a time. The form either loads an existing order by id, set through
 * _IdOrden before it is shown or typed into the order box and confirmed with Enter, or proposes
 * the next number and inserts a new row on save. _IdOrden and _IdClienteMaster are the state the
 * handlers share: zero in _IdOrden means the order is not yet saved, and most menu actions do
 * nothing until it is positive. Saving runs four validators in turn, asks for confirmation through
 * _Respuesta, then calls InsertOrden or UpdateOrden on ClassTaller. The static claseTemporalv
 * fields carry the client choice and the invoice flag, and the form resets them on start, on clear
 * and on close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using Telerik.Reporting.Processing;
using Telerik.Reporting;
using System.IO;

namespace Versatil
{
    public partial class frmEditarOrdenesDeTrabajoTEN : Form
    {
        /// <summary>
        /// Helper used only for the row check on the invoice table and for opening the invoice PDF
        /// after billing.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region "Varaibles"

        /// <summary>
        /// Filled by LeerCfdiValoresUltimoTimbrado and used right after for the invoice email and PDF.
        /// </summary>
        int _idlocal = 0;
        /// <summary>
        /// The branch, terminal and client of the last invoice, copied from its row by
        /// LeerCfdiValoresUltimoTimbrado and passed to ClassAv.EnviarCorreos.
        /// </summary>
        int _idsucursal = 0;
        int _idterminal = 0;
        int _idcliente = 0;
        /// <summary>
        /// Full path of the invoice PDF built by LeerCfdiValoresUltimoTimbrado; FacturarOrden both
        /// emails it and opens it.
        /// </summary>
        string _pdfruta = string.Empty;
        string _pdf7z = string.Empty;
        string _pdfruta80 = string.Empty;
        string _pdf7z80 = string.Empty;
        string _pdfruta58 = string.Empty;
        string _pdf7z58 = string.Empty;
        /// <summary>
        /// Path of the invoice XML, built from the same name as _pdfruta and sent along with it by
        /// email.
        /// </summary>
        string _xmlruta = string.Empty;
        string _xml7z = string.Empty;

        /// <summary>
        /// Null until Inicializar runs from the Shown event; EnviarCorreo and
        /// LeerCfdiValoresUltimoTimbrado read its branch, terminal and local folder, so they depend
        /// on the form having been shown.
        /// </summary>
        ZalviVan.claseMireDor ClassO;
        //LOGICA
        ZalviVan.claseNorriDor ClassTaller = new ZalviVan.claseNorriDor();
        /// <summary>
        /// Reads the id and row of the last invoice written after FacturarOrden returns from the
        /// invoice editor.
        /// </summary>
        ZalviVan.claseCfdiFacturaaLocal ClassFacturasLoc = new ZalviVan.claseCfdiFacturaaLocal();
        /// <summary>
        /// Shows every alert and question of the form, and sends the invoice email.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();
        //VARIALES
        public int _IdOrden { get; set; } = 0;
        /// <summary>
        /// Client of the order being edited. SeleccionarCliente, ValidarCliente and CargarOrden set
        /// it, Limpiar clears it, and both insert and update save it with the order.
        /// </summary>
        int _IdClienteMaster = 0;
        string _NombreClienteMaster = string.Empty;
        
        /// <summary>
        /// Answer slot for the yes/no questions: each caller sets it to false, calls Alerta with
        /// this form and reads it back afterwards. It is public so the question can set it to true,
        /// and only a true answer lets the action go on.
        /// </summary>
        public bool _Respuesta { get; set; } = false;



        #endregion

        #region "Eventos"

        private void frmEditarOrdenesDeTrabajo_Load(object sender, EventArgs e)
        {
            //ESTO SIRVE PARA HACER PANTALLA COMPLETA PERO CON TASKBAR
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
        }

        private void frmEditarOrdenesDeTrabajo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even while a child control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEditarOrdenesDeTrabajo_Shown(object sender, EventArgs e)
        {
            // Initialisation runs on Shown rather than in the constructor or Load, so ClassO and
            // the loaded order are ready only once the window is on screen.
            Inicializar();
        }

        private void frmEditarOrdenesDeTrabajo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared client selection so the next form that reads claseTemporalv does
            // not pick up this form's client.
            claseTemporalv.IdCliente = 0;
            claseTemporalv.Cliente = string.Empty;
            claseTemporalv.SucursalCliente = string.Empty;
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarOrden();
        }

        private void toolEntregar_Click(object sender, EventArgs e)
        {
            //ESTE TOOL SE USA PARA CAMBIAR EL STATUS A ENTREGADO CON LA FECHA DEL DIA DE HOY

            if (_IdOrden > 0)
            {
                // Reset first so that a dismissed question is taken as a no.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ORDENES", "DESEA CONTINUAR ?", this);
                if (_Respuesta)
                {
                    // Stores today's date without a time part, then reads the stored date back
                    // through FechaEntrega so the picker shows what was actually saved.
                    ClassTaller.EntregarOrden(_IdOrden, DateTime.Now.Date);
                    ClassAv.Alerta(TipoAlerta.Informacion, "ORDENES", "ORDEN ENTREGADA");
                    dtpEntregado.Value = ClassTaller.FechaEntrega(_IdOrden);
                    // Showing the picker also changes where Enter in the received-date picker
                    // sends focus.
                    dtpEntregado.Visible = true;
                    lblEntregado.Visible = true;
                }
            }
            txtNumeroOrden.Focus();
        }

        private void toolEnviarCorreo_Click(object sender, EventArgs e)
        {
            EnviarCorreo();
        }

        private void toolImprimirOrden_Click(object sender, EventArgs e)
        {
            // Every report and child-form action below needs a saved order; while _IdOrden is 0
            // the click does nothing.
            if (_IdOrden > 0)
            {
                frmMostrarReportesTEN _frmMostrarReportesTEN = new frmMostrarReportesTEN();
                // Mostrar selects which report the report window builds. The card report gets only
                // the order id, while the order, delivery and contract reports also get the
                // client.
                _frmMostrarReportesTEN.Mostrar = "ordendetrabajonorridor";
                _frmMostrarReportesTEN.IdOrden = _IdOrden;
                _frmMostrarReportesTEN.IdCliente = _IdClienteMaster;
                _frmMostrarReportesTEN.ShowDialog();
            }
        }

        private void toolImprimirTarjeta_Click(object sender, EventArgs e)
        {
            if (_IdOrden > 0)
            {
                frmMostrarReportesTEN _frmMostrarReportesTEN = new frmMostrarReportesTEN();
                _frmMostrarReportesTEN.Mostrar = "tarjetasnorridor";
                _frmMostrarReportesTEN.IdOrden = _IdOrden;
                _frmMostrarReportesTEN.ShowDialog();
            }
        }

        private void toolEntrega_Click(object sender, EventArgs e)
        {
            // A year above 1900 means the order has a real delivery date; 1900-01-01 is the form's
            // marker for an order not yet delivered, so the delivery report is offered only after
            // delivery.
            if (_IdOrden > 0 && dtpEntregado.Value.Year > 1900)
            {
                frmMostrarReportesTEN _frmMostrarReportesTEN = new frmMostrarReportesTEN();
                _frmMostrarReportesTEN.Mostrar = "ordendetrabajoentreganorridor";
                _frmMostrarReportesTEN.IdOrden = _IdOrden;
                _frmMostrarReportesTEN.IdCliente = _IdClienteMaster;
                _frmMostrarReportesTEN.ShowDialog();
            }
        }

        private void toolContratoAdhesion_Click(object sender, EventArgs e)
        {
            if (_IdOrden > 0)
            {
                frmMostrarReportesTEN _frmMostrarReportesTEN = new frmMostrarReportesTEN();
                _frmMostrarReportesTEN.Mostrar = "contratoadhesiondesdeordennorridor";
                _frmMostrarReportesTEN.IdOrden = _IdOrden;
                _frmMostrarReportesTEN.IdCliente = _IdClienteMaster;
                _frmMostrarReportesTEN.ShowDialog();
            }
        }

        private void toolFacturar_Click(object sender, EventArgs e)
        {
            FacturarOrden();
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void toolDetalle_Click(object sender, EventArgs e)
        {
            if (_IdOrden > 0)
            {
                frmDetalleOrdenTEN _frmDetalleOrdenTEN = new frmDetalleOrdenTEN();
                _frmDetalleOrdenTEN._IdOrden = _IdOrden;
                // Tells the detail form which kind of document it is editing, taken from the
                // order/budget radio buttons.
                _frmDetalleOrdenTEN._QuienLlama = radOrden.Checked ? "orden" : "presupuesto";
                _frmDetalleOrdenTEN.ShowDialog();
            }
        }

        private void toolMateriales_Click(object sender, EventArgs e)
        {
            if (_IdOrden > 0)
            {
                frmMaterialesDeLaOrdenTEN _frmMaterialesDeLaOrdenTEN = new frmMaterialesDeLaOrdenTEN();
                _frmMaterialesDeLaOrdenTEN.IdOrden = _IdOrden;
                _frmMaterialesDeLaOrdenTEN.ShowDialog();
            }
        }

        private void toolTrabajosExtras_Click(object sender, EventArgs e)
        {
            if (_IdOrden > 0)
            {
                frmTrabajoExtraDeOrdenTEN _frmTrabajoExtraDeOrdenTEN = new frmTrabajoExtraDeOrdenTEN();
                _frmTrabajoExtraDeOrdenTEN.IdOrden = _IdOrden;
                _frmTrabajoExtraDeOrdenTEN.ShowDialog();
            }
        }

        private void toolFotos_Click(object sender, EventArgs e)
        {
            if (_IdOrden > 0)
            {
                frmFotosDeOrdenTEN _frmFotosDeOrdenTEN = new frmFotosDeOrdenTEN();
                _frmFotosDeOrdenTEN.IdOrden = _IdOrden;
                _frmFotosDeOrdenTEN.ShowDialog();
            }
        }

        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtNumeroOrden_TextChanged(object sender, EventArgs e)
        {
            // Clears the form only while the user is typing in the order box. Text set from code
            // while another control has focus leaves the loaded data alone.
            if (this.ActiveControl == txtNumeroOrden)
            {
                Limpiar();
            }
        }

        private void txtNumeroOrden_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    try
                    {
                        // Enter loads the typed order. A non-number, or any exception raised while
                        // loading, for example when no row comes back for a number not yet used,
                        // sends focus on to the received date so a new order can be entered.
                        int IdOrden = Convert.ToInt32(txtNumeroOrden.Text.Trim());
                        CargarOrden(IdOrden);
                    }
                    catch (Exception)
                    {
                        dtpRecibido.Focus();
                    }
                    break;
                case Keys.Down:
                    dtpRecibido.Focus();
                    break;
            }
        }

        private void dtpRecibido_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // The delivery picker joins the Enter sequence only when it is visible, that
                    // is when the order has been delivered.
                    if (dtpEntregado.Visible)
                    {
                        dtpEntregado.Focus();
                    }
                    else
                    {
                        txtNumeroCliente.Focus();
                    }
                    break;
            }
        }

        private void txtNumeroCliente_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtNumeroCliente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter on an empty client box opens the client picker; once the box holds
                    // text, Enter moves on to the vehicle fields.
                    if (txtNumeroCliente.Text.Trim().Length == 0)
                    {
                        // An empty box opens the client picker. A typed number is looked up by
                        // ValidarCliente when the order is saved.
                        SeleccionarCliente();
                    }
                    else
                    {
                        txtMarca.Focus();
                    }
                    break;
                case Keys.Down:
                    txtMarca.Focus();
                    break;
            }
        }

        private void txtMarca_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter moves through the vehicle fields in this order: brand, model, colour,
                // plates, serial number and type, then into the authorised-work box.
                case Keys.Return:
                    txtModelo.Focus();
                    break;
            }
        }

        private void txtModelo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtColor.Focus();
                    break;
            }
        }

        private void txtColor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtPlacas.Focus();
                    break;
            }
        }

        private void txtPlacas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtNumeroSerie.Focus();
                    }
                    break;
            }
        }

        private void txtNumeroSerie_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtTipoVehiculo.Focus();
                    }
                    break;
            }
        }

        private void txtTipoVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        // Focus moves into the rich text box, which has no handler of its own, so
                        // Enter there adds a new line.
                        rtxtTrabajoAutorizado.Focus();
                    }
                    break;
            }
        }

        private void txtPinturaGeneral_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        // The second Enter sequence covers general paint, partial paint, advance,
                        // fuel and mileage, then returns to the order number.
                        txtPinturaParcial.Focus();
                    }
                    break;
            }
        }

        private void txtPinturaParcial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtAnticipo.Focus();
                    }
                    break;
            }
        }

        private void txtAnticipo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtGasolina.Focus();
                    }
                    break;
            }
        }

        private void txtGasolina_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        txtKilometraje.Focus();
                    }
                    break;
            }
        }

        private void txtKilometraje_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        // Returning to the order box ends the sequence where the next order is
                        // typed.
                        txtNumeroOrden.Focus();
                    }
                    break;
            }
        }

        #endregion

        #region "Funciones y Procedimientos"
        private void Inicializar()
        {
            // Builds the object that supplies branch, terminal and local folder for the email and
            // invoice paths.
            ClassO = new ZalviVan.claseMireDor(1);

            // The extra-work menu is hidden on every start, so its handler can only run if
            // something else makes it visible again.
            toolTrabajosExtras.Visible = false;

            // Starts with no shared client, so a client chosen in another form is not taken for
            // this order.
            claseTemporalv.IdCliente = 0;
            claseTemporalv.Cliente = string.Empty;
            claseTemporalv.SucursalCliente = string.Empty;
            // Puts the undelivered marker in the picker before any load. CargarOrden overwrites it
            // with the stored date, and GuardarOrden relies on it for a new order.
            dtpEntregado.Value = Convert.ToDateTime("1900-01-01");
            if (_IdOrden > 0)
            {
                CargarOrden(_IdOrden);
            }
            else
            {
                // The proposed number only fills the box. The insert takes its own id from
                // SiguienteOrden.
                txtNumeroOrden.Text = ClassTaller.SiguienteOrdenStr();
            }
            txtNumeroOrden.Focus();
            // Places the caret after the proposed number so that typing adds to it instead of
            // replacing it.
            txtNumeroOrden.SelectionStart = txtNumeroOrden.Text.Length;
        }

        private void GuardarOrden()
        {
            // The validators run in order and stop at the first failure, each one showing its own
            // warning and focusing its box. The confirmation question is reached only when all
            // four pass.
            bool Respuesta = ValidarOrden();

            if (Respuesta)
            {
                Respuesta = ValidarCliente();
            }
            if (Respuesta)
            {
                Respuesta = ValidarAnticipo();
            }
            if (Respuesta)
            {
                Respuesta = ValidarKilometraje();
            }
            if (Respuesta)
            {
                // Reset before asking so that only a yes answer saves.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ORDENES", "DESEA CONTINUAR ?", this);
                Respuesta = _Respuesta;
            }
            if (Respuesta)
            {
                // The time part is dropped, so only the calendar day of receipt is stored.
                DateTime Recibido = dtpRecibido.Value.Date;
                // Read even while the picker is hidden. For an undelivered order it holds
                // 1900-01-01 from Inicializar, Limpiar or CargarOrden, so an update sends that marker back.
                DateTime Entregado = dtpEntregado.Value.Date;
                string SerieDeOrden = txtSerieDeOrden.Text.Trim();
                string Marca = txtMarca.Text.Trim();
                string Modelo = txtModelo.Text.Trim();
                string Color = txtColor.Text.Trim();
                string Placas = txtPlacas.Text.Trim();
                string NumeroSerie = txtNumeroSerie.Text.Trim();
                string Tipo = txtTipoVehiculo.Text.Trim();
                // Radio and check boxes are stored as 1 or 0. 1 in OrdenPresupuesto means an order
                // and 0 a budget, which CargarOrden reads back the same way.
                int OrdenPresupuesto = Convert.ToInt32(radOrden.Checked);
                string TrabajoAutorizado = rtxtTrabajoAutorizado.Text.Trim();
                int CristalesRotos = Convert.ToInt32(chUno.Checked);
                int SinCopas = Convert.ToInt32(chDos.Checked);
                int EspejosQuebrados = Convert.ToInt32(chTres.Checked);
                int RadioEstereo = Convert.ToInt32(chCuatro.Checked);
                int MoldurasRayadas = Convert.ToInt32(chCinco.Checked);
                int PuertasCaidas = Convert.ToInt32(chSeis.Checked);
                int LlantaDeRefaccion = Convert.ToInt32(chSiete.Checked);
                int RayonesEnCarroceria = Convert.ToInt32(chOcho.Checked);
                string InventarioExtra = rtxtInventario.Text.Trim();
                string PinturaGeneral = txtPinturaGeneral.Text.Trim();
                string PinturaParcial = txtPinturaParcial.Text.Trim();
                decimal Anticipo = 0;
                // ValidarAnticipo has already refused bad text, so the catch here only covers an
                // empty box, which leaves the advance at 0. The same applies to mileage below.
                try
                {
                    Anticipo = Convert.ToDecimal(txtAnticipo.Text);
                }
                catch (Exception)
                {
                }
                string Gasolina = txtGasolina.Text.Trim();
                decimal KilometrajeEntrada = 0;
                try
                {
                    KilometrajeEntrada = Convert.ToDecimal(txtKilometraje.Text);
                }
                catch (Exception)
                {
                }
                // A zero id means this is a new order: it gets the next number from the database
                // and the typed order number is replaced by that number.
                if (_IdOrden == 0)
                {
                    _IdOrden = ClassTaller.SiguienteOrden();
                    // A new order is always saved as undelivered, whatever the hidden picker
                    // holds.
                    Entregado = new DateTime(1900, 1, 1);

                    // Totals start at zero and the currency type at 1. This form sends no totals
                    // on update, so other code keeps them up to date.
                    decimal TotalPST = 0;
                    decimal TotalIva = 0;
                    decimal TotalOrden = 0;
                    string TipoCambio = string.Empty;
                    int TipoDeMoneda = 1;
                    // Insert is the only call that sends the series; update leaves it as stored.
                    ClassTaller.InsertOrden(_IdOrden, SerieDeOrden, OrdenPresupuesto, Recibido, Entregado, _IdClienteMaster, _NombreClienteMaster, claseTemporalv.SucursalCliente, Marca, Modelo, Color, Placas, NumeroSerie, Tipo, TrabajoAutorizado, CristalesRotos, SinCopas, EspejosQuebrados, RadioEstereo, MoldurasRayadas, PuertasCaidas, LlantaDeRefaccion, RayonesEnCarroceria, InventarioExtra, PinturaGeneral, PinturaParcial, Anticipo, Gasolina, KilometrajeEntrada, TotalPST, TotalIva, TotalOrden, TipoCambio, TipoDeMoneda);
                    txtNumeroOrden.Text = _IdOrden.ToString();
                    ClassAv.Alerta(TipoAlerta.Informacion, "ORDENES", "ORDEN INGRESADA");
                    txtNumeroCliente.Focus();


                }
                else
                {
                    // Update saves under the loaded id, including the client fields set by
                    // ValidarCliente or SeleccionarCliente.
                    ClassTaller.UpdateOrden(_IdOrden, OrdenPresupuesto, Recibido, Entregado, _IdClienteMaster, _NombreClienteMaster, claseTemporalv.SucursalCliente, Marca, Modelo, Color, Placas, NumeroSerie, Tipo, TrabajoAutorizado, CristalesRotos, SinCopas, EspejosQuebrados, RadioEstereo, MoldurasRayadas, PuertasCaidas, LlantaDeRefaccion, RayonesEnCarroceria, InventarioExtra, PinturaGeneral, PinturaParcial, Anticipo, Gasolina, KilometrajeEntrada);
                    ClassAv.Alerta(TipoAlerta.Informacion, "ORDENES", "ORDEN MODIFICADA");
                    txtNumeroCliente.Focus();
                }
            }
        }

        private void CargarOrden(int NumeroOrden)
        {
            // Reads Rows[0] with no row check, so a number with no order raises an exception;
            // txtNumeroOrden_KeyDown catches it.
            DataTable dtLeer = ClassTaller.LeerOrden(NumeroOrden);

            // The id is taken from the row, so later saves update this order instead of inserting.
            _IdOrden = Convert.ToInt32(dtLeer.Rows[0]["ord_id"]);
            dtpRecibido.Value = Convert.ToDateTime(dtLeer.Rows[0]["ord_recibido"]);
            dtpEntregado.Value = Convert.ToDateTime(dtLeer.Rows[0]["ord_entregado"]);
            // Only shows the delivery controls. Hiding them for an undelivered order depends on
            // Limpiar or Inicializar having run first.
            if (dtpEntregado.Value.Date.Year > 1900)
            {
                lblEntregado.Visible = true;
                dtpEntregado.Visible = true;
            }
            _IdClienteMaster = Convert.ToInt32(dtLeer.Rows[0]["ord_idcliente"]);
            _NombreClienteMaster = dtLeer.Rows[0]["ord_nombrecliente"].ToString();
            // The branch goes back into shared state because GuardarOrden saves it from
            // claseTemporalv.
            claseTemporalv.SucursalCliente = dtLeer.Rows[0]["ord_sucursalcliente"].ToString();

            txtNumeroCliente.Text = _IdClienteMaster.ToString();
            // Names of 36 characters or more are cut to the first 35, then ",  Suc. " and the
            // branch are added when there is one. A 40-character name with branch "Centro" shows
            // 35 characters followed by ",  Suc. Centro".
            lblNombreCliente.Text = _NombreClienteMaster.Length < 36 ? _NombreClienteMaster : _NombreClienteMaster.Substring(0, 35);
            lblNombreCliente.Text += claseTemporalv.SucursalCliente.Length > 0 ? ",  Suc. " + claseTemporalv.SucursalCliente : "";

            txtMarca.Text = dtLeer.Rows[0]["ord_marca"].ToString();
            txtModelo.Text = dtLeer.Rows[0]["ord_modelo"].ToString();
            txtColor.Text = dtLeer.Rows[0]["ord_color"].ToString();
            txtPlacas.Text = dtLeer.Rows[0]["ord_placas"].ToString();
            txtNumeroSerie.Text = dtLeer.Rows[0]["ord_numeroserie"].ToString();
            txtTipoVehiculo.Text = dtLeer.Rows[0]["ord_tipo"].ToString();

            // True selects the order radio and false the budget radio, the reverse of the 1/0 that
            // GuardarOrden writes.
            bool xordenpresupuesto = Convert.ToBoolean(dtLeer.Rows[0]["ord_ordenpresupuesto"]);
            if (xordenpresupuesto)
            {
                radOrden.Checked = true;
            }
            else
            {
                radPresupuesto.Checked = true;
            }
            rtxtTrabajoAutorizado.Text = dtLeer.Rows[0]["ord_trabajoautorizado"].ToString();

            chUno.Checked = Convert.ToBoolean(dtLeer.Rows[0]["ord_cristalesrotos"]);
            chDos.Checked = Convert.ToBoolean(dtLeer.Rows[0]["ord_sincopas"]);
            chTres.Checked = Convert.ToBoolean(dtLeer.Rows[0]["ord_espejosquebrados"]);
            chCuatro.Checked = Convert.ToBoolean(dtLeer.Rows[0]["ord_radioestereo"]);
            chCinco.Checked = Convert.ToBoolean(dtLeer.Rows[0]["ord_moldurasrayadas"]);
            chSeis.Checked = Convert.ToBoolean(dtLeer.Rows[0]["ord_puertascaidas"]);
            chSiete.Checked = Convert.ToBoolean(dtLeer.Rows[0]["ord_llantarefaccion"]);
            chOcho.Checked = Convert.ToBoolean(dtLeer.Rows[0]["ord_rayonesencarroceria"]);
            rtxtInventario.Text = dtLeer.Rows[0]["ord_inventarioextra"].ToString();

            txtPinturaGeneral.Text = dtLeer.Rows[0]["ord_pinturageneral"].ToString();
            txtPinturaParcial.Text = dtLeer.Rows[0]["ord_pinturaparcial"].ToString();

            txtGasolina.Text = dtLeer.Rows[0]["ord_gasolina"].ToString();

            decimal xanticipo = Convert.ToDecimal(dtLeer.Rows[0]["ord_anticipo"]);
            // A zero advance or mileage is left out of its box rather than shown as 0. Saving an
            // empty box writes 0 again.
            if (xanticipo > 0)
            {
                txtAnticipo.Text = dtLeer.Rows[0]["ord_anticipo"].ToString();
            }

            decimal xkilometraje = Convert.ToDecimal(dtLeer.Rows[0]["ord_kilometraje"]);
            if (xkilometraje > 0)
            {
                txtKilometraje.Text = dtLeer.Rows[0]["ord_kilometraje"].ToString();
            }
            txtNumeroOrden.Focus();
        }

        private void EnviarCorreo()
        {
            if (_IdOrden > 0)
            {
                // Branch and terminal come from ClassO, not from the order, so Inicializar must
                // have run first.
                EnviarCorreoBase(_IdOrden, _IdClienteMaster, ClassO.IdSucursal, ClassO.IdTerminal, ClassO.CarpetaLocal);
            }
        }

        private void SeleccionarCliente()
        {
            // The picker reports its result through claseTemporalv: Seleccionado, IdCliente,
            // Cliente and SucursalCliente.
            frmClientes _frmClientes = new frmClientes();
            _frmClientes._Seleccionar = true;
            _frmClientes.ShowDialog();
            if (claseTemporalv.Seleccionado)
            {
                _IdClienteMaster = claseTemporalv.IdCliente;
                _NombreClienteMaster = claseTemporalv.Cliente;
                // Same display rule as CargarOrden: names of 36 characters or more are cut to 35,
                // and the branch is added after ",  Suc. ".
                string tmpCliente = _NombreClienteMaster.Length < 36 ? _NombreClienteMaster : _NombreClienteMaster.Substring(0, 35);
                tmpCliente += claseTemporalv.SucursalCliente.Length > 0 ? ",  Suc. " + claseTemporalv.SucursalCliente : string.Empty;
                lblNombreCliente.Text = tmpCliente;

                // Puts the chosen id in the box so that ValidarCliente finds it equal to
                // _IdClienteMaster and does not look the client up again.
                txtNumeroCliente.Text = _IdClienteMaster.ToString();
                txtNumeroCliente.SelectionStart = txtNumeroCliente.Text.Length;
            }
            else
            {
                // Cancelling empties the box but keeps any client already in _IdClienteMaster.
                txtNumeroCliente.Clear();
            }
        }

        private void FacturarOrden()
        {
            // Billing needs both a saved order and a client; otherwise nothing opens.
            if (_IdOrden > 0 && _IdClienteMaster > 0)
            {
                frmEditarCfdiFacturaTEN _frmEditarCfdiFacturaTEN = new frmEditarCfdiFacturaTEN();
                _frmEditarCfdiFacturaTEN._IdOrdenDeTrabajo = _IdOrden;
                _frmEditarCfdiFacturaTEN.ShowDialog();
                // The invoice editor raises this shared flag when it has created an invoice. It is
                // cleared below so that a later call does not act on an old invoice.
                if (claseTemporalv.CFDIGenerado)
                {
                    // Fills the ids and file paths of the newest invoice before they are emailed
                    // or opened. If no row comes back, the fields keep whatever values they
                    // already had.
                    LeerCfdiValoresUltimoTimbrado();
                    _Respuesta = false;
                    ClassAv.Alerta(TipoAlerta.Pregunta, "FACTURAS", "ENVIAR POR CORREO ?", this);
                    if (_Respuesta)
                    {
                        ClassAv.EnviarCorreos(_idlocal, "cfdifactura", _idsucursal, _idterminal, _idcliente, _pdfruta, _xmlruta);
                    }
                    claseTemporalv.CFDIGenerado = false;
                    // Opens the invoice PDF whether or not it was emailed.
                    ClassAb.AbrirPdfSumatra(_pdfruta);
                }
            }
        }

        private void Limpiar()
        {
            // Returns the form to the new-order state: zero ids, shared client cleared, received
            // date set to now and delivery set to the 1900-01-01 marker with its controls hidden.
            // The order number box is left as it is.
            _IdOrden = 0;
            _IdClienteMaster = 0;
            _NombreClienteMaster = string.Empty;
            claseTemporalv.IdCliente = 0;
            claseTemporalv.Cliente = string.Empty;
            claseTemporalv.SucursalCliente = string.Empty;

            dtpRecibido.Value = DateTime.Now;
            dtpEntregado.Value = Convert.ToDateTime("1900-01-01");
            lblEntregado.Visible = false;
            dtpEntregado.Visible = false;

            txtNumeroCliente.Clear();
            lblNombreCliente.Text = "CLIENTE";
            txtMarca.Clear();
            txtModelo.Clear();
            txtColor.Clear();
            txtPlacas.Clear();
            txtNumeroSerie.Clear();
            txtTipoVehiculo.Clear();
            rtxtTrabajoAutorizado.Clear();

            chUno.Checked = false;
            chDos.Checked = false;
            chTres.Checked = false;
            chCuatro.Checked = false;
            chCinco.Checked = false;
            chSeis.Checked = false;
            chSiete.Checked = false;
            chOcho.Checked = false;
            rtxtInventario.Clear();

            txtPinturaGeneral.Clear();
            txtPinturaParcial.Clear();

            txtAnticipo.Clear();
            txtGasolina.Clear();
            txtKilometraje.Clear();

            txtNumeroOrden.Focus();
        }

        private bool ValidarOrden()
        {
            bool Respuesta = false;
            try
            {
                // Only checks that the box holds a positive whole number. On save the number is
                // used only when it matches an order loaded into _IdOrden; otherwise
                // SiguienteOrden decides it.
                int xnumero = Convert.ToInt32(txtNumeroOrden.Text);
                Respuesta = (xnumero > 0);
                if (!Respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Orden debe ser Mayor que Cero");
                    txtNumeroOrden.Focus();
                }
            }
            catch (FormatException)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Ingresar sólo números");
                txtNumeroOrden.Focus();
            }
            return Respuesta;
        }

        private bool ValidarCliente()
        {
            bool Respuesta = false;
            try
            {
                // An empty box raises FormatException and gets the numbers-only warning, so a
                // client is required.
                int xnumero = Convert.ToInt32(txtNumeroCliente.Text);
                // A number typed rather than picked is looked up as the client's id; one not
                // found is refused as a zero would be.
                if (xnumero != _IdClienteMaster)
                {
                    claseClientesaLocal cliente = new claseClientesaLocal(xnumero);
                    _IdClienteMaster = cliente.IdCliente;
                    _NombreClienteMaster = cliente.Nombre;
                    // A typed client has no branch, so any branch left from an earlier pick is
                    // cleared, and the label shows the full name without the length limit.
                    claseTemporalv.SucursalCliente = string.Empty;
                    lblNombreCliente.Text = _NombreClienteMaster;
                }
                // Both the typed number and the id that comes back must be positive.
                Respuesta = (xnumero > 0 && _IdClienteMaster > 0);
                if (!Respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Cliente debe ser Mayor que Cero");
                    txtNumeroCliente.Focus();
                }
            }
            catch (FormatException)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Ingresar sólo números");
                txtNumeroCliente.Focus();
            }
            return Respuesta;
        }

        private bool ValidarAnticipo()
        {
            bool Respuesta = true;
            // True when the box has text. An empty advance passes, and GuardarOrden then saves it
            // as 0.
            bool xvacio = txtAnticipo.Text.Trim().Length > 0;
            if (xvacio) 
            {
                // A comma is refused before parsing, so input like "1,500" gets the numbers-only
                // warning.
                if (txtAnticipo.Text.Trim().Contains(","))
                {
                    ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Ingresar sólo números");
                    txtAnticipo.Focus();
                    Respuesta = false;
                }
                else
                {
                    try
                    {
                        decimal xnumero = Convert.ToDecimal(txtAnticipo.Text.Trim());
                        // The test is above -1, so 0 passes and is saved as a zero advance.
                        Respuesta = (xnumero > -1);
                        if (!Respuesta)
                        {
                            ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Anticipo debe ser Mayor que Cero");
                            txtAnticipo.Focus();
                        }

                    }
                    catch (FormatException)
                    {
                        ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Ingresar sólo números");
                        txtAnticipo.Focus();
                        Respuesta = false;
                    }
                }    
            }
            return Respuesta;
        }

        private bool ValidarKilometraje()
        {
            bool Respuesta = true;
            bool xvacio = txtKilometraje.Text.Trim().Length > 0;
            if (xvacio)
            {
                // Same rules as ValidarAnticipo: empty passes, a comma is refused, and anything
                // above -1 is accepted, so 0 km passes.
                if (txtKilometraje.Text.Trim().Contains(","))
                {
                    ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Ingresar sólo números");
                    txtKilometraje.Focus();
                    Respuesta = false;
                }
                else
                {
                    try
                    {
                        decimal xnumero = Convert.ToDecimal(txtKilometraje.Text.Trim());
                        Respuesta = (xnumero > -1);
                        if (!Respuesta)
                        {
                            ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Kilómetros debe ser Mayor que Cero");
                            txtKilometraje.Focus();
                        }

                    }
                    catch (FormatException)
                    {
                        ClassAv.Alerta(TipoAlerta.Advertencia, "ORDENES", "Ingresar sólo números");
                        txtKilometraje.Focus();
                        Respuesta = false;
                    }
                }
            }
            return Respuesta;
        }

        private void LeerCfdiValoresUltimoTimbrado()
        {
            // Assumes the newest invoice in the local table is the one just created by the editor
            // opened from FacturarOrden.
            _idlocal = ClassFacturasLoc.UltimoCfdiIngresado();
            string _Folder = ClassO.CarpetaLocal + "\\FACTURAS";
            DataTable dt = ClassFacturasLoc.LeerCfdiSingle(_idlocal);
            bool tieneRows = ClassAb.DatatableWhithRows(dt);
            if (tieneRows)
            {
                _idsucursal = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
                _idterminal = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);
                _idcliente = Convert.ToInt32(dt.Rows[0]["cfd_idcliente"]);
                string xserie = dt.Rows[0]["cfd_serie"].ToString();
                string xfolio = dt.Rows[0]["cfd_folio"].ToString();
                // The file name joins series, folio, "s" with the branch and "t" with the
                // terminal. Series A, folio 123, branch 2 and terminal 5 give
                // FACTURAS\fa_A123s2t5.pdf and the .xml next to it.
                string xfoliosatst = xserie + xfolio + "s" + _idsucursal.ToString() + "t" + _idterminal.ToString();
                _pdfruta = _Folder + "\\fa_" + xfoliosatst + ".pdf";
                _xmlruta = _Folder + "\\fa_" + xfoliosatst + ".xml";
            }
        }

        /// <summary>
        /// Writes the order report, and the photo report when the order has photos, as PDFs under
        /// the Correos folder, stores both paths through UpdateTemporal1 and UpdateTemporal2, and
        /// then opens the mail window with them.
        /// </summary>
        public void EnviarCorreoBase(int IdOrden, int IdCliente, int idsucursal, int idterminal, string carpetalocal)
        {
            //ORDEN
            DataTable dtOrden = ClassTaller.LeerOrdenImpresion(IdOrden);
            DataTable dtDetalleOrden = ClassTaller.LeerDetalleOrden(IdOrden);
            Telerik.Reporting.Report xOrden = new RepOrdenTEN(IdCliente, dtOrden, dtDetalleOrden);
            // One file per order id; ExportToPDF deletes any older copy first.
            string xruta1 = carpetalocal + "\\Correos\\Orden_" + IdOrden.ToString() + ".pdf";
            ExportToPDF(xruta1, xOrden);
            ClassTaller.UpdateTemporal1(xruta1);
            //FOTOS
            DataTable dtImagenes = ClassTaller.LeerFotosOrden(IdOrden);
            DataTable dtImagenes2 = ClassTaller.LeerFotosOrden2(IdOrden);
            // Clears the photo print table before any early exit, so a send for an order without
            // photos does not pick up rows from an earlier order.
            ClassTaller.DeleteFotosImprimir();
            string xruta2 = string.Empty;
            if (dtImagenes.Rows.Count > 0 || dtImagenes2.Rows.Count > 0)
            {
                // PrepararFotos fills the print table in pairs, and the photo report is built from
                // those rows.
                PrepararFotos(dtImagenes, dtImagenes2, carpetalocal);
                DataTable dtImagenes80 = ClassTaller.LeerFotosImprimir();

                Telerik.Reporting.Report xImagenes80 = new RepImagenesTEN(dtImagenes80, IdOrden);
                xruta2 = carpetalocal + "\\Correos\\ImagenesOrden_" + IdOrden.ToString() + ".pdf";
                ExportToPDF(xruta2, xImagenes80);
                ClassTaller.UpdateTemporal2(xruta2);
            }
            else
            {
                // With no photos an empty path is stored, and the mail window gets an empty second
                // path.
                ClassTaller.UpdateTemporal2(xruta2);
            }
            //CORREO
            frmEnviarCorreos _frmEnviarCorreos = new frmEnviarCorreos();
            _frmEnviarCorreos.Enviar = "ordendetrabajoTEN";
            _frmEnviarCorreos.IdSucursal = idsucursal;
            _frmEnviarCorreos.IdTerminal = idterminal;
            _frmEnviarCorreos.IdCliente = IdCliente;
            _frmEnviarCorreos.RutaPDF = xruta1;
            // The photo PDF path goes into the RutaXML slot of the mail window, next to the order
            // PDF.
            _frmEnviarCorreos.RutaXML = xruta2;
            _frmEnviarCorreos.ShowDialog();
        }

        #endregion

        #region "Reportes"

        private void ExportToPDF(string NombreReporte, Telerik.Reporting.Report reportToExport)
        {
            try
            {
                // Deleting first means an older, longer file cannot leave extra bytes behind the
                // new one.
                if (System.IO.File.Exists(NombreReporte))
                {
                    System.IO.File.Delete(NombreReporte);
                }
                Hashtable deviceInfo = new Hashtable();

                Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();

                Telerik.Reporting.InstanceReportSource instanceReportSource = new Telerik.Reporting.InstanceReportSource();
                instanceReportSource.ReportDocument = reportToExport;
                // Renders the report in memory in the PDF format; the empty device-info table
                // leaves the renderer settings at their defaults.
                Telerik.Reporting.Processing.RenderingResult result = reportProcessor.RenderReport("PDF", instanceReportSource, deviceInfo);
                var stream = new FileStream(NombreReporte, FileMode.Create);
                stream.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                stream.Flush();
                stream.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including a locked or missing folder, reaches the caller as a plain
                // Exception with a Spanish prefix. The original exception type is lost, and only
                // its message is kept.
                throw new Exception("Error al exportar a PDF, Error: " + ex.Message);
            }
        }

        private void PrepararFotos(DataTable dtFotos, DataTable dtFotos2, string carpetalocal)
        {
            // Gathers non-empty photo paths in table order: columns 1 to 15 of each row of the
            // first table, then columns 1 to 15 of each row of the second.
            List<string> litStrings = new List<string>();
            if (dtFotos.Rows.Count > 0)
            {
                foreach (DataRow r in dtFotos.Rows)
                {
                    if (r["fot_ruta1"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta1"].ToString());
                    }
                    if (r["fot_ruta2"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta2"].ToString());
                    }
                    if (r["fot_ruta3"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta3"].ToString());
                    }
                    if (r["fot_ruta4"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta4"].ToString());
                    }
                    if (r["fot_ruta5"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta5"].ToString());
                    }
                    if (r["fot_ruta6"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta6"].ToString());
                    }
                    if (r["fot_ruta7"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta7"].ToString());
                    }
                    if (r["fot_ruta8"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta8"].ToString());
                    }
                    if (r["fot_ruta9"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta9"].ToString());
                    }
                    if (r["fot_ruta10"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta10"].ToString());
                    }
                    if (r["fot_ruta11"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta11"].ToString());
                    }
                    if (r["fot_ruta12"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta12"].ToString());
                    }
                    if (r["fot_ruta13"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta13"].ToString());
                    }
                    if (r["fot_ruta14"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta14"].ToString());
                    }
                    if (r["fot_ruta15"].ToString().Length > 0)
                    {
                        litStrings.Add(r["fot_ruta15"].ToString());
                    }
                }
            }
            if (dtFotos2.Rows.Count > 0)
            {
                foreach (DataRow r in dtFotos2.Rows)
                {
                    if (r["mfot_ruta1"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta1"].ToString());
                    }
                    if (r["mfot_ruta2"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta2"].ToString());
                    }
                    if (r["mfot_ruta3"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta3"].ToString());
                    }
                    if (r["mfot_ruta4"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta4"].ToString());
                    }
                    if (r["mfot_ruta5"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta5"].ToString());
                    }
                    if (r["mfot_ruta6"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta6"].ToString());
                    }
                    if (r["mfot_ruta7"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta7"].ToString());
                    }
                    if (r["mfot_ruta8"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta8"].ToString());
                    }
                    if (r["mfot_ruta9"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta9"].ToString());
                    }
                    if (r["mfot_ruta10"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta10"].ToString());
                    }
                    if (r["mfot_ruta11"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta11"].ToString());
                    }
                    if (r["mfot_ruta12"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta12"].ToString());
                    }
                    if (r["mfot_ruta13"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta13"].ToString());
                    }
                    if (r["mfot_ruta14"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta14"].ToString());
                    }
                    if (r["mfot_ruta15"].ToString().Length > 0)
                    {
                        litStrings.Add(r["mfot_ruta15"].ToString());
                    }
                }
            }
            // Nothing is inserted when no path was found; EnviarCorreoBase has already emptied the
            // print table in that case.
            if (litStrings.Count > 0)
            {
                ClassTaller.DeleteFotosImprimir();
                // Photos print two to a row, so an odd count is padded with the blank image in the
                // local folder. Five paths become six and are stored as three rows: 1 and 2, 3 and
                // 4, 5 and the blank.
                if (litStrings.Count % 2 == 1)
                {
                    litStrings.Add(carpetalocal + "\\blanco_blanco.png");
                }
                string[] array = litStrings.ToArray();
                // Padding keeps the length even, so array[i + 1] stays in range on the last step.
                for (int i = 0; i < array.Length; i += 2)
                {
                    string ax1 = array[i].ToString();
                    string ax2 = array[i + 1].ToString();
                    ClassTaller.InsertFotosImprimir(ax1, ax2);
                }
            }
        }
        #endregion
        #region "Constructor"

        public frmEditarOrdenesDeTrabajoTEN()
        {
            // Only builds the controls; the order is loaded later, from the Shown event.
            InitializeComponent();
        }
        #endregion
    }
}
