/*
 * Two forms: one enrolls a user's fingerprints through a DPUruNet EnrollmentControl and saves
 * them, the other shows one of four stored article images. In the enrollment form, Shown opens the
 * first reader and hosts the control in panel1. Its five events log to txtMessage, and OnEnroll
 * and OnDelete keep _fmds, the templates keyed by finger position. Saving checks that a template
 * exists and asks for confirmation, then replaces the user's stored templates. FormClosing always
 * runs FingerCerrar to release the reader.
 */
using DPCtlUruNet;
using DPUruNet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmFingerPrintDp5300 : Form
    {
        /// <summary>
        /// Finger position to enrolled template: filled by enrollment_OnEnroll, emptied by
        /// enrollment_OnDelete, and read by ValidarDedos and GuardarDedos.
        /// </summary>
        private Dictionary<int, Fmd> _fmds = new Dictionary<int, Fmd>();
        private EnrollmentControl _enrollmentControl = null;
        ReaderCollection _readers = null;
        /// <summary>
        /// The first reader found; it is disposed and set to null when a capture fails, and
        /// disposed again in FingerCerrar.
        /// </summary>
        Reader _reader = null;

        GroupBox groupBox3;
        Label lblUsuario;

        GroupBox groupBox1;
        Panel panel1;
        PictureBox pbFingerprint;
        TextBox txtMessage;

        claseEmpleados ClassEmpl = new claseEmpleados();
        claseAssortedv ClassV = new claseAssortedv();

        /// <summary>
        /// IdUsuario and Usuario are set by the caller before showing; IdUsuario selects the rows
        /// GuardarDedos replaces, and Usuario is only displayed.
        /// </summary>
        public int IdUsuario { get; set; } = 0;
        public string Usuario { get; set; } = string.Empty;
        /// <summary>
        /// Confirmation result: ValidarTodo clears it and then reads it back after the question
        /// alert returns.
        /// </summary>
        public bool _Respuesta { get; set; } = false;

        private Panel panel2;
        private PictureBox pictureBox2;
        private Button btnSalir;
        private Panel panel3;
        private PictureBox pictureBox1;
        private Button btnGuardar;

        public frmFingerPrintDp5300()
        {
            InitializeComponent();
        }

        private void frmFingerPrintDp5300_Load(object sender, EventArgs e)
        {
            // Stretches the form past the working area's edges, e.g. a 1920x1040 working area
            // gives a 1940x1050 form at (-10, 0).
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmFingerPrintDp5300_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so Escape closes the form even when a child control has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmFingerPrintDp5300_Shown(object sender, EventArgs e)
        {
            // Reader setup waits for the form's first display; Load only sizes the window.
            Inicializar();
        }

        private void frmFingerPrintDp5300_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path (Escape, SALIR, a successful save, or a failed capture), so
            // the reader is released in each case.
            FingerCerrar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarDedos();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void enrollment_OnCancel(EnrollmentControl enrollmentControl, Constants.ResultCode result, int fingerPosition)
        {
            // Each enrollment handler logs the finger position, with a "CONECTAR LECTOR" prefix
            // when the control has no reader attached.
            if (enrollmentControl.Reader != null)
            {
                SendMessage("DEDO: " + fingerPosition.ToString());
            }
            else
            {
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition.ToString());
            }
        }

        private void enrollment_OnCaptured(EnrollmentControl enrollmentControl, CaptureResult captureResult, int fingerPosition)
        {
            if (enrollmentControl.Reader != null)
            {
                SendMessage("DEDO: " + fingerPosition.ToString() + ", CALIDAD: " + captureResult.Quality.ToString());
            }
            else
            {
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition.ToString());
            }

            // On a failed capture the reader is disposed and detached, the code is shown, and the
            // form closes; FingerCerrar then meets a null _reader, and that exception is caught
            // there.
            if (Constants.ResultCode.DP_SUCCESS != captureResult.ResultCode)
            {
                if (_reader != null)
                {
                    _reader.Dispose();
                    _reader = null;
                }
                _enrollmentControl.Reader = null;

                MessageBox.Show("Error:  " + captureResult.ResultCode);
                this.Close();
            }
            else
            {
                if (captureResult.Data != null)
                {
                    // Each view overwrites the picture, so the last view in the capture is the one
                    // displayed.
                    foreach (Fid.Fiv fiv in captureResult.Data.Views)
                    {
                        pbFingerprint.Image = CreateBitmap(fiv.RawImage, fiv.Width, fiv.Height);
                    }
                }
            }
        }

        private void enrollment_OnDelete(EnrollmentControl enrollmentControl, Constants.ResultCode result, int fingerPosition)
        {
            if (enrollmentControl.Reader != null)
            {
                SendMessage("DEDO BORRADO: " + fingerPosition.ToString());
            }
            else
            {
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition.ToString());
            }
            // Dictionary.Remove returns false without throwing when the position was never
            // enrolled.
            _fmds.Remove(fingerPosition);
        }

        private void enrollment_OnEnroll(EnrollmentControl enrollmentControl, DataResult<Fmd> result, int fingerPosition)
        {
            if (enrollmentControl.Reader != null)
            {
                SendMessage("DEDO INGRESADO: " + fingerPosition.ToString());
            }
            else
            {
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition.ToString());
            }

            // Only non-null templates are stored; Add throws ArgumentException if the same
            // position already has an entry.
            if (result != null && result.Data != null)
            {
                _fmds.Add(fingerPosition, result.Data);
            }
        }

        private void enrollment_OnStartEnroll(EnrollmentControl enrollmentControl, Constants.ResultCode result, int fingerPosition)
        {
            if (enrollmentControl.Reader != null)
            {
                SendMessage("DEDO: " + fingerPosition.ToString());
            }
            else
            {
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition.ToString());
            }
        }

        private void Inicializar()
        {
            lblUsuario.Text = Usuario;
            FingerIniciar();
        }

        /// <summary>
        /// If anything throws (for example when no reader is found), only the alert is shown:
        /// _enrollmentControl stays null and panel1 stays empty, so nothing can be enrolled.
        /// </summary>
        private void FingerIniciar()
        {
            try
            {
                _readers = ReaderCollection.GetReaders();
                _reader = _readers[0];

                // The control's size equals panel1's 482x346 so it fills the panel it is added to.
                _enrollmentControl = new EnrollmentControl(_reader, Constants.CapturePriority.DP_PRIORITY_COOPERATIVE);
                this._enrollmentControl.BackColor = System.Drawing.SystemColors.Window;
                this._enrollmentControl.Location = new Point(3, 3);
                this._enrollmentControl.Name = "ctlEnrollmentControl";
                this._enrollmentControl.Size = new Size(482, 346);
                this._enrollmentControl.TabIndex = 0;

                this._enrollmentControl.OnCancel += new EnrollmentControl.CancelEnrollment(enrollment_OnCancel);
                this._enrollmentControl.OnCaptured += new EnrollmentControl.FingerprintCaptured(enrollment_OnCaptured);
                this._enrollmentControl.OnDelete += new EnrollmentControl.DeleteEnrollment(enrollment_OnDelete);
                this._enrollmentControl.OnEnroll += new EnrollmentControl.FinishEnrollment(enrollment_OnEnroll);
                this._enrollmentControl.OnStartEnroll += new EnrollmentControl.StartEnrollment(enrollment_OnStartEnroll);
                this.panel1.Controls.Add(this._enrollmentControl);
            }
            catch (Exception)
            {
                ClassV.Alerta(TipoAlerta.Error, "HUELLA", "LECTOR NO CONECTADO");
            }
        }

        /// <summary>
        /// Cancels enrollment, then the capture, then disposes the reader; if setup failed, the
        /// first null reference ends the sequence and the exception is ignored.
        /// </summary>
        private void FingerCerrar()
        {
            try
            {
                _enrollmentControl.Cancel();
                _reader.CancelCapture();
                _reader.Dispose();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs only after at least one template exists and the user confirms.
        /// </summary>
        private void GuardarDedos()
        {
            bool esc;

            esc = ValidarTodo();
            if (esc)
            {
                // Existing finger rows for the user are deleted before inserting, so the saved set
                // replaces the previous one instead of adding to it.
                ClassEmpl.DeleteEmpleadosDedos(IdUsuario);

                // Agrega los dedos 
                foreach (KeyValuePair<int, Fmd> fmd in _fmds)
                {
                    // Only the raw Bytes of each non-null template are stored; the finger position
                    // keys are not passed on.
                    if (fmd.Value != null)
                    {
                        ClassEmpl.InsertEmpleadoDedo(IdUsuario, fmd.Value.Bytes);
                    }
                }

                // A new consecutive value is fetched and passed to ProtegerEmpleado before the
                // EMPLEADOS sync is requested.
                long nuevoconsecutivo = ClassEmpl.SiguienteConsecutivo();
                ClassEmpl.ProtegerEmpleado(IdUsuario, nuevoconsecutivo);
                ClassV.SincronizarDB("importandonube", "EMPLEADOS");
                ClassV.Alerta(TipoAlerta.Informacion, "HUELLAS", "HUELLAS INGRESADAS");

                Close();
            }
        }

        private bool ValidarTodo()
        {
            bool esc;

            esc = ValidarDedos();
            if (esc)
            {
                // Reset first so an answer from an earlier save attempt cannot count as
                // confirmation now.
                _Respuesta = false;
                ClassV.Alerta(TipoAlerta.Pregunta, "USUARIOS", "DESEA CONTINUAR ?", this);
                esc = _Respuesta;
            }

            return esc;
        }

        private bool ValidarDedos()
        {
            bool esc = false;

            // Stops at the first non-null template; an empty dictionary leaves esc false and shows
            // the error alert.
            foreach (KeyValuePair<int, Fmd> fmd in _fmds)
            {
                if (fmd.Value != null)
                {
                    esc = true;
                    break;
                }
            }

            if (!esc)
            {
                ClassV.Alerta(TipoAlerta.Error, "HUELLA", "CAPTURAR HUELLA");
            }

            return esc;
        }

        public Bitmap CreateBitmap(byte[] bytes, int width, int height)
        {
            // Expands 8-bit grayscale to 24-bit RGB by writing each byte into all three channels;
            // bytes is expected to hold width*height pixels.
            byte[] rgbdata = new byte[bytes.Length * 3];

            for (int i = 0; i <= (bytes.Length - 1); i++)
            {
                rgbdata[i * 3] = bytes[i];
                rgbdata[i * 3 + 1] = bytes[i];
                rgbdata[i * 3 + 2] = bytes[i];
            }

            Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            System.Drawing.Imaging.BitmapData data = bmp.LockBits(
                new Rectangle(0, 0, bmp.Width, bmp.Height),
                System.Drawing.Imaging.ImageLockMode.WriteOnly,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            // Rows are copied one at a time because Stride is padded to a multiple of 4: width 250
            // gives 750 data bytes per row but a stride of 752, while rgbdata is packed at
            // i*width*3.
            for (int i = 0; i <= (bmp.Height - 1); i++)
            {
                IntPtr p = new IntPtr(data.Scan0.ToInt64() + data.Stride * i);
                System.Runtime.InteropServices.Marshal.Copy(rgbdata, i * bmp.Width * 3, p, bmp.Width * 3);
            }

            bmp.UnlockBits(data);

            return bmp;
        }

        private void SendMessage(string message)
        {
            // Each message is followed by a blank line; moving the caret to the end and scrolling
            // keeps the newest entry visible.
            this.txtMessage.Text = this.txtMessage.Text + message + Environment.NewLine + Environment.NewLine;
            this.txtMessage.SelectionStart = this.txtMessage.TextLength;
            this.txtMessage.ScrollToCaret();
        }

        /// Clean up any resources being used.
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFingerPrintDp5300));
            groupBox3 = new System.Windows.Forms.GroupBox();
            lblUsuario = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            pbFingerprint = new System.Windows.Forms.PictureBox();
            txtMessage = new System.Windows.Forms.TextBox();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            btnSalir = new System.Windows.Forms.Button();
            panel3 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            btnGuardar = new System.Windows.Forms.Button();
            groupBox3.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbFingerprint).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox3.Controls.Add(lblUsuario);
            groupBox3.Location = new System.Drawing.Point(12, 65);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(960, 50);
            groupBox3.TabIndex = 6;
            groupBox3.TabStop = false;
            // 
            // lblUsuario
            // 
            lblUsuario.AutoSize = true;
            lblUsuario.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUsuario.ForeColor = System.Drawing.Color.Green;
            lblUsuario.Location = new System.Drawing.Point(13, 18);
            lblUsuario.Name = "lblUsuario";
            lblUsuario.Size = new System.Drawing.Size(79, 21);
            lblUsuario.TabIndex = 7;
            lblUsuario.Text = "USUARIO";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            groupBox1.Controls.Add(pbFingerprint);
            groupBox1.Controls.Add(txtMessage);
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new System.Drawing.Point(12, 121);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(960, 381);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            // 
            // pbFingerprint
            // 
            pbFingerprint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pbFingerprint.ErrorImage = null;
            pbFingerprint.InitialImage = null;
            pbFingerprint.Location = new System.Drawing.Point(770, 19);
            pbFingerprint.Name = "pbFingerprint";
            pbFingerprint.Size = new System.Drawing.Size(184, 184);
            pbFingerprint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbFingerprint.TabIndex = 2;
            pbFingerprint.TabStop = false;
            // 
            // txtMessage
            // 
            txtMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            txtMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMessage.Location = new System.Drawing.Point(494, 19);
            txtMessage.Multiline = true;
            txtMessage.Name = "txtMessage";
            txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtMessage.Size = new System.Drawing.Size(460, 356);
            txtMessage.TabIndex = 3;
            // 
            // panel1
            // 
            panel1.Location = new System.Drawing.Point(6, 19);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(482, 346);
            panel1.TabIndex = 1;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(btnSalir);
            panel2.ForeColor = System.Drawing.Color.Gray;
            panel2.Location = new System.Drawing.Point(148, 12);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(130, 40);
            panel2.TabIndex = 343;
            // 
            // pictureBox2
            // 
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.salir32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new System.Drawing.Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(40, 40);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnSalir
            // 
            btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnSalir.FlatAppearance.BorderSize = 0;
            btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSalir.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalir.Location = new System.Drawing.Point(40, 0);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new System.Drawing.Size(90, 40);
            btnSalir.TabIndex = 338;
            btnSalir.Text = "ESC          SALIR";
            btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalir.UseVisualStyleBackColor = true;
            btnSalir.Click += btnSalir_Click;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox1);
            panel3.Controls.Add(btnGuardar);
            panel3.ForeColor = System.Drawing.Color.Gray;
            panel3.Location = new System.Drawing.Point(12, 12);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(130, 40);
            panel3.TabIndex = 342;
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.guardar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(40, 40);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnGuardar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnGuardar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnGuardar.Location = new System.Drawing.Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new System.Drawing.Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD      GUARDAR";
            btnGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // frmFingerPrintDp5300
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 514);
            Controls.Add(panel2);
            Controls.Add(panel3);
            Controls.Add(groupBox1);
            Controls.Add(groupBox3);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFingerPrintDp5300";
            Text = "HUELLAS DP 5300";
            FormClosing += frmFingerPrintDp5300_FormClosing;
            Load += frmFingerPrintDp5300_Load;
            Shown += frmFingerPrintDp5300_Shown;
            KeyDown += frmFingerPrintDp5300_KeyDown;
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbFingerprint).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

    }

    /// <summary>
    /// Image viewer for an article: the caller sets IdArticulo and ImgPosicion before showing, and
    /// the menu items switch between pictures 1 to 4.
    /// </summary>
    public class frmImagenVenta : Form
    {
        /// <summary>
        /// Replaced in the Shown handler by an instance built from IdArticulo; this initial one has
        /// no article.
        /// </summary>
        private claseArticulosImagenesLocal ClassArtImgLoc = new claseArticulosImagenesLocal();

        private MenuStrip menuStrip1;
        private ToolStripMenuItem tool1;
        private ToolStripMenuItem tool2;
        private ToolStripMenuItem tool3;
        private ToolStripMenuItem tool4;
        private PictureBox pbImagen;
        private ToolStripMenuItem toolSalir;

        public int IdArticulo { get; set; } = 0;
        public int ImgPosicion { get; set; } = 0;

        public frmImagenVenta()
        {
            InitializeComponent();
        }

        private void frmImagenVenta_Load(object sender, EventArgs e)
        {
            // Centers a 340-pixel-wide window horizontally and puts its top 415 pixels above the
            // working area's bottom, e.g. 1920x1040 gives (790, 625); StartPosition is Manual, so
            // this location is used.
            int locx = (Screen.PrimaryScreen.WorkingArea.Width - 340) / 2;
            int locy = Screen.PrimaryScreen.WorkingArea.Height - 415;

            Location = new System.Drawing.Point(locx, locy);
        }

        private void frmImagenVenta_Shown(object sender, EventArgs e)
        {
            // Images are loaded when the form is shown, so IdArticulo must be set before Show or
            // ShowDialog.
            ClassArtImgLoc = new claseArticulosImagenesLocal(IdArticulo);
            MostrarImagen(ImgPosicion);
        }

        private void tool1_Click(object sender, EventArgs e)
        {
            MostrarImagen(1);
        }

        private void tool2_Click(object sender, EventArgs e)
        {
            MostrarImagen(2);
        }

        private void tool3_Click(object sender, EventArgs e)
        {
            MostrarImagen(3);
        }

        private void tool4_Click(object sender, EventArgs e)
        {
            MostrarImagen(4);
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MostrarImagen(int imgposicion)
        {
            // Any position other than 1 to 4, including the default 0, leaves the current image
            // unchanged.
            switch (imgposicion)
            {
                case 1:
                    pbImagen.Image = ClassArtImgLoc.Foto1;
                    break;

                case 2:
                    pbImagen.Image = ClassArtImgLoc.Foto2;
                    break;

                case 3:
                    pbImagen.Image = ClassArtImgLoc.Foto3;
                    break;

                case 4:
                    pbImagen.Image = ClassArtImgLoc.Foto4;
                    break;
            }
        }

        /// Clean up any resources being used.
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImagenVenta));
            menuStrip1 = new MenuStrip();
            tool1 = new ToolStripMenuItem();
            tool2 = new ToolStripMenuItem();
            tool3 = new ToolStripMenuItem();
            tool4 = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            pbImagen = new PictureBox();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbImagen).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.Transparent;
            menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            menuStrip1.Items.AddRange(new ToolStripItem[] { tool1, tool2, tool3, tool4, toolSalir });
            menuStrip1.Location = new System.Drawing.Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(249, 53);
            menuStrip1.TabIndex = 20;
            menuStrip1.Text = "menuStrip1";
            // 
            // tool1
            // 
            tool1.Image = Properties.Resources.numero132;
            tool1.ImageScaling = ToolStripItemImageScaling.None;
            tool1.Name = "tool1";
            tool1.Size = new System.Drawing.Size(44, 49);
            tool1.Text = "UNO";
            tool1.TextImageRelation = TextImageRelation.ImageAboveText;
            tool1.Click += tool1_Click;
            // 
            // tool2
            // 
            tool2.Image = Properties.Resources.numero232;
            tool2.ImageScaling = ToolStripItemImageScaling.None;
            tool2.Name = "tool2";
            tool2.Size = new System.Drawing.Size(44, 49);
            tool2.Text = "DOS";
            tool2.TextImageRelation = TextImageRelation.ImageAboveText;
            tool2.Click += tool2_Click;
            // 
            // tool3
            // 
            tool3.Image = Properties.Resources.numero332;
            tool3.ImageScaling = ToolStripItemImageScaling.None;
            tool3.Name = "tool3";
            tool3.Size = new System.Drawing.Size(44, 49);
            tool3.Text = "TRES";
            tool3.TextImageRelation = TextImageRelation.ImageAboveText;
            tool3.Click += tool3_Click;
            // 
            // tool4
            // 
            tool4.Image = Properties.Resources.numero432;
            tool4.ImageScaling = ToolStripItemImageScaling.None;
            tool4.Name = "tool4";
            tool4.Size = new System.Drawing.Size(62, 49);
            tool4.Text = "CUATRO";
            tool4.TextImageRelation = TextImageRelation.ImageAboveText;
            tool4.Click += tool4_Click;
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new System.Drawing.Size(47, 49);
            toolSalir.Text = "SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += ToolSalir_Click;
            // 
            // pbImagen
            // 
            pbImagen.ErrorImage = null;
            pbImagen.InitialImage = null;
            pbImagen.Location = new System.Drawing.Point(12, 65);
            pbImagen.Name = "pbImagen";
            pbImagen.Size = new System.Drawing.Size(300, 300);
            pbImagen.SizeMode = PictureBoxSizeMode.StretchImage;
            pbImagen.TabIndex = 21;
            pbImagen.TabStop = false;
            // 
            // frmImagenVenta
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(324, 376);
            Controls.Add(pbImagen);
            Controls.Add(menuStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmImagenVenta";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "IMAGENES";
            TopMost = true;
            Load += frmImagenVenta_Load;
            Shown += frmImagenVenta_Shown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbImagen).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
