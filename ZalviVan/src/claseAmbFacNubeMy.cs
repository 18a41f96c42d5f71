/*
 * Writes and reads invoice settings in the cloud MySQL table ambientefacturas through
 * claseConexion's MySQL helpers. It mirrors claseAmbFacNube method for method, with the same
 * signatures and SQL except for MySQL's IFNULL. UpdateAmbiente rewrites a branch's row with a
 * parameterized MySqlCommand. SiguienteConsecutivo has the database compute the next
 * amb_consecutivo. LeerModoProtegido returns the rows whose amb_consecutivo is above a given
 * value.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbFacNubeMy
    {
        /// <summary>
        /// Every method passes its command or query to the helper's MySQL variants (the ...NubeMy
        /// methods) and returns their result unchanged.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Constructor.
        /// </summary>
        public claseAmbFacNubeMy() { }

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
            // amb_idsucursal only selects the row and is never changed, while amb_consecutivo is
            // overwritten with the value passed in. When the branch has no row, nothing is
            // inserted and zero rows change. The bool then depends on how EjecutarComandoNubeMy
            // reports that.
            MySqlCommand sqlcmd = new MySqlCommand("UPDATE ambientefacturas SET " +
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
            // The MySQL connector binds these @ parameters by name, so the order of the calls need
            // not match the SET list; @amb_idsucursal is used only in WHERE. AddWithValue takes
            // each parameter's type from the C# value: long, int or string.
            sqlcmd.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            sqlcmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            sqlcmd.Parameters.AddWithValue("@amb_tiporeporte", TipoReporte);
            sqlcmd.Parameters.AddWithValue("@amb_tipoimpresion", TipoImpresion);
            sqlcmd.Parameters.AddWithValue("@amb_cargaracredito", CargaraCredito);
            // The flags are ints, so the caller chooses the stored number for true and false.
            // NumeroDecimales, a few lines below, is sent as text.
            sqlcmd.Parameters.AddWithValue("@amb_mostrargarantia", MostrarGarantia);
            sqlcmd.Parameters.AddWithValue("@amb_imprimirpagare", ImprimirPagare);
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
            return ClassC.EjecutarComandoNubeMy(sqlcmd);
        }


        /// <summary>
        /// Trae el siguiente registro del consecutivo de la tabla.
        /// </summary>
        /// <returns></returns>
        public long SiguienteConsecutivo()
        {
            string strsql = "SELECT ";
            // IFNULL is MySQL's counterpart of ISNULL. An empty table gives NULL from MAX, then 0,
            // then 1; a highest value of 41 gives 42. The value is only read, so nothing is
            // reserved.
            strsql += "IFNULL(MAX(amb_consecutivo), 0) + 1 AS amb_consecutivo ";
            strsql += "FROM ambientefacturas; ";
            return ClassC.LeerLongNubeMy(strsql);
        }


        /// <summary>
        /// Obtiene las filas para insertar o eliminar registros.
        /// </summary>
        /// <param name="Consecutivo"></param>
        /// <returns></returns>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long consecutivo;
            // TryParse leaves consecutivo at 0 for null text or text that is not a whole number,
            // so such input returns every row with amb_consecutivo above 0. For "17" the filter is
            // amb_consecutivo > 17.
            long.TryParse(Consecutivo, out consecutivo);
            string strsql = "SELECT * ";
            strsql += "FROM ambientefacturas ";
            // Only the re-formatted long, digits and a sign, is put into the statement, never the
            // caller's original text.
            strsql += "WHERE amb_consecutivo > " + consecutivo.ToString();
            return ClassC.LeerTablaNubeMy(strsql);
        }
    }
}
