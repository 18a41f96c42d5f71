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
            // The header shows the branch taken from ao.IdSucursal.
            ZalviVan.claseSucursalesaLocal cs=new ZalviVan.claseSucursalesaLocal(ao.IdSucursal);
            htmlNombre_Empresa.Value = cs.NombreComercial;
            htmlRFC.Value = "RFC: " + cs.RFC;
            htmlTelefonoEmpresa.Value = "Teléfonos: " + cs.Telefonos;
            // idvendedor is the vendor's key (ven_clave) of protvendedores.
            System.Data.DataRow em = new ZalviVan.claseProteccionDeAutomoviles().LeerVendedor(idvendedor).Rows[0];
            htmlEmpleado.Value = em["ven_nombre"].ToString();
            try
            {
                // Any exception while setting the photo is swallowed, so the card still prints
                // with an empty photo box and the remaining fields are filled.
                this.pbFoto.Value = System.Drawing.Image.FromFile(em["ven_foto"].ToString());
            }
            catch (Exception)
            {

            }
            htmlPuesto.Value = "Puesto: " + em["ven_puesto"];
            htmlDomicilio.Value = "Dom: " + em["ven_direccion"];
            htmlTelefono.Value = "Tel: " + em["ven_telefono"];
            // ToShortDateString follows the current thread culture, so the date format depends on
            // the machine.
            htmlVigencia.Value = "Vigencia: " + Convert.ToDateTime(em["ven_fechavigencia"]).ToShortDateString();

        }
    }
}
