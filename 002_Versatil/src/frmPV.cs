namespace Versatil
{
    /// <summary>
    /// Sale window of terminals whose VentanaVenta is "NORMAL". It rings up and charges like the
    /// touch window it extends (code box and keyboard, grid, totals, charge); under its own name
    /// the dialogs it opens with _Ventana = Name hand their answers to it.
    /// </summary>
    public class frmPV : frmPVTouch
    {
        public frmPV()
        {
            Name = "frmPV";
        }
    }
}
