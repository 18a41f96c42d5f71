/*
 * Loads one branch's settings row from the local table zzambientecortesx into properties, and
 * builds SQL text to insert or delete such rows. The constructor that takes a branch id calls
 * LeerAmbienteDeSucursal, which sends a SELECT through ClassC, and then copies the first returned
 * row's columns into the properties by column name. InsertAmbientestr and DeleteAmbientestr only
 * return SQL strings and never run them, and they read no properties, so callers pass every value
 * in themselves. LeerUltimaImportacion asks ClassC for the largest amb_consecutivo in the table.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Each instance holds one branch's settings. The Imprimir* and Enviar* properties come in
    /// matching pairs, and each one is filled from an amb_imprimir* or amb_enviar* column of the
    /// same row. The table's amb_consecutivo column is never loaded into any property.
    /// </summary>
    public class claseAmbCorXLocal
    {
        /// <summary>
        /// Filled from amb_idsucursal, so after a successful load it equals the id passed to the
        /// constructor, given the WHERE filter. It stays 0 when nothing loaded.
        /// </summary>
        public int IdSucursal { get; set; }
        public int IdFormaPagoArqueo { get; set; }
        /// <summary>
        /// Read from amb_sumarfondoaventa with Convert.ToBoolean. Like every bool property here, it
        /// stays false when the constructor returns early.
        /// </summary>
        public bool SumarFondoAVenta { get; set; }
        public bool Imprimircortex { get; set; }
        public bool Imprimirhora { get; set; }
        public bool Imprimirm1m2separadas { get; set; }
        public bool Imprimirresumentotal { get; set; }
        public bool Imprimirvendidoporarticulo { get; set; }
        public bool Imprimirconteoingresado { get; set; }
        public bool Imprimirretiros { get; set; }
        public bool Imprimirretirosbov { get; set; }
        public bool Imprimirentradasvssalidas { get; set; }
        public bool Imprimirentradasvssalidasdif { get; set; }
        public bool Imprimirimpuestos { get; set; }
        public bool Imprimirvendidoporcla2 { get; set; }
        public bool Imprimirpagoproveedores { get; set; }
        public bool Imprimirvales { get; set; }
        public bool Imprimirmatrizinventario { get; set; }
        public bool Imprimirmatrizventas { get; set; }
        public bool Imprimirinventario { get; set; }
        public bool ImprimirUtilidad { get; set; }
        public bool ImprimirVentasPorHora { get; set; }
        public bool ImprimirVentasm1 { get; set; }
        public bool ImprimirVentasm2 { get; set; }
        public bool ImprimirImpFacGlobal { get; set; }
        public bool ImprimirEntradasMenosSalidas { get; set; }
        public bool ImprimirCla1 { get; set; }
        public bool ImprimirImpCla1 { get; set; }
        public bool ImprimirImpCla2 { get; set; }
        public bool ImprimirMarcas { get; set; }
        public bool ImprimirClientes { get; set; }
        public bool ImprimirVendedores { get; set; }
        public bool ImprimirCajeros { get; set; }
        public bool ImprimirComisiones { get; set; }
        /// <summary>
        /// The Enviar* flags mirror the Imprimir* list one for one, in the same order as the
        /// amb_enviar* columns in the INSERT text.
        /// </summary>
        public bool Enviarcortex { get; set; }
        public bool Enviarhora { get; set; }
        public bool Enviarm1m2separadas { get; set; }
        public bool Enviarresumentotal { get; set; }
        public bool Enviarvendidoxarticulo { get; set; }
        public bool Enviarconteoingresado { get; set; }
        public bool Enviarretiros { get; set; }
        public bool Enviarretirosbov { get; set; }
        public bool Enviarentradasvssalidas { get; set; }
        public bool Enviarentradasvssalidasdif { get; set; }
        public bool Enviarimpuestos { get; set; }
        public bool Enviarvendidoporcla2 { get; set; }
        public bool Enviarpagoproveedores { get; set; }
        public bool Enviarvales { get; set; }
        public bool Enviarmatrizinventario { get; set; }
        public bool Enviarmatrizventas { get; set; }
        public bool Enviarinventario { get; set; }
        public bool EnviarUtilidad { get; set; }
        public bool EnviarVentasPorHora { get; set; }
        public bool EnviarVentasm1 { get; set; }
        public bool EnviarVentasm2 { get; set; }
        public bool EnviarImpFacGlobal { get; set; }
        public bool EnviarEntradasMenosSalidas { get; set; }
        public bool EnviarCla1 { get; set; }
        public bool EnviarImpCla1 { get; set; }
        public bool EnviarImpCla2 { get; set; }
        public bool EnviarMarcas { get; set; }
        public bool EnviarClientes { get; set; }
        public bool EnviarVendedores { get; set; }
        public bool EnviarCajeros { get; set; }
        public bool EnviarComisiones { get; set; }

        /// <summary>
        /// Runs the SELECT text against the local database. Both read methods use it, and each
        /// instance creates its own.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by the id constructor, to decide whether the loaded table can be read.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Leaves every property at its default (0 or false). Use this one when only the
        /// SQL-building methods are needed, since they ignore the properties.
        /// </summary>
        public claseAmbCorXLocal()
        {
        }

        // Load from a sucursal id
        public claseAmbCorXLocal(int idsucursal)
        {
            // SELECT * returns every column, and the lines below pick them out by name. If a table
            // column is renamed or dropped, the DataRow indexer throws ArgumentException for that
            // name.
            DataTable dtb = LeerAmbienteDeSucursal(idsucursal);
            // When this check fails, the constructor returns with all properties still at their
            // defaults. Callers therefore cannot tell a missing branch from one whose flags are
            // all off.
            if (!ClassAb.DatatableWhithRows(dtb))
                return;

            // Only row 0 is read. If the table holds several rows for the same branch, the others
            // are ignored, so the first one the query returns wins.
            IdSucursal = Convert.ToInt32(dtb.Rows[0]["amb_idsucursal"]);
            IdFormaPagoArqueo = Convert.ToInt32(dtb.Rows[0]["amb_idformapagoarqueo"]);
            // Convert.ToBoolean turns a numeric column value into true for any nonzero value and
            // false for 0, so a stored 1 gives true. A string value must read "True" or "False". A
            // DBNull cell throws InvalidCastException, which aborts the constructor partway, with
            // earlier properties already set.
            SumarFondoAVenta = Convert.ToBoolean(dtb.Rows[0]["amb_sumarfondoaventa"]);
            Imprimircortex = Convert.ToBoolean(dtb.Rows[0]["amb_imprimircortex"]);
            Imprimirhora = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirhora"]);
            Imprimirm1m2separadas = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirm1m2separadas"]);
            Imprimirresumentotal = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirresumentotal"]);
            // The property name says "porarticulo" but the column it reads is
            // amb_imprimirvendidoxarticulo. Keep the column name when editing.
            Imprimirvendidoporarticulo = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirvendidoxarticulo"]);
            // Reads column amb_imprimirconteo, not a column named after the property.
            Imprimirconteoingresado = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirconteo"]);
            Imprimirretiros = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirretiros"]);
            Imprimirretirosbov = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirretirosbov"]);
            Imprimirentradasvssalidas = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirentradasvssalidas"]);
            Imprimirentradasvssalidasdif = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirentradasvssalidasdif"]);
            Imprimirimpuestos = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirimpuestos"]);
            Imprimirvendidoporcla2 = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirvendidoporcla2"]);
            Imprimirpagoproveedores = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirpagoproveedores"]);
            Imprimirvales = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirvales"]);
            Imprimirmatrizinventario = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirmatrizinventario"]);
            Imprimirmatrizventas = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirmatrizventas"]);
            // Reads amb_imprimirinventario. InsertAmbientestr fills that same column from its
            // imprimirexistenciayvendido parameter.
            Imprimirinventario = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirinventario"]);
            ImprimirUtilidad = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirutilidad"]);
            ImprimirVentasPorHora = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirventasporhora"]);
            ImprimirVentasm1 = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirventasm1"]);
            ImprimirVentasm2 = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirventasm2"]);
            ImprimirImpFacGlobal = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirimpfacglobal"]);
            ImprimirEntradasMenosSalidas = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirentradasmenossalidas"]);
            ImprimirCla1 = Convert.ToBoolean(dtb.Rows[0]["amb_imprimircla1"]);
            ImprimirImpCla1 = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirimpcla1"]);
            ImprimirImpCla2 = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirimpcla2"]);
            ImprimirMarcas = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirmarcas"]);
            ImprimirClientes = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirclientes"]);
            ImprimirVendedores = Convert.ToBoolean(dtb.Rows[0]["amb_imprimirvendedores"]);
            ImprimirCajeros = Convert.ToBoolean(dtb.Rows[0]["amb_imprimircajeros"]);
            ImprimirComisiones = Convert.ToBoolean(dtb.Rows[0]["amb_imprimircomisiones"]);
            // From here on, the same conversion is applied to the amb_enviar* columns. Their order
            // matches the column list in InsertAmbientestr.
            Enviarcortex = Convert.ToBoolean(dtb.Rows[0]["amb_enviarcortex"]);
            Enviarhora = Convert.ToBoolean(dtb.Rows[0]["amb_enviarhora"]);
            Enviarm1m2separadas = Convert.ToBoolean(dtb.Rows[0]["amb_enviarm1m2separadas"]);
            Enviarresumentotal = Convert.ToBoolean(dtb.Rows[0]["amb_enviarresumentotal"]);
            // The property is spelled with "xarticulo", matching the column, unlike its Imprimir
            // counterpart.
            Enviarvendidoxarticulo = Convert.ToBoolean(dtb.Rows[0]["amb_enviarvendidoxarticulo"]);
            // Reads amb_enviarconteo.
            Enviarconteoingresado = Convert.ToBoolean(dtb.Rows[0]["amb_enviarconteo"]);
            Enviarretiros = Convert.ToBoolean(dtb.Rows[0]["amb_enviarretiros"]);
            Enviarretirosbov = Convert.ToBoolean(dtb.Rows[0]["amb_enviarretirosbov"]);
            Enviarentradasvssalidas = Convert.ToBoolean(dtb.Rows[0]["amb_enviarentradasvssalidas"]);
            Enviarentradasvssalidasdif = Convert.ToBoolean(dtb.Rows[0]["amb_enviarentradasvssalidasdif"]);
            Enviarimpuestos = Convert.ToBoolean(dtb.Rows[0]["amb_enviarimpuestos"]);
            Enviarvendidoporcla2 = Convert.ToBoolean(dtb.Rows[0]["amb_enviarvendidoporcla2"]);
            Enviarpagoproveedores = Convert.ToBoolean(dtb.Rows[0]["amb_enviarpagoproveedores"]);
            Enviarvales = Convert.ToBoolean(dtb.Rows[0]["amb_enviarvales"]);
            Enviarmatrizinventario = Convert.ToBoolean(dtb.Rows[0]["amb_enviarmatrizinventario"]);
            Enviarmatrizventas = Convert.ToBoolean(dtb.Rows[0]["amb_enviarmatrizventas"]);
            // Reads amb_enviarinventario, which the insert fills from enviarexistenciayvendido.
            Enviarinventario = Convert.ToBoolean(dtb.Rows[0]["amb_enviarinventario"]);
            EnviarUtilidad = Convert.ToBoolean(dtb.Rows[0]["amb_enviarutilidad"]);
            EnviarVentasPorHora = Convert.ToBoolean(dtb.Rows[0]["amb_enviarventasporhora"]);
            EnviarVentasm1 = Convert.ToBoolean(dtb.Rows[0]["amb_enviarventasm1"]);
            EnviarVentasm2 = Convert.ToBoolean(dtb.Rows[0]["amb_enviarventasm2"]);
            EnviarImpFacGlobal = Convert.ToBoolean(dtb.Rows[0]["amb_enviarimpfacglobal"]);
            EnviarEntradasMenosSalidas = Convert.ToBoolean(dtb.Rows[0]["amb_enviarentradasmenossalidas"]);
            EnviarCla1 = Convert.ToBoolean(dtb.Rows[0]["amb_enviarcla1"]);
            EnviarImpCla1 = Convert.ToBoolean(dtb.Rows[0]["amb_enviarimpcla1"]);
            EnviarImpCla2 = Convert.ToBoolean(dtb.Rows[0]["amb_enviarimpcla2"]);
            EnviarMarcas = Convert.ToBoolean(dtb.Rows[0]["amb_enviarmarcas"]);
            EnviarClientes = Convert.ToBoolean(dtb.Rows[0]["amb_enviarclientes"]);
            EnviarVendedores = Convert.ToBoolean(dtb.Rows[0]["amb_enviarvendedores"]);
            EnviarCajeros = Convert.ToBoolean(dtb.Rows[0]["amb_enviarcajeros"]);
            EnviarComisiones = Convert.ToBoolean(dtb.Rows[0]["amb_enviarcomisiones"]);
        }

        // INSERT
        public string InsertAmbientestr(long consecutivo, int idsucursal, int idformapagoarqueo, int sumarfondoaventa, int imprimircortex, int imprimirhora, int imprimirm1m2separadas, int imprimirresumentotal, int imprimirvendidoxarticulo, int imprimirconteo, int imprimirretiros, int imprimirretirosbov, int imprimirentradasvssalidas, int imprimirentradasvssalidasdif, int imprimirimpuestos, int imprimirvendidoporcla2, int imprimirpagoproveedores, int imprimirvales, int imprimirmatrizinventario, int imprimirmatrizventas, int imprimirexistenciayvendido, int imprimirutilidad, int imprimirventasporhora, int imprimirventasm1, int imprimirventasm2, int imprimirimpfacglobal, int imprimirentradasmenossalidas, int imprimircla1, int imprimirimpcla1, int imprimirimpcla2, int imprimirmarcas, int imprimirclientes, int imprimirvendedores, int imprimircajeros, int imprimircomisiones, int enviarcortex, int enviarhora, int enviarm1m2separadas, int enviarresumentotal, int enviarvendidoxarticulo, int enviarconteo, int enviarretiros, int enviarretirosbov, int enviarentradasvssalidas, int enviarentradasvssalidasdif, int enviarimpuestos, int enviarvendidoporcla2, int enviarpagoproveedores, int enviarvales, int enviarmatrizinventario, int enviarmatrizventas, int enviarexistenciayvendido, int enviarutilidad, int enviarventasporhora, int enviarventasm1, int enviarventasm2, int enviarimpfacglobal, int enviarentradasmenossalidas, int enviarcla1, int enviarimpcla1, int enviarimpcla2, int enviarmarcas, int enviarclientes, int enviarvendedores, int enviarcajeros, int enviarcomisiones)
        {
            // Builds one INSERT statement with 66 columns: consecutivo, branch, payment form, fund
            // flag, 31 print flags and 31 send flags. The flags are ints, so the caller chooses
            // the stored numbers, for example 1 for on and 0 for off. Because the constructor
            // reads them back through Convert.ToBoolean, any nonzero value later loads as true.
            StringBuilder strb = new StringBuilder();
            // Insert
            strb.AppendLine("INSERT zzambientecortesx (");
            // The column names are matched to the VALUES list by position only. Inserting,
            // removing or reordering a line here without making the same change below shifts every
            // later value into the wrong column.
            strb.AppendLine("amb_consecutivo, ");
            strb.AppendLine("amb_idsucursal, ");
            strb.AppendLine("amb_idformapagoarqueo, ");
            strb.AppendLine("amb_sumarfondoaventa, ");
            strb.AppendLine("amb_imprimircortex, ");
            strb.AppendLine("amb_imprimirhora, ");
            strb.AppendLine("amb_imprimirm1m2separadas, ");
            strb.AppendLine("amb_imprimirresumentotal, ");
            strb.AppendLine("amb_imprimirvendidoxarticulo, ");
            strb.AppendLine("amb_imprimirconteo, ");
            strb.AppendLine("amb_imprimirretiros, ");
            strb.AppendLine("amb_imprimirretirosbov, ");
            strb.AppendLine("amb_imprimirentradasvssalidas, ");
            strb.AppendLine("amb_imprimirentradasvssalidasdif, ");
            strb.AppendLine("amb_imprimirimpuestos, ");
            strb.AppendLine("amb_imprimirvendidoporcla2, ");
            strb.AppendLine("amb_imprimirpagoproveedores, ");
            strb.AppendLine("amb_imprimirvales, ");
            strb.AppendLine("amb_imprimirmatrizinventario, ");
            strb.AppendLine("amb_imprimirmatrizventas, ");
            // Column 21 in this list. It receives the 21st value, imprimirexistenciayvendido,
            // below.
            strb.AppendLine("amb_imprimirinventario, ");
            strb.AppendLine("amb_imprimirutilidad, ");
            strb.AppendLine("amb_imprimirventasporhora, ");
            strb.AppendLine("amb_imprimirventasm1, ");
            strb.AppendLine("amb_imprimirventasm2, ");
            strb.AppendLine("amb_imprimirimpfacglobal, ");
            strb.AppendLine("amb_imprimirentradasmenossalidas, ");
            strb.AppendLine("amb_imprimircla1, ");
            strb.AppendLine("amb_imprimirimpcla1, ");
            strb.AppendLine("amb_imprimirimpcla2, ");
            strb.AppendLine("amb_imprimirmarcas, ");
            strb.AppendLine("amb_imprimirclientes, ");
            strb.AppendLine("amb_imprimirvendedores, ");
            strb.AppendLine("amb_imprimircajeros, ");
            strb.AppendLine("amb_imprimircomisiones, ");
            strb.AppendLine("amb_enviarcortex, ");
            strb.AppendLine("amb_enviarhora, ");
            strb.AppendLine("amb_enviarm1m2separadas, ");
            strb.AppendLine("amb_enviarresumentotal, ");
            strb.AppendLine("amb_enviarvendidoxarticulo, ");
            strb.AppendLine("amb_enviarconteo, ");
            strb.AppendLine("amb_enviarretiros, ");
            strb.AppendLine("amb_enviarretirosbov, ");
            strb.AppendLine("amb_enviarentradasvssalidas, ");
            strb.AppendLine("amb_enviarentradasvssalidasdif, ");
            strb.AppendLine("amb_enviarimpuestos, ");
            strb.AppendLine("amb_enviarvendidoporcla2, ");
            strb.AppendLine("amb_enviarpagoproveedores, ");
            strb.AppendLine("amb_enviarvales, ");
            strb.AppendLine("amb_enviarmatrizinventario, ");
            strb.AppendLine("amb_enviarmatrizventas, ");
            strb.AppendLine("amb_enviarinventario, ");
            strb.AppendLine("amb_enviarutilidad, ");
            strb.AppendLine("amb_enviarventasporhora, ");
            strb.AppendLine("amb_enviarventasm1, ");
            strb.AppendLine("amb_enviarventasm2, ");
            strb.AppendLine("amb_enviarimpfacglobal, ");
            strb.AppendLine("amb_enviarentradasmenossalidas, ");
            strb.AppendLine("amb_enviarcla1, ");
            strb.AppendLine("amb_enviarimpcla1, ");
            strb.AppendLine("amb_enviarimpcla2, ");
            strb.AppendLine("amb_enviarmarcas, ");
            strb.AppendLine("amb_enviarclientes, ");
            strb.AppendLine("amb_enviarvendedores, ");
            strb.AppendLine("amb_enviarcajeros, ");
            // Last column, with no trailing comma. If you append a column after it, this line
            // needs a comma added.
            strb.AppendLine("amb_enviarcomisiones");
            // AppendLine ends each fragment with Environment.NewLine. The statement is therefore
            // multi-line text, which is valid SQL whitespace.
            strb.AppendLine(") VALUES (");
            // Each value is formatted straight into the text as a bare integer followed by a
            // comma. For example, consecutivo 5, branch 2, payment form 1 and fund flag 1 produce
            // the lines "5,", "2,", "1," and "1,".
            strb.AppendFormat("{0},", consecutivo).AppendLine();
            strb.AppendFormat("{0},", idsucursal).AppendLine();
            strb.AppendFormat("{0},", idformapagoarqueo).AppendLine();
            strb.AppendFormat("{0},", sumarfondoaventa).AppendLine();
            strb.AppendFormat("{0},", imprimircortex).AppendLine();
            strb.AppendFormat("{0},", imprimirhora).AppendLine();
            strb.AppendFormat("{0},", imprimirm1m2separadas).AppendLine();
            strb.AppendFormat("{0},", imprimirresumentotal).AppendLine();
            strb.AppendFormat("{0},", imprimirvendidoxarticulo).AppendLine();
            strb.AppendFormat("{0},", imprimirconteo).AppendLine();
            strb.AppendFormat("{0},", imprimirretiros).AppendLine();
            strb.AppendFormat("{0},", imprimirretirosbov).AppendLine();
            strb.AppendFormat("{0},", imprimirentradasvssalidas).AppendLine();
            strb.AppendFormat("{0},", imprimirentradasvssalidasdif).AppendLine();
            strb.AppendFormat("{0},", imprimirimpuestos).AppendLine();
            strb.AppendFormat("{0},", imprimirvendidoporcla2).AppendLine();
            strb.AppendFormat("{0},", imprimirpagoproveedores).AppendLine();
            strb.AppendFormat("{0},", imprimirvales).AppendLine();
            strb.AppendFormat("{0},", imprimirmatrizinventario).AppendLine();
            strb.AppendFormat("{0},", imprimirmatrizventas).AppendLine();
            // 21st value, landing in amb_imprimirinventario as traced by position.
            strb.AppendFormat("{0},", imprimirexistenciayvendido).AppendLine();
            strb.AppendFormat("{0},", imprimirutilidad).AppendLine();
            strb.AppendFormat("{0},", imprimirventasporhora).AppendLine();
            strb.AppendFormat("{0},", imprimirventasm1).AppendLine();
            strb.AppendFormat("{0},", imprimirventasm2).AppendLine();
            strb.AppendFormat("{0},", imprimirimpfacglobal).AppendLine();
            strb.AppendFormat("{0},", imprimirentradasmenossalidas).AppendLine();
            strb.AppendFormat("{0},", imprimircla1).AppendLine();
            strb.AppendFormat("{0},", imprimirimpcla1).AppendLine();
            strb.AppendFormat("{0},", imprimirimpcla2).AppendLine();
            strb.AppendFormat("{0},", imprimirmarcas).AppendLine();
            strb.AppendFormat("{0},", imprimirclientes).AppendLine();
            strb.AppendFormat("{0},", imprimirvendedores).AppendLine();
            strb.AppendFormat("{0},", imprimircajeros).AppendLine();
            strb.AppendFormat("{0},", imprimircomisiones).AppendLine();
            strb.AppendFormat("{0},", enviarcortex).AppendLine();
            strb.AppendFormat("{0},", enviarhora).AppendLine();
            strb.AppendFormat("{0},", enviarm1m2separadas).AppendLine();
            strb.AppendFormat("{0},", enviarresumentotal).AppendLine();
            strb.AppendFormat("{0},", enviarvendidoxarticulo).AppendLine();
            strb.AppendFormat("{0},", enviarconteo).AppendLine();
            strb.AppendFormat("{0},", enviarretiros).AppendLine();
            strb.AppendFormat("{0},", enviarretirosbov).AppendLine();
            strb.AppendFormat("{0},", enviarentradasvssalidas).AppendLine();
            strb.AppendFormat("{0},", enviarentradasvssalidasdif).AppendLine();
            strb.AppendFormat("{0},", enviarimpuestos).AppendLine();
            strb.AppendFormat("{0},", enviarvendidoporcla2).AppendLine();
            strb.AppendFormat("{0},", enviarpagoproveedores).AppendLine();
            strb.AppendFormat("{0},", enviarvales).AppendLine();
            strb.AppendFormat("{0},", enviarmatrizinventario).AppendLine();
            strb.AppendFormat("{0},", enviarmatrizventas).AppendLine();
            // 52nd value. It lands in amb_enviarinventario, which is 52nd in the column list.
            strb.AppendFormat("{0},", enviarexistenciayvendido).AppendLine();
            strb.AppendFormat("{0},", enviarutilidad).AppendLine();
            strb.AppendFormat("{0},", enviarventasporhora).AppendLine();
            strb.AppendFormat("{0},", enviarventasm1).AppendLine();
            strb.AppendFormat("{0},", enviarventasm2).AppendLine();
            strb.AppendFormat("{0},", enviarimpfacglobal).AppendLine();
            strb.AppendFormat("{0},", enviarentradasmenossalidas).AppendLine();
            strb.AppendFormat("{0},", enviarcla1).AppendLine();
            strb.AppendFormat("{0},", enviarimpcla1).AppendLine();
            strb.AppendFormat("{0},", enviarimpcla2).AppendLine();
            strb.AppendFormat("{0},", enviarmarcas).AppendLine();
            strb.AppendFormat("{0},", enviarclientes).AppendLine();
            strb.AppendFormat("{0},", enviarvendedores).AppendLine();
            strb.AppendFormat("{0},", enviarcajeros).AppendLine();
            // The format has no comma here, matching the last column. A trailing comma would leave
            // an empty value slot and break the statement.
            strb.AppendFormat("{0}", enviarcomisiones).AppendLine();
            strb.AppendLine(");");

            // Only the text is returned. Running it, and any transaction around it, is up to the
            // caller.
            return strb.ToString();
        }

        // DELETE
        public string DeleteAmbientestr(int idsucursal)
        {
            // Returns SQL that removes every row for the branch, not just one. Running it before
            // the insert text keeps a single row per branch, which suits the constructor reading
            // only row 0.
            StringBuilder strb = new StringBuilder();
            // Delete
            strb.AppendLine("DELETE FROM zzambientecortesx ");
            // For idsucursal 3 this adds "WHERE amb_idsucursal = 3;". Without this filter the
            // statement would empty the whole table.
            strb.AppendFormat("WHERE amb_idsucursal = {0};", idsucursal).AppendLine();

            return strb.ToString();
        }

        // SELECT
        public DataTable LeerAmbienteDeSucursal(int idsucursal)
        {
            // Builds the query the id constructor depends on. It returns whatever DataTable ClassC
            // produces, and the constructor checks it before use.
            StringBuilder strb = new StringBuilder();
            // Select
            strb.AppendLine("SELECT * ");
            strb.AppendLine("FROM zzambientecortesx ");
            // Filters on the branch column only, so every settings row stored for that branch
            // comes back.
            strb.AppendFormat("WHERE amb_idsucursal = {0};", idsucursal).AppendLine();

            // The column names in the result are the ones the constructor indexes by string.
            return ClassC.LeerTablaLocal(strb.ToString());
        }

        /// <summary>
        /// Returns the largest amb_consecutivo across the whole table as a string. Callers must
        /// parse it if they need a number.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            StringBuilder strb = new StringBuilder();
            // Select
            strb.AppendLine("SELECT ");
            // MAX is not filtered by branch, so rows from all branches count. The alias keeps the
            // result column named amb_consecutivo. On an empty table MAX yields SQL NULL.
            strb.AppendLine("MAX(amb_consecutivo) AS amb_consecutivo ");
            strb.AppendLine("FROM zzambientecortesx;");

            // The second argument, true, is passed unchanged to LeerStringLocal. What comes back
            // for a NULL maximum is decided there.
            return ClassC.LeerStringLocal(strb.ToString(), true);
        }
    }
}
