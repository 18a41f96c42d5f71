namespace ZalviVan
{
    /// <summary>
    /// Motor de la factura global: la base de datos de donde se leen los folios (Local, Nube,
    /// NubeMy, NubeMyLocal), el origen de la venta (Interno, Externo, Sicofi, Electronica) y el
    /// motor de timbrado (FGV1, FGV2, VersatilMotor, Facturama, FacturaAPI, Finkok, SinMotor).
    /// </summary>
    public enum Fgv
    {
        Local,
        Nube,
        NubeMy,
        NubeMyLocal,
        Interno,
        Externo,
        Sicofi,
        Electronica,
        FGV1,
        FGV2,
        VersatilMotor,
        Facturama,
        FacturaAPI,
        Finkok,
        SinMotor
    }
}
