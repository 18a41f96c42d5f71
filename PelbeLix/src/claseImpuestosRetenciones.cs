/*
 * Routes both writes and reads of article withholdings to one of two cloud classes according to
 * the static flag claseTemporal.NubeAmazon. True selects claseImpuestosRetencionesNubeMy and false
 * selects claseImpuestosRetencionesNube. Writes return the bool given by the chosen class, and
 * reads return its DataTable. Because the flag is read on each call, a write and a later read only
 * reach the same store if the flag has not changed in between.
 */
using System.Windows.Forms;
using System.Data;

namespace PelbeLix
{
    class claseImpuestosRetenciones
    {
        /// <summary>
        /// Both targets are created with this object and kept for its lifetime. Only one of them is
        /// used on any given call.
        /// </summary>
        claseImpuestosRetencionesNube ClassImpuRet = new claseImpuestosRetencionesNube();
        claseImpuestosRetencionesNubeMy ClassImpuRetMy = new claseImpuestosRetencionesNubeMy();
        //-----
        public claseImpuestosRetenciones()
        {
        }
        //-----
        public bool InsertArticuloRetencion(int IdArticulo, int IdSucursal, int IdRetencion)
        {
            // Correcto starts false, but both branches overwrite it, so the result is always the
            // chosen class's answer.
            bool Correcto = false;
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // The insert goes straight to the cloud table articulosretenciones. Nothing is
                // written locally here.
                Correcto = ClassImpuRetMy.InsertArticuloRetencion(IdArticulo, IdSucursal, IdRetencion);
            }else{
                Correcto = ClassImpuRet.InsertArticuloRetencion(IdArticulo, IdSucursal, IdRetencion);
            }
            return Correcto;
        }
        //-----
        public bool DeleteArticuloRetenciones(int IdArticulo, int IdSucursal)
        {
            // This narrower delete removes only the article's withholdings in one branch.
            bool Correcto = false;
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // Both ids are required. Other branches' rows for the same article are kept.
                Correcto = ClassImpuRetMy.DeleteArticuloRetenciones(IdArticulo, IdSucursal);
            }else{
                Correcto = ClassImpuRet.DeleteArticuloRetenciones(IdArticulo, IdSucursal);
            }
            //
            return Correcto;
        }
        //-----
        public bool DeleteArticuloRetencionesArt(int IdArticulo)
        {
            bool Correcto = false;
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // Unlike DeleteArticuloRetenciones, this removes the article's withholdings in
                // every branch.
                Correcto = ClassImpuRetMy.DeleteArticuloRetencionesArt(IdArticulo);
            }else{
                Correcto = ClassImpuRet.DeleteArticuloRetencionesArt(IdArticulo);
            }
            //
            return Correcto;
        }
        //-----
        public DataTable LeerArticulosRetencionesTabla(int idarticulo)
        {
            DataTable DatosTablaImpuRet = new DataTable();
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // Returns the raw articulosretenciones rows for the article across all branches.
                DatosTablaImpuRet = ClassImpuRetMy.LeerArticulosRetencionesTabla(idarticulo);
            }else{
                DatosTablaImpuRet = ClassImpuRet.LeerArticulosRetencionesTabla(idarticulo);
            }
            //
            return DatosTablaImpuRet;
        }
        //-----
        public DataTable LeerArticulosRetencionesDeArticulo(int IdArticulo)
        {
            DataTable DatosTablaImpuRet = new DataTable();
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // Returns withholding details joined to active withholdings only, which are those
                // with impr_status 1.
                DatosTablaImpuRet = ClassImpuRetMy.LeerArticulosRetencionesDeArticulo(IdArticulo);
            }else{
                DatosTablaImpuRet = ClassImpuRet.LeerArticulosRetencionesDeArticulo(IdArticulo);
            }
            //
            return DatosTablaImpuRet;
        }
        //-----
        public DataTable LeerArticulosRetencionesDeSucursal(int IdSucursal)
        {
            DataTable DatosTablaImpuRet = new DataTable();
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // Returns every article-withholding link of the branch.
                DatosTablaImpuRet = ClassImpuRetMy.LeerArticulosRetencionesDeSucursal(IdSucursal);
            }else{
                DatosTablaImpuRet = ClassImpuRet.LeerArticulosRetencionesDeSucursal(IdSucursal);
            }
            //
            return DatosTablaImpuRet;
        }
        //-----
        public DataTable LeerModoProtegidoImpRet(string Consecutivo)
        {
            DataTable DatosTablaImpuRet = new DataTable();
            //
            if (claseTemporal.NubeAmazon == true)
            {
                // The string is forwarded as is. Parsing, and the fallback to 0 on bad input,
                // happen in the chosen class.
                DatosTablaImpuRet = ClassImpuRetMy.LeerModoProtegidoImpRet(Consecutivo);
            }else{
                DatosTablaImpuRet = ClassImpuRet.LeerModoProtegidoImpRet(Consecutivo);
            }
            return DatosTablaImpuRet;
        }
    }
}
