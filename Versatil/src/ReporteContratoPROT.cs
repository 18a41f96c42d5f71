/*
 * Builds a vehicle protection contract and its payment receipt by filling report controls once,
 * inside the constructor. Contract, vehicle, license, insurance and payment values come from the
 * first row of the DataTable passed in. Branch data and customer data come from ZalviVan objects
 * instead, and the customer is found through claseTemporalv.ClaveCliente rather than through the
 * table. Several controls already hold template text that serves as a composite format string, so
 * InitializeComponent must run before any value is written. Selection columns equal to
 * "Seleccionar" count as unset and print blank, and the receipt controls repeat many of the
 * contract values.
 */
namespace Versatil
{
    /// <summary>
    /// Contract and receipt report for a vehicle protection contract.
    /// </summary>
    public partial class ReporteContratoPROT : Telerik.Reporting.Report
    {
        /// <summary>
        /// The sections, tables and boxes below are the report's layout items; the data constructor
        /// writes their Value properties, and anything it does not touch keeps the value set in
        /// InitializeComponent.
        /// </summary>
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.PictureBox pbLogotipo;
        private Telerik.Reporting.HtmlTextBox htmlEmpresa;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlNombre;
        private Telerik.Reporting.HtmlTextBox htmlDomicilioParticular;
        private Telerik.Reporting.HtmlTextBox htmlColonia;
        private Telerik.Reporting.HtmlTextBox htmlReferencia;
        private Telerik.Reporting.HtmlTextBox htmlNombreComercial;
        private Telerik.Reporting.HtmlTextBox htmlRFC;
        private Telerik.Reporting.HtmlTextBox htmlCiudad;
        private Telerik.Reporting.HtmlTextBox htmlEstado;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox txtDuracion;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox txtVigenciaDesde;
        private Telerik.Reporting.TextBox txtVigenciaHasta;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.Table table2;
        private Telerik.Reporting.TextBox txtHonorariosAnuales;
        private Telerik.Reporting.TextBox txtCobertura;
        private Telerik.Reporting.TextBox txtTipoPago;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.HtmlTextBox htmlTextBox18;
        private Telerik.Reporting.HtmlTextBox htmlTextBox19;
        private Telerik.Reporting.Table table3;
        private Telerik.Reporting.TextBox txtMarca;
        private Telerik.Reporting.TextBox txtNumeroMotor;
        private Telerik.Reporting.TextBox txtPlacas;
        private Telerik.Reporting.TextBox txtUso;
        private Telerik.Reporting.TextBox txtColor;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.Table table4;
        private Telerik.Reporting.TextBox txtClaseLicencia;
        private Telerik.Reporting.TextBox txtNumeroLicencia;
        private Telerik.Reporting.TextBox txtFechaExpedicion;
        private Telerik.Reporting.TextBox txtEstadoLIcencia;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.Table table5;
        private Telerik.Reporting.TextBox txtCompaniaSeguros;
        private Telerik.Reporting.TextBox txtNumeroPoliza;
        private Telerik.Reporting.TextBox txtNumeroPolizaUSA;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.HtmlTextBox htmlTextBox20;
        private Telerik.Reporting.HtmlTextBox htmlCuantosPagos;
        private Telerik.Reporting.HtmlTextBox htmlTextBox21;
        private Telerik.Reporting.HtmlTextBox htmlPlanPersonalAutorizado;
        private Telerik.Reporting.HtmlTextBox htmlTextBox22;
        private Telerik.Reporting.HtmlTextBox htmlTipoCarroceriaCapacidades;
        private Telerik.Reporting.Table table6;
        private Telerik.Reporting.TextBox txtPasajeros;
        private Telerik.Reporting.TextBox txtCapacidad;
        private Telerik.Reporting.TextBox txtMedida;
        private Telerik.Reporting.TextBox txtConversiones;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox txtModelo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox23;
        private Telerik.Reporting.HtmlTextBox htmlTextBox25;
        private Telerik.Reporting.HtmlTextBox htmlTextBox26;
        private Telerik.Reporting.HtmlTextBox htmlTextBox24;
        private Telerik.Reporting.HtmlTextBox htmlTextBox27;
        private Telerik.Reporting.HtmlTextBox htmlTextBox28;
        private Telerik.Reporting.HtmlTextBox htmlRepresentante;
        private Telerik.Reporting.HtmlTextBox htmlSolicitante;
        private Telerik.Reporting.HtmlTextBox htmlTextBox31;
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.HtmlTextBox htmlEmpresaRecibo;
        private Telerik.Reporting.HtmlTextBox htmlFolioRecibo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox32;
        private Telerik.Reporting.HtmlTextBox htmlClaseRecibo;
        private Telerik.Reporting.HtmlTextBox htmlFechaInscripcion;
        private Telerik.Reporting.HtmlTextBox htmlCoberturaRecibo;
        private Telerik.Reporting.HtmlTextBox htmlNombreRecibo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox36;
        private Telerik.Reporting.HtmlTextBox htmlTextBox37;
        private Telerik.Reporting.HtmlTextBox htmlTextBox38;
        private Telerik.Reporting.HtmlTextBox htmlTextBox39;
        private Telerik.Reporting.HtmlTextBox htmlTextBox40;
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        private Telerik.Reporting.HtmlTextBox htmlNumeroLicenciaRecibo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox42;
        private Telerik.Reporting.HtmlTextBox htmlColorRecibo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox44;
        private Telerik.Reporting.HtmlTextBox htmlRepresentanteRecibo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox46;
        private Telerik.Reporting.HtmlTextBox htmlNumeroPlacasRecibo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox48;
        private Telerik.Reporting.HtmlTextBox htmlTextBox50;
        private Telerik.Reporting.HtmlTextBox htmlTextBox51;
        private Telerik.Reporting.HtmlTextBox htmlCapacidadRecibo;
        private Telerik.Reporting.HtmlTextBox htmlConversionRecibo;
        private Telerik.Reporting.HtmlTextBox htmlMarcaRecibo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox56;
        private Telerik.Reporting.HtmlTextBox htmlTextBox57;
        private Telerik.Reporting.HtmlTextBox htmlTextBox58;
        /// <summary>
        /// Each of these three payment boxes is written only when its amount is greater than zero,
        /// so a zero or negative amount leaves the box as laid out.
        /// </summary>
        private Telerik.Reporting.TextBox txtEfectivo;
        private Telerik.Reporting.TextBox txtCheque;
        private Telerik.Reporting.TextBox txtDocumentos;
        private Telerik.Reporting.TextBox txtRecibidoRecibo;
        private Telerik.Reporting.HtmlTextBox htmlTextBox29;
        private Telerik.Reporting.HtmlTextBox htmlTelefono;
        private Telerik.Reporting.HtmlTextBox htmlTextBox30;
        private Telerik.Reporting.HtmlTextBox htmlFormaDePago;

        /// <summary>
        /// Parameterless constructor; it only builds the layout and binds no contract data.
        /// </summary>
        public ReporteContratoPROT()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Fills both the contract and the receipt from dtContrato, which must have at least one
        /// row, because Rows[0] is read throughout and an empty table throws
        /// IndexOutOfRangeException; any rows after the first are ignored.
        /// </summary>
        public ReporteContratoPROT(System.Data.DataTable dtContrato )
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            // The IdSucursal of this object selects which branch record supplies the issuing
            // company's name, address, phones and RFC for both headers.
            ZalviVan.claseMireDor clsAmbiente = new ZalviVan.claseMireDor(1);
            ZalviVan.claseSucursalesaLocal clsSucursalis = new ZalviVan.claseSucursalesaLocal(clsAmbiente.IdSucursal);
            ZalviVan.claseClientesDireccionesLocal clsDomicilios = new ZalviVan.claseClientesDireccionesLocal();
            ZalviVan.claseClientesaLocal clsClientes = new ZalviVan.claseClientesaLocal();
            // The client number is read from claseTemporalv, not from dtContrato; the returned id
            // then keys both the loaded client and the favourite-address lookup, so it has to be
            // resolved first.
            int clientai = clsClientes.LeerClienteIdPorNumero( claseTemporalv.ClaveCliente.ToString() );
            clsClientes = new ZalviVan.claseClientesaLocal( clientai );
            int idfavorita = clsDomicilios.LeerIdFavorita( clientai );
            // The address object is rebuilt from the favourite id, and every later clsDomicilios
            // read comes from that address.
            clsDomicilios = new ZalviVan.claseClientesDireccionesLocal(idfavorita);
            string domi1 = clsSucursalis.CalleExpedicion;
            // Exterior and interior numbers are joined with a space, so an empty interior number
            // leaves a trailing space in the address.
            string domi2 = clsSucursalis.NumExtExpedicion  + " "  + clsSucursalis.NumIntExpedicion;
            string domi3 = clsSucursalis.ColoniaExpedicion;
            string domi4 = clsSucursalis.CPExpedicion;
            string domi5 = clsSucursalis.MunicipioExpedicion + "," + clsSucursalis.EstadoExpedicion;
            // For example, street "Calle A", numbers "12" and "", colony "Centro", postal code
            // "00000", municipality "M" and state "E" give "Calle A 12  Centro C.P. 00000 M,E",
            // with a double space from the empty interior number.
            string domicilio = domi1 + " " + domi2 + " " + domi3 + " " + "C.P. " + domi4 + " " + domi5  ;
            string nombreComercial = clsSucursalis.NombreComercial;
            string telefonos = clsSucursalis.Telefonos;
            string rfc = clsSucursalis.RFC;
            string[] htmlEmpresaValores = { nombreComercial,domicilio,"Teléfonos " + telefonos,"RFC " + rfc };
            // The existing value of htmlEmpresa is the format string, and the string array is
            // passed as the argument array, so the template may use indexes 0 to 3 only; a higher
            // index throws FormatException.
            htmlEmpresa.Value = string.Format(htmlEmpresa.Value, htmlEmpresaValores);
            // The folio is printed on both the contract and the receipt.
            htmlFolio.Value = dtContrato.Rows[0]["con_folio"].ToString();
            htmlFolioRecibo.Value   = dtContrato.Rows[0]["con_folio"].ToString();
            string cadenaCP = string.Empty;
            // " CP " is added only when the favourite address has a postal code, which keeps a
            // bare label out of the address; CP must not be null here.
            if (clsDomicilios.CP.Length > 0)
            {
                cadenaCP = " CP " + clsDomicilios.CP;
            }
            htmlNombre.Value = clsClientes.Nombre;
            htmlDomicilioParticular.Value = clsDomicilios.Calle + " " + clsDomicilios.Numext + " " + clsDomicilios.Numint + cadenaCP;
            htmlColonia.Value = clsDomicilios.Colonia;
            htmlReferencia.Value = clsDomicilios.Referencia;
            htmlNombreComercial.Value = clsClientes.Razon;
            htmlRFC.Value = clsDomicilios.Rfc;
            htmlCiudad.Value = clsDomicilios.Municipio;
            htmlEstado.Value = clsDomicilios.Estado;
            // Landline and mobile share one box, separated by a space.
            htmlTelefono.Value = clsClientes.Telefono + " " + clsClientes.Celular;
            txtDuracion.Value = dtContrato.Rows[0]["con_duracion"].ToString();
            // Convert.ToDateTime throws on DBNull, so both validity dates must be present;
            // ToShortDateString follows the current culture.
            txtVigenciaDesde.Value = System.Convert.ToDateTime( dtContrato.Rows[0]["con_fechadesde"] ).ToShortDateString();
            txtVigenciaHasta.Value = System.Convert.ToDateTime( dtContrato.Rows[0]["con_fechahasta"] ).ToShortDateString();
            // The money format gives, for example, 1234.5 as "$ 1,234.50" under a culture with
            // comma grouping and dot decimals, and 0 as "$ 0.00".
            txtHonorariosAnuales.Value = System.Convert.ToDecimal( dtContrato.Rows[0]["con_honorariosanual"] ).ToString("$ ###,##0.00");
            txtCobertura.Value = dtContrato.Rows[0]["con_cobertura"].ToString();
            // The payment type is kept in a local because it is tested again further down to
            // decide whether the instalment line is printed.
            string tp = dtContrato.Rows[0]["con_tipopago"].ToString();
            txtTipoPago.Value = tp;
            // The cash, cheque and document amounts are stored as decimals because the receipt
            // total reuses them, and Convert.ToDecimal throws on DBNull, so each column needs a
            // value.
            decimal efectivo = System.Convert.ToDecimal( dtContrato.Rows[0]["con_efectivo"]);
            if (efectivo > 0)
            {
                txtEfectivo.Value = efectivo.ToString("$ ###,##0.00");
            }
            decimal cheque = System.Convert.ToDecimal(dtContrato.Rows[0]["con_cheque"]);
            if (cheque > 0)
            {
                txtCheque.Value = cheque.ToString("$ ###,##0.00");
            }
            decimal documentos = System.Convert.ToDecimal(dtContrato.Rows[0]["con_documentos"]);
            if (documentos > 0)
            {
                txtDocumentos.Value = documentos.ToString("$ ###,##0.00");
            }
            txtMarca.Value = dtContrato.Rows[0]["con_marca"].ToString();
            txtModelo.Value = dtContrato.Rows[0]["con_modelo"].ToString();
            txtNumeroMotor.Value = dtContrato.Rows[0]["con_motor"].ToString();
            txtPlacas.Value = dtContrato.Rows[0]["con_placas"].ToString();
            // "Seleccionar" in the use column means nothing was chosen, so the box is cleared
            // first and filled only for a real choice.
            txtUso.Value = string.Empty;
            if (dtContrato.Rows[0]["con_uso"].ToString() != "Seleccionar")
            {
                txtUso.Value = dtContrato.Rows[0]["con_uso"].ToString();
            } // if (dtContrato.Rows[0]["con_uso"].ToString() != "Seleccionar")

            txtColor.Value = dtContrato.Rows[0]["con_color"].ToString();
            txtClaseLicencia.Value = dtContrato.Rows[0]["con_licenciaclase"].ToString();
            txtNumeroLicencia.Value = dtContrato.Rows[0]["con_licencianumero"].ToString();
            // If the issue date is missing or cannot be converted, the exception is swallowed and
            // the box keeps its layout value, so the rest of the report still fills.
            try
            {
                txtFechaExpedicion.Value = System.Convert.ToDateTime(dtContrato.Rows[0]["con_licenciafechaexpedicion"]).ToShortDateString();
            }
            catch (System.Exception)
            {

            }
            txtEstadoLIcencia.Value = dtContrato.Rows[0]["con_licenciaestado"].ToString();
            txtCompaniaSeguros.Value = dtContrato.Rows[0]["con_ciaseguros"].ToString();
            txtNumeroPoliza.Value = dtContrato.Rows[0]["con_numeropolizamexico"].ToString();
            txtNumeroPolizaUSA.Value = dtContrato.Rows[0]["con_numeropolizausa"].ToString();
            htmlPlanPersonalAutorizado.Value = dtContrato.Rows[0]["con_planpersonalautorizado"].ToString();
            string frecuencia = string.Empty;
            // A payment frequency of "Seleccionar" prints as an empty string.
            if( dtContrato.Rows[0]["con_frecuenciapago"].ToString()!="Seleccionar")
            {
                frecuencia = dtContrato.Rows[0]["con_frecuenciapago"].ToString();
            } // if ( dtContrato.Rows[0]["con_frecuenciapago"]!="Seleccionar")
            htmlFormaDePago.Value = frecuencia;
            // The comparison is exact and case-sensitive, so only "Credito" produces the
            // instalment text; for example 12 payments of 500 prints "12 Pagos de $ 500.00". Any
            // other type leaves the box as laid out.
            if ( tp == "Credito" )
            {
                htmlCuantosPagos.Value = dtContrato.Rows[0]["con_cuantospagos"].ToString() + " Pagos de " + System.Convert.ToDecimal( dtContrato.Rows[0]["con_detanto"]).ToString("$ ###,##0.00");
            }
            string tipo = string.Empty;
            // The four type columns are checked in order a, b, c, d, and the first one not equal
            // to "Seleccionar" wins; if tipoa is unset and tipob holds a value, tipob is used even
            // when tipoc is also set, and with all four unset the box is empty.
            if (dtContrato.Rows[0]["con_tipoa"].ToString() != "Seleccionar")
            {
                tipo = dtContrato.Rows[0]["con_tipoa"].ToString();
            } else if (dtContrato.Rows[0]["con_tipob"].ToString() != "Seleccionar")
            {
                tipo = dtContrato.Rows[0]["con_tipob"].ToString();
            } else if (dtContrato.Rows[0]["con_tipoc"].ToString() != "Seleccionar")
            {
                tipo = dtContrato.Rows[0]["con_tipoc"].ToString();
            } else if (dtContrato.Rows[0]["con_tipod"].ToString() != "Seleccionar")
            {
                tipo = dtContrato.Rows[0]["con_tipod"].ToString();
            } // if (dtContrato.Rows[0]["con_tipoa"].ToString() != "Seleccionar")
            htmlTipoCarroceriaCapacidades.Value = tipo;
            txtPasajeros.Value = dtContrato.Rows[0]["con_numeropasajeros"].ToString();
            txtCapacidad.Value = dtContrato.Rows[0]["con_capacidad"].ToString();
            txtMedida.Value = dtContrato.Rows[0]["con_unidaddemedida"].ToString();
            txtConversiones.Value = dtContrato.Rows[0]["con_conversiones"].ToString();
            // htmlSolicitante's existing value acts as a format string whose placeholder 0
            // receives the client name.
            htmlSolicitante.Value = string.Format(htmlSolicitante.Value, clsClientes.Nombre);
            // The receipt header uses the same branch values as the contract header but without
            // the RFC, so its template may use indexes 0 to 2 only.
            string[] htmlEmpresaRecibotVALORES = { nombreComercial, domicilio, "Teléfonos " + telefonos };
            htmlEmpresaRecibo.Value = string.Format(htmlEmpresaRecibo.Value, htmlEmpresaRecibotVALORES);
            htmlFolio.Value = dtContrato.Rows[0]["con_folio"].ToString();
            htmlNombreRecibo.Value = clsClientes.Nombre;
            // The total adds all three amounts, including any that are zero or negative and so
            // were not shown individually; for example 1000 cash, 0 cheque and 250 documents give
            // "$ 1,250.00".
            txtRecibidoRecibo.Value = ( efectivo + cheque + documentos).ToString("$ ###,##0.00");
            htmlCoberturaRecibo.Value = dtContrato.Rows[0]["con_cobertura"].ToString();
            htmlNumeroLicenciaRecibo.Value = dtContrato.Rows[0]["con_licencianumero"].ToString();
            htmlColorRecibo.Value = dtContrato.Rows[0]["con_color"].ToString();
            // The inscription date on the receipt is the contract's start date, con_fechadesde,
            // formatted the same way as the validity dates.
            htmlFechaInscripcion.Value = System.Convert.ToDateTime(dtContrato.Rows[0]["con_fechadesde"]).ToShortDateString();
            htmlClaseRecibo.Value = string.Empty;
            // The vehicle class is cleared first and written only when it is not "Seleccionar", so
            // an unset class prints blank on the receipt.
            if (dtContrato.Rows[0]["con_clasevehiculo"].ToString() != "Seleccionar")
            {
                htmlClaseRecibo.Value = dtContrato.Rows[0]["con_clasevehiculo"].ToString();
            }
            htmlMarcaRecibo.Value = dtContrato.Rows[0]["con_marca"].ToString();
            htmlCapacidadRecibo.Value = dtContrato.Rows[0]["con_capacidad"].ToString();
            
            htmlNumeroPlacasRecibo.Value = dtContrato.Rows[0]["con_placas"].ToString();
            htmlConversionRecibo.Value = dtContrato.Rows[0]["con_conversiones"].ToString();
            // The receipt shows the representative's key as stored in the row, not a name.
            htmlRepresentanteRecibo.Value = dtContrato.Rows[0]["con_claverepresentante"].ToString();
        }
    } // public partial class ReporteContratoPROT : Telerik.Reporting.Report
}
