/*
 * Adds to the partial form class a private delegate type for methods taking one string and
 * returning nothing.
 */
using System.IO.Ports;
using System.Windows.Forms;
using ZalviVan;
using ZXing;
using ZXing.QrCode;

namespace Versatil
{
    public partial class frmPVRest1Comandero : System.Windows.Forms.Form
    {
        /// <summary>
        /// Being private, only code inside this form class can name this delegate type.
        /// </summary>
        private delegate void SetTextCallback(string peso);
    }
}
