namespace ZalviVan
{
    /// <summary>
    /// Reply of the CFDI stamping web service as claseAssortedBase.ObtenerRespuestaProdigia reads
    /// it: the success flag of each kind of call (stamp, cancel, query), the service code and
    /// message, the remaining stamp balance, the cancellation status and the returned document.
    /// </summary>
    public class RespuestaProdigia
    {
        public bool TimbradoOk { get; set; }

        public bool StatusOk { get; set; }

        public bool ConsultaOk { get; set; }

        public string Codigo { get; set; } = string.Empty;

        public string Mensaje { get; set; } = string.Empty;

        public string Saldo { get; set; } = string.Empty;

        public string CodigoStatusCancelacion { get; set; } = string.Empty;

        /// <summary>
        /// The stamped CFDI or the cancellation receipt, decoded from base64.
        /// </summary>
        public string Xml { get; set; } = string.Empty;
    }
}
