/*
 * Enrolls an employee's fingerprints with the DPUruNet EnrollmentControl and saves them to the
 * database. The caller sets _reader, IdEmpleado and Empleado before showing the form. On Shown,
 * Inicializar builds the control around that reader and hooks its events, which log to txtMessage,
 * preview each capture in pbFingerprint and keep _fmds in step with enrolled and deleted fingers.
 * Saving requires at least one template and a confirmation. It then replaces the employee's stored
 * templates, stores a new consecutive and opens the import loader for "EMPLEADOS".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DPUruNet;
using DPCtlUruNet;
using ZalviVan;

namespace VersatilChecadorDp5300
{
    public partial class frmHuellaAlta64 : Form
    {
        private EnrollmentControl _enrollmentControl;
        public Reader _reader;
        /// <summary>
        /// Keyed by finger position: OnEnroll adds entries and OnDelete removes them, so this holds
        /// exactly the templates GuardarDedos will write.
        /// </summary>
        private Dictionary<int, Fmd> _fmds = new();
        ZalviVan.claseEmpleados ClassEmpl = new();
        ZalviVan.claseConexion ClassC = new();
        public string Empleado { get; set; } = string.Empty;
        public frmHuellaAlta64()
        {
            InitializeComponent();
        }
        public int IdEmpleado { get; set; }
        /// <summary>
        /// Alerta sets this to false before each dialog and ValidarTodo reads it after the question
        /// dialog, so it is true only if something sets it while that dialog is open.
        /// </summary>
        public bool Respuesta { get; set; }

        private void frmHuellaAlta64_Load(object sender, EventArgs e)
        {
            // Starts 10 px left of the screen and is 20 px wider and 10 px taller than the working
            // area, so the form's borders fall outside the visible area.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        private void frmHuellaAlta64_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }
        private void frmHuellaAlta64_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarDedos();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void enrollment_OnCancel(EnrollmentControl enrollmentControl, Constants.ResultCode result, int fingerPosition)
        {
            if (enrollmentControl.Reader != null)
                SendMessage("DEDO: " + fingerPosition);
            else
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition);
        }
        private void enrollment_OnCaptured(EnrollmentControl enrollmentControl, CaptureResult captureResult, int fingerPosition)
        {
            if (enrollmentControl.Reader != null)
                SendMessage("DEDO: " + fingerPosition + ", CALIDAD: " + captureResult.Quality);
            else
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition);

            // On a failed capture, the reader is disposed and detached from the control before the
            // error is shown and the form closes, so neither the form nor the control holds it
            // afterward.
            if (captureResult.ResultCode != Constants.ResultCode.DP_SUCCESS)
            {
                if (_reader != null)
                {
                    _reader.Dispose();
                    _reader = null;
                }

                _enrollmentControl.Reader = null;

                MessageBox.Show("Error:  " + captureResult.ResultCode);
                Close();
                return;
            }
            if (captureResult.Data != null)
            {
                // With several views, each one replaces the previous image, so the last view is
                // the one shown.
                foreach (var fiv in captureResult.Data.Views)
                {
                    pbFingerprint.Image = CreateBitmap(fiv.RawImage, fiv.Width, fiv.Height);
                }
            }
        }
        private void enrollment_OnDelete(EnrollmentControl enrollmentControl, Constants.ResultCode result, int fingerPosition)
        {
            if (enrollmentControl.Reader != null)
                SendMessage("DEDO BORRADO: " + fingerPosition);
            else
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition);
            _fmds.Remove(fingerPosition);
        }
        private void enrollment_OnEnroll(EnrollmentControl enrollmentControl, DataResult<Fmd> result, int fingerPosition)
        {
            if (enrollmentControl.Reader != null)
                SendMessage("DEDO INGRESADO: " + fingerPosition);
            else
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition);
            // Dictionary.Add rejects a position already present, so a finger must be removed
            // through OnDelete before it can be enrolled again.
            if (result != null && result.Data != null)
                _fmds.Add(fingerPosition, result.Data);
        }
        private void enrollment_OnStartEnroll(EnrollmentControl enrollmentControl, Constants.ResultCode result, int fingerPosition)
        {
            if (enrollmentControl.Reader != null)
                SendMessage("DEDO: " + fingerPosition);
            else
                SendMessage("CONECTAR LECTOR, DEDO: " + fingerPosition);
        }

        private void Inicializar()
        {
            lblEmpleado.Text = Empleado;
            try
            {
                // Any exception while creating or placing the control shows the not-connected
                // alert and leaves the panel without an enrollment control.
                _enrollmentControl = new EnrollmentControl(_reader, Constants.CapturePriority.DP_PRIORITY_COOPERATIVE);
                _enrollmentControl.BackColor = SystemColors.Window;
                _enrollmentControl.Location = new Point(3, 3);
                _enrollmentControl.Name = "ctlEnrollmentControl";
                _enrollmentControl.Size = new Size(482, 346);
                _enrollmentControl.TabIndex = 0;
                _enrollmentControl.OnCancel += enrollment_OnCancel;
                _enrollmentControl.OnCaptured += enrollment_OnCaptured;
                _enrollmentControl.OnDelete += enrollment_OnDelete;
                _enrollmentControl.OnEnroll += enrollment_OnEnroll;
                _enrollmentControl.OnStartEnroll += enrollment_OnStartEnroll;
                panel1.Controls.Add(_enrollmentControl);
            }
            catch (Exception)
            {
                Alerta("alert", "HUELLA", "LECTOR NO CONECTADO");
            }
        }
        private void GuardarDedos()
        {
            if (ValidarTodo() == true)
            {
                // Existing templates are deleted first so the saved set replaces them; entries
                // with a null Fmd are skipped.
                ClassEmpl.DeleteEmpleadosDedos(IdEmpleado);
                foreach (KeyValuePair<int, Fmd> par in _fmds)
                {
                    if (par.Value != null)
                    {
                        ClassEmpl.InsertEmpleadoDedo(IdEmpleado, par.Value.Bytes);
                    }
                }
                // A new consecutive is taken and stored for the employee before the import loader
                // runs with "EMPLEADOS".
                long Consecutivo = ClassEmpl.SiguienteConsecutivo();
                ClassEmpl.ProtegerEmpleado(IdEmpleado, Consecutivo);
                SincronizarDB("EMPLEADOS");
                Alerta("success", "HUELLAS", "HUELLAS INGRESADAS");
                Close();
            }
        }
        private bool ValidarTodo()
        {
            bool Resultado = ValidarDedos();
            if (Resultado) { Resultado = ClassC.NubeActualizadaNube(true); }
            // The question dialog's answer arrives through Respuesta, which Alerta resets to false
            // first.
            if (Resultado) { Alerta("question", "USUARIOS", "DESEA CONTINUAR ?"); Resultado = Respuesta; }
            return Resultado;
        }
        private bool ValidarDedos()
        {
            bool Resultado = false;
            foreach (KeyValuePair<int, Fmd> par in _fmds)
            {
                if (par.Value != null)
                {
                    Resultado = true;
                    break;
                }
            }
            if (Resultado == false)
            {
                Alerta("alert", "HUELLA", "CAPTURAR HUELLA");
            }
            return Resultado;
        }

        #region SISTEMA
        private void SendMessage(string message)
        {
            // Each message is followed by a blank line, and the caret moves to the end so the
            // newest entry scrolls into view.
            txtMessage.Text += message + Environment.NewLine + Environment.NewLine;

            txtMessage.SelectionStart = txtMessage.TextLength;
            txtMessage.ScrollToCaret();
        }
        private void Alerta(string Tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox oForm = new())
            {
                // Registered as an owned form only while the modal dialog is open; Ventana tells
                // the dialog which form opened it.
                AddOwnedForm(oForm);
                oForm.Tipo = Tipo;
                oForm.Titulo = Titulo;
                oForm.Mensaje = Mensaje;
                oForm.Ventana = "frmHuellaAlta64";
                oForm.ShowDialog();
                RemoveOwnedForm(oForm);
            }
        }
        private void SincronizarDB(string importando)
        {
            using (frmLoaderImportandoDB loaderSincronizar = new())
            {
                loaderSincronizar.InfoPorImportar = importando;
                loaderSincronizar.ImportarExpress = true;
                loaderSincronizar.ShowDialog();
            }
        }
        public Bitmap CreateBitmap(byte[] bytes, int width, int height)
        {
            // Each grayscale byte becomes three equal bytes for the 24-bit format, so bytes must
            // hold at least width*height values.
            byte[] rgbBytes = new byte[bytes.Length * 3];
            for (int i = 0; i <= bytes.Length - 1; i++)
            {
                rgbBytes[(i * 3)] = bytes[i];
                rgbBytes[(i * 3) + 1] = bytes[i];
                rgbBytes[(i * 3) + 2] = bytes[i];
            }
            var bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            // Rows are copied one at a time because Stride is padded to a multiple of 4. For width
            // 357, a row has 1071 bytes of data but Stride is 1072, so a single block copy would
            // shift every later row.
            for (int i = 0; i <= bmp.Height - 1; i++)
            {
                IntPtr p = new(data.Scan0.ToInt64() + data.Stride * i);
                Marshal.Copy(rgbBytes, i * bmp.Width * 3, p, bmp.Width * 3);
            }

            bmp.UnlockBits(data);
            return bmp;
        }

        #endregion
    }
}
