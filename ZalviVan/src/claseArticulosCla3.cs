/*
 * Builds SQL text for filtro 3 records in the articulosclasificacion3 table, and sends reads and
 * position updates to one of two cloud backends. The methods that return a string only build
 * statement text, ending in a semicolon and a newline, so several can be joined into one batch
 * that the caller runs. The Siguiente...Str helpers emit SET lines that store the next id,
 * position or consecutivo in a script variable. Because InsertCla3Str pastes consecutivo, idcla3
 * and posicion in unquoted, that variable name can then be passed to it. Every delegating method
 * checks claseTemporal.NubeAmazon at call time and forwards to ClassArtCla3My when it is true,
 * otherwise to ClassArtCla3.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseArticulosCla3
    {
        #region CLASES DISPONIBLES
        /// <summary>
        /// Both backends are created with every instance and one is picked per call, so a change to
        /// claseTemporal.NubeAmazon takes effect on the next call without building a new object.
        /// </summary>
        claseArticulosCla3Nube ClassArtCla3 = new claseArticulosCla3Nube();
        claseArticulosCla3NubeMy ClassArtCla3My = new claseArticulosCla3NubeMy();
        /// <summary>
        /// Shared helper used here to turn image bytes into script text and to check that a
        /// DataTable has rows.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el script para registrar una filtro 3.
        /// </summary>
        /// <param name="consecutivo">Consecutivo del filtro 3.</param>
        /// <param name="idcla3">Clave del filtro 3.</param>
        /// <param name="nombre">Nombre del filtro 3</param>
        /// <param name="nombrecorto">Nombre corto del filtro 3, es utilizado solo cuando 
        /// tiene un valor mayor a cero,d e lo contrario se manda el nombre del filtro 2.</param>
        /// <param name="colora">Color rgb, canal alfa.</param>
        /// <param name="colorr">Color rgb, canal rojo.</param>
        /// <param name="colorg">Color rgb, canal verde</param>
        /// <param name="colorb">Color rgb, canal azul</param>
        /// <param name="letrabold">Letra o texto del filtro 2 un grosor negrita.1 = (SI) negrita, 0= (NO) negrita.</param>
        /// <param name="letrablanca">Letra o texto del filtro 2 color blanco.1 = (blanca), 0= (negra).</param>
        /// <param name="mostrarnombre">Mostrar el nombre en el filtro 2. 1 = (MOSTRAR) NOMBRE/TEXTO, 
        /// 0= (OCULTAR) NOMBRE/TEXTO.</param>
        /// <param name="imgbyte">Imagen del filtro 2.</param>
        /// <param name="imgstretch">Estirar la imagen al tamaño del filtro 3 en la venta touch.
        /// 0 = (ST_NORMAL) NORMAL, 1= (ST_ESTIRADO) ESTIRADO, 2 = (ST_CENTRADO) CENTRADO,</param>
        /// <param name="posicion">Posicion del filtro 2, SE MANDA UNA VARIABLE</param>
        /// <param name="idcla2">Relacion del filtro 3 a un id filtro 2.</param>
        /// <param name="activoenventa">Mostrar en venta touch.</param>
        /// <param name="statuss">Status del filtro 3 SE MANDA EN DURO UN 1</param>
        public string InsertCla3Str(string consecutivo, string idcla3, string nombre, string nombrecorto, int colora,
            int colorr, int colorg, int colorb, int letrabold, int letrablanca, int mostrarnombre, byte[] imgbyte,
            int imgstretch, string posicion, int idcla2, int activoenventa, int statuss)
        {
            // Column order must match placeholders {0} to {16} and the argument order of the
            // String.Format call below. Only {2} and {3} are wrapped in quotes, and every other
            // value, including {11} for the image, is written exactly as its text, so numbers or
            // script variable names can go there.
            string script = "INSERT articulosclasificacion3 " +
                "(c3_consecutivo, " +
                "c3_id, " +
                "c3_nombre, " +
                "c3_nombrecorto, " +
                "c3_a, " +
                "c3_r, " +
                "c3_g, " +
                "c3_b, " +
                "c3_bold, " +
                "c3_white, " +
                "c3_vernombre, " +
                "c3_imagen, " +
                "c3_imagenstretch, " +
                "c3_posicion, " +
                "c3_idcla2, " +
                "c3_activoenventa, " +
                "c3_status) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "'{2}', " +
                "'{3}', " +
                "{4}, " +
                "{5}, " +
                "{6}, " +
                "{7}, " +
                "{8}, " +
                "{9}, " +
                "{10}, " +
                "{11}, " +
                "{12}, " +
                "{13}, " +
                "{14}, " +
                "{15}, " +
                "{16} " +
                ");" +
                Environment.NewLine;
            // The returned text goes into c3_imagen unquoted, so it must already be a complete SQL
            // value on its own.
            string imgstring = ClassAb.ByteArrayToStringImage(imgbyte);
            // Single quotes are doubled, so a name such as Rock'n'Roll becomes 'Rock''n''Roll'
            // inside the literal. A null name gives null from ?. and String.Format writes it as
            // nothing, so the column gets an empty string. Example: consecutivo "@cons" and idcla3
            // "@id" produce VALUES (@cons, @id, ...
            return String.Format(script, consecutivo, idcla3, nombre?.Replace("'", "''"), nombrecorto?.Replace("'", "''"), colora, colorr, colorg, colorb,
            letrabold, letrablanca, mostrarnombre, imgstring, imgstretch, posicion, idcla2, activoenventa, statuss);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el script para actualizar un filtro 3.
        /// </summary>
        /// <param name="consecutivo">Consecutivo que se genero para cualquier cambio en los filtros.</param>
        /// <param name="idcla3">Id o clave del filtro 3.</param>
        /// <param name="nombre">Nombre del filtro 3.</param>
        /// <param name="nombrecorto">Nombre corto del filtro 3, es utilizado solo cuando tiene
        /// un valor mayor a cero, de lo contrario se manda el nombre del filtro 2.</param>
        /// <param name="colora">Color rgb, canal alfa.</param>
        /// <param name="colorr">Color rgb, canal rojo.</param>
        /// <param name="colorg">Color rgb, canal verde.</param>
        /// <param name="colorb">Color rgb, canal azul.</param>
        /// <param name="letrabold">Letra o texto del filtro 3 un grosor negrita.1 = (SI) negrita, 0= (NO) negrita.</param>
        /// <param name="letrablanca">Letra o texto del filtro 3 color blanco.1 = (blanca), 0= (negra).</param>
        /// <param name="mostrarnombre">Mostrar o no el nombre o texto en la venta touch. 1 = (MOSTRAR) NOMBRE/TEXTO, 
        /// 0= (OCULTAR) NOMBRE/TEXTO.</param>
        /// <param name="imgstretch">Estirar la imagen al tamaño del filtro 3 en la venta touch. 
        /// 0 = (ST_NORMAL) NORMAL, 1= (ST_ESTIRADO) ESTIRADO, 2 = (ST_CENTRADO) CENTRADO.</param>
        public string UpdateCla3Str(string consecutivo, int idcla3, string nombre, string nombrecorto, int colora, int colorr,
            int colorg, int colorb, int letrabold, int letrablanca, int mostrarnombre, int imgstretch)
        {
            // Placeholder {11} is the WHERE key and maps to idcla3, which is the last argument of
            // the format call, not the second. The image, position, c3_idcla2, c3_activoenventa
            // and c3_status are left untouched. Every update in this class also rewrites
            // c3_consecutivo. When that value comes from SiguienteConsecutivo or
            // SiguienteConsecutivoStr, the row then holds the highest consecutivo and
            // LeerModoProtegido returns it for any lower value.
            string script = "UPDATE articulosclasificacion3 SET " +
                "c3_consecutivo = {0}, " +
                "c3_nombre = '{1}', " +
                "c3_nombrecorto = '{2}', " +
                "c3_a = {3}, " +
                "c3_r = {4}, " +
                "c3_g = {5}, " +
                "c3_b = {6}, " +
                "c3_bold = {7}, " +
                "c3_white = {8}, " +
                "c3_vernombre = {9}, " +
                "c3_imagenstretch = {10} " +
                "WHERE c3_id = {11};" +
                Environment.NewLine;
            // Quotes are doubled and nulls handled as in InsertCla3Str. idcla3 is an int here, so
            // the key is always a literal number.
            return String.Format(script, consecutivo, nombre?.Replace("'", "''"), nombrecorto?.Replace("'", "''"), colora, colorr, colorg,
                colorb, letrabold, letrablanca, mostrarnombre, imgstretch, idcla3);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el script para actualizar la imagen del filtro 3.
        /// </summary>
        /// <param name="consecutivo">Consecutivo que se genero para cualquier cambio en los filtros.</param>
        /// <param name="idcla3">Clave del filtro 3.</param>
        /// <param name="imgbyte">Imagen del filtro 3.</param>
        public string UpdateCla3Img(string consecutivo, int idcla3, byte[] imgbyte)
        {
            // Only the image and the consecutivo change here, so image data is written only
            // through this method or InsertCla3Str.
            string script = "UPDATE articulosclasificacion3 SET " +
                "c3_consecutivo = {0}, " +
                "c3_imagen = {1} " +
                "WHERE c3_id = {2};" +
                Environment.NewLine;
            // Same conversion as in InsertCla3Str, and the result goes into {1} unquoted.
            string imgstring = ClassAb.ByteArrayToStringImage(imgbyte);
            return String.Format(script, consecutivo, imgstring, idcla3);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion permite actualizar la posicion del filtro 3.
        /// </summary>
        /// <param name="consecutivo">Consecutivo que se genero para cualquier cambio en los filtros.</param>
        /// <param name="idcla3">Clave del filtro 3.</param>
        /// <param name="posicion">Posicion del filtro 3.</param>
        public bool UpdateFiltro3Posicion(long consecutivo, int idcla3, int posicion)
        {
            // Unlike the script builders, this runs the update at once on the chosen backend and
            // returns that backend's success flag. The initial false is always overwritten by one
            // of the branches.
            bool resultado = false;
            //
            if (claseTemporal.NubeAmazon)
            {
                resultado = ClassArtCla3My.UpdateFiltro3Posicion(consecutivo, idcla3, posicion);
            }
            else
            {
                // consecutivo is a long here, so no script variable can be passed the way the
                // string builders allow.
                resultado = ClassArtCla3.UpdateFiltro3Posicion(consecutivo, idcla3, posicion);
            }
            //
            return resultado;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el script para actualizar la visibilidad en la venta touch.
        /// </summary>
        /// <param name="consecutivo">Consecutivo que se genero para cualquier cambio en los filtros.</param>
        /// <param name="idcla3">Clave del filtro 3.</param>
        /// <param name="activo">1 = (ACTIVO) ACTIVADO EN LA VENTA TOUCH, 0= (INACTIVO) DESACTIVADO EN LA VENTA TOUCH.</param>
        public string UpdateFiltro3Activar(string consecutivo, int idcla3, int activo)
        {
            // Example: UpdateFiltro3Activar("@c", 7, 0) yields UPDATE articulosclasificacion3 SET
            // c3_consecutivo = @c, c3_activoenventa = 0 WHERE c3_id = 7; followed by a newline.
            string script = "UPDATE articulosclasificacion3 SET " +
                "c3_consecutivo = {0}, " +
                "c3_activoenventa = {1} " +
                "WHERE c3_id = {2};" +
                Environment.NewLine;
            return String.Format(script, consecutivo, activo, idcla3);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el script para desactivar un filtro 3.
        /// </summary>
        /// <param name="consecutivo">Consecutivo que se genero para cualquier cambio en los filtros.</param>
        public string UpdateCla3Str(string consecutivo, int idcla3)
        {
            // This overload of UpdateCla3Str changes no display field and only sets c3_status to
            // 0. The row stays in the table but drops out of the status = 1 queries such as
            // LeerCla3DeCla2 and SiguientePosicionStr.
            string script = "UPDATE articulosclasificacion3 SET " +
                "c3_consecutivo = {0}, " +
                "c3_status = 0 " +
                "WHERE c3_id = {1};" +
                Environment.NewLine;
            return String.Format(script, consecutivo, idcla3);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el script para eliminar un filtro 3 totalmente.
        /// </summary>
        public string DeleteCla3Str(string idcla3)
        {
            // Removes the row outright without touching the consecutivo, so unlike the status 0
            // overload it leaves no changed row for LeerModoProtegido to return. idcla3 is a
            // string inserted as is, so it may be a number or a script variable.
            string script = "DELETE FROM articulosclasificacion3 " +
                "WHERE c3_id = {0};" +
                Environment.NewLine;
            return String.Format(script, idcla3);
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funciona devuelve el siguiente consecutivo disponible.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            // Returns the value itself rather than a script. With ClassArtCla3 it is the highest
            // stored consecutivo plus one, or 1 on an empty table.
            long consecutivo = 0;
            //
            if (claseTemporal.NubeAmazon)
            {
                consecutivo = ClassArtCla3My.SiguienteConsecutivo();
            }
            else
            {
                consecutivo = ClassArtCla3.SiguienteConsecutivo();
            }
            //
            return consecutivo;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funciona devuelve el script para obtener el siguiente id disponible.
        /// </summary>
        public string SiguienteIdCla3Str(string idcla3)
        {
            // idcla3 is the name of a script variable, not an id, and the returned SET line must
            // come before any statement in the batch that reads that variable.
            string script = string.Empty;
            //
            if (claseTemporal.NubeAmazon)
            {
                script = ClassArtCla3My.SiguienteIdCla3Str(idcla3);
            }
            else
            {
                script = ClassArtCla3.SiguienteIdCla3Str(idcla3);
            }
            //
            return script;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve el script para obtener la siguiente posicion del filtro 3.
        /// </summary>
        /// <param name="sigpos">Variable para almacenar la posicion.</param>
        /// <param name="idcla2">Filtro 2 que pertenece el filtro 3.</param>
        public string SiguientePosicionStr(string sigpos, int idcla2)
        {
            // sigpos names the variable that receives the position, and idcla2 limits the
            // calculation to one filtro 2, so positions are numbered separately inside each filtro
            // 2.
            string script = string.Empty;
            //
            if (claseTemporal.NubeAmazon)
            {
                script = ClassArtCla3My.SiguientePosicionStr(sigpos, idcla2);
            }
            else
            {
                script = ClassArtCla3.SiguientePosicionStr(sigpos, idcla2);
            }
            //
            return script;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve la instruccion para generar el consecutivo de forma automatica.
        /// </summary>
        public string SiguienteConsecutivoStr(string consecutivo)
        {
            // The consecutivo is computed inside the same batch as the statements that use it,
            // instead of through a separate SiguienteConsecutivo call.
            string script = string.Empty;
            //
            if (claseTemporal.NubeAmazon)
            {
                script = ClassArtCla3My.SiguienteConsecutivoStr(consecutivo);
            }
            else
            {
                script = ClassArtCla3.SiguienteConsecutivoStr(consecutivo);
            }
            //
            return script;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion permite obtener los ids de todos los articulos del filtro 3.
        /// </summary>
        /// <param name="idcla3">Filtro 3 del que se desea obtener los ids.</param>
        public string ListaIdsArticulosAll(int idcla3)
        {
            // Stays empty when the lookup returns no rows, so callers get either an empty string
            // or a list that starts with 0.
            string resultado = string.Empty;
            DataTable dtart = LeerIdsArticulosAll(idcla3);
            if (ClassAb.DatatableWhithRows(dtart))
            {
                // Starting with 0 lets every id be appended with a leading comma. For example, ids
                // 5 and 9 give "0,5,9", a form that fits inside an SQL IN(...).
                resultado = "0";
                foreach (DataRow row in dtart.Rows)
                {
                    resultado += "," + row["art_id"].ToString();
                }
            }
            //
            return resultado;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve los ids de los articulos del filtro 3.
        /// </summary>
        public DataTable LeerIdsArticulosAll(int idcla3)
        {
            // The new table is always replaced by the backend result. With ClassArtCla3 it holds
            // art_id for every article of that filtro 3, whatever its status.
            DataTable dtab = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dtab = ClassArtCla3My.LeerIdsArticulosAll(idcla3);
            }
            else
            {
                dtab = ClassArtCla3.LeerIdsArticulosAll(idcla3);
            }
            return dtab;
        }
        #endregion
        #region CLAVE
        /// <summary>
        /// Esta funcion devuelve los filtros 3 que su consecutivo es mayo que el solicitado.
        /// </summary>
        /// <param name="Consecutivo">Consecutivo que se pide.</param>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            // Consecutivo is text. With ClassArtCla3, a value that is not a whole number returns
            // an empty table without querying.
            DataTable dtab = new DataTable();
            //
            if (claseTemporal.NubeAmazon)
            {
                dtab = ClassArtCla3My.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dtab = ClassArtCla3.LeerModoProtegido(Consecutivo);
            }
            //
            return dtab;
        }
        #endregion
    }
}
