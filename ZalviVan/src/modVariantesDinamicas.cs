/*
 * Carries a variant's id, full name and short name, all taken from the constructor, which
 * overwrites the empty-string defaults even with null.
 */
namespace ZalviVan
{
    public class modVariantesDinamicas
    {
        public int IdVariante { get; set; } = 0;
        public string Nombre { get; set; } = string.Empty;
        public string NombreCorto { get; set; } = string.Empty;

        public modVariantesDinamicas(int idvariante, string nombre, string nombrecorto) 
        {
            IdVariante = idvariante;
            Nombre = nombre;
            NombreCorto = nombrecorto;

        }
    }
}
