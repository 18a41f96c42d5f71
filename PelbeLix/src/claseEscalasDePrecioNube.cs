/*
 * Talks to the cloud store through claseConexion's Nube methods. Reads go through LeerTablaNube
 * with SQL text built by concatenation. The article-scale insert and delete use SqlCommand
 * parameters and EjecutarComandoNube. Table names are the local ones without the zz prefix, and
 * each LeerModoProtegido method returns only rows beyond a given consecutivo.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEscalasDePrecioNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEscalasDePrecioNube()
        { }

        /// <summary>
        /// Consecutivo is appended as raw text, so it must be a non-empty number; "40" gives WHERE
        /// esc_consecutivo &gt; 40.
        /// </summary>
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM escalasdeprecio ";
            cadena += "WHERE esc_consecutivo > " + Consecutivo;

            return ClassConexion.LeerTablaNube(cadena);
        }

        /// <summary>
        /// Performs the same lower-bound read on escalasdepreciocla1, compared on escf_consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoCla1(string Consecutivo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM escalasdepreciocla1 ";
            cadena += "WHERE escf_consecutivo > " + Consecutivo;

            return ClassConexion.LeerTablaNube(cadena);
        }

        /// <summary>
        /// Performs the same lower-bound read on escalasdepreciocla2, compared on escd_consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoCla2(string Consecutivo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM escalasdepreciocla2 ";
            cadena += "WHERE escd_consecutivo > " + Consecutivo;

            return ClassConexion.LeerTablaNube(cadena);
        }

        /// <summary>
        /// Inserts one row straight into the cloud table. All eight values are parameters, with the
        /// margins, offer and commission kept as strings, and the boolean comes from
        /// EjecutarComandoNube.
        /// </summary>
        public bool InsertEscalaArticulo(
            int IdEscala,
            int IdArticulo,
            int IdSucursal,
            string MargenIdeal,
            string MargenTrabajo,
            string Oferta,
            string ComisionVenta,
            int Statuss)
        {
            string cadena = "INSERT escalasdeprecioarticulos ";
            cadena += "(esca_idescala, ";
            cadena += "esca_idarticulo, ";
            cadena += "esca_idsucursal, ";
            cadena += "esca_margenideal, ";
            cadena += "esca_margendetrabajo, ";
            cadena += "esca_oferta, ";
            cadena += "esca_comisionventa, ";
            cadena += "esca_status) ";
            cadena += "VALUES ";
            cadena += "(@esca_idescala, ";
            cadena += "@esca_idarticulo, ";
            cadena += "@esca_idsucursal, ";
            cadena += "@esca_margenideal, ";
            cadena += "@esca_margendetrabajo, ";
            cadena += "@esca_oferta, ";
            cadena += "@esca_comisionventa, ";
            cadena += "@esca_status)";

            SqlCommand query = new SqlCommand(cadena);
            query.Parameters.AddWithValue("@esca_idescala", IdEscala);
            query.Parameters.AddWithValue("@esca_idarticulo", IdArticulo);
            query.Parameters.AddWithValue("@esca_idsucursal", IdSucursal);
            query.Parameters.AddWithValue("@esca_margenideal", MargenIdeal);
            query.Parameters.AddWithValue(
                "@esca_margendetrabajo",
                MargenTrabajo);
            query.Parameters.AddWithValue("@esca_oferta", Oferta);
            query.Parameters.AddWithValue(
                "@esca_comisionventa",
                ComisionVenta);
            query.Parameters.AddWithValue("@esca_status", Statuss);

            return ClassConexion.EjecutarComandoNube(query);
        }

        /// <summary>
        /// Removes every cloud scale-article row of the article, whatever its scale or
        /// esca_idsucursal.
        /// </summary>
        public bool DeleteEscalasDeArticuloArt(int idarticulo)
        {
            string cadena = "DELETE FROM escalasdeprecioarticulos ";
            cadena += "WHERE esca_idarticulo = @esca_idarticulo ";

            SqlCommand query = new SqlCommand(cadena);
            query.Parameters.AddWithValue("@esca_idarticulo", idarticulo);

            return ClassConexion.EjecutarComandoNube(query);
        }

        /// <summary>
        /// The int id is formatted into the query; 15 gives WHERE esca_idarticulo = 15.
        /// </summary>
        public DataTable LeerEscalasArticuloTablaArticulo(int idarticulo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM escalasdeprecioarticulos ";
            cadena += "WHERE esca_idarticulo = " + idarticulo.ToString();

            return ClassConexion.LeerTablaNube(cadena);
        }

        /// <summary>
        /// Returns all scale-article rows of one esca_idsucursal, across articles and scales.
        /// </summary>
        public DataTable LeerEscalasArticuloTablaSucursal(int IdSucursal)
        {
            string cadena = "SELECT * ";
            cadena += "FROM escalasdeprecioarticulos ";
            cadena += "WHERE esca_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(cadena);
        }
    }
}
