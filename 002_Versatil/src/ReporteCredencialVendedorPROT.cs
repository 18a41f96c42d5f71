using System;

namespace Versatil
{
    /// <summary>
    /// Summary description for ReporteCredencialVendedor.
    /// </summary>
    public partial class ReporteCredencialVendedorPROT : Telerik.Reporting.Report
    {
        /// <summary>
        /// Used by the designer; the text boxes keep their placeholder values.
        /// </summary>
        public ReporteCredencialVendedorPROT()
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();
        }
        public ReporteCredencialVendedorPROT(int idvendedor)
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();
            ZalviVan.claseMireDor ao = new ZalviVan.claseMireDor(1);
            // The header shows the branch taken from ao.IdSucursal, not a branch looked up from
            // the employee.
            ZalviVan.claseSucursalesaLocal cs=new ZalviVan.claseSucursalesaLocal(ao.IdSucursal);
            htmlNombre_Empresa.Value = cs.NombreComercial;
            htmlRFC.Value = "RFC: " + cs.RFC;
            htmlTelefonoEmpresa.Value = "Teléfonos: " + cs.Telefonos;
            ZalviVan.claseEmpleadosLocal em = new ZalviVan.claseEmpleadosLocal(idvendedor);
            htmlEmpleado.Value = em.Nombre;
            try
            {
                // Any exception while setting the photo is swallowed, so the card still prints
                // with an empty photo box and the remaining fields are filled.
                this.pbFoto.Value = em.Foto;
            }
            catch (Exception)
            {

            }
            htmlPuesto.Value = "Puesto: " + em.Puesto;
            htmlDomicilio.Value = "Dom: " + em.Direccion;
            htmlTelefono.Value = "Tel: " + em.Telefono;
            // ToShortDateString follows the current thread culture, so the date format depends on
            // the machine.
            htmlVigencia.Value = "Vigencia: " + em.FechaVigencia.ToShortDateString();

        }
    }
}
