namespace Versatil
{
    /// <summary>
    /// Sale window of terminals whose VentanaVenta is "NORMAL". It rings up and charges like the
    /// touch window it extends (code box and keyboard, grid, totals, charge); under its own name
    /// the dialogs it opens with _Ventana = Name hand their answers to it.
    /// </summary>
    public class frmPV : frmPVTouch
    {
        /// <summary>
        /// Answers the calculators, the price scale dialog and the drawer-opening comments hand to a
        /// window named frmPV.
        /// </summary>
        public decimal _CalcCantidad { get; set; }
        public decimal _CalcPrecio { get; set; }
        public int _CalcIdMoneda { get; set; }
        public int _IdEscala { get; set; }
        public string _Escala { get; set; }
        public decimal _EscalaMargen { get; set; }
        public bool _AplicarATodaLaVenta { get; set; }
        public string _MotivoAperturaCajon { get; set; }

        public frmPV()
        {
            Name = "frmPV";
        }
    }
}
