/*
 * Holds one client's id and name, set together by the only constructor.
 */
namespace ZalviVan
{
    public class modClientes
    {
        public int IdCliente { get; set; }
        public string Cliente { get; set; } = string.Empty;
        public modClientes(int idcliente, string cliente)
        {
            IdCliente = idcliente;
            Cliente = cliente;
        }
    }
}
