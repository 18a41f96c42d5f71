/*
 * Holds one variant detail row. The parameterless constructor leaves strings empty and numbers
 * zero so properties can be set one at a time afterwards. The other constructor copies each
 * argument into the property of the same name.
 */
namespace ZalviVan
{
    public class claseRestVariantesDetalle
    {
        public int IdVariante { get; set; }
        public int IdVarianteConSin { get; set; }
        public int IdArticuloPater { get; set; }
        public int IdArticuloInv { get; set; }
        public int IdArticuloImp { get; set; }
        public string Cantidad { get; set; } = string.Empty;
        public string Descripcion { get; set; } = string.Empty;
        public string Cantidadsf { get; set; } = string.Empty;
        /// <summary>
        /// CantidadInv is the only decimal here; Cantidad, Cantidadsf, Costo, Margen and Precio
        /// stay as text that callers must parse before doing arithmetic.
        /// </summary>
        public decimal CantidadInv { get; set; }
        public string Costo { get; set; } = string.Empty;
        public string Margen { get; set; } = string.Empty;
        public string Precio { get; set; } = string.Empty;
        public int Cobrar { get; set; }

        public claseRestVariantesDetalle()
        {

        }

        public claseRestVariantesDetalle(int idvariante , int idvarianteconsin , int idarticulopater , int idarticuloinv , int idarticuloimp , string cantidad , string descripcion , string cantidadsf , decimal cantidadinv , string costo , string margen , string precio , int cobrar)
        {
            IdVariante = idvariante;
            IdVarianteConSin = idvarianteconsin;
            IdArticuloPater = idarticulopater;
            IdArticuloInv = idarticuloinv;
            IdArticuloImp = idarticuloimp;
            Cantidad = cantidad;
            Descripcion = descripcion;
            Cantidadsf = cantidadsf;
            CantidadInv = cantidadinv;
            Costo = costo;
            Margen = margen;
            Precio = precio;
            Cobrar = cobrar;
        }
    }
}
