using System;
using System.Text;
using ZalviVan;

namespace ZalviVan
{
    /// <summary>
    /// Se define la clase claseArticulosTouch.
    /// </summary>
    public class claseArticulosTouch
    {
        /// <summary>
        /// Each instance builds its own SQL Server and MySQL cloud helpers; the choice between them
        /// is made per call from claseTemporal.NubeAmazon, so switching that flag takes effect on
        /// the next call without rebuilding this object.
        /// </summary>
        private ZalviVan.claseArticulosTouchNube ClassArtTou = new claseArticulosTouchNube();
        private ZalviVan.claseArticulosTouchNubeMy ClassArtTouMy = new ZalviVan.claseArticulosTouchNubeMy();
        private ZalviVan.claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Iniciliza una nueva instancia y define por defecto todas las propiedades. 
        /// </summary>
        public claseArticulosTouch()
        {

        }

        /// <summary>
        /// Prepara un texto para incluirlo dentro de una literal de SQL entre comillas simples.
        /// </summary>
        /// <param name="valor">Especifica el texto a incluir.</param>
        /// <returns>Retorna el texto listo para la literal.</returns>
        private static string TextoSql(string valor)
        {
            // A null text becomes an empty string, so the literal ends up as '' and the statement
            // stays well formed instead of showing the word null between quotes.
            if (valor == null)
            {
                return string.Empty;
            }
            // Doubling each single quote keeps a name such as O'Brien inside its literal: O'Brien
            // becomes O''Brien, which the server reads back as O'Brien.
            string texto = valor.Replace("'", "''");
            // Only the MySQL target treats a backslash as an escape inside a literal, so only
            // there is each backslash doubled; on SQL Server a backslash is an ordinary character
            // and doubling it would store two.
            if (ZalviVan.claseTemporal.NubeAmazon)
            {
                // Without this a text ending in a backslash would escape the closing quote on
                // MySQL and leave the literal open.
                texto = texto.Replace("\\", "\\\\");
            }
            return texto;
        }

        /// <summary>
        /// Crea la cadena de SQL para guardar un articulo touch.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <param name="idcla1">Especifica el identificador de la clasificacion 1.</param>
        /// <param name="idcla2">Especifica el identificador de la clasificacion 2.</param>
        /// <param name="idcla3">Especifica el identificador de la clasificacion 3.</param>
        /// <param name="favorito">Especifica si el articulo es favorito.</param>
        /// <param name="nombrecorto">Especifica el nombre corto del articulo.</param>
        /// <param name="colora">Especifica el color del articulo en Alpha.</param>
        /// <param name="colorr">Especifica el color del articulo en Red.</param>
        /// <param name="colorg">Especifica el color del articulo en Green.</param>
        /// <param name="colorb">Especifica el color del articulo en Blue.</param>
        /// <param name="letrabold">Especifica si el articulo tiene negritas.</param>
        /// <param name="letrablanca">Especifica si el color del articulo es blanco</param>
        /// <param name="mostrarnombre">Especifica si se muestra el nombre.</param>
        /// <param name="imgbyte">Especifica la imagen del articulo descompuesta en byte[].</param>
        /// <param name="imgstretch">Especifica si se estira la imagen.</param>
        /// <param name="posicion">Especifica la posicion del articulo.</param>
        /// <param name="posicioncla2">Especifica la posicion del articulo por clasificacion 2.</param>
        /// <param name="statuss">Especifca la existencia del articulo en el sistema.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string InsertArticuloStr(string idarticulo, int idcla1, int idcla2, int idcla3, int favorito, string nombrecorto,
        int colora, int colorr, int colorg, int colorb, int letrabold, int letrablanca, int mostrarnombre, byte[] imgbyte, int imgstretch,
        string posicion, string posicioncla2, int statuss)
        {
            // The column list and the placeholder list must stay in the same order and count,
            // eighteen each, numbered 0 to 17; adding a column means adding both a name and a
            // placeholder and shifting the arguments to match.
            string valores = "";
            // The table name is written with no database prefix, so the statement runs against
            // whichever database the caller's connection targets.
            valores += "INSERT articulostouch ";
            valores += "(artt_id, ";
            valores += "artt_idcla1, ";
            valores += "artt_idcla2, ";
            valores += "artt_idcla3, ";
            valores += "artt_favorito, ";
            valores += "artt_nombrecorto, ";
            valores += "artt_a, ";
            valores += "artt_r, ";
            valores += "artt_g, ";
            valores += "artt_b, ";
            valores += "artt_bold, ";
            valores += "artt_white, ";
            valores += "artt_vernombre, ";
            valores += "artt_imagen, ";
            valores += "artt_imagenstretch, ";
            valores += "artt_posicion, ";
            valores += "artt_posicioncla2, ";
            valores += "artt_status) ";
            valores += "VALUES ";
            valores += "(";
            // idarticulo, posicion and posicioncla2 arrive as strings and go in without quotes, so
            // the caller may pass either a number or the name of an SQL variable, such as the one
            // filled by SiguientePosicion.
            valores += "{0},";
            valores += "{1},";
            valores += "{2},";
            valores += "{3},";
            valores += "{4},";
            // Only the short name is quoted and passed through TextoSql; every other value is an
            // integer or an already formatted SQL fragment placed as is.
            valores += "'{5}',";
            valores += "{6},";
            valores += "{7},";
            valores += "{8},";
            valores += "{9},";
            valores += "{10},";
            valores += "{11},";
            valores += "{12},";
            valores += "{13},";
            valores += "{14},";
            valores += "{15},";
            valores += "{16},";
            valores += "{17} ";
            // Each statement ends with a semicolon and a line break so several returned strings
            // can be concatenated into one batch.
            valores += ");" + Environment.NewLine;
            #region Imagen
            // The image is turned into an SQL fragment by claseAssortedBase and placed unquoted at
            // {13}, so that helper must return a complete literal for the target server.
            string sqlformatimg = ClassAb.ByteArrayToStringImage(imgbyte);
            #endregion
            // The argument order must match the placeholder numbers exactly; a swapped pair would
            // store one colour channel or flag in another's column without any error.
            return string.Format(valores, idarticulo, idcla1, idcla2, idcla3, favorito, TextoSql(nombrecorto),
            colora, colorr, colorg, colorb, letrabold, letrablanca, mostrarnombre, sqlformatimg, imgstretch,
            posicion, posicioncla2, statuss);
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar un articulo touch.
        /// </summary>
        /// <param name="IdArticulo">Especifica el identificador del articulo.</param>
        /// <param name="IdCla1">Especifica el identificador de la clasificacion 1.</param>
        /// <param name="IdCla2">Especifica el identificador de la clasificacion 2.</param>
        /// <param name="NombreCorto">Especifica el nombre corto del articulo.</param>
        /// <param name="ColorA">Especifica el color del articulo en Alpha.</param>
        /// <param name="ColorR">Especifica el color del articulo en Red.</param>
        /// <param name="ColorG">Especifica el color del articulo en Green.</param>
        /// <param name="ColorB">Especifica el color del articulo en Blue.</param>
        /// <param name="LetraBold">Especifica si el articulo tiene negritas.</param>
        /// <param name="LetraBlanca">Especifica si el color del articulo es blanco</param>
        /// <param name="MostrarNombre">Especifica si se muestra el nombre.</param>
        /// <param name="ImgStretch">Especifica si se estira la imagen.</param>
        /// <param name="Favorito">Especifica si el articulo es favorito.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string UpdateArticuloStr(string IdArticulo, int IdCla1, int IdCla2, string NombreCorto,
        int ColorA, int ColorR, int ColorG, int ColorB, int LetraBold, int LetraBlanca, int MostrarNombre, int ImgStretch, int Favorito)
        {
            // This overload leaves the image, position, idcla3 and status untouched, and
            // identifies the row by IdArticulo, which is a string placed unquoted at {12}.
            string valores = "";
            valores += "UPDATE articulostouch SET ";
            valores += "artt_idcla1 = {0}, ";
            valores += "artt_idcla2 = {1}, ";
            valores += "artt_nombrecorto = '{2}', ";
            valores += "artt_a = {3}, ";
            valores += "artt_r = {4}, ";
            valores += "artt_g = {5}, ";
            valores += "artt_b = {6}, ";
            valores += "artt_bold = {7}, ";
            valores += "artt_white = {8}, ";
            valores += "artt_vernombre = {9}, ";
            valores += "artt_imagenstretch = {10}, ";
            valores += "artt_favorito = {11} ";
            // The key is the last placeholder even though it is the first parameter, so IdArticulo
            // goes last in the Format arguments.
            valores += "WHERE artt_id = {12};" + Environment.NewLine;
            return string.Format(valores, IdCla1, IdCla2, TextoSql(NombreCorto), ColorA, ColorR,
            ColorG, ColorB, LetraBold, LetraBlanca, MostrarNombre, ImgStretch, Favorito, IdArticulo);
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar un articulo touch.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <param name="colora">Especifica el color del articulo en Alpha.</param>
        /// <param name="colorr">Especifica el color del articulo en Red.</param>
        /// <param name="colorg">Especifica el color del articulo en Green.</param>
        /// <param name="colorb">Especifica el color del articulo en Blue.</param>
        /// <param name="letrabold">Especifica si el articulo tiene negritas.</param>
        /// <param name="letrablanca">Especifica si el color del articulo es blanco</param>
        /// <param name="mostrarnombre">Especifica si se muestra el nombre.</param>
        /// <param name="imgbyte">Especifica la imagen del articulo descompuesta en byte[].</param>
        /// <param name="imgstretch">Especifica si se estira la imagen.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string UpdateArticuloStr(int idarticulo, int colora, int colorr, int colorg, int colorb, 
        int letrabold, int letrablanca, int mostrarnombre, byte[] imgbyte, int imgstretch)
        {
            // This overload takes the article id as an int and also rewrites the image, but does
            // not touch the name, the classifications, the favourite flag or the positions.
            string valores = "";
            valores += "UPDATE articulostouch SET ";
            valores += "artt_a = {0}, ";
            valores += "artt_r = {1}, ";
            valores += "artt_g = {2}, ";
            valores += "artt_b = {3}, ";
            valores += "artt_bold = {4}, ";
            valores += "artt_white = {5}, ";
            valores += "artt_vernombre = {6}, ";
            valores += "artt_imagen = {7}, ";
            valores += "artt_imagenstretch = {8} ";
            valores += "WHERE artt_id = {9};" + Environment.NewLine;
            #region Imagen
            string sqlformatimg = ClassAb.ByteArrayToStringImage(imgbyte);
            #endregion
            return string.Format(valores, colora, colorr, colorg, colorb, letrabold, letrablanca, mostrarnombre, sqlformatimg, imgstretch, idarticulo);
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar un articulo touch de clasificacion 2.
        /// </summary>
        /// <param name="idcla2">Especifica el identificador de la clasificacion 2.</param>
        /// <param name="colora">Especifica el color del articulo en Alpha.</param>
        /// <param name="colorr">Especifica el color del articulo en Red.</param>
        /// <param name="colorg">Especifica el color del articulo en Green.</param>
        /// <param name="colorb">Especifica el color del articulo en Blue.</param>
        /// <param name="letrabold">Especifica si el articulo tiene negritas.</param>
        /// <param name="letrablanca">Especifica si el color del articulo es blanco</param>
        /// <param name="mostrarnombre">Especifica si se muestra el nombre.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string UpdateArticuloDeCla2Str(int idcla2, int colora, int colorr, int colorg, int colorb,
        int letrabold, int letrablanca, int mostrarnombre)
        {
            // This statement is built with AppendFormat and AppendLine, so its text spans several
            // lines; the server treats the line breaks as whitespace.
            StringBuilder consql = new StringBuilder();
            consql.AppendLine("UPDATE articulostouch SET ");
            consql.AppendFormat("artt_a = {0}, ", colora).AppendLine();
            consql.AppendFormat("artt_r = {0}, ", colorr).AppendLine();
            consql.AppendFormat("artt_g = {0}, ", colorg).AppendLine();
            consql.AppendFormat("artt_b = {0}, ", colorb).AppendLine();
            consql.AppendFormat("artt_bold = {0}, ", letrabold).AppendLine();
            consql.AppendFormat("artt_white = {0}, ", letrablanca).AppendLine();
            consql.AppendFormat("artt_vernombre = {0} ", mostrarnombre).AppendLine();
            // Filtering on artt_idcla2 rather than artt_id applies the same colours and text flags
            // to every button in that classification 2 at once; none matching means no rows
            // change.
            consql.AppendFormat("WHERE artt_idcla2 = {0};", idcla2).AppendLine();
            return consql.ToString();
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar un articulo touch de clasificacion 3.
        /// </summary>
        /// <param name="idcla3">Especifica el identificador de la clasificacion 3.</param>
        /// <param name="colora">Especifica el color del articulo en Alpha.</param>
        /// <param name="colorr">Especifica el color del articulo en Red.</param>
        /// <param name="colorg">Especifica el color del articulo en Green.</param>
        /// <param name="colorb">Especifica el color del articulo en Blue.</param>
        /// <param name="letrabold">Especifica si el articulo tiene negritas.</param>
        /// <param name="letrablanca">Especifica si el color del articulo es blanco</param>
        /// <param name="mostrarnombre">Especifica si se muestra el nombre.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string UpdateArticuloDeCla3Str(int idcla3, int colora, int colorr, int colorg, int colorb,
        int letrabold, int letrablanca, int mostrarnombre)
        {
            string valores = "";
            valores += "UPDATE articulostouch SET ";
            valores += "artt_a = {0}, ";
            valores += "artt_r = {1}, ";
            valores += "artt_g = {2}, ";
            valores += "artt_b = {3}, ";
            valores += "artt_bold = {4}, ";
            valores += "artt_white = {5}, ";
            valores += "artt_vernombre = {6} ";
            // Same bulk style as the classification 2 version, but across every button whose
            // classification 3 matches.
            valores += "WHERE artt_idcla3 = {7};" + Environment.NewLine;
            return string.Format(valores, colora, colorr, colorg, colorb, letrabold, letrablanca, mostrarnombre, idcla3);
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar la posicion de un articulo.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <param name="posicion">Especifica la posicion en el envento touch.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string UpdateArticuloPosicionStr(int idarticulo, int posicion)
        {
            // Sets the overall grid order; the order within a classification 2 is kept separately
            // in artt_posicioncla2 and is not changed here.
            string valores = "";
            valores += "UPDATE articulostouch SET ";
            valores += "artt_posicion = {0} ";
            valores += "WHERE artt_id = {1};" + Environment.NewLine;
            return string.Format(valores, posicion, idarticulo);
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar la posicion de un articulo por clasificacion 2.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <param name="posicion">Especifica la posicion de la clasificacion 2.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string UpdateArticuloPosicionClaStr(int idarticulo, int posicion)
        {
            // Only the order inside the article's classification 2 changes; the overall
            // artt_posicion stays as it was.
            string valores = "";
            valores += "UPDATE articulostouch SET ";
            valores += "artt_posicioncla2 = {0} ";
            valores += "WHERE artt_id = {1};" + Environment.NewLine;
            return string.Format(valores, posicion, idarticulo);
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar la imagen modo tactil de un articulo.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <param name="imgbyte">Especifica la imagen del articulo descompuesta en byte[].</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string UpdateArticuloImagenTouchStr(string idarticulo, byte[] imgbyte)
        {
            // Only the image column is rewritten, leaving the stretch flag and all other
            // appearance values as they were.
            string valores = "";
            valores += "UPDATE articulostouch SET ";
            valores += "artt_imagen = {0} ";
            valores += "WHERE artt_id = {1};" + Environment.NewLine;
            #region Imagen
            string sqlformatimg = ClassAb.ByteArrayToStringImage(imgbyte);
            #endregion
            return string.Format(valores, sqlformatimg, idarticulo);
        }

        /// <summary>
        /// Crea la cadena de SQL para actualizar el Status de un articulo.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <param name="statuss">Especifica la existencia del articulo.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string ArticuloStatusStr(int idarticulo, int statuss)
        {
            // Changes artt_status only; the readers in claseArticulosTouchLocal list only rows
            // with artt_status = 1, so any other value hides the button from them without deleting
            // it.
            string valores = "";
            valores += "UPDATE articulostouch SET ";
            valores += "artt_status = {0} ";
            valores += "WHERE artt_id = {1};" + Environment.NewLine;
            return string.Format(valores, statuss, idarticulo);
        }

        /// <summary>
        /// Crea la cadena de SQL para eliminar un articulo.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string DeleteArticuloArtStr(int idarticulo)
        {
            // This removes the row for good, unlike ArticuloStatusStr, which keeps it and changes
            // only its status.
            string valores = "";
            valores += "DELETE FROM articulostouch ";
            valores += "WHERE artt_id = {0};" + Environment.NewLine;
            return string.Format(valores, idarticulo);
        }

        /// <summary>
        /// Crea la cadena de SQL para insertar la siguiente posicion de un articulo.
        /// </summary>
        /// <param name="nombrevar">Especifica el nombre de la variable SQL.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string SiguientePosicion(string nombrevar)
        {
            // The two targets need different null functions, ISNULL against IFNULL, so the
            // statement text is taken from the helper that matches the active cloud server.
            string valores = string.Empty;
            // Picks the MySQL helper when NubeAmazon is set and the SQL Server helper otherwise;
            // the same flag also controls backslash doubling in TextoSql, so both must agree.
            if (ZalviVan.claseTemporal.NubeAmazon)
            {
                valores = ClassArtTouMy.SiguientePosicion(nombrevar);
            }
            else
            {
                valores = ClassArtTou.SiguientePosicion(nombrevar);
            }
            return valores;
        }

        /// <summary>
        /// Crea la cadena de SQL para insertar la siguiente posicion de un articulo por clasificacion 2.
        /// </summary>
        /// <param name="idcla2">Especifica el identificador de la clasificacion 2.</param>
        /// <param name="nombrevar">Especifica el nombre de la variable SQL.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string SiguientePosicionCla2(int idcla2, string nombrevar)
        {
            // Dispatches on the same NubeAmazon flag as SiguientePosicion, for the position within
            // one classification 2.
            string valores = string.Empty;
            if (ZalviVan.claseTemporal.NubeAmazon)
            {
                valores = ClassArtTouMy.SiguientePosicionCla2(idcla2, nombrevar);
            }
            else
            {
                valores = ClassArtTou.SiguientePosicionCla2(idcla2, nombrevar);
            }
            return valores;
        }

        /// <summary>
        /// Obtiene la tabla de un articuo en especifico en articulostouch.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <returns>Retorna un DataTable con el resultados de la consulta.</returns>
        public System.Data.DataTable LeerArticuloTabla(int idarticulo)
        {
            // The empty table assigned here is always replaced by the helper's result, whichever
            // branch runs.
            System.Data.DataTable dttable = new System.Data.DataTable();
            // Reads from the cloud database only; the local copy is read by
            // claseArticulosTouchLocal.LeerArticuloTabla.
            if (ZalviVan.claseTemporal.NubeAmazon)
            {
                dttable = ClassArtTouMy.LeerArticuloTabla(idarticulo);
            }
            else
            {
                dttable = ClassArtTou.LeerArticuloTabla(idarticulo);
            }
            return dttable;
        }
    }
}
