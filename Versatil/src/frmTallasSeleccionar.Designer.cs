namespace Versatil
{
    partial class frmTallasSeleccionar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTallasSeleccionar));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblArticuloPater = new System.Windows.Forms.Label();
            this.flowV = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.boton1 = new System.Windows.Forms.Button();
            this.pbAnterior = new System.Windows.Forms.PictureBox();
            this.pbSiguiente = new System.Windows.Forms.PictureBox();
            this.lblPaginas = new System.Windows.Forms.Label();
            this.panCp = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pbActivas = new System.Windows.Forms.PictureBox();
            this.btnActivas = new System.Windows.Forms.Button();
            this.groupBox4.SuspendLayout();
            this.flowV.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivas)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox4.Controls.Add(this.lblArticuloPater);
            this.groupBox4.Location = new System.Drawing.Point(12, 59);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(930, 40);
            this.groupBox4.TabIndex = 359;
            this.groupBox4.TabStop = false;
            // 
            // lblArticuloPater
            // 
            this.lblArticuloPater.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblArticuloPater.AutoEllipsis = true;
            this.lblArticuloPater.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArticuloPater.ForeColor = System.Drawing.Color.Green;
            this.lblArticuloPater.Location = new System.Drawing.Point(7, 10);
            this.lblArticuloPater.Name = "lblArticuloPater";
            this.lblArticuloPater.Size = new System.Drawing.Size(917, 25);
            this.lblArticuloPater.TabIndex = 132;
            this.lblArticuloPater.Text = "ARTICULO";
            // 
            // flowV
            // 
            this.flowV.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.flowV.BackColor = System.Drawing.SystemColors.Control;
            this.flowV.Controls.Add(this.panel1);
            this.flowV.Location = new System.Drawing.Point(12, 105);
            this.flowV.Name = "flowV";
            this.flowV.Size = new System.Drawing.Size(930, 355);
            this.flowV.TabIndex = 360;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.boton1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 80);
            this.panel1.TabIndex = 966;
            // 
            // boton1
            // 
            this.boton1.BackColor = System.Drawing.Color.White;
            this.boton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.boton1.FlatAppearance.BorderSize = 0;
            this.boton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.boton1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.boton1.Location = new System.Drawing.Point(50, 0);
            this.boton1.Name = "boton1";
            this.boton1.Size = new System.Drawing.Size(250, 80);
            this.boton1.TabIndex = 962;
            this.boton1.Text = "VERSATIL";
            this.boton1.UseVisualStyleBackColor = false;
            this.boton1.Visible = false;
            // 
            // pbAnterior
            // 
            this.pbAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAnterior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAnterior.ErrorImage = null;
            this.pbAnterior.Image = global::Versatil.Properties.Resources.izquierda32;
            this.pbAnterior.InitialImage = null;
            this.pbAnterior.Location = new System.Drawing.Point(730, 469);
            this.pbAnterior.Name = "pbAnterior";
            this.pbAnterior.Size = new System.Drawing.Size(50, 50);
            this.pbAnterior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAnterior.TabIndex = 418;
            this.pbAnterior.TabStop = false;
            this.pbAnterior.Click += new System.EventHandler(this.pbAnterior_Click);
            // 
            // pbSiguiente
            // 
            this.pbSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSiguiente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSiguiente.ErrorImage = null;
            this.pbSiguiente.Image = global::Versatil.Properties.Resources.derecha32;
            this.pbSiguiente.InitialImage = null;
            this.pbSiguiente.Location = new System.Drawing.Point(892, 469);
            this.pbSiguiente.Name = "pbSiguiente";
            this.pbSiguiente.Size = new System.Drawing.Size(50, 50);
            this.pbSiguiente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSiguiente.TabIndex = 417;
            this.pbSiguiente.TabStop = false;
            this.pbSiguiente.Click += new System.EventHandler(this.pbSiguiente_Click);
            // 
            // lblPaginas
            // 
            this.lblPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaginas.BackColor = System.Drawing.SystemColors.Control;
            this.lblPaginas.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaginas.ForeColor = System.Drawing.Color.Black;
            this.lblPaginas.Location = new System.Drawing.Point(786, 479);
            this.lblPaginas.Name = "lblPaginas";
            this.lblPaginas.Size = new System.Drawing.Size(100, 30);
            this.lblPaginas.TabIndex = 416;
            this.lblPaginas.Text = "000 | 000";
            this.lblPaginas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panCp
            // 
            this.panCp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panCp.BackColor = System.Drawing.SystemColors.Control;
            this.panCp.Location = new System.Drawing.Point(736, 105);
            this.panCp.Name = "panCp";
            this.panCp.Size = new System.Drawing.Size(19, 349);
            this.panCp.TabIndex = 441;
            this.panCp.Visible = false;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.pbActivas);
            this.panel13.Controls.Add(this.btnActivas);
            this.panel13.ForeColor = System.Drawing.Color.Gray;
            this.panel13.Location = new System.Drawing.Point(12, 12);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(120, 40);
            this.panel13.TabIndex = 442;
            // 
            // pbActivas
            // 
            this.pbActivas.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbActivas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbActivas.ErrorImage = null;
            this.pbActivas.InitialImage = null;
            this.pbActivas.Location = new System.Drawing.Point(0, 0);
            this.pbActivas.Name = "pbActivas";
            this.pbActivas.Size = new System.Drawing.Size(40, 40);
            this.pbActivas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbActivas.TabIndex = 338;
            this.pbActivas.TabStop = false;
            // 
            // btnActivas
            // 
            this.btnActivas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnActivas.FlatAppearance.BorderSize = 0;
            this.btnActivas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActivas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActivas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnActivas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActivas.Location = new System.Drawing.Point(40, 0);
            this.btnActivas.Name = "btnActivas";
            this.btnActivas.Size = new System.Drawing.Size(80, 40);
            this.btnActivas.TabIndex = 338;
            this.btnActivas.Text = "F1     ACTIVAS";
            this.btnActivas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActivas.UseVisualStyleBackColor = true;
            this.btnActivas.Click += new System.EventHandler(this.btnActivas_Click);
            // 
            // frmTallasSeleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 531);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.flowV);
            this.Controls.Add(this.panCp);
            this.Controls.Add(this.pbAnterior);
            this.Controls.Add(this.pbSiguiente);
            this.Controls.Add(this.lblPaginas);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTallasSeleccionar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELECCIONAR TALLA";
            this.Shown += new System.EventHandler(this.frmTallasSeleccionar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTallasSeleccionar_KeyDown);
            this.groupBox4.ResumeLayout(false);
            this.flowV.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).EndInit();
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbActivas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblArticuloPater;
        private System.Windows.Forms.FlowLayoutPanel flowV;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button boton1;
        private System.Windows.Forms.PictureBox pbAnterior;
        private System.Windows.Forms.PictureBox pbSiguiente;
        private System.Windows.Forms.Label lblPaginas;
        private System.Windows.Forms.Panel panCp;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.PictureBox pbActivas;
        private System.Windows.Forms.Button btnActivas;
    }
}
