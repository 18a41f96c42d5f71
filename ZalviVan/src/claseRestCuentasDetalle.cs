/*
 * Holds one detail line of an account as a plain data object. Identifiers and counters are
 * numbers, there is one date, and every price, amount, discount and tax-related value is text. The
 * single constructor takes one argument per property, in the order the properties are declared,
 * and copies each one straight across with no parsing, rounding or checks. The properties ending
 * in M2 repeat the names from Precio through RetIep, so each value in the first group has a
 * same-named counterpart in the second.
 */
using System;

namespace ZalviVan
{
    public class claseRestCuentasDetalle
    {
        /// <summary>
        /// IdCuenta is a long while the other identifiers are int, so it is the only identifier
        /// that can hold values beyond the int range.
        /// </summary>
        public long IdCuenta { get; set; }
        public int IdSucursal { get; set; }
        public int IdTerminal { get; set; }
        public int Comanda { get; set; }
        /// <summary>
        /// The DateTime.Now initializer runs when the object is built, but the constructor then
        /// overwrites Fecha with its fecha argument. The stored date is therefore always whatever
        /// the caller supplies.
        /// </summary>
        public DateTime Fecha { get; set; } = DateTime.Now;
        public int Persona { get; set; }
        /// <summary>
        /// The constructor also overwrites the string.Empty initializers. Passing null for any
        /// string argument leaves that property null, not empty.
        /// </summary>
        public string CantidadShow { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public string PrecioShow { get; set; } = string.Empty;
        public string ImporteShow { get; set; } = string.Empty;
        /// <summary>
        /// Cantidad and the other amounts are kept as text, separate from the Show values. Nothing
        /// here converts between them, so any arithmetic needs the caller to parse them first, and
        /// a value that does not parse is only discovered at that point.
        /// </summary>
        public string Cantidad { get; set; } = string.Empty;
        public string Costom1 { get; set; } = string.Empty;
        public string Margen { get; set; } = string.Empty;
        public string DescuentoPorciento { get; set; } = string.Empty;
        public string Precio { get; set; } = string.Empty;
        public string Importe { get; set; } = string.Empty;
        public string PrecioUnitario { get; set; } = string.Empty;
        public string ImporteUnitario { get; set; } = string.Empty;
        public string Descuento { get; set; } = string.Empty;
        public string DescuentoImporte { get; set; } = string.Empty;
        public string DescuentoUnitario { get; set; } = string.Empty;
        public string DescuentoUnitarioImporte { get; set; } = string.Empty;
        public string Ivass { get; set; } = string.Empty;
        public string Iepss { get; set; } = string.Empty;
        public string RetIsr { get; set; } = string.Empty;
        public string RetIva { get; set; } = string.Empty;
        public string RetIep { get; set; } = string.Empty;
        /// <summary>
        /// Each M2 property mirrors the property of the same name without the suffix, from Precio
        /// down to RetIep. The class keeps the two groups independent and never derives one from
        /// the other.
        /// </summary>
        public string PrecioM2 { get; set; } = string.Empty;
        public string ImporteM2 { get; set; } = string.Empty;
        public string PrecioUnitarioM2 { get; set; } = string.Empty;
        public string ImporteUnitarioM2 { get; set; } = string.Empty;
        public string DescuentoM2 { get; set; } = string.Empty;
        public string DescuentoImporteM2 { get; set; } = string.Empty;
        public string DescuentoUnitarioM2 { get; set; } = string.Empty;
        public string DescuentoUnitarioImporteM2 { get; set; } = string.Empty;
        public string IvassM2 { get; set; } = string.Empty;
        public string IepssM2 { get; set; } = string.Empty;
        public string RetIsrM2 { get; set; } = string.Empty;
        public string RetIvaM2 { get; set; } = string.Empty;
        public string RetIepM2 { get; set; } = string.Empty;
        /// <summary>
        /// These values are plain integers with no range enforced, so zero or negative values are
        /// stored exactly as given.
        /// </summary>
        public int IdEscalaprecio { get; set; }
        public int IdArticulo { get; set; }
        public int IdVariante { get; set; }
        public int IdVarianteConSin { get; set; }
        public int Posicion { get; set; }
        public int SubPosicion { get; set; }
        public int IdTemporal { get; set; }
        public int IdAreaproduccion { get; set; }
        public int Impresa { get; set; }
        public int Cobrar { get; set; }
        public int Combo { get; set; }
        public int StatussMonitor { get; set; }
        public int Statuss { get; set; }

        /// <summary>
        /// Argument order matters: the string arguments all share one type, so swapping two of
        /// them, for example precio and importe, still compiles and stores each value in the wrong
        /// property.
        /// </summary>
        public claseRestCuentasDetalle(long idcuenta , int idsucursal , int idterminal , int comanda , DateTime fecha , int persona
            , string cantidadshow , string descripcion , string precioshow , string importeshow , string cantidad , string costom1
            , string margen , string descuentoporciento , string precio , string importe , string preciounitario , string importeunitario
            , string descuento , string descuentoimporte , string descuentounitario , string descuentounitarioimporte , string ivass
            , string iepss , string retisr , string retiva , string retiep , string preciom2 , string importem2 , string preciounitariom2
            , string importeunitariom2 , string descuentom2 , string descuentoimportem2 , string descuentounitariom2 , string descuentounitarioimportem2
            , string ivassm2 , string iepssm2 , string retisrm2 , string retivam2 , string retiepm2 , int idescalaprecio , int idarticulo
            , int idvariante , int idvarianteconsin , int posicion , int subposicion , int idtemporal , int idareaproduccion , int impresa
            , int cobrar , int combo , int statusmonitor , int statuss)
        {
            IdCuenta = idcuenta;
            IdSucursal = idsucursal;
            IdTerminal = idterminal;
            Comanda = comanda;
            Fecha = fecha;
            Persona = persona;
            CantidadShow = cantidadshow;
            Descripcion = descripcion;
            PrecioShow = precioshow;
            ImporteShow = importeshow;
            Cantidad = cantidad;
            Costom1 = costom1;
            Margen = margen;
            DescuentoPorciento = descuentoporciento;
            Precio = precio;
            Importe = importe;
            PrecioUnitario = preciounitario;
            ImporteUnitario = importeunitario;
            Descuento = descuento;
            DescuentoImporte = descuentoimporte;
            DescuentoUnitario = descuentounitario;
            DescuentoUnitarioImporte = descuentounitarioimporte;
            Ivass = ivass;
            Iepss = iepss;
            RetIsr = retisr;
            RetIva = retiva;
            RetIep = retiep;
            PrecioM2 = preciom2;
            ImporteM2 = importem2;
            PrecioUnitarioM2 = preciounitariom2;
            ImporteUnitarioM2 = importeunitariom2;
            DescuentoM2 = descuentom2;
            DescuentoImporteM2 = descuentoimportem2;
            DescuentoUnitarioM2 = descuentounitariom2;
            DescuentoUnitarioImporteM2 = descuentounitarioimportem2;
            IvassM2 = ivassm2;
            IepssM2 = iepssm2;
            RetIsrM2 = retisrm2;
            RetIvaM2 = retivam2;
            RetIepM2 = retiepm2;
            IdEscalaprecio = idescalaprecio;
            IdArticulo = idarticulo;
            IdVariante = idvariante;
            IdVarianteConSin = idvarianteconsin;
            Posicion = posicion;
            SubPosicion = subposicion;
            IdTemporal = idtemporal;
            IdAreaproduccion = idareaproduccion;
            Impresa = impresa;
            Cobrar = cobrar;
            Combo = combo;
            // The parameter is spelled statusmonitor while the property is StatussMonitor; both
            // carry the same value.
            StatussMonitor = statusmonitor;
            Statuss = statuss;
        }
    }
}
