using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Clase que maneja las copias de impresión de las sucursales
    /// </summary>
    public class claseSucursalesImpresoras
    {
        // Instanciar clases
        private claseSucursalesImpresorasNube ClassSucImpre = new claseSucursalesImpresorasNube();
        /// <summary>
        /// Every call below checks claseTemporal.NubeAmazon at the time it runs: true sends the
        /// call to the MySQL class, and false sends it to the SQL Server class.
        /// </summary>
        private claseSucursalesImpresorasNubeMy ClassSucImpreMy = new claseSucursalesImpresorasNubeMy();

        /// <summary>
        /// Función que inserta un registro de la clase
        /// </summary>
        public bool InsertImpresora(long consecutivo, int IdSucursal, int CopiasNormalT1, int CopiasCreditoT1, int CopiasApartadoT1, int CopiasDomicilioT1,
            int CopiasNormalT2, int CopiasCreditoT2, int CopiasApartadoT2, int CopiasDomicilioT2, int CopiasNormalT3,
            int CopiasCreditoT3, int CopiasApartadoT3, int CopiasDomicilioT3, int CopiasTicketCancelado, int CopiasAboCre,
            int CopiasAboApa, int CopiasAboDom, int CopiasCorEntrada, int CopiasCorRetLibre, int CopiasCorRetBoveda,
            int CopiasCorPagoProv, int CopiasCorValeEmple, int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado,
            int CopiasDocDomicilio)
        {
            // Declarar variables
            bool Resultado = false;

            // Validar si es amazon
            if (claseTemporal.NubeAmazon == true)
            {
                // Ejecutar el insert con mysql
                Resultado = ClassSucImpreMy.InsertImpresora(consecutivo, IdSucursal, CopiasNormalT1, CopiasCreditoT1, CopiasApartadoT1,
                    CopiasDomicilioT1, CopiasNormalT2, CopiasCreditoT2, CopiasApartadoT2, CopiasDomicilioT2, CopiasNormalT3, CopiasCreditoT3,
                    CopiasApartadoT3, CopiasDomicilioT3, CopiasTicketCancelado, CopiasAboCre,
            CopiasAboApa, CopiasAboDom, CopiasCorEntrada, CopiasCorRetLibre, CopiasCorRetBoveda,
            CopiasCorPagoProv, CopiasCorValeEmple, CopiasDocNormal, CopiasDocCredito, CopiasDocApartado,
            CopiasDocDomicilio);
            }
            else
            {
                // Ejecutar el insert con ms
                Resultado = ClassSucImpre.InsertImpresora(consecutivo, IdSucursal, CopiasNormalT1, CopiasCreditoT1, CopiasApartadoT1,
                    CopiasDomicilioT1, CopiasNormalT2, CopiasCreditoT2, CopiasApartadoT2, CopiasDomicilioT2, CopiasNormalT3, CopiasCreditoT3,
                    CopiasApartadoT3, CopiasDomicilioT3, CopiasTicketCancelado, CopiasAboCre,
            CopiasAboApa, CopiasAboDom, CopiasCorEntrada, CopiasCorRetLibre, CopiasCorRetBoveda,
            CopiasCorPagoProv, CopiasCorValeEmple, CopiasDocNormal, CopiasDocCredito, CopiasDocApartado,
            CopiasDocDomicilio);
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Función que actualiza un registro de la clase
        /// </summary>
        public bool UpdateImpresora(long consecutivo, int IdSucursal, int CopiasNormalT1, int CopiasCreditoT1, int CopiasApartadoT1, int CopiasDomicilioT1,
            int CopiasNormalT2, int CopiasCreditoT2, int CopiasApartadoT2, int CopiasDomicilioT2, int CopiasNormalT3,
            int CopiasCreditoT3, int CopiasApartadoT3, int CopiasDomicilioT3, int CopiasTicketCancelado, int CopiasAboCre,
            int CopiasAboApa, int CopiasAboDom, int CopiasCorEntrada, int CopiasCorRetLibre, int CopiasCorRetBoveda,
            int CopiasCorPagoProv, int CopiasCorValeEmple, int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado,
            int CopiasDocDomicilio)
        {
            // Declarar variables
            bool Resultado = false;

            // Validar si es amazon
            if (claseTemporal.NubeAmazon == true)
            {
                // Ejecutar el update con mysql
                Resultado = ClassSucImpreMy.UpdateImpresora(consecutivo, IdSucursal, CopiasNormalT1, CopiasCreditoT1, CopiasApartadoT1,
                    CopiasDomicilioT1, CopiasNormalT2, CopiasCreditoT2, CopiasApartadoT2, CopiasDomicilioT2, CopiasNormalT3, CopiasCreditoT3,
                    CopiasApartadoT3, CopiasDomicilioT3, CopiasTicketCancelado, CopiasAboCre,
            CopiasAboApa, CopiasAboDom, CopiasCorEntrada, CopiasCorRetLibre, CopiasCorRetBoveda,
            CopiasCorPagoProv, CopiasCorValeEmple, CopiasDocNormal, CopiasDocCredito, CopiasDocApartado,
            CopiasDocDomicilio);
            }
            else
            {
                // Ejecutar el update con ms
                Resultado = ClassSucImpre.UpdateImpresora(consecutivo, IdSucursal, CopiasNormalT1, CopiasCreditoT1, CopiasApartadoT1,
                    CopiasDomicilioT1, CopiasNormalT2, CopiasCreditoT2, CopiasApartadoT2, CopiasDomicilioT2, CopiasNormalT3, CopiasCreditoT3,
                    CopiasApartadoT3, CopiasDomicilioT3, CopiasTicketCancelado, CopiasAboCre,
            CopiasAboApa, CopiasAboDom, CopiasCorEntrada, CopiasCorRetLibre, CopiasCorRetBoveda,
            CopiasCorPagoProv, CopiasCorValeEmple, CopiasDocNormal, CopiasDocCredito, CopiasDocApartado,
            CopiasDocDomicilio);
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Función para eliminar un registro de la tabla
        /// sucursalesimpresoras
        /// </summary>
        public bool DeleteImpresora(int IdSucursal)
        {
            // Declarar variables
            bool Resultado = false;

            // Validar si es amazon
            if (claseTemporal.NubeAmazon == true)
            {
                // Ejecutar el delete con mysql
                Resultado = ClassSucImpreMy.DeleteImpresora(IdSucursal);
            }
            else
            {
                // Ejecutar el delete con ms
                Resultado = ClassSucImpre.DeleteImpresora(IdSucursal);
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Función para crear un nuevo consecutivo
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // Declarar variables
            long Resultado = 0;

            // Validar si es mysql
            if (claseTemporal.NubeAmazon == true)
            {
                // Obtener el consecutivo en nube my
                Resultado = ClassSucImpreMy.SiguienteConsecutivo();
            }
            else
            {
                // Obtener el consecutivo en nube ms
                Resultado = ClassSucImpre.SiguienteConsecutivo();
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Función que obtiene la forma en la tabla del consecutivo
        /// </summary>
        public string SiguienteConsecutivo(string nombrevar)
        {
            // Declarar variables
            string Resultado = string.Empty;

            // Validar si es mysql
            if (claseTemporal.NubeAmazon == true)
            {
                // Obtener la instrucción en nube my
                Resultado = ClassSucImpreMy.SiguienteConsecutivo(nombrevar);
            }
            else
            {
                // Obtener la instrucción en nube ms
                Resultado = ClassSucImpre.SiguienteConsecutivo(nombrevar);
            }

            // Devolver resultado
            return Resultado;
        }

        /// <summary>
        /// Función que lee la tabla generada desde local en modo protegido
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Declarar variables
            DataTable Tabla = new DataTable();

            // Validar si es MySQL
            if (claseTemporal.NubeAmazon == true)
            {
                // Leer la tabla de mysql
                Tabla = ClassSucImpreMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                // Leer la tabla de MS
                Tabla = ClassSucImpre.LeerModoProtegido(Consecutivo);
            }

            // Devolver resultado
            return Tabla;
        }
    }
}
