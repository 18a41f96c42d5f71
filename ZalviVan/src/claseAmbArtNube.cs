/*
 * Writes and reads the article settings kept per branch in the SQL Server table ambientearticulos.
 * Every method builds its SQL and hands it to the shared claseConexion helper, which runs it
 * against the cloud database. UpdateAmbiente overwrites all setting columns for one branch. The
 * two SiguienteConsecutivo overloads derive the next consecutive number as the table's current
 * maximum plus one: one queries it now, the other returns T-SQL that computes it inside a larger
 * batch. LeerModoProtegido returns the rows whose consecutive number is above a given one, so a
 * caller holding the last number it saw can fetch only newer rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseAmbArtNube
    {
        #region Variables
        /// <summary>
        /// Helper that runs every query and command in this class; each instance of this class
        /// creates its own.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        #endregion

        #region Metodos

        #region Modificar (SQL Server)
        /// <summary>
        /// Returns whatever EjecutarComandoNube reports for the update below. The WHERE clause
        /// filters only on the branch, so every row with that amb_idsucursal gets the same values.
        /// amb_consecutivo is overwritten as well, so pass the number from SiguienteConsecutivo if
        /// LeerModoProtegido is later to find this change as newer. An UPDATE that matches no row
        /// inserts nothing.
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
            // No connection is set here; the command is passed whole to EjecutarComandoNube.
            // Values are bound by name, so each @name in this text needs a matching AddWithValue
            // entry below.
            SqlCommand Comm = new SqlCommand(("UPDATE ambientearticulos SET " +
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
            // AddWithValue takes the SQL type from the C# type: the long becomes bigint, the ints
            // int, the decimal decimal and the string nvarchar. Because binding is by name, these
            // calls need not follow the column order in the text.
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
            // The argument mostrarinformacion fills the column amb_mostrarinfoenpie, whose name
            // differs from it. Keep this pairing when renaming either side.
            Comm.Parameters.AddWithValue("@amb_mostrarinfoenpie", mostrarinformacion);
            Comm.Parameters.AddWithValue("@amb_venderarticulosenm2", venderarticulosenm2);
            // This is the only decimal value in the command, so fractional quantities reach the
            // column without being rounded to an int here.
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
            Comm.Parameters.AddWithValue("@amb_infolateral", infolateral);
            bool Resp = false;
            Resp = ClassC.EjecutarComandoNube(Comm);
            return Resp;
        }
        #endregion

        #region Consecutivos
        /// <summary>
        /// Reads the highest amb_consecutivo across all branches and adds one; for example, 41
        /// becomes 42. The number is only computed, not stored, and takes effect once it is passed
        /// to UpdateAmbiente. On an empty table MAX yields NULL, and what comes back then depends
        /// on LeerLongNube.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string CadenaSQL = "SELECT ";
            CadenaSQL += "MAX(amb_consecutivo) AS amb_consecutivo ";
            CadenaSQL += "FROM ambientearticulos ";
            long consecutivo = ClassC.LeerLongNube(CadenaSQL) + 1;
            return consecutivo;
        }

        public string SiguienteConsecutivo(string consecutivo)
        {
            string CadenaSQL = "DECLARE " + consecutivo + " BIGINT; " + System.Environment.NewLine;
            // On an empty table MAX returns NULL, which ISNULL turns into 0 so the variable becomes
            // 1.
            CadenaSQL += "SET " + consecutivo + " = (SELECT ISNULL(MAX(amb_consecutivo), 0) + 1 FROM ambientearticulos); " + System.Environment.NewLine;
            // Each statement ends with a semicolon and a line break, so further statements can be
            // appended straight onto the returned text.
            return CadenaSQL;
        }
        #endregion

        #region Modo Protegido
        /// <summary>
        /// Returns every row whose amb_consecutivo is greater than the number in Consecutivo. With
        /// "15" the query ends in "WHERE amb_consecutivo &gt; 15", so rows numbered 16 and up come
        /// back.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // When the text is null, empty or not a whole number, TryParse leaves valor at 0, so
            // such input reads every row with a positive consecutive number instead of failing.
            // Only the parsed long goes into the SQL, never the raw text.
            long.TryParse(Consecutivo, out valor);
            string Cadenasql = "SELECT * ";
            Cadenasql += "FROM ambientearticulos ";
            Cadenasql += "WHERE amb_consecutivo > " + valor.ToString();
            // The table comes back from LeerTablaNube as is; for the empty or failing cases, this
            // method adds no handling of its own.
            return ClassC.LeerTablaNube(Cadenasql);
        }
        #endregion

        #endregion

    }
}
