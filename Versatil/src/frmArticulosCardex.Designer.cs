namespace Versatil
{
    partial class frmArticulosCardex
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnColumnas = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblAnio = new System.Windows.Forms.Label();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.lblMes = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.lblMovimiento = new System.Windows.Forms.Label();
            this.cbMovimientos = new System.Windows.Forms.ComboBox();
            this.lblBuscar = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.dgvCardex = new System.Windows.Forms.DataGridView();
            this.lblTotales = new System.Windows.Forms.Label();
            this.btnAnterior = new System.Windows.Forms.Button();
            this.txtPaginacion = new System.Windows.Forms.TextBox();
            this.btnSiguiente = new System.Windows.Forms.Button();
            this.dgvcMovimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcArticulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUmCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcContenido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUmVenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcClaveSat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMargen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFamilia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDepartamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistenciaAnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAjuste = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcExistenciaNueva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompraUmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompraContenido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompraUmv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompraMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompraCosto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompraCostoAnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVentaPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcVentaPrecioAnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEscala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEscalaPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcRecibo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcReciboCancelado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNotaCredito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCotizacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTraspasoSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTraspasoEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCardex)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBuscar
            // 
            this.btnBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscar.Image = global::Versatil.Properties.Resources.buscar32;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBuscar.Location = new System.Drawing.Point(12, 12);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(130, 40);
            this.btnBuscar.TabIndex = 0;
            this.btnBuscar.Text = "F1 BUSCAR";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnColumnas
            // 
            this.btnColumnas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColumnas.Image = global::Versatil.Properties.Resources.lista32;
            this.btnColumnas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColumnas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnColumnas.Location = new System.Drawing.Point(148, 12);
            this.btnColumnas.Name = "btnColumnas";
            this.btnColumnas.Size = new System.Drawing.Size(130, 40);
            this.btnColumnas.TabIndex = 1;
            this.btnColumnas.Text = "F2 COLUMNAS";
            this.btnColumnas.UseVisualStyleBackColor = true;
            this.btnColumnas.Click += new System.EventHandler(this.btnColumnas_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(1058, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblAnio
            // 
            this.lblAnio.AutoSize = true;
            this.lblAnio.Location = new System.Drawing.Point(12, 70);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.TabIndex = 3;
            this.lblAnio.Text = "AÑO";
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(45, 66);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(80, 23);
            this.cbAnio.TabIndex = 4;
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(140, 70);
            this.lblMes.Name = "lblMes";
            this.lblMes.TabIndex = 5;
            this.lblMes.Text = "MES";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(175, 66);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(130, 23);
            this.cbMeses.TabIndex = 6;
            // 
            // lblMovimiento
            // 
            this.lblMovimiento.AutoSize = true;
            this.lblMovimiento.Location = new System.Drawing.Point(320, 70);
            this.lblMovimiento.Name = "lblMovimiento";
            this.lblMovimiento.TabIndex = 7;
            this.lblMovimiento.Text = "MOVIMIENTO";
            // 
            // cbMovimientos
            // 
            this.cbMovimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMovimientos.FormattingEnabled = true;
            this.cbMovimientos.Location = new System.Drawing.Point(400, 66);
            this.cbMovimientos.Name = "cbMovimientos";
            this.cbMovimientos.Size = new System.Drawing.Size(200, 23);
            this.cbMovimientos.TabIndex = 8;
            // 
            // lblBuscar
            // 
            this.lblBuscar.AutoSize = true;
            this.lblBuscar.Location = new System.Drawing.Point(615, 70);
            this.lblBuscar.Name = "lblBuscar";
            this.lblBuscar.TabIndex = 9;
            this.lblBuscar.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(665, 66);
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(300, 23);
            this.txtBuscar.TabIndex = 10;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // dgvCardex
            // 
            this.dgvCardex.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvCardex.AllowUserToAddRows = false;
            this.dgvCardex.AllowUserToDeleteRows = false;
            this.dgvCardex.AllowUserToResizeRows = false;
            this.dgvCardex.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCardex.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCardex.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcMovimiento,
            this.dgvcFecha,
            this.dgvcSucursal,
            this.dgvcTerminal,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcArticulo,
            this.dgvcUmCompra,
            this.dgvcContenido,
            this.dgvcUmVenta,
            this.dgvcClaveSat,
            this.dgvcCosto,
            this.dgvcMargen,
            this.dgvcPrecio,
            this.dgvcMoneda,
            this.dgvcMarca,
            this.dgvcFamilia,
            this.dgvcDepartamento,
            this.dgvcExistenciaAnt,
            this.dgvcAjuste,
            this.dgvcExistenciaNueva,
            this.dgvcCompraUmc,
            this.dgvcCompraContenido,
            this.dgvcCompraUmv,
            this.dgvcCompraMoneda,
            this.dgvcCompraCosto,
            this.dgvcCompraCostoAnt,
            this.dgvcVentaPrecio,
            this.dgvcVentaPrecioAnt,
            this.dgvcEscala,
            this.dgvcEscalaPrecio,
            this.dgvcCliente,
            this.dgvcUsuario,
            this.dgvcRecibo,
            this.dgvcReciboCancelado,
            this.dgvcFactura,
            this.dgvcNotaCredito,
            this.dgvcCotizacion,
            this.dgvcCompra,
            this.dgvcTraspasoSalida,
            this.dgvcTraspasoEntrada});
            this.dgvCardex.Location = new System.Drawing.Point(12, 100);
            this.dgvCardex.MultiSelect = false;
            this.dgvCardex.Name = "dgvCardex";
            this.dgvCardex.ReadOnly = true;
            this.dgvCardex.RowHeadersVisible = false;
            this.dgvCardex.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCardex.Size = new System.Drawing.Size(1176, 508);
            this.dgvCardex.TabIndex = 11;
            // 
            // lblTotales
            // 
            this.lblTotales.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblTotales.AutoSize = true;
            this.lblTotales.Location = new System.Drawing.Point(12, 620);
            this.lblTotales.Name = "lblTotales";
            this.lblTotales.TabIndex = 12;
            this.lblTotales.Text = "";
            // 
            // btnAnterior
            // 
            this.btnAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.btnAnterior.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnterior.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnterior.Location = new System.Drawing.Point(900, 614);
            this.btnAnterior.Name = "btnAnterior";
            this.btnAnterior.Size = new System.Drawing.Size(40, 28);
            this.btnAnterior.TabIndex = 13;
            this.btnAnterior.Text = "";
            this.btnAnterior.UseVisualStyleBackColor = true;
            this.btnAnterior.Click += new System.EventHandler(this.btnAnterior_Click);
            // 
            // txtPaginacion
            // 
            this.txtPaginacion.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtPaginacion.Location = new System.Drawing.Point(946, 617);
            this.txtPaginacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPaginacion.ReadOnly = true;
            this.txtPaginacion.Name = "txtPaginacion";
            this.txtPaginacion.Size = new System.Drawing.Size(150, 23);
            this.txtPaginacion.TabIndex = 14;
            // 
            // btnSiguiente
            // 
            this.btnSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.btnSiguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSiguiente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSiguiente.Location = new System.Drawing.Point(1102, 614);
            this.btnSiguiente.Name = "btnSiguiente";
            this.btnSiguiente.Size = new System.Drawing.Size(40, 28);
            this.btnSiguiente.TabIndex = 15;
            this.btnSiguiente.Text = "";
            this.btnSiguiente.UseVisualStyleBackColor = true;
            this.btnSiguiente.Click += new System.EventHandler(this.btnSiguiente_Click);
            // 
            // dgvcMovimiento
            // 
            this.dgvcMovimiento.HeaderText = "MOVIMIENTO";
            this.dgvcMovimiento.Name = "dgvcMovimiento";
            this.dgvcMovimiento.ReadOnly = true;
            this.dgvcMovimiento.Width = 110;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.Width = 110;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.Width = 110;
            // 
            // dgvcTerminal
            // 
            this.dgvcTerminal.HeaderText = "TERMINAL";
            this.dgvcTerminal.Name = "dgvcTerminal";
            this.dgvcTerminal.ReadOnly = true;
            this.dgvcTerminal.Width = 110;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.Width = 110;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.HeaderText = "CODIGO ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.Width = 110;
            // 
            // dgvcArticulo
            // 
            this.dgvcArticulo.HeaderText = "ARTICULO";
            this.dgvcArticulo.Name = "dgvcArticulo";
            this.dgvcArticulo.ReadOnly = true;
            this.dgvcArticulo.Width = 110;
            // 
            // dgvcUmCompra
            // 
            this.dgvcUmCompra.HeaderText = "UM COMPRA";
            this.dgvcUmCompra.Name = "dgvcUmCompra";
            this.dgvcUmCompra.ReadOnly = true;
            this.dgvcUmCompra.Width = 110;
            // 
            // dgvcContenido
            // 
            this.dgvcContenido.HeaderText = "CONTENIDO";
            this.dgvcContenido.Name = "dgvcContenido";
            this.dgvcContenido.ReadOnly = true;
            this.dgvcContenido.Width = 110;
            // 
            // dgvcUmVenta
            // 
            this.dgvcUmVenta.HeaderText = "UM VENTA";
            this.dgvcUmVenta.Name = "dgvcUmVenta";
            this.dgvcUmVenta.ReadOnly = true;
            this.dgvcUmVenta.Width = 110;
            // 
            // dgvcClaveSat
            // 
            this.dgvcClaveSat.HeaderText = "CLAVE SAT";
            this.dgvcClaveSat.Name = "dgvcClaveSat";
            this.dgvcClaveSat.ReadOnly = true;
            this.dgvcClaveSat.Width = 110;
            // 
            // dgvcCosto
            // 
            this.dgvcCosto.HeaderText = "COSTO";
            this.dgvcCosto.Name = "dgvcCosto";
            this.dgvcCosto.ReadOnly = true;
            this.dgvcCosto.Width = 110;
            // 
            // dgvcMargen
            // 
            this.dgvcMargen.HeaderText = "MARGEN";
            this.dgvcMargen.Name = "dgvcMargen";
            this.dgvcMargen.ReadOnly = true;
            this.dgvcMargen.Width = 110;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.Width = 110;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.Width = 110;
            // 
            // dgvcMarca
            // 
            this.dgvcMarca.HeaderText = "MARCA";
            this.dgvcMarca.Name = "dgvcMarca";
            this.dgvcMarca.ReadOnly = true;
            this.dgvcMarca.Width = 110;
            // 
            // dgvcFamilia
            // 
            this.dgvcFamilia.HeaderText = "FAMILIA";
            this.dgvcFamilia.Name = "dgvcFamilia";
            this.dgvcFamilia.ReadOnly = true;
            this.dgvcFamilia.Width = 110;
            // 
            // dgvcDepartamento
            // 
            this.dgvcDepartamento.HeaderText = "DEPARTAMENTO";
            this.dgvcDepartamento.Name = "dgvcDepartamento";
            this.dgvcDepartamento.ReadOnly = true;
            this.dgvcDepartamento.Width = 110;
            // 
            // dgvcExistenciaAnt
            // 
            this.dgvcExistenciaAnt.HeaderText = "EXISTENCIA ANT";
            this.dgvcExistenciaAnt.Name = "dgvcExistenciaAnt";
            this.dgvcExistenciaAnt.ReadOnly = true;
            this.dgvcExistenciaAnt.Width = 110;
            // 
            // dgvcAjuste
            // 
            this.dgvcAjuste.HeaderText = "AJUSTE";
            this.dgvcAjuste.Name = "dgvcAjuste";
            this.dgvcAjuste.ReadOnly = true;
            this.dgvcAjuste.Width = 110;
            // 
            // dgvcExistenciaNueva
            // 
            this.dgvcExistenciaNueva.HeaderText = "EXISTENCIA NUEVA";
            this.dgvcExistenciaNueva.Name = "dgvcExistenciaNueva";
            this.dgvcExistenciaNueva.ReadOnly = true;
            this.dgvcExistenciaNueva.Width = 110;
            // 
            // dgvcCompraUmc
            // 
            this.dgvcCompraUmc.HeaderText = "COMPRA UMC";
            this.dgvcCompraUmc.Name = "dgvcCompraUmc";
            this.dgvcCompraUmc.ReadOnly = true;
            this.dgvcCompraUmc.Width = 110;
            // 
            // dgvcCompraContenido
            // 
            this.dgvcCompraContenido.HeaderText = "COMPRA CONTENIDO";
            this.dgvcCompraContenido.Name = "dgvcCompraContenido";
            this.dgvcCompraContenido.ReadOnly = true;
            this.dgvcCompraContenido.Width = 110;
            // 
            // dgvcCompraUmv
            // 
            this.dgvcCompraUmv.HeaderText = "COMPRA UMV";
            this.dgvcCompraUmv.Name = "dgvcCompraUmv";
            this.dgvcCompraUmv.ReadOnly = true;
            this.dgvcCompraUmv.Width = 110;
            // 
            // dgvcCompraMoneda
            // 
            this.dgvcCompraMoneda.HeaderText = "COMPRA MONEDA";
            this.dgvcCompraMoneda.Name = "dgvcCompraMoneda";
            this.dgvcCompraMoneda.ReadOnly = true;
            this.dgvcCompraMoneda.Width = 110;
            // 
            // dgvcCompraCosto
            // 
            this.dgvcCompraCosto.HeaderText = "COMPRA COSTO";
            this.dgvcCompraCosto.Name = "dgvcCompraCosto";
            this.dgvcCompraCosto.ReadOnly = true;
            this.dgvcCompraCosto.Width = 110;
            // 
            // dgvcCompraCostoAnt
            // 
            this.dgvcCompraCostoAnt.HeaderText = "COMPRA COSTO ANT";
            this.dgvcCompraCostoAnt.Name = "dgvcCompraCostoAnt";
            this.dgvcCompraCostoAnt.ReadOnly = true;
            this.dgvcCompraCostoAnt.Width = 110;
            // 
            // dgvcVentaPrecio
            // 
            this.dgvcVentaPrecio.HeaderText = "VENTA PRECIO";
            this.dgvcVentaPrecio.Name = "dgvcVentaPrecio";
            this.dgvcVentaPrecio.ReadOnly = true;
            this.dgvcVentaPrecio.Width = 110;
            // 
            // dgvcVentaPrecioAnt
            // 
            this.dgvcVentaPrecioAnt.HeaderText = "VENTA PRECIO ANT";
            this.dgvcVentaPrecioAnt.Name = "dgvcVentaPrecioAnt";
            this.dgvcVentaPrecioAnt.ReadOnly = true;
            this.dgvcVentaPrecioAnt.Width = 110;
            // 
            // dgvcEscala
            // 
            this.dgvcEscala.HeaderText = "ESCALA";
            this.dgvcEscala.Name = "dgvcEscala";
            this.dgvcEscala.ReadOnly = true;
            this.dgvcEscala.Width = 110;
            // 
            // dgvcEscalaPrecio
            // 
            this.dgvcEscalaPrecio.HeaderText = "ESCALA PRECIO";
            this.dgvcEscalaPrecio.Name = "dgvcEscalaPrecio";
            this.dgvcEscalaPrecio.ReadOnly = true;
            this.dgvcEscalaPrecio.Width = 110;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.Width = 110;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.Width = 110;
            // 
            // dgvcRecibo
            // 
            this.dgvcRecibo.HeaderText = "RECIBO";
            this.dgvcRecibo.Name = "dgvcRecibo";
            this.dgvcRecibo.ReadOnly = true;
            this.dgvcRecibo.Width = 110;
            // 
            // dgvcReciboCancelado
            // 
            this.dgvcReciboCancelado.HeaderText = "RECIBO CANCELADO";
            this.dgvcReciboCancelado.Name = "dgvcReciboCancelado";
            this.dgvcReciboCancelado.ReadOnly = true;
            this.dgvcReciboCancelado.Width = 110;
            // 
            // dgvcFactura
            // 
            this.dgvcFactura.HeaderText = "FACTURA";
            this.dgvcFactura.Name = "dgvcFactura";
            this.dgvcFactura.ReadOnly = true;
            this.dgvcFactura.Width = 110;
            // 
            // dgvcNotaCredito
            // 
            this.dgvcNotaCredito.HeaderText = "NOTA CREDITO";
            this.dgvcNotaCredito.Name = "dgvcNotaCredito";
            this.dgvcNotaCredito.ReadOnly = true;
            this.dgvcNotaCredito.Width = 110;
            // 
            // dgvcCotizacion
            // 
            this.dgvcCotizacion.HeaderText = "COTIZACION";
            this.dgvcCotizacion.Name = "dgvcCotizacion";
            this.dgvcCotizacion.ReadOnly = true;
            this.dgvcCotizacion.Width = 110;
            // 
            // dgvcCompra
            // 
            this.dgvcCompra.HeaderText = "COMPRA";
            this.dgvcCompra.Name = "dgvcCompra";
            this.dgvcCompra.ReadOnly = true;
            this.dgvcCompra.Width = 110;
            // 
            // dgvcTraspasoSalida
            // 
            this.dgvcTraspasoSalida.HeaderText = "TRASPASO SALIDA";
            this.dgvcTraspasoSalida.Name = "dgvcTraspasoSalida";
            this.dgvcTraspasoSalida.ReadOnly = true;
            this.dgvcTraspasoSalida.Width = 110;
            // 
            // dgvcTraspasoEntrada
            // 
            this.dgvcTraspasoEntrada.HeaderText = "TRASPASO ENTRADA";
            this.dgvcTraspasoEntrada.Name = "dgvcTraspasoEntrada";
            this.dgvcTraspasoEntrada.ReadOnly = true;
            this.dgvcTraspasoEntrada.Width = 110;
            // 
            // frmArticulosCardex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 650);
            this.Controls.Add(this.btnSiguiente);
            this.Controls.Add(this.txtPaginacion);
            this.Controls.Add(this.btnAnterior);
            this.Controls.Add(this.lblTotales);
            this.Controls.Add(this.dgvCardex);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.lblBuscar);
            this.Controls.Add(this.cbMovimientos);
            this.Controls.Add(this.lblMovimiento);
            this.Controls.Add(this.cbMeses);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.cbAnio);
            this.Controls.Add(this.lblAnio);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnColumnas);
            this.Controls.Add(this.btnBuscar);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmArticulosCardex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KARDEX";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosCardex_KeyDown);
            this.Shown += new System.EventHandler(this.frmArticulosCardex_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCardex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnColumnas;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblAnio;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.Label lblMovimiento;
        private System.Windows.Forms.ComboBox cbMovimientos;
        private System.Windows.Forms.Label lblBuscar;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.DataGridView dgvCardex;
        private System.Windows.Forms.Label lblTotales;
        private System.Windows.Forms.Button btnAnterior;
        private System.Windows.Forms.TextBox txtPaginacion;
        private System.Windows.Forms.Button btnSiguiente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMovimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTerminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcArticulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUmCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcContenido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUmVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcClaveSat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMargen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFamilia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDepartamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistenciaAnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAjuste;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistenciaNueva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCompraUmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCompraContenido;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCompraUmv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCompraMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCompraCosto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCompraCostoAnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVentaPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcVentaPrecioAnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEscala;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEscalaPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecibo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcReciboCancelado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNotaCredito;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCotizacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTraspasoSalida;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTraspasoEntrada;
    }
}
