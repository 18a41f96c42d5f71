namespace Versatil
{
    partial class frmCitas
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolAgendar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLlegada = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cbEmpleado = new System.Windows.Forms.ComboBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.cbCliente = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtServicios = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTiempo = new System.Windows.Forms.TextBox();
            this.dgvCitas = new System.Windows.Forms.DataGridView();
            this.dgvcHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcServicios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTiempo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLlegada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCitas)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAgendar,
            this.toolLlegada,
            this.toolBorrar,
            this.toolSalir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(760, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolAgendar
            // 
            this.toolAgendar.Name = "toolAgendar";
            this.toolAgendar.Text = "AGENDAR";
            this.toolAgendar.Click += new System.EventHandler(this.toolAgendar_Click);
            // 
            // toolLlegada
            // 
            this.toolLlegada.Name = "toolLlegada";
            this.toolLlegada.Text = "LLEGADA";
            this.toolLlegada.Click += new System.EventHandler(this.toolLlegada_Click);
            // 
            // toolBorrar
            // 
            this.toolBorrar.Name = "toolBorrar";
            this.toolBorrar.Text = "BORRAR";
            this.toolBorrar.Click += new System.EventHandler(this.toolBorrar_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.Text = "SALIR";
            this.toolSalir.Click += new System.EventHandler(this.toolSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 37);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "FECHA";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(70, 34);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(110, 20);
            this.dtpFecha.TabIndex = 2;
            this.dtpFecha.ValueChanged += new System.EventHandler(this.dtpFecha_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 37);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "EMPLEADO";
            // 
            // cbEmpleado
            // 
            this.cbEmpleado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmpleado.Location = new System.Drawing.Point(280, 34);
            this.cbEmpleado.Name = "cbEmpleado";
            this.cbEmpleado.Size = new System.Drawing.Size(250, 21);
            this.cbEmpleado.TabIndex = 4;
            this.cbEmpleado.SelectionChangeCommitted += new System.EventHandler(this.cbEmpleado_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 69);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "CLIENTE";
            // 
            // txtBuscar
            // 
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.Location = new System.Drawing.Point(90, 66);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(180, 20);
            this.txtBuscar.TabIndex = 12;
            this.txtBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // cbCliente
            // 
            this.cbCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCliente.Location = new System.Drawing.Point(280, 66);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(250, 21);
            this.cbCliente.TabIndex = 13;
            this.cbCliente.SelectionChangeCommitted += new System.EventHandler(this.cbCliente_SelectionChangeCommitted);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblCliente.ForeColor = System.Drawing.Color.Green;
            this.lblCliente.Location = new System.Drawing.Point(545, 64);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.TabIndex = 5;
            this.lblCliente.Text = "CLIENTE";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 99);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "SERVICIOS";
            // 
            // txtServicios
            // 
            this.txtServicios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtServicios.Location = new System.Drawing.Point(90, 96);
            this.txtServicios.Name = "txtServicios";
            this.txtServicios.Size = new System.Drawing.Size(440, 20);
            this.txtServicios.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(545, 99);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "MINUTOS";
            // 
            // txtTiempo
            // 
            this.txtTiempo.Location = new System.Drawing.Point(610, 96);
            this.txtTiempo.Name = "txtTiempo";
            this.txtTiempo.Size = new System.Drawing.Size(60, 20);
            this.txtTiempo.TabIndex = 9;
            this.txtTiempo.Text = "30";
            this.txtTiempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgvCitas
            // 
            this.dgvCitas.AllowUserToAddRows = false;
            this.dgvCitas.AllowUserToDeleteRows = false;
            this.dgvCitas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCitas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcHora,
            this.dgvcCliente,
            this.dgvcServicios,
            this.dgvcTiempo,
            this.dgvcLlegada,
            this.dgvcIdCita});
            this.dgvCitas.Location = new System.Drawing.Point(12, 126);
            this.dgvCitas.MultiSelect = false;
            this.dgvCitas.Name = "dgvCitas";
            this.dgvCitas.ReadOnly = true;
            this.dgvCitas.RowHeadersVisible = false;
            this.dgvCitas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCitas.Size = new System.Drawing.Size(736, 420);
            this.dgvCitas.TabIndex = 10;
            // 
            // dgvcHora
            // 
            this.dgvcHora.HeaderText = "HORA";
            this.dgvcHora.Name = "dgvcHora";
            this.dgvcHora.ReadOnly = true;
            this.dgvcHora.Width = 60;
            // 
            // dgvcCliente
            // 
            this.dgvcCliente.HeaderText = "CLIENTE";
            this.dgvcCliente.Name = "dgvcCliente";
            this.dgvcCliente.ReadOnly = true;
            this.dgvcCliente.Width = 240;
            // 
            // dgvcServicios
            // 
            this.dgvcServicios.HeaderText = "SERVICIOS";
            this.dgvcServicios.Name = "dgvcServicios";
            this.dgvcServicios.ReadOnly = true;
            this.dgvcServicios.Width = 270;
            // 
            // dgvcTiempo
            // 
            this.dgvcTiempo.HeaderText = "MINUTOS";
            this.dgvcTiempo.Name = "dgvcTiempo";
            this.dgvcTiempo.ReadOnly = true;
            this.dgvcTiempo.Width = 70;
            // 
            // dgvcLlegada
            // 
            this.dgvcLlegada.HeaderText = "LLEGADA";
            this.dgvcLlegada.Name = "dgvcLlegada";
            this.dgvcLlegada.ReadOnly = true;
            this.dgvcLlegada.Width = 70;
            // 
            // dgvcIdCita
            // 
            this.dgvcIdCita.HeaderText = "id cita";
            this.dgvcIdCita.Name = "dgvcIdCita";
            this.dgvcIdCita.ReadOnly = true;
            this.dgvcIdCita.Visible = false;
            // 
            // frmCitas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 558);
            this.Controls.Add(this.dgvCitas);
            this.Controls.Add(this.txtTiempo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtServicios);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.cbCliente);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbEmpleado);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpFecha);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmCitas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CITAS";
            this.Shown += new System.EventHandler(this.frmCitas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCitas_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCitas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolAgendar;
        private System.Windows.Forms.ToolStripMenuItem toolLlegada;
        private System.Windows.Forms.ToolStripMenuItem toolBorrar;
        private System.Windows.Forms.ToolStripMenuItem toolSalir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbEmpleado;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.ComboBox cbCliente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtServicios;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTiempo;
        private System.Windows.Forms.DataGridView dgvCitas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcServicios;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTiempo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLlegada;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCita;
    }
}
