/*
 * Reads and writes rows of the sucursalesimpresoras table on the SQL Server side, going through
 * claseConexion's Nube-suffixed members. Each row holds a sequence number (emp_consecutivo), a
 * branch id (emp_idsucursal) and twenty-five integer copy counts. Insert, update and delete build
 * parameterized SqlCommand objects and return whatever bool EjecutarComandoNube reports. Reads
 * send plain SQL text to LeerLongNube and LeerTablaNube. SiguienteConsecutivo yields the next
 * sequence number, either as a value or as a T-SQL SET fragment, and LeerModoProtegido returns
 * only rows numbered above a given mark, so a caller can fetch just the rows stamped after an
 * earlier read.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Each instance creates its own claseConexion and keeps no other state. Every method builds
    /// its SQL fresh on each call, so nothing carries over between calls on the same object.
    /// </summary>
    public class claseSucursalesImpresorasNube
    {
        /// <summary>
        /// Every command and query in this class goes through this helper, and only through its
        /// Nube-suffixed members, which is why the SQL here uses the SQL Server dialect
        /// (SqlCommand, ISNULL) rather than the MySQL one.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseSucursalesImpresorasNube() { }

        /// <summary>
        /// Adds one row with all 27 columns filled. Nothing here computes emp_consecutivo, so the
        /// caller must supply it, for instance from SiguienteConsecutivo(). The argument order must
        /// match the column order in the SQL below, and UpdateImpresora takes the same list in the
        /// same order, so call sites can be switched between the two.
        /// </summary>
        public bool InsertImpresora(long consecutivo, int IdSucursal, int CopiasNormalT1, int CopiasCreditoT1, int CopiasApartadoT1,
                                    int CopiasDomicilioT1, int CopiasNormalT2, int CopiasCreditoT2, int CopiasApartadoT2,
                                    int CopiasDomicilioT2, int CopiasNormalT3, int CopiasCreditoT3, int CopiasApartadoT3,
                                    int CopiasDomicilioT3, int CopiasTicketCancelado, int CopiasAboCre, int CopiasAboApa, int CopiasAboDom,
                                    int CopiasCorEntrada, int CopiasCorRetLibre, int CopiasCorRetBoveda, int CopiasCorPagoProv,
                                    int CopiasCorValeEmple, int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado, int CopiasDocDomicilio)
        {
            // INTO is optional in T-SQL, so INSERT followed directly by the table name is
            // accepted. The column list and the VALUES list run in the same order and must stay
            // matched pair for pair when a column is added or removed.
            SqlCommand sql = new SqlCommand("INSERT sucursalesimpresoras " +
                                            "(emp_consecutivo, " +
                                            "emp_idsucursal, " +
                                            "emp_copiasnormal1, " +
                                            "emp_copiascredito1, " +
                                            "emp_copiasapartado1, " +
                                            "emp_copiasdomicilio1, " +
                                            "emp_copiasnormal2, " + 
                                            "emp_copiascredito2, " +
                                            "emp_copiasapartado2, " +
                                            "emp_copiasdomicilio2, " +
                                            "emp_copiasnormal3, " +
                                            "emp_copiascredito3, " +
                                            "emp_copiasapartado3, " +
                                            "emp_copiasdomicilio3, " +
                                            "emp_copiasticketcancelado, " +
                                            "emp_copiasabocredito, " +
                                            "emp_copiasaboapartado, " +
                                            "emp_copiasabodomicilio, " + 
                                            "emp_copiascorentrada, " + 
                                            "emp_copiascorretiro, " +
                                            "emp_copiascorretiroboveda, " +
                                            "emp_copiascorpagoproveedor, " +
                                            "emp_copiascorvaleempleado, " +
                                            "emp_copiasdocnormal, " +
                                            "emp_copiasdoccredito, " +
                                            "emp_copiasdocapartado, " + 
                                            "emp_copiasdocdomicilio) " + 
                                            "VALUES " +
                                            "(@emp_consecutivo, " +
                                            "@emp_idsucursal, " +
                                            "@emp_copiasnormal1, " +
                                            "@emp_copiascredito1, " +
                                            "@emp_copiasapartado1, " +
                                            "@emp_copiasdomicilio1, " +
                                            "@emp_copiasnormal2, " +
                                            "@emp_copiascredito2, " +
                                            "@emp_copiasapartado2, " +
                                            "@emp_copiasdomicilio2, " +
                                            "@emp_copiasnormal3, " +
                                            "@emp_copiascredito3, " +
                                            "@emp_copiasapartado3, " +
                                            "@emp_copiasdomicilio3, " +
                                            "@emp_copiasticketcancelado, " +
                                            "@emp_copiasabocredito, " +
                                            "@emp_copiasaboapartado, " +
                                            "@emp_copiasabodomicilio, " + 
                                            "@emp_copiascorentrada, " +
                                            "@emp_copiascorretiro, " +
                                            "@emp_copiascorretiroboveda, " +
                                            "@emp_copiascorpagoproveedor, " +
                                            "@emp_copiascorvaleempleado, " + 
                                            "@emp_copiasdocnormal, " + 
                                            "@emp_copiasdoccredito, " +
                                            "@emp_copiasdocapartado, " +
                                            "@emp_copiasdocdomicilio)");

            // Parameters are bound by name, so the order of these calls does not matter. However,
            // each placeholder in the text needs exactly one AddWithValue with the same spelling,
            // or the command fails. AddWithValue infers the SQL type from the CLR type, so the
            // long becomes bigint and each int becomes int.
            sql.Parameters.AddWithValue("@emp_consecutivo", consecutivo);
            sql.Parameters.AddWithValue("@emp_idsucursal", IdSucursal);
            sql.Parameters.AddWithValue("@emp_copiasnormal1", CopiasNormalT1);
            sql.Parameters.AddWithValue("@emp_copiascredito1", CopiasCreditoT1);
            sql.Parameters.AddWithValue("@emp_copiasapartado1", CopiasApartadoT1);
            sql.Parameters.AddWithValue("@emp_copiasdomicilio1", CopiasDomicilioT1);
            sql.Parameters.AddWithValue("@emp_copiasnormal2", CopiasNormalT2);
            sql.Parameters.AddWithValue("@emp_copiascredito2", CopiasCreditoT2);
            sql.Parameters.AddWithValue("@emp_copiasapartado2", CopiasApartadoT2);
            sql.Parameters.AddWithValue("@emp_copiasdomicilio2", CopiasDomicilioT2);
            sql.Parameters.AddWithValue("@emp_copiasnormal3", CopiasNormalT3);
            sql.Parameters.AddWithValue("@emp_copiascredito3", CopiasCreditoT3);
            sql.Parameters.AddWithValue("@emp_copiasapartado3", CopiasApartadoT3);
            sql.Parameters.AddWithValue("@emp_copiasdomicilio3", CopiasDomicilioT3);
            sql.Parameters.AddWithValue("@emp_copiasticketcancelado", CopiasTicketCancelado);
            sql.Parameters.AddWithValue("@emp_copiasabocredito", CopiasAboCre);
            sql.Parameters.AddWithValue("@emp_copiasaboapartado", CopiasAboApa);
            sql.Parameters.AddWithValue("@emp_copiasabodomicilio", CopiasAboDom);
            sql.Parameters.AddWithValue("@emp_copiascorentrada", CopiasCorEntrada);
            // The argument CopiasCorRetLibre feeds the column emp_copiascorretiro. Because the two
            // names differ, match by position in the signature rather than by spelling when
            // editing this mapping.
            sql.Parameters.AddWithValue("@emp_copiascorretiro", CopiasCorRetLibre);
            sql.Parameters.AddWithValue("@emp_copiascorretiroboveda", CopiasCorRetBoveda);
            sql.Parameters.AddWithValue("@emp_copiascorpagoproveedor", CopiasCorPagoProv);
            sql.Parameters.AddWithValue("@emp_copiascorvaleempleado", CopiasCorValeEmple);
            sql.Parameters.AddWithValue("@emp_copiasdocnormal", CopiasDocNormal);
            sql.Parameters.AddWithValue("@emp_copiasdoccredito", CopiasDocCredito);
            sql.Parameters.AddWithValue("@emp_copiasdocapartado", CopiasDocApartado);
            sql.Parameters.AddWithValue("@emp_copiasdocdomicilio", CopiasDocDomicilio);

            // The command is handed over as built. This method opens, closes and disposes nothing
            // itself, and its result is exactly what EjecutarComandoNube returns.
            return ClassConexion.EjecutarComandoNube(sql);
        }

        /// <summary>
        /// Takes the same 27 values as InsertImpresora but uses IdSucursal only to choose rows.
        /// Every row whose emp_idsucursal matches has all its other columns overwritten, including
        /// emp_consecutivo. If no row matches, the statement changes nothing, and the bool is
        /// whatever EjecutarComandoNube reports for that outcome.
        /// </summary>
        public bool UpdateImpresora(long consecutivo, int IdSucursal, int CopiasNormalT1, int CopiasCreditoT1, int CopiasApartadoT1,
                                    int CopiasDomicilioT1, int CopiasNormalT2, int CopiasCreditoT2, int CopiasApartadoT2,
                                    int CopiasDomicilioT2, int CopiasNormalT3, int CopiasCreditoT3, int CopiasApartadoT3,
                                    int CopiasDomicilioT3, int CopiasTicketCancelado, int CopiasAboCre, int CopiasAboApa, int CopiasAboDom,
                                    int CopiasCorEntrada, int CopiasCorRetLibre, int CopiasCorRetBoveda, int CopiasCorPagoProv,
                                    int CopiasCorValeEmple, int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado, int CopiasDocDomicilio)
        {
            // emp_idsucursal appears only in WHERE and never in SET, so a branch id cannot be
            // changed through this method. Writing a fresh value from SiguienteConsecutivo() into
            // emp_consecutivo lifts the row above earlier marks. For example, a row at 7 updated
            // to 12 is returned by a later LeerModoProtegido("10").
            SqlCommand sql = new SqlCommand("UPDATE sucursalesimpresoras SET " +
                                            "emp_consecutivo = @emp_consecutivo, " +
                                            "emp_copiasnormal1 = @emp_copiasnormal1, " +
                                            "emp_copiascredito1 = @emp_copiascredito1, " +
                                            "emp_copiasapartado1 = @emp_copiasapartado1, " +
                                            "emp_copiasdomicilio1 = @emp_copiasdomicilio1, " +
                                            "emp_copiasnormal2 = @emp_copiasnormal2, " +
                                            "emp_copiascredito2 = @emp_copiascredito2, " +
                                            "emp_copiasapartado2 = @emp_copiasapartado2, " +
                                            "emp_copiasdomicilio2 = @emp_copiasdomicilio2, " +
                                            "emp_copiasnormal3 = @emp_copiasnormal3, " +
                                            "emp_copiascredito3 = @emp_copiascredito3, " +
                                            "emp_copiasapartado3 = @emp_copiasapartado3, " +
                                            "emp_copiasdomicilio3 = @emp_copiasdomicilio3, " +
                                            "emp_copiasticketcancelado = @emp_copiasticketcancelado, " +
                                            "emp_copiasabocredito = @emp_copiasabocredito, " +
                                            "emp_copiasaboapartado = @emp_copiasaboapartado, " +
                                            "emp_copiasabodomicilio = @emp_copiasabodomicilio, " +
                                            "emp_copiascorentrada = @emp_copiascorentrada, " +
                                            "emp_copiascorretiro = @emp_copiascorretiro, " +
                                            "emp_copiascorretiroboveda = @emp_copiascorretiroboveda, " +
                                            "emp_copiascorpagoproveedor = @emp_copiascorpagoproveedor, " +
                                            "emp_copiascorvaleempleado = @emp_copiascorvaleempleado, " +
                                            "emp_copiasdocnormal = @emp_copiasdocnormal, " +
                                            "emp_copiasdoccredito = @emp_copiasdoccredito, " +
                                            "emp_copiasdocapartado = @emp_copiasdocapartado, " +
                                            "emp_copiasdocdomicilio = @emp_copiasdocdomicilio " +
                                            "WHERE emp_idsucursal = @emp_idsucursal");

            // The same named binding as in the insert applies here. @emp_idsucursal must still be
            // added even though it is used only in the WHERE clause.
            sql.Parameters.AddWithValue("@emp_consecutivo", consecutivo);
            sql.Parameters.AddWithValue("@emp_idsucursal", IdSucursal);
            sql.Parameters.AddWithValue("@emp_copiasnormal1", CopiasNormalT1);
            sql.Parameters.AddWithValue("@emp_copiascredito1", CopiasCreditoT1);
            sql.Parameters.AddWithValue("@emp_copiasapartado1", CopiasApartadoT1);
            sql.Parameters.AddWithValue("@emp_copiasdomicilio1", CopiasDomicilioT1);
            sql.Parameters.AddWithValue("@emp_copiasnormal2", CopiasNormalT2);
            sql.Parameters.AddWithValue("@emp_copiascredito2", CopiasCreditoT2);
            sql.Parameters.AddWithValue("@emp_copiasapartado2", CopiasApartadoT2);
            sql.Parameters.AddWithValue("@emp_copiasdomicilio2", CopiasDomicilioT2);
            sql.Parameters.AddWithValue("@emp_copiasnormal3", CopiasNormalT3);
            sql.Parameters.AddWithValue("@emp_copiascredito3", CopiasCreditoT3);
            sql.Parameters.AddWithValue("@emp_copiasapartado3", CopiasApartadoT3);
            sql.Parameters.AddWithValue("@emp_copiasdomicilio3", CopiasDomicilioT3);
            sql.Parameters.AddWithValue("@emp_copiasticketcancelado", CopiasTicketCancelado);
            sql.Parameters.AddWithValue("@emp_copiasabocredito", CopiasAboCre);
            sql.Parameters.AddWithValue("@emp_copiasaboapartado", CopiasAboApa);
            sql.Parameters.AddWithValue("@emp_copiasabodomicilio", CopiasAboDom);
            sql.Parameters.AddWithValue("@emp_copiascorentrada", CopiasCorEntrada);
            sql.Parameters.AddWithValue("@emp_copiascorretiro", CopiasCorRetLibre);
            sql.Parameters.AddWithValue("@emp_copiascorretiroboveda", CopiasCorRetBoveda);
            sql.Parameters.AddWithValue("@emp_copiascorpagoproveedor", CopiasCorPagoProv);
            sql.Parameters.AddWithValue("@emp_copiascorvaleempleado", CopiasCorValeEmple);
            sql.Parameters.AddWithValue("@emp_copiasdocnormal", CopiasDocNormal);
            sql.Parameters.AddWithValue("@emp_copiasdoccredito", CopiasDocCredito);
            sql.Parameters.AddWithValue("@emp_copiasdocapartado", CopiasDocApartado);
            sql.Parameters.AddWithValue("@emp_copiasdocdomicilio", CopiasDocDomicilio);

            return ClassConexion.EjecutarComandoNube(sql);
        }

        /// <summary>
        /// Removes every row for the given branch, not a single row. A branch with no rows leaves
        /// the table unchanged, which SQL does not treat as an error.
        /// </summary>
        public bool DeleteImpresora(int IdSucursal)
        {
            SqlCommand sql = new SqlCommand("DELETE FROM sucursalesimpresoras " +
                                            "WHERE emp_idsucursal = @emp_idsucursal ");

            sql.Parameters.AddWithValue("@emp_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNube(sql);
        }

        public long SiguienteConsecutivo()
        {
            string strCommand = "SELECT ";
            strCommand += "MAX(emp_consecutivo) AS emp_consecutivo ";
            strCommand += "FROM sucursalesimpresoras ";

            // The result is the table maximum plus one: if the highest emp_consecutivo is 41, the
            // result is 42. On an empty table MAX yields NULL, so the number that reaches the + 1
            // is whatever LeerLongNube returns for a NULL result.
            return ClassConexion.LeerLongNube(strCommand) + 1;            
        }

        public string SiguienteConsecutivo(string consecutivo)
        {
            // ISNULL turns the NULL that MAX gives on an empty table into 0, so the first number
            // handed out is 1. The trailing semicolon and Environment.NewLine let several
            // fragments be appended one after another into a single batch.
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(emp_consecutivo), 0) + 1 FROM sucursalesimpresoras); " + Environment.NewLine;
        }

        /// <summary>
        /// Returns, as a DataTable from LeerTablaNube, every column of every row whose
        /// emp_consecutivo is above the given mark. For "15" the clause becomes WHERE
        /// emp_consecutivo &gt; 15.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valorConsecutivo;
            // The bool from TryParse is discarded. Null, empty, non-numeric or out-of-range text
            // leaves valorConsecutivo at 0, so the query then returns all rows numbered above 0.
            // Only the parsed long, never the caller's text, is concatenated into the SQL.
            long.TryParse(Consecutivo, out valorConsecutivo);

            string strCommand = "SELECT * ";
            strCommand += "FROM sucursalesimpresoras ";
            // The comparison is strictly greater-than, so the row holding exactly the mark is
            // excluded. Passing the highest number seen in a previous read therefore yields only
            // rows with higher numbers.
            strCommand += "WHERE emp_consecutivo > " + valorConsecutivo;

            return ClassConexion.LeerTablaNube(strCommand);
        }
    }
}
