/*
 * Routes price-scale reads and writes to one of two backends. Every method checks
 * claseTemporal.NubeAmazon on each call and forwards its arguments unchanged to the ...NubeMy
 * object when the flag is true, or to the ...Nube object otherwise. The result, a table or a
 * boolean, is that object's own. Both objects are created with this one and live as long as it
 * does, so the flag, not the instance, decides which store is used.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEscalasDePrecio
    {
        claseEscalasDePrecioNube ClassEscPre =
            new claseEscalasDePrecioNube();
        claseEscalasDePrecioNubeMy ClassEscPreMy =
            new claseEscalasDePrecioNubeMy();

        public claseEscalasDePrecio()
        { }


        /// <summary>
        /// Returns scale header rows whose esc_consecutivo is above Consecutivo. The backend
        /// splices the string into its SQL, so it must hold a number; "40" selects rows above 40.
        /// </summary>
        public DataTable LeerModoProtegidoEscala(string Consecutivo)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno =
                    ClassEscPreMy.LeerModoProtegidoEscala(Consecutivo);
            }
            else
            {
                TablaRetorno =
                    ClassEscPre.LeerModoProtegidoEscala(Consecutivo);
            }

            return TablaRetorno;
        }

        /// <summary>
        /// Performs the same lower-bound read on the escalasdepreciocla1 rows, compared on
        /// escf_consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoCla1(string Consecutivo)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno =
                    ClassEscPreMy.LeerModoProtegidoCla1(Consecutivo);
            }
            else
            {
                TablaRetorno =
                    ClassEscPre.LeerModoProtegidoCla1(Consecutivo);
            }

            return TablaRetorno;
        }

        /// <summary>
        /// Performs the same lower-bound read on the escalasdepreciocla2 rows, compared on
        /// escd_consecutivo.
        /// </summary>
        public DataTable LeerModoProtegidoCla2(string Consecutivo)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno =
                    ClassEscPreMy.LeerModoProtegidoCla2(Consecutivo);
            }
            else
            {
                TablaRetorno =
                    ClassEscPre.LeerModoProtegidoCla2(Consecutivo);
            }

            return TablaRetorno;
        }

        /// <summary>
        /// Writes one scale-article row directly to the selected store. The margin, offer and
        /// commission values stay strings and travel as command parameters. The boolean is whatever
        /// the backend's command execution reports.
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
            bool Retorno = false;

            if (claseTemporal.NubeAmazon)
            {
                Retorno =
                    ClassEscPreMy.InsertEscalaArticulo(
                        IdEscala,
                        IdArticulo,
                        IdSucursal,
                        MargenIdeal,
                        MargenTrabajo,
                        Oferta,
                        ComisionVenta,
                        Statuss);
            }
            else
            {
                Retorno =
                    ClassEscPre.InsertEscalaArticulo(
                        IdEscala,
                        IdArticulo,
                        IdSucursal,
                        MargenIdeal,
                        MargenTrabajo,
                        Oferta,
                        ComisionVenta,
                        Statuss);
            }

            return Retorno;
        }

        /// <summary>
        /// Deletes every scale-article row of the article, across all scales and esca_idsucursal
        /// values, not a single row.
        /// </summary>
        public bool DeleteEscalasDeArticuloArt(int idarticulo)
        {
            bool Retorno = false;

            if (claseTemporal.NubeAmazon)
            {
                Retorno =
                    ClassEscPreMy.DeleteEscalasDeArticuloArt(idarticulo);
            }
            else
            {
                Retorno =
                    ClassEscPre.DeleteEscalasDeArticuloArt(idarticulo);
            }

            return Retorno;
        }

        /// <summary>
        /// Returns all scale-article rows whose esca_idsucursal matches, across articles and
        /// scales.
        /// </summary>
        public DataTable LeerEscalasArticuloTablaSucursal(int IdSucursal)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno =
                    ClassEscPreMy.LeerEscalasArticuloTablaSucursal(IdSucursal);
            }
            else
            {
                TablaRetorno =
                    ClassEscPre.LeerEscalasArticuloTablaSucursal(IdSucursal);
            }

            return TablaRetorno;
        }

        /// <summary>
        /// Returns all scale-article rows whose esca_idarticulo matches, for any esca_idsucursal.
        /// </summary>
        public DataTable LeerEscalasArticuloTablaArticulo(int idarticulo)
        {
            DataTable TablaRetorno = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                TablaRetorno =
                    ClassEscPreMy.LeerEscalasArticuloTablaArticulo(idarticulo);
            }
            else
            {
                TablaRetorno =
                    ClassEscPre.LeerEscalasArticuloTablaArticulo(idarticulo);
            }

            return TablaRetorno;
        }
    }
}
