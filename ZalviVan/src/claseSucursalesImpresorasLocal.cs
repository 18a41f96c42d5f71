/*
 * Loads one branch's printer setup from the zzsucursalesimpresoras table and builds the SQL text
 * that inserts, updates or deletes that setup. The int constructor calls LeerImpresora and copies
 * the first returned row into the properties, keeping several numeric columns both as raw text and
 * as an int. The insert, update and delete methods neither run SQL nor read the properties. They
 * return strings built with string.Format from their parameters, with text values passed through
 * EscaparTexto. Writes are split: UpdateImpresoraInfoNubeStr sets the consecutive number and copy
 * counts, while the insert and local update set printers, drivers, drawers and flags. Reads go
 * through claseConexion.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// An instance is either empty (parameterless constructor) or a read-only snapshot of one
    /// branch's row. No method here writes the properties back, because every SQL builder takes its
    /// values as arguments.
    /// </summary>
    public class claseSucursalesImpresorasLocal
    {
        #region Variables SUCURSALES IMPRESORAS

        /// <summary>
        /// Settings for printer slot 1. The 1, 2 and 3 suffixes on these properties follow the
        /// emp_...1, emp_...2 and emp_...3 column groups that the constructor reads.
        /// </summary>
        public bool ImprimirT1 { get; set; }
        public bool ImprimirA1 { get; set; }
        /// <summary>
        /// Slot 1 copy counts are held twice, once as the column's text and once as Convert.ToInt32
        /// of the same column. The two forms agree only because the constructor sets them together;
        /// assigning one later does not update the other.
        /// </summary>
        public string CopiasNormalT1 { get; set; } = string.Empty;
        public int CopiasNormalT1int { get; set; }
        public string CopiasCreditoT1 { get; set; } = string.Empty;
        public int CopiasCreditoT1int { get; set; }
        public string CopiasApartadoT1 { get; set; } = string.Empty;
        public int CopiasApartadoT1int { get; set; }
        public string CopiasDomicilioT1 { get; set; } = string.Empty;
        public int CopiasDomicilioT1int { get; set; }
        public string ImpresoraT1 { get; set; } = string.Empty;
        public int DriverT1 { get; set; }
        public string CajonT1 { get; set; } = string.Empty;
        /// <summary>
        /// Drawer pulse count, also held as text plus an int twin read from the same
        /// emp_pulsoscajon1 column.
        /// </summary>
        public string PulsosCajonT1 { get; set; } = string.Empty;
        public int PulsosCajonT1int { get; set; }
        public string CortarT1 { get; set; } = string.Empty;
        public string PapelT1 { get; set; } = string.Empty;
        /// <summary>
        /// Slot 2 keeps its copy counts only as strings. Unlike slot 1, the drawer pulse count is
        /// its only value with an int twin.
        /// </summary>
        public bool ImprimirT2 { get; set; }
        public bool ImprimirA2 { get; set; }
        public string CopiasNormalT2 { get; set; } = string.Empty;
        public string CopiasCreditoT2 { get; set; } = string.Empty;
        public string CopiasApartadoT2 { get; set; } = string.Empty;
        public string CopiasDomicilioT2 { get; set; } = string.Empty;
        public string ImpresoraT2 { get; set; } = string.Empty;
        public int DriverT2 { get; set; }
        public string CajonT2 { get; set; } = string.Empty;
        public string PulsosCajonT2 { get; set; } = string.Empty;
        public int PulsosCajonT2int { get; set; }
        public string CortarT2 { get; set; } = string.Empty;
        public string PapelT2 { get; set; } = string.Empty;
        /// <summary>
        /// Slot 3 mirrors slot 2: string copy counts, with only PulsosCajonT3int as an int twin.
        /// </summary>
        public bool ImprimirT3 { get; set; }
        public bool ImprimirA3 { get; set; }
        public string CopiasNormalT3 { get; set; } = string.Empty;
        public string CopiasCreditoT3 { get; set; } = string.Empty;
        public string CopiasApartadoT3 { get; set; } = string.Empty;
        public string CopiasDomicilioT3 { get; set; } = string.Empty;
        public string ImpresoraT3 { get; set; } = string.Empty;
        public int DriverT3 { get; set; }
        public string CajonT3 { get; set; } = string.Empty;
        public string PulsosCajonT3 { get; set; } = string.Empty;
        public int PulsosCajonT3int { get; set; }
        public string CortarT3 { get; set; } = string.Empty;
        public string PapelT3 { get; set; } = string.Empty;
        /// <summary>
        /// Invoice printer settings. This group has no copy-count, drawer or pulse fields.
        /// </summary>
        public bool ImprimirFacturas { get; set; }
        public string ImpresoraFacturas { get; set; } = string.Empty;
        public int DriverFacturas { get; set; }
        public string CortarFacturas { get; set; } = string.Empty;
        public string PapelFacturas { get; set; } = string.Empty;
        /// <summary>
        /// Copy counts for cancelled tickets and the Abo and Cor variants, each with an int twin.
        /// Of the methods here, only UpdateImpresoraInfoNubeStr writes these columns.
        /// </summary>
        public string CopiasTicketCancelado { get; set; } = string.Empty;
        public int CopiasTicketCanceladoInt { get; set; }
        public string CopiasAboCre { get; set; } = string.Empty;
        public int CopiasAboCreInt { get; set; }
        public string CopiasAboApa { get; set; } = string.Empty;
        public int CopiasAboApaInt { get; set; }
        public string CopiasAboDom { get; set; } = string.Empty;
        public int CopiasAboDomInt { get; set; }
        public string CopiasCorEntrada { get; set; } = string.Empty;
        public int CopiasCorEntradaInt { get; set; }
        public string CopiasCorRet { get; set; } = string.Empty;
        public int CopiasCorRetInt { get; set; }
        public string CopiasCorRetBoveda { get; set; } = string.Empty;
        public int CopiasCorRetBovedaInt { get; set; }
        public string CopiasCorPagoProv { get; set; } = string.Empty;
        public int CopiasCorPagoProvInt { get; set; }
        public string CopiasCorValeEmple { get; set; } = string.Empty;
        public int CopiasCorValeEmpleInt { get; set; }
        /// <summary>
        /// ImprimirDocumentos comes from emp_impdocumento, and the four ImpDoc flags come from
        /// per-type columns. The Doc copy counts, like the other copy counts, are written only by
        /// UpdateImpresoraInfoNubeStr.
        /// </summary>
        public bool ImprimirDocumentos { get; set; }
        public string CopiasDocNormal { get; set; } = string.Empty;
        public int CopiasDocNormalInt { get; set; }
        public string CopiasDocCredito { get; set; } = string.Empty;
        public int CopiasDocCreditoInt { get; set; }
        public string CopiasDocApartado { get; set; } = string.Empty;
        public int CopiasDocApartadoInt { get; set; }
        public string CopiasDocDomicilio { get; set; } = string.Empty;
        public int CopiasDocDomicilioInt { get; set; }
        public bool ImpDocNormal { get; set; }
        public bool ImpDocCredito { get; set; }
        public bool ImpDocApartado { get; set; }
        public bool ImpDocDomicilio { get; set; }
        public string ImpresoraDocumentos { get; set; } = string.Empty;

        /// <summary>
        /// Label printer settings. LeerImpresoraEtiquetas reads the printer, driver and both
        /// template columns on their own, through a caller-chosen connection.
        /// </summary>
        public bool ImprimirEtiquetas { get; set; }
        public string ImpresoraEtiquetas { get; set; } = string.Empty;
        public int DriverEtiquetas { get; set; }
        public string TemplateNumerico { get; set; } = string.Empty;
        public string TemplateNumericoAlfa { get; set; } = string.Empty;
        public bool ImprimirEtiquetasBixolon { get; set; }

        #endregion Variables SUCURSALES IMPRESORAS

        /// <summary>
        /// Each instance creates its own helpers. ClassAb is used only for the row check in the int
        /// constructor, and ClassC runs every read in this class.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Prepares a text value for placement between the single quotes that the builders write
        /// around it. MySqlHelper.EscapeString backslash-escapes quotes and backslashes, so Caja
        /// 'A' becomes Caja \'A\'. A null input stays null, and string.Format renders a null
        /// argument as empty text, so that column receives ''.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }


        #region Constructores
        // Constructor Vacio
        public claseSucursalesImpresorasLocal()
        {
        }

        /// <summary>
        /// Fills the properties from the branch's stored row. When there is no row, every property
        /// keeps its default: false, 0 or string.Empty.
        /// </summary>
        public claseSucursalesImpresorasLocal(int idsucursal)
        {
            // Runs a SELECT * on the local connection, so every emp_ column read below must exist
            // in the table. A missing column makes the DataRow indexer throw.
            DataTable imp = LeerImpresora(idsucursal);

            // Stops before any Rows[0] access when ClassAb.DatatableWhithRows returns false for
            // the table.
            if(!ClassAb.DatatableWhithRows(imp)) { return; }

            // Only Rows[0] is read; any further rows for the same branch are ignored. For numeric
            // values, Convert.ToBoolean maps zero to false and any nonzero value to true.
            ImprimirT1 = Convert.ToBoolean(imp.Rows[0]["emp_imprimir1"]);
            ImprimirA1 = Convert.ToBoolean(imp.Rows[0]["emp_imprimirabono1"]);
            // The text and int forms come from the same cell. A DBNull cell gives an empty string
            // from ToString, but Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so one
            // NULL numeric or flag column ends construction with an exception.
            CopiasNormalT1 = imp.Rows[0]["emp_copiasnormal1"].ToString();
            CopiasNormalT1int = Convert.ToInt32(imp.Rows[0]["emp_copiasnormal1"]);
            CopiasCreditoT1 = imp.Rows[0]["emp_copiascredito1"].ToString();
            CopiasCreditoT1int = Convert.ToInt32(imp.Rows[0]["emp_copiascredito1"]);
            CopiasApartadoT1 = imp.Rows[0]["emp_copiasapartado1"].ToString();
            CopiasApartadoT1int = Convert.ToInt32(imp.Rows[0]["emp_copiasapartado1"]);
            CopiasDomicilioT1 = imp.Rows[0]["emp_copiasdomicilio1"].ToString();
            CopiasDomicilioT1int = Convert.ToInt32(imp.Rows[0]["emp_copiasdomicilio1"]);
            ImpresoraT1 = imp.Rows[0]["emp_impresora1"].ToString();
            DriverT1 = Convert.ToInt32(imp.Rows[0]["emp_driver1"]);
            CajonT1 = imp.Rows[0]["emp_cajon1"].ToString();
            PulsosCajonT1 = imp.Rows[0]["emp_pulsoscajon1"].ToString();
            PulsosCajonT1int = Convert.ToInt32(imp.Rows[0]["emp_pulsoscajon1"]);
            CortarT1 = imp.Rows[0]["emp_cortar1"].ToString();
            PapelT1 = imp.Rows[0]["emp_papel1"].ToString();
            // From here slot 2 fills only the string copy counts, so there are no
            // CopiasNormalT2int-style values to read later.
            ImprimirT2 = Convert.ToBoolean(imp.Rows[0]["emp_imprimir2"]);
            ImprimirA2 = Convert.ToBoolean(imp.Rows[0]["emp_imprimirabono2"]);
            CopiasNormalT2 = imp.Rows[0]["emp_copiasnormal2"].ToString();
            CopiasCreditoT2 = imp.Rows[0]["emp_copiascredito2"].ToString();
            CopiasApartadoT2 = imp.Rows[0]["emp_copiasapartado2"].ToString();
            CopiasDomicilioT2 = imp.Rows[0]["emp_copiasdomicilio2"].ToString();
            ImpresoraT2 = imp.Rows[0]["emp_impresora2"].ToString();
            DriverT2 = Convert.ToInt32(imp.Rows[0]["emp_driver2"]);
            CajonT2 = imp.Rows[0]["emp_cajon2"].ToString();
            PulsosCajonT2 = imp.Rows[0]["emp_pulsoscajon2"].ToString();
            PulsosCajonT2int = Convert.ToInt32(imp.Rows[0]["emp_pulsoscajon2"]);
            CortarT2 = imp.Rows[0]["emp_cortar2"].ToString();
            PapelT2 = imp.Rows[0]["emp_papel2"].ToString();
            ImprimirT3 = Convert.ToBoolean(imp.Rows[0]["emp_imprimir3"]);
            ImprimirA3 = Convert.ToBoolean(imp.Rows[0]["emp_imprimirabono3"]);
            CopiasNormalT3 = imp.Rows[0]["emp_copiasnormal3"].ToString();
            CopiasCreditoT3 = imp.Rows[0]["emp_copiascredito3"].ToString();
            CopiasApartadoT3 = imp.Rows[0]["emp_copiasapartado3"].ToString();
            CopiasDomicilioT3 = imp.Rows[0]["emp_copiasdomicilio3"].ToString();
            ImpresoraT3 = imp.Rows[0]["emp_impresora3"].ToString();
            DriverT3 = Convert.ToInt32(imp.Rows[0]["emp_driver3"]);
            CajonT3 = imp.Rows[0]["emp_cajon3"].ToString();
            PulsosCajonT3 = imp.Rows[0]["emp_pulsoscajon3"].ToString();
            PulsosCajonT3int = Convert.ToInt32(imp.Rows[0]["emp_pulsoscajon3"]);
            CortarT3 = imp.Rows[0]["emp_cortar3"].ToString();
            PapelT3 = imp.Rows[0]["emp_papel3"].ToString();
            // Invoice columns follow the same pattern: one flag, printer text, driver int, and cut
            // and paper as text.
            ImprimirFacturas = Convert.ToBoolean(imp.Rows[0]["emp_imprimirfacturas"]);
            ImpresoraFacturas = imp.Rows[0]["emp_impresorafacturas"].ToString();
            DriverFacturas = Convert.ToInt32(imp.Rows[0]["emp_driverfacturas"]);
            CortarFacturas = imp.Rows[0]["emp_cortarfacturas"].ToString();
            PapelFacturas = imp.Rows[0]["emp_papelfacturas"].ToString();
            // Each copy count below is read twice from one column, giving a string and an int that
            // hold the same number.
            CopiasTicketCancelado = imp.Rows[0]["emp_copiasticketcancelado"].ToString();
            CopiasTicketCanceladoInt = Convert.ToInt32(imp.Rows[0]["emp_copiasticketcancelado"]);
            CopiasAboCre = imp.Rows[0]["emp_copiasabocredito"].ToString();
            CopiasAboCreInt = Convert.ToInt32(imp.Rows[0]["emp_copiasabocredito"]);
            CopiasAboApa = imp.Rows[0]["emp_copiasaboapartado"].ToString();
            CopiasAboApaInt = Convert.ToInt32(imp.Rows[0]["emp_copiasaboapartado"]);
            CopiasAboDom = imp.Rows[0]["emp_copiasabodomicilio"].ToString();
            CopiasAboDomInt = Convert.ToInt32(imp.Rows[0]["emp_copiasabodomicilio"]);
            CopiasCorEntrada = imp.Rows[0]["emp_copiascorentrada"].ToString();
            CopiasCorEntradaInt = Convert.ToInt32(imp.Rows[0]["emp_copiascorentrada"]);
            CopiasCorRet = imp.Rows[0]["emp_copiascorretiro"].ToString();
            CopiasCorRetInt = Convert.ToInt32(imp.Rows[0]["emp_copiascorretiro"]);
            CopiasCorRetBoveda = imp.Rows[0]["emp_copiascorretiroboveda"].ToString();
            CopiasCorRetBovedaInt = Convert.ToInt32(imp.Rows[0]["emp_copiascorretiroboveda"]);
            CopiasCorPagoProv = imp.Rows[0]["emp_copiascorpagoproveedor"].ToString();
            CopiasCorPagoProvInt = Convert.ToInt32(imp.Rows[0]["emp_copiascorpagoproveedor"]);
            CopiasCorValeEmple = imp.Rows[0]["emp_copiascorvaleempleado"].ToString();
            CopiasCorValeEmpleInt = Convert.ToInt32(imp.Rows[0]["emp_copiascorvaleempleado"]);
            // The emp_impdocumento column feeds the master documents flag. The per-type ImpDoc
            // flags follow and come from their own columns.
            ImprimirDocumentos = Convert.ToBoolean(imp.Rows[0]["emp_impdocumento"]);
            CopiasDocNormal = imp.Rows[0]["emp_copiasdocnormal"].ToString();
            CopiasDocNormalInt = Convert.ToInt32(imp.Rows[0]["emp_copiasdocnormal"]);
            CopiasDocCredito = imp.Rows[0]["emp_copiasdoccredito"].ToString();
            CopiasDocCreditoInt = Convert.ToInt32(imp.Rows[0]["emp_copiasdoccredito"]);
            CopiasDocApartado = imp.Rows[0]["emp_copiasdocapartado"].ToString();
            CopiasDocApartadoInt = Convert.ToInt32(imp.Rows[0]["emp_copiasdocapartado"]);
            CopiasDocDomicilio = imp.Rows[0]["emp_copiasdocdomicilio"].ToString();
            CopiasDocDomicilioInt = Convert.ToInt32(imp.Rows[0]["emp_copiasdocdomicilio"]);
            ImpDocNormal = Convert.ToBoolean(imp.Rows[0]["emp_impdocnormal"]);
            ImpDocCredito = Convert.ToBoolean(imp.Rows[0]["emp_impdoccredito"]);
            ImpDocApartado = Convert.ToBoolean(imp.Rows[0]["emp_impdocapartado"]);
            ImpDocDomicilio = Convert.ToBoolean(imp.Rows[0]["emp_impdocdomicilio"]);
            ImpresoraDocumentos = imp.Rows[0]["emp_impresoradocumentos"].ToString();
            // Label columns. The numeric and alphanumeric templates are kept as text exactly as
            // stored.
            ImprimirEtiquetas = Convert.ToBoolean(imp.Rows[0]["emp_imprimiretiquetas"]);
            ImpresoraEtiquetas = imp.Rows[0]["emp_impresoraetiquetas"].ToString();
            DriverEtiquetas = Convert.ToInt32(imp.Rows[0]["emp_driveretiquetas"]);
            TemplateNumerico = imp.Rows[0]["emp_templatenumerico"].ToString();
            TemplateNumericoAlfa = imp.Rows[0]["emp_templatenumericoalfa"].ToString();
            ImprimirEtiquetasBixolon = Convert.ToBoolean(imp.Rows[0]["emp_imprimiretiquetasbixolon"]);

        }

        #endregion Constructores

        #region Metodos Insert Local o Online

        /// <summary>
        /// Builds an UPDATE that sets emp_consecutivo and all 25 copy-count columns for one branch,
        /// and leaves printer, driver and flag columns alone. The parameters share names with the
        /// properties but shadow them, so only the arguments are used. The CopiasCorRetLibre
        /// argument goes into emp_copiascorretiro.
        /// </summary>
        public string UpdateImpresoraInfoNubeStr(
            long Consecutivo, int IdSucursal,
            int CopiasNormalT1, int CopiasCreditoT1, int CopiasApartadoT1, int CopiasDomicilioT1,
            int CopiasNormalT2, int CopiasCreditoT2, int CopiasApartadoT2, int CopiasDomicilioT2,
            int CopiasNormalT3, int CopiasCreditoT3, int CopiasApartadoT3, int CopiasDomicilioT3,
            int CopiasTicketCancelado, int CopiasAboCre, int CopiasAboApa, int CopiasAboDom,
            int CopiasCorEntrada, int CopiasCorRetLibre, int CopiasCorRetBoveda, int CopiasCorPagoProv, int CopiasCorValeEmple,
            int CopiasDocNormal, int CopiasDocCredito, int CopiasDocApartado, int CopiasDocDomicilio)
        {
            // Every value is an integer, so no placeholder is quoted or escaped. For example,
            // Consecutivo 7, IdSucursal 3 and all copies 1 give "UPDATE zzsucursalesimpresoras SET
            // emp_consecutivo = 7, emp_copiasnormal1 = 1, ... WHERE emp_idsucursal = 3;" followed
            // by a newline. The trailing semicolon and newline let several returned strings be
            // joined into one script.
            return string.Format(
                "UPDATE zzsucursalesimpresoras SET " +
                "emp_consecutivo = {0}, " +
                "emp_copiasnormal1 = {1}, " +
                "emp_copiascredito1 = {2}, " +
                "emp_copiasapartado1 = {3}, " +
                "emp_copiasdomicilio1 = {4}, " +
                "emp_copiasnormal2 = {5}, " +
                "emp_copiascredito2 = {6}, " +
                "emp_copiasapartado2 = {7}, " +
                "emp_copiasdomicilio2 = {8}, " +
                "emp_copiasnormal3 = {9}, " +
                "emp_copiascredito3 = {10}, " +
                "emp_copiasapartado3 = {11}, " +
                "emp_copiasdomicilio3 = {12}, " +
                "emp_copiasticketcancelado = {13}, " +
                "emp_copiasabocredito = {14}, " +
                "emp_copiasaboapartado = {15}, " +
                "emp_copiasabodomicilio = {16}, " +
                "emp_copiascorentrada = {17}, " +
                "emp_copiascorretiro = {18}, " +
                "emp_copiascorretiroboveda = {19}, " +
                "emp_copiascorpagoproveedor = {20}, " +
                "emp_copiascorvaleempleado = {21}, " +
                "emp_copiasdocnormal = {22}, " +
                "emp_copiasdoccredito = {23}, " +
                "emp_copiasdocapartado = {24}, " +
                "emp_copiasdocdomicilio = {25} " +
                "WHERE emp_idsucursal = {26};" + Environment.NewLine,
                Consecutivo,
                CopiasNormalT1,
                CopiasCreditoT1,
                CopiasApartadoT1,
                CopiasDomicilioT1,
                CopiasNormalT2,
                CopiasCreditoT2,
                CopiasApartadoT2,
                CopiasDomicilioT2,
                CopiasNormalT3,
                CopiasCreditoT3,
                CopiasApartadoT3,
                CopiasDomicilioT3,
                CopiasTicketCancelado,
                CopiasAboCre,
                CopiasAboApa,
                CopiasAboDom,
                CopiasCorEntrada,
                CopiasCorRetLibre,
                CopiasCorRetBoveda,
                CopiasCorPagoProv,
                CopiasCorValeEmple,
                CopiasDocNormal,
                CopiasDocCredito,
                CopiasDocApartado,
                CopiasDocDomicilio,
                IdSucursal);
        }

        /// <summary>
        /// Builds one INSERT row for a branch from 43 arguments. The flag arguments are ints and
        /// are written as given. The copy-count columns are not in the column list, so this
        /// statement leaves them to the table's defaults; only UpdateImpresoraInfoNubeStr sets them
        /// here.
        /// </summary>
        public string InsertImpresoraInfoLocalStr(
            long Consecutivo, int IdSucursal, int ImprimirT1, int ImprimirA1, string ImpresoraT1, int DriverImpresoraT1, string CajonT1,
            int pulsoscajonT1, string CortarT1, string papelt1, int ImprimirT2, int ImprimirA2, string ImpresoraT2, int DriverImpresoraT2,
            string CajonT2, int pulsoscajonT2, string CortarT2, string papelt2, int ImprimirT3, int ImprimirA3, string ImpresoraT3,
            int DriverImpresoraT3, string CajonT3, int pulsoscajonT3, string CortarT3, string papelt3, int ImprimirFacturas,
            string ImpresoraFacturas, int DriverImpresoraFacturas, string CortarFacturas, string PapelFacturas, int ImpDocumentos,
            int ImpDocNormal, int ImpDocCredito, int ImpDocApartado,
            int ImpDocDomicilio, string ImpresoraDocumentos, int imprimiretiquetas,
            string impresoraetiquetas, int driveretiquetas, string templatenumerico, string templatenumericoalfa,
            int imprimiretiquetasbixolon)
        {
            // Columns, placeholders {0}..{42} and arguments are matched purely by position, so
            // adding or moving a column means changing all three in step. Text placeholders are
            // wrapped in single quotes and receive EscaparTexto output, while numeric ones are
            // unquoted. INTO is omitted, which MySQL accepts for INSERT.
            return string.Format(
            "INSERT zzsucursalesimpresoras " +
            "(emp_consecutivo, " +
            "emp_idsucursal, " +
            "emp_imprimir1, " +
            "emp_imprimirabono1, " +
            "emp_impresora1, " +
            "emp_driver1, " +
            "emp_cajon1, " +
            "emp_pulsoscajon1, " +
            "emp_cortar1, " +
            "emp_papel1, " +
            "emp_imprimir2, " +
            "emp_imprimirabono2, " +
            "emp_impresora2, " +
            "emp_driver2, " +
            "emp_cajon2, " +
            "emp_pulsoscajon2, " +
            "emp_cortar2, " +
            "emp_papel2, " +
            "emp_imprimir3, " +
            "emp_imprimirabono3, " +
            "emp_impresora3, " +
            "emp_driver3, " +
            "emp_cajon3, " +
            "emp_pulsoscajon3, " +
            "emp_cortar3, " +
            "emp_papel3, " +
            "emp_imprimirfacturas, " +
            "emp_impresorafacturas, " +
            "emp_driverfacturas, " +
            "emp_cortarfacturas, " +
            "emp_papelfacturas, " +
            "emp_impdocumento, " +
            "emp_impdocnormal, " +
            "emp_impdoccredito, " +
            "emp_impdocapartado, " +
            "emp_impdocdomicilio, " +
            "emp_impresoradocumentos, " +
            "emp_imprimiretiquetas, " +
            "emp_impresoraetiquetas, " +
            "emp_driveretiquetas, " +
            "emp_templatenumerico, " +
            "emp_templatenumericoalfa, " +
            "emp_imprimiretiquetasbixolon) " +
            
            "VALUES (" +
            "{0}," +
            "{1}," +
            "{2}," +
            "{3}," +
            "'{4}'," +
            "{5}," +
            "'{6}'," +
            "{7}," +
            "'{8}'," +
            "'{9}'," +
            "{10}," +
            "{11}," +
            "'{12}'," +
            "{13}," +
            "'{14}'," +
            "{15}," +
            "'{16}'," +
            "'{17}'," +
            "{18}," +
            "{19}," +
            "'{20}'," +
            "{21}," +
            "'{22}'," +
            "{23}," +
            "'{24}'," +
            "'{25}'," +
            "{26}," +
            "'{27}'," +
            "{28}," +
            "'{29}'," +
            "'{30}'," +
            "{31}," +
            "{32}," +
            "{33}," +
            "{34}," +
            "{35}," +
            "'{36}'," +
            "{37}," +
            "'{38}'," +
            "{39}," +
            "'{40}'," +
            "'{41}'," +
            "{42}" +
            ");" + Environment.NewLine,
            Consecutivo,
            IdSucursal,
            ImprimirT1,
            ImprimirA1,
            EscaparTexto(ImpresoraT1),
            DriverImpresoraT1,
            EscaparTexto(CajonT1),
            pulsoscajonT1,
            EscaparTexto(CortarT1),
            EscaparTexto(papelt1),
            ImprimirT2,
            ImprimirA2,
            EscaparTexto(ImpresoraT2),
            DriverImpresoraT2,
            EscaparTexto(CajonT2),
            pulsoscajonT2,
            EscaparTexto(CortarT2),
            EscaparTexto(papelt2),
            ImprimirT3,
            ImprimirA3,
            EscaparTexto(ImpresoraT3),
            DriverImpresoraT3,
            EscaparTexto(CajonT3),
            pulsoscajonT3,
            EscaparTexto(CortarT3),
            EscaparTexto(papelt3),
            ImprimirFacturas,
            EscaparTexto(ImpresoraFacturas),
            DriverImpresoraFacturas,
            EscaparTexto(CortarFacturas),
            EscaparTexto(PapelFacturas),
            ImpDocumentos,
            ImpDocNormal,
            ImpDocCredito,
            ImpDocApartado,
            ImpDocDomicilio,
            EscaparTexto(ImpresoraDocumentos),
            imprimiretiquetas,
            EscaparTexto(impresoraetiquetas),
            driveretiquetas,
            EscaparTexto(templatenumerico),
            EscaparTexto(templatenumericoalfa),
            imprimiretiquetasbixolon);
        }

        /// <summary>
        /// Builds an UPDATE that rewrites every printer, driver, drawer, cut, paper, flag and label
        /// column for a branch. It leaves emp_consecutivo and the copy counts untouched, since
        /// UpdateImpresoraInfoNubeStr covers those. Together the two updates cover the columns that
        /// InsertImpresoraInfoLocalStr writes plus the copy counts.
        /// </summary>
        public string UpdateImpresoraInfoLocalStr(
           int idsucursal, int ImprimirT1, int ImprimirA1, string ImpresoraT1, int DriverImpresoraT1, string CajonT1,
           int pulsoscajonT1, string CortarT1, string papelt1, int ImprimirT2, int ImprimirA2, string ImpresoraT2, int DriverImpresoraT2,
           string CajonT2, int pulsoscajonT2, string CortarT2, string papelt2, int ImprimirT3, int ImprimirA3, string ImpresoraT3,
           int DriverImpresoraT3, string CajonT3, int pulsoscajonT3, string CortarT3, string papelt3, int ImprimirFacturas,
           string ImpresoraFacturas, int DriverImpresoraFacturas, string CortarFacturas, string PapelFacturas, int ImpDocumentos,
           int ImpDocNormal, int ImpDocCredito, int ImpDocApartado,
           int ImpDocDomicilio, string ImpresoraDocumentos, 
            int imprimiretiquetas, string impresoraetiquetas, int driveretiquetas,
            string templatenumerico,string templatenumericoalfa, int imprimiretiquetasbixolon)
        {
            // idsucursal is the first parameter but the last format argument, bound to {41} in the
            // WHERE clause. Placeholders {0}..{40} follow the SET columns in order, with text
            // values quoted and escaped as in the insert.
            return string.Format(
            "UPDATE zzsucursalesimpresoras SET " +
            "emp_imprimir1 = {0}, " +
            "emp_imprimirabono1 = {1}, " +
            "emp_impresora1 = '{2}', " +
            "emp_driver1 = {3}, " +
            "emp_cajon1 = '{4}', " +
            "emp_pulsoscajon1 = {5}, " +
            "emp_cortar1 = '{6}', " +
            "emp_papel1 = '{7}', " +
            "emp_imprimir2 = {8}, " +
            "emp_imprimirabono2 = {9}, " +
            "emp_impresora2 = '{10}', " +
            "emp_driver2 = {11}, " +
            "emp_cajon2 = '{12}', " +
            "emp_pulsoscajon2 = {13}, " +
            "emp_cortar2 = '{14}', " +
            "emp_papel2 = '{15}', " +
            "emp_imprimir3 = {16}, " +
            "emp_imprimirabono3 = {17}, " +
            "emp_impresora3 = '{18}', " +
            "emp_driver3 = {19}, " +
            "emp_cajon3 = '{20}', " +
            "emp_pulsoscajon3 = {21}, " +
            "emp_cortar3 = '{22}', " +
            "emp_papel3 = '{23}', " +
            "emp_imprimirfacturas = {24}, " +
            "emp_impresorafacturas = '{25}', " +
            "emp_driverfacturas = {26}, " +
            "emp_cortarfacturas = '{27}', " +
            "emp_papelfacturas = '{28}', " +
            "emp_impdocumento = {29}, " +
            "emp_impdocnormal = {30}, " +
            "emp_impdoccredito = {31}, " +
            "emp_impdocapartado = {32}, " +
            "emp_impdocdomicilio = {33}, " +
            "emp_impresoradocumentos = '{34}', " +
            "emp_imprimiretiquetas = {35}, " +
            "emp_impresoraetiquetas = '{36}', " +
            "emp_driveretiquetas = {37}, " +
            "emp_templatenumerico = '{38}', " +
            "emp_templatenumericoalfa = '{39}', " +
            "emp_imprimiretiquetasbixolon = {40} " +
            "WHERE emp_idsucursal = {41};" + Environment.NewLine,
            ImprimirT1,
            ImprimirA1,
            EscaparTexto(ImpresoraT1),
            DriverImpresoraT1,
            EscaparTexto(CajonT1),
            pulsoscajonT1,
            EscaparTexto(CortarT1),
            EscaparTexto(papelt1),
            ImprimirT2,
            ImprimirA2,
            EscaparTexto(ImpresoraT2),
            DriverImpresoraT2,
            EscaparTexto(CajonT2),
            pulsoscajonT2,
            EscaparTexto(CortarT2),
            EscaparTexto(papelt2),
            ImprimirT3,
            ImprimirA3,
            EscaparTexto(ImpresoraT3),
            DriverImpresoraT3,
            EscaparTexto(CajonT3),
            pulsoscajonT3,
            EscaparTexto(CortarT3),
            EscaparTexto(papelt3),
            ImprimirFacturas,
            EscaparTexto(ImpresoraFacturas),
            DriverImpresoraFacturas,
            EscaparTexto(CortarFacturas),
            EscaparTexto(PapelFacturas),
            ImpDocumentos,
            ImpDocNormal,
            ImpDocCredito,
            ImpDocApartado,
            ImpDocDomicilio,
            EscaparTexto(ImpresoraDocumentos),
            imprimiretiquetas,
            EscaparTexto(impresoraetiquetas),
            driveretiquetas,
            EscaparTexto(templatenumerico),
            EscaparTexto(templatenumericoalfa),
            imprimiretiquetasbixolon,
            idsucursal);
        }

        #endregion Metodos Insert Local o Online

        #region Metodos Delete Online o Local

        /// <summary>
        /// Returns a DELETE for every row of the branch, not only the first. The idsucursal value
        /// is an int, so it is placed unquoted.
        /// </summary>
        public string DeleteImpresoraStr(int idsucursal)
        {
            return string.Format(
                "DELETE FROM zzsucursalesimpresoras " +
                "WHERE emp_idsucursal = {0};" + Environment.NewLine,
                idsucursal);
        }

        #endregion Metodos Delete Online o Local

        #region Metodos Leer Online o Local

        /// <summary>
        /// Returns the full row set for one branch from the local connection. This is the query the
        /// int constructor depends on for its column names.
        /// </summary>
        public DataTable LeerImpresora(int idsucursal)
        {
            string cadena;
            cadena = "SELECT * ";
            cadena += "FROM zzsucursalesimpresoras ";
            // Appending an int gives its decimal digits, so the WHERE clause reads, for example,
            // emp_idsucursal = 12.
            cadena += "WHERE emp_idsucursal = " + idsucursal;
            return ClassC.LeerTablaLocal(cadena);
        }

        /// <summary>
        /// Reads just the four label-printer columns for one branch. It runs on the connection text
        /// the caller passes, not on the local one that LeerImpresora uses.
        /// </summary>
        public DataTable LeerImpresoraEtiquetas(int idsucursal, string conexion)
        {
            // AppendLine ends each fragment with a newline, which keeps the column names, commas
            // and keywords separated when the text is joined.
            System.Text.StringBuilder TipoConsulta = new System.Text.StringBuilder();
            TipoConsulta.AppendLine("SELECT ");
            TipoConsulta.AppendLine("emp_impresoraetiquetas, ");
            TipoConsulta.AppendLine("emp_driveretiquetas, ");
            TipoConsulta.AppendLine("emp_templatenumerico, ");
            TipoConsulta.AppendLine("emp_templatenumericoalfa ");
            TipoConsulta.AppendLine("FROM zzsucursalesimpresoras ");
            // AppendFormat writes the WHERE clause and its semicolon, and the chained AppendLine
            // closes the statement with a newline.
            TipoConsulta.AppendFormat("WHERE emp_idsucursal = {0};", idsucursal).AppendLine();
            return ClassC.LeerDataTable(TipoConsulta.ToString(), conexion);
        }

        /// <summary>
        /// Reads the highest emp_consecutivo across all branches in the local table and returns it
        /// as a string through LeerStringLocal. On an empty table, SQL MAX yields NULL, and the
        /// returned string then depends on LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string modelimpresoras;
            modelimpresoras = "SELECT ";
            // The alias keeps the result column named emp_consecutivo, matching the column that
            // UpdateImpresoraInfoNubeStr and InsertImpresoraInfoLocalStr write.
            modelimpresoras += "MAX(emp_consecutivo) AS emp_consecutivo ";
            modelimpresoras += "FROM zzsucursalesimpresoras ";
            return ClassC.LeerStringLocal(modelimpresoras, true);
        }

        #endregion Metodos Leer Online o Local

        
    }
}
