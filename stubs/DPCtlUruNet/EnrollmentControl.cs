// Stand-in for the DigitalPersona U.are.U SDK assembly DPCtlUruNet: the enrolment control. The
// real control draws two hands; this one shows one button per finger position (1 to 5 right hand,
// 6 to 10 left hand). Clicking a finger that is not enrolled takes MuestrasPorDedo captures from the
// reader (DPUruNet stand-in) and hands the template built from them to OnEnroll; clicking an
// enrolled finger deletes it (OnDelete).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DPUruNet;

namespace DPCtlUruNet
{
    public class EnrollmentControl : UserControl
    {
        public delegate void CancelEnrollment(EnrollmentControl enrollmentControl, Constants.ResultCode result, int fingerPosition);
        public delegate void FingerprintCaptured(EnrollmentControl enrollmentControl, CaptureResult captureResult, int fingerPosition);
        public delegate void DeleteEnrollment(EnrollmentControl enrollmentControl, Constants.ResultCode result, int fingerPosition);
        public delegate void FinishEnrollment(EnrollmentControl enrollmentControl, DataResult<Fmd> result, int fingerPosition);
        public delegate void StartEnrollment(EnrollmentControl enrollmentControl, Constants.ResultCode result, int fingerPosition);

        public event CancelEnrollment OnCancel;
        public event FingerprintCaptured OnCaptured;
        public event DeleteEnrollment OnDelete;
        public event FinishEnrollment OnEnroll;
        public event StartEnrollment OnStartEnroll;

        private const int MuestrasPorDedo = 4;

        private readonly HashSet<int> _enrolados = new HashSet<int>();
        private bool _cancelado;

        /// <summary>
        /// Without a reader there is nothing to enrol from: the control is not built.
        /// </summary>
        public EnrollmentControl(Reader reader, Constants.CapturePriority priority)
        {
            if (reader == null) { throw new System.ArgumentNullException(nameof(reader)); }
            Reader = reader;
            for (int dedo = 1; dedo <= 10; dedo++)
            {
                int posicion = dedo;
                Button btnDedo = new Button();
                btnDedo.Name = "btnDedo" + dedo;
                btnDedo.Text = dedo.ToString();
                btnDedo.Size = new Size(60, 60);
                btnDedo.Location = new Point(20 + ((dedo - 1) % 5) * 70, 20 + ((dedo - 1) / 5) * 80);
                btnDedo.Click += (s, e) => Enrolar(posicion);
                Controls.Add(btnDedo);
            }
        }

        public Reader Reader { get; set; }

        /// <summary>
        /// Stops an enrolment in progress; the capture loop reports it through OnCancel.
        /// </summary>
        public void Cancel()
        {
            _cancelado = true;
            Reader?.CancelCapture();
        }

        private void Enrolar(int posicion)
        {
            if (_enrolados.Remove(posicion))
            {
                OnDelete?.Invoke(this, Constants.ResultCode.DP_SUCCESS, posicion);
                return;
            }
            _cancelado = false;
            OnStartEnroll?.Invoke(this, Constants.ResultCode.DP_SUCCESS, posicion);
            List<Fid> muestras = new List<Fid>();
            while (muestras.Count < MuestrasPorDedo)
            {
                if (Reader == null || _cancelado)
                {
                    OnCancel?.Invoke(this, Constants.ResultCode.DP_DEVICE_FAILURE, posicion);
                    return;
                }
                CaptureResult captura = Reader.Capturar();
                OnCaptured?.Invoke(this, captura, posicion);
                // A failed capture is the handler's to deal with (it may release the reader).
                if (captura.ResultCode != Constants.ResultCode.DP_SUCCESS) { return; }
                if (captura.Quality != Constants.CaptureQuality.DP_QUALITY_GOOD)
                {
                    OnCancel?.Invoke(this, Constants.ResultCode.DP_NO_DATA, posicion);
                    return;
                }
                // Every sample of one template must have the size of the first.
                Fid.Fiv vista = captura.Data.Views[0];
                if (muestras.Count > 0 && (vista.Width != muestras[0].Views[0].Width || vista.Height != muestras[0].Views[0].Height))
                {
                    OnCancel?.Invoke(this, Constants.ResultCode.DP_NO_DATA, posicion);
                    return;
                }
                muestras.Add(captura.Data);
            }
            _enrolados.Add(posicion);
            OnEnroll?.Invoke(this, new DataResult<Fmd>(Constants.ResultCode.DP_SUCCESS, Fmd.Crear(muestras)), posicion);
        }
    }
}
