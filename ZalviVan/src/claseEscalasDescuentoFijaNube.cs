/*
 * Answers fixed-discount-scale queries against the cloud through claseConexion.LeerTablaNube. This
 * is the backend claseEscalasDescuentoFija uses when claseTemporal.NubeAmazon is false. Its SQL
 * matches claseEscalasDescuentoFijaNubeMy line for line; only the connection call differs. Two
 * methods return SET statements for a script; the others run a SELECT and return the table or a
 * row check.
 */
using System;
using System.Data;
using System.Data.Odbc;

namespace ZalviVan
{
    /// <summary>
    /// Clase misc | Escala de descuento de precio | Nube ODBC
    /// </summary>
    public class claseEscalasDescuentoFijaNube
    {
        /// <summary>
        /// Connection helper used for every cloud read in this class.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only to turn ExisteEscala's table into a bool.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Constructor publico
        /// </summary>
        public claseEscalasDescuentoFijaNube() { }

        /// <summary>
        /// Metodo para actualizar la siguiente consecutivo para variable de escala de descuento
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        public string SiguienteIdEscala(string idescala)
        {
            // The text in idescala becomes the variable name, e.g. "@id" gives "SET @id = (SELECT
            // MAX(edf_id) + 1 FROM escalasdescuentofija); ". It is evaluated when the script runs,
            // and on an empty table the variable becomes NULL.
            return "SET " + idescala + " = (SELECT MAX(edf_id) + 1 FROM escalasdescuentofija); " + Environment.NewLine;
        }

        /// <summary>
        /// Metodo para actualizar el siguiente consecutivo para la escala de descuento
        /// </summary>
        /// <param name="consecutivo">Consecutivo de la escala de descuento</param>
        public string SiguienteConsecutivo(string consecutivo)
        {
            // Same for edf_consecutivo, e.g. a highest value of 12 sets the variable to 13.
            return "SET " + consecutivo + " = (SELECT MAX(edf_consecutivo) + 1 FROM escalasdescuentofija);" + Environment.NewLine;
        }

        /// <summary>
        /// Metodo que devuelve si existe o no existe una escala de descuento por nombre
        /// </summary>
        /// <param name="nombreescala">Nombre de escala de descuento</param>
        /// <returns>true = existe</returns>
        public bool ExisteEscala(string nombreescala)
        {
            string sql = "SELECT ";
            sql += "edf_nombre ";
            sql += "FROM escalasdescuentofija ";
            sql += "WHERE edf_status = 1 ";
            // Only active rows whose name matches exactly after escaping.
            sql += "AND edf_nombre = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nombreescala ?? string.Empty) + "'";

            DataTable dts = ClassC.LeerTablaNube(sql);

            // The answer is whatever DatatableWhithRows reports for the returned table.
            return ClassAb.DatatableWhithRows(dts);
        }

        /// <summary>
        /// Metodo para verificar si hay actualizaciones en el server o no
        /// </summary>
        /// <param name="consecutivo">Consecutivo del verificador nube</param>
        public DataTable LeerModoProtegidoEscala(string consecutivo)
        {
            string sql = "SELECT * ";

            sql += "FROM escalasdescuentofija ";
            // Rows stamped above the given consecutivo, active and deactivated alike. The value is
            // pasted unquoted, so it must be numeric text.
            sql += "WHERE edf_consecutivo > " + consecutivo;

            return ClassC.LeerTablaNube(sql);
        }

        /// <summary>
        /// Metodo para leer el detalle de una escala de descuento
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        public DataTable LeerEscalaDetalle(int idescala)
        {
            string sql = "SELECT * ";

            sql += "FROM escalasdescuentofijadetalle ";
            // All detail columns for the scale, in every branch.
            sql += "WHERE edfd_idescala = " + idescala;

            return ClassC.LeerTablaNube(sql);
        }

        /// <summary>
        /// Metodo para leer el detalle de una escala de descuento por sucursal
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        /// <param name="idsucursal">ID de la sucursal</param>
        public DataTable LeerEscalaDetalle(int idescala, int idsucursal)
        {
            string sql = "SELECT ";
            sql += "edfd_idescala, ";
            sql += "edfd_idsucursal, ";
            sql += "edfd_idarticulo, ";
            sql += "edfd_tipo, ";
            sql += "edfd_cantidad, ";
            sql += "edf_nombre, ";
            sql += "art_nombre, ";
            sql += "art_codigo, ";
            sql += "art_codigoalterno ";

            sql += "FROM escalasdescuentofijadetalle ";

            sql += "INNER JOIN escalasdescuentofija ";
            sql += "ON edfd_idescala = edf_id ";

            // The cloud join uses articulos, while the local class joins zzarticulos for the same
            // view. The inner join drops detail rows whose article is missing.
            sql += "INNER JOIN articulos ";
            sql += "ON edfd_idarticulo = art_id ";

            sql += "WHERE edf_id = " + idescala;
            sql += " AND edfd_idsucursal = " + idsucursal;
            sql += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaNube(sql);
        }
    }
}
