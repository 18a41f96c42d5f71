/*
 * Keeps the settings table ambientecortesx in a remote database in step with each branch's
 * choices. One class talks to SQL Server through SqlClient, and a twin class does the same against
 * MySQL through MySql.Data. Each class holds a claseConexion and hands it either a built command
 * or plain query text; the two differ only in the command type and in which claseConexion methods
 * run it. UpdateAmbiente overwrites a branch's row with a new consecutive number and all its
 * imprimir and enviar columns. SiguienteConsecutivo gives the number after the highest stored one,
 * and LeerModoProtegido fetches the rows whose number is above a given one.
 */
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace ZalviVan
{
    /// <summary>
    /// Works against the SQL Server side. Commands are SqlCommand objects, and every query runs
    /// through the claseConexion methods whose names end in Nube.
    /// </summary>
    public class claseAmbCorXNube
    {
        /// <summary>
        /// Connection helper created with each instance and used by all three methods; it is the
        /// class's only state.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public claseAmbCorXNube() { }

        /// <summary>
        /// Writes one full set of settings for a branch. Every column in the SET list gets a value
        /// on each call, so a caller that wants to change one flag must still pass the current
        /// values of all the others, or they are overwritten. Rows are chosen only by
        /// amb_idsucursal: if no row has that branch id, nothing changes, and if several do, they
        /// all get the same values.
        /// </summary>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int idFormaPagoArqueo, int sumarFondoAVenta, int imprimircortex,
                    int imprimirhora, int imprimirm1m2separadas, int imprimirresumentotal, int imprimirvendidoxarticulo, 
                    int imprimirconteo, int imprimirretiros, int imprimirretirosbov, int imprimirentradasvssalidas, 
                    int imprimirentradasvssalidasdif, int imprimirimpuestos, int imprimirvendidoporcla2, int imprimirpagoproveedores, 
                    int imprimirvales, int imprimirmatrizinventario, int imprimirmatrizventas, int imprimirexistenciayvendido, 
                    int imprimirutilidad, int imprimirventasporhora, int imprimirventasm1, int imprimirventasm2, int imprimirimpfacglobal, 
                    int imprimirentradasmenossalidas, int imprimircla1, int imprimirimpcla1, int imprimirimpcla2, int imprimirmarcas, 
                    int imprimirclientes, int imprimirvendedores, int imprimircajeros, int imprimircomisiones, int enviarcortex, int enviarhora, 
                    int enviarm1m2separadas, int enviarresumentotal, int enviarvendidoxarticulo, int enviarconteo, int enviarretiros, 
                    int enviarretirosbov, int enviarentradasvssalidas, int enviarentradasvssalidasdif, int enviarimpuestos, int enviarvendidoporcla2, 
                    int enviarpagoproveedores, int enviarvales, int enviarmatrizinventario, int enviarmatrizventas, int enviarexistenciayvendido, 
                    int enviarutilidad, int enviarventasporhora, int enviarventasm1, int enviarventasm2, int enviarimpfacglobal, int enviarentradasmenossalidas, 
                    int enviarcla1, int enviarimpcla1, int enviarimpcla2, int enviarmarcas, int enviarclientes, int enviarvendedores, int enviarcajeros, 
                    int enviarcomisiones)
        {
            // Every @name in this text must get a parameter of the same name below. SqlClient
            // matches them by name, not by position, so the AddWithValue calls need not follow the
            // SET order, but a placeholder with no parameter makes the command fail when it runs.
            // Each fragment ends with a comma and a space, and the last with a space only, because
            // the pieces are joined with no separator; without that space the column name would
            // run into WHERE. Adding a column means editing the signature, this SET list and the
            // parameter list together.
            SqlCommand Comando = new SqlCommand(
                "UPDATE ambientecortesx SET " +
                "amb_consecutivo = @amb_consecutivo, " +
                "amb_idformapagoarqueo = @amb_idformapagoarqueo, " +
                "amb_sumarfondoaventa = @amb_sumarfondoaventa, " +
                "amb_imprimircortex = @amb_imprimircortex, " +
                "amb_imprimirhora = @amb_imprimirhora, " +
                "amb_imprimirm1m2separadas = @amb_imprimirm1m2separadas, " +
                "amb_imprimirresumentotal = @amb_imprimirresumentotal, " +
                "amb_imprimirvendidoxarticulo = @amb_imprimirvendidoxarticulo, " +
                "amb_imprimirconteo = @amb_imprimirconteo, " +
                "amb_imprimirretiros = @amb_imprimirretiros, " +
                "amb_imprimirretirosbov = @amb_imprimirretirosbov, " +
                "amb_imprimirentradasvssalidas = @amb_imprimirentradasvssalidas, " +
                "amb_imprimirentradasvssalidasdif = @amb_imprimirentradasvssalidasdif, " +
                "amb_imprimirimpuestos = @amb_imprimirimpuestos, " +
                "amb_imprimirvendidoporcla2 = @amb_imprimirvendidoporcla2, " +
                "amb_imprimirpagoproveedores = @amb_imprimirpagoproveedores, " +
                "amb_imprimirvales = @amb_imprimirvales, " +
                "amb_imprimirmatrizinventario = @amb_imprimirmatrizinventario, " +
                "amb_imprimirmatrizventas = @amb_imprimirmatrizventas, " +
                "amb_imprimirinventario = @amb_imprimirinventario, " +
                "amb_imprimirutilidad = @amb_imprimirutilidad, " +
                "amb_imprimirventasporhora = @amb_imprimirventasporhora, " +
                "amb_imprimirventasm1 = @amb_imprimirventasm1, " +
                "amb_imprimirventasm2 = @amb_imprimirventasm2, " +
                "amb_imprimirimpfacglobal = @amb_imprimirimpfacglobal, " +
                "amb_imprimirentradasmenossalidas = @amb_imprimirentradasmenossalidas, " +
                "amb_imprimircla1 = @amb_imprimircla1, " +
                "amb_imprimirimpcla1 = @amb_imprimirimpcla1, " +
                "amb_imprimirimpcla2 = @amb_imprimirimpcla2, " +
                "amb_imprimirmarcas = @amb_imprimirmarcas, " +
                "amb_imprimirclientes = @amb_imprimirclientes, " +
                "amb_imprimirvendedores = @amb_imprimirvendedores, " +
                "amb_imprimircajeros = @amb_imprimircajeros, " +
                "amb_imprimircomisiones = @amb_imprimircomisiones, " +
                "amb_enviarcortex = @amb_enviarcortex, " +
                "amb_enviarhora = @amb_enviarhora, " +
                "amb_enviarm1m2separadas = @amb_enviarm1m2separadas, " +
                "amb_enviarresumentotal = @amb_enviarresumentotal, " +
                "amb_enviarvendidoxarticulo = @amb_enviarvendidoxarticulo, " +
                "amb_enviarconteo = @amb_enviarconteo, " +
                "amb_enviarretiros = @amb_enviarretiros, " +
                "amb_enviarretirosbov = @amb_enviarretirosbov, " +
                "amb_enviarentradasvssalidas = @amb_enviarentradasvssalidas, " +
                "amb_enviarentradasvssalidasdif = @amb_enviarentradasvssalidasdif, " +
                "amb_enviarimpuestos = @amb_enviarimpuestos, " +
                "amb_enviarvendidoporcla2 = @amb_enviarvendidoporcla2, " +
                "amb_enviarpagoproveedores = @amb_enviarpagoproveedores, " +
                "amb_enviarvales = @amb_enviarvales, " +
                "amb_enviarmatrizinventario = @amb_enviarmatrizinventario, " +
                "amb_enviarmatrizventas = @amb_enviarmatrizventas, " +
                "amb_enviarinventario = @amb_enviarinventario, " +
                "amb_enviarutilidad = @amb_enviarutilidad, " +
                "amb_enviarventasporhora = @amb_enviarventasporhora, " +
                "amb_enviarventasm1 = @amb_enviarventasm1, " +
                "amb_enviarventasm2 = @amb_enviarventasm2, " +
                "amb_enviarimpfacglobal = @amb_enviarimpfacglobal, " +
                "amb_enviarentradasmenossalidas = @amb_enviarentradasmenossalidas, " +
                "amb_enviarcla1 = @amb_enviarcla1, " +
                "amb_enviarimpcla1 = @amb_enviarimpcla1, " +
                "amb_enviarimpcla2 = @amb_enviarimpcla2, " +
                "amb_enviarmarcas = @amb_enviarmarcas, " +
                "amb_enviarclientes = @amb_enviarclientes, " +
                "amb_enviarvendedores = @amb_enviarvendedores, " +
                "amb_enviarcajeros = @amb_enviarcajeros, " +
                "amb_enviarcomisiones = @amb_enviarcomisiones " +
                "WHERE amb_idsucursal = @amb_idsucursal");
            // AddWithValue infers the database type from the C# type. Consecutivo, a long, is sent
            // as a 64-bit integer, and the remaining arguments, all int, as 32-bit integers;
            // changing a type in the signature changes the type sent.
            Comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            // The branch id only feeds the WHERE clause and is never written, so this method
            // cannot move a row to another branch.
            Comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@amb_idformapagoarqueo", idFormaPagoArqueo);
            Comando.Parameters.AddWithValue("@amb_sumarfondoaventa", sumarFondoAVenta);
            Comando.Parameters.AddWithValue("@amb_imprimircortex", imprimircortex);
            Comando.Parameters.AddWithValue("@amb_imprimirhora", imprimirhora);
            Comando.Parameters.AddWithValue("@amb_imprimirm1m2separadas", imprimirm1m2separadas);
            Comando.Parameters.AddWithValue("@amb_imprimirresumentotal", imprimirresumentotal);
            Comando.Parameters.AddWithValue("@amb_imprimirvendidoxarticulo", imprimirvendidoxarticulo);
            Comando.Parameters.AddWithValue("@amb_imprimirconteo", imprimirconteo);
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
            // The argument imprimirexistenciayvendido is bound to @amb_imprimirinventario and so
            // is stored in column amb_imprimirinventario. The command has no parameter or column
            // named after existenciayvendido.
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
            Comando.Parameters.AddWithValue("@amb_enviarcortex", enviarcortex);
            Comando.Parameters.AddWithValue("@amb_enviarhora", enviarhora);
            Comando.Parameters.AddWithValue("@amb_enviarm1m2separadas", enviarm1m2separadas);
            Comando.Parameters.AddWithValue("@amb_enviarresumentotal", enviarresumentotal);
            Comando.Parameters.AddWithValue("@amb_enviarvendidoxarticulo", enviarvendidoxarticulo);
            Comando.Parameters.AddWithValue("@amb_enviarconteo", enviarconteo);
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
            // As with the imprimir pair, enviarexistenciayvendido is stored in column
            // amb_enviarinventario.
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
            // The command is built from text alone, with no connection attached. Attaching a
            // connection and running the command are left to EjecutarComandoNube, and its boolean
            // is returned unchanged.
            return ClassC.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Computes the next consecutive number as the largest amb_consecutivo in the whole table
        /// plus one; for example, stored values 7, 12 and 41 give 42. The query has no WHERE
        /// clause, so the maximum covers every branch's rows, not just one branch. On an empty
        /// table MAX yields NULL, and the result then depends on how LeerLongNube reads that NULL.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // Each piece ends with a space so the keywords stay apart once the pieces are joined.
            string Sql = "SELECT ";
            Sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            Sql += "FROM ambientecortesx ";
            // The + 1 is applied in C# to the returned long. In the default unchecked context, a
            // stored maximum of long.MaxValue would wrap to long.MinValue.
            return ClassC.LeerLongNube(Sql) + 1;
        }

        /// <summary>
        /// Returns every column of the rows whose amb_consecutivo is strictly greater than the
        /// number in Consecutivo, across all branches. For example, "41" with stored values 40, 41,
        /// 42 and 45 returns the rows for 42 and 45. The argument arrives as a string and is parsed
        /// here rather than inserted as it is.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string Sql = "SELECT * ";
            Sql += "FROM ambientecortesx ";
            // Holds the parsed number; only its digits, never the caller's string, reach the SQL
            // text.
            long Valor;
            // long.TryParse uses the current culture and accepts surrounding whitespace and a
            // leading sign, so " 41 " and "-1" parse. Null, an empty string, letters, decimals
            // such as "41.5" and values outside the long range fail and take the else branch.
            // Formatting back with InvariantCulture writes plain digits with an optional minus
            // sign, which SQL reads as a number.
            if (long.TryParse(Consecutivo, out Valor))
                Sql += "WHERE amb_consecutivo > " + Valor.ToString(CultureInfo.InvariantCulture);
            else
                Sql += "WHERE amb_consecutivo > NULL";
            // When parsing fails, the WHERE clause compares against NULL. SQL treats that
            // comparison as unknown, so no row matches, instead of every row being returned.
            return ClassC.LeerTablaNube(Sql);
        }
    }

    /// <summary>
    /// Mirror of claseAmbCorXNube for MySQL: same table, same SQL text and same methods. Commands
    /// here are MySqlCommand objects from MySql.Data, and everything runs through the claseConexion
    /// methods whose names end in NubeMy. A change to the columns or queries in one class has to be
    /// repeated in the other to keep both databases written alike.
    /// </summary>
    public class claseAmbCorXNubeMy
    {
        /// <summary>
        /// Its own connection helper, separate from the one in claseAmbCorXNube; all three methods
        /// below go through it.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public claseAmbCorXNubeMy() { }

        /// <summary>
        /// Same full overwrite of a branch's settings as the SQL Server version, keyed only on
        /// amb_idsucursal. The parameter list is identical, so callers can pass the same arguments
        /// to either class.
        /// </summary>
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, int idFormaPagoArqueo, int sumarFondoAVenta, int imprimircortex,
                    int imprimirhora, int imprimirm1m2separadas, int imprimirresumentotal, int imprimirvendidoxarticulo, 
                    int imprimirconteo, int imprimirretiros, int imprimirretirosbov, int imprimirentradasvssalidas, 
                    int imprimirentradasvssalidasdif, int imprimirimpuestos, int imprimirvendidoporcla2, int imprimirpagoproveedores, 
                    int imprimirvales, int imprimirmatrizinventario, int imprimirmatrizventas, int imprimirexistenciayvendido, 
                    int imprimirutilidad, int imprimirventasporhora, int imprimirventasm1, int imprimirventasm2, int imprimirimpfacglobal, 
                    int imprimirentradasmenossalidas, int imprimircla1, int imprimirimpcla1, int imprimirimpcla2, int imprimirmarcas, 
                    int imprimirclientes, int imprimirvendedores, int imprimircajeros, int imprimircomisiones, int enviarcortex, int enviarhora, 
                    int enviarm1m2separadas, int enviarresumentotal, int enviarvendidoxarticulo, int enviarconteo, int enviarretiros, 
                    int enviarretirosbov, int enviarentradasvssalidas, int enviarentradasvssalidasdif, int enviarimpuestos, int enviarvendidoporcla2, 
                    int enviarpagoproveedores, int enviarvales, int enviarmatrizinventario, int enviarmatrizventas, int enviarexistenciayvendido, 
                    int enviarutilidad, int enviarventasporhora, int enviarventasm1, int enviarventasm2, int enviarimpfacglobal, int enviarentradasmenossalidas, 
                    int enviarcla1, int enviarimpcla1, int enviarimpcla2, int enviarmarcas, int enviarclientes, int enviarvendedores, int enviarcajeros, 
                    int enviarcomisiones)
        {
            // The text is identical to the SQL Server command. MySql.Data accepts @-prefixed
            // names, so the same placeholders work, and it also matches parameters by name rather
            // than by position.
            MySql.Data.MySqlClient.MySqlCommand Comando = new MySql.Data.MySqlClient.MySqlCommand(
                "UPDATE ambientecortesx SET " +
                "amb_consecutivo = @amb_consecutivo, " +
                "amb_idformapagoarqueo = @amb_idformapagoarqueo, " +
                "amb_sumarfondoaventa = @amb_sumarfondoaventa, " +
                "amb_imprimircortex = @amb_imprimircortex, " +
                "amb_imprimirhora = @amb_imprimirhora, " +
                "amb_imprimirm1m2separadas = @amb_imprimirm1m2separadas, " +
                "amb_imprimirresumentotal = @amb_imprimirresumentotal, " +
                "amb_imprimirvendidoxarticulo = @amb_imprimirvendidoxarticulo, " +
                "amb_imprimirconteo = @amb_imprimirconteo, " +
                "amb_imprimirretiros = @amb_imprimirretiros, " +
                "amb_imprimirretirosbov = @amb_imprimirretirosbov, " +
                "amb_imprimirentradasvssalidas = @amb_imprimirentradasvssalidas, " +
                "amb_imprimirentradasvssalidasdif = @amb_imprimirentradasvssalidasdif, " +
                "amb_imprimirimpuestos = @amb_imprimirimpuestos, " +
                "amb_imprimirvendidoporcla2 = @amb_imprimirvendidoporcla2, " +
                "amb_imprimirpagoproveedores = @amb_imprimirpagoproveedores, " +
                "amb_imprimirvales = @amb_imprimirvales, " +
                "amb_imprimirmatrizinventario = @amb_imprimirmatrizinventario, " +
                "amb_imprimirmatrizventas = @amb_imprimirmatrizventas, " +
                "amb_imprimirinventario = @amb_imprimirinventario, " +
                "amb_imprimirutilidad = @amb_imprimirutilidad, " +
                "amb_imprimirventasporhora = @amb_imprimirventasporhora, " +
                "amb_imprimirventasm1 = @amb_imprimirventasm1, " +
                "amb_imprimirventasm2 = @amb_imprimirventasm2, " +
                "amb_imprimirimpfacglobal = @amb_imprimirimpfacglobal, " +
                "amb_imprimirentradasmenossalidas = @amb_imprimirentradasmenossalidas, " +
                "amb_imprimircla1 = @amb_imprimircla1, " +
                "amb_imprimirimpcla1 = @amb_imprimirimpcla1, " +
                "amb_imprimirimpcla2 = @amb_imprimirimpcla2, " +
                "amb_imprimirmarcas = @amb_imprimirmarcas, " +
                "amb_imprimirclientes = @amb_imprimirclientes, " +
                "amb_imprimirvendedores = @amb_imprimirvendedores, " +
                "amb_imprimircajeros = @amb_imprimircajeros, " +
                "amb_imprimircomisiones = @amb_imprimircomisiones, " +
                "amb_enviarcortex = @amb_enviarcortex, " +
                "amb_enviarhora = @amb_enviarhora, " +
                "amb_enviarm1m2separadas = @amb_enviarm1m2separadas, " +
                "amb_enviarresumentotal = @amb_enviarresumentotal, " +
                "amb_enviarvendidoxarticulo = @amb_enviarvendidoxarticulo, " +
                "amb_enviarconteo = @amb_enviarconteo, " +
                "amb_enviarretiros = @amb_enviarretiros, " +
                "amb_enviarretirosbov = @amb_enviarretirosbov, " +
                "amb_enviarentradasvssalidas = @amb_enviarentradasvssalidas, " +
                "amb_enviarentradasvssalidasdif = @amb_enviarentradasvssalidasdif, " +
                "amb_enviarimpuestos = @amb_enviarimpuestos, " +
                "amb_enviarvendidoporcla2 = @amb_enviarvendidoporcla2, " +
                "amb_enviarpagoproveedores = @amb_enviarpagoproveedores, " +
                "amb_enviarvales = @amb_enviarvales, " +
                "amb_enviarmatrizinventario = @amb_enviarmatrizinventario, " +
                "amb_enviarmatrizventas = @amb_enviarmatrizventas, " +
                "amb_enviarinventario = @amb_enviarinventario, " +
                "amb_enviarutilidad = @amb_enviarutilidad, " +
                "amb_enviarventasporhora = @amb_enviarventasporhora, " +
                "amb_enviarventasm1 = @amb_enviarventasm1, " +
                "amb_enviarventasm2 = @amb_enviarventasm2, " +
                "amb_enviarimpfacglobal = @amb_enviarimpfacglobal, " +
                "amb_enviarentradasmenossalidas = @amb_enviarentradasmenossalidas, " +
                "amb_enviarcla1 = @amb_enviarcla1, " +
                "amb_enviarimpcla1 = @amb_enviarimpcla1, " +
                "amb_enviarimpcla2 = @amb_enviarimpcla2, " +
                "amb_enviarmarcas = @amb_enviarmarcas, " +
                "amb_enviarclientes = @amb_enviarclientes, " +
                "amb_enviarvendedores = @amb_enviarvendedores, " +
                "amb_enviarcajeros = @amb_enviarcajeros, " +
                "amb_enviarcomisiones = @amb_enviarcomisiones " +
                "WHERE amb_idsucursal = @amb_idsucursal");
            // AddWithValue infers MySQL types from the C# values in the same way: the long
            // consecutive number as a 64-bit integer and the int flags as 32-bit integers.
            Comando.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@amb_idformapagoarqueo", idFormaPagoArqueo);
            Comando.Parameters.AddWithValue("@amb_sumarfondoaventa", sumarFondoAVenta);
            Comando.Parameters.AddWithValue("@amb_imprimircortex", imprimircortex);
            Comando.Parameters.AddWithValue("@amb_imprimirhora", imprimirhora);
            Comando.Parameters.AddWithValue("@amb_imprimirm1m2separadas", imprimirm1m2separadas);
            Comando.Parameters.AddWithValue("@amb_imprimirresumentotal", imprimirresumentotal);
            Comando.Parameters.AddWithValue("@amb_imprimirvendidoxarticulo", imprimirvendidoxarticulo);
            Comando.Parameters.AddWithValue("@amb_imprimirconteo", imprimirconteo);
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
            // imprimirexistenciayvendido is written to amb_imprimirinventario, as in the SQL
            // Server class.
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
            Comando.Parameters.AddWithValue("@amb_enviarcortex", enviarcortex);
            Comando.Parameters.AddWithValue("@amb_enviarhora", enviarhora);
            Comando.Parameters.AddWithValue("@amb_enviarm1m2separadas", enviarm1m2separadas);
            Comando.Parameters.AddWithValue("@amb_enviarresumentotal", enviarresumentotal);
            Comando.Parameters.AddWithValue("@amb_enviarvendidoxarticulo", enviarvendidoxarticulo);
            Comando.Parameters.AddWithValue("@amb_enviarconteo", enviarconteo);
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
            // enviarexistenciayvendido is written to amb_enviarinventario, as in the SQL Server
            // class.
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
            // Execution goes through EjecutarComandoNubeMy, the MySQL counterpart, and its boolean
            // is returned as it is.
            return ClassC.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Same MAX plus one over every row in the table as the SQL Server version, read through
        /// LeerLongNubeMy; a highest value of 41 gives 42. Each database is asked separately, so
        /// the two classes return different numbers whenever their tables hold different maxima.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string Sql = "SELECT ";
            Sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            Sql += "FROM ambientecortesx ";
            return ClassC.LeerLongNubeMy(Sql) + 1;
        }

        /// <summary>
        /// Same strictly-greater filter as the SQL Server version. The string is parsed as a long
        /// and only the parsed digits go into the SQL. If parsing fails, the query compares against
        /// NULL and so matches no rows.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string Sql = "SELECT * ";
            Sql += "FROM ambientecortesx ";
            long Valor;
            // For example, "12" becomes WHERE amb_consecutivo > 12, while "abc" or an empty string
            // gives WHERE amb_consecutivo > NULL.
            if (long.TryParse(Consecutivo, out Valor))
                Sql += "WHERE amb_consecutivo > " + Valor.ToString(CultureInfo.InvariantCulture);
            else
                Sql += "WHERE amb_consecutivo > NULL";
            // The query goes to LeerTablaNubeMy as a plain string with no parameters, because its
            // only variable part is the formatted number.
            return ClassC.LeerTablaNubeMy(Sql);
        }
    }
}
