/*
 * Keeps the local copy of cash-cut print and send settings in zzambientecortesz through three SQL
 * Server commands, all run by one claseConexion instance. InsertAmbiente writes a row of 48
 * values: the consecutive, the branch, 21 print flags, 21 send flags, three further switches and a
 * status. DeleteAmbiente removes every row of one branch. LeerUltimaImportacion returns the
 * highest consecutive stored, which marks where the next import starts. The class enforces no
 * order between these calls, and InsertAmbiente does not look for an existing row of the same
 * branch, so without a prior DeleteAmbiente a second insert adds another row unless a table
 * constraint refuses it.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Local store for the end-of-day cash-cut settings of each branch, one row per branch after a
    /// refresh, keyed by the consecutive number copied from the cloud.
    /// </summary>
    class claseAmbCorZLocal
    {
        /// <summary>
        /// The SqlCommand objects built below carry no connection of their own; this helper runs
        /// them, so all three methods depend on its local connection settings.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Nothing to set up here; the field initialiser has already created the helper before this
        /// body runs.
        /// </summary>
        public claseAmbCorZLocal()
        {
        }

        // Metodos para insertar la cortez en la base de datos local
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, int imprimircortez, int imprimirhora, int imprimirm1m2separadas, int imprimirresumentotal, int imprimirvendidoxarticulo, int imprimirretiros, int imprimirretirosbov, int imprimirentradasvssalidas, int imprimirentradasvssalidasdif, int imprimirimpuestos,
            int imprimirvendidoporcla2, int imprimirpagoproveedores, int imprimirvales, int imprimirfiltrosespeciales, int imprimirexistenciayvendido, int imprimirutilidad, int imprimirventasporhora, int imprimirventasm1, int imprimirventasm2, int imprimirimpfacglobal, int imprimirentradasmenossalidas,
            int enviarcortez, int enviarhora, int enviarm1m2separadas, int enviarresumentotal, int enviarvendidoxarticulo, int enviarretiros, int enviarretirosbov, int enviarentradasvssalidas, int enviarentradasvssalidasdif, int enviarimpuestos, int enviarvendidoporcla2, int enviarpagoproveedores, int enviarvales, int enviarfiltrosespeciales, int enviarexistenciayvendido,
            int enviarutilidad, int enviarventasporhora, int enviarventasm1, int enviarventasm2, int enviarimpfacglobal, int enviarentradasmenossalidas, int borrarventas, int cerrarventana, int cerrarversatil, int statuss
            )
        {
            // The column list and the VALUES list must stay in the same order and count; adding a
            // setting means a column, a placeholder, a parameter and an argument.
            string sql = "INSERT zzambientecortesz ";
            // The key pair comes first: amb_consecutivo holds the cloud row number that
            // LeerUltimaImportacion later takes the maximum of, and amb_idsucursal is the column
            // DeleteAmbiente filters on.
            sql += "(amb_consecutivo, ";
            sql += "amb_idsucursal, ";
            // Print flags run from amb_imprimircortez to amb_imprimirentradasmenossalidas, 21
            // columns, each filled from the int argument of the matching name except the inventory
            // column.
            sql += "amb_imprimircortez, ";
            sql += "amb_imprimirhora, ";
            sql += "amb_imprimirm1m2separadas, ";
            sql += "amb_imprimirresumentotal, ";
            sql += "amb_imprimirvendidoxarticulo, ";
            sql += "amb_imprimirretiros, ";
            sql += "amb_imprimirretirosbov, ";
            sql += "amb_imprimirentradasvssalidas, ";
            sql += "amb_imprimirentradasvssalidasdif, ";
            sql += "amb_imprimirimpuestos, ";
            sql += "amb_imprimirvendidoporcla2, ";
            sql += "amb_imprimirpagoproveedores, ";
            sql += "amb_imprimirvales, ";
            sql += "amb_imprimirfiltrosespeciales, ";
            // The inventory column is fed from the stock-and-sold argument, so the column name and
            // the argument name differ on purpose.
            sql += "amb_imprimirinventario, ";
            sql += "amb_imprimirutilidad, ";
            sql += "amb_imprimirventasporhora, ";
            sql += "amb_imprimirventasm1, ";
            sql += "amb_imprimirventasm2, ";
            sql += "amb_imprimirimpfacglobal, ";
            sql += "amb_imprimirentradasmenossalidas, ";
            // The send flags repeat the print list name for name and in the same order, 21 columns
            // again, so the two blocks can be checked against each other line by line.
            sql += "amb_enviarcortez, ";
            sql += "amb_enviarhora, ";
            sql += "amb_enviarm1m2separadas, ";
            sql += "amb_enviarresumentotal, ";
            sql += "amb_enviarvendidoxarticulo, ";
            sql += "amb_enviarretiros, ";
            sql += "amb_enviarretirosbov, ";
            sql += "amb_enviarentradasvssalidas, ";
            sql += "amb_enviarentradasvssalidasdif, ";
            sql += "amb_enviarimpuestos, ";
            sql += "amb_enviarvendidoporcla2, ";
            sql += "amb_enviarpagoproveedores, ";
            sql += "amb_enviarvales, ";
            sql += "amb_enviarfiltrosespeciales, ";
            sql += "amb_enviarinventario, ";
            sql += "amb_enviarutilidad, ";
            sql += "amb_enviarventasporhora, ";
            sql += "amb_enviarventasm1, ";
            sql += "amb_enviarventasm2, ";
            sql += "amb_enviarimpfacglobal, ";
            sql += "amb_enviarentradasmenossalidas, ";
            // Three further switches and the status close the column list; the parenthesis after
            // amb_status ends it.
            sql += "amb_borrarventas, ";
            sql += "amb_cerrarventana, ";
            sql += "amb_cerrarversatil, ";
            sql += "amb_status) ";
            // Each placeholder below is its column name with an @ prefix, so a mismatch between
            // the two lists shows up as a differing name.
            sql += "VALUES ";
            sql += "(@amb_consecutivo, ";
            sql += "@amb_idsucursal, ";
            sql += "@amb_imprimircortez, ";
            sql += "@amb_imprimirhora, ";
            sql += "@amb_imprimirm1m2separadas, ";
            sql += "@amb_imprimirresumentotal, ";
            sql += "@amb_imprimirvendidoxarticulo, ";
            sql += "@amb_imprimirretiros, ";
            sql += "@amb_imprimirretirosbov, ";
            sql += "@amb_imprimirentradasvssalidas, ";
            sql += "@amb_imprimirentradasvssalidasdif, ";
            sql += "@amb_imprimirimpuestos, ";
            sql += "@amb_imprimirvendidoporcla2, ";
            sql += "@amb_imprimirpagoproveedores, ";
            sql += "@amb_imprimirvales, ";
            sql += "@amb_imprimirfiltrosespeciales, ";
            sql += "@amb_imprimirinventario, ";
            sql += "@amb_imprimirutilidad, ";
            sql += "@amb_imprimirventasporhora, ";
            sql += "@amb_imprimirventasm1, ";
            sql += "@amb_imprimirventasm2, ";
            sql += "@amb_imprimirimpfacglobal, ";
            sql += "@amb_imprimirentradasmenossalidas, ";
            sql += "@amb_enviarcortez, ";
            sql += "@amb_enviarhora, ";
            sql += "@amb_enviarm1m2separadas, ";
            sql += "@amb_enviarresumentotal, ";
            sql += "@amb_enviarvendidoxarticulo, ";
            sql += "@amb_enviarretiros, ";
            sql += "@amb_enviarretirosbov, ";
            sql += "@amb_enviarentradasvssalidas, ";
            sql += "@amb_enviarentradasvssalidasdif, ";
            sql += "@amb_enviarimpuestos, ";
            sql += "@amb_enviarvendidoporcla2, ";
            sql += "@amb_enviarpagoproveedores, ";
            sql += "@amb_enviarvales, ";
            sql += "@amb_enviarfiltrosespeciales, ";
            sql += "@amb_enviarinventario, ";
            sql += "@amb_enviarutilidad, ";
            sql += "@amb_enviarventasporhora, ";
            sql += "@amb_enviarventasm1, ";
            sql += "@amb_enviarventasm2, ";
            sql += "@amb_enviarimpfacglobal, ";
            sql += "@amb_enviarentradasmenossalidas, ";
            sql += "@amb_borrarventas, ";
            sql += "@amb_cerrarventana, ";
            sql += "@amb_cerrarversatil, ";
            // The text ends without a semicolon, which SQL Server accepts for a single statement.
            sql += "@amb_status)";
            // Values go through parameters, so text or numbers never change the SQL itself.
            SqlCommand aux = new SqlCommand(sql);
            // AddWithValue infers the SQL type from the .NET value, so this long goes out as
            // bigint and every int below as int.
            aux.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            // No flag is checked for 0 or 1; any int that arrives is stored as given, so a 2 would
            // be written unchanged.
            aux.Parameters.AddWithValue("@amb_imprimircortez", imprimircortez);
            aux.Parameters.AddWithValue("@amb_imprimirhora", imprimirhora);
            aux.Parameters.AddWithValue("@amb_imprimirm1m2separadas", imprimirm1m2separadas);
            aux.Parameters.AddWithValue("@amb_imprimirresumentotal", imprimirresumentotal);
            aux.Parameters.AddWithValue("@amb_imprimirvendidoxarticulo", imprimirvendidoxarticulo);
            aux.Parameters.AddWithValue("@amb_imprimirretiros", imprimirretiros);
            aux.Parameters.AddWithValue("@amb_imprimirretirosbov", imprimirretirosbov);
            aux.Parameters.AddWithValue("@amb_imprimirentradasvssalidas", imprimirentradasvssalidas);
            aux.Parameters.AddWithValue("@amb_imprimirentradasvssalidasdif", imprimirentradasvssalidasdif);
            aux.Parameters.AddWithValue("@amb_imprimirimpuestos", imprimirimpuestos);
            aux.Parameters.AddWithValue("@amb_imprimirvendidoporcla2", imprimirvendidoporcla2);
            aux.Parameters.AddWithValue("@amb_imprimirpagoproveedores", imprimirpagoproveedores);
            aux.Parameters.AddWithValue("@amb_imprimirvales", imprimirvales);
            aux.Parameters.AddWithValue("@amb_imprimirfiltrosespeciales", imprimirfiltrosespeciales);
            // Column name and argument name differ here; keep this pairing when reordering.
            aux.Parameters.AddWithValue("@amb_imprimirinventario", imprimirexistenciayvendido);
            aux.Parameters.AddWithValue("@amb_imprimirutilidad", imprimirutilidad);
            aux.Parameters.AddWithValue("@amb_imprimirventasporhora", imprimirventasporhora);
            aux.Parameters.AddWithValue("@amb_imprimirventasm1", imprimirventasm1);
            aux.Parameters.AddWithValue("@amb_imprimirventasm2", imprimirventasm2);
            aux.Parameters.AddWithValue("@amb_imprimirimpfacglobal", imprimirimpfacglobal);
            aux.Parameters.AddWithValue("@amb_imprimirentradasmenossalidas", imprimirentradasmenossalidas);
            // SqlClient matches parameters by name, not position, so the order here only makes
            // comparison easier; what breaks execution is a placeholder in the text with no
            // parameter of the same name.
            aux.Parameters.AddWithValue("@amb_enviarcortez", enviarcortez);
            aux.Parameters.AddWithValue("@amb_enviarhora", enviarhora);
            aux.Parameters.AddWithValue("@amb_enviarm1m2separadas", enviarm1m2separadas);
            aux.Parameters.AddWithValue("@amb_enviarresumentotal", enviarresumentotal);
            aux.Parameters.AddWithValue("@amb_enviarvendidoxarticulo", enviarvendidoxarticulo);
            aux.Parameters.AddWithValue("@amb_enviarretiros", enviarretiros);
            aux.Parameters.AddWithValue("@amb_enviarretirosbov", enviarretirosbov);
            aux.Parameters.AddWithValue("@amb_enviarentradasvssalidas", enviarentradasvssalidas);
            aux.Parameters.AddWithValue("@amb_enviarentradasvssalidasdif", enviarentradasvssalidasdif);
            aux.Parameters.AddWithValue("@amb_enviarimpuestos", enviarimpuestos);
            aux.Parameters.AddWithValue("@amb_enviarvendidoporcla2", enviarvendidoporcla2);
            aux.Parameters.AddWithValue("@amb_enviarpagoproveedores", enviarpagoproveedores);
            aux.Parameters.AddWithValue("@amb_enviarvales", enviarvales);
            aux.Parameters.AddWithValue("@amb_enviarfiltrosespeciales", enviarfiltrosespeciales);
            // Same pairing as the print flag: the send-inventory column takes the stock-and-sold
            // argument.
            aux.Parameters.AddWithValue("@amb_enviarinventario", enviarexistenciayvendido);
            aux.Parameters.AddWithValue("@amb_enviarutilidad", enviarutilidad);
            aux.Parameters.AddWithValue("@amb_enviarventasporhora", enviarventasporhora);
            aux.Parameters.AddWithValue("@amb_enviarventasm1", enviarventasm1);
            aux.Parameters.AddWithValue("@amb_enviarventasm2", enviarventasm2);
            aux.Parameters.AddWithValue("@amb_enviarimpfacglobal", enviarimpfacglobal);
            aux.Parameters.AddWithValue("@amb_enviarentradasmenossalidas", enviarentradasmenossalidas);
            // These last four values bind the same way as the flags; statuss reaches @amb_status
            // under a different spelling but unchanged.
            aux.Parameters.AddWithValue("@amb_borrarventas", borrarventas);
            aux.Parameters.AddWithValue("@amb_cerrarventana", cerrarventana);
            aux.Parameters.AddWithValue("@amb_cerrarversatil", cerrarversatil);
            aux.Parameters.AddWithValue("@amb_status", statuss);
            // True or false comes from the connection helper; a failed insert is reported by the
            // return value, not by an exception from this method.
            return ClassC.EjecutarComandoLocal(aux);
        }

        // Metodos para eliminar la cortez local por IdSucursal
        public bool DeleteAmbiente(int IdSucursal)
        {
            // Removes every row of the branch, not only the newest one. With no matching row
            // nothing is deleted, and how that is reported depends on EjecutarComandoLocal.
            string sql = "DELETE FROM zzambientecortesz ";
            sql += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand aux = new SqlCommand(sql);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoLocal(aux);
        }

        // Metodo para leer el ultimo consecutivo de la cortez local
        public string LeerUltimaImportacion()
        {
            // A single scalar: the largest consecutive over all branches, since there is no WHERE
            // clause. With rows 38, 40 and 41 stored it yields 41.
            string sql = "SELECT ";
            sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            sql += "FROM zzambientecortesz";
            // On an empty table MAX returns NULL; the text produced then, and what the true
            // argument changes, are decided inside LeerStringLocal. If the result is passed to a
            // cloud reader's LeerModoProtegido, text that does not parse as a number becomes 0
            // there and every row is read.
            return ClassC.LeerStringLocal(sql, true);
        }
    }
}
