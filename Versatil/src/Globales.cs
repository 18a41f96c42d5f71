using System.IO;

namespace Versatil
{
    /// <summary>
    /// Values the touch sale window reads when it is built: its title and the folders it makes
    /// sure exist. The folders hang from the working directory, which the program needs set to
    /// its install folder anyway (the window loads its icon and images from there).
    /// </summary>
    static class Globales
    {
        public static string Version { get { return "VERSATIL " + claseTemporalv.VersionVersatil; } }
        public static string RutaInicial { get { return Directory.GetCurrentDirectory(); } }
        public static string RutaTickets { get { return Path.Combine(RutaInicial, "Tickets"); } }
        public static string RutaReportes { get { return Path.Combine(RutaInicial, "Reportes"); } }
        public static string RutaFacturas { get { return Path.Combine(RutaInicial, "Facturas"); } }
        public static string RutaLicencias { get { return Path.Combine(RutaInicial, "Licencias"); } }
    }
}
