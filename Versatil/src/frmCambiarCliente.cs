/*
 * A Windows Forms dialog that moves a ticket or a quote to a different customer and delivery
 * address. Before showing it, the caller sets the public properties: record id, folio, current
 * customer and address, branch, terminal, cloud flag and calling-window name. When shown, it
 * displays the folio and current address. The user picks a customer in frmClientes and can then
 * pick an address in frmClientesDirecciones; both pickers are read back through the static
 * claseTemporalv fields. Saving validates, asks for confirmation, runs the update chosen by
 * _Ventana and, for tickets, copies the new values onto the owning frmTickets.
 */
using ZalviVan;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;

namespace Versatil
{
    public class frmCambiarCliente : Form
    {
        /// <summary>
        /// Zero means no customer has been chosen yet; ValidarCliente blocks both saving and
        /// address selection while it stays zero.
        /// </summary>
        private int _idclientenuevo = 0;
        private string _clientenuevo = string.Empty;
        /// <summary>
        /// Seeded with the current address in Inicializar, then replaced by the new customer's
        /// favourite address or by one picked in the address dialog.
        /// </summary>
        private int _iddireccionnueva = 0;

        public int _Id { get; set; } = 0;
        public string _Folio { get; set; } = string.Empty;
        public int _IdClienteMaster { get; set; } = 0;
        public string _NombreClienteMaster { get; set; } = string.Empty;
        public int _IdDireccionMaster { get; set; } = 0;
        public int _IdSucursal { get; set; } = 0;
        public int _IdTerminal { get; set; } = 0;
        /// <summary>
        /// GuardarCliente sets this to false right before the confirmation alert and reads it right
        /// after, so the save goes ahead only if it is true by then.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        public bool _EsNube { get; set; } = false;
        /// <summary>
        /// Compared exactly against "frmTickets" and "frmCotizaciones" in both switches of
        /// GuardarCliente.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;

        private claseTicketsa ClassTic = new claseTicketsa();
        private claseCotizaciones ClassCot = new claseCotizaciones();
        private claseClientesaLocal ClassCtesLoc = new claseClientesaLocal();
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        /// <summary>
        /// CargarDireccion replaces this instance on every call, so LeerIdFavorita in
        /// SeleccionarCliente runs on whichever address was loaded last.
        /// </summary>
        private claseClientesDireccionesLocal ClassCtesDirLoc = new claseClientesDireccionesLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        private IContainer components = null;

        GroupBox groupBox1;
        Label label2;
        TextBox txtNuevaDireccion;
        Label lblNombreClienteMaster;
        Label label10;
        TextBox txtClienteNuevo;
        Panel panel2;
        PictureBox pictureBox2;
        Button btnSalir;
        Panel panel1;
        PictureBox pictureBox1;
        Button btnGuardar;
        Panel panel3;
        PictureBox pictureBox3;
        Button btnDirecciones;
        Panel panel4;
        PictureBox pictureBox4;
        Button btnClientes;
        GroupBox groupBox2;
        public frmCambiarCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus; Insert and F1
        /// both open the customer picker.
        /// </summary>
        private void frmCambiarCliente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    SeleccionarCliente();
                    break;
                case Keys.F1:
                    SeleccionarCliente();
                    break;
                case Keys.F2:
                    SeleccionarDireccion();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmCambiarCliente_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarCliente();
        }

        private void btnClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void btnDirecciones_Click(object sender, EventArgs e)
        {
            SeleccionarDireccion();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // Clears the shared selection flag when the dialog opens, before either picker has
            // been shown.
            claseTemporalv.Seleccionado = false;
            lblNombreClienteMaster.Text = _Folio + " | " + _NombreClienteMaster;
            // Starts the new address as the current one so the address box has content before any
            // customer is chosen.
            _iddireccionnueva = _IdDireccionMaster;
            txtNuevaDireccion.Text = CargarDireccion(_IdDireccionMaster);
        }

        private void SeleccionarCliente()
        {
            // The previous choice is wiped first, so if the picker returns with no selection, no
            // customer is set and saving is refused.
            _idclientenuevo = 0;
            _clientenuevo = string.Empty;
            txtClienteNuevo.Clear();
            txtNuevaDireccion.Clear();

            using (frmClientes ven = new frmClientes())
            {
                ven._Seleccionar = true;
                ven.ShowDialog();
            }

            // The picker reports its choice only through claseTemporalv; the address then defaults
            // to that customer's favourite.
            if (claseTemporalv.Seleccionado)
            {
                _idclientenuevo = claseTemporalv.IdCliente;
                _clientenuevo = claseTemporalv.Cliente;
                txtClienteNuevo.Text = claseTemporalv.Cliente;
                _iddireccionnueva = ClassCtesDirLoc.LeerIdFavorita(_idclientenuevo);
                txtNuevaDireccion.Text = CargarDireccion(_iddireccionnueva);
            }
        }

        /// <summary>
        /// Returns true only when a customer id other than zero has been chosen; otherwise it shows
        /// an error alert.
        /// </summary>
        private bool ValidarCliente()
        {
            bool respuesta = true;

            if (_idclientenuevo == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CLIENTES", "SELECCIONAR CLIENTE");
                respuesta = false;
            }

            return respuesta;
        }

        /// <summary>
        /// Runs three stages, each gated on the same flag: validation, user confirmation, then the
        /// database update. A false at any stage skips the rest, and the form stays open.
        /// </summary>
        private void GuardarCliente()
        {
            bool respuesta = ValidarCliente();

            if (respuesta == true)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "CLIENTES", "DESEA CONTINUAR ?", this);
                respuesta = _Respuesta;
            }

            if (respuesta == true)
            {
                // Tickets go to the cloud class or the local class depending on _EsNube, and pass
                // terminal and address id; quotes pass the customer name instead, with no terminal
                // or address.
                switch (_Ventana)
                {
                    case "frmTickets":
                        if (_EsNube == true)
                        {
                            respuesta = ClassTic.UpdateTicketCliente(_Id, _IdSucursal, _IdTerminal, _idclientenuevo, _iddireccionnueva);
                        }
                        else
                        {
                            respuesta = ClassTicLoc.UpdateTicketCliente(_Id, _IdSucursal, _IdTerminal, _idclientenuevo, _iddireccionnueva);
                        }
                        break;

                    case "frmCotizaciones":
                        respuesta = ClassCot.UpdateCotizacionCliente(_Id, _IdSucursal, _idclientenuevo, _clientenuevo);
                        break;
                }

            }

            if (respuesta == true)
            {
                // For tickets, Owner is cast to frmTickets, so the caller must show this form with
                // a frmTickets owner. The chosen id, name and address are written back, and
                // _Respuesta is set to true.
                switch (_Ventana)
                {
                    case "frmTickets":
                        frmTickets ap = (frmTickets)Owner;
                        ap._Respuesta = true;
                        ap._IdCliente = _idclientenuevo;
                        ap._Cliente = _clientenuevo;
                        ap._IdDireccion = _iddireccionnueva;
                        break;
                    case "frmCotizaciones":
                        break;
                }
                
                ClassAv.Alerta(TipoAlerta.Info, "CLIENTES", "CLIENTE CAMBIADO");
                Close();
            }
        }

        /// <summary>
        /// Needs a customer first; the address picker is filtered by that customer's id and name.
        /// If nothing is picked, the current address is kept.
        /// </summary>
        private void SeleccionarDireccion()
        {
            bool respuesta = ValidarCliente();

            if (respuesta == true )
            {
                using (frmClientesDirecciones ven = new frmClientesDirecciones())
                {
                    ven._Seleccionar = true;
                    ven._IdCliente = _idclientenuevo;
                    ven._Cliente = _clientenuevo;
                    ven.ShowDialog();
                }

                if (claseTemporalv.Seleccionado)
                {
                    _iddireccionnueva = claseTemporalv.IdDireccion;

                    txtNuevaDireccion.Text = CargarDireccion(_iddireccionnueva);
                }
            }

        }

        /// <summary>
        /// Loads the address by id, then the customer who owns it, and builds two lines of text:
        /// street, outer number, inner number and neighbourhood, then municipality and phones.
        /// Example: Telefono "555" and an empty Celular give tels "555"; with Celular "777" as
        /// well, tels is "555 777"; with only Celular, tels is " 777".
        /// </summary>
        private string CargarDireccion(int iddireccion)
        {
            ClassCtesDirLoc = new claseClientesDireccionesLocal(iddireccion);
            ClassCtesLoc = new claseClientesaLocal(ClassCtesDirLoc.IdCliente);
            
            string tels = string.Empty;
            if (ClassCtesLoc.Telefono.Trim().Length > 0)
            {
                tels = ClassCtesLoc.Telefono;
            }
            if (ClassCtesLoc.Celular.Trim().Length > 0)
            {
                tels = tels +" "+ ClassCtesLoc.Celular;
            }

            string direccion = ClassCtesDirLoc.Calle + " " + ClassCtesDirLoc.Numext + " " + ClassCtesDirLoc.Numint + " " + ClassCtesDirLoc.Colonia;
            direccion = direccion + Environment.NewLine + ClassCtesDirLoc.Municipio +" "+ tels;

            return direccion;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one toolbar button as a bordered 130x40 panel. It holds a 40x40 centred icon at
        /// the left and a flat 90-wide button at x=40, whose Click is wired to the given handler.
        /// </summary>
        private void ConfigurarBoton(Panel panel, PictureBox imagen, Button boton, Image icono, string texto, Point ubicacion, int tabIndex, EventHandler click)
        {
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Controls.Add(imagen);
            panel.Controls.Add(boton);
            panel.ForeColor = Color.Gray;
            panel.Location = ubicacion;
            panel.Name = panel.Name;
            panel.Size = new Size(130, 40);
            panel.TabIndex = tabIndex;

            imagen.ErrorImage = null;
            imagen.Image = icono;
            imagen.InitialImage = null;
            imagen.Location = new Point(0, 0);
            imagen.Size = new Size(40, 40);
            imagen.SizeMode = PictureBoxSizeMode.CenterImage;
            imagen.TabIndex = 338;
            imagen.TabStop = false;

            boton.Cursor = Cursors.Hand;
            boton.FlatAppearance.BorderColor = Color.Gray;
            boton.FlatAppearance.BorderSize = 0;
            boton.FlatStyle = FlatStyle.Flat;
            boton.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            boton.ForeColor = Color.FromArgb(64, 64, 64);
            boton.ImageAlign = ContentAlignment.MiddleLeft;
            boton.Location = new Point(40, 0);
            boton.Size = new Size(90, 40);
            boton.TabIndex = 338;
            boton.Text = texto;
            boton.TextAlign = ContentAlignment.MiddleLeft;
            boton.UseVisualStyleBackColor = true;
            boton.Click += click;
        }

        /// <summary>
        /// Creates every control, suspending layout until all properties are set. It registers the
        /// Shown and KeyDown handlers that drive the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCambiarCliente));
            groupBox1 = new GroupBox();
            label2 = new Label();
            txtNuevaDireccion = new TextBox();
            lblNombreClienteMaster = new Label();
            label10 = new Label();
            txtClienteNuevo = new TextBox();
            panel2 = new Panel();
            pictureBox2 = new PictureBox();
            btnSalir = new Button();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            btnGuardar = new Button();
            panel3 = new Panel();
            pictureBox3 = new PictureBox();
            btnDirecciones = new Button();
            panel4 = new Panel();
            pictureBox4 = new PictureBox();
            btnClientes = new Button();
            groupBox2 = new GroupBox();
            groupBox1.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)pictureBox3).BeginInit();
            panel4.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();

            // groupBox1
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtNuevaDireccion);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(txtClienteNuevo);
            groupBox1.Location = new Point(12, 105);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(760, 244);
            groupBox1.TabIndex = 53;
            groupBox1.TabStop = false;

            // label2
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(15, 77);
            label2.Name = "label2";
            label2.Size = new Size(122, 17);
            label2.TabIndex = 18;
            label2.Text = "NUEVA DIRECCION";

            // txtNuevaDireccion
            txtNuevaDireccion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNuevaDireccion.Location = new Point(15, 97);
            txtNuevaDireccion.Multiline = true;
            txtNuevaDireccion.Name = "txtNuevaDireccion";
            txtNuevaDireccion.ReadOnly = true;
            txtNuevaDireccion.Size = new Size(727, 137);
            txtNuevaDireccion.TabIndex = 17;
            txtNuevaDireccion.TabStop = false;

            // lblNombreClienteMaster
            lblNombreClienteMaster.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblNombreClienteMaster.AutoEllipsis = true;
            lblNombreClienteMaster.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNombreClienteMaster.ForeColor = Color.Green;
            lblNombreClienteMaster.Location = new Point(5, 7);
            lblNombreClienteMaster.Name = "lblNombreClienteMaster";
            lblNombreClienteMaster.Size = new Size(749, 30);
            lblNombreClienteMaster.TabIndex = 11;
            lblNombreClienteMaster.Text = "FOLIO";

            // label10
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.Location = new Point(15, 16);
            label10.Name = "label10";
            label10.Size = new Size(105, 17);
            label10.TabIndex = 10;
            label10.Text = "NUEVO CLIENTE";

            // txtClienteNuevo
            txtClienteNuevo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtClienteNuevo.Location = new Point(15, 36);
            txtClienteNuevo.Name = "txtClienteNuevo";
            txtClienteNuevo.ReadOnly = true;
            txtClienteNuevo.Size = new Size(727, 33);
            txtClienteNuevo.TabIndex = 1;
            txtClienteNuevo.TabStop = false;

            // button panels
            panel2.Name = "panel2";
            pictureBox2.Name = "pictureBox2";
            btnSalir.Name = "btnSalir";
            ConfigurarBoton(panel2, pictureBox2, btnSalir, Resources.salir32, "ESC          SALIR", new Point(422, 12), 343, btnSalir_Click);

            panel1.Name = "panel1";
            pictureBox1.Name = "pictureBox1";
            btnGuardar.Name = "btnGuardar";
            ConfigurarBoton(panel1, pictureBox1, btnGuardar, Resources.guardar32, "PD      GUARDAR", new Point(12, 12), 342, btnGuardar_Click);

            panel3.Name = "panel3";
            pictureBox3.Name = "pictureBox3";
            btnDirecciones.Name = "btnDirecciones";
            ConfigurarBoton(panel3, pictureBox3, btnDirecciones, Resources.direccion32, "F2 DIRECCIONES", new Point(285, 12), 345, btnDirecciones_Click);

            panel4.Name = "panel4";
            pictureBox4.Name = "pictureBox4";
            btnClientes.Name = "btnClientes";
            ConfigurarBoton(panel4, pictureBox4, btnClientes, Resources.cliente32, "F1      CLIENTES", new Point(149, 12), 344, btnClientes_Click);

            // groupBox2
            groupBox2.Controls.Add(lblNombreClienteMaster);
            groupBox2.Location = new Point(12, 59);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(760, 40);
            groupBox2.TabIndex = 346;
            groupBox2.TabStop = false;

            // frmCambiarCliente
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 361);
            Controls.Add(groupBox2);
            Controls.Add(panel3);
            Controls.Add(panel4);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCambiarCliente";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CAMBIAR CLIENTE";
            Shown += frmCambiarCliente_Shown;
            KeyDown += frmCambiarCliente_KeyDown;

            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            panel3.ResumeLayout(false);
            ((ISupportInitialize)pictureBox3).EndInit();
            panel4.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
