using System.Text.Json.Serialization;

namespace ZalviVan
{
    /// <summary>
    /// Representa la respuesta a una consulta de estado de transacción, incluidos los detalles y los metadatos de la respuesta.
    /// </summary>
    public class respStatusTXN 
    {
        /// <summary>
        /// Obtiene o establece información sobre la respuesta actual, incluido el identificador único asociado a la solicitud inicial.
        /// </summary>
        public Data data { get; set; }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="respStatusTXN"/>.
        /// </summary>
        /// <remarks>Esta instancia representa un objeto vacío para encapsular la respuesta del estado de la transacción. Es necesario completar las propiedades antes de usarlas.</remarks>
        public respStatusTXN() { }

        /// <summary>
        /// Representa los datos de una transacción, incluidos los identificadores e información de estado.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Obtiene o establece el identificador único de la transacción.
            /// </summary>
            public string TransID { get; set; }

            /// <summary>
            /// Obtiene o establece la cadena de fecha que representa la marca de tiempo asociada al objeto.
            /// </summary>
            public string Fecha { get; set; }

            /// <summary>
            /// Obtiene o establece el identificador del proveedor de servicios de telecomunicaciones.
            /// </summary>
            public string Carrier { get; set; }

            /// <summary>
            /// Obtiene o establece el número de teléfono asociado a esta instancia.
            /// </summary>
            public string Telefono { get; set; }

            /// <summary>
            /// Obtiene o establece el número de folio asociado a esta operación o registro.
            /// </summary>
            public string Folio { get; set; }

            /// <summary>
            /// Obtiene o establece el estado actual del objeto.
            /// </summary>
            public string Status { get; set; }

            /// <summary>
            /// Obtiene o establece el monto monetario asociado a la transacción o cuenta.
            /// </summary>
            public string Monto { get; set; }
            
            /// <summary>
            /// Obtiene o establece la cantidad o el importe del cargo aplicado a una cuenta o transacción.
            /// </summary>
            public string Cargo { get; set; }

            /// <summary>
            /// Obtiene o establece el monto del crédito o del depósito para la cuenta u operación actual.
            /// </summary>
            public string Abono { get; set; }

            /// <summary>
            /// Obtiene o establece el medio o canal mediante el cual se realiza la operación.
            /// </summary>
            public string Via { get; set; }

            /// <summary>
            /// Obtiene o establece la región asociada a la operación o al sujeto.
            /// </summary>
            public string Región { get; set; }

            /// <summary>
            /// Obtiene o establece el intervalo de tiempo de espera antes de que se agote el tiempo de espera de la operación. 
            /// </summary>
            public string Timeout { get; set; }

            /// <summary>
            /// Obtiene o establece la dirección IP utilizada como origen en las operaciones de red.
            /// </summary>
            public string IP { get; set; }

            /// <summary>
            /// Obtiene o establece el identificador numérico de la bolsa asociada.
            /// </summary>
            public string Bolsa { get; set; }

            /// <summary>
            /// Obtiene o establece el valor del saldo restante actual.
            /// </summary>
            [JsonPropertyName("Saldo Final")]
            public string SaldoFinal { get; set; }

            /// <summary>
            /// Obtiene o establece el valor de la comisión.
            /// </summary>
            public string Comision { get; set; }
        }
    }
}
