/*
 * Mirrors the SQL Server class for a MySQL database: the same sucursalesimpresoras rows, each with
 * a sequence number, a branch id and twenty-five integer copy counts. Writes go through
 * MySqlCommand objects to claseConexion.EjecutarComandoNubeMy, and reads send plain text to
 * LeerLongNubeMy and LeerTablaNubeMy. SiguienteConsecutivo produces the next emp_consecutivo
 * either as a number or as a MySQL SET fragment using IFNULL. LeerModoProtegido returns rows
 * numbered above a given mark. Because the method signatures match the other class one for one, a
 * caller can target either database with the same arguments.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Holds only its own claseConexion instance. Every method rebuilds its statement on each call,
    /// so consecutive calls share nothing but that helper.
    /// </summary>
    public class claseSucursalesImpresorasNubeMy
    {
        /// <summary>
        /// All statements in this class go through this helper's NubeMy-suffixed members, which is
        /// why the SQL uses MySQL forms such as IFNULL and the commands are MySqlCommand objects.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseSucursalesImpresorasNubeMy() { }

        /// <summary>
        /// Inserts one row carrying all 27 columns. The caller must supply emp_consecutivo, for
        /// instance from SiguienteConsecutivo(). The result is exactly what EjecutarComandoNubeMy
        /// returns, and the argument order is shared with UpdateImpresora and with the SQL Server
        /// class.
        /// </summary>
        public bool InsertImpresora(long consecutivo, int IdSucursal, int CopiasNormalT1, int CopiasCreditoT1, int CopiasApartadoT1,
                                    int CopiasDomicilioT1, int CopiasNormalT2, int CopiasCreditoT2, int CopiasApartadoT2,
                                    int CopiasDomicilioT2, int CopiasNormalT3, int CopiasCreditoT3, int CopiasApartadoT3,
                                    int CopiasDomicilioT3, int CopiasTicketCancelado, int CopiasAboCre, int CopiasAboApa, int CopiasAboDom,
                                    int CopiasCorEntrada, int CopiasCorRetLibre, int CopiasCorRetBoveda, int CopiasCorPagoProv,
                                    int CopiasCorValeEmple, int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado, int CopiasDocDomicilio)
        {
            // MySQL accepts INSERT without INTO, so this text runs unchanged. The column list and
            // the placeholder list are kept in the same order and must be edited together, one
            // pair per column.
            MySqlCommand sql = new MySqlCommand("INSERT sucursalesimpresoras " +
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

            // The connector binds these by the @ name used in the text, so call order is
            // irrelevant, but every placeholder needs a matching AddWithValue. The long argument
            // is sent as a 64-bit integer and the ints as 32-bit integers.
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
            // CopiasCorRetLibre is written to the column emp_copiascorretiro. The argument and
            // column names differ, so go by position in the signature when editing.
            sql.Parameters.AddWithValue("@emp_copiascorretiro", CopiasCorRetLibre);
            sql.Parameters.AddWithValue("@emp_copiascorretiroboveda", CopiasCorRetBoveda);
            sql.Parameters.AddWithValue("@emp_copiascorpagoproveedor", CopiasCorPagoProv);
            sql.Parameters.AddWithValue("@emp_copiascorvaleempleado", CopiasCorValeEmple);
            sql.Parameters.AddWithValue("@emp_copiasdocnormal", CopiasDocNormal);
            sql.Parameters.AddWithValue("@emp_copiasdoccredito", CopiasDocCredito);
            sql.Parameters.AddWithValue("@emp_copiasdocapartado", CopiasDocApartado);
            sql.Parameters.AddWithValue("@emp_copiasdocdomicilio", CopiasDocDomicilio);

            // The command is passed along as built. Nothing here opens, closes or disposes it, and
            // the bool comes straight from EjecutarComandoNubeMy.
            return ClassConexion.EjecutarComandoNubeMy(sql);
        }

        /// <summary>
        /// Takes the same 27 arguments as InsertImpresora, but IdSucursal only selects rows. All
        /// rows for that branch get every other column replaced, emp_consecutivo included. With no
        /// matching row nothing changes, and the result is whatever EjecutarComandoNubeMy reports.
        /// </summary>
        public bool UpdateImpresora(long consecutivo, int IdSucursal, int CopiasNormalT1, int CopiasCreditoT1, int CopiasApartadoT1,
                                    int CopiasDomicilioT1, int CopiasNormalT2, int CopiasCreditoT2, int CopiasApartadoT2,
                                    int CopiasDomicilioT2, int CopiasNormalT3, int CopiasCreditoT3, int CopiasApartadoT3,
                                    int CopiasDomicilioT3, int CopiasTicketCancelado, int CopiasAboCre, int CopiasAboApa, int CopiasAboDom,
                                    int CopiasCorEntrada, int CopiasCorRetLibre, int CopiasCorRetBoveda, int CopiasCorPagoProv,
                                    int CopiasCorValeEmple, int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado, int CopiasDocDomicilio)
        {
            // The branch id sits only in WHERE, so it cannot be changed through this method.
            // Giving the row a new emp_consecutivo above earlier ones makes a later
            // LeerModoProtegido with an older mark return it. For example, a row moved from 3 to 9
            // appears for mark "5".
            MySqlCommand sql = new MySqlCommand("UPDATE sucursalesimpresoras SET " +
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

            // @emp_idsucursal still needs its own AddWithValue even though only the WHERE clause
            // uses it. Every other name must match its SET placeholder exactly.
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

            return ClassConexion.EjecutarComandoNubeMy(sql);
        }

        /// <summary>
        /// Deletes all rows of the branch, however many there are. If none exist, the table is left
        /// as it was, and MySQL does not raise an error for that.
        /// </summary>
        public bool DeleteImpresora(int IdSucursal)
        {
            MySqlCommand sql = new MySqlCommand("DELETE FROM sucursalesimpresoras " +
                                            "WHERE emp_idsucursal = @emp_idsucursal ");

            sql.Parameters.AddWithValue("@emp_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNubeMy(sql);
        }

        public long SiguienteConsecutivo()
        {
            string strCommand = "SELECT ";
            strCommand += "MAX(emp_consecutivo) AS emp_consecutivo ";
            strCommand += "FROM sucursalesimpresoras ";

            // The result is the highest number plus one: a maximum of 41 gives 42. On an empty
            // table MAX returns NULL, and what the + 1 then works on is whatever LeerLongNubeMy
            // returns for NULL.
            return ClassConexion.LeerLongNubeMy(strCommand) + 1;
        }

        public string SiguienteConsecutivo(string consecutivo)
        {
            // IFNULL is MySQL's counterpart of ISNULL, turning an empty table's NULL maximum into
            // 0 so the first number is 1. The semicolon and newline let several fragments be
            // concatenated into one script.
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(emp_consecutivo), 0) + 1 FROM sucursalesimpresoras); " + Environment.NewLine;
        }

        /// <summary>
        /// Returns all columns of every row whose emp_consecutivo exceeds the mark, as the
        /// DataTable produced by LeerTablaNubeMy. For "15" the query ends with WHERE
        /// emp_consecutivo &gt; 15.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valorConsecutivo;
            // The TryParse result is not checked. Any text that is not a valid long, including
            // null and empty, leaves valorConsecutivo at 0 and returns every row numbered above 0.
            // Only the parsed number is concatenated into the SQL, never the raw string.
            long.TryParse(Consecutivo, out valorConsecutivo);

            string strCommand = "SELECT * ";
            strCommand += "FROM sucursalesimpresoras ";
            // Strict greater-than excludes the row equal to the mark. Passing the largest number
            // from the previous read therefore returns only rows numbered after it.
            strCommand += "WHERE emp_consecutivo > " + valorConsecutivo;

            return ClassConexion.LeerTablaNubeMy(strCommand);
        }
    }
}
