using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
	public partial class frmEditarCla2Factores : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCla2Factores));
			this.groupBox1 = new GroupBox();
			this.tabControl1 = new TabControl();
			this.tpClasificacion = new System.Windows.Forms.TabPage();
			this.txtMargenUtilidad = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.pbRedondeoArticulos = new System.Windows.Forms.PictureBox();
			this.lblRedondeoArticulos = new System.Windows.Forms.Label();
			this.cbTipoRedondeo = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.pbClaveObjetoDeImpuesto = new System.Windows.Forms.PictureBox();
			this.lblRecalcularPrecio = new System.Windows.Forms.Label();
			this.pbRecalcularPrecio = new System.Windows.Forms.PictureBox();
			this.lblRecalcularMargen = new System.Windows.Forms.Label();
			this.txtClaveObjetoDeImpuesto = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.pbRecalcularMargen = new System.Windows.Forms.PictureBox();
			this.cbGrupoRestaurant = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtNombreFiltro = new TextBox();
			this.label5 = new Label();
			this.txtCaracterRecibo = new TextBox();
			this.label2 = new Label();
			this.tpIvas = new System.Windows.Forms.TabPage();
			this.pbIvasArt = new System.Windows.Forms.PictureBox();
			this.label6 = new System.Windows.Forms.Label();
			this.dgvSucursalesIvas = new System.Windows.Forms.DataGridView();
			this.dgvcSelSucImgIvas = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcSucursalesIvas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSelSucIntIvas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucursalIvas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblMismoImpuesto = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.dgvImpuestos = new System.Windows.Forms.DataGridView();
			this.dgvcSeleccionImgImpuesto = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcIdImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescripcionImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTasaImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTasaSinFormatoImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSeleccionIntImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dgvIvas = new System.Windows.Forms.DataGridView();
			this.dgvcSeleccionImgIva = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcIdIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcDescripcionIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvTasaIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcTasaSinFormatoIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSeleccionIntIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pbMismoImpuesto = new System.Windows.Forms.PictureBox();
			this.tpFactores = new System.Windows.Forms.TabPage();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.dgvSucursalesF2 = new System.Windows.Forms.DataGridView();
			this.dgvcSelSucImgF2 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcSucursalesF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSelSucIntF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucursalF2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pbBuscarF2 = new System.Windows.Forms.PictureBox();
			this.txtF2 = new System.Windows.Forms.TextBox();
			this.lblF2 = new System.Windows.Forms.Label();
			this.pbMismoF2 = new System.Windows.Forms.PictureBox();
			this.label7 = new System.Windows.Forms.Label();
			this.pbF2 = new System.Windows.Forms.PictureBox();
			this.lblF2art = new System.Windows.Forms.Label();
			this.gbF3 = new System.Windows.Forms.GroupBox();
			this.pbBuscarF3 = new System.Windows.Forms.PictureBox();
			this.txtF3 = new System.Windows.Forms.TextBox();
			this.lblF3 = new System.Windows.Forms.Label();
			this.dgvSucursalesF3 = new System.Windows.Forms.DataGridView();
			this.dgvcSelSucImgF3 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcSucursalesF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSelSucIntF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucursalF3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pbMismoF3 = new System.Windows.Forms.PictureBox();
			this.label12 = new System.Windows.Forms.Label();
			this.pbF3 = new System.Windows.Forms.PictureBox();
			this.lblF3art = new System.Windows.Forms.Label();
			this.gbF4 = new System.Windows.Forms.GroupBox();
			this.pbBuscarF4 = new System.Windows.Forms.PictureBox();
			this.txtF4 = new System.Windows.Forms.TextBox();
			this.lblF4 = new System.Windows.Forms.Label();
			this.pbF4 = new System.Windows.Forms.PictureBox();
			this.lblF4art = new System.Windows.Forms.Label();
			this.dgvSucursalesF4 = new System.Windows.Forms.DataGridView();
			this.dgvcSelSucImgF4 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcSucursalesF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSelSucIntF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucursalF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pbMismoF4 = new System.Windows.Forms.PictureBox();
			this.label15 = new System.Windows.Forms.Label();
			this.tpComisiones = new System.Windows.Forms.TabPage();
			this.dgvSucursalesCom = new System.Windows.Forms.DataGridView();
			this.dgvcSelSucImgCom = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcSucursalesCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSelSucIntCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucursalCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cbTipoComision = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtComisionVenta = new TextBox();
			this.label3 = new Label();
			this.pbMismaComision = new System.Windows.Forms.PictureBox();
			this.pbComisionVentaArticulos = new System.Windows.Forms.PictureBox();
			this.lblComisionVentaArticulos = new System.Windows.Forms.Label();
			this.tpTouch = new System.Windows.Forms.TabPage();
			this.lblModificarFormatoTouch = new System.Windows.Forms.Label();
			this.pbModificarFormatoTouch = new System.Windows.Forms.PictureBox();
			this.btnMenu = new Button();
			this.label38 = new Label();
			this.label37 = new Label();
			this.label35 = new Label();
			this.label34 = new Label();
			this.label33 = new Label();
			this.label32 = new Label();
			this.label31 = new Label();
			this.txtNombreCortoEscribiendo = new TextBox();
			this.pbMostrarNombre = new PictureBox();
			this.pbImagen = new PictureBox();
			this.pbCopiarDe = new PictureBox();
			this.pbColor = new PictureBox();
			this.pbDeshacer = new PictureBox();
			this.pbLetraBlanca = new PictureBox();
			this.pbLetraBold = new PictureBox();
			this.panMenu = new Panel();
			this.tpDiversos = new System.Windows.Forms.TabPage();
			this.dgvSucursalesPE = new System.Windows.Forms.DataGridView();
			this.dgvcSelSucImgPE = new System.Windows.Forms.DataGridViewImageColumn();
			this.dgvcSucursalesPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcSelSucIntPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvcIdSucursalPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label10 = new System.Windows.Forms.Label();
			this.txtPorcientoEspecial = new TextBox();
			this.label26 = new Label();
			this.pbMismoPorciento = new System.Windows.Forms.PictureBox();
			this.pbPorcientoEspecial = new System.Windows.Forms.PictureBox();
			this.lblPorcientoEspecial = new System.Windows.Forms.Label();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.lblCla2Master = new Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.lblCla1 = new Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.btnSalir = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnGuardar = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tpClasificacion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pbRedondeoArticulos).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbClaveObjetoDeImpuesto).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbRecalcularPrecio).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbRecalcularMargen).BeginInit();
			this.tpIvas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pbIvasArt).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesIvas).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvImpuestos).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvIvas).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoImpuesto).BeginInit();
			this.tpFactores.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesF2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbBuscarF2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoF2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbF2).BeginInit();
			this.gbF3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pbBuscarF3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesF3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoF3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbF3).BeginInit();
			this.gbF4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pbBuscarF4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbF4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesF4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoF4).BeginInit();
			this.tpComisiones.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesCom).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismaComision).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbComisionVentaArticulos).BeginInit();
			this.tpTouch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pbModificarFormatoTouch).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbMostrarNombre).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbImagen).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbCopiarDe).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbColor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbDeshacer).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbLetraBlanca).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbLetraBold).BeginInit();
			this.tpDiversos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesPE).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoPorciento).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbPorcientoEspecial).BeginInit();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBox1.Controls.Add(this.tabControl1);
			this.groupBox1.Location = new System.Drawing.Point(12, 121);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(960, 528);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabControl1.Appearance = TabAppearance.FlatButtons;
			// Under Mono a tab page's ImageKey is looked up in its control's ImageList, which must not be null.
			this.tabControl1.ImageList = new System.Windows.Forms.ImageList();
			this.tabControl1.Controls.Add(this.tpClasificacion);
			this.tabControl1.Controls.Add(this.tpIvas);
			this.tabControl1.Controls.Add(this.tpFactores);
			this.tabControl1.Controls.Add(this.tpComisiones);
			this.tabControl1.Controls.Add(this.tpTouch);
			this.tabControl1.Controls.Add(this.tpDiversos);
			this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tabControl1.Location = new System.Drawing.Point(3, 16);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(954, 509);
			this.tabControl1.TabIndex = 63;
			// 
			// tpClasificacion
			// 
			this.tpClasificacion.Controls.Add(this.txtMargenUtilidad);
			this.tpClasificacion.Controls.Add(this.label13);
			this.tpClasificacion.Controls.Add(this.pbRedondeoArticulos);
			this.tpClasificacion.Controls.Add(this.lblRedondeoArticulos);
			this.tpClasificacion.Controls.Add(this.cbTipoRedondeo);
			this.tpClasificacion.Controls.Add(this.label1);
			this.tpClasificacion.Controls.Add(this.label11);
			this.tpClasificacion.Controls.Add(this.pbClaveObjetoDeImpuesto);
			this.tpClasificacion.Controls.Add(this.lblRecalcularPrecio);
			this.tpClasificacion.Controls.Add(this.pbRecalcularPrecio);
			this.tpClasificacion.Controls.Add(this.lblRecalcularMargen);
			this.tpClasificacion.Controls.Add(this.txtClaveObjetoDeImpuesto);
			this.tpClasificacion.Controls.Add(this.label36);
			this.tpClasificacion.Controls.Add(this.pbRecalcularMargen);
			this.tpClasificacion.Controls.Add(this.cbGrupoRestaurant);
			this.tpClasificacion.Controls.Add(this.label9);
			this.tpClasificacion.Controls.Add(this.txtNombreFiltro);
			this.tpClasificacion.Controls.Add(this.label5);
			this.tpClasificacion.Controls.Add(this.txtCaracterRecibo);
			this.tpClasificacion.Controls.Add(this.label2);
			this.tpClasificacion.ImageKey = "departamentos32.png";
			this.tpClasificacion.Location = new System.Drawing.Point(4, 29);
			this.tpClasificacion.Name = "tpClasificacion";
			this.tpClasificacion.Padding = new Padding(3);
			this.tpClasificacion.Size = new System.Drawing.Size(946, 476);
			this.tpClasificacion.TabIndex = 0;
			this.tpClasificacion.Text = "CLASIFICACION";
			this.tpClasificacion.UseVisualStyleBackColor = true;
			// 
			// txtMargenUtilidad
			// 
			this.txtMargenUtilidad.Anchor = AnchorStyles.Top;
			this.txtMargenUtilidad.BorderStyle = BorderStyle.FixedSingle;
			this.txtMargenUtilidad.Font = new System.Drawing.Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtMargenUtilidad.Location = new System.Drawing.Point(32, 234);
			this.txtMargenUtilidad.Name = "txtMargenUtilidad";
			this.txtMargenUtilidad.Size = new System.Drawing.Size(100, 33);
			this.txtMargenUtilidad.TabIndex = 1009;
			this.txtMargenUtilidad.Text = "0";
			// 
			// label13
			// 
			this.label13.Anchor = AnchorStyles.Top;
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label13.Location = new System.Drawing.Point(32, 218);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(103, 13);
			this.label13.TabIndex = 1010;
			this.label13.Text = "MARGEN UTILIDAD";
			// 
			// pbRedondeoArticulos
			// 
			this.pbRedondeoArticulos.Anchor = AnchorStyles.Top;
			this.pbRedondeoArticulos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbRedondeoArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbRedondeoArticulos.ErrorImage = null;
			this.pbRedondeoArticulos.InitialImage = null;
			this.pbRedondeoArticulos.Location = new System.Drawing.Point(518, 109);
			this.pbRedondeoArticulos.Name = "pbRedondeoArticulos";
			this.pbRedondeoArticulos.Size = new System.Drawing.Size(32, 32);
			this.pbRedondeoArticulos.TabIndex = 1008;
			this.pbRedondeoArticulos.TabStop = false;
			this.pbRedondeoArticulos.Visible = false;
			this.pbRedondeoArticulos.Click += new System.EventHandler(this.pbRedondeoArticulos_Click);
			// 
			// lblRedondeoArticulos
			// 
			this.lblRedondeoArticulos.Anchor = AnchorStyles.Top;
			this.lblRedondeoArticulos.AutoSize = true;
			this.lblRedondeoArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblRedondeoArticulos.Location = new System.Drawing.Point(556, 119);
			this.lblRedondeoArticulos.Name = "lblRedondeoArticulos";
			this.lblRedondeoArticulos.Size = new System.Drawing.Size(230, 13);
			this.lblRedondeoArticulos.TabIndex = 1007;
			this.lblRedondeoArticulos.Text = "ARTICULOS -- ACTUALIZAR TIPO REDONDEO";
			this.lblRedondeoArticulos.Visible = false;
			// 
			// cbTipoRedondeo
			// 
			this.cbTipoRedondeo.Anchor = AnchorStyles.Top;
			this.cbTipoRedondeo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipoRedondeo.FlatStyle = FlatStyle.Flat;
			this.cbTipoRedondeo.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbTipoRedondeo.FormattingEnabled = true;
			this.cbTipoRedondeo.Location = new System.Drawing.Point(32, 112);
			this.cbTipoRedondeo.Name = "cbTipoRedondeo";
			this.cbTipoRedondeo.Size = new System.Drawing.Size(480, 29);
			this.cbTipoRedondeo.TabIndex = 1006;
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.Location = new System.Drawing.Point(32, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 13);
			this.label1.TabIndex = 1005;
			this.label1.Text = "TIPO REDONDEO";
			// 
			// label11
			// 
			this.label11.Anchor = AnchorStyles.Top;
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label11.Location = new System.Drawing.Point(32, 284);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(157, 17);
			this.label11.TabIndex = 1004;
			this.label11.Text = "AL MODIFICAR PRECIOS:";
			// 
			// pbClaveObjetoDeImpuesto
			// 
			this.pbClaveObjetoDeImpuesto.Anchor = AnchorStyles.Top;
			this.pbClaveObjetoDeImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbClaveObjetoDeImpuesto.ErrorImage = null;
			this.pbClaveObjetoDeImpuesto.Image = global::Versatil.Properties.Resources.buscar32;
			this.pbClaveObjetoDeImpuesto.InitialImage = null;
			this.pbClaveObjetoDeImpuesto.Location = new System.Drawing.Point(480, 171);
			this.pbClaveObjetoDeImpuesto.Name = "pbClaveObjetoDeImpuesto";
			this.pbClaveObjetoDeImpuesto.Size = new System.Drawing.Size(32, 32);
			this.pbClaveObjetoDeImpuesto.TabIndex = 1003;
			this.pbClaveObjetoDeImpuesto.TabStop = false;
			this.pbClaveObjetoDeImpuesto.Click += new System.EventHandler(this.pbClaveObjetoDeImpuesto_Click);
			// 
			// lblRecalcularPrecio
			// 
			this.lblRecalcularPrecio.Anchor = AnchorStyles.Top;
			this.lblRecalcularPrecio.AutoSize = true;
			this.lblRecalcularPrecio.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblRecalcularPrecio.Location = new System.Drawing.Point(70, 352);
			this.lblRecalcularPrecio.Name = "lblRecalcularPrecio";
			this.lblRecalcularPrecio.Size = new System.Drawing.Size(283, 13);
			this.lblRecalcularPrecio.TabIndex = 63;
			this.lblRecalcularPrecio.Text = "RE-CALCULAR PRECIO EN BASE AL COSTO DE COMPRA";
			// 
			// pbRecalcularPrecio
			// 
			this.pbRecalcularPrecio.Anchor = AnchorStyles.Top;
			this.pbRecalcularPrecio.BackgroundImage = global::Versatil.Properties.Resources.rad32;
			this.pbRecalcularPrecio.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbRecalcularPrecio.ErrorImage = null;
			this.pbRecalcularPrecio.InitialImage = null;
			this.pbRecalcularPrecio.Location = new System.Drawing.Point(32, 342);
			this.pbRecalcularPrecio.Name = "pbRecalcularPrecio";
			this.pbRecalcularPrecio.Size = new System.Drawing.Size(32, 32);
			this.pbRecalcularPrecio.TabIndex = 64;
			this.pbRecalcularPrecio.TabStop = false;
			this.pbRecalcularPrecio.Click += new System.EventHandler(this.pbRecalcularPrecio_Click);
			// 
			// lblRecalcularMargen
			// 
			this.lblRecalcularMargen.Anchor = AnchorStyles.Top;
			this.lblRecalcularMargen.AutoSize = true;
			this.lblRecalcularMargen.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblRecalcularMargen.Location = new System.Drawing.Point(70, 314);
			this.lblRecalcularMargen.Name = "lblRecalcularMargen";
			this.lblRecalcularMargen.Size = new System.Drawing.Size(239, 13);
			this.lblRecalcularMargen.TabIndex = 65;
			this.lblRecalcularMargen.Text = "MANTENER PRECIO ( RE-CALCULAR MARGEN )";
			// 
			// txtClaveObjetoDeImpuesto
			// 
			this.txtClaveObjetoDeImpuesto.Anchor = AnchorStyles.Top;
			this.txtClaveObjetoDeImpuesto.BorderStyle = BorderStyle.FixedSingle;
			this.txtClaveObjetoDeImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txtClaveObjetoDeImpuesto.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtClaveObjetoDeImpuesto.Location = new System.Drawing.Point(32, 174);
			this.txtClaveObjetoDeImpuesto.Name = "txtClaveObjetoDeImpuesto";
			this.txtClaveObjetoDeImpuesto.ReadOnly = true;
			this.txtClaveObjetoDeImpuesto.Size = new System.Drawing.Size(442, 29);
			this.txtClaveObjetoDeImpuesto.TabIndex = 1002;
			this.txtClaveObjetoDeImpuesto.TabStop = false;
			this.txtClaveObjetoDeImpuesto.Click += new System.EventHandler(this.txtClaveObjetoDeImpuesto_Click);
			// 
			// label36
			// 
			this.label36.Anchor = AnchorStyles.Top;
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label36.Location = new System.Drawing.Point(32, 158);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(133, 13);
			this.label36.TabIndex = 1001;
			this.label36.Text = "ES OBJETO DE IMPUESTO";
			// 
			// pbRecalcularMargen
			// 
			this.pbRecalcularMargen.Anchor = AnchorStyles.Top;
			this.pbRecalcularMargen.BackgroundImage = global::Versatil.Properties.Resources.rad32;
			this.pbRecalcularMargen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbRecalcularMargen.ErrorImage = null;
			this.pbRecalcularMargen.InitialImage = null;
			this.pbRecalcularMargen.Location = new System.Drawing.Point(32, 304);
			this.pbRecalcularMargen.Name = "pbRecalcularMargen";
			this.pbRecalcularMargen.Size = new System.Drawing.Size(32, 32);
			this.pbRecalcularMargen.TabIndex = 66;
			this.pbRecalcularMargen.TabStop = false;
			this.pbRecalcularMargen.Click += new System.EventHandler(this.pbRecalcularMargen_Click);
			// 
			// cbGrupoRestaurant
			// 
			this.cbGrupoRestaurant.Anchor = AnchorStyles.Top;
			this.cbGrupoRestaurant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbGrupoRestaurant.FlatStyle = FlatStyle.Flat;
			this.cbGrupoRestaurant.Font = new System.Drawing.Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbGrupoRestaurant.FormattingEnabled = true;
			this.cbGrupoRestaurant.Location = new System.Drawing.Point(518, 56);
			this.cbGrupoRestaurant.Name = "cbGrupoRestaurant";
			this.cbGrupoRestaurant.Size = new System.Drawing.Size(238, 33);
			this.cbGrupoRestaurant.TabIndex = 55;
			// 
			// label9
			// 
			this.label9.Anchor = AnchorStyles.Top;
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label9.Location = new System.Drawing.Point(518, 40);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(113, 13);
			this.label9.TabIndex = 56;
			this.label9.Text = "GRUPO RESTAURANT";
			// 
			// txtNombreFiltro
			// 
			this.txtNombreFiltro.Anchor = AnchorStyles.Top;
			this.txtNombreFiltro.BorderStyle = BorderStyle.FixedSingle;
			this.txtNombreFiltro.Font = new System.Drawing.Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtNombreFiltro.Location = new System.Drawing.Point(32, 56);
			this.txtNombreFiltro.Name = "txtNombreFiltro";
			this.txtNombreFiltro.Size = new System.Drawing.Size(480, 33);
			this.txtNombreFiltro.TabIndex = 0;
			this.txtNombreFiltro.TextChanged += new System.EventHandler(this.txtNombreFiltro_TextChanged);
			this.txtNombreFiltro.KeyDown += new KeyEventHandler(this.txtNombreFiltro_KeyDown);
			// 
			// label5
			// 
			this.label5.Anchor = AnchorStyles.Top;
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label5.Location = new System.Drawing.Point(32, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "NOMBRE";
			// 
			// txtCaracterRecibo
			// 
			this.txtCaracterRecibo.Anchor = AnchorStyles.Top;
			this.txtCaracterRecibo.BorderStyle = BorderStyle.FixedSingle;
			this.txtCaracterRecibo.Font = new System.Drawing.Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtCaracterRecibo.Location = new System.Drawing.Point(762, 56);
			this.txtCaracterRecibo.Name = "txtCaracterRecibo";
			this.txtCaracterRecibo.Size = new System.Drawing.Size(100, 33);
			this.txtCaracterRecibo.TabIndex = 3;
			this.txtCaracterRecibo.KeyDown += new KeyEventHandler(this.txtCaracterRecibo_KeyDown);
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Top;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new System.Drawing.Point(762, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "LETRA EN TICKET";
			// 
			// tpIvas
			// 
			this.tpIvas.Controls.Add(this.pbIvasArt);
			this.tpIvas.Controls.Add(this.label6);
			this.tpIvas.Controls.Add(this.dgvSucursalesIvas);
			this.tpIvas.Controls.Add(this.lblMismoImpuesto);
			this.tpIvas.Controls.Add(this.groupBox3);
			this.tpIvas.Controls.Add(this.groupBox2);
			this.tpIvas.Controls.Add(this.pbMismoImpuesto);
			this.tpIvas.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tpIvas.ImageKey = "iva32.png";
			this.tpIvas.Location = new System.Drawing.Point(4, 29);
			this.tpIvas.Name = "tpIvas";
			this.tpIvas.Padding = new Padding(3);
			this.tpIvas.Size = new System.Drawing.Size(946, 476);
			this.tpIvas.TabIndex = 1;
			this.tpIvas.Text = "IVAS / IMPUESTOS";
			this.tpIvas.UseVisualStyleBackColor = true;
			// 
			// pbIvasArt
			// 
			this.pbIvasArt.Anchor = AnchorStyles.Bottom;
			this.pbIvasArt.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbIvasArt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbIvasArt.ErrorImage = null;
			this.pbIvasArt.InitialImage = null;
			this.pbIvasArt.Location = new System.Drawing.Point(499, 362);
			this.pbIvasArt.Name = "pbIvasArt";
			this.pbIvasArt.Size = new System.Drawing.Size(32, 32);
			this.pbIvasArt.TabIndex = 1012;
			this.pbIvasArt.TabStop = false;
			this.pbIvasArt.Click += new System.EventHandler(this.pbIvasArt_Click);
			// 
			// label6
			// 
			this.label6.Anchor = AnchorStyles.Bottom;
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label6.Location = new System.Drawing.Point(537, 372);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(165, 13);
			this.label6.TabIndex = 1011;
			this.label6.Text = "ARTICULOS -- ACTUALIZAR IVAS";
			// 
			// dgvSucursalesIvas
			// 
			this.dgvSucursalesIvas.AllowUserToAddRows = false;
			this.dgvSucursalesIvas.AllowUserToDeleteRows = false;
			this.dgvSucursalesIvas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.dgvSucursalesIvas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvSucursalesIvas.BackgroundColor = Color.WhiteSmoke;
			this.dgvSucursalesIvas.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.WindowText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesIvas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSucursalesIvas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcSelSucImgIvas, this.dgvcSucursalesIvas, this.dgvcSelSucIntIvas, this.dgvcIdSucursalIvas });
			this.dgvSucursalesIvas.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.ControlText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesIvas.Location = new System.Drawing.Point(499, 73);
			this.dgvSucursalesIvas.MultiSelect = false;
			this.dgvSucursalesIvas.Name = "dgvSucursalesIvas";
			this.dgvSucursalesIvas.ReadOnly = true;
			this.dgvSucursalesIvas.RowHeadersVisible = false;
			this.dgvSucursalesIvas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSucursalesIvas.Size = new System.Drawing.Size(379, 283);
			this.dgvSucursalesIvas.TabIndex = 989;
			this.dgvSucursalesIvas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesIvas_CellClick);
			// 
			// dgvcSelSucImgIvas
			// 
			this.dgvcSelSucImgIvas.HeaderText = "";
			this.dgvcSelSucImgIvas.Name = "dgvcSelSucImgIvas";
			this.dgvcSelSucImgIvas.ReadOnly = true;
			this.dgvcSelSucImgIvas.Width = 50;
			// 
			// dgvcSucursalesIvas
			// 
			this.dgvcSucursalesIvas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcSucursalesIvas.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
			this.dgvcSucursalesIvas.HeaderText = "SUCURSALES";
			this.dgvcSucursalesIvas.MinimumWidth = 320;
			this.dgvcSucursalesIvas.Name = "dgvcSucursalesIvas";
			this.dgvcSucursalesIvas.ReadOnly = true;
			this.dgvcSucursalesIvas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcSucursalesIvas.Width = 320;
			// 
			// dgvcSelSucIntIvas
			// 
			this.dgvcSelSucIntIvas.HeaderText = "seleccion int";
			this.dgvcSelSucIntIvas.Name = "dgvcSelSucIntIvas";
			this.dgvcSelSucIntIvas.ReadOnly = true;
			this.dgvcSelSucIntIvas.Visible = false;
			// 
			// dgvcIdSucursalIvas
			// 
			this.dgvcIdSucursalIvas.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Padding = new Padding(2) };
			this.dgvcIdSucursalIvas.HeaderText = "id sucursal";
			this.dgvcIdSucursalIvas.Name = "dgvcIdSucursalIvas";
			this.dgvcIdSucursalIvas.ReadOnly = true;
			this.dgvcIdSucursalIvas.Visible = false;
			// 
			// lblMismoImpuesto
			// 
			this.lblMismoImpuesto.Anchor = AnchorStyles.Top;
			this.lblMismoImpuesto.AutoSize = true;
			this.lblMismoImpuesto.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMismoImpuesto.Location = new System.Drawing.Point(537, 43);
			this.lblMismoImpuesto.Name = "lblMismoImpuesto";
			this.lblMismoImpuesto.Size = new System.Drawing.Size(255, 17);
			this.lblMismoImpuesto.TabIndex = 69;
			this.lblMismoImpuesto.Text = "MISMO IVA / IMPUESTO EN SUCURSALES";
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = AnchorStyles.Bottom;
			this.groupBox3.Controls.Add(this.dgvImpuestos);
			this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox3.Location = new System.Drawing.Point(6, 238);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(450, 200);
			this.groupBox3.TabIndex = 14;
			this.groupBox3.TabStop = false;
			// 
			// dgvImpuestos
			// 
			this.dgvImpuestos.AllowUserToAddRows = false;
			this.dgvImpuestos.AllowUserToDeleteRows = false;
			this.dgvImpuestos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dgvImpuestos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvImpuestos.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.WindowText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvImpuestos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvImpuestos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcSeleccionImgImpuesto, this.dgvcIdImpuesto, this.dgvcDescripcionImpuesto, this.dgvcTasaImpuesto, this.dgvcTasaSinFormatoImpuesto, this.dgvcSeleccionIntImpuesto });
			this.dgvImpuestos.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.ControlText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvImpuestos.Location = new System.Drawing.Point(6, 24);
			this.dgvImpuestos.MultiSelect = false;
			this.dgvImpuestos.Name = "dgvImpuestos";
			this.dgvImpuestos.ReadOnly = true;
			this.dgvImpuestos.RowHeadersVisible = false;
			this.dgvImpuestos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvImpuestos.Size = new System.Drawing.Size(438, 170);
			this.dgvImpuestos.TabIndex = 0;
			this.dgvImpuestos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvImpuestos_CellClick);
			// 
			// dgvcSeleccionImgImpuesto
			// 
			this.dgvcSeleccionImgImpuesto.HeaderText = "";
			this.dgvcSeleccionImgImpuesto.Name = "dgvcSeleccionImgImpuesto";
			this.dgvcSeleccionImgImpuesto.ReadOnly = true;
			this.dgvcSeleccionImgImpuesto.Width = 50;
			// 
			// dgvcIdImpuesto
			// 
			this.dgvcIdImpuesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcIdImpuesto.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Padding = new Padding(2) };
			this.dgvcIdImpuesto.HeaderText = "CLAVE";
			this.dgvcIdImpuesto.Name = "dgvcIdImpuesto";
			this.dgvcIdImpuesto.ReadOnly = true;
			this.dgvcIdImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcIdImpuesto.Width = 54;
			// 
			// dgvcDescripcionImpuesto
			// 
			this.dgvcDescripcionImpuesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcDescripcionImpuesto.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
			this.dgvcDescripcionImpuesto.HeaderText = "OTROS IMPUESTOS";
			this.dgvcDescripcionImpuesto.Name = "dgvcDescripcionImpuesto";
			this.dgvcDescripcionImpuesto.ReadOnly = true;
			this.dgvcDescripcionImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcDescripcionImpuesto.Width = 131;
			// 
			// dgvcTasaImpuesto
			// 
			this.dgvcTasaImpuesto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcTasaImpuesto.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
			this.dgvcTasaImpuesto.HeaderText = "TASA";
			this.dgvcTasaImpuesto.Name = "dgvcTasaImpuesto";
			this.dgvcTasaImpuesto.ReadOnly = true;
			this.dgvcTasaImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcTasaImpuesto.Width = 47;
			// 
			// dgvcTasaSinFormatoImpuesto
			// 
			this.dgvcTasaSinFormatoImpuesto.HeaderText = "tasa sin formato";
			this.dgvcTasaSinFormatoImpuesto.Name = "dgvcTasaSinFormatoImpuesto";
			this.dgvcTasaSinFormatoImpuesto.ReadOnly = true;
			this.dgvcTasaSinFormatoImpuesto.Visible = false;
			// 
			// dgvcSeleccionIntImpuesto
			// 
			this.dgvcSeleccionIntImpuesto.HeaderText = "seleccion";
			this.dgvcSeleccionIntImpuesto.Name = "dgvcSeleccionIntImpuesto";
			this.dgvcSeleccionIntImpuesto.ReadOnly = true;
			this.dgvcSeleccionIntImpuesto.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.groupBox2.Controls.Add(this.dgvIvas);
			this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox2.Location = new System.Drawing.Point(6, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(450, 226);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			// 
			// dgvIvas
			// 
			this.dgvIvas.AllowUserToAddRows = false;
			this.dgvIvas.AllowUserToDeleteRows = false;
			this.dgvIvas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dgvIvas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvIvas.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.WindowText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvIvas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvIvas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcSeleccionImgIva, this.dgvcIdIva, this.dgvcDescripcionIva, this.dgvTasaIva, this.dgvcTasaSinFormatoIva, this.dgvcSeleccionIntIva });
			this.dgvIvas.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.ControlText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvIvas.Location = new System.Drawing.Point(6, 24);
			this.dgvIvas.MultiSelect = false;
			this.dgvIvas.Name = "dgvIvas";
			this.dgvIvas.ReadOnly = true;
			this.dgvIvas.RowHeadersVisible = false;
			this.dgvIvas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvIvas.Size = new System.Drawing.Size(438, 196);
			this.dgvIvas.TabIndex = 0;
			this.dgvIvas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIvas_CellClick);
			// 
			// dgvcSeleccionImgIva
			// 
			this.dgvcSeleccionImgIva.HeaderText = "";
			this.dgvcSeleccionImgIva.Name = "dgvcSeleccionImgIva";
			this.dgvcSeleccionImgIva.ReadOnly = true;
			this.dgvcSeleccionImgIva.Width = 50;
			// 
			// dgvcIdIva
			// 
			this.dgvcIdIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcIdIva.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Padding = new Padding(2) };
			this.dgvcIdIva.HeaderText = "CLAVE";
			this.dgvcIdIva.Name = "dgvcIdIva";
			this.dgvcIdIva.ReadOnly = true;
			this.dgvcIdIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcIdIva.Width = 54;
			// 
			// dgvcDescripcionIva
			// 
			this.dgvcDescripcionIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcDescripcionIva.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
			this.dgvcDescripcionIva.HeaderText = "IVAS";
			this.dgvcDescripcionIva.Name = "dgvcDescripcionIva";
			this.dgvcDescripcionIva.ReadOnly = true;
			this.dgvcDescripcionIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcDescripcionIva.Width = 43;
			// 
			// dgvTasaIva
			// 
			this.dgvTasaIva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvTasaIva.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
			this.dgvTasaIva.HeaderText = "TASA";
			this.dgvTasaIva.Name = "dgvTasaIva";
			this.dgvTasaIva.ReadOnly = true;
			this.dgvTasaIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvTasaIva.Width = 47;
			// 
			// dgvcTasaSinFormatoIva
			// 
			this.dgvcTasaSinFormatoIva.HeaderText = "tasa sin formato";
			this.dgvcTasaSinFormatoIva.Name = "dgvcTasaSinFormatoIva";
			this.dgvcTasaSinFormatoIva.ReadOnly = true;
			this.dgvcTasaSinFormatoIva.Visible = false;
			// 
			// dgvcSeleccionIntIva
			// 
			this.dgvcSeleccionIntIva.HeaderText = "seleccion";
			this.dgvcSeleccionIntIva.Name = "dgvcSeleccionIntIva";
			this.dgvcSeleccionIntIva.ReadOnly = true;
			this.dgvcSeleccionIntIva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvcSeleccionIntIva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcSeleccionIntIva.Visible = false;
			// 
			// pbMismoImpuesto
			// 
			this.pbMismoImpuesto.Anchor = AnchorStyles.Top;
			this.pbMismoImpuesto.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbMismoImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbMismoImpuesto.ErrorImage = null;
			this.pbMismoImpuesto.InitialImage = null;
			this.pbMismoImpuesto.Location = new System.Drawing.Point(499, 35);
			this.pbMismoImpuesto.Name = "pbMismoImpuesto";
			this.pbMismoImpuesto.Size = new System.Drawing.Size(32, 32);
			this.pbMismoImpuesto.TabIndex = 70;
			this.pbMismoImpuesto.TabStop = false;
			this.pbMismoImpuesto.Click += new System.EventHandler(this.PbMismoImpuesto_Click);
			// 
			// tpFactores
			// 
			this.tpFactores.Controls.Add(this.flowLayoutPanel1);
			this.tpFactores.Location = new System.Drawing.Point(4, 29);
			this.tpFactores.Name = "tpFactores";
			this.tpFactores.Size = new System.Drawing.Size(946, 476);
			this.tpFactores.TabIndex = 4;
			this.tpFactores.Text = "FACTORES";
			this.tpFactores.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Controls.Add(this.groupBox4);
			this.flowLayoutPanel1.Controls.Add(this.gbF3);
			this.flowLayoutPanel1.Controls.Add(this.gbF4);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(940, 470);
			this.flowLayoutPanel1.TabIndex = 344;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.dgvSucursalesF2);
			this.groupBox4.Controls.Add(this.pbBuscarF2);
			this.groupBox4.Controls.Add(this.txtF2);
			this.groupBox4.Controls.Add(this.lblF2);
			this.groupBox4.Controls.Add(this.pbMismoF2);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.pbF2);
			this.groupBox4.Controls.Add(this.lblF2art);
			this.groupBox4.Location = new System.Drawing.Point(3, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(420, 461);
			this.groupBox4.TabIndex = 1016;
			this.groupBox4.TabStop = false;
			// 
			// dgvSucursalesF2
			// 
			this.dgvSucursalesF2.AllowUserToAddRows = false;
			this.dgvSucursalesF2.AllowUserToDeleteRows = false;
			this.dgvSucursalesF2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.dgvSucursalesF2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvSucursalesF2.BackgroundColor = Color.WhiteSmoke;
			this.dgvSucursalesF2.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.WindowText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesF2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSucursalesF2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcSelSucImgF2, this.dgvcSucursalesF2, this.dgvcSelSucIntF2, this.dgvcIdSucursalF2 });
			this.dgvSucursalesF2.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.ControlText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesF2.Location = new System.Drawing.Point(6, 181);
			this.dgvSucursalesF2.MultiSelect = false;
			this.dgvSucursalesF2.Name = "dgvSucursalesF2";
			this.dgvSucursalesF2.ReadOnly = true;
			this.dgvSucursalesF2.RowHeadersVisible = false;
			this.dgvSucursalesF2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSucursalesF2.Size = new System.Drawing.Size(379, 274);
			this.dgvSucursalesF2.TabIndex = 1015;
			this.dgvSucursalesF2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesF2_CellClick);
			// 
			// dgvcSelSucImgF2
			// 
			this.dgvcSelSucImgF2.HeaderText = "";
			this.dgvcSelSucImgF2.Name = "dgvcSelSucImgF2";
			this.dgvcSelSucImgF2.ReadOnly = true;
			this.dgvcSelSucImgF2.Width = 50;
			// 
			// dgvcSucursalesF2
			// 
			this.dgvcSucursalesF2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcSucursalesF2.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
			this.dgvcSucursalesF2.HeaderText = "SUCURSALES";
			this.dgvcSucursalesF2.MinimumWidth = 320;
			this.dgvcSucursalesF2.Name = "dgvcSucursalesF2";
			this.dgvcSucursalesF2.ReadOnly = true;
			this.dgvcSucursalesF2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcSucursalesF2.Width = 320;
			// 
			// dgvcSelSucIntF2
			// 
			this.dgvcSelSucIntF2.HeaderText = "seleccion int";
			this.dgvcSelSucIntF2.Name = "dgvcSelSucIntF2";
			this.dgvcSelSucIntF2.ReadOnly = true;
			this.dgvcSelSucIntF2.Visible = false;
			// 
			// dgvcIdSucursalF2
			// 
			this.dgvcIdSucursalF2.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Padding = new Padding(2) };
			this.dgvcIdSucursalF2.HeaderText = "id sucursal";
			this.dgvcIdSucursalF2.Name = "dgvcIdSucursalF2";
			this.dgvcIdSucursalF2.ReadOnly = true;
			this.dgvcIdSucursalF2.Visible = false;
			// 
			// pbBuscarF2
			// 
			this.pbBuscarF2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbBuscarF2.ErrorImage = null;
			this.pbBuscarF2.Image = global::Versatil.Properties.Resources.buscar32;
			this.pbBuscarF2.InitialImage = null;
			this.pbBuscarF2.Location = new System.Drawing.Point(212, 36);
			this.pbBuscarF2.Name = "pbBuscarF2";
			this.pbBuscarF2.Size = new System.Drawing.Size(32, 32);
			this.pbBuscarF2.TabIndex = 1014;
			this.pbBuscarF2.TabStop = false;
			this.pbBuscarF2.Click += new System.EventHandler(this.pbBuscarF2_Click);
			// 
			// txtF2
			// 
			this.txtF2.BorderStyle = BorderStyle.FixedSingle;
			this.txtF2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txtF2.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtF2.Location = new System.Drawing.Point(6, 39);
			this.txtF2.Name = "txtF2";
			this.txtF2.ReadOnly = true;
			this.txtF2.Size = new System.Drawing.Size(200, 29);
			this.txtF2.TabIndex = 1013;
			this.txtF2.Text = "1";
			this.txtF2.Click += new System.EventHandler(this.txtF2_Click);
			// 
			// lblF2
			// 
			this.lblF2.AutoSize = true;
			this.lblF2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblF2.Location = new System.Drawing.Point(6, 19);
			this.lblF2.Name = "lblF2";
			this.lblF2.Size = new System.Drawing.Size(66, 17);
			this.lblF2.TabIndex = 100;
			this.lblF2.Text = "FACTOR 2";
			// 
			// pbMismoF2
			// 
			this.pbMismoF2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbMismoF2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbMismoF2.ErrorImage = null;
			this.pbMismoF2.InitialImage = null;
			this.pbMismoF2.Location = new System.Drawing.Point(6, 143);
			this.pbMismoF2.Name = "pbMismoF2";
			this.pbMismoF2.Size = new System.Drawing.Size(32, 32);
			this.pbMismoF2.TabIndex = 1008;
			this.pbMismoF2.TabStop = false;
			this.pbMismoF2.Click += new System.EventHandler(this.pbMismoF2_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label7.Location = new System.Drawing.Point(44, 151);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(206, 17);
			this.label7.TabIndex = 1007;
			this.label7.Text = "MISMO FACTOR EN SUCURSALES";
			// 
			// pbF2
			// 
			this.pbF2.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbF2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbF2.ErrorImage = null;
			this.pbF2.InitialImage = null;
			this.pbF2.Location = new System.Drawing.Point(6, 74);
			this.pbF2.Name = "pbF2";
			this.pbF2.Size = new System.Drawing.Size(32, 32);
			this.pbF2.TabIndex = 1010;
			this.pbF2.TabStop = false;
			this.pbF2.Visible = false;
			this.pbF2.Click += new System.EventHandler(this.pbF2_Click);
			// 
			// lblF2art
			// 
			this.lblF2art.AutoSize = true;
			this.lblF2art.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblF2art.Location = new System.Drawing.Point(44, 84);
			this.lblF2art.Name = "lblF2art";
			this.lblF2art.Size = new System.Drawing.Size(182, 13);
			this.lblF2art.TabIndex = 1009;
			this.lblF2art.Text = "ARTICULOS -- ACTUALIZAR FACTOR";
			this.lblF2art.Visible = false;
			// 
			// gbF3
			// 
			this.gbF3.Controls.Add(this.pbBuscarF3);
			this.gbF3.Controls.Add(this.txtF3);
			this.gbF3.Controls.Add(this.lblF3);
			this.gbF3.Controls.Add(this.dgvSucursalesF3);
			this.gbF3.Controls.Add(this.pbMismoF3);
			this.gbF3.Controls.Add(this.label12);
			this.gbF3.Controls.Add(this.pbF3);
			this.gbF3.Controls.Add(this.lblF3art);
			this.gbF3.Location = new System.Drawing.Point(429, 3);
			this.gbF3.Name = "gbF3";
			this.gbF3.Size = new System.Drawing.Size(420, 461);
			this.gbF3.TabIndex = 1015;
			this.gbF3.TabStop = false;
			// 
			// pbBuscarF3
			// 
			this.pbBuscarF3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbBuscarF3.ErrorImage = null;
			this.pbBuscarF3.Image = global::Versatil.Properties.Resources.buscar32;
			this.pbBuscarF3.InitialImage = null;
			this.pbBuscarF3.Location = new System.Drawing.Point(212, 36);
			this.pbBuscarF3.Name = "pbBuscarF3";
			this.pbBuscarF3.Size = new System.Drawing.Size(32, 32);
			this.pbBuscarF3.TabIndex = 1014;
			this.pbBuscarF3.TabStop = false;
			this.pbBuscarF3.Click += new System.EventHandler(this.pbBuscarF3_Click);
			// 
			// txtF3
			// 
			this.txtF3.BorderStyle = BorderStyle.FixedSingle;
			this.txtF3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txtF3.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtF3.Location = new System.Drawing.Point(6, 39);
			this.txtF3.Name = "txtF3";
			this.txtF3.ReadOnly = true;
			this.txtF3.Size = new System.Drawing.Size(200, 29);
			this.txtF3.TabIndex = 1013;
			this.txtF3.Text = "1";
			this.txtF3.Click += new System.EventHandler(this.txtF3_Click);
			// 
			// lblF3
			// 
			this.lblF3.AutoSize = true;
			this.lblF3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblF3.Location = new System.Drawing.Point(6, 19);
			this.lblF3.Name = "lblF3";
			this.lblF3.Size = new System.Drawing.Size(66, 17);
			this.lblF3.TabIndex = 100;
			this.lblF3.Text = "FACTOR 3";
			// 
			// dgvSucursalesF3
			// 
			this.dgvSucursalesF3.AllowUserToAddRows = false;
			this.dgvSucursalesF3.AllowUserToDeleteRows = false;
			this.dgvSucursalesF3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.dgvSucursalesF3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvSucursalesF3.BackgroundColor = Color.WhiteSmoke;
			this.dgvSucursalesF3.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.WindowText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesF3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSucursalesF3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcSelSucImgF3, this.dgvcSucursalesF3, this.dgvcSelSucIntF3, this.dgvcIdSucursalF3 });
			this.dgvSucursalesF3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.ControlText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesF3.Location = new System.Drawing.Point(6, 181);
			this.dgvSucursalesF3.MultiSelect = false;
			this.dgvSucursalesF3.Name = "dgvSucursalesF3";
			this.dgvSucursalesF3.ReadOnly = true;
			this.dgvSucursalesF3.RowHeadersVisible = false;
			this.dgvSucursalesF3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSucursalesF3.Size = new System.Drawing.Size(379, 274);
			this.dgvSucursalesF3.TabIndex = 991;
			this.dgvSucursalesF3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesF3_CellClick);
			// 
			// dgvcSelSucImgF3
			// 
			this.dgvcSelSucImgF3.HeaderText = "";
			this.dgvcSelSucImgF3.Name = "dgvcSelSucImgF3";
			this.dgvcSelSucImgF3.ReadOnly = true;
			this.dgvcSelSucImgF3.Width = 50;
			// 
			// dgvcSucursalesF3
			// 
			this.dgvcSucursalesF3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcSucursalesF3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
			this.dgvcSucursalesF3.HeaderText = "SUCURSALES";
			this.dgvcSucursalesF3.MinimumWidth = 320;
			this.dgvcSucursalesF3.Name = "dgvcSucursalesF3";
			this.dgvcSucursalesF3.ReadOnly = true;
			this.dgvcSucursalesF3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcSucursalesF3.Width = 320;
			// 
			// dgvcSelSucIntF3
			// 
			this.dgvcSelSucIntF3.HeaderText = "seleccion int";
			this.dgvcSelSucIntF3.Name = "dgvcSelSucIntF3";
			this.dgvcSelSucIntF3.ReadOnly = true;
			this.dgvcSelSucIntF3.Visible = false;
			// 
			// dgvcIdSucursalF3
			// 
			this.dgvcIdSucursalF3.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Padding = new Padding(2) };
			this.dgvcIdSucursalF3.HeaderText = "id sucursal";
			this.dgvcIdSucursalF3.Name = "dgvcIdSucursalF3";
			this.dgvcIdSucursalF3.ReadOnly = true;
			this.dgvcIdSucursalF3.Visible = false;
			// 
			// pbMismoF3
			// 
			this.pbMismoF3.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbMismoF3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbMismoF3.ErrorImage = null;
			this.pbMismoF3.InitialImage = null;
			this.pbMismoF3.Location = new System.Drawing.Point(6, 143);
			this.pbMismoF3.Name = "pbMismoF3";
			this.pbMismoF3.Size = new System.Drawing.Size(32, 32);
			this.pbMismoF3.TabIndex = 1008;
			this.pbMismoF3.TabStop = false;
			this.pbMismoF3.Click += new System.EventHandler(this.pbMismoF3_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label12.Location = new System.Drawing.Point(44, 151);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(206, 17);
			this.label12.TabIndex = 1007;
			this.label12.Text = "MISMO FACTOR EN SUCURSALES";
			// 
			// pbF3
			// 
			this.pbF3.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbF3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbF3.ErrorImage = null;
			this.pbF3.InitialImage = null;
			this.pbF3.Location = new System.Drawing.Point(6, 74);
			this.pbF3.Name = "pbF3";
			this.pbF3.Size = new System.Drawing.Size(32, 32);
			this.pbF3.TabIndex = 1010;
			this.pbF3.TabStop = false;
			this.pbF3.Visible = false;
			this.pbF3.Click += new System.EventHandler(this.pbF3_Click);
			// 
			// lblF3art
			// 
			this.lblF3art.AutoSize = true;
			this.lblF3art.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblF3art.Location = new System.Drawing.Point(44, 84);
			this.lblF3art.Name = "lblF3art";
			this.lblF3art.Size = new System.Drawing.Size(182, 13);
			this.lblF3art.TabIndex = 1009;
			this.lblF3art.Text = "ARTICULOS -- ACTUALIZAR FACTOR";
			this.lblF3art.Visible = false;
			// 
			// gbF4
			// 
			this.gbF4.Controls.Add(this.pbBuscarF4);
			this.gbF4.Controls.Add(this.txtF4);
			this.gbF4.Controls.Add(this.lblF4);
			this.gbF4.Controls.Add(this.pbF4);
			this.gbF4.Controls.Add(this.lblF4art);
			this.gbF4.Controls.Add(this.dgvSucursalesF4);
			this.gbF4.Controls.Add(this.pbMismoF4);
			this.gbF4.Controls.Add(this.label15);
			this.gbF4.Location = new System.Drawing.Point(3, 470);
			this.gbF4.Name = "gbF4";
			this.gbF4.Size = new System.Drawing.Size(420, 461);
			this.gbF4.TabIndex = 1016;
			this.gbF4.TabStop = false;
			// 
			// pbBuscarF4
			// 
			this.pbBuscarF4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbBuscarF4.ErrorImage = null;
			this.pbBuscarF4.Image = global::Versatil.Properties.Resources.buscar32;
			this.pbBuscarF4.InitialImage = null;
			this.pbBuscarF4.Location = new System.Drawing.Point(212, 36);
			this.pbBuscarF4.Name = "pbBuscarF4";
			this.pbBuscarF4.Size = new System.Drawing.Size(32, 32);
			this.pbBuscarF4.TabIndex = 1018;
			this.pbBuscarF4.TabStop = false;
			this.pbBuscarF4.Click += new System.EventHandler(this.pbBuscarF4_Click);
			// 
			// txtF4
			// 
			this.txtF4.BorderStyle = BorderStyle.FixedSingle;
			this.txtF4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txtF4.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtF4.Location = new System.Drawing.Point(6, 39);
			this.txtF4.Name = "txtF4";
			this.txtF4.ReadOnly = true;
			this.txtF4.Size = new System.Drawing.Size(200, 29);
			this.txtF4.TabIndex = 1017;
			this.txtF4.Text = "1";
			this.txtF4.Click += new System.EventHandler(this.txtF4_Click);
			// 
			// lblF4
			// 
			this.lblF4.AutoSize = true;
			this.lblF4.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblF4.Location = new System.Drawing.Point(6, 19);
			this.lblF4.Name = "lblF4";
			this.lblF4.Size = new System.Drawing.Size(66, 17);
			this.lblF4.TabIndex = 344;
			this.lblF4.Text = "FACTOR 4";
			// 
			// pbF4
			// 
			this.pbF4.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbF4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbF4.ErrorImage = null;
			this.pbF4.InitialImage = null;
			this.pbF4.Location = new System.Drawing.Point(6, 74);
			this.pbF4.Name = "pbF4";
			this.pbF4.Size = new System.Drawing.Size(32, 32);
			this.pbF4.TabIndex = 1014;
			this.pbF4.TabStop = false;
			this.pbF4.Visible = false;
			this.pbF4.Click += new System.EventHandler(this.pbF4_Click);
			// 
			// lblF4art
			// 
			this.lblF4art.AutoSize = true;
			this.lblF4art.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblF4art.Location = new System.Drawing.Point(44, 84);
			this.lblF4art.Name = "lblF4art";
			this.lblF4art.Size = new System.Drawing.Size(182, 13);
			this.lblF4art.TabIndex = 1013;
			this.lblF4art.Text = "ARTICULOS -- ACTUALIZAR FACTOR";
			this.lblF4art.Visible = false;
			// 
			// dgvSucursalesF4
			// 
			this.dgvSucursalesF4.AllowUserToAddRows = false;
			this.dgvSucursalesF4.AllowUserToDeleteRows = false;
			this.dgvSucursalesF4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.dgvSucursalesF4.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvSucursalesF4.BackgroundColor = Color.WhiteSmoke;
			this.dgvSucursalesF4.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.WindowText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesF4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSucursalesF4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcSelSucImgF4, this.dgvcSucursalesF4, this.dgvcSelSucIntF4, this.dgvcIdSucursalF4 });
			this.dgvSucursalesF4.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.ControlText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesF4.Location = new System.Drawing.Point(6, 181);
			this.dgvSucursalesF4.MultiSelect = false;
			this.dgvSucursalesF4.Name = "dgvSucursalesF4";
			this.dgvSucursalesF4.ReadOnly = true;
			this.dgvSucursalesF4.RowHeadersVisible = false;
			this.dgvSucursalesF4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSucursalesF4.Size = new System.Drawing.Size(379, 274);
			this.dgvSucursalesF4.TabIndex = 992;
			this.dgvSucursalesF4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesF4_CellClick);
			// 
			// dgvcSelSucImgF4
			// 
			this.dgvcSelSucImgF4.HeaderText = "";
			this.dgvcSelSucImgF4.Name = "dgvcSelSucImgF4";
			this.dgvcSelSucImgF4.ReadOnly = true;
			this.dgvcSelSucImgF4.Width = 50;
			// 
			// dgvcSucursalesF4
			// 
			this.dgvcSucursalesF4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcSucursalesF4.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
			this.dgvcSucursalesF4.HeaderText = "SUCURSALES";
			this.dgvcSucursalesF4.MinimumWidth = 320;
			this.dgvcSucursalesF4.Name = "dgvcSucursalesF4";
			this.dgvcSucursalesF4.ReadOnly = true;
			this.dgvcSucursalesF4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcSucursalesF4.Width = 320;
			// 
			// dgvcSelSucIntF4
			// 
			this.dgvcSelSucIntF4.HeaderText = "seleccion int";
			this.dgvcSelSucIntF4.Name = "dgvcSelSucIntF4";
			this.dgvcSelSucIntF4.ReadOnly = true;
			this.dgvcSelSucIntF4.Visible = false;
			// 
			// dgvcIdSucursalF4
			// 
			this.dgvcIdSucursalF4.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Padding = new Padding(2) };
			this.dgvcIdSucursalF4.HeaderText = "id sucursal";
			this.dgvcIdSucursalF4.Name = "dgvcIdSucursalF4";
			this.dgvcIdSucursalF4.ReadOnly = true;
			this.dgvcIdSucursalF4.Visible = false;
			// 
			// pbMismoF4
			// 
			this.pbMismoF4.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbMismoF4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbMismoF4.ErrorImage = null;
			this.pbMismoF4.InitialImage = null;
			this.pbMismoF4.Location = new System.Drawing.Point(6, 143);
			this.pbMismoF4.Name = "pbMismoF4";
			this.pbMismoF4.Size = new System.Drawing.Size(32, 32);
			this.pbMismoF4.TabIndex = 1012;
			this.pbMismoF4.TabStop = false;
			this.pbMismoF4.Click += new System.EventHandler(this.pbMismoF4_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label15.Location = new System.Drawing.Point(44, 151);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(206, 17);
			this.label15.TabIndex = 1011;
			this.label15.Text = "MISMO FACTOR EN SUCURSALES";
			// 
			// tpComisiones
			// 
			this.tpComisiones.Controls.Add(this.dgvSucursalesCom);
			this.tpComisiones.Controls.Add(this.cbTipoComision);
			this.tpComisiones.Controls.Add(this.label8);
			this.tpComisiones.Controls.Add(this.label4);
			this.tpComisiones.Controls.Add(this.txtComisionVenta);
			this.tpComisiones.Controls.Add(this.label3);
			this.tpComisiones.Controls.Add(this.pbMismaComision);
			this.tpComisiones.Controls.Add(this.pbComisionVentaArticulos);
			this.tpComisiones.Controls.Add(this.lblComisionVentaArticulos);
			this.tpComisiones.Location = new System.Drawing.Point(4, 29);
			this.tpComisiones.Name = "tpComisiones";
			this.tpComisiones.Size = new System.Drawing.Size(946, 476);
			this.tpComisiones.TabIndex = 5;
			this.tpComisiones.Text = "COMISIONES";
			this.tpComisiones.UseVisualStyleBackColor = true;
			// 
			// dgvSucursalesCom
			// 
			this.dgvSucursalesCom.AllowUserToAddRows = false;
			this.dgvSucursalesCom.AllowUserToDeleteRows = false;
			this.dgvSucursalesCom.Anchor = AnchorStyles.Top;
			this.dgvSucursalesCom.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvSucursalesCom.BackgroundColor = Color.WhiteSmoke;
			this.dgvSucursalesCom.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.WindowText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesCom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSucursalesCom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcSelSucImgCom, this.dgvcSucursalesCom, this.dgvcSelSucIntCom, this.dgvcIdSucursalCom });
			this.dgvSucursalesCom.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.ControlText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesCom.Location = new System.Drawing.Point(526, 89);
			this.dgvSucursalesCom.MultiSelect = false;
			this.dgvSucursalesCom.Name = "dgvSucursalesCom";
			this.dgvSucursalesCom.ReadOnly = true;
			this.dgvSucursalesCom.RowHeadersVisible = false;
			this.dgvSucursalesCom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSucursalesCom.Size = new System.Drawing.Size(379, 283);
			this.dgvSucursalesCom.TabIndex = 1007;
			this.dgvSucursalesCom.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesCom_CellClick);
			// 
			// dgvcSelSucImgCom
			// 
			this.dgvcSelSucImgCom.HeaderText = "";
			this.dgvcSelSucImgCom.Name = "dgvcSelSucImgCom";
			this.dgvcSelSucImgCom.ReadOnly = true;
			this.dgvcSelSucImgCom.Width = 50;
			// 
			// dgvcSucursalesCom
			// 
			this.dgvcSucursalesCom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcSucursalesCom.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
			this.dgvcSucursalesCom.HeaderText = "SUCURSALES";
			this.dgvcSucursalesCom.MinimumWidth = 320;
			this.dgvcSucursalesCom.Name = "dgvcSucursalesCom";
			this.dgvcSucursalesCom.ReadOnly = true;
			this.dgvcSucursalesCom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcSucursalesCom.Width = 320;
			// 
			// dgvcSelSucIntCom
			// 
			this.dgvcSelSucIntCom.HeaderText = "seleccion int";
			this.dgvcSelSucIntCom.Name = "dgvcSelSucIntCom";
			this.dgvcSelSucIntCom.ReadOnly = true;
			this.dgvcSelSucIntCom.Visible = false;
			// 
			// dgvcIdSucursalCom
			// 
			this.dgvcIdSucursalCom.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Padding = new Padding(2) };
			this.dgvcIdSucursalCom.HeaderText = "id sucursal";
			this.dgvcIdSucursalCom.Name = "dgvcIdSucursalCom";
			this.dgvcIdSucursalCom.ReadOnly = true;
			this.dgvcIdSucursalCom.Visible = false;
			// 
			// cbTipoComision
			// 
			this.cbTipoComision.Anchor = AnchorStyles.Top;
			this.cbTipoComision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTipoComision.FlatStyle = FlatStyle.Flat;
			this.cbTipoComision.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbTipoComision.FormattingEnabled = true;
			this.cbTipoComision.Location = new System.Drawing.Point(40, 54);
			this.cbTipoComision.Name = "cbTipoComision";
			this.cbTipoComision.Size = new System.Drawing.Size(480, 29);
			this.cbTipoComision.TabIndex = 987;
			// 
			// label8
			// 
			this.label8.Anchor = AnchorStyles.Top;
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label8.Location = new System.Drawing.Point(564, 59);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(223, 17);
			this.label8.TabIndex = 1005;
			this.label8.Text = "MISMA COMISION EN SUCURSALES";
			// 
			// label4
			// 
			this.label4.Anchor = AnchorStyles.Top;
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label4.Location = new System.Drawing.Point(40, 38);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 13);
			this.label4.TabIndex = 986;
			this.label4.Text = "TIPO COMISION";
			// 
			// txtComisionVenta
			// 
			this.txtComisionVenta.Anchor = AnchorStyles.Top;
			this.txtComisionVenta.BorderStyle = BorderStyle.FixedSingle;
			this.txtComisionVenta.Font = new System.Drawing.Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtComisionVenta.Location = new System.Drawing.Point(40, 119);
			this.txtComisionVenta.Name = "txtComisionVenta";
			this.txtComisionVenta.Size = new System.Drawing.Size(100, 33);
			this.txtComisionVenta.TabIndex = 2;
			this.txtComisionVenta.Text = "0";
			this.txtComisionVenta.KeyDown += new KeyEventHandler(this.txtComisionVenta_KeyDown);
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.Top;
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.Location = new System.Drawing.Point(40, 103);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(97, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "COMISION VENTA";
			// 
			// pbMismaComision
			// 
			this.pbMismaComision.Anchor = AnchorStyles.Top;
			this.pbMismaComision.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbMismaComision.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbMismaComision.ErrorImage = null;
			this.pbMismaComision.InitialImage = null;
			this.pbMismaComision.Location = new System.Drawing.Point(526, 51);
			this.pbMismaComision.Name = "pbMismaComision";
			this.pbMismaComision.Size = new System.Drawing.Size(32, 32);
			this.pbMismaComision.TabIndex = 1006;
			this.pbMismaComision.TabStop = false;
			this.pbMismaComision.Click += new System.EventHandler(this.pbMismaComision_Click);
			// 
			// pbComisionVentaArticulos
			// 
			this.pbComisionVentaArticulos.Anchor = AnchorStyles.Top;
			this.pbComisionVentaArticulos.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbComisionVentaArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbComisionVentaArticulos.ErrorImage = null;
			this.pbComisionVentaArticulos.InitialImage = null;
			this.pbComisionVentaArticulos.Location = new System.Drawing.Point(40, 158);
			this.pbComisionVentaArticulos.Name = "pbComisionVentaArticulos";
			this.pbComisionVentaArticulos.Size = new System.Drawing.Size(32, 32);
			this.pbComisionVentaArticulos.TabIndex = 54;
			this.pbComisionVentaArticulos.TabStop = false;
			this.pbComisionVentaArticulos.Visible = false;
			this.pbComisionVentaArticulos.Click += new System.EventHandler(this.pbComisionVentaArticulos_Click);
			// 
			// lblComisionVentaArticulos
			// 
			this.lblComisionVentaArticulos.Anchor = AnchorStyles.Top;
			this.lblComisionVentaArticulos.AutoSize = true;
			this.lblComisionVentaArticulos.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblComisionVentaArticulos.Location = new System.Drawing.Point(78, 168);
			this.lblComisionVentaArticulos.Name = "lblComisionVentaArticulos";
			this.lblComisionVentaArticulos.Size = new System.Drawing.Size(198, 13);
			this.lblComisionVentaArticulos.TabIndex = 53;
			this.lblComisionVentaArticulos.Text = "ARTICULOS -- ACTUALIZAR COMISION";
			this.lblComisionVentaArticulos.Visible = false;
			// 
			// tpTouch
			// 
			this.tpTouch.Controls.Add(this.lblModificarFormatoTouch);
			this.tpTouch.Controls.Add(this.pbModificarFormatoTouch);
			this.tpTouch.Controls.Add(this.btnMenu);
			this.tpTouch.Controls.Add(this.label38);
			this.tpTouch.Controls.Add(this.label37);
			this.tpTouch.Controls.Add(this.label35);
			this.tpTouch.Controls.Add(this.label34);
			this.tpTouch.Controls.Add(this.label33);
			this.tpTouch.Controls.Add(this.label32);
			this.tpTouch.Controls.Add(this.label31);
			this.tpTouch.Controls.Add(this.txtNombreCortoEscribiendo);
			this.tpTouch.Controls.Add(this.pbMostrarNombre);
			this.tpTouch.Controls.Add(this.pbImagen);
			this.tpTouch.Controls.Add(this.pbCopiarDe);
			this.tpTouch.Controls.Add(this.pbColor);
			this.tpTouch.Controls.Add(this.pbDeshacer);
			this.tpTouch.Controls.Add(this.pbLetraBlanca);
			this.tpTouch.Controls.Add(this.pbLetraBold);
			this.tpTouch.Controls.Add(this.panMenu);
			this.tpTouch.ImageKey = "touch32.png";
			this.tpTouch.Location = new System.Drawing.Point(4, 29);
			this.tpTouch.Name = "tpTouch";
			this.tpTouch.Size = new System.Drawing.Size(946, 476);
			this.tpTouch.TabIndex = 2;
			this.tpTouch.Text = "TOUCH";
			this.tpTouch.UseVisualStyleBackColor = true;
			// 
			// lblModificarFormatoTouch
			// 
			this.lblModificarFormatoTouch.Anchor = AnchorStyles.Top;
			this.lblModificarFormatoTouch.AutoSize = true;
			this.lblModificarFormatoTouch.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblModificarFormatoTouch.Location = new System.Drawing.Point(445, 168);
			this.lblModificarFormatoTouch.Name = "lblModificarFormatoTouch";
			this.lblModificarFormatoTouch.Size = new System.Drawing.Size(233, 13);
			this.lblModificarFormatoTouch.TabIndex = 979;
			this.lblModificarFormatoTouch.Text = "ARTICULOS -- ACTUALIZAR FORMATO TOUCH";
			this.lblModificarFormatoTouch.Visible = false;
			// 
			// pbModificarFormatoTouch
			// 
			this.pbModificarFormatoTouch.Anchor = AnchorStyles.Top;
			this.pbModificarFormatoTouch.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbModificarFormatoTouch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbModificarFormatoTouch.ErrorImage = null;
			this.pbModificarFormatoTouch.InitialImage = null;
			this.pbModificarFormatoTouch.Location = new System.Drawing.Point(407, 160);
			this.pbModificarFormatoTouch.Name = "pbModificarFormatoTouch";
			this.pbModificarFormatoTouch.Size = new System.Drawing.Size(32, 32);
			this.pbModificarFormatoTouch.TabIndex = 980;
			this.pbModificarFormatoTouch.TabStop = false;
			this.pbModificarFormatoTouch.Visible = false;
			this.pbModificarFormatoTouch.Click += new System.EventHandler(this.pbModificarFormatoTouch_Click);
			// 
			// btnMenu
			// 
			this.btnMenu.Anchor = AnchorStyles.Top;
			this.btnMenu.BackColor = Color.White;
			this.btnMenu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMenu.FlatAppearance.BorderSize = 0;
			this.btnMenu.FlatStyle = FlatStyle.Flat;
			this.btnMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnMenu.Location = new System.Drawing.Point(239, 277);
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.Size = new System.Drawing.Size(100, 70);
			this.btnMenu.TabIndex = 978;
			this.btnMenu.Text = "VERSATIL";
			this.btnMenu.TextImageRelation = TextImageRelation.ImageAboveText;
			this.btnMenu.UseVisualStyleBackColor = false;
			// 
			// label38
			// 
			this.label38.Anchor = AnchorStyles.Top;
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label38.Location = new System.Drawing.Point(445, 56);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(108, 13);
			this.label38.TabIndex = 975;
			this.label38.Text = "MOSTRAR NOMBRE";
			// 
			// label37
			// 
			this.label37.Anchor = AnchorStyles.Top;
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label37.Location = new System.Drawing.Point(277, 56);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(49, 13);
			this.label37.TabIndex = 973;
			this.label37.Text = "IMAGEN";
			// 
			// label35
			// 
			this.label35.Anchor = AnchorStyles.Top;
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label35.Location = new System.Drawing.Point(277, 132);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(86, 13);
			this.label35.TabIndex = 971;
			this.label35.Text = "COPIAR COLOR";
			this.label35.Visible = false;
			// 
			// label34
			// 
			this.label34.Anchor = AnchorStyles.Top;
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label34.Location = new System.Drawing.Point(277, 94);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(44, 13);
			this.label34.TabIndex = 969;
			this.label34.Text = "COLOR";
			// 
			// label33
			// 
			this.label33.Anchor = AnchorStyles.Top;
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label33.Location = new System.Drawing.Point(445, 132);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(81, 13);
			this.label33.TabIndex = 966;
			this.label33.Text = "LETRA BLANCA";
			// 
			// label32
			// 
			this.label32.Anchor = AnchorStyles.Top;
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label32.Location = new System.Drawing.Point(445, 94);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(69, 13);
			this.label32.TabIndex = 964;
			this.label32.Text = "LETRA BOLD";
			// 
			// label31
			// 
			this.label31.Anchor = AnchorStyles.Top;
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label31.Location = new System.Drawing.Point(239, 222);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(93, 13);
			this.label31.TabIndex = 962;
			this.label31.Text = "NOMBRE TOUCH";
			// 
			// txtNombreCortoEscribiendo
			// 
			this.txtNombreCortoEscribiendo.Anchor = AnchorStyles.Top;
			this.txtNombreCortoEscribiendo.BorderStyle = BorderStyle.FixedSingle;
			this.txtNombreCortoEscribiendo.Font = new System.Drawing.Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtNombreCortoEscribiendo.Location = new System.Drawing.Point(239, 238);
			this.txtNombreCortoEscribiendo.Name = "txtNombreCortoEscribiendo";
			this.txtNombreCortoEscribiendo.Size = new System.Drawing.Size(440, 33);
			this.txtNombreCortoEscribiendo.TabIndex = 961;
			this.txtNombreCortoEscribiendo.TextChanged += new System.EventHandler(this.txtNombreCortoEscribiendo_TextChanged);
			// 
			// pbMostrarNombre
			// 
			this.pbMostrarNombre.Anchor = AnchorStyles.Top;
			this.pbMostrarNombre.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbMostrarNombre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbMostrarNombre.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbMostrarNombre.ErrorImage = null;
			this.pbMostrarNombre.InitialImage = null;
			this.pbMostrarNombre.Location = new System.Drawing.Point(407, 46);
			this.pbMostrarNombre.Name = "pbMostrarNombre";
			this.pbMostrarNombre.Size = new System.Drawing.Size(32, 32);
			this.pbMostrarNombre.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbMostrarNombre.TabIndex = 974;
			this.pbMostrarNombre.TabStop = false;
			this.pbMostrarNombre.Click += new System.EventHandler(this.pbMostrarNombre_Click);
			// 
			// pbImagen
			// 
			this.pbImagen.Anchor = AnchorStyles.Top;
			this.pbImagen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbImagen.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbImagen.ErrorImage = null;
			this.pbImagen.Image = global::Versatil.Properties.Resources.imagendefault32;
			this.pbImagen.InitialImage = null;
			this.pbImagen.Location = new System.Drawing.Point(239, 46);
			this.pbImagen.Name = "pbImagen";
			this.pbImagen.Size = new System.Drawing.Size(32, 32);
			this.pbImagen.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbImagen.TabIndex = 972;
			this.pbImagen.TabStop = false;
			this.pbImagen.Click += new System.EventHandler(this.pbImagen_Click);
			// 
			// pbCopiarDe
			// 
			this.pbCopiarDe.Anchor = AnchorStyles.Top;
			this.pbCopiarDe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbCopiarDe.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbCopiarDe.ErrorImage = null;
			this.pbCopiarDe.Image = global::Versatil.Properties.Resources.copiar32;
			this.pbCopiarDe.InitialImage = null;
			this.pbCopiarDe.Location = new System.Drawing.Point(239, 122);
			this.pbCopiarDe.Name = "pbCopiarDe";
			this.pbCopiarDe.Size = new System.Drawing.Size(32, 32);
			this.pbCopiarDe.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbCopiarDe.TabIndex = 970;
			this.pbCopiarDe.TabStop = false;
			this.pbCopiarDe.Visible = false;
			this.pbCopiarDe.Click += new System.EventHandler(this.pbCopiarDe_Click);
			// 
			// pbColor
			// 
			this.pbColor.Anchor = AnchorStyles.Top;
			this.pbColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbColor.ErrorImage = null;
			this.pbColor.Image = global::Versatil.Properties.Resources.color50;
			this.pbColor.InitialImage = null;
			this.pbColor.Location = new System.Drawing.Point(239, 84);
			this.pbColor.Name = "pbColor";
			this.pbColor.Size = new System.Drawing.Size(32, 32);
			this.pbColor.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbColor.TabIndex = 968;
			this.pbColor.TabStop = false;
			this.pbColor.Click += new System.EventHandler(this.pbColor_Click);
			// 
			// pbDeshacer
			// 
			this.pbDeshacer.Anchor = AnchorStyles.Top;
			this.pbDeshacer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbDeshacer.ErrorImage = null;
			this.pbDeshacer.Image = global::Versatil.Properties.Resources.deshacer32;
			this.pbDeshacer.InitialImage = null;
			this.pbDeshacer.Location = new System.Drawing.Point(201, 277);
			this.pbDeshacer.Name = "pbDeshacer";
			this.pbDeshacer.Size = new System.Drawing.Size(32, 32);
			this.pbDeshacer.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbDeshacer.TabIndex = 967;
			this.pbDeshacer.TabStop = false;
			this.pbDeshacer.Click += new System.EventHandler(this.pbDeshacer_Click);
			// 
			// pbLetraBlanca
			// 
			this.pbLetraBlanca.Anchor = AnchorStyles.Top;
			this.pbLetraBlanca.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbLetraBlanca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbLetraBlanca.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbLetraBlanca.ErrorImage = null;
			this.pbLetraBlanca.InitialImage = null;
			this.pbLetraBlanca.Location = new System.Drawing.Point(407, 122);
			this.pbLetraBlanca.Name = "pbLetraBlanca";
			this.pbLetraBlanca.Size = new System.Drawing.Size(32, 32);
			this.pbLetraBlanca.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbLetraBlanca.TabIndex = 965;
			this.pbLetraBlanca.TabStop = false;
			this.pbLetraBlanca.Click += new System.EventHandler(this.pbLetraBlanca_Click);
			// 
			// pbLetraBold
			// 
			this.pbLetraBold.Anchor = AnchorStyles.Top;
			this.pbLetraBold.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbLetraBold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbLetraBold.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbLetraBold.ErrorImage = null;
			this.pbLetraBold.InitialImage = null;
			this.pbLetraBold.Location = new System.Drawing.Point(407, 84);
			this.pbLetraBold.Name = "pbLetraBold";
			this.pbLetraBold.Size = new System.Drawing.Size(32, 32);
			this.pbLetraBold.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbLetraBold.TabIndex = 963;
			this.pbLetraBold.TabStop = false;
			this.pbLetraBold.Click += new System.EventHandler(this.pbLetraBold_Click);
			// 
			// panMenu
			// 
			this.panMenu.Anchor = AnchorStyles.Top;
			this.panMenu.Location = new System.Drawing.Point(239, 277);
			this.panMenu.Name = "panMenu";
			this.panMenu.Size = new System.Drawing.Size(50, 50);
			this.panMenu.TabIndex = 981;
			// 
			// tpDiversos
			// 
			this.tpDiversos.Controls.Add(this.dgvSucursalesPE);
			this.tpDiversos.Controls.Add(this.label10);
			this.tpDiversos.Controls.Add(this.txtPorcientoEspecial);
			this.tpDiversos.Controls.Add(this.label26);
			this.tpDiversos.Controls.Add(this.pbMismoPorciento);
			this.tpDiversos.Controls.Add(this.pbPorcientoEspecial);
			this.tpDiversos.Controls.Add(this.lblPorcientoEspecial);
			this.tpDiversos.Location = new System.Drawing.Point(4, 29);
			this.tpDiversos.Name = "tpDiversos";
			this.tpDiversos.Size = new System.Drawing.Size(946, 476);
			this.tpDiversos.TabIndex = 3;
			this.tpDiversos.Text = "DIVERSOS";
			this.tpDiversos.UseVisualStyleBackColor = true;
			// 
			// dgvSucursalesPE
			// 
			this.dgvSucursalesPE.AllowUserToAddRows = false;
			this.dgvSucursalesPE.AllowUserToDeleteRows = false;
			this.dgvSucursalesPE.Anchor = AnchorStyles.Top;
			this.dgvSucursalesPE.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvSucursalesPE.BackgroundColor = Color.WhiteSmoke;
			this.dgvSucursalesPE.ColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.WindowText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesPE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSucursalesPE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcSelSucImgPE, this.dgvcSucursalesPE, this.dgvcSelSucIntPE, this.dgvcIdSucursalPE });
			this.dgvSucursalesPE.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0), ForeColor = System.Drawing.SystemColors.ControlText, Padding = new Padding(2), SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = System.Windows.Forms.DataGridViewTriState.False };
			this.dgvSucursalesPE.Location = new System.Drawing.Point(445, 109);
			this.dgvSucursalesPE.MultiSelect = false;
			this.dgvSucursalesPE.Name = "dgvSucursalesPE";
			this.dgvSucursalesPE.ReadOnly = true;
			this.dgvSucursalesPE.RowHeadersVisible = false;
			this.dgvSucursalesPE.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSucursalesPE.Size = new System.Drawing.Size(379, 283);
			this.dgvSucursalesPE.TabIndex = 1009;
			this.dgvSucursalesPE.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSucursalesPE_CellClick);
			// 
			// dgvcSelSucImgPE
			// 
			this.dgvcSelSucImgPE.HeaderText = "";
			this.dgvcSelSucImgPE.Name = "dgvcSelSucImgPE";
			this.dgvcSelSucImgPE.ReadOnly = true;
			this.dgvcSelSucImgPE.Width = 50;
			// 
			// dgvcSucursalesPE
			// 
			this.dgvcSucursalesPE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dgvcSucursalesPE.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft };
			this.dgvcSucursalesPE.HeaderText = "SUCURSALES";
			this.dgvcSucursalesPE.MinimumWidth = 320;
			this.dgvcSucursalesPE.Name = "dgvcSucursalesPE";
			this.dgvcSucursalesPE.ReadOnly = true;
			this.dgvcSucursalesPE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dgvcSucursalesPE.Width = 320;
			// 
			// dgvcSelSucIntPE
			// 
			this.dgvcSelSucIntPE.HeaderText = "seleccion int";
			this.dgvcSelSucIntPE.Name = "dgvcSelSucIntPE";
			this.dgvcSelSucIntPE.ReadOnly = true;
			this.dgvcSelSucIntPE.Visible = false;
			// 
			// dgvcIdSucursalPE
			// 
			this.dgvcIdSucursalPE.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Padding = new Padding(2) };
			this.dgvcIdSucursalPE.HeaderText = "id sucursal";
			this.dgvcIdSucursalPE.Name = "dgvcIdSucursalPE";
			this.dgvcIdSucursalPE.ReadOnly = true;
			this.dgvcIdSucursalPE.Visible = false;
			// 
			// label10
			// 
			this.label10.Anchor = AnchorStyles.Top;
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10.Location = new System.Drawing.Point(483, 79);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(230, 17);
			this.label10.TabIndex = 1007;
			this.label10.Text = "MISMO PORCIENTO EN SUCURSALES";
			// 
			// txtPorcientoEspecial
			// 
			this.txtPorcientoEspecial.Anchor = AnchorStyles.Top;
			this.txtPorcientoEspecial.BorderStyle = BorderStyle.FixedSingle;
			this.txtPorcientoEspecial.Font = new System.Drawing.Font("Segoe UI", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtPorcientoEspecial.Location = new System.Drawing.Point(107, 70);
			this.txtPorcientoEspecial.Name = "txtPorcientoEspecial";
			this.txtPorcientoEspecial.Size = new System.Drawing.Size(150, 33);
			this.txtPorcientoEspecial.TabIndex = 1001;
			this.txtPorcientoEspecial.Text = "0";
			// 
			// label26
			// 
			this.label26.Anchor = AnchorStyles.Top;
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label26.Location = new System.Drawing.Point(107, 54);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(115, 13);
			this.label26.TabIndex = 1002;
			this.label26.Text = "PORCIENTO ESPECIAL";
			// 
			// pbMismoPorciento
			// 
			this.pbMismoPorciento.Anchor = AnchorStyles.Top;
			this.pbMismoPorciento.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbMismoPorciento.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbMismoPorciento.ErrorImage = null;
			this.pbMismoPorciento.InitialImage = null;
			this.pbMismoPorciento.Location = new System.Drawing.Point(445, 71);
			this.pbMismoPorciento.Name = "pbMismoPorciento";
			this.pbMismoPorciento.Size = new System.Drawing.Size(32, 32);
			this.pbMismoPorciento.TabIndex = 1008;
			this.pbMismoPorciento.TabStop = false;
			this.pbMismoPorciento.Click += new System.EventHandler(this.pbMismoPorciento_Click);
			// 
			// pbPorcientoEspecial
			// 
			this.pbPorcientoEspecial.Anchor = AnchorStyles.Top;
			this.pbPorcientoEspecial.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
			this.pbPorcientoEspecial.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbPorcientoEspecial.ErrorImage = null;
			this.pbPorcientoEspecial.InitialImage = null;
			this.pbPorcientoEspecial.Location = new System.Drawing.Point(107, 109);
			this.pbPorcientoEspecial.Name = "pbPorcientoEspecial";
			this.pbPorcientoEspecial.Size = new System.Drawing.Size(32, 32);
			this.pbPorcientoEspecial.TabIndex = 1004;
			this.pbPorcientoEspecial.TabStop = false;
			this.pbPorcientoEspecial.Visible = false;
			this.pbPorcientoEspecial.Click += new System.EventHandler(this.pbPorcientoEspecial_Click);
			// 
			// lblPorcientoEspecial
			// 
			this.lblPorcientoEspecial.Anchor = AnchorStyles.Top;
			this.lblPorcientoEspecial.AutoSize = true;
			this.lblPorcientoEspecial.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblPorcientoEspecial.Location = new System.Drawing.Point(145, 119);
			this.lblPorcientoEspecial.Name = "lblPorcientoEspecial";
			this.lblPorcientoEspecial.Size = new System.Drawing.Size(251, 13);
			this.lblPorcientoEspecial.TabIndex = 1003;
			this.lblPorcientoEspecial.Text = "ARTICULOS -- ACTUALIZAR PORCIENTO ESPECIAL";
			this.lblPorcientoEspecial.Visible = false;
			// 
			// lblCla2Master
			// 
			this.lblCla2Master.AutoSize = true;
			this.lblCla2Master.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblCla2Master.ForeColor = Color.Green;
			this.lblCla2Master.Location = new System.Drawing.Point(6, 15);
			this.lblCla2Master.Name = "lblCla2Master";
			this.lblCla2Master.Size = new System.Drawing.Size(57, 25);
			this.lblCla2Master.TabIndex = 132;
			this.lblCla2Master.Text = "CLA2";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.lblCla1);
			this.groupBox5.Location = new System.Drawing.Point(12, 65);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(500, 50);
			this.groupBox5.TabIndex = 115;
			this.groupBox5.TabStop = false;
			// 
			// lblCla1
			// 
			this.lblCla1.AutoSize = true;
			this.lblCla1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblCla1.ForeColor = Color.Green;
			this.lblCla1.Location = new System.Drawing.Point(6, 15);
			this.lblCla1.Name = "lblCla1";
			this.lblCla1.Size = new System.Drawing.Size(54, 25);
			this.lblCla1.TabIndex = 111;
			this.lblCla1.Text = "CLA1";
			// 
			// groupBox6
			// 
			this.groupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBox6.Controls.Add(this.lblCla2Master);
			this.groupBox6.Location = new System.Drawing.Point(518, 65);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(454, 50);
			this.groupBox6.TabIndex = 116;
			this.groupBox6.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Controls.Add(this.btnSalir);
			this.panel2.ForeColor = Color.Gray;
			this.panel2.Location = new System.Drawing.Point(148, 12);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(130, 40);
			this.panel2.TabIndex = 343;
			// 
			// pictureBox2
			// 
			this.pictureBox2.ErrorImage = null;
			this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
			this.pictureBox2.InitialImage = null;
			this.pictureBox2.Location = new System.Drawing.Point(0, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(40, 40);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 338;
			this.pictureBox2.TabStop = false;
			// 
			// btnSalir
			// 
			this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSalir.FlatAppearance.BorderColor = Color.Gray;
			this.btnSalir.FlatAppearance.BorderSize = 0;
			this.btnSalir.FlatStyle = FlatStyle.Flat;
			this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnSalir.ForeColor = Color.FromArgb(64, 64, 64);
			this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSalir.Location = new System.Drawing.Point(40, 0);
			this.btnSalir.Name = "btnSalir";
			this.btnSalir.Size = new System.Drawing.Size(90, 40);
			this.btnSalir.TabIndex = 338;
			this.btnSalir.Text = "ESC          SALIR";
			this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSalir.UseVisualStyleBackColor = true;
			this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.btnGuardar);
			this.panel1.ForeColor = Color.Gray;
			this.panel1.Location = new System.Drawing.Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(130, 40);
			this.panel1.TabIndex = 342;
			// 
			// pictureBox1
			// 
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(40, 40);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 338;
			this.pictureBox1.TabStop = false;
			// 
			// btnGuardar
			// 
			this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGuardar.FlatAppearance.BorderColor = Color.Gray;
			this.btnGuardar.FlatAppearance.BorderSize = 0;
			this.btnGuardar.FlatStyle = FlatStyle.Flat;
			this.btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
			this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGuardar.Location = new System.Drawing.Point(40, 0);
			this.btnGuardar.Name = "btnGuardar";
			this.btnGuardar.Size = new System.Drawing.Size(90, 40);
			this.btnGuardar.TabIndex = 338;
			this.btnGuardar.Text = "PD      GUARDAR";
			this.btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnGuardar.UseVisualStyleBackColor = true;
			this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
			// 
			// frmEditarCla2Factores
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 661);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditarCla2Factores";
			this.Text = "MODIFICAR FILTRO";
			this.Load += new System.EventHandler(this.frmEditarCla2Factores_Load);
			this.Shown += new System.EventHandler(this.frmEditarCla2Factores_Shown);
			this.KeyDown += new KeyEventHandler(this.frmEditarCla2Factores_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tpClasificacion.ResumeLayout(false);
			this.tpClasificacion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pbRedondeoArticulos).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbClaveObjetoDeImpuesto).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbRecalcularPrecio).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbRecalcularMargen).EndInit();
			this.tpIvas.ResumeLayout(false);
			this.tpIvas.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pbIvasArt).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesIvas).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvImpuestos).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgvIvas).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoImpuesto).EndInit();
			this.tpFactores.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesF2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbBuscarF2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoF2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbF2).EndInit();
			this.gbF3.ResumeLayout(false);
			this.gbF3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pbBuscarF3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesF3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoF3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbF3).EndInit();
			this.gbF4.ResumeLayout(false);
			this.gbF4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pbBuscarF4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbF4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesF4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoF4).EndInit();
			this.tpComisiones.ResumeLayout(false);
			this.tpComisiones.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesCom).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismaComision).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbComisionVentaArticulos).EndInit();
			this.tpTouch.ResumeLayout(false);
			this.tpTouch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pbModificarFormatoTouch).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbMostrarNombre).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbImagen).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbCopiarDe).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbColor).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbDeshacer).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbLetraBlanca).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbLetraBold).EndInit();
			this.tpDiversos.ResumeLayout(false);
			this.tpDiversos.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvSucursalesPE).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbMismoPorciento).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbPorcientoEspecial).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			this.ResumeLayout(false);
		}
	}

}
