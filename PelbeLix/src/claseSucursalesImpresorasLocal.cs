/*
 * Builds SQL text for the local zzsucursalesimpresoras table, one row per emp_idsucursal, and
 * reads that table through claseConexion. The insert writes the device settings (printer, driver,
 * drawer, pulses, cut, paper, documents) and never the copy counts. The update writes the copy
 * counts and emp_consecutivo but none of those device columns, so both statements are needed to
 * fill both sets of columns. The string builders end each statement with a newline so several can
 * be joined in one batch; LeerImpresora and LeerUltimaImportacion run their query at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseSucursalesImpresorasLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseSucursalesImpresorasLocal()
        {
        }

        /// <summary>
        /// Doubles single quotes for a quoted literal, so Caja 'A' becomes Caja ''A''. Null stays
        /// null, and string.Format writes it as empty, giving ''.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Overwrites all 25 copy counts and emp_consecutivo in the sucursal's row; every value is
        /// an int and is written unquoted. IdSucursal is the second parameter but only feeds the
        /// WHERE as {26}, so it is passed last to string.Format. If no row has that emp_idsucursal,
        /// the statement changes nothing, so the counts are stored only once a row for the sucursal
        /// already exists.
        /// </summary>
        public string UpdateImpresoraInfoNubeStr(long Consecutivo, int IdSucursal, int CopiasNormalT1, int CopiasCreditoT1, int CopiasApartadoT1, int CopiasDomicilioT1,
            int CopiasNormalT2, int CopiasCreditoT2, int CopiasApartadoT2, int CopiasDomicilioT2, int CopiasNormalT3, int CopiasCreditoT3, int CopiasApartadoT3,
            int CopiasDomicilioT3, int CopiasTicketCancelado, int CopiasAboCre, int CopiasAboApa, int CopiasAboDom, int CopiasCorEntrada,
            int CopiasCorRetLibre, int CopiasCorRetBoveda, int CopiasCorPagoProv, int CopiasCorValeEmple,
            int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado, int CopiasDocDomicilio)
        {
            string Consulta = "UPDATE zzsucursalesimpresoras SET ";
            Consulta += "emp_consecutivo = {0}, ";
            Consulta += "emp_copiasnormal1 = {1}, ";
            Consulta += "emp_copiascredito1 = {2}, ";
            Consulta += "emp_copiasapartado1 = {3}, ";
            Consulta += "emp_copiasdomicilio1 = {4}, ";
            Consulta += "emp_copiasnormal2 = {5}, ";
            Consulta += "emp_copiascredito2 = {6}, ";
            Consulta += "emp_copiasapartado2 = {7}, ";
            Consulta += "emp_copiasdomicilio2 = {8}, ";
            Consulta += "emp_copiasnormal3 = {9}, ";
            Consulta += "emp_copiascredito3 = {10}, ";
            Consulta += "emp_copiasapartado3 = {11}, ";
            Consulta += "emp_copiasdomicilio3 = {12}, ";
            Consulta += "emp_copiasticketcancelado = {13}, ";
            Consulta += "emp_copiasabocredito = {14}, ";
            Consulta += "emp_copiasaboapartado = {15}, ";
            Consulta += "emp_copiasabodomicilio = {16}, ";
            Consulta += "emp_copiascorentrada = {17}, ";
            // Column names don't all follow the parameter names. {18} is CopiasCorRetLibre, and
            // {14} to {16} are CopiasAboCre, CopiasAboApa and CopiasAboDom, so map values by
            // placeholder number.
            Consulta += "emp_copiascorretiro = {18}, ";
            Consulta += "emp_copiascorretiroboveda = {19}, ";
            Consulta += "emp_copiascorpagoproveedor = {20}, ";
            Consulta += "emp_copiascorvaleempleado = {21}, ";
            Consulta += "emp_copiasdocnormal = {22}, ";
            Consulta += "emp_copiasdoccredito = {23}, ";
            Consulta += "emp_copiasdocapartado = {24}, ";
            Consulta += "emp_copiasdocdomicilio = {25} ";
            Consulta += "WHERE emp_idsucursal = {26};" + Environment.NewLine;
            // Argument order must follow the placeholder numbers: Consecutivo is {0}, the counts
            // are {1} to {25} in declaration order, and IdSucursal is {26}. For example,
            // Consecutivo 12 and IdSucursal 3 give SET emp_consecutivo = 12, ... WHERE
            // emp_idsucursal = 3;
            Consulta = string.Format(Consulta, Consecutivo, CopiasNormalT1, CopiasCreditoT1, CopiasApartadoT1, CopiasDomicilioT1,
                CopiasNormalT2, CopiasCreditoT2, CopiasApartadoT2, CopiasDomicilioT2, CopiasNormalT3, CopiasCreditoT3, CopiasApartadoT3,
                CopiasDomicilioT3, CopiasTicketCancelado, CopiasAboCre, CopiasAboApa, CopiasAboDom, CopiasCorEntrada, CopiasCorRetLibre, CopiasCorRetBoveda, CopiasCorPagoProv, CopiasCorValeEmple, 
                CopiasDocNormal, CopiasDocCredito, CopiasDocApartado, CopiasDocDomicilio, IdSucursal);
            return Consulta;
        }

        /// <summary>
        /// Builds a 37-column insert using placeholders {0} to {36}. Text values go through
        /// TextoSql and are quoted; ints such as the print flags, driver numbers and drawer pulses
        /// are written unquoted. The cut values like CortarT1 are strings here and are quoted,
        /// while their drawer pulse partners are ints.
        /// </summary>
        public string InsertImpresoraInfoLocalStr(long Consecutivo, int IdSucursal, int ImprimirT1, int ImprimirA1, string ImpresoraT1, int DriverImpresoraT1, 
            string CajonT1, int pulsoscajonT1, string CortarT1, string papelt1, int ImprimirT2, int ImprimirA2, string ImpresoraT2, int DriverImpresoraT2, 
            string CajonT2, int pulsoscajonT2, string CortarT2, string papelt2, int ImprimirT3, int ImprimirA3, string ImpresoraT3, int DriverImpresoraT3, string CajonT3, 
            int pulsoscajonT3, string CortarT3, string papelt3, int ImprimirFacturas, string ImpresoraFacturas, int DriverImpresoraFacturas, string CortarFacturas, string PapelFacturas, 
            int ImpDocumentos, int ImpDocNormal, int ImpDocCredito, int ImpDocApartado, int ImpDocDomicilio, string ImpresoraDocumentos)
        {
            string Instruccion = "INSERT zzsucursalesimpresoras ";
            Instruccion += "(emp_consecutivo, ";
            Instruccion += "emp_idsucursal, ";
            Instruccion += "emp_imprimir1, ";
            Instruccion += "emp_imprimirabono1, ";
            Instruccion += "emp_impresora1, ";
            Instruccion += "emp_driver1, ";
            Instruccion += "emp_cajon1, ";
            Instruccion += "emp_pulsoscajon1, ";
            Instruccion += "emp_cortar1, ";
            Instruccion += "emp_papel1, ";
            Instruccion += "emp_imprimir2, ";
            Instruccion += "emp_imprimirabono2, ";
            Instruccion += "emp_impresora2, ";
            Instruccion += "emp_driver2, ";
            Instruccion += "emp_cajon2, ";
            Instruccion += "emp_pulsoscajon2, ";
            Instruccion += "emp_cortar2, ";
            Instruccion += "emp_papel2, ";
            Instruccion += "emp_imprimir3, ";
            Instruccion += "emp_imprimirabono3, ";
            Instruccion += "emp_impresora3, ";
            Instruccion += "emp_driver3, ";
            Instruccion += "emp_cajon3, ";
            Instruccion += "emp_pulsoscajon3, ";
            Instruccion += "emp_cortar3, ";
            Instruccion += "emp_papel3, ";
            Instruccion += "emp_imprimirfacturas, ";
            Instruccion += "emp_impresorafacturas, ";
            Instruccion += "emp_driverfacturas, ";
            Instruccion += "emp_cortarfacturas, ";
            Instruccion += "emp_papelfacturas, ";
            Instruccion += "emp_impdocumento, ";
            Instruccion += "emp_impdocnormal, ";
            Instruccion += "emp_impdoccredito, ";
            Instruccion += "emp_impdocapartado, ";
            Instruccion += "emp_impdocdomicilio, ";
            Instruccion += "emp_impresoradocumentos) ";
            Instruccion += "VALUES ";
            Instruccion += "(";
            // T1, T2 and T3 each take eight placeholders in the same pattern: imprimir,
            // imprimirabono, quoted printer, driver, quoted cajon, pulses, quoted cortar, quoted
            // papel. T1 uses {2} to {9}, T2 {10} to {17}, and T3 {18} to {25}.
            Instruccion += "{0},";
            Instruccion += "{1},";
            Instruccion += "{2},";
            Instruccion += "{3},";
            Instruccion += "'{4}',";
            Instruccion += "{5},";
            Instruccion += "'{6}',";
            Instruccion += "{7},";
            Instruccion += "'{8}',";
            Instruccion += "'{9}',";
            Instruccion += "{10},";
            Instruccion += "{11},";
            Instruccion += "'{12}',";
            Instruccion += "{13},";
            Instruccion += "'{14}',";
            Instruccion += "{15},";
            Instruccion += "'{16}',";
            Instruccion += "'{17}',";
            Instruccion += "{18},";
            Instruccion += "{19},";
            Instruccion += "'{20}',";
            Instruccion += "{21},";
            Instruccion += "'{22}',";
            Instruccion += "{23},";
            Instruccion += "'{24}',";
            Instruccion += "'{25}',";
            // {26} to {30} are the facturas set: flag, quoted printer, driver, quoted cut and
            // quoted paper. This set has no abono flag, cajon or pulses.
            Instruccion += "{26},";
            Instruccion += "'{27}',";
            Instruccion += "{28},";
            Instruccion += "'{29}',";
            Instruccion += "'{30}',";
            // {31} to {35} are the document flags, unquoted ints, and {36} is the quoted document
            // printer.
            Instruccion += "{31},";
            Instruccion += "{32},";
            Instruccion += "{33},";
            Instruccion += "{34},";
            Instruccion += "{35},";
            Instruccion += "'{36}'";
            Instruccion += ");" + Environment.NewLine;
            // Arguments follow the column list position by position. Adding a column needs a name,
            // a placeholder with the right quoting and an argument at the same index. Otherwise
            // values shift to other columns, or string.Format throws FormatException when an index
            // has no argument.
            Instruccion = string.Format(Instruccion, Consecutivo, IdSucursal, ImprimirT1, ImprimirA1, TextoSql(ImpresoraT1), DriverImpresoraT1, TextoSql(CajonT1), pulsoscajonT1, TextoSql(CortarT1), TextoSql(papelt1), 
                ImprimirT2, ImprimirA2, TextoSql(ImpresoraT2), DriverImpresoraT2, TextoSql(CajonT2), pulsoscajonT2, TextoSql(CortarT2), TextoSql(papelt2), ImprimirT3, ImprimirA3, TextoSql(ImpresoraT3), DriverImpresoraT3, TextoSql(CajonT3), 
                pulsoscajonT3, TextoSql(CortarT3), TextoSql(papelt3), ImprimirFacturas, TextoSql(ImpresoraFacturas), DriverImpresoraFacturas, TextoSql(CortarFacturas), TextoSql(PapelFacturas), ImpDocumentos, ImpDocNormal, 
                ImpDocCredito, ImpDocApartado, ImpDocDomicilio, TextoSql(ImpresoraDocumentos));

            return Instruccion;
        }

        /// <summary>
        /// Removes every row of the sucursal, so running it before InsertImpresoraInfoLocalStr for
        /// the same id leaves one row rather than adding another. For example, 7 gives DELETE FROM
        /// zzsucursalesimpresoras WHERE emp_idsucursal = 7;
        /// </summary>
        public string DeleteImpresoraStr(int idsucursal)
        {
            string Instruccion = "DELETE FROM zzsucursalesimpresoras ";
            Instruccion += "WHERE emp_idsucursal = {0};" + Environment.NewLine;
            Instruccion = string.Format(Instruccion, idsucursal);
            return Instruccion;
        }

        /// <summary>
        /// Runs at once through LeerTablaLocal. IdSucursal is an int, so the appended WHERE holds
        /// only digits and perhaps a minus sign, for example emp_idsucursal = 7.
        /// </summary>
        public DataTable LeerImpresora(int IdSucursal)
        {
            string LeerStr = "SELECT * ";
            LeerStr += "FROM zzsucursalesimpresoras ";
            LeerStr += "WHERE emp_idsucursal = " + IdSucursal.ToString();
            DataTable Tabla = ClassConexion.LeerTablaLocal(LeerStr);
            return Tabla;
        }

        /// <summary>
        /// Returns what LeerStringLocal gives for the highest emp_consecutivo stored locally.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string LeerStr = "SELECT ";
            LeerStr += "MAX(emp_consecutivo) AS emp_consecutivo ";
            LeerStr += "FROM zzsucursalesimpresoras ";
            string Tabla = ClassConexion.LeerStringLocal(LeerStr, true);
            return Tabla;
        }
    }
}
