using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Local store for the end-of-day cash-cut settings of each branch, one row per branch after a
    /// refresh, keyed by the consecutive number copied from the cloud.
    /// </summary>
    class claseAmbCorZLocal
    {
        claseConexion ClassC = new claseConexion();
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
            string asd = "INSERT zzambientecortesz ";
            asd += "(amb_consecutivo, ";
            asd += "amb_idsucursal, ";
            asd += "amb_imprimircortez, ";
            asd += "amb_imprimirhora, ";
            asd += "amb_imprimirm1m2separadas, ";
            asd += "amb_imprimirresumentotal, ";
            asd += "amb_imprimirvendidoxarticulo, ";
            asd += "amb_imprimirretiros, ";
            asd += "amb_imprimirretirosbov, ";
            asd += "amb_imprimirentradasvssalidas, ";
            asd += "amb_imprimirentradasvssalidasdif, ";
            asd += "amb_imprimirimpuestos, ";
            asd += "amb_imprimirvendidoporcla2, ";
            asd += "amb_imprimirpagoproveedores, ";
            asd += "amb_imprimirvales, ";
            asd += "amb_imprimirfiltrosespeciales, ";
            // The inventory column is fed from the stock-and-sold argument, so the column name and
            // the argument name differ on purpose.
            asd += "amb_imprimirinventario, ";
            asd += "amb_imprimirutilidad, ";
            asd += "amb_imprimirventasporhora, ";
            asd += "amb_imprimirventasm1, ";
            asd += "amb_imprimirventasm2, ";
            asd += "amb_imprimirimpfacglobal, ";
            asd += "amb_imprimirentradasmenossalidas, ";
            asd += "amb_enviarcortez, ";
            asd += "amb_enviarhora, ";
            asd += "amb_enviarm1m2separadas, ";
            asd += "amb_enviarresumentotal, ";
            asd += "amb_enviarvendidoxarticulo, ";
            asd += "amb_enviarretiros, ";
            asd += "amb_enviarretirosbov, ";
            asd += "amb_enviarentradasvssalidas, ";
            asd += "amb_enviarentradasvssalidasdif, ";
            asd += "amb_enviarimpuestos, ";
            asd += "amb_enviarvendidoporcla2, ";
            asd += "amb_enviarpagoproveedores, ";
            asd += "amb_enviarvales, ";
            asd += "amb_enviarfiltrosespeciales, ";
            asd += "amb_enviarinventario, ";
            asd += "amb_enviarutilidad, ";
            asd += "amb_enviarventasporhora, ";
            asd += "amb_enviarventasm1, ";
            asd += "amb_enviarventasm2, ";
            asd += "amb_enviarimpfacglobal, ";
            asd += "amb_enviarentradasmenossalidas, ";
            asd += "amb_borrarventas, ";
            asd += "amb_cerrarventana, ";
            asd += "amb_cerrarversatil, ";
            asd += "amb_status) ";
            asd += "VALUES ";
            asd += "(@amb_consecutivo, ";
            asd += "@amb_idsucursal, ";
            asd += "@amb_imprimircortez, ";
            asd += "@amb_imprimirhora, ";
            asd += "@amb_imprimirm1m2separadas, ";
            asd += "@amb_imprimirresumentotal, ";
            asd += "@amb_imprimirvendidoxarticulo, ";
            asd += "@amb_imprimirretiros, ";
            asd += "@amb_imprimirretirosbov, ";
            asd += "@amb_imprimirentradasvssalidas, ";
            asd += "@amb_imprimirentradasvssalidasdif, ";
            asd += "@amb_imprimirimpuestos, ";
            asd += "@amb_imprimirvendidoporcla2, ";
            asd += "@amb_imprimirpagoproveedores, ";
            asd += "@amb_imprimirvales, ";
            asd += "@amb_imprimirfiltrosespeciales, ";
            asd += "@amb_imprimirinventario, ";
            asd += "@amb_imprimirutilidad, ";
            asd += "@amb_imprimirventasporhora, ";
            asd += "@amb_imprimirventasm1, ";
            asd += "@amb_imprimirventasm2, ";
            asd += "@amb_imprimirimpfacglobal, ";
            asd += "@amb_imprimirentradasmenossalidas, ";
            asd += "@amb_enviarcortez, ";
            asd += "@amb_enviarhora, ";
            asd += "@amb_enviarm1m2separadas, ";
            asd += "@amb_enviarresumentotal, ";
            asd += "@amb_enviarvendidoxarticulo, ";
            asd += "@amb_enviarretiros, ";
            asd += "@amb_enviarretirosbov, ";
            asd += "@amb_enviarentradasvssalidas, ";
            asd += "@amb_enviarentradasvssalidasdif, ";
            asd += "@amb_enviarimpuestos, ";
            asd += "@amb_enviarvendidoporcla2, ";
            asd += "@amb_enviarpagoproveedores, ";
            asd += "@amb_enviarvales, ";
            asd += "@amb_enviarfiltrosespeciales, ";
            asd += "@amb_enviarinventario, ";
            asd += "@amb_enviarutilidad, ";
            asd += "@amb_enviarventasporhora, ";
            asd += "@amb_enviarventasm1, ";
            asd += "@amb_enviarventasm2, ";
            asd += "@amb_enviarimpfacglobal, ";
            asd += "@amb_enviarentradasmenossalidas, ";
            asd += "@amb_borrarventas, ";
            asd += "@amb_cerrarventana, ";
            asd += "@amb_cerrarversatil, ";
            asd += "@amb_status)";
            // Values go through parameters, so text or numbers never change the SQL itself.
            SqlCommand aux = new SqlCommand(asd);
            aux.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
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
            string asd = "DELETE FROM zzambientecortesz ";
            asd += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand aux = new SqlCommand(asd);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoLocal(aux);
        }

        // Metodo para leer el ultimo consecutivo de la cortez local
        public string LeerUltimaImportacion()
        {
            string asd = "SELECT ";
            asd += "MAX(amb_consecutivo) AS amb_consecutivo ";
            asd += "FROM zzambientecortesz";
            return ClassC.LeerStringLocal(asd, true);
        }
    }
}
