namespace Versatil
{
    partial class frmArticulosVariantesConSinSeleccionar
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
            this.lblArticulo = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.btnCon = new System.Windows.Forms.Button();
            this.btnSin = new System.Windows.Forms.Button();
            this.btnGeneral = new System.Windows.Forms.Button();
            this.flowVariantes = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.dgvcIdVariante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticuloPater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticuloInv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdArticuloImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCantidadInv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnQuitar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // lblArticulo
            // 
            this.lblArticulo.ForeColor = System.Drawing.Color.Green;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.Location = new System.Drawing.Point(12, 12);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.TabIndex = 0;
            this.lblArticulo.Text = "ARTICULO";
            this.lblArticulo.AutoSize = true;
            // 
            // lblTipo
            // 
            this.lblTipo.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(620, 12);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.TabIndex = 1;
            this.lblTipo.Text = "CON";
            this.lblTipo.AutoSize = true;
            // 
            // btnCon
            // 
            this.btnCon.BackColor = System.Drawing.Color.White;
            this.btnCon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCon.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCon.Location = new System.Drawing.Point(12, 50);
            this.btnCon.Name = "btnCon";
            this.btnCon.Size = new System.Drawing.Size(120, 50);
            this.btnCon.TabIndex = 2;
            this.btnCon.Text = "CON";
            this.btnCon.UseVisualStyleBackColor = false;
            this.btnCon.Click += new System.EventHandler(this.btnCon_Click);
            // 
            // btnSin
            // 
            this.btnSin.BackColor = System.Drawing.Color.White;
            this.btnSin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSin.Location = new System.Drawing.Point(138, 50);
            this.btnSin.Name = "btnSin";
            this.btnSin.Size = new System.Drawing.Size(120, 50);
            this.btnSin.TabIndex = 3;
            this.btnSin.Text = "SIN";
            this.btnSin.UseVisualStyleBackColor = false;
            this.btnSin.Click += new System.EventHandler(this.btnSin_Click);
            // 
            // btnGeneral
            // 
            this.btnGeneral.BackColor = System.Drawing.Color.White;
            this.btnGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneral.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGeneral.Location = new System.Drawing.Point(264, 50);
            this.btnGeneral.Name = "btnGeneral";
            this.btnGeneral.Size = new System.Drawing.Size(120, 50);
            this.btnGeneral.TabIndex = 4;
            this.btnGeneral.Text = "GENERAL";
            this.btnGeneral.UseVisualStyleBackColor = false;
            this.btnGeneral.Click += new System.EventHandler(this.btnGeneral_Click);
            // 
            // flowVariantes
            // 
            this.flowVariantes.Location = new System.Drawing.Point(12, 110);
            this.flowVariantes.Name = "flowVariantes";
            this.flowVariantes.Size = new System.Drawing.Size(560, 478);
            this.flowVariantes.TabIndex = 5;
            this.flowVariantes.AutoScroll = true;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.AllowUserToResizeRows = false;
            this.dgvDetalle.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdVariante,
            this.dgvcDescripcion,
            this.dgvcPrecio,
            this.dgvcIdArticuloPater,
            this.dgvcIdArticuloInv,
            this.dgvcIdArticuloImp,
            this.dgvcCantidadInv});
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDetalle.Location = new System.Drawing.Point(584, 50);
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.Size = new System.Drawing.Size(304, 420);
            this.dgvDetalle.TabIndex = 6;
            // 
            // dgvcIdVariante
            // 
            this.dgvcIdVariante.HeaderText = "";
            this.dgvcIdVariante.Name = "dgvcIdVariante";
            this.dgvcIdVariante.ReadOnly = true;
            this.dgvcIdVariante.Visible = false;
            // 
            // dgvcDescripcion
            // 
            this.dgvcDescripcion.HeaderText = "VARIANTE";
            this.dgvcDescripcion.Name = "dgvcDescripcion";
            this.dgvcDescripcion.ReadOnly = true;
            this.dgvcDescripcion.Width = 200;
            // 
            // dgvcPrecio
            // 
            this.dgvcPrecio.HeaderText = "PRECIO";
            this.dgvcPrecio.Name = "dgvcPrecio";
            this.dgvcPrecio.ReadOnly = true;
            this.dgvcPrecio.Width = 80;
            // 
            // dgvcIdArticuloPater
            // 
            this.dgvcIdArticuloPater.HeaderText = "";
            this.dgvcIdArticuloPater.Name = "dgvcIdArticuloPater";
            this.dgvcIdArticuloPater.ReadOnly = true;
            this.dgvcIdArticuloPater.Visible = false;
            // 
            // dgvcIdArticuloInv
            // 
            this.dgvcIdArticuloInv.HeaderText = "";
            this.dgvcIdArticuloInv.Name = "dgvcIdArticuloInv";
            this.dgvcIdArticuloInv.ReadOnly = true;
            this.dgvcIdArticuloInv.Visible = false;
            // 
            // dgvcIdArticuloImp
            // 
            this.dgvcIdArticuloImp.HeaderText = "";
            this.dgvcIdArticuloImp.Name = "dgvcIdArticuloImp";
            this.dgvcIdArticuloImp.ReadOnly = true;
            this.dgvcIdArticuloImp.Visible = false;
            // 
            // dgvcCantidadInv
            // 
            this.dgvcCantidadInv.HeaderText = "";
            this.dgvcCantidadInv.Name = "dgvcCantidadInv";
            this.dgvcCantidadInv.ReadOnly = true;
            this.dgvcCantidadInv.Visible = false;
            // 
            // btnQuitar
            // 
            this.btnQuitar.BackColor = System.Drawing.Color.White;
            this.btnQuitar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuitar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuitar.Location = new System.Drawing.Point(584, 480);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(148, 48);
            this.btnQuitar.TabIndex = 7;
            this.btnQuitar.Text = "QUITAR";
            this.btnQuitar.UseVisualStyleBackColor = false;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.BackColor = System.Drawing.Color.White;
            this.btnAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAceptar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.Location = new System.Drawing.Point(740, 480);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(148, 48);
            this.btnAceptar.TabIndex = 8;
            this.btnAceptar.Text = "PD ACEPTAR";
            this.btnAceptar.UseVisualStyleBackColor = false;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // frmArticulosVariantesConSinSeleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnQuitar);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.flowVariantes);
            this.Controls.Add(this.btnGeneral);
            this.Controls.Add(this.btnSin);
            this.Controls.Add(this.btnCon);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.lblArticulo);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmArticulosVariantesConSinSeleccionar";
            this.Text = "VARIANTES CON SIN";
            this.Shown += new System.EventHandler(this.frmArticulosVariantesConSinSeleccionar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosVariantesConSinSeleccionar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Button btnCon;
        private System.Windows.Forms.Button btnSin;
        private System.Windows.Forms.Button btnGeneral;
        private System.Windows.Forms.FlowLayoutPanel flowVariantes;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdVariante;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticuloPater;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticuloInv;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticuloImp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadInv;
        private System.Windows.Forms.Button btnQuitar;
        private System.Windows.Forms.Button btnAceptar;
    }
}
