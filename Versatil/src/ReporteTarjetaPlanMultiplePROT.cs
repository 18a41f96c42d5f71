/*
 * Fills a landscape, letter-size registration card whose layout, labels and fixed accident
 * instructions come from InitializeComponent. The data-taking constructor writes the bound text
 * boxes in three stages. Branch name, address, RFC and phones come from claseSucursalesaLocal,
 * built with the IdSucursal of a claseMireDor instance. Contract and vehicle fields come from the
 * first row of the given table. The row's client key is turned into a client id, then into that
 * client's favorite address id, and a fresh claseClientesDireccionesLocal built from that id
 * supplies the domicile.
 */
using System;
using System.Drawing.Printing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Summary description for ReporteTarjetaPlanMultiple.
    /// </summary>
    public partial class ReporteTarjetaPlanMultiplePROT : Telerik.Reporting.Report
    {
        /// <summary>
        /// Leaves every bound box at its designer value: empty text, plus the sample company name.
        /// </summary>
        public ReporteTarjetaPlanMultiplePROT()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// The table needs at least one row. Only Rows[0] is read, so any further rows never reach
        /// the card.
        /// </summary>
        public ReporteTarjetaPlanMultiplePROT(System.Data.DataTable dtTarjeta)
        {
            // Este código se requiere para el soporte del Diseñador de reporte de Telerik
            InitializeComponent();

            // Declarar clases jalmenia
            claseMireDor Ambiente = new claseMireDor(1);
            claseSucursalesaLocal clsSucursalesL = new claseSucursalesaLocal(Ambiente.IdSucursal);
            claseClientesDireccionesLocal clsClientesDireccionesL = new claseClientesDireccionesLocal();
            claseClientesaLocal clsClientes = new claseClientesaLocal();

            // Se leen los datos de la empresa
            htmlNombreEmpresa.Value = clsSucursalesL.NombreComercial;

            string calleEmpresa = clsSucursalesL.CalleExpedicion;
            string numeroExtEmpresa = clsSucursalesL.NumExtExpedicion;
            string numeroIntEmpresa = clsSucursalesL.NumIntExpedicion;
            string colonia = clsSucursalesL.ColoniaExpedicion;
            string municipio = clsSucursalesL.MunicipioExpedicion;
            string estado = clsSucursalesL.EstadoExpedicion;

            // The parts are joined with fixed separators, so an empty interior number leaves two
            // spaces side by side instead of being dropped.
            htmlDireccionEmpresa.Value = calleEmpresa + " " + numeroExtEmpresa + " " + numeroIntEmpresa + " " + colonia + ", " + municipio + " " + estado;
            htmlRFCEmpresa.Value = "RFC: " + clsSucursalesL.RFC;
            htmlTelefonoEmpresa.Value = "Teléfonos: " + clsSucursalesL.Telefonos;
            // Uses the same phone text as the header line, but without the "Teléfonos: " prefix,
            // since it sits in the instructions after "Llámenos inmediatamente a los Tels.".
            htmlTelefonosLlamar.Value = clsSucursalesL.Telefonos;

            // Se leen y asignan los datos del contrato
            htmlNumeroContrato.Value = dtTarjeta.Rows[0]["con_contrato"].ToString();
            // Both dates are shown in the current culture's short date pattern, so any time part
            // is dropped.
            htmlInicio.Value = Convert.ToDateTime(dtTarjeta.Rows[0]["con_fechadesde"]).ToShortDateString();
            htmlVencimiento.Value = Convert.ToDateTime(dtTarjeta.Rows[0]["con_fechahasta"]).ToShortDateString();
            htmlNombreCliente.Value = dtTarjeta.Rows[0]["con_nombrecliente"].ToString();

            // Obtener id del cliente seleccionado
            string clienteSeleccionado = dtTarjeta.Rows[0]["con_clavecliente"].ToString();
            // The client id is only a step toward the favorite address id read on the next call.
            int idCliente = clsClientes.LeerClienteIdPorNumero(clienteSeleccionado);
            // Se lee el id  de la dirección principal
            int idDireccion = clsClientesDireccionesL.LeerIdFavorita(idCliente);
            // Leer datos de la dirección
            clsClientesDireccionesL = new claseClientesDireccionesLocal(idDireccion);

            // These variables, first used for the branch, are reused for the client's address;
            // htmlDireccionEmpresa already holds its value, so it is unaffected.
            calleEmpresa = clsClientesDireccionesL.Calle;
            numeroExtEmpresa = clsClientesDireccionesL.Numext;
            numeroIntEmpresa = clsClientesDireccionesL.Numint;
            colonia = clsClientesDireccionesL.Colonia;

            // Unlike the branch address, municipio and estado are not appended here.
            htmlDomicilio.Value = calleEmpresa + " " + numeroExtEmpresa + " " + numeroIntEmpresa + " " + colonia;
            htmlMarca.Value = dtTarjeta.Rows[0]["con_marca"].ToString();
            htmlModelo.Value = dtTarjeta.Rows[0]["con_modelo"].ToString();
            htmlColor.Value = dtTarjeta.Rows[0]["con_color"].ToString();
            htmlPlacas.Value = dtTarjeta.Rows[0]["con_placas"].ToString();
            htmlMotor.Value = dtTarjeta.Rows[0]["con_motor"].ToString();

            // con_tipoa through con_tipod are checked in order, and the first one not equal to
            // "Seleccionar" wins. For example, con_tipoa "Seleccionar" and con_tipob "Sedán" give
            // "Sedán". If all four hold "Seleccionar", the value stays empty.
            string Tipo = string.Empty;
            // Se toma el primer tipo seleccionado en el contrato
            if (dtTarjeta.Rows[0]["con_tipoa"].ToString() != "Seleccionar")
            {
                Tipo = dtTarjeta.Rows[0]["con_tipoa"].ToString();
            }
            else if (dtTarjeta.Rows[0]["con_tipob"].ToString() != "Seleccionar")
            {
                Tipo = dtTarjeta.Rows[0]["con_tipob"].ToString();
            }
            else if (dtTarjeta.Rows[0]["con_tipoc"].ToString() != "Seleccionar")
            {
                Tipo = dtTarjeta.Rows[0]["con_tipoc"].ToString();
            }
            else if (dtTarjeta.Rows[0]["con_tipod"].ToString() != "Seleccionar")
            {
                Tipo = dtTarjeta.Rows[0]["con_tipod"].ToString();
            }
            htmlTipo.Value = Tipo;
        }
    }
}
