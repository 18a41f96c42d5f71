/*
 * Keeps the local copy of invoice settings in zzambientefacturas using the same three SQL Server
 * commands as the other local settings stores. InsertAmbiente writes one 17-value row,
 * DeleteAmbiente removes all rows of a branch, and LeerUltimaImportacion returns the highest
 * consecutive stored. Each method hands either a connectionless SqlCommand or plain SQL text to
 * one claseConexion instance, which runs it on the local database.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Local store for invoice settings per branch.
    /// </summary>
    class claseAmbFacLocal
    {
        /// <summary>
        /// One helper serves all three methods; the commands built below get their local connection
        /// only when this helper runs them.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        public claseAmbFacLocal()
        {
        }

        // Metodos para insertar el ambiente a la base local
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string TipoReporte, string TipoImpresion, string CargaraCredito, int MostrarGarantia, int ImprimirPagare, string NumeroDecimales, int AutoCopiaCorreo, int mostrarvehiculotaller, int mostraradenda, string Observaciones, int notacreditopordevoluciones, int mostrarcancelacionesencorte, int enviarpdfresumen, int enviarpdfdetalle, int Statuss)
        {
            // Column list, placeholders and parameters must stay aligned; a missing parameter
            // makes the command fail when run.
            string sql = "INSERT zzambientefacturas ";
            sql += "(amb_consecutivo, ";
            sql += "amb_idsucursal, ";
            sql += "amb_tiporeporte, ";
            // The print type and the credit column take strings while the flags around them take
            // ints; their text is stored exactly as the caller passes it.
            sql += "amb_tipoimpresion, ";
            sql += "amb_cargaracredito, ";
            sql += "amb_mostrargarantia, ";
            sql += "amb_imprimirpagare, ";
            sql += "amb_numerodecimales, ";
            sql += "amb_autocopiacorreo, ";
            sql += "amb_mostrarvehiculotaller, ";
            sql += "amb_mostraradenda, ";
            sql += "amb_observaciones, ";
            sql += "amb_notacreditopordevoluciones, ";
            sql += "amb_mostrarcancelacionesencorte, ";
            sql += "amb_enviarpdfresumen, ";
            sql += "amb_enviarpdfdetalle, ";
            sql += "amb_status) ";
            sql += "VALUES ";
            sql += "(@amb_consecutivo, ";
            sql += "@amb_idsucursal, ";
            sql += "@amb_tiporeporte, ";
            sql += "@amb_tipoimpresion, ";
            sql += "@amb_cargaracredito, ";
            sql += "@amb_mostrargarantia, ";
            sql += "@amb_imprimirpagare, ";
            sql += "@amb_numerodecimales, ";
            sql += "@amb_autocopiacorreo, ";
            sql += "@amb_mostrarvehiculotaller, ";
            sql += "@amb_mostraradenda, ";
            sql += "@amb_observaciones, ";
            sql += "@amb_notacreditopordevoluciones, ";
            sql += "@amb_mostrarcancelacionesencorte, ";
            sql += "@amb_enviarpdfresumen, ";
            sql += "@amb_enviarpdfdetalle, ";
            sql += "@amb_status)";
            SqlCommand aux = new SqlCommand(sql);
            aux.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            // String arguments are sent as nvarchar. SqlClient treats a parameter whose value is
            // null as not supplied, so a null string makes SQL Server reject the command instead
            // of storing NULL.
            aux.Parameters.AddWithValue("@amb_tiporeporte", TipoReporte);
            aux.Parameters.AddWithValue("@amb_tipoimpresion", TipoImpresion);
            aux.Parameters.AddWithValue("@amb_cargaracredito", CargaraCredito);
            aux.Parameters.AddWithValue("@amb_mostrargarantia", MostrarGarantia);
            aux.Parameters.AddWithValue("@amb_imprimirpagare", ImprimirPagare);
            // The decimals setting travels as text, so a value such as "2" is stored as the string
            // given, with no numeric check.
            aux.Parameters.AddWithValue("@amb_numerodecimales", NumeroDecimales);
            aux.Parameters.AddWithValue("@amb_autocopiacorreo", AutoCopiaCorreo);
            aux.Parameters.AddWithValue("@amb_mostrarvehiculotaller", mostrarvehiculotaller);
            aux.Parameters.AddWithValue("@amb_mostraradenda", mostraradenda);
            aux.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            aux.Parameters.AddWithValue("@amb_notacreditopordevoluciones", notacreditopordevoluciones);
            aux.Parameters.AddWithValue("@amb_mostrarcancelacionesencorte", mostrarcancelacionesencorte);
            aux.Parameters.AddWithValue("@amb_enviarpdfresumen", enviarpdfresumen);
            aux.Parameters.AddWithValue("@amb_enviarpdfdetalle", enviarpdfdetalle);
            // Every column from the list above now has a parameter of the same name, 17 in all; a
            // placeholder left without one would fail only when the command runs.
            aux.Parameters.AddWithValue("@amb_status", Statuss);
            return ClassC.EjecutarComandoLocal(aux);
        }

        // Metodos para eliminar el ambiente local por IdSucursal
        public bool DeleteAmbiente(int IdSucursal)
        {
            // Deletes every invoice-settings row of the branch; a branch with no rows affects
            // nothing.
            string sql = "DELETE FROM zzambientefacturas ";
            sql += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand aux = new SqlCommand(sql);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoLocal(aux);
        }

        // Metodo para leer el ultimo consecutivo del ambiente local
        public string LeerUltimaImportacion()
        {
            // There is no WHERE clause, so this is the highest consecutive over all branches:
            // stored rows 7, 9 and 12 give 12. An empty table gives NULL, and the text returned
            // for that case is left to LeerStringLocal.
            string sql = "SELECT ";
            sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            sql += "FROM zzambientefacturas ";
            return ClassC.LeerStringLocal(sql, true);
        }
    }
}
