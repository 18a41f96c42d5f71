namespace Versatil;

partial class frmMenuVclientes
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

	#region Windows Form Designer generated code
	private void InitializeComponent()
	{
		this.panel1 = new System.Windows.Forms.Panel();
		this.pbCerrar = new System.Windows.Forms.PictureBox();
		this.label1 = new System.Windows.Forms.Label();
		this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
		this.btnClientes = new System.Windows.Forms.Button();
		this.btnPedidosDeClientes = new System.Windows.Forms.Button();
		this.btnPedidosDeClientesBasico = new System.Windows.Forms.Button();
		this.btnCreditos = new System.Windows.Forms.Button();
		this.btnApartados = new System.Windows.Forms.Button();
		this.btnADomicilio = new System.Windows.Forms.Button();
		this.btnVehiculos = new System.Windows.Forms.Button();
		this.btnEnviarCorreos = new System.Windows.Forms.Button();
		this.btnExcel = new System.Windows.Forms.Button();
		this.btnCitas = new System.Windows.Forms.Button();
		this.btnVeterinaria = new System.Windows.Forms.Button();
		this.panC = new System.Windows.Forms.Panel();
		this.panB = new System.Windows.Forms.Panel();
		this.panA = new System.Windows.Forms.Panel();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).BeginInit();
		this.flowLayoutPanel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// panel1
		// 
		this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panel1.Controls.Add(this.pbCerrar);
		this.panel1.Controls.Add(this.label1);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.panel1.Location = new System.Drawing.Point(0, 0);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(800, 40);
		this.panel1.TabIndex = 0;
		// 
		// pbCerrar
		// 
		this.pbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pbCerrar.ErrorImage = null;
		this.pbCerrar.Image = global::Versatil.Properties.Resources.close;
		this.pbCerrar.InitialImage = null;
		this.pbCerrar.Location = new System.Drawing.Point(756, 5);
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
		this.label1.Text = "CLIENTES";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// flowLayoutPanel1
		// 
		this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.flowLayoutPanel1.AutoScroll = true;
		this.flowLayoutPanel1.Controls.Add(this.btnClientes);
		this.flowLayoutPanel1.Controls.Add(this.btnPedidosDeClientes);
		this.flowLayoutPanel1.Controls.Add(this.btnPedidosDeClientesBasico);
		this.flowLayoutPanel1.Controls.Add(this.btnCreditos);
		this.flowLayoutPanel1.Controls.Add(this.btnApartados);
		this.flowLayoutPanel1.Controls.Add(this.btnADomicilio);
		this.flowLayoutPanel1.Controls.Add(this.btnVehiculos);
		this.flowLayoutPanel1.Controls.Add(this.btnEnviarCorreos);
		this.flowLayoutPanel1.Controls.Add(this.btnExcel);
		this.flowLayoutPanel1.Controls.Add(this.btnCitas);
		this.flowLayoutPanel1.Controls.Add(this.btnVeterinaria);
		this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 83);
		this.flowLayoutPanel1.Name = "flowLayoutPanel1";
		this.flowLayoutPanel1.Size = new System.Drawing.Size(776, 355);
		this.flowLayoutPanel1.TabIndex = 127;
		// 
		// btnClientes
		// 
		this.btnClientes.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnClientes.FlatAppearance.BorderSize = 0;
		this.btnClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnClientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnClientes.Image = global::Versatil.Properties.Resources.cliente50;
		this.btnClientes.Location = new System.Drawing.Point(3, 3);
		this.btnClientes.Name = "btnClientes";
		this.btnClientes.Size = new System.Drawing.Size(140, 100);
		this.btnClientes.TabIndex = 202;
		this.btnClientes.Text = "CLIENTES";
		this.btnClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnClientes.UseVisualStyleBackColor = true;
		this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
		// 
		// btnPedidosDeClientes
		// 
		this.btnPedidosDeClientes.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPedidosDeClientes.FlatAppearance.BorderSize = 0;
		this.btnPedidosDeClientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnPedidosDeClientes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnPedidosDeClientes.Image = global::Versatil.Properties.Resources.pedidoscte50;
		this.btnPedidosDeClientes.Location = new System.Drawing.Point(149, 3);
		this.btnPedidosDeClientes.Name = "btnPedidosDeClientes";
		this.btnPedidosDeClientes.Size = new System.Drawing.Size(140, 100);
		this.btnPedidosDeClientes.TabIndex = 203;
		this.btnPedidosDeClientes.Text = "PEDIDOS DE CLIENTES";
		this.btnPedidosDeClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnPedidosDeClientes.UseVisualStyleBackColor = true;
		this.btnPedidosDeClientes.Click += new System.EventHandler(this.btnPedidosDeClientes_Click);
		// 
		// btnPedidosDeClientesBasico
		// 
		this.btnPedidosDeClientesBasico.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnPedidosDeClientesBasico.FlatAppearance.BorderSize = 0;
		this.btnPedidosDeClientesBasico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnPedidosDeClientesBasico.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnPedidosDeClientesBasico.Image = global::Versatil.Properties.Resources.pedidosctebasico50;
		this.btnPedidosDeClientesBasico.Location = new System.Drawing.Point(295, 3);
		this.btnPedidosDeClientesBasico.Name = "btnPedidosDeClientesBasico";
		this.btnPedidosDeClientesBasico.Size = new System.Drawing.Size(140, 100);
		this.btnPedidosDeClientesBasico.TabIndex = 204;
		this.btnPedidosDeClientesBasico.Text = "PEDIDOS BASICOS";
		this.btnPedidosDeClientesBasico.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnPedidosDeClientesBasico.UseVisualStyleBackColor = true;
		this.btnPedidosDeClientesBasico.Click += new System.EventHandler(this.btnPedidosDeClientesBasico_Click);
		// 
		// btnCreditos
		// 
		this.btnCreditos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCreditos.FlatAppearance.BorderSize = 0;
		this.btnCreditos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnCreditos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCreditos.Image = global::Versatil.Properties.Resources.creditos50;
		this.btnCreditos.Location = new System.Drawing.Point(441, 3);
		this.btnCreditos.Name = "btnCreditos";
		this.btnCreditos.Size = new System.Drawing.Size(140, 100);
		this.btnCreditos.TabIndex = 205;
		this.btnCreditos.Text = "CREDITOS";
		this.btnCreditos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnCreditos.UseVisualStyleBackColor = true;
		this.btnCreditos.Click += new System.EventHandler(this.btnCreditos_Click);
		// 
		// btnApartados
		// 
		this.btnApartados.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnApartados.FlatAppearance.BorderSize = 0;
		this.btnApartados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnApartados.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnApartados.Image = global::Versatil.Properties.Resources.apartados50;
		this.btnApartados.Location = new System.Drawing.Point(587, 3);
		this.btnApartados.Name = "btnApartados";
		this.btnApartados.Size = new System.Drawing.Size(140, 100);
		this.btnApartados.TabIndex = 206;
		this.btnApartados.Text = "APARTADOS";
		this.btnApartados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnApartados.UseVisualStyleBackColor = true;
		this.btnApartados.Click += new System.EventHandler(this.btnApartados_Click);
		// 
		// btnADomicilio
		// 
		this.btnADomicilio.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnADomicilio.FlatAppearance.BorderSize = 0;
		this.btnADomicilio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnADomicilio.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnADomicilio.Image = global::Versatil.Properties.Resources.entregadomicilio50;
		this.btnADomicilio.Location = new System.Drawing.Point(3, 109);
		this.btnADomicilio.Name = "btnADomicilio";
		this.btnADomicilio.Size = new System.Drawing.Size(140, 100);
		this.btnADomicilio.TabIndex = 207;
		this.btnADomicilio.Text = "A DOMICILIO";
		this.btnADomicilio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnADomicilio.UseVisualStyleBackColor = true;
		this.btnADomicilio.Click += new System.EventHandler(this.btnADomicilio_Click);
		// 
		// btnVehiculos
		// 
		this.btnVehiculos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVehiculos.FlatAppearance.BorderSize = 0;
		this.btnVehiculos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVehiculos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVehiculos.Image = global::Versatil.Properties.Resources.car32;
		this.btnVehiculos.Location = new System.Drawing.Point(149, 109);
		this.btnVehiculos.Name = "btnVehiculos";
		this.btnVehiculos.Size = new System.Drawing.Size(140, 100);
		this.btnVehiculos.TabIndex = 208;
		this.btnVehiculos.Text = "VEHICULOS";
		this.btnVehiculos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVehiculos.UseVisualStyleBackColor = true;
		this.btnVehiculos.Click += new System.EventHandler(this.btnVehiculos_Click);
		// 
		// btnEnviarCorreos
		// 
		this.btnEnviarCorreos.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnEnviarCorreos.FlatAppearance.BorderSize = 0;
		this.btnEnviarCorreos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnEnviarCorreos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnEnviarCorreos.Image = global::Versatil.Properties.Resources.correo50;
		this.btnEnviarCorreos.Location = new System.Drawing.Point(295, 109);
		this.btnEnviarCorreos.Name = "btnEnviarCorreos";
		this.btnEnviarCorreos.Size = new System.Drawing.Size(140, 100);
		this.btnEnviarCorreos.TabIndex = 209;
		this.btnEnviarCorreos.Text = "ENVIAR CORREOS";
		this.btnEnviarCorreos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnEnviarCorreos.UseVisualStyleBackColor = true;
		this.btnEnviarCorreos.Click += new System.EventHandler(this.btnEnviarCorreos_Click);
		// 
		// btnExcel
		// 
		this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnExcel.FlatAppearance.BorderSize = 0;
		this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnExcel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnExcel.Image = global::Versatil.Properties.Resources.excel50;
		this.btnExcel.Location = new System.Drawing.Point(441, 109);
		this.btnExcel.Name = "btnExcel";
		this.btnExcel.Size = new System.Drawing.Size(140, 100);
		this.btnExcel.TabIndex = 210;
		this.btnExcel.Text = "EXCEL";
		this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnExcel.UseVisualStyleBackColor = true;
		this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
		// 
		// btnCitas
		// 
		this.btnCitas.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnCitas.FlatAppearance.BorderSize = 0;
		this.btnCitas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnCitas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCitas.Image = global::Versatil.Properties.Resources.citas50;
		this.btnCitas.Location = new System.Drawing.Point(587, 109);
		this.btnCitas.Name = "btnCitas";
		this.btnCitas.Size = new System.Drawing.Size(140, 100);
		this.btnCitas.TabIndex = 211;
		this.btnCitas.Text = "CITAS";
		this.btnCitas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnCitas.UseVisualStyleBackColor = true;
		this.btnCitas.Click += new System.EventHandler(this.btnCitas_Click);
		// 
		// btnVeterinaria
		// 
		this.btnVeterinaria.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnVeterinaria.FlatAppearance.BorderSize = 0;
		this.btnVeterinaria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnVeterinaria.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnVeterinaria.Image = global::Versatil.Properties.Resources.mascotas50;
		this.btnVeterinaria.Location = new System.Drawing.Point(3, 215);
		this.btnVeterinaria.Name = "btnVeterinaria";
		this.btnVeterinaria.Size = new System.Drawing.Size(140, 100);
		this.btnVeterinaria.TabIndex = 212;
		this.btnVeterinaria.Text = "VETERINARIA";
		this.btnVeterinaria.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.btnVeterinaria.UseVisualStyleBackColor = true;
		this.btnVeterinaria.Click += new System.EventHandler(this.btnVeterinaria_Click);
		// 
		// panC
		// 
		this.panC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panC.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panC.Location = new System.Drawing.Point(6, 444);
		this.panC.Name = "panC";
		this.panC.Size = new System.Drawing.Size(788, 6);
		this.panC.TabIndex = 130;
		// 
		// panB
		// 
		this.panB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panB.Dock = System.Windows.Forms.DockStyle.Right;
		this.panB.Location = new System.Drawing.Point(794, 40);
		this.panB.Name = "panB";
		this.panB.Size = new System.Drawing.Size(6, 410);
		this.panB.TabIndex = 129;
		// 
		// panA
		// 
		this.panA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(172)))), ((int)(((byte)(95)))));
		this.panA.Dock = System.Windows.Forms.DockStyle.Left;
		this.panA.Location = new System.Drawing.Point(0, 40);
		this.panA.Name = "panA";
		this.panA.Size = new System.Drawing.Size(6, 410);
		this.panA.TabIndex = 128;
		// 
		// frmMenuVclientes
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.WhiteSmoke;
		this.ClientSize = new System.Drawing.Size(800, 450);
		this.ControlBox = false;
		this.Controls.Add(this.panC);
		this.Controls.Add(this.panB);
		this.Controls.Add(this.panA);
		this.Controls.Add(this.flowLayoutPanel1);
		this.Controls.Add(this.panel1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmMenuVclientes";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "CLIENTES";
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMenuVclientes_KeyDown);
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pbCerrar)).EndInit();
		this.flowLayoutPanel1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion

	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.PictureBox pbCerrar;
	private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
	private System.Windows.Forms.Button btnClientes;
	private System.Windows.Forms.Button btnPedidosDeClientes;
	private System.Windows.Forms.Button btnPedidosDeClientesBasico;
	private System.Windows.Forms.Button btnCreditos;
	private System.Windows.Forms.Button btnApartados;
	private System.Windows.Forms.Button btnADomicilio;
	private System.Windows.Forms.Button btnVehiculos;
	private System.Windows.Forms.Button btnEnviarCorreos;
	private System.Windows.Forms.Button btnExcel;
	private System.Windows.Forms.Button btnCitas;
	private System.Windows.Forms.Button btnVeterinaria;
	private System.Windows.Forms.Panel panC;
	private System.Windows.Forms.Panel panB;
	private System.Windows.Forms.Panel panA;
}
