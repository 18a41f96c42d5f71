/*
 * Pairs a supplier id with its name; the only constructor assigns both, replacing the empty-string
 * default.
 */
namespace ZalviVan
{
    public class modProveedores
    {
        public int IdProveedor { get; set; }
        public string Proveedor { get; set; } = string.Empty;
        public modProveedores(int idproveedor, string proveedor)
        {
            IdProveedor = idproveedor;
            Proveedor = proveedor;
        }
    }
}
