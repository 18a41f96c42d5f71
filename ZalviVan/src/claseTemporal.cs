using System;

namespace ZalviVan
{
    /// <summary>
    /// En esta clase se pueden declarar variables que puedan ser llamadas por todo el programa.
    /// </summary>
    public class claseTemporal
    {
        /// <summary>
        /// Instances carry no state of their own because every member is static.
        /// </summary>
        public claseTemporal()
        {

        }
        /// <summary>
        /// All members are static, so every value here is shared by the whole process and a change
        /// made by any caller is seen by all others.
        /// </summary>
        public static string VersionVersatil { get; set; } = "8-02092026"; // Esta es la versión que estará disponible. TIPO-DÍAMES-AÑO
        public static bool NubeActualizada  { get; set; } = false; // true = local actualizada, false = local no actualizada (usa server 1)
        public static bool NubeAmazon { get; set; } = false; // true = amazon activado, false = amazon desactivado
        /// <summary>
        /// This is a plain int rather than an enum, so values other than 0 and 1 are not rejected
        /// here.
        /// </summary>
        public static int ServerAmazon { get; set; } = 0; // 0 = nnube (2), 1 = radixlocal (3)
        public static bool NubeAmazonTest { get; set; } = false; // true = AMAZON TEST ACTIVADO, false = test desactivado
        public static bool NubeV { get; set; } = false; // Esta variable es la que indica si está activa la nube v1 o si está activa la nube v2
        public static bool FacturaGlobalVersatilActivar { get; set; } = false; // Todos los folios obtenidos son desde Versatil Universal
        /// <summary>
        /// Defaults to Fgv.Local until something assigns another engine.
        /// </summary>
        public static Fgv FacturaGlobalVersatilMotor { get; set; } = Fgv.Local;  // Indica el motor de Jalmenia de donde se obtendrán los folios para FGV
        /// <summary>
        /// Connection strings start as String.Empty, so any code that reads them before they are
        /// assigned gets an empty string.
        /// </summary>
        public static string FacturaGlobalVersatilCon { get; set; } = String.Empty; // En esta variable estará la cadena de conexión a fgv
        public static string ConJalmeniaNube { get; set; } = String.Empty; // En esta variable estará la cadena de conexión a nnube, se proporciona mediante ini
        public static string ConJalmeniaLocal { get; set; } = String.Empty; // En esta variable estará la cadena de conexión a origolocal, se proporciona mediante ini
        public static string ConRadixLocal { get; set; } = String.Empty; // En esta variable estará la cadena de conexión a radixlocal, se proporciona mediante ini
        public static string ConSpeculum { get; set; } = String.Empty;  // En esta variable estará la cadena de conexión a speculum, se proporciona mediante ini
        public static string ConNube { get; set; } = String.Empty; // En esta variable estará la cadena de conexión a la nube, se actualiza con claseGenerica
        public static string ConNubeCfdi { get; set; } = String.Empty; // En esta variable estará la cadena de conexión a la nube de cfdi, se actualiza con claseGenerica
        public static string ConServer { get; set; } = String.Empty; // En esta variable estará la cadena de conexión al server local, se actualiza con claseGenerica
        public static string ConLocal { get; set; } = String.Empty; // En esta variable estará la cadena de conexión a la base local radix, se actualiza con claseGenerica
        public static string ConLocalCfdi { get; set; } = String.Empty; // En esta variable estará la cadena de conexión a la base local. Ya que se eliminó radixlocalcfdi, ya no se tiene que usar esta variable
        public static string ConMaster { get; set; } = String.Empty; // En esta variable estará la cadena de conexión del Master, se actualiza con claseGenerica
        public static string ConVersatil { get; set; } = "server=db.example; port=3306; uid=app_user; password=<password>; database=pelbelix; Allow User Variables=True;"; // Esta cadena de conexión es para la libreria de estampas
    }
}
