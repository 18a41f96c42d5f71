// Plain stand-in for the QR code control library (Gma.QrCodeNet): a WinForms control whose Image is
// the QR symbol of its Text, drawn with ZXing.Net at the control's Size.
using System.Drawing;
using System.Windows.Forms;

namespace Gma.QrCodeNet.Encoding
{
    public enum ErrorCorrectionLevel { Q }
}

namespace Gma.QrCodeNet.Encoding.Windows.Forms
{
    public class QrCodeImgControl : Control
    {
        private Image image;

        /// <summary>
        /// Only Q can be chosen in this stub and the level set here is never read; the library's
        /// control encodes at whichever level is chosen.
        /// </summary>
        public ErrorCorrectionLevel ErrorCorrectLevel { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; image = null; }
        }

        public Image Image
        {
            get
            {
                if (image == null && !string.IsNullOrEmpty(Text))
                {
                    var writer = new ZXing.BarcodeWriter
                    {
                        Format = ZXing.BarcodeFormat.QR_CODE,
                        Options = new ZXing.QrCode.QrCodeEncodingOptions
                        {
                            ErrorCorrection = ZXing.QrCode.Internal.ErrorCorrectionLevel.Q,
                            Width = Width,
                            Height = Height,
                            Margin = 1,
                            CharacterSet = "UTF-8"
                        }
                    };
                    image = writer.Write(Text);
                }
                return image;
            }
        }

        protected override void OnSizeChanged(System.EventArgs e) { base.OnSizeChanged(e); image = null; }
    }
}
