/*
 * Adds to the partial form a private delegate type for void methods taking one string.
 */
using System;
using System.Windows.Forms;

using DPUruNet;


using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCompra : Form
    {
        /// <summary>
        /// Only code inside frmEditarCompra can use this type.
        /// </summary>
        private delegate void SetTextCallback(String peso);
    }
}
