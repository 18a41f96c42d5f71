namespace ZalviVan
{
    /// <summary>
    /// One related CFDI as claseAssortedBase.ListaCfdiRelacionados builds it from the
    /// cfdr_* work tables: the SAT relation type key and the related document's UUID.
    /// </summary>
    public class CfdiRelacionado
    {
        public string TipoRelacion { get; set; } = string.Empty;

        public string UUID { get; set; } = string.Empty;
    }
}
