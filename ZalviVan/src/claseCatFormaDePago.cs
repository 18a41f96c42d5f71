/*
 * Routes every operation to one of two backends, picking claseCatFormaDePagoNubeMy when the static
 * claseTemporal.NubeAmazon flag is true and claseCatFormaDePagoNube otherwise. Both backend
 * objects are created with each instance, and the flag is read on every call, so changing it
 * between calls sends later calls to the other backend. Each method passes its arguments through
 * unchanged and returns whatever the chosen backend returns.
 */
using System.Data;

namespace ZalviVan
{
    public class claseCatFormaDePago
    {
        /// <summary>
        /// Both fields are created with the object; only one is used per call, chosen by the flag.
        /// </summary>
        private claseCatFormaDePagoNube ClassCatForPag = new claseCatFormaDePagoNube();
        private claseCatFormaDePagoNubeMy ClassCatForPagMy = new claseCatFormaDePagoNubeMy();

        public claseCatFormaDePago() { }

        /// <summary>
        /// The result comes straight from the chosen backend; the initial false is replaced in both
        /// branches.
        /// </summary>
        public bool InsertFormaDePago(long Consecutivo, string Clave, string DescripcionSat, string DescripcionInterna, decimal Cargo, int IdArticuloCargo, byte[] Imagen, int ActivoVenta, int ActivoCfdi, int PinPad, int Favorito, int Statuss)
        {
            bool success = false;
            // The flag is read at call time, not stored, so its value at that moment decides where
            // the insert goes.
            if(claseTemporal.NubeAmazon)
            {
                success = ClassCatForPagMy.InsertFormaDePago(Consecutivo, Clave, DescripcionSat, DescripcionInterna, Cargo, IdArticuloCargo, Imagen, ActivoVenta, ActivoCfdi, PinPad, Favorito, Statuss);
            }
            else
            {
                success = ClassCatForPag.InsertFormaDePago(Consecutivo, Clave, DescripcionSat, DescripcionInterna, Cargo, IdArticuloCargo, Imagen, ActivoVenta, ActivoCfdi, PinPad, Favorito, Statuss);
            }
            return success;
        }

        /// <summary>
        /// Consecutivo and IdForma identify the record and the rest are new values; Imagen,
        /// ActivoVenta, ActivoCfdi and Favorito are not among its parameters, and separate methods
        /// below take those.
        /// </summary>
        public bool UpdateFormaDePago(long Consecutivo, int IdForma, string Clave, string DescripcionSat, string DescripcionInterna, decimal Cargo, int IdArticuloCargo)
        {
            bool success = false;
            if (claseTemporal.NubeAmazon)
            {
                success = ClassCatForPagMy.UpdateFormaDePago(Consecutivo, IdForma, Clave, DescripcionSat, DescripcionInterna, Cargo, IdArticuloCargo);
            }
            else
            {
                success = ClassCatForPag.UpdateFormaDePago(Consecutivo, IdForma, Clave, DescripcionSat, DescripcionInterna, Cargo, IdArticuloCargo);
            }
            return success;
        }

        /// <summary>
        /// Like the other methods, this forwards Consecutivo together with IdForma to the selected
        /// backend.
        /// </summary>
        public bool DeleteFormaDePago(long Consecutivo, int IdForma)
        {
            bool success = false;
            if (claseTemporal.NubeAmazon)
            {
                success = ClassCatForPagMy.DeleteFormaDePago(Consecutivo, IdForma);
            }
            else
            {
                success = ClassCatForPag.DeleteFormaDePago(Consecutivo, IdForma);
            }
            return success;
        }

        /// <summary>
        /// QuitarFavorito and UpdateFavorito take the same two arguments and differ only in which
        /// backend method they forward to.
        /// </summary>
        public bool QuitarFavorito(long Consecutivo, int IdForma)
        {
            bool success = false;
            if (claseTemporal.NubeAmazon)
            {
                success = ClassCatForPagMy.QuitarFavorito(Consecutivo, IdForma);
            }
            else
            {
                success = ClassCatForPag.QuitarFavorito(Consecutivo, IdForma);
            }
            return success;
        }

        public bool UpdateFavorito(long Consecutivo, int IdForma)
        {
            bool success = false;
            if (claseTemporal.NubeAmazon)
            {
                success = ClassCatForPagMy.UpdateFavorito(Consecutivo, IdForma);
            }
            else
            {
                success = ClassCatForPag.UpdateFavorito(Consecutivo, IdForma);
            }
            return success;
        }

        public bool UpdateActivoVenta(long Consecutivo, int IdForma, int Activo)
        {
            bool success = false;
            if (claseTemporal.NubeAmazon)
            {
                success = ClassCatForPagMy.UpdateActivoVenta(Consecutivo, IdForma, Activo);
            }
            else
            {
                success = ClassCatForPag.UpdateActivoVenta(Consecutivo, IdForma, Activo);
            }
            return success;
        }

        public bool UpdateActivoCfdi(long Consecutivo, int IdForma, int Activo)
        {
            bool success = false;
            if (claseTemporal.NubeAmazon)
            {
                success = ClassCatForPagMy.UpdateActivoCfdi(Consecutivo, IdForma, Activo);
            }
            else
            {
                success = ClassCatForPag.UpdateActivoCfdi(Consecutivo, IdForma, Activo);
            }
            return success;
        }

        /// <summary>
        /// Imagen is handed to the backend as given, including a null array.
        /// </summary>
        public bool UpdateFormaImagen(long Consecutivo, int IdForma, byte[] Imagen)
        {
            bool success = false;
            if (claseTemporal.NubeAmazon)
            {
                success = ClassCatForPagMy.UpdateFormaImagen(Consecutivo, IdForma, Imagen);
            }
            else
            {
                success = ClassCatForPag.UpdateFormaImagen(Consecutivo, IdForma, Imagen);
            }
            return success;
        }

        /// <summary>
        /// 0 is only the local starting value; both branches overwrite it with the backend's id.
        /// </summary>
        public int LeerFormaFavoritaId()
        {
            int idForma = 0;
            if (claseTemporal.NubeAmazon)
            {
                idForma = ClassCatForPagMy.LeerFormaFavoritaId();
            }
            else
            {
                idForma = ClassCatForPag.LeerFormaFavoritaId();
            }
            return idForma;
        }

        /// <summary>
        /// The next Consecutivo comes from whichever backend the flag selects at this moment.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            long consec = 0;
            if (claseTemporal.NubeAmazon)
            {
                consec = ClassCatForPagMy.SiguienteConsecutivo();
            }
            else
            {
                consec = ClassCatForPag.SiguienteConsecutivo();
            }
            return consec;
        }

        /// <summary>
        /// Consecutivo is a string here, unlike the long used by the other methods, and is passed
        /// through without conversion; the empty DataTable created first is replaced by the
        /// backend's result.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable tabla = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                tabla = ClassCatForPagMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                tabla = ClassCatForPag.LeerModoProtegido(Consecutivo);
            }
            return tabla;
        }
    }
}
