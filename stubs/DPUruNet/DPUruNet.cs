// Stand-in for the DigitalPersona U.are.U SDK assembly DPUruNet (reader access, captures and
// fingerprint templates). The real SDK drives a USB reader through native Windows drivers; here the
// "reader" is an image file: it is present when the environment variable DPURUNET_HUELLA is set, and
// every capture reads that file (any image System.Drawing opens) as an 8-bit grey fingerprint.
// Only the members the project calls exist, plus what the enrolment control stand-in needs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: InternalsVisibleTo("DPCtlUruNet")]

namespace DPUruNet
{
    public static class Constants
    {
        public enum ResultCode
        {
            DP_SUCCESS,
            DP_DEVICE_FAILURE,
            DP_NO_DATA
        }

        public enum CapturePriority
        {
            DP_PRIORITY_COOPERATIVE
        }

        public enum CaptureQuality
        {
            DP_QUALITY_GOOD,
            DP_QUALITY_NO_FINGER
        }
    }

    /// <summary>
    /// The readers attached to this machine: one when DPURUNET_HUELLA names a fingerprint image,
    /// none otherwise.
    /// </summary>
    public class ReaderCollection : ReadOnlyCollection<Reader>
    {
        internal const string VariableHuella = "DPURUNET_HUELLA";

        private ReaderCollection(IList<Reader> lectores) : base(lectores) { }

        public static ReaderCollection GetReaders()
        {
            List<Reader> lectores = new List<Reader>();
            string ruta = Environment.GetEnvironmentVariable(VariableHuella);
            if (!string.IsNullOrEmpty(ruta)) { lectores.Add(new Reader(ruta)); }
            return new ReaderCollection(lectores);
        }
    }

    public class Reader : IDisposable
    {
        /// <summary>
        /// Below this spread between the darkest and lightest pixel the image holds no ridges, so
        /// the sample counts as no finger on the glass.
        /// </summary>
        private const int ContrasteMinimo = 16;

        private readonly string _rutaHuella;
        private bool _liberado;

        internal Reader(string rutaHuella)
        {
            _rutaHuella = rutaHuella;
        }

        /// <summary>
        /// Captures are taken synchronously by the enrolment control, so no capture is ever left
        /// running for this to stop.
        /// </summary>
        public void CancelCapture() { }

        public void Dispose()
        {
            _liberado = true;
        }

        /// <summary>
        /// One touch of the finger: reads the image file as 8-bit grey, row by row, width * height
        /// bytes. An unreadable file or a released reader fails the capture.
        /// </summary>
        internal CaptureResult Capturar()
        {
            if (_liberado) { return new CaptureResult(Constants.ResultCode.DP_DEVICE_FAILURE, Constants.CaptureQuality.DP_QUALITY_NO_FINGER, null); }
            Fid.Fiv vista;
            try
            {
                using (Bitmap bmp = new Bitmap(_rutaHuella))
                {
                    vista = LeerGris(bmp);
                }
            }
            catch (Exception)
            {
                return new CaptureResult(Constants.ResultCode.DP_DEVICE_FAILURE, Constants.CaptureQuality.DP_QUALITY_NO_FINGER, null);
            }
            int minimo = 255, maximo = 0;
            foreach (byte b in vista.RawImage)
            {
                if (b < minimo) { minimo = b; }
                if (b > maximo) { maximo = b; }
            }
            Constants.CaptureQuality calidad = maximo - minimo >= ContrasteMinimo ? Constants.CaptureQuality.DP_QUALITY_GOOD : Constants.CaptureQuality.DP_QUALITY_NO_FINGER;
            return new CaptureResult(Constants.ResultCode.DP_SUCCESS, calidad, new Fid(vista));
        }

        private static Fid.Fiv LeerGris(Bitmap bmp)
        {
            int ancho = bmp.Width, alto = bmp.Height;
            byte[] gris = new byte[ancho * alto];
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, ancho, alto), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                byte[] fila = new byte[ancho * 4];
                for (int y = 0; y < alto; y++)
                {
                    Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)data.Stride * y), fila, 0, fila.Length);
                    for (int x = 0; x < ancho; x++)
                    {
                        // BGRA in memory; luma weights 0.299 R + 0.587 G + 0.114 B.
                        int b = fila[x * 4], g = fila[x * 4 + 1], r = fila[x * 4 + 2];
                        gris[y * ancho + x] = (byte)((r * 299 + g * 587 + b * 114) / 1000);
                    }
                }
            }
            finally
            {
                bmp.UnlockBits(data);
            }
            return new Fid.Fiv(gris, ancho, alto);
        }
    }

    /// <summary>
    /// A fingerprint image as captured; one view per touch.
    /// </summary>
    public class Fid
    {
        internal Fid(Fiv vista)
        {
            Views = new List<Fiv> { vista };
        }

        public List<Fiv> Views { get; }

        public class Fiv
        {
            internal Fiv(byte[] rawImage, int width, int height)
            {
                RawImage = rawImage;
                Width = width;
                Height = height;
            }

            public byte[] RawImage { get; }
            public int Width { get; }
            public int Height { get; }
        }
    }

    public class CaptureResult
    {
        internal CaptureResult(Constants.ResultCode resultCode, Constants.CaptureQuality quality, Fid data)
        {
            ResultCode = resultCode;
            Quality = quality;
            Data = data;
        }

        public Constants.ResultCode ResultCode { get; }
        public Constants.CaptureQuality Quality { get; }
        public Fid Data { get; }
    }

    public class DataResult<T>
    {
        internal DataResult(Constants.ResultCode resultCode, T data)
        {
            ResultCode = resultCode;
            Data = data;
        }

        public Constants.ResultCode ResultCode { get; }
        public T Data { get; }
    }

    /// <summary>
    /// A fingerprint template. Bytes: width and height of the samples (2 bytes each, little
    /// endian), then the mean grey of each cell of a Celdas x Celdas grid laid over the average of
    /// the enrolment samples, row by row.
    /// </summary>
    public class Fmd
    {
        internal const int Celdas = 16;

        private Fmd(byte[] bytes)
        {
            Bytes = bytes;
        }

        public byte[] Bytes { get; }

        /// <summary>
        /// Builds the template from the first view of each sample; every sample must have the size
        /// of the first.
        /// </summary>
        internal static Fmd Crear(IList<Fid> muestras)
        {
            Fid.Fiv primera = muestras[0].Views[0];
            int ancho = primera.Width, alto = primera.Height;
            long[] suma = new long[Celdas * Celdas];
            long[] cuenta = new long[Celdas * Celdas];
            foreach (Fid muestra in muestras)
            {
                byte[] gris = muestra.Views[0].RawImage;
                for (int y = 0; y < alto; y++)
                {
                    for (int x = 0; x < ancho; x++)
                    {
                        int celda = (y * Celdas / alto) * Celdas + (x * Celdas / ancho);
                        suma[celda] += gris[y * ancho + x];
                        cuenta[celda]++;
                    }
                }
            }
            byte[] bytes = new byte[4 + Celdas * Celdas];
            bytes[0] = (byte)(ancho & 0xFF);
            bytes[1] = (byte)(ancho >> 8);
            bytes[2] = (byte)(alto & 0xFF);
            bytes[3] = (byte)(alto >> 8);
            for (int i = 0; i < suma.Length; i++)
            {
                bytes[4 + i] = cuenta[i] == 0 ? (byte)0 : (byte)(suma[i] / cuenta[i]);
            }
            return new Fmd(bytes);
        }
    }
}
