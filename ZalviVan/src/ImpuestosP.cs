/*
 * Follows the DR layout with P suffixes: ImpuestosP holds RetencionesP and TrasladosP wrappers
 * that stay null until assigned, and each wrapper holds a list that starts empty. RetencionP
 * carries only ImpuestoP and ImporteP, while TrasladoP adds TipoFactorP, BaseP and TasaOCuotaP.
 */
using System.Collections.Generic;

namespace ZalviVan
{
    public class ImpuestosP
    {
        public ImpuestosP()
        {
        }

        /// <summary>
        /// Null until set, so code walking this tree must check it before reading its RetencionP
        /// list.
        /// </summary>
        public RetencionesP RetencionesP { get; set; }

        public TrasladosP TrasladosP { get; set; }
    }

    public class RetencionesP
    {
        public List<RetencionP> RetencionP { get; set; } = new List<RetencionP>();
    }

    public class RetencionP
    {
        public RetencionP()
        {
        }

        public string ImpuestoP { get; set; } = string.Empty;
        public decimal ImporteP { get; set; }
    }

    public class TrasladosP
    {
        public List<TrasladoP> TrasladoP { get; set; } = new List<TrasladoP>();
    }

    public class TrasladoP
    {
        public TrasladoP()
        {
        }

        public string ImpuestoP { get; set; } = string.Empty;
        public string TipoFactorP { get; set; } = string.Empty;
        public decimal BaseP { get; set; }

        public decimal TasaOCuotaP { get; set; }

        public decimal ImporteP { get; set; }
    }
}
