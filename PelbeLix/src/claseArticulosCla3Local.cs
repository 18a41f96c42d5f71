/*
 * Reads rows of the articulosclasificacion3 table and counts or lists the zzarticulos rows that
 * point at one of its ids. Each SELECT is built as text and passed to claseConexion.LeerTablaLocal
 * or LeerStringLocal. The int constructor runs LeerFiltros(int) for one id and copies the first
 * returned row into the public properties, so an instance also serves as a record of that row. The
 * parameterless constructor leaves every property at its default. The methods keep no state
 * between calls beyond the two helper fields, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosCla3Local
    {       
        //PROPIEDADES
        public string Nombre { get; set; } = string.Empty;
        public int IdCla2 { get; set; } = 0;
        public int ColorA { get; set; } = 0;
        public int ColorR { get; set; } = 0;
        public int ColorG { get; set; } = 0;
        public int ColorB { get; set; } = 0;
        public string NombreCorto { get; set; } = string.Empty;
        /// <summary>
        /// Each flag appears twice, as a bool and as an Int copy. The int constructor fills both
        /// from the same column, but setting one later does not change the other.
        /// </summary>
        public bool MostrarNombre { get; set; } = false;
        public int MostrarNombreInt { get; set; } = 0;
        public bool LetraBold { get; set; } = false;
        public int LetraBoldInt { get; set; } = 0;
        public bool LetraWhite { get; set; } = false;
        public int LetraWhiteInt { get; set; } = 0; 
        /// <summary>
        /// The int constructor builds Imagen from ImagenByte. The two are separate properties and
        /// are not kept in step afterwards.
        /// </summary>
        public System.Drawing.Image Imagen { get; set; } = null;
        public byte[] ImagenByte { get; set; } = null;
        public bool ImgStretch { get; set; } = false;
        public int ImgStretchInt { get; set; } = 0;
        public int Posicion { get; set; } = 0;
        public bool ActivoEnVenta { get; set; } = false;
        public int ActivoEnVentaInt { get; set; } = 0;

        /// <summary>
        /// Taken from the c3_id column of the loaded row, so it stays 0 when no row matched.
        /// </summary>
        public int IdCla3 { get; set; } = 0;
        /// <summary>
        /// Per-instance helpers used by every method: ClassA for the row check and the image calls,
        /// ClassC for running the query text.
        /// </summary>
        claseAssorted ClassA = new claseAssorted();
        claseConexion ClassC = new claseConexion();

        public claseArticulosCla3Local()
        {

        }

        /// <summary>
        /// Loads one class by c3_id through LeerFiltros(int) and reads only row 0. When
        /// DatatableWhithRows reports no rows, every property keeps its default: empty strings,
        /// zeros, false and a null image.
        /// </summary>
        public claseArticulosCla3Local(int idcla3)
        {
            DataTable Tabla = LeerFiltros(idcla3);
            bool hayregistros = ClassA.DatatableWhithRows(Tabla);

            if (hayregistros == true)
            {
                IdCla3 = Convert.ToInt32(Tabla.Rows[0]["c3_id"]);
                Nombre = Tabla.Rows[0]["c3_nombre"].ToString();
                IdCla2 = Convert.ToInt32(Tabla.Rows[0]["c3_idcla2"]);
                ColorA = Convert.ToInt32(Tabla.Rows[0]["c3_a"]);
                ColorR = Convert.ToInt32(Tabla.Rows[0]["c3_r"]);
                ColorG = Convert.ToInt32(Tabla.Rows[0]["c3_g"]);
                ColorB = Convert.ToInt32(Tabla.Rows[0]["c3_b"]);
                NombreCorto = Tabla.Rows[0]["c3_nombrecorto"].ToString();
                // Convert.ToBoolean and Convert.ToInt32 read the same column, so a stored 1 gives
                // true and 1, and a 0 gives false and 0. A DBNull in any column read through
                // Convert throws, while the ToString reads of the names turn DBNull into an empty
                // string.
                MostrarNombre = Convert.ToBoolean(Tabla.Rows[0]["c3_vernombre"]);
                MostrarNombreInt = Convert.ToInt32(Tabla.Rows[0]["c3_vernombre"]);
                LetraBold = Convert.ToBoolean(Tabla.Rows[0]["c3_bold"]);
                LetraBoldInt = Convert.ToInt32(Tabla.Rows[0]["c3_bold"]);
                LetraWhite = Convert.ToBoolean(Tabla.Rows[0]["c3_white"]);
                LetraWhiteInt = Convert.ToInt32(Tabla.Rows[0]["c3_white"]);
                // ImgBytes is given the row and the column name, and ByteArrayToImage converts its
                // bytes. ImagenByte is assigned first because the conversion reads it.
                ImagenByte = ClassA.ImgBytes(Tabla.Rows[0], "c3_imagen");
                Imagen = ClassA.ByteArrayToImage(ImagenByte);
                ImgStretch = Convert.ToBoolean(Tabla.Rows[0]["c3_imagenstretch"]);
                ImgStretchInt = Convert.ToInt32(Tabla.Rows[0]["c3_imagenstretch"]);
                Posicion = Convert.ToInt32(Tabla.Rows[0]["c3_posicion"]);
                ActivoEnVenta = Convert.ToBoolean(Tabla.Rows[0]["c3_activoenventa"]);
                ActivoEnVentaInt = Convert.ToInt32(Tabla.Rows[0]["c3_activoenventa"]);
            }
        }

        /// <summary>
        /// Counts zzarticulos rows with art_status = 1 and the given art_idcla3. COUNT yields one
        /// row, so the 0 fallback applies only when DatatableWhithRows finds no rows at all.
        /// Example: three matching rows with status 1 and one with status 0 return 3.
        /// </summary>
        public int ContarArticulos(int idcla3)
        {
            int Totalarticulos = 0;

            string Comando = "SELECT ";
            Comando += "COUNT(art_id) AS art_totalarticulos ";
            Comando += "FROM zzarticulos ";
            Comando += "WHERE art_status = 1 ";
            Comando += "AND art_idcla3 = " + idcla3.ToString();
            DataTable Tabla = ClassC.LeerTablaLocal(Comando);

            bool hayregistros = ClassA.DatatableWhithRows(Tabla);
            if (hayregistros == true)
            {
                Totalarticulos = Convert.ToInt32(Tabla.Rows[0]["art_totalarticulos"]);
            }

            return Totalarticulos;
        }

        /// <summary>
        /// Returns only art_id for every zzarticulos row of the class, with no art_status filter,
        /// so its row count can exceed ContarArticulos for the same id.
        /// </summary>
        public DataTable LeerIdsArticulosTodos(int idcla3)
        {
            string Comando = "SELECT ";
            Comando += "art_id ";
            Comando += "FROM zzarticulos ";
            Comando += "WHERE art_idcla3 = " + idcla3.ToString();

            DataTable Tabla = ClassC.LeerTablaLocal(Comando);

            return Tabla;
        }

        /// <summary>
        /// Selects every column for one c3_id. The int constructor depends on this overload and on
        /// the c3_ column names it returns.
        /// </summary>
        public DataTable LeerFiltros(int idcla3)
        {
            string comando = "SELECT * ";
            comando += "FROM articulosclasificacion3 ";
            comando += "WHERE c3_id = " + idcla3.ToString();
            return ClassC.LeerTablaLocal(comando);
        }

        /// <summary>
        /// Accepts a comma-separated id list and keeps only the trimmed pieces that parse as int,
        /// rewriting each from the parsed number. Example: " 4, 9,abc,,12" becomes IN(4,9,12).
        /// Null, empty or all-invalid input gives IN(NULL), which matches no row in SQL, so an
        /// empty table comes back instead of an empty IN(). Duplicates are kept, and only c3_id and
        /// c3_nombre are returned.
        /// </summary>
        public DataTable LeerFiltros(string idcla3s)
        {
            List<string> ids = new List<string>();
            foreach (string id in (idcla3s ?? string.Empty).Split(','))
            {
                int numero;
                if (int.TryParse(id.Trim(), out numero)) ids.Add(numero.ToString());
            }

            string comando = "SELECT ";
            comando += "c3_id, ";
            comando += "c3_nombre ";
            comando += "FROM articulosclasificacion3 ";
            comando += "WHERE c3_id IN(" + (ids.Count > 0 ? string.Join(",", ids) : "NULL") + ");";            
            return ClassC.LeerTablaLocal(comando);
        }

        /// <summary>
        /// Classes with c3_status = 1 under one IdCla2, in ascending c3_posicion order.
        /// </summary>
        public DataTable LeerCla3DeCla2(int idcla2)
        {
            string comando = "SELECT * ";
            comando += "FROM articulosclasificacion3 ";
            comando += "WHERE c3_status = 1 ";
            comando += "AND c3_idcla2 = " + idcla2.ToString();
            comando += " ORDER BY c3_posicion ASC";
            return ClassC.LeerTablaLocal(comando);
        }

        /// <summary>
        /// Same as LeerCla3DeCla2 but also requires c3_activoenventa = 1, so it returns a subset of
        /// that result in the same order.
        /// </summary>
        public DataTable LeerCla3DeCla2Touch(int idcla2)
        {
            string comando = "SELECT * ";
            comando += "FROM articulosclasificacion3 ";
            comando += "WHERE c3_status = 1 ";
            comando += "AND c3_activoenventa = 1 ";
            comando += "AND c3_idcla2 = " + idcla2.ToString();
            comando += " ORDER BY c3_posicion ASC";
            return ClassC.LeerTablaLocal(comando);
        }

        /// <summary>
        /// Returns the highest c3_consecutivo as text from LeerStringLocal. The LeerModoProtegido
        /// methods of the Nube classes take such a string and fetch rows with a larger consecutivo.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string comando = "SELECT ";
            comando += "MAX(c3_consecutivo) AS c3_consecutivo ";
            comando += "FROM articulosclasificacion3 ";
            return ClassC.LeerStringLocal(comando, true);
        }
    }
}
