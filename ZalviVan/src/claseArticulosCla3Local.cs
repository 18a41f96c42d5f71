/*
 * Reads filtro 3 data from the local database through ClassC.LeerTablaLocal and LeerStringLocal,
 * and exposes one record as properties. The constructor that takes an id calls LeerFiltros(int)
 * and copies the first row into the properties, keeping each flag both as a bool and as an int.
 * The other methods are independent queries that return a DataTable, a count or a string. Article
 * queries use the zzarticulos table and filtro queries use articulosclasificacion3.
 */
using System;
using System.Data;
using System.Drawing;

namespace ZalviVan
{
    public class claseArticulosCla3Local
    {
        #region CLASES DISPONIBLES
        claseConexion ClassC = new claseConexion();
        claseAssortedBase ClassAb = new claseAssortedBase();
        #endregion
        #region VARIABLES PUBLICAS
        public int IdCla3 { get; set; }
        public int IdCla2 { get; set; }
        public int ColorA { get; set; }
        public int ColorR { get; set; }
        public int ColorG { get; set; }
        public int ColorB { get; set; }
        /// <summary>
        /// Each flag has a bool and an Int twin read from the same column: the bool is true for any
        /// nonzero value and the Int keeps the stored number.
        /// </summary>
        public bool MostrarNombre { get; set; }
        public int MostrarNombreInt { get; set; }
        public bool LetraBold { get; set; }
        public int LetraBoldInt { get; set; }
        public bool LetraWhite { get; set; }
        public int LetraWhiteInt { get; set; }
        public Image Imagen { get; set; }
        public byte[] ImagenByte { get; set; }
        /// <summary>
        /// ImgStretch only tells zero from nonzero, so a stored 2 (centered) gives true just like
        /// 1. The three modes can only be told apart through ImgStretchInt.
        /// </summary>
        public bool ImgStretch { get; set; }
        public int ImgStretchInt { get; set; }
        public int Posicion { get; set; }
        public bool ActivoEnVenta { get; set; }
        public int ActivoEnVentaInt { get; set; }
        /// <summary>
        /// Names start empty so they are never null, even when the constructor finds no row.
        /// </summary>
        public string Nombre { get; set; } = string.Empty;
        public string NombreCorto { get; set; } = string.Empty;
        #endregion
        #region CLAVE
        /// <summary>
        /// Leaves every property at its default, for filling a record by hand.
        /// </summary>
        public claseArticulosCla3Local()
        {

        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve la informacion de un filtro 3 solicitado.
        /// </summary>
        /// <param name="idcla3">Clave del filtro 3.</param>
        public claseArticulosCla3Local(int idcla3)
        {
            // When no row comes back, numbers stay 0, flags stay false, Imagen and ImagenByte stay
            // null and the names stay empty.
            DataTable dtab = LeerFiltros(idcla3);
            if (ClassAb.DatatableWhithRows(dtab))
            {
                // Only the first row is read, since c3_id is the lookup key. A database NULL in a
                // numeric or flag column makes its Convert call throw, while NULL text columns
                // become empty strings through ToString.
                IdCla3 = Convert.ToInt32(dtab.Rows[0]["c3_id"]);
                Nombre = dtab.Rows[0]["c3_nombre"].ToString();
                IdCla2 = Convert.ToInt32(dtab.Rows[0]["c3_idcla2"]);
                ColorA = Convert.ToInt32(dtab.Rows[0]["c3_a"]);
                ColorR = Convert.ToInt32(dtab.Rows[0]["c3_r"]);
                ColorG = Convert.ToInt32(dtab.Rows[0]["c3_g"]);
                ColorB = Convert.ToInt32(dtab.Rows[0]["c3_b"]);
                NombreCorto = dtab.Rows[0]["c3_nombrecorto"].ToString();
                // Convert.ToBoolean turns 0 into false and any other number into true, and the
                // next line keeps the raw number.
                MostrarNombre = Convert.ToBoolean(dtab.Rows[0]["c3_vernombre"]);
                MostrarNombreInt = Convert.ToInt32(dtab.Rows[0]["c3_vernombre"]);
                LetraBold = Convert.ToBoolean(dtab.Rows[0]["c3_bold"]);
                LetraBoldInt = Convert.ToInt32(dtab.Rows[0]["c3_bold"]);
                LetraWhite = Convert.ToBoolean(dtab.Rows[0]["c3_white"]);
                LetraWhiteInt = Convert.ToInt32(dtab.Rows[0]["c3_white"]);
                // The bytes are turned into an Image right after reading, so Imagen and ImagenByte
                // hold the same picture.
                ImagenByte = ClassAb.ColumnToByteArray(dtab.Rows[0], "c3_imagen");
                Imagen = ClassAb.ByteArrayToImage(ImagenByte);
                ImgStretch = Convert.ToBoolean(dtab.Rows[0]["c3_imagenstretch"]);
                ImgStretchInt = Convert.ToInt32(dtab.Rows[0]["c3_imagenstretch"]);
                Posicion = Convert.ToInt32(dtab.Rows[0]["c3_posicion"]);
                ActivoEnVenta = Convert.ToBoolean(dtab.Rows[0]["c3_activoenventa"]);
                ActivoEnVentaInt = Convert.ToInt32(dtab.Rows[0]["c3_activoenventa"]);
            }
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion permite saber la cantidad de articulos que pertenecen a un filtro 3.
        /// </summary>
        /// <param name="idcla3">Clave de filtro 3.</param>
        public int ContarArticulos(int idcla3)
        {
            // Returns 0 both when the filtro has no active articles and when the query yields no
            // rows.
            int total = 0;
            string script = "SELECT ";
            script += "COUNT(art_id) AS art_totalarticulos ";
            script += "FROM zzarticulos ";
            // Only articles with art_status = 1 are counted, while LeerIdsArticulosTodos returns
            // every status, so this count can be lower than the length of that list.
            script += "WHERE art_status = 1 ";
            script += "AND art_idcla3 = " + idcla3.ToString();
            DataTable dtab = ClassC.LeerTablaLocal(script);
            if (ClassAb.DatatableWhithRows(dtab))
            {
                total = Convert.ToInt32(dtab.Rows[0]["art_totalarticulos"]);
            }
            return total;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion permite obtener los ids de los articulos que pertenecen a un filtro 3.
        /// </summary>
        /// <param name="idcla3">Clave del filtro 3.</param>
        public DataTable LeerIdsArticulosTodos(int idcla3)
        {
            string script = "SELECT ";
            script += "art_id ";
            script += "FROM zzarticulos ";
            script += "WHERE art_idcla3 = " + idcla3.ToString();
            return ClassC.LeerTablaLocal(script);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve un filtro en base a su clave.
        /// </summary>
        /// <param name="idcla3">Clave del filtro 3.</param>
        public DataTable LeerFiltros(int idcla3)
        {
            string script = "SELECT * ";
            script += "FROM articulosclasificacion3 ";
            // SELECT * supplies every column the constructor reads, and a column missing from the
            // result would throw when the row is copied.
            script += "WHERE c3_id = " + idcla3.ToString();
            return ClassC.LeerTablaLocal(script);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelde los filtros 3 que se solicitan.
        /// </summary>
        /// <param name="idcla3s">Clave o claves de los filtros 3.</param>
        public DataTable LeerFiltros(string idcla3s)
        {
            string script = "SELECT ";
            script += "c3_id, ";
            script += "c3_nombre ";
            script += "FROM articulosclasificacion3 ";
            // idcla3s is pasted into IN(...), so it must be a comma-separated list of numbers such
            // as "0,5,9".
            script += "WHERE c3_id IN(" + idcla3s + ");";
            return ClassC.LeerTablaLocal(script);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion permite obtener los filtros 3 de un filtro 2.
        /// </summary>
        /// <param name="idcla2">Clave del filtro 2 del que se requiere los filtros 3.</param>
        public DataTable LeerCla3DeCla2(int idcla2)
        {
            string script = "SELECT * ";
            script += "FROM articulosclasificacion3 ";
            // Disabled filtros (status 0) are left out, and ORDER BY c3_posicion returns the rest
            // in display order.
            script += "WHERE c3_status = 1 ";
            script += "AND c3_idcla2 = " + idcla2.ToString();
            script += " ORDER BY c3_posicion ASC";
            return ClassC.LeerTablaLocal(script);
        }
        #endregion
        #region PARA EL TOUCH
        /// <summary>
        /// Esta funcion devuelve los filtros 3 del filtro 2 que solo estan activos en la venta touch.
        /// </summary>
        /// <param name="idcla2">Filtro 2 que los pertenece.</param>
        public DataTable LeerCla3DeCla2Touch(int idcla2)
        {
            string script = "SELECT * ";
            script += "FROM articulosclasificacion3 ";
            script += "WHERE c3_status = 1 ";
            // Adds the venta touch flag to the LeerCla3DeCla2 filter, so the result is a subset of
            // that list in the same order.
            script += "AND c3_activoenventa = 1 ";
            script += "AND c3_idcla2 = " + idcla2.ToString();
            script += " ORDER BY c3_posicion ASC";
            return ClassC.LeerTablaLocal(script);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el consecutivo del modo protegido de los filtros 3.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string script = "SELECT ";
            // Gives the highest consecutivo stored locally. With an empty table MAX yields NULL.
            script += "MAX(c3_consecutivo) AS c3_consecutivo ";
            script += "FROM articulosclasificacion3 ";
            return ClassC.LeerStringLocal(script, true);
        }
        #endregion
    }
}
