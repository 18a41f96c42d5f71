using System.Windows.Forms;

namespace Versatil
{
    partial class frmDetalleLiquidarFoliosPROT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleLiquidarFoliosPROT));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolLiquidar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalida = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pageAsignados = new System.Windows.Forms.TabPage();
            this.dgvSolicitudes = new System.Windows.Forms.DataGridView();
            this.dgvcSeleccionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcSolicitudAsig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreClienteAsig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInicialAsig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageLiquidados = new System.Windows.Forms.TabPage();
            this.dgvLiquidaciones = new System.Windows.Forms.DataGridView();
            this.dgvcSolicitudLiq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNombreClienteLiq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcInicialLiq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaLiquidacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rtxtComentarios = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVendedor = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pageAsignados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolicitudes)).BeginInit();
            this.pageLiquidados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLiquidaciones)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolLiquidar,
            this.toolEliminar,
            this.toolSalida});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(818, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolLiquidar
            // 
            this.toolLiquidar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolLiquidar.Name = "toolLiquidar";
            this.toolLiquidar.Size = new System.Drawing.Size(61, 20);
            this.toolLiquidar.Text = "Guardar";
            this.toolLiquidar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolLiquidar.Click += new System.EventHandler(this.toolLiquidar_Click);
            // 
            // toolEliminar
            // 
            this.toolEliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolEliminar.Name = "toolEliminar";
            this.toolEliminar.Size = new System.Drawing.Size(62, 20);
            this.toolEliminar.Text = "Eliminar";
            this.toolEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEliminar.Click += new System.EventHandler(this.toolEliminar_Click);
            // 
            // toolSalida
            // 
            this.toolSalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSalida.Name = "toolSalida";
            this.toolSalida.Size = new System.Drawing.Size(50, 20);
            this.toolSalida.Text = "Salida";
            this.toolSalida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSalida.Click += new System.EventHandler(this.toolSalida_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(12, 114);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(794, 393);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lista de Folios";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.pageAsignados);
            this.tabControl1.Controls.Add(this.pageLiquidados);
            this.tabControl1.Location = new System.Drawing.Point(6, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(782, 368);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // pageAsignados
            // 
            this.pageAsignados.Controls.Add(this.dgvSolicitudes);
            this.pageAsignados.Location = new System.Drawing.Point(4, 22);
            this.pageAsignados.Name = "pageAsignados";
            this.pageAsignados.Padding = new System.Windows.Forms.Padding(3);
            this.pageAsignados.Size = new System.Drawing.Size(774, 342);
            this.pageAsignados.TabIndex = 0;
            this.pageAsignados.Text = "Asignados";
            this.pageAsignados.UseVisualStyleBackColor = true;
            // 
            // dgvSolicitudes
            // 
            this.dgvSolicitudes.AllowUserToAddRows = false;
            this.dgvSolicitudes.AllowUserToDeleteRows = false;
            this.dgvSolicitudes.AllowUserToResizeColumns = false;
            this.dgvSolicitudes.AllowUserToResizeRows = false;
            this.dgvSolicitudes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSolicitudes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSeleccionar,
            this.dgvcSolicitudAsig,
            this.dgvcNombreClienteAsig,
            this.dgvcInicialAsig,
            this.dgvcId});
            this.dgvSolicitudes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSolicitudes.Location = new System.Drawing.Point(3, 3);
            this.dgvSolicitudes.MultiSelect = false;
            this.dgvSolicitudes.Name = "dgvSolicitudes";
            this.dgvSolicitudes.RowHeadersVisible = false;
            this.dgvSolicitudes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSolicitudes.Size = new System.Drawing.Size(768, 336);
            this.dgvSolicitudes.TabIndex = 0;
            this.dgvSolicitudes.TabStop = false;
            // 
            // dgvcSeleccionar
            // 
            this.dgvcSeleccionar.HeaderText = "-";
            this.dgvcSeleccionar.Name = "dgvcSeleccionar";
            this.dgvcSeleccionar.Width = 30;
            // 
            // dgvcSolicitudAsig
            // 
            this.dgvcSolicitudAsig.HeaderText = "Solicitud";
            this.dgvcSolicitudAsig.Name = "dgvcSolicitudAsig";
            this.dgvcSolicitudAsig.ReadOnly = true;
            // 
            // dgvcNombreClienteAsig
            // 
            this.dgvcNombreClienteAsig.HeaderText = "Nombre Cliente";
            this.dgvcNombreClienteAsig.Name = "dgvcNombreClienteAsig";
            this.dgvcNombreClienteAsig.Width = 450;
            // 
            // dgvcInicialAsig
            // 
            this.dgvcInicialAsig.HeaderText = "Inicial";
            this.dgvcInicialAsig.Name = "dgvcInicialAsig";
            // 
            // dgvcId
            // 
            this.dgvcId.HeaderText = "Id";
            this.dgvcId.Name = "dgvcId";
            this.dgvcId.Visible = false;
            // 
            // pageLiquidados
            // 
            this.pageLiquidados.Controls.Add(this.dgvLiquidaciones);
            this.pageLiquidados.Location = new System.Drawing.Point(4, 22);
            this.pageLiquidados.Name = "pageLiquidados";
            this.pageLiquidados.Padding = new System.Windows.Forms.Padding(3);
            this.pageLiquidados.Size = new System.Drawing.Size(774, 342);
            this.pageLiquidados.TabIndex = 1;
            this.pageLiquidados.Text = "Liquidados";
            this.pageLiquidados.UseVisualStyleBackColor = true;
            // 
            // dgvLiquidaciones
            // 
            this.dgvLiquidaciones.AllowUserToAddRows = false;
            this.dgvLiquidaciones.AllowUserToDeleteRows = false;
            this.dgvLiquidaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLiquidaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSolicitudLiq,
            this.dgvcNombreClienteLiq,
            this.dgvcInicialLiq,
            this.dgvcFechaLiquidacion});
            this.dgvLiquidaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLiquidaciones.Location = new System.Drawing.Point(3, 3);
            this.dgvLiquidaciones.MultiSelect = false;
            this.dgvLiquidaciones.Name = "dgvLiquidaciones";
            this.dgvLiquidaciones.ReadOnly = true;
            this.dgvLiquidaciones.RowHeadersVisible = false;
            this.dgvLiquidaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLiquidaciones.Size = new System.Drawing.Size(768, 336);
            this.dgvLiquidaciones.TabIndex = 1;
            this.dgvLiquidaciones.TabStop = false;
            // 
            // dgvcSolicitudLiq
            // 
            this.dgvcSolicitudLiq.HeaderText = "Solicitud";
            this.dgvcSolicitudLiq.Name = "dgvcSolicitudLiq";
            this.dgvcSolicitudLiq.ReadOnly = true;
            // 
            // dgvcNombreClienteLiq
            // 
            this.dgvcNombreClienteLiq.HeaderText = "Nombre Cliente";
            this.dgvcNombreClienteLiq.Name = "dgvcNombreClienteLiq";
            this.dgvcNombreClienteLiq.ReadOnly = true;
            this.dgvcNombreClienteLiq.Width = 350;
            // 
            // dgvcInicialLiq
            // 
            this.dgvcInicialLiq.HeaderText = "Inicial";
            this.dgvcInicialLiq.Name = "dgvcInicialLiq";
            this.dgvcInicialLiq.ReadOnly = true;
            // 
            // dgvcFechaLiquidacion
            // 
            this.dgvcFechaLiquidacion.HeaderText = "Fecha Liquidación";
            this.dgvcFechaLiquidacion.Name = "dgvcFechaLiquidacion";
            this.dgvcFechaLiquidacion.ReadOnly = true;
            this.dgvcFechaLiquidacion.Width = 200;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rtxtComentarios);
            this.groupBox3.Location = new System.Drawing.Point(12, 513);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(794, 90);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Comentarios";
            // 
            // rtxtComentarios
            // 
            this.rtxtComentarios.Location = new System.Drawing.Point(6, 19);
            this.rtxtComentarios.Name = "rtxtComentarios";
            this.rtxtComentarios.Size = new System.Drawing.Size(782, 65);
            this.rtxtComentarios.TabIndex = 4;
            this.rtxtComentarios.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblVendedor);
            this.groupBox1.Location = new System.Drawing.Point(12, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 50);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Representante:";
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoSize = true;
            this.lblVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendedor.Location = new System.Drawing.Point(124, 19);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(134, 20);
            this.lblVendedor.TabIndex = 0;
            this.lblVendedor.Text = "Representante:";
            // 
            // frmDetalleLiquidarFoliosPROT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 615);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetalleLiquidarFoliosPROT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liquidar Solicitudes";
            this.Shown += new System.EventHandler(this.frmDetalleLiquidarFoliosPROT_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDetalleLiquidarFoliosPROT_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pageAsignados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolicitudes)).EndInit();
            this.pageLiquidados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLiquidaciones)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolSalida;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private DataGridView dgvSolicitudes;
        private RichTextBox rtxtComentarios;
        private TabControl tabControl1;
        private TabPage pageAsignados;
        private TabPage pageLiquidados;
        private ToolStripMenuItem toolLiquidar;
        private DataGridView dgvLiquidaciones;
        private ToolStripMenuItem toolEliminar;
        private GroupBox groupBox1;
        private Label lblVendedor;
        private DataGridViewTextBoxColumn dgvcSolicitudLiq;
        private DataGridViewTextBoxColumn dgvcNombreClienteLiq;
        private DataGridViewTextBoxColumn dgvcInicialLiq;
        private DataGridViewTextBoxColumn dgvcFechaLiquidacion;
        private DataGridViewCheckBoxColumn dgvcSeleccionar;
        private DataGridViewTextBoxColumn dgvcSolicitudAsig;
        private DataGridViewTextBoxColumn dgvcNombreClienteAsig;
        private DataGridViewTextBoxColumn dgvcInicialAsig;
        private DataGridViewTextBoxColumn dgvcId;
        private Label label1;
    }
}
