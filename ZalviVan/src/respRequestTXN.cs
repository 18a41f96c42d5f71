namespace ZalviVan
{
    /// <summary>
    /// Representa la respuesta de una solicitud de transacción que contiene el identificador de la transacción.
    /// </summary>
    /// <remarks>La propiedad <see cref="data"/> contiene información específica sobre la transacción solicitada.</remarks>
    public class respRequestTXN 
    {
        /// <summary>
        /// Representa la información de respuesta de datos, incluido el identificador de transacción asociado a la solicitud.
        /// </summary>
        public Data data { get; set; }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="respRequestTXN"/>.
        /// </summary>
        public respRequestTXN()
        {
        }

        /// <summary>
        /// Representa una unidad de datos que contiene un identificador único de transacción.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Representa el identificador único de una transacción.
            /// </summary>
            public string transID { get; set; }

            /// <summary>
            /// Inicializa una nueva instancia de la clase <see cref="Data"/>.
            /// </summary>
            public Data() { }
        }
    }
}
