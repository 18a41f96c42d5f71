namespace Versatil
{
    partial class frmMenuDiversosArt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuDiversosArt));
            this.lblArticulo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCerrar = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.flowReportes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCombos = new System.Windows.Forms.Button();
            this.btnGrupos = new System.Windows.Forms.Button();
            this.btnPaquetes = new System.Windows.Forms.Button();
            this.btnRecetas = new System.Windows.Forms.Button();
            this.btnMatrices = new System.Windows.Forms.Button();
            this.btnVariantesArticulos = new System.Windows.Forms.Button();
            this.btnVariantesConSin = new System.Windows.Forms.Button();
            this.btnComentarios = new System.Windows.Forms.Button();
            this.btnEscalasDePrecio = new System.Windows.Forms.Button();
            this.btnEscalaPrecioFija = new System.Windows.Forms.Button();
            this.btnPreciosMayoreo = new System.Windows.Forms.Button();
            this.btnPedimentos = new System.Windows.Forms.Button();
            this.btnKardex = new System.Windows.Forms.Button();
            this.btnClonarArticulo = new System.Windows.Forms.Button();
            this.btnProveedores = new System.Windows.Forms.Button();
            this.btnLotes = new System.Windows.Forms.Button();
            this.btnTallaColorMaterial = new System.Windows.Forms.Button();
            this.btnUbicaciones = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panC = new System.Windows.Forms.Panel();
            this.panB = new System.Windows.Forms.Panel();
            this.panA = new System.Windows.Forms.Panel();
            this.btnVariantesDinamicas = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
            this.flowReportes.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblArticulo
            // 
            this.lblArticulo.AutoEllipsis = true;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblArticulo.Location = new System.Drawing.Point(6, 10);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(864, 25);
            this.lblArticulo.TabIndex = 111;
            this.lblArticulo.Text = "ARTICULO";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panel1.Controls.Add(this.pbCerrar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 40);
            this.panel1.TabIndex = 133;
            // 
            // pbCerrar
            // 
            this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCerrar.ErrorImage = null;
            this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
            this.pbCerrar.InitialImage = null;
            this.pbCerrar.Location = new System.Drawing.Point(856, 5);
            this.pbCerrar.Name = "pbCerrar";
            this.pbCerrar.Size = new System.Drawing.Size(32, 32);
            this.pbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCerrar.TabIndex = 0;
            this.pbCerrar.TabStop = false;
            this.pbCerrar.Click += new System.EventHandler(this.pbCerrar_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "ARTICULOS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowReportes
            // 
            this.flowReportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.flowReportes.AutoScroll = true;
            this.flowReportes.Controls.Add(this.btnCombos);
            this.flowReportes.Controls.Add(this.btnGrupos);
            this.flowReportes.Controls.Add(this.btnPaquetes);
            this.flowReportes.Controls.Add(this.btnRecetas);
            this.flowReportes.Controls.Add(this.btnMatrices);
            this.flowReportes.Controls.Add(this.btnVariantesArticulos);
            this.flowReportes.Controls.Add(this.btnVariantesConSin);
            this.flowReportes.Controls.Add(this.btnComentarios);
            this.flowReportes.Controls.Add(this.btnEscalasDePrecio);
            this.flowReportes.Controls.Add(this.btnEscalaPrecioFija);
            this.flowReportes.Controls.Add(this.btnPreciosMayoreo);
            this.flowReportes.Controls.Add(this.btnPedimentos);
            this.flowReportes.Controls.Add(this.btnKardex);
            this.flowReportes.Controls.Add(this.btnClonarArticulo);
            this.flowReportes.Controls.Add(this.btnProveedores);
            this.flowReportes.Controls.Add(this.btnLotes);
            this.flowReportes.Controls.Add(this.btnTallaColorMaterial);
            this.flowReportes.Controls.Add(this.btnUbicaciones);
            this.flowReportes.Controls.Add(this.btnVariantesDinamicas);
            this.flowReportes.Location = new System.Drawing.Point(12, 103);
            this.flowReportes.Name = "flowReportes";
            this.flowReportes.Size = new System.Drawing.Size(876, 435);
            this.flowReportes.TabIndex = 127;
            // 
            // btnCombos
            // 
            this.btnCombos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCombos.FlatAppearance.BorderSize = 0;
            this.btnCombos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCombos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCombos.Image = global::Versatil.Properties.Resources.combo50;
            this.btnCombos.Location = new System.Drawing.Point(3, 3);
            this.btnCombos.Name = "btnCombos";
            this.btnCombos.Size = new System.Drawing.Size(130, 100);
            this.btnCombos.TabIndex = 172;
            this.btnCombos.Text = "COMBOS";
            this.btnCombos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCombos.UseVisualStyleBackColor = true;
            this.btnCombos.Click += new System.EventHandler(this.BtnCombos_Click);
            // 
            // btnGrupos
            // 
            this.btnGrupos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGrupos.FlatAppearance.BorderSize = 0;
            this.btnGrupos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrupos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGrupos.Image = global::Versatil.Properties.Resources.combogrupo50;
            this.btnGrupos.Location = new System.Drawing.Point(139, 3);
            this.btnGrupos.Name = "btnGrupos";
            this.btnGrupos.Size = new System.Drawing.Size(130, 100);
            this.btnGrupos.TabIndex = 182;
            this.btnGrupos.Text = "GRUPOS";
            this.btnGrupos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGrupos.UseVisualStyleBackColor = true;
            this.btnGrupos.Click += new System.EventHandler(this.btnGrupos_Click);
            // 
            // btnPaquetes
            // 
            this.btnPaquetes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaquetes.FlatAppearance.BorderSize = 0;
            this.btnPaquetes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaquetes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaquetes.Image = global::Versatil.Properties.Resources.paquetes50;
            this.btnPaquetes.Location = new System.Drawing.Point(275, 3);
            this.btnPaquetes.Name = "btnPaquetes";
            this.btnPaquetes.Size = new System.Drawing.Size(130, 100);
            this.btnPaquetes.TabIndex = 171;
            this.btnPaquetes.Text = "PAQUETES";
            this.btnPaquetes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPaquetes.UseVisualStyleBackColor = true;
            this.btnPaquetes.Click += new System.EventHandler(this.BtnPaquetes_Click);
            // 
            // btnRecetas
            // 
            this.btnRecetas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecetas.FlatAppearance.BorderSize = 0;
            this.btnRecetas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecetas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecetas.Image = global::Versatil.Properties.Resources.receta50;
            this.btnRecetas.Location = new System.Drawing.Point(411, 3);
            this.btnRecetas.Name = "btnRecetas";
            this.btnRecetas.Size = new System.Drawing.Size(130, 100);
            this.btnRecetas.TabIndex = 183;
            this.btnRecetas.Text = "RECETAS";
            this.btnRecetas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRecetas.UseVisualStyleBackColor = true;
            this.btnRecetas.Click += new System.EventHandler(this.btnRecetas_Click);
            // 
            // btnMatrices
            // 
            this.btnMatrices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMatrices.FlatAppearance.BorderSize = 0;
            this.btnMatrices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMatrices.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMatrices.Image = global::Versatil.Properties.Resources.articulosfiltroespecial50;
            this.btnMatrices.Location = new System.Drawing.Point(547, 3);
            this.btnMatrices.Name = "btnMatrices";
            this.btnMatrices.Size = new System.Drawing.Size(130, 100);
            this.btnMatrices.TabIndex = 181;
            this.btnMatrices.Text = "MATRICES";
            this.btnMatrices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMatrices.UseVisualStyleBackColor = true;
            this.btnMatrices.Click += new System.EventHandler(this.btnMatrices_Click);
            // 
            // btnVariantesArticulos
            // 
            this.btnVariantesArticulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVariantesArticulos.FlatAppearance.BorderSize = 0;
            this.btnVariantesArticulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVariantesArticulos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVariantesArticulos.Image = global::Versatil.Properties.Resources.variantes50;
            this.btnVariantesArticulos.Location = new System.Drawing.Point(683, 3);
            this.btnVariantesArticulos.Name = "btnVariantesArticulos";
            this.btnVariantesArticulos.Size = new System.Drawing.Size(130, 100);
            this.btnVariantesArticulos.TabIndex = 173;
            this.btnVariantesArticulos.Text = "VARIANTES DE ARTICULO";
            this.btnVariantesArticulos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVariantesArticulos.UseVisualStyleBackColor = true;
            this.btnVariantesArticulos.Click += new System.EventHandler(this.BtnVariantesArticulos_Click);
            // 
            // btnVariantesConSin
            // 
            this.btnVariantesConSin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVariantesConSin.FlatAppearance.BorderSize = 0;
            this.btnVariantesConSin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVariantesConSin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVariantesConSin.Image = global::Versatil.Properties.Resources.variantesconsin50;
            this.btnVariantesConSin.Location = new System.Drawing.Point(3, 109);
            this.btnVariantesConSin.Name = "btnVariantesConSin";
            this.btnVariantesConSin.Size = new System.Drawing.Size(130, 100);
            this.btnVariantesConSin.TabIndex = 174;
            this.btnVariantesConSin.Text = "VARIANTES CON\u00A0SIN";
            this.btnVariantesConSin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVariantesConSin.UseVisualStyleBackColor = true;
            this.btnVariantesConSin.Click += new System.EventHandler(this.BtnVariantesConSin_Click);
            // 
            // btnComentarios
            // 
            this.btnComentarios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComentarios.FlatAppearance.BorderSize = 0;
            this.btnComentarios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComentarios.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComentarios.Image = global::Versatil.Properties.Resources.comentarios50;
            this.btnComentarios.Location = new System.Drawing.Point(139, 109);
            this.btnComentarios.Name = "btnComentarios";
            this.btnComentarios.Size = new System.Drawing.Size(130, 100);
            this.btnComentarios.TabIndex = 214;
            this.btnComentarios.Text = "COMENTARIOS";
            this.btnComentarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnComentarios.UseVisualStyleBackColor = true;
            // 
            // btnEscalasDePrecio
            // 
            this.btnEscalasDePrecio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEscalasDePrecio.FlatAppearance.BorderSize = 0;
            this.btnEscalasDePrecio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEscalasDePrecio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEscalasDePrecio.Image = global::Versatil.Properties.Resources.escalasdeprecio50;
            this.btnEscalasDePrecio.Location = new System.Drawing.Point(275, 109);
            this.btnEscalasDePrecio.Name = "btnEscalasDePrecio";
            this.btnEscalasDePrecio.Size = new System.Drawing.Size(130, 100);
            this.btnEscalasDePrecio.TabIndex = 185;
            this.btnEscalasDePrecio.Text = "ESCALAS DE PRECIO";
            this.btnEscalasDePrecio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEscalasDePrecio.UseVisualStyleBackColor = true;
            this.btnEscalasDePrecio.Click += new System.EventHandler(this.btnEscalasDePrecio_Click);
            // 
            // btnEscalaPrecioFija
            // 
            this.btnEscalaPrecioFija.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEscalaPrecioFija.FlatAppearance.BorderSize = 0;
            this.btnEscalaPrecioFija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEscalaPrecioFija.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEscalaPrecioFija.Image = global::Versatil.Properties.Resources.escalaspreciofija50;
            this.btnEscalaPrecioFija.Location = new System.Drawing.Point(411, 109);
            this.btnEscalaPrecioFija.Name = "btnEscalaPrecioFija";
            this.btnEscalaPrecioFija.Size = new System.Drawing.Size(130, 100);
            this.btnEscalaPrecioFija.TabIndex = 179;
            this.btnEscalaPrecioFija.Text = "ESCALAS DE PRECIO FIJAS";
            this.btnEscalaPrecioFija.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEscalaPrecioFija.UseVisualStyleBackColor = true;
            this.btnEscalaPrecioFija.Click += new System.EventHandler(this.btnEscalaPrecioFija_Click);
            // 
            // btnPreciosMayoreo
            // 
            this.btnPreciosMayoreo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreciosMayoreo.FlatAppearance.BorderSize = 0;
            this.btnPreciosMayoreo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreciosMayoreo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreciosMayoreo.Image = global::Versatil.Properties.Resources.preciomayoreo50;
            this.btnPreciosMayoreo.Location = new System.Drawing.Point(547, 109);
            this.btnPreciosMayoreo.Name = "btnPreciosMayoreo";
            this.btnPreciosMayoreo.Size = new System.Drawing.Size(130, 100);
            this.btnPreciosMayoreo.TabIndex = 215;
            this.btnPreciosMayoreo.Text = "PRECIOS DE MAYOREO";
            this.btnPreciosMayoreo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreciosMayoreo.UseVisualStyleBackColor = true;
            this.btnPreciosMayoreo.Click += new System.EventHandler(this.btnPreciosMayoreo_Click);
            // 
            // btnPedimentos
            // 
            this.btnPedimentos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPedimentos.FlatAppearance.BorderSize = 0;
            this.btnPedimentos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPedimentos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPedimentos.Image = global::Versatil.Properties.Resources.pedimentos50;
            this.btnPedimentos.Location = new System.Drawing.Point(683, 109);
            this.btnPedimentos.Name = "btnPedimentos";
            this.btnPedimentos.Size = new System.Drawing.Size(130, 100);
            this.btnPedimentos.TabIndex = 175;
            this.btnPedimentos.Text = "PEDIMENTOS";
            this.btnPedimentos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPedimentos.UseVisualStyleBackColor = true;
            this.btnPedimentos.Click += new System.EventHandler(this.BtnPedimentos_Click);
            // 
            // btnKardex
            // 
            this.btnKardex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKardex.FlatAppearance.BorderSize = 0;
            this.btnKardex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKardex.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKardex.Image = global::Versatil.Properties.Resources.bitacoraarticulo50;
            this.btnKardex.Location = new System.Drawing.Point(3, 215);
            this.btnKardex.Name = "btnKardex";
            this.btnKardex.Size = new System.Drawing.Size(130, 100);
            this.btnKardex.TabIndex = 177;
            this.btnKardex.Text = "KARDEX";
            this.btnKardex.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnKardex.UseVisualStyleBackColor = true;
            this.btnKardex.Click += new System.EventHandler(this.btnKardex_Click);
            // 
            // btnClonarArticulo
            // 
            this.btnClonarArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClonarArticulo.FlatAppearance.BorderSize = 0;
            this.btnClonarArticulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClonarArticulo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClonarArticulo.Image = global::Versatil.Properties.Resources.clonar50;
            this.btnClonarArticulo.Location = new System.Drawing.Point(139, 215);
            this.btnClonarArticulo.Name = "btnClonarArticulo";
            this.btnClonarArticulo.Size = new System.Drawing.Size(130, 100);
            this.btnClonarArticulo.TabIndex = 180;
            this.btnClonarArticulo.Text = "CLONAR";
            this.btnClonarArticulo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClonarArticulo.UseVisualStyleBackColor = true;
            this.btnClonarArticulo.Click += new System.EventHandler(this.btnClonarArticulo_Click);
            // 
            // btnProveedores
            // 
            this.btnProveedores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProveedores.FlatAppearance.BorderSize = 0;
            this.btnProveedores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProveedores.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProveedores.Image = global::Versatil.Properties.Resources.proveedor50;
            this.btnProveedores.Location = new System.Drawing.Point(275, 215);
            this.btnProveedores.Name = "btnProveedores";
            this.btnProveedores.Size = new System.Drawing.Size(130, 100);
            this.btnProveedores.TabIndex = 184;
            this.btnProveedores.Text = "PROVEEDORES";
            this.btnProveedores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnProveedores.UseVisualStyleBackColor = true;
            this.btnProveedores.Click += new System.EventHandler(this.btnProveedores_Click);
            // 
            // btnLotes
            // 
            this.btnLotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLotes.FlatAppearance.BorderSize = 0;
            this.btnLotes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLotes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLotes.Image = global::Versatil.Properties.Resources.lotes50;
            this.btnLotes.Location = new System.Drawing.Point(411, 215);
            this.btnLotes.Name = "btnLotes";
            this.btnLotes.Size = new System.Drawing.Size(130, 100);
            this.btnLotes.TabIndex = 211;
            this.btnLotes.Text = "LOTES";
            this.btnLotes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLotes.UseVisualStyleBackColor = true;
            this.btnLotes.Click += new System.EventHandler(this.btnLotes_Click);
            // 
            // btnTallaColorMaterial
            // 
            this.btnTallaColorMaterial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTallaColorMaterial.FlatAppearance.BorderSize = 0;
            this.btnTallaColorMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTallaColorMaterial.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTallaColorMaterial.Image = global::Versatil.Properties.Resources.tallas50;
            this.btnTallaColorMaterial.Location = new System.Drawing.Point(547, 215);
            this.btnTallaColorMaterial.Name = "btnTallaColorMaterial";
            this.btnTallaColorMaterial.Size = new System.Drawing.Size(130, 100);
            this.btnTallaColorMaterial.TabIndex = 212;
            this.btnTallaColorMaterial.Text = "TALLAS COLORES Y MATERIALES";
            this.btnTallaColorMaterial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTallaColorMaterial.UseVisualStyleBackColor = true;
            this.btnTallaColorMaterial.Click += new System.EventHandler(this.btnTallaColorMaterial_Click);
            // 
            // btnUbicaciones
            // 
            this.btnUbicaciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUbicaciones.FlatAppearance.BorderSize = 0;
            this.btnUbicaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUbicaciones.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUbicaciones.Image = global::Versatil.Properties.Resources.ubicacion50;
            this.btnUbicaciones.Location = new System.Drawing.Point(683, 215);
            this.btnUbicaciones.Name = "btnUbicaciones";
            this.btnUbicaciones.Size = new System.Drawing.Size(130, 100);
            this.btnUbicaciones.TabIndex = 213;
            this.btnUbicaciones.Text = "UBICACIONES";
            this.btnUbicaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUbicaciones.UseVisualStyleBackColor = true;
            this.btnUbicaciones.Click += new System.EventHandler(this.btnUbicaciones_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblArticulo);
            this.groupBox1.Location = new System.Drawing.Point(12, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(876, 40);
            this.groupBox1.TabIndex = 136;
            this.groupBox1.TabStop = false;
            // 
            // panC
            // 
            this.panC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panC.Location = new System.Drawing.Point(6, 544);
            this.panC.Name = "panC";
            this.panC.Size = new System.Drawing.Size(888, 6);
            this.panC.TabIndex = 139;
            // 
            // panB
            // 
            this.panB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panB.Dock = System.Windows.Forms.DockStyle.Right;
            this.panB.Location = new System.Drawing.Point(894, 40);
            this.panB.Name = "panB";
            this.panB.Size = new System.Drawing.Size(6, 510);
            this.panB.TabIndex = 138;
            // 
            // panA
            // 
            this.panA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
            this.panA.Dock = System.Windows.Forms.DockStyle.Left;
            this.panA.Location = new System.Drawing.Point(0, 40);
            this.panA.Name = "panA";
            this.panA.Size = new System.Drawing.Size(6, 510);
            this.panA.TabIndex = 137;
            // 
            // btnVariantesDinamicas
            // 
            this.btnVariantesDinamicas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVariantesDinamicas.FlatAppearance.BorderSize = 0;
            this.btnVariantesDinamicas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVariantesDinamicas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVariantesDinamicas.Image = global::Versatil.Properties.Resources.variantesdinamicas50;
            this.btnVariantesDinamicas.Location = new System.Drawing.Point(3, 321);
            this.btnVariantesDinamicas.Name = "btnVariantesDinamicas";
            this.btnVariantesDinamicas.Size = new System.Drawing.Size(140, 100);
            this.btnVariantesDinamicas.TabIndex = 219;
            this.btnVariantesDinamicas.Text = "VARIANTES DINAMICAS";
            this.btnVariantesDinamicas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVariantesDinamicas.UseVisualStyleBackColor = true;
            this.btnVariantesDinamicas.Click += new System.EventHandler(this.btnVariantesDinamicas_Click);
            // 
            // frmMenuDiversosArt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.ControlBox = false;
            this.Controls.Add(this.panC);
            this.Controls.Add(this.panB);
            this.Controls.Add(this.panA);
            this.Controls.Add(this.flowReportes);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuDiversosArt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MENU ARTICULOS";
            this.Shown += new System.EventHandler(this.FrmMenuArticulos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMenuArticulos_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
            this.flowReportes.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnPaquetes;
        private System.Windows.Forms.Button btnCombos;
        private System.Windows.Forms.Button btnVariantesArticulos;
        private System.Windows.Forms.Button btnVariantesConSin;
        private System.Windows.Forms.Button btnPedimentos;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Button btnKardex;
        private System.Windows.Forms.Button btnEscalaPrecioFija;
        private System.Windows.Forms.Button btnClonarArticulo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowReportes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnMatrices;
        private System.Windows.Forms.Button btnGrupos;
        private System.Windows.Forms.Button btnRecetas;
        private System.Windows.Forms.Button btnProveedores;
        private System.Windows.Forms.Button btnEscalasDePrecio;
        private System.Windows.Forms.Panel panC;
        private System.Windows.Forms.Panel panB;
        private System.Windows.Forms.Panel panA;
        private System.Windows.Forms.Button btnLotes;
        private System.Windows.Forms.Button btnTallaColorMaterial;
        private System.Windows.Forms.Button btnUbicaciones;
        private System.Windows.Forms.Button btnComentarios;
        private System.Windows.Forms.Button btnPreciosMayoreo;
        private System.Windows.Forms.Button btnVariantesDinamicas;
    }
}
