/*
 * Holds a Carta Porte complement as a tree of plain property bags. CartaPorte owns the locations,
 * the goods and FiguraTransporte; Mercancias owns the goods list and the vehicle; Autotransporte
 * owns the vehicle identification, the insurance and the trailers. No member checks or derives
 * anything, so every total and count is whatever the caller stores. Strings start empty, numbers
 * at zero and lists empty. Domicilio, Autotransporte and Remolques start null and must be checked
 * before use.
 */
using System;
using System.Collections.Generic;

namespace ZalviVan
{
    /// <summary>
    /// Carta Porte complement (cartaporte31:CartaPorte) of an income or transfer invoice.
    /// </summary>
    public class CartaPorte
    {
        /// <summary>
        /// Every string here starts as an empty string rather than null, so readers can test for
        /// blank without a null check. The catch is that an unset value looks the same as one set
        /// to empty on purpose.
        /// </summary>
        public string Version { get; set; } = string.Empty;

        public string IdCCP { get; set; } = string.Empty;

        public string TranspInternac { get; set; } = string.Empty;

        /// <summary>
        /// Customs regime; with TranspInternac "Sí" it goes in a RegimenesAduaneros node.
        /// </summary>
        public string RegimenAduanero { get; set; } = string.Empty;

        public string EntradaSalidaMerc { get; set; } = string.Empty;

        public string PaisOrigenDestino { get; set; } = string.Empty;

        public string ViaEntradaSalida { get; set; } = string.Empty;

        /// <summary>
        /// Stored as given and not summed from the locations' DistanciaRecorrida, so the caller
        /// keeps the two consistent.
        /// </summary>
        public decimal TotalDistRec { get; set; }

        public string RegistroISTMO { get; set; } = string.Empty;

        public string UbicacionPoloOrigen { get; set; } = string.Empty;

        public string UbicacionPoloDestino { get; set; } = string.Empty;

        /// <summary>
        /// Ubicaciones, Mercancias and FiguraTransporte are created with the object, so a new
        /// CartaPorte can be filled in place without null checks on these three.
        /// </summary>
        public Ubicaciones Ubicaciones { get; set; } = new Ubicaciones();

        public Mercancias Mercancias { get; set; } = new Mercancias();

        public FiguraTransporte FiguraTransporte { get; set; } = new FiguraTransporte();
    }

    public class Ubicaciones
    {
        /// <summary>
        /// Starts as an empty list, so a CartaPorte with no locations enumerates to nothing.
        /// </summary>
        public List<Ubicacion> Ubicacion { get; set; } = new List<Ubicacion>();
    }

    /// <summary>
    /// An origin or destination. DistanciaRecorrida is written only for destinations (above 0).
    /// </summary>
    public class Ubicacion
    {
        public string TipoUbicacion { get; set; } = string.Empty;

        public string IDUbicacion { get; set; } = string.Empty;

        public string RFCRemitenteDestinatario { get; set; } = string.Empty;

        public string NombreRemitenteDestinatario { get; set; } = string.Empty;

        public string NumRegIdTrib { get; set; } = string.Empty;

        public string ResidenciaFiscal { get; set; } = string.Empty;

        /// <summary>
        /// A plain DateTime, not nullable, so when never set it holds DateTime.MinValue rather than
        /// being absent.
        /// </summary>
        public DateTime FechaHoraSalidaLlegada { get; set; }

        public decimal DistanciaRecorrida { get; set; }

        /// <summary>
        /// Has no initializer, so it is null until a caller assigns an address.
        /// </summary>
        public Domicilio Domicilio { get; set; }
    }

    /// <summary>
    /// Goods: for the Carta Porte, the totals, the goods and the vehicle; for the foreign-trade
    /// complement, only the goods.
    /// </summary>
    public class Mercancias
    {
        /// <summary>
        /// The totals are stored values and are not computed from the goods list. For example, two
        /// goods with PesoEnKg 10 and 15 leave PesoBrutoTotal at 0 until the caller sets it to 25.
        /// </summary>
        public decimal PesoBrutoTotal { get; set; }

        public string UnidadPeso { get; set; } = string.Empty;

        public decimal PesoNetoTotal { get; set; }

        /// <summary>
        /// Kept apart from Mercancia.Count, and nothing updates it when goods are added or removed.
        /// </summary>
        public int NumTotalMercancias { get; set; }

        public decimal CargoPorTasacion { get; set; }

        public List<Mercancia> Mercancia { get; set; } = new List<Mercancia>();

        /// <summary>
        /// Starts null, so code reading the vehicle must check it first. A Mercancias built for the
        /// foreign-trade complement can leave it unset.
        /// </summary>
        public Autotransporte Autotransporte { get; set; }
    }

    /// <summary>
    /// One good. The Carta Porte reads BienesTransp ... DocumentacionAduanera; the foreign-trade
    /// complement reads NoIdentificacion, FraccionArancelaria and the customs quantities.
    /// </summary>
    public class Mercancia
    {
        public string BienesTransp { get; set; } = string.Empty;

        public string Descripcion { get; set; } = string.Empty;

        public decimal Cantidad { get; set; }

        public string ClaveUnidad { get; set; } = string.Empty;

        public string Unidad { get; set; } = string.Empty;

        public string Dimensiones { get; set; } = string.Empty;

        public string MaterialPeligroso { get; set; } = string.Empty;

        public string CveMaterialPeligroso { get; set; } = string.Empty;

        public string Embalaje { get; set; } = string.Empty;

        public string DescripEmbalaje { get; set; } = string.Empty;

        public decimal PesoEnKg { get; set; }

        public string FraccionArancelaria { get; set; } = string.Empty;

        public string TipoMateria { get; set; } = string.Empty;

        public string DescripcionMateria { get; set; } = string.Empty;

        /// <summary>
        /// Starts empty, so a good may carry any number of customs documents, including none.
        /// </summary>
        public List<DocumentacionAduanera> DocumentacionAduanera { get; set; } = new List<DocumentacionAduanera>();

        public string NoIdentificacion { get; set; } = string.Empty;

        public decimal CantidadAduana { get; set; }

        public string UnidadAduana { get; set; } = string.Empty;

        public decimal ValorUnitarioAduana { get; set; }

        public decimal ValorDolares { get; set; }

        public string Moneda { get; set; } = string.Empty;

        public decimal ValorMercancia { get; set; }

        /// <summary>
        /// Starts empty, so a good with no per-route quantities enumerates to nothing.
        /// </summary>
        public List<CantidadTransporta> CantidadTransporta { get; set; } = new List<CantidadTransporta>();
    }

    public class CantidadTransporta
    {
        public decimal Cantidad { get; set; }

        public string IDOrigen { get; set; } = string.Empty;

        public string IDDestino { get; set; } = string.Empty;
    }

    public class DocumentacionAduanera
    {
        public string TipoDocumento { get; set; } = string.Empty;

        public string NumPedimento { get; set; } = string.Empty;

        public string IdentDocAduanero { get; set; } = string.Empty;

        public string RFCImpo { get; set; } = string.Empty;
    }

    public class Autotransporte
    {
        public string PermSCT { get; set; } = string.Empty;

        public string NumPermisoSCT { get; set; } = string.Empty;

        /// <summary>
        /// IdentificacionVehicular and Seguros are created with Autotransporte, so of the three
        /// only Remolques needs a null check.
        /// </summary>
        public IdentificacionVehicular IdentificacionVehicular { get; set; } = new IdentificacionVehicular();

        public Seguros Seguros { get; set; } = new Seguros();

        /// <summary>
        /// Null when the vehicle pulls no trailer.
        /// </summary>
        public Remolques Remolques { get; set; }
    }

    public class IdentificacionVehicular
    {
        public string ConfigVehicular { get; set; } = string.Empty;

        public decimal PesoBrutoVehicular { get; set; }

        public string PlacaVM { get; set; } = string.Empty;

        /// <summary>
        /// An int that stays 0 when the model year is never set.
        /// </summary>
        public int AnioModeloVM { get; set; }
    }

    public class Seguros
    {
        public string AseguraRespCivil { get; set; } = string.Empty;

        public string PolizaRespCivil { get; set; } = string.Empty;

        public string AseguraMedAmbiente { get; set; } = string.Empty;

        public string PolizaMedAmbiente { get; set; } = string.Empty;

        public string AseguraCarga { get; set; } = string.Empty;

        public string PolizaCarga { get; set; } = string.Empty;

        public decimal PrimaSeguro { get; set; }
    }
}
