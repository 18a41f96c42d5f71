/*
 * Holds process-wide settings as static properties: the connection type, cloud flags and server
 * number, and several connection strings. Because they are static, every part of the program reads
 * and writes the same values, and the empty constructor sets nothing. Each property starts empty,
 * false or zero, except ConVersatil, which starts with a preset connection string.
 */
namespace PelbeLix {
    class claseTemporal {
        public claseTemporal() { }

        public static string TipoConexion { get; set; } = string.Empty;
        /// <summary>
        /// claseTickets reads this flag on every call to choose between its two cloud readers.
        /// </summary>
        public static bool NubeAmazon { get; set; } = false;
        public static int ServerAmazon { get; set; } = 0;
        public static bool NubeAmazonTest { get; set; } = false;
        public static string ConJalmeniaNube { get; set; } = string.Empty;
        public static string ConJalmeniaLocal { get; set; } = string.Empty;
        public static string ConRadixLocal { get; set; } = string.Empty;
        public static string ConSpeculum { get; set; } = string.Empty;
        public static string ConNube { get; set; } = string.Empty;
        public static string ConNubeCfdi { get; set; } = string.Empty;
        public static string ConServer { get; set; } = string.Empty;
        public static string ConLocal { get; set; } = string.Empty;
        public static string ConLocalCfdi { get; set; } = string.Empty;
        public static string ConVersatil { get; set; } = "server=db.example; port=3306; uid=YOUR_USER; password=YOUR_PASSWORD; database=pelbelix;";
    }
}
