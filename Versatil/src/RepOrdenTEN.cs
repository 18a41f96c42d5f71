/*
 * Fills a workshop order or quote report once, in the constructor, and reads nothing again at
 * render time. The header comes from the branch whose id claseMireDor(1) supplies, plus the
 * client's phones and favourite address. The first row of dtOrden fills the order boxes. dtDetalle
 * is bound as the data source for the detail lines.
 */
using System;
using System.Data;

namespace Versatil
{
    /// <summary>
    /// Orden de trabajo o presupuesto del taller (impresa desde la orden y por correo): datos de
    /// la sucursal, del cliente (con su direccion favorita), del vehiculo, el trabajo autorizado,
    /// los renglones del detalle con sus marcas de trabajo extra, mano de obra, pintura y
    /// repuesto, y los totales.
    /// </summary>
    public partial class RepOrdenTEN : Telerik.Reporting.Report
    {
        public RepOrdenTEN(int IdCliente, DataTable dtOrden, DataTable dtDetalle)
        {
            // Must run before any box below is assigned, since it creates the controls these lines
            // write to.
            InitializeComponent();

            ZalviVan.claseMireDor cMireDor = new ZalviVan.claseMireDor(1);
            ZalviVan.claseSucursalesaLocal cSucursal = new ZalviVan.claseSucursalesaLocal(cMireDor.IdSucursal);
            // Any failure reading or assigning the logo is swallowed, so the report still prints
            // without it.
            try
            {
                pbLogotipo.Value = cSucursal.Logotipo;
            }
            catch (Exception) { }
            // Plain concatenation, so an empty address part leaves a doubled space rather than
            // being skipped.
            htmlEmpresa.Value = "<b>" + cSucursal.NombreComercial + "</b><br/>" + cSucursal.CalleExpedicion + " " + cSucursal.NumExtExpedicion + " "
                + cSucursal.ColoniaExpedicion + "<br/>" + cSucursal.MunicipioExpedicion + ", " + cSucursal.EstadoExpedicion + "<br/>" + cSucursal.Telefonos;

            ZalviVan.claseClientesaLocal cCliente = new ZalviVan.claseClientesaLocal(IdCliente);
            ZalviVan.claseClientesDireccionesLocal cDir = new ZalviVan.claseClientesDireccionesLocal();
            // The first instance exists only to call LeerIdFavorita; the address is then loaded
            // again by the id it returns.
            cDir = new ZalviVan.claseClientesDireccionesLocal(cDir.LeerIdFavorita(IdCliente));
            htmlDireccion.Value = cDir.Calle + " " + cDir.Numext + " " + cDir.Numint + " " + cDir.Colonia + " " + cDir.Municipio + " " + cDir.Estado;
            htmlTelefono.Value = cCliente.Telefono + " " + cCliente.Celular;

            // With a null or empty dtOrden the order boxes keep their designer values; only row 0
            // is ever read.
            if (dtOrden != null && dtOrden.Rows.Count > 0)
            {
                DataRow r = dtOrden.Rows[0];
                // True picks the work-order title and false the quote title; a DBNull value makes
                // Convert throw.
                htmlTitulo.Value = Convert.ToBoolean(r["ord_ordenpresupuesto"]) ? "<b>ORDEN DE TRABAJO</b>" : "<b>PRESUPUESTO</b>";
                // Series and id joined by a space, e.g. series A and id 125 give "A 125".
                htmlNumero.Value = r["ord_seriedeorden"].ToString() + " " + r["ord_id"].ToString();
                htmlRecibido.Value = Convert.ToDateTime(r["ord_recibido"]).ToShortDateString();
                htmlNombre.Value = r["ord_nombrecliente"].ToString();
                htmlSucursal.Value = r["ord_sucursalcliente"].ToString();
                htmlMarca.Value = r["ord_marca"].ToString();
                htmlModelo.Value = r["ord_modelo"].ToString();
                htmlColor.Value = r["ord_color"].ToString();
                htmlPlacas.Value = r["ord_placas"].ToString();
                htmlSerie.Value = r["ord_numeroserie"].ToString();
                htmlTipo.Value = r["ord_tipo"].ToString();
                htmlKilometraje.Value = r["ord_kilometraje"].ToString();
                htmlTrabajoAutorizado.Value = r["ord_trabajoautorizado"].ToString();
                // The format uses the current culture's separators, e.g. 1234.5 shows as "$
                // 1,234.50" and 0 as "$ 0.00".
                htmlSubtotal.Value = Convert.ToDecimal(r["ord_subtotal"]).ToString("$ ###,##0.00");
                htmlIva.Value = Convert.ToDecimal(r["ord_iva"]).ToString("$ ###,##0.00");
                htmlTotal.Value = Convert.ToDecimal(r["ord_total"]).ToString("$ ###,##0.00");
                htmlTotalLetra.Value = r["ord_totalletra"].ToString();
            }
            // The detail is bound even when dtOrden gave no header.
            objectDataSource1.DataSource = dtDetalle;
        }
    }
}
