namespace ZalviVan
{
    // Which stored settings a claseMireDor reads (its constructor's argument): 1 is the local
    // terminal row, the value every screen passes.
    public enum TipoBD
    {
        Local = 1
    }
}
