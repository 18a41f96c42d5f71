namespace Versatil
{
    partial class frmCalculadora
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtDisplay;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCerrar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.PictureBox pbMoneda;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn00;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btnPunto;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnEnter;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalculadora));
            txtDisplay = new System.Windows.Forms.TextBox();
            panel1 = new System.Windows.Forms.Panel();
            pbCerrar = new System.Windows.Forms.PictureBox();
            lblTitulo = new System.Windows.Forms.Label();
            pbMoneda = new System.Windows.Forms.PictureBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            btn7 = new System.Windows.Forms.Button();
            btn8 = new System.Windows.Forms.Button();
            btn9 = new System.Windows.Forms.Button();
            btn4 = new System.Windows.Forms.Button();
            btn5 = new System.Windows.Forms.Button();
            btn6 = new System.Windows.Forms.Button();
            btn1 = new System.Windows.Forms.Button();
            btn2 = new System.Windows.Forms.Button();
            btn3 = new System.Windows.Forms.Button();
            btn00 = new System.Windows.Forms.Button();
            btn0 = new System.Windows.Forms.Button();
            btnPunto = new System.Windows.Forms.Button();
            btnBorrar = new System.Windows.Forms.Button();
            btnClear = new System.Windows.Forms.Button();
            btnEnter = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbCerrar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbMoneda).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // txtDisplay
            // 
            txtDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top;
            txtDisplay.Cursor = System.Windows.Forms.Cursors.Default;
            txtDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtDisplay.Location = new System.Drawing.Point(57, 24);
            txtDisplay.Name = "txtDisplay";
            txtDisplay.Size = new System.Drawing.Size(192, 41);
            txtDisplay.TabIndex = 0;
            txtDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDisplay.Click += TxtDisplay_Click;
            txtDisplay.KeyDown += TxtDisplay_KeyDown;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            panel1.Controls.Add(pbCerrar);
            panel1.Controls.Add(lblTitulo);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(400, 40);
            panel1.TabIndex = 19;
            // 
            // pbCerrar
            // 
            pbCerrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            pbCerrar.ErrorImage = null;
            pbCerrar.Image = Versatil.Properties.Resources.close;
            pbCerrar.InitialImage = null;
            pbCerrar.Location = new System.Drawing.Point(356, 5);
            pbCerrar.Name = "pbCerrar";
            pbCerrar.Size = new System.Drawing.Size(32, 32);
            pbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbCerrar.TabIndex = 0;
            pbCerrar.TabStop = false;
            pbCerrar.Click += pbCerrar_Click;
            // 
            // lblTitulo
            // 
            lblTitulo.AutoEllipsis = true;
            lblTitulo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.ForeColor = System.Drawing.Color.White;
            lblTitulo.Location = new System.Drawing.Point(12, 9);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(338, 23);
            lblTitulo.TabIndex = 1;
            lblTitulo.Text = "VERSATIL";
            lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbMoneda
            // 
            pbMoneda.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pbMoneda.Cursor = System.Windows.Forms.Cursors.Hand;
            pbMoneda.ErrorImage = null;
            pbMoneda.Image = Versatil.Properties.Resources.flagmexico32;
            pbMoneda.InitialImage = null;
            pbMoneda.Location = new System.Drawing.Point(260, 19);
            pbMoneda.Name = "pbMoneda";
            pbMoneda.Size = new System.Drawing.Size(50, 50);
            pbMoneda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbMoneda.TabIndex = 242;
            pbMoneda.TabStop = false;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupBox1.Controls.Add(btn7);
            groupBox1.Controls.Add(btn8);
            groupBox1.Controls.Add(btn9);
            groupBox1.Controls.Add(btn4);
            groupBox1.Controls.Add(btn5);
            groupBox1.Controls.Add(btn6);
            groupBox1.Controls.Add(btn1);
            groupBox1.Controls.Add(btn2);
            groupBox1.Controls.Add(btn3);
            groupBox1.Controls.Add(btn00);
            groupBox1.Controls.Add(btn0);
            groupBox1.Controls.Add(btnPunto);
            groupBox1.Controls.Add(btnBorrar);
            groupBox1.Controls.Add(btnClear);
            groupBox1.Controls.Add(btnEnter);
            groupBox1.Controls.Add(pbMoneda);
            groupBox1.Controls.Add(txtDisplay);
            groupBox1.Location = new System.Drawing.Point(12, 66);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(372, 422);
            groupBox1.TabIndex = 21;
            groupBox1.TabStop = false;
            // 
            // btn7
            // 
            btn7.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn7.Cursor = System.Windows.Forms.Cursors.Hand;
            btn7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn7.FlatAppearance.BorderSize = 0;
            btn7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn7.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn7.ForeColor = System.Drawing.Color.White;
            btn7.Location = new System.Drawing.Point(57, 81);
            btn7.Name = "btn7";
            btn7.Size = new System.Drawing.Size(60, 60);
            btn7.TabIndex = 361;
            btn7.Text = "7";
            btn7.UseVisualStyleBackColor = false;
            btn7.Click += btn7_Click;
            // 
            // btn8
            // 
            btn8.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn8.Cursor = System.Windows.Forms.Cursors.Hand;
            btn8.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn8.FlatAppearance.BorderSize = 0;
            btn8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn8.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn8.ForeColor = System.Drawing.Color.White;
            btn8.Location = new System.Drawing.Point(123, 81);
            btn8.Name = "btn8";
            btn8.Size = new System.Drawing.Size(60, 60);
            btn8.TabIndex = 362;
            btn8.Text = "8";
            btn8.UseVisualStyleBackColor = false;
            btn8.Click += btn8_Click;
            // 
            // btn9
            // 
            btn9.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn9.Cursor = System.Windows.Forms.Cursors.Hand;
            btn9.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn9.FlatAppearance.BorderSize = 0;
            btn9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn9.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn9.ForeColor = System.Drawing.Color.White;
            btn9.Location = new System.Drawing.Point(189, 81);
            btn9.Name = "btn9";
            btn9.Size = new System.Drawing.Size(60, 60);
            btn9.TabIndex = 363;
            btn9.Text = "9";
            btn9.UseVisualStyleBackColor = false;
            btn9.Click += btn9_Click;
            // 
            // btn4
            // 
            btn4.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn4.Cursor = System.Windows.Forms.Cursors.Hand;
            btn4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn4.FlatAppearance.BorderSize = 0;
            btn4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn4.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn4.ForeColor = System.Drawing.Color.White;
            btn4.Location = new System.Drawing.Point(57, 147);
            btn4.Name = "btn4";
            btn4.Size = new System.Drawing.Size(60, 60);
            btn4.TabIndex = 364;
            btn4.Text = "4";
            btn4.UseVisualStyleBackColor = false;
            btn4.Click += btn4_Click;
            // 
            // btn5
            // 
            btn5.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn5.Cursor = System.Windows.Forms.Cursors.Hand;
            btn5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn5.FlatAppearance.BorderSize = 0;
            btn5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn5.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn5.ForeColor = System.Drawing.Color.White;
            btn5.Location = new System.Drawing.Point(123, 147);
            btn5.Name = "btn5";
            btn5.Size = new System.Drawing.Size(60, 60);
            btn5.TabIndex = 365;
            btn5.Text = "5";
            btn5.UseVisualStyleBackColor = false;
            btn5.Click += btn5_Click;
            // 
            // btn6
            // 
            btn6.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn6.Cursor = System.Windows.Forms.Cursors.Hand;
            btn6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn6.FlatAppearance.BorderSize = 0;
            btn6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn6.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn6.ForeColor = System.Drawing.Color.White;
            btn6.Location = new System.Drawing.Point(189, 147);
            btn6.Name = "btn6";
            btn6.Size = new System.Drawing.Size(60, 60);
            btn6.TabIndex = 366;
            btn6.Text = "6";
            btn6.UseVisualStyleBackColor = false;
            btn6.Click += btn6_Click;
            // 
            // btn1
            // 
            btn1.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            btn1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn1.FlatAppearance.BorderSize = 0;
            btn1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn1.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn1.ForeColor = System.Drawing.Color.White;
            btn1.Location = new System.Drawing.Point(57, 213);
            btn1.Name = "btn1";
            btn1.Size = new System.Drawing.Size(60, 60);
            btn1.TabIndex = 367;
            btn1.Text = "1";
            btn1.UseVisualStyleBackColor = false;
            btn1.Click += btn1_Click;
            // 
            // btn2
            // 
            btn2.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn2.FlatAppearance.BorderSize = 0;
            btn2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn2.ForeColor = System.Drawing.Color.White;
            btn2.Location = new System.Drawing.Point(123, 213);
            btn2.Name = "btn2";
            btn2.Size = new System.Drawing.Size(60, 60);
            btn2.TabIndex = 368;
            btn2.Text = "2";
            btn2.UseVisualStyleBackColor = false;
            btn2.Click += btn2_Click;
            // 
            // btn3
            // 
            btn3.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn3.FlatAppearance.BorderSize = 0;
            btn3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn3.ForeColor = System.Drawing.Color.White;
            btn3.Location = new System.Drawing.Point(189, 213);
            btn3.Name = "btn3";
            btn3.Size = new System.Drawing.Size(60, 60);
            btn3.TabIndex = 369;
            btn3.Text = "3";
            btn3.UseVisualStyleBackColor = false;
            btn3.Click += btn3_Click;
            // 
            // btn00
            // 
            btn00.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn00.Cursor = System.Windows.Forms.Cursors.Hand;
            btn00.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn00.FlatAppearance.BorderSize = 0;
            btn00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn00.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn00.ForeColor = System.Drawing.Color.White;
            btn00.Location = new System.Drawing.Point(57, 279);
            btn00.Name = "btn00";
            btn00.Size = new System.Drawing.Size(126, 60);
            btn00.TabIndex = 370;
            btn00.Text = "00";
            btn00.UseVisualStyleBackColor = false;
            btn00.Click += btn00_Click;
            // 
            // btn0
            // 
            btn0.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn0.Cursor = System.Windows.Forms.Cursors.Hand;
            btn0.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn0.FlatAppearance.BorderSize = 0;
            btn0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btn0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn0.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn0.ForeColor = System.Drawing.Color.White;
            btn0.Location = new System.Drawing.Point(189, 279);
            btn0.Name = "btn0";
            btn0.Size = new System.Drawing.Size(60, 60);
            btn0.TabIndex = 371;
            btn0.Text = "0";
            btn0.UseVisualStyleBackColor = false;
            btn0.Click += btn0_Click;
            // 
            // btnPunto
            // 
            btnPunto.BackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btnPunto.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPunto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btnPunto.FlatAppearance.BorderSize = 0;
            btnPunto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btnPunto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 49, 49);
            btnPunto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPunto.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPunto.ForeColor = System.Drawing.Color.White;
            btnPunto.Location = new System.Drawing.Point(255, 279);
            btnPunto.Name = "btnPunto";
            btnPunto.Size = new System.Drawing.Size(60, 60);
            btnPunto.TabIndex = 372;
            btnPunto.Text = ".";
            btnPunto.UseVisualStyleBackColor = false;
            btnPunto.Click += btnPunto_Click;
            // 
            // btnBorrar
            // 
            btnBorrar.BackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBorrar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnBorrar.FlatAppearance.BorderSize = 0;
            btnBorrar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBorrar.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnBorrar.ForeColor = System.Drawing.Color.White;
            btnBorrar.Location = new System.Drawing.Point(255, 81);
            btnBorrar.Name = "btnBorrar";
            btnBorrar.Size = new System.Drawing.Size(60, 126);
            btnBorrar.TabIndex = 373;
            btnBorrar.Text = "<";
            btnBorrar.UseVisualStyleBackColor = false;
            btnBorrar.Click += btnBorrar_Click;
            // 
            // btnClear
            // 
            btnClear.BackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnClear.FlatAppearance.BorderSize = 0;
            btnClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(232, 66, 72);
            btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClear.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnClear.ForeColor = System.Drawing.Color.White;
            btnClear.Location = new System.Drawing.Point(255, 213);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(60, 60);
            btnClear.TabIndex = 374;
            btnClear.Text = "C";
            btnClear.UseVisualStyleBackColor = false;
            btnClear.Click += btnClear_Click;
            // 
            // btnEnter
            // 
            btnEnter.BackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            btnEnter.Cursor = System.Windows.Forms.Cursors.Hand;
            btnEnter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(20, 172, 95);
            btnEnter.FlatAppearance.BorderSize = 0;
            btnEnter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            btnEnter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(20, 172, 95);
            btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEnter.Font = new System.Drawing.Font("Segoe UI Semibold", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnEnter.ForeColor = System.Drawing.Color.White;
            btnEnter.Location = new System.Drawing.Point(57, 345);
            btnEnter.Name = "btnEnter";
            btnEnter.Size = new System.Drawing.Size(258, 60);
            btnEnter.TabIndex = 375;
            btnEnter.Text = "ENTER";
            btnEnter.UseVisualStyleBackColor = false;
            btnEnter.Click += btnEnter_Click;
            // 
            // frmCalculadora
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(400, 500);
            Controls.Add(groupBox1);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCalculadora";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "VERSATIL";
            Shown += new System.EventHandler(frmCalculadora_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmCalculadora_KeyDown);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbCerrar).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbMoneda).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
