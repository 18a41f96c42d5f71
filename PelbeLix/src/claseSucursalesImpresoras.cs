/*
 * Routes printer settings for each sucursal to one of two back ends picked by a static flag on
 * claseTemporal: claseSucursalesImpresorasNubeMy when it is true, claseSucursalesImpresorasNube
 * when it is false. Each method makes one call to the chosen object and returns that result as is,
 * so both back ends need matching signatures. The flag is read on every call, so a change to it
 * applies from the next call on.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseSucursalesImpresoras
    {
        /// <summary>
        /// Both back ends are built with every instance, but each call uses only one of them.
        /// </summary>
        claseSucursalesImpresorasNube ClassSucImpre = new claseSucursalesImpresorasNube();
        claseSucursalesImpresorasNubeMy ClassSucImpreMy = new claseSucursalesImpresorasNubeMy();

        public claseSucursalesImpresoras()
        {
        }

        /// <summary>
        /// Forwards all 27 arguments in declaration order. The counts are all int, so a swapped
        /// pair still compiles and sends counts to the wrong columns; the order must match both
        /// back ends. The bool returned is the back end's own result.
        /// </summary>
        public bool InsertImpresora(long consecutivo, int IdSucursal, int CopiasNormalT1, int CopiasCreditoT1, int CopiasApartadoT1, int CopiasDomicilioT1, 
            int CopiasNormalT2, int CopiasCreditoT2, int CopiasApartadoT2, int CopiasDomicilioT2, int CopiasNormalT3, int CopiasCreditoT3, int CopiasApartadoT3, 
            int CopiasDomicilioT3, int CopiasTicketCancelado, int CopiasAboCre, int CopiasAboApa, int CopiasAboDom, 
            int CopiasCorEntrada, int CopiasCorRetLibre, int CopiasCorRetBoveda, int CopiasCorPagoProv, int CopiasCorValeEmple,
            int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado, int CopiasDocDomicilio)
        {
            bool Datos = false;
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucImpreMy.InsertImpresora(consecutivo, IdSucursal, CopiasNormalT1, CopiasCreditoT1, CopiasApartadoT1, CopiasDomicilioT1,
                CopiasNormalT2, CopiasCreditoT2, CopiasApartadoT2, CopiasDomicilioT2, CopiasNormalT3, CopiasCreditoT3, CopiasApartadoT3,
            CopiasDomicilioT3, CopiasTicketCancelado, CopiasAboCre, CopiasAboApa, CopiasAboDom, CopiasCorEntrada, CopiasCorRetLibre, CopiasCorRetBoveda, CopiasCorPagoProv, CopiasCorValeEmple,
            CopiasDocNormal, CopiasDocCredito, CopiasDocApartado, CopiasDocDomicilio);
            }
            else
            {
                Datos = ClassSucImpre.InsertImpresora(consecutivo, IdSucursal, CopiasNormalT1, CopiasCreditoT1, CopiasApartadoT1, CopiasDomicilioT1,
                CopiasNormalT2, CopiasCreditoT2, CopiasApartadoT2, CopiasDomicilioT2, CopiasNormalT3, CopiasCreditoT3, CopiasApartadoT3,
            CopiasDomicilioT3, CopiasTicketCancelado, CopiasAboCre, CopiasAboApa, CopiasAboDom, CopiasCorEntrada, CopiasCorRetLibre, CopiasCorRetBoveda, CopiasCorPagoProv, CopiasCorValeEmple,
            CopiasDocNormal, CopiasDocCredito, CopiasDocApartado, CopiasDocDomicilio);
            }
            return Datos;
        }

        /// <summary>
        /// Returns the back end's SET text for nombrevar; nothing runs here.
        /// </summary>
        public string SiguienteConsecutivo(string nombrevar)
        {
            string Datos = string.Empty;
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucImpreMy.SiguienteConsecutivo(nombrevar);
            }
            else
            {
                Datos = ClassSucImpre.SiguienteConsecutivo(nombrevar);
            }
            return Datos;
        }

        /// <summary>
        /// The empty table made first is replaced on both branches by the back end's table.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable Datos = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                Datos = ClassSucImpreMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                Datos = ClassSucImpre.LeerModoProtegido(Consecutivo);
            }
            return Datos;
        }
    }
}
