namespace Versatil
{
    /// <summary>
    /// One Z closing chosen in frmSeleccionarCortesZ (claseTemporalv.ListaZs), read back by
    /// frmEditarCfdiFacturaGlobal. BanderaZ is the key "sucursal|terminal|corte".
    /// </summary>
    public class claseCortesZselec
    {
        public int IdSucursal { get; set; }
        public int IdTerminal { get; set; }
        public int IdCorteZ { get; set; }
        public string BanderaZ { get; set; }

        public claseCortesZselec(int idsucursal, int idterminal, int idcortez, string banderaz)
        {
            IdSucursal = idsucursal;
            IdTerminal = idterminal;
            IdCorteZ = idcortez;
            BanderaZ = banderaz;
        }
    }
}
