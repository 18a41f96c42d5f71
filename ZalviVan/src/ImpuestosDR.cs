/*
 * Builds a nested tree: ImpuestosDR points to RetencionesDR and TrasladosDR wrappers, and each
 * wrapper holds a list of items that share the same five fields: ImpuestoDR, TipoFactorDR, BaseDR,
 * TasaOCuotaDR and ImporteDR. The two wrapper references have no initializer, so they stay null
 * until assigned, while the lists inside the wrappers start empty.
 */
using System.Collections.Generic;

namespace ZalviVan
{
    public class ImpuestosDR
    {
        public ImpuestosDR()
        {
        }

        /// <summary>
        /// Null on a new instance, so a RetencionesDR must be assigned before anything is added to
        /// its list.
        /// </summary>
        public RetencionesDR RetencionesDR { get; set; }

        public TrasladosDR TrasladosDR { get; set; }
    }

    public class RetencionesDR
    {
        public List<RetencionDR> RetencionDR { get; set; } = new List<RetencionDR>();
    }

    public class RetencionDR
    {
        public RetencionDR()
        {
        }

        public string ImpuestoDR { get; set; } = string.Empty;
        public string TipoFactorDR { get; set; } = string.Empty;
        /// <summary>
        /// The decimals default to 0 and are stored independently; nothing here computes ImporteDR
        /// from BaseDR and TasaOCuotaDR.
        /// </summary>
        public decimal BaseDR { get; set; }

        public decimal TasaOCuotaDR { get; set; }

        public decimal ImporteDR { get; set; }
    }

    public class TrasladosDR
    {
        public List<TrasladoDR> TrasladoDR { get; set; } = new List<TrasladoDR>();
    }

    public class TrasladoDR
    {
        public TrasladoDR()
        {
        }

        public string ImpuestoDR { get; set; } = string.Empty;
        public string TipoFactorDR { get; set; } = string.Empty;
        public decimal BaseDR { get; set; }

        public decimal TasaOCuotaDR { get; set; }

        public decimal ImporteDR { get; set; }
    }
}
