namespace Versatil
{
    partial class frmEmpleadosPermisos
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("VENTAS");
            treeNode1.Name = "nodoVentas";
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("PRODUCTOS");
            treeNode2.Name = "nodoProductos";
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("CLIENTES");
            treeNode3.Name = "nodoClientes";
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("EMPRESA");
            treeNode4.Name = "nodoEmpresa";
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("EMPLEADOS");
            treeNode5.Name = "nodoEmpleados";
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("PROVEEDORES");
            treeNode6.Name = "nodoProveedores";
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("FAMILIAS");
            treeNode7.Name = "nodoFamilias";
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("MARCAS");
            treeNode8.Name = "nodoMarcas";
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("IMPUESTOS");
            treeNode9.Name = "nodoImpuestos";
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("STOCKS");
            treeNode10.Name = "nodoStocks";
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("REPORTES");
            treeNode11.Name = "nodoReportes";
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("RESTAURANTE");
            treeNode12.Name = "nodoRestaurante";
            System.Windows.Forms.TreeNode treeNode0 = new System.Windows.Forms.TreeNode("PERMISOS", new System.Windows.Forms.TreeNode[] {treeNode1, treeNode2, treeNode3, treeNode4, treeNode5, treeNode6, treeNode7, treeNode8, treeNode9, treeNode10, treeNode11, treeNode12});
            treeNode0.Name = "nodoRaiz";
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNombreUsuario = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnSeleccionarTodos = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnClonarPermisos = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treePermisos = new System.Windows.Forms.TreeView();
            this.panelArbol = new System.Windows.Forms.Panel();
            this.lblTituloArbol = new System.Windows.Forms.Label();
            this.panelVentas = new System.Windows.Forms.Panel();
            this.panelRestaurante = new System.Windows.Forms.Panel();
            this.panelProductos = new System.Windows.Forms.Panel();
            this.panelClientes = new System.Windows.Forms.Panel();
            this.panelEmpresa = new System.Windows.Forms.Panel();
            this.panelEmpleados = new System.Windows.Forms.Panel();
            this.panelProveedores = new System.Windows.Forms.Panel();
            this.panelFamilias = new System.Windows.Forms.Panel();
            this.panelMarcas = new System.Windows.Forms.Panel();
            this.panelImpuestos = new System.Windows.Forms.Panel();
            this.panelStocks = new System.Windows.Forms.Panel();
            this.panelReportes = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.chCobrar = new System.Windows.Forms.CheckBox();
            this.chCambiarPrecio = new System.Windows.Forms.CheckBox();
            this.chCambiarCantidadArtPesado = new System.Windows.Forms.CheckBox();
            this.chCancelarTicket = new System.Windows.Forms.CheckBox();
            this.chDevolucionDeArticulos = new System.Windows.Forms.CheckBox();
            this.chCancelarAbonos = new System.Windows.Forms.CheckBox();
            this.chReimprimirTicket = new System.Windows.Forms.CheckBox();
            this.chReimprimirTicketFA = new System.Windows.Forms.CheckBox();
            this.chCreditos = new System.Windows.Forms.CheckBox();
            this.chApartados = new System.Windows.Forms.CheckBox();
            this.chCortes = new System.Windows.Forms.CheckBox();
            this.chCorteZprocesar = new System.Windows.Forms.CheckBox();
            this.chCorteXprocesar = new System.Windows.Forms.CheckBox();
            this.chVerTotalesDeVenta = new System.Windows.Forms.CheckBox();
            this.chVerTotalesDeVentaFA = new System.Windows.Forms.CheckBox();
            this.chCortesImprimirTotalesDeVenta = new System.Windows.Forms.CheckBox();
            this.chVentasPendientes = new System.Windows.Forms.CheckBox();
            this.chBorrarRecibosPendientes = new System.Windows.Forms.CheckBox();
            this.chImprimirRecibosPendientes = new System.Windows.Forms.CheckBox();
            this.chCotizaciones = new System.Windows.Forms.CheckBox();
            this.chCotizacionesModificar = new System.Windows.Forms.CheckBox();
            this.chCotizacionesBorrar = new System.Windows.Forms.CheckBox();
            this.chCotizacionesImprimir = new System.Windows.Forms.CheckBox();
            this.chCotizacionesEnviar = new System.Windows.Forms.CheckBox();
            this.chDescuentos = new System.Windows.Forms.CheckBox();
            this.chQuitarArticulosCapturados = new System.Windows.Forms.CheckBox();
            this.chVenderArticulosSinExistencia = new System.Windows.Forms.CheckBox();
            this.chAbrirCajon = new System.Windows.Forms.CheckBox();
            this.chTipoCambio = new System.Windows.Forms.CheckBox();
            this.chvAutorizarEscalaDePrecio = new System.Windows.Forms.CheckBox();
            this.chFacturarRecibos = new System.Windows.Forms.CheckBox();
            this.chFacturarPublicoEnGeneral = new System.Windows.Forms.CheckBox();
            this.chFacturarLibre = new System.Windows.Forms.CheckBox();
            this.chFacturarRecibosFechaAnterior = new System.Windows.Forms.CheckBox();
            this.chFacturarRecibosFacturados = new System.Windows.Forms.CheckBox();
            this.chFacturarRetencion = new System.Windows.Forms.CheckBox();
            this.chVcImpuestos = new System.Windows.Forms.CheckBox();
            this.chVcEscalaPrecio = new System.Windows.Forms.CheckBox();
            this.chVcEscalaDescuento = new System.Windows.Forms.CheckBox();
            this.chVcAplicarPrecioDeCliennte = new System.Windows.Forms.CheckBox();
            this.chVcMostrarSoloVentanaDeVenta = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.chRestCancelarCuentas = new System.Windows.Forms.CheckBox();
            this.chRestModificarCuentas = new System.Windows.Forms.CheckBox();
            this.chRestImprimir = new System.Windows.Forms.CheckBox();
            this.chRestVerTodas = new System.Windows.Forms.CheckBox();
            this.chRestVerDetalle = new System.Windows.Forms.CheckBox();
            this.chRestModificarComandas = new System.Windows.Forms.CheckBox();
            this.chRestModificarReferencia = new System.Windows.Forms.CheckBox();
            this.chRestModificarAreas = new System.Windows.Forms.CheckBox();
            this.chRestModificarPersonas = new System.Windows.Forms.CheckBox();
            this.chRestModificarClientes = new System.Windows.Forms.CheckBox();
            this.chRestModificarServImporte = new System.Windows.Forms.CheckBox();
            this.chRestModificarServPorc = new System.Windows.Forms.CheckBox();
            this.chRestModificarMesero = new System.Windows.Forms.CheckBox();
            this.chRestIngresarCuentas = new System.Windows.Forms.CheckBox();
            this.chRestIngresarComandas = new System.Windows.Forms.CheckBox();
            this.chRestBorrarServicio = new System.Windows.Forms.CheckBox();
            this.chRestDividirCuentas = new System.Windows.Forms.CheckBox();
            this.chRestUnirCuentas = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chIngresarProductos = new System.Windows.Forms.CheckBox();
            this.chModificarProductos = new System.Windows.Forms.CheckBox();
            this.chModificarProductosExistencia = new System.Windows.Forms.CheckBox();
            this.chBorrarProductos = new System.Windows.Forms.CheckBox();
            this.chVerCostosArticulos = new System.Windows.Forms.CheckBox();
            this.chModificarArtPrecioRapido = new System.Windows.Forms.CheckBox();
            this.chArtVerExistencias = new System.Windows.Forms.CheckBox();
            this.chArtVerCardex = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chIngresarClientes = new System.Windows.Forms.CheckBox();
            this.chModificarClientes = new System.Windows.Forms.CheckBox();
            this.chModificarClientesSaldo = new System.Windows.Forms.CheckBox();
            this.chBorrarClientes = new System.Windows.Forms.CheckBox();
            this.chModificarPublicoGeneral = new System.Windows.Forms.CheckBox();
            this.chClienteIngresarCreditoManual = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chModificarEmpresa = new System.Windows.Forms.CheckBox();
            this.chRespaldarBaseDatos = new System.Windows.Forms.CheckBox();
            this.chRestaurarBaseDatos = new System.Windows.Forms.CheckBox();
            this.chVerContrasenas = new System.Windows.Forms.CheckBox();
            this.chActualizarVersatil = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chIngresarEmpleados = new System.Windows.Forms.CheckBox();
            this.chModificarEmpleados = new System.Windows.Forms.CheckBox();
            this.chBorrarEmpleados = new System.Windows.Forms.CheckBox();
            this.chPermisos = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.chIngresarProveedores = new System.Windows.Forms.CheckBox();
            this.chModificarProveedores = new System.Windows.Forms.CheckBox();
            this.chBorrarProveedores = new System.Windows.Forms.CheckBox();
            this.chInventariarCompra = new System.Windows.Forms.CheckBox();
            this.chCambiarMargenEnCompras = new System.Windows.Forms.CheckBox();
            this.chCambiarPrecioEnCompras = new System.Windows.Forms.CheckBox();
            this.chCompras2 = new System.Windows.Forms.CheckBox();
            this.chLevantarPedidosInternos = new System.Windows.Forms.CheckBox();
            this.chLevantarPedidosCtes = new System.Windows.Forms.CheckBox();
            this.chInventariarTrasSal = new System.Windows.Forms.CheckBox();
            this.chVerExiTraspaSal = new System.Windows.Forms.CheckBox();
            this.chInventariarTrasSalts = new System.Windows.Forms.CheckBox();
            this.chInventariarTrasEnt = new System.Windows.Forms.CheckBox();
            this.chVerExiTraspaEnt = new System.Windows.Forms.CheckBox();
            this.chModificarExistenciaTrasEnt = new System.Windows.Forms.CheckBox();
            this.chModificarCantRecibidaTrasEnt = new System.Windows.Forms.CheckBox();
            this.chInventariarTrasEntts = new System.Windows.Forms.CheckBox();
            this.chIngresarAlm = new System.Windows.Forms.CheckBox();
            this.chModificarAlm = new System.Windows.Forms.CheckBox();
            this.chBorrarAlm = new System.Windows.Forms.CheckBox();
            this.chBorrarAlmExistencias = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chIngresarFamilias = new System.Windows.Forms.CheckBox();
            this.chModificarFamilias = new System.Windows.Forms.CheckBox();
            this.chBorrarFamilias = new System.Windows.Forms.CheckBox();
            this.chIngresarDepartamentos = new System.Windows.Forms.CheckBox();
            this.chModificarDepartamentos = new System.Windows.Forms.CheckBox();
            this.chBorrarDepartamentos = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chIngresarMarcas = new System.Windows.Forms.CheckBox();
            this.chModificarMarcas = new System.Windows.Forms.CheckBox();
            this.chBorrarMarcas = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chIngresarImpuestos = new System.Windows.Forms.CheckBox();
            this.chModificarImpuestos = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.chHacerInventarios = new System.Windows.Forms.CheckBox();
            this.chInvSoloSumar = new System.Windows.Forms.CheckBox();
            this.chInvPonerExistenciaEnCero = new System.Windows.Forms.CheckBox();
            this.chAjustarExistenciaIngresar = new System.Windows.Forms.CheckBox();
            this.chAjustarExistenciaModificar = new System.Windows.Forms.CheckBox();
            this.chAjustarExistenciaBorrar = new System.Windows.Forms.CheckBox();
            this.chAjustarExistenciaSubir = new System.Windows.Forms.CheckBox();
            this.chAjustarExistenciaSumar = new System.Windows.Forms.CheckBox();
            this.chAjustarExistenciaRestar = new System.Windows.Forms.CheckBox();
            this.chAjustarExistenciaSustituir = new System.Windows.Forms.CheckBox();
            this.cbTerAjuExisIngresar = new System.Windows.Forms.CheckBox();
            this.cbTerAjuExisModificar = new System.Windows.Forms.CheckBox();
            this.cbTerAjuExisBorrar = new System.Windows.Forms.CheckBox();
            this.cbTerAjuExisInventariar = new System.Windows.Forms.CheckBox();
            this.cbTerAjuExisSumar = new System.Windows.Forms.CheckBox();
            this.cbTerAjuExisRestar = new System.Windows.Forms.CheckBox();
            this.cbTerAjuExisSustituir = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chLeerReportes = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelArbol.SuspendLayout();
            this.panelVentas.SuspendLayout();
            this.panelRestaurante.SuspendLayout();
            this.panelProductos.SuspendLayout();
            this.panelClientes.SuspendLayout();
            this.panelEmpresa.SuspendLayout();
            this.panelEmpleados.SuspendLayout();
            this.panelProveedores.SuspendLayout();
            this.panelFamilias.SuspendLayout();
            this.panelMarcas.SuspendLayout();
            this.panelImpuestos.SuspendLayout();
            this.panelStocks.SuspendLayout();
            this.panelReportes.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblNombreUsuario);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1000, 60);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "USUARIO";
            // 
            // lblNombreUsuario
            // 
            this.lblNombreUsuario.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreUsuario.Location = new System.Drawing.Point(12, 22);
            this.lblNombreUsuario.Name = "lblNombreUsuario";
            this.lblNombreUsuario.Size = new System.Drawing.Size(480, 28);
            this.lblNombreUsuario.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnGuardar);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(500, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 44);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Versatil.Properties.Resources.guardar32;
            this.pictureBox1.Location = new System.Drawing.Point(2, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.Location = new System.Drawing.Point(36, 6);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(120, 32);
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.Text = "AV PAG GUARDAR";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSeleccionarTodos);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Location = new System.Drawing.Point(670, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(160, 44);
            this.panel3.TabIndex = 1;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Versatil.Properties.Resources.seleccionar32;
            this.pictureBox3.Location = new System.Drawing.Point(2, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // btnSeleccionarTodos
            // 
            this.btnSeleccionarTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarTodos.Location = new System.Drawing.Point(36, 6);
            this.btnSeleccionarTodos.Name = "btnSeleccionarTodos";
            this.btnSeleccionarTodos.Size = new System.Drawing.Size(120, 32);
            this.btnSeleccionarTodos.TabIndex = 1;
            this.btnSeleccionarTodos.Text = "F1 TODOS";
            this.btnSeleccionarTodos.UseVisualStyleBackColor = true;
            this.btnSeleccionarTodos.Click += new System.EventHandler(this.btnSeleccionarTodos_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnClonarPermisos);
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Location = new System.Drawing.Point(840, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(160, 44);
            this.panel4.TabIndex = 1;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Versatil.Properties.Resources.lista32;
            this.pictureBox4.Location = new System.Drawing.Point(2, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // btnClonarPermisos
            // 
            this.btnClonarPermisos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClonarPermisos.Location = new System.Drawing.Point(36, 6);
            this.btnClonarPermisos.Name = "btnClonarPermisos";
            this.btnClonarPermisos.Size = new System.Drawing.Size(120, 32);
            this.btnClonarPermisos.TabIndex = 1;
            this.btnClonarPermisos.Text = "F2 CLONAR";
            this.btnClonarPermisos.UseVisualStyleBackColor = true;
            this.btnClonarPermisos.Click += new System.EventHandler(this.btnClonarPermisos_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1000, 640);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PERMISOS";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treePermisos);
            this.splitContainer1.Panel2.Controls.Add(this.panelReportes);
            this.splitContainer1.Panel2.Controls.Add(this.panelStocks);
            this.splitContainer1.Panel2.Controls.Add(this.panelImpuestos);
            this.splitContainer1.Panel2.Controls.Add(this.panelMarcas);
            this.splitContainer1.Panel2.Controls.Add(this.panelFamilias);
            this.splitContainer1.Panel2.Controls.Add(this.panelProveedores);
            this.splitContainer1.Panel2.Controls.Add(this.panelEmpleados);
            this.splitContainer1.Panel2.Controls.Add(this.panelEmpresa);
            this.splitContainer1.Panel2.Controls.Add(this.panelClientes);
            this.splitContainer1.Panel2.Controls.Add(this.panelProductos);
            this.splitContainer1.Panel2.Controls.Add(this.panelRestaurante);
            this.splitContainer1.Panel2.Controls.Add(this.panelVentas);
            this.splitContainer1.Panel2.Controls.Add(this.panelArbol);
            this.splitContainer1.Size = new System.Drawing.Size(994, 621);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 0;
            // 
            // treePermisos
            // 
            this.treePermisos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treePermisos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treePermisos.HideSelection = false;
            this.treePermisos.Location = new System.Drawing.Point(0, 0);
            this.treePermisos.Name = "treePermisos";
            this.treePermisos.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode0 });
            this.treePermisos.Size = new System.Drawing.Size(220, 621);
            this.treePermisos.TabIndex = 0;
            this.treePermisos.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treePermisos_NodeMouseClick);
            // 
            // panelArbol
            // 
            this.panelArbol.Controls.Add(this.lblTituloArbol);
            this.panelArbol.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelArbol.Location = new System.Drawing.Point(0, 0);
            this.panelArbol.Name = "panelArbol";
            this.panelArbol.Size = new System.Drawing.Size(770, 36);
            this.panelArbol.TabIndex = 0;
            // 
            // lblTituloArbol
            // 
            this.lblTituloArbol.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloArbol.Location = new System.Drawing.Point(8, 6);
            this.lblTituloArbol.Name = "lblTituloArbol";
            this.lblTituloArbol.Size = new System.Drawing.Size(500, 24);
            this.lblTituloArbol.TabIndex = 0;
            this.lblTituloArbol.Text = "PERMISOS";
            // 
            // panelVentas
            // 
            this.panelVentas.Controls.Add(this.chVcMostrarSoloVentanaDeVenta);
            this.panelVentas.Controls.Add(this.chVcAplicarPrecioDeCliennte);
            this.panelVentas.Controls.Add(this.chVcEscalaDescuento);
            this.panelVentas.Controls.Add(this.chVcEscalaPrecio);
            this.panelVentas.Controls.Add(this.chVcImpuestos);
            this.panelVentas.Controls.Add(this.chFacturarRetencion);
            this.panelVentas.Controls.Add(this.chFacturarRecibosFacturados);
            this.panelVentas.Controls.Add(this.chFacturarRecibosFechaAnterior);
            this.panelVentas.Controls.Add(this.chFacturarLibre);
            this.panelVentas.Controls.Add(this.chFacturarPublicoEnGeneral);
            this.panelVentas.Controls.Add(this.chFacturarRecibos);
            this.panelVentas.Controls.Add(this.chvAutorizarEscalaDePrecio);
            this.panelVentas.Controls.Add(this.chTipoCambio);
            this.panelVentas.Controls.Add(this.chAbrirCajon);
            this.panelVentas.Controls.Add(this.chVenderArticulosSinExistencia);
            this.panelVentas.Controls.Add(this.chQuitarArticulosCapturados);
            this.panelVentas.Controls.Add(this.chDescuentos);
            this.panelVentas.Controls.Add(this.chCotizacionesEnviar);
            this.panelVentas.Controls.Add(this.chCotizacionesImprimir);
            this.panelVentas.Controls.Add(this.chCotizacionesBorrar);
            this.panelVentas.Controls.Add(this.chCotizacionesModificar);
            this.panelVentas.Controls.Add(this.chCotizaciones);
            this.panelVentas.Controls.Add(this.chImprimirRecibosPendientes);
            this.panelVentas.Controls.Add(this.chBorrarRecibosPendientes);
            this.panelVentas.Controls.Add(this.chVentasPendientes);
            this.panelVentas.Controls.Add(this.chCortesImprimirTotalesDeVenta);
            this.panelVentas.Controls.Add(this.chVerTotalesDeVentaFA);
            this.panelVentas.Controls.Add(this.chVerTotalesDeVenta);
            this.panelVentas.Controls.Add(this.chCorteXprocesar);
            this.panelVentas.Controls.Add(this.chCorteZprocesar);
            this.panelVentas.Controls.Add(this.chCortes);
            this.panelVentas.Controls.Add(this.chApartados);
            this.panelVentas.Controls.Add(this.chCreditos);
            this.panelVentas.Controls.Add(this.chReimprimirTicketFA);
            this.panelVentas.Controls.Add(this.chReimprimirTicket);
            this.panelVentas.Controls.Add(this.chCancelarAbonos);
            this.panelVentas.Controls.Add(this.chDevolucionDeArticulos);
            this.panelVentas.Controls.Add(this.chCancelarTicket);
            this.panelVentas.Controls.Add(this.chCambiarCantidadArtPesado);
            this.panelVentas.Controls.Add(this.chCambiarPrecio);
            this.panelVentas.Controls.Add(this.chCobrar);
            this.panelVentas.Controls.Add(this.label19);
            this.panelVentas.Controls.Add(this.label18);
            this.panelVentas.Controls.Add(this.label17);
            this.panelVentas.Controls.Add(this.label1);
            this.panelVentas.AutoScroll = true;
            this.panelVentas.Location = new System.Drawing.Point(0, 36);
            this.panelVentas.Name = "panelVentas";
            this.panelVentas.Size = new System.Drawing.Size(770, 585);
            this.panelVentas.TabIndex = 1;
            this.panelVentas.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "VENTAS";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 8);
            this.label17.Name = "label17";
            this.label17.TabIndex = 0;
            this.label17.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 8);
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 8);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Visible = false;
            // 
            // chCobrar
            // 
            this.chCobrar.AutoSize = true;
            this.chCobrar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCobrar.Location = new System.Drawing.Point(14, 44);
            this.chCobrar.Name = "chCobrar";
            this.chCobrar.TabIndex = 1;
            this.chCobrar.Text = "COBRAR";
            this.chCobrar.UseVisualStyleBackColor = true;
            // 
            // chCambiarPrecio
            // 
            this.chCambiarPrecio.AutoSize = true;
            this.chCambiarPrecio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCambiarPrecio.Location = new System.Drawing.Point(14, 72);
            this.chCambiarPrecio.Name = "chCambiarPrecio";
            this.chCambiarPrecio.TabIndex = 2;
            this.chCambiarPrecio.Text = "CAMBIAR PRECIO";
            this.chCambiarPrecio.UseVisualStyleBackColor = true;
            // 
            // chCambiarCantidadArtPesado
            // 
            this.chCambiarCantidadArtPesado.AutoSize = true;
            this.chCambiarCantidadArtPesado.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCambiarCantidadArtPesado.Location = new System.Drawing.Point(14, 100);
            this.chCambiarCantidadArtPesado.Name = "chCambiarCantidadArtPesado";
            this.chCambiarCantidadArtPesado.TabIndex = 3;
            this.chCambiarCantidadArtPesado.Text = "CAMBIAR CANTIDAD ART PESADO";
            this.chCambiarCantidadArtPesado.UseVisualStyleBackColor = true;
            // 
            // chCancelarTicket
            // 
            this.chCancelarTicket.AutoSize = true;
            this.chCancelarTicket.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCancelarTicket.Location = new System.Drawing.Point(14, 128);
            this.chCancelarTicket.Name = "chCancelarTicket";
            this.chCancelarTicket.TabIndex = 4;
            this.chCancelarTicket.Text = "CANCELAR TICKET";
            this.chCancelarTicket.UseVisualStyleBackColor = true;
            // 
            // chDevolucionDeArticulos
            // 
            this.chDevolucionDeArticulos.AutoSize = true;
            this.chDevolucionDeArticulos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDevolucionDeArticulos.Location = new System.Drawing.Point(14, 156);
            this.chDevolucionDeArticulos.Name = "chDevolucionDeArticulos";
            this.chDevolucionDeArticulos.TabIndex = 5;
            this.chDevolucionDeArticulos.Text = "DEVOLUCION DE ARTICULOS";
            this.chDevolucionDeArticulos.UseVisualStyleBackColor = true;
            // 
            // chCancelarAbonos
            // 
            this.chCancelarAbonos.AutoSize = true;
            this.chCancelarAbonos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCancelarAbonos.Location = new System.Drawing.Point(14, 184);
            this.chCancelarAbonos.Name = "chCancelarAbonos";
            this.chCancelarAbonos.TabIndex = 6;
            this.chCancelarAbonos.Text = "CANCELAR ABONOS";
            this.chCancelarAbonos.UseVisualStyleBackColor = true;
            // 
            // chReimprimirTicket
            // 
            this.chReimprimirTicket.AutoSize = true;
            this.chReimprimirTicket.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chReimprimirTicket.Location = new System.Drawing.Point(14, 212);
            this.chReimprimirTicket.Name = "chReimprimirTicket";
            this.chReimprimirTicket.TabIndex = 7;
            this.chReimprimirTicket.Text = "REIMPRIMIR TICKET";
            this.chReimprimirTicket.UseVisualStyleBackColor = true;
            // 
            // chReimprimirTicketFA
            // 
            this.chReimprimirTicketFA.AutoSize = true;
            this.chReimprimirTicketFA.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chReimprimirTicketFA.Location = new System.Drawing.Point(14, 240);
            this.chReimprimirTicketFA.Name = "chReimprimirTicketFA";
            this.chReimprimirTicketFA.TabIndex = 8;
            this.chReimprimirTicketFA.Text = "REIMPRIMIR TICKET FA";
            this.chReimprimirTicketFA.UseVisualStyleBackColor = true;
            // 
            // chCreditos
            // 
            this.chCreditos.AutoSize = true;
            this.chCreditos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCreditos.Location = new System.Drawing.Point(14, 268);
            this.chCreditos.Name = "chCreditos";
            this.chCreditos.TabIndex = 9;
            this.chCreditos.Text = "CREDITOS";
            this.chCreditos.UseVisualStyleBackColor = true;
            // 
            // chApartados
            // 
            this.chApartados.AutoSize = true;
            this.chApartados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chApartados.Location = new System.Drawing.Point(14, 296);
            this.chApartados.Name = "chApartados";
            this.chApartados.TabIndex = 10;
            this.chApartados.Text = "APARTADOS";
            this.chApartados.UseVisualStyleBackColor = true;
            // 
            // chCortes
            // 
            this.chCortes.AutoSize = true;
            this.chCortes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCortes.Location = new System.Drawing.Point(14, 324);
            this.chCortes.Name = "chCortes";
            this.chCortes.TabIndex = 11;
            this.chCortes.Text = "CORTES";
            this.chCortes.UseVisualStyleBackColor = true;
            // 
            // chCorteZprocesar
            // 
            this.chCorteZprocesar.AutoSize = true;
            this.chCorteZprocesar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCorteZprocesar.Location = new System.Drawing.Point(14, 352);
            this.chCorteZprocesar.Name = "chCorteZprocesar";
            this.chCorteZprocesar.TabIndex = 12;
            this.chCorteZprocesar.Text = "CORTE ZPROCESAR";
            this.chCorteZprocesar.UseVisualStyleBackColor = true;
            // 
            // chCorteXprocesar
            // 
            this.chCorteXprocesar.AutoSize = true;
            this.chCorteXprocesar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCorteXprocesar.Location = new System.Drawing.Point(14, 380);
            this.chCorteXprocesar.Name = "chCorteXprocesar";
            this.chCorteXprocesar.TabIndex = 13;
            this.chCorteXprocesar.Text = "CORTE XPROCESAR";
            this.chCorteXprocesar.UseVisualStyleBackColor = true;
            // 
            // chVerTotalesDeVenta
            // 
            this.chVerTotalesDeVenta.AutoSize = true;
            this.chVerTotalesDeVenta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVerTotalesDeVenta.Location = new System.Drawing.Point(14, 408);
            this.chVerTotalesDeVenta.Name = "chVerTotalesDeVenta";
            this.chVerTotalesDeVenta.TabIndex = 14;
            this.chVerTotalesDeVenta.Text = "VER TOTALES DE VENTA";
            this.chVerTotalesDeVenta.UseVisualStyleBackColor = true;
            // 
            // chVerTotalesDeVentaFA
            // 
            this.chVerTotalesDeVentaFA.AutoSize = true;
            this.chVerTotalesDeVentaFA.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVerTotalesDeVentaFA.Location = new System.Drawing.Point(14, 436);
            this.chVerTotalesDeVentaFA.Name = "chVerTotalesDeVentaFA";
            this.chVerTotalesDeVentaFA.TabIndex = 15;
            this.chVerTotalesDeVentaFA.Text = "VER TOTALES DE VENTA FA";
            this.chVerTotalesDeVentaFA.UseVisualStyleBackColor = true;
            // 
            // chCortesImprimirTotalesDeVenta
            // 
            this.chCortesImprimirTotalesDeVenta.AutoSize = true;
            this.chCortesImprimirTotalesDeVenta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCortesImprimirTotalesDeVenta.Location = new System.Drawing.Point(14, 464);
            this.chCortesImprimirTotalesDeVenta.Name = "chCortesImprimirTotalesDeVenta";
            this.chCortesImprimirTotalesDeVenta.TabIndex = 16;
            this.chCortesImprimirTotalesDeVenta.Text = "CORTES IMPRIMIR TOTALES DE VENTA";
            this.chCortesImprimirTotalesDeVenta.UseVisualStyleBackColor = true;
            // 
            // chVentasPendientes
            // 
            this.chVentasPendientes.AutoSize = true;
            this.chVentasPendientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVentasPendientes.Location = new System.Drawing.Point(14, 492);
            this.chVentasPendientes.Name = "chVentasPendientes";
            this.chVentasPendientes.TabIndex = 17;
            this.chVentasPendientes.Text = "VENTAS PENDIENTES";
            this.chVentasPendientes.UseVisualStyleBackColor = true;
            // 
            // chBorrarRecibosPendientes
            // 
            this.chBorrarRecibosPendientes.AutoSize = true;
            this.chBorrarRecibosPendientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarRecibosPendientes.Location = new System.Drawing.Point(14, 520);
            this.chBorrarRecibosPendientes.Name = "chBorrarRecibosPendientes";
            this.chBorrarRecibosPendientes.TabIndex = 18;
            this.chBorrarRecibosPendientes.Text = "BORRAR RECIBOS PENDIENTES";
            this.chBorrarRecibosPendientes.UseVisualStyleBackColor = true;
            // 
            // chImprimirRecibosPendientes
            // 
            this.chImprimirRecibosPendientes.AutoSize = true;
            this.chImprimirRecibosPendientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chImprimirRecibosPendientes.Location = new System.Drawing.Point(344, 44);
            this.chImprimirRecibosPendientes.Name = "chImprimirRecibosPendientes";
            this.chImprimirRecibosPendientes.TabIndex = 19;
            this.chImprimirRecibosPendientes.Text = "IMPRIMIR RECIBOS PENDIENTES";
            this.chImprimirRecibosPendientes.UseVisualStyleBackColor = true;
            // 
            // chCotizaciones
            // 
            this.chCotizaciones.AutoSize = true;
            this.chCotizaciones.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCotizaciones.Location = new System.Drawing.Point(344, 72);
            this.chCotizaciones.Name = "chCotizaciones";
            this.chCotizaciones.TabIndex = 20;
            this.chCotizaciones.Text = "COTIZACIONES";
            this.chCotizaciones.UseVisualStyleBackColor = true;
            // 
            // chCotizacionesModificar
            // 
            this.chCotizacionesModificar.AutoSize = true;
            this.chCotizacionesModificar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCotizacionesModificar.Location = new System.Drawing.Point(344, 100);
            this.chCotizacionesModificar.Name = "chCotizacionesModificar";
            this.chCotizacionesModificar.TabIndex = 21;
            this.chCotizacionesModificar.Text = "COTIZACIONES MODIFICAR";
            this.chCotizacionesModificar.UseVisualStyleBackColor = true;
            // 
            // chCotizacionesBorrar
            // 
            this.chCotizacionesBorrar.AutoSize = true;
            this.chCotizacionesBorrar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCotizacionesBorrar.Location = new System.Drawing.Point(344, 128);
            this.chCotizacionesBorrar.Name = "chCotizacionesBorrar";
            this.chCotizacionesBorrar.TabIndex = 22;
            this.chCotizacionesBorrar.Text = "COTIZACIONES BORRAR";
            this.chCotizacionesBorrar.UseVisualStyleBackColor = true;
            // 
            // chCotizacionesImprimir
            // 
            this.chCotizacionesImprimir.AutoSize = true;
            this.chCotizacionesImprimir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCotizacionesImprimir.Location = new System.Drawing.Point(344, 156);
            this.chCotizacionesImprimir.Name = "chCotizacionesImprimir";
            this.chCotizacionesImprimir.TabIndex = 23;
            this.chCotizacionesImprimir.Text = "COTIZACIONES IMPRIMIR";
            this.chCotizacionesImprimir.UseVisualStyleBackColor = true;
            // 
            // chCotizacionesEnviar
            // 
            this.chCotizacionesEnviar.AutoSize = true;
            this.chCotizacionesEnviar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCotizacionesEnviar.Location = new System.Drawing.Point(344, 184);
            this.chCotizacionesEnviar.Name = "chCotizacionesEnviar";
            this.chCotizacionesEnviar.TabIndex = 24;
            this.chCotizacionesEnviar.Text = "COTIZACIONES ENVIAR";
            this.chCotizacionesEnviar.UseVisualStyleBackColor = true;
            // 
            // chDescuentos
            // 
            this.chDescuentos.AutoSize = true;
            this.chDescuentos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDescuentos.Location = new System.Drawing.Point(344, 212);
            this.chDescuentos.Name = "chDescuentos";
            this.chDescuentos.TabIndex = 25;
            this.chDescuentos.Text = "DESCUENTOS";
            this.chDescuentos.UseVisualStyleBackColor = true;
            // 
            // chQuitarArticulosCapturados
            // 
            this.chQuitarArticulosCapturados.AutoSize = true;
            this.chQuitarArticulosCapturados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chQuitarArticulosCapturados.Location = new System.Drawing.Point(344, 240);
            this.chQuitarArticulosCapturados.Name = "chQuitarArticulosCapturados";
            this.chQuitarArticulosCapturados.TabIndex = 26;
            this.chQuitarArticulosCapturados.Text = "QUITAR ARTICULOS CAPTURADOS";
            this.chQuitarArticulosCapturados.UseVisualStyleBackColor = true;
            // 
            // chVenderArticulosSinExistencia
            // 
            this.chVenderArticulosSinExistencia.AutoSize = true;
            this.chVenderArticulosSinExistencia.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVenderArticulosSinExistencia.Location = new System.Drawing.Point(344, 268);
            this.chVenderArticulosSinExistencia.Name = "chVenderArticulosSinExistencia";
            this.chVenderArticulosSinExistencia.TabIndex = 27;
            this.chVenderArticulosSinExistencia.Text = "VENDER ARTICULOS SIN EXISTENCIASTENCIA";
            this.chVenderArticulosSinExistencia.UseVisualStyleBackColor = true;
            // 
            // chAbrirCajon
            // 
            this.chAbrirCajon.AutoSize = true;
            this.chAbrirCajon.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chAbrirCajon.Location = new System.Drawing.Point(344, 296);
            this.chAbrirCajon.Name = "chAbrirCajon";
            this.chAbrirCajon.TabIndex = 28;
            this.chAbrirCajon.Text = "ABRIR CAJON";
            this.chAbrirCajon.UseVisualStyleBackColor = true;
            // 
            // chTipoCambio
            // 
            this.chTipoCambio.AutoSize = true;
            this.chTipoCambio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chTipoCambio.Location = new System.Drawing.Point(344, 324);
            this.chTipoCambio.Name = "chTipoCambio";
            this.chTipoCambio.TabIndex = 29;
            this.chTipoCambio.Text = "TIPO CAMBIO";
            this.chTipoCambio.UseVisualStyleBackColor = true;
            // 
            // chvAutorizarEscalaDePrecio
            // 
            this.chvAutorizarEscalaDePrecio.AutoSize = true;
            this.chvAutorizarEscalaDePrecio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chvAutorizarEscalaDePrecio.Location = new System.Drawing.Point(344, 352);
            this.chvAutorizarEscalaDePrecio.Name = "chvAutorizarEscalaDePrecio";
            this.chvAutorizarEscalaDePrecio.TabIndex = 30;
            this.chvAutorizarEscalaDePrecio.Text = "V AUTORIZAR ESCALA DE PRECIO";
            this.chvAutorizarEscalaDePrecio.UseVisualStyleBackColor = true;
            // 
            // chFacturarRecibos
            // 
            this.chFacturarRecibos.AutoSize = true;
            this.chFacturarRecibos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chFacturarRecibos.Location = new System.Drawing.Point(344, 380);
            this.chFacturarRecibos.Name = "chFacturarRecibos";
            this.chFacturarRecibos.TabIndex = 31;
            this.chFacturarRecibos.Text = "FACTURAR RECIBOS";
            this.chFacturarRecibos.UseVisualStyleBackColor = true;
            // 
            // chFacturarPublicoEnGeneral
            // 
            this.chFacturarPublicoEnGeneral.AutoSize = true;
            this.chFacturarPublicoEnGeneral.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chFacturarPublicoEnGeneral.Location = new System.Drawing.Point(344, 408);
            this.chFacturarPublicoEnGeneral.Name = "chFacturarPublicoEnGeneral";
            this.chFacturarPublicoEnGeneral.TabIndex = 32;
            this.chFacturarPublicoEnGeneral.Text = "FACTURAR PUBLICO EN GENERAL";
            this.chFacturarPublicoEnGeneral.UseVisualStyleBackColor = true;
            // 
            // chFacturarLibre
            // 
            this.chFacturarLibre.AutoSize = true;
            this.chFacturarLibre.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chFacturarLibre.Location = new System.Drawing.Point(344, 436);
            this.chFacturarLibre.Name = "chFacturarLibre";
            this.chFacturarLibre.TabIndex = 33;
            this.chFacturarLibre.Text = "FACTURAR LIBRE";
            this.chFacturarLibre.UseVisualStyleBackColor = true;
            // 
            // chFacturarRecibosFechaAnterior
            // 
            this.chFacturarRecibosFechaAnterior.AutoSize = true;
            this.chFacturarRecibosFechaAnterior.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chFacturarRecibosFechaAnterior.Location = new System.Drawing.Point(344, 464);
            this.chFacturarRecibosFechaAnterior.Name = "chFacturarRecibosFechaAnterior";
            this.chFacturarRecibosFechaAnterior.TabIndex = 34;
            this.chFacturarRecibosFechaAnterior.Text = "FACTURAR RECIBOS FECHA ANTERIOR";
            this.chFacturarRecibosFechaAnterior.UseVisualStyleBackColor = true;
            // 
            // chFacturarRecibosFacturados
            // 
            this.chFacturarRecibosFacturados.AutoSize = true;
            this.chFacturarRecibosFacturados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chFacturarRecibosFacturados.Location = new System.Drawing.Point(344, 492);
            this.chFacturarRecibosFacturados.Name = "chFacturarRecibosFacturados";
            this.chFacturarRecibosFacturados.TabIndex = 35;
            this.chFacturarRecibosFacturados.Text = "FACTURAR RECIBOS FACTURADOS";
            this.chFacturarRecibosFacturados.UseVisualStyleBackColor = true;
            // 
            // chFacturarRetencion
            // 
            this.chFacturarRetencion.AutoSize = true;
            this.chFacturarRetencion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chFacturarRetencion.Location = new System.Drawing.Point(344, 520);
            this.chFacturarRetencion.Name = "chFacturarRetencion";
            this.chFacturarRetencion.TabIndex = 36;
            this.chFacturarRetencion.Text = "FACTURAR RETENCION";
            this.chFacturarRetencion.UseVisualStyleBackColor = true;
            // 
            // chVcImpuestos
            // 
            this.chVcImpuestos.AutoSize = true;
            this.chVcImpuestos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVcImpuestos.Location = new System.Drawing.Point(674, 44);
            this.chVcImpuestos.Name = "chVcImpuestos";
            this.chVcImpuestos.TabIndex = 37;
            this.chVcImpuestos.Text = "VENTANA IMPUESTOS";
            this.chVcImpuestos.UseVisualStyleBackColor = true;
            // 
            // chVcEscalaPrecio
            // 
            this.chVcEscalaPrecio.AutoSize = true;
            this.chVcEscalaPrecio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVcEscalaPrecio.Location = new System.Drawing.Point(674, 72);
            this.chVcEscalaPrecio.Name = "chVcEscalaPrecio";
            this.chVcEscalaPrecio.TabIndex = 38;
            this.chVcEscalaPrecio.Text = "VENTANA ESCALA PRECIO";
            this.chVcEscalaPrecio.UseVisualStyleBackColor = true;
            // 
            // chVcEscalaDescuento
            // 
            this.chVcEscalaDescuento.AutoSize = true;
            this.chVcEscalaDescuento.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVcEscalaDescuento.Location = new System.Drawing.Point(674, 100);
            this.chVcEscalaDescuento.Name = "chVcEscalaDescuento";
            this.chVcEscalaDescuento.TabIndex = 39;
            this.chVcEscalaDescuento.Text = "VENTANA ESCALA DESCUENTO";
            this.chVcEscalaDescuento.UseVisualStyleBackColor = true;
            // 
            // chVcAplicarPrecioDeCliennte
            // 
            this.chVcAplicarPrecioDeCliennte.AutoSize = true;
            this.chVcAplicarPrecioDeCliennte.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVcAplicarPrecioDeCliennte.Location = new System.Drawing.Point(674, 128);
            this.chVcAplicarPrecioDeCliennte.Name = "chVcAplicarPrecioDeCliennte";
            this.chVcAplicarPrecioDeCliennte.TabIndex = 40;
            this.chVcAplicarPrecioDeCliennte.Text = "VENTANA APLICAR PRECIO DE CLIENNTE";
            this.chVcAplicarPrecioDeCliennte.UseVisualStyleBackColor = true;
            // 
            // chVcMostrarSoloVentanaDeVenta
            // 
            this.chVcMostrarSoloVentanaDeVenta.AutoSize = true;
            this.chVcMostrarSoloVentanaDeVenta.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVcMostrarSoloVentanaDeVenta.Location = new System.Drawing.Point(674, 156);
            this.chVcMostrarSoloVentanaDeVenta.Name = "chVcMostrarSoloVentanaDeVenta";
            this.chVcMostrarSoloVentanaDeVenta.TabIndex = 41;
            this.chVcMostrarSoloVentanaDeVenta.Text = "VENTANA MOSTRAR SOLO VENTANA DE VENTA";
            this.chVcMostrarSoloVentanaDeVenta.UseVisualStyleBackColor = true;
            // 
            // panelRestaurante
            // 
            this.panelRestaurante.Controls.Add(this.chRestUnirCuentas);
            this.panelRestaurante.Controls.Add(this.chRestDividirCuentas);
            this.panelRestaurante.Controls.Add(this.chRestBorrarServicio);
            this.panelRestaurante.Controls.Add(this.chRestIngresarComandas);
            this.panelRestaurante.Controls.Add(this.chRestIngresarCuentas);
            this.panelRestaurante.Controls.Add(this.chRestModificarMesero);
            this.panelRestaurante.Controls.Add(this.chRestModificarServPorc);
            this.panelRestaurante.Controls.Add(this.chRestModificarServImporte);
            this.panelRestaurante.Controls.Add(this.chRestModificarClientes);
            this.panelRestaurante.Controls.Add(this.chRestModificarPersonas);
            this.panelRestaurante.Controls.Add(this.chRestModificarAreas);
            this.panelRestaurante.Controls.Add(this.chRestModificarReferencia);
            this.panelRestaurante.Controls.Add(this.chRestModificarComandas);
            this.panelRestaurante.Controls.Add(this.chRestVerDetalle);
            this.panelRestaurante.Controls.Add(this.chRestVerTodas);
            this.panelRestaurante.Controls.Add(this.chRestImprimir);
            this.panelRestaurante.Controls.Add(this.chRestModificarCuentas);
            this.panelRestaurante.Controls.Add(this.chRestCancelarCuentas);
            this.panelRestaurante.Controls.Add(this.label22);
            this.panelRestaurante.AutoScroll = true;
            this.panelRestaurante.Location = new System.Drawing.Point(0, 36);
            this.panelRestaurante.Name = "panelRestaurante";
            this.panelRestaurante.Size = new System.Drawing.Size(770, 585);
            this.panelRestaurante.TabIndex = 2;
            this.panelRestaurante.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 8);
            this.label22.Name = "label22";
            this.label22.TabIndex = 0;
            this.label22.Text = "RESTAURANTE";
            // 
            // chRestCancelarCuentas
            // 
            this.chRestCancelarCuentas.AutoSize = true;
            this.chRestCancelarCuentas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestCancelarCuentas.Location = new System.Drawing.Point(14, 44);
            this.chRestCancelarCuentas.Name = "chRestCancelarCuentas";
            this.chRestCancelarCuentas.TabIndex = 1;
            this.chRestCancelarCuentas.Text = "CANCELAR CUENTAS";
            this.chRestCancelarCuentas.UseVisualStyleBackColor = true;
            // 
            // chRestModificarCuentas
            // 
            this.chRestModificarCuentas.AutoSize = true;
            this.chRestModificarCuentas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestModificarCuentas.Location = new System.Drawing.Point(14, 72);
            this.chRestModificarCuentas.Name = "chRestModificarCuentas";
            this.chRestModificarCuentas.TabIndex = 2;
            this.chRestModificarCuentas.Text = "MODIFICAR CUENTAS";
            this.chRestModificarCuentas.UseVisualStyleBackColor = true;
            // 
            // chRestImprimir
            // 
            this.chRestImprimir.AutoSize = true;
            this.chRestImprimir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestImprimir.Location = new System.Drawing.Point(14, 100);
            this.chRestImprimir.Name = "chRestImprimir";
            this.chRestImprimir.TabIndex = 3;
            this.chRestImprimir.Text = "IMPRIMIR";
            this.chRestImprimir.UseVisualStyleBackColor = true;
            // 
            // chRestVerTodas
            // 
            this.chRestVerTodas.AutoSize = true;
            this.chRestVerTodas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestVerTodas.Location = new System.Drawing.Point(14, 128);
            this.chRestVerTodas.Name = "chRestVerTodas";
            this.chRestVerTodas.TabIndex = 4;
            this.chRestVerTodas.Text = "VER TODAS";
            this.chRestVerTodas.UseVisualStyleBackColor = true;
            // 
            // chRestVerDetalle
            // 
            this.chRestVerDetalle.AutoSize = true;
            this.chRestVerDetalle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestVerDetalle.Location = new System.Drawing.Point(14, 156);
            this.chRestVerDetalle.Name = "chRestVerDetalle";
            this.chRestVerDetalle.TabIndex = 5;
            this.chRestVerDetalle.Text = "VER DETALLE";
            this.chRestVerDetalle.UseVisualStyleBackColor = true;
            // 
            // chRestModificarComandas
            // 
            this.chRestModificarComandas.AutoSize = true;
            this.chRestModificarComandas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestModificarComandas.Location = new System.Drawing.Point(14, 184);
            this.chRestModificarComandas.Name = "chRestModificarComandas";
            this.chRestModificarComandas.TabIndex = 6;
            this.chRestModificarComandas.Text = "MODIFICAR COMANDAS";
            this.chRestModificarComandas.UseVisualStyleBackColor = true;
            // 
            // chRestModificarReferencia
            // 
            this.chRestModificarReferencia.AutoSize = true;
            this.chRestModificarReferencia.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestModificarReferencia.Location = new System.Drawing.Point(14, 212);
            this.chRestModificarReferencia.Name = "chRestModificarReferencia";
            this.chRestModificarReferencia.TabIndex = 7;
            this.chRestModificarReferencia.Text = "MODIFICAR REFERENCIA";
            this.chRestModificarReferencia.UseVisualStyleBackColor = true;
            // 
            // chRestModificarAreas
            // 
            this.chRestModificarAreas.AutoSize = true;
            this.chRestModificarAreas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestModificarAreas.Location = new System.Drawing.Point(14, 240);
            this.chRestModificarAreas.Name = "chRestModificarAreas";
            this.chRestModificarAreas.TabIndex = 8;
            this.chRestModificarAreas.Text = "MODIFICAR AREAS";
            this.chRestModificarAreas.UseVisualStyleBackColor = true;
            // 
            // chRestModificarPersonas
            // 
            this.chRestModificarPersonas.AutoSize = true;
            this.chRestModificarPersonas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestModificarPersonas.Location = new System.Drawing.Point(14, 268);
            this.chRestModificarPersonas.Name = "chRestModificarPersonas";
            this.chRestModificarPersonas.TabIndex = 9;
            this.chRestModificarPersonas.Text = "MODIFICAR PERSONAS";
            this.chRestModificarPersonas.UseVisualStyleBackColor = true;
            // 
            // chRestModificarClientes
            // 
            this.chRestModificarClientes.AutoSize = true;
            this.chRestModificarClientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestModificarClientes.Location = new System.Drawing.Point(14, 296);
            this.chRestModificarClientes.Name = "chRestModificarClientes";
            this.chRestModificarClientes.TabIndex = 10;
            this.chRestModificarClientes.Text = "MODIFICAR CLIENTES";
            this.chRestModificarClientes.UseVisualStyleBackColor = true;
            // 
            // chRestModificarServImporte
            // 
            this.chRestModificarServImporte.AutoSize = true;
            this.chRestModificarServImporte.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestModificarServImporte.Location = new System.Drawing.Point(14, 324);
            this.chRestModificarServImporte.Name = "chRestModificarServImporte";
            this.chRestModificarServImporte.TabIndex = 11;
            this.chRestModificarServImporte.Text = "MODIFICAR SERV IMPORTE";
            this.chRestModificarServImporte.UseVisualStyleBackColor = true;
            // 
            // chRestModificarServPorc
            // 
            this.chRestModificarServPorc.AutoSize = true;
            this.chRestModificarServPorc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestModificarServPorc.Location = new System.Drawing.Point(14, 352);
            this.chRestModificarServPorc.Name = "chRestModificarServPorc";
            this.chRestModificarServPorc.TabIndex = 12;
            this.chRestModificarServPorc.Text = "MODIFICAR SERV PORC";
            this.chRestModificarServPorc.UseVisualStyleBackColor = true;
            // 
            // chRestModificarMesero
            // 
            this.chRestModificarMesero.AutoSize = true;
            this.chRestModificarMesero.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestModificarMesero.Location = new System.Drawing.Point(14, 380);
            this.chRestModificarMesero.Name = "chRestModificarMesero";
            this.chRestModificarMesero.TabIndex = 13;
            this.chRestModificarMesero.Text = "MODIFICAR MESERO";
            this.chRestModificarMesero.UseVisualStyleBackColor = true;
            // 
            // chRestIngresarCuentas
            // 
            this.chRestIngresarCuentas.AutoSize = true;
            this.chRestIngresarCuentas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestIngresarCuentas.Location = new System.Drawing.Point(14, 408);
            this.chRestIngresarCuentas.Name = "chRestIngresarCuentas";
            this.chRestIngresarCuentas.TabIndex = 14;
            this.chRestIngresarCuentas.Text = "INGRESAR CUENTAS";
            this.chRestIngresarCuentas.UseVisualStyleBackColor = true;
            // 
            // chRestIngresarComandas
            // 
            this.chRestIngresarComandas.AutoSize = true;
            this.chRestIngresarComandas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestIngresarComandas.Location = new System.Drawing.Point(14, 436);
            this.chRestIngresarComandas.Name = "chRestIngresarComandas";
            this.chRestIngresarComandas.TabIndex = 15;
            this.chRestIngresarComandas.Text = "INGRESAR COMANDAS";
            this.chRestIngresarComandas.UseVisualStyleBackColor = true;
            // 
            // chRestBorrarServicio
            // 
            this.chRestBorrarServicio.AutoSize = true;
            this.chRestBorrarServicio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestBorrarServicio.Location = new System.Drawing.Point(14, 464);
            this.chRestBorrarServicio.Name = "chRestBorrarServicio";
            this.chRestBorrarServicio.TabIndex = 16;
            this.chRestBorrarServicio.Text = "BORRAR SERVICIO";
            this.chRestBorrarServicio.UseVisualStyleBackColor = true;
            // 
            // chRestDividirCuentas
            // 
            this.chRestDividirCuentas.AutoSize = true;
            this.chRestDividirCuentas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestDividirCuentas.Location = new System.Drawing.Point(14, 492);
            this.chRestDividirCuentas.Name = "chRestDividirCuentas";
            this.chRestDividirCuentas.TabIndex = 17;
            this.chRestDividirCuentas.Text = "DIVIDIR CUENTAS";
            this.chRestDividirCuentas.UseVisualStyleBackColor = true;
            // 
            // chRestUnirCuentas
            // 
            this.chRestUnirCuentas.AutoSize = true;
            this.chRestUnirCuentas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestUnirCuentas.Location = new System.Drawing.Point(14, 520);
            this.chRestUnirCuentas.Name = "chRestUnirCuentas";
            this.chRestUnirCuentas.TabIndex = 18;
            this.chRestUnirCuentas.Text = "UNIR CUENTAS";
            this.chRestUnirCuentas.UseVisualStyleBackColor = true;
            // 
            // panelProductos
            // 
            this.panelProductos.Controls.Add(this.chArtVerCardex);
            this.panelProductos.Controls.Add(this.chArtVerExistencias);
            this.panelProductos.Controls.Add(this.chModificarArtPrecioRapido);
            this.panelProductos.Controls.Add(this.chVerCostosArticulos);
            this.panelProductos.Controls.Add(this.chBorrarProductos);
            this.panelProductos.Controls.Add(this.chModificarProductosExistencia);
            this.panelProductos.Controls.Add(this.chModificarProductos);
            this.panelProductos.Controls.Add(this.chIngresarProductos);
            this.panelProductos.Controls.Add(this.label2);
            this.panelProductos.AutoScroll = true;
            this.panelProductos.Location = new System.Drawing.Point(0, 36);
            this.panelProductos.Name = "panelProductos";
            this.panelProductos.Size = new System.Drawing.Size(770, 585);
            this.panelProductos.TabIndex = 3;
            this.panelProductos.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 8);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "PRODUCTOS";
            // 
            // chIngresarProductos
            // 
            this.chIngresarProductos.AutoSize = true;
            this.chIngresarProductos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIngresarProductos.Location = new System.Drawing.Point(14, 44);
            this.chIngresarProductos.Name = "chIngresarProductos";
            this.chIngresarProductos.TabIndex = 1;
            this.chIngresarProductos.Text = "INGRESAR PRODUCTOS";
            this.chIngresarProductos.UseVisualStyleBackColor = true;
            // 
            // chModificarProductos
            // 
            this.chModificarProductos.AutoSize = true;
            this.chModificarProductos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarProductos.Location = new System.Drawing.Point(14, 72);
            this.chModificarProductos.Name = "chModificarProductos";
            this.chModificarProductos.TabIndex = 2;
            this.chModificarProductos.Text = "MODIFICAR PRODUCTOS";
            this.chModificarProductos.UseVisualStyleBackColor = true;
            // 
            // chModificarProductosExistencia
            // 
            this.chModificarProductosExistencia.AutoSize = true;
            this.chModificarProductosExistencia.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarProductosExistencia.Location = new System.Drawing.Point(14, 100);
            this.chModificarProductosExistencia.Name = "chModificarProductosExistencia";
            this.chModificarProductosExistencia.TabIndex = 3;
            this.chModificarProductosExistencia.Text = "MODIFICAR PRODUCTOS EXISTENCIASTENCIA";
            this.chModificarProductosExistencia.UseVisualStyleBackColor = true;
            // 
            // chBorrarProductos
            // 
            this.chBorrarProductos.AutoSize = true;
            this.chBorrarProductos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarProductos.Location = new System.Drawing.Point(14, 128);
            this.chBorrarProductos.Name = "chBorrarProductos";
            this.chBorrarProductos.TabIndex = 4;
            this.chBorrarProductos.Text = "BORRAR PRODUCTOS";
            this.chBorrarProductos.UseVisualStyleBackColor = true;
            // 
            // chVerCostosArticulos
            // 
            this.chVerCostosArticulos.AutoSize = true;
            this.chVerCostosArticulos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVerCostosArticulos.Location = new System.Drawing.Point(14, 156);
            this.chVerCostosArticulos.Name = "chVerCostosArticulos";
            this.chVerCostosArticulos.TabIndex = 5;
            this.chVerCostosArticulos.Text = "VER COSTOS ARTICULOS";
            this.chVerCostosArticulos.UseVisualStyleBackColor = true;
            // 
            // chModificarArtPrecioRapido
            // 
            this.chModificarArtPrecioRapido.AutoSize = true;
            this.chModificarArtPrecioRapido.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarArtPrecioRapido.Location = new System.Drawing.Point(14, 184);
            this.chModificarArtPrecioRapido.Name = "chModificarArtPrecioRapido";
            this.chModificarArtPrecioRapido.TabIndex = 6;
            this.chModificarArtPrecioRapido.Text = "MODIFICAR ART PRECIO RAPIDO";
            this.chModificarArtPrecioRapido.UseVisualStyleBackColor = true;
            // 
            // chArtVerExistencias
            // 
            this.chArtVerExistencias.AutoSize = true;
            this.chArtVerExistencias.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chArtVerExistencias.Location = new System.Drawing.Point(14, 212);
            this.chArtVerExistencias.Name = "chArtVerExistencias";
            this.chArtVerExistencias.TabIndex = 7;
            this.chArtVerExistencias.Text = "ART VER EXISTENCIASTENCIAS";
            this.chArtVerExistencias.UseVisualStyleBackColor = true;
            // 
            // chArtVerCardex
            // 
            this.chArtVerCardex.AutoSize = true;
            this.chArtVerCardex.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chArtVerCardex.Location = new System.Drawing.Point(14, 240);
            this.chArtVerCardex.Name = "chArtVerCardex";
            this.chArtVerCardex.TabIndex = 8;
            this.chArtVerCardex.Text = "ART VER CARDEX";
            this.chArtVerCardex.UseVisualStyleBackColor = true;
            // 
            // panelClientes
            // 
            this.panelClientes.Controls.Add(this.chClienteIngresarCreditoManual);
            this.panelClientes.Controls.Add(this.chModificarPublicoGeneral);
            this.panelClientes.Controls.Add(this.chBorrarClientes);
            this.panelClientes.Controls.Add(this.chModificarClientesSaldo);
            this.panelClientes.Controls.Add(this.chModificarClientes);
            this.panelClientes.Controls.Add(this.chIngresarClientes);
            this.panelClientes.Controls.Add(this.label8);
            this.panelClientes.AutoScroll = true;
            this.panelClientes.Location = new System.Drawing.Point(0, 36);
            this.panelClientes.Name = "panelClientes";
            this.panelClientes.Size = new System.Drawing.Size(770, 585);
            this.panelClientes.TabIndex = 4;
            this.panelClientes.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(10, 8);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "CLIENTES";
            // 
            // chIngresarClientes
            // 
            this.chIngresarClientes.AutoSize = true;
            this.chIngresarClientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIngresarClientes.Location = new System.Drawing.Point(14, 44);
            this.chIngresarClientes.Name = "chIngresarClientes";
            this.chIngresarClientes.TabIndex = 1;
            this.chIngresarClientes.Text = "INGRESAR CLIENTES";
            this.chIngresarClientes.UseVisualStyleBackColor = true;
            // 
            // chModificarClientes
            // 
            this.chModificarClientes.AutoSize = true;
            this.chModificarClientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarClientes.Location = new System.Drawing.Point(14, 72);
            this.chModificarClientes.Name = "chModificarClientes";
            this.chModificarClientes.TabIndex = 2;
            this.chModificarClientes.Text = "MODIFICAR CLIENTES";
            this.chModificarClientes.UseVisualStyleBackColor = true;
            // 
            // chModificarClientesSaldo
            // 
            this.chModificarClientesSaldo.AutoSize = true;
            this.chModificarClientesSaldo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarClientesSaldo.Location = new System.Drawing.Point(14, 100);
            this.chModificarClientesSaldo.Name = "chModificarClientesSaldo";
            this.chModificarClientesSaldo.TabIndex = 3;
            this.chModificarClientesSaldo.Text = "MODIFICAR CLIENTES SALIDADO";
            this.chModificarClientesSaldo.UseVisualStyleBackColor = true;
            // 
            // chBorrarClientes
            // 
            this.chBorrarClientes.AutoSize = true;
            this.chBorrarClientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarClientes.Location = new System.Drawing.Point(14, 128);
            this.chBorrarClientes.Name = "chBorrarClientes";
            this.chBorrarClientes.TabIndex = 4;
            this.chBorrarClientes.Text = "BORRAR CLIENTES";
            this.chBorrarClientes.UseVisualStyleBackColor = true;
            // 
            // chModificarPublicoGeneral
            // 
            this.chModificarPublicoGeneral.AutoSize = true;
            this.chModificarPublicoGeneral.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarPublicoGeneral.Location = new System.Drawing.Point(14, 156);
            this.chModificarPublicoGeneral.Name = "chModificarPublicoGeneral";
            this.chModificarPublicoGeneral.TabIndex = 5;
            this.chModificarPublicoGeneral.Text = "MODIFICAR PUBLICO GENERAL";
            this.chModificarPublicoGeneral.UseVisualStyleBackColor = true;
            // 
            // chClienteIngresarCreditoManual
            // 
            this.chClienteIngresarCreditoManual.AutoSize = true;
            this.chClienteIngresarCreditoManual.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chClienteIngresarCreditoManual.Location = new System.Drawing.Point(14, 184);
            this.chClienteIngresarCreditoManual.Name = "chClienteIngresarCreditoManual";
            this.chClienteIngresarCreditoManual.TabIndex = 6;
            this.chClienteIngresarCreditoManual.Text = "CLIENTE INGRESAR CREDITO MANUAL";
            this.chClienteIngresarCreditoManual.UseVisualStyleBackColor = true;
            // 
            // panelEmpresa
            // 
            this.panelEmpresa.Controls.Add(this.chActualizarVersatil);
            this.panelEmpresa.Controls.Add(this.chVerContrasenas);
            this.panelEmpresa.Controls.Add(this.chRestaurarBaseDatos);
            this.panelEmpresa.Controls.Add(this.chRespaldarBaseDatos);
            this.panelEmpresa.Controls.Add(this.chModificarEmpresa);
            this.panelEmpresa.Controls.Add(this.label10);
            this.panelEmpresa.AutoScroll = true;
            this.panelEmpresa.Location = new System.Drawing.Point(0, 36);
            this.panelEmpresa.Name = "panelEmpresa";
            this.panelEmpresa.Size = new System.Drawing.Size(770, 585);
            this.panelEmpresa.TabIndex = 5;
            this.panelEmpresa.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(10, 8);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "EMPRESA";
            // 
            // chModificarEmpresa
            // 
            this.chModificarEmpresa.AutoSize = true;
            this.chModificarEmpresa.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarEmpresa.Location = new System.Drawing.Point(14, 44);
            this.chModificarEmpresa.Name = "chModificarEmpresa";
            this.chModificarEmpresa.TabIndex = 1;
            this.chModificarEmpresa.Text = "MODIFICAR EMPRESA";
            this.chModificarEmpresa.UseVisualStyleBackColor = true;
            // 
            // chRespaldarBaseDatos
            // 
            this.chRespaldarBaseDatos.AutoSize = true;
            this.chRespaldarBaseDatos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRespaldarBaseDatos.Location = new System.Drawing.Point(14, 72);
            this.chRespaldarBaseDatos.Name = "chRespaldarBaseDatos";
            this.chRespaldarBaseDatos.TabIndex = 2;
            this.chRespaldarBaseDatos.Text = "RESPALDAR BASE DATOS";
            this.chRespaldarBaseDatos.UseVisualStyleBackColor = true;
            // 
            // chRestaurarBaseDatos
            // 
            this.chRestaurarBaseDatos.AutoSize = true;
            this.chRestaurarBaseDatos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chRestaurarBaseDatos.Location = new System.Drawing.Point(14, 100);
            this.chRestaurarBaseDatos.Name = "chRestaurarBaseDatos";
            this.chRestaurarBaseDatos.TabIndex = 3;
            this.chRestaurarBaseDatos.Text = "AURAR BASE DATOS";
            this.chRestaurarBaseDatos.UseVisualStyleBackColor = true;
            // 
            // chVerContrasenas
            // 
            this.chVerContrasenas.AutoSize = true;
            this.chVerContrasenas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVerContrasenas.Location = new System.Drawing.Point(14, 128);
            this.chVerContrasenas.Name = "chVerContrasenas";
            this.chVerContrasenas.TabIndex = 4;
            this.chVerContrasenas.Text = "VER CONTRASENAS";
            this.chVerContrasenas.UseVisualStyleBackColor = true;
            // 
            // chActualizarVersatil
            // 
            this.chActualizarVersatil.AutoSize = true;
            this.chActualizarVersatil.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chActualizarVersatil.Location = new System.Drawing.Point(14, 156);
            this.chActualizarVersatil.Name = "chActualizarVersatil";
            this.chActualizarVersatil.TabIndex = 5;
            this.chActualizarVersatil.Text = "ACTUALIZAR VERSATIL";
            this.chActualizarVersatil.UseVisualStyleBackColor = true;
            // 
            // panelEmpleados
            // 
            this.panelEmpleados.Controls.Add(this.chPermisos);
            this.panelEmpleados.Controls.Add(this.chBorrarEmpleados);
            this.panelEmpleados.Controls.Add(this.chModificarEmpleados);
            this.panelEmpleados.Controls.Add(this.chIngresarEmpleados);
            this.panelEmpleados.Controls.Add(this.label11);
            this.panelEmpleados.AutoScroll = true;
            this.panelEmpleados.Location = new System.Drawing.Point(0, 36);
            this.panelEmpleados.Name = "panelEmpleados";
            this.panelEmpleados.Size = new System.Drawing.Size(770, 585);
            this.panelEmpleados.TabIndex = 6;
            this.panelEmpleados.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(10, 8);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "EMPLEADOS";
            // 
            // chIngresarEmpleados
            // 
            this.chIngresarEmpleados.AutoSize = true;
            this.chIngresarEmpleados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIngresarEmpleados.Location = new System.Drawing.Point(14, 44);
            this.chIngresarEmpleados.Name = "chIngresarEmpleados";
            this.chIngresarEmpleados.TabIndex = 1;
            this.chIngresarEmpleados.Text = "INGRESAR EMPLEADOS";
            this.chIngresarEmpleados.UseVisualStyleBackColor = true;
            // 
            // chModificarEmpleados
            // 
            this.chModificarEmpleados.AutoSize = true;
            this.chModificarEmpleados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarEmpleados.Location = new System.Drawing.Point(14, 72);
            this.chModificarEmpleados.Name = "chModificarEmpleados";
            this.chModificarEmpleados.TabIndex = 2;
            this.chModificarEmpleados.Text = "MODIFICAR EMPLEADOS";
            this.chModificarEmpleados.UseVisualStyleBackColor = true;
            // 
            // chBorrarEmpleados
            // 
            this.chBorrarEmpleados.AutoSize = true;
            this.chBorrarEmpleados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarEmpleados.Location = new System.Drawing.Point(14, 100);
            this.chBorrarEmpleados.Name = "chBorrarEmpleados";
            this.chBorrarEmpleados.TabIndex = 3;
            this.chBorrarEmpleados.Text = "BORRAR EMPLEADOS";
            this.chBorrarEmpleados.UseVisualStyleBackColor = true;
            // 
            // chPermisos
            // 
            this.chPermisos.AutoSize = true;
            this.chPermisos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chPermisos.Location = new System.Drawing.Point(14, 128);
            this.chPermisos.Name = "chPermisos";
            this.chPermisos.TabIndex = 4;
            this.chPermisos.Text = "PERMISOS";
            this.chPermisos.UseVisualStyleBackColor = true;
            // 
            // panelProveedores
            // 
            this.panelProveedores.Controls.Add(this.chBorrarAlmExistencias);
            this.panelProveedores.Controls.Add(this.chBorrarAlm);
            this.panelProveedores.Controls.Add(this.chModificarAlm);
            this.panelProveedores.Controls.Add(this.chIngresarAlm);
            this.panelProveedores.Controls.Add(this.chInventariarTrasEntts);
            this.panelProveedores.Controls.Add(this.chModificarCantRecibidaTrasEnt);
            this.panelProveedores.Controls.Add(this.chModificarExistenciaTrasEnt);
            this.panelProveedores.Controls.Add(this.chVerExiTraspaEnt);
            this.panelProveedores.Controls.Add(this.chInventariarTrasEnt);
            this.panelProveedores.Controls.Add(this.chInventariarTrasSalts);
            this.panelProveedores.Controls.Add(this.chVerExiTraspaSal);
            this.panelProveedores.Controls.Add(this.chInventariarTrasSal);
            this.panelProveedores.Controls.Add(this.chLevantarPedidosCtes);
            this.panelProveedores.Controls.Add(this.chLevantarPedidosInternos);
            this.panelProveedores.Controls.Add(this.chCompras2);
            this.panelProveedores.Controls.Add(this.chCambiarPrecioEnCompras);
            this.panelProveedores.Controls.Add(this.chCambiarMargenEnCompras);
            this.panelProveedores.Controls.Add(this.chInventariarCompra);
            this.panelProveedores.Controls.Add(this.chBorrarProveedores);
            this.panelProveedores.Controls.Add(this.chModificarProveedores);
            this.panelProveedores.Controls.Add(this.chIngresarProveedores);
            this.panelProveedores.Controls.Add(this.label20);
            this.panelProveedores.Controls.Add(this.label9);
            this.panelProveedores.Controls.Add(this.label7);
            this.panelProveedores.Controls.Add(this.label6);
            this.panelProveedores.Controls.Add(this.label12);
            this.panelProveedores.AutoScroll = true;
            this.panelProveedores.Location = new System.Drawing.Point(0, 36);
            this.panelProveedores.Name = "panelProveedores";
            this.panelProveedores.Size = new System.Drawing.Size(770, 585);
            this.panelProveedores.TabIndex = 7;
            this.panelProveedores.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 8);
            this.label12.Name = "label12";
            this.label12.TabIndex = 0;
            this.label12.Text = "PROVEEDORES";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 8);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 8);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 8);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 8);
            this.label20.Name = "label20";
            this.label20.TabIndex = 0;
            this.label20.Visible = false;
            // 
            // chIngresarProveedores
            // 
            this.chIngresarProveedores.AutoSize = true;
            this.chIngresarProveedores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIngresarProveedores.Location = new System.Drawing.Point(14, 44);
            this.chIngresarProveedores.Name = "chIngresarProveedores";
            this.chIngresarProveedores.TabIndex = 1;
            this.chIngresarProveedores.Text = "INGRESAR PROVEEDORES";
            this.chIngresarProveedores.UseVisualStyleBackColor = true;
            // 
            // chModificarProveedores
            // 
            this.chModificarProveedores.AutoSize = true;
            this.chModificarProveedores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarProveedores.Location = new System.Drawing.Point(14, 72);
            this.chModificarProveedores.Name = "chModificarProveedores";
            this.chModificarProveedores.TabIndex = 2;
            this.chModificarProveedores.Text = "MODIFICAR PROVEEDORES";
            this.chModificarProveedores.UseVisualStyleBackColor = true;
            // 
            // chBorrarProveedores
            // 
            this.chBorrarProveedores.AutoSize = true;
            this.chBorrarProveedores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarProveedores.Location = new System.Drawing.Point(14, 100);
            this.chBorrarProveedores.Name = "chBorrarProveedores";
            this.chBorrarProveedores.TabIndex = 3;
            this.chBorrarProveedores.Text = "BORRAR PROVEEDORES";
            this.chBorrarProveedores.UseVisualStyleBackColor = true;
            // 
            // chInventariarCompra
            // 
            this.chInventariarCompra.AutoSize = true;
            this.chInventariarCompra.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chInventariarCompra.Location = new System.Drawing.Point(14, 128);
            this.chInventariarCompra.Name = "chInventariarCompra";
            this.chInventariarCompra.TabIndex = 4;
            this.chInventariarCompra.Text = "INVENTARIOENTARIAR COMPRA";
            this.chInventariarCompra.UseVisualStyleBackColor = true;
            // 
            // chCambiarMargenEnCompras
            // 
            this.chCambiarMargenEnCompras.AutoSize = true;
            this.chCambiarMargenEnCompras.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCambiarMargenEnCompras.Location = new System.Drawing.Point(14, 156);
            this.chCambiarMargenEnCompras.Name = "chCambiarMargenEnCompras";
            this.chCambiarMargenEnCompras.TabIndex = 5;
            this.chCambiarMargenEnCompras.Text = "CAMBIAR MARGEN EN COMPRAS";
            this.chCambiarMargenEnCompras.UseVisualStyleBackColor = true;
            // 
            // chCambiarPrecioEnCompras
            // 
            this.chCambiarPrecioEnCompras.AutoSize = true;
            this.chCambiarPrecioEnCompras.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCambiarPrecioEnCompras.Location = new System.Drawing.Point(14, 184);
            this.chCambiarPrecioEnCompras.Name = "chCambiarPrecioEnCompras";
            this.chCambiarPrecioEnCompras.TabIndex = 6;
            this.chCambiarPrecioEnCompras.Text = "CAMBIAR PRECIO EN COMPRAS";
            this.chCambiarPrecioEnCompras.UseVisualStyleBackColor = true;
            // 
            // chCompras2
            // 
            this.chCompras2.AutoSize = true;
            this.chCompras2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCompras2.Location = new System.Drawing.Point(14, 212);
            this.chCompras2.Name = "chCompras2";
            this.chCompras2.TabIndex = 7;
            this.chCompras2.Text = "COMPRAS 2";
            this.chCompras2.UseVisualStyleBackColor = true;
            // 
            // chLevantarPedidosInternos
            // 
            this.chLevantarPedidosInternos.AutoSize = true;
            this.chLevantarPedidosInternos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chLevantarPedidosInternos.Location = new System.Drawing.Point(14, 240);
            this.chLevantarPedidosInternos.Name = "chLevantarPedidosInternos";
            this.chLevantarPedidosInternos.TabIndex = 8;
            this.chLevantarPedidosInternos.Text = "LEVANTAR PEDIDOS INTERNOS";
            this.chLevantarPedidosInternos.UseVisualStyleBackColor = true;
            // 
            // chLevantarPedidosCtes
            // 
            this.chLevantarPedidosCtes.AutoSize = true;
            this.chLevantarPedidosCtes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chLevantarPedidosCtes.Location = new System.Drawing.Point(14, 268);
            this.chLevantarPedidosCtes.Name = "chLevantarPedidosCtes";
            this.chLevantarPedidosCtes.TabIndex = 9;
            this.chLevantarPedidosCtes.Text = "LEVANTAR PEDIDOS CTES";
            this.chLevantarPedidosCtes.UseVisualStyleBackColor = true;
            // 
            // chInventariarTrasSal
            // 
            this.chInventariarTrasSal.AutoSize = true;
            this.chInventariarTrasSal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chInventariarTrasSal.Location = new System.Drawing.Point(14, 296);
            this.chInventariarTrasSal.Name = "chInventariarTrasSal";
            this.chInventariarTrasSal.TabIndex = 10;
            this.chInventariarTrasSal.Text = "INVENTARIOENTARIAR TRASPASO SALIDA";
            this.chInventariarTrasSal.UseVisualStyleBackColor = true;
            // 
            // chVerExiTraspaSal
            // 
            this.chVerExiTraspaSal.AutoSize = true;
            this.chVerExiTraspaSal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVerExiTraspaSal.Location = new System.Drawing.Point(14, 324);
            this.chVerExiTraspaSal.Name = "chVerExiTraspaSal";
            this.chVerExiTraspaSal.TabIndex = 11;
            this.chVerExiTraspaSal.Text = "VER EXISTENCIA TRASPASOPASO SALIDA";
            this.chVerExiTraspaSal.UseVisualStyleBackColor = true;
            // 
            // chInventariarTrasSalts
            // 
            this.chInventariarTrasSalts.AutoSize = true;
            this.chInventariarTrasSalts.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chInventariarTrasSalts.Location = new System.Drawing.Point(14, 352);
            this.chInventariarTrasSalts.Name = "chInventariarTrasSalts";
            this.chInventariarTrasSalts.TabIndex = 12;
            this.chInventariarTrasSalts.Text = "INVENTARIOENTARIAR TRASPASO SALIDATS";
            this.chInventariarTrasSalts.UseVisualStyleBackColor = true;
            // 
            // chInventariarTrasEnt
            // 
            this.chInventariarTrasEnt.AutoSize = true;
            this.chInventariarTrasEnt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chInventariarTrasEnt.Location = new System.Drawing.Point(14, 380);
            this.chInventariarTrasEnt.Name = "chInventariarTrasEnt";
            this.chInventariarTrasEnt.TabIndex = 13;
            this.chInventariarTrasEnt.Text = "INVENTARIOENTARIAR TRASPASO ENTRADA";
            this.chInventariarTrasEnt.UseVisualStyleBackColor = true;
            // 
            // chVerExiTraspaEnt
            // 
            this.chVerExiTraspaEnt.AutoSize = true;
            this.chVerExiTraspaEnt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chVerExiTraspaEnt.Location = new System.Drawing.Point(14, 408);
            this.chVerExiTraspaEnt.Name = "chVerExiTraspaEnt";
            this.chVerExiTraspaEnt.TabIndex = 14;
            this.chVerExiTraspaEnt.Text = "VER EXISTENCIA TRASPASOPASO ENTRADA";
            this.chVerExiTraspaEnt.UseVisualStyleBackColor = true;
            // 
            // chModificarExistenciaTrasEnt
            // 
            this.chModificarExistenciaTrasEnt.AutoSize = true;
            this.chModificarExistenciaTrasEnt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarExistenciaTrasEnt.Location = new System.Drawing.Point(14, 436);
            this.chModificarExistenciaTrasEnt.Name = "chModificarExistenciaTrasEnt";
            this.chModificarExistenciaTrasEnt.TabIndex = 15;
            this.chModificarExistenciaTrasEnt.Text = "MODIFICAR EXISTENCIASTENCIA TRASPASO ENTRADA";
            this.chModificarExistenciaTrasEnt.UseVisualStyleBackColor = true;
            // 
            // chModificarCantRecibidaTrasEnt
            // 
            this.chModificarCantRecibidaTrasEnt.AutoSize = true;
            this.chModificarCantRecibidaTrasEnt.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarCantRecibidaTrasEnt.Location = new System.Drawing.Point(14, 464);
            this.chModificarCantRecibidaTrasEnt.Name = "chModificarCantRecibidaTrasEnt";
            this.chModificarCantRecibidaTrasEnt.TabIndex = 16;
            this.chModificarCantRecibidaTrasEnt.Text = "MODIFICAR CANT RECIBIDA TRASPASO ENTRADA";
            this.chModificarCantRecibidaTrasEnt.UseVisualStyleBackColor = true;
            // 
            // chInventariarTrasEntts
            // 
            this.chInventariarTrasEntts.AutoSize = true;
            this.chInventariarTrasEntts.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chInventariarTrasEntts.Location = new System.Drawing.Point(14, 492);
            this.chInventariarTrasEntts.Name = "chInventariarTrasEntts";
            this.chInventariarTrasEntts.TabIndex = 17;
            this.chInventariarTrasEntts.Text = "INVENTARIOENTARIAR TRASPASO ENTRADATS";
            this.chInventariarTrasEntts.UseVisualStyleBackColor = true;
            // 
            // chIngresarAlm
            // 
            this.chIngresarAlm.AutoSize = true;
            this.chIngresarAlm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIngresarAlm.Location = new System.Drawing.Point(14, 520);
            this.chIngresarAlm.Name = "chIngresarAlm";
            this.chIngresarAlm.TabIndex = 18;
            this.chIngresarAlm.Text = "INGRESAR ALMACEN";
            this.chIngresarAlm.UseVisualStyleBackColor = true;
            // 
            // chModificarAlm
            // 
            this.chModificarAlm.AutoSize = true;
            this.chModificarAlm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarAlm.Location = new System.Drawing.Point(344, 44);
            this.chModificarAlm.Name = "chModificarAlm";
            this.chModificarAlm.TabIndex = 19;
            this.chModificarAlm.Text = "MODIFICAR ALMACEN";
            this.chModificarAlm.UseVisualStyleBackColor = true;
            // 
            // chBorrarAlm
            // 
            this.chBorrarAlm.AutoSize = true;
            this.chBorrarAlm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarAlm.Location = new System.Drawing.Point(344, 72);
            this.chBorrarAlm.Name = "chBorrarAlm";
            this.chBorrarAlm.TabIndex = 20;
            this.chBorrarAlm.Text = "BORRAR ALMACEN";
            this.chBorrarAlm.UseVisualStyleBackColor = true;
            // 
            // chBorrarAlmExistencias
            // 
            this.chBorrarAlmExistencias.AutoSize = true;
            this.chBorrarAlmExistencias.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarAlmExistencias.Location = new System.Drawing.Point(344, 100);
            this.chBorrarAlmExistencias.Name = "chBorrarAlmExistencias";
            this.chBorrarAlmExistencias.TabIndex = 21;
            this.chBorrarAlmExistencias.Text = "BORRAR ALMACEN EXISTENCIASTENCIAS";
            this.chBorrarAlmExistencias.UseVisualStyleBackColor = true;
            // 
            // panelFamilias
            // 
            this.panelFamilias.Controls.Add(this.chBorrarDepartamentos);
            this.panelFamilias.Controls.Add(this.chModificarDepartamentos);
            this.panelFamilias.Controls.Add(this.chIngresarDepartamentos);
            this.panelFamilias.Controls.Add(this.chBorrarFamilias);
            this.panelFamilias.Controls.Add(this.chModificarFamilias);
            this.panelFamilias.Controls.Add(this.chIngresarFamilias);
            this.panelFamilias.Controls.Add(this.label13);
            this.panelFamilias.AutoScroll = true;
            this.panelFamilias.Location = new System.Drawing.Point(0, 36);
            this.panelFamilias.Name = "panelFamilias";
            this.panelFamilias.Size = new System.Drawing.Size(770, 585);
            this.panelFamilias.TabIndex = 8;
            this.panelFamilias.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 8);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "FAMILIAS Y DEPARTAMENTOS";
            // 
            // chIngresarFamilias
            // 
            this.chIngresarFamilias.AutoSize = true;
            this.chIngresarFamilias.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIngresarFamilias.Location = new System.Drawing.Point(14, 44);
            this.chIngresarFamilias.Name = "chIngresarFamilias";
            this.chIngresarFamilias.TabIndex = 1;
            this.chIngresarFamilias.Text = "INGRESAR FAMILIAS";
            this.chIngresarFamilias.UseVisualStyleBackColor = true;
            // 
            // chModificarFamilias
            // 
            this.chModificarFamilias.AutoSize = true;
            this.chModificarFamilias.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarFamilias.Location = new System.Drawing.Point(14, 72);
            this.chModificarFamilias.Name = "chModificarFamilias";
            this.chModificarFamilias.TabIndex = 2;
            this.chModificarFamilias.Text = "MODIFICAR FAMILIAS";
            this.chModificarFamilias.UseVisualStyleBackColor = true;
            // 
            // chBorrarFamilias
            // 
            this.chBorrarFamilias.AutoSize = true;
            this.chBorrarFamilias.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarFamilias.Location = new System.Drawing.Point(14, 100);
            this.chBorrarFamilias.Name = "chBorrarFamilias";
            this.chBorrarFamilias.TabIndex = 3;
            this.chBorrarFamilias.Text = "BORRAR FAMILIAS";
            this.chBorrarFamilias.UseVisualStyleBackColor = true;
            // 
            // chIngresarDepartamentos
            // 
            this.chIngresarDepartamentos.AutoSize = true;
            this.chIngresarDepartamentos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIngresarDepartamentos.Location = new System.Drawing.Point(14, 128);
            this.chIngresarDepartamentos.Name = "chIngresarDepartamentos";
            this.chIngresarDepartamentos.TabIndex = 4;
            this.chIngresarDepartamentos.Text = "INGRESAR DEPARTAMENTOS";
            this.chIngresarDepartamentos.UseVisualStyleBackColor = true;
            // 
            // chModificarDepartamentos
            // 
            this.chModificarDepartamentos.AutoSize = true;
            this.chModificarDepartamentos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarDepartamentos.Location = new System.Drawing.Point(14, 156);
            this.chModificarDepartamentos.Name = "chModificarDepartamentos";
            this.chModificarDepartamentos.TabIndex = 5;
            this.chModificarDepartamentos.Text = "MODIFICAR DEPARTAMENTOS";
            this.chModificarDepartamentos.UseVisualStyleBackColor = true;
            // 
            // chBorrarDepartamentos
            // 
            this.chBorrarDepartamentos.AutoSize = true;
            this.chBorrarDepartamentos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarDepartamentos.Location = new System.Drawing.Point(14, 184);
            this.chBorrarDepartamentos.Name = "chBorrarDepartamentos";
            this.chBorrarDepartamentos.TabIndex = 6;
            this.chBorrarDepartamentos.Text = "BORRAR DEPARTAMENTOS";
            this.chBorrarDepartamentos.UseVisualStyleBackColor = true;
            // 
            // panelMarcas
            // 
            this.panelMarcas.Controls.Add(this.chBorrarMarcas);
            this.panelMarcas.Controls.Add(this.chModificarMarcas);
            this.panelMarcas.Controls.Add(this.chIngresarMarcas);
            this.panelMarcas.Controls.Add(this.label3);
            this.panelMarcas.AutoScroll = true;
            this.panelMarcas.Location = new System.Drawing.Point(0, 36);
            this.panelMarcas.Name = "panelMarcas";
            this.panelMarcas.Size = new System.Drawing.Size(770, 585);
            this.panelMarcas.TabIndex = 9;
            this.panelMarcas.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 8);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "MARCAS";
            // 
            // chIngresarMarcas
            // 
            this.chIngresarMarcas.AutoSize = true;
            this.chIngresarMarcas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIngresarMarcas.Location = new System.Drawing.Point(14, 44);
            this.chIngresarMarcas.Name = "chIngresarMarcas";
            this.chIngresarMarcas.TabIndex = 1;
            this.chIngresarMarcas.Text = "INGRESAR MARCAS";
            this.chIngresarMarcas.UseVisualStyleBackColor = true;
            // 
            // chModificarMarcas
            // 
            this.chModificarMarcas.AutoSize = true;
            this.chModificarMarcas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarMarcas.Location = new System.Drawing.Point(14, 72);
            this.chModificarMarcas.Name = "chModificarMarcas";
            this.chModificarMarcas.TabIndex = 2;
            this.chModificarMarcas.Text = "MODIFICAR MARCAS";
            this.chModificarMarcas.UseVisualStyleBackColor = true;
            // 
            // chBorrarMarcas
            // 
            this.chBorrarMarcas.AutoSize = true;
            this.chBorrarMarcas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBorrarMarcas.Location = new System.Drawing.Point(14, 100);
            this.chBorrarMarcas.Name = "chBorrarMarcas";
            this.chBorrarMarcas.TabIndex = 3;
            this.chBorrarMarcas.Text = "BORRAR MARCAS";
            this.chBorrarMarcas.UseVisualStyleBackColor = true;
            // 
            // panelImpuestos
            // 
            this.panelImpuestos.Controls.Add(this.chModificarImpuestos);
            this.panelImpuestos.Controls.Add(this.chIngresarImpuestos);
            this.panelImpuestos.Controls.Add(this.label14);
            this.panelImpuestos.AutoScroll = true;
            this.panelImpuestos.Location = new System.Drawing.Point(0, 36);
            this.panelImpuestos.Name = "panelImpuestos";
            this.panelImpuestos.Size = new System.Drawing.Size(770, 585);
            this.panelImpuestos.TabIndex = 10;
            this.panelImpuestos.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 8);
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "IMPUESTOS";
            // 
            // chIngresarImpuestos
            // 
            this.chIngresarImpuestos.AutoSize = true;
            this.chIngresarImpuestos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chIngresarImpuestos.Location = new System.Drawing.Point(14, 44);
            this.chIngresarImpuestos.Name = "chIngresarImpuestos";
            this.chIngresarImpuestos.TabIndex = 1;
            this.chIngresarImpuestos.Text = "INGRESAR IMPUESTOS";
            this.chIngresarImpuestos.UseVisualStyleBackColor = true;
            // 
            // chModificarImpuestos
            // 
            this.chModificarImpuestos.AutoSize = true;
            this.chModificarImpuestos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chModificarImpuestos.Location = new System.Drawing.Point(14, 72);
            this.chModificarImpuestos.Name = "chModificarImpuestos";
            this.chModificarImpuestos.TabIndex = 2;
            this.chModificarImpuestos.Text = "MODIFICAR IMPUESTOS";
            this.chModificarImpuestos.UseVisualStyleBackColor = true;
            // 
            // panelStocks
            // 
            this.panelStocks.Controls.Add(this.cbTerAjuExisSustituir);
            this.panelStocks.Controls.Add(this.cbTerAjuExisRestar);
            this.panelStocks.Controls.Add(this.cbTerAjuExisSumar);
            this.panelStocks.Controls.Add(this.cbTerAjuExisInventariar);
            this.panelStocks.Controls.Add(this.cbTerAjuExisBorrar);
            this.panelStocks.Controls.Add(this.cbTerAjuExisModificar);
            this.panelStocks.Controls.Add(this.cbTerAjuExisIngresar);
            this.panelStocks.Controls.Add(this.chAjustarExistenciaSustituir);
            this.panelStocks.Controls.Add(this.chAjustarExistenciaRestar);
            this.panelStocks.Controls.Add(this.chAjustarExistenciaSumar);
            this.panelStocks.Controls.Add(this.chAjustarExistenciaSubir);
            this.panelStocks.Controls.Add(this.chAjustarExistenciaBorrar);
            this.panelStocks.Controls.Add(this.chAjustarExistenciaModificar);
            this.panelStocks.Controls.Add(this.chAjustarExistenciaIngresar);
            this.panelStocks.Controls.Add(this.chInvPonerExistenciaEnCero);
            this.panelStocks.Controls.Add(this.chInvSoloSumar);
            this.panelStocks.Controls.Add(this.chHacerInventarios);
            this.panelStocks.Controls.Add(this.label21);
            this.panelStocks.Controls.Add(this.label5);
            this.panelStocks.Controls.Add(this.label4);
            this.panelStocks.Controls.Add(this.label15);
            this.panelStocks.AutoScroll = true;
            this.panelStocks.Location = new System.Drawing.Point(0, 36);
            this.panelStocks.Name = "panelStocks";
            this.panelStocks.Size = new System.Drawing.Size(770, 585);
            this.panelStocks.TabIndex = 11;
            this.panelStocks.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 8);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "STOCKS";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 8);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 8);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 8);
            this.label21.Name = "label21";
            this.label21.TabIndex = 0;
            this.label21.Visible = false;
            // 
            // chHacerInventarios
            // 
            this.chHacerInventarios.AutoSize = true;
            this.chHacerInventarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chHacerInventarios.Location = new System.Drawing.Point(14, 44);
            this.chHacerInventarios.Name = "chHacerInventarios";
            this.chHacerInventarios.TabIndex = 1;
            this.chHacerInventarios.Text = "HACER INVENTARIOENTARIOS";
            this.chHacerInventarios.UseVisualStyleBackColor = true;
            // 
            // chInvSoloSumar
            // 
            this.chInvSoloSumar.AutoSize = true;
            this.chInvSoloSumar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chInvSoloSumar.Location = new System.Drawing.Point(14, 72);
            this.chInvSoloSumar.Name = "chInvSoloSumar";
            this.chInvSoloSumar.TabIndex = 2;
            this.chInvSoloSumar.Text = "INVENTARIO SOLO SUMAR";
            this.chInvSoloSumar.UseVisualStyleBackColor = true;
            // 
            // chInvPonerExistenciaEnCero
            // 
            this.chInvPonerExistenciaEnCero.AutoSize = true;
            this.chInvPonerExistenciaEnCero.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chInvPonerExistenciaEnCero.Location = new System.Drawing.Point(14, 100);
            this.chInvPonerExistenciaEnCero.Name = "chInvPonerExistenciaEnCero";
            this.chInvPonerExistenciaEnCero.TabIndex = 3;
            this.chInvPonerExistenciaEnCero.Text = "INVENTARIO PONER EXISTENCIASTENCIA EN CERO";
            this.chInvPonerExistenciaEnCero.UseVisualStyleBackColor = true;
            // 
            // chAjustarExistenciaIngresar
            // 
            this.chAjustarExistenciaIngresar.AutoSize = true;
            this.chAjustarExistenciaIngresar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chAjustarExistenciaIngresar.Location = new System.Drawing.Point(14, 128);
            this.chAjustarExistenciaIngresar.Name = "chAjustarExistenciaIngresar";
            this.chAjustarExistenciaIngresar.TabIndex = 4;
            this.chAjustarExistenciaIngresar.Text = "AJUSTAR EXISTENCIASTENCIA INGRESAR";
            this.chAjustarExistenciaIngresar.UseVisualStyleBackColor = true;
            // 
            // chAjustarExistenciaModificar
            // 
            this.chAjustarExistenciaModificar.AutoSize = true;
            this.chAjustarExistenciaModificar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chAjustarExistenciaModificar.Location = new System.Drawing.Point(14, 156);
            this.chAjustarExistenciaModificar.Name = "chAjustarExistenciaModificar";
            this.chAjustarExistenciaModificar.TabIndex = 5;
            this.chAjustarExistenciaModificar.Text = "AJUSTAR EXISTENCIASTENCIA MODIFICAR";
            this.chAjustarExistenciaModificar.UseVisualStyleBackColor = true;
            // 
            // chAjustarExistenciaBorrar
            // 
            this.chAjustarExistenciaBorrar.AutoSize = true;
            this.chAjustarExistenciaBorrar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chAjustarExistenciaBorrar.Location = new System.Drawing.Point(14, 184);
            this.chAjustarExistenciaBorrar.Name = "chAjustarExistenciaBorrar";
            this.chAjustarExistenciaBorrar.TabIndex = 6;
            this.chAjustarExistenciaBorrar.Text = "AJUSTAR EXISTENCIASTENCIA BORRAR";
            this.chAjustarExistenciaBorrar.UseVisualStyleBackColor = true;
            // 
            // chAjustarExistenciaSubir
            // 
            this.chAjustarExistenciaSubir.AutoSize = true;
            this.chAjustarExistenciaSubir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chAjustarExistenciaSubir.Location = new System.Drawing.Point(14, 212);
            this.chAjustarExistenciaSubir.Name = "chAjustarExistenciaSubir";
            this.chAjustarExistenciaSubir.TabIndex = 7;
            this.chAjustarExistenciaSubir.Text = "AJUSTAR EXISTENCIASTENCIA SUBIR";
            this.chAjustarExistenciaSubir.UseVisualStyleBackColor = true;
            // 
            // chAjustarExistenciaSumar
            // 
            this.chAjustarExistenciaSumar.AutoSize = true;
            this.chAjustarExistenciaSumar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chAjustarExistenciaSumar.Location = new System.Drawing.Point(14, 240);
            this.chAjustarExistenciaSumar.Name = "chAjustarExistenciaSumar";
            this.chAjustarExistenciaSumar.TabIndex = 8;
            this.chAjustarExistenciaSumar.Text = "AJUSTAR EXISTENCIASTENCIA SUMAR";
            this.chAjustarExistenciaSumar.UseVisualStyleBackColor = true;
            // 
            // chAjustarExistenciaRestar
            // 
            this.chAjustarExistenciaRestar.AutoSize = true;
            this.chAjustarExistenciaRestar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chAjustarExistenciaRestar.Location = new System.Drawing.Point(14, 268);
            this.chAjustarExistenciaRestar.Name = "chAjustarExistenciaRestar";
            this.chAjustarExistenciaRestar.TabIndex = 9;
            this.chAjustarExistenciaRestar.Text = "AJUSTAR EXISTENCIASTENCIAAR";
            this.chAjustarExistenciaRestar.UseVisualStyleBackColor = true;
            // 
            // chAjustarExistenciaSustituir
            // 
            this.chAjustarExistenciaSustituir.AutoSize = true;
            this.chAjustarExistenciaSustituir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chAjustarExistenciaSustituir.Location = new System.Drawing.Point(14, 296);
            this.chAjustarExistenciaSustituir.Name = "chAjustarExistenciaSustituir";
            this.chAjustarExistenciaSustituir.TabIndex = 10;
            this.chAjustarExistenciaSustituir.Text = "AJUSTAR EXISTENCIASTENCIA SUSTITUIR";
            this.chAjustarExistenciaSustituir.UseVisualStyleBackColor = true;
            // 
            // cbTerAjuExisIngresar
            // 
            this.cbTerAjuExisIngresar.AutoSize = true;
            this.cbTerAjuExisIngresar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerAjuExisIngresar.Location = new System.Drawing.Point(14, 324);
            this.cbTerAjuExisIngresar.Name = "cbTerAjuExisIngresar";
            this.cbTerAjuExisIngresar.TabIndex = 11;
            this.cbTerAjuExisIngresar.Text = "TERMINAL AJUSTAR EXISTENCIASTENCIA INGRESAR";
            this.cbTerAjuExisIngresar.UseVisualStyleBackColor = true;
            // 
            // cbTerAjuExisModificar
            // 
            this.cbTerAjuExisModificar.AutoSize = true;
            this.cbTerAjuExisModificar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerAjuExisModificar.Location = new System.Drawing.Point(14, 352);
            this.cbTerAjuExisModificar.Name = "cbTerAjuExisModificar";
            this.cbTerAjuExisModificar.TabIndex = 12;
            this.cbTerAjuExisModificar.Text = "TERMINAL AJUSTAR EXISTENCIASTENCIA MODIFICAR";
            this.cbTerAjuExisModificar.UseVisualStyleBackColor = true;
            // 
            // cbTerAjuExisBorrar
            // 
            this.cbTerAjuExisBorrar.AutoSize = true;
            this.cbTerAjuExisBorrar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerAjuExisBorrar.Location = new System.Drawing.Point(14, 380);
            this.cbTerAjuExisBorrar.Name = "cbTerAjuExisBorrar";
            this.cbTerAjuExisBorrar.TabIndex = 13;
            this.cbTerAjuExisBorrar.Text = "TERMINAL AJUSTAR EXISTENCIASTENCIA BORRAR";
            this.cbTerAjuExisBorrar.UseVisualStyleBackColor = true;
            // 
            // cbTerAjuExisInventariar
            // 
            this.cbTerAjuExisInventariar.AutoSize = true;
            this.cbTerAjuExisInventariar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerAjuExisInventariar.Location = new System.Drawing.Point(14, 408);
            this.cbTerAjuExisInventariar.Name = "cbTerAjuExisInventariar";
            this.cbTerAjuExisInventariar.TabIndex = 14;
            this.cbTerAjuExisInventariar.Text = "TERMINAL AJUSTAR EXISTENCIASTENCIA INVENTARIOENTARIAR";
            this.cbTerAjuExisInventariar.UseVisualStyleBackColor = true;
            // 
            // cbTerAjuExisSumar
            // 
            this.cbTerAjuExisSumar.AutoSize = true;
            this.cbTerAjuExisSumar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerAjuExisSumar.Location = new System.Drawing.Point(14, 436);
            this.cbTerAjuExisSumar.Name = "cbTerAjuExisSumar";
            this.cbTerAjuExisSumar.TabIndex = 15;
            this.cbTerAjuExisSumar.Text = "TERMINAL AJUSTAR EXISTENCIASTENCIA SUMAR";
            this.cbTerAjuExisSumar.UseVisualStyleBackColor = true;
            // 
            // cbTerAjuExisRestar
            // 
            this.cbTerAjuExisRestar.AutoSize = true;
            this.cbTerAjuExisRestar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerAjuExisRestar.Location = new System.Drawing.Point(14, 464);
            this.cbTerAjuExisRestar.Name = "cbTerAjuExisRestar";
            this.cbTerAjuExisRestar.TabIndex = 16;
            this.cbTerAjuExisRestar.Text = "TERMINAL AJUSTAR EXISTENCIASTENCIAAR";
            this.cbTerAjuExisRestar.UseVisualStyleBackColor = true;
            // 
            // cbTerAjuExisSustituir
            // 
            this.cbTerAjuExisSustituir.AutoSize = true;
            this.cbTerAjuExisSustituir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTerAjuExisSustituir.Location = new System.Drawing.Point(14, 492);
            this.cbTerAjuExisSustituir.Name = "cbTerAjuExisSustituir";
            this.cbTerAjuExisSustituir.TabIndex = 17;
            this.cbTerAjuExisSustituir.Text = "TERMINAL AJUSTAR EXISTENCIASTENCIA SUSTITUIR";
            this.cbTerAjuExisSustituir.UseVisualStyleBackColor = true;
            // 
            // panelReportes
            // 
            this.panelReportes.Controls.Add(this.chLeerReportes);
            this.panelReportes.Controls.Add(this.label16);
            this.panelReportes.AutoScroll = true;
            this.panelReportes.Location = new System.Drawing.Point(0, 36);
            this.panelReportes.Name = "panelReportes";
            this.panelReportes.Size = new System.Drawing.Size(770, 585);
            this.panelReportes.TabIndex = 12;
            this.panelReportes.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(10, 8);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "REPORTES";
            // 
            // chLeerReportes
            // 
            this.chLeerReportes.AutoSize = true;
            this.chLeerReportes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chLeerReportes.Location = new System.Drawing.Point(14, 44);
            this.chLeerReportes.Name = "chLeerReportes";
            this.chLeerReportes.TabIndex = 1;
            this.chLeerReportes.Text = "LEER REPORTES";
            this.chLeerReportes.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmEmpleadosPermisos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmEmpleadosPermisos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PERMISOS";
            this.Load += new System.EventHandler(this.frmEmpleadosPermisos_Load);
            this.Shown += new System.EventHandler(this.frmEmpleadosPermisos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEmpleadosPermisos_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelArbol.ResumeLayout(false);
            this.panelVentas.ResumeLayout(false);
            this.panelVentas.PerformLayout();
            this.panelRestaurante.ResumeLayout(false);
            this.panelRestaurante.PerformLayout();
            this.panelProductos.ResumeLayout(false);
            this.panelProductos.PerformLayout();
            this.panelClientes.ResumeLayout(false);
            this.panelClientes.PerformLayout();
            this.panelEmpresa.ResumeLayout(false);
            this.panelEmpresa.PerformLayout();
            this.panelEmpleados.ResumeLayout(false);
            this.panelEmpleados.PerformLayout();
            this.panelProveedores.ResumeLayout(false);
            this.panelProveedores.PerformLayout();
            this.panelFamilias.ResumeLayout(false);
            this.panelFamilias.PerformLayout();
            this.panelMarcas.ResumeLayout(false);
            this.panelMarcas.PerformLayout();
            this.panelImpuestos.ResumeLayout(false);
            this.panelImpuestos.PerformLayout();
            this.panelStocks.ResumeLayout(false);
            this.panelStocks.PerformLayout();
            this.panelReportes.ResumeLayout(false);
            this.panelReportes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
