/*
 * Fills the workshop quotation report with data. The parameterized constructor loads the
 * quotation, its line items and its tax rows when Nube is true. It then reads branch, currency,
 * client, address and vehicle data and writes the results into the text boxes created in
 * InitializeComponent. Line items are copied into a new DataTable of string columns named cotd_*,
 * which the designer's calculated fields rename to Cantidad, Codigo, Precio and so on. Assigning
 * that table to objectDataSource1 feeds table1. InitializeComponent must run first in both
 * constructors, because every later step writes to fields it creates.
 */
using System;
using System.Data;
using System.Globalization;

using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Summary description for ReporteCotizacionTaller.
    /// </summary>
    public partial class ReporteCotizacionTaller : Telerik.Reporting.Report
    {
        /// <summary>
        /// Builds only the layout, so every data box keeps its empty designer value and the item
        /// table has no data source.
        /// </summary>
        public ReporteCotizacionTaller()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();            
        }

        /// <summary>
        /// When Nube is false, the quotation branch is skipped and every local keeps its default:
        /// idcliente is 0, the date is the default DateTime, and t_partidas and t_ivas are
        /// column-less empty tables. The report then renders with empty client, totals and item
        /// rows.
        /// </summary>
        public ReporteCotizacionTaller(int idcotizacion, int idsucursal, Boolean Nube)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            claseSucursalesaLocal datosempresa = new ZalviVan.claseSucursalesaLocal(idsucursal);
            claseAmbCotLocal ambientecot = new ZalviVan.claseAmbCotLocal(idsucursal);
            claseCotizaciones cotiza = new ZalviVan.claseCotizaciones();
            claseClientesaLocal cte = new ZalviVan.claseClientesaLocal();
            claseClientesDireccionesLocal cir = new ZalviVan.claseClientesDireccionesLocal();
            claseClientesCorreosLocal co = new ZalviVan.claseClientesCorreosLocal();
            claseArticulosaLocal art = new ZalviVan.claseArticulosaLocal();
            claseTallerVehiculosLocal tvh = new ZalviVan.claseTallerVehiculosLocal();
            claseMonedasLocal moneda = new ZalviVan.claseMonedasLocal();
            claseMonedasLocal monedados = new ZalviVan.claseMonedasLocal();

            claseAssortedBase ab = new ZalviVan.claseAssortedBase();

            DataTable t_partidas = new DataTable();
            DataTable t_ivas = new DataTable();
            // The es-mx culture is used only to parse values with Convert.ToDecimal. The ToString
            // calls below use the current thread culture for separators and month names.
            CultureInfo cult = CultureInfo.CreateSpecificCulture("es-mx");

            int idcliente = 0, iddireccion = 0, idmoneda = 0, idvehiculo = 0;
            DateTime fecha = new DateTime();
            string nombrecliente = string.Empty, nombreempleado = string.Empty, telefono = string.Empty, correo = string.Empty;
            string firma = string.Empty, kms = string.Empty, garantia = string.Empty, fingarantia = string.Empty, subtotal_letras = string.Empty, subtotal_numeros = string.Empty;
            string total_letras = string.Empty, total_numeros = string.Empty;
            bool coniva = false, desglosariva = false;

            if (Nube)
            {
                cotiza = new ZalviVan.claseCotizaciones(idcotizacion, idsucursal);
                t_partidas = cotiza.LeerCotizacionDetalle(idcotizacion, idsucursal);
                t_ivas = cotiza.LeerIvasImpuestos(idcotizacion, idsucursal);

                idcliente = cotiza.Idcliente;
                iddireccion = cotiza.Iddireccion;
                idmoneda = cotiza.Idmoneda;
                // The branch id is replaced by the quotation's own branch, so later article
                // lookups use it. datosempresa and ambientecot were already built with the id
                // passed in.
                idsucursal = cotiza.Idsucursal;
                idvehiculo = cotiza.Idvehiculo;
                fecha = cotiza.Fecha;
                nombrecliente = cotiza.Nombrecliente;
                nombreempleado = cotiza.Nombreempleado;
                telefono = cotiza.Telefono;
                correo = cotiza.Correo;
                firma = cotiza.Firma;
                kms = cotiza.Kms;
                garantia = cotiza.Garantia;
                fingarantia = cotiza.Fingarantia;
                // Despite the names, the *_letras strings hold the formatted amount, for example
                // 1234.5 → "$ 1,234.50" under a comma-grouping culture. The *_numeros strings keep
                // the unformatted value for the words conversion.
                subtotal_letras = cotiza.Subtotal.ToString("$ ###,##0.00");
                subtotal_numeros = cotiza.Subtotal.ToString();
                total_letras = cotiza.Total.ToString("$ ###,##0.00");
                total_numeros = cotiza.Total.ToString();
                coniva = cotiza.Coniva;
                desglosariva = cotiza.Desglosariva;
                

            }
            // The currency-one and currency-two records are resolved here. The label and symbol
            // default to currency one and switch to currency two only when the quotation's
            // idmoneda equals its id.
            int _monedaidlocal = moneda.LeerMonedaUnoId();
            moneda = new ZalviVan.claseMonedasLocal(_monedaidlocal);
            int _monedadoslocal = monedados.LeerMonedaDosId();
            monedados = new ZalviVan.claseMonedasLocal(_monedadoslocal);

            // If assigning the logo throws, the exception is swallowed and the report renders
            // without an image.
            try
            {
                pictureBox1.Value = datosempresa.Logotipo;
            }
            catch (Exception)
            {


            }
            txtNombreEmpresa.Value = datosempresa.NombreComercial;
            txtRazonSocial.Value = datosempresa.RazonSocial;
            txtRFCEmpresa.Value = datosempresa.RFC;
            txtTelefono.Value = datosempresa.Telefonos;
            txtEmail.Value = "email: " + datosempresa.Email;

            int _idfavorito = co.LeerCorreoFavorito(idcliente);
            co = new claseClientesCorreosLocal(_idfavorito);
            string dir = co.Correo;
            string _monedalabel = moneda.Descripcion;
            string _monedasimbolo = moneda.Simbolo;
            if (idmoneda == monedados.IdMoneda)
            {
                _monedalabel = monedados.Descripcion;
                _monedasimbolo = monedados.Simbolo;
            }
            htmlTotalLabel.Value = "TOTAL " + _monedasimbolo;
            // For example, folio 12345 → "12,345" under a comma-grouping culture.
            htmlFolio.Value = idcotizacion.ToString("###,##0");
            // For example, 5 March 2024 under a Spanish culture prints "05 MARZO 2024".
            htmlFecha.Value = fecha.ToString("dd MMMM yyyy").ToUpper();

            string receptor = string.Empty;
            // A client id of 0 means the name, phone and e-mail typed on the quotation are used,
            // with a blank line after the name. Otherwise the client and address records are
            // loaded from their ids.
            if (idcliente == 0)
            {
                receptor = nombrecliente;
                receptor += System.Environment.NewLine;
                receptor += System.Environment.NewLine;
                receptor += telefono;
                receptor += System.Environment.NewLine;
                receptor += correo;
            }
            else
            {
                cte = new ZalviVan.claseClientesaLocal(idcliente);
                cir = new ZalviVan.claseClientesDireccionesLocal(iddireccion);
                string renglon = cte.Nombre;

                // The business name is added on its own line only when it is non-empty and differs
                // from the client name, ignoring case.
                if (cir.RazonSocial.Length > 0)
                {
                    if (cir.RazonSocial.ToLower() != renglon.ToLower())
                    {
                        renglon += System.Environment.NewLine;
                        renglon += cir.RazonSocial;
                    }
                }

                receptor = renglon;
                receptor += System.Environment.NewLine;
                receptor += System.Environment.NewLine;

                // Exterior and interior numbers are appended with a space only when present, for
                // example "Juarez", "12", "" → "Juarez 12". The street line is written only if the
                // result is not blank.
                string calle = cir.Calle;
                if (cir.Numext.Length > 0)
                {
                    calle += " " + cir.Numext;
                }
                if (cir.Numint.Length > 0)
                {
                    calle += " " + cir.Numint;
                }
                if (calle.Trim().Length > 0)
                {
                    receptor += calle;
                    receptor += System.Environment.NewLine;
                }

                // Colony and postal code share one line, for example "Centro" and "01000" →
                // "Centro CP 01000". The line is skipped when both are empty.
                string colonia = string.Empty;
                if (cir.Colonia.Length > 0)
                {
                    colonia += cir.Colonia;
                }
                if (cir.CP.Length > 0)
                {
                    colonia += " CP " + cir.CP;
                }
                if (colonia.Trim().Length > 0)
                {
                    receptor += colonia;
                    receptor += System.Environment.NewLine;
                }
                // Municipality, state and country form the last line with no trailing newline. If
                // the municipality is empty, the line starts with a space.
                if (cir.Municipio.Length > 0)
                {
                    receptor += cir.Municipio;
                }

                if (cir.Estado.Length > 0)
                {
                    receptor += " " + cir.Estado;
                }
                if (cir.Pais.Length > 0)
                {
                    receptor += " " + cir.Pais;
                }
            }
            txtReceptor.Value = receptor;
            // Vehicle fields are filled only for a positive vehicle id; otherwise they keep their
            // empty designer values.
            if (idvehiculo > 0)
            {
                tvh = new ZalviVan.claseTallerVehiculosLocal(idvehiculo);
                txtAnio.Value = tvh.Anio;
                txtMarca.Value = tvh.Marca;
                txtModelo.Value = tvh.Modelo;
                txtPlacas.Value = tvh.Placas;
                txtSerie.Value = tvh.Serie;
                txtNoEconomico.Value = tvh.Noeconomico;
                txtNoInventario.Value = tvh.Noinventario;
                txtNoUnidad.Value = tvh.Nounidad;
                txtOficialia.Value = tvh.Oficialia;
            }
            txtKms.Value = kms;

            // With this condition, the employee name is shown for any value except "SELECCIONAR".
            if (nombreempleado == "VENDEDOR" || nombreempleado != "SELECCIONAR")
            {
                txtTecnico.Value = nombreempleado;
            }
            txtGarantia.Value = garantia;
            txtFinGarantia.Value = fingarantia;
            htmlSubtotal.Value = subtotal_letras;
            htmlTotal.Value = total_letras;
            // With exactly one tax row, its name and amount go straight into the boxes. Otherwise
            // each row adds one line to both the label box and the amount box, so names and
            // amounts line up; for example, two rows give two lines in each. With no rows, both
            // boxes end up empty.
            if (t_ivas.Rows.Count == 1)
            {
                txtLabelIVA.Value = t_ivas.Rows[0]["coti_tasanombre"].ToString();
                txtIVA.Value = Convert.ToDecimal(t_ivas.Rows[0]["coti_importe"], cult).ToString("$###,##0.00");
            }
            else
            {
                string tasas_label = string.Empty;
                foreach (DataRow r in t_ivas.Rows)
                {
                    tasas_label = tasas_label + r["coti_tasanombre"] + System.Environment.NewLine;
                }
                txtLabelIVA.Value = tasas_label.Trim();

                string importes = string.Empty;
                foreach (DataRow r in t_ivas.Rows)
                {
                    var importe = Convert.ToDecimal(r["coti_importe"], cult);
                    importes = importes + importe.ToString("$###,##0.00") + System.Environment.NewLine;
                }
                txtIVA.Value = importes.Trim();
            }

            // The amount in words is built from the unformatted total plus the chosen currency's
            // label and symbol.
            htmlCantidadLetra.Value = "SON: " + ab.NumeroALetras(total_numeros, _monedalabel, _monedasimbolo);
            // These column names must match the expressions of the calculated fields on
            // objectDataSource1. All columns are strings because every value is preformatted here.
            DataTable partidas = new DataTable();
            partidas.Columns.Add("cotd_cantidad", typeof(string));
            partidas.Columns.Add("cotd_unidadmedida", typeof(string));
            partidas.Columns.Add("cotd_codigo", typeof(string));
            partidas.Columns.Add("cotd_descripcion", typeof(string));
            partidas.Columns.Add("cotd_precio", typeof(string));
            partidas.Columns.Add("cotd_importe", typeof(string));

            foreach (DataRow dr in t_partidas.Rows)
            {
                // Each line re-reads its article by id to get the unit of measure and the codes
                // shown in the table.
                int idarticulo = Convert.ToInt32(dr["cotd_idarticulo"]);
                art = new ZalviVan.claseArticulosaLocal(idarticulo, idsucursal, 1);
                // Quantity keeps up to three decimals without padding, for example 2.5 → "2.5" and
                // 3 → "3".
                string cantidad = Convert.ToDecimal(dr["cotd_cantidad"], cult).ToString("###,##0.###");
                string umv = art.UmV;
                string descripcion = dr["cotd_descripcion"].ToString();
                string precio = Convert.ToDecimal(dr["cotd_precio"], cult).ToString("###,##0.00");
                string importe = Convert.ToDecimal(dr["cotd_importe"], cult).ToString("###,##0.00");
                decimal precio_num = Convert.ToDecimal(dr["cotd_preciounitario"], cult);
                decimal importe_num = Convert.ToDecimal(dr["cotd_importeunitario"], cult);
                string codigo = string.Empty;
                string precio_unitario = string.Empty;
                string importe_unitario = string.Empty;
                // The branch setting "2" to "6" picks the decimals for the unit price and amount
                // columns, for example "3" with 12.5 → "12.500". Any other value leaves both
                // strings empty, so those cells print blank.
                switch (ambientecot.NumeroDecimales)
                {
                    case "2":
                        precio_unitario = precio_num.ToString("###,##0.00");
                        importe_unitario = importe_num.ToString("###,##0.00");
                        break;
                    case "3":
                        precio_unitario = precio_num.ToString("###,##0.000");
                        importe_unitario = importe_num.ToString("###,##0.000");
                        break;
                    case "4":
                        precio_unitario = precio_num.ToString("###,##0.0000");
                        importe_unitario = importe_num.ToString("###,##0.0000");
                        break;
                    case "5":
                        precio_unitario = precio_num.ToString("###,##0.00000");
                        importe_unitario = importe_num.ToString("###,##0.00000");
                        break;
                    case "6":
                        precio_unitario = precio_num.ToString("###,##0.000000");
                        importe_unitario = importe_num.ToString("###,##0.000000");
                        break;
                }
                codigo = art.Codigo;

                // A non-blank alternate code is printed above the main code on a second line
                // within the same cell.
                if (art.CodigoAlterno.Trim().Length > 0)
                {
                    codigo = art.CodigoAlterno + System.Environment.NewLine + art.Codigo;
                }

                // Values are added in the column order declared above; changing one order without
                // the other shifts the table's columns.
                partidas.Rows.Add(cantidad, umv, codigo, descripcion, precio_unitario, importe_unitario);
            }
            // The data source is set after every row is added, and table1 renders one body row per
            // line item.
            objectDataSource1.DataSource = partidas;
            // The signature text prints in the monospaced Lucida Console box that fills the bottom
            // of the totals panel.
            txtFirma.Value = firma;
        }
    }
}
