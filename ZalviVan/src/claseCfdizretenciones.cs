/*
 * Holds the values of one tax entry: id, key, description, factor type, rate as text and as
 * decimal, base, amount and a combined text field. The constructor copies its nine arguments into
 * the properties one to one, with no checks or calculation.
 */
namespace ZalviVan
{

    public class claseCfdizretenciones
    {
        // Propiedades.
        // Propiedades públicas.
        public int IdImpuesto { get; set; }
        public string ClaveImpuesto { get; set; } = string.Empty;
        public string ImpuestoDescripcion { get; set; } = string.Empty;
        public string TipoFactor { get; set; } = string.Empty;
        public string Tasa { get; set; } = string.Empty;
        /// <summary>
        /// Set separately from the string Tasa; nothing here keeps the two consistent.
        /// </summary>
        public decimal TasaOCuota { get; set; }
        public decimal Basee { get; set; }
        public decimal Importe { get; set; }
        public string TasaFactorImpu { get; set; } = string.Empty;

        // Constructor con parámetros.
        public claseCfdizretenciones(int idimpuesto, string claveimpuesto, string impuestodescripcion, string tipofactor, string tasa, decimal tasaocuota, decimal basee, decimal importe, string tasafactorimpu)
        {
            IdImpuesto = idimpuesto;
            ClaveImpuesto = claveimpuesto;
            ImpuestoDescripcion = impuestodescripcion;
            TipoFactor = tipofactor;
            Tasa = tasa;
            TasaOCuota = tasaocuota;
            Basee = basee;
            // Importe is stored as passed, not computed from Basee and TasaOCuota.
            Importe = importe;
            TasaFactorImpu = tasafactorimpu;
        }
    }
}
