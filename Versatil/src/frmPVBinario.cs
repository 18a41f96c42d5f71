namespace Versatil
{
    /// <summary>
    /// Sale window of terminals whose VentanaVenta is "EXISTENCIA BINARIA". It rings up and charges
    /// like the touch window it extends; under its own name the dialogs it opens with
    /// _Ventana = Name hand their answers to it.
    /// </summary>
    public class frmPVBinario : frmPVTouch
    {
        public frmPVBinario()
        {
            Name = "frmPVBinario";
        }
    }
}
