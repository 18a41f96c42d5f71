/*
 * Builds sample CFDI documents in memory and passes each one to a signing and XML-saving call, or
 * copies the equivalent source code to the clipboard as text. The three build handlers (ingreso
 * with a carta porte complement, global invoice, and payment) each fill a new Comprobante with
 * emisor, receptor, concepts, tax summary and optional complement, then call
 * zzGenerarXML.GuardarXMLPorCertificado with the same certificate path, key path and key password.
 * Only the ingreso handler derives its tax summary and totals, through getImpuestos; the other two
 * set them by hand. The three copy handlers never touch a Comprobante; they only place a fixed
 * code string on the clipboard. No state is shared between clicks, because every handler builds
 * its objects from scratch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmaaaaaEjemploCodigo : Form
    {
        /// <summary>
        /// Creates the form; every button and its Click wiring come from the designer part, so
        /// there is no other setup.
        /// </summary>
        public frmaaaaaEjemploCodigo()
        {
            // Creates the six buttons and the tooltip and attaches each button's Click handler, so
            // it must run before the form is shown or the handlers below are never reached.
            InitializeComponent();
        }

        /// <summary>
        /// Builds an ingreso comprobante with four concepts and a carta porte complement, derives
        /// its tax summary with getImpuestos, recomputes SubTotal, Descuento and Total from the
        /// concepts, then signs and saves it with the CSD files.
        /// </summary>
        private void btnTimbradoIngreso_Click(object sender, EventArgs e)
        {
            Comprobante comprobante = new Comprobante();

            //Agregamos los atributos del comprobante
            comprobante.Version = "4.0"; //El valor por default es el 4.0
            // Serie and Folio are fixed literals, so every click produces a comprobante with the
            // same serie and folio pair.
            comprobante.Serie = "A";
            comprobante.Folio = "123";
            // Fecha takes the local clock at the moment of the click, so two runs never share the
            // same timestamp.
            comprobante.Fecha = DateTime.Now;
            comprobante.FormaPago = "01"; //tblcformapago
            comprobante.CondicionesDePago = "";
            // SubTotal, Descuento and Total set here are overwritten after the concepts are
            // summed, so only the later values reach GuardarXMLPorCertificado.
            comprobante.SubTotal = 1724.13M;
            comprobante.Descuento = 0;
            comprobante.Moneda = "MXN";
            // TipoCambio is left at 0 with Moneda MXN; the conversion rate is not used for a peso
            // document in this sample.
            comprobante.TipoCambio = 0;
            comprobante.Total = 1999.99M;
            comprobante.TipoDeComprobante = "I";
            comprobante.Exportacion = "01";
            comprobante.MetodoPago = "PUE"; //Ver tabla tblcMetodoPago
            comprobante.LugarExpedicion = "74160";
            comprobante.Confirmacion = "";


            //Agregamos el emisor=
            Emisor emisor = new Emisor();
            emisor.Nombre = "ESCUELA KEMPER URGATE SA DE CV";
            emisor.Rfc = "EKU9003173C9";
            emisor.RegimenFiscal = "603"; //tblcRegimenFiscal
            emisor.FacAtrAdquirente = "";
            comprobante.Emisor = emisor;


            //Agregamos el Receptor
            Receptor receptor = new Receptor();
            receptor.Nombre = "Ernesto Vidal Campos";
            receptor.Rfc = "VICE800101AB1";
            receptor.DomicilioFiscalReceptor = "74160";
            receptor.NumRegIdTrib = "";
            receptor.RegimenFiscalReceptor = "612"; //tblcRegimenFiscal
            receptor.ResidenciaFiscal = "";
            receptor.UsoCFDI = "G01"; //tblcUsoCfdi
            comprobante.Receptor = receptor;

            //Agregamos los conceptos al comprobante
            Concepto concepto = new Concepto();
            // First concept: one unit, so ValorUnitario and Importe are both 1724.13.
            concepto.ClaveProdServ = "01010101";
            concepto.ClaveUnidad = "H87";
            concepto.NoIdentificacion = "750456812345";
            concepto.Descripcion = "Colchon gaviota matrimonial";
            concepto.Descuento = 0;
            concepto.Importe = 1724.13M;
            concepto.ValorUnitario = 1724.13M;
            concepto.Cantidad = 1;
            concepto.ObjetoImp = "02";
            //Creo el impuesto IVA 16 para el concepto
            TrasladoC trasladoConcepto = new TrasladoC();
            // The tax base is taken from ValorUnitario, which equals Importe here only because
            // Cantidad is 1. Tax = 1724.13 × 0.16 = 275.8608, left unrounded; getImpuestos sums it
            // exactly as stored.
            trasladoConcepto.Basee = concepto.ValorUnitario;
            trasladoConcepto.TasaOCuota = 0.16m;
            trasladoConcepto.Importe = concepto.ValorUnitario * trasladoConcepto.TasaOCuota;
            trasladoConcepto.TipoFactor = "Tasa";
            trasladoConcepto.Impuesto = "002";

            // ImpuestosC must be created before Traslados.Add, because the concept has no tax
            // container until this assignment.
            concepto.Impuestos = new ImpuestosC();
            concepto.Impuestos.Traslados.Add(trasladoConcepto);

            // Conceptos is created once; concepto1, concepto2 and concepto3 are appended to this
            // same list, and both getImpuestos and the subtotal loop walk it in insertion order.
            comprobante.Conceptos = new Conceptos();
            comprobante.Conceptos.Concepto.Add(concepto);


            // Second concept reuses the same tax code as the first but at a different rate, so
            // getImpuestos keeps it as its own summary row instead of merging it.
            Concepto concepto1 = new Concepto();
            concepto1.ClaveProdServ = "42141704";
            concepto1.ClaveUnidad = "H87";
            concepto1.NoIdentificacion = "750456812345";
            concepto1.Descripcion = "Colchon gaviota matrimonial";
            concepto1.Descuento = 0;
            concepto1.Importe = 1000.00M;
            concepto1.ValorUnitario = 1000.00M;
            concepto1.Cantidad = 1;
            concepto1.ObjetoImp = "02";
            //Creo el impuesto IVA 8 para el concepto
            TrasladoC trasladoConcepto1 = new TrasladoC();
            trasladoConcepto1.Basee = concepto1.ValorUnitario;
            trasladoConcepto1.TasaOCuota = 0.08m;
            // 1000.00 × 0.08 = 80.0000, which becomes the only amount in the 0.08 summary row.
            trasladoConcepto1.Importe = concepto1.ValorUnitario * trasladoConcepto1.TasaOCuota;
            trasladoConcepto1.TipoFactor = "Tasa";
            trasladoConcepto1.Impuesto = "002";

            concepto1.Impuestos = new ImpuestosC();
            concepto1.Impuestos.Traslados.Add(trasladoConcepto1);
            comprobante.Conceptos.Concepto.Add(concepto1);

            // Third concept: two units at 40.00 for an Importe of 80.00, with ObjetoImp "01" and
            // no tax lines.
            Concepto concepto2 = new Concepto();
            concepto2.ClaveProdServ = "01010101";
            concepto2.ClaveUnidad = "H87";
            concepto2.NoIdentificacion = "750456812345";
            concepto2.Descripcion = "Carne de pollo";
            concepto2.Descuento = 0;
            concepto2.Importe = 80.00M;
            concepto2.ValorUnitario = 40.00M;
            concepto2.Cantidad = 2;
            concepto2.ObjetoImp = "01";

            // An empty ImpuestosC is still needed: getImpuestos reads concepto.Impuestos.Traslados
            // and concepto.Impuestos.Retenciones on every concept, and a null Impuestos would
            // throw NullReferenceException there.
            concepto2.Impuestos = new ImpuestosC();
            comprobante.Conceptos.Concepto.Add(concepto2);

            // Fourth concept: two units at 40.00, Importe 80.00, carrying a tax with a different
            // code and rate from the others.
            Concepto concepto3 = new Concepto();
            concepto3.ClaveProdServ = "01010101";
            concepto3.ClaveUnidad = "H87";
            concepto3.NoIdentificacion = "750456812345";
            concepto3.Descripcion = "Vino tinto";
            concepto3.Descuento = 0;
            concepto3.Importe = 80.00M;
            concepto3.ValorUnitario = 40.00M;
            concepto3.Cantidad = 2;
            concepto3.ObjetoImp = "02";
            TrasladoC trasladoConcepto3 = new TrasladoC();
            // Unlike the earlier concepts, the base is Importe, so both units count: base 80.00,
            // tax 80.00 × 0.30 = 24.0000.
            trasladoConcepto3.Basee = concepto3.Importe;
            trasladoConcepto3.TasaOCuota = 0.30m;
            trasladoConcepto3.Importe = concepto3.Importe * trasladoConcepto3.TasaOCuota;
            trasladoConcepto3.TipoFactor = "Tasa";
            // Code "003" differs from "002", so this tax forms its own summary row in getImpuestos
            // regardless of the rate.
            trasladoConcepto3.Impuesto = "003";

            concepto3.Impuestos = new ImpuestosC();
            concepto3.Impuestos.Traslados.Add(trasladoConcepto3);
            comprobante.Conceptos.Concepto.Add(concepto3);

            //Creo el resumen de los impuestos y lo agrego al comprobante
            ZalviVan.Impuestos impuestos= getImpuestos(comprobante.Conceptos.Concepto);

            // The object created here is replaced on the next line by the summary from
            // getImpuestos, and that summary is what the Total calculation below reads.
            comprobante.Impuestos = new Impuestos();
            comprobante.Impuestos = impuestos;

            // Sums Importe, not ValorUnitario, so quantities are counted: 1724.13 + 1000.00 +
            // 80.00 + 80.00 = 2884.13; every Descuento is 0, so desc stays 0.
            decimal subTotal = 0.00M;
            decimal desc = 0.00m;
            foreach(Concepto con in comprobante.Conceptos.Concepto)
            {
                subTotal += con.Importe;
                desc += con.Descuento;
            }
            comprobante.SubTotal = subTotal;
            comprobante.Descuento = desc;

            // Total is SubTotal minus withheld plus transferred, and a -1 from getImpuestos counts
            // as zero here. For this sample: 2884.13 - 0 + 379.8608 = 3263.9908. No rounding is
            // applied before the value goes into the XML.
            comprobante.Total =
                comprobante.SubTotal -
                (comprobante.Impuestos.TotalImpuestosRetenidos == -1 ? 0 : comprobante.Impuestos.TotalImpuestosRetenidos) +
                (comprobante.Impuestos.TotalImpuestosTrasladados == -1 ? 0 : comprobante.Impuestos.TotalImpuestosTrasladados);

            //Agrego la informaciòn de la carta porte en el complemento
            Ubicacion ubi = new Ubicacion();
            // Origin location; its IDUbicacion is the value CantidadTransporta refers to as
            // IDOrigen further down.
            ubi.TipoUbicacion = "Origen";
            ubi.IDUbicacion = "OR458563";
            ubi.RFCRemitenteDestinatario = "IIA040805DZ4";
            ubi.NombreRemitenteDestinatario = "INDISTRIA ILUMINADORA DE ALMACENES SA DE CV";
            // Both locations read DateTime.Now separately, so departure and arrival times differ
            // only by the moments the two lines run.
            ubi.FechaHoraSalidaLlegada = DateTime.Now;
            Domicilio domo = new Domicilio();
            domo.Calle = "Independencia";
            domo.NumeroExterior = "2325";
            domo.NumeroInterior = "33";
            domo.Colonia = "Centro";
            domo.Localidad = "Veracruz";
            domo.CodigoPostal = "91550";
            domo.Estado = "Veracruz";
            domo.Municipio = "VER";
            domo.Pais = "MEX";
            ubi.Domicilio = domo;

            // Destination location; DistanciaRecorrida is set only here, and its 1319.2 is
            // repeated as the complement's TotalDistRec.
            Ubicacion ubi1 = new Ubicacion();
            ubi1.TipoUbicacion = "Destino";
            ubi1.IDUbicacion = "DE458563";
            ubi1.RFCRemitenteDestinatario = "AGR900605VC6";
            ubi1.NombreRemitenteDestinatario = "AGROASEMEX S.A. de C.V";
            ubi1.FechaHoraSalidaLlegada = DateTime.Now;
            ubi1.DistanciaRecorrida = 1319.2M;
            Domicilio domo1 = new Domicilio();
            domo1.Calle = "Allende";
            domo1.NumeroExterior = "128";
            domo1.NumeroInterior = "33";
            domo1.Colonia = "Centro";
            domo1.Localidad = "Veracruz";
            domo1.CodigoPostal = "91550";
            domo1.Estado = "Veracruz";
            domo1.Municipio = "VER";
            domo1.Pais = "MEX";
            ubi1.Domicilio = domo1;

            // Origin is added before destination, so the list keeps that order.
            Ubicaciones ubicaciones = new Ubicaciones();
            ubicaciones.Ubicacion.Add(ubi);
            ubicaciones.Ubicacion.Add(ubi1);

            // First transported good: ten pieces of 15 kg declared weight.
            Mercancia mercancia = new Mercancia();
            mercancia.BienesTransp = "10101501";
            mercancia.Descripcion = "Refrigeradores de mostrador de 2 puertas";
            mercancia.Cantidad = 10;
            mercancia.ClaveUnidad = "H87";
            mercancia.Unidad = "Pieza";
            mercancia.Dimensiones = "59/40/36plg";
            // The two PesoEnKg values, 15 and 700, add up to the 715 written into PesoBrutoTotal
            // below.
            mercancia.PesoEnKg = 15M;
            mercancia.Moneda = "MXN";
            mercancia.ValorMercancia = 150000M;

            Mercancia mercancia1 = new Mercancia();
            mercancia1.BienesTransp = "10101501";
            mercancia1.Descripcion = "Maquinas lavadoras de lavandería";
            mercancia1.Cantidad = 10;
            mercancia1.ClaveUnidad = "H87";
            mercancia1.Unidad = "Pieza";
            mercancia1.Dimensiones = "59/40/36plg";
            mercancia1.PesoEnKg = 700M;
            mercancia1.Moneda = "MXN";
            mercancia1.ValorMercancia = 150000M;
            // Links the second good to the two locations by their IDs: 8 units move from the
            // "OR458563" location to the "DE458563" location. The IDs must match the IDUbicacion
            // strings set above.
            CantidadTransporta cantidad = new CantidadTransporta();
            cantidad.Cantidad = 8;
            cantidad.IDOrigen = "OR458563";
            cantidad.IDDestino = "DE458563";
            // Only the second good gets a CantidadTransporta entry; the first has none.
            mercancia1.CantidadTransporta.Add(cantidad);


            // Vehicle data for the Autotransporte node; AnioModeloVM is an integer year.
            IdentificacionVehicular vehiculo = new IdentificacionVehicular();
            vehiculo.ConfigVehicular = "OTROEVGP";
            vehiculo.PlacaVM = "IRKFOAZ";
            vehiculo.AnioModeloVM = 2020;

            // Insurance data; the environmental insurer and policy are empty strings, and
            // PrimaSeguro is a plain number with no currency of its own.
            Seguros segurosVehiculo = new Seguros();
            segurosVehiculo.AseguraRespCivil = "Seguros Afirme";
            segurosVehiculo.PolizaRespCivil = "NUMPOLIZASEGURO";
            segurosVehiculo.AseguraCarga = "Seguros Afirme";
            segurosVehiculo.PolizaCarga = "NUMPOLIZASEGURO";
            segurosVehiculo.AseguraMedAmbiente = "";
            segurosVehiculo.PolizaMedAmbiente = "";
            segurosVehiculo.PrimaSeguro = 1200;

            // Two trailers, each with its own subtype code and plate, collected into one Remolques
            // list in this order.
            Remolque remolque1 = new Remolque();
            remolque1.SubTipoRem = "CTR006";
            remolque1.Placa = "TIG4568";
            Remolque remolque2 = new Remolque();
            remolque2.SubTipoRem = "CTR004";
            remolque2.Placa = "ABC1234";
            Remolques remolques = new Remolques();
            remolques.Remolque.Add(remolque1);
            remolques.Remolque.Add(remolque2);


            // Groups permit, vehicle, insurance and trailers; it is attached to Mercancias, not
            // directly to the CartaPorte.
            Autotransporte autotransporte = new Autotransporte();
            autotransporte.PermSCT = "TPAF01";
            autotransporte.NumPermisoSCT = "ABCDEFG4525648ABCDEFG4525648";
            autotransporte.IdentificacionVehicular = vehiculo;
            autotransporte.Seguros = segurosVehiculo;
            autotransporte.Remolques = remolques;

            Mercancias mercancias = new Mercancias();
            mercancias.CargoPorTasacion = 0.00M;
            // NumTotalMercancias is typed by hand as 2 and must agree with the two Mercancia
            // objects added below; nothing here counts them.
            mercancias.NumTotalMercancias = 2;
            // 715 = 15 + 700, the sum of the two PesoEnKg values; PesoNetoTotal stays 0.
            mercancias.PesoBrutoTotal = 715M;
            mercancias.PesoNetoTotal = 0;
            mercancias.UnidadPeso = "X1A";
            mercancias.Mercancia.Add(mercancia);
            mercancias.Mercancia.Add(mercancia1);
            mercancias.Autotransporte = autotransporte;

            // A transport part entry with an empty ParteTransporte value, added to the figure
            // below.
            PartesTransporte partesTransporte = new PartesTransporte();
            partesTransporte.ParteTransporte = "";
            Domicilio domFigura = new Domicilio();
            domFigura.Calle = "Allende";
            domFigura.NumeroExterior = "128";
            domFigura.NumeroInterior = "33";
            domFigura.Colonia = "Centro";
            domFigura.Referencia = "";
            domFigura.Localidad = "Veracruz";
            domFigura.CodigoPostal = "91550";
            domFigura.Estado = "Veracruz";
            domFigura.Municipio = "VER";
            domFigura.Pais = "MEX";
            // One transport figure with its own license number and a full address object separate
            // from the location addresses.
            TiposFigura tiposFigura = new TiposFigura();
            tiposFigura.TipoFigura = "01";
            tiposFigura.RFCFigura = "AGR900605VC6";
            tiposFigura.NumLicencia = "6565165161";
            tiposFigura.NombreFigura = "Marco Ruiz Salas";
            tiposFigura.NumRegIdTribFigura = "";
            tiposFigura.ResidenciaFiscalFigura = "";
            tiposFigura.PartesTransporte.Add(partesTransporte);
            tiposFigura.Domicilio = domFigura;

            // FiguraTransporte holds a list, and this sample adds one TiposFigura to it.
            FiguraTransporte figura = new FiguraTransporte();
            figura.TiposFigura.Add(tiposFigura);

            // Assembles the complement from the three parts built above; TotalDistRec repeats the
            // destination's 1319.2 distance.
            CartaPorte cartaPorte = new CartaPorte();
            cartaPorte.Version = "2.0";
            cartaPorte.TotalDistRec = 1319.2M;
            cartaPorte.TranspInternac = "No";
            cartaPorte.Ubicaciones = ubicaciones;
            cartaPorte.Mercancias = mercancias;
            cartaPorte.FiguraTransporte = figura;

            // Complemento must exist before CartaPorte can be set on it.
            comprobante.Complemento = new Complemento();
            comprobante.Complemento.CartaPorte = cartaPorte;
            //Creo el xml 
            string rutaArchivoCer = "CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753s.cer"; //Ruta donde se encuentra el archivo .cer OJO: del CSD no de la FIEL
            // Both paths are relative with no directory prefix, so the files must be found from
            // the process's working directory.
            string rutaArchivoKey = "CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753.key"; //Ruta donde se encuentra el archivo .key OJO: del CSD no la fiel
            string contrasenaArchivoKey = "<CONTRASENA_CLAVE>"; //Contraseña de clave privada
            // A new generator per click; nothing from a previous click is reused.
            zzGenerarXML generar = new zzGenerarXML();
            // The comprobante must be complete before this call, since every value is set
            // beforehand and nothing is changed afterwards.
            generar.GuardarXMLPorCertificado(comprobante, rutaArchivoCer, rutaArchivoKey, contrasenaArchivoKey, "");
        }

        /// <summary>
        /// Builds a global invoice for the general public with two sales as concepts, writes its
        /// tax summary by hand instead of calling getImpuestos, then signs and saves it.
        /// </summary>
        private void btnFacturaGlobal_Click(object sender, EventArgs e)
        {
            Comprobante comprobante = new Comprobante();

            //Agregamos los atributos del comprobante
            comprobante.Version = "4.0"; //El valor por default es el 4.0
            comprobante.Serie = "A";
            comprobante.Folio = "4764";
            comprobante.Fecha = DateTime.Now;
            comprobante.FormaPago = "01"; //tblcformapago
            comprobante.CondicionesDePago = "";
            // These amounts are typed by hand, not summed: 130 + 355 = 485 for SubTotal, and 485 +
            // 77.6 = 562.6 for Total. Changing a concept means changing these too.
            comprobante.SubTotal = 485M;
            comprobante.Descuento = 0;
            comprobante.Moneda = "MXN";
            comprobante.TipoCambio = 0;
            comprobante.Total = 562.6M;
            comprobante.TipoDeComprobante = "I";
            comprobante.Exportacion = "01";
            comprobante.MetodoPago = "PUE"; //Ver tabla tblcMetodoPago
            comprobante.LugarExpedicion = "91500";
            comprobante.Confirmacion = "";

            // Informaciòn global
            InformacionGlobal ig = new InformacionGlobal();
            ig.Anio = 2022;
            ig.Meses = "";
            ig.Periodicidad = "";
            comprobante.InformacionGlobal = ig;
            //Agregamos el emisor=
            Emisor emisor = new Emisor();
            emisor.Nombre = "ESCUELA KEMPER URGATE";
            emisor.Rfc = "EKU9003173C9";
            emisor.RegimenFiscal = "603"; //tblcRegimenFiscal
            emisor.FacAtrAdquirente = "";
            comprobante.Emisor = emisor;


            //Agregamos el Receptor
            Receptor receptor = new Receptor();
            receptor.Nombre = "PUBLICO EN GENERAL";
            receptor.Rfc = "XAXX010101000";
            receptor.DomicilioFiscalReceptor = "91500"; //Para factura global Debe ser igual al campo lugar expedicion del comprobante
            receptor.NumRegIdTrib = "";
            receptor.RegimenFiscalReceptor = "616"; //Para factura globa se debe registrar la clave 616
            receptor.UsoCFDI = "S01"; //tblcUsoCfdi
            comprobante.Receptor = receptor;


            //Agregamos los conceptos al comprobante
            comprobante.Conceptos = new Conceptos();

            //Concepto o venta 1
            Concepto concepto1 = new Concepto();
            // First sale as a single concept: one unit at 130.
            concepto1.ClaveProdServ = "01010101";
            concepto1.ClaveUnidad = "ACT";
            concepto1.NoIdentificacion = "157231"; //Numero de ticket o venta
            concepto1.Descripcion = "Venta";
            concepto1.Descuento = 0;
            concepto1.Importe = 130;
            concepto1.ValorUnitario = 130;
            concepto1.Cantidad = 1;
            concepto1.ObjetoImp = "02"; //tblcObjetoImp
            //Creo el impuesto IVA 16 para el concepto
            TrasladoC trasladoConcepto1 = new TrasladoC();
            trasladoConcepto1.Basee = concepto1.ValorUnitario;
            trasladoConcepto1.TasaOCuota = 0.16m;
            // 130 × 0.16 = 20.80, one of the two amounts in the hand-written summary below.
            trasladoConcepto1.Importe = concepto1.ValorUnitario * trasladoConcepto1.TasaOCuota;
            trasladoConcepto1.TipoFactor = "Tasa";
            trasladoConcepto1.Impuesto = "002";

            concepto1.Impuestos = new ImpuestosC();
            concepto1.Impuestos.Traslados.Add(trasladoConcepto1);

            comprobante.Conceptos.Concepto.Add(concepto1);

            //Concepto o venta 2
            Concepto concepto2 = new Concepto();
            // Second sale: one unit at 355.
            concepto2.ClaveProdServ = "01010101";
            concepto2.ClaveUnidad = "ACT";
            concepto2.NoIdentificacion = "157232"; //Numero de ticket o venta
            concepto2.Descripcion = "Venta";
            concepto2.Descuento = 0;
            concepto2.Importe = 355;
            concepto2.ValorUnitario = 355;
            concepto2.Cantidad = 1;
            concepto2.ObjetoImp = "02";
            //Creo el impuesto IVA 16 para el concepto
            TrasladoC trasladoConcepto2 = new TrasladoC();
            trasladoConcepto2.Basee = concepto2.ValorUnitario;
            trasladoConcepto2.TasaOCuota = 0.16m;
            // 355 × 0.16 = 56.80; with the 20.80 above this gives the 77.6 summary amount.
            trasladoConcepto2.Importe = concepto2.ValorUnitario * trasladoConcepto2.TasaOCuota;
            trasladoConcepto2.TipoFactor = "Tasa";
            trasladoConcepto2.Impuesto = "002";

            concepto2.Impuestos = new ImpuestosC();
            concepto2.Impuestos.Traslados.Add(trasladoConcepto2);

            comprobante.Conceptos.Concepto.Add(concepto2);


            //Creo el resumen de los impuestos y lo agrego al comprobante
            ZalviVan.Traslado traslado = new ZalviVan.Traslado();
            // The summary row is written by hand and must match the concepts: base 485 = 130 +
            // 355, importe 77.6 = 20.8 + 56.8. Nothing recomputes it if the concepts change.
            traslado.Basee = 485;
            traslado.Importe = 77.6M;
            traslado.TasaOCuota = 0.16M;
            traslado.TipoFactor = "Tasa";
            traslado.Impuesto = "002";

            // Only traslados are filled in; no retention is added to this summary.
            comprobante.Impuestos = new ZalviVan.Impuestos();
            comprobante.Impuestos.TotalImpuestosTrasladados = 77.6M;
            comprobante.Impuestos.Traslados.Add(traslado);

            //Creo el xml 
            string rutaArchivoCer = "CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753s.cer"; //Ruta donde se encuentra el archivo .cer OJO: del CSD no de la FIEL
            string rutaArchivoKey = "CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753.key"; //Ruta donde se encuentra el archivo .key OJO: del CSD no la fiel
            string contrasenaArchivoKey = "<CONTRASENA_CLAVE>"; //Contraseña de clave privada
            zzGenerarXML generar = new zzGenerarXML();
            // Same certificate, key and password as the other build handlers, so all three
            // documents are signed with one CSD.
            generar.GuardarXMLPorCertificado(comprobante, rutaArchivoCer, rutaArchivoKey, contrasenaArchivoKey, "");
        }

        /// <summary>
        /// Builds a payment comprobante whose amounts live in the Pagos complement, then signs and
        /// saves it like the other build handlers.
        /// </summary>
        private void btnTimbradoPagos_Click(object sender, EventArgs e)
        {
            Comprobante comprobante = new Comprobante();

            //Agregamos los atributos del comprobante
            comprobante.Version = "4.0"; //El valor por default es el 4.0
            comprobante.Serie = "A";
            comprobante.Folio = "4764";
            comprobante.Fecha = DateTime.Now;
            // FormaPago and MetodoPago are empty and SubTotal and Total are 0; the 1000 actually
            // paid is carried by the Pago and PTotales objects below.
            comprobante.FormaPago = "";
            comprobante.CondicionesDePago = "";
            comprobante.SubTotal = 0M;
            comprobante.Descuento = 0;
            comprobante.Moneda = "MXN";
            comprobante.TipoCambio = 0;
            comprobante.Total = 0M;
            comprobante.TipoDeComprobante = "P";
            comprobante.Exportacion = "01";
            comprobante.MetodoPago = ""; //Ver tabla tblcMetodoPago
            comprobante.LugarExpedicion = "91500";
            comprobante.Confirmacion = "";


            //Agregamos el emisor=
            Emisor emisor = new Emisor();
            emisor.Nombre = "ESCUELA KEMPER URGATE SA DE CV";
            emisor.Rfc = "EKU9003173C9";
            emisor.RegimenFiscal = "603"; //tblcRegimenFiscal
            emisor.FacAtrAdquirente = "";
            comprobante.Emisor = emisor;


            //Agregamos el Receptor
            Receptor receptor = new Receptor();
            receptor.Nombre = "MARTA IBARRA SOTO";
            receptor.Rfc = "IASM750101CD2";
            receptor.DomicilioFiscalReceptor = "85880";
            receptor.NumRegIdTrib = "";
            receptor.RegimenFiscalReceptor = "610";
            receptor.UsoCFDI = "P01"; //tblcUsoCfdi
            comprobante.Receptor = receptor;


            //Agregamos los conceptos al comprobante
            //Concepto o venta 1
            Concepto concepto1 = new Concepto();
            // A single concept with Importe and ValorUnitario 0 and ObjetoImp "01", with no tax
            // container of its own.
            concepto1.ClaveProdServ = "84111506";
            concepto1.ClaveUnidad = "ACT";
            concepto1.Descripcion = "Pago";
            concepto1.Importe = 0M;
            concepto1.ValorUnitario = 0M;
            concepto1.Cantidad = 1;
            concepto1.ObjetoImp = "01"; //tblcObjetoImp
            // Conceptos is created after the concept is filled, then receives it as its only item.
            comprobante.Conceptos = new Conceptos();
            comprobante.Conceptos.Concepto.Add(concepto1);

            //Agrego el complemento de pagos
            Pagos pagos = new Pagos();
            // Pagos version is set independently of the comprobante's own 4.0 version.
            pagos.Version = "2.0";

            //Agrego los totales a pagos
            PTotales totales = new PTotales();
            // Totals are typed by hand: MontoTotalPagos 1000 equals pago.Monto, and
            // TotalRetencionesISR 0.32 equals the retention amount added further down.
            totales.TotalTrasladosBaseIVA16 = 0.32M;
            totales.TotalRetencionesISR = 0.32M;
            totales.MontoTotalPagos = 1000M;
            pagos.Totales = totales;

            //Agrego un pago a los pagos
            Pago pago = new Pago();
            // FechaPago also takes the local clock, so it differs slightly from comprobante.Fecha.
            pago.FechaPago = DateTime.Now;
            pago.FormaDePagoP = "01"; //lcformapago
            pago.MonedaP = "MXN";
            pago.Monto = 1000;
            // TipoCambioP is 1 because payment and document are both MXN.
            pago.TipoCambioP = 1;
            pago.NomBancoOrdExt = "";//Opcional
            pago.NumOperacion = "1";
            pago.RfcEmisorCtaBen = "";//Opcional

            //Agrego el DocumentoRelacionado del pago
            PDoctoRelacionado pDoctoRelacionado = new PDoctoRelacionado();
            // Identifies the related earlier document by a GUID-formatted string, plus its serie
            // and folio.
            pDoctoRelacionado.IdDocumento = "7706d9db-8406-48a6-8445-0d0296e0d481";
            pDoctoRelacionado.Serie = "A";
            pDoctoRelacionado.Folio ="63";
            pDoctoRelacionado.MonedaDR = "MXN";
            // EquivalenciaDR is 1 because MonedaDR and MonedaP are both MXN.
            pDoctoRelacionado.EquivalenciaDR = 1M;
            pDoctoRelacionado.NumParcialidad = "12";
            // Balances must agree: ImpSaldoAnt 1000 − ImpPagado 1000 = ImpSaldoInsoluto 0.
            pDoctoRelacionado.ImpSaldoAnt = 1000M;
            pDoctoRelacionado.ImpPagado = 1000M;
            pDoctoRelacionado.ImpSaldoInsoluto = 0M;
            pDoctoRelacionado.ObjetoImpDR = "01";
            pago.DoctoRelacionado.Add(pDoctoRelacionado);

            //Agrego el impuesto del pago
            ImpuestosP impuestos = new ImpuestosP();
            // RetencionesP must be created before its RetencionP list can receive the retention.
            impuestos.RetencionesP = new RetencionesP();
            RetencionP retencion = new RetencionP();
            retencion.ImpuestoP = "001";
            // 0.32 is the same figure used for TotalRetencionesISR in PTotales.
            retencion.ImporteP = 0.32M;
            impuestos.RetencionesP.RetencionP.Add(retencion);

            //Agrego el impuesto 

            impuestos.TrasladosP = new TrasladosP();
            TrasladoP traslado = new TrasladoP();
            traslado.ImpuestoP = "002";
            traslado.TipoFactorP = "Tasa";
            // The decimal literal keeps six decimal places of scale, while comparing equal to
            // 0.16.
            traslado.TasaOCuotaP = 0.160000M;
            traslado.BaseP = 0;
            traslado.ImporteP = 0;
            impuestos.TrasladosP.TrasladoP.Add(traslado);

            // The taxes are attached to the pago before it is added to pagos.Pago, so the finished
            // pago goes in with them.
            pago.Impuestos = impuestos;
            pagos.Pago.Add(pago);

            // Complemento is created, then given the Pagos object; no CartaPorte is set here.
            comprobante.Complemento = new Complemento();
            comprobante.Complemento.Pagos = pagos;


            //Creo el xml 
            string rutaArchivoCer = "CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753s.cer"; //Ruta donde se encuentra el archivo .cer OJO: del CSD no de la FIEL
            string rutaArchivoKey = "CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753.key"; //Ruta donde se encuentra el archivo .key OJO: del CSD no la fiel
            string contrasenaArchivoKey = "<CONTRASENA_CLAVE>"; //Contraseña de clave privada
            zzGenerarXML generar = new zzGenerarXML();
            // Signs and saves with the same certificate, key and password as the other build
            // handlers.
            generar.GuardarXMLPorCertificado(comprobante, rutaArchivoCer, rutaArchivoKey, contrasenaArchivoKey, "");
        }

        /// <summary>
        /// Copies sample source code for an ingreso document to the clipboard and confirms with a
        /// message; no comprobante is built.
        /// </summary>
        private void btnTpIngreso_Click(object sender, EventArgs e)
        {
            // Verbatim string: each doubled quote becomes one quote in the copied text. The text
            // is never compiled here, and it calls static GenerarXML, Timbrar and GenerarPDF
            // members with an extra output path argument, unlike the zzGenerarXML call used by the
            // build handlers.
            string txt = @"//Ejemplo de la generación de un comprobante de tipo ingreso

            Comprobante comprobante = new Comprobante();

            //Agregamos los atributos del comprobante
            comprobante.Version = ""4.0""; //El valor por default es el 4.0
            comprobante.Serie = ""A"";
            comprobante.Folio = ""123"";
            comprobante.Fecha = DateTime.Now;
            comprobante.FormaPago = ""01""; //tblcformapago
            comprobante.CondicionesDePago = """";
            comprobante.SubTotal = 1724.13M;
            comprobante.Descuento = 0;
            comprobante.Moneda = ""MXN"";
            comprobante.TipoCambio = 0;
            comprobante.Total = 1999.99M;
            comprobante.TipoDeComprobante = ""I"";
            comprobante.Exportacion = ""01""; //""REVISAR - El SAT aun no publica el catalogo"";
            comprobante.MetodoPago = ""PUE""; //Ver tabla tblcMetodoPago
            comprobante.LugarExpedicion = ""74160"";
            comprobante.Confirmacion = """";


            //Agregamos el emisor=
            Emisor emisor = new Emisor();
            emisor.Nombre = ""ESCUELA KEMPER URGATE SA DE CV"";
            emisor.Rfc = ""EKU9003173C9"";
            emisor.RegimenFiscal = ""603""; //tblcRegimenFiscal""
            emisor.FacAtrAdquirente = """";
            comprobante.Emisor = emisor;


            //Agregamos el Receptor
            Receptor receptor = new Receptor();
            receptor.Nombre = ""Ernesto Vidal Campos"";
            receptor.Rfc = ""VICE800101AB1"";
            receptor.DomicilioFiscalReceptor = ""74160"";
            receptor.NumRegIdTrib = """";
            receptor.RegimenFiscalReceptor = ""612""; //tblcRegimenFiscal
            receptor.ResidenciaFiscal = """";
            receptor.UsoCFDI = ""G01""; //tblcUsoCfdi
            comprobante.Receptor = receptor;

            //Agregamos los conceptos al comprobante
            Concepto concepto = new Concepto();
            concepto.ClaveProdServ = ""01010101"";
            concepto.ClaveUnidad = ""H87"";
            concepto.NoIdentificacion = ""750456812345"";
            concepto.Descripcion = ""Colchon gaviota matrimonial"";
            concepto.Descuento = 0;
            concepto.Importe = 1724.13M;
            concepto.ValorUnitario = 1724.13M;
            concepto.Cantidad = 1;
            concepto.ObjetoImp = ""02"";
            //Creo el impuesto IVA 16 para el concepto
            TrasladoC trasladoConcepto = new TrasladoC();
            trasladoConcepto.Base = concepto.ValorUnitario;
            trasladoConcepto.TasaOCuota = 0.16m;
            trasladoConcepto.Importe = concepto.ValorUnitario * trasladoConcepto.TasaOCuota;
            trasladoConcepto.TipoFactor = ""Tasa"";
            trasladoConcepto.Impuesto = ""002"";

            concepto.Impuestos = new ImpuestosC();
            concepto.Impuestos.Traslados.Add(trasladoConcepto);

            comprobante.Conceptos = new Conceptos();
            comprobante.Conceptos.Concepto.Add(concepto);

            //Creo el resumen de los impuestos y lo agrego al comprobante
            Traslado traslado = new Traslado();
            traslado.Base = 1724.13M;
            traslado.Importe = 275.86M;
            traslado.TasaOCuota = 0.16M;
            traslado.TipoFactor = ""Tasa"";
            traslado.Impuesto = ""002"";

            comprobante.Impuestos = new Impuestos();
            comprobante.Impuestos.TotalImpuestosTrasladados = 275.86M;
            comprobante.Impuestos.Traslados.Add(traslado);

            //Creo el xml 
            string rutaXml = ""./XMLST/EjemploIngreso.xml""; //Ruta donde se guardara el xml
            string rutaArchivoCer = ""CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753s.cer""; //Ruta donde se encuentra el archivo .cer OJO: del CSD no de la FIEL
            string rutaArchivoKey = ""CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753.key""; //Ruta donde se encuentra el archivo .key OJO: del CSD no la fiel
            string contrasenaArchivoKey = ""<CONTRASENA_CLAVE>""; //Contraseña de clave privada
            GenerarXML.GuardarXMLPorCertificado(comprobante, rutaXml, rutaArchivoCer, rutaArchivoKey, contrasenaArchivoKey );

            //Timbro el xml
            string contrato = ""<CONTRATO>"";
            string usuario = ""VICE800101AB1"";
            string password = ""<PASSWORD>"";
            string rutaXmlTimbrado = ""./XMLT/EjemploIngreso.xml""; //Ruta donde se guardara el xml
            
            Timbrar.TimbrarPADE(rutaXml, rutaXmlTimbrado, contrato, usuario, password);
            //Timbrar.TimbrarSolucionFactible(rutaXml, rutaXmlTimbrado, usuario, password);

            //Genero el PDF del xml
            string rutaPDF = System.IO.Directory.GetCurrentDirectory() + ""/XMLT/EjemploIngreso.pdf""; //Ruta donde se guardara el pdf
            GenerarPDF.Generar(rutaXmlTimbrado, rutaPDF, """", true);";

            // Replaces whatever was on the clipboard; Clipboard.SetText needs an STA thread, which
            // the WinForms UI thread running this handler is.
            Clipboard.SetText(txt);

            // Of the three copy handlers, only this one shows a confirmation; the other two copy
            // without a message.
            MessageBox.Show("Código copiado al portapapeles");

        }

        /// <summary>
        /// Copies sample source code for a global invoice to the clipboard without building
        /// anything and without a confirmation message.
        /// </summary>
        private void btnTpFacturaGlobal_Click(object sender, EventArgs e)
        {
            // Verbatim string with doubled quotes for each quote; it is placed on the clipboard
            // exactly as written.
            string txt = @"//Ejemplo de la generación de un comprobante de tipo ingreso

            Comprobante comprobante = new Comprobante();

            //Agregamos los atributos del comprobante
            comprobante.Version = ""4.0""; //El valor por default es el 4.0
            comprobante.Serie = ""A"";
            comprobante.Folio = ""4764"";
            comprobante.Fecha = DateTime.Now;
            comprobante.FormaPago = ""01""; //tblcformapago
            comprobante.CondicionesDePago = """";
            comprobante.SubTotal = 775M;
            comprobante.Descuento = 0;
            comprobante.Moneda = ""MXN"";
            comprobante.TipoCambio = 0;
            comprobante.Total = 899M;
            comprobante.TipoDeComprobante = ""I"";
            comprobante.Exportacion = ""01""; //""REVISAR - El SAT aun no publica el catalogo"";
            comprobante.MetodoPago = ""PUE""; //Ver tabla tblcMetodoPago
            comprobante.LugarExpedicion = ""91500"";
            comprobante.Confirmacion = """";


            //Agregamos el emisor=
            Emisor emisor = new Emisor();
            emisor.Nombre = ""ESCUELA KEMPER URGATE SA DE CV"";
            emisor.Rfc = ""EKU9003173C9"";
            emisor.RegimenFiscal = ""603""; //tblcRegimenFiscal""
            emisor.FacAtrAdquirente = """";
            comprobante.Emisor = emisor;


            //Agregamos el Receptor
            Receptor receptor = new Receptor();
            receptor.Nombre = ""PUBLICO EN GENERAL"";
            receptor.Rfc = ""XAXX010101000"";
            receptor.DomicilioFiscalReceptor = ""91500""; //Para factura global Debe ser igual al campo lugar expedicion del comprobante
            receptor.NumRegIdTrib = """";
            receptor.RegimenFiscalReceptor = ""612""; //Para factura globa se debe registrar la clave 616"";
            receptor.UsoCFDI = ""P01""; //tblcUsoCfdi
            comprobante.Receptor = receptor;


            //Agregamos los conceptos al comprobante
            //Concepto o venta 1
            Concepto concepto1 = new Concepto();
            concepto1.ClaveProdServ = ""01010101"";
            concepto1.ClaveUnidad = ""ACT"";
            concepto1.NoIdentificacion = ""157231""; //Numero de ticket o venta
            concepto1.Descripcion = ""Venta"";
            concepto1.Descuento = 0;
            concepto1.Importe = 384.482758M;
            concepto1.ValorUnitario = 384.482758M;
            concepto1.Cantidad = 1;
            concepto1.ObjetoImp = ""02""; //tblcObjetoImp
            //Creo el impuesto IVA 16 para el concepto
            TrasladoC trasladoConcepto1 = new TrasladoC();
            trasladoConcepto1.Base = concepto1.ValorUnitario;
            trasladoConcepto1.TasaOCuota = 0.16m;
            trasladoConcepto1.Importe = concepto1.ValorUnitario * trasladoConcepto1.TasaOCuota;
            trasladoConcepto1.TipoFactor = ""Tasa"";
            trasladoConcepto1.Impuesto = ""002"";

            concepto1.Impuestos = new ImpuestosC();
            concepto1.Impuestos.Traslados.Add(trasladoConcepto1);

            comprobante.Conceptos = new Conceptos();
            comprobante.Conceptos.Concepto.Add(concepto1);

            //Concepto o venta 2
            Concepto concepto2 = new Concepto();
            concepto2.ClaveProdServ = ""01010101"";
            concepto2.ClaveUnidad = ""ACT"";
            concepto2.NoIdentificacion = ""157232""; //Numero de ticket o venta
            concepto2.Descripcion = ""Venta"";
            concepto2.Descuento = 0;
            concepto2.Importe = 390.517243M;
            concepto2.ValorUnitario = 390.517243M;
            concepto2.Cantidad = 1;
            concepto2.ObjetoImp = ""02"";
            //Creo el impuesto IVA 16 para el concepto
            TrasladoC trasladoConcepto2 = new TrasladoC();
            trasladoConcepto2.Base = concepto2.ValorUnitario;
            trasladoConcepto2.TasaOCuota = 0.16m;
            trasladoConcepto2.Importe = concepto2.ValorUnitario * trasladoConcepto2.TasaOCuota;
            trasladoConcepto2.TipoFactor = ""Tasa"";
            trasladoConcepto2.Impuesto = ""002"";

            concepto2.Impuestos = new ImpuestosC();
            concepto2.Impuestos.Traslados.Add(trasladoConcepto2);

            comprobante.Conceptos.Concepto.Add(concepto2);


            //Creo el resumen de los impuestos y lo agrego al comprobante
            Traslado traslado = new Traslado();
            traslado.Base = 
            traslado.Importe = 124M;
            traslado.TasaOCuota = 0.16M;
            traslado.TipoFactor = ""Tasa"";
            traslado.Impuesto = ""002"";

            comprobante.Impuestos = new Impuestos();
            comprobante.Impuestos.TotalImpuestosTrasladados = 124;
            comprobante.Impuestos.Traslados.Add(traslado);

            //Creo el xml 
            string rutaXml = ""./XMLST/EjemploFacturaGlobal.xml""; //Ruta donde se guardara el xml
            string rutaArchivoCer = ""CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753s.cer""; //Ruta donde se encuentra el archivo .cer OJO: del CSD no de la FIEL
            string rutaArchivoKey = ""CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753.key""; //Ruta donde se encuentra el archivo .key OJO: del CSD no la fiel
            string contrasenaArchivoKey = ""<CONTRASENA_CLAVE>""; //Contraseña de clave privada
            GenerarXML.GuardarXMLPorCertificado(comprobante, rutaXml, rutaArchivoCer, rutaArchivoKey, contrasenaArchivoKey);

            //Timbro el xml
            string contrato = ""<CONTRATO>"";
            string usuario = ""usuario_demo"";
            string password = ""<PASSWORD>"";
            string rutaXmlTimbrado = ""./XMLT/EjemploFacturaGlobal.xml""; //Ruta donde se guardara el xml

            //Timbrar.TimbrarPADE(rutaXml, rutaXmlTimbrado, contrato, usuario, password);
            Timbrar.TimbrarSolucionFactible(rutaXml, rutaXmlTimbrado, usuario, password);

            //Genero el PDF del xml
            string rutaPDF = System.IO.Directory.GetCurrentDirectory() + ""/XMLT/EjemploFacturaGlobal.pdf""; //Ruta donde se guardara el pdf
            GenerarPDF.Generar(rutaXmlTimbrado, rutaPDF, """", true);";

            // Replaces the clipboard contents with the snippet; no message follows.
            Clipboard.SetText(txt);
        }

        /// <summary>
        /// Copies sample source code for a payment document to the clipboard, with no confirmation
        /// message.
        /// </summary>
        private void btnTpPagos_Click(object sender, EventArgs e)
        {
            // The snippet is plain text; its code is not checked or run by this form.
            string txt = @"//Ejemplo de la generación de un comprobante de tipo ingreso

            Comprobante comprobante = new Comprobante();

            //Agregamos los atributos del comprobante
            comprobante.Version = ""4.0""; //El valor por default es el 4.0
            comprobante.Serie = ""A"";
            comprobante.Folio = ""4764"";
            comprobante.Fecha = DateTime.Now;
            comprobante.FormaPago = ""01""; //tblcformapago
            comprobante.CondicionesDePago = """";
            comprobante.SubTotal = 775M;
            comprobante.Descuento = 0;
            comprobante.Moneda = ""MXN"";
            comprobante.TipoCambio = 0;
            comprobante.Total = 899M;
            comprobante.TipoDeComprobante = ""P"";
            comprobante.Exportacion = ""01""; //""REVISAR - El SAT aun no publica el catalogo"";
            comprobante.MetodoPago = ""PUE""; //Ver tabla tblcMetodoPago
            comprobante.LugarExpedicion = ""91500"";
            comprobante.Confirmacion = """";


            //Agregamos el emisor=
            Emisor emisor = new Emisor();
            emisor.Nombre = ""ESCUELA KEMPER URGATE SA DE CV"";
            emisor.Rfc = ""EKU9003173C9"";
            emisor.RegimenFiscal = ""603""; //tblcRegimenFiscal""
            emisor.FacAtrAdquirente = """";
            comprobante.Emisor = emisor;


            //Agregamos el Receptor
            Receptor receptor = new Receptor();
            receptor.Nombre = ""PUBLICO EN GENERAL"";
            receptor.Rfc = ""XAXX010101000"";
            receptor.DomicilioFiscalReceptor = ""91500""; //Para factura global Debe ser igual al campo lugar expedicion del comprobante
            receptor.NumRegIdTrib = """";
            receptor.RegimenFiscalReceptor = ""612""; //Para factura globa se debe registrar la clave 616"";
            receptor.UsoCFDI = ""P01""; //tblcUsoCfdi
            comprobante.Receptor = receptor;


            //Agregamos los conceptos al comprobante
            //Concepto o venta 1
            Concepto concepto1 = new Concepto();
            concepto1.ClaveProdServ = ""84111506"";
            concepto1.ClaveUnidad = ""ACT"";
            concepto1.NoIdentificacion = ""157231""; //Numero de ticket o venta
            concepto1.Descripcion = ""Pago"";
            concepto1.Descuento = 0;
            concepto1.Importe = 0M;
            concepto1.ValorUnitario = 0M;
            concepto1.Cantidad = 1;
            concepto1.ObjetoImp = ""01""; //tblcObjetoImp
            comprobante.Conceptos = new Conceptos();
            comprobante.Conceptos.Concepto.Add(concepto1);

            //Agrego el complemento de pagos
            Pagos pagos = new Pagos();
            pagos.Version = ""2.0"";

            //Agrego los totales a pagos
            PTotales totales = new PTotales();
            totales.TotalTrasladosBaseIVA16 = 0.32M;
            totales.TotalRetencionesISR = 0.32M;
            totales.MontoTotalPagos = 1000M;
            pagos.Totales = totales;

            //Agrego un pago a los pagos
            Pago pago = new Pago();
            pago.FechaPago = DateTime.Now;
            pago.FormaDePagoP = ""01""; //lcformapago
            pago.MonedaP = ""MXN"";
            pago.Monto = 1000;
            pago.TipoCambioP = 1;
            pago.NomBancoOrdExt = """";//Opcional
            pago.NumOperacion = ""1"";
            pago.RfcEmisorCtaBen = """";//Opcional

            //Agrego el DocumentoRelacionado del pago
            PDoctoRelacionado pDoctoRelacionado = new PDoctoRelacionado();
            pDoctoRelacionado.IdDocumento = ""7706d9db-8406-48a6-8445-0d0296e0d481"";
            pDoctoRelacionado.Serie = ""A"";
            pDoctoRelacionado.Folio =""63"";
            pDoctoRelacionado.MonedaDR = ""MXN"";
            pDoctoRelacionado.EquivalenciaDR = 1M;
            pDoctoRelacionado.NumParcialidad = ""12"";
            pDoctoRelacionado.ImpSaldoAnt = 1000M;
            pDoctoRelacionado.ImpPagado = 1000M;
            pDoctoRelacionado.ImpSaldoInsoluto = 0M;
            pDoctoRelacionado.ObjetoImpDR = ""01"";
            pago.DoctoRelacionado.Add(pDoctoRelacionado);

            //Agrego el impuesto del pago
            ImpuestosP impuestos = new ImpuestosP();
            impuestos.RetencionesP = new RetencionesP();
            RetencionP retencion = new RetencionP();
            retencion.ImpuestoP = ""001"";
            retencion.ImporteP = 0.32M;
            impuestos.RetencionesP.RetencionP.Add(retencion);
            pagos.Pago.Add(pago);

            comprobante.Complemento = new Complemento();
            comprobante.Complemento.Pagos = pagos;

            
            //Creo el xml 
            string rutaXml = ""./XMLST/EjemploPagos.xml""; //Ruta donde se guardara el xml
            string rutaArchivoCer = ""CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753s.cer""; //Ruta donde se encuentra el archivo .cer OJO: del CSD no de la FIEL
            string rutaArchivoKey = ""CSD_EKU9003173C9_20190617131829/CSD_Escuela_Kemper_Urgate_EKU9003173C9_20190617_131753.key""; //Ruta donde se encuentra el archivo .key OJO: del CSD no la fiel
            string contrasenaArchivoKey = ""<CONTRASENA_CLAVE>""; //Contraseña de clave privada
            GenerarXML.GuardarXMLPorCertificado(comprobante, rutaXml, rutaArchivoCer, rutaArchivoKey, contrasenaArchivoKey);

            //Timbro el xml
            string contrato = ""<CONTRATO>"";
            string usuario = ""usuario_demo"";
            string password = ""<PASSWORD>"";
            string rutaXmlTimbrado = ""./XMLT/EjemploPagos.xml""; //Ruta donde se guardara el xml

            //Timbrar.TimbrarPADE(rutaXml, rutaXmlTimbrado, contrato, usuario, password);
            Timbrar.TimbrarSolucionFactible(rutaXml, rutaXmlTimbrado, usuario, password);

            //Genero el PDF del xml
            string rutaPDF = System.IO.Directory.GetCurrentDirectory() + ""/XMLT/EjemploPagos.pdf""; //Ruta donde se guardara el pdf
            GenerarPDF.Generar(rutaXmlTimbrado, rutaPDF, """", true);";

            // Replaces the clipboard contents with the payment snippet.
            Clipboard.SetText(txt);

        }

        /// <summary>
        /// Builds the comprobante tax summary from the concepts: traslados are grouped by tax code
        /// and rate, retenciones by tax code only, amounts are summed, and each total is -1 when
        /// its list is empty. Every concept must have a non-null Impuestos with both lists
        /// readable.
        /// </summary>
        private Impuestos getImpuestos(List<Concepto> conceptos)
        {
            // Shared by both grouping loops; it only holds the position found for the current
            // match.
            int index;
            // Replaced inside the loop; each summary row is a new Traslado, so summing never
            // changes the concepts' own TrasladoC objects.
            Traslado traslado = new Traslado();
            Retencion retencion = new Retencion();
            List<Traslado> traslados = new List<Traslado>();
            List<Retencion> retenciones = new List<Retencion>();
            // -1 marks "no taxes of this kind"; it becomes 0 only when at least one row exists.
            // For the ingreso sample, TotRetenciones stays -1 and the Total calculation treats it
            // as 0.
            decimal TotTraslados = -1, TotRetenciones = -1;
            Impuestos impuestos = new Impuestos();

            
            //TRASLADOS
            foreach (Concepto concepto in conceptos)
            {
                // Visits every tax line of every concept in list order, so the first matching line
                // decides each row's position and TipoFactor.
                foreach (TrasladoC impuesto in concepto.Impuestos.Traslados)
                {
                    // Decimal equality ignores trailing zeros, so rates 0.16 and 0.160000 fall
                    // into the same row. Exists and FindIndex each scan the list, which is linear
                    // in the number of rows.
                    if (traslados.Exists(x => x.Impuesto == impuesto.Impuesto && x.TasaOCuota == impuesto.TasaOCuota))
                    {
                        index = traslados.FindIndex(x => x.Impuesto == impuesto.Impuesto && x.TasaOCuota == impuesto.TasaOCuota);
                        // Amounts and bases are summed without rounding. In the ingreso sample no
                        // two lines share a key, so the three rows stay at 275.8608, 80.0000 and
                        // 24.0000.
                        traslados[index].Importe = traslados[index].Importe + impuesto.Importe;
                        traslados[index].Basee = traslados[index].Basee + impuesto.Basee;
                    }
                    else
                    {
                        // A later line merged into this row keeps this line's TipoFactor; only
                        // Importe and Basee are added up.
                        traslado = new Traslado();
                        traslado.Basee = impuesto.Basee;
                        traslado.Importe = impuesto.Importe;
                        traslado.Impuesto = impuesto.Impuesto;
                        traslado.TasaOCuota = impuesto.TasaOCuota;
                        traslado.TipoFactor = impuesto.TipoFactor;
                        traslados.Add(traslado);
                    }
                }
                // Retentions are grouped by tax code alone, and no base or rate is carried into
                // the summary row.
                foreach (RetencionC impuesto in concepto.Impuestos.Retenciones)
                {
                    if (retenciones.Exists(x => x.Impuesto == impuesto.Impuesto))
                    {
                        index = retenciones.FindIndex(x => x.Impuesto == impuesto.Impuesto);
                        retenciones[index].Importe = retenciones[index].Importe + impuesto.Importe;
                    }
                    else
                    {
                        retencion = new Retencion();
                        retencion.Impuesto = impuesto.Impuesto;
                        retencion.Importe = impuesto.Importe;
                        retenciones.Add(retencion);
                    }
                }
            }

            // Moving from -1 to 0 before summing keeps the sentinel out of the total, so one row
            // of 80 gives 80, not 79.
            if (traslados.Count > 0)
            {
                TotTraslados = 0;
            }
            if (retenciones.Count > 0)
            {
                TotRetenciones = 0;
            }
            
            // Ingreso sample: 275.8608 + 80.0000 + 24.0000 = 379.8608.
            foreach (Traslado t in traslados)
            {
                TotTraslados = TotTraslados + t.Importe;
            }
            foreach (Retencion r in retenciones)
            {
                TotRetenciones = TotRetenciones + r.Importe;
            }
            //Generando Impuestos
            impuestos.TotalImpuestosTrasladados = TotTraslados;
            // Remains -1 when no concept has retentions, and callers must handle that value before
            // using it in arithmetic.
            impuestos.TotalImpuestosRetenidos = TotRetenciones;
            // The grouped lists become the summary's lists directly, in first-seen order.
            impuestos.Traslados = traslados;
            impuestos.Retenciones = retenciones;

            // Returns a new Impuestos on every call; nothing is cached between calls.
            return impuestos;
        }
    }
}
