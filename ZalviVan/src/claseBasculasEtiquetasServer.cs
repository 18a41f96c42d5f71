/*
 * Stores and reads scale label layouts in the server table basculasetiquetas through ClassC, the
 * connection helper. InsertEtiqueta and UpdateEtiqueta fill a parameterized SqlCommand and hand it
 * to ClassC.EjecutarComandoServer, returning its bool result. SiguienteConsecutivo gives the next
 * value of the eti_consecutivo counter. LeerModoProtegido returns every row whose consecutivo is
 * above a given one. Together they let a caller stamp each saved label with a fresh consecutivo
 * and later fetch only rows stamped after the last one it has seen.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    #region _____ CLASE BASCULAS ETIQUETAS SERVER _____
    /// <summary>
    /// Clase BasculasEtiquetas Server.
    /// </summary>
    public class claseBasculasEtiquetasServer
    {
        //--- Instanciar clases ---
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// INSERTAR EN BASE DE DATOS.
        /// </summary>
        public bool InsertEtiqueta(Int64 consecutivo
                                , String Descripcion
                                , String DigitosIniciales
                                , Int32 CodigoInicio
                                , Int32 CodigoLongitud
                                , Int32 ValorInicio
                                , Int32 ValorLongitud
                                , Int32 ValorDecimales
                                , String ValorTipo
                                , Int32 VendedorInicio
                                , Int32 VendedorLongitud
                                , Int32 activa)
        {
            // The command is built without a connection; EjecutarComandoServer receives it as is,
            // so whatever connection and execution it applies decide the outcome.
            SqlCommand SqlC = new SqlCommand();
            // Twelve columns are written; eti_id, which UpdateEtiqueta uses to find a row, is not
            // supplied here. The eti_consecutivo value is expected to come from
            // SiguienteConsecutivo so the counter keeps growing.
            SqlC.CommandText = ("INSERT basculasetiquetas "
                                + "(eti_consecutivo, "
                                + "eti_descripcion, "
                                + "eti_digitosiniciales, "
                                + "eti_codigoinicio, "
                                + "eti_codigolongitud, "
                                + "eti_valorinicio, "
                                + "eti_valorlongitud, "
                                + "eti_valordecimales, "
                                + "eti_valortipo, "
                                + "eti_vendedorinicio, "
                                + "eti_vendedorlongitud, "
                                + "eti_activa) "
                                + "VALUES "
                                + "(@eti_consecutivo, "
                                + "@eti_descripcion, "
                                + "@eti_digitosiniciales, "
                                + "@eti_codigoinicio, "
                                + "@eti_codigolongitud, "
                                + "@eti_valorinicio, "
                                + "@eti_valorlongitud, "
                                + "@eti_valordecimales, "
                                + "@eti_valortipo, "
                                + "@eti_vendedorinicio, "
                                + "@eti_vendedorlongitud, "
                                + "@eti_activa)");
            // Each placeholder in the text needs a parameter of exactly the same name.
            // AddWithValue infers the SQL type from the .NET value, so consecutivo goes as bigint,
            // the Int32 values as int and the strings as nvarchar.
            SqlC.Parameters.AddWithValue("@eti_consecutivo", consecutivo);
            SqlC.Parameters.AddWithValue("@eti_descripcion", Descripcion);
            SqlC.Parameters.AddWithValue("@eti_digitosiniciales", DigitosIniciales);
            SqlC.Parameters.AddWithValue("@eti_codigoinicio", CodigoInicio);
            SqlC.Parameters.AddWithValue("@eti_codigolongitud", CodigoLongitud);
            SqlC.Parameters.AddWithValue("@eti_valorinicio", ValorInicio);
            SqlC.Parameters.AddWithValue("@eti_valorlongitud", ValorLongitud);
            SqlC.Parameters.AddWithValue("@eti_valordecimales", ValorDecimales);
            SqlC.Parameters.AddWithValue("@eti_valortipo", ValorTipo);
            SqlC.Parameters.AddWithValue("@eti_vendedorinicio", VendedorInicio);
            SqlC.Parameters.AddWithValue("@eti_vendedorlongitud", VendedorLongitud);
            SqlC.Parameters.AddWithValue("@eti_activa", activa);
            return ClassC.EjecutarComandoServer(SqlC);
        }

        /// <summary>
        /// ACTUALIZAR INFORMACION EN BASE DE DATOS.
        /// </summary>
        public bool UpdateEtiqueta(Int64 consecutivo
                                    , Int32 IdEtiqueta
                                    , String Descripcion
                                    , String DigitosIniciales
                                    , Int32 CodigoInicio
                                    , Int32 CodigoLongitud
                                    , Int32 ValorInicio
                                    , Int32 ValorLongitud
                                    , Int32 ValorDecimales
                                    , String ValorTipo
                                    , Int32 VendedorInicio
                                    , Int32 VendedorLongitud
                                    , Int32 activa)
        {
            // Same pattern as InsertEtiqueta: a bare SqlCommand filled with named parameters and
            // run by EjecutarComandoServer, whose bool is returned.
            SqlCommand SqlC = new SqlCommand();
            // All columns except eti_id are rewritten, eti_consecutivo included, so a caller
            // passing a fresh value from SiguienteConsecutivo makes the row show up again in
            // LeerModoProtegido for readers past the old value.
            SqlC.CommandText = ("UPDATE basculasetiquetas SET "
                                + "eti_consecutivo = @eti_consecutivo, "
                                + "eti_descripcion = @eti_descripcion, "
                                + "eti_digitosiniciales = @eti_digitosiniciales, "
                                + "eti_codigoinicio = @eti_codigoinicio, "
                                + "eti_codigolongitud = @eti_codigolongitud, "
                                + "eti_valorinicio = @eti_valorinicio, "
                                + "eti_valorlongitud = @eti_valorlongitud, "
                                + "eti_valordecimales = @eti_valordecimales, "
                                + "eti_valortipo = @eti_valortipo, "
                                + "eti_vendedorinicio = @eti_vendedorinicio, "
                                + "eti_vendedorlongitud = @eti_vendedorlongitud, "
                                + "eti_activa = @eti_activa "
                                + "WHERE eti_id = @eti_id");
            SqlC.Parameters.AddWithValue("@eti_consecutivo", consecutivo);
            // Parameters are matched by name, not position, so @eti_id being added second while
            // used last in the text is harmless.
            SqlC.Parameters.AddWithValue("@eti_id", IdEtiqueta);
            SqlC.Parameters.AddWithValue("@eti_descripcion", Descripcion);
            SqlC.Parameters.AddWithValue("@eti_digitosiniciales", DigitosIniciales);
            SqlC.Parameters.AddWithValue("@eti_codigoinicio", CodigoInicio);
            SqlC.Parameters.AddWithValue("@eti_codigolongitud", CodigoLongitud);
            SqlC.Parameters.AddWithValue("@eti_valorinicio", ValorInicio);
            SqlC.Parameters.AddWithValue("@eti_valorlongitud", ValorLongitud);
            SqlC.Parameters.AddWithValue("@eti_valordecimales", ValorDecimales);
            SqlC.Parameters.AddWithValue("@eti_valortipo", ValorTipo);
            SqlC.Parameters.AddWithValue("@eti_vendedorinicio", VendedorInicio);
            SqlC.Parameters.AddWithValue("@eti_vendedorlongitud", VendedorLongitud);
            SqlC.Parameters.AddWithValue("@eti_activa", activa);
            return ClassC.EjecutarComandoServer(SqlC);
        }

        /// <summary>
        /// LEE EL SIGUIENTE CONSECUTIVO PARA GRABAR LA ETIQUETA
        /// </summary>
        public Int64 SiguienteConsecutivo()
        {
            // Reads the highest stored consecutivo and adds one; for example a maximum of 41
            // yields 42. The result of an empty table depends on what LeerLongServer returns for a
            // NULL maximum.
            String Sql = "SELECT ";
            Sql += "MAX(eti_consecutivo) AS eti_consecutivo ";
            Sql += "FROM basculasetiquetas ";
            return ClassC.LeerLongServer(Sql) + 1;
        }

        /// <summary>
        /// LEE LOS REGISTROS
        /// </summary>
        public DataTable LeerModoProtegido(String Consecutivo)
        {
            Int64 NumeroConsecutivo;
            // The TryParse result is ignored: text that is not a valid Int64, null included,
            // leaves NumeroConsecutivo at 0, so the query then returns every row with a
            // consecutivo above zero.
            Int64.TryParse(Consecutivo, out NumeroConsecutivo);
            String Sql = "SELECT * ";
            Sql += "FROM basculasetiquetas ";
            // The number is joined into the SQL text as digits of an Int64, so only a numeric
            // value can reach the WHERE clause. For "15" the rows with consecutivo 16 and up are
            // returned.
            Sql += "WHERE eti_consecutivo > " + NumeroConsecutivo;
            return ClassC.LeerTablaServer(Sql);
        }
    }
    #endregion
}
