namespace Versatil
{
    public partial class frmAmbienteVentas : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            this.label47.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label47.Location = new System.Drawing.Point(290, 133);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(110, 17);
            this.label47.TabIndex = 963;
            this.label47.Text = "SOLO CANCELAR";
            // 
            // pbMostrarCancelarMI
            // 
            this.pbMostrarCancelarMI.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMostrarCancelarMI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarCancelarMI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarCancelarMI.ErrorImage = null;
            this.pbMostrarCancelarMI.InitialImage = null;
            this.pbMostrarCancelarMI.Location = new System.Drawing.Point(252, 163);
            this.pbMostrarCancelarMI.Name = "pbMostrarCancelarMI";
            this.pbMostrarCancelarMI.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarCancelarMI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMostrarCancelarMI.TabIndex = 964;
            this.pbMostrarCancelarMI.TabStop = false;
            this.pbMostrarCancelarMI.Click += new System.EventHandler(this.pbMostrarCancelarMI_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label52.Location = new System.Drawing.Point(290, 247);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(354, 17);
            this.label52.TabIndex = 969;
            this.label52.Text = "AL CANCELAR ARTICULOS, SUMAR A ALMACEN ESPECIAL";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label51.Location = new System.Drawing.Point(290, 171);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(228, 17);
            this.label51.TabIndex = 965;
            this.label51.Text = "CANCELAR | MODIFICA INVENTARIO";
            // 
            // pbSumarAalmacenEspecial
            // 
            this.pbSumarAalmacenEspecial.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbSumarAalmacenEspecial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSumarAalmacenEspecial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSumarAalmacenEspecial.ErrorImage = null;
            this.pbSumarAalmacenEspecial.InitialImage = null;
            this.pbSumarAalmacenEspecial.Location = new System.Drawing.Point(252, 239);
            this.pbSumarAalmacenEspecial.Name = "pbSumarAalmacenEspecial";
            this.pbSumarAalmacenEspecial.Size = new System.Drawing.Size(32, 32);
            this.pbSumarAalmacenEspecial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbSumarAalmacenEspecial.TabIndex = 968;
            this.pbSumarAalmacenEspecial.TabStop = false;
            this.pbSumarAalmacenEspecial.Click += new System.EventHandler(this.pbSumarAalmacenEspecial_Click);
            // 
            // pbMostrarSaldoaFavor
            // 
            this.pbMostrarSaldoaFavor.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbMostrarSaldoaFavor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMostrarSaldoaFavor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMostrarSaldoaFavor.ErrorImage = null;
            this.pbMostrarSaldoaFavor.InitialImage = null;
            this.pbMostrarSaldoaFavor.Location = new System.Drawing.Point(252, 201);
            this.pbMostrarSaldoaFavor.Name = "pbMostrarSaldoaFavor";
            this.pbMostrarSaldoaFavor.Size = new System.Drawing.Size(32, 32);
            this.pbMostrarSaldoaFavor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMostrarSaldoaFavor.TabIndex = 966;
            this.pbMostrarSaldoaFavor.TabStop = false;
            this.pbMostrarSaldoaFavor.Click += new System.EventHandler(this.pbMostrarSaldoaFavor_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label50.Location = new System.Drawing.Point(290, 209);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(106, 17);
            this.label50.TabIndex = 967;
            this.label50.Text = "SALDO A FAVOR";
            // 
            // tpImpresion
            // 
            this.tpImpresion.Controls.Add(this.pbImprimirPrecuenta);
            this.tpImpresion.Controls.Add(this.label92);
            this.tpImpresion.Controls.Add(this.pbPreguntarPrecuenta);
            this.tpImpresion.Controls.Add(this.label94);
            this.tpImpresion.Controls.Add(this.pbNoImprimirPrecuenta);
            this.tpImpresion.Controls.Add(this.label95);
            this.tpImpresion.Controls.Add(this.label96);
            this.tpImpresion.Controls.Add(this.pbImprimirRec);
            this.tpImpresion.Controls.Add(this.pbImprimirRet);
            this.tpImpresion.Controls.Add(this.label42);
            this.tpImpresion.Controls.Add(this.label43);
            this.tpImpresion.Controls.Add(this.pbNoImprimirRet);
            this.tpImpresion.Controls.Add(this.label10);
            this.tpImpresion.Controls.Add(this.label44);
            this.tpImpresion.Controls.Add(this.pbImprimirFactRecVenta);
            this.tpImpresion.Controls.Add(this.label58);
            this.tpImpresion.Controls.Add(this.pbPreguntarRec);
            this.tpImpresion.Controls.Add(this.pbPreguntarRet);
            this.tpImpresion.Controls.Add(this.label81);
            this.tpImpresion.Controls.Add(this.pbPreguntarFact);
            this.tpImpresion.Controls.Add(this.label9);
            this.tpImpresion.Controls.Add(this.label45);
            this.tpImpresion.Controls.Add(this.pbNoImprimirRec);
            this.tpImpresion.Controls.Add(this.label57);
            this.tpImpresion.Controls.Add(this.label8);
            this.tpImpresion.Controls.Add(this.pbImprimirAbo);
            this.tpImpresion.Controls.Add(this.label3);
            this.tpImpresion.Controls.Add(this.pbNoImprimirFact);
            this.tpImpresion.Controls.Add(this.label41);
            this.tpImpresion.Controls.Add(this.label38);
            this.tpImpresion.Controls.Add(this.pbPreguntarAbo);
            this.tpImpresion.Controls.Add(this.label56);
            this.tpImpresion.Controls.Add(this.pbImprimirFact);
            this.tpImpresion.Controls.Add(this.label39);
            this.tpImpresion.Controls.Add(this.label40);
            this.tpImpresion.Controls.Add(this.pbNoImprimirAbo);
            this.tpImpresion.Controls.Add(this.label33);
            this.tpImpresion.Location = new System.Drawing.Point(4, 25);
            this.tpImpresion.Name = "tpImpresion";
            this.tpImpresion.Size = new System.Drawing.Size(940, 454);
            this.tpImpresion.TabIndex = 3;
            this.tpImpresion.Text = "IMPRESION";
            this.tpImpresion.UseVisualStyleBackColor = true;
            // 
            // pbImprimirPrecuenta
            // 
            this.pbImprimirPrecuenta.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbImprimirPrecuenta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirPrecuenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirPrecuenta.ErrorImage = null;
            this.pbImprimirPrecuenta.InitialImage = null;
            this.pbImprimirPrecuenta.Location = new System.Drawing.Point(57, 234);
            this.pbImprimirPrecuenta.Name = "pbImprimirPrecuenta";
            this.pbImprimirPrecuenta.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirPrecuenta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbImprimirPrecuenta.TabIndex = 989;
            this.pbImprimirPrecuenta.TabStop = false;
            this.pbImprimirPrecuenta.Click += new System.EventHandler(this.pbImprimirPrecuenta_Click);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label92.Location = new System.Drawing.Point(95, 318);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(82, 17);
            this.label92.TabIndex = 995;
            this.label92.Text = "PREGUNTAR";
            // 
            // pbPreguntarPrecuenta
            // 
            this.pbPreguntarPrecuenta.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbPreguntarPrecuenta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPreguntarPrecuenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPreguntarPrecuenta.ErrorImage = null;
            this.pbPreguntarPrecuenta.InitialImage = null;
            this.pbPreguntarPrecuenta.Location = new System.Drawing.Point(57, 310);
            this.pbPreguntarPrecuenta.Name = "pbPreguntarPrecuenta";
            this.pbPreguntarPrecuenta.Size = new System.Drawing.Size(32, 32);
            this.pbPreguntarPrecuenta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPreguntarPrecuenta.TabIndex = 994;
            this.pbPreguntarPrecuenta.TabStop = false;
            this.pbPreguntarPrecuenta.Click += new System.EventHandler(this.pbPreguntarPrecuenta_Click);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label94.Location = new System.Drawing.Point(95, 280);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(92, 17);
            this.label94.TabIndex = 993;
            this.label94.Text = "NO IMPRIMIR";
            // 
            // pbNoImprimirPrecuenta
            // 
            this.pbNoImprimirPrecuenta.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbNoImprimirPrecuenta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNoImprimirPrecuenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoImprimirPrecuenta.ErrorImage = null;
            this.pbNoImprimirPrecuenta.InitialImage = null;
            this.pbNoImprimirPrecuenta.Location = new System.Drawing.Point(57, 272);
            this.pbNoImprimirPrecuenta.Name = "pbNoImprimirPrecuenta";
            this.pbNoImprimirPrecuenta.Size = new System.Drawing.Size(32, 32);
            this.pbNoImprimirPrecuenta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNoImprimirPrecuenta.TabIndex = 992;
            this.pbNoImprimirPrecuenta.TabStop = false;
            this.pbNoImprimirPrecuenta.Click += new System.EventHandler(this.pbNoImprimirPrecuenta_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label95.Location = new System.Drawing.Point(54, 214);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(87, 17);
            this.label95.TabIndex = 991;
            this.label95.Text = "PRECUENTAS";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label96.Location = new System.Drawing.Point(95, 242);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(133, 17);
            this.label96.TabIndex = 990;
            this.label96.Text = "IMPRESION DIRECTA";
            // 
            // pbImprimirRec
            // 
            this.pbImprimirRec.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbImprimirRec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirRec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirRec.ErrorImage = null;
            this.pbImprimirRec.InitialImage = null;
            this.pbImprimirRec.Location = new System.Drawing.Point(57, 71);
            this.pbImprimirRec.Name = "pbImprimirRec";
            this.pbImprimirRec.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirRec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbImprimirRec.TabIndex = 220;
            this.pbImprimirRec.TabStop = false;
            this.pbImprimirRec.Click += new System.EventHandler(this.pbImprimirRec_Click);
            // 
            // pbImprimirRet
            // 
            this.pbImprimirRet.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbImprimirRet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirRet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirRet.ErrorImage = null;
            this.pbImprimirRet.InitialImage = null;
            this.pbImprimirRet.Location = new System.Drawing.Point(455, 71);
            this.pbImprimirRet.Name = "pbImprimirRet";
            this.pbImprimirRet.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirRet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbImprimirRet.TabIndex = 321;
            this.pbImprimirRet.TabStop = false;
            this.pbImprimirRet.Click += new System.EventHandler(this.pbImprimirRet_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label42.Location = new System.Drawing.Point(493, 79);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(133, 17);
            this.label42.TabIndex = 322;
            this.label42.Text = "IMPRESION DIRECTA";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label43.Location = new System.Drawing.Point(452, 51);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 17);
            this.label43.TabIndex = 323;
            this.label43.Text = "RETIROS";
            // 
            // pbNoImprimirRet
            // 
            this.pbNoImprimirRet.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbNoImprimirRet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNoImprimirRet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoImprimirRet.ErrorImage = null;
            this.pbNoImprimirRet.InitialImage = null;
            this.pbNoImprimirRet.Location = new System.Drawing.Point(455, 109);
            this.pbNoImprimirRet.Name = "pbNoImprimirRet";
            this.pbNoImprimirRet.Size = new System.Drawing.Size(32, 32);
            this.pbNoImprimirRet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNoImprimirRet.TabIndex = 324;
            this.pbNoImprimirRet.TabStop = false;
            this.pbNoImprimirRet.Click += new System.EventHandler(this.pbNoImprimirRet_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.Location = new System.Drawing.Point(95, 155);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 17);
            this.label10.TabIndex = 250;
            this.label10.Text = "PREGUNTAR";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label44.Location = new System.Drawing.Point(493, 117);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(92, 17);
            this.label44.TabIndex = 325;
            this.label44.Text = "NO IMPRIMIR";
            // 
            // pbImprimirFactRecVenta
            // 
            this.pbImprimirFactRecVenta.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbImprimirFactRecVenta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirFactRecVenta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirFactRecVenta.ErrorImage = null;
            this.pbImprimirFactRecVenta.InitialImage = null;
            this.pbImprimirFactRecVenta.Location = new System.Drawing.Point(661, 185);
            this.pbImprimirFactRecVenta.Name = "pbImprimirFactRecVenta";
            this.pbImprimirFactRecVenta.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirFactRecVenta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbImprimirFactRecVenta.TabIndex = 987;
            this.pbImprimirFactRecVenta.TabStop = false;
            this.pbImprimirFactRecVenta.Click += new System.EventHandler(this.pbImprimirFactRecVenta_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label58.Location = new System.Drawing.Point(699, 155);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(82, 17);
            this.label58.TabIndex = 982;
            this.label58.Text = "PREGUNTAR";
            // 
            // pbPreguntarRec
            // 
            this.pbPreguntarRec.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbPreguntarRec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPreguntarRec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPreguntarRec.ErrorImage = null;
            this.pbPreguntarRec.InitialImage = null;
            this.pbPreguntarRec.Location = new System.Drawing.Point(57, 147);
            this.pbPreguntarRec.Name = "pbPreguntarRec";
            this.pbPreguntarRec.Size = new System.Drawing.Size(32, 32);
            this.pbPreguntarRec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPreguntarRec.TabIndex = 249;
            this.pbPreguntarRec.TabStop = false;
            this.pbPreguntarRec.Click += new System.EventHandler(this.pbPreguntarRec_Click);
            // 
            // pbPreguntarRet
            // 
            this.pbPreguntarRet.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbPreguntarRet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPreguntarRet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPreguntarRet.ErrorImage = null;
            this.pbPreguntarRet.InitialImage = null;
            this.pbPreguntarRet.Location = new System.Drawing.Point(455, 147);
            this.pbPreguntarRet.Name = "pbPreguntarRet";
            this.pbPreguntarRet.Size = new System.Drawing.Size(32, 32);
            this.pbPreguntarRet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPreguntarRet.TabIndex = 326;
            this.pbPreguntarRet.TabStop = false;
            this.pbPreguntarRet.Click += new System.EventHandler(this.pbPreguntarRet_Click);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label81.Location = new System.Drawing.Point(699, 193);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(181, 17);
            this.label81.TabIndex = 988;
            this.label81.Text = "IMPRIMIR RECIBO DE VENTA";
            // 
            // pbPreguntarFact
            // 
            this.pbPreguntarFact.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbPreguntarFact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPreguntarFact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPreguntarFact.ErrorImage = null;
            this.pbPreguntarFact.InitialImage = null;
            this.pbPreguntarFact.Location = new System.Drawing.Point(661, 147);
            this.pbPreguntarFact.Name = "pbPreguntarFact";
            this.pbPreguntarFact.Size = new System.Drawing.Size(32, 32);
            this.pbPreguntarFact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPreguntarFact.TabIndex = 981;
            this.pbPreguntarFact.TabStop = false;
            this.pbPreguntarFact.Click += new System.EventHandler(this.pbPreguntarFact_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label9.Location = new System.Drawing.Point(95, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 17);
            this.label9.TabIndex = 248;
            this.label9.Text = "NO IMPRIMIR";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label45.Location = new System.Drawing.Point(493, 155);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(82, 17);
            this.label45.TabIndex = 327;
            this.label45.Text = "PREGUNTAR";
            // 
            // pbNoImprimirRec
            // 
            this.pbNoImprimirRec.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbNoImprimirRec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNoImprimirRec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoImprimirRec.ErrorImage = null;
            this.pbNoImprimirRec.InitialImage = null;
            this.pbNoImprimirRec.Location = new System.Drawing.Point(57, 109);
            this.pbNoImprimirRec.Name = "pbNoImprimirRec";
            this.pbNoImprimirRec.Size = new System.Drawing.Size(32, 32);
            this.pbNoImprimirRec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNoImprimirRec.TabIndex = 247;
            this.pbNoImprimirRec.TabStop = false;
            this.pbNoImprimirRec.Click += new System.EventHandler(this.pbNoImprimirRec_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label57.Location = new System.Drawing.Point(699, 117);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(92, 17);
            this.label57.TabIndex = 980;
            this.label57.Text = "NO IMPRIMIR";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label8.Location = new System.Drawing.Point(54, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 17);
            this.label8.TabIndex = 246;
            this.label8.Text = "RECIBOS";
            // 
            // pbImprimirAbo
            // 
            this.pbImprimirAbo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbImprimirAbo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirAbo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirAbo.ErrorImage = null;
            this.pbImprimirAbo.InitialImage = null;
            this.pbImprimirAbo.Location = new System.Drawing.Point(254, 71);
            this.pbImprimirAbo.Name = "pbImprimirAbo";
            this.pbImprimirAbo.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirAbo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbImprimirAbo.TabIndex = 314;
            this.pbImprimirAbo.TabStop = false;
            this.pbImprimirAbo.Click += new System.EventHandler(this.pbImprimirAbo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(95, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 17);
            this.label3.TabIndex = 221;
            this.label3.Text = "IMPRESION DIRECTA";
            // 
            // pbNoImprimirFact
            // 
            this.pbNoImprimirFact.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbNoImprimirFact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNoImprimirFact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoImprimirFact.ErrorImage = null;
            this.pbNoImprimirFact.InitialImage = null;
            this.pbNoImprimirFact.Location = new System.Drawing.Point(661, 109);
            this.pbNoImprimirFact.Name = "pbNoImprimirFact";
            this.pbNoImprimirFact.Size = new System.Drawing.Size(32, 32);
            this.pbNoImprimirFact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNoImprimirFact.TabIndex = 979;
            this.pbNoImprimirFact.TabStop = false;
            this.pbNoImprimirFact.Click += new System.EventHandler(this.pbNoImprimirFact_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label41.Location = new System.Drawing.Point(292, 155);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(82, 17);
            this.label41.TabIndex = 320;
            this.label41.Text = "PREGUNTAR";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label38.Location = new System.Drawing.Point(292, 79);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(133, 17);
            this.label38.TabIndex = 315;
            this.label38.Text = "IMPRESION DIRECTA";
            // 
            // pbPreguntarAbo
            // 
            this.pbPreguntarAbo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbPreguntarAbo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbPreguntarAbo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPreguntarAbo.ErrorImage = null;
            this.pbPreguntarAbo.InitialImage = null;
            this.pbPreguntarAbo.Location = new System.Drawing.Point(254, 147);
            this.pbPreguntarAbo.Name = "pbPreguntarAbo";
            this.pbPreguntarAbo.Size = new System.Drawing.Size(32, 32);
            this.pbPreguntarAbo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbPreguntarAbo.TabIndex = 319;
            this.pbPreguntarAbo.TabStop = false;
            this.pbPreguntarAbo.Click += new System.EventHandler(this.pbPreguntarAbo_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label56.Location = new System.Drawing.Point(658, 51);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(71, 17);
            this.label56.TabIndex = 978;
            this.label56.Text = "FACTURAS";
            // 
            // pbImprimirFact
            // 
            this.pbImprimirFact.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbImprimirFact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImprimirFact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImprimirFact.ErrorImage = null;
            this.pbImprimirFact.InitialImage = null;
            this.pbImprimirFact.Location = new System.Drawing.Point(661, 71);
            this.pbImprimirFact.Name = "pbImprimirFact";
            this.pbImprimirFact.Size = new System.Drawing.Size(32, 32);
            this.pbImprimirFact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbImprimirFact.TabIndex = 976;
            this.pbImprimirFact.TabStop = false;
            this.pbImprimirFact.Click += new System.EventHandler(this.pbImprimirFact_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label39.Location = new System.Drawing.Point(251, 51);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(62, 17);
            this.label39.TabIndex = 316;
            this.label39.Text = "ABONOS";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label40.Location = new System.Drawing.Point(292, 117);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(92, 17);
            this.label40.TabIndex = 318;
            this.label40.Text = "NO IMPRIMIR";
            // 
            // pbNoImprimirAbo
            // 
            this.pbNoImprimirAbo.BackgroundImage = global::Versatil.Properties.Resources.rad32;
            this.pbNoImprimirAbo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbNoImprimirAbo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNoImprimirAbo.ErrorImage = null;
            this.pbNoImprimirAbo.InitialImage = null;
            this.pbNoImprimirAbo.Location = new System.Drawing.Point(254, 109);
            this.pbNoImprimirAbo.Name = "pbNoImprimirAbo";
            this.pbNoImprimirAbo.Size = new System.Drawing.Size(32, 32);
            this.pbNoImprimirAbo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbNoImprimirAbo.TabIndex = 317;
            this.pbNoImprimirAbo.TabStop = false;
            this.pbNoImprimirAbo.Click += new System.EventHandler(this.pbNoImprimirAbo_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label33.Location = new System.Drawing.Point(699, 79);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(133, 17);
            this.label33.TabIndex = 977;
            this.label33.Text = "IMPRESION DIRECTA";
            // 
            // tpPagare
            // 
            this.tpPagare.Controls.Add(this.txtPagare);
            this.tpPagare.Controls.Add(this.groupBox3);
            this.tpPagare.Location = new System.Drawing.Point(4, 25);
            this.tpPagare.Name = "tpPagare";
            this.tpPagare.Size = new System.Drawing.Size(940, 454);
            this.tpPagare.TabIndex = 4;
            this.tpPagare.Text = "PAGARE";
            this.tpPagare.UseVisualStyleBackColor = true;
            // 
            // txtPagare
            // 
            this.txtPagare.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPagare.Location = new System.Drawing.Point(67, 98);
            this.txtPagare.Multiline = true;
            this.txtPagare.Name = "txtPagare";
            this.txtPagare.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPagare.Size = new System.Drawing.Size(800, 353);
            this.txtPagare.TabIndex = 232;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Controls.Add(this.txtPagareTotal);
            this.groupBox3.Controls.Add(this.lblNombreMaster);
            this.groupBox3.Controls.Add(this.txtPagareReceptor);
            this.groupBox3.Controls.Add(this.txtPagareEmisor);
            this.groupBox3.Controls.Add(this.txtPagareFechaEmision);
            this.groupBox3.Controls.Add(this.txtPagareFechaCobro);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(934, 80);
            this.groupBox3.TabIndex = 231;
            this.groupBox3.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(756, 44);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(170, 25);
            this.textBox1.TabIndex = 238;
            this.textBox1.Text = "%%TOTAL CON LETRA%%";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPagareTotal
            // 
            this.txtPagareTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPagareTotal.Location = new System.Drawing.Point(630, 44);
            this.txtPagareTotal.Name = "txtPagareTotal";
            this.txtPagareTotal.ReadOnly = true;
            this.txtPagareTotal.Size = new System.Drawing.Size(120, 25);
            this.txtPagareTotal.TabIndex = 237;
            this.txtPagareTotal.Text = "%%TOTAL%%";
            this.txtPagareTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNombreMaster
            // 
            this.lblNombreMaster.BackColor = System.Drawing.Color.Transparent;
            this.lblNombreMaster.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreMaster.ForeColor = System.Drawing.Color.Green;
            this.lblNombreMaster.Location = new System.Drawing.Point(7, 13);
            this.lblNombreMaster.Name = "lblNombreMaster";
            this.lblNombreMaster.Size = new System.Drawing.Size(921, 25);
            this.lblNombreMaster.TabIndex = 131;
            this.lblNombreMaster.Text = "COLOQUE LAS VARIABLES A SU CRITERIO EN EL PAGARE";
            this.lblNombreMaster.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPagareReceptor
            // 
            this.txtPagareReceptor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPagareReceptor.Location = new System.Drawing.Point(484, 44);
            this.txtPagareReceptor.Name = "txtPagareReceptor";
            this.txtPagareReceptor.ReadOnly = true;
            this.txtPagareReceptor.Size = new System.Drawing.Size(140, 25);
            this.txtPagareReceptor.TabIndex = 236;
            this.txtPagareReceptor.Text = "%%RECEPTOR%%";
            this.txtPagareReceptor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPagareEmisor
            // 
            this.txtPagareEmisor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPagareEmisor.Location = new System.Drawing.Point(338, 44);
            this.txtPagareEmisor.Name = "txtPagareEmisor";
            this.txtPagareEmisor.ReadOnly = true;
            this.txtPagareEmisor.Size = new System.Drawing.Size(140, 25);
            this.txtPagareEmisor.TabIndex = 235;
            this.txtPagareEmisor.Text = "%%EMISOR%%";
            this.txtPagareEmisor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPagareFechaEmision
            // 
            this.txtPagareFechaEmision.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPagareFechaEmision.Location = new System.Drawing.Point(6, 44);
            this.txtPagareFechaEmision.Name = "txtPagareFechaEmision";
            this.txtPagareFechaEmision.ReadOnly = true;
            this.txtPagareFechaEmision.Size = new System.Drawing.Size(160, 25);
            this.txtPagareFechaEmision.TabIndex = 233;
            this.txtPagareFechaEmision.Text = "%%FECHA EMISION%%";
            this.txtPagareFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPagareFechaCobro
            // 
            this.txtPagareFechaCobro.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPagareFechaCobro.Location = new System.Drawing.Point(172, 44);
            this.txtPagareFechaCobro.Name = "txtPagareFechaCobro";
            this.txtPagareFechaCobro.ReadOnly = true;
            this.txtPagareFechaCobro.Size = new System.Drawing.Size(160, 25);
            this.txtPagareFechaCobro.TabIndex = 234;
            this.txtPagareFechaCobro.Text = "%%FECHA COBRO%%";
            this.txtPagareFechaCobro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tpTerminal
            // 
            this.tpTerminal.Controls.Add(this.txtServicioLibre);
            this.tpTerminal.Controls.Add(this.label119);
            this.tpTerminal.Controls.Add(this.panel5);
            this.tpTerminal.Controls.Add(this.pbHabilitarFolios);
            this.tpTerminal.Controls.Add(this.label126);
            this.tpTerminal.Controls.Add(this.txtFolEnvases);
            this.tpTerminal.Controls.Add(this.label125);
            this.tpTerminal.Controls.Add(this.txtFolValesEmpleado);
            this.tpTerminal.Controls.Add(this.label124);
            this.tpTerminal.Controls.Add(this.txtFolPagosProv);
            this.tpTerminal.Controls.Add(this.label123);
            this.tpTerminal.Controls.Add(this.txtFolRetirosBoveda);
            this.tpTerminal.Controls.Add(this.label122);
            this.tpTerminal.Controls.Add(this.txtFolRetirosCaja);
            this.tpTerminal.Controls.Add(this.label121);
            this.tpTerminal.Controls.Add(this.txtFolEntradasCaja);
            this.tpTerminal.Controls.Add(this.label120);
            this.tpTerminal.Controls.Add(this.txtFolCortex);
            this.tpTerminal.Controls.Add(this.label116);
            this.tpTerminal.Controls.Add(this.txtFolCortez);
            this.tpTerminal.Controls.Add(this.label115);
            this.tpTerminal.Controls.Add(this.txtFolRecibosDev);
            this.tpTerminal.Controls.Add(this.label114);
            this.tpTerminal.Controls.Add(this.txtFolRecibosCancel);
            this.tpTerminal.Controls.Add(this.label113);
            this.tpTerminal.Controls.Add(this.label111);
            this.tpTerminal.Controls.Add(this.txtFolRecibos);
            this.tpTerminal.Controls.Add(this.label112);
            this.tpTerminal.Location = new System.Drawing.Point(4, 25);
            this.tpTerminal.Name = "tpTerminal";
            this.tpTerminal.Size = new System.Drawing.Size(940, 454);
            this.tpTerminal.TabIndex = 5;
            this.tpTerminal.Text = "TERMINAL";
            this.tpTerminal.UseVisualStyleBackColor = true;
            // 
            // txtServicioLibre
            // 
            this.txtServicioLibre.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServicioLibre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtServicioLibre.Location = new System.Drawing.Point(658, 355);
            this.txtServicioLibre.Name = "txtServicioLibre";
            this.txtServicioLibre.ReadOnly = true;
            this.txtServicioLibre.Size = new System.Drawing.Size(100, 25);
            this.txtServicioLibre.TabIndex = 995;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label119.Location = new System.Drawing.Point(658, 339);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(122, 13);
            this.label119.TabIndex = 994;
            this.label119.Text = "SERVICIO ( PROPINAS )";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox4);
            this.panel5.Controls.Add(this.btnBajarFolios);
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(159, 90);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 40);
            this.panel5.TabIndex = 993;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.nubeimportar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnBajarFolios
            // 
            this.btnBajarFolios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBajarFolios.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBajarFolios.FlatAppearance.BorderSize = 0;
            this.btnBajarFolios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBajarFolios.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBajarFolios.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBajarFolios.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBajarFolios.Location = new System.Drawing.Point(40, 0);
            this.btnBajarFolios.Name = "btnBajarFolios";
            this.btnBajarFolios.Size = new System.Drawing.Size(90, 40);
            this.btnBajarFolios.TabIndex = 338;
            this.btnBajarFolios.Text = "BAJAR FOLIOS DE LA NUBE";
            this.btnBajarFolios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBajarFolios.UseVisualStyleBackColor = true;
            this.btnBajarFolios.Click += new System.EventHandler(this.btnBajarFolios_Click);
            // 
            // pbHabilitarFolios
            // 
            this.pbHabilitarFolios.BackgroundImage = global::Versatil.Properties.Resources.checkvacio32;
            this.pbHabilitarFolios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbHabilitarFolios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHabilitarFolios.ErrorImage = null;
            this.pbHabilitarFolios.InitialImage = null;
            this.pbHabilitarFolios.Location = new System.Drawing.Point(159, 137);
            this.pbHabilitarFolios.Name = "pbHabilitarFolios";
            this.pbHabilitarFolios.Size = new System.Drawing.Size(32, 32);
            this.pbHabilitarFolios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbHabilitarFolios.TabIndex = 991;
            this.pbHabilitarFolios.TabStop = false;
            this.pbHabilitarFolios.Click += new System.EventHandler(this.pbHabilitarFolios_Click);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label126.Location = new System.Drawing.Point(197, 145);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(301, 17);
            this.label126.TabIndex = 992;
            this.label126.Text = "HABILITAR FOLIOS ( PRIMER VENTA DEL SISTEMA )";
            // 
            // txtFolEnvases
            // 
            this.txtFolEnvases.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolEnvases.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolEnvases.Location = new System.Drawing.Point(658, 311);
            this.txtFolEnvases.Name = "txtFolEnvases";
            this.txtFolEnvases.ReadOnly = true;
            this.txtFolEnvases.Size = new System.Drawing.Size(100, 25);
            this.txtFolEnvases.TabIndex = 990;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label125.Location = new System.Drawing.Point(658, 295);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(52, 13);
            this.label125.TabIndex = 989;
            this.label125.Text = "ENVASES";
            // 
            // txtFolValesEmpleado
            // 
            this.txtFolValesEmpleado.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolValesEmpleado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolValesEmpleado.Location = new System.Drawing.Point(658, 258);
            this.txtFolValesEmpleado.Name = "txtFolValesEmpleado";
            this.txtFolValesEmpleado.ReadOnly = true;
            this.txtFolValesEmpleado.Size = new System.Drawing.Size(100, 25);
            this.txtFolValesEmpleado.TabIndex = 988;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label124.Location = new System.Drawing.Point(658, 242);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(113, 13);
            this.label124.TabIndex = 987;
            this.label124.Text = "VALES A EMPLEADOS";
            // 
            // txtFolPagosProv
            // 
            this.txtFolPagosProv.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolPagosProv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolPagosProv.Location = new System.Drawing.Point(658, 206);
            this.txtFolPagosProv.Name = "txtFolPagosProv";
            this.txtFolPagosProv.ReadOnly = true;
            this.txtFolPagosProv.Size = new System.Drawing.Size(100, 25);
            this.txtFolPagosProv.TabIndex = 986;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label123.Location = new System.Drawing.Point(658, 190);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(132, 13);
            this.label123.TabIndex = 985;
            this.label123.Text = "PAGOS A PROVEEDORES";
            // 
            // txtFolRetirosBoveda
            // 
            this.txtFolRetirosBoveda.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolRetirosBoveda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolRetirosBoveda.Location = new System.Drawing.Point(527, 311);
            this.txtFolRetirosBoveda.Name = "txtFolRetirosBoveda";
            this.txtFolRetirosBoveda.ReadOnly = true;
            this.txtFolRetirosBoveda.Size = new System.Drawing.Size(100, 25);
            this.txtFolRetirosBoveda.TabIndex = 984;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label122.Location = new System.Drawing.Point(527, 295);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(107, 13);
            this.label122.TabIndex = 983;
            this.label122.Text = "RETIROS A BOVEDA";
            // 
            // txtFolRetirosCaja
            // 
            this.txtFolRetirosCaja.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolRetirosCaja.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolRetirosCaja.Location = new System.Drawing.Point(527, 258);
            this.txtFolRetirosCaja.Name = "txtFolRetirosCaja";
            this.txtFolRetirosCaja.ReadOnly = true;
            this.txtFolRetirosCaja.Size = new System.Drawing.Size(100, 25);
            this.txtFolRetirosCaja.TabIndex = 982;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label121.Location = new System.Drawing.Point(527, 242);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(97, 13);
            this.label121.TabIndex = 981;
            this.label121.Text = "RETIROS DE CAJA";
            // 
            // txtFolEntradasCaja
            // 
            this.txtFolEntradasCaja.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolEntradasCaja.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolEntradasCaja.Location = new System.Drawing.Point(527, 206);
            this.txtFolEntradasCaja.Name = "txtFolEntradasCaja";
            this.txtFolEntradasCaja.ReadOnly = true;
            this.txtFolEntradasCaja.Size = new System.Drawing.Size(100, 25);
            this.txtFolEntradasCaja.TabIndex = 980;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label120.Location = new System.Drawing.Point(527, 190);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(101, 13);
            this.label120.TabIndex = 979;
            this.label120.Text = "ENTRADAS A CAJA";
            // 
            // txtFolCortex
            // 
            this.txtFolCortex.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolCortex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolCortex.Location = new System.Drawing.Point(339, 258);
            this.txtFolCortex.Name = "txtFolCortex";
            this.txtFolCortex.ReadOnly = true;
            this.txtFolCortex.Size = new System.Drawing.Size(150, 25);
            this.txtFolCortex.TabIndex = 972;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label116.Location = new System.Drawing.Point(339, 242);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(57, 13);
            this.label116.TabIndex = 971;
            this.label116.Text = "CORTES X";
            // 
            // txtFolCortez
            // 
            this.txtFolCortez.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolCortez.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolCortez.Location = new System.Drawing.Point(339, 206);
            this.txtFolCortez.Name = "txtFolCortez";
            this.txtFolCortez.ReadOnly = true;
            this.txtFolCortez.Size = new System.Drawing.Size(150, 25);
            this.txtFolCortez.TabIndex = 970;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label115.Location = new System.Drawing.Point(339, 190);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(57, 13);
            this.label115.TabIndex = 969;
            this.label115.Text = "CORTES Z";
            // 
            // txtFolRecibosDev
            // 
            this.txtFolRecibosDev.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolRecibosDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolRecibosDev.Location = new System.Drawing.Point(159, 311);
            this.txtFolRecibosDev.Name = "txtFolRecibosDev";
            this.txtFolRecibosDev.ReadOnly = true;
            this.txtFolRecibosDev.Size = new System.Drawing.Size(150, 25);
            this.txtFolRecibosDev.TabIndex = 968;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label114.Location = new System.Drawing.Point(159, 295);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(136, 13);
            this.label114.TabIndex = 967;
            this.label114.Text = "RECIBOS DEVOLUCIONES";
            // 
            // txtFolRecibosCancel
            // 
            this.txtFolRecibosCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolRecibosCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolRecibosCancel.Location = new System.Drawing.Point(159, 258);
            this.txtFolRecibosCancel.Name = "txtFolRecibosCancel";
            this.txtFolRecibosCancel.ReadOnly = true;
            this.txtFolRecibosCancel.Size = new System.Drawing.Size(150, 25);
            this.txtFolRecibosCancel.TabIndex = 966;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label113.Location = new System.Drawing.Point(159, 242);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(124, 13);
            this.label113.TabIndex = 965;
            this.label113.Text = "RECIBOS CANCELADOS";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label111.Location = new System.Drawing.Point(156, 40);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(196, 17);
            this.label111.TabIndex = 964;
            this.label111.Text = "FOLIOS INICIALES DE TRABAJO";
            // 
            // txtFolRecibos
            // 
            this.txtFolRecibos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolRecibos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtFolRecibos.Location = new System.Drawing.Point(159, 206);
            this.txtFolRecibos.Name = "txtFolRecibos";
            this.txtFolRecibos.ReadOnly = true;
            this.txtFolRecibos.Size = new System.Drawing.Size(150, 25);
            this.txtFolRecibos.TabIndex = 963;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label112.Location = new System.Drawing.Point(159, 190);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(51, 13);
            this.label112.TabIndex = 962;
            this.label112.Text = "RECIBOS";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.cbSucursales);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Location = new System.Drawing.Point(12, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 70);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // cbSucursales
            // 
            this.cbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSucursales.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSucursales.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbSucursales.FormattingEnabled = true;
            this.cbSucursales.Items.AddRange(new object[] {
            "PRECIO DE LISTA",
            "MAYOREO",
            "ESPECIAL"});
        }
    }
}
