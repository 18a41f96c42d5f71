/*
 * Writes and reads quotation settings in the cloud ambientecotizaciones table, using two classes
 * with the same methods. claseAmbCotNube sends SqlCommand objects and plain queries through the
 * Nube methods of claseConexion, and claseAmbCotNubeMy sends MySqlCommand objects through the
 * NubeMy methods. UpdateAmbiente overwrites a branch's row and stamps it with a consecutive,
 * SiguienteConsecutivo yields one above the current maximum, and LeerModoProtegido returns every
 * row whose consecutive is above a given one. If an update is stamped with a number from
 * SiguienteConsecutivo, a later LeerModoProtegido given any older consecutive returns that row.
 */
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAmbCotNube
    {
        #region Declaración de propiedades

        private claseConexion ClassConexion = new claseConexion();

        #endregion

        //Constructor
        public claseAmbCotNube()
        {
        }

        #region Configura Ambiente
        //Actualiza el ambiente de una sucursal
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, string TipoReporte, string LeyendaGarantia,
            int ConIva, int DesglosarImpuesto, string LeyendaSinIva, string NumeroDecimales, string Observaciones,
            int guardaren)
        {
            // Matches on amb_idsucursal alone, so every row of that branch is overwritten,
            // including its consecutive. amb_idsucursal itself is not changed, and no row is added
            // for a branch that has none.
            SqlCommand MyCommand = new SqlCommand("UPDATE ambientecotizaciones SET " +
                                                        "amb_consecutivo = @amb_consecutivo, " +
                                                        "amb_tiporeporte = @amb_tiporeporte, " +
                                                        "amb_leyendagarantia = @amb_leyendagarantia, " +
                                                        "amb_coniva = @amb_coniva, " +
                                                        "amb_desglosarimpuesto = @amb_desglosarimpuesto, " +
                                                        "amb_leyendasiniva = @amb_leyendasiniva, " +
                                                        "amb_numerodecimales = @amb_numerodecimales, " +
                                                        "amb_observaciones = @amb_observaciones, " +
                                                        "amb_guardaren = @amb_guardaren " +
                                                  "WHERE amb_idsucursal = @amb_idsucursal");
            // SqlCommand binds these parameters by name, so their order need not follow the SET
            // list. AddWithValue takes each SQL type from the .NET value passed.
            MyCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@amb_tiporeporte", TipoReporte);
            MyCommand.Parameters.AddWithValue("@amb_leyendagarantia", LeyendaGarantia);
            MyCommand.Parameters.AddWithValue("@amb_coniva", ConIva);
            MyCommand.Parameters.AddWithValue("@amb_desglosarimpuesto", DesglosarImpuesto);
            MyCommand.Parameters.AddWithValue("@amb_leyendasiniva", LeyendaSinIva);
            MyCommand.Parameters.AddWithValue("@amb_numerodecimales", NumeroDecimales);
            MyCommand.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            MyCommand.Parameters.AddWithValue("@amb_guardaren", guardaren);

            return ClassConexion.EjecutarComandoNube(MyCommand);
        }

        // Retorna el siguiente consecutivo para ambiente de cotizaciones
        public long SiguienteConsecutivo()
        {
            string MyQuery = "SELECT ";
            MyQuery += "MAX(amb_consecutivo) AS amb_consecutivo ";
            MyQuery += "FROM ambientecotizaciones ";

            // Returns one above the current maximum: if the highest stored consecutive is 41, this
            // returns 42.
            return ClassConexion.LeerLongNube(MyQuery) + 1;
        }

        // Lee los Ambientes de Cotizaciones (protegido)
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // When the text does not parse, including null or an empty string, valor stays 0 and
            // the query returns every row whose consecutive is above 0.
            long.TryParse(Consecutivo, out valor);

            string MyQuery = "SELECT * ";
            MyQuery += "FROM ambientecotizaciones ";
            // The comparison is strictly greater: passing 42 returns rows stamped 43 or more but
            // not the row stamped 42. Only the parsed long is put into the query text.
            MyQuery += "WHERE amb_consecutivo > " + valor.ToString();

            return ClassConexion.LeerTablaNube(MyQuery);
        }
        #endregion
    }

    /// <summary>
    /// Same contract as claseAmbCotNube, but it builds MySqlCommand objects and sends its queries
    /// through the NubeMy methods of claseConexion.
    /// </summary>
    public class claseAmbCotNubeMy
    {
        #region Declaración de propiedades

        private claseConexion ClassConexion = new claseConexion();

        #endregion
        public claseAmbCotNubeMy()
        {
        }

        #region Configura Ambiente
        //Actualiza el ambiente de una sucursal
        public bool UpdateAmbiente(long Consecutivo, int IdSucursal, string TipoReporte, string LeyendaGarantia,
            int ConIva, int DesglosarImpuesto, string LeyendaSinIva, string NumeroDecimales, string Observaciones,
            int guardaren)
        {
            // Uses the same @name placeholders as the SqlCommand version, so both statements read
            // the same. Only the command type and the method that runs it differ.
            MySqlCommand MyCommand = new MySqlCommand("UPDATE ambientecotizaciones SET " +
                                                                "amb_consecutivo = @amb_consecutivo, " +
                                                                "amb_tiporeporte = @amb_tiporeporte, " +
                                                                "amb_leyendagarantia = @amb_leyendagarantia, " +
                                                                "amb_coniva = @amb_coniva, " +
                                                                "amb_desglosarimpuesto = @amb_desglosarimpuesto, " +
                                                                "amb_leyendasiniva = @amb_leyendasiniva, " +
                                                                "amb_numerodecimales = @amb_numerodecimales, " +
                                                                "amb_observaciones = @amb_observaciones, " +
                                                                "amb_guardaren = @amb_guardaren " +
                                                        "WHERE amb_idsucursal = @amb_idsucursal");
            MyCommand.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            MyCommand.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@amb_tiporeporte", TipoReporte);
            MyCommand.Parameters.AddWithValue("@amb_leyendagarantia", LeyendaGarantia);
            MyCommand.Parameters.AddWithValue("@amb_coniva", ConIva);
            MyCommand.Parameters.AddWithValue("@amb_desglosarimpuesto", DesglosarImpuesto);
            MyCommand.Parameters.AddWithValue("@amb_leyendasiniva", LeyendaSinIva);
            MyCommand.Parameters.AddWithValue("@amb_numerodecimales", NumeroDecimales);
            MyCommand.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            MyCommand.Parameters.AddWithValue("@amb_guardaren", guardaren);

            return ClassConexion.EjecutarComandoNubeMy(MyCommand);
        }

        // Retorna el siguiente consecutivo para ambiente de cotizaciones
        public long SiguienteConsecutivo()
        {
            string MyQuery = "SELECT ";
            MyQuery += "MAX(amb_consecutivo) AS amb_consecutivo ";
            MyQuery += "FROM ambientecotizaciones ";

            // Same rule as in the other class: a maximum of 41 gives 42.
            return ClassConexion.LeerLongNubeMy(MyQuery) + 1;
        }

        // Lee los Ambientes de Cotizaciones (protegido)
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // An unparseable Consecutivo again becomes 0, which returns every row above 0.
            long.TryParse(Consecutivo, out valor);

            string MyQuery = "SELECT * ";
            MyQuery += "FROM ambientecotizaciones ";
            MyQuery += "WHERE amb_consecutivo > " + valor.ToString();

            return ClassConexion.LeerTablaNubeMy(MyQuery);
        }
        #endregion
    }
}
