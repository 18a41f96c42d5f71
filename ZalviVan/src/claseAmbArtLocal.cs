/*
 * Holds one branch's article settings from the local table zzambientearticulos and builds the SQL
 * that replaces them. The int constructor queries the branch's rows through LeerAmbienteDeSucursal
 * and copies the first row's columns into the properties; the parameterless constructor does no
 * query at all. InsertAmbiente and DeleteAmbiente do not touch the database: each returns one SQL
 * statement ending in a newline, so callers can join several into a script and run it themselves.
 * LeerUltimaImportacion reads the highest amb_consecutivo stored in the table.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseAmbArtLocal
    {
        /// <summary>
        /// Does the reads for LeerAmbienteDeSucursal and LeerUltimaImportacion. Field initializers
        /// run before either constructor body, so it is ready by the time the int constructor
        /// queries.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used here only to check that the settings query returned rows.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        public int IdSucursal { get; set; }
        public bool InventarioFaltante { get; set; }
        public bool InventarioBinario { get; set; }
        public bool InventarioComprasNoFacturadas { get; set; }
        public bool RespetarMargenAlCambiarCosto { get; set; }
        public int TipoBusqueda { get; set; }
        public int RenglonesDefault { get; set; }
        /// <summary>
        /// Holds the raw column value as text, next to the parsed RenglonesDefault. It is only
        /// filled when a row was read, so it keeps its empty default otherwise.
        /// </summary>
        public string RenglonesDefaultStr { get; set; } = string.Empty;
        public int TipoPrecio { get; set; }
        public bool OcultarPaquetes { get; set; }
        public bool BuscarEnTiempoReal { get; set; }
        public bool AbrirVentanaEnPv { get; set; }
        public bool MostrarExistenciaAutomatico { get; set; }
        public bool MostrarInformacionPie { get; set; }
        public bool VenderArticulosEnM2 { get; set; }
        public decimal CantidadMinimaPorRenglon { get; set; }
        public string CantidadMinimaPorRenglonStr { get; set; } = string.Empty;
        public bool TraspasoSalidaContenido1 { get; set; }
        public bool InventarioContenido1 { get; set; }
        public bool Mostrarcodigos { get; set; }
        public bool MostrarTouch { get; set; }
        public bool MostrarImagenes { get; set; }
        public bool MostrarRetenciones { get; set; }
        public bool MostrarCartaporte { get; set; }
        public bool MostrarAdendas { get; set; }
        public bool MostrarComisiones { get; set; }
        public bool MostrarFactores { get; set; }
        public bool MostrarDiversos { get; set; }
        public int IntervaloVerificadorDePrecios { get; set; }
        public string IntervaloVerificadorDePreciosStr { get; set; } = string.Empty;
        public bool TallasUsarClave { get; set; }
        /// <summary>
        /// Reads the same column as TallasUsarClave. Convert.ToBoolean turns any nonzero number
        /// into true, so a stored 2 gives true here and 2 in this property.
        /// </summary>
        public int TallasUsarClaveInt { get; set; }
        public int IdArticuloComun { get; set; }
        public bool MostrarInfoLateral { get; set; }
        public string InfoLateral { get; set; } = string.Empty;
        /// <summary>
        /// Every property keeps its default: false, zero or an empty string.
        /// </summary>
        public claseAmbArtLocal() { }
        public claseAmbArtLocal(int idsucursal)
        {
            DataTable TablaAmbiente = this.LeerAmbienteDeSucursal(idsucursal);
            // When ClassAb.DatatableWhithRows reports false, the constructor returns early and all
            // properties keep their defaults. IdSucursal then stays 0 instead of the requested
            // branch.
            if (!ClassAb.DatatableWhithRows(TablaAmbiente)) return;
            // Only row 0 is read, so any further rows for the same branch are ignored. A DBNull in
            // a column read with Convert.ToInt32, ToBoolean or ToDecimal throws
            // InvalidCastException, and the properties after that one stay unset.
            IdSucursal = Convert.ToInt32(TablaAmbiente.Rows[0]["amb_idsucursal"]);
            InventarioFaltante = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_inventariofaltante"]);
            InventarioBinario = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_inventariobinario"]);
            InventarioComprasNoFacturadas = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_inventariocomprasnofacturadas"]);
            RespetarMargenAlCambiarCosto = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_costomasivaigualprecio"]);
            TipoBusqueda = Convert.ToInt32(TablaAmbiente.Rows[0]["amb_tipobusqueda"]);
            RenglonesDefault = Convert.ToInt32(TablaAmbiente.Rows[0]["amb_renglonesdefault"]);
            RenglonesDefaultStr = TablaAmbiente.Rows[0]["amb_renglonesdefault"].ToString();
            TipoPrecio = Convert.ToInt32(TablaAmbiente.Rows[0]["amb_tipoprecio"]);
            OcultarPaquetes = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_ocultarpaquetes"]);
            BuscarEnTiempoReal = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_buscarentiemporeal"]);
            AbrirVentanaEnPv = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_abrirventanaenpv"]);
            MostrarExistenciaAutomatico = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrarexistenciaautomatico"]);
            MostrarInformacionPie = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrarinfoenpie"]);
            VenderArticulosEnM2 = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_venderarticulosenm2"]);
            CantidadMinimaPorRenglon = Convert.ToDecimal(TablaAmbiente.Rows[0]["amb_cantidadminimaporrenglon"]);
            // The text comes from the value's own ToString, which follows the current culture. So
            // 1.5 can appear as "1,5" here while CantidadMinimaPorRenglon holds 1.5.
            CantidadMinimaPorRenglonStr = TablaAmbiente.Rows[0]["amb_cantidadminimaporrenglon"].ToString();
            TraspasoSalidaContenido1 = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_traspasosalidacontenido1"]);
            InventarioContenido1 = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_inventariocontenido1"]);
            Mostrarcodigos = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrarcodigos"]);
            MostrarTouch = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrartouch"]);
            MostrarImagenes = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrarimagenes"]);
            MostrarRetenciones = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrarretenciones"]);
            MostrarCartaporte = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrarcartaporte"]);
            MostrarAdendas = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostraradendas"]);
            MostrarComisiones = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrarcomisiones"]);
            MostrarFactores = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrarfactores"]);
            MostrarDiversos = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrardiversos"]);
            IntervaloVerificadorDePrecios = Convert.ToInt32(TablaAmbiente.Rows[0]["amb_intervaloverificadorprecios"]);
            IntervaloVerificadorDePreciosStr = TablaAmbiente.Rows[0]["amb_intervaloverificadorprecios"].ToString();
            TallasUsarClave = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_tallasusarclavesencodigos"]);
            TallasUsarClaveInt = Convert.ToInt32(TablaAmbiente.Rows[0]["amb_tallasusarclavesencodigos"]);
            IdArticuloComun = Convert.ToInt32(TablaAmbiente.Rows[0]["amb_idarticulocomun"]);
            MostrarInfoLateral = Convert.ToBoolean(TablaAmbiente.Rows[0]["amb_mostrarinfolateral"]);
            // ToString on a DBNull gives an empty string, so a missing text never throws here,
            // unlike the numeric reads above.
            InfoLateral = TablaAmbiente.Rows[0]["amb_infolateral"].ToString();
        }
        /// <summary>
        /// Every flag is passed as an int and written bare into the SQL. Parameter order matches
        /// the placeholders {0}..{31}, starting with consecutivo.
        /// </summary>
        public string InsertAmbiente(long consecutivo,
            int idsucursal,
            int inventariofaltante,
            int inventariobinario,
            int inventariocomprasnofacturadas,
            int costomasivaigualprecio,
            int tipobusqueda,
            int renglonesdefault,
            int tipoprecio,
            int ocultarpaquetes,
            int buscarentiemporeal,
            int abrirventanaenpv,
            int mostrarexistenciaautomatico,
            int mostrarinformacion,
            int venderarticulosenm2,
            decimal cantidadminimaporrenglon,
            int traspasosalidacontenido1,
            int inventariocontenido1,
            int mostrarcodigos,
            int mostrartouch,
            int mostrarimagenes,
            int mostrarretenciones,
            int mostrarcartaporte,
            int mostraradendas,
            int mostrarcomisiones,
            int mostrarfactores,
            int mostrardiversos,
            int intervaloverificadorprecios,
            int tallasusarclavesencodigos,
            int idarticulocomun,
            int mostrarinfolateral,
            string infolateral)
        {
            // The column list, the placeholders and the argument list below must line up position
            // by position. Adding or removing a column means changing all three, or values land in
            // the wrong columns. Only {31} is wrapped in quotes; the other values are inserted as
            // unquoted numbers.
            string Cadena = "INSERT zzambientearticulos (" +
                "amb_consecutivo, " +
                "amb_idsucursal, " +
                "amb_inventariofaltante, " +
                "amb_inventariobinario, " +
                "amb_inventariocomprasnofacturadas, " +
                "amb_costomasivaigualprecio, " +
                "amb_tipobusqueda, " +
                "amb_renglonesdefault, " +
                "amb_tipoprecio, " +
                "amb_ocultarpaquetes, " +
                "amb_buscarentiemporeal, " +
                "amb_abrirventanaenpv, " +
                "amb_mostrarexistenciaautomatico, " +
                "amb_mostrarinfoenpie, " +
                "amb_venderarticulosenm2, " +
                "amb_cantidadminimaporrenglon, " +
                "amb_traspasosalidacontenido1, " +
                "amb_inventariocontenido1, " +
                "amb_mostrarcodigos, " +
                "amb_mostrartouch, " +
                "amb_mostrarimagenes, " +
                "amb_mostrarretenciones, " +
                "amb_mostrarcartaporte, " +
                "amb_mostraradendas, " +
                "amb_mostrarcomisiones, " +
                "amb_mostrarfactores, " +
                "amb_mostrardiversos, " +
                "amb_intervaloverificadorprecios, " +
                "amb_tallasusarclavesencodigos, " +
                "amb_idarticulocomun, " +
                "amb_mostrarinfolateral, " +
                "amb_infolateral" +
                ") VALUES (" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "{4}," +
                "{5}," +
                "{6}," +
                "{7}," +
                "{8}," +
                "{9}," +
                "{10}," +
                "{11}," +
                "{12}," +
                "{13}," +
                "{14}," +
                "{15}," +
                "{16}," +
                "{17}," +
                "{18}," +
                "{19}," +
                "{20}," +
                "{21}," +
                "{22}," +
                "{23}," +
                "{24}," +
                "{25}," +
                "{26}," +
                "{27}," +
                "{28}," +
                "{29}," +
                "{30}," +
                "'{31}'" +
                ");" + Environment.NewLine;
            // InvariantCulture makes the decimal always use a dot, so 1.5 is written as 1.5 and
            // not 1,5. The free text first has backslashes doubled and then single quotes doubled,
            // for example O'Ne\x becomes O''Ne\\x inside the quotes. A null infolateral stays
            // null, and string.Format writes null as empty text, giving ''.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, Cadena,
                consecutivo,
                idsucursal,
                inventariofaltante,
                inventariobinario,
                inventariocomprasnofacturadas,
                costomasivaigualprecio,
                tipobusqueda,
                renglonesdefault,
                tipoprecio,
                ocultarpaquetes,
                buscarentiemporeal,
                abrirventanaenpv,
                mostrarexistenciaautomatico,
                mostrarinformacion,
                venderarticulosenm2,
                cantidadminimaporrenglon,
                traspasosalidacontenido1,
                inventariocontenido1,
                mostrarcodigos,
                mostrartouch,
                mostrarimagenes,
                mostrarretenciones,
                mostrarcartaporte,
                mostraradendas,
                mostrarcomisiones,
                mostrarfactores,
                mostrardiversos,
                intervaloverificadorprecios,
                tallasusarclavesencodigos,
                idarticulocomun,
                mostrarinfolateral,
                infolateral?.Replace("\\", "\\\\").Replace("'", "''"));
        }
        /// <summary>
        /// Returns a statement that removes every settings row of the branch. It is meant to be run
        /// before the matching InsertAmbiente text so that only one row is left per branch.
        /// </summary>
        public string DeleteAmbiente(int idsucursal)
        {
            string Cadena = "DELETE FROM zzambientearticulos " +
                "WHERE amb_idsucursal = {0};" + Environment.NewLine;
            return string.Format(Cadena, idsucursal);
        }
        /// <summary>
        /// The branch id is an int joined straight into the query text. The result is whatever
        /// ClassC.LeerTablaLocal returns for that query, and the int constructor then checks it for
        /// rows.
        /// </summary>
        public DataTable LeerAmbienteDeSucursal(int IdSucursal)
        {
            string Cadena = "SELECT * ";
            Cadena += "FROM zzambientearticulos ";
            Cadena += "WHERE amb_idsucursal = " + IdSucursal.ToString();
            return ClassC.LeerTablaLocal(Cadena);
        }
        /// <summary>
        /// MAX is taken over the whole table, not per branch, so the result is the highest
        /// consecutive number written by any InsertAmbiente call. The value comes back as a string
        /// from ClassC.LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string Cadena = "SELECT ";
            Cadena += "MAX(amb_consecutivo) AS amb_consecutivo ";
            Cadena += "FROM zzambientearticulos ";
            return ClassC.LeerStringLocal(Cadena, true);
        }
    }
}
