/*
 * Builds every control on the form, its detail grid columns and their event wiring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEditarCotizaciones : Form
    {
        /// <summary>
        /// Layout stays suspended until all children are configured, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 =
                new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 =
                new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCotizaciones));
            this.dgvDetalle = new DataGridView();
            this.dgvcCodigo = new DataGridViewTextBoxColumn();
            this.dgvcCantidad = new DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new DataGridViewTextBoxColumn();
            this.dgvcLotesImg = new DataGridViewImageColumn();
            this.dgvcRecetaMedicaImg = new DataGridViewImageColumn();
            this.dgvcDescripcion = new DataGridViewTextBoxColumn();
            this.dgvcPrecio = new DataGridViewTextBoxColumn();
            this.dgvcDescuento = new DataGridViewTextBoxColumn();
            this.dgvcSubtotal = new DataGridViewTextBoxColumn();
            this.dgvcImporte = new DataGridViewTextBoxColumn();
            this.dgvcEscala = new DataGridViewTextBoxColumn();
            this.dgvcExistencia = new DataGridViewTextBoxColumn();
            this.dgvcCantidadsf = new DataGridViewTextBoxColumn();
            this.dgvcCantidad2sf = new DataGridViewTextBoxColumn();
            this.dgvcIdTemp = new DataGridViewTextBoxColumn();
            this.dgvcPosicion = new DataGridViewTextBoxColumn();
            this.dgvcSubPosicion = new DataGridViewTextBoxColumn();
            this.dgvcLotesInt = new DataGridViewTextBoxColumn();
            this.dgvcRecetaMedicaInt = new DataGridViewTextBoxColumn();
            this.dgvcIdTalla = new DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new DataGridViewTextBoxColumn();
            this.txtCodigo = new TextBox();
            this.txtSaldoCredito = new TextBox();
            this.lblTotalM1 = new Label();
            this.lblTipoCambio = new Label();
            this.txtCliente = new TextBox();
            this.txtDireccion = new TextBox();
            this.txtNumero = new TextBox();
            this.lblTotalM2 = new Label();
            this.pbM = new PictureBox();
            this.backgroundWorker1 =
                new System.ComponentModel.BackgroundWorker();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnClientes = new Button();
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnPendientes = new Button();
            this.panel15 = new Panel();
            this.pictureBox15 = new PictureBox();
            this.btn15 = new Button();
            this.panel16 = new Panel();
            this.pictureBox16 = new PictureBox();
            this.btn16 = new Button();
            this.panel17 = new Panel();
            this.pictureBox17 = new PictureBox();
            this.btn17 = new Button();
            this.panel18 = new Panel();
            this.pictureBox18 = new PictureBox();
            this.btn18 = new Button();
            this.panel19 = new Panel();
            this.pictureBox19 = new PictureBox();
            this.btn19 = new Button();
            this.panel20 = new Panel();
            this.pictureBox20 = new PictureBox();
            this.btn20 = new Button();
            this.panel21 = new Panel();
            this.pictureBox21 = new PictureBox();
            this.btn21 = new Button();
            this.panel5 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnFacturas = new Button();
            this.panel7 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.btnCotizaciones = new Button();
            this.panel8 = new Panel();
            this.pictureBox8 = new PictureBox();
            this.btnRecibos = new Button();
            this.panel9 = new Panel();
            this.pictureBox9 = new PictureBox();
            this.btnGuardar = new Button();
            this.gbFrame = new GroupBox();
            this.flowFrame = new FlowLayoutPanel();
            this.panCliente = new Panel();
            this.txtCorreo = new TextBox();
            this.label23 = new Label();
            this.txtTelefono = new TextBox();
            this.label21 = new Label();
            this.btnCliente = new Button();
            this.panVehiculo = new Panel();
            this.txtVehiculo = new TextBox();
            this.label1 = new Label();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.btnVehiculos = new Button();
            this.txtFinGarantia = new TextBox();
            this.label9 = new Label();
            this.txtKms = new TextBox();
            this.label15 = new Label();
            this.txtGarantia = new TextBox();
            this.label13 = new Label();
            this.btnVehiculo = new Button();
            this.panTotal = new Panel();
            this.pbRetenerImpuestos = new PictureBox();
            this.lblRetenerImpuestos = new Label();
            this.pbDesglosar = new PictureBox();
            this.lblDesglosarImpuestos = new Label();
            this.btnTotal = new Button();
            this.panArticulos = new Panel();
            this.label2 = new Label();
            this.btnArticulo = new Button();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel12 = new Panel();
            this.pictureBox12 = new PictureBox();
            this.btnSubir = new Button();
            this.panel11 = new Panel();
            this.pictureBox11 = new PictureBox();
            this.btnBajar = new Button();
            this.panel10 = new Panel();
            this.pictureBox10 = new PictureBox();
            this.btnModificar = new Button();
            this.panInformacion = new Panel();
            this.panel13 = new Panel();
            this.pictureBox13 = new PictureBox();
            this.btnObservaciones = new Button();
            this.panel6 = new Panel();
            this.pictureBox6 = new PictureBox();
            this.btnVendedor = new Button();
            this.label12 = new Label();
            this.lblVendedor = new Label();
            this.pbIncluirImagenes = new PictureBox();
            this.label26 = new Label();
            this.txtFolio = new TextBox();
            this.dtpFecha = new DateTimePicker();
            this.label3 = new Label();
            this.btnInformacion = new Button();
            this.rtxtFirma = new RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbM))
                .BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1))
                .BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3))
                .BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15))
                .BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16))
                .BeginInit();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17))
                .BeginInit();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18))
                .BeginInit();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19))
                .BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20))
                .BeginInit();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21))
                .BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5))
                .BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7))
                .BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8))
                .BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9))
                .BeginInit();
            this.gbFrame.SuspendLayout();
            this.flowFrame.SuspendLayout();
            this.panCliente.SuspendLayout();
            this.panVehiculo.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4))
                .BeginInit();
            this.panTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRetenerImpuestos))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosar))
                .BeginInit();
            this.panArticulos.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12))
                .BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11))
                .BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10))
                .BeginInit();
            this.panInformacion.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13))
                .BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncluirImagenes))
                .BeginInit();
            this.SuspendLayout();
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                | AnchorStyles.Right)));
            this.dgvDetalle.AutoSizeRowsMode =
                DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDetalle.BackgroundColor = Color.White;
            this.dgvDetalle.BorderStyle = BorderStyle.None;
            this.dgvDetalle.ColumnHeadersBorderStyle =
                DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor =
                Color.FromArgb(((int)(((byte)(9))))
                             , ((int)(((byte)(40))))
                             , ((int)(((byte)(66)))));
            dataGridViewCellStyle1.Font =
                new Font("Segoe UI Semibold"
                       , 11.25F
                       , FontStyle.Bold
                       , GraphicsUnit.Point
                       , ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor =
                Color.FromArgb(((int)(((byte)(9))))
                             , ((int)(((byte)(40))))
                             , ((int)(((byte)(66)))));
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetalle.ColumnHeadersHeight = 25;
            this.dgvDetalle.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDetalle.Columns.AddRange(new DataGridViewColumn[]
            {
                this.dgvcCodigo
              , this.dgvcCantidad
              , this.dgvcCantidad2
              , this.dgvcLotesImg
              , this.dgvcRecetaMedicaImg
              , this.dgvcDescripcion
              , this.dgvcPrecio
              , this.dgvcDescuento
              , this.dgvcSubtotal
              , this.dgvcImporte
              , this.dgvcEscala
              , this.dgvcExistencia
              , this.dgvcCantidadsf
              , this.dgvcCantidad2sf
              , this.dgvcIdTemp
              , this.dgvcPosicion
              , this.dgvcSubPosicion
              , this.dgvcLotesInt
              , this.dgvcRecetaMedicaInt
              , this.dgvcIdTalla
              , this.dgvcIdArticulo
            });
            dataGridViewCellStyle2.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor =
                SystemColors.Window;
            dataGridViewCellStyle2.Font =
                new Font("Microsoft Sans Serif"
                       , 8.25F
                       , FontStyle.Regular
                       , GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            dataGridViewCellStyle2.Padding = new Padding(2, 0, 2, 0);
            dataGridViewCellStyle2.SelectionBackColor =
                Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor =
                SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetalle.EnableHeadersVisualStyles = false;
            this.dgvDetalle.GridColor = Color.White;
            this.dgvDetalle.Location = new Point(10, 106);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode =
                DataGridViewSelectionMode.CellSelect;
            this.dgvDetalle.Size = new Size(914, 382);
            this.dgvDetalle.TabIndex = 4;
            this.dgvDetalle.TabStop = false;
            this.dgvDetalle.CellClick +=
                new DataGridViewCellEventHandler(this.dgvDetalle_CellClick);
            this.dgvDetalle.CellDoubleClick +=
                new DataGridViewCellEventHandler(this.dgvDetalle_CellDoubleClick);
            this.dgvDetalle.RowEnter +=
                new DataGridViewCellEventHandler(this.dgvDetalle_RowEnter);
            this.dgvDetalle.KeyDown +=
                new KeyEventHandler(this.dgvDetalle_KeyDown);
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.DataPropertyName = "codigo";
            dataGridViewCellStyle3.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor =
                Color.FromArgb(((int)(((byte)(234))))
                             , ((int)(((byte)(244))))
                             , ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font =
                new Font("Segoe UI", 14.25F);
            dataGridViewCellStyle3.ForeColor =
                Color.Blue;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 150;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCantidad.DataPropertyName = "cantidad";
            dataGridViewCellStyle4.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font =
                new Font("Segoe UI Semibold"
                       , 14.25F
                       , FontStyle.Bold
                       , GraphicsUnit.Point
                       , ((byte)(0)));
            dataGridViewCellStyle4.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 92;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCantidad2.DataPropertyName = "cantidad2";
            dataGridViewCellStyle5.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font =
                new Font("Segoe UI Semibold", 14.25F
                                            , FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.dgvcCantidad2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.ReadOnly = true;
            this.dgvcCantidad2.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad2.Visible = false;
            this.dgvcCantidad2.Width = 102;
            // 
            // dgvcLotesImg
            // 
            this.dgvcLotesImg.HeaderText = "L";
            this.dgvcLotesImg.MinimumWidth = 40;
            this.dgvcLotesImg.Name = "dgvcLotesImg";
            this.dgvcLotesImg.ReadOnly = true;
            this.dgvcLotesImg.Resizable = DataGridViewTriState.True;
            this.dgvcLotesImg.Width = 40;
            // 
            // dgvcRecetaMedicaImg
            // 
            this.dgvcRecetaMedicaImg.HeaderText = "R";
            this.dgvcRecetaMedicaImg.MinimumWidth = 40;
            this.dgvcRecetaMedicaImg.Name = "dgvcRecetaMedicaImg";
            this.dgvcRecetaMedicaImg.ReadOnly = true;
            this.dgvcRecetaMedicaImg.Resizable = DataGridViewTriState.True;
            this.dgvcRecetaMedicaImg.Width = 40;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.DataPropertyName = "descripcion";
            dataGridViewCellStyle6.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor =
                SystemColors.Window;
            dataGridViewCellStyle6.Font =
                new Font("Segoe UI Semibold", 15.75F
                                           , FontStyle.Bold
                                           , GraphicsUnit.Point
                                           , ((byte)(0)));
            dataGridViewCellStyle6.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            dataGridViewCellStyle6.SelectionBackColor =
                Color.SteelBlue;
            dataGridViewCellStyle6.SelectionForeColor =
                SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvcDescripcion.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcDescripcion.HeaderText = "DESCRIPCION";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescripcion.Width = 370;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcPrecio.DataPropertyName = "precio";
            dataGridViewCellStyle7.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font =
                new Font("Segoe UI",
                         14.25F);
            dataGridViewCellStyle7.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvcPrecio.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcPrecio.Width = 67;
            // 
            // dgvcDescuento
            // 
            this.dgvcDescuento.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcDescuento.DataPropertyName = "descuento";
            dataGridViewCellStyle8.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Font =
                new Font("Segoe UI",
                         14.25F);
            dataGridViewCellStyle8.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.dgvcDescuento.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcDescuento.HeaderText = "DESCUENTO";
            this.dgvcDescuento.Name = "dgvcDescuento";
            this.dgvcDescuento.ReadOnly = true;
            this.dgvcDescuento.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcDescuento.Width = 102;
            // 
            // dgvcSubtotal
            // 
            this.dgvcSubtotal.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcSubtotal.DataPropertyName = "subtotal";
            dataGridViewCellStyle9.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font =
                new Font("Segoe UI",
                         14.25F
                       , FontStyle.Regular
                       , GraphicsUnit.Point
                       , ((byte)(0)));
            dataGridViewCellStyle9.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.dgvcSubtotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcSubtotal.HeaderText = "PRECIO\u00A0%";
            this.dgvcSubtotal.Name = "dgvcSubtotal";
            this.dgvcSubtotal.ReadOnly = true;
            this.dgvcSubtotal.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcSubtotal.Width = 84;
            // 
            // dgvcImporte
            // 
            this.dgvcImporte.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcImporte.DataPropertyName = "importe";
            dataGridViewCellStyle10.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor =
                Color.FromArgb(((int)(((byte)(223))))
                             , ((int)(((byte)(240))))
                             , ((int)(((byte)(216)))));
            dataGridViewCellStyle10.Font =
                new Font("Segoe UI", 15.75F
                                   , FontStyle.Bold
                                   , GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvcImporte.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcImporte.HeaderText = "IMPORTE";
            this.dgvcImporte.Name = "dgvcImporte";
            this.dgvcImporte.ReadOnly = true;
            this.dgvcImporte.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporte.Width = 80;
            // 
            // dgvcEscala
            // 
            this.dgvcEscala.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcEscala.DataPropertyName = "escala";
            dataGridViewCellStyle11.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font =
                new Font("Segoe UI",
                         14.25F);
            dataGridViewCellStyle11.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.dgvcEscala.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcEscala.HeaderText = "ESCALA";
            this.dgvcEscala.Name = "dgvcEscala";
            this.dgvcEscala.ReadOnly = true;
            this.dgvcEscala.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcEscala.Width = 69;
            // 
            // dgvcExistencia
            // 
            this.dgvcExistencia.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcExistencia.DataPropertyName = "existencia";
            dataGridViewCellStyle12.Alignment =
                DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font =
                new Font("Segoe UI",
                         14.25F);
            dataGridViewCellStyle12.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.dgvcExistencia.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcExistencia.HeaderText = "EXISTENCIA";
            this.dgvcExistencia.Name = "dgvcExistencia";
            this.dgvcExistencia.ReadOnly = true;
            this.dgvcExistencia.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcExistencia.Width = 97;
            // 
            // dgvcCantidadsf
            // 
            this.dgvcCantidadsf.DataPropertyName = "cantidadsf";
            this.dgvcCantidadsf.HeaderText = "cantidad sf";
            this.dgvcCantidadsf.Name = "dgvcCantidadsf";
            this.dgvcCantidadsf.ReadOnly = true;
            this.dgvcCantidadsf.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadsf.Visible = false;
            // 
            // dgvcCantidad2sf
            // 
            this.dgvcCantidad2sf.DataPropertyName = "cantidad2sf";
            this.dgvcCantidad2sf.HeaderText = "cantidad2 sf";
            this.dgvcCantidad2sf.Name = "dgvcCantidad2sf";
            this.dgvcCantidad2sf.ReadOnly = true;
            this.dgvcCantidad2sf.SortMode =
                DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad2sf.Visible = false;
            // 
            // dgvcIdTemp
            // 
            this.dgvcIdTemp.DataPropertyName = "idtemp";
            this.dgvcIdTemp.HeaderText = "id temp";
            this.dgvcIdTemp.Name = "dgvcIdTemp";
            this.dgvcIdTemp.ReadOnly = true;
            this.dgvcIdTemp.Visible = false;
            // 
            // dgvcPosicion
            // 
            this.dgvcPosicion.DataPropertyName = "posicion";
            this.dgvcPosicion.HeaderText = "posicion";
            this.dgvcPosicion.Name = "dgvcPosicion";
            this.dgvcPosicion.ReadOnly = true;
            this.dgvcPosicion.Visible = false;
            // 
            // dgvcSubPosicion
            // 
            this.dgvcSubPosicion.DataPropertyName = "subposicion";
            this.dgvcSubPosicion.HeaderText = "subposicion";
            this.dgvcSubPosicion.Name = "dgvcSubPosicion";
            this.dgvcSubPosicion.ReadOnly = true;
            this.dgvcSubPosicion.Visible = false;
            // 
            // dgvcLotesInt
            // 
            this.dgvcLotesInt.DataPropertyName = "lotes";
            this.dgvcLotesInt.HeaderText = "lotes";
            this.dgvcLotesInt.Name = "dgvcLotesInt";
            this.dgvcLotesInt.ReadOnly = true;
            this.dgvcLotesInt.Visible = false;
            // 
            // dgvcRecetaMedicaInt
            // 
            this.dgvcRecetaMedicaInt.DataPropertyName = "recetamedica";
            this.dgvcRecetaMedicaInt.HeaderText = "receta medica";
            this.dgvcRecetaMedicaInt.Name = "dgvcRecetaMedicaInt";
            this.dgvcRecetaMedicaInt.ReadOnly = true;
            this.dgvcRecetaMedicaInt.Visible = false;
            // 
            // dgvcIdTalla
            // 
            this.dgvcIdTalla.DataPropertyName = "idtalla";
            this.dgvcIdTalla.HeaderText = "id talla";
            this.dgvcIdTalla.Name = "dgvcIdTalla";
            this.dgvcIdTalla.ReadOnly = true;
            this.dgvcIdTalla.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.DataPropertyName = "idarticulo";
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.BorderStyle = BorderStyle.FixedSingle;
            this.txtCodigo.Font = new Font("Segoe UI",
                                           12F
                                         , FontStyle.Bold
                                         , GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.Location = new Point(10, 71);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new Size(274, 29);
            this.txtCodigo.TabIndex = 3;
            this.txtCodigo.KeyDown +=
                new KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // txtSaldoCredito
            // 
            this.txtSaldoCredito.BackColor = SystemColors.Control;
            this.txtSaldoCredito.BorderStyle = BorderStyle.None;
            this.txtSaldoCredito.Cursor = Cursors.Default;
            this.txtSaldoCredito.Font = new Font("Segoe UI",
                                                 9.75F
                                               , FontStyle.Bold
                                               , GraphicsUnit.Point
                                               , ((byte)(0)));
            this.txtSaldoCredito.ForeColor = Color.DarkRed;
            this.txtSaldoCredito.Location = new Point(37, 242);
            this.txtSaldoCredito.Name = "txtSaldoCredito";
            this.txtSaldoCredito.ReadOnly = true;
            this.txtSaldoCredito.Size = new Size(693, 18);
            this.txtSaldoCredito.TabIndex = 25;
            this.txtSaldoCredito.TabStop = false;
            this.txtSaldoCredito.Text = "CREDITO";
            this.txtSaldoCredito.Click +=
                new EventHandler(this.txtSaldoCredito_Click);
            // 
            // lblTotalM1
            // 
            this.lblTotalM1.Font = new Font("Segoe UI Semibold",
                                            60F
                                          , FontStyle.Bold
                                          , GraphicsUnit.Point,
                                            ((byte)(0)));
            this.lblTotalM1.ForeColor = SystemColors.ActiveCaptionText;
            this.lblTotalM1.Location = new Point(70, 93);
            this.lblTotalM1.Name = "lblTotalM1";
            this.lblTotalM1.Size = new Size(515, 90);
            this.lblTotalM1.TabIndex = 29;
            this.lblTotalM1.Text = "0.00";
            this.lblTotalM1.TextAlign = ContentAlignment.TopRight;
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.Font = new Font("Segoe UI Semibold",
                                               14.25F
                                             , FontStyle.Bold
                                             , GraphicsUnit.Point,
                                               ((byte)(0)));
            this.lblTipoCambio.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.lblTipoCambio.Location = new Point(108, 90);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Size = new Size(139, 25);
            this.lblTipoCambio.TabIndex = 27;
            this.lblTipoCambio.Text = "TC 00.0000";
            this.lblTipoCambio.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = SystemColors.Window;
            this.txtCliente.Font = new Font("Segoe UI Semibold",
                                            12F
                                          , FontStyle.Bold
                                          , GraphicsUnit.Point,
                                            ((byte)(0)));
            this.txtCliente.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.txtCliente.Location = new Point(143, 116);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new Size(587, 29);
            this.txtCliente.TabIndex = 1;
            this.txtCliente.Text = "PUBLICO EN GENERAL";
            this.txtCliente.TextChanged +=
                new EventHandler(this.txtCliente_TextChanged);
            // 
            // txtDireccion
            // 
            this.txtDireccion.BackColor = SystemColors.Control;
            this.txtDireccion.BorderStyle = BorderStyle.None;
            this.txtDireccion.Cursor = Cursors.Default;
            this.txtDireccion.Font = new Font("Segoe UI",
                                              9.75F
                                            , FontStyle.Regular
                                            , GraphicsUnit.Point,
                                              ((byte)(0)));
            this.txtDireccion.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.txtDireccion.Location = new Point(37, 202);
            this.txtDireccion.Multiline = true;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.ReadOnly = true;
            this.txtDireccion.Size = new Size(693, 35);
            this.txtDireccion.TabIndex = 24;
            this.txtDireccion.TabStop = false;
            this.txtDireccion.Text = "DIRECCION";
            // 
            // txtNumero
            // 
            this.txtNumero.BackColor = SystemColors.Window;
            this.txtNumero.Font = new Font("Segoe UI Semibold",
                                           12F
                                         , FontStyle.Bold
                                         , GraphicsUnit.Point,
                                           ((byte)(0)));
            this.txtNumero.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.txtNumero.Location = new Point(37, 116);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new Size(100, 29);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.TextChanged +=
                new EventHandler(this.txtNumero_TextChanged);
            // 
            // lblTotalM2
            // 
            this.lblTotalM2.Font = new Font("Segoe UI Semibold",
                                            21.75F
                                          , FontStyle.Bold
                                          , GraphicsUnit.Point,
                                            ((byte)(0)));
            this.lblTotalM2.ForeColor = Color.DarkGreen;
            this.lblTotalM2.Location = new Point(253, 85);
            this.lblTotalM2.Name = "lblTotalM2";
            this.lblTotalM2.Size = new Size(308, 35);
            this.lblTotalM2.TabIndex = 245;
            this.lblTotalM2.Text = "0.00 USD";
            this.lblTotalM2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pbM
            // 
            this.pbM.BackgroundImageLayout = ImageLayout.Center;
            this.pbM.Cursor = Cursors.Hand;
            this.pbM.ErrorImage = null;
            this.pbM.Image =
                Properties.Resources.flagmexico32;
            this.pbM.InitialImage = null;
            this.pbM.Location = new Point(70, 92);
            this.pbM.Name = "pbM";
            this.pbM.Size = new Size(32, 32);
            this.pbM.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbM.TabIndex = 241;
            this.pbM.TabStop = false;
            this.pbM.Click += new EventHandler(this.pbM_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork +=
                new System.ComponentModel.DoWorkEventHandler(this
                   .backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted +=
                new System.ComponentModel.RunWorkerCompletedEventHandler(this
                   .backgroundWorker1_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnClientes);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(37, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(135, 40);
            this.panel1.TabIndex = 337;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image =
                Properties.Resources.cliente32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnClientes
            // 
            this.btnClientes.Cursor = Cursors.Hand;
            this.btnClientes.FlatAppearance.BorderColor = Color.Gray;
            this.btnClientes.FlatAppearance.BorderSize = 0;
            this.btnClientes.FlatStyle = FlatStyle.Flat;
            this.btnClientes.Font = new Font("Segoe UI",
                                             8.25F
                                           , FontStyle.Regular
                                           ,
                                             GraphicsUnit.Point, ((byte)(0)));
            this.btnClientes.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnClientes.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnClientes.Location = new Point(40, 0);
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new Size(95, 40);
            this.btnClientes.TabIndex = 338;
            this.btnClientes.Text = "CLIENTES";
            this.btnClientes.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClientes.UseVisualStyleBackColor = true;
            this.btnClientes.Click += new EventHandler(this.btnClientes_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnPendientes);
            this.panel3.ForeColor = Color.Gray;
            this.panel3.Location = new Point(569, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(130, 40);
            this.panel3.TabIndex = 340;
            this.panel3.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image =
                Properties.Resources
                          .ticketspendientes32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnPendientes
            // 
            this.btnPendientes.Cursor = Cursors.Hand;
            this.btnPendientes.FlatAppearance.BorderColor = Color.Gray;
            this.btnPendientes.FlatAppearance.BorderSize = 0;
            this.btnPendientes.FlatStyle = FlatStyle.Flat;
            this.btnPendientes.Font = new Font("Segoe UI",
                                               8.25F
                                             , FontStyle.Regular
                                             , GraphicsUnit
                                                 .Point,
                                               0);
            this.btnPendientes.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnPendientes.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnPendientes.Location = new Point(40, 0);
            this.btnPendientes.Name = "btnPendientes";
            this.btnPendientes.Size = new Size(90, 40);
            this.btnPendientes.TabIndex = 338;
            this.btnPendientes.Text = "PENDIENTES";
            this.btnPendientes.TextAlign = ContentAlignment.MiddleLeft;
            this.btnPendientes.UseVisualStyleBackColor = true;
            this.btnPendientes.Click += new EventHandler(this.btnPendientes_Click);
            // 
            // panel15
            // 
            this.panel15.BorderStyle = BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.pictureBox15);
            this.panel15.Controls.Add(this.btn15);
            this.panel15.ForeColor = Color.Gray;
            this.panel15.Location = new Point(411, 3);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(135, 40);
            this.panel15.TabIndex = 344;
            // 
            // pictureBox15
            // 
            this.pictureBox15.ErrorImage = null;
            this.pictureBox15.Image =
                Properties.Resources
                          .borrar32;
            this.pictureBox15.InitialImage = null;
            this.pictureBox15.Location = new Point(0, 0);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(40, 40);
            this.pictureBox15.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox15.TabIndex = 338;
            this.pictureBox15.TabStop = false;
            // 
            // btn15
            // 
            this.btn15.Cursor = Cursors.Hand;
            this.btn15.FlatAppearance.BorderColor = Color.Gray;
            this.btn15.FlatAppearance.BorderSize = 0;
            this.btn15.FlatStyle = FlatStyle.Flat;
            this.btn15.Font = new Font("Segoe UI",
                                       8.25F
                                     , FontStyle.Regular
                                     ,
                                       GraphicsUnit.Point, ((byte)(0)));
            this.btn15.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btn15.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn15.Location = new Point(40, 0);
            this.btn15.Name = "btn15";
            this.btn15.Size = new Size(95, 40);
            this.btn15.TabIndex = 338;
            this.btn15.Text = "BORRAR";
            this.btn15.TextAlign = ContentAlignment.MiddleLeft;
            this.btn15.UseVisualStyleBackColor = true;
            this.btn15.Click += new EventHandler(this.btn15_Click);
            // 
            // panel16
            // 
            this.panel16.BorderStyle = BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.pictureBox16);
            this.panel16.Controls.Add(this.btn16);
            this.panel16.ForeColor = Color.Gray;
            this.panel16.Location = new Point(552, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(130, 40);
            this.panel16.TabIndex = 345;
            // 
            // pictureBox16
            // 
            this.pictureBox16.ErrorImage = null;
            this.pictureBox16.Image =
                Properties.Resources
                          .limpiar32;
            this.pictureBox16.InitialImage = null;
            this.pictureBox16.Location = new Point(0, 0);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(40, 40);
            this.pictureBox16.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox16.TabIndex = 338;
            this.pictureBox16.TabStop = false;
            // 
            // btn16
            // 
            this.btn16.Cursor = Cursors.Hand;
            this.btn16.FlatAppearance.BorderColor = Color.Gray;
            this.btn16.FlatAppearance.BorderSize = 0;
            this.btn16.FlatStyle = FlatStyle.Flat;
            this.btn16.Font = new Font("Segoe UI",
                                       8.25F
                                     , FontStyle.Regular
                                     ,
                                       GraphicsUnit.Point, ((byte)(0)));
            this.btn16.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btn16.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn16.Location = new Point(40, 0);
            this.btn16.Name = "btn16";
            this.btn16.Size = new Size(90, 40);
            this.btn16.TabIndex = 338;
            this.btn16.Text = "LIMPIAR";
            this.btn16.TextAlign = ContentAlignment.MiddleLeft;
            this.btn16.UseVisualStyleBackColor = true;
            this.btn16.Click += new EventHandler(this.btn16_Click);
            // 
            // panel17
            // 
            this.panel17.BorderStyle = BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.pictureBox17);
            this.panel17.Controls.Add(this.btn17);
            this.panel17.ForeColor = Color.Gray;
            this.panel17.Location = new Point(688, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(130, 40);
            this.panel17.TabIndex = 345;
            // 
            // pictureBox17
            // 
            this.pictureBox17.ErrorImage = null;
            this.pictureBox17.Image =
                Properties.Resources
                          .iva32;
            this.pictureBox17.InitialImage = null;
            this.pictureBox17.Location = new Point(0, 0);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new Size(40, 40);
            this.pictureBox17.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox17.TabIndex = 338;
            this.pictureBox17.TabStop = false;
            // 
            // btn17
            // 
            this.btn17.Cursor = Cursors.Hand;
            this.btn17.FlatAppearance.BorderColor = Color.Gray;
            this.btn17.FlatAppearance.BorderSize = 0;
            this.btn17.FlatStyle = FlatStyle.Flat;
            this.btn17.Font = new Font("Segoe UI",
                                       8.25F
                                     , FontStyle.Regular
                                     ,
                                       GraphicsUnit.Point, ((byte)(0)));
            this.btn17.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btn17.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn17.Location = new Point(40, 0);
            this.btn17.Name = "btn17";
            this.btn17.Size = new Size(90, 40);
            this.btn17.TabIndex = 338;
            this.btn17.Text = "IVAS";
            this.btn17.TextAlign = ContentAlignment.MiddleLeft;
            this.btn17.UseVisualStyleBackColor = true;
            this.btn17.Click += new EventHandler(this.btn17_Click);
            // 
            // panel18
            // 
            this.panel18.BorderStyle = BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.pictureBox18);
            this.panel18.Controls.Add(this.btn18);
            this.panel18.ForeColor = Color.Gray;
            this.panel18.Location = new Point(3, 49);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(130, 40);
            this.panel18.TabIndex = 345;
            // 
            // pictureBox18
            // 
            this.pictureBox18.ErrorImage = null;
            this.pictureBox18.Image =
                Properties.Resources
                          .escalasdeprecio32;
            this.pictureBox18.InitialImage = null;
            this.pictureBox18.Location = new Point(0, 0);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new Size(40, 40);
            this.pictureBox18.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox18.TabIndex = 338;
            this.pictureBox18.TabStop = false;
            // 
            // btn18
            // 
            this.btn18.Cursor = Cursors.Hand;
            this.btn18.FlatAppearance.BorderColor = Color.Gray;
            this.btn18.FlatAppearance.BorderSize = 0;
            this.btn18.FlatStyle = FlatStyle.Flat;
            this.btn18.Font = new Font("Segoe UI",
                                       8.25F
                                     , FontStyle.Regular
                                     ,
                                       GraphicsUnit.Point, ((byte)(0)));
            this.btn18.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btn18.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn18.Location = new Point(40, 0);
            this.btn18.Name = "btn18";
            this.btn18.Size = new Size(90, 40);
            this.btn18.TabIndex = 338;
            this.btn18.Text = "^F3 ESCALAS\u00A0$";
            this.btn18.TextAlign = ContentAlignment.MiddleLeft;
            this.btn18.UseVisualStyleBackColor = true;
            this.btn18.Click += new EventHandler(this.btn18_Click);
            // 
            // panel19
            // 
            this.panel19.BorderStyle = BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.pictureBox19);
            this.panel19.Controls.Add(this.btn19);
            this.panel19.ForeColor = Color.Gray;
            this.panel19.Location = new Point(139, 49);
            this.panel19.Name = "panel19";
            this.panel19.Size = new Size(130, 40);
            this.panel19.TabIndex = 345;
            // 
            // pictureBox19
            // 
            this.pictureBox19.ErrorImage = null;
            this.pictureBox19.Image =
                Properties.Resources
                          .escalasdescuento32;
            this.pictureBox19.InitialImage = null;
            this.pictureBox19.Location = new Point(0, 0);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new Size(40, 40);
            this.pictureBox19.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox19.TabIndex = 338;
            this.pictureBox19.TabStop = false;
            // 
            // btn19
            // 
            this.btn19.Cursor = Cursors.Hand;
            this.btn19.FlatAppearance.BorderColor = Color.Gray;
            this.btn19.FlatAppearance.BorderSize = 0;
            this.btn19.FlatStyle = FlatStyle.Flat;
            this.btn19.Font = new Font("Segoe UI",
                                       8.25F
                                     , FontStyle.Regular
                                     ,
                                       GraphicsUnit.Point, ((byte)(0)));
            this.btn19.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btn19.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn19.Location = new Point(40, 0);
            this.btn19.Name = "btn19";
            this.btn19.Size = new Size(90, 40);
            this.btn19.TabIndex = 338;
            this.btn19.Text = "^F4 ESCALAS\u00A0%";
            this.btn19.TextAlign = ContentAlignment.MiddleLeft;
            this.btn19.UseVisualStyleBackColor = true;
            this.btn19.Click += new EventHandler(this.btn19_Click);
            // 
            // panel20
            // 
            this.panel20.BorderStyle = BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.pictureBox20);
            this.panel20.Controls.Add(this.btn20);
            this.panel20.ForeColor = Color.Gray;
            this.panel20.Location = new Point(275, 49);
            this.panel20.Name = "panel20";
            this.panel20.Size = new Size(130, 40);
            this.panel20.TabIndex = 345;
            // 
            // pictureBox20
            // 
            this.pictureBox20.ErrorImage = null;
            this.pictureBox20.Image =
                Properties.Resources
                          .descuentos32;
            this.pictureBox20.InitialImage = null;
            this.pictureBox20.Location = new Point(0, 0);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new Size(40, 40);
            this.pictureBox20.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox20.TabIndex = 338;
            this.pictureBox20.TabStop = false;
            // 
            // btn20
            // 
            this.btn20.Cursor = Cursors.Hand;
            this.btn20.FlatAppearance.BorderColor = Color.Gray;
            this.btn20.FlatAppearance.BorderSize = 0;
            this.btn20.FlatStyle = FlatStyle.Flat;
            this.btn20.Font = new Font("Segoe UI",
                                       8.25F
                                     , FontStyle.Regular
                                     ,
                                       GraphicsUnit.Point, ((byte)(0)));
            this.btn20.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btn20.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn20.Location = new Point(40, 0);
            this.btn20.Name = "btn20";
            this.btn20.Size = new Size(90, 40);
            this.btn20.TabIndex = 338;
            this.btn20.Text = "^F5 DESCUENTOS";
            this.btn20.TextAlign = ContentAlignment.MiddleLeft;
            this.btn20.UseVisualStyleBackColor = true;
            this.btn20.Click += new EventHandler(this.btn20_Click);
            // 
            // panel21
            // 
            this.panel21.BorderStyle = BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.pictureBox21);
            this.panel21.Controls.Add(this.btn21);
            this.panel21.ForeColor = Color.Gray;
            this.panel21.Location = new Point(411, 49);
            this.panel21.Name = "panel21";
            this.panel21.Size = new Size(138, 40);
            this.panel21.TabIndex = 345;
            // 
            // pictureBox21
            // 
            this.pictureBox21.ErrorImage = null;
            this.pictureBox21.Image =
                Properties.Resources
                          .escalaspreciofija32;
            this.pictureBox21.InitialImage = null;
            this.pictureBox21.Location = new Point(0, 0);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new Size(40, 40);
            this.pictureBox21.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox21.TabIndex = 338;
            this.pictureBox21.TabStop = false;
            // 
            // btn21
            // 
            this.btn21.Cursor = Cursors.Hand;
            this.btn21.FlatAppearance.BorderColor = Color.Gray;
            this.btn21.FlatAppearance.BorderSize = 0;
            this.btn21.FlatStyle = FlatStyle.Flat;
            this.btn21.Font = new Font("Segoe UI",
                                       8.25F
                                     , FontStyle.Regular
                                     ,
                                       GraphicsUnit.Point, ((byte)(0)));
            this.btn21.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btn21.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn21.Location = new Point(40, 0);
            this.btn21.Name = "btn21";
            this.btn21.Size = new Size(98, 40);
            this.btn21.TabIndex = 338;
            this.btn21.Text = "^F6 PRECIO\u00A0FIJO";
            this.btn21.TextAlign = ContentAlignment.MiddleLeft;
            this.btn21.UseVisualStyleBackColor = true;
            this.btn21.Click += new EventHandler(this.btn21_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnFacturas);
            this.panel5.ForeColor = Color.Gray;
            this.panel5.Location = new Point(286, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(130, 40);
            this.panel5.TabIndex = 429;
            this.panel5.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image =
                Properties.Resources.qrf32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnFacturas
            // 
            this.btnFacturas.Cursor = Cursors.Hand;
            this.btnFacturas.FlatAppearance.BorderColor = Color.Gray;
            this.btnFacturas.FlatAppearance.BorderSize = 0;
            this.btnFacturas.FlatStyle = FlatStyle.Flat;
            this.btnFacturas.Font = new Font("Segoe UI",
                                             8.25F
                                           , FontStyle.Regular
                                           ,
                                             GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturas.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnFacturas.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnFacturas.Location = new Point(40, 0);
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.Size = new Size(90, 40);
            this.btnFacturas.TabIndex = 338;
            this.btnFacturas.Text = "FACTURAS";
            this.btnFacturas.TextAlign = ContentAlignment.MiddleLeft;
            this.btnFacturas.UseVisualStyleBackColor = true;
            this.btnFacturas.Click += new EventHandler(this.btnFacturas_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnCotizaciones);
            this.panel7.ForeColor = Color.Gray;
            this.panel7.Location = new Point(422, 12);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(140, 40);
            this.panel7.TabIndex = 428;
            this.panel7.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image =
                Properties.Resources
                          .cotizaciones32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnCotizaciones
            // 
            this.btnCotizaciones.Cursor = Cursors.Hand;
            this.btnCotizaciones.FlatAppearance.BorderColor = Color.Gray;
            this.btnCotizaciones.FlatAppearance.BorderSize = 0;
            this.btnCotizaciones.FlatStyle = FlatStyle.Flat;
            this.btnCotizaciones.Font = new Font("Segoe UI",
                                                 8.25F
                                               , FontStyle.Regular
                                               ,
                                                 GraphicsUnit.Point,
                                                 ((byte)(0)));
            this.btnCotizaciones.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnCotizaciones.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnCotizaciones.Location = new Point(40, 0);
            this.btnCotizaciones.Name = "btnCotizaciones";
            this.btnCotizaciones.Size = new Size(100, 40);
            this.btnCotizaciones.TabIndex = 338;
            this.btnCotizaciones.Text = "COTIZACIONES";
            this.btnCotizaciones.TextAlign = ContentAlignment.MiddleLeft;
            this.btnCotizaciones.UseVisualStyleBackColor = true;
            this.btnCotizaciones.Click += new EventHandler(this.btnCotizaciones_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Controls.Add(this.btnRecibos);
            this.panel8.ForeColor = Color.Gray;
            this.panel8.Location = new Point(149, 12);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(130, 40);
            this.panel8.TabIndex = 427;
            this.panel8.Visible = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image =
                Properties.Resources
                          .tickets32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(40, 40);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnRecibos
            // 
            this.btnRecibos.Cursor = Cursors.Hand;
            this.btnRecibos.FlatAppearance.BorderColor = Color.Gray;
            this.btnRecibos.FlatAppearance.BorderSize = 0;
            this.btnRecibos.FlatStyle = FlatStyle.Flat;
            this.btnRecibos.Font = new Font("Segoe UI",
                                            8.25F
                                          , FontStyle.Regular
                                          ,
                                            GraphicsUnit.Point, ((byte)(0)));
            this.btnRecibos.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnRecibos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRecibos.Location = new Point(40, 0);
            this.btnRecibos.Name = "btnRecibos";
            this.btnRecibos.Size = new Size(90, 40);
            this.btnRecibos.TabIndex = 338;
            this.btnRecibos.Text = "RECIBOS";
            this.btnRecibos.TextAlign = ContentAlignment.MiddleLeft;
            this.btnRecibos.UseVisualStyleBackColor = true;
            this.btnRecibos.Click += new EventHandler(this.btnRecibos_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pictureBox9);
            this.panel9.Controls.Add(this.btnGuardar);
            this.panel9.ForeColor = Color.Gray;
            this.panel9.Location = new Point(12, 12);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(130, 40);
            this.panel9.TabIndex = 426;
            // 
            // pictureBox9
            // 
            this.pictureBox9.ErrorImage = null;
            this.pictureBox9.Image =
                Properties.Resources
                          .guardar32;
            this.pictureBox9.InitialImage = null;
            this.pictureBox9.Location = new Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(40, 40);
            this.pictureBox9.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 338;
            this.pictureBox9.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = FlatStyle.Flat;
            this.btnGuardar.Font = new Font("Segoe UI",
                                            8.25F
                                          , FontStyle.Regular
                                          ,
                                            GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new Point(40, 0);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(90, 40);
            this.btnGuardar.TabIndex = 338;
            this.btnGuardar.Text = "PD     GUARDAR";
            this.btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // gbFrame
            // 
            this.gbFrame.Anchor =
                ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right))));
            this.gbFrame.Controls.Add(this.flowFrame);
            this.gbFrame.Location = new Point(12, 59);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new Size(960, 590);
            this.gbFrame.TabIndex = 430;
            this.gbFrame.TabStop = false;
            // 
            // flowFrame
            // 
            this.flowFrame.Anchor =
                ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                                   | AnchorStyles.Left)
                                  | AnchorStyles.Right))));
            this.flowFrame.AutoScroll = true;
            this.flowFrame.Controls.Add(this.panCliente);
            this.flowFrame.Controls.Add(this.panVehiculo);
            this.flowFrame.Controls.Add(this.panTotal);
            this.flowFrame.Controls.Add(this.panArticulos);
            this.flowFrame.Controls.Add(this.panInformacion);
            this.flowFrame.Location = new Point(3, 16);
            this.flowFrame.Name = "flowFrame";
            this.flowFrame.Size = new Size(954, 571);
            this.flowFrame.TabIndex = 0;
            // 
            // panCliente
            // 
            this.panCliente.BackColor = Color.LightGray;
            this.panCliente.Controls.Add(this.txtCorreo);
            this.panCliente.Controls.Add(this.label23);
            this.panCliente.Controls.Add(this.txtTelefono);
            this.panCliente.Controls.Add(this.label21);
            this.panCliente.Controls.Add(this.txtNumero);
            this.panCliente.Controls.Add(this.txtCliente);
            this.panCliente.Controls.Add(this.btnCliente);
            this.panCliente.Controls.Add(this.txtSaldoCredito);
            this.panCliente.Controls.Add(this.panel1);
            this.panCliente.Controls.Add(this.txtDireccion);
            this.panCliente.Location = new Point(3, 3);
            this.panCliente.Name = "panCliente";
            this.panCliente.Size = new Size(930, 50);
            this.panCliente.TabIndex = 2;
            // 
            // txtCorreo
            // 
            this.txtCorreo.BorderStyle = BorderStyle.FixedSingle;
            this.txtCorreo.Font = new Font("Segoe UI",
                                           12F
                                         , FontStyle.Regular
                                         , GraphicsUnit.Point,
                                           ((byte)(0)));
            this.txtCorreo.Location = new Point(394, 167);
            this.txtCorreo.Name = "txtCorreo";
            this.txtCorreo.Size = new Size(336, 29);
            this.txtCorreo.TabIndex = 340;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Segoe UI",
                                         8.25F
                                       , FontStyle.Regular
                                       , GraphicsUnit.Point,
                                         ((byte)(0)));
            this.label23.Location = new Point(394, 151);
            this.label23.Name = "label23";
            this.label23.Size = new Size(52, 13);
            this.label23.TabIndex = 341;
            this.label23.Text = "CORREO";
            // 
            // txtTelefono
            // 
            this.txtTelefono.BorderStyle = BorderStyle.FixedSingle;
            this.txtTelefono.Font = new Font("Segoe UI",
                                             12F
                                           , FontStyle.Regular
                                           , GraphicsUnit.Point,
                                             ((byte)(0)));
            this.txtTelefono.Location = new Point(38, 167);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new Size(350, 29);
            this.txtTelefono.TabIndex = 338;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Segoe UI",
                                         8.25F
                                       , FontStyle.Regular
                                       , GraphicsUnit.Point,
                                         ((byte)(0)));
            this.label21.Location = new Point(38, 151);
            this.label21.Name = "label21";
            this.label21.Size = new Size(61, 13);
            this.label21.TabIndex = 339;
            this.label21.Text = "TELEFONO";
            // 
            // btnCliente
            // 
            this.btnCliente.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                | AnchorStyles.Right)));
            this.btnCliente.Cursor = Cursors.Hand;
            this.btnCliente.FlatAppearance.BorderSize = 0;
            this.btnCliente.FlatStyle = FlatStyle.Flat;
            this.btnCliente.Font = new Font("Segoe UI Semibold",
                                            14.25F
                                          , FontStyle.Bold
                                          , GraphicsUnit.Point,
                                            ((byte)(0)));
            this.btnCliente.Image =
                Properties.Resources.abajo25;
            this.btnCliente.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCliente.Location = new Point(0, 0);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Padding = new Padding(10, 0, 0, 0);
            this.btnCliente.Size = new Size(930, 40);
            this.btnCliente.TabIndex = 153;
            this.btnCliente.Text = "CLIENTE";
            this.btnCliente.TextAlign = ContentAlignment.MiddleLeft;
            this.btnCliente.TextImageRelation =
                TextImageRelation.ImageBeforeText;
            this.btnCliente.UseVisualStyleBackColor = true;
            this.btnCliente.Click += new EventHandler(this.btnCliente_Click);
            // 
            // panVehiculo
            // 
            this.panVehiculo.BackColor = Color.LightGray;
            this.panVehiculo.Controls.Add(this.txtVehiculo);
            this.panVehiculo.Controls.Add(this.label1);
            this.panVehiculo.Controls.Add(this.panel4);
            this.panVehiculo.Controls.Add(this.txtFinGarantia);
            this.panVehiculo.Controls.Add(this.label9);
            this.panVehiculo.Controls.Add(this.txtKms);
            this.panVehiculo.Controls.Add(this.label15);
            this.panVehiculo.Controls.Add(this.txtGarantia);
            this.panVehiculo.Controls.Add(this.label13);
            this.panVehiculo.Controls.Add(this.btnVehiculo);
            this.panVehiculo.Location = new Point(3, 59);
            this.panVehiculo.Name = "panVehiculo";
            this.panVehiculo.Size = new Size(930, 50);
            this.panVehiculo.TabIndex = 3;
            // 
            // txtVehiculo
            // 
            this.txtVehiculo.BorderStyle = BorderStyle.FixedSingle;
            this.txtVehiculo.Font = new Font("Segoe UI",
                                             12F
                                           , FontStyle.Regular
                                           , GraphicsUnit.Point,
                                             ((byte)(0)));
            this.txtVehiculo.Location = new Point(35, 141);
            this.txtVehiculo.Name = "txtVehiculo";
            this.txtVehiculo.ReadOnly = true;
            this.txtVehiculo.Size = new Size(450, 29);
            this.txtVehiculo.TabIndex = 351;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI",
                                        8.25F
                                      , FontStyle.Regular
                                      , GraphicsUnit.Point,
                                        ((byte)(0)));
            this.label1.Location = new Point(35, 125);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 352;
            this.label1.Text = "VEHICULO";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnVehiculos);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(35, 64);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(130, 40);
            this.panel4.TabIndex = 350;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image =
                Properties.Resources
                          .car32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnVehiculos
            // 
            this.btnVehiculos.Cursor = Cursors.Hand;
            this.btnVehiculos.FlatAppearance.BorderColor = Color.Gray;
            this.btnVehiculos.FlatAppearance.BorderSize = 0;
            this.btnVehiculos.FlatStyle = FlatStyle.Flat;
            this.btnVehiculos.Font = new Font("Segoe UI",
                                              8.25F
                                            , FontStyle.Regular
                                            , GraphicsUnit
                                                .Point,
                                              ((byte)(0)));
            this.btnVehiculos.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnVehiculos.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnVehiculos.Location = new Point(40, 0);
            this.btnVehiculos.Name = "btnVehiculos";
            this.btnVehiculos.Size = new Size(90, 40);
            this.btnVehiculos.TabIndex = 338;
            this.btnVehiculos.Text = "VEHICULO";
            this.btnVehiculos.TextAlign = ContentAlignment.MiddleLeft;
            this.btnVehiculos.UseVisualStyleBackColor = true;
            this.btnVehiculos.Click += new EventHandler(this.btnVehiculos_Click);
            // 
            // txtFinGarantia
            // 
            this.txtFinGarantia.BorderStyle = BorderStyle.FixedSingle;
            this.txtFinGarantia.Font = new Font("Segoe UI",
                                                12F
                                              , FontStyle.Regular
                                              ,
                                                GraphicsUnit.Point,
                                                ((byte)(0)));
            this.txtFinGarantia.Location = new Point(35, 285);
            this.txtFinGarantia.Name = "txtFinGarantia";
            this.txtFinGarantia.Size = new Size(450, 29);
            this.txtFinGarantia.TabIndex = 348;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI",
                                        8.25F
                                      , FontStyle.Regular
                                      , GraphicsUnit.Point,
                                        ((byte)(0)));
            this.label9.Location = new Point(35, 173);
            this.label9.Name = "label9";
            this.label9.Size = new Size(29, 13);
            this.label9.TabIndex = 345;
            this.label9.Text = "KMS";
            // 
            // txtKms
            // 
            this.txtKms.BorderStyle = BorderStyle.FixedSingle;
            this.txtKms.Font = new Font("Segoe UI",
                                         12F
                                       , FontStyle.Regular
                                       , GraphicsUnit.Point,
                                         ((byte)(0)));
            this.txtKms.Location = new Point(35, 189);
            this.txtKms.Name = "txtKms";
            this.txtKms.Size = new Size(200, 29);
            this.txtKms.TabIndex = 344;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Segoe UI",
                                         8.25F
                                       ,
                                         FontStyle.Regular
                                       , GraphicsUnit.Point,
                                         ((byte)(0)));
            this.label15.Location = new Point(35, 269);
            this.label15.Name = "label15";
            this.label15.Size = new Size(96, 13);
            this.label15.TabIndex = 349;
            this.label15.Text = "FIN DE GARANTIA";
            // 
            // txtGarantia
            // 
            this.txtGarantia.BorderStyle =
                BorderStyle.FixedSingle;
            this.txtGarantia.Font = new Font("Segoe UI",
                                             12F
                                           , FontStyle.Regular
                                           , GraphicsUnit.Point,
                                             ((byte)(0)));
            this.txtGarantia.Location = new Point(35, 237);
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.Size = new Size(450, 29);
            this.txtGarantia.TabIndex = 346;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Segoe UI",
                                         8.25F
                                       , FontStyle.Regular
                                       , GraphicsUnit.Point,
                                         ((byte)(0)));
            this.label13.Location = new Point(35, 221);
            this.label13.Name = "label13";
            this.label13.Size = new Size(59, 13);
            this.label13.TabIndex = 347;
            this.label13.Text = "GARANTIA";
            // 
            // btnVehiculo
            // 
            this.btnVehiculo.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                | AnchorStyles.Right)));
            this.btnVehiculo.Cursor = Cursors.Hand;
            this.btnVehiculo.FlatAppearance.BorderSize = 0;
            this.btnVehiculo.FlatStyle = FlatStyle.Flat;
            this.btnVehiculo.Font = new Font("Segoe UI Semibold",
                                             14.25F
                                           , FontStyle.Bold
                                           , GraphicsUnit.Point,
                                             ((byte)(0)));
            this.btnVehiculo.Image =
                Properties.Resources.abajo25;
            this.btnVehiculo.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnVehiculo.Location = new Point(0, 0);
            this.btnVehiculo.Name = "btnVehiculo";
            this.btnVehiculo.Padding = new Padding(10, 0, 0, 0);
            this.btnVehiculo.Size = new Size(930, 40);
            this.btnVehiculo.TabIndex = 153;
            this.btnVehiculo.Text = "VEHICULO";
            this.btnVehiculo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnVehiculo.TextImageRelation =
                TextImageRelation.ImageBeforeText;
            this.btnVehiculo.UseVisualStyleBackColor = true;
            this.btnVehiculo.Click += new EventHandler(this.btnVehiculo_Click);
            // 
            // panTotal
            // 
            this.panTotal.BackColor = Color.LightGray;
            this.panTotal.Controls.Add(this.pbRetenerImpuestos);
            this.panTotal.Controls.Add(this.lblRetenerImpuestos);
            this.panTotal.Controls.Add(this.pbDesglosar);
            this.panTotal.Controls.Add(this.lblDesglosarImpuestos);
            this.panTotal.Controls.Add(this.pbM);
            this.panTotal.Controls.Add(this.lblTotalM2);
            this.panTotal.Controls.Add(this.btnTotal);
            this.panTotal.Controls.Add(this.lblTipoCambio);
            this.panTotal.Controls.Add(this.lblTotalM1);
            this.panTotal.Location = new Point(3, 115);
            this.panTotal.Name = "panTotal";
            this.panTotal.Size = new Size(930, 50);
            this.panTotal.TabIndex = 4;
            // 
            // pbRetenerImpuestos
            // 
            this.pbRetenerImpuestos.BackgroundImage =
                Properties.Resources
                          .checkvacio32;
            this.pbRetenerImpuestos.BackgroundImageLayout =
                ImageLayout.Center;
            this.pbRetenerImpuestos.Cursor = Cursors.Hand;
            this.pbRetenerImpuestos.Enabled = false;
            this.pbRetenerImpuestos.ErrorImage = null;
            this.pbRetenerImpuestos.InitialImage = null;
            this.pbRetenerImpuestos.Location = new Point(629, 136);
            this.pbRetenerImpuestos.Name = "pbRetenerImpuestos";
            this.pbRetenerImpuestos.Size = new Size(32, 32);
            this.pbRetenerImpuestos.SizeMode =
                PictureBoxSizeMode.StretchImage;
            this.pbRetenerImpuestos.TabIndex = 249;
            this.pbRetenerImpuestos.TabStop = false;
            this.pbRetenerImpuestos.Visible = false;
            this.pbRetenerImpuestos.Click += new EventHandler(this.pbRetenerImpuestos_Click);
            // 
            // lblRetenerImpuestos
            // 
            this.lblRetenerImpuestos.AutoSize = true;
            this.lblRetenerImpuestos.Enabled = false;
            this.lblRetenerImpuestos.Font = new Font("Segoe UI",
                                                     8.25F
                                                   , FontStyle.Regular
                                                   , GraphicsUnit
                                                       .Point,
                                                     ((byte)(0)));
            this.lblRetenerImpuestos.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.lblRetenerImpuestos.Location = new Point(667, 146);
            this.lblRetenerImpuestos.Name = "lblRetenerImpuestos";
            this.lblRetenerImpuestos.Size = new Size(66, 13);
            this.lblRetenerImpuestos.TabIndex = 248;
            this.lblRetenerImpuestos.Text = "RETENCION";
            this.lblRetenerImpuestos.Visible = false;
            // 
            // pbDesglosar
            // 
            this.pbDesglosar.BackgroundImage =
                Properties.Resources
                          .checkvacio32;
            this.pbDesglosar.BackgroundImageLayout =
                ImageLayout.Center;
            this.pbDesglosar.Cursor = Cursors.Hand;
            this.pbDesglosar.ErrorImage = null;
            this.pbDesglosar.InitialImage = null;
            this.pbDesglosar.Location = new Point(629, 92);
            this.pbDesglosar.Name = "pbDesglosar";
            this.pbDesglosar.Size = new Size(32, 32);
            this.pbDesglosar.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbDesglosar.TabIndex = 246;
            this.pbDesglosar.TabStop = false;
            this.pbDesglosar.Click += new EventHandler(this.pbDesglosar_Click);
            // 
            // lblDesglosarImpuestos
            // 
            this.lblDesglosarImpuestos.AutoSize = true;
            this.lblDesglosarImpuestos.Font = new Font("Segoe UI",
                                                       8.25F
                                                     , FontStyle.Regular
                                                     , GraphicsUnit
                                                         .Point,
                                                       ((byte)(0)));
            this.lblDesglosarImpuestos.Location = new Point(667, 102);
            this.lblDesglosarImpuestos.Name = "lblDesglosarImpuestos";
            this.lblDesglosarImpuestos.Size = new Size(130, 13);
            this.lblDesglosarImpuestos.TabIndex = 247;
            this.lblDesglosarImpuestos.Text = "DESGLOSAR IMPUESTOS";
            // 
            // btnTotal
            // 
            this.btnTotal.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                | AnchorStyles.Right)));
            this.btnTotal.Cursor = Cursors.Hand;
            this.btnTotal.FlatAppearance.BorderSize = 0;
            this.btnTotal.FlatStyle = FlatStyle.Flat;
            this.btnTotal.Font = new Font("Segoe UI Semibold",
                                          14.25F
                                        , FontStyle.Bold
                                        , GraphicsUnit.Point,
                                          ((byte)(0)));
            this.btnTotal.Image =
                Properties.Resources.abajo25;
            this.btnTotal.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTotal.Location = new Point(0, 0);
            this.btnTotal.Name = "btnTotal";
            this.btnTotal.Padding = new Padding(10, 0, 0, 0);
            this.btnTotal.Size = new Size(930, 40);
            this.btnTotal.TabIndex = 153;
            this.btnTotal.Text = "TOTAL";
            this.btnTotal.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTotal.TextImageRelation =
                TextImageRelation.ImageBeforeText;
            this.btnTotal.UseVisualStyleBackColor = true;
            this.btnTotal.Click += new EventHandler(this.btnTotal_Click);
            // 
            // panArticulos
            // 
            this.panArticulos.BackColor = Color.LightGray;
            this.panArticulos.Controls.Add(this.label2);
            this.panArticulos.Controls.Add(this.txtCodigo);
            this.panArticulos.Controls.Add(this.btnArticulo);
            this.panArticulos.Controls.Add(this.flowLayoutPanel1);
            this.panArticulos.Controls.Add(this.dgvDetalle);
            this.panArticulos.Location = new Point(3, 171);
            this.panArticulos.Name = "panArticulos";
            this.panArticulos.Size = new Size(930, 50);
            this.panArticulos.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI",
                                        9.75F
                                      , FontStyle.Regular
                                      , GraphicsUnit.Point,
                                        ((byte)(0)));
            this.label2.Location = new Point(10, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 17);
            this.label2.TabIndex = 351;
            this.label2.Text = "BUSCAR";
            // 
            // btnArticulo
            // 
            this.btnArticulo.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                | AnchorStyles.Right)));
            this.btnArticulo.Cursor = Cursors.Hand;
            this.btnArticulo.FlatAppearance.BorderSize = 0;
            this.btnArticulo.FlatStyle = FlatStyle.Flat;
            this.btnArticulo.Font = new Font("Segoe UI Semibold",
                                             14.25F
                                           , FontStyle.Bold
                                           , GraphicsUnit.Point,
                                             ((byte)(0)));
            this.btnArticulo.Image =
                Properties.Resources.abajo25;
            this.btnArticulo.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnArticulo.Location = new Point(0, 0);
            this.btnArticulo.Name = "btnArticulo";
            this.btnArticulo.Padding = new Padding(10, 0, 0, 0);
            this.btnArticulo.Size = new Size(930, 40);
            this.btnArticulo.TabIndex = 153;
            this.btnArticulo.Text = "ARTICULOS";
            this.btnArticulo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnArticulo.TextImageRelation =
                TextImageRelation.ImageBeforeText;
            this.btnArticulo.UseVisualStyleBackColor = true;
            this.btnArticulo.Click += new EventHandler(this.btnArticulo_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor =
                ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                                | AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.panel12);
            this.flowLayoutPanel1.Controls.Add(this.panel11);
            this.flowLayoutPanel1.Controls.Add(this.panel10);
            this.flowLayoutPanel1.Controls.Add(this.panel15);
            this.flowLayoutPanel1.Controls.Add(this.panel16);
            this.flowLayoutPanel1.Controls.Add(this.panel17);
            this.flowLayoutPanel1.Controls.Add(this.panel18);
            this.flowLayoutPanel1.Controls.Add(this.panel19);
            this.flowLayoutPanel1.Controls.Add(this.panel20);
            this.flowLayoutPanel1.Controls.Add(this.panel21);
            this.flowLayoutPanel1.Location = new Point(10, -56);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(914, 95);
            this.flowLayoutPanel1.TabIndex = 350;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.pictureBox12);
            this.panel12.Controls.Add(this.btnSubir);
            this.panel12.ForeColor = Color.Gray;
            this.panel12.Location = new Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(130, 40);
            this.panel12.TabIndex = 347;
            // 
            // pictureBox12
            // 
            this.pictureBox12.ErrorImage = null;
            this.pictureBox12.Image =
                Properties.Resources
                          .arriba32;
            this.pictureBox12.InitialImage = null;
            this.pictureBox12.Location = new Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new Size(40, 40);
            this.pictureBox12.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabIndex = 338;
            this.pictureBox12.TabStop = false;
            // 
            // btnSubir
            // 
            this.btnSubir.Cursor = Cursors.Hand;
            this.btnSubir.FlatAppearance.BorderColor = Color.Gray;
            this.btnSubir.FlatAppearance.BorderSize = 0;
            this.btnSubir.FlatStyle = FlatStyle.Flat;
            this.btnSubir.Font = new Font("Segoe UI",
                                          8.25F
                                        , FontStyle.Regular
                                        ,
                                          GraphicsUnit.Point, ((byte)(0)));
            this.btnSubir.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnSubir.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSubir.Location = new Point(40, 0);
            this.btnSubir.Name = "btnSubir";
            this.btnSubir.Size = new Size(90, 40);
            this.btnSubir.TabIndex = 338;
            this.btnSubir.Text = "SUBIR";
            this.btnSubir.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSubir.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pictureBox11);
            this.panel11.Controls.Add(this.btnBajar);
            this.panel11.ForeColor = Color.Gray;
            this.panel11.Location = new Point(139, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(130, 40);
            this.panel11.TabIndex = 348;
            // 
            // pictureBox11
            // 
            this.pictureBox11.ErrorImage = null;
            this.pictureBox11.Image =
                Properties.Resources
                          .abajo32;
            this.pictureBox11.InitialImage = null;
            this.pictureBox11.Location = new Point(0, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(40, 40);
            this.pictureBox11.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 338;
            this.pictureBox11.TabStop = false;
            // 
            // btnBajar
            // 
            this.btnBajar.Cursor = Cursors.Hand;
            this.btnBajar.FlatAppearance.BorderColor = Color.Gray;
            this.btnBajar.FlatAppearance.BorderSize = 0;
            this.btnBajar.FlatStyle = FlatStyle.Flat;
            this.btnBajar.Font = new Font("Segoe UI",
                                          8.25F
                                        , FontStyle.Regular
                                        ,
                                          GraphicsUnit.Point, ((byte)(0)));
            this.btnBajar.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnBajar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBajar.Location = new Point(40, 0);
            this.btnBajar.Name = "btnBajar";
            this.btnBajar.Size = new Size(90, 40);
            this.btnBajar.TabIndex = 338;
            this.btnBajar.Text = "BAJAR";
            this.btnBajar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnBajar.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.pictureBox10);
            this.panel10.Controls.Add(this.btnModificar);
            this.panel10.ForeColor = Color.Gray;
            this.panel10.Location = new Point(275, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(130, 40);
            this.panel10.TabIndex = 349;
            // 
            // pictureBox10
            // 
            this.pictureBox10.ErrorImage = null;
            this.pictureBox10.Image =
                Properties.Resources
                          .modificar32;
            this.pictureBox10.InitialImage = null;
            this.pictureBox10.Location = new Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(40, 40);
            this.pictureBox10.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabIndex = 338;
            this.pictureBox10.TabStop = false;
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = Cursors.Hand;
            this.btnModificar.FlatAppearance.BorderColor = Color.Gray;
            this.btnModificar.FlatAppearance.BorderSize = 0;
            this.btnModificar.FlatStyle = FlatStyle.Flat;
            this.btnModificar.Font = new Font("Segoe UI",
                                              8.25F
                                            , FontStyle.Regular
                                            , GraphicsUnit
                                                .Point,
                                              ((byte)(0)));
            this.btnModificar.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnModificar.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnModificar.Location = new Point(40, 0);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new Size(90, 40);
            this.btnModificar.TabIndex = 338;
            this.btnModificar.Text = "MODIFICAR";
            this.btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new EventHandler(this.btnModificar_Click);
            // 
            // panInformacion
            // 
            this.panInformacion.BackColor = Color.LightGray;
            this.panInformacion.Controls.Add(this.panel13);
            this.panInformacion.Controls.Add(this.panel6);
            this.panInformacion.Controls.Add(this.label12);
            this.panInformacion.Controls.Add(this.lblVendedor);
            this.panInformacion.Controls.Add(this.pbIncluirImagenes);
            this.panInformacion.Controls.Add(this.label26);
            this.panInformacion.Controls.Add(this.txtFolio);
            this.panInformacion.Controls.Add(this.dtpFecha);
            this.panInformacion.Controls.Add(this.label3);
            this.panInformacion.Controls.Add(this.btnInformacion);
            this.panInformacion.Controls.Add(this.rtxtFirma);
            this.panInformacion.Location = new Point(3, 227);
            this.panInformacion.Name = "panInformacion";
            this.panInformacion.Size = new Size(930, 50);
            this.panInformacion.TabIndex = 6;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.pictureBox13);
            this.panel13.Controls.Add(this.btnObservaciones);
            this.panel13.ForeColor = Color.Gray;
            this.panel13.Location = new Point(13, 135);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(150, 40);
            this.panel13.TabIndex = 348;
            // 
            // pictureBox13
            // 
            this.pictureBox13.ErrorImage = null;
            this.pictureBox13.Image =
                Properties.Resources
                          .lista32;
            this.pictureBox13.InitialImage = null;
            this.pictureBox13.Location = new Point(0, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(40, 40);
            this.pictureBox13.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabIndex = 338;
            this.pictureBox13.TabStop = false;
            // 
            // btnObservaciones
            // 
            this.btnObservaciones.Cursor = Cursors.Hand;
            this.btnObservaciones.FlatAppearance.BorderColor = Color.Gray;
            this.btnObservaciones.FlatAppearance.BorderSize = 0;
            this.btnObservaciones.FlatStyle = FlatStyle.Flat;
            this.btnObservaciones.Font = new Font("Segoe UI",
                                                  8.25F
                                                  ,
                                                  FontStyle.Regular
                                                , GraphicsUnit
                                                    .Point,
                                                  ((byte)(0)));
            this.btnObservaciones.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnObservaciones.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnObservaciones.Location = new Point(40, 0);
            this.btnObservaciones.Name = "btnObservaciones";
            this.btnObservaciones.Size = new Size(110, 40);
            this.btnObservaciones.TabIndex = 338;
            this.btnObservaciones.Text = "OBSERVACIONES";
            this.btnObservaciones.TextAlign = ContentAlignment.MiddleLeft;
            this.btnObservaciones.UseVisualStyleBackColor = true;
            this.btnObservaciones.Click += new EventHandler(this.btnObservaciones_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnVendedor);
            this.panel6.ForeColor = Color.Gray;
            this.panel6.Location = new Point(220, 135);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(130, 40);
            this.panel6.TabIndex = 347;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image =
                Properties.Resources
                          .vendedor32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(40, 40);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnVendedor
            // 
            this.btnVendedor.Cursor = Cursors.Hand;
            this.btnVendedor.FlatAppearance.BorderColor = Color.Gray;
            this.btnVendedor.FlatAppearance.BorderSize = 0;
            this.btnVendedor.FlatStyle = FlatStyle.Flat;
            this.btnVendedor.Font = new Font("Segoe UI",
                                             8.25F
                                           , FontStyle.Regular
                                           , GraphicsUnit.Point,
                                             ((byte)(0)));
            this.btnVendedor.ForeColor =
                Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))),
                               ((int)(((byte)(64)))));
            this.btnVendedor.ImageAlign =
                ContentAlignment.MiddleLeft;
            this.btnVendedor.Location = new Point(40, 0);
            this.btnVendedor.Name = "btnVendedor";
            this.btnVendedor.Size = new Size(90, 40);
            this.btnVendedor.TabIndex = 338;
            this.btnVendedor.Text = "VENDEDOR";
            this.btnVendedor.TextAlign = ContentAlignment.MiddleLeft;
            this.btnVendedor.UseVisualStyleBackColor = true;
            this.btnVendedor.Click += new EventHandler(this.btnVendedor_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Segoe UI",
                                         9.75F
                                       , FontStyle.Regular
                                       , GraphicsUnit.Point,
                                         ((byte)(0)));
            this.label12.Location = new Point(513, 80);
            this.label12.Name = "label12";
            this.label12.Size = new Size(211, 17);
            this.label12.TabIndex = 345;
            this.label12.Text = "INCLUIR IMAGENES DE ARTICULOS";
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoEllipsis = true;
            this.lblVendedor.Font = new Font("Segoe UI Semibold", 12F,
                                             FontStyle.Bold
                                           , GraphicsUnit.Point,
                                             ((byte)(0)));
            this.lblVendedor.ForeColor = Color.DarkGreen;
            this.lblVendedor.Location = new Point(356, 144);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new Size(557, 21);
            this.lblVendedor.TabIndex = 344;
            this.lblVendedor.Text = "VENDEDOR";
            // 
            // pbIncluirImagenes
            // 
            this.pbIncluirImagenes.BackgroundImage =
                Properties.Resources
                          .checkvacio32;
            this.pbIncluirImagenes.BackgroundImageLayout =
                ImageLayout.Center;
            this.pbIncluirImagenes.Cursor = Cursors.Hand;
            this.pbIncluirImagenes.ErrorImage = null;
            this.pbIncluirImagenes.InitialImage = null;
            this.pbIncluirImagenes.Location = new Point(474, 72);
            this.pbIncluirImagenes.Name = "pbIncluirImagenes";
            this.pbIncluirImagenes.Size = new Size(32, 32);
            this.pbIncluirImagenes.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbIncluirImagenes.TabIndex = 346;
            this.pbIncluirImagenes.TabStop = false;
            this.pbIncluirImagenes.Click += new EventHandler(this.pbIncluirImagenes_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Segoe UI",
                                         8.25F
                                       , FontStyle.Regular
                                       , GraphicsUnit.Point,
                                         ((byte)(0)));
            this.label26.Location = new Point(14, 59);
            this.label26.Name = "label26";
            this.label26.Size = new Size(39, 13);
            this.label26.TabIndex = 183;
            this.label26.Text = "FOLIO";
            // 
            // txtFolio
            // 
            this.txtFolio.BackColor = SystemColors.Control;
            this.txtFolio.Cursor = Cursors.Default;
            this.txtFolio.Font = new Font("Segoe UI Semibold",
                                          12F
                                        , FontStyle.Bold
                                        , GraphicsUnit.Point,
                                          ((byte)(0)));
            this.txtFolio.ForeColor = Color.Red;
            this.txtFolio.Location = new Point(14, 75);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new Size(200, 29);
            this.txtFolio.TabIndex = 180;
            this.txtFolio.TabStop = false;
            this.txtFolio.Tag = "";
            this.txtFolio.TextAlign = HorizontalAlignment.Right;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Font = new Font("Segoe UI",
                                          12F
                                        , FontStyle.Regular
                                        , GraphicsUnit.Point,
                                          ((byte)(0)));
            this.dtpFecha.Format = DateTimePickerFormat.Short;
            this.dtpFecha.Location = new Point(220, 75);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new Size(200, 29);
            this.dtpFecha.TabIndex = 182;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI",
                                        8.25F
                                      , FontStyle.Regular
                                      , GraphicsUnit.Point,
                                        ((byte)(0)));
            this.label3.Location = new Point(220, 59);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 13);
            this.label3.TabIndex = 181;
            this.label3.Text = "FECHA";
            // 
            // btnInformacion
            // 
            this.btnInformacion.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                | AnchorStyles.Right)));
            this.btnInformacion.Cursor = Cursors.Hand;
            this.btnInformacion.FlatAppearance.BorderSize = 0;
            this.btnInformacion.FlatStyle = FlatStyle.Flat;
            this.btnInformacion.Font = new Font("Segoe UI Semibold", 14.25F,
                                                FontStyle.Bold
                                              , GraphicsUnit.Point,
                                                ((byte)(0)));
            this.btnInformacion.Image =
                Properties.Resources.abajo25;
            this.btnInformacion.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnInformacion.Location = new Point(0, 0);
            this.btnInformacion.Name = "btnInformacion";
            this.btnInformacion.Padding = new Padding(10, 0, 0, 0);
            this.btnInformacion.Size = new Size(930, 40);
            this.btnInformacion.TabIndex = 153;
            this.btnInformacion.Text = "INFORMACION";
            this.btnInformacion.TextAlign = ContentAlignment.MiddleLeft;
            this.btnInformacion.TextImageRelation =
                TextImageRelation.ImageBeforeText;
            this.btnInformacion.UseVisualStyleBackColor = true;
            this.btnInformacion.Click += new EventHandler(this.btnInformacion_Click);
            // 
            // rtxtFirma
            // 
            this.rtxtFirma.Anchor =
                ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                | AnchorStyles.Right)));
            this.rtxtFirma.Font = new Font("Lucida Console", 8.25F,
                                           FontStyle.Regular
                                         , GraphicsUnit.Point,
                                           ((byte)(0)));
            this.rtxtFirma.Location = new Point(13, 182);
            this.rtxtFirma.Name = "rtxtFirma";
            this.rtxtFirma.Size = new Size(900, 290);
            this.rtxtFirma.TabIndex = 349;
            this.rtxtFirma.Text = "";
            // 
            // frmEditarCotizaciones
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.gbFrame);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel3);
            this.Font = new Font("Microsoft Sans Serif",
                                 8.25F
                               , FontStyle.Regular
                               , GraphicsUnit.Point,
                                 ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCotizaciones";
            this.Text = "NUEVA COTIZACION";
            this.FormClosing +=
                new FormClosingEventHandler(this.frmEditarCotizaciones_FormClosing);
            this.Load += new EventHandler(this.frmEditarCotizaciones_Load);
            this.Shown += new EventHandler(this.frmEditarCotizaciones_Shown);
            this.KeyDown +=
                new KeyEventHandler(this.frmEditarCotizaciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbM))
                .EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1))
                .EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3))
                .EndInit();
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15))
                .EndInit();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16))
                .EndInit();
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17))
                .EndInit();
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18))
                .EndInit();
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19))
                .EndInit();
            this.panel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20))
                .EndInit();
            this.panel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21))
                .EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5))
                .EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7))
                .EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8))
                .EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9))
                .EndInit();
            this.gbFrame.ResumeLayout(false);
            this.flowFrame.ResumeLayout(false);
            this.panCliente.ResumeLayout(false);
            this.panCliente.PerformLayout();
            this.panVehiculo.ResumeLayout(false);
            this.panVehiculo.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4))
                .EndInit();
            this.panTotal.ResumeLayout(false);
            this.panTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this
                    .pbRetenerImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDesglosar))
                .EndInit();
            this.panArticulos.ResumeLayout(false);
            this.panArticulos.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12))
                .EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11))
                .EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10))
                .EndInit();
            this.panInformacion.ResumeLayout(false);
            this.panInformacion.PerformLayout();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13))
                .EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncluirImagenes))
                .EndInit();
            this.ResumeLayout(false);
        }
    }
}
