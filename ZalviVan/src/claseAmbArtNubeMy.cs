/*
 * Does the same work as the SQL Server class for ambientearticulos, but against the MySQL cloud
 * database, through the MySQL methods of claseConexion. UpdateAmbiente writes every article
 * setting for one branch in a single parameterized UPDATE. SiguienteConsecutivo gives the next
 * consecutive number as the maximum plus one, either as a value or as MySQL text for a larger
 * script. LeerModoProtegido returns the rows numbered above a known consecutive number, so only
 * newer settings are fetched.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseAmbArtNubeMy
    {
        #region Variables
        /// <summary>
        /// Connection helper used by every method here, through its MySQL-specific members only.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        #endregion

        #region Metodos

        #region Modificar (MySQL)

        /// <summary>
        /// Returns the result of EjecutarComandoNubeMy. All rows of the given branch receive these
        /// values, including amb_consecutivo, which should be a fresh number from
        /// SiguienteConsecutivo if readers that use LeerModoProtegido are to see the change. A
        /// branch without a row is left without one.
        /// </summary>
        public bool UpdateAmbiente(long consecutivo, int idsucursal, int inventariofaltante,
                                   int inventariobinario, int inventariocomprasnofacturadas,
                                   int costomasivaigualprecio, int tipobusqueda, int renglonesdefault,
                                   int tipoprecio, int ocultarpaquetes, int buscarentiemporeal,
                                   int abrirventanaenpv, int mostrarexistenciaautomatico,
                                   int mostrarinformacion, int venderarticulosenm2, decimal cantidadminimaporrenglon,
                                   int traspasosalidacontenido1, int inventariocontenido1, int mostrarcodigos,
                                   int mostrartouch, int mostrarimagenes, int mostrarretenciones, int mostrarcartaporte,
                                   int mostraradendas, int mostrarcomisiones, int mostrarfactores, int mostrardiversos,
                                   int intervaloverificadorprecios, int tallasusarclavesencodigos, int idarticulocomun,
                                   int mostrarinfolateral, string infolateral)
        {
            // The column list and parameter names must stay identical to the SQL Server class, so
            // both clouds hold the same settings layout. The text carries no connection;
            // EjecutarComandoNubeMy receives the command as built.
            MySqlCommand Comm = new MySqlCommand(("UPDATE ambientearticulos SET " +
                                                "amb_consecutivo = @amb_consecutivo, " +
                                                "amb_inventariofaltante = @amb_inventariofaltante, " +
                                                "amb_inventariobinario = @amb_inventariobinario, " +
                                                "amb_inventariocomprasnofacturadas = @amb_inventariocomprasnofacturadas, " +
                                                "amb_costomasivaigualprecio = @amb_costomasivaigualprecio, " +
                                                "amb_tipobusqueda = @amb_tipobusqueda, " +
                                                "amb_renglonesdefault = @amb_renglonesdefault, " +
                                                "amb_tipoprecio = @amb_tipoprecio, " +
                                                "amb_ocultarpaquetes = @amb_ocultarpaquetes, " +
                                                "amb_buscarentiemporeal = @amb_buscarentiemporeal, " +
                                                "amb_abrirventanaenpv = @amb_abrirventanaenpv, " +
                                                "amb_mostrarexistenciaautomatico = @amb_mostrarexistenciaautomatico, " +
                                                "amb_mostrarinfoenpie = @amb_mostrarinfoenpie, " +
                                                "amb_venderarticulosenm2 = @amb_venderarticulosenm2, " +
                                                "amb_cantidadminimaporrenglon = @amb_cantidadminimaporrenglon, " +
                                                "amb_traspasosalidacontenido1 = @amb_traspasosalidacontenido1, " +
                                                "amb_inventariocontenido1 = @amb_inventariocontenido1, " +
                                                "amb_mostrarcodigos = @amb_mostrarcodigos, " +
                                                "amb_mostrartouch = @amb_mostrartouch, " +
                                                "amb_mostrarimagenes = @amb_mostrarimagenes, " +
                                                "amb_mostrarretenciones = @amb_mostrarretenciones, " +
                                                "amb_mostrarcartaporte = @amb_mostrarcartaporte, " +
                                                "amb_mostraradendas = @amb_mostraradendas, " +
                                                "amb_mostrarcomisiones = @amb_mostrarcomisiones, " +
                                                "amb_mostrarfactores = @amb_mostrarfactores, " +
                                                "amb_mostrardiversos = @amb_mostrardiversos, " +
                                                "amb_intervaloverificadorprecios = @amb_intervaloverificadorprecios, " +
                                                "amb_tallasusarclavesencodigos = @amb_tallasusarclavesencodigos, " +
                                                "amb_idarticulocomun = @amb_idarticulocomun, " +
                                                "amb_mostrarinfolateral = @amb_mostrarinfolateral, " +
                                                "amb_infolateral = @amb_infolateral " + 
                                                "WHERE amb_idsucursal = @amb_idsucursal"));
            // MySqlCommand binds these values by their @ names, so their order here need not match
            // the SET list. Each value's database type is inferred from its C# type.
            Comm.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            Comm.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            Comm.Parameters.AddWithValue("@amb_inventariofaltante", inventariofaltante);
            Comm.Parameters.AddWithValue("@amb_inventariobinario", inventariobinario);
            Comm.Parameters.AddWithValue("@amb_inventariocomprasnofacturadas", inventariocomprasnofacturadas);
            Comm.Parameters.AddWithValue("@amb_costomasivaigualprecio", costomasivaigualprecio);
            Comm.Parameters.AddWithValue("@amb_tipobusqueda", tipobusqueda);
            Comm.Parameters.AddWithValue("@amb_renglonesdefault", renglonesdefault);
            Comm.Parameters.AddWithValue("@amb_tipoprecio", tipoprecio);
            Comm.Parameters.AddWithValue("@amb_ocultarpaquetes", ocultarpaquetes);
            Comm.Parameters.AddWithValue("@amb_buscarentiemporeal", buscarentiemporeal);
            Comm.Parameters.AddWithValue("@amb_abrirventanaenpv", abrirventanaenpv);
            Comm.Parameters.AddWithValue("@amb_mostrarexistenciaautomatico", mostrarexistenciaautomatico);
            // The argument mostrarinformacion is stored in amb_mostrarinfoenpie, a column whose
            // name does not match it. Keep that link when editing either end.
            Comm.Parameters.AddWithValue("@amb_mostrarinfoenpie", mostrarinformacion);
            Comm.Parameters.AddWithValue("@amb_venderarticulosenm2", venderarticulosenm2);
            // This is the only decimal among the settings, so fractional amounts stay fractional.
            Comm.Parameters.AddWithValue("@amb_cantidadminimaporrenglon", cantidadminimaporrenglon);
            Comm.Parameters.AddWithValue("@amb_traspasosalidacontenido1", traspasosalidacontenido1);
            Comm.Parameters.AddWithValue("@amb_inventariocontenido1", inventariocontenido1);
            Comm.Parameters.AddWithValue("@amb_mostrarcodigos", mostrarcodigos);
            Comm.Parameters.AddWithValue("@amb_mostrartouch", mostrartouch);
            Comm.Parameters.AddWithValue("@amb_mostrarimagenes", mostrarimagenes);
            Comm.Parameters.AddWithValue("@amb_mostrarretenciones", mostrarretenciones);
            Comm.Parameters.AddWithValue("@amb_mostrarcartaporte", mostrarcartaporte);
            Comm.Parameters.AddWithValue("@amb_mostraradendas", mostraradendas);
            Comm.Parameters.AddWithValue("@amb_mostrarcomisiones", mostrarcomisiones);
            Comm.Parameters.AddWithValue("@amb_mostrarfactores", mostrarfactores);
            Comm.Parameters.AddWithValue("@amb_mostrardiversos", mostrardiversos);
            Comm.Parameters.AddWithValue("@amb_intervaloverificadorprecios", intervaloverificadorprecios);
            Comm.Parameters.AddWithValue("@amb_tallasusarclavesencodigos", tallasusarclavesencodigos);
            Comm.Parameters.AddWithValue("@amb_idarticulocomun", idarticulocomun);
            Comm.Parameters.AddWithValue("@amb_mostrarinfolateral", mostrarinfolateral);
            // infolateral is the only text value; the other settings are numbers.
            Comm.Parameters.AddWithValue("@amb_infolateral", infolateral);
            bool Resp = false;
            Resp = ClassC.EjecutarComandoNubeMy(Comm);
            return Resp;
        }
        #endregion

        #region Consecutivos
        /// <summary>
        /// Takes the current maximum amb_consecutivo over all branches and adds one; for example, 7
        /// gives 8. Nothing is written, so the number is claimed only when UpdateAmbiente stores
        /// it. On an empty table MAX is NULL, and the outcome then rests on LeerLongNubeMy.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string CadenaSQL = "SELECT ";
            CadenaSQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            CadenaSQL += "FROM ambientearticulos ";
            long consecutivo = ClassC.LeerLongNubeMy(CadenaSQL) + 1;
            return consecutivo;
        }

        public string SiguienteConsecutivo(string consecutivo)
        {
            // If the table is empty, MAX returns NULL, which IFNULL turns into 0 so the variable is set to 1.
            string CadenaSQL = "SET " + consecutivo + " = (SELECT IFNULL(MAX(amb_consecutivo), 0) + 1 FROM ambientearticulos); " + System.Environment.NewLine;
            // The trailing semicolon and line break let the caller append more statements
            // directly.
            return CadenaSQL;
        }
        #endregion

        #region Modo Protegido
        /// <summary>
        /// Returns all rows numbered above Consecutivo; for example, "20" gives "WHERE
        /// amb_consecutivo &gt; 20".
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // Null, empty or non-numeric text leaves valor at 0, so every row with a positive
            // consecutive number is returned. Only this parsed long is placed in the SQL.
            long.TryParse(Consecutivo, out valor);
            string Cadenasql = "SELECT * ";
            Cadenasql += "FROM ambientearticulos ";
            Cadenasql += "WHERE amb_consecutivo > " + valor.ToString();
            return ClassC.LeerTablaNubeMy(Cadenasql);
        }
        #endregion

        #endregion
    }
}
