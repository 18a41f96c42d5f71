using System;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil;

public partial class frmAmbienteVentas : Form
{
    private void InitializeComponentPart2()
    {
        //
        // label106
        //
        this.label106.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label106.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label106.Location = new System.Drawing.Point(22, 504);
        this.label106.Name = "label106";
        this.label106.Size = new System.Drawing.Size(60, 17);
        this.label106.TabIndex = 1016;
        this.label106.Text = "ACTIVAR";
        //
        // label105
        //
        this.label105.AutoSize = true;
        this.label105.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label105.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label105.Location = new System.Drawing.Point(411, 656);
        this.label105.Name = "label105";
        this.label105.Size = new System.Drawing.Size(64, 17);
        this.label105.TabIndex = 1015;
        this.label105.Text = "CLIENTES";
        //
        // pbActivarTallasyColores
        //
        this.pbActivarTallasyColores.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbActivarTallasyColores.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbActivarTallasyColores.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbActivarTallasyColores.ErrorImage = null;
        this.pbActivarTallasyColores.InitialImage = null;
        this.pbActivarTallasyColores.Location = new System.Drawing.Point(22, 638);
        this.pbActivarTallasyColores.Name = "pbActivarTallasyColores";
        this.pbActivarTallasyColores.Size = new System.Drawing.Size(32, 32);
        this.pbActivarTallasyColores.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbActivarTallasyColores.TabIndex = 1013;
        this.pbActivarTallasyColores.TabStop = false;
        this.pbActivarTallasyColores.Click += new System.EventHandler(this.pbActivarTallasyColores_Click);
        //
        // label104
        //
        this.label104.AutoSize = true;
        this.label104.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label104.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label104.Location = new System.Drawing.Point(60, 646);
        this.label104.Name = "label104";
        this.label104.Size = new System.Drawing.Size(120, 17);
        this.label104.TabIndex = 1014;
        this.label104.Text = "TALLAS Y COLORES";
        //
        // pbRestarConMenos
        //
        this.pbRestarConMenos.BackgroundImage = Properties.Resources.rad32;
        this.pbRestarConMenos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbRestarConMenos.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbRestarConMenos.ErrorImage = null;
        this.pbRestarConMenos.InitialImage = null;
        this.pbRestarConMenos.Location = new System.Drawing.Point(656, 74);
        this.pbRestarConMenos.Name = "pbRestarConMenos";
        this.pbRestarConMenos.Size = new System.Drawing.Size(32, 32);
        this.pbRestarConMenos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbRestarConMenos.TabIndex = 1009;
        this.pbRestarConMenos.TabStop = false;
        this.pbRestarConMenos.Click += new System.EventHandler(this.pbRestarConMenos_Click);
        //
        // label98
        //
        this.label98.AutoSize = true;
        this.label98.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label98.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label98.Location = new System.Drawing.Point(694, 82);
        this.label98.Name = "label98";
        this.label98.Size = new System.Drawing.Size(133, 17);
        this.label98.TabIndex = 1010;
        this.label98.Text = "RESTAR CON TECLA -";
        //
        // pbBorrarConMenos
        //
        this.pbBorrarConMenos.BackgroundImage = Properties.Resources.rad32;
        this.pbBorrarConMenos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbBorrarConMenos.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbBorrarConMenos.ErrorImage = null;
        this.pbBorrarConMenos.InitialImage = null;
        this.pbBorrarConMenos.Location = new System.Drawing.Point(656, 112);
        this.pbBorrarConMenos.Name = "pbBorrarConMenos";
        this.pbBorrarConMenos.Size = new System.Drawing.Size(32, 32);
        this.pbBorrarConMenos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbBorrarConMenos.TabIndex = 1007;
        this.pbBorrarConMenos.TabStop = false;
        this.pbBorrarConMenos.Click += new System.EventHandler(this.pbBorrarConMenos_Click);
        //
        // label99
        //
        this.label99.AutoSize = true;
        this.label99.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label99.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label99.Location = new System.Drawing.Point(694, 120);
        this.label99.Name = "label99";
        this.label99.Size = new System.Drawing.Size(138, 17);
        this.label99.TabIndex = 1008;
        this.label99.Text = "BORRAR CON TECLA -";
        //
        // label100
        //
        this.label100.AutoSize = true;
        this.label100.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label100.Location = new System.Drawing.Point(656, 16);
        this.label100.Name = "label100";
        this.label100.Size = new System.Drawing.Size(120, 17);
        this.label100.TabIndex = 1006;
        this.label100.Text = "TECLA MENOS [ - ]";
        //
        // pbValidarFechaCorteZ
        //
        this.pbValidarFechaCorteZ.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbValidarFechaCorteZ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbValidarFechaCorteZ.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbValidarFechaCorteZ.ErrorImage = null;
        this.pbValidarFechaCorteZ.InitialImage = null;
        this.pbValidarFechaCorteZ.Location = new System.Drawing.Point(692, 752);
        this.pbValidarFechaCorteZ.Name = "pbValidarFechaCorteZ";
        this.pbValidarFechaCorteZ.Size = new System.Drawing.Size(32, 32);
        this.pbValidarFechaCorteZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbValidarFechaCorteZ.TabIndex = 1004;
        this.pbValidarFechaCorteZ.TabStop = false;
        this.pbValidarFechaCorteZ.Click += new System.EventHandler(this.pbValidarFechaCorteZ_Click);
        //
        // label97
        //
        this.label97.AutoSize = true;
        this.label97.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label97.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label97.Location = new System.Drawing.Point(730, 760);
        this.label97.Name = "label97";
        this.label97.Size = new System.Drawing.Size(100, 17);
        this.label97.TabIndex = 1005;
        this.label97.Text = "FECHA CORTE Z";
        //
        // pbActivarRecetaMedica
        //
        this.pbActivarRecetaMedica.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbActivarRecetaMedica.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbActivarRecetaMedica.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbActivarRecetaMedica.ErrorImage = null;
        this.pbActivarRecetaMedica.InitialImage = null;
        this.pbActivarRecetaMedica.Location = new System.Drawing.Point(22, 600);
        this.pbActivarRecetaMedica.Name = "pbActivarRecetaMedica";
        this.pbActivarRecetaMedica.Size = new System.Drawing.Size(32, 32);
        this.pbActivarRecetaMedica.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbActivarRecetaMedica.TabIndex = 1002;
        this.pbActivarRecetaMedica.TabStop = false;
        this.pbActivarRecetaMedica.Click += new System.EventHandler(this.pbActivarRecetaMedica_Click);
        //
        // label5
        //
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label5.Location = new System.Drawing.Point(60, 608);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(103, 17);
        this.label5.TabIndex = 1003;
        this.label5.Text = "RECETA MEDICA";
        //
        // pbActivarLotes
        //
        this.pbActivarLotes.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbActivarLotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbActivarLotes.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbActivarLotes.ErrorImage = null;
        this.pbActivarLotes.InitialImage = null;
        this.pbActivarLotes.Location = new System.Drawing.Point(22, 562);
        this.pbActivarLotes.Name = "pbActivarLotes";
        this.pbActivarLotes.Size = new System.Drawing.Size(32, 32);
        this.pbActivarLotes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbActivarLotes.TabIndex = 1000;
        this.pbActivarLotes.TabStop = false;
        this.pbActivarLotes.Click += new System.EventHandler(this.pbActivarLotes_Click);
        //
        // label90
        //
        this.label90.AutoSize = true;
        this.label90.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label90.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label90.Location = new System.Drawing.Point(60, 570);
        this.label90.Name = "label90";
        this.label90.Size = new System.Drawing.Size(130, 17);
        this.label90.TabIndex = 1001;
        this.label90.Text = "LOTES Y CADUCIDAD";
        //
        // pbCteHabilitarNombre
        //
        this.pbCteHabilitarNombre.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbCteHabilitarNombre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbCteHabilitarNombre.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbCteHabilitarNombre.ErrorImage = null;
        this.pbCteHabilitarNombre.InitialImage = null;
        this.pbCteHabilitarNombre.Location = new System.Drawing.Point(411, 752);
        this.pbCteHabilitarNombre.Name = "pbCteHabilitarNombre";
        this.pbCteHabilitarNombre.Size = new System.Drawing.Size(32, 32);
        this.pbCteHabilitarNombre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbCteHabilitarNombre.TabIndex = 998;
        this.pbCteHabilitarNombre.TabStop = false;
        this.pbCteHabilitarNombre.Click += new System.EventHandler(this.pbCteHabilitarNombre_Click);
        //
        // label83
        //
        this.label83.AutoSize = true;
        this.label83.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label83.Location = new System.Drawing.Point(449, 760);
        this.label83.Name = "label83";
        this.label83.Size = new System.Drawing.Size(124, 17);
        this.label83.TabIndex = 999;
        this.label83.Text = "HABILITAR NOMBRE";
        //
        // pbCteHabilitarNumero
        //
        this.pbCteHabilitarNumero.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbCteHabilitarNumero.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbCteHabilitarNumero.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbCteHabilitarNumero.ErrorImage = null;
        this.pbCteHabilitarNumero.InitialImage = null;
        this.pbCteHabilitarNumero.Location = new System.Drawing.Point(411, 714);
        this.pbCteHabilitarNumero.Name = "pbCteHabilitarNumero";
        this.pbCteHabilitarNumero.Size = new System.Drawing.Size(32, 32);
        this.pbCteHabilitarNumero.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbCteHabilitarNumero.TabIndex = 996;
        this.pbCteHabilitarNumero.TabStop = false;
        this.pbCteHabilitarNumero.Click += new System.EventHandler(this.pbCteHabilitarNumero_Click);
        //
        // label82
        //
        this.label82.AutoSize = true;
        this.label82.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label82.Location = new System.Drawing.Point(449, 722);
        this.label82.Name = "label82";
        this.label82.Size = new System.Drawing.Size(126, 17);
        this.label82.TabIndex = 997;
        this.label82.Text = "HABILITAR NUMERO";
        //
        // pbRadIniciarImagenes
        //
        this.pbRadIniciarImagenes.BackgroundImage = Properties.Resources.rad32;
        this.pbRadIniciarImagenes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbRadIniciarImagenes.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbRadIniciarImagenes.ErrorImage = null;
        this.pbRadIniciarImagenes.InitialImage = null;
        this.pbRadIniciarImagenes.Location = new System.Drawing.Point(411, 524);
        this.pbRadIniciarImagenes.Name = "pbRadIniciarImagenes";
        this.pbRadIniciarImagenes.Size = new System.Drawing.Size(32, 32);
        this.pbRadIniciarImagenes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbRadIniciarImagenes.TabIndex = 990;
        this.pbRadIniciarImagenes.TabStop = false;
        this.pbRadIniciarImagenes.Click += new System.EventHandler(this.pbRadIniciarImagenes_Click);
        //
        // label77
        //
        this.label77.AutoSize = true;
        this.label77.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label77.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label77.Location = new System.Drawing.Point(411, 504);
        this.label77.Name = "label77";
        this.label77.Size = new System.Drawing.Size(220, 17);
        this.label77.TabIndex = 989;
        this.label77.Text = "AL INICIAR LA VENTANA DE VENTA";
        //
        // pbMostrarListPaqTeclaMas
        //
        this.pbMostrarListPaqTeclaMas.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbMostrarListPaqTeclaMas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbMostrarListPaqTeclaMas.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbMostrarListPaqTeclaMas.ErrorImage = null;
        this.pbMostrarListPaqTeclaMas.InitialImage = null;
        this.pbMostrarListPaqTeclaMas.Location = new System.Drawing.Point(411, 150);
        this.pbMostrarListPaqTeclaMas.Name = "pbMostrarListPaqTeclaMas";
        this.pbMostrarListPaqTeclaMas.Size = new System.Drawing.Size(32, 32);
        this.pbMostrarListPaqTeclaMas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbMostrarListPaqTeclaMas.TabIndex = 979;
        this.pbMostrarListPaqTeclaMas.TabStop = false;
        this.pbMostrarListPaqTeclaMas.Click += new System.EventHandler(this.pbMostrarListPaqTeclaMas_Click);
        //
        // pbPedirAperturaCaja
        //
        this.pbPedirAperturaCaja.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbPedirAperturaCaja.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbPedirAperturaCaja.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbPedirAperturaCaja.ErrorImage = null;
        this.pbPedirAperturaCaja.InitialImage = null;
        this.pbPedirAperturaCaja.Location = new System.Drawing.Point(22, 36);
        this.pbPedirAperturaCaja.Name = "pbPedirAperturaCaja";
        this.pbPedirAperturaCaja.Size = new System.Drawing.Size(32, 32);
        this.pbPedirAperturaCaja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbPedirAperturaCaja.TabIndex = 272;
        this.pbPedirAperturaCaja.TabStop = false;
        this.pbPedirAperturaCaja.Click += new System.EventHandler(this.pbPedirAperturaCaja_Click);
        //
        // label78
        //
        this.label78.AutoSize = true;
        this.label78.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label78.Location = new System.Drawing.Point(449, 532);
        this.label78.Name = "label78";
        this.label78.Size = new System.Drawing.Size(138, 17);
        this.label78.TabIndex = 991;
        this.label78.Text = "MOSTRAR: IMAGENES";
        //
        // label13
        //
        this.label13.AutoSize = true;
        this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label13.Location = new System.Drawing.Point(730, 684);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(76, 17);
        this.label13.TabIndex = 256;
        this.label13.Text = "EXISTENCIA";
        //
        // label66
        //
        this.label66.AutoSize = true;
        this.label66.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label66.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label66.Location = new System.Drawing.Point(449, 158);
        this.label66.Name = "label66";
        this.label66.Size = new System.Drawing.Size(284, 17);
        this.label66.TabIndex = 980;
        this.label66.Text = "SI ARTICULO TIENE PAQUETES: MOSTRAR LISTA";
        //
        // pbRadIniciarVendedor
        //
        this.pbRadIniciarVendedor.BackgroundImage = Properties.Resources.rad32;
        this.pbRadIniciarVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbRadIniciarVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbRadIniciarVendedor.ErrorImage = null;
        this.pbRadIniciarVendedor.InitialImage = null;
        this.pbRadIniciarVendedor.Location = new System.Drawing.Point(411, 562);
        this.pbRadIniciarVendedor.Name = "pbRadIniciarVendedor";
        this.pbRadIniciarVendedor.Size = new System.Drawing.Size(32, 32);
        this.pbRadIniciarVendedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbRadIniciarVendedor.TabIndex = 992;
        this.pbRadIniciarVendedor.TabStop = false;
        this.pbRadIniciarVendedor.Click += new System.EventHandler(this.pbRadIniciarVendedor_Click);
        //
        // label18
        //
        this.label18.AutoSize = true;
        this.label18.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label18.Location = new System.Drawing.Point(692, 504);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(140, 17);
        this.label18.TabIndex = 268;
        this.label18.Text = "RECIBOS PENDIENTES";
        //
        // cbAbonarAcuentaOrden
        //
        this.cbAbonarAcuentaOrden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbAbonarAcuentaOrden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cbAbonarAcuentaOrden.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbAbonarAcuentaOrden.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.cbAbonarAcuentaOrden.FormattingEnabled = true;
        this.cbAbonarAcuentaOrden.Items.AddRange(new object[] {
            "FECHA MENOR",
            "FECHA MAYOR",
            "TOTAL MENOR",
            "TOTAL MAYOR"});
        this.cbAbonarAcuentaOrden.Location = new System.Drawing.Point(656, 343);
        this.cbAbonarAcuentaOrden.Name = "cbAbonarAcuentaOrden";
        this.cbAbonarAcuentaOrden.Size = new System.Drawing.Size(227, 29);
        this.cbAbonarAcuentaOrden.TabIndex = 964;
        //
        // label79
        //
        this.label79.AutoSize = true;
        this.label79.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label79.Location = new System.Drawing.Point(449, 570);
        this.label79.Name = "label79";
        this.label79.Size = new System.Drawing.Size(143, 17);
        this.label79.TabIndex = 993;
        this.label79.Text = "MOSTRAR: VENDEDOR";
        //
        // pbRadIniciarComentarios
        //
        this.pbRadIniciarComentarios.BackgroundImage = Properties.Resources.rad32;
        this.pbRadIniciarComentarios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbRadIniciarComentarios.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbRadIniciarComentarios.ErrorImage = null;
        this.pbRadIniciarComentarios.InitialImage = null;
        this.pbRadIniciarComentarios.Location = new System.Drawing.Point(411, 600);
        this.pbRadIniciarComentarios.Name = "pbRadIniciarComentarios";
        this.pbRadIniciarComentarios.Size = new System.Drawing.Size(32, 32);
        this.pbRadIniciarComentarios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbRadIniciarComentarios.TabIndex = 994;
        this.pbRadIniciarComentarios.TabStop = false;
        this.pbRadIniciarComentarios.Click += new System.EventHandler(this.pbRadIniciarComentarios_Click);
        //
        // label59
        //
        this.label59.AutoSize = true;
        this.label59.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label59.Location = new System.Drawing.Point(656, 327);
        this.label59.Name = "label59";
        this.label59.Size = new System.Drawing.Size(207, 13);
        this.label59.TabIndex = 963;
        this.label59.Text = "AL ABONAR A CUENTA PAGAR PRIMERO";
        //
        // label80
        //
        this.label80.AutoSize = true;
        this.label80.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label80.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label80.Location = new System.Drawing.Point(449, 608);
        this.label80.Name = "label80";
        this.label80.Size = new System.Drawing.Size(164, 17);
        this.label80.TabIndex = 995;
        this.label80.Text = "MOSTRAR: COMENTARIOS";
        //
        // pbCPPedirReferencia
        //
        this.pbCPPedirReferencia.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbCPPedirReferencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbCPPedirReferencia.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbCPPedirReferencia.ErrorImage = null;
        this.pbCPPedirReferencia.InitialImage = null;
        this.pbCPPedirReferencia.Location = new System.Drawing.Point(692, 524);
        this.pbCPPedirReferencia.Name = "pbCPPedirReferencia";
        this.pbCPPedirReferencia.Size = new System.Drawing.Size(32, 32);
        this.pbCPPedirReferencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbCPPedirReferencia.TabIndex = 283;
        this.pbCPPedirReferencia.TabStop = false;
        this.pbCPPedirReferencia.Click += new System.EventHandler(PbCPPedirReferencia_Click);
        //
        // label64
        //
        this.label64.AutoSize = true;
        this.label64.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label64.Location = new System.Drawing.Point(411, 206);
        this.label64.Name = "label64";
        this.label64.Size = new System.Drawing.Size(129, 17);
        this.label64.TabIndex = 976;
        this.label64.Text = "BUSCAR ARTICULOS";
        //
        // label22
        //
        this.label22.AutoSize = true;
        this.label22.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label22.Location = new System.Drawing.Point(730, 532);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(118, 17);
        this.label22.TabIndex = 284;
        this.label22.Text = "PEDIR REFERENCIA";
        //
        // label19
        //
        this.label19.AutoSize = true;
        this.label19.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label19.Location = new System.Drawing.Point(60, 44);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(161, 17);
        this.label19.TabIndex = 273;
        this.label19.Text = "PEDIR APERTURA DE CAJA";
        //
        // txtPrecioBoleto
        //
        this.txtPrecioBoleto.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtPrecioBoleto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.txtPrecioBoleto.Location = new System.Drawing.Point(783, 281);
        this.txtPrecioBoleto.Name = "txtPrecioBoleto";
        this.txtPrecioBoleto.Size = new System.Drawing.Size(100, 25);
        this.txtPrecioBoleto.TabIndex = 311;
        //
        // pbCteCargarPrecio
        //
        this.pbCteCargarPrecio.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbCteCargarPrecio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbCteCargarPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbCteCargarPrecio.ErrorImage = null;
        this.pbCteCargarPrecio.InitialImage = null;
        this.pbCteCargarPrecio.Location = new System.Drawing.Point(411, 676);
        this.pbCteCargarPrecio.Name = "pbCteCargarPrecio";
        this.pbCteCargarPrecio.Size = new System.Drawing.Size(32, 32);
        this.pbCteCargarPrecio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbCteCargarPrecio.TabIndex = 303;
        this.pbCteCargarPrecio.TabStop = false;
        this.pbCteCargarPrecio.Click += new System.EventHandler(this.pbCargarPrecioCte_Click);
        //
        // label55
        //
        this.label55.AutoSize = true;
        this.label55.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label55.Location = new System.Drawing.Point(656, 203);
        this.label55.Name = "label55";
        this.label55.Size = new System.Drawing.Size(84, 17);
        this.label55.TabIndex = 959;
        this.label55.Text = "CREDENCIAL";
        //
        // pbSumarConMas
        //
        this.pbSumarConMas.BackgroundImage = Properties.Resources.rad32;
        this.pbSumarConMas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbSumarConMas.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbSumarConMas.ErrorImage = null;
        this.pbSumarConMas.InitialImage = null;
        this.pbSumarConMas.Location = new System.Drawing.Point(411, 74);
        this.pbSumarConMas.Name = "pbSumarConMas";
        this.pbSumarConMas.Size = new System.Drawing.Size(32, 32);
        this.pbSumarConMas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbSumarConMas.TabIndex = 977;
        this.pbSumarConMas.TabStop = false;
        this.pbSumarConMas.Click += new System.EventHandler(this.pbSumarConMas_Click);
        //
        // label36
        //
        this.label36.AutoSize = true;
        this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label36.Location = new System.Drawing.Point(783, 265);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(88, 13);
        this.label36.TabIndex = 310;
        this.label36.Text = "PRECIO BOLETO";
        //
        // label32
        //
        this.label32.AutoSize = true;
        this.label32.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label32.Location = new System.Drawing.Point(449, 684);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(104, 17);
        this.label32.TabIndex = 304;
        this.label32.Text = "CARGAR PRECIO";
        //
        // txtPrecioCredencial
        //
        this.txtPrecioCredencial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtPrecioCredencial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.txtPrecioCredencial.Location = new System.Drawing.Point(656, 281);
        this.txtPrecioCredencial.Name = "txtPrecioCredencial";
        this.txtPrecioCredencial.Size = new System.Drawing.Size(100, 25);
        this.txtPrecioCredencial.TabIndex = 309;
        //
        // label65
        //
        this.label65.AutoSize = true;
        this.label65.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label65.Location = new System.Drawing.Point(449, 82);
        this.label65.Name = "label65";
        this.label65.Size = new System.Drawing.Size(137, 17);
        this.label65.TabIndex = 978;
        this.label65.Text = "SUMAR CON TECLA +";
        //
        // pbValidarExistencia
        //
        this.pbValidarExistencia.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbValidarExistencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbValidarExistencia.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbValidarExistencia.ErrorImage = null;
        this.pbValidarExistencia.InitialImage = null;
        this.pbValidarExistencia.Location = new System.Drawing.Point(692, 676);
        this.pbValidarExistencia.Name = "pbValidarExistencia";
        this.pbValidarExistencia.Size = new System.Drawing.Size(32, 32);
        this.pbValidarExistencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbValidarExistencia.TabIndex = 255;
        this.pbValidarExistencia.TabStop = false;
        this.pbValidarExistencia.Click += new System.EventHandler(this.pbValidarExistencia_Click);
        //
        // label35
        //
        this.label35.AutoSize = true;
        this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label35.Location = new System.Drawing.Point(656, 265);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(112, 13);
        this.label35.TabIndex = 308;
        this.label35.Text = "PRECIO CREDENCIAL";
        //
        // label7
        //
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label7.Location = new System.Drawing.Point(22, 16);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(64, 17);
        this.label7.TabIndex = 960;
        this.label7.Text = "GENERAL";
        //
        // pbMostrarRecibosConEnter
        //
        this.pbMostrarRecibosConEnter.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbMostrarRecibosConEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbMostrarRecibosConEnter.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbMostrarRecibosConEnter.ErrorImage = null;
        this.pbMostrarRecibosConEnter.InitialImage = null;
        this.pbMostrarRecibosConEnter.Location = new System.Drawing.Point(22, 150);
        this.pbMostrarRecibosConEnter.Name = "pbMostrarRecibosConEnter";
        this.pbMostrarRecibosConEnter.Size = new System.Drawing.Size(32, 32);
        this.pbMostrarRecibosConEnter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbMostrarRecibosConEnter.TabIndex = 292;
        this.pbMostrarRecibosConEnter.TabStop = false;
        this.pbMostrarRecibosConEnter.Click += new System.EventHandler(this.pbMostrarRecibosConEnter_Click);
        //
        // label34
        //
        this.label34.AutoSize = true;
        this.label34.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label34.Location = new System.Drawing.Point(694, 234);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(170, 17);
        this.label34.TabIndex = 306;
        this.label34.Text = "USAR CLIENTE CREDENCIAL";
        //
        // label53
        //
        this.label53.AutoSize = true;
        this.label53.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label53.Location = new System.Drawing.Point(60, 196);
        this.label53.Name = "label53";
        this.label53.Size = new System.Drawing.Size(161, 17);
        this.label53.TabIndex = 973;
        this.label53.Text = "CONCENTRAR ARTICULOS";
        //
        // label27
        //
        this.label27.AutoSize = true;
        this.label27.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label27.Location = new System.Drawing.Point(60, 158);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(237, 17);
        this.label27.TabIndex = 293;
        this.label27.Text = "MOSTRAR RECIBOS CON TECLA ENTER";
        //
        // pbCobrarCteCredencial
        //
        this.pbCobrarCteCredencial.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbCobrarCteCredencial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbCobrarCteCredencial.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbCobrarCteCredencial.ErrorImage = null;
        this.pbCobrarCteCredencial.InitialImage = null;
        this.pbCobrarCteCredencial.Location = new System.Drawing.Point(656, 226);
        this.pbCobrarCteCredencial.Name = "pbCobrarCteCredencial";
        this.pbCobrarCteCredencial.Size = new System.Drawing.Size(32, 32);
        this.pbCobrarCteCredencial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbCobrarCteCredencial.TabIndex = 305;
        this.pbCobrarCteCredencial.TabStop = false;
        this.pbCobrarCteCredencial.Click += new System.EventHandler(this.pbCobrarCteCredencial_Click);
        //
        // pbMostrarExistencia
        //
        this.pbMostrarExistencia.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbMostrarExistencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbMostrarExistencia.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbMostrarExistencia.ErrorImage = null;
        this.pbMostrarExistencia.InitialImage = null;
        this.pbMostrarExistencia.Location = new System.Drawing.Point(22, 112);
        this.pbMostrarExistencia.Name = "pbMostrarExistencia";
        this.pbMostrarExistencia.Size = new System.Drawing.Size(32, 32);
        this.pbMostrarExistencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbMostrarExistencia.TabIndex = 974;
        this.pbMostrarExistencia.TabStop = false;
        this.pbMostrarExistencia.Click += new System.EventHandler(this.pbMostrarExistencia_Click);
        //
        // pbConcentrarArticulos
        //
        this.pbConcentrarArticulos.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbConcentrarArticulos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbConcentrarArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbConcentrarArticulos.ErrorImage = null;
        this.pbConcentrarArticulos.InitialImage = null;
        this.pbConcentrarArticulos.Location = new System.Drawing.Point(22, 188);
        this.pbConcentrarArticulos.Name = "pbConcentrarArticulos";
        this.pbConcentrarArticulos.Size = new System.Drawing.Size(32, 32);
        this.pbConcentrarArticulos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbConcentrarArticulos.TabIndex = 972;
        this.pbConcentrarArticulos.TabStop = false;
        this.pbConcentrarArticulos.Click += new System.EventHandler(this.pbConcentrarArticulos_Click);
        //
        // label31
        //
        this.label31.AutoSize = true;
        this.label31.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label31.Location = new System.Drawing.Point(60, 234);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(264, 17);
        this.label31.TabIndex = 301;
        this.label31.Text = "BLOQUEAR VENTANA DESPUES DE COBRAR";
        //
        // label46
        //
        this.label46.AutoSize = true;
        this.label46.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label46.Location = new System.Drawing.Point(411, 327);
        this.label46.Name = "label46";
        this.label46.Size = new System.Drawing.Size(141, 13);
        this.label46.TabIndex = 957;
        this.label46.Text = "MONEDA PRECIO ABIERTO";
        //
        // cbMoneda
        //
        this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbMoneda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.cbMoneda.FormattingEnabled = true;
        this.cbMoneda.Location = new System.Drawing.Point(411, 343);
        this.cbMoneda.Name = "cbMoneda";
        this.cbMoneda.Size = new System.Drawing.Size(200, 29);
        this.cbMoneda.TabIndex = 958;
        //
        // label62
        //
        this.label62.AutoSize = true;
        this.label62.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label62.Location = new System.Drawing.Point(60, 120);
        this.label62.Name = "label62";
        this.label62.Size = new System.Drawing.Size(140, 17);
        this.label62.TabIndex = 975;
        this.label62.Text = "MOSTRAR EXISTENCIA";
        //
        // label24
        //
        this.label24.AutoSize = true;
        this.label24.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label24.Location = new System.Drawing.Point(449, 272);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(141, 17);
        this.label24.TabIndex = 289;
        this.label24.Text = "PEDIR PRECIO ABIERTO";
        //
        // pbValidarVentaIvaCero
        //
        this.pbValidarVentaIvaCero.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbValidarVentaIvaCero.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbValidarVentaIvaCero.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbValidarVentaIvaCero.ErrorImage = null;
        this.pbValidarVentaIvaCero.InitialImage = null;
        this.pbValidarVentaIvaCero.Location = new System.Drawing.Point(692, 714);
        this.pbValidarVentaIvaCero.Name = "pbValidarVentaIvaCero";
        this.pbValidarVentaIvaCero.Size = new System.Drawing.Size(32, 32);
        this.pbValidarVentaIvaCero.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbValidarVentaIvaCero.TabIndex = 961;
        this.pbValidarVentaIvaCero.TabStop = false;
        this.pbValidarVentaIvaCero.Click += new System.EventHandler(this.pbValidarVentaIvaCero_Click);
        //
        // pbBloquearConLogin
        //
        this.pbBloquearConLogin.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbBloquearConLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbBloquearConLogin.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbBloquearConLogin.ErrorImage = null;
        this.pbBloquearConLogin.InitialImage = null;
        this.pbBloquearConLogin.Location = new System.Drawing.Point(22, 226);
        this.pbBloquearConLogin.Name = "pbBloquearConLogin";
        this.pbBloquearConLogin.Size = new System.Drawing.Size(32, 32);
        this.pbBloquearConLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbBloquearConLogin.TabIndex = 300;
        this.pbBloquearConLogin.TabStop = false;
        this.pbBloquearConLogin.Click += new System.EventHandler(this.pbBloquearConLogin_Click);
        //
        // pbPedirPrecioSiEsAbierto
        //
        this.pbPedirPrecioSiEsAbierto.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbPedirPrecioSiEsAbierto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbPedirPrecioSiEsAbierto.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbPedirPrecioSiEsAbierto.ErrorImage = null;
        this.pbPedirPrecioSiEsAbierto.InitialImage = null;
        this.pbPedirPrecioSiEsAbierto.Location = new System.Drawing.Point(411, 264);
        this.pbPedirPrecioSiEsAbierto.Name = "pbPedirPrecioSiEsAbierto";
        this.pbPedirPrecioSiEsAbierto.Size = new System.Drawing.Size(32, 32);
        this.pbPedirPrecioSiEsAbierto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbPedirPrecioSiEsAbierto.TabIndex = 288;
        this.pbPedirPrecioSiEsAbierto.TabStop = false;
        this.pbPedirPrecioSiEsAbierto.Click += new System.EventHandler(this.pbPedirPrecioSiEsAbierto_Click);
        //
        // pbActivarPromociones
        //
        this.pbActivarPromociones.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbActivarPromociones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbActivarPromociones.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbActivarPromociones.ErrorImage = null;
        this.pbActivarPromociones.InitialImage = null;
        this.pbActivarPromociones.Location = new System.Drawing.Point(22, 524);
        this.pbActivarPromociones.Name = "pbActivarPromociones";
        this.pbActivarPromociones.Size = new System.Drawing.Size(32, 32);
        this.pbActivarPromociones.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbActivarPromociones.TabIndex = 294;
        this.pbActivarPromociones.TabStop = false;
        this.pbActivarPromociones.Click += new System.EventHandler(this.pbActivarPromociones_Click);
        //
        // label20
        //
        this.label20.AutoSize = true;
        this.label20.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label20.Location = new System.Drawing.Point(730, 722);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(124, 17);
        this.label20.TabIndex = 962;
        this.label20.Text = "VENTA AL IVA CERO";
        //
        // label21
        //
        this.label21.AutoSize = true;
        this.label21.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label21.Location = new System.Drawing.Point(449, 234);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(108, 17);
        this.label21.TabIndex = 287;
        this.label21.Text = "PEDIR CANTIDAD";
        //
        // label28
        //
        this.label28.AutoSize = true;
        this.label28.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label28.Location = new System.Drawing.Point(60, 532);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(100, 17);
        this.label28.TabIndex = 295;
        this.label28.Text = "PROMOCIONES";
        //
        // pbPedirCantidadAlBuscar
        //
        this.pbPedirCantidadAlBuscar.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbPedirCantidadAlBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbPedirCantidadAlBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbPedirCantidadAlBuscar.ErrorImage = null;
        this.pbPedirCantidadAlBuscar.InitialImage = null;
        this.pbPedirCantidadAlBuscar.Location = new System.Drawing.Point(411, 226);
        this.pbPedirCantidadAlBuscar.Name = "pbPedirCantidadAlBuscar";
        this.pbPedirCantidadAlBuscar.Size = new System.Drawing.Size(32, 32);
        this.pbPedirCantidadAlBuscar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbPedirCantidadAlBuscar.TabIndex = 286;
        this.pbPedirCantidadAlBuscar.TabStop = false;
        this.pbPedirCantidadAlBuscar.Click += new System.EventHandler(this.pbPedirCantidadAlBuscar_Click);
        //
        // pbClonarConMas
        //
        this.pbClonarConMas.BackgroundImage = Properties.Resources.rad32;
        this.pbClonarConMas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbClonarConMas.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbClonarConMas.ErrorImage = null;
        this.pbClonarConMas.InitialImage = null;
        this.pbClonarConMas.Location = new System.Drawing.Point(411, 112);
        this.pbClonarConMas.Name = "pbClonarConMas";
        this.pbClonarConMas.Size = new System.Drawing.Size(32, 32);
        this.pbClonarConMas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbClonarConMas.TabIndex = 290;
        this.pbClonarConMas.TabStop = false;
        this.pbClonarConMas.Click += new System.EventHandler(this.pbClonarConMas_Click);
        //
        // label26
        //
        this.label26.AutoSize = true;
        this.label26.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label26.Location = new System.Drawing.Point(449, 120);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(143, 17);
        this.label26.TabIndex = 291;
        this.label26.Text = "CLONAR CON TECLA +";
        //
        // label23
        //
        this.label23.AutoSize = true;
        this.label23.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label23.Location = new System.Drawing.Point(411, 16);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(106, 17);
        this.label23.TabIndex = 285;
        this.label23.Text = "TECLA MAS [ + ]";
        //
        // tpRecibos
        //
        this.tpRecibos.Controls.Add(this.flowLayoutPanel1);
        this.tpRecibos.Location = new System.Drawing.Point(4, 25);
        this.tpRecibos.Name = "tpRecibos";
        this.tpRecibos.Padding = new System.Windows.Forms.Padding(3);
        this.tpRecibos.Size = new System.Drawing.Size(940, 454);
        this.tpRecibos.TabIndex = 1;
        this.tpRecibos.Text = "RECIBOS";
        this.tpRecibos.UseVisualStyleBackColor = true;
        //
        // flowLayoutPanel1
        //
        this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.flowLayoutPanel1.AutoScroll = true;
        this.flowLayoutPanel1.Controls.Add(this.panel1);
        this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 6);
        this.flowLayoutPanel1.Name = "flowLayoutPanel1";
        this.flowLayoutPanel1.Size = new System.Drawing.Size(928, 442);
        this.flowLayoutPanel1.TabIndex = 7;
        //
        // panel1
        //
        this.panel1.Controls.Add(this.label109);
        this.panel1.Controls.Add(this.pbImprimirDescImporte);
        this.panel1.Controls.Add(this.label108);
        this.panel1.Controls.Add(this.pbImprimirVendedor);
        this.panel1.Controls.Add(this.label102);
        this.panel1.Controls.Add(this.pbImprimirPuntosGanados);
        this.panel1.Controls.Add(this.label101);
        this.panel1.Controls.Add(this.pbImprimirImporteAhorrado);
        this.panel1.Controls.Add(this.pbImpFormaPagoRegistradora);
        this.panel1.Controls.Add(this.label91);
        this.panel1.Controls.Add(this.pbImprimirTodasFormasPago);
        this.panel1.Controls.Add(this.label17);
        this.panel1.Controls.Add(this.label61);
        this.panel1.Controls.Add(this.pbImprimirCodigoDeArticulo);
        this.panel1.Controls.Add(this.label60);
        this.panel1.Controls.Add(this.pbImprimirCuentaTemporal);
        this.panel1.Controls.Add(this.pbMostrarMenuImprimir);
        this.panel1.Controls.Add(this.label54);
        this.panel1.Controls.Add(this.pbImprimirTamanioCarta);
        this.panel1.Controls.Add(this.label4);
        this.panel1.Controls.Add(this.label30);
        this.panel1.Controls.Add(this.pbImprimirInfoWeb);
        this.panel1.Controls.Add(this.label29);
        this.panel1.Controls.Add(this.label160);
        this.panel1.Controls.Add(this.pbImprimirAreasProduccion);
        this.panel1.Controls.Add(this.pbImprimirCteDir);
        this.panel1.Controls.Add(this.pbImprimirMarcaDeArticulo);
        this.panel1.Controls.Add(this.label6);
        this.panel1.Controls.Add(this.pbImprimirImpuestos);
        this.panel1.Controls.Add(this.label11);
        this.panel1.Controls.Add(this.pbDesglosarTotales);
        this.panel1.Controls.Add(this.label12);
        this.panel1.Controls.Add(this.cbTipoDocumento);
        this.panel1.Controls.Add(this.label14);
        this.panel1.Controls.Add(this.pbConIva);
        this.panel1.Controls.Add(this.label16);
        this.panel1.Controls.Add(this.pbDesglosarIva);
        this.panel1.Controls.Add(this.label15);
        this.panel1.Controls.Add(this.pbImprimirCliente);
        this.panel1.Controls.Add(this.cbFormatoRecibo);
        this.panel1.Controls.Add(this.label2);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Location = new System.Drawing.Point(3, 3);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(900, 650);
        this.panel1.TabIndex = 0;
        //
        // label109
        //
        this.label109.AutoSize = true;
        this.label109.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label109.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label109.Location = new System.Drawing.Point(111, 329);
        this.label109.Name = "label109";
        this.label109.Size = new System.Drawing.Size(198, 17);
        this.label109.TabIndex = 1003;
        this.label109.Text = "IMPRIMIR DESCUENTO IMPORTE";
        //
        // pbImprimirDescImporte
        //
        this.pbImprimirDescImporte.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbImprimirDescImporte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbImprimirDescImporte.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbImprimirDescImporte.ErrorImage = null;
        this.pbImprimirDescImporte.InitialImage = null;
        this.pbImprimirDescImporte.Location = new System.Drawing.Point(73, 321);
        this.pbImprimirDescImporte.Name = "pbImprimirDescImporte";
        this.pbImprimirDescImporte.Size = new System.Drawing.Size(32, 32);
        this.pbImprimirDescImporte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbImprimirDescImporte.TabIndex = 1004;
        this.pbImprimirDescImporte.TabStop = false;
        this.pbImprimirDescImporte.Click += new System.EventHandler(this.pbImprimirDescImporte_Click);
        //
        // label108
        //
        this.label108.AutoSize = true;
        this.label108.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label108.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label108.Location = new System.Drawing.Point(111, 291);
        this.label108.Name = "label108";
        this.label108.Size = new System.Drawing.Size(136, 17);
        this.label108.TabIndex = 1001;
        this.label108.Text = "IMPRIMIR VENDEDOR";
        //
        // pbImprimirVendedor
        //
        this.pbImprimirVendedor.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbImprimirVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbImprimirVendedor.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbImprimirVendedor.ErrorImage = null;
        this.pbImprimirVendedor.InitialImage = null;
        this.pbImprimirVendedor.Location = new System.Drawing.Point(73, 283);
        this.pbImprimirVendedor.Name = "pbImprimirVendedor";
        this.pbImprimirVendedor.Size = new System.Drawing.Size(32, 32);
        this.pbImprimirVendedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbImprimirVendedor.TabIndex = 1002;
        this.pbImprimirVendedor.TabStop = false;
        this.pbImprimirVendedor.Click += new System.EventHandler(this.pbImprimirVendedor_Click);
        //
        // label102
        //
        this.label102.AutoSize = true;
        this.label102.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label102.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label102.Location = new System.Drawing.Point(509, 367);
        this.label102.Name = "label102";
        this.label102.Size = new System.Drawing.Size(182, 17);
        this.label102.TabIndex = 1000;
        this.label102.Text = "IMPRIMIR PUNTOS GANADOS";
        this.label102.Visible = false;
        //
        // pbImprimirPuntosGanados
        //
        this.pbImprimirPuntosGanados.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbImprimirPuntosGanados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbImprimirPuntosGanados.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbImprimirPuntosGanados.ErrorImage = null;
        this.pbImprimirPuntosGanados.InitialImage = null;
        this.pbImprimirPuntosGanados.Location = new System.Drawing.Point(471, 359);
        this.pbImprimirPuntosGanados.Name = "pbImprimirPuntosGanados";
        this.pbImprimirPuntosGanados.Size = new System.Drawing.Size(32, 32);
        this.pbImprimirPuntosGanados.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbImprimirPuntosGanados.TabIndex = 999;
        this.pbImprimirPuntosGanados.TabStop = false;
        this.pbImprimirPuntosGanados.Visible = false;
        this.pbImprimirPuntosGanados.Click += new System.EventHandler(this.pbImprimirPuntosGanados_Click);
        //
        // label101
        //
        this.label101.AutoSize = true;
        this.label101.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label101.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label101.Location = new System.Drawing.Point(509, 329);
        this.label101.Name = "label101";
        this.label101.Size = new System.Drawing.Size(195, 17);
        this.label101.TabIndex = 998;
        this.label101.Text = "IMPRIMIR IMPORTE AHORRADO";
        //
        // pbImprimirImporteAhorrado
        //
        this.pbImprimirImporteAhorrado.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbImprimirImporteAhorrado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbImprimirImporteAhorrado.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbImprimirImporteAhorrado.ErrorImage = null;
        this.pbImprimirImporteAhorrado.InitialImage = null;
        this.pbImprimirImporteAhorrado.Location = new System.Drawing.Point(471, 321);
        this.pbImprimirImporteAhorrado.Name = "pbImprimirImporteAhorrado";
        this.pbImprimirImporteAhorrado.Size = new System.Drawing.Size(32, 32);
        this.pbImprimirImporteAhorrado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbImprimirImporteAhorrado.TabIndex = 997;
        this.pbImprimirImporteAhorrado.TabStop = false;
        this.pbImprimirImporteAhorrado.Click += new System.EventHandler(this.pbImprimirImporteAhorrado_Click);
        //
        // pbImpFormaPagoRegistradora
        //
        this.pbImpFormaPagoRegistradora.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbImpFormaPagoRegistradora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbImpFormaPagoRegistradora.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbImpFormaPagoRegistradora.ErrorImage = null;
        this.pbImpFormaPagoRegistradora.InitialImage = null;
        this.pbImpFormaPagoRegistradora.Location = new System.Drawing.Point(73, 473);
        this.pbImpFormaPagoRegistradora.Name = "pbImpFormaPagoRegistradora";
        this.pbImpFormaPagoRegistradora.Size = new System.Drawing.Size(32, 32);
        this.pbImpFormaPagoRegistradora.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbImpFormaPagoRegistradora.TabIndex = 995;
        this.pbImpFormaPagoRegistradora.TabStop = false;
        this.pbImpFormaPagoRegistradora.Click += new System.EventHandler(this.pbImpFormaPagoRegistradora_Click);
        //
        // label91
        //
        this.label91.AutoSize = true;
        this.label91.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label91.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label91.Location = new System.Drawing.Point(111, 481);
        this.label91.Name = "label91";
        this.label91.Size = new System.Drawing.Size(265, 17);
        this.label91.TabIndex = 996;
        this.label91.Text = "IMPRIMIR FORMA DE PAGO REGISTRADORA";
        //
        // pbImprimirTodasFormasPago
        //
        this.pbImprimirTodasFormasPago.BackgroundImage = Properties.Resources.checkvacio32;
        this.pbImprimirTodasFormasPago.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pbImprimirTodasFormasPago.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbImprimirTodasFormasPago.ErrorImage = null;
        this.pbImprimirTodasFormasPago.InitialImage = null;
        this.pbImprimirTodasFormasPago.Location = new System.Drawing.Point(73, 435);
        this.pbImprimirTodasFormasPago.Name = "pbImprimirTodasFormasPago";
        this.pbImprimirTodasFormasPago.Size = new System.Drawing.Size(32, 32);
        this.pbImprimirTodasFormasPago.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pbImprimirTodasFormasPago.TabIndex = 993;
        this.pbImprimirTodasFormasPago.TabStop = false;
        this.pbImprimirTodasFormasPago.Click += new System.EventHandler(this.pbImprimirTodasFormasPago_Click);
        //
        // label17
        //
        this.label17.AutoSize = true;
        this.label17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.label17.Location = new System.Drawing.Point(111, 443);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(245, 17);
        this.label17.TabIndex = 994;
        this.label17.Text = "IMPRIMIR TODAS LAS FORMAS DE PAGO";
        //
        // label61
        //
        this.label61.AutoSize = true;
    }
}
