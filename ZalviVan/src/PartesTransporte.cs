/*
 * Wraps one ParteTransporte string, which is null until assigned under disabled nullable checks.
 */
#nullable disable

namespace ZalviVan
{
    public class PartesTransporte
    {
        public string ParteTransporte { get; set; }
    }
}
