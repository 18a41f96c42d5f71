namespace ZalviVan
{
    /// <summary>
    /// Representa la respuesta estándar de un servicio con indicador de éxito y un mensaje asociado.
    /// </summary>
    /// <remarks>Esta clase se utiliza, por ejemplo, para devolver respuestas desde servicios web o APIs, de modo que el consumidor pueda determinar si la operación se realizó correctamente y, si ocurrió algún error, conocer su detalle. La propiedad message permite transmitir información adicional, como mensajes de error o de confirmación, lo cual facilita la gestión de resultados en la capa de presentación.</remarks>
    public class respMaster 
    {
        /// <summary>
        /// Obtiene o establece un valor que indica si la operación se completó correctamente.
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// Obtiene o establece el mensaje asociado al objeto actual.
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="respMaster"/>.
        /// </summary>
        public respMaster()
        {
        }
    }
}
