namespace ZalviVan
{
    /// <summary>
    /// Branch warehouse setting for posting a warehouse exit to stock (claseAmbAlmacenLocal
    /// TsPreguntarInventariar): never, ask the user, or always. The values are the ones the
    /// settings screens store (0, 1, 2).
    /// </summary>
    public enum TsPreguntarInventariar
    {
        No = 0,
        Pregunta = 1,
        Si = 2
    }
}
