/*
 * Writes, deletes and reads rows of the local zzambientearticulos table of per-branch article
 * settings. Unlike the string builders in the warehouse classes, InsertAmbiente and DeleteAmbiente
 * run at once as parameterized commands through claseConexion and return its success flag. Calling
 * DeleteAmbiente and then InsertAmbiente for the same branch leaves only the new row for that
 * branch. LeerUltimaImportacion reports the highest amb_consecutivo held locally.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbArtLocal
    {
        #region Variables globales

        /// <summary>
        /// One helper per instance. Both commands go through EjecutarComandoLocal, and the read
        /// goes through LeerStringLocal.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        #endregion

        #region Metodos

        /// <summary>
        /// Inserts one row of 28 columns. Each value goes in through a named parameter rather than
        /// text formatting, so no quoting or culture handling is needed. The column list, the
        /// VALUES list and the Add calls follow the same order, so adding a column means changing
        /// all three. AddWithValue infers each SQL type from the value: consecutivo as a 64-bit
        /// integer, cantidadminimaporrenglon as a decimal, and all the others as int.
        /// </summary>
        public bool InsertAmbiente(long consecutivo, int idsucursal, int inventariofaltante, int inventariobinario, int inventariocomprasnofacturadas,
                            int costomasivaigualprecio, int tipobusqueda, int renglonesdefault, int tipoprecio, int ocultarpaquetes,
                            int buscarentiemporeal, int mostrarexistenciaautomatico, int mostrarinformacion, int venderarticulosenm2,
                            decimal cantidadminimaporrenglon, int traspasosalidacontenido1, int inventariocontenido1, int mostrarcodigos,
                            int mostrartouch, int mostrarimagenes, int mostrarretenciones, int mostrarcartaporte, int mostraradendas,
                            int mostrarcomisiones, int mostrarfactores, int mostrardiversos, int intervaloverificadorprecios, int statuss)
        {
            string sql;

            sql = "INSERT zzambientearticulos ";
            sql += "(amb_consecutivo, ";
            sql += "amb_idsucursal, ";
            sql += "amb_inventariofaltante, ";
            sql += "amb_inventariobinario, ";
            sql += "amb_inventariocomprasnofacturadas, ";
            sql += "amb_costomasivaigualprecio, ";
            sql += "amb_tipobusqueda, ";
            sql += "amb_renglonesdefault, ";
            sql += "amb_tipoprecio, ";
            sql += "amb_ocultarpaquetes, ";
            sql += "amb_buscarentiemporeal, ";
            sql += "amb_mostrarexistenciaautomatico, ";
            sql += "amb_mostrarinfoenpie, ";
            sql += "amb_venderarticulosenm2, ";
            sql += "amb_cantidadminimaporrenglon, ";
            sql += "amb_traspasosalidacontenido1, ";
            sql += "amb_inventariocontenido1, ";
            sql += "amb_mostrarcodigos, ";
            sql += "amb_mostrartouch, ";
            sql += "amb_mostrarimagenes, ";
            sql += "amb_mostrarretenciones, ";
            sql += "amb_mostrarcartaporte, ";
            sql += "amb_mostraradendas, ";
            sql += "amb_mostrarcomisiones, ";
            sql += "amb_mostrarfactores, ";
            sql += "amb_mostrardiversos, ";
            sql += "amb_intervaloverificadorprecios, ";
            sql += "amb_status) ";
            sql += "VALUES ";
            sql += "(@amb_consecutivo, ";
            sql += "@amb_idsucursal, ";
            sql += "@amb_inventariofaltante, ";
            sql += "@amb_inventariobinario, ";
            sql += "@amb_inventariocomprasnofacturadas, ";
            sql += "@amb_costomasivaigualprecio, ";
            sql += "@amb_tipobusqueda, ";
            sql += "@amb_renglonesdefault, ";
            sql += "@amb_tipoprecio, ";
            sql += "@amb_ocultarpaquetes, ";
            sql += "@amb_buscarentiemporeal, ";
            sql += "@amb_mostrarexistenciaautomatico, ";
            sql += "@amb_mostrarinfoenpie, ";
            sql += "@amb_venderarticulosenm2, ";
            sql += "@amb_cantidadminimaporrenglon, ";
            sql += "@amb_traspasosalidacontenido1, ";
            sql += "@amb_inventariocontenido1, ";
            sql += "@amb_mostrarcodigos, ";
            sql += "@amb_mostrartouch, ";
            sql += "@amb_mostrarimagenes, ";
            sql += "@amb_mostrarretenciones, ";
            sql += "@amb_mostrarcartaporte, ";
            sql += "@amb_mostraradendas, ";
            sql += "@amb_mostrarcomisiones, ";
            sql += "@amb_mostrarfactores, ";
            sql += "@amb_mostrardiversos, ";
            sql += "@amb_intervaloverificadorprecios, ";
            sql += "@amb_status)";
            SqlCommand cmd = new SqlCommand(sql);

            cmd.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            cmd.Parameters.AddWithValue("@amb_inventariofaltante", inventariofaltante);
            cmd.Parameters.AddWithValue("@amb_inventariobinario", inventariobinario);
            cmd.Parameters.AddWithValue("@amb_inventariocomprasnofacturadas", inventariocomprasnofacturadas);
            cmd.Parameters.AddWithValue("@amb_costomasivaigualprecio", costomasivaigualprecio);
            cmd.Parameters.AddWithValue("@amb_tipobusqueda", tipobusqueda);
            cmd.Parameters.AddWithValue("@amb_renglonesdefault", renglonesdefault);
            cmd.Parameters.AddWithValue("@amb_tipoprecio", tipoprecio);
            cmd.Parameters.AddWithValue("@amb_ocultarpaquetes", ocultarpaquetes);
            cmd.Parameters.AddWithValue("@amb_buscarentiemporeal", buscarentiemporeal);
            cmd.Parameters.AddWithValue("@amb_mostrarexistenciaautomatico", mostrarexistenciaautomatico);
            // The column is amb_mostrarinfoenpie, but its value comes from the method parameter
            // mostrarinformacion. Only the @ name links value and column.
            cmd.Parameters.AddWithValue("@amb_mostrarinfoenpie", mostrarinformacion);
            cmd.Parameters.AddWithValue("@amb_venderarticulosenm2", venderarticulosenm2);
            cmd.Parameters.AddWithValue("@amb_cantidadminimaporrenglon", cantidadminimaporrenglon);
            cmd.Parameters.AddWithValue("@amb_traspasosalidacontenido1", traspasosalidacontenido1);
            cmd.Parameters.AddWithValue("@amb_inventariocontenido1", inventariocontenido1);
            cmd.Parameters.AddWithValue("@amb_mostrarcodigos", mostrarcodigos);
            cmd.Parameters.AddWithValue("@amb_mostrartouch", mostrartouch);
            cmd.Parameters.AddWithValue("@amb_mostrarimagenes", mostrarimagenes);
            cmd.Parameters.AddWithValue("@amb_mostrarretenciones", mostrarretenciones);
            cmd.Parameters.AddWithValue("@amb_mostrarcartaporte", mostrarcartaporte);
            cmd.Parameters.AddWithValue("@amb_mostraradendas", mostraradendas);
            cmd.Parameters.AddWithValue("@amb_mostrarcomisiones", mostrarcomisiones);
            cmd.Parameters.AddWithValue("@amb_mostrarfactores", mostrarfactores);
            cmd.Parameters.AddWithValue("@amb_mostrardiversos", mostrardiversos);
            cmd.Parameters.AddWithValue("@amb_intervaloverificadorprecios", intervaloverificadorprecios);
            cmd.Parameters.AddWithValue("@amb_status", statuss);
            // The statement runs here, and the bool from EjecutarComandoLocal is returned
            // unchanged.
            return ClassC.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Deletes every row for the branch, however many there are. If the branch has no rows, the
        /// command still runs and its result is returned.
        /// </summary>
        public bool DeleteAmbiente(int IdSucursal)
        {
            string sql;

            sql = "DELETE FROM zzambientearticulos ";
            sql += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand cmd = new SqlCommand(sql);

            cmd.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoLocal(cmd);
        }

        #endregion

        #region Metodos Ultimas Importaciones

        /// <summary>
        /// Returns the highest amb_consecutivo as text. An empty table gives a NULL MAX, which
        /// LeerStringLocal handles with its true argument.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string sql;

            sql = "SELECT ";
            sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            sql += "FROM zzambientearticulos ";
            return ClassC.LeerStringLocal(sql, true);
        }

        #endregion

    }
}
