namespace Versatil
{
    partial class frmArticulosPedimentos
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
            this.btnBorrar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.lblArticulo = new System.Windows.Forms.Label();
            this.lblAnio = new System.Windows.Forms.Label();
            this.cbAnio = new System.Windows.Forms.ComboBox();
            this.lblMes = new System.Windows.Forms.Label();
            this.cbMeses = new System.Windows.Forms.ComboBox();
            this.chkConExistencia = new System.Windows.Forms.CheckBox();
            this.dgvPedimentos = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotalDisponible = new System.Windows.Forms.TextBox();
            this.dgvcIdArticuloPedimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPedimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaPedimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcDisponible = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedimentos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBorrar
            // 
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.Image = global::Versatil.Properties.Resources.borrar32;
            this.btnBorrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBorrar.Location = new System.Drawing.Point(12, 12);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(130, 40);
            this.btnBorrar.TabIndex = 0;
            this.btnBorrar.Text = "F3 BORRAR";
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = global::Versatil.Properties.Resources.salir32;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(558, 12);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 40);
            this.btnSalir.TabIndex = 1;
            this.btnSalir.Text = "ESC SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblArticulo
            // 
            this.lblArticulo.AutoSize = true;
            this.lblArticulo.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticulo.Location = new System.Drawing.Point(12, 62);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.TabIndex = 2;
            this.lblArticulo.Text = "";
            // 
            // lblAnio
            // 
            this.lblAnio.AutoSize = true;
            this.lblAnio.Location = new System.Drawing.Point(12, 94);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.TabIndex = 3;
            this.lblAnio.Text = "AÑO";
            // 
            // cbAnio
            // 
            this.cbAnio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnio.FormattingEnabled = true;
            this.cbAnio.Location = new System.Drawing.Point(50, 90);
            this.cbAnio.Name = "cbAnio";
            this.cbAnio.Size = new System.Drawing.Size(90, 23);
            this.cbAnio.TabIndex = 4;
            this.cbAnio.SelectionChangeCommitted += new System.EventHandler(this.cbAnio_SelectionChangeCommitted);
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(160, 94);
            this.lblMes.Name = "lblMes";
            this.lblMes.TabIndex = 5;
            this.lblMes.Text = "MES";
            // 
            // cbMeses
            // 
            this.cbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeses.FormattingEnabled = true;
            this.cbMeses.Location = new System.Drawing.Point(195, 90);
            this.cbMeses.Name = "cbMeses";
            this.cbMeses.Size = new System.Drawing.Size(130, 23);
            this.cbMeses.TabIndex = 6;
            this.cbMeses.SelectionChangeCommitted += new System.EventHandler(this.cbMeses_SelectionChangeCommitted);
            // 
            // chkConExistencia
            // 
            this.chkConExistencia.AutoSize = true;
            this.chkConExistencia.Location = new System.Drawing.Point(345, 92);
            this.chkConExistencia.Name = "chkConExistencia";
            this.chkConExistencia.TabIndex = 7;
            this.chkConExistencia.Text = "SOLO CON DISPONIBLE";
            this.chkConExistencia.UseVisualStyleBackColor = true;
            this.chkConExistencia.CheckedChanged += new System.EventHandler(this.chkConExistencia_CheckedChanged);
            // 
            // dgvPedimentos
            // 
            this.dgvPedimentos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvPedimentos.AllowUserToAddRows = false;
            this.dgvPedimentos.AllowUserToDeleteRows = false;
            this.dgvPedimentos.AllowUserToResizeRows = false;
            this.dgvPedimentos.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPedimentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPedimentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIdArticuloPedimento,
            this.dgvcPedimento,
            this.dgvcFechaPedimento,
            this.dgvcDisponible});
            this.dgvPedimentos.Location = new System.Drawing.Point(12, 122);
            this.dgvPedimentos.MultiSelect = false;
            this.dgvPedimentos.Name = "dgvPedimentos";
            this.dgvPedimentos.ReadOnly = true;
            this.dgvPedimentos.RowHeadersVisible = false;
            this.dgvPedimentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedimentos.Size = new System.Drawing.Size(676, 350);
            this.dgvPedimentos.TabIndex = 8;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(430, 486);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 9;
            this.lblTotal.Text = "TOTAL DISPONIBLE";
            // 
            // txtTotalDisponible
            // 
            this.txtTotalDisponible.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.txtTotalDisponible.Location = new System.Drawing.Point(548, 482);
            this.txtTotalDisponible.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalDisponible.ReadOnly = true;
            this.txtTotalDisponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDisponible.Name = "txtTotalDisponible";
            this.txtTotalDisponible.Size = new System.Drawing.Size(140, 23);
            this.txtTotalDisponible.TabIndex = 10;
            // 
            // dgvcIdArticuloPedimento
            // 
            this.dgvcIdArticuloPedimento.HeaderText = "ID";
            this.dgvcIdArticuloPedimento.Name = "dgvcIdArticuloPedimento";
            this.dgvcIdArticuloPedimento.ReadOnly = true;
            this.dgvcIdArticuloPedimento.Visible = false;
            // 
            // dgvcPedimento
            // 
            this.dgvcPedimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcPedimento.HeaderText = "PEDIMENTO";
            this.dgvcPedimento.Name = "dgvcPedimento";
            this.dgvcPedimento.ReadOnly = true;
            // 
            // dgvcFechaPedimento
            // 
            this.dgvcFechaPedimento.HeaderText = "FECHA";
            this.dgvcFechaPedimento.Name = "dgvcFechaPedimento";
            this.dgvcFechaPedimento.ReadOnly = true;
            this.dgvcFechaPedimento.Width = 110;
            // 
            // dgvcDisponible
            // 
            this.dgvcDisponible.HeaderText = "DISPONIBLE";
            this.dgvcDisponible.Name = "dgvcDisponible";
            this.dgvcDisponible.ReadOnly = true;
            this.dgvcDisponible.Width = 110;
            // 
            // frmArticulosPedimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.txtTotalDisponible);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.dgvPedimentos);
            this.Controls.Add(this.chkConExistencia);
            this.Controls.Add(this.cbMeses);
            this.Controls.Add(this.lblMes);
            this.Controls.Add(this.cbAnio);
            this.Controls.Add(this.lblAnio);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnBorrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArticulosPedimentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PEDIMENTOS DEL ARTICULO";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmArticulosPedimentos_KeyDown);
            this.Shown += new System.EventHandler(this.frmArticulosPedimentos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPedimentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Label lblArticulo;
        private System.Windows.Forms.Label lblAnio;
        private System.Windows.Forms.ComboBox cbAnio;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.ComboBox cbMeses;
        private System.Windows.Forms.CheckBox chkConExistencia;
        private System.Windows.Forms.DataGridView dgvPedimentos;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotalDisponible;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticuloPedimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPedimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaPedimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDisponible;
    }
}
