namespace Versatil
{
    partial class frmArticulos
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.panSeleccionar = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnModificar = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnMarcas = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnProveedores = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.btnFamilias = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.btnInformacion = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.btnDiversos = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnLimpiar = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.btnPrecios = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.btnEtiquetas = new System.Windows.Forms.Button();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.pbBuscar = new System.Windows.Forms.PictureBox();
            this.pbTodaCoincidencia = new System.Windows.Forms.PictureBox();
            this.pbBuscarCodigos = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbMarcarPagina = new System.Windows.Forms.PictureBox();
            this.btnMarcarPagina = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbMarcarTodo = new System.Windows.Forms.PictureBox();
            this.btnMarcarTodo = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnMarcados = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnLimpiarMarcados = new System.Windows.Forms.Button();
            this.tcInfo = new System.Windows.Forms.TabControl();
            this.tpExistencias = new System.Windows.Forms.TabPage();
            this.dgvExistencias = new System.Windows.Forms.DataGridView();
            this.tpProveedores = new System.Windows.Forms.TabPage();
            this.lblUltimaCompra = new System.Windows.Forms.Label();
            this.dgvProveedores = new System.Windows.Forms.DataGridView();
            this.tpCodigos = new System.Windows.Forms.TabPage();
            this.dgvCodigos = new System.Windows.Forms.DataGridView();
            this.tpDetalle = new System.Windows.Forms.TabPage();
            this.lblComboGrupoReceta = new System.Windows.Forms.Label();
            this.dgvComboGrupoReceta = new System.Windows.Forms.DataGridView();
            this.tpUbicaciones = new System.Windows.Forms.TabPage();
            this.dgvUbicaciones = new System.Windows.Forms.DataGridView();
            this.dgvArticulos = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pbProducto = new System.Windows.Forms.PictureBox();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.lblImpuestos = new System.Windows.Forms.Label();
            this.lblUltimaVenta = new System.Windows.Forms.Label();
            this.lblMarcados = new System.Windows.Forms.Label();
            this.txtContador = new System.Windows.Forms.TextBox();
            this.pbAnterior = new System.Windows.Forms.PictureBox();
            this.txtPaginacion = new System.Windows.Forms.TextBox();
            this.pbSiguiente = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbDetalle = new System.Windows.Forms.PictureBox();
            this.btnDetalle = new System.Windows.Forms.Button();
            this.dgvcAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistencia2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProveedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProvUltimaCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProvCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProvMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcProvUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoComboML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlternoComboML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcArticuloML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAlmacenPosicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUbicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcPaquete = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvcExistenciaArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClaveSat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecioM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSeleccionInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowMenu.SuspendLayout();
            this.panSeleccionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodaCoincidencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarCodigos)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMarcarPagina)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMarcarTodo)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tcInfo.SuspendLayout();
            this.tpExistencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExistencias)).BeginInit();
            this.tpProveedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProveedores)).BeginInit();
            this.tpCodigos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCodigos)).BeginInit();
            this.tpDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComboGrupoReceta)).BeginInit();
            this.tpUbicaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUbicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // flowMenu
            // 
            this.flowMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.flowMenu.Controls.Add(this.panSeleccionar);
            this.flowMenu.Controls.Add(this.panel6);
            this.flowMenu.Controls.Add(this.panel7);
            this.flowMenu.Controls.Add(this.panel8);
            this.flowMenu.Controls.Add(this.panel9);
            this.flowMenu.Controls.Add(this.panel10);
            this.flowMenu.Controls.Add(this.panel11);
            this.flowMenu.Controls.Add(this.panel12);
            this.flowMenu.Controls.Add(this.panel13);
            this.flowMenu.Controls.Add(this.panel14);
            this.flowMenu.Controls.Add(this.panel15);
            this.flowMenu.Controls.Add(this.panel16);
            this.flowMenu.Location = new System.Drawing.Point(0, 0);
            this.flowMenu.Name = "flowMenu";
            this.flowMenu.Size = new System.Drawing.Size(1280, 92);
            this.flowMenu.TabIndex = 0;
            // 
            // panSeleccionar
            // 
            this.panSeleccionar.Controls.Add(this.pictureBox1);
            this.panSeleccionar.Controls.Add(this.btnSeleccionar);
            this.panSeleccionar.Name = "panSeleccionar";
            this.panSeleccionar.Size = new System.Drawing.Size(130, 40);
            this.panSeleccionar.TabIndex = 1;
            this.panSeleccionar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionar.Location = new System.Drawing.Point(40, 0);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(90, 40);
            this.btnSeleccionar.TabIndex = 3;
            this.btnSeleccionar.Text = "PD SELECCIONAR";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionar.FlatAppearance.BorderSize = 0;
            this.btnSeleccionar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnSeleccionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.pictureBox2);
            this.panel6.Controls.Add(this.btnNuevo);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(130, 40);
            this.panel6.TabIndex = 4;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Versatil.Properties.Resources.nuevo32;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevo.Location = new System.Drawing.Point(40, 0);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(90, 40);
            this.btnNuevo.TabIndex = 6;
            this.btnNuevo.Text = "F1 NUEVO";
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNuevo.FlatAppearance.BorderSize = 0;
            this.btnNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNuevo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnNuevo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pictureBox5);
            this.panel7.Controls.Add(this.btnModificar);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(130, 40);
            this.panel7.TabIndex = 7;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Versatil.Properties.Resources.modificar32;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 8;
            this.pictureBox5.TabStop = false;
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificar.Location = new System.Drawing.Point(40, 0);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(90, 40);
            this.btnModificar.TabIndex = 9;
            this.btnModificar.Text = "F2 MODIFICAR";
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificar.FlatAppearance.BorderSize = 0;
            this.btnModificar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModificar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.pictureBox6);
            this.panel8.Controls.Add(this.btnBorrar);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(130, 40);
            this.panel8.TabIndex = 10;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 11;
            this.pictureBox6.TabStop = false;
            // 
            // btnBorrar
            // 
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.Location = new System.Drawing.Point(40, 0);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(90, 40);
            this.btnBorrar.TabIndex = 12;
            this.btnBorrar.Text = "F3 BORRAR";
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrar.FlatAppearance.BorderSize = 0;
            this.btnBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.pictureBox7);
            this.panel9.Controls.Add(this.btnMarcas);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(130, 40);
            this.panel9.TabIndex = 13;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Versatil.Properties.Resources.marcas32;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 14;
            this.pictureBox7.TabStop = false;
            // 
            // btnMarcas
            // 
            this.btnMarcas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarcas.Location = new System.Drawing.Point(40, 0);
            this.btnMarcas.Name = "btnMarcas";
            this.btnMarcas.Size = new System.Drawing.Size(90, 40);
            this.btnMarcas.TabIndex = 15;
            this.btnMarcas.Text = "F4 MARCAS";
            this.btnMarcas.UseVisualStyleBackColor = true;
            this.btnMarcas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMarcas.FlatAppearance.BorderSize = 0;
            this.btnMarcas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnMarcas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarcas.UseVisualStyleBackColor = true;
            this.btnMarcas.Click += new System.EventHandler(this.btnMarcas_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.pictureBox8);
            this.panel10.Controls.Add(this.btnProveedores);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(130, 40);
            this.panel10.TabIndex = 16;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Versatil.Properties.Resources.proveedor32;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 17;
            this.pictureBox8.TabStop = false;
            // 
            // btnProveedores
            // 
            this.btnProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProveedores.Location = new System.Drawing.Point(40, 0);
            this.btnProveedores.Name = "btnProveedores";
            this.btnProveedores.Size = new System.Drawing.Size(90, 40);
            this.btnProveedores.TabIndex = 18;
            this.btnProveedores.Text = "F5 PROVEEDORES";
            this.btnProveedores.UseVisualStyleBackColor = true;
            this.btnProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProveedores.FlatAppearance.BorderSize = 0;
            this.btnProveedores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProveedores.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProveedores.UseVisualStyleBackColor = true;
            this.btnProveedores.Click += new System.EventHandler(this.btnProveedores_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.pictureBox9);
            this.panel11.Controls.Add(this.btnFamilias);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(130, 40);
            this.panel11.TabIndex = 19;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::Versatil.Properties.Resources.categorias32;
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 20;
            this.pictureBox9.TabStop = false;
            // 
            // btnFamilias
            // 
            this.btnFamilias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFamilias.Location = new System.Drawing.Point(40, 0);
            this.btnFamilias.Name = "btnFamilias";
            this.btnFamilias.Size = new System.Drawing.Size(90, 40);
            this.btnFamilias.TabIndex = 21;
            this.btnFamilias.Text = "F6 FAMILIAS";
            this.btnFamilias.UseVisualStyleBackColor = true;
            this.btnFamilias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFamilias.FlatAppearance.BorderSize = 0;
            this.btnFamilias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFamilias.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnFamilias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFamilias.UseVisualStyleBackColor = true;
            this.btnFamilias.Click += new System.EventHandler(this.btnFamilias_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.pictureBox10);
            this.panel12.Controls.Add(this.btnInformacion);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(130, 40);
            this.panel12.TabIndex = 22;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::Versatil.Properties.Resources.lista32;
            this.pictureBox10.Location = new System.Drawing.Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabIndex = 23;
            this.pictureBox10.TabStop = false;
            // 
            // btnInformacion
            // 
            this.btnInformacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInformacion.Location = new System.Drawing.Point(40, 0);
            this.btnInformacion.Name = "btnInformacion";
            this.btnInformacion.Size = new System.Drawing.Size(90, 40);
            this.btnInformacion.TabIndex = 24;
            this.btnInformacion.Text = "F7 INFORMACION";
            this.btnInformacion.UseVisualStyleBackColor = true;
            this.btnInformacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInformacion.FlatAppearance.BorderSize = 0;
            this.btnInformacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInformacion.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnInformacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInformacion.UseVisualStyleBackColor = true;
            this.btnInformacion.Click += new System.EventHandler(this.btnInformacion_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.pictureBox11);
            this.panel13.Controls.Add(this.btnDiversos);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(130, 40);
            this.panel13.TabIndex = 25;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::Versatil.Properties.Resources.diversos32;
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabIndex = 26;
            this.pictureBox11.TabStop = false;
            // 
            // btnDiversos
            // 
            this.btnDiversos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiversos.Location = new System.Drawing.Point(40, 0);
            this.btnDiversos.Name = "btnDiversos";
            this.btnDiversos.Size = new System.Drawing.Size(90, 40);
            this.btnDiversos.TabIndex = 27;
            this.btnDiversos.Text = "F8 DIVERSOS";
            this.btnDiversos.UseVisualStyleBackColor = true;
            this.btnDiversos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiversos.FlatAppearance.BorderSize = 0;
            this.btnDiversos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiversos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnDiversos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiversos.UseVisualStyleBackColor = true;
            this.btnDiversos.Click += new System.EventHandler(this.btnDiversos_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.pictureBox12);
            this.panel14.Controls.Add(this.btnLimpiar);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(130, 40);
            this.panel14.TabIndex = 28;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::Versatil.Properties.Resources.limpiar32;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabIndex = 29;
            this.pictureBox12.TabStop = false;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimpiar.Location = new System.Drawing.Point(40, 0);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(90, 40);
            this.btnLimpiar.TabIndex = 30;
            this.btnLimpiar.Text = "F9 LIMPIAR";
            this.btnLimpiar.UseVisualStyleBackColor = true;
            this.btnLimpiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiar.FlatAppearance.BorderSize = 0;
            this.btnLimpiar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnLimpiar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimpiar.UseVisualStyleBackColor = true;
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.pictureBox13);
            this.panel15.Controls.Add(this.btnPrecios);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(130, 40);
            this.panel15.TabIndex = 31;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = global::Versatil.Properties.Resources.precios32;
            this.pictureBox13.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabIndex = 32;
            this.pictureBox13.TabStop = false;
            // 
            // btnPrecios
            // 
            this.btnPrecios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrecios.Location = new System.Drawing.Point(40, 0);
            this.btnPrecios.Name = "btnPrecios";
            this.btnPrecios.Size = new System.Drawing.Size(90, 40);
            this.btnPrecios.TabIndex = 33;
            this.btnPrecios.Text = "F10 PRECIOS";
            this.btnPrecios.UseVisualStyleBackColor = true;
            this.btnPrecios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrecios.FlatAppearance.BorderSize = 0;
            this.btnPrecios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrecios.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPrecios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrecios.UseVisualStyleBackColor = true;
            this.btnPrecios.Click += new System.EventHandler(this.btnPrecios_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.pictureBox14);
            this.panel16.Controls.Add(this.btnEtiquetas);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(130, 40);
            this.panel16.TabIndex = 34;
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::Versatil.Properties.Resources.imprimir32;
            this.pictureBox14.Location = new System.Drawing.Point(0, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabIndex = 35;
            this.pictureBox14.TabStop = false;
            // 
            // btnEtiquetas
            // 
            this.btnEtiquetas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEtiquetas.Location = new System.Drawing.Point(40, 0);
            this.btnEtiquetas.Name = "btnEtiquetas";
            this.btnEtiquetas.Size = new System.Drawing.Size(90, 40);
            this.btnEtiquetas.TabIndex = 36;
            this.btnEtiquetas.Text = "ETIQUETAS";
            this.btnEtiquetas.UseVisualStyleBackColor = true;
            this.btnEtiquetas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEtiquetas.FlatAppearance.BorderSize = 0;
            this.btnEtiquetas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEtiquetas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnEtiquetas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEtiquetas.UseVisualStyleBackColor = true;
            this.btnEtiquetas.Click += new System.EventHandler(this.btnEtiquetas_Click);
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuscar.Location = new System.Drawing.Point(12, 104);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.TabIndex = 37;
            this.lblBuscar.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscar.Location = new System.Drawing.Point(70, 98);
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(520, 29);
            this.txtBuscar.TabIndex = 38;
            this.txtBuscar.Click += new System.EventHandler(this.TxtBuscar_Click);
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // pbBuscar
            // 
            this.pbBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscar.Location = new System.Drawing.Point(596, 96);
            this.pbBuscar.Name = "pbBuscar";
            this.pbBuscar.Size = new System.Drawing.Size(32, 32);
            this.pbBuscar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscar.TabIndex = 39;
            this.pbBuscar.TabStop = false;
            this.pbBuscar.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbBuscar.Click += new System.EventHandler(this.pbBuscar_Click);
            // 
            // pbTodaCoincidencia
            // 
            this.pbTodaCoincidencia.Image = global::Versatil.Properties.Resources.buscarplus32;
            this.pbTodaCoincidencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTodaCoincidencia.Location = new System.Drawing.Point(632, 96);
            this.pbTodaCoincidencia.Name = "pbTodaCoincidencia";
            this.pbTodaCoincidencia.Size = new System.Drawing.Size(32, 32);
            this.pbTodaCoincidencia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTodaCoincidencia.TabIndex = 40;
            this.pbTodaCoincidencia.TabStop = false;
            this.pbTodaCoincidencia.Click += new System.EventHandler(this.pbTodaCoincidencia_Click);
            // 
            // pbBuscarCodigos
            // 
            this.pbBuscarCodigos.Image = global::Versatil.Properties.Resources.buscar32;
            this.pbBuscarCodigos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBuscarCodigos.Location = new System.Drawing.Point(668, 96);
            this.pbBuscarCodigos.Name = "pbBuscarCodigos";
            this.pbBuscarCodigos.Size = new System.Drawing.Size(32, 32);
            this.pbBuscarCodigos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbBuscarCodigos.TabIndex = 41;
            this.pbBuscarCodigos.TabStop = false;
            this.pbBuscarCodigos.Click += new System.EventHandler(this.pbBuscarCodigos_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbMarcarPagina);
            this.panel1.Controls.Add(this.btnMarcarPagina);
            this.panel1.Location = new System.Drawing.Point(710, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(130, 40);
            this.panel1.TabIndex = 42;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pbMarcarPagina
            // 
            this.pbMarcarPagina.Location = new System.Drawing.Point(0, 0);
            this.pbMarcarPagina.Name = "pbMarcarPagina";
            this.pbMarcarPagina.Size = new System.Drawing.Size(40, 40);
            this.pbMarcarPagina.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMarcarPagina.TabIndex = 43;
            this.pbMarcarPagina.TabStop = false;
            // 
            // btnMarcarPagina
            // 
            this.btnMarcarPagina.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarcarPagina.Location = new System.Drawing.Point(40, 0);
            this.btnMarcarPagina.Name = "btnMarcarPagina";
            this.btnMarcarPagina.Size = new System.Drawing.Size(90, 40);
            this.btnMarcarPagina.TabIndex = 44;
            this.btnMarcarPagina.Text = "MARCAR PAGINA";
            this.btnMarcarPagina.UseVisualStyleBackColor = true;
            this.btnMarcarPagina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMarcarPagina.FlatAppearance.BorderSize = 0;
            this.btnMarcarPagina.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarPagina.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnMarcarPagina.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarcarPagina.UseVisualStyleBackColor = true;
            this.btnMarcarPagina.Click += new System.EventHandler(this.btnMarcarPagina_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbMarcarTodo);
            this.panel3.Controls.Add(this.btnMarcarTodo);
            this.panel3.Location = new System.Drawing.Point(846, 94);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 40);
            this.panel3.TabIndex = 45;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pbMarcarTodo
            // 
            this.pbMarcarTodo.Location = new System.Drawing.Point(0, 0);
            this.pbMarcarTodo.Name = "pbMarcarTodo";
            this.pbMarcarTodo.Size = new System.Drawing.Size(40, 40);
            this.pbMarcarTodo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMarcarTodo.TabIndex = 46;
            this.pbMarcarTodo.TabStop = false;
            // 
            // btnMarcarTodo
            // 
            this.btnMarcarTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarcarTodo.Location = new System.Drawing.Point(40, 0);
            this.btnMarcarTodo.Name = "btnMarcarTodo";
            this.btnMarcarTodo.Size = new System.Drawing.Size(90, 40);
            this.btnMarcarTodo.TabIndex = 47;
            this.btnMarcarTodo.Text = "MARCAR TODO";
            this.btnMarcarTodo.UseVisualStyleBackColor = true;
            this.btnMarcarTodo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMarcarTodo.FlatAppearance.BorderSize = 0;
            this.btnMarcarTodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnMarcarTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarcarTodo.UseVisualStyleBackColor = true;
            this.btnMarcarTodo.Click += new System.EventHandler(this.btnMarcarTodo_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Controls.Add(this.btnMarcados);
            this.panel5.Location = new System.Drawing.Point(982, 94);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 40);
            this.panel5.TabIndex = 48;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Versatil.Properties.Resources.lista32;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 49;
            this.pictureBox4.TabStop = false;
            // 
            // btnMarcados
            // 
            this.btnMarcados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarcados.Location = new System.Drawing.Point(40, 0);
            this.btnMarcados.Name = "btnMarcados";
            this.btnMarcados.Size = new System.Drawing.Size(90, 40);
            this.btnMarcados.TabIndex = 50;
            this.btnMarcados.Text = "MARCADOS";
            this.btnMarcados.UseVisualStyleBackColor = true;
            this.btnMarcados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMarcados.FlatAppearance.BorderSize = 0;
            this.btnMarcados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcados.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnMarcados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarcados.UseVisualStyleBackColor = true;
            this.btnMarcados.Click += new System.EventHandler(this.btnMarcados_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Controls.Add(this.btnLimpiarMarcados);
            this.panel4.Location = new System.Drawing.Point(1118, 94);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(130, 40);
            this.panel4.TabIndex = 51;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Versatil.Properties.Resources.deshacer32;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 52;
            this.pictureBox3.TabStop = false;
            // 
            // btnLimpiarMarcados
            // 
            this.btnLimpiarMarcados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimpiarMarcados.Location = new System.Drawing.Point(40, 0);
            this.btnLimpiarMarcados.Name = "btnLimpiarMarcados";
            this.btnLimpiarMarcados.Size = new System.Drawing.Size(90, 40);
            this.btnLimpiarMarcados.TabIndex = 53;
            this.btnLimpiarMarcados.Text = "LIMPIAR MARCADOS";
            this.btnLimpiarMarcados.UseVisualStyleBackColor = true;
            this.btnLimpiarMarcados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimpiarMarcados.FlatAppearance.BorderSize = 0;
            this.btnLimpiarMarcados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimpiarMarcados.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnLimpiarMarcados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLimpiarMarcados.UseVisualStyleBackColor = true;
            this.btnLimpiarMarcados.Click += new System.EventHandler(this.btnLimpiarMarcados_Click);
            // 
            // tcInfo
            // 
            this.tcInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.tcInfo.Controls.Add(this.tpExistencias);
            this.tcInfo.Controls.Add(this.tpProveedores);
            this.tcInfo.Controls.Add(this.tpCodigos);
            this.tcInfo.Controls.Add(this.tpDetalle);
            this.tcInfo.Controls.Add(this.tpUbicaciones);
            this.tcInfo.Location = new System.Drawing.Point(774, 140);
            this.tcInfo.Name = "tcInfo";
            this.tcInfo.Size = new System.Drawing.Size(500, 470);
            this.tcInfo.TabIndex = 54;
            this.tcInfo.SelectedIndexChanged += new System.EventHandler(this.tcInfo_SelectedIndexChanged);
            // 
            // tpExistencias
            // 
            this.tpExistencias.Controls.Add(this.dgvExistencias);
            this.tpExistencias.Location = new System.Drawing.Point(4, 22);
            this.tpExistencias.Name = "tpExistencias";
            this.tpExistencias.Padding = new System.Windows.Forms.Padding(3);
            this.tpExistencias.TabIndex = 55;
            this.tpExistencias.Text = "EXISTENCIAS";
            this.tpExistencias.UseVisualStyleBackColor = true;
            // 
            // dgvExistencias
            // 
            this.dgvExistencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExistencias.AllowUserToAddRows = false;
            this.dgvExistencias.AllowUserToDeleteRows = false;
            this.dgvExistencias.AllowUserToResizeRows = false;
            this.dgvExistencias.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExistencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExistencias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAlmacen,
            this.dgvcExistencia,
            this.dgvcExistencia2});
            this.dgvExistencias.MultiSelect = false;
            this.dgvExistencias.Name = "dgvExistencias";
            this.dgvExistencias.ReadOnly = true;
            this.dgvExistencias.RowHeadersVisible = false;
            this.dgvExistencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExistencias.TabIndex = 56;
            // 
            // tpProveedores
            // 
            this.tpProveedores.Controls.Add(this.lblUltimaCompra);
            this.tpProveedores.Controls.Add(this.dgvProveedores);
            this.tpProveedores.Location = new System.Drawing.Point(4, 22);
            this.tpProveedores.Name = "tpProveedores";
            this.tpProveedores.Padding = new System.Windows.Forms.Padding(3);
            this.tpProveedores.TabIndex = 57;
            this.tpProveedores.Text = "PROVEEDORES";
            this.tpProveedores.UseVisualStyleBackColor = true;
            // 
            // lblUltimaCompra
            // 
            this.lblUltimaCompra.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUltimaCompra.AutoSize = true;
            this.lblUltimaCompra.Location = new System.Drawing.Point(6, 6);
            this.lblUltimaCompra.Name = "lblUltimaCompra";
            this.lblUltimaCompra.TabIndex = 58;
            this.lblUltimaCompra.Text = "ULTIMA COMPRA";
            // 
            // dgvProveedores
            // 
            this.dgvProveedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProveedores.AllowUserToAddRows = false;
            this.dgvProveedores.AllowUserToDeleteRows = false;
            this.dgvProveedores.AllowUserToResizeRows = false;
            this.dgvProveedores.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvProveedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProveedores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcProveedor,
            this.dgvcProvUltimaCompra,
            this.dgvcProvCosto,
            this.dgvcProvMoneda,
            this.dgvcProvUm});
            this.dgvProveedores.MultiSelect = false;
            this.dgvProveedores.Name = "dgvProveedores";
            this.dgvProveedores.ReadOnly = true;
            this.dgvProveedores.RowHeadersVisible = false;
            this.dgvProveedores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProveedores.TabIndex = 59;
            // 
            // tpCodigos
            // 
            this.tpCodigos.Controls.Add(this.dgvCodigos);
            this.tpCodigos.Location = new System.Drawing.Point(4, 22);
            this.tpCodigos.Name = "tpCodigos";
            this.tpCodigos.Padding = new System.Windows.Forms.Padding(3);
            this.tpCodigos.TabIndex = 60;
            this.tpCodigos.Text = "CODIGOS";
            this.tpCodigos.UseVisualStyleBackColor = true;
            // 
            // dgvCodigos
            // 
            this.dgvCodigos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCodigos.AllowUserToAddRows = false;
            this.dgvCodigos.AllowUserToDeleteRows = false;
            this.dgvCodigos.AllowUserToResizeRows = false;
            this.dgvCodigos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCodigos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCodigos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCodigoML});
            this.dgvCodigos.MultiSelect = false;
            this.dgvCodigos.Name = "dgvCodigos";
            this.dgvCodigos.ReadOnly = true;
            this.dgvCodigos.RowHeadersVisible = false;
            this.dgvCodigos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCodigos.TabIndex = 61;
            // 
            // tpDetalle
            // 
            this.tpDetalle.Controls.Add(this.lblComboGrupoReceta);
            this.tpDetalle.Controls.Add(this.dgvComboGrupoReceta);
            this.tpDetalle.Location = new System.Drawing.Point(4, 22);
            this.tpDetalle.Name = "tpDetalle";
            this.tpDetalle.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetalle.TabIndex = 62;
            this.tpDetalle.Text = "DETALLE";
            this.tpDetalle.UseVisualStyleBackColor = true;
            // 
            // lblComboGrupoReceta
            // 
            this.lblComboGrupoReceta.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblComboGrupoReceta.AutoSize = true;
            this.lblComboGrupoReceta.Location = new System.Drawing.Point(6, 6);
            this.lblComboGrupoReceta.Name = "lblComboGrupoReceta";
            this.lblComboGrupoReceta.TabIndex = 63;
            this.lblComboGrupoReceta.Text = "";
            // 
            // dgvComboGrupoReceta
            // 
            this.dgvComboGrupoReceta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvComboGrupoReceta.AllowUserToAddRows = false;
            this.dgvComboGrupoReceta.AllowUserToDeleteRows = false;
            this.dgvComboGrupoReceta.AllowUserToResizeRows = false;
            this.dgvComboGrupoReceta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvComboGrupoReceta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComboGrupoReceta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCantidadML,
            this.dgvcCodigoComboML,
            this.dgvcCodigoAlternoComboML,
            this.dgvcArticuloML});
            this.dgvComboGrupoReceta.MultiSelect = false;
            this.dgvComboGrupoReceta.Name = "dgvComboGrupoReceta";
            this.dgvComboGrupoReceta.ReadOnly = true;
            this.dgvComboGrupoReceta.RowHeadersVisible = false;
            this.dgvComboGrupoReceta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComboGrupoReceta.TabIndex = 64;
            // 
            // tpUbicaciones
            // 
            this.tpUbicaciones.Controls.Add(this.dgvUbicaciones);
            this.tpUbicaciones.Location = new System.Drawing.Point(4, 22);
            this.tpUbicaciones.Name = "tpUbicaciones";
            this.tpUbicaciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpUbicaciones.TabIndex = 65;
            this.tpUbicaciones.Text = "UBICACIONES";
            this.tpUbicaciones.UseVisualStyleBackColor = true;
            // 
            // dgvUbicaciones
            // 
            this.dgvUbicaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUbicaciones.AllowUserToAddRows = false;
            this.dgvUbicaciones.AllowUserToDeleteRows = false;
            this.dgvUbicaciones.AllowUserToResizeRows = false;
            this.dgvUbicaciones.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvUbicaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUbicaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcAlmacenPosicion,
            this.dgvcUbicacion});
            this.dgvUbicaciones.MultiSelect = false;
            this.dgvUbicaciones.Name = "dgvUbicaciones";
            this.dgvUbicaciones.ReadOnly = true;
            this.dgvUbicaciones.RowHeadersVisible = false;
            this.dgvUbicaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUbicaciones.TabIndex = 66;
            // 
            // dgvArticulos
            // 
            this.dgvArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvArticulos.AllowUserToAddRows = false;
            this.dgvArticulos.AllowUserToDeleteRows = false;
            this.dgvArticulos.AllowUserToResizeRows = false;
            this.dgvArticulos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvArticulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArticulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSeleccionImg,
            this.dgvcPaquete,
            this.dgvcExistenciaArt,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcClaveSat,
            this.dgvcNombre,
            this.dgvcPrecioM1,
            this.dgvcPrecio,
            this.dgvcUnidad,
            this.dgvcMarca,
            this.dgvcCosto,
            this.dgvcMoneda,
            this.dgvcMargen,
            this.dgvcSeleccionInt,
            this.dgvcId});
            this.dgvArticulos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvArticulos.Location = new System.Drawing.Point(6, 140);
            this.dgvArticulos.MultiSelect = false;
            this.dgvArticulos.Name = "dgvArticulos";
            this.dgvArticulos.ReadOnly = true;
            this.dgvArticulos.RowHeadersVisible = false;
            this.dgvArticulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArticulos.Size = new System.Drawing.Size(1268, 470);
            this.dgvArticulos.TabIndex = 67;
            this.dgvArticulos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvArticulos_CellClick);
            this.dgvArticulos.DoubleClick += new System.EventHandler(this.DgvArticulos_DoubleClick);
            this.dgvArticulos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvArticulos_KeyDown);
            this.dgvArticulos.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvArticulos_RowEnter);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox4.Controls.Add(this.pbProducto);
            this.groupBox4.Controls.Add(this.lblArticulo);
            this.groupBox4.Controls.Add(this.lblImpuestos);
            this.groupBox4.Controls.Add(this.lblUltimaVenta);
            this.groupBox4.Controls.Add(this.lblMarcados);
            this.groupBox4.Controls.Add(this.txtContador);
            this.groupBox4.Controls.Add(this.pbAnterior);
            this.groupBox4.Controls.Add(this.txtPaginacion);
            this.groupBox4.Controls.Add(this.pbSiguiente);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Location = new System.Drawing.Point(6, 614);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1268, 140);
            this.groupBox4.TabIndex = 68;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // pbProducto
            // 
            this.pbProducto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbProducto.Location = new System.Drawing.Point(6, 14);
            this.pbProducto.Name = "pbProducto";
            this.pbProducto.Size = new System.Drawing.Size(120, 120);
            this.pbProducto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbProducto.TabIndex = 69;
            this.pbProducto.TabStop = false;
            this.pbProducto.Click += new System.EventHandler(this.pbProducto_Click);
            // 
            // lblArticulo
            // 
            this.lblArticulo.AutoSize = true;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.Location = new System.Drawing.Point(136, 18);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.TabIndex = 70;
            this.lblArticulo.Text = "";
            // 
            // lblImpuestos
            // 
            this.lblImpuestos.AutoSize = true;
            this.lblImpuestos.Location = new System.Drawing.Point(136, 48);
            this.lblImpuestos.Name = "lblImpuestos";
            this.lblImpuestos.TabIndex = 71;
            this.lblImpuestos.Text = "";
            // 
            // lblUltimaVenta
            // 
            this.lblUltimaVenta.AutoSize = true;
            this.lblUltimaVenta.Location = new System.Drawing.Point(136, 72);
            this.lblUltimaVenta.Name = "lblUltimaVenta";
            this.lblUltimaVenta.TabIndex = 72;
            this.lblUltimaVenta.Text = "";
            // 
            // lblMarcados
            // 
            this.lblMarcados.AutoSize = true;
            this.lblMarcados.Location = new System.Drawing.Point(136, 96);
            this.lblMarcados.Name = "lblMarcados";
            this.lblMarcados.TabIndex = 73;
            this.lblMarcados.Text = "MARCADOS | 0";
            // 
            // txtContador
            // 
            this.txtContador.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtContador.Location = new System.Drawing.Point(760, 100);
            this.txtContador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContador.ReadOnly = true;
            this.txtContador.Name = "txtContador";
            this.txtContador.Size = new System.Drawing.Size(140, 23);
            this.txtContador.TabIndex = 74;
            this.txtContador.Click += new System.EventHandler(this.txtContador_Click_1);
            // 
            // pbAnterior
            // 
            this.pbAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.pbAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.pbAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAnterior.Location = new System.Drawing.Point(910, 96);
            this.pbAnterior.Name = "pbAnterior";
            this.pbAnterior.Size = new System.Drawing.Size(32, 32);
            this.pbAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAnterior.TabIndex = 75;
            this.pbAnterior.TabStop = false;
            this.pbAnterior.Click += new System.EventHandler(this.pbAnterior_Click);
            // 
            // txtPaginacion
            // 
            this.txtPaginacion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtPaginacion.Location = new System.Drawing.Point(946, 100);
            this.txtPaginacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPaginacion.ReadOnly = true;
            this.txtPaginacion.Name = "txtPaginacion";
            this.txtPaginacion.Size = new System.Drawing.Size(140, 23);
            this.txtPaginacion.TabIndex = 76;
            this.txtPaginacion.Click += new System.EventHandler(this.txtPaginacion_Click);
            // 
            // pbSiguiente
            // 
            this.pbSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.pbSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.pbSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSiguiente.Location = new System.Drawing.Point(1090, 96);
            this.pbSiguiente.Name = "pbSiguiente";
            this.pbSiguiente.Size = new System.Drawing.Size(32, 32);
            this.pbSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSiguiente.TabIndex = 77;
            this.pbSiguiente.TabStop = false;
            this.pbSiguiente.Click += new System.EventHandler(this.pbSiguiente_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panel2.Controls.Add(this.pbDetalle);
            this.panel2.Controls.Add(this.btnDetalle);
            this.panel2.Location = new System.Drawing.Point(1130, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 78;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pbDetalle
            // 
            this.pbDetalle.Image = global::Versatil.Properties.Resources.arriba32;
            this.pbDetalle.Location = new System.Drawing.Point(0, 0);
            this.pbDetalle.Name = "pbDetalle";
            this.pbDetalle.Size = new System.Drawing.Size(40, 40);
            this.pbDetalle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDetalle.TabIndex = 79;
            this.pbDetalle.TabStop = false;
            // 
            // btnDetalle
            // 
            this.btnDetalle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetalle.Location = new System.Drawing.Point(40, 0);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(90, 40);
            this.btnDetalle.TabIndex = 80;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalle.FlatAppearance.BorderSize = 0;
            this.btnDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetalle.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnDetalle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new System.EventHandler(this.btnDetalle_Click);
            // 
            // dgvcAlmacen
            // 
            this.dgvcAlmacen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcAlmacen.HeaderText = "ALMACEN";
            this.dgvcAlmacen.Name = "dgvcAlmacen";
            this.dgvcAlmacen.ReadOnly = true;
            // 
            // dgvcExistencia
            // 
            this.dgvcExistencia.HeaderText = "EXISTENCIA";
            this.dgvcExistencia.Name = "dgvcExistencia";
            this.dgvcExistencia.ReadOnly = true;
            this.dgvcExistencia.Width = 100;
            // 
            // dgvcExistencia2
            // 
            this.dgvcExistencia2.HeaderText = "EXISTENCIA 2";
            this.dgvcExistencia2.Name = "dgvcExistencia2";
            this.dgvcExistencia2.ReadOnly = true;
            this.dgvcExistencia2.Width = 100;
            // 
            // dgvcProveedor
            // 
            this.dgvcProveedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcProveedor.HeaderText = "PROVEEDOR";
            this.dgvcProveedor.Name = "dgvcProveedor";
            this.dgvcProveedor.ReadOnly = true;
            // 
            // dgvcProvUltimaCompra
            // 
            this.dgvcProvUltimaCompra.HeaderText = "ULTIMA COMPRA";
            this.dgvcProvUltimaCompra.Name = "dgvcProvUltimaCompra";
            this.dgvcProvUltimaCompra.ReadOnly = true;
            this.dgvcProvUltimaCompra.Width = 100;
            // 
            // dgvcProvCosto
            // 
            this.dgvcProvCosto.HeaderText = "COSTO";
            this.dgvcProvCosto.Name = "dgvcProvCosto";
            this.dgvcProvCosto.ReadOnly = true;
            this.dgvcProvCosto.Width = 80;
            // 
            // dgvcProvMoneda
            // 
            this.dgvcProvMoneda.HeaderText = "MONEDA";
            this.dgvcProvMoneda.Name = "dgvcProvMoneda";
            this.dgvcProvMoneda.ReadOnly = true;
            this.dgvcProvMoneda.Width = 60;
            // 
            // dgvcProvUm
            // 
            this.dgvcProvUm.HeaderText = "UM";
            this.dgvcProvUm.Name = "dgvcProvUm";
            this.dgvcProvUm.ReadOnly = true;
            this.dgvcProvUm.Width = 60;
            // 
            // dgvcCodigoML
            // 
            this.dgvcCodigoML.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcCodigoML.HeaderText = "CODIGO";
            this.dgvcCodigoML.Name = "dgvcCodigoML";
            this.dgvcCodigoML.ReadOnly = true;
            // 
            // dgvcCantidadML
            // 
            this.dgvcCantidadML.HeaderText = "CANTIDAD";
            this.dgvcCantidadML.Name = "dgvcCantidadML";
            this.dgvcCantidadML.ReadOnly = true;
            this.dgvcCantidadML.Width = 70;
            // 
            // dgvcCodigoComboML
            // 
            this.dgvcCodigoComboML.HeaderText = "CODIGO";
            this.dgvcCodigoComboML.Name = "dgvcCodigoComboML";
            this.dgvcCodigoComboML.ReadOnly = true;
            this.dgvcCodigoComboML.Width = 110;
            // 
            // dgvcCodigoAlternoComboML
            // 
            this.dgvcCodigoAlternoComboML.HeaderText = "CODIGO ALTERNO";
            this.dgvcCodigoAlternoComboML.Name = "dgvcCodigoAlternoComboML";
            this.dgvcCodigoAlternoComboML.ReadOnly = true;
            this.dgvcCodigoAlternoComboML.Width = 110;
            // 
            // dgvcArticuloML
            // 
            this.dgvcArticuloML.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcArticuloML.HeaderText = "ARTICULO";
            this.dgvcArticuloML.Name = "dgvcArticuloML";
            this.dgvcArticuloML.ReadOnly = true;
            // 
            // dgvcAlmacenPosicion
            // 
            this.dgvcAlmacenPosicion.HeaderText = "ALMACEN";
            this.dgvcAlmacenPosicion.Name = "dgvcAlmacenPosicion";
            this.dgvcAlmacenPosicion.ReadOnly = true;
            this.dgvcAlmacenPosicion.Width = 150;
            // 
            // dgvcUbicacion
            // 
            this.dgvcUbicacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcUbicacion.HeaderText = "UBICACION";
            this.dgvcUbicacion.Name = "dgvcUbicacion";
            this.dgvcUbicacion.ReadOnly = true;
            // 
            // dgvcSeleccionImg
            // 
            this.dgvcSeleccionImg.HeaderText = "";
            this.dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            this.dgvcSeleccionImg.ReadOnly = true;
            this.dgvcSeleccionImg.Width = 30;
            // 
            // dgvcPaquete
            // 
            this.dgvcPaquete.HeaderText = "";
            this.dgvcPaquete.Name = "dgvcPaquete";
            this.dgvcPaquete.ReadOnly = true;
            this.dgvcPaquete.Width = 30;
            // 
            // dgvcExistenciaArt
            // 
            this.dgvcExistenciaArt.HeaderText = "EXISTENCIA";
            this.dgvcExistenciaArt.Name = "dgvcExistenciaArt";
            this.dgvcExistenciaArt.ReadOnly = true;
            this.dgvcExistenciaArt.Width = 90;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Width = 130;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.HeaderText = "CODIGO ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.Width = 120;
            // 
            // dgvcClaveSat
            // 
            this.dgvcClaveSat.HeaderText = "CLAVE SAT";
            this.dgvcClaveSat.Name = "dgvcClaveSat";
            this.dgvcClaveSat.ReadOnly = true;
            this.dgvcClaveSat.Width = 80;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcNombre.HeaderText = "ARTICULO";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            // 
            // dgvcPrecioM1
            // 
            this.dgvcPrecioM1.HeaderText = "PRECIO";
            this.dgvcPrecioM1.Name = "dgvcPrecioM1";
            this.dgvcPrecioM1.ReadOnly = true;
            this.dgvcPrecioM1.Width = 90;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.HeaderText = "PRECIO M2";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.Width = 90;
            // 
            // dgvcUnidad
            // 
            this.dgvcUnidad.HeaderText = "UM";
            this.dgvcUnidad.Name = "dgvcUnidad";
            this.dgvcUnidad.ReadOnly = true;
            this.dgvcUnidad.Width = 60;
            // 
            // dgvcMarca
            // 
            this.dgvcMarca.HeaderText = "MARCA";
            this.dgvcMarca.Name = "dgvcMarca";
            this.dgvcMarca.ReadOnly = true;
            this.dgvcMarca.Width = 100;
            // 
            // dgvcCosto
            // 
            this.dgvcCosto.HeaderText = "COSTO";
            this.dgvcCosto.Name = "dgvcCosto";
            this.dgvcCosto.ReadOnly = true;
            this.dgvcCosto.Width = 90;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.Width = 60;
            // 
            // dgvcMargen
            // 
            this.dgvcMargen.HeaderText = "MARGEN";
            this.dgvcMargen.Name = "dgvcMargen";
            this.dgvcMargen.ReadOnly = true;
            this.dgvcMargen.Width = 70;
            // 
            // dgvcSeleccionInt
            // 
            this.dgvcSeleccionInt.HeaderText = "sel";
            this.dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            this.dgvcSeleccionInt.ReadOnly = true;
            this.dgvcSeleccionInt.Visible = false;
            // 
            // dgvcId
            // 
            this.dgvcId.HeaderText = "ID";
            this.dgvcId.Name = "dgvcId";
            this.dgvcId.ReadOnly = true;
            this.dgvcId.Visible = false;
            // 
            // frmArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.dgvArticulos);
            this.Controls.Add(this.tcInfo);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbBuscarCodigos);
            this.Controls.Add(this.pbTodaCoincidencia);
            this.Controls.Add(this.pbBuscar);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.flowMenu);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmArticulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CATALOGO DE ARTICULOS";
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmArticulos_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmArticulos_KeyDown);
            this.Load += new System.EventHandler(this.FrmArticulos_Load);
            this.Shown += new System.EventHandler(this.FrmArticulos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbDetalle)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProducto)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUbicaciones)).EndInit();
            this.tpUbicaciones.ResumeLayout(false);
            this.tpUbicaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComboGrupoReceta)).EndInit();
            this.tpDetalle.ResumeLayout(false);
            this.tpDetalle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCodigos)).EndInit();
            this.tpCodigos.ResumeLayout(false);
            this.tpCodigos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProveedores)).EndInit();
            this.tpProveedores.ResumeLayout(false);
            this.tpProveedores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExistencias)).EndInit();
            this.tpExistencias.ResumeLayout(false);
            this.tpExistencias.PerformLayout();
            this.tcInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMarcarTodo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMarcarPagina)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscarCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTodaCoincidencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panSeleccionar.ResumeLayout(false);
            this.panSeleccionar.PerformLayout();
            this.flowMenu.ResumeLayout(false);
            this.flowMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
