/*
 * Does the same work as the SQL Server settings code, but against MySQL, through MySql.Data
 * commands and claseConexion's NubeMy methods. UpdateAmbiente overwrites every print flag, send
 * flag and borrarventas of one branch and stamps that row with a consecutive number.
 * SiguienteConsecutivo returns one past the highest consecutive in ambientecortesz.
 * LeerModoProtegido returns every row whose consecutive is above a given one. Passing a
 * SiguienteConsecutivo value to UpdateAmbiente makes that row newer than all others, so a later
 * LeerModoProtegido call with an older consecutive finds it.
 */
using System.Data.SqlClient;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Holds no state besides the connection helper, so calls do not depend on each other.
    /// </summary>
    public class claseAmbCorZNubeMy
    {
        /// <summary>
        /// Each instance creates its own helper. Every method here uses only its NubeMy methods
        /// (EjecutarComandoNubeMy, LeerLongNubeMy, LeerTablaNubeMy), so the MySQL connection comes
        /// from claseConexion.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Takes no arguments; the helper is created by the field initializer.
        /// </summary>
        public claseAmbCorZNubeMy() { }

        /// <summary>
        /// Replaces the whole settings row of branch IdSucursal in one MySQL UPDATE:
        /// amb_consecutivo, every imprimir* and enviar* flag, and borrarventas. The ints are stored
        /// as given, with no range check. All values must be supplied, since every listed column is
        /// overwritten even when unchanged. If no row has that branch id, nothing changes. The bool
        /// returned is whatever EjecutarComandoNubeMy returns.
        /// </summary>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int imprimircortez, int imprimirhora, int imprimirm1m2separadas, int imprimirresumentotal, int imprimirvendidoxarticulo, int imprimirretiros, int imprimirretirosbov, int imprimirentradasvssalidas, int imprimirentradasvssalidasdif, int imprimirimpuestos, int imprimirvendidoporcla2, int imprimirpagoproveedores, int imprimirvales, int imprimirmatrizinventario, int imprimirmatrizventas, int imprimirexistenciayvendido, int imprimirutilidad, int imprimirventasporhora, int imprimirventasm1, int imprimirventasm2, int imprimirimpfacglobal, int imprimirentradasmenossalidas, int imprimircla1, int imprimirimpcla1, int imprimirimpcla2, int imprimirmarcas, int imprimirclientes, int imprimirvendedores, int imprimircajeros, int imprimircomisiones, int enviarcortez, int enviarhora, int enviarm1m2separadas, int enviarresumentotal, int enviarvendidoxarticulo, int enviarretiros, int enviarretirosbov, int enviarentradasvssalidas, int enviarentradasvssalidasdif, int enviarimpuestos, int enviarvendidoporcla2, int enviarpagoproveedores, int enviarvales, int enviarmatrizinventario, int enviarmatrizventas, int enviarexistenciayvendido, int enviarutilidad, int enviarventasporhora, int enviarventasm1, int enviarventasm2, int enviarimpfacglobal, int enviarentradasmenossalidas, int enviarcla1, int enviarimpcla1, int enviarimpcla2, int enviarmarcas, int enviarclientes, int enviarvendedores, int enviarcajeros, int enviarcomisiones, int borrarventas)
        {
            // The fully qualified MySqlCommand is built with no connection; it is handed complete
            // to ClassC at the end.
            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand();
            Comando.CommandText = "";
            // Each appended fragment is "column = @parameter, " with a trailing space, so the
            // concatenated text stays valid SQL.
            Comando.CommandText += "UPDATE ambientecortesz SET ";
            // Writing the consecutive together with the flags leaves amb_consecutivo equal to the
            // Consecutivo argument, the value LeerModoProtegido filters on.
            Comando.CommandText += "amb_consecutivo = @amb_consecutivo, ";
            // This SET list puts imprimircortez after imprimirhora and imprimirm1m2separadas.
            // MySQL applies single-table SET assignments left to right, but every right-hand side
            // is a parameter rather than another column, so the order does not change the result.
            Comando.CommandText += "amb_imprimirhora = @amb_imprimirhora, ";
            Comando.CommandText += "amb_imprimirm1m2separadas = @amb_imprimirm1m2separadas, ";
            Comando.CommandText += "amb_imprimircortez = @amb_imprimircortez, ";
            Comando.CommandText += "amb_imprimirresumentotal = @amb_imprimirresumentotal, ";
            Comando.CommandText += "amb_imprimirvendidoxarticulo = @amb_imprimirvendidoxarticulo, ";
            Comando.CommandText += "amb_imprimirretiros = @amb_imprimirretiros, ";
            Comando.CommandText += "amb_imprimirretirosbov = @amb_imprimirretirosbov, ";
            Comando.CommandText += "amb_imprimirentradasvssalidas = @amb_imprimirentradasvssalidas, ";
            Comando.CommandText += "amb_imprimirentradasvssalidasdif = @amb_imprimirentradasvssalidasdif, ";
            Comando.CommandText += "amb_imprimirimpuestos = @amb_imprimirimpuestos, ";
            Comando.CommandText += "amb_imprimirvendidoporcla2 = @amb_imprimirvendidoporcla2, ";
            Comando.CommandText += "amb_imprimirpagoproveedores = @amb_imprimirpagoproveedores, ";
            Comando.CommandText += "amb_imprimirvales = @amb_imprimirvales, ";
            Comando.CommandText += "amb_imprimirmatrizinventario = @amb_imprimirmatrizinventario, ";
            Comando.CommandText += "amb_imprimirmatrizventas = @amb_imprimirmatrizventas, ";
            // The amb_imprimirinventario column gets the value of the imprimirexistenciayvendido
            // argument, as bound below.
            Comando.CommandText += "amb_imprimirinventario = @amb_imprimirinventario, ";
            Comando.CommandText += "amb_imprimirutilidad = @amb_imprimirutilidad, ";
            Comando.CommandText += "amb_imprimirventasporhora = @amb_imprimirventasporhora, ";
            Comando.CommandText += "amb_imprimirventasm1 = @amb_imprimirventasm1, ";
            Comando.CommandText += "amb_imprimirventasm2 = @amb_imprimirventasm2, ";
            Comando.CommandText += "amb_imprimirimpfacglobal = @amb_imprimirimpfacglobal, ";
            Comando.CommandText += "amb_imprimirentradasmenossalidas = @amb_imprimirentradasmenossalidas, ";
            Comando.CommandText += "amb_imprimircla1 = @amb_imprimircla1, ";
            Comando.CommandText += "amb_imprimirimpcla1 = @amb_imprimirimpcla1, ";
            Comando.CommandText += "amb_imprimirimpcla2 = @amb_imprimirimpcla2, ";
            Comando.CommandText += "amb_imprimirmarcas = @amb_imprimirmarcas, ";
            Comando.CommandText += "amb_imprimirclientes = @amb_imprimirclientes, ";
            Comando.CommandText += "amb_imprimirvendedores = @amb_imprimirvendedores, ";
            Comando.CommandText += "amb_imprimircajeros = @amb_imprimircajeros, ";
            Comando.CommandText += "amb_imprimircomisiones = @amb_imprimircomisiones, ";
            // The enviar* columns start here, each bound to its own parameter.
            Comando.CommandText += "amb_enviarcortez = @amb_enviarcortez, ";
            Comando.CommandText += "amb_enviarhora = @amb_enviarhora, ";
            Comando.CommandText += "amb_enviarm1m2separadas = @amb_enviarm1m2separadas, ";
            Comando.CommandText += "amb_enviarresumentotal = @amb_enviarresumentotal, ";
            Comando.CommandText += "amb_enviarvendidoxarticulo = @amb_enviarvendidoxarticulo, ";
            Comando.CommandText += "amb_enviarretiros = @amb_enviarretiros, ";
            Comando.CommandText += "amb_enviarretirosbov = @amb_enviarretirosbov, ";
            Comando.CommandText += "amb_enviarentradasvssalidas = @amb_enviarentradasvssalidas, ";
            Comando.CommandText += "amb_enviarentradasvssalidasdif = @amb_enviarentradasvssalidasdif, ";
            Comando.CommandText += "amb_enviarimpuestos = @amb_enviarimpuestos, ";
            Comando.CommandText += "amb_enviarvendidoporcla2 = @amb_enviarvendidoporcla2, ";
            Comando.CommandText += "amb_enviarpagoproveedores = @amb_enviarpagoproveedores, ";
            Comando.CommandText += "amb_enviarvales = @amb_enviarvales, ";
            Comando.CommandText += "amb_enviarmatrizinventario = @amb_enviarmatrizinventario, ";
            Comando.CommandText += "amb_enviarmatrizventas = @amb_enviarmatrizventas, ";
            // The amb_enviarinventario column gets the value of the enviarexistenciayvendido
            // argument.
            Comando.CommandText += "amb_enviarinventario = @amb_enviarinventario, ";
            Comando.CommandText += "amb_enviarutilidad = @amb_enviarutilidad, ";
            Comando.CommandText += "amb_enviarventasporhora = @amb_enviarventasporhora, ";
            Comando.CommandText += "amb_enviarventasm1 = @amb_enviarventasm1, ";
            Comando.CommandText += "amb_enviarventasm2 = @amb_enviarventasm2, ";
            Comando.CommandText += "amb_enviarimpfacglobal = @amb_enviarimpfacglobal, ";
            Comando.CommandText += "amb_enviarentradasmenossalidas = @amb_enviarentradasmenossalidas, ";
            Comando.CommandText += "amb_enviarcla1 = @amb_enviarcla1, ";
            Comando.CommandText += "amb_enviarimpcla1 = @amb_enviarimpcla1, ";
            Comando.CommandText += "amb_enviarimpcla2 = @amb_enviarimpcla2, ";
            Comando.CommandText += "amb_enviarmarcas = @amb_enviarmarcas, ";
            Comando.CommandText += "amb_enviarclientes = @amb_enviarclientes, ";
            Comando.CommandText += "amb_enviarvendedores = @amb_enviarvendedores, ";
            Comando.CommandText += "amb_enviarcajeros = @amb_enviarcajeros, ";
            Comando.CommandText += "amb_enviarcomisiones = @amb_enviarcomisiones, ";
            // This is the final SET item, so it has no comma before the WHERE clause. A column
            // added after it must move the comma.
            Comando.CommandText += "amb_borrarventas = @amb_borrarventas ";
            // Rows are chosen only by branch id, so every row with this amb_idsucursal receives
            // the same values, and amb_idsucursal itself is never updated.
            Comando.CommandText += "WHERE amb_idsucursal = @amb_idsucursal";
            // MySQL Connector matches @-prefixed parameters by name, so these calls need not
            // follow the SET order. Every name used in the text must be added, or the statement
            // fails. AddWithValue takes the type from the C# value, so Consecutivo goes as a
            // 64-bit integer and the flags as 32-bit integers.
            Comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            // Used only in the WHERE clause.
            Comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@amb_imprimircortez", imprimircortez);
            Comando.Parameters.AddWithValue("@amb_imprimirhora", imprimirhora);
            Comando.Parameters.AddWithValue("@amb_imprimirm1m2separadas", imprimirm1m2separadas);
            Comando.Parameters.AddWithValue("@amb_imprimirresumentotal", imprimirresumentotal);
            Comando.Parameters.AddWithValue("@amb_imprimirvendidoxarticulo", imprimirvendidoxarticulo);
            Comando.Parameters.AddWithValue("@amb_imprimirretiros", imprimirretiros);
            Comando.Parameters.AddWithValue("@amb_imprimirretirosbov", imprimirretirosbov);
            Comando.Parameters.AddWithValue("@amb_imprimirentradasvssalidas", imprimirentradasvssalidas);
            Comando.Parameters.AddWithValue("@amb_imprimirentradasvssalidasdif", imprimirentradasvssalidasdif);
            Comando.Parameters.AddWithValue("@amb_imprimirimpuestos", imprimirimpuestos);
            Comando.Parameters.AddWithValue("@amb_imprimirvendidoporcla2", imprimirvendidoporcla2);
            Comando.Parameters.AddWithValue("@amb_imprimirpagoproveedores", imprimirpagoproveedores);
            Comando.Parameters.AddWithValue("@amb_imprimirvales", imprimirvales);
            Comando.Parameters.AddWithValue("@amb_imprimirmatrizinventario", imprimirmatrizinventario);
            Comando.Parameters.AddWithValue("@amb_imprimirmatrizventas", imprimirmatrizventas);
            // The existence-and-sold print flag lands in the amb_imprimirinventario column.
            Comando.Parameters.AddWithValue("@amb_imprimirinventario", imprimirexistenciayvendido);
            Comando.Parameters.AddWithValue("@amb_imprimirutilidad", imprimirutilidad);
            Comando.Parameters.AddWithValue("@amb_imprimirventasporhora", imprimirventasporhora);
            Comando.Parameters.AddWithValue("@amb_imprimirventasm1", imprimirventasm1);
            Comando.Parameters.AddWithValue("@amb_imprimirventasm2", imprimirventasm2);
            Comando.Parameters.AddWithValue("@amb_imprimirimpfacglobal", imprimirimpfacglobal);
            Comando.Parameters.AddWithValue("@amb_imprimirentradasmenossalidas", imprimirentradasmenossalidas);
            Comando.Parameters.AddWithValue("@amb_imprimircla1", imprimircla1);
            Comando.Parameters.AddWithValue("@amb_imprimirimpcla1", imprimirimpcla1);
            Comando.Parameters.AddWithValue("@amb_imprimirimpcla2", imprimirimpcla2);
            Comando.Parameters.AddWithValue("@amb_imprimirmarcas", imprimirmarcas);
            Comando.Parameters.AddWithValue("@amb_imprimirclientes", imprimirclientes);
            Comando.Parameters.AddWithValue("@amb_imprimirvendedores", imprimirvendedores);
            Comando.Parameters.AddWithValue("@amb_imprimircajeros", imprimircajeros);
            Comando.Parameters.AddWithValue("@amb_imprimircomisiones", imprimircomisiones);
            Comando.Parameters.AddWithValue("@amb_enviarcortez", enviarcortez);
            Comando.Parameters.AddWithValue("@amb_enviarhora", enviarhora);
            Comando.Parameters.AddWithValue("@amb_enviarm1m2separadas", enviarm1m2separadas);
            Comando.Parameters.AddWithValue("@amb_enviarresumentotal", enviarresumentotal);
            Comando.Parameters.AddWithValue("@amb_enviarvendidoxarticulo", enviarvendidoxarticulo);
            Comando.Parameters.AddWithValue("@amb_enviarretiros", enviarretiros);
            Comando.Parameters.AddWithValue("@amb_enviarretirosbov", enviarretirosbov);
            Comando.Parameters.AddWithValue("@amb_enviarentradasvssalidas", enviarentradasvssalidas);
            Comando.Parameters.AddWithValue("@amb_enviarentradasvssalidasdif", enviarentradasvssalidasdif);
            Comando.Parameters.AddWithValue("@amb_enviarimpuestos", enviarimpuestos);
            Comando.Parameters.AddWithValue("@amb_enviarvendidoporcla2", enviarvendidoporcla2);
            Comando.Parameters.AddWithValue("@amb_enviarpagoproveedores", enviarpagoproveedores);
            Comando.Parameters.AddWithValue("@amb_enviarvales", enviarvales);
            Comando.Parameters.AddWithValue("@amb_enviarmatrizinventario", enviarmatrizinventario);
            Comando.Parameters.AddWithValue("@amb_enviarmatrizventas", enviarmatrizventas);
            // The existence-and-sold send flag lands in the amb_enviarinventario column.
            Comando.Parameters.AddWithValue("@amb_enviarinventario", enviarexistenciayvendido);
            Comando.Parameters.AddWithValue("@amb_enviarutilidad", enviarutilidad);
            Comando.Parameters.AddWithValue("@amb_enviarventasporhora", enviarventasporhora);
            Comando.Parameters.AddWithValue("@amb_enviarventasm1", enviarventasm1);
            Comando.Parameters.AddWithValue("@amb_enviarventasm2", enviarventasm2);
            Comando.Parameters.AddWithValue("@amb_enviarimpfacglobal", enviarimpfacglobal);
            Comando.Parameters.AddWithValue("@amb_enviarentradasmenossalidas", enviarentradasmenossalidas);
            Comando.Parameters.AddWithValue("@amb_enviarcla1", enviarcla1);
            Comando.Parameters.AddWithValue("@amb_enviarimpcla1", enviarimpcla1);
            Comando.Parameters.AddWithValue("@amb_enviarimpcla2", enviarimpcla2);
            Comando.Parameters.AddWithValue("@amb_enviarmarcas", enviarmarcas);
            Comando.Parameters.AddWithValue("@amb_enviarclientes", enviarclientes);
            Comando.Parameters.AddWithValue("@amb_enviarvendedores", enviarvendedores);
            Comando.Parameters.AddWithValue("@amb_enviarcajeros", enviarcajeros);
            Comando.Parameters.AddWithValue("@amb_enviarcomisiones", enviarcomisiones);
            // borrarventas is stored unchecked in amb_borrarventas, like the flags.
            Comando.Parameters.AddWithValue("@amb_borrarventas", borrarventas);
            // Execution is left to EjecutarComandoNubeMy. Its bool is returned unchanged and
            // nothing is caught here.
            return ClassC.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Returns the number to use as the next consecutive for UpdateAmbiente: the highest
        /// amb_consecutivo in the MySQL table plus one.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string SQLSt = "SELECT ";
            // Without a WHERE clause, the maximum covers all branches, so the result is one past
            // the largest consecutive of any branch.
            SQLSt = SQLSt + "MAX(amb_consecutivo) AS amb_consecutivo ";
            SQLSt = SQLSt + "FROM ambientecortesz ";
            // Example: with stored consecutives 3, 9 and 15, the query yields 15 and this returns
            // 16. On an empty table MAX is NULL, and the value then comes from LeerLongNubeMy.
            return (ClassC.LeerLongNubeMy(SQLSt) + 1);
        }

        /// <summary>
        /// Returns all columns of every row, of any branch, whose amb_consecutivo is strictly
        /// greater than the given number, that is, rows stamped with a newer consecutive than the
        /// caller already holds.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ValorConsecutivo;
            string SQLSt = "SELECT * ";
            SQLSt = SQLSt + "FROM ambientecortesz ";
            // The argument is parsed to a long and printed back with the invariant culture, so
            // only digits and an optional minus sign reach the SQL text. Example: "15" gives
            // "WHERE amb_consecutivo > 15". Text that does not parse (null, empty, letters)
            // becomes the literal NULL; a comparison with NULL is never true in MySQL, so the
            // result has no rows.
            SQLSt = SQLSt + "WHERE amb_consecutivo > " + (long.TryParse(Consecutivo, out ValorConsecutivo) ? ValorConsecutivo.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL");
            // Sends the query to LeerTablaNubeMy and returns its DataTable as-is.
            return ClassC.LeerTablaNubeMy(SQLSt);
        }

    }
}
