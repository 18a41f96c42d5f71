/*
 * Lets a user pick a branch and edit how many copies each kind of ticket and letter-size document
 * prints, then stores and syncs those counts. On Shown, Inicializar binds the branch combo to the
 * list read for ClassO's company id, preselects ClassO's branch and calls CargarImpresoras, which
 * builds a claseSucursalesImpresorasLocal for that branch and copies its values into the text
 * boxes. A change the user makes in the combo repeats that load. The Guardar button and the Page
 * Down key both call GuardarImpresoras, which runs ValidarTodo's per-box checks and a
 * confirmation, then parses the boxes, takes a consecutive, calls UpdateImpresora, triggers the
 * sync and closes. Alerta shows every message in a modal frmMessageBox and hands the answer to
 * ValidarTodo through _Respuesta.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Edits, per branch, how many copies of each ticket and letter-size document are printed.
    /// Values are loaded from the local branch printer settings, saved through
    /// claseSucursalesImpresoras, then synced.
    /// </summary>
    public class frmImpresoraDuplicados : Form
    {
        public frmImpresoraDuplicados()
        {
            // Builds the controls and wires the Shown, KeyDown, combo and button handlers. No
            // branch data is read until Shown fires, so the boxes hold their designer text of "1"
            // until then.
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the wheel handler that DeshabilitarMouseWheel attaches to the branch combo. It
        /// has no other use in this form.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Inicializar replaces this instance. Its IdEmpresa selects the branch list, and its
        /// IdSucursal is both the preselected combo entry and the first branch loaded.
        /// </summary>
        private claseMireDor ClassO = new claseMireDor(1);
        /// <summary>
        /// Used only to read the branch list that the combo binds to.
        /// </summary>
        private claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        /// <summary>
        /// Used only on save, first for SiguienteConsecutivo and then for UpdateImpresora, in that
        /// order.
        /// </summary>
        private claseSucursalesImpresoras ClassSucImpre = new claseSucursalesImpresoras();
        /// <summary>
        /// Null until the first CargarImpresoras. That method replaces it on each load and is the
        /// only place it is read.
        /// </summary>
        private claseSucursalesImpresorasLocal ClassSucImpreLoc;
        /// <summary>
        /// Used only for the sync call that follows a successful update.
        /// </summary>
        private claseImportar ClassI = new claseImportar();

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds every ticket-printer box: the VENTA column, the ABONO column and the CORTE column.
        /// It sits under the ticket-printer heading in label1.
        /// </summary>
        private GroupBox groupBox1;
        /// <summary>
        /// The txtCopiasDoc boxes sit in groupBox2 under the letter-size heading. Their labels
        /// reuse the VENTA texts of the ticket group.
        /// </summary>
        private TextBox txtCopiasDocNormal;
        private Label label164;
        /// <summary>
        /// Apart from the txtCopiasDoc boxes, every txtCop or txtCopias box sits in groupBox1.
        /// </summary>
        private TextBox txtCopiasNormal;
        private Label label24;
        private Label label7;
        private TextBox txtCopiasDomicilio;
        private Label label6;
        private TextBox txtCopiasApartado;
        private Label label5;
        private TextBox txtCopiasCredito;
        private Label label8;
        private TextBox txtCopiasDocDomicilio;
        private Label label9;
        private TextBox txtCopiasDocApartado;
        private Label label10;
        private TextBox txtCopiasDocCredito;
        private Label label12;
        private TextBox txtCopAboDomicilio;
        private Label label13;
        private TextBox txtCopAboApartado;
        private Label label14;
        private TextBox txtCopAboCredito;
        private Label label15;
        /// <summary>
        /// Shown under the VENTA CANCELADA label.
        /// </summary>
        private TextBox txtCopTicketCancelado;
        private Label label20;
        private TextBox txtCopCorValeEmpleado;
        private Label label19;
        private TextBox txtCopCorPagoProveedor;
        private Label label18;
        private TextBox txtCopCorRetirosBoveda;
        private Label label17;
        private TextBox txtCopCorRetiros;
        private Label label16;
        private TextBox txtCopCorEntradas;
        private Label label21;
        private GroupBox groupBox7;
        /// <summary>
        /// A DropDownList combo, so the user can only pick a bound branch and cannot type one in.
        /// Inicializar sets its DataSource, and its SelectedValue then carries suc_id.
        /// </summary>
        private ComboBox cbSucursales;
        private Label label25;
        private Label label1;
        /// <summary>
        /// Holds only the four letter-size boxes and their labels. It sits under the letter-size
        /// heading in label21.
        /// </summary>
        private GroupBox groupBox2;
        private Panel panel2;
        private PictureBox pictureBox2;
        /// <summary>
        /// Its text shows ESC, the key that the KeyDown handler maps to the same Close.
        /// </summary>
        private Button btnSalir;
        private Panel panel1;
        private PictureBox pictureBox1;
        /// <summary>
        /// Its text shows PD, the Page Down key that the KeyDown handler maps to the same save.
        /// </summary>
        private Button btnGuardar;

        /// <summary>
        /// Holds the answer to the last Alerta call. It is false unless set while that dialog was
        /// open.
        /// </summary>
        public bool _Respuesta { get; set; }

        private void FrmImpresoraDuplicados_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, shown as "PD" on the save button. KeyPreview is
                // on, so the form sees it even while a text box has focus.
                case Keys.Next:
                    // Follows the same validate, confirm and save path as the button. If a check
                    // fails or the user declines, the form stays open and keeps its values.
                    GuardarImpresoras();
                    break;
                // Escape closes without saving. Values typed since the last load are discarded,
                // and no confirmation is asked.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Loading is done on Shown rather than in the constructor, so the controls exist and are
        /// visible. The focus call at the end then takes effect.
        /// </summary>
        private void FrmImpresoraDuplicados_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Identical to the Page Down shortcut, so a change to the save flow belongs in
        /// GuardarImpresoras and covers both.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarImpresoras();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Leaves without saving, the same as Escape.
            Close();
        }

        private void CbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // The branch list is bound and preselected in Inicializar, which raises
            // SelectedValueChanged while focus is elsewhere. This check makes only a change made
            // by the user in the combo reload the copies. Inicializar loads the starting branch
            // itself.
            if (ActiveControl == cbSucursales)
            {
                // With ValueMember set to suc_id, SelectedValue is that column's value for the
                // chosen row. Convert.ToInt32 turns it into the branch id whatever numeric type
                // the list stores it as.
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                // Overwrites every box. Unsaved edits made for the branch shown before the switch
                // are lost without a prompt.
                CargarImpresoras(IdSucursal);
            }
        }

        /// <summary>
        /// Order matters here. DisplayMember and ValueMember must be set before DataSource so the
        /// combo binds by suc_name and suc_id. SelectedValue can be set only once the list is
        /// bound.
        /// </summary>
        private void Inicializar()
        {
            // The ambient object is built again on every show. Company and branch ids are read
            // fresh each time the window opens.
            ClassO = new claseMireDor(1);

            DeshabilitarMouseWheel();

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            // LeerSucursales is called with ClassO's company id. Its result is used directly as
            // the binding source, so each row must expose suc_nombre and suc_id.
            cbSucursales.DataSource = (ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa));
            // Preselects the branch the ambient object reports. Because focus is not on the combo,
            // this does not trigger a second load.
            cbSucursales.SelectedValue = (ClassO.IdSucursal);

            // Loads the copies for the same branch the combo was set to, so the boxes and the
            // selection agree on opening.
            CargarImpresoras(ClassO.IdSucursal);

            // Puts the caret after the existing text so the user can append or delete at once.
            txtCopiasNormal.Focus();
            txtCopiasNormal.SelectionStart = txtCopiasNormal.Text.Length;
        }

        /// <summary>
        /// Attaches ClassAb.combobox_MouseWheel to the branch combo's wheel event. It is added on
        /// every show of this instance.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        /// <summary>
        /// A new settings object is built for each branch, replacing the previous one. Every box is
        /// overwritten, so no value from the earlier branch remains.
        /// </summary>
        private void CargarImpresoras(int IdSucursal)
        {
            // The branch id goes to the constructor, so the Copias properties read below belong to
            // that branch.
            ClassSucImpreLoc = new claseSucursalesImpresorasLocal(IdSucursal);
            // Each property is assigned straight to Text, with no check at load time. An empty or
            // non-numeric stored value shows up as it is and is caught only when saving.
            txtCopiasNormal.Text = ClassSucImpreLoc.CopiasNormalT1;
            txtCopTicketCancelado.Text = ClassSucImpreLoc.CopiasTicketCancelado;
            txtCopiasCredito.Text = ClassSucImpreLoc.CopiasCreditoT1;
            txtCopiasApartado.Text = ClassSucImpreLoc.CopiasApartadoT1;
            txtCopiasDomicilio.Text = ClassSucImpreLoc.CopiasDomicilioT1;
            // From here the four Doc properties fill the letter-size group. The lines before and
            // after fill the ticket group.
            txtCopiasDocNormal.Text = ClassSucImpreLoc.CopiasDocNormal;
            txtCopiasDocCredito.Text = ClassSucImpreLoc.CopiasDocCredito;
            txtCopiasDocApartado.Text = ClassSucImpreLoc.CopiasDocApartado;
            txtCopiasDocDomicilio.Text = ClassSucImpreLoc.CopiasDocDomicilio;
            // The three Abo properties fill the middle column of the ticket group.
            txtCopAboCredito.Text = ClassSucImpreLoc.CopiasAboCre;
            txtCopAboApartado.Text = ClassSucImpreLoc.CopiasAboApa;
            txtCopAboDomicilio.Text = ClassSucImpreLoc.CopiasAboDom;
            // The five Cor properties fill the right-hand column of the ticket group, under the
            // CORTE labels.
            txtCopCorEntradas.Text = ClassSucImpreLoc.CopiasCorEntrada;
            txtCopCorRetiros.Text = ClassSucImpreLoc.CopiasCorRet;
            txtCopCorRetirosBoveda.Text = ClassSucImpreLoc.CopiasCorRetBoveda;
            txtCopCorPagoProveedor.Text = ClassSucImpreLoc.CopiasCorPagoProv;
            txtCopCorValeEmpleado.Text = ClassSucImpreLoc.CopiasCorValeEmple;
        }

        /// <summary>
        /// The steps are validate and confirm, convert, take the next consecutive, update, sync,
        /// notify and close. Nothing is written unless ValidarTodo passes.
        /// </summary>
        private void GuardarImpresoras()
        {
            // ValidarTodo returns true only when every box holds a whole number of zero or more
            // and the user confirmed. The conversions below rely on that, so an empty or
            // non-numeric box never reaches them.
            if (ValidarTodo())
            {
                // The branch saved is the one selected in the combo at save time. It can differ
                // from the branch whose values were loaded if the combo was set without user
                // focus.
                int IdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                // The boxes are read again after validation. The modal confirmation blocks edits
                // in between, so each value parsed here is the one that was checked.
                int CopiasNormal = Convert.ToInt32(txtCopiasNormal.Text);
                int CopiasCredito = Convert.ToInt32(txtCopiasCredito.Text);
                int CopiasApartado = Convert.ToInt32(txtCopiasApartado.Text);
                int CopiasDomicilio = Convert.ToInt32(txtCopiasDomicilio.Text);
                // These copy types have no box on this window, so every save sends 0 for them,
                // whatever was stored before.
                int CopiasEncargo = 0;
                int CopiasDevolución = 0;
                int CopiasCambio = 0;
                int CopiasTicketVencido = 0;
                int CopiasMovInventarios = 0;
                int CopiasPedido = 0;
                int CopiasJalmenia = 0;
                int CopiasJalmeniaPedido = 0;
                // The ticket cancelado box is sent in the CopiasTerminalPV position. The argument
                // order of UpdateImpresora must be kept in step with these names.
                int CopiasTerminalPV = Convert.ToInt32(txtCopTicketCancelado.Text);
                // The Abono, Corte and Doc values are parsed in the order UpdateImpresora expects
                // them, after the ticket-cancelado value.
                int CopiasAboCredito = Convert.ToInt32(txtCopAboCredito.Text);
                int CopiasAboApartado = Convert.ToInt32(txtCopAboApartado.Text);
                int CopiasAboDomicilio = Convert.ToInt32(txtCopAboDomicilio.Text);
                int CopiasCorteEntrada = Convert.ToInt32(txtCopCorEntradas.Text);
                int CopiasCorteRetiro = Convert.ToInt32(txtCopCorRetiros.Text);
                int CopiasCorteRetiroBoveda = Convert.ToInt32(txtCopCorRetirosBoveda.Text);
                int CopiasCortePagoProveedor = Convert.ToInt32(txtCopCorPagoProveedor.Text);
                int CopiasCorteValeEmpleado = Convert.ToInt32(txtCopCorValeEmpleado.Text);
                int CopiasDocVentaNormal = Convert.ToInt32(txtCopiasDocNormal.Text);
                int CopiasDocVentaCredito = Convert.ToInt32(txtCopiasDocCredito.Text);
                int CopiasDocVentaApartado = Convert.ToInt32(txtCopiasDocApartado.Text);
                int CopiasDocVentaDomicilio = Convert.ToInt32(txtCopiasDocDomicilio.Text);
                // A new consecutive number is taken on every save. It is passed to UpdateImpresora
                // together with the branch id.
                long NumImpre = ClassSucImpre.SiguienteConsecutivo();

                // All copy arguments are ints passed by position after the consecutive and the
                // branch id. Swapping CopiasAboCredito and CopiasAboApartado, for example, would
                // still compile but would store each count under the other type.
                ClassSucImpre.UpdateImpresora(NumImpre, IdSucursal, CopiasNormal, CopiasCredito, CopiasApartado,
                    CopiasDomicilio, CopiasEncargo, CopiasDevolución, CopiasCambio, CopiasTicketVencido, CopiasMovInventarios,
                    CopiasPedido, CopiasJalmenia, CopiasJalmeniaPedido, CopiasTerminalPV, CopiasAboCredito, CopiasAboApartado,
                    CopiasAboDomicilio, CopiasCorteEntrada, CopiasCorteRetiro, CopiasCorteRetiroBoveda,
                    CopiasCortePagoProveedor, CopiasCorteValeEmpleado, CopiasDocVentaNormal, CopiasDocVentaCredito,
                    CopiasDocVentaApartado, CopiasDocVentaDomicilio);


                // The sync to the central database runs only after the local update has been
                // issued. Moving it earlier would send the old copy counts.
                ClassI.ImportarDatabasesAutomatico("NUBE", 0, true, true);

                // Reached only after UpdateImpresora and the sync return. If either throws,
                // neither this alert nor the Close below runs.
                Alerta(TipoAlerta.Correcto, "DUPLICADOS", "INFORMACION MODIFICADA");

                // The window closes only after saving, syncing and the success alert. If
                // validation fails or the user declines, it stays open with the entered values
                // intact.
                Close();
            }
        }

        /// <summary>
        /// All Validar methods follow one pattern. Text that is empty or not an integer, or a
        /// negative number, marks the box invalid. The box then shows a warning naming the field
        /// and takes focus. For example, "2" passes, "0" passes, "-1" fails and "" fails.
        /// </summary>
        private bool ValidarCopiasNormal()
        {
            // Starts as valid. Only a failed parse or a value below zero clears it.
            bool Valido = true;

            try
            {
                // Convert.ToInt32 on a string parses an integer with optional surrounding spaces
                // and sign. " 3 " and "+2" parse, while "1.5", "abc" and "" throw FormatException.
                int opcion = Convert.ToInt32(txtCopiasNormal.Text);

                // Zero passes this test. A parsed "-1" fails here, not in the catch.
                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                // An empty box also ends up here, since it is not a number.
                Valido = false;
            }

            if (!Valido)
            {
                // The message names the field, so the user can tell which of the many similar
                // boxes is wrong.
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS NORMAL");
                // Focus moves to the failing box so the user can correct it straight away.
                txtCopiasNormal.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasCredito()
        {
            bool Valido = true;

            try
            {
                // Same rule as ValidarCopiasNormal, applied to txtCopiasCredito.
                int opcion = Convert.ToInt32(txtCopiasCredito.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                // Only the message text and the box that gets focus differ between these
                // validators.
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS CREDITO");
                txtCopiasCredito.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasApartado()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopiasApartado.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS APARTADO");
                txtCopiasApartado.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasDomicilio()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopiasDomicilio.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS A DOMICILIO");
                txtCopiasDomicilio.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasDocNormal()
        {
            bool Valido = true;

            try
            {
                // From here the four letter-size boxes are checked, each with the same parse and
                // sign rule.
                int opcion = Convert.ToInt32(txtCopiasDocNormal.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS DOC NORMAL");
                txtCopiasDocNormal.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasDocCredito()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopiasDocCredito.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS DOC CREDITO");
                txtCopiasDocCredito.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasDocApartado()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopiasDocApartado.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS DOC APARTADO");
                txtCopiasDocApartado.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasDocDomicilio()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopiasDocDomicilio.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS DOC A DOMICILIO");
                txtCopiasDocDomicilio.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasTicketCancelado()
        {
            bool Valido = true;

            try
            {
                // Checks the box shown under VENTA CANCELADA.
                int opcion = Convert.ToInt32(txtCopTicketCancelado.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS TICKET CANCELADO");
                txtCopTicketCancelado.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasAbonoCredito()
        {
            bool Valido = true;

            try
            {
                // The three Abono validators check the middle column of the ticket group.
                int opcion = Convert.ToInt32(txtCopAboCredito.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS ABONO CREDITO");
                txtCopAboCredito.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasAbonoApartado()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopAboApartado.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS ABONO APARTADO");
                txtCopAboApartado.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasAbonoDomicilio()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopAboDomicilio.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS ABONO DOMICILIO");
                txtCopAboDomicilio.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasCorteEntradas()
        {
            bool Valido = true;

            try
            {
                // The five Corte validators check the right-hand column of the ticket group.
                int opcion = Convert.ToInt32(txtCopCorEntradas.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS CORTE ENTRADAS");
                txtCopCorEntradas.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasCorteRetiros()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopCorRetiros.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS CORTE RETIROS");
                txtCopCorRetiros.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasCorteRetirosBobeda()
        {
            bool Valido = true;

            try
            {
                // Checks txtCopCorRetirosBoveda, the box under CORTE RETIROS A BOVEDA.
                int opcion = Convert.ToInt32(txtCopCorRetirosBoveda.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS CORTE RETIROS BOVEDA");
                txtCopCorRetirosBoveda.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasCortePagoProveedor()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopCorPagoProveedor.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS CORTE PAGO PROVEEDOR");
                txtCopCorPagoProveedor.Focus();
            }

            return Valido;
        }

        private bool ValidarCopiasCorteValeasEmpleado()
        {
            bool Valido = true;

            try
            {
                int opcion = Convert.ToInt32(txtCopCorValeEmpleado.Text);

                if (opcion < 0)
                {
                    Valido = false;
                }
            }
            catch (FormatException)
            {
                Valido = false;
            }

            if (!Valido)
            {
                Alerta(TipoAlerta.Aviso, "IMPRESORAS", "INGRESAR COPIAS CORTE VALE A EMPLEADO");
                txtCopCorValeEmpleado.Focus();
            }

            return Valido;
        }

        private bool ValidarTodo()
        {
            // The checks run in on-screen order and stop at the first failure. The user then sees
            // one alert, and focus lands on the first bad box. Zero passes, so a document type can
            // be set to print no copies.
            bool ok = ValidarCopiasNormal();

            // Each later check runs only when every earlier one passed. A box after the first bad
            // one is not examined on that attempt.
            if (ok)
                ok = ValidarCopiasCredito();
            if (ok)
                ok = ValidarCopiasApartado();
            if (ok)
                ok = ValidarCopiasDomicilio();
            if (ok)
                ok = ValidarCopiasDocNormal();
            if (ok)
                ok = ValidarCopiasDocCredito();
            if (ok)
                ok = ValidarCopiasDocApartado();
            if (ok)
                ok = ValidarCopiasDocDomicilio();
            if (ok)
                ok = ValidarCopiasTicketCancelado();
            if (ok)
                ok = ValidarCopiasAbonoCredito();
            if (ok)
                ok = ValidarCopiasAbonoApartado();
            if (ok)
                ok = ValidarCopiasAbonoDomicilio();
            if (ok)
                ok = ValidarCopiasCorteEntradas();
            if (ok)
                ok = ValidarCopiasCorteRetiros();
            if (ok)
                ok = ValidarCopiasCorteRetirosBobeda();
            if (ok)
                ok = ValidarCopiasCortePagoProveedor();
            if (ok)
                ok = ValidarCopiasCorteValeasEmpleado();

            // The confirmation is asked only when every field is valid.
            if (ok == true)
            {
                // Asked only when every box passed its check, so a declined answer never follows a
                // warning alert in the same save attempt.
                Alerta(TipoAlerta.Pregunta, "IMPRESORAS", "DESEA CONTINUAR ?");
                // Alerta clears _Respuesta before each dialog. A true left over from an earlier
                // prompt cannot carry into this answer, so closing the dialog without accepting
                // counts as no.
                ok = _Respuesta;
            }

            // True means save. False covers both a bad box and a declined or dismissed
            // confirmation, and GuardarImpresoras handles both the same way by doing nothing.
            return ok;
        }

        /// <summary>
        /// Every alert is modal and owned by this form. The caller resumes only after it closes,
        /// and it is disposed on leaving the using block. _Respuesta is reset on every call,
        /// including plain notices.
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            _Respuesta = false;
            // The using block disposes the dialog even if ShowDialog throws.
            using (frmMessageBox frm = new frmMessageBox())
            {
                // Owning the dialog keeps it above this form while shown. It is released again
                // before disposal.
                this.AddOwnedForm(frm);
                // The type, title and message are set before ShowDialog, so they are in place when
                // the dialog opens.
                frm._Tipo = tipo;
                frm._Titulo = Titulo;
                frm._Mensaje = Mensaje;
                // Tells the dialog which window opened it.
                frm._Ventana = "frmImpresoraDuplicados";
                // Blocks until the dialog closes. Callers that read _Respuesta do so only after
                // this returns.
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }
        }

        /// <summary>
        /// Releases the designer components container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false when called from a finalizer. Managed members are then
            // left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases, so the form and its child controls are released after the
            // components container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two groups: ticket-printer boxes on the left and letter-size boxes on the
        /// right, each box starting at "1". It also sets KeyPreview, which the Page Down and Escape
        /// shortcuts depend on, and wires the Shown, KeyDown, combo and button events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImpresoraDuplicados));
            this.groupBox1 = new GroupBox();
            this.label20 = new Label();
            this.label7 = new Label();
            this.txtCopCorValeEmpleado = new TextBox();
            this.label19 = new Label();
            this.txtCopCorPagoProveedor = new TextBox();
            this.label18 = new Label();
            this.txtCopiasDomicilio = new TextBox();
            this.txtCopCorRetirosBoveda = new TextBox();
            this.label17 = new Label();
            this.txtCopiasNormal = new TextBox();
            this.txtCopCorRetiros = new TextBox();
            this.label16 = new Label();
            this.txtCopTicketCancelado = new TextBox();
            this.txtCopCorEntradas = new TextBox();
            this.label12 = new Label();
            this.label24 = new Label();
            this.txtCopAboDomicilio = new TextBox();
            this.label13 = new Label();
            this.label15 = new Label();
            this.txtCopAboApartado = new TextBox();
            this.label14 = new Label();
            this.txtCopiasCredito = new TextBox();
            this.txtCopAboCredito = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.txtCopiasApartado = new TextBox();
            this.label8 = new Label();
            this.txtCopiasDocDomicilio = new TextBox();
            this.label9 = new Label();
            this.txtCopiasDocApartado = new TextBox();
            this.label10 = new Label();
            this.txtCopiasDocCredito = new TextBox();
            this.label164 = new Label();
            this.txtCopiasDocNormal = new TextBox();
            this.label21 = new Label();
            this.groupBox7 = new GroupBox();
            this.cbSucursales = new ComboBox();
            this.label25 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.btnSalir = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnGuardar = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtCopCorValeEmpleado);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtCopCorPagoProveedor);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtCopiasDomicilio);
            this.groupBox1.Controls.Add(this.txtCopCorRetirosBoveda);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtCopiasNormal);
            this.groupBox1.Controls.Add(this.txtCopCorRetiros);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtCopTicketCancelado);
            this.groupBox1.Controls.Add(this.txtCopCorEntradas);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtCopAboDomicilio);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtCopAboApartado);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtCopiasCredito);
            this.groupBox1.Controls.Add(this.txtCopAboCredito);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCopiasApartado);
            this.groupBox1.Location = new Point(12, 172);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(500, 377);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(309, 261);
            this.label20.Name = "label20";
            this.label20.Size = new Size(150, 13);
            this.label20.TabIndex = 36;
            this.label20.Text = "CORTE VALES A EMPLEADOS";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(23, 261);
            this.label7.Name = "label7";
            this.label7.Size = new Size(109, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "VENTA A DOMICILIO";
            // 
            // txtCopCorValeEmpleado
            // 
            this.txtCopCorValeEmpleado.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopCorValeEmpleado.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopCorValeEmpleado.Location = new Point(309, 277);
            this.txtCopCorValeEmpleado.Name = "txtCopCorValeEmpleado";
            this.txtCopCorValeEmpleado.Size = new Size(100, 35);
            this.txtCopCorValeEmpleado.TabIndex = 35;
            this.txtCopCorValeEmpleado.Text = "1";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(309, 207);
            this.label19.Name = "label19";
            this.label19.Size = new Size(157, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "CORTE PAGOS A PROVEEDOR";
            // 
            // txtCopCorPagoProveedor
            // 
            this.txtCopCorPagoProveedor.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopCorPagoProveedor.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopCorPagoProveedor.Location = new Point(309, 223);
            this.txtCopCorPagoProveedor.Name = "txtCopCorPagoProveedor";
            this.txtCopCorPagoProveedor.Size = new Size(100, 35);
            this.txtCopCorPagoProveedor.TabIndex = 33;
            this.txtCopCorPagoProveedor.Text = "1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(309, 153);
            this.label18.Name = "label18";
            this.label18.Size = new Size(144, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "CORTE RETIROS A BOVEDA";
            // 
            // txtCopiasDomicilio
            // 
            this.txtCopiasDomicilio.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopiasDomicilio.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopiasDomicilio.Location = new Point(23, 277);
            this.txtCopiasDomicilio.Name = "txtCopiasDomicilio";
            this.txtCopiasDomicilio.Size = new Size(100, 35);
            this.txtCopiasDomicilio.TabIndex = 7;
            this.txtCopiasDomicilio.Text = "1";
            // 
            // txtCopCorRetirosBoveda
            // 
            this.txtCopCorRetirosBoveda.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopCorRetirosBoveda.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopCorRetirosBoveda.Location = new Point(309, 169);
            this.txtCopCorRetirosBoveda.Name = "txtCopCorRetirosBoveda";
            this.txtCopCorRetirosBoveda.Size = new Size(100, 35);
            this.txtCopCorRetirosBoveda.TabIndex = 31;
            this.txtCopCorRetirosBoveda.Text = "1";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(309, 99);
            this.label17.Name = "label17";
            this.label17.Size = new Size(87, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "CORTE RETIROS";
            // 
            // txtCopiasNormal
            // 
            this.txtCopiasNormal.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopiasNormal.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopiasNormal.Location = new Point(23, 61);
            this.txtCopiasNormal.Name = "txtCopiasNormal";
            this.txtCopiasNormal.Size = new Size(100, 35);
            this.txtCopiasNormal.TabIndex = 4;
            this.txtCopiasNormal.Text = "1";
            // 
            // txtCopCorRetiros
            // 
            this.txtCopCorRetiros.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopCorRetiros.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopCorRetiros.Location = new Point(309, 115);
            this.txtCopCorRetiros.Name = "txtCopCorRetiros";
            this.txtCopCorRetiros.Size = new Size(100, 35);
            this.txtCopCorRetiros.TabIndex = 29;
            this.txtCopCorRetiros.Text = "1";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(309, 45);
            this.label16.Name = "label16";
            this.label16.Size = new Size(98, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "CORTE ENTRADAS";
            // 
            // txtCopTicketCancelado
            // 
            this.txtCopTicketCancelado.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopTicketCancelado.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopTicketCancelado.Location = new Point(23, 115);
            this.txtCopTicketCancelado.Name = "txtCopTicketCancelado";
            this.txtCopTicketCancelado.Size = new Size(100, 35);
            this.txtCopTicketCancelado.TabIndex = 19;
            this.txtCopTicketCancelado.Text = "1";
            // 
            // txtCopCorEntradas
            // 
            this.txtCopCorEntradas.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopCorEntradas.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopCorEntradas.Location = new Point(309, 61);
            this.txtCopCorEntradas.Name = "txtCopCorEntradas";
            this.txtCopCorEntradas.Size = new Size(100, 35);
            this.txtCopCorEntradas.TabIndex = 27;
            this.txtCopCorEntradas.Text = "1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(169, 153);
            this.label12.Name = "label12";
            this.label12.Size = new Size(117, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "ABONO A DOMICILIO";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(23, 45);
            this.label24.Name = "label24";
            this.label24.Size = new Size(88, 13);
            this.label24.TabIndex = 15;
            this.label24.Text = "VENTA NORMAL";
            // 
            // txtCopAboDomicilio
            // 
            this.txtCopAboDomicilio.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopAboDomicilio.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopAboDomicilio.Location = new Point(169, 169);
            this.txtCopAboDomicilio.Name = "txtCopAboDomicilio";
            this.txtCopAboDomicilio.Size = new Size(100, 35);
            this.txtCopAboDomicilio.TabIndex = 22;
            this.txtCopAboDomicilio.Text = "1";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(169, 99);
            this.label13.Name = "label13";
            this.label13.Size = new Size(104, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "ABONO APARTADO";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(23, 99);
            this.label15.Name = "label15";
            this.label15.Size = new Size(104, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "VENTA CANCELADA";
            // 
            // txtCopAboApartado
            // 
            this.txtCopAboApartado.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopAboApartado.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopAboApartado.Location = new Point(169, 115);
            this.txtCopAboApartado.Name = "txtCopAboApartado";
            this.txtCopAboApartado.Size = new Size(100, 35);
            this.txtCopAboApartado.TabIndex = 21;
            this.txtCopAboApartado.Text = "1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(169, 45);
            this.label14.Name = "label14";
            this.label14.Size = new Size(94, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "ABONO CREDITO";
            // 
            // txtCopiasCredito
            // 
            this.txtCopiasCredito.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopiasCredito.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopiasCredito.Location = new Point(23, 169);
            this.txtCopiasCredito.Name = "txtCopiasCredito";
            this.txtCopiasCredito.Size = new Size(100, 35);
            this.txtCopiasCredito.TabIndex = 5;
            this.txtCopiasCredito.Text = "1";
            // 
            // txtCopAboCredito
            // 
            this.txtCopAboCredito.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopAboCredito.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopAboCredito.Location = new Point(169, 61);
            this.txtCopAboCredito.Name = "txtCopAboCredito";
            this.txtCopAboCredito.Size = new Size(100, 35);
            this.txtCopAboCredito.TabIndex = 20;
            this.txtCopAboCredito.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(23, 207);
            this.label6.Name = "label6";
            this.label6.Size = new Size(113, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "VENTA DE APARTADO";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(23, 153);
            this.label5.Name = "label5";
            this.label5.Size = new Size(96, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "VENTA A CREDITO";
            // 
            // txtCopiasApartado
            // 
            this.txtCopiasApartado.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopiasApartado.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopiasApartado.Location = new Point(23, 223);
            this.txtCopiasApartado.Name = "txtCopiasApartado";
            this.txtCopiasApartado.Size = new Size(100, 35);
            this.txtCopiasApartado.TabIndex = 6;
            this.txtCopiasApartado.Text = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(168, 207);
            this.label8.Name = "label8";
            this.label8.Size = new Size(109, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "VENTA A DOMICILIO";
            // 
            // txtCopiasDocDomicilio
            // 
            this.txtCopiasDocDomicilio.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopiasDocDomicilio.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopiasDocDomicilio.Location = new Point(168, 223);
            this.txtCopiasDocDomicilio.Name = "txtCopiasDocDomicilio";
            this.txtCopiasDocDomicilio.Size = new Size(100, 35);
            this.txtCopiasDocDomicilio.TabIndex = 25;
            this.txtCopiasDocDomicilio.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(168, 153);
            this.label9.Name = "label9";
            this.label9.Size = new Size(113, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "VENTA DE APARTADO";
            // 
            // txtCopiasDocApartado
            // 
            this.txtCopiasDocApartado.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopiasDocApartado.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopiasDocApartado.Location = new Point(168, 169);
            this.txtCopiasDocApartado.Name = "txtCopiasDocApartado";
            this.txtCopiasDocApartado.Size = new Size(100, 35);
            this.txtCopiasDocApartado.TabIndex = 24;
            this.txtCopiasDocApartado.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(168, 99);
            this.label10.Name = "label10";
            this.label10.Size = new Size(96, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "VENTA A CREDITO";
            // 
            // txtCopiasDocCredito
            // 
            this.txtCopiasDocCredito.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopiasDocCredito.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopiasDocCredito.Location = new Point(168, 115);
            this.txtCopiasDocCredito.Name = "txtCopiasDocCredito";
            this.txtCopiasDocCredito.Size = new Size(100, 35);
            this.txtCopiasDocCredito.TabIndex = 23;
            this.txtCopiasDocCredito.Text = "1";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new Point(168, 45);
            this.label164.Name = "label164";
            this.label164.Size = new Size(88, 13);
            this.label164.TabIndex = 28;
            this.label164.Text = "VENTA NORMAL";
            // 
            // txtCopiasDocNormal
            // 
            this.txtCopiasDocNormal.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopiasDocNormal.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopiasDocNormal.Location = new Point(168, 61);
            this.txtCopiasDocNormal.Name = "txtCopiasDocNormal";
            this.txtCopiasDocNormal.Size = new Size(100, 35);
            this.txtCopiasDocNormal.TabIndex = 22;
            this.txtCopiasDocNormal.Text = "1";
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Top;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = Color.Green;
            this.label21.Location = new Point(586, 152);
            this.label21.Name = "label21";
            this.label21.Size = new Size(310, 21);
            this.label21.TabIndex = 37;
            this.label21.Text = "COPIAS EN IMPRESORA TAMAÑO CARTA";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = AnchorStyles.Top;
            this.groupBox7.Controls.Add(this.cbSucursales);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new Point(12, 59);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(960, 80);
            this.groupBox7.TabIndex = 102;
            this.groupBox7.TabStop = false;
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = FlatStyle.Flat;
            this.cbSucursales.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
            this.cbSucursales.Location = new Point(13, 37);
            this.cbSucursales.Name = "cbSucursales";
            this.cbSucursales.Size = new Size(400, 33);
            this.cbSucursales.TabIndex = 95;
            this.cbSucursales.SelectedValueChanged += new EventHandler(this.CbSucursales_SelectedValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new Point(13, 21);
            this.label25.Name = "label25";
            this.label25.Size = new Size(61, 13);
            this.label25.TabIndex = 75;
            this.label25.Text = "SUCURSAL";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Green;
            this.label1.Location = new Point(127, 152);
            this.label1.Name = "label1";
            this.label1.Size = new Size(270, 21);
            this.label1.TabIndex = 38;
            this.label1.Text = "COPIAS EN IMPRESORA DE TICKETS";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.groupBox2.Controls.Add(this.txtCopiasDocNormal);
            this.groupBox2.Controls.Add(this.label164);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtCopiasDocCredito);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtCopiasDocApartado);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtCopiasDocDomicilio);
            this.groupBox2.Location = new Point(518, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(446, 377);
            this.groupBox2.TabIndex = 103;
            this.groupBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = Color.Gray;
            this.panel2.Location = new Point(148, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(130, 40);
            this.panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = FlatStyle.Flat;
            this.btnSalir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnSalir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new EventHandler(this.btnSalir_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 342;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Properties.Resources.guardar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD      GUARDAR";
            this.btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // frmImpresoraDuplicados
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpresoraDuplicados";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DUPLICADO DE IMPRESIONES";
            this.Shown += new EventHandler(this.FrmImpresoraDuplicados_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmImpresoraDuplicados_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
