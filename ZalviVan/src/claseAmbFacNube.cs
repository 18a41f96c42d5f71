/*
 * Writes and reads invoice settings in the cloud SQL Server table ambientefacturas through
 * claseConexion. UpdateAmbiente rewrites a branch's row with a parameterized command.
 * SiguienteConsecutivo has the database compute the next amb_consecutivo. LeerModoProtegido
 * returns the rows whose amb_consecutivo is above a given value. claseAmbFacNubeMy has the same
 * three methods, with the same signatures, for MySQL.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbFacNube
    {
        /// <summary>
        /// Every method hands its command or query to this helper and returns the helper's result
        /// unchanged.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Constructor.
        /// </summary>
        public claseAmbFacNube() { }

        /// <summary>
        /// Actualizar en la base de datos un ambiente de facturas.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="TipoReporte"></param>
        /// <param name="TipoImpresion"></param>
        /// <param name="CargaraCredito"></param>
        /// <param name="MostrarGarantia"></param>
        /// <param name="ImprimirPagare"></param>
        /// <param name="NumeroDecimales"></param>
        /// <param name="AutoCopiaCorreo"></param>
        /// <param name="mostrarvehiculotaller"></param>
        /// <param name="mostraradenda"></param>
        /// <param name="Observaciones"></param>
        /// <param name="notacreditopordevoluciones"></param>
        /// <param name="mostrarcancelacionesencorte"></param>
        /// <param name="enviarpdfresumen"></param>
        /// <param name="enviarpdfdetalle"></param>
        /// <param name="mostrarcartaporte"></param>
        /// <param name="mostrarcomercioext"></param>
        /// <param name="fgimpuestos"></param>
        /// <returns>true: si se actualizo correctamente</returns>
        public bool UpdateAmbiente(long Consecutivo,
                            int IdSucursal,
                            string TipoReporte,
                            string TipoImpresion,
                            string CargaraCredito,
                            int MostrarGarantia,
                            int ImprimirPagare,
                            string NumeroDecimales,
                            int AutoCopiaCorreo,
                            int mostrarvehiculotaller,
                            int mostraradenda,
                            string Observaciones,
                            int notacreditopordevoluciones,
                            int mostrarcancelacionesencorte,
                            int enviarpdfresumen,
                            int enviarpdfdetalle,
                            int mostrarcartaporte,
                            int mostrarcomercioext,
                            string fgimpuestos)
        {
            // The row is found by amb_idsucursal, which is matched but never changed, while
            // amb_consecutivo is overwritten with the value passed in. If the branch has no row,
            // nothing is inserted and zero rows change. The bool then depends on how
            // EjecutarComandoNube reports that.
            SqlCommand sqlcmd = new SqlCommand("UPDATE ambientefacturas SET " +
                                "amb_consecutivo = @amb_consecutivo, " +
                                "amb_tiporeporte = @amb_tiporeporte, " +
                                "amb_tipoimpresion = @amb_tipoimpresion, " +
                                "amb_cargaracredito = @amb_cargaracredito, " +
                                "amb_mostrargarantia = @amb_mostrargarantia, " +
                                "amb_imprimirpagare = @amb_imprimirpagare, " +
                                "amb_numerodecimales = @amb_numerodecimales, " +
                                "amb_autocopiacorreo = @amb_autocopiacorreo, " +
                                "amb_mostrarvehiculotaller = @amb_mostrarvehiculotaller, " +
                                "amb_mostraradenda = @amb_mostraradenda, " +
                                "amb_observaciones = @amb_observaciones, " +
                                "amb_notacreditopordevoluciones = @amb_notacreditopordevoluciones, " +
                                "amb_mostrarcancelacionesencorte = @amb_mostrarcancelacionesencorte, " +
                                "amb_enviarpdfresumen = @amb_enviarpdfresumen, " +
                                "amb_enviarpdfdetalle = @amb_enviarpdfdetalle, " +
                                "amb_mostrarcartaporte = @amb_mostrarcartaporte, " +
                                "amb_mostrarcomercioexterior = @amb_mostrarcomercioexterior, " +
                                "amb_fgimpuestos = @amb_fgimpuestos " +
                                "WHERE amb_idsucursal = @amb_idsucursal");
            // SqlClient binds parameters by name, so these calls need not follow the order of the
            // SET list; @amb_idsucursal is added second but is used only in WHERE. AddWithValue
            // infers the SQL type from the C# type: long becomes bigint, int becomes int and
            // string becomes nvarchar.
            sqlcmd.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            sqlcmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            sqlcmd.Parameters.AddWithValue("@amb_tiporeporte", TipoReporte);
            sqlcmd.Parameters.AddWithValue("@amb_tipoimpresion", TipoImpresion);
            sqlcmd.Parameters.AddWithValue("@amb_cargaracredito", CargaraCredito);
            // The flags arrive as ints, so the caller decides which number is stored for true and
            // for false.
            sqlcmd.Parameters.AddWithValue("@amb_mostrargarantia", MostrarGarantia);
            sqlcmd.Parameters.AddWithValue("@amb_imprimirpagare", ImprimirPagare);
            // NumeroDecimales is passed as text, so it travels as nvarchar, and the server
            // converts it if the column has another type.
            sqlcmd.Parameters.AddWithValue("@amb_numerodecimales", NumeroDecimales);
            sqlcmd.Parameters.AddWithValue("@amb_autocopiacorreo", AutoCopiaCorreo);
            sqlcmd.Parameters.AddWithValue("@amb_mostrarvehiculotaller", mostrarvehiculotaller);
            sqlcmd.Parameters.AddWithValue("@amb_mostraradenda", mostraradenda);
            sqlcmd.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            sqlcmd.Parameters.AddWithValue("@amb_notacreditopordevoluciones", notacreditopordevoluciones);
            sqlcmd.Parameters.AddWithValue("@amb_mostrarcancelacionesencorte", mostrarcancelacionesencorte);
            sqlcmd.Parameters.AddWithValue("@amb_enviarpdfresumen", enviarpdfresumen);
            sqlcmd.Parameters.AddWithValue("@amb_enviarpdfdetalle", enviarpdfdetalle);
            sqlcmd.Parameters.AddWithValue("@amb_mostrarcartaporte", mostrarcartaporte);
            sqlcmd.Parameters.AddWithValue("@amb_mostrarcomercioexterior", mostrarcomercioext);
            sqlcmd.Parameters.AddWithValue("@amb_fgimpuestos", fgimpuestos);
            return ClassC.EjecutarComandoNube(sqlcmd);
        }


        /// <summary>
        /// Trae el siguiente registro del consecutivo de la tabla.
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivo()
        {
            string strsql = "SELECT ";
            // ISNULL covers an empty table: MAX gives NULL, ISNULL turns it into 0, and the result
            // is 1. With a highest value of 41 the result is 42. The number is only read, not
            // written, so calling this reserves nothing.
            strsql += "ISNULL(MAX(amb_consecutivo), 0) + 1 AS amb_consecutivo ";
            strsql += "FROM ambientefacturas; ";
            return ClassC.LeerLongNube(strsql);
        }


        /// <summary>
        /// Obtiene las filas para insertar o eliminar registros.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivo;
            // TryParse leaves consecutivo at 0 when the text is null or is not a whole number, so
            // such input selects every row with amb_consecutivo above 0. For "17" the query ends
            // in WHERE amb_consecutivo > 17.
            long.TryParse(Consecutivo, out consecutivo);
            string strsql = "SELECT * ";
            strsql += "FROM ambientefacturas ";
            // The statement gets the re-formatted long, not the caller's text, so only digits and
            // a sign reach the SQL.
            strsql += "WHERE amb_consecutivo > " + consecutivo.ToString();
            return ClassC.LeerTablaNube(strsql);
        }
    }
}
