/*
 * Builds SQL text for the fixed-discount tables escalasdescuentofija and
 * escalasdescuentofijadetalle, and routes cloud reads to one of two backends. Write methods only
 * format strings ending in a newline, which are meant to be joined into one script. Their id and
 * consecutivo arguments are pasted unquoted, so a variable set by SiguienteIdEscala or
 * SiguienteConsecutivo can stand in their place. Every read or counter method checks
 * claseTemporal.NubeAmazon at call time. When it is true the call goes to
 * claseEscalasDescuentoFijaNubeMy, otherwise to the ODBC claseEscalasDescuentoFijaNube. Text
 * values are escaped with MySqlHelper.EscapeString before being quoted.
 */
using System;
using System.Data;
using System.Data.Odbc;

namespace ZalviVan
{
    /// <summary>
    /// Clase misc | Escala de descuento fija | Nube
    /// </summary>
    public class claseEscalasDescuentoFija
    {
        /// <summary>
        /// ODBC backend, used when claseTemporal.NubeAmazon is false.
        /// </summary>
        claseEscalasDescuentoFijaNube ClassEsc = new claseEscalasDescuentoFijaNube();
        /// <summary>
        /// MySQL backend, used when claseTemporal.NubeAmazon is true. Both backends are created
        /// with the instance and kept for its lifetime.
        /// </summary>
        claseEscalasDescuentoFijaNubeMy ClassEscMy = new claseEscalasDescuentoFijaNubeMy();

        public claseEscalasDescuentoFija() { }

        #region CONTROLESCALADESCUENTOFIJA
        /// <summary>
        /// Metodo para insertar escala de descuento fija 'Control' en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="consecutivo">Consecutivo de la escala de descuento</param>
        /// <param name="nombre">Nombre de la escala de descuento</param>
        /// <param name="statuss">Status de la escala de descuento</param>
        public string InsertEscala(string idescala, string consecutivo, string nombre, int statuss)
        {
            // Example: InsertEscala("@id", "@con", "A", 1) yields "INSERT escalasdescuentofija
            // (...) VALUES ( @id, @con, 'A', 1 ); ". The SET lines for @id and @con must therefore
            // come earlier in the same script. Only nombre is quoted, and a null name is written
            // as ''.
            return string.Format("INSERT escalasdescuentofija " +
                "(edf_id, " +
                "edf_consecutivo, " +
                "edf_nombre, " +
                "edf_status) " +
                "VALUES " +
                "( " +
                    "{0}, " +
                    "{1}, " +
                    "'{2}', " +
                    "{3} " +
                "); " + Environment.NewLine,
                idescala, consecutivo, MySql.Data.MySqlClient.MySqlHelper.EscapeString(nombre ?? string.Empty), statuss);
        }

        /// <summary>
        /// Metodo para actualizar escala de descuento fija 'Control' en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="consecutivo">Consecutivo de la escala de descuento</param>
        /// <param name="nombre">Nombre de la escala de descuento</param>
        public string UpdateEscala(int idescala, string consecutivo, string nombre)
        {            
            // Rewrites name and consecutivo together. The new consecutivo is what lets
            // LeerModoProtegidoEscala return the changed row to readers behind it.
            return string.Format("UPDATE escalasdescuentofija SET " +
                "edf_consecutivo = {0}, " +
                "edf_nombre = '{1}' " +
                "WHERE edf_id = {2};" + Environment.NewLine,
                consecutivo, MySql.Data.MySqlClient.MySqlHelper.EscapeString(nombre ?? string.Empty), idescala);
        }

        /// <summary>
        /// Metodo para actualizar escala de descuento fija 'Control' en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="consecutivo">Consecutivo de la escala de descuento</param>
        public string UpdateEscala(int idescala, string consecutivo)
        {
            // Only restamps edf_consecutivo and leaves the name as it is, so readers of
            // LeerModoProtegidoEscala receive the row again.
            return string.Format("UPDATE escalasdescuentofija SET " +
                "edf_consecutivo = {0} " +
                "WHERE edf_id = {1};" + Environment.NewLine,
                consecutivo, idescala);
        }

        /// <summary>
        /// Metodo para eliminar/desactivar escala de descuento fija 'Control' en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="consecutivo">Consecutivo de la escala de descuento</param>
        public string DeleteEscala(int idescala, string consecutivo)
        {
            // Soft delete: the row stays with edf_status = 0 and a new consecutivo, so
            // LeerModoProtegidoEscala readers receive the deactivation. ExisteEscala stops
            // matching the row because it filters on status 1.
            return string.Format("UPDATE escalasdescuentofija SET " +
                "edf_consecutivo = {0}, " +
                "edf_status = 0 " +
                "WHERE edf_id = {1};" + Environment.NewLine,
                consecutivo, idescala);
        }

        /// <summary>
        /// Metodo que regresa el sig id de escaladescuentofija
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        public string SiguienteIdEscala(string idescala)
        {
            // The empty default is always replaced, since both branches assign. Both backends
            // build the same SET text, so the flag does not change the result here.
            string respuesta = string.Empty;

            // The flag is read on every call, so changing claseTemporal.NubeAmazon takes effect on
            // the next call without rebuilding this object.
            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscMy.SiguienteIdEscala(idescala);
            }
            else
            {
                respuesta = ClassEsc.SiguienteIdEscala(idescala);
            }

            return respuesta;
        }

        /// <summary>
        /// Metodo que regresa el sig consecutivo de escaladescuentofija
        /// </summary>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Both backends return identical text. On an empty table MAX + 1 sets the variable to
            // NULL.
            string respuesta = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscMy.SiguienteConsecutivo(consecutivo);
            }
            else
            {
                respuesta = ClassEsc.SiguienteConsecutivo(consecutivo);
            }

            return respuesta;
        }

        /// <summary>
        /// Metodo que devuelve si existe o no existe una escala de descuento fija por
        /// escala de descuento
        /// </summary>
        /// <param name="nombreescala">Nombre de escala de descuento</param>
        /// <returns>true = existe</returns>
        public bool ExisteEscala(string nombreescala)
        {
            // In either backend, only active rows whose name matches exactly count as existing.
            bool respuesta = false;

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscMy.ExisteEscala(nombreescala);
            }
            else
            {
                respuesta = ClassEsc.ExisteEscala(nombreescala);
            }

            return respuesta;
        }

        /// <summary>
        /// Metodo para verificar si hay actualizaciones en el server o no
        /// </summary>
        /// <param name="consecutivo">Consecutivo del verificador nube</param>
        public DataTable LeerModoProtegidoEscala(string consecutivo)
        {
            // The new DataTable is replaced in both branches; the caller gets whatever the chosen
            // backend returns.
            DataTable respuesta = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscMy.LeerModoProtegidoEscala(consecutivo);
            }
            else
            {
                respuesta = ClassEsc.LeerModoProtegidoEscala(consecutivo);
            }

            return respuesta;
        }
        #endregion

        #region CONTROLESCALADESCUENTOFIJADETALLE
        /// <summary>
        /// Metodo para insertar detalle de escala de descuento fija 'Control' en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="idsucursal">ID sucursal -> asortedconfig</param>
        /// <param name="idarticulo">ID artiulo -> articulo</param>
        /// <param name="tipo">Tipo % o $</param>
        /// <param name="cantidad">Cantidad del tipo</param>
        public string InsertEscalaDet(int idescala, int idsucursal, int idarticulo, string tipo, string cantidad)
        {
            // tipo and cantidad are both written as quoted, escaped strings, e.g. tipo "%" and
            // cantidad "10" give '%', '10'. The three ids are ints and appear as plain numbers.
            return string.Format("INSERT escalasdescuentofijadetalle " +
                "(edfd_idescala, " +
                "edfd_idsucursal, " +
                "edfd_idarticulo, " +
                "edfd_tipo, " +
                "edfd_cantidad) " +
                "VALUES " +
                "( " +
                    "{0}, " +
                    "{1}, " +
                    "{2}, " +
                    "'{3}', " +
                    "'{4}' " +
                "); " + Environment.NewLine,
                idescala, idsucursal, idarticulo,
                MySql.Data.MySqlClient.MySqlHelper.EscapeString(tipo ?? string.Empty),
                MySql.Data.MySqlClient.MySqlHelper.EscapeString(cantidad ?? string.Empty));
        }

        /// <summary>
        /// Metodo para actualizar detalle de escala de descuento fija 'Control' en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="idsucursal">ID sucursal -> asortedconfig</param>
        /// <param name="idarticulo">ID artiulo -> articulo</param>
        /// <param name="tipo">Tipo % o $</param>
        /// <param name="cantidad">Cantidad del tipo</param>
        public string UpdateEscalaDet(int idescala, int idsucursal, int idarticulo, string tipo, string cantidad)
        {
            // Changes only tipo and cantidad of the row identified by scale, branch and article;
            // those three keys cannot be changed through this method.
            return string.Format("UPDATE escalasdescuentofijadetalle SET " +
                "edfd_tipo = '{0}', " +
                "edfd_cantidad = '{1}' " +
                "WHERE " +
                "edfd_idescala = {2} " +
                "AND edfd_idsucursal = {3} " +
                "AND edfd_idarticulo = {4} " + Environment.NewLine,
                MySql.Data.MySqlClient.MySqlHelper.EscapeString(tipo ?? string.Empty),
                MySql.Data.MySqlClient.MySqlHelper.EscapeString(cantidad ?? string.Empty),
                idescala, idsucursal, idarticulo);
        }

        /// <summary>
        /// Metodo para eliminar/desactivar detalle de escala de descuento fija 'Control' en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="idsucursal">ID sucursal -> asortedconfig</param>
        /// <param name="idarticulo">ID artiulo -> articulo</param>
        public string DeleteEscalaDet(int idescala, int idsucursal, int idarticulo)
        {
            // The detail insert writes no status or consecutivo column, so deletion here is
            // physical, unlike the soft DeleteEscala.
            return string.Format("DELETE FROM escalasdescuentofijadetalle " +
                "WHERE " +
                "edfd_idescala = {0} " +
                "AND edfd_idsucursal = {1} " +
                "AND edfd_idarticulo = {2} " + Environment.NewLine,
                idescala, idsucursal, idarticulo);
        }

        /// <summary>
        /// Metodo para eliminar/desactivar detalle de escala de descuento fija 'Control' en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="idsucursal">ID sucursal -> asortedconfig</param>
        public string DeleteEscalaDet(int idescala, int idsucursal)
        {
            // Removes every article of one scale in one branch.
            return string.Format("DELETE FROM escalasdescuentofijadetalle " +
                "WHERE " +
                "edfd_idescala = {0} " +
                "AND edfd_idsucursal = {1};" + Environment.NewLine,
                idescala, idsucursal);
        }

        /// <summary>
        /// Metodo para eliminar/desactivar detalle de escala de descuento fija 'Control' en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        public string DeleteEscalaDet(int idescala)
        {
            // Removes the scale's detail rows in every branch.
            return string.Format("DELETE FROM escalasdescuentofijadetalle " +
                "WHERE " +
                "edfd_idescala = {0};" + Environment.NewLine,
                idescala);
        }

        /// <summary>
        /// Metodo para leer el detalle de una escala de descuento en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        public DataTable LeerEscalaDetalle(int idescala)
        {
            // Returns all detail columns for the scale in every branch, from the backend chosen by
            // the flag.
            DataTable respuesta = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscMy.LeerEscalaDetalle(idescala);
            }
            else
            {
                respuesta = ClassEsc.LeerEscalaDetalle(idescala);
            }

            return respuesta;
        }

        /// <summary>
        /// Metodo para leer el detalle de una escala de descuento por sucursal en nube
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="idsucursal">ID de la sucursal</param>
        public DataTable LeerEscalaDetalle(int idescala, int idsucursal)
        {
            // Returns the joined view with scale and article names, limited to one branch and
            // sorted by article name.
            DataTable respuesta = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                respuesta = ClassEscMy.LeerEscalaDetalle(idescala, idsucursal);
            }
            else
            {
                respuesta = ClassEsc.LeerEscalaDetalle(idescala, idsucursal);
            }

            return respuesta;
        }
        #endregion
    }
}
