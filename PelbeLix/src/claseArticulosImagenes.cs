/*
 * Forwards four image operations for an article: insert of four photo byte arrays, default images,
 * delete and read. Each goes to claseArticulosImagenesNubeMy when claseTemporal.NubeAmazon is true
 * and to claseArticulosImagenesNube otherwise, and the helper's result is returned as is. The flag
 * is read on each call, and both helpers are created once with the instance.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosImagenes
    {
        claseArticulosImagenesNube ClassArtImg = new claseArticulosImagenesNube();
        claseArticulosImagenesNubeMy ClassArtImgMy = new claseArticulosImagenesNubeMy();

        public claseArticulosImagenes()
        {

        }

        public bool InsertArticulo(int IdArticulo, byte[] Foto1, byte[] Foto2, byte[] Foto3, byte[] Foto4)
        {
            // false is only the starting value; both branches replace it with the helper's result.
            bool Resultado = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Resultado = ClassArtImgMy.InsertArticulo(IdArticulo, Foto1, Foto2, Foto3, Foto4);
            }
            else
            {
                Resultado = ClassArtImg.InsertArticulo(IdArticulo, Foto1, Foto2, Foto3, Foto4);
            }
            return Resultado;
        }

        /// <summary>
        /// Takes just the article id; which images are stored is left to the chosen helper.
        /// </summary>
        public bool GuardarImagenesDefault(int IdArticulo)
        {
            bool Resultado = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Resultado = ClassArtImgMy.GuardarImagenesDefault(IdArticulo);
            }
            else
            {
                Resultado = ClassArtImg.GuardarImagenesDefault(IdArticulo);
            }
            return Resultado;
        }

        /// <summary>
        /// The bool comes straight from the chosen helper, so success means whatever that helper
        /// reports.
        /// </summary>
        public bool DeleteArticuloFotosArt(int idarticulo)
        {
            bool Resultado = false;
            if (claseTemporal.NubeAmazon == true)
            {
                Resultado = ClassArtImgMy.DeleteArticuloFotosArt(idarticulo);
            }
            else
            {
                Resultado = ClassArtImg.DeleteArticuloFotosArt(idarticulo);
            }
            return Resultado;
        }
        
        /// <summary>
        /// The helper's table is returned unchanged.
        /// </summary>
        public DataTable LeerArticuloTabla(int idarticulo)
        {
            DataTable Tabla = new DataTable();
            if (claseTemporal.NubeAmazon == true)
            {
                Tabla = ClassArtImgMy.LeerArticuloTabla(idarticulo);
            }
            else
            {
                Tabla = ClassArtImg.LeerArticuloTabla(idarticulo);
            }
            return Tabla;
        }
    }
}
