/*
 * Holds one branch's invoice settings, read from the local table zzambientefacturas, and builds
 * SQL text for that table. The int constructor gets the branch's rows through
 * LeerAmbienteDeSucursal and copies the first row into the properties. The parameterless
 * constructor leaves every property at its default. InsertAmbientestr and DeleteAmbientestr only
 * return statement text and do not run it. Each string ends in a semicolon and a newline, so
 * several results can be joined into one script. LeerUltimaImportacion returns the highest
 * amb_consecutivo stored locally, as text.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseAmbFacLocal
    {
        public int IdSucursal { get; set; }
        public string TipoReporte { get; set; } = string.Empty;
        public string TipoImpresion { get; set; } = string.Empty;
        public string CargaraCredito { get; set; } = string.Empty;
        /// <summary>
        /// The bool properties are filled with Convert.ToBoolean. A numeric column value of 0
        /// becomes false and any other number becomes true. A NULL (DBNull) column value throws an
        /// InvalidCastException inside the constructor.
        /// </summary>
        public bool MostrarGarantia { get; set; }
        public bool ImprimirPagare { get; set; }
        public int NumeroDecimales { get; set; }
        /// <summary>
        /// NumeroDecimales and NumeroDecimalesStr are both filled from the same amb_numerodecimales
        /// column, once as a number and once as text: a stored 2 gives the int 2 and the string
        /// "2".
        /// </summary>
        public string NumeroDecimalesStr { get; set; } = string.Empty;
        public bool AutoCopiaCorreo { get; set; }
        public bool MostrarVehiculoTaller { get; set; }
        public bool MostrarAdenda { get; set; }
        public string Observaciones { get; set; } = string.Empty;
        public bool NotaCreditoPorDevoluciones { get; set; }
        public bool MostrarCancelacionesEnCorte { get; set; }
        public bool EnviarCorreoPdfResumen { get; set; }
        public bool EnviarCorreoPdfDetalle { get; set; }
        public bool MostrarCartaPorte { get; set; }
        public bool MostrarComercioExt { get; set; }
        public string FgImpuestos { get; set; } = string.Empty;
        /// <summary>
        /// ClassC runs the local reads. ClassAb is used only for the row check at the start of the
        /// int constructor.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Constructor
        /// </summary>
        public claseAmbFacLocal() { }


        /// <summary>
        /// Constructor leer datos del ambiente por sucursal.
        /// </summary>
        /// <param name="idsucursal"></param>
        public claseAmbFacLocal(int idsucursal)
        {
            // If the helper reports no usable rows, the constructor returns early and every
            // property keeps its default: 0, false, or an empty string.
            DataTable dt = LeerAmbienteDeSucursal(idsucursal);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            // Only row 0 is copied; any further rows for the same branch are ignored.
            // Convert.ToInt32 throws on a NULL id, just as the bool conversions below do.
            IdSucursal = Convert.ToInt32(dt.Rows[0]["amb_idsucursal"]);
            // Calling ToString on a DBNull value gives an empty string, so the text properties
            // take NULL columns as empty instead of failing.
            TipoReporte = dt.Rows[0]["amb_tiporeporte"].ToString();
            TipoImpresion = dt.Rows[0]["amb_tipoimpresion"].ToString();
            CargaraCredito = dt.Rows[0]["amb_cargaracredito"].ToString();
            MostrarGarantia = Convert.ToBoolean(dt.Rows[0]["amb_mostrargarantia"]);
            ImprimirPagare = Convert.ToBoolean(dt.Rows[0]["amb_imprimirpagare"]);
            NumeroDecimales = Convert.ToInt32(dt.Rows[0]["amb_numerodecimales"]);
            NumeroDecimalesStr = dt.Rows[0]["amb_numerodecimales"].ToString();
            AutoCopiaCorreo = Convert.ToBoolean(dt.Rows[0]["amb_autocopiacorreo"]);
            MostrarVehiculoTaller = Convert.ToBoolean(dt.Rows[0]["amb_mostrarvehiculotaller"]);
            MostrarAdenda = Convert.ToBoolean(dt.Rows[0]["amb_mostraradenda"]);
            Observaciones = dt.Rows[0]["amb_observaciones"].ToString();
            NotaCreditoPorDevoluciones = Convert.ToBoolean(dt.Rows[0]["amb_notacreditopordevoluciones"]);
            MostrarCancelacionesEnCorte = Convert.ToBoolean(dt.Rows[0]["amb_mostrarcancelacionesencorte"]);
            EnviarCorreoPdfResumen = Convert.ToBoolean(dt.Rows[0]["amb_enviarpdfresumen"]);
            EnviarCorreoPdfDetalle = Convert.ToBoolean(dt.Rows[0]["amb_enviarpdfdetalle"]);
            MostrarCartaPorte = Convert.ToBoolean(dt.Rows[0]["amb_mostrarcartaporte"]);
            MostrarComercioExt = Convert.ToBoolean(dt.Rows[0]["amb_mostrarcomercioexterior"]);
            // Convert.ToString also maps DBNull to an empty string, so a NULL amb_fgimpuestos
            // becomes empty rather than null.
            FgImpuestos = Convert.ToString(dt.Rows[0]["amb_fgimpuestos"]);
        }


        /// <summary>
        /// Obtiene el string para insertar un registro.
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
        /// <returns></returns>
        public string InsertAmbientestr(long Consecutivo, int IdSucursal, string TipoReporte, string TipoImpresion, string CargaraCredito,
                                        int MostrarGarantia, int ImprimirPagare, string NumeroDecimales, int AutoCopiaCorreo,
                                        int mostrarvehiculotaller, int mostraradenda, string Observaciones, int notacreditopordevoluciones, 
                                        int mostrarcancelacionesencorte, int enviarpdfresumen, int enviarpdfdetalle, int mostrarcartaporte, 
                                        int mostrarcomercioext, string fgimpuestos)
        {
            // Text values go inside single quotes after passing through EscaparTexto, while ids
            // and flags are written bare as numbers. Each int flag must therefore already be the
            // number the column should store, such as 0 or 1. The 19 column names line up, in
            // order, with placeholders {0} to {18}, so adding a column needs a name and a
            // placeholder in the same position. string.Format writes a null argument as nothing,
            // so a null text value ends up as ''.
            return string.Format("INSERT zzambientefacturas (" +
                                        "amb_consecutivo, " +
                                        "amb_idsucursal, " +
                                        "amb_tiporeporte, " +
                                        "amb_tipoimpresion, " +
                                        "amb_cargaracredito, " +
                                        "amb_mostrargarantia, " +
                                        "amb_imprimirpagare, " +
                                        "amb_numerodecimales, " +
                                        "amb_autocopiacorreo, " +
                                        "amb_mostrarvehiculotaller, " +
                                        "amb_mostraradenda, " +
                                        "amb_observaciones, " +
                                        "amb_notacreditopordevoluciones, " +
                                        "amb_mostrarcancelacionesencorte, " +
                                        "amb_enviarpdfresumen, " +
                                        "amb_enviarpdfdetalle, " +
                                        "amb_mostrarcartaporte, " +
                                        "amb_mostrarcomercioexterior," +
                                        "amb_fgimpuestos" +
                                        ") VALUES (" +
                                        "{0}," +
                                        "{1}," +
                                        "'{2}'," +
                                        "'{3}'," +
                                        "'{4}'," +
                                        "{5}," +
                                        "{6}," +
                                        "'{7}'," +
                                        "{8}," +
                                        "{9}," +
                                        "{10}," +
                                        "'{11}'," +
                                        "{12}," +
                                        "{13}," +
                                        "{14}," +
                                        "{15}," +
                                        "{16}," +
                                        "{17}," +
                                        "'{18}'" +
                                        ");" + Environment.NewLine,
                                        Consecutivo, IdSucursal, EscaparTexto(TipoReporte), EscaparTexto(TipoImpresion), EscaparTexto(CargaraCredito),
                                        MostrarGarantia, ImprimirPagare, EscaparTexto(NumeroDecimales), AutoCopiaCorreo, mostrarvehiculotaller,
                                        mostraradenda, EscaparTexto(Observaciones), notacreditopordevoluciones, mostrarcancelacionesencorte, enviarpdfresumen, enviarpdfdetalle,
                                        mostrarcartaporte, mostrarcomercioext, EscaparTexto(fgimpuestos));
        }

        /// <summary>
        /// Duplica las comillas simples de un texto para usarlo dentro de una cadena SQL.
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        private static string EscaparTexto(string valor)
        {
            // Doubling each quote keeps the text inside its SQL literal: it's becomes it''s, which
            // the database stores as it's. A null value passes through as null, and string.Format
            // then writes it as an empty literal.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Obtiene el string para eliminar un registro.
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <returns></returns>
        public string DeleteAmbientestr(int idsucursal)
        {
            // Deletes every row of the branch, not just one. The id is an int, so the formatted
            // text holds only digits and possibly a minus sign.
            return string.Format("DELETE FROM zzambientefacturas " +
                                 "WHERE amb_idsucursal = {0};" + Environment.NewLine,
                                 idsucursal);
        }


        /// <summary>
        /// Obtiene el ambiente de facturas de una sucursal.
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <returns></returns>
        public DataTable LeerAmbienteDeSucursal(int IdSucursal)
        {
            // The int id is appended directly; being an int, it adds nothing to the statement but
            // digits and a sign. The int constructor checks the returned table before it reads row
            // 0.
            string strsql = "SELECT * ";
            strsql += "FROM zzambientefacturas ";
            strsql += "WHERE amb_idsucursal = " + IdSucursal.ToString();
            return ClassC.LeerTablaLocal(strsql);
        }

        /// <summary>
        /// Lee la ultima importacion del comando llamado.
        /// </summary>
        /// <returns>el valor de consecutivo</returns>
        public string LeerUltimaImportacion()
        {
            // Returns the highest local amb_consecutivo as text, the same string form that the
            // cloud LeerModoProtegido methods parse to select rows with a higher amb_consecutivo.
            // On an empty table MAX yields NULL, and what comes back then depends on
            // LeerStringLocal and its second argument.
            string strsql = "SELECT ";
            strsql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            strsql += "FROM zzambientefacturas ";
            return ClassC.LeerStringLocal(strsql, true);
        }
    }
}
